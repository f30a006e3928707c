/*
 * Loads, inserts, updates and deletes a ProductEshantion header, which is keyed by Anbar and
 * product and holds a Few count, together with its item rows through ProductEshantionItemsDA. The
 * writes run the header statement and the item statements on one command inside one transaction,
 * so both commit or both roll back. Update first reloads the header and compares its myTimeStamp
 * bytes with the caller's copy, reporting the outcome through NetWorkCode. Insert returns the new
 * id, or 0 on failure.
 */
using System;
using System.Windows.Forms;
using Telbelor.Model.Data;
using System.Data.SqlClient;

namespace Telbelor.DA
{
    public class ProductEshantionDA
    {
        private string _ConSTR;

        public ProductEshantionDA()
        {
            _ConSTR = WinUI.Forms.SplashForm.ConStr;
        }

        /// <summary>
        /// Returns the header for an Anbar and product pair with its items, product and user
        /// attached, or null when no row exists or any step fails. When no row exists, Read returns
        /// false and the first IsDBNull throws, which the catch turns into null; Update relies on
        /// that. Only the first row is used.
        /// </summary>
        public ProductEshantionDATA GetByAnbarIdProductId(int AnbarId, int ProductId)
        {
            ProductEshantionDATA thePE = new ProductEshantionDATA();

            using (SqlConnection myCon = new SqlConnection(_ConSTR))
                using (SqlCommand myCommand = new SqlCommand())
                {

                    myCommand.Connection = myCon;
                    myCommand.CommandType = System.Data.CommandType.Text;
                    myCommand.CommandText =
                        "SELECT     ProductEshantionId, Few, UserId, myTimeStamp " +
"  FROM         dbo.ProductEshantion " +
"  where AnbarId=@AnbarId AND ProductId=@ProductId";

                    myCommand.Parameters.Clear();

                    myCommand.Parameters.AddWithValue("@AnbarId", AnbarId);
                    myCommand.Parameters.AddWithValue("@ProductId", ProductId);

                    try
                    {
                        myCon.Open();

                        using (SqlDataReader myDataReader = myCommand.ExecuteReader())
                        {
                            myDataReader.Read();

                            int ProductEshantionIdOrdinal = myDataReader.GetOrdinal("ProductEshantionId");
                            int FewOrdinal = myDataReader.GetOrdinal("Few");
                            int UserIdOrdinal = myDataReader.GetOrdinal("UserId");
                            int myTimeStampOrdinal = myDataReader.GetOrdinal("myTimeStamp");

                            // AnbarId and ProductId come from the arguments, not from the row,
                            // since the query does not select them.
                            thePE.AnbarId = AnbarId;
                            thePE.ProductId = ProductId;

                            if (!myDataReader.IsDBNull(ProductEshantionIdOrdinal))
                            {
                                thePE.ProductEshantionId = Convert.ToInt32(myDataReader[ProductEshantionIdOrdinal]);
                            }
                            if (!myDataReader.IsDBNull(FewOrdinal))
                            {
                                thePE.Few = Convert.ToInt32(myDataReader[FewOrdinal]);
                            }
                            if (!myDataReader.IsDBNull(UserIdOrdinal))
                            {
                                thePE.UserId = Convert.ToInt32(myDataReader[UserIdOrdinal]);
                            }
                            if (!myDataReader.IsDBNull(myTimeStampOrdinal))
                            {
                                thePE.MyTimeStamp = (byte[])myDataReader[myTimeStampOrdinal];
                            }

                        }
                    }
                    catch (Exception) { thePE = null; }
                }

            // This second stage runs after the connection is closed. A failure while loading the
            // items, product or user also makes the whole result null.
            try
            {
                if (thePE != null)
                {
                    ProductEshantionItemsDA theProductEshantionItemsDA = new ProductEshantionItemsDA();
                    thePE.TheProductEshantionItems = theProductEshantionItemsDA.FillProductEshantionItemsList(thePE.ProductEshantionId);

                    ProductDA theProductDA = new ProductDA();

                    // The product is loaded only for a positive id, but the user is looked up for
                    // whatever UserId was read, including the default.
                    if (thePE.ProductId > 0)
                        thePE.TheProduct = theProductDA.GetById(thePE.ProductId);

                    UserDA theUserDA = new UserDA();
                    thePE.TheUser = theUserDA.GetById(thePE.UserId);
                }
            }
            catch (Exception) { thePE = null; }

            return thePE;
        }

