/*
 * Pairs a tag string with a decimal TakhfifPersent and an IsActive flag kept as text rather than
 * bool, so callers must compare its exact stored string. No range is enforced on the decimal.
 */
using Telbelor.Model.Data;

namespace Telbelor.Model.DTO
{
    public class CustomerRFIDDTO
    {
        private string _RFID;
        public string RFID
        {
            get { return _RFID; }
            set { _RFID = value; }
        }

        private decimal _TakhfifPersent;
        public decimal TakhfifPersent
        {
            get { return _TakhfifPersent; }
            set { _TakhfifPersent = value; }
        }

        private string _IsActive;
        public string IsActive
        {
            get { return _IsActive; }
            set { _IsActive = value; }
        }
    }
}
