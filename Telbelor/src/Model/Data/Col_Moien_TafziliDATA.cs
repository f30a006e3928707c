/*
 * Groups three code strings into one object; each is stored as given, stays null until set, and
 * nothing checks that they fit together.
 */
namespace Telbelor.Model.Data
{
    public class Col_Moien_TafziliDATA
    {
        private string _Col_Code;
        private string _Moien_Code;
        private string _Tafzili_Code;

        public string Col_Code
        {
            get { return _Col_Code; }
            set { _Col_Code = value; }
        }
        public string Moien_Code
        {
            get { return _Moien_Code; }
            set { _Moien_Code = value; }
        }
        public string Tafzili_Code
        {
            get { return _Tafzili_Code; }
            set { _Tafzili_Code = value; }
        }


    }
}
