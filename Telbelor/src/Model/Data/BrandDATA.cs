/*
 * Carries a brand's id, name, code and timestamp bytes as plain get/set properties, with no checks
 * or defaults beyond the field types.
 */
namespace Telbelor.Model.Data
{
    public class BrandDATA
    {
        private int _BrandId;
        private string _BrandName;
        private string _BrandCode;
        private byte[] _myTimeStamp;
        public int BrandId
        {
            set { this._BrandId = value; }
            get { return this._BrandId; }
        }
        public string BrandName
        {
            set { this._BrandName = value; }
            get { return this._BrandName; }
        }
        public string BrandCode
        {
            set { this._BrandCode = value; }
            get { return this._BrandCode; }
        }
        /// <summary>
        /// Stores and returns the caller's array reference, so later changes to that array show
        /// through.
        /// </summary>
        public byte[] MyTimeStamp
        {
            set { this._myTimeStamp = value; }
            get { return this._myTimeStamp; }
        }
	}
}
