
/*
 * Carries a few settings values as plain get/set fields: the decimal NaghdTakhfifPercentInPakhsh,
 * two DeleteInformationFromTablet password strings and an Entered flag.
 */
namespace Telbelor.Model.Data
{
    public class Pakhsh_UserControlDATA
    {
        private decimal _NaghdTakhfifPercentInPakhsh;
        public decimal NaghdTakhfifPercentInPakhsh
        {
            get { return _NaghdTakhfifPercentInPakhsh; }
            set { _NaghdTakhfifPercentInPakhsh = value; }
        }
        private string _DeleteInformationFromTabletPassword;
        /// <summary>
        /// The two password strings are stored separately, exactly as given. Nothing here derives
        /// one from the other or compares them.
        /// </summary>
        public string DeleteInformationFromTabletPassword
        {
            get { return _DeleteInformationFromTabletPassword; }
            set { _DeleteInformationFromTabletPassword = value; }
        }
        private string _DeleteInformationFromTabletPasswordSimple;
        public string DeleteInformationFromTabletPasswordSimple
        {
            get { return _DeleteInformationFromTabletPasswordSimple; }
            set { _DeleteInformationFromTabletPasswordSimple = value; }
        }
        private bool _Entered;
        public bool Entered
        {
            get { return _Entered; }
            set { _Entered = value; }
        }
    }
}
