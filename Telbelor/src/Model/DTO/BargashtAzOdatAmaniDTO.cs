/*
 * Holds one row with three decimal quantities, FirstFew, OdatFew and Few, plus identifying numbers
 * and a selection flag, all as plain get/set properties. None of the quantities is computed from
 * the others: setting FirstFew to 10 and OdatFew to 4 leaves Few at 0 until it is assigned.
 */
namespace Telbelor.Model.DTO
{
    public class BargashtAzOdatAmaniDTO
    {

        /// <summary>
        /// PreInvoiceResidId and PreInvoiceResidNumber are separate ints, and no link is kept
        /// between them.
        /// </summary>
        private int _PreInvoiceResidId; 
        private int _PreInvoiceNumber; 
        private string _ProductName;
        private decimal _FirstFew; 
        private decimal _OdatFew; 
        private decimal _Few; 
        private int _PreInvoiceResidNumber; 
        /// <summary>
        /// IsSelect starts false and changes only when assigned.
        /// </summary>
        private bool _IsSelect; 
 
        public int PreInvoiceResidId 
        { 
            set { _PreInvoiceResidId = value; } 
            get { return _PreInvoiceResidId; } 
        } 

        public int PreInvoiceNumber 
        { 
            set { _PreInvoiceNumber = value; } 
            get { return _PreInvoiceNumber; } 
        }

        public string ProductName 
        { 
            set { _ProductName = value; } 
            get { return _ProductName; } 
        }
 
        public decimal FirstFew 
        { 
            set { _FirstFew = value; } 
            get { return _FirstFew; } 
        } 
 
        public decimal OdatFew 
        { 
            set { _OdatFew = value; } 
            get { return _OdatFew; } 
        } 
 
        public decimal Few 
        { 
            set { _Few = value; } 
            get { return _Few; } 
        } 
 
        public int PreInvoiceResidNumber 
        { 
            set { _PreInvoiceResidNumber = value; } 
            get { return _PreInvoiceResidNumber; } 
        } 
 
        public bool IsSelect 
        { 
            set { _IsSelect = value; } 
            get { return _IsSelect; } 
        } 
 
    }
}
