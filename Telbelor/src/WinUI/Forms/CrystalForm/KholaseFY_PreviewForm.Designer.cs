using System.Windows.Forms;
using System;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
namespace Telbelor.WinUI.Forms.CrystalForm
{
    public class KholaseFY_PreviewForm : BasePrintPreviewForm
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private CrystalDecisions.Windows.Forms.CrystalReportViewer crystalReportViewer1;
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
            this.crystalReportViewer1.Size = new System.Drawing.Size(608, 552);
            this.crystalReportViewer1.TabIndex = 0;
            this.crystalReportViewer1.ViewTimeSelectionFormula = "";
            // 
            // PreviewForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(608, 552);
            this.Controls.Add(this.crystalReportViewer1);
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "KholaseFY_PreviewForm";
            this.Text = "KholaseFY_PreviewForm";
            this.Load += new System.EventHandler(this.KholaseFY_PreviewForm_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.KholaseFY_PreviewForm_FormClosed);
            this.ResumeLayout(false);
        }
        #endregion

        private Telbelor.DA.InvoicePrintSettingDA m_InvoicePrintSettingDA;
        private Telbelor.DA.CommonDA m_CommonDA;
        private Telbelor.DA.MyPcDefaultDA m_MyPcDefaultDA;
        private WinUI.Forms.ReportsForm.KholaseFY_CrystalReport rpt;
        public KholaseFY_PreviewForm(string StartDate, string EndDate, string UserName, string VasetehName, decimal SumF, decimal SumY)
        {
            InitializeComponent();
            m_InvoicePrintSettingDA = new Telbelor.DA.InvoicePrintSettingDA();
            m_CommonDA = new Telbelor.DA.CommonDA();
            m_MyPcDefaultDA = new Telbelor.DA.MyPcDefaultDA();
            rpt = new WinUI.Forms.ReportsForm.KholaseFY_CrystalReport();
            string DefaultPrinterName = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "DefaultPrinterName");
            string DefaultPaperSize = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "DefaultPaperSize");

            System.Drawing.Printing.PrintDocument p = new System.Drawing.Printing.PrintDocument();
            p.PrinterSettings.PrinterName = DefaultPrinterName;
            rpt.PrintOptions.PrinterName = DefaultPrinterName;
            for (int i = 0; i < p.PrinterSettings.PaperSizes.Count; i++)
            {
                int rawKind;
                if (p.PrinterSettings.PaperSizes[i].PaperName == DefaultPaperSize)
                {
                    rawKind = Convert.ToInt32(p.PrinterSettings.PaperSizes[i].RawKind);
                    rpt.PrintOptions.PaperSize = (PaperSize)rawKind;
                    break;
                }
            }

            rpt.PrintOptions.PaperSource = PaperSource.Auto;
            rpt.SetParameterValue("Sarbarg1", m_InvoicePrintSettingDA.GetStringLowByName("SarTitrOne"));
            rpt.SetParameterValue("ReportDate", m_CommonDA.MiladiToShamsi(DateTime.Now));
            rpt.SetParameterValue("StartDate", StartDate);
            rpt.SetParameterValue("EndDate", EndDate);
            rpt.SetParameterValue("UserName", UserName);
            rpt.SetParameterValue("Foroosh", SumF);
            rpt.SetParameterValue("Bargashti", SumY);
            rpt.SetParameterValue("VasetehName", VasetehName);
            crystalReportViewer1.ReportSource = rpt;
            crystalReportViewer1.Zoom(100);
        }
        private void KholaseFY_PreviewForm_Load(object sender, EventArgs e)
        {
            crystalReportViewer1.ShowCloseButton = false;
            crystalReportViewer1.ShowGroupTreeButton = false;
            crystalReportViewer1.ShowRefreshButton = false;
            crystalReportViewer1.DisplayBackgroundEdge = false;
            crystalReportViewer1.DisplayGroupTree = false;
            crystalReportViewer1.DisplayStatusBar = false;
            crystalReportViewer1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            crystalReportViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Text = "صورت وضعیت ";
        }

        private void KholaseFY_PreviewForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            crystalReportViewer1.Dispose();
            rpt.Close();
            rpt.Dispose();
            GC.Collect();
            GC.WaitForPendingFinalizers();
        }
    }
}
