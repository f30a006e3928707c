/*
 * Maintains the AndroidVasetehProductPermisions rows, each made of a VasetehId, a PermisionType
 * and a PermisionId. InsertWithDeleteOld replaces the whole set for one VasetehId inside a single
 * transaction, Delete removes one exact triple, and
 * FindAllAndroidVasetehProductPermisionsForVaseteh reads the set back. Each method opens its own
 * connection from the string captured in the constructor and reports errors in a message box
 * rather than throwing.
 */
using System;
using System.Collections.Generic;
using Telbelor.Model.Data;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace Telbelor.DA
{
    public class AndroidVasetehProductPermisionsDA
    {
        /// <summary>
        /// Read fresh by every method into a new connection; no connection is kept open between
        /// calls.
        /// </summary>
        string _ConSTR = "";
        public AndroidVasetehProductPermisionsDA()
        {
            // Copied once at construction, so a later change to SplashForm.ConStr is not seen by
            // an instance that already exists.
            _ConSTR = WinUI.Forms.SplashForm.ConStr;
        }

        /// <summary>
        /// Replaces the permission rows of _VastehId by deleting the old rows and inserting the
        /// list in one transaction, so either every change is kept or none is. The delete filters
        /// on _VastehId, but each insert uses the VasetehId carried by its own list item. An item
        /// with a different VasetehId is therefore written under that id, and its old rows are not
        /// cleared. An empty list simply removes every row for _VastehId.
        /// </summary>
        public void InsertWithDeleteOld(
            int _VastehId,
            IList<AndroidVasetehProductPermisionsDATA> AndroidVasetehProductPermisionsList)
        {
            using (SqlConnection mySqlConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand mySqlCommand = new SqlCommand())
                {
                    mySqlCommand.Connection = mySqlConnection;
                    mySqlCommand.CommandType = System.Data.CommandType.Text;
                    mySqlCommand.CommandText =
                    "delete from AndroidVasetehProductPermisions  where VasetehId=@VasetehId  ";
                    mySqlCommand.Parameters.Clear();
                    mySqlCommand.Parameters.AddWithValue("@VasetehId", _VastehId);
                  

                    try
                    {
                        mySqlConnection.Open();
                        // The delete command and every insert command must all be given this
                        // transaction. SqlClient refuses to run a command on a connection with a
                        // pending local transaction unless the command's Transaction property is
                        // set.
                        using (SqlTransaction transaction = mySqlConnection.BeginTransaction())
                        {
                            mySqlCommand.Transaction = transaction;
                            try
                            {
                                //Delete Old
                                mySqlCommand.ExecuteNonQuery();

                                // Creates a new command for each item and runs them in list order.
                                // If any insert fails, for example because a table constraint
                                // rejects a duplicate triple, the whole replacement is rolled
                                // back, including the delete.
                                for (int i = 0; i < AndroidVasetehProductPermisionsList.Count; i++)
                                {
                                    using (SqlCommand mySqlCommand_2 = new SqlCommand())
                                    {
                                        mySqlCommand_2.Connection = mySqlConnection;
                                        mySqlCommand_2.Transaction = transaction;
                                        mySqlCommand_2.CommandType = System.Data.CommandType.Text;
                                        mySqlCommand_2.CommandText =
                                            "Insert Into AndroidVasetehProductPermisions" +
                                            " (VasetehId,PermisionType,PermisionId) " +
                                            " Values" +
                                            " (@VasetehId,@PermisionType,@PermisionId)";
                                        mySqlCommand_2.Parameters.Clear();
                                        mySqlCommand_2.Parameters.AddWithValue("@VasetehId", AndroidVasetehProductPermisionsList[i].VasetehId);
                                        mySqlCommand_2.Parameters.AddWithValue("@PermisionType", AndroidVasetehProductPermisionsList[i].PermisionType);
                                        mySqlCommand_2.Parameters.AddWithValue("@PermisionId", AndroidVasetehProductPermisionsList[i].PermisionId);
                                        mySqlCommand_2.ExecuteNonQuery();
                                    }
                                }
                                // Commits only after the delete and every insert have succeeded.
                                transaction.Commit();
                            }
                            catch (Exception ex)
                            {
                                // Rolling back restores the rows deleted above. This inner handler
                                // shows the message itself, so the outer catch mostly sees
                                // failures to open the connection or to begin the transaction.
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
                        // Catches failures from opening the connection or beginning the
                        // transaction, and exceptions thrown by the rollback itself.
                        System.Windows.Forms.MessageBox.Show(ex.Message);
                    }
                }
            }
        }

        /// <summary>
        /// Removes only the row that matches all three values; if no row matches, nothing is
        /// deleted and no error is raised. It runs without a transaction.
        /// </summary>
        public void Delete(AndroidVasetehProductPermisionsDATA AndroidVasetehProductPermisions_DATA)
        {
            using (SqlConnection mySqlConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand mySqlCommand = new SqlCommand())
                {
                    mySqlCommand.Connection = mySqlConnection;
                    mySqlCommand.CommandType = System.Data.CommandType.Text;
                    mySqlCommand.CommandText =
                    "delete from AndroidVasetehProductPermisions  where VasetehId=@VasetehId " +
                    " AND PermisionType=@PermisionType " +
                    " AND PermisionId=@PermisionId ";
                    mySqlCommand.Parameters.Clear();
                    mySqlCommand.Parameters.AddWithValue("@VasetehId", AndroidVasetehProductPermisions_DATA.VasetehId);
                    mySqlCommand.Parameters.AddWithValue("@PermisionType", AndroidVasetehProductPermisions_DATA.PermisionType);
                    mySqlCommand.Parameters.AddWithValue("@PermisionId", AndroidVasetehProductPermisions_DATA.PermisionId);
                    try
                    {
                        mySqlConnection.Open();
                        mySqlCommand.ExecuteNonQuery();
                    }
                    catch (Exception ex)
                    {
                        MsgBox.ShowMessage(0, (ex.Message), "خطا  ",
                        "تائید", "", "",
                        MessageBoxButtons.OK, MessageBoxIcon.Stop,
                        MessageBoxDefaultButton.Button1,
                        (MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading));
                    }
                }
            }
        }

        /// <summary>
        /// Returns every permission row of one VasetehId. The query has no ORDER BY, so the order
        /// is not defined. The list is empty when there are no rows, or holds the rows read before
        /// an error.
        /// </summary>
        public IList<AndroidVasetehProductPermisionsDATA> FindAllAndroidVasetehProductPermisionsForVaseteh(int _VasetehId)
        {
            IList<AndroidVasetehProductPermisionsDATA> cList = new List<AndroidVasetehProductPermisionsDATA>();
            using (SqlConnection mySqlConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand mySqlCommand = new SqlCommand())
                {
                    mySqlCommand.Connection = mySqlConnection;
                    mySqlCommand.CommandType = System.Data.CommandType.Text;
                    mySqlCommand.CommandText =
                    "SELECT     VasetehId, PermisionType, PermisionId " +
                    " FROM         dbo.AndroidVasetehProductPermisions " +
                    " WHERE     (VasetehId = @VasetehId)";
                    mySqlCommand.Parameters.Clear();
                    mySqlCommand.Parameters.AddWithValue("@VasetehId", _VasetehId);
                    try
                    {
                        mySqlConnection.Open();
                        using (SqlDataReader myData = mySqlCommand.ExecuteReader())
                        {
                            while (myData.Read())
                            {

                                AndroidVasetehProductPermisionsDATA AndroidVasetehProductPermisions_DATA = new AndroidVasetehProductPermisionsDATA();

                                int cVasetehId = myData.GetOrdinal("VasetehId");
                                int cPermisionType = myData.GetOrdinal("PermisionType");
                                int cPermisionId = myData.GetOrdinal("PermisionId");

                                // A NULL column leaves the matching int property at its default
                                // rather than failing the row.
                                if (!myData.IsDBNull(cVasetehId))
                                {
                                    AndroidVasetehProductPermisions_DATA.VasetehId = Convert.ToInt32(myData[cVasetehId]);
                                }
                                if (!myData.IsDBNull(cPermisionType))
                                {
                                    AndroidVasetehProductPermisions_DATA.PermisionType = Convert.ToInt32(myData[cPermisionType]);
                                }
                                if (!myData.IsDBNull(cPermisionId))
                                {
                                    AndroidVasetehProductPermisions_DATA.PermisionId = Convert.ToInt32(myData[cPermisionId]);
                                }
                                cList.Add(AndroidVasetehProductPermisions_DATA);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        System.Windows.Forms.MessageBox.Show(ex.Message);
                    }
                }
            }
            return cList;
        }
    }
}
