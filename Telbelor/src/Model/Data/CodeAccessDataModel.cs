/*
 * Defines two data holders. VasetehGroupDATA carries an id, code, name and a byte-array
 * MyTimeStamp. TolidFormulInFormulaDATA pairs plain ids (TolidFormulaId, AnbarId, ProductId,
 * UOMId) and a FewMasrafi decimal with related objects and a list of TolidFormulInFormulaItemDATA;
 * the getter of each of these creates a new instance on the first read that finds its field null,
 * so reading them never returns null.
 */
using System.Data.SqlClient;
using Telbelor.Model.DTO;
namespace Telbelor.Model.Data
{
    #region #VasetehGroup
    public class VasetehGroupDATA
    {
        #region #DataMembers
        private int _VasetehGroupId;
        public int VasetehGroupId
        {
            get { return _VasetehGroupId; }
            set { _VasetehGroupId = value; }
        }

        private string _VasetehGroupCode;
        public string VasetehGroupCode
        {
            get { return _VasetehGroupCode; }
            set { _VasetehGroupCode = value; }
        }

        private string _VasetehGroupName;
        public string VasetehGroupName
        {
            get { return _VasetehGroupName; }
            set { _VasetehGroupName = value; }
        }

        /// <summary>
        /// MyTimeStamp stores whatever array reference is assigned and the getter hands back that
        /// same array, so changing its bytes through one reference is seen through the other.
        /// </summary>
        private byte[] _myTimeStamp;
        public byte[] MyTimeStamp
        {
            get { return _myTimeStamp; }
            set { _myTimeStamp = value; }
        }
        #endregion

    }
    #endregion

    #region #TolidFormulInFormula
    public class TolidFormulInFormulaDATA
    {
        #region #DataMembers

        private int _TolidFormulInFormulaId;
        public int TolidFormulInFormulaId
        {
            get { return _TolidFormulInFormulaId; }
            set { _TolidFormulInFormulaId = value; }
        }

        private int _TolidFormulaId;
        public int TolidFormulaId
        {
            get { return _TolidFormulaId; }
            set { _TolidFormulaId = value; }
        }

        private int _AnbarId;
        public int AnbarId
        {
            get { return _AnbarId; }
            set { _AnbarId = value; }
        }

        /// <summary>
        /// TheAnbar and AnbarId are separate members: setting one never updates the other, and the
        /// getter does not pass AnbarId to the AnbarDATA it creates.
        /// </summary>
        private AnbarDATA _theAnbar;
        public AnbarDATA TheAnbar
        {
            get
            {
                // Lazy creation: the first read with a null field builds a new AnbarDATA and
                // stores it, so later reads return that same instance; assigning null through the
                // setter makes the next read create a fresh one.
                if (_theAnbar == null)
                {
                    _theAnbar = new AnbarDATA();
                }
                return _theAnbar;
            }

            set { _theAnbar = value; }
        }

        private int _ProductId;
        public int ProductId
        {
            get { return _ProductId; }
            set { _ProductId = value; }
        }

        private ProductData _theProduct;
        public ProductData TheProduct
        {
            get
            {
                // Same lazy pattern as TheAnbar; ProductId is not passed to the new ProductData.
                if (_theProduct == null)
                {
                    _theProduct = new ProductData();
                }
                return _theProduct;
            }

            set { _theProduct = value; }
        }

        private int _UOMId;
        public int UOMId
        {
            get { return _UOMId; }
            set { _UOMId = value; }
        }

        private UOMData _theUOM;
        public UOMData TheUOM
        {
            get
            {
                // Same lazy pattern; the new UOMData is created without using UOMId.
                if (_theUOM == null)
                {
                    _theUOM = new UOMData();
                }
                return _theUOM;
            }

            set { _theUOM = value; }
        }

        /// <summary>
        /// FewMasrafi is a decimal that defaults to zero and accepts any value as set.
        /// </summary>
        private decimal _FewMasrafi;
        public decimal FewMasrafi
        {
            get { return _FewMasrafi; }
            set { _FewMasrafi = value; }
        }

        private System.Collections.Generic.IList<TolidFormulInFormulaItemDATA> _theTolidFormulInFormulaItem;
        public System.Collections.Generic.IList<TolidFormulInFormulaItemDATA> TheTolidFormulInFormulaItem
        {
            get
            {
                // Creates an empty List on first read so callers can add items without a null
                // check; a list assigned through the setter is stored as that same reference
                // rather than copied.
                if (_theTolidFormulInFormulaItem == null)
                {
                    _theTolidFormulInFormulaItem = new System.Collections.Generic.List<TolidFormulInFormulaItemDATA>();
                }
                return _theTolidFormulInFormulaItem;
            }

            set { _theTolidFormulInFormulaItem = value; }
        }
        #endregion
    }
    #endregion
}