        /// <summary>
        /// NetWorkCode reports the result. It is -1 when no header exists for the pair and 1 when
        /// the stored stamp differs from the caller's copy, and nothing is written in either case.
        /// It is 0 when the write was attempted; a failed write is rolled back and shown, and the
        /// code still stays 0.
        /// </summary>
        public void Update(ProductEshantionDATA ProductEshantion_Data, out int NetWorkCode)
        {
            ProductEshantionItemsDA theItemDA = new ProductEshantionItemsDA();
            NetWorkCode = 0;

            //اضافه کردن این چند خط برای حل مشکل چنددسترسی
            ProductEshantionDATA ProductEshantionInDB = GetByAnbarIdProductId(ProductEshantion_Data.AnbarId, ProductEshantion_Data.ProductId);

            if (ProductEshantionInDB == null) // این نفر کاربر دیگه برای ایجاد آیتم جدید 
            {
                NetWorkCode = -1;
                return;
            }

            // The loop length comes from the stored stamp, and each byte is compared as text.
            // Example: if the header was saved again after the caller loaded it, at least one byte
            // differs and the method returns with code 1.
            int Length = ProductEshantionInDB.MyTimeStamp.GetLength(0);
            //چک کردن برای این کاربر در  ایتم های فاکتور مشکل چندکاربری
            for (int i = 0; i < Length; i++)
            {
                string A1 = ProductEshantion_Data.MyTimeStamp.GetValue(i).ToString();
                string A2 = ProductEshantionInDB.MyTimeStamp.GetValue(i).ToString();

                if (A1 != A2)
                {
                    NetWorkCode = 1;
                    return;
                }
            }

            using (SqlConnection myCon = new SqlConnection(_ConSTR))
                using (SqlCommand myCommand = new SqlCommand())
                {
                    myCommand.Connection = myCon;
                    myCommand.CommandType = System.Data.CommandType.Text;
                    // Only Few and UserId change, located by the caller's ProductEshantionId.
                    // AnbarId and ProductId stay as stored.
                    myCommand.CommandText = "Update ProductEshantion " +
                                             " set Few=@Few,UserId=@UserId" +
                                             " where ProductEshantionId=@ProductEshantionId";

                    myCommand.Parameters.Clear();

                    myCommand.Parameters.AddWithValue("@Few", ProductEshantion_Data.Few);
                    myCommand.Parameters.AddWithValue("@UserId", ProductEshantion_Data.UserId);
                    myCommand.Parameters.AddWithValue("@ProductEshantionId", ProductEshantion_Data.ProductEshantionId);

                    try
                    {
                        myCon.Open();

                        using (SqlTransaction myTransaction = myCon.BeginTransaction())
                        {
                            myCommand.Transaction = myTransaction;

                            try
                            {
                                myCommand.ExecuteNonQuery();
                                // The item update is given the same command, so it runs inside
                                // this transaction and after the header update. An exception from
                                // either one rolls both back.
                                theItemDA.Update(ProductEshantion_Data, myCommand);
                                myTransaction.Commit();
                            }
                            catch (Exception eee)
                            {
                                myTransaction.Rollback();
                                MsgBox.ShowMessage(0, eee.Message, "خطا  ",
                                              "تائید", "", "",
                                              MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1,
                                              MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);


                            }
                        }
                    }
                    catch (Exception ee) { MessageBox.Show(ee.Message); }
                }



        }

