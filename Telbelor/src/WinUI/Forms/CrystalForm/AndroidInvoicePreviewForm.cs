/*
 * Builds a print preview for an invoice dataset by loading a Crystal report and reshaping its
 * layout from a print-settings object before binding the data. The data constructor does all the
 * work in one pass. It sets the printer, margins, paper and orientation, centres the header fields
 * and styles the column-title box. It then lays out the configured detail columns from the right
 * edge leftwards, hiding any that no longer fit, and finally binds the dataset and parameters to
 * the viewer. Load only trims the viewer's toolbar and caption, and FormClosed releases the viewer
 * and the report.
 */
using System;
using System.Drawing;
using System.Drawing.Text;
using System.Data;
using System.Windows.Forms;
using CrystalDecisions.Shared;
using CrystalDecisions.CrystalReports.Engine;
using System.Drawing.Printing;
using Telbelor.Model.PrintDATA;
using System.Reflection;

namespace Telbelor.WinUI.Forms.CrystalForm
{
    public partial class AndroidInvoicePreviewForm : BasePrintPreviewForm
    {
        #region Constractor
        /// <summary>
        /// Builds only the designer controls; no report is created or assigned, so the viewer stays
        /// empty.
        /// </summary>
        public AndroidInvoicePreviewForm()
        {
            InitializeComponent();
        }

