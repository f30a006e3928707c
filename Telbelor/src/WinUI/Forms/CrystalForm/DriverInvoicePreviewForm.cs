/*
 * Configures a Crystal invoice report from user print settings, binds it to a dataset, and shows
 * it in a viewer that fills the form. The constructor does all the work in a fixed order: page
 * setup (printer, margins, paper, orientation), then reading the usable page width, then centring
 * the title objects, then laying out detail columns from right to left until the width runs out,
 * and finally binding data and parameters. Most sizes come from settings multiplied by 1440 / 26,
 * which integer division makes 55. The Load handler only trims the viewer's toolbar, and the
 * FormClosed handler releases the viewer and the report.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using System.Drawing.Printing;
using Telbelor.Model.PrintDATA;
using CrystalDecisions.Shared;

namespace Telbelor.WinUI.Forms.CrystalForm
{
    public partial class DriverInvoicePreviewForm : BasePrintPreviewForm
    {
        /// <summary>
        /// Report instance built and laid out in the constructor, shown by the viewer, and closed
        /// and disposed when the form closes.
        /// </summary>
        private Telbelor.WinUI.Forms.ReportsForm.DriverInvoice_CrystalReport rpt = null;
        /// <summary>
        /// Settings reader, used only to fetch the "MyName" string for the ReportTitle1 parameter.
        /// </summary>
        private Telbelor.DA.SoftwareSettingDA m_SoftwareSettingDA = null;
        /// <summary>
        /// The dataset is bound after layout. The print settings must have non-null font style
        /// strings and a non-empty Cust_Print list, because both are dereferenced without checks.
        /// </summary>
        public DriverInvoicePreviewForm(Telbelor.WinUI.Forms.DataSet.DriverInvoice_DataSet ds, AdvancedPrintDATA AdvancedPrint_Data)
        {
            this.InitializeComponent();
            this.m_SoftwareSettingDA = new Telbelor.DA.SoftwareSettingDA();
            this.rpt = new Telbelor.WinUI.Forms.ReportsForm.DriverInvoice_CrystalReport();
            // Report sections are looked up by their names in the report definition; the three
            // variables are used as header, detail and footer.
            CrystalDecisions.CrystalReports.Engine.Section sectionHeader = this.rpt.ReportDefinition.Sections["Section2"];
            CrystalDecisions.CrystalReports.Engine.Section sectionDetail = this.rpt.ReportDefinition.Sections["Section3"];
            CrystalDecisions.CrystalReports.Engine.Section sectionFooter = this.rpt.ReportDefinition.Sections["Section4"];
            // 1440 / 26 is integer division and yields 55, so a row height of 10 gives 10 * 55 -
            // 20 = 530 for the detail section.
            sectionDetail.Height = (AdvancedPrint_Data.ReportRow_Height * (1440 / 26)) - 20;

            CrystalDecisions.CrystalReports.Engine.FieldObject fieldObject, ReportTitleObject;
            CrystalDecisions.CrystalReports.Engine.LineObject lineObject;
            CrystalDecisions.CrystalReports.Engine.TextObject textObject;
            CrystalDecisions.CrystalReports.Engine.BoxObject boxObject, BoxObjectDeatil;

            // The PrintDocument is used only to enumerate the chosen printer's paper sizes.
            PrintDocument pd = new PrintDocument();
            pd.PrinterSettings.PrinterName = AdvancedPrint_Data.MyPrinter; //this is printer name as shown in devices and printer section. Crucial to specify name exactly.
            this.rpt.PrintOptions.PrinterName = AdvancedPrint_Data.MyPrinter;
            PageMargins pageMargins = new PageMargins();
            pageMargins.topMargin = AdvancedPrint_Data.UpMargin * (1440 / 26);
            // Right margin is a fixed 275 plus the setting, for example 275 + 4 * 55 = 495; the
            // left margin stays at the fixed 275.
            pageMargins.rightMargin = 275 + (AdvancedPrint_Data.RigthMargin * (1440 / 26));
            pageMargins.leftMargin = 275;
            pageMargins.bottomMargin = AdvancedPrint_Data.BottomMargin * (1440 / 26);
            this.rpt.PrintOptions.ApplyPageMargins(pageMargins);

            // Paper names are compared exactly. If none matches, the report keeps its existing
            // paper size.
            for (int k = 0; k < pd.PrinterSettings.PaperSizes.Count; k++)
            {
                int rawKind = 0;
                if (pd.PrinterSettings.PaperSizes[k].PaperName == AdvancedPrint_Data.PaperName)
                {
                    // The matched paper's raw kind (RawKind) is cast straight to the Crystal
                    // paper size.
                    rawKind = Convert.ToInt32(pd.PrinterSettings.PaperSizes[k].RawKind);
                    this.rpt.PrintOptions.PaperSize = (CrystalDecisions.Shared.PaperSize)rawKind;
                    break;
                }
            }
            // Paper source is always Auto; no tray setting is read.
            CrystalDecisions.Shared.PaperSource tray = CrystalDecisions.Shared.PaperSource.Auto;
            this.rpt.PrintOptions.PaperSource = tray;

            if (AdvancedPrint_Data.IsLandScape)
            {
                this.rpt.PrintOptions.PaperOrientation = CrystalDecisions.Shared.PaperOrientation.Landscape;
            }
            else
            {
                this.rpt.PrintOptions.PaperOrientation = CrystalDecisions.Shared.PaperOrientation.Portrait;
            }

            // Read only after paper, margins and orientation are applied, so the width used for
            // layout reflects them. This value is consumed column by column further down.
            int PaperWidth = this.rpt.PrintOptions.PageContentWidth;
            ReportTitleObject = (FieldObject)(sectionHeader.ReportObjects["ReportTitle1"] as FieldObject);
            // Centres the title. With a width of 10000 and a title 4000 wide, Left becomes 3000; a
            // title wider than the page is pinned at 0.
            if (PaperWidth - ReportTitleObject.Width >= 0)
            {
                ReportTitleObject.Left = (PaperWidth - ReportTitleObject.Width) / 2;
            }
            else
            {
                ReportTitleObject.Left = 0;
            }
            ReportTitleObject.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;

            fieldObject = (FieldObject)(sectionHeader.ReportObjects["TozihateTitr"] as FieldObject);
            if (PaperWidth - fieldObject.Width >= 0)
            {
                fieldObject.Left = (PaperWidth - fieldObject.Width) / 2;
            }
            else
            {
                fieldObject.Left = 0;
            }
            fieldObject.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;

            // The colour setting is an int passed to Color.FromArgb, so it carries alpha in its
            // top byte.
            fieldObject.Color = System.Drawing.Color.FromArgb(AdvancedPrint_Data.TozihateTitrColorCode);
            System.Drawing.FontStyle Ghalamstyle;
            Ghalamstyle = System.Drawing.FontStyle.Regular;
            // Style parsing is a case-insensitive substring test. "bold" sets Bold, "regular" then
            // resets to Regular even if bold was found, and italic, strikeout and underline are
            // OR-ed on. So "Bold Italic" gives Bold|Italic, while "Regular Bold" gives plain
            // Regular.
            if (AdvancedPrint_Data.TozihateTitrFontStyle.ToLower().IndexOf("bold") >= 0)
            {
                Ghalamstyle = System.Drawing.FontStyle.Bold;
            }
            if (AdvancedPrint_Data.TozihateTitrFontStyle.ToLower().IndexOf("regular") >= 0)
            {
                Ghalamstyle = System.Drawing.FontStyle.Regular;
            }
            if (AdvancedPrint_Data.TozihateTitrFontStyle.ToLower().IndexOf("italic") >= 0)
            {
                Ghalamstyle = Ghalamstyle | System.Drawing.FontStyle.Italic;
            }
            if (AdvancedPrint_Data.TozihateTitrFontStyle.ToLower().IndexOf("strikeout") >= 0)
            {
                Ghalamstyle = Ghalamstyle | System.Drawing.FontStyle.Strikeout;
            }
            if (AdvancedPrint_Data.TozihateTitrFontStyle.ToLower().IndexOf("underline") >= 0)
            {
                Ghalamstyle = Ghalamstyle | System.Drawing.FontStyle.Underline;
            }
            System.Drawing.Font Ghalam = new System.Drawing.Font(AdvancedPrint_Data.TozihateTitrFontName, AdvancedPrint_Data.TozihateTitrFontSize, Ghalamstyle);
            fieldObject.ApplyFont(Ghalam);
            // Height is set after the font, and the box below is positioned from this height.
            fieldObject.Height = AdvancedPrint_Data.ReportTitle_Height * (1440 / 26);

            boxObject = (BoxObject)(sectionHeader.ReportObjects["TitleBox"] as BoxObject);
            // The header box starts one 55-unit gap below the description field and is
            // ReportColTitleHeight * 55 tall; it spans the full usable width.
            boxObject.Top = fieldObject.Top + fieldObject.Height + (1440 / 26);
            boxObject.Bottom = boxObject.Top + AdvancedPrint_Data.ReportColTitleHeight * (1440 / 26);
            boxObject.Left = 0;
            boxObject.Right = PaperWidth;
            boxObject.EnableExtendToBottomOfSection = true;

            boxObject.FillColor = System.Drawing.Color.FromArgb(AdvancedPrint_Data.TitrBackColor);
            boxObject.LineThickness = 30;

            // Same parsing rules as above, now for the column-header font. It is kept in Ghalam
            // and applied to each visible column's header text in the loop.
            Ghalamstyle = System.Drawing.FontStyle.Regular;
            if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("bold") >= 0)
            {
                Ghalamstyle = System.Drawing.FontStyle.Bold;
            }
            if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("regular") >= 0)
            {
                Ghalamstyle = System.Drawing.FontStyle.Regular;
            }
            if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("italic") >= 0)
            {
                Ghalamstyle = Ghalamstyle | System.Drawing.FontStyle.Italic;
            }
            if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("strikeout") >= 0)
            {
                Ghalamstyle = Ghalamstyle | System.Drawing.FontStyle.Strikeout;
            }
            if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("underline") >= 0)
            {
                Ghalamstyle = Ghalamstyle | System.Drawing.FontStyle.Underline;
            }
            Ghalam = new System.Drawing.Font(AdvancedPrint_Data.TitrFontName, AdvancedPrint_Data.TitrFontSize, Ghalamstyle);

            // The detail box spans the full width with zero top and bottom.
            BoxObjectDeatil = (BoxObject)(sectionDetail.ReportObjects["BoxDetail"] as BoxObject);
            BoxObjectDeatil.Left = 0;
            BoxObjectDeatil.Right = PaperWidth;
            BoxObjectDeatil.Top = 0;
            BoxObjectDeatil.Bottom = 0;
            BoxObjectDeatil.LineThickness = 30;

            lineObject = (LineObject)(sectionDetail.ReportObjects["LineHorDetail"] as LineObject);
            // The horizontal row line spans the page only when enabled; otherwise it stays in the
            // report but is suppressed.
            if (AdvancedPrint_Data.HorizentalLine)
            {
                lineObject.Left = 0;
                lineObject.Right = this.rpt.PrintOptions.PageContentWidth;
                lineObject.EnableExtendToBottomOfSection = true;
            }
            else
            {
                lineObject.ObjectFormat.EnableSuppress = true;
            }

            // Both footer totals start suppressed. Each is shown again only if its column
            // ("TotalPrice" or "TotalVazn") is actually placed in the loop below.
            FieldObject fieldObjectSum, fieldObjectSumWeight;
            fieldObjectSum = (CrystalDecisions.CrystalReports.Engine.FieldObject)(sectionFooter.ReportObjects["SumTotalPrice"] as CrystalDecisions.CrystalReports.Engine.FieldObject);
            fieldObjectSum.ObjectFormat.EnableSuppress = true;
            fieldObjectSumWeight = (CrystalDecisions.CrystalReports.Engine.FieldObject)(sectionFooter.ReportObjects["SumTotalVazn"] as CrystalDecisions.CrystalReports.Engine.FieldObject);
            fieldObjectSumWeight.ObjectFormat.EnableSuppress = true;

            #region Girande Cost & Amaliat Cost & Weigh
            // FirstPrintObjectNumber ends up holding the index of the last column placed, which is
            // the leftmost one; it is 0 if none is placed.
            int i = 0;
            int FirstPrintObjectNumber = i;
            // Each entry names a detail field object; its header is the text object with the same
            // name plus "1". Entries whose field name is not in the detail section give a null
            // field and are skipped. A field that exists without its header text object would
            // throw.
            for (i = 0; i < AdvancedPrint_Data.Cust_Print.Count; i++)
            {
                fieldObject = (CrystalDecisions.CrystalReports.Engine.FieldObject)(sectionDetail.ReportObjects[AdvancedPrint_Data.Cust_Print[i].FieldName] as CrystalDecisions.CrystalReports.Engine.FieldObject);
                textObject = (CrystalDecisions.CrystalReports.Engine.TextObject)(sectionDetail.ReportObjects[AdvancedPrint_Data.Cust_Print[i].FieldName + "1"] as CrystalDecisions.CrystalReports.Engine.TextObject);

                if (AdvancedPrint_Data.Cust_Print[i].Namayesh)
                {
                    if (fieldObject != null)
                    {
                        Ghalamstyle = System.Drawing.FontStyle.Regular;
                        if (AdvancedPrint_Data.Cust_Print[i].GhalamStyle.ToLower().IndexOf("bold") >= 0)
                        {
                            Ghalamstyle = System.Drawing.FontStyle.Bold;
                        }
                        if (AdvancedPrint_Data.Cust_Print[i].GhalamStyle.ToLower().IndexOf("regular") >= 0)
                        {
                            Ghalamstyle = System.Drawing.FontStyle.Regular;
                        }
                        if (AdvancedPrint_Data.Cust_Print[i].GhalamStyle.ToLower().IndexOf("italic") >= 0)
                        {
                            Ghalamstyle = Ghalamstyle | System.Drawing.FontStyle.Italic;
                        }
                        if (AdvancedPrint_Data.Cust_Print[i].GhalamStyle.ToLower().IndexOf("strikeout") >= 0)
                        {
                            Ghalamstyle = Ghalamstyle | System.Drawing.FontStyle.Strikeout;
                        }
                        if (AdvancedPrint_Data.Cust_Print[i].GhalamStyle.ToLower().IndexOf("underline") >= 0)
                        {
                            Ghalamstyle = Ghalamstyle | System.Drawing.FontStyle.Underline;
                        }
                        System.Drawing.Font ColumnGhalam = new System.Drawing.Font(AdvancedPrint_Data.Cust_Print[i].GhalamName, AdvancedPrint_Data.Cust_Print[i].GhalamSize, Ghalamstyle);
                        fieldObject.ApplyFont(ColumnGhalam);
                        // 1 is left, 2 is centre and 3 is right; any other value leaves the
                        // alignment the report already had.
                        switch (AdvancedPrint_Data.Cust_Print[i].JahateNamayesh)
                        {
                            case 1:
                                fieldObject.ObjectFormat.HorizontalAlignment = Alignment.LeftAlign;
                                break;
                            case 2:
                                fieldObject.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                                break;
                            case 3:
                                fieldObject.ObjectFormat.HorizontalAlignment = Alignment.RightAlign;
                                break;
                        }
                        fieldObject.Height = sectionDetail.Height;
                        fieldObject.Width = AdvancedPrint_Data.Cust_Print[i].Pahna * (1440 / 26);
                        // Columns are placed right to left. Each one takes its width plus 40 from
                        // the remaining width. From 10000, a Pahna of 30 (1650 wide) leaves 8310,
                        // which becomes its Left; a next Pahna of 20 leaves 8310 - 1100 - 40 =
                        // 7170.
                        PaperWidth = PaperWidth - fieldObject.Width - (2 * 20);

                        // A negative remainder means the column does not fit. It is suppressed and
                        // the loop stops, leaving i at that index for the clean-up loop below.
                        if (PaperWidth >= 0)
                        {
                            fieldObject.Left = PaperWidth;
                            fieldObject.Top = 0;

                            textObject.ApplyFont(Ghalam);
                            textObject.Color = System.Drawing.Color.FromArgb(AdvancedPrint_Data.TitrColorCode);
                            textObject.Left = PaperWidth;
                            textObject.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                            textObject.Text = AdvancedPrint_Data.Cust_Print[i].OnvaneTitr;
                            textObject.Width = fieldObject.Width;
                            textObject.Height = AdvancedPrint_Data.ReportColTitleHeight * (1440 / 26);
                            // Header text top is the box's vertical midpoint, for example a box
                            // from 1000 to 1550 puts it at 1275.
                            textObject.Top = boxObject.Top + ((boxObject.Bottom - boxObject.Top) / 2);
                            FirstPrintObjectNumber = i;

                            #region Sum

                            // The matching footer total copies the column's position, width,
                            // alignment and font so the sum sits under its column.
                            if (AdvancedPrint_Data.Cust_Print[i].FieldName == "TotalPrice")
                            {
                                fieldObjectSum.ObjectFormat.HorizontalAlignment = fieldObject.ObjectFormat.HorizontalAlignment;
                                fieldObjectSum.Left = textObject.Left;
                                fieldObjectSum.Width = textObject.Width;
                                fieldObjectSum.ObjectFormat.EnableSuppress = false;
                                fieldObjectSum.ApplyFont(ColumnGhalam);

                            }
                            else if (AdvancedPrint_Data.Cust_Print[i].FieldName == "TotalVazn")
                            {
                                fieldObjectSumWeight.ObjectFormat.HorizontalAlignment = fieldObject.ObjectFormat.HorizontalAlignment;
                                fieldObjectSumWeight.Left = textObject.Left;
                                fieldObjectSumWeight.Width = textObject.Width;
                                fieldObjectSumWeight.ObjectFormat.EnableSuppress = false;
                                fieldObjectSumWeight.ApplyFont(ColumnGhalam);
                            }

                            #endregion
                        }
                        else
                        {
                            fieldObject.ObjectFormat.EnableSuppress = true;
                            textObject.ObjectFormat.EnableSuppress = true;
                            break;
                        }

                        // The left border draws the vertical divider for each placed column. The
                        // leftmost column's border is removed after the loop.
                        if (AdvancedPrint_Data.VerticalLine)
                        {
                            fieldObject.Border.LeftLineStyle = CrystalDecisions.Shared.LineStyle.SingleLine;
                        }
                    }
                }
                else
                {
                    // Columns turned off by Namayesh are suppressed along with their header text.
                    if (fieldObject != null)
                    {
                        fieldObject.ObjectFormat.EnableSuppress = true;
                        textObject.ObjectFormat.EnableSuppress = true;
                    }
                }
            }

            // Clears the left border on the leftmost placed column and its header, so no divider
            // is drawn at the left edge. This indexes Cust_Print directly, so an empty list throws
            // here.
            fieldObject = (CrystalDecisions.CrystalReports.Engine.FieldObject)(sectionDetail.ReportObjects[AdvancedPrint_Data.Cust_Print[FirstPrintObjectNumber].FieldName] as CrystalDecisions.CrystalReports.Engine.FieldObject);
            textObject = (CrystalDecisions.CrystalReports.Engine.TextObject)(sectionDetail.ReportObjects[AdvancedPrint_Data.Cust_Print[FirstPrintObjectNumber].FieldName + "1"] as CrystalDecisions.CrystalReports.Engine.TextObject);
            fieldObject.Border.LeftLineStyle = CrystalDecisions.Shared.LineStyle.NoLine;
            textObject.Border.LeftLineStyle = CrystalDecisions.Shared.LineStyle.NoLine;
            // After a break this suppresses the column that did not fit and every entry after it.
            // When all columns fit, i equals Count and the loop does nothing.
            for (int j = i; j < AdvancedPrint_Data.Cust_Print.Count; j++)
            {
                fieldObject = (CrystalDecisions.CrystalReports.Engine.FieldObject)(sectionDetail.ReportObjects[AdvancedPrint_Data.Cust_Print[j].FieldName] as CrystalDecisions.CrystalReports.Engine.FieldObject);
                textObject = (CrystalDecisions.CrystalReports.Engine.TextObject)(sectionDetail.ReportObjects[AdvancedPrint_Data.Cust_Print[j].FieldName + "1"] as CrystalDecisions.CrystalReports.Engine.TextObject);
                if (fieldObject != null)
                {
                    fieldObject.ObjectFormat.EnableSuppress = true;
                    textObject.ObjectFormat.EnableSuppress = true;
                }
            }
            #endregion

            // Data and parameters are set only after every object's layout is final.
            this.rpt.SetDataSource(ds);
            this.rpt.SetParameterValue("ReportDate", AdvancedPrint_Data.ReportDate);
            this.rpt.SetParameterValue("ReportTitle1", this.m_SoftwareSettingDA.GetStringByName("MyName"));
            this.rpt.SetParameterValue("TozihateTitr", AdvancedPrint_Data.TozihateTitr);

            this.crystalReportViewer1.ReportSource = this.rpt;
            this.crystalReportViewer1.Zoom(100);

            // This only clears the local parameter; the caller's reference to the dataset is
            // unaffected.
            ds = null;
        }

        /// <summary>
        /// Hides the viewer's close, group tree and refresh buttons, status bar and background
        /// edge, and sets the window caption.
        /// </summary>
        private void DriverInvoicePreviewForm_Load(object sender, EventArgs e)
        {
            this.crystalReportViewer1.ShowCloseButton = false;
            this.crystalReportViewer1.ShowGroupTreeButton = false;
            this.crystalReportViewer1.ShowRefreshButton = false;
            this.crystalReportViewer1.DisplayBackgroundEdge = false;
            this.crystalReportViewer1.DisplayGroupTree = false;
            this.crystalReportViewer1.DisplayStatusBar = false;
            this.crystalReportViewer1.BorderStyle = BorderStyle.Fixed3D;
            this.crystalReportViewer1.Dock = DockStyle.Fill;
            this.Text = "صورت وضعیت ";
        }

        /// <summary>
        /// Disposes the viewer before closing and disposing the report it shows. It then forces a
        /// garbage collection and waits for pending finalizers.
        /// </summary>
        private void DriverInvoicePreviewForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            this.crystalReportViewer1.Dispose();
            this.rpt.Close();
            this.rpt.Dispose();
            GC.Collect();
            GC.WaitForPendingFinalizers();
        }

    }
}
