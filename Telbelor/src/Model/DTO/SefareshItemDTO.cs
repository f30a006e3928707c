/*
 * Carries one item with its AnbarName, group and product names, quantity, price and two free-text
 * fields, as plain properties that only read and write private fields.
 */
#region


#endregion

namespace Telbelor.Model.DTO
{
    public class SefareshItemDTO
    {
        private string _AnbarName;
        private string _ProductMainGroupName;
        private string _ProductSubGroupName;
        private string _ProductCode;
        private string _ProductName;
        /// <summary>
        /// Few and Price are both decimal and kept separately; no total is computed here, so any
        /// amount, such as Few 3 times Price 2.5 giving 7.5, is left to the caller.
        /// </summary>
        private decimal _Few;
        private decimal _Price;
        private string _TextOnCake;
        private string _Description;

        public string AnbarName { get { return _AnbarName; } set { _AnbarName = value; } }
        public string ProductMainGroupName { get { return _ProductMainGroupName; } set { _ProductMainGroupName = value; } }
        public string ProductSubGroupName { get { return _ProductSubGroupName; } set { _ProductSubGroupName = value; } }
        public string ProductCode { get { return _ProductCode; } set { _ProductCode = value; } }
        public string ProductName { get { return _ProductName; } set { _ProductName = value; } }
        public decimal Few { get { return _Few; } set { _Few = value; } }
        public decimal Price { get { return _Price; } set { _Price = value; } }
        public string TextOnCake { get { return _TextOnCake; } set { _TextOnCake = value; } }
        public string Description { get { return _Description; } set { _Description = value; } }
    }
}
