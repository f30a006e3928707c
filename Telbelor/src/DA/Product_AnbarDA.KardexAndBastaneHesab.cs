/*
 * Computes and stores stock balances for one AnbarId/ProductId pair, and runs the checks and table
 * resets used by the period-closing (BastaneHesab) steps. Balance work reads rows from the
 * ProductKardexAll view, or ProductKardexAllArea when SplashForm._Kit contains "ProductArea". It
 * keeps only rows with ExpenseCenterId = 0 and sorts them by InvoiceDate and TimeUser, then walks
 * them in memory: each Mandeh is the previous Mandeh plus Varedeh minus Sadereh, starting from the
 * pair's FirstExist. Other methods sum Few * FewInUOM over SpeedInvoiceItem rows, look for
 * negative Exist values, and truncate Product and Product_Anbar together. Every method opens its
 * own connection from _ConSTR and shows any error in a message box instead of throwing, then
 * returns its default value.
 */
using System;        
using System.Drawing;
using System.Windows.Forms;
using System.Data; 
using System.Data.SqlClient;
using Telbelor.WinUI.Forms;
using Telbelor.WinUI.Forms.DataSet;
using Telbelor.Model.Data;
namespace Telbelor.DA
{
    public partial class Product_AnbarDA
    {
        /// <summary>
        /// Returns the running balance of one product in one Anbar as of _EndDateShamsi, inclusive.
        /// It fetches the matching kardex rows up to that date, seeds the first row from FirstExist
        /// and carries the sum forward. Example: FirstExist 10, then rows (Varedeh 5, Sadereh 0)
        /// and (Varedeh 0, Sadereh 3), give Mandeh 15 and then 12, so the method returns 12. With
        /// no rows, or when the query fails and leaves the table empty, it returns FirstExist
        /// unchanged.
        /// </summary>
        public decimal TestEndMojodiBastaneHesab(int _AnbarId,int _ProductId, string _EndDateShamsi)
        {
            decimal _Mojodi = new decimal(0);
            CommonDA _thecommonDA = new CommonDA();
            ProductKardex_DataSet ds = new ProductKardex_DataSet();
            //=================================  ProductAnbar
            Telbelor.Model.Data.Product_AnbarDATA _theProduct_Anbar = GetByAnbarIdProductId(_AnbarId, _ProductId);
            //=================================
            ds = new ProductKardex_DataSet();
            // 1) جزئیاتی و سریع, یکی می باشند - برای هر قلم یک رکورد در نظر گرفته می شود.
            // در یک سند  ? قلم مختلف به طور جداگانه وجود داشته باشد 3 رکورد در نظر گرفته خواهد شد. 
            // ++++++++++++++++++++  Get From Spead
            using (SqlConnection conn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand comm = new SqlCommand())
                {
                    comm.Connection = conn;
                    comm.CommandType = System.Data.CommandType.Text;
                    // The literal zero Mandeh, PhiMandeh and PhiKolMandeh columns give the filled
                    // table slots that the running-balance loop below overwrites; the database
                    // never supplies them.
                    comm.CommandText = "SELECT   AnbarId, ProductId, InvoiceDate,  Varedeh  , Sadereh , PhiVaredeh, PhiKolVaredeh, PhiSadereh, PhiKolSadereh ,0 AS Mandeh, 0 AS PhiMandeh, 0 AS PhiKolMandeh ";
                    // IndexOf returns -1 when the text is absent and 0 when it starts the string.
                    // The area view is therefore chosen only when "ProductArea" occurs after the
                    // first character of _Kit.
                    if (SplashForm._Kit.IndexOf("ProductArea") > 0)
                    {  comm.CommandText += " FROM         dbo.ProductKardexAllArea ";  }
                    else { comm.CommandText += " FROM         dbo.ProductKardexAll ";  }

                    // The ids and the end date are written straight into the SQL text, so the
                    // command has no parameters. The date bound is the first 10 characters of the
                    // string form of ShamsiToMiladi's result, compared with <=, so rows dated on
                    // the end day are included.
                    comm.CommandText += " where  ( ExpenseCenterId = 0 ) AND  ( AnbarId= " + _AnbarId +
                                                ") AND ( ProductId=" + _ProductId +
                                                ") AND( InvoiceDate <='" + Convert.ToString(_thecommonDA.ShamsiToMiladi(_EndDateShamsi)).Substring(0, 10) + "') ";                    
                    // The running balance below depends on this order: rows on the same
                    // InvoiceDate are applied in TimeUser order, so each Mandeh reflects only the
                    // movements before it.
                    comm.CommandText += " ORDER BY AnbarId, ProductId,InvoiceDate, TimeUser";                    
                    comm.Parameters.Clear();
                    try
                    {
                        // CommandTimeout 0 lets the fill run without a time limit. Any failure is
                        // shown in the message box and leaves ProductKardexDT empty, which the
                        // code below treats as having no movements.
                        conn.Open();
                        using (System.Data.SqlClient.SqlDataAdapter da = new System.Data.SqlClient.SqlDataAdapter(comm))
                        {
                            (da).SelectCommand = comm;
                            (da).SelectCommand.CommandTimeout = 0;
                            (da).Fill(ds, "ProductKardexDT");
                        }
                    }
                    catch (Exception ex) { MsgBox.ShowMessage(0,ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading); }
                }
            }


