/*
 * Holds a set of SMS options as on/off flags, with an integer day count beside each of the two
 * AutoSMSCheck flags. The values are only stored; this class sends nothing and applies no rule.
 */
using System.Data.SqlClient;

namespace Telbelor.Model.Data
{
    public class SMSPanelDATA
    {
        private bool _Entered;
        public bool Entered
        {
            get { return _Entered; }
            set { _Entered = value; }
        }

        private bool _InvoiceOuterSMS;
        public bool InvoiceOuterSMS
        {
            get { return _InvoiceOuterSMS; }
            set { _InvoiceOuterSMS = value; }
        }

        private bool _AutoSMSCheckOutToModiran;
        public bool AutoSMSCheckOutToModiran
        {
            get { return _AutoSMSCheckOutToModiran; }
            set { _AutoSMSCheckOutToModiran = value; }
        }

        /// <summary>
        /// The day count is independent of AutoSMSCheckOutToModiran: it defaults to 0, keeps its
        /// value when the flag is false, and has no check against zero or negative counts. The same
        /// holds for AutoSMSCheckInToModiranDay.
        /// </summary>
        private int _AutoSMSCheckOutToModiranDay;
        public int AutoSMSCheckOutToModiranDay
        {
            get { return _AutoSMSCheckOutToModiranDay; }
            set { _AutoSMSCheckOutToModiranDay = value; }
        }

        private bool _AutoSMSCheckInToModiran;
        public bool AutoSMSCheckInToModiran
        {
            get { return _AutoSMSCheckInToModiran; }
            set { _AutoSMSCheckInToModiran = value; }
        }

        private int _AutoSMSCheckInToModiranDay;
        public int AutoSMSCheckInToModiranDay
        {
            get { return _AutoSMSCheckInToModiranDay; }
            set { _AutoSMSCheckInToModiranDay = value; }
        }

        private bool _SendInvoiceTotalPriceAftersmsTankyou;
        public bool SendInvoiceTotalPriceAftersmsTankyou
        {
            get { return _SendInvoiceTotalPriceAftersmsTankyou; }
            set { _SendInvoiceTotalPriceAftersmsTankyou = value; }
        }
    }
}
