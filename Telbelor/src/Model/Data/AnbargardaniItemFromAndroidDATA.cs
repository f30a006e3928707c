/*
 * Carries the values of one item record in plain get and set properties with no logic, so every
 * field keeps its type default (0, null strings, 0m) until something assigns it.
 */
namespace Telbelor.Model.Data
{
    // کلاس  جمع آوری انواع 
    //AnbargardaniItemFromAndroid
    // داده های مربوط به جدول اطلاعات  
    public class AnbargardaniItemFromAndroidDATA
    {
        /// <summary>
        /// Each property has its own private backing field; nothing checks that
        /// AnbargardaniFromAndroidId points at an existing parent record or that ProductId,
        /// ProductCode and ProductName describe the same product.
        /// </summary>
        private int _AnbargardaniItemFromAndroidId;

        private int _AnbargardaniFromAndroidId;

        private int _ProductId;

        /// <summary>
        /// ProductCode and ProductFanniCode are separate strings, and setting one never changes the
        /// other.
        /// </summary>
        private string _ProductCode;

        private string _ProductFanniCode;

        private string _ProductName;

        /// <summary>
        /// Kept as decimal, so decimal fractions are stored exactly and not rounded as a double
        /// would round them.
        /// </summary>
        private decimal _Shomaresh;


        // - AnbargardaniItemFromAndroidId
        // نام فیلد مربوط به  یک رکورد در جدول مورد نظر 
        public int AnbargardaniItemFromAndroidId
        {
            get { return _AnbargardaniItemFromAndroidId; }
            set { _AnbargardaniItemFromAndroidId = value; }
        }
        // - AnbargardaniFromAndroidId
        // نام فیلد مربوط به  یک رکورد در جدول مورد نظر 
        public int AnbargardaniFromAndroidId
        {
            get { return _AnbargardaniFromAndroidId; }
            set { _AnbargardaniFromAndroidId = value; }
        }
        // - ProductId
        // نام فیلد مربوط به  یک رکورد در جدول مورد نظر 
        public int ProductId
        {
            get { return _ProductId; }
            set { _ProductId = value; }
        }
        // - ProductCode
        // نام فیلد مربوط به  یک رکورد در جدول مورد نظر 
        public string ProductCode
        {
            get { return _ProductCode; }
            set { _ProductCode = value; }
        }
        // - ProductFanniCode
        // نام فیلد مربوط به  یک رکورد در جدول مورد نظر 
        public string ProductFanniCode
        {
            get { return _ProductFanniCode; }
            set { _ProductFanniCode = value; }
        }
        // - ProductName
        // نام فیلد مربوط به  یک رکورد در جدول مورد نظر 
        public string ProductName
        {
            get { return _ProductName; }
            set { _ProductName = value; }
        }
        // - Shomaresh
        // نام فیلد مربوط به  یک رکورد در جدول مورد نظر 
        public decimal Shomaresh
        {
            get { return _Shomaresh; }
            set { _Shomaresh = value; }
        }


    }

}
