/*
 * Links one product to one Vaseteh with a SahmVaseteh amount and a row version. ProductId and
 * VasetehId are plain keys, while TheProduct and TheVaseteh are created empty on first read and
 * never filled from those keys, so code that saves or shows a row must set both sides.
 */
using System.Windows.Forms;
namespace Telbelor.Model.Data
{
	public class VasetehLevelProductDATA
	{
		#region Constructors


		#endregion

		#region private fields

		private int _VasetehLevelProductId;

		private int _VasetehId;
		private CustomerData _theVaseteh = null;
        private int _ProductId;
        private ProductDATA _theProduct = null;
        private decimal _SahmVaseteh;
		private byte[] _myTimeStamp;

		#endregion

		#region Public properties

        public int ProductId
        {
            get { return _ProductId; }
            set { _ProductId = value; }
        }
        public ProductDATA TheProduct
        {
            get
            {
                if (_theProduct == null) _theProduct = new ProductDATA();
                return _theProduct;
            }
            set { _theProduct = value; }
        }
		public int VasetehLevelProductId
		{
			get { return _VasetehLevelProductId; }
			set { _VasetehLevelProductId = value; }
		}
		public int VasetehId
		{
			get { return _VasetehId; }
			set { _VasetehId = value; }
		}

			public CustomerData TheVaseteh
		{
			get 
			{
				if (_theVaseteh == null)
					_theVaseteh = new CustomerData();
				return _theVaseteh; 
			}
			set { _theVaseteh = value; }
		}
			/// <summary>
			/// SahmVaseteh is a decimal stored as given; no range or percent rule is applied here.
			/// </summary>
			public decimal SahmVaseteh
			{
				get { return _SahmVaseteh; }
				set { _SahmVaseteh = value; }
			}
			public byte[] MyTimeStamp
			{
				get { return _myTimeStamp; }
				set { _myTimeStamp = value; }
			}

		#endregion



	}
}
