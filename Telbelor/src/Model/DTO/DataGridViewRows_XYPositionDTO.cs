/*
 * Pairs a row number with integer X and Y positions; all three are plain ints that default to 0
 * and are stored without range checks, so negative values are accepted.
 */
namespace Telbelor.Model.DTO
{
    public class DataGridViewRows_XYPositionDTO
    {
        private int _RowNumber;

        public int RowNumber
        {
            get { return _RowNumber; }
            set { _RowNumber = value; }
        }

        private int _XPosition;

        public int XPosition
        {
            get { return _XPosition; }
            set { _XPosition = value; }
        }

        private int _YPosition;

        public int YPosition
        {
            get { return _YPosition; }
            set { _YPosition = value; }
        }

    }
}
