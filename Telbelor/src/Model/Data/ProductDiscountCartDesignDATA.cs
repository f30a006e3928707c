/*
 * Describes a layout: ReportName, four margins, Text1 to Text4, Landscape, BackWidth and
 * BackHeight, a FewRow by FewCol grid with HorizontalGap and VerticalGap, Chideman, ShowBox and an
 * ordered list of ProductDiscountCartDesignItemsDATA entries. The constructor fills the layout
 * with defaults, including eleven items numbered Radif 0 to 10, so a new instance works without
 * loading anything. FewRow and FewCol never return 0, because a zero field becomes 1 on read. A
 * loaded design can overwrite any of these values through the setters.
 */
using System.Collections.Generic;

namespace Telbelor.Model.Data
{
   public class ProductDiscountCartDesignDATA
    {
        private int _ProductDiscountCartDesignId;
        public int ProductDiscountCartDesignId
        {
            get { return _ProductDiscountCartDesignId; }
            set { _ProductDiscountCartDesignId = value; }
        }
        private string _ReportName;
        public string ReportName
        {
            get { return _ReportName; }
            set { _ReportName = value; }
        }


        private int _TopMargin;
        public int TopMargin
        {
            get { return _TopMargin; }
            set { _TopMargin = value; }
        }
        private int _RightMargin;
        public int RightMargin
        {
            get { return _RightMargin; }
            set { _RightMargin = value; }
        }
        private int _BottomMargin;
        public int BottomMargin
        {
            get { return _BottomMargin; }
            set { _BottomMargin = value; }
        }
        private int _LeftMargin;
        public int LeftMargin
        {
            get { return _LeftMargin; }
            set { _LeftMargin = value; }
        }
        private string _Text1;
        public string Text1
        {
            get { return _Text1; }
            set { _Text1 = value; }
        }
        private string _Text2;
        public string Text2
        {
            get { return _Text2; }
            set { _Text2 = value; }
        }
        private string _Text3;
        public string Text3
        {
            get { return _Text3; }
            set { _Text3 = value; }
        }
        private string _Text4;
        public string Text4
        {
            get { return _Text4; }
            set { _Text4 = value; }
        }
        private bool _Landscape;
        public bool Landscape
        {
            get { return _Landscape; }
            set { _Landscape = value; }
        }
        /// <summary>
        /// The list is created on first read, and the constructor depends on this: it calls Add
        /// through this getter before anything assigns a list.
        /// </summary>
        private IList<ProductDiscountCartDesignItemsDATA> _theProductDiscountCartDesignItems;
        public IList<ProductDiscountCartDesignItemsDATA> TheProductDiscountCartDesignItems
        {
            get
            {
                if (_theProductDiscountCartDesignItems == null)
                {
                    _theProductDiscountCartDesignItems = new List<ProductDiscountCartDesignItemsDATA>();
                }
                return _theProductDiscountCartDesignItems;
            }
            set { _theProductDiscountCartDesignItems = value; }
        }

