/*
 * Holds one product row with group and name strings, a set of Amani amounts and a comment, as
 * plain get/set properties with private backing fields. Every figure is stored exactly as given:
 * AmaniTotalPrice is not computed from AmaniFew and AmaniPrice, and AmaniNaghd and AmaniCart are
 * not checked to add up to anything.
 */
namespace Telbelor.Model.DTO
{
    public class SefareshCakeAmaniItemDTO
    {

        string _AnbarName;
        string _ProductMainGroupName;
        string _ProductSubGroupName;
        string _ProductCode;
        string _ProductName;
        /// <summary>
        /// All Amani values are decimal, so fractional quantities and prices are kept without
        /// binary rounding, and each starts at zero.
        /// </summary>
        decimal _AmaniFew;
        decimal _AmaniPrice;
        decimal _AmaniTotalPrice;
        decimal _AmaniNaghd;
        decimal _AmaniCart;
        /// <summary>
        /// AmaniComment is free text and starts null, so code that reads it should expect a missing
        /// value.
        /// </summary>
        string _AmaniComment;

        public string AnbarName
        {
            get { return _AnbarName; }
            set { _AnbarName = value; }
        }
        public string ProductMainGroupName
        {
            get { return _ProductMainGroupName; }
            set { _ProductMainGroupName = value; }
        }
        public string ProductSubGroupName
        {
            get { return _ProductSubGroupName; }
            set { _ProductSubGroupName = value; }
        }
        public string ProductCode
        {
            get { return _ProductCode; }
            set { _ProductCode = value; }
        }
        public string ProductName
        {
            get { return _ProductName; }
            set { _ProductName = value; }
        }
        public decimal AmaniFew
        {
            get { return _AmaniFew; }
            set { _AmaniFew = value; }
        }
        public decimal AmaniPrice
        {
            get { return _AmaniPrice; }
            set { _AmaniPrice = value; }
        }
        public decimal AmaniTotalPrice
        {
            get { return _AmaniTotalPrice; }
            set { _AmaniTotalPrice = value; }
        }
        public decimal AmaniNaghd
        {
            get { return _AmaniNaghd; }
            set { _AmaniNaghd = value; }
        }
        public decimal AmaniCart
        {
            get { return _AmaniCart; }
            set { _AmaniCart = value; }
        }
        public string AmaniComment
        {
            get { return _AmaniComment; }
            set { _AmaniComment = value; }
        }
    }
}
