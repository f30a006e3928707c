/*
 * Holds one wage row keyed by a long Per_ID. It carries year and month strings and two decimal
 * amounts, all stored as assigned.
 */
namespace Telbelor.Model.DTO.SalaryDTO
{
    public class Bim_WageDTO
    {
        #region Property
        private long _Per_ID;
        /// <summary>
        /// Per_YY and Per_MM are strings. A month such as "13" or an empty year is accepted,
        /// because no range check is done.
        /// </summary>
        private string _Per_YY;
        private string _Per_MM;
        private decimal _Per_Wage;
        /// <summary>
        /// Per_Wage and Per_RMaz are independent decimals; neither is derived from the other.
        /// </summary>
        private decimal _Per_RMaz;

        public long Per_ID
        {
            get { return _Per_ID; }
            set { _Per_ID = value; }
        }

        public string Per_YY
        {
            get { return _Per_YY; }
            set { _Per_YY = value; }
        }

        public string Per_MM
        {
            get { return _Per_MM; }
            set { _Per_MM = value; }
        }

        public decimal Per_Wage
        {
            get { return _Per_Wage; }
            set { _Per_Wage = value; }
        }

        public decimal Per_RMaz
        {
            get { return _Per_RMaz; }
            set { _Per_RMaz = value; }
        }
        #endregion
    }
}
