/*
 * Carries one invoice's header figures with related names and a selection flag, as plain get/set
 * properties over private fields. The using System directive is needed only for the DateTime
 * field. No property validates or derives anything: an unset InvoiceDate stays DateTime.MinValue,
 * strings stay null, numbers stay zero and IsSelect stays false.
 */
using System;

namespace Telbelor.Model.DTO
{
    public class InvoiceWithSelectDTO
    {
        /// <summary>
        /// The ids and the text fields further down are independent values; setting CustomerId, for
        /// example, does not change FirstName or LastName.
        /// </summary>
        int _InvoiceId;
        int _CustomerId;
        int _StatusId;
        int _SanadId;
        int _UserId;
        string _InvoiceType;
        int _InvoiceNumber;
        DateTime _InvoiceDate;
        /// <summary>
        /// TotalPrice, TotalVazn and TotalProduct are stored as given and are not summed from any
        /// item list, so they hold whatever the caller assigned.
        /// </summary>
        decimal _TotalPrice;
        decimal _TotalVazn;
        decimal _TotalProduct;
        string _FirstName;
        string _LastName;
        string _SanadNumber;
        string _UserName;
        string _Description;
        bool _IsSelect;

        public int InvoiceId
        {
            get { return _InvoiceId; }
            set { _InvoiceId = value; }
        }

        public int CustomerId
        {
            get { return _CustomerId; }
            set { _CustomerId = value; }
        }

        public int StatusId
        {
            get { return _StatusId; }
            set { _StatusId = value; }
        }

        public int SanadId
        {
            get { return _SanadId; }
            set { _SanadId = value; }
        }

        public int UserId
        {
            get { return _UserId; }
            set { _UserId = value; }
        }

        public string InvoiceType
        {
            get { return _InvoiceType; }
            set { _InvoiceType = value; }
        }
        public int InvoiceNumber
        {
            get { return _InvoiceNumber; }
            set { _InvoiceNumber = value; }
        }
        public DateTime InvoiceDate
        {
            get { return _InvoiceDate; }
            set { _InvoiceDate = value; }
        }
        public decimal TotalPrice
        {
            get { return _TotalPrice; }
            set { _TotalPrice = value; }
        }
        public decimal TotalVazn
        {
            get { return _TotalVazn; }
            set { _TotalVazn = value; }
        }
        public decimal TotalProduct
        {
            get { return _TotalProduct; }
            set { _TotalProduct = value; }
        }
        public string FirstName
        {
            get { return _FirstName; }
            set { _FirstName = value; }
        }
        public string LastName
        {
            get { return _LastName; }
            set { _LastName = value; }
        }
        public string SanadNumber
        {
            get { return _SanadNumber; }
            set { _SanadNumber = value; }
        }
        public string UserName
        {
            get { return _UserName; }
            set { _UserName = value; }
        }
        public string Description
        {
            get { return _Description; }
            set { _Description = value; }
        }
        /// <summary>
        /// IsSelect is the only bool here and holds only what the caller sets; it starts false on
        /// every new instance.
        /// </summary>
        public bool IsSelect
        {
            get { return _IsSelect; }
            set { _IsSelect = value; }
        }
        
    }
}
