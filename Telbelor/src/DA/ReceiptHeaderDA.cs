/*
 * Loads receipts with their detail lines from two databases and marks receipts as already scanned.
 * GetByReceipt_no_Serial_no reads a ReceiptHeader row by four keys from the main database and then
 * its ReceiptDetail rows, and UpdateBeforeScaned sets the BeforeScaned flag for the same four
 * keys. GetByReceipt_no_Serial_no_MKII does the same header-then-detail read against the mkii
 * schema of a second database. Both readers run their two queries one after the other on one open
 * connection, and both return null after showing the error if either query fails.
 */
using System;
using Telbelor.Model.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Telbelor.Model.DTO;
using System.Data;
using Telbelor.Model;

namespace Telbelor.DA
{
    public class ReceiptHeaderDA
    {
        /// <summary>
        /// Main connection string, copied from SplashForm.ConStr at construction.
        /// </summary>
        private String _ConSTR ;
        /// <summary>
        /// Fixed connection string for the second database; only GetByReceipt_no_Serial_no_MKII
        /// uses it, and it is not taken from SplashForm.
        /// </summary>
        private String _RadinMKIIConSTR ;


        public ReceiptHeaderDA()
        {
            _ConSTR = WinUI.Forms.SplashForm.ConStr ;
            _RadinMKIIConSTR = "Data Source=.\\KAHKESHANRADIN;Initial Catalog=Radin_MKII;Integrated Security=True";

        }
        //--------------------------------------------------------------------------------
        public ReceiptHeaderDATA  GetByReceipt_no_Serial_no(int Serial_no, int Receipt_no, int Workstation_number, int Gorfeh_name)
        {
            // Returns the header matching all four keys, with its detail lines in Item_no order.
            // It returns null after showing the error when any step fails, including when no
            // header matches, since reading a column with no current row throws. The keys are
            // copied from the arguments; only RowID and BeforeScaned come from the row.
            ReceiptHeaderDATA rhd = new ReceiptHeaderDATA();
            using (SqlConnection myConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand myCommand = new SqlCommand())
                {
                    myCommand.Connection = myConnection;
                    myCommand.CommandType = CommandType.Text;
                    // Several headers can share the four keys, and ORDER BY RowID DESC makes the
                    // single Read below take the newest one. For example, if RowIDs 12 and 15 both
                    // match, 15 is used.
                    myCommand.CommandText = "select * from ReceiptHeader " +
                                            " where " +
                                            " Serial_no=@Serial_no AND Receipt_no=@Receipt_no AND " +
                                            " Workstation_number=@Workstation_number AND Gorfeh_name=@Gorfeh_name " +
                                            " ORDER BY RowID DESC ";
                    myCommand.Parameters.Clear();
                    myCommand.Parameters.AddWithValue("@Serial_no", Serial_no);
                    myCommand.Parameters.AddWithValue("@Receipt_no", Receipt_no);
                    myCommand.Parameters.AddWithValue("@Workstation_number", Workstation_number);
                    myCommand.Parameters.AddWithValue("@Gorfeh_name", Gorfeh_name);
                    try
                    {
                        myConnection.Open();
                        using (SqlDataReader myReader = myCommand.ExecuteReader())
                        {
                            myReader.Read();
                            int OrdinalRowID = myReader.GetOrdinal("RowID");
                            int OrdinalBeforeScaned = myReader.GetOrdinal("BeforeScaned");
                            rhd.Receipt_no = Receipt_no;
                            rhd.Serial_no = Serial_no;
                            rhd.Workstation_number = Workstation_number;
                            // Gorfeh_name arrives as an int but is stored as text on the DATA
                            // object, so 3 becomes "3".
                            rhd.Gorfeh_name = Gorfeh_name.ToString();
                            if (!myReader.IsDBNull(OrdinalRowID))
                            {
                                rhd.RowID = myReader.GetInt32(OrdinalRowID);
                            }
                            if (!myReader.IsDBNull(OrdinalBeforeScaned))
                            {
                                rhd.BeforeScaned = myReader.GetBoolean(OrdinalBeforeScaned);
                            }
                        }
                        // The header reader has already been disposed before this command runs,
                        // which matters because a SqlConnection without MARS allows only one open
                        // reader at a time.
                        using (SqlCommand myCommandd = new SqlCommand())
                        {
                            myCommandd.Connection = myConnection;
                            myCommandd.CommandType = CommandType.Text;
                            myCommandd.CommandText = "select * from ReceiptDetail " +
                                                    " where " +
                                                    " (HeaderRowID = @HeaderRowID) " +
                                                    " ORDER BY Item_no " ;
                            myCommandd.Parameters.Clear();
                            myCommandd.Parameters.AddWithValue("@HeaderRowID", rhd.RowID);
                            using (SqlDataReader myReaderr = myCommandd.ExecuteReader())
                            {
                                // Detail lines already added are cleared before the exception is
                                // rethrown, and the outer catch then returns null for the whole
                                // receipt.
                                try
                                {
                                    while (myReaderr.Read())
                                    {
                                        ReceiptDetailDATA rd = new ReceiptDetailDATA();
                                        rd.HeaderRowID = rhd.RowID;
                                        // The direct casts require Product_id, Price and
                                        // Weight_quantity to arrive as non-NULL int values; any
                                        // other type throws InvalidCastException. Convert.ToChar
                                        // on the Unit text needs exactly one character, so "K"
                                        // works but an empty or longer string throws
                                        // FormatException.
                                        rd.Product_id = (int)myReaderr["Product_id"];
                                        rd.Price = (int)myReaderr["Price"];
                                        rd.Unit = Convert.ToChar(myReaderr["Unit"].ToString());
                                        rd.Weight_quantity = (int)myReaderr["Weight_quantity"];
                                        rhd.TheReceiptDetail.Add(rd);
                                    }
                                }
                                catch (Exception) { rhd.TheReceiptDetail.Clear(); throw; }
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        rhd = null;
                        MessageBox.Show (ex.Message);
                    }
                }
            }
            return rhd;
        }
        /// <summary>
        /// Sets BeforeScaned to 1 on every ReceiptHeader row matching the four keys, not only the
        /// newest one that GetByReceipt_no_Serial_no returns. Errors are shown in a dialog and not
        /// rethrown, so the caller cannot tell whether the flag was set.
        /// </summary>
        public void UpdateBeforeScaned(RepeatedRadinInvoiceDTO myDto)
        {
            using (SqlConnection myConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand myCommand = new SqlCommand())
                {
                    myCommand.Connection = myConnection;
                    myCommand.CommandType = CommandType.Text;
                    myCommand.CommandText = "update ReceiptHeader set BeforeScaned=1 " +
                                            " where " +
                                            " Serial_no=@Serial_no AND Receipt_no=@Receipt_no AND " +
                                            " Workstation_number=@Workstation_number AND Gorfeh_name=@Gorfeh_name ";
                    myCommand.Parameters.Clear();
                    myCommand.Parameters.AddWithValue("@Serial_no", myDto.Serial_noInRadin);
                    myCommand.Parameters.AddWithValue("@Receipt_no", myDto.Receipt_noInRadin);
                    myCommand.Parameters.AddWithValue("@Workstation_number", myDto.Workstation_number);
                    myCommand.Parameters.AddWithValue("@Gorfeh_name", myDto.Gorfeh_name);
                    try
                    {
                        myConnection.Open();
                        myCommand.ExecuteNonQuery();
                    }
                    catch (Exception ex)
                    {
                        MsgBox.ShowMessage(0 ,ex.Message, "خطا  ", "تائید", "", "",
                          System.Windows.Forms.MessageBoxButtons.OK,
                          System.Windows.Forms.MessageBoxIcon.Hand,
                          System.Windows.Forms.MessageBoxDefaultButton.Button1,
                          System.Windows.Forms.MessageBoxOptions.RightAlign |
                          System.Windows.Forms.MessageBoxOptions.RtlReading);
                    }

                }
            }
        }
        //--------------------------------------------------------------------------------
        public RadinScale_MKIIInvoiceHeaderDATA GetByReceipt_no_Serial_no_MKII(int Serial_no, int Receipt_no)
        {
            // Reads the newest mkii.InvoiceHeader with the given serial and invoice numbers, then
            // its InvoiceDetail lines in DetailIndex order, using the fixed second connection
            // string. As in GetByReceipt_no_Serial_no, a missing header or any read error shows
            // the message and yields null.
            RadinScale_MKIIInvoiceHeaderDATA xHeadeInvoice = new RadinScale_MKIIInvoiceHeaderDATA();
            using (SqlConnection myConnection = new SqlConnection(_RadinMKIIConSTR))
            {
                using (SqlCommand myCommand = new SqlCommand())
                {
                    myCommand.Connection = myConnection;
                    myCommand.CommandType = CommandType.Text;
                    // Only Id is read back from the header; InvoiceNo and InvoiceSerialNo are set
                    // from the arguments, which the WHERE clause matches.
                    myCommand.CommandText = "select Id,InvoiceNo,InvoiceSerialNo from mkii.InvoiceHeader " +
                                            " where " +
                                            " InvoiceSerialNo=@InvoiceSerialNo AND InvoiceNo=@InvoiceNo " +
                                            " ORDER BY Id DESC ";
                    myCommand.Parameters.Clear();
                    myCommand.Parameters.AddWithValue("@InvoiceSerialNo", Serial_no);
                    myCommand.Parameters.AddWithValue("@InvoiceNo", Receipt_no);
                    try
                    {
                        myConnection.Open();
                        using (SqlDataReader myReader = myCommand.ExecuteReader())
                        {
                            myReader.Read();
                            int OrdinalId = myReader.GetOrdinal("Id");
                            xHeadeInvoice.InvoiceNo = Receipt_no;
                            xHeadeInvoice.InvoiceSerialNo = Serial_no;
                            if (!myReader.IsDBNull(OrdinalId))
                            {
                                xHeadeInvoice.Id = myReader.GetInt32(OrdinalId);
                            }
                        }
                        using (SqlCommand myCommandd = new SqlCommand())
                        {
                            myCommandd.Connection = myConnection;
                            myCommandd.CommandType = CommandType.Text;
                            myCommandd.CommandText = "select PluId,UnitPrice,Amount,Unit from mkii.InvoiceDetail " +
                                                    " where " +
                                                    " (InvoiceHeaderId = @InvoiceHeaderId) " +
                                                    " ORDER BY DetailIndex " ;
                            myCommandd.Parameters.Clear();
                            // The detail rows are selected by the header Id read in the previous
                            // step.
                            myCommandd.Parameters.AddWithValue("@InvoiceHeaderId", xHeadeInvoice.Id);
                            using (SqlDataReader myReaderr = myCommandd.ExecuteReader())
                            {
                                // Ordinals are resolved before the inner try, so a missing column
                                // name goes straight to the outer catch; the detail list is still
                                // empty at that point.
                                int OrdinalPluId = myReaderr.GetOrdinal("PluId");
                                int OrdinalUnitPrice = myReaderr.GetOrdinal("UnitPrice");
                                int OrdinalAmount = myReaderr.GetOrdinal("Amount");
                                int OrdinalUnit = myReaderr.GetOrdinal("Unit");
                                // Partial detail lines are cleared and the exception is rethrown,
                                // so the outer catch returns null rather than a header with only
                                // some of its lines.
                                try
                                {
                                    while (myReaderr.Read())
                                    {
                                        RadinScale_MKIIInvoiceDetailDATA xDetailInvoice = new RadinScale_MKIIInvoiceDetailDATA();
                                        xDetailInvoice.InvoiceHeaderId = xHeadeInvoice.Id ;
                                        if (!myReaderr.IsDBNull(OrdinalPluId))
                                        {
                                            // Convert.ToInt32 accepts any numeric column type, and
                                            // a non-integer value is rounded to the nearest whole
                                            // number with ties to even, so 2.5 becomes 2 and 3.5
                                            // becomes 4. Unit is converted to a number here,
                                            // whereas the ReceiptDetail reader converts its Unit
                                            // to a single character.
                                            xDetailInvoice.PluId =Convert.ToInt32(myReaderr[OrdinalPluId]) ;
                                        }
                                        if (!myReaderr.IsDBNull(OrdinalUnitPrice))
                                        {
                                            xDetailInvoice.UnitPrice = Convert.ToInt32(myReaderr[OrdinalUnitPrice]);
                                        }
                                        if (!myReaderr.IsDBNull(OrdinalAmount))
                                        {
                                            xDetailInvoice.Amount = Convert.ToInt32(myReaderr[OrdinalAmount]);
                                        }
                                        if (!myReaderr.IsDBNull(OrdinalUnit))
                                        {
                                            xDetailInvoice.Unit = Convert.ToInt32(myReaderr[OrdinalUnit]);
                                        }
                                        xHeadeInvoice.TheMKIIInvoiceDetailList.Add(xDetailInvoice);
                                    }
                                }
                                catch (Exception) { xHeadeInvoice.TheMKIIInvoiceDetailList.Clear(); throw; }
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        xHeadeInvoice = null;
                        MessageBox.Show(ex.Message);
                    }
                }
            }
            
            return xHeadeInvoice;
        }
        //--------------------------------------------------------------------------------
    }
}
