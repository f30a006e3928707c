/*
 * Prints a dataset on the printer set for this machine, using a Crystal report. Printer and paper
 * names are read per machine, keyed by the trimmed, lower-cased host name. When no printer is
 * stored, the system default printer and paper are used and saved back, so later calls reuse them.
 * Right and left margins come from per-user setup values, and a heading label comes from a
 * setting. The report is then bound to the data, given a header parameter, printed once, closed
 * and disposed.
 */
using System;
using System.Data;
using System.Drawing.Printing;
using System.Reflection;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using Telbelor.DA;
using Telbelor.WinUI;
using Telbelor.WinUI.Forms;
using Telbelor.WinUI.Forms.DataSet;
using Telbelor.WinUI.Forms.ReportsForm;
using System.Net;

namespace Telbelor.WinUI.Lists
{
    public partial class SefareshCakeList : BaseList1
    {
        private void PrintSeparateProductByVasetehSatri(SeparateProductByVasetehSatri ds)
        {

            SeparateProductByVasetehSatri_CrystalReport myReport2 = new SeparateProductByVasetehSatri_CrystalReport();
            Section rptGoodsS = myReport2.ReportDefinition.Sections["Section2"];

            PrinterSettings pc = new System.Drawing.Printing.PrinterSettings();
            PrintDocument prd = new PrintDocument();
            // #GetPrinter:
            String Printer = "";
            String Paper = "";
            Printer = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "1PrinterName");
            Paper = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "1PaperName");
            // An empty printer name counts as not yet set up; in that case the stored paper name
            // is overwritten too, even if one was already saved.
            if (Printer == "")
            {
                Printer = pc.DefaultPageSettings.PrinterSettings.PrinterName;
                m_MyPcDefaultDA.UpdateString(Dns.GetHostName().Trim().ToLower(), "1PrinterName", Printer);
                Paper = pc.DefaultPageSettings.PaperSize.PaperName;
                m_MyPcDefaultDA.UpdateString(Dns.GetHostName().Trim().ToLower(), "1PaperName", Paper);
            }
            prd.PrinterSettings.PrinterName = Printer;
            myReport2.PrintOptions.PrinterName = Printer;
            PageMargins pageMargins = new PageMargins();
            int RVaseteh = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRightFori");
            int LVaseteh = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceLeftFori");
            pageMargins.topMargin = 0;
            // Each setup unit is 55 margin units, so a stored value of 3 gives a right margin of
            // 165; the top and bottom margins are always zero.
            pageMargins.rightMargin = RVaseteh * 55;
            pageMargins.leftMargin = LVaseteh * 55;
            pageMargins.bottomMargin = 0;
            myReport2.PrintOptions.ApplyPageMargins(pageMargins);
            for (Int32 S = 0; S < prd.PrinterSettings.PaperSizes.Count; S++)
            {
                Int32 ps = 0;
                // Paper names must match exactly; the first match wins and stops the loop.
                if (prd.PrinterSettings.PaperSizes[S].PaperName == Paper)
                {
                    // The matched paper's raw kind (RawKind) is cast straight to the Crystal
                    // paper size. If no name matches, the report's paper size is left unchanged.
                    ps = Convert.ToInt32(prd.PrinterSettings.PaperSizes[S].RawKind);
                    myReport2.PrintOptions.PaperSize = (CrystalDecisions.Shared.PaperSize)ps;
                    break;
                }
            }
            myReport2.PrintOptions.PaperSource = CrystalDecisions.Shared.PaperSource.Auto;
            myReport2.PrintOptions.PaperOrientation = PaperOrientation.Portrait;

            TextObject VasetehNameText = rptGoodsS.ReportObjects["Text_VasetehNameText"] as TextObject;
            string SettingTitle = m_InvoicePrintSettingDA.GetStringLowByName("TitleOfVaseteh");
            // A blank or whitespace-only setting falls back to the fixed label below.
            if (SettingTitle.Trim() != "")
            {
                VasetehNameText.Text = SettingTitle;
            }
            else
            {
                VasetehNameText.Text = "نام واسطه :";
            }

            // The data is bound before the parameter is set and before printing, so the report has
            // rows to render.
            myReport2.SetDataSource(ds);

            string sarbarg1 = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceSarbarg1");
            myReport2.SetParameterValue("Sarbarg1", sarbarg1);

            // Prints one uncollated copy; a start and end page of 0 prints all pages.
            myReport2.PrintToPrinter(1, false, 0, 0);
            ds = null;
            // The report is closed and disposed right after printing, and the forced collection
            // with waiting for finalizers releases the report engine's objects at once.
            myReport2.Close();
            myReport2.Dispose();
            GC.Collect();
            GC.WaitForPendingFinalizers();

        }

        /// <summary>
        /// Disposed components
        /// </summary>		
        protected override void Dispose(bool disposing)
        {
            // Components are disposed only on an explicit dispose, not from a finalizer; the base
            // class is always called.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
