/*
 * Splits the rows of an edited kitchen order into print jobs by place and kitchen, and sends each
 * job to a printer. The number of copies for each job comes from per-machine settings keyed by the
 * lowercased host name. The incoming table is sorted by PlaceId, then KitchenId, and written back
 * into the caller's dataset. Three forward scans then walk that sorted table, each starting where
 * the previous one stopped: PlaceId 1 rows, then runs of PlaceId 2 rows grouped by kitchen, then
 * PlaceId 3 rows. The Outer_Order flag read from the first row is passed to every job.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Janus.Windows.GridEX;
using Telbelor.Model.Data;
using Telbelor.DA;
using Telbelor.WinUI.Forms.DataSet;
using System.Net;
using Janus.Windows.GridEX.EditControls;
using System.Drawing.Printing;
using System.Net.Sockets;
using System.Net.NetworkInformation;
using PosInterface;


namespace Telbelor.WinUI.Forms
{
    public partial class InvoiceForm : Form
    {
        /// <summary>
        /// Expects NewDS to hold a KitchenEditedDT table with at least one row. The table is
        /// replaced in the caller's own dataset object, so after the call the caller sees the
        /// sorted copy. Printing goes through SetEditedPrint, plus SetPrintForBack for the optional
        /// full-invoice copy. Returns early, without printing the remaining groups, when a
        /// referenced kitchen record can no longer be loaded.
        /// </summary>
        private void RestSpeedInvoiceEditedPrintForKitchen(KitchenEdited_DataSet NewDS)
        {
            // The sort puts all rows of one PlaceId next to each other, and within a place all
            // rows of one kitchen. Every scan below depends on this, because each scan stops at
            // the first row that does not match.
            DataView dv = new DataView(NewDS.Tables["KitchenEditedDT"]);
            DataTable dtResult = new DataTable("KitchenEditedDT");
            dv.Sort = " PlaceId " + " ASC " + " , KitchenId" + " ASC ";
            // ToTable() names the new table after the source table, so once it is added back the
            // later Tables["KitchenEditedDT"] lookups find the sorted copy. The DataTable created
            // on the line above is discarded.
            dtResult = dv.ToTable().Copy();
            // The unsorted table must be removed before the sorted one is added, since a DataSet
            // cannot hold two tables with the same name.
            if (NewDS.Tables.Contains("KitchenEditedDT"))
            {
                NewDS.Tables.Remove("KitchenEditedDT");
            }
            NewDS.Tables.Add(dtResult);

            // Rows[0] throws on an empty table, so this read is what requires at least one row.
            // The value is taken once here and reused for every print job, including the
            // full-invoice copy.
            bool Outer_Order = Convert.ToBoolean(NewDS.Tables["KitchenEditedDT"].Rows[0]["Outer_Order"]);


            // All settings are looked up by the trimmed, lowercased machine name, so each
            // workstation can have its own printers and copy counts. When this flag is off, the
            // whole table goes out as one job in the else branch at the end.
            if (m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "RestFoodTafkik"))
            {
                //چاپ بخش بوفه
                if (m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "PrintAllOrderInBack"))
                {
                    // FewPrintBoofeh is read here as the copy count for the full-invoice print. It
                    // is read again below as the copy count for the PlaceId 1 job.
                    int FewBoofPrint = m_MyPcDefaultDA.GetIdByName(System.Net.Dns.GetHostName().Trim().ToLower(), "FewPrintBoofeh");
                    // A count of zero or less skips rebuilding the invoice entirely. No database
                    // read happens in that case.
                    if (FewBoofPrint > 0)
                    {
                        SpeedInvoice_DataSet _NewDS = new SpeedInvoice_DataSet();
                        // The invoice id comes from the first sorted row. This assumes every row
                        // in the table belongs to the same invoice.
                        int id = Convert.ToInt32(NewDS.Tables["KitchenEditedDT"].Rows[0]["SpeedInvoiceId"]);
                        SpeedInvoiceDATA _SpeedInvoice = m_SpeedInvoiceDA.GetById(id);
                        // Builds one SpeedInvoiceDT row per stored invoice item. Header fields
                        // such as customer, totals and payment amounts are repeated on each item
                        // row. This copy is built from the saved invoice, so it shows every item,
                        // not just the edited rows.
                        for (int i = 0; i < _SpeedInvoice.theSpeedInvoiceItem.Count; i++)
                        {
                            DataRow row = _NewDS.Tables["SpeedInvoiceDT"].NewRow();
                            row["SpeedInvoiceId"] = id;
                            row["StartDate"] = _SpeedInvoice.StartDate;
                            row["StartTime"] = _SpeedInvoice.StartTime;

                            row["CustomerCode"] = _SpeedInvoice.theCustomer.CustomerCode;
                            row["CustomerName"] = _SpeedInvoice.theCustomer.FirstName + " " + _SpeedInvoice.theCustomer.LastName;
                            row["Address"] = _SpeedInvoice.theCustomer.Address;
                            row["UserName"] = _SpeedInvoice.theUser.UserName;
                            // With no linked person on the invoice, PeikName is set to an empty
                            // string. The blank-filling pass below then turns it into "---" when
                            // the column is a string column.
                            if (_SpeedInvoice.TheSpeedInvoiceVaseteh.Thevaseteh != null)
                            {
                                row["PeikName"] = _SpeedInvoice.TheSpeedInvoiceVaseteh.Thevaseteh.FirstName + " " + _SpeedInvoice.TheSpeedInvoiceVaseteh.Thevaseteh.LastName;

                            }
                            else
                            {
                                row["PeikName"] = "";
                            }
                            row["ProductName"] = _SpeedInvoice.theSpeedInvoiceItem[i].TheProduct.ProductName;
                            row["Few"] = _SpeedInvoice.theSpeedInvoiceItem[i].Few;
                            row["UOMName"] = _SpeedInvoice.theSpeedInvoiceItem[i].theUOM.UOMName;
                            row["Price"] = _SpeedInvoice.theSpeedInvoiceItem[i].Price;
                            // TotalPrice, the payment fields and the discount and charge totals
                            // are invoice-level values. For example, an invoice with three items
                            // carries the same TotalPrice on all three rows.
                            row["TotalPrice"] = _SpeedInvoice.TotalPrice;
                            row["FNaghd"] = _SpeedInvoice.FNaghd;
                            row["FNesieh"] = _SpeedInvoice.FNesieh;
                            row["FCart"] = _SpeedInvoice.Fcart;
                            row["SubTotalPrice"] = _SpeedInvoice.SubTotalPrice;
                            row["TotalDiscount"] = _SpeedInvoice.TotalDiscount;
                            row["TotalCharge"] = _SpeedInvoice.TotalCharge;
                            row["Description"] = _SpeedInvoice.Description;
                            row["DeskNumber"] = _SpeedInvoice.DeskNumber;
                            row["Outer_Order"] = _SpeedInvoice.Outer_Order;
                            row["PlaceId"] = _SpeedInvoice.theSpeedInvoiceItem[i].TheProduct.PlaceId;
                            row["KitchenId"] = _SpeedInvoice.theSpeedInvoiceItem[i].TheProduct.KitchenId;
                            row["ItemDescription"] = _SpeedInvoice.theSpeedInvoiceItem[i].Description;
                            row["InvoiceType"] = _SpeedInvoice.InvoiceType;
                            row["LocationName"] = _SpeedInvoice.TheLocation.LocationName;
                            // FewGuest is stored as text.
                            row["FewGuest"] = _SpeedInvoice.FewGuest.ToString();
                            _NewDS.Tables["SpeedInvoiceDT"].Rows.Add(row);
                        }
                        // Same sort-and-replace step as at the top of the method, applied to the
                        // rebuilt invoice table so its items print grouped by place and kitchen.
                        DataView dv2 = new DataView(_NewDS.Tables["SpeedInvoiceDT"]);
                        DataTable dtResult2 = new DataTable("SpeedInvoiceDT");
                        dv2.Sort = " PlaceId " + " ASC " + " , KitchenId" + " ASC ";
                        dtResult2 = dv2.ToTable().Copy();
                        if (_NewDS.Tables.Contains("SpeedInvoiceDT"))
                        {
                            _NewDS.Tables.Remove("SpeedInvoiceDT");
                        }
                        _NewDS.Tables.Add(dtResult2);
                        // Fills blank cells so the printed layout shows a value. String columns
                        // get "---" and decimal columns get 0; columns of any other type keep
                        // their blank value.
                        for (int i = 0; i < _NewDS.Tables["SpeedInvoiceDT"].Rows.Count; i++)
                        {
                            for (int c = 0; c < _NewDS.Tables["SpeedInvoiceDT"].Columns.Count; c++)
                            {
                                // DBNull.ToString() returns an empty string, so null cells are
                                // caught by this test as well as empty and whitespace-only text.
                                if (_NewDS.Tables["SpeedInvoiceDT"].Rows[i][c].ToString().Trim() == "")
                                {
                                    if (_NewDS.Tables["SpeedInvoiceDT"].Columns[c].DataType == typeof(string))
                                    {
                                        _NewDS.Tables["SpeedInvoiceDT"].Rows[i][c] = "---";
                                    }
                                    if (_NewDS.Tables["SpeedInvoiceDT"].Columns[c].DataType == typeof(decimal))
                                    {
                                        _NewDS.Tables["SpeedInvoiceDT"].Rows[i][c] = 0;
                                    }
                                }
                            }

                        }
                        // Prints the rebuilt invoice FewBoofPrint times. The PlaceId 1 job below
                        // uses the same copy count.
                        if (_NewDS.Tables["SpeedInvoiceDT"].Rows.Count > 0)
                        {
                            // The loop passes the whole invoice dataset with the
                            // DefaultRestBoofPrinterName and DefaultRestBoofPaperSize strings and
                            // a fixed title.
                            for (int i = 0; i < FewBoofPrint; i++)
                            {
                                SetPrintForBack(_NewDS, "DefaultRestBoofPrinterName", "DefaultRestBoofPaperSize", " سفارشات مشتری ", Outer_Order);
                            }
                        }
                        _NewDS = null;
                    }
                }

                //چاپ بخش بوفه ،صندوق،مدیر

                KitchenEdited_DataSet _NewKitchenDS = new KitchenEdited_DataSet();
                int i1 = 0;
                i1 = 0;
                // Scan one starts at row 0 and copies rows while PlaceId is "1". i1 is left at the
                // first row that is not place 1 and becomes the start of the kitchen scan. If the
                // first sorted row has some other place, nothing is copied and i1 stays 0.
                for (; i1 < NewDS.Tables["KitchenEditedDT"].Rows.Count; i1++)
                {
                    // PlaceId is compared as text, so the cell must convert to exactly "1".
                    if (NewDS.Tables["KitchenEditedDT"].Rows[i1]["PlaceId"].ToString()=="1")
                    {
                        DataRow row = _NewKitchenDS.Tables["KitchenEditedDT"].NewRow();
                        row["TitleId"] = NewDS.Tables["KitchenEditedDT"].Rows[i1]["TitleId"];
                        row["TitleName"] = NewDS.Tables["KitchenEditedDT"].Rows[i1]["TitleName"];
                        row["SpeedInvoiceId"]= NewDS.Tables["KitchenEditedDT"].Rows[i1]["SpeedInvoiceId"];
                        row["StartDate"]= NewDS.Tables["KitchenEditedDT"].Rows[i1]["StartDate"];
                        row["StartTime"]= NewDS.Tables["KitchenEditedDT"].Rows[i1]["StartTime"];
                        row["CustomerName"]= NewDS.Tables["KitchenEditedDT"].Rows[i1]["CustomerName"];
                        row["UserName"]= NewDS.Tables["KitchenEditedDT"].Rows[i1]["UserName"];
                        row["ProductName"]= NewDS.Tables["KitchenEditedDT"].Rows[i1]["ProductName"];
                        row["Few"]= NewDS.Tables["KitchenEditedDT"].Rows[i1]["Few"];
                        row["Description"]= NewDS.Tables["KitchenEditedDT"].Rows[i1]["Description"];
                        row["DeskNumber"]= NewDS.Tables["KitchenEditedDT"].Rows[i1]["DeskNumber"];
                        row["Outer_Order"]= NewDS.Tables["KitchenEditedDT"].Rows[i1]["Outer_Order"];
                        row["PlaceId"]= NewDS.Tables["KitchenEditedDT"].Rows[i1]["PlaceId"];
                        row["KitchenId"]= NewDS.Tables["KitchenEditedDT"].Rows[i1]["KitchenId"];
                        row["ItemDescription"]= NewDS.Tables["KitchenEditedDT"].Rows[i1]["ItemDescription"];
                        row["LocationName"] = NewDS.Tables["KitchenEditedDT"].Rows[i1]["LocationName"];
                        row["FewGuest"] = NewDS.Tables["KitchenEditedDT"].Rows[i1]["FewGuest"];
                        _NewKitchenDS.Tables["KitchenEditedDT"].Rows.Add(row);

                    }
                    else
                    {
                        // Stopping at the first non-matching row is correct only because of the
                        // sort. Place 1 rows can come only at the start of the table.
                        break;
                    }
                 }
                // The PlaceId 1 rows are sent to the buffet printer, once per FewPrintBoofeh copy.
                // When PrintKitchenForModir is on, they are also sent to the manager printer, once
                // per FewPrintModir copy. A copy count of zero or less prints nothing for that
                // printer.
                if (_NewKitchenDS.Tables["KitchenEditedDT"].Rows.Count>0)
                {
                    int FewPrint1 = m_MyPcDefaultDA.GetIdByName(System.Net.Dns.GetHostName().Trim().ToLower(), "FewPrintBoofeh");
                    for (int i = 0; i < FewPrint1; i++)
                    {
                        SetEditedPrint(_NewKitchenDS, 1, "DefaultRestBoofPrinterName", "DefaultRestBoofPaperSize", " بوفه", Outer_Order);

                    }
                    bool Print1 = m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "PrintKitchenForModir");
                    if (Print1)
                    {
                        int FewPrint2 = m_MyPcDefaultDA.GetIdByName(System.Net.Dns.GetHostName().Trim().ToLower(), "FewPrintModir");
                        for (int i = 0; i < FewPrint2; i++)
                        {
                            SetEditedPrint(_NewKitchenDS, 1, "DefaultRestModirPrinterName", "DefaultRestModirPaperSize", " بوفه", Outer_Order);
                        }

                    }
                    // Resets the buffer after printing. The PlaceId 1 rows are not used again.
                    _NewKitchenDS = new KitchenEdited_DataSet();
                }


                //چاپ بخش آشپزخانه و صندوق


                KitchenDA _KitchenDA = new KitchenDA();
                int j = 0;
                int i22 = 0;

                KitchenEdited_DataSet NewKitchenDS2 = new KitchenEdited_DataSet();
                // Scan two continues from where scan one stopped. When no PlaceId 2 rows follow,
                // the loop breaks on its first row and j is left pointing at that row for the
                // PlaceId 3 scan.
                j = i1;
                for (; j < NewDS.Tables["KitchenEditedDT"].Rows.Count; j++)
                {
                    // Each pass through this branch handles one kitchen group. It starts with row
                    // j and collects the following rows that have the same KitchenId.
                    if (NewDS.Tables["KitchenEditedDT"].Rows[j]["PlaceId"].ToString() == "2")
                    {
                        // The kitchen record supplies the printer name, paper name, title, copy
                        // count and PrintOtherOrder flag for this group.
                        int KitchenId = Convert.ToInt32(NewDS.Tables["KitchenEditedDT"].Rows[j]["KitchenId"]);
                        KitchenDATA _KitchenDATA = _KitchenDA.GetById(KitchenId);
                        // A missing kitchen record ends the whole method. Groups already printed
                        // stay printed; later kitchen groups and the PlaceId 3 job are not
                        // printed.
                        if (_KitchenDATA==null)
                        {
                            // Tells the user that the kitchen was deleted by another user.
                            MessageBox.Show("آشپزخانه مورد نظر توسط کاربر دیگری حذف شده است ","خطای شبکه " );
                            return;
                        }
                        DataRow row = NewKitchenDS2.Tables["KitchenEditedDT"].NewRow();
                        row["TitleId"] = NewDS.Tables["KitchenEditedDT"].Rows[j]["TitleId"];
                        row["TitleName"] = NewDS.Tables["KitchenEditedDT"].Rows[j]["TitleName"];
                        row["SpeedInvoiceId"] = NewDS.Tables["KitchenEditedDT"].Rows[j]["SpeedInvoiceId"];
                        row["StartDate"] = NewDS.Tables["KitchenEditedDT"].Rows[j]["StartDate"];
                        row["StartTime"] = NewDS.Tables["KitchenEditedDT"].Rows[j]["StartTime"];
                        row["CustomerName"] = NewDS.Tables["KitchenEditedDT"].Rows[j]["CustomerName"];
                        row["UserName"] = NewDS.Tables["KitchenEditedDT"].Rows[j]["UserName"];
                        row["ProductName"] = NewDS.Tables["KitchenEditedDT"].Rows[j]["ProductName"];
                        row["Few"] = NewDS.Tables["KitchenEditedDT"].Rows[j]["Few"];
                        row["Description"] = NewDS.Tables["KitchenEditedDT"].Rows[j]["Description"];
                        row["DeskNumber"] = NewDS.Tables["KitchenEditedDT"].Rows[j]["DeskNumber"];
                        row["Outer_Order"] = NewDS.Tables["KitchenEditedDT"].Rows[j]["Outer_Order"];
                        row["PlaceId"] = NewDS.Tables["KitchenEditedDT"].Rows[j]["PlaceId"];
                        row["KitchenId"] = NewDS.Tables["KitchenEditedDT"].Rows[j]["KitchenId"];
                        row["ItemDescription"] = NewDS.Tables["KitchenEditedDT"].Rows[j]["ItemDescription"];
                        row["LocationName"] = NewDS.Tables["KitchenEditedDT"].Rows[j]["LocationName"];
                        row["FewGuest"] = NewDS.Tables["KitchenEditedDT"].Rows[j]["FewGuest"];
                        NewKitchenDS2.Tables["KitchenEditedDT"].Rows.Add(row);
                        // i22 scans forward from the row after the group's first row. Where it
                        // stops marks the start of the next group.
                        i22 = j + 1;
                            // Each pass through the loop either adds a row with the same PlaceId 2
                            // and KitchenId, or prints the group and breaks. When the table ends
                            // first, the group is still in the buffer and is printed after this
                            // loop.
                            for (; i22 < NewDS.Tables["KitchenEditedDT"].Rows.Count; i22++)
                            {
                                if (NewDS.Tables["KitchenEditedDT"].Rows[i22]["PlaceId"].ToString() == "2")
                                {
                                    int KitchenId2 = Convert.ToInt32(NewDS.Tables["KitchenEditedDT"].Rows[i22]["KitchenId"]);
                                    // Rows with a different KitchenId start a new group. Because
                                    // of the sort, no later row can belong to the current kitchen.
                                    if (KitchenId2 == KitchenId)
                                    {
                                        row = NewKitchenDS2.Tables["KitchenEditedDT"].NewRow();
                                        row["TitleId"] = NewDS.Tables["KitchenEditedDT"].Rows[i22]["TitleId"];
                                        row["TitleName"] = NewDS.Tables["KitchenEditedDT"].Rows[i22]["TitleName"];
                                        row["SpeedInvoiceId"] = NewDS.Tables["KitchenEditedDT"].Rows[i22]["SpeedInvoiceId"];
                                        row["StartDate"] = NewDS.Tables["KitchenEditedDT"].Rows[i22]["StartDate"];
                                        row["StartTime"] = NewDS.Tables["KitchenEditedDT"].Rows[i22]["StartTime"];
                                        row["CustomerName"] = NewDS.Tables["KitchenEditedDT"].Rows[i22]["CustomerName"];
                                        row["UserName"] = NewDS.Tables["KitchenEditedDT"].Rows[i22]["UserName"];
                                        row["ProductName"] = NewDS.Tables["KitchenEditedDT"].Rows[i22]["ProductName"];
                                        row["Few"] = NewDS.Tables["KitchenEditedDT"].Rows[i22]["Few"];
                                        row["Description"] = NewDS.Tables["KitchenEditedDT"].Rows[i22]["Description"];
                                        row["DeskNumber"] = NewDS.Tables["KitchenEditedDT"].Rows[i22]["DeskNumber"];
                                        row["Outer_Order"] = NewDS.Tables["KitchenEditedDT"].Rows[i22]["Outer_Order"];
                                        row["PlaceId"] = NewDS.Tables["KitchenEditedDT"].Rows[i22]["PlaceId"];
                                        row["KitchenId"] = NewDS.Tables["KitchenEditedDT"].Rows[i22]["KitchenId"];
                                        row["ItemDescription"] = NewDS.Tables["KitchenEditedDT"].Rows[i22]["ItemDescription"];
                                        row["LocationName"] = NewDS.Tables["KitchenEditedDT"].Rows[i22]["LocationName"];
                                        row["FewGuest"] = NewDS.Tables["KitchenEditedDT"].Rows[i22]["FewGuest"];
                                        NewKitchenDS2.Tables["KitchenEditedDT"].Rows.Add(row);
                                    }
                                    else
                                    {
                                        // Printing a group sends it to the kitchen's own printer
                                        // FewPrint times. If PrintOtherOrder is set, the entire
                                        // table, all places and kitchens, goes once to that same
                                        // printer. If PrintKitchenForModir is on, the group is
                                        // also sent FewPrintModir times to the manager printer,
                                        // using 3 as the second argument and the kitchen name as
                                        // the title.
                                        if (NewKitchenDS2.Tables["KitchenEditedDT"].Rows.Count > 0)
                                        {
                                            for (int k = 0; k < _KitchenDATA.FewPrint; k++)
                                            {
                                                SetEditedPrint(NewKitchenDS2, 2, _KitchenDATA.PrinterName, _KitchenDATA.PaperName, _KitchenDATA.KitchenName, Outer_Order);
                                            }
                                            // NewDS is the complete sorted table, not the group.
                                            if (_KitchenDATA.PrintOtherOrder)
                                            {
                                                SetEditedPrint(NewDS, 2, _KitchenDATA.PrinterName, _KitchenDATA.PaperName, _KitchenDATA.KitchenName, Outer_Order);
                                            }
                                               
                                            // The setting is read again for every group that is
                                            // printed.
                                            bool Print2 = m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "PrintKitchenForModir");
                                            if (Print2)
                                            {
                                                int FewPrint2 = m_MyPcDefaultDA.GetIdByName(System.Net.Dns.GetHostName().Trim().ToLower(), "FewPrintModir");
                                                for (int i = 0; i < FewPrint2; i++)
                                                {
                                                    SetEditedPrint(NewKitchenDS2, 3, "DefaultRestModirPrinterName", "DefaultRestModirPaperSize", _KitchenDATA.KitchenName, Outer_Order);
                                                }

                                            }
                                            // Emptying the buffer both starts the next group fresh
                                            // and stops the after-loop check below from printing
                                            // this group a second time.
                                            NewKitchenDS2 = new KitchenEdited_DataSet();
                                        }
                                        // i22 is left on the first row of the next kitchen. The j
                                        // adjustment below resumes the outer loop from that row.
                                        break;
                                    }

                                }
                                else
                                {
                                    // The next row is no longer PlaceId 2, so this is the last
                                    // kitchen group. It is printed the same way as when the
                                    // kitchen changes.
                                    if (NewKitchenDS2.Tables["KitchenEditedDT"].Rows.Count > 0)
                                    {
                                        for (int k = 0; k < _KitchenDATA.FewPrint; k++)
                                        {
                                            SetEditedPrint(NewKitchenDS2, 2, _KitchenDATA.PrinterName, _KitchenDATA.PaperName, _KitchenDATA.KitchenName, Outer_Order);
                                        }
                                        if (_KitchenDATA.PrintOtherOrder)
                                        {
                                            SetEditedPrint(NewDS, 2, _KitchenDATA.PrinterName, _KitchenDATA.PaperName, _KitchenDATA.KitchenName, Outer_Order);

                                        }
                                            bool Print2 = m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "PrintKitchenForModir");
                                        if (Print2)
                                        {
                                            int FewPrint2 = m_MyPcDefaultDA.GetIdByName(System.Net.Dns.GetHostName().Trim().ToLower(), "FewPrintModir");
                                            for (int i = 0; i < FewPrint2; i++)
                                            {
                                                SetEditedPrint(NewKitchenDS2, 3, "DefaultRestModirPrinterName", "DefaultRestModirPaperSize", _KitchenDATA.KitchenName, Outer_Order);
                                            }

                                        }
                                        NewKitchenDS2 = new KitchenEdited_DataSet();
                                        }
                                    // i22 now points at the first row of the next place. Scan two
                                    // ends when the outer loop breaks on that row.
                                    break;

                                }
                            }
                        // Rows are still buffered here only when the inner loop ran off the end of
                        // the table. For example, with 5 rows where rows 3 and 4 are kitchen 7,
                        // the group starting at j = 3 collects row 4, i22 reaches 5, and the group
                        // is printed here.
                        if (NewKitchenDS2.Tables["KitchenEditedDT"].Rows.Count > 0)
                        {
                            for (int k = 0; k < _KitchenDATA.FewPrint; k++)
                            {
                                SetEditedPrint(NewKitchenDS2, 2, _KitchenDATA.PrinterName, _KitchenDATA.PaperName, _KitchenDATA.KitchenName, Outer_Order);
                            }
                            if (_KitchenDATA.PrintOtherOrder)
                            {
                                SetEditedPrint(NewDS, 2, _KitchenDATA.PrinterName, _KitchenDATA.PaperName, _KitchenDATA.KitchenName, Outer_Order);

                            }

                            bool Print2 = m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "PrintKitchenForModir");
                            if (Print2)
                            {
                                int FewPrint2 = m_MyPcDefaultDA.GetIdByName(System.Net.Dns.GetHostName().Trim().ToLower(), "FewPrintModir");
                                for (int i = 0; i < FewPrint2; i++)
                                {
                                    SetEditedPrint(NewKitchenDS2, 3, "DefaultRestModirPrinterName", "DefaultRestModirPaperSize", _KitchenDATA.KitchenName, Outer_Order);
                                }

                            }
                            NewKitchenDS2 = new KitchenEdited_DataSet();
                        }
                        // Setting j to i22 - 1 makes the outer j++ land on i22. For example, rows
                        // 2 and 3 are kitchen 5 and row 4 is kitchen 7: the group stops with i22 =
                        // 4, j becomes 3, and the next pass starts at row 4.
                        j = i22 - 1;
                    }

                    else
                    {
                        // j is left at the first row that is not place 2. That row becomes the
                        // start of the PlaceId 3 scan.
                        break;
                    }
                 }

                //چاپ قسمت صندوق
                KitchenEdited_DataSet NewKitchenDS3 = new KitchenEdited_DataSet();
                int i2 = 0;
                // Scan three starts at j, so it sees PlaceId 3 rows only if they come right after
                // the place 1 and place 2 runs. A row with any other PlaceId before them stops
                // scans two and three early.
                i2 = j;
                for (; i2 < NewDS.Tables["KitchenEditedDT"].Rows.Count; i2++)
                {
                    // Copies the consecutive PlaceId 3 rows and stops at the first row of another
                    // place.
                    if (NewDS.Tables["KitchenEditedDT"].Rows[i2]["PlaceId"].ToString() == "3")
                    {
                        DataRow row = NewKitchenDS3.Tables["KitchenEditedDT"].NewRow();
                        row["TitleId"] = NewDS.Tables["KitchenEditedDT"].Rows[i2]["TitleId"];
                        row["TitleName"] = NewDS.Tables["KitchenEditedDT"].Rows[i2]["TitleName"];
                        row["SpeedInvoiceId"] = NewDS.Tables["KitchenEditedDT"].Rows[i2]["SpeedInvoiceId"];
                        row["StartDate"] = NewDS.Tables["KitchenEditedDT"].Rows[i2]["StartDate"];
                        row["StartTime"] = NewDS.Tables["KitchenEditedDT"].Rows[i2]["StartTime"];
                        row["CustomerName"] = NewDS.Tables["KitchenEditedDT"].Rows[i2]["CustomerName"];
                        row["UserName"] = NewDS.Tables["KitchenEditedDT"].Rows[i2]["UserName"];
                        row["ProductName"] = NewDS.Tables["KitchenEditedDT"].Rows[i2]["ProductName"];
                        row["Few"] = NewDS.Tables["KitchenEditedDT"].Rows[i2]["Few"];
                        row["Description"] = NewDS.Tables["KitchenEditedDT"].Rows[i2]["Description"];
                        row["DeskNumber"] = NewDS.Tables["KitchenEditedDT"].Rows[i2]["DeskNumber"];
                        row["Outer_Order"] = NewDS.Tables["KitchenEditedDT"].Rows[i2]["Outer_Order"];
                        row["PlaceId"] = NewDS.Tables["KitchenEditedDT"].Rows[i2]["PlaceId"];
                        row["KitchenId"] = NewDS.Tables["KitchenEditedDT"].Rows[i2]["KitchenId"];
                        row["ItemDescription"] = NewDS.Tables["KitchenEditedDT"].Rows[i2]["ItemDescription"];
                        row["LocationName"] = NewDS.Tables["KitchenEditedDT"].Rows[i2]["LocationName"];
                        row["FewGuest"] = NewDS.Tables["KitchenEditedDT"].Rows[i2]["FewGuest"];
                        NewKitchenDS3.Tables["KitchenEditedDT"].Rows.Add(row);
                    }
                    else
                    {
                        break;
                    }
                }
                // The PlaceId 3 rows are sent FewPrintNoBoofAndKitchen times to the printer named
                // by the NoBoofehAndKitchen strings. When PrintKitchenForModir is on, they are
                // also sent FewPrintModir times to the manager printer. Both use 3 as the second
                // argument.
                if (NewKitchenDS3.Tables["KitchenEditedDT"].Rows.Count > 0)
                {
                    int FewPrint3 = m_MyPcDefaultDA.GetIdByName(System.Net.Dns.GetHostName().Trim().ToLower(), "FewPrintNoBoofAndKitchen");
                    for (int i = 0; i < FewPrint3; i++)
                    {
                        SetEditedPrint(NewKitchenDS3, 3, "DefaultRestNoBoofehAndKitchenPrinterName", "DefaultRestNoBoofehAndKitchenPaperSize", " صندوق ", Outer_Order);

                    }
                    bool Print3 = m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "PrintKitchenForModir");
                    if (Print3)
                    {
                        int FewPrint2 = m_MyPcDefaultDA.GetIdByName(System.Net.Dns.GetHostName().Trim().ToLower(), "FewPrintModir");
                        for (int i = 0; i < FewPrint2; i++)
                        {
                            SetEditedPrint(NewKitchenDS3, 3, "DefaultRestModirPrinterName", "DefaultRestModirPaperSize", " صندوق ", Outer_Order);
                        }

                    }
                    // Resets the buffer after printing. The variable is set to null right after,
                    // so the new dataset is not used.
                    NewKitchenDS3 = new KitchenEdited_DataSet();
                }
                NewKitchenDS3 = null;
            }
            else
            {
                // When the per-machine flag is off, there is no splitting by place or kitchen. The
                // sorted table is printed as a whole FewPrintCustomer times to the customer
                // printer.
                if (NewDS.Tables["KitchenEditedDT"].Rows.Count > 0)
                {
                    int FewCustPrint = m_MyPcDefaultDA.GetIdByName(System.Net.Dns.GetHostName().Trim().ToLower(), "FewPrintCustomer");
                    for (int i = 0; i < FewCustPrint; i++)
                    {
                        SetEditedPrint(NewDS, 3, "DefaultRestCustPrinterName", "DefaultRestCustPaperSize", "  صندوق", Outer_Order);
                    }
                }
            }

            // Clears only the local parameter. The caller's dataset keeps the sorted table added
            // at the top.
            NewDS = null;
        }
    }
}
