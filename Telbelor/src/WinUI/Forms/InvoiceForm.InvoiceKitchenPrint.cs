/*
 * Prints order slips for one invoice. InvoiceRPrintForKitchen loads the invoice, flattens it into
 * one SpeedInvoiceDT row per item, sorts the rows by PlaceId and then KitchenId, and fills in
 * blank cells. Settings looked up by this machine's host name then choose between two modes: one
 * print of the whole invoice, or a split print. In the split print, the run of PlaceId 1 rows,
 * then each KitchenId group within PlaceId 2, then the run of PlaceId 3 rows is copied into a
 * scratch data set and passed to SetPrint. Each section starts at the row where the previous
 * section stopped, so the split depends entirely on the sort order.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Telbelor.Model;
using Telbelor.Model.Data;
using Telbelor.DA;
using Janus.Windows.GridEX;
using System.Data.SqlClient;
using POS_PC;
using System.Drawing.Printing;
namespace Telbelor.WinUI.Forms
{
    public partial class InvoiceForm : Form
    {
        /// <summary>
        /// Builds the flattened, sorted table for the invoice and sends it to the printers, either
        /// whole or in sections. It returns early, with a message box, if a kitchen referenced by a
        /// PlaceId 2 row can no longer be loaded. Sections printed before that point have already
        /// gone out by then.
        /// </summary>
        private void InvoiceRPrintForKitchen(int _InvoiceId)
        {
            // This data set is the master copy for the whole method. Section copies are read from
            // it, and the whole-invoice prints receive it unchanged.
            DataSet.SpeedInvoice_DataSet m_newSpeedInvoice_DataSet = new DataSet.SpeedInvoice_DataSet();
            // The invoice is read from the data layer, together with the items, customer, user,
            // location and vaseteh entries that the row fields below reach through.
            InvoiceData theInvoice = m_InvoiceDA.GetById(_InvoiceId);
            // Each item becomes one row. Invoice-level fields such as customer, totals, payment
            // amounts and desk number are repeated on every row, so any single row can supply the
            // header of a slip.
            for (int i = 0; i < theInvoice.InvoiceItem.Count; i++)
            {
                DataRow dRow = m_newSpeedInvoice_DataSet.Tables["SpeedInvoiceDT"].NewRow();
                dRow["SpeedInvoiceId"] = _InvoiceId;
                dRow["StartDate"] = theInvoice.InvoiceDate;
                dRow["StartTime"] = (theInvoice.TimeUser);
                dRow["CustomerCode"] = theInvoice.theCustomer.CustomerCode;
                // First and last name are joined with a space. If both are empty the result is "
                // ", which trims to "" in the blank-fill loop below and is then printed as "---"
                // if the column holds strings.
                dRow["CustomerName"] = theInvoice.theCustomer.FirstName + " " + theInvoice.theCustomer.LastName;
                dRow["Address"] = theInvoice.theCustomer.Address;
                dRow["UserName"] = theInvoice.theUsers.UserName;
                // Only the first vaseteh entry's name is used. Any further entries do not appear
                // on the slip.
                if (theInvoice.TheInvoiceVaseteh.Count > 0)
                {
                    dRow["PeikName"] = theInvoice.TheInvoiceVaseteh[0].Thevaseteh.FirstName + " " + theInvoice.TheInvoiceVaseteh[0].Thevaseteh.LastName;
                }
                else
                {
                    // The empty name is replaced with "---" in the blank-fill loop, provided
                    // PeikName is a string column.
                    dRow["PeikName"] = "";
                }
                dRow["ProductName"] = theInvoice.InvoiceItem[i].TheProduct.ProductName;
                dRow["Few"] = theInvoice.InvoiceItem[i].Few;
                dRow["UOMName"] = theInvoice.InvoiceItem[i].theUOM.UOMName;
                // Price is taken from the item. TotalPrice on the next line is the invoice total
                // and is the same on every row.
                dRow["Price"] = theInvoice.InvoiceItem[i].price;
                dRow["TotalPrice"] = theInvoice.TotalPrice;
                dRow["FNaghd"] = theInvoice.FNaghd;
                dRow["FNesieh"] = theInvoice.FNesieh;
                dRow["FCart"] = theInvoice.FCart;
                dRow["SubTotalPrice"] = theInvoice.SubTotalPrice;
                dRow["TotalDiscount"] = theInvoice.TotalDiscount;
                dRow["TotalCharge"] = theInvoice.TotalCharge;
                dRow["Description"] = theInvoice.Description;
                dRow["DeskNumber"] = theInvoice.DeskNumber;
                dRow["Outer_Order"] = theInvoice.Outer_Order;
                // PlaceId and KitchenId drive everything below. The sort orders rows by them, and
                // the section loops compare PlaceId against "1", "2" and "3" and group rows by
                // KitchenId.
                dRow["PlaceId"] = theInvoice.InvoiceItem[i].TheProduct.PlaceId;
                dRow["KitchenId"] = theInvoice.InvoiceItem[i].TheProduct.KitchenId;
                dRow["ItemDescription"] = theInvoice.InvoiceItem[i].Description;
                dRow["InvoiceType"] = theInvoice.InvoiceType;
                dRow["LocationName"] = theInvoice.TheLocation.LocationName;
                // FewGuest is stored as text, so the blank-fill loop treats it as a string column
                // only if the table defines it that way.
                dRow["FewGuest"] = theInvoice.FewGuest.ToString();
                m_newSpeedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows.Add(dRow);
            }
            // The view sorts the rows without changing the source table. The sorted order is
            // materialised into a new table below.
            DataView dv = new DataView(m_newSpeedInvoice_DataSet.Tables["SpeedInvoiceDT"]);
            DataTable dt = new DataTable("SpeedInvoiceDT");
            // Sorting ascending places PlaceId 1 rows before 2 before 3, and keeps the rows of one
            // kitchen next to each other inside PlaceId 2. The section loops stop at the first row
            // that does not match, so they rely on this order.
            dv.Sort = " PlaceId  ASC , KitchenId ASC ";
            // ToTable returns the rows in the view's sort order and names the result after the
            // source table. That is why later lookups by "SpeedInvoiceDT" find the sorted copy
            // once it replaces the original.
            dt = dv.ToTable().Copy();
            // The unsorted table is removed before the sorted one is added, because a data set
            // cannot hold two tables with the same name.
            if (m_newSpeedInvoice_DataSet.Tables.Contains("SpeedInvoiceDT"))
            {
                m_newSpeedInvoice_DataSet.Tables.Remove("SpeedInvoiceDT");
            }
            m_newSpeedInvoice_DataSet.Tables.Add(dt);
            // Every cell of every row is checked so that empty values print as a placeholder
            // instead of as blank space.
            for (int i = 0; i < m_newSpeedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows.Count; i++)
            {
                for (int j = 0; j < m_newSpeedInvoice_DataSet.Tables["SpeedInvoiceDT"].Columns.Count; j++)
                {
                    // DBNull.ToString() returns an empty string, so null cells are caught here
                    // along with empty and whitespace-only strings.
                    if (m_newSpeedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[i][j].ToString().Trim() == "")
                    {
                        // String cells become "---". Columns of any type other than string or
                        // decimal keep their blank or null value.
                        if (m_newSpeedInvoice_DataSet.Tables["SpeedInvoiceDT"].Columns[j].DataType == typeof(System.String))
                        {
                            m_newSpeedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[i][j] = "---";
                        }
                        // Decimal cells become 0, so amounts print as zero instead of blank.
                        if (m_newSpeedInvoice_DataSet.Tables["SpeedInvoiceDT"].Columns[j].DataType == typeof(System.Decimal))
                        {
                            m_newSpeedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[i][j] = 0;
                        }
                    }
                }
            }
            // This reads the first row, so the invoice must have at least one item by this point.
            // The Rows.Count checks further down only guard the printing calls.
            bool outerorder = Convert.ToBoolean(m_newSpeedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[0]["Outer_Order"]);
            // All of these settings are keyed by this machine's host name, trimmed and
            // lower-cased, so each workstation can have its own configuration. RestFoodTafkik
            // selects the split print. When it is false, the else branch prints the whole invoice
            // to the customer printer.
            if (m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "RestFoodTafkik"))
            {
                #region FoodTafkik
                #region KitchenAndOthers
                // When PrintAllOrderInBack is set, the complete sorted invoice goes through
                // SetPrintForBack first, before any section prints.
                if (m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "PrintAllOrderInBack"))
                {
                    if (m_newSpeedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows.Count > 0)
                    {
                        // The copy count comes from the FewPrintBoofeh setting, which is also used
                        // for the PlaceId 1 section below. A count of zero or less means the loop
                        // never runs and nothing is printed.
                        int backcount = m_MyPcDefaultDA.GetIdByName(System.Net.Dns.GetHostName().Trim().ToLower(), "FewPrintBoofeh");
                        for (int i = 0; i < backcount; i++)
                        {
                            #region SpeckmadescriptionA5
                            // The printer and paper arguments here are setting names, not printer
                            // names. SetPrintForBack receives the whole data set, not a section of
                            // it.
                            SetPrintForBack(m_newSpeedInvoice_DataSet, "DefaultRestBoofPrinterName", "DefaultRestBoofPaperSize", " سفارشات مشتری ", outerorder);
                            #endregion
                        }
                    }
                }

                // leftDataSet is a scratch copy that collects one section at a time. It is
                // replaced with a fresh empty instance after each section prints, so rows never
                // carry over from one section to the next.
                DataSet.SpeedInvoice_DataSet leftDataSet = new DataSet.SpeedInvoice_DataSet();
                int indexBoof = 0;
                // Section 1 takes the leading run of rows whose PlaceId text is "1". indexBoof is
                // declared outside the loop because, once the loop ends, it holds the index where
                // section 2 begins.
                for (indexBoof = 0; indexBoof < m_newSpeedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows.Count; indexBoof++)
                {
                    if (m_newSpeedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[indexBoof]["PlaceId"].ToString() == "1")
                    {
                        // Columns are copied one at a time, and only the columns listed here reach
                        // the section print. FCart, for example, is not copied, so it keeps the
                        // new row's default value. A column added to SpeedInvoiceDT must also be
                        // added to all four copy blocks in this method.
                        DataRow Rowleft = leftDataSet.Tables["SpeedInvoiceDT"].NewRow();
                        Rowleft["SpeedInvoiceId"] = m_newSpeedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[indexBoof]["SpeedInvoiceId"];
                        Rowleft["StartDate"] = m_newSpeedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[indexBoof]["StartDate"];
                        Rowleft["StartTime"] = m_newSpeedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[indexBoof]["StartTime"];
                        Rowleft["CustomerCode"] = m_newSpeedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[indexBoof]["CustomerCode"];
                        Rowleft["CustomerName"] = m_newSpeedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[indexBoof]["CustomerName"];
                        Rowleft["Address"] = m_newSpeedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[indexBoof]["Address"];
                        Rowleft["UserName"] = m_newSpeedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[indexBoof]["UserName"];
                        Rowleft["PeikName"] = m_newSpeedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[indexBoof]["PeikName"];
                        Rowleft["ProductName"] = m_newSpeedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[indexBoof]["ProductName"];
                        Rowleft["Few"] = m_newSpeedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[indexBoof]["Few"];
                        Rowleft["UOMName"] = m_newSpeedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[indexBoof]["UOMName"];
                        Rowleft["Price"] = m_newSpeedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[indexBoof]["Price"];
                        Rowleft["TotalPrice"] = m_newSpeedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[indexBoof]["TotalPrice"];
                        Rowleft["FNaghd"] = m_newSpeedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[indexBoof]["FNaghd"];
                        Rowleft["FNesieh"] = m_newSpeedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[indexBoof]["FNesieh"];
                        Rowleft["SubTotalPrice"] = m_newSpeedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[indexBoof]["SubTotalPrice"];
                        Rowleft["TotalDiscount"] = m_newSpeedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[indexBoof]["TotalDiscount"];
                        Rowleft["TotalCharge"] = m_newSpeedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[indexBoof]["TotalCharge"];
                        Rowleft["Description"] = m_newSpeedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[indexBoof]["Description"];
                        Rowleft["DeskNumber"] = m_newSpeedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[indexBoof]["DeskNumber"];
                        Rowleft["Outer_Order"] = m_newSpeedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[indexBoof]["Outer_Order"];
                        Rowleft["PlaceId"] = m_newSpeedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[indexBoof]["PlaceId"];
                        Rowleft["KitchenId"] = m_newSpeedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[indexBoof]["KitchenId"];
                        Rowleft["ItemDescription"] = m_newSpeedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[indexBoof]["ItemDescription"];
                        Rowleft["InvoiceType"] = m_newSpeedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[indexBoof]["InvoiceType"];
                        Rowleft["LocationName"] = m_newSpeedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[indexBoof]["LocationName"];
                        Rowleft["FewGuest"] = m_newSpeedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[indexBoof]["FewGuest"];
                        leftDataSet.Tables["SpeedInvoiceDT"].Rows.Add(Rowleft);
                    }
                    else
                    {
                        // The loop stops at the first row that is not "1", leaving indexBoof
                        // there. If a row's PlaceId sorts before "1", the loop stops at index 0
                        // and none of the three sections prints anything.
                        break;
                    }
                }

                // Nothing is printed for section 1 when the invoice has no PlaceId 1 items.
                if (leftDataSet.Tables["SpeedInvoiceDT"].Rows.Count > 0)
                {
                    int boofcount = m_MyPcDefaultDA.GetIdByName(System.Net.Dns.GetHostName().Trim().ToLower(), "FewPrintBoofeh");
                    for (int i = 0; i < boofcount; i++)
                    {
                        #region Boof
                        // Mode 1 is passed for this section, together with setting names for the
                        // printer and paper, and the same title for every copy.
                        SetPrint(leftDataSet, 1, "DefaultRestBoofPrinterName", "DefaultRestBoofPaperSize", " بوفه", outerorder);
                        #endregion
                    }
                    // Extra manager copies are controlled by two settings: PrintKitchenForModir
                    // turns them on, and FewPrintModir sets how many. The same pair is read again
                    // after every section below.
                    bool modircount = m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "PrintKitchenForModir");
                    if (modircount)
                    {
                        int moddircount = m_MyPcDefaultDA.GetIdByName(System.Net.Dns.GetHostName().Trim().ToLower(), "FewPrintModir");
                        for (int i = 0; i < moddircount; i++)
                        {
                            #region Modir
                            // Manager copies of section 1 use mode 1, the same as the section's
                            // own print. The kitchen and PlaceId 3 manager copies further down use
                            // mode 3.
                            SetPrint(leftDataSet, 1, "DefaultRestModirPrinterName", "DefaultRestModirPaperSize", " بوفه", outerorder);
                            #endregion
                        }
                    }
                    // The scratch set is cleared so that section 2 starts empty.
                    leftDataSet = new DataSet.SpeedInvoice_DataSet();
                }



                // This data-access object looks up each kitchen's printer, paper, name, copy count
                // and PrintOtherOrder flag when that kitchen's group begins.
                KitchenDA KitchenLocalDA = new KitchenDA();
                int index=0;
                int innerindex=0;
                // Section 2 starts at the first row that section 1 did not take. If section 1 was
                // empty, that is row 0.
                index = indexBoof;
                for (; index < m_newSpeedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows.Count; index++)
                {
                    // Each pass of this loop handles one kitchen group. The first row of the group
                    // is added here, and the inner loop collects the rest of the group and prints
                    // it.
                    if (m_newSpeedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[index]["PlaceId"].ToString() == "2")
                    {
                        int theKitchenId = Convert.ToInt32(m_newSpeedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[index]["KitchenId"]);
                        // The kitchen is loaded once per group, using the KitchenId of the group's
                        // first row.
                        KitchenDATA theKitchenLocalData = KitchenLocalDA.GetById(theKitchenId);
                        // If the kitchen record is missing, a message box is shown and the method
                        // returns at once. No later kitchen group and no PlaceId 3 section is
                        // printed, but sections already sent stay printed.
                        if (theKitchenLocalData == null)
                        {
                            MessageBox.Show("آشپزخانه مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                            return;
                        }
                        DataRow Rowleft = leftDataSet.Tables["SpeedInvoiceDT"].NewRow();
                        Rowleft["SpeedInvoiceId"] = m_newSpeedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[index]["SpeedInvoiceId"];
                        Rowleft["StartDate"] = m_newSpeedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[index]["StartDate"];
                        Rowleft["StartTime"] = m_newSpeedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[index]["StartTime"];
                        Rowleft["CustomerCode"] = m_newSpeedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[index]["CustomerCode"];
                        Rowleft["CustomerName"] = m_newSpeedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[index]["CustomerName"];
                        Rowleft["Address"] = m_newSpeedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[index]["Address"];
                        Rowleft["UserName"] = m_newSpeedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[index]["UserName"];
                        Rowleft["PeikName"] = m_newSpeedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[index]["PeikName"];
                        Rowleft["ProductName"] = m_newSpeedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[index]["ProductName"];
                        Rowleft["Few"] = m_newSpeedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[index]["Few"];
                        Rowleft["UOMName"] = m_newSpeedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[index]["UOMName"];
                        Rowleft["Price"] = m_newSpeedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[index]["Price"];
                        Rowleft["TotalPrice"] = m_newSpeedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[index]["TotalPrice"];
                        Rowleft["FNaghd"] = m_newSpeedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[index]["FNaghd"];
                        Rowleft["FNesieh"] = m_newSpeedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[index]["FNesieh"];
                        Rowleft["SubTotalPrice"] = m_newSpeedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[index]["SubTotalPrice"];
                        Rowleft["TotalDiscount"] = m_newSpeedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[index]["TotalDiscount"];
                        Rowleft["TotalCharge"] = m_newSpeedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[index]["TotalCharge"];
                        Rowleft["Description"] = m_newSpeedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[index]["Description"];
                        Rowleft["DeskNumber"] = m_newSpeedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[index]["DeskNumber"];
                        Rowleft["Outer_Order"] = m_newSpeedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[index]["Outer_Order"];
                        Rowleft["PlaceId"] = m_newSpeedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[index]["PlaceId"];
                        Rowleft["KitchenId"] = m_newSpeedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[index]["KitchenId"];
                        Rowleft["ItemDescription"] = m_newSpeedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[index]["ItemDescription"];
                        Rowleft["InvoiceType"] = m_newSpeedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[index]["InvoiceType"];
                        Rowleft["LocationName"] = m_newSpeedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[index]["LocationName"];
                        Rowleft["FewGuest"] = m_newSpeedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[index]["FewGuest"];
                        leftDataSet.Tables["SpeedInvoiceDT"].Rows.Add(Rowleft);
                        // The inner scan starts at the row after the group's first row. innerindex
                        // is declared outside the loop because its final value tells the outer
                        // loop where the next group begins.
                        innerindex = index + 1;
                        for (; innerindex < m_newSpeedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows.Count; innerindex++)
                        {
                            // A row that is still PlaceId 2 either continues the current group or
                            // starts the next kitchen's group.
                            if (m_newSpeedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[innerindex]["PlaceId"].ToString() == "2")
                            {
                                int innerKitchenId = Convert.ToInt32(m_newSpeedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[innerindex]["KitchenId"]);
                                // Rows with the same KitchenId are added to the current group.
                                // Because the rows are sorted, these rows are contiguous.
                                if (innerKitchenId == theKitchenId)
                                {
                                    Rowleft = leftDataSet.Tables["SpeedInvoiceDT"].NewRow();
                                    Rowleft["SpeedInvoiceId"] = m_newSpeedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[innerindex]["SpeedInvoiceId"];
                                    Rowleft["StartDate"] = m_newSpeedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[innerindex]["StartDate"];
                                    Rowleft["StartTime"] = m_newSpeedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[innerindex]["StartTime"];
                                    Rowleft["CustomerCode"] = m_newSpeedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[innerindex]["CustomerCode"];
                                    Rowleft["CustomerName"] = m_newSpeedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[innerindex]["CustomerName"];
                                    Rowleft["Address"] = m_newSpeedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[innerindex]["Address"];
                                    Rowleft["UserName"] = m_newSpeedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[innerindex]["UserName"];
                                    Rowleft["PeikName"] = m_newSpeedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[innerindex]["PeikName"];
                                    Rowleft["ProductName"] = m_newSpeedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[innerindex]["ProductName"];
                                    Rowleft["Few"] = m_newSpeedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[innerindex]["Few"];
                                    Rowleft["UOMName"] = m_newSpeedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[innerindex]["UOMName"];
                                    Rowleft["Price"] = m_newSpeedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[innerindex]["Price"];
                                    Rowleft["TotalPrice"] = m_newSpeedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[innerindex]["TotalPrice"];
                                    Rowleft["FNaghd"] = m_newSpeedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[innerindex]["FNaghd"];
                                    Rowleft["FNesieh"] = m_newSpeedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[innerindex]["FNesieh"];
                                    Rowleft["SubTotalPrice"] = m_newSpeedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[innerindex]["SubTotalPrice"];
                                    Rowleft["TotalDiscount"] = m_newSpeedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[innerindex]["TotalDiscount"];
                                    Rowleft["TotalCharge"] = m_newSpeedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[innerindex]["TotalCharge"];
                                    Rowleft["Description"] = m_newSpeedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[innerindex]["Description"];
                                    Rowleft["DeskNumber"] = m_newSpeedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[innerindex]["DeskNumber"];
                                    Rowleft["Outer_Order"] = m_newSpeedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[innerindex]["Outer_Order"];
                                    Rowleft["PlaceId"] = m_newSpeedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[innerindex]["PlaceId"];
                                    Rowleft["KitchenId"] = m_newSpeedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[innerindex]["KitchenId"];
                                    Rowleft["ItemDescription"] = m_newSpeedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[innerindex]["ItemDescription"];
                                    Rowleft["InvoiceType"] = m_newSpeedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[innerindex]["InvoiceType"];
                                    Rowleft["LocationName"] = m_newSpeedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[innerindex]["LocationName"];
                                    Rowleft["FewGuest"] = m_newSpeedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[innerindex]["FewGuest"];
                                    leftDataSet.Tables["SpeedInvoiceDT"].Rows.Add(Rowleft);
                                    // continue advances innerindex to look at the next row. The
                                    // group is printed only when a different row, or the end of
                                    // the table, is reached.
                                    continue;
                                }
                                else
                                {
                                    // This check always passes here, because the group's first row
                                    // was added before the inner loop began. When a different
                                    // kitchen appears, the current group is printed.
                                    if (leftDataSet.Tables["SpeedInvoiceDT"].Rows.Count > 0)
                                    {
                                        // The kitchen's own FewPrint value sets the number of
                                        // copies. The printer and paper arguments are the kitchen
                                        // record's own values rather than setting names.
                                        for (int i = 0; i < theKitchenLocalData.FewPrint; i++)
                                        {
                                            SetPrint(leftDataSet, 2, theKitchenLocalData.PrinterName, theKitchenLocalData.PaperName, theKitchenLocalData.KitchenName, outerorder);
                                        }
                                        // When PrintOtherOrder is set, the whole invoice, not just
                                        // this kitchen's rows, is printed once on the same kitchen
                                        // printer, in addition to the FewPrint copies.
                                        if (theKitchenLocalData.PrintOtherOrder)
                                        {
                                            SetPrint(m_newSpeedInvoice_DataSet, 2, theKitchenLocalData.PrinterName, theKitchenLocalData.PaperName, theKitchenLocalData.KitchenName, outerorder);
                                        }
                                        bool modircount = m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "PrintKitchenForModir");
                                        if (modircount)
                                        {
                                            int moddircount = m_MyPcDefaultDA.GetIdByName(System.Net.Dns.GetHostName().Trim().ToLower(), "FewPrintModir");
                                            for (int i = 0; i < moddircount; i++)
                                            {
                                                #region Modir
                                                // Manager copies of a kitchen group use mode 3 and
                                                // are titled with the kitchen's name.
                                                SetPrint(leftDataSet, 3, "DefaultRestModirPrinterName", "DefaultRestModirPaperSize", theKitchenLocalData.KitchenName, outerorder);
                                                #endregion
                                            }
                                        }
                                        
                                        // The scratch set is cleared before breaking out of the
                                        // loop. innerindex stays on the first row of the next
                                        // kitchen, and the outer loop resumes from that row.
                                        leftDataSet = new DataSet.SpeedInvoice_DataSet();
                                        break;
                                    }
                                }
                            }
                            else
                            {
                                // A row that is not PlaceId 2 ends the kitchen section. The
                                // current group is printed exactly as it is for a change of
                                // kitchen.
                                if (leftDataSet.Tables["SpeedInvoiceDT"].Rows.Count > 0)
                                {
                                    for (int i = 0; i < theKitchenLocalData.FewPrint; i++)
                                    {
                                        SetPrint(leftDataSet, 2, theKitchenLocalData.PrinterName, theKitchenLocalData.PaperName, theKitchenLocalData.KitchenName, outerorder);
                                    }
                                    if (theKitchenLocalData.PrintOtherOrder)
                                    {
                                        SetPrint(m_newSpeedInvoice_DataSet, 2, theKitchenLocalData.PrinterName, theKitchenLocalData.PaperName, theKitchenLocalData.KitchenName, outerorder);
                                    }
                                    bool modircount = m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "PrintKitchenForModir");
                                    if (modircount)
                                    {
                                        int moddircount = m_MyPcDefaultDA.GetIdByName(System.Net.Dns.GetHostName().Trim().ToLower(), "FewPrintModir");
                                        for (int i = 0; i < moddircount; i++)
                                        {
                                            #region Modir
                                            SetPrint(leftDataSet, 3, "DefaultRestModirPrinterName", "DefaultRestModirPaperSize", theKitchenLocalData.KitchenName, outerorder);
                                            #endregion
                                        }
                                    }

                                    leftDataSet = new DataSet.SpeedInvoice_DataSet();
                                    // After this break, innerindex points at the first row past
                                    // section 2, which is where the PlaceId 3 section begins.
                                    break;
                                }
                            }
                        }
                        // Rows remain here only when the inner scan ran off the end of the table
                        // without breaking. That happens when this kitchen's group is the last
                        // group in the invoice, including a group of a single final row.
                        if (leftDataSet.Tables["SpeedInvoiceDT"].Rows.Count > 0)
                        {
                            for (int i = 0; i < theKitchenLocalData.FewPrint; i++)
                            {
                                SetPrint(leftDataSet, 2, theKitchenLocalData.PrinterName, theKitchenLocalData.PaperName, theKitchenLocalData.KitchenName, outerorder);
                            }
                            if (theKitchenLocalData.PrintOtherOrder)
                            {
                                SetPrint(m_newSpeedInvoice_DataSet, 2, theKitchenLocalData.PrinterName, theKitchenLocalData.PaperName, theKitchenLocalData.KitchenName, outerorder);
                            }
                            bool modircount = m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "PrintKitchenForModir");
                            if (modircount)
                            {
                                int moddircount = m_MyPcDefaultDA.GetIdByName(System.Net.Dns.GetHostName().Trim().ToLower(), "FewPrintModir");
                                for (int i = 0; i < moddircount; i++)
                                {
                                    #region Modir
                                    SetPrint(leftDataSet, 3, "DefaultRestModirPrinterName", "DefaultRestModirPaperSize", theKitchenLocalData.KitchenName, outerorder);
                                    #endregion
                                }
                            }
                            leftDataSet = new DataSet.SpeedInvoice_DataSet();
                        }
                        // Setting index to innerindex - 1 means the outer loop's increment lands
                        // on innerindex. For example, with sorted rows 2/5, 2/5, 2/7 starting at
                        // index 0: the kitchen 5 group takes rows 0 and 1, innerindex stops at 2,
                        // index becomes 1, and the next pass starts the kitchen 7 group at row 2.
                        index = innerindex - 1;
                    }
                    else
                    {
                        // A row that is not "2" ends section 2 and leaves index on that row. If
                        // the loop runs to completion instead, index equals the row count and
                        // section 3 finds no rows.
                        break;
                    }
                }
                // This is a fresh empty set for section 3, whichever way section 2 ended.
                leftDataSet = new DataSet.SpeedInvoice_DataSet();
                int indexright;
                // Section 3 takes the run of PlaceId "3" rows that begins where section 2 stopped.
                // Rows with any other PlaceId after that point are not printed in any section.
                for ( indexright= index; indexright < m_newSpeedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows.Count; indexright++)
                {
                    if (m_newSpeedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[indexright]["PlaceId"].ToString() == "3")
                    {
                        DataRow Rowleft = leftDataSet.Tables["SpeedInvoiceDT"].NewRow();
                        Rowleft["SpeedInvoiceId"] = m_newSpeedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[indexright]["SpeedInvoiceId"];
                        Rowleft["StartDate"] = m_newSpeedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[indexright]["StartDate"];
                        Rowleft["StartTime"] = m_newSpeedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[indexright]["StartTime"];
                        Rowleft["CustomerCode"] = m_newSpeedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[indexright]["CustomerCode"];
                        Rowleft["CustomerName"] = m_newSpeedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[indexright]["CustomerName"];
                        Rowleft["Address"] = m_newSpeedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[indexright]["Address"];
                        Rowleft["UserName"] = m_newSpeedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[indexright]["UserName"];
                        Rowleft["PeikName"] = m_newSpeedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[indexright]["PeikName"];
                        Rowleft["ProductName"] = m_newSpeedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[indexright]["ProductName"];
                        Rowleft["Few"] = m_newSpeedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[indexright]["Few"];
                        Rowleft["UOMName"] = m_newSpeedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[indexright]["UOMName"];
                        Rowleft["Price"] = m_newSpeedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[indexright]["Price"];
                        Rowleft["TotalPrice"] = m_newSpeedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[indexright]["TotalPrice"];
                        Rowleft["FNaghd"] = m_newSpeedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[indexright]["FNaghd"];
                        Rowleft["FNesieh"] = m_newSpeedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[indexright]["FNesieh"];
                        Rowleft["SubTotalPrice"] = m_newSpeedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[indexright]["SubTotalPrice"];
                        Rowleft["TotalDiscount"] = m_newSpeedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[indexright]["TotalDiscount"];
                        Rowleft["TotalCharge"] = m_newSpeedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[indexright]["TotalCharge"];
                        Rowleft["Description"] = m_newSpeedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[indexright]["Description"];
                        Rowleft["DeskNumber"] = m_newSpeedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[indexright]["DeskNumber"];
                        Rowleft["Outer_Order"] = m_newSpeedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[indexright]["Outer_Order"];
                        Rowleft["PlaceId"] = m_newSpeedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[indexright]["PlaceId"];
                        Rowleft["KitchenId"] = m_newSpeedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[indexright]["KitchenId"];
                        Rowleft["ItemDescription"] = m_newSpeedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[indexright]["ItemDescription"];
                        Rowleft["InvoiceType"] = m_newSpeedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[indexright]["InvoiceType"];
                        Rowleft["LocationName"] = m_newSpeedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[indexright]["LocationName"];
                        Rowleft["FewGuest"] = m_newSpeedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[indexright]["FewGuest"];
                        leftDataSet.Tables["SpeedInvoiceDT"].Rows.Add(Rowleft);
                    }
                    else
                    {
                        // The first row that is not "3" ends section 3. No later rows are
                        // examined.
                        break;
                    }
                }
                // Nothing is printed for section 3 when the invoice has no PlaceId 3 items.
                if (leftDataSet.Tables["SpeedInvoiceDT"].Rows.Count > 0)
                {
                    // FewPrintNoBoofAndKitchen sets how many copies of section 3 are printed. Each
                    // copy uses mode 3 with setting names for the printer and paper.
                    int othercount = m_MyPcDefaultDA.GetIdByName(System.Net.Dns.GetHostName().Trim().ToLower(), "FewPrintNoBoofAndKitchen");
                    for (int i = 0; i < othercount; i++)
                    {
                        #region SpeckmadescriptionA5
                        SetPrint(leftDataSet, 3, "DefaultRestNoBoofehAndKitchenPrinterName", "DefaultRestNoBoofehAndKitchenPaperSize", " صندوق ", outerorder);
                        #endregion
                    }
                    // Manager copies of section 3 reuse the same title as the section's own print.
                    bool modircount = m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "PrintKitchenForModir");
                    if (modircount)
                    {
                        int moddircount = m_MyPcDefaultDA.GetIdByName(System.Net.Dns.GetHostName().Trim().ToLower(), "FewPrintModir");
                        for (int i = 0; i < moddircount; i++)
                        {
                            #region Modir
                            SetPrint(leftDataSet, 3, "DefaultRestModirPrinterName", "DefaultRestModirPaperSize", " صندوق ", outerorder);
                            #endregion
                        }
                    }
                    // The scratch set is cleared after the last section. Nothing in the method
                    // reads it after this point.
                    leftDataSet = new DataSet.SpeedInvoice_DataSet();
                }
                #endregion
                #endregion
            }
            else
            {
                #region Cust
                // When the split print is off, the whole sorted invoice is printed as one slip.
                // FewPrintCustomer sets the copy count, and mode 3 is used with the customer
                // printer settings.
                if (m_newSpeedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows.Count > 0)
                {
                    int custcount = m_MyPcDefaultDA.GetIdByName(System.Net.Dns.GetHostName().Trim().ToLower(), "FewPrintCustomer");
                    for (int i = 0; i < custcount; i++)
                    {
                        SetPrint(m_newSpeedInvoice_DataSet, 3, "DefaultRestCustPrinterName", "DefaultRestCustPaperSize", "  صندوق", outerorder);
                    }
                }
                // The local reference is cleared only on this branch. The split-print branch
                // leaves it set until the method returns.
                m_newSpeedInvoice_DataSet = null;
                #endregion
            }
        }
    }
}
