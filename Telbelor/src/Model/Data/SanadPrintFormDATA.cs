/*
 * Holds print settings for accounting documents: an int ShowType selector and five bool switches.
 * Each property is a direct get/set over its field, so a fresh object starts with ShowType 0 and
 * all five switches false.
 */
namespace Telbelor.Model.Data
{
    /// <summary>
    /// کلاس تنظیمات کاربرپسند چاپ اسناد حسابداری
    /// </summary>
    public class SanadPrintFormDATA
    {
        ///<summary>
        /// ( نمایش درنت ( تنظیم شده دستگاه چاپگر 1
        /// نمایش گزارش حسابداری 2
        /// </summary>
        private int _ShowType;
        /// <summary>
        /// No check limits ShowType to the values listed on its field, so 0, the default, is stored
        /// and returned like any other number.
        /// </summary>
        public int ShowType
        {
            get { return _ShowType; }
            set { _ShowType = value; }
        }

        private bool _ShowSanadDAemi;
        public bool ShowSanadDAemi
        {
            get { return _ShowSanadDAemi; }
            set { _ShowSanadDAemi = value; }
        }

        private bool _NewPage;
        public bool NewPage
        {
            get { return _NewPage; }
            set { _NewPage = value; }
        }

        private bool _ShowUserName;
        public bool ShowUserName
        {
            get { return _ShowUserName; }
            set { _ShowUserName = value; }
        }

        private bool _Zamime;
        public bool Zamime
        {
            get { return _Zamime; }
            set { _Zamime = value; }
        }

        private bool _ShowTanzimKonande;
        public bool ShowTanzimKonande
        {
            get { return _ShowTanzimKonande; }
            set { _ShowTanzimKonande = value; }
        }
    }
}
