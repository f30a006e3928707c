/*
 * Holds one personnel record tied to a unit by PaziraeeUnitId. It covers names, identity numbers,
 * education fields, a job title and a mobile number. All eleven properties are plain get/set
 * wrappers over private fields, so any value, including null or empty, is stored unchanged.
 */
namespace Telbelor.Model.DTO
{
    /// <summary>
    /// پرسنل متعلق به واحد پذیرائی. این پرسنل، برای ورود به این واحد،
    /// باید قبلا ثبت پرسنل واحد پذیرائی انجام شود
    /// </summary>
    public class PaziraeeUnitPerosnelDTO
    {
        #region Property
        int _PaziraeeUnitPerosnelId;
        /// <summary>
        /// PaziraeeUnitId is a plain int that reads 0 until set. The class never checks that the
        /// unit exists.
        /// </summary>
        int _PaziraeeUnitId;
        string _FullName;
        string _FatherName;
        /// <summary>
        /// ShenasnamehNo and CodeMelli are strings, so leading zeros are kept. No length or digit
        /// check is done here.
        /// </summary>
        string _ShenasnamehNo;
        string _CodeMelli;
        /// <summary>
        /// Tahsilat, Reshteh, NoeTakhassos and OnvaneShoghli are free-text strings with no fixed
        /// set of allowed values.
        /// </summary>
        string _Tahsilat;
        string _Reshteh;
        string _NoeTakhassos;
        string _OnvaneShoghli;
        /// <summary>
        /// Mobile is a string with no format check; any text is accepted.
        /// </summary>
        string _Mobile;

        public int PaziraeeUnitPerosnelId
        {
            get { return _PaziraeeUnitPerosnelId; }
            set { _PaziraeeUnitPerosnelId = value; }
        }

        public int PaziraeeUnitId
        {
            get { return _PaziraeeUnitId; }
            set { _PaziraeeUnitId = value; }
        }

        public string FullName
        {
            get { return _FullName; }
            set { _FullName = value; }
        }

        public string FatherName
        {
            get { return _FatherName; }
            set { _FatherName = value; }
        }

        public string ShenasnamehNo
        {
            get { return _ShenasnamehNo; }
            set { _ShenasnamehNo = value; }
        }

        public string CodeMelli
        {
            get { return _CodeMelli; }
            set { _CodeMelli = value; }
        }

        public string Tahsilat
        {
            get { return _Tahsilat; }
            set { _Tahsilat = value; }
        }

        public string Reshteh
        {
            get { return _Reshteh; }
            set { _Reshteh = value; }
        }

        public string NoeTakhassos
        {
            get { return _NoeTakhassos; }
            set { _NoeTakhassos = value; }
        }

        public string OnvaneShoghli
        {
            get { return _OnvaneShoghli; }
            set { _OnvaneShoghli = value; }
        }

        public string Mobile
        {
            get { return _Mobile; }
            set { _Mobile = value; }
        }

        #endregion
    }
}
