/*
 * Holds a product code record: an id, AnbarId and ProductId, plus the current and original code
 * strings. Only OriginalProductCode normalises its value; every other property is a plain field
 * wrapper.
 */
namespace Telbelor.Model.Data.MyClient
{
    public class MyClient_ProductCodesDATA
    {
        private int _ProductCodeId;
        public int ProductCodeId
        {
            get { return _ProductCodeId; }
            set { _ProductCodeId = value; }
        }
        private int _AnbarId;
        public int AnbarId
        {
            get { return this._AnbarId; }
            set { this._AnbarId = value; }
        }
        private int _ProductId;
        public int ProductId
        {
            get { return _ProductId; }
            set { _ProductId = value; }
        }
        /// <summary>
        /// Unlike OriginalProductCode, this getter can return null. Comparing the two with
        /// string.Equals when this one is null gives false even if the other is empty.
        /// </summary>
        private string _ProductCode;
        public string ProductCode
        {
            get { return this._ProductCode; }
            set { this._ProductCode = value; }
        }
        /// <summary>
        /// The getter replaces a null field with "" and stores it, so reading never returns null.
        /// Setting null and then reading yields "".
        /// </summary>
        private string _OriginalProductCode;
        public string OriginalProductCode
        {
            get
            {
                if (_OriginalProductCode == null)
                {
                    _OriginalProductCode = "";
                }
                return this._OriginalProductCode;
            }
            set
            {
                this._OriginalProductCode = value; }
        }
    }
}
