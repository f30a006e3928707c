/*
 * Stores and reads the ProductAutoCodeSetting rows in the SQL Server database named by
 * SplashForm.ConStr. Insert replaces the whole table with the given list inside one transaction.
 * FindDATA returns the stored rows sorted by Priority, so a list written by Insert comes back in
 * Priority order, not list order. Failures are shown in message boxes and are not rethrown.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Collections.Generic;


namespace Telbelor.DA
{

    public class ProductAutoCodeSettingDA
    {
        private string _ConSTR;
        public ProductAutoCodeSettingDA()
        {
            _ConSTR = WinUI.Forms.SplashForm.ConStr;
        }

        /// <summary>
        /// Replaces the table contents with the given items, so an empty list leaves the table
        /// empty. TRUNCATE runs in the same transaction as the inserts, and SQL Server rolls it
        /// back together with them, so a failed insert restores the previous rows.
        /// </summary>
        public void Insert(IList<Model.Data.ProductAutoCodeSettingDATA> ProductAutoCodeSetting_DATA)
        {


            using (SqlConnection myConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand myCommand = new SqlCommand())
                {
                    myCommand.Connection = myConnection;
                    myCommand.CommandType = System.Data.CommandType.Text;
                    myCommand.CommandText = "Truncate Table  dbo.ProductAutoCodeSetting  ";
                    myCommand.Parameters.Clear();

                    try
                    {
                        myConnection.Open();

                        using (SqlTransaction trans = myConnection.BeginTransaction())
                        {
                            myCommand.Transaction = trans;
                            try
                            {
                                myCommand.ExecuteNonQuery();
                                // One insert command is reused for every item, and its parameters
                                // are cleared each pass so the four values of item i do not stack
                                // on those of item i-1; ProductAutoCodeSettingId is not written.
                                using (SqlCommand InsertCommand = new SqlCommand())
                                {
                                    InsertCommand.Transaction = trans;
                                    InsertCommand.Connection = myConnection;
                                    InsertCommand.CommandType = System.Data.CommandType.Text;
                                    InsertCommand.CommandText = "Insert Into ProductAutoCodeSetting  (Name ,Priority ,Length,IsSelect ) values    (@Name ,@Priority ,@Length,@IsSelect )";

                                    for (int i = 0; i < ProductAutoCodeSetting_DATA.Count; i++)
                                    {
                                        InsertCommand.Parameters.Clear();

                                        InsertCommand.Parameters.AddWithValue("@Name", ProductAutoCodeSetting_DATA[i].Name);
                                        InsertCommand.Parameters.AddWithValue("@Priority", ProductAutoCodeSetting_DATA[i].Priority);
                                        InsertCommand.Parameters.AddWithValue("@Length", ProductAutoCodeSetting_DATA[i].Length);
                                        InsertCommand.Parameters.AddWithValue("@IsSelect", ProductAutoCodeSetting_DATA[i].IsSelect);
                                        InsertCommand.ExecuteNonQuery();
                                    }

                                }

                                trans.Commit();


                            }
                            catch (Exception p)
                            {
                                // The rollback undoes the truncate as well, and the error is shown
                                // in a right-to-left message box instead of propagating.
                                trans.Rollback();
                                MsgBox.ShowMessage(0, p.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                            }
                        }
                    }
                    catch (Exception p)
                    {
                        // Catches failures to open the connection or begin the transaction, which
                        // happen before the table is touched.
                        MessageBox.Show(p.Message);
                    }


                }

            }

        }

        /// <summary>
        /// Returns every setting row ordered by Priority; null columns leave the properties at
        /// their defaults, and an empty table gives an empty list.
        /// </summary>
        public IList<Model.Data.ProductAutoCodeSettingDATA> FindDATA()
        {

            IList<Model.Data.ProductAutoCodeSettingDATA> NewList = new List<Model.Data.ProductAutoCodeSettingDATA>();


            using (SqlConnection myConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand myCommand = new SqlCommand())
                {

                    myCommand.Connection = myConnection;
                    myCommand.CommandType = System.Data.CommandType.Text;
                    // ORDER BY Priority sets the result order; rows with equal Priority come back
                    // in no guaranteed order.
                    myCommand.CommandText = "SELECT     ProductAutoCodeSettingId, Name, Priority, Length ,IsSelect  FROM    dbo.ProductAutoCodeSetting  ORDER BY Priority ";
                    myCommand.Parameters.Clear();
                    try
                    {

                        myConnection.Open();

                        using (SqlDataReader theSqlDataReader = myCommand.ExecuteReader())
                        {
                            while (theSqlDataReader.Read())
                            {

                                // Inside a loop driven by Read this check is always true, since
                                // Read returned true only because a row exists.
                                if (theSqlDataReader.HasRows == true)
                                {
                                    Model.Data.ProductAutoCodeSettingDATA myDataRow = new Model.Data.ProductAutoCodeSettingDATA();
                                    // Ordinals are looked up again for every row, though the
                                    // results do not change between rows.
                                    int ProductAutoCodeSettingId = theSqlDataReader.GetOrdinal("ProductAutoCodeSettingId");
                                    int Name = theSqlDataReader.GetOrdinal("Name");
                                    int Priority = theSqlDataReader.GetOrdinal("Priority");
                                    int Length = theSqlDataReader.GetOrdinal("Length");
                                    int IsSelect = theSqlDataReader.GetOrdinal("IsSelect");

                                    if (!theSqlDataReader.IsDBNull(ProductAutoCodeSettingId))
                                    {
                                        myDataRow.ProductAutoCodeSettingId = Convert.ToInt32(theSqlDataReader[ProductAutoCodeSettingId]);
                                    }

                                    if (!theSqlDataReader.IsDBNull(Name))
                                    {
                                        myDataRow.Name = theSqlDataReader[Name].ToString();
                                    }

                                    if (!theSqlDataReader.IsDBNull(Priority))
                                    {
                                        myDataRow.Priority = Convert.ToInt32(theSqlDataReader[Priority]);
                                    }

                                    if (!theSqlDataReader.IsDBNull(Length))
                                    {
                                        myDataRow.Length = Convert.ToInt32(theSqlDataReader[Length]);
                                    }
                                    if (!theSqlDataReader.IsDBNull(IsSelect))
                                    {
                                        myDataRow.IsSelect = Convert.ToBoolean(theSqlDataReader[IsSelect]);
                                    }


                                    NewList.Add(myDataRow);
                                }
                            }
                        }



                    }
                    catch (Exception ex)
                    {
                        // A failure here returns the rows already added to NewList, so the list
                        // can be partial after the message.
                        MessageBox.Show(ex.Message);
                    }
                }

            }

            return NewList;
        }
    }
}
