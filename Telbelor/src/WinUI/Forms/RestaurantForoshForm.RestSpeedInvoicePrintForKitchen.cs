/*
 * Turns one saved invoice into a flat table of item rows and sends that table, or parts of it, to
 * the printers set up for the current machine. The invoice is loaded through m_SpeedInvoiceDA.
 * Each item becomes a row carrying the invoice's header fields. The rows are sorted by PlaceId and
 * KitchenId, and blank string and decimal cells are filled. Settings read through m_MyPcDefaultDA,
 * keyed by the lower-cased host name, then choose between printing the whole table to one printer
 * or splitting it into a PlaceId 1 batch, one batch per kitchen for PlaceId 2, and a PlaceId 3
 * batch, each with its own printer and copy count.
 */
using System;
using System.Data;
using System.Net;
using System.Windows.Forms;
using Telbelor.Model.Data;
using Telbelor.WinUI.Forms.DataSet;
using Telbelor.DA;

namespace Telbelor.WinUI.Forms
{
    public partial class RestaurantForoshForm : Form
    {
        /// <summary>
        /// _SpeedInvoiceId is passed to m_SpeedInvoiceDA.GetById and also written into every row.
        /// The returned object is used without a null check, so the id must refer to an existing
        /// invoice.
        /// </summary>
        private void RestSpeedInvoicePrintForKitchen(int _SpeedInvoiceId)
        {
            // Starts from a fresh typed DataSet whose SpeedInvoiceDT table supplies the columns
            // the rows below are filled into.
            SpeedInvoice_DataSet m_SpeedInvoice_DataSet = new SpeedInvoice_DataSet();
            SpeedInvoiceDATA m_SpeedInvoiceDATA = m_SpeedInvoiceDA.GetById(_SpeedInvoiceId);

            // Builds one row per invoice item. The invoice-level values (customer, totals, payment
            // split, desk, location) are repeated on every row so that each row can stand alone
            // when the table is later cut into smaller batches. If the invoice has no items, the
            // table stays empty and every print step below is skipped by its Rows.Count guard.
            for (int i = 0; i < m_SpeedInvoiceDATA.theSpeedInvoiceItem.Count; i++)
            {
                DataRow dr = m_SpeedInvoice_DataSet.Tables["SpeedInvoiceDT"].NewRow();
                dr["SpeedInvoiceId"] = _SpeedInvoiceId;
                dr["StartDate"] = m_SpeedInvoiceDATA.StartDate;
                dr["StartTime"] = m_SpeedInvoiceDATA.StartTime;
                dr["CustomerCode"] = m_SpeedInvoiceDATA.theCustomer.CustomerCode;
                // If both name parts are empty, this yields a single space. After Trim that counts
                // as blank, so the fill-in pass below replaces it with "---" when the column is a
                // string column.
                dr["CustomerName"] = m_SpeedInvoiceDATA.theCustomer.FirstName + " " + m_SpeedInvoiceDATA.theCustomer.LastName;
                dr["Address"] = m_SpeedInvoiceDATA.theCustomer.Address;
                dr["UserName"] = m_SpeedInvoiceDATA.theUser.UserName;
                // Only the courier reference is null-checked. theCustomer, theUser, TheLocation,
                // TheProduct, theUOM and TheKitchen are dereferenced directly and must be loaded
                // for every item.
                if (m_SpeedInvoiceDATA.TheSpeedInvoiceVaseteh.Thevaseteh != null)
                {
                    dr["PeikName"] = m_SpeedInvoiceDATA.TheSpeedInvoiceVaseteh.Thevaseteh.FirstName + " " + m_SpeedInvoiceDATA.TheSpeedInvoiceVaseteh.Thevaseteh.LastName;
                }
                else
                {
                    dr["PeikName"] = "";
                }
                dr["ProductName"] = m_SpeedInvoiceDATA.theSpeedInvoiceItem[i].TheProduct.ProductName;
                dr["Few"] = m_SpeedInvoiceDATA.theSpeedInvoiceItem[i].Few;
                dr["UOMName"] = m_SpeedInvoiceDATA.theSpeedInvoiceItem[i].theUOM.UOMName;
                dr["Price"] = m_SpeedInvoiceDATA.theSpeedInvoiceItem[i].Price;
                // TotalPrice, the payment fields and the other totals are invoice-wide, so all
                // rows of one invoice hold the same values here. Price and Few are the only
                // per-item amounts.
                dr["TotalPrice"] = m_SpeedInvoiceDATA.TotalPrice;
                dr["FNaghd"] = m_SpeedInvoiceDATA.FNaghd;
                dr["FNesieh"] = m_SpeedInvoiceDATA.FNesieh;
                dr["FCart"] = m_SpeedInvoiceDATA.Fcart;
                dr["SubTotalPrice"] = m_SpeedInvoiceDATA.SubTotalPrice;
                dr["TotalDiscount"] = m_SpeedInvoiceDATA.TotalDiscount;
                dr["TotalCharge"] = m_SpeedInvoiceDATA.TotalCharge;
                dr["Description"] = m_SpeedInvoiceDATA.Description;
                dr["DeskNumber"] = m_SpeedInvoiceDATA.DeskNumber;
                dr["Outer_Order"] = m_SpeedInvoiceDATA.Outer_Order;
                // PlaceId and KitchenId are copied from the product. They are the keys the split
                // below sorts and groups on.
                dr["PlaceId"] = m_SpeedInvoiceDATA.theSpeedInvoiceItem[i].TheProduct.PlaceId;
                dr["KitchenId"] = m_SpeedInvoiceDATA.theSpeedInvoiceItem[i].TheProduct.KitchenId;
                dr["OrderPrint"] = m_SpeedInvoiceDATA.theSpeedInvoiceItem[i].TheProduct.TheKitchen.OrderPrint;
                dr["ItemDescription"] = m_SpeedInvoiceDATA.theSpeedInvoiceItem[i].Description;
                dr["InvoiceType"] = m_SpeedInvoiceDATA.InvoiceType;
                dr["LocationName"] = m_SpeedInvoiceDATA.TheLocation.LocationName;
                dr["FewGuest"] = m_SpeedInvoiceDATA.FewGuest.ToString();

                m_SpeedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows.Add(dr);
            }
            // Sorting through a DataView and materialising it is how the rows get physically
            // reordered. The split below walks rows by index and relies on all PlaceId 1 rows
            // coming first, then PlaceId 2 rows with equal KitchenIds next to each other, then
            // PlaceId 3.
            DataView dv1 = new DataView(m_SpeedInvoice_DataSet.Tables["SpeedInvoiceDT"]);
            DataTable dt = new DataTable("SpeedInvoiceDT");
            dv1.Sort = " PlaceId  ASC , KitchenId ASC ";
            // ToTable keeps the underlying table's name, so the sorted copy can still be reached
            // as Tables["SpeedInvoiceDT"] once it is added below.
            dt = dv1.ToTable().Copy();
            // The unsorted table has to be removed first, because a DataSet cannot hold two tables
            // with the same name. Adding the sorted copy alongside it would throw.
            if (m_SpeedInvoice_DataSet.Tables.Contains("SpeedInvoiceDT"))
            {
                m_SpeedInvoice_DataSet.Tables.Remove("SpeedInvoiceDT");
            }
            m_SpeedInvoice_DataSet.Tables.Add(dt);
            // Runs after sorting, so the placeholder values do not take part in the sort order.
            // Only string and decimal columns are rewritten. Blank cells of any other column type
            // keep their empty value.
            for (int i = 0; i < m_SpeedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows.Count; i++)
            {
                for (int j = 0; j < m_SpeedInvoice_DataSet.Tables["SpeedInvoiceDT"].Columns.Count; j++)
                {
                    // DBNull converts to an empty string, so null cells are caught here as well as
                    // empty or whitespace-only strings.
                    if (m_SpeedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[i][j].ToString().Trim() == "")
                    {
                        if (m_SpeedInvoice_DataSet.Tables["SpeedInvoiceDT"].Columns[j].DataType == typeof(string))
                        {
                            m_SpeedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[i][j] = "---";
                        }
                        // Replacing blank decimals with 0 lets the report show numeric totals
                        // instead of empty cells. For example, a missing TotalDiscount prints as
                        // 0.
                        if (m_SpeedInvoice_DataSet.Tables["SpeedInvoiceDT"].Columns[j].DataType == typeof(decimal))
                        {
                            m_SpeedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[i][j] = 0;
                        }
                    }
                }

            }

            // This back-office copy is independent of the split setting below. When enabled, the
            // whole sorted invoice is sent to the buffet printer in addition to whatever the next
            // block prints.
            if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "PrintAllOrderInBack"))
            {
                if (m_SpeedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows.Count > 0)
                {
                    // The copy count is re-read from settings on every loop check rather than
                    // once. A count of 0 or less prints nothing.
                    for (int i = 0; i < m_MyPcDefaultDA.GetIdByName(Dns.GetHostName().Trim().ToLower(), "FewPrintBoofeh"); i++)
                    {
                        // The Outer_Order flag of the first row stands for the whole invoice,
                        // which is valid because that field is copied from the invoice header onto
                        // every row.
                        SetPrintForBack(m_SpeedInvoice_DataSet, "DefaultRestBoofPrinterName",
                        "DefaultRestBoofPaperSize", " سفارشات مشتری ", Convert.ToBoolean(m_SpeedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[0]["Outer_Order"]));
                    }
                }
            }

