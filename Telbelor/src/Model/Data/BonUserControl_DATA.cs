/*
 * Holds bon print settings as plain get/set properties with no logic: a few ints and flags, then
 * text items that each come with a font name, a float size and a style string. Nothing here checks
 * that a font name or style string is valid, and sizes start at 0, so consumers must handle unset
 * values themselves.
 */
namespace Telbelor.Model.Data
{
    public class BonUserControl_DATA
    {
        private int _SarfaslIdForBon;
        public int SarfaslIdForBon
        {
            get { return _SarfaslIdForBon; }
            set { _SarfaslIdForBon = value; }
        }

        private bool _PrintBonPaperInFori;
        public bool PrintBonPaperInFori
        {
            get { return _PrintBonPaperInFori; }
            set { _PrintBonPaperInFori = value; }
        }

        /// <summary>
        /// BonEtebarDay is an int with no range check, so zero or negative values are kept as
        /// given.
        /// </summary>
        private int _BonEtebarDay;
        public int BonEtebarDay
        {
            get { return _BonEtebarDay; }
            set { _BonEtebarDay = value; }
        }

        private bool _PrintBonArm;
        public bool PrintBonArm
        {
            get { return _PrintBonArm; }
            set { _PrintBonArm = value; }
        }

        /// <summary>
        /// BonSubTitle and its three font properties are independent; setting only the text leaves
        /// the font name null and the size at 0.
        /// </summary>
        private string _BonSubTitle;
        public string BonSubTitle
        {
            get { return _BonSubTitle; }
            set { _BonSubTitle = value; }
        }

        private string _BonSubTitleFontName;
        public string BonSubTitleFontName
        {
            get { return _BonSubTitleFontName; }
            set { _BonSubTitleFontName = value; }
        }

        /// <summary>
        /// The size is a float with no clamping, so 0 or a negative size is stored as given.
        /// </summary>
        private float _BonSubTitleFontSize;
        public float BonSubTitleFontSize
        {
            get { return _BonSubTitleFontSize; }
            set { _BonSubTitleFontSize = value; }
        }

        private string _BonSubTitleFontStyle;
        public string BonSubTitleFontStyle
        {
            get { return _BonSubTitleFontStyle; }
            set { _BonSubTitleFontStyle = value; }
        }


        /// <summary>
        /// BonEndComment1 and BonEndComment2 each use the same pattern of text, font name, size and
        /// style, and neither falls back to the other when unset.
        /// </summary>
        private string _BonEndComment1;
        public string BonEndComment1
        {
            get { return _BonEndComment1; }
            set { _BonEndComment1 = value; }
        }


        private string _BonEndComment1FontName;
        public string BonEndComment1FontName
        {
            get { return _BonEndComment1FontName; }
            set { _BonEndComment1FontName = value; }
        }

        private float _BonEndComment1FontSize;
        public float BonEndComment1FontSize
        {
            get { return _BonEndComment1FontSize; }
            set { _BonEndComment1FontSize = value; }
        }

        private string _BonEndComment1FontStyle;
        public string BonEndComment1FontStyle
        {
            get { return _BonEndComment1FontStyle; }
            set { _BonEndComment1FontStyle = value; }
        }



        private string _BonEndComment2;
        public string BonEndComment2
        {
            get { return _BonEndComment2; }
            set { _BonEndComment2 = value; }
        }


        private string _BonEndComment2FontName;
        public string BonEndComment2FontName
        {
            get { return _BonEndComment2FontName; }
            set { _BonEndComment2FontName = value; }
        }

        private float _BonEndComment2FontSize;
        public float BonEndComment2FontSize
        {
            get { return _BonEndComment2FontSize; }
            set { _BonEndComment2FontSize = value; }
        }

        private string _BonEndComment2FontStyle;
        public string BonEndComment2FontStyle
        {
            get { return _BonEndComment2FontStyle; }
            set { _BonEndComment2FontStyle = value; }
        }

        /// <summary>
        /// The price font has no text property of its own; only its name, size and style are
        /// stored.
        /// </summary>
        private string _BonPriceFontName;
        public string BonPriceFontName
        {
            get { return _BonPriceFontName; }
            set { _BonPriceFontName = value; }
        }

        private float _BonPriceFontSize;
        public float BonPriceFontSize
        {
            get { return _BonPriceFontSize; }
            set { _BonPriceFontSize = value; }
        }

        private string _BonPriceFontStyle;
        public string BonPriceFontStyle
        {
            get { return _BonPriceFontStyle; }
            set { _BonPriceFontStyle = value; }
        }




        /// <summary>
        /// Entered is a plain flag, and no setter in this class changes it when other properties
        /// change.
        /// </summary>
        private bool _Entered;
        public bool Entered
        {
            get { return _Entered; }
            set { _Entered = value; }
        }


    }
}
