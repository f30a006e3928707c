/*
 * Holds a layout: page margins, a report name, a background image with its width and height, two
 * text fields, and a list of per-element CustomerPakatItemsSettingDATA entries giving position,
 * size, font and visibility. The constructor fills in a default layout, adding ten entries with
 * Radif 0 to 9 in order, so on a fresh object each entry's list index equals its Radif. The list
 * getter creates an empty list on first read, which is what lets the constructor call Add before
 * any list is assigned.
 */
using System.Collections.Generic;

namespace Telbelor.Model.Data
{
    public class CustomerPakatSettingDATA
    {
        /// <summary>
        /// Every new instance starts with the ten default entries, even one built only to receive
        /// loaded values; assigning a new list replaces them, while calling Add appends after them.
        /// </summary>
        public CustomerPakatSettingDATA()
        {
            // Margins are plain ints: top and bottom start at 0, left and right at 5.
            this.BottomMargin = 0;
            this.LeftMargin = 5;
            // ReportName starts as a fixed non-empty literal, so a fresh object never has a null
            // name.
            this.ReportName = "پیش فرض";
            this.RightMargin = 5;
            this.TopMargin = 0;

            // Every default element rectangle fits inside this 750 by 290 area; for example, the
            // first entry spans FromLeft 400 to 515 (400 + 115) and FromTop 18 to 48 (18 + 30),
            // and the lowest reaches 278 (252 + 26).
            this.BackWidth = 750;
            this.BackHeight = 290;
            //1
            #region CustomerPakatItemsSettingDATA
            CustomerPakatItemsSettingDATA theCustomerPakatItemsSettingDATA = new CustomerPakatItemsSettingDATA();
            // Radif is the zero-based position in the list (0 here, 9 for the last), while the
            // numbered markers above each region count from 1.
            theCustomerPakatItemsSettingDATA.Radif = 0;

            theCustomerPakatItemsSettingDATA.Namayesh = true;
            // Across the defaults JahateNamayesh takes only the values 0, 1 and 2.
            theCustomerPakatItemsSettingDATA.JahateNamayesh = 1;
            theCustomerPakatItemsSettingDATA.GhalamName = "B Nazanin";
            theCustomerPakatItemsSettingDATA.GhalamSize = 12;
            // GhalamStyle is a string ("Bold" or "Regular" in these defaults), not an enum, so a
            // misspelt style is not caught here.
            theCustomerPakatItemsSettingDATA.GhalamStyle = "Bold";
            theCustomerPakatItemsSettingDATA.FromLeft = 400;
            theCustomerPakatItemsSettingDATA.FromTop = 18;
            // Witdh is the property's actual spelling; renaming it breaks every line here and any
            // other code that refers to it.
            theCustomerPakatItemsSettingDATA.Witdh = 115;
            theCustomerPakatItemsSettingDATA.Height = 30;
            // The list keeps the object added here, so the next block must create a new instance
            // before setting fields; reusing this one would change this entry too.
            this.TheCustomerPakatSettingItems.Add(theCustomerPakatItemsSettingDATA);
            #endregion

            //2
            #region CustomerPakatItemsSettingDATA
            theCustomerPakatItemsSettingDATA = new CustomerPakatItemsSettingDATA();
            theCustomerPakatItemsSettingDATA.Radif = 1;
            theCustomerPakatItemsSettingDATA.Namayesh = true;
            theCustomerPakatItemsSettingDATA.JahateNamayesh = 0;
            // The second entry uses Tahoma at size 10 Regular, unlike the first entry's B Nazanin
            // at 12 Bold; the remaining entries use Tahoma 10 Bold except the third, which repeats
            // the first's font.
            theCustomerPakatItemsSettingDATA.GhalamName = "Tahoma";
            theCustomerPakatItemsSettingDATA.GhalamSize = 10;
            theCustomerPakatItemsSettingDATA.GhalamStyle = "Regular";

            theCustomerPakatItemsSettingDATA.FromLeft = 353;
            theCustomerPakatItemsSettingDATA.FromTop = 54;
            theCustomerPakatItemsSettingDATA.Witdh = 191;
            theCustomerPakatItemsSettingDATA.Height = 29;
            this.TheCustomerPakatSettingItems.Add(theCustomerPakatItemsSettingDATA);
            #endregion

            //3
            #region CustomerPakatItemsSettingDATA
            theCustomerPakatItemsSettingDATA = new CustomerPakatItemsSettingDATA();
            theCustomerPakatItemsSettingDATA.Radif = 2;
            theCustomerPakatItemsSettingDATA.Namayesh = true;
            theCustomerPakatItemsSettingDATA.JahateNamayesh = 2;
            theCustomerPakatItemsSettingDATA.GhalamName = "B Nazanin";
            theCustomerPakatItemsSettingDATA.GhalamSize = 12;
            theCustomerPakatItemsSettingDATA.GhalamStyle = "Bold";

            theCustomerPakatItemsSettingDATA.FromLeft = 48;
            theCustomerPakatItemsSettingDATA.FromTop = 87;
            theCustomerPakatItemsSettingDATA.Witdh = 179;
            theCustomerPakatItemsSettingDATA.Height = 26;
            this.TheCustomerPakatSettingItems.Add(theCustomerPakatItemsSettingDATA);
            #endregion

            //4
            #region CustomerPakatItemsSettingDATA
            theCustomerPakatItemsSettingDATA = new CustomerPakatItemsSettingDATA();
            theCustomerPakatItemsSettingDATA.Radif = 3;
            theCustomerPakatItemsSettingDATA.Namayesh = true;
            theCustomerPakatItemsSettingDATA.JahateNamayesh = 0;
            theCustomerPakatItemsSettingDATA.GhalamName = "Tahoma";
            theCustomerPakatItemsSettingDATA.GhalamSize = 10;
            theCustomerPakatItemsSettingDATA.GhalamStyle = "Bold";

            theCustomerPakatItemsSettingDATA.FromLeft = 109;
            theCustomerPakatItemsSettingDATA.FromTop = 155;
            theCustomerPakatItemsSettingDATA.Witdh = 378;
            theCustomerPakatItemsSettingDATA.Height = 26;
            this.TheCustomerPakatSettingItems.Add(theCustomerPakatItemsSettingDATA);
            #endregion

            //5
            #region CustomerPakatItemsSettingDATA
            theCustomerPakatItemsSettingDATA = new CustomerPakatItemsSettingDATA();
            theCustomerPakatItemsSettingDATA.Radif = 4;
            theCustomerPakatItemsSettingDATA.Namayesh = true;
            theCustomerPakatItemsSettingDATA.JahateNamayesh = 0;
            theCustomerPakatItemsSettingDATA.GhalamName = "Tahoma";
            theCustomerPakatItemsSettingDATA.GhalamSize = 10;
            theCustomerPakatItemsSettingDATA.GhalamStyle = "Bold";

            theCustomerPakatItemsSettingDATA.FromLeft = 403;
            theCustomerPakatItemsSettingDATA.FromTop = 192;
            theCustomerPakatItemsSettingDATA.Witdh = 102;
            theCustomerPakatItemsSettingDATA.Height = 26;
            this.TheCustomerPakatSettingItems.Add(theCustomerPakatItemsSettingDATA);
            #endregion

            //6
            #region CustomerPakatItemsSettingDATA
            theCustomerPakatItemsSettingDATA = new CustomerPakatItemsSettingDATA();
            theCustomerPakatItemsSettingDATA.Radif = 5;

            // From this entry on (Radif 5 to 9) Namayesh is false, so on a fresh object only the
            // first five entries start visible.
            theCustomerPakatItemsSettingDATA.Namayesh = false;
            theCustomerPakatItemsSettingDATA.JahateNamayesh = 2;
            theCustomerPakatItemsSettingDATA.GhalamName = "Tahoma";
            theCustomerPakatItemsSettingDATA.GhalamSize = 10;
            theCustomerPakatItemsSettingDATA.GhalamStyle = "Bold";

            theCustomerPakatItemsSettingDATA.FromLeft = 385;
            theCustomerPakatItemsSettingDATA.FromTop = 245;
            theCustomerPakatItemsSettingDATA.Witdh = 164;
            theCustomerPakatItemsSettingDATA.Height = 26;
            this.TheCustomerPakatSettingItems.Add(theCustomerPakatItemsSettingDATA);
            #endregion

            //7
            #region CustomerPakatItemsSettingDATA
            theCustomerPakatItemsSettingDATA = new CustomerPakatItemsSettingDATA();
            theCustomerPakatItemsSettingDATA.Radif = 6;

            theCustomerPakatItemsSettingDATA.Namayesh = false;
            theCustomerPakatItemsSettingDATA.JahateNamayesh = 2;
            theCustomerPakatItemsSettingDATA.GhalamName = "Tahoma";
            theCustomerPakatItemsSettingDATA.GhalamSize = 10;
            theCustomerPakatItemsSettingDATA.GhalamStyle = "Bold";

            theCustomerPakatItemsSettingDATA.FromLeft = 201;
            theCustomerPakatItemsSettingDATA.FromTop = 252;
            theCustomerPakatItemsSettingDATA.Witdh = 157;
            theCustomerPakatItemsSettingDATA.Height = 26;
            this.TheCustomerPakatSettingItems.Add(theCustomerPakatItemsSettingDATA);
            #endregion

            //8
            #region CustomerPakatItemsSettingDATA
            theCustomerPakatItemsSettingDATA = new CustomerPakatItemsSettingDATA();
            theCustomerPakatItemsSettingDATA.Radif = 7;

            theCustomerPakatItemsSettingDATA.Namayesh = false;
            theCustomerPakatItemsSettingDATA.JahateNamayesh = 1;
            theCustomerPakatItemsSettingDATA.GhalamName = "Tahoma";
            theCustomerPakatItemsSettingDATA.GhalamSize = 10;
            theCustomerPakatItemsSettingDATA.GhalamStyle = "Bold";

            theCustomerPakatItemsSettingDATA.FromLeft = 30;
            theCustomerPakatItemsSettingDATA.FromTop = 238;
            theCustomerPakatItemsSettingDATA.Witdh = 125;
            theCustomerPakatItemsSettingDATA.Height = 33;
            this.TheCustomerPakatSettingItems.Add(theCustomerPakatItemsSettingDATA);
            #endregion

            //9
            
            #region CustomerPakatItemsSettingDATA
            theCustomerPakatItemsSettingDATA = new CustomerPakatItemsSettingDATA();
            // Entries with Radif 7, 8 and 9 have identical position, size, font and direction,
            // differing only in Radif, so if turned on they draw onto the same rectangle at (30,
            // 238), 125 wide by 33 high.
            theCustomerPakatItemsSettingDATA.Radif = 8;

            theCustomerPakatItemsSettingDATA.Namayesh = false;
            theCustomerPakatItemsSettingDATA.JahateNamayesh = 1;
            theCustomerPakatItemsSettingDATA.GhalamName = "Tahoma";
            theCustomerPakatItemsSettingDATA.GhalamSize = 10;
            theCustomerPakatItemsSettingDATA.GhalamStyle = "Bold";

            theCustomerPakatItemsSettingDATA.FromLeft = 30;
            theCustomerPakatItemsSettingDATA.FromTop = 238;
            theCustomerPakatItemsSettingDATA.Witdh = 125;
            theCustomerPakatItemsSettingDATA.Height = 33;
            this.TheCustomerPakatSettingItems.Add(theCustomerPakatItemsSettingDATA);
            #endregion

            //10
            #region CustomerPakatItemsSettingDATA
            theCustomerPakatItemsSettingDATA = new CustomerPakatItemsSettingDATA();
            theCustomerPakatItemsSettingDATA.Radif = 9;
            theCustomerPakatItemsSettingDATA.Namayesh = false;
            theCustomerPakatItemsSettingDATA.JahateNamayesh = 1;
            theCustomerPakatItemsSettingDATA.GhalamName = "Tahoma";
            theCustomerPakatItemsSettingDATA.GhalamSize = 10;
            theCustomerPakatItemsSettingDATA.GhalamStyle = "Bold";

            theCustomerPakatItemsSettingDATA.FromLeft = 30;
            theCustomerPakatItemsSettingDATA.FromTop = 238;
            theCustomerPakatItemsSettingDATA.Witdh = 125;
            theCustomerPakatItemsSettingDATA.Height = 33;
            this.TheCustomerPakatSettingItems.Add(theCustomerPakatItemsSettingDATA);
            #endregion

            // Comment and Ferestandeh start as empty strings rather than null, while BackImage is
            // left null.
            this.Comment = "";
            this.Ferestandeh = "";
        }
        private int _CustomerPakatSettingId;

