/*
 * Ties one DriverPreInvoiceId to one PreInvoiceId under its own DriverPreInvoiceItemId, all as
 * plain int properties. Unset keys read as 0, and the class holds no linked objects for any of
 * them.
 */
namespace Telbelor.Model.Data
{
    /// <summary>
    /// This class is for Entity:DriverPreInvoiceItem
    /// </summary>
    public class DriverPreInvoiceItemDATA
    {
        #region constructor

        public DriverPreInvoiceItemDATA()
        {
        }
        #endregion

        #region Variables

        private int _DriverPreInvoiceItemId;
        private int _DriverPreInvoiceId;
        /// <summary>
        /// Only the key is kept; no PreInvoice object is held alongside it.
        /// </summary>
        private int _PreInvoiceId;
        #endregion

        #region properties

        public int DriverPreInvoiceItemId
        {
            get { return _DriverPreInvoiceItemId; }
            set { _DriverPreInvoiceItemId = value; }
        }

        public int DriverPreInvoiceId
        {
            get { return _DriverPreInvoiceId; }
            set { _DriverPreInvoiceId = value; }
        }

        public int PreInvoiceId
        {
            get { return _PreInvoiceId; }
            set { _PreInvoiceId = value; }
        }
        #endregion
    }
}
