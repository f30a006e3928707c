/*
 * Reads and writes the table that links product serials to invoices and customers, and builds a
 * per-serial history report from it. The lookup and report methods each open their own connection
 * from the string captured at construction, catch any failure, show its message and return
 * whatever was gathered. Insert, Delete and UpdateForCustomerId instead reuse a command the caller
 * supplies, so the caller's connection and any transaction cover them, and their exceptions reach
 * the caller.
 */
using Telbelor.Model.Data;
using Telbelor.Model.DTO;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Telbelor.WinUI.Forms;


namespace Telbelor.DA
{
    public class Product_Serial_InvoiceDA
    {
        /// <summary>
        /// Copied from SplashForm.ConStr once, in the constructor; a later change to that value
        /// does not reach an instance already built.
        /// </summary>
        private string _ConSTR;

        public Product_Serial_InvoiceDA()
        {
            _ConSTR = SplashForm.ConStr;
        }


        /// <summary>
        /// Returns one item per linked row for the serial id, in no set order; on any failure the
        /// message is shown and the rows read so far are returned.
        /// </summary>
        public IList<Product_Serial_InvoiceDATA> FindAllProduct_Serial_InvoiceOfProduct_SerialId(int Product_Serial_Id)
        {
            IList<Product_Serial_InvoiceDATA> Product_SerialList = new List<Product_Serial_InvoiceDATA>();
            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConnection;
                    theCommand.CommandType = CommandType.Text;
                    // Only invoice and customer are selected, because the serial id is already
                    // known from the argument.
                    theCommand.CommandText = @"SELECT  InvoiceId ,CustomerId   FROM   dbo.Product_Serial_Invoice  WHERE (Product_SerialId=@Product_SerialId) ";
                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@Product_SerialId", Product_Serial_Id);
                    try
                    {
                        theConnection.Open();
                        using (SqlDataReader dr = theCommand.ExecuteReader())
                        {

                            // Ordinals are looked up once, before the loop; a missing column
                            // throws here and lands in the catch, giving an empty list.
                            int _InvoiceId = dr.GetOrdinal("InvoiceId");
                            int _CustomerId = dr.GetOrdinal("CustomerId");

                            while (dr.Read())
                            {
                                Product_Serial_InvoiceDATA my_Serial = new Product_Serial_InvoiceDATA();
                                // Filled from the argument, not the row, since every row matched
                                // on this id.
                                my_Serial.Product_SerialId = Product_Serial_Id;
                                // A NULL column leaves the property at its default; the cast below
                                // needs the column to be an int, and any other type throws into
                                // the catch.
                                if (!dr.IsDBNull(_InvoiceId))
                                {
                                    my_Serial.InvoiceId = (int)dr[_InvoiceId];
                                }
                                if (!dr.IsDBNull(_CustomerId))
                                {
                                    my_Serial.CustomerId = (int)dr[_CustomerId];
                                }


                                Product_SerialList.Add(my_Serial);
                            }

                        }
                    }
                    catch (Exception ex)
                    {
                        // Swallowing the error means callers cannot tell a failure from a serial
                        // with no invoices.
                        MessageBox.Show(ex.Message);
                    }
                }
            }
            return Product_SerialList;
        }


        /// <summary>
        /// The caller must have set the connection (and transaction, if any) on theCommand and
        /// opened it; CommandText and parameters are replaced, so the same command can be passed to
        /// several of these calls in turn.
        /// </summary>
        public void Insert(Product_Serial_InvoiceDATA My_Serial, SqlCommand theCommand)
        {
            theCommand.CommandType = CommandType.Text;
            theCommand.CommandText = "Insert Into Product_Serial_Invoice  (Product_SerialId,InvoiceId,CustomerId)  values  (@Product_SerialId,@InvoiceId,@CustomerId) ";
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@Product_SerialId", My_Serial.Product_SerialId);
            theCommand.Parameters.AddWithValue("@InvoiceId", My_Serial.InvoiceId);
            // CustomerId is sent as the int in the object, so an unset customer is stored as that
            // default value, not NULL.
            theCommand.Parameters.AddWithValue("@CustomerId", My_Serial.CustomerId);
            theCommand.ExecuteNonQuery();
        }

        public void Delete(Product_Serial_InvoiceDATA My_Serial, SqlCommand theCommand)
        {
            theCommand.CommandType = CommandType.Text;
            // Rows are matched on serial and invoice only; CustomerId in the object plays no part.
            theCommand.CommandText = "Delete From Product_Serial_Invoice  where Product_SerialId=@Product_SerialId AND InvoiceId=@InvoiceId";
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@Product_SerialId", My_Serial.Product_SerialId);
            theCommand.Parameters.AddWithValue("@InvoiceId", My_Serial.InvoiceId);
            theCommand.ExecuteNonQuery();
        }



        /// <summary>
        /// Criteria is pasted in unchanged between the join and the ORDER BY, so it must be a
        /// complete WHERE clause or nothing; with nothing, every linked serial is returned, grouped
        /// by invoice then product.
        /// </summary>
        public DataSet FindAllSeialOfInvoice(string Criteria)
        {
            DataSet ds = new DataSet();

            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConnection;
                    theCommand.CommandType = CommandType.Text;
                    theCommand.CommandText = @"SELECT     dbo.Product_Serial_Invoice.InvoiceId,  dbo.Product_Serial.ProductId, dbo.Product_Serial.ProductSerial, dbo.Product_Serial.Description  FROM         dbo.Product_Serial INNER JOIN      dbo.Product_Serial_Invoice ON dbo.Product_Serial.Product_SerialId = dbo.Product_Serial_Invoice.Product_SerialId " + Criteria + " ORDER BY dbo.Product_Serial_Invoice.InvoiceId,dbo.Product_Serial.ProductId ";
                    theCommand.Parameters.Clear();

                    try
                    {
                        // The connection is opened before Fill; Fill leaves an already-open
                        // connection open, and the using block closes it afterward.
                        theConnection.Open();
                        using (SqlDataAdapter adapter = new SqlDataAdapter(theCommand))
                        {
                            adapter.SelectCommand = theCommand;
                            // A timeout of 0 lets the query run with no time limit.
                            adapter.SelectCommand.CommandTimeout = 0;
                            // Results land in a table named Product_Serial inside the returned
                            // DataSet; on failure the DataSet is returned with no such table.
                            adapter.Fill(ds, "Product_Serial");

                        }
                    }
                    catch (Exception ex)
                    {
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }
                }
            }

            return ds;
        }


        /// <summary>
        /// Sets the customer on every serial linked to the invoice, not just one, using the
        /// caller's open command as in Insert.
        /// </summary>
        public void UpdateForCustomerId(int InvoiceId, int CustomerId, SqlCommand theCommand)
        {
            theCommand.CommandType = CommandType.Text;
            theCommand.CommandText = "update Product_Serial_Invoice  set CustomerId=@CustomerId   where InvoiceId=@InvoiceId";
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@InvoiceId", InvoiceId);
            theCommand.Parameters.AddWithValue("@CustomerId", CustomerId);
            theCommand.ExecuteNonQuery();
        }

        /// <summary>
        /// Returns the history of one serial number across all its invoices, oldest invoice id
        /// first, as shown on the report.
        /// </summary>
        public IList<ProductSerialKardexDTO> FindSerialKardex(string Product_Serial)
        {
            IList<ProductSerialKardexDTO> ProductSerialKardexDTOList = new List<ProductSerialKardexDTO>();

            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConnection;
                    theCommand.CommandType = CommandType.Text;
                    // The CASE turns each invoice type code into a label followed by the invoice
                    // number; a code not listed gives NULL. Rows whose item price is 0 or less are
                    // left out, and the customer is joined as outer so a link without a customer
                    // still appears.
                    theCommand.CommandText = @"SELECT     TOP (100) PERCENT dbo.Product_Serial.ProductSerial, dbo.Product_Serial.Description, dbo.Product.ProductCode, dbo.Product.ProductName,
                       dbo.InvoiceItem.Price, CASE WHEN dbo.Invoice.InvoiceType = 'F' THEN 'فروش با شماره ' + CAST(dbo.Invoice.InvoiceNumber AS varchar(20)) 
                    WHEN dbo.Invoice.InvoiceType = 'Y' THEN 'برگشت از فروش با شماره ' + CAST(dbo.Invoice.InvoiceNumber AS varchar(20)) 
                    WHEN dbo.Invoice.InvoiceType = 'K' THEN 'خرید با شماره ' + CAST(dbo.Invoice.InvoiceNumber AS varchar(20)) 
                    WHEN dbo.Invoice.InvoiceType = 'X' THEN 'برگشت از خرید با شماره ' + CAST(dbo.Invoice.InvoiceNumber AS varchar(20)) 
                    WHEN dbo.Invoice.InvoiceType = 'Z' THEN 'ضایعات با شماره ' + CAST(dbo.Invoice.InvoiceNumber AS varchar(20)) 
                    WHEN dbo.Invoice.InvoiceType = 'Q' THEN 'مصرفی با شماره ' + CAST(dbo.Invoice.InvoiceNumber AS varchar(20)) 
                    WHEN dbo.Invoice.InvoiceType = 'H' THEN 'حواله خروج از انبار با شماره ' + CAST(dbo.Invoice.InvoiceNumber AS varchar(20)) 
                    WHEN dbo.Invoice.InvoiceType = 'G' THEN 'حواله ورود به انبار با شماره ' + CAST(dbo.Invoice.InvoiceNumber AS varchar(20)) END AS InvoiceType, 
                    dbo.Anbar.AnbarName, ISNULL(dbo.Customer.FullName, '') AS CustomerName, dbo.Invoice.InvoiceDate, dbo.Invoice.TimeUser, 
                    dbo.Users.UserName  
FROM           dbo.Product_Serial INNER JOIN
                         dbo.Product_Serial_Invoice ON dbo.Product_Serial.Product_SerialId = dbo.Product_Serial_Invoice.Product_SerialId INNER JOIN
                         dbo.InvoiceItem ON dbo.Product_Serial_Invoice.InvoiceId = dbo.InvoiceItem.InvoiceId AND dbo.InvoiceItem.ProductId = dbo.Product_Serial.ProductId INNER JOIN
                         dbo.Invoice ON dbo.InvoiceItem.InvoiceId = dbo.Invoice.InvoiceId INNER JOIN
                         dbo.Product ON dbo.Product_Serial.ProductId = dbo.Product.ProductId INNER JOIN
                         dbo.Anbar ON dbo.InvoiceItem.AnbarId = dbo.Anbar.AnbarId INNER JOIN
                         dbo.Users ON dbo.Invoice.UserId = dbo.Users.UserId LEFT OUTER JOIN
                         dbo.Customer ON dbo.Product_Serial_Invoice.CustomerId = dbo.Customer.CustomerId 
WHERE     (dbo.Product_Serial.ProductSerial = @ProductSerial) AND (dbo.InvoiceItem.Price > 0) " +
                    " ORDER BY dbo.Product_Serial_Invoice.InvoiceId ";

                    theCommand.Parameters.Clear();
                    // A null serial is sent as DBNull; comparing to NULL matches no rows, so the
                    // result is an empty list.
                    theCommand.Parameters.AddWithValue("@ProductSerial", (object)Product_Serial ?? DBNull.Value);

                    try
                    {
                        theConnection.Open();
                        using (SqlDataReader dr = theCommand.ExecuteReader())
                        {

                            // All ordinals are resolved before reading, so a renamed column in the
                            // query fails at once and is caught.
                            int _Description = dr.GetOrdinal("Description");
                            int _ProductCode = dr.GetOrdinal("ProductCode");
                            int _ProductName = dr.GetOrdinal("ProductName");
                            int _Price = dr.GetOrdinal("Price");
                            int _InvoiceType = dr.GetOrdinal("InvoiceType");
                            int _AnbarName = dr.GetOrdinal("AnbarName");
                            int _CustomerName = dr.GetOrdinal("CustomerName");
                            int _InvoiceDate = dr.GetOrdinal("InvoiceDate");
                            int _TimeUser = dr.GetOrdinal("TimeUser");
                            int _UserName = dr.GetOrdinal("UserName");

                            while (dr.Read())
                            {
                                ProductSerialKardexDTO productSerialKardexDTO = new ProductSerialKardexDTO();
                                // Taken from the argument; the selected ProductSerial column is
                                // never read back.
                                productSerialKardexDTO.ProductSerial = Product_Serial;
                                if (!dr.IsDBNull(_Description))
                                {
                                    productSerialKardexDTO.Description = dr[_Description].ToString();
                                }
                                if (!dr.IsDBNull(_ProductCode))
                                {
                                    productSerialKardexDTO.ProductCode = dr[_ProductCode].ToString();
                                }
                                if (!dr.IsDBNull(_ProductName))
                                {
                                    productSerialKardexDTO.ProductName = dr[_ProductName].ToString();
                                }
                                if (!dr.IsDBNull(_Price))
                                {
                                    // Convert.ToDecimal accepts whatever numeric type the Price
                                    // column has, unlike a direct cast.
                                    productSerialKardexDTO.Price = Convert.ToDecimal(dr[_Price]);
                                }
                                // A NULL here means an invoice type code the CASE does not list,
                                // and the property keeps its default.
                                if (!dr.IsDBNull(_InvoiceType))
                                {
                                    productSerialKardexDTO.InvoiceType = dr[_InvoiceType].ToString();
                                }

                                if (!dr.IsDBNull(_AnbarName))
                                {
                                    productSerialKardexDTO.AnbarName = dr[_AnbarName].ToString();
                                }
                                // ISNULL in the query already turns a missing customer into an
                                // empty string, so this check does not normally skip.
                                if (!dr.IsDBNull(_CustomerName))
                                {
                                    productSerialKardexDTO.CustomerName = dr[_CustomerName].ToString();
                                }
                                if (!dr.IsDBNull(_InvoiceDate))
                                {
                                    // A NULL date leaves the property at its default value.
                                    productSerialKardexDTO.InvoiceDate = Convert.ToDateTime(dr[_InvoiceDate]);
                                }
                                if (!dr.IsDBNull(_TimeUser))
                                {
                                    productSerialKardexDTO.TimeUser = dr[_TimeUser].ToString();
                                }
                                if (!dr.IsDBNull(_UserName))
                                {
                                    productSerialKardexDTO.UserName = dr[_UserName].ToString();
                                }
                                ProductSerialKardexDTOList.Add(productSerialKardexDTO);
                            }

                        }
                    }
                    catch (Exception ex)
                    {
                        // As in the other lookup, the error is only shown and a partial or empty
                        // list is still returned.
                        MessageBox.Show(ex.Message);
                    }
                }
            }
            return ProductSerialKardexDTOList;

        }
    }
}
