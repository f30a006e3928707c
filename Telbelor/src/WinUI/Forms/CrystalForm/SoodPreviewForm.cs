/*
 * Shows a Crystal print preview of a SoodKolli report in a viewer that fills the form. The
 * constructor does nearly all the work. It reads this machine's printer and paper-size settings
 * and applies them to a new report with fixed margins and portrait orientation. It then passes the
 * caller's ten values as report parameters and hides certain report objects when a condition is
 * given, before handing the report to the viewer. The Load handler trims the viewer toolbar
 * according to HomePage.TAG_CODE, and FormClosed releases the viewer and the report.
 */
using System;
using System.Drawing.Printing;
using System.Net;
using System.Reflection;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using Janus.Windows.GridEX;
using Telbelor.DA;
using Telbelor.WinUI.Forms.ReportsForm;

namespace Telbelor.WinUI.Forms.CrystalForm
{
    // ReSharper disable once InconsistentNaming
    public class SoodPreviewForm : BasePrintPreviewForm
    {
        /// <summary>
        /// Looks up settings stored per machine, keyed by host name; created in the constructor
        /// before any report setup uses it.
        /// </summary>
        private MyPcDefaultDA m_MyPcDefaultDA;
        private SarfaslDA m_SarfaslDA;
        private CommonDA m_CommonDA;
        #region Instanse
        /// <summary>
        /// Report shown in the viewer; created in the constructor and closed and disposed in
        /// FormClosed.
        /// </summary>
        private SoodKolli_CrystalReport rpt;
        private System.ComponentModel.IContainer components;
        private CrystalDecisions.Windows.Forms.CrystalReportViewer crystalReportViewer1;
        #endregion
        /// <summary>
        /// InitializeComponent must run first because it creates crystalReportViewer1, which the
        /// end of each branch assigns and zooms.
        /// </summary>
        public SoodPreviewForm(bool IsAve, string FirstDate, string EndDate,string SoodType, decimal FirstDoreh, decimal FirstDorehEnd,decimal KoleForosh,decimal KoleKharid,decimal Daramad,decimal Hazineh,string _Condition)
        {
            InitializeComponent();
            m_CommonDA = new CommonDA();
            m_SarfaslDA = new SarfaslDA();
            m_MyPcDefaultDA = new MyPcDefaultDA();
            // The else branch repeats these same steps line for line, so any change to the report
            // setup has to be made in both branches.
            if (IsAve)
            {
                rpt = new SoodKolli_CrystalReport();
                // Every object hidden below is looked up by name in this one section.
                Section rScetion = rpt.ReportDefinition.Sections["Section2"];
                // Both settings are read with the same key: the host name, trimmed and lowercased.
                string Printername = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "DefaultPrinterName");
                string PaperSizeName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "DefaultPaperSize");
                // This PrintDocument only serves to list the paper sizes of the named printer. Its
                // PrinterName is set first so that PaperSizes reflects that printer rather than
                // the system default.
                PrintDocument pd = new PrintDocument();
                pd.PrinterSettings.PrinterName = Printername;//انتخاب پرینتر   
                rpt.PrintOptions.PrinterName = Printername;
                PageMargins margins;
                // All four margins get the same value of 275.
                margins = new PageMargins();
                margins.topMargin =275;
                margins.rightMargin = 275;
                margins.leftMargin = 275;
                margins.bottomMargin = 275;
                rpt.PrintOptions.ApplyPageMargins(margins);
                // Linear search by exact paper name, and the first match wins. If no size matches,
                // for example because the stored name is empty, the report keeps the paper size it
                // already had.
                for (int i = 0; i < pd.PrinterSettings.PaperSizes.Count; i++)
                    {
                        int raw = 0;

                        if (pd.PrinterSettings.PaperSizes[i].PaperName == PaperSizeName)
                        {

                            // The matched paper's raw kind (RawKind) is cast straight to the
                            // Crystal paper size.
                            raw = Convert.ToInt32(pd.PrinterSettings.PaperSizes[i].RawKind);
                            rpt.PrintOptions.PaperSize = (CrystalDecisions.Shared.PaperSize)raw;
                            break;
                        }

                    }
                // Paper source and orientation are fixed here and do not depend on the stored
                // settings.
                rpt.PrintOptions.PaperSource = CrystalDecisions.Shared.PaperSource.Auto;
                rpt.PrintOptions.PaperOrientation = (PaperOrientation.Portrait);
                // The date text is always suppressed. Because of the as-cast, an object that is
                // missing or not a TextObject gives null, and the next line then throws
                // NullReferenceException. The same holds for every lookup in the condition block.
                TextObject textDate = rScetion.ReportObjects["TextDate"] as TextObject;
                textDate.ObjectFormat.EnableSuppress = true;
                // Parameter names must match the report's parameter fields. The decimal values are
                // passed as decimals and the rest as strings.
                rpt.SetParameterValue("FirstDate", FirstDate);
                rpt.SetParameterValue("EndDate", EndDate);
                rpt.SetParameterValue("SoodType", SoodType);
                rpt.SetParameterValue("FirstDoreh", FirstDoreh);
                rpt.SetParameterValue("FirstDorehEnd", FirstDorehEnd);
                rpt.SetParameterValue("KoleForosh", KoleForosh);
                rpt.SetParameterValue("KoleKharid", KoleKharid);
                rpt.SetParameterValue("Daramad", Daramad);
                rpt.SetParameterValue("Hazineh", Hazineh);
                rpt.SetParameterValue("Condition", _Condition);
                // Any condition other than the empty string hides the income, expense and
                // net-profit rows: their labels, the bottom line and the Daramad1, Hazineh1 and
                // Khales1 fields. A null condition also counts, since null != "" is true. Only an
                // empty condition leaves them visible.
                if (_Condition != "")
                {
                    TextObject textPlusDaramad = rScetion.ReportObjects["Text_PlusDaramad"] as TextObject;
                    textPlusDaramad.ObjectFormat.EnableSuppress = true;
                    TextObject textDaramad = rScetion.ReportObjects["Text_Daramad"] as TextObject;
                    textDaramad.ObjectFormat.EnableSuppress = true;
                    TextObject textMinusHazineh = rScetion.ReportObjects["Text_MinusHazineh"] as TextObject;
                    textMinusHazineh.ObjectFormat.EnableSuppress = true;
                    TextObject textHazineh = rScetion.ReportObjects["Text_Hazineh"] as TextObject;
                    textHazineh.ObjectFormat.EnableSuppress = true;
                    TextObject textSoodKhales = rScetion.ReportObjects["Text_SoodKhales"] as TextObject;
                    textSoodKhales.ObjectFormat.EnableSuppress = true;
                    LineObject lineBottom = rScetion.ReportObjects["Line_Bottom"] as LineObject;
                    lineBottom.ObjectFormat.EnableSuppress = true;
                    FieldObject daramad1 = rScetion.ReportObjects["Daramad1"] as FieldObject;
                    daramad1.ObjectFormat.EnableSuppress = true;
                    FieldObject hazineh1 = rScetion.ReportObjects["Hazineh1"] as FieldObject;
                    hazineh1.ObjectFormat.EnableSuppress = true;
                    FieldObject khales1 = rScetion.ReportObjects["Khales1"] as FieldObject;
                    khales1.ObjectFormat.EnableSuppress = true;
                }
                // The report is handed to the viewer only after all print options, parameters and
                // suppressions are set. Zoom(100) shows it at actual size.
                this.crystalReportViewer1.ReportSource = this.rpt;
                crystalReportViewer1.Zoom(100);

            }
            else
            {
                // Same steps as the branch above.
                rpt = new SoodKolli_CrystalReport();
                Section rScetion = rpt.ReportDefinition.Sections["Section2"];
                string Printername = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "DefaultPrinterName");
                string PaperSizeName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "DefaultPaperSize");
                PrintDocument pd = new PrintDocument();
                pd.PrinterSettings.PrinterName = Printername;//انتخاب پرینتر   
                rpt.PrintOptions.PrinterName = Printername;
                PageMargins margins;
                margins = new PageMargins();
                margins.topMargin = 275;
                margins.rightMargin = 275;
                margins.leftMargin = 275;
                margins.bottomMargin = 275;
                rpt.PrintOptions.ApplyPageMargins(margins);
                for (int i = 0; i < pd.PrinterSettings.PaperSizes.Count; i++)
                {
                    int raw = 0;

                    // Exact, case-sensitive comparison with the stored paper name.
                    if (pd.PrinterSettings.PaperSizes[i].PaperName == PaperSizeName)
                    {

                        raw = Convert.ToInt32(pd.PrinterSettings.PaperSizes[i].RawKind);
                        rpt.PrintOptions.PaperSize = (CrystalDecisions.Shared.PaperSize)raw;
                        break;
                    }

                }
                rpt.PrintOptions.PaperSource = CrystalDecisions.Shared.PaperSource.Auto;
                rpt.PrintOptions.PaperOrientation = (PaperOrientation.Portrait);
                TextObject textDate = rScetion.ReportObjects["TextDate"] as TextObject;
                textDate.ObjectFormat.EnableSuppress = true;
                rpt.SetParameterValue("FirstDate", FirstDate);
                rpt.SetParameterValue("EndDate", EndDate);
                rpt.SetParameterValue("SoodType", SoodType);
                rpt.SetParameterValue("FirstDoreh", FirstDoreh);
                rpt.SetParameterValue("FirstDorehEnd", FirstDorehEnd);
                rpt.SetParameterValue("KoleForosh", KoleForosh);
                rpt.SetParameterValue("KoleKharid", KoleKharid);
                rpt.SetParameterValue("Daramad", Daramad);
                rpt.SetParameterValue("Hazineh", Hazineh);
                rpt.SetParameterValue("Condition", _Condition);
                if(_Condition !="")
                {
                TextObject textPlusDaramad = rScetion.ReportObjects["Text_PlusDaramad"] as TextObject;
                textPlusDaramad.ObjectFormat.EnableSuppress = true;
                TextObject textDaramad = rScetion.ReportObjects["Text_Daramad"] as TextObject;
                textDaramad.ObjectFormat.EnableSuppress = true;
                TextObject textMinusHazineh = rScetion.ReportObjects["Text_MinusHazineh"] as TextObject;
                textMinusHazineh.ObjectFormat.EnableSuppress = true;
                TextObject textHazineh = rScetion.ReportObjects["Text_Hazineh"] as TextObject;
                textHazineh.ObjectFormat.EnableSuppress = true;
                TextObject textSoodKhales = rScetion.ReportObjects["Text_SoodKhales"] as TextObject;
                textSoodKhales.ObjectFormat.EnableSuppress = true;
                LineObject lineBottom = rScetion.ReportObjects["Line_Bottom"] as LineObject;
                lineBottom.ObjectFormat.EnableSuppress = true;
                FieldObject daramad1 = rScetion.ReportObjects["Daramad1"] as FieldObject;
                daramad1.ObjectFormat.EnableSuppress = true;
                FieldObject hazineh1 = rScetion.ReportObjects["Hazineh1"] as FieldObject;
                hazineh1.ObjectFormat.EnableSuppress = true;
                FieldObject khales1 = rScetion.ReportObjects["Khales1"] as FieldObject;
                khales1.ObjectFormat.EnableSuppress = true;
                }
                this.crystalReportViewer1.ReportSource = this.rpt;
                crystalReportViewer1.Zoom(100);
                }
            
        }

        private void SoodPreviewForm_Load(object sender, EventArgs e)
        {
            // Hides the close, group-tree and refresh buttons, the group tree, the status bar and
            // the background edge. Fixed3D replaces the FixedSingle border set in
            // InitializeComponent.
            crystalReportViewer1.ShowCloseButton = false;
            crystalReportViewer1.ShowGroupTreeButton = false;
            crystalReportViewer1.ShowRefreshButton = false;
            crystalReportViewer1.DisplayBackgroundEdge = false;
            crystalReportViewer1.DisplayGroupTree = false;
            crystalReportViewer1.DisplayStatusBar = false;
            crystalReportViewer1.BorderStyle = BorderStyle.Fixed3D;
            crystalReportViewer1.Dock = DockStyle.Fill;
           
            // The window title is set here rather than in InitializeComponent.
            Text = "صورت وضعیت ";
            // Codes 10, 11, 12, 21 and 22 all hide the export button. Any other code, including
            // null, leaves the button as the viewer's default.
            switch (HomePage.TAG_CODE)
            {
                case "10":                    
                case "11":                    
                case "12":
                    crystalReportViewer1.ShowExportButton = false;      
                    break;
                case "21":
                case "22":
                    crystalReportViewer1.ShowExportButton = false;
                    break;

            }
        }

        private void SoodPreviewForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The viewer is disposed before the report it displays is closed and disposed.
            // GC.Collect followed by WaitForPendingFinalizers then runs the finalizers of objects
            // that were released before the handler returns.
            crystalReportViewer1.Dispose();
            rpt.Close();
            rpt.Dispose();
            GC.Collect();
            GC.WaitForPendingFinalizers();
        }

        #region InitializeComponent
        /// <summary>
        /// Disposes the components container only when called from Dispose and the container
        /// exists, then lets the base form release the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the viewer, docks it to fill the 598 by 511 client area and wires the Load and
        /// FormClosed handlers. Renaming either handler means updating these lines too. Layout is
        /// suspended while the properties are set and resumed once at the end.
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
            this.crystalReportViewer1.Size = new System.Drawing.Size(598, 511);
            this.crystalReportViewer1.TabIndex = 0;
            this.crystalReportViewer1.ViewTimeSelectionFormula = "";
            // 
            // SoodPreviewForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(598, 511);
            this.Controls.Add(this.crystalReportViewer1);
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "SoodPreviewForm";
            this.Load += new System.EventHandler(this.SoodPreviewForm_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.SoodPreviewForm_FormClosed);
            this.ResumeLayout(false);

        }

    }
    #endregion InitializeComponent
}
