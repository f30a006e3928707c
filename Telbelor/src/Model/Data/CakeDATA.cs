/*
 * Holds one cake record as plain properties with no validation or logic; numbers start at 0,
 * IsActive at false, and the string and byte-array fields at null.
 */
namespace Telbelor.Model.Data
{
    // کلاس  جمع آوری انواع 
    //Cake
    // داده های مربوط به جدول اطلاعات  
    public class CakeDATA
    {
        private int _CakeId;

        private string _CakeCode;

        private string _CakeName;

        /// <summary>
        /// CakeImage and MyTimeStamp return the very array that was assigned, so a change to its
        /// bytes made through one reference is seen through the other.
        /// </summary>
        private byte[] _CakeImage;

        private bool _IsActive;

        private byte[] _myTimeStamp;

        /// <summary>
        /// Price is a decimal that accepts any value, including a negative one, because no check is
        /// made.
        /// </summary>
        private decimal _Price;


        // - CakeId
        // نام فیلد مربوط به  یک رکورد در جدول مورد نظر 
        public int CakeId
        {
            get { return _CakeId; }
            set { _CakeId = value; }
        }
        // - CakeCode
        // نام فیلد مربوط به  یک رکورد در جدول مورد نظر 
        public string CakeCode
        {
            get { return _CakeCode; }
            set { _CakeCode = value; }
        }
        // - CakeName
        // نام فیلد مربوط به  یک رکورد در جدول مورد نظر 
        public string CakeName
        {
            get { return _CakeName; }
            set { _CakeName = value; }
        }
        // - CakeImage
        // نام فیلد مربوط به  یک رکورد در جدول مورد نظر 
        public byte[] CakeImage
        {
            get { return _CakeImage; }
            set { _CakeImage = value; }
        }
        // - IsActive
        // نام فیلد مربوط به  یک رکورد در جدول مورد نظر 
        public bool IsActive
        {
            get { return _IsActive; }
            set { _IsActive = value; }
        }
        // - myTimeStamp
        // نام فیلد مربوط به  یک رکورد در جدول مورد نظر 
        public byte[] MyTimeStamp
        {
            get { return _myTimeStamp; }
            set { _myTimeStamp = value; }
        }

        public decimal Price
        {
            get { return _Price; }
            set { _Price = value; }
        }


    }

}
