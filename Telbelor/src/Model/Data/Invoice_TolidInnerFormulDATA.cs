/*
 * Holds one row of a Tolid inner formula together with its related objects and its item list. Each
 * foreign id sits next to a lazily created object of the matching type, and the two are never
 * synchronised. For example, setting AnbarId = 5 neither loads nor alters TheAnbar. The object
 * getters and the list getter create an empty instance on first read, so reading them does not
 * return null.
 */
using System.Collections.Generic;
using System.Collections;

namespace Telbelor.Model.Data
{
    public class Invoice_TolidInnerFormulDATA
    {

        private int _Invoice_TolidInnerFormulId;
        public int Invoice_TolidInnerFormulId
        {
            get
            {
                return this._Invoice_TolidInnerFormulId;
            }
            set
            {
                this._Invoice_TolidInnerFormulId = value;
            }
        }

        private int _Invoice_TolidId;
        public int Invoice_TolidId
        {
            get
            {
                return this._Invoice_TolidId;
            }
            set
            {
                this._Invoice_TolidId = value;
            }
        }

        /// <summary>
        /// A plain id. It is kept apart from TheAnbar, so a caller that changes one must update the
        /// other if both are used.
        /// </summary>
        private int _AnbarId;
        public int AnbarId
        {
            get
            {
                return this._AnbarId;
            }
            set
            {
                this._AnbarId = value;
            }
        }

        /// <summary>
        /// The getter creates a new empty AnbarDATA the first time it is read while the field is
        /// null. Assigning null through the setter resets it, and the next read makes a fresh empty
        /// object, so edits made to the old object are no longer reachable from here.
        /// </summary>
        private AnbarDATA _theAnbar;
        public AnbarDATA TheAnbar
        {
            get
            {
                if( this._theAnbar == null)
                {
                    this._theAnbar = new AnbarDATA();
                }
                return this._theAnbar;
            }
            set
            {
                this._theAnbar = value;
            }
        }

        private int _ProductId;
        public int ProductId
        {
            get
            {
                return this._ProductId;
            }
            set
            {
                this._ProductId = value;
            }
        }

        /// <summary>
        /// Same lazy pattern as TheAnbar. The object created here has default field values and
        /// carries no link to ProductId.
        /// </summary>
        private ProductData _theProduct;
        public ProductData TheProduct
        {
            get
            {
                if( this._theProduct == null)
                {
                    this._theProduct = new ProductData();
                }
                return this._theProduct;
            }
            set
            {
                this._theProduct = value;
            }
        }

        private int _UOMId;
        public int UOMId
        {
            get
            {
                return this._UOMId;
            }
            set
            {
                this._UOMId = value;
            }
        }

        /// <summary>
        /// Same lazy creation as the other related objects. UOMId is not copied into the new
        /// UOMData.
        /// </summary>
        private UOMData _theUOM;
        public UOMData TheUOM
        {
            get
            {
                if( this._theUOM == null)
                {
                    this._theUOM = new UOMData();
                }
                return this._theUOM;
            }
            set
            {
                this._theUOM = value;
            }
        }

        /// <summary>
        /// A decimal, unlike the int ids, so fractional amounts such as 2.5 are kept exactly.
        /// </summary>
        private decimal _FewMasrafi;
        public decimal FewMasrafi
        {
            get
            {
                return this._FewMasrafi;
            }
            set
            {
                this._FewMasrafi = value;
            }
        }

        /// <summary>
        /// The first read creates an empty List, so callers can Add without a null check. The
        /// setter keeps the reference it is given, so later changes to the caller's list show up
        /// here. If an array is assigned, Add through this property throws NotSupportedException
        /// because arrays have a fixed size.
        /// </summary>
        private IList<Invoice_TolidInnerFormulItemDATA> _theInvoice_TolidInnerFormulItem;
        public IList<Invoice_TolidInnerFormulItemDATA> TheInvoice_TolidInnerFormulItem
        {
            get
            {
                if (this._theInvoice_TolidInnerFormulItem == null)
                {
                    this._theInvoice_TolidInnerFormulItem = new List<Invoice_TolidInnerFormulItemDATA>();
                }
                return this._theInvoice_TolidInnerFormulItem;
            }
            set
            {
                this._theInvoice_TolidInnerFormulItem = value;
            }
        }


    }
}
