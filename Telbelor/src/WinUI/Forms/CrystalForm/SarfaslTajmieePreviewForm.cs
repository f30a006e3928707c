/*
 * Shows one account heading's yearly summary as a Crystal report in a viewer that fills the form.
 * The constructor binds the given data set to a new report and fills its parameters from a
 * software setting, today's converted date, the heading's name and code, and the year. It then
 * hands the report to the viewer at 100% zoom. The Load handler hides the viewer's close, group
 * tree and refresh buttons and its status bar. FormClosed closes and disposes the report.
 */
using System;
using System.Windows.Forms;
using Telbelor.DA;
using Telbelor.WinUI.Forms.DataSet;
using Telbelor.WinUI.Forms.ReportsForm;

namespace Telbelor.WinUI.Forms.CrystalForm
{
    /// <summary>
    /// Preview of the yearly summary for one account heading. The report is shown as designed,
    /// without the print-settings layout.
    /// </summary>
    public class SarfaslTajmieePreviewForm : BasePrintPreviewForm
    {

        private System.ComponentModel.IContainer components;
        private CrystalDecisions.Windows.Forms.CrystalReportViewer crystalReportViewer1;
        /// <summary>
        /// Created in the constructor and owned by this form. FormClosed closes and disposes it, so
        /// it must not be used after the form closes.
        /// </summary>
        private SarfaslTajmiee_CrystalReport rpt;
        private SoftwareSettingDA m_SoftwareSettingDA;
        private CommonDA m_CommonDA;

        ///<summary>
        ///Clean up any resources being used.
        ///</summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void SarfaslTajmieePreviewForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // rpt is always set in the constructor, so it is not null here. It is closed before it
            // is disposed.
            rpt.Close();
            rpt.Dispose();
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
            this.crystalReportViewer1.Size = new System.Drawing.Size(519, 360);
            this.crystalReportViewer1.TabIndex = 0;
            this.crystalReportViewer1.ViewTimeSelectionFormula = "";
            // 
            // SarfaslTajmieePreviewForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(519, 360);
            this.Controls.Add(this.crystalReportViewer1);
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "SarfaslTajmieePreviewForm";
            this.Load += new System.EventHandler(this.SarfaslTajmieePreviewForm_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.SarfaslTajmieePreviewForm_FormClosed);
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Data is bound first, then the parameters. Their names must match the report.
        /// </summary>
        public SarfaslTajmieePreviewForm(SarfaslTajmiee_DataSet myDS, Telbelor.Model.Data.SarfaslDATA mySarfasl, int YearValue)
        {
            // This must run first: it creates crystalReportViewer1, which the end of the
            // constructor uses.
            InitializeComponent();

            m_SoftwareSettingDA = new SoftwareSettingDA();
            m_CommonDA = new CommonDA();
            rpt = new SarfaslTajmiee_CrystalReport();


            rpt.SetDataSource(myDS);
            // The title comes from the setting named "MyName".
            rpt.SetParameterValue("ReportTitle", m_SoftwareSettingDA.GetStringByName("MyName"));
            // The date shown is today, converted with MiladiToShamsi.
            rpt.SetParameterValue("ReportDate", m_CommonDA.MiladiToShamsi(System.DateTime.Now));
            // mySarfasl must not be null. Its name and code are passed unchanged.
            rpt.SetParameterValue("SarfaslName", mySarfasl.SarfaslName);
            rpt.SetParameterValue("SarfaslCode", mySarfasl.SarfaslCode);
            rpt.SetParameterValue("YearValue", YearValue);

            // The viewer gets the report only after every parameter is set.
            crystalReportViewer1.ReportSource = rpt;
            crystalReportViewer1.Zoom(100);
        }

        /// <summary>
        /// The export button is never hidden here, whatever the user's role.
        /// </summary>
        private void SarfaslTajmieePreviewForm_Load(object sender, EventArgs e)
        {
            crystalReportViewer1.ShowCloseButton = false;
            crystalReportViewer1.ShowGroupTreeButton = false;
            crystalReportViewer1.ShowRefreshButton = false;
            crystalReportViewer1.DisplayBackgroundEdge = false;
            crystalReportViewer1.DisplayGroupTree = false;
            crystalReportViewer1.DisplayStatusBar = false;
            // This replaces the FixedSingle border set in InitializeComponent.
            crystalReportViewer1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            crystalReportViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Text = "صورت وضعیت ";
        }

    }
}
