/*
 * Pairs a ProductId with an AnbarId, both ints that read 0 until set.
 */
namespace Telbelor.Model.DTO
{
    public class ProductId_AnbarIdDTO
    {
        private int _ProductId;
        private int _AnbarId;

        public int ProductId
        {
            get { return _ProductId; }
            set { _ProductId = value; }
        }

        public int AnbarId
        {
            get { return _AnbarId; }
            set { _AnbarId = value; }
        }
    }
}
