/*
 * Builds a customized Crystal preview of a per-product sum report from a typed DataSet and a
 * bundle of print settings, then shows it in the docked viewer. The data constructor does all the
 * work in a fixed order. It sets printer, margins, paper and orientation first, so that
 * PageContentWidth reflects them. It then lays out the header, detail and footer objects against
 * that width and places the configured columns from right to left. Finally it binds the data, sets
 * parameters and hands the report to the viewer. The Load handler trims the viewer's toolbar, and
 * FormClosed releases the viewer and report.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Printing;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Windows.Forms;
using Telbelor.WinUI.Forms.DataSet;
using Telbelor.Model.PrintDATA;
using Telbelor.WinUI.Forms.ReportsForm;
using CrystalDecisions.Shared;



namespace Telbelor.WinUI.Forms.CrystalForm
{
    public partial class ProductSumTedadi_PreviewForm : BasePrintPreviewForm
    {
        /// <summary>
        /// Only builds the designer controls; rpt stays null and the viewer gets no report source,
        /// so the overload below is the one that produces a preview.
        /// </summary>
        public ProductSumTedadi_PreviewForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Every size taken from AdvancedPrint_Data is multiplied by 55 before it is handed to the
        /// report engine. For example, ReportRow_Height 5 gives a detail section height of 5 * 55 -
        /// 20 = 255.
        /// </summary>
        public ProductSumTedadi_PreviewForm(Telbelor.WinUI.Forms.DataSet.ProductSumTedadi_DataSet ds, AdvancedPrintDATA AdvancedPrint_Data, string _ReportConditions)
        {
            InitializeComponent();
            rpt = new Telbelor.WinUI.Forms.ReportsForm.ProductSumTedadi_CrystalReport();

            // The three sections are looked up by their names in the report definition, so
            // renaming them in the report designer breaks this lookup.
            Section Header = rpt.ReportDefinition.Sections["Section2"];
            Section Detail = rpt.ReportDefinition.Sections["Section3"];
            Section Footer = rpt.ReportDefinition.Sections["Section4"];
            Detail.Height = (AdvancedPrint_Data.ReportRow_Height * 55) - 20;

            FieldObject Ghalam;
            LineObject Khat;
            TextObject Titr;
            BoxObject TitleBox, BoxDetail;


            // This PrintDocument is used only to read the paper sizes offered by the chosen
            // printer; it never prints.
            System.Drawing.Printing.PrintDocument PrintDoc = new System.Drawing.Printing.PrintDocument();
            PrintDoc.PrinterSettings.PrinterName = AdvancedPrint_Data.MyPrinter;
            rpt.PrintOptions.PrinterName = AdvancedPrint_Data.MyPrinter;
            CrystalDecisions.Shared.PageMargins Margins;
            Margins = new CrystalDecisions.Shared.PageMargins();
            Margins.topMargin = AdvancedPrint_Data.UpMargin * 55;
            // The right margin carries the user's offset on top of a fixed 275, while the left
            // margin stays at 275. For example, RigthMargin 2 gives a right margin of 275 + 110 =
            // 385.
            Margins.rightMargin = 275 + (AdvancedPrint_Data.RigthMargin * 55);
            Margins.leftMargin = 275;
            Margins.bottomMargin = AdvancedPrint_Data.BottomMargin * 55;
            rpt.PrintOptions.ApplyPageMargins(Margins);

            int i = 0;
            // Scans the printer's paper list for the first entry whose name equals the configured
            // paper name exactly and stops there.
            for (i = 0; i < PrintDoc.PrinterSettings.PaperSizes.Count; i++)
            {
                int PaperKind = 0;
                if (PrintDoc.PrinterSettings.PaperSizes[i].PaperName == AdvancedPrint_Data.PaperName)
                {
                    // The matched paper's raw kind (RawKind) is cast straight to the Crystal
                    // paper size. If no paper name matches, the report keeps its own paper size.
                    PaperKind = Convert.ToInt32(PrintDoc.PrinterSettings.PaperSizes[i].RawKind);
                    rpt.PrintOptions.PaperSize = (CrystalDecisions.Shared.PaperSize)PaperKind;
                    break;
                }
            }
            rpt.PrintOptions.PaperSource = CrystalDecisions.Shared.PaperSource.Auto;
            if (AdvancedPrint_Data.IsLandScape)
            {
            rpt.PrintOptions.PaperOrientation = CrystalDecisions.Shared.PaperOrientation.Landscape;
            }
            else
            {
            rpt.PrintOptions.PaperOrientation = CrystalDecisions.Shared.PaperOrientation.Portrait;
            }

            // Page content width after margins, paper and orientation are applied; it serves first
            // as the header width and is then consumed column by column below.
            int TajrobiWidth = rpt.PrintOptions.PageContentWidth;
            #region Header
            // Centers the description field horizontally. With a content width of 10000 and a
            // field width of 4000, Left becomes 3000; a field wider than the page is pinned to 0.
            Ghalam = Header.ReportObjects["TozihateTitr"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            if (TajrobiWidth - Ghalam.Width >= 0)
            {
                Ghalam.Left = (TajrobiWidth - Ghalam.Width) / 2;
            }
            else
            {
                Ghalam.Left = 0;
            }
            Ghalam.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;
            Ghalam.Color = System.Drawing.Color.FromArgb(AdvancedPrint_Data.TozihateTitrColorCode);
            System.Drawing.FontStyle TozihateTitrFontS = System.Drawing.FontStyle.Regular;
            // Style text is matched case-insensitively by substring. "regular" is tested after
            // "bold" and resets the style, while italic, strikeout and underline are OR'd onto
            // whatever remains, so "Bold Italic" yields Bold | Italic.
            if (AdvancedPrint_Data.TozihateTitrFontStyle.ToLower().IndexOf("bold")>=0)
            {
                TozihateTitrFontS = System.Drawing.FontStyle.Bold;
            }
            if (AdvancedPrint_Data.TozihateTitrFontStyle.ToLower().IndexOf("regular")>=0)
            {
                TozihateTitrFontS = System.Drawing.FontStyle.Regular;
            }
            if (AdvancedPrint_Data.TozihateTitrFontStyle.ToLower().IndexOf("italic")>=0)
            {
                TozihateTitrFontS = TozihateTitrFontS | System.Drawing.FontStyle.Italic;
            }
            if (AdvancedPrint_Data.TozihateTitrFontStyle.ToLower().IndexOf("strikeout") >= 0)
            {
                TozihateTitrFontS = TozihateTitrFontS | System.Drawing.FontStyle.Strikeout;
            }
            if (AdvancedPrint_Data.TozihateTitrFontStyle.ToLower().IndexOf("underline") >=0)
            {
                TozihateTitrFontS = TozihateTitrFontS | System.Drawing.FontStyle.Underline;
            }
            System.Drawing.Font ff0 = new System.Drawing.Font(AdvancedPrint_Data.TozihateTitrFontName, AdvancedPrint_Data.TozihateTitrFontSize, TozihateTitrFontS);
            Ghalam.ApplyFont(ff0);
            Ghalam.Height = AdvancedPrint_Data.ReportTitle_Height * 55;

            TitleBox = Header.ReportObjects["TitleBox"] as CrystalDecisions.CrystalReports.Engine.BoxObject;
            // The column-title box starts 55 units below the description field and is
            // ReportColTitleHeight * 55 tall, spanning the full content width.
            TitleBox.Top = Ghalam.Top + Ghalam.Height + 55;
            TitleBox.Bottom = TitleBox.Top + (AdvancedPrint_Data.ReportColTitleHeight * 55);
            TitleBox.Left = 0;
            TitleBox.Right = TajrobiWidth;
            TitleBox.EnableExtendToBottomOfSection = true;
            TitleBox.FillColor = System.Drawing.Color.FromArgb(AdvancedPrint_Data.TitrBackColor);
            TitleBox.LineThickness = 30;

            FontStyle TitrFStyle = System.Drawing.FontStyle.Regular;
            if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("bold") >=0)
            {
                TitrFStyle = System.Drawing.FontStyle.Bold;
            }
            if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("regular") >= 0)
            {
                TitrFStyle = System.Drawing.FontStyle.Regular;
            }
            if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("italic") >= 0)
            {
                TitrFStyle = TitrFStyle | System.Drawing.FontStyle.Italic;
            }
            if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("strikeout") >= 0)
            {
                TitrFStyle = TitrFStyle | System.Drawing.FontStyle.Strikeout;
            }
            if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("underline") >= 0)
            {
                TitrFStyle = TitrFStyle | System.Drawing.FontStyle.Underline;
            }
            // Built once here and applied to every visible column title in the loop below.
            System.Drawing.Font TitrFont = new System.Drawing.Font(AdvancedPrint_Data.TitrFontName, AdvancedPrint_Data.TitrFontSize, TitrFStyle);
            #endregion
            #region Detail
            // The detail box spans the full width with zero height at the top of the section.
            BoxDetail = Detail.ReportObjects["BoxDetail"] as CrystalDecisions.CrystalReports.Engine.BoxObject;
            BoxDetail.Left = 0;
            BoxDetail.Right = TajrobiWidth;
            BoxDetail.Top = 0;
            BoxDetail.Bottom =0;
            BoxDetail.LineThickness = 30;

            Khat = Detail.ReportObjects["LineHorDetail"] as CrystalDecisions.CrystalReports.Engine.LineObject;
            // The horizontal row line is either stretched across the page and extended to the
            // section bottom, or suppressed entirely.
            if (AdvancedPrint_Data.HorizentalLine)
            {
                Khat.Left = 0;
                Khat.Right = rpt.PrintOptions.PageContentWidth;
                Khat.EnableExtendToBottomOfSection = true;
            }
            else
            {
                Khat.ObjectFormat.EnableSuppress = true;
            }
            #endregion
            #region Footer

            // Both footer totals start suppressed and are only revealed when their matching column
            // (SumFew or SumTotalPrice) is placed on the page.
            CrystalDecisions.CrystalReports.Engine.FieldObject TotalFieldOnFooter = Footer.ReportObjects["TotalSum"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            TotalFieldOnFooter.ObjectFormat.EnableSuppress = true;
                        CrystalDecisions.CrystalReports.Engine.FieldObject TotalPriceFieldOnFooter = Footer.ReportObjects["TotalSumTotalPrice"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            TotalPriceFieldOnFooter.ObjectFormat.EnableSuppress = true;
            #endregion


            int w = 0;
            int LastShownIndex = 0;
            // Each entry in Cust_Print names a detail field, and its column title is the text
            // object with the same name plus "1". Columns are placed right to left: TajrobiWidth
            // is reduced by each column's width plus a 40-unit gap, and the result becomes that
            // column's Left. With width 10000 and Pahna 20, the field is 1100 wide and sits at
            // 10000 - 1140 = 8860.
            for (w = 0; w < AdvancedPrint_Data.Cust_Print.Count; w++)
            {
                Ghalam = Detail.ReportObjects[AdvancedPrint_Data.Cust_Print[w].FieldName] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                Titr = Detail.ReportObjects[AdvancedPrint_Data.Cust_Print[w].FieldName + "1"] as CrystalDecisions.CrystalReports.Engine.TextObject;

                if (AdvancedPrint_Data.Cust_Print[w].Namayesh == true)
                {
                    if (Ghalam != null)
                    {

                        System.Drawing.FontStyle Gfs = System.Drawing.FontStyle.Regular;
                        if (AdvancedPrint_Data.Cust_Print[w].GhalamStyle.ToLower().IndexOf("bold") >=0)
                        {
                            Gfs = System.Drawing.FontStyle.Bold;
                        }
                        if (AdvancedPrint_Data.Cust_Print[w].GhalamStyle.ToLower().IndexOf("regular") >=0)
                        {
                            Gfs = System.Drawing.FontStyle.Regular;
                        }
                        if (AdvancedPrint_Data.Cust_Print[w].GhalamStyle.ToLower().IndexOf("italic") >=0)
                        {
                            Gfs = Gfs | System.Drawing.FontStyle.Italic;
                        }
                        if (AdvancedPrint_Data.Cust_Print[w].GhalamStyle.ToLower().IndexOf("strikeout") >=0)
                        {
                            Gfs = Gfs | System.Drawing.FontStyle.Strikeout;
                        }
                        if (AdvancedPrint_Data.Cust_Print[w].GhalamStyle.ToLower().IndexOf("underline") >=0)
                        {
                            Gfs = Gfs | System.Drawing.FontStyle.Underline;
                        }
                        System.Drawing.Font ff = new System.Drawing.Font(AdvancedPrint_Data.Cust_Print[w].GhalamName, AdvancedPrint_Data.Cust_Print[w].GhalamSize, Gfs);
                        Ghalam.ApplyFont(ff);
                        // 1, 2 and 3 select left, center and right alignment; any other value
                        // leaves the alignment set in the report file.
                        switch(AdvancedPrint_Data.Cust_Print[w].JahateNamayesh)
                        {
                            case 1:
                                Ghalam.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.LeftAlign;
                                break;
                            case 2:
                                Ghalam.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;
                                break;
                            case 3:
                                Ghalam.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.RightAlign;
                                break;
                        }
                        Ghalam.Height = Detail.Height;
                        Ghalam.Width = AdvancedPrint_Data.Cust_Print[w].Pahna * 55;
                        TajrobiWidth -= Ghalam.Width + 40;
                        Ghalam.Top = 0;
                    // A column that no longer fits is suppressed with its title, and the loop
                    // stops with w still pointing at it, so the later loop can suppress the rest.
                    if (TajrobiWidth >= 0)
                    {
                        Ghalam.Left = TajrobiWidth;

                        Titr.ApplyFont(TitrFont);
                        Titr.Color = System.Drawing.Color.FromArgb(AdvancedPrint_Data.TitrColorCode);
                        Titr.Left = TajrobiWidth;
                        Titr.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;
                        Titr.Text=AdvancedPrint_Data.Cust_Print[w].OnvaneTitr;
                        Titr.Width =Ghalam.Width;
                        Titr.Height =AdvancedPrint_Data.ReportColTitleHeight * 55;
                        // The title's top sits at the vertical middle of the title box. For
                        // example, Top 1000 and Bottom 1550 give 1275.
                        Titr.Top = TitleBox.Top + ((TitleBox.Bottom - TitleBox.Top) / 2);
                        LastShownIndex = w;


                        // The footer total copies the column's font, alignment, left and width so
                        // that it lines up under that column.
                        if (AdvancedPrint_Data.Cust_Print[w].FieldName == "SumFew")
                        {
                            TotalFieldOnFooter.ApplyFont(ff);
                            TotalFieldOnFooter.ObjectFormat.HorizontalAlignment = Ghalam.ObjectFormat.HorizontalAlignment;
                            TotalFieldOnFooter.Left = Titr.Left;
                            TotalFieldOnFooter.Width = Titr.Width;
                            TotalFieldOnFooter.ObjectFormat.EnableSuppress = false;
                        }
                        if (AdvancedPrint_Data.Cust_Print[w].FieldName == "SumTotalPrice")
                        {
                            TotalPriceFieldOnFooter.ApplyFont(ff);
                            TotalPriceFieldOnFooter.ObjectFormat.HorizontalAlignment = Ghalam.ObjectFormat.HorizontalAlignment;
                            TotalPriceFieldOnFooter.Left = Titr.Left;
                            TotalPriceFieldOnFooter.Width = Titr.Width;
                            TotalPriceFieldOnFooter.ObjectFormat.EnableSuppress = false;
                        }
                    }
                    else
                    {
                        Ghalam.ObjectFormat.EnableSuppress = true;
                        Titr.ObjectFormat.EnableSuppress = true;
                        break;
                    }
                        // Vertical separators are drawn as the left border of each placed field.
                        if (AdvancedPrint_Data.VerticalLine == true)
                        {
                            Ghalam.Border.LeftLineStyle = CrystalDecisions.Shared.LineStyle.SingleLine;
                        }
                    }
                }
                else
                {
                    // Hidden columns are suppressed, but they still get their color parameters set
                    // further down.
                    Ghalam.ObjectFormat.EnableSuppress = true;
                    Titr.ObjectFormat.EnableSuppress = true;
                }
            }
            // LastShownIndex is the most recently placed column, which is the leftmost one, and it
            // stays 0 if none was placed. Its left border is removed so that no separator is drawn
            // on the outer edge.
            Ghalam = Detail.ReportObjects[AdvancedPrint_Data.Cust_Print[LastShownIndex].FieldName] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            Titr = Detail.ReportObjects[AdvancedPrint_Data.Cust_Print[LastShownIndex].FieldName + "1"] as CrystalDecisions.CrystalReports.Engine.TextObject;
            Ghalam.Border.LeftLineStyle= CrystalDecisions.Shared.LineStyle.NoLine;
            Titr.Border.LeftLineStyle = CrystalDecisions.Shared.LineStyle.NoLine;

            // Starts at the index where placement stopped. When every column fit, w equals Count
            // and nothing is suppressed here.
            for (int m = w ; m < AdvancedPrint_Data.Cust_Print.Count; m++)
            {
                    Ghalam = Detail.ReportObjects[AdvancedPrint_Data.Cust_Print[m].FieldName] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                    Titr = Detail.ReportObjects[AdvancedPrint_Data.Cust_Print[m].FieldName + "1"] as CrystalDecisions.CrystalReports.Engine.TextObject;
                    if (Ghalam != null)
                    {
                        Ghalam.ObjectFormat.EnableSuppress = true;
                        Titr.ObjectFormat.EnableSuppress = true;
                    }
            }

            // The data source is set before the parameters, and each parameter name used below
            // must exist in the report definition.
            rpt.SetDataSource(ds);
            
            rpt.SetParameterValue("ReportConditions", _ReportConditions);
            rpt.SetParameterValue("ReportDate", AdvancedPrint_Data.ReportDate);
            rpt.SetParameterValue("TozihateTitr", AdvancedPrint_Data.TozihateTitr);
            // Every Cust_Print field, shown or not, needs matching FR, FG and FB parameters in the
            // report. They receive the components of its ARGB color code; for example, 0xFF336699
            // gives R 51, G 102 and B 153.
            for (i = 0; i < AdvancedPrint_Data.Cust_Print.Count; i++)
            {
                rpt.SetParameterValue(AdvancedPrint_Data.Cust_Print[i].FieldName + "FR",System.Drawing.Color.FromArgb(AdvancedPrint_Data.Cust_Print[i].GhalamForeColorCode).R);
                rpt.SetParameterValue(AdvancedPrint_Data.Cust_Print[i].FieldName + "FG",System.Drawing.Color.FromArgb(AdvancedPrint_Data.Cust_Print[i].GhalamForeColorCode).G);
                rpt.SetParameterValue(AdvancedPrint_Data.Cust_Print[i].FieldName + "FB",System.Drawing.Color.FromArgb(AdvancedPrint_Data.Cust_Print[i].GhalamForeColorCode).B);
            }
            crystalReportViewer1.ReportSource = rpt;
            crystalReportViewer1.Zoom(100);
            // Clears only this constructor's local reference; the report keeps the data it was
            // given.
            ds = null;
        }

        /// <summary>
        /// Hides the viewer's close, group tree, refresh and status bar elements and sets the
        /// window title shown to the user.
        /// </summary>
        private void ProductSumTedadi_PreviewForm_Load(object sender, EventArgs e)
        {
            crystalReportViewer1.ShowCloseButton = false;
            crystalReportViewer1.ShowGroupTreeButton = false;
            crystalReportViewer1.ShowRefreshButton = false;
            crystalReportViewer1.DisplayBackgroundEdge = false;
            crystalReportViewer1.DisplayGroupTree = false;
            crystalReportViewer1.DisplayStatusBar = false;
            crystalReportViewer1.BorderStyle = BorderStyle.Fixed3D;
            crystalReportViewer1.Dock = DockStyle.Fill;
            this.Text = "گزارش گروهی کالا";
        }

        /// <summary>
        /// The viewer is disposed before the report it displays is closed and disposed. A full
        /// collection and finalizer wait then run so that the report engine's objects are released
        /// when the form closes.
        /// </summary>
        private void ProductSumTedadi_PreviewForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            crystalReportViewer1.Dispose();
            rpt.Close();
            rpt.Dispose();
            GC.Collect();
            GC.WaitForPendingFinalizers();
        }
    }
}