        /// <summary>
        /// Sets the defaults: 0 top and bottom margins, 5 left and right, ReportName and Text1 to
        /// Text4 set to fixed strings, Chideman 0, BackWidth 750 by BackHeight 290, Landscape
        /// false, and the eleven default items. FewRow, FewCol, the gaps and ShowBox are not set,
        /// so they hold 0 or false, though FewRow and FewCol still read as 1.
        /// </summary>
        public ProductDiscountCartDesignDATA()
        {
            BottomMargin = 0;
            LeftMargin = 5;
            ReportName = "پیش فرض";
            RightMargin = 5;
            TopMargin = 0;
            Chideman = 0;
            BackWidth = 750;
            BackHeight = 290;
            // Each item is built on a fresh object before Add. Reusing ttm without new would add
            // the same reference eleven times, and every entry would show the last values set.
            ProductDiscountCartDesignItemsDATA ttm = new ProductDiscountCartDesignItemsDATA();
            // Radif 0 is the largest item: GhalamSize 90 in a 115 by 30 box at FromLeft 400,
            // FromTop 18. Radif 1 and 2 follow at GhalamSize 48.
            ttm.Radif = 0; ttm.Namayesh = true;ttm.JahateNamayesh = 1; ttm.GhalamName = "B Nazanin"; ttm.GhalamSize = 90;ttm.GhalamStyle ="Bold"; ttm.FromLeft = 400; ttm.FromTop = 18;ttm.Witdh=115;ttm.Height=30;
            TheProductDiscountCartDesignItems.Add(ttm);
            ttm = new ProductDiscountCartDesignItemsDATA();
            ttm.Radif = 1; ttm.Namayesh = true; ttm.JahateNamayesh = 1; ttm.GhalamName = "B Nazanin"; ttm.GhalamSize = 48; ttm.GhalamStyle = "Bold";ttm.FromLeft = 353; ttm.FromTop = 54;ttm.Witdh=191;ttm.Height=29;
            TheProductDiscountCartDesignItems.Add(ttm);
            ttm = new ProductDiscountCartDesignItemsDATA();
            ttm.Radif = 2; ttm.Namayesh = true; ttm.JahateNamayesh = 1; ttm.GhalamName = "B Nazanin"; ttm.GhalamSize = 48; ttm.GhalamStyle = "Bold"; ttm.FromLeft = 48; ttm.FromTop = 87;ttm.Witdh=179;ttm.Height=26;
            TheProductDiscountCartDesignItems.Add(ttm);
            ttm = new ProductDiscountCartDesignItemsDATA();
            ttm.Radif = 3; ttm.Namayesh = true; ttm.JahateNamayesh = 1; ttm.GhalamName = "Tahoma"; ttm.GhalamSize = 14; ttm.GhalamStyle = "Bold"; ttm.FromLeft = 109; ttm.FromTop =155;ttm.Witdh=378;ttm.Height=26;
            TheProductDiscountCartDesignItems.Add(ttm);
            ttm = new ProductDiscountCartDesignItemsDATA();
            // Items with Namayesh false (Radif 4 here, and Radif 6 to 10 below) still get full
            // settings, so setting Namayesh to true later gives them usable values.
            ttm.Radif = 4; ttm.Namayesh = false; ttm.JahateNamayesh = 1; ttm.GhalamName = "Tahoma"; ttm.GhalamSize = 10; ttm.GhalamStyle = "Bold";ttm.FromLeft = 403; ttm.FromTop = 192;ttm.Witdh=102;ttm.Height=26;
            TheProductDiscountCartDesignItems.Add(ttm);
            ttm = new ProductDiscountCartDesignItemsDATA();
            ttm.Radif = 5; ttm.Namayesh = true; ttm.JahateNamayesh = 1; ttm.GhalamName = "Tahoma"; ttm.GhalamSize = 18; ttm.GhalamStyle = "Bold";ttm.FromLeft = 385; ttm.FromTop = 245;ttm.Witdh=164;ttm.Height=26;   
            TheProductDiscountCartDesignItems.Add(ttm);
            ttm = new ProductDiscountCartDesignItemsDATA();
            ttm.Radif = 6; ttm.Namayesh = false; ttm.JahateNamayesh = 1; ttm.GhalamName = "Tahoma"; ttm.GhalamSize = 10; ttm.GhalamStyle = "Bold";ttm.FromLeft = 201; ttm.FromTop = 252;ttm.Witdh=157;ttm.Height=26;
            TheProductDiscountCartDesignItems.Add(ttm);
            ttm = new ProductDiscountCartDesignItemsDATA();
            // Radif 7 to 10 share FromLeft 30, FromTop 238 and a 125 by 33 box, so turning on
            // several of them at once stacks them in one spot until they are moved. Radif 9
            // differs only in its GhalamName and its Regular GhalamStyle.
            ttm.Radif = 7; ttm.Namayesh = false; ttm.JahateNamayesh = 1; ttm.GhalamName = "Tahoma"; ttm.GhalamSize = 10; ttm.GhalamStyle = "Bold"; ttm.FromLeft = 30; ttm.FromTop = 238; ttm.Witdh = 125; ttm.Height = 33;
            TheProductDiscountCartDesignItems.Add(ttm);
            ttm = new ProductDiscountCartDesignItemsDATA();
            ttm.Radif = 8; ttm.Namayesh = false; ttm.JahateNamayesh = 1; ttm.GhalamName = "Tahoma"; ttm.GhalamSize = 10; ttm.GhalamStyle = "Bold"; ttm.FromLeft = 30; ttm.FromTop = 238; ttm.Witdh = 125; ttm.Height = 33;
            TheProductDiscountCartDesignItems.Add(ttm);
            ttm = new ProductDiscountCartDesignItemsDATA();
            ttm.Radif = 9; ttm.Namayesh = false; ttm.JahateNamayesh = 1; ttm.GhalamName = "IDAutomationHC39M"; ttm.GhalamSize = 10; ttm.GhalamStyle = "Regular"; ttm.FromLeft = 30; ttm.FromTop = 238; ttm.Witdh = 125; ttm.Height = 33;
            TheProductDiscountCartDesignItems.Add(ttm);
            ttm = new ProductDiscountCartDesignItemsDATA();
            ttm.Radif = 10; ttm.Namayesh = false; ttm.JahateNamayesh = 1; ttm.GhalamName = "Tahoma"; ttm.GhalamSize = 10; ttm.GhalamStyle = "Bold"; ttm.FromLeft = 30; ttm.FromTop = 238; ttm.Witdh = 125; ttm.Height = 33;
            TheProductDiscountCartDesignItems.Add(ttm);

            
            Landscape = false;
            Text1 = "قیمت مصرف کننده";
            Text2 = "متن 2";
            Text3 = "متن 3";
            Text4 = "متن 4";
        }

