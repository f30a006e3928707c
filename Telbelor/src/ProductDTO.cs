/*
 * Carries the data for one product, as a plain bag of values: ids, names, prices, stock levels and
 * Anbar details, each held in a private field behind a get/set property. It has no behaviour,
 * validation or links to other objects; whoever fills it decides what each value means, and any
 * value not set stays at its type's default.
 */
using System;

namespace Telbelor
{
    public class ProductDTO
    {
        /// <summary>
        /// Ids default to 0 when not set, which callers cannot tell apart from an explicit 0.
        /// </summary>
        private int _ProductId;
        private int _AnbarId;
        private int _UOMId;
        private int _ProductSubGroupId;

        private string _AnbarName;
        private string _ProductCode;
        private string _ProductName;
        
        private string _ProductMainGroupName;
        private string _ProductSubGroupName;

        /// <summary>
        /// Prices are kept as decimal, so amounts keep their exact decimal digits.
        /// </summary>
        private decimal _SalePrice;
        private decimal _PurchasePrice;
        private decimal _AvePurchasePrice;

        private string _UOMName;

        /// <summary>
        /// Stock quantities and limits are decimal, so fractional amounts are allowed, and no rule
        /// links Exist to MinValue, MaxValue or ReorderPoint.
        /// </summary>
        private decimal _FirstExist;
        private decimal _Exist;
        private decimal _ReorderPoint;
        private decimal _MinValue;
        private decimal _MaxValue;

        /// <summary>
        /// IsActive is a string, not a bool, so any text or null can be stored and its meaning
        /// rests with the caller.
        /// </summary>
        private string _IsActive;

        /// <summary>
        /// When never set, FirstDate stays at DateTime.MinValue.
        /// </summary>
        private DateTime _FirstDate;
        
        private string _Model;
        private string _P_Country;
        private string _Description;
        private string _AnbarAddress;
        private string _AnbarDesc;
        private string _SarfaslName;

        /// <summary>
        /// Each property reads and writes its field directly, so null, negative or inconsistent
        /// values are stored exactly as given.
        /// </summary>
        public int ProductId { get { return _ProductId; } set { _ProductId = value; } }
        public int AnbarId { get { return _AnbarId; } set { _AnbarId = value; } }
        public int UOMId { get { return _UOMId; } set { _UOMId = value; } }
        public int ProductSubGroupId { get { return _ProductSubGroupId; } set { _ProductSubGroupId = value; } }
        public string ProductCode { get { return _ProductCode; } set { _ProductCode = value; } }
        public string ProductName { get { return _ProductName; } set { _ProductName = value; } }
        public string AnbarName { get { return _AnbarName; } set { _AnbarName = value; } }
        public string ProductMainGroupName { get { return _ProductMainGroupName; } set { _ProductMainGroupName = value; } }
        public string ProductSubGroupName { get { return _ProductSubGroupName; } set { _ProductSubGroupName = value; } }
        public decimal SalePrice { get { return _SalePrice; } set { _SalePrice = value; } }
        public decimal PurchasePrice { get { return _PurchasePrice; } set { _PurchasePrice = value; } }
        public decimal AvePurchasePrice { get { return _AvePurchasePrice; } set { _AvePurchasePrice = value; } }
        public string UOMName { get { return _UOMName; } set { _UOMName = value; } }
        public decimal FirstExist { get { return _FirstExist; } set { _FirstExist = value; } }
        public decimal Exist { get { return _Exist; } set { _Exist = value; } }
        public decimal ReorderPoint { get { return _ReorderPoint; } set { _ReorderPoint = value; } }
        public decimal MinValue { get { return _MinValue; } set { _MinValue = value; } }
        public decimal MaxValue { get { return _MaxValue; } set { _MaxValue = value; } }
        public string IsActive { get { return _IsActive; } set { _IsActive = value; } }
        public DateTime FirstDate { get { return _FirstDate; } set { _FirstDate = value; } }
        public string Model { get { return _Model; } set { _Model = value; } }
        public string P_Country { get { return _P_Country; } set { _P_Country = value; } }
        public string Description { get { return _Description; } set { _Description = value; } }
        public string AnbarAddress { get { return _AnbarAddress; } set { _AnbarAddress = value; } }
        public string AnbarDesc { get { return _AnbarDesc; } set { _AnbarDesc = value; } }
        public string SarfaslName { get { return _SarfaslName; } set { _SarfaslName = value; } }
    }
}
