/*
 * Holds invoice and product-entry options as a flat set of get/set properties, with no logic tying
 * one option to another. The bool, int and decimal members read as their type defaults (false, 0)
 * until assigned, and none of them has a range check. The string members differ: their getters
 * replace an empty stored value with a fixed default and write that default back into the field,
 * so a read can change the object's state. Only FewInvoiceText treats null the same way; every
 * other string getter here returns a null field as null.
 */
namespace Telbelor.Model.Data
{
    public class InvoiceProductSettingDATA
    {

        private bool _ShowMainGroupInvoice;
        public bool ShowMainGroupInvoice
        {
            get { return _ShowMainGroupInvoice; }
            set { _ShowMainGroupInvoice = value; }
        }


        private bool _ShowSubGroupInvoice;
        public bool ShowSubGroupInvoice
        {
            get { return _ShowSubGroupInvoice; }
            set { _ShowSubGroupInvoice = value; }
        }


        private bool _ShowUOMInvoice;
        public bool ShowUOMInvoice
        {
            get { return _ShowUOMInvoice; }
            set { _ShowUOMInvoice = value; }
        }


        private bool _DiscountPercentInvoice ;
        public bool DiscountPercentInvoice
        {
            get { return _DiscountPercentInvoice; }
            set { _DiscountPercentInvoice = value; }
        }

        /// <summary>
        /// The flag and the limit below are separate values; this class never ties MaxFewInvoice to
        /// whether MaxFewInvoiceCheck is set.
        /// </summary>
        private bool _MaxFewInvoiceCheck;
        public bool MaxFewInvoiceCheck
        {
            get { return _MaxFewInvoiceCheck; }
            set { _MaxFewInvoiceCheck = value; }
        }


        /// <summary>
        /// Stored without a range check, so a zero or negative limit is kept as given; it reads 0
        /// until set.
        /// </summary>
        private decimal _MaxFewInvoice;
        public decimal MaxFewInvoice
        {
            get { return _MaxFewInvoice; }
            set { _MaxFewInvoice = value; }
        }



        /// <summary>
        /// Paired with MaxPriceInvoice the same way as MaxFewInvoiceCheck and MaxFewInvoice, with
        /// no link enforced here.
        /// </summary>
        private bool _MaxPriceInvoiceCheck;
        public bool MaxPriceInvoiceCheck
        {
            get { return _MaxPriceInvoiceCheck; }
            set { _MaxPriceInvoiceCheck = value; }
        }


        /// <summary>
        /// Decimal with no bounds check; an unset limit reads 0.
        /// </summary>
        private decimal _MaxPriceInvoice;
        public decimal MaxPriceInvoice
        {
            get { return _MaxPriceInvoice; }
            set { _MaxPriceInvoice = value; }
        }


        private bool _RowVaseteh;
        public bool RowVaseteh
        {
            get { return _RowVaseteh; }
            set { _RowVaseteh = value; }
        }


        private bool _AnbarInvoiceShow ;
        public bool AnbarInvoiceShow
        {
            get { return _AnbarInvoiceShow; }
            set { _AnbarInvoiceShow = value; }
        }

        private bool _PercentFromKharid;
        public bool PercentFromKharid
        {
            get { return _PercentFromKharid; }
            set { _PercentFromKharid = value; }
        }


        private bool _UsePhiKharid;
        public bool UsePhiKharid
        {
            get { return _UsePhiKharid; }
            set { _UsePhiKharid = value; }
        }





        private bool _LastPhiForoshProInvoice ;
        public bool LastPhiForoshProInvoice
        {
            get { return _LastPhiForoshProInvoice; }
            set { _LastPhiForoshProInvoice = value; }
        }



        /// <summary>
        /// Plain int with no bounds check; a fresh object reads 0 here until something assigns a
        /// value.
        /// </summary>
        private int _MenuProductWitdh ;
        public int MenuProductWitdh
        {
            get { return _MenuProductWitdh; }
            set { _MenuProductWitdh = value; }
        }

        /// <summary>
        /// Same as MenuProductWitdh: an unchecked int that is 0 when unset.
        /// </summary>
        private int _InvoiceRowHeight;
        public int InvoiceRowHeight
        {
            get { return _InvoiceRowHeight; }
            set { _InvoiceRowHeight = value; }
        }




