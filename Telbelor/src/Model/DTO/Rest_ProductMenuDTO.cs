/*
 * Declares nine data-carrier classes whose public properties each read and overwrite a private
 * backing field, with no check, conversion, event or derived value anywhere in the file. None has
 * a constructor or method, so a new instance starts with ints, decimals and bools at zero or
 * false, DateTimes at DateTime.MinValue, and strings and byte arrays null until a caller assigns
 * them. Whatever fills these objects sets every value, including how related numbers such as
 * prices, discounts and totals agree with one another.
 */
using System;

namespace Telbelor.Model.DTO
{
	/// <summary>
	/// Holds TabName and TabOrder, an IsActive flag, a background colour split into three int
	/// channels, a category id and raw picture bytes. It also has two separate int ids,
	/// Rest_ProductMenuId and Shenaseh, which this class never relates to each other.
	/// </summary>
	public class Rest_ProductMenuDTO
	{
		#region _Rest_ProductMenuId
		private int _Rest_ProductMenuId;
		public int Rest_ProductMenuId
		{
			get
			{
				return _Rest_ProductMenuId;
			}
			set
			{
				_Rest_ProductMenuId = value;
			}
		}
		#endregion

		#region _TabName
		private string _TabName;
		public string TabName
		{
			get
			{
				return _TabName;
			}
			set
			{
				_TabName = value;
			}
		}
		#endregion

		#region _TabOrder
		/// <summary>
		/// Stored exactly as assigned. Nothing here sorts instances or keeps orders unique, so two
		/// objects can hold the same TabOrder, and ties fall to whatever code orders them.
		/// </summary>
		private int _TabOrder;
		public int TabOrder
		{
			get
			{
				return _TabOrder;
			}
			set
			{
				_TabOrder = value;
			}
		}
		#endregion

		#region _IsActive
		/// <summary>
		/// A plain bool, so IsActive reads false on a new instance until a caller sets it.
		/// </summary>
		private bool _IsActive;
		public bool IsActive
		{
			get
			{
				return _IsActive;
			}
			set
			{
				_IsActive = value;
			}
		}
		#endregion

		#region _Shenaseh
		private int _Shenaseh;
		public int Shenaseh
		{
			get
			{
				return _Shenaseh;
			}
			set
			{
				_Shenaseh = value;
			}
		}
		#endregion

		#region _BackColorR
		/// <summary>
		/// BackColorR, BackColorG and BackColorB accept any int, including negatives or values
		/// above 255. Nothing clamps or checks them, so a caller turning them into a colour must
		/// handle out-of-range numbers itself.
		/// </summary>
		private int _BackColorR;
		public int BackColorR
		{
			get
			{
				return _BackColorR;
			}
			set
			{
				_BackColorR = value;
			}
		}
		#endregion

		#region _BackColorG
		private int _BackColorG;
		public int BackColorG
		{
			get
			{
				return _BackColorG;
			}
			set
			{
				_BackColorG = value;
			}
		}
		#endregion

		#region _BackColorB
		private int _BackColorB;
		public int BackColorB
		{
			get
			{
				return _BackColorB;
			}
			set
			{
				_BackColorB = value;
			}
		}
		#endregion

		#region _PPC_ProductMenuCategoryId
		/// <summary>
		/// Only the id is kept. No category object is loaded or checked, and an unset instance
		/// carries 0.
		/// </summary>
		private int _PPC_ProductMenuCategoryId;
		public int PPC_ProductMenuCategoryId
		{
			get
			{
				return _PPC_ProductMenuCategoryId;
			}
			set
			{
				_PPC_ProductMenuCategoryId = value;
			}
		}
		#endregion

		#region _Picture
		/// <summary>
		/// The getter returns the stored array itself, not a copy, so writing into the returned
		/// array changes this object's picture. An unassigned picture reads as null.
		/// </summary>
		private byte[] _Picture;
		public byte[] Picture
		{
			get
			{
				return _Picture;
			}
			set
			{
				_Picture = value;
			}
		}
		#endregion
	}

    /// <summary>
    /// Puts AnbarId and AnbarName beside a product's id, code and name, with Few and UOMName, so
    /// each name travels with its id. Nothing checks that a name matches its id.
    /// </summary>
    public class ProductEshantionItemsDTO
    {
        #region _AnbarId
        private int _AnbarId;
        public int AnbarId
        {
            get
            {
                return _AnbarId;
            }
            set
            {
                _AnbarId = value;
            }
        }
        #endregion

