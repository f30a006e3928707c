/*
 * Reads, lists and deletes records of the AndroidGetFromCustomer table in SQL Server. Each call
 * opens its own connection from the connection string captured when the instance is built. GetById
 * loads one row by GetFromCustomerId and then attaches the linked customer, bank account, check
 * rows and multi-cart rows through the other data-access classes. FindDTO returns flattened rows
 * joined with customer and visitor names, filtered by SQL text the caller supplies. Delete removes
 * a record together with its check and multi-cart rows in one transaction. Failures come back as
 * null or a partial list, or are shown in message boxes, and are never rethrown.
 */
#region

using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Telbelor.Model.Data;
using Telbelor.Model.DTO;
using Telbelor.WinUI.Forms;

#endregion

namespace Telbelor.DA
{
    public class AndroidGetFromCustomerDA
    {
        /// <summary>
        /// Copied once from SplashForm.ConStr in the constructor, so a later change to that value
        /// does not reach an instance that already exists.
        /// </summary>
        private readonly string _ConSTR;


        public AndroidGetFromCustomerDA()
        {
            _ConSTR = SplashForm.ConStr;
        }
        /// <summary>
        /// Returns the record with its related objects attached, or null when the query or any
        /// follow-up load throws. If no row matches, the first column access has no current row and
        /// throws. The catch then sets the result to null, the second block fails on that null, and
        /// its catch keeps null as the return value.
        /// </summary>
        public AndroidGetFromCustomerDATA GetById(int GetFromCustomerId)
        {

            AndroidGetFromCustomerDATA TheAndroidGetFromCustomer = new AndroidGetFromCustomerDATA();
            using (var sqlConnection = new SqlConnection(_ConSTR))
            {
                using (var sqlCommand = new SqlCommand())
                {
                    sqlCommand.Connection = sqlConnection;
                    sqlCommand.CommandType = CommandType.Text;
                    // The select list leaves out GetFromCustomerId itself, which is why it is
                    // copied from the argument further down. Only the first matching row is ever
                    // read.
                    sqlCommand.CommandText = @"SELECT      AndroidGetFromCustomerId, 
		 VisitorId,GetFromCustomerDate, GetFromCustomerTime, CustomerId, StatusId, 
		 TotalDaryafti,  FNaghd, FCart, BankAccountIdForCart, FCheck, Discount, 
		 Comment, myTimeStamp 
FROM         dbo.AndroidGetFromCustomer 
WHERE     (GetFromCustomerId = @GetFromCustomerId) ";
                    sqlCommand.Parameters.Clear();
                    sqlCommand.Parameters.AddWithValue("@GetFromCustomerId", GetFromCustomerId);
                    try
                    {
                        sqlConnection.Open();
                        using (var reader = sqlCommand.ExecuteReader())
                        {
                            // The bool result is not checked; with no row, the reads below throw
                            // and land in the catch.
                            reader.Read();

                            // Ordinals are looked up by column name, so the order of columns in
                            // the SELECT can change without breaking these reads.
                            int iAndroidGetFromCustomerId =
                                reader.GetOrdinal("AndroidGetFromCustomerId");
                            int iVisitorId =
                                reader.GetOrdinal("VisitorId");
                            int iGetFromCustomerDate = reader.GetOrdinal("GetFromCustomerDate");
                            int iGetFromCustomerTime = reader.GetOrdinal("GetFromCustomerTime");
                            int iCustomerId = reader.GetOrdinal("CustomerId");
                            int iStatusId = reader.GetOrdinal("StatusId");
                            int iTotalDaryafti = reader.GetOrdinal("TotalDaryafti");
                            int iFNaghd = reader.GetOrdinal("FNaghd");
                            int iFCart = reader.GetOrdinal("FCart");
                            int iBankAccountIdForCart = reader.GetOrdinal("BankAccountIdForCart");
                            int iFCheck = reader.GetOrdinal("FCheck");
                            int iDiscount = reader.GetOrdinal("Discount");
                            int iComment = reader.GetOrdinal("Comment");
                            int iMyTimeStamp = reader.GetOrdinal("myTimeStamp");

                            TheAndroidGetFromCustomer.GetFromCustomerId = GetFromCustomerId;
                            // Each property is assigned only when its column is not NULL, so a
                            // NULL leaves the property at the value AndroidGetFromCustomerDATA
                            // starts with.
                            if (!reader.IsDBNull(iAndroidGetFromCustomerId))
                                TheAndroidGetFromCustomer.AndroidGetFromCustomerId = Convert.ToInt32(reader[iAndroidGetFromCustomerId]);
                            if (!reader.IsDBNull(iVisitorId))
                                TheAndroidGetFromCustomer.VisitorId = Convert.ToInt32(reader[iVisitorId]);
                            if (!reader.IsDBNull(iGetFromCustomerDate))
                                TheAndroidGetFromCustomer.GetFromCustomerDate = Convert.ToDateTime(reader[iGetFromCustomerDate]);
                            // The time is kept as the text form of the column value, not parsed.
                            if (!reader.IsDBNull(iGetFromCustomerTime))
                                TheAndroidGetFromCustomer.GetFromCustomerTime = reader[iGetFromCustomerTime].ToString();
                            if (!reader.IsDBNull(iCustomerId))
                                TheAndroidGetFromCustomer.CustomerId = Convert.ToInt32(reader[iCustomerId]);
                            if (!reader.IsDBNull(iStatusId))
                                TheAndroidGetFromCustomer.StatusId = Convert.ToInt32(reader[iStatusId]);
                            if (!reader.IsDBNull(iTotalDaryafti))
                                TheAndroidGetFromCustomer.TotalDaryafti = Convert.ToDecimal(reader[iTotalDaryafti]);
                            if (!reader.IsDBNull(iFNaghd))
                                TheAndroidGetFromCustomer.FNaghd = Convert.ToDecimal(reader[iFNaghd]);
                            if (!reader.IsDBNull(iFCart))
                                TheAndroidGetFromCustomer.FCart = Convert.ToDecimal(reader[iFCart]);
                            if (!reader.IsDBNull(iBankAccountIdForCart))
                                TheAndroidGetFromCustomer.BankAccountIdForCart = Convert.ToInt32(reader[iBankAccountIdForCart]);
                            if (!reader.IsDBNull(iFCheck))
                                TheAndroidGetFromCustomer.FCheck = Convert.ToDecimal(reader[iFCheck]);
                            if (!reader.IsDBNull(iDiscount))
                                TheAndroidGetFromCustomer.Discount = Convert.ToDecimal(reader[iDiscount]);
                            if (!reader.IsDBNull(iComment))
                                TheAndroidGetFromCustomer.Comment = reader[iComment].ToString();
                            // myTimeStamp is cast straight to a byte array, so the column must
                            // come back as binary data. Otherwise the cast throws and the whole
                            // record becomes null.
                            if (!reader.IsDBNull(iMyTimeStamp))
                                TheAndroidGetFromCustomer.MyTimeStamp = (byte[])reader[iMyTimeStamp];
                        }
                    }
                    catch (Exception)
                    {
                        // Any failure while opening, querying or converting discards the partly
                        // filled object.
                        TheAndroidGetFromCustomer = null;
                    }
                }
            }
            // Runs after the connection above has been disposed, so these follow-up loads do not
            // use it.
            try
            {
                var customer = new CustomerDA();
                var bankAccounts = new BankAccountsDA();
                // The customer is always looked up, even when the CustomerId column was NULL and
                // the property was never assigned.
                TheAndroidGetFromCustomer.TheCustomer = customer.GetById
                    (TheAndroidGetFromCustomer.CustomerId);
                // A BankAccountIdForCart of zero or less skips the single card account. An int
                // that was never assigned stays at zero, so a NULL column ends up here too.
                if (TheAndroidGetFromCustomer.BankAccountIdForCart > 0)
                    TheAndroidGetFromCustomer.TheBankAccount =
                        bankAccounts.GetById(TheAndroidGetFromCustomer.BankAccountIdForCart);
                // Check rows are fetched only when FCheck is positive, so a record with FCheck of
                // 0 gets no checks even if check rows exist for its id.
                if (TheAndroidGetFromCustomer.FCheck > 0)
                {
                    var daAndroidGetFromCustomerCheck = new AndroidGetFromCustomerCheckDA();

                    var daBanks = new BanksDA();
                    IList<AndroidGetFromCustomerCheckDATA> objAndroidGetFromCustomerCheck =
                        daAndroidGetFromCustomerCheck.FindAllAndroidGetFromCustomerCheck
                            (GetFromCustomerId);
                    // Each fetched check is copied field by field into a new object. Only the nine
                    // listed fields carry over, and any other properties keep their defaults.
                    for (int i = 0; i < objAndroidGetFromCustomerCheck.Count; i++)
                    {
                        var objData = new AndroidGetFromCustomerCheckDATA();
                        objData.SodoorDate = objAndroidGetFromCustomerCheck[i].SodoorDate;
                        objData.SarresidDate = objAndroidGetFromCustomerCheck[i].SarresidDate;
                        objData.BankId = objAndroidGetFromCustomerCheck[i].BankId;
                        objData.AccountNumber = objAndroidGetFromCustomerCheck[i].AccountNumber;
                        objData.BranchName = objAndroidGetFromCustomerCheck[i].BranchName;
                        objData.BranchNumber = objAndroidGetFromCustomerCheck[i].BranchNumber;
                        objData.CheckNumber = objAndroidGetFromCustomerCheck[i].CheckNumber;
                        objData.Price = objAndroidGetFromCustomerCheck[i].Price;
                        objData.Comment = objAndroidGetFromCustomerCheck[i].Comment;
                        TheAndroidGetFromCustomer.TheCheck.Add(objData);
                    }
                }
                // Multi-cart rows follow the same rule as checks: they are loaded only when FCart
                // is positive.
                if (TheAndroidGetFromCustomer.FCart > 0)
                {
                    var daAndroidGetFromCustomerMultiCart = new AndroidGetFromCustomerMultiCartDA();
                    IList<AndroidGetFromCustomerMultiCartDATA> objAndroidGetFromCustomerMultiCart
                        = daAndroidGetFromCustomerMultiCart.FindAllAndroidGetFromCustomerMultiCart(GetFromCustomerId);
                    for (int i = 0; i < objAndroidGetFromCustomerMultiCart.Count; i++)
                    {
                        // The copy keeps only GetFromCustomerId, BankAccountIdForCart, Price and
                        // TheBankAccounts from each fetched row.
                        var objData = new AndroidGetFromCustomerMultiCartDATA();
                        objData.GetFromCustomerId = objAndroidGetFromCustomerMultiCart[i].GetFromCustomerId;
                        objData.BankAccountIdForCart = objAndroidGetFromCustomerMultiCart[i].BankAccountIdForCart;
                        objData.Price = objAndroidGetFromCustomerMultiCart[i].Price;
                        objData.TheBankAccounts = objAndroidGetFromCustomerMultiCart[i].TheBankAccounts;
                        TheAndroidGetFromCustomer.TheMultiCart.Add(objData);
                    }
                }
            }
            catch (Exception)
            {
                // Covers both a failed helper call and a null result carried over from the first
                // block.
                TheAndroidGetFromCustomer = null;
            }
            return TheAndroidGetFromCustomer;
        }
        /// <summary>
        /// Returns one DTO per joined row, with Criteria appended verbatim after the FROM clause,
        /// for example a WHERE or ORDER BY clause. An empty string lists every record that has both
        /// a matching customer row and a matching visitor row.
        /// </summary>
        public IList<AndroidGetFromCustomerDTO> FindDTO(string Criteria)
        {
            IList<AndroidGetFromCustomerDTO> objDtolsit
                = new List<AndroidGetFromCustomerDTO>();
            using (var sqlConnection = new SqlConnection(_ConSTR))
            {
                using (var sqlCommand = new SqlCommand())
                {
                    sqlCommand.Connection = sqlConnection;
                    sqlCommand.CommandType = CommandType.Text;
                    // Customer is joined twice: once on CustomerId for FullName, and once under
                    // the alias Customer_1 on VisitorId for VisitorName. Because both are inner
                    // joins, a record whose customer or visitor row is missing does not appear.
                    sqlCommand.CommandText =
                        @"SELECT     dbo.AndroidGetFromCustomer.GetFromCustomerId, 
 Customer_1.FullName AS VisitorName,
    dbo.AndroidGetFromCustomer.AndroidGetFromCustomerId, 
dbo.Customer.FullName, dbo.AndroidGetFromCustomer.GetFromCustomerDate, 
    dbo.AndroidGetFromCustomer.GetFromCustomerTime, dbo.AndroidGetFromCustomer.TotalDaryafti, 
dbo.AndroidGetFromCustomer.FNaghd, 
    dbo.AndroidGetFromCustomer.FCart, 
 dbo.AndroidGetFromCustomer.FCheck, dbo.AndroidGetFromCustomer.Discount, 
dbo.AndroidGetFromCustomer.Comment
FROM         dbo.AndroidGetFromCustomer INNER JOIN
dbo.Customer ON dbo.AndroidGetFromCustomer.CustomerId = dbo.Customer.CustomerId 
INNER JOIN
 dbo.Customer AS Customer_1 ON dbo.AndroidGetFromCustomer.VisitorId = Customer_1.CustomerId 
";

                    // The query text already ends with whitespace, so Criteria can begin directly
                    // with a keyword. No parameters are bound, so any filter values must already
                    // be written inside this text.
                    sqlCommand.CommandText += Criteria;
                    sqlCommand.Parameters.Clear();
                    try
                    {
                        sqlConnection.Open();
                        using (var reader = sqlCommand.ExecuteReader())
                        {
                            while (reader.Read())
                            {
                                var objAndroidGetFromCustomerDTO = new AndroidGetFromCustomerDTO();
                                // Ordinals are looked up again on every row; they come out the
                                // same each time because the column list is fixed.
                                int iGetFromCustomerId = reader.GetOrdinal("GetFromCustomerId");
                                int iVisitorName =
                                    reader.GetOrdinal("VisitorName");
                                int iAndroidGetFromCustomerId =
                                    reader.GetOrdinal("AndroidGetFromCustomerId");
                                int iFullName = reader.GetOrdinal("FullName");
                                int iGetFromCustomerDate = reader.GetOrdinal("GetFromCustomerDate");
                                int iGetFromCustomerTime = reader.GetOrdinal("GetFromCustomerTime");
                                int iTotalDaryafti = reader.GetOrdinal("TotalDaryafti");
                                int iFNaghd = reader.GetOrdinal("FNaghd");
                                int iFCart = reader.GetOrdinal("FCart");
                                int iFCheck = reader.GetOrdinal("FCheck");
                                int iDiscount = reader.GetOrdinal("Discount");
                                int iComment = reader.GetOrdinal("Comment");
                                if (!reader.IsDBNull(iGetFromCustomerId))
                                    objAndroidGetFromCustomerDTO.GetFromCustomerId = Convert.ToInt32(reader[iGetFromCustomerId]);
                                if (!reader.IsDBNull(iVisitorName))
                                    objAndroidGetFromCustomerDTO.VisitorName = Convert.ToString(reader[iVisitorName]);

                                if (!reader.IsDBNull(iAndroidGetFromCustomerId))
                                    objAndroidGetFromCustomerDTO.AndroidGetFromCustomerId = Convert.ToInt32(reader[iAndroidGetFromCustomerId]);
                                if (!reader.IsDBNull(iFullName))
                                    objAndroidGetFromCustomerDTO.FullName = Convert.ToString(reader[iFullName]);
                                if (!reader.IsDBNull(iGetFromCustomerDate))
                                    objAndroidGetFromCustomerDTO.GetFromCustomerDate = Convert.ToDateTime(reader[iGetFromCustomerDate]);
                                if (!reader.IsDBNull(iGetFromCustomerTime))
                                    objAndroidGetFromCustomerDTO.GetFromCustomerTime = Convert.ToString(reader[iGetFromCustomerTime]);
                                if (!reader.IsDBNull(iTotalDaryafti))
                                    objAndroidGetFromCustomerDTO.TotalDaryafti = Convert.ToDecimal(reader[iTotalDaryafti]);
                                if (!reader.IsDBNull(iFNaghd))
                                    objAndroidGetFromCustomerDTO.FNaghd = Convert.ToDecimal(reader[iFNaghd]);
                                if (!reader.IsDBNull(iFCart))
                                    objAndroidGetFromCustomerDTO.FCart = Convert.ToDecimal(reader[iFCart]);
                                if (!reader.IsDBNull(iFCheck))
                                    objAndroidGetFromCustomerDTO.FCheck = Convert.ToDecimal(reader[iFCheck]);
                                if (!reader.IsDBNull(iDiscount))
                                    objAndroidGetFromCustomerDTO.Discount = Convert.ToDecimal(reader[iDiscount]);
                                if (!reader.IsDBNull(iComment))
                                    objAndroidGetFromCustomerDTO.Comment = Convert.ToString(reader[iComment]);
                                // Rows are added in the order the reader returns them, which
                                // depends only on any ORDER BY inside Criteria.
                                objDtolsit.Add(objAndroidGetFromCustomerDTO);
                            }
                        }
                    }
                    catch (Exception e)
                    {
                        // The error is shown to the user and the rows read before it are still
                        // returned, so a caller cannot tell a partial list from a complete one.
                        MessageBox.Show(e.Message);
                    }
                }
            }
            return objDtolsit;
        }
        /// <summary>
        /// Deletes the record and its check and multi-cart rows as one unit: either all three
        /// deletions commit or the transaction is rolled back. Errors are shown in a message box
        /// and not rethrown, so the caller gets no signal that the delete failed.
        /// </summary>
        public void Delete(int GetFromCustomerId)
        {
            var daAndroidGetFromCustomerCheck = new AndroidGetFromCustomerCheckDA();
            var daAndroidGetFromCustomerMultiCart = new AndroidGetFromCustomerMultiCartDA();
            using (var sqlConnection = new SqlConnection(_ConSTR))
            {
                using (var sqlCommand = new SqlCommand())
                {
                    sqlCommand.Connection = sqlConnection;
                    sqlCommand.CommandType = CommandType.Text;
                    sqlCommand.CommandText =
                        @"delete from AndroidGetFromCustomer 
 where GetFromCustomerId=@GetFromCustomerId";
                    sqlCommand.Parameters.Clear();
                    sqlCommand.Parameters.AddWithValue("@GetFromCustomerId", GetFromCustomerId);
                    try
                    {
                        sqlConnection.Open();

                        // The transaction is assigned to the command before anything runs.
                        // SqlCommand throws if its connection has a pending local transaction that
                        // the command does not carry.
                        using (var tran = sqlConnection.BeginTransaction())
                        {
                            sqlCommand.Transaction = tran;
                            try
                            {
                                // The parent row goes first. The same command, still carrying this
                                // connection and transaction, is then handed to the check and
                                // multi-cart delete helpers.
                                sqlCommand.ExecuteNonQuery();
                                daAndroidGetFromCustomerCheck.Delete(GetFromCustomerId, sqlCommand);
                                daAndroidGetFromCustomerMultiCart.Delete(GetFromCustomerId, sqlCommand);
                                // Commit runs only after all three steps have succeeded, and the
                                // success message appears only after the commit.
                                tran.Commit();
                                MessageBox.Show("سند دریافتی با كليه ضمائم ، با موفقيت حذف شد ");
                            }
                            catch (Exception ee)
                            {
                                // A failure in any of the three deletes undoes all of them,
                                // including the parent row already deleted.
                                tran.Rollback();
                                // The error is reported through MsgBox.ShowMessage with
                                // right-aligned, right-to-left reading options.
                                MsgBox.ShowMessage(0, ee.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK,
                                   MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                            }
                        }
                    }
                    catch (Exception e)
                    {
                        // Reached when opening the connection or beginning the transaction fails,
                        // before anything is deleted, or when the rollback itself throws.
                        MsgBox.ShowMessage(0, e.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK,
                                  MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }
                }
            }
        }
    }
}
