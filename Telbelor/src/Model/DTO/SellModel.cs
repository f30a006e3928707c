/*
 * Defines three unrelated data carriers: Room_CustomerDTO for a stay record with PazireshDate and
 * number, customer, country, room, the FewHamrah and FewEghamat counts, check-in and check-out
 * dates and a user name; ProductCodeDTO linking a code string to a product id; and
 * ProductForDijiDTO, a product row with its Anbar, group names, code, scale barcode, type, name,
 * sale price, PluNo and a selection flag. None of them references another, and all are
 * field-backed properties without validation.
 */
using System;
using System.Data.SqlClient;

namespace Telbelor.Model.DTO
{
    #region Room_CustomerDTO
    public class Room_CustomerDTO
    {
        #region DataMembers
        private int _Room_CustomerId;
        public int Room_CustomerId
        {
            get { return _Room_CustomerId; }
            set { _Room_CustomerId = value; }
        }

        private DateTime _PazireshDate;
        public DateTime PazireshDate
        {
            get { return _PazireshDate; }
            set { _PazireshDate = value; }
        }

        /// <summary>
        /// PazireshNumber is a string, not an int, so any formatting such as leading zeros is kept
        /// exactly as given.
        /// </summary>
        private string _PazireshNumber;
        public string PazireshNumber
        {
            get { return _PazireshNumber; }
            set { _PazireshNumber = value; }
        }

        private string _CustomerName;
        public string CustomerName
        {
            get { return _CustomerName; }
            set { _CustomerName = value; }
        }

        private string _CountryName;
        public string CountryName
        {
            get { return _CountryName; }
            set { _CountryName = value; }
        }

        private string _RoomNumber;
        public string RoomNumber
        {
            get { return _RoomNumber; }
            set { _RoomNumber = value; }
        }

        /// <summary>
        /// FewHamrah and FewEghamat are ints that start at zero; negative values are accepted
        /// because the setters do no checks.
        /// </summary>
        private int _FewHamrah;
        public int FewHamrah
        {
            get { return _FewHamrah; }
            set { _FewHamrah = value; }
        }

        private int _FewEghamat;
        public int FewEghamat
        {
            get { return _FewEghamat; }
            set { _FewEghamat = value; }
        }

        /// <summary>
        /// CheckInDate and CheckOutDate are set independently, so any ordering between them must
        /// come from the caller; unset, both read DateTime.MinValue.
        /// </summary>
        private DateTime _CheckInDate;
        public DateTime CheckInDate
        {
            get { return _CheckInDate; }
            set { _CheckInDate = value; }
        }

        private DateTime _CheckOutDate;
        public DateTime CheckOutDate
        {
            get { return _CheckOutDate; }
            set { _CheckOutDate = value; }
        }

        private string _UserName;
        public string UserName
        {
            get { return _UserName; }
            set { _UserName = value; }
        }
        #endregion
    }
    #endregion

    #region ProductCodeDTO
    /// <summary>
    /// ProductCodeDTO has its own ProductCodeId apart from ProductId, so several instances can
    /// share one ProductId while each holds a different ProductCode; the class itself enforces no
    /// uniqueness.
    /// </summary>
    public class ProductCodeDTO
    {
        #region DataMembers
        private int _ProductCodeId;
        public int ProductCodeId
        {
            get { return _ProductCodeId; }
            set { _ProductCodeId = value; }
        }

        private string _ProductCode;
        public string ProductCode
        {
            get { return _ProductCode; }
            set { _ProductCode = value; }
        }

        private int _ProductId;
        public int ProductId
        {
            get { return _ProductId; }
            set { _ProductId = value; }
        }
        #endregion
    }
    #endregion

    #region #ProductForDijiDTO
    public class ProductForDijiDTO
    {
        #region #DataMembers
        private int _AnbarId;
        public int AnbarId
        {
            get { return _AnbarId; }
            set { _AnbarId = value; }
        }

        private int _ProductId;
        public int ProductId
        {
            get { return _ProductId; }
            set { _ProductId = value; }
        }

        private string _AnbarName;
        public string AnbarName
        {
            get { return _AnbarName; }
            set { _AnbarName = value; }
        }

        private string _ProductMainGroupName;
        public string ProductMainGroupName
        {
            get { return _ProductMainGroupName; }
            set { _ProductMainGroupName = value; }
        }

        private string _ProductSubGroupName;
        public string ProductSubGroupName
        {
            get { return _ProductSubGroupName; }
            set { _ProductSubGroupName = value; }
        }

        private string _ProductCode;
        public string ProductCode
        {
            get { return _ProductCode; }
            set { _ProductCode = value; }
        }

        /// <summary>
        /// BarcodeForScale is a separate string from ProductCode; this class does not keep the two
        /// in step.
        /// </summary>
        private string _BarcodeForScale;
        public string BarcodeForScale
        {
            get { return _BarcodeForScale; }
            set { _BarcodeForScale = value; }
        }

        private string _ProductType;
        public string ProductType
        {
            get { return _ProductType; }
            set { _ProductType = value; }
        }

        private string _ProductName;
        public string ProductName
        {
            get { return _ProductName; }
            set { _ProductName = value; }
        }

        private decimal _SalePrice;
        public decimal SalePrice
        {
            get { return _SalePrice; }
            set { _SalePrice = value; }
        }

        /// <summary>
        /// PluNo is an int defaulting to zero, so an unset row and one whose PluNo was set to 0
        /// look the same.
        /// </summary>
        private int _PluNo;
        public int PluNo
        {
            get { return _PluNo; }
            set { _PluNo = value; }
        }

        /// <summary>
        /// IsSelect starts false and is a plain flag that can be toggled for each row.
        /// </summary>
        private bool _IsSelect;
        public bool IsSelect
        {
            get { return _IsSelect; }
            set { _IsSelect = value; }
        }

        #endregion
    }
    #endregion
}