            // Zero rows means no movement up to the end date, so the opening quantity FirstExist
            // is itself the balance.
            int records = ds.Tables["ProductKardexDT"].Rows.Count;            
            if (records == 0)
            {
                _Mojodi = _theProduct_Anbar.FirstExist;                
                return _Mojodi;
            }             
            if (records > 0)
            {
                // The first row has no previous Mandeh, so it starts from FirstExist. Mandeh is
                // stored as a string and parsed back with Convert.ToDecimal in the loop.
                ds.Tables["ProductKardexDT"].Rows[0]["Mandeh"] = (_theProduct_Anbar.FirstExist + Convert.ToDecimal(ds.Tables["ProductKardexDT"].Rows[0]["Varedeh"]) - Convert.ToDecimal(ds.Tables["ProductKardexDT"].Rows[0]["Sadereh"])).ToString();
            }

            // Starting at 1 keeps the seeded first row. Each row adds its own Varedeh, subtracts
            // its own Sadereh, and builds on the Mandeh of the row before it, so the last row
            // holds the total.
            for (int i = 1; i < ds.Tables["ProductKardexDT"].Rows.Count; i++)
            {
                ds.Tables["ProductKardexDT"].Rows[i]["Mandeh"] = (Convert.ToDecimal(ds.Tables["ProductKardexDT"].Rows[i - 1]["Mandeh"]) + Convert.ToDecimal(ds.Tables["ProductKardexDT"].Rows[i]["Varedeh"]) - Convert.ToDecimal(ds.Tables["ProductKardexDT"].Rows[i]["Sadereh"])).ToString();                
            }
            // بدست آمدن مانده آخرین قلم
            _Mojodi = Convert.ToDecimal(ds.Tables["ProductKardexDT"].Rows[records-1]["Mandeh"]);
            return _Mojodi;
        }

