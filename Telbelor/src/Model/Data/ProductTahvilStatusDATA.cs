/*
 * Reports one delivery (tahvil) entry for a product. It holds the invoice tahvil id and number, a
 * date, a time string, the receiver and giver names, two descriptions and the delivered quantity.
 * It is plain storage with no logic.
 */
using System;

namespace Telbelor.Model.Data
{
    public class ProductTahvilStatusDATA
    {
        private int _InvoiceTahvilId;

        public int InvoiceTahvilId
        {
            get { return _InvoiceTahvilId; }
            set { _InvoiceTahvilId = value; }
        }
        private int _InvoiceTahvilNumber;

        public int InvoiceTahvilNumber
        {
            get { return _InvoiceTahvilNumber; }
            set { _InvoiceTahvilNumber = value; }
        }
        /// <summary>
        /// The date and the time are kept separately. TahvilDate reads DateTime.MinValue when
        /// unset, and TahvilTime is a free-form string that is never parsed or combined with the
        /// date here.
        /// </summary>
        private DateTime _TahvilDate;

        public DateTime TahvilDate
        {
            get { return _TahvilDate; }
            set { _TahvilDate = value; }
        }
        private string _TahvilTime;

        public string TahvilTime
        {
            get { return _TahvilTime; }
            set { _TahvilTime = value; }
        }
        private string _TahvilGirandeh;

        public string TahvilGirandeh
        {
            get { return _TahvilGirandeh; }
            set { _TahvilGirandeh = value; }
        }
        private string _InvoiceTahvilDescription;

        public string InvoiceTahvilDescription
        {
            get { return _InvoiceTahvilDescription; }
            set { _InvoiceTahvilDescription = value; }
        }
        /// <summary>
        /// A decimal quantity, default 0, with no check against any invoice amount.
        /// </summary>
        private decimal _FewTahvil;

        public decimal FewTahvil
        {
            get { return _FewTahvil; }
            set { _FewTahvil = value; }
        }
        private string _InvoiceTahvilItemDescription;

        public string InvoiceTahvilItemDescription
        {
            get { return _InvoiceTahvilItemDescription; }
            set { _InvoiceTahvilItemDescription = value; }
        }
        /// <summary>
        /// A plain string stored as given; it is not resolved to a user id here.
        /// </summary>
        private string _UserTahvilDahandeh;

        public string UserTahvilDahandeh
        {
            get { return _UserTahvilDahandeh; }
            set { _UserTahvilDahandeh = value; }
        }
    }
}
