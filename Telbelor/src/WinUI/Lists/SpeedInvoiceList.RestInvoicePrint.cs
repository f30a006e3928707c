/*
 * Loads one speed invoice, flattens its items into rows of a typed DataSet, sorts them by PlaceId
 * and KitchenId, and sends copies of those rows to printers chosen by per-machine settings. Each
 * row repeats the invoice-level fields (customer, totals, payments, desk, location) beside one
 * item's fields, so any subset of rows can be printed on its own. Settings are looked up by the
 * trimmed, lowercased host name through m_MyPcDefaultDA. When RestFoodTafkik is off, the whole
 * invoice goes to the customer printer settings. Otherwise the sorted rows are cut into
 * consecutive runs: PlaceId 1, then PlaceId 2 with one group per KitchenId, then PlaceId 3, and
 * each run is printed with its own printer settings. Printing itself is left to SetPrint,
 * SetPrintForBack and JustPrintInvoiceNumber, which receive a DataSet, a numeric mode, setting
 * names or printer and paper names, a title and the outer-order flag.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Net;
using System.Windows.Forms;
using Telbelor.DA;
using Telbelor.Model.Data;
using Telbelor.WinUI.Forms.DataSet;

namespace Telbelor.WinUI.Lists
{
    public partial class SpeedInvoiceList : BaseList1
    {
        /// <summary>
        /// Takes only the invoice id and loads everything through m_SpeedInvoiceDA.GetById. The
        /// stages run in a fixed order: an optional whole-invoice back print, then either a single
        /// customer print or the three place runs. Each run resumes from the row index where the
        /// previous one stopped, so the sort done before them is a precondition for all of them.
        /// </summary>
        private void RestInvoicePrint(int _SpeedInvoiceId)
        {
            // Its SpeedInvoiceDT table defines the columns that the row-building loop and every
            // copy block below fill by name.
            SpeedInvoice_DataSet theData = new SpeedInvoice_DataSet();
            // One fetch supplies the invoice header and the linked customer, user,
            // TheSpeedInvoiceVaseteh, location and item list read for every row.
            SpeedInvoiceDATA SpeedInvoiceData = m_SpeedInvoiceDA.GetById(_SpeedInvoiceId);
            int i, j;

            // One row per item. An invoice with no items leaves the table empty, so every later
            // stage is skipped by its Count check or by its loop condition, and IsOuterOrder
            // becomes false.
            for (i = 0 ; i < SpeedInvoiceData.theSpeedInvoiceItem.Count ; i++ )
            {
                DataRow myRowDt = theData.Tables["SpeedInvoiceDT"].NewRow();

                myRowDt["SpeedInvoiceId"] = _SpeedInvoiceId;
                myRowDt["StartDate"] = SpeedInvoiceData.StartDate;
                myRowDt["StartTime"] = SpeedInvoiceData.StartTime;
                myRowDt["CustomerCode"] = SpeedInvoiceData.theCustomer.CustomerCode;
                // Joined with a space, so a customer with both names empty gives " ", which the
                // blank pass below trims to "" and replaces with "---" when the column is typed
                // string.
                myRowDt["CustomerName"] = SpeedInvoiceData.theCustomer.FirstName + " " + SpeedInvoiceData.theCustomer.LastName;
                myRowDt["Address"] = SpeedInvoiceData.theCustomer.Address;
                myRowDt["UserName"]   = SpeedInvoiceData.theUser.UserName;
                // With no Thevaseteh, PeikName gets an empty string, which the blank pass may
                // later turn into "---".
                if (SpeedInvoiceData.TheSpeedInvoiceVaseteh.Thevaseteh != null)
                {
                    myRowDt["PeikName"] = SpeedInvoiceData.TheSpeedInvoiceVaseteh.Thevaseteh.FirstName + " "  + SpeedInvoiceData.TheSpeedInvoiceVaseteh.Thevaseteh.LastName;
                }
                else
                {
                    myRowDt["PeikName"] = "";
                }
                myRowDt["ProductName"] = SpeedInvoiceData.theSpeedInvoiceItem[i].TheProduct.ProductName;
                myRowDt["Few"] = SpeedInvoiceData.theSpeedInvoiceItem[i].Few;
                myRowDt["UOMName"] = SpeedInvoiceData.theSpeedInvoiceItem[i].theUOM.UOMName;
                myRowDt["Price"] = SpeedInvoiceData.theSpeedInvoiceItem[i].Price;
                // Invoice-level totals and the FNaghd, FNesieh and FCart values are repeated on
                // each item row, so a printout built from any subset of rows still shows the whole
                // invoice's amounts.
                myRowDt["TotalPrice"] = SpeedInvoiceData.TotalPrice;
                myRowDt["FNaghd"] = SpeedInvoiceData.FNaghd;
                myRowDt["FNesieh"] = SpeedInvoiceData.FNesieh;
                myRowDt["FCart"] = SpeedInvoiceData.Fcart;
                myRowDt["SubTotalPrice"] = SpeedInvoiceData.SubTotalPrice;
                myRowDt["TotalDiscount"] = SpeedInvoiceData.TotalDiscount;
                myRowDt["TotalCharge"] = SpeedInvoiceData.TotalCharge;
                myRowDt["Description"] = SpeedInvoiceData.Description;
                myRowDt["DeskNumber"] = SpeedInvoiceData.DeskNumber;
                myRowDt["Outer_Order"] = SpeedInvoiceData.Outer_Order;
                // PlaceId comes from the product and KitchenId from the item; these two values
                // alone drive the sort and all the routing below.
                myRowDt["PlaceId"] = SpeedInvoiceData.theSpeedInvoiceItem[i].TheProduct.PlaceId;
                myRowDt["KitchenId"] = SpeedInvoiceData.theSpeedInvoiceItem[i].KitchenId;
                myRowDt["ItemDescription"] = SpeedInvoiceData.theSpeedInvoiceItem[i].Description;
                myRowDt["InvoiceType"] = SpeedInvoiceData.InvoiceType;

                myRowDt["LocationName"] = SpeedInvoiceData.TheLocation.LocationName;
                // Stored as text through ToString rather than as the number.
                myRowDt["FewGuest"] = SpeedInvoiceData.FewGuest.ToString();

                // Rows are added in item-list order; the order that matters later is the one set
                // by the sort below.
                theData.Tables["SpeedInvoiceDT"].Rows.Add(myRowDt);

            }
            DataView view = new DataView(theData.Tables["SpeedInvoiceDT"]);

            DataTable newDt = new DataTable("SpeedInvoiceDT");
            // Sorting by PlaceId then KitchenId puts all rows of one place together and, inside
            // PlaceId 2, all rows of one kitchen next to each other. The grouping loops below rely
            // on this contiguity and stop at the first row that breaks it.
            view.Sort = " PlaceId  ASC , KitchenId ASC ";
            // ToTable builds a new sorted table carrying the source table's name, and Copy makes a
            // further copy; the empty DataTable created just above is discarded by this
            // assignment.
            newDt = view.ToTable().Copy();

            // The unsorted table must be removed first because a DataSet rejects a second table
            // with the same name. Afterwards every Tables["SpeedInvoiceDT"] lookup returns the
            // sorted rows.
            if (theData.Tables.Contains("SpeedInvoiceDT"))
                theData.Tables.Remove("SpeedInvoiceDT");

            theData.Tables.Add(newDt);

            // Normalizes blanks in every cell of the sorted table. DBNull and whitespace-only
            // values both compare equal to "" after ToString and Trim.
            for (i = 0; i < theData.Tables["SpeedInvoiceDT"].Rows.Count; i++)
            {
                for (j = 0; j < theData.Tables["SpeedInvoiceDT"].Columns.Count; j++)
                {
                    if (theData.Tables["SpeedInvoiceDT"].Rows[i][j].ToString().Trim() == "")
                    {
                        // String columns get "---" as a visible placeholder. Blank cells in
                        // columns of any type other than string or decimal are left as they are.
                        if (theData.Tables["SpeedInvoiceDT"].Columns[j].DataType == typeof(string))
                        {
                            theData.Tables["SpeedInvoiceDT"].Rows[i][j] = "---";
                        }

                        // Decimal columns get 0; for example, a missing TotalDiscount prints as 0
                        // instead of an empty field.
                        if (theData.Tables["SpeedInvoiceDT"].Columns[j].DataType == typeof(decimal))
                        {
                            theData.Tables["SpeedInvoiceDT"].Rows[i][j] = 0;
                        }
                    }
                }
            }

            // Read from the first row only, since Outer_Order is an invoice field copied
            // identically onto every row. The short-circuit && makes it false when there are no
            // rows, without touching Rows[0].
            bool IsOuterOrder = theData.Tables["SpeedInvoiceDT"].Rows.Count > 0 && Convert.ToBoolean(theData.Tables["SpeedInvoiceDT"].Rows[0]["Outer_Order"]);

            // Optional extra printout of the whole sorted invoice through SetPrintForBack. It runs
            // before, and independently of, the RestFoodTafkik split, so a machine can get both
            // this and the split prints.
            if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "PrintAllOrderInBack"))
            {
                if (theData.Tables["SpeedInvoiceDT"].Rows.Count > 0)
                {
                    // GetIdByName supplies the copy count. Zero or a negative value prints nothing
                    // because the loop body never runs; the same holds for every FewPrint count
                    // below.
                    int FewOfPrint = m_MyPcDefaultDA.GetIdByName(Dns.GetHostName().Trim().ToLower(), "FewPrintBoofeh");
                    for (j = 0; j < FewOfPrint; j++)
                    {
                        SetPrintForBack(theData, "DefaultRestBoofPrinterName", "DefaultRestBoofPaperSize", " سفارشات مشتری ", IsOuterOrder);
                    }
                }
            }

            // With RestFoodTafkik off, the whole invoice goes to the customer printer settings and
            // the method returns here, so no place, kitchen or cash split happens.
            if (!m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "RestFoodTafkik"))
            {
                if (theData.Tables["SpeedInvoiceDT"].Rows.Count > 0)
                {
                    int FewOfPrint = m_MyPcDefaultDA.GetIdByName(Dns.GetHostName().Trim().ToLower(), "FewPrintCustomer");
                    for (j = 0; j < FewOfPrint; j++)
                    {
                        // Mode 3 with the customer printer and paper setting names, repeated
                        // FewPrintCustomer times.
                        SetPrint(theData, 3, "DefaultRestCustPrinterName", "DefaultRestCustPaperSize", "  صندوق", IsOuterOrder);
                    }
                }

                theData = null;
                return;
            }
            else
            {
                /// پرینت بوفه فرستاده میشود
                SpeedInvoice_DataSet theDataForCustomer = new SpeedInvoice_DataSet();
                // Declared outside the loop because its final value, the index of the first row
                // whose PlaceId isn't "1", is where the kitchen stage starts.
                int k = 0;
                for (k = 0; k < theData.Tables["SpeedInvoiceDT"].Rows.Count; k++)
                {
                    // The sorted PlaceId "1" rows form a leading run, and the first other value
                    // ends it. If the first row already has another PlaceId, k stays 0 and this
                    // stage collects nothing.
                    if (theData.Tables["SpeedInvoiceDT"].Rows[k]["PlaceId"].ToString() != "1")
                    {
                        break;
                    }

                    // Copying column by column into a separate typed DataSet means the printout
                    // holds only this run's rows. A column added to the row-building loop must
                    // also be added here and in the three other copy blocks, or it is left unset
                    // in the split printouts.
                    DataRow myRow = theDataForCustomer.Tables["SpeedInvoiceDT"].NewRow();
                    myRow["SpeedInvoiceId"] = theData.Tables["SpeedInvoiceDT"].Rows[k]["SpeedInvoiceId"];
                    myRow["StartDate"] = theData.Tables["SpeedInvoiceDT"].Rows[k]["StartDate"];
                    myRow["StartTime"] = theData.Tables["SpeedInvoiceDT"].Rows[k]["StartTime"];
                    myRow["CustomerCode"] = theData.Tables["SpeedInvoiceDT"].Rows[k]["CustomerCode"];
                    myRow["CustomerName"] = theData.Tables["SpeedInvoiceDT"].Rows[k]["CustomerName"];
                    myRow["Address"] = theData.Tables["SpeedInvoiceDT"].Rows[k]["Address"];
                    myRow["UserName"] = theData.Tables["SpeedInvoiceDT"].Rows[k]["UserName"];
                    myRow["PeikName"] = theData.Tables["SpeedInvoiceDT"].Rows[k]["PeikName"];
                    myRow["ProductName"] = theData.Tables["SpeedInvoiceDT"].Rows[k]["ProductName"];
                    myRow["Few"] = theData.Tables["SpeedInvoiceDT"].Rows[k]["Few"];
                    myRow["UOMName"] = theData.Tables["SpeedInvoiceDT"].Rows[k]["UOMName"];
                    myRow["Price"] = theData.Tables["SpeedInvoiceDT"].Rows[k]["Price"];
                    myRow["TotalPrice"] = theData.Tables["SpeedInvoiceDT"].Rows[k]["TotalPrice"];
                    myRow["FNaghd"] = theData.Tables["SpeedInvoiceDT"].Rows[k]["FNaghd"];
                    myRow["FNesieh"] = theData.Tables["SpeedInvoiceDT"].Rows[k]["FNesieh"];
                    myRow["FCart"] = theData.Tables["SpeedInvoiceDT"].Rows[k]["FCart"];
                    myRow["SubTotalPrice"] = theData.Tables["SpeedInvoiceDT"].Rows[k]["SubTotalPrice"];
                    myRow["TotalDiscount"] = theData.Tables["SpeedInvoiceDT"].Rows[k]["TotalDiscount"];
                    myRow["TotalCharge"] = theData.Tables["SpeedInvoiceDT"].Rows[k]["TotalCharge"];
                    myRow["Description"] = theData.Tables["SpeedInvoiceDT"].Rows[k]["Description"];
                    myRow["DeskNumber"] = theData.Tables["SpeedInvoiceDT"].Rows[k]["DeskNumber"];
                    myRow["Outer_Order"] = theData.Tables["SpeedInvoiceDT"].Rows[k]["Outer_Order"];
                    myRow["PlaceId"] = theData.Tables["SpeedInvoiceDT"].Rows[k]["PlaceId"];
                    myRow["KitchenId"] = theData.Tables["SpeedInvoiceDT"].Rows[k]["KitchenId"];
                    myRow["ItemDescription"] = theData.Tables["SpeedInvoiceDT"].Rows[k]["ItemDescription"];
                    myRow["InvoiceType"] = theData.Tables["SpeedInvoiceDT"].Rows[k]["InvoiceType"];
                    myRow["LocationName"] = theData.Tables["SpeedInvoiceDT"].Rows[k]["LocationName"];
                    myRow["FewGuest"] = theData.Tables["SpeedInvoiceDT"].Rows[k]["FewGuest"];

                    theDataForCustomer.Tables["SpeedInvoiceDT"].Rows.Add(myRow);
                }
                // A non-empty run is printed FewPrintBoofeh times in mode 1 to the Boof printer
                // settings. When PrintKitchenForModir is on, it is also printed FewPrintModir
                // times to the Modir printer settings.
                if (theDataForCustomer.Tables["SpeedInvoiceDT"].Rows.Count > 0)
                {
                    int FewOfPrint = m_MyPcDefaultDA.GetIdByName(Dns.GetHostName().Trim().ToLower(), "FewPrintBoofeh");
                    for (int BIndex = 0; BIndex < FewOfPrint; BIndex++)
                    {
                        SetPrint(theDataForCustomer, 1, "DefaultRestBoofPrinterName", "DefaultRestBoofPaperSize", " بوفه", IsOuterOrder);
                    }
                    bool ModirCanPrintKitchen = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "PrintKitchenForModir");
                    if (ModirCanPrintKitchen)
                    {
                        int FewOfPrintForModir = m_MyPcDefaultDA.GetIdByName(Dns.GetHostName().Trim().ToLower(), "FewPrintModir"); ;
                        for (int MIndex = 0; MIndex < FewOfPrintForModir; MIndex++)
                        {
                            SetPrint(theDataForCustomer, 1, "DefaultRestModirPrinterName", "DefaultRestModirPaperSize", " بوفه", IsOuterOrder);
                        }
                    }
                    theDataForCustomer = new SpeedInvoice_DataSet();
                }

                /// پرینت اشپز خانه
                KitchenDA theKitchenDA = new KitchenDA();
                // Supplies the extra printers attached to a kitchen; it is queried again each time
                // a kitchen group is printed.
                PublicRestPrinterItemDA thePublicRestPrinterItemDA = new PublicRestPrinterItemDA();
                // Reassigned before each use with the current kitchen's printer items.
                IList<PublicRestPrinterItemKitchenDATA> theData2;
                // Holds the rows of one kitchen group at a time. It is replaced by an empty
                // DataSet after each group prints, so groups never mix.
                SpeedInvoice_DataSet theDataForKitchen = new SpeedInvoice_DataSet();
                int Index1 = 0;
                int Index2 = 0;
                // The kitchen stage starts where the PlaceId "1" run ended.
                Index1 = k;
                // Each outer iteration starts on the first row of a kitchen group. At its end,
                // Index1 is set so that the loop increment lands on the first row the inner scan
                // did not consume.
                for (; Index1 < theData.Tables["SpeedInvoiceDT"].Rows.Count; Index1++)
                {
                    // Ends the stage at the first row outside PlaceId "2"; Index1 is then left on
                    // that row for the cash stage.
                    if (theData.Tables["SpeedInvoiceDT"].Rows[Index1]["PlaceId"].ToString() != "2"){ break; }

                    // The group's kitchen record is read once and supplies the printer, paper,
                    // copy count and flags for every print of this group.
                    int KitchenIdToFind = Convert.ToInt32(theData.Tables["SpeedInvoiceDT"].Rows[Index1]["KitchenId"]);
                    KitchenDATA theKitchenData = theKitchenDA.GetById(KitchenIdToFind);
                    // A kitchen that no longer exists stops the whole method after a message box.
                    // Groups already printed stay printed, while later kitchen groups and the cash
                    // stage are skipped.
                    if (theKitchenData == null)
                    {
                        MessageBox.Show("آشپزخانه مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                        return;
                    }
                    // The first row of a group is added without checks; the inner scan adds the
                    // following rows that share its KitchenId.
                    DataRow myRow1 = theDataForKitchen.Tables["SpeedInvoiceDT"].NewRow();
                    myRow1["SpeedInvoiceId"] = theData.Tables["SpeedInvoiceDT"].Rows[Index1]["SpeedInvoiceId"];
                    myRow1["StartDate"] = theData.Tables["SpeedInvoiceDT"].Rows[Index1]["StartDate"];
                    myRow1["StartTime"] = theData.Tables["SpeedInvoiceDT"].Rows[Index1]["StartTime"];
                    myRow1["CustomerCode"] = theData.Tables["SpeedInvoiceDT"].Rows[Index1]["CustomerCode"];
                    myRow1["CustomerName"] = theData.Tables["SpeedInvoiceDT"].Rows[Index1]["CustomerName"];
                    myRow1["Address"] = theData.Tables["SpeedInvoiceDT"].Rows[Index1]["Address"];
                    myRow1["UserName"] = theData.Tables["SpeedInvoiceDT"].Rows[Index1]["UserName"];
                    myRow1["PeikName"] = theData.Tables["SpeedInvoiceDT"].Rows[Index1]["PeikName"];
                    myRow1["ProductName"] = theData.Tables["SpeedInvoiceDT"].Rows[Index1]["ProductName"];
                    myRow1["Few"] = theData.Tables["SpeedInvoiceDT"].Rows[Index1]["Few"];
                    myRow1["UOMName"] = theData.Tables["SpeedInvoiceDT"].Rows[Index1]["UOMName"];
                    myRow1["Price"] = theData.Tables["SpeedInvoiceDT"].Rows[Index1]["Price"];
                    myRow1["TotalPrice"] = theData.Tables["SpeedInvoiceDT"].Rows[Index1]["TotalPrice"];
                    myRow1["FNaghd"] = theData.Tables["SpeedInvoiceDT"].Rows[Index1]["FNaghd"];
                    myRow1["FNesieh"] = theData.Tables["SpeedInvoiceDT"].Rows[Index1]["FNesieh"];
                    myRow1["FCart"] = theData.Tables["SpeedInvoiceDT"].Rows[Index1]["FCart"];
                    myRow1["SubTotalPrice"] = theData.Tables["SpeedInvoiceDT"].Rows[Index1]["SubTotalPrice"];
                    myRow1["TotalDiscount"] = theData.Tables["SpeedInvoiceDT"].Rows[Index1]["TotalDiscount"];
                    myRow1["TotalCharge"] = theData.Tables["SpeedInvoiceDT"].Rows[Index1]["TotalCharge"];
                    myRow1["Description"] = theData.Tables["SpeedInvoiceDT"].Rows[Index1]["Description"];
                    myRow1["DeskNumber"] = theData.Tables["SpeedInvoiceDT"].Rows[Index1]["DeskNumber"];
                    myRow1["Outer_Order"] = theData.Tables["SpeedInvoiceDT"].Rows[Index1]["Outer_Order"];
                    myRow1["PlaceId"] = theData.Tables["SpeedInvoiceDT"].Rows[Index1]["PlaceId"];
                    myRow1["KitchenId"] = theData.Tables["SpeedInvoiceDT"].Rows[Index1]["KitchenId"];
                    myRow1["ItemDescription"] = theData.Tables["SpeedInvoiceDT"].Rows[Index1]["ItemDescription"];
                    myRow1["InvoiceType"] = theData.Tables["SpeedInvoiceDT"].Rows[Index1]["InvoiceType"];
                    myRow1["LocationName"] = theData.Tables["SpeedInvoiceDT"].Rows[Index1]["LocationName"];
                    myRow1["FewGuest"] = theData.Tables["SpeedInvoiceDT"].Rows[Index1]["FewGuest"];

                    theDataForKitchen.Tables["SpeedInvoiceDT"].Rows.Add(myRow1);

                    // Scans forward from the row after the group's first. Example with sorted
                    // (PlaceId, KitchenId) rows (1,0),(2,5),(2,5),(2,7),(3,0): k is 1. For Index1
                    // 1, the scan adds row 2, meets kitchen 7 at Index2 3, prints two rows and
                    // breaks. Index1 becomes 2 and steps to 3. Kitchen 7's scan meets PlaceId 3 at
                    // Index2 4 and prints one row. Index1 ends at 4, where the cash stage begins.
                    for (Index2 = Index1 + 1; Index2 < theData.Tables["SpeedInvoiceDT"].Rows.Count; Index2++)
                    {
                        // Leaving PlaceId "2" closes the current group: it is printed and the scan
                        // stops with Index2 on that row.
                        if (theData.Tables["SpeedInvoiceDT"].Rows[Index2]["PlaceId"].ToString() != "2")
                        {
                            if (theDataForKitchen.Tables["SpeedInvoiceDT"].Rows.Count > 0)
                            {
                                int FewOfPrint;
                                int FewOfPrint1;

                                // Fetched with the current group's kitchen id, so each kitchen's
                                // own extra printers are used.
                                theData2 = thePublicRestPrinterItemDA.FindAllPublicRestPrinterItemByKitchenId(theKitchenData.KitchenId);

                                for (int PIndex = 0; PIndex < theData2.Count; PIndex++)
                                {
                                    // Type 0 printer items receive only this group's rows, and any
                                    // other type receives the full invoice in theData. Each item
                                    // is repeated its own FewPrint times and titled with its
                                    // PublicRestPrinterName.
                                    if (theData2[PIndex].PrintTypeInPublicRestPrinter == 0)
                                    {
                                        FewOfPrint = theData2[PIndex].FewPrint;
                                        for (int FIndex = 0; FIndex < FewOfPrint; FIndex++)
                                        {
                                            SetPrint(theDataForKitchen, 2, theData2[PIndex].PrinterName, theData2[PIndex].PaperName, theData2[PIndex].PublicRestPrinterName, IsOuterOrder);
                                        }
                                    }
                                    else
                                    {
                                        FewOfPrint = theData2[PIndex].FewPrint;
                                        for (int FIndex1 = 0; FIndex1 < FewOfPrint; FIndex1++)
                                        {
                                            SetPrint(theData, 2, theData2[PIndex].PrinterName, theData2[PIndex].PaperName, theData2[PIndex].PublicRestPrinterName, IsOuterOrder);
                                        }
                                    }
                                }

                                // Next, the kitchen's own printer receives the group FewPrint
                                // times, titled with the kitchen name.
                                FewOfPrint = theKitchenData.FewPrint;
                                for (int FIndex = 0; FIndex < FewOfPrint; FIndex++)
                                {
                                    SetPrint(theDataForKitchen, 2, theKitchenData.PrinterName, theKitchenData.PaperName, theKitchenData.KitchenName, IsOuterOrder);
                                }

                                // JustPrintInvoiceNumber is handed the full invoice and the
                                // kitchen record; what it prints is decided inside that method.
                                if (theKitchenData.JustPrintInvoiceNumber)
                                {
                                    JustPrintInvoiceNumber(theData, theKitchenData);
                                }

                                // PrintOtherOrder sends the whole invoice once to the kitchen's
                                // printer, in addition to the group print.
                                if (theKitchenData.PrintOtherOrder)
                                {
                                    SetPrint(theData, 2, theKitchenData.PrinterName, theKitchenData.PaperName, theKitchenData.KitchenName, IsOuterOrder);
                                }

                                // Re-read for every group. When it is on, the group also goes to
                                // the Modir printer settings in mode 3, FewPrintModir times.
                                bool ModirCanPrintKitchen = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "PrintKitchenForModir");
                                if (ModirCanPrintKitchen)
                                {
                                    FewOfPrint1 = m_MyPcDefaultDA.GetIdByName(Dns.GetHostName().Trim().ToLower(), "FewPrintModir"); ;
                                    for (int FIndex1 = 0; FIndex1 < FewOfPrint1; FIndex1++)
                                    {
                                        SetPrint(theDataForKitchen, 3, "DefaultRestModirPrinterName", "DefaultRestModirPaperSize", theKitchenData.KitchenName, IsOuterOrder);
                                    }
                                }

                                // Reset before the break so that the check after the inner loop
                                // finds no rows and does not print this group a second time.
                                theDataForKitchen = new SpeedInvoice_DataSet();
                                // Index2 stays on the row that ended the group, and the outer loop
                                // resumes from that row.
                                break;
                            }
                        }
                        else
                        {
                            // Still inside PlaceId "2": the same KitchenId extends the group, and
                            // a different one closes it.
                            int NextKitchenId = Convert.ToInt32(theData.Tables["SpeedInvoiceDT"].Rows[Index2]["KitchenId"]);
                            if (NextKitchenId == KitchenIdToFind)
                            {
                                DataRow myRow3 = theDataForKitchen.Tables["SpeedInvoiceDT"].NewRow();
                                myRow3["SpeedInvoiceId"] = theData.Tables["SpeedInvoiceDT"].Rows[Index2]["SpeedInvoiceId"];
                                myRow3["StartDate"] = theData.Tables["SpeedInvoiceDT"].Rows[Index2]["StartDate"];
                                myRow3["StartTime"] = theData.Tables["SpeedInvoiceDT"].Rows[Index2]["StartTime"];
                                myRow3["CustomerCode"] = theData.Tables["SpeedInvoiceDT"].Rows[Index2]["CustomerCode"];
                                myRow3["CustomerName"] = theData.Tables["SpeedInvoiceDT"].Rows[Index2]["CustomerName"];
                                myRow3["Address"] = theData.Tables["SpeedInvoiceDT"].Rows[Index2]["Address"];
                                myRow3["UserName"] = theData.Tables["SpeedInvoiceDT"].Rows[Index2]["UserName"];
                                myRow3["PeikName"] = theData.Tables["SpeedInvoiceDT"].Rows[Index2]["PeikName"];
                                myRow3["ProductName"] = theData.Tables["SpeedInvoiceDT"].Rows[Index2]["ProductName"];
                                myRow3["Few"] = theData.Tables["SpeedInvoiceDT"].Rows[Index2]["Few"];
                                myRow3["UOMName"] = theData.Tables["SpeedInvoiceDT"].Rows[Index2]["UOMName"];
                                myRow3["Price"] = theData.Tables["SpeedInvoiceDT"].Rows[Index2]["Price"];
                                myRow3["TotalPrice"] = theData.Tables["SpeedInvoiceDT"].Rows[Index2]["TotalPrice"];
                                myRow3["FNaghd"] = theData.Tables["SpeedInvoiceDT"].Rows[Index2]["FNaghd"];
                                myRow3["FNesieh"] = theData.Tables["SpeedInvoiceDT"].Rows[Index2]["FNesieh"];
                                myRow3["FCart"] = theData.Tables["SpeedInvoiceDT"].Rows[Index2]["FCart"];
                                myRow3["SubTotalPrice"] = theData.Tables["SpeedInvoiceDT"].Rows[Index2]["SubTotalPrice"];
                                myRow3["TotalDiscount"] = theData.Tables["SpeedInvoiceDT"].Rows[Index2]["TotalDiscount"];
                                myRow3["TotalCharge"] = theData.Tables["SpeedInvoiceDT"].Rows[Index2]["TotalCharge"];
                                myRow3["Description"] = theData.Tables["SpeedInvoiceDT"].Rows[Index2]["Description"];
                                myRow3["DeskNumber"] = theData.Tables["SpeedInvoiceDT"].Rows[Index2]["DeskNumber"];
                                myRow3["Outer_Order"] = theData.Tables["SpeedInvoiceDT"].Rows[Index2]["Outer_Order"];
                                myRow3["PlaceId"] = theData.Tables["SpeedInvoiceDT"].Rows[Index2]["PlaceId"];
                                myRow3["KitchenId"] = theData.Tables["SpeedInvoiceDT"].Rows[Index2]["KitchenId"];
                                myRow3["ItemDescription"] = theData.Tables["SpeedInvoiceDT"].Rows[Index2]["ItemDescription"];
                                myRow3["InvoiceType"] = theData.Tables["SpeedInvoiceDT"].Rows[Index2]["InvoiceType"];
                                myRow3["LocationName"] = theData.Tables["SpeedInvoiceDT"].Rows[Index2]["LocationName"];
                                myRow3["FewGuest"] = theData.Tables["SpeedInvoiceDT"].Rows[Index2]["FewGuest"];

                                theDataForKitchen.Tables["SpeedInvoiceDT"].Rows.Add(myRow3);
                                // Moves on to the next row without reaching the close-and-print
                                // block below.
                                continue;
                            }

                            // A different kitchen closes the group with the same print sequence as
                            // above; the new kitchen's rows are picked up on the next outer
                            // iteration.
                            if (theDataForKitchen.Tables["SpeedInvoiceDT"].Rows.Count > 0)
                            {
                                int FewOfPrint;
                                int FewOfPrint1;

                                theData2 = thePublicRestPrinterItemDA.FindAllPublicRestPrinterItemByKitchenId(theKitchenData.KitchenId);

                                for (int PIndex = 0; PIndex < theData2.Count; PIndex++)
                                {
                                    if (theData2[PIndex].PrintTypeInPublicRestPrinter == 0)
                                    {
                                        FewOfPrint = theData2[PIndex].FewPrint;
                                        for (int FIndex = 0; FIndex < FewOfPrint; FIndex++)
                                        {
                                            SetPrint(theDataForKitchen, 2, theData2[PIndex].PrinterName, theData2[PIndex].PaperName, theData2[PIndex].PublicRestPrinterName, IsOuterOrder);
                                        }
                                    }
                                    else
                                    {
                                        FewOfPrint = theData2[PIndex].FewPrint;
                                        for (int FIndex1 = 0; FIndex1 < FewOfPrint; FIndex1++)
                                        {
                                            SetPrint(theData, 2, theData2[PIndex].PrinterName, theData2[PIndex].PaperName, theData2[PIndex].PublicRestPrinterName, IsOuterOrder);
                                        }
                                    }
                                }

                                FewOfPrint = theKitchenData.FewPrint;
                                for (int FIndex = 0; FIndex < FewOfPrint; FIndex++)
                                {
                                    SetPrint(theDataForKitchen, 2, theKitchenData.PrinterName, theKitchenData.PaperName, theKitchenData.KitchenName, IsOuterOrder);
                                }

                                if (theKitchenData.JustPrintInvoiceNumber)
                                {
                                    JustPrintInvoiceNumber(theData, theKitchenData);
                                }

                                if (theKitchenData.PrintOtherOrder)
                                {
                                    SetPrint(theData, 2, theKitchenData.PrinterName, theKitchenData.PaperName, theKitchenData.KitchenName, IsOuterOrder);
                                }

                                bool ModirCanPrintKitchen = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "PrintKitchenForModir");
                                if (ModirCanPrintKitchen)
                                {
                                    FewOfPrint1 = m_MyPcDefaultDA.GetIdByName(Dns.GetHostName().Trim().ToLower(), "FewPrintModir"); ;
                                    for (int FIndex1 = 0; FIndex1 < FewOfPrint1; FIndex1++)
                                    {
                                        SetPrint(theDataForKitchen, 3, "DefaultRestModirPrinterName", "DefaultRestModirPaperSize", theKitchenData.KitchenName, IsOuterOrder);
                                    }
                                }

                                // Reset for the same reason as in the PlaceId branch: the
                                // post-loop check must find no rows.
                                theDataForKitchen = new SpeedInvoice_DataSet();
                                break;
                            }
                        }
                    }
                    // Rows remain here only when the inner scan ran off the end of the table,
                    // including a one-row group on the last row where the inner loop body never
                    // runs. In both cases Index2 equals the row count.
                    if (theDataForKitchen.Tables["SpeedInvoiceDT"].Rows.Count > 0)
                    {
                        int FewOfPrint;
                        int FewOfPrint1;

                        // This is the same print sequence as the two closing blocks inside the
                        // scan, so a change to one must be made in all three.
                        theData2 = thePublicRestPrinterItemDA.FindAllPublicRestPrinterItemByKitchenId(theKitchenData.KitchenId);

                        for (int PIndex = 0; PIndex < theData2.Count; PIndex++)
                        {
                            if (theData2[PIndex].PrintTypeInPublicRestPrinter == 0)
                            {
                                FewOfPrint = theData2[PIndex].FewPrint;
                                for (int FIndex = 0; FIndex < FewOfPrint; FIndex++)
                                {
                                    SetPrint(theDataForKitchen, 2, theData2[PIndex].PrinterName, theData2[PIndex].PaperName, theData2[PIndex].PublicRestPrinterName, IsOuterOrder);
                                }
                            }
                            else
                            {
                                FewOfPrint = theData2[PIndex].FewPrint;
                                for (int FIndex1 = 0; FIndex1 < FewOfPrint; FIndex1++)
                                {
                                    SetPrint(theData, 2, theData2[PIndex].PrinterName, theData2[PIndex].PaperName, theData2[PIndex].PublicRestPrinterName, IsOuterOrder);
                                }
                            }
                        }

                        FewOfPrint = theKitchenData.FewPrint;
                        for (int FIndex = 0; FIndex < FewOfPrint; FIndex++)
                        {
                            SetPrint(theDataForKitchen, 2, theKitchenData.PrinterName, theKitchenData.PaperName, theKitchenData.KitchenName, IsOuterOrder);
                        }

                        if (theKitchenData.JustPrintInvoiceNumber)
                        {
                            JustPrintInvoiceNumber(theData, theKitchenData);

                        }

                        if (theKitchenData.PrintOtherOrder)
                        {
                            SetPrint(theData, 2, theKitchenData.PrinterName, theKitchenData.PaperName, theKitchenData.KitchenName, IsOuterOrder);
                        }

                        bool ModirCanPrintKitchen = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "PrintKitchenForModir");
                        if (ModirCanPrintKitchen)
                        {
                            FewOfPrint1 = m_MyPcDefaultDA.GetIdByName(Dns.GetHostName().Trim().ToLower(), "FewPrintModir"); ;
                            for (int FIndex1 = 0; FIndex1 < FewOfPrint1; FIndex1++)
                            {
                                SetPrint(theDataForKitchen, 3, "DefaultRestModirPrinterName", "DefaultRestModirPaperSize", theKitchenData.KitchenName, IsOuterOrder);
                            }
                        }

                        theDataForKitchen = new SpeedInvoice_DataSet();
                    }
                    // With Index2 on the first unconsumed row, Index1 becomes Index2 - 1 and the
                    // loop increment brings it to Index2. For example, a group at rows 1 and 2
                    // closed at Index2 3 resumes at row 3, and a group ending the table makes
                    // Index1 equal the row count.
                    Index1 = Index2 - 1;
                }

                /// پرینت صندوق
                SpeedInvoice_DataSet theDataForCash = new SpeedInvoice_DataSet();
                int Index;
                // The cash stage starts where the kitchen stage stopped: on the first row outside
                // PlaceId "2", or at the row count if no rows remained.
                Index = Index1;
                for (; Index < theData.Tables["SpeedInvoiceDT"].Rows.Count; Index++)
                {
                    // Collects the PlaceId "3" run. The split relies on every sorted row having
                    // PlaceId 1, 2 or 3: a row with another value ends whichever stage reaches it,
                    // and the stages after it start from that same row.
                    if (theData.Tables["SpeedInvoiceDT"].Rows[Index]["PlaceId"].ToString() != "3") { break; }

                    DataRow myRow2 = theDataForCash.Tables["SpeedInvoiceDT"].NewRow();
                    myRow2["SpeedInvoiceId"] = theData.Tables["SpeedInvoiceDT"].Rows[Index]["SpeedInvoiceId"];
                    myRow2["StartDate"] = theData.Tables["SpeedInvoiceDT"].Rows[Index]["StartDate"];
                    myRow2["StartTime"] = theData.Tables["SpeedInvoiceDT"].Rows[Index]["StartTime"];
                    myRow2["CustomerCode"] = theData.Tables["SpeedInvoiceDT"].Rows[Index]["CustomerCode"];
                    myRow2["CustomerName"] = theData.Tables["SpeedInvoiceDT"].Rows[Index]["CustomerName"];
                    myRow2["Address"] = theData.Tables["SpeedInvoiceDT"].Rows[Index]["Address"];
                    myRow2["UserName"] = theData.Tables["SpeedInvoiceDT"].Rows[Index]["UserName"];
                    myRow2["PeikName"] = theData.Tables["SpeedInvoiceDT"].Rows[Index]["PeikName"];
                    myRow2["ProductName"] = theData.Tables["SpeedInvoiceDT"].Rows[Index]["ProductName"];
                    myRow2["Few"] = theData.Tables["SpeedInvoiceDT"].Rows[Index]["Few"];
                    myRow2["UOMName"] = theData.Tables["SpeedInvoiceDT"].Rows[Index]["UOMName"];
                    myRow2["Price"] = theData.Tables["SpeedInvoiceDT"].Rows[Index]["Price"];
                    myRow2["TotalPrice"] = theData.Tables["SpeedInvoiceDT"].Rows[Index]["TotalPrice"];
                    myRow2["FNaghd"] = theData.Tables["SpeedInvoiceDT"].Rows[Index]["FNaghd"];
                    myRow2["FNesieh"] = theData.Tables["SpeedInvoiceDT"].Rows[Index]["FNesieh"];
                    myRow2["FCart"] = theData.Tables["SpeedInvoiceDT"].Rows[Index]["FCart"];
                    myRow2["SubTotalPrice"] = theData.Tables["SpeedInvoiceDT"].Rows[Index]["SubTotalPrice"];
                    myRow2["TotalDiscount"] = theData.Tables["SpeedInvoiceDT"].Rows[Index]["TotalDiscount"];
                    myRow2["TotalCharge"] = theData.Tables["SpeedInvoiceDT"].Rows[Index]["TotalCharge"];
                    myRow2["Description"] = theData.Tables["SpeedInvoiceDT"].Rows[Index]["Description"];
                    myRow2["DeskNumber"] = theData.Tables["SpeedInvoiceDT"].Rows[Index]["DeskNumber"];
                    myRow2["Outer_Order"] = theData.Tables["SpeedInvoiceDT"].Rows[Index]["Outer_Order"];
                    myRow2["PlaceId"] = theData.Tables["SpeedInvoiceDT"].Rows[Index]["PlaceId"];
                    myRow2["KitchenId"] = theData.Tables["SpeedInvoiceDT"].Rows[Index]["KitchenId"];
                    myRow2["ItemDescription"] = theData.Tables["SpeedInvoiceDT"].Rows[Index]["ItemDescription"];
                    myRow2["InvoiceType"] = theData.Tables["SpeedInvoiceDT"].Rows[Index]["InvoiceType"];
                    myRow2["LocationName"] = theData.Tables["SpeedInvoiceDT"].Rows[Index]["LocationName"];
                    myRow2["FewGuest"] = theData.Tables["SpeedInvoiceDT"].Rows[Index]["FewGuest"];

                    theDataForCash.Tables["SpeedInvoiceDT"].Rows.Add(myRow2);
                }
                // A non-empty cash run is printed FewPrintNoBoofAndKitchen times in mode 3 to the
                // NoBoofehAndKitchen printer settings. When PrintKitchenForModir is on, it also
                // goes FewPrintModir times to the Modir printer settings.
                if (theDataForCash.Tables["SpeedInvoiceDT"].Rows.Count > 0)
                {
                    int FewOfPrint = m_MyPcDefaultDA.GetIdByName(Dns.GetHostName().Trim().ToLower(), "FewPrintNoBoofAndKitchen");
                    for (int TempCIndex = 0; TempCIndex < FewOfPrint; TempCIndex++)
                    {
                        SetPrint(theDataForCash, 3, "DefaultRestNoBoofehAndKitchenPrinterName", "DefaultRestNoBoofehAndKitchenPaperSize", " صندوق ", IsOuterOrder);
                    }
                    bool ModirCanPrintKitchen = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "PrintKitchenForModir");
                    if (ModirCanPrintKitchen)
                    {
                        int FewOfPrint1 = m_MyPcDefaultDA.GetIdByName(Dns.GetHostName().Trim().ToLower(), "FewPrintModir"); ;
                        for (int FIndex = 0; FIndex < FewOfPrint1; FIndex++)
                        {
                            SetPrint(theDataForCash, 3, "DefaultRestModirPrinterName", "DefaultRestModirPaperSize", " صندوق ", IsOuterOrder);
                        }
                    }
                    theDataForCash = new SpeedInvoice_DataSet();
                }
                theDataForCash = null;
            }

            theData = null;
        }
    }
}
