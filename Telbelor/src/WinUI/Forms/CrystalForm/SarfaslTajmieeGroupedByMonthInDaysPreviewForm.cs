/*
 * Shows a Crystal report bound to the given dataset. Its parameters are the software's "MyName"
 * setting, today's date converted by MiladiToShamsi, the sarfasl name and code, and the year. Load
 * enables the close button and group tree, and the designer's FormClosed handler closes and
 * disposes the report.
 */
using System;
using System.Windows.Forms;
using CrystalDecisions.Shared;
using Telbelor.DA;
using Telbelor.Model.Data;
using Telbelor.WinUI.Forms.CrystalForm;
using Telbelor.WinUI.Forms.DataSet;
using Telbelor.WinUI.Forms.ReportsForm;

namespace Telbelor.WinUI.Forms.CrystalForm
{
    public partial class SarfaslTajmieeGroupedByMonthInDaysPreviewForm : BasePrintPreviewForm
    {
        SarfaslTajmieeGroupedByMonthInDays_CrystalReport rpt;
        SoftwareSettingDA m_SoftwareSettingDA;
        CommonDA m_CommonDA;
        public SarfaslTajmieeGroupedByMonthInDaysPreviewForm(SarfaslTajmieeGroupedByMonthInDays_DataSet myDS, SarfaslDATA mySarfasl, int YearValue)
        {
            InitializeComponent();
            this.m_SoftwareSettingDA = new SoftwareSettingDA();
            this.m_CommonDA = new CommonDA();

            rpt = new SarfaslTajmieeGroupedByMonthInDays_CrystalReport();
            // Parameters are set after the data source is bound.
            rpt.SetDataSource(myDS);
            rpt.SetParameterValue("ReportTitle", m_SoftwareSettingDA.GetStringByName("MyName"));
            // The date passed in is the current time when the form is constructed, converted by
            // CommonDA.
            rpt.SetParameterValue("ReportDate", m_CommonDA.MiladiToShamsi(DateTime.Now));
            rpt.SetParameterValue("SarfaslName", mySarfasl.SarfaslName);
            rpt.SetParameterValue("SarfaslCode", mySarfasl.SarfaslCode);
            rpt.SetParameterValue("YearValue", YearValue);

            crystalReportViewer1.ReportSource = rpt;
            crystalReportViewer1.Zoom(100);
        }
        /// <summary>
        /// Unlike the other previews, this one keeps the close button and the group tree visible.
        /// </summary>
        private void SarfaslTajmieeGroupedByMonthInDaysPreviewForm_Load(object sender, EventArgs e)
        {
            crystalReportViewer1.ShowCloseButton = true;
            crystalReportViewer1.ShowGroupTreeButton = true;
            crystalReportViewer1.ShowRefreshButton = false;
            crystalReportViewer1.DisplayBackgroundEdge = false;
            crystalReportViewer1.DisplayGroupTree = true;
            crystalReportViewer1.DisplayStatusBar = false;
            crystalReportViewer1.BorderStyle = BorderStyle.Fixed3D;
            crystalReportViewer1.Dock = DockStyle.Fill;
            this.Text = "صورت وضعیت ";
        }
    }
}
