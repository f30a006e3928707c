/*
 * Reads and writes invoice data in SQL Server through ADO.NET, each public method taking its own
 * connection from _ConSTR except Update, which runs on a command supplied by the caller. One
 * method finds every F or R invoice that holds a given AnbarId and ProductId and writes a new
 * PurchasePrice onto the matching InvoiceItem rows. The other two call stored procedures for a
 * number and map an empty scalar to 1. Failures are caught and shown in a right-to-left error box
 * rather than thrown, so callers get no exception and the number lookups fall back to 0.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
namespace Telbelor
{
    public partial class InvoiceDA
    {
        /// <summary>
        /// Sets NewPurchasePrice on every InvoiceItem row with this AnbarId and ProductId that
        /// belongs to an invoice of type F or R. It first selects those invoices, then issues one
        /// update per selected row. An InvoiceId that appears in several selected rows is updated
        /// once per row, which writes the same value again.
        /// </summary>
        public void UpdatePurchasePriceInForooshInvoiceUnlimitDateTime(int _AnbarId, int _ProductId, decimal NewPurchasePrice)
        {
            // Holds the selected invoice rows in the "Invoice" table for the update loop that
            // follows.
            var ds3 = new DataSet();
            using (SqlConnection sqlconnection1 = new SqlConnection(_ConSTR))
            {
                using (SqlCommand mysqlcommand = new SqlCommand())
                {
                    mysqlcommand.Connection = sqlconnection1;
                    mysqlcommand.CommandType = CommandType.Text;
                    mysqlcommand.CommandText = " SELECT     TOP (100) PERCENT dbo.Invoice.InvoiceId, dbo.Invoice.InvoiceType, " +
                             "  dbo.InvoiceItem.AnbarId ,dbo.InvoiceItem.ProductId, dbo.InvoiceItem.UOMId, dbo.InvoiceItem.Few, dbo.InvoiceItem.Price   " +
                           " , dbo.InvoiceItem.DiscountValue   FROM         dbo.Invoice INNER JOIN " +
                           "   dbo.InvoiceItem ON dbo.Invoice.InvoiceId = dbo.InvoiceItem.InvoiceId " +
                           " WHERE (dbo.Invoice.InvoiceType = 'F' OR dbo.Invoice.InvoiceType = 'R') AND " +
                           " (dbo.InvoiceItem.AnbarId = @AnbarId) AND (dbo.InvoiceItem.ProductId = @ProductId) " +
                           " Order By dbo.Invoice.InvoiceDate, dbo.Invoice.InvoiceId ";
                
                    mysqlcommand.Parameters.Clear();
                    mysqlcommand.Parameters.AddWithValue("@AnbarId", _AnbarId);
                    mysqlcommand.Parameters.AddWithValue("@ProductId", _ProductId);
                   
                    // Errors from opening the connection or filling the DataSet land here; errors
                    // from a single update are caught inside the loop and do not stop it.
                    try
                    {
                        
                            // The connection is opened here and stays open for the update commands
                            // below, which share it.
                            sqlconnection1.Open();
                            using (var cmd3 = new SqlDataAdapter(mysqlcommand))
                            {
                                cmd3.SelectCommand = mysqlcommand;
                                // A timeout of 0 lets the select run with no time limit.
                                cmd3.SelectCommand.CommandTimeout = 0;
                                cmd3.Fill(ds3, "Invoice");
                            }
                            // Each update matches on InvoiceId, AnbarId and ProductId. For
                            // example, selected rows for invoices 5 and 9 give two updates, each
                            // setting PurchasePrice on every item of that invoice with the same
                            // AnbarId and ProductId.
                            for (int i = 0; i < ds3.Tables["Invoice"].Rows.Count; i++)
                            {
                                using (SqlCommand mysqlcommand2 = new SqlCommand())
                                {

                                    mysqlcommand2.Connection = sqlconnection1;
                                    mysqlcommand2.CommandType = CommandType.Text;
                                    mysqlcommand2.CommandText = " Update  dbo.InvoiceItem  Set PurchasePrice=@PurchasePrice WHERE ( InvoiceId = @InvoiceId ) AND " +
                                                         " ( AnbarId = @AnbarId ) AND ( ProductId = @ProductId )";
                                    mysqlcommand2.Parameters.Clear();
                                    mysqlcommand2.Parameters.AddWithValue("@PurchasePrice", NewPurchasePrice);
                                    mysqlcommand2.Parameters.AddWithValue("@InvoiceId", Convert.ToInt32(ds3.Tables["Invoice"].Rows[i]["InvoiceId"]));
                                    mysqlcommand2.Parameters.AddWithValue("@AnbarId", _AnbarId);
                                    mysqlcommand2.Parameters.AddWithValue("@ProductId", _ProductId);
                                    // A failed update shows its message and the loop goes on to
                                    // the next row, so earlier updates remain in place.
                                    try
                                    {
                                        
                                        mysqlcommand2.ExecuteNonQuery();
                                    }
                                    catch (Exception EX)
                                    {
                                        MessageBox.Show(EX.Message);
                                    }
                                }
                            }
                        
                    }
                    catch (Exception exp)
                    {
                        MsgBox.ShowMessage(0, exp.Message,
                                                        "خطا  ",
                                                        "تائید", "", "",
                                                         MessageBoxButtons.OK,
                                                        MessageBoxIcon.Error,
                                                        MessageBoxDefaultButton.Button1,
                                                       MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }
                }
            }
        }
        /// <summary>
        /// Stores a SanadId and SanadNumber on one invoice using the caller's command. The caller
        /// must supply a command whose connection is already open, and any transaction comes with
        /// that command. Errors are not caught here and reach the caller.
        /// </summary>
        public void Update(int myInvoiceId, int MysanadId, string MySanadNumber, SqlCommand theCommand)
        {
            theCommand.CommandType = CommandType.Text;
            theCommand.CommandText = "update Invoice set SanadId=@SanadId ,SanadNumber=@SanadNumber  where InvoiceId=@InvoiceId";
            // The command may be shared with other statements, so its old parameters are cleared
            // before these are added.
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@SanadId", MysanadId);
            theCommand.Parameters.AddWithValue("@InVoiceId", myInvoiceId);
            theCommand.Parameters.AddWithValue("@SanadNumber", MySanadNumber);
            theCommand.ExecuteNonQuery();
        }
        /// <summary>
        /// Asks RETURN_MAX_InvoiceNumber for a number for one invoice type, passing the char as a
        /// one-character string.
        /// </summary>
        public int MaxInvoiceNumber(char Invoice_Type)
        {
            var lmaxnumber = 0;
            using (SqlConnection sqlconnection3 = new SqlConnection(_ConSTR))
            {
                using (SqlCommand mysqlcommand3 = new SqlCommand())
                {
                    mysqlcommand3.Connection = sqlconnection3;
                    mysqlcommand3.CommandType = CommandType.StoredProcedure;
                    mysqlcommand3.CommandText = "RETURN_MAX_InvoiceNumber";
                    mysqlcommand3.Parameters.Clear();
                    mysqlcommand3.Parameters.AddWithValue("@InvoiceType", Invoice_Type.ToString());
                    try
                    {
                        sqlconnection3.Open();
                        var result = mysqlcommand3.ExecuteScalar();
                        // A database NULL turns into an empty string, so no existing value gives
                        // 1. A returned value of 57 gives 57.
                        if (result.ToString() == "")
                        {
                            lmaxnumber = 1;
                        }
                        else
                        {
                            lmaxnumber = Convert.ToInt32(result);
                        }
                    }
                    catch (Exception exp)
                    {
                        MsgBox.ShowMessage(0, exp.Message,
                                                        "خطا  ",
                                                        "تائید", "", "",
                                                         MessageBoxButtons.OK,
                                                        MessageBoxIcon.Error,
                                                        MessageBoxDefaultButton.Button1,
                                                       MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }
                }
            }
            return lmaxnumber;
        }
        /// <summary>
        /// Works like MaxInvoiceNumber, but calls RETURN_MAX_RestInvoiceNumber and filters by
        /// InvoiceDate instead of invoice type.
        /// </summary>
        public int MaxRestInvoiceNumber(DateTime Invoice_Date)
        {
            var lmaxnumber = 0;
            using (SqlConnection sqlconnection3 = new SqlConnection(_ConSTR))
            {
                using (SqlCommand mysqlcommand3 = new SqlCommand())
                {
                    mysqlcommand3.Connection = sqlconnection3;
                    mysqlcommand3.CommandType = CommandType.StoredProcedure;
                    mysqlcommand3.CommandText = "RETURN_MAX_RestInvoiceNumber";
                    mysqlcommand3.Parameters.Clear();
                    mysqlcommand3.Parameters.AddWithValue("@InvoiceDate", Invoice_Date);
                    try
                    {
                        sqlconnection3.Open();
                        var result = mysqlcommand3.ExecuteScalar();
                        // An empty or NULL result gives 1, and any other value is converted to
                        // int.
                        if (result.ToString() == "")
                        {
                            lmaxnumber = 1;
                        }
                        else
                        {
                            lmaxnumber = Convert.ToInt32(result);
                        }
                    }
                    catch (Exception exp)
                    {
                        MsgBox.ShowMessage(0, exp.Message,
                                                        "خطا  ",
                                                        "تائید", "", "",
                                                         MessageBoxButtons.OK,
                                                        MessageBoxIcon.Error,
                                                        MessageBoxDefaultButton.Button1,
                                                       MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }
                }
            }
            return lmaxnumber;
        }
    }
}
