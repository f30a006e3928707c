/*
 * Shows a Crystal report built from a Raas_DataSet in an embedded viewer, set up to print on this
 * machine's saved printer and paper. The constructor reads per-host printer defaults through
 * MyPcDefaultDA and applies margins, paper size, portrait orientation, data and three parameters
 * to rpt. It then hands rpt to the viewer. The Load handler trims the viewer's toolbar, and the
 * FormClosed handler disposes the viewer and rpt.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Telbelor.DA;
using Telbelor.WinUI;
using System.Drawing.Printing;
using Telbelor.WinUI.Forms.ReportsForm;
using System.Net;
using System.Reflection;
using CrystalDecisions.Shared;
using CrystalDecisions.CrystalReports.Engine;

namespace Telbelor.WinUI.Forms.CrystalForm
{
    public class RaasPreviewForm : BasePrintPreviewForm
    {
        private IContainer components;
        private CrystalDecisions.Windows.Forms.CrystalReportViewer crystalReportViewer1;
        private SoftwareSettingDA m_SoftwareSettingDA;
        private MyPcDefaultDA m_MyPcDefaultDA;
        private CommonDA m_CommonDA;
        /// <summary>
        /// rpt lives from the constructor until FormClosed, where it is closed and disposed.
        /// </summary>
        private Raas_CrystalReport rpt;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.crystalReportViewer1 = new CrystalDecisions.Windows.Forms.CrystalReportViewer();
            this.SuspendLayout();
            this.crystalReportViewer1.ActiveViewIndex = -1;
            this.crystalReportViewer1.BorderStyle = BorderStyle.FixedSingle;
            this.crystalReportViewer1.Dock = DockStyle.Fill;
            this.crystalReportViewer1.Location = new Point(0, 0);
            this.crystalReportViewer1.Name = "crystalReportViewer1";
            this.crystalReportViewer1.SelectionFormula = "";
            this.crystalReportViewer1.Size = new Size(668, 497);
            this.crystalReportViewer1.TabIndex = 0;
            this.crystalReportViewer1.ViewTimeSelectionFormula = "";
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(668, 497);
            this.Controls.Add(this.crystalReportViewer1);
            this.Location = new Point(0, 0);
            this.Name = "RaasPreviewForm";
            this.Load += new EventHandler(this.RaasPreviewForm_Load);
            this.FormClosed += new FormClosedEventHandler(this.RaasPreviewForm_FormClosed);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// RaasDay and SumPrice go straight into report parameters, while RaasDate is first
        /// converted by m_CommonDA.MiladiToShamsi; ds becomes the report's data source.
        /// </summary>
        public RaasPreviewForm(DataSet.Raas_DataSet ds, DateTime RaasDate, string RaasDay, decimal SumPrice)
        {
            InitializeComponent();
            m_MyPcDefaultDA = new MyPcDefaultDA();
            m_CommonDA = new CommonDA();
            rpt = new Raas_CrystalReport();

            // The trimmed, lower-cased host name keys both settings lookups, so "PC1 " and "pc1"
            // read the same per-machine printer and paper names.
            string FormName = Dns.GetHostName().Trim().ToLower();
            string defPname = m_MyPcDefaultDA.GetStringByName(FormName, "DefaultPrinterName");
            string DPS = m_MyPcDefaultDA.GetStringByName(FormName, "DefaultPaperSize");
            PrintDocument pd_Document = new PrintDocument();
            // The printer is set on the PrintDocument before the loop because PaperSizes below
            // lists the papers of that printer.
            pd_Document.PrinterSettings.PrinterName = defPname;
            rpt.PrintOptions.PrinterName = defPname;
            PageMargins pageMargins = new PageMargins();
            pageMargins.topMargin = 275;
            pageMargins.rightMargin = 275;
            pageMargins.leftMargin = 275;
            pageMargins.bottomMargin = 275;
            rpt.PrintOptions.ApplyPageMargins(pageMargins);
            // Stops at the first paper whose name equals the saved DPS; if none matches, the
            // report keeps its own paper size.
            for (int i_ps = 0; i_ps < pd_Document.PrinterSettings.PaperSizes.Count; i_ps++)
            {
                int rawKind = 0;
                if (pd_Document.PrinterSettings.PaperSizes[i_ps].PaperName == DPS)
                {
                    rawKind = Convert.ToInt32(pd_Document.PrinterSettings.PaperSizes[i_ps].RawKind);
                    rpt.PrintOptions.PaperSize = (CrystalDecisions.Shared.PaperSize)rawKind;
                    break;
                }
            }
            rpt.PrintOptions.PaperSource = CrystalDecisions.Shared.PaperSource.Auto;
            rpt.PrintOptions.PaperOrientation = PaperOrientation.Portrait;
            rpt.SetDataSource(ds);
            rpt.SetParameterValue("RaasDay", RaasDay);
            rpt.SetParameterValue("RaasDate", m_CommonDA.MiladiToShamsi(RaasDate));
            rpt.SetParameterValue("SumPrice", SumPrice);
            crystalReportViewer1.ReportSource = rpt;
            crystalReportViewer1.Zoom(100);
            ds = null;
        }
        private void RaasPreviewForm_Load(object sender, EventArgs e)
        {
            // Hides the close, group tree and refresh buttons and the side panels, and changes the
            // border set in InitializeComponent from FixedSingle to Fixed3D.
            this.crystalReportViewer1.ShowCloseButton = false;
            this.crystalReportViewer1.ShowGroupTreeButton = false;
            this.crystalReportViewer1.ShowRefreshButton = false;
            this.crystalReportViewer1.DisplayBackgroundEdge = false;
            this.crystalReportViewer1.DisplayGroupTree = false;
            this.crystalReportViewer1.DisplayStatusBar = false;
            this.crystalReportViewer1.BorderStyle = BorderStyle.Fixed3D;
            this.crystalReportViewer1.Dock = DockStyle.Fill;
            this.Text = "گزارش راس";
        }
        private void RaasPreviewForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The viewer, whose ReportSource is rpt, is disposed first; rpt is then closed and
            // disposed before the forced collection and finalizer wait.
            this.crystalReportViewer1.Dispose();
            rpt.Close();
            rpt.Dispose();
            GC.Collect();
            GC.WaitForPendingFinalizers();
        }
    }
}
