/*
 * Links one invoice id to a machine, a driver's name and mobile number, and two weights, all as
 * get/set properties. Only TheMachin has logic: it builds its object on first read.
 */
namespace Telbelor.Model.Data
{
    public class BaskulInvoiceDATA
    {
        private int _BaskulInvoiceId;

        public int BaskulInvoiceId
        {
            get { return _BaskulInvoiceId; }
            set { _BaskulInvoiceId = value; }
        }
        private int _InvoiceId;

        public int InvoiceId
        {
            get { return _InvoiceId; }
            set { _InvoiceId = value; }
        }
        private int _MachinId;

        public int MachinId
        {
            get { return _MachinId; }
            set { _MachinId = value; }
        }
        
        /// <summary>
        /// Created lazily. The first read on a new instance stores a fresh MachinDATA and returns
        /// it, so TheMachin never returns null. Assigning null only means the next read builds
        /// another empty object. MachinId is kept separately, and nothing here keeps it in step
        /// with this object: a new instance gives MachinId 0 next to a default MachinDATA.
        /// </summary>
        private MachinDATA _theMachin;
        public MachinDATA TheMachin
        {
            get { if (_theMachin == null) { _theMachin = new MachinDATA(); } return _theMachin; }
            set { _theMachin = value; }
        }
        
        private string _DriverName;

        public string DriverName
        {
            get { return _DriverName; }
            set { _DriverName = value; }
        }
        private string _DriverMobile;

        public string DriverMobile
        {
            get { return _DriverMobile; }
            set { _DriverMobile = value; }
        }
        /// <summary>
        /// Both weights default to 0, and nothing here checks them or relates one to the other.
        /// </summary>
        private decimal _EmptyWeight;

        public decimal EmptyWeight
        {
            get { return _EmptyWeight; }
            set { _EmptyWeight = value; }
        }
        private decimal _FullWeight;

        public decimal FullWeight
        {
            get { return _FullWeight; }
            set { _FullWeight = value; }
        }
    }
}
