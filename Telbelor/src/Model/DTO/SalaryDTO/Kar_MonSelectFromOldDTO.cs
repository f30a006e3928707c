/*
 * Carries one month entry: two long ids plus year, month and sequence strings. Each private field
 * is declared just above the property that exposes it.
 */
namespace Telbelor.Model.DTO.SalaryDTO
{
    public class Kar_MonSelectFromOldDTO
    {
        #region Property
        /// <summary>
        /// ID and Mon_Kar_ID are separate longs, and both read 0 until set.
        /// </summary>
        private long _ID;

        public long ID
        {
            get { return _ID; }
            set { _ID = value; }
        }
        private long _Mon_Kar_ID;

        public long Mon_Kar_ID
        {
            get { return _Mon_Kar_ID; }
            set { _Mon_Kar_ID = value; }
        }
        /// <summary>
        /// Mon_YY, Mon_MM and Mon_Seq are strings with no numeric or range check.
        /// </summary>
        private string _Mon_YY;

        public string Mon_YY
        {
            get { return _Mon_YY; }
            set { _Mon_YY = value; }
        }
        private string _Mon_MM;

        public string Mon_MM
        {
            get { return _Mon_MM; }
            set { _Mon_MM = value; }
        }
        private string _Mon_Seq;

        public string Mon_Seq
        {
            get { return _Mon_Seq; }
            set { _Mon_Seq = value; }
        }
        #endregion
    }
}
