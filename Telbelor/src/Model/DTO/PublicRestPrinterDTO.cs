/*
 * Holds one printer entry: an id, a display name, a printer name and an integer FewPrint. All are
 * stored unchanged.
 */
namespace Telbelor.Model.DTO
{
    public class PublicRestPrinterDTO
    {
        #region Property
        int _PublicRestPrinterId;
        string _PublicRestPrinterName;
        string _PrinterName;
        /// <summary>
        /// FewPrint reads 0 until set and has no lower or upper bound here.
        /// </summary>
        int _FewPrint;

        public int PublicRestPrinterId
        {
            get { return _PublicRestPrinterId; }
            set { _PublicRestPrinterId = value; }
        }

        public string PublicRestPrinterName
        {
            get { return _PublicRestPrinterName; }
            set { _PublicRestPrinterName = value; }
        }

        public string PrinterName
        {
            get { return _PrinterName; }
            set { _PrinterName = value; }
        }

        public int FewPrint
        {
            get { return _FewPrint; }
            set { _FewPrint = value; }
        }
        #endregion
    }
}
