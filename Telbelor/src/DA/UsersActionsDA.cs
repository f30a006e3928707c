/*
 * Reads and writes rows of three tables through ADO.NET. The two Insert methods run a
 * parameterized INSERT on a command the caller supplies, so the caller owns its connection, any
 * transaction and any exception, and can reuse one command for many inserts. The two read methods
 * open their own connection from a connection string copied at construction and map each row into
 * a new object. If a read fails, they show the error in a message box and return the rows read
 * before the failure, which may be an empty list.
 */
using System;
using System.Collections.Generic;
using Telbelor.Model.DTO;
using System.Windows.Forms;
using Telbelor.Model.Data;
using System.Data.SqlClient;
using Telbelor.WinUI;
using Telbelor.WinUI.Forms;

namespace Telbelor.DA
{
    public class UsersActionsDA
    {
        public UsersActionsDA()
        {
            // The string is copied once here, so a later change to SplashForm.ConStr does not
            // reach instances that already exist.
            _ConSTR = SplashForm.ConStr;
        }

        private string _ConSTR;

        /// <summary>
        /// theCommand must already have an open connection, and a transaction if the caller uses
        /// one. Errors from ExecuteNonQuery are not caught here and reach the caller.
        /// </summary>
        public void Insert(UsersActionsDATA UsersActionsData, SqlCommand theCommand)
        {
            theCommand.CommandType = System.Data.CommandType.Text;
            theCommand.CommandText = " Insert Into UsersActions " +
            " (UserId,Description,ProcDate,ProcTime) " +
            " values " +
            " (@UserId,@Description,@ProcDate,@ProcTime)";
            // Clearing first lets one command carry several inserts in a row; without it, the
            // previous call's parameters would stay next to the new ones.
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@UserId", UsersActionsData.UserId);
            theCommand.Parameters.AddWithValue("@Description", UsersActionsData.Description);
            theCommand.Parameters.AddWithValue("@ProcDate", UsersActionsData.ProcDate);
            theCommand.Parameters.AddWithValue("@ProcTime", UsersActionsData.ProcTime);

            theCommand.ExecuteNonQuery();
        }

