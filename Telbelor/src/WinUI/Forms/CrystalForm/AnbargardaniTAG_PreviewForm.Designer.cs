using System.Windows.Forms;
using System;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
namespace Telbelor.WinUI.Forms.CrystalForm
{
    public class AnbargardaniTAG_PreviewForm : BasePrintPreviewForm
    {
        private WinUI.Forms.ReportsForm.AnbargardaniTAG_CrystalReport rpt;
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private CrystalDecisions.Windows.Forms.CrystalReportViewer crystalReportViewer1;

        public AnbargardaniTAG_PreviewForm(Telbelor.WinUI.Forms.DataSet.AnbargardaniTAG_DataSet ds)
        {
            InitializeComponent();
            rpt = new WinUI.Forms.ReportsForm.AnbargardaniTAG_CrystalReport();
            rpt.SetDataSource(ds);
            crystalReportViewer1.ReportSource = rpt;
            crystalReportViewer1.Zoom(100);
        }

        private void AnbargardaniTAG_PreviewForm_Load(object sender, EventArgs e)
        {
        }

        private void AnbargardaniTAG_PreviewForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            rpt.Close();
            rpt.Dispose();
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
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
            this.crystalReportViewer1.Size = new System.Drawing.Size(727, 511);
            this.crystalReportViewer1.TabIndex = 0;
            this.crystalReportViewer1.ViewTimeSelectionFormula = "";
            // 
            // PreviewForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(727, 511);
            this.Controls.Add(this.crystalReportViewer1);
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "AnbargardaniTAG_PreviewForm";
            this.Text = "AnbargardaniTAG_PreviewForm";
            this.Load += new System.EventHandler(this.AnbargardaniTAG_PreviewForm_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.AnbargardaniTAG_PreviewForm_FormClosed);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
