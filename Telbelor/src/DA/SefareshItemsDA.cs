/*
 * Reads and writes rows of the SefareshItem table. Insert and Delete run on a SqlCommand the
 * caller supplies, so the caller owns its open connection and any transaction. Both clear the
 * command's parameters before binding their own, so one command can serve several calls in a row.
 * FindDTO and FillInvoiceList open their own short-lived connection from the string captured in
 * the constructor. They show any database error in a message box instead of throwing, and return
 * the rows read up to that point. FillInvoiceList also attaches each line's product through
 * ProductDA after its reader is closed.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using Telbelor.Model.Data;
using Telbelor.Model.DTO;

namespace Telbelor.DA
{
    /// <summary>Lines of an order (table SefareshItem), used by SefareshDA, SefareshList and SefareshCakeForm.</summary>
    public class SefareshItemsDA
    {
        /// <summary>
        /// Captured once in the constructor, so a later change to SplashForm.ConStr is not seen by
        /// an existing instance.
        /// </summary>
        private string _ConSTR;
        public SefareshItemsDA()
        {
            _ConSTR = WinUI.Forms.SplashForm.ConStr;
        }

        /// <summary>
        /// Does not open, commit or close anything: the command must already have an open
        /// connection, and any transaction set on it by the caller.
        /// </summary>
        public void Insert(SefareshItemDATA Item, SqlCommand theCommand)
        {
            theCommand.CommandType = CommandType.Text;
            theCommand.CommandText = " Insert Into SefareshItem (SefareshId,AnbarId,ProductId,TextOnCake,Few,Price,Description,CakeKhamehTypeId,CakeMaghzTypeId,CakeSponchTypeId,CakeTypeId,CakePicturePath,MoshtariPicture) " +
                                     " values (@SefareshId,@AnbarId,@ProductId,@TextOnCake,@Few,@Price,@Description,@CakeKhamehTypeId,@CakeMaghzTypeId,@CakeSponchTypeId,@CakeTypeId,@CakePicturePath,@MoshtariPicture) ";
            // Drops parameters left by an earlier Insert or Delete on the same command, so only
            // this row's values are sent.
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@SefareshId", Item.SefareshId);
            theCommand.Parameters.AddWithValue("@AnbarId", Item.AnbarId);
            theCommand.Parameters.AddWithValue("@ProductId", Item.ProductId);
            // A null TextOnCake or Description is stored as an empty string. CakePicturePath and
            // the type ids below get no such substitution and are bound as they are.
            theCommand.Parameters.AddWithValue("@TextOnCake", (object)Item.TextOnCake ?? "");
            theCommand.Parameters.AddWithValue("@Few", Item.Few);
            theCommand.Parameters.AddWithValue("@Price", Item.Price);
            theCommand.Parameters.AddWithValue("@Description", (object)Item.Description ?? "");
            theCommand.Parameters.AddWithValue("@CakeKhamehTypeId", Item.CakeKhamehTypeId);
            theCommand.Parameters.AddWithValue("@CakeMaghzTypeId", Item.CakeMaghzTypeId);
            theCommand.Parameters.AddWithValue("@CakeSponchTypeId", Item.CakeSponchTypeId);
            theCommand.Parameters.AddWithValue("@CakeTypeId", Item.CakeTypeId);
            theCommand.Parameters.AddWithValue("@CakePicturePath", Item.CakePicturePath);
            theCommand.Parameters.AddWithValue("@MoshtariPicture", Item.MoshtariPicture);
            // Runs at once on the caller's connection. The new SefareshItemId is not read back.
            theCommand.ExecuteNonQuery();
        }

        public IList<SefareshItemDTO> FindDTO(string Criteria)
        {
            IList<SefareshItemDTO> theList = new List<SefareshItemDTO>();
            using (SqlConnection conn = new SqlConnection(_ConSTR))
            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = conn;
                // Criteria is appended verbatim after the last join, so it must be empty or begin
                // with a clause valid there, such as WHERE or ORDER BY. The inner joins leave out
                // any line whose Anbar, Product, ProductSubGroup or ProductMainGroup row has no
                // match.
                cmd.CommandText = " SELECT dbo.Anbar.AnbarName, dbo.ProductMainGroup.ProductMainGroupName, dbo.ProductSubGroup.ProductSubGroupName, dbo.Product.ProductCode, " +
                      " dbo.Product.ProductName, dbo.SefareshItem.Few, dbo.SefareshItem.Price, dbo.SefareshItem.TextOnCake, dbo.SefareshItem.Description " +
                      " FROM dbo.SefareshItem INNER JOIN dbo.Anbar ON dbo.SefareshItem.AnbarId = dbo.Anbar.AnbarId INNER JOIN " +
                      " dbo.Product ON dbo.SefareshItem.ProductId = dbo.Product.ProductId INNER JOIN " +
                      " dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN " +
                      " dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId " + Criteria;
                try
                {
                    conn.Open();
                    using (SqlDataReader dr = cmd.ExecuteReader())
                    {
                        while (dr.Read())
                        {
                            SefareshItemDTO theDTO = new SefareshItemDTO();
                            theDTO.AnbarName = dr["AnbarName"].ToString();
                            theDTO.ProductMainGroupName = dr["ProductMainGroupName"].ToString();
                            theDTO.ProductSubGroupName = dr["ProductSubGroupName"].ToString();
                            theDTO.ProductCode = dr["ProductCode"].ToString();
                            theDTO.ProductName = dr["ProductName"].ToString();
                            // Convert.ToDecimal throws on a NULL Few or Price. The catch below
                            // then ends the loop, and the list keeps only the rows read before
                            // that one.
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
                    // Errors are shown, not rethrown, so callers always get a list back, which may
                    // be empty or partial.
                    System.Windows.Forms.MessageBox.Show(exp.Message);
                }
            }
            return theList;
        }

        public IList<SefareshItemDATA> FillInvoiceList(int SefareshId)
        {
            IList<SefareshItemDATA> theList = new List<SefareshItemDATA>();
            // Ordering by SefareshItemId returns the order's lines in the order their ids were
            // assigned.
            using (SqlConnection conn = new SqlConnection(_ConSTR))
            using (SqlCommand cmd = new SqlCommand(" SELECT * FROM dbo.SefareshItem WHERE SefareshId=@SefareshId ORDER BY SefareshItemId", conn))
            {
                cmd.Parameters.AddWithValue("@SefareshId", SefareshId);
                try
                {
                    conn.Open();
                    using (SqlDataReader dr = cmd.ExecuteReader())
                    {
                        while (dr.Read())
                        {
                            SefareshItemDATA Item = new SefareshItemDATA();
                            Item.SefareshItemId = Convert.ToInt64(dr["SefareshItemId"]);
                            Item.SefareshId = Convert.ToInt32(dr["SefareshId"]);
                            // Each nullable column is read only when it is not DBNull. Otherwise
                            // the property keeps the value a new SefareshItemDATA starts with.
                            if (dr["AnbarId"] != DBNull.Value) Item.AnbarId = Convert.ToInt32(dr["AnbarId"]);
                            if (dr["ProductId"] != DBNull.Value) Item.ProductId = Convert.ToInt32(dr["ProductId"]);
                            // Convert.ToString turns DBNull into an empty string, so text columns
                            // need no guard.
                            Item.TextOnCake = Convert.ToString(dr["TextOnCake"]);
                            if (dr["Few"] != DBNull.Value) Item.Few = Convert.ToDecimal(dr["Few"]);
                            if (dr["Price"] != DBNull.Value) Item.Price = Convert.ToDecimal(dr["Price"]);
                            Item.Description = Convert.ToString(dr["Description"]);
                            if (dr["CakeKhamehTypeId"] != DBNull.Value) Item.CakeKhamehTypeId = Convert.ToInt32(dr["CakeKhamehTypeId"]);
                            if (dr["CakeMaghzTypeId"] != DBNull.Value) Item.CakeMaghzTypeId = Convert.ToInt32(dr["CakeMaghzTypeId"]);
                            if (dr["CakeSponchTypeId"] != DBNull.Value) Item.CakeSponchTypeId = Convert.ToInt32(dr["CakeSponchTypeId"]);
                            if (dr["CakeTypeId"] != DBNull.Value) Item.CakeTypeId = Convert.ToInt32(dr["CakeTypeId"]);
                            Item.CakePicturePath = Convert.ToString(dr["CakePicturePath"]);
                            // The bit column maps to a bool. For example, a stored 1 gives true.
                            if (dr["MoshtariPicture"] != DBNull.Value) Item.MoshtariPicture = Convert.ToBoolean(dr["MoshtariPicture"]);
                            theList.Add(Item);
                        }
                    }
                }
                catch (Exception exp)
                {
                    System.Windows.Forms.MessageBox.Show(exp.Message);
                }
            }
            // Runs after the connection is disposed, with one GetById lookup per line. If the read
            // failed midway, only the lines already read get a product.
            ProductDA theProductDA = new ProductDA();
            for (int i = 0; i < theList.Count; i++)
                theList[i].TheProduct = theProductDA.GetById(theList[i].ProductId);
            return theList;
        }

        /// <summary>
        /// Removes every line of the given order in one statement, on the caller's command and
        /// transaction. No matching rows is not an error.
        /// </summary>
        public void Delete(int SefareshId, SqlCommand theCommand)
        {
            theCommand.CommandType = CommandType.Text;
            theCommand.CommandText = "delete from SefareshItem where SefareshId=@SefareshId";
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@SefareshId", SefareshId);
            theCommand.ExecuteNonQuery();
        }
    }
}
