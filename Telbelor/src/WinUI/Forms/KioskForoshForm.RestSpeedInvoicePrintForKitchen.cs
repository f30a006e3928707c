/*
 * Prints one saved invoice to restaurant printers according to settings stored for the current
 * computer. RestSpeedInvoicePrintForKitchen loads the invoice through m_SpeedInvoiceDA and
 * flattens it into SpeedInvoiceDT, one row per item, with the invoice-level fields repeated on
 * each row. It then sorts the rows by PlaceId and then KitchenId, and fills blank string and
 * decimal cells. Settings read through m_MyPcDefaultDA, keyed by the trimmed, lowercased host
 * name, choose between one whole-invoice print and a split pass. The split pass walks the sorted
 * rows once in three back-to-back sections: PlaceId 1, then PlaceId 2 grouped by KitchenId, then
 * PlaceId 3. Each section or kitchen group is copied into a scratch dataset, sent to SetPrint the
 * configured number of times, and then swapped for a fresh dataset so the next group starts empty.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Net;
using System.Xml.Serialization;
using System.Xml.XPath;
using Telbelor.Model.Data;
using Telbelor.DA;
using Telbelor.WinUI.Forms.DataSet;
using Janus.Windows.GridEX;
using System.Linq;

namespace Telbelor.WinUI.Forms
{
    public partial class KioskForoshForm : Form
    {
        /// <summary>
        /// Holds the per-computer settings. Every lookup here passes the host name plus a setting
        /// key: GetBoolByName for on/off switches and GetIdByName for copy counts. A count of zero
        /// or less makes its print loop run no times.
        /// </summary>
        private MyPcDefaultDA m_MyPcDefaultDA = new MyPcDefaultDA();
        /// <summary>
        /// Loads the invoice graph: customer, user, location, the TheSpeedInvoiceVaseteh link and
        /// the item list that the row builder reads.
        /// </summary>
        private SpeedInvoiceDA m_SpeedInvoiceDA = new SpeedInvoiceDA();
        #region Methods
        #region PrintRestInvoice
        /// <summary>
        /// Returns nothing. Its only outputs are SetPrint, SetPrintForBack and
        /// JustPrintInvoiceNumber calls, plus a message box when a kitchen record cannot be found.
        /// </summary>
        private void RestSpeedInvoicePrintForKitchen(int _SpeedInvoiceId)
        {
            SpeedInvoice_DataSet speedInvoice_DataSet = new SpeedInvoice_DataSet();
            // theCustomer, theUser and TheLocation are dereferenced on every item row without a
            // null check. Only TheSpeedInvoiceVaseteh.Thevaseteh is tested, so the others must be
            // loaded for an invoice that has items.
            SpeedInvoiceDATA theSpeedInvoiceDATA = m_SpeedInvoiceDA.GetById(_SpeedInvoiceId);
            // Builds one row per item, so an invoice with three items gives three rows. Each row
            // repeats the dates, customer, totals and payment fields, so any single row carries
            // the whole invoice header.
            for (int i = 0; i < theSpeedInvoiceDATA.theSpeedInvoiceItem.Count; i++)
            {
                // NewRow uses the typed SpeedInvoiceDT schema, and assigning a column name the
                // table does not define throws ArgumentException. Every name written here must
                // exist in that schema.
                DataRow theDataRow = speedInvoice_DataSet.Tables["SpeedInvoiceDT"].NewRow();
                theDataRow["SpeedInvoiceId"] = _SpeedInvoiceId;
                theDataRow["StartDate"] = theSpeedInvoiceDATA.StartDate;
                theDataRow["StartTime"] = theSpeedInvoiceDATA.StartTime;
                theDataRow["CustomerCode"] = theSpeedInvoiceDATA.theCustomer.CustomerCode;
                // The two name parts are joined with one space, and a null part concatenates as
                // empty text.
                theDataRow["CustomerName"] = theSpeedInvoiceDATA.theCustomer.FirstName + " " + theSpeedInvoiceDATA.theCustomer.LastName;
                theDataRow["Address"] = theSpeedInvoiceDATA.theCustomer.Address;
                theDataRow["UserName"] = theSpeedInvoiceDATA.theUser.UserName;
                // Thevaseteh is optional. Without it PeikName gets empty text, which the
                // blank-fill pass later turns into "---" if PeikName is a string column.
                if (theSpeedInvoiceDATA.TheSpeedInvoiceVaseteh.Thevaseteh != null)
                {
                    theDataRow["PeikName"] = theSpeedInvoiceDATA.TheSpeedInvoiceVaseteh.Thevaseteh.FirstName + " " + theSpeedInvoiceDATA.TheSpeedInvoiceVaseteh.Thevaseteh.LastName;
                }
                else
                {
                    theDataRow["PeikName"] = "";
                }
                // ProductName, Few, UOMName, Price and ItemDescription are the only values that
                // differ per item. The rest of each row is invoice-level data.
                theDataRow["ProductName"] = theSpeedInvoiceDATA.theSpeedInvoiceItem[i].TheProduct.ProductName;
                theDataRow["Few"] = theSpeedInvoiceDATA.theSpeedInvoiceItem[i].Few;
                theDataRow["UOMName"] = theSpeedInvoiceDATA.theSpeedInvoiceItem[i].theUOM.UOMName;
                theDataRow["Price"] = theSpeedInvoiceDATA.theSpeedInvoiceItem[i].Price;
                theDataRow["TotalPrice"] = theSpeedInvoiceDATA.TotalPrice;
                theDataRow["FNaghd"] = theSpeedInvoiceDATA.FNaghd;
                theDataRow["FNesieh"] = theSpeedInvoiceDATA.FNesieh;
                theDataRow["FCart"] = theSpeedInvoiceDATA.Fcart;
                theDataRow["SubTotalPrice"] = theSpeedInvoiceDATA.SubTotalPrice;
                theDataRow["TotalDiscount"] = theSpeedInvoiceDATA.TotalDiscount;
                theDataRow["TotalCharge"] = theSpeedInvoiceDATA.TotalCharge;
                theDataRow["Description"] = theSpeedInvoiceDATA.Description;
                theDataRow["DeskNumber"] = theSpeedInvoiceDATA.DeskNumber;
                theDataRow["Outer_Order"] = theSpeedInvoiceDATA.Outer_Order;
                // PlaceId comes from the product and KitchenId from the item. These two columns
                // decide the sort order and which section and kitchen group the row is printed
                // with.
                theDataRow["PlaceId"] = theSpeedInvoiceDATA.theSpeedInvoiceItem[i].TheProduct.PlaceId;
                theDataRow["KitchenId"] = theSpeedInvoiceDATA.theSpeedInvoiceItem[i].KitchenId;
                theDataRow["ItemDescription"] = theSpeedInvoiceDATA.theSpeedInvoiceItem[i].Description;
                theDataRow["InvoiceType"] = theSpeedInvoiceDATA.InvoiceType;
                theDataRow["LocationName"] = theSpeedInvoiceDATA.TheLocation.LocationName;
                // FewGuest is stored as its text form, not as the number itself.
                theDataRow["FewGuest"] = theSpeedInvoiceDATA.FewGuest.ToString();
                speedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows.Add(theDataRow);
            }
            // The sort makes the single-pass split below work. Afterwards rows are ordered by
            // PlaceId, and rows that share a PlaceId and KitchenId sit next to each other, by the
            // comparison rules of each column's data type.
            DataView dView = new DataView(speedInvoice_DataSet.Tables["SpeedInvoiceDT"]);
            // This empty table is never used. The assignment after the sort replaces it with the
            // sorted copy.
            DataTable dSorted = new DataTable("SpeedInvoiceDT");
            dView.Sort = " PlaceId  ASC , KitchenId ASC ";
            // DataView.ToTable keeps the source table's name, so the sorted copy is again named
            // SpeedInvoiceDT, and every later Tables["SpeedInvoiceDT"] lookup finds it.
            dSorted = dView.ToTable().Copy();
            // The unsorted table has to be removed before the add, because a DataSet throws on a
            // second table with the same name.
            if (speedInvoice_DataSet.Tables.Contains("SpeedInvoiceDT"))
            {
                speedInvoice_DataSet.Tables.Remove("SpeedInvoiceDT");
            }
            speedInvoice_DataSet.Tables.Add(dSorted);
            // Blank-fill pass over every cell of the sorted table. A cell counts as blank when its
            // text trims to empty, which also covers DBNull because its ToString is empty.
            for (int i = 0; i < speedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows.Count; i++)
            {
                for (int j = 0; j < speedInvoice_DataSet.Tables["SpeedInvoiceDT"].Columns.Count; j++)
                {
                    if (speedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[i][j].ToString().Trim() == "")
                    {
                        // String columns get "---" so a blank field prints visibly, for example a
                        // missing PeikName or Address.
                        if (speedInvoice_DataSet.Tables["SpeedInvoiceDT"].Columns[j].DataType == typeof(string))
                        {
                            speedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[i][j] = "---";
                        }
                        // Decimal columns get 0. Columns of any other type keep their blank value,
                        // because neither check matches them.
                        if (speedInvoice_DataSet.Tables["SpeedInvoiceDT"].Columns[j].DataType == typeof(decimal))
                        {
                            speedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[i][j] = 0;
                        }
                    }
                }
            }
            // Read from the first row because every row carries the same invoice-level flag. This
            // reads row 0 only when rows exist; an invoice with no items falls through to the row-count checks below.
            bool theOuterOrder = speedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows.Count > 0 && Convert.ToBoolean(speedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[0]["Outer_Order"]);
            // With PrintAllOrderInBack on, the whole sorted invoice is sent through
            // SetPrintForBack FewPrintBoofeh times. This runs whatever the split setting below is,
            // and only when there is at least one row. theOuterOrder is passed unchanged to this
            // and every later print call.
            if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "PrintAllOrderInBack") && speedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows.Count > 0)
            {
                int fewPrintBack = m_MyPcDefaultDA.GetIdByName(Dns.GetHostName().Trim().ToLower(), "FewPrintBoofeh");
                for (int k = 0; k < fewPrintBack; k++)
                {
                    SetPrintForBack(speedInvoice_DataSet, "DefaultRestBoofPrinterName", "DefaultRestBoofPaperSize", " سفارشات مشتری ", theOuterOrder);
                }
            }
            // With RestFoodTafkik off, nothing is split. The whole invoice goes to the
            // DefaultRestCust printer and paper keys with mode 3, FewPrintCustomer times, and an
            // invoice with no rows prints nothing.
            if (!m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "RestFoodTafkik"))
            {
                if (speedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows.Count > 0)
                {
                    int fewPrintCustomer = m_MyPcDefaultDA.GetIdByName(Dns.GetHostName().Trim().ToLower(), "FewPrintCustomer");
                    for (int k = 0; k < fewPrintCustomer; k++)
                    {
                        SetPrint(speedInvoice_DataSet, 3, "DefaultRestCustPrinterName", "DefaultRestCustPaperSize", "  صندوق", theOuterOrder);
                    }
                }
                // This return keeps the split sections below from printing the invoice a second
                // time.
                speedInvoice_DataSet = null;
                return;
            }
            else
            {
                #region بوفه
                // theBoofehDataset is the scratch buffer for every group in all three sections. It
                // is replaced after each group's prints so rows never carry over into the next
                // group.
                SpeedInvoice_DataSet theBoofehDataset = new SpeedInvoice_DataSet();
                // mmm is declared outside the loop because its final value, the index of the first
                // row whose PlaceId is not 1, is where the kitchen section starts. For example,
                // sorted PlaceIds 1,1,2,3 leave mmm at 2.
                int mmm = 0;
                for (mmm = 0; mmm < speedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows.Count; mmm++)
                {
                    // PlaceId is compared as text, so any column type whose ToString gives "1"
                    // matches. If row 0 is not PlaceId 1, nothing is copied and mmm stays 0.
                    if (speedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[mmm]["PlaceId"].ToString() != "1")
                    {
                        break;
                    }
                    // Copies every column by name. A column added to SpeedInvoiceDT reaches the
                    // section prints only if it is also copied here and in the three other copy
                    // blocks below.
                    DataRow boofehDataRow = theBoofehDataset.Tables["SpeedInvoiceDT"].NewRow();
                    boofehDataRow["SpeedInvoiceId"] = speedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[mmm]["SpeedInvoiceId"];
                    boofehDataRow["StartDate"] = speedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[mmm]["StartDate"];
                    boofehDataRow["StartTime"] = speedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[mmm]["StartTime"];
                    boofehDataRow["CustomerCode"] = speedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[mmm]["CustomerCode"];
                    boofehDataRow["CustomerName"] = speedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[mmm]["CustomerName"];
                    boofehDataRow["Address"] = speedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[mmm]["Address"];
                    boofehDataRow["UserName"] = speedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[mmm]["UserName"];
                    boofehDataRow["PeikName"] = speedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[mmm]["PeikName"];
                    boofehDataRow["ProductName"] = speedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[mmm]["ProductName"];
                    boofehDataRow["Few"] = speedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[mmm]["Few"];
                    boofehDataRow["UOMName"] = speedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[mmm]["UOMName"];
                    boofehDataRow["Price"] = speedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[mmm]["Price"];
                    boofehDataRow["TotalPrice"] = speedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[mmm]["TotalPrice"];
                    boofehDataRow["FNaghd"] = speedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[mmm]["FNaghd"];
                    boofehDataRow["FNesieh"] = speedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[mmm]["FNesieh"];
                    boofehDataRow["FCart"] = speedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[mmm]["FCart"];
                    boofehDataRow["SubTotalPrice"] = speedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[mmm]["SubTotalPrice"];
                    boofehDataRow["TotalDiscount"] = speedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[mmm]["TotalDiscount"];
                    boofehDataRow["TotalCharge"] = speedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[mmm]["TotalCharge"];
                    boofehDataRow["Description"] = speedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[mmm]["Description"];
                    boofehDataRow["DeskNumber"] = speedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[mmm]["DeskNumber"];
                    boofehDataRow["Outer_Order"] = speedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[mmm]["Outer_Order"];
                    boofehDataRow["PlaceId"] = speedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[mmm]["PlaceId"];
                    boofehDataRow["KitchenId"] = speedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[mmm]["KitchenId"];
                    boofehDataRow["ItemDescription"] = speedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[mmm]["ItemDescription"];
                    boofehDataRow["InvoiceType"] = speedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[mmm]["InvoiceType"];
                    boofehDataRow["LocationName"] = speedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[mmm]["LocationName"];
                    boofehDataRow["FewGuest"] = speedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[mmm]["FewGuest"];
                    theBoofehDataset.Tables["SpeedInvoiceDT"].Rows.Add(boofehDataRow);
                }
                // PlaceId 1 rows get FewPrintBoofeh copies with mode 1 on the DefaultRestBoof
                // keys. This is the same count key that the back copies above use.
                if (theBoofehDataset.Tables["SpeedInvoiceDT"].Rows.Count > 0)
                {
                    int fewPrintBoofeh = m_MyPcDefaultDA.GetIdByName(Dns.GetHostName().Trim().ToLower(), "FewPrintBoofeh");
                    for (int k = 0; k < fewPrintBoofeh; k++)
                    {
                        SetPrint(theBoofehDataset, 1, "DefaultRestBoofPrinterName", "DefaultRestBoofPaperSize", " بوفه", theOuterOrder);
                    }
                    // When PrintKitchenForModir is on, FewPrintModir extra copies of the PlaceId 1
                    // group go to the DefaultRestModir keys, still with mode 1.
                    bool IsPrintKitchenForModir = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "PrintKitchenForModir");
                    if (IsPrintKitchenForModir)
                    {
                        int fewPrintModir = m_MyPcDefaultDA.GetIdByName(Dns.GetHostName().Trim().ToLower(), "FewPrintModir");
                        for (int k = 0; k < fewPrintModir; k++)
                        {
                            SetPrint(theBoofehDataset, 1, "DefaultRestModirPrinterName", "DefaultRestModirPaperSize", " بوفه", theOuterOrder);
                        }
                    }
                    // Resets the buffer so the first kitchen group starts empty.
                    theBoofehDataset = new SpeedInvoice_DataSet();
                }
                #endregion
                #region آشپزخانه
                // Kitchen section: walks the PlaceId 2 rows, which the sort left grouped by
                // KitchenId, and prints each kitchen's rows as one group.
                KitchenDA theKitchenDA = new KitchenDA();
                PublicRestPrinterItemDA PublicRestPrinterItemDA = new PublicRestPrinterItemDA();
                IList<PublicRestPrinterItemKitchenDATA> theList = new List<PublicRestPrinterItemKitchenDATA>();
                // i and j live outside the loops. j's final value moves i to the next group, and
                // i's final value is where the PlaceId 3 section begins.
                int i = 0;
                int j = 0;
                // Starts where the PlaceId 1 scan stopped. If mmm already equals the row count,
                // the loop body never runs and i stays at the row count.
                i = mmm;
                for (; i < speedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows.Count; i++)
                {
                    // The first row that is not PlaceId 2 ends the whole kitchen section, leaving
                    // i on that row.
                    if (speedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[i]["PlaceId"].ToString() != "2")
                    {
                        break;
                    }
                    // The group's KitchenId is taken from its first row, and later rows are
                    // compared with it to find where the group ends.
                    Int32 KitchenId = Convert.ToInt32(speedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[i]["KitchenId"]);
                    KitchenDATA theKitchenDATA = theKitchenDA.GetById(KitchenId);
                    // If the kitchen record is missing, the method shows a message and returns at
                    // once. Later kitchen groups and the PlaceId 3 section are then not printed,
                    // although the PlaceId 1 prints and any back copies have already gone out.
                    if (theKitchenDATA == null)
                    {
                        MessageBox.Show("آشپزخانه مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                        return;
                    }
                    // Puts the group's first row into the empty buffer before the forward scan
                    // looks for more rows of the same kitchen.
                    DataRow theDataRow = theBoofehDataset.Tables["SpeedInvoiceDT"].NewRow();
                    theDataRow["SpeedInvoiceId"] = speedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[i]["SpeedInvoiceId"];
                    theDataRow["StartDate"] = speedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[i]["StartDate"];
                    theDataRow["StartTime"] = speedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[i]["StartTime"];
                    theDataRow["CustomerCode"] = speedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[i]["CustomerCode"];
                    theDataRow["CustomerName"] = speedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[i]["CustomerName"];
                    theDataRow["Address"] = speedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[i]["Address"];
                    theDataRow["UserName"] = speedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[i]["UserName"];
                    theDataRow["PeikName"] = speedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[i]["PeikName"];
                    theDataRow["ProductName"] = speedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[i]["ProductName"];
                    theDataRow["Few"] = speedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[i]["Few"];
                    theDataRow["UOMName"] = speedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[i]["UOMName"];
                    theDataRow["Price"] = speedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[i]["Price"];
                    theDataRow["TotalPrice"] = speedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[i]["TotalPrice"];
                    theDataRow["FNaghd"] = speedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[i]["FNaghd"];
                    theDataRow["FNesieh"] = speedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[i]["FNesieh"];
                    theDataRow["FCart"] = speedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[i]["FCart"];
                    theDataRow["SubTotalPrice"] = speedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[i]["SubTotalPrice"];
                    theDataRow["TotalDiscount"] = speedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[i]["TotalDiscount"];
                    theDataRow["TotalCharge"] = speedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[i]["TotalCharge"];
                    theDataRow["Description"] = speedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[i]["Description"];
                    theDataRow["DeskNumber"] = speedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[i]["DeskNumber"];
                    theDataRow["Outer_Order"] = speedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[i]["Outer_Order"];
                    theDataRow["PlaceId"] = speedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[i]["PlaceId"];
                    theDataRow["KitchenId"] = speedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[i]["KitchenId"];
                    theDataRow["ItemDescription"] = speedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[i]["ItemDescription"];
                    theDataRow["InvoiceType"] = speedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[i]["InvoiceType"];
                    theDataRow["LocationName"] = speedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[i]["LocationName"];
                    theDataRow["FewGuest"] = speedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[i]["FewGuest"];
                    theBoofehDataset.Tables["SpeedInvoiceDT"].Rows.Add(theDataRow);
                    // The scan starts at the row after the group's first row. Example: for sorted
                    // rows (2,k5),(2,k5),(2,k7),(3) with i=0, j=1 matches and is copied; j=2 is
                    // another kitchen, so the two-row k5 group prints and the scan breaks with
                    // j=2.
                    j = i + 1;
                    for (; j < speedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows.Count; j++)
                    {
                        if (speedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[j]["PlaceId"].ToString() == "2")
                        {
                            Int32 KitchenId2 = Convert.ToInt32(speedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[j]["KitchenId"]);
                            // Same kitchen: the row is copied and the scan continues, so
                            // consecutive rows of one kitchen end up on one ticket.
                            if (KitchenId2 == KitchenId)
                            {
                                theDataRow = theBoofehDataset.Tables["SpeedInvoiceDT"].NewRow();
                                theDataRow["SpeedInvoiceId"] = speedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[j]["SpeedInvoiceId"];
                                theDataRow["StartDate"] = speedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[j]["StartDate"];
                                theDataRow["StartTime"] = speedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[j]["StartTime"];
                                theDataRow["CustomerCode"] = speedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[j]["CustomerCode"];
                                theDataRow["CustomerName"] = speedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[j]["CustomerName"];
                                theDataRow["Address"] = speedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[j]["Address"];
                                theDataRow["UserName"] = speedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[j]["UserName"];
                                theDataRow["PeikName"] = speedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[j]["PeikName"];
                                theDataRow["ProductName"] = speedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[j]["ProductName"];
                                theDataRow["Few"] = speedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[j]["Few"];
                                theDataRow["UOMName"] = speedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[j]["UOMName"];
                                theDataRow["Price"] = speedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[j]["Price"];
                                theDataRow["TotalPrice"] = speedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[j]["TotalPrice"];
                                theDataRow["FNaghd"] = speedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[j]["FNaghd"];
                                theDataRow["FNesieh"] = speedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[j]["FNesieh"];
                                theDataRow["FCart"] = speedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[j]["FCart"];
                                theDataRow["SubTotalPrice"] = speedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[j]["SubTotalPrice"];
                                theDataRow["TotalDiscount"] = speedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[j]["TotalDiscount"];
                                theDataRow["TotalCharge"] = speedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[j]["TotalCharge"];
                                theDataRow["Description"] = speedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[j]["Description"];
                                theDataRow["DeskNumber"] = speedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[j]["DeskNumber"];
                                theDataRow["Outer_Order"] = speedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[j]["Outer_Order"];
                                theDataRow["PlaceId"] = speedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[j]["PlaceId"];
                                theDataRow["KitchenId"] = speedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[j]["KitchenId"];
                                theDataRow["ItemDescription"] = speedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[j]["ItemDescription"];
                                theDataRow["InvoiceType"] = speedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[j]["InvoiceType"];
                                theDataRow["LocationName"] = speedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[j]["LocationName"];
                                theDataRow["FewGuest"] = speedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[j]["FewGuest"];
                                theBoofehDataset.Tables["SpeedInvoiceDT"].Rows.Add(theDataRow);
                                continue;
                            }
                            // A PlaceId 2 row for another kitchen ends the group. The buffer
                            // always holds at least row i here, so the group prints and the scan
                            // breaks with j on the new kitchen's first row.
                            if (theBoofehDataset.Tables["SpeedInvoiceDT"].Rows.Count > 0)
                            {
                                #region Public Print
                                // Public printer entries linked to this kitchen are read again for
                                // every group. PrintTypeInPublicRestPrinter 0 prints only this
                                // kitchen's rows, and any other value prints the whole sorted
                                // invoice. Each entry prints FewPrint times with its own printer,
                                // paper and title.
                                theList = PublicRestPrinterItemDA.FindAllPublicRestPrinterItemByKitchenId(theKitchenDATA.KitchenId);
                                for (int ss = 0; ss < theList.Count; ss++)
                                {
                                    if (theList[ss].PrintTypeInPublicRestPrinter == 0)
                                    {
                                        for (int k = 0; k < theList[ss].FewPrint; k++)
                                        {
                                            SetPrint(theBoofehDataset, 2, theList[ss].PrinterName, theList[ss].PaperName, theList[ss].PublicRestPrinterName, theOuterOrder);
                                        }
                                    }
                                    else
                                    {
                                        for (int k = 0; k < theList[ss].FewPrint; k++)
                                        {
                                            SetPrint(speedInvoice_DataSet, 2, theList[ss].PrinterName, theList[ss].PaperName, theList[ss].PublicRestPrinterName, theOuterOrder);
                                        }
                                    }
                                }
                                #endregion
                                // The kitchen's own printer gets FewPrint copies of the group,
                                // titled with KitchenName. It uses the record's PrinterName and
                                // PaperName rather than the Default setting keys used for the
                                // other sections.
                                for (int k = 0; k < theKitchenDATA.FewPrint; k++)
                                {
                                    SetPrint(theBoofehDataset, 2, theKitchenDATA.PrinterName, theKitchenDATA.PaperName, theKitchenDATA.KitchenName, theOuterOrder);
                                }
                                // JustPrintInvoiceNumber receives the whole invoice dataset and
                                // the kitchen record, not just this group.
                                if (theKitchenDATA.JustPrintInvoiceNumber)
                                {
                                    JustPrintInvoiceNumber(speedInvoice_DataSet, theKitchenDATA);
                                }
                                // PrintOtherOrder sends one extra copy of the whole invoice,
                                // covering every place and kitchen, to this kitchen's printer.
                                if (theKitchenDATA.PrintOtherOrder)
                                {
                                    SetPrint(speedInvoice_DataSet, 2, theKitchenDATA.PrinterName, theKitchenDATA.PaperName, theKitchenDATA.KitchenName, theOuterOrder);
                                }
                                // When PrintKitchenForModir is on, FewPrintModir copies of the
                                // group go to the DefaultRestModir keys with mode 3, not the mode
                                // 1 used for the PlaceId 1 section.
                                bool IsPrintKitchenForModir = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "PrintKitchenForModir");
                                if (IsPrintKitchenForModir)
                                {
                                    int fewPrintModir = m_MyPcDefaultDA.GetIdByName(Dns.GetHostName().Trim().ToLower(), "FewPrintModir");
                                    for (int k = 0; k < fewPrintModir; k++)
                                    {
                                        SetPrint(theBoofehDataset, 3, "DefaultRestModirPrinterName", "DefaultRestModirPaperSize", theKitchenDATA.KitchenName, theOuterOrder);
                                    }
                                }
                                // The buffer is cleared before the break, so the check after the
                                // scan finds it empty and does not print this group twice.
                                theBoofehDataset = new SpeedInvoice_DataSet();
                                break;
                            }

                        }
                        else
                        {
                            // A row that is not PlaceId 2 also ends the group. The same print
                            // sequence runs, and the scan breaks with j on that row, which the
                            // outer loop's PlaceId check then stops at.
                            if (theBoofehDataset.Tables["SpeedInvoiceDT"].Rows.Count > 0)
                            {
                                #region Public Print
                                theList = PublicRestPrinterItemDA.FindAllPublicRestPrinterItemByKitchenId(theKitchenDATA.KitchenId);
                                for (int ss = 0; ss < theList.Count; ss++)
                                {
                                    if (theList[ss].PrintTypeInPublicRestPrinter == 0)
                                    {
                                        for (int k = 0; k < theList[ss].FewPrint; k++)
                                        {
                                            SetPrint(theBoofehDataset, 2, theList[ss].PrinterName, theList[ss].PaperName, theList[ss].PublicRestPrinterName, theOuterOrder);
                                        }
                                    }
                                    else
                                    {
                                        for (int k = 0; k < theList[ss].FewPrint; k++)
                                        {
                                            SetPrint(speedInvoice_DataSet, 2, theList[ss].PrinterName, theList[ss].PaperName, theList[ss].PublicRestPrinterName, theOuterOrder);
                                        }
                                    }
                                }
                                #endregion
                                for (int k = 0; k < theKitchenDATA.FewPrint; k++)
                                {
                                    SetPrint(theBoofehDataset, 2, theKitchenDATA.PrinterName, theKitchenDATA.PaperName, theKitchenDATA.KitchenName, theOuterOrder);
                                }
                                if (theKitchenDATA.JustPrintInvoiceNumber)
                                {
                                    JustPrintInvoiceNumber(speedInvoice_DataSet, theKitchenDATA);
                                }
                                if (theKitchenDATA.PrintOtherOrder)
                                {
                                    SetPrint(speedInvoice_DataSet, 2, theKitchenDATA.PrinterName, theKitchenDATA.PaperName, theKitchenDATA.KitchenName, theOuterOrder);
                                }
                                bool IsPrintKitchenForModir = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "PrintKitchenForModir");
                                if (IsPrintKitchenForModir)
                                {
                                    int fewPrintModir = m_MyPcDefaultDA.GetIdByName(Dns.GetHostName().Trim().ToLower(), "FewPrintModir");
                                    for (int k = 0; k < fewPrintModir; k++)
                                    {
                                        SetPrint(theBoofehDataset, 3, "DefaultRestModirPrinterName", "DefaultRestModirPaperSize", theKitchenDATA.KitchenName, theOuterOrder);
                                    }
                                }
                                theBoofehDataset = new SpeedInvoice_DataSet();
                                break;
                            }

                        }
                    }
                    // The buffer holds rows here only when the scan reached the end of the table
                    // without breaking. That happens for a last kitchen group that has no later
                    // row, including a group whose first row is the final row, where the scan
                    // never runs.
                    if (theBoofehDataset.Tables["SpeedInvoiceDT"].Rows.Count > 0)
                    {
                        #region Public Print
                        // Same print sequence as inside the scan: public printer entries, the
                        // kitchen printer, JustPrintInvoiceNumber, PrintOtherOrder and optional
                        // Modir copies.
                        theList = PublicRestPrinterItemDA.FindAllPublicRestPrinterItemByKitchenId(theKitchenDATA.KitchenId);
                        for (int ss = 0; ss < theList.Count; ss++)
                        {
                            if (theList[ss].PrintTypeInPublicRestPrinter == 0)
                            {
                                for (int k = 0; k < theList[ss].FewPrint; k++)
                                {
                                    SetPrint(theBoofehDataset, 2, theList[ss].PrinterName, theList[ss].PaperName, theList[ss].PublicRestPrinterName, theOuterOrder);
                                }
                            }
                            else
                            {
                                for (int k = 0; k < theList[ss].FewPrint; k++)
                                {
                                    SetPrint(speedInvoice_DataSet, 2, theList[ss].PrinterName, theList[ss].PaperName, theList[ss].PublicRestPrinterName, theOuterOrder);
                                }
                            }
                        }
                        #endregion
                        for (int k = 0; k < theKitchenDATA.FewPrint; k++)
                        {
                            SetPrint(theBoofehDataset, 2, theKitchenDATA.PrinterName, theKitchenDATA.PaperName, theKitchenDATA.KitchenName, theOuterOrder);
                        }
                        if (theKitchenDATA.JustPrintInvoiceNumber)
                        {
                            JustPrintInvoiceNumber(speedInvoice_DataSet, theKitchenDATA);
                        }
                        if (theKitchenDATA.PrintOtherOrder)
                        {
                            SetPrint(speedInvoice_DataSet, 2, theKitchenDATA.PrinterName, theKitchenDATA.PaperName, theKitchenDATA.KitchenName, theOuterOrder);
                        }
                        bool IsPrintKitchenForModir = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "PrintKitchenForModir");
                        if (IsPrintKitchenForModir)
                        {
                            int fewPrintModir = m_MyPcDefaultDA.GetIdByName(Dns.GetHostName().Trim().ToLower(), "FewPrintModir");
                            for (int k = 0; k < fewPrintModir; k++)
                            {
                                SetPrint(theBoofehDataset, 3, "DefaultRestModirPrinterName", "DefaultRestModirPaperSize", theKitchenDATA.KitchenName, theOuterOrder);
                            }
                        }
                        theBoofehDataset = new SpeedInvoice_DataSet();
                    }
                    // Sets i to one before the row that ended the group, so the loop's i++ lands
                    // on that row. In the example, j=2 sets i=1 and the next pass starts the k7
                    // group at row 2. When j reached the end, i finishes equal to the row count.
                    i = j - 1;
                }
                #endregion
                #region صندوق
                // The PlaceId 3 section starts at i: either the first row the kitchen loop
                // rejected, or the row count if the kitchen rows ran to the end.
                theBoofehDataset = new SpeedInvoice_DataSet();
                int kj = 0;
                for (kj = i; kj < speedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows.Count; kj++)
                {
                    // A row whose PlaceId is not 1, 2 or 3 ends whichever section scan reaches it.
                    // No later section starts past it, so that row and every row after it go
                    // unprinted in the split path.
                    if (speedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[kj]["PlaceId"].ToString() != "3")
                    {
                        break;
                    }
                    DataRow boofehDataRow = theBoofehDataset.Tables["SpeedInvoiceDT"].NewRow();
                    boofehDataRow["SpeedInvoiceId"] = speedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[kj]["SpeedInvoiceId"];
                    boofehDataRow["StartDate"] = speedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[kj]["StartDate"];
                    boofehDataRow["StartTime"] = speedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[kj]["StartTime"];
                    boofehDataRow["CustomerCode"] = speedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[kj]["CustomerCode"];
                    boofehDataRow["CustomerName"] = speedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[kj]["CustomerName"];
                    boofehDataRow["Address"] = speedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[kj]["Address"];
                    boofehDataRow["UserName"] = speedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[kj]["UserName"];
                    boofehDataRow["PeikName"] = speedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[kj]["PeikName"];
                    boofehDataRow["ProductName"] = speedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[kj]["ProductName"];
                    boofehDataRow["Few"] = speedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[kj]["Few"];
                    boofehDataRow["UOMName"] = speedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[kj]["UOMName"];
                    boofehDataRow["Price"] = speedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[kj]["Price"];
                    boofehDataRow["TotalPrice"] = speedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[kj]["TotalPrice"];
                    boofehDataRow["FNaghd"] = speedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[kj]["FNaghd"];
                    boofehDataRow["FNesieh"] = speedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[kj]["FNesieh"];
                    boofehDataRow["FCart"] = speedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[kj]["FCart"];
                    boofehDataRow["SubTotalPrice"] = speedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[kj]["SubTotalPrice"];
                    boofehDataRow["TotalDiscount"] = speedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[kj]["TotalDiscount"];
                    boofehDataRow["TotalCharge"] = speedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[kj]["TotalCharge"];
                    boofehDataRow["Description"] = speedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[kj]["Description"];
                    boofehDataRow["DeskNumber"] = speedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[kj]["DeskNumber"];
                    boofehDataRow["Outer_Order"] = speedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[kj]["Outer_Order"];
                    boofehDataRow["PlaceId"] = speedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[kj]["PlaceId"];
                    boofehDataRow["KitchenId"] = speedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[kj]["KitchenId"];
                    boofehDataRow["ItemDescription"] = speedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[kj]["ItemDescription"];
                    boofehDataRow["InvoiceType"] = speedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[kj]["InvoiceType"];
                    boofehDataRow["LocationName"] = speedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[kj]["LocationName"];
                    boofehDataRow["FewGuest"] = speedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[kj]["FewGuest"];
                    theBoofehDataset.Tables["SpeedInvoiceDT"].Rows.Add(boofehDataRow);
                }
                // PlaceId 3 rows get FewPrintNoBoofAndKitchen copies with mode 3 on the
                // DefaultRestNoBoofehAndKitchen keys.
                if (theBoofehDataset.Tables["SpeedInvoiceDT"].Rows.Count > 0)
                {
                    int fewPrintNoBoofAndKitchen = m_MyPcDefaultDA.GetIdByName(Dns.GetHostName().Trim().ToLower(), "FewPrintNoBoofAndKitchen");
                    for (int k = 0; k < fewPrintNoBoofAndKitchen; k++)
                    {
                        SetPrint(theBoofehDataset, 3, "DefaultRestNoBoofehAndKitchenPrinterName", "DefaultRestNoBoofehAndKitchenPaperSize", " صندوق ", theOuterOrder);
                    }
                    // When PrintKitchenForModir is on, FewPrintModir copies of the PlaceId 3 group
                    // also go to the DefaultRestModir keys with mode 3.
                    bool IsPrintKitchenForModir = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "PrintKitchenForModir");
                    if (IsPrintKitchenForModir)
                    {
                        int fewPrintModir = m_MyPcDefaultDA.GetIdByName(Dns.GetHostName().Trim().ToLower(), "FewPrintModir");
                        for (int k = 0; k < fewPrintModir; k++)
                        {
                            SetPrint(theBoofehDataset, 3, "DefaultRestModirPrinterName", "DefaultRestModirPaperSize", " صندوق ", theOuterOrder);
                        }
                    }
                    theBoofehDataset = new SpeedInvoice_DataSet();
                }
                #endregion
                // Clears both locals at the end of the split path, as the non-split path does
                // before its return.
                theBoofehDataset = null;
                speedInvoice_DataSet = null;
            }
        }
        #endregion
        #endregion
    }
}
