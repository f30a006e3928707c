/*
 * Reads and writes the line items of cake orders in the SefareshCakeItem table, plus the deposit
 * fields kept on the SefareshCake header rows. Insert and Delete run on a SqlCommand the caller
 * supplies, so the caller owns the connection and any transaction and decides the order of the
 * calls. The read methods open their own connection from the string captured in the constructor.
 * They build flat DTOs for display, or full DATA objects for editing. Any database error during a
 * read is shown in a message box instead of thrown, and the rows read before the error are
 * returned.
 */
using System;
using System.Collections.Generic;
using Telbelor.Model.DTO;
using System.Data.SqlClient;
using System.Data;
using System.Windows.Forms;
using Telbelor.Model.Data;
namespace Telbelor.DA
{
    /// <summary>
    /// سفارش کیک آیتم
    /// سفارش کیک تمام مشخصات
    /// </summary>
    public class SefareshCakeItemDA
    {
        /// <summary>
        /// Copied once from SplashForm.ConStr when the object is built, so a later change to that
        /// static value is not seen by an existing instance. Only the read methods use it, because
        /// the writes run on the caller's command.
        /// </summary>
        private string _ConSTR;
        /// <summary>سازنده</summary>
        public SefareshCakeItemDA()
        {
            _ConSTR = WinUI.Forms.SplashForm.ConStr;
        }
        /// <summary>ذخیره شود</summary>
        /// <param name="SefareshCakeItem_DATA">سفارش کیک آیتم اطلاعاتی</param>
        /// <param name="theCommand">فرامين</param>
        public void Insert(SefareshCakeItemDATA SefareshCakeItem_DATA, SqlCommand theCommand)
        {
            // Runs on the caller's command, which must already have an open connection and any
            // transaction attached. This method never opens, commits or disposes anything.
            theCommand.CommandType = CommandType.Text;
            // SefareshCakeItemId is not in the column list and nothing is read back. The
            // SefareshCakeItemId of the passed object is therefore ignored and left unchanged.
            theCommand.CommandText = " Insert Into SefareshCakeItem " +
                                     " (SefareshCakeId,AnbarId,ProductId,ProductCode,Few,Price,TotalPrice,TextOnCake,Description,CakeKhamehTypeId, " +
                                     " CakeMaghzTypeId,CakeSponchTypeId,CakeTypeId,CakePictureTarhType,CakePicturePath,AlbumCakeCode,HazinehChap,HazinehTazeenat) " +
                                     "  values " +
                                     " (@SefareshCakeId,@AnbarId,@ProductId,@ProductCode,@Few,@Price,@TotalPrice,@TextOnCake,@Description,@CakeKhamehTypeId, " +
                                     " @CakeMaghzTypeId,@CakeSponchTypeId,@CakeTypeId,@CakePictureTarhType,@CakePicturePath,@AlbumCakeCode ,@HazinehChap,@HazinehTazeenat) ";
            
            // Clearing is needed because the same command may still hold parameters from an
            // earlier call such as Delete. A leftover @SefareshCakeId would be declared twice once
            // the one below is added, and execution would fail.
            theCommand.Parameters.Clear();
            // Values are bound by name, so these calls need not follow the column order. Every
            // placeholder in the text still needs exactly one entry.
            theCommand.Parameters.AddWithValue("@SefareshCakeId", SefareshCakeItem_DATA.SefareshCakeId);
            theCommand.Parameters.AddWithValue("@AnbarId", SefareshCakeItem_DATA.AnbarId);
            theCommand.Parameters.AddWithValue("@ProductId", SefareshCakeItem_DATA.ProductId);
            theCommand.Parameters.AddWithValue("@ProductCode", SefareshCakeItem_DATA.ProductCode);
            theCommand.Parameters.AddWithValue("@Few", SefareshCakeItem_DATA.Few);
            theCommand.Parameters.AddWithValue("@Price", SefareshCakeItem_DATA.Price);
            theCommand.Parameters.AddWithValue("@TotalPrice", SefareshCakeItem_DATA.TotalPrice);
            theCommand.Parameters.AddWithValue("@TextOnCake", SefareshCakeItem_DATA.TextOnCake);
            theCommand.Parameters.AddWithValue("@Description", SefareshCakeItem_DATA.Description);
            theCommand.Parameters.AddWithValue("@CakeKhamehTypeId", SefareshCakeItem_DATA.CakeKhamehTypeId);
            theCommand.Parameters.AddWithValue("@CakeMaghzTypeId", SefareshCakeItem_DATA.CakeMaghzTypeId);
            theCommand.Parameters.AddWithValue("@CakeSponchTypeId", SefareshCakeItem_DATA.CakeSponchTypeId);
            theCommand.Parameters.AddWithValue("@CakeTypeId", SefareshCakeItem_DATA.CakeTypeId);
            theCommand.Parameters.AddWithValue("@CakePictureTarhType", SefareshCakeItem_DATA.CakePictureTarhType);
            theCommand.Parameters.AddWithValue("@CakePicturePath", SefareshCakeItem_DATA.CakePicturePath);
            theCommand.Parameters.AddWithValue("@AlbumCakeCode", SefareshCakeItem_DATA.AlbumCakeCode);
            // These two are written as the flags that FillSefareshCakeItemList later reads back
            // with Convert.ToBoolean.
            theCommand.Parameters.AddWithValue("@HazinehChap", SefareshCakeItem_DATA.HazinehChap);
            theCommand.Parameters.AddWithValue("@HazinehTazeenat", SefareshCakeItem_DATA.HazinehTazeenat);
            // Inserts one row per call and discards the affected-row count. Unlike the read
            // methods, a database error here propagates to the caller.
            theCommand.ExecuteNonQuery();
        }
        /// <summary>پيدا شود</summary>
        /// <param name="Criteria">روش جستجو</param>
        public IList<SefareshCakeItemDTO> FindDTO(string Criteria)
        {
            // Always returns this list, even after a failed query. An empty result can mean no
            // match or an error already shown to the user.
            IList<SefareshCakeItemDTO> theList = new List<SefareshCakeItemDTO>();
            using (SqlConnection conn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = conn;
                    cmd.CommandType = CommandType.Text;
                    // No id column is selected, so DISTINCT merges any rows, even from different
                    // orders, whose store, groups, product, quantity, price and texts all match.
                    // TOP (100) PERCENT keeps every row. Nothing here narrows the query to one
                    // order.
                    cmd.CommandText = " SELECT DISTINCT TOP (100) PERCENT " +
                          "  dbo.Anbar.AnbarName, dbo.ProductMainGroup.ProductMainGroupName, dbo.ProductSubGroup.ProductSubGroupName, dbo.Product.ProductCode, " +
                          "          dbo.Product.ProductName, dbo.SefareshCakeItem.Few, dbo.SefareshCakeItem.Price, dbo.SefareshCakeItem.TextOnCake, dbo.SefareshCakeItem.Description " +
                          "  FROM         dbo.SefareshCakeItem INNER JOIN " +
                          "          dbo.Anbar ON dbo.SefareshCakeItem.AnbarId = dbo.Anbar.AnbarId INNER JOIN " +
                          "          dbo.Product ON dbo.SefareshCakeItem.ProductId = dbo.Product.ProductId INNER JOIN " +
                          "          dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN " +
                          "          dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId ";
                    // Criteria is appended verbatim after the last JOIN, so it must be a complete
                    // SQL tail with its own keyword, e.g. " WHERE
                    // dbo.SefareshCakeItem.SefareshCakeId = 12". An empty string returns every
                    // item of every order.
                    cmd.CommandText += Criteria;
                    // No parameters are bound, so any values must already be written into Criteria
                    // as text.
                    cmd.Parameters.Clear();
                    try
                    {
                        conn.Open();
                        using (SqlDataReader dr = cmd.ExecuteReader())
                        {
                            while (dr.Read())
                            {
                                SefareshCakeItemDTO theDTO = new SefareshCakeItemDTO();
                                theDTO.AnbarName = dr["AnbarName"].ToString();
                                theDTO.ProductMainGroupName = dr["ProductMainGroupName"].ToString();
                                theDTO.ProductSubGroupName = dr["ProductSubGroupName"].ToString();
                                theDTO.ProductCode = dr["ProductCode"].ToString();
                                theDTO.ProductName = dr["ProductName"].ToString();
                                // Convert.ToDecimal throws on a NULL Few or Price, which ends the
                                // loop through the catch below. NULL text columns instead become
                                // empty strings through DBNull.ToString.
                                theDTO.Few = Convert.ToDecimal(dr["Few"]);
                                theDTO.Price = Convert.ToDecimal(dr["Price"]);
                                theDTO.TextOnCake = dr["TextOnCake"].ToString();
                                theDTO.Description = dr["Description"].ToString();
                                theList.Add(theDTO);
                            }
                        }
                    }
                    catch (Exception exp)
                    {
                        // The error is shown to the user and swallowed. Rows already added stay in
                        // the returned list.
                        System.Windows.Forms.MessageBox.Show(exp.Message);
                    }
                }
            }
            return theList;

        }
        /// <summary>پيدا شود</summary>
        /// <param name="Criteria">روش جستجو</param>
        public IList<SefareshCakeAmaniItemDTO> AmaniFindDTO(string Criteria)
        {
            // Reads the deposit (Amani) fields stored on SefareshCake header rows rather than item
            // rows, giving one DTO per order. The INNER JOINs drop any order whose AmaniAnbarId or
            // AmaniProductId has no matching store or product row.
            IList<SefareshCakeAmaniItemDTO> theList = new List<SefareshCakeAmaniItemDTO>();
            using (SqlConnection conn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = conn;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = " SELECT     dbo.Anbar.AnbarName, dbo.ProductMainGroup.ProductMainGroupName, dbo.ProductSubGroup.ProductSubGroupName, dbo.Product.ProductCode, " +
                            "        dbo.Product.ProductName, dbo.SefareshCake.AmaniFew, dbo.SefareshCake.AmaniPrice, dbo.SefareshCake.AmaniTotalPrice, " +
                            "         dbo.SefareshCake.AmaniNaghd, dbo.SefareshCake.AmaniCart, dbo.SefareshCake.AmaniComment " +
                            "     FROM         dbo.SefareshCake INNER JOIN " +
                            "        dbo.Anbar ON dbo.SefareshCake.AmaniAnbarId = dbo.Anbar.AnbarId INNER JOIN " +
                            "        dbo.Product ON dbo.SefareshCake.AmaniProductId = dbo.Product.ProductId INNER JOIN " +
                            "        dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN " +
                            "        dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId ";
                    // Same rule as FindDTO: Criteria must be a full SQL tail, such as a WHERE on
                    // dbo.SefareshCake. Without it, every order's deposit is listed. There is no
                    // DISTINCT here, so duplicate rows are kept.
                    cmd.CommandText += Criteria;
                    cmd.Parameters.Clear();
                    try
                    {
                        conn.Open();
                        using (SqlDataReader dr = cmd.ExecuteReader())
                        {
                            while (dr.Read())
                            {
                                SefareshCakeAmaniItemDTO theDTO = new SefareshCakeAmaniItemDTO();
                                theDTO.AnbarName = dr["AnbarName"].ToString();
                                theDTO.ProductMainGroupName = dr["ProductMainGroupName"].ToString();
                                theDTO.ProductSubGroupName = dr["ProductSubGroupName"].ToString();
                                theDTO.ProductCode = dr["ProductCode"].ToString();
                                theDTO.ProductName = dr["ProductName"].ToString();
                                // All five deposit amounts go through Convert.ToDecimal. A NULL in
                                // any of them throws and stops the read at that row.
                                theDTO.AmaniFew = Convert.ToDecimal(dr["AmaniFew"]);
                                theDTO.AmaniPrice = Convert.ToDecimal(dr["AmaniPrice"]);
                                theDTO.AmaniTotalPrice = Convert.ToDecimal(dr["AmaniTotalPrice"]);
                                theDTO.AmaniNaghd = Convert.ToDecimal(dr["AmaniNaghd"]);
                                theDTO.AmaniCart = Convert.ToDecimal(dr["AmaniCart"]);
                                theDTO.AmaniComment = dr["AmaniComment"].ToString();
                                theList.Add(theDTO);
                            }
                        }
                    }
                    catch (Exception exp)
                    {
                        System.Windows.Forms.MessageBox.Show(exp.Message);
                    }
                }
            }
            return theList;

        }
        #region FillSefareshCakeItem
        /// <summary>پر شود سفارش کیک آیتم لیست</summary>
        /// <param name="SefareshCakeId">سفارش کیک شماره</param>
        public IList<SefareshCakeItemDATA> FillSefareshCakeItemList(int SefareshCakeId)
        {
            // Loads the complete editable items of one order through a stored procedure, then
            // attaches each item's product after the connection is closed.
            IList<SefareshCakeItemDATA> theList = new List<SefareshCakeItemDATA>();
            using (SqlConnection conn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = conn;
                    // The procedure must return every column named below. If one is missing,
                    // GetOrdinal throws on the first row before anything is added, the error is
                    // shown, and an empty list is returned.
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.CommandText = "usp_Inv_SefareshCakeItem_GetBySefareshCakeId";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@SefareshCakeId", SefareshCakeId);

                    try
                    {
                        conn.Open();
                        using (SqlDataReader dr = cmd.ExecuteReader())
                        {
                            while (dr.Read())
                            {
                                Model.Data.SefareshCakeItemDATA SefareshCakeItem_DATA = new Model.Data.SefareshCakeItemDATA();

                                // The ordinals are looked up again for every row. They cannot
                                // differ between rows of one result, so the outcome is the same as
                                // resolving them once.
                                int aSefareshCakeItemId = dr.GetOrdinal("SefareshCakeItemId");
                                int aSefareshCakeId = dr.GetOrdinal("SefareshCakeId");
                                int aAnbarId = dr.GetOrdinal("AnbarId");
                                int aProductId = dr.GetOrdinal("ProductId");
                                int aProductCode = dr.GetOrdinal("ProductCode");
                                int aFew = dr.GetOrdinal("Few");
                                int aPrice = dr.GetOrdinal("Price");
                                int aTotalPrice = dr.GetOrdinal("TotalPrice");
                                int aTextOnCake = dr.GetOrdinal("TextOnCake");
                                int aDescription = dr.GetOrdinal("Description");
                                int aCakeTypeId = dr.GetOrdinal("CakeTypeId");
                                int aCakeKhamehTypeId = dr.GetOrdinal("CakeKhamehTypeId");
                                int aCakeMaghzTypeId = dr.GetOrdinal("CakeMaghzTypeId");
                                int aCakeSponchTypeId = dr.GetOrdinal("CakeSponchTypeId");
                                int aCakePictureTarhType = dr.GetOrdinal("CakePictureTarhType");
                                int aCakePicturePath = dr.GetOrdinal("CakePicturePath");
                                int aAlbumCakeCode = dr.GetOrdinal("AlbumCakeCode");
                                int aHazinehChap = dr.GetOrdinal("HazinehChap");
                                int aHazinehTazeenat = dr.GetOrdinal("HazinehTazeenat");
                                // Each column is copied only when it is not NULL, so a NULL leaves
                                // the property at the value it had after construction.
                                if (!dr.IsDBNull(aSefareshCakeItemId))
                                {
                                    // The item id is read as 64-bit, while SefareshCakeId and the
                                    // other ids are read as 32-bit. A value outside the target
                                    // range makes Convert throw OverflowException, which the catch
                                    // below reports.
                                    SefareshCakeItem_DATA.SefareshCakeItemId = Convert.ToInt64(dr[aSefareshCakeItemId]);
                                }
                                if (!dr.IsDBNull(aSefareshCakeId))
                                {
                                    SefareshCakeItem_DATA.SefareshCakeId = Convert.ToInt32(dr[aSefareshCakeId]);
                                }
                                if (!dr.IsDBNull(aAnbarId))
                                {
                                    SefareshCakeItem_DATA.AnbarId = Convert.ToInt32(dr[aAnbarId]);
                                }
                                if (!dr.IsDBNull(aProductId))
                                {
                                    SefareshCakeItem_DATA.ProductId = Convert.ToInt32(dr[aProductId]);
                                }
                                if (!dr.IsDBNull(aProductCode))
                                {
                                    SefareshCakeItem_DATA.ProductCode = Convert.ToString(dr[aProductCode]);
                                }
                                if (!dr.IsDBNull(aFew))
                                {
                                    SefareshCakeItem_DATA.Few = Convert.ToDecimal(dr[aFew]);
                                }
                                if (!dr.IsDBNull(aPrice))
                                {
                                    SefareshCakeItem_DATA.Price = Convert.ToDecimal(dr[aPrice]);
                                }
                                if (!dr.IsDBNull(aTotalPrice))
                                {
                                    SefareshCakeItem_DATA.TotalPrice = Convert.ToDecimal(dr[aTotalPrice]);
                                }
                                if (!dr.IsDBNull(aTextOnCake))
                                {
                                    SefareshCakeItem_DATA.TextOnCake = Convert.ToString(dr[aTextOnCake]);
                                }
                                if (!dr.IsDBNull(aDescription))
                                {
                                    SefareshCakeItem_DATA.Description = Convert.ToString(dr[aDescription]);
                                }
                                if (!dr.IsDBNull(aCakeTypeId))
                                {
                                    SefareshCakeItem_DATA.CakeTypeId = Convert.ToInt32(dr[aCakeTypeId]);
                                }
                                if (!dr.IsDBNull(aCakeKhamehTypeId))
                                {
                                    SefareshCakeItem_DATA.CakeKhamehTypeId = Convert.ToInt32(dr[aCakeKhamehTypeId]);
                                }
                                if (!dr.IsDBNull(aCakeMaghzTypeId))
                                {
                                    SefareshCakeItem_DATA.CakeMaghzTypeId = Convert.ToInt32(dr[aCakeMaghzTypeId]);
                                }
                                if (!dr.IsDBNull(aCakeSponchTypeId))
                                {
                                    SefareshCakeItem_DATA.CakeSponchTypeId = Convert.ToInt32(dr[aCakeSponchTypeId]);
                                }
                                if (!dr.IsDBNull(aCakePictureTarhType))
                                {
                                    SefareshCakeItem_DATA.CakePictureTarhType = Convert.ToInt32(dr[aCakePictureTarhType]);
                                }
                                if (!dr.IsDBNull(aCakePicturePath))
                                {
                                    SefareshCakeItem_DATA.CakePicturePath = Convert.ToString(dr[aCakePicturePath]);
                                }
                                if (!dr.IsDBNull(aAlbumCakeCode))
                                {
                                    SefareshCakeItem_DATA.AlbumCakeCode = Convert.ToString(dr[aAlbumCakeCode]);
                                }
                                if (!dr.IsDBNull(aHazinehChap))
                                {
                                    // Convert.ToBoolean maps a bit column directly and treats any
                                    // nonzero number as true, so both 1 and 2 give true and 0
                                    // gives false.
                                    SefareshCakeItem_DATA.HazinehChap = Convert.ToBoolean(dr[aHazinehChap]);
                                }
                                if (!dr.IsDBNull(aHazinehTazeenat))
                                {
                                    SefareshCakeItem_DATA.HazinehTazeenat = Convert.ToBoolean(dr[aHazinehTazeenat]);
                                }

                                theList.Add(SefareshCakeItem_DATA);
                            }
                        }
                    }
                    catch (Exception exp)
                    {
                        System.Windows.Forms.MessageBox.Show(exp.Message);
                    }
                }
            }
            try
            {
                // Each item costs one GetById call, e.g. three items make three more lookups.
                ProductDA theProductDA = new ProductDA();
                for (int i = 0; i < theList.Count; i++)
                {
                    // Any exception from GetById ends the loop and is discarded without a message.
                    // Items from that point on keep no TheProduct, while earlier items keep
                    // theirs.
                    theList[i].TheProduct = theProductDA.GetById(theList[i].ProductId);
                }
            }
            catch (Exception)
            {
            }
            // Returned in the procedure's row order, whether or not the read or the product
            // lookups failed.
            return theList;
        }
        #endregion
        /// <summary>حذف شود</summary>
        /// <param name="SefareshCake_Id">سفارش کیک شماره</param>
        /// <param name="theCommand">فرامين</param>
        public void Delete(int SefareshCake_Id, SqlCommand theCommand)
        {
            // Removes every item of the given order in one statement, not a single item. It runs
            // on the caller's command, so it takes part in whatever transaction that command
            // carries.
            theCommand.CommandType = CommandType.Text;
            theCommand.CommandText = "delete from SefareshCakeItem where SefareshCakeId=@SefareshCakeId";
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@SefareshCakeId", SefareshCake_Id);

            // Deleting zero rows is not an error, and the count is discarded.
            theCommand.ExecuteNonQuery();
        }
    }
}
