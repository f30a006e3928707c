/*
 * Holds one product row with its store, groups, codes, type, name, sale price and PluNo, plus a
 * selection flag for the caller to set. Every member is a plain stored property, and nothing links
 * the id fields to the name fields.
 */
using Telbelor.Model.Data;

namespace Telbelor.Model.DTO
{
    public class ProductForLSGDTO
    {
        private int _AnbarId;
        public int AnbarId
        {
            get { return _AnbarId; }
            set { _AnbarId = value; }
        }

        private int _ProductId;
        public int ProductId
        {
            get { return _ProductId; }
            set { _ProductId = value; }
        }

        private string _AnbarName;
        public string AnbarName
        {
            get { return _AnbarName; }
            set { _AnbarName = value; }
        }

        private string _ProductMainGroupName;
        public string ProductMainGroupName
        {
            get { return _ProductMainGroupName; }
            set { _ProductMainGroupName = value; }
        }

        private string _ProductSubGroupName;
        public string ProductSubGroupName
        {
            get { return _ProductSubGroupName; }
            set { _ProductSubGroupName = value; }
        }

        private string _ProductCode;
        public string ProductCode
        {
            get { return _ProductCode; }
            set { _ProductCode = value; }
        }

        /// <summary>
        /// BarcodeForScale is text, so leading zeros survive: "00123" stays five characters, where
        /// an int would drop it to 123.
        /// </summary>
        private string _BarcodeForScale;
        public string BarcodeForScale
        {
            get { return _BarcodeForScale; }
            set { _BarcodeForScale = value; }
        }

        private string _ProductType;
        public string ProductType
        {
            get { return _ProductType; }
            set { _ProductType = value; }
        }

        private string _ProductName;
        public string ProductName
        {
            get { return _ProductName; }
            set { _ProductName = value; }
        }

        private decimal _SalePrice;
        public decimal SalePrice
        {
            get { return _SalePrice; }
            set { _SalePrice = value; }
        }

        /// <summary>
        /// PluNo is an int defaulting to 0, so an unassigned number cannot be told apart from an
        /// explicit 0 without other data.
        /// </summary>
        private int _PluNo;
        public int PluNo
        {
            get { return _PluNo; }
            set { _PluNo = value; }
        }


        /// <summary>
        /// IsSelect starts false and changes only when a caller sets it; no member here reads it.
        /// </summary>
        private bool _IsSelect;
        public bool IsSelect
        {
            get { return _IsSelect; }
            set { _IsSelect = value; }
        }
    }
}
