/*
 * Previews a landscape Crystal report filled from a ListeMahaneh_DataSet, set up for this
 * machine's saved printer and paper. The constructor looks up the host's printer and paper names
 * through MyPcDefaultDA and applies margins, paper size and orientation to rpt. It then binds the
 * data and stamps the current date and time as parameters before giving rpt to the viewer. Load
 * hides most viewer controls, and FormClosed disposes the viewer and then rpt.
 */
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using Telbelor.DA;
using Telbelor.WinUI.Forms.DataSet.SalaryDataSet;
using Telbelor.WinUI.Forms.ReportsForm.SalrayReportForm;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Net;
using System.Reflection;
using System.Windows.Forms;

namespace Telbelor.WinUI.Forms.CrystalForm.SalaryCrystalForm
{
    public class ListeMahnehPrintPreviewForm : BasePrintPreviewForm
    {
        private MyPcDefaultDA m_MyPcDefaultDA;
        private CommonDA m_CommonDA;
        private ListeMahaneh_CrystalReport rpt;
        private IContainer components;
        private CrystalDecisions.Windows.Forms.CrystalReportViewer crystalReportViewer1;
        /// <summary>
        /// ds is used only as the report's data source. ReportDate and ReportTime are read from the
        /// clock here, so they show when the preview was opened, not when it is printed.
        /// </summary>
        public ListeMahnehPrintPreviewForm(ListeMahaneh_DataSet ds)
        {
            InitializeComponent();
            m_MyPcDefaultDA = new MyPcDefaultDA();
            m_CommonDA = new CommonDA();
            rpt = new ListeMahaneh_CrystalReport();
            CrystalDecisions.CrystalReports.Engine.Section crSection1;
            CrystalDecisions.CrystalReports.Engine.Section crSection2;
            CrystalDecisions.CrystalReports.Engine.Section crSection3;
            crSection1 = rpt.ReportDefinition.Sections["Section2"];
            crSection2 = rpt.ReportDefinition.Sections["Section3"];
            crSection3 = rpt.ReportDefinition.Sections["Section4"];

            PrintDocument pd_Document = new PrintDocument();
            // The trimmed, lower-cased host name keys both lookups, so each machine keeps its own
            // printer and paper choice regardless of name case or stray spaces.
            string FormName = Dns.GetHostName().Trim().ToLower();
            string defPname = m_MyPcDefaultDA.GetStringByName(FormName, "DefaultPrinterName");
            string DPS = m_MyPcDefaultDA.GetStringByName(FormName, "DefaultPaperSize");
            // PrinterName goes on the PrintDocument first so the PaperSizes loop below walks that
            // printer's paper list rather than the system default's.
            pd_Document.PrinterSettings.PrinterName = defPname;
            rpt.PrintOptions.PrinterName = defPname;
            PageMargins pageMargins = new PageMargins();
            pageMargins.topMargin = 275;
            // The right margin is double the other three: 550 against 275.
            pageMargins.rightMargin = 550;
            pageMargins.leftMargin = 275;
            pageMargins.bottomMargin = 275;
            rpt.PrintOptions.ApplyPageMargins(pageMargins);
            // Stops at the first paper whose name equals DPS; with no match, the report's own
            // paper size stays in effect.
            for (int i_ps = 0; i_ps < pd_Document.PrinterSettings.PaperSizes.Count; i_ps++)
            {
                int rawKind = 0;
                if (pd_Document.PrinterSettings.PaperSizes[i_ps].PaperName == DPS)
                {
                    // The matched paper's raw kind (RawKind) is cast straight to the Crystal paper
                    // size.
                    rawKind = Convert.ToInt32(pd_Document.PrinterSettings.PaperSizes[i_ps].RawKind);
                    rpt.PrintOptions.PaperSize = (CrystalDecisions.Shared.PaperSize)rawKind;
                    break;
                }
            }
            rpt.PrintOptions.PaperSource = CrystalDecisions.Shared.PaperSource.Auto;
            rpt.PrintOptions.PaperOrientation = PaperOrientation.Landscape;
            rpt.SetDataSource(ds);
            // The date passes through m_CommonDA.MiladiToShamsi and the time through
            // CurrentTimeLong; both parameter names must match those defined in the report.
            rpt.SetParameterValue("ReportDate", m_CommonDA.MiladiToShamsi(DateTime.Now));
            rpt.SetParameterValue("ReportTime", m_CommonDA.CurrentTimeLong());
            crystalReportViewer1.ReportSource = rpt;
            crystalReportViewer1.Zoom(100);
        }

        private void ListeMahnehPrintPreviewForm_Load(object sender, EventArgs e)
        {
            // Hides the close, group tree and refresh buttons and the side panels, and swaps the
            // FixedSingle border from InitializeComponent for Fixed3D.
            this.crystalReportViewer1.ShowCloseButton = false;
            this.crystalReportViewer1.ShowGroupTreeButton = false;
            this.crystalReportViewer1.ShowRefreshButton = false;
            this.crystalReportViewer1.DisplayBackgroundEdge = false;
            this.crystalReportViewer1.DisplayGroupTree = false;
            this.crystalReportViewer1.DisplayStatusBar = false;
            this.crystalReportViewer1.BorderStyle = BorderStyle.Fixed3D;
            this.crystalReportViewer1.Dock = DockStyle.Fill;
            this.Text = "گزارش ماهانه ";
        }
        private void ListeMahnehPrintPreviewForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The viewer, whose ReportSource is rpt, is released before rpt is closed and
            // disposed; the forced collection and finalizer wait run only after both are gone.
            this.crystalReportViewer1.Dispose();
            rpt.Close();
            rpt.Dispose();
            GC.Collect();
            GC.WaitForPendingFinalizers();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The viewer fills the 761 by 555 client area, and this method wires the Load and
        /// FormClosed handlers that finish and tear down the preview.
        /// </summary>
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
            this.crystalReportViewer1.Size = new Size(761, 555);
            this.crystalReportViewer1.TabIndex = 0;
            this.crystalReportViewer1.ViewTimeSelectionFormula = "";
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(761, 555);
            this.Controls.Add(this.crystalReportViewer1);
            this.Location = new Point(0, 0);
            this.Name = "ListeMahnehPrintPreviewForm";
            this.Text = "ListeMahnehPrintPreviewForm";
            this.Load += new EventHandler(this.ListeMahnehPrintPreviewForm_Load);
            this.FormClosed += new FormClosedEventHandler(this.ListeMahnehPrintPreviewForm_FormClosed);
            this.ResumeLayout(false);
        }
    }
}
