/*
 * Carries one device's settings as a flat record: an int id, two strings, an int link to another
 * record, a byte array and a set of boolean switches. Every property is a plain field behind a
 * get/set pair, with no validation, defaults or logic. A freshly constructed object therefore has
 * every switch false, the ints at zero, and the strings and byte array null. Whatever combination
 * of switches a caller sets is kept as is; nothing here makes one switch depend on another.
 */
namespace Telbelor.Model.Data
{
    public class AndroidDevicesPermisionDATA
    {
        private int _AndroidDevicesPermisionId;
        /// <summary>
        /// Kept as a string and never parsed or checked, so null or empty values are stored as
        /// given.
        /// </summary>
        private string _AndroidDeviceId;
        private string _TabadolKey;
        /// <summary>
        /// A plain int with no tie to any loaded object. Zero is also the value of an object where
        /// it was never set, so zero cannot be told apart from unset.
        /// </summary>
        private int _VasetehId;
        /// <summary>
        /// New, edit and delete are separate flags for each kind of record, so enabling one leaves
        /// the other two false until they are set too.
        /// </summary>
        private bool _NewInvoice;
        private bool _EditInvoice;
        private bool _DeleteInvoice;
        /// <summary>
        /// The Y-suffixed trio is stored apart from the unsuffixed trio above, and setting one
        /// group has no effect on the other.
        /// </summary>
        private bool _NewInvoiceY;
        private bool _EditInvoiceY;
        private bool _DeleteInvoiceY;
        private bool _NewPreInvoice;
        private bool _EditPreInvoice;
        private bool _DeletePreInvoice;
        private bool _NewGetFromCustomer;
        private bool _EditGetFromCustomer;
        private bool _DeleteGetFromCustomer;
        private bool _ChangeSalePrice;
        /// <summary>
        /// Stored and returned as the same array reference; the class neither copies nor reads its
        /// contents.
        /// </summary>
        private byte[] _myTimeStamp;
        /// <summary>
        /// The remaining switches follow the same pattern: independent bools that start false.
        /// </summary>
        private bool _MoavvaghCustomer;
        private bool _MojodiAnbar;
        private bool _PrintMandehOnPrint;
        private bool _HavalehAnbar;
        private bool _ManualEshantion;

        public int AndroidDevicesPermisionId
        {
            get { return _AndroidDevicesPermisionId; }
            set { _AndroidDevicesPermisionId = value; }
        }

        public string AndroidDeviceId
        {
            get { return _AndroidDeviceId; }
            set { _AndroidDeviceId = value; }
        }

        public string TabadolKey
        {
            get { return _TabadolKey; }
            set { _TabadolKey = value; }
        }

        public int VasetehId
        {
            get { return _VasetehId; }
            set { _VasetehId = value; }
        }

        public bool NewInvoice
        {
            get { return _NewInvoice; }
            set { _NewInvoice = value; }
        }

        public bool EditInvoice
        {
            get { return _EditInvoice; }
            set { _EditInvoice = value; }
        }

        public bool DeleteInvoice
        {
            get { return _DeleteInvoice; }
            set { _DeleteInvoice = value; }
        }

        public bool NewInvoiceY
        {
            get { return _NewInvoiceY; }
            set { _NewInvoiceY = value; }
        }

        public bool EditInvoiceY
        {
            get { return _EditInvoiceY; }
            set { _EditInvoiceY = value; }
        }

        public bool DeleteInvoiceY
        {
            get { return _DeleteInvoiceY; }
            set { _DeleteInvoiceY = value; }
        }

        public bool NewPreInvoice
        {
            get { return _NewPreInvoice; }
            set { _NewPreInvoice = value; }
        }

        public bool EditPreInvoice
        {
            get { return _EditPreInvoice; }
            set { _EditPreInvoice = value; }
        }

        public bool DeletePreInvoice
        {
            get { return _DeletePreInvoice; }
            set { _DeletePreInvoice = value; }
        }

        public bool NewGetFromCustomer
        {
            get { return _NewGetFromCustomer; }
            set { _NewGetFromCustomer = value; }
        }

        public bool EditGetFromCustomer
        {
            get { return _EditGetFromCustomer; }
            set { _EditGetFromCustomer = value; }
        }

        public bool DeleteGetFromCustomer
        {
            get { return _DeleteGetFromCustomer; }
            set { _DeleteGetFromCustomer = value; }
        }

        public bool ChangeSalePrice
        {
            get { return _ChangeSalePrice; }
            set { _ChangeSalePrice = value; }
        }

        public byte[] MyTimeStamp
        {
            get { return _myTimeStamp; }
            set { _myTimeStamp = value; }
        }

        public bool MoavvaghCustomer
        {
            get { return _MoavvaghCustomer; }
            set { _MoavvaghCustomer = value; }
        }

        public bool MojodiAnbar
        {
            get { return _MojodiAnbar; }
            set { _MojodiAnbar = value; }
        }

        public bool PrintMandehOnPrint
        {
            get { return _PrintMandehOnPrint; }
            set { _PrintMandehOnPrint = value; }
        }

        public bool HavalehAnbar
        {
            get { return _HavalehAnbar; }
            set { _HavalehAnbar = value; }
        }

        public bool ManualEshantion
        {
            get { return _ManualEshantion; }
            set { _ManualEshantion = value; }
        }
    }
}
