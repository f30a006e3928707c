/*
 * Reads and writes the per-invoice adjustment rows in the InvoiceAdjustment table. Insert and
 * Delete run on a SqlCommand the caller supplies, so they share that command's connection and any
 * transaction on it, and their exceptions go back to the caller. The two read methods open their
 * own connection from the string captured at construction. They show any error in a message box
 * and return whatever rows were collected before it.
 */
using System.Collections.Generic;
using System.Data.SqlClient;
using System;
using System.Data;
using Telbelor.Model.Data;
using Telbelor.WinUI.Forms;
namespace Telbelor.DA
{
   public class InvoiceAdjustmentDA
    {
        /// <summary>
        /// Copied from SplashForm.ConStr once in the constructor, so a later change to that value
        /// does not reach an instance that already exists.
        /// </summary>
        private string _ConSTR;

        //کنستراکتور
        public InvoiceAdjustmentDA()
        {
            _ConSTR = SplashForm.ConStr;
        }

        //درج تعدیلات یک فاکتور
        public void Insert(InvoiceAdjustmentDATA InvoiceAdjustment_Data, SqlCommand theCommand)
        {
            theCommand.CommandType = CommandType.StoredProcedure;
            theCommand.CommandText = "InsertToInvoiceAdjustment";
            // The caller's command may still carry parameters from an earlier use, so they are
            // cleared before this stored procedure's own are added.
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@InvoiceId", InvoiceAdjustment_Data.InvoiceId);
            theCommand.Parameters.AddWithValue("@AdjustmentId", InvoiceAdjustment_Data.AdjustmentId);
            theCommand.Parameters.AddWithValue("@Ispercent", InvoiceAdjustment_Data.Ispercent);
            theCommand.Parameters.AddWithValue("@BaseValue", InvoiceAdjustment_Data.BaseValue);
            theCommand.Parameters.AddWithValue("@Amount", InvoiceAdjustment_Data.Amount);
            theCommand.Parameters.AddWithValue("@CommentLine", InvoiceAdjustment_Data.CommentLine);
            theCommand.ExecuteNonQuery();
        }

        //حذف تعدیلات فاکتور
        public void Delete(int Invoice_Id, SqlCommand theCommand)
        {
            // Switches the shared command back to plain text, since a previous use such as Insert
            // may have left it set to StoredProcedure. The command removes every adjustment row of
            // the invoice, and removing none is not an error.
            theCommand.CommandType = CommandType.Text;
            theCommand.CommandText =
                "delete from InvoiceAdjustment where InvoiceId=@InvoiceId";
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@InvoiceId", Invoice_Id);
            theCommand.ExecuteNonQuery();
        }

