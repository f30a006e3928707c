/*
 * Shows a Crystal Reports preview of a reception-unit dataset in a window. The constructor builds
 * the report, sets its page layout from this computer's saved printer and paper name, binds the
 * data and gives the report to the viewer. The Load handler then hides most of the viewer's
 * toolbar and panels and sets the window title, and the FormClosed handler releases the viewer and
 * the report. InitializeComponent must run first in the constructor, because it creates the viewer
 * that the later steps use.
 */
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using Telbelor.DA;
using Telbelor.WinUI.Forms.DataSet;
using Telbelor.WinUI.Forms.ReportsForm;
using System;
using System.Drawing.Printing;
using System.Net;
using System.Reflection;
using System.Windows.Forms;

namespace Telbelor.WinUI.Forms.CrystalForm
{
    public class PaziraeeUnitPreviewForm : BasePrintPreviewForm
    {
        /// <summary>
        /// Kept as a field so FormClosed can close and dispose the same report the constructor
        /// built.
        /// </summary>
        private PaziraeeUnit_CrystalReport rpt = null;
        private SoftwareSettingDA m_SoftwareSettingDA = null;
        private InvoicePrintSettingDA m_InvoicePrintSettingDA = null;
        private MyPcDefaultDA m_MyPcDefaultDA = null;
        private System.ComponentModel.IContainer components = null;
        private CrystalDecisions.Windows.Forms.CrystalReportViewer crystalReportViewer1;

        public PaziraeeUnitPreviewForm(PaziraeeUnit_DataSet ds)
        {
            InitializeComponent();
            m_SoftwareSettingDA = new SoftwareSettingDA();
            m_InvoicePrintSettingDA = new InvoicePrintSettingDA();
            m_MyPcDefaultDA = new MyPcDefaultDA();

            #region ساخت گزارش واحد پذیرایی
            rpt = new PaziraeeUnit_CrystalReport();
            Section section = rpt.ReportDefinition.Sections["Section2"];
            Section section2 = rpt.ReportDefinition.Sections["Section3"];
            Section section3 = rpt.ReportDefinition.Sections["Section4"];
            // Only Section3 is resized here. At twips, 530 is about 0.37 inch.
            section2.Height = 530;

            // Printer and paper are stored per computer, keyed by the trimmed, lower-cased host
            // name.
            string printerName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "DefaultPrinterName");
            string defaultPaperSize = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "DefaultPaperSize");

            // This document only lists the paper sizes that the chosen printer offers.
            PrintDocument prtDoc = new PrintDocument();
            // Both the paper list and the report point at the same printer, so the saved paper
            // name is matched against sizes that printer offers.
            prtDoc.PrinterSettings.PrinterName = printerName;
            rpt.PrintOptions.PrinterName = printerName;

            CrystalDecisions.Shared.PageMargins margins = new PageMargins();
            // Crystal margins are in twips, so 275 is about 0.19 inch on each side.
            margins.topMargin = 275;
            margins.rightMargin = 275;
            margins.leftMargin = 275;
            margins.bottomMargin = 275;
            rpt.PrintOptions.ApplyPageMargins(margins);

            for (int i = 0; i < prtDoc.PrinterSettings.PaperSizes.Count; i++)
            {
                // Reset on every pass, and only read when the paper name matches.
                int rawKind = 0;
                if (prtDoc.PrinterSettings.PaperSizes[i].PaperName == defaultPaperSize)
                {
                    // The matched paper's raw kind (RawKind) is cast straight to the Crystal
                    // paper size. If no paper name matches the saved one, the report keeps its
                    // designed paper size.
                    rawKind = Convert.ToInt32(prtDoc.PrinterSettings.PaperSizes[i].RawKind);
                    rpt.PrintOptions.PaperSize = (CrystalDecisions.Shared.PaperSize)rawKind;
                    break;
                }
            }


            rpt.PrintOptions.PaperSource = CrystalDecisions.Shared.PaperSource.Auto;
            // Landscape is set every time, whatever paper was chosen above.
            rpt.PrintOptions.PaperOrientation = PaperOrientation.Landscape;
            // The data must be bound before the viewer gets the report so that the first render
            // shows it.
            rpt.SetDataSource(ds);
            crystalReportViewer1.ReportSource = rpt;
            // The report opens at its actual size, 100 percent.
            crystalReportViewer1.Zoom(100);
            #endregion

            // This only clears the constructor's own parameter; the caller's variable still refers
            // to the dataset.
            ds = null;
        }

        private void PaziraeeUnitPreviewForm_Load(object sender, EventArgs e)
        {
            // These settings leave only the page area and the remaining toolbar buttons visible.
            crystalReportViewer1.ShowGroupTreeButton = false;
            crystalReportViewer1.ShowRefreshButton = false;
            crystalReportViewer1.DisplayBackgroundEdge = false;
            crystalReportViewer1.DisplayGroupTree = false;
            crystalReportViewer1.DisplayStatusBar = false;
            // This overrides the designer's FixedSingle border.
            crystalReportViewer1.BorderStyle = BorderStyle.Fixed3D;
            crystalReportViewer1.Dock = DockStyle.Fill;
            // The title is set here on load instead of in the designer code.
            this.Text = "گزارش شناسنامه کامل واحد پذیرایی";
        }

        private void PaziraeeUnitPreviewForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The viewer is disposed before the report it shows. The report is closed, then
            // disposed, and finalizers are run so its resources are freed now.
            crystalReportViewer1.Dispose();
            rpt.Close();
            rpt.Dispose();
            GC.Collect();
            GC.WaitForPendingFinalizers();
        }

        protected override void Dispose(bool disposing)
        {
            // Only disposes the designer container when one exists; the report is released in
            // FormClosed instead.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the viewer and hooks up the Load and FormClosed handlers. Without this wiring,
        /// the title and cleanup steps would not run.
        /// </summary>
        private void InitializeComponent()
        {
            this.crystalReportViewer1 = new CrystalDecisions.Windows.Forms.CrystalReportViewer();
            this.SuspendLayout();
            // 
            // crystalReportViewer1
            // 
            this.crystalReportViewer1.ActiveViewIndex = -1;
            this.crystalReportViewer1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.crystalReportViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.crystalReportViewer1.Location = new System.Drawing.Point(0, 0);
            this.crystalReportViewer1.Name = "crystalReportViewer1";
            this.crystalReportViewer1.SelectionFormula = "";
            this.crystalReportViewer1.Size = new System.Drawing.Size(569, 446);
            this.crystalReportViewer1.TabIndex = 0;
            this.crystalReportViewer1.ViewTimeSelectionFormula = "";
            // 
            // PaziraeeUnitPreviewForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(569, 446);
            this.Controls.Add(this.crystalReportViewer1);
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "PaziraeeUnitPreviewForm";
            this.Load += new System.EventHandler(this.PaziraeeUnitPreviewForm_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.PaziraeeUnitPreviewForm_FormClosed);
            this.ResumeLayout(false);
        }
    }
}
