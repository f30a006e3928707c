/*
 * Writes, lists and deletes the links between a DriverInvoiceY record and its invoices in
 * DriverInvoiceYItem. Insert and Delete run on a command the caller passes in, so several rows can
 * be written over one connection and under any transaction set on that command. The list method
 * opens its own connection from SplashForm.ConStr.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Windows.Forms;
using Telbelor.Model.Data;

namespace Telbelor.DA
{
    /// <summary>Invoices of a driver's return list (table DriverInvoiceYItem), as DriverInvoiceItemDA does for DriverInvoiceItem.</summary>
    public class DriverInvoiceYItemDA
    {
        private string _ConSTR;

        public DriverInvoiceYItemDA()
        {
            _ConSTR = Telbelor.WinUI.Forms.SplashForm.ConStr;
        }

        /// <summary>
        /// The caller must supply a command whose connection is already open; parameters are
        /// cleared first because the same command is reused for each item.
        /// </summary>
        public void Insert(DriverInvoiceYItemDATA ItemData, SqlCommand theCommand)
        {
            theCommand.CommandType = System.Data.CommandType.Text;
            theCommand.CommandText = @"Insert Into DriverInvoiceYItem (DriverInvoiceYId,InvoiceId) values (@DriverInvoiceYId,@InvoiceId) ";
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@DriverInvoiceYId", ItemData.DriverInvoiceYId);
            theCommand.Parameters.AddWithValue("@InvoiceId", ItemData.InvoiceId);
            theCommand.ExecuteNonQuery();
        }

        public IList<DriverInvoiceYItemDATA> FillDriverInvoiceYList(int DriverInvoiceYId)
        {
            IList<DriverInvoiceYItemDATA> tempList = new List<DriverInvoiceYItemDATA>();
            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            using (SqlCommand theCommand = new SqlCommand(@"SELECT DriverInvoiceYItemId, DriverInvoiceYId, InvoiceId FROM DriverInvoiceYItem WHERE DriverInvoiceYId = @DriverInvoiceYId", theConnection))
            {
                theCommand.Parameters.AddWithValue("@DriverInvoiceYId", DriverInvoiceYId);
                try
                {
                    theConnection.Open();
                    using (SqlDataReader theReader = theCommand.ExecuteReader())
                    {
                        // Rows come back in no set order; a NULL InvoiceId leaves the item's
                        // InvoiceId at its default value.
                        while (theReader.Read())
                        {
                            DriverInvoiceYItemDATA Item = new DriverInvoiceYItemDATA();
                            Item.DriverInvoiceYItemId = Convert.ToInt32(theReader["DriverInvoiceYItemId"]);
                            Item.DriverInvoiceYId = Convert.ToInt32(theReader["DriverInvoiceYId"]);
                            if (theReader["InvoiceId"] != DBNull.Value) Item.InvoiceId = Convert.ToInt32(theReader["InvoiceId"]);
                            tempList.Add(Item);
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Errors are shown and swallowed, so the caller receives the items read before
                    // the failure, or an empty list.
                    MessageBox.Show(ex.Message);
                }
            }
            return tempList;
        }

        /// <summary>
        /// Deletes every item of the given DriverInvoiceYId in one statement; the open connection
        /// and any transaction belong to the caller's command.
        /// </summary>
        public void Delete(int DriverInvoiceYId, SqlCommand theCommand)
        {
            theCommand.CommandType = System.Data.CommandType.Text;
            theCommand.CommandText = @"delete from DriverInvoiceYItem where DriverInvoiceYId=@DriverInvoiceYId ";
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@DriverInvoiceYId", DriverInvoiceYId);
            theCommand.ExecuteNonQuery();
        }
    }
}
