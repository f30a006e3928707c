/*
 * Describes an invoice location by id, name and timestamp bytes, plus a FewButton count whose
 * getter never yields zero.
 */
namespace Telbelor.Model.Data
{
    public class RestInvoiceLocationDATA
    {
        private int _LocationId;
        public int LocationId
        {
            get { return _LocationId; }
            set { _LocationId = value; }
        }

        private string _LocationName;
        public string LocationName
        {
            get { return _LocationName; }
            set { _LocationName = value; }
        }

        private byte[] _myTimeStamp;
        public byte[] MyTimeStamp
        {
            get { return _myTimeStamp; }
            set { _myTimeStamp = value; }
        }

        /// <summary>
        /// Reading FewButton turns a stored 0 into 1 and keeps it, so after setting 0 the next read
        /// returns 1. Negative values pass through unchanged.
        /// </summary>
        private int _FewButton;
        public int FewButton
        {
            get 
            {
                if (_FewButton == 0)
                {
                    _FewButton = 1;
                }
                return _FewButton;
            }
            set { _FewButton = value; }
        }

    }
}
