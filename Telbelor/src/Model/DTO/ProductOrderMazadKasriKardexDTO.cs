/*
 * Holds one row tying a product order and an order item to a product, with Few, unit name, invoice
 * type, date, time and user, all as flat properties.
 */
using System;

namespace Telbelor.Model.DTO
{
    public class ProductOrderMazadKasriKardexDTO
    {
        /// <summary>
        /// ProductOrderId, ProductOrderItemId and ProductId are separate ints with no link kept
        /// between them; each reads 0 when unset.
        /// </summary>
        private int _ProductOrderId;
        public int ProductOrderId
        {
            set { _ProductOrderId = value; }
            get { return _ProductOrderId; }
        }
        private int _ProductOrderItemId;
        public int ProductOrderItemId
        {
            set { _ProductOrderItemId = value; }
            get { return _ProductOrderItemId; }
        }
        private decimal _Few;
        public decimal Few
        {
            set { _Few = value; }
            get { return _Few; }
        }
        private string _UOMName;
        public string UOMName
        {
            set { _UOMName = value; }
            get { return _UOMName; }
        }
        /// <summary>
        /// InvoiceType and InvoiceTypeDesc are two independent strings, so a description can differ
        /// from the type it sits beside.
        /// </summary>
        private string _InvoiceType;
        public string InvoiceType
        {
            set { _InvoiceType = value; }
            get { return _InvoiceType; }
        }
        private string _InvoiceTypeDesc;
        public string InvoiceTypeDesc
        {
            set { _InvoiceTypeDesc = value; }
            get { return _InvoiceTypeDesc; }
        }
        private int _ProductId;
        public int ProductId
        {
            set { _ProductId = value; }
            get { return _ProductId; }
        }
        /// <summary>
        /// InvoiceDate is a DateTime and TimeUser a separate unparsed string, so ordering by
        /// InvoiceDate alone ignores TimeUser.
        /// </summary>
        private DateTime _InvoiceDate;
        public DateTime InvoiceDate
        {
            set { _InvoiceDate = value; }
            get { return _InvoiceDate; }
        }
        private string _TimeUser;
        public string TimeUser
        {
            set { _TimeUser = value; }
            get { return _TimeUser; }
        }
        private string _UserName;
        public string UserName
        {
            set { _UserName = value; }
            get { return _UserName; }
        }
    }
}
