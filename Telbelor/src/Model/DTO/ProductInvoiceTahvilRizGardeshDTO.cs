/*
 * Holds one row with InvoiceNumber and InvoiceTahvilNumber, a date, a customer name, three decimal
 * amounts and an int Flag, as plain properties over private fields. Nothing is computed here:
 * Mandeh is stored as set and is not derived from FewInvoice or FewTahvil, so the code that fills
 * the object sets all three.
 */
using System;

namespace Telbelor.Model.DTO
{
    public class ProductInvoiceTahvilRizGardeshDTO
    {

        string _Title;
        int _InvoiceNumber;
        int _InvoiceTahvilNumber;
        /// <summary>
        /// MyDate is DateTime.MinValue when it is never set.
        /// </summary>
        DateTime _MyDate;
        string _CustomerName;
        decimal _FewInvoice;
        decimal _FewTahvil;
        decimal _Mandeh;
        /// <summary>
        /// Flag is an unconstrained int; this class gives no meaning to any particular value.
        /// </summary>
        int _Flag;

        public string Title
        {
            get { return _Title; }
            set { _Title = value; }
        }
        public int InvoiceNumber
        {
            get { return _InvoiceNumber; }
            set { _InvoiceNumber = value; }
        }
        public int InvoiceTahvilNumber
        {
            get { return _InvoiceTahvilNumber; }
            set { _InvoiceTahvilNumber = value; }
        }
        public DateTime MyDate
        {
            get { return _MyDate; }
            set { _MyDate = value; }
        }
        public string CustomerName
        {
            get { return _CustomerName; }
            set { _CustomerName = value; }
        }
        public decimal FewInvoice
        {
            get { return _FewInvoice; }
            set { _FewInvoice = value; }
        }
        public decimal FewTahvil
        {
            get { return _FewTahvil; }
            set { _FewTahvil = value; }
        }
        public decimal Mandeh
        {
            get { return _Mandeh; }
            set { _Mandeh = value; }
        }
        public int Flag
        {
            get { return _Flag; }
            set { _Flag = value; }
        }
    }
}
