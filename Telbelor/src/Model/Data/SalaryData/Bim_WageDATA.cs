/*
 * Holds one wage row keyed by Per_ID, with its year and month, two decimal amounts and a
 * byte-array timestamp, as plain get/set properties over private fields with no checks or
 * defaults.
 */
namespace Telbelor.Model.Data.SalaryData
{
    public class Bim_WageDATA
    {
        private long _Per_ID;
        /// <summary>
        /// Year and month are strings, so nothing here limits their format or range, and they stay
        /// null until set.
        /// </summary>
        private string _Per_YY;
        private string _Per_MM;
        private decimal _Per_Wage;
        private decimal _Per_RMaz;
        private byte[] _myTimeStamp;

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

        /// <summary>
        /// Returns the stored array itself and stays null until assigned.
        /// </summary>
        public byte[] MyTimeStamp
        {
            get { return _myTimeStamp; }
            set { _myTimeStamp = value; }
        }
    }
}//end of namespace Telbelor.Model.Data.SalaryData
