/*
 * Holds one record's values in plain properties with no validation, so any value, including a
 * negative id or a null name, is stored as given.
 */
namespace Telbelor.Model.Data
{
    public class AnbarDATA
    {
        private int _AnbarId;
        private string _AnbarName;
        private string _AnbarAddress;
        private string _Description;
        private byte[] _myTimeStamp;

        public int AnbarId
        {
            get { return _AnbarId; }
            set { _AnbarId = value; }
        }
        public string AnbarName
        {
            get { return _AnbarName; }
            set { _AnbarName = value; }
        }
        public string AnbarAddress
        {
            get
            {
                // The getter replaces a null address with an empty string and stores it, so a read
                // after setting null returns "" and leaves the field non-null; AnbarName gets no
                // such substitution.
                if (_AnbarAddress == null) { _AnbarAddress = ""; }
                return _AnbarAddress;
            }
            set { _AnbarAddress = value; }
        }
        public string Description
        {
            get
            {
                if (_Description == null) { _Description = ""; }
                return _Description;
            }
            set { _Description = value; }
        }

        public byte[] MyTimeStamp
        {
            get { return _myTimeStamp; }
            set { _myTimeStamp = value; }
        }



    }
}
