/*
 * Holds one row that combines SanadId and SanadDate with invoice, number-column and Sanad text,
 * the product decimals Few and Price with UOMName, a description, an end comment, and two decimal
 * amounts Bed and Bes. All members are plain backing-field properties with no computation, so
 * nothing here derives Price from Few or balances Bed against Bes; whoever fills the row sets each
 * value.
 */
using System;

namespace Telbelor.Model.DTO
{
    public class CustomerMoienWithproductDTO
    {
        private int _SanadId;

        public int SanadId
        {
            get { return _SanadId; }
            set { _SanadId = value; }
        }
        private DateTime _SanadDate;

        public DateTime SanadDate
        {
            get { return _SanadDate; }
            set { _SanadDate = value; }
        }

        private string _InvoiceText;

        public string InvoiceText
        {
            get { return _InvoiceText; }
            set { _InvoiceText = value; }
        }

        /// <summary>
        /// NumberColumnText is a string, not a number, so its formatting is decided entirely by
        /// whoever fills it.
        /// </summary>
        private string _NumberColumnText;

        public string NumberColumnText
        {
            get { return _NumberColumnText; }
            set { _NumberColumnText = value; }
        }
        private decimal _Few;

        public decimal Few
        {
            get { return _Few; }
            set { _Few = value; }
        }
        private decimal _Price;

        public decimal Price
        {
            get { return _Price; }
            set { _Price = value; }
        }
        private string _UOMName;

        public string UOMName
        {
            get { return _UOMName; }
            set { _UOMName = value; }
        }
        private string _SanadText;

        public string SanadText
        {
            get { return _SanadText; }
            set { _SanadText = value; }
        }

        private string _Description;

        public string Description
        {
            get { return _Description; }
            set { _Description = value; }
        }

        private string _EndComment;

        public string EndComment
        {
            get { return _EndComment; }
            set { _EndComment = value; }
        }

        /// <summary>
        /// Bed and Bes are stored independently and both start at 0; a row may carry a value in
        /// either, both or neither.
        /// </summary>
        private decimal _Bed;

        public decimal Bed
        {
            get { return _Bed; }
            set { _Bed = value; }
        }

        private decimal _Bes;

        public decimal Bes
        {
            get { return _Bes; }
            set { _Bes = value; }
        }
    }
}
