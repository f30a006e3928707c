/*
 * One row of InvoiceItemZeroFew data: the AnbarId and ProductId, a RowNumber, the product code and
 * name, and a decimal Few, all stored and returned as set without checks.
 */
namespace Telbelor.Model.Data
{
    public class InvoiceItemZeroFewDATA
    {

        private int _AnbarId;
        public int AnbarId
        {
            get { return _AnbarId; }
            set { _AnbarId = value; }
        }

        private int _ProductId;
        public int ProductId
        {
            get { return _ProductId; }
            set { _ProductId = value; }
        }

        private int _RowNumber;
        public int RowNumber
        {
            get { return _RowNumber; }
            set { _RowNumber = value; }
        }

        private string _ProductCode;
        public string ProductCode
        {
            get { return _ProductCode; }
            set { _ProductCode = value; }
        }

        private string _ProductName;
        public string ProductName
        {
            get { return _ProductName; }
            set { _ProductName = value; }
        }

        /// <summary>
        /// Few is a decimal, so a fractional value such as 2.5 is kept exactly; it starts at 0.
        /// </summary>
        private decimal _Few;
        public decimal Few
        {
            get { return _Few; }
            set { _Few = value; }
        }

    }
}
