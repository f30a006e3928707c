/*
 * Reads and deletes rows of the AndroidHavalehItem table, using the connection string that
 * SplashForm.ConStr holds when the object is built. FindDTO joins each item to its Anbar, Product,
 * UOM and product group names for display, and takes a SQL tail written by the caller as its
 * filter. FillHavalehList loads the raw columns of one HavalehId and then attaches full Anbar,
 * Product and UOM objects through the other DA classes. Both read methods open their own
 * connection per call and show any error in a message box instead of throwing it. Delete runs on a
 * SqlCommand the caller owns, so it uses whatever connection and transaction the caller has set on
 * that command.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using Telbelor.Model.DTO;
using System.Windows.Forms;
using System.Data.Sql;

namespace Telbelor.DA
{
    public class AndroidHavalehItemDA
    {
        /// <summary>
        /// Copied once in the constructor, so a later change to SplashForm.ConStr does not reach an
        /// instance that already exists.
        /// </summary>
        string _ConSTR;

        public AndroidHavalehItemDA()
        {
            _ConSTR = Telbelor.WinUI.Forms.SplashForm.ConStr;
        }
        /// <summary>
        /// Returns one display row per AndroidHavalehItem that finds a match in every joined table;
        /// the INNER JOINs drop an item whose product, Anbar, unit or group link has no match. On
        /// an exception the message is shown and the rows read so far are returned, so an empty
        /// list can mean either no match or a failed query.
        /// </summary>
        public IList<AndroidHavalehItemDTO> FindDTO(string Criteria)
        {
            IList<AndroidHavalehItemDTO> _result = new List<AndroidHavalehItemDTO>();
            using (SqlConnection theSQLConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theSQLConnection;
                    theCommand.CommandType = CommandType.Text;
                    // TOP (100) PERCENT returns every row. The text ends with a space after the
                    // last join, so Criteria can be appended directly.
                    theCommand.CommandText = "SELECT       TOP (100) PERCENT dbo.Anbar.AnbarName, dbo.ProductMainGroup.ProductMainGroupName, dbo.ProductSubGroup.ProductSubGroupName, "
                                              + " dbo.AndroidHavalehItem.ProductCode,  dbo.Product.ProductName, dbo.AndroidHavalehItem.Few, dbo.UOM.UOMName  FROM         dbo.AndroidHavalehItem INNER JOIN "
                                              + "  dbo.Product_Anbar ON dbo.AndroidHavalehItem.AnbarId = dbo.Product_Anbar.AnbarId AND "
                                              + "  dbo.AndroidHavalehItem.ProductId = dbo.Product_Anbar.ProductId INNER JOIN "
                                              + "  dbo.Anbar ON dbo.Product_Anbar.AnbarId = dbo.Anbar.AnbarId INNER JOIN "
                                              + "  dbo.Product ON dbo.Product_Anbar.ProductId = dbo.Product.ProductId INNER JOIN "
                                              + "  dbo.UOM ON dbo.AndroidHavalehItem.UOMId = dbo.UOM.UOMId INNER JOIN "
                                              + "  dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN "
                                              + "  dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId ";
                    // Criteria is pasted into the SQL unchanged after the last join, so it must be
                    // a complete tail such as a WHERE clause with its values written in. No
                    // parameters are bound to the command, so Criteria cannot refer to @-named
                    // values. When Criteria adds no filter, every joined item is returned.
                    theCommand.CommandText += Criteria;
                    theCommand.Parameters.Clear();
                    try
                    {
                        theSQLConnection.Open();
                        using (SqlDataReader theReader = theCommand.ExecuteReader())
                        {
                            while (theReader.Read())
                            {
                                AndroidHavalehItemDTO _AndroidHavalehItemDTO = new AndroidHavalehItemDTO();

                                // The ordinals are looked up again on every row. They come out the
                                // same each time because the SELECT above fixes the column list.
                                int AnbarNameIndex = theReader.GetOrdinal("AnbarName");
                                int ProductMainGroupNameIndex = theReader.GetOrdinal("ProductMainGroupName");
                                int ProductSubGroupNameIndex = theReader.GetOrdinal("ProductSubGroupName");
                                int ProductCodeIndex = theReader.GetOrdinal("ProductCode");
                                int ProductNameIndex = theReader.GetOrdinal("ProductName");
                                int FewIndex = theReader.GetOrdinal("Few");
                                int UOMNameIndex = theReader.GetOrdinal("UOMName");

                                // A NULL column leaves the matching DTO property at the value a
                                // new AndroidHavalehItemDTO holds, instead of failing the
                                // conversion.
                                if (!theReader.IsDBNull(AnbarNameIndex))
                                {
                                    _AndroidHavalehItemDTO.AnbarName = Convert.ToString(theReader[AnbarNameIndex]);
                                }
                                if (!theReader.IsDBNull(ProductMainGroupNameIndex))
                                {
                                    _AndroidHavalehItemDTO.ProductMainGroupName = Convert.ToString(theReader[ProductMainGroupNameIndex]);
                                }
                                if (!theReader.IsDBNull(ProductSubGroupNameIndex))
                                {
                                    _AndroidHavalehItemDTO.ProductSubGroupName = Convert.ToString(theReader[ProductSubGroupNameIndex]);
                                }
                                if (!theReader.IsDBNull(ProductCodeIndex))
                                {
                                    _AndroidHavalehItemDTO.ProductCode = Convert.ToString(theReader[ProductCodeIndex]);
                                }
                                if (!theReader.IsDBNull(ProductNameIndex))
                                {
                                    _AndroidHavalehItemDTO.ProductName = Convert.ToString(theReader[ProductNameIndex]);
                                }
                                if (!theReader.IsDBNull(FewIndex))
                                {
                                    // Few is turned into text here, while FillHavalehList reads
                                    // the same column as a decimal.
                                    _AndroidHavalehItemDTO.Few = Convert.ToString(theReader[FewIndex]);
                                }
                                if (!theReader.IsDBNull(UOMNameIndex))
                                {
                                    _AndroidHavalehItemDTO.UOMName = Convert.ToString(theReader[UOMNameIndex]);
                                }
                               
                                _result.Add(_AndroidHavalehItemDTO);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // The exception is not passed on. Control falls through and returns
                        // whatever has already been added to _result.
                        MessageBox.Show(ex.Message);

                    }
                }
            }
            return _result;
        }
        /// <summary>
        /// Loads every item of one HavalehId in two phases. First the raw ids and amounts are read
        /// on this method's own connection. Then, after that connection is disposed, each item gets
        /// its related objects. On a query error the message is shown, and the lookups still run
        /// for the items already read.
        /// </summary>
        public IList<Model.Data.AndroidHavalehItemDATA> FillHavalehList(int HavalehId)
        {
            IList<Model.Data.AndroidHavalehItemDATA> _List = new List<Model.Data.AndroidHavalehItemDATA>();
            using (SqlConnection theSQLConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theSQLConnection;
                    theCommand.CommandType = CommandType.Text;
                    theCommand.CommandText = "SELECT     HavalehItemId, AnbarId,  ProductId, ProductCode, BaseUOMId, UOMId, FewInUOM, Few "
                                              + "  FROM         dbo.AndroidHavalehItem "
                                              + "  where (HavalehId=@HavalehId) ";
                    theCommand.Parameters.Clear();
                    // Unlike FindDTO, the filter here is a bound parameter, so HavalehId never
                    // becomes part of the SQL text.
                    theCommand.Parameters.AddWithValue("@HavalehId", HavalehId);

                    try
                    {
                        theSQLConnection.Open();
                        using (SqlDataReader theReader = theCommand.ExecuteReader())
                        {
                            while (theReader.Read())
                            {
                                Model.Data.AndroidHavalehItemDATA _AndroidHavalehItemDATA = new Model.Data.AndroidHavalehItemDATA();

                                int HavalehItemIdIndex = theReader.GetOrdinal("HavalehItemId");
                                int AnbarIdIndex = theReader.GetOrdinal("AnbarId");
                                int ProductIdIndex = theReader.GetOrdinal("ProductId");
                                int ProductCodeIndex = theReader.GetOrdinal("ProductCode");
                                int BaseUOMIdIndex = theReader.GetOrdinal("BaseUOMId");
                                int UOMIdIndex = theReader.GetOrdinal("UOMId");
                                int FewInUOMIndex = theReader.GetOrdinal("FewInUOM");
                                int FewIndex = theReader.GetOrdinal("Few");

                                // A NULL id keeps the value a new AndroidHavalehItemDATA gives it,
                                // and that value is still passed to the GetById lookups below.
                                if (!theReader.IsDBNull(HavalehItemIdIndex))
                                {
                                    _AndroidHavalehItemDATA.HavalehItemId = Convert.ToInt32(theReader[HavalehItemIdIndex]);
                                }
                                if (!theReader.IsDBNull(AnbarIdIndex))
                                {
                                    _AndroidHavalehItemDATA.AnbarId = Convert.ToInt32(theReader[AnbarIdIndex]);
                                }
                                if (!theReader.IsDBNull(ProductIdIndex))
                                {
                                    _AndroidHavalehItemDATA.ProductId = Convert.ToInt32(theReader[ProductIdIndex]);
                                }
                                if (!theReader.IsDBNull(ProductCodeIndex))
                                {
                                    _AndroidHavalehItemDATA.ProductCode = Convert.ToString(theReader[ProductCodeIndex]);
                                }
                                if (!theReader.IsDBNull(BaseUOMIdIndex))
                                {
                                    _AndroidHavalehItemDATA.BaseUOMId = Convert.ToInt32(theReader[BaseUOMIdIndex]);
                                }
                                if (!theReader.IsDBNull(UOMIdIndex))
                                {
                                    _AndroidHavalehItemDATA.UOMId = Convert.ToInt32(theReader[UOMIdIndex]);
                                }
                              // FewInUOM and Few are each copied as stored; no conversion between
                              // units is done here.
                              if (!theReader.IsDBNull(FewInUOMIndex))
                                {
                                    _AndroidHavalehItemDATA.FewInUOM = Convert.ToDecimal(theReader[FewInUOMIndex]);
                                }
                              if (!theReader.IsDBNull(FewIndex))
                              {
                                  _AndroidHavalehItemDATA.Few = Convert.ToDecimal(theReader[FewIndex]);
                              }
                               
                              _List.Add(_AndroidHavalehItemDATA);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);

                    }
                }
            }
            // One instance of each lookup class serves the whole loop. Each item costs four
            // GetById calls: one for the Anbar, one for the Product and two for the UOMs. A
            // Havaleh with 5 items therefore makes 20 lookups.
            AnbarDA _AnbarDA = new AnbarDA();
            ProductDA _ProductDA = new ProductDA();
            UOMDA _UOMDA = new UOMDA();
            for (int i = 0; i < _List.Count; i++)
            {
                _List[i].TheAnbar = _AnbarDA.GetById(_List[i].AnbarId);
                _List[i].TheProduct = _ProductDA.GetById(_List[i].ProductId);
                // BaseUOMId and UOMId both go through the same UOMDA, so when the two ids are
                // equal the unit is fetched twice.
                _List[i].TheBaseUOM = _UOMDA.GetById(_List[i].BaseUOMId);
                _List[i].TheUOM = _UOMDA.GetById(_List[i].UOMId);
            }
            return _List;
        }

        /// <summary>
        /// Deletes every AndroidHavalehItem row of the HavalehId in one statement. The command must
        /// already have an open connection, and any transaction the caller wants it in. Its type,
        /// text and parameters are overwritten, and any SQL error goes straight back to the caller
        /// because nothing is caught here.
        /// </summary>
        public void Delete(int HavalehId, SqlCommand theCommand)
        {
            theCommand.CommandType = CommandType.Text;
            theCommand.CommandText = "delete from AndroidHavalehItem where HavalehId=@HavalehId";
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@HavalehId", HavalehId);
            theCommand.ExecuteNonQuery();
        }
    }
}
