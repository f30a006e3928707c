/*
 * Reads and deletes the cheque rows attached to one invoice in AndroidInvoiceCheck. Reading opens
 * its own connection from the splash form's connection string and maps each row to an
 * AndroidInvoiceCheckDATA. Deleting runs on a command the caller supplies, so it joins whatever
 * connection and transaction that command already carries.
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
    /// <summary>Cheques sent with an invoice from the tablet (table AndroidInvoiceCheck).</summary>
    public class AndroidInvoiceCheckDA
    {
        /// <summary>
        /// Copied once from SplashForm.ConStr in the constructor; only the read method uses it.
        /// </summary>
        private string _ConSTR;

        public AndroidInvoiceCheckDA()
        {
            _ConSTR = SplashForm.ConStr;
        }

        /// <summary>
        /// Returns the cheques in CheckId order; an invoice with no cheques gives an empty list,
        /// not null.
        /// </summary>
        public IList<AndroidInvoiceCheckDATA> FindAllCheckOfAndroidInvoice(int InvoiceId)
        {
            IList<AndroidInvoiceCheckDATA> List = new List<AndroidInvoiceCheckDATA>();
            using (SqlConnection Cnn = new SqlConnection(_ConSTR))
            using (SqlCommand Cmd = new SqlCommand("SELECT * FROM AndroidInvoiceCheck WHERE InvoiceId=@InvoiceId ORDER BY CheckId", Cnn))
            {
                Cmd.Parameters.AddWithValue("@InvoiceId", InvoiceId);
                try
                {
                    Cnn.Open();
                    using (SqlDataReader dr = Cmd.ExecuteReader())
                    {
                        while (dr.Read())
                        {
                            AndroidInvoiceCheckDATA D = new AndroidInvoiceCheckDATA();
                            D.CheckId = Convert.ToInt32(dr["CheckId"]);
                            D.InvoiceId = Convert.ToInt32(dr["InvoiceId"]);
                            // BackNumber, BankId, Price and CustomerSourceId keep their default
                            // values when the column is NULL. Text columns pass through
                            // Convert.ToString, which turns NULL into an empty string.
                            if (dr["BackNumber"] != DBNull.Value) D.BackNumber = Convert.ToInt32(dr["BackNumber"]);
                            D.SodoorDate = Convert.ToString(dr["SodoorDate"]);
                            D.SarresidDate = Convert.ToString(dr["SarresidDate"]);
                            if (dr["BankId"] != DBNull.Value) D.BankId = Convert.ToInt32(dr["BankId"]);
                            D.AccountNumber = Convert.ToString(dr["AccountNumber"]);
                            D.BranchName = Convert.ToString(dr["BranchName"]);
                            D.BranchNumber = Convert.ToString(dr["BranchNumber"]);
                            D.CheckNumber = Convert.ToString(dr["CheckNumber"]);
                            if (dr["Price"] != DBNull.Value) D.Price = Convert.ToDecimal(dr["Price"]);
                            D.Comment = Convert.ToString(dr["Comment"]);
                            if (dr["CustomerSourceId"] != DBNull.Value) D.CustomerSourceId = Convert.ToInt32(dr["CustomerSourceId"]);
                            List.Add(D);
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Errors are shown to the user and swallowed, so the caller gets whatever rows
                    // were read before the failure, possibly none.
                    MessageBox.Show(ex.Message);
                }
            }
            return List;
        }

        /// <summary>
        /// Removes every cheque of the invoice in one statement; the caller's command must already
        /// have an open connection, and any transaction set on it applies.
        /// </summary>
        public void Delete(int InvoiceId, SqlCommand theCommand)
        {
            theCommand.CommandType = CommandType.Text;
            theCommand.CommandText = "delete from AndroidInvoiceCheck where InvoiceId=@InvoiceId";
            // Clearing is needed because the command is shared with other statements and may still
            // carry their parameters.
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@InvoiceId", InvoiceId);
            theCommand.ExecuteNonQuery();
        }
    }
}
