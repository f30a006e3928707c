/*
 * Holds one expense-center record as plain get/set properties. The customer is kept twice, as the
 * CustomerId number and as the CustomerData object, and neither setter updates the other.
 */
using System;
using Telbelor.Model.Data;

namespace Telbelor.Model.Data
{
    public class ExpenseCenterDATA
    {

        private int _ExpenseCenterId;
        private string _ExpenseCenterName;
        private DateTime _LastDate;

        private int _CustomerId;
        private CustomerData _Thecustomer;

        #region getset
        public int ExpenseCenterId 
        {
            get { return _ExpenseCenterId; }
            set { _ExpenseCenterId = value; }
        }

        public string ExpenseCenterName
        {
            get { return _ExpenseCenterName; }
            set { _ExpenseCenterName = value; }
        }

        public DateTime LastDate
        {
            get { return _LastDate; }
            set { _LastDate = value; }
        }

        public int CustomerId
        {
            get { return _CustomerId; }
            set { _CustomerId = value; }
        }

        /// <summary>
        /// Never returns null. A read that finds no object creates an empty CustomerData and stores
        /// it, so later reads return that same instance, and setting null only makes the next read
        /// create a new one.
        /// </summary>
        public CustomerData Thecustomer
        {
            get
            {
                if (_Thecustomer == null)
                {
                    _Thecustomer = new CustomerData();
                }
                return _Thecustomer;
            }
            set { _Thecustomer = value; }
        }

        #endregion

    }
}
