/*
 * Keeps a flat set of settings named for report printing: on/off flags, text values, sizes and
 * margins, RGB color parts, font settings, one char and two lists of DTO rows. Each public
 * property reads and writes its own private backing field, with no validation or side effects, so
 * callers can fill the object and read it back in any order. Only the two list properties,
 * Cust_Print and Cust_PrintSort, add logic: their getters create an empty list on first read, so
 * they never hand back null.
 */
using System.Collections.Generic;
using Telbelor.Model.PrintDTO;

namespace Telbelor.Model.PrintDATA
{
    /// <summary>
    /// No constructor is declared, so a new instance starts with every flag false, every number
    /// zero, every string null, FacType as '\0', and both list fields null until their getters run.
    /// </summary>
    public class AdvancedPrintDATA
    {
        /// <summary>
        /// Backing fields; each one is read and written only through its matching property below,
        /// so changing a property's type means changing its field too.
        /// </summary>
        private bool _Zamimeh;
        private bool _ShowUser;
        private bool _ShowTanzimkonandeh;
        private bool _RoozNoMovaghat;
        private bool _RoozBaHesabKol;
        private bool _RoozBaSharh;
        private bool _ShowSanadId;
        private bool _InvoiceDescription;
        private bool _SharhBaTozihat;
        private bool _ProgramSharh;
        private bool _ShowKolInOneRow;
        private bool _NoShowBedBes;
        private bool _ManghoolZero;
        /// <summary>
        /// Text settings are stored exactly as given; nothing here trims, parses or checks them, so
        /// ReportDate and the CustPrint strings reach readers as written, null included.
        /// </summary>
        private string _SarfaslName;
        private string _SarfaslCode;
        private string _ReportDate;
        private int _ReportColTitleHeight;
        private string _MyPrinter;
        private string _PaperName;
        /// <summary>
        /// These two stay null until the first get of Cust_Print or Cust_PrintSort, or until a
        /// setter stores a list.
        /// </summary>
        private IList<AdvancedTablePrintDTO> _Cust_Print;
        private IList<AdvancedPrintSortDTO> _Cust_PrintSort;
        private string _CustPrintWhere;
        private string _CustPrintSortStr;
        private string _CustPrintColor;
        private int _ReportTitle_Height;
        private int _ReportRow_Height;
        private int _PageWitdh;
        private int _PageHeight;
        private int _UpMargin;
        private int _RigthMargin;
        private int _BottomMargin;
        private bool _IsLandScape;
        private bool _HorizentalLine;
        private bool _VerticalLine;
        private bool _DirectToPrint;
        private string _TozihateTitr;
        private int _ConditionIsForBackOrForeColor;
        private bool _ConditionValue;
        /// <summary>
        /// Color parts are plain ints with no range check; a writer storing 300 or -1 reads back
        /// 300 or -1.
        /// </summary>
        private int _BackColor_Red;
        private int _BackColor_Green;
        private int _BackColor_Blue;
        private int _ForeColor_Red;
        private int _ForeColor_Green ;
        private int _ForeColor_Blue;
        private string _TozihateTitrFontName;
        private int _TozihateTitrFontSize;
        private string _TozihateTitrFontStyle;
        private int _TozihateTitrColorCode;
        private string _TitrFontName;
        private int _TitrFontSize;
        private string _TitrFontStyle;
        private int _TitrColorCode;
        private int _TitrBackColor;
        /// <summary>
        /// Reads as '\0' until a writer sets it.
        /// </summary>
        private char _FacType;
        private bool _NewPage;
        private bool _MandehHesab;
        private bool _ShowMergeNumber;

        public bool Zamimeh { get => _Zamimeh; set => _Zamimeh = value; }
        public bool ShowUser { get => _ShowUser; set => _ShowUser = value; }
        public bool ShowTanzimkonandeh { get => _ShowTanzimkonandeh; set => _ShowTanzimkonandeh = value; }
        public bool RoozNoMovaghat { get => _RoozNoMovaghat; set => _RoozNoMovaghat = value; }
        public bool RoozBaHesabKol { get => _RoozBaHesabKol; set => _RoozBaHesabKol = value; }
        public bool RoozBaSharh { get => _RoozBaSharh; set => _RoozBaSharh = value; }
        public bool ShowSanadId { get => _ShowSanadId; set => _ShowSanadId = value; }
        public bool InvoiceDescription { get => _InvoiceDescription; set => _InvoiceDescription = value; }
        public bool SharhBaTozihat { get => _SharhBaTozihat; set => _SharhBaTozihat = value; }
        public bool ProgramSharh { get => _ProgramSharh; set => _ProgramSharh = value; }
        public bool ShowKolInOneRow { get => _ShowKolInOneRow; set => _ShowKolInOneRow = value; }
        public bool NoShowBedBes { get => _NoShowBedBes; set => _NoShowBedBes = value; }
        public bool ManghoolZero { get => _ManghoolZero; set => _ManghoolZero = value; }
        public string SarfaslName { get => _SarfaslName; set => _SarfaslName = value; }
        public string SarfaslCode { get => _SarfaslCode; set => _SarfaslCode = value; }
        public int ReportColTitleHeight { get => _ReportColTitleHeight; set => _ReportColTitleHeight = value; }
        public string MyPrinter { get => _MyPrinter; set => _MyPrinter = value; }
        public string PaperName { get => _PaperName; set => _PaperName = value; }
        public string ReportDate { get => _ReportDate; set => _ReportDate = value; }
        public string CustPrintWhere { get => _CustPrintWhere; set => _CustPrintWhere = value; }
        public string CustPrintSortStr { get => _CustPrintSortStr; set => _CustPrintSortStr = value; }
        public string CustPrintColor { get => _CustPrintColor; set => _CustPrintColor = value; }

