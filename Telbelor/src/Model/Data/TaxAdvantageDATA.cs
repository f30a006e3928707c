/*
 * Mutable record with a long id, period and year ints, three DateTime values, a FaslNumber,
 * decimal sums, and three bool flags, two of which pair with an int Sanad id and a SanadDATA
 * reference. It also holds eight Sarfasl code strings and a byte-array MyTimeStamp. Amounts are
 * stored exactly as assigned, so FinalSum and the totals are never computed from the other sums
 * here. The two SanadDATA getters create an empty instance on first read and never return null,
 * but they do not consult the matching id.
 */
using System;

namespace Telbelor.Model.Data
{
	#region TaxAdvantageDATA
	public class TaxAdvantageDATA
	{
		#region Propertise

		private long _TaxAdvantageId;
		public long TaxAdvantageId
		{
			get { return _TaxAdvantageId; }
			set { _TaxAdvantageId = value; }
		}

		private int _NumberDoreh;
		public int NumberDoreh
		{
			get { return _NumberDoreh; }
			set { _NumberDoreh = value; }
		}

		private int _YearAmalkard;
		public int YearAmalkard
		{
			get { return _YearAmalkard; }
			set { _YearAmalkard = value; }
		}

		private DateTime _TaxDate;
		public DateTime TaxDate
		{
			get { return _TaxDate; }
			set { _TaxDate = value; }
		}

		/// <summary>
		/// FromDate and ToDate are not checked against each other, so ToDate may come before
		/// FromDate; both default to DateTime.MinValue.
		/// </summary>
		private DateTime _FromDate;
		public DateTime FromDate
		{
			get { return _FromDate; }
			set { _FromDate = value; }
		}

		private DateTime _ToDate;
		public DateTime ToDate
		{
			get { return _ToDate; }
			set { _ToDate = value; }
		}

		private int _FaslNumber;
		public int FaslNumber
		{
			get { return _FaslNumber; }
			set { _FaslNumber = value; }
		}

		private decimal _SumMaliatPishPardakhti;
		public decimal SumMaliatPishPardakhti
		{
			get { return _SumMaliatPishPardakhti; }
			set { _SumMaliatPishPardakhti = value; }
		}

		private decimal _SumAvarezPishPardakhti;
		public decimal SumAvarezPishPardakhti
		{
			get { return _SumAvarezPishPardakhti; }
			set { _SumAvarezPishPardakhti = value; }
		}

		/// <summary>
		/// Stored as assigned, not computed from the two pre-payment sums. For example, sums of 100
		/// and 20 can sit beside a total of 0 until the code that fills the record sets it to 120.
		/// </summary>
		private decimal _TotalPishPardakhti;
		public decimal TotalPishPardakhti
		{
			get { return _TotalPishPardakhti; }
			set { _TotalPishPardakhti = value; }
		}

		private decimal _SumMaliatDaryafti;
		public decimal SumMaliatDaryafti
		{
			get { return _SumMaliatDaryafti; }
			set { _SumMaliatDaryafti = value; }
		}

		private decimal _SumAvarezDaryafti;
		public decimal SumAvarezDaryafti
		{
			get { return _SumAvarezDaryafti; }
			set { _SumAvarezDaryafti = value; }
		}

		private decimal _TotalAvarezDaryafti;
		public decimal TotalAvarezDaryafti
		{
			get { return _TotalAvarezDaryafti; }
			set { _TotalAvarezDaryafti = value; }
		}

		private decimal _FinalSum;
		public decimal FinalSum
		{
			get { return _FinalSum; }
			set { _FinalSum = value; }
		}

		/// <summary>
		/// This flag, the id below and the object in TheTahatorSanad are set separately, and
		/// setting one does not update the others.
		/// </summary>
		private bool _IsTahator;
		public bool IsTahator
		{
			get { return _IsTahator; }
			set { _IsTahator = value; }
		}

		private int _TahatorSanadId;
		public int TahatorSanadId
		{
			get { return _TahatorSanadId; }
			set { _TahatorSanadId = value; }
		}

		private SanadDATA _theTahatorSanad;
		public SanadDATA TheTahatorSanad
		{
			get
			{
				// Lazy default: the first read creates an empty SanadDATA and keeps it, so later
				// reads return that same instance. Assigning null makes the next read create a
				// fresh one.
				if (_theTahatorSanad == null)
				{
					_theTahatorSanad = new SanadDATA();
				}

				return _theTahatorSanad;
			}
			set { _theTahatorSanad = value; }
		}

		private bool _IsTasviyeh;
		public bool IsTasviyeh
		{
			get { return _IsTasviyeh; }
			set { _IsTasviyeh = value; }
		}

		private int _TasviyehSanadId;
		public int TasviyehSanadId
		{
			get { return _TasviyehSanadId; }
			set { _TasviyehSanadId = value; }
		}

		private SanadDATA _theTasviyehSanad;
		public SanadDATA TheTasviyehSanad
		{
			get
			{
				// Same lazy rule as TheTahatorSanad: reads never yield null, and this getter does
				// not use TasviyehSanadId to fill the blank SanadDATA it creates.
				if (_theTasviyehSanad == null)
				{
					_theTasviyehSanad = new SanadDATA();
				}

				return _theTasviyehSanad;
			}
			set { _theTasviyehSanad = value; }
		}

		private bool _IsEzharNameh;
		public bool IsEzharNameh
		{
			get { return _IsEzharNameh; }
			set { _IsEzharNameh = value; }
		}

		private string _KharidMaliatSarfasl;
		public string KharidMaliatSarfasl
		{
			get { return _KharidMaliatSarfasl; }
			set { _KharidMaliatSarfasl = value; }
		}

		private string _BarKharidMaliatSarfasl;
		public string BarKharidMaliatSarfasl
		{
			get { return _BarKharidMaliatSarfasl; }
			set { _BarKharidMaliatSarfasl = value; }
		}

		private string _KharidAvarezSarfasl;
		public string KharidAvarezSarfasl
		{
			get { return _KharidAvarezSarfasl; }
			set { _KharidAvarezSarfasl = value; }
		}

		private string _BarKharidAvarezSarfasl;
		public string BarKharidAvarezSarfasl
		{
			get { return _BarKharidAvarezSarfasl; }
			set { _BarKharidAvarezSarfasl = value; }
		}

		private string _ForooshMaliatSarfasl;
		public string ForooshMaliatSarfasl
		{
			get { return _ForooshMaliatSarfasl; }
			set { _ForooshMaliatSarfasl = value; }
		}

		private string _BarForooshMaliatSarfasl;
		public string BarForooshMaliatSarfasl
		{
			get { return _BarForooshMaliatSarfasl; }
			set { _BarForooshMaliatSarfasl = value; }
		}

		private string _ForooshAvarezSarfasl;
		public string ForooshAvarezSarfasl
		{
			get { return _ForooshAvarezSarfasl; }
			set { _ForooshAvarezSarfasl = value; }
		}

		private string _BarForooshAvarezSarfasl;
		public string BarForooshAvarezSarfasl
		{
			get { return _BarForooshAvarezSarfasl; }
			set { _BarForooshAvarezSarfasl = value; }
		}
		#endregion Propertise

		#region Property
		/// <summary>
		/// The getter hands back the stored array itself, so changing its bytes changes this
		/// object's value; it stays null until assigned.
		/// </summary>
		private byte[] _myTimeStamp;
		public byte[] MyTimeStamp
		{
			get { return _myTimeStamp; }
			set { _myTimeStamp = value; }
		}						
		#endregion
	}
	#endregion TaxAdvantageDATA
}
