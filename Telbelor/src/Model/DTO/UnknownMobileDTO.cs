/*
 * Holds one mobile number record with its insert date, time and user name, and each property
 * stores and returns its private field without validation.
 */
using System;

using System.Data.SqlClient;
namespace Telbelor.Model.DTO
{
	public class UnknownMobileDTO
	{
		private int _UnknownMobileId; 
		
		public int UnknownMobileId
		{
			get
			{
				return this._UnknownMobileId;
			}
			set
			{
			this._UnknownMobileId = value;
			}
		}
		
		/// <summary>
		/// Kept as a string, so leading zeros or a plus sign are preserved; it is null until
		/// assigned.
		/// </summary>
		private string _MobileNumber; 
		
		public string MobileNumber
		{
			get
			{
				return this._MobileNumber;
			}
			set
			{
			this._MobileNumber = value;
			}
		}
		
		private DateTime _InsertDate; 
		
		public DateTime InsertDate
		{
			get
			{
				return this._InsertDate;
			}
			set
			{
			this._InsertDate = value;
			}
		}
		
		/// <summary>
		/// The time is free text held apart from the DateTime above, so nothing here parses it or
		/// keeps the two consistent.
		/// </summary>
		private string _InsertTime; 
		
		public string InsertTime
		{
			get
			{
				return this._InsertTime;
			}
			set
			{
			this._InsertTime = value;
			}
		}
		
		private string _UserName; 
		
		public string UserName
		{
			get
			{
				return this._UserName;
			}
			set
			{
			this._UserName = value;
			}
		}

	}
}
