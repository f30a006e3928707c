/*
 * Holds one pair of products in four strings: MoshtarakProductCode, ProductName1, ProductName2 and
 * ProductCode2. All are stored as assigned.
 */
namespace Telbelor.Model.DTO
{
    public class ProductCodeTekrariDTO
    {
        #region Property
        /// <summary>
        /// The class never compares the codes or names. A row where both sides are identical, or
        /// null, is accepted as is.
        /// </summary>
        string _MoshtarakProductCode;
        string _ProductName1;
        string _ProductName2;
        string _ProductCode2;

        public string MoshtarakProductCode
        {
            get { return _MoshtarakProductCode; }
            set { _MoshtarakProductCode = value; }
        }

        public string ProductName1
        {
            get { return _ProductName1; }
            set { _ProductName1 = value; }
        }

        public string ProductName2
        {
            get { return _ProductName2; }
            set { _ProductName2 = value; }
        }

        public string ProductCode2
        {
            get { return _ProductCode2; }
            set { _ProductCode2 = value; }
        }
        #endregion
    }
}
