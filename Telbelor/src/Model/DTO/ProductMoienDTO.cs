/*
 * Carries one row of a product listing: the owning Sanad id, the invoice type and number, Few,
 * Price, unit name, product and sub-group names, a row description, a description and an end
 * comment. Every property is a plain wrapper over its own field, so the row holds only what the
 * filling code copies in.
 */
using System;

namespace Telbelor.Model.DTO
{
    public class ProductMoienDTO
    {
        private int _SanadId;
        public int SanadId
        {
            get { return _SanadId; }
            set { _SanadId = value; }
        }

        /// <summary>
        /// InvoiceType is a single char. An unset value is '\0', which is distinct from any
        /// printable type letter.
        /// </summary>
        private char _InvoiceType;
        public char InvoiceType
        {
            get { return _InvoiceType; }
            set { _InvoiceType = value; }
        }

        private int _InvoiceNmber;
        public int InvoiceNumber
        {
            get { return _InvoiceNmber; }
            set { _InvoiceNmber = value; }
        }

        private decimal _Few;
        public decimal Few
        {
            get { return _Few; }
            set { _Few = value; }
        }

        /// <summary>
        /// Price is stored alongside Few but is not multiplied by it here. A row with Few 3 and
        /// Price 10 holds no 30 anywhere unless the caller computes it.
        /// </summary>
        private decimal _Price;
        public decimal Price
        {
            get { return _Price; }
            set { _Price = value; }
        }

        private string _UOMName;
        public string UOMName
        {
            get { return _UOMName; }
            set { _UOMName = value; }
        }

        private string _ProductName;
        public string ProductName
        {
            get { return _ProductName; }
            set { _ProductName = value; }
        }

        private String _DescriptonOfRow;
        public String DescriptonOfRow
        {
            get { return _DescriptonOfRow; }
            set { _DescriptonOfRow = value; }
        }

        private string _ProductSubGroupName;
        public string ProductSubGroupName
        {
            get { return _ProductSubGroupName; }
            set { _ProductSubGroupName = value; }
        }

        private string _Description;
        public string Description
        {
            get { return _Description; }
            set { _Description = value; }
        }

        private string _EndComment;
        public string EndComment
        {
            get { return _EndComment; }
            set { _EndComment = value; }
        }

    }
}