        // ReSharper disable once InconsistentNaming
#pragma warning disable IDE1006 // Naming Styles
        private bool _Entered;
#pragma warning restore IDE1006 // Naming Styles
        public bool Entered
        {
            get { return _Entered; }
            set { _Entered = value; }
        }
        private bool _DontShowDescriptionCol;
        public bool DontShowDescriptionCol
        {
            get { return _DontShowDescriptionCol; }
            set { _DontShowDescriptionCol = value; }
        }

        private bool _PhiForoshInKharidInvoice;
        public bool PhiForoshInKharidInvoice
        {
            get { return _PhiForoshInKharidInvoice; }
            set { _PhiForoshInKharidInvoice = value; }
        }

        private bool _OtherSalePrice;
        public bool OtherSalePrice
        {
            get { return _OtherSalePrice; }
            set { _OtherSalePrice = value; }
        }

        private bool _ShowMaliatInvoice;
        public bool ShowMaliatInvoice
        {
            get { return _ShowMaliatInvoice; }
            set { _ShowMaliatInvoice = value; }
        }

        private bool _ShowAvarezInvoice;
        public bool ShowAvarezInvoice { 
            get { return _ShowAvarezInvoice; }
            set { _ShowAvarezInvoice = value; }
        }

        private bool _ShowEnghezaKharidInvoice;
        public bool ShowEnghezaKharidInvoice
        {
            get { return _ShowEnghezaKharidInvoice; }
            set { _ShowEnghezaKharidInvoice = value; }
        }


        private bool _ForiDiscountPercentShow;
        public bool ForiDiscountPercentShow
        {
            get { return _ForiDiscountPercentShow; }
            set { _ForiDiscountPercentShow = value; }
        }

        private bool _RenameFewInvoice;
        public bool RenameFewInvoice
        {
            get { return _RenameFewInvoice; }
            set { _RenameFewInvoice = value; }
        }


        /// <summary>
        /// The backing field may be null or empty until the getter runs once; after that it holds
        /// either the assigned text or the default.
        /// </summary>
        private string _FewInvoiceText;
        public string FewInvoiceText
        {
            get {
                // This is the only string getter in this class that treats null the same as empty.
                // Example: on a new object the field is null, so the first read stores the fixed
                // Persian caption and returns it; a string of spaces is neither null nor empty and
                // comes back unchanged.
                if (_FewInvoiceText == "" || _FewInvoiceText == null)
                {
                    _FewInvoiceText = "تعداد";
                }
                return _FewInvoiceText;
            }
            set { _FewInvoiceText = value; }
        }

        private string _MaliatKharidSarfaslCode;
        public string MaliatKharidSarfaslCode
        {
            get {
                // Only the exact empty string triggers the default; a field that was never
                // assigned is null, null is not equal to an empty string, so the getter returns
                // null.
                if (_MaliatKharidSarfaslCode == "")
                {
                    // Writing the default back means later reads skip the fallback until a setter
                    // stores an empty string again.
                    _MaliatKharidSarfaslCode = "1070002";
                }
                return _MaliatKharidSarfaslCode;
            }
            set { _MaliatKharidSarfaslCode = value; }
        }


        private string _AvarezKharidSarfaslCode;
        public string AvarezKharidSarfaslCode
        {
            get {
                // Same empty-only rule as MaliatKharidSarfaslCode: null passes through, and an
                // empty string becomes this fixed code.
                if (_AvarezKharidSarfaslCode == "")
                {
                    _AvarezKharidSarfaslCode = "1070001";
                }
                return _AvarezKharidSarfaslCode;
            }
            set { _AvarezKharidSarfaslCode = value; }
        }

        
        private string _MaliatForoshSarfaslCode;
        public string MaliatForoshSarfaslCode
        {
            get {
                // Same empty-only fallback; the default is written into the field on that read.
                if (_MaliatForoshSarfaslCode == "")
                {
                    _MaliatForoshSarfaslCode = "4030002";
                }
                return _MaliatForoshSarfaslCode;
            }
            set { _MaliatForoshSarfaslCode = value; }
        }


