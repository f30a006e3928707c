/*
 * Holds seven boolean options for an invoice form. They choose which documents to print (invoice,
 * havaleh, resid, check list), which to email (invoice, resid), and whether to show the end
 * mandeh.
 */
namespace Telbelor.Model.Data
{
    public class InvoiceMaliFormDATA
    {

        /// <summary>
        /// Every option defaults to false on a new instance, so all printing and emailing stays off
        /// until set explicitly.
        /// </summary>
        private bool _PrintInvoice;
        private bool _PrintHavaleh;
        private bool _PrintResid;
        private bool _PrintCheckList;
        private bool _EmailInvoice;
        private bool _EmailResid;
        private bool _ShowEndMandeh;

        public bool EmailResid
        {
            get { return _EmailResid; }
            set { _EmailResid = value; }
        }

        public bool EmailInvoice
        {
            get { return _EmailInvoice; }
            set { _EmailInvoice = value; }
        }

        public bool PrintCheckList
        {

            get { return _PrintCheckList; }
            set { _PrintCheckList = value; }
        }

        public bool PrintHavaleh
        {

            get { return _PrintHavaleh; }
            set { _PrintHavaleh = value; }
        }

        public bool PrintInvoice
        {

            get { return _PrintInvoice; }
            set { _PrintInvoice = value; }
        }

        public bool PrintResid
        {
            get { return _PrintResid; }
            set { _PrintResid = value; }
        }

        public bool ShowEndMandeh
        {
            get { return _ShowEndMandeh; }
            set { _ShowEndMandeh = value; }
        }

    }
}
