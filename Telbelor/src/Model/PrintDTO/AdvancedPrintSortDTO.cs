/*
 * Holds one entry of a FieldName, its Onvan, an Entekhab flag, an int Perioty and an int NoeSort.
 * The class only stores these values; it orders nothing and gives no meaning to any particular
 * Perioty or NoeSort value.
 */
namespace Telbelor.Model.PrintDTO
{
    public class AdvancedPrintSortDTO
    {
        string _FieldName;
        string _Onvan;
        bool _Entekhab;
        int _Perioty;
        int _NoeSort;

        public string FieldName
        {
            get { return _FieldName; }
            set { _FieldName = value; }
        }
        public string Onvan
        {
            get { return _Onvan; }
            set { _Onvan = value; }
        }
        public bool Entekhab
        {
            get { return _Entekhab; }
            set { _Entekhab = value; }
        }
        public int Perioty
        {
            get { return _Perioty; }
            set { _Perioty = value; }
        }
        public int NoeSort
        {
            get { return _NoeSort; }
            set { _NoeSort = value; }
        }
       
    }
}