        /// <summary>
        /// BackWidth and BackHeight get 750 and 290 from the constructor. A design loaded into an
        /// existing instance keeps those values unless it overwrites them.
        /// </summary>
        private int _BackWidth;
        public int BackWidth
        {
            get { return _BackWidth; }
            set { _BackWidth = value; }
        }

        private int _BackHeight;
        public int BackHeight
        {
            get { return _BackHeight; }
            set { _BackHeight = value; }
        }

        private int _FewRow;
        public int FewRow
        {
            // A stored 0, whether from a new instance or an explicit set, becomes 1 on read and is
            // written back. So FewRow times FewCol is at least 1 whenever both values are
            // non-negative.
            get
            {
                if (_FewRow == 0)
                {
                    _FewRow = 1;
                }
                return _FewRow;
            }
            set { _FewRow = value; }
        }

        private int _FewCol;
        public int FewCol
        {
            // The same rule as FewRow applies: setting FewCol to 0 reads back as 1.
            get
            {
                if (_FewCol == 0)
                {
                    _FewCol = 1;
                }
                return _FewCol;
            }
            set { _FewCol = value; }
        }

        private int _HorizontalGap;
        public int HorizontalGap
        {
            get { return _HorizontalGap; }
            set { _HorizontalGap = value; }
        }

        private int _VerticalGap;
        public int VerticalGap
        {
            get { return _VerticalGap; }
            set { _VerticalGap = value; }
        }
        private int _Chideman;
        public int Chideman
        {
            get { return _Chideman; }
            set { _Chideman = value; }
        }

        private bool _ShowBox;
        /// <summary>
        /// The constructor does not touch ShowBox, so a new design starts with false.
        /// </summary>
        public bool ShowBox
        {
            get { return _ShowBox; }
            set { _ShowBox = value; }
        }

    }
}
