/*
 * Sends the print jobs for one saved restaurant speed invoice, routing its items to printers by
 * PlaceId and kitchen. The invoice is loaded once and flattened into one SpeedInvoiceDT row per
 * item, with the header values repeated on every row. The rows are sorted by PlaceId and then
 * KitchenId, and blank cells are filled with placeholders. Per-host settings, read through
 * m_MyPcDefaultDA with the trimmed lower-case machine name as key, decide whether a full copy goes
 * to the Boof printer and whether the invoice prints whole or is split. In split mode the sorted
 * rows are walked as consecutive sections (PlaceId 1, then PlaceId 2 grouped by kitchen, then
 * PlaceId 3), each printed through SetPrint with its own printer and copy count, and then a
 * reprint pass sends items to extra kitchens listed by Kitchen_ProductDA. A kitchen that can no
 * longer be loaded stops all remaining printing with a message box.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Telbelor.Model.Data;
using Telbelor.DA;
using System.Timers;
using System.Drawing.Printing;


using System.IO.Ports;

using System.Net;
using System.Net.Sockets;

using Newtonsoft.Json;



using Janus.Windows.GridEX;


namespace Telbelor.WinUI.Forms
{
    public partial class InvoiceForm : Form
    {
        /// <summary>
        /// Takes the id of a saved speed invoice and returns nothing; the only failure it reports
        /// is the message box for a kitchen that can no longer be loaded. The invoice must have at
        /// least one item, because the Outer_Order flag is read from the first sorted row. Every
        /// print goes through SetPrint, SetPrintForBack or JustPrintInvoiceNumber, and each of them
        /// receives a whole typed dataset rather than single rows, so what a printer gets is
        /// decided by which rows are put into the dataset passed.
        /// </summary>
        private void RestSpeedInvoicePrintForKitchen(int _SpeedInvoiceId)
        {
            // These data-access objects live only for this call. KitchenDA supplies each kitchen's
            // printer, paper, copy count and print flags, and Kitchen_ProductDA supplies the extra
            // kitchen ids used by the reprint pass at the end.
            KitchenDA m_KitchenDA = new KitchenDA();
            Kitchen_ProductDA m_Kitchen_ProductDA = new Kitchen_ProductDA();


            // Holds the flattened invoice. After sorting, this dataset is the whole order that is
            // passed to any printer configured to receive every item rather than a single group.
            DataSet.SpeedInvoice_DataSet speedInvoiceDataSet = new DataSet.SpeedInvoice_DataSet();


            // m_SpeedInvoiceDA is a form field. The loaded object is kept for the whole method,
            // because the reprint pass rebuilds its rows from this item list rather than from the
            // sorted table.
            SpeedInvoiceDATA resultData = m_SpeedInvoiceDA.GetById(_SpeedInvoiceId);


            // Adds one row per invoice item. Header values (dates, customer, user, totals, payment
            // split, desk, location, guest count) are copied onto every row, so any subset of rows
            // later handed to a printer still carries the complete header.
            for (int i = 0; i < resultData.theSpeedInvoiceItem.Count; i++)
            {
                DataRow newrow = speedInvoiceDataSet.Tables["SpeedInvoiceDT"].NewRow();

                newrow["SpeedInvoiceId"] = _SpeedInvoiceId;
                newrow["StartDate"] = resultData.StartDate;
                newrow["StartTime"] = resultData.StartTime;
                newrow["CustomerCode"] = resultData.theCustomer.CustomerCode;
                newrow["CustomerName"] = resultData.theCustomer.FirstName + " " + resultData.theCustomer.LastName;
                newrow["Address"] = resultData.theCustomer.Address;
                newrow["UserName"] = resultData.theUser.UserName;

                // Only Thevaseteh is tested for null. When it is null the column gets an empty
                // string, which the blank-value pass below turns into the string placeholder.
                if (resultData.TheSpeedInvoiceVaseteh.Thevaseteh != null)
                {
                    newrow["PeikName"] = resultData.TheSpeedInvoiceVaseteh.Thevaseteh.FirstName + " " + resultData.TheSpeedInvoiceVaseteh.Thevaseteh.LastName;
                }
                else
                {
                    newrow["PeikName"] = "";
                }

                // Item-level columns. Few, UOMName, Price and ItemDescription differ from row to
                // row, while the columns that follow repeat the invoice totals.
                newrow["ProductName"] = resultData.theSpeedInvoiceItem[i].TheProduct.ProductName;
                newrow["Few"] = resultData.theSpeedInvoiceItem[i].Few;
                newrow["UOMName"] = resultData.theSpeedInvoiceItem[i].theUOM.UOMName;
                newrow["Price"] = resultData.theSpeedInvoiceItem[i].Price;

                newrow["TotalPrice"] = resultData.TotalPrice;
                newrow["FNaghd"] = resultData.FNaghd;
                newrow["FNesieh"] = resultData.FNesieh;
                newrow["FCart"] = resultData.Fcart;
                newrow["SubTotalPrice"] = resultData.SubTotalPrice;
                newrow["TotalDiscount"] = resultData.TotalDiscount;
                newrow["TotalCharge"] = resultData.TotalCharge;
                newrow["Description"] = resultData.Description;
                newrow["DeskNumber"] = resultData.DeskNumber;
                newrow["Outer_Order"] = resultData.Outer_Order;

                // PlaceId comes from the item's product, while KitchenId comes from the invoice
                // item itself. These two columns drive the sort and all of the routing below.
                newrow["PlaceId"] = resultData.theSpeedInvoiceItem[i].TheProduct.PlaceId;
                newrow["KitchenId"] = resultData.theSpeedInvoiceItem[i].KitchenId;
                newrow["ItemDescription"] = resultData.theSpeedInvoiceItem[i].Description;

                newrow["InvoiceType"] = resultData.InvoiceType;

                newrow["LocationName"] = resultData.TheLocation.LocationName;
                newrow["FewGuest"] = resultData.FewGuest.ToString();

                // Rows are added in item order. The unsorted table is discarded after the sort
                // below.
                speedInvoiceDataSet.Tables["SpeedInvoiceDT"].Rows.Add(newrow);

            }

            // The sort makes each PlaceId a contiguous block and places the rows of one kitchen
            // next to each other inside the PlaceId 2 block. Every grouping loop below compares
            // only consecutive rows, so it depends on this order. Example: rows with (PlaceId,
            // KitchenId) of (2,7), (1,4), (2,3), (3,4) become (1,4), (2,3), (2,7), (3,4).
            DataView dataView1 = new DataView(speedInvoiceDataSet.Tables["SpeedInvoiceDT"]);
            // The empty table created here is replaced by the assignment below. ToTable gives its
            // result the source table's name, SpeedInvoiceDT, so lookups by that name still find
            // the sorted copy after the swap.
            DataTable sortedSpeedInvoiceDT = new DataTable("SpeedInvoiceDT");
            dataView1.Sort = " PlaceId  ASC , KitchenId ASC ";
            sortedSpeedInvoiceDT = dataView1.ToTable().Copy(); ;

            //delete old table
            if (speedInvoiceDataSet.Tables.Contains("SpeedInvoiceDT"))
            {
                // The unsorted table has to leave the dataset before the sorted copy with the same
                // name can be added.
                speedInvoiceDataSet.Tables.Remove("SpeedInvoiceDT");
            }
            // From here on, every reference to Tables["SpeedInvoiceDT"] reads the sorted rows.
            speedInvoiceDataSet.Tables.Add(sortedSpeedInvoiceDT);


            // Placeholder pass over every cell of the sorted table. It runs before any printing,
            // so every printer in this section sees the same filled-in values.
            for (int i = 0; i < speedInvoiceDataSet.Tables["SpeedInvoiceDT"].Rows.Count; i++)
            {
                for (int j = 0; j < speedInvoiceDataSet.Tables["SpeedInvoiceDT"].Columns.Count; j++)
                {
                    // A value whose text is empty after trimming counts as blank. This includes
                    // DBNull, whose ToString is empty, and strings made only of spaces.
                    if (speedInvoiceDataSet.Tables["SpeedInvoiceDT"].Rows[i][j].ToString().Trim() == "")
                    {
                        // Blank string cells become "---". Blank cells of any type other than
                        // string or decimal keep their blank value.
                        if (speedInvoiceDataSet.Tables["SpeedInvoiceDT"].Columns[j].DataType == typeof(string))
                        {
                            speedInvoiceDataSet.Tables["SpeedInvoiceDT"].Rows[i][j] = "---";
                        }
                        // Blank decimal cells become 0.
                        if (speedInvoiceDataSet.Tables["SpeedInvoiceDT"].Columns[j].DataType == typeof(decimal))
                        {
                            speedInvoiceDataSet.Tables["SpeedInvoiceDT"].Rows[i][j] = 0;
                        }
                    }
                }
            }


            // Every row carries the same value, copied from the invoice header, so the first row
            // is enough. With no items, Rows[0] throws before anything is printed. The flag is
            // passed to every print call in the main section.
            bool outerOrder = System.Convert.ToBoolean(speedInvoiceDataSet.Tables["SpeedInvoiceDT"].Rows[0]["Outer_Order"]);

            // When this per-host switch is set, the whole sorted invoice is sent to the Boof
            // printer through SetPrintForBack. This happens before, and regardless of, the
            // split-or-not decision below, so in split mode the Boof printer can also receive its
            // PlaceId 1 group later.
            if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "PrintAllOrderInBack"))
            {
                if (speedInvoiceDataSet.Tables["SpeedInvoiceDT"].Rows.Count > 0)
                {
                    // The copy count is read through GetIdByName. A value of zero or less prints
                    // nothing.
                    int fewBoofpr = this.m_MyPcDefaultDA.GetIdByName(Dns.GetHostName().Trim().ToLower(), "FewPrintBoofeh");
                    for (int cntr7 = 0; cntr7 < fewBoofpr; cntr7++)
                    {
                        // SetPrintForBack gets the full sorted dataset, the Boof printer and paper
                        // setting names, and a fixed title string. Unlike SetPrint it takes no
                        // numeric print-type argument.
                        SetPrintForBack(speedInvoiceDataSet, "DefaultRestBoofPrinterName", "DefaultRestBoofPaperSize", " سفارشات مشتری ", outerOrder);
                    }
                }
            }





            // When RestFoodTafkik is off, the invoice is not split. The full sorted dataset prints
            // FewPrintCustomer times with print type 3, and the method returns without running the
            // PlaceId sections or the reprint pass.
            if (!m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "RestFoodTafkik"))
            {
                if (speedInvoiceDataSet.Tables["SpeedInvoiceDT"].Rows.Count > 0)
                {
                    int fewCustpr = this.m_MyPcDefaultDA.GetIdByName(Dns.GetHostName().Trim().ToLower(), "FewPrintCustomer");
                    for (int cntr = 0; cntr < fewCustpr; cntr++)
                    {
                        SetPrint(speedInvoiceDataSet, 3, "DefaultRestCustPrinterName", "DefaultRestCustPaperSize", "  صندوق", outerOrder);
                    }
                }
                // The early return happens even when the table has no rows, so the split-mode code
                // below is reached only when RestFoodTafkik is set.
                speedInvoiceDataSet = null;
                return;
            }





            // This scratch dataset is filled with one group at a time. It is replaced by a fresh
            // SpeedInvoice_DataSet after each group is printed, so rows meant for one printer
            // never carry over into the next group.
            DataSet.SpeedInvoice_DataSet speedInvoiceSelectdDataSet = new DataSet.SpeedInvoice_DataSet();

            // boofCntr is declared outside the loop because its final value, the index of the
            // first row whose PlaceId is not "1", is where the kitchen section starts scanning.
            int boofCntr = 0;
            for (boofCntr = 0; boofCntr < speedInvoiceDataSet.Tables["SpeedInvoiceDT"].Rows.Count; boofCntr++)
            {
                // PlaceId is compared as text. Because the rows are sorted, the PlaceId 1 rows
                // come first, and the first row with any other value ends the section. Example:
                // with PlaceIds 1, 1, 2, 3 the loop copies rows 0 and 1 and stops with boofCntr at
                // 2. With no PlaceId 1 rows, boofCntr stays at 0.
                if (speedInvoiceDataSet.Tables["SpeedInvoiceDT"].Rows[boofCntr]["PlaceId"].ToString() != "1")
                {
                    break;
                }
                else
                {
                    // This field-by-field copy of the source row is repeated in every section and
                    // in the reprint pass. A column added to SpeedInvoiceDT must be added to each
                    // copy, or it reaches the printers empty.
                    DataRow newRowB = speedInvoiceSelectdDataSet.Tables["SpeedInvoiceDT"].NewRow();
                    newRowB["SpeedInvoiceId"] = speedInvoiceDataSet.Tables["SpeedInvoiceDT"].Rows[boofCntr]["SpeedInvoiceId"];
                    newRowB["StartDate"] = speedInvoiceDataSet.Tables["SpeedInvoiceDT"].Rows[boofCntr]["StartDate"];
                    newRowB["StartTime"] = speedInvoiceDataSet.Tables["SpeedInvoiceDT"].Rows[boofCntr]["StartTime"];
                    newRowB["CustomerCode"] = speedInvoiceDataSet.Tables["SpeedInvoiceDT"].Rows[boofCntr]["CustomerCode"];
                    newRowB["CustomerName"] = speedInvoiceDataSet.Tables["SpeedInvoiceDT"].Rows[boofCntr]["CustomerName"];
                    newRowB["Address"] = speedInvoiceDataSet.Tables["SpeedInvoiceDT"].Rows[boofCntr]["Address"];
                    newRowB["UserName"] = speedInvoiceDataSet.Tables["SpeedInvoiceDT"].Rows[boofCntr]["UserName"];
                    newRowB["PeikName"] = speedInvoiceDataSet.Tables["SpeedInvoiceDT"].Rows[boofCntr]["PeikName"];
                    newRowB["ProductName"] = speedInvoiceDataSet.Tables["SpeedInvoiceDT"].Rows[boofCntr]["ProductName"];
                    newRowB["Few"] = speedInvoiceDataSet.Tables["SpeedInvoiceDT"].Rows[boofCntr]["Few"];
                    newRowB["UOMName"] = speedInvoiceDataSet.Tables["SpeedInvoiceDT"].Rows[boofCntr]["UOMName"];
                    newRowB["Price"] = speedInvoiceDataSet.Tables["SpeedInvoiceDT"].Rows[boofCntr]["Price"];
                    newRowB["TotalPrice"] = speedInvoiceDataSet.Tables["SpeedInvoiceDT"].Rows[boofCntr]["TotalPrice"];
                    newRowB["FNaghd"] = speedInvoiceDataSet.Tables["SpeedInvoiceDT"].Rows[boofCntr]["FNaghd"];
                    newRowB["FNesieh"] = speedInvoiceDataSet.Tables["SpeedInvoiceDT"].Rows[boofCntr]["FNesieh"];
                    newRowB["FCart"] = speedInvoiceDataSet.Tables["SpeedInvoiceDT"].Rows[boofCntr]["FCart"];
                    newRowB["SubTotalPrice"] = speedInvoiceDataSet.Tables["SpeedInvoiceDT"].Rows[boofCntr]["SubTotalPrice"];
                    newRowB["TotalDiscount"] = speedInvoiceDataSet.Tables["SpeedInvoiceDT"].Rows[boofCntr]["TotalDiscount"];
                    newRowB["TotalCharge"] = speedInvoiceDataSet.Tables["SpeedInvoiceDT"].Rows[boofCntr]["TotalCharge"];
                    newRowB["Description"] = speedInvoiceDataSet.Tables["SpeedInvoiceDT"].Rows[boofCntr]["Description"];
                    newRowB["DeskNumber"] = speedInvoiceDataSet.Tables["SpeedInvoiceDT"].Rows[boofCntr]["DeskNumber"];
                    newRowB["Outer_Order"] = speedInvoiceDataSet.Tables["SpeedInvoiceDT"].Rows[boofCntr]["Outer_Order"];
                    newRowB["PlaceId"] = speedInvoiceDataSet.Tables["SpeedInvoiceDT"].Rows[boofCntr]["PlaceId"];
                    newRowB["KitchenId"] = speedInvoiceDataSet.Tables["SpeedInvoiceDT"].Rows[boofCntr]["KitchenId"];
                    newRowB["ItemDescription"] = speedInvoiceDataSet.Tables["SpeedInvoiceDT"].Rows[boofCntr]["ItemDescription"];
                    newRowB["InvoiceType"] = speedInvoiceDataSet.Tables["SpeedInvoiceDT"].Rows[boofCntr]["InvoiceType"];
                    newRowB["LocationName"] = speedInvoiceDataSet.Tables["SpeedInvoiceDT"].Rows[boofCntr]["LocationName"];
                    newRowB["FewGuest"] = speedInvoiceDataSet.Tables["SpeedInvoiceDT"].Rows[boofCntr]["FewGuest"];
                    speedInvoiceSelectdDataSet.Tables["SpeedInvoiceDT"].Rows.Add(newRowB);
                }
            }

            // The PlaceId 1 group prints only if it has rows. It gets FewPrintBoofeh copies on the
            // Boof printer and, when PrintKitchenForModir is set, FewPrintModir copies on the
            // Modir printer. Both use print type 1, while Modir copies of the other sections use
            // type 3.
            if (speedInvoiceSelectdDataSet.Tables["SpeedInvoiceDT"].Rows.Count > 0)
            {
                int fewBoofpr = this.m_MyPcDefaultDA.GetIdByName(Dns.GetHostName().Trim().ToLower(), "FewPrintBoofeh");
                for (int cntrB7 = 0; cntrB7 < fewBoofpr; cntrB7++)
                {
                    SetPrint(speedInvoiceSelectdDataSet, 1, "DefaultRestBoofPrinterName", "DefaultRestBoofPaperSize", " بوفه", outerOrder);
                }

                // Although the setting is named for kitchens, it also controls the Modir copies of
                // this Boof group and of the PlaceId 3 group.
                bool printKitchenForModir = this.m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "PrintKitchenForModir");

                if (printKitchenForModir)
                {
                    int fewModirpr = this.m_MyPcDefaultDA.GetIdByName(Dns.GetHostName().Trim().ToLower(), "FewPrintModir");
                    for (int cntrM = 0; cntrM < fewModirpr; cntrM++)
                    {
                        SetPrint(speedInvoiceSelectdDataSet, 1, "DefaultRestModirPrinterName", "DefaultRestModirPaperSize", " بوفه", outerOrder);

                    }
                }

                // The scratch table is reset so the kitchen section starts from an empty table.
                speedInvoiceSelectdDataSet = new DataSet.SpeedInvoice_DataSet();
            }




            // This lookup returns the extra printers attached to a kitchen. Each entry carries its
            // own printer, paper, copy count and a PrintTypeInPublicRestPrinter flag that decides
            // how much of the order it receives.
            PublicRestPrinterItemDA m_PublicRestPrinterItemDA = new PublicRestPrinterItemDA();

            IList<PublicRestPrinterItemKitchenDATA> theresult = new List<PublicRestPrinterItemKitchenDATA>();

            // founderr marks the first row of the current kitchen group, and finderr scans ahead
            // for where that group ends. After the section, founderr holds the index where the
            // PlaceId 3 scan begins.
            int founderr = 0;
            int finderr = 0;

            founderr = boofCntr;

            // The outer loop makes one iteration per kitchen group, not per row. It starts where
            // the PlaceId 1 scan stopped and breaks on the first row whose PlaceId is not "2";
            // with no such rows it breaks at once and founderr stays at boofCntr.
            for (; founderr < speedInvoiceDataSet.Tables["SpeedInvoiceDT"].Rows.Count; founderr++)
            {
                if (speedInvoiceDataSet.Tables["SpeedInvoiceDT"].Rows[founderr]["PlaceId"].ToString() != "2")
                {
                    break;
                }
                else
                {
                    // The group's kitchen is taken from its first row, and KitchenId must convert
                    // to an int.
                    int kitchenId = System.Convert.ToInt32(speedInvoiceDataSet.Tables["SpeedInvoiceDT"].Rows[founderr]["KitchenId"]);

                    // The kitchen is loaded once per group, not once per row. A null result shows
                    // a message box and returns, which skips this group, every later kitchen
                    // group, the PlaceId 3 section and the reprint pass. Prints already sent for
                    // earlier groups are not undone.
                    KitchenDATA currentKitchenData = m_KitchenDA.GetById(kitchenId);
                    if (currentKitchenData == null)
                    {
                        MessageBox.Show("آشپزخانه مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                        return;
                    }

                    // The group's first row always goes into the scratch table, so that table is
                    // non-empty while the inner scan below runs.
                    DataRow newRowK = speedInvoiceSelectdDataSet.Tables["SpeedInvoiceDT"].NewRow();
                    newRowK["SpeedInvoiceId"] = speedInvoiceDataSet.Tables["SpeedInvoiceDT"].Rows[founderr]["SpeedInvoiceId"];
                    newRowK["StartDate"] = speedInvoiceDataSet.Tables["SpeedInvoiceDT"].Rows[founderr]["StartDate"];
                    newRowK["StartTime"] = speedInvoiceDataSet.Tables["SpeedInvoiceDT"].Rows[founderr]["StartTime"];
                    newRowK["CustomerCode"] = speedInvoiceDataSet.Tables["SpeedInvoiceDT"].Rows[founderr]["CustomerCode"];
                    newRowK["CustomerName"] = speedInvoiceDataSet.Tables["SpeedInvoiceDT"].Rows[founderr]["CustomerName"];
                    newRowK["Address"] = speedInvoiceDataSet.Tables["SpeedInvoiceDT"].Rows[founderr]["Address"];
                    newRowK["UserName"] = speedInvoiceDataSet.Tables["SpeedInvoiceDT"].Rows[founderr]["UserName"];
                    newRowK["PeikName"] = speedInvoiceDataSet.Tables["SpeedInvoiceDT"].Rows[founderr]["PeikName"];
                    newRowK["ProductName"] = speedInvoiceDataSet.Tables["SpeedInvoiceDT"].Rows[founderr]["ProductName"];
                    newRowK["Few"] = speedInvoiceDataSet.Tables["SpeedInvoiceDT"].Rows[founderr]["Few"];
                    newRowK["UOMName"] = speedInvoiceDataSet.Tables["SpeedInvoiceDT"].Rows[founderr]["UOMName"];
                    newRowK["Price"] = speedInvoiceDataSet.Tables["SpeedInvoiceDT"].Rows[founderr]["Price"];
                    newRowK["TotalPrice"] = speedInvoiceDataSet.Tables["SpeedInvoiceDT"].Rows[founderr]["TotalPrice"];
                    newRowK["FNaghd"] = speedInvoiceDataSet.Tables["SpeedInvoiceDT"].Rows[founderr]["FNaghd"];
                    newRowK["FNesieh"] = speedInvoiceDataSet.Tables["SpeedInvoiceDT"].Rows[founderr]["FNesieh"];
                    newRowK["FCart"] = speedInvoiceDataSet.Tables["SpeedInvoiceDT"].Rows[founderr]["FCart"];
                    newRowK["SubTotalPrice"] = speedInvoiceDataSet.Tables["SpeedInvoiceDT"].Rows[founderr]["SubTotalPrice"];
                    newRowK["TotalDiscount"] = speedInvoiceDataSet.Tables["SpeedInvoiceDT"].Rows[founderr]["TotalDiscount"];
                    newRowK["TotalCharge"] = speedInvoiceDataSet.Tables["SpeedInvoiceDT"].Rows[founderr]["TotalCharge"];
                    newRowK["Description"] = speedInvoiceDataSet.Tables["SpeedInvoiceDT"].Rows[founderr]["Description"];
                    newRowK["DeskNumber"] = speedInvoiceDataSet.Tables["SpeedInvoiceDT"].Rows[founderr]["DeskNumber"];
                    newRowK["Outer_Order"] = speedInvoiceDataSet.Tables["SpeedInvoiceDT"].Rows[founderr]["Outer_Order"];
                    newRowK["PlaceId"] = speedInvoiceDataSet.Tables["SpeedInvoiceDT"].Rows[founderr]["PlaceId"];
                    newRowK["KitchenId"] = speedInvoiceDataSet.Tables["SpeedInvoiceDT"].Rows[founderr]["KitchenId"];
                    newRowK["ItemDescription"] = speedInvoiceDataSet.Tables["SpeedInvoiceDT"].Rows[founderr]["ItemDescription"];
                    newRowK["InvoiceType"] = speedInvoiceDataSet.Tables["SpeedInvoiceDT"].Rows[founderr]["InvoiceType"];
                    newRowK["LocationName"] = speedInvoiceDataSet.Tables["SpeedInvoiceDT"].Rows[founderr]["LocationName"];
                    newRowK["FewGuest"] = speedInvoiceDataSet.Tables["SpeedInvoiceDT"].Rows[founderr]["FewGuest"];
                    speedInvoiceSelectdDataSet.Tables["SpeedInvoiceDT"].Rows.Add(newRowK);

                    // Scans forward from the next row for more rows of the same kitchen. The scan
                    // ends on a row outside PlaceId 2, on a row of another kitchen, or at the end
                    // of the table, and each of the three cases prints the group.
                    finderr = founderr + 1;

                    for (; finderr < speedInvoiceDataSet.Tables["SpeedInvoiceDT"].Rows.Count; finderr++)
                    {
                        // A row outside PlaceId 2 means both this kitchen's group and the whole
                        // kitchen section are finished. The group is printed here, and the scan
                        // breaks with finderr on that row.
                        if (speedInvoiceDataSet.Tables["SpeedInvoiceDT"].Rows[finderr]["PlaceId"].ToString() != "2")
                        {
                            if (speedInvoiceSelectdDataSet.Tables["SpeedInvoiceDT"].Rows.Count > 0)
                            {
                                // This print sequence is repeated in three places. It runs in this
                                // order: the kitchen's extra printers, then the kitchen's own
                                // printer FewPrint times, then an optional invoice-number slip, an
                                // optional full-order copy and optional Modir copies. A change to
                                // one copy of the sequence must be made in all three.
                                theresult = m_PublicRestPrinterItemDA.FindAllPublicRestPrinterItemByKitchenId(currentKitchenData.KitchenId);



                                for (int cntrB3P = 0; cntrB3P < theresult.Count; cntrB3P++)
                                {
                                    // A PrintTypeInPublicRestPrinter value of 0 sends only this
                                    // kitchen's group. Any other value sends the full sorted
                                    // invoice with every PlaceId. Either way the print repeats
                                    // that entry's FewPrint times.
                                    if (theresult[cntrB3P].PrintTypeInPublicRestPrinter == 0)
                                    {
                                        for (int cntrB3 = 0; cntrB3 < theresult[cntrB3P].FewPrint; cntrB3++)
                                        {
                                            SetPrint(speedInvoiceSelectdDataSet, 2, theresult[cntrB3P].PrinterName, theresult[cntrB3P].PaperName, theresult[cntrB3P].PublicRestPrinterName, outerOrder);
                                        }
                                    }
                                    else
                                    {
                                        for (int cntrB3 = 0; cntrB3 < theresult[cntrB3P].FewPrint; cntrB3++)
                                        {
                                            SetPrint(speedInvoiceDataSet, 2, theresult[cntrB3P].PrinterName, theresult[cntrB3P].PaperName, theresult[cntrB3P].PublicRestPrinterName, outerOrder);
                                        }
                                    }



                                }



                                // The kitchen's own printer receives only this group's rows,
                                // FewPrint times, with the kitchen name as the title argument.
                                for (int cntr4 = 0; cntr4 < currentKitchenData.FewPrint; cntr4++)
                                {
                                    SetPrint(speedInvoiceSelectdDataSet, 2, currentKitchenData.PrinterName, currentKitchenData.PaperName, currentKitchenData.KitchenName, outerOrder);
                                }

                                // JustPrintInvoiceNumber receives the full dataset and the kitchen
                                // data, and what it puts on paper is decided inside that method.
                                if (currentKitchenData.JustPrintInvoiceNumber)
                                {
                                    JustPrintInvoiceNumber(speedInvoiceDataSet, currentKitchenData);
                                }

                                // PrintOtherOrder adds exactly one copy of the full sorted invoice
                                // on the same kitchen printer, whatever FewPrint is.
                                if (currentKitchenData.PrintOtherOrder)
                                {
                                    SetPrint(speedInvoiceDataSet, 2, currentKitchenData.PrinterName, currentKitchenData.PaperName, currentKitchenData.KitchenName, outerOrder);
                                }

                                // The PrintKitchenForModir setting is read from the host settings
                                // again for every kitchen group rather than once for the method.
                                bool printKitchenForModir = this.m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "PrintKitchenForModir");

                                if (printKitchenForModir)
                                {
                                    int fewModirpr = this.m_MyPcDefaultDA.GetIdByName(Dns.GetHostName().Trim().ToLower(), "FewPrintModir");
                                    for (int cntrM = 0; cntrM < fewModirpr; cntrM++)
                                    {
                                        // Modir copies carry only this kitchen's rows, use print
                                        // type 3 and are titled with the kitchen name, so each
                                        // kitchen produces its own Modir slips.
                                        SetPrint(speedInvoiceSelectdDataSet, 3, "DefaultRestModirPrinterName", "DefaultRestModirPaperSize", currentKitchenData.KitchenName, outerOrder);

                                    }
                                }

                                // The scratch table is replaced for the next group. The break
                                // leaves finderr on the row that ended this group, which the outer
                                // loop uses to reposition.
                                speedInvoiceSelectdDataSet = new DataSet.SpeedInvoice_DataSet();
                                break;
                            }
                            continue;
                        }

                        // Inside PlaceId 2, the next row either extends the current group when its
                        // KitchenId matches or starts a new group. Example: with KitchenIds 3, 3,
                        // 7 starting at founderr 0, row 1 joins kitchen 3's group, and row 2
                        // prints rows 0 and 1 and stops the scan with finderr at 2.
                        int kitchenIdNext = System.Convert.ToInt32(speedInvoiceDataSet.Tables["SpeedInvoiceDT"].Rows[finderr]["KitchenId"]);
                        if (kitchenIdNext == kitchenId)
                        {
                            // The row is copied column by column, like the first row of the group.
                            DataRow newRow = speedInvoiceSelectdDataSet.Tables["SpeedInvoiceDT"].NewRow();
                            newRow["SpeedInvoiceId"] = speedInvoiceDataSet.Tables["SpeedInvoiceDT"].Rows[finderr]["SpeedInvoiceId"];
                            newRow["StartDate"] = speedInvoiceDataSet.Tables["SpeedInvoiceDT"].Rows[finderr]["StartDate"];
                            newRow["StartTime"] = speedInvoiceDataSet.Tables["SpeedInvoiceDT"].Rows[finderr]["StartTime"];
                            newRow["CustomerCode"] = speedInvoiceDataSet.Tables["SpeedInvoiceDT"].Rows[finderr]["CustomerCode"];
                            newRow["CustomerName"] = speedInvoiceDataSet.Tables["SpeedInvoiceDT"].Rows[finderr]["CustomerName"];
                            newRow["Address"] = speedInvoiceDataSet.Tables["SpeedInvoiceDT"].Rows[finderr]["Address"];
                            newRow["UserName"] = speedInvoiceDataSet.Tables["SpeedInvoiceDT"].Rows[finderr]["UserName"];
                            newRow["PeikName"] = speedInvoiceDataSet.Tables["SpeedInvoiceDT"].Rows[finderr]["PeikName"];
                            newRow["ProductName"] = speedInvoiceDataSet.Tables["SpeedInvoiceDT"].Rows[finderr]["ProductName"];
                            newRow["Few"] = speedInvoiceDataSet.Tables["SpeedInvoiceDT"].Rows[finderr]["Few"];
                            newRow["UOMName"] = speedInvoiceDataSet.Tables["SpeedInvoiceDT"].Rows[finderr]["UOMName"];
                            newRow["Price"] = speedInvoiceDataSet.Tables["SpeedInvoiceDT"].Rows[finderr]["Price"];
                            newRow["TotalPrice"] = speedInvoiceDataSet.Tables["SpeedInvoiceDT"].Rows[finderr]["TotalPrice"];
                            newRow["FNaghd"] = speedInvoiceDataSet.Tables["SpeedInvoiceDT"].Rows[finderr]["FNaghd"];
                            newRow["FNesieh"] = speedInvoiceDataSet.Tables["SpeedInvoiceDT"].Rows[finderr]["FNesieh"];
                            newRow["FCart"] = speedInvoiceDataSet.Tables["SpeedInvoiceDT"].Rows[finderr]["FCart"];
                            newRow["SubTotalPrice"] = speedInvoiceDataSet.Tables["SpeedInvoiceDT"].Rows[finderr]["SubTotalPrice"];
                            newRow["TotalDiscount"] = speedInvoiceDataSet.Tables["SpeedInvoiceDT"].Rows[finderr]["TotalDiscount"];
                            newRow["TotalCharge"] = speedInvoiceDataSet.Tables["SpeedInvoiceDT"].Rows[finderr]["TotalCharge"];
                            newRow["Description"] = speedInvoiceDataSet.Tables["SpeedInvoiceDT"].Rows[finderr]["Description"];
                            newRow["DeskNumber"] = speedInvoiceDataSet.Tables["SpeedInvoiceDT"].Rows[finderr]["DeskNumber"];
                            newRow["Outer_Order"] = speedInvoiceDataSet.Tables["SpeedInvoiceDT"].Rows[finderr]["Outer_Order"];
                            newRow["PlaceId"] = speedInvoiceDataSet.Tables["SpeedInvoiceDT"].Rows[finderr]["PlaceId"];
                            newRow["KitchenId"] = speedInvoiceDataSet.Tables["SpeedInvoiceDT"].Rows[finderr]["KitchenId"];
                            newRow["ItemDescription"] = speedInvoiceDataSet.Tables["SpeedInvoiceDT"].Rows[finderr]["ItemDescription"];
                            newRow["InvoiceType"] = speedInvoiceDataSet.Tables["SpeedInvoiceDT"].Rows[finderr]["InvoiceType"];
                            newRow["LocationName"] = speedInvoiceDataSet.Tables["SpeedInvoiceDT"].Rows[finderr]["LocationName"];
                            newRow["FewGuest"] = speedInvoiceDataSet.Tables["SpeedInvoiceDT"].Rows[finderr]["FewGuest"];
                            speedInvoiceSelectdDataSet.Tables["SpeedInvoiceDT"].Rows.Add(newRow);
                        }
                        else
                        {
                            // Another kitchen starts at finderr. The finished group prints with
                            // the same sequence, and the scan breaks with finderr on the new
                            // kitchen's first row.
                            if (speedInvoiceSelectdDataSet.Tables["SpeedInvoiceDT"].Rows.Count > 0)
                            {
                                // The extra-printer list is fetched again for each group that is
                                // printed, using the current group's kitchen.
                                theresult = m_PublicRestPrinterItemDA.FindAllPublicRestPrinterItemByKitchenId(currentKitchenData.KitchenId);

                                for (int cntrB3P = 0; cntrB3P < theresult.Count; cntrB3P++)
                                {
                                    if (theresult[cntrB3P].PrintTypeInPublicRestPrinter == 0)
                                    {
                                        for (int cntrB3 = 0; cntrB3 < theresult[cntrB3P].FewPrint; cntrB3++)
                                        {
                                            SetPrint(speedInvoiceSelectdDataSet, 2, theresult[cntrB3P].PrinterName, theresult[cntrB3P].PaperName, theresult[cntrB3P].PublicRestPrinterName, outerOrder);
                                        }
                                    }
                                    else
                                    {
                                        for (int cntrB3 = 0; cntrB3 < theresult[cntrB3P].FewPrint; cntrB3++)
                                        {
                                            SetPrint(speedInvoiceDataSet, 2, theresult[cntrB3P].PrinterName, theresult[cntrB3P].PaperName, theresult[cntrB3P].PublicRestPrinterName, outerOrder);
                                        }
                                    }



                                }



                                for (int cntr4 = 0; cntr4 < currentKitchenData.FewPrint; cntr4++)
                                {
                                    SetPrint(speedInvoiceSelectdDataSet, 2, currentKitchenData.PrinterName, currentKitchenData.PaperName, currentKitchenData.KitchenName, outerOrder);
                                }

                                if (currentKitchenData.JustPrintInvoiceNumber)
                                {
                                    JustPrintInvoiceNumber(speedInvoiceDataSet, currentKitchenData);

                                }

                                if (currentKitchenData.PrintOtherOrder)
                                {
                                    SetPrint(speedInvoiceDataSet, 2, currentKitchenData.PrinterName, currentKitchenData.PaperName, currentKitchenData.KitchenName, outerOrder);
                                }

                                bool printKitchenForModir = this.m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "PrintKitchenForModir");

                                if (printKitchenForModir)
                                {
                                    int fewModirpr = this.m_MyPcDefaultDA.GetIdByName(Dns.GetHostName().Trim().ToLower(), "FewPrintModir");
                                    for (int cntrM = 0; cntrM < fewModirpr; cntrM++)
                                    {
                                        SetPrint(speedInvoiceSelectdDataSet, 3, "DefaultRestModirPrinterName", "DefaultRestModirPaperSize", currentKitchenData.KitchenName, outerOrder);

                                    }
                                }


                                speedInvoiceSelectdDataSet = new DataSet.SpeedInvoice_DataSet();
                                // The break hands control to the check below, which is skipped
                                // because the scratch table was just reset.
                                break;
                            }
                        }
                    }

                    // The scratch table still holds rows here only when the inner scan ran past
                    // the last row, meaning this kitchen's group is the final block of the sorted
                    // table. In both break cases the table was already reset and this block is
                    // skipped.
                    if (speedInvoiceSelectdDataSet.Tables["SpeedInvoiceDT"].Rows.Count > 0)
                    {
                        // This is the third copy of the group print sequence, used for a group at
                        // the end of the table.
                        theresult = m_PublicRestPrinterItemDA.FindAllPublicRestPrinterItemByKitchenId(currentKitchenData.KitchenId);


                        for (int cntrB3P = 0; cntrB3P < theresult.Count; cntrB3P++)
                        {
                            if (theresult[cntrB3P].PrintTypeInPublicRestPrinter == 0)
                            {
                                for (int cntrB3 = 0; cntrB3 < theresult[cntrB3P].FewPrint; cntrB3++)
                                {
                                    SetPrint(speedInvoiceSelectdDataSet, 2, theresult[cntrB3P].PrinterName, theresult[cntrB3P].PaperName, theresult[cntrB3P].PublicRestPrinterName, outerOrder);
                                }
                            }
                            else
                            {
                                for (int cntrB3 = 0; cntrB3 < theresult[cntrB3P].FewPrint; cntrB3++)
                                {
                                    SetPrint(speedInvoiceDataSet, 2, theresult[cntrB3P].PrinterName, theresult[cntrB3P].PaperName, theresult[cntrB3P].PublicRestPrinterName, outerOrder);
                                }
                            }


                        }



                        for (int cntr4 = 0; cntr4 < currentKitchenData.FewPrint; cntr4++)
                        {
                            SetPrint(speedInvoiceSelectdDataSet, 2, currentKitchenData.PrinterName, currentKitchenData.PaperName, currentKitchenData.KitchenName, outerOrder);
                        }

                        if (currentKitchenData.JustPrintInvoiceNumber)
                        {
                            JustPrintInvoiceNumber(speedInvoiceDataSet, currentKitchenData);
                        }

                        if (currentKitchenData.PrintOtherOrder)
                        {
                            SetPrint(speedInvoiceDataSet, 2, currentKitchenData.PrinterName, currentKitchenData.PaperName, currentKitchenData.KitchenName, outerOrder);
                        }

                        bool printKitchenForModir = this.m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "PrintKitchenForModir");

                        if (printKitchenForModir)
                        {
                            int fewModirpr = this.m_MyPcDefaultDA.GetIdByName(Dns.GetHostName().Trim().ToLower(), "FewPrintModir");
                            for (int cntrM = 0; cntrM < fewModirpr; cntrM++)
                            {
                                SetPrint(speedInvoiceSelectdDataSet, 3, "DefaultRestModirPrinterName", "DefaultRestModirPaperSize", currentKitchenData.KitchenName, outerOrder);

                            }
                        }

                        speedInvoiceSelectdDataSet = new DataSet.SpeedInvoice_DataSet();

                    }




                    // Moves the outer loop onto the row that ended this group. finderr is the next
                    // group's first row or the table end, and the loop's increment takes founderr
                    // from finderr - 1 to finderr. Example: with groups at rows 2-3 and 4, finderr
                    // is 4, founderr becomes 3 and then 4. If the scan ran off the end, founderr
                    // finishes equal to the row count and the PlaceId 3 loop runs zero times.
                    founderr = finderr - 1;
                }
            }

            // The PlaceId 3 section starts from an empty scratch table.
            speedInvoiceSelectdDataSet = new DataSet.SpeedInvoice_DataSet();



            // Collects the consecutive PlaceId "3" rows, starting where the kitchen scan stopped.
            // Each section stops at its first non-matching row, so rows whose PlaceId is not 1, 2
            // or 3 are not printed by any section in split mode.
            for (int cntrS = founderr; cntrS < speedInvoiceDataSet.Tables["SpeedInvoiceDT"].Rows.Count; cntrS++)
            {
                // The rows in this block have PlaceId "3", so the break fires only on a row with a
                // larger value, or at the table end.
                if (speedInvoiceDataSet.Tables["SpeedInvoiceDT"].Rows[cntrS]["PlaceId"].ToString() != "3")
                {
                    break;
                }
                else
                {
                    // The row is copied with the same column list as the other sections.
                    DataRow newRowS = speedInvoiceSelectdDataSet.Tables["SpeedInvoiceDT"].NewRow();
                    newRowS["SpeedInvoiceId"] = speedInvoiceDataSet.Tables["SpeedInvoiceDT"].Rows[cntrS]["SpeedInvoiceId"];
                    newRowS["StartDate"] = speedInvoiceDataSet.Tables["SpeedInvoiceDT"].Rows[cntrS]["StartDate"];
                    newRowS["StartTime"] = speedInvoiceDataSet.Tables["SpeedInvoiceDT"].Rows[cntrS]["StartTime"];
                    newRowS["CustomerCode"] = speedInvoiceDataSet.Tables["SpeedInvoiceDT"].Rows[cntrS]["CustomerCode"];
                    newRowS["CustomerName"] = speedInvoiceDataSet.Tables["SpeedInvoiceDT"].Rows[cntrS]["CustomerName"];
                    newRowS["Address"] = speedInvoiceDataSet.Tables["SpeedInvoiceDT"].Rows[cntrS]["Address"];
                    newRowS["UserName"] = speedInvoiceDataSet.Tables["SpeedInvoiceDT"].Rows[cntrS]["UserName"];
                    newRowS["PeikName"] = speedInvoiceDataSet.Tables["SpeedInvoiceDT"].Rows[cntrS]["PeikName"];
                    newRowS["ProductName"] = speedInvoiceDataSet.Tables["SpeedInvoiceDT"].Rows[cntrS]["ProductName"];
                    newRowS["Few"] = speedInvoiceDataSet.Tables["SpeedInvoiceDT"].Rows[cntrS]["Few"];
                    newRowS["UOMName"] = speedInvoiceDataSet.Tables["SpeedInvoiceDT"].Rows[cntrS]["UOMName"];
                    newRowS["Price"] = speedInvoiceDataSet.Tables["SpeedInvoiceDT"].Rows[cntrS]["Price"];
                    newRowS["TotalPrice"] = speedInvoiceDataSet.Tables["SpeedInvoiceDT"].Rows[cntrS]["TotalPrice"];
                    newRowS["FNaghd"] = speedInvoiceDataSet.Tables["SpeedInvoiceDT"].Rows[cntrS]["FNaghd"];
                    newRowS["FNesieh"] = speedInvoiceDataSet.Tables["SpeedInvoiceDT"].Rows[cntrS]["FNesieh"];
                    newRowS["FCart"] = speedInvoiceDataSet.Tables["SpeedInvoiceDT"].Rows[cntrS]["FCart"];
                    newRowS["SubTotalPrice"] = speedInvoiceDataSet.Tables["SpeedInvoiceDT"].Rows[cntrS]["SubTotalPrice"];
                    newRowS["TotalDiscount"] = speedInvoiceDataSet.Tables["SpeedInvoiceDT"].Rows[cntrS]["TotalDiscount"];
                    newRowS["TotalCharge"] = speedInvoiceDataSet.Tables["SpeedInvoiceDT"].Rows[cntrS]["TotalCharge"];
                    newRowS["Description"] = speedInvoiceDataSet.Tables["SpeedInvoiceDT"].Rows[cntrS]["Description"];
                    newRowS["DeskNumber"] = speedInvoiceDataSet.Tables["SpeedInvoiceDT"].Rows[cntrS]["DeskNumber"];
                    newRowS["Outer_Order"] = speedInvoiceDataSet.Tables["SpeedInvoiceDT"].Rows[cntrS]["Outer_Order"];
                    newRowS["PlaceId"] = speedInvoiceDataSet.Tables["SpeedInvoiceDT"].Rows[cntrS]["PlaceId"];
                    newRowS["KitchenId"] = speedInvoiceDataSet.Tables["SpeedInvoiceDT"].Rows[cntrS]["KitchenId"];
                    newRowS["ItemDescription"] = speedInvoiceDataSet.Tables["SpeedInvoiceDT"].Rows[cntrS]["ItemDescription"];
                    newRowS["InvoiceType"] = speedInvoiceDataSet.Tables["SpeedInvoiceDT"].Rows[cntrS]["InvoiceType"];
                    newRowS["LocationName"] = speedInvoiceDataSet.Tables["SpeedInvoiceDT"].Rows[cntrS]["LocationName"];
                    newRowS["FewGuest"] = speedInvoiceDataSet.Tables["SpeedInvoiceDT"].Rows[cntrS]["FewGuest"];



                    speedInvoiceSelectdDataSet.Tables["SpeedInvoiceDT"].Rows.Add(newRowS);
                }
            }

            // The PlaceId 3 group prints FewPrintNoBoofAndKitchen copies on the NoBoofehAndKitchen
            // printer, followed by optional Modir copies. Both use print type 3 and the same title
            // string.
            if (speedInvoiceSelectdDataSet.Tables["SpeedInvoiceDT"].Rows.Count > 0)
            {
                // As with the other counts, a value of zero or less skips this printer.
                int fewNoBoofpr = this.m_MyPcDefaultDA.GetIdByName(Dns.GetHostName().Trim().ToLower(), "FewPrintNoBoofAndKitchen");
                for (int cntrB8 = 0; cntrB8 < fewNoBoofpr; cntrB8++)
                {
                    SetPrint(speedInvoiceSelectdDataSet, 3, "DefaultRestNoBoofehAndKitchenPrinterName", "DefaultRestNoBoofehAndKitchenPaperSize", " صندوق ", outerOrder);
                }


                // The Modir switch is read again here, independent of the earlier reads.
                bool printKitchenForModir = this.m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "PrintKitchenForModir");

                if (printKitchenForModir)
                {
                    int fewModirpr = this.m_MyPcDefaultDA.GetIdByName(Dns.GetHostName().Trim().ToLower(), "FewPrintModir");
                    for (int cntrM = 0; cntrM < fewModirpr; cntrM++)
                    {
                        SetPrint(speedInvoiceSelectdDataSet, 3, "DefaultRestModirPrinterName", "DefaultRestModirPaperSize", " صندوق ", outerOrder);
                    }
                }

                // The scratch table is reset after the PlaceId 3 prints.
                speedInvoiceSelectdDataSet = new DataSet.SpeedInvoice_DataSet();
            }

            // Both main datasets are dropped before the reprint pass, which builds its own table
            // from resultData.
            speedInvoiceSelectdDataSet = null;
            speedInvoiceDataSet = null;


            //BEGIN == PRIENT AGAIN


            DataSet.SpeedInvoice_DataSet speedInvoiceB8nDataSet = new DataSet.SpeedInvoice_DataSet();

            // The reprint pass builds a second table from the original, unsorted item list. For
            // each item, Kitchen_ProductDA returns further kitchen ids for its product, looked up
            // with the product's KitchenId rather than the item's KitchenId used in the main
            // section.
            for (int i = 0; i < resultData.theSpeedInvoiceItem.Count; i++)
            {
                // kitChId and proId are the two lookup keys passed to
                // GetKitchenIdListForReprinting.
                int kitChId = resultData.theSpeedInvoiceItem[i].TheProduct.KitchenId;
                int proId = resultData.theSpeedInvoiceItem[i].ProductId;

                List<int> ListMultiKitch = m_Kitchen_ProductDA.GetKitchenIdListForReprinting(proId, kitChId);
                // A listed kitchen gets a row for item i only if at least one invoice item's
                // product belongs to that kitchen. The inner search stops at the first match, so
                // each pair of item and listed kitchen adds at most one row. Example: item A's
                // list is [7, 9], another item's product is in kitchen 7 and none is in kitchen 9,
                // so A gets one row for kitchen 7 and 9 is removed.
                for (int m = 0; m < ListMultiKitch.Count; m++)
                {
                    bool finderKitchen = false;
                    for (int j = 0; j < resultData.theSpeedInvoiceItem.Count; j++)
                    {
                        // The match compares product kitchens, so an item's own product can
                        // satisfy the test when its kitchen appears in its own list.
                        if (ListMultiKitch[m] == resultData.theSpeedInvoiceItem[j].TheProduct.KitchenId)
                        {
                            finderKitchen = true;
                            // The row is filled from item i. Item j only shows that kitchen
                            // ListMultiKitch[m] has products on this invoice.
                            DataRow newrow = speedInvoiceB8nDataSet.Tables["SpeedInvoiceDT"].NewRow();
                            newrow["SpeedInvoiceId"] = _SpeedInvoiceId;
                            newrow["StartDate"] = resultData.StartDate;
                            newrow["StartTime"] = resultData.StartTime;
                            newrow["CustomerCode"] = resultData.theCustomer.CustomerCode;
                            newrow["CustomerName"] = resultData.theCustomer.FirstName + " " + resultData.theCustomer.LastName;
                            newrow["Address"] = resultData.theCustomer.Address;
                            newrow["UserName"] = resultData.theUser.UserName;

                            if (resultData.TheSpeedInvoiceVaseteh.Thevaseteh != null)
                            {
                                newrow["PeikName"] = resultData.TheSpeedInvoiceVaseteh.Thevaseteh.FirstName + " " + resultData.TheSpeedInvoiceVaseteh.Thevaseteh.LastName;
                            }
                            else
                            {
                                newrow["PeikName"] = "";
                            }

                            newrow["ProductName"] = resultData.theSpeedInvoiceItem[i].TheProduct.ProductName;
                            newrow["Few"] = resultData.theSpeedInvoiceItem[i].Few;
                            newrow["UOMName"] = resultData.theSpeedInvoiceItem[i].theUOM.UOMName;
                            newrow["Price"] = resultData.theSpeedInvoiceItem[i].Price;

                            newrow["TotalPrice"] = resultData.TotalPrice;
                            newrow["FNaghd"] = resultData.FNaghd;
                            newrow["FNesieh"] = resultData.FNesieh;
                            newrow["FCart"] = resultData.Fcart;
                            newrow["SubTotalPrice"] = resultData.SubTotalPrice;
                            newrow["TotalDiscount"] = resultData.TotalDiscount;
                            newrow["TotalCharge"] = resultData.TotalCharge;
                            newrow["Description"] = resultData.Description;
                            newrow["DeskNumber"] = resultData.DeskNumber;
                            newrow["Outer_Order"] = resultData.Outer_Order;

                            // PlaceId is set to 2 and KitchenId to the listed kitchen, so the
                            // grouping below sends the row to that kitchen's printer.
                            newrow["PlaceId"] = 2;
                            newrow["KitchenId"] = ListMultiKitch[m];
                            newrow["ItemDescription"] = resultData.theSpeedInvoiceItem[i].Description;

                            newrow["InvoiceType"] = resultData.InvoiceType;

                            newrow["LocationName"] = resultData.TheLocation.LocationName;
                            newrow["FewGuest"] = resultData.FewGuest.ToString();

                            // These rows skip the blank-value pass, so empty strings such as
                            // PeikName stay empty here instead of becoming "---".
                            speedInvoiceB8nDataSet.Tables["SpeedInvoiceDT"].Rows.Add(newrow);
                            break;
                        }
                    }
                    // Removing the unmatched id and stepping m back makes the next iteration look
                    // at the element that shifted into slot m instead of skipping it.
                    if (!finderKitchen)
                    {
                        ListMultiKitch.RemoveAt(m);
                        m--;
                    }
                }
            }

            // Nothing is reprinted when no listed kitchen matched. Otherwise the rows are sorted
            // by KitchenId alone and swapped into the dataset the same way as the main table,
            // which puts each kitchen's rows next to each other.
            if (speedInvoiceB8nDataSet.Tables["SpeedInvoiceDT"].Rows.Count > 0)
            {
                DataView dataViewB = new DataView(speedInvoiceB8nDataSet.Tables["SpeedInvoiceDT"]);
                DataTable sortedSpeedInvoiceBDT = new DataTable("SpeedInvoiceDT");
                dataViewB.Sort = " KitchenId ASC ";
                sortedSpeedInvoiceBDT = dataViewB.ToTable().Copy(); ;

                //delete old table
                if (speedInvoiceB8nDataSet.Tables.Contains("SpeedInvoiceDT"))
                {
                    speedInvoiceB8nDataSet.Tables.Remove("SpeedInvoiceDT");
                }
                // After the swap, lookups by SpeedInvoiceDT read the rows sorted by KitchenId.
                speedInvoiceB8nDataSet.Tables.Add(sortedSpeedInvoiceBDT);

                //Select and PRINT
                DataSet.SpeedInvoice_DataSet speedInvoiceSelectdBDataSet = new DataSet.SpeedInvoice_DataSet();
                // Groups consecutive rows by KitchenId. count marks the group's first row, and the
                // inner loop moves count past each matching row, so the outer increment lands on
                // the next kitchen's first row.
                for (int count = 0; count < speedInvoiceB8nDataSet.Tables["SpeedInvoiceDT"].Rows.Count; count++)
                {
                    int kitchenIdB = System.Convert.ToInt32(speedInvoiceB8nDataSet.Tables["SpeedInvoiceDT"].Rows[count]["KitchenId"]);

                    // This is the same check as in the kitchen section. A kitchen that cannot be
                    // loaded shows a message box and ends the method, dropping this group and
                    // every later reprint group.
                    KitchenDATA currentKitchenData = m_KitchenDA.GetById(kitchenIdB);
                    if (currentKitchenData == null)
                    {
                        MessageBox.Show("آشپزخانه مورد نظر توسط کاربر دیگری حذف شده است \n در چاپ مجدد", "خطای شبکه ");
                        return;
                    }


                    // The group's first row is always copied, so the scratch table is never empty
                    // during the scan below.
                    DataRow newrow = speedInvoiceSelectdBDataSet.Tables["SpeedInvoiceDT"].NewRow();
                    newrow["SpeedInvoiceId"] = speedInvoiceB8nDataSet.Tables["SpeedInvoiceDT"].Rows[count]["SpeedInvoiceId"];
                    newrow["StartDate"] = speedInvoiceB8nDataSet.Tables["SpeedInvoiceDT"].Rows[count]["StartDate"];
                    newrow["StartTime"] = speedInvoiceB8nDataSet.Tables["SpeedInvoiceDT"].Rows[count]["StartTime"];
                    newrow["CustomerCode"] = speedInvoiceB8nDataSet.Tables["SpeedInvoiceDT"].Rows[count]["CustomerCode"];
                    newrow["CustomerName"] = speedInvoiceB8nDataSet.Tables["SpeedInvoiceDT"].Rows[count]["CustomerName"];
                    newrow["Address"] = speedInvoiceB8nDataSet.Tables["SpeedInvoiceDT"].Rows[count]["Address"];
                    newrow["UserName"] = speedInvoiceB8nDataSet.Tables["SpeedInvoiceDT"].Rows[count]["UserName"];
                    newrow["PeikName"] = speedInvoiceB8nDataSet.Tables["SpeedInvoiceDT"].Rows[count]["PeikName"];
                    newrow["ProductName"] = speedInvoiceB8nDataSet.Tables["SpeedInvoiceDT"].Rows[count]["ProductName"];
                    newrow["Few"] = speedInvoiceB8nDataSet.Tables["SpeedInvoiceDT"].Rows[count]["Few"];
                    newrow["UOMName"] = speedInvoiceB8nDataSet.Tables["SpeedInvoiceDT"].Rows[count]["UOMName"];
                    newrow["Price"] = speedInvoiceB8nDataSet.Tables["SpeedInvoiceDT"].Rows[count]["Price"];
                    newrow["TotalPrice"] = speedInvoiceB8nDataSet.Tables["SpeedInvoiceDT"].Rows[count]["TotalPrice"];
                    newrow["FNaghd"] = speedInvoiceB8nDataSet.Tables["SpeedInvoiceDT"].Rows[count]["FNaghd"];
                    newrow["FNesieh"] = speedInvoiceB8nDataSet.Tables["SpeedInvoiceDT"].Rows[count]["FNesieh"];
                    newrow["FCart"] = speedInvoiceB8nDataSet.Tables["SpeedInvoiceDT"].Rows[count]["FCart"];
                    newrow["SubTotalPrice"] = speedInvoiceB8nDataSet.Tables["SpeedInvoiceDT"].Rows[count]["SubTotalPrice"];
                    newrow["TotalDiscount"] = speedInvoiceB8nDataSet.Tables["SpeedInvoiceDT"].Rows[count]["TotalDiscount"];
                    newrow["TotalCharge"] = speedInvoiceB8nDataSet.Tables["SpeedInvoiceDT"].Rows[count]["TotalCharge"];
                    newrow["Description"] = speedInvoiceB8nDataSet.Tables["SpeedInvoiceDT"].Rows[count]["Description"];
                    newrow["DeskNumber"] = speedInvoiceB8nDataSet.Tables["SpeedInvoiceDT"].Rows[count]["DeskNumber"];
                    newrow["Outer_Order"] = speedInvoiceB8nDataSet.Tables["SpeedInvoiceDT"].Rows[count]["Outer_Order"];
                    newrow["PlaceId"] = speedInvoiceB8nDataSet.Tables["SpeedInvoiceDT"].Rows[count]["PlaceId"];
                    newrow["KitchenId"] = speedInvoiceB8nDataSet.Tables["SpeedInvoiceDT"].Rows[count]["KitchenId"];
                    newrow["ItemDescription"] = speedInvoiceB8nDataSet.Tables["SpeedInvoiceDT"].Rows[count]["ItemDescription"];
                    newrow["InvoiceType"] = speedInvoiceB8nDataSet.Tables["SpeedInvoiceDT"].Rows[count]["InvoiceType"];
                    newrow["LocationName"] = speedInvoiceB8nDataSet.Tables["SpeedInvoiceDT"].Rows[count]["LocationName"];
                    newrow["FewGuest"] = speedInvoiceB8nDataSet.Tables["SpeedInvoiceDT"].Rows[count]["FewGuest"];
                    speedInvoiceSelectdBDataSet.Tables["SpeedInvoiceDT"].Rows.Add(newrow);


                    // Scans for more rows of kitchen kitchenIdB. Example: with KitchenIds 7, 7, 9,
                    // at count 0 row 1 joins and count becomes 1, then row 2 differs, so rows 0
                    // and 1 print and the scan breaks. The outer loop then starts at row 2.
                    for (int fCount = count + 1; fCount < speedInvoiceB8nDataSet.Tables["SpeedInvoiceDT"].Rows.Count; fCount++)
                    {
                        int kitchenIdN = System.Convert.ToInt32(speedInvoiceB8nDataSet.Tables["SpeedInvoiceDT"].Rows[fCount]["KitchenId"]);
                        if (kitchenIdN == kitchenIdB)
                        {
                            DataRow newrowS = speedInvoiceSelectdBDataSet.Tables["SpeedInvoiceDT"].NewRow();
                            newrowS["SpeedInvoiceId"] = speedInvoiceB8nDataSet.Tables["SpeedInvoiceDT"].Rows[fCount]["SpeedInvoiceId"];
                            newrowS["StartDate"] = speedInvoiceB8nDataSet.Tables["SpeedInvoiceDT"].Rows[fCount]["StartDate"];
                            newrowS["StartTime"] = speedInvoiceB8nDataSet.Tables["SpeedInvoiceDT"].Rows[fCount]["StartTime"];
                            newrowS["CustomerCode"] = speedInvoiceB8nDataSet.Tables["SpeedInvoiceDT"].Rows[fCount]["CustomerCode"];
                            newrowS["CustomerName"] = speedInvoiceB8nDataSet.Tables["SpeedInvoiceDT"].Rows[fCount]["CustomerName"];
                            newrowS["Address"] = speedInvoiceB8nDataSet.Tables["SpeedInvoiceDT"].Rows[fCount]["Address"];
                            newrowS["UserName"] = speedInvoiceB8nDataSet.Tables["SpeedInvoiceDT"].Rows[fCount]["UserName"];
                            newrowS["PeikName"] = speedInvoiceB8nDataSet.Tables["SpeedInvoiceDT"].Rows[fCount]["PeikName"];
                            newrowS["ProductName"] = speedInvoiceB8nDataSet.Tables["SpeedInvoiceDT"].Rows[fCount]["ProductName"];
                            newrowS["Few"] = speedInvoiceB8nDataSet.Tables["SpeedInvoiceDT"].Rows[fCount]["Few"];
                            newrowS["UOMName"] = speedInvoiceB8nDataSet.Tables["SpeedInvoiceDT"].Rows[fCount]["UOMName"];
                            newrowS["Price"] = speedInvoiceB8nDataSet.Tables["SpeedInvoiceDT"].Rows[fCount]["Price"];
                            newrowS["TotalPrice"] = speedInvoiceB8nDataSet.Tables["SpeedInvoiceDT"].Rows[fCount]["TotalPrice"];
                            newrowS["FNaghd"] = speedInvoiceB8nDataSet.Tables["SpeedInvoiceDT"].Rows[fCount]["FNaghd"];
                            newrowS["FNesieh"] = speedInvoiceB8nDataSet.Tables["SpeedInvoiceDT"].Rows[fCount]["FNesieh"];
                            newrowS["FCart"] = speedInvoiceB8nDataSet.Tables["SpeedInvoiceDT"].Rows[fCount]["FCart"];
                            newrowS["SubTotalPrice"] = speedInvoiceB8nDataSet.Tables["SpeedInvoiceDT"].Rows[fCount]["SubTotalPrice"];
                            newrowS["TotalDiscount"] = speedInvoiceB8nDataSet.Tables["SpeedInvoiceDT"].Rows[fCount]["TotalDiscount"];
                            newrowS["TotalCharge"] = speedInvoiceB8nDataSet.Tables["SpeedInvoiceDT"].Rows[fCount]["TotalCharge"];
                            newrowS["Description"] = speedInvoiceB8nDataSet.Tables["SpeedInvoiceDT"].Rows[fCount]["Description"];
                            newrowS["DeskNumber"] = speedInvoiceB8nDataSet.Tables["SpeedInvoiceDT"].Rows[fCount]["DeskNumber"];
                            newrowS["Outer_Order"] = speedInvoiceB8nDataSet.Tables["SpeedInvoiceDT"].Rows[fCount]["Outer_Order"];
                            newrowS["PlaceId"] = speedInvoiceB8nDataSet.Tables["SpeedInvoiceDT"].Rows[fCount]["PlaceId"];
                            newrowS["KitchenId"] = speedInvoiceB8nDataSet.Tables["SpeedInvoiceDT"].Rows[fCount]["KitchenId"];
                            newrowS["ItemDescription"] = speedInvoiceB8nDataSet.Tables["SpeedInvoiceDT"].Rows[fCount]["ItemDescription"];
                            newrowS["InvoiceType"] = speedInvoiceB8nDataSet.Tables["SpeedInvoiceDT"].Rows[fCount]["InvoiceType"];
                            newrowS["LocationName"] = speedInvoiceB8nDataSet.Tables["SpeedInvoiceDT"].Rows[fCount]["LocationName"];
                            newrowS["FewGuest"] = speedInvoiceB8nDataSet.Tables["SpeedInvoiceDT"].Rows[fCount]["FewGuest"];
                            speedInvoiceSelectdBDataSet.Tables["SpeedInvoiceDT"].Rows.Add(newrowS);
                            // Advancing count here keeps the outer loop from starting a new group
                            // on a row already printed.
                            count++;
                        }
                        else
                        {
                            // A different kitchen ends the group, which prints once on that
                            // kitchen's own printer with print type 2. The reprint pass does not
                            // use FewPrint, the extra printers, the invoice-number slip or the
                            // Modir settings.
                            if (speedInvoiceSelectdBDataSet.Tables["SpeedInvoiceDT"].Rows.Count > 0)
                            {
                                // The Outer_Order argument is taken straight from resultData
                                // rather than from the outerOrder variable read earlier.
                                SetPrint(speedInvoiceSelectdBDataSet, 2, currentKitchenData.PrinterName, currentKitchenData.PaperName, currentKitchenData.KitchenName, resultData.Outer_Order);
                                speedInvoiceSelectdBDataSet = new DataSet.SpeedInvoice_DataSet();
                                break;
                            }
                        }
                    }

                    // The scratch table still holds rows only when the inner scan reached the end
                    // of the table, meaning this is the last group. It prints, and the return ends
                    // the method.
                    if (speedInvoiceSelectdBDataSet.Tables["SpeedInvoiceDT"].Rows.Count > 0)
                    {
                        SetPrint(speedInvoiceSelectdBDataSet, 2, currentKitchenData.PrinterName, currentKitchenData.PaperName, currentKitchenData.KitchenName, resultData.Outer_Order);
                        speedInvoiceSelectdBDataSet = new DataSet.SpeedInvoice_DataSet();
                        return;
                    }
                }
            }

            //END   == PRIENT AGAIN
        }


    }
}