        public int CustomerPakatSettingId
        {
            get { return _CustomerPakatSettingId; }
            set { _CustomerPakatSettingId = value; }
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
        private string _Ferestandeh;

        public string Ferestandeh
        {
            get { return _Ferestandeh; }
            set { _Ferestandeh = value; }
        }
        private string _Comment;

        public string Comment
        {
            get { return _Comment; }
            set { _Comment = value; }
        }
        /// <summary>
        /// Raw image bytes, null by default because the constructor never sets them, so readers
        /// must handle a layout with no background image.
        /// </summary>
        private byte[] _BackImage;

        public byte[] BackImage
        {
            get { return _BackImage; }
            set { _BackImage = value; }
        }
        private IList<CustomerPakatItemsSettingDATA> _theCustomerPakatSettingItems;

        public IList<CustomerPakatItemsSettingDATA> TheCustomerPakatSettingItems
        {
            get 
            {
                // Because of the lazy creation the getter never returns null, but assigning null
                // through the setter makes the next read return a new empty list without the ten
                // defaults.
                if (_theCustomerPakatSettingItems == null)
                {
                    _theCustomerPakatSettingItems = new List<CustomerPakatItemsSettingDATA>();
                }
                return _theCustomerPakatSettingItems; 
            }
            set { _theCustomerPakatSettingItems = value; }
        }

        /// <summary>
        /// BackWidth and BackHeight default to 750 and 290 in the constructor and are not tied to
        /// the bytes in BackImage, so changing the image does not update them.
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

    }
}
