/*
 * Builds a print preview of a Crystal report whose layout is rebuilt at run time from an
 * AdvancedPrintDATA settings object. The second constructor loads the report, applies printer,
 * margins, paper size and orientation, centers the header texts, then places the configured
 * columns right to left across the page content width, hiding any column that is switched off or
 * no longer fits. Only after the layout is finished does it bind the data set, set the report
 * parameters (including a red, green and blue parameter per column) and hand the report to the
 * viewer. Load trims the viewer toolbar, and FormClosed closes and disposes both the viewer and
 * the report.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using Telbelor.WinUI.Forms.ReportsForm;
using Telbelor.WinUI.Forms.DataSet;
using Telbelor.Model.PrintDATA;
using System.Drawing.Printing;
using System.Reflection;

namespace Telbelor.WinUI.Forms.CrystalForm
{
    public partial class AvvaleDorehCustomerPreviewForm : BasePrintPreviewForm
    {
        /// <summary>
        /// Report built and laid out by the second constructor; FormClosed closes and disposes it.
        /// The parameterless constructor leaves it unset.
        /// </summary>
        private AvvaleDorehCustomer_CrystalReport rpt;

        /// <summary>
        /// Only creates the designer controls; no report is built or shown.
        /// </summary>
        public AvvaleDorehCustomerPreviewForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Builds the whole report in one pass. The print settings drive layout, paper and colors,
        /// and ds supplies the rows.
        /// </summary>
        public AvvaleDorehCustomerPreviewForm(AvvaleDorehCustomer_DataSet ds, AdvancedPrintDATA AdvancedPrint_Data)
        {
            InitializeComponent();
            int i, j;
            rpt = new AvvaleDorehCustomer_CrystalReport();
            // Sections are looked up by their designed names. The header holds the title, the
            // description field, the title box and each column's title text, and the detail holds
            // one field per column.
            Section rpt_sectionHeader = rpt.ReportDefinition.Sections["Section2"];
            Section rpt_sectionDetail = rpt.ReportDefinition.Sections["Section3"];
            Section rpt_sectionFooter = rpt.ReportDefinition.Sections["Section4"];

            // Row height is the configured value scaled by 55 minus 20, e.g. ReportRow_Height 10
            // gives 530. Each placed field later takes this same height.
            rpt_sectionDetail.Height = AdvancedPrint_Data.ReportRow_Height * 55 - 20;

            FieldObject Txt_val;
            LineObject line;
            TextObject Txt_Title;
            BoxObject Box_Title;
            BoxObject Box_Row_Back;

            // This PrintDocument is used only to list the chosen printer's paper sizes so one can
            // be matched by name below.
            PrintDocument pdoc = new PrintDocument();
            pdoc.PrinterSettings.PrinterName = AdvancedPrint_Data.MyPrinter;
            rpt.PrintOptions.PrinterName = AdvancedPrint_Data.MyPrinter;

            PageMargins margins;
            margins = new PageMargins();
            // Top and bottom margins are the configured values scaled by 55. Left is fixed at 275,
            // and right is 275 plus its scaled value, e.g. RigthMargin 2 gives 385.
            margins.topMargin = (int)(AdvancedPrint_Data.UpMargin * 55);
            margins.rightMargin = 275 + (int)(AdvancedPrint_Data.RigthMargin * 55);
            margins.leftMargin = 275;
            margins.bottomMargin = (int)(AdvancedPrint_Data.BottomMargin * 55);
            rpt.PrintOptions.ApplyPageMargins(margins);

            int C;
            for (i = 0; i < pdoc.PrinterSettings.PaperSizes.Count; i++)
            {
                C = 0;
                if (pdoc.PrinterSettings.PaperSizes[i].PaperName == AdvancedPrint_Data.PaperName)
                {
                    // The matched paper's raw kind (RawKind) is cast straight to the Crystal paper
                    // size. If no paper name matches, the report keeps its designed paper size.
                    C = Convert.ToInt32(pdoc.PrinterSettings.PaperSizes[i].RawKind);
                    rpt.PrintOptions.PaperSize = (CrystalDecisions.Shared.PaperSize)C;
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

            // Read only after margins, paper and orientation are set, so it reflects the final
            // printable width. The column loop below reduces it as columns take space from the
            // right edge.
            int NetParamWidth = rpt.PrintOptions.PageContentWidth;
            Txt_Title = rpt_sectionHeader.ReportObjects["ReportTitle1"] as TextObject;
            // Centers the title, e.g. content width 10000 and title width 3000 give Left 3500. A
            // title wider than the page is pinned at 0.
            if (NetParamWidth - Txt_Title.Width >= 0)
            {
                Txt_Title.Left = (int)((NetParamWidth - Txt_Title.Width) / 2);
            }
            else
            {
                Txt_Title.Left = 0;

            }
            Txt_Title.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;

            Txt_val = rpt_sectionHeader.ReportObjects["TozihateTitr"] as FieldObject;
            if (NetParamWidth - Txt_val.Width >= 0)
            {
                Txt_val.Left = (int)((NetParamWidth - Txt_val.Width) / 2);
            }
            else
            {
                Txt_val.Left = 0;

            }
            Txt_val.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;


            // The stored color code is an ARGB integer.
            Txt_val.Color = Color.FromArgb(AdvancedPrint_Data.TozihateTitrColorCode);

            FontStyle fs1 = FontStyle.Regular;
            // The style string is searched for keywords without regard to case. "regular" is
            // tested after "bold" and resets the style, and italic, strikeout and underline are
            // added on top, so "Bold Italic" gives Bold | Italic.
            if (AdvancedPrint_Data.TozihateTitrFontStyle.ToLower().IndexOf("bold") >= 0)
            {
                fs1 = FontStyle.Bold;
            }
            if (AdvancedPrint_Data.TozihateTitrFontStyle.ToLower().IndexOf("regular") >= 0)
            {
                fs1 = FontStyle.Regular;
            }
            if (AdvancedPrint_Data.TozihateTitrFontStyle.ToLower().IndexOf("italic") >= 0)
            {
                fs1 |= FontStyle.Italic;
            }
            if (AdvancedPrint_Data.TozihateTitrFontStyle.ToLower().IndexOf("strikeout") >= 0)
            {
                fs1 |= FontStyle.Strikeout;
            }
            if (AdvancedPrint_Data.TozihateTitrFontStyle.ToLower().IndexOf("underline") >= 0)
            {
                fs1 |= FontStyle.Underline;
            }
            Font fnt1 = new Font(AdvancedPrint_Data.TozihateTitrFontName, AdvancedPrint_Data.TozihateTitrFontSize, fs1);

            Txt_val.ApplyFont(fnt1);


            // The description height is scaled by 55, and the title box below is placed from it,
            // so this must precede the box layout.
            Txt_val.Height = AdvancedPrint_Data.ReportTitle_Height * 55;

            Box_Title = rpt_sectionHeader.ReportObjects["TitleBox"] as BoxObject;
            // The box starts 55 below the description field, is ReportColTitleHeight * 55 tall and
            // spans from 0 to the full content width.
            Box_Title.Top = Txt_val.Top + Txt_val.Height + 55;
            Box_Title.Bottom = Box_Title.Top + AdvancedPrint_Data.ReportColTitleHeight * 55;
            Box_Title.Left = NetParamWidth - NetParamWidth;
            Box_Title.Right = NetParamWidth;
            Box_Title.EnableExtendToBottomOfSection = true;
            Box_Title.FillColor = Color.FromArgb(AdvancedPrint_Data.TitrBackColor);
            Box_Title.LineThickness = 30;

            // Same keyword parsing as above. This font is applied to every placed column title in
            // the loop below.
            FontStyle fs = FontStyle.Regular;
            if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("bold") >= 0)
            {
                fs = FontStyle.Bold;
            }
            if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("regular") >= 0)
            {
                fs = FontStyle.Regular;
            }
            if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("italic") >= 0)
            {
                fs |= FontStyle.Italic;
            }
            if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("strikeout") >= 0)
            {
                fs |= FontStyle.Strikeout;
            }
            if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("underline") >= 0)
            {
                fs |= FontStyle.Underline;
            }
            Font fn = new Font(AdvancedPrint_Data.TitrFontName, AdvancedPrint_Data.TitrFontSize, fs);

            // The row background box spans the full width with Top and Bottom at 0.
            Box_Row_Back = rpt_sectionDetail.ReportObjects["BoxDetail"] as BoxObject;
            Box_Row_Back.Left = NetParamWidth - NetParamWidth;
            Box_Row_Back.Right = NetParamWidth;
            Box_Row_Back.Top = 0;
            Box_Row_Back.Bottom = 0;
            Box_Row_Back.LineThickness = 30;

            line = rpt_sectionDetail.ReportObjects["LineHorDetail"] as LineObject;
            // The row separator line either runs the full content width and stretches to the
            // bottom of the section, or is hidden entirely.
            if (AdvancedPrint_Data.HorizentalLine)
            {
                line.Left = NetParamWidth - NetParamWidth;
                line.Right = rpt.PrintOptions.PageContentWidth;
                line.EnableExtendToBottomOfSection = true;
            }
            else
            {
                line.ObjectFormat.EnableSuppress = true;
            }
                // The total field starts hidden and is shown again only if the CustomerMandeh
                // column is placed.
                FieldObject Txt_valSumCustomerMandeh = rpt_sectionDetail.ReportObjects["SumCustomerMandeh"] as FieldObject;
                Txt_valSumCustomerMandeh.ObjectFormat.EnableSuppress = true;

            // Holds the index of the last column actually placed, starting at 0.
            int CountPrintRel = 0;
            i = 0;
            CountPrintRel = i;
            Font MyFont;
            // Columns are placed from the right. Each placed field is Pahna * 55 wide with a 40
            // gap, e.g. content 10000 and Pahna 30 give width 1650 and Left 10000 - 1650 - 40 =
            // 8310. The next column ends at 8270.
            for (i = 0; i < AdvancedPrint_Data.Cust_Print.Count; i++)
            {
                // A column's detail field has the column's FieldName, and its header title is that
                // name plus "1".
                Txt_val = rpt_sectionDetail.ReportObjects[AdvancedPrint_Data.Cust_Print[i].FieldName] as FieldObject;
                Txt_Title = rpt_sectionHeader.ReportObjects[AdvancedPrint_Data.Cust_Print[i].FieldName + "1"] as TextObject;
                if (AdvancedPrint_Data.Cust_Print[i].Namayesh)
                {
                    if (Txt_val != null)
                    {
                        fs = FontStyle.Regular;
                        if (AdvancedPrint_Data.Cust_Print[i].GhalamStyle.ToLower().IndexOf("bold") >= 0)
                        {
                            fs = FontStyle.Bold;
                        }
                        if (AdvancedPrint_Data.Cust_Print[i].GhalamStyle.ToLower().IndexOf("regular") >= 0)
                        {
                            fs = FontStyle.Regular;
                        }
                        if (AdvancedPrint_Data.Cust_Print[i].GhalamStyle.ToLower().IndexOf("italic") >= 0)
                        {
                            fs |= FontStyle.Italic;
                        }
                        if (AdvancedPrint_Data.Cust_Print[i].GhalamStyle.ToLower().IndexOf("strikeout") >= 0)
                        {
                            fs |= FontStyle.Strikeout;
                        }
                        if (AdvancedPrint_Data.Cust_Print[i].GhalamStyle.ToLower().IndexOf("underline") >= 0)
                        {
                            fs |= FontStyle.Underline;
                        }
                        MyFont = new Font(AdvancedPrint_Data.Cust_Print[i].GhalamName, AdvancedPrint_Data.Cust_Print[i].GhalamSize, fs);
                        Txt_val.ApplyFont(MyFont);
                        // 1, 2 and 3 mean left, center and right. Any other value keeps the
                        // designed alignment.
                        switch (AdvancedPrint_Data.Cust_Print[i].JahateNamayesh)
                        {
                            case 1:
                                Txt_val.ObjectFormat.HorizontalAlignment = Alignment.LeftAlign;
                                break;
                            case 2:
                                Txt_val.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                                break;
                            case 3:
                                Txt_val.ObjectFormat.HorizontalAlignment = Alignment.RightAlign;
                                break;
                        }

                        Txt_val.Height = rpt_sectionDetail.Height;
                        Txt_val.Width = AdvancedPrint_Data.Cust_Print[i].Pahna * 55;


                        NetParamWidth = NetParamWidth - Txt_val.Width - 40;
                        Txt_val.Top = 0;

                        // When the remaining width goes negative, this column is hidden and the
                        // loop stops, leaving i at this index for the cleanup loop below.
                        if (NetParamWidth >= 0)
                        {
                            Txt_val.Left = NetParamWidth;

                            Txt_Title.ApplyFont(fn);
                            Txt_Title.Color = Color.FromArgb(AdvancedPrint_Data.TitrColorCode);

                            Txt_Title.Left = NetParamWidth;
                            Txt_Title.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                            Txt_Title.Text = AdvancedPrint_Data.Cust_Print[i].OnvaneTitr;
                            // The title matches the field's left edge and width so it sits
                            // directly above its column.
                            Txt_Title.Width = Txt_val.Width;
                            Txt_Title.Height = AdvancedPrint_Data.ReportColTitleHeight * 55;
                            // The title's top is set to the vertical midpoint of the title box.
                            Txt_Title.Top = Box_Title.Top + (Box_Title.Bottom - Box_Title.Top) / 2;


                            CountPrintRel = i;

                            // The total field copies this column's font, position, width and
                            // alignment so the sum lines up under its column.
                            if (AdvancedPrint_Data.Cust_Print[i].FieldName == "CustomerMandeh")
                            {

                                Txt_valSumCustomerMandeh.ApplyFont(MyFont);
                                Txt_valSumCustomerMandeh.Left = Txt_Title.Left;
                                Txt_valSumCustomerMandeh.Width = Txt_Title.Width;
                                Txt_valSumCustomerMandeh.ObjectFormat.HorizontalAlignment = Txt_val.ObjectFormat.HorizontalAlignment;
                                Txt_valSumCustomerMandeh.ObjectFormat.EnableSuppress = false;
                            }
                        }
                        else
                        {

                            Txt_val.ObjectFormat.EnableSuppress = true;
                            Txt_Title.ObjectFormat.EnableSuppress = true;
                            break;
                        }


                        // With vertical lines on, each placed field gets a left border that acts
                        // as a column separator.
                        if (AdvancedPrint_Data.VerticalLine)
                        {
                            Txt_val.Border.LeftLineStyle = CrystalDecisions.Shared.LineStyle.SingleLine;
                        }
                    }
                }
                else
                {
                    Txt_val.ObjectFormat.EnableSuppress = true;
                    Txt_Title.ObjectFormat.EnableSuppress = true;
                }
            }
            // Removes the left border from the last placed column and its title, so no separator
            // is drawn past the leftmost column.
            Txt_val = rpt_sectionDetail.ReportObjects[AdvancedPrint_Data.Cust_Print[CountPrintRel].FieldName] as FieldObject;
            Txt_Title = rpt_sectionHeader.ReportObjects[AdvancedPrint_Data.Cust_Print[CountPrintRel].FieldName + "1"] as TextObject;
            Txt_val.Border.LeftLineStyle = CrystalDecisions.Shared.LineStyle.NoLine;
            Txt_Title.Border.LeftLineStyle = CrystalDecisions.Shared.LineStyle.NoLine;


            // After a normal finish i equals the count and this does nothing. After a break it
            // hides the column that did not fit and every column after it.
            for (j = i; j < AdvancedPrint_Data.Cust_Print.Count; j++)
            {
                Txt_val = rpt_sectionDetail.ReportObjects[AdvancedPrint_Data.Cust_Print[j].FieldName] as FieldObject;
                Txt_Title = rpt_sectionHeader.ReportObjects[AdvancedPrint_Data.Cust_Print[j].FieldName + "1"] as TextObject;
                if (Txt_val != null)
                {
                    Txt_val.ObjectFormat.EnableSuppress = true;
                    Txt_Title.ObjectFormat.EnableSuppress = true;
                }
            }


            // Data and parameters are set only after the layout changes above.
            rpt.SetDataSource(ds);
            rpt.SetParameterValue("ReportDate", AdvancedPrint_Data.ReportDate);
            rpt.SetParameterValue("TozihateTitr", AdvancedPrint_Data.TozihateTitr);
            rpt.SetParameterValue("ConditionIsForBackOrForeColor", AdvancedPrint_Data.ConditionIsForBackOrForeColor);

            // Each column's font color is split into three parameters, FieldName plus FR, FG and
            // FB. For example, color code 0x00FF0000 gives R 255, G 0 and B 0.
            for (i = 0; i < AdvancedPrint_Data.Cust_Print.Count; i++)
            {
                rpt.SetParameterValue(AdvancedPrint_Data.Cust_Print[i].FieldName + "FR", Color.FromArgb(AdvancedPrint_Data.Cust_Print[i].GhalamForeColorCode).R);
                rpt.SetParameterValue(AdvancedPrint_Data.Cust_Print[i].FieldName + "FG", Color.FromArgb(AdvancedPrint_Data.Cust_Print[i].GhalamForeColorCode).G);
                rpt.SetParameterValue(AdvancedPrint_Data.Cust_Print[i].FieldName + "FB", Color.FromArgb(AdvancedPrint_Data.Cust_Print[i].GhalamForeColorCode).B);
            }


            // When _Kit lacks "PakhsheSard", these five columns are hidden and their color
            // parameters are set to 0, replacing any values set by the loop above.
            if (SplashForm._Kit.IndexOf("PakhsheSard") < 0)
            {
                TextObject Txt_Title2 = rpt_sectionHeader.ReportObjects["CustomerGroupName1"] as TextObject;
                FieldObject Txt_val2 = rpt_sectionDetail.ReportObjects["CustomerGroupName"] as FieldObject; ;
                Txt_Title2.ObjectFormat.EnableSuppress = true;
                Txt_val2.ObjectFormat.EnableSuppress = true;
                rpt.SetParameterValue("CustomerGroupNameFR", 0);
                rpt.SetParameterValue("CustomerGroupNameFG", 0);
                rpt.SetParameterValue("CustomerGroupNameFB", 0);


                TextObject Txt_Title3 = rpt_sectionHeader.ReportObjects["CustomerWorkTypeName1"] as TextObject;
                FieldObject Txt_val3 = rpt_sectionDetail.ReportObjects["CustomerWorkTypeName"] as FieldObject; ;
                Txt_Title3.ObjectFormat.EnableSuppress = true;
                Txt_val3.ObjectFormat.EnableSuppress = true;
                rpt.SetParameterValue("CustomerWorkTypeNameFR", 0);
                rpt.SetParameterValue("CustomerWorkTypeNameFG", 0);
                rpt.SetParameterValue("CustomerWorkTypeNameFB", 0);


                TextObject Txt_Title4 = rpt_sectionHeader.ReportObjects["CustomerWorkName1"] as TextObject;
                FieldObject Txt_val4 = rpt_sectionDetail.ReportObjects["CustomerWorkName"] as FieldObject; ;
                Txt_Title4.ObjectFormat.EnableSuppress = true;
                Txt_val4.ObjectFormat.EnableSuppress = true;
                rpt.SetParameterValue("CustomerWorkNameFR", 0);
                rpt.SetParameterValue("CustomerWorkNameFG", 0);
                rpt.SetParameterValue("CustomerWorkNameFB", 0);



                TextObject Txt_Title5 = rpt_sectionHeader.ReportObjects["PakhshCenterName1"] as TextObject;
                FieldObject Txt_val5 = rpt_sectionDetail.ReportObjects["PakhshCenterName"] as FieldObject; ;
                Txt_Title5.ObjectFormat.EnableSuppress = true;
                Txt_val5.ObjectFormat.EnableSuppress = true;
                rpt.SetParameterValue("PakhshCenterNameFR", 0);
                rpt.SetParameterValue("PakhshCenterNameFG", 0);
                rpt.SetParameterValue("PakhshCenterNameFB", 0);



                TextObject Txt_Title6 = rpt_sectionHeader.ReportObjects["PakhshZoneName1"] as TextObject;
                FieldObject Txt_val6 = rpt_sectionDetail.ReportObjects["PakhshZoneName"] as FieldObject; ;
                Txt_Title6.ObjectFormat.EnableSuppress = true;
                Txt_val6.ObjectFormat.EnableSuppress = true;
                rpt.SetParameterValue("PakhshZoneNameFR", 0);
                rpt.SetParameterValue("PakhshZoneNameFG", 0);
                rpt.SetParameterValue("PakhshZoneNameFB", 0);

                // MasirName is also hidden unless _Kit contains "PakhsheGarm".
                if (SplashForm._Kit.IndexOf("PakhsheGarm") < 0)
                {
                    TextObject Txt_Title7 = rpt_sectionHeader.ReportObjects["MasirName1"] as TextObject;
                    FieldObject Txt_val7 = rpt_sectionDetail.ReportObjects["MasirName"] as FieldObject; ;
                    Txt_Title7.ObjectFormat.EnableSuppress = true;
                    Txt_val7.ObjectFormat.EnableSuppress = true;
                    rpt.SetParameterValue("MasirNameFR", 0);
                    rpt.SetParameterValue("MasirNameFG", 0);
                    rpt.SetParameterValue("MasirNameFB", 0);
                }
            }

            // The viewer gets the report only after all layout and parameter changes, and is then
            // shown at 100% zoom.
            crystalReportViewer1.ReportSource = rpt;

            crystalReportViewer1.Zoom(100);

            ds = null;
        }


        /// <summary>
        /// Hides the viewer's close, group tree, refresh, status bar and background edge, and
        /// redocks it to fill the form.
        /// </summary>
        private void AvvaleDorehCustomerPreviewForm_Load(object sender, EventArgs e)
        {
            crystalReportViewer1.ShowCloseButton = false;
            crystalReportViewer1.ShowGroupTreeButton = false;
            crystalReportViewer1.ShowRefreshButton = false;
            crystalReportViewer1.DisplayBackgroundEdge = false;
            crystalReportViewer1.DisplayGroupTree = false;
            crystalReportViewer1.DisplayStatusBar = false;
            crystalReportViewer1.BorderStyle = BorderStyle.Fixed3D;
            crystalReportViewer1.Dock = DockStyle.Fill;

            Text = "گزارش طرف حسابها";


            // The export button is hidden for TAG_CODE values 10 to 12 and 20 to 22. Any other
            // code keeps the viewer's default.
            switch (HomePage.TAG_CODE)
            {
                case "10":
                case "11":
                case "12":
                    crystalReportViewer1.ShowExportButton = false;
                    break;
                case "20":
                case "21":
                case "22":
                    crystalReportViewer1.ShowExportButton = false;
                    break;
            }
        }

        /// <summary>
        /// Wired to the viewer's Click event in InitializeComponent; it does nothing.
        /// </summary>
        private void crystalReportViewer1_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Disposes the viewer before closing and disposing the report it displays, then forces a
        /// garbage collection and waits for pending finalizers.
        /// </summary>
        private void AvvaleDorehCustomerPreviewForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            crystalReportViewer1.Dispose();
            rpt.Close();
            rpt.Dispose();
            GC.Collect();
            GC.WaitForPendingFinalizers();
        }

    }
}
