/*
 * Lays out a KardexAmani_CrystalReport and shows it in the form's Crystal viewer, with every
 * layout choice taken from the AdvancedPrintDATA passed to the constructor. The constructor first
 * sets the printer, margins, paper and orientation. It then reads the page content width they
 * produce and places the title, header box and detail columns against it, filling the row from
 * right to left and suppressing columns that are switched off or no longer fit. Only after that
 * does it bind the data set and set the report parameters, including per-column colour parameters;
 * Load trims the viewer toolbar and FormClosed releases the viewer and the report held in rpt.
 */
using Telbelor.Model.PrintDATA;
using System;
using System.Data;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using Telbelor.WinUI.Forms.DataSet;
using Telbelor.WinUI.Forms.ReportsForm;

namespace Telbelor.WinUI.Forms.CrystalForm
{    
    public partial class KardexAmaniPreviewForm : BasePrintPreviewForm
    {    
        /// <summary>
        /// Builds only the designer controls; rpt stays unset and the viewer is given no report
        /// source.
        /// </summary>
        public KardexAmaniPreviewForm()
        {      
            InitializeComponent();      
        }       

        /// <summary>
        /// The report built by the data constructor, kept in a field so FormClosed can close and
        /// dispose it.
        /// </summary>
        private KardexAmani_CrystalReport rpt;

