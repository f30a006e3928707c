/*
 * Declares two data-carrier classes whose properties read and write private backing fields. In
 * Kar_SpecDTO every property except Kar_Rate is a direct pass-through, while Kar_Rate's getter
 * pulls the stored value into 0–100 and saves the result. Bim_SpecDownDTO is a plain set of
 * strings and one DateTime with no logic at all.
 */
using System;

namespace Telbelor.Model.DTO.SalaryDTO
{
	public class Kar_SpecDTO
	{
		#region _Kar_ID
		private long _Kar_ID;
		public long Kar_ID
		{
			get
			{
				return _Kar_ID;
			}
			set
			{
				_Kar_ID = value;
			}
		}
		#endregion

		#region _Kar_Code
		private string _Kar_Code;
		public string Kar_Code
		{
			get
			{
				return _Kar_Code;
			}
			set
			{
				_Kar_Code = value;
			}
		}
		#endregion

		#region _Kar_Name
		private string _Kar_Name;
		public string Kar_Name
		{
			get
			{
				return _Kar_Name;
			}
			set
			{
				_Kar_Name = value;
			}
		}
		#endregion

		#region _Kar_Mang
		private string _Kar_Mang;
		public string Kar_Mang
		{
			get
			{
				return _Kar_Mang;
			}
			set
			{
				_Kar_Mang = value;
			}
		}
		#endregion

		#region _Kar_Adrs
		private string _Kar_Adrs;
		public string Kar_Adrs
		{
			get
			{
				return _Kar_Adrs;
			}
			set
			{
				_Kar_Adrs = value;
			}
		}
		#endregion

		#region _Kar_Rate
		private int _Kar_Rate;
		public int Kar_Rate
		{
			get
			{
                // The setter stores any int, but each read clamps the field to 0–100 and writes
                // the clamped value back, so reading changes state. After Kar_Rate = 150 the field
                // holds 150 until the first read, which returns 100 and leaves 100 stored. A value
                // of -5 becomes 0 the same way, and 42 is returned unchanged.
                if (_Kar_Rate < 0)
                {
                    _Kar_Rate = 0;
                }
                else if (_Kar_Rate > 100)
                {
                    _Kar_Rate = 100;
                }
				return _Kar_Rate;
			}
			set
			{
				_Kar_Rate = value;
			}
		}
		#endregion
        
		
	}

    public class Bim_SpecDownDTO
    {
        #region _Per_DName
        private string _Per_DName;
        public string Per_DName
        {
            get
            {
                return _Per_DName;
            }
            set
            {
                _Per_DName = value;
            }
        }
        #endregion

        #region _Per_IdNo
        private string _Per_IdNo;
        public string Per_IdNo
        {
            get
            {
                return _Per_IdNo;
            }
            set
            {
                _Per_IdNo = value;
            }
        }
        #endregion

        #region _Per_BDate
        /// <summary>
        /// Non-nullable, so an unknown date reads as DateTime.MinValue rather than null.
        /// </summary>
        private DateTime _Per_BDate;
        public DateTime Per_BDate
        {
            get
            {
                return _Per_BDate;
            }
            set
            {
                _Per_BDate = value;
            }
        }
        #endregion

        #region _Per_IdPl1
        private string _Per_IdPl1;
        public string Per_IdPl1
        {
            get
            {
                return _Per_IdPl1;
            }
            set
            {
                _Per_IdPl1 = value;
            }
        }
        #endregion

        #region _Per_NatCod
        /// <summary>
        /// Kept as a string, so any leading zeros in the stored value survive, and no digit or
        /// length check applies.
        /// </summary>
        private string _Per_NatCod;
        public string Per_NatCod
        {
            get
            {
                return _Per_NatCod;
            }
            set
            {
                _Per_NatCod = value;
            }
        }
        #endregion

        #region _Per_Sex
        private string _Per_Sex;
        public string Per_Sex
        {
            get
            {
                return _Per_Sex;
            }
            set
            {
                _Per_Sex = value;
            }
        }
        #endregion

        #region _Per_Nat
        private string _Per_Nat;
        public string Per_Nat
        {
            get
            {
                return _Per_Nat;
            }
            set
            {
                _Per_Nat = value;
            }
        }
        #endregion
        
    }
}