        //========================================================
        // For Update تعداد عددی کالا در سند سبد خرید 
        //========================================================
        public  decimal SumFewInForiSD(int _AnbarId,int _ProductId)
        {
            // Returns the total quantity, Few multiplied by FewInUOM, on SpeedInvoice documents of
            // type 'S' or 'D' with StatusId 1 for this Anbar and product. Example: two items, 2 ×
            // 12 and 1 × 6, give 30. ISNULL turns an empty sum into 0, so when nothing matches the
            // result is 0.
            decimal _Few = new decimal(0);
            using (SqlConnection conn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand comm = new SqlCommand())
                {
                    comm.Connection = conn;
                    comm.CommandType = System.Data.CommandType.Text;
                    comm.CommandText = "SELECT     ISNULL(SUM(CAST((dbo.SpeedInvoiceItem.Few * dbo.SpeedInvoiceItem.FewInUOM) as decimal(18,6))), 0) AS Few " +
                                              "  FROM         dbo.SpeedInvoice INNER JOIN " +
                                              "               dbo.SpeedInvoiceItem ON dbo.SpeedInvoice.SpeedInvoiceId =" +
                                              "                                       dbo.SpeedInvoiceItem.SpeedInvoiceId " +
                                              "  WHERE     (dbo.SpeedInvoice.InvoiceType = 'S' OR dbo.SpeedInvoice.InvoiceType = 'D' ) AND (dbo.SpeedInvoice.StatusId = 1 AND " +
                                              "               AnbarId = @AnbarId AND ProductId = @ProductId)";
                    comm.Parameters.Clear();
                    comm.Parameters.AddWithValue("AnbarId",_AnbarId);
                    comm.Parameters.AddWithValue("ProductId", _ProductId);
                    try
                    {
                        conn.Open();
                        using (SqlDataReader DataSetReader = comm.ExecuteReader())
                        {
                            try
                            {
                                // An aggregate query always returns exactly one row, so a single
                                // Read reaches it. Any error while reading is swallowed and leaves
                                // _Few at 0 with no message.
                                DataSetReader.Read();
                                int Few = DataSetReader.GetOrdinal("Few");
                                if (!DataSetReader.IsDBNull(Few))
                                {
                                    _Few = Convert.ToDecimal(DataSetReader[Few]);
                                }
                            }
                            catch(Exception)
                            {
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // Connection or command errors are shown here, and the method still
                        // returns 0.
                        System.Windows.Forms.MessageBox.Show(ex.Message);
                    }
                }
            }
            return _Few;
        }
        //========================================================
        // For Update تعداد عددی کالا در سند - وضعیت قبول موجودی - تغییر 
        //========================================================
        public decimal SumFewInForiW(int _AnbarId, int _ProductId)
        {
            // Same quantity sum as SumFewInForiSD, but restricted to SpeedInvoice documents of
            // type 'W' with StatusId 1. Example: one item with Few 4 and FewInUOM 1 gives 4. With
            // no matching items the result is 0.
            decimal _Few = new decimal(0);
            using (SqlConnection conn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand comm = new SqlCommand())
                {
                    comm.Connection = conn;
                    comm.CommandType = System.Data.CommandType.Text;
                    // The type filter and the id filters are separate parenthesised AND terms, so
                    // only rows matching all of them are summed.
                    comm.CommandText = "SELECT     ISNULL(SUM(CAST((dbo.SpeedInvoiceItem.Few * dbo.SpeedInvoiceItem.FewInUOM) as decimal(18,6))), 0) AS Few " +
                                              "  FROM         dbo.SpeedInvoice INNER JOIN " +
                                              "               dbo.SpeedInvoiceItem ON dbo.SpeedInvoice.SpeedInvoiceId =" +
                                              "                                       dbo.SpeedInvoiceItem.SpeedInvoiceId " +
                                              "  WHERE     (dbo.SpeedInvoice.InvoiceType = 'W')  " +
                                              "        AND (dbo.SpeedInvoice.StatusId = 1) AND " +
                                              "               (AnbarId = @AnbarId) AND (ProductId = @ProductId)";
                    comm.Parameters.Clear();
                    comm.Parameters.AddWithValue("AnbarId", _AnbarId);
                    comm.Parameters.AddWithValue("ProductId", _ProductId);
                    try
                    {
                        conn.Open();
                        using (SqlDataReader DataSetReader = comm.ExecuteReader())
                        {
                            try
                            {
                                // The single aggregate row is read once. A read error is
                                // swallowed, and the result stays at 0.
                                DataSetReader.Read();
                                int Few = DataSetReader.GetOrdinal("Few");
                                if (!DataSetReader.IsDBNull(Few))
                                {
                                    _Few = Convert.ToDecimal(DataSetReader[Few]);
                                }
                            }
                            catch (Exception)
                            {
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        System.Windows.Forms.MessageBox.Show(ex.Message);
                    }
                }
            }
            return _Few;
        }

        //====================================================
        // For Select کالاها در لیست کشویی در فرم سند سبد خرید  در حالت ویرایش
        //====================================================
        public decimal SumFewInForiOfEditMode(int SpeedInvoiceId,int _AnbarId, int _ProductId)
        {
            // Sums Few * FewInUOM only within one SpeedInvoiceId, for the given Anbar and product,
            // when that invoice has StatusId 1. Unlike the two methods above it applies no
            // InvoiceType filter. Returns 0 when the invoice has no matching items or is not at
            // status 1.
            decimal _Few = new decimal(0);
            using (SqlConnection conn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand comm = new SqlCommand())
                {
                    comm.Connection = conn;
                    comm.CommandType = System.Data.CommandType.Text;
                    comm.CommandText = "SELECT     ISNULL(SUM(CAST((dbo.SpeedInvoiceItem.Few * dbo.SpeedInvoiceItem.FewInUOM) as decimal(18,6))), 0) AS Few " +
                                              "  FROM         dbo.SpeedInvoice INNER JOIN " +
                                              "               dbo.SpeedInvoiceItem ON dbo.SpeedInvoice.SpeedInvoiceId =" +
                                              "                                       dbo.SpeedInvoiceItem.SpeedInvoiceId " +
                                              "  WHERE      (dbo.SpeedInvoice.StatusId = 1) AND " +
                                              "               (AnbarId = @AnbarId) AND (ProductId = @ProductId)        AND (dbo.SpeedInvoice.SpeedInvoiceId=@SpeedInvoiceId )";
                    comm.Parameters.Clear();
                    comm.Parameters.AddWithValue("AnbarId", _AnbarId);
                    comm.Parameters.AddWithValue("ProductId", _ProductId);
                    // The third parameter ties the sum to a single document, so other open
                    // invoices for the same product are not counted.
                    comm.Parameters.AddWithValue("SpeedInvoiceId", SpeedInvoiceId);
                    try
                    {
                        conn.Open();
                        using (SqlDataReader DataSetReader = comm.ExecuteReader())
                        {
                            try
                            {
                                // Read is not checked, but the aggregate query always yields one
                                // row. Errors inside the reader block are swallowed and 0 is
                                // returned.
                                DataSetReader.Read();
                                int Few = DataSetReader.GetOrdinal("Few");
                                if (!DataSetReader.IsDBNull(Few))
                                {
                                    _Few = Convert.ToDecimal(DataSetReader[Few]);
                                }
                            }
                            catch (Exception)
                            {
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        System.Windows.Forms.MessageBox.Show(ex.Message);
                    }
                }
            }
            return _Few;
        }

        /// <summary>
        /// Lists product stock rows with their Anbar name, group names, Exist, UOM, MinValue,
        /// MaxValue and ReorderPoint, sorted by ProductName. Criteria is inserted verbatim between
        /// the last join and ORDER BY. It must therefore be empty or a complete clause beginning
        /// with WHERE. The INNER JOINs drop any Product_Anbar row without a matching Anbar,
        /// Product, subgroup, main group or UOM.
        /// </summary>
        public DataSet FindAllProductInAnbarWithMinValueConditions(string Criteria)
        {
            DataSet AllProduct = new DataSet();
            using (SqlConnection conn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand comm = new SqlCommand())
                {
                    comm.Connection = conn;
                    comm.CommandType = System.Data.CommandType.Text;
                    comm.CommandText = " "+
                                "SELECT     dbo.Anbar.AnbarName, dbo.ProductMainGroup.ProductMainGroupName, dbo.ProductSubGroup.ProductSubGroupName, "+
		                        "           dbo.Product.ProductCode,  dbo.Product.ProductFanniCode, dbo.Product.ProductName, dbo.Product_Anbar.Exist, dbo.UOM.UOMName, "+
		                        "           dbo.Product_Anbar.MinValue , dbo.Product_Anbar.MaxValue, dbo.Product_Anbar.ReorderPoint "+

                                "   FROM         dbo.Product_Anbar INNER JOIN " +                               
                                "        dbo.Anbar ON dbo.Product_Anbar.AnbarId = dbo.Anbar.AnbarId INNER JOIN " +
                                "        dbo.Product ON dbo.Product_Anbar.ProductId = dbo.Product.ProductId INNER JOIN " +
                                "        dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN " +
                                "        dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId INNER JOIN " +
                                "        dbo.UOM ON dbo.Product.UOMId = dbo.UOM.UOMId " + Criteria + "  ORDER BY dbo.Product.ProductName";
        
                    // The command has no parameters. Any filtering comes only from the Criteria
                    // text.
                    comm.Parameters.Clear();
                    try
                    {
                        // On failure the message is shown and the returned DataSet has no
                        // "Product_Anbar" table. Callers that index that table must allow for it
                        // being absent.
                        conn.Open();
                        using (System.Data.SqlClient.SqlDataAdapter da = new System.Data.SqlClient.SqlDataAdapter(comm))
                        {
                            (da).SelectCommand = comm;
                            (da).SelectCommand.CommandTimeout = 0;
                            (da).Fill(AllProduct, "Product_Anbar");
                        }
                    }
                    catch (Exception ex) { MsgBox.ShowMessage(0,ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading); }
                }
            }
            return AllProduct;
        }

        /// <summary>
        /// Recomputes Exist for one Anbar/product pair from its whole kardex, with no date limit,
        /// and writes the result back to Product_Anbar. An opening row built from FirstExist is
        /// placed in front of the fetched rows. Mandeh is then carried forward through every row,
        /// and the last Mandeh becomes Exist. If the fetch fails, the method returns before
        /// touching Exist.
        /// </summary>
        public void UpdateExistFromKardex(int _AnbarId,int _ProductId)
        {
            ProductKardex_DataSet ds = new ProductKardex_DataSet();
            // 1) جزئیاتی و سریع, یکی می باشند - برای هر قلم یک رکورد در نظر گرفته می شود.
            // در یک سند  ? قلم مختلف به طور جداگانه وجود داشته باشد 3 رکورد در نظر گرفته خواهد شد. 
            // ++++++++++++++++++++  Get From Spead
            using (SqlConnection conn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand comm = new SqlCommand())
                {
                    comm.Connection = conn;
                    comm.CommandType = System.Data.CommandType.Text;
                    // Varedeh and Sadereh come back as varchar(20), so the table holds them as
                    // text, and the loop parses them with Convert.ToDecimal. The color columns
                    // carry White's RGB (255 each) as background and Black's (0 each) as
                    // foreground for every fetched row.
                    comm.CommandText = "SELECT     SanadId, AnbarId, ProductId, InvoiceDate, TimeUser, cast( Varedeh as Varchar(20)) as Varedeh , cast( Sadereh as Varchar(20)) as Sadereh , ProductName, Description, InvoiceDescription, CustomerName, ProductCode, UserName, NoeSanad, AnbarName,  PhiVaredeh, PhiKolVaredeh, PhiSadereh, PhiKolSadereh, " +
                                        System.Drawing.Color.White.R + " as BackNumberR ," +
                                        System.Drawing.Color.White.G + " as BackNumberG ," +
                                        System.Drawing.Color.White.B + " as BackNumberB ," +
                                        System.Drawing.Color.Black.R + " as ForeColorR ," +
                                        System.Drawing.Color.Black.G + " as ForeColorG ," +
                                        System.Drawing.Color.Black.B + " as ForeColorB ";
                    if (SplashForm._Kit.IndexOf("ProductArea") > 0)
                    {
                        comm.CommandText += " FROM         dbo.ProductKardexAllArea ";
                    }
                    else { comm.CommandText += " FROM         dbo.ProductKardexAll "; }

                    // The ids are concatenated into the SQL text. The ExpenseCenterId = 0 filter
                    // matches the one in TestEndMojodiBastaneHesab, so both methods work over the
                    // same rows.
                    comm.CommandText += " Where ( ExpenseCenterId = 0 ) AND  (AnbarId=" + _AnbarId + ") AND (ProductId=" + _ProductId + ") ";
                    // Chronological order is needed for the running balance, with TimeUser
                    // deciding ties within a date.
                    comm.CommandText += " ORDER BY InvoiceDate, TimeUser";
                    comm.Parameters.Clear();
                    try
                    {
                        conn.Open();
                        using (System.Data.SqlClient.SqlDataAdapter da = new System.Data.SqlClient.SqlDataAdapter(comm))
                        {
                            (da).SelectCommand = comm;
                            (da).SelectCommand.CommandTimeout = 0;
                            (da).Fill(ds, "ProductKardexDT");
                        }
                    }
                    catch (Exception ex) { MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading); return; }
                }
            }
            //======
            // +++ inser first Exist AnbarSanad
            Product_AnbarDA theProduct_AnbarDa = new Product_AnbarDA();
            // The Sanad with id 1 supplies only the date and time stamped on the synthetic opening
            // row.
            SanadDA _theSanadDA = new SanadDA();
            SanadDATA _theSanad = _theSanadDA.GetById(1);

            Telbelor.Model.Data.Product_AnbarDATA _theProduct_Anbar = theProduct_AnbarDa.GetByAnbarIdProductId(_AnbarId, _ProductId);//=================================  ProductAnbar

            // NewRow takes the typed ProductKardexDT schema, so every column filled below must
            // already exist in that table.
            DataRow dr = ds.Tables["ProductKardexDT"].NewRow();
            dr["SanadId"] = 0;
            dr["AnbarId"] = _AnbarId;
            dr["ProductId"] = _ProductId;
            dr["InvoiceDate"] = _theSanad.SanadDate;
            dr["TimeUser"] = _theSanad.SanadTime;
            // The opening row enters FirstExist as a receipt valued at the product's
            // FirstPurchasePrice. Example: FirstExist 5 at price 200 gives PhiKolVaredeh 1000.
            dr["Varedeh"] = _theProduct_Anbar.FirstExist.ToString();
            dr["PhiVaredeh"] = _theProduct_Anbar.TheProduct.FirstPurchasePrice.ToString();
            dr["PhiKolVaredeh"] = (_theProduct_Anbar.FirstExist * _theProduct_Anbar.TheProduct.FirstPurchasePrice).ToString();
            // Quantities and prices are stored as strings such as "0.000" to match the varchar
            // columns returned by the query.
            dr["Sadereh"] = "0.000";
            dr["PhiSadereh"] = "0.000";
            dr["PhiKolSadereh"] = "0.000";
            // Mandeh is set directly to FirstExist, because the loop below starts at index 1 and
            // never recalculates this row.
            dr["Mandeh"] = _theProduct_Anbar.FirstExist.ToString();
            dr["PhiMandeh"] = _theProduct_Anbar.TheProduct.FirstPurchasePrice.ToString();
            dr["PhiKolMandeh"] = (_theProduct_Anbar.FirstExist * _theProduct_Anbar.TheProduct.FirstPurchasePrice).ToString();
            dr["Description"] = "";
            dr["InvoiceDescription"] = "";
            dr["CustomerName"] = "";
            dr["ProductCode"] = _theProduct_Anbar.TheProduct.ProductCode;

            dr["UserName"] = "";
            // NoeSanad gets a fixed label that marks this row as the opening-quantity entry rather
            // than a document.
            dr["NoeSanad"] = "مقدار اول دوره";
            dr["ProductName"] = _theProduct_Anbar.TheProduct.ProductName;
            dr["AnbarName"] = _theProduct_Anbar.TheAnbar.AnbarName;
            // The opening row uses 0 for all six color components, unlike the fetched rows, which
            // carry White and Black.
            dr["BackNumberR"] = 0;
            dr["BackNumberG"] = 0;
            dr["BackNumberB"] = 0;
            dr["ForeColorR"] = 0;
            dr["ForeColorG"] = 0;
            dr["ForeColorB"] = 0;

            // InsertAt(0) puts the opening row before every fetched row, so the running balance
            // always starts from FirstExist whatever dates the rows have.
            ds.Tables["ProductKardexDT"].Rows.InsertAt(dr, 0);
            //====

            for (int i = 1; i < ds.Tables["ProductKardexDT"].Rows.Count; i++)
            {
                // Example: Mandeh 5 on the opening row, then a row with Varedeh 3 and Sadereh 1,
                // gives Mandeh 7.
                ds.Tables["ProductKardexDT"].Rows[i]["Mandeh"] = (Convert.ToDecimal(ds.Tables["ProductKardexDT"].Rows[i - 1]["Mandeh"]) + Convert.ToDecimal(ds.Tables["ProductKardexDT"].Rows[i]["Varedeh"]) - Convert.ToDecimal(ds.Tables["ProductKardexDT"].Rows[i]["Sadereh"])).ToString();
                // PhiMandeh for a row is the sum of that row's own PhiVaredeh and PhiSadereh; no
                // previous row is used. PhiKolMandeh on the next line multiplies the new Mandeh by
                // it. Example: Mandeh 7 and PhiMandeh 200 give 1400.
                ds.Tables["ProductKardexDT"].Rows[i]["PhiMandeh"] = (Convert.ToDecimal(ds.Tables["ProductKardexDT"].Rows[i]["PhiVaredeh"]) + Convert.ToDecimal(ds.Tables["ProductKardexDT"].Rows[i]["PhiSadereh"])).ToString();//========V2.1.329
                ds.Tables["ProductKardexDT"].Rows[i]["PhiKolMandeh"] = (Convert.ToDecimal(ds.Tables["ProductKardexDT"].Rows[i]["Mandeh"]) * Convert.ToDecimal(ds.Tables["ProductKardexDT"].Rows[i]["PhiMandeh"])).ToString();//========V2.1.329
            }
            // بدست آمدن مانده آخرین قلم
            int records = ds.Tables["ProductKardexDT"].Rows.Count;
            decimal _Mojodi;
            // More than one row means at least one real kardex row follows the opening row, so the
            // last computed Mandeh is used.
            if (records > 1)
            {
                _Mojodi = Convert.ToDecimal(ds.Tables["ProductKardexDT"].Rows[records - 1]["Mandeh"]);
                using (SqlConnection conn = new SqlConnection(_ConSTR))
                {
                    using (SqlCommand comm = new SqlCommand())
                    {
                        comm.Connection = conn;
                        comm.CommandType = System.Data.CommandType.Text;
                        // Only Exist is changed, and only on the row keyed by this AnbarId and
                        // ProductId.
                        comm.CommandText = " Update Product_Anbar " +
                                            " Set Exist=@Exist " +
                                            " Where AnbarId=@AnbarId AND ProductId=@ProductId ";
                        comm.Parameters.Clear();
                        comm.Parameters.AddWithValue("@AnbarId", _AnbarId);
                        comm.Parameters.AddWithValue("@ProductId", _ProductId);
                        comm.Parameters.AddWithValue("@Exist", _Mojodi);
                        try
                        {
                            conn.Open();
                            comm.ExecuteNonQuery();
                        }
                        catch (Exception ex) { MsgBox.ShowMessage(0,ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading); }
                    }
                }
            }
            else
            {
                // With only the opening row present, the balance equals FirstExist. This branch
                // writes that value, so Exist is reset even when the product has no movements.
                _Mojodi = _theProduct_Anbar.FirstExist;
                using (SqlConnection conn = new SqlConnection(_ConSTR))
                {
                    using (SqlCommand comm = new SqlCommand())
                    {
                        comm.Connection = conn;
                        comm.CommandType = System.Data.CommandType.Text;
                        comm.CommandText = " Update Product_Anbar " +
                                            " Set Exist=@Exist " +
                                            " Where AnbarId=@AnbarId AND ProductId=@ProductId ";
                        comm.Parameters.Clear();
                        comm.Parameters.AddWithValue("@AnbarId", _AnbarId);
                        comm.Parameters.AddWithValue("@ProductId", _ProductId);
                        comm.Parameters.AddWithValue("@Exist", _Mojodi);
                        try
                        {
                            conn.Open();
                            comm.ExecuteNonQuery();
                        }
                        catch (Exception ex) { MsgBox.ShowMessage(0,ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading); }
                    }
                }
            }
        }