        #region _AnbarName
        private string _AnbarName;
        public string AnbarName
        {
            get
            {
                return _AnbarName;
            }
            set
            {
                _AnbarName = value;
            }
        }
        #endregion

        #region _ProductId
        private int _ProductId;
        public int ProductId
        {
            get
            {
                return _ProductId;
            }
            set
            {
                _ProductId = value;
            }
        }
        #endregion

        #region _ProductCode
        private string _ProductCode;
        public string ProductCode
        {
            get
            {
                return _ProductCode;
            }
            set
            {
                _ProductCode = value;
            }
        }
        #endregion

        #region _ProductName
        private string _ProductName;
        public string ProductName
        {
            get
            {
                return _ProductName;
            }
            set
            {
                _ProductName = value;
            }
        }
        #endregion

        #region _Few
        /// <summary>
        /// Few is an int here, unlike the decimal Few in InvoiceItemsFromMarkazDTO. A fractional
        /// amount must therefore be converted before it is stored: an explicit (int) cast of 1.5m
        /// gives 1.
        /// </summary>
        private int _Few;
        public int Few
        {
            get
            {
                return _Few;
            }
            set
            {
                _Few = value;
            }
        }
        #endregion

        #region _UOMName
        private string _UOMName;
        public string UOMName
        {
            get
            {
                return _UOMName;
            }
            set
            {
                _UOMName = value;
            }
        }
        #endregion
        
    }

    /// <summary>
    /// A code and a name, both strings, so a code such as "007" keeps its leading zeros and is not
    /// limited to digits.
    /// </summary>
    public class ProductColorDTO
    {
        #region _ProductColorCode
        private string _ProductColorCode;
        public string ProductColorCode
        {
            get
            {
                return _ProductColorCode;
            }
            set
            {
                _ProductColorCode = value;
            }
        }
        #endregion

        #region _ProductColorName
        private string _ProductColorName;
        public string ProductColorName
        {
            get
            {
                return _ProductColorName;
            }
            set
            {
                _ProductColorName = value;
            }
        }
        #endregion
        
    }

    /// <summary>
    /// Holds connection settings for one scale. The network fields (MahakScalIp, SolriVelPort)
    /// and the serial fields (ComPort, BaudRate) sit side by side. Nothing here ensures that the
    /// pair matching ConnectionType is filled in.
    /// </summary>
    public class SolriVelDTO
    {
        #region _MahakId
        /// <summary>
        /// MahakId and ScaleId are two independent ints; nothing here relates them or rejects 0.
        /// </summary>
        private int _MahakId;
        public int MahakId
        {
            get
            {
                return _MahakId;
            }
            set
            {
                _MahakId = value;
            }
        }
        #endregion

        #region _ScaleId
        private int _ScaleId;
        public int ScaleId
        {
            get
            {
                return _ScaleId;
            }
            set
            {
                _ScaleId = value;
            }
        }
        #endregion

        #region _ShopName
        private string _ShopName;
        public string ShopName
        {
            get
            {
                return _ShopName;
            }
            set
            {
                _ShopName = value;
            }
        }
        #endregion

        #region _ConnectionType
        /// <summary>
        /// A free-form string, not an enum, so the accepted values, their spelling and their case
        /// are set only by the code that compares against it. A new instance holds null.
        /// </summary>
        private string _ConnectionType;
        public string ConnectionType
        {
            get
            {
                return _ConnectionType;
            }
            set
            {
                _ConnectionType = value;
            }
        }
        #endregion

        #region _MahakScalIp
        private string _MahakScalIp;
        public string MahakScalIp
        {
            get
            {
                return _MahakScalIp;
            }
            set
            {
                _MahakScalIp = value;
            }
        }
        #endregion

        #region _SolriVelPort
        /// <summary>
        /// Any int is stored, with 0 on a new instance; no range check applies.
        /// </summary>
        private int _SolriVelPort;
        public int SolriVelPort
        {
            get
            {
                return _SolriVelPort;
            }
            set
            {
                _SolriVelPort = value;
            }
        }
        #endregion

        #region _ComPort
        /// <summary>
        /// Stored as a string, so the port name is kept exactly as assigned, with no check that
        /// such a port exists.
        /// </summary>
        private string _ComPort;
        public string ComPort
        {
            get
            {
                return _ComPort;
            }
            set
            {
                _ComPort = value;
            }
        }
        #endregion

