/*
 * Links a product order item to an invoice by their int ids and records the conversion with a user
 * id, a DateTime date and a separate time string. All properties are plain field accessors without
 * checks.
 */
using System;

namespace Telbelor.Model.Data
{
    public class ProductOredrItemInvoiceDATA
    {
        /// <summary>
        /// This is the id of this link row, separate from ProductOrderItemId and InvoiceId below.
        /// </summary>
        private int _ProductOrderItemInvoiceId;
        
        private int _ProductOrderItemId;
        
        private int _InvoiceId;
        
        private int _ConvertToInvoiceUserId;
        
        private DateTime _ConvertDate;

        private string _ConvertTime;

        public int ProductOrderItemInvoiceId
        {
            get
            {
                return _ProductOrderItemInvoiceId;
            }
            set
            {
                _ProductOrderItemInvoiceId = value;
            }
        }

        public int ProductOrderItemId
        {
            get
            {
                return _ProductOrderItemId;
            }
            set
            {
                _ProductOrderItemId = value;
            }
        }
        
        public int InvoiceId
        {
            get
            {
                return _InvoiceId;
            }
            set
            {
                _InvoiceId = value;
            }
        }
        
        public int ConvertToInvoiceUserId
        {
            get
            {
                return _ConvertToInvoiceUserId;
            }
            set
            {
                _ConvertToInvoiceUserId = value;
            }
        }
        
        /// <summary>
        /// ConvertDate starts as DateTime.MinValue and ConvertTime as null. The two are set
        /// independently, so the date part and the time text are not combined or compared here.
        /// </summary>
        public DateTime ConvertDate
        {
            get
            {
                return _ConvertDate;
            }
            set
            {
                _ConvertDate = value;
            }
        }

        public string ConvertTime
        {
            get
            {
                return _ConvertTime;
            }
            set
            {
                _ConvertTime = value;
            }
        }
    }
}
