/*
 * Prints one ticket line through a Crystal report. It reads this machine's saved printer and paper
 * names from per-host settings, seeding both from the system default printer when no printer name
 * is stored. It then applies margins from software settings, picks the paper size by name, fills
 * the report parameters and sends one copy to the printer.
 */
using System;
using System.Data;
using System.Net;
using System.Reflection;
using System.Windows.Forms;
using CrystalDecisions.Shared;
using Telbelor.DA;
using Telbelor.WinUI.Forms;

namespace Telbelor.WinUI.Forms
{
    public partial class InvoiceForm : System.Windows.Forms.Form
    {
        private void PrintEachRowOfInvoiceSeparate(string myTitle, int BelitId, string myDate, string myTime,
            string ProductName, decimal SalePrice)
        {
            ReportsForm.Belit_CrystalReport myReport = new ReportsForm.Belit_CrystalReport();
            System.Drawing.Printing.PrinterSettings SelectedPrinter = new System.Drawing.Printing.PrinterSettings();
            System.Drawing.Printing.PrintDocument myPrintDocument = new System.Drawing.Printing.PrintDocument();
            string stringDefaultPrinter = "";
            string stringDefaultSize = "";

            // Settings are keyed by the trimmed, lower-cased host name, so each machine keeps its
            // own printer and paper names.
            stringDefaultPrinter =
                m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "1PrinterName");
            stringDefaultSize =
                m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "1PaperName");
            // An empty printer name also causes any stored paper name to be replaced by the
            // default printer's paper, and both values are saved for later calls.
            if (stringDefaultPrinter == "")
            {
                stringDefaultPrinter = SelectedPrinter.DefaultPageSettings.PrinterSettings.PrinterName;
                m_MyPcDefaultDA.UpdateString(System.Net.Dns.GetHostName().Trim().ToLower(), "1PrinterName",
                    stringDefaultPrinter);
                stringDefaultSize = SelectedPrinter.DefaultPageSettings.PaperSize.PaperName;
                m_MyPcDefaultDA.UpdateString(System.Net.Dns.GetHostName().Trim().ToLower(), "1PaperName",
                    stringDefaultSize);
            }

            myPrintDocument.PrinterSettings.PrinterName = stringDefaultPrinter;
            myReport.PrintOptions.PrinterName = stringDefaultPrinter;
            CrystalDecisions.Shared.PageMargins marginMyPage;
            marginMyPage = new CrystalDecisions.Shared.PageMargins();
            // Each margin setting step adds 55 units to the margin. For example, a TopMargin of 4
            // gives 220, and a RightMargin of 2 gives 275 + 110 = 385. The left margin is fixed at
            // 275.
            marginMyPage.topMargin = m_SoftwareSettingDA.GetIdByName("TopMargin") * (Int32) 55;
            marginMyPage.rightMargin = (275 + m_SoftwareSettingDA.GetIdByName("RightMargin") * (Int32) 55);
            marginMyPage.leftMargin = 275;
            marginMyPage.bottomMargin = m_SoftwareSettingDA.GetIdByName("BottomHeight") * (Int32) 55;
            myReport.PrintOptions.ApplyPageMargins(marginMyPage);
            int igppd;
            // Only the chosen printer's paper sizes are searched. If none has the stored name, the
            // report keeps its own paper size.
            for (igppd = 0; igppd < myPrintDocument.PrinterSettings.PaperSizes.Count; igppd++)
            {
                int rrr = 0;
                if (myPrintDocument.PrinterSettings.PaperSizes[igppd].PaperName == stringDefaultSize)
                {
                    // The matched paper's raw kind (RawKind) is cast straight to the Crystal
                    // paper size.
                    rrr = Convert.ToInt32(myPrintDocument.PrinterSettings.PaperSizes[igppd].RawKind);
                    myReport.PrintOptions.PaperSize = (CrystalDecisions.Shared.PaperSize) rrr;
                    break;
                }
            }

            myReport.PrintOptions.PaperSource =
                CrystalDecisions.Shared.PaperSource.Auto;
            myReport.PrintOptions.PaperOrientation =
                CrystalDecisions.Shared.PaperOrientation.Portrait;
            int ii = myReport.PrintOptions.PageContentWidth;

            myReport.SetParameterValue("myTitle", myTitle);
            myReport.SetParameterValue("BelitId", BelitId);
            myReport.SetParameterValue("myDate", myDate);
            myReport.SetParameterValue("myTime", myTime);
            myReport.SetParameterValue("ProductName", ProductName);
            myReport.SetParameterValue("SalePrice", SalePrice);

            try
            {
                // Close, Dispose and the forced collection run only when printing succeeds. An
                // exception skips them and only its message is shown.
                myReport.PrintToPrinter(1, false, 0, 0);
                myReport.Close();
                myReport.Dispose();
                GC.Collect();
                GC.WaitForPendingFinalizers();
            }
            catch (Exception exPPP)
            {
                System.Windows.Forms.MessageBox.Show(exPPP.Message);
            }
        }
    }
}
