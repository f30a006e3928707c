/*
 * Holds one RemoteOrder with the customer code and name, the order date and time, and its price
 * and product totals, all stored as assigned.
 */
using System;

namespace Telbelor.Model.DTO
{
    public class RemoteOrderDTO
    {
        private int _RemoteOrderId;
        private string _CustomerCode;
        private string _CustomerName;
        private DateTime _OrderDate;
        /// <summary>
        /// OrderTime is a string kept apart from the DateTime OrderDate, so the full moment exists
        /// only where callers join them.
        /// </summary>
        private string _OrderTime;
        /// <summary>
        /// TotalPrice and TotalProduct are decimals that read 0 until set; this class does not add
        /// them up from any items.
        /// </summary>
        private decimal _TotalPrice;
        private decimal _TotalProduct;

        public int RemoteOrderId
        {
            get { return _RemoteOrderId; }
            set { _RemoteOrderId = value; }
        }

        public string CustomerCode
        {
            get { return _CustomerCode; }
            set { _CustomerCode = value; }
        }

        public string CustomerName
        {
            get { return _CustomerName; }
            set { _CustomerName = value; }
        }

        public DateTime OrderDate
        {
            get { return _OrderDate; }
            set { _OrderDate = value; }
        }

        public string OrderTime
        {
            get { return _OrderTime; }
            set { _OrderTime = value; }
        }

        public decimal TotalPrice
        {
            get { return _TotalPrice; }
            set { _TotalPrice = value; }
        }

        public decimal TotalProduct
        {
            get { return _TotalProduct; }
            set { _TotalProduct = value; }
        }
    }
}
