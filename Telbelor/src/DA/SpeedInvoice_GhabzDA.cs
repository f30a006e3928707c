/*
 * Reads and writes rows of the SpeedInvoice_Ghabz table with plain SQL text. Insert and
 * UpdateGhabzListForUserIdTaeedSandogh run on a SqlCommand the caller supplies, so the caller owns
 * its connection and any transaction, and both calls can share that command. FindGhabList opens
 * its own short-lived connection from the string copied at construction. Every method clears the
 * command's parameters before adding its own, so one command object can be reused across calls.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using Telbelor.Model.Data;


namespace Telbelor.DA
{

    /// کلاس واکشی اطلاعات از بانک اطلاعاتی
    /// SpeedInvoice_Ghabz

    public class SpeedInvoice_GhabzDA
    {

        // ستون اتصال دیتابیس
        private string _ConSTR;


        // کانستراکتور
        public SpeedInvoice_GhabzDA()
        {
            // The connection string is copied once here, so SplashForm.ConStr must already hold
            // its value before this class is created; later changes to it are not seen by this
            // instance.
            _ConSTR = WinUI.Forms.SplashForm.ConStr;
        }

        /// <summary>
        /// theCommand must already have an open connection, since nothing here opens or closes one;
        /// any database error goes straight back to the caller because there is no try block.
        /// </summary>
        public void Insert(Telbelor.Model.Data.SpeedInvoiceGhabzDATA ItemData, SqlCommand theCommand)
        {
            theCommand.CommandType = CommandType.Text;

            theCommand.CommandText = "Insert Into SpeedInvoice_Ghabz (SpeedInvoiceId,GhabzId,UserId,StartDate,TaeedShodeh) " +
                                     "   values   (@SpeedInvoiceId,@GhabzId,@UserId,@StartDate,@TaeedShodeh)";
            theCommand.Parameters.Clear();

            theCommand.Parameters.AddWithValue("@SpeedInvoiceId", ItemData.SpeedInvoiceId);
            theCommand.Parameters.AddWithValue("@GhabzId", ItemData.GhabzId);
            theCommand.Parameters.AddWithValue("@UserId", ItemData.UserId);
            theCommand.Parameters.AddWithValue("@StartDate", ItemData.StartDate);
            theCommand.Parameters.AddWithValue("@TaeedShodeh", ItemData.TaeedShodeh);

            theCommand.ExecuteNonQuery();
        }
        public IList<long> FindGhabList(int SpeedInvoiceId, string Criteria)
        {
            IList<long> Ret = new List<long>();

            using (SqlConnection con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand command = new SqlCommand())
                {
                    command.Connection = con;

                    command.CommandType = CommandType.Text;

                    // Criteria is appended right after the closing parenthesis, so it must be
                    // empty or start with a space and a further condition such as AND ...; the
                    // invoice id always goes through the parameter.
                    command.CommandText = " SELECT     GhabzId  FROM         dbo.SpeedInvoice_Ghabz  WHERE     (SpeedInvoiceId = @SpeedInvoiceId) ";
                    command.CommandText += Criteria;
                    command.Parameters.Clear();

                    command.Parameters.AddWithValue("@SpeedInvoiceId", SpeedInvoiceId);

                    try
                    {
                        con.Open();

                        using (SqlDataReader dr = command.ExecuteReader())
                        {
                            // A failure while reading ends the loop without a message, so the list
                            // keeps the ids read before the row that failed.
                            try
                            {
                                while (dr.Read())
                                {
                                    long GhabzId = Convert.ToInt64(dr["GhabzId"].ToString());
                                    Ret.Add(GhabzId);
                                }
                            }
                            catch (System.Exception)
                            {
                            }
                        }

                    }
                    catch (System.Exception ex)
                    {
                        System.Windows.Forms.MessageBox.Show(ex.Message);
                    }
                }
            }

            return Ret;
        }
        /// <summary>
        /// Sets TaeedShodeh to 1 on every row that matches both the user and the invoice in one
        /// statement; when no row matches, nothing changes and no error is raised.
        /// </summary>
        public void UpdateGhabzListForUserIdTaeedSandogh(int UserId, int SpeedInvoiceId, SqlCommand theCommand)
        {
            theCommand.CommandType = CommandType.Text;

            theCommand.CommandText = " update dbo.SpeedInvoice_Ghabz " +
                                     " set TaeedShodeh=1 " +
                                     " where UserId=@UserId AND SpeedInvoiceId=@SpeedInvoiceId ";
            theCommand.Parameters.Clear();

            theCommand.Parameters.AddWithValue("@UserId", UserId);
            theCommand.Parameters.AddWithValue("@SpeedInvoiceId", SpeedInvoiceId);

            theCommand.ExecuteNonQuery();
        }
    }

}
