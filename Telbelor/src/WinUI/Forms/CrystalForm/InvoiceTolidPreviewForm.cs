/*
 * Builds a Crystal Reports preview of a production invoice and lays out its columns at run time
 * from the user's print settings. The second constructor applies printer, margins, paper size and
 * orientation to the report. It then places each visible column right to left across the page
 * content width, hiding unchosen columns and any that no longer fit, binds the data set and shows
 * the report in the viewer. The Load handler trims the viewer's toolbar, and FormClosed releases
 * the viewer and the report.
 */
using Telbelor.DA;
using Telbelor.Model.PrintDATA;
using Telbelor.WinUI.Forms.ReportsForm;
using Telbelor.WinUI.Forms.DataSet;
using System;
using System.Drawing;
using System.Data;
using System.Drawing.Printing;
using System.Reflection;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using Telbelor.WinUI.Forms.ReportsForm;


namespace Telbelor.WinUI.Forms.CrystalForm
{
    public partial class InvoiceTolidPreviewForm : BasePrintPreviewForm
    {
        InvoicePrintSettingDA m_InvoicePrintSettingDA;
        SoftwareSettingDA m_SoftwareSettingDA;
        SarfaslDA m_SarfaslDA;

        /// <summary>
        /// The report is built in the constructor and kept here so FormClosed can close and dispose
        /// it.
        /// </summary>
        InvoiceTolid_CrystalReport rpt;
        /// <summary>
        /// Only builds the designer controls; no report is attached to the viewer.
        /// </summary>
        public InvoiceTolidPreviewForm()
        {
            InitializeComponent();
        }
        public InvoiceTolidPreviewForm(InvoiceTolid_DataSet ds, AdvancedPrintDATA AdvancedPrint_Data)
        {
            InitializeComponent();
            m_InvoicePrintSettingDA = new InvoicePrintSettingDA();
            m_SarfaslDA = new SarfaslDA();
            m_SoftwareSettingDA = new SoftwareSettingDA();
            // All layout below edits this report instance's definition before data is bound to it
            // at the end.
            rpt = new InvoiceTolid_CrystalReport();
            Section s1 = rpt.ReportDefinition.Sections["Section1"];
            Section s2 = rpt.ReportDefinition.Sections["Section2"];
            Section s3 = rpt.ReportDefinition.Sections["Section3"];
            Section s4 = rpt.ReportDefinition.Sections["Section4"];
            // The detail section height scales with the row height setting, e.g. ReportRow_Height
            // 10 gives 10 * 55 - 20 = 530.
            s3.Height = AdvancedPrint_Data.ReportRow_Height * 55 - 20;
            FieldObject chdb;
            BoxObject boxdetail;
            LineObject  lineverdetail;
            TextObject htext;
            // This PrintDocument is only used to list the paper sizes that the chosen printer
            // offers.
            System.Drawing.Printing.PrintDocument pd = new System.Drawing.Printing.PrintDocument();
            pd.PrinterSettings.PrinterName = AdvancedPrint_Data.MyPrinter;
            rpt.PrintOptions.PrinterName = AdvancedPrint_Data.MyPrinter;
            CrystalDecisions.Shared.PageMargins ma;
            ma = new CrystalDecisions.Shared.PageMargins();
            ma.topMargin = AdvancedPrint_Data.UpMargin * 55;
            // The right margin adds the setting to a fixed base, e.g. RigthMargin 5 gives 275 +
            // 275 = 550, while the left margin is always the base alone.
            ma.rightMargin = 275 + AdvancedPrint_Data.RigthMargin * 55;
            ma.leftMargin = 275;
            ma.bottomMargin = AdvancedPrint_Data.BottomMargin * 55;
            rpt.PrintOptions.ApplyPageMargins(ma);
            // Paper names are compared exactly, and the first match ends the search.
            for (int i = 0; i < pd.PrinterSettings.PaperSizes.Count; i++)
            {
                int raw = 0;
                if (pd.PrinterSettings.PaperSizes[i].PaperName == AdvancedPrint_Data.PaperName)
                {
                    // The matched paper's raw kind (RawKind) is cast straight to the Crystal
                    // paper size. If no paper name matches, the report keeps its designed paper
                    // size.
                    raw = System.Convert.ToInt32(pd.PrinterSettings.PaperSizes[i].RawKind);
                    rpt.PrintOptions.PaperSize = (CrystalDecisions.Shared.PaperSize)raw;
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
            // Taken after margins, paper and orientation are set, this is the width that every box
            // and column below is fitted into.
            int canvaswidth = rpt.PrintOptions.PageContentWidth;
            FontStyle fstyle = FontStyle.Regular;
            BoxObject boxnumberdetail = s2.ReportObjects["Box1"] as BoxObject;
            boxnumberdetail.Left = 0;
            boxnumberdetail.Right = canvaswidth;
            boxnumberdetail.EnableExtendToBottomOfSection = true;
            boxnumberdetail.LineThickness = 30;
            BoxObject boxtitledetail = s2.ReportObjects["TitleBox"] as BoxObject;
            boxtitledetail.Left = 0;
            boxtitledetail.Right = canvaswidth;
            boxtitledetail.EnableExtendToBottomOfSection = true;
            boxtitledetail.LineThickness = 30;
            // The style string is searched for keywords: "bold" then "regular" pick the base
            // style, so a string containing both ends up Regular, while italic, strikeout and
            // underline are each added on top.
            FontStyle titrfstyle = FontStyle.Regular;
            if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("bold") >= 0)
            {
                titrfstyle = FontStyle.Bold;
            }
            if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("regular") >= 0)
            {
                titrfstyle = FontStyle.Regular;
            }
            if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("italic") >= 0)
            {
                titrfstyle = titrfstyle | FontStyle.Italic;
            }
            if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("strikeout") >= 0)
            {
                titrfstyle = titrfstyle | FontStyle.Strikeout;
            }
            if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("underline") >= 0)
            {
                titrfstyle = titrfstyle | FontStyle.Underline;
            }
            System.Drawing.Font titrfont = new System.Drawing.Font(AdvancedPrint_Data.TitrFontName, (float)AdvancedPrint_Data.TitrFontSize, titrfstyle);
            boxdetail = s3.ReportObjects["BoxDetail"] as BoxObject;
            boxdetail.Left = 0;
            boxdetail.Right = canvaswidth;
            boxdetail.Top = 0;
            // Top and Bottom are both set to 0, so this box has zero height in the detail section.
            boxdetail.Bottom = 0;
            lineverdetail = s3.ReportObjects["LineHorDetail"] as LineObject;
            // When horizontal lines are off, the row separator line is hidden instead of resized.
            if (AdvancedPrint_Data.HorizentalLine)
            {
                lineverdetail.Left = 0;
                lineverdetail.Right = rpt.PrintOptions.PageContentWidth;
                lineverdetail.EnableExtendToBottomOfSection = true;
            }
            else
            {
                lineverdetail.ObjectFormat.EnableSuppress = true;
            }
            BoxObject boxnamayeshverdetail = s3.ReportObjects["Box2"] as BoxObject;
            boxnamayeshverdetail.Left = 0;
            boxnamayeshverdetail.Right = canvaswidth;
            // lastshow records the index of the last column placed, which is the leftmost one on
            // the page since columns are placed right to left.
            int itm, lastshow;
            lastshow = 0;
            // Each entry names a field object in the detail section, and its header text object
            // uses the same name with "1" appended.
            for (itm = 0; itm < AdvancedPrint_Data.Cust_Print.Count; itm++)
            {
                chdb = s3.ReportObjects[AdvancedPrint_Data.Cust_Print[itm].FieldName] as FieldObject;
                htext = s3.ReportObjects[AdvancedPrint_Data.Cust_Print[itm].FieldName + "1"] as TextObject;
                if (AdvancedPrint_Data.Cust_Print[itm].Namayesh)
                {
                    if (chdb != null)
                    {
                        fstyle = FontStyle.Regular;
                        if (AdvancedPrint_Data.Cust_Print[itm].GhalamStyle.ToLower().IndexOf("bold") >= 0)
                        {
                            fstyle = FontStyle.Bold;
                        }
                        if (AdvancedPrint_Data.Cust_Print[itm].GhalamStyle.ToLower().IndexOf("regular") >= 0)
                        {
                            fstyle = FontStyle.Regular;
                        }
                        if (AdvancedPrint_Data.Cust_Print[itm].GhalamStyle.ToLower().IndexOf("italic") >= 0)
                        {
                            fstyle = fstyle | FontStyle.Italic;
                        }
                        if (AdvancedPrint_Data.Cust_Print[itm].GhalamStyle.ToLower().IndexOf("strikeout") >= 0)
                        {
                            fstyle = fstyle | FontStyle.Strikeout;
                        }
                        if (AdvancedPrint_Data.Cust_Print[itm].GhalamStyle.ToLower().IndexOf("underline") >= 0)
                        {
                            fstyle = fstyle | FontStyle.Underline;
                        }
                        // Fonts are chosen per column with the same keyword rules used for the
                        // title font above.
                        System.Drawing.Font chfont = new System.Drawing.Font(AdvancedPrint_Data.Cust_Print[itm].GhalamName, (float)AdvancedPrint_Data.Cust_Print[itm].GhalamSize, fstyle);
                        chdb.ApplyFont(chfont);
                        // Values 1, 2 and 3 select left, center and right alignment; any other
                        // value keeps the alignment set in the report design.
                        switch (AdvancedPrint_Data.Cust_Print[itm].JahateNamayesh)
                        {
                            case 1:
                                chdb.ObjectFormat.HorizontalAlignment = Alignment.LeftAlign;
                                break;
                            case 2:
                                chdb.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                                break;
                            case 3:
                                chdb.ObjectFormat.HorizontalAlignment = Alignment.RightAlign;
                                break;
                        }
                        chdb.Height = s3.Height;
                        // A column's width is its Pahna value times 55, and each column also uses
                        // a 40-unit gap, e.g. content width 10000 and Pahna 20 give width 1100, so
                        // the column's Left is 10000 - 1100 - 40 = 8860.
                        chdb.Width = AdvancedPrint_Data.Cust_Print[itm].Pahna * 55;
                        canvaswidth = canvaswidth - chdb.Width - 40;
                        chdb.Top = 0;
                        // A negative remainder means the column does not fit to the left of those
                        // already placed.
                        if (canvaswidth >= 0)
                        {
                            chdb.Left = canvaswidth;
                            htext.ApplyFont(titrfont);
                            htext.Color = System.Drawing.Color.FromArgb(AdvancedPrint_Data.TitrColorCode);
                            htext.Left = canvaswidth;
                            htext.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                            htext.Text = AdvancedPrint_Data.Cust_Print[itm].OnvaneTitr;
                            htext.Width = chdb.Width;
                            htext.Height = AdvancedPrint_Data.ReportColTitleHeight * 55;
                            // The header text's top is set to the vertical midpoint of the title
                            // box.
                            htext.Top = boxtitledetail.Top + ((boxtitledetail.Bottom - boxtitledetail.Top) / 2);
                            lastshow = itm;
                        }
                        else
                        {
                            // The first column that does not fit is hidden and the loop stops,
                            // leaving itm at its index for the cleanup loop below.
                            chdb.ObjectFormat.EnableSuppress = true;
                            htext.ObjectFormat.EnableSuppress = true;
                            break;
                        }
                        if (AdvancedPrint_Data.VerticalLine == true)
                        {
                            // With vertical lines on, each placed column draws a left border that
                            // separates it from the next column to its left.
                            chdb.Border.LeftLineStyle = LineStyle.SingleLine;
                        }
                    }
                }
                else
                {
                    // Columns not chosen for display are hidden, and they use up no width on the
                    // page.
                    if (chdb != null)
                    {
                        chdb.ObjectFormat.EnableSuppress = true;
                        htext.ObjectFormat.EnableSuppress = true;
                    }
                }
            }
            // The leftmost placed column has its left border removed, so no separator line is
            // drawn past the last column.
            chdb = s3.ReportObjects[AdvancedPrint_Data.Cust_Print[lastshow].FieldName] as FieldObject;
            htext = s3.ReportObjects[AdvancedPrint_Data.Cust_Print[lastshow].FieldName + "1"] as TextObject;
            chdb.Border.LeftLineStyle = LineStyle.NoLine;
            htext.Border.LeftLineStyle = LineStyle.NoLine;
            // After a break this hides every column from the one that did not fit onward; when the
            // loop ends normally itm equals Count and nothing runs.
            for (int i = itm; i < AdvancedPrint_Data.Cust_Print.Count; i++)
            {
                chdb = s3.ReportObjects[AdvancedPrint_Data.Cust_Print[i].FieldName] as FieldObject;
                htext = s3.ReportObjects[AdvancedPrint_Data.Cust_Print[i].FieldName + "1"] as TextObject;
                if (chdb != null)
                {
                    chdb.ObjectFormat.EnableSuppress = true;
                    htext.ObjectFormat.EnableSuppress = true;
                }
            }
            // Data is bound only after all section and object layout changes have been made.
            rpt.SetDataSource(ds);
            // NewPage decides whether a page break follows each group footer of this group.
            rpt.GroupFooterSection_Hazineh.SectionFormat.EnableNewPageAfter = AdvancedPrint_Data.NewPage;
            crystalReportViewer1.ReportSource = rpt;
            // Zoom 100 shows the report at its actual size when the form opens.
            crystalReportViewer1.Zoom(100);
            ds = null;
        }

        private void InvoiceTolidPreviewForm_Load(object sender, EventArgs e)
        {
            // Refresh, background edge, group tree and status bar are hidden, leaving only the
            // report page and the remaining toolbar buttons.
            crystalReportViewer1.ShowRefreshButton = false;
            crystalReportViewer1.DisplayBackgroundEdge = false;
            crystalReportViewer1.DisplayGroupTree = false;
            crystalReportViewer1.DisplayStatusBar = false;
            crystalReportViewer1.BorderStyle = BorderStyle.Fixed3D;
            crystalReportViewer1.Dock = DockStyle.Fill;
            this.Text = "گزارش توليد ) تجزيه ( ";
            // For the listed codes the export button is hidden; every other code keeps the
            // viewer's default export button.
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

        private void InvoiceTolidPreviewForm_FormClosed(object sender, FormClosedEventArgs e)
        {

            // The viewer is disposed first, while it still holds the report as its source, and
            // then the report is closed and disposed.
            this.crystalReportViewer1.Dispose();
            this.rpt.Close();
            this.rpt.Dispose();
            // A full collection is forced and then waits for finalizers to run, so memory held by
            // the report is reclaimed right away after the form closes.
            GC.Collect();
            GC.WaitForPendingFinalizers();
        }
    }
}
