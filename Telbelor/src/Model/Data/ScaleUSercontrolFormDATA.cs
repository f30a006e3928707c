namespace Telbelor.Model.Data
{
    /// <summary>
    /// کلاس تنظیمات کاربرپسند کنترل ترازو - (این کلاس به فرمات فارسی در جدول دیتابیس ذخیره میشود) 
    /// این کلاس نباید تغییر کند، چون فقط جهت انتقال تنظیمات فارسی ترازو
    /// </summary>
    public class ScaleUSercontrolFormDATA
    {
        private bool _UseDijiBarcode;
        public bool UseDijiBarcode
        {
            get { return _UseDijiBarcode; }
            set { _UseDijiBarcode = value; }
        }
        private string _FewFlagCode;
        /// <summary>
        /// Only an empty string triggers the default "98"; a null value is returned as null. Once
        /// applied, the default is written back, so the field no longer reads empty.
        /// </summary>
        public string FewFlagCode
        {
            get
            {
                if (_FewFlagCode == "")
                    _FewFlagCode = "98";
                return _FewFlagCode;
            }
            set { _FewFlagCode = value; }
        }
        private string _VaznFlagCode;
        /// <summary>
        /// Same rule as FewFlagCode, with default "99"; null passes through unchanged.
        /// </summary>
        public string VaznFlagCode
        {
            get
            {
                if (_VaznFlagCode == "")
                    _VaznFlagCode = "99";
                return _VaznFlagCode;
            }
            set { _VaznFlagCode = value; }
        }

        private bool _UseTajmiOfDIGI;
        public bool UseTajmiOfDIGI
        {
            get { return _UseTajmiOfDIGI; }
            set { _UseTajmiOfDIGI = value; }
        }

        private string _ShopnameText;
        /// <summary>
        /// No default is applied to the shop name or its font size, so an unset size reads as 0.
        /// </summary>
        public string ShopnameText
        {
            get
            {
                return _ShopnameText;
            }
            set { _ShopnameText = value; }
        }

        private int _ShopnameFSize;
        public int ShopnameFSize
        {
            get { return _ShopnameFSize; }
            set { _ShopnameFSize = value; }
        }

        /// <summary>
        /// مغایرت قیمت های دیجی مهک با قیمت بانک کالا
        /// هرگاه اجازه داده شود و قیمت مغایرت داشته باشد با مغایرت مکان درست کالا به سند افزوده شود
        /// اگر مجاز نباشد از تمام نوع کالای خوانده شده در دیجی مهک استفاده میشود
        /// </summary>
        private bool _DifPriceWithDIGI;
        public bool DifPriceWithDIGI
        {
            get { return _DifPriceWithDIGI; }
            set { _DifPriceWithDIGI = value; }
        }

        private bool _SetPriceFromDigiScale;
        public bool SetPriceFromDigiScale
        {
            get
            {
                return _SetPriceFromDigiScale;
            }
            set { _SetPriceFromDigiScale = value; }
        }

        private bool _AutoSabtSpeedInvoiceInDiji;
        public bool AutoSabtSpeedInvoiceInDiji
        {
            get { return _AutoSabtSpeedInvoiceInDiji; }
            set { _AutoSabtSpeedInvoiceInDiji = value; }
        }


        /// <summary>
        /// استفاده از تجمیع جم ها در ترازوی دیبال
        /// </summary>
        private bool _UseTajmiOfDIBAL;

        public bool UseTajmiOfDIBAL
        {
            get { return _UseTajmiOfDIBAL; }
            set { _UseTajmiOfDIBAL = value; }
        }

        private string _DIBALJamFlagCode;
        /// <summary>
        /// Unlike the count and weight flag codes, this has no default; an empty or null value is
        /// returned as is. LSGJamFlagCode behaves the same way.
        /// </summary>
        public string DIBALJamFlagCode
        {
            get { return _DIBALJamFlagCode; }
            set { _DIBALJamFlagCode = value; }
        }

        private string _DIBALSQLinstance;
        /// <summary>
        /// خزانه دیبال در کجای شبکه نصب است
        /// </summary>
        public string DIBALSQLinstance
        {
            get
            {
                if (_DIBALSQLinstance == "")
                    _DIBALSQLinstance = "SERVER2008";
                return _DIBALSQLinstance;
            }
            set { _DIBALSQLinstance = value; }
        }

        private bool _AutoSabtSpeedInvoiceInDibal;
        public bool AutoSabtSpeedInvoiceInDibal
        {
            get
            {
                return _AutoSabtSpeedInvoiceInDibal;
            }
            set { _AutoSabtSpeedInvoiceInDibal = value; }
        }

        /// <summary>
        /// مغایرت قیمت های دیبال با قیمت بانک کالا
        /// هرگاه اجازه داده شود و قیمت مغایرت داشته باشد با مغایرت مکان درست کالا به سند افزوده شود
        /// اگر مجاز نباشد از تمام نوع کالای خوانده شده در دیجی مهک استفاده میشود
        /// </summary>
        private bool _DifPriceWithDibal;
        public bool DifPriceWithDibal
        {
            get { return _DifPriceWithDibal; }
            set { _DifPriceWithDibal = value; }
        }

        private bool _SetPriceFromDibalScale;
        public bool SetPriceFromDibalScale
        {
            get
            {
                return _SetPriceFromDibalScale;
            }
            set { _SetPriceFromDibalScale = value; }
        }


        private int _DIBALRecieptNOStartIndex;
        /// <summary>
        /// Zero means unset: a zero field reads back as 11 and is stored, so 0 can never be kept as
        /// a real start index. Only exactly 0 is replaced, so negative values come back as given.
        /// The other three DIBAL index and length settings follow the same rule.
        /// </summary>
        public int DIBALRecieptNOStartIndex
        {
            get
            {
                if (_DIBALRecieptNOStartIndex == 0)
                    _DIBALRecieptNOStartIndex = 11;
                return _DIBALRecieptNOStartIndex;
            }
            set { _DIBALRecieptNOStartIndex = value; }
        }

        private int _DIBALRecieptNOLength;
        /// <summary>
        /// The defaults fit end to end: receipt number start 11 plus length 4 gives 15, which is
        /// the default scale number start, and the scale number then takes 3 positions.
        /// </summary>
        public int DIBALRecieptNOLength
        {
            get
            {
                if (_DIBALRecieptNOLength == 0)
                    _DIBALRecieptNOLength = 4;
                return _DIBALRecieptNOLength;
            }
            set { _DIBALRecieptNOLength = value; }
        }

        private int _DIBALScaleNOStartIndex;
        public int DIBALScaleNOStartIndex
        {
            get
            {
                if (_DIBALScaleNOStartIndex == 0)
                    _DIBALScaleNOStartIndex = 15;
                return _DIBALScaleNOStartIndex;
            }
            set { _DIBALScaleNOStartIndex = value; }
        }

        private int _DIBALScaleNOLength;
        public int DIBALScaleNOLength
        {
            get
            {
                if (_DIBALScaleNOLength == 0)
                    _DIBALScaleNOLength = 3;
                return _DIBALScaleNOLength;
            }
            set { _DIBALScaleNOLength = value; }
        }

        private bool _UseTajmiOfLSG;
        ///<summary>
        /// استفاده از تجمیع جم ها در ترازوی دستی لارس
        /// </summary>
        public bool UseTajmiOfLSG
        {
            get { return _UseTajmiOfLSG; }
            set { _UseTajmiOfLSG = value; }
        }

        private string _LSGJamFlagCode;
        public string LSGJamFlagCode
        {
            get { return _LSGJamFlagCode; }
            set { _LSGJamFlagCode = value; }
        }

        private bool _DifPriceWithLSG;
        /// <summary>
        /// مغایرت قیمت های لارس با قیمت بانک کالا
        /// هرگاه اجازه داده شود و قیمت مغایرت داشته باشد با مغایرت مکان درست کالا به سند افزوده شود
        /// اگر مجاز نباشد از تمام نوع کالای خوانده شده در لارس استفاده میشود
        /// </summary>
        public bool DifPriceWithLSG
        {
            get { return _DifPriceWithLSG; }
            set { _DifPriceWithLSG = value; }
        }

        private bool _SetPriceFromLSGScale;
        public bool SetPriceFromLSGScale
        {
            get
            {
                return _SetPriceFromLSGScale;
            }
            set { _SetPriceFromLSGScale = value; }
        }

        private bool _Entered;
        public bool Entered
        {
            get { return _Entered; }
            set { _Entered = value; }
        }

        private bool _UseTajmiOfRadin;
        ///<summary>
        /// استفاده از تجمیع جم ها در ترازوی دستی رادین
        /// </summary>
        public bool UseTajmiOfRadin
        {
            get { return _UseTajmiOfRadin; }
            set { _UseTajmiOfRadin = value; }
        }

        private bool _DifPriceWithRadin;
        public bool DifPriceWithRadin
        {
            get { return _DifPriceWithRadin; }
            set { _DifPriceWithRadin = value; }
        }

        private bool _SetPriceFromRadinScale;
        public bool SetPriceFromRadinScale
        {
            get
            {
                return _SetPriceFromRadinScale;
            }
            set { _SetPriceFromRadinScale = value; }
        }

        private bool _DontAllowRepeatedRadinInvoice;
        /// <summary>
        /// جلوگیری از ثبت فاکتور و پیش فاکتور با کدرادین تکراری
        /// </summary>
        public bool DontAllowRepeatedRadinInvoice
        {
            get
            {
                return _DontAllowRepeatedRadinInvoice;
            }
            set
            {
                _DontAllowRepeatedRadinInvoice = value;
            }
        }

        /// <summary>
        /// توزیع برای تبدیل کالای وزنی ترازوی رادین
        /// </summary>
        private int _RADINWazniProduct_AnbarIdMotefareghe;
        /// <summary>
        /// The warehouse ids for the two RADIN product kinds are plain ints with no default, so
        /// they read 0 when unset.
        /// </summary>
        public int RADINWazniProduct_AnbarIdMotefareghe
        {
            get { return _RADINWazniProduct_AnbarIdMotefareghe; }
            set { _RADINWazniProduct_AnbarIdMotefareghe = value; }
        }

        /// <summary>
        /// توزیع برای تبدیل کالای تعدادی ترازوی رادین
        /// </summary>
        private int _RADINTedadiProduct_AnbarIdMotefareghe;
        public int RADINTedadiProduct_AnbarIdMotefareghe
        {
            get { return _RADINTedadiProduct_AnbarIdMotefareghe; }
            set { _RADINTedadiProduct_AnbarIdMotefareghe = value; }
        }
    }
}
