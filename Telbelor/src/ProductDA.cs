/*
 * Reads product rows from a SQL Server database into DataSets and writes single price columns back
 * to the Product table. Every Find method opens its own connection with the string captured by the
 * constructor, appends the caller's raw Criteria text to a fixed SELECT, fills a table named
 * "Product" and returns the DataSet. A failure in a Find method is shown in a right-to-left
 * message box instead of being thrown. The update methods that take a SqlCommand run on a
 * connection the caller has already opened and let exceptions reach the caller, while the overload
 * without a command opens its own connection and reports errors itself.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Telbelor.WinUI.Forms;

namespace Telbelor
{

    public partial class ProductDA
    {
        /// <summary>
        /// Connection string read once, when the object is built; every method here that opens its
        /// own connection uses it.
        /// </summary>
        string _ConSTR;
        public ProductDA()
        {
            // SplashForm.ConStr must already hold the connection string when a ProductDA is
            // created, because the value is captured here and a later change to ConStr does not
            // reach instances that already exist.
            _ConSTR = SplashForm.ConStr;
        }

        /// <summary>
        /// Returns ProductId and ProductName from Product alone, sorted by name. Criteria is the
        /// only filter, so the result depends entirely on the clause the caller passes.
        /// </summary>
        public DataSet FindAllProductInMainAnbar(string Criteria)
        {
            DataSet theDataSet = new DataSet();
            using (SqlConnection theSQLConneciton = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theSQLConneciton;
                    theCommand.CommandType = CommandType.Text;
                    // Criteria is pasted between FROM and ORDER BY, so it may carry a WHERE clause
                    // but not an ORDER BY of its own. A null Criteria concatenates as an empty
                    // string and returns every product. Example: " WHERE dbo.Product.ProductId =
                    // 5" yields "... FROM dbo.Product WHERE dbo.Product.ProductId = 5 ORDER BY
                    // dbo.Product.ProductName".
                    theCommand.CommandText = " SELECT     TOP (100) PERCENT dbo.Product.ProductId,  dbo.Product.ProductName  FROM       dbo.Product   " + Criteria
                                         + " ORDER BY dbo.Product.ProductName ";
                    theCommand.Parameters.Clear();
                    try
                    {
                        theSQLConneciton.Open();
                        using (SqlDataAdapter ad = new SqlDataAdapter(theCommand))
                        {
                            ad.SelectCommand = theCommand;
                            // A CommandTimeout of 0 removes the time limit, so a slow query holds
                            // the calling thread until the server answers or the connection fails.
                            ad.SelectCommand.CommandTimeout = 0;
                            // Results go into a table named "Product", the name callers must use
                            // to read them. Because the connection is already open, Fill leaves it
                            // open and the using block closes it.
                            ad.Fill(theDataSet, "Product");
                        }
                    }
                    catch (Exception ex)
                    {
                        // The exception is consumed here after the message is shown, so execution
                        // falls through to the return and the caller gets no exception to react
                        // to.
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }

                }
            }
            // After a failure this DataSet may hold no "Product" table, so callers that index
            // Tables["Product"] directly need to allow for that.
            return theDataSet;
        }
        /// <summary>
        /// Returns product id and name through the subgroup and main group joins, sorted by name.
        /// </summary>
        public DataSet FindAllProductWithoutAnbar(string Criteria)
        {
            DataSet theDataSet = new DataSet();
            using (SqlConnection theSQLConneciton = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theSQLConneciton;
                    theCommand.CommandType = CommandType.Text;
                    // The INNER JOINs let Criteria filter on ProductSubGroup or ProductMainGroup
                    // columns, and they drop any product whose subgroup or main group row is
                    // missing. Criteria sits after the last join and before ORDER BY, so it must
                    // not add its own ordering.
                    theCommand.CommandText = " SELECT     TOP (100) PERCENT dbo.Product.ProductId,  dbo.Product.ProductName  " +
                                                " FROM       dbo.Product  " +
                                                " INNER JOIN       dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId " +
                                                " INNER JOIN       dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId " 
                                                + Criteria
                                         + " ORDER BY dbo.Product.ProductName ";
                    theCommand.Parameters.Clear();
                    try
                    {
                        theSQLConneciton.Open();
                        using (SqlDataAdapter ad = new SqlDataAdapter(theCommand))
                        {
                            ad.SelectCommand = theCommand;
                            ad.SelectCommand.CommandTimeout = 0;
                            ad.Fill(theDataSet, "Product");
                        }
                    }
                    catch (Exception ex)
                    {
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }

                }
            }
            return theDataSet;
        }

        /// <summary>
        /// Pairs products through ProductCodes and returns code, name and sale price for both sides
        /// of each pair, ordered by the first product's code.
        /// </summary>
        public DataSet FindAllProductCodeMoshtarak(string Criteria)
        {
            DataSet theDataSet = new DataSet();
            using (SqlConnection theSQLConneciton = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theSQLConneciton;
                    theCommand.CommandType = CommandType.Text;
                    // ProductCodes is joined to Product twice: once by ProductCode (dbo.Product,
                    // the product whose main code matches the stored code) and once by ProductId
                    // (Product_1, the product that owns the ProductCodes row). Columns ending in 2
                    // come from Product_1. Criteria must name these aliases to filter one side or
                    // the other, and it must not contain ORDER BY.
                    theCommand.CommandText = " SELECT     dbo.Product.ProductCode, dbo.Product.ProductName, dbo.Product.SalePrice, Product_1.ProductName AS ProductName2, " +
                                    "  Product_1.ProductCode AS ProductCode2 ,Product_1.SalePrice AS SalePrice2 " +
                                       "  FROM         dbo.ProductCodes INNER JOIN    dbo.Product ON dbo.ProductCodes.ProductCode = dbo.Product.ProductCode INNER JOIN    dbo.Product AS Product_1 ON dbo.ProductCodes.ProductId = Product_1.ProductId "
                                         + Criteria
                                         + " ORDER BY dbo.Product.ProductCode ";
                    theCommand.Parameters.Clear();
                    try
                    {
                        theSQLConneciton.Open();
                        using (SqlDataAdapter ad = new SqlDataAdapter(theCommand))
                        {
                            ad.SelectCommand = theCommand;
                            ad.SelectCommand.CommandTimeout = 0;
                            ad.Fill(theDataSet, "Product");
                        }
                    }
                    catch (Exception ex)
                    {
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }

                }
            }
            return theDataSet;
        }

        /// <summary>
        /// Same query shape as FindAllProductInMainAnbar: id and name from Product, the caller's
        /// Criteria, then sorting by name.
        /// </summary>
        public DataSet FindAllProductForVasetehForosh(string Criteria)
        {
            DataSet theDataSet = new DataSet();
            using (SqlConnection theSQLConneciton = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theSQLConneciton;
                    theCommand.CommandType = CommandType.Text;
                    theCommand.CommandText = " SELECT  TOP (100) PERCENT  dbo.Product.ProductId,  dbo.Product.ProductName  FROM  dbo.Product  "
                                          + Criteria
                                         + " ORDER BY dbo.Product.ProductName ";
                    theCommand.Parameters.Clear();
                    try
                    {
                        theSQLConneciton.Open();
                        using (SqlDataAdapter ad = new SqlDataAdapter(theCommand))
                        {
                            ad.SelectCommand = theCommand;
                            ad.SelectCommand.CommandTimeout = 0;
                            ad.Fill(theDataSet, "Product");
                        }
                    }
                    catch (Exception ex)
                    {
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }

                }
            }
            return theDataSet;
        }
        /// <summary>
        /// Returns one row per Product_Anbar entry joined to its product, so a product listed under
        /// two AnbarId values appears twice. Product_AnbarID and ProductSubGroupId come back
        /// alongside the name for callers that need them.
        /// </summary>
        public DataSet FindAllProductKolli(string Criteria)
        {
            DataSet theDataSet = new DataSet();
            using (SqlConnection theSQLConneciton = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theSQLConneciton;
                    theCommand.CommandType = CommandType.Text;
                    // Criteria goes between the join and ORDER BY; it may filter on Product_Anbar
                    // or Product columns but must not order the result itself.
                    theCommand.CommandText = " SELECT     TOP (100) PERCENT dbo.Product_Anbar.AnbarId,  dbo.Product_Anbar.ProductId, dbo.Product.ProductName, dbo.Product.ProductSubGroupId,  dbo.Product_Anbar.Product_AnbarID "
                                         + "  FROM         dbo.Product_Anbar INNER JOIN        dbo.Product ON dbo.Product_Anbar.ProductId = dbo.Product.ProductId  "
                                         + Criteria
                                         + " ORDER BY dbo.Product.ProductName ";
                    theCommand.Parameters.Clear();
                    try
                    {
                        theSQLConneciton.Open();
                        using (SqlDataAdapter ad = new SqlDataAdapter(theCommand))
                        {
                            ad.SelectCommand = theCommand;
                            ad.SelectCommand.CommandTimeout = 0;
                            ad.Fill(theDataSet, "Product");
                        }
                    }
                    catch (Exception ex)
                    {
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }

                }
            }
            return theDataSet;
        }
        /// <summary>
        /// Returns code, name and sale price per Product_Anbar row together with the AnbarName,
        /// with no fixed ordering.
        /// </summary>
        public DataSet FindAllProductInLowStyle(string Criteria)
        {
            DataSet theDataSet = new DataSet();
            using (SqlConnection theSQLConneciton = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theSQLConneciton;
                    theCommand.CommandType = CommandType.Text;
                    theCommand.CommandText = "SELECT     TOP (100) PERCENT dbo.Product_Anbar.AnbarId,  dbo.Product.ProductId, dbo.Anbar.AnbarName, dbo.Product.ProductCode,  " +
                                                "dbo.Product.ProductName, dbo.Product.SalePrice " +
                                                " FROM         dbo.Product INNER JOIN       dbo.Product_Anbar ON dbo.Product.ProductId = dbo.Product_Anbar.ProductId " +
                                                " INNER JOIN       dbo.Anbar ON dbo.Product_Anbar.AnbarId = dbo.Anbar.AnbarId  ";
                    // With no ORDER BY in the base text, Criteria is appended last and may carry
                    // both a WHERE clause and an ORDER BY; an empty Criteria returns every joined
                    // row in whatever order the server produces.
                    theCommand.CommandText += Criteria;
                    theCommand.Parameters.Clear();
                    try
                    {
                        theSQLConneciton.Open();
                        using (SqlDataAdapter ad = new SqlDataAdapter(theCommand))
                        {
                            ad.SelectCommand = theCommand;
                            ad.SelectCommand.CommandTimeout = 0;
                            ad.Fill(theDataSet, "Product");
                        }
                    }
                    catch (Exception ex)
                    {
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }

                }
            }
            return theDataSet;
        }
        /// <summary>
        /// Searches products by three kinds of code in one result set. Criteria1, Criteria2 and
        /// Criteria3 filter the first, second and third branches of the UNION ALL separately, so a
        /// caller searching by one code value usually passes a matching clause for each branch.
        /// </summary>
        public DataSet FindAllProductInAllProductCodeList(string Criteria1, string Criteria2
            , string Criteria3)
        {
            DataSet theDataSet = new DataSet();
            using (SqlConnection theSQLConneciton = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theSQLConneciton;
                    theCommand.CommandType = CommandType.Text;
                    // The three branches share one column list, so a column added to one must be
                    // added to all three in the same position. SearchModelTypeId tells rows apart:
                    // 1 uses the product's own ProductCode, unit and SalePrice with FewInUOM 1; 2
                    // lists codes from ProductCodes, still in the base unit with FewInUOM 1; 3
                    // lists Pro_UOM rows, giving that unit's ProductCode, its ConvertionFactor as
                    // FewInUOM and its own SalePrice. Example: a Pro_UOM row with ConvertionFactor
                    // 12 and SalePrice 120000 returns FewInUOM 12 at 120000. UNION ALL keeps
                    // duplicates, and the final ORDER BY ProductName sorts the combined rows.
                    theCommand.CommandText = "SELECT     TOP (100) PERCENT dbo.Product_Anbar.AnbarId, dbo.Product.ProductId, dbo.UOM.UOMId,1 AS SearchModelTypeId, " +
                 " dbo.Anbar.AnbarName, dbo.Product.ProductCode, dbo.Product.ProductName, " +
                  " dbo.UOM.UOMName, 1 AS FewInUOM, dbo.Product.SalePrice, 'کد اصلی' AS SearchModelType " +
                  " FROM         dbo.Product INNER JOIN " +
                                "                        dbo.Product_Anbar ON dbo.Product.ProductId = dbo.Product_Anbar.ProductId INNER JOIN " +
                                "                        dbo.Anbar ON dbo.Product_Anbar.AnbarId = dbo.Anbar.AnbarId  INNER JOIN " +
                                "                        dbo.UOM ON dbo.Product.UOMId = dbo.UOM.UOMId " + Criteria1 +
                 " union all " +
                 " SELECT     TOP (100) PERCENT dbo.Product_Anbar.AnbarId, dbo.Product.ProductId,dbo.UOM.UOMId, 2 AS SearchModelTypeId, " +
                              "   dbo.Anbar.AnbarName, dbo.ProductCodes.ProductCode," +
                              "                        dbo.Product.ProductName,dbo.UOM.UOMName,1 AS FewInUOM, dbo.Product.SalePrice, 'سایر کدها' AS SearchModelType " +
                         " FROM         dbo.Product INNER JOIN " +
                                    "                        dbo.Product_Anbar ON dbo.Product.ProductId = dbo.Product_Anbar.ProductId INNER JOIN " +
                                   "                        dbo.Anbar ON dbo.Product_Anbar.AnbarId = dbo.Anbar.AnbarId INNER JOIN " +
                                    "                        dbo.ProductCodes ON dbo.Product.ProductId = dbo.ProductCodes.ProductId INNER JOIN " +
                              "                        dbo.UOM ON dbo.Product.UOMId = dbo.UOM.UOMId " + Criteria2 +
                 " union all " +
                 " SELECT     TOP (100) PERCENT dbo.Product_Anbar.AnbarId, dbo.Product.ProductId, dbo.UOM.UOMId, 3 AS SearchModelTypeId,dbo.Anbar.AnbarName, dbo.Pro_UOM.ProductCode, dbo.Product.ProductName," +
                            "                        dbo.UOM.UOMName, dbo.Pro_UOM.ConvertionFactor AS FewInUOM, dbo.Pro_UOM.SalePrice, 'سایر واحدها' AS SearchModelType " +
                 " FROM         dbo.Product INNER JOIN " +
                                 "                        dbo.Product_Anbar ON dbo.Product.ProductId = dbo.Product_Anbar.ProductId INNER JOIN " +
                                 "                        dbo.Anbar ON dbo.Product_Anbar.AnbarId = dbo.Anbar.AnbarId INNER JOIN " +
                                 "                        dbo.Pro_UOM ON dbo.Product.ProductId = dbo.Pro_UOM.ProductId INNER JOIN " +
                          "                        dbo.UOM ON dbo.Pro_UOM.UOMId = dbo.UOM.UOMId " + Criteria3 + " order by ProductName ";
                    theCommand.Parameters.Clear();
                    try
                    {
                        theSQLConneciton.Open();
                        using (SqlDataAdapter ad = new SqlDataAdapter(theCommand))
                        {
                            ad.SelectCommand = theCommand;
                            ad.SelectCommand.CommandTimeout = 0;
                            ad.Fill(theDataSet, "Product");
                        }
                    }
                    catch (Exception ex)
                    {
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }

                }
            }
            return theDataSet;
        }
        /// <summary>
        /// Builds the full product listing, one row per Product_Anbar entry, with group names,
        /// prices, stock quantities in the first and second units, size, color and Makan.
        /// </summary>
        public DataSet FindAllProduct(string Criteria)
        {
            DataSet theDataSet = new DataSet();
            using (SqlConnection theSQLConneciton = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theSQLConneciton;
                    theCommand.CommandType = CommandType.Text;
                    // SalePriceAfterDiscount uses the percentage when ForceDiscountByValue is null
                    // or 0, otherwise it subtracts the fixed DiscountValue. Example: SalePrice
                    // 200000 with PercentDiscount 10 gives 200000 - 200000 * 10 / 100 = 180000;
                    // with ForceDiscountByValue 1 and DiscountValue 15000 it gives 185000.
                    // PhiTamamSodeh is the constant 0 on every row. The INNER JOINs drop products
                    // missing a subgroup, main group, UOM, Product_Anbar or Anbar row. The LEFT
                    // OUTER JOINs keep products with no size, color or second unit, and ISNULL
                    // turns those names into empty strings.
                    theCommand.CommandText = "SELECT  dbo.Product_Anbar.ProductId,  dbo.Product_Anbar.AnbarId, dbo.Anbar.AnbarName, dbo.ProductMainGroup.ProductMainGroupName, " +
                                    " dbo.ProductSubGroup.ProductSubGroupName, dbo.Product.ProductCode, ISNULL(dbo.Product.ProductFanniCode,'') AS ProductFanniCode , dbo.Product.ProductName, " +
                                    " ISNULL(dbo.Product.SalePrice, 0) AS SalePrice,  " +
                                    " CASE WHEN ISNULL(dbo.Product.ForceDiscountByValue, 0)= 0 THEN ISNULL(dbo.Product.SalePrice, 0) " +
                                    " - ISNULL(dbo.Product.SalePrice, 0) * ISNULL(dbo.Product.PercentDiscount, 0) / 100 ELSE " +
                                    " ISNULL(dbo.Product.SalePrice, 0) - ISNULL(dbo.Product.DiscountValue, 0) END AS SalePriceAfterDiscount, " +
                                    " ISNULL(dbo.Product.PercentDiscount, 0) AS PercentDiscount , "+
                                    " ISNULL(dbo.Product.PurchasePrice, 0) AS PurchasePrice  , " +
                                     " ISNULL(dbo.Product.AvePurchasePrice, 0) AS AvePurchasePrice  , " +
                                     " 0 AS PhiTamamSodeh, " +
                                    " dbo.Product_Anbar.Exist,  dbo.UOM.UOMName,dbo.Product_Anbar.FirstExist, " +
                                   " ISNULL(dbo.Product.FirstPurchasePrice, 0) AS FirstPurchasePrice  ," + 
                                    " dbo.Product_Anbar.Exist2,  ISNULL(UOM_1.UOMName,'') AS UOMName2, dbo.Product_Anbar.FirstExist2, " +
                                    " dbo.Product.Description , ISNULL(dbo.ProductSize.ProductSizeName, '') AS ProductSizeName, " +
                                    " ISNULL(dbo.ProductColor.ProductColorName, '') AS ProductColorName,dbo.Product.Makan " +
                              " FROM       Product INNER JOIN " +
                                 " dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = " +
                                  " dbo.ProductSubGroup.ProductSubGroupId " +
                                   " INNER JOIN " +
                                   " dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = " +
                                    " dbo.ProductMainGroup.ProductMainGroupId INNER JOIN " +
                                     " dbo.UOM ON dbo.Product.UOMId = dbo.UOM.UOMId " +
                               " INNER JOIN " +
                                      " dbo.Product_Anbar ON dbo.Product.ProductId = dbo.Product_Anbar.ProductId INNER JOIN " +
                                       " dbo.Anbar ON dbo.Product_Anbar.AnbarId = dbo.Anbar.AnbarId " +
                                        " LEFT OUTER JOIN " +
                                        " dbo.ProductSize ON dbo.Product.ProductSizeCode = dbo.ProductSize.ProductSizeCode LEFT OUTER JOIN " +
                                        " dbo.ProductColor ON dbo.Product.ProductColorCode = dbo.ProductColor.ProductColorCode LEFT OUTER JOIN " +
                                        " dbo.UOM AS UOM_1 ON dbo.Product.UOMId2=UOM_1.UOMId ";
                    // Criteria comes after the last join with nothing following it, so it may
                    // supply both WHERE and ORDER BY. It must refer to tables by the names used
                    // above, including the UOM_1 alias for the second unit.
                    theCommand.CommandText += Criteria;
                    theCommand.Parameters.Clear();
                    try
                    {
                        theSQLConneciton.Open();
                        using (SqlDataAdapter ad = new SqlDataAdapter(theCommand))
                        {
                            ad.SelectCommand = theCommand;
                            ad.SelectCommand.CommandTimeout = 0;
                            ad.Fill(theDataSet, "Product");
                        }
                    }
                    catch (Exception ex)
                    {
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }

                }
            }
            return theDataSet;
        }
       
        /// <summary>
        /// Returns product id and name for each Product_Anbar row, so a product stocked under
        /// several AnbarId values repeats.
        /// </summary>
        public DataSet FindAllAnbarProductSimple(string Criteria)
        {
            DataSet theDataSet = new DataSet();
            using (SqlConnection theSQLConneciton = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theSQLConneciton;
                    theCommand.CommandType = CommandType.Text;
                    theCommand.CommandText = "SELECT   dbo.Product_Anbar.ProductId, dbo.Product.ProductName " +
                               " FROM         dbo.Product_Anbar INNER JOIN " +
                               " dbo.Product ON dbo.Product_Anbar.ProductId = dbo.Product.ProductId ";
                    // Criteria is appended directly after the join and can filter on Product_Anbar
                    // columns such as AnbarId.
                    theCommand.CommandText += Criteria;
                    theCommand.Parameters.Clear();
                    try
                    {
                        theSQLConneciton.Open();
                        using (SqlDataAdapter ad = new SqlDataAdapter(theCommand))
                        {
                            ad.SelectCommand = theCommand;
                            ad.SelectCommand.CommandTimeout = 0;
                            ad.Fill(theDataSet, "Product");
                        }
                    }
                    catch (Exception ex)
                    {
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }

                }
            }
            return theDataSet;
        }

        /// <summary>
        /// Returns id and name straight from Product with no joins, so Criteria can only refer to
        /// Product columns.
        /// </summary>
        public DataSet FindAllProductSimple(string Criteria)
        {
            DataSet theDataSet = new DataSet();
            using (SqlConnection theSQLConneciton = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theSQLConneciton;
                    theCommand.CommandType = CommandType.Text;
                    theCommand.CommandText = "SELECT  ProductId, ProductName " +
                               " FROM       Product  ";
                    // The base text ends with spaces, so Criteria can start directly with WHERE or
                    // ORDER BY without a leading space.
                    theCommand.CommandText += Criteria;
                    theCommand.Parameters.Clear();
                    try
                    {
                        theSQLConneciton.Open();
                        using (SqlDataAdapter ad = new SqlDataAdapter(theCommand))
                        {
                            ad.SelectCommand = theCommand;
                            ad.SelectCommand.CommandTimeout = 0;
                            ad.Fill(theDataSet, "Product");
                        }
                    }
                    catch (Exception ex)
                    {
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }

                }
            }
            return theDataSet;
        }
        /// <summary>
        /// Returns the editable price fields of each product; the subgroup and main group joins let
        /// Criteria filter by group and exclude products whose group rows are missing.
        /// </summary>
        public DataSet FindAllProductForEditListi(string Criteria)
        {
            DataSet theDataSet = new DataSet();
            using (SqlConnection theSQLConneciton = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theSQLConneciton;
                    theCommand.CommandType = CommandType.Text;
                    // ISNULL turns missing purchase price, sale price, discount and PluNo into 0,
                    // so these columns hold numbers rather than DBNull. Model is returned as
                    // stored.
                    theCommand.CommandText = " SELECT     dbo.Product.ProductId, dbo.Product.ProductCode,  dbo.Product.ProductName, ISNULL(dbo.Product.PurchasePrice, 0) AS PurchasePrice,   ISNULL(dbo.Product.SalePrice, 0) AS SalePrice, ISNULL(dbo.Product.PercentDiscount, 0) AS PercentDiscount, dbo.Product.Model, ISNULL(dbo.Product.PluNo, 0) AS PluNo  "
                                          + " FROM         dbo.Product INNER JOIN "
                                           + " dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN "
                                            + " dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId ";

                    theCommand.CommandText += Criteria;
                    theCommand.Parameters.Clear();
                    try
                    {
                        theSQLConneciton.Open();
                        using (SqlDataAdapter ad = new SqlDataAdapter(theCommand))
                        {
                            ad.SelectCommand = theCommand;
                            ad.SelectCommand.CommandTimeout = 0;
                            ad.Fill(theDataSet, "Product");
                        }
                    }
                    catch (Exception ex)
                    {
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }

                }
            }
            return theDataSet;
        }

        /// <summary>
        /// Returns the rows a barcode label list starts from, with a print count preset for every
        /// product.
        /// </summary>
        public DataSet FindAllProductForprintLableBarcodeListi(string Criteria)
        {
            DataSet theDataSet = new DataSet();
            using (SqlConnection theSQLConneciton = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theSQLConneciton;
                    theCommand.CommandType = CommandType.Text;
                    // FewPrint is the text literal '1', so the resulting column holds strings
                    // rather than numbers; code that reads it as a count must convert it.
                    // ProductFanniCode becomes an empty string when missing.
                    theCommand.CommandText = "SELECT     dbo.Product.ProductId, dbo.Product.ProductCode,  dbo.Product.ProductName , '1' as FewPrint, ISNULL(dbo.Product.ProductFanniCode, '') AS ProductFanniCode " 
                                        + " FROM         dbo.Product INNER JOIN "
                                         + " dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN "
                                          + " dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId ";

                    theCommand.CommandText += Criteria;
                    theCommand.Parameters.Clear();
                    try
                    {
                        theSQLConneciton.Open();
                        using (SqlDataAdapter ad = new SqlDataAdapter(theCommand))
                        {
                            ad.SelectCommand = theCommand;
                            ad.SelectCommand.CommandTimeout = 0;
                            ad.Fill(theDataSet, "Product");
                        }
                    }
                    catch (Exception ex)
                    {
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }

                }
            }
            return theDataSet;
        }
        /// <summary>
        /// Takes no Criteria and returns every product that has a subgroup, main group and UOM,
        /// with its average, purchase and sale prices, ordered by ProductId.
        /// </summary>
        public DataSet FindAllProductForGardesh()
        {
            DataSet theDataSet = new DataSet();
            using (SqlConnection theSQLConneciton = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theSQLConneciton;
                    theCommand.CommandType = CommandType.Text;
                    // The average and purchase prices default to 0 through ISNULL, but SalePrice
                    // does not, so it can arrive as DBNull.
                    theCommand.CommandText = " SELECT     TOP (100) PERCENT  dbo.Product.ProductId,   dbo.ProductMainGroup.ProductMainGroupName, dbo.ProductSubGroup.ProductSubGroupName, dbo.Product.ProductName, " +
                         " ISNULL(dbo.Product.AvePurchasePrice, 0) AS AvePurchasePrice, " +
                         " ISNULL(dbo.Product.PurchasePrice, 0) AS PurchasePrice, " +
                          " dbo.Product.SalePrice, dbo.Product.ProductCode, dbo.UOM.UOMName " +
                   "   FROM         dbo.Product INNER JOIN " +
                                   "                         dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN " +
                                    "                         dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId INNER JOIN " +
                                   "                         dbo.UOM ON dbo.Product.UOMId = dbo.UOM.UOMId   " +
                   "  ORDER BY dbo.Product.ProductId ";

                    theCommand.Parameters.Clear();
                    try
                    {
                        theSQLConneciton.Open();
                        using (SqlDataAdapter ad = new SqlDataAdapter(theCommand))
                        {
                            ad.SelectCommand = theCommand;
                            ad.SelectCommand.CommandTimeout = 0;
                            ad.Fill(theDataSet, "Product");
                        }
                    }
                    catch (Exception ex)
                    {
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }

                }
            }
            return theDataSet;
        }
        /// <summary>
        /// Part of a larger operation on a caller-owned command: the caller must have set an open
        /// Connection, and any transaction on it, before calling. Exceptions from ExecuteNonQuery
        /// are not caught here and reach the caller.
        /// </summary>
        public void UpdateAvePurchasePrice(int _ProductId, decimal NewPrice, SqlCommand theCommand)
        {
            // A NewPrice of 0 or below skips the update, so the stored AvePurchasePrice stays as
            // it was; for example -5 or 0 changes nothing.
            if (NewPrice > 0)
            {
                theCommand.CommandType = CommandType.Text;
                theCommand.CommandText = "update Product  set AvePurchasePrice=@AvePurchasePrice  where ProductId=@ProductId ";
                // The command may carry parameters from earlier statements; clearing them prevents
                // a duplicate or stale @ProductId from reaching this update.
                theCommand.Parameters.Clear();
                theCommand.Parameters.AddWithValue("@AvePurchasePrice", NewPrice);
                theCommand.Parameters.AddWithValue("@ProductId", _ProductId);
                // CommandText and Parameters are left holding this update, so a caller reusing the
                // command must set its own text and parameters afterwards.
                theCommand.ExecuteNonQuery();
            }
            
        }
        /// <summary>
        /// Writes PhiTamamShodehAfterMaliatAvarez on the caller's open command, skipping
        /// non-positive values just as the AvePurchasePrice overload does; errors propagate to the
        /// caller.
        /// </summary>
        public void UpdatePhiTamamShodehAfterMaliatAvarez(int _ProductId, decimal NewPrice, SqlCommand theCommand)
        {
            if (NewPrice > 0)
            {
                theCommand.CommandType = CommandType.Text;
                theCommand.CommandText = "update Product  set PhiTamamShodehAfterMaliatAvarez=@PhiTamamShodehAfterMaliatAvarez  where ProductId=@ProductId ";
                theCommand.Parameters.Clear();
                theCommand.Parameters.AddWithValue("@PhiTamamShodehAfterMaliatAvarez", NewPrice);
                theCommand.Parameters.AddWithValue("@ProductId", _ProductId);
                theCommand.ExecuteNonQuery();
            }

        }
        /// <summary>
        /// Overwrites Product.SalePrice on the caller's command when NewPrice is positive; a value
        /// of 0 or below leaves the current sale price in place, and exceptions reach the caller.
        /// </summary>
        public void UpdatePhiForoshInKharidInvoice(int _ProductId, decimal NewPrice, SqlCommand theCommand)
        {
            if (NewPrice > 0)
            {
                theCommand.CommandType = CommandType.Text;
                theCommand.CommandText = "update Product  set SalePrice=@SalePrice  where ProductId=@ProductId ";
                theCommand.Parameters.Clear();
                theCommand.Parameters.AddWithValue("@SalePrice", NewPrice);
                theCommand.Parameters.AddWithValue("@ProductId", _ProductId);
                theCommand.ExecuteNonQuery();
            }

        }
        /// <summary>
        /// Standalone version of the AvePurchasePrice update that opens its own connection. Unlike
        /// the overload taking a SqlCommand it has no NewPrice &gt; 0 check, so 0 or a negative
        /// value is written as given.
        /// </summary>
        public void UpdateAvePurchasePrice(int _ProductId, decimal NewPrice)
        {
            using (SqlConnection theSQLConneciton = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theSQLConneciton;
                    theCommand.CommandType = CommandType.Text;
                    // Only the row whose ProductId matches is changed; an unknown id updates no
                    // rows and raises no error.
                    theCommand.CommandText = "update Product  set AvePurchasePrice=@AvePurchasePrice  where ProductId=@ProductId ";
                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@AvePurchasePrice", NewPrice);
                    theCommand.Parameters.AddWithValue("@ProductId", _ProductId);
                    try
                    {
                        theSQLConneciton.Open();
                        theCommand.ExecuteNonQuery();
                    }
                    catch (Exception ex)
                    {
                        // Failures in opening or executing are shown to the user and not rethrown,
                        // so the caller cannot tell from the return whether the update happened.
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }

                }
            }

        }
    }
}
