/*
 * Carries one Invoice_Tolid record in memory: scalar header values, id fields, lazily created
 * related objects, and three child lists (TheInvoice_TolidItem, TheInvoice_TolidInnerFormul,
 * TheInvoice_TolidHazinehSarfasl). Every object and list getter creates and stores an empty
 * instance on its first read, so these getters never return null, and callers may add children
 * straight through them. Each id and its matching object are separate fields. Assigning AnbarId,
 * ProductId, UOMId, UserId or SanadId never loads or changes TheAnbar, TheProduct, TheUOM, TheUser
 * or TheSanad, and the reverse also holds, so code that fills this object must keep each pair in
 * step itself.
 */
using System;
using System.Collections.Generic;

namespace Telbelor.Model.Data
{
    public class Invoice_TolidDATA
    {
        #region ==========Properties=================
        /// <summary>
        /// The key is a plain int and reads as 0 until it is assigned.
        /// </summary>
        private int _Invoice_TolidId;
       public int Invoice_TolidId
        {
            get { return _Invoice_TolidId; }
            set { _Invoice_TolidId = value; }
        }

        #region AnbarId
        private int _AnbarId;
        private AnbarDATA _theAnbar;
        public int AnbarId
        {
            get { return _AnbarId; }
            set { _AnbarId = value; }
        }
        public AnbarDATA TheAnbar
        {
            get
            {
                // Reading TheAnbar on a fresh object allocates a default AnbarDATA and keeps it,
                // so repeated reads return the same instance. Assigning null through the setter
                // only clears the cache, and the next read creates a new empty object.
                if (this._theAnbar == null)
                {
                    this._theAnbar = new AnbarDATA();
                }
                return _theAnbar;
            }
            set { _theAnbar = value; }
        }
        #endregion

        #region ProductId
        private int _ProductId;
        private ProductData _theProduct;
        public int ProductId
        {
            get { return _ProductId; }
            set { _ProductId = value; }
        }
        public ProductData TheProduct
        {
            get
            {
                // This follows the same lazy rule as TheAnbar; the created ProductData is not
                // filled from ProductId.
                if (this._theProduct == null)
                {
                    this._theProduct = new ProductData();
                }
                return _theProduct;
            }
            set { _theProduct = value; }
        }
        #endregion

        /// <summary>
        /// ProductCode is stored on its own and is not copied from TheProduct or checked against
        /// it.
        /// </summary>
        private string _ProductCode;
        public string ProductCode
        {
            get { return _ProductCode; }
            set { _ProductCode = value; }
        }

        #region UOMId
        private int _UOMId;
        private UOMData _theUOM;
        public int UOMId
        {
            get { return _UOMId; }
            set { _UOMId = value; }
        }
        public UOMData TheUOM
        {
            get
            {
                // This follows the same lazy rule as TheAnbar; the cached UOMData has no link to
                // UOMId.
                if (this._theUOM == null)
                {
                    this._theUOM = new UOMData();
                }
                return _theUOM;
            }
            set { _theUOM = value; }
        }
        #endregion

        /// <summary>
        /// InvoiceType is a single char that reads as '\0' when never set; no allowed values are
        /// checked here.
        /// </summary>
        private char _InvoiceType;
        public char InvoiceType
        {
            get { return _InvoiceType; }
            set { _InvoiceType = value; }
        }

        private int _InvoiceNumber;
        public int InvoiceNumber
        {
            get { return _InvoiceNumber; }
            set { _InvoiceNumber = value; }
        }

        /// <summary>
        /// This reads as DateTime.MinValue when never set. InvoiceTime is a separate string field,
        /// and nothing here keeps the two consistent.
        /// </summary>
        private DateTime _InvoiceDate;
        public DateTime InvoiceDate
        {
            get { return _InvoiceDate; }
            set { _InvoiceDate = value; }
        }

        private string _InvoiceTime;
        public string InvoiceTime
        {
            get { return _InvoiceTime; }
            set { _InvoiceTime = value; }
        }
    
