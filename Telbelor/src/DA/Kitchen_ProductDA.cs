/*
 * Maintains the mapping between kitchens and products in the Kitchen_Product table of the SQL
 * Server database named by SplashForm.ConStr. One method replaces a kitchen's whole product list
 * inside a transaction. The other finds which other kitchens also hold a given product. Every
 * failure is shown to the user in a message box instead of being thrown, so callers never see
 * exceptions.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Collections.Generic;


namespace Telbelor.DA
{
    public class Kitchen_ProductDA
    {
        private string _ConSTR;
        public Kitchen_ProductDA()
        {
            _ConSTR = WinUI.Forms.SplashForm.ConStr;
        }

        /// <summary>
        /// Replaces every product row of KitchenId with one row per id in ProductIdList, all
        /// sharing Description, so an empty list just clears the kitchen. The delete and all
        /// inserts run in one transaction, so on any error the previous mapping stays intact.
        /// </summary>
        public void SetProductToKitchen_RePrint(int KitchenId, List<int> ProductIdList, string Description)
        {
            using (SqlConnection myConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand myCommand = new SqlCommand())
                {

                    myCommand.Connection = myConnection;
                    myCommand.CommandType = System.Data.CommandType.Text;
                    myCommand.CommandText = "Delete From Kitchen_Product  where (KitchenId=@KitchenId)  ";



                    myCommand.Parameters.Clear();
                    myCommand.Parameters.AddWithValue("@KitchenId", KitchenId);


                    try
                    {
                        myConnection.Open();

                        using (SqlTransaction trans = myConnection.BeginTransaction())
                        {
                            myCommand.Transaction = trans;
                            try
                            {
                                myCommand.ExecuteNonQuery();



                                // A new command per product, enlisted in the same transaction,
                                // carries the fixed KitchenId and Description with the current
                                // product id; for ids [4, 9] the rows (KitchenId, 4) and
                                // (KitchenId, 9) are written.
                                for (int i = 0; i < ProductIdList.Count; i++)
                                {
                                    using (SqlCommand InsertCommand = new SqlCommand())
                                    {

                                        InsertCommand.Transaction = trans;
                                        InsertCommand.Connection = myConnection;
                                        InsertCommand.CommandType = System.Data.CommandType.Text;
                                        InsertCommand.CommandText = "Insert Into Kitchen_Product  (KitchenId,ProductId,Description) Values  (@KitchenId,@ProductId,@Description)";
                                        InsertCommand.Parameters.Clear();
                                        InsertCommand.Parameters.AddWithValue("@KitchenId", KitchenId);
                                        InsertCommand.Parameters.AddWithValue("@ProductId", ProductIdList[i]);
                                        InsertCommand.Parameters.AddWithValue("@Description", Description);
                                        InsertCommand.ExecuteNonQuery();
                                    }
                                }
                                trans.Commit();

                            }
                            catch (Exception p)
                            {
                                trans.Rollback();

                                // A repeated id in ProductIdList breaks the PK_Kitchen_Product key
                                // and rolls back the whole batch; that case gets a dedicated
                                // message, while any other error shows the server's own text.
                                if (p.Message.IndexOf("PK_Kitchen_Product") > 0)
                                {
                                    System.Windows.Forms.MessageBox.Show("لطفا کالاهای تکراری انتخاب نشود ، عملیات ثبت نشد");

                                }
                                else
                                {
                                    System.Windows.Forms.MessageBox.Show(p.Message);
                                }

                                
                            }
                        }
                    }
                    catch (Exception p)
                    {
                        // Reached when the connection cannot be opened or the transaction cannot
                        // begin, before any row is touched.
                        System.Windows.Forms.MessageBox.Show(p.Message);
                    }
                }
            }
        }
        /// <summary>
        /// Returns each kitchen other than ElseThisKitchenId that holds ProductId, once each thanks
        /// to DISTINCT; if kitchens 1, 2 and 3 hold product 7, a call with (7, 2) yields [1, 3]. A
        /// null KitchenId is added as 0, and on error the rows read so far are returned after the
        /// message.
        /// </summary>
        public List<int> GetKitchenIdListForReprinting(int ProductId, int ElseThisKitchenId)
        {
            List<int> IntList = new List<int>();
            using (SqlConnection myConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand myCommand = new SqlCommand())
                {

                    myCommand.Connection = myConnection;
                    myCommand.CommandType = System.Data.CommandType.Text;
                    myCommand.CommandText = "SELECT DISTINCT KitchenId  FROM         dbo.Kitchen_Product  WHERE     (KitchenId <> @KitchenId) AND (ProductId = @ProductId)" ;
                    myCommand.Parameters.Clear();
                    myCommand.Parameters.AddWithValue("@KitchenId", ElseThisKitchenId);
                    myCommand.Parameters.AddWithValue("@ProductId", ProductId);
                    try
                    {
                        myConnection.Open();
                        using (SqlDataReader theSqlDataReader = myCommand.ExecuteReader())
                        {
                            int KitchenId = theSqlDataReader.GetOrdinal("KitchenId");
                         
                            while (theSqlDataReader.Read())
                            {
                                int kitchenIdValue=0;
                              
                                if (!theSqlDataReader.IsDBNull(KitchenId)) { kitchenIdValue = Convert.ToInt32(theSqlDataReader[KitchenId]); }
                                IntList.Add(kitchenIdValue);
                            }
                        }

                    }
                    catch (Exception p)
                    {
                        System.Windows.Forms.MessageBox.Show(p.Message);
                    }
                }
            }
            return IntList;
        }




    }
}
