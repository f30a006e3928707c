/*
 * Prints restaurant slips through Crystal Reports: a lottery slip, and the tickets for an edited
 * order split by place. PrintLotteryPaper reads this machine's printer and paper from per-host
 * settings, keyed by the trimmed lower-case host name. If no printer is stored, it falls back to
 * the system default and saves it. It then fills the report parameters and prints one copy.
 * RestSpeedInvoiceEditedPrintForKitchen sorts the edited rows by PlaceId and OrderPrint, then
 * either prints the whole table as one ticket or, when the host's RestFoodTafkik flag is set,
 * walks the sorted rows in consecutive runs of PlaceId 1, 2 and 3 and hands each run to
 * SetEditedPrint with its own printer keys and copy counts.
 */
using System;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using CrystalDecisions.Shared;
using Telbelor.DA;
using Telbelor.Model.Data;
using Telbelor.WinUI.Forms.ReportsForm;
using Telbelor.WinUI.Forms.DataSet;

namespace Telbelor.WinUI.Forms
{
    public partial class RestaurantForoshForm : Form
    {
        #region PrintLotteryPaper

        /// <summary>
        /// Prints one lottery slip on the printer stored for this workstation. Settings are read
        /// under the current host name, so each machine keeps its own printer and paper. On a
        /// machine with no stored printer, the first call saves the system default for later calls.
        /// </summary>
        private void PrintLotteryPaper(string LotteryId,DateTime LotteryDate, string TotalBarcode,string OfficeMobile)
        {
            Lottery_CrystalReport CRD = new Lottery_CrystalReport();
            System.Drawing.Printing.PrinterSettings setting = new System.Drawing.Printing.PrinterSettings();
            System.Drawing.Printing.PrintDocument doc = new System.Drawing.Printing.PrintDocument();

            String PrinterName = "";
            String PaperName = "";

            // The host name is trimmed and lower-cased so the per-machine keys match however the
            // system reports its case.
            PrinterName = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "1PrinterName");
            PaperName = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "1PaperName");

            // Only an empty stored printer name triggers the fallback, and the stored paper name
            // is only overwritten in this branch. A machine with a printer but no paper name
            // therefore keeps an empty PaperName, and the paper-size loop below finds no match.
            if (PrinterName == "")
            {
                PrinterName = setting.DefaultPageSettings.PrinterSettings.PrinterName;
                // Once the default is written back, later calls take the stored value and skip
                // this branch, even if the system default printer changes afterwards.
                m_MyPcDefaultDA.UpdateString(System.Net.Dns.GetHostName().Trim().ToLower(), "1PrinterName", PrinterName);

                PaperName = setting.DefaultPageSettings.PaperSize.PaperName;
                m_MyPcDefaultDA.UpdateString(System.Net.Dns.GetHostName().Trim().ToLower(), "1PaperName", PaperName);

            }

            // The PrintDocument is used only to list the chosen printer's paper sizes; the report
            // itself prints through CRD.PrintOptions.PrinterName.
            doc.PrinterSettings.PrinterName = PrinterName;
            CRD.PrintOptions.PrinterName = PrinterName;

            PageMargins margins;
            margins = new PageMargins();

            // The side margin factors come from per-user setup values, not per-machine ones, so
            // two users on the same workstation can get different margins.
            int FoRi = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRightFori");
            int hf = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceLeftFori");
            
            margins.topMargin = 0;
            // Each unit of a factor adds 55 to its margin; for example, FoRi = 2 and hf = 1 give a
            // right margin of 110 and a left margin of 55.
            margins.rightMargin = FoRi * 55 ;
            margins.leftMargin = hf * 55 ;
            margins.bottomMargin = 0;

            CRD.PrintOptions.ApplyPageMargins(margins);

            // Finds the printer paper whose name equals the stored PaperName and passes its
            // RawKind to the report as a Crystal PaperSize. If no name matches, the report keeps
            // its own paper size.
            for (int i = 0; i < doc.PrinterSettings.PaperSizes.Count; i++)
            {
                int TheKind = 0;
                if (doc.PrinterSettings.PaperSizes[i].PaperName == PaperName)
                {
                    TheKind = Convert.ToInt32(
                    doc.PrinterSettings.PaperSizes[i].RawKind);
                    // The cast relies on the printer's raw kind number lining up with the
                    // CrystalDecisions PaperSize enum values.
                    CRD.PrintOptions.PaperSize = (PaperSize)TheKind;
                    break;
                }
            }


            // Paper source and orientation are set here in code and are not read from the stored
            // settings.
            CRD.PrintOptions.PaperSource = PaperSource.Auto;
            CRD.PrintOptions.PaperOrientation = PaperOrientation.Portrait;

            int textWidth = CRD.PrintOptions.PageContentWidth;

            CRD.SetParameterValue("LotteryId", LotteryId);

