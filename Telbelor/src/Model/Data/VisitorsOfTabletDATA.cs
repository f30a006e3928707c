/*
 * Holds per-visitor settings for tablet use: VisitorId, an active flag, Sahmiyeh, several bool
 * switches for printing, updating and invoice actions, an anbar id, an Etebar amount with its
 * OutOfEtebar flag, an Android password string and a row timestamp. Every property simply stores
 * what it is given, and the bool switches read false on a new instance.
 */
namespace Telbelor.Model.Data
{
    public class VisitorsOfTabletDATA
    {
        private int _VisitorId;
        private bool _IsActive;
        /// <summary>
        /// Sahmiyeh and EtebarOfVisitor are decimals that read 0 until set.
        /// </summary>
        private decimal _Sahmiyeh;
        private bool _Albaghi;
        /// <summary>
        /// The timestamp is kept as a byte array and returned as the same reference it was set to.
        /// </summary>
        private byte[] _myTimeStamp;
        private bool _ShowMandehOfCustomerInPrint;
        private bool _PrimaryUpdateProduct;
        /// <summary>
        /// AnbarIdForSard is an int that reads 0 when no anbar has been assigned.
        /// </summary>
        private int _AnbarIdForSard;
        /// <summary>
        /// OutOfEtebar is stored apart from EtebarOfVisitor, and nothing here compares a value
        /// against EtebarOfVisitor or sets the flag.
        /// </summary>
        private decimal _EtebarOfVisitor;
        private bool _OutOfEtebar;
        /// <summary>
        /// CanDeleteInvoice and CanEditInvoice are independent flags; neither setting implies the
        /// other.
        /// </summary>
        private bool _CanDeleteInvoice;
        private bool _CanEditInvoice;
        /// <summary>
        /// VisitorAndroidPassword is held as whatever string the caller assigns and is returned
        /// unchanged, like the other fields here.
        /// </summary>
        private string _VisitorAndroidPassword;

        public int VisitorId
        {
            get { return _VisitorId; }
            set { _VisitorId = value; }
        }

        public bool IsActive
        {
            get { return _IsActive; }
            set { _IsActive = value; }
        }

        public decimal Sahmiyeh
        {
            get { return _Sahmiyeh; }
            set { _Sahmiyeh = value; }
        }

        public bool Albaghi
        {
            get { return _Albaghi; }
            set { _Albaghi = value; }
        }

        public byte[] MyTimeStamp
        {
            get { return _myTimeStamp; }
            set { _myTimeStamp = value; }
        }

        public bool ShowMandehOfCustomerInPrint
        {
            get { return _ShowMandehOfCustomerInPrint; }
            set { _ShowMandehOfCustomerInPrint = value; }
        }

        public bool PrimaryUpdateProduct
        {
            get { return _PrimaryUpdateProduct; }
            set { _PrimaryUpdateProduct = value; }
        }

        public int AnbarIdForSard
        {
            get { return _AnbarIdForSard; }
            set { _AnbarIdForSard = value; }
        }

        public decimal EtebarOfVisitor
        {
            get { return _EtebarOfVisitor; }
            set { _EtebarOfVisitor = value; }
        }

        public bool OutOfEtebar
        {
            get { return _OutOfEtebar; }
            set { _OutOfEtebar = value; }
        }
    

        public bool CanDeleteInvoice
        {
            get { return _CanDeleteInvoice; }
            set { _CanDeleteInvoice = value; }
        }

        public bool CanEditInvoice
        {
            get { return _CanEditInvoice; }
            set { _CanEditInvoice = value; }
        }

        public string VisitorAndroidPassword
        {
            get { return _VisitorAndroidPassword; }
            set { _VisitorAndroidPassword = value; }
        }
    }
}
