/*
 * Builds a slip from the invoice items whose product is flagged ForFishPrinting and prints it
 * through a Crystal report. Print_ForFishPrinting fills the FishDT table of a Fish_DataSet,
 * resolves the printer and paper from settings stored per host name, seeding them from the system
 * defaults the first time, applies per-user margins and header options, prints one copy and
 * releases the report. The two other methods pass customer printing and receipt printing on to
 * methods of other classes.
 */
#region NameSpace

using System;
using System.Net;
using System.Data;
using System.Reflection;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.Data.SqlClient;
using Telbelor.WinUI.Forms.ReportsForm;
using System.ComponentModel;
using CrystalDecisions.Shared;
using Janus.Windows.GridEX;
using Telbelor.DA;
using Telbelor.WinUI;
using CrystalDecisions.CrystalReports;
using Telbelor.WinUI.Forms.DataSet;
using Telbelor.Model.Data;
using Janus.Windows.UI.Dock;

#endregion Name Spaces

namespace Telbelor.WinUI.Forms
{
    public partial class KioskForoshForm : Form
    {
        private void Print_ForFishPrinting(SpeedInvoiceDATA mySpeedInvoiceForFishPrinting)
        {
            Fish_DataSet myDataSet = new Fish_DataSet();
            // Each flagged item becomes one row, and the invoice-level fields (id, date, time,
            // description) are repeated on every row so the report can show them beside each item.
            for (int i = 0; i < mySpeedInvoiceForFishPrinting.theSpeedInvoiceItem.Count; i++)
            {
                if (
                    mySpeedInvoiceForFishPrinting.theSpeedInvoiceItem[i].TheProduct.ForFishPrinting == true
                )
                {
                    DataRow newRow = myDataSet.Tables["FishDT"].NewRow();
                    newRow["SpeedInvoiceId"] = mySpeedInvoiceForFishPrinting.SpeedInvoiceId;
                    newRow["StartDate"] = mySpeedInvoiceForFishPrinting.StartDate;
                    newRow["StartTime"] = mySpeedInvoiceForFishPrinting.StartTime;
                    newRow["ProductName"] = mySpeedInvoiceForFishPrinting.theSpeedInvoiceItem[i].TheProduct.ProductName;
                    newRow["Few"] = mySpeedInvoiceForFishPrinting.theSpeedInvoiceItem[i].Few;
                    newRow["ItemDescription"] = mySpeedInvoiceForFishPrinting.theSpeedInvoiceItem[i].Description;
                    newRow["Description"] = mySpeedInvoiceForFishPrinting.Description;

                    myDataSet.Tables["FishDT"].Rows.Add(newRow);
                }
            }
            // When no item is flagged, the table stays empty and nothing is printed.
            if (myDataSet.Tables["FishDT"].Rows.Count > 0)
            {
                Fish_CrystalReport myRpt = new Fish_CrystalReport();
                PrinterSettings myPrinterSettings = new PrinterSettings();
                PrintDocument myDocument = new PrintDocument();
                string PrinterName = "";
                string PaperName = "";
                // Settings are keyed by the trimmed, lower-cased host name, so every machine keeps
                // its own printer and paper.
                PrinterName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "1PrinterName");
                PaperName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "1PaperName");
                // Only an empty printer name triggers the fallback. The system default printer and
                // paper are then stored, so later calls read them back. If a printer is stored but
                // its paper name is empty, the paper-size lookup below finds no match.
                if (PrinterName == "")
                {
                    PrinterName = myPrinterSettings.DefaultPageSettings.PrinterSettings.PrinterName;
                    m_MyPcDefaultDA.UpdateString(Dns.GetHostName().Trim().ToLower(), "1PrinterName", PrinterName);
                    PaperName = myPrinterSettings.DefaultPageSettings.PaperSize.PaperName;
                    m_MyPcDefaultDA.UpdateString(Dns.GetHostName().Trim().ToLower(), "1PaperName", PaperName);
                }
                myDocument.PrinterSettings.PrinterName = PrinterName;
                myRpt.PrintOptions.PrinterName = PrinterName;
                PageMargins PageMarginsVar;
                PageMarginsVar = new PageMargins();
                int SpeedInvoiceRight = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRightFori");
                int SpeedInvoicePLeft = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceLeftFori");
                PageMarginsVar.topMargin = 0;
                // The per-user setting is multiplied by 55. For example, a stored value of 2 gives
                // a right margin of 110. The top and bottom margins are always zero.
                PageMarginsVar.rightMargin = SpeedInvoiceRight * 55;
                PageMarginsVar.leftMargin = SpeedInvoicePLeft * 55;
                PageMarginsVar.bottomMargin = 0;
                myRpt.PrintOptions.ApplyPageMargins(PageMarginsVar);
                int i, j;
                for (i = 0; i < myDocument.PrinterSettings.PaperSizes.Count; i++)
                {
                    j = 0;
                    // Papers are matched by exact, case-sensitive name among the sizes the chosen
                    // printer reports.
                    if (myDocument.PrinterSettings.PaperSizes[i].PaperName == PaperName)
                    {
                        // The matched paper's raw kind (RawKind) is cast straight to the Crystal
                        // paper size. If no paper name matches, PrintOptions.PaperSize is left
                        // unchanged.
                        j = Convert.ToInt32(myDocument.PrinterSettings.PaperSizes[i].RawKind);
                        myRpt.PrintOptions.PaperSize = (CrystalDecisions.Shared.PaperSize)j;
                        break;
                    }
                }

                myRpt.PrintOptions.PaperSource = CrystalDecisions.Shared.PaperSource.Auto;

                myRpt.PrintOptions.PaperOrientation = PaperOrientation.Portrait;

                // The data source is set after all rows are added, so the report sees the full
                // table.
                myRpt.SetDataSource(myDataSet);

                string SpeedInvoiceSarbarg1 = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceSarbarg1");

                // Section2 is hidden only when the border option is off and the Sarbarg1 text is
                // blank. If either one is set, the section prints.
                if (
                    m_SetupNetDA.GetBoolByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRepBorder") == false
                    &&
                    SpeedInvoiceSarbarg1.Trim() == ""
                )
                {
                    myRpt.Section2.SectionFormat.EnableSuppress = true;
                }
                // The parameter is set even when Section2 is suppressed.
                myRpt.SetParameterValue("Sarbarg1", SpeedInvoiceSarbarg1);

                // Prints one uncollated copy. Page bounds of 0 and 0 ask for the whole report.
                myRpt.PrintToPrinter(1, false, 0, 0);
                // The report is closed and disposed right after printing, and a full collection
                // with pending finalizers is forced before the method returns.
                myRpt.Close();
                myRpt.Dispose();
                GC.Collect();
                GC.WaitForPendingFinalizers();
            }
        }

        /// <summary>As InvoiceForm's: the customer print through the list's shared print, and the receipt on the fish slip.</summary>
        private void SpeedInvoicePrintForCustomer_NEW(SpeedInvoiceDATA mySpeedInvoice, int CopyNumber, bool _IsFishPrint)
        {
            // The form's own _InvoiceType is handed to the list's print together with the
            // fish-print flag.
            Lists.SpeedInvoiceDeletedList.SpeedInvoicePrintForCustomer(mySpeedInvoice, _IsFishPrint, _InvoiceType);
        }

        /// <summary>
        /// A one-line forwarder that lets this form use InvoiceForm's receipt printing unchanged.
        /// </summary>
        private void PrintGhabz(GhabzDATA myGhabz, int SpeedInvoiceId) { InvoiceForm.PrintGhabz(myGhabz, SpeedInvoiceId); }
    }
}