        /// <summary>
        /// Every step below edits the report definition in place, so the order matters: page
        /// settings before reading the content width, layout before binding data and setting
        /// parameters.
        /// </summary>
        public KardexAmaniPreviewForm(KardexAmani_DataSet ds, AdvancedPrintDATA AdvancedPrint_Data, string _TitlePrint)
        {
            InitializeComponent();
            rpt = new KardexAmani_CrystalReport();

            Section Sec4Body = rpt.ReportDefinition.Sections["Section2"];
            Section SecDEtail = rpt.ReportDefinition.Sections["Section3"];
            Section secFFooter = rpt.ReportDefinition.Sections["Section4"];
            // Report object sizes are in twips; configured heights and widths are multiplied by 55
            // to reach them. For example, ReportRow_Height 6 gives a detail section of 6*55-20 =
            // 310.
            SecDEtail.Height = AdvancedPrint_Data.ReportRow_Height * 55 - 20; //55=5.5mm*100/10   =>>5.5*55=302.5

            FieldObject myField;
            LineObject myLine;
            TextObject txtField;
            BoxObject LineDetail, LineTitle;


            // This PrintDocument is used only to read the chosen printer's list of paper sizes.
            System.Drawing.Printing.PrintDocument myDoc = new System.Drawing.Printing.PrintDocument();
            myDoc.PrinterSettings.PrinterName = AdvancedPrint_Data.MyPrinter;
            rpt.PrintOptions.PrinterName = AdvancedPrint_Data.MyPrinter;   //نام پرینتر
            PageMargins margins=new PageMargins();
            margins.topMargin = AdvancedPrint_Data.UpMargin * 55;
            // The right margin gets a fixed 275 plus the configured amount, while the left margin
            // stays at the fixed 275. For example, RigthMargin 2 gives 275 + 110 = 385.
            margins.rightMargin = 275 + AdvancedPrint_Data.RigthMargin * 55;
            margins.leftMargin = 275;
            margins.bottomMargin = AdvancedPrint_Data.BottomMargin * 55;
            rpt.PrintOptions.ApplyPageMargins(margins);

            // Takes the first paper whose name equals PaperName. If none matches, the report keeps
            // its own paper size.
            for (int i = 0; i <= myDoc.PrinterSettings.PaperSizes.Count - 1; i++)
            {
                int paperKind = 0;
                if (myDoc.PrinterSettings.PaperSizes[i].PaperName == AdvancedPrint_Data.PaperName)
                {
                    // The matched paper's raw kind (RawKind) is cast straight to the Crystal
                    // paper size.
                    paperKind = Convert.ToInt32(myDoc.PrinterSettings.PaperSizes[i].RawKind);
                    rpt.PrintOptions.PaperSize = (PaperSize)paperKind; //سایز کاغذ
                    break;
                }
            }
            rpt.PrintOptions.PaperSource = PaperSource.Auto;   //منبع کاغذ
            if (AdvancedPrint_Data.IsLandScape == true)
            {
                rpt.PrintOptions.PaperOrientation = PaperOrientation.Landscape;  //جهت کاغذ
            }
            else
            {
                rpt.PrintOptions.PaperOrientation = PaperOrientation.Portrait; //جهت کاغذ
            }

            // Read only after margins, paper and orientation are set, so the layout below uses the
            // width those settings produce. NewLeft starts at the right edge and later shrinks as
            // columns are placed.
            int NewLeft = rpt.PrintOptions.PageContentWidth;

            myField = ((FieldObject)(Sec4Body.ReportObjects["ReportTitle1"]));

            // Centres the title when it fits and pins it to the left edge when it is wider than
            // the page. For example, width 10000 and a field of 4000 give Left 3000.
            if ((NewLeft - myField.Width) >= 0)
            {
                myField.Left = (NewLeft - myField.Width) / 2;
            }
            else
            {
                myField.Left = 0;
            }
            myField.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;

            myField = ((FieldObject)(Sec4Body.ReportObjects["TozihateTitr"]));
            if ((NewLeft - myField.Width) >= 0)
            {
                myField.Left = (NewLeft - myField.Width) / 2;
            }
            else
            {
                myField.Left = 0;
            }
            myField.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
            myField.Color = System.Drawing.Color.FromArgb(AdvancedPrint_Data.TozihateTitrColorCode);

            System.Drawing.FontStyle MyFontStyle = System.Drawing.FontStyle.Regular;

            // The style text is lowercased and searched for keywords in a fixed order. "bold"
            // replaces the style, "regular" resets it (so "bold regular" ends as Regular), and
            // italic, strikeout and underline are OR-ed on top. For example, "Bold, Italic" gives
            // Bold|Italic.
            if (AdvancedPrint_Data.TozihateTitrFontStyle.ToLower().IndexOf("bold") >= 0)
            {
                MyFontStyle = System.Drawing.FontStyle.Bold;
            }

            if (AdvancedPrint_Data.TozihateTitrFontStyle.ToLower().IndexOf("regular") >= 0)
            {
                MyFontStyle = System.Drawing.FontStyle.Regular;
            }

            if (AdvancedPrint_Data.TozihateTitrFontStyle.ToLower().IndexOf("italic") >= 0)
            {
                MyFontStyle = MyFontStyle | System.Drawing.FontStyle.Italic;
            }

            if (AdvancedPrint_Data.TozihateTitrFontStyle.ToLower().IndexOf("strikeout") >= 0)
            {
                MyFontStyle = MyFontStyle | System.Drawing.FontStyle.Strikeout;
            }

            if (AdvancedPrint_Data.TozihateTitrFontStyle.ToLower().IndexOf("underline") >= 0)
            {
                MyFontStyle = MyFontStyle | System.Drawing.FontStyle.Underline;
            }

            System.Drawing.Font MyFont = new System.Drawing.Font(AdvancedPrint_Data.TozihateTitrFontName, 
                AdvancedPrint_Data.TozihateTitrFontSize, MyFontStyle);
            myField.ApplyFont(MyFont);


            // The height is set after ApplyFont, so it is not left at whatever size the new font
            // would give.
            myField.Height = AdvancedPrint_Data.ReportTitle_Height *  55; //5.5 est
            //==========
            LineTitle = ((BoxObject)(Sec4Body.ReportObjects["TitleBox"]));
            // The header box height comes from ReportColTitleHeight, and the box spans the whole
            // content width. The column captions placed later are vertically positioned inside
            // this box.
            LineTitle.Bottom = LineTitle.Top + AdvancedPrint_Data.ReportColTitleHeight * 55;
            LineTitle.Left = 0;
            LineTitle.Right = NewLeft;
            LineTitle.EnableExtendToBottomOfSection = true;
            LineTitle.FillColor = System.Drawing.Color.FromArgb(AdvancedPrint_Data.TitrBackColor);
            LineTitle.LineThickness = 30;
            MyFontStyle = System.Drawing.FontStyle.Regular;

            if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("bold") >= 0)
            {
                MyFontStyle = System.Drawing.FontStyle.Bold;
            }

            if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("regular") >= 0)
            {
                MyFontStyle = System.Drawing.FontStyle.Regular;
            }

