/*
 * Reads and updates rows of the Invoice table in SQL Server for a Windows Forms client. Each
 * method opens its own connection from the string captured at construction, except the FindDTO
 * overload, which runs on a command the caller supplies. The Find methods share one pattern: a
 * fixed SELECT with joins, the caller's Criteria text appended verbatim, then each reader row
 * copied into a new DTO and added to a list. Most methods do not rethrow errors; they show them in
 * a message box and return their default or partial result. ChangeUserOfInvoice is the only method
 * that groups several writes in a transaction.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data;


namespace Telbelor
{
    public partial class InvoiceDA
    {
        /// <summary>
        /// Connection string every self-contained method builds its SqlConnection from; it is set
        /// once in the constructor and never reassigned.
        /// </summary>
        private string _ConSTR;
        public InvoiceDA()
        {
            // The static value is copied when the object is constructed, so an instance created
            // before SplashForm.ConStr is set keeps that earlier value, and later changes to
            // ConStr are not seen by existing instances.
            _ConSTR = Telbelor.WinUI.Forms.SplashForm.ConStr;
        }
        /// <summary>
        /// Moves an invoice and its accounting document (Sanad) to another user in one transaction.
        /// The invoice row is updated first, then the Sanad id is looked up and that Sanad is
        /// updated through the same command. Either all steps commit and a success message is
        /// shown, or the transaction is rolled back and the error text is shown; nothing is
        /// rethrown.
        /// </summary>
        public void ChangeUserOfInvoice(int InvoiceId, int NewUserId)
        {
            Telbelor.DA.SanadIndexDA _SanadIndexDA = new Telbelor.DA.SanadIndexDA();
            Telbelor.DA.SanadDA _SanadDA = new Telbelor.DA.SanadDA();

            using (SqlConnection cn = new SqlConnection(_ConSTR))
            using (SqlCommand cmdCheck = new SqlCommand())
            {
                cmdCheck.Connection = cn;
                cmdCheck.CommandType = CommandType.Text;
                // If no invoice has this id, the update touches zero rows without raising an
                // error, and the method goes on to the Sanad lookup anyway because the
                // affected-row count is not checked.
                cmdCheck.CommandText = "update invoice  set UserId=@UserId  where invoiceid=@invoiceid ";

                cmdCheck.Parameters.Clear();
                cmdCheck.Parameters.AddWithValue("@UserId", NewUserId);
                cmdCheck.Parameters.AddWithValue("@invoiceid", InvoiceId);

                try
                {
                    cn.Open();
                    // BeginTransaction needs an open connection, which is why it comes after Open;
                    // disposing the transaction at the end of the block also rolls back anything
                    // left uncommitted.
                    using (SqlTransaction tran = cn.BeginTransaction())
                    {
                        // SqlClient refuses to execute a command on a connection with a pending
                        // local transaction unless the command carries that transaction, so this
                        // must be set before ExecuteNonQuery.
                        cmdCheck.Transaction = tran;
                        try
                        {
                            cmdCheck.ExecuteNonQuery();
                            // The helpers receive cmdCheck itself, which carries the open
                            // connection and the transaction. The invoice update has already run
                            // on it by this point, so its UserId change is pending in the same
                            // transaction as the Sanad change.
                            int _SanadId = _SanadIndexDA.FindSanadId(InvoiceId, cmdCheck);
                            _SanadDA.ChangeUserOfSanad(_SanadId, NewUserId, cmdCheck);

                            // Commit comes before the success message, so the message appears only
                            // after the commit has returned; if Commit throws, control goes to the
                            // catch below.
                            tran.Commit();
                            MsgBox.ShowMessage(0, "عملیات با موفقیت انجام شد .", "تائیدیه", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RtlReading | MessageBoxOptions.RightAlign);

                        }
                        catch (Exception ex)
                        {
                            // Rolling back undoes the invoice update as well as any Sanad change,
                            // so the invoice and its Sanad are not left with different users.
                            tran.Rollback();
                            MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RtlReading | MessageBoxOptions.RightAlign);
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Reached when Open or BeginTransaction fails, before any transaction exists;
                    // the error is shown with a plain MessageBox rather than MsgBox.
                    MessageBox.Show(ex.Message);
                }
            }

        }

        /// <summary>
        /// Writes NewTimeUser into the invoice's TimeUser column as given, with no format check and
        /// no transaction. A missing invoice id changes nothing and reports nothing; database
        /// errors are shown and swallowed.
        /// </summary>
        public void ChangeClockOfInvoice(int InvoiceId, string NewTimeUser)
        {
            using (SqlConnection cn = new SqlConnection(_ConSTR))
            using (SqlCommand cmdCheck = new SqlCommand())
            {
                cmdCheck.Connection = cn;
                cmdCheck.CommandType = CommandType.Text;
                cmdCheck.CommandText = "update invoice  set TimeUser=@TimeUser  where invoiceid=@invoiceid ";

                cmdCheck.Parameters.Clear();
                cmdCheck.Parameters.AddWithValue("@TimeUser", NewTimeUser);
                cmdCheck.Parameters.AddWithValue("@invoiceid", InvoiceId);
                try
                {
                    cn.Open();
                    cmdCheck.ExecuteNonQuery();
                }
                catch (Exception ex)
                {
                    MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RtlReading | MessageBoxOptions.RightAlign);
                }
            }

        }

        /// <summary>
        /// Returns invoices whose rows match the SELECT below plus Criteria. Criteria is appended
        /// directly after the last join, so it must be valid SQL that can follow a FROM clause (for
        /// example a WHERE or ORDER BY clause, with its own leading space) or an empty string for
        /// all rows.
        /// </summary>
        public IList<InvoiceDTO> FindDTO(string Criteria)
        {
            IList<InvoiceDTO> list = new List<InvoiceDTO>();

            using (SqlConnection _TheSqlConncetion = new SqlConnection(_ConSTR))
            using (SqlCommand _TheSqlCommand = new SqlCommand())
            {
                _TheSqlCommand.Connection = _TheSqlConncetion;
                _TheSqlCommand.CommandType = System.Data.CommandType.Text;
                // InvoiceType is turned from a one-letter code into a display label; unknown codes
                // give an empty string. TotalPrice is the stored total plus tax, levy and rounding
                // columns, each NULL counted as 0: stored 1000, SumMaliat 90, SumAvarez 60,
                // GerdShodeh NULL gives 1150. SanadNumber is SanadNumber1 alone when SanadNumber2
                // is 0, otherwise "N1/N2" (125 and 3 give "125/3"); a NULL SanadNumber2 yields
                // NULL. The INNER JOINs drop invoices lacking a Status, Sanad or Users row, even
                // though no Status column is selected.
                _TheSqlCommand.CommandText = @" SELECT     dbo.Invoice.InvoiceId,  dbo.Invoice.CustomerId, dbo.Invoice.StatusId,  dbo.Invoice.SanadId, dbo.Invoice.UserId, 
 
           cast(CASE WHEN dbo.Invoice.InvoiceType = 'F' THEN 'فروش'
          WHEN dbo.Invoice.InvoiceType = 'K' THEN 'خريد' 
           WHEN dbo.Invoice.InvoiceType = 'X' THEN 'برگشت از خريد' 
           WHEN dbo.Invoice.InvoiceType = 'Y' THEN 'برگشت از فروش' 
           WHEN dbo.Invoice.InvoiceType = 'Z' THEN 'ضايعات'
          WHEN dbo.Invoice.InvoiceType = 'Q' THEN 'مصرفی'
          WHEN dbo.Invoice.InvoiceType = 'R' THEN 'فروش رستوران'
          ELSE '' END AS varchar(30)) AS InvoiceType,
 
           dbo.Invoice.InvoiceNumber, dbo.Invoice.InvoiceDate,dbo.Invoice.TimeUser, 
 
           dbo.Invoice.TotalPrice + ISNULL(dbo.Invoice.SumMaliat, 0) + ISNULL(dbo.Invoice.SumAvarez, 0) 
  + ISNULL(dbo.Invoice.GerdShodeh, 0) 
  AS TotalPrice, dbo.Invoice.TotalProduct, ISNULL(dbo.Customer.FullName, '') AS FullName, 
 
           cast(CASE WHEN dbo.Sanad.SanadNumber2 = 0 THEN cast(dbo.Sanad.SanadNumber1 AS varchar(30))
      WHEN dbo.Sanad.SanadNumber2 <> 0 THEN cast(dbo.Sanad.SanadNumber1 AS varchar(30)) + '/' +
      cast(dbo.Sanad.SanadNumber2 AS varchar(10))
      END AS varchar(41)) AS SanadNumber
, dbo.Users.UserName 
 , dbo.Invoice.Description, 
 ISNULL(dbo.Invoice.ExtraComment,'') AS ExtraComment,
ISNULL(dbo.ExpenseCenter.ExpenseCenterName, '') AS ExpenseCenterName 
 FROM         dbo.Invoice INNER JOIN
       dbo.Status ON dbo.Invoice.StatusId =
       dbo.Status.StatusId INNER JOIN
       dbo.Sanad ON dbo.Invoice.SanadId = dbo.Sanad.SanadId INNER JOIN
       dbo.Users ON dbo.Invoice.UserId = dbo.Users.UserId 

LEFT OUTER JOIN
       dbo.ExpenseCenter ON dbo.Invoice.ExpenseCenterId = dbo.ExpenseCenter.ExpenseCenterId
LEFT OUTER JOIN
       dbo.Customer ON dbo.Invoice.CustomerId = dbo.Customer.CustomerId 
 ";
                // No parameters are added here, so any values the filter needs must already be
                // written into the Criteria text.
                _TheSqlCommand.CommandText += Criteria;
                _TheSqlCommand.Parameters.Clear();
                try
                {
                    _TheSqlConncetion.Open();
                    using (SqlDataReader _TheDataReader = _TheSqlCommand.ExecuteReader())
                    {
                        while (_TheDataReader.Read())
                        {
                            InvoiceDTO _TheInvoiceDTO = new InvoiceDTO();
                            _TheInvoiceDTO.InvoiceId = Convert.ToInt32(_TheDataReader["InvoiceId"]);
                            // CustomerId comes from the Invoice row, not from the left-joined
                            // Customer, so a NULL there makes Convert.ToInt32 throw, ending the
                            // loop with the rows read so far.
                            _TheInvoiceDTO.CustomerId = Convert.ToInt32(_TheDataReader["CustomerId"]);
                            _TheInvoiceDTO.StatusId = Convert.ToInt32(_TheDataReader["StatusId"]);
                            _TheInvoiceDTO.SanadId = Convert.ToInt32(_TheDataReader["SanadId"]);
                            _TheInvoiceDTO.UserId = Convert.ToInt32(_TheDataReader["UserId"]);
                            _TheInvoiceDTO.InvoiceType = Convert.ToString(_TheDataReader["InvoiceType"]);
                            _TheInvoiceDTO.InvoiceNumber = Convert.ToInt32(_TheDataReader["InvoiceNumber"]);
                            _TheInvoiceDTO.InvoiceDate = Convert.ToDateTime(_TheDataReader["InvoiceDate"]);
                            _TheInvoiceDTO.TimeUser = Convert.ToString(_TheDataReader["TimeUser"]);
                            _TheInvoiceDTO.TotalPrice = Convert.ToDecimal(_TheDataReader["TotalPrice"]);
                            _TheInvoiceDTO.TotalProduct = Convert.ToDecimal(_TheDataReader["TotalProduct"]);
                            _TheInvoiceDTO.FullName = Convert.ToString(_TheDataReader["FullName"]);
                            // Convert.ToString turns DBNull into an empty string, so a NULL
                            // SanadNumber or Description arrives as "" rather than null.
                            _TheInvoiceDTO.SanadNumber = Convert.ToString(_TheDataReader["SanadNumber"]);
                            _TheInvoiceDTO.UserName = Convert.ToString(_TheDataReader["UserName"]);
                            _TheInvoiceDTO.Description = Convert.ToString(_TheDataReader["Description"]);
                            _TheInvoiceDTO.ExtraComment = Convert.ToString(_TheDataReader["ExtraComment"]);
                            _TheInvoiceDTO.ExpenseCenterName = Convert.ToString(_TheDataReader["ExpenseCenterName"]);
                            list.Add(_TheInvoiceDTO);
                        }
                    }
                }
                catch (Exception ex)
                {
                    // A failure while reading stops the loop; the message is shown and the rows
                    // already added are still returned below.
                    MessageBox.Show(ex.Message);
                }
            }
            return list;

        }

        /// <summary>
        /// Same filter contract and error handling as FindDTO(string), but returns the wider list
        /// row with price breakdown, payment columns and any linked driver invoice id.
        /// </summary>
        public IList<Telbelor.Model.DTO.InvoiceListDTO> FindInvoiceListDTO(string Criteria)
        {
            IList<Telbelor.Model.DTO.InvoiceListDTO> list = new List<Telbelor.Model.DTO.InvoiceListDTO>();

            using (SqlConnection _TheSqlConncetion = new SqlConnection(_ConSTR))
            using (SqlCommand _TheSqlCommand = new SqlCommand())
            {
                _TheSqlCommand.Connection = _TheSqlConncetion;
                _TheSqlCommand.CommandType = System.Data.CommandType.Text;
                // The LEFT JOIN to DriverInvoiceItem yields one row per matching item, so an
                // invoice linked to two driver items appears twice in the result; an invoice with
                // none gets DriverInvoiceId 0 through ISNULL. TotalPrice is the same derived sum
                // as in FindDTO, while the raw SumMaliat and SumAvarez are also returned with NULL
                // mapped to 0.
                _TheSqlCommand.CommandText = @" SELECT     dbo.Invoice.InvoiceId,  dbo.Invoice.CustomerId, dbo.Invoice.StatusId,  dbo.Invoice.SanadId, dbo.Invoice.UserId, 
 
           cast(CASE WHEN dbo.Invoice.InvoiceType = 'F' THEN 'فروش'
          WHEN dbo.Invoice.InvoiceType = 'K' THEN 'خريد' 
           WHEN dbo.Invoice.InvoiceType = 'X' THEN 'برگشت از خريد' 
           WHEN dbo.Invoice.InvoiceType = 'Y' THEN 'برگشت از فروش' 
           WHEN dbo.Invoice.InvoiceType = 'Z' THEN 'ضايعات'
          WHEN dbo.Invoice.InvoiceType = 'Q' THEN 'مصرفی'
          WHEN dbo.Invoice.InvoiceType = 'R' THEN 'فروش رستوران'
          ELSE '' END AS varchar(30)) AS InvoiceType,
 
           dbo.Invoice.InvoiceNumber, dbo.Invoice.InvoiceDate,dbo.Invoice.TimeUser,
ISNULL(dbo.Customer.FullName, '') AS FullName, 
 dbo.Invoice.TotalProduct, dbo.Invoice.SubTotalPrice, dbo.Invoice.TotalDiscount, dbo.Invoice.TotalCharge,
 ISNULL(dbo.Invoice.SumMaliat, 0) AS SumMaliat, ISNULL(dbo.Invoice.SumAvarez, 0) AS SumAvarez, 

dbo.Invoice.TotalPrice + ISNULL(dbo.Invoice.SumMaliat, 0) + ISNULL(dbo.Invoice.SumAvarez, 0) 
+ ISNULL(dbo.Invoice.GerdShodeh, 0) 
 AS TotalPrice,  dbo.Invoice.FNaghd, dbo.Invoice.Fcart , 
 dbo.Invoice.FCheck, dbo.Invoice.FNesieh, dbo.Invoice.GerdShodeh,

           cast(CASE WHEN dbo.Sanad.SanadNumber2 = 0 THEN cast(dbo.Sanad.SanadNumber1 AS varchar(30))
      WHEN dbo.Sanad.SanadNumber2 <> 0 THEN cast(dbo.Sanad.SanadNumber1 AS varchar(30)) + '/' +
      cast(dbo.Sanad.SanadNumber2 AS varchar(10))
      END AS varchar(41)) AS SanadNumber
, dbo.Users.UserName 
 , dbo.Invoice.Description, 
 ISNULL(dbo.Invoice.ExtraComment,'') AS ExtraComment,
ISNULL(dbo.ExpenseCenter.ExpenseCenterName, '') AS ExpenseCenterName,
 ISNULL(dbo.DriverInvoiceItem.DriverInvoiceId,0) AS DriverInvoiceId
 FROM         dbo.Invoice INNER JOIN
       dbo.Status ON dbo.Invoice.StatusId =
       dbo.Status.StatusId INNER JOIN
       dbo.Sanad ON dbo.Invoice.SanadId = dbo.Sanad.SanadId INNER JOIN
       dbo.Users ON dbo.Invoice.UserId = dbo.Users.UserId 

LEFT OUTER JOIN
       dbo.ExpenseCenter ON dbo.Invoice.ExpenseCenterId = dbo.ExpenseCenter.ExpenseCenterId
LEFT OUTER JOIN
       dbo.Customer ON dbo.Invoice.CustomerId = dbo.Customer.CustomerId
LEFT OUTER JOIN 
        dbo.DriverInvoiceItem ON dbo.DriverInvoiceItem.InvoiceId=dbo.Invoice.InvoiceId ";
                // Criteria must begin with something that can follow the DriverInvoiceItem join,
                // such as a WHERE clause; the caller is responsible for any values it embeds.
                _TheSqlCommand.CommandText += Criteria;
                _TheSqlCommand.Parameters.Clear();
                try
                {
                    _TheSqlConncetion.Open();
                    using (SqlDataReader _TheDataReader = _TheSqlCommand.ExecuteReader())
                    {
                        while (_TheDataReader.Read())
                        {
                            Telbelor.Model.DTO.InvoiceListDTO _TheInvoiceListDTO = new Telbelor.Model.DTO.InvoiceListDTO();
                            _TheInvoiceListDTO.InvoiceId = Convert.ToInt32(_TheDataReader["InvoiceId"]);
                            _TheInvoiceListDTO.CustomerId = Convert.ToInt32(_TheDataReader["CustomerId"]);
                            _TheInvoiceListDTO.StatusId = Convert.ToInt32(_TheDataReader["StatusId"]);
                            _TheInvoiceListDTO.SanadId = Convert.ToInt32(_TheDataReader["SanadId"]);
                            _TheInvoiceListDTO.UserId = Convert.ToInt32(_TheDataReader["UserId"]);
                            _TheInvoiceListDTO.InvoiceType = Convert.ToString(_TheDataReader["InvoiceType"]);
                            _TheInvoiceListDTO.InvoiceNumber = Convert.ToInt32(_TheDataReader["InvoiceNumber"]);
                            _TheInvoiceListDTO.InvoiceDate = Convert.ToDateTime(_TheDataReader["InvoiceDate"]);
                            _TheInvoiceListDTO.TimeUser = Convert.ToString(_TheDataReader["TimeUser"]);
                            _TheInvoiceListDTO.FullName = Convert.ToString(_TheDataReader["FullName"]);
                            _TheInvoiceListDTO.TotalProduct = Convert.ToDecimal(_TheDataReader["TotalProduct"]);
                            _TheInvoiceListDTO.SubTotalPrice = Convert.ToDecimal(_TheDataReader["SubTotalPrice"]);
                            _TheInvoiceListDTO.TotalDiscount = Convert.ToDecimal(_TheDataReader["TotalDiscount"]);
                            _TheInvoiceListDTO.TotalCharge = Convert.ToDecimal(_TheDataReader["TotalCharge"]);
                            // SumMaliat and SumAvarez are wrapped in ISNULL in the query, so they
                            // always convert; SubTotalPrice, TotalDiscount and TotalCharge are
                            // read raw, and Convert.ToDecimal throws on DBNull.
                            _TheInvoiceListDTO.SumMaliat = Convert.ToDecimal(_TheDataReader["SumMaliat"]);
                            _TheInvoiceListDTO.SumAvarez = Convert.ToDecimal(_TheDataReader["SumAvarez"]);
                            _TheInvoiceListDTO.TotalPrice = Convert.ToDecimal(_TheDataReader["TotalPrice"]);
                            // The payment columns FNaghd, Fcart, FCheck, FNesieh and GerdShodeh
                            // are selected without ISNULL, so a NULL in any of them ends reading
                            // at that row and the list returned holds only earlier rows.
                            _TheInvoiceListDTO.FNaghd = Convert.ToDecimal(_TheDataReader["FNaghd"]);
                            _TheInvoiceListDTO.Fcart = Convert.ToDecimal(_TheDataReader["Fcart"]);
                            _TheInvoiceListDTO.FCheck = Convert.ToDecimal(_TheDataReader["FCheck"]);
                            _TheInvoiceListDTO.FNesieh = Convert.ToDecimal(_TheDataReader["FNesieh"]);
                            _TheInvoiceListDTO.GerdShodeh = Convert.ToDecimal(_TheDataReader["GerdShodeh"]);
                            _TheInvoiceListDTO.SanadNumber = Convert.ToString(_TheDataReader["SanadNumber"]);
                            _TheInvoiceListDTO.UserName = Convert.ToString(_TheDataReader["UserName"]);
                            _TheInvoiceListDTO.Description = Convert.ToString(_TheDataReader["Description"]);
                            _TheInvoiceListDTO.ExtraComment = Convert.ToString(_TheDataReader["ExtraComment"]);
                            _TheInvoiceListDTO.ExpenseCenterName = Convert.ToString(_TheDataReader["ExpenseCenterName"]);
                            // ISNULL in the query maps a missing driver link to 0, so callers can
                            // test for 0 to mean the invoice has no DriverInvoiceItem row.
                            _TheInvoiceListDTO.DriverInvoiceId = Convert.ToInt32(_TheDataReader["DriverInvoiceId"]);
                           
                           
                            list.Add(_TheInvoiceListDTO);
                        }
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
            return list;

        }

        /// <summary>
        /// Returns invoice rows for a selectable list with customer first and last names and total
        /// weight. Same Criteria contract and error handling as FindDTO(string), but TotalPrice
        /// here is the stored column alone, with no tax, levy or rounding added.
        /// </summary>
        public IList<Telbelor.Model.DTO.InvoiceWithSelectDTO> HavalehTajmiFindDTO(string Criteria)
        {
            IList<Telbelor.Model.DTO.InvoiceWithSelectDTO> list = new List<Telbelor.Model.DTO.InvoiceWithSelectDTO>();

            using (SqlConnection _TheSqlConncetion = new SqlConnection(_ConSTR))
            using (SqlCommand _TheSqlCommand = new SqlCommand())
            {
                _TheSqlCommand.Connection = _TheSqlConncetion;
                _TheSqlCommand.CommandType = System.Data.CommandType.Text;
                // Customer names come from the LEFT JOIN, so invoices without a customer get empty
                // strings; TotalVazn is NULL-safe through ISNULL, giving 0.
                _TheSqlCommand.CommandText = @" SELECT     dbo.Invoice.InvoiceId,  dbo.Invoice.CustomerId, dbo.Invoice.StatusId,  dbo.Invoice.SanadId, dbo.Invoice.UserId, 
 
           cast(CASE WHEN dbo.Invoice.InvoiceType = 'F' THEN 'فروش'
          WHEN dbo.Invoice.InvoiceType = 'K' THEN 'خريد' 
           WHEN dbo.Invoice.InvoiceType = 'X' THEN 'برگشت از خريد' 
           WHEN dbo.Invoice.InvoiceType = 'Y' THEN 'برگشت از فروش' 
           WHEN dbo.Invoice.InvoiceType = 'Z' THEN 'ضايعات'
          WHEN dbo.Invoice.InvoiceType = 'Q' THEN 'مصرفی'
          WHEN dbo.Invoice.InvoiceType = 'R' THEN 'فروش رستوران'
          ELSE '' END AS varchar(30)) AS InvoiceType,
 
           dbo.Invoice.InvoiceNumber, dbo.Invoice.InvoiceDate,  dbo.Invoice.TotalPrice,
 ISNULL(dbo.Invoice.TotalVazn,0) AS TotalVazn,  dbo.Invoice.TotalProduct, ISNULL(dbo.Customer.FirstName, '') AS FirstName, 
  ISNULL(dbo.Customer.LastName, '') AS LastName,
           cast(CASE WHEN dbo.Sanad.SanadNumber2 = 0 THEN cast(dbo.Sanad.SanadNumber1 AS varchar(30))
      WHEN dbo.Sanad.SanadNumber2 <> 0 THEN cast(dbo.Sanad.SanadNumber1 AS varchar(30)) + '/' +
      cast(dbo.Sanad.SanadNumber2 AS varchar(10))
      END AS varchar(41)) AS SanadNumber
, dbo.Users.UserName 
 , dbo.Invoice.Description
 FROM         dbo.Invoice INNER JOIN
       dbo.Status ON dbo.Invoice.StatusId =
       dbo.Status.StatusId INNER JOIN
       dbo.Sanad ON dbo.Invoice.SanadId = dbo.Sanad.SanadId INNER JOIN
       dbo.Users ON dbo.Invoice.UserId = dbo.Users.UserId 

 LEFT OUTER JOIN
       dbo.Customer ON dbo.Invoice.CustomerId = dbo.Customer.CustomerId 
 ";
                _TheSqlCommand.CommandText += Criteria;
                _TheSqlCommand.Parameters.Clear();
                try
                {
                    _TheSqlConncetion.Open();
                    using (SqlDataReader _TheDataReader = _TheSqlCommand.ExecuteReader())
                    {
                        while (_TheDataReader.Read())
                        {
                            Telbelor.Model.DTO.InvoiceWithSelectDTO _TheInvoiceDTO = new Telbelor.Model.DTO.InvoiceWithSelectDTO();
                            _TheInvoiceDTO.InvoiceId = Convert.ToInt32(_TheDataReader["InvoiceId"]);
                            _TheInvoiceDTO.CustomerId = Convert.ToInt32(_TheDataReader["CustomerId"]);
                            _TheInvoiceDTO.StatusId = Convert.ToInt32(_TheDataReader["StatusId"]);
                            _TheInvoiceDTO.SanadId = Convert.ToInt32(_TheDataReader["SanadId"]);
                            _TheInvoiceDTO.UserId = Convert.ToInt32(_TheDataReader["UserId"]);
                            _TheInvoiceDTO.InvoiceType = Convert.ToString(_TheDataReader["InvoiceType"]);
                            _TheInvoiceDTO.InvoiceNumber = Convert.ToInt32(_TheDataReader["InvoiceNumber"]);
                            _TheInvoiceDTO.InvoiceDate = Convert.ToDateTime(_TheDataReader["InvoiceDate"]);
                            _TheInvoiceDTO.TotalPrice = Convert.ToDecimal(_TheDataReader["TotalPrice"]);
                            // The stored weight is divided by 1000 before it reaches the DTO: a
                            // stored 2500 becomes 2.5, and a NULL, already turned into 0 by
                            // ISNULL, stays 0.
                            _TheInvoiceDTO.TotalVazn = Convert.ToDecimal(_TheDataReader["TotalVazn"]) / 1000;
                            _TheInvoiceDTO.TotalProduct = Convert.ToDecimal(_TheDataReader["TotalProduct"]);
                            _TheInvoiceDTO.FirstName = Convert.ToString(_TheDataReader["FirstName"]);
                            _TheInvoiceDTO.LastName = Convert.ToString(_TheDataReader["LastName"]);
                            _TheInvoiceDTO.SanadNumber = Convert.ToString(_TheDataReader["SanadNumber"]);
                            _TheInvoiceDTO.UserName = Convert.ToString(_TheDataReader["UserName"]);
                            _TheInvoiceDTO.Description = Convert.ToString(_TheDataReader["Description"]);
                            list.Add(_TheInvoiceDTO);
                        }
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
            return list;

        }

        /// <summary>
        /// Variant of FindDTO that runs on the caller's command, so it can read inside the caller's
        /// connection and any transaction already set on that command. The command must have a
        /// connection that is open, because no Open call is made here. It returns fewer columns
        /// than the other overload, and TotalPrice is the raw stored total.
        /// </summary>
        public IList<InvoiceDTO> FindDTO(string Criteria, SqlCommand _theCommand)
        {
            IList<InvoiceDTO> list = new List<InvoiceDTO>();
            // The command's earlier type, parameters and text are overwritten, so a caller that
            // reuses the command afterwards must set them again.
            _theCommand.CommandType = System.Data.CommandType.Text;
            _theCommand.Parameters.Clear();
            _theCommand.CommandText = @" SELECT     dbo.Invoice.InvoiceId,  dbo.Invoice.CustomerId, dbo.Invoice.StatusId,  dbo.Invoice.SanadId, dbo.Invoice.UserId, 
 
           cast(CASE WHEN dbo.Invoice.InvoiceType = 'F' THEN 'فروش'
          WHEN dbo.Invoice.InvoiceType = 'K' THEN 'خريد' 
           WHEN dbo.Invoice.InvoiceType = 'X' THEN 'برگشت از خريد' 
           WHEN dbo.Invoice.InvoiceType = 'Y' THEN 'برگشت از فروش' 
           WHEN dbo.Invoice.InvoiceType = 'Z' THEN 'ضايعات'
          WHEN dbo.Invoice.InvoiceType = 'Q' THEN 'مصرفی'
          WHEN dbo.Invoice.InvoiceType = 'R' THEN 'فروش رستوران'
          ELSE '' END AS varchar(30)) AS InvoiceType,
 
           dbo.Invoice.InvoiceNumber, dbo.Invoice.InvoiceDate, 
 
           dbo.Invoice.TotalPrice , dbo.Invoice.TotalProduct, ISNULL(dbo.Customer.FullName, '') AS FullName, 
 
           cast(CASE WHEN dbo.Sanad.SanadNumber2 = 0 THEN cast(dbo.Sanad.SanadNumber1 AS varchar(30))
      WHEN dbo.Sanad.SanadNumber2 <> 0 THEN cast(dbo.Sanad.SanadNumber1 AS varchar(30)) + '/' +
      cast(dbo.Sanad.SanadNumber2 AS varchar(10))
      END AS varchar(41)) AS SanadNumber
, dbo.Users.UserName 
 FROM         dbo.Invoice INNER JOIN
       dbo.Status ON dbo.Invoice.StatusId =
       dbo.Status.StatusId INNER JOIN
       dbo.Sanad ON dbo.Invoice.SanadId = dbo.Sanad.SanadId INNER JOIN
       dbo.Users ON dbo.Invoice.UserId = dbo.Users.UserId 

 LEFT OUTER JOIN
       dbo.Customer ON dbo.Invoice.CustomerId = dbo.Customer.CustomerId 
 ";
            // Criteria is appended to the text built just above, with the same rule as elsewhere:
            // it has to be SQL that can follow the last join.
            _theCommand.CommandText += Criteria;

            // ExecuteReader sits outside the try, so a bad query or a closed connection throws
            // straight to the caller instead of showing a message box.
            SqlDataReader _TheDataReader = _theCommand.ExecuteReader();
            try
            {
                while (_TheDataReader.Read())
                {
                    InvoiceDTO _TheInvoiceDTO = new InvoiceDTO();
                    _TheInvoiceDTO.InvoiceId = Convert.ToInt32(_TheDataReader["InvoiceId"]);
                    _TheInvoiceDTO.CustomerId = Convert.ToInt32(_TheDataReader["CustomerId"]);
                    _TheInvoiceDTO.StatusId = Convert.ToInt32(_TheDataReader["StatusId"]);
                    _TheInvoiceDTO.SanadId = Convert.ToInt32(_TheDataReader["SanadId"]);
                    _TheInvoiceDTO.UserId = Convert.ToInt32(_TheDataReader["UserId"]);
                    _TheInvoiceDTO.InvoiceType = Convert.ToString(_TheDataReader["InvoiceType"]);
                    _TheInvoiceDTO.InvoiceNumber = Convert.ToInt32(_TheDataReader["InvoiceNumber"]);
                    _TheInvoiceDTO.InvoiceDate = Convert.ToDateTime(_TheDataReader["InvoiceDate"]);
                    _TheInvoiceDTO.TotalPrice = Convert.ToDecimal(_TheDataReader["TotalPrice"]);
                    _TheInvoiceDTO.TotalProduct = Convert.ToDecimal(_TheDataReader["TotalProduct"]);
                    _TheInvoiceDTO.FullName = Convert.ToString(_TheDataReader["FullName"]);
                    _TheInvoiceDTO.SanadNumber = Convert.ToString(_TheDataReader["SanadNumber"]);
                    _TheInvoiceDTO.UserName = Convert.ToString(_TheDataReader["UserName"]);
                    list.Add(_TheInvoiceDTO);
                }
                // The reader is closed explicitly on both paths rather than with using; a
                // connection can have only one open reader, so leaving it open would block the
                // caller's next command on this connection.
                _TheDataReader.Close();
            }
            catch (Exception ex)
            {
                // On a conversion failure the reader is closed before the message is shown, and
                // the partial list built so far is returned.
                _TheDataReader.Close();
                MessageBox.Show(ex.Message);
            }
            // The caller owns the command and its connection; neither is disposed or closed here.
            return list;

        }

        /// <summary>
        /// Lists invoices together with the warehouse (Anbar) of their items, joining through
        /// InvoiceItem and Product_Anbar. Only invoices that have at least one item matching a
        /// Product_Anbar row and a Product row are returned, since every join is INNER.
        /// </summary>
        public IList<Telbelor.Model.DTO.HavalehDTO> FindDTOHavaleh(string Criteria)
        {
            IList<Telbelor.Model.DTO.HavalehDTO> list = new List<Telbelor.Model.DTO.HavalehDTO>();

            using (SqlConnection _TheSqlConncetion = new SqlConnection(_ConSTR))
            using (SqlCommand _TheSqlCommand = new SqlCommand())
            {
                _TheSqlCommand.Connection = _TheSqlConncetion;
                _TheSqlCommand.CommandType = System.Data.CommandType.Text;
                // DISTINCT collapses the one-row-per-item result of the InvoiceItem join, but
                // AnbarName is part of each row, so an invoice whose items come from two
                // warehouses appears once for each warehouse. TOP (100) PERCENT keeps every row.
                _TheSqlCommand.CommandText = @" SELECT   DISTINCT TOP (100) PERCENT  dbo.Invoice.InvoiceId, dbo.Invoice.InvoiceNumber, dbo.Invoice.InvoiceDate,
dbo.Anbar.AnbarName AS AnbarSourceName , dbo.Invoice.Description, dbo.Users.UserName 
FROM         dbo.Invoice INNER JOIN
   dbo.InvoiceItem ON dbo.Invoice.InvoiceId = dbo.InvoiceItem.InvoiceId INNER JOIN
    dbo.Product_Anbar ON dbo.InvoiceItem.AnbarId = dbo.Product_Anbar.AnbarId AND dbo.InvoiceItem.ProductId = dbo.Product_Anbar.ProductId INNER JOIN
    dbo.Anbar ON dbo.Product_Anbar.AnbarId = dbo.Anbar.AnbarId INNER JOIN
    dbo.Product ON dbo.Product_Anbar.ProductId = dbo.Product.ProductId INNER JOIN
    dbo.Users ON dbo.Invoice.UserId = dbo.Users.UserId ";
                // Criteria follows the Users join, so it must start with a clause such as WHERE or
                // ORDER BY; any value it filters on is written into the text, not passed as a
                // parameter.
                _TheSqlCommand.CommandText += Criteria;
                _TheSqlCommand.Parameters.Clear();
                try
                {
                    _TheSqlConncetion.Open();
                    using (SqlDataReader _TheDataReader = _TheSqlCommand.ExecuteReader())
                    {
                        while (_TheDataReader.Read())
                        {
                            Telbelor.Model.DTO.HavalehDTO _TheInvoiceDTO = new Telbelor.Model.DTO.HavalehDTO();
                            _TheInvoiceDTO.InvoiceId = Convert.ToInt32(_TheDataReader["InvoiceId"]);
                            _TheInvoiceDTO.InvoiceNumber = Convert.ToInt32(_TheDataReader["InvoiceNumber"]);
                            _TheInvoiceDTO.InvoiceDate = Convert.ToDateTime(_TheDataReader["InvoiceDate"]);
                            _TheInvoiceDTO.AnbarSourceName = Convert.ToString(_TheDataReader["AnbarSourceName"]);
                            _TheInvoiceDTO.Description = Convert.ToString(_TheDataReader["Description"]);
                            _TheInvoiceDTO.UserName = Convert.ToString(_TheDataReader["UserName"]);

                            list.Add(_TheInvoiceDTO);
                        }
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
            return list;

        }

        /// <summary>
        /// Returns the stored date of one invoice. The result defaults to the current local time
        /// and stays at that value when the stored date is NULL or when any error is caught, so
        /// callers cannot tell a real date from the fallback.
        /// </summary>
        public DateTime GetInvoiceDateByInvoiceId(int InvoiceId)
        {
            DateTime result = DateTime.Now;
            using (SqlConnection cn = new SqlConnection(_ConSTR))
            using (SqlCommand cmdCheck = new SqlCommand())
            {
                cmdCheck.Connection = cn;
                cmdCheck.CommandType = CommandType.Text;
                cmdCheck.CommandText = "select InvoiceDate from Invoice where InvoiceId=@InvoiceId";

                cmdCheck.Parameters.Clear();
                cmdCheck.Parameters.AddWithValue("@InvoiceId", InvoiceId);

                try
                {
                    cn.Open();
                    using (SqlDataReader _TheDataReader = cmdCheck.ExecuteReader())
                    {
                        // The return value of Read is ignored. If no invoice matches, there is no
                        // current row, reading the column throws, the catch shows the error, and
                        // DateTime.Now is returned.
                        _TheDataReader.Read();
                        int _InvoiceDate = _TheDataReader.GetOrdinal("InvoiceDate");
                        // A NULL InvoiceDate is skipped, leaving the current-time default in
                        // result.
                        if (!(_TheDataReader.IsDBNull(_InvoiceDate)))
                        {
                            result = Convert.ToDateTime(_TheDataReader[_InvoiceDate]);

                        }
                    }
                }
                catch (Exception ex)
                {
                    MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RtlReading | MessageBoxOptions.RightAlign);
                }
            }
            return result;
        }

        /// <summary>
        /// Returns an invoice's extra comment, or "" when the comment is NULL, the invoice is
        /// missing, or a database error is caught and shown.
        /// </summary>
        public string GetExtraCommentById(int InvoiceId)
        {
            // Starting from "" means every failure path returns an empty string, never null.
            string result = "";
            using (SqlConnection cn = new SqlConnection(_ConSTR))
            using (SqlCommand cmdCheck = new SqlCommand())
            {
                cmdCheck.Connection = cn;
                cmdCheck.CommandType = CommandType.Text;
                cmdCheck.CommandText = "select ISNULL(ExtraComment,'') AS ExtraComment from Invoice where InvoiceId=@InvoiceId";

                cmdCheck.Parameters.Clear();
                cmdCheck.Parameters.AddWithValue("@InvoiceId", InvoiceId);

                try
                {
                    cn.Open();
                    using (SqlDataReader _TheDataReader = cmdCheck.ExecuteReader())
                    {
                        // With no matching row, reading the column fails and the catch shows the
                        // message; result is still "" at that point.
                        _TheDataReader.Read();
                        int _ExtraComment = _TheDataReader.GetOrdinal("ExtraComment");
                        if (!(_TheDataReader.IsDBNull(_ExtraComment)))
                        {
                            result = Convert.ToString(_TheDataReader[_ExtraComment]);

                        }
                    }
                }
                catch (Exception ex)
                {
                    MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RtlReading | MessageBoxOptions.RightAlign);
                }
            }
            return result;
        }
        /// <summary>
        /// Overwrites the extra comment of one invoice with the given text. No row is touched when
        /// the id does not exist, and that case is not reported; database errors are shown in a
        /// message box and not rethrown.
        /// </summary>
        public void UpdateExtraCommentById(int InvoiceId, string ExtraComment)
        {
            using (SqlConnection cn = new SqlConnection(_ConSTR))
            using (SqlCommand cmdCheck = new SqlCommand())
            {
                cmdCheck.Connection = cn;
                cmdCheck.CommandType = CommandType.Text;
                // Both values go in as parameters, so quotes or other SQL characters in the
                // comment are stored as text. AddWithValue gives a null string no value, so pass
                // DBNull.Value to store NULL.
                cmdCheck.CommandText = "Update Invoice  set ExtraComment = @ExtraComment  Where InvoiceId=@InvoiceId ";

                cmdCheck.Parameters.Clear();
                cmdCheck.Parameters.AddWithValue("@ExtraComment", ExtraComment);
                cmdCheck.Parameters.AddWithValue("@InvoiceId", InvoiceId);
                try
                {
                    cn.Open();
                    cmdCheck.ExecuteNonQuery();
                }
                catch (Exception ex)
                {
                    MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RtlReading | MessageBoxOptions.RightAlign);
                }
            }
        }

    }

}
