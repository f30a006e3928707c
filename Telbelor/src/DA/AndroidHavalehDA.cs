/*
 * Loads, lists and deletes Android havaleh headers together with their items. GetById reads one
 * AndroidHavaleh row and then asks AndroidHavalehItemDA for its item list, returning null if
 * either step fails. FindDTO joins headers to Customer for a display list shaped by
 * caller-supplied SQL, and Delete removes a header and its items inside one transaction. Every
 * method opens its own connection from the string copied from SplashForm.ConStr in the
 * constructor, and errors surface as message boxes or a null result rather than exceptions.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data;
using Telbelor.Model.Data;
using Telbelor.Model.DTO;
using Telbelor.WinUI.Forms;

namespace Telbelor.DA
{

    public class AndroidHavalehDA
    {

        /// <summary>
        /// Copied from SplashForm.ConStr at construction and used by every method.
        /// </summary>
        string _ConSTR;

        public AndroidHavalehDA()
        {
            _ConSTR = SplashForm.ConStr;
        }


        /// <summary>
        /// Returns the header with the given HavalehId plus its items, or null when no row matches,
        /// reading a column fails or loading the items fails.
        /// </summary>
        public AndroidHavalehDATA GetById(int HavalehId)
        {
            AndroidHavalehDATA TheAndroidHavaleh = new AndroidHavalehDATA();
            using (SqlConnection MyConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand MyCommand = new SqlCommand())
                {
                    MyCommand.Connection = MyConnection;
                    MyCommand.CommandType = CommandType.Text;
                    MyCommand.CommandText = " SELECT " +
                                                    "   VisitorId, AndroidHavalehId, StatusId, HavalehDate, HavalehTime," +
                                                    "  Description, InvoiceIdAfterTaeed,  TotalRow " +

                                        " FROM  dbo.AndroidHavaleh " +
                                        "  where HavalehId=@HavalehId ";

                    MyCommand.Parameters.Clear();


                    MyCommand.Parameters.AddWithValue("@HavalehId", HavalehId);

                    try
                    {
                        MyConnection.Open();
                        using (SqlDataReader MyDataReader = MyCommand.ExecuteReader())
                        {
                            // The bool from Read is ignored; when no row matches, GetOrdinal still
                            // works but the IsDBNull calls below throw InvalidOperationException,
                            // which the catch turns into a null result.
                            MyDataReader.Read();

                            int VisitorIdIndex = MyDataReader.GetOrdinal("VisitorId");
                            int AndroidHavalehIdIndex = MyDataReader.GetOrdinal("AndroidHavalehId");
                            int StatusIdIndex = MyDataReader.GetOrdinal("StatusId");
                            int HavalehDateIndex = MyDataReader.GetOrdinal("HavalehDate");
                            int HavalehTimeIndex = MyDataReader.GetOrdinal("HavalehTime");
                            int DescriptionIndex = MyDataReader.GetOrdinal("Description");
                            int InvoiceIdAfterTaeedIndex = MyDataReader.GetOrdinal("InvoiceIdAfterTaeed");
                            int TotalRowIndex = MyDataReader.GetOrdinal("TotalRow");


                            // HavalehId is not in the SELECT list, so it is set from the argument.
                            TheAndroidHavaleh.HavalehId = HavalehId;
                            if (!MyDataReader.IsDBNull(VisitorIdIndex))
                            {
                                TheAndroidHavaleh.VisitorId = Convert.ToInt32(MyDataReader[VisitorIdIndex]);
                            }
                            if (!MyDataReader.IsDBNull(AndroidHavalehIdIndex))
                            {
                                TheAndroidHavaleh.AndroidHavalehId = Convert.ToInt32(MyDataReader[AndroidHavalehIdIndex]);
                            }


                            if (!MyDataReader.IsDBNull(StatusIdIndex))
                            {
                                TheAndroidHavaleh.StatusId = Convert.ToInt32(MyDataReader[StatusIdIndex]);
                            }


                            if (!MyDataReader.IsDBNull(HavalehDateIndex))
                            {
                                // The date comes back as a DateTime, while HavalehTime below is
                                // kept as a separate string.
                                TheAndroidHavaleh.HavalehDate = Convert.ToDateTime(MyDataReader[HavalehDateIndex]);
                            }



                            if (!MyDataReader.IsDBNull(HavalehTimeIndex))
                            {
                                TheAndroidHavaleh.HavalehTime = Convert.ToString(MyDataReader[HavalehTimeIndex]);
                            }



                            if (!MyDataReader.IsDBNull(DescriptionIndex))
                            {
                                TheAndroidHavaleh.Description = Convert.ToString(MyDataReader[DescriptionIndex]);
                            }



                            if (!MyDataReader.IsDBNull(InvoiceIdAfterTaeedIndex))
                            {
                                TheAndroidHavaleh.InvoiceIdAfterTaeed = Convert.ToInt32(MyDataReader[InvoiceIdAfterTaeedIndex]);
                            }



                            if (!MyDataReader.IsDBNull(TotalRowIndex))
                            {
                                TheAndroidHavaleh.TotalRow = Convert.ToInt32(MyDataReader[TotalRowIndex]);
                            }
                        }
                    }
                    catch (Exception)
                    {
                        // Once the header is null, the item assignment below raises a
                        // NullReferenceException, and that catch keeps the result null.
                        TheAndroidHavaleh = null;
                    }

                }
            }


            try
            {

                // Items are fetched over a separate connection after the first one has closed, so
                // header and items are not read as one consistent snapshot.
                AndroidHavalehItemDA MyAndroidHavalehItemDA = new AndroidHavalehItemDA();
                TheAndroidHavaleh.TheAndroidHavalehItem = MyAndroidHavalehItemDA.FillHavalehList(HavalehId);
            }
            catch (Exception)
            {
                TheAndroidHavaleh = null;
            }


            return TheAndroidHavaleh;
        }


        /// <summary>
        /// Lists headers with the visitor's Customer.FullName; the INNER JOIN drops any header
        /// whose VisitorId has no matching CustomerId.
        /// </summary>
        public IList<AndroidHavalehDTO> FindDTO(string Criteria)
        {
            IList<AndroidHavalehDTO> MyList = new List<AndroidHavalehDTO>();

            using (SqlConnection MyConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand MyCommand = new SqlCommand())
                {
                    MyCommand.Connection = MyConnection;
                    MyCommand.CommandType = CommandType.Text;
                    MyCommand.CommandText = "SELECT     dbo.AndroidHavaleh.HavalehId, " +
                                                        " dbo.Customer.FullName AS VisitorName, dbo.AndroidHavaleh.HavalehDate, " +
                                                        " dbo.AndroidHavaleh.HavalehTime, " +
                                                        " dbo.AndroidHavaleh.Description, " +
                                                         " dbo.AndroidHavaleh.TotalRow " +
                                            " FROM         dbo.AndroidHavaleh INNER JOIN " +
                                                       " dbo.Customer ON dbo.AndroidHavaleh.VisitorId = dbo.Customer.CustomerId ";
                    // Criteria follows the ON clause, whose text already ends with a space;
                    // because two tables are joined, a column name present in both must be
                    // table-qualified inside Criteria.
                    MyCommand.CommandText += Criteria;

                    MyCommand.Parameters.Clear();

                    try
                    {
                        MyConnection.Open();
                        using (SqlDataReader MyDataReader = MyCommand.ExecuteReader())
                        {
                            int HavalehIdIndex = MyDataReader.GetOrdinal("HavalehId");
                            int VisitorNameIndex = MyDataReader.GetOrdinal("VisitorName");
                            int HavalehDateIndex = MyDataReader.GetOrdinal("HavalehDate");
                            int HavalehTimeIndex = MyDataReader.GetOrdinal("HavalehTime");

                            int DescriptionIndex = MyDataReader.GetOrdinal("Description");
                            int TotalRowIndex = MyDataReader.GetOrdinal("TotalRow");


                            while (MyDataReader.Read())
                            {
                                AndroidHavalehDTO MyAndroidHavalehDTO = new AndroidHavalehDTO();
                                if (!MyDataReader.IsDBNull(HavalehIdIndex))
                                {
                                    MyAndroidHavalehDTO.HavalehId = Convert.ToInt32(MyDataReader[HavalehIdIndex]);
                                }


                                if (!MyDataReader.IsDBNull(VisitorNameIndex))
                                {
                                    MyAndroidHavalehDTO.VisitorName = Convert.ToString(MyDataReader[VisitorNameIndex]);
                                }

                                if (!MyDataReader.IsDBNull(HavalehDateIndex))
                                {
                                    MyAndroidHavalehDTO.HavalehDate = Convert.ToDateTime(MyDataReader[HavalehDateIndex]);
                                }

                                if (!MyDataReader.IsDBNull(HavalehTimeIndex))
                                {
                                    MyAndroidHavalehDTO.HavalehTime = Convert.ToString(MyDataReader[HavalehTimeIndex]);
                                }

                                if (!MyDataReader.IsDBNull(DescriptionIndex))
                                {
                                    MyAndroidHavalehDTO.Description = Convert.ToString(MyDataReader[DescriptionIndex]);
                                }

                                if (!MyDataReader.IsDBNull(TotalRowIndex))
                                {
                                    MyAndroidHavalehDTO.TotalRow = Convert.ToInt32(MyDataReader[TotalRowIndex]);
                                }

                                MyList.Add(MyAndroidHavalehDTO);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // Errors are shown and the rows read so far are returned.
                        MessageBox.Show(ex.Message);
                    }
                }
            }
            return MyList;
        }



        /// <summary>
        /// Deletes the header and then its items in one transaction, shows a confirmation on
        /// success and an error box on failure; nothing is returned, so callers cannot tell which
        /// happened.
        /// </summary>
        public void Delete(int HavalehId)
        {
            AndroidHavalehItemDA MyAndroidHavalehItemDA = new AndroidHavalehItemDA();

            using (SqlConnection MyConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand MyCommand = new SqlCommand())
                {
                    MyCommand.Connection = MyConnection;
                    MyCommand.CommandType = CommandType.Text;
                    MyCommand.CommandText = "delete from AndroidHavaleh  where HavalehId=@HavalehId";

                    MyCommand.Parameters.Clear();


                    MyCommand.Parameters.AddWithValue("@HavalehId", HavalehId);


                    // This outer try reports failures to open the connection or begin the
                    // transaction, which happen before any delete runs.
                    try
                    {
                        MyConnection.Open();

                        using (SqlTransaction tr = MyConnection.BeginTransaction())
                        {
                            // The command must carry the transaction before it executes, because
                            // SqlClient rejects a command on a connection with a pending local
                            // transaction when its Transaction is unset.
                            MyCommand.Transaction = tr;
                            try
                            {
                                MyCommand.ExecuteNonQuery();
                                // The same command, holding this connection and transaction, is
                                // passed to the item DA so that its work can run inside this
                                // transaction.
                                MyAndroidHavalehItemDA.Delete(HavalehId, MyCommand);


                                // Commit is reached only after both deletes succeed; an exception
                                // in either skips it and goes to the rollback, which undoes the
                                // header delete as well.
                                tr.Commit();
                                MessageBox.Show("حواله مورد نظر ، با موفقيت حذف شد ");
                            }

                            catch (Exception ex)
                            {
                                tr.Rollback();

                                MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                            }
                        }

                    }
                    catch (Exception ex)
                    { MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading); }
                }
            }
        }



    }
}
