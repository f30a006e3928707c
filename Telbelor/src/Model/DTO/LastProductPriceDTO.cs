/*
 * Describes one past sale of a product: date, customer, quantity with its unit name, price,
 * discount, and the invoice, sanad and anbar it came from. The class does no arithmetic; every
 * value is stored exactly as the caller sets it.
 */
using System;

namespace Telbelor.Model.DTO
{
    public class LastProductPriceDTO
    {
        private DateTime _InvoiceDate;
        private string _CustomerName;
        /// <summary>
        /// Few is a decimal paired with the unit text in UOMName, so a fractional amount such as
        /// 2.5 keeps its precision.
        /// </summary>
        private decimal _Few;
        private string _UOMName;
        private decimal _Price;
        private string _InvoiceNumber;
        private string _SanadNumber;
        private string _AnbarName;
        /// <summary>
        /// DiscountPercent and DiscountValue are held side by side, and neither is computed from
        /// the other or from Price, so callers must fill both.
        /// </summary>
        private decimal _DiscountPercent;
        private decimal _DiscountValue;

        public DateTime InvoiceDate
        {
            get { return _InvoiceDate; }
            set { _InvoiceDate = value; }
        }

        public string CustomerName
        {
            get { return _CustomerName; }
            set { _CustomerName = value; }
        }

        public decimal Few
        {
            get { return _Few; }
            set { _Few = value; }
        }

        public string UOMName
        {
            get { return _UOMName; }
            set { _UOMName = value; }
        }

        public decimal Price
        {
            get { return _Price; }
            set { _Price = value; }
        }

        public string InvoiceNumber
        {
            get { return _InvoiceNumber; }
            set { _InvoiceNumber = value; }
        }

        public string SanadNumber
        {
            get { return _SanadNumber; }
            set { _SanadNumber = value; }
        }

        public string AnbarName
        {
            get { return _AnbarName; }
            set { _AnbarName = value; }
        }

        public decimal DiscountPercent
        {
            get { return _DiscountPercent; }
            set { _DiscountPercent = value; }
        }

        public decimal DiscountValue
        {
            get { return _DiscountValue; }
            set { _DiscountValue = value; }
        }
    }
}
