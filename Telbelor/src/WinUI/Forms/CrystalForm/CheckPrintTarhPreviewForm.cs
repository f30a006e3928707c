/*
 * Builds a Crystal Reports preview for printing one check. The constructor loads the check report,
 * picks the printer and paper for this computer and sets the margins. It then moves, sizes, hides,
 * styles and aligns eight field objects using the first eight entries of
 * TheCheckPrintTarhSettingItems. Last, it fills the report parameters from the date, price and
 * strings it was passed. The Load handler trims the viewer toolbar, and FormClosed releases the
 * viewer and the report that the constructor created and handed to it.
 */
namespace Telbelor.WinUI.Forms.CrystalForm
{
    using System;
    using System.Windows.Forms;
    using CrystalDecisions.CrystalReports.Engine;
    using CrystalDecisions.Shared;
    using Telbelor.DA;
    using Telbelor.Model.Data;
    using Telbelor.WinUI.Forms.ReportsForm;

    /// <summary>
    /// A preview form whose whole layout is fixed in the constructor. Its two event handlers, wired
    /// in InitializeComponent, only adjust the viewer and clean up.
    /// </summary>
    public class CheckPrintTarhPreviewForm : BasePrintPreviewForm
    {
        private System.ComponentModel.IContainer components;
        private CrystalDecisions.Windows.Forms.CrystalReportViewer crystalReportViewer1;
        /// <summary>
        /// This field and the one below are created in the constructor but not read by any code in
        /// this class.
        /// </summary>
        private SoftwareSettingDA m_SoftwareSettingDA;
        private SetupNetDA m_SetupNetDA;
        /// <summary>
        /// Reads per-computer string settings keyed by host name. The constructor uses it to read
        /// the stored printer and paper names for check printing.
        /// </summary>
        private MyPcDefaultDA m_MyPcDefaultDA;
        /// <summary>
        /// The check report, created in the constructor and then set as the viewer's ReportSource.
        /// FormClosed closes and disposes it after the viewer is disposed.
        /// </summary>
        private CheckPrintTarh_CrystalReport rpt;

