/*
 * Links three int ids, Product_SerialId, InvoiceId and CustomerId, in one record with no logic.
 * Each reads 0 until assigned, and no check ties the ids to existing rows.
 */
namespace Telbelor.Model.Data
{
    public class Product_Serial_InvoiceDATA
    {
        private int _Product_SerialId;
        public int Product_SerialId
        {
            get
            {
                return this._Product_SerialId;
            }
            set
            {
                this._Product_SerialId = value;
            }
        }

        private int _InvoiceId;
        public int InvoiceId
        {
            get
            {
                return this._InvoiceId;
            }
            set
            {
                this._InvoiceId = value;
            }
        }

        /// <summary>
        /// Stored separately from InvoiceId. Nothing here verifies that the customer matches the
        /// one recorded on that invoice.
        /// </summary>
        private int _CustomerId;
        public int CustomerId
        {
            get
            {
                return this._CustomerId;
            }
            set
            {
                this._CustomerId = value;
            }
        }

    }
}
