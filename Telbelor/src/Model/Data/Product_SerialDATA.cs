/*
 * Holds one product serial in an anbar, with IsActive and IsBlock flags and its linked
 * Product_Serial_InvoiceDATA records; that list stays null until assigned.
 */
using System.Collections.Generic;

namespace Telbelor.Model.Data
{
    public class Product_SerialDATA
    {
        public int AnbarId { get; set; }
        public string Description { get; set; }
        public bool IsActive { get; set; }
        public bool IsBlock { get; set; }
        public byte[] MyTimeStamp { get; set; }
        public int ProductId { get; set; }
        public string ProductSerial { get; set; }
        public int Product_SerialId { get; set; }
        public IList<Product_Serial_InvoiceDATA> TheProduct_Serial_Invoice { get; set; }
    }
}