        //======  Browe Database Curent اگر تاریخ بستن انبار موقت را انتخاب نموده باشیم  local]
        public bool PreParedForBastaneHesabJadavelProduct_Anbar(string OldDbName)
        {
            // Returns true only when the database named OldDbName has no Product_Anbar row with
            // Exist below zero, counting only products whose Model is not the '#*Not_Article*#'
            // marker. OldDbName is placed into three-part table names. It must therefore name a
            // database reachable through the _ConSTR connection. On any error NoChange stays
            // false, so a failed check also reports not ready.
            bool NoChange = false;
            using (SqlConnection conn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand comm = new SqlCommand())
                {
                    comm.Connection = conn;
                    comm.CommandType = System.Data.CommandType.Text;
                    comm.CommandText = "SELECT   " + OldDbName + ".dbo.Product_Anbar.Product_AnbarID  " +
                                    "FROM        " + OldDbName + ".dbo.Product_Anbar INNER JOIN " +
                                                     OldDbName + ".dbo.Product ON " + OldDbName + ".dbo.Product_Anbar.ProductId = " + OldDbName + ".dbo.Product.ProductId " +
                                    " WHERE     (" + OldDbName + ".dbo.Product_Anbar.Exist < 0)  " +
                                    " AND (" + OldDbName + ".dbo.Product.Model <> '#*Not_Article*#')"; // به حالت خدماتی کار نداشته باشد
                    comm.Parameters.Clear();
                    try
                    {
                        conn.Open();
                        using (SqlDataReader DataSetReader = comm.ExecuteReader())
                        {
                            // HasRows reflects whether the query returned any row at all. The Read
                            // call does not change that result.
                            DataSetReader.Read();
                            if (DataSetReader.HasRows)
                            {
                                NoChange = false;//"خطا در منفی شدن مانده کالا که به تفکیک محل ذخیره آنها می باشد";
                            }
                            else
                            {
                                NoChange = true;//"مجاز به بستن انبار موقت از تاریخ انتخابی می باشید"; 
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        System.Windows.Forms.MessageBox.Show(ex.Message);
                    }
                }
            }
            return NoChange;
        }

        /// <summary>
        /// Loads ProductId, AnbarId and Exist for every Product_Anbar row into a table named
        /// "Products". On error the DataSet comes back without that table.
        /// </summary>
        private DataSet FindAllProductForBastaneHesab()
        {            
            DataSet Products = new DataSet();
            using (SqlConnection conn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand comm = new SqlCommand())
                {
                    comm.Connection = conn;
                    comm.CommandType = System.Data.CommandType.Text;
                    comm.CommandText = "SELECT     ProductId, AnbarId, Exist " +
                                        " FROM         dbo.Product_Anbar ";
                    comm.Parameters.Clear();
                    try
                    {
                        conn.Open();
                        using (System.Data.SqlClient.SqlDataAdapter da = new System.Data.SqlClient.SqlDataAdapter(comm))
                        {
                            (da).SelectCommand = comm;
                            (da).SelectCommand.CommandTimeout = 0;
                            (da).Fill(Products, "Products");
                        }
                    }
                    catch (Exception ex) { MsgBox.ShowMessage(0,ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading); }
                }
            }
            return Products;
        }