        /// <summary>
        /// Kept as an int and a bool exactly as written; this class gives no meaning to their
        /// values and does not tie them to the color parts below.
        /// </summary>
        public int ConditionIsForBackOrForeColor { get => _ConditionIsForBackOrForeColor; set => _ConditionIsForBackOrForeColor = value; }
        public bool ConditionValue { get => _ConditionValue; set => _ConditionValue = value; }
        public int BackColor_Red { get => _BackColor_Red; set => _BackColor_Red = value; }
        public int BackColor_Green { get => _BackColor_Green; set => _BackColor_Green = value; }
        public int BackColor_Blue { get => _BackColor_Blue; set => _BackColor_Blue = value; }
        public int ForeColor_Red { get => _ForeColor_Red; set => _ForeColor_Red = value; }
        public int ForeColor_Green { get => _ForeColor_Green; set => _ForeColor_Green = value; }
        public int ForeColor_Blue { get => _ForeColor_Blue; set => _ForeColor_Blue = value; }

        public string TozihateTitr { get => _TozihateTitr; set => _TozihateTitr = value; }
        public string TozihateTitrFontName { get => _TozihateTitrFontName; set => _TozihateTitrFontName = value; }
        public int TozihateTitrFontSize { get => _TozihateTitrFontSize; set => _TozihateTitrFontSize = value; }
        public string TozihateTitrFontStyle { get => _TozihateTitrFontStyle; set => _TozihateTitrFontStyle = value; }
        public int TozihateTitrColorCode { get => _TozihateTitrColorCode; set => _TozihateTitrColorCode = value; }
        public string TitrFontName { get => _TitrFontName; set => _TitrFontName = value; }
        public int TitrFontSize { get => _TitrFontSize; set => _TitrFontSize = value; }
        public string TitrFontStyle { get => _TitrFontStyle; set => _TitrFontStyle = value; }
        public int TitrColorCode { get => _TitrColorCode; set => _TitrColorCode = value; }
        public int TitrBackColor { get => _TitrBackColor; set => _TitrBackColor = value; }
        /// <summary>
        /// The getter returns the stored list reference, so items added through it are seen by
        /// later reads; a list passed to the setter is kept by reference, so changes the caller
        /// later makes to that list show up here too.
        /// </summary>
        public IList<AdvancedTablePrintDTO> Cust_Print
        {
            get
            {
                // Lazy creation on first read: a fresh object yields an empty list, not null, so
                // callers can Add or enumerate without a null check.
                if (_Cust_Print==null)
                {
                    _Cust_Print=new List<AdvancedTablePrintDTO>();
                }
                return _Cust_Print;
            }
            // Storing null is allowed; the next get replaces it with a new empty list.
            set => _Cust_Print = value;
        }

        /// <summary>
        /// Works like Cust_Print, for the sort entries; the two lists are separate, and nothing
        /// here keeps them in step with each other or with CustPrintSortStr.
        /// </summary>
        public IList<AdvancedPrintSortDTO> Cust_PrintSort
        {
            get
            {
                // Example: on a new object the first get creates a List with Count 0 and stores
                // it, and a second get returns that same instance rather than a new one.
                if (_Cust_PrintSort==null)
                {
                    _Cust_PrintSort=new List<AdvancedPrintSortDTO>();
                }
                return _Cust_PrintSort;
            }
            // As with Cust_Print, setting null here only lasts until the next get, which then
            // creates a fresh empty list.
            set => _Cust_PrintSort = value;
        }


        /// <summary>
        /// Heights, page size and margins are stored as raw ints with no unit conversion or bounds;
        /// setting IsLandScape does not swap PageWitdh and PageHeight here.
        /// </summary>
        public int ReportTitle_Height { get => _ReportTitle_Height; set => _ReportTitle_Height = value; }
        public int ReportRow_Height { get => _ReportRow_Height; set => _ReportRow_Height = value; }
        public int PageWitdh { get => _PageWitdh; set => _PageWitdh = value; }
        public int PageHeight { get => _PageHeight; set => _PageHeight = value; }
        public int UpMargin { get => _UpMargin; set => _UpMargin = value; }
        public int RigthMargin { get => _RigthMargin; set => _RigthMargin = value; }
        public int BottomMargin { get => _BottomMargin; set => _BottomMargin = value; }
        public bool IsLandScape { get => _IsLandScape; set => _IsLandScape = value; }
        public bool HorizentalLine { get => _HorizentalLine; set => _HorizentalLine = value; }
        public bool VerticalLine { get => _VerticalLine; set => _VerticalLine = value; }
        public bool DirectToPrint { get => _DirectToPrint; set => _DirectToPrint = value; }
        public char FacType { get => _FacType; set => _FacType = value; }
        public bool NewPage { get => _NewPage; set => _NewPage = value; }
        public bool MandehHesab { get => _MandehHesab; set => _MandehHesab = value; }
        public bool ShowMergeNumber { get => _ShowMergeNumber; set => _ShowMergeNumber = value; }

    }
}
