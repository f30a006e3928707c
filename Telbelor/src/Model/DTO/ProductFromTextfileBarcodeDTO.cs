/*
 * Pairs an Anbar id and name with a product id, code and name, plus Few and Shenaseh, as plain
 * properties.
 */
namespace Telbelor.Model.DTO
{
    public class ProductFromTextfileBarcodeDTO
    {
        /// <summary>
        /// Each id is kept next to its name or code, and the class never checks that they belong
        /// together.
        /// </summary>
        private int _AnbarId;
        public int AnbarId
        {
            set { _AnbarId = value; }
            get { return _AnbarId; }
        }
        private int _ProductId;
        public int ProductId
        {
            set { _ProductId = value; }
            get { return _ProductId; }
        }
        private string _AnbarName;
        public string AnbarName
        {
            set { _AnbarName = value; }
            get { return _AnbarName; }
        }
        private string _ProductCode;
        public string ProductCode
        {
            set { _ProductCode = value; }
            get { return _ProductCode; }
        }
        private string _ProductName;
        public string ProductName
        {
            set { _ProductName = value; }
            get { return _ProductName; }
        }
        /// <summary>
        /// Few is a decimal, so fractional values such as 2.5 are kept exactly; it starts at 0, as
        /// does Shenaseh.
        /// </summary>
        private decimal _Few;
        public decimal Few
        {
            set { _Few = value; }
            get { return _Few; }
        }
        private int _Shenaseh;
        public int Shenaseh
        {
            set { _Shenaseh = value; }
            get { return _Shenaseh; }
        }
    }
}