        /// <summary>
        /// Few and Price are independent decimals. No total is derived from them in this class; for
        /// example, Few 3 and Price 5 leave no 15 stored anywhere.
        /// </summary>
        private decimal _Few;
        public decimal Few
        {
            get { return _Few; }
            set { _Few = value; }
        }

        private decimal _Price;
        public decimal Price
        {
            get { return _Price; }
            set { _Price = value; }
        }

        private string _Comment;
        public string Comment
        {
            get { return _Comment; }
            set { _Comment = value; }
        }

        #region UserId
        private int _UserId;
        private UserDATA _theUser;
        public int UserId
        {
            get { return _UserId; }
            set { _UserId = value; }
        }
        public UserDATA TheUser
        {
            get
            {
                // This follows the same lazy rule as TheAnbar, independent of UserId.
                if (this._theUser == null)
                {
                    this._theUser = new UserDATA();
                }
                return _theUser;
            }
            set { _theUser = value; }
        }
        #endregion

        #region _theInvoice_TolidItem
        private IList<Invoice_TolidItemDATA> _theInvoice_TolidItem;
        public IList<Invoice_TolidItemDATA> TheInvoice_TolidItem
        {
            get
            {
                // The list is created empty on the first read, so TheInvoice_TolidItem.Add works
                // on a new object. The setter stores the caller's list reference, so changes made
                // through either reference are seen by both.
                if (_theInvoice_TolidItem == null)
                {
                    _theInvoice_TolidItem = new List<Invoice_TolidItemDATA>();
                }
                return _theInvoice_TolidItem;
            }
            set { _theInvoice_TolidItem = value; }
        }
        #endregion

        /// <summary>
        /// The byte array is kept by reference, not copied, so changing the array elsewhere changes
        /// this value; it is null until set.
        /// </summary>
        private byte[] _myTimeStamp;
        public byte[] MyTimeStamp
        {
            get { return _myTimeStamp; }
            set { _myTimeStamp = value; }
        }

        #region InnerFormul

        private IList<Invoice_TolidInnerFormulDATA> _theInvoice_TolidInnerFormul;
        public IList<Invoice_TolidInnerFormulDATA> TheInvoice_TolidInnerFormul
        {
            get
            {
                // This uses the same lazy-list rule as TheInvoice_TolidItem.
                if (_theInvoice_TolidInnerFormul == null)
                {
                    _theInvoice_TolidInnerFormul = new List<Invoice_TolidInnerFormulDATA>();
                }
                return _theInvoice_TolidInnerFormul;
            }
            set { _theInvoice_TolidInnerFormul = value; }
        }

        /// <summary>
        /// TolidFormulaId is a plain int that is not tied to TheInvoice_TolidInnerFormul; filling
        /// that list does not set it.
        /// </summary>
        private int _TolidFormulaId;
        public int TolidFormulaId
        {
            get { return _TolidFormulaId; }
            set { _TolidFormulaId = value; }
        }
        #endregion
        #region HazinehSarfasl

        private IList<Invoice_TolidHazinehSarfaslDATA> _theInvoice_TolidHazinehSarfasl;
        public IList<Invoice_TolidHazinehSarfaslDATA> TheInvoice_TolidHazinehSarfasl
        {
            get
            {
                // This uses the same lazy-list rule; assigning null makes the next read return a
                // fresh empty list.
                if (_theInvoice_TolidHazinehSarfasl == null)
                {
                    _theInvoice_TolidHazinehSarfasl = new List<Invoice_TolidHazinehSarfaslDATA>();
                }
                return _theInvoice_TolidHazinehSarfasl;
            }
            set { _theInvoice_TolidHazinehSarfasl = value; }
        }
        #endregion
        
        #region SanadId
        private int _SanadId;
        private SanadDATA _theSanad;
        public int SanadId
        {
            get { return _SanadId; }
            set { _SanadId = value; }
        }
        public SanadDATA TheSanad
        {
            get
            {
                // This follows the same lazy rule as TheAnbar; the created SanadDATA is not filled
                // from SanadId.
                if (this._theSanad == null)
                {
                    this._theSanad = new SanadDATA();
                }
                return _theSanad;
            }
            set { _theSanad = value; }
        }
        #endregion
        #endregion
    }
}
