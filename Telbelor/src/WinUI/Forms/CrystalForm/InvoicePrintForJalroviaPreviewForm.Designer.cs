using System.Windows.Forms;
using System;
using Telbelor.WinUI.Forms.ReportsForm;
using System.Data.SqlClient;
using System.Data;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;

namespace Telbelor.WinUI.Forms.CrystalForm
{
    public class InvoicePrintForJalroviaPreviewForm : BasePrintPreviewForm
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private CrystalDecisions.Windows.Forms.CrystalReportViewer crystalReportViewer1;
        private PrintDialog printDialog1;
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
            this.printDialog1 = new System.Windows.Forms.PrintDialog();
            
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
            this.crystalReportViewer1.Size = new System.Drawing.Size(787, 480);
            this.crystalReportViewer1.TabIndex = 0;
            this.crystalReportViewer1.ViewTimeSelectionFormula = "";

            // 
            // printDialog1
            // 
            this.printDialog1.UseEXDialog = true;

            // 
            // PreviewForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(787, 480);
            this.Controls.Add(this.crystalReportViewer1);
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "InvoicePrintForJalroviaPreviewForm";
            this.Text = "InvoicePrintForJalroviaPreviewForm";
            this.Load += new System.EventHandler(this.InvoicePrintForJalroviaPreviewForm_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.InvoicePrintForJalroviaPreviewForm_FormClosed);
            this.ResumeLayout(false);
        }
        #endregion
        private Telbelor.DA.SoftwareSettingDA m_SoftwareSettingDA;
        private Telbelor.DA.InvoicePrintSettingDA m_InvoicePrintSettingDA;
        private InvoiceTarheJalrovia_CrystalReport rpt;
        private Telbelor.DA.CityDA m_CityDA;
        private Telbelor.DA.CommonDA m_CommonDA;
        public InvoicePrintForJalroviaPreviewForm(Telbelor.WinUI.Forms.DataSet.Invoice_DataSet ds, char _InvoiceType)
        {
            InitializeComponent();
            m_SoftwareSettingDA = new Telbelor.DA.SoftwareSettingDA();
            m_CityDA = new Telbelor.DA.CityDA();
            m_InvoicePrintSettingDA = new Telbelor.DA.InvoicePrintSettingDA();
            m_CommonDA = new Telbelor.DA.CommonDA();
            if (_InvoiceType == 'F')
            {
                rpt = new InvoiceTarheJalrovia_CrystalReport();
                Section rptSection2 = rpt.ReportDefinition.Sections["Section2"];
                Section rptSection3 = rpt.ReportDefinition.Sections["Section3"];
                Section rptSection4 = rpt.ReportDefinition.Sections["Section4"];
                Section rptSection5 = rpt.ReportDefinition.Sections["Section5"];

                System.Drawing.Printing.PrintDocument p = new System.Drawing.Printing.PrintDocument();
                p.PrinterSettings.PrinterName = printDialog1.PrinterSettings.PrinterName;
                rpt.PrintOptions.PrinterName = printDialog1.PrinterSettings.PrinterName;
                PageMargins margins = default(PageMargins);
                margins.topMargin = 275;
                margins.rightMargin = 550;
                margins.leftMargin = 275;
                margins.bottomMargin = 275;
                rpt.PrintOptions.ApplyPageMargins(margins);
                int i;
                int rawKind;
                for ( i = 0; i < p.PrinterSettings.PaperSizes.Count; i++)
                {
                    rawKind = 0;
                    if (p.PrinterSettings.PaperSizes[i].PaperName == printDialog1.PrinterSettings.DefaultPageSettings.PaperSize.PaperName)
                    {
                        rawKind = Convert.ToInt32(p.PrinterSettings.PaperSizes[i].RawKind);
                        rpt.PrintOptions.PaperSize = (PaperSize)rawKind;
                        break;
                    }
                }

                rpt.PrintOptions.PaperSource = PaperSource.Auto;
                rpt.PrintOptions.PaperOrientation = PaperOrientation.Landscape;
                BlobFieldObject l = rptSection2.ReportObjects["Arm"] as BlobFieldObject;
                l.ObjectFormat.EnableSuppress = !(m_InvoicePrintSettingDA.GetBoolByName("HasArm"));
                rpt.SetDataSource(ds);

                string _MyName = m_SoftwareSettingDA.GetStringByName("MyName");
                string _MyEconomicCode = m_SoftwareSettingDA.GetStringByName("MyEconomicCode");
                string _MyTel = m_SoftwareSettingDA.GetStringByName("MyTel");
                string _MyFax = m_SoftwareSettingDA.GetStringByName("MyFax");
                string _MyEmail = m_SoftwareSettingDA.GetStringByName("MyEmail");
                string _MyAddress = m_SoftwareSettingDA.GetStringByName("MyAddress");
                string _MySantNumber = m_SoftwareSettingDA.GetStringByName("MySantNumber");
                string _MyPostalCode = m_SoftwareSettingDA.GetStringByName("MyPostalCode");
                string _MyStateName = "";
                string _MyCityName = "";
                Telbelor.Model.Data.CityDATA _CityDATA;
                int _CityCode = m_SoftwareSettingDA.GetIdByName("MyCityCode");
                if (_CityCode == 0)
                {
                    _MyStateName = "مازندران";
                    _MyCityName = "چالوس";
                }
                else
                {
                    _CityDATA = m_CityDA.GetByCityCode(_CityCode);
                    _MyStateName = _CityDATA.StateName;
                    _MyCityName = _CityDATA.CityName;
                }

                rpt.SetParameterValue("MyName", _MyName);
                rpt.SetParameterValue("MyEconomicCode", _MyEconomicCode);
                rpt.SetParameterValue("MyTel", _MyTel);
                rpt.SetParameterValue("MyFax", _MyFax);
                rpt.SetParameterValue("MyEmail", _MyEmail);
                rpt.SetParameterValue("MyAddress", _MyAddress);
                rpt.SetParameterValue("MySantNumber", _MySantNumber);
                rpt.SetParameterValue("MyPostalCode", _MyPostalCode);
                rpt.SetParameterValue("MyStateName", _MyStateName);
                rpt.SetParameterValue("MyCityName", _MyCityName);

                string _Tozihat = m_InvoicePrintSettingDA.GetStringLowByName("InvoiceCommentOne").Trim();
                string _Tozihat2 = m_InvoicePrintSettingDA.GetStringBigByName("InvoiceCommentTwo").Trim();
                string _Tozihat3 = m_InvoicePrintSettingDA.GetStringBigByName("InvoiceComment3").Trim();
                rpt.SetParameterValue("Tozihate1", _Tozihat);
                rpt.SetParameterValue("Tozihate2", _Tozihat2);
                rpt.SetParameterValue("Tozihate3", _Tozihat3);
                string _PrintDateTime = m_CommonDA.CurrentTimeLong();
                rpt.SetParameterValue("PrintTime", _PrintDateTime);
                crystalReportViewer1.ReportSource = rpt;
                ds = null;
            }
        }

        private void InvoicePrintForJalroviaPreviewForm_Load(object sender, EventArgs e)
        {
            crystalReportViewer1.ShowRefreshButton = false;
            crystalReportViewer1.DisplayBackgroundEdge = false;
            crystalReportViewer1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            crystalReportViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Text = "صورت وضعیت ";
        }

        private void InvoicePrintForJalroviaPreviewForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            crystalReportViewer1.Dispose();
            if (rpt != null)
            {
                rpt.Close();
                rpt.Dispose();
                GC.Collect();
                GC.WaitForPendingFinalizers();
            }
        }
    }
}
