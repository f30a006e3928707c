/*
 * Holds one monthly row for a person: two long ids, a code and name, the year, month and sequence
 * as text, and three further fields. Values are only stored, never parsed or checked.
 */
namespace Telbelor.Model.DTO.SalaryDTO
{
    public class Kar_MonDTO
    {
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

        private string _Kar_Code;
        public string Kar_Code
        {
            get { return _Kar_Code; }
            set { _Kar_Code = value; }
        }

        private string _Kar_Name;
        public string Kar_Name
        {
            get { return _Kar_Name; }
            set { _Kar_Name = value; }
        }

        /// <summary>
        /// Mon_YY and Mon_MM are strings, so they sort as text: "10" orders before "9" unless
        /// callers pad the month, for example to "09".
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

        /// <summary>
        /// Mon_Bimeh and Mon_Disk are long, so they accept values beyond int range; each defaults
        /// to 0.
        /// </summary>
        private long _Mon_Bimeh;
        public long Mon_Bimeh
        {
            get { return _Mon_Bimeh; }
            set { _Mon_Bimeh = value; }
        }

        private string _Mon_LType;
        public string Mon_LType
        {
            get { return _Mon_LType; }
            set { _Mon_LType = value; }
        }

        private long _Mon_Disk;
        public long Mon_Disk
        {
            get { return _Mon_Disk; }
            set { _Mon_Disk = value; }
        }
    }
}