        /// <summary>
        /// Disposes the designer container when called from Dispose(true). InitializeComponent
        /// never assigns components, so the null check is what keeps this path from throwing.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: one report viewer docked to fill the 652x549 client area. It also hooks
        /// Load and FormClosed to the handlers further down.
        /// </summary>
        private void InitializeComponent() {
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
            this.crystalReportViewer1.Size = new System.Drawing.Size(652, 549);
            this.crystalReportViewer1.TabIndex = 0;
            this.crystalReportViewer1.ViewTimeSelectionFormula = "";
            // 
            // CheckPrintTarhPreviewForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(652, 549);
            this.Controls.Add(this.crystalReportViewer1);
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "CheckPrintTarhPreviewForm";
            this.Text = "CheckPrintTarhPreviewForm";
            this.Load += new System.EventHandler(this.CheckPrintTarhPreviewForm_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.CheckPrintTarhPreviewForm_FormClosed);
            this.ResumeLayout(false);

        }
        /// <summary>
        /// Every setup step runs here, before the form is shown. Precondition:
        /// TheCheckPrintTarhSettingItems must hold at least eight items, because indices 0 to 7 are
        /// read directly. Each item's GhalamStyle must be non-null, because ToLower is called on
        /// it.
        /// </summary>
        public CheckPrintTarhPreviewForm(CheckPrintTarhSettingDATA myData, DateTime _SarresidDate, decimal _Price, string _Vajh, string _Comment1, string _Comment2, string _Saderkonandeh, int _ZaribeChap)
        {
            InitializeComponent();
            m_SoftwareSettingDA = new SoftwareSettingDA();
            m_SetupNetDA = new SetupNetDA();
            m_MyPcDefaultDA = new MyPcDefaultDA();
            rpt = new CheckPrintTarh_CrystalReport();

            // All eight field objects configured below are looked up by name in this one section.
            Section section = rpt.ReportDefinition.Sections["Section3"];
            System.Drawing.Printing.PrintDocument pd = new System.Drawing.Printing.PrintDocument();
            // The settings lookup key is the host name trimmed and lowercased, so stored rows only
            // match when saved in that form.
            string myComputerName = System.Net.Dns.GetHostName().Trim().ToLower();

            string PrinterName = m_MyPcDefaultDA.GetStringByName(myComputerName, "CheckPrintTarhPrinterName");
            string PaperName = m_MyPcDefaultDA.GetStringByName(myComputerName, "CheckPrintTarhPaperName");

            // An empty stored printer name switches both names to the system default printer and
            // its default paper. Any stored paper name is then replaced as well.
            if (PrinterName == "")
            {
                System.Drawing.Printing.PrinterSettings X;
                X = new System.Drawing.Printing.PrinterSettings();
                PrinterName = X.DefaultPageSettings.PrinterSettings.PrinterName;
                PaperName = X.DefaultPageSettings.PaperSize.PaperName;
            }
            // The name goes on the PrintDocument too, so that the paper-size loop below lists that
            // printer's sizes.
            pd.PrinterSettings.PrinterName = PrinterName;
            rpt.PrintOptions.PrinterName = PrinterName;

            PageMargins myMargins;
            myMargins = new PageMargins();
            // Each margin is scaled by 55 and truncated to int. For example, a TopMargin of 2.5
            // gives 137.5, which becomes 137.
            myMargins.topMargin = (int)(55 * myData.TopMargin);
            myMargins.rightMargin = (int)(55 * myData.RightMargin);
            myMargins.leftMargin = (int)(55 * myData.LeftMargin);
            myMargins.bottomMargin = (int)(55 * myData.BottomMargin);
            rpt.PrintOptions.ApplyPageMargins(myMargins);

            int PaperSize = 0;
            // Searches the printer's paper sizes for an exact, case-sensitive name match. If
            // nothing matches, the report's PaperSize is left as it was.
            for (int i = 0; i < pd.PrinterSettings.PaperSizes.Count; i++)
            {
                PaperSize = 0;
                if (pd.PrinterSettings.PaperSizes[i].PaperName == PaperName)
                {
                    // The matched paper's raw kind (RawKind) is cast straight to the Crystal paper
                    // size.
                    PaperSize = Convert.ToInt32(pd.PrinterSettings.PaperSizes[i].RawKind);
                    rpt.PrintOptions.PaperSize = (PaperSize)PaperSize;
                    break;
                }
            }
            // Source and orientation are fixed here and do not come from the stored settings.
            rpt.PrintOptions.PaperSource = PaperSource.Auto;

            rpt.PrintOptions.PaperOrientation = PaperOrientation.Portrait;

            System.Drawing.FontStyle fontEffect = System.Drawing.FontStyle.Regular;
            // Holds the lowercased style text of the field currently being set up. It is reused
            // for all eight fields.
            String Tag1;
            // Each "as" cast gives null if the named object is not a FieldObject, and the first
            // property access below then throws NullReferenceException.
            FieldObject field_NumericDate1 = section.ReportObjects["NumericDate1"] as FieldObject;
            FieldObject field_AlphabetDate1 = section.ReportObjects["AlphabetDate1"] as FieldObject;
            FieldObject field_NumericPrice1 = section.ReportObjects["NumericPrice1"] as FieldObject;
            FieldObject field_AlphabetPrice1 = section.ReportObjects["AlphabetPrice1"] as FieldObject;
            FieldObject field_Vajh1 = section.ReportObjects["Vajh1"] as FieldObject;
            FieldObject field_Comment11 = section.ReportObjects["Comment11"] as FieldObject;
            FieldObject field_Comment21 = section.ReportObjects["Comment21"] as FieldObject;
            FieldObject field_Saderkonandeh1 = section.ReportObjects["Saderkonandeh1"] as FieldObject;


            // Item 0 drives NumericDate1. A false Namayesh suppresses the field, so it does not
            // print.
            field_NumericDate1.ObjectFormat.EnableSuppress = !myData.TheCheckPrintTarhSettingItems[0].Namayesh;
            // Each value is divided by 7 and truncated before being multiplied by 55, so results
            // snap to multiples of 55. For example, FromLeft 50 gives 7 times 55, which is 385;
            // FromLeft 48 gives 6 times 55, which is 330.
            field_NumericDate1.Left = (int)(((int)(myData.TheCheckPrintTarhSettingItems[0].FromLeft / 7)) * 55);
            field_NumericDate1.Width = (int)(((int)(myData.TheCheckPrintTarhSettingItems[0].Witdh / 7)) * 55);
            field_NumericDate1.Top = (int)(((int)(myData.TheCheckPrintTarhSettingItems[0].FromTop / 7)) * 55);
            field_NumericDate1.Height = (int)(((int)(myData.TheCheckPrintTarhSettingItems[0].Height / 7)) * 55);
            Tag1 = myData.TheCheckPrintTarhSettingItems[0].GhalamStyle.ToLower();
            // Substring tests on the style text. "bold" and "regular" replace the whole value,
            // while the later tests OR flags in, so those two checks must come first. For example,
            // "Bold Italic" gives Bold|Italic. A style containing both "bold" and "regular" ends
            // up Regular.
            if (Tag1.IndexOf("bold") >= 0)
            {
                fontEffect = System.Drawing.FontStyle.Bold;
            }
            if (Tag1.IndexOf("regular") >= 0)
            {
                fontEffect = System.Drawing.FontStyle.Regular;
            }
            if (Tag1.IndexOf("italic") >= 0)
            {
                fontEffect |= System.Drawing.FontStyle.Italic;
            }
            if (Tag1.IndexOf("strikeout") >= 0)
            {
                fontEffect |= System.Drawing.FontStyle.Strikeout;
            }
            if (Tag1.IndexOf("underline") >= 0)
            {
                fontEffect |= System.Drawing.FontStyle.Underline;
            }
            // The font comes from the item's GhalamName and GhalamSize plus the flags built above.
            // ApplyFont then sets it on the field.
            System.Drawing.Font MyFont = new System.Drawing.Font(myData.TheCheckPrintTarhSettingItems[0].GhalamName, (float)myData.TheCheckPrintTarhSettingItems[0].GhalamSize, fontEffect);
            field_NumericDate1.ApplyFont(MyFont);
            // JahateNamayesh 0 means right, 1 means center and 2 means left. Any other value falls
            // back to center.
            switch (myData.TheCheckPrintTarhSettingItems[0].JahateNamayesh)
            {
                case 0:
                    field_NumericDate1.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.RightAlign;
                    break;
                case 1:
                    field_NumericDate1.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;
                    break;
                case 2:
                    field_NumericDate1.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.LeftAlign;
                    break;
                default:
                    field_NumericDate1.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;
                    break;
            }
            // Item 1 drives AlphabetDate1, using the same steps as item 0.
            field_AlphabetDate1.ObjectFormat.EnableSuppress = !myData.TheCheckPrintTarhSettingItems[1].Namayesh;
            // Only this field's four geometry values are also multiplied by _ZaribeChap. For
            // example, FromLeft 50 with _ZaribeChap 2 gives 7 times 55 times 2, which is 770. A
            // _ZaribeChap of 0 collapses the field to 0 width and 0 height at the origin.
            field_AlphabetDate1.Left = (int)(((int)(myData.TheCheckPrintTarhSettingItems[1].FromLeft / 7)) * 55 * _ZaribeChap);
            field_AlphabetDate1.Width = (int)(((int)(myData.TheCheckPrintTarhSettingItems[1].Witdh / 7)) * 55 * _ZaribeChap);
            field_AlphabetDate1.Top = (int)(((int)(myData.TheCheckPrintTarhSettingItems[1].FromTop / 7)) * 55 * _ZaribeChap);
            field_AlphabetDate1.Height = (int)(((int)(myData.TheCheckPrintTarhSettingItems[1].Height / 7)) * 55 * _ZaribeChap);
            // Reset before each field; otherwise flags OR-ed in for the previous field, such as
            // Italic, would carry over.
            fontEffect = System.Drawing.FontStyle.Regular;
            Tag1 = myData.TheCheckPrintTarhSettingItems[1].GhalamStyle.ToLower();
            if (Tag1.IndexOf("bold") >= 0)
            {
                fontEffect = System.Drawing.FontStyle.Bold;
            }
            if (Tag1.IndexOf("regular") >= 0)
            {
                fontEffect = System.Drawing.FontStyle.Regular;
            }
            if (Tag1.IndexOf("italic") >= 0)
            {
                fontEffect |= System.Drawing.FontStyle.Italic;
            }
            if (Tag1.IndexOf("strikeout") >= 0)
            {
                fontEffect |= System.Drawing.FontStyle.Strikeout;
            }
            if (Tag1.IndexOf("underline") >= 0)
            {
                fontEffect |= System.Drawing.FontStyle.Underline;
            }
            MyFont = new System.Drawing.Font(myData.TheCheckPrintTarhSettingItems[1].GhalamName, (float)myData.TheCheckPrintTarhSettingItems[1].GhalamSize, fontEffect);
            field_AlphabetDate1.ApplyFont(MyFont);
            switch (myData.TheCheckPrintTarhSettingItems[1].JahateNamayesh)
            {
                case 0:
                    field_AlphabetDate1.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.RightAlign;
                    break;
                case 1:
                    field_AlphabetDate1.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;
                    break;
                case 2:
                    field_AlphabetDate1.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.LeftAlign;
                    break;
                default:
                    field_AlphabetDate1.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;
                    break;
            }
            // Item 2 drives NumericPrice1, using the same scaling, style, font and alignment
            // steps, without _ZaribeChap.
            field_NumericPrice1.ObjectFormat.EnableSuppress = !myData.TheCheckPrintTarhSettingItems[2].Namayesh;
            field_NumericPrice1.Left = (int)(((int)(myData.TheCheckPrintTarhSettingItems[2].FromLeft / 7)) * 55);
            field_NumericPrice1.Width = (int)(((int)(myData.TheCheckPrintTarhSettingItems[2].Witdh / 7)) * 55);
            field_NumericPrice1.Top = (int)(((int)(myData.TheCheckPrintTarhSettingItems[2].FromTop / 7)) * 55);
            field_NumericPrice1.Height = (int)(((int)(myData.TheCheckPrintTarhSettingItems[2].Height / 7)) * 55);
            fontEffect = System.Drawing.FontStyle.Regular;
            Tag1 = myData.TheCheckPrintTarhSettingItems[2].GhalamStyle.ToLower();
            if (Tag1.IndexOf("bold") >= 0)
            {
                fontEffect = System.Drawing.FontStyle.Bold;
            }
            if (Tag1.IndexOf("regular") >= 0)
            {
                fontEffect = System.Drawing.FontStyle.Regular;
            }
            if (Tag1.IndexOf("italic") >= 0)
            {
                fontEffect |= System.Drawing.FontStyle.Italic;
            }
            if (Tag1.IndexOf("strikeout") >= 0)
            {
                fontEffect |= System.Drawing.FontStyle.Strikeout;
            }
            if (Tag1.IndexOf("underline") >= 0)
            {
                fontEffect |= System.Drawing.FontStyle.Underline;
            }
            MyFont = new System.Drawing.Font(myData.TheCheckPrintTarhSettingItems[2].GhalamName, (float)myData.TheCheckPrintTarhSettingItems[2].GhalamSize, fontEffect);
            field_NumericPrice1.ApplyFont(MyFont);
            switch (myData.TheCheckPrintTarhSettingItems[2].JahateNamayesh)
            {
                case 0:
                    field_NumericPrice1.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.RightAlign;
                    break;
                case 1:
                    field_NumericPrice1.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;
                    break;
                case 2:
                    field_NumericPrice1.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.LeftAlign;
                    break;
                default:
                    field_NumericPrice1.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;
                    break;
            }
            // Item 3 drives AlphabetPrice1.
            field_AlphabetPrice1.ObjectFormat.EnableSuppress = !myData.TheCheckPrintTarhSettingItems[3].Namayesh;
            field_AlphabetPrice1.Left = (int)(((int)(myData.TheCheckPrintTarhSettingItems[3].FromLeft / 7)) * 55);
            field_AlphabetPrice1.Width = (int)(((int)(myData.TheCheckPrintTarhSettingItems[3].Witdh / 7)) * 55);
            field_AlphabetPrice1.Top = (int)(((int)(myData.TheCheckPrintTarhSettingItems[3].FromTop / 7)) * 55);
            field_AlphabetPrice1.Height = (int)(((int)(myData.TheCheckPrintTarhSettingItems[3].Height / 7)) * 55);
            fontEffect = System.Drawing.FontStyle.Regular;
            Tag1 = myData.TheCheckPrintTarhSettingItems[3].GhalamStyle.ToLower();
            if (Tag1.IndexOf("bold") >= 0)
            {
                fontEffect = System.Drawing.FontStyle.Bold;
            }
            if (Tag1.IndexOf("regular") >= 0)
            {
                fontEffect = System.Drawing.FontStyle.Regular;
            }
            if (Tag1.IndexOf("italic") >= 0)
            {
                fontEffect |= System.Drawing.FontStyle.Italic;
            }
            if (Tag1.IndexOf("strikeout") >= 0)
            {
                fontEffect |= System.Drawing.FontStyle.Strikeout;
            }
            if (Tag1.IndexOf("underline") >= 0)
            {
                fontEffect |= System.Drawing.FontStyle.Underline;
            }
            MyFont = new System.Drawing.Font(myData.TheCheckPrintTarhSettingItems[3].GhalamName, (float)myData.TheCheckPrintTarhSettingItems[3].GhalamSize, fontEffect);
            field_AlphabetPrice1.ApplyFont(MyFont);
            switch (myData.TheCheckPrintTarhSettingItems[3].JahateNamayesh)
            {
                case 0:
                    field_AlphabetPrice1.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.RightAlign;
                    break;
                case 1:
                    field_AlphabetPrice1.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;
                    break;
                case 2:
                    field_AlphabetPrice1.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.LeftAlign;
                    break;
                default:
                    field_AlphabetPrice1.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;
                    break;
            }
            // Item 4 drives Vajh1.
            field_Vajh1.ObjectFormat.EnableSuppress = !myData.TheCheckPrintTarhSettingItems[4].Namayesh;
            field_Vajh1.Left = (int)(((int)(myData.TheCheckPrintTarhSettingItems[4].FromLeft / 7)) * 55);
            field_Vajh1.Width = (int)(((int)(myData.TheCheckPrintTarhSettingItems[4].Witdh / 7)) * 55);
            field_Vajh1.Top = (int)(((int)(myData.TheCheckPrintTarhSettingItems[4].FromTop / 7)) * 55);
            field_Vajh1.Height = (int)(((int)(myData.TheCheckPrintTarhSettingItems[4].Height / 7)) * 55);
            fontEffect = System.Drawing.FontStyle.Regular;
            Tag1 = myData.TheCheckPrintTarhSettingItems[4].GhalamStyle.ToLower();
            if (Tag1.IndexOf("bold") >= 0)
            {
                fontEffect = System.Drawing.FontStyle.Bold;
            }
            if (Tag1.IndexOf("regular") >= 0)
            {
                fontEffect = System.Drawing.FontStyle.Regular;
            }
            if (Tag1.IndexOf("italic") >= 0)
            {
                fontEffect |= System.Drawing.FontStyle.Italic;
            }
            if (Tag1.IndexOf("strikeout") >= 0)
            {
                fontEffect |= System.Drawing.FontStyle.Strikeout;
            }
            if (Tag1.IndexOf("underline") >= 0)
            {
                fontEffect |= System.Drawing.FontStyle.Underline;
            }
            MyFont = new System.Drawing.Font(myData.TheCheckPrintTarhSettingItems[4].GhalamName, (float)myData.TheCheckPrintTarhSettingItems[4].GhalamSize, fontEffect);
            field_Vajh1.ApplyFont(MyFont);
            switch (myData.TheCheckPrintTarhSettingItems[4].JahateNamayesh)
            {
                case 0:
                    field_Vajh1.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.RightAlign;
                    break;
                case 1:
                    field_Vajh1.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;
                    break;
                case 2:
                    field_Vajh1.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.LeftAlign;
                    break;
                default:
                    field_Vajh1.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;
                    break;
            }
            // Item 5 drives Comment11.
            field_Comment11.ObjectFormat.EnableSuppress = !myData.TheCheckPrintTarhSettingItems[5].Namayesh;
            field_Comment11.Left = (int)(((int)(myData.TheCheckPrintTarhSettingItems[5].FromLeft / 7)) * 55);
            field_Comment11.Width = (int)(((int)(myData.TheCheckPrintTarhSettingItems[5].Witdh / 7)) * 55);
            field_Comment11.Top = (int)(((int)(myData.TheCheckPrintTarhSettingItems[5].FromTop / 7)) * 55);
            field_Comment11.Height = (int)(((int)(myData.TheCheckPrintTarhSettingItems[5].Height / 7)) * 55);
            fontEffect = System.Drawing.FontStyle.Regular;
            Tag1 = myData.TheCheckPrintTarhSettingItems[5].GhalamStyle.ToLower();
            if (Tag1.IndexOf("bold") >= 0)
            {
                fontEffect = System.Drawing.FontStyle.Bold;
            }
            if (Tag1.IndexOf("regular") >= 0)
            {
                fontEffect = System.Drawing.FontStyle.Regular;
            }
            if (Tag1.IndexOf("italic") >= 0)
            {
                fontEffect |= System.Drawing.FontStyle.Italic;
            }
            if (Tag1.IndexOf("strikeout") >= 0)
            {
                fontEffect |= System.Drawing.FontStyle.Strikeout;
            }
            if (Tag1.IndexOf("underline") >= 0)
            {
                fontEffect |= System.Drawing.FontStyle.Underline;
            }
            MyFont = new System.Drawing.Font(myData.TheCheckPrintTarhSettingItems[5].GhalamName, (float)myData.TheCheckPrintTarhSettingItems[5].GhalamSize, fontEffect);
            field_Comment11.ApplyFont(MyFont);
            switch (myData.TheCheckPrintTarhSettingItems[5].JahateNamayesh)
            {
                case 0:
                    field_Comment11.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.RightAlign;
                    break;
                case 1:
                    field_Comment11.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;
                    break;
                case 2:
                    field_Comment11.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.LeftAlign;
                    break;
                default:
                    field_Comment11.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;
                    break;
            }
            // Item 6 drives Comment21.
            field_Comment21.ObjectFormat.EnableSuppress = !myData.TheCheckPrintTarhSettingItems[6].Namayesh;
            field_Comment21.Left = (int)(((int)(myData.TheCheckPrintTarhSettingItems[6].FromLeft / 7)) * 55);
            field_Comment21.Width = (int)(((int)(myData.TheCheckPrintTarhSettingItems[6].Witdh / 7)) * 55);
            field_Comment21.Top = (int)(((int)(myData.TheCheckPrintTarhSettingItems[6].FromTop / 7)) * 55);
            field_Comment21.Height = (int)(((int)(myData.TheCheckPrintTarhSettingItems[6].Height / 7)) * 55);
            fontEffect = System.Drawing.FontStyle.Regular;
            Tag1 = myData.TheCheckPrintTarhSettingItems[6].GhalamStyle.ToLower();
            if (Tag1.IndexOf("bold") >= 0)
            {
                fontEffect = System.Drawing.FontStyle.Bold;
            }
            if (Tag1.IndexOf("regular") >= 0)
            {
                fontEffect = System.Drawing.FontStyle.Regular;
            }
            if (Tag1.IndexOf("italic") >= 0)
            {
                fontEffect |= System.Drawing.FontStyle.Italic;
            }
            if (Tag1.IndexOf("strikeout") >= 0)
            {
                fontEffect |= System.Drawing.FontStyle.Strikeout;
            }
            if (Tag1.IndexOf("underline") >= 0)
            {
                fontEffect |= System.Drawing.FontStyle.Underline;
            }
            MyFont = new System.Drawing.Font(myData.TheCheckPrintTarhSettingItems[6].GhalamName, (float)myData.TheCheckPrintTarhSettingItems[6].GhalamSize, fontEffect);
            field_Comment21.ApplyFont(MyFont);
            switch (myData.TheCheckPrintTarhSettingItems[6].JahateNamayesh)
            {
                case 0:
                    field_Comment21.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.RightAlign;
                    break;
                case 1:
                    field_Comment21.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;
                    break;
                case 2:
                    field_Comment21.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.LeftAlign;
                    break;
                default:
                    field_Comment21.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;
                    break;
            }

            // Item 7 drives Saderkonandeh1, the last field placed.
            field_Saderkonandeh1.ObjectFormat.EnableSuppress = !myData.TheCheckPrintTarhSettingItems[7].Namayesh;
            field_Saderkonandeh1.Left = (int)(((int)(myData.TheCheckPrintTarhSettingItems[7].FromLeft / 7)) * 55);
            field_Saderkonandeh1.Width = (int)(((int)(myData.TheCheckPrintTarhSettingItems[7].Witdh / 7)) * 55);
            field_Saderkonandeh1.Top = (int)(((int)(myData.TheCheckPrintTarhSettingItems[7].FromTop / 7)) * 55);
            field_Saderkonandeh1.Height = (int)(((int)(myData.TheCheckPrintTarhSettingItems[7].Height / 7)) * 55);
            fontEffect = System.Drawing.FontStyle.Regular;
            Tag1 = myData.TheCheckPrintTarhSettingItems[7].GhalamStyle.ToLower();
            if (Tag1.IndexOf("bold") >= 0)
            {
                fontEffect = System.Drawing.FontStyle.Bold;
            }
            if (Tag1.IndexOf("regular") >= 0)
            {
                fontEffect = System.Drawing.FontStyle.Regular;
            }
            if (Tag1.IndexOf("italic") >= 0)
            {
                fontEffect |= System.Drawing.FontStyle.Italic;
            }
            if (Tag1.IndexOf("strikeout") >= 0)
            {
                fontEffect |= System.Drawing.FontStyle.Strikeout;
            }
            if (Tag1.IndexOf("underline") >= 0)
            {
                fontEffect |= System.Drawing.FontStyle.Underline;
            }
            MyFont = new System.Drawing.Font(myData.TheCheckPrintTarhSettingItems[7].GhalamName, (float)myData.TheCheckPrintTarhSettingItems[7].GhalamSize, fontEffect);
            field_Saderkonandeh1.ApplyFont(MyFont);
            switch (myData.TheCheckPrintTarhSettingItems[7].JahateNamayesh)
            {
                case 0:
                    field_Saderkonandeh1.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.RightAlign;
                    break;
                case 1:
                    field_Saderkonandeh1.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;
                    break;
                case 2:
                    field_Saderkonandeh1.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.LeftAlign;
                    break;
                default:
                    field_Saderkonandeh1.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;
                    break;
            }

            // Repeats FilledChar FewFilledChar times. For example, "*" with a count of 3 gives
            // "***". A count of zero or less leaves the string empty.
            string pooshesh = "";
            for (int i = 0; i < myData.FewFilledChar; i++)
            {
                pooshesh += myData.FilledChar;
            }
            CommonDA MyCommonDA = new CommonDA();
            // Both date parameters start from MiladiToShamsi(_SarresidDate). AlphabetDate passes
            // that result on through ShamsiDateNoDayToString. Parameter names must match those
            // defined in the report, or SetParameterValue fails.
            rpt.SetParameterValue("NumericDate", MyCommonDA.MiladiToShamsi(_SarresidDate));
            rpt.SetParameterValue("AlphabetDate", MyCommonDA.ShamsiDateNoDayToString(MyCommonDA.MiladiToShamsi(_SarresidDate)));
            // The fill string is put in front of the formatted price only when UseFilledChar is
            // set.
            if (!myData.UseFilledChar)
            {
                rpt.SetParameterValue("NumericPrice", MyCommonDA.FixedMyNumber(_Price.ToString()));
            }
            else
            {
                rpt.SetParameterValue("NumericPrice", pooshesh + MyCommonDA.FixedMyNumber(_Price.ToString()));
            }
            // Built every time but used only when PrintMoadel is true. It spells out the absolute
            // price divided by 10 between two fixed words. For example, a price of 125000 passes
            // "12500" to GetFigures.
            string Moadel = "معادل " + MyCommonDA.GetFigures(Math.Abs(_Price / 10).ToString()) + " تومان";
            // The spelled-out amount always uses the absolute price followed by a fixed unit word.
            // The Moadel text is added after it only when PrintMoadel is set.
            if (myData.PrintMoadel)
            {
                rpt.SetParameterValue("AlphabetPrice", MyCommonDA.GetFigures(Math.Abs(_Price).ToString()) + " ریال " + Moadel);
            }
            else
            {
                rpt.SetParameterValue("AlphabetPrice", MyCommonDA.GetFigures(Math.Abs(_Price).ToString()) + " ریال");
            }

            // These four strings are passed to the report unchanged.
            rpt.SetParameterValue("Vajh", _Vajh);
            rpt.SetParameterValue("Comment1", _Comment1);
            rpt.SetParameterValue("Comment2", _Comment2);
            rpt.SetParameterValue("Saderkonandeh", _Saderkonandeh);
            // If setting the report source throws, a fixed Persian message plus the exception text
            // is shown. The constructor then returns normally, so the form still opens.
            try
            {
                this.crystalReportViewer1.ReportSource = rpt;
            }
            catch (Exception ex1)
            {
                MessageBox.Show("مجموع ارتفاعها از ارتفاع لیبل بیشتر شده است " + "\n" + ex1.Message);
            }
        }

