/*
 * Builds a Crystal Reports preview of the invoice held in a BaskulInvoice_DataSet and shows it in
 * a docked viewer. The constructor does nearly all the work, in a fixed order. It picks this
 * machine's printer and paper size, then sets the orientation and styles the three comment fields.
 * Next it rewrites the first row's SalePrice, binds the data and sets the report parameters. The
 * Load handler only adjusts the viewer's toolbar and sets the title, and FormClosed releases the
 * viewer and the report held in rpt.
 */
namespace Telbelor.WinUI.Forms.CrystalForm
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Drawing.Printing;
    using System.Net;
    using System.Reflection;
    using System.Windows.Forms;
    using CrystalDecisions.CrystalReports.Engine;
    using CrystalDecisions.Shared;
    using CrystalDecisions.Windows.Forms;
    using Telbelor.DA;
    using Telbelor.WinUI.Forms.ReportsForm;

    public class BaskulInvoicePreviewForm : BasePrintPreviewForm
    {
        /// <summary>
        /// Report document built in the constructor, shown by the viewer, and closed and disposed
        /// in the FormClosed handler.
        /// </summary>
        private BaskulInvoice_CrystalReport rpt;
        /// <summary>
        /// Per-machine settings keyed by the trimmed, lower-cased host name; supplies and stores
        /// the printer name and paper size.
        /// </summary>
        private MyPcDefaultDA m_MyPcDefaultDA;
        /// <summary>
        /// Source of the comment fonts, the comment texts and the Sarbarg1 header text.
        /// </summary>
        private InvoicePrintSettingDA m_InvoicePrintSettingDA;
        /// <summary>
        /// Used only to rewrite the SalePrice value.
        /// </summary>
        private CommonDA m_CommonDA;
        /// <summary>
        /// Supplies the Landscape flag and the MyTel and MyAddress values.
        /// </summary>
        private Telbelor.DA.SoftwareSettingDA m_SoftwareSettingDA;
        private IContainer components;
        private CrystalReportViewer crystalReportViewer1;

        /// <summary>
        /// Requires a BaskulInvoiceDT table with at least one row, since row 0 is read and written.
        /// The report must contain Section2 with FieldObjects Tozihate1, Tozihate2 and Tozihate3
        /// and must accept the parameters set below.
        /// </summary>
        public BaskulInvoicePreviewForm(Telbelor.WinUI.Forms.DataSet.BaskulInvoice_DataSet myDS)
        {
            this.InitializeComponent();
            this.m_MyPcDefaultDA = new MyPcDefaultDA();
            this.m_CommonDA = new CommonDA();
            this.m_InvoicePrintSettingDA = new InvoicePrintSettingDA();
            this.m_SoftwareSettingDA = new SoftwareSettingDA();
            this.rpt = new BaskulInvoice_CrystalReport();
            CrystalDecisions.CrystalReports.Engine.Section section = this.rpt.ReportDefinition.Sections["Section2"];
            PrinterSettings settings = new PrinterSettings();
            PrintDocument document = new PrintDocument();
            string machName = "";
            string defaultPaperSize = "";
            // Both lookups use the host name as key, so each machine keeps its own printer choice.
            machName = this.m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "DefaultPrinterName");
            defaultPaperSize = this.m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "DefaultPaperSize");
            // Only an empty printer name triggers this. The system default printer and its default
            // paper name are then used and saved for later runs; a stored printer with an empty
            // paper size is left as it is.
            if (machName == "")
            {
                machName = settings.DefaultPageSettings.PrinterSettings.PrinterName;
                this.m_MyPcDefaultDA.UpdateString(Dns.GetHostName().Trim().ToLower(), "DefaultPrinterName", machName);
                defaultPaperSize = settings.DefaultPageSettings.PaperSize.PaperName;
                this.m_MyPcDefaultDA.UpdateString(Dns.GetHostName().Trim().ToLower(), "DefaultPaperSize", defaultPaperSize);
            }
            // The PrintDocument is used only to list the paper sizes offered by the chosen
            // printer.
            document.PrinterSettings.PrinterName = machName;
            this.rpt.PrintOptions.PrinterName = machName;
            // Copies the RawKind of the first paper whose name equals the stored one into the
            // report as a Crystal paper size. If no name matches, the report keeps its own paper
            // size.
            for (int i = 0; i < document.PrinterSettings.PaperSizes.Count; i++)
            {
                int rawKind = 0;
                if (document.PrinterSettings.PaperSizes[i].PaperName == defaultPaperSize)
                {
                    rawKind = Convert.ToInt32(document.PrinterSettings.PaperSizes[i].RawKind);
                    this.rpt.PrintOptions.PaperSize = (CrystalDecisions.Shared.PaperSize) rawKind;
                    break;
                }
            }
            this.rpt.PrintOptions.PaperSource = CrystalDecisions.Shared.PaperSource.Auto;
            // Orientation comes from the software-wide Landscape flag, not from the per-machine
            // settings.
            if (this.m_SoftwareSettingDA.GetBoolByName("Landscape"))
            {
                this.rpt.PrintOptions.PaperOrientation = PaperOrientation.Landscape;
            }
            else
            {
                this.rpt.PrintOptions.PaperOrientation = PaperOrientation.Portrait;
            }
            // Read after printer, paper size and orientation are applied; each comment field is
            // placed at the left edge and stretched to this width.
            int pageContentWidth = this.rpt.PrintOptions.PageContentWidth;
            // The style string is matched by case-insensitive substring. Bold and regular replace
            // the whole value, and regular is tested after bold, so it wins; italic, strikeout and
            // underline are OR-ed on top. Example: "Bold Italic" gives Bold | Italic, while
            // "Regular Bold Underline" gives Underline alone.
            FontStyle regular = FontStyle.Regular;
            if (this.m_InvoicePrintSettingDA.GetStringLowByName("InvoiceCommentOneFontStyle").ToLower().IndexOf("bold") >= 0)
            {
                regular = FontStyle.Bold;
            }
            if (this.m_InvoicePrintSettingDA.GetStringLowByName("InvoiceCommentOneFontStyle").ToLower().IndexOf("regular") >= 0)
            {
                regular = FontStyle.Regular;
            }
            if (this.m_InvoicePrintSettingDA.GetStringLowByName("InvoiceCommentOneFontStyle").ToLower().IndexOf("italic") >= 0)
            {
                regular |= FontStyle.Italic;
            }
            if (this.m_InvoicePrintSettingDA.GetStringLowByName("InvoiceCommentOneFontStyle").ToLower().IndexOf("strikeout") >= 0)
            {
                regular |= FontStyle.Strikeout;
            }
            if (this.m_InvoicePrintSettingDA.GetStringLowByName("InvoiceCommentOneFontStyle").ToLower().IndexOf("underline") >= 0)
            {
                regular |= FontStyle.Underline;
            }
            Font font = new Font(this.m_InvoicePrintSettingDA.GetStringLowByName("InvoiceCommentOneFontName"), this.m_InvoicePrintSettingDA.GetFloatByName("InvoiceCommentOneFontSize"), regular);
            // If the object is missing or is not a FieldObject, the as cast yields null and
            // ApplyFont throws.
            FieldObject tozihate1 = section.ReportObjects["Tozihate1"] as FieldObject;
            tozihate1.ApplyFont(font);
            tozihate1.Left = 0;
            tozihate1.Width = pageContentWidth;
            // Reset so the second field does not inherit flags from the first; the same matching
            // rules apply.
            regular = FontStyle.Regular;
            if (this.m_InvoicePrintSettingDA.GetStringLowByName("InvoiceCommentTwoFontStyle").ToLower().IndexOf("bold") >= 0)
            {
                regular = FontStyle.Bold;
            }
            if (this.m_InvoicePrintSettingDA.GetStringLowByName("InvoiceCommentTwoFontStyle").ToLower().IndexOf("regular") >= 0)
            {
                regular = FontStyle.Regular;
            }
            if (this.m_InvoicePrintSettingDA.GetStringLowByName("InvoiceCommentTwoFontStyle").ToLower().IndexOf("italic") >= 0)
            {
                regular |= FontStyle.Italic;
            }
            if (this.m_InvoicePrintSettingDA.GetStringLowByName("InvoiceCommentTwoFontStyle").ToLower().IndexOf("strikeout") >= 0)
            {
                regular |= FontStyle.Strikeout;
            }
            if (this.m_InvoicePrintSettingDA.GetStringLowByName("InvoiceCommentTwoFontStyle").ToLower().IndexOf("underline") >= 0)
            {
                regular |= FontStyle.Underline;
            }
            font = new Font(this.m_InvoicePrintSettingDA.GetStringLowByName("InvoiceCommentTwoFontName"), this.m_InvoicePrintSettingDA.GetFloatByName("InvoiceCommentTwoFontSize"), regular);
            FieldObject tozihate2 = section.ReportObjects["Tozihate2"] as FieldObject;
            tozihate2.ApplyFont(font);
            tozihate2.Left = 0;
            tozihate2.Width = pageContentWidth;
            regular = FontStyle.Regular;
            if (this.m_InvoicePrintSettingDA.GetStringLowByName("InvoiceComment3FontStyle").ToLower().IndexOf("bold") >= 0)
            {
                regular = FontStyle.Bold;
            }
            if (this.m_InvoicePrintSettingDA.GetStringLowByName("InvoiceComment3FontStyle").ToLower().IndexOf("regular") >= 0)
            {
                regular = FontStyle.Regular;
            }
            if (this.m_InvoicePrintSettingDA.GetStringLowByName("InvoiceComment3FontStyle").ToLower().IndexOf("italic") >= 0)
            {
                regular |= FontStyle.Italic;
            }
            if (this.m_InvoicePrintSettingDA.GetStringLowByName("InvoiceComment3FontStyle").ToLower().IndexOf("strikeout") >= 0)
            {
                regular |= FontStyle.Strikeout;
            }
            if (this.m_InvoicePrintSettingDA.GetStringLowByName("InvoiceComment3FontStyle").ToLower().IndexOf("underline") >= 0)
            {
                regular |= FontStyle.Underline;
            }
            // Only the third comment has a fallback: an empty name or a zero size selects a fixed
            // 12-point bold font and ignores the parsed style.
            string fontName = this.m_InvoicePrintSettingDA.GetStringLowByName("InvoiceComment3FontName");
            float fontSize = this.m_InvoicePrintSettingDA.GetFloatByName("InvoiceComment3FontSize");
            if ((fontName == "") || (fontSize == 0.0))
            {
                font = new Font("B Tehran", 12f, FontStyle.Bold);
            }
            else
            {
                font = new Font(fontName, fontSize, regular);
            }
            FieldObject tozihate3 = section.ReportObjects["Tozihate3"] as FieldObject;
            tozihate3.ApplyFont(font);
            tozihate3.Left = 0;
            tozihate3.Width = pageContentWidth;
            // Only the first row's SalePrice is passed through FixedMyNumber and written back
            // before SetDataSource, so the report receives the rewritten value.
            string salePrice = myDS.Tables["BaskulInvoiceDT"].Rows[0]["SalePrice"].ToString();
            myDS.Tables["BaskulInvoiceDT"].Rows[0]["SalePrice"] = this.m_CommonDA.FixedMyNumber(salePrice);
            this.rpt.SetDataSource(myDS);
            // Comment texts are trimmed before use; the first comes from GetStringLowByName and
            // the other two from GetStringBigByName.
            this.rpt.SetParameterValue("Sarbarg1", this.m_InvoicePrintSettingDA.GetStringLowByName("SarTitrOne"));
            this.rpt.SetParameterValue("myTel", this.m_SoftwareSettingDA.GetStringByName("MyTel"));
            this.rpt.SetParameterValue("myAddress", this.m_SoftwareSettingDA.GetStringByName("MyAddress"));
            this.rpt.SetParameterValue("Tozihate1", this.m_InvoicePrintSettingDA.GetStringLowByName("InvoiceCommentOne").Trim());
            this.rpt.SetParameterValue("Tozihate2", this.m_InvoicePrintSettingDA.GetStringBigByName("InvoiceCommentTwo").Trim());
            this.rpt.SetParameterValue("Tozihate3", this.m_InvoicePrintSettingDA.GetStringBigByName("InvoiceComment3").Trim());
            myDS = null;
            // Assigned only after data and parameters are set, then shown at 100 percent zoom.
            this.crystalReportViewer1.ReportSource = this.rpt;
            this.crystalReportViewer1.Zoom(100);
        }

        /// <summary>
        /// Disposes the viewer first, then closes and disposes the report, then forces a full
        /// collection and waits for pending finalizers.
        /// </summary>
        private void BaskulInvoicePreviewForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            this.crystalReportViewer1.Dispose();
            this.rpt.Close();
            this.rpt.Dispose();
            GC.Collect();
            GC.WaitForPendingFinalizers();
        }

        /// <summary>
        /// Hides the close, refresh and group tree buttons, the group tree, the status bar and the
        /// background edge. The Fixed3D border set here replaces the FixedSingle border from
        /// InitializeComponent, because Load runs after the constructor.
        /// </summary>
        private void BaskulInvoicePreviewForm_Load(object sender, EventArgs e)
        {
            this.crystalReportViewer1.ShowCloseButton = false;
            this.crystalReportViewer1.ShowGroupTreeButton = false;
            this.crystalReportViewer1.ShowRefreshButton = false;
            this.crystalReportViewer1.DisplayBackgroundEdge = false;
            this.crystalReportViewer1.DisplayGroupTree = false;
            this.crystalReportViewer1.DisplayStatusBar = false;
            this.crystalReportViewer1.BorderStyle = BorderStyle.Fixed3D;
            this.crystalReportViewer1.Dock = DockStyle.Fill;
            base.Text = "صورت وضعيت ";
        }

        /// <summary>
        /// Disposes the components container only on explicit disposal, then lets the base form
        /// clean up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out a single viewer filling the client area and wires the Load and FormClosed
        /// handlers above.
        /// </summary>
        private void InitializeComponent()
        {
            this.crystalReportViewer1 = new CrystalReportViewer();
            base.SuspendLayout();
            this.crystalReportViewer1.ActiveViewIndex = -1;
            this.crystalReportViewer1.BorderStyle = BorderStyle.FixedSingle;
            this.crystalReportViewer1.Dock = DockStyle.Fill;
            this.crystalReportViewer1.Location = new Point(0, 0);
            this.crystalReportViewer1.Name = "crystalReportViewer1";
            this.crystalReportViewer1.SelectionFormula = "";
            this.crystalReportViewer1.Size = new Size(0x2b5, 0x232);
            this.crystalReportViewer1.TabIndex = 0;
            this.crystalReportViewer1.ViewTimeSelectionFormula = "";
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x2b5, 0x232);
            base.Controls.Add(this.crystalReportViewer1);
            base.Location = new Point(0, 0);
            base.Name = "BaskulInvoicePreviewForm";
            this.Load += new EventHandler(this.BaskulInvoicePreviewForm_Load);
            base.FormClosed += new FormClosedEventHandler(this.BaskulInvoicePreviewForm_FormClosed);
            base.ResumeLayout(false);
        }
    }
}
