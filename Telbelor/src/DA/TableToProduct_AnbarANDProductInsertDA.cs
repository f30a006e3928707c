/*
 * Copies product rows from several sources into the product and warehouse store. The sources are
 * the staging tables Sheet1$, paliz1 and ProductExcel in this application's database, plus
 * external databases read through BirilianDA, PishgamanDA and BaranDA. Each import method can
 * first clear existing data through TrunCateDataBeforInsertBirilian, then loads its source rows
 * and builds one Product_AnbarDATA per row, filling fixed defaults (warehouse, subgroup, main
 * group, unit and user all 1, stock limits 0). It then passes each object to
 * Product_AnbarDA.Insert1. Every method shares the connection string captured at construction and
 * the two helper DA objects. UpdatePhiKharidForPaliz instead rewrites purchase prices of existing
 * products, matched by barcode against paliz2.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using MessageBox = System.Windows.Forms.MessageBox;

namespace Telbelor.DA
{
    /// <summary>
    /// Holds no per-import state beyond the fields set in the constructor, so one instance can run
    /// several imports in turn.
    /// </summary>
    public class TableToProduct_AnbarANDProductInsertDA
    {
        /// <summary>
        /// Performs the per-row Insert1 calls and the optional truncation that every import starts
        /// with.
        /// </summary>
        Product_AnbarDA m_Product_AnbarDA;
        /// <summary>
        /// Supplies the Shamsi/Miladi conversions used to fill FirstDate on every inserted row.
        /// </summary>
        CommonDA m_CommonDA;
        /// <summary>
        /// Connection string for all direct SQL in this class, including the staging tables and
        /// paliz2.
        /// </summary>
        string _ConSTR;

        public TableToProduct_AnbarANDProductInsertDA()
        {
            m_Product_AnbarDA=new Product_AnbarDA();
            m_CommonDA=new CommonDA();
            // The string is copied once here, so a later change to SplashForm.ConStr is not seen
            // by an existing instance.
            _ConSTR = Telbelor.WinUI.Forms.SplashForm.ConStr;

        }

		/// <summary>
		/// Imports Sheet1$ rows: baha becomes average, first and current purchase price, bahaf
		/// becomes sale price, barcode becomes the product code and name the product name. There is
		/// no truncation step, so rows are added to whatever already exists.
		/// </summary>
		public void Insert()
		{
			DataSet m_DataSet = new DataSet();
			using (SqlConnection _Connection = new SqlConnection(_ConSTR))
			{
				using (SqlCommand m_SqlCommand = new SqlCommand())
				{
					m_SqlCommand.Connection = _Connection;
					m_SqlCommand.CommandType = CommandType.Text;
					// TOP (100) PERCENT returns every row, and with no ORDER BY the insert order
					// follows whatever order the server returns.
					m_SqlCommand.CommandText = " SELECT   TOP (100) PERCENT name,  baha, bahaf,barcode  FROM         dbo.Sheet1$ ";
					m_SqlCommand.Parameters.Clear();
					try
					{
						_Connection.Open();
						using (SqlDataAdapter m_SqlDataAdapter = new SqlDataAdapter(m_SqlCommand))
						{
							m_SqlDataAdapter.SelectCommand = m_SqlCommand;
                            // A timeout of 0 lets the fill run without a time limit, so a large
                            // sheet is not cut off.
                            m_SqlDataAdapter.SelectCommand.CommandTimeout = 0;
							m_SqlDataAdapter.Fill(m_DataSet, "Sheet1");
						}
					}
					catch (Exception ex)
					{
						// A load failure shows a right-to-left error box and returns before the
						// loop, so nothing from this sheet is inserted.
						MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
						return;
					}
				}
			}
            // The row loop runs after the connection is disposed, because all data is already in
            // the DataSet.
            for (int i = 0; i < m_DataSet.Tables["Sheet1"].Rows.Count; i++)
            {                
                Model.Data.Product_AnbarDATA _Product_Anbar = new Model.Data.Product_AnbarDATA();
                _Product_Anbar.TheProduct.AnbarId =1;
                // The lookup "Baha" finds the column selected as baha because DataTable column
                // lookup falls back to a case-insensitive match. A NULL cell reaches
                // Convert.ToDecimal as DBNull and throws, stopping the import at that row.
                _Product_Anbar.TheProduct.AvePurchasePrice= Convert.ToDecimal(m_DataSet.Tables["Sheet1"].Rows[i]["Baha"]);
                _Product_Anbar.TheProduct.Description = "";               
                // This must follow the AvePurchasePrice assignment, since it copies that value;
                // the same holds for PurchasePrice further down.
                _Product_Anbar.TheProduct.FirstPurchasePrice = _Product_Anbar.TheProduct.AvePurchasePrice;
                _Product_Anbar.TheProduct.IsActive = true;
                _Product_Anbar.TheProduct.Model = "";
                _Product_Anbar.TheProduct.Makan = "";
                _Product_Anbar.TheProduct.P_Country = "";
                // Convert.ToString turns a NULL barcode into an empty product code instead of
                // throwing.
                _Product_Anbar.TheProduct.ProductCode = Convert.ToString(m_DataSet.Tables["Sheet1"].Rows[i]["barcode"]);
                _Product_Anbar.TheProduct.ProductFanniCode = "";
                _Product_Anbar.TheProduct.ProductName = Convert.ToString(m_DataSet.Tables["Sheet1"].Rows[i]["name"]);
                _Product_Anbar.TheProduct.ProductSubGroupId = 1;
                _Product_Anbar.TheProduct.theProductSubGroup.ProductSubGroupId = 1;              
                _Product_Anbar.TheProduct.PurchasePrice = _Product_Anbar.TheProduct.AvePurchasePrice;
                _Product_Anbar.TheProduct.SalePrice = Convert.ToDecimal(m_DataSet.Tables["Sheet1"].Rows[i]["Bahaf"]);
                _Product_Anbar.TheProduct.TheAnbar.AnbarId = 1;
                _Product_Anbar.TheProduct.theProductSubGroup.ProductMainGroupId = 1;
                _Product_Anbar.TheProduct.theUOM.UOMId = 1;
                _Product_Anbar.TheProduct.UOMId = 1;
                _Product_Anbar.TheProduct.UserId = 1;				
				
				_Product_Anbar.AnbarId = 1;
				_Product_Anbar.Exist = 0;
				_Product_Anbar.Exist2 = 0;
				// FirstDate gets the result of passing the current time through MiladiToShamsi and
				// then ShamsiToMiladi, the same expression every import in this class uses.
				_Product_Anbar.FirstDate = m_CommonDA.ShamsiToMiladi(m_CommonDA.MiladiToShamsi(DateTime.Now));
				_Product_Anbar.FirstExist = 0;
				_Product_Anbar.FirstExist2 = 0;
				_Product_Anbar.MaxValue = 0;
				_Product_Anbar.MinValue = 0;

                // A fresh Product_AnbarDATA is built and handed over for every row, so no values
                // carry over between rows.
                m_Product_AnbarDA.Insert1(_Product_Anbar);

            }

		}

		/// <summary>
		/// Imports paliz1 rows with sale price from bahaf and all purchase prices set to 0. The plu
		/// column can mark a row as a scale item.
		/// </summary>
		public void InsertFromPaliz()
		{
			DataSet m_DataSet = new DataSet();
			using (SqlConnection _Connection = new SqlConnection(_ConSTR))
			{
				using (SqlCommand m_SqlCommand = new SqlCommand())
				{
					m_SqlCommand.Connection = _Connection;
					m_SqlCommand.CommandType = CommandType.Text;
					// Unlike Sheet1$, no purchase price column is read; UpdatePhiKharidForPaliz
					// fills those prices later from paliz2.
					m_SqlCommand.CommandText = " SELECT   TOP (100) PERCENT name,  bahaf,barcode, plu  FROM         dbo.paliz1 ";
					m_SqlCommand.Parameters.Clear();
					try
					{
						_Connection.Open();
						using (SqlDataAdapter m_SqlDataAdapter = new SqlDataAdapter(m_SqlCommand))
						{
							m_SqlDataAdapter.SelectCommand = m_SqlCommand;
                            m_SqlDataAdapter.SelectCommand.CommandTimeout = 0;
							m_SqlDataAdapter.Fill(m_DataSet, "paliz1");
						}
					}
					catch (Exception ex)
					{
						// On a load failure the message is shown and no paliz1 rows are inserted.
						MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
						return;
					}
				}
			}
			for (int i = 0; i < m_DataSet.Tables["paliz1"].Rows.Count; i++)
			{
				Model.Data.Product_AnbarDATA _Product_Anbar = new Model.Data.Product_AnbarDATA();
				_Product_Anbar.TheProduct.AnbarId = 1;
				_Product_Anbar.TheProduct.ProductSubGroupId = 1;
                _Product_Anbar.TheProduct.UOMId = 1;

				_Product_Anbar.TheProduct.ProductCode = Convert.ToString(m_DataSet.Tables["paliz1"].Rows[i]["barcode"]);
				_Product_Anbar.TheProduct.ProductFanniCode = "";
				_Product_Anbar.TheProduct.ProductName = Convert.ToString(m_DataSet.Tables["paliz1"].Rows[i]["name"]);
				// "Bahaf" matches the selected bahaf column through the case-insensitive column
				// lookup; a NULL price throws here.
				_Product_Anbar.TheProduct.SalePrice = Convert.ToDecimal(m_DataSet.Tables["paliz1"].Rows[i]["Bahaf"]);
				_Product_Anbar.TheProduct.PurchasePrice = 0;
				_Product_Anbar.TheProduct.AvePurchasePrice =0;
				_Product_Anbar.TheProduct.FirstPurchasePrice = 0;
                _Product_Anbar.TheProduct.IsActive = true;
                _Product_Anbar.TheProduct.Model = "";
                _Product_Anbar.TheProduct.P_Country = "";
                _Product_Anbar.TheProduct.Makan = "";
                _Product_Anbar.TheProduct.ProductFanniCode = "";
                _Product_Anbar.TheProduct.theProductSubGroup.ProductSubGroupId = 1;
                _Product_Anbar.TheProduct.Description = "";
				_Product_Anbar.TheProduct.TheAnbar.AnbarId = 1;

				_Product_Anbar.TheProduct.theProductSubGroup.ProductMainGroupId = 1;
				_Product_Anbar.TheProduct.theUOM.UOMId = 1;
				_Product_Anbar.TheProduct.UserId = 1;

				// An empty or NULL plu (both become "") leaves PluNo and Tarazoee unassigned by
				// this method.
				string _plu = Convert.ToString(m_DataSet.Tables["paliz1"].Rows[i]["plu"]);
				if(_plu!="")
				{
				    // Convert.ToInt32 throws on text such as "12a" or a value beyond the int
				    // range. The empty catch then skips both assignments, so that row is inserted
				    // without a PLU number instead of aborting the import. For example, "0045"
				    // gives PluNo 45 and Tarazoee true.
				    try
				    {
						_Product_Anbar.TheProduct.PluNo = Convert.ToInt32(_plu);
				        _Product_Anbar.TheProduct.Tarazoee = true;
				    }
				    catch (Exception)
				    {
				        
				    }
				}
				// BarcodeForScale is always blank, even for rows marked as scale items.
				_Product_Anbar.TheProduct.BarcodeForScale="";

				_Product_Anbar.AnbarId = 1;
				_Product_Anbar.Exist = 0;
				_Product_Anbar.Exist2 = 0;
				_Product_Anbar.FirstDate = m_CommonDA.ShamsiToMiladi(m_CommonDA.MiladiToShamsi(DateTime.Now));
				_Product_Anbar.FirstExist = 0;
				_Product_Anbar.FirstExist2 = 0;
				_Product_Anbar.MaxValue = 0;
				_Product_Anbar.MinValue = 0;

				m_Product_AnbarDA.Insert1(_Product_Anbar);

			}

		}

		/// <summary>
		/// Imports rows from the ProductExcel table, optionally clearing existing data first. Codes
		/// and names are cut to fit before insertion.
		/// </summary>
		public void InsertFromExcelFileToTable(bool _DelPreviousData)
		{
			bool _Continue = true;
            if (_DelPreviousData)
            {
				// A false result from the truncation stops the import before any rows are read, so
				// old data and new data are never mixed after a failed clear.
				_Continue =m_Product_AnbarDA.TrunCateDataBeforInsertBirilian();
            }
            if (!_Continue) return;
			DataSet m_DataSet = new DataSet();
			using (SqlConnection _Connection = new SqlConnection(_ConSTR))
			{
				using (SqlCommand m_SqlCommand = new SqlCommand())
				{
					m_SqlCommand.Connection = _Connection;
					m_SqlCommand.CommandType = CommandType.Text;
					// ISNULL maps NULL prices to 0 and NULL texts to '', so the Convert calls in
					// the loop never meet DBNull.
					m_SqlCommand.CommandText = " SELECT ISNULL(SalePrice, 0) AS SalePrice, ISNULL(ProductCode, '') AS ProductCode, ISNULL(ProductName, '') AS ProductName " +
							" FROM  dbo.ProductExcel ";
					m_SqlCommand.Parameters.Clear();
					try
					{
						_Connection.Open();
						using (SqlDataAdapter m_SqlDataAdapter = new SqlDataAdapter(m_SqlCommand))
						{
							m_SqlDataAdapter.SelectCommand = m_SqlCommand;
                            m_SqlDataAdapter.SelectCommand.CommandTimeout = 0;
							m_SqlDataAdapter.Fill(m_DataSet, "ProductExcel");
						}
					}
					catch (Exception ex)
					{
						// The truncation, if requested, has already run before this failure, so
						// the method returns with the old data removed and nothing imported.
						MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
						return;
					}
				}
			}


			for (int i = 0; i < m_DataSet.Tables["ProductExcel"].Rows.Count; i++)
			{
				Model.Data.Product_AnbarDATA _Product_Anbar = new Model.Data.Product_AnbarDATA();
				_Product_Anbar.TheProduct.AnbarId = 1;
				_Product_Anbar.TheProduct.ProductSubGroupId = 1;
				_Product_Anbar.TheProduct.UOMId = 1;

				string _ProductCode = Convert.ToString(m_DataSet.Tables["ProductExcel"].Rows[i]["ProductCode"]);
                // Codes longer than 50 characters keep only their first 50; for example, a
                // 64-character code is stored as its first 50.
                if (_ProductCode.Length>50)
                {
                    _ProductCode = _ProductCode.Substring(0, 50);
                }
				_Product_Anbar.TheProduct.ProductCode = _ProductCode;
				_Product_Anbar.TheProduct.ProductFanniCode = "";
				string _ProductName = Convert.ToString(m_DataSet.Tables["ProductExcel"].Rows[i]["ProductName"]);
				// Names are cut at 60 characters in the same way, so a 75-character name keeps its
				// first 60.
				if (_ProductName.Length > 60)
				{
					_ProductName = _ProductName.Substring(0, 60);
				}

				_Product_Anbar.TheProduct.ProductName = _ProductName;
				_Product_Anbar.TheProduct.SalePrice = Convert.ToDecimal(m_DataSet.Tables["ProductExcel"].Rows[i]["SalePrice"]);
				_Product_Anbar.TheProduct.PurchasePrice = 0;
				_Product_Anbar.TheProduct.AvePurchasePrice = 0;
				_Product_Anbar.TheProduct.FirstPurchasePrice = 0;
				_Product_Anbar.TheProduct.IsActive = true;
				_Product_Anbar.TheProduct.Model = "";
				_Product_Anbar.TheProduct.P_Country = "";
				_Product_Anbar.TheProduct.Makan = "";
				_Product_Anbar.TheProduct.ProductFanniCode = "";
				_Product_Anbar.TheProduct.theProductSubGroup.ProductSubGroupId = 1;
				_Product_Anbar.TheProduct.Description = "";
				_Product_Anbar.TheProduct.TheAnbar.AnbarId = 1;

				_Product_Anbar.TheProduct.theProductSubGroup.ProductMainGroupId = 1;
				_Product_Anbar.TheProduct.theUOM.UOMId = 1;
				_Product_Anbar.TheProduct.UserId = 1;


				// Scale fields are set explicitly so every Excel product is a non-scale item with
				// PLU 0.
				_Product_Anbar.TheProduct.PluNo = 0;
				_Product_Anbar.TheProduct.Tarazoee = false;
				
				
				_Product_Anbar.TheProduct.BarcodeForScale = "";

				_Product_Anbar.AnbarId = 1;
				_Product_Anbar.Exist = 0;
				_Product_Anbar.Exist2 = 0;
				_Product_Anbar.FirstDate = m_CommonDA.ShamsiToMiladi(m_CommonDA.MiladiToShamsi(DateTime.Now));
				_Product_Anbar.FirstExist = 0;
				_Product_Anbar.FirstExist2 = 0;
				_Product_Anbar.MaxValue = 0;
				_Product_Anbar.MinValue = 0;

				m_Product_AnbarDA.Insert1(_Product_Anbar);

			}

		}


		/// <summary>
		/// Imports every item returned by BirilianDA from the named database, with purchase prices
		/// from Rozkhar and sale price from Rozphor. Opening stock can optionally come from Mojodi.
		/// </summary>
		public void InserFromBirilianToAvvaleDoreh(string _BirilianDBName,bool _insertMojodi,bool _DelPreviousData)
		{

            // The source reader is created before the truncation check, so it exists even when the
            // import then stops early.
            BirilianDA m_BirilianDA =new BirilianDA(_BirilianDBName);

			bool _Continue = true;
			if (_DelPreviousData)
			{
				// Truncation runs against this application's store through Product_AnbarDA, not
				// against the Birilian database.
				_Continue = m_Product_AnbarDA.TrunCateDataBeforInsertBirilian();
			}
			if (!_Continue) return;


			// GetAllKala is called with a single space as its argument, the same call each
			// external import makes.
			IList<Model.Data.BirilianKalaDATA> _List = m_BirilianDA.GetAllKala(" ");


			for (int i = 0; i < _List.Count; i++)
			{
				Model.Data.Product_AnbarDATA _Product_Anbar = new Model.Data.Product_AnbarDATA();
				_Product_Anbar.TheProduct.AnbarId = 1;
				_Product_Anbar.TheProduct.ProductSubGroupId = 1;
				_Product_Anbar.TheProduct.UOMId = 1;

				_Product_Anbar.TheProduct.ProductCode = _List[i].Ucode;
				_Product_Anbar.TheProduct.ProductFanniCode = "";
				_Product_Anbar.TheProduct.ProductName = _List[i].Name;
				_Product_Anbar.TheProduct.SalePrice = _List[i].Rozphor;
				// One source cost, Rozkhar, fills all three purchase prices, so current, average
				// and first purchase price start equal.
				_Product_Anbar.TheProduct.PurchasePrice = _List[i].Rozkhar;
				_Product_Anbar.TheProduct.AvePurchasePrice = _List[i].Rozkhar;
				_Product_Anbar.TheProduct.FirstPurchasePrice = _List[i].Rozkhar;
				_Product_Anbar.TheProduct.IsActive = true;
				_Product_Anbar.TheProduct.Model = "";
				_Product_Anbar.TheProduct.P_Country = "";
				_Product_Anbar.TheProduct.Makan = "";
				_Product_Anbar.TheProduct.ProductFanniCode = "";
				_Product_Anbar.TheProduct.theProductSubGroup.ProductSubGroupId = 1;
				_Product_Anbar.TheProduct.Description = "";
				_Product_Anbar.TheProduct.TheAnbar.AnbarId = 1;

				_Product_Anbar.TheProduct.theProductSubGroup.ProductMainGroupId = 1;
				_Product_Anbar.TheProduct.theUOM.UOMId = 1;
				_Product_Anbar.TheProduct.UserId = 1;

				_Product_Anbar.TheProduct.BarcodeForScale = "";

				_Product_Anbar.AnbarId = 1;
                // Only positive Mojodi is copied into Exist and FirstExist. For a zero or negative
                // quantity, such as -3, the two fields are not assigned here and keep whatever the
                // new Product_AnbarDATA holds.
                if (_insertMojodi)
                {
                    if (_List[i].Mojodi>0)
                    {
						// Exist and FirstExist get the same value, so current stock starts equal
						// to opening stock.
						_Product_Anbar.Exist =_List[i].Mojodi;
						_Product_Anbar.FirstExist = _List[i].Mojodi;
                    }                    
                }
                else
                {
					_Product_Anbar.Exist = 0;
					_Product_Anbar.FirstExist = 0;
                }
				_Product_Anbar.Exist2 = 0;
				_Product_Anbar.FirstDate = m_CommonDA.ShamsiToMiladi(m_CommonDA.MiladiToShamsi(DateTime.Now));
				_Product_Anbar.FirstExist2 = 0;
				_Product_Anbar.MaxValue = 0;
				_Product_Anbar.MinValue = 0;

				m_Product_AnbarDA.Insert1(_Product_Anbar);

			}

		}

		/// <summary>
		/// Imports every item from the named Pishgaman database. It picks a sale price from
		/// Main_price or Nerkh_foroosh and derives a discount percentage from the gap between them.
		/// </summary>
		public void InserFromPishgamanToAvvaleDoreh(string _PishgamanDBName,bool _insertMojodi, bool _DelPreviousData)
		{

			PishgamanDA m_PishgamanDA = new PishgamanDA(_PishgamanDBName);

			bool _Continue = true;
			if (_DelPreviousData)
			{
				_Continue = m_Product_AnbarDA.TrunCateDataBeforInsertBirilian();
			}
			if (!_Continue) return;


			IList<Model.Data.PishgamanKalaDATA> _List = m_PishgamanDA.GetAllKala(" ");


			for (int i = 0; i < _List.Count; i++)
			{
				Model.Data.Product_AnbarDATA _Product_Anbar = new Model.Data.Product_AnbarDATA();
				_Product_Anbar.TheProduct.AnbarId = 1;
				_Product_Anbar.TheProduct.ProductSubGroupId = 1;
				_Product_Anbar.TheProduct.UOMId = 1;

				_Product_Anbar.TheProduct.ProductCode = _List[i].Barcode;
				_Product_Anbar.TheProduct.ProductFanniCode = "";
				_Product_Anbar.TheProduct.ProductName = _List[i].Name;

                // Main_price 0 means the sale price falls back to Nerkh_foroosh; any other value,
                // including a negative one, is used as the sale price.
                if (_List[i].Main_price==0)
                {
					_Product_Anbar.TheProduct.SalePrice = _List[i].Nerkh_foroosh;
                }
                else
                {
					_Product_Anbar.TheProduct.SalePrice = _List[i].Main_price;
                }


				// Day_kharid_price fills all three purchase prices, as Rozkhar does in the
				// Birilian import.
				_Product_Anbar.TheProduct.PurchasePrice = _List[i].Day_kharid_price;
				_Product_Anbar.TheProduct.AvePurchasePrice = _List[i].Day_kharid_price;
				_Product_Anbar.TheProduct.FirstPurchasePrice = _List[i].Day_kharid_price;
				_Product_Anbar.TheProduct.IsActive = true;
				_Product_Anbar.TheProduct.Model = "";
				_Product_Anbar.TheProduct.P_Country = "";
				_Product_Anbar.TheProduct.Makan = "";
				_Product_Anbar.TheProduct.ProductFanniCode = "";
				_Product_Anbar.TheProduct.theProductSubGroup.ProductSubGroupId = 1;
				_Product_Anbar.TheProduct.Description = "";
				_Product_Anbar.TheProduct.TheAnbar.AnbarId = 1;

				_Product_Anbar.TheProduct.theProductSubGroup.ProductMainGroupId = 1;
				_Product_Anbar.TheProduct.theUOM.UOMId = 1;
				_Product_Anbar.TheProduct.UserId = 1;

				_Product_Anbar.TheProduct.BarcodeForScale = "";

                // The Main_price > 0 test also keeps the division below from dividing by zero.
                if (_List[i].Main_price > 0)
                {
                    decimal OldPercentDiscount = 0;
                    decimal _Main_price = _List[i].Main_price;
	                decimal _CurrentUnitPrice = _List[i].Nerkh_foroosh;
                    if (_CurrentUnitPrice < _Main_price)
                    {
                        // Discount is the drop from Main_price to Nerkh_foroosh as a percentage.
                        // For example, Main_price 200 and Nerkh_foroosh 150 give (200-150)/200*100
                        // = 25.
                        OldPercentDiscount = ((_Main_price - _CurrentUnitPrice) / _Main_price) * 100;
                        _Product_Anbar.TheProduct.PercentDiscount = OldPercentDiscount;
                    }
                    else
                    {
                        // When Nerkh_foroosh is equal to or above Main_price, the discount is 0
                        // rather than negative.
                        OldPercentDiscount = 0;
                        _Product_Anbar.TheProduct.PercentDiscount = OldPercentDiscount;
                    }
                }
                else
                {
					_Product_Anbar.TheProduct.PercentDiscount = 0;
                }

				_Product_Anbar.AnbarId = 1;
				// Only the false case assigns stock here; when _insertMojodi is true, Exist and
				// FirstExist are not taken from the source at all and keep the new object's
				// values.
				if (!_insertMojodi)
				{
					_Product_Anbar.Exist = 0;
					_Product_Anbar.FirstExist = 0;
				}
				_Product_Anbar.Exist2 = 0;
				_Product_Anbar.FirstDate = m_CommonDA.ShamsiToMiladi(m_CommonDA.MiladiToShamsi(DateTime.Now));
				_Product_Anbar.FirstExist2 = 0;
				_Product_Anbar.MaxValue = 0;
				_Product_Anbar.MinValue = 0;

				m_Product_AnbarDA.Insert1(_Product_Anbar);

			}

		}


		/// <summary>
		/// Imports every item from the named Baran database. Sale price comes from CurrentPrice,
		/// purchase prices are 0, and opening stock can optionally come from CurrentUnitCount.
		/// </summary>
		public void InserFromBaranToAvvaleDoreh(string _BaranDBName, bool _insertMojodi, bool _DelPreviousData)
		{

			BaranDA m_BaranDA = new BaranDA(_BaranDBName);

			bool _Continue = true;
			if (_DelPreviousData)
			{
				// Same truncation as the other imports; a false result ends the method before the
				// Baran rows are read.
				_Continue = m_Product_AnbarDA.TrunCateDataBeforInsertBirilian();
			}
			if (!_Continue) return;


			IList<Model.Data.BaranKalaDATA> _List = m_BaranDA.GetAllKala(" ");


			for (int i = 0; i < _List.Count; i++)
			{
				Model.Data.Product_AnbarDATA _Product_Anbar = new Model.Data.Product_AnbarDATA();
				_Product_Anbar.TheProduct.AnbarId = 1;
				_Product_Anbar.TheProduct.ProductSubGroupId = 1;
				_Product_Anbar.TheProduct.UOMId = 1;

				_Product_Anbar.TheProduct.ProductCode = _List[i].Barcode;
				_Product_Anbar.TheProduct.ProductFanniCode = "";
				_Product_Anbar.TheProduct.ProductName = _List[i].Name;
				_Product_Anbar.TheProduct.SalePrice = _List[i].CurrentPrice;
				_Product_Anbar.TheProduct.PurchasePrice = 0;
				_Product_Anbar.TheProduct.AvePurchasePrice = 0;
				_Product_Anbar.TheProduct.FirstPurchasePrice =0;
				_Product_Anbar.TheProduct.IsActive = true;
				_Product_Anbar.TheProduct.Model = "";
				_Product_Anbar.TheProduct.P_Country = "";
				_Product_Anbar.TheProduct.Makan = "";
				_Product_Anbar.TheProduct.ProductFanniCode = "";
				_Product_Anbar.TheProduct.theProductSubGroup.ProductSubGroupId = 1;
				_Product_Anbar.TheProduct.Description = "";
				_Product_Anbar.TheProduct.TheAnbar.AnbarId = 1;

				_Product_Anbar.TheProduct.theProductSubGroup.ProductMainGroupId = 1;
				_Product_Anbar.TheProduct.theUOM.UOMId = 1;
				_Product_Anbar.TheProduct.UserId = 1;

				_Product_Anbar.TheProduct.BarcodeForScale = "";

				_Product_Anbar.AnbarId = 1;
				if (_insertMojodi)
				{
					// As with Mojodi, only a positive CurrentUnitCount is copied, so zero or
					// negative counts leave both stock fields unassigned here.
					if (_List[i].CurrentUnitCount > 0)
					{
						_Product_Anbar.Exist = _List[i].CurrentUnitCount;
						_Product_Anbar.FirstExist = _List[i].CurrentUnitCount;
					}
				}
				else
				{
					_Product_Anbar.Exist = 0;
					_Product_Anbar.FirstExist = 0;
				}
				_Product_Anbar.Exist2 = 0;
				_Product_Anbar.FirstDate = m_CommonDA.ShamsiToMiladi(m_CommonDA.MiladiToShamsi(DateTime.Now));
				_Product_Anbar.FirstExist2 = 0;
				_Product_Anbar.MaxValue = 0;
				_Product_Anbar.MinValue = 0;

				m_Product_AnbarDA.Insert1(_Product_Anbar);

			}

		}


		/// <summary>
		/// For each barcode in paliz1, looks up the purchase price in paliz2 and writes it into the
		/// matching Product rows. This is meant to follow InsertFromPaliz, which inserted those
		/// products with zero purchase prices.
		/// </summary>
		public void UpdatePhiKharidForPaliz()
		{
			DataSet m_DataSet = new DataSet();
			using (SqlConnection _Connection = new SqlConnection(_ConSTR))
			{
				using (SqlCommand m_SqlCommand = new SqlCommand())
				{
					m_SqlCommand.Connection = _Connection;
					m_SqlCommand.CommandType = CommandType.Text;
					m_SqlCommand.CommandText = " SELECT   TOP (100) PERCENT name,  bahaf,barcode, plu  FROM         dbo.paliz1 ";
					m_SqlCommand.Parameters.Clear();
					try
					{
						_Connection.Open();
						using (SqlDataAdapter m_SqlDataAdapter = new SqlDataAdapter(m_SqlCommand))
						{
							m_SqlDataAdapter.SelectCommand = m_SqlCommand;
                            m_SqlDataAdapter.SelectCommand.CommandTimeout = 0;
							m_SqlDataAdapter.Fill(m_DataSet, "paliz1");
						}
					}
					catch (Exception ex)
					{
						// A load failure shows the error and returns before any price is changed.
						MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
						return;
					}
				}
			}
			for (int i = 0; i < m_DataSet.Tables["paliz1"].Rows.Count; i++)
			{
                // Each barcode costs two more connections, one to read paliz2 and one to update
                // Product, opened and closed per row.
                string _barcode = Convert.ToString(m_DataSet.Tables["paliz1"].Rows[i]["barcode"]);
                // A barcode with no paliz2 row, or a lookup that fails, yields 0, and that 0 is
                // still written on the next line.
                decimal _PhiKharid = GetBybarcode(_barcode);

				UpdatePhiKharidInAvvaledoreh(_barcode, _PhiKharid);

			}
		}


		/// <summary>
		/// Returns the phikharid value of the first paliz2 row whose barcode matches, or 0 when
		/// there is no match or the query fails.
		/// </summary>
		private decimal GetBybarcode(string barcode)
		{
			decimal _PhiKharid = 0;
			using (SqlConnection _Connection = new SqlConnection(_ConSTR))
			{
				using (SqlCommand m_SqlCommand = new SqlCommand())
				{
					m_SqlCommand.Connection = _Connection;
					m_SqlCommand.CommandType = CommandType.Text;
					m_SqlCommand.CommandText = @"SELECT    ISNULL(phikharid,0) AS phikharid " +
											   " FROM         dbo.paliz2 " + " where barcode=@barcode";
					m_SqlCommand.Parameters.Clear();
					// A null barcode is sent as an empty string, so the parameter always carries a
					// value.
					m_SqlCommand.Parameters.AddWithValue("@barcode", barcode ?? "");
					try
					{
						_Connection.Open();
						using (SqlDataReader m_sqldataReder = m_SqlCommand.ExecuteReader())
						{
							// Only the first matching row is read; any further paliz2 rows with
							// the same barcode are ignored.
							if (m_sqldataReder.Read())
							{
                                string _tmp = m_sqldataReder["phikharid"].ToString();
                                if(_tmp!="")
                                {
                                    _PhiKharid = Convert.ToDecimal(m_sqldataReder["phikharid"]);
                                }

							}
						}
					}
					catch (Exception ex)
					{
						// Errors here use a plain message box and fall through to return 0 rather
						// than stopping the caller's loop.
						System.Windows.Forms.MessageBox.Show(ex.Message);
					}
				}
			}
			return _PhiKharid;

		}


		/// <summary>
		/// Sets average, current and first purchase price to one value for every Product row whose
		/// ProductCode equals the barcode. When no row matches, nothing changes.
		/// </summary>
		void UpdatePhiKharidInAvvaledoreh(string barcode, decimal phikharid)
		{
			using (SqlConnection _Connection = new SqlConnection(_ConSTR))
			{
				using (SqlCommand m_SqlCommand = new SqlCommand())
				{
					m_SqlCommand.Connection = _Connection;
					m_SqlCommand.CommandType = CommandType.Text;
					m_SqlCommand.CommandText = "update Product  set AvePurchasePrice=@phikharid,PurchasePrice=@phikharid,FirstPurchasePrice=@phikharid  where ProductCode=@barcode ";
					m_SqlCommand.Parameters.Clear();
					m_SqlCommand.Parameters.AddWithValue("@phikharid", phikharid);
					m_SqlCommand.Parameters.AddWithValue("@barcode", barcode);
					
					try
					{
						_Connection.Open();
						m_SqlCommand.ExecuteNonQuery();
					}
					catch (Exception ex)
					{
						// The error is shown and not rethrown, so UpdatePhiKharidForPaliz
						// continues with the next barcode.
						MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign | System.Windows.Forms.MessageBoxOptions.RtlReading);
					}
				}
			}


		}




	}
}
