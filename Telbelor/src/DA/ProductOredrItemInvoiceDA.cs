/*
 * Writes and removes links between product order items and invoices on a command the caller
 * supplies. The caller therefore owns the connection, opens it, and controls any transaction, so
 * these statements commit or roll back with the caller's work.
 */
using Telbelor.Model.Data;
using Telbelor.Model.DTO;
using System.Data.SqlClient;
using System.Data;
using System.Windows.Forms;
namespace Telbelor.DA
{
    public class ProductOredrItemInvoiceDA
    {
        string _ConSTR;
        public ProductOredrItemInvoiceDA()
        {
            _ConSTR = Telbelor.WinUI.Forms.SplashForm.ConStr;

        }
        /// <summary>
        /// Calls InsertToProductOredrItemInvoice with the five fields, after clearing the
        /// parameters the command already held.
        /// </summary>
        public void Insert(ProductOredrItemInvoiceDATA ItemData, SqlCommand theCommand)
        {

            theCommand.CommandType = CommandType.StoredProcedure;
            theCommand.CommandText = "InsertToProductOredrItemInvoice";
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@ProductOrderItemId", ItemData.ProductOrderItemId);
            theCommand.Parameters.AddWithValue("@InvoiceId", ItemData.InvoiceId);
            theCommand.Parameters.AddWithValue("@ConvertToInvoiceUserId", ItemData.ConvertToInvoiceUserId);
            theCommand.Parameters.AddWithValue("@ConvertDate", ItemData.ConvertDate);
            theCommand.Parameters.AddWithValue("@ConvertTime", ItemData.ConvertTime);
            theCommand.ExecuteNonQuery();
        }

        /// <summary>
        /// Removes every link row for the invoice. Zero matching rows is not an error.
        /// </summary>
        public void Delete(int Invoice_Id, SqlCommand theCommand)
        {


            theCommand.CommandType = CommandType.Text;
            theCommand.CommandText = "delete from ProductOredrItemInvoice where InvoiceId=@InvoiceId";
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@InvoiceId", Invoice_Id);
            theCommand.ExecuteNonQuery();
        }
    }
}
