/*
 * Shows a fixed-layout Crystal report bound to the given dataset. The constructor creates and
 * binds the report. Load hides the viewer's close, group-tree, refresh and status-bar elements and
 * sets the window title. FormClosed releases the viewer and report.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using CrystalDecisions.Windows.Forms;
using Telbelor.Model.PrintDATA;
using Telbelor.WinUI.Forms.DataSet;
using Telbelor.WinUI.Forms.ReportsForm;

namespace Telbelor.WinUI.Forms.CrystalForm
{
    public class RagaEkhtelafPreviewForm : BasePrintPreviewForm
    {
        private RagaEkhtelaf_CrystalReport rpt;
        private IContainer components;
        private CrystalReportViewer crystalReportViewer1;

        public RagaEkhtelafPreviewForm(RagaEkhtelaf_DataSet ds)
        {
            InitializeComponent();
            rpt = new RagaEkhtelaf_CrystalReport();

            // The dataset is bound directly with no layout or parameter changes, unlike the
            // configurable preview forms.
            rpt.SetDataSource(ds);
            crystalReportViewer1.ReportSource = rpt;
            ds = null;
        }

        private void RagaEkhtelafPreviewForm_Load(object sender, EventArgs e)
        {
            crystalReportViewer1.ShowCloseButton = false;
            crystalReportViewer1.ShowGroupTreeButton = false;
            crystalReportViewer1.ShowRefreshButton = false;
            crystalReportViewer1.DisplayBackgroundEdge = false;
            crystalReportViewer1.DisplayGroupTree = false;
            crystalReportViewer1.DisplayStatusBar = false;
            crystalReportViewer1.BorderStyle = BorderStyle.Fixed3D;
            crystalReportViewer1.Dock = DockStyle.Fill;

            Text = "صورت وضعیت ";
        }

        /// <summary>
        /// Disposes the viewer first, then closes and disposes the report, and finally forces a
        /// garbage collection and waits for pending finalizers.
        /// </summary>
        private void RagaEkhtelafPreviewForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            crystalReportViewer1.Dispose();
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
            this.crystalReportViewer1.Size = new System.Drawing.Size(788, 568);
            this.crystalReportViewer1.TabIndex = 0;
            this.crystalReportViewer1.ViewTimeSelectionFormula = "";
            // 
            // RagaEkhtelafPreviewForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(788, 568);
            this.Controls.Add(this.crystalReportViewer1);
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "RagaEkhtelafPreviewForm";
            this.Load += new System.EventHandler(this.RagaEkhtelafPreviewForm_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.RagaEkhtelafPreviewForm_FormClosed);
            this.ResumeLayout(false);
        }
    }
}
