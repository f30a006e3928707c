/*
 * Holds one receipt line as ints, a name string and a single char unit. No total is computed:
 * Total_price, Total_discount and Total_detail_tax return exactly what was set, not values derived
 * from Price, Discount or Weight_quantity. A new instance reads 0 for the ints, null for Name and
 * '\0' for Unit.
 */
namespace Telbelor.Model.Data
{
    public class ReceiptDetailDATA
    {
        /// <summary>
        /// Any int is accepted, and it is not checked against any header. Item_no below is not
        /// validated or made unique either.
        /// </summary>
        private int _HeaderRowID;
        public int HeaderRowID
        {
            get
            {
                return this._HeaderRowID;
            }
            set
            {
                this._HeaderRowID = value;
            }
        }

        private int _Item_no;
        public int Item_no
        {
            get
            {
                return this._Item_no;
            }
            set
            {
                this._Item_no = value;
            }
        }

        private int _Product_id;
        public int Product_id
        {
            get
            {
                return this._Product_id;
            }
            set
            {
                this._Product_id = value;
            }
        }

        private string _Name;
        public string Name
        {
            get
            {
                return this._Name;
            }
            set
            {
                this._Name = value;
            }
        }

        /// <summary>
        /// Price, Discount and the totals are ints, so fractional amounts cannot be stored:
        /// (int)12.5m becomes 12. Values above 2,147,483,647 do not fit.
        /// </summary>
        private int _Price;
        public int Price
        {
            get
            {
                return this._Price;
            }
            set
            {
                this._Price = value;
            }
        }

        private int _Discount;
        public int Discount
        {
            get
            {
                return this._Discount;
            }
            set
            {
                this._Discount = value;
            }
        }

        /// <summary>
        /// Independent of Discount. For example, Discount = 200 with Weight_quantity = 3 does not
        /// set this to 600; it stays 0 until assigned.
        /// </summary>
        private int _Total_discount;
        public int Total_discount
        {
            get
            {
                return this._Total_discount;
            }
            set
            {
                this._Total_discount = value;
            }
        }

        private int _Plu_tax;
        public int Plu_tax
        {
            get
            {
                return this._Plu_tax;
            }
            set
            {
                this._Plu_tax = value;
            }
        }

        /// <summary>
        /// Stored separately from Plu_tax, with no arithmetic linking the two.
        /// </summary>
        private int _Total_detail_tax;
        public int Total_detail_tax
        {
            get
            {
                return this._Total_detail_tax;
            }
            set
            {
                this._Total_detail_tax = value;
            }
        }

        /// <summary>
        /// An int, so a fractional quantity cast into it is truncated. No scaling is applied here.
        /// </summary>
        private int _Weight_quantity;
        public int Weight_quantity
        {
            get
            {
                return this._Weight_quantity;
            }
            set
            {
                this._Weight_quantity = value;
            }
        }

        /// <summary>
        /// A single char, '\0' until assigned. No set of allowed unit characters is enforced.
        /// </summary>
        private char _Unit;
        public char Unit
        {
            get
            {
                return this._Unit;
            }
            set
            {
                this._Unit = value;
            }
        }

        /// <summary>
        /// Not recalculated. With Price = 1000, Weight_quantity = 3 and Discount = 200, this still
        /// reads 0 on a new instance until a caller stores a total.
        /// </summary>
        private int _Total_price;
        public int Total_price
        {
            get
            {
                return this._Total_price;
            }
            set
            {
                this._Total_price = value;
            }
        }

    }
}
