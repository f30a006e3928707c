/*
 * Carries a customer work type's id, code, name and timestamp bytes as plain get/set properties.
 * Nothing is checked, and unset strings stay null.
 */
namespace Telbelor.Model.Data
{
    public class CustomerWorkTypeDATA
    {
        private int _CustomerWorkTypeId;
        private string _CustomerWorkTypeCode;
        private string _CustomerWorkTypeName;
        private byte[] _myTimeStamp;
        public int CustomerWorkTypeId
        {
            set { this._CustomerWorkTypeId = value; }
            get { return this._CustomerWorkTypeId; }
        }
        public string CustomerWorkTypeCode
        {
            set { this._CustomerWorkTypeCode = value; }
            get { return this._CustomerWorkTypeCode; }
        }
        public string CustomerWorkTypeName
        {
            set { this._CustomerWorkTypeName = value; }
            get { return this._CustomerWorkTypeName; }
        }
        /// <summary>
        /// Returns the same array reference that was set, so callers share it instead of getting a
        /// copy.
        /// </summary>
        public byte[] MyTimeStamp
        {
            set { this._myTimeStamp = value; }
            get { return this._myTimeStamp; }
        }
	}
}
