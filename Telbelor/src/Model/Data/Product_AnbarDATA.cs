/*
 * Links one product to one Anbar and keeps its quantity figures there: current and first Exist
 * values, each in two forms, plus reorder point, min, max and a first date. The ids and the
 * TheProduct and TheAnbar objects are stored apart. Setting ProductId does not change TheProduct,
 * and setting TheProduct does not change ProductId.
 */
using System;

namespace Telbelor.Model.Data
{
    public class Product_AnbarDATA
    {
        private int _Product_AnbarId;
        private int _ProductId;
        private int _AnbarId;
        private decimal _Exist;
        private decimal _FirstExist;
        /// <summary>
        /// ReorderPoint, MinValue and MaxValue are unchecked decimals. Nothing here enforces
        /// MinValue &lt;= MaxValue or compares Exist against them.
        /// </summary>
        private decimal _ReorderPoint;
        private decimal _MinValue;
        private decimal _MaxValue;
        /// <summary>
        /// As a value type, FirstDate is never null; it reads DateTime.MinValue until assigned.
        /// </summary>
        private DateTime _FirstDate;
        private ProductData _theProduct;
        private AnbarDATA _theAnbar;
        /// <summary>
        /// Exist2 and FirstExist2 are kept apart from Exist and FirstExist, and setting one pair
        /// does not update the other.
        /// </summary>
        private decimal _Exist2;
        private decimal _FirstExist2;

        public int Product_AnbarId
        {
            get { return _Product_AnbarId; }
            set { _Product_AnbarId = value; }
        }

        public int ProductId
        {
            get { return _ProductId; }
            set { _ProductId = value; }
        }

        public int AnbarId
        {
            get { return _AnbarId; }
            set { _AnbarId = value; }
        }

        public decimal Exist
        {
            get { return _Exist; }
            set { _Exist = value; }
        }

        public decimal FirstExist
        {
            get { return _FirstExist; }
            set { _FirstExist = value; }
        }

        public decimal ReorderPoint
        {
            get { return _ReorderPoint; }
            set { _ReorderPoint = value; }
        }

        public decimal MinValue
        {
            get { return _MinValue; }
            set { _MinValue = value; }
        }

        public decimal MaxValue
        {
            get { return _MaxValue; }
            set { _MaxValue = value; }
        }

        public DateTime FirstDate
        {
            get { return _FirstDate; }
            set { _FirstDate = value; }
        }

        public ProductData TheProduct
        {
            get
            {
                // A first read with no object set creates an empty ProductData and keeps it, so
                // this getter never returns null. ProductId is not copied into the new object.
                if (_theProduct == null)
                {
                    _theProduct = new ProductData();
                }
                return _theProduct;
            }
            set { _theProduct = value; }
        }

        public AnbarDATA TheAnbar
        {
            get
            {
                // The same first-read rule applies here: an empty AnbarDATA is made and cached,
                // and AnbarId is not copied into it.
                if (_theAnbar == null)
                {
                    _theAnbar = new AnbarDATA();
                }
                return _theAnbar;
            }
            set { _theAnbar = value; }
        }

        public decimal Exist2
        {
            get { return _Exist2; }
            set { _Exist2 = value; }
        }

        public decimal FirstExist2
        {
            get { return _FirstExist2; }
            set { _FirstExist2 = value; }
        }
    }
}
