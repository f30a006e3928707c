/*
 * Lays out a Crystal report from the user's print options and shows it in the form's viewer. The
 * data constructor does all of the work: it sets the detail row height, page margins, printer,
 * paper size and orientation, then centres the title objects, places the column header box and
 * puts each visible column side by side from right to left. After that it binds the dataset, sets
 * the report parameters and hands the report to the viewer. The Load handler then trims the
 * viewer's toolbar. The FormClosed handler releases the viewer and the report that the constructor
 * stored in the rpt field.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Reflection;
using System.Windows.Forms;

using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using Telbelor.Model.PrintDATA;


namespace Telbelor.WinUI.Forms.CrystalForm
{
    public partial class SarfaslHaPrintPreviewForm : BasePrintPreviewForm
    {
        /// <summary>
        /// Report instance created only by the data constructor; FormClosed closes and disposes it,
        /// so it must be set before the form is closed.
        /// </summary>
        private Telbelor.WinUI.Forms.ReportsForm.SarfaslHa_CrystalReport rpt;

        /// <summary>
        /// Builds only the designer layout; no report is created or bound, so the viewer stays
        /// empty.
        /// </summary>
        public SarfaslHaPrintPreviewForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Every layout value from AdvancedPrint_Data is multiplied by 55 before it is applied to
        /// report objects. The layout steps must run before SetDataSource and the parameter calls,
        /// and the viewer receives the report only at the end.
        /// </summary>
        public SarfaslHaPrintPreviewForm(Telbelor.WinUI.Forms.DataSet.SarfaslHa_DataSet ds, AdvancedPrintDATA AdvancedPrint_Data)
        {
            InitializeComponent();

            this.rpt = new Telbelor.WinUI.Forms.ReportsForm.SarfaslHa_CrystalReport();
			//مشخص کردن بخش های مختلف گزارش از جمله فوتر هدر و ... 

            CrystalDecisions.CrystalReports.Engine.Section myHeader = rpt.ReportDefinition.Sections["Section2"];

            // Report sections are looked up by their designer names: Section2 holds the header
            // objects, Section3 the per-row fields and Section4 the footer totals.
            CrystalDecisions.CrystalReports.Engine.Section myDetailSection = rpt.ReportDefinition.Sections["Section3"];
            // Row height is scaled by 55 and reduced by 20; for example, a ReportRow_Height of 3
            // gives 3*55-20 = 145.
            myDetailSection.Height = AdvancedPrint_Data.ReportRow_Height * 55-20;

            CrystalDecisions.CrystalReports.Engine.Section myFooter = rpt.ReportDefinition.Sections["Section4"];
            
            //مشخص کردن بخش های مختلف گزارش از جمله فوتر هدر و ... 
            /********************* printer settings ********************/

            CrystalDecisions.CrystalReports.Engine.FieldObject ReportTitle_fld; CrystalDecisions.CrystalReports.Engine.LineObject Line1; CrystalDecisions.CrystalReports.Engine.TextObject txz;
            // These locals are reused across the method. ReportTitle_fld and txz are reassigned to
            // each column's field and header text as the loop runs.
            CrystalDecisions.CrystalReports.Engine.BoxObject TitleBox,DetailBox;

            // This PrintDocument is used only to read the paper sizes offered by the chosen
            // printer. It is never printed.
            System.Drawing.Printing.PrintDocument pd = new PrintDocument();
            // The same printer name is given to both the PrintDocument and the report, so that the
            // paper list matches the printer the report will use.
            pd.PrinterSettings.PrinterName = AdvancedPrint_Data.MyPrinter;
            rpt.PrintOptions.PrinterName = AdvancedPrint_Data.MyPrinter;
            //PageMargins ياک گوشه را از بالا سمت چپ مشخص میکند و گوشه ديگر را از پايين سمت راست
            //به عبارت ساده تر اين کد حاشيه هاي کاغذ را در گزارش درنظر مي گيرد
            CrystalDecisions.Shared.PageMargins margins;
            // Top, bottom and right margins come from the user and are scaled by 55, and 275 is
            // added to the right. For example, RigthMargin 2 gives 275 + 110 = 385. The left
            // margin is fixed at 275.
            margins = new CrystalDecisions.Shared.PageMargins();
            margins.topMargin = AdvancedPrint_Data.UpMargin * 55;
            margins.rightMargin = 275 + AdvancedPrint_Data.RigthMargin * 55;
            margins.leftMargin = 275;
            margins.bottomMargin = AdvancedPrint_Data.BottomMargin * 55;
            // Margins are applied before PageContentWidth is read further down, so the width used
            // for centring and column placement is the area left inside these margins.
            rpt.PrintOptions.ApplyPageMargins(margins);

            int cnt, j;
            // Looks for the printer paper whose name equals the requested PaperName, and stops at
            // the first match.
            for (cnt = 0; cnt < pd.PrinterSettings.PaperSizes.Count; cnt++)
            {
                // j is reset on every pass, so only the matched entry's RawKind is ever converted.
                j = 0;
                if  (pd.PrinterSettings.PaperSizes[cnt].PaperName == AdvancedPrint_Data.PaperName)
                {
                    // The matched paper's raw kind (RawKind) is cast straight to the Crystal paper
                    // size. This depends on System.Drawing keeping a field with that name. If no
                    // paper name matches, the report keeps its own paper size.
                    j = Convert.ToInt32(pd.PrinterSettings.PaperSizes[cnt].RawKind);
                    rpt.PrintOptions.PaperSize = (CrystalDecisions.Shared.PaperSize)(j);
                    break;
                }
            }

            // The paper source is always left to the printer. Orientation follows IsLandScape.
            rpt.PrintOptions.PaperSource = CrystalDecisions.Shared.PaperSource.Auto;
            if(AdvancedPrint_Data.IsLandScape)
                rpt.PrintOptions.PaperOrientation = PaperOrientation.Landscape;
            else
                rpt.PrintOptions.PaperOrientation = PaperOrientation.Portrait;
            //مشخص کردن اندازه کاغذ و نوع چاپگر برای گزارش

            /******************* paper settings ********************/

            /****************** crystal report settings *******************/
            int width = rpt.PrintOptions.PageContentWidth;
	        //اندازه عرض گزارش با در نظر گرتفن فضای داخلی آن
            txz = myHeader.ReportObjects["ReportTitle1"] as CrystalDecisions.CrystalReports.Engine.TextObject;
            // Centres the title text in the content width. With a width of 10000 and a title width
            // of 4000, Left becomes 3000. A title wider than the page is pinned to the left edge
            // instead of getting a negative position.
            if (width - txz.Width >= 0)
                txz.Left = (width - txz.Width) / 2;
            else
                txz.Left = 0;
            txz.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;

            // The explanatory title field in the header is centred the same way, then given its
            // own colour, font and height.
            ReportTitle_fld = myHeader.ReportObjects["TozihateTitr"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            if (width - ReportTitle_fld.Width >= 0)
                ReportTitle_fld.Left = (width - ReportTitle_fld.Width) / 2;
            else
                ReportTitle_fld.Left = 0;
            ReportTitle_fld.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;
            // The colour code is read as a packed 32-bit ARGB value, so its alpha byte is kept.
            ReportTitle_fld.Color = Color.FromArgb(AdvancedPrint_Data.TozihateTitrColorCode);
			//اختصاص دادن رنگ و سبک متن عنوان 
            FontStyle a = FontStyle.Regular;
            // The style string is searched case-insensitively, and the order of checks matters.
            // "bold" sets Bold, but a later "regular" match resets the style to Regular. Italic,
            // strikeout and underline are then ORed on. So "Bold Italic" gives Bold|Italic, while
            // "Bold Regular Italic" gives Regular|Italic.
            if (AdvancedPrint_Data.TozihateTitrFontStyle.ToLower().IndexOf("bold") >= 0)
            {
                a = FontStyle.Bold;
            }
            if (AdvancedPrint_Data.TozihateTitrFontStyle.ToLower().IndexOf("regular") >= 0)
            {
                a = FontStyle.Regular;
            }
            if (AdvancedPrint_Data.TozihateTitrFontStyle.ToLower().IndexOf("italic") >= 0)
            {
                a = a | FontStyle.Italic;
            }
            if (AdvancedPrint_Data.TozihateTitrFontStyle.ToLower().IndexOf("strikeout") >= 0)
            {
                a = a | FontStyle.Strikeout;
            }
            if (AdvancedPrint_Data.TozihateTitrFontStyle.ToLower().IndexOf("underline") >= 0)
            {
                a = a | FontStyle.Underline;
            }
            // The font size is cast to float for the System.Drawing.Font constructor. ApplyFont
            // then copies the font onto the report field.
            Font fo = new System.Drawing.Font(AdvancedPrint_Data.TozihateTitrFontName, (float)AdvancedPrint_Data.TozihateTitrFontSize, a);
            ReportTitle_fld.ApplyFont(fo);
			//اختصاص دادن فونت عنوان 
            ReportTitle_fld.Height = AdvancedPrint_Data.ReportTitle_Height * 55;
			//اختصاص دادن اندازه عنوان گزارش


            // Create a box for the Titr
            TitleBox = myHeader.ReportObjects["TitleBox"] as CrystalDecisions.CrystalReports.Engine.BoxObject;
            // The column header box starts 55 below the bottom of the title field and is
            // ReportColTitleHeight*55 tall. It spans the full content width.
            TitleBox.Top = (ReportTitle_fld.Top + ReportTitle_fld.Height) + 55;
            TitleBox.Bottom = TitleBox.Top + AdvancedPrint_Data.ReportColTitleHeight * 55;
            TitleBox.Left = 0;
            TitleBox.Right = width;
            // The header box is stretched to the bottom of its section, so it still encloses the
            // header row if the section grows.
            TitleBox.EnableExtendToBottomOfSection = true;
            TitleBox.FillColor = Color.FromArgb(AdvancedPrint_Data.TitrBackColor);
            TitleBox.LineThickness = 30;

            // The column header style string is parsed with the same precedence rules as the title
            // style. The resulting font colFon is applied to each visible column's header text in
            // the loop below.
            FontStyle d = FontStyle.Regular;
            if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("bold") >= 0)
            {
                d = FontStyle.Bold;
            }
            if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("regular") >= 0)
            {
                d = FontStyle.Regular;
            }
            if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("italic") >= 0)
            {
                d = d | FontStyle.Italic;
            }
            if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("strikeout") >= 0)
            {
                d = d | FontStyle.Strikeout;
            }
            if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("underline") >= 0)
            {
                d = d | FontStyle.Underline;
            }
            Font colFon = new System.Drawing.Font(AdvancedPrint_Data.TitrFontName, (float)AdvancedPrint_Data.TitrFontSize, d);
			//اختصاص دادن فونت عنوان 

            //Create a box for the Details
            DetailBox = myDetailSection.ReportObjects["BoxDetail"] as CrystalDecisions.CrystalReports.Engine.BoxObject;
            // The detail box spans the content width at the top of the detail section.
            DetailBox.Left = 0;
            DetailBox.Right = width;
            DetailBox.Top = 0;
            DetailBox.Bottom = 0;
            DetailBox.LineThickness = 30;

            // The footer totals are fetched here and suppressed by default. Only the loop below
            // turns each one back on, and only when its matching column is shown and fits on the
            // page.
            CrystalDecisions.CrystalReports.Engine.FieldObject totalSumBed_field = myFooter.ReportObjects["TotalSumBed"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            CrystalDecisions.CrystalReports.Engine.FieldObject totalSumBes_field = myFooter.ReportObjects["TotalSumBes"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            CrystalDecisions.CrystalReports.Engine.FieldObject totalMandeh_field = myFooter.ReportObjects["TotalMandeh"] as CrystalDecisions.CrystalReports.Engine.FieldObject;

            totalSumBed_field.ObjectFormat.EnableSuppress = true;
            totalSumBes_field.ObjectFormat.EnableSuppress = true;
            totalMandeh_field.ObjectFormat.EnableSuppress = true;


            // Create a line that separates the products by drawing a single line at the top of the details section Left -> right
            Line1 = myDetailSection.ReportObjects["LineHorDetail"] as CrystalDecisions.CrystalReports.Engine.LineObject;
            //بررسی مشخص که آیا میخاهیم خط افقی چاپ کنیم یا نه
            if (AdvancedPrint_Data.HorizentalLine)
            {
                //مشخص کردن اندازه خط افقی همان اندازه سطر 
                Line1.Left = 0;
                // When horizontal lines are on, the detail separator spans the full content width
                // and grows with the section. Otherwise it is hidden.
                Line1.Right = rpt.PrintOptions.PageContentWidth;
                Line1.EnableExtendToBottomOfSection = true;
            }
            else
                Line1.ObjectFormat.EnableSuppress = true;
            //بررسی مشخص که آیا میخاهیم خط افقی چاپ کنیم یا نه تمام
            int i = 0;
            // cnt1 tracks the index of the last column that was actually placed. The code after
            // the loop uses it to clear that column's left border.
            int cnt1 = i;
            // Columns are placed right to left. width starts at the full content width and shrinks
            // by each column's width plus a 40 gap. For example, from 10000 a column with Pahna 20
            // (width 1100) takes Left 8860, and a next column with Pahna 10 (width 550) takes Left
            // 8270.
            for (i = 0; i < AdvancedPrint_Data.Cust_Print.Count; i++)
            {
                // The data field is found by FieldName, and its header text object by the same
                // name with "1" appended.
                ReportTitle_fld = myDetailSection.ReportObjects[AdvancedPrint_Data.Cust_Print[i].FieldName] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                txz = myDetailSection.ReportObjects[AdvancedPrint_Data.Cust_Print[i].FieldName + "1"] as CrystalDecisions.CrystalReports.Engine.TextObject;

                // Namayesh decides whether a column is shown. Hidden columns are suppressed in the
                // else branch. Shown columns whose field is not in the detail section are skipped
                // with continue.
                if (AdvancedPrint_Data.Cust_Print[i].Namayesh == true)
                {
                    if (ReportTitle_fld != null)
                    {
                        // Column fonts use the same style precedence as the titles. Here the
                        // variable a is reused for the current column.
                        a = FontStyle.Regular;
                        if (AdvancedPrint_Data.Cust_Print[i].GhalamStyle.ToLower().IndexOf("bold") >= 0)
                            a = FontStyle.Bold;
                        if (AdvancedPrint_Data.Cust_Print[i].GhalamStyle.ToLower().IndexOf("regular") >= 0)
                            a = FontStyle.Regular;
                        if (AdvancedPrint_Data.Cust_Print[i].GhalamStyle.ToLower().IndexOf("italic") >= 0)
                            a = a | FontStyle.Italic;
                        if (AdvancedPrint_Data.Cust_Print[i].GhalamStyle.ToLower().IndexOf("strikeout") >= 0)
                            a = a | FontStyle.Strikeout;
                        if (AdvancedPrint_Data.Cust_Print[i].GhalamStyle.ToLower().IndexOf("underline") >= 0)
                            a = a | FontStyle.Underline;
                        Font cs = new System.Drawing.Font(AdvancedPrint_Data.Cust_Print[i].GhalamName, (float)AdvancedPrint_Data.Cust_Print[i].GhalamSize, a);

                        ReportTitle_fld.ApplyFont(cs);
                        // JahateNamayesh 1, 2 and 3 map to left, centre and right alignment. Any
                        // other value keeps the alignment set in the report design.
                        switch (AdvancedPrint_Data.Cust_Print[i].JahateNamayesh)
                        {
                            case 1:
                                {
                                    ReportTitle_fld.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.LeftAlign;
                                    break;
                                }
                            case 2:
                                {
                                    ReportTitle_fld.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;
                                    break;
                                }
                            case 3:
                                {
                                    ReportTitle_fld.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.RightAlign;
                                    break;
                                }
                        }//switch
                        // Each data field is as tall as the detail row, so all columns line up
                        // with the row height chosen above.
                        ReportTitle_fld.Height = (int)myDetailSection.Height;
                        ReportTitle_fld.Width = AdvancedPrint_Data.Cust_Print[i].Pahna * 55;

                        // When a column no longer fits (width goes negative), it is hidden and the
                        // loop breaks. The leftover columns are then suppressed by the second loop
                        // after this one.
                        width = width - ReportTitle_fld.Width-40;
                        if (width >= 0)
                        {
                            ReportTitle_fld.Left = width;
                            ReportTitle_fld.Top = 0;
                            txz.ApplyFont(colFon);
                            txz.Color = Color.FromArgb(AdvancedPrint_Data.TitrColorCode);
                            txz.Left = width;
                            txz.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;
                            txz.Text = AdvancedPrint_Data.Cust_Print[i].OnvaneTitr;
                            txz.Width = ReportTitle_fld.Width;
                            txz.Height = AdvancedPrint_Data.ReportColTitleHeight * 55;
                            // The header text's Top is set to the vertical middle of the header
                            // box. With a box Top of 500 and Bottom of 800, Top becomes 650.
                            txz.Top = TitleBox.Top + ((TitleBox.Bottom - TitleBox.Top) / 2);
                            cnt1 = i;

                            // Only the SumBed, SumBes and Mandeh columns have footer totals. Each
                            // total copies its column's font, left position, width and alignment
                            // so it sits under that column.
                            if (AdvancedPrint_Data.Cust_Print[i].FieldName == "SumBed")
                            {
                                totalSumBed_field = myFooter.ReportObjects["TotalSumBed"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                                totalSumBed_field.ObjectFormat.EnableSuppress = false;
                                totalSumBed_field.ApplyFont(cs);
                                totalSumBed_field.Left = ReportTitle_fld.Left;
                                totalSumBed_field.Width = ReportTitle_fld.Width;
                                totalSumBed_field.ObjectFormat.HorizontalAlignment = ReportTitle_fld.ObjectFormat.HorizontalAlignment;
                            }
                            else if (AdvancedPrint_Data.Cust_Print[i].FieldName == "SumBes")
                            {
                                totalSumBes_field = myFooter.ReportObjects["TotalSumBes"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                                totalSumBes_field.ObjectFormat.EnableSuppress = false;
                                totalSumBes_field.ApplyFont(cs);
                                totalSumBes_field.Left = ReportTitle_fld.Left;
                                totalSumBes_field.Width = ReportTitle_fld.Width;
                                totalSumBes_field.ObjectFormat.HorizontalAlignment = ReportTitle_fld.ObjectFormat.HorizontalAlignment;
                            }
                            else if(AdvancedPrint_Data.Cust_Print[i].FieldName == "Mandeh")
                            {
                                totalMandeh_field = myFooter.ReportObjects["TotalMandeh"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                                totalMandeh_field.ObjectFormat.EnableSuppress = false;
                                totalMandeh_field.ApplyFont(cs);
                                totalMandeh_field.Left = ReportTitle_fld.Left;
                                totalMandeh_field.Width = ReportTitle_fld.Width;
                                totalMandeh_field.ObjectFormat.HorizontalAlignment = ReportTitle_fld.ObjectFormat.HorizontalAlignment;
                            }
                        }
                        else
                        {
							//مخفی کردن فیلدهایی که ما نخواهیم نمایش دهیم
                            ReportTitle_fld.ObjectFormat.EnableSuppress = true;
                            txz.ObjectFormat.EnableSuppress = true;
                            break;
                        }
                        // The vertical separator is drawn as the left border of each placed field.
                        // This is reached only when the column fit on the page.
                        if (AdvancedPrint_Data.VerticalLine)
                        {
							//مشخص کردن ابعاد خطوط عمودی در سطر جزییات در گزارش  
                            ReportTitle_fld.Border.LeftLineStyle = LineStyle.SingleLine;
                        }
                    }
                    else
                        continue;
                }
                else
                {
                    if (ReportTitle_fld != null)
                    {
                        ReportTitle_fld.ObjectFormat.EnableSuppress = true;
                        txz.ObjectFormat.EnableSuppress = true;
                    }
                }
            }//for

            // The last placed column is the leftmost one, so its left border and its header's left
            // border are removed, leaving no separator at the page edge.
            ReportTitle_fld = myDetailSection.ReportObjects[AdvancedPrint_Data.Cust_Print[cnt1].FieldName] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            txz = myDetailSection.ReportObjects[AdvancedPrint_Data.Cust_Print[cnt1].FieldName + "1"] as CrystalDecisions.CrystalReports.Engine.TextObject;
            ReportTitle_fld.Border.LeftLineStyle = LineStyle.NoLine;
            txz.Border.LeftLineStyle = LineStyle.NoLine;
            // i is the index where the placement loop stopped. If it broke because a column did
            // not fit, that column and every later one are suppressed. If it ran to the end, this
            // loop does nothing.
            for (int p = i; p < AdvancedPrint_Data.Cust_Print.Count; p++)
            {
                ReportTitle_fld = myDetailSection.ReportObjects[AdvancedPrint_Data.Cust_Print[p].FieldName] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                txz = myDetailSection.ReportObjects[AdvancedPrint_Data.Cust_Print[p].FieldName + "1"] as CrystalDecisions.CrystalReports.Engine.TextObject;
                if (ReportTitle_fld != null)
                {
                    ReportTitle_fld.ObjectFormat.EnableSuppress = true;
                    txz.ObjectFormat.EnableSuppress = true;
                }
            }
            /****************** crystal report settings *******************/

            /********************* assign parameters to crystal report ***************/

            rpt.SetDataSource(ds);
            // The date, the title text and the colour-mode flag are passed as report parameters
            // after the data source has been bound.
            rpt.SetParameterValue("ReportDate", AdvancedPrint_Data.ReportDate);
            rpt.SetParameterValue("TozihateTitr", AdvancedPrint_Data.TozihateTitr);
            rpt.SetParameterValue("ConditionIsForBackOrForeColor", AdvancedPrint_Data.ConditionIsForBackOrForeColor);
            // Each column's text colour is passed as three parameters named FieldName plus FR, FG
            // and FB, holding the red, green and blue bytes of the ARGB code. The report must
            // declare these parameters for every entry in Cust_Print.
            for (i = 0; i < AdvancedPrint_Data.Cust_Print.Count; i++)
            {
                rpt.SetParameterValue(AdvancedPrint_Data.Cust_Print[i].FieldName + "FR", Color.FromArgb(AdvancedPrint_Data.Cust_Print[i].GhalamForeColorCode).R);
                rpt.SetParameterValue(AdvancedPrint_Data.Cust_Print[i].FieldName + "FG", Color.FromArgb(AdvancedPrint_Data.Cust_Print[i].GhalamForeColorCode).G);
                rpt.SetParameterValue(AdvancedPrint_Data.Cust_Print[i].FieldName + "FB", Color.FromArgb(AdvancedPrint_Data.Cust_Print[i].GhalamForeColorCode).B);
            }
            /********************* assign parameters to crystal report ***************/
            /********************* assign report source ***************/
            crystalReportViewer1.ReportSource = rpt;
            // The preview opens at 100% zoom once the fully configured report has been assigned.
            crystalReportViewer1.Zoom(100);
            /********************* assign report source ***************/
        }

        /// <summary>
        /// Hides the viewer's close, group tree, refresh and status bar elements and sets the
        /// window title.
        /// </summary>
        private void SarfaslHaPrintPreviewForm_Load(object sender, EventArgs e)
        {
            crystalReportViewer1.ShowCloseButton = false;
            this.crystalReportViewer1.ShowGroupTreeButton = false;
            this.crystalReportViewer1.ShowRefreshButton = false;
            this.crystalReportViewer1.DisplayBackgroundEdge = false;
            this.crystalReportViewer1.DisplayGroupTree = false;
            this.crystalReportViewer1.DisplayStatusBar = false;
            this.crystalReportViewer1.BorderStyle = BorderStyle.Fixed3D;
            this.crystalReportViewer1.Dock = DockStyle.Fill;
            this.Text = "صورت وضعیت ";
            // For TAG_CODE values 10, 11, 12, 21 and 22 the export button is hidden. Any other
            // code keeps the viewer's default export button.
            switch (HomePage.TAG_CODE)
            {
                case "10":
                case "11":
                case "12":
                    this.crystalReportViewer1.ShowExportButton = false;
                    break;
                case "21":
                case "22":
                    this.crystalReportViewer1.ShowExportButton = false;
                    break;
            }
        }

        /// <summary>
        /// The viewer is disposed before the report is closed and disposed. The forced collection
        /// and wait for finalizers then run any cleanup still pending for the released objects.
        /// </summary>
        private void SarfaslHaPrintPreviewForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            this.crystalReportViewer1.Dispose();
            rpt.Close();
            rpt.Dispose();
            GC.Collect();
            GC.WaitForPendingFinalizers();
        }
    }
}
