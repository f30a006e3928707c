/*
 * Reads and adjusts rows of the Product_Anbar table, which links a product to an Anbar and holds
 * its stock counts Exist and Exist2 along with their starting values FirstExist and FirstExist2.
 * Each read opens its own connection from _ConSTR and builds a SELECT. Most reads append the
 * caller's Criteria text verbatim, then map each row into a DTO. Read failures are shown in a
 * message box rather than thrown, so callers get an empty or partial list, or null from GetById.
 * The four single-row Plus/Minus adjusters run on a SqlCommand the caller supplies, so the caller
 * owns the connection, the transaction and the commit, while the transfer and FirstExist methods
 * open their own connection.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data;
using System.Windows.Forms;
using Telbelor.Model.DTO;

namespace Telbelor.DA
{
    public partial class Product_AnbarDA
    {
        /// <summary>
        /// Loads one Product_Anbar row by its key, then attaches the matching product and Anbar
        /// objects. The result is either a fully linked object or null; null is returned on no
        /// match, a conversion error, a connection error or a failed related lookup.
        /// </summary>
        public Telbelor.Model.Data.Product_AnbarDATA GetById(int Product_AnbarId)
        {
            // The object exists before the query runs, so any column read as NULL below is skipped
            // and keeps whatever the new object already holds.
            Telbelor.Model.Data.Product_AnbarDATA _MyObject = new Telbelor.Model.Data.Product_AnbarDATA();
            using (SqlConnection _Con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand _theCommand = new SqlCommand())
                {
                    _theCommand.Connection = _Con;
                    _theCommand.CommandType = CommandType.Text;
                    // Product_AnbarId is not selected because the key is already known from the
                    // argument and is copied in directly below.
                    _theCommand.CommandText = "SELECT    AnbarId, ProductId, Exist, FirstExist " +
                                                     " , ReorderPoint, MinValue, MaxValue, FirstDate," +
                                                     " Exist2, FirstExist2  " +
                                              " FROM         dbo.Product_Anbar " +
                                              " Where Product_AnbarId=@Product_AnbarId ";
                    _theCommand.Parameters.Clear();
                    _theCommand.Parameters.AddWithValue("@Product_AnbarId", Product_AnbarId);

                    try
                    {
                        _Con.Open();
                        using (SqlDataReader _Reader = _theCommand.ExecuteReader())
                        {
                            try
                            {
                                // The return value of Read is not checked. When no row matches,
                                // GetOrdinal still works from the result schema, but the first
                                // IsDBNull call throws because there is no current row. The catch
                                // below then turns the result into null.
                                _Reader.Read();
                                // Ordinals are resolved once by name, so the mapping below does
                                // not depend on the order of columns in the SELECT.
                                int _AnbarId_Index = _Reader.GetOrdinal("AnbarId");
                                int _ProductId_Index = _Reader.GetOrdinal("ProductId");
                                int _Exist_Index = _Reader.GetOrdinal("Exist");
                                int _FirstExist_Index = _Reader.GetOrdinal("FirstExist");
                                int _ReorderPoint_Index = _Reader.GetOrdinal("ReorderPoint");
                                int _MinValue_Index = _Reader.GetOrdinal("MinValue");
                                int _MaxValue_Index = _Reader.GetOrdinal("MaxValue");
                                int _FirstDate_Index = _Reader.GetOrdinal("FirstDate");

                                int _Exist2_Index = _Reader.GetOrdinal("Exist2");
                                int _FirstExist2_Index = _Reader.GetOrdinal("FirstExist2");

                                // Taken from the argument because the reader does not return this
                                // column.
                                _MyObject.Product_AnbarId = Product_AnbarId;
                                if (!_Reader.IsDBNull(_AnbarId_Index)) _MyObject.AnbarId = Convert.ToInt32(_Reader[_AnbarId_Index]);
                                if (!_Reader.IsDBNull(_ProductId_Index)) _MyObject.ProductId = Convert.ToInt32(_Reader[_ProductId_Index]);
                                if (!_Reader.IsDBNull(_Exist_Index)) _MyObject.Exist = Convert.ToDecimal(_Reader[_Exist_Index]);
                                if (!_Reader.IsDBNull(_FirstExist_Index)) _MyObject.FirstExist = Convert.ToDecimal(_Reader[_FirstExist_Index]);
                                if (!_Reader.IsDBNull(_ReorderPoint_Index)) _MyObject.ReorderPoint = Convert.ToDecimal(_Reader[_ReorderPoint_Index]);
                                if (!_Reader.IsDBNull(_MinValue_Index)) _MyObject.MinValue = Convert.ToDecimal(_Reader[_MinValue_Index]);
                                if (!_Reader.IsDBNull(_MaxValue_Index)) _MyObject.MaxValue = Convert.ToDecimal(_Reader[_MaxValue_Index]);
                                if (!_Reader.IsDBNull(_FirstDate_Index)) _MyObject.FirstDate = Convert.ToDateTime(_Reader[_FirstDate_Index]);
                                if (!_Reader.IsDBNull(_Exist2_Index)) _MyObject.Exist2 = Convert.ToDecimal(_Reader[_Exist2_Index]);
                                if (!_Reader.IsDBNull(_FirstExist2_Index)) _MyObject.FirstExist2 = Convert.ToDecimal(_Reader[_FirstExist2_Index]);
                                
                            }
                            catch (Exception)
                            {
                                // Read and conversion failures give null quietly; unlike the outer
                                // catch, no message is shown here.
                                _MyObject = null;
                            }
                        }
                    }
                    catch (Exception _Exp)
                    {
                        // Open or query failures are shown in a right-to-left message box, and the
                        // method still continues to the linking step below.
                        _MyObject = null;
                        Telbelor.MsgBox.ShowMessage(0, _Exp.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }
                }
            }
            // The related lookups run after the connection has been disposed, each through its own
            // DA class. If _MyObject is already null, the first dereference throws and the catch
            // keeps the result null, so a half-built object is never returned.
            try
            {
                ProductDA _ProductDA = new ProductDA();
                _MyObject.TheProduct = _ProductDA.GetById(_MyObject.ProductId);

                AnbarDA _AnbarDA = new AnbarDA();
                _MyObject.TheAnbar = _AnbarDA.GetById(_MyObject.AnbarId);

                // Copies this row's Anbar onto the product, so the product object reports the same
                // Anbar as the Product_Anbar row. If TheProduct came back null, this line throws
                // and the whole result becomes null.
                _MyObject.TheProduct.AnbarId = _MyObject.AnbarId;
                _MyObject.TheProduct.TheAnbar = _MyObject.TheAnbar;
                         
            }
            catch (Exception)
            {
                _MyObject = null;
            }
            return _MyObject;


        }
        /// <summary>
        /// Returns one flattened display row per Product_Anbar entry, joined with its product,
        /// Anbar, subgroup, main group and UOM. Criteria is appended straight after the final JOIN,
        /// so it must start with a space and a clause written against dbo.-qualified names. For
        /// example, " WHERE dbo.Product_Anbar.AnbarId = 3" lists a single Anbar, and an empty
        /// string lists every row.
        /// </summary>
        public IList<Product_AnbarDTO> FindDTO(string Criteria)
        {
            IList<Product_AnbarDTO> _Product_AnbarDTO = new List<Product_AnbarDTO>();

            using (SqlConnection _Con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand _theCommand = new SqlCommand())
                {
                    _theCommand.Connection = _Con;
                    _theCommand.CommandType = CommandType.Text;

                     // The INNER JOINs drop any row whose product, Anbar, subgroup, main group or
                     // UOM is missing; only Sarfasl is an outer join, with ISNULL giving an empty
                     // name. IsActive is turned into one of two fixed labels. A Model equal to the
                     // marker '#*Not_Article*#' is replaced by a fixed label, so the DTO gets
                     // display text rather than raw values.
                     _theCommand.CommandText =
                         "SELECT  dbo.Product_Anbar.Product_AnbarID ,dbo.Product_Anbar.ProductId,  dbo.Product_Anbar.AnbarId, dbo.Product.ProductSubGroupId, dbo.Product.UOMId,  "+
                         "dbo.Product.ProductCode, dbo.Product.ProductName, dbo.UOM.UOMName, dbo.Anbar.AnbarName,  dbo.ProductSubGroup.ProductSubGroupName, dbo.ProductMainGroup.ProductMainGroupName, "+
                         "dbo.Product.SalePrice, ISNULL(dbo.Product.PurchasePrice,0) as PurchasePrice,ISNULL( dbo.Product.AvePurchasePrice,0) as AvePurchasePrice ,  dbo.Product_Anbar.FirstExist, dbo.Product_Anbar.Exist ,  dbo.Product_Anbar.ReorderPoint, dbo.Product_Anbar.MinValue, dbo.Product_Anbar.MaxValue, CAST((CASE WHEN dbo. product .isactive = 1 THEN 'فعال' ELSE 'غير فعال' END) AS varchar(10))  AS IsActive,"+
                         " dbo.Product_Anbar.FirstDate, CAST((CASE WHEN dbo. Product .Model = '#*Not_Article*#' THEN 'کار خدماتی' ELSE  dbo. Product .Model END) AS Varchar(20)) AS Model,"+
                         " dbo.Product.P_Country,  dbo.Product.Description, ISNULL(dbo.Anbar.AnbarAddress, '') AS AnbarAddress,  ISNULL(dbo.Anbar.Description, '') AS AnbarDesc,"+
                         "  ISNULL(dbo.Sarfasl.SarfaslName, '')   AS SarfaslName, "+
                         " ISNULL(dbo.Product_Anbar.FirstExist2,0) AS FirstExist2 , ISNULL(dbo.Product_Anbar.Exist2,0) AS  Exist2  FROM         dbo.Product_Anbar INNER JOIN "+
                         " dbo.Product ON dbo.Product_Anbar.ProductId = dbo.Product.ProductId INNER JOIN  dbo.Anbar ON dbo.Product_Anbar.AnbarId = dbo.Anbar.AnbarId INNER JOIN  "+
                         "dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId  "+
                         "INNER JOIN  dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId =  dbo.ProductMainGroup.ProductMainGroupId "+
                         "INNER JOIN dbo.UOM ON dbo.Product.UOMId =  dbo.UOM.UOMId LEFT OUTER JOIN  dbo.Sarfasl ON dbo.Product.SarfaslIdForKhadamat =  dbo.Sarfasl.SarfaslId";
                    // Appended with no separator. A null Criteria leaves the text unchanged,
                    // because C# string concatenation treats null as empty.
                    _theCommand.CommandText += Criteria;
                    _theCommand.Parameters.Clear();
                    try
                    {
                        _Con.Open();
                        using (SqlDataReader Reader = _theCommand.ExecuteReader())
                        {
                            // Every row is mapped the same way. The direct (int) casts require the
                            // id columns to be non-NULL, and Convert.ToString turns a DBNull into
                            // an empty string.
                            while (Reader.Read())
                            {
                                Product_AnbarDTO _theItem = new Product_AnbarDTO();
                                // The SELECT names this column Product_AnbarID. The lookup still
                                // succeeds because SqlDataReader falls back to a case-insensitive
                                // name match.
                                _theItem.Product_AnbarId = (int)Reader["Product_AnbarId"];
                                _theItem.AnbarId = (int)Reader["AnbarId"];
                                _theItem.ProductId = (int)Reader["ProductId"];
                                _theItem.ProductSubGroupId = (int)Reader["ProductSubGroupId"];
                                _theItem.UOMId = (int)Reader["UOMId"];
                                _theItem.ProductCode = Convert.ToString(Reader["ProductCode"]);
                                _theItem.ProductName = Convert.ToString(Reader["ProductName"]);
                                _theItem.UOMName = Convert.ToString(Reader["UOMName"]);
                                _theItem.AnbarName = Convert.ToString(Reader["AnbarName"]);
                                _theItem.ProductSubGroupName = Convert.ToString(Reader["ProductSubGroupName"]);
                                _theItem.ProductMainGroupName = Convert.ToString(Reader["ProductMainGroupName"]);
                                // SalePrice, FirstExist, Exist, ReorderPoint, MinValue and
                                // MaxValue are not wrapped in ISNULL. A NULL in any of them makes
                                // Convert.ToDecimal throw on DBNull, which ends the loop.
                                _theItem.SalePrice = Convert.ToDecimal(Reader["SalePrice"]);
                                _theItem.PurchasePrice = Convert.ToDecimal(Reader["PurchasePrice"]);
                                _theItem.AvePurchasePrice = Convert.ToDecimal(Reader["AvePurchasePrice"]);
                                _theItem.FirstExist = Convert.ToDecimal(Reader["FirstExist"]);
                                _theItem.Exist = Convert.ToDecimal(Reader["Exist"]);
                                _theItem.ReorderPoint = Convert.ToDecimal(Reader["ReorderPoint"]);
                                _theItem.MinValue = Convert.ToDecimal(Reader["MinValue"]);
                                _theItem.MaxValue = Convert.ToDecimal(Reader["MaxValue"]);
                                // A NULL FirstDate likewise throws, because Convert.ToDateTime
                                // cannot convert DBNull.
                                _theItem.FirstDate = Convert.ToDateTime(Reader["FirstDate"]);
                                _theItem.IsActive = Convert.ToString(Reader["IsActive"]);
                                _theItem.Model = Convert.ToString(Reader["Model"]);
                                _theItem.P_Country = Convert.ToString(Reader["P_Country"]);
                                _theItem.Description = Convert.ToString(Reader["Description"]);
                                _theItem.AnbarAddress = Convert.ToString(Reader["AnbarAddress"]);
                                _theItem.AnbarDesc = Convert.ToString(Reader["AnbarDesc"]);
                                _theItem.SarfaslName = Convert.ToString(Reader["SarfaslName"]);

                                // Both values come through ISNULL in the query, so a NULL reads as
                                // 0 here.
                                _theItem.FirstExist2 = Convert.ToDecimal(Reader["FirstExist2"]);
                                _theItem.Exist2 = Convert.ToDecimal(Reader["Exist2"]);

                                _Product_AnbarDTO.Add(_theItem);
                            }
                        }
                    }
                    catch (Exception e)
                    {
                        // The error is shown and the list is returned with whatever rows were
                        // added before the failure. A caller can therefore receive a partial list
                        // with no other sign of the error.
                        System.Windows.Forms.MessageBox.Show(e.Message);
                    }
                }
            }

            return _Product_AnbarDTO;
        }
        /// <summary>
        /// Lists ProductId/AnbarId pairs taken from the Product table's own AnbarId column, not
        /// from Product_Anbar. Each product therefore appears once, with one Anbar. Criteria
        /// follows FROM dbo.Product directly, so it may filter only on Product columns.
        /// </summary>
        public IList<ProductId_AnbarIdDTO> FindProductIdAnbarIdDTO(string Criteria)
        {
            IList<ProductId_AnbarIdDTO> _ProductId_AnbarIdDTO = new List<ProductId_AnbarIdDTO>();

            using (SqlConnection _Con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand _theCommand = new SqlCommand())
                {
                    _theCommand.Connection = _Con;
                    _theCommand.CommandType = CommandType.Text;
                    _theCommand.CommandText =
                         "SELECT  ProductId, AnbarId "+
                         " FROM         dbo.Product ";             
                    _theCommand.CommandText += Criteria;
                    _theCommand.Parameters.Clear();
                    try
                    {
                        _Con.Open();
                        using (SqlDataReader Reader = _theCommand.ExecuteReader())
                        {
                            while (Reader.Read())
                            {
                                ProductId_AnbarIdDTO _theItem = new ProductId_AnbarIdDTO();
                                // Both casts need non-NULL values; a NULL AnbarId on a product
                                // throws and ends the list at that row.
                                _theItem.AnbarId = (int)Reader["AnbarId"];
                                _theItem.ProductId = (int)Reader["ProductId"];                            
                                _ProductId_AnbarIdDTO.Add(_theItem);
                            }
                        }
                    }
                    catch (Exception e)
                    {
                        System.Windows.Forms.MessageBox.Show(e.Message);
                    }
                }
            }

            return _ProductId_AnbarIdDTO;
        }
        
        //برای سود و زیان کالایی اصلی نیاز داریم
        public IList<ProductId_AnbarIdDTO> FindProductIdAnbarIdSoodByProductMainGroupIdDTO(string Criteria)
        {
            // Like the plain pair lookup, this reads Product's own AnbarId, but the query joins
            // through ProductSubGroup to ProductMainGroup. That lets Criteria filter on main-group
            // columns, such as " WHERE dbo.ProductMainGroup.ProductMainGroupId = 2".
            IList<ProductId_AnbarIdDTO> _ProductId_AnbarIdDTO = new List<ProductId_AnbarIdDTO>();

            using (SqlConnection _Con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand _theCommand = new SqlCommand())
                {
                    _theCommand.Connection = _Con;
                    _theCommand.CommandType = CommandType.Text;
                    // The INNER JOINs exclude any product whose subgroup or main group row is
                    // missing.
                    _theCommand.CommandText =
                         "SELECT     dbo.Product.ProductId, dbo.Product.AnbarId  " +
                        " FROM         dbo.Product INNER JOIN      dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN  " +
                        "     dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId ";
                    
                    _theCommand.CommandText += Criteria;
                    _theCommand.Parameters.Clear();
                    try
                    {
                        _Con.Open();
                        using (SqlDataReader Reader = _theCommand.ExecuteReader())
                        {
                            while (Reader.Read())
                            {
                                ProductId_AnbarIdDTO _theItem = new ProductId_AnbarIdDTO();
                                _theItem.AnbarId = (int)Reader["AnbarId"];
                                _theItem.ProductId = (int)Reader["ProductId"];
                                _ProductId_AnbarIdDTO.Add(_theItem);
                            }
                        }
                    }
                    catch (Exception e)
                    {
                        System.Windows.Forms.MessageBox.Show(e.Message);
                    }
                }
            }

            return _ProductId_AnbarIdDTO;
        }
    //برای سود و زیان کالایی فرعی نیاز داریم
        public IList<ProductId_AnbarIdDTO> FindProductIdAnbarIdSoodByProductSubGroupIdDTO(string Criteria)
        {
            // Joins only ProductSubGroup, so Criteria can filter on subgroup columns. A condition
            // naming ProductMainGroup fails here because that table is not in the query, and the
            // error ends up in the message box.
            IList<ProductId_AnbarIdDTO> _ProductId_AnbarIdDTO = new List<ProductId_AnbarIdDTO>();

            using (SqlConnection _Con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand _theCommand = new SqlCommand())
                {
                    _theCommand.Connection = _Con;
                    _theCommand.CommandType = CommandType.Text;
                    _theCommand.CommandText =
                         "SELECT     dbo.Product.ProductId, dbo.Product.AnbarId   " +
                         " FROM         dbo.Product INNER JOIN  "+
                         "                        dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId ";

                    _theCommand.CommandText += Criteria;
                    _theCommand.Parameters.Clear();
                    try
                    {
                        _Con.Open();
                        using (SqlDataReader Reader = _theCommand.ExecuteReader())
                        {
                            while (Reader.Read())
                            {
                                ProductId_AnbarIdDTO _theItem = new ProductId_AnbarIdDTO();
                                _theItem.AnbarId = (int)Reader["AnbarId"];
                                _theItem.ProductId = (int)Reader["ProductId"];
                                _ProductId_AnbarIdDTO.Add(_theItem);
                            }
                        }
                    }
                    catch (Exception e)
                    {
                        System.Windows.Forms.MessageBox.Show(e.Message);
                    }
                }
            }

            return _ProductId_AnbarIdDTO;
        }
        //برای سود و زیان یک نوع کالا نیاز داریم
        public IList<ProductId_AnbarIdDTO> FindProductIdAnbarIdSoodByOneProductIdDTO(string Criteria)
        {
            // Reads pairs from Product_Anbar rather than Product. A product stocked in three
            // Anbars therefore yields three pairs, whereas the methods above yield one pair per
            // product. The join to Product lets Criteria filter on product columns.
            IList<ProductId_AnbarIdDTO> _ProductId_AnbarIdDTO = new List<ProductId_AnbarIdDTO>();

            using (SqlConnection _Con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand _theCommand = new SqlCommand())
                {
                    _theCommand.Connection = _Con;
                    _theCommand.CommandType = CommandType.Text;
                    _theCommand.CommandText =
                         "SELECT     dbo.Product_Anbar.ProductId, dbo.Product_Anbar.AnbarId   " +
                         "FROM         dbo.Product_Anbar INNER JOIN       dbo.Product ON dbo.Product_Anbar.ProductId = dbo.Product.ProductId ";

                    _theCommand.CommandText += Criteria;
                    _theCommand.Parameters.Clear();
                    try
                    {
                        _Con.Open();
                        using (SqlDataReader Reader = _theCommand.ExecuteReader())
                        {
                            while (Reader.Read())
                            {
                                ProductId_AnbarIdDTO _theItem = new ProductId_AnbarIdDTO();
                                _theItem.AnbarId = (int)Reader["AnbarId"];
                                _theItem.ProductId = (int)Reader["ProductId"];
                                _ProductId_AnbarIdDTO.Add(_theItem);
                            }
                        }
                    }
                    catch (Exception e)
                    {
                        System.Windows.Forms.MessageBox.Show(e.Message);
                    }
                }
            }

            return _ProductId_AnbarIdDTO;
        }

        /// <summary>
        /// Returns each product-Anbar stock row with its value. SubTotalPrice is computed in SQL as
        /// Exist times AvePurchasePrice; for example, Exist 12.5 and price 8000 give 100000.
        /// Because the query already has a WHERE, Criteria must start with " AND ...".
        /// </summary>
        public IList<AnbarStatusDTO> FindAnbarStatusDTO(string Criteria)
        {
            IList<AnbarStatusDTO> _AnbarStatusDTO = new List<AnbarStatusDTO>();

            using (SqlConnection _Con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand _theCommand = new SqlCommand())
                {
                    _theCommand.Connection = _Con;
                    _theCommand.CommandType = CommandType.Text;
                    // A Model equal to the marker is excluded. A NULL Model is excluded too, since
                    // comparing NULL with <> is not true in SQL. A NULL AvePurchasePrice makes
                    // SubTotalPrice NULL, and its Convert.ToDecimal then throws.
                    _theCommand.CommandText =
                         "SELECT     dbo.Product.ProductId, dbo.Product.ProductCode, dbo.Product.ProductName, dbo.Product_Anbar.Exist, dbo.Product.AvePurchasePrice, "+
                        "dbo.Product_Anbar.Exist * dbo.Product.AvePurchasePrice AS SubTotalPrice "+
                        " FROM         dbo.Product INNER JOIN "+
                        "      dbo.Product_Anbar ON dbo.Product.ProductId = dbo.Product_Anbar.ProductId INNER JOIN "+
                        "      dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN "+
                          "     dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId "+
                        " WHERE     (dbo.Product.Model <> '#*Not_Article*#') ";

                    _theCommand.CommandText += Criteria;
                    _theCommand.Parameters.Clear();
                    try
                    {
                        _Con.Open();
                        using (SqlDataReader Reader = _theCommand.ExecuteReader())
                        {
                            while (Reader.Read())
                            {
                                AnbarStatusDTO _theItem = new AnbarStatusDTO();
                                _theItem.ProductId = (int)Reader["ProductId"];
                                _theItem.ProductCode = Convert.ToString(Reader["ProductCode"]);
                                _theItem.ProductName = Convert.ToString(Reader["ProductName"]);
                                _theItem.Exist = Convert.ToDecimal(Reader["Exist"]);
                                _theItem.AvePurchasePrice = Convert.ToDecimal(Reader["AvePurchasePrice"]);
                                _theItem.SubTotalPrice = Convert.ToDecimal(Reader["SubTotalPrice"]);
                                _AnbarStatusDTO.Add(_theItem);
                            }
                        }
                    }
                    catch (Exception e)
                    {
                        System.Windows.Forms.MessageBox.Show(e.Message);
                    }
                }
            }

            return _AnbarStatusDTO;
        }

        /// <summary>
        /// Deletes the Product_Anbar link for one product in one Anbar, with both ids written into
        /// the SQL text as integers. Errors are shown in a message box and not thrown, so the
        /// caller cannot tell whether the row was removed.
        /// </summary>
        public void Delete(int Anbar_Id, int Product_Id)
        {
            using (SqlConnection _Con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand _theCommand = new SqlCommand())
                {
                    _theCommand.Connection = _Con;
                    _theCommand.CommandType = CommandType.Text;
                    _theCommand.CommandText = "Delete From Product_Anbar where AnbarId="+Anbar_Id+ " AND ProductId="+Product_Id;
                    _theCommand.Parameters.Clear();
                    try
                    {
                        _Con.Open();
                        _theCommand.ExecuteNonQuery();
                    }
                    catch (Exception _Exp)
                    {
                        Telbelor.MsgBox.ShowMessage(0, _Exp.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }
                }
            }
        }
        /// <summary>
        /// Moves Few units of a product from the source Anbar to the destination Anbar inside one
        /// transaction on a connection it opens itself, so both updates take effect or neither
        /// does. For example, with Few 5, a source Exist of 20 becomes 15 and a destination Exist
        /// of 3 becomes 8. Returns false when either step or the connection fails.
        /// </summary>
        public bool UpdateExistInTwoAnbarFromHavaleh(int SourceAnbar_Id,int DestAnbarId, int Product_Id, decimal Few,SqlCommand _theCommand)
        {
            bool _Result = true;
            using (SqlConnection _Con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand _theCommand2 = new SqlCommand())
                {
                    _theCommand2.Connection = _Con;
                    _theCommand2.CommandType = CommandType.Text;
                    // The subtraction is unconditional: a source Exist of 2 with Few 5 becomes -3
                    // unless the database rejects it. A missing row changes nothing, raises no
                    // error, and the method still reports true.
                    _theCommand2.CommandText = "update Product_Anbar  set Exist=Exist-@Exist  where AnbarId=@AnbarId AND ProductId=@ProductId ";
                    _theCommand2.Parameters.Clear();
                    _theCommand2.Parameters.AddWithValue("@Exist", Few);
                    _theCommand2.Parameters.AddWithValue("@AnbarId", SourceAnbar_Id);
                    _theCommand2.Parameters.AddWithValue("@ProductId", Product_Id);

                    try
                    {
                        _Con.Open();
                        // The transaction starts only after Open succeeds, and both updates are
                        // bound to it, so they commit or roll back together.
                        using (SqlTransaction _Trans = _Con.BeginTransaction())
                        {
                            _theCommand2.Transaction = _Trans;
                            try
                            {
                                _theCommand2.ExecuteNonQuery();

                                using (SqlCommand _theCommand3 = new SqlCommand())
                                {
                                    _theCommand3.Transaction = _Trans;
                                    _theCommand3.Connection = _Con;
                                    _theCommand3.CommandType = CommandType.Text;
                                    _theCommand3.CommandText = "update Product_Anbar  set Exist=Exist+@Exist  where AnbarId=@AnbarId AND ProductId=@ProductId ";
                                    _theCommand3.Parameters.Clear();
                                    _theCommand3.Parameters.AddWithValue("@Exist", Few);
                                    _theCommand3.Parameters.AddWithValue("@AnbarId", DestAnbarId);
                                    _theCommand3.Parameters.AddWithValue("@ProductId", Product_Id);

                                    _theCommand3.ExecuteNonQuery();
                                }
                                // Commit runs only after the destination update succeeds, so a
                                // half-done transfer is never kept.
                                _Trans.Commit();
                            }
                            catch (Exception Exp2)
                            {
                                // Rolling back restores the source Exist decreased above when the
                                // destination update fails.
                                _Trans.Rollback();
                                _Result = false;
                                Telbelor.MsgBox.ShowMessage(0, Exp2.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                            }
                        }
                    }
                    catch (Exception Exp)
                    {
                        // Reached when opening the connection or starting the transaction fails;
                        // nothing has been changed at that point.
                        _Result = false;
                        System.Windows.Forms.MessageBox.Show(Exp.Message);
                    }
                }
            }
            return _Result;
        }  
        
        /// <summary>
        /// Subtracts Few from Exist on the caller's command, which must already have an open
        /// Connection and, if needed, a Transaction. CommandText and parameters are overwritten, so
        /// one command can be reused for a sequence of calls. Exceptions propagate, which lets the
        /// caller roll back its own transaction.
        /// </summary>
        public void UpdateExistMinus(int Anbar_Id, int Product_Id, decimal Few,SqlCommand theCommand)
        {
            theCommand.CommandType = CommandType.Text;
            theCommand.CommandText = "update Product_Anbar  set Exist=Exist-@Exist  where AnbarId=@AnbarId AND ProductId=@ProductId ";
            // Clearing is needed because the caller's command may still hold parameters from an
            // earlier call; a repeated @AnbarId would make execution fail.
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@Exist", Few);
            theCommand.Parameters.AddWithValue("@AnbarId", Anbar_Id);
            theCommand.Parameters.AddWithValue("@ProductId", Product_Id);   
            theCommand.ExecuteNonQuery();          
        }

        /// <summary>
        /// Same as UpdateExistMinus but adjusts Exist2, leaving Exist untouched, so a caller that
        /// tracks both counts calls each method separately.
        /// </summary>
        public void UpdateExist2Minus(int Anbar_Id, int Product_Id, decimal Few2, SqlCommand theCommand)
        {
            theCommand.CommandType = CommandType.Text;
            theCommand.CommandText = "update Product_Anbar  set Exist2=Exist2-@Exist2  where AnbarId=@AnbarId AND ProductId=@ProductId ";
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@Exist2", Few2);
            theCommand.Parameters.AddWithValue("@AnbarId", Anbar_Id);
            theCommand.Parameters.AddWithValue("@ProductId", Product_Id);
            theCommand.ExecuteNonQuery();
        }


        /// <summary>
        /// Adds Few to Exist on the caller's command. Calling UpdateExistMinus and then this with
        /// the same Anbar, product and Few leaves Exist unchanged, so the pair can apply and
        /// reverse a movement.
        /// </summary>
        public void UpdateExistPlus(int Anbar_Id, int Product_Id, decimal Few, SqlCommand theCommand)
        {
            theCommand.CommandType = CommandType.Text;
            theCommand.CommandText = "update Product_Anbar  set Exist=Exist+@Exist  where AnbarId=@AnbarId AND ProductId=@ProductId ";
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@Exist", Few);
            theCommand.Parameters.AddWithValue("@AnbarId", Anbar_Id);
            theCommand.Parameters.AddWithValue("@ProductId", Product_Id);
            theCommand.ExecuteNonQuery();
        }

        /// <summary>
        /// The Exist2 counterpart of UpdateExistPlus. It follows the same command reuse rules, and
        /// its exceptions also propagate to the caller.
        /// </summary>
        public void UpdateExist2Plus(int Anbar_Id, int Product_Id, decimal Few2, SqlCommand theCommand)
        {
            theCommand.CommandType = CommandType.Text;
            theCommand.CommandText = "update Product_Anbar  set Exist2=Exist2+@Exist2  where AnbarId=@AnbarId AND ProductId=@ProductId ";
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@Exist2", Few2);
            theCommand.Parameters.AddWithValue("@AnbarId", Anbar_Id);
            theCommand.Parameters.AddWithValue("@ProductId", Product_Id);
            theCommand.ExecuteNonQuery();
        }


        /// <summary>
        /// Adds Few to both Exist and FirstExist in one statement, so current and starting stock
        /// move together. For example, Exist 4 and FirstExist 4 with Few 6 both become 10. It runs
        /// on its own connection without a transaction, and errors are shown rather than thrown.
        /// </summary>
        public void UpdateFirstExistFromTextFileBarcodeAvvaleDoreh(int Anbar_Id, int Product_Id, decimal Few)
        {
            using (SqlConnection _Con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand _theCommand = new SqlCommand())
                {
                    _theCommand.Connection = _Con;
                    _theCommand.CommandType = CommandType.Text;
                    // The single @Exist parameter is used for both columns, so they always receive
                    // the same amount; a missing row changes nothing and raises no error.
                    _theCommand.CommandText = "update Product_Anbar  set Exist=Exist+@Exist,FirstExist=FirstExist+@Exist  where AnbarId=@AnbarId AND ProductId=@ProductId ";
                    _theCommand.Parameters.Clear();
                    _theCommand.Parameters.AddWithValue("@Exist", Few);
                    _theCommand.Parameters.AddWithValue("@AnbarId", Anbar_Id);
                    _theCommand.Parameters.AddWithValue("@ProductId", Product_Id);

                    try
                    {
                        _Con.Open();
                        _theCommand.ExecuteNonQuery();
                    }
                    catch (Exception _Exp)
                    {
                        Telbelor.MsgBox.ShowMessage(0, _Exp.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }
                }
            }
        }
    }
}
