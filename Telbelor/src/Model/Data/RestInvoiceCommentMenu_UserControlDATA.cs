/*
 * Carries layout and font settings for a comment menu in the rest invoice, along with an Entered
 * flag, a Shenaseh value and a NewRowComment flag. Every member is a plain get and set pair, so
 * nothing is checked, clamped or derived, and a fresh instance holds false, 0 and null until a
 * caller fills it.
 */
namespace Telbelor.Model.Data
{
    public class RestInvoiceCommentMenu_UserControlDATA
    {
        private bool _UseCommentMenuInRestInvoice;
        public bool UseCommentMenuInRestInvoice
        {
            get { return _UseCommentMenuInRestInvoice; }
            set { _UseCommentMenuInRestInvoice = value; }
        }

        /// <summary>
        /// The count and size values accept any int, zero and negatives included; code that lays
        /// out buttons from them must bound them itself.
        /// </summary>
        private int _FewCommentInRestTab;
        public int FewCommentInRestTab
        {
            get { return _FewCommentInRestTab; }
            set { _FewCommentInRestTab = value; }
        }

        private int _FewCommentColInRestMenu;
        public int FewCommentColInRestMenu
        {
            get { return _FewCommentColInRestMenu; }
            set { _FewCommentColInRestMenu = value; }
        }

        private int _ButtonCommentWitdhInRestMenu;
        public int ButtonCommentWitdhInRestMenu
        {
            get { return _ButtonCommentWitdhInRestMenu; }
            set { _ButtonCommentWitdhInRestMenu = value; }
        }

        private int _HeightCommentButtonInRestMenu;
        public int HeightCommentButtonInRestMenu
        {
            get { return _HeightCommentButtonInRestMenu; }
            set { _HeightCommentButtonInRestMenu = value; }
        }

        /// <summary>
        /// Font name and style are kept as strings and colour and size as ints, so turning them
        /// into a font object and reading the style text is left to whoever uses them.
        /// </summary>
        private string _CommentFontNameInRestMenu;
        public string CommentFontNameInRestMenu
        {
            get { return _CommentFontNameInRestMenu; }
            set { _CommentFontNameInRestMenu = value; }
        }

        private string _CommentFontStyleInRestMenu;
        public string CommentFontStyleInRestMenu
        {
            get { return _CommentFontStyleInRestMenu; }
            set { _CommentFontStyleInRestMenu = value; }
        }

        private int _CommentFontColorInRestMenu;
        public int CommentFontColorInRestMenu
        {
            get { return _CommentFontColorInRestMenu; }
            set { _CommentFontColorInRestMenu = value; }
        }

        private int _CommentFontSizeInRestMenu;
        public int CommentFontSizeInRestMenu
        {
            get { return _CommentFontSizeInRestMenu; }
            set { _CommentFontSizeInRestMenu = value; }
        }

        /// <summary>
        /// Entered changes only through its own setter; assigning the other settings does not touch
        /// it.
        /// </summary>
        private bool _Entered;
        public bool Entered
        {
            get { return _Entered; }
            set { _Entered = value; }
        }

        private int _Shenaseh;
        public int Shenaseh
        {
            get { return _Shenaseh; }
            set { _Shenaseh = value; }
        }

        private bool _NewRowComment;
        public bool NewRowComment
        {
            get { return _NewRowComment; }
            set { _NewRowComment = value; }
        }
    }
}
