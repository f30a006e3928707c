/*
 * Holds one pre-invoice summary as auto-properties. TotalPrice and TotalProduct are stored
 * decimals, not sums computed here, PreInvoiceType is text, and PreInvoiceDate reads as
 * DateTime.MinValue if unset.
 */
using System;

namespace Telbelor.Model.DTO
{
    public class PreInvoiceDTO
    {
        public int CustomerId { get; set; }
        public string Description { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public DateTime PreInvoiceDate { get; set; }
        public int PreInvoiceId { get; set; }
        public int PreInvoiceNumber { get; set; }
        public string PreInvoiceType { get; set; }
        public decimal TotalPrice { get; set; }
        public decimal TotalProduct { get; set; }
        public int UserId { get; set; }
        public string UserName { get; set; }
    }
}
