/*
 * Holds a 64-bit RFIDSharjId with a CustomerId and an RFID string; each property stores and
 * returns its value with no default applied.
 */
using System;

namespace Telbelor.Model.Data
{
	public class RFIDSharjIdSelectedListDATA
	{
		private Int64 _RFIDSharjId;
        private int _CustomerId;
		private string _RFID;

		public Int64 RFIDSharjId
		{
			get { return _RFIDSharjId; }
			set { _RFIDSharjId = value; }
		}
        public int CustomerId
		{
            get { return _CustomerId; }
            set { _CustomerId = value; }
		}
		public string RFID
		{
			get { return _RFID; }
			set { _RFID = value; }
		}
	}
}