        //تعدیلات یک فاکتور با ای دی
        public IList<InvoiceAdjustmentDATA> GetInvoiceAdjustmentByInvoiceId(int InvoiceId)
        {
            var InvoiceAdjustment_Data = new List<InvoiceAdjustmentDATA>();

            using (var conn = new SqlConnection(_ConSTR))
            using (var theCommand = new SqlCommand())
            {
                theCommand.Connection = conn;
                theCommand.CommandType = CommandType.Text;
                theCommand.CommandText = "SELECT     InvoiceAdjustmentId, AdjustmentId, IsPercent, BaseValue, Amount, CommentLine " +
                                         "  FROM         dbo.InvoiceAdjustment" +
                                         "  Where InvoiceId=@InvoiceId";
                theCommand.Parameters.Clear();
                theCommand.Parameters.AddWithValue("@InvoiceId", InvoiceId);


                // Any failure is caught here, including a NULL in a column read with
                // Convert.ToInt32, Convert.ToBoolean or Convert.ToDecimal, which throw on DBNull.
                // The list then holds only the rows read before the error.
                try
                {
                    conn.Open();
                    using (var theReader = theCommand.ExecuteReader())
                    {
                        while (theReader.Read())
                        {
                            var InvoiceAdjustmentData = new InvoiceAdjustmentDATA();
                            InvoiceAdjustmentData.InvoiceAdjustmentId = Convert.ToInt32(theReader["InvoiceAdjustmentId"]);
                            InvoiceAdjustmentData.AdjustmentId = Convert.ToInt32(theReader["AdjustmentId"]);
                            // InvoiceId is not selected; it is copied from the argument, which the
                            // WHERE clause guarantees matches every row.
                            InvoiceAdjustmentData.InvoiceId = InvoiceId;
                            InvoiceAdjustmentData.Ispercent = Convert.ToBoolean(theReader["IsPercent"]);
                            InvoiceAdjustmentData.BaseValue = Convert.ToDecimal(theReader["BaseValue"]);
                            InvoiceAdjustmentData.Amount = Convert.ToDecimal(theReader["Amount"]);
                            // Convert.ToString turns a NULL CommentLine into an empty string
                            // instead of failing.
                            InvoiceAdjustmentData.CommentLine = Convert.ToString(theReader["CommentLine"]);

                            InvoiceAdjustment_Data.Add(InvoiceAdjustmentData);
                        }
                    }
                }
                catch (Exception ex)
                {
                    System.Windows.Forms.MessageBox.Show(ex.Message);
                }
            }
            return InvoiceAdjustment_Data;
        }

        public IList<InvoiceAdjustmentDATA> SumAdjustForInvoiceIdList(string Criteria)
        {
            var InvoiceAdjustment_Data = new List<InvoiceAdjustmentDATA>();

            using (var conn = new SqlConnection(_ConSTR))
            using (var theCommand = new SqlCommand())
            {
                theCommand.Connection = conn;
                theCommand.CommandType = CommandType.Text;
                // Criteria is placed verbatim after WHERE and must be a complete SQL condition,
                // such as InvoiceId IN (3, 7). An empty value leaves nothing between WHERE and
                // GROUP BY, so the query fails and the error appears in the message box.
                theCommand.CommandText =
                    "SELECT     AdjustmentId, SUM(Amount) AS Amount " +
                    "  FROM         dbo.InvoiceAdjustment" +
                    "  Where " +Criteria + " GROUP BY AdjustmentId " ;
                theCommand.Parameters.Clear();


                try
                {
                    conn.Open();
                    using (var theReader = theCommand.ExecuteReader())
                    {
                        while (theReader.Read())
                        {
                            var InvoiceAdjustmentData = new InvoiceAdjustmentDATA();
                            // Each row is one AdjustmentId with the SUM of its amounts. A NULL
                            // group key or sum leaves that property as the new object set it.
                            var OrdinalAdjustId = theReader.GetOrdinal("AdjustmentId");
                            var OrdinalAmount = theReader.GetOrdinal("Amount");
                            if (!theReader.IsDBNull(OrdinalAdjustId))
                            {
                                InvoiceAdjustmentData.AdjustmentId = Convert.ToInt32(theReader[OrdinalAdjustId]);
                            }
                            if (!theReader.IsDBNull(OrdinalAmount))
                            {
                                InvoiceAdjustmentData.Amount = Convert.ToDecimal(theReader[OrdinalAmount]);
                            }
                            // The summed rows are presented as fixed amounts: BaseValue mirrors
                            // Amount and Ispercent is false. For example, rows of 100 and 50 under
                            // AdjustmentId 2 give one item with Amount and BaseValue both 150.
                            InvoiceAdjustmentData.BaseValue = InvoiceAdjustmentData.Amount;
                            InvoiceAdjustmentData.Ispercent = false;
                            InvoiceAdjustmentData.CommentLine = "";                      
                            InvoiceAdjustment_Data.Add(InvoiceAdjustmentData);
                        }
                    }
                }
                catch (Exception ex)
                {
                    System.Windows.Forms.MessageBox.Show(ex.Message);
                }
            }
            return InvoiceAdjustment_Data;
        }
    }

   
}
