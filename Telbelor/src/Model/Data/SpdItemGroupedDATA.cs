/*
 * Holds a ProductId and UOMId pair with a decimal Few and Price, as four plain properties over
 * private fields; nothing is summed or validated here.
 */
#region


#endregion

namespace Telbelor.Model.Data
{
    public class SpdItemGroupedDATA
    {
        private int _ProductId;
        private int _UOMId;
        private decimal _Few;
        private decimal _Price;
        public int ProductId { get { return _ProductId; } set { _ProductId = value; } }
        public int UOMId { get { return _UOMId; } set { _UOMId = value; } }
        public decimal Few { get { return _Few; } set { _Few = value; } }
        public decimal Price { get { return _Price; } set { _Price = value; } }
    }
}