        /// <summary>
        /// Runs when the form first loads. It hides most viewer chrome, switches the border to
        /// Fixed3D and sets a fixed Persian window title.
        /// </summary>
        private void CheckPrintTarhPreviewForm_Load(object sender, System.EventArgs e)
        {
            this.crystalReportViewer1.ShowCloseButton = false;
            this.crystalReportViewer1.ShowGroupTreeButton = false;
            this.crystalReportViewer1.ShowRefreshButton = false;
            this.crystalReportViewer1.DisplayBackgroundEdge = false;
            this.crystalReportViewer1.DisplayGroupTree = false;
            this.crystalReportViewer1.DisplayStatusBar = false;
            this.crystalReportViewer1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.crystalReportViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Text = "چاپ چک ";


            // For TAG_CODE values "10" to "12" and "20" to "22", the export button is hidden. Any
            // other code leaves ShowExportButton unchanged.
            switch (HomePage.TAG_CODE)
            {
                case "10":
                case "11":
                case "12":
                    this.crystalReportViewer1.ShowExportButton = false;
                    break;
                case "20":
                case "21":
                case "22":
                    this.crystalReportViewer1.ShowExportButton = false;
                    break;

            }
        }

        /// <summary>
        /// Disposes the viewer first, then closes and disposes the report it was showing. The
        /// forced collection and WaitForPendingFinalizers block until finalizers queued by that
        /// collection have run.
        /// </summary>
        private void CheckPrintTarhPreviewForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            crystalReportViewer1.Dispose();
            rpt.Close();
            rpt.Dispose();

            GC.Collect();
            GC.WaitForPendingFinalizers();
        }
    }
}
