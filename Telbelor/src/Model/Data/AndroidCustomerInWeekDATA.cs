/*
 * Holds one visitor's record for a day index, together with the visitor object and a list of item
 * rows. The TheVisitor and TheAndroidCustomerInWeekItems getters create an empty CustomerData or
 * an empty list on first read, so they never return null. Setting either to null just makes the
 * next read create a fresh empty one.
 */
using System.Collections.Generic;
namespace Telbelor.Model.Data
{
    public class AndroidCustomerInWeekDATA
    {
        private int _AndroidCustomerInWeekId;
        private int _VisitorId;
        private CustomerData _theVisitor;
        private int _DayIndex;
        /// <summary>
        /// Keeps the caller's array reference itself; no copy is made on set or get.
        /// </summary>
        private byte[] _myTimeStamp;
        private IList<AndroidCustomerInWeekItemsDATA> _theAndroidCustomerInWeekItems;
        public int AndroidCustomerInWeekId
        {
            set { this._AndroidCustomerInWeekId = value; }
            get { return this._AndroidCustomerInWeekId; }
        }
        public int VisitorId
        {
            set { this._VisitorId = value; }
            get { return this._VisitorId; }
        }
        /// <summary>
        /// Stored apart from VisitorId; setting one never updates the other.
        /// </summary>
        public CustomerData TheVisitor
        {
            get
            {
                if (_theVisitor == null)
                {
                    _theVisitor = new CustomerData();
                }
                return this._theVisitor;
            }
            set { this._theVisitor = value; }
        }
        public int DayIndex
        {
            set { this._DayIndex = value; }
            get { return this._DayIndex; }
        }
        public byte[] MyTimeStamp
        {
            set { this._myTimeStamp = value; }
            get { return this._myTimeStamp; }
        }
        public IList<AndroidCustomerInWeekItemsDATA> TheAndroidCustomerInWeekItems
        {
            get
            {
                if (_theAndroidCustomerInWeekItems == null)
                {
                    _theAndroidCustomerInWeekItems = new List<AndroidCustomerInWeekItemsDATA>();
                }
                return this._theAndroidCustomerInWeekItems;
            }
            set { this._theAndroidCustomerInWeekItems = value; }
        }
	}
}