        /// <summary>
        /// Returns each action together with the name of its user. Actions whose UserId has no row
        /// in Users are dropped by the inner join.
        /// </summary>
        public IList<UsersActionsDTO> FindDTO(string Criteria)
        {
            IList<UsersActionsDTO> UsersActionsDTOCol = new List<UsersActionsDTO>();
            using (SqlConnection myConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = myConnection;
                    theCommand.CommandType = System.Data.CommandType.Text;
                    theCommand.CommandText = "SELECT     " +
                    "dbo.UsersActions.UserActionId, " +
                    "dbo.Users.UserName, " +
                    " dbo.UsersActions.Description, " +
                    "dbo.UsersActions.ProcDate, " +
                    "dbo.UsersActions.ProcTime" +
                    "  FROM         dbo.UsersActions INNER JOIN" +
                    "        dbo.Users ON dbo.UsersActions.UserId = dbo.Users.UserId ";
                    // Criteria is appended verbatim after the join, so it must be complete SQL
                    // text, such as a WHERE or ORDER BY clause. The base text ends with a space,
                    // so Criteria need not start with one, and an empty string returns every
                    // joined row.
                    theCommand.CommandText += Criteria;
                    // No parameters are added after this, so any value filter in Criteria has to
                    // be written into the text itself.
                    theCommand.Parameters.Clear();
                    try
                    {
                        myConnection.Open();
                        using (SqlDataReader dr = theCommand.ExecuteReader())
                        {
                            while (dr.Read())
                            {
                                UsersActionsDTO UsersActionsData = new UsersActionsDTO();
                                // A NULL in UserActionId or ProcDate makes Convert throw. The
                                // catch below then ends the loop and keeps the rows already added.
                                // ProcTime is kept as text, not parsed.
                                UsersActionsData.UserActionId = Convert.ToInt64(dr["UserActionId"]);
                                UsersActionsData.UserName = dr["UserName"].ToString();
                                UsersActionsData.Description = dr["Description"].ToString();
                                UsersActionsData.ProcDate = Convert.ToDateTime(dr["ProcDate"]);
                                UsersActionsData.ProcTime = dr["ProcTime"].ToString();
                                UsersActionsDTOCol.Add(UsersActionsData);

                            }
                        }

                    }
                    catch (Exception ex)
                    {
                        // The message box blocks until the user closes it, and then the partly
                        // filled list is returned.
                        MessageBox.Show(ex.Message);
                    }
                }

            }
            return UsersActionsDTOCol;
        }

    }

    public class TableActionItems_SpeedInvoiceDA
    {

        public TableActionItems_SpeedInvoiceDA()
        {
        }
        /// <summary>
        /// Expects theCommand to carry the caller's open connection. TotalPrice is stored as
        /// supplied and is not computed here from Few and Price. Errors propagate to the caller.
        /// </summary>
        public void Insert(TableActionItems_SpeedInvoiceDATA TableActionItems_DATA, SqlCommand theCommand)
        {
            theCommand.CommandText =
                "Insert InTo TableActionItems_SpeedInvoice  " +
                " ( TableActionId,AnbarName,ProductName,ProductCode,UOMName,Few,Price,TotalPrice, Description)" +
                " Values " +
                " ( @TableActionId,@AnbarName,@ProductName,@ProductCode,@UOMName,@Few,@Price,@TotalPrice, @Description) " +
                " ";
            theCommand.CommandType = System.Data.CommandType.Text;
            // Cleared before adding, for the same reason as in UsersActionsDA.Insert: a reused
            // command keeps its earlier parameters.
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@TableActionId", TableActionItems_DATA.TableActionId);
            theCommand.Parameters.AddWithValue("@AnbarName", TableActionItems_DATA.AnbarName);
            theCommand.Parameters.AddWithValue("@ProductName", TableActionItems_DATA.ProductName);
            theCommand.Parameters.AddWithValue("@ProductCode", TableActionItems_DATA.ProductCode);
            theCommand.Parameters.AddWithValue("@UOMName", TableActionItems_DATA.UOMName);
            theCommand.Parameters.AddWithValue("@Few", TableActionItems_DATA.Few);
            theCommand.Parameters.AddWithValue("@Price", TableActionItems_DATA.Price);
            theCommand.Parameters.AddWithValue("@TotalPrice", TableActionItems_DATA.TotalPrice);
            theCommand.Parameters.AddWithValue("@Description", TableActionItems_DATA.Description);
            theCommand.ExecuteNonQuery();


        }


    }

    public class SpeedInvoiceAdjustmentEditedSourceDA
    {
        private string _ConSTR;

        public SpeedInvoiceAdjustmentEditedSourceDA()
        {

            _ConSTR = SplashForm.ConStr;
        }

        /// <summary>
        /// Returns every adjustment row stored under the given id. An id with no rows gives an
        /// empty list.
        /// </summary>
        public IList<SpeedInvoiceAdjustmentEditedSourceDATA> GetSpeedInvoiceAdjustmentBySpeedInvoiceEditedSourceId(long SpeedInvoiceEditedSourceId)
        {
            IList<SpeedInvoiceAdjustmentEditedSourceDATA> SpeedInvoiceAdjustmentCol = new List<SpeedInvoiceAdjustmentEditedSourceDATA>();
            using (SqlConnection myConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = myConnection;
                    theCommand.CommandType = System.Data.CommandType.Text;
                    theCommand.CommandText =
                      "SELECT   *  " +
                    " FROM         dbo.SpeedInvoiceAdjustmentEditedSource " +
                      " Where SpeedInvoiceEditedSourceId=@SpeedInvoiceEditedSourceId";
                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@SpeedInvoiceEditedSourceId", SpeedInvoiceEditedSourceId);

                    try
                    {
                        myConnection.Open();
                        using (SqlDataReader dr = theCommand.ExecuteReader())
                        {
                            while (dr.Read())
                            {
                                SpeedInvoiceAdjustmentEditedSourceDATA SpeedInvoiceAdjustmentData = new SpeedInvoiceAdjustmentEditedSourceDATA();
                                // The id is taken from the argument instead of the reader; it
                                // equals the column value because of the WHERE filter.
                                SpeedInvoiceAdjustmentData.SpeedInvoiceEditedSourceId = SpeedInvoiceEditedSourceId;
                                // A NULL in AdjustmentId, IsPercent, BaseValue or Amount makes
                                // Convert throw, and the catch keeps only the earlier rows.
                                // CommentLine goes through Convert.ToString, which turns a
                                // database NULL into an empty string.
                                SpeedInvoiceAdjustmentData.AdjustmentId = Convert.ToInt32(dr["AdjustmentId"]);
                                SpeedInvoiceAdjustmentData.Ispercent = Convert.ToBoolean(dr["IsPercent"]);
                                SpeedInvoiceAdjustmentData.BaseValue = Convert.ToDecimal(dr["BaseValue"]);
                                SpeedInvoiceAdjustmentData.Amount = Convert.ToDecimal(dr["Amount"]);
                                SpeedInvoiceAdjustmentData.CommentLine = Convert.ToString(dr["CommentLine"]);
                                SpeedInvoiceAdjustmentCol.Add(SpeedInvoiceAdjustmentData);

                            }
                        }

                    }
                    catch (Exception ex)
                    {
                        // As in FindDTO, the error is only shown, so callers cannot tell a failed
                        // read from a short result.
                        MessageBox.Show(ex.Message);
                    }
                }

            }
            return SpeedInvoiceAdjustmentCol;
        }
    }
}
