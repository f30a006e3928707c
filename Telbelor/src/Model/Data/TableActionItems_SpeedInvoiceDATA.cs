/*
 * Holds one item line of a table action: its Int64 id and TableActionId, the anbar name, product
 * name, code and UOMName strings, decimal Few, Price and TotalPrice, and a description, all as
 * plain field wrappers without validation.
 */
using Telbelor.Model.Data.SalaryData;
using Telbelor.Model.Data;

using Telbelor.Model.DTO;
using System;

namespace Telbelor.Model.Data
{
    public class TableActionItems_SpeedInvoiceDATA
    {
        /// <summary>
        /// TableActionItemsId and TableActionId are both Int64 with default 0; nothing here checks
        /// that the parent id has been set.
        /// </summary>
        private Int64 _TableActionItemsId;

        public Int64 TableActionItemsId
        {
            get { return _TableActionItemsId; }
            set { _TableActionItemsId = value; }
        }

        private Int64 _TableActionId;

        public Int64 TableActionId
        {
            get { return _TableActionId; }
            set { _TableActionId = value; }
        }

        private string _AnbarName;

        public string AnbarName
        {
            get { return _AnbarName; }
            set { _AnbarName = value; }
        }

        private string _ProductName;

        public string ProductName
        {
            get { return _ProductName; }
            set { _ProductName = value; }
        }

        private string _ProductCode;

        public string ProductCode
        {
            get { return _ProductCode; }
            set { _ProductCode = value; }
        }

        private string _UOMName;

        public string UOMName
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
        /// TotalPrice is stored on its own and never derived from Few times Price here; for
        /// example, Few 3 and Price 2.5 still leave TotalPrice at 0 until a caller sets 7.5.
        /// </summary>
        private decimal _TotalPrice;

        public decimal TotalPrice
        {
            get { return _TotalPrice; }
            set { _TotalPrice = value; }
        }

        private string _Description;

        public string Description
        {
            get { return _Description; }
            set { _Description = value; }
        }
    }
}
