/*
 * Describes one barcode label layout: report name, barcode type and size, the grid of labels on a
 * sheet (columns, rows, margins, gaps), label size and border, printer and paper names. It also
 * keeps a list of item rows, each placing one printed field on the label. The constructor fills
 * every value with a default layout of 14 item rows, so a new instance is usable without loading
 * anything. The item list is created lazily on first read, and the constructor's Add calls go
 * through that getter. No member checks ranges or relations between values.
 */
using System.Collections.Generic;

namespace Telbelor.Model.Data
{
    public class BarcodeSettingDATA
    {
        /// <summary>
        /// Backing fields for the properties below; _LableWitdh backs the property LableWidth, so
        /// the field and property spellings differ.
        /// </summary>
        private int _BarcodeSettingId;
        private string _ReportName;
        private IList<BarcodeSettingItemsDATA> _theBarcodeSettingItems;
        private int _BarcodeType;
        private int _BarcodeSize;
        private int _FewCol;
        private int _FewRow;
        private int _TopMargin;
        private int _RightMargin;
        private int _BottomMargin;
        private int _LeftMargin;
        private int _LableWitdh;
        private int _LableHeight;
        private int _HorGap;
        private int _VerGap;
        private string _TopLableText;
        private bool _LableBorder;
        private string _UnitPrice;
        private string _PrinterName;
        private string _PaperName;
        /// <summary>
        /// BarcodeSettingId is not set by the constructor and stays 0 for a new instance.
        /// </summary>
        public int BarcodeSettingId
        {
            get { return _BarcodeSettingId; }
            set { _BarcodeSettingId = value; }
        }
        public string ReportName
        {
            get { return _ReportName; }
            set { _ReportName = value; }
        }

        /// <summary>
        /// Returns the stored list and creates an empty one on first read. Assigning null resets
        /// it, so the next read makes a new empty list.
        /// </summary>
        public IList<BarcodeSettingItemsDATA> TheBarcodeSettingItems
        {
            get
            {
                if (_theBarcodeSettingItems == null)
                {
                    // Assigns through the property setter, which stores into
                    // _theBarcodeSettingItems, so the return below sees the new list.
                    TheBarcodeSettingItems = new List<BarcodeSettingItemsDATA>();
                }
                return _theBarcodeSettingItems;
            }
            set
            {
                _theBarcodeSettingItems = value;

            }
        }
        public int BarcodeType
        {
            get { return _BarcodeType; }
            set { _BarcodeType = value; }
        }
        public int BarcodeSize
        {
            get { return _BarcodeSize; }
            set { _BarcodeSize = value; }
        }
        public int FewCol
        {
            get { return _FewCol; }
            set { _FewCol = value; }
        }
        public int FewRow
        {
            get { return _FewRow; }
            set { _FewRow = value; }
        }
        public int TopMargin
        {
            get { return _TopMargin; }
            set { _TopMargin = value; }
        }
        public int RightMargin
        {
            get { return _RightMargin; }
            set { _RightMargin = value; }
        }
        public int BottomMargin
        {
            get { return _BottomMargin; }
            set { _BottomMargin = value; }
        }
        public int LeftMargin
        {
            get { return _LeftMargin; }
            set { _LeftMargin = value; }
        }
        public int LableWidth
        {
            get { return _LableWitdh; }
            set { _LableWitdh = value; }
        }
        public int LableHeight
        {
            get { return _LableHeight; }
            set { _LableHeight = value; }
        }
        public int HorGap
        {
            get { return _HorGap; }
            set { _HorGap = value; }
        }
        public int VerGap
        {
            get { return _VerGap; }
            set { _VerGap = value; }
        }
        public string TopLableText
        {
            get { return _TopLableText; }
            set { _TopLableText = value; }
        }
        public bool LableBorder
        {
            get { return _LableBorder; }
            set { _LableBorder = value; }
        }
        public string UnitPrice
        {
            get { return _UnitPrice; }
            set { _UnitPrice = value; }
        }
        /// <summary>
        /// PrinterName and PaperName are not set by the constructor, so they start as null.
        /// </summary>
        public string PrinterName
        {
            get { return _PrinterName; }
            set { _PrinterName = value; }
        }
        public string PaperName
        {
            get { return _PaperName; }
            set { _PaperName = value; }
        }

        /// <summary>
        /// Entered is not set by the constructor and starts false; nothing in this class changes
        /// it.
        /// </summary>
        private bool _Entered;
        public bool Entered { get { return _Entered; } set { _Entered = value; } }

