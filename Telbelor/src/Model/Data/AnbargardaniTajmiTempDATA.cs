/*
 * Holds one row of a temporary per-product table as get/set properties over private fields
 * declared together at the top, with no logic. Exist and Shomaresh are two separate decimals side
 * by side, and nothing here computes a difference between them.
 */
namespace Telbelor.Model.Data
{
    public class AnbargardaniTajmiTempDATA
    {
        private int _AnbargardaniTajmiTempId;
        /// <summary>
        /// Plain text that is null until set, with no case or whitespace normalization here.
        /// </summary>
        private string _PcName;
        /// <summary>
        /// ProductId and ProductCode are both kept, and they are not checked against each other.
        /// </summary>
        private int _ProductId;
        private string _ProductMainGroupName;
        private string _ProductSubGroupName;
        private string _ProductCode;
        private string _ProductFanniCode;
        private string _ProductName;
        /// <summary>
        /// Both quantities are decimal and default to 0, so an unset value cannot be told apart
        /// from an explicit zero.
        /// </summary>
        private decimal _Exist;
        private decimal _Shomaresh;

        public int AnbargardaniTajmiTempId
        {
            get { return _AnbargardaniTajmiTempId; }
            set { _AnbargardaniTajmiTempId = value; }
        }

        public string PcName
        {
            get { return _PcName; }
            set { _PcName = value; }
        }

        public int ProductId
        {
            get { return _ProductId; }
            set { _ProductId = value; }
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

        public string ProductFanniCode
        {
            get { return _ProductFanniCode; }
            set { _ProductFanniCode = value; }
        }

        public string ProductName
        {
            get { return _ProductName; }
            set { _ProductName = value; }
        }

        public decimal Exist
        {
            get { return _Exist; }
            set { _Exist = value; }
        }

        public decimal Shomaresh
        {
            get { return _Shomaresh; }
            set { _Shomaresh = value; }
        }
    }
}
