/*
 * Holds one sale total as int amounts, barcode text, date and time values, clerk and scale
 * numbers, and a list of MizanNetDetailDATA rows. The detail list is created empty on first read
 * and kept, so callers can add rows straight away. Every other property is a plain field.
 */
using System;
using System.Collections.Generic;



namespace Telbelor.Model.Data
{
	/// <summary>
	/// This class is for Entity:MizanNetTotal
	/// </summary>
	public class MizanNetTotalDATA
	{
		#region constructor

		public MizanNetTotalDATA()
		{
		}

		#endregion

        #region Variables
		
		private int _TotalID;
		private int _ReceiptNo;
		private string _TotalBarcode;
		private int _NTrans;
		/// <summary>
		/// The amounts are ints. None is derived from the others or from the detail rows, so totals
		/// and details can disagree if set inconsistently.
		/// </summary>
		private int _SubDiscAmt;
		private int _DiscAmt;
		private int _AmtOfATax;
		private int _PriceWTax;
		private int _AmtOfVTax;
		/// <summary>
		/// SaleDateTime and SaleTime are stored separately, and setting one does not change the
		/// other.
		/// </summary>
		private DateTime _SaleDateTime;
		private string _SaleTime;
		private int _ClerkNo;
		private int _ScaleID;
		private IList<MizanNetDetailDATA> _theMizanNetDetail;
		#endregion

		#region properties
 
		public int TotalID
		{
			get {return _TotalID ;}
			set {_TotalID  = value;}
		}
 
		public int ReceiptNo
		{
			get {return _ReceiptNo ;}
			set {_ReceiptNo  = value;}
		}
 
		public string TotalBarcode
		{
			get {return _TotalBarcode ;}
			set {_TotalBarcode  = value;}
		}
 
		public int NTrans
		{
			get {return _NTrans ;}
			set {_NTrans  = value;}
		}
 
		public int SubDiscAmt
		{
			get {return _SubDiscAmt ;}
			set {_SubDiscAmt  = value;}
		}
 
		public int DiscAmt
		{
			get {return _DiscAmt ;}
			set {_DiscAmt  = value;}
		}
 
		public int AmtOfATax
		{
			get {return _AmtOfATax ;}
			set {_AmtOfATax  = value;}
		}
 
		public int PriceWTax
		{
			get {return _PriceWTax ;}
			set {_PriceWTax  = value;}
		}
 
		public int AmtOfVTax
		{
			get {return _AmtOfVTax ;}
			set {_AmtOfVTax  = value;}
		}
 
		public DateTime SaleDateTime
		{
			get {return _SaleDateTime ;}
			set {_SaleDateTime  = value;}
		}
 
		public string SaleTime
		{
			get {return _SaleTime ;}
			set {_SaleTime  = value;}
		}
 
		public int ClerkNo
		{
			get {return _ClerkNo ;}
			set {_ClerkNo  = value;}
		}
 
		public int ScaleID
		{
			get {return _ScaleID ;}
			set {_ScaleID  = value;}
		}
 
        public IList<MizanNetDetailDATA> TheMizanNetDetail
        {
            get
            {
                // Example: on a new total, TheMizanNetDetail.Add(row) works because the getter
                // makes and stores a List first. After null is assigned, the next read yields a
                // fresh empty list. An assigned array is kept as is, and Add on it throws
                // NotSupportedException because arrays are fixed-size.
                if (_theMizanNetDetail == null) { _theMizanNetDetail = new List<MizanNetDetailDATA>(); }
                return _theMizanNetDetail;
            }
            set
            {
                // Stores the caller's list itself, not a copy, so later changes the caller makes
                // show up here.
                _theMizanNetDetail = value;
            }
        }
		#endregion
	}
}
