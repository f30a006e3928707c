/*
 * Holds one movement row for a ProductSerial as auto-properties. InvoiceType and TimeUser are
 * text, Price is a decimal, and InvoiceDate reads as DateTime.MinValue if never set.
 */
using System;

namespace Telbelor.Model.DTO
{
    public class ProductSerialKardexDTO
    {
        public string AnbarName { get; set; }
        public string CustomerName { get; set; }
        public string Description { get; set; }
        public DateTime InvoiceDate { get; set; }
        public string InvoiceType { get; set; }
        public decimal Price { get; set; }
        public string ProductCode { get; set; }
        public string ProductName { get; set; }
        public string ProductSerial { get; set; }
        public string TimeUser { get; set; }
        public string UserName { get; set; }
    }
}
