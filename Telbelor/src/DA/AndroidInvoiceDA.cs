/*
 * Reads, lists, deletes and prepares for printing the rows of the AndroidInvoice table through
 * ADO.NET, using the connection string captured when the instance is built. GetById loads one
 * header row by InvoiceId, then attaches the related customer, status, Sanad, user, item,
 * bank-account and check objects through other data-access classes, and returns null if anything
 * fails. FindDTO and GetAndroidInvoiceListForPrint append a caller-built SQL tail to a fixed join
 * query and return display rows or a typed DataSet for a report. Delete removes the header, items
 * and checks in one transaction. Each method opens and disposes its own connection, so calls can
 * come in any order.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Telbelor.Model.DTO;
using Telbelor.Model.Data;
using Telbelor.WinUI.Forms.DataSet;

namespace Telbelor.DA
{
    /// <summary>
    /// Its only state is the connection string, so one instance can serve any number of calls, one
    /// after another.
    /// </summary>
    public class AndroidInvoiceDA
    {
        /// <summary>
        /// Copied once in the constructor; a later change to SplashForm.ConStr is not seen by an
        /// instance that already exists.
        /// </summary>
        string _ConSTR;

        /// <summary>
        /// SplashForm.ConStr must already hold a usable value, because nothing here checks it; a
        /// bad value only shows up when a method opens its connection.
        /// </summary>
        public AndroidInvoiceDA()
        {
            _ConSTR = Telbelor.WinUI.Forms.SplashForm.ConStr;
        }

        /// <summary>
        /// Works in two phases: the first reads the header columns into a new AndroidInvoiceDATA,
        /// the second fills its linked objects through other DA classes. Either phase turns any
        /// exception into a null result, so callers must test for null and cannot tell a missing
        /// row from a database error.
        /// </summary>
        public AndroidInvoiceDATA GetById(int Invoice_Id)
        {
            AndroidInvoiceDATA  Data = new AndroidInvoiceDATA();
            
            using (SqlConnection Cnn = new SqlConnection(_ConSTR ))
            {
                using (SqlCommand Cmd = new SqlCommand())
                {
                    Cmd.Connection = Cnn;
                    Cmd.CommandType =  CommandType.Text;
                    // InvoiceId is the filter and is not in the select list, so it is copied from
                    // the argument further down.
                    Cmd.CommandText = "SELECT   VisitorId, AndroidInvoiceId, CustomerId, SanadId, StatusId, UserId, InvoiceType, " +
                      "InvoiceNumber, InvoiceDate, FNaghd, FCart, FCheck, FNesieh, SubTotalPrice, TotalDiscount, TotalCharge, TotalPrice, TotalProduct, Description, TasviehDate, EndComment, TimeUser,  HasTasviehDate, " +
                      "CaschId, BankAccountIdForCart, SumMaliat, SumAvarez, TotalRow, myTimeStamp  FROM  dbo.AndroidInvoice  where InvoiceId=@InvoiceId ";

                    Cmd.Parameters.Clear();
                    Cmd.Parameters.AddWithValue("@InvoiceId", Invoice_Id);
                    try
                    {
                        Cnn.Open();
                        using (SqlDataReader Dr = Cmd.ExecuteReader())
                        {
                            // The return value of Read is not checked. When no row matches, the
                            // first IsDBNull call throws; the catch sets Data to null, and the
                            // null then throws in the second phase and lands in its own catch, so
                            // the caller just gets null. Only the first matching row is read.
                            Dr.Read();
                            // Ordinals are looked up by name, so the SELECT column order can
                            // change freely. A renamed or missing column makes GetOrdinal throw,
                            // and the method returns null.
                            int nVisitorId = Dr.GetOrdinal("VisitorId");
                            int nAndroidInvoiceId = Dr.GetOrdinal("AndroidInvoiceId");
                            int nCustomerId = Dr.GetOrdinal("CustomerId");
                            int nSanadId = Dr.GetOrdinal("SanadId");
                            int nStatusId = Dr.GetOrdinal("StatusId");
                            int nUserId = Dr.GetOrdinal("UserId");
                            int nInvoiceType = Dr.GetOrdinal("InvoiceType");
                            int nInvoiceNumber = Dr.GetOrdinal("InvoiceNumber");
                            int nInvoiceDate = Dr.GetOrdinal("InvoiceDate");
                            int nFNaghd = Dr.GetOrdinal("FNaghd");
                            int nFCart = Dr.GetOrdinal("FCart");
                            int nFCheck = Dr.GetOrdinal("FCheck");
                            int nFNesieh = Dr.GetOrdinal("FNesieh");
                            int nSubTotalPrice = Dr.GetOrdinal("SubTotalPrice");
                            int nTotalDiscount = Dr.GetOrdinal("TotalDiscount");
                            int nTotalCharge = Dr.GetOrdinal("TotalCharge");
                            int nTotalPrice = Dr.GetOrdinal("TotalPrice");
                            int nTotalProduct = Dr.GetOrdinal("TotalProduct");
                            int nDescription = Dr.GetOrdinal("Description");
                            int nTasviehDate = Dr.GetOrdinal("TasviehDate");
                            int nEndComment = Dr.GetOrdinal("EndComment");
                            int nTimeUser = Dr.GetOrdinal("TimeUser");
                            int nHasTasviehDate = Dr.GetOrdinal("HasTasviehDate");
                            int nCaschId = Dr.GetOrdinal("CaschId");
                            int nBankAccountIdForCart = Dr.GetOrdinal("BankAccountIdForCart");
                            int nSumMaliat = Dr.GetOrdinal("SumMaliat");
                            int nSumAvarez = Dr.GetOrdinal("SumAvarez");
                            int nTotalRow = Dr.GetOrdinal("TotalRow");
                            int nmyTimeStamp = Dr.GetOrdinal("myTimeStamp");

                            Data.InvoiceId = Invoice_Id;
                            
                            // Each column is copied only when it is not NULL; a NULL leaves the
                            // property at whatever AndroidInvoiceDATA's constructor gave it.
                            if (!Dr.IsDBNull((nVisitorId))) Data.VisitorId = Convert.ToInt32(Dr[nVisitorId]);                    
                            if (!Dr.IsDBNull((nAndroidInvoiceId))) Data.AndroidInvoiceId = Convert.ToInt32(Dr[nAndroidInvoiceId]);                    
                            if (!Dr.IsDBNull((nCustomerId))) Data.CustomerId = Convert.ToInt32(Dr[nCustomerId]);                    
                            if (!Dr.IsDBNull((nSanadId))) Data.SanadId = Convert.ToInt32(Dr[nSanadId]);                    
                            if (!Dr.IsDBNull((nStatusId))) Data.StatusId = Convert.ToInt32(Dr[nStatusId]);                    
                            if (!Dr.IsDBNull((nUserId))) Data.UserId = Convert.ToInt32(Dr[nUserId]);                    
                            // If the column comes back as a string, Convert.ToChar needs exactly
                            // one character; any other length throws and the whole invoice becomes
                            // null.
                            if (!Dr.IsDBNull((nInvoiceType))) Data.InvoiceType = Convert.ToChar(Dr[nInvoiceType]);
                            if (!Dr.IsDBNull((nInvoiceNumber))) Data.InvoiceNumber = Convert.ToInt32(Dr[nInvoiceNumber]);                    
                            if (!Dr.IsDBNull((nInvoiceDate))) Data.InvoiceDate = Convert.ToDateTime(Dr[nInvoiceDate]);                    
                            if (!Dr.IsDBNull((nFNaghd))) Data.FNaghd = Convert.ToDecimal(Dr[nFNaghd]);                    
                            if (!Dr.IsDBNull((nFCart))) Data.FCart = Convert.ToDecimal(Dr[nFCart]);                    
                            if (!Dr.IsDBNull((nFCheck))) Data.FCheck = Convert.ToDecimal(Dr[nFCheck]);                    
                            if (!Dr.IsDBNull((nFNesieh))) Data.FNesieh = Convert.ToDecimal(Dr[nFNesieh]);                    
                            if (!Dr.IsDBNull((nSubTotalPrice))) Data.SubTotalPrice = Convert.ToDecimal(Dr[nSubTotalPrice]);                    
                            if (!Dr.IsDBNull((nTotalDiscount))) Data.TotalDiscount = Convert.ToDecimal(Dr[nTotalDiscount]);                    
                            if (!Dr.IsDBNull((nTotalCharge))) Data.TotalCharge = Convert.ToDecimal(Dr[nTotalCharge]);                    
                            if (!Dr.IsDBNull((nTotalPrice))) Data.TotalPrice = Convert.ToDecimal(Dr[nTotalPrice]);                    
                            if (!Dr.IsDBNull((nTotalProduct))) Data.TotalProduct = Convert.ToDecimal(Dr[nTotalProduct]);                    
                            if (!Dr.IsDBNull((nDescription))) Data.Description = Dr[nDescription].ToString();                    
                            if (!Dr.IsDBNull((nTasviehDate))) Data.TasviehDate = Convert.ToDateTime(Dr[nTasviehDate]);                    
                            if (!Dr.IsDBNull((nEndComment))) Data.EndComment = Dr[nEndComment].ToString();                    
                            if (!Dr.IsDBNull((nTimeUser))) Data.TimeUser = Dr[nTimeUser].ToString();                    
                            if (!Dr.IsDBNull((nHasTasviehDate))) Data.HasTasviehDate = Convert.ToBoolean(Dr[nHasTasviehDate]);
                            if (!Dr.IsDBNull((nCaschId))) Data.CaschId = Convert.ToInt32(Dr[nCaschId]);
                            if (!Dr.IsDBNull((nBankAccountIdForCart))) Data.BankAccountIdForCart = Convert.ToInt32(Dr[nBankAccountIdForCart]);                    
                            if (!Dr.IsDBNull((nSumMaliat))) Data.SumMaliat = Convert.ToDecimal(Dr[nSumMaliat]);
                            if (!Dr.IsDBNull((nSumAvarez))) Data.SumAvarez = Convert.ToDecimal(Dr[nSumAvarez]);
                            if (!Dr.IsDBNull((nTotalRow))) Data.TotalRow = Convert.ToInt32(Dr[nTotalRow]);
                            // The cast succeeds only if the column holds a byte array; any other
                            // type throws and the method returns null.
                            if (!Dr.IsDBNull((nmyTimeStamp))) Data.MyTimeStamp = (byte[])(Dr[nmyTimeStamp]);                           
                        }
                    }
                    catch (Exception)
                    {
                        Data  = null;
                    }
                }
            }
            // Only runs on a header that loaded. If Data is null, the first property access throws
            // into the catch below and null is returned.
            try
            {
                // The customer is loaded only for a positive CustomerId and a type outside Z, Q,
                // G, H, M and N. For example, type 'F' with CustomerId 12 loads customer 12, while
                // type 'Q' with the same id leaves theCustomer unset.
                if (Data.CustomerId>0 && Data.InvoiceType!='Z' && Data.InvoiceType != 'Q' && Data.InvoiceType != 'G' && Data.InvoiceType != 'H' && Data.InvoiceType != 'M' && Data.InvoiceType != 'N')
                {
                    CustomerDA Cdo = new CustomerDA();
                    Data.theCustomer = Cdo.GetById(Data.CustomerId);
                }

                // The status is looked up on every call, even when StatusId is 0, unlike the Sanad
                // and user lookups, which need a positive id.
                StatusDA a = new StatusDA();
                Data.theStatus = a.GetById(Data.StatusId);

                if(Data.SanadId>0)
                {
                    SanadDA b = new SanadDA();
                    Data.theSanad = b.GetById(Data.SanadId);
                }

                if(Data.UserId>0)
                {
                    UserDA ua = new UserDA();
                    Data.theUsers = ua.GetById(Data.UserId);
                }

                // Items are always loaded, whatever the header values.
                AndroidInvoiceItemDA ad = new AndroidInvoiceItemDA();
                Data.TheAndroidInvoiceItem = ad.FillInvoiceList(Invoice_Id);

                if (Data.BankAccountIdForCart>0)
                {
                    BankAccountsDA bac = new BankAccountsDA();
                    Data.TheBankAccountForCart = bac.GetById(Data.BankAccountIdForCart);
                }

                // Checks are gathered only when the FCheck amount is positive; a value of 0 or
                // less leaves theFCheck as the constructor made it.
                if (Data.FCheck > 0)
                {
                    AndroidInvoiceCheckDA aich = new AndroidInvoiceCheckDA();
                    // One BanksDA instance serves every check in the loop.
                    BanksDA b = new BanksDA();

                    // Each stored check row is copied into a new CheckDATA, with one bank lookup
                    // per check, so an invoice with three checks runs three bank queries.
                    IList<AndroidInvoiceCheckDATA> TheAndroidInvoiceCheckFCheck = aich.FindAllCheckOfAndroidInvoice(Invoice_Id);
                   
                    for (int i = 0; i < TheAndroidInvoiceCheckFCheck.Count; i++)
                    {
                        CheckDATA Ch = new CheckDATA();

                        Ch.BackNumber = TheAndroidInvoiceCheckFCheck[i].BackNumber;
                        // Convert.ToDateTime throws if a date cannot be converted, and that
                        // discards the whole invoice.
                        Ch.SodoorDate = Convert.ToDateTime(TheAndroidInvoiceCheckFCheck[i].SodoorDate);
                        Ch.SarresidDate = Convert.ToDateTime(TheAndroidInvoiceCheckFCheck[i].SarresidDate);
                        Ch.BankId = TheAndroidInvoiceCheckFCheck[i].BankId;
                        Ch.theBank = b.GetById(Ch.BankId);
                        Ch.AccountNumber = TheAndroidInvoiceCheckFCheck[i].AccountNumber;
                        Ch.BranchName = TheAndroidInvoiceCheckFCheck[i].BranchName;
                        Ch.BranchNumber = TheAndroidInvoiceCheckFCheck[i].BranchNumber;
                        Ch.CheckNumber = TheAndroidInvoiceCheckFCheck[i].CheckNumber;
                        Ch.Price = TheAndroidInvoiceCheckFCheck[i].Price;
                        Ch.Comment = TheAndroidInvoiceCheckFCheck[i].Comment;
                        Ch.CustomerSourceId = TheAndroidInvoiceCheckFCheck[i].CustomerSourceId;
                        
                        // Add needs theFCheck to be non-null already; if it is null, the exception
                        // here also makes the method return null.
                        Data.theFCheck.Add(Ch);
                    }
                }
            }
            catch (Exception)
            {
                // A failure in any lookup throws away the header data already read, so no partly
                // filled invoice is ever returned.
                Data = null;
            }
            return Data;
        }

        /// <summary>
        /// Criteria is appended word for word after the last JOIN, so it must be empty or begin
        /// with a clause that may follow FROM, such as WHERE or ORDER BY. The inner joins drop any
        /// invoice whose CustomerId or VisitorId has no Customer row. Both names come from the
        /// Customer table, which is joined twice under different aliases.
        /// </summary>
        public IList<AndroidInvoiceDTO> FindDTO(string Criteria)
        {
            IList<AndroidInvoiceDTO> theTheAndroidInvoice = new List<AndroidInvoiceDTO>();
            
            using (SqlConnection Cnn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand Cmd = new SqlCommand())
                {
                    Cmd.Connection = Cnn;
                    Cmd.CommandType = CommandType.Text;
                    // The SQL turns the type codes F, Y and P into display labels and any other
                    // code into an empty string. It treats a NULL NahveyehPardakht as 0; values
                    // outside 0 to 3 give NULL, so that DTO property keeps its default.
                    Cmd.CommandText = "SELECT     dbo.AndroidInvoice.InvoiceId,  Customer_1.FullName AS VisitorName, dbo.AndroidInvoice.AndroidInvoiceId,  dbo.Customer.FullName AS CustomerName, " +
                      " cast(CASE WHEN dbo.AndroidInvoice.InvoiceType = 'F' THEN 'فروش'" +
                      "           WHEN dbo.AndroidInvoice.InvoiceType = 'Y' THEN 'برگشت از فروش' " +
                      "           WHEN dbo.AndroidInvoice.InvoiceType = 'P' THEN 'پیش فاکتور'" +
                      "           ELSE '' END AS varchar(30)) AS InvoiceType," +
                      "  dbo.AndroidInvoice.InvoiceDate, dbo.AndroidInvoice.TotalPrice," +
                      "  dbo.AndroidInvoice.TotalProduct, dbo.AndroidInvoice.Description, dbo.AndroidInvoice.TimeUser, dbo.AndroidInvoice.TotalRow, " +  
                      " CASE WHEN isnull(dbo.AndroidInvoice.NahveyehPardakht, 0) = 0 THEN 'نقد' " +
                      " WHEN dbo.AndroidInvoice.NahveyehPardakht = 1 THEN 'چک' " +
                      " WHEN dbo.AndroidInvoice.NahveyehPardakht = 2 THEN 'نسیه' " +
                      " WHEN dbo.AndroidInvoice.NahveyehPardakht = 3 THEN 'واریز' END AS NahveyehPardakht " +
                      " FROM         dbo.AndroidInvoice INNER JOIN" +
                      "       dbo.Customer ON dbo.AndroidInvoice.CustomerId = dbo.Customer.CustomerId INNER JOIN " +
                      "       dbo.Customer AS Customer_1 ON dbo.AndroidInvoice.VisitorId = Customer_1.CustomerId ";
                    // Nothing is bound as a parameter; all filtering has to be in the text of
                    // Criteria.
                    Cmd.CommandText += Criteria;
                    Cmd.Parameters.Clear();
                    try
                    {
                        Cnn.Open();
                        using (SqlDataReader Dr = Cmd.ExecuteReader())
                        {
                            while (Dr.Read())
                            {
                                // Each row gets a new DTO, and the ordinals are looked up again
                                // for every row.
                                AndroidInvoiceDTO Data = new AndroidInvoiceDTO();

                                int nInvoiceId = Dr.GetOrdinal("InvoiceId");
                                int nVisitorName = Dr.GetOrdinal("VisitorName");
                                int nCustomerName = Dr.GetOrdinal("CustomerName");                              
                                int nAndroidInvoiceId = Dr.GetOrdinal("AndroidInvoiceId");
                                int nInvoiceType = Dr.GetOrdinal("InvoiceType");
                                int nInvoiceDate = Dr.GetOrdinal("InvoiceDate");
                                int nTotalPrice = Dr.GetOrdinal("TotalPrice");
                                int nTotalProduct = Dr.GetOrdinal("TotalProduct");
                                int nDescription = Dr.GetOrdinal("Description");
                                int nTimeUser = Dr.GetOrdinal("TimeUser");
                                int nTotalRow = Dr.GetOrdinal("TotalRow");
                                int nNahveyehPardakht = Dr.GetOrdinal("NahveyehPardakht");
                               
                                
                                if (!Dr.IsDBNull((nInvoiceId))) Data.InvoiceId = Convert.ToInt32(Dr[nInvoiceId]);
                                if (!Dr.IsDBNull((nVisitorName))) Data.VisitorName = Convert.ToString(Dr[nVisitorName]);
                                if (!Dr.IsDBNull((nCustomerName))) Data.CustomerName = Convert.ToString(Dr[nCustomerName]);                                
                                if (!Dr.IsDBNull((nAndroidInvoiceId))) Data.AndroidInvoiceId = Convert.ToInt32(Dr[nAndroidInvoiceId]);
                                if (!Dr.IsDBNull((nInvoiceType))) Data.InvoiceType = Convert.ToString(Dr[nInvoiceType]);
                                if (!Dr.IsDBNull((nInvoiceDate))) Data.InvoiceDate = Convert.ToDateTime(Dr[nInvoiceDate]);
                                if (!Dr.IsDBNull((nTotalPrice))) Data.TotalPrice = Convert.ToDecimal(Dr[nTotalPrice]);
                                if (!Dr.IsDBNull((nTotalProduct))) Data.TotalProduct = Convert.ToDecimal(Dr[nTotalProduct]);
                                if (!Dr.IsDBNull((nDescription))) Data.Description = Convert.ToString(Dr[nDescription]);
                                if (!Dr.IsDBNull((nTimeUser))) Data.TimeUser = Convert.ToString(Dr[nTimeUser]);
                                if (!Dr.IsDBNull((nTotalRow))) Data.TotalRow = Convert.ToInt32(Dr[nTotalRow]);
                                if (!Dr.IsDBNull(( nNahveyehPardakht))) Data.NahveyehPardakht = Convert.ToString(Dr[nNahveyehPardakht]);
                              
                                
                                theTheAndroidInvoice.Add(Data);
                            }
                        }
                    }
                    catch (Exception e)
                    {
                        // On an error the user sees the message, and the rows read before the
                        // failure are still returned. The result is never null, but it can be
                        // empty or incomplete.
                        MessageBox.Show(e.Message);
                    }
                }
            }
            return theTheAndroidInvoice;
        }
       
        /// <summary>
        /// Deletes the header row first, then hands the item and check deletions the same command,
        /// all inside one transaction. The change is committed only if all three steps finish.
        /// Errors are reported in message boxes rather than thrown, so the caller gets no sign of
        /// the outcome.
        /// </summary>
        public void Delete(int Invoice_Id)
        {
            AndroidInvoiceItemDA AiiD = new AndroidInvoiceItemDA();
            AndroidInvoiceCheckDA AicD = new AndroidInvoiceCheckDA();

            using (SqlConnection Cnn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand Cmd = new SqlCommand())
                {
                    Cmd.Connection = Cnn;
                    Cmd.CommandType = CommandType.Text;
                    Cmd.CommandText = "delete from AndroidInvoice  where InvoiceId=@InvoiceId";

                    Cmd.Parameters.Clear();
                    Cmd.Parameters.AddWithValue("@InvoiceId", Invoice_Id);
                    
                    try
                    {
                        Cnn.Open();
                        // The transaction must start after Open, since BeginTransaction needs an
                        // open connection.
                        using (SqlTransaction Tr = Cnn.BeginTransaction())
                        {
                            // A command on a connection with a pending transaction must carry that
                            // transaction, or ExecuteNonQuery throws.
                            Cmd.Transaction = Tr;
                            try
                            {
                                // The affected row count is ignored, so an InvoiceId that matches
                                // nothing still reaches Commit and the success message.
                                Cmd.ExecuteNonQuery();

                                // Cmd carries the open connection and Tr, so these calls receive
                                // the transaction context along with the invoice id.
                                AiiD.Delete(Invoice_Id,Cmd);
                                AicD.Delete(Invoice_Id,Cmd);

                                Tr.Commit();
                                MessageBox.Show("فاكتور با كليه ضمائم ، با موفقيت حذف شد ");
                            }
                            catch(Exception ce )
                            {
                                // The rollback also undoes the header delete that already ran, so
                                // the invoice is either removed with its items and checks or left
                                // as it was.
                                Tr.Rollback();
                                
                                MsgBox.ShowMessage(0, ce.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                                
                            }
                        }
                    }
                    catch (Exception e)
                    {
                        // This outer catch handles failures in Open or BeginTransaction, where
                        // there is nothing to roll back.
                        MsgBox.ShowMessage(0, e.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                        
                    }
                }
            }
        }

        /// <summary>
        /// Builds a report source with one row per invoice item, joined with the customer, the
        /// VasetehName customer, the Anbar, the product, its sub and main groups and the unit.
        /// Criteria is inserted before the fixed ORDER BY, so it may hold a WHERE clause but no
        /// ORDER BY of its own. The inner joins leave out invoices with no items, and items whose
        /// product and Anbar pair has no Product_Anbar row.
        /// </summary>
        public AndroidInvoiceMivitra_DataSet  GetAndroidInvoiceListForPrint(string Criteria)
        {
            
            AndroidInvoiceMivitra_DataSet DS1 = new AndroidInvoiceMivitra_DataSet();
            using (SqlConnection Cnn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand Cmd = new SqlCommand())
                {
                    Cmd.Connection = Cnn;
                    Cmd.CommandType = CommandType.Text;
                   Cmd.CommandText = "SELECT     dbo.AndroidInvoice.InvoiceId, dbo.Customer.FullName AS CustomerName, Customer_1.FullName AS VasetehName, dbo.AndroidInvoice.InvoiceDate, " +
                    "    dbo.AndroidInvoice.TimeUser, dbo.AndroidInvoice.TotalPrice, dbo.AndroidInvoice.TotalProduct, dbo.AndroidInvoice.Description,  " +
                    "    dbo.AndroidInvoice.TotalRow, dbo.Anbar.AnbarName, dbo.ProductMainGroup.ProductMainGroupName, dbo.ProductSubGroup.ProductSubGroupName,  " +
                    "    dbo.AndroidInvoiceItem.ProductCode, dbo.Product.ProductName, dbo.AndroidInvoiceItem.Few, dbo.UOM.UOMName, dbo.AndroidInvoiceItem.Price,  " +
                    "    dbo.AndroidInvoiceItem.TotalPrice AS ItemTotalPrice, dbo.AndroidInvoiceItem.Description AS ItemDescription,  " +
                    "    dbo.AndroidInvoice.AndroidInvoiceId " +
                    "  FROM         dbo.AndroidInvoice INNER JOIN " +
                    "    dbo.Customer ON dbo.AndroidInvoice.CustomerId = dbo.Customer.CustomerId INNER JOIN " +
                    "    dbo.Customer AS Customer_1 ON dbo.AndroidInvoice.VisitorId = Customer_1.CustomerId INNER JOIN " +
                    "    dbo.AndroidInvoiceItem ON dbo.AndroidInvoice.InvoiceId = dbo.AndroidInvoiceItem.InvoiceId INNER JOIN " +
                    "    dbo.Product_Anbar ON dbo.AndroidInvoiceItem.AnbarId = dbo.Product_Anbar.AnbarId AND  " +
                    "    dbo.AndroidInvoiceItem.ProductId = dbo.Product_Anbar.ProductId INNER JOIN " +
                    "    dbo.Anbar ON dbo.Product_Anbar.AnbarId = dbo.Anbar.AnbarId INNER JOIN " +
                    "    dbo.Product ON dbo.Product_Anbar.ProductId = dbo.Product.ProductId INNER JOIN " +
                    "    dbo.UOM ON dbo.AndroidInvoiceItem.UOMId = dbo.UOM.UOMId INNER JOIN " +
                    "    dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN " +
                    "    dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId " + Criteria+"    ORDER BY AndroidInvoiceId";

                    Cmd.Parameters.Clear();

                    try
                    {
                        // Because the connection is opened here, Fill leaves it open and does not
                        // close it; the using block disposes it.
                        Cnn.Open();
                        using (SqlDataAdapter da = new SqlDataAdapter(Cmd))
                        {
                            da.SelectCommand = Cmd;
                            // A timeout of 0 makes the command wait with no limit, so a large
                            // print query is never cut off by the default timeout.
                            da.SelectCommand.CommandTimeout = 0;
                            // Rows go into the DataSet table named AndroidInvoiceDT, which the
                            // report side reads by that name.
                            da.Fill(DS1, "AndroidInvoiceDT");
                        }
                    }
                    catch (Exception e)
                    {
                        MsgBox.ShowMessage(0, e.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                        
                    }
                }
            }
            // The DataSet is returned even after an error, holding whatever rows were filled
            // before it, or none.
            return DS1;
        }
    }    
}
