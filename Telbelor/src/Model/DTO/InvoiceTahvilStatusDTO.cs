/*
 * Holds the invoice id, number and date with a name and user fields for one status row; the
 * properties store values as given.
 */
using System;

namespace Telbelor.Model.DTO
{
    public class InvoiceTahvilStatusDTO
    {
        private int _InvoiceId;
        /// <summary>
        /// InvoiceNumber is an int here, while LastProductPriceDTO holds InvoiceNumber as a string,
        /// so copying between the two needs a conversion.
        /// </summary>
        private int _InvoiceNumber;
        private string _FullName;
        private DateTime _InvoiceDate;
        /// <summary>
        /// TimeUser is a separate string from the DateTime InvoiceDate and is not derived from it.
        /// </summary>
        private string _TimeUser;
        private string _UserName;

        public int InvoiceId
        {
            get { return _InvoiceId; }
            set { _InvoiceId = value; }
        }

        public int InvoiceNumber
        {
            get { return _InvoiceNumber; }
            set { _InvoiceNumber = value; }
        }

        public string FullName
        {
            get { return _FullName; }
            set { _FullName = value; }
        }

        public DateTime InvoiceDate
        {
            get { return _InvoiceDate; }
            set { _InvoiceDate = value; }
        }

        public string TimeUser
        {
            get { return _TimeUser; }
            set { _TimeUser = value; }
        }

        public string UserName
        {
            get { return _UserName; }
            set { _UserName = value; }
        }
    }
}
