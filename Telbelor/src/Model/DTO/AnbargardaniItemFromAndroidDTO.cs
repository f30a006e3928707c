/*
 * Carries one product line received from an Android source, tied to a parent record by
 * AnbargardaniFromAndroidId. Every property is a plain get/set over its backing field, with no
 * checks or conversions.
 */
namespace Telbelor.Model.DTO
{
    public class AnbargardaniItemFromAndroidDTO
    {
        /// <summary>
        /// Both ids start at 0 until a caller assigns them, so 0 is what an unset link reads as.
        /// </summary>
        private int _AnbargardaniItemFromAndroidId;
        private int _AnbargardaniFromAndroidId;
        private int _ProductId;
        private string _ProductCode;
        private string _ProductFanniCode;
        private string _ProductName;
        /// <summary>
        /// Shomaresh is a decimal, so fractional values are kept exactly, and it reads 0 until set;
        /// the three product strings read null until set.
        /// </summary>
        private decimal _Shomaresh;

        public int AnbargardaniItemFromAndroidId
        {
            get { return _AnbargardaniItemFromAndroidId; }
            set { _AnbargardaniItemFromAndroidId = value; }
        }

        public int AnbargardaniFromAndroidId
        {
            get { return _AnbargardaniFromAndroidId; }
            set { _AnbargardaniFromAndroidId = value; }
        }

        public int ProductId
        {
            get { return _ProductId; }
            set { _ProductId = value; }
        }

        public string ProductCode
        {
            get { return _ProductCode; }
            set { _ProductCode = value; }
        }

        public string ProductFanniCode
        {
            get { return _ProductFanniCode; }
            set { _ProductFanniCode = value; }
        }

        public string ProductName
        {
            get { return _ProductName; }
            set { _ProductName = value; }
        }

        public decimal Shomaresh
        {
            get { return _Shomaresh; }
            set { _Shomaresh = value; }
        }
    }
}