            // The date is turned into a string by MiladiToShamsi, so the report receives text
            // rather than a DateTime.
            String TheLotteryDate = m_CommonDA.MiladiToShamsi(LotteryDate);

            CRD.SetParameterValue("LotteryDate", TheLotteryDate);

            CRD.SetParameterValue("TotalBarcode", TotalBarcode);

            // The software-wide DontPrintLotteryDate flag is only passed on as a report parameter;
            // this method sends the LotteryDate parameter either way.
            Boolean DontPrintLotteryDate = m_SoftwareSettingDA.GetBoolByName("DontPrintLotteryDate");

            CRD.SetParameterValue("DontPrintLotteryDate", DontPrintLotteryDate);

            CRD.SetParameterValue("OfficeMobile", OfficeMobile);

            // Prints one uncollated copy; Crystal treats a start and end page of 0 as all pages.
            CRD.PrintToPrinter(1, false, 0, 0);

            // The report document is closed and disposed after each slip, so every call builds a
            // fresh report.
            CRD.Close();
            CRD.Dispose();


        }

        #endregion

        #region RestSpeedInvoiceEditedPrintForKitchen

        /// <summary>
        /// Prints the tickets for an edited order from the KitchenEditedDT table of NewDS. The
        /// table is replaced with a copy sorted by PlaceId, then OrderPrint, and the split printing
        /// below depends on that order. It reads the PlaceId 1 rows first, then runs of PlaceId 2
        /// rows grouped by kitchen, then PlaceId 3 rows, and each section stops at the first row
        /// that does not belong to it.
        /// </summary>
        private void RestSpeedInvoiceEditedPrintForKitchen(KitchenEdited_DataSet NewDS)
        {

            #region Firt Sort Data

            // The DataView sort plus ToTable gives a new sorted table named KitchenEditedDT. The
            // old table is removed before the add, because the DataSet rejects a second table with
            // the same name.
            DataView TheDefaultView = new System.Data.DataView(NewDS.Tables["KitchenEditedDT"]);
            DataTable PreNewDT = new System.Data.DataTable("KitchenEditedDT");
            TheDefaultView.Sort = " PlaceId  ASC , OrderPrint ASC ";
            PreNewDT = TheDefaultView.ToTable().Copy();

            if (NewDS.Tables.Contains("KitchenEditedDT"))
            {
                NewDS.Tables.Remove("KitchenEditedDT");
            }
            NewDS.Tables.Add(PreNewDT);

            #endregion

            // Reads the first row without checking Count, so NewDS must hold at least one edited
            // row. The Outer_Order value of that row sets IsFromWaiter for every ticket printed
            // below.
            Boolean IsFromWaiter = Convert.ToBoolean(NewDS.Tables["KitchenEditedDT"].Rows[0]["Outer_Order"]);

            // When the host's RestFoodTafkik flag is off, the whole order goes out as one ticket
            // with no split by place.
            Boolean RestFoodTafkik = m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "RestFoodTafkik");

            if (!RestFoodTafkik)
            {
                //صندوق
                if (NewDS.Tables["KitchenEditedDT"].Rows.Count > 0)
                { 
                    // FewPrintCustomer is the copy count; zero or a negative value prints nothing.
                    int FewPrintCustomer = m_MyPcDefaultDA.GetIdByName(System.Net.Dns.GetHostName().Trim().ToLower(), "FewPrintCustomer");


                    for (int fp = 0; fp < FewPrintCustomer; fp++) //صندوق
                    {
                        // Mode 3 with the DefaultRestCust printer and paper keys prints the full
                        // sorted table, with all places together.
                        SetEditedPrint(NewDS, 3, "DefaultRestCustPrinterName", "DefaultRestCustPaperSize", "  صندوق",IsFromWaiter);

                    }

                }
            }

            else
            {
                #region Print For Back

                // With PrintAllOrderInBack set and a positive FewPrintBoofeh, the stored invoice
                // is printed in full. It is rebuilt from the database by id, so it lists every
                // item of the stored invoice, not only the rows in NewDS.
                Boolean PrintAllOrderInBack = m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "PrintAllOrderInBack");
                if (PrintAllOrderInBack)
                {
                    // The same per-host FewPrintBoofeh key is read again below as the copy count
                    // for the PlaceId 1 group.
                    int FewPrintBoofeh = m_MyPcDefaultDA.GetIdByName(System.Net.Dns.GetHostName().Trim().ToLower(), "FewPrintBoofeh");

                    if (FewPrintBoofeh > 0)
                    {

                        SpeedInvoice_DataSet BackInvoiceItemDS = new SpeedInvoice_DataSet();

                        // Only the first row's SpeedInvoiceId is read, so this section prints a
                        // single invoice.
                        int TheSpeedInvoiceId = Convert.ToInt32(NewDS.Tables["KitchenEditedDT"].Rows[0]["SpeedInvoiceId"]);
                        SpeedInvoiceDATA TheSpeedInvoice = m_SpeedInvoiceDA.GetById(TheSpeedInvoiceId);

                        // Builds one SpeedInvoiceDT row per invoice item. Invoice-level fields
                        // such as customer, totals and payment amounts repeat on every row, while
                        // item fields come from the item, its product and the product's kitchen.
                        for (int i = 0; i < TheSpeedInvoice.theSpeedInvoiceItem.Count; i++)
                        {

                            DataRow aRow = BackInvoiceItemDS.Tables["SpeedInvoiceDT"].NewRow();

                            aRow["SpeedInvoiceId"] = TheSpeedInvoiceId;
                            aRow["StartDate"] = TheSpeedInvoice.StartDate;
                            aRow["StartTime"] = TheSpeedInvoice.StartTime;
                            aRow["CustomerCode"] = TheSpeedInvoice.theCustomer.CustomerCode;
                            aRow["CustomerName"] = TheSpeedInvoice.theCustomer.FirstName + " " + TheSpeedInvoice.theCustomer.LastName;
                            aRow["Address"] = TheSpeedInvoice.theCustomer.Address;
                            aRow["UserName"] = TheSpeedInvoice.theUser.UserName;
                            // A missing Thevaseteh leaves PeikName as an empty string, which the
                            // blank-filling pass below replaces if that column is typed String.
                            if (TheSpeedInvoice.TheSpeedInvoiceVaseteh.Thevaseteh != null)
                            {
                                aRow["PeikName"] = TheSpeedInvoice.TheSpeedInvoiceVaseteh.Thevaseteh.FirstName + " " + TheSpeedInvoice.TheSpeedInvoiceVaseteh.Thevaseteh.LastName;
                            }
                            else
                            {
                                aRow["PeikName"] = "";
                            }
                            aRow["ProductName"] = TheSpeedInvoice.theSpeedInvoiceItem[i].TheProduct.ProductName;
                            aRow["Few"] = TheSpeedInvoice.theSpeedInvoiceItem[i].Few;
                            aRow["UOMName"] = TheSpeedInvoice.theSpeedInvoiceItem[i].theUOM.UOMName;
                            aRow["Price"] = TheSpeedInvoice.theSpeedInvoiceItem[i].Price;
                            aRow["TotalPrice"] = TheSpeedInvoice.TotalPrice;
                            aRow["FNaghd"] = TheSpeedInvoice.FNaghd;
                            aRow["FNesieh"] = TheSpeedInvoice.FNesieh;
                            aRow["FCart"] = TheSpeedInvoice.Fcart;
                            aRow["SubTotalPrice"] = TheSpeedInvoice.SubTotalPrice;
                            aRow["TotalDiscount"] = TheSpeedInvoice.TotalDiscount;
                            aRow["TotalCharge"] = TheSpeedInvoice.TotalCharge;
                            aRow["Description"] = TheSpeedInvoice.Description;
                            aRow["DeskNumber"] = TheSpeedInvoice.DeskNumber;
                            aRow["Outer_Order"] = TheSpeedInvoice.Outer_Order;
                            aRow["PlaceId"] = TheSpeedInvoice.theSpeedInvoiceItem[i].TheProduct.PlaceId;
                            aRow["KitchenId"] = TheSpeedInvoice.theSpeedInvoiceItem[i].TheProduct.KitchenId;
                            aRow["OrderPrint"] = TheSpeedInvoice.theSpeedInvoiceItem[i].TheProduct.TheKitchen.OrderPrint;
                            aRow["ItemDescription"] = TheSpeedInvoice.theSpeedInvoiceItem[i].Description;

                            aRow["InvoiceType"] = TheSpeedInvoice.InvoiceType;
                            aRow["LocationName"] = TheSpeedInvoice.TheLocation.LocationName;
                            aRow["FewGuest"] = TheSpeedInvoice.FewGuest.ToString();

                            BackInvoiceItemDS.Tables["SpeedInvoiceDT"].Rows.Add(aRow);
                        }

                        // Sort For Back

                        DataView TheDefaultView1 = new System.Data.DataView(BackInvoiceItemDS.Tables["SpeedInvoiceDT"]);
                        DataTable PreNewDT1 = new System.Data.DataTable("SpeedInvoiceDT");
                        // The back rows are sorted the same way as the kitchen rows, and the
                        // sorted table is swapped in under the same name.
                        TheDefaultView1.Sort = " PlaceId  ASC , OrderPrint ASC ";
                        PreNewDT1 = TheDefaultView1.ToTable().Copy();

                        if (BackInvoiceItemDS.Tables.Contains("SpeedInvoiceDT"))
                        {
                            BackInvoiceItemDS.Tables.Remove("SpeedInvoiceDT");
                        }
                        BackInvoiceItemDS.Tables.Add(PreNewDT1);

                        // Replaces every blank cell, including DBNull, whose ToString is empty.
                        // String columns get "---", Decimal columns get 0, and columns of any
                        // other type are left as they are. For example, an empty Description
                        // becomes "---" and a null decimal becomes 0.
                        for (int i = 0; i < BackInvoiceItemDS.Tables["SpeedInvoiceDT"].Rows.Count; i++)
                        {
                            for (int j = 0; j < BackInvoiceItemDS.Tables["SpeedInvoiceDT"].Columns.Count; j++)
                            {
                                if (BackInvoiceItemDS.Tables["SpeedInvoiceDT"].Rows[i][j].ToString().Trim() == "")
                                {
                                    if (BackInvoiceItemDS.Tables["SpeedInvoiceDT"].Columns[j].DataType == typeof(String))
                                    {
                                        BackInvoiceItemDS.Tables["SpeedInvoiceDT"].Rows[i][j] = "---";
                                    }
                                    if (BackInvoiceItemDS.Tables["SpeedInvoiceDT"].Columns[j].DataType == typeof(Decimal))
                                    {
                                        BackInvoiceItemDS.Tables["SpeedInvoiceDT"].Rows[i][j] = 0;
                                    }
                                }
                            }

                        }

                        // An invoice with no items prints nothing here, even when the copy count
                        // is positive.
                        if (BackInvoiceItemDS.Tables["SpeedInvoiceDT"].Rows.Count > 0)
                            {
                                //بوفه

                                for (int fp = 0; fp < FewPrintBoofeh; fp++) //بوفه
                                {
                                    // This path uses SetPrintForBack instead of SetEditedPrint,
                                    // with the DefaultRestBoof printer and paper keys; each loop
                                    // pass prints one copy.
                                    SetPrintForBack(BackInvoiceItemDS, "DefaultRestBoofPrinterName", "DefaultRestBoofPaperSize", " سفارشات مشتری ", IsFromWaiter);
                                }

                            }
                        
                    }
                }

                #endregion

                #region Edited Print

                // NewDS1 holds the current group of rows to print. It is replaced by a new empty
                // KitchenEdited_DataSet after each group, so one group's rows never carry over
                // into the next ticket.
                KitchenEdited_DataSet NewDS1 = new KitchenEdited_DataSet();

                // i1 is declared outside the loop so that its final value, the index of the first
                // row whose PlaceId is not "1", can become the starting point of the kitchen
                // section.
                int i1 = 0;

                //بوفه

                for (i1 = 0; i1 < NewDS.Tables["KitchenEditedDT"].Rows.Count; i1++)
                {
                    // PlaceId is compared as text. Thanks to the sort, PlaceId 1 rows come first
                    // and the loop stops at the first other row. If the first sorted row is not
                    // "1", i1 stays 0 and nothing is collected here.
                    if (NewDS.Tables["KitchenEditedDT"].Rows[i1]["PlaceId"].ToString() == "1")
                    {
                        // Copies the listed columns one by one into a new row of NewDS1's own
                        // table. A column added to KitchenEditedDT is carried over only if it is
                        // added to this list and to the matching lists below.
                        DataRow aRow = NewDS1.Tables["KitchenEditedDT"].NewRow();

                        aRow["TitleId"] = NewDS.Tables["KitchenEditedDT"].Rows[i1]["TitleId"];
                        aRow["TitleName"] = NewDS.Tables["KitchenEditedDT"].Rows[i1]["TitleName"];
                        aRow["SpeedInvoiceId"] = NewDS.Tables["KitchenEditedDT"].Rows[i1]["SpeedInvoiceId"];
                        aRow["StartDate"] = NewDS.Tables["KitchenEditedDT"].Rows[i1]["StartDate"];
                        aRow["StartTime"] = NewDS.Tables["KitchenEditedDT"].Rows[i1]["StartTime"];
                        aRow["CustomerName"] = NewDS.Tables["KitchenEditedDT"].Rows[i1]["CustomerName"];
                        aRow["UserName"] = NewDS.Tables["KitchenEditedDT"].Rows[i1]["UserName"];
                        aRow["ProductName"] = NewDS.Tables["KitchenEditedDT"].Rows[i1]["ProductName"];
                        aRow["Few"] = NewDS.Tables["KitchenEditedDT"].Rows[i1]["Few"];
                        aRow["Description"] = NewDS.Tables["KitchenEditedDT"].Rows[i1]["Description"];
                        aRow["DeskNumber"] = NewDS.Tables["KitchenEditedDT"].Rows[i1]["DeskNumber"];
                        aRow["Outer_Order"] = NewDS.Tables["KitchenEditedDT"].Rows[i1]["Outer_Order"];
                        aRow["PlaceId"] = NewDS.Tables["KitchenEditedDT"].Rows[i1]["PlaceId"];
                        aRow["KitchenId"] = NewDS.Tables["KitchenEditedDT"].Rows[i1]["KitchenId"];
                        aRow["OrderPrint"] = NewDS.Tables["KitchenEditedDT"].Rows[i1]["OrderPrint"];
                        aRow["ItemDescription"] = NewDS.Tables["KitchenEditedDT"].Rows[i1]["ItemDescription"];
                        aRow["LocationName"] = NewDS.Tables["KitchenEditedDT"].Rows[i1]["LocationName"];
                        aRow["FewGuest"] = NewDS.Tables["KitchenEditedDT"].Rows[i1]["FewGuest"];

                        NewDS1.Tables["KitchenEditedDT"].Rows.Add(aRow);
                    }
                    else
                    {
                        break;

                    }


                }

                // The PlaceId 1 group is printed FewPrintBoofeh times in mode 1. When
                // PrintKitchenForModir is set, it is also printed FewPrintModir times on the
                // DefaultRestModir keys with the same title.
                if (NewDS1.Tables["KitchenEditedDT"].Rows.Count > 0)
                {
                    int FewPrintBoofeh = m_MyPcDefaultDA.GetIdByName(System.Net.Dns.GetHostName().Trim().ToLower(), "FewPrintBoofeh");
                    for (int fp = 0; fp < FewPrintBoofeh; fp++) //بوفه
                        {
                            SetEditedPrint(NewDS1, 1, "DefaultRestBoofPrinterName", "DefaultRestBoofPaperSize", " بوفه", IsFromWaiter);

                        }

                        Boolean PrintKitchenForModir = m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "PrintKitchenForModir");
                        if (PrintKitchenForModir)
                        {
                            int FewPrintModir = m_MyPcDefaultDA.GetIdByName(System.Net.Dns.GetHostName().Trim().ToLower(), "FewPrintModir");
                            for (int fpmm = 0; fpmm < FewPrintModir; fpmm++) //مدیریت
                            { 
                                SetEditedPrint(NewDS1, 1, "DefaultRestModirPrinterName", "DefaultRestModirPaperSize", " بوفه",IsFromWaiter);
                            }
                        }

                        NewDS1 = new KitchenEdited_DataSet();

                    }

                // One KitchenDA serves all the kitchen lookups in the loop below.
                KitchenDA TheKitchenDA = new KitchenDA();

                int End = 0;

                // End starts at the first row after the PlaceId 1 run. Each pass of the outer loop
                // handles one run of adjacent PlaceId 2 rows that share a KitchenId.
                End = i1;

                int j1 = 0;

                // Trace with sorted rows [P1, P2 k5, P2 k5, P2 k7, P3]: End starts at 1, and
                // kitchen 5 collects rows 1 and 2, then prints when row 3 shows another kitchen
                // (j1 = 3). End is set to 2 and the increment moves it to 3. Kitchen 7 collects
                // row 3 and prints when row 4 is PlaceId 3 (j1 = 4). End becomes 4, and since row
                // 4 is not "2" the loop breaks.
                for (; End < NewDS.Tables["KitchenEditedDT"].Rows.Count; End++)
                {
                    if (NewDS.Tables["KitchenEditedDT"].Rows[End]["PlaceId"].ToString() == "2")
                    {
                        int CurKitchenId = Convert.ToInt32(NewDS.Tables["KitchenEditedDT"].Rows[End]["KitchenId"]);
                        KitchenDATA TheCurKitchen = TheKitchenDA.GetById(CurKitchenId);

                        // A KitchenId with no kitchen record shows a message and returns from the
                        // whole method. The remaining kitchens and the PlaceId 3 tickets are then
                        // not printed, while tickets already sent stay printed.
                        if (TheCurKitchen == null)
                        {
                            MessageBox.Show("آشپزخانه مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                            return;
                        }

                        
                        // The first row of the run is always added, so NewDS1 is never empty when
                        // the inner loop reaches one of its print branches.
                        DataRow aRow = NewDS1.Tables["KitchenEditedDT"].NewRow();

                        aRow["TitleId"] = NewDS.Tables["KitchenEditedDT"].Rows[End]["TitleId"];
                        aRow["TitleName"] = NewDS.Tables["KitchenEditedDT"].Rows[End]["TitleName"];
                        aRow["SpeedInvoiceId"] = NewDS.Tables["KitchenEditedDT"].Rows[End]["SpeedInvoiceId"];
                        aRow["StartDate"] = NewDS.Tables["KitchenEditedDT"].Rows[End]["StartDate"];
                        aRow["StartTime"] = NewDS.Tables["KitchenEditedDT"].Rows[End]["StartTime"];
                        aRow["CustomerName"] = NewDS.Tables["KitchenEditedDT"].Rows[End]["CustomerName"];
                        aRow["UserName"] = NewDS.Tables["KitchenEditedDT"].Rows[End]["UserName"];
                        aRow["ProductName"] = NewDS.Tables["KitchenEditedDT"].Rows[End]["ProductName"];
                        aRow["Few"] = NewDS.Tables["KitchenEditedDT"].Rows[End]["Few"];
                        aRow["Description"] = NewDS.Tables["KitchenEditedDT"].Rows[End]["Description"];
                        aRow["DeskNumber"] = NewDS.Tables["KitchenEditedDT"].Rows[End]["DeskNumber"];
                        aRow["Outer_Order"] = NewDS.Tables["KitchenEditedDT"].Rows[End]["Outer_Order"];
                        aRow["PlaceId"] = NewDS.Tables["KitchenEditedDT"].Rows[End]["PlaceId"];
                        aRow["KitchenId"] = NewDS.Tables["KitchenEditedDT"].Rows[End]["KitchenId"];
                        aRow["OrderPrint"] = NewDS.Tables["KitchenEditedDT"].Rows[End]["OrderPrint"];
                        aRow["ItemDescription"] = NewDS.Tables["KitchenEditedDT"].Rows[End]["ItemDescription"];
                        aRow["LocationName"] = NewDS.Tables["KitchenEditedDT"].Rows[End]["LocationName"];
                        aRow["FewGuest"] = NewDS.Tables["KitchenEditedDT"].Rows[End]["FewGuest"];

                        NewDS1.Tables["KitchenEditedDT"].Rows.Add(aRow);

                        // Scans ahead from the next row. Rows are grouped only while they stay
                        // adjacent, so two rows for the same kitchen separated by another
                        // kitchen's row after the OrderPrint sort produce two tickets for that
                        // kitchen.
                        for (j1 = End + 1; j1 < NewDS.Tables["KitchenEditedDT"].Rows.Count; j1++)
                        {

                            if (NewDS.Tables["KitchenEditedDT"].Rows[j1]["PlaceId"].ToString() == "2")
                            {
                                int NewKitchenId = Convert.ToInt32(NewDS.Tables["KitchenEditedDT"].Rows[j1]["KitchenId"]);
                                if (NewKitchenId == CurKitchenId)
                                {
                                    DataRow aRow1 = NewDS1.Tables["KitchenEditedDT"].NewRow();

                                    aRow1["TitleId"] = NewDS.Tables["KitchenEditedDT"].Rows[j1]["TitleId"];
                                    aRow1["TitleName"] = NewDS.Tables["KitchenEditedDT"].Rows[j1]["TitleName"];
                                    aRow1["SpeedInvoiceId"] = NewDS.Tables["KitchenEditedDT"].Rows[j1]["SpeedInvoiceId"];
                                    aRow1["StartDate"] = NewDS.Tables["KitchenEditedDT"].Rows[j1]["StartDate"];
                                    aRow1["StartTime"] = NewDS.Tables["KitchenEditedDT"].Rows[j1]["StartTime"];
                                    aRow1["CustomerName"] = NewDS.Tables["KitchenEditedDT"].Rows[j1]["CustomerName"];
                                    aRow1["UserName"] = NewDS.Tables["KitchenEditedDT"].Rows[j1]["UserName"];
                                    aRow1["ProductName"] = NewDS.Tables["KitchenEditedDT"].Rows[j1]["ProductName"];
                                    aRow1["Few"] = NewDS.Tables["KitchenEditedDT"].Rows[j1]["Few"];
                                    aRow1["Description"] = NewDS.Tables["KitchenEditedDT"].Rows[j1]["Description"];
                                    aRow1["DeskNumber"] = NewDS.Tables["KitchenEditedDT"].Rows[j1]["DeskNumber"];
                                    aRow1["Outer_Order"] = NewDS.Tables["KitchenEditedDT"].Rows[j1]["Outer_Order"];
                                    aRow1["PlaceId"] = NewDS.Tables["KitchenEditedDT"].Rows[j1]["PlaceId"];
                                    aRow1["KitchenId"] = NewDS.Tables["KitchenEditedDT"].Rows[j1]["KitchenId"];
                                    aRow1["OrderPrint"] = NewDS.Tables["KitchenEditedDT"].Rows[j1]["OrderPrint"];
                                    aRow1["ItemDescription"] = NewDS.Tables["KitchenEditedDT"].Rows[j1]["ItemDescription"];
                                    aRow1["LocationName"] = NewDS.Tables["KitchenEditedDT"].Rows[j1]["LocationName"];
                                    aRow1["FewGuest"] = NewDS.Tables["KitchenEditedDT"].Rows[j1]["FewGuest"];

                                    NewDS1.Tables["KitchenEditedDT"].Rows.Add(aRow1);
                                }
                                else
                                {
                                    // A different kitchen ends the run: the group is printed and
                                    // NewDS1 is reset. The break leaves j1 on that row so the
                                    // outer loop resumes there.
                                    if (NewDS1.Tables["KitchenEditedDT"].Rows.Count > 0)
                                    {

                                        
                                        {
                                            
                                            // FewPrint copies go out in mode 2 using the kitchen
                                            // record's own printer and paper values, rather than
                                            // setting key strings.
                                            for (int k = 0; k < TheCurKitchen.FewPrint; k++)
                                            {
                                                SetEditedPrint(NewDS1, 2, TheCurKitchen.PrinterName, TheCurKitchen.PaperName, TheCurKitchen.KitchenName,IsFromWaiter);
  
                                            }
                                            if (TheCurKitchen.PrintOtherOrder)
                                            {
                                                // With PrintOtherOrder set, one extra mode 2 ticket
                                                // goes to the same printer. It carries the whole
                                                // sorted NewDS, with all places and kitchens, not
                                                // only this kitchen's rows.
                                                SetEditedPrint(NewDS, 2, TheCurKitchen.PrinterName, TheCurKitchen.PaperName, TheCurKitchen.KitchenName, IsFromWaiter);
                                            }


                                            Boolean PrintKitchenForModir = m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "PrintKitchenForModir");
                                            if (PrintKitchenForModir)
                                            {
                                                int FewPrintModir = m_MyPcDefaultDA.GetIdByName(System.Net.Dns.GetHostName().Trim().ToLower(), "FewPrintModir");
                                                for (int fpmmm = 0; fpmmm < FewPrintModir; fpmmm++) //مدیریت
                                                {
                                                    // The DefaultRestModir copies for a kitchen use mode
                                                    // 3 with the kitchen name as title, unlike the
                                                    // PlaceId 1 group, which used mode 1.
                                                    SetEditedPrint(NewDS1, 3, "DefaultRestModirPrinterName", "DefaultRestModirPaperSize", TheCurKitchen.KitchenName, IsFromWaiter);
                                                }
                                            }


                                        }

                                        NewDS1 = new KitchenEdited_DataSet();
                                     
                                        break;

                                    }
                                }

                            }

                            else
                            {
                                // A row whose PlaceId is not "2" also ends the run, with the same
                                // three print steps as above. j1 stays on that row, so End points
                                // at it after the loop.
                                if (NewDS1.Tables["KitchenEditedDT"].Rows.Count > 0)
                                {                                    
                                    
                                    {
                                        
                                        for (int kk = 0; kk < TheCurKitchen.FewPrint; kk++)
                                        {
                                            SetEditedPrint(NewDS1, 2, TheCurKitchen.PrinterName, TheCurKitchen.PaperName, TheCurKitchen.KitchenName, IsFromWaiter);

                                        }
                                        if (TheCurKitchen.PrintOtherOrder)
                                        {
                                            SetEditedPrint(NewDS, 2, TheCurKitchen.PrinterName, TheCurKitchen.PaperName, TheCurKitchen.KitchenName, IsFromWaiter);
                                        }


                                        Boolean PrintKitchenForModir = m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "PrintKitchenForModir");
                                        if (PrintKitchenForModir)
                                        {
                                            int FewPrintModir = m_MyPcDefaultDA.GetIdByName(System.Net.Dns.GetHostName().Trim().ToLower(), "FewPrintModir");
                                            for (int fpmm = 0; fpmm < FewPrintModir; fpmm++) //مدیریت
                                            {
                                                SetEditedPrint(NewDS1, 3, "DefaultRestModirPrinterName", "DefaultRestModirPaperSize", TheCurKitchen.KitchenName, IsFromWaiter);

                                            }
                                        }


                                    }

                                    NewDS1 = new KitchenEdited_DataSet();
                               
                                    break;
                                }




                            }

                        }

                        // NewDS1 still has rows here only when the inner loop reached the end of
                        // the table without a break, meaning the last run ends at the final row.
                        // The breaking branches already reset NewDS1 to empty, so a group is never
                        // printed twice.
                        if (NewDS1.Tables["KitchenEditedDT"].Rows.Count > 0)
                        {

                            

                            {

                                for (int k = 0; k < TheCurKitchen.FewPrint; k++)
                                {
                                    SetEditedPrint(NewDS1, 2, TheCurKitchen.PrinterName, TheCurKitchen.PaperName, TheCurKitchen.KitchenName, IsFromWaiter);

                                }
                                if (TheCurKitchen.PrintOtherOrder)
                                {
                                    SetEditedPrint(NewDS, 2, TheCurKitchen.PrinterName, TheCurKitchen.PaperName, TheCurKitchen.KitchenName, IsFromWaiter);
                                }


                                Boolean PrintKitchenForModir = m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "PrintKitchenForModir");
                                if (PrintKitchenForModir)
                                {
                                    int FewPrintModir = m_MyPcDefaultDA.GetIdByName(System.Net.Dns.GetHostName().Trim().ToLower(), "FewPrintModir");
                                    for (int fpmm = 0; fpmm < FewPrintModir; fpmm++) //مدیریت
                                    {
                                        SetEditedPrint(NewDS1, 3, "DefaultRestModirPrinterName", "DefaultRestModirPaperSize", TheCurKitchen.KitchenName, IsFromWaiter);

                                    }
                                }



                            }

                            NewDS1 = new KitchenEdited_DataSet();
                            
                        }

                        // Setting End to j1 - 1 lets the loop increment move End to j1, the first
                        // row not yet handled. When the run ended at the table's end, j1 equals
                        // Count and End finishes at Count, so the PlaceId 3 loop does not run.
                        End = j1 - 1;


                    }
                    else
                    {
                        // The first row that is not PlaceId 2 ends this section and leaves End on
                        // that row.
                        break;
                    }


                }

                // Cleared again so the PlaceId 3 section starts with an empty group, whichever
                // path the kitchen loop took.
                NewDS1 = new KitchenEdited_DataSet();



                // Collects the run of PlaceId 3 rows starting at End. Rows after the first row
                // that is not "3" are not placed in any group.
                for (int i = End; i < NewDS.Tables["KitchenEditedDT"].Rows.Count; i++)
                {
                    if (NewDS.Tables["KitchenEditedDT"].Rows[i]["PlaceId"].ToString() == "3")
                    {
                        DataRow aRow = NewDS1.Tables["KitchenEditedDT"].NewRow();

                        aRow["TitleId"] = NewDS.Tables["KitchenEditedDT"].Rows[i]["TitleId"];
                        aRow["TitleName"] = NewDS.Tables["KitchenEditedDT"].Rows[i]["TitleName"];
                        aRow["SpeedInvoiceId"] = NewDS.Tables["KitchenEditedDT"].Rows[i]["SpeedInvoiceId"];
                        aRow["StartDate"] = NewDS.Tables["KitchenEditedDT"].Rows[i]["StartDate"];
                        aRow["StartTime"] = NewDS.Tables["KitchenEditedDT"].Rows[i]["StartTime"];
                        aRow["CustomerName"] = NewDS.Tables["KitchenEditedDT"].Rows[i]["CustomerName"];
                        aRow["UserName"] = NewDS.Tables["KitchenEditedDT"].Rows[i]["UserName"];
                        aRow["ProductName"] = NewDS.Tables["KitchenEditedDT"].Rows[i]["ProductName"];
                        aRow["Few"] = NewDS.Tables["KitchenEditedDT"].Rows[i]["Few"];
                        aRow["Description"] = NewDS.Tables["KitchenEditedDT"].Rows[i]["Description"];
                        aRow["DeskNumber"] = NewDS.Tables["KitchenEditedDT"].Rows[i]["DeskNumber"];
                        aRow["Outer_Order"] = NewDS.Tables["KitchenEditedDT"].Rows[i]["Outer_Order"];
                        aRow["PlaceId"] = NewDS.Tables["KitchenEditedDT"].Rows[i]["PlaceId"];
                        aRow["KitchenId"] = NewDS.Tables["KitchenEditedDT"].Rows[i]["KitchenId"];
                        aRow["OrderPrint"] = NewDS.Tables["KitchenEditedDT"].Rows[i]["OrderPrint"];
                        aRow["ItemDescription"] = NewDS.Tables["KitchenEditedDT"].Rows[i]["ItemDescription"];
                        aRow["LocationName"] = NewDS.Tables["KitchenEditedDT"].Rows[i]["LocationName"];
                        aRow["FewGuest"] = NewDS.Tables["KitchenEditedDT"].Rows[i]["FewGuest"];

                        NewDS1.Tables["KitchenEditedDT"].Rows.Add(aRow);

                    }
                    else
                    {
                        break;
                    }

                }

                if (NewDS1.Tables["KitchenEditedDT"].Rows.Count > 0)
                {
                     
                        // FewPrintNoBoofAndKitchen is the copy count for the
                        // DefaultRestNoBoofehAndKitchen keys; zero prints none.
                        int NewFewPrintNoBoofAndKitchen = m_MyPcDefaultDA.GetIdByName(System.Net.Dns.GetHostName().Trim().ToLower(), "FewPrintNoBoofAndKitchen");

                        

                        for (int k = 0; k < NewFewPrintNoBoofAndKitchen; k++)
                        {
                            SetEditedPrint(NewDS1, 3, "DefaultRestNoBoofehAndKitchenPrinterName", "DefaultRestNoBoofehAndKitchenPaperSize", " صندوق ",IsFromWaiter);

                        }


                        // The DefaultRestModir copies are repeated for this group too, so with
                        // PrintKitchenForModir set every non-empty group of the split is also
                        // printed there.
                        Boolean PrintKitchenForModir = m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "PrintKitchenForModir");
                        if (PrintKitchenForModir)
                        {
                            int FewPrintModir = m_MyPcDefaultDA.GetIdByName(System.Net.Dns.GetHostName().Trim().ToLower(), "FewPrintModir");
                            for (int fpmm = 0; fpmm < FewPrintModir; fpmm++) //مدیریت
                            {
                                SetEditedPrint(NewDS1, 3, "DefaultRestModirPrinterName", "DefaultRestModirPaperSize", " صندوق ", IsFromWaiter);

                            }
                        }


                        NewDS1 = new KitchenEdited_DataSet();

                }

                #endregion

            }

        }

        #endregion
    }
}