        /// <summary>
        /// Inserts the header and its items in one transaction and returns the new
        /// ProductEshantionId. It returns 0 when the insert or any item insert fails, and the
        /// message is shown.
        /// </summary>
        public int Insert(ProductEshantionDATA ProductEshantion_Data)
        {
            int ProductEshantionId = 0;

            ProductEshantionItemsDA theItemDA = new ProductEshantionItemsDA();

            using (SqlConnection myCon = new SqlConnection(_ConSTR))
                using (SqlCommand myCommand = new SqlCommand())
                {
                    myCommand.Connection = myCon;

                    myCommand.CommandType = System.Data.CommandType.Text;

                    // The SELECT scope_identity() runs in the same batch, so ExecuteScalar returns
                    // the identity created by this insert.
                    myCommand.CommandText = "Insert Into ProductEshantion " +
                                             " (AnbarId,ProductId,Few,UserId) " +
                                             "  values " +
                                             " (@AnbarId,@ProductId,@Few,@UserId) " +
                                             "  select scope_identity() as ProductEshantionId ";

                    myCommand.Parameters.Clear();

                    myCommand.Parameters.AddWithValue("@AnbarId", ProductEshantion_Data.AnbarId);
                    myCommand.Parameters.AddWithValue("@ProductId", ProductEshantion_Data.ProductId);
                    myCommand.Parameters.AddWithValue("@Few", ProductEshantion_Data.Few);
                    myCommand.Parameters.AddWithValue("@UserId", ProductEshantion_Data.UserId);

                    try
                    {
                        myCon.Open();

                        using (SqlTransaction myTransaction = myCon.BeginTransaction())
                        {

                            myCommand.Transaction = myTransaction;

                            try
                            {
                                ProductEshantionId = Convert.ToInt32(myCommand.ExecuteScalar());


                                // Each item is given the new id before it is inserted, which is
                                // why the header must be inserted first. TheProductEshantionItems
                                // must not be null, and an empty list inserts only the header.
                                for (int i = 0; i < ProductEshantion_Data.TheProductEshantionItems.Count; i++)
                                {
                                    ProductEshantion_Data.TheProductEshantionItems[i].ProductEshantionId = ProductEshantionId;
                                    // The item insert reuses the command and replaces its text and
                                    // parameters. This works because the header statement has
                                    // already run.
                                    theItemDA.Insert(ProductEshantion_Data.TheProductEshantionItems[i], myCommand);
                                }
                                myTransaction.Commit();
                            }
                            catch (Exception ee)
                            {
                                // The id is reset to 0 so a rolled-back insert is not reported as
                                // a success.
                                ProductEshantionId = 0;
                                myTransaction.Rollback();
                                MsgBox.ShowMessage(0, ee.Message, "خطا  ",
                                              "تائید", "", "",
                                              MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1,
                                              MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);

                            }
                        }
                    }
                    catch (Exception ee) 
                    {
                        ProductEshantionId = 0;
                        MessageBox.Show(ee.Message); 
                    }
                }

            return ProductEshantionId;
        }

        /// <summary>
        /// Deletes the header and then its items on one command inside one transaction, so they
        /// stand or fall together. Nothing is returned; a failure is only shown in a message box.
        /// </summary>
        public void Delete(int ProductEshantionId)
        {
            ProductEshantionItemsDA theItemDA = new ProductEshantionItemsDA();

            using (SqlConnection myCon = new SqlConnection(_ConSTR))
                using (SqlCommand myCommand = new SqlCommand())
                {
                    myCommand.Connection = myCon;

                    myCommand.CommandType = System.Data.CommandType.Text;
                    myCommand.CommandText = "Delete " +
                                            " From ProductEshantion " +
                                            " where ProductEshantionId=@ProductEshantionId";
                    myCommand.Parameters.Clear();
                    myCommand.Parameters.AddWithValue("@ProductEshantionId", ProductEshantionId);
                    try
                    {
                        myCon.Open();
                        using (SqlTransaction myTransaction = myCon.BeginTransaction())
                        {
                            myCommand.Transaction = myTransaction;
                            try
                            {
                                myCommand.ExecuteNonQuery();
                                // The items are deleted by the same ProductEshantionId on the
                                // shared command, so they are undone together with the header if
                                // either statement fails.
                                theItemDA.Delete(ProductEshantionId, myCommand);

                                myTransaction.Commit();
                            }
                            catch (Exception eee)
                            {
                                myTransaction.Rollback();
                                MsgBox.ShowMessage(0, eee.Message, "خطا  ",
                                              "تائید", "", "",
                                              MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1,
                                              MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                            }
                        }
                    }
                    catch (Exception ee) { MessageBox.Show(ee.Message); }
                }
        }
    }



}
