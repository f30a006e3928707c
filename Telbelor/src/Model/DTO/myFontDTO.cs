/*
 * Stores a font description as a name string, a float size, a style string and an int color code,
 * each returned as set. Nothing here builds a font or color from them, so parsing MyFontStyle or
 * converting MyFontColorCode happens in callers, and a size of zero is accepted.
 */
namespace Telbelor.Model.DTO
{
    public class myFontDTO
    {
        private string _myFontName;

        public string MyFontName
        {
            get { return _myFontName; }
            set { _myFontName = value; }
        }

        private float _myFontSize;

        public float MyFontSize
        {
            get { return _myFontSize; }
            set { _myFontSize = value; }
        }

        private string _myFontStyle;

        public string MyFontStyle
        {
            get { return _myFontStyle; }
            set { _myFontStyle = value; }
        }

        private int _myFontColorCode;

        public int MyFontColorCode
        {
            get { return _myFontColorCode; }
            set { _myFontColorCode = value; }
        }

        
    }
}
