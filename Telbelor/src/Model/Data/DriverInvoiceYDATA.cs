/*
 * Holds one driver invoice header: a visitor and a driver (both CustomerData), the user, Pelak,
 * SabtDate and SabtTime, a description, the item rows as DriverInvoiceYItemDATA, a
 * VasetehTypeSearch value and a row version. Related objects and the item list are created on
 * first read, so callers can read or add to them without null checks. Ids and objects are set
 * independently, and nothing links each item back to this header.
 */
using System;
using System.Collections.Generic;

namespace Telbelor.Model.Data
{
    public class DriverInvoiceYDATA
    {
        public DriverInvoiceYDATA()
        {
        }

        #region private fields

        private int _DriverInvoiceYId;
        /// <summary>
        /// The explicit 0 matches the int default, so a new invoice has no visitor id until one is
        /// assigned.
        /// </summary>
        private int _VisitorId =0;
        private CustomerData _theVisitor = null;
        private int _DriverId;
        private CustomerData _theDriver;
        private int _UserId;
        private string _Pelak;
        private DateTime _SabtDate;
        private string _SabtTime;
        private string _Description;
        private IList<DriverInvoiceYItemDATA> _theDriverInvoiceYItem;
        private int _VasetehTypeSearch;
        private byte[] _myTimeStamp;
 
     
	   #endregion
        #region Public Properties
      
        public int DriverInvoiceYId
        {
            get { return _DriverInvoiceYId; }
            set { _DriverInvoiceYId = value; }
        }
        	 		public int VisitorId
		{
			get { return _VisitorId; }
			set { _VisitorId = value; }
		}
		public CustomerData TheVisitor
		{
			get 
			{   if (_theVisitor == null) _theVisitor = new CustomerData();
				return _theVisitor; }
			set { _theVisitor = value; }
		}

            public int DriverId
		{
			get { return _DriverId; }
			set { _DriverId = value; }
		}
		public CustomerData TheDriver
		{
			get 
            { if (_theDriver == null) _theDriver = new CustomerData();
            return _theDriver; }
			set { _theDriver = value; }
		}

			public int UserId
		{
			get { return _UserId; }
			set { _UserId = value; }
		}
			public string Pelak
			{
				get { return _Pelak; }
				set { _Pelak = value; }
			}
		
		public DateTime SabtDate
		{
			get { return _SabtDate; }
			set { _SabtDate = value; }
		}
		public string SabtTime
		{
			get { return _SabtTime; }
			set { _SabtTime = value; }
		}
		public string Description
		{
			get { return _Description; }
			set { _Description = value; }
		}

		
		public IList<DriverInvoiceYItemDATA> TheDriverInvoiceYItem
		{
			get
			{
				// A null list becomes a new empty List on read; a list assigned through the setter
				// is used as is and stays shared with the caller.
				if (_theDriverInvoiceYItem == null)
					_theDriverInvoiceYItem = new List<DriverInvoiceYItemDATA>();
				return _theDriverInvoiceYItem;
			}
			set { _theDriverInvoiceYItem = value; }
		}

		public int VasetehTypeSearch
		{
			get { return _VasetehTypeSearch; }
			set { _VasetehTypeSearch = value; }
		}
		
      

		public byte[] MyTimeStamp
		{
			get { return _myTimeStamp; }
			set { _myTimeStamp = value; }
		}
        #endregion


    }
}
