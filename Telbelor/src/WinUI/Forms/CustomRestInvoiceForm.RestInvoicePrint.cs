/*
 * Prints one restaurant invoice as slips, and handles focus moves, error marks and shift lookup on
 * the invoice form. RestInvoicePrint loads every item row of the invoice with one parameterized
 * query. It then overwrites the id column with the form's invoice number and fills blank string
 * and decimal cells. If the RestFoodTafkik setting is off, the whole invoice goes to the customer
 * printer. If it is on, the rows are split by PlaceId into a buffet slip, one slip per kitchen and
 * a cashier slip, each handed to SetPrint. The split depends on the query's ORDER BY PlaceId,
 * KitchenId keeping each group's rows together, so a single forward pass can cut the groups apart
 * by passing a row index from one stage to the next.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient; 
using Janus.Windows.GridEX; 
using Excel = Microsoft.Office.Interop.Excel;
using Telbelor.Model;
using Telbelor.DA;
using Telbelor.WinUI.Lists;
using Telbelor.Model.Data;
using System.Linq;

namespace Telbelor.WinUI.Forms
{
    public partial class CustomRestInvoiceForm : BaseForm1
    {
        /// <summary>
        /// Sends the slips for invoice _InvoiceId to SetPrint and returns nothing. Copy counts come
        /// from software settings, or from the kitchen record for kitchen slips, so a count of zero
        /// or less skips that slip. If the query returns no rows, nothing is printed on either
        /// path.
        /// </summary>
        private void RestInvoicePrint(int _InvoiceId)
        {
            
            DataBaseDA obj_DataBaseDa = new DataBaseDA();
            SqlConnection thisConnection = new SqlConnection();

            // The connection string is read from SplashForm.ConStr each time, so every print opens
            // its own connection.
            thisConnection.ConnectionString = SplashForm.ConStr;

            SqlCommand thisCommand = new SqlCommand();
            // The inner joins drop any item whose product, stock row, unit, base unit, subgroup,
            // main group, customer or user row is missing. The left joins keep the invoice when it
            // has no location or intermediary, giving a NULL LocationName and an empty PeikName
            // through ISNULL. The ORDER BY is what lets the grouping below work.
            thisCommand.CommandText = @"SELECT     dbo.Invoice.InvoiceId AS SpeedInvoiceId, dbo.Invoice.InvoiceDate AS StartDate, dbo.Invoice.TimeUser  AS StartTime, dbo.Customer.CustomerCode,   dbo.Customer.FirstName + ' ' + dbo.Customer.LastName AS CustomerName, dbo.Customer.Address, dbo.Users.UserName,   ISNULL(Customer_1.FirstName + ' ' + Customer_1.LastName, '') AS PeikName, dbo.Product.ProductName,   dbo.InvoiceItem.Few, dbo.UOM.UOMName, dbo.InvoiceItem.Price, dbo.InvoiceItem.TotalPrice, dbo.Invoice.FNaghd,   dbo.Invoice.FNesieh, dbo.Invoice.SubTotalPrice, dbo.Invoice.TotalDiscount, dbo.Invoice.TotalCharge, dbo.Invoice.Description,  dbo.Invoice.DeskNumber,dbo.Invoice.Outer_Order ,  Product.PlaceId, Product.KitchenId ,dbo.InvoiceItem.Description as ItemDescription,  dbo.Invoice.InvoiceType , dbo.RestInvoiceLocation.LocationName FROM         dbo.Invoice INNER JOIN  dbo.InvoiceItem ON dbo.Invoice.InvoiceId = dbo.InvoiceItem.InvoiceId INNER JOIN  dbo.Product_Anbar ON dbo.InvoiceItem.AnbarId = dbo.Product_Anbar.AnbarId AND  dbo.InvoiceItem.ProductId = dbo.Product_Anbar.ProductId INNER JOIN      dbo.Product ON dbo.Product_Anbar.ProductId = dbo.Product.ProductId INNER JOIN     dbo.Anbar ON dbo.Product_Anbar.AnbarId = dbo.Anbar.AnbarId INNER JOIN    dbo.UOM ON dbo.InvoiceItem.UOMId = dbo.UOM.UOMId INNER JOIN   dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN    dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId INNER JOIN    dbo.UOM AS UOM_1 ON dbo.InvoiceItem.BaseUOMId = UOM_1.UOMId INNER JOIN    dbo.Customer ON dbo.Invoice.CustomerId = dbo.Customer.CustomerId INNER JOIN    dbo.Users ON dbo.Invoice.UserId = dbo.Users.UserId LEFT OUTER JOIN    dbo.RestInvoiceLocation ON dbo.Invoice.LocationId = dbo.RestInvoiceLocation.LocationId LEFT OUTER JOIN  dbo.InvoiceVaseteh ON dbo.Invoice.InvoiceId = dbo.InvoiceVaseteh.InvoiceId LEFT OUTER JOIN  dbo.Customer AS Customer_1 ON dbo.InvoiceVaseteh.VasetehId = Customer_1.CustomerId  WHERE     (dbo.Invoice.InvoiceId = @InvoiceId)  ORDER BY Product.PlaceId  , Product.KitchenId";
            // The id is passed as a parameter, so the SQL text is the same for every invoice.
            thisCommand.Parameters.AddWithValue("@InvoiceId", _InvoiceId);
            thisCommand.Connection = thisConnection;

            // The connection is opened here, and Fill leaves an already-open connection open,
            // which is why it is closed by hand right after Fill.
            thisConnection.Open();

            SqlDataAdapter thisadapter = new SqlDataAdapter(thisCommand);
            // A CommandTimeout of 0 makes the command wait without limit instead of failing after
            // the default timeout.
            thisadapter.SelectCommand.CommandTimeout = 0;
            DataSet.SpeedInvoice_DataSet m_DataSet = new DataSet.SpeedInvoice_DataSet();
            // Fill loads the rows into the typed SpeedInvoiceDT table, so each column's DataType
            // comes from the typed schema, and the blank-fill step below tests those types.
            thisadapter.Fill(m_DataSet.Tables["SpeedInvoiceDT"]);
            thisConnection.Close();

            // Every row gets the form's my_InvoiceDATA.InvoiceNumber in SpeedInvoiceId, replacing
            // the database key the query put there. All slips below copy this value.
            for (int i = 0; i < m_DataSet.Tables["SpeedInvoiceDT"].Rows.Count; i++)
            {
                // SpeedInvoiceDT.SpeedInvoiceId   عدد فاکتور 
                m_DataSet.Tables["SpeedInvoiceDT"].Rows[i]["SpeedInvoiceId"] = my_InvoiceDATA.InvoiceNumber;


                // Each cell is visited once. Only string and decimal columns are changed; other
                // column types keep whatever the query returned.
                for (int j = 0; j < m_DataSet.Tables["SpeedInvoiceDT"].Columns.Count; j++)
                {
                    // DBNull.ToString() returns an empty string, so SQL NULLs and whitespace-only
                    // text both count as blank here. For example, a NULL LocationName from the
                    // left join and an empty PeikName both become "---".
                    if (m_DataSet.Tables["SpeedInvoiceDT"].Rows[i][j].ToString().Trim() == "")
                    {
                        if (m_DataSet.Tables["SpeedInvoiceDT"].Columns[j].DataType == typeof(String))
                        {
                            m_DataSet.Tables["SpeedInvoiceDT"].Rows[i][j] = "---";
                        }
                        // A blank decimal cell, such as a NULL TotalDiscount, is set to 0 so the
                        // slip shows a number.
                        if (m_DataSet.Tables["SpeedInvoiceDT"].Columns[j].DataType == typeof(decimal))
                        {
                            m_DataSet.Tables["SpeedInvoiceDT"].Rows[i][j] = 0;
                        }
                    }
                }
            }
            // An invoice whose query returns no rows prints nothing below, so it is no delivery.
            bool _IsDelivery = m_DataSet.Tables["SpeedInvoiceDT"].Rows.Count > 0 && Convert.ToBoolean(m_DataSet.Tables["SpeedInvoiceDT"].Rows[0]["Outer_Order"]);
            // With the split setting off, the full table goes out as one slip using layout code 3
            // and the customer printer setting names. It is repeated FewPrintCustomer times, and
            // the method ends before any PlaceId grouping.
            if (!m_SoftwareSettingDA.GetBoolByName("RestFoodTafkik"))//میز آشپزخانه در یک جا چاپ میشود
            {
                if (m_DataSet.Tables["SpeedInvoiceDT"].Rows.Count > 0)
                {

                    int x = m_SoftwareSettingDA.GetIdByName("FewPrintCustomer");
                    for (int i = 0; i < x; i++)
                        SetPrint(m_DataSet, 3, "DefaultRestCustPrinterName", "DefaultRestCustPaperSize", "  صندوق", _IsDelivery);
                }
                // This return also runs when there are no rows, so the split path never sees an
                // empty table in this mode.
                return;
            }
            ////////for Boofeh
            DataSet.SpeedInvoice_DataSet ms_DataSet = new DataSet.SpeedInvoice_DataSet();
            // The index is declared outside the loop because its final value, the first row that
            // is not buffet, is where the kitchen pass starts.
            int HamahPrintIndex = 0;
            for (HamahPrintIndex = 0; HamahPrintIndex < m_DataSet.Tables["SpeedInvoiceDT"].Rows.Count; HamahPrintIndex++)
            {//'چاپ بوفه
                // PlaceId is compared as text. Because rows are sorted by PlaceId, all "1" rows
                // come first, and the loop stops at the first row that differs. If row 0 is not
                // "1", nothing is copied and the index stays 0.
                if (m_DataSet.Tables["SpeedInvoiceDT"].Rows[HamahPrintIndex]["PlaceId"].ToString() != "1")
                    break;
                // A DataRow belongs to the table that created it, so each row is rebuilt from
                // ms_DataSet's own table and filled column by column instead of adding the source
                // row.
                DataRow newRow = ms_DataSet.Tables["SpeedInvoiceDT"].NewRow();
                newRow["SpeedInvoiceId"] = m_DataSet.Tables["SpeedInvoiceDT"].Rows[HamahPrintIndex]["SpeedInvoiceId"];
                newRow["StartDate"] = m_DataSet.Tables["SpeedInvoiceDT"].Rows[HamahPrintIndex]["StartDate"];
                newRow["StartTime"] = m_DataSet.Tables["SpeedInvoiceDT"].Rows[HamahPrintIndex]["StartTime"];
                newRow["CustomerCode"] = m_DataSet.Tables["SpeedInvoiceDT"].Rows[HamahPrintIndex]["CustomerCode"];
                newRow["CustomerName"] = m_DataSet.Tables["SpeedInvoiceDT"].Rows[HamahPrintIndex]["CustomerName"];
                newRow["Address"] = m_DataSet.Tables["SpeedInvoiceDT"].Rows[HamahPrintIndex]["Address"];
                newRow["UserName"] = m_DataSet.Tables["SpeedInvoiceDT"].Rows[HamahPrintIndex]["UserName"];
                newRow["PeikName"] = m_DataSet.Tables["SpeedInvoiceDT"].Rows[HamahPrintIndex]["PeikName"];
                newRow["ProductName"] = m_DataSet.Tables["SpeedInvoiceDT"].Rows[HamahPrintIndex]["ProductName"];
                newRow["Few"] = m_DataSet.Tables["SpeedInvoiceDT"].Rows[HamahPrintIndex]["Few"];
                newRow["UOMName"] = m_DataSet.Tables["SpeedInvoiceDT"].Rows[HamahPrintIndex]["UOMName"];
                newRow["Price"] = m_DataSet.Tables["SpeedInvoiceDT"].Rows[HamahPrintIndex]["Price"];
                newRow["TotalPrice"] = m_DataSet.Tables["SpeedInvoiceDT"].Rows[HamahPrintIndex]["TotalPrice"];
                newRow["FNaghd"] = m_DataSet.Tables["SpeedInvoiceDT"].Rows[HamahPrintIndex]["FNaghd"];
                newRow["FNesieh"] = m_DataSet.Tables["SpeedInvoiceDT"].Rows[HamahPrintIndex]["FNesieh"];
                newRow["SubTotalPrice"] = m_DataSet.Tables["SpeedInvoiceDT"].Rows[HamahPrintIndex]["SubTotalPrice"];
                newRow["TotalDiscount"] = m_DataSet.Tables["SpeedInvoiceDT"].Rows[HamahPrintIndex]["TotalDiscount"];
                newRow["TotalCharge"] = m_DataSet.Tables["SpeedInvoiceDT"].Rows[HamahPrintIndex]["TotalCharge"];
                newRow["Description"] = m_DataSet.Tables["SpeedInvoiceDT"].Rows[HamahPrintIndex]["Description"];
                newRow["DeskNumber"] = m_DataSet.Tables["SpeedInvoiceDT"].Rows[HamahPrintIndex]["DeskNumber"];
                newRow["Outer_Order"] = m_DataSet.Tables["SpeedInvoiceDT"].Rows[HamahPrintIndex]["Outer_Order"];
                newRow["PlaceId"] = m_DataSet.Tables["SpeedInvoiceDT"].Rows[HamahPrintIndex]["PlaceId"];
                newRow["KitchenId"] = m_DataSet.Tables["SpeedInvoiceDT"].Rows[HamahPrintIndex]["KitchenId"];
                newRow["ItemDescription"] = m_DataSet.Tables["SpeedInvoiceDT"].Rows[HamahPrintIndex]["ItemDescription"];
                newRow["InvoiceType"] = m_DataSet.Tables["SpeedInvoiceDT"].Rows[HamahPrintIndex]["InvoiceType"];
                newRow["LocationName"] = m_DataSet.Tables["SpeedInvoiceDT"].Rows[HamahPrintIndex]["LocationName"];
                ms_DataSet.Tables["SpeedInvoiceDT"].Rows.Add(newRow);
            }

            /////////////////////////چاپ بوفه
            if (ms_DataSet.Tables["SpeedInvoiceDT"].Rows.Count > 0)
            {
                // The buffet copy count is read from the FewPrintBoofeh setting; 0 prints no
                // buffet slip.
                int x = m_SoftwareSettingDA.GetIdByName("FewPrintBoofeh");//تعداد چاپ بوفه
                for (int i = 0; i < x; i++)
                {
                    // Buffet slips use layout code 1 and pass the setting names for the buffet
                    // printer and paper, not the printer names themselves.
                    SetPrint(ms_DataSet, 1, "DefaultRestBoofPrinterName", "DefaultRestBoofPaperSize", " بوفه", _IsDelivery);
                }
                // A fresh set after printing every copy, so the kitchen rows collected next don't
                // carry buffet rows with them.
                ms_DataSet = new DataSet.SpeedInvoice_DataSet();
            }

            KitchenDA ka = new KitchenDA();
            // HamahKhateiPrintIndex2 holds where the inner scan stopped. The outer index is then
            // set from it, so the two loops move through the table together.
            int HamahKhateiPrintIndex = 0;
            int HamahKhateiPrintIndex2 = 0;
            // The kitchen pass starts at the first row after the buffet rows. If there were no
            // buffet rows, that is row 0.
            HamahKhateiPrintIndex = HamahPrintIndex;
            // Each time through this loop handles one kitchen group, starting at that group's
            // first row.
            for (; HamahKhateiPrintIndex < m_DataSet.Tables["SpeedInvoiceDT"].Rows.Count; HamahKhateiPrintIndex++)
            {


                // Only PlaceId "2" rows are kitchen rows. The first row that is not "2" ends the
                // pass and leaves the index on that row for the cashier stage.
                if (m_DataSet.Tables["SpeedInvoiceDT"].Rows[HamahKhateiPrintIndex]["PlaceId"].ToString() != "2")
                    break;


                int _KitchenId = Convert.ToInt32(m_DataSet.Tables["SpeedInvoiceDT"].Rows[HamahKhateiPrintIndex]["KitchenId"]);
                //Kitchen پیدا کردن  آشپرخانه 
                KitchenDATA _KitchenDATA = ka.GetById(_KitchenId);
                if (_KitchenDATA == null)
                {
                    // If the kitchen no longer exists, the method shows this message and returns.
                    // Buffet slips already sent stay printed, but later kitchen groups and the
                    // cashier slip are not printed.
                    MessageBox.Show("آشپزخانه مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    return;
                }
                // لیست آشپرخانه 
                DataRow newRow = ms_DataSet.Tables["SpeedInvoiceDT"].NewRow();
                newRow["SpeedInvoiceId"] = m_DataSet.Tables["SpeedInvoiceDT"].Rows[HamahKhateiPrintIndex]["SpeedInvoiceId"];
                newRow["StartDate"] = m_DataSet.Tables["SpeedInvoiceDT"].Rows[HamahKhateiPrintIndex]["StartDate"];
                newRow["StartTime"] = m_DataSet.Tables["SpeedInvoiceDT"].Rows[HamahKhateiPrintIndex]["StartTime"];
                newRow["CustomerCode"] = m_DataSet.Tables["SpeedInvoiceDT"].Rows[HamahKhateiPrintIndex]["CustomerCode"];
                newRow["CustomerName"] = m_DataSet.Tables["SpeedInvoiceDT"].Rows[HamahKhateiPrintIndex]["CustomerName"];
                newRow["Address"] = m_DataSet.Tables["SpeedInvoiceDT"].Rows[HamahKhateiPrintIndex]["Address"];
                newRow["UserName"] = m_DataSet.Tables["SpeedInvoiceDT"].Rows[HamahKhateiPrintIndex]["UserName"];
                newRow["PeikName"] = m_DataSet.Tables["SpeedInvoiceDT"].Rows[HamahKhateiPrintIndex]["PeikName"];
                newRow["ProductName"] = m_DataSet.Tables["SpeedInvoiceDT"].Rows[HamahKhateiPrintIndex]["ProductName"];
                newRow["Few"] = m_DataSet.Tables["SpeedInvoiceDT"].Rows[HamahKhateiPrintIndex]["Few"];
                newRow["UOMName"] = m_DataSet.Tables["SpeedInvoiceDT"].Rows[HamahKhateiPrintIndex]["UOMName"];
                newRow["Price"] = m_DataSet.Tables["SpeedInvoiceDT"].Rows[HamahKhateiPrintIndex]["Price"];
                newRow["TotalPrice"] = m_DataSet.Tables["SpeedInvoiceDT"].Rows[HamahKhateiPrintIndex]["TotalPrice"];
                newRow["FNaghd"] = m_DataSet.Tables["SpeedInvoiceDT"].Rows[HamahKhateiPrintIndex]["FNaghd"];
                newRow["FNesieh"] = m_DataSet.Tables["SpeedInvoiceDT"].Rows[HamahKhateiPrintIndex]["FNesieh"];
                newRow["SubTotalPrice"] = m_DataSet.Tables["SpeedInvoiceDT"].Rows[HamahKhateiPrintIndex]["SubTotalPrice"];
                newRow["TotalDiscount"] = m_DataSet.Tables["SpeedInvoiceDT"].Rows[HamahKhateiPrintIndex]["TotalDiscount"];
                newRow["TotalCharge"] = m_DataSet.Tables["SpeedInvoiceDT"].Rows[HamahKhateiPrintIndex]["TotalCharge"];
                newRow["Description"] = m_DataSet.Tables["SpeedInvoiceDT"].Rows[HamahKhateiPrintIndex]["Description"];
                newRow["DeskNumber"] = m_DataSet.Tables["SpeedInvoiceDT"].Rows[HamahKhateiPrintIndex]["DeskNumber"];
                newRow["Outer_Order"] = m_DataSet.Tables["SpeedInvoiceDT"].Rows[HamahKhateiPrintIndex]["Outer_Order"];
                newRow["PlaceId"] = m_DataSet.Tables["SpeedInvoiceDT"].Rows[HamahKhateiPrintIndex]["PlaceId"];
                newRow["KitchenId"] = m_DataSet.Tables["SpeedInvoiceDT"].Rows[HamahKhateiPrintIndex]["KitchenId"];
                newRow["ItemDescription"] = m_DataSet.Tables["SpeedInvoiceDT"].Rows[HamahKhateiPrintIndex]["ItemDescription"];
                newRow["InvoiceType"] = m_DataSet.Tables["SpeedInvoiceDT"].Rows[HamahKhateiPrintIndex]["InvoiceType"];
                newRow["LocationName"] = m_DataSet.Tables["SpeedInvoiceDT"].Rows[HamahKhateiPrintIndex]["LocationName"];

                // The group's first row is added before the inner scan, so the group is never
                // empty once the scan starts.
                ms_DataSet.Tables["SpeedInvoiceDT"].Rows.Add(newRow);

                HamahKhateiPrintIndex2 = HamahKhateiPrintIndex + 1;
                // The inner scan collects the following rows while they belong to the same
                // kitchen. It relies on the sort by KitchenId inside each PlaceId to keep a
                // kitchen's rows contiguous.
                for (; HamahKhateiPrintIndex2 < m_DataSet.Tables["SpeedInvoiceDT"].Rows.Count; HamahKhateiPrintIndex2++)
                {

                    if (m_DataSet.Tables["SpeedInvoiceDT"].Rows[HamahKhateiPrintIndex2]["PlaceId"].ToString() == "2")
                    {

                        int _KitchenId2 = Convert.ToInt32(m_DataSet.Tables["SpeedInvoiceDT"].Rows[HamahKhateiPrintIndex2]["KitchenId"]);
                        // A matching KitchenId adds the row to the current group; a different
                        // kitchen means the group is complete.
                        if (_KitchenId2 == _KitchenId)
                        {
                            newRow = ms_DataSet.Tables["SpeedInvoiceDT"].NewRow();
                            newRow["SpeedInvoiceId"] = m_DataSet.Tables["SpeedInvoiceDT"].Rows[HamahKhateiPrintIndex2]["SpeedInvoiceId"];
                            newRow["StartDate"] = m_DataSet.Tables["SpeedInvoiceDT"].Rows[HamahKhateiPrintIndex2]["StartDate"];
                            newRow["StartTime"] = m_DataSet.Tables["SpeedInvoiceDT"].Rows[HamahKhateiPrintIndex2]["StartTime"];
                            newRow["CustomerCode"] = m_DataSet.Tables["SpeedInvoiceDT"].Rows[HamahKhateiPrintIndex2]["CustomerCode"];
                            newRow["CustomerName"] = m_DataSet.Tables["SpeedInvoiceDT"].Rows[HamahKhateiPrintIndex2]["CustomerName"];
                            newRow["Address"] = m_DataSet.Tables["SpeedInvoiceDT"].Rows[HamahKhateiPrintIndex2]["Address"];
                            newRow["UserName"] = m_DataSet.Tables["SpeedInvoiceDT"].Rows[HamahKhateiPrintIndex2]["UserName"];
                            newRow["PeikName"] = m_DataSet.Tables["SpeedInvoiceDT"].Rows[HamahKhateiPrintIndex2]["PeikName"];
                            newRow["ProductName"] = m_DataSet.Tables["SpeedInvoiceDT"].Rows[HamahKhateiPrintIndex2]["ProductName"];
                            newRow["Few"] = m_DataSet.Tables["SpeedInvoiceDT"].Rows[HamahKhateiPrintIndex2]["Few"];
                            newRow["UOMName"] = m_DataSet.Tables["SpeedInvoiceDT"].Rows[HamahKhateiPrintIndex2]["UOMName"];
                            newRow["Price"] = m_DataSet.Tables["SpeedInvoiceDT"].Rows[HamahKhateiPrintIndex2]["Price"];
                            newRow["TotalPrice"] = m_DataSet.Tables["SpeedInvoiceDT"].Rows[HamahKhateiPrintIndex2]["TotalPrice"];
                            newRow["FNaghd"] = m_DataSet.Tables["SpeedInvoiceDT"].Rows[HamahKhateiPrintIndex2]["FNaghd"];
                            newRow["FNesieh"] = m_DataSet.Tables["SpeedInvoiceDT"].Rows[HamahKhateiPrintIndex2]["FNesieh"];
                            newRow["SubTotalPrice"] = m_DataSet.Tables["SpeedInvoiceDT"].Rows[HamahKhateiPrintIndex2]["SubTotalPrice"];
                            newRow["TotalDiscount"] = m_DataSet.Tables["SpeedInvoiceDT"].Rows[HamahKhateiPrintIndex2]["TotalDiscount"];
                            newRow["TotalCharge"] = m_DataSet.Tables["SpeedInvoiceDT"].Rows[HamahKhateiPrintIndex2]["TotalCharge"];
                            newRow["Description"] = m_DataSet.Tables["SpeedInvoiceDT"].Rows[HamahKhateiPrintIndex2]["Description"];
                            newRow["DeskNumber"] = m_DataSet.Tables["SpeedInvoiceDT"].Rows[HamahKhateiPrintIndex2]["DeskNumber"];
                            newRow["Outer_Order"] = m_DataSet.Tables["SpeedInvoiceDT"].Rows[HamahKhateiPrintIndex2]["Outer_Order"];
                            newRow["PlaceId"] = m_DataSet.Tables["SpeedInvoiceDT"].Rows[HamahKhateiPrintIndex2]["PlaceId"];
                            newRow["KitchenId"] = m_DataSet.Tables["SpeedInvoiceDT"].Rows[HamahKhateiPrintIndex2]["KitchenId"];
                            newRow["ItemDescription"] = m_DataSet.Tables["SpeedInvoiceDT"].Rows[HamahKhateiPrintIndex2]["ItemDescription"];
                            newRow["InvoiceType"] = m_DataSet.Tables["SpeedInvoiceDT"].Rows[HamahKhateiPrintIndex2]["InvoiceType"];
                            newRow["LocationName"] = m_DataSet.Tables["SpeedInvoiceDT"].Rows[HamahKhateiPrintIndex2]["LocationName"];

                            ms_DataSet.Tables["SpeedInvoiceDT"].Rows.Add(newRow);
                        }
                        else
                        {
                            // میزان آشپرخانه
                            if (ms_DataSet.Tables["SpeedInvoiceDT"].Rows.Count > 0)
                            {
                                // The group holds at least its first row, so it prints FewPrint
                                // copies with layout code 2. Unlike the buffet and cashier slips,
                                // it passes the kitchen's own printer and paper names and uses
                                // KitchenName as the slip title.
                                for (int i = 0; i < _KitchenDATA.FewPrint; i++)
                                {
                                    SetPrint(ms_DataSet, 2, _KitchenDATA.PrinterName, _KitchenDATA.PaperName, _KitchenDATA.KitchenName, _IsDelivery);
                                }
                                // The set is replaced before the break, so the check after the
                                // inner loop finds it empty and does not print the group a second
                                // time.
                                ms_DataSet = new DataSet.SpeedInvoice_DataSet();
                                // The break leaves HamahKhateiPrintIndex2 on the first row of the
                                // next kitchen, which the outer loop resumes from.
                                break;
                            }
                        }
                    }
                    else
                    {
                        // A row that is no longer PlaceId "2" ends the last kitchen group the same
                        // way a new kitchen does.
                        if (ms_DataSet.Tables["SpeedInvoiceDT"].Rows.Count > 0)
                        {
                            for (int i = 0; i < _KitchenDATA.FewPrint; i++)
                            {
                                SetPrint(ms_DataSet, 2, _KitchenDATA.PrinterName, _KitchenDATA.PaperName, _KitchenDATA.KitchenName, _IsDelivery);
                            }
                            ms_DataSet = new DataSet.SpeedInvoice_DataSet();
                            break;
                        }
                    }
                }
                // This runs when the inner scan reached the end of the table without a break,
                // which means the group ran to the last row. After a break the set is already
                // empty, so nothing prints twice.
                if (ms_DataSet.Tables["SpeedInvoiceDT"].Rows.Count > 0)
                {
                    for (int i = 0; i < _KitchenDATA.FewPrint; i++)
                    {
                        SetPrint(ms_DataSet, 2, _KitchenDATA.PrinterName, _KitchenDATA.PaperName, _KitchenDATA.KitchenName, _IsDelivery);
                    }
                    ms_DataSet = new DataSet.SpeedInvoice_DataSet();
                }
                // The outer increment then lands on HamahKhateiPrintIndex2. For example, with rows
                // kitchen 5, kitchen 5, kitchen 7, place 3, the first group stops at index 2. The
                // index is set to 1, the loop moves to 2 for kitchen 7, and that group stops at 3.
                // The index is then set to 2, the loop moves to 3, and the place-3 row ends the
                // pass.
                HamahKhateiPrintIndex = HamahKhateiPrintIndex2 - 1;

            }

            // The cashier stage starts from an empty set.
            ms_DataSet = new DataSet.SpeedInvoice_DataSet();
            // HamahKhateiPrintIndex is now the first row after the kitchen rows, the end of the
            // buffet rows if there were no kitchen rows, or the row count if every row was used.
            for (int i = HamahKhateiPrintIndex; i < m_DataSet.Tables["SpeedInvoiceDT"].Rows.Count; i++)
            {
                // Only PlaceId "3" rows go on this slip, and the scan stops at the first row that
                // is not "3".
                if (m_DataSet.Tables["SpeedInvoiceDT"].Rows[i]["PlaceId"].ToString() != "3")
                    break;
                DataRow newRow = ms_DataSet.Tables["SpeedInvoiceDT"].NewRow();
                newRow["SpeedInvoiceId"] = m_DataSet.Tables["SpeedInvoiceDT"].Rows[i]["SpeedInvoiceId"];
                newRow["StartDate"] = m_DataSet.Tables["SpeedInvoiceDT"].Rows[i]["StartDate"];
                newRow["StartTime"] = m_DataSet.Tables["SpeedInvoiceDT"].Rows[i]["StartTime"];
                newRow["CustomerCode"] = m_DataSet.Tables["SpeedInvoiceDT"].Rows[i]["CustomerCode"];
                newRow["CustomerName"] = m_DataSet.Tables["SpeedInvoiceDT"].Rows[i]["CustomerName"];
                newRow["Address"] = m_DataSet.Tables["SpeedInvoiceDT"].Rows[i]["Address"];
                newRow["UserName"] = m_DataSet.Tables["SpeedInvoiceDT"].Rows[i]["UserName"];
                newRow["PeikName"] = m_DataSet.Tables["SpeedInvoiceDT"].Rows[i]["PeikName"];
                newRow["ProductName"] = m_DataSet.Tables["SpeedInvoiceDT"].Rows[i]["ProductName"];
                newRow["Few"] = m_DataSet.Tables["SpeedInvoiceDT"].Rows[i]["Few"];
                newRow["UOMName"] = m_DataSet.Tables["SpeedInvoiceDT"].Rows[i]["UOMName"];
                newRow["Price"] = m_DataSet.Tables["SpeedInvoiceDT"].Rows[i]["Price"];
                newRow["TotalPrice"] = m_DataSet.Tables["SpeedInvoiceDT"].Rows[i]["TotalPrice"];
                newRow["FNaghd"] = m_DataSet.Tables["SpeedInvoiceDT"].Rows[i]["FNaghd"];
                newRow["FNesieh"] = m_DataSet.Tables["SpeedInvoiceDT"].Rows[i]["FNesieh"];
                newRow["SubTotalPrice"] = m_DataSet.Tables["SpeedInvoiceDT"].Rows[i]["SubTotalPrice"];
                newRow["TotalDiscount"] = m_DataSet.Tables["SpeedInvoiceDT"].Rows[i]["TotalDiscount"];
                newRow["TotalCharge"] = m_DataSet.Tables["SpeedInvoiceDT"].Rows[i]["TotalCharge"];
                newRow["Description"] = m_DataSet.Tables["SpeedInvoiceDT"].Rows[i]["Description"];
                newRow["DeskNumber"] = m_DataSet.Tables["SpeedInvoiceDT"].Rows[i]["DeskNumber"];
                newRow["Outer_Order"] = m_DataSet.Tables["SpeedInvoiceDT"].Rows[i]["Outer_Order"];
                newRow["PlaceId"] = m_DataSet.Tables["SpeedInvoiceDT"].Rows[i]["PlaceId"];
                newRow["KitchenId"] = m_DataSet.Tables["SpeedInvoiceDT"].Rows[i]["KitchenId"];
                newRow["ItemDescription"] = m_DataSet.Tables["SpeedInvoiceDT"].Rows[i]["ItemDescription"];
                newRow["InvoiceType"] = m_DataSet.Tables["SpeedInvoiceDT"].Rows[i]["InvoiceType"];
                newRow["LocationName"] = m_DataSet.Tables["SpeedInvoiceDT"].Rows[i]["LocationName"];
                ms_DataSet.Tables["SpeedInvoiceDT"].Rows.Add(newRow);
            }

            // Nothing is printed when the invoice has no PlaceId "3" rows.
            if (ms_DataSet.Tables["SpeedInvoiceDT"].Rows.Count > 0)
            {

                
                // The cashier copy count comes from the FewPrintNoBoofAndKitchen setting, separate
                // from the customer count used when the split setting is off.
                int x = m_SoftwareSettingDA.GetIdByName("FewPrintNoBoofAndKitchen");
                for (int i = 0; i < x; i++)
                {
                    // This slip uses layout code 3, like the unsplit print, but with its own
                    // printer and paper setting names.
                    SetPrint(ms_DataSet, 3, "DefaultRestNoBoofehAndKitchenPrinterName", "DefaultRestNoBoofehAndKitchenPaperSize", " صندوق ", _IsDelivery);
                }
                ms_DataSet = new DataSet.SpeedInvoice_DataSet();
            }

        }
        /// <summary>
        /// Pressing Enter in the desk-number box moves focus forward.
        /// </summary>
        private void numericEditBox_DeskNumber_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Three Tab keystrokes are queued to the active window, which moves focus three
                // stops on in the form's tab order. The control it lands on depends on that order.
                SendKeys.Send("{TAB}");
                SendKeys.Send("{TAB}");
                SendKeys.Send("{TAB}");

            }
        }

        private void numericEditBox_Mandeh_ValueChanged(object sender, EventArgs e)
        {
            // Convert.ToDecimal(null) returns 0, so an empty value also clears the mark. This
            // handler only ever clears the error, never sets one.
            if (Convert.ToDecimal(numericEditBox_Mandeh.Value) >= 0)
            {
                this.errorProvider1.SetError(numericEditBox_Mandeh, "");
            }
        }


        private void comboBox_Customer_KeyDown(object sender, KeyEventArgs e)
        {
            // Every key is marked as handled before Enter is checked, not only Enter.
            e.Handled = true;
            if (e.KeyCode == Keys.Enter)
            {
                // Enter in the customer box moves focus straight to the invoice date.
                this.maskedEditBox_InvoiceDate.Select();
            } 
        }

        private void maskedEditBox_InvoiceDate_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Enter in the date box moves focus to the desk number, so the customer, date and
                // desk fields are chained by Enter.
                this.numericEditBox_DeskNumber.Select();
            }
        }
          
        private void comboBox_Shift_TextChanged(object sender, EventArgs e)
        {
            // The mark is cleared once a shift is actually selected, not when the text is merely
            // non-empty.
            if (comboBox_Shift.SelectedValue != null)
            {
                this.errorProvider1.SetError(comboBox_Shift, "");
            }
        }

        private void comboBox_Shift_SelectedValueChanged(object sender, EventArgs e)
        {
            // Both this handler and the TextChanged handler run the same check, so the mark clears
            // whichever of the two events fires.
            if (comboBox_Shift.SelectedValue != null)
            {
                this.errorProvider1.SetError(comboBox_Shift, "");
            }
        }

        private void comboBox_Shift_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Any key press in the shift box opens the shift list dialog, which receives the
            // character typed.
            RestShiftList rest = new RestShiftList(e.KeyChar);
            if (rest.ShowDialog() == DialogResult.OK)
            {
                System.Data.DataSet m_DS = new System.Data.DataSet();
                // On OK, the list is rebound to a fresh FindAllShift result before a selection is
                // made.
                m_DS = m_RestShiftDA.FindAllShift(" ");
                comboBox_Shift.DataSource = m_DS.Tables["RestShift"];
                comboBox_Shift.DisplayMember = "ShiftName";
                comboBox_Shift.ValueMember = "ShiftId";
                m_DS = null;
                // SelectedValue is matched against ValueMember, so it is set only after
                // ValueMember is "ShiftId". The dialog's ShiftId then picks the matching item.
                comboBox_Shift.SelectedValue = rest.RestShift_Data.ShiftId;
            }
            else
            {
                System.Data.DataSet m_DS = new System.Data.DataSet();
                // On any other result, the list is rebound the same way, but no shift is selected
                // from the dialog.
                m_DS = m_RestShiftDA.FindAllShift(" ");
                comboBox_Shift.DataSource = m_DS.Tables["RestShift"];
                comboBox_Shift.DisplayMember = "ShiftName";
                comboBox_Shift.ValueMember = "ShiftId";
                m_DS = null;
            }
        }
    }
}
