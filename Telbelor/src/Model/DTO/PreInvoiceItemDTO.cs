/*
 * Holds one pre-invoice line as plain properties over private fields; nothing is computed, so any
 * value such as a line total must be derived by the caller from Few and Price.
 */
#region

using System;

#endregion

namespace Telbelor.Model.DTO
{
   public class PreInvoiceItemDTO
    {
       private long _PreInvoiceItemId;

       private string _ProductName;
       private int _PreInvoiceNumber;
       private DateTime _PreInvoiceDate;
       private  string _ProductCode;
       /// <summary>
       /// BaseUOMName and UOMName are separate strings, and no conversion between the two units is
       /// done here.
       /// </summary>
       private string _BaseUOMName;
       private string _UOMName;
       /// <summary>
       /// FirstFew and Few are two independent decimals; setting one never changes the other, and
       /// no relation between them is enforced here.
       /// </summary>
       private decimal _FirstFew;
       private decimal _Few;
       private decimal _Price;
       /// <summary>
       /// MaxReturnDate, like PreInvoiceDate, reads as DateTime.MinValue until assigned.
       /// </summary>
       private DateTime _MaxReturnDate;
        public long PreInvoiceItemId { get { return _PreInvoiceItemId; } set { _PreInvoiceItemId = value; } }
        public string ProductName { get { return _ProductName; } set { _ProductName = value; } }
        public int PreInvoiceNumber { get { return _PreInvoiceNumber; } set { _PreInvoiceNumber = value; } }
        public DateTime PreInvoiceDate { get { return _PreInvoiceDate; } set { _PreInvoiceDate = value; } }
        public string ProductCode { get { return _ProductCode; } set { _ProductCode = value; } }
        public string BaseUOMName { get { return _BaseUOMName; } set { _BaseUOMName = value; } }
        public string UOMName { get { return _UOMName; } set { _UOMName = value; } }
        public decimal FirstFew { get { return _FirstFew; } set { _FirstFew = value; } }
        public decimal Few { get { return _Few; } set { _Few = value; } }
        public decimal Price { get { return _Price; } set { _Price = value; } }
        public  DateTime MaxReturnDate { get { return _MaxReturnDate; } set { _MaxReturnDate = value; } }
    }
}