        /// <summary>
        /// Checks every Anbar/product pair and returns false at the first pair whose balance from
        /// EndMojodiGardeshDarBeforDateBastaneHesab (called with _EndDate and 0) is below zero.
        /// That pair's record is returned through _theProAnbar. When all balances are zero or
        /// above, it returns true, and _theProAnbar stays a newly constructed empty instance.
        /// </summary>
        public bool PreParedForBastaneJadavelProduct_Anbar(DateTime _EndDate, out Telbelor.Model.Data.Product_AnbarDATA _theProAnbar)
        {
            bool _IsPossibleToInsert = true;
            Product_AnbarDA _TheProtduct_AnbarDA = new Product_AnbarDA();
            _theProAnbar = new Telbelor.Model.Data.Product_AnbarDATA();
            // One balance call is made per Product_Anbar row, so the run time grows with the size
            // of that table.
            DataSet _Product_Anbar = FindAllProductForBastaneHesab();
            for (int i = 0; i < _Product_Anbar.Tables["Products"].Rows.Count; i++)
            {
                int _AnbarId = Convert.ToInt32(_Product_Anbar.Tables["Products"].Rows[i]["AnbarId"]);
                int _ProductId = Convert.ToInt32(_Product_Anbar.Tables["Products"].Rows[i]["ProductId"]);                
                decimal _EndMojodi = EndMojodiGardeshDarBeforDateBastaneHesab(_AnbarId, _ProductId, _EndDate,0); //=======================
                if (_EndMojodi < 0)
                {
                    _IsPossibleToInsert = false;
                    // The break stops the scan, so only the first negative pair found in table
                    // order is reported.
                    _theProAnbar = _TheProtduct_AnbarDA.GetByAnbarIdProductId(_AnbarId, _ProductId);
                    break;
                }
            }
            return _IsPossibleToInsert;
        }

