/*
 * Holds one record with id, number, date, time, product details, quantity, prices, origin, model
 * and user name as independently settable properties. Values pass through untouched: no setter
 * validates, trims or converts, and no property is computed from another. InvoiceDate is a
 * DateTime and InvoiceTime is a string, kept in separate fields with nothing linking them.
 */
using System;

namespace Telbelor.Model.DTO
{
    public class Invoice_TolidDTO
    {
        /// <summary>
        /// Invoice_TolidId and InvoiceNumber are separate ints that both default to 0, and the
        /// class does not require them to match or to be unique.
        /// </summary>
        private int _Invoice_TolidId;
        private int _InvoiceNumber;
        private DateTime _InvoiceDate;
        private string _InvoiceTime;

        private string _ProductName;
        private string _ProductCode;
        private string _AnbarName;
        private string _ProductMainGroupName;
        private string _ProductSubGroupName;
        /// <summary>
        /// Few is decimal in this class, so fractional quantities such as 2.5 are stored exactly.
        /// </summary>
        private decimal _Few;
        private string _UOMName;
        /// <summary>
        /// Price and AvePurchasePrice are stored side by side with no relation between them. Any
        /// total, such as Few times Price (for example 2.5 × 400 = 1000), must be worked out by the
        /// caller.
        /// </summary>
        private decimal _Price;
        private decimal _AvePurchasePrice;
        private string _Comment;

        /// <summary>
        /// P_Country and Model are free strings that stay null until assigned.
        /// </summary>
        private string _P_Country;
        private string _Model;

        private string _UserName;

        public int Invoice_TolidId
        {
            get { return _Invoice_TolidId; }
            set { _Invoice_TolidId = value; }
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

        public string InvoiceTime
        {
            get { return _InvoiceTime; }
            set { _InvoiceTime = value; }
        }

        public string ProductName
        {
            get { return _ProductName; }
            set { _ProductName = value; }
        }

        public string ProductCode
        {
            get { return _ProductCode; }
            set { _ProductCode = value; }
        }

        public string AnbarName
        {
            get { return _AnbarName; }
            set { _AnbarName = value; }
        }

        public string ProductMainGroupName
        {
            get { return _ProductMainGroupName; }
            set { _ProductMainGroupName = value; }
        }

        public string ProductSubGroupName
        {
            get { return _ProductSubGroupName; }
            set { _ProductSubGroupName = value; }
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

        public decimal AvePurchasePrice
        {
            get { return _AvePurchasePrice; }
            set { _AvePurchasePrice = value; }
        }

        public string Comment
        {
            get { return _Comment; }
            set { _Comment = value; }
        }

        public string P_Country
        {
            get { return _P_Country; }
            set { _P_Country = value; }
        }

        public string Model
        {
            get { return _Model; }
            set { _Model = value; }
        }

        public string UserName
        {
            get { return _UserName; }
            set { _UserName = value; }
        }
    }
}
