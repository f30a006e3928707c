/*
 * Stores a cake sponch type record: an id, a name, a row timestamp and a decimal PriceAddedValue.
 * It is plain storage with no logic.
 */
namespace Telbelor.Model.Data
{
    public class CakeSponchTypeDATA
    {
        private int _CakeSponchTypeId;

        public int CakeSponchTypeId
        {
            get { return _CakeSponchTypeId; }
            set { _CakeSponchTypeId = value; }
        }
        private string _CakeSponchTypeName;

        public string CakeSponchTypeName
        {
            get { return _CakeSponchTypeName; }
            set { _CakeSponchTypeName = value; }
        }
        /// <summary>
        /// The getter returns the stored array itself, not a copy, so writing into the returned
        /// bytes changes this object's value.
        /// </summary>
        private byte[] _myTimeStamp;

        public byte[] MyTimeStamp
        {
            get { return _myTimeStamp; }
            set { _myTimeStamp = value; }
        }
        /// <summary>
        /// Defaults to 0 and is kept exactly as assigned.
        /// </summary>
        private decimal _PriceAddedValue;

        public decimal PriceAddedValue
        {
            get { return _PriceAddedValue; }
            set { _PriceAddedValue = value; }
        }
    }
}
