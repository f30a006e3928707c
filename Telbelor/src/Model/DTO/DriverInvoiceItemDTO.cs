/*
 * Holds one delivery-list line as get/set properties over private backing fields, with no
 * validation or derived values. Each property returns exactly what was last assigned.
 */
using System;
using System.Data.SqlClient;
using Telbelor.Model.DTO;
using System.Windows.Forms;

namespace Telbelor.Model.DTO
{
    #region #DriverInvoiceItemDTO
    /// <summary>
    /// One invoice line on a driver's delivery list, with customer contact details for the
    /// delivery.
    /// </summary>
    public class DriverInvoiceItemDTO
    {
        #region #DataMembers

        /// <summary>
        /// Row key, which is 0 until assigned, so a fresh instance carries no identity.
        /// </summary>
        private int _DriverInvoiceItemId;
        public int DriverInvoiceItemId
        {
            get { return _DriverInvoiceItemId; }
            set { _DriverInvoiceItemId = value; }
        }

        /// <summary>
        /// Kept as an int apart from DriverInvoiceItemId, and nothing here ties the two together.
        /// </summary>
        private int _InvoiceNumber;
        public int InvoiceNumber
        {
            get { return _InvoiceNumber; }
            set { _InvoiceNumber = value; }
        }

        /// <summary>
        /// Reads as DateTime.MinValue when never assigned.
        /// </summary>
        private DateTime _InvoiceDate;
        public DateTime InvoiceDate
        {
            get { return _InvoiceDate; }
            set { _InvoiceDate = value; }
        }

        /// <summary>
        /// Null until set, and the name is neither trimmed nor formatted here.
        /// </summary>
        private string _FullName;
        public string FullName
        {
            get { return _FullName; }
            set { _FullName = value; }
        }

        /// <summary>
        /// Invoice total copied for display, not computed here.
        /// </summary>
        private decimal _TotalPrice;
        public decimal TotalPrice
        {
            get { return _TotalPrice; }
            set { _TotalPrice = value; }
        }

        /// <summary>
        /// Contact fields are free text and may be null.
        /// </summary>
        private string _OfficeTel;
        public string OfficeTel
        {
            get { return _OfficeTel; }
            set { _OfficeTel = value; }
        }

        private string _OfficeMobile;
        public string OfficeMobile
        {
            get { return _OfficeMobile; }
            set { _OfficeMobile = value; }
        }

        private string _Address;
        public string Address
        {
            get { return _Address; }
            set { _Address = value; }
        }

        /// <summary>
        /// Free text like the contact fields, and null until assigned.
        /// </summary>
        private string _Description;
        public string Description
        {
            get { return _Description; }
            set { _Description = value; }
        }
        #endregion
    }
    #endregion
}