        #region _BaudRate
        /// <summary>
        /// Stored as given: 0 when unset, and no list of allowed rates is enforced.
        /// </summary>
        private int _BaudRate;
        public int BaudRate
        {
            get
            {
                return _BaudRate;
            }
            set
            {
                _BaudRate = value;
            }
        }
        #endregion
        
    }


    /// <summary>
    /// An int id plus two strings, Author and Matn, each null until assigned; nothing limits their
    /// length or content.
    /// </summary>
    public class KalameBozorganDTO
    {
        #region _KalameBozorganId
        private int _KalameBozorganId;
        public int KalameBozorganId
        {
            get
            {
                return _KalameBozorganId;
            }
            set
            {
                _KalameBozorganId = value;
            }
        }
        #endregion

        #region _Author
        private string _Author;
        public string Author
        {
            get
            {
                return _Author;
            }
            set
            {
                _Author = value;
            }
        }
        #endregion

        #region _Matn
        private string _Matn;
        public string Matn
        {
            get
            {
                return _Matn;
            }
            set
            {
                _Matn = value;
            }
        }
        #endregion
        
    }

    /// <summary>
    /// None of SubTotalPrice, DiscountValue, Maliat, Avarez or TotalPrice is computed from Few,
    /// Price or DiscountPercent in this class. For example, Few 2 and Price 50 leave SubTotalPrice
    /// at 0 until a caller sets it, so whoever fills the object must keep the amounts consistent.
    /// </summary>
    public class InvoiceItemsFromMarkazDTO
    {
        #region _InvoiceFromMarkazId
        /// <summary>
        /// InvoiceFromMarkazId is the only id on the item; there is no separate per-item id. Two
        /// lines of the same invoice differ here only in their other fields.
        /// </summary>
        private int _InvoiceFromMarkazId;
        public int InvoiceFromMarkazId
        {
            get
            {
                return _InvoiceFromMarkazId;
            }
            set
            {
                _InvoiceFromMarkazId = value;
            }
        }
        #endregion

        #region _ProductCode
        private string _ProductCode;
        public string ProductCode
        {
            get
            {
                return _ProductCode;
            }
            set
            {
                _ProductCode = value;
            }
        }
        #endregion

        #region _ProductName
        private string _ProductName;
        public string ProductName
        {
            get
            {
                return _ProductName;
            }
            set
            {
                _ProductName = value;
            }
        }
        #endregion

        #region _Few
        private decimal _Few;
        public decimal Few
        {
            get
            {
                return _Few;
            }
            set
            {
                _Few = value;
            }
        }
        #endregion

        #region _Price
        private decimal _Price;
        public decimal Price
        {
            get
            {
                return _Price;
            }
            set
            {
                _Price = value;
            }
        }
        #endregion

        #region _SubTotalPrice
        private decimal _SubTotalPrice;
        public decimal SubTotalPrice
        {
            get
            {
                return _SubTotalPrice;
            }
            set
            {
                _SubTotalPrice = value;
            }
        }
        #endregion

        #region _DiscountPercent
        /// <summary>
        /// Stored beside DiscountValue with no rule between them. This class also does not fix
        /// whether a percent is written as 10 or as 0.10.
        /// </summary>
        private decimal _DiscountPercent;
        public decimal DiscountPercent
        {
            get
            {
                return _DiscountPercent;
            }
            set
            {
                _DiscountPercent = value;
            }
        }
        #endregion

        #region _DiscountValue
        private decimal _DiscountValue;
        public decimal DiscountValue
        {
            get
            {
                return _DiscountValue;
            }
            set
            {
                _DiscountValue = value;
            }
        }
        #endregion

        #region _Maliat
        private decimal _Maliat;
        public decimal Maliat
        {
            get
            {
                return _Maliat;
            }
            set
            {
                _Maliat = value;
            }
        }
        #endregion

        #region _Avarez
        private decimal _Avarez;
        public decimal Avarez
        {
            get
            {
                return _Avarez;
            }
            set
            {
                _Avarez = value;
            }
        }
        #endregion

        #region _TotalPrice
        private decimal _TotalPrice;
        public decimal TotalPrice
        {
            get
            {
                return _TotalPrice;
            }
            set
            {
                _TotalPrice = value;
            }
        }
        #endregion

        #region _Description
        private string _Description;
        public string Description
        {
            get
            {
                return _Description;
            }
            set
            {
                _Description = value;
            }
        }
        #endregion
        
    }

