/*
 * Shows a customer invoice in a Crystal report viewer. The data-set constructor builds the report,
 * applies this machine's saved printer and paper settings, fixed margins and portrait orientation,
 * and then sizes the title box, detail box and detail line to the printable width. It also fills
 * the title text, optionally hides the invoice number and date, and binds the data. Load trims the
 * viewer's toolbar and, for some tag codes, hides export. FormClosed disposes the viewer and
 * closes and disposes the report.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Telbelor.WinUI.Forms.ReportsForm;
using CrystalDecisions.Shared;
using CrystalDecisions.CrystalReports.Engine;
using System.Drawing.Printing;
using System.Net;
using System.Reflection;
using Telbelor.DA;
using Telbelor.WinUI.Forms.DataSet;


namespace Telbelor.WinUI.Forms.CrystalForm
{
    public partial class InvoiceOfCustomerPreviewForm : BasePrintPreviewForm
    {
        /// <summary>
        /// Source of the per-machine defaults (printer name, paper name) read in the data-set
        /// constructor.
        /// </summary>
        MyPcDefaultDA m_MyPcDefaultDA;
        /// <summary>
        /// Report shown in the viewer; created by the data-set constructor and closed and disposed
        /// when the form closes.
        /// </summary>
        InvoiceOfCustomer_CrystalReport rpt1;


        /// <summary>
        /// Only builds the controls; no report is created or bound here.
        /// </summary>
        public InvoiceOfCustomerPreviewForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// _Sartitr becomes the text of Text_Sartitr; when _FreeDate is true the invoice number and
        /// date fields are suppressed.
        /// </summary>
        public InvoiceOfCustomerPreviewForm(InvoiceOfCustomer_DataSet ds, string _Sartitr,bool _FreeDate )
        {
            InitializeComponent();
            

            m_MyPcDefaultDA = new MyPcDefaultDA();

            rpt1 = new InvoiceOfCustomer_CrystalReport();
          
            // These section names, and the object names looked up in them below, must match the
            // report layout.
            Section s2 = rpt1.ReportDefinition.Sections["Section2"];
            Section s3 = rpt1.ReportDefinition.Sections["Section3"];
            Section s4 = rpt1.ReportDefinition.Sections["Section4"];

            PrintDocument m_Doc = new PrintDocument();
            // Both settings are keyed by the host name trimmed and lowercased, so each machine's
            // entries must be stored in that form. Setting the printer name first makes PaperSizes
            // list that printer's papers.
            m_Doc.PrinterSettings.PrinterName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "DefaultPrinterName");
            string m_PaperName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "DefaultPaperSize");

            // Crystal margins are in twips (1440 per inch), so 275 is about 0.19 inch on each
            // side.
            PageMargins m_CrystalMagins = new PageMargins();
            m_CrystalMagins.topMargin = 275;
            m_CrystalMagins.rightMargin = 275;
            m_CrystalMagins.leftMargin = 275;
            m_CrystalMagins.bottomMargin = 275;
            rpt1.PrintOptions.ApplyPageMargins(m_CrystalMagins);
            for (int i = 0; i < m_Doc.PrinterSettings.PaperSizes.Count; i++)
            {
                int x = 0;
                if (m_Doc.PrinterSettings.PaperSizes[i].PaperName == m_PaperName)
                {
                    // The matched paper's raw kind (RawKind) is cast straight to the Crystal
                    // paper size. If no installed paper matches the saved name, the report keeps
                    // its own paper size.
                    x = Convert.ToInt32(m_Doc.PrinterSettings.PaperSizes[i].RawKind);
                    rpt1.PrintOptions.PaperSize = (CrystalDecisions.Shared.PaperSize)x;
                    break;
                }
            }
            rpt1.PrintOptions.PaperSource = CrystalDecisions.Shared.PaperSource.Auto;
            rpt1.PrintOptions.PaperOrientation = PaperOrientation.Portrait;

            // Read after the margins, paper size and orientation are set, so the width reflects
            // them; the title box, detail box and detail line are stretched from 0 to this width.
            int contentWidth = rpt1.PrintOptions.PageContentWidth;
            BoxObject TitleBox = s2.ReportObjects["TitleBox"] as BoxObject;
            TitleBox.Left = 0; 
            TitleBox.Right = contentWidth;
            TitleBox.EnableExtendToBottomOfSection = true;
            TitleBox.LineThickness = 30;

            TextObject t1 = s3.ReportObjects["Text_Sartitr"] as TextObject;
            t1.Text = _Sartitr;

            if (_FreeDate)
            {
                FieldObject fo_invoicenb = s3.ReportObjects["InvoiceNumber1"] as FieldObject;
                FieldObject fo_invoicedate = s3.ReportObjects["InvoiceDate1"] as FieldObject;
                // Suppressing hides these fields only; the data set still carries the values.
                fo_invoicenb.ObjectFormat.EnableSuppress = true;
                fo_invoicedate.ObjectFormat.EnableSuppress = true;
            }
            
            BoxObject BoxDetail = s3.ReportObjects["BoxDetail"] as BoxObject;
            BoxDetail.Left = 0;
            BoxDetail.Right = contentWidth;
            BoxDetail.Top = 0;
            BoxDetail.Bottom = 0;
            BoxDetail.LineThickness = 30;

            LineObject LineDetail = s3.ReportObjects["LineHorDetail"] as LineObject;
            LineDetail.Left = 0;
            // Same printable width as contentWidth, read again from the print options.
            LineDetail.Right = rpt1.PrintOptions.PageContentWidth;
            LineDetail.EnableExtendToBottomOfSection = true;
            
            rpt1.SetDataSource(ds);

            crystalReportViewer1.ReportSource = rpt1;
            // Clears only the local parameter; the caller's reference and the bound report data
            // are unaffected.
            ds = null;
        }

        private void InvoiceOfCustomerPreviewForm_Load(object sender, EventArgs e)
        {
            crystalReportViewer1.ShowCloseButton = false;
            crystalReportViewer1.ShowGroupTreeButton = false;
            crystalReportViewer1.ShowRefreshButton = false;
            crystalReportViewer1.DisplayBackgroundEdge = false;
            crystalReportViewer1.DisplayGroupTree = false;
            crystalReportViewer1.DisplayStatusBar = false;
            crystalReportViewer1.BorderStyle = BorderStyle.Fixed3D;
            crystalReportViewer1.Dock = DockStyle.Fill;
            // Window title text is fixed here rather than in the designer.
            this.Text = "صورت وضعیت ";

            // Tag codes 10, 11, 12, 21 and 22 hide the export button; any other code leaves it
            // visible, and the default branch returns at once.
            switch (HomePage.TAG_CODE)
            {
                case "10":
                case "11":
                case "12":
                    crystalReportViewer1.ShowExportButton  = false;
                    break;
                case "21":
                case "22":
                    crystalReportViewer1.ShowExportButton = false;
                    break;
                default:
                    return;
            }


        }

        private void InvoiceOfCustomerPreviewForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The viewer is disposed before the report it displays is closed and disposed.
            crystalReportViewer1.Dispose();
            rpt1.Close();
            rpt1.Dispose();
            GC.Collect();
            GC.WaitForPendingFinalizers();

        }


    }
}
