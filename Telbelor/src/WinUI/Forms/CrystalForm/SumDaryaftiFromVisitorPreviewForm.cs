/*
 * Previews a report for one visitor name and date range, filled from a data set supplied by the
 * caller. The constructor uses MyPcDefaultDA to read this machine's printer and paper size name,
 * keyed by the host name. It applies fixed margins and matches the paper size by name. It then
 * binds the data and sets the report parameters: header values from SoftwareSettingDA, the current
 * date and time from CommonDA, and the caller's strings. The report lives in rpt1, declared in the
 * designer part. Load trims the viewer's toolbar, and FormClosed disposes the viewer and rpt1 and
 * forces a garbage collection.
 */
using Telbelor.DA;
using Telbelor.WinUI.Forms.DataSet;
using Telbelor.WinUI.Forms.ReportsForm;
using System;
using System.Windows.Forms;

namespace Telbelor.WinUI.Forms.CrystalForm
{
    public partial class SumDaryaftiFromVisitorPreviewForm : BasePrintPreviewForm
    {
        /// <summary>
        /// These data-access objects are created in the constructor and used only there.
        /// </summary>
        SoftwareSettingDA m_SoftwareSettingDA;
        CommonDA m_CommonDA;
        MyPcDefaultDA m_MyPcDefaultDA;
        public SumDaryaftiFromVisitorPreviewForm(SumDaryaftiFromVisitorGroupedByCustomer_DataSet ds ,
                                                string VisitorName , string FromDate , string ToDate )
        {
            InitializeComponent();
            m_SoftwareSettingDA = new SoftwareSettingDA();
            m_CommonDA = new CommonDA();
            m_MyPcDefaultDA = new MyPcDefaultDA();
            rpt1 = new SumDaryaftiFromVisitorNew_CrystalReport();

            CrystalDecisions.CrystalReports.Engine.Section ReportSection1 = rpt1.ReportDefinition.Sections["Section2"];
            CrystalDecisions.CrystalReports.Engine.Section ReportSection2 = rpt1.ReportDefinition.Sections["Section3"];
            CrystalDecisions.CrystalReports.Engine.Section ReportSection3 = rpt1.ReportDefinition.Sections["Section4"];

            System.Drawing.Printing.PrintDocument pd = new System.Drawing.Printing.PrintDocument();
            // Both MyPcDefaultDA lookups use the host name, trimmed and lower-cased, as their key,
            // so stored values must be saved under that same form of the name.
            pd.PrinterSettings.PrinterName = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "DefaultPrinterName");

            string DefaultPaperSize = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "DefaultPaperSize");


            CrystalDecisions.Shared.PageMargins pgMargins = new CrystalDecisions.Shared.PageMargins();
            // Margins are in twips: 275 is about 0.19 inch on each side.
            pgMargins.topMargin = 275;
            pgMargins.rightMargin = 275;
            pgMargins.leftMargin = 275;
            pgMargins.bottomMargin = 275;
            rpt1.PrintOptions.ApplyPageMargins(pgMargins);
            // Scans the printer's paper sizes for a name equal to the stored one; the ==
            // comparison is exact and case-sensitive. The first match sets the report's paper size
            // and ends the loop. With no match or an empty list, the report keeps the paper size
            // it already had.
            for (int i = 0; i < pd.PrinterSettings.PaperSizes.Count; i++)
            {
                int rawKind = 0;
                if (pd.PrinterSettings.PaperSizes[i].PaperName == DefaultPaperSize)
                {
                    // The matched paper's raw kind (RawKind) is cast straight to the Crystal
                    // paper size.
                    rawKind = Convert.ToInt32(pd.PrinterSettings.PaperSizes[i].RawKind);
                    rpt1.PrintOptions.PaperSize = (CrystalDecisions.Shared.PaperSize)rawKind;
                    break;
                }

            }

            rpt1.PrintOptions.PaperSource = CrystalDecisions.Shared.PaperSource.Auto;
            rpt1.PrintOptions.PaperOrientation = CrystalDecisions.Shared.PaperOrientation.Portrait;
            int width = rpt1.PrintOptions.PageContentWidth;

            // Data is bound first, then parameters; each SetParameterValue name refers to a
            // parameter defined in the report.
            rpt1.SetDataSource(ds);
            rpt1.SetParameterValue("SanadDate", m_CommonDA.MiladiToShamsi(System.DateTime.Now));
            rpt1.SetParameterValue("SanadTime", m_CommonDA.CurrentTimeLong());
            // MyspecShow gets the stored InsertMySpecInMali flag, and the next five parameters
            // copy stored header strings by name.
            rpt1.SetParameterValue("MyspecShow", m_SoftwareSettingDA.GetBoolByName("InsertMySpecInMali"));
            rpt1.SetParameterValue("MyName", m_SoftwareSettingDA.GetStringByName("MyName"));
            rpt1.SetParameterValue("MyAliasName", m_SoftwareSettingDA.GetStringByName("MyAliasName"));
            rpt1.SetParameterValue("MyTel", m_SoftwareSettingDA.GetStringByName("MyTel"));
            rpt1.SetParameterValue("MyFax", m_SoftwareSettingDA.GetStringByName("MyFax"));
            rpt1.SetParameterValue("MyAddress", m_SoftwareSettingDA.GetStringByName("MyAddress"));
            // Visitor name and both dates are passed through unchanged, so the report shows them
            // in whatever format the caller used.
            rpt1.SetParameterValue("VisitorName", VisitorName);
            rpt1.SetParameterValue("FromDate", FromDate);
            rpt1.SetParameterValue("ToDate", ToDate);
            crystalReportViewer1.ReportSource = rpt1;
            ds = null;
        }

        private void SumDaryaftiFromVisitorPreviewForm_Load(object sender, EventArgs e)
        {
            crystalReportViewer1.ShowCloseButton = false;
            crystalReportViewer1.ShowGroupTreeButton = false;
            crystalReportViewer1.DisplayGroupTree = false;
            crystalReportViewer1.ShowRefreshButton = false;
            crystalReportViewer1.DisplayBackgroundEdge = false;
            crystalReportViewer1.DisplayStatusBar = false;
            crystalReportViewer1.BorderStyle = BorderStyle.Fixed3D;
            crystalReportViewer1.Dock = DockStyle.Fill;
            this.Text = "چاپ رسید ";
        }

        private void SumDaryaftiFromVisitorPreviewForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The viewer, which holds rpt1 as its source, is disposed before the report is closed
            // and disposed.
            crystalReportViewer1.Dispose();

            rpt1.Close();
            rpt1.Dispose();

            // Forces a collection and waits for finalizers, so the released report objects are
            // finalized before the handler returns.
            GC.Collect();
            GC.WaitForPendingFinalizers();
        }

    }
}