        private string _AvarezForoshSarfaslCode;
        public string AvarezForoshSarfaslCode
        {
            get {
                // An empty string becomes this fixed code and is kept in the field; null is
                // returned as is.
                if (_AvarezForoshSarfaslCode == "")
                {
                    _AvarezForoshSarfaslCode = "4030001";
                }
                return _AvarezForoshSarfaslCode;
            }
            set { _AvarezForoshSarfaslCode = value; }
        }

        private bool _ShowUOMAfterProductOk;
        public bool ShowUOMAfterProductOk
        {
            get { return _ShowUOMAfterProductOk; }
            set { _ShowUOMAfterProductOk = value; }
        }


        private bool _ShowVaznInInvoice ;
        public bool ShowVaznInInvoice
        {
            get { return _ShowVaznInInvoice; }
            set { _ShowVaznInInvoice = value; }
        }


        /// <summary>
        /// Stored apart from DefaultCustomerIdForTahator; setting this flag does not check that an
        /// id was chosen, and an unset id reads 0.
        /// </summary>
        private bool _IsDefaultCutomerForTahator;
        public bool IsDefaultCutomerForTahator
        {
            get { return _IsDefaultCutomerForTahator; }
            set { _IsDefaultCutomerForTahator = value; }
        }


        private int _DefaultCustomerIdForTahator;
        public int DefaultCustomerIdForTahator
        {
            get { return _DefaultCustomerIdForTahator; }
            set { _DefaultCustomerIdForTahator = value; }
        }


        /// <summary>
        /// An int rather than a bool, with no set of allowed values enforced here; it is 0 when
        /// unset.
        /// </summary>
        private int _InsEditInvoiceAfterTahator;
        public int InsEditInvoiceAfterTahator
        {
            get { return _InsEditInvoiceAfterTahator; }
            set { _InsEditInvoiceAfterTahator = value; }
        }


        /// <summary>
        /// Plain int with no range check; it is 0 when never assigned.
        /// </summary>
        private int _DefaultSearchColInvoiceList;
        public int DefaultSearchColInvoiceList
        {
            get { return _DefaultSearchColInvoiceList; }
            set { _DefaultSearchColInvoiceList = value; }
        }


        private bool _ShowMaliatAvarezInFori;
        public bool ShowMaliatAvarezInFori
        {
            get { return _ShowMaliatAvarezInFori; }
            set { _ShowMaliatAvarezInFori = value; }
        }


        private string _EshantionText;
        public string EshantionText
        {
            get {
                // Uses the same empty-only fallback as the code getters: an empty string becomes
                // the fixed Persian caption and is stored, while null is returned.
                if (_EshantionText == "")
                {
                    _EshantionText = "اشانتیون";
                }
                return _EshantionText;
            }
            set { _EshantionText = value; }
        }


        private bool _DontChangeDiscountSatriByChangeInvoiceCustomer;
        public bool DontChangeDiscountSatriByChangeInvoiceCustomer
        {
            get { return _DontChangeDiscountSatriByChangeInvoiceCustomer; }
            set { _DontChangeDiscountSatriByChangeInvoiceCustomer = value; }
        }




        private string _ToolCaptionValue;
        public string ToolCaptionValue
        {
            get {
                // Empty-only fallback; a null field reads as null, not as the default caption.
                if (_ToolCaptionValue == "")
                {
                    _ToolCaptionValue = "طول";
                }
                return _ToolCaptionValue;
            }
            set { _ToolCaptionValue = value; }
        }


        private string _ArzCaptionValue;
        public string ArzCaptionValue
        {
            get {
                // Same rule as ToolCaptionValue, with its own fixed caption.
                if (_ArzCaptionValue == "")
                {
                    _ArzCaptionValue = "عرض";
                }
                return _ArzCaptionValue;
            }
            set { _ArzCaptionValue = value; }
        }

        private bool _ShowFewBox;
        public bool ShowFewBox
        {
            get { return _ShowFewBox; }
            set { _ShowFewBox = value; }
        }


        /// <summary>
        /// ShowFewBox and this title are independent; the title getter applies its default whether
        /// or not the flag is set.
        /// </summary>
        private string _FewBoxTitle;
        public string FewBoxTitle
        {
            get {
                // Only an empty string is replaced and stored; null stays null.
                if (_FewBoxTitle == "")
                {
                    _FewBoxTitle = "تعداد جعبه";
                }
                return _FewBoxTitle;
            }
            set { _FewBoxTitle = value; }
        }

    }
}
