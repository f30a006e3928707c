/*
 * Carries one logged record of a deleted invoice row: when and by whom it was done, the customer,
 * descriptive text, warehouse, product and unit names, the quantity and price values, and a row
 * description. Every field is a plain copy with no link to live records, so it still reads the
 * same after the source rows change.
 */
using System;

namespace Telbelor.Model.DTO
{
    public class TableAction_SpeedInvoiceRowDeletedDTO
    {
        #region Properties

        /// <summary>
        /// DateUser is a DateTime and TimeUser a separate String, so the moment of the action is
        /// split across two properties. An unset DateUser reads as DateTime.MinValue.
        /// </summary>
        private DateTime _DateUser;
        public DateTime DateUser
        {
            get { return _DateUser; }
            set { _DateUser = value; }
        }

        private String _TimeUser;
        public String TimeUser
        {
            get { return _TimeUser; }
            set { _TimeUser = value; }
        }

        private String _UserName;
        public String UserName
        {
            get { return _UserName; }
            set { _UserName = value; }
        }

        private String _CustomerName;
        public String CustomerName
        {
            get { return _CustomerName; }
            set { _CustomerName = value; }
        }

        private String _Description;
        public String Description
        {
            get { return _Description; }
            set { _Description = value; }
        }

        private String _Comment;
        public String Comment
        {
            get { return _Comment; }
            set { _Comment = value; }
        }

        private String _AnbarName;
        public String AnbarName
        {
            get { return _AnbarName; }
            set { _AnbarName = value; }
        }

        private String _ProductName;
        public String ProductName
        {
            get { return _ProductName; }
            set { _ProductName = value; }
        }

        private String _ProductCode;
        public String ProductCode
        {
            get { return _ProductCode; }
            set { _ProductCode = value; }
        }

        private String _UOMName;
        public String UOMName
        {
            get { return _UOMName; }
            set { _UOMName = value; }
        }

        private decimal _Few;
        public decimal Few
        {
            get { return _Few; }
            set { _Few = value; }
        }

        private decimal _Price;
        public decimal Price
        {
            get { return _Price; }
            set { _Price = value; }
        }

        /// <summary>
        /// TotalPrice is stored, not computed. With Few 2 and Price 5 it keeps whatever value was
        /// assigned, which need not be 10.
        /// </summary>
        private decimal _TotalPrice;
        public decimal TotalPrice
        {
            get { return _TotalPrice; }
            set { _TotalPrice = value; }
        }

        private String _RowDescription;
        public String RowDescription
        {
            get { return _RowDescription; }
            set { _RowDescription = value; }
        }

        #endregion
    }
}