            if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("italic") >= 0)
            {
                MyFontStyle = MyFontStyle | System.Drawing.FontStyle.Italic;
            }

            if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("strikeout") >= 0)
            {
                MyFontStyle = MyFontStyle | System.Drawing.FontStyle.Strikeout;
            }

            if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("underline") >= 0)
            {
                MyFontStyle = MyFontStyle | System.Drawing.FontStyle.Underline;
            }

            // Built once and applied to every visible column caption in the loop below.
            System.Drawing.Font Titrfont = new System.Drawing.Font(AdvancedPrint_Data.TitrFontName, AdvancedPrint_Data.TitrFontSize, MyFontStyle);

            //========
            LineDetail = ((BoxObject)(SecDEtail.ReportObjects["BoxDetail"]));
            // A zero-height box stretched across the full content width of the detail row.
            LineDetail.Left = 0;
            LineDetail.Right = NewLeft;
            LineDetail.Top = 0;
            LineDetail.Bottom = 0;
            LineDetail.LineThickness = 30;
            myLine = ((LineObject)(SecDEtail.ReportObjects["LineHorDetail"]));
            // When horizontal lines are off, the line is suppressed rather than removed, so it
            // stays in the definition.
            if (AdvancedPrint_Data.HorizentalLine == true)
            {
                myLine.Left = 0;
                myLine.Right = rpt.PrintOptions.PageContentWidth;
                myLine.EnableExtendToBottomOfSection = true;
            }
            else
            {
                myLine.ObjectFormat.EnableSuppress = true;
            }
            FieldObject TotalFew;
            FieldObject SumTotalPrice;
            FieldObject TotalMandeh;

            // All three total fields start suppressed. Each is shown again only if the column it
            // belongs to ("Few", "TotalPrice", "Mandeh") is visible and fits on the page.
            TotalFew = ((FieldObject)(SecDEtail.ReportObjects["TotalFew"]));
            TotalFew.ObjectFormat.EnableSuppress = true;
            SumTotalPrice = ((FieldObject)(SecDEtail.ReportObjects["SumTotalPrice"]));
            SumTotalPrice.ObjectFormat.EnableSuppress = true;
            TotalMandeh = ((FieldObject)(SecDEtail.ReportObjects["TotalMandeh"]));
            TotalMandeh.ObjectFormat.EnableSuppress = true;
            int LastVisibleColN = 0;
            int LastVisibleColN1 = LastVisibleColN;


            LastVisibleColN = 0;
            // Starts past the end of the list, so the cleanup loop after layout runs zero times
            // unless a column overflows.
            int FirstHiddenColN = AdvancedPrint_Data.Cust_Print.Count;
            // Columns are placed right to left in Cust_Print order. Each report object is looked
            // up by FieldName, and its caption is the text object named FieldName + "1".
            for (int CustomIndex = 0; CustomIndex <= AdvancedPrint_Data.Cust_Print.Count - 1; CustomIndex += 1)
            {
                myField = ((FieldObject)(SecDEtail.ReportObjects[AdvancedPrint_Data.Cust_Print[CustomIndex].FieldName]));
                txtField = ((TextObject)(SecDEtail.ReportObjects[AdvancedPrint_Data.Cust_Print[CustomIndex].FieldName + "1"]));
                if (AdvancedPrint_Data.Cust_Print[CustomIndex].Namayesh == true)
                {
                    if ((myField != null))
                    {
                        // Ghalam
                        MyFontStyle = System.Drawing.FontStyle.Regular;

                        if (AdvancedPrint_Data.Cust_Print[CustomIndex].GhalamStyle.ToLower().IndexOf("bold") >= 0)
                        {
                            MyFontStyle = System.Drawing.FontStyle.Bold;
                        }

                        if (AdvancedPrint_Data.Cust_Print[CustomIndex].GhalamStyle.ToLower().IndexOf("regular") >= 0)
                        {
                            MyFontStyle = System.Drawing.FontStyle.Regular;
                        }

                        if (AdvancedPrint_Data.Cust_Print[CustomIndex].GhalamStyle.ToLower().IndexOf("italic") >= 0)
                        {
                            MyFontStyle = MyFontStyle | System.Drawing.FontStyle.Italic;
                        }

                        if (AdvancedPrint_Data.Cust_Print[CustomIndex].GhalamStyle.ToLower().IndexOf("strikeout") >= 0)
                        {
                            MyFontStyle = MyFontStyle | System.Drawing.FontStyle.Strikeout;
                        }

                        if (AdvancedPrint_Data.Cust_Print[CustomIndex].GhalamStyle.ToLower().IndexOf("underline") >=
                            0)
                        {
                            MyFontStyle = MyFontStyle | System.Drawing.FontStyle.Underline;
                        }

                        System.Drawing.Font Ghalamfont = new System.Drawing.Font(
                            AdvancedPrint_Data.Cust_Print[CustomIndex].GhalamName,
                            AdvancedPrint_Data.Cust_Print[CustomIndex].GhalamSize, MyFontStyle);
                        myField.ApplyFont(Ghalamfont);
                        switch (AdvancedPrint_Data.Cust_Print[CustomIndex].JahateNamayesh)
                        {
                            case 1:
                                myField.ObjectFormat.HorizontalAlignment = Alignment.LeftAlign;
                                break;
                            case 2:
                                myField.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                                break;
                            case 3:
                                myField.ObjectFormat.HorizontalAlignment = Alignment.RightAlign;
                                break;
                        }
                        // Depends on the detail section height already set from ReportRow_Height.
                        myField.Height = SecDEtail.Height;
                        myField.Width = AdvancedPrint_Data.Cust_Print[CustomIndex].Pahna * 55;
                        // Each column takes its width plus a 40-twip gap from the space left. For
                        // example, with content width 10000 and Pahna 20, width is 1100 and
                        // NewLeft becomes 10000 - 1100 - 40 = 8860.
                        NewLeft = NewLeft - myField.Width - 40; //35.52


                        // A negative NewLeft means the column would run past the left edge. The
                        // else branch then hides it and ends placement there.
                        if (NewLeft >= 0)
                        {
                            myField.Left = NewLeft;
                            myField.Top = 0;

                            txtField.ApplyFont(Titrfont);
                            txtField.Color = System.Drawing.Color.FromArgb(AdvancedPrint_Data.TitrColorCode);
                            txtField.Left = NewLeft;
                            txtField.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;

                            txtField.Text = AdvancedPrint_Data.Cust_Print[CustomIndex].OnvaneTitr;
                            txtField.Width = myField.Width;
                            txtField.Height = AdvancedPrint_Data.ReportColTitleHeight * 55; //5.5
                            // Sets the caption's top to the vertical midpoint of the header box.
                            txtField.Top = LineTitle.Top + ((LineTitle.Bottom - LineTitle.Top) / 2);
                            // Remembers the most recently placed column, which is the leftmost one
                            // on the page.
                            LastVisibleColN = CustomIndex;
                            if ((AdvancedPrint_Data.Cust_Print[CustomIndex].FieldName== "Few"))
                            {
                                // Copies the column's font, horizontal position, width and
                                // alignment onto the total so it lines up under the column.
                                TotalFew.ApplyFont(Ghalamfont);
                                TotalFew.Left = txtField.Left;
                                TotalFew.Width = txtField.Width;
                                TotalFew.ObjectFormat.HorizontalAlignment = myField.ObjectFormat.HorizontalAlignment;
                                TotalFew.ObjectFormat.EnableSuppress = false;
                            }
                            else
                            {
                                if ((AdvancedPrint_Data.Cust_Print[CustomIndex].FieldName == ("TotalPrice")))
                                {
                                    SumTotalPrice.ApplyFont(Ghalamfont);
                                    SumTotalPrice.Left = txtField.Left;
                                    SumTotalPrice.Width = txtField.Width;
                                    SumTotalPrice.ObjectFormat.HorizontalAlignment = myField.ObjectFormat.HorizontalAlignment;
                                    SumTotalPrice.ObjectFormat.EnableSuppress = false;
                                }
                                else
                                {
                                    if ((AdvancedPrint_Data.Cust_Print[CustomIndex].FieldName == ("Mandeh")))
                                    {
                                        TotalMandeh.ApplyFont(Ghalamfont);
                                        TotalMandeh.Left = txtField.Left;
                                        TotalMandeh.Width = txtField.Width;
                                        TotalMandeh.ObjectFormat.HorizontalAlignment = myField.ObjectFormat.HorizontalAlignment;
                                        TotalMandeh.ObjectFormat.EnableSuppress = false;
                                    }
                                }
                            }
                        }
                        else
                        {
                            myField.ObjectFormat.EnableSuppress = true;
                            txtField.ObjectFormat.EnableSuppress = true;
                            // Records where overflow began, so the loop after placement can
                            // suppress this column and every one after it.
                            FirstHiddenColN = CustomIndex;
                            break;
                        }
                        // گالری چاپ کفن اضافه سمت ردیف
                        if (AdvancedPrint_Data.VerticalLine == true)
                        {
                            // Gives each placed column a left border when vertical lines are on.
                            // The leftmost column has its border removed again after the loop.
                            myField.Border.LeftLineStyle = LineStyle.SingleLine;
                        }
                    }
                }
                else
                {
                    // Columns with Namayesh off are hidden but take no width, so the next visible
                    // column moves right into their space.
                    myField.ObjectFormat.EnableSuppress = true;
                    txtField.ObjectFormat.EnableSuppress = true;
                }
            }
            
            // Removes the left border from the leftmost visible column so the row does not end
            // with an extra line on the left. The index is 0 when no column was recorded.
            myField = ((FieldObject)(SecDEtail.ReportObjects[AdvancedPrint_Data.Cust_Print[LastVisibleColN].FieldName]));
            txtField = ((TextObject)(SecDEtail.ReportObjects[AdvancedPrint_Data.Cust_Print[LastVisibleColN].FieldName + "1"]));
            
            myField.Border.LeftLineStyle = LineStyle.NoLine;
            txtField.Border.LeftLineStyle = LineStyle.NoLine;
            // Suppresses every column from the first overflowing one to the end, including ones
            // the loop above never reached because of the break.
            for (int CustomIndex = FirstHiddenColN;
                CustomIndex <= AdvancedPrint_Data.Cust_Print.Count - 1;
                CustomIndex += 1)
            {
                myField = ((FieldObject)(SecDEtail.ReportObjects[AdvancedPrint_Data.Cust_Print[CustomIndex].FieldName]));
                txtField = ((TextObject)(SecDEtail.ReportObjects[AdvancedPrint_Data.Cust_Print[CustomIndex].FieldName + "1"]));
                if ((myField != null))
                {
                    myField.ObjectFormat.EnableSuppress = true;
                    txtField.ObjectFormat.EnableSuppress = true;
                }
            }
            //region "Parametr"
            rpt.SetDataSource(ds);
            // Parameters are set after SetDataSource, so data binding is in place before the
            // values are given.
            rpt.SetParameterValue("ReportDate", AdvancedPrint_Data.ReportDate);
            rpt.SetParameterValue("TozihateTitr", AdvancedPrint_Data.TozihateTitr);
            //============================
            for (int CustomIndex = 0; CustomIndex <= AdvancedPrint_Data.Cust_Print.Count - 1; CustomIndex += 1)
            {
                // Every column, hidden or not, gets three parameters named FieldName +
                // "FR"/"FG"/"FB" holding the red, green and blue bytes of its fore colour. The
                // report must define all three for every Cust_Print entry.
                rpt.SetParameterValue(AdvancedPrint_Data.Cust_Print[CustomIndex].FieldName + "FR", System.Drawing.Color.FromArgb(AdvancedPrint_Data.Cust_Print[CustomIndex].GhalamForeColorCode).R);
                rpt.SetParameterValue(AdvancedPrint_Data.Cust_Print[CustomIndex].FieldName + "FG", System.Drawing.Color.FromArgb(AdvancedPrint_Data.Cust_Print[CustomIndex].GhalamForeColorCode).G);
                rpt.SetParameterValue(AdvancedPrint_Data.Cust_Print[CustomIndex].FieldName + "FB", System.Drawing.Color.FromArgb(AdvancedPrint_Data.Cust_Print[CustomIndex].GhalamForeColorCode).B);
            }

            crystalReportViewer1.ReportSource = rpt;
            // Shows the report at 100 percent.
            crystalReportViewer1.Zoom(100);
            ds = null;
        }


        private void KardexAmaniPreviewForm_Load(object sender, EventArgs e)
        {
            // Hides viewer chrome at load time: the close and refresh buttons, the group tree and
            // its button, the status bar and the background edge.
            crystalReportViewer1.ShowCloseButton = false;
            crystalReportViewer1.ShowGroupTreeButton = false;
            crystalReportViewer1.ShowRefreshButton = false;
            crystalReportViewer1.DisplayBackgroundEdge = false;
            crystalReportViewer1.DisplayGroupTree = false;
            crystalReportViewer1.DisplayStatusBar = false;
            crystalReportViewer1.BorderStyle = BorderStyle.Fixed3D;
            crystalReportViewer1.Dock = DockStyle.Fill;
            this.Text = "صورت وضعیت ";
            // The export button is hidden only for TAG_CODE values "10", "11", "12", "21" and
            // "22". For any other value it keeps its default.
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
        

        private void KardexAmaniPreviewForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Releases the viewer first, then closes and disposes the report in rpt. A full
            // garbage collection with finalizers is then forced.
            crystalReportViewer1.Dispose();
            rpt.Close();
            rpt.Dispose();
            GC.Collect();
            GC.WaitForPendingFinalizers();
        }
      
      
    }
}
