/*
 * Carries one item line: AnbarName, product main and sub group names, product code and name, a Few
 * value, a Price, the TextOnCake and a description. All members are plain properties backed by
 * private fields, and no total or other value is computed from Few and Price here.
 */
using System.Data.SqlClient;
namespace Telbelor.Model.DTO
{
    #region #SefareshCakeItemDTO
    public class SefareshCakeItemDTO
    {
        #region #DataMembers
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

        private string _ProductName;
        public string ProductName
        {
            get { return _ProductName; }
            set { _ProductName = value; }
        }

        /// <summary>
        /// Few is a decimal, so fractional values are allowed; it starts at zero.
        /// </summary>
        private decimal _Few;
        public decimal Few
        {
            get { return _Few; }
            set { _Few = value; }
        }

        /// <summary>
        /// Price is stored exactly as assigned; this class does not multiply it by Few or otherwise
        /// combine the two.
        /// </summary>
        private decimal _Price;
        public decimal Price
        {
            get { return _Price; }
            set { _Price = value; }
        }

        /// <summary>
        /// TextOnCake is a free string with no length limit enforced here; it is null when unset.
        /// </summary>
        private string _TextOnCake;
        public string TextOnCake
        {
            get { return _TextOnCake; }
            set { _TextOnCake = value; }
        }

        private string _Description;
        public string Description
        {
            get { return _Description; }
            set { _Description = value; }
        }
        #endregion
    }
    #endregion
}
