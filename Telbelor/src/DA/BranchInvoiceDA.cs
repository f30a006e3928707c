/*
 * Writes and reads the BranchInvoice link rows that tie an invoice to a branch serial. Insert,
 * Update and Delete run on a SqlCommand that the caller supplies. They therefore share the
 * caller's connection and any transaction on it, and their exceptions go to the caller.
 * GetByInvoiceId instead opens its own connection from the string captured at construction and
 * shows any error itself.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using System.Windows.Forms;
using Telbelor.Model.Data;
using Telbelor.Model.DTO;

namespace Telbelor.DA
{
    public class BranchInvoiceDA
    {
        /// <summary>
        /// The connection string is copied once when the object is built, so later changes to
        /// SplashForm.ConStr do not reach this instance.
        /// </summary>
        private string _ConSTR = "";
        public BranchInvoiceDA()
        {
            _ConSTR = Telbelor.WinUI.Forms.SplashForm.ConStr;
        }
        #region BranchInvoice
        #region Insert
        /// <summary>
        /// The command must already have an open connection. There is no try/catch here, so a
        /// failing insert throws to the caller, which can then roll back its own transaction.
        /// </summary>
        public void Insert(BranchInvoiceDATA BranchInvoice
                                               , SqlCommand theCommand)
        {
            theCommand.CommandType = CommandType.Text;
            theCommand.CommandText = "Insert Into  BranchInvoice  (BranchSerial,InvoiceId) "
                                   + "Values (@BranchSerial,@InvoiceId) ";
            // The caller's command object may carry parameters from an earlier statement. Clearing
            // them first means only the two named here are sent.
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@BranchSerial",BranchInvoice.BranchSerial);
            theCommand.Parameters.AddWithValue("@InvoiceId", BranchInvoice.InvoiceId);
            theCommand.ExecuteNonQuery();
        }
        #endregion
        #region Update
        /// <summary>
        /// Rows are matched by InvoiceId, so every link row for that invoice gets the new
        /// BranchSerial. Zero matching rows is not reported.
        /// </summary>
        public void Update(BranchInvoiceDATA BranchInvoice
                                               , SqlCommand theCommand)
        {
            theCommand.CommandType = CommandType.Text;
            theCommand.CommandText = "Update  BranchInvoice  "
                                   + " SET BranchSerial=@BranchSerial  "
                                   + " Where (InvoiceId=@InvoiceId) ";
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@BranchSerial", BranchInvoice.BranchSerial);
            theCommand.Parameters.AddWithValue("@InvoiceId", BranchInvoice.InvoiceId);
            theCommand.ExecuteNonQuery();
        }
        #endregion
        #region Delete
        public void Delete(int InvoiceId
                                              , SqlCommand theCommand)
        {
            theCommand.CommandType = CommandType.Text;
            theCommand.CommandText = "Delete From BranchInvoice  "
                                   + " Where  (InvoiceId=@InvoiceId) ";

            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@InvoiceId", InvoiceId);
            theCommand.ExecuteNonQuery();
        }
        #endregion
        #region GetByInvoiceId
        /// <summary>
        /// Returns one of three results. A row found gives a filled object. No row gives an empty
        /// object whose InvoiceId keeps its default. An exception gives null, after the error is
        /// shown.
        /// </summary>
        public BranchInvoiceDATA GetByInvoiceId(int InvoiceId)
        {
            BranchInvoiceDATA TheBranchInvoiceDATA = new BranchInvoiceDATA();
            using (SqlConnection conn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = conn;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = "select BranchSerial from BranchInvoice where InvoiceId=@InvoiceId";

                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@InvoiceId", InvoiceId);

                    try
                    {
                        conn.Open();
                        using (SqlDataReader dr = cmd.ExecuteReader())
                        {
                            // Only the first row is read, so any further rows for the same
                            // InvoiceId are ignored.
                            if (!dr.Read()) return TheBranchInvoiceDATA;

                            int BranchId = dr.GetOrdinal("BranchSerial");

                            TheBranchInvoiceDATA.InvoiceId = InvoiceId;
                            if (!dr.IsDBNull(BranchId))
                            {
                                // GetString needs the column to come back as a string. A NULL
                                // leaves BranchSerial at its default.
                                TheBranchInvoiceDATA.BranchSerial = dr.GetString(BranchId);
                            }


                        }
                    }
                    catch (Exception ex)
                    {
                        TheBranchInvoiceDATA = null;
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK,
                            MessageBoxIcon.Error, MessageBoxDefaultButton.Button1,
                            MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }
                }
            }
            return TheBranchInvoiceDATA;

        }
        #endregion
        #endregion
    }
}
