/*
 * Holds a minimal invoice summary, an id, number, date and decimal total, with no logic.
 */
using System;

namespace Telbelor.Model.DTO
{
    public class InvoiceXYDTO
    {
        public DateTime InvoiceDate { get; set; }
        public int InvoiceId { get; set; }
        public int InvoiceNumber { get; set; }
        public decimal TotalPrice { get; set; }
    }
}