    /// <summary>
    /// Holds PreInvoiceNumber, PreInvoiceDate and TotalPrice together with FullName, two phone
    /// strings, Address and Description in one flat object, with DriverPreInvoiceItemId as its own
    /// id.
    /// </summary>
    public class DriverPreInvoiceItemDTO
    {
        #region _DriverPreInvoiceItemId
        private int _DriverPreInvoiceItemId;
        public int DriverPreInvoiceItemId
        {
            get
            {
                return _DriverPreInvoiceItemId;
            }
            set
            {
                _DriverPreInvoiceItemId = value;
            }
        }
        #endregion

        #region _PreInvoiceNumber
        private int _PreInvoiceNumber;
        public int PreInvoiceNumber
        {
            get
            {
                return _PreInvoiceNumber;
            }
            set
            {
                _PreInvoiceNumber = value;
            }
        }
        #endregion

        #region _PreInvoiceDate
        /// <summary>
        /// A non-nullable DateTime, so an unset date reads as DateTime.MinValue rather than null
        /// and cannot be told apart from that value.
        /// </summary>
        private DateTime _PreInvoiceDate;
        public DateTime PreInvoiceDate
        {
            get
            {
                return _PreInvoiceDate;
            }
            set
            {
                _PreInvoiceDate = value;
            }
        }
        #endregion

        #region _FullName
        private string _FullName;
        public string FullName
        {
            get
            {
                return _FullName;
            }
            set
            {
                _FullName = value;
            }
        }
        #endregion

        #region _TotalPrice
        private decimal _TotalPrice;
        public decimal TotalPrice
        {
            get
            {
                return _TotalPrice;
            }
            set
            {
                _TotalPrice = value;
            }
        }
        #endregion

        #region _OfficeTel
        /// <summary>
        /// Phone numbers are kept as strings, which preserves leading zeros and characters such as
        /// '+' that a numeric type would drop.
        /// </summary>
        private string _OfficeTel;
        public string OfficeTel
        {
            get
            {
                return _OfficeTel;
            }
            set
            {
                _OfficeTel = value;
            }
        }
        #endregion

        #region _OfficeMobile
        private string _OfficeMobile;
        public string OfficeMobile
        {
            get
            {
                return _OfficeMobile;
            }
            set
            {
                _OfficeMobile = value;
            }
        }
        #endregion

        #region _Address
        private string _Address;
        public string Address
        {
            get
            {
                return _Address;
            }
            set
            {
                _Address = value;
            }
        }
        #endregion

        #region _Description
        private string _Description;
        public string Description
        {
            get
            {
                return _Description;
            }
            set
            {
                _Description = value;
            }
        }
        #endregion
    }

    /// <summary>
    /// Id, code and name. The code is a string, so a value like "01" keeps its leading zero and
    /// differs from "1".
    /// </summary>
    public class CustomerWorkTypeDTO
    {
        #region _CustomerWorkTypeId
        private int _CustomerWorkTypeId;
        public int CustomerWorkTypeId
        {
            get
            {
                return _CustomerWorkTypeId;
            }
            set
            {
                _CustomerWorkTypeId = value;
            }
        }
        #endregion

        #region _CustomerWorkTypeCode
        private string _CustomerWorkTypeCode;
        public string CustomerWorkTypeCode
        {
            get
            {
                return _CustomerWorkTypeCode;
            }
            set
            {
                _CustomerWorkTypeCode = value;
            }
        }
        #endregion

        #region _CustomerWorkTypeName
        private string _CustomerWorkTypeName;
        public string CustomerWorkTypeName
        {
            get
            {
                return _CustomerWorkTypeName;
            }
            set
            {
                _CustomerWorkTypeName = value;
            }
        }
        #endregion
    }

    public class CakeSponchTypeDTO
    {
        #region _CakeSponchTypeId
        private int _CakeSponchTypeId;
        public int CakeSponchTypeId
        {
            get
            {
                return _CakeSponchTypeId;
            }
            set
            {
                _CakeSponchTypeId = value;
            }
        }
        #endregion

        #region _CakeSponchTypeName
        private string _CakeSponchTypeName;
        public string CakeSponchTypeName
        {
            get
            {
                return _CakeSponchTypeName;
            }
            set
            {
                _CakeSponchTypeName = value;
            }
        }
        #endregion

        #region _PriceAddedValue
        /// <summary>
        /// A decimal stored as given; no sign or range rule applies, so a negative value is
        /// accepted.
        /// </summary>
        private decimal _PriceAddedValue;
        public decimal PriceAddedValue
        {
            get
            {
                return _PriceAddedValue;
            }
            set
            {
                _PriceAddedValue = value;
            }
        }
        #endregion
    }
}