        /// <summary>
        /// Every new instance gets these values and 14 items, including an instance that a loader
        /// will fill afterwards. Adding items to a new instance therefore appends after the
        /// defaults, while assigning a new list replaces them.
        /// </summary>
        public BarcodeSettingDATA()
        {
            // Default sheet: 3 labels per row in 1 row, each 30 wide and 20 high, 2 apart
            // horizontally and 0 vertically. The left and right margins are 5 and the top and
            // bottom margins are 0. This class fixes no unit for these numbers.
            BarcodeSize = 11;
            BarcodeType = 1;
            BottomMargin = 0;
            FewCol = 3;
            FewRow = 1;
            HorGap = 2;
            LableBorder = true;
            LableHeight = 20;
            LableWidth = 30;
            LeftMargin = 5;
            ReportName = "پیش فرض";
            RightMargin = 5;
            TopLableText = "نام فروشگاه";
            TopMargin = 0;
            UnitPrice = "ریال";
            VerGap = 0;

            // Item rows are added with Radif 0 to 13 in order, so for the defaults the list index
            // equals Radif. One variable is reused, and each block assigns a new object before
            // setting its fields, so rows already added are not changed.
            BarcodeSettingItemsDATA aBarcodeSettingItemsData = new BarcodeSettingItemsDATA();
            aBarcodeSettingItemsData.Radif = 0;
            // Rows 0 to 5 have Namayesh true and rows 6 to 13 have it false; all rows use
            // GhalamSize 10 and GhalamStyle "Bold".
            aBarcodeSettingItemsData.Namayesh = true;
            aBarcodeSettingItemsData.JahateNamayesh = 1;
            aBarcodeSettingItemsData.GhalamName = "B Tehran";
            aBarcodeSettingItemsData.GhalamSize = 10;
            aBarcodeSettingItemsData.GhalamStyle = "Bold";
            // Row 0 spans FromLeft 0 with Witdh 30 at FromTop 0 and Height 5, covering the full 30
            // wide label across its top 5.
            aBarcodeSettingItemsData.FromLeft = 0;
            aBarcodeSettingItemsData.FromTop = 0;
            aBarcodeSettingItemsData.Witdh = 30;
            aBarcodeSettingItemsData.Height = 5;
            TheBarcodeSettingItems.Add(aBarcodeSettingItemsData);

            aBarcodeSettingItemsData = new BarcodeSettingItemsDATA();
            aBarcodeSettingItemsData.Radif = 1;
            aBarcodeSettingItemsData.Namayesh = true;
            aBarcodeSettingItemsData.JahateNamayesh = 1;
            aBarcodeSettingItemsData.GhalamName = "B Nazanin";
            aBarcodeSettingItemsData.GhalamSize = 10;
            aBarcodeSettingItemsData.GhalamStyle = "Bold";
            aBarcodeSettingItemsData.FromLeft = 0;
            // Row 1 starts at FromTop 9 with Height 5, so its bottom is 14, which is where rows 3
            // and 4 begin.
            aBarcodeSettingItemsData.FromTop = 9;
            aBarcodeSettingItemsData.Witdh = 30;
            aBarcodeSettingItemsData.Height = 5;
            TheBarcodeSettingItems.Add(aBarcodeSettingItemsData);

            aBarcodeSettingItemsData = new BarcodeSettingItemsDATA();
            aBarcodeSettingItemsData.Radif = 2;
            aBarcodeSettingItemsData.Namayesh = true;
            aBarcodeSettingItemsData.JahateNamayesh = 0;
            aBarcodeSettingItemsData.GhalamName = "B Tehran";
            aBarcodeSettingItemsData.GhalamSize = 10;
            aBarcodeSettingItemsData.GhalamStyle = "Bold";
            aBarcodeSettingItemsData.FromLeft = 0;
            // Row 2 has JahateNamayesh 0 and Height 6 and runs from FromTop 11 to 17; it is the
            // only row among 0 to 5 taller than 5.
            aBarcodeSettingItemsData.FromTop = 11;
            aBarcodeSettingItemsData.Witdh = 30;
            aBarcodeSettingItemsData.Height = 6;
            TheBarcodeSettingItems.Add(aBarcodeSettingItemsData);

            aBarcodeSettingItemsData = new BarcodeSettingItemsDATA();
            aBarcodeSettingItemsData.Radif = 3;
            aBarcodeSettingItemsData.Namayesh = true;
            aBarcodeSettingItemsData.JahateNamayesh = 2;
            aBarcodeSettingItemsData.GhalamName = "B Nazanin";
            aBarcodeSettingItemsData.GhalamSize = 10;
            aBarcodeSettingItemsData.GhalamStyle = "Bold";
            // Row 3 starts at FromLeft 10 with Witdh 20, so it ends at 30. It shares FromTop 14
            // with row 4, and the two sit side by side without horizontal overlap.
            aBarcodeSettingItemsData.FromLeft = 10;
            aBarcodeSettingItemsData.FromTop = 14;
            aBarcodeSettingItemsData.Witdh = 20;
            aBarcodeSettingItemsData.Height = 5;
            TheBarcodeSettingItems.Add(aBarcodeSettingItemsData);

            aBarcodeSettingItemsData = new BarcodeSettingItemsDATA();
            aBarcodeSettingItemsData.Radif = 4;
            aBarcodeSettingItemsData.Namayesh = true;
            aBarcodeSettingItemsData.JahateNamayesh = 0;
            aBarcodeSettingItemsData.GhalamName = "B Tehran";
            aBarcodeSettingItemsData.GhalamSize = 10;
            aBarcodeSettingItemsData.GhalamStyle = "Bold";
            aBarcodeSettingItemsData.FromLeft = 0;
            // Row 4 ends at FromLeft 10 (0 + 10), exactly where row 3 starts. Both reach FromTop
            // 14 + Height 5 = 19, inside LableHeight 20.
            aBarcodeSettingItemsData.FromTop = 14;
            aBarcodeSettingItemsData.Witdh = 10;
            aBarcodeSettingItemsData.Height = 5;
            TheBarcodeSettingItems.Add(aBarcodeSettingItemsData);

            aBarcodeSettingItemsData = new BarcodeSettingItemsDATA();
            aBarcodeSettingItemsData.Radif = 5;
            aBarcodeSettingItemsData.Namayesh = true;
            aBarcodeSettingItemsData.JahateNamayesh = 1;
            aBarcodeSettingItemsData.GhalamName = "B Tehran";
            aBarcodeSettingItemsData.GhalamSize = 10;
            aBarcodeSettingItemsData.GhalamStyle = "Bold";
            aBarcodeSettingItemsData.FromLeft = 0;
            // Row 5 lies between row 0 and row 1: it runs from FromTop 5 to 10 (5 + 5) across the
            // full width 30.
            aBarcodeSettingItemsData.FromTop = 5;
            aBarcodeSettingItemsData.Witdh = 30;
            aBarcodeSettingItemsData.Height = 5;
            TheBarcodeSettingItems.Add(aBarcodeSettingItemsData);

            aBarcodeSettingItemsData = new BarcodeSettingItemsDATA();
            aBarcodeSettingItemsData.Radif = 6;
            // From row 6 on, every row has Namayesh false, and most use the "Tahoma" GhalamName,
            // yet each still carries a full position and size.
            aBarcodeSettingItemsData.Namayesh = false;
            aBarcodeSettingItemsData.JahateNamayesh = 0;
            aBarcodeSettingItemsData.GhalamName = "Tahoma";
            aBarcodeSettingItemsData.GhalamSize = 10;
            aBarcodeSettingItemsData.GhalamStyle = "Bold";
            aBarcodeSettingItemsData.FromLeft = 0;
            aBarcodeSettingItemsData.FromTop = 14;
            aBarcodeSettingItemsData.Witdh = 30;
            aBarcodeSettingItemsData.Height = 5;
            TheBarcodeSettingItems.Add(aBarcodeSettingItemsData);

            aBarcodeSettingItemsData = new BarcodeSettingItemsDATA();
            aBarcodeSettingItemsData.Radif = 7;
            aBarcodeSettingItemsData.Namayesh = false;
            aBarcodeSettingItemsData.JahateNamayesh = 0;
            aBarcodeSettingItemsData.GhalamName = "Tahoma";
            aBarcodeSettingItemsData.GhalamSize = 10;
            aBarcodeSettingItemsData.GhalamStyle = "Bold";
            aBarcodeSettingItemsData.FromLeft = 10;
            // Row 7 has the same FromLeft 10, FromTop 14, Witdh 20 and Height 5 as row 3, but
            // differs in JahateNamayesh and GhalamName.
            aBarcodeSettingItemsData.FromTop = 14;
            aBarcodeSettingItemsData.Witdh = 20;
            aBarcodeSettingItemsData.Height = 5;
            TheBarcodeSettingItems.Add(aBarcodeSettingItemsData);

            aBarcodeSettingItemsData = new BarcodeSettingItemsDATA();
            aBarcodeSettingItemsData.Radif = 8;
            aBarcodeSettingItemsData.Namayesh = false;
            aBarcodeSettingItemsData.JahateNamayesh = 0;
            aBarcodeSettingItemsData.GhalamName = "Tahoma";
            aBarcodeSettingItemsData.GhalamSize = 10;
            aBarcodeSettingItemsData.GhalamStyle = "Bold";
            // Rows 8 and 9 are identical in every field except Radif.
            aBarcodeSettingItemsData.FromLeft = 0;
            aBarcodeSettingItemsData.FromTop = 11;
            aBarcodeSettingItemsData.Witdh = 30;
            aBarcodeSettingItemsData.Height = 6;
            TheBarcodeSettingItems.Add(aBarcodeSettingItemsData);

            aBarcodeSettingItemsData = new BarcodeSettingItemsDATA();
            aBarcodeSettingItemsData.Radif = 9;
            aBarcodeSettingItemsData.Namayesh = false;
            aBarcodeSettingItemsData.JahateNamayesh = 0;
            aBarcodeSettingItemsData.GhalamName = "Tahoma";
            aBarcodeSettingItemsData.GhalamSize = 10;
            aBarcodeSettingItemsData.GhalamStyle = "Bold";
            aBarcodeSettingItemsData.FromLeft = 0;
            aBarcodeSettingItemsData.FromTop = 11;
            aBarcodeSettingItemsData.Witdh = 30;
            aBarcodeSettingItemsData.Height = 6;
            TheBarcodeSettingItems.Add(aBarcodeSettingItemsData);

            aBarcodeSettingItemsData = new BarcodeSettingItemsDATA();
            aBarcodeSettingItemsData.Radif = 10;
            aBarcodeSettingItemsData.Namayesh = false;
            aBarcodeSettingItemsData.JahateNamayesh = 0;
            aBarcodeSettingItemsData.GhalamName = "Tahoma";
            aBarcodeSettingItemsData.GhalamSize = 10;
            aBarcodeSettingItemsData.GhalamStyle = "Bold";
            aBarcodeSettingItemsData.FromLeft = 0;
            aBarcodeSettingItemsData.FromTop = 9;
            aBarcodeSettingItemsData.Witdh = 30;
            aBarcodeSettingItemsData.Height = 6;
            TheBarcodeSettingItems.Add(aBarcodeSettingItemsData);

            aBarcodeSettingItemsData = new BarcodeSettingItemsDATA();
            aBarcodeSettingItemsData.Radif = 11;
            aBarcodeSettingItemsData.Namayesh = false;
            // Row 11 is the only row from 6 on with JahateNamayesh 2 and GhalamName "B Nazanin",
            // the same pair that row 3 uses.
            aBarcodeSettingItemsData.JahateNamayesh = 2;
            aBarcodeSettingItemsData.GhalamName = "B Nazanin";
            aBarcodeSettingItemsData.GhalamSize = 10;
            aBarcodeSettingItemsData.GhalamStyle = "Bold";
            aBarcodeSettingItemsData.FromLeft = 20;
            aBarcodeSettingItemsData.FromTop = 14;
            aBarcodeSettingItemsData.Witdh = 20;
            aBarcodeSettingItemsData.Height = 5;
            TheBarcodeSettingItems.Add(aBarcodeSettingItemsData);

            aBarcodeSettingItemsData = new BarcodeSettingItemsDATA();
            aBarcodeSettingItemsData.Radif = 12;
            aBarcodeSettingItemsData.Namayesh = false;
            aBarcodeSettingItemsData.JahateNamayesh = 0;
            aBarcodeSettingItemsData.GhalamName = "Tahoma";
            aBarcodeSettingItemsData.GhalamSize = 10;
            aBarcodeSettingItemsData.GhalamStyle = "Bold";
            aBarcodeSettingItemsData.FromLeft = 0;
            aBarcodeSettingItemsData.FromTop = 14;
            aBarcodeSettingItemsData.Witdh = 30;
            aBarcodeSettingItemsData.Height = 6;
            TheBarcodeSettingItems.Add(aBarcodeSettingItemsData);

            aBarcodeSettingItemsData = new BarcodeSettingItemsDATA();
            aBarcodeSettingItemsData.Radif = 13;
            aBarcodeSettingItemsData.Namayesh = false;
            aBarcodeSettingItemsData.JahateNamayesh = 0;
            aBarcodeSettingItemsData.GhalamName = "Tahoma";
            aBarcodeSettingItemsData.GhalamSize = 10;
            aBarcodeSettingItemsData.GhalamStyle = "Bold";
            aBarcodeSettingItemsData.FromLeft = 0;
            aBarcodeSettingItemsData.FromTop = 12;
            aBarcodeSettingItemsData.Witdh = 30;
            // Row 13 has the smallest Height, 3, at FromTop 12.
            aBarcodeSettingItemsData.Height = 3;
            TheBarcodeSettingItems.Add(aBarcodeSettingItemsData);
        }
    }
}
