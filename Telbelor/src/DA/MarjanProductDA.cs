/*
 * Copies the categories and goods of a separately named local database into this program's product
 * tables. InsertProductMainSub reads both sets first. It then inserts main groups, then sub
 * groups, then one product with its stock record for each good. That order matters because each
 * step needs the ids returned by the step before it. The in-memory Cat table is the shared state:
 * its ProductMainGroupId and ProductSubGroupId columns start at 0 and are overwritten with the new
 * ids. RetProductSubGroupId later uses them to map each good's Cat value to its new sub group.
 */
using System;
using System.Data.SqlClient;
using SqlDbType = System.Data.SqlDbType;
using Telbelor.WinUI.Forms;
using System.Data;
using System.Windows.Forms;
using Telbelor.Model.Data;

namespace Telbelor.DA
{
    public class MarjanProductDA
    {
        string _ConSTR;
        /// <summary>
        /// Builds the same kind of connection string as the customer reader: local server, instance
        /// suffix from SplashForm._SQLInstance, the given catalog and Windows authentication.
        /// </summary>
        public MarjanProductDA(string _MarjanDBName)
        {
            _ConSTR = "Data Source=." + SplashForm._SQLInstance + ";"
             + "Initial Catalog=" + _MarjanDBName + ";" + "Integrated Security=SSPI;";

        }
      
