/*
 * Describes one order with an int id and number, full name and user name, a date, a time string, a
 * type string and a description; every property just stores what it is given.
 */
using System;

namespace Telbelor.Model.DTO
{
    public class ProductOrderDTO
    {
        #region Property

        //========== Sql Property ========================
        private int _ProductOrderId;

        public int ProductOrderId
        {
            get { return _ProductOrderId; }
            set { _ProductOrderId = value; }
        }

        private int _OrderNumber;

        public int OrderNumber
        {
            get { return _OrderNumber; }
            set { _OrderNumber = value; }
        }

        private string _FullName;

        public string FullName
        {
            get { return _FullName; }
            set { _FullName = value; }
        }

        private string _UserName;

        public string UserName
        {
            get { return _UserName; }
            set { _UserName = value; }
        }

        /// <summary>
        /// OrderDate is a DateTime while the time of day sits apart in the OrderTime string, so the
        /// class neither parses OrderTime nor keeps it in step with the time part of OrderDate, and
        /// any format is accepted.
        /// </summary>
        private DateTime _OrderDate;

        public DateTime OrderDate
        {
            get { return _OrderDate; }
            set { _OrderDate = value; }
        }

        private string _OrderTime;

        public string OrderTime
        {
            get { return _OrderTime; }
            set { _OrderTime = value; }
        }

        /// <summary>
        /// OrderType is free text, so code that branches on it depends on the exact stored string.
        /// </summary>
        private string _OrderType;

        public string OrderType
        {
            get { return _OrderType; }
            set { _OrderType = value; }
        }

        private string _Description;

        public string Description
        {
            get { return _Description; }
            set { _Description = value; }
        }
        #endregion
    }
}
