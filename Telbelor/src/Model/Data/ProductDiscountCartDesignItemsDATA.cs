/*
 * Holds one item of a discount card design: its own id, the id of the design it belongs to, a row
 * number, a show flag, font name, size and style, a direction value, and a width, height and left
 * and top offsets. Every property is a plain field with no defaults or checks.
 */
using Telbelor.Model.Data;

namespace Telbelor.Model.Data
{
    public class ProductDiscountCartDesignItemsDATA
    {
        private int _ProductDiscountCartDesignItemsId;
        /// <summary>
        /// Links the item to its design only by id; no design object is held here.
        /// </summary>
        private int _ProductDiscountCartDesignId;
        /// <summary>
        /// Radif is an int with no uniqueness or order check, so two items may share one.
        /// </summary>
        private int _Radif;
        private bool _Namayesh;
        private string _GhalamName;
        private int _GhalamSize;
        private string _GhalamStyle;
        private int _JahateNamayesh;
        private int _Witdh;
        private int _Height;
        private int _FromLeft;
        private int _FromTop;

        #region getset

        public int ProductDiscountCartDesignItemsId
        {
            get { return _ProductDiscountCartDesignItemsId; }
            set { _ProductDiscountCartDesignItemsId = value; }
        }

        public int ProductDiscountCartDesignId
        {
            get { return _ProductDiscountCartDesignId; }
            set { _ProductDiscountCartDesignId = value; }
        }

        public int Radif
        {
            get
            {
                return _Radif;
            }
            set
            {
                _Radif = value;
            }
        }

        public bool Namayesh
        {
            get { return _Namayesh; }
            set { _Namayesh = value; }
        }

        /// <summary>
        /// Font name and style are strings, null when unset; font size is an int that reads 0 until
        /// set.
        /// </summary>
        public string GhalamName
        {
            get { return _GhalamName; }
            set { _GhalamName = value; }
        }

        public int GhalamSize
        {
            get { return _GhalamSize; }
            set { _GhalamSize = value; }
        }

        public string GhalamStyle
        {
            get { return _GhalamStyle; }
            set { _GhalamStyle = value; }
        }

        public int JahateNamayesh
        {
            get { return _JahateNamayesh; }
            set { _JahateNamayesh = value; }
        }

        /// <summary>
        /// Size and offset values are plain ints. An unset item reads 0 for each, and negatives are
        /// stored as given.
        /// </summary>
        public int Witdh
        {
            get { return _Witdh; }
            set { _Witdh = value; }
        }

        public int Height
        {
            get { return _Height; }
            set { _Height = value; }
        }

        public int FromLeft
        {
            get { return _FromLeft; }
            set { _FromLeft = value; }
        }

        public int FromTop
        {
            get { return _FromTop; }
            set { _FromTop = value; }
        }
        #endregion
    }
}
