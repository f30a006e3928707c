/*
 * Collects the options for one customer printout: a set of Boolean switches, a customer object, an
 * int display mode, a date range, a number range and a font. Every property is a plain field
 * accessor except theCustomer, which creates an empty CustomerData on first read. The class only
 * stores the choices; nothing here reads them together, checks them against each other or acts on
 * them.
 */
using System;

namespace Telbelor.Model.Data
{
    public class CustomerMoienPrintDATA
    {
        /// <summary>
        /// All the Boolean fields start false, so a new instance has every switch off until a
        /// caller turns it on.
        /// </summary>
        private Boolean _SharhEKoleSanad;
        
        private Boolean _ProgramSharh;
        
        private Boolean _InvoiceWithoutDiscount;
        
        private Boolean _MoienWithProduct;
        
        private Boolean _RowCommentOfInvoice;
        
        private Boolean _CkeckList;
        
        private Boolean _KholasehCheck;
        
        private Boolean _ShowProductList;
        
        private CustomerData _theCustomer;
        
        private Boolean _DontShowFirstBedBes;
        
        private Boolean _ManghoolIsZero;
        
        /// <summary>
        /// Holds any int; this class gives no meaning to particular values and does not limit the
        /// range.
        /// </summary>
        private int _ShowType;
         
        private DateTime _FirstDate;
        
        private DateTime _LastDate;
        
        private int _FirstSanadNumber;
        
        private int _LastSanadNumber;

        private System.Drawing.Font _NumberFont;
        
        public Boolean SharhEKoleSanad
        {
            get
            {
                return _SharhEKoleSanad;
            }
            set
            {
                _SharhEKoleSanad = value;
            }
        }
        
        public Boolean ProgramSharh
        {
            get
            {
                return _ProgramSharh;
            }
            set
            {
                _ProgramSharh = value;
            }
        }
        
        public Boolean InvoiceWithoutDiscount
        {
            get
            {
                return _InvoiceWithoutDiscount;
            }
            set
            {
                _InvoiceWithoutDiscount = value;
            }
        }
        
        public Boolean MoienWithProduct
        {
            get
            {
                return _MoienWithProduct;
            }
            set
            {
                _MoienWithProduct = value;
            }
        }
        
        public Boolean RowCommentOfInvoice
        {
            get
            {
                return _RowCommentOfInvoice;
            }
            set
            {
                _RowCommentOfInvoice = value;
            }
        }
        
        public Boolean CkeckList
        {
            get
            {
                return _CkeckList;
            }
            set
            {
                _CkeckList = value;
            }
        }
        
        public Boolean KholasehCheck
        {
            get
            {
                return _KholasehCheck;
            }
            set
            {
                _KholasehCheck = value;
            }
        }
        
        public Boolean ShowProductList
        {
            get
            {
                return _ShowProductList;
            }
            set
            {
                _ShowProductList = value;
            }
        }
        
        /// <summary>
        /// When the field is null, as on a new instance or after the setter is given null, the
        /// getter stores a new CustomerData and returns it, so callers never receive null. Later
        /// reads return that same object until the setter replaces it.
        /// </summary>
        public CustomerData theCustomer
        {
            get
            {
                if ((_theCustomer == null))
                {
                    _theCustomer = new CustomerData();
                }
                return _theCustomer;
            }
            set
            {
                _theCustomer = value;
            }
        }
        
        public Boolean DontShowFirstBedBes
        {
            get
            {
                return _DontShowFirstBedBes;
            }
            set
            {
                _DontShowFirstBedBes = value;
            }
        }
        
        public Boolean ManghoolIsZero
        {
            get
            {
                return _ManghoolIsZero;
            }
            set
            {
                _ManghoolIsZero = value;
            }
        }
        
        public int ShowType
        {
            get
            {
                return _ShowType;
            }
            set
            {
                _ShowType = value;
            }
        }
        
        /// <summary>
        /// FirstDate and LastDate start as DateTime.MinValue, and neither setter checks that the
        /// first is not after the last.
        /// </summary>
        public DateTime FirstDate
        {
            get
            {
                return _FirstDate;
            }
            set
            {
                _FirstDate = value;
            }
        }
        
        public DateTime LastDate
        {
            get
            {
                return _LastDate;
            }
            set
            {
                _LastDate = value;
            }
        }
        
        /// <summary>
        /// FirstSanadNumber and LastSanadNumber start at 0 and are stored as given; a range such as
        /// 10 to 5 is kept unchanged, not swapped.
        /// </summary>
        public int FirstSanadNumber
        {
            get
            {
                return _FirstSanadNumber;
            }
            set
            {
                _FirstSanadNumber = value;
            }
        }
        
        public int LastSanadNumber
        {
            get
            {
                return _LastSanadNumber;
            }
            set
            {
                _LastSanadNumber = value;
            }
        }

        /// <summary>
        /// Unlike theCustomer, this getter does no lazy creation, so it returns null until a font
        /// is assigned.
        /// </summary>
        public System.Drawing.Font NumberFont
        {
            get
            {
                return _NumberFont;
            }
            set
            {
                _NumberFont = value;
            }
        }
    }
}
