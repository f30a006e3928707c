/*
 * Records one result for an EdariSectionErjaaatOfSefareshChap entry: the IsBargashti flag, a
 * reason string, the acting UserId, and when it happened. The moment is split into a DateTime
 * MyDate, a string MyDay and a string MyTime, set separately with nothing here keeping them
 * consistent. ReasonOfBargashti is not tied to IsBargashti either.
 */
using System;

namespace Telbelor.Model.Data
{
	public class EdariSectionErjaaatOfSefareshChapResultDATA
	{
		private int _EdariSectionErjaaatOfSefareshChapResultId ;
		public int EdariSectionErjaaatOfSefareshChapResultId
		{
			get{return _EdariSectionErjaaatOfSefareshChapResultId;}
			set{_EdariSectionErjaaatOfSefareshChapResultId = value;}
		}
		private int _EdariSectionErjaaatOfSefareshChapId ;
		public int EdariSectionErjaaatOfSefareshChapId
		{
			get{return _EdariSectionErjaaatOfSefareshChapId;}
			set{_EdariSectionErjaaatOfSefareshChapId = value;}
		}
		private bool _IsBargashti ;
		public bool IsBargashti
		{
			get{return _IsBargashti;}
			set{_IsBargashti = value;}
		}
		private string _ReasonOfBargashti ;
		public string ReasonOfBargashti
		{
			get{return _ReasonOfBargashti;}
			set{_ReasonOfBargashti = value;}
		}
		private string _MyDay ;
		public string MyDay
		{
			get{return _MyDay;}
			set{_MyDay = value;}
		}
		private DateTime _MyDate ;
		public DateTime MyDate
		{
			get{return _MyDate;}
			set{_MyDate = value;}
		}
		private string _MyTime ;
		public string MyTime
		{
			get{return _MyTime;}
			set{_MyTime = value;}
		}
		private int _UserId ;
		public int UserId
		{
			get{return _UserId;}
			set{_UserId = value;}
		}
	}

}
