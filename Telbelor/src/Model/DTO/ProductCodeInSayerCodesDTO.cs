/*
 * Carries one product row with its group names and a second code, ProductCodeInSayer, as six plain
 * properties that each read and write one private field.
 */
#region


#endregion

namespace Telbelor.Model.DTO
{
    public class ProductCodeInSayerCodesDTO
    {
        private int _ProductId;
        private string _ProductMainGroupName;
        private string _ProductSubGroupName;
        /// <summary>
        /// ProductCode and ProductCodeInSayer are both free strings; nothing here checks that
        /// either is set or that they differ, and the group names are plain text, not links to
        /// group objects.
        /// </summary>
        private string _ProductCode;
        private string _ProductName;
        private string _ProductCodeInSayer;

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

        public string ProductName
        {
            get { return _ProductName; }
            set { _ProductName = value; }
        }

        public string ProductCodeInSayer
        {
            get { return _ProductCodeInSayer; }
            set { _ProductCodeInSayer = value; }
        }
    }
}
