/*
 * Reads and rewrites one visitor's weekly plan, which is stored as day rows plus item rows for
 * each day. FindAllAndroidCustomerInWeekForVisitor reads the day rows on its own connection,
 * closes it, and then asks AndroidCustomerInWeekItemsDA for each day's items with one call per
 * day. InsertWithDeleteOld first calls that reader to learn the old day ids. It then opens a new
 * connection and transaction and passes one shared SqlCommand to the item Delete and Insert
 * methods, so every statement runs in the same transaction. Neither method rethrows: failures are
 * shown in a message box and the method returns normally.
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
    /// <summary>Weekly visit plans of the tablets (table AndroidCustomerInWeek): for each visitor one row a day of the
    /// week (DayIndex 0 = Saturday … 6 = Friday), its customers in AndroidCustomerInWeekItems (AndroidCustomerInWeekItemsDA).
    /// Written by AndroidCustomerInWeekForm (from CustomersList); AndroidDeviceList creates it too.</summary>
    public class AndroidCustomerInWeekDA
    {
        /// <summary>
        /// Copied from SplashForm.ConStr when the object is constructed, so every call on this
        /// instance uses that string.
        /// </summary>
        private string _ConSTR = "";

        public AndroidCustomerInWeekDA()
        {
            _ConSTR = SplashForm.ConStr;
        }

        /// <summary>
        /// The visitor's week: one entry a day that has a plan, ordered by day, each with its customers.
        /// </summary>
        public IList<AndroidCustomerInWeekDATA> FindAllAndroidCustomerInWeekForVisitor(int VisitorId)
        {
            IList<AndroidCustomerInWeekDATA> AndroidCustomerInWeekList = new List<AndroidCustomerInWeekDATA>();

            using (SqlConnection con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = con;
                    theCommand.CommandType = CommandType.Text;
                    // ORDER BY DayIndex returns the days in week order, Saturday (0) first; SQL
                    // Server sorts a NULL DayIndex before them.
                    theCommand.CommandText = " SELECT     AndroidCustomerInWeekId, VisitorId, DayIndex, myTimeStamp  FROM   dbo.AndroidCustomerInWeek   WHERE     (VisitorId = @VisitorId)  ORDER BY DayIndex ";
                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@VisitorId", VisitorId);
                    try
                    {
                        con.Open();
                        using (SqlDataReader oReader = theCommand.ExecuteReader())
                        {
                            // The ordinals are looked up once before the loop, so each row is read
                            // by index rather than by column name.
                            int AndroidCustomerInWeekIdOrdinal = oReader.GetOrdinal("AndroidCustomerInWeekId");
                            int VisitorIdOrdinal = oReader.GetOrdinal("VisitorId");
                            int DayIndexOrdinal = oReader.GetOrdinal("DayIndex");
                            int myTimeStampOrdinal = oReader.GetOrdinal("myTimeStamp");
                            while (oReader.Read())
                            {
                                AndroidCustomerInWeekDATA AndroidCustomerInWeek = new AndroidCustomerInWeekDATA();
                                // The id is read without a NULL check because it is the row key.
                                // The other columns are checked and keep their default when NULL.
                                AndroidCustomerInWeek.AndroidCustomerInWeekId = Convert.ToInt32(oReader[AndroidCustomerInWeekIdOrdinal]);
                                if (!oReader.IsDBNull(VisitorIdOrdinal))
                                {
                                    AndroidCustomerInWeek.VisitorId = Convert.ToInt32(oReader[VisitorIdOrdinal]);
                                }
                                if (!oReader.IsDBNull(DayIndexOrdinal))
                                {
                                    AndroidCustomerInWeek.DayIndex = Convert.ToInt32(oReader[DayIndexOrdinal]);
                                }
                                if (!oReader.IsDBNull(myTimeStampOrdinal))
                                {
                                    // The timestamp is kept as raw bytes; InsertWithDeleteOld
                                    // never writes it back.
                                    AndroidCustomerInWeek.MyTimeStamp = (byte[])oReader[myTimeStampOrdinal];
                                }
                                AndroidCustomerInWeekList.Add(AndroidCustomerInWeek);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // After an error the rows read so far are still returned, and the item
                        // loop below still runs for them.
                        System.Windows.Forms.MessageBox.Show(ex.Message);
                    }
                }
            }

            // Items are loaded after the first connection is disposed, with one query per day. A
            // full week therefore costs seven more round trips.
            AndroidCustomerInWeekItemsDA m_AndroidCustomerInWeekItemsDA = new AndroidCustomerInWeekItemsDA();
            for (int i = 0; i < AndroidCustomerInWeekList.Count; i++)
            {
                AndroidCustomerInWeekList[i].TheAndroidCustomerInWeekItems = m_AndroidCustomerInWeekItemsDA.FillAndroidCustomerInWeekItemsList(AndroidCustomerInWeekList[i].AndroidCustomerInWeekId);
            }
            return AndroidCustomerInWeekList;
        }

        /// <summary>
        /// Replaces the visitor's week by the given days and their customers, in one transaction: the old days and their
        /// items are deleted, then each day is inserted with its items.
        /// </summary>
        public void InsertWithDeleteOld(int VisitorId, IList<AndroidCustomerInWeekDATA> AndroidCustomerInWeekList)
        {
            AndroidCustomerInWeekItemsDA m_AndroidCustomerInWeekItemsDA = new AndroidCustomerInWeekItemsDA();
            // This read happens before the transaction opens, on a separate connection. Its ids
            // are needed because items are deleted by day id before the day rows are removed.
            IList<AndroidCustomerInWeekDATA> OldList = FindAllAndroidCustomerInWeekForVisitor(VisitorId);

            using (SqlConnection mySqlConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand mySqlCommand = new SqlCommand())
                {
                    mySqlCommand.Connection = mySqlConnection;
                    try
                    {
                        mySqlConnection.Open();
                        using (SqlTransaction transaction = mySqlConnection.BeginTransaction())
                        {
                            // The item DA methods receive this same command, so their statements
                            // join the transaction. They also overwrite CommandText and
                            // Parameters, which is why each step below resets both before use.
                            mySqlCommand.Transaction = transaction;
                            try
                            {
                                //Delete Old
                                for (int i = 0; i < OldList.Count; i++)
                                {
                                    m_AndroidCustomerInWeekItemsDA.Delete(OldList[i].AndroidCustomerInWeekId, mySqlCommand);
                                }
                                mySqlCommand.CommandType = CommandType.Text;
                                mySqlCommand.CommandText = "delete from AndroidCustomerInWeek  where VisitorId=@VisitorId ";
                                mySqlCommand.Parameters.Clear();
                                mySqlCommand.Parameters.AddWithValue("@VisitorId", VisitorId);
                                mySqlCommand.ExecuteNonQuery();

                                for (int i = 0; i < AndroidCustomerInWeekList.Count; i++)
                                {
                                    mySqlCommand.CommandType = CommandType.Text;
                                    // The insert and SELECT scope_identity() run as one batch, so
                                    // ExecuteScalar returns the identity created here. For
                                    // example, inserting DayIndex 0 might return 57, and 57 is
                                    // then set on the day and on each of its items.
                                    mySqlCommand.CommandText = "Insert Into AndroidCustomerInWeek  (VisitorId,DayIndex)  Values  (@VisitorId,@DayIndex) " +
                                                               " SELECT CAST(scope_identity() AS int) ";
                                    mySqlCommand.Parameters.Clear();
                                    mySqlCommand.Parameters.AddWithValue("@VisitorId", VisitorId);
                                    mySqlCommand.Parameters.AddWithValue("@DayIndex", AndroidCustomerInWeekList[i].DayIndex);
                                    int AndroidCustomerInWeekId = Convert.ToInt32(mySqlCommand.ExecuteScalar());
                                    // These ids and the VisitorId are written into the caller's
                                    // objects. A later rollback does not undo these assignments.
                                    AndroidCustomerInWeekList[i].AndroidCustomerInWeekId = AndroidCustomerInWeekId;
                                    AndroidCustomerInWeekList[i].VisitorId = VisitorId;

                                    // TheAndroidCustomerInWeekItems must not be null. A day with
                                    // an empty list is saved as a day row with no items.
                                    foreach (AndroidCustomerInWeekItemsDATA Item in AndroidCustomerInWeekList[i].TheAndroidCustomerInWeekItems)
                                    {
                                        Item.AndroidCustomerInWeekId = AndroidCustomerInWeekId;
                                        m_AndroidCustomerInWeekItemsDA.Insert(Item, mySqlCommand);
                                    }
                                }
                                // Commit happens only after every deletion and insertion succeeds.
                                // Any exception before this point undoes all of them together.
                                transaction.Commit();
                            }
                            catch (Exception ex)
                            {
                                // After the rollback the error is shown in a right-to-left message
                                // box, and the method returns without telling the caller.
                                transaction.Rollback();
                                MsgBox.ShowMessage(0, (ex.Message), "خطا  ",
                                "تائید", "", "",
                                MessageBoxButtons.OK, MessageBoxIcon.Stop,
                                MessageBoxDefaultButton.Button1,
                                (MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading));
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // This outer catch covers failures of Open or BeginTransaction, which
                        // happen before any row is changed.
                        MsgBox.ShowMessage(0, (ex.Message), "خطا  ",
                        "تائید", "", "",
                        MessageBoxButtons.OK, MessageBoxIcon.Stop,
                        MessageBoxDefaultButton.Button1,
                        (MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading));
                    }
                }
            }
        }
    }
}
