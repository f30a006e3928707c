/*
 * Shows a Crystal Reports preview of a visitor's received amounts grouped by customer. The
 * constructor builds the designer controls, creates three data-access objects, then prepares the
 * report: equal margins, the workstation's saved paper size, portrait orientation, the dataset as
 * data source, and parameters for the current date and time, company details, and the visitor and
 * date range passed in. The finished report is handed to the viewer last. Load then trims the
 * viewer's toolbar and sets the window title, and FormClosed releases the viewer and then the
 * report.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Data;

using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Windows.Forms;
using System.Drawing.Printing;

namespace Telbelor.WinUI.Forms.CrystalForm
{
    public class SumDaryaftiFromVisitorGroupedByCustomerPreviewForm : BasePrintPreviewForm
    {
        System.ComponentModel.IContainer components;
        private CrystalDecisions.Windows.Forms.CrystalReportViewer crystalReportViewer1;

        /// <summary>
        /// These data-access helpers are created in the constructor and used only there, for
        /// software settings, date and time text, and per-machine printer defaults.
        /// </summary>
        Telbelor.DA.SoftwareSettingDA m_SoftwareSettingDA;
        Telbelor.DA.CommonDA m_CommonDA;
        Telbelor.DA.MyPcDefaultDA m_MyPcDefaultDA;
        /// <summary>
        /// The report owned by this form. It is created in the constructor and closed and disposed
        /// in FormClosed, so it must not be used after the form closes.
        /// </summary>
        Telbelor.WinUI.Forms.ReportsForm.SumDaryaftiFromVisitorGroupBySanad_CrystalReport rpt1;
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Windows Form Designer generated code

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
            this.crystalReportViewer1.Size = new System.Drawing.Size(582, 546);
            this.crystalReportViewer1.TabIndex = 0;
            this.crystalReportViewer1.ViewTimeSelectionFormula = "";
            // 
            // SumDaryaftiFromVisitorGroupedByCustomerPreviewForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(582, 546);
            this.Controls.Add(this.crystalReportViewer1);
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "SumDaryaftiFromVisitorGroupedByCustomerPreviewForm";
            this.Load += new System.EventHandler(this.SumDaryaftiFromVisitorGroupedByCustomerPreviewForm_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.SumDaryaftiFromVisitorGroupedByCustomerPreviewForm_FormClosed);
            this.ResumeLayout(false);

        }
        #endregion

        public SumDaryaftiFromVisitorGroupedByCustomerPreviewForm(Telbelor.WinUI.Forms.DataSet.SumDaryaftiFromVisitorGroupedByCustomer_DataSet ds, string VisitorName, string FromDate, string ToDate)
        {
            // InitializeComponent runs first because the viewer it creates receives the report at
            // the end of the constructor.
            InitializeComponent();

            // The helpers must exist before the printer, paper, date and company lookups below,
            // which all go through them.
            m_SoftwareSettingDA = new Telbelor.DA.SoftwareSettingDA();
            m_CommonDA = new Telbelor.DA.CommonDA();
            m_MyPcDefaultDA = new Telbelor.DA.MyPcDefaultDA();

            rpt1 = new Telbelor.WinUI.Forms.ReportsForm.SumDaryaftiFromVisitorGroupBySanad_CrystalReport();

            CrystalDecisions.CrystalReports.Engine.Section section2 = rpt1.ReportDefinition.Sections["Section2"];
            CrystalDecisions.CrystalReports.Engine.Section section3 = rpt1.ReportDefinition.Sections["Section3"];
            CrystalDecisions.CrystalReports.Engine.Section section4 = rpt1.ReportDefinition.Sections["Section4"];

            PrintDocument printDoc = new PrintDocument();
            // Printer and paper name are per-machine settings looked up by the lowercased host
            // name, so each workstation uses its own defaults.
            printDoc.PrinterSettings.PrinterName = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "DefaultPrinterName");
            string DefaultPaperSizeName = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "DefaultPaperSize");
            CrystalDecisions.Shared.PageMargins _PageMargins;
            _PageMargins = new CrystalDecisions.Shared.PageMargins();
            // 275 units is 5 mm at the 55-units-per-millimetre scale these forms use. All four
            // margins are the same.
            _PageMargins.topMargin = 275;
            _PageMargins.rightMargin = 275;
            _PageMargins.leftMargin = 275;
            _PageMargins.bottomMargin = 275;
            rpt1.PrintOptions.ApplyPageMargins(_PageMargins);
            // Only paper sizes offered by the chosen printer are searched, by exact name. If none
            // matches the saved name, the report keeps the paper size it was designed with.
            for (int i = 0; i < printDoc.PrinterSettings.PaperSizes.Count; i++)
            {
                int RawKind = 0;
                if (printDoc.PrinterSettings.PaperSizes[i].PaperName == DefaultPaperSizeName)
                {
                    // The matched paper's raw kind (RawKind) is cast straight to the Crystal
                    // paper size.
                    RawKind = Convert.ToInt32(printDoc.PrinterSettings.PaperSizes[i].RawKind);
                    rpt1.PrintOptions.PaperSize = (CrystalDecisions.Shared.PaperSize)RawKind;
                    break;
                }
            }
            // Paper source and portrait orientation are fixed here and are not read from any
            // setting.
            rpt1.PrintOptions.PaperSource = CrystalDecisions.Shared.PaperSource.Auto;
            rpt1.PrintOptions.PaperOrientation = CrystalDecisions.Shared.PaperOrientation.Portrait;
            // This is read after the paper size, orientation and margins are set, because the
            // content width depends on all three.
            int PageContentWidth = rpt1.PrintOptions.PageContentWidth;

            rpt1.SetDataSource(ds);
            // The date is System.DateTime.Now passed through MiladiToShamsi, and the time comes
            // from CurrentTimeLong, so both record when the preview was built rather than anything
            // in the dataset.
            rpt1.SetParameterValue("SanadDate", m_CommonDA.MiladiToShamsi(System.DateTime.Now));
            rpt1.SetParameterValue("SanadTime", m_CommonDA.CurrentTimeLong());
            // The InsertMySpecInMali setting is passed as MyspecShow together with the company
            // details that follow.
            rpt1.SetParameterValue("MyspecShow", this.m_SoftwareSettingDA.GetBoolByName("InsertMySpecInMali"));
            rpt1.SetParameterValue("MyName", this.m_SoftwareSettingDA.GetStringByName("MyName"));
            rpt1.SetParameterValue("MyAliasName", this.m_SoftwareSettingDA.GetStringByName("MyAliasName"));
            rpt1.SetParameterValue("MyTel", this.m_SoftwareSettingDA.GetStringByName("MyTel"));
            rpt1.SetParameterValue("MyFax", this.m_SoftwareSettingDA.GetStringByName("MyFax"));
            rpt1.SetParameterValue("MyAddress", this.m_SoftwareSettingDA.GetStringByName("MyAddress"));
            // The visitor name and the date range are passed through exactly as the caller gave
            // them, with no formatting or checking here.
            rpt1.SetParameterValue("VisitorName", VisitorName);
            rpt1.SetParameterValue("FromDate", FromDate);
            rpt1.SetParameterValue("ToDate", ToDate);
            // The viewer receives the report only after print options, data and every parameter
            // are set.
            this.crystalReportViewer1.ReportSource = rpt1;
            // This clears only the local parameter reference and does not touch the caller's
            // variable.
            ds = null;
        }

        /// <summary>
        /// Hides the close, group-tree and refresh buttons, the group tree, the background edge and
        /// the status bar, then sets the window title.
        /// </summary>
        private void SumDaryaftiFromVisitorGroupedByCustomerPreviewForm_Load(object sender, EventArgs e)
        {
            this.crystalReportViewer1.ShowCloseButton = false;
            this.crystalReportViewer1.ShowGroupTreeButton = false;
            this.crystalReportViewer1.DisplayGroupTree = false;
            this.crystalReportViewer1.ShowRefreshButton = false;
            this.crystalReportViewer1.DisplayBackgroundEdge = false;
            this.crystalReportViewer1.DisplayStatusBar = false;

            // Fixed3D replaces the FixedSingle border set in InitializeComponent once the form
            // loads.
            this.crystalReportViewer1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.crystalReportViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Text = "چاپ رسید ";
        }

        /// <summary>
        /// The viewer is disposed before the report it displays is closed and disposed. Pending
        /// finalizers then run before the handler returns.
        /// </summary>
        private void SumDaryaftiFromVisitorGroupedByCustomerPreviewForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            this.crystalReportViewer1.Dispose();
            this.rpt1.Close();
            this.rpt1.Dispose();
            GC.Collect();
            GC.WaitForPendingFinalizers();
        }
    }
}
