/*
 * Logs one incoming call: the line number, a customer, the connected phone text, the call date and
 * time, a user, a PazireshShod flag and the PC name. The empty constructor leaves every field at
 * its default, so ids are 0, strings and the time stamp are null, and CallDate is
 * DateTime.MinValue until set. TheCustomer and TheUser are created empty on first read,
 * independent of CustomerId and UserId.
 */
using System;

namespace Telbelor.Model.Data
{
	public class CallerIdLogDATA
	{
		#region constructor
		public CallerIdLogDATA()
		{
		}
		#endregion

		#region Private Fileds
		private int _CallerIdLogId;
        private int _LineNumber;
        private int _CustomerId;
        private CustomerData _theCustomer;
        private string _TelConnect;
        private DateTime _CallDate;
        private string _CallTime;
        private int _UserId;
        private UserDATA _theUser;
        /// <summary>
        /// Starts false and is changed only through its setter.
        /// </summary>
        private bool _PazireshShod;
        private string _PcName;
        
		private byte[] _myTimeStamp;
	   #endregion
		#region Public Properties

		public int CallerIdLogId
		{
			get { return _CallerIdLogId; }
			set { _CallerIdLogId = value; }
		}
        public int LineNumber
        {
            get { return _LineNumber; }
            set { _LineNumber = value; }
        }
        public int CustomerId
        {
			get { return _CustomerId; }
			set { _CustomerId = value; }
        }
		public CustomerData TheCustomer
		{
			get 
			{
                // When no customer is set, an empty CustomerData is created here, so a call logged
                // without a customer still reads a non-null object whose fields are defaults.
                if (_theCustomer == null) _theCustomer = new CustomerData();
				return _theCustomer; 
			}
			set { _theCustomer = value; }
		}
        public string TelConnect
		{
            get { return _TelConnect; }
			set { _TelConnect = value; }
		}
        public DateTime CallDate
		{
			get { return _CallDate; }
			set { _CallDate = value; }
		}
        public string CallTime
		{
			get { return _CallTime; }
			set { _CallTime = value; }
		}
		public int UserId
		{
			get { return _UserId; }
			set { _UserId = value; }
		}
		public UserDATA TheUser
		{
			get 
			{
                if (_theUser == null) _theUser = new UserDATA();
				return _theUser; 
			}
			set { _theUser = value; }
        }
        public bool PazireshShod
        {
            get { return _PazireshShod; }
            set { _PazireshShod = value; }
        }
        public string PcName
		{
            get { return _PcName; }
            set { _PcName = value; }
        }
        
        
		public byte[] MyTimeStamp
		{
			get { return _myTimeStamp; }
			set { _myTimeStamp = value; }
		}
	   #endregion
	}
}
