/*
 * Prints a SeparateProductByVasetehSatri dataset straight to a printer through its Crystal report,
 * with no preview. The printer and paper names come from settings stored under this machine's host
 * name. The margins and the Sarbarg1 header text come from the current user's settings, and a
 * title label comes from the invoice print settings. The page layout and labels are set first,
 * then the data and parameter are bound, and the report is printed and released.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Drawing.Printing;
using Telbelor.DA;
using CrystalDecisions.CrystalReports.Engine;
using Janus.Windows.UI.Dock;
using Janus.Windows.GridEX.EditControls;
using Janus.Windows.GridEX;
using Janus.Windows.UI.Tab;
using Telbelor.WinUI.Forms.DataSet;
using Telbelor.WinUI.Forms.ReportsForm;

namespace Telbelor.WinUI.Forms
{
    public partial class InvoiceForm : Form
    {
        /// <summary>
        /// Source of the title text placed in the report's Text_VasetehNameText object.
        /// </summary>
        InvoicePrintSettingDA m_InvoicePrintSettingDA;

        private void PrintSeparateProductByVasetehSatri(SeparateProductByVasetehSatri ds)
        {
            SeparateProductByVasetehSatri_CrystalReport rSeparateProductByVasetehSatri_CrystalReport = new SeparateProductByVasetehSatri_CrystalReport();

            CrystalDecisions.CrystalReports.Engine.Section section1 = rSeparateProductByVasetehSatri_CrystalReport.ReportDefinition.Sections["Section2"];

            System.Drawing.Printing.PrinterSettings ps = new System.Drawing.Printing.PrinterSettings();
            System.Drawing.Printing.PrintDocument pd = new System.Drawing.Printing.PrintDocument();
            string printer = "";
            string paper = "";
            // Settings are keyed by the trimmed, lower-cased host name, so each machine keeps its
            // own printer and paper choice.
            printer = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "1PrinterName");
            paper = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "1PaperName");
            // An empty printer name means nothing is stored yet. The system default printer and
            // its default paper are then used and saved, replacing any stored paper name.
            if (printer == "")
            {
                printer = ps.DefaultPageSettings.PrinterSettings.PrinterName;
                m_MyPcDefaultDA.UpdateString(System.Net.Dns.GetHostName().Trim().ToLower(), "1PrinterName", printer);
                paper = ps.DefaultPageSettings.PaperSize.PaperName;
                m_MyPcDefaultDA.UpdateString(System.Net.Dns.GetHostName().Trim().ToLower(), "1PaperName", paper);
            }
            pd.PrinterSettings.PrinterName = printer;
            rSeparateProductByVasetehSatri_CrystalReport.PrintOptions.PrinterName = printer;

            CrystalDecisions.Shared.PageMargins myMargins = new CrystalDecisions.Shared.PageMargins();
            // Each margin is a stored per-user index times 55, so an index of 2 gives a margin of
            // 110 and 0 gives none.
            int rightmargin_index = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRightFori"); //FOR USER_"SpeedInvoiceRightFori"
            int leftmargin_index = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceLeftFori");   //FOR USER_"SpeedInvoiceLeftFori"
            myMargins.topMargin = 0;
            myMargins.rightMargin = rightmargin_index * 55;
            myMargins.leftMargin = leftmargin_index * 55;
            myMargins.bottomMargin = 0;
            rSeparateProductByVasetehSatri_CrystalReport.PrintOptions.ApplyPageMargins(myMargins);
            int j;
            // Finds the first paper size on the chosen printer whose name equals the stored paper
            // name. If none matches, the report keeps its own paper size.
            for (j = 0; j < pd.PrinterSettings.PaperSizes.Count; j++)
            {
                int rawKind = 0;
                if (pd.PrinterSettings.PaperSizes[j].PaperName == paper)
                {
                    // The matched paper's raw kind (RawKind) is cast straight to the Crystal
                    // paper size.
                    rawKind = Convert.ToInt32(pd.PrinterSettings.PaperSizes[j].RawKind);
                    rSeparateProductByVasetehSatri_CrystalReport.PrintOptions.PaperSize = (CrystalDecisions.Shared.PaperSize)rawKind;
                    break;
                }
            }
            rSeparateProductByVasetehSatri_CrystalReport.PrintOptions.PaperSource = CrystalDecisions.Shared.PaperSource.Auto;
            rSeparateProductByVasetehSatri_CrystalReport.PrintOptions.PaperOrientation = CrystalDecisions.Shared.PaperOrientation.Portrait;

            // The label lives in the report section named Section2. The stored title replaces it
            // unless that title is blank after trimming, in which case the fixed default text is
            // used.
            CrystalDecisions.CrystalReports.Engine.TextObject textObject2 = section1.ReportObjects["Text_VasetehNameText"] as CrystalDecisions.CrystalReports.Engine.TextObject;
            string EBS = m_InvoicePrintSettingDA.GetStringLowByName("TitleOfVaseteh");
            if (EBS.Trim() != "")
            {
                textObject2.Text = EBS;
            }
            else
            {
                textObject2.Text = "نام واسطه :";
            }

            // Data is bound before the parameter is set and the report printed.
            rSeparateProductByVasetehSatri_CrystalReport.SetDataSource(ds);

            string Sarbarg1_text = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceSarbarg1"); //FOR USER_"SpeedInvoiceSarbarg1"
            rSeparateProductByVasetehSatri_CrystalReport.SetParameterValue("Sarbarg1", Sarbarg1_text);

            // One copy, not collated, and page numbers 0 and 0, which print every page.
            rSeparateProductByVasetehSatri_CrystalReport.PrintToPrinter(1, false, 0, 0);

            // Clearing ds only drops this method's own reference, not the caller's.
            ds = null;
            rSeparateProductByVasetehSatri_CrystalReport.Close();
            rSeparateProductByVasetehSatri_CrystalReport.Dispose();
            GC.Collect();
            GC.WaitForPendingFinalizers();
        }
    }
}
