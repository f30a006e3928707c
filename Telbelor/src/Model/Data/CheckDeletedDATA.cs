/*
 * Holds one cheque record with its bank details, amount and dates, plus the source and destination
 * sides of its movement: account, customer and Sarfasl ids, and the Daryaft and Pardakht Sanad
 * ids. Each id has a matching "the..." object property whose getter creates an empty object on
 * first read and keeps it, so those properties never return null. The id and the object are not
 * linked: setting BankId does not load or change theBank, and assigning an object does not update
 * the id. Whoever fills the record must keep both in step.
 */
using System;

namespace Telbelor.Model.Data
{
	public class CheckDeletedDATA
	{
		private int _CheckDeletedId ;
		public int CheckDeletedId
		{
			get{return _CheckDeletedId;}
			set{_CheckDeletedId = value;}
		}
		private int _BackNumber;
		public int BackNumber
		{
			get{return _BackNumber;}
			set{_BackNumber = value;}
		}
		/// <summary>
		/// DateTime properties here start at DateTime.MinValue until set, unlike the string dates
		/// in AndroidGetFromCustomerCheckDATA.
		/// </summary>
		private DateTime _SodoorDate;
		public DateTime SodoorDate
		{
			get{return _SodoorDate;}
			set{_SodoorDate = value;}
		}
		private DateTime _SarresidDate ;
		public DateTime SarresidDate
		{
			get{return _SarresidDate;}
			set{_SarresidDate = value;}
		}
		private int _BankId ;
		public int BankId
		{
			get{return _BankId;}
			set{_BankId = value;}
		}
		private BanksDATA _theBank;
		public BanksDATA theBank
		{
			// Assigning null and then reading again yields a fresh empty BanksDATA, so a read can
			// never tell whether an object was ever assigned; the same holds for every lazy
			// property below.
			get{if(_theBank==null)
				{
					_theBank= new BanksDATA();
				}
				return _theBank;}
			set{_theBank = value;}
		}
		private string _BranchName ;
		public string BranchName
		{
			get{return _BranchName;}
			set{_BranchName = value;}
		}
		private string _BranchNumber ;
		public string BranchNumber
		{
			get{return _BranchNumber;}
			set{_BranchNumber = value;}
		}
		private string _AccountNumber ;
		public string AccountNumber
		{
			get{return _AccountNumber;}
			set{_AccountNumber = value;}
		}
		private string _CheckNumber ;
		public string CheckNumber
		{
			get{return _CheckNumber;}
			set{_CheckNumber = value;}
		}
		private decimal _Price ;
		public decimal Price
		{
			get{return _Price;}
			set{_Price = value;}
		}
		private string _Comment ;
		public string Comment
		{
			get{return _Comment;}
			set{_Comment = value;}
		}
		private int _AccountIdSource ;
		public int AccountIdSource
		{
			get{return _AccountIdSource;}
			set{_AccountIdSource = value;}
		}
		/// <summary>
		/// Source and destination each keep their own field, so reading both on a new record
		/// creates two separate empty objects, never one shared instance.
		/// </summary>
		private BankAccountsDATA _theAccountSource;
		public BankAccountsDATA theAccountSource
		{
			get{if(_theAccountSource==null)
				{
					_theAccountSource= new BankAccountsDATA();
				}
				return _theAccountSource;}
			set{_theAccountSource = value;}
		}
		private int _AccountIdDest ;
		public int AccountIdDest
		{
			get{return _AccountIdDest;}
			set{_AccountIdDest = value;}
		}
		private BankAccountsDATA _theAccountDest;
		public BankAccountsDATA theAccountDest
		{
			get{if(_theAccountDest==null)
				{
					_theAccountDest= new BankAccountsDATA();
				}
				return _theAccountDest;}
			set{_theAccountDest = value;}
		}
		private int _CustomerSourceId ;
		public int CustomerSourceId
		{
			get{return _CustomerSourceId;}
			set{_CustomerSourceId = value;}
		}
		private CustomerData _theCustomerSource;
		public CustomerData theCustomerSource
		{
			get{if(_theCustomerSource==null)
				{
					_theCustomerSource= new CustomerData();
				}
				return _theCustomerSource;}
			set{_theCustomerSource = value;}
		}
		private int _CustomerDestId ;
		public int CustomerDestId
		{
			get{return _CustomerDestId;}
			set{_CustomerDestId = value;}
		}
		private CustomerData _theCustomerDest;
		public CustomerData theCustomerDest
		{
			get{if(_theCustomerDest==null)
				{
					_theCustomerDest= new CustomerData();
				}
				return _theCustomerDest;}
			set{_theCustomerDest = value;}
		}
		private int _DaryaftSanadId ;
		public int DaryaftSanadId
		{
			get{return _DaryaftSanadId;}
			set{_DaryaftSanadId = value;}
		}
		private SanadDATA _theDaryaftSanad;
		public SanadDATA theDaryaftSanad
		{
			get{if(_theDaryaftSanad==null)
				{
					_theDaryaftSanad= new SanadDATA();
				}
				return _theDaryaftSanad;}
			set{_theDaryaftSanad = value;}
		}
		private int _PardakhtSanadId ;
		public int PardakhtSanadId
		{
			get{return _PardakhtSanadId;}
			set{_PardakhtSanadId = value;}
		}
		private SanadDATA _thePardakhtSanad;
		public SanadDATA thePardakhtSanad
		{
			get{if(_thePardakhtSanad==null)
				{
					_thePardakhtSanad= new SanadDATA();
				}
				return _thePardakhtSanad;}
			set{_thePardakhtSanad = value;}
		}
		/// <summary>
		/// Stored independently of the source and destination ids; nothing here requires any
		/// account id to be set when it is true.
		/// </summary>
		private bool _BankToBank ;
		public bool BankToBank
		{
			get{return _BankToBank;}
			set{_BankToBank = value;}
		}
		private int _SarfaslSourceId ;
		public int SarfaslSourceId
		{
			get{return _SarfaslSourceId;}
			set{_SarfaslSourceId = value;}
		}
		private SarfaslDATA _theSarfaslSource;
		public SarfaslDATA theSarfaslSource
		{
			get{if(_theSarfaslSource==null)
				{
					_theSarfaslSource= new SarfaslDATA();
				}
				return _theSarfaslSource;}
			set{_theSarfaslSource = value;}
		}
		private int _SarfaslDestId ;
		public int SarfaslDestId
		{
			get{return _SarfaslDestId;}
			set{_SarfaslDestId = value;}
		}
		private SarfaslDATA _theSarfaslDest;
		public SarfaslDATA theSarfaslDest
		{
			get{if(_theSarfaslDest==null)
				{
					_theSarfaslDest= new SarfaslDATA();
				}
				return _theSarfaslDest;}
			set{_theSarfaslDest = value;}
		}
		private DateTime _DarjaryanDate;
		public DateTime DarjaryanDate
		{
			get{return _DarjaryanDate;}
			set{_DarjaryanDate = value;}
		}
		/// <summary>
		/// Raw byte array with no copying or comparison logic here; it stays null until set.
		/// </summary>
		private byte[] _myTimeStamp;
		public byte[] MyTimeStamp
		{
		  get{return _myTimeStamp;}
		  set{_myTimeStamp = value;}
		}
	}

}
