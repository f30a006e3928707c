/*
 * Holds one printer setting record: ids and names, a paper name, a copy count, a print type and a
 * timestamp byte array, along with a list of PublicRestPrinterItemDATA entries. Only the item list
 * getter has logic.
 */
using System.Collections.Generic ;
using Telbelor.Model.Data;

namespace Telbelor.Model.Data
{
    public class PublicRestPrinterDATA
    {
        private int _PublicRestPrinterId;
        private string _PublicRestPrinterName;
        private string _PrinterName;
        private string _PaperName;
        /// <summary>
        /// FewPrint is an int with no lower bound; an unset record reads 0.
        /// </summary>
        private int _FewPrint;
        private int _PrintTypeInPublicRestPrinter;
        private byte[] _myTimeStamp;
        private IList<PublicRestPrinterItemDATA> _thePublicRestPrinterItems;
        
        #region getset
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

        public string PaperName
        {
            get { return _PaperName; }
            set { _PaperName = value; }
        }

        public int FewPrint
        {
            get { return _FewPrint; }
            set { _FewPrint = value; }
        }

        public int PrintTypeInPublicRestPrinter
        {
            get { return _PrintTypeInPublicRestPrinter; }
            set { _PrintTypeInPublicRestPrinter = value; }
        }

        /// <summary>
        /// The getter and setter pass the array reference through, so changing the bytes of the
        /// returned array changes the one stored on this object.
        /// </summary>
        public byte[] MyTimeStamp
        {
            get { return _myTimeStamp; }
            set { _myTimeStamp = value; }
        }

        /// <summary>
        /// A first read on a record with no list creates and keeps an empty List, so the getter
        /// never returns null, and items added to it stay on the record.
        /// </summary>
        public IList<PublicRestPrinterItemDATA> ThePublicRestPrinterItems
        {
            get
            {
                if (_thePublicRestPrinterItems == null)
                {
                    _thePublicRestPrinterItems = new List<PublicRestPrinterItemDATA>();
                }
                return _thePublicRestPrinterItems;
            }
            set { _thePublicRestPrinterItems = value; }
        }

       
        #endregion
    }
}
