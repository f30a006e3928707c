/*
 * Reads, flags and removes SpeedInvoice rows and builds per-product sales summaries from them.
 * Every method opens its own connection from _ConSTR, runs one SQL statement or a fixed sequence
 * of them, copies the rows into DTOs or a scalar, and catches every exception itself, reporting it
 * in a message box and returning whatever it had gathered or its default. The methods share state
 * only through the database columns SaveFlag and StatusId. SaveUserInvoice sets SaveFlag = 1 on
 * StatusId 1 rows. The user-based FindForooshRoozanehDTO overload only reads rows with that flag
 * set, so those invoices appear in its summary only after they are flagged.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using System.Data;
using Telbelor.Model.DTO;
using System.Windows.Forms;
using Telbelor.Model;
namespace Telbelor.DA
{
    public partial class SpeedInvoiceDA
    {
        /// <summary>
        /// Returns the scalar from the RETURN_MAX_SpeedInvoiceNumber stored procedure as an int.
        /// When that value is DBNull it returns 1 instead. When anything throws, it returns 0 after
        /// showing the error, so a caller cannot tell a failure apart from a real result by the
        /// value alone.
        /// </summary>
        public int MaxInvoiceNumber()
        {
            int _ReturnValue = 0;
            using (SqlConnection con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand com = new SqlCommand())
                {
                    com.Connection = con;
                    com.CommandType = CommandType.StoredProcedure;
                    com.CommandText = "RETURN_MAX_SpeedInvoiceNumber";
                    com.Parameters.Clear();
                    try
                    {
                        con.Open();
                        object _MaxSpeedInvoiceNumber = com.ExecuteScalar();
                        // DBNull.ToString() is the empty string, so a procedure that yields NULL
                        // lands here and gives 1. A result of 57 converts to 57.
                        if (_MaxSpeedInvoiceNumber.ToString() == "") { _ReturnValue = 1; }
                        else { _ReturnValue = Convert.ToInt32(_MaxSpeedInvoiceNumber); }
                    }
                    catch (Exception ex)
                    {
                        // The error is shown in a right-to-left message box. _ReturnValue stays at
                        // its initial 0 in this case.
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }
                }
            }
            return _ReturnValue;
        }

        /// <summary>
        /// Runs the fixed invoice SELECT with Criteria appended verbatim and maps each row to a
        /// SpeedInvoiceDTO. The base query ends directly after its last join condition, so Criteria
        /// must begin with a space and its own keyword, such as a WHERE or ORDER BY clause. If
        /// reading fails partway through, the rows read so far stay in the returned list.
        /// </summary>
        public IList<SpeedInvoiceDTO> FindDTO(string Criteria)
        {
            IList<SpeedInvoiceDTO> _SpeedInvoices = new List<SpeedInvoiceDTO>();
 
            using (SqlConnection con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand com = new SqlCommand())
                {
                    com.Connection = con;
                    com.CommandType = CommandType.Text;
                    // The joins to Customer, Users and Status are inner, so an invoice missing any
                    // of those rows is dropped. The location, bank, account and mobile joins are
                    // outer, and ISNULL turns their missing values into '' or 0, which the later
                    // ToString and ToDecimal calls rely on. BankAccountName is a single space
                    // whenever Fcart is 0 or NULL, even if an account id is stored.
                    com.CommandText = "SELECT     dbo.SpeedInvoice.SpeedInvoiceId, ISNULL(dbo.RestInvoiceLocation.LocationName, '') AS LocationName, dbo.SpeedInvoice.DeskNumber,  dbo.Customer.FirstName + ' ' + dbo.Customer.LastName AS CustomerName, dbo.SpeedInvoice.StartDate, dbo.SpeedInvoice.StartTime,   dbo.SpeedInvoice.SubTotalPrice, dbo.SpeedInvoice.TotalDiscount, dbo.SpeedInvoice.TotalCharge, dbo.SpeedInvoice.TotalPrice,  dbo.SpeedInvoice.FNaghd, dbo.SpeedInvoice.FNesieh, ISNULL(dbo.SpeedInvoice.Bon,0) as Bon , ISNULL(dbo.SpeedInvoice.BonBes,0) as BonBes,  ISNULL(dbo.SpeedInvoice.Fcart,0) AS Fcart,    CASE WHEN ISNULL(Fcart, 0) = 0 THEN ' ' ELSE ISNULL('بانک' + ' ' + dbo.Banks.BankName  + ' ' + 'شماره' + ' ' + dbo.BankAccounts.AccountNumber, '')   END AS BankAccountName, dbo.SpeedInvoice.UserId,   dbo.Users.UserName, dbo.Status.StatusName , ISNULL(dbo.SpeedInvoiceMobile.Mobile,'') AS Mobile, dbo.SpeedInvoice.FewGuest, dbo.SpeedInvoice.Outer_Order ,  ISNULL(dbo.SpeedInvoice.SourceSpeedInvoiceIdForBonBes,0) AS SourceSpeedInvoiceIdForBonBes,  dbo.SpeedInvoice.SourceSpeedInvoiceDateForBonBes,  ISNULL(dbo.SpeedInvoice.SourceSpeedInvoiceTimeForBonBes,'') AS SourceSpeedInvoiceTimeForBonBes , dbo.SpeedInvoice.Description  FROM         dbo.SpeedInvoice INNER JOIN  dbo.Customer ON dbo.SpeedInvoice.CustomerId = dbo.Customer.CustomerId INNER JOIN  dbo.Users ON dbo.SpeedInvoice.UserId = dbo.Users.UserId INNER JOIN  dbo.Status ON dbo.SpeedInvoice.StatusId = dbo.Status.StatusId LEFT OUTER JOIN  dbo.RestInvoiceLocation ON dbo.SpeedInvoice.LocationId = dbo.RestInvoiceLocation.LocationId LEFT OUTER JOIN  dbo.BankAccounts ON dbo.BankAccounts.AccountId = dbo.SpeedInvoice.BankAccountIdForCart LEFT OUTER JOIN  dbo.Banks ON dbo.Banks.BankId = dbo.BankAccounts.BankId LEFT OUTER JOIN  dbo.SpeedInvoiceMobile ON dbo.SpeedInvoiceMobile.SpeedInvoiceMobileId = dbo.SpeedInvoice.SpeedInvoiceMobileId";
                    // Whatever Criteria holds becomes part of the SQL text itself. No parameters
                    // are attached to the command, so any values a caller filters on must already
                    // be written into that string.
                    com.CommandText += Criteria;
                    com.Parameters.Clear();
                    try
                    {
                        con.Open();
                        using (SqlDataReader dr = com.ExecuteReader())
                        {
                            while (dr.Read())
                            {
                                SpeedInvoiceDTO obj = new SpeedInvoiceDTO();
                                obj.SpeedInvoiceId = Convert.ToInt32(dr["SpeedInvoiceId"]);
                                obj.LocationName = dr["LocationName"].ToString();
                                obj.DeskNumber = dr["DeskNumber"].ToString();
                                obj.CustomerName = dr["CustomerName"].ToString();
                                obj.UserName = dr["UserName"].ToString();
                                obj.StatusName = dr["StatusName"].ToString();
                                obj.SubTotalPrice = Convert.ToDecimal(dr["SubTotalPrice"]);
                                obj.TotalDiscount = Convert.ToDecimal(dr["TotalDiscount"]);
                                obj.TotalCharge = Convert.ToDecimal(dr["TotalCharge"]);
                                obj.TotalPrice = Convert.ToDecimal(dr["TotalPrice"]);
                                obj.FNaghd = Convert.ToDecimal(dr["FNaghd"]);
                                obj.FNesieh = Convert.ToDecimal(dr["FNesieh"]);
                                obj.Bon = Convert.ToDecimal(dr["Bon"]);
                                obj.BonBes = Convert.ToDecimal(dr["BonBes"]);
                                obj.Fcart = Convert.ToDecimal(dr["Fcart"]);
                                obj.BankAccountName = Convert.ToString(dr["BankAccountName"]);
                                obj.StartDate = Convert.ToDateTime(dr["StartDate"]);
                                obj.StartTime = dr["StartTime"].ToString();
                                obj.FewGuest = dr["FewGuest"].ToString();
                                obj.Outer_Order = Convert.ToBoolean(dr["Outer_Order"]);
                                obj.Mobile = dr["Mobile"].ToString();
                                obj.SourceSpeedInvoiceIdForBonBes = Convert.ToInt32(dr["SourceSpeedInvoiceIdForBonBes"]);
                                // The source date is read only when the source id is positive,
                                // because Convert.ToDateTime throws on DBNull. Rows with no source
                                // invoice leave SourceSpeedInvoiceDateForBonBes at its DTO
                                // default.
                                if (obj.SourceSpeedInvoiceIdForBonBes > 0)
                                {
                                    obj.SourceSpeedInvoiceDateForBonBes = Convert.ToDateTime(dr["SourceSpeedInvoiceDateForBonBes"]);
                                }
                                obj.SourceSpeedInvoiceTimeForBonBes = dr["SourceSpeedInvoiceTimeForBonBes"].ToString();
                                obj.Description = dr["Description"].ToString();
                                _SpeedInvoices.Add(obj);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // A failure here is only shown to the user. The caller still receives the
                        // list, possibly empty or partly filled.
                        MessageBox.Show(ex.Message);
                    }
                }
            }
            return _SpeedInvoices;
        }

        /// <summary>
        /// Sets SaveFlag = 1 on every StatusId 1 invoice of the user whose InvoiceType is the given
        /// type or 'W'. When _MiladiFromDate is not "", it also limits the update to that
        /// StartDate. The method returns false only if opening the connection or running the update
        /// throws.
        /// </summary>
        public Boolean SaveUserInvoice(int User_Id, char _InvoiceType, string _MiladiFromDate)
        {
            Boolean _ReturnValue = true;
            using (SqlConnection con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand com = new SqlCommand())
                {
                    com.Connection = con;
                    com.CommandType = CommandType.Text;
                    // The match on 'W' is written into the SQL, so a call with any type also flags
                    // the user's 'W' invoices.
                    com.CommandText = "update SpeedInvoice  set SaveFlag=1  where UserId=@UserId AND ( InvoiceType=@InvoiceType OR InvoiceType='W') AND StatusId=1";
                    // Only the exact empty string skips the date filter. A null also passes this
                    // check, so the filter is added, and the ?? below then sends "" as @StartDate.
                    if (_MiladiFromDate != "")
                    {
                        com.CommandText += " AND (dbo.SpeedInvoice.StartDate=@StartDate)";
                    }
                    com.Parameters.Clear();
                    com.Parameters.AddWithValue("@UserId", User_Id);
                    com.Parameters.AddWithValue("@InvoiceType", _InvoiceType);
                    if (_MiladiFromDate != "")
                    {
                        com.Parameters.AddWithValue("@StartDate", _MiladiFromDate ?? "");
                    }
                    try
                    {
                        con.Open();
                        try
                        {
                            com.ExecuteNonQuery();
                            // The success message appears whenever the update runs without
                            // throwing, including when it changed no rows, because the
                            // affected-row count from ExecuteNonQuery is ignored.
                            MessageBox.Show("عمليات ذخيره با موفقيت انجام شد ");
                        }
                        catch (Exception ex)
                        {
                            // The inner catch handles failures of the update itself, while the
                            // outer catch handles a failed Open. Both set the result to false, but
                            // each reports the error in a different dialog.
                            MessageBox.Show(ex.Message + "  عمليات ذخيره با شكست مواجه شد ");
                            _ReturnValue = false;
                        }
                    }
                    catch (Exception ex)
                    {
                        _ReturnValue = false;
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }
                }
            }
            return _ReturnValue;
        }

        /// <summary>
        /// Reports the SaveFlag of the first row matching the user, the exact InvoiceType and the
        /// optional StartDate. No rows, a NULL flag or an error all give false. Unlike
        /// SaveUserInvoice, this query does not include 'W' rows and does not filter on StatusId.
        /// </summary>
        public Boolean IsSavedSpeedInvoiceByUserId(int User_Id, char _InvoiceType, string _MiladiFromDate)
        {
            Boolean _OutValue = false;
            using (SqlConnection con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand com = new SqlCommand())
                {
                    com.Connection = con;
                    com.CommandType = CommandType.Text;
                    com.CommandText = " select SaveFlag From SpeedInvoice  where UserId=@UserId AND InvoiceType=@InvoiceType ";
                    if (_MiladiFromDate != "")
                    {
                        com.CommandText += " AND (dbo.SpeedInvoice.StartDate=@StartDate)";
                    }
                    com.Parameters.Clear();
                    com.Parameters.AddWithValue("@UserId", User_Id);
                    com.Parameters.AddWithValue("@InvoiceType", _InvoiceType);
                    if (_MiladiFromDate != "")
                    {
                        com.Parameters.AddWithValue("@StartDate", _MiladiFromDate ?? "");
                    }
                    try
                    {
                        con.Open();
                        using (SqlDataReader dr = com.ExecuteReader())
                        {
                            // Only the first returned row is read. The query has no ORDER BY, so
                            // when several invoices match, the flag comes from whichever row the
                            // server returns first.
                            if (dr.Read())
                            {
                                Int32 ICol;
                                ICol = dr.GetOrdinal("SaveFlag");
                                if (!dr.IsDBNull(ICol)) { _OutValue = Convert.ToBoolean(dr[ICol]); }
                            }
                        }

                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                }
            }
            return _OutValue;
        }

        /// <summary>
        /// Collects the ids of the user's StatusId 2 invoices whose type is the given one or 'C',
        /// optionally limited to one StartDate, then calls Delete on each id with the same command.
        /// DeleteTempFromPockectPc runs afterwards in every case, after this connection has been
        /// disposed, even when the lookup or a delete failed.
        /// </summary>
        public void DeleteOfSpeedMovaghatByUserId(int User_Id, char _InvoiceType, string _MiladiFromDate)
        {
            CommonDA _obj = new CommonDA();
            TableAction_SpeedInvoiceDA _SpeedInvoiceDA = new TableAction_SpeedInvoiceDA();
            IList<int> _Temp = new List<int>();
            using (SqlConnection con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand com = new SqlCommand())
                {
                    com.Connection = con;
                    com.CommandType = CommandType.Text;
                    // This WHERE clause is built across two statements, and the date condition may
                    // be appended after it. Each appended fragment therefore starts with a space
                    // so the keywords do not run together.
                    com.CommandText = "select SpeedInvoiceId from SpeedInvoice  where( UserId=@UserId ) AND ( StatusId = 2 ) AND ";
                    com.CommandText += " (( InvoiceType=@InvoiceType ) OR ( InvoiceType='C' ))";
                    if (_MiladiFromDate != "")
                    {
                        com.CommandText += " AND (dbo.SpeedInvoice.StartDate=@StartDate)";
                    }
                    com.Parameters.Clear();
                    com.Parameters.AddWithValue("@UserId", User_Id);
                    com.Parameters.AddWithValue("@InvoiceType", _InvoiceType);
                    if (_MiladiFromDate != "")
                    {
                        com.Parameters.AddWithValue("@StartDate", _MiladiFromDate ?? "");
                    }
                    try
                    {
                        con.Open();
                        // The reader is fully drained and closed before any Delete call. Delete
                        // reuses com and its connection, and a SqlConnection without multiple
                        // active result sets cannot run another command while a reader on it is
                        // still open.
                        using (SqlDataReader dr = com.ExecuteReader())
                        {
                            while (dr.Read())
                            {
                                Int32 x = Convert.ToInt32(dr["SpeedInvoiceId"]);
                                _Temp.Add(x);
                            }
                        }
                        for (int i = 0; i < _Temp.Count; i++)
                        {
                            // If one Delete throws, the loop stops and the ids after it are never
                            // passed to Delete. Ids already handled are not revisited.
                            Delete(_Temp[i], com);

                        }
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                }
            }
            DeleteTempFromPockectPc();
        }

        /// <summary>
        /// Does the same as DeleteOfSpeedMovaghatByUserId, but only for the user's StatusId 2
        /// invoices of type 'C', with no date filter. It also ends by calling
        /// DeleteTempFromPockectPc whether or not the deletions succeeded.
        /// </summary>
        public void DeleteOfSpeedMovaghatOfPocketPcByUserId(int User_Id)
        {
            IList<int> _Temp = new List<int>();
            using (SqlConnection con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand com = new SqlCommand())
                {
                    com.Connection = con;
                    com.CommandType = CommandType.Text;
                    com.CommandText = "select SpeedInvoiceId from SpeedInvoice  where( UserId=@UserId ) AND ( StatusId = 2 ) AND ( InvoiceType='C' )";
                    com.Parameters.Clear();
                    com.Parameters.AddWithValue("@UserId", User_Id);
                    try
                    {
                        con.Open();
                        using (SqlDataReader dr = com.ExecuteReader())
                        {
                            while (dr.Read())
                            {
                                Int32 x = Convert.ToInt32(dr["SpeedInvoiceId"]);
                                _Temp.Add(x);
                            }
                        }
                        // Ids are gathered first and deleted only after the reader closes, for the
                        // same connection-reuse reason as in the method above.
                        for (int i = 0; i < _Temp.Count; i++)
                        {
                            Delete(_Temp[i], com);
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                }
            }
            DeleteTempFromPockectPc();
        }


        /// <summary>
        /// Runs the item-summary SELECT with Criteria appended verbatim. The select list mixes SUM
        /// aggregates with plain columns, so Criteria must supply a GROUP BY covering every
        /// non-aggregated column, optionally preceded by a WHERE. Otherwise the statement fails and
        /// an empty list is returned after the error is shown.
        /// </summary>
        public IList<ForooshRoozanehDTO> FindForooshRoozanehDTO(string Criteria)
        {
            IList<ForooshRoozanehDTO> _ForooshRoozaneh = new List<ForooshRoozanehDTO>();
            using (SqlConnection con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand com = new SqlCommand())
                {
                    com.Connection = con;
                    com.CommandType = CommandType.Text;
                    // Here SumPrice subtracts DiscountValue once for every item row. For example,
                    // rows (Few 2, Price 10, DiscountValue 1) and (Few 3, Price 10, DiscountValue
                    // 0) grouped together give SumFew 5 and SumPrice 19 + 30 = 49. The two other
                    // overloads compute SumPrice without any discount.
                    com.CommandText = "SELECT     TOP (100) PERCENT dbo.Anbar.AnbarName, dbo.ProductMainGroup.ProductMainGroupName, dbo.ProductSubGroup.ProductSubGroupName,   dbo.SpeedInvoiceItem.ProductCode, dbo.Product.ProductName, dbo.UOM.UOMName, dbo.SpeedInvoiceItem.FewInUOM,  UOM_1.UOMName AS BaseUOMName, SUM(dbo.SpeedInvoiceItem.Few) AS SumFew, dbo.SpeedInvoiceItem.Price,    dbo.SpeedInvoiceItem.DiscountValue, SUM(dbo.SpeedInvoiceItem.Few * dbo.SpeedInvoiceItem.Price - dbo.SpeedInvoiceItem.DiscountValue)  AS SumPrice   FROM         dbo.SpeedInvoice INNER JOIN  dbo.SpeedInvoiceItem ON dbo.SpeedInvoice.SpeedInvoiceId = dbo.SpeedInvoiceItem.SpeedInvoiceId INNER JOIN  dbo.Product_Anbar ON dbo.SpeedInvoiceItem.AnbarId = dbo.Product_Anbar.AnbarId AND   dbo.SpeedInvoiceItem.ProductId = dbo.Product_Anbar.ProductId INNER JOIN  dbo.Product ON dbo.Product_Anbar.ProductId = dbo.Product.ProductId INNER JOIN  dbo.Anbar ON dbo.Product_Anbar.AnbarId = dbo.Anbar.AnbarId INNER JOIN  dbo.UOM ON dbo.SpeedInvoiceItem.UOMId = dbo.UOM.UOMId INNER JOIN  dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN  dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId INNER JOIN  dbo.UOM AS UOM_1 ON dbo.SpeedInvoiceItem.BaseUOMId = UOM_1.UOMId ";
                    // The base text ends with a space, so Criteria can begin directly with its
                    // keyword.
                    com.CommandText += Criteria;
                    com.Parameters.Clear();
                    try
                    {
                        con.Open();
                        using (SqlDataReader dr = com.ExecuteReader())
                        {
                            while (dr.Read())
                            {
                                ForooshRoozanehDTO obj = new ForooshRoozanehDTO();
                                obj.AnbarName = dr["AnbarName"].ToString();
                                obj.ProductMainGroupName = dr["ProductMainGroupName"].ToString();
                                obj.ProductSubGroupName = dr["ProductSubGroupName"].ToString();
                                obj.ProductCode = dr["ProductCode"].ToString();
                                obj.ProductName = dr["ProductName"].ToString();
                                obj.UOMName = dr["UOMName"].ToString();
                                obj.FewInUOM = Convert.ToDecimal(dr["FewInUOM"]);
                                obj.BaseUOMName = dr["BaseUOMName"].ToString();
                                obj.Price = Convert.ToDecimal(dr["Price"]);
                                obj.SumFew = Convert.ToDecimal(dr["SumFew"]);
                                obj.SumPrice = Convert.ToDecimal(dr["SumPrice"]);
                                _ForooshRoozaneh.Add(obj);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                }
            }
            return _ForooshRoozaneh;
        }

        /// <summary>
        /// Summarises the items sold on the user's StatusId 1 invoices of the exact given type that
        /// already have SaveFlag = 1, optionally limited to one StartDate. It returns one row per
        /// warehouse, group, product, unit, units-per-base value and unit price.
        /// </summary>
        public IList<ForooshRoozanehDTO> FindForooshRoozanehDTO(int _UserId, char _InvoiceType, string _MiladiFromDate)
        {
            IList<ForooshRoozanehDTO> _ForooshRoozaneh = new List<ForooshRoozanehDTO>();
            using (SqlConnection con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand com = new SqlCommand())
                {
                    com.Connection = con;
                    com.CommandType = CommandType.Text;

                    // Because Price is a grouping column, the same product sold at two prices
                    // gives two rows. For example, items of (3 × 10) and (2 × 10) merge into
                    // SumFew 5 and SumPrice 50, while a (1 × 12) item forms its own row with
                    // SumPrice 12.
                    com.CommandText = "SELECT     TOP (100) PERCENT   dbo.Anbar.AnbarName, dbo.ProductMainGroup.ProductMainGroupName, dbo.ProductSubGroup.ProductSubGroupName,   dbo.SpeedInvoiceItem.ProductCode, dbo.Product.ProductId, dbo.Product.ProductName, dbo.UOM.UOMName, dbo.SpeedInvoiceItem.FewInUOM,  UOM_1.UOMName AS BaseUOMName, SUM(dbo.SpeedInvoiceItem.Few) AS SumFew, dbo.SpeedInvoiceItem.Price,   SUM(dbo.SpeedInvoiceItem.Few * dbo.SpeedInvoiceItem.Price) AS SumPrice    FROM         dbo.SpeedInvoice INNER JOIN  dbo.SpeedInvoiceItem ON dbo.SpeedInvoice.SpeedInvoiceId = dbo.SpeedInvoiceItem.SpeedInvoiceId INNER JOIN  dbo.Product_Anbar ON dbo.SpeedInvoiceItem.AnbarId = dbo.Product_Anbar.AnbarId AND   dbo.SpeedInvoiceItem.ProductId = dbo.Product_Anbar.ProductId INNER JOIN  dbo.Product ON dbo.Product_Anbar.ProductId = dbo.Product.ProductId INNER JOIN  dbo.Anbar ON dbo.Product_Anbar.AnbarId = dbo.Anbar.AnbarId INNER JOIN  dbo.UOM ON dbo.SpeedInvoiceItem.UOMId = dbo.UOM.UOMId INNER JOIN  dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN  dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId INNER JOIN  dbo.UOM AS UOM_1 ON dbo.SpeedInvoiceItem.BaseUOMId = UOM_1.UOMId  WHERE     (dbo.SpeedInvoice.UserId = @UserId) AND (dbo.SpeedInvoice.StatusId = 1 )  AND (InvoiceType=@InvoiceType) AND (dbo.SpeedInvoice.SaveFlag = 1 )";

                    // The date condition must be appended before the GROUP BY text below, since a
                    // WHERE condition cannot follow GROUP BY in the statement.
                    if (_MiladiFromDate != "")
                    {
                        com.CommandText += " AND (dbo.SpeedInvoice.StartDate=@StartDate)";
                    }
                    
                    // BaseUOMName in the ORDER BY is the select-list alias, which SQL Server
                    // accepts in ORDER BY but not in GROUP BY. That is why the GROUP BY repeats
                    // UOM_1.UOMName instead.
                    com.CommandText += " GROUP BY dbo.Anbar.AnbarName, dbo.ProductMainGroup.ProductMainGroupName, dbo.ProductSubGroup.ProductSubGroupName,   dbo.Product.ProductId, dbo.Product.ProductName, dbo.SpeedInvoiceItem.ProductCode,  dbo.UOM.UOMName, dbo.SpeedInvoiceItem.FewInUOM, UOM_1.UOMName,   dbo.SpeedInvoiceItem.Price  ORDER BY  dbo.Anbar.AnbarName, dbo.ProductMainGroup.ProductMainGroupName, dbo.ProductSubGroup.ProductSubGroupName,   dbo.Product.ProductId, dbo.Product.ProductName, dbo.SpeedInvoiceItem.ProductCode,  dbo.UOM.UOMName, dbo.SpeedInvoiceItem.FewInUOM, BaseUOMName,   dbo.SpeedInvoiceItem.Price ";
                    com.Parameters.Clear();
                    com.Parameters.AddWithValue("@UserId", _UserId);
                    com.Parameters.AddWithValue("@InvoiceType", _InvoiceType);
                    if (_MiladiFromDate != "")
                    {
                        com.Parameters.AddWithValue("@StartDate", _MiladiFromDate ?? "");
                    }
                    try
                    {
                        con.Open();
                        using (SqlDataReader dr = com.ExecuteReader())
                        {
                            while (dr.Read())
                            {
                                ForooshRoozanehDTO obj = new ForooshRoozanehDTO();
                                obj.AnbarName = dr["AnbarName"].ToString();
                                obj.ProductMainGroupName = dr["ProductMainGroupName"].ToString();
                                obj.ProductSubGroupName = dr["ProductSubGroupName"].ToString();
                                obj.ProductCode = dr["ProductCode"].ToString();
                                // This overload selects and groups by Product.ProductId, so
                                // ProductId can be read here. The Criteria overload's SELECT has
                                // no ProductId column.
                                obj.ProductId = Convert.ToInt32(dr["ProductId"]);
                                obj.ProductName = dr["ProductName"].ToString();
                                obj.UOMName = dr["UOMName"].ToString();
                                obj.FewInUOM = Convert.ToDecimal(dr["FewInUOM"]);
                                obj.BaseUOMName = dr["BaseUOMName"].ToString();
                                obj.Price = Convert.ToDecimal(dr["Price"]);
                                obj.SumFew = Convert.ToDecimal(dr["SumFew"]);
                                obj.SumPrice = Convert.ToDecimal(dr["SumPrice"]);
                                _ForooshRoozaneh.Add(obj);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                }
            }
            return _ForooshRoozaneh;
        }

        /// <summary>
        /// Builds the same per-product summary for one customer's StatusId 1 invoices of the given
        /// type. There is no SaveFlag or date filter, so unsaved invoices are counted as well.
        /// </summary>
        public IList<ForooshRoozanehDTO> FindForooshRoozanehDTO_INHOTEL(int CustomerId, char _InvoiceType)
        {
            IList<ForooshRoozanehDTO> _ForooshRoozaneh = new List<ForooshRoozanehDTO>();
            using (SqlConnection con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand com = new SqlCommand())
                {
                    com.Connection = con;
                    com.CommandType = CommandType.Text;

                    // The statement is complete, with WHERE, GROUP BY and ORDER BY in one string,
                    // and only @CustomerId and @InvoiceType vary. The grouping is identical to the
                    // user-based overload, so separate prices still give separate rows.
                    com.CommandText = "SELECT     TOP (100) PERCENT   dbo.Anbar.AnbarName, dbo.ProductMainGroup.ProductMainGroupName, dbo.ProductSubGroup.ProductSubGroupName,   dbo.SpeedInvoiceItem.ProductCode, dbo.Product.ProductId, dbo.Product.ProductName, dbo.UOM.UOMName, dbo.SpeedInvoiceItem.FewInUOM,  UOM_1.UOMName AS BaseUOMName, SUM(dbo.SpeedInvoiceItem.Few) AS SumFew, dbo.SpeedInvoiceItem.Price,   SUM(dbo.SpeedInvoiceItem.Few * dbo.SpeedInvoiceItem.Price) AS SumPrice    FROM         dbo.SpeedInvoice INNER JOIN  dbo.SpeedInvoiceItem ON dbo.SpeedInvoice.SpeedInvoiceId = dbo.SpeedInvoiceItem.SpeedInvoiceId INNER JOIN  dbo.Product_Anbar ON dbo.SpeedInvoiceItem.AnbarId = dbo.Product_Anbar.AnbarId AND   dbo.SpeedInvoiceItem.ProductId = dbo.Product_Anbar.ProductId INNER JOIN  dbo.Product ON dbo.Product_Anbar.ProductId = dbo.Product.ProductId INNER JOIN  dbo.Anbar ON dbo.Product_Anbar.AnbarId = dbo.Anbar.AnbarId INNER JOIN  dbo.UOM ON dbo.SpeedInvoiceItem.UOMId = dbo.UOM.UOMId INNER JOIN  dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN  dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId INNER JOIN  dbo.UOM AS UOM_1 ON dbo.SpeedInvoiceItem.BaseUOMId = UOM_1.UOMId  WHERE     (dbo.SpeedInvoice.CustomerId = @CustomerId) AND (dbo.SpeedInvoice.StatusId = 1 )  AND (InvoiceType=@InvoiceType)  GROUP BY dbo.Anbar.AnbarName, dbo.ProductMainGroup.ProductMainGroupName, dbo.ProductSubGroup.ProductSubGroupName,   dbo.Product.ProductId, dbo.Product.ProductName, dbo.SpeedInvoiceItem.ProductCode,  dbo.UOM.UOMName, dbo.SpeedInvoiceItem.FewInUOM, UOM_1.UOMName,   dbo.SpeedInvoiceItem.Price  ORDER BY  dbo.Anbar.AnbarName, dbo.ProductMainGroup.ProductMainGroupName, dbo.ProductSubGroup.ProductSubGroupName,   dbo.Product.ProductId, dbo.Product.ProductName, dbo.SpeedInvoiceItem.ProductCode,  dbo.UOM.UOMName, dbo.SpeedInvoiceItem.FewInUOM, BaseUOMName,   dbo.SpeedInvoiceItem.Price ";
                    com.Parameters.Clear();
                    com.Parameters.AddWithValue("@CustomerId", CustomerId);
                    com.Parameters.AddWithValue("@InvoiceType", _InvoiceType);
                    try
                    {
                        con.Open();
                        using (SqlDataReader dr = com.ExecuteReader())
                        {
                            while (dr.Read())
                            {
                                ForooshRoozanehDTO obj = new ForooshRoozanehDTO();
                                obj.AnbarName = dr["AnbarName"].ToString();
                                obj.ProductMainGroupName = dr["ProductMainGroupName"].ToString();
                                obj.ProductSubGroupName = dr["ProductSubGroupName"].ToString();
                                obj.ProductCode = dr["ProductCode"].ToString();
                                obj.ProductId = Convert.ToInt32(dr["ProductId"]);
                                obj.ProductName = dr["ProductName"].ToString();
                                obj.UOMName = dr["UOMName"].ToString();
                                obj.FewInUOM = Convert.ToDecimal(dr["FewInUOM"]);
                                obj.BaseUOMName = dr["BaseUOMName"].ToString();
                                obj.Price = Convert.ToDecimal(dr["Price"]);
                                obj.SumFew = Convert.ToDecimal(dr["SumFew"]);
                                obj.SumPrice = Convert.ToDecimal(dr["SumPrice"]);
                                _ForooshRoozaneh.Add(obj);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                }
            }
            return _ForooshRoozaneh;
        }

        /// <summary>
        /// Counts the user's invoices of the exact given type with SaveFlag = 0, across every
        /// status and date. Rows whose SaveFlag is NULL fail the = 0 test and are not counted. On
        /// error the method returns 0, the same value as having nothing to count.
        /// </summary>
        public int FewOfUnSavedInvoice(int User_Id, char _InvoiceType)
        {
            int _ReturnValue = 0;
            using (SqlConnection con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand com = new SqlCommand())
                {
                    com.Connection = con;
                    com.CommandType = CommandType.Text;
                    // COUNT(*) always yields exactly one non-null row, even when nothing matches,
                    // so the Read and IsDBNull checks below always pass and the result is at least
                    // 0.
                    com.CommandText = "SELECT     COUNT(*) AS Few  FROM         SpeedInvoice  WHERE     (UserId = @USerId) AND (SaveFlag = 0) AND (InvoiceType=@InvoiceType )";
                    com.Parameters.Clear();
                    com.Parameters.AddWithValue("@UserId", User_Id);
                    com.Parameters.AddWithValue("@InvoiceType", _InvoiceType);
                    try
                    {
                        con.Open();
                        using (SqlDataReader dr = com.ExecuteReader())
                        {
                            if (dr.Read())
                            {
                                Int32 ICol;
                                ICol = dr.GetOrdinal("Few");
                                if (!dr.IsDBNull(ICol)) { _ReturnValue = Convert.ToInt32(dr[ICol]); }
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                }
            }
            // Callers cannot tell a real count of 0 from a failed query here.
            return _ReturnValue;
        }


        /// <summary>
        /// Counts the user's StatusId 2 invoices of the exact given type, optionally limited to one
        /// StartDate, using the same empty-string and null rules as the other date-filtered
        /// methods. Unlike DeleteOfSpeedMovaghatByUserId, it does not include type 'C'. Its count
        /// can therefore be smaller than the number of invoices that method deletes for the same
        /// arguments.
        /// </summary>
        public int FewOfMovaghatInvoice(int User_Id, char _InvoiceType, string _MiladiFromDate)
        {
            int _ReturnValue = 0;
            using (SqlConnection con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand com = new SqlCommand())
                {
                    com.Connection = con;
                    com.CommandType = CommandType.Text;

                    com.CommandText = "SELECT     COUNT(*) AS Few  FROM         SpeedInvoice  WHERE     (UserId = @USerId) AND (StatusId = 2) AND (InvoiceType=@InvoiceType )";

                    if (_MiladiFromDate != "")
                    {
                        com.CommandText += " AND (dbo.SpeedInvoice.StartDate=@StartDate)";
                    }

                    com.Parameters.Clear();
                    com.Parameters.AddWithValue("@UserId", User_Id);
                    com.Parameters.AddWithValue("@InvoiceType", _InvoiceType);
                    if (_MiladiFromDate != "")
                    {
                        com.Parameters.AddWithValue("@StartDate", _MiladiFromDate ?? "");
                    }
                    try
                    {
                        con.Open();
                        using (SqlDataReader dr = com.ExecuteReader())
                        {
                            if (dr.Read())
                            {
                                Int32 ICol;
                                ICol = dr.GetOrdinal("Few");
                                // As in FewOfUnSavedInvoice, COUNT(*) gives a single non-null row,
                                // so an error is the only way this method returns its initial 0
                                // without a count.
                                if (!dr.IsDBNull(ICol)) { _ReturnValue = Convert.ToInt32(dr[ICol]); }
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                }
            }
            return _ReturnValue;
        }
       
    }
}
