/*
 * Builds and shows a print preview of a Crystal report from a typed dataset. The layout is set at
 * run time from an AdvancedPrintDATA object and from print settings read by name through
 * InvoicePrintSettingDA and SoftwareSettingDA. The constructor does all the work in one pass. It
 * sets the printer, margins, paper and orientation, styles and centers the header objects, then
 * places each configured column from the right edge of the content area toward the left, hiding
 * columns that are switched off or no longer fit. Only after that layout does it bind the dataset
 * and parameters and hand the report to the viewer, whose appearance the Load handler adjusts and
 * which FormClosed releases along with the report.
 */
using System;
using System.Drawing.Printing;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using Telbelor.DA;
using Telbelor.WinUI.Forms.DataSet;
using Telbelor.WinUI.Forms.ReportsForm;

namespace Telbelor.WinUI.Forms.CrystalForm
{
    /// <summary>
    /// Preview form whose single viewer shows rpt; the report object is created in the constructor
    /// and stays alive until FormClosed closes and disposes it.
    /// </summary>
    public class MHazinehKoliiPreviewForm : BasePrintPreviewForm
    {
        /// <summary>
        /// Read by setting name for the report's first header field: its color, font name, size and
        /// style.
        /// </summary>
        private readonly InvoicePrintSettingDA m_InvoicePrintSettingDA;
        /// <summary>
        /// Supplies the value passed to the report's Sarbarg1 parameter.
        /// </summary>
        private readonly SoftwareSettingDA m_SoftwareSettingDA;
        private MHazinehKolli_CrystalReport rpt;
        private System.ComponentModel.IContainer components;
        private CrystalDecisions.Windows.Forms.CrystalReportViewer crystalReportViewer1;

