/*
 * Ties a product code to a product in an anbar. ProductCodeId, ProductId and AnbarId are integers,
 * and ProductCode and OriginalProductCode are strings.
 */
namespace Telbelor.Model.Data.MyServer
{
    public class MyServer_ProductCodesDATA
    {
        private int _ProductCodeId;
        private int _ProductId;
        private int _AnbarId;
        private string _ProductCode;
        private string _OriginalProductCode;

        public int ProductCodeId
        {
            get { return _ProductCodeId; }
            set { _ProductCodeId = value; }
        }

        public int AnbarId
        {
            get { return _AnbarId; }
            set { _AnbarId = value; }
        }

        public int ProductId
        {
            get { return _ProductId; }
            set { _ProductId = value; }
        }

        public string ProductCode
        {
            get { return _ProductCode; }
            set { _ProductCode = value; }
        }

        public string OriginalProductCode
        {
            get
            {
                // A null OriginalProductCode becomes an empty string on first read and is stored
                // that way, so string methods can be called on it without a null check.
                // ProductCode has no such guard and may be null.
                if (_OriginalProductCode == null)
                {
                    _OriginalProductCode = "";
                }
                return _OriginalProductCode;
            }
            set { _OriginalProductCode = value; }
        }
    }
}
