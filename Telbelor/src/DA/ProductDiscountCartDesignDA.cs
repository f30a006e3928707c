/*
 * Loads and saves layout settings for product discount cards, with one header row per report name
 * in ProductDiscountCartDesign and a list of item rows handled by
 * ProductDiscountCartDesignItemsDA. Reads look the header up by ReportName and then fetch the
 * items by the header's id on a separate connection. Inserts and updates write the header and then
 * every item through the same SqlCommand inside one transaction, so the header and its items
 * commit or roll back together. The Insert overload that takes a command leaves the connection,
 * the transaction and the error handling to the caller. Errors are shown to the user rather than
 * thrown, except in that overload.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Telbelor.Model.Data;
using Telbelor.WinUI.Forms;

namespace Telbelor.DA
{
    public class ProductDiscountCartDesignDA
    {
        /// <summary>
        /// Copied from SplashForm.ConStr when the object is built, so each instance keeps the
        /// connection string that was current at that moment.
        /// </summary>
        private string _ConSTR;

        public ProductDiscountCartDesignDA()
        {
            _ConSTR = SplashForm.ConStr;
        }

        /// <summary>
        /// Returns the design stored under a report name, together with its items, or null when no
        /// row matches or the read fails.
        /// </summary>
        public ProductDiscountCartDesignDATA GetByReportName(string _ReportName)
        {
            ProductDiscountCartDesignDATA ProductDiscountCartDesign_Data = new ProductDiscountCartDesignDATA();
            using (SqlConnection Con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand Com = new SqlCommand())
                {
                    Com.Connection = Con;
                    Com.CommandType = CommandType.Text;
                    // SELECT * is safe against column order because every column is found by name
                    // with GetOrdinal, but each of the eighteen names below must exist or
                    // GetOrdinal throws and the method returns null.
                    Com.CommandText = "select * from ProductDiscountCartDesign where ReportName=@ReportName";
                    Com.Parameters.Clear();
                    Com.Parameters.AddWithValue("@ReportName", _ReportName);
                    try
                    {
                        Con.Open();
                        using (SqlDataReader myReader = Com.ExecuteReader())
                        {
                            // Only the first row is read. With no matching row, the schema still
                            // lets GetOrdinal succeed, the first IsDBNull then throws, and the
                            // catch yields null.
                            myReader.Read();
                            int index_ProductDiscountCartDesignId = myReader.GetOrdinal("ProductDiscountCartDesignId");
                            int index_TopMargin = myReader.GetOrdinal("TopMargin");
                            int index_RightMargin = myReader.GetOrdinal("RightMargin");
                            int index_BottomMargin = myReader.GetOrdinal("BottomMargin");
                            int index_LeftMargin = myReader.GetOrdinal("LeftMargin");
                            int index_Text1 = myReader.GetOrdinal("Text1");
                            int index_Text2 = myReader.GetOrdinal("Text2");
                            int index_Text3 = myReader.GetOrdinal("Text3");
                            int index_Text4 = myReader.GetOrdinal("Text4");
                            int index_BackWidth = myReader.GetOrdinal("BackWidth");
                            int index_BackHeight = myReader.GetOrdinal("BackHeight");
                            int index_Landscape = myReader.GetOrdinal("Landscape");
                            int index_FewRow = myReader.GetOrdinal("FewRow");
                            int index_FewCol = myReader.GetOrdinal("FewCol");
                            int index_HorizontalGap = myReader.GetOrdinal("HorizontalGap");
                            int index_VerticalGap = myReader.GetOrdinal("VerticalGap");
                            int index_Chideman = myReader.GetOrdinal("Chideman");
                            int index_ShowBox = myReader.GetOrdinal("ShowBox");

                            // ReportName is taken from the argument, not from the row.
                            ProductDiscountCartDesign_Data.ReportName = _ReportName;
                            if (!myReader.IsDBNull(index_ProductDiscountCartDesignId))
                            {
                                ProductDiscountCartDesign_Data.ProductDiscountCartDesignId = Convert.ToInt32(myReader[index_ProductDiscountCartDesignId]);
                            }

                            if (!myReader.IsDBNull(index_TopMargin))
                            {
                                ProductDiscountCartDesign_Data.TopMargin = Convert.ToInt32(myReader[index_TopMargin]);
                            }

                            if (!myReader.IsDBNull(index_RightMargin))
                            {
                                ProductDiscountCartDesign_Data.RightMargin = Convert.ToInt32(myReader[index_RightMargin]);
                            }

                            if (!myReader.IsDBNull(index_BottomMargin))
                            {
                                ProductDiscountCartDesign_Data.BottomMargin = Convert.ToInt32(myReader[index_BottomMargin]);
                            }

                            if (!myReader.IsDBNull(index_LeftMargin))
                            {
                                ProductDiscountCartDesign_Data.LeftMargin = Convert.ToInt32(myReader[index_LeftMargin]);
                            }

                            if (!myReader.IsDBNull(index_Text1))
                            {
                                ProductDiscountCartDesign_Data.Text1 = Convert.ToString(myReader[index_Text1]);
                            }

                            if (!myReader.IsDBNull(index_Text2))
                            {
                                ProductDiscountCartDesign_Data.Text2 = Convert.ToString(myReader[index_Text2]);
                            }

                            if (!myReader.IsDBNull(index_Text3))
                            {
                                ProductDiscountCartDesign_Data.Text3 = Convert.ToString(myReader[index_Text3]);
                            }

                            if (!myReader.IsDBNull(index_Text4))
                            {
                                ProductDiscountCartDesign_Data.Text4 = Convert.ToString(myReader[index_Text4]);
                            }

                            if (!myReader.IsDBNull(index_BackWidth))
                            {
                                ProductDiscountCartDesign_Data.BackWidth = Convert.ToInt32(myReader[index_BackWidth]);
                            }

                            if (!myReader.IsDBNull(index_BackHeight))
                            {
                                ProductDiscountCartDesign_Data.BackHeight = Convert.ToInt32(myReader[index_BackHeight]);
                            }

                            if (!myReader.IsDBNull(index_Landscape))
                            {
                                // Landscape and ShowBox are converted to bool. The other numeric
                                // settings, including Chideman, are converted to int, and a NULL
                                // column leaves the property as the constructor set it.
                                ProductDiscountCartDesign_Data.Landscape = Convert.ToBoolean(myReader[index_Landscape]);
                            }

                            if (!myReader.IsDBNull(index_FewRow))
                            {
                                ProductDiscountCartDesign_Data.FewRow = Convert.ToInt32(myReader[index_FewRow]);
                            }

                            if (!myReader.IsDBNull(index_FewCol))
                            {
                                ProductDiscountCartDesign_Data.FewCol = Convert.ToInt32(myReader[index_FewCol]);
                            }

                            if (!myReader.IsDBNull(index_HorizontalGap))
                            {
                                ProductDiscountCartDesign_Data.HorizontalGap = Convert.ToInt32(myReader[index_HorizontalGap]);
                            }

                            if (!myReader.IsDBNull(index_VerticalGap))
                            {
                                ProductDiscountCartDesign_Data.VerticalGap = Convert.ToInt32(myReader[index_VerticalGap]);
                            }

                            if (!myReader.IsDBNull(index_Chideman))
                            {
                                ProductDiscountCartDesign_Data.Chideman = Convert.ToInt32(myReader[index_Chideman]);
                            }

                            if (!myReader.IsDBNull(index_ShowBox))
                            {
                                ProductDiscountCartDesign_Data.ShowBox = Convert.ToBoolean(myReader[index_ShowBox]);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // Null tells the caller that the design could not be loaded. The item
                        // lookup below is then skipped.
                        ProductDiscountCartDesign_Data = null;
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }
                }
            }
            // Items are fetched only for a loaded header with a positive id, after the first
            // connection has been disposed. The list from FindById replaces
            // TheProductDiscountCartDesignItems.
            if (ProductDiscountCartDesign_Data != null)
               
                if (ProductDiscountCartDesign_Data.ProductDiscountCartDesignId > 0)
                {
                    ProductDiscountCartDesignItemsDA _ProductDiscountCartDesignItemsDA = new ProductDiscountCartDesignItemsDA();
                    ProductDiscountCartDesign_Data.TheProductDiscountCartDesignItems = _ProductDiscountCartDesignItemsDA.FindById(ProductDiscountCartDesign_Data.ProductDiscountCartDesignId);
                }
            return ProductDiscountCartDesign_Data;
        }

        /// <summary>
        /// Creates a header through the stored procedure and then every item, all in one
        /// transaction. Returns false if anything fails, in which case nothing is kept.
        /// TheProductDiscountCartDesignItems must not be null.
        /// </summary>
        public bool Insert(ProductDiscountCartDesignDATA ProductDiscountCartDesign_DATA)
        {
            ProductDiscountCartDesignItemsDA _ProductDiscountCartDesignItemsDA = new ProductDiscountCartDesignItemsDA();
            bool Result = true;
            using (SqlConnection Con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand Com = new SqlCommand())
                {
                    Com.Connection = Con;
                    // The procedure's scalar result is taken as the new header id and stamped on
                    // every item before it is inserted.
                    Com.CommandType = CommandType.StoredProcedure;
                    Com.CommandText = "InsertToProductDiscountCartDesign";
                    Com.Parameters.Clear();
                    Com.Parameters.AddWithValue("@ReportName", ProductDiscountCartDesign_DATA.ReportName);
                    Com.Parameters.AddWithValue("@TopMargin", ProductDiscountCartDesign_DATA.TopMargin);
                    Com.Parameters.AddWithValue("@RightMargin", ProductDiscountCartDesign_DATA.RightMargin);
                    Com.Parameters.AddWithValue("@BottomMargin", ProductDiscountCartDesign_DATA.BottomMargin);
                    Com.Parameters.AddWithValue("@LeftMargin", ProductDiscountCartDesign_DATA.LeftMargin);
                    Com.Parameters.AddWithValue("@Text1", ProductDiscountCartDesign_DATA.Text1);
                    Com.Parameters.AddWithValue("@Text2", ProductDiscountCartDesign_DATA.Text2);
                    Com.Parameters.AddWithValue("@Text3", ProductDiscountCartDesign_DATA.Text3);
                    Com.Parameters.AddWithValue("@Text4", ProductDiscountCartDesign_DATA.Text4);
                    Com.Parameters.AddWithValue("@BackWidth", ProductDiscountCartDesign_DATA.BackWidth);
                    Com.Parameters.AddWithValue("@BackHeight", ProductDiscountCartDesign_DATA.BackHeight);
                    Com.Parameters.AddWithValue("@Landscape", ProductDiscountCartDesign_DATA.Landscape);
                    Com.Parameters.AddWithValue("@FewRow", ProductDiscountCartDesign_DATA.FewRow);
                    Com.Parameters.AddWithValue("@FewCol", ProductDiscountCartDesign_DATA.FewCol);
                    Com.Parameters.AddWithValue("@HorizontalGap", ProductDiscountCartDesign_DATA.HorizontalGap);
                    Com.Parameters.AddWithValue("@VerticalGap", ProductDiscountCartDesign_DATA.VerticalGap);
                    Com.Parameters.AddWithValue("@Chideman", ProductDiscountCartDesign_DATA.Chideman);
                    Com.Parameters.AddWithValue("@ShowBox", ProductDiscountCartDesign_DATA.ShowBox);
                    try
                    {
                        Con.Open();
                        // The transaction is started only after the connection opens. The command
                        // gets it before the first execute, so the header insert is part of it.
                        using (SqlTransaction MyTransaction = Con.BeginTransaction())
                        {
                            Com.Transaction = MyTransaction;
                            try
                            {
                                object BackObject = Com.ExecuteScalar();
                                int ProductDiscountCartDesignId = 0;
                                // A null result leaves the id at 0, and the items are then
                                // inserted with ProductDiscountCartDesignId 0.
                                if (BackObject != null)
                                {
                                    ProductDiscountCartDesignId = Convert.ToInt32(BackObject);
                                }
                                for (int i = 0; i < ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems.Count; i++)
                                {
                                    ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[i].ProductDiscountCartDesignId = ProductDiscountCartDesignId;
                                    // The same command is passed to the items DA. It carries this
                                    // connection and MyTransaction, so the item writes join the
                                    // header insert.
                                    _ProductDiscountCartDesignItemsDA.Insert(ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[i], Com);
                                }
                                // Commit happens only after every item has been inserted. An
                                // exception from any item skips it and reaches the rollback below.
                                MyTransaction.Commit();
                            }
                            catch (Exception ex)
                            {
                                Result = false;
                                // Rolling back removes the header and any items already written,
                                // so a failed call leaves no partial design behind.
                                MyTransaction.Rollback();
                                MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // Reached when Open or BeginTransaction fails. No transaction exists yet,
                        // so there is nothing to roll back.
                        Result = false;
                        MessageBox.Show(ex.Message);
                    }
                }
            }
            return Result;
        }

        /// <summary>
        /// Writes a header and its items on a command the caller has already tied to an open
        /// connection and, if wanted, a transaction. There is no catch, so exceptions reach the
        /// caller, which can then roll back its own transaction.
        /// </summary>
        public void Insert(string ReportName, ProductDiscountCartDesignDATA ProductDiscountCartDesign_DATA, SqlCommand theCommand)
        {
            ProductDiscountCartDesignItemsDA _ProductDiscountCartDesignItemsDA = new ProductDiscountCartDesignItemsDA();
            // The caller's CommandText, CommandType and parameters are overwritten here, so a
            // caller that reuses the command afterwards must set them again.
            theCommand.CommandText = "InsertToProductDiscountCartDesign";
            theCommand.CommandType = CommandType.StoredProcedure;
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@ReportName", ProductDiscountCartDesign_DATA.ReportName);
            theCommand.Parameters.AddWithValue("@TopMargin", ProductDiscountCartDesign_DATA.TopMargin);
            theCommand.Parameters.AddWithValue("@RightMargin", ProductDiscountCartDesign_DATA.RightMargin);
            theCommand.Parameters.AddWithValue("@BottomMargin", ProductDiscountCartDesign_DATA.BottomMargin);
            theCommand.Parameters.AddWithValue("@LeftMargin", ProductDiscountCartDesign_DATA.LeftMargin);
            theCommand.Parameters.AddWithValue("@Text1", ProductDiscountCartDesign_DATA.Text1);
            theCommand.Parameters.AddWithValue("@Text2", ProductDiscountCartDesign_DATA.Text2);
            theCommand.Parameters.AddWithValue("@Text3", ProductDiscountCartDesign_DATA.Text3);
            theCommand.Parameters.AddWithValue("@Text4", ProductDiscountCartDesign_DATA.Text4);
            theCommand.Parameters.AddWithValue("@BackWidth", ProductDiscountCartDesign_DATA.BackWidth);
            theCommand.Parameters.AddWithValue("@BackHeight", ProductDiscountCartDesign_DATA.BackHeight);
            theCommand.Parameters.AddWithValue("@Landscape", ProductDiscountCartDesign_DATA.Landscape);
            theCommand.Parameters.AddWithValue("@FewRow", ProductDiscountCartDesign_DATA.FewRow);
            theCommand.Parameters.AddWithValue("@FewCol", ProductDiscountCartDesign_DATA.FewCol);
            theCommand.Parameters.AddWithValue("@HorizontalGap", ProductDiscountCartDesign_DATA.HorizontalGap);
            theCommand.Parameters.AddWithValue("@VerticalGap", ProductDiscountCartDesign_DATA.VerticalGap);
            theCommand.Parameters.AddWithValue("@Chideman", ProductDiscountCartDesign_DATA.Chideman);
            theCommand.Parameters.AddWithValue("@ShowBox", ProductDiscountCartDesign_DATA.ShowBox);
            // As in the other Insert, a null scalar leaves the id at 0 for the items.
            object BackObject = theCommand.ExecuteScalar();
            int ProductDiscountCartDesignId = 0;
            if (BackObject != null)
            {
                ProductDiscountCartDesignId = Convert.ToInt32(BackObject);
            }
            for (int i = 0; i < ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems.Count; i++)
            {
                ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[i].ProductDiscountCartDesignId = ProductDiscountCartDesignId;
                _ProductDiscountCartDesignItemsDA.Insert(ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[i], theCommand);
            }
        }

        /// <summary>
        /// Rewrites every header setting for the row with this ReportName and replaces its items in
        /// one transaction. _Message controls whether a confirmation is shown after the commit.
        /// </summary>
        public void Update(string ReportName, ProductDiscountCartDesignDATA ProductDiscountCartDesign_DATA, bool _Message)
        {
            ProductDiscountCartDesignItemsDA _ProductDiscountCartDesignItemsDA = new ProductDiscountCartDesignItemsDA();
            using (SqlConnection Con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand Com = new SqlCommand())
                {
                    Com.Connection = Con;
                    Com.CommandType = CommandType.Text;
                    // The header is matched by ReportName, but the item steps below use
                    // ProductDiscountCartDesignId. Both must describe the same design, as they do
                    // when the object came from GetByReportName.
                    Com.CommandText = "update ProductDiscountCartDesign set TopMargin=@TopMargin,RightMargin=@RightMargin,BottomMargin=@BottomMargin,LeftMargin=@LeftMargin,Text1=@Text1,Text2=@Text2,Text3=@Text3,Text4=@Text4,BackWidth=@BackWidth,BackHeight=@BackHeight,Landscape=@Landscape,FewRow=@FewRow,FewCol=@FewCol,HorizontalGap=@HorizontalGap,VerticalGap=@VerticalGap,Chideman=@Chideman,ShowBox=@ShowBox where  ReportName=@ReportName";
                    Com.Parameters.Clear();
                    Com.Parameters.AddWithValue("@ReportName", ProductDiscountCartDesign_DATA.ReportName);
                    Com.Parameters.AddWithValue("@TopMargin", ProductDiscountCartDesign_DATA.TopMargin);
                    Com.Parameters.AddWithValue("@RightMargin", ProductDiscountCartDesign_DATA.RightMargin);
                    Com.Parameters.AddWithValue("@BottomMargin", ProductDiscountCartDesign_DATA.BottomMargin);
                    Com.Parameters.AddWithValue("@LeftMargin", ProductDiscountCartDesign_DATA.LeftMargin);
                    Com.Parameters.AddWithValue("@Text1", ProductDiscountCartDesign_DATA.Text1);
                    Com.Parameters.AddWithValue("@Text2", ProductDiscountCartDesign_DATA.Text2);
                    Com.Parameters.AddWithValue("@Text3", ProductDiscountCartDesign_DATA.Text3);
                    Com.Parameters.AddWithValue("@Text4", ProductDiscountCartDesign_DATA.Text4);
                    Com.Parameters.AddWithValue("@BackWidth", ProductDiscountCartDesign_DATA.BackWidth);
                    Com.Parameters.AddWithValue("@BackHeight", ProductDiscountCartDesign_DATA.BackHeight);
                    Com.Parameters.AddWithValue("@Landscape", ProductDiscountCartDesign_DATA.Landscape);
                    Com.Parameters.AddWithValue("@FewRow", ProductDiscountCartDesign_DATA.FewRow);
                    Com.Parameters.AddWithValue("@FewCol", ProductDiscountCartDesign_DATA.FewCol);
                    Com.Parameters.AddWithValue("@HorizontalGap", ProductDiscountCartDesign_DATA.HorizontalGap);
                    Com.Parameters.AddWithValue("@VerticalGap", ProductDiscountCartDesign_DATA.VerticalGap);
                    Com.Parameters.AddWithValue("@Chideman", ProductDiscountCartDesign_DATA.Chideman);
                    Com.Parameters.AddWithValue("@ShowBox", ProductDiscountCartDesign_DATA.ShowBox);
                    try
                    {
                        Con.Open();
                        using (SqlTransaction MyTransaction = Con.BeginTransaction())
                        {
                            Com.Transaction = MyTransaction;
                            try
                            {
                                // If no row has this ReportName, the UPDATE changes nothing
                                // without raising an error, and the item steps still run for the
                                // stored id.
                                Com.ExecuteNonQuery();
                                // The items DA's Delete runs on the same command and transaction
                                // before the list is inserted again. For a design with id 12 and a
                                // list of two items, both are stamped with 12 and inserted after
                                // that call.
                                _ProductDiscountCartDesignItemsDA.Delete(ProductDiscountCartDesign_DATA.ProductDiscountCartDesignId, Com);
                                for (int i = 0; i < ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems.Count; i++)
                                {
                                    ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[i].ProductDiscountCartDesignId = ProductDiscountCartDesign_DATA.ProductDiscountCartDesignId;
                                    _ProductDiscountCartDesignItemsDA.Insert(ProductDiscountCartDesign_DATA.TheProductDiscountCartDesignItems[i], Com);
                                }
                                MyTransaction.Commit();
                                // The confirmation appears only after a successful commit and only
                                // when the caller asked for it.
                                if (_Message)
                                {
                                    MessageBox.Show("عملیات ذخیره انجام شد ");
                                }
                            }
                            catch (Exception ex)
                            {
                                // The rollback undoes the header update and every item change
                                // together.
                                MyTransaction.Rollback();
                                MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // Reached when Open or BeginTransaction fails. No data has been touched at
                        // that point.
                        MessageBox.Show(ex.Message);
                    }
                }
            }
        }

        /// <summary>
        /// Removes every header row with this report name. Nothing is returned, so a failure is
        /// visible only through the message shown.
        /// </summary>
        public void Delete(string ReportName)
        {
            using (SqlConnection Con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand Com = new SqlCommand())
                {
                    Com.Connection = Con;
                    Com.CommandType = CommandType.Text;
                    Com.CommandText = "Delete   From dbo.ProductDiscountCartDesign   where ReportName=@ReportName";
                    Com.Parameters.Clear();
                    Com.Parameters.AddWithValue("@ReportName", ReportName);
                    try
                    {
                        Con.Open();
                        Com.ExecuteNonQuery();
                    }
                    catch (Exception ex)
                    {
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }
                }
            }
        }

        /// <summary>
        /// Renames every header row from OldName to NewName. A missing OldName changes zero rows
        /// without an error.
        /// </summary>
        public void UpdateNameOfReport(string OldName, string NewName)
        {
            using (SqlConnection Con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand Com = new SqlCommand())
                {
                    Com.Connection = Con;
                    Com.CommandType = CommandType.Text;
                    Com.CommandText = "Update    ProductDiscountCartDesign   SET    ReportName=@NewName where  ReportName=@OldName ";
                    Com.Parameters.Clear();
                    Com.Parameters.AddWithValue("@NewName", NewName);
                    Com.Parameters.AddWithValue("@OldName", OldName);
                    try
                    {
                        Con.Open();
                        Com.ExecuteNonQuery();
                    }
                    catch (Exception ex)
                    {
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }
                }
            }
        }

        /// <summary>
        /// Lists the distinct report names that have a saved design, for example for a picker.
        /// Returns an empty list when the table is empty or the query fails.
        /// </summary>
        public IList<string> GetListOfReportName()
        {
            IList<string> TheObjects = new List<string>();
            using (SqlConnection Con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand Com = new SqlCommand())
                {
                    Com.Connection = Con;
                    Com.CommandType = CommandType.Text;
                    // DISTINCT removes duplicate names. There is no ORDER BY, so the order of the
                    // list is whatever the server returns.
                    Com.CommandText = "SELECT     DISTINCT ReportName  FROM         dbo.ProductDiscountCartDesign";
                    Com.Parameters.Clear();
                    try
                    {
                        Con.Open();
                        using (SqlDataReader myReader = Com.ExecuteReader())
                        {
                            while (myReader.Read())
                            {
                                // This test is always true once Read has returned true.
                                if (myReader.HasRows)
                                {
                                    // A NULL name is added as an empty string. Because DISTINCT
                                    // groups all NULLs into one row, at most one empty entry
                                    // appears.
                                    string ReportName = "";
                                    int ReportNameIndex = myReader.GetOrdinal("ReportName");
                                    if (!myReader.IsDBNull(ReportNameIndex))
                                    {
                                        ReportName = myReader[ReportNameIndex].ToString();
                                    }
                                    TheObjects.Add(ReportName);
                                }
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // Names read before the failure stay in the returned list.
                        MessageBox.Show(ex.Message);
                    }
                }
            }
            return TheObjects;
        }
    }
}
