/*
 * Record for one formula line: a long item id and an int TolidFormulaId. For each of the anbar,
 * product, base unit and unit it holds both an int id and an object reference, plus a product
 * code, the decimals FewInUOM and Few, and a description. Each of the four object getters creates
 * an empty instance on first read and keeps it, so none of them returns null.
 */
namespace Telbelor.Model.Data
{
	#region TolidFormulaItemDATA
	public class TolidFormulaItemDATA
	{
		#region Propertise

		private long _TolidFormulaItemId;
		public long TolidFormulaItemId
		{
			get { return _TolidFormulaItemId; }
			set { _TolidFormulaItemId = value; }
		}

		private int _TolidFormulaId;
		public int TolidFormulaId
		{
			get { return _TolidFormulaId; }
			set { _TolidFormulaId = value; }
		}

		private int _AnbarId;
		public int AnbarId
		{
			get { return _AnbarId; }
			set { _AnbarId = value; }
		}

		/// <summary>
		/// Ids and objects are independent: assigning TheAnbar does not change AnbarId, and this
		/// getter does not fill the lazily created AnbarDATA from AnbarId.
		/// </summary>
		private AnbarDATA _theAnbar;
		public AnbarDATA TheAnbar
		{
			get
			{
				if (_theAnbar == null)
				{
					_theAnbar = new AnbarDATA();
				}

				return _theAnbar;
			}
			set { _theAnbar = value; }
		}

		private int _ProductId;
		public int ProductId
		{
			get { return _ProductId; }
			set { _ProductId = value; }
		}

		private ProductData _theProduct;
		public ProductData TheProduct
		{
			get
			{
				if (_theProduct == null)
				{
					_theProduct = new ProductData();
				}

				return _theProduct;
			}
			set { _theProduct = value; }
		}

		private string _ProductCode;
		public string ProductCode
		{
			get { return _ProductCode; }
			set { _ProductCode = value; }
		}

		private int _BaseUOMId;
		public int BaseUOMId
		{
			get { return _BaseUOMId; }
			set { _BaseUOMId = value; }
		}

		private UOMData _theBaseUOM;
		public UOMData TheBaseUOM
		{
			get
			{
				if (_theBaseUOM == null)
				{
					_theBaseUOM = new UOMData();
				}

				return _theBaseUOM;
			}
			set { _theBaseUOM = value; }
		}

		private int _UOMId;
		public int UOMId
		{
			get { return _UOMId; }
			set { _UOMId = value; }
		}

		private UOMData _theUOM;
		public UOMData TheUOM
		{
			get
			{
				if (_theUOM == null)
				{
					_theUOM = new UOMData();
				}

				return _theUOM;
			}
			set { _theUOM = value; }
		}

		/// <summary>
		/// FewInUOM and Few are each stored as given; nothing here converts one into the other
		/// through the unit objects.
		/// </summary>
		private decimal _FewInUOM;
		public decimal FewInUOM
		{
			get { return _FewInUOM; }
			set { _FewInUOM = value; }
		}

		private decimal _Few;
		public decimal Few
		{
			get { return _Few; }
			set { _Few = value; }
		}

		private string _Description;
		public string Description
		{
			get { return _Description; }
			set { _Description = value; }
		}
		#endregion Propertise
	}
	#endregion TolidFormulaItemDATA
}