        /// <summary>
        /// Expects Cust_Print to hold at least one entry, because the border step after the column
        /// loop indexes it with j, which starts at 0. It also expects every font-style string read
        /// here to be non-null, since each one is lowercased before it is searched.
        /// </summary>
        public MHazinehKoliiPreviewForm(MHazinehKolli_DataSet ds, Model.PrintDATA.AdvancedPrintDATA AdvancedPrint_Data)
        {

            InitializeComponent();
            m_InvoicePrintSettingDA = new InvoicePrintSettingDA();
            m_SoftwareSettingDA = new SoftwareSettingDA();
            rpt = new MHazinehKolli_CrystalReport();
            // The local names are one behind the report's section names: Section1 is the report's
            // Section2, Section2 is Section3 (the detail rows) and Section3 is Section4 (the grand
            // totals).
            Section Section1 = rpt.ReportDefinition.Sections["Section2"];
            Section Section2 = rpt.ReportDefinition.Sections["Section3"];
            Section Section3 = rpt.ReportDefinition.Sections["Section4"];
            // Every row field later copies this height; for example, ReportRow_Height 5 gives 5 *
            // 55 - 20 = 255.
            Section2.Height = AdvancedPrint_Data.ReportRow_Height * 55 - 20;
            FieldObject field;
            LineObject lineObject;
            TextObject text;
            BoxObject textptr, textpt;
            // Used only to list the paper sizes that the chosen printer reports, so that a paper
            // name can be turned into a paper kind.
            PrintDocument pr = new PrintDocument();
            pr.PrinterSettings.PrinterName = AdvancedPrint_Data.MyPrinter;
            rpt.PrintOptions.PrinterName = AdvancedPrint_Data.MyPrinter;
            var prt = new PageMargins();
            prt.topMargin = AdvancedPrint_Data.UpMargin * 55;
            // The right margin carries the user offset on top of a fixed 275, while the left
            // margin is always 275; for example, RigthMargin 2 gives 275 + 110 = 385.
            prt.rightMargin = 275 + AdvancedPrint_Data.RigthMargin * 55;
            prt.leftMargin = 275;
            prt.bottomMargin = AdvancedPrint_Data.BottomMargin * 55;
            rpt.PrintOptions.ApplyPageMargins(prt);
            int mj;
            // The first size whose name matches is applied and the loop stops; if no name matches,
            // the paper size designed into the report stays unchanged.
            for (mj = 0; mj < pr.PrinterSettings.PaperSizes.Count; mj++)
            {
                int ms = 0;

                if (pr.PrinterSettings.PaperSizes[mj].PaperName == AdvancedPrint_Data.PaperName)
                {
                    // The matched paper's raw kind (RawKind) is cast straight to the Crystal
                    // paper size.
                    ms = Convert.ToInt32(pr.PrinterSettings.PaperSizes[mj].RawKind);
                    rpt.PrintOptions.PaperSize = (CrystalDecisions.Shared.PaperSize)ms;
                    break;
                }

            }
            rpt.PrintOptions.PaperSource = CrystalDecisions.Shared.PaperSource.Auto;
            if (AdvancedPrint_Data.IsLandScape)
            {
                rpt.PrintOptions.PaperOrientation = PaperOrientation.Landscape;
            }
            else
            {
                rpt.PrintOptions.PaperOrientation = PaperOrientation.Portrait;
            }
            // Read after margins, paper and orientation are applied so that it reflects the final
            // content width. The same variable later serves as a cursor that moves leftward as
            // columns are placed.
            int page_width = rpt.PrintOptions.PageContentWidth;

            field = Section1.ReportObjects["Sarbarg1"] as FieldObject;
            field.Color = Color.FromArgb(m_InvoicePrintSettingDA.GetIdByName("SarTitrOneColorCode"));
            var Style = System.Drawing.FontStyle.Regular;
            // The keywords are checked in order: bold replaces the style, a later regular match
            // clears it back to Regular, and italic, strikeout and underline are each ORed on. So
            // "bold italic" gives Bold|Italic, while "bold regular" gives Regular.
            if (m_InvoicePrintSettingDA.GetStringLowByName("SarTitrOneFontStyle").ToLower().IndexOf("bold") >= 0)
            {
                Style = System.Drawing.FontStyle.Bold;
            }
            if (m_InvoicePrintSettingDA.GetStringLowByName("SarTitrOneFontStyle").ToLower().IndexOf("regular") >= 0)
            {
                Style = System.Drawing.FontStyle.Regular;
            }
            if (m_InvoicePrintSettingDA.GetStringLowByName("SarTitrOneFontStyle").ToLower().IndexOf("italic") >= 0)
            {
                Style = Style | System.Drawing.FontStyle.Italic;
            }
            if (m_InvoicePrintSettingDA.GetStringLowByName("SarTitrOneFontStyle").ToLower().IndexOf("strikeout") >= 0)
            {
                Style = Style | System.Drawing.FontStyle.Strikeout;
            }
            if (m_InvoicePrintSettingDA.GetStringLowByName("SarTitrOneFontStyle").ToLower().IndexOf("underline") >= 0)
            {
                Style = Style | System.Drawing.FontStyle.Underline;
            }
            var font = new Font(m_InvoicePrintSettingDA.GetStringLowByName("SarTitrOneFontName"), m_InvoicePrintSettingDA.GetFloatByName("SarTitrOneFontSize"), Style);
            field.ApplyFont(font);
            // The header field keeps the width set in the report design; only its height comes
            // from the settings.
            field.Height = AdvancedPrint_Data.ReportTitle_Height * 55;
            // Centers the field when it fits; for example, a 10000-wide content area and a
            // 4000-wide field give Left = 3000, and a field wider than the page is pinned to 0.
            if (page_width - field.Width >= 0)
            {
                field.Left = (page_width - field.Width) / 2;
            }
            else { field.Left = 0; }
            field.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;
            // Centered the same way as the first header field, using its own designed width; its
            // color and font come from AdvancedPrint_Data rather than from the stored settings.
            field = Section1.ReportObjects["TozihateTitr"] as FieldObject;
            if (page_width - field.Width >= 0)
            {
                field.Left = (page_width - field.Width) / 2;
            }
            else { field.Left = 0; }
            field.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;
            field.Color = Color.FromArgb(AdvancedPrint_Data.TozihateTitrColorCode);
            Style = System.Drawing.FontStyle.Regular;
            if (AdvancedPrint_Data.TozihateTitrFontStyle.ToLower().IndexOf("bold") >= 0)
            {
                Style = System.Drawing.FontStyle.Bold;
            }
            if (AdvancedPrint_Data.TozihateTitrFontStyle.ToLower().IndexOf("regular") >= 0)
            {
                Style = System.Drawing.FontStyle.Regular;
            }
            if (AdvancedPrint_Data.TozihateTitrFontStyle.ToLower().IndexOf("italic") >= 0)
            {
                Style = Style | System.Drawing.FontStyle.Italic;
            }
            if (AdvancedPrint_Data.TozihateTitrFontStyle.ToLower().IndexOf("strikeout") >= 0)
            {
                Style = Style | System.Drawing.FontStyle.Strikeout;
            }
            if (AdvancedPrint_Data.TozihateTitrFontStyle.ToLower().IndexOf("underline") >= 0)
            {
                Style = Style | System.Drawing.FontStyle.Underline;
            }
            font = new Font(AdvancedPrint_Data.TozihateTitrFontName, (float)AdvancedPrint_Data.TozihateTitrFontSize, Style);
            field.ApplyFont(font);
            // The title box sits 55 below the bottom of the TozihateTitr field and spans the full
            // content width, so every column title placed later is measured against it.
            textptr = Section1.ReportObjects["TitleBox"] as BoxObject;
            textptr.Top = field.Top + field.Height + 55;
            // For example, with the box top at 1000 and ReportColTitleHeight 6, the bottom is 1000
            // + 330 = 1330.
            textptr.Bottom = textptr.Top + (AdvancedPrint_Data.ReportColTitleHeight * 55);
            textptr.Left = 0;
            textptr.Right = page_width;
            textptr.EnableExtendToBottomOfSection = true;
            textptr.FillColor = Color.FromArgb(AdvancedPrint_Data.TitrBackColor);
            textptr.LineThickness = 30;
            Style = System.Drawing.FontStyle.Regular;
            if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("bold") >= 0)
            {
                Style = System.Drawing.FontStyle.Bold;
            }
            if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("regular") >= 0)
            {
                Style = System.Drawing.FontStyle.Regular;
            }
            if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("italic") >= 0)
            {
                Style = Style | System.Drawing.FontStyle.Italic;
            }
            if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("strikeout") >= 0)
            {
                Style = Style | System.Drawing.FontStyle.Strikeout;
            }
            if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("underline") >= 0)
            {
                Style = Style | System.Drawing.FontStyle.Underline;
            }
            // Built once here and applied to the title text of every column that gets placed.
            var textfont = new Font(AdvancedPrint_Data.TitrFontName, (float)AdvancedPrint_Data.TitrFontSize, Style);


            // The detail box is collapsed to zero height across the full width, so its 30-thick
            // line draws only a horizontal rule at the top of each row.
            textpt = Section2.ReportObjects["BoxDetail"] as BoxObject;
            textpt.Left = 0;
            textpt.Right = page_width;
            textpt.Top = 0;
            textpt.Bottom = 0;
            textpt.LineThickness = 30;
            lineObject = Section2.ReportObjects["LineHorDetail"] as LineObject;
            // When horizontal lines are off, the line object is hidden rather than resized.
            if (AdvancedPrint_Data.HorizentalLine)
            {
                lineObject.Left = 0;
                lineObject.Right = rpt.PrintOptions.PageContentWidth;
                lineObject.EnableExtendToBottomOfSection = true;
            }
            else
            {
                lineObject.ObjectFormat.EnableSuppress = true;
            }
            var my_field_sum_bed = Section2.ReportObjects["SumBed"] as FieldObject;
            var my_field_sum_bes = Section2.ReportObjects["SumBes"] as FieldObject;
            var my_field_sum_mandehF = Section2.ReportObjects["SumMandehF"] as FieldObject;
            var my_field_total_sum_bed = Section3.ReportObjects["TotalSumBed"] as FieldObject;
            var my_field_total_sum_bes = Section3.ReportObjects["TotalSumBes"] as FieldObject;
            var my_field_total_sum_mandehF = Section3.ReportObjects["TotalSumMandehF"] as FieldObject;

            // All six sum fields start hidden; each one is shown again only when its Bed or Bes
            // column is actually placed, so a column that is switched off or does not fit leaves
            // its sums hidden.
            my_field_sum_bed.ObjectFormat.EnableSuppress = true;
            my_field_sum_bes.ObjectFormat.EnableSuppress = true;
            my_field_sum_mandehF.ObjectFormat.EnableSuppress = true;
            my_field_total_sum_bed.ObjectFormat.EnableSuppress = true;
            my_field_total_sum_bes.ObjectFormat.EnableSuppress = true;
            my_field_total_sum_mandehF.ObjectFormat.EnableSuppress = true;
            int i;
            // i walks Cust_Print and is left at the index where placement stopped; j records the
            // last column that was actually placed.
            int j = i = 0;


            // Columns are laid from right to left: each placed column takes its width plus 40 off
            // page_width, and the new page_width becomes that column's Left.
            for (; i < AdvancedPrint_Data.Cust_Print.Count; i++)
            {
                
                field = Section2.ReportObjects[AdvancedPrint_Data.Cust_Print[i].FieldName] as FieldObject;
                // Each column is a field named FieldName in the detail section, paired with a
                // title text object whose name is FieldName followed by "1".
                text = Section2.ReportObjects[AdvancedPrint_Data.Cust_Print[i].FieldName + "1"] as TextObject;
                // When Namayesh is true but no field with that name exists, the entry is skipped
                // and nothing on the report changes.
                if (AdvancedPrint_Data.Cust_Print[i].Namayesh)
                {
                    if (field != null)
                    {
                        Style = System.Drawing.FontStyle.Regular;
                        if (AdvancedPrint_Data.Cust_Print[i].GhalamStyle.ToLower().IndexOf("bold") >= 0)
                        {
                            Style = System.Drawing.FontStyle.Bold;
                        }
                        if (AdvancedPrint_Data.Cust_Print[i].GhalamStyle.ToLower().IndexOf("regular") >= 0)
                        {
                            Style = System.Drawing.FontStyle.Regular;
                        }
                        if (AdvancedPrint_Data.Cust_Print[i].GhalamStyle.ToLower().IndexOf("italic") >= 0)
                        {
                            Style = Style | System.Drawing.FontStyle.Italic;
                        }
                        if (AdvancedPrint_Data.Cust_Print[i].GhalamStyle.ToLower().IndexOf("strikeout") >= 0)
                        {
                            Style = Style | System.Drawing.FontStyle.Strikeout;
                        }
                        if (AdvancedPrint_Data.Cust_Print[i].GhalamStyle.ToLower().IndexOf("underline") >= 0)
                        {
                            Style = Style | System.Drawing.FontStyle.Underline;
                        }
                        var ourfont = new Font(AdvancedPrint_Data.Cust_Print[i].GhalamName, (float)AdvancedPrint_Data.Cust_Print[i].GhalamSize, Style);
                        field.ApplyFont(ourfont);
                        // Values 1, 2 and 3 pick left, center and right alignment; any other value
                        // keeps the alignment from the report design.
                        switch (AdvancedPrint_Data.Cust_Print[i].JahateNamayesh)
                        {
                            case 1:
                                field.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.LeftAlign;
                                break;
                            case 2:
                                field.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;
                                break;
                            case 3:
                                field.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.RightAlign;
                                break;
                        }
                        // Row fields fill the detail section height set from ReportRow_Height.
                        field.Height = Section2.Height;
                        field.Width = AdvancedPrint_Data.Cust_Print[i].Pahna * 55;
                        //Charactter space ===> 55
                        page_width = page_width - field.Width - 40; //40 for margin(right) from each table
                        field.Top = 0;
                        // A negative cursor means the column would run past the left edge, so the
                        // else branch hides it and ends placement.
                        if (page_width >= 0)
                        {
                            field.Left = page_width;
                            text.ApplyFont(textfont);
                            text.Color = Color.FromArgb(AdvancedPrint_Data.TitrColorCode);
                            text.Left = page_width;
                            text.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;

                            text.Text = AdvancedPrint_Data.Cust_Print[i].OnvaneTitr;
                            text.Width = field.Width;
                            text.Height = AdvancedPrint_Data.ReportColTitleHeight * 55;
                            // The title's top is set to the vertical middle of the title box; with
                            // a box from 1000 to 1330 that gives 1165.
                            text.Top = textptr.Top + (((textptr.Bottom - textptr.Top) / 2));

                            // Updated only after a successful placement, so j ends as the leftmost
                            // column drawn.
                            j = i;
                            // The Bed row sum and total follow the Bed column's left, width, font
                            // and alignment so that they line up under it.
                            if (AdvancedPrint_Data.Cust_Print[i].FieldName == "Bed")
                            {
                                my_field_sum_bed.ApplyFont(ourfont);
                                my_field_sum_bed.Left = text.Left;
                                my_field_sum_bed.Width = text.Width;
                                my_field_sum_bed.ObjectFormat.HorizontalAlignment = field.ObjectFormat.HorizontalAlignment;
                                my_field_sum_bed.ObjectFormat.EnableSuppress = false;

                                my_field_total_sum_bed.ApplyFont(ourfont);
                                my_field_total_sum_bed.Left = text.Left;
                                my_field_total_sum_bed.Width = text.Width;
                                my_field_total_sum_bed.ObjectFormat.HorizontalAlignment = field.ObjectFormat.HorizontalAlignment;
                                my_field_total_sum_bed.ObjectFormat.EnableSuppress = false;
                            }
                            else if (AdvancedPrint_Data.Cust_Print[i].FieldName == "Bes")
                            {
                                my_field_sum_bes.ApplyFont(ourfont);
                                my_field_sum_bes.Left = text.Left;
                                my_field_sum_bes.Width = text.Width;
                                my_field_sum_bes.ObjectFormat.HorizontalAlignment = field.ObjectFormat.HorizontalAlignment;
                                my_field_sum_bes.ObjectFormat.EnableSuppress = false;

                                my_field_sum_mandehF.ApplyFont(ourfont);
                                // The MandehF sum takes the slot one column width to the left of
                                // Bes; with Bes at Left 5000 and Width 1100, it starts at 3900.
                                my_field_sum_mandehF.Left = my_field_sum_bes.Left - my_field_sum_bes.Width;
                                my_field_sum_mandehF.Width = text.Width;
                                my_field_sum_mandehF.ObjectFormat.HorizontalAlignment = field.ObjectFormat.HorizontalAlignment;
                                my_field_sum_mandehF.ObjectFormat.EnableSuppress = false;

                                my_field_total_sum_bes.ApplyFont(ourfont);
                                my_field_total_sum_bes.Left = text.Left;
                                my_field_total_sum_bes.Width = text.Width;
                                my_field_total_sum_bes.ObjectFormat.HorizontalAlignment = field.ObjectFormat.HorizontalAlignment;
                                my_field_total_sum_bes.ObjectFormat.EnableSuppress = false;

                                my_field_total_sum_mandehF.ApplyFont(ourfont);
                                my_field_total_sum_mandehF.Width = text.Width;
                                // The MandehF total is shown only when its slot to the left of the
                                // Bes total stays on the page. For example, Bes Left 1500 and
                                // Width 1100 leave 400, and a MandehF Width of 1100 would make
                                // that negative, so it is hidden.
                                if (my_field_total_sum_bes.Left - my_field_total_sum_bes.Width - my_field_total_sum_mandehF.Width < 0)
                                {

                                    my_field_total_sum_mandehF.ObjectFormat.EnableSuppress = true;
                                }
                                else
                                {
                                    my_field_total_sum_mandehF.Left = my_field_total_sum_bes.Left - my_field_total_sum_bes.Width;
                                    my_field_total_sum_mandehF.ObjectFormat.HorizontalAlignment = field.ObjectFormat.HorizontalAlignment;
                                    my_field_total_sum_mandehF.ObjectFormat.EnableSuppress = false;
                                }
                            }
                        }
                        else
                        {
                            // Both this column and its title are hidden, and break leaves i at
                            // this index so that the loop after this one hides it and every later
                            // column.
                            field.ObjectFormat.EnableSuppress = true;
                            text.ObjectFormat.EnableSuppress = true;

                            break;
                        }
                        // Each placed field gets a left border that separates it from the next
                        // column drawn to its left.
                        if (AdvancedPrint_Data.VerticalLine)
                        {
                            field.Border.LeftLineStyle = LineStyle.SingleLine;
                        }

                    }
                }
                else
                {
                    // A column that is switched off is hidden; this branch needs the named field
                    // and its title object to exist in the detail section.
                    field.ObjectFormat.EnableSuppress = true;
                    text.ObjectFormat.EnableSuppress = true;
                }

            }
            //این قسمت برای جداسازی سمت راست ترین ستون از آخرین ستون هست
            //چون ما برای همه ستون ها بوردی گذاشتیم پس نیاز به اصلاح داره
            field = Section2.ReportObjects[AdvancedPrint_Data.Cust_Print[j].FieldName] as FieldObject;
            text = Section2.ReportObjects[AdvancedPrint_Data.Cust_Print[j].FieldName + "1"] as TextObject;
            field.Border.LeftLineStyle = LineStyle.NoLine;
            text.Border.LeftLineStyle = LineStyle.NoLine;
            // Starts at i: after a break this hides the column that did not fit and everything
            // after it, and when the loop ran to the end, i equals Count and nothing runs.
            for (int k = i; k < AdvancedPrint_Data.Cust_Print.Count; k++)
            {
                field = Section2.ReportObjects[AdvancedPrint_Data.Cust_Print[k].FieldName] as FieldObject;
                text = Section2.ReportObjects[AdvancedPrint_Data.Cust_Print[k].FieldName + "1"] as TextObject;
                if (field != null)
                {
                    field.ObjectFormat.EnableSuppress = true;
                    text.ObjectFormat.EnableSuppress = true;
                }
            }

            // The dataset and parameters are supplied only after all layout changes, and the
            // report is then handed to the viewer at 100% zoom.
            rpt.SetDataSource(ds);
            rpt.SetParameterValue("Sarbarg1", m_SoftwareSettingDA.GetStringByName("MyName"));
            rpt.SetParameterValue("ReportDate", AdvancedPrint_Data.ReportDate);
            rpt.SetParameterValue("TozihateTitr", AdvancedPrint_Data.TozihateTitr);
            crystalReportViewer1.ReportSource = rpt;
            crystalReportViewer1.Zoom(100);
            // Only clears the local parameter; the report still holds the dataset that was passed
            // to SetDataSource.
            ds = null;
        }

        /// <summary>
        /// Runs after the constructor has already built the report, so it changes only the viewer's
        /// appearance.
        /// </summary>
        private void MHazinehKoliiPreviewForm_Load(object sender, EventArgs e)
        {

            crystalReportViewer1.ShowRefreshButton = false;
            crystalReportViewer1.DisplayBackgroundEdge = false;
            crystalReportViewer1.DisplayGroupTree = true;//این خط برای نمایش لیست گروه های گزارش
            crystalReportViewer1.ShowGroupTreeButton = true;//این خط برای نمایش لیست گروه های گزارش
            crystalReportViewer1.DisplayStatusBar = false;
            // Replaces the FixedSingle border set in InitializeComponent.
            crystalReportViewer1.BorderStyle = BorderStyle.Fixed3D;
            crystalReportViewer1.Dock = DockStyle.Fill;
            this.Text = "صورت وضعیت ";
        }

        /// <summary>
        /// The viewer is disposed before the report it shows is closed and disposed; a full
        /// collection and a wait for finalizers follow.
        /// </summary>
        private void MHazinehKoliiPreviewForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            crystalReportViewer1.Dispose();
            rpt.Close();
            rpt.Dispose();
            GC.Collect();
            System.GC.WaitForPendingFinalizers();
        }

        /// <summary>
        /// Disposes the designer container when one exists, then lets the base form release the
        /// rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the viewer and docks it to fill the form, and wires the Load and FormClosed
        /// handlers; the constructor calls it before touching crystalReportViewer1.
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
            this.crystalReportViewer1.Size = new System.Drawing.Size(635, 504);
            this.crystalReportViewer1.TabIndex = 0;
            this.crystalReportViewer1.ViewTimeSelectionFormula = "";
            // 
            // MHazinehKoliiPreviewForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(635, 504);
            this.Controls.Add(this.crystalReportViewer1);
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "MHazinehKoliiPreviewForm";
            this.Load += new System.EventHandler(this.MHazinehKoliiPreviewForm_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.MHazinehKoliiPreviewForm_FormClosed);
            this.ResumeLayout(false);
        }
    }
}