            // With RestFoodTafkik off, the complete invoice goes to the customer printer as one
            // document. With it on, the else branch splits the rows by PlaceId and KitchenId.
            if (!m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "RestFoodTafkik"))
            {
                if (m_SpeedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows.Count > 0)
                {
                    for (int i = 0; i < m_MyPcDefaultDA.GetIdByName(Dns.GetHostName().Trim().ToLower(), "FewPrintCustomer"); i++)
                    {
                        // Mode 3 is passed to SetPrint together with the customer printer and
                        // paper setting names and a title string.
                        SetPrint(m_SpeedInvoice_DataSet, 3, "DefaultRestCustPrinterName", "DefaultRestCustPaperSize", "  صندوق", Convert.ToBoolean(m_SpeedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[0]["Outer_Order"]));
                    }
                }
            }
            else
            {
                // This DataSet is reused as the batch buffer for every group below. It is replaced
                // with a new instance after each group is printed, so the next group starts empty.
                SpeedInvoice_DataSet m_SpeedInvoice_DataSet_Boofeh = new SpeedInvoice_DataSet();
                int yy = 0;
                // yy is declared outside the loop because its final value is where the kitchen
                // pass begins. It is the index of the first row whose PlaceId is not "1", or
                // Rows.Count if every row is a PlaceId 1 row.
                for (yy = 0; yy < m_SpeedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows.Count; yy++)
                {
                    // PlaceId is compared as text, so the check depends on the stored value
                    // printing exactly as "1".
                    if (m_SpeedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[yy]["PlaceId"].ToString() == "1")
                    {
                        DataRow dr = m_SpeedInvoice_DataSet_Boofeh.Tables["SpeedInvoiceDT"].NewRow();
                        dr["SpeedInvoiceId"] = m_SpeedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[yy]["SpeedInvoiceId"];
                        dr["StartDate"] = m_SpeedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[yy]["StartDate"];
                        dr["StartTime"] = m_SpeedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[yy]["StartTime"];
                        dr["CustomerCode"] = m_SpeedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[yy]["CustomerCode"];
                        dr["CustomerName"] = m_SpeedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[yy]["CustomerName"];
                        dr["Address"] = m_SpeedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[yy]["Address"];
                        dr["UserName"] = m_SpeedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[yy]["UserName"];
                        dr["PeikName"] = m_SpeedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[yy]["PeikName"];
                        dr["ProductName"] = m_SpeedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[yy]["ProductName"];
                        dr["Few"] = m_SpeedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[yy]["Few"];
                        dr["UOMName"] = m_SpeedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[yy]["UOMName"];
                        dr["Price"] = m_SpeedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[yy]["Price"];
                        dr["TotalPrice"] = m_SpeedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[yy]["TotalPrice"];
                        dr["FNaghd"] = m_SpeedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[yy]["FNaghd"];
                        dr["FNesieh"] = m_SpeedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[yy]["FNesieh"];
                        dr["FCart"] = m_SpeedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[yy]["FCart"];
                        dr["SubTotalPrice"] = m_SpeedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[yy]["SubTotalPrice"];
                        dr["TotalDiscount"] = m_SpeedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[yy]["TotalDiscount"];
                        dr["TotalCharge"] = m_SpeedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[yy]["TotalCharge"];
                        dr["Description"] = m_SpeedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[yy]["Description"];
                        dr["DeskNumber"] = m_SpeedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[yy]["DeskNumber"];
                        dr["Outer_Order"] = m_SpeedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[yy]["Outer_Order"];
                        dr["PlaceId"] = m_SpeedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[yy]["PlaceId"];
                        dr["KitchenId"] = m_SpeedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[yy]["KitchenId"];
                        dr["OrderPrint"] = m_SpeedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[yy]["OrderPrint"];
                        dr["ItemDescription"] = m_SpeedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[yy]["ItemDescription"];
                        dr["InvoiceType"] = m_SpeedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[yy]["InvoiceType"];
                        dr["LocationName"] = m_SpeedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[yy]["LocationName"];
                        dr["FewGuest"] = m_SpeedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[yy]["FewGuest"];
                        m_SpeedInvoice_DataSet_Boofeh.Tables["SpeedInvoiceDT"].Rows.Add(dr);
                    }
                    else
                    {
                        // Stopping at the first mismatch is only correct because of the sort. Each
                        // pass takes just the run of rows at the current position, so a row whose
                        // PlaceId sorts ahead of 1 would end this pass at index 0 and also stop
                        // the two passes after it.
                        break;
                    }
                }

                // The buffet batch is printed only when it has at least one row, FewPrintBoofeh
                // times, with mode 1.
                if (m_SpeedInvoice_DataSet_Boofeh.Tables["SpeedInvoiceDT"].Rows.Count > 0)
                {
                    for (int i = 0; i < m_MyPcDefaultDA.GetIdByName(Dns.GetHostName().Trim().ToLower(), "FewPrintBoofeh"); i++)
                    {
                        SetPrint(m_SpeedInvoice_DataSet_Boofeh, 1,
                                                  "DefaultRestBoofPrinterName", "DefaultRestBoofPaperSize", " بوفه", Convert.ToBoolean(m_SpeedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[0]["Outer_Order"]));
                    }
                    // The manager copy of the buffet batch also uses mode 1 and the buffet title,
                    // but the manager printer and paper setting names and the FewPrintModir count.
                    bool PrintKitchenForModir = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "PrintKitchenForModir");
                    if (PrintKitchenForModir)
                    {
                        for (int i = 0; i < m_MyPcDefaultDA.GetIdByName(Dns.GetHostName().Trim().ToLower(), "FewPrintModir"); i++)
                        {
                            SetPrint(m_SpeedInvoice_DataSet_Boofeh, 1,
                                                      "DefaultRestModirPrinterName", "DefaultRestModirPaperSize", " بوفه", Convert.ToBoolean(m_SpeedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[0]["Outer_Order"]));
                        }
                    }
                    // The buffer is cleared so the kitchen pass below does not inherit buffet
                    // rows.
                    m_SpeedInvoice_DataSet_Boofeh = new SpeedInvoice_DataSet();
                }


                KitchenDA m_KitchenDA = new KitchenDA();
                int j = 0;

                int n = 0;
                // The kitchen pass begins where the buffet run ended. For sorted PlaceIds
                // 1,1,2,2,3, yy is 2, so j starts at 2.
                j = yy;
                // Each outer iteration starts one kitchen group at row j. The inner loop collects
                // the following rows of the same kitchen and prints the group. Then j is moved to
                // the group's last row, so the j++ lands on the first row of the next group.
                for (; j < m_SpeedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows.Count; j++)
                {
                    if (m_SpeedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[j]["PlaceId"].ToString() == "2")
                    {
                        // The kitchen record is looked up once per group, not once per row. Its
                        // printer, paper, copy count and flags are used for every print of that
                        // group.
                        int strid = Convert.ToInt32(m_SpeedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[j]["KitchenId"]);
                        KitchenDATA m_KitchenDATA = m_KitchenDA.GetById(strid);

                        // A missing kitchen ends the whole method right after the message box.
                        // Groups already printed stay printed, while later kitchen groups and the
                        // PlaceId 3 pass are skipped.
                        if (m_KitchenDATA == null)
                        {
                            MessageBox.Show("آشپزخانه مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                            return;
                        }

                        // The group's first row is added before the scan, so a kitchen with only
                        // one item still forms a group of one.
                        DataRow dr = m_SpeedInvoice_DataSet_Boofeh.Tables["SpeedInvoiceDT"].NewRow();
                        dr["SpeedInvoiceId"] = m_SpeedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[j]["SpeedInvoiceId"];
                        dr["StartDate"] = m_SpeedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[j]["StartDate"];
                        dr["StartTime"] = m_SpeedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[j]["StartTime"];
                        dr["CustomerCode"] = m_SpeedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[j]["CustomerCode"];
                        dr["CustomerName"] = m_SpeedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[j]["CustomerName"];
                        dr["Address"] = m_SpeedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[j]["Address"];
                        dr["UserName"] = m_SpeedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[j]["UserName"];
                        dr["PeikName"] = m_SpeedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[j]["PeikName"];
                        dr["ProductName"] = m_SpeedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[j]["ProductName"];
                        dr["Few"] = m_SpeedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[j]["Few"];
                        dr["UOMName"] = m_SpeedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[j]["UOMName"];
                        dr["Price"] = m_SpeedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[j]["Price"];
                        dr["TotalPrice"] = m_SpeedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[j]["TotalPrice"];
                        dr["FNaghd"] = m_SpeedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[j]["FNaghd"];
                        dr["FNesieh"] = m_SpeedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[j]["FNesieh"];
                        dr["FCart"] = m_SpeedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[j]["FCart"];
                        dr["SubTotalPrice"] = m_SpeedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[j]["SubTotalPrice"];
                        dr["TotalDiscount"] = m_SpeedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[j]["TotalDiscount"];
                        dr["TotalCharge"] = m_SpeedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[j]["TotalCharge"];
                        dr["Description"] = m_SpeedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[j]["Description"];
                        dr["DeskNumber"] = m_SpeedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[j]["DeskNumber"];
                        dr["Outer_Order"] = m_SpeedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[j]["Outer_Order"];
                        dr["PlaceId"] = m_SpeedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[j]["PlaceId"];
                        dr["KitchenId"] = m_SpeedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[j]["KitchenId"];
                        dr["OrderPrint"] = m_SpeedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[j]["OrderPrint"];
                        dr["ItemDescription"] = m_SpeedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[j]["ItemDescription"];
                        dr["InvoiceType"] = m_SpeedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[j]["InvoiceType"];
                        dr["LocationName"] = m_SpeedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[j]["LocationName"];
                        dr["FewGuest"] = m_SpeedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[j]["FewGuest"];
                        m_SpeedInvoice_DataSet_Boofeh.Tables["SpeedInvoiceDT"].Rows.Add(dr);
                        // n scans forward from the row after the group's first row. Its final
                        // value, the index of the first row that does not belong to the group, is
                        // what j is derived from below.
                        n = j + 1;
                        for (; n < m_SpeedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows.Count; n++)
                        {
                            if (m_SpeedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[n]["PlaceId"].ToString() == "2")
                            {
                                int current_strid = Convert.ToInt32(m_SpeedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[n]["KitchenId"]);

                                // Because rows are sorted by KitchenId within PlaceId 2, equal ids
                                // are adjacent. The first different id marks the end of the group.
                                if (current_strid == strid)
                                {
                                    dr = m_SpeedInvoice_DataSet_Boofeh.Tables["SpeedInvoiceDT"].NewRow();
                                    dr["SpeedInvoiceId"] = m_SpeedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[n]["SpeedInvoiceId"];
                                    dr["StartDate"] = m_SpeedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[n]["StartDate"];
                                    dr["StartTime"] = m_SpeedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[n]["StartTime"];
                                    dr["CustomerCode"] = m_SpeedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[n]["CustomerCode"];
                                    dr["CustomerName"] = m_SpeedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[n]["CustomerName"];
                                    dr["Address"] = m_SpeedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[n]["Address"];
                                    dr["UserName"] = m_SpeedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[n]["UserName"];
                                    dr["PeikName"] = m_SpeedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[n]["PeikName"];
                                    dr["ProductName"] = m_SpeedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[n]["ProductName"];
                                    dr["Few"] = m_SpeedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[n]["Few"];
                                    dr["UOMName"] = m_SpeedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[n]["UOMName"];
                                    dr["Price"] = m_SpeedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[n]["Price"];
                                    dr["TotalPrice"] = m_SpeedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[n]["TotalPrice"];
                                    dr["FNaghd"] = m_SpeedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[n]["FNaghd"];
                                    dr["FNesieh"] = m_SpeedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[n]["FNesieh"];
                                    dr["FCart"] = m_SpeedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[n]["FCart"];
                                    dr["SubTotalPrice"] = m_SpeedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[n]["SubTotalPrice"];
                                    dr["TotalDiscount"] = m_SpeedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[n]["TotalDiscount"];
                                    dr["TotalCharge"] = m_SpeedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[n]["TotalCharge"];
                                    dr["Description"] = m_SpeedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[n]["Description"];
                                    dr["DeskNumber"] = m_SpeedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[n]["DeskNumber"];
                                    dr["Outer_Order"] = m_SpeedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[n]["Outer_Order"];
                                    dr["PlaceId"] = m_SpeedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[n]["PlaceId"];
                                    dr["KitchenId"] = m_SpeedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[n]["KitchenId"];
                                    dr["OrderPrint"] = m_SpeedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[n]["OrderPrint"];
                                    dr["ItemDescription"] = m_SpeedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[n]["ItemDescription"];
                                    dr["InvoiceType"] = m_SpeedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[n]["InvoiceType"];
                                    dr["LocationName"] = m_SpeedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[n]["LocationName"];
                                    dr["FewGuest"] = m_SpeedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[n]["FewGuest"];
                                    m_SpeedInvoice_DataSet_Boofeh.Tables["SpeedInvoiceDT"].Rows.Add(dr);
                                }
                                else
                                {
                                    // A change of kitchen flushes the group: FewPrint copies to
                                    // the kitchen's own printer, then the optional extra outputs,
                                    // then the buffer is reset.
                                    if (m_SpeedInvoice_DataSet_Boofeh.Tables["SpeedInvoiceDT"].Rows.Count > 0)
                                    {
                                        // FewPrint comes from the kitchen record, not from the
                                        // machine settings. A value of 0 sends nothing to that
                                        // kitchen's printer.
                                        for (int i = 0; i < m_KitchenDATA.FewPrint; i++)
                                        {
                                            SetPrint(m_SpeedInvoice_DataSet_Boofeh, 2,
                                        m_KitchenDATA.PrinterName, m_KitchenDATA.PaperName, m_KitchenDATA.KitchenName, Convert.ToBoolean(m_SpeedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[0]["Outer_Order"]));
                                        }
                                        // JustPrintInvoiceNumber receives the full invoice table
                                        // and the kitchen record, not the group buffer.
                                        if (m_KitchenDATA.JustPrintInvoiceNumber)
                                        {
                                            JustPrintInvoiceNumber(m_SpeedInvoice_DataSet, m_KitchenDATA);
                                        }

                                        // When PrintOtherOrder is set, the full invoice table (all
                                        // places and kitchens) is printed once to this kitchen's
                                        // printer, in addition to the group copies.
                                        if (m_KitchenDATA.PrintOtherOrder)
                                        {
                                            SetPrint(m_SpeedInvoice_DataSet, 2,
                                       m_KitchenDATA.PrinterName, m_KitchenDATA.PaperName, m_KitchenDATA.KitchenName, Convert.ToBoolean(m_SpeedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[0]["Outer_Order"]));
                                        }

                                        // Kitchen copies for the manager printer use mode 3 and
                                        // the kitchen's name as title, unlike the buffet manager
                                        // copy above, which uses mode 1.
                                        bool PrintKitchenForModir = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "PrintKitchenForModir");
                                        if (PrintKitchenForModir)
                                        {
                                            for (int k = 0; k < m_MyPcDefaultDA.GetIdByName(Dns.GetHostName().Trim().ToLower(), "FewPrintModir"); k++)
                                            {
                                                SetPrint(m_SpeedInvoice_DataSet_Boofeh, 3,
                                                               "DefaultRestModirPrinterName", "DefaultRestModirPaperSize", m_KitchenDATA.KitchenName, Convert.ToBoolean(m_SpeedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[0]["Outer_Order"]));
                                            }
                                        }

                                        // Resetting here leaves the buffer empty, so the
                                        // after-loop flush below does not print this group a
                                        // second time.
                                        m_SpeedInvoice_DataSet_Boofeh = new SpeedInvoice_DataSet();
                                    }
                                    // Leaving at the first foreign row keeps n pointing at it. For
                                    // kitchens 5,5,7 starting at j=1, n stops at 3, j becomes 2,
                                    // and the outer j++ starts the next group at row 3.
                                    break;
                                }
                            }
                            else
                            {
                                // A row that is no longer PlaceId 2 ends the kitchen run. The
                                // current group is flushed the same way as on a kitchen change
                                // before leaving.
                                if (m_SpeedInvoice_DataSet_Boofeh.Tables["SpeedInvoiceDT"].Rows.Count > 0)
                                {
                                    for (int i = 0; i < m_KitchenDATA.FewPrint; i++)
                                    {
                                        SetPrint(m_SpeedInvoice_DataSet_Boofeh, 2,
                                        m_KitchenDATA.PrinterName, m_KitchenDATA.PaperName, m_KitchenDATA.KitchenName, Convert.ToBoolean(m_SpeedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[0]["Outer_Order"]));
                                    }

                                    if (m_KitchenDATA.JustPrintInvoiceNumber)
                                    {
                                        JustPrintInvoiceNumber(m_SpeedInvoice_DataSet, m_KitchenDATA);
                                    }

                                    if (m_KitchenDATA.PrintOtherOrder)
                                    {
                                        SetPrint(m_SpeedInvoice_DataSet, 2,
                                       m_KitchenDATA.PrinterName, m_KitchenDATA.PaperName, m_KitchenDATA.KitchenName, Convert.ToBoolean(m_SpeedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[0]["Outer_Order"]));
                                    }
                                    bool PrintKitchenForModir = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "PrintKitchenForModir");
                                    if (PrintKitchenForModir)
                                    {
                                        for (int k = 0; k < m_MyPcDefaultDA.GetIdByName(Dns.GetHostName().Trim().ToLower(), "FewPrintModir"); k++)
                                        {
                                            SetPrint(m_SpeedInvoice_DataSet_Boofeh, 3,
                                                           "DefaultRestModirPrinterName", "DefaultRestModirPaperSize", m_KitchenDATA.KitchenName, Convert.ToBoolean(m_SpeedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[0]["Outer_Order"]));
                                        }
                                    }

                                    m_SpeedInvoice_DataSet_Boofeh = new SpeedInvoice_DataSet();
                                }
                                // n stays at the first non-kitchen row, so the outer loop's next
                                // check on that row breaks out with j pointing at it.
                                break;
                            }
                        }

                        // The buffer still holds rows here only when the scan reached the end of
                        // the table without a break, i.e. the last group ran to the final row.
                        // Both in-loop flush paths reset it, so a group is not printed twice.
                        if (m_SpeedInvoice_DataSet_Boofeh.Tables["SpeedInvoiceDT"].Rows.Count > 0)
                        {
                            for (int i = 0; i < m_KitchenDATA.FewPrint; i++)
                            {
                                SetPrint(m_SpeedInvoice_DataSet_Boofeh, 2,
                                m_KitchenDATA.PrinterName, m_KitchenDATA.PaperName, m_KitchenDATA.KitchenName, Convert.ToBoolean(m_SpeedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[0]["Outer_Order"]));
                            }
                            if (m_KitchenDATA.JustPrintInvoiceNumber)
                            {
                                JustPrintInvoiceNumber(m_SpeedInvoice_DataSet, m_KitchenDATA);
                            }

                            if (m_KitchenDATA.PrintOtherOrder)
                            {
                                SetPrint(m_SpeedInvoice_DataSet, 2,
                               m_KitchenDATA.PrinterName, m_KitchenDATA.PaperName, m_KitchenDATA.KitchenName, Convert.ToBoolean(m_SpeedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[0]["Outer_Order"]));
                            }
                            bool PrintKitchenForModir = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "PrintKitchenForModir");
                            if (PrintKitchenForModir)
                            {
                                for (int k = 0; k < m_MyPcDefaultDA.GetIdByName(Dns.GetHostName().Trim().ToLower(), "FewPrintModir"); k++)
                                {
                                    SetPrint(m_SpeedInvoice_DataSet_Boofeh, 3,
                                                   "DefaultRestModirPrinterName", "DefaultRestModirPaperSize", m_KitchenDATA.KitchenName, Convert.ToBoolean(m_SpeedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[0]["Outer_Order"]));
                                }
                            }

                            m_SpeedInvoice_DataSet_Boofeh = new SpeedInvoice_DataSet();
                        }
                        // j becomes n - 1 so that the loop increment lands on n. When the table
                        // was exhausted, n equals Rows.Count and the loop ends with j equal to
                        // Rows.Count.
                        j = n - 1;
                    }
                    else
                    {
                        // Leaving here keeps j on the first row that is not a PlaceId 2 row, which
                        // is where the PlaceId 3 pass begins.
                        break;
                    }
                }

                // A fresh buffer, in case the last flush path left rows behind.
                m_SpeedInvoice_DataSet_Boofeh = new SpeedInvoice_DataSet();
                // Starts at j, the first row after the kitchen run. If the kitchen pass consumed
                // every row, j equals Rows.Count and nothing is collected.
                for (yy = j; yy < m_SpeedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows.Count; yy++)
                {
                    // Only a leading run of PlaceId "3" rows is taken. Any later row with a
                    // different PlaceId stops the pass, as in the passes above.
                    if (m_SpeedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[yy]["PlaceId"].ToString() == "3")
                    {

                        DataRow dr = m_SpeedInvoice_DataSet_Boofeh.Tables["SpeedInvoiceDT"].NewRow();
                        dr["SpeedInvoiceId"] = m_SpeedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[yy]["SpeedInvoiceId"];
                        dr["StartDate"] = m_SpeedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[yy]["StartDate"];
                        dr["StartTime"] = m_SpeedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[yy]["StartTime"];
                        dr["CustomerCode"] = m_SpeedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[yy]["CustomerCode"];
                        dr["CustomerName"] = m_SpeedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[yy]["CustomerName"];
                        dr["Address"] = m_SpeedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[yy]["Address"];
                        dr["UserName"] = m_SpeedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[yy]["UserName"];
                        dr["PeikName"] = m_SpeedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[yy]["PeikName"];
                        dr["ProductName"] = m_SpeedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[yy]["ProductName"];
                        dr["Few"] = m_SpeedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[yy]["Few"];
                        dr["UOMName"] = m_SpeedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[yy]["UOMName"];
                        dr["Price"] = m_SpeedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[yy]["Price"];
                        dr["TotalPrice"] = m_SpeedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[yy]["TotalPrice"];
                        dr["FNaghd"] = m_SpeedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[yy]["FNaghd"];
                        dr["FNesieh"] = m_SpeedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[yy]["FNesieh"];
                        dr["FCart"] = m_SpeedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[yy]["FCart"];
                        dr["SubTotalPrice"] = m_SpeedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[yy]["SubTotalPrice"];
                        dr["TotalDiscount"] = m_SpeedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[yy]["TotalDiscount"];
                        dr["TotalCharge"] = m_SpeedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[yy]["TotalCharge"];
                        dr["Description"] = m_SpeedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[yy]["Description"];
                        dr["DeskNumber"] = m_SpeedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[yy]["DeskNumber"];
                        dr["Outer_Order"] = m_SpeedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[yy]["Outer_Order"];
                        dr["PlaceId"] = m_SpeedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[yy]["PlaceId"];
                        dr["KitchenId"] = m_SpeedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[yy]["KitchenId"];
                        dr["OrderPrint"] = m_SpeedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[yy]["OrderPrint"];
                        dr["ItemDescription"] = m_SpeedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[yy]["ItemDescription"];
                        dr["InvoiceType"] = m_SpeedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[yy]["InvoiceType"];
                        dr["LocationName"] = m_SpeedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[yy]["LocationName"];
                        dr["FewGuest"] = m_SpeedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[yy]["FewGuest"];
                        m_SpeedInvoice_DataSet_Boofeh.Tables["SpeedInvoiceDT"].Rows.Add(dr);
                    }
                    else
                    {
                        break;
                    }
                }

                // PlaceId 3 rows go to the printer configured for orders that have neither a
                // buffet nor a kitchen, FewPrintNoBoofAndKitchen times, with mode 3 and the
                // cashier title.
                if (m_SpeedInvoice_DataSet_Boofeh.Tables["SpeedInvoiceDT"].Rows.Count > 0)
                {
                    for (int i = 0; i < m_MyPcDefaultDA.GetIdByName(Dns.GetHostName().Trim().ToLower(), "FewPrintNoBoofAndKitchen"); i++)
                    {
                        SetPrint(m_SpeedInvoice_DataSet_Boofeh, 3,
                                "DefaultRestNoBoofehAndKitchenPrinterName", "DefaultRestNoBoofehAndKitchenPaperSize", " صندوق ", Convert.ToBoolean(m_SpeedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[0]["Outer_Order"]));
                    }


                    // The manager copy of this batch uses mode 3 and the same cashier title, and
                    // the FewPrintModir count re-read on each loop check.
                    bool PrintKitchenForModir = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "PrintKitchenForModir");
                    if (PrintKitchenForModir)
                    {
                        for (int i = 0; i < m_MyPcDefaultDA.GetIdByName(Dns.GetHostName().Trim().ToLower(), "FewPrintModir"); i++)
                        {
                            SetPrint(m_SpeedInvoice_DataSet_Boofeh, 3,
                                           "DefaultRestModirPrinterName", "DefaultRestModirPaperSize", " صندوق ", Convert.ToBoolean(m_SpeedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[0]["Outer_Order"]));
                        }
                    }

                    // Resets the buffer after the final batch, the same step that follows every
                    // group print above.
                    m_SpeedInvoice_DataSet_Boofeh = new SpeedInvoice_DataSet();
                }
            }
        }
    }
}
