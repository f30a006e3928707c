/*
 * Holds one scale item as plain values. Three string getters replace a null field with a fixed
 * default and write that default back. Name2 becomes empty, while Barcode and IranCode become the
 * text "0", so these three never read as null. Name1 has no default and can return null.
 */
using System;



namespace Telbelor.Model.Data
{
    /// <summary>
    /// This class is for Entity:DibalScaleItems
    /// </summary>
    public class DibalScaleItemsDATA
    {
        #region constructor

        public DibalScaleItemsDATA()
        {
        }
        #endregion
        #region Variables

        private int _ID;
        private int _Code;
        private string _Name1;
        private string _Name2;
        private string _Barcode;
        private string _IranCode;
        private int _Type;
        /// <summary>
        /// Prices are whole int values. Nothing here scales or checks them, so zero or negative
        /// prices are stored as given.
        /// </summary>
        private int _Price;
        private int _ItemCode;
        private int _AlterPrice;
        private int _Sect;
        private int _Grp;
        private int _Vat;
        private int _Logo;
        #endregion
        #region properties

        public int ID
        {
            get { return _ID; }
            set { _ID = value; }
        }

        public int Code
        {
            get { return _Code; }
            set { _Code = value; }
        }

        public string Name1
        {
            get { return _Name1; }
            set { _Name1 = value; }
        }

        public string Name2
        {
            get
            {
                // The default is stored, not just returned, so after the first read the field
                // holds "" even if it was never set.
                if (_Name2 == null) { _Name2 = ""; }
                return _Name2;
            }
            set { _Name2 = value; }
        }

        public string Barcode
        {
            get
            {
                // Example: on a new item, Barcode reads "0". After Barcode = null, the next read
                // again gives "0". A caller therefore cannot tell an unset barcode from one set to
                // "0".
                if (_Barcode == null) { _Barcode = "0"; }
                return _Barcode;
            }
            set { _Barcode = value; }
        }

        public string IranCode
        {
            get
            {
                if (_IranCode == null) { _IranCode = "0"; }
                return _IranCode;
            }
            set { _IranCode = value; }
        }

        public int Type
        {
            get { return _Type; }
            set { _Type = value; }
        }

        public int Price
        {
            get { return _Price; }
            set { _Price = value; }
        }

        public int ItemCode
        {
            get { return _ItemCode; }
            set { _ItemCode = value; }
        }

        public int AlterPrice
        {
            get { return _AlterPrice; }
            set { _AlterPrice = value; }
        }

        public int Sect
        {
            get { return _Sect; }
            set { _Sect = value; }
        }

        public int Grp
        {
            get { return _Grp; }
            set { _Grp = value; }
        }

        public int Vat
        {
            get { return _Vat; }
            set { _Vat = value; }
        }

        public int Logo
        {
            get { return _Logo; }
            set { _Logo = value; }
        }
        #endregion
    }
}