        //==============================================
        // Truncate Data BASE بعد از مهر بسته شدن برای  تنظیم صفر شدن مقادیر انبار
        public bool TrunCateDataBeforInsertBirilian()
        {
            // Empties dbo.Product and then dbo.Product_Anbar inside one local transaction. Either
            // both tables are cleared and Change becomes true, or the transaction is rolled back
            // and false is returned.
            bool Change = false;
            using (SqlConnection conn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand comm = new SqlCommand())
                {
                    comm.Connection = conn;
                    comm.CommandType = System.Data.CommandType.Text;
                    comm.CommandText = " Truncate Table dbo.Product ";
                    comm.Parameters.Clear();
                    try
                    {
                        conn.Open();
                        using (SqlTransaction TRS = conn.BeginTransaction())
                        {
                            // SqlClient requires every command on a connection with an open local
                            // transaction to be enlisted in it. That is why both this command and
                            // Command2 below are given TRS.
                            comm.Transaction = TRS;
                            try
                            {
                                comm.ExecuteNonQuery();
                                using (SqlCommand Command2 = new SqlCommand())
                                {
                                    Command2.Transaction = TRS;
                                    Command2.Connection = conn;
                                    Command2.CommandType = System.Data.CommandType.Text;
                                    Command2.CommandText = " Truncate Table dbo.Product_Anbar ";
                                    Command2.ExecuteNonQuery();
                                }
                                // Commit runs only after both truncates succeed. An exception from
                                // either one goes to the Rollback in the catch block.
                                TRS.Commit();
                                Change =true;
                            }
                            catch (Exception ex) { TRS.Rollback(); MsgBox.ShowMessage(0,ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading); }
                        }
                    }
                    catch (Exception ex)
                    {
                        // This outer handler covers failures in opening the connection or starting
                        // the transaction. Nothing has been changed at that point, and Change
                        // stays false.
                        System.Windows.Forms.MessageBox.Show(ex.Message);
                    }
                }
            }
            return Change;
        }

        /// <summary>
        /// Returns every ProductId with its ProductCode, sorted by ProductCode, in a table named
        /// "Product_Anbar". On error the table is absent from the returned DataSet.
        /// </summary>
        private DataSet GetAllProductCode()
        {
            DataSet All = new DataSet();
            using (SqlConnection conn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand comm = new SqlCommand())
                {
                    comm.Connection = conn;
                    comm.CommandType = System.Data.CommandType.Text;
                    comm.CommandText = " SELECT     TOP (100) PERCENT ProductId, ProductCode" +
                                                "  FROM         dbo.Product" + 
                                                "  ORDER BY ProductCode ";
                    comm.Parameters.Clear();
                    try
                    {
                        conn.Open();
                        using (System.Data.SqlClient.SqlDataAdapter da = new System.Data.SqlClient.SqlDataAdapter(comm))
                        {
                            (da).SelectCommand = comm;
                            (da).SelectCommand.CommandTimeout = 0;
                            (da).Fill(All, "Product_Anbar");
                        }
                    }
                    catch (Exception ex) { MsgBox.ShowMessage(0,ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading); }
                }
            }
            return All;
        }
    }
}