        /// <summary>
        /// Loads the categories that have a non-empty Desc into table "Cat", adding two zero
        /// placeholder columns that InsertProductMainSub fills with new ids. The ORDER BY on Group
        /// keeps the rows of one group next to each other, and the main group loop depends on that.
        /// On error the message is shown and no "Cat" table is returned.
        /// </summary>
        private DataSet FindAllProductMainSub()
        {
            DataSet ds = new DataSet();
            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConnection;
                    theCommand.CommandType = CommandType.Text;
                    theCommand.CommandText =
                        @" SELECT     ID, [Group], [Desc], 0 AS ProductMainGroupId, 0 AS ProductSubGroupId
                           FROM         Cat
                           WHERE     ([Desc] <> '')
                          ORDER BY [Group], [Desc] ";

                    theCommand.Parameters.Clear();
                    try
                    {
                        theConnection.Open();
                        using (SqlDataAdapter da = new SqlDataAdapter(theCommand))
                        {
                            da.SelectCommand = theCommand;
                            da.SelectCommand.CommandTimeout = 0;
                            da.Fill(ds, "Cat");
                        }
                    }
                    catch (Exception ex)
                    {
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "",
                            MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1,
                            MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }

                }
            }
            return ds;
        }
        /// <summary>
        /// Loads goods into table "Goods" with their category names, prices and stock amount,
        /// renaming columns to the names the import loop reads (Price1 as salePriceAfterDiscount,
        /// Price4 as SalePrice). The inner joins drop any good that has no matching AmCatch row or
        /// Cat row. On error the message is shown and no "Goods" table is returned.
        /// </summary>
        private DataSet FindAllProduct()
        {
            DataSet ds = new DataSet();
            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConnection;
                    theCommand.CommandType = CommandType.Text;
                    theCommand.CommandText =
                     @" SELECT     TOP (100) PERCENT dbo.Goods.ID, dbo.Goods.Cat, 0 AS ProductSubGroupId, 
                      ISNULL(dbo.Cat.[Group], '') AS ProductMainGroupName, ISNULL(dbo.Cat.[Desc], '') AS ProductSubGroupName, 
                      dbo.Goods.Code AS ProductCode, dbo.Goods.[Desc] AS ProductName, dbo.Goods.Price1 AS salePriceAfterDiscount, 
                      dbo.Goods.Price4 AS SalePrice, dbo.Goods.AVeraGe AS AvePurchasePrice, dbo.AmCatch.Amount AS Exist, 
                      dbo.Goods.DelType
                    FROM         dbo.Goods INNER JOIN
                      dbo.AmCatch ON dbo.Goods.ID = dbo.AmCatch.ID INNER JOIN
                      dbo.Cat ON dbo.Goods.Cat = dbo.Cat.ID
                   WHERE     (dbo.Goods.ID > 2)";
                    theCommand.Parameters.Clear();
                    try
                    {
                        theConnection.Open();
                        using (SqlDataAdapter da = new SqlDataAdapter(theCommand))
                        {
                            da.SelectCommand = theCommand;
                            da.SelectCommand.CommandTimeout = 0;
                            da.Fill(ds, "Goods");
                        }
                    }
                    catch (Exception ex)
                    {
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "",
                            MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1,
                            MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }

                }
            }
            return ds;
        }
        /// <summary>
        /// Scans the Cat rows in order for the given category ID and returns the sub group id
        /// stored on that row. A category with no row, for example one left out because its Desc is
        /// empty, gives 0. Every category also gives 0 until the sub group loop has stamped its
        /// ids.
        /// </summary>
        private int RetProductSubGroupId(int cat, DataSet ds)
        {
            int i = 0;
            for (i = 0; i < ds.Tables["Cat"].Rows.Count; i++)
            {
                if (Convert.ToInt32(ds.Tables["Cat"].Rows[i]["ID"]) == cat)
                {
                    return Convert.ToInt32(ds.Tables["Cat"].Rows[i]["ProductSubGroupId"]);

                }
            }
            return 0;
        }
        public void InsertProductMainSub()
        {
            ProductMainGroupDA s = new ProductMainGroupDA();
            ProductSubGroupDA s1 = new ProductSubGroupDA();
     
            DataSet ds = FindAllProductMainSub();
            DataSet ds1 = FindAllProduct();
            // This check comes before any insert, so a failed goods read leaves the target tables
            // untouched.
            if (!ds1.Tables.Contains("Goods"))
            {
                return;
            }
            int i;
            // A row still at 0 starts a new main group. Because rows are sorted by Group, the
            // inner loop stamps the new id on the following rows with the same Group and stops at
            // the first different one, and those rows are then skipped. Example with Groups A, A,
            // B: row 0 inserts A and marks row 1, row 1 is skipped, and row 2 inserts B.
            for (i = 0; i < ds.Tables["Cat"].Rows.Count; i++)
            {
                if (Convert.ToInt32(ds.Tables["Cat"].Rows[i]["ProductMainGroupId"]) == 0)
                {
                    ProductMainGroupDATA data = new ProductMainGroupDATA();
                    data.ProductMainGroupName = Convert.ToString(ds.Tables["Cat"].Rows[i]["Group"]);
                    // The code is requested again before every insert, after the previous group
                    // has been written.
                    data.ProductMainGroupCode = s.RetMaxProductMainGroupCode();
                    int id = s.Insert(data);
                    ds.Tables["Cat"].Rows[i]["ProductMainGroupId"] = id;
                    for (int j = i + 1; j < ds.Tables["Cat"].Rows.Count; j++)
                    {
                        if (Convert.ToString(ds.Tables["Cat"].Rows[i]["Group"]) ==
                            Convert.ToString(ds.Tables["Cat"].Rows[j]["Group"])
                            )
                        {
                            ds.Tables["Cat"].Rows[j]["ProductMainGroupId"] = id;
                        }
                        else
                        {
                            break;
                        }
                    }                
                }
            }
            int ii;
            ProductSubGroupDATA data1;
            // Every Cat row becomes its own sub group under the main group id stamped above. The
            // returned id is saved on the row so that RetProductSubGroupId can find it.
            for (ii = 0; ii < ds.Tables["Cat"].Rows.Count; ii++)
            {
                data1 = new ProductSubGroupDATA();
                data1.ProductSubGroupName = Convert.ToString(ds.Tables["Cat"].Rows[ii]["Desc"]);
                data1.ProductSubGroupCode = s1.RetMaxProductSubGroupCode();
                data1.ProductMainGroupId = Convert.ToInt32(ds.Tables["Cat"].Rows[ii]["ProductMainGroupId"]);
                int id = s1.Insert(data1);
                ds.Tables["Cat"].Rows[ii]["ProductSubGroupId"] = id;

            }
            Product_AnbarDA theAnbarDA = new Product_AnbarDA();
            SarfaslDA theSarfaslDA = new SarfaslDA();
            CommonDA CommonDA = new CommonDA();
            // The five account ids are looked up once by fixed code and shared by every product.
            // SarfaslIdForMasrafi below reuses the SarfaslIdForHazinehZayeat id.
            SarfaslDATA tt = theSarfaslDA.GetSarfaslByCode("9010001");
            int SarfaslIdForForosh = tt.SarfaslId;
            tt = theSarfaslDA.GetSarfaslByCode("8010001");
            int SarfaslIdForKharid = tt.SarfaslId;
            tt = theSarfaslDA.GetSarfaslByCode("9020001");
            int SarfaslIdForBarForosh = tt.SarfaslId;
            tt = theSarfaslDA.GetSarfaslByCode("8020001");
            int SarfaslIdForBarKharid = tt.SarfaslId;
            tt = theSarfaslDA.GetSarfaslByCode("6010006");
            int SarfaslIdForHazinehZayeat = tt.SarfaslId;
            for (i = 0; i < ds1.Tables["Goods"].Rows.Count; i++)
            {
                Product_AnbarDATA theProduct_AnbarData = new Product_AnbarDATA();
                ProductData theProductData = new ProductData();
                // FirstDate is today's date passed through CommonDA's conversion to the Shamsi
                // calendar and back.
                string shamsidate = CommonDA.MiladiToShamsi(DateTime.Now);
                theProduct_AnbarData.FirstDate = CommonDA.ShamsiToMiladi(shamsidate);
                // Every stock record goes to AnbarId 1, and every product also gets AnbarId 1 and
                // UOMId 1.
                theProduct_AnbarData.AnbarId = 1;

                theProductData.AnbarId = 1;
                int cat = Convert.ToInt32(ds1.Tables["Goods"].Rows[i]["Cat"]);
                theProductData.ProductSubGroupId = RetProductSubGroupId(cat, ds);
                theProductData.theProductSubGroup = s1.GetById(theProductData.ProductSubGroupId);

                theProductData.UOMId = 1;
                theProductData.IsActive = true;
                // Goods with DelType set are still imported, but they are marked inactive.
                if (Convert.ToBoolean(ds1.Tables["Goods"].Rows[i]["DelType"])==true)
                {
                    theProductData.IsActive = false;
                }
                // Text fields that have no source column are set to empty strings rather than left
                // null.
                theProductData.Model = "";
                theProductData.P_Country = "";
                theProductData.Description = "";
                theProductData.ProductFanniCode = "";
                theProductData.BarcodeForScale = "";
                theProductData.Makan = "";
                theProductData.ProductSize = "";
                theProductData.ProductColor = "";
                theProductData.TaminkonandehBarcode = "";
                theProductData.Taminkonandehcode = "";
                theProductData.SarfaslIdForForosh = SarfaslIdForForosh;
                theProductData.SarfaslIdForKharid = SarfaslIdForKharid;
                theProductData.SarfaslIdForBarForosh = SarfaslIdForBarForosh;
                theProductData.SarfaslIdForBarKharid = SarfaslIdForBarKharid;
                theProductData.SarfaslIdForHazinehZayeat = SarfaslIdForHazinehZayeat;
                theProductData.SarfaslIdForMasrafi = SarfaslIdForHazinehZayeat;
            
                theProductData.ProductCode = Convert.ToString(ds1.Tables["Goods"].Rows[i]["ProductCode"]);
                theProductData.ProductName = Convert.ToString(ds1.Tables["Goods"].Rows[i]["ProductName"]);

                // The AmCatch amount serves as both opening and current stock, and a negative
                // amount is clamped to 0 in both fields.
                theProduct_AnbarData.FirstExist = Convert.ToDecimal(ds1.Tables["Goods"].Rows[i]["Exist"]);
                theProduct_AnbarData.Exist =Convert.ToDecimal(ds1.Tables["Goods"].Rows[i]["Exist"]);
                if (theProduct_AnbarData.FirstExist<0)
	            {
                    theProduct_AnbarData.FirstExist =0;
	            }
                if (theProduct_AnbarData.Exist < 0)
                {
                    theProduct_AnbarData.Exist = 0;
                }
                // All three purchase prices come from the source average (Goods.AVeraGe).
                theProductData.PurchasePrice = Convert.ToDecimal(ds1.Tables["Goods"].Rows[i]["AvePurchasePrice"]);
                theProductData.AvePurchasePrice = Convert.ToDecimal(ds1.Tables["Goods"].Rows[i]["AvePurchasePrice"]);
                theProductData.FirstPurchasePrice = Convert.ToDecimal(ds1.Tables["Goods"].Rows[i]["AvePurchasePrice"]);
                theProductData.SalePrice = Convert.ToDecimal(ds1.Tables["Goods"].Rows[i]["SalePrice"]);
                decimal salePriceAfterDiscount = Convert.ToDecimal(ds1.Tables["Goods"].Rows[i]["salePriceAfterDiscount"]);
                decimal Percent = 0;
                // b is the list price (Price4) and a is the discounted price (Price1). The percent
                // is computed only when both are positive and a is below b. For example, b = 200
                // and a = 150 gives (50 / 200) * 100 = 25. Any other case, such as a equal to or
                // above b, gives 0, while SalePriceWithDiscount still takes a as read.
                decimal b = theProductData.SalePrice; decimal a = salePriceAfterDiscount;
                if (b>0 && a>0 &&(a<b))
                {
                    Percent = ((b - a) / b) * 100;
                }
                else
                {
                    Percent = 0;
                }
                theProductData.PercentDiscount = Percent;
                 theProductData.SalePriceWithDiscount = salePriceAfterDiscount;
                // The product is carried inside the stock record, so the single Insert1 call
                // receives both.
                theProduct_AnbarData.TheProduct = theProductData;
                theAnbarDA.Insert1(theProduct_AnbarData);

            }
        }
    }
}
