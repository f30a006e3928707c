/*
 * Holds the layout of one item within a CustomerPakatSetting: whether it is shown, its Ghalam
 * name, size and style, a direction code, and a rectangle given by width, height and left and top
 * offsets.
 */
namespace Telbelor.Model.Data
{
    // کلاس  جمع آوری انواع 
    //  CustomerPakatItemsSetting
    // داده های مربوط به جدول اطلاعات  
    public class CustomerPakatItemsSettingDATA
    {
        /// <summary>
        /// The item's own id and CustomerPakatSettingId are independent ints; nothing links the
        /// item to an existing setting record.
        /// </summary>
        private int _CustomerPakatItemsSettingId;

        private int _CustomerPakatSettingId;

        /// <summary>
        /// Radif is a plain int, and no uniqueness or ordering among items is enforced here.
        /// </summary>
        private int _Radif;

        private bool _Namayesh;

        /// <summary>
        /// GhalamName and GhalamStyle are free text, so an unknown value only shows up in the code
        /// that uses it.
        /// </summary>
        private string _GhalamName;

        private int _GhalamSize;

        private string _GhalamStyle;

        /// <summary>
        /// JahateNamayesh is a bare int code; its meaning is set wherever it is read, not in this
        /// class.
        /// </summary>
        private int _JahateNamayesh;

        /// <summary>
        /// The field and the property are both spelled Witdh, so code that binds by name must use
        /// that spelling.
        /// </summary>
        private int _Witdh;

        private int _Height;

        /// <summary>
        /// Width, Height, FromLeft and FromTop carry no unit and accept any int, including 0 or
        /// negative values.
        /// </summary>
        private int _FromLeft;

        private int _FromTop;


        // -  CustomerPakatItemsSettingId
        // نام فیلد مربوط به  یک رکورد در جدول مورد نظر 
        public int CustomerPakatItemsSettingId
        {
            get { return _CustomerPakatItemsSettingId; }
            set { _CustomerPakatItemsSettingId = value; }
        }
        // -  CustomerPakatSettingId
        // نام فیلد مربوط به  یک رکورد در جدول مورد نظر 
        public int CustomerPakatSettingId
        {
            get { return _CustomerPakatSettingId; }
            set { _CustomerPakatSettingId = value; }
        }
        // -  Radif
               // نام فیلد مربوط به  یک رکورد در جدول مورد نظر 
        public int Radif
        {
            get { return _Radif; }
            set { _Radif = value; }
        }
        // -  Namayesh
        // نام فیلد مربوط به  یک رکورد در جدول مورد نظر 
        public bool Namayesh
        {
            get { return _Namayesh; }
            set { _Namayesh = value; }
        }
        // -  GhalamName
        // نام فیلد مربوط به  یک رکورد در جدول مورد نظر 
        public string GhalamName
        {
            get { return _GhalamName; }
            set { _GhalamName = value; }
        }
        // -  GhalamSize
        // نام فیلد مربوط به  یک رکورد در جدول مورد نظر 
        public int GhalamSize
        {
            get { return _GhalamSize; }
            set { _GhalamSize = value; }
        }
        // -  GhalamStyle
        // نام فیلد مربوط به  یک رکورد در جدول مورد نظر 
        public string GhalamStyle
        {
            get { return _GhalamStyle; }
            set { _GhalamStyle = value; }
        }
        // -  JahateNamayesh
        // نام فیلد مربوط به  یک رکورد در جدول مورد نظر 
        public int JahateNamayesh
        {
            get { return _JahateNamayesh; }
            set { _JahateNamayesh = value; }
        }
        // -  Witdh
        // نام فیلد مربوط به  یک رکورد در جدول مورد نظر 
        public int Witdh
        {
            get { return _Witdh; }
            set { _Witdh = value; }
        }
        // -  Height
        // نام فیلد مربوط به  یک رکورد در جدول مورد نظر 
        public int Height
        {
            get { return _Height; }
            set { _Height = value; }
        }
        // -  FromLeft
        // نام فیلد مربوط به  یک رکورد در جدول مورد نظر 
        public int FromLeft
        {
            get { return _FromLeft; }
            set { _FromLeft = value; }
        }
        // -  FromTop
        // نام فیلد مربوط به  یک رکورد در جدول مورد نظر 
        public int FromTop
        {
            get { return _FromTop; }
            set { _FromTop = value; }
        }


    }

}
