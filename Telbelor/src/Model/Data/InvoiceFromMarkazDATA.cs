/*
 * Represents an invoice header that comes from Markaz together with its item rows. It records the
 * invoice's identity and type, its date and time, the Markaz user who sent it, and whether and
 * when it was loaded. It also records InvoiceIdInserting and the user who loaded it. The
 * properties are plain get and set, except the item list, which is created on first read so that
 * callers can add items to a fresh instance without checking for null.
 */
using System;
using System.Collections.Generic;
namespace Telbelor.Model.Data
{
    public class InvoiceFromMarkazDATA
    {
        #region Fields
        private int _InvoiceFromMarkazId;
        /// <summary>
        /// A char whose default is '\0' until it is set; the class accepts any character.
        /// </summary>
        private char _InvoiceType;
        private int _InvoiceId;
        private string _BranchSerial;
        private int _InvoiceNumberFromMarkaz;
        /// <summary>
        /// DateTime fields start at DateTime.MinValue. The matching time values are kept separately
        /// as strings.
        /// </summary>
        private DateTime _InvoiceDate;
        private string _InvoiceTime;
        private string _UserNameOfMarkaz;
        private string _Description;
        /// <summary>
        /// LoadInvoice, InvoiceIdInserting, UserOfLoadingInvoice and the LastLoading fields are
        /// independent values that the class never updates together.
        /// </summary>
        private bool _LoadInvoice;
        private int _InvoiceIdInserting;
        private string _UserOfLoadingInvoice;
        private DateTime _LastLoadingDate;
        private string _LastLoadingTime;
        /// <summary>
        /// Stays null until the first get, or until a set that passes null.
        /// </summary>
        private IList<InvoiceItemsFromMarkazDATA> _theInvoiceItemsFromMarkaz;
        #endregion

        #region Properties
        public int InvoiceFromMarkazId
        {
            get { return _InvoiceFromMarkazId; }
            set { _InvoiceFromMarkazId = value; }
        }

        public char InvoiceType
        {
            get { return _InvoiceType; }
            set { _InvoiceType = value; }
        }

        public int InvoiceId
        {
            get { return _InvoiceId; }
            set { _InvoiceId = value; }
        }

        public string BranchSerial
        {
            get { return _BranchSerial; }
            set { _BranchSerial = value; }
        }

        public int InvoiceNumberFromMarkaz
        {
            get { return _InvoiceNumberFromMarkaz; }
            set { _InvoiceNumberFromMarkaz = value; }
        }

        public DateTime InvoiceDate
        {
            get { return _InvoiceDate; }
            set { _InvoiceDate = value; }
        }

        public string InvoiceTime
        {
            get { return _InvoiceTime; }
            set { _InvoiceTime = value; }
        }

        public string UserNameOfMarkaz
        {
            get { return _UserNameOfMarkaz; }
            set { _UserNameOfMarkaz = value; }
        }

        public string Description
        {
            get { return _Description; }
            set { _Description = value; }
        }

        public bool LoadInvoice
        {
            get { return _LoadInvoice; }
            set { _LoadInvoice = value; }
        }

        public int InvoiceIdInserting
        {
            get { return _InvoiceIdInserting; }
            set { _InvoiceIdInserting = value; }
        }

        public string UserOfLoadingInvoice
        {
            get { return _UserOfLoadingInvoice; }
            set { _UserOfLoadingInvoice = value; }
        }

        public DateTime LastLoadingDate
        {
            get { return _LastLoadingDate; }
            set { _LastLoadingDate = value; }
        }

        public string LastLoadingTime
        {
            get { return _LastLoadingTime; }
            set { _LastLoadingTime = value; }
        }

        /// <summary>
        /// The getter never returns null. If the field is null, including after the setter was
        /// given null, a new empty List is stored and returned. A list passed to the setter is kept
        /// as that same object, so later changes to it show through this property.
        /// </summary>
        public IList<InvoiceItemsFromMarkazDATA> TheInvoiceItemsFromMarkaz
        {
            get 
            {
                if (_theInvoiceItemsFromMarkaz == null)
                {
                    _theInvoiceItemsFromMarkaz = new List<InvoiceItemsFromMarkazDATA>();
                }
                return _theInvoiceItemsFromMarkaz; 
            }
            set { _theInvoiceItemsFromMarkaz = value; }
        }
        #endregion
    }
}
