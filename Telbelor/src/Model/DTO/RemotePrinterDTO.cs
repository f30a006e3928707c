/*
 * Holds one printer entry as an integer id plus name and description strings. All are unvalidated
 * get/set properties.
 */
namespace Telbelor.Model.DTO
{
    public class RemotePrinterDTO
    {
        #region Property
        int _RemotePrinterId;
        string _RemotePrinterName;
        string _Description;

        public int RemotePrinterId
        {
            get { return _RemotePrinterId; }
            set { _RemotePrinterId = value; }
        }

        public string RemotePrinterName
        {
            get { return _RemotePrinterName; }
            set { _RemotePrinterName = value; }
        }

        public string Description
        {
            get { return _Description; }
            set { _Description = value; }
        }
        #endregion
    }
}
