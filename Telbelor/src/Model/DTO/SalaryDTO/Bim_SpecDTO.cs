/*
 * Carries one person's record of a long Per_ID and six strings. All are private fields exposed
 * unchanged through get/set properties.
 */
namespace Telbelor.Model.DTO.SalaryDTO
{
    public class Bim_SpecDTO
    {
        #region Property
        /// <summary>
        /// Per_ID is a long and reads 0 until set.
        /// </summary>
        private long _Per_ID;
        /// <summary>
        /// Per_Bim and Per_Pers are strings, so leading zeros are preserved. They are not checked
        /// for format or length.
        /// </summary>
        private string _Per_Bim;
        private string _Per_Pers;
        private string _Per_LName;
        private string _Per_FName;
        private string _Job_Desc;
        /// <summary>
        /// NationCode is likewise a string with no digit or length check.
        /// </summary>
        private string _NationCode;

        public long Per_ID
        {
            get { return _Per_ID; }
            set { _Per_ID = value; }
        }

        public string Per_Bim
        {
            get { return _Per_Bim; }
            set { _Per_Bim = value; }
        }

        public string Per_Pers
        {
            get { return _Per_Pers; }
            set { _Per_Pers = value; }
        }

        public string Per_LName
        {
            get { return _Per_LName; }
            set { _Per_LName = value; }
        }

        public string Per_FName
        {
            get { return _Per_FName; }
            set { _Per_FName = value; }
        }

        public string Job_Desc
        {
            get { return _Job_Desc; }
            set { _Job_Desc = value; }
        }

        public string NationCode
        {
            get { return _NationCode; }
            set { _NationCode = value; }
        }
        #endregion
    }
}
