/*
 * Holds a paper size's int id and name plus two decimal measurements, Tool and Arz; the class
 * records no unit, accepts any decimal including zero or negative, and derives nothing from the
 * two.
 */
namespace Telbelor.Model.DTO
{
    public class PaperSizeDTO
    {
        private int _PaperSizeId;

        public int PaperSizeId
        {
            get { return _PaperSizeId; }
            set { _PaperSizeId = value; }
        }

        private string _PaperSizeName;

        public string PaperSizeName
        {
            get { return _PaperSizeName; }
            set { _PaperSizeName = value; }
        }

        private decimal _Tool;

        public decimal Tool
        {
            get { return _Tool; }
            set { _Tool = value; }
        }

        private decimal _Arz;

        public decimal Arz
        {
            get { return _Arz; }
            set { _Arz = value; }
        }

    }
}