        public AndroidInvoicePreviewForm(WinUI.Forms.DataSet.AndroidInvoiceMivitra_DataSet ds, AdvancedPrintDATA AdvancedPrint_Data)
        {
            InitializeComponent();

            rpt = new ReportsForm.AndroidInvoice_CrystalReport();
            // Sections are fetched by name: Section2 holds the header objects (Sarbarg1,
            // TozihateTitr, TitleBox), Section3 the per-row detail objects, and Section4 the sum
            // fields, so these names must exist in the report definition.
            Section srrr = rpt.ReportDefinition.Sections["Section2"];
            Section s = rpt.ReportDefinition.Sections["Section3"];
            Section s4 = rpt.ReportDefinition.Sections["Section4"];
            // Detail row height is the settings' row height times 55, minus 20; for example
            // ReportRow_Height 5 gives 255. Every visible detail field later takes this height.
            s.Height = AdvancedPrint_Data.ReportRow_Height * 55 - 20;
            FieldObject fld = null;
            LineObject lineV = null;
            TextObject txt = null;
            BoxObject bxDetail = null, bx = null;

            #region PrintSetting
            // The PrintDocument is used only to list the chosen printer's paper sizes, which is
            // why it gets the same printer name as the report.
            PrintDocument pdoc = new PrintDocument();
            pdoc.PrinterSettings.PrinterName = AdvancedPrint_Data.MyPrinter;
            rpt.PrintOptions.PrinterName = AdvancedPrint_Data.MyPrinter;

            // The left margin is fixed at 275 and the right margin is 275 plus the setting times
            // 55, so RigthMargin 2 gives 385; top and bottom are scaled with no base added.
            PageMargins margin = new PageMargins();
            margin.topMargin = AdvancedPrint_Data.UpMargin * 55;
            margin.rightMargin = 275 + AdvancedPrint_Data.RigthMargin * 55;
            margin.leftMargin = 275;
            margin.bottomMargin = AdvancedPrint_Data.BottomMargin * 55;
            rpt.PrintOptions.ApplyPageMargins(margin);

            int iPaperIndex;
            int iPaperSizeKind;
            // Only the first paper whose name equals the setting exactly is applied, and the
            // search stops there.
            for (iPaperIndex = 0; iPaperIndex < pdoc.PrinterSettings.PaperSizes.Count; iPaperIndex++)
            {
                iPaperSizeKind = 0;
                if (pdoc.PrinterSettings.PaperSizes[iPaperIndex].PaperName == AdvancedPrint_Data.PaperName)
                {
                    // The matched paper's raw kind (RawKind) is cast straight to the Crystal paper
                    // size. If no paper name matches, the report's own paper size stays in effect.
                    iPaperSizeKind = (int)(Convert.ToInt32(pdoc.PrinterSettings.PaperSizes[iPaperIndex].RawKind));
                    rpt.PrintOptions.PaperSize = (CrystalDecisions.Shared.PaperSize)iPaperSizeKind;
                    break;
                }
            }
            rpt.PrintOptions.PaperSource = CrystalDecisions.Shared.PaperSource.Auto;
            if (AdvancedPrint_Data.IsLandScape)
                rpt.PrintOptions.PaperOrientation = PaperOrientation.Landscape;
            else
                rpt.PrintOptions.PaperOrientation = PaperOrientation.Portrait;
            #endregion

            #region محتويات گزارش
            // tot starts as the printable width left after the margins; header centring reads it,
            // and the column loop later consumes it as a right-to-left cursor.
            int tot = rpt.PrintOptions.PageContentWidth;

            fld = srrr.ReportObjects["Sarbarg1"] as FieldObject;
            // Centres the field when it fits: content width 10000 and field width 4000 give Left
            // 3000, while a field wider than the page is pinned to 0.
            if ((tot - fld.Width) >= 0)
                fld.Left = ((tot - fld.Width) / 2);
            else
                fld.Left = 0;
            fld.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;

            fld = srrr.ReportObjects["TozihateTitr"] as FieldObject;
            if ((tot - fld.Width) >= 0)
                fld.Left = ((tot - fld.Width) / 2);
            else
                fld.Left = 0;
            fld.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;
            fld.Color = Color.FromArgb(AdvancedPrint_Data.TozihateTitrColorCode);
            FontStyle iFontStyle = FontStyle.Regular;

            // Checks to see what kind of style should be used for the font
            if (AdvancedPrint_Data.TozihateTitrFontStyle.ToLower().IndexOf("bold") >= 0)
                iFontStyle = FontStyle.Bold;
            // A "regular" anywhere in the string resets the style after the bold check, so "Bold
            // Regular" yields Regular; italic, strikeout and underline are then OR'd in, so "Bold
            // Italic" gives Bold|Italic. The string must not be null, since ToLower is called on
            // it.
            if (AdvancedPrint_Data.TozihateTitrFontStyle.ToLower().IndexOf("regular") >= 0)
                iFontStyle = FontStyle.Regular;
            if (AdvancedPrint_Data.TozihateTitrFontStyle.ToLower().IndexOf("italic") >= 0)
                iFontStyle |= FontStyle.Italic;
            if (AdvancedPrint_Data.TozihateTitrFontStyle.ToLower().IndexOf("strikeout") >= 0)
                iFontStyle |= FontStyle.Strikeout;
            if (AdvancedPrint_Data.TozihateTitrFontStyle.ToLower().IndexOf("underline") >= 0)
                iFontStyle |= FontStyle.Underline;

            // Creates a new font for use in the formatting of the crystal report
            Font iFont = new Font(AdvancedPrint_Data.TozihateTitrFontName, AdvancedPrint_Data.TozihateTitrFontSize, iFontStyle);

            // Applies the new font style to the field on the report
            fld.ApplyFont(iFont);
            // The description field takes the title height; the column-title box then starts 55
            // below its bottom, is ReportColTitleHeight times 55 tall, and spans the full content
            // width.
            fld.Height = AdvancedPrint_Data.ReportTitle_Height * 55;
            bx = srrr.ReportObjects["TitleBox"] as BoxObject;
            bx.Top = fld.Top + fld.Height + 55;
            bx.Bottom = bx.Top + (AdvancedPrint_Data.ReportColTitleHeight * 55);
            bx.Left = 0;
            bx.Right = tot;
            bx.EnableExtendToBottomOfSection = true;
            bx.FillColor = Color.FromArgb(AdvancedPrint_Data.TitrBackColor);
            bx.LineThickness = 30;

            // Same parsing rules as the description style, applied to TitrFontStyle; the resulting
            // font is shared by every column header placed in the loop.
            iFontStyle = FontStyle.Regular;

            // Checks to see what kind of style should be used for the font
            if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("bold") >= 0)
                iFontStyle = FontStyle.Bold;
            if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("regular") >= 0)
                iFontStyle = FontStyle.Regular;
            if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("italic") >= 0)
                iFontStyle |= FontStyle.Italic;
            if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("strikeout") >= 0)
                iFontStyle |= FontStyle.Strikeout;
            if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("underline") >= 0)
                iFontStyle |= FontStyle.Underline;

            // Creates a new font for use in the formatting of the crystal report
            Font iFontTitle = new Font(AdvancedPrint_Data.TitrFontName, (float)AdvancedPrint_Data.TitrFontSize, iFontStyle);

            // The detail box is collapsed to zero height at the top of the section and stretched
            // across the full width, with the same line thickness as the title box.
            bxDetail = s.ReportObjects["BoxDetail"] as BoxObject;
            bxDetail.Left = 0;
            bxDetail.Right = tot;
            bxDetail.Top = 0;
            bxDetail.Bottom = 0;
            bxDetail.LineThickness = 30;

            lineV = s.ReportObjects["LineHorDetail"] as LineObject;
            // When enabled, the horizontal separator runs the full content width and extends to
            // the section bottom; otherwise it is suppressed, not removed.
            if (AdvancedPrint_Data.HorizentalLine)
            {
                lineV.Left = 0;
                lineV.Right = rpt.PrintOptions.PageContentWidth;
                lineV.EnableExtendToBottomOfSection = true;
            }
            else
                lineV.ObjectFormat.EnableSuppress = true;
            // Both totals start hidden and are shown only if their matching column (Few or
            // ItemTotalPrice) is actually placed, so a hidden or dropped column leaves no total
            // without a column above it.
            FieldObject fldSumFew = s4.ReportObjects["SumFew"] as FieldObject;
            fldSumFew.ObjectFormat.EnableSuppress = true;
            FieldObject fldSumTotalPrice = s4.ReportObjects["SumTotalPrice"] as FieldObject;
            fldSumTotalPrice.ObjectFormat.EnableSuppress = true;

            // rowTrue also serves as the stopping index: a break leaves it at the first column
            // that did not fit, which is where the cleanup loop below starts. i records the last
            // column placed.
            int rowTrue = 0;
            int i = rowTrue;
            for (rowTrue = 0; rowTrue < AdvancedPrint_Data.Cust_Print.Count; rowTrue++)
            {
                // Each settings entry names a detail field, and its header text object has the
                // same name with "1" appended; both are looked up in the detail section.
                fld = s.ReportObjects[AdvancedPrint_Data.Cust_Print[rowTrue].FieldName] as FieldObject;
                txt = s.ReportObjects[AdvancedPrint_Data.Cust_Print[rowTrue].FieldName + "1"] as TextObject;

                if (AdvancedPrint_Data.Cust_Print[rowTrue].Namayesh)
                {
                    // A visible entry whose field is not in the report is skipped without using
                    // any width; when the field exists, its header object is expected to exist
                    // too.
                    if (fld != null)
                    {
                        iFontStyle = FontStyle.Regular;
                        // Checks to see what kind of style should be used for the font
                        if (AdvancedPrint_Data.Cust_Print[rowTrue].GhalamStyle.ToLower().IndexOf("bold") >= 0)
                            iFontStyle = FontStyle.Bold;
                        if (AdvancedPrint_Data.Cust_Print[rowTrue].GhalamStyle.ToLower().IndexOf("regular") >= 0)
                            iFontStyle = FontStyle.Regular;
                        if (AdvancedPrint_Data.Cust_Print[rowTrue].GhalamStyle.ToLower().IndexOf("italic") >= 0)
                            iFontStyle |= FontStyle.Italic;
                        if (AdvancedPrint_Data.Cust_Print[rowTrue].GhalamStyle.ToLower().IndexOf("strikeout") >= 0)
                            iFontStyle |= FontStyle.Strikeout;
                        if (AdvancedPrint_Data.Cust_Print[rowTrue].GhalamStyle.ToLower().IndexOf("underline") >= 0)
                            iFontStyle |= FontStyle.Underline;
                        // Creates a new font for use in the formatting of the crystal report
                        Font iFontA = new Font(AdvancedPrint_Data.Cust_Print[rowTrue].GhalamName, AdvancedPrint_Data.Cust_Print[rowTrue].GhalamSize, iFontStyle);
                        // Applies the new font style to the field on the report
                        fld.ApplyFont(iFontA);

                        // Different ways that the field can be alligned
                        switch (AdvancedPrint_Data.Cust_Print[rowTrue].JahateNamayesh)
                        {
                            // JahateNamayesh values 1, 2 and 3 map to left, centre and right; any
                            // other value keeps the alignment set in the report.
                            case 1:
                                fld.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.LeftAlign;
                                break;
                            case 2:
                                fld.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;
                                break;
                            case 3:
                                fld.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.RightAlign;
                                break;
                        }
                        fld.Height = s.Height;
                        fld.Width = AdvancedPrint_Data.Cust_Print[rowTrue].Pahna * 55;
                        // tot moves left by the field width plus a 40 gap, and the field is placed
                        // at the new tot, so columns fill from the right edge. Example: tot 10000
                        // and Pahna 20 give width 1100 and Left 8860, and the next column starts
                        // from 8860.
                        tot -= (fld.Width + 40);
                        if (tot >= 0)
                        {
                            fld.Left = (tot);
                            fld.Top = 0;

                            txt.ApplyFont(iFontTitle);
                            txt.Color = Color.FromArgb(AdvancedPrint_Data.TitrColorCode);
                            txt.Left = (tot);
                            txt.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;
                            txt.Text = AdvancedPrint_Data.Cust_Print[rowTrue].OnvaneTitr;
                            txt.Width = fld.Width;
                            txt.Height = (AdvancedPrint_Data.ReportColTitleHeight * 55);
                            // The header's top is set to the vertical midpoint of the title box,
                            // not its top edge.
                            txt.Top = (bx.Top + ((bx.Bottom - bx.Top) / 2));


                            i = rowTrue;
                            // The footer total copies this column's left, width, alignment and
                            // font so it lines up under the column.
                            if (AdvancedPrint_Data.Cust_Print[rowTrue].FieldName == "Few")
                            {
                                fldSumFew.Left = txt.Left;
                                fldSumFew.Width = txt.Width;
                                fldSumFew.ObjectFormat.HorizontalAlignment = fld.ObjectFormat.HorizontalAlignment;
                                fldSumFew.ObjectFormat.EnableSuppress = false;
                                fldSumFew.ApplyFont(iFontA);
                            }
                            else if (AdvancedPrint_Data.Cust_Print[rowTrue].FieldName == "ItemTotalPrice")
                            {
                                fldSumTotalPrice.Left = txt.Left;
                                fldSumTotalPrice.ObjectFormat.HorizontalAlignment = fld.ObjectFormat.HorizontalAlignment;
                                fldSumTotalPrice.Width = txt.Width;
                                fldSumTotalPrice.ObjectFormat.EnableSuppress = false;
                                fldSumTotalPrice.ApplyFont(iFontA);
                            }
                        }
                        else
                        {
                            // When a column no longer fits, it and its header are hidden and the
                            // loop stops; the remaining entries are hidden after the loop.
                            fld.ObjectFormat.EnableSuppress = true;
                            txt.ObjectFormat.EnableSuppress = true;
                            break;
                        }
                        // Vertical lines are drawn as each placed field's left border; the
                        // leftmost one is cleared after the loop.
                        if (AdvancedPrint_Data.VerticalLine)
                        {
                            fld.Border.LeftLineStyle = LineStyle.SingleLine;
                        }
                    }
                }
                else
                {
                    // Entries marked hidden have both field and header suppressed and use no
                    // width.
                    fld.ObjectFormat.EnableSuppress = true;
                    txt.ObjectFormat.EnableSuppress = true;
                }
            }

            // Clears the left border on the last placed column, so no line is drawn at the left
            // edge. If nothing was placed, i is still 0 and the first entry is used. Cust_Print
            // must have at least one entry, because it is indexed here.
            fld = s.ReportObjects[AdvancedPrint_Data.Cust_Print[i].FieldName] as FieldObject;
            txt = s.ReportObjects[AdvancedPrint_Data.Cust_Print[i].FieldName + "1"] as TextObject;
            fld.Border.LeftLineStyle = LineStyle.NoLine;
            txt.Border.LeftLineStyle = LineStyle.NoLine;

            // Does work only after a break: starting at the column that did not fit, it hides
            // every later field and header. After a full pass rowTrue equals Count, so nothing
            // runs.
            for (int j = rowTrue; j < AdvancedPrint_Data.Cust_Print.Count; j++)
            {
                fld = s.ReportObjects[AdvancedPrint_Data.Cust_Print[j].FieldName] as FieldObject;
                txt = s.ReportObjects[AdvancedPrint_Data.Cust_Print[j].FieldName + "1"] as TextObject;

                if (fld != null)
                {
                    fld.ObjectFormat.EnableSuppress = true;
                    txt.ObjectFormat.EnableSuppress = true;
                }
            }


            // Data and parameters are set only after all layout changes; Sarbarg1 gets an empty
            // value while its field stays centred.
            rpt.SetDataSource(ds);
            rpt.SetParameterValue("ReportDate", AdvancedPrint_Data.ReportDate);
            rpt.SetParameterValue("Sarbarg1", "");
            rpt.SetParameterValue("TozihateTitr", AdvancedPrint_Data.TozihateTitr);
            crystalReportViewer1.ReportSource = rpt;
            crystalReportViewer1.Zoom(100);
            // Clears only the local parameter reference; the report keeps the data source it was
            // given.
            ds = null;
            #endregion
        }
        #endregion

        #region Event
        /// <summary>
        /// Hides the viewer's close, group tree and refresh buttons and its status bar, and sets
        /// the window caption. It runs after the constructor has already assigned the report.
        /// </summary>
        private void AndroidInvoicePreviewForm_Load(object sender, EventArgs e)
        {
            crystalReportViewer1.ShowCloseButton = false;
            crystalReportViewer1.ShowGroupTreeButton = false;
            crystalReportViewer1.ShowRefreshButton = false;
            crystalReportViewer1.DisplayBackgroundEdge = false;
            crystalReportViewer1.DisplayGroupTree = false;
            crystalReportViewer1.DisplayStatusBar = false;
            crystalReportViewer1.BorderStyle = BorderStyle.Fixed3D;
            crystalReportViewer1.Dock = DockStyle.Fill;
            this.Text = "صورت وضعیت ";
        }

        /// <summary>
        /// Disposes the viewer first, then closes and disposes the report so its engine resources
        /// are released, and finally forces a collection and waits for finalizers to run.
        /// </summary>
        private void AndroidInvoicePreviewForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            crystalReportViewer1.Dispose();
            rpt.Close();
            rpt.Dispose();
            GC.Collect();
            GC.WaitForPendingFinalizers();
        }
        #endregion
    }
}
