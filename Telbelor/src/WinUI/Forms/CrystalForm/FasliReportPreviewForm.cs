/*
 * Shows a Crystal report preview whose layout is built at run time from saved print settings
 * before any data is bound. The data constructor loads the report, sets printer, margins, paper
 * and orientation, then reads the resulting content width and lays out the page header, the detail
 * columns and the footer sums against it. Columns are placed from the right edge leftward until
 * the width runs out. After layout it binds the dataset, sets the date, title and per-column color
 * parameters, and hands the report to the viewer. The Load handler trims the viewer's chrome, and
 * FormClosed releases the viewer and the report.
 */
using System;
using System.Windows.Forms;
using Telbelor.WinUI.Forms;
using Telbelor.WinUI.Forms.ReportsForm;
using Telbelor.Model.Data;
using CrystalDecisions.CrystalReports.Engine;
using Telbelor.DA;
using CrystalDecisions.Shared;
using System.Data;
using CrystalDecisions.Windows.Forms;
using Telbelor.Model.PrintDATA;
using Telbelor.WinUI.Forms.DataSet;
using System.Drawing.Printing;
using System.Reflection;
using FontStyle = System.Drawing.FontStyle;

namespace Telbelor.WinUI.Forms.CrystalForm
{
    public partial class FasliReportPreviewForm : BasePrintPreviewForm
    {
        /// <summary>
        /// Report instance built by the data constructor; the viewer shows it, and FormClosed
        /// closes and disposes it.
        /// </summary>
        FasliReport_CrystalReport rpt;
        SoftwareSettingDA m_SoftwareSettingDA;

        /// <summary>
        /// Builds only the viewer control; no report is loaded or assigned to it.
        /// </summary>
        public FasliReportPreviewForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// ds is bound as the report data and AdvancedPrint_Data supplies printer, margins, fonts
        /// and the column list. _IsForoosh picks the title text; _ConditionFlag picks where the two
        /// date parameters come from, and _Date1STR and _Date2STR are used only when it is not 0.
        /// </summary>
        public FasliReportPreviewForm(FasliReport_DataSet ds, AdvancedPrintDATA AdvancedPrint_Data, int _ConditionFlag, string _Date1STR, string _Date2STR, bool _IsForoosh)
        {
            InitializeComponent();

            rpt = new FasliReport_CrystalReport();
            
            // Sections are looked up by their internal names; later steps take the header dates
            // from Section1, the title and title box from Section2, the columns from Section3 and
            // the sums from Section4.
            CrystalDecisions.CrystalReports.Engine.Section _ReportHeader = rpt.ReportDefinition.Sections["Section1"];

            CrystalDecisions.CrystalReports.Engine.Section _PageHeader = rpt.ReportDefinition.Sections["Section2"];

            CrystalDecisions.CrystalReports.Engine.Section _Detail = rpt.ReportDefinition.Sections["Section3"];

            CrystalDecisions.CrystalReports.Engine.Section _ReportFooter = rpt.ReportDefinition.Sections["Section4"];

            // Row height is scaled by 55 and reduced by 20, e.g. ReportRow_Height 5 gives 5*55-20
            // = 255; every visible column later takes this same height.
            _Detail.Height = AdvancedPrint_Data.ReportRow_Height * 55-20;

            FieldObject _ReportCol;

            LineObject _LineDetail;

            TextObject _ReportColTitle;

            BoxObject _BoxTitle;
            BoxObject _BoxDetail;
            
            //گرفتن اطلاعات پرینتر

            System.Drawing.Printing.PrintDocument _PrintDocument = new System.Drawing.Printing.PrintDocument();
            _PrintDocument.PrinterSettings.PrinterName = AdvancedPrint_Data.MyPrinter;
            rpt.PrintOptions.PrinterName = AdvancedPrint_Data.MyPrinter;
            PageMargins t = new PageMargins();

            // Top and bottom come straight from the settings times 55, while left is a fixed 275
            // and right is 275 plus the saved value; e.g. RigthMargin 10 gives 275+550 = 825.
            t.topMargin = AdvancedPrint_Data.UpMargin * 55;
            t.rightMargin = 275 + (AdvancedPrint_Data.RigthMargin * 55);
            t.leftMargin = 275;
            t.bottomMargin = (AdvancedPrint_Data.BottomMargin * 55);
            rpt.PrintOptions.ApplyPageMargins(t);

            int i, PaperNo;
            // Searches the named printer's paper list for an entry whose PaperName matches the
            // saved paper name exactly.
            for (i = 0; i < _PrintDocument.PrinterSettings.PaperSizes.Count; i++)
            {
                PaperNo = 0;
                if (_PrintDocument.PrinterSettings.PaperSizes[i].PaperName == AdvancedPrint_Data.PaperName)
                {
                    // The matched paper's raw kind (RawKind) is cast straight to the Crystal
                    // paper size. If no paper name matches the saved PaperName, the report
                    // keeps its own paper size.
                    PaperNo = Convert.ToInt32((_PrintDocument.PrinterSettings.PaperSizes[i].RawKind));
                    rpt.PrintOptions.PaperSize = (CrystalDecisions.Shared.PaperSize)PaperNo;
                    break;
                }
            }

            // Paper source, orientation and margins must all be set before PageContentWidth is
            // read below, since that width is what the whole layout is measured against.
            rpt.PrintOptions.PaperSource = CrystalDecisions.Shared.PaperSource.Auto;

            if (AdvancedPrint_Data.IsLandScape)
            {
                rpt.PrintOptions.PaperOrientation = PaperOrientation.Landscape;
            }
            else
            {
                rpt.PrintOptions.PaperOrientation = PaperOrientation.Portrait;
            }

            // Running layout width: it starts as the full content width and later shrinks by each
            // placed column, so it also serves as the next column's left edge.
            int _ReportWidth = rpt.PrintOptions.PageContentWidth;

            _ReportColTitle = _PageHeader.ReportObjects["ReportTitle1"] as TextObject;

            // Only the page-header title text depends on _IsForoosh; the rest of the layout is the
            // same for both cases.
            if (_IsForoosh)
            { 
                _ReportColTitle.Text = "گزارش فصلی دارایی - فروش و برگشت از فروش"; 
            }
            else
            {
                _ReportColTitle.Text = "گزارش فصلی دارایی - خرید و برگشت از خرید";
            }

            // Centers the title when it fits, e.g. content width 10000 and title width 4000 give
            // Left = 3000; a title wider than the page is pinned to 0 instead of going negative.
            if ((_ReportWidth - _ReportColTitle.Width) >= 0)
            {
                _ReportColTitle.Left = (_ReportWidth - _ReportColTitle.Width) / 2;
            }
            else
            {
                _ReportColTitle.Left = 0;
            }

            _ReportColTitle.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;

            // The TozihateTitr field is centered the same way as the title, then gets its own
            // color, font and height from the settings.
            _ReportCol = _PageHeader.ReportObjects["TozihateTitr"] as FieldObject;

            if ((_ReportWidth - _ReportCol.Width) >= 0)
            {
                _ReportCol.Left = (_ReportWidth - _ReportCol.Width) / 2;
            }
            else
            {
                _ReportCol.Left = 0;
            }

            _ReportCol.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;

            _ReportCol.Color = System.Drawing.Color.FromArgb(AdvancedPrint_Data.TozihateTitrColorCode);
            
            //Font
            FontStyle style = FontStyle.Regular;

            // Style words are matched as lowercase substrings in order: "bold" sets Bold, a later
            // "regular" match resets to Regular, and italic, strikeout and underline are added as
            // flags; e.g. "Bold, Italic" gives Bold|Italic.
            if (AdvancedPrint_Data.TozihateTitrFontStyle.ToLower().IndexOf("bold") >= 0)
            {
                style = FontStyle.Bold;
            }
            if (AdvancedPrint_Data.TozihateTitrFontStyle.ToLower().IndexOf("regular") >= 0)
            {
                style = FontStyle.Regular;
            }

            if (AdvancedPrint_Data.TozihateTitrFontStyle.ToLower().IndexOf("italic") >= 0)
            {
                style = style | FontStyle.Italic;
            }
            if (AdvancedPrint_Data.TozihateTitrFontStyle.ToLower().IndexOf("strikeout") >= 0)
            {
                style = style | FontStyle.Strikeout;
            }
            if (AdvancedPrint_Data.TozihateTitrFontStyle.ToLower().IndexOf("underline") >= 0)
            {
                style = style | FontStyle.Underline;
            }

            System.Drawing.Font myFont = new System.Drawing.Font(AdvancedPrint_Data.TozihateTitrFontName, AdvancedPrint_Data.TozihateTitrFontSize, style);

            _ReportCol.ApplyFont(myFont);

            _ReportCol.Height = AdvancedPrint_Data.ReportTitle_Height * 55;

            // The column-title box is placed under the TozihateTitr field, so that field's height
            // must be set first.
            _BoxTitle = _PageHeader.ReportObjects["TitleBox"] as BoxObject;

            // Box sits 55 below the field, and its height is ReportColTitleHeight*55; e.g. field
            // top 0, height 440 and ReportColTitleHeight 10 give Top 495 and Bottom 1045.
            _BoxTitle.Top = _ReportCol.Top + _ReportCol.Height+ 55;
            _BoxTitle.Bottom = _BoxTitle.Top + (AdvancedPrint_Data.ReportColTitleHeight * 55);
            _BoxTitle.Left = 0;
            _BoxTitle.Right = _ReportWidth;

            // The title box stretches across the full content width and extends down to the bottom
            // of the page header, filled with TitrBackColor.
            _BoxTitle.EnableExtendToBottomOfSection = true;

            _BoxTitle.FillColor = System.Drawing.Color.FromArgb(AdvancedPrint_Data.TitrBackColor);

            _BoxTitle.LineThickness = 30;

            //Fonts

            FontStyle style2 = FontStyle.Regular;

            // Same style parsing as above, applied to TitrFontStyle; the resulting font is used
            // for every placed column title in the loop below.
            if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("bold") >= 0)
            {
                style2 = FontStyle.Bold;
            }
            if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("regular") >= 0)
            {
                style2 = FontStyle.Regular;
            }

            if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("italic") >= 0)
            {
                style2 = style2 | FontStyle.Italic;
            }
            if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("strikeout") >= 0)
            {
                style2 = style2 | FontStyle.Strikeout;
            }
            if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("underline") >= 0)
            {
                style2 = style2 | FontStyle.Underline;
            }

            System.Drawing.Font myFont2 = new System.Drawing.Font(AdvancedPrint_Data.TitrFontName, AdvancedPrint_Data.TitrFontSize, style2);




            // The detail box spans the full content width with top and bottom both set to 0.
            _BoxDetail = _Detail.ReportObjects["BoxDetail"] as BoxObject;
            _BoxDetail.Left = 0;
            _BoxDetail.Right = _ReportWidth;
            _BoxDetail.Top = 0;
            _BoxDetail.Bottom = 0;
            _BoxDetail.LineThickness = 30;

            _LineDetail = _Detail.ReportObjects["LineHorDetail"] as LineObject;
            // When HorizentalLine is set the row line spans the content width and extends to the
            // section bottom; otherwise it is hidden.
            if (AdvancedPrint_Data.HorizentalLine)
            {
                _LineDetail.Left = 0;
                _LineDetail.Right = rpt.PrintOptions.PageContentWidth;
                _LineDetail.EnableExtendToBottomOfSection = true;

            }
            else
            {
                _LineDetail.ObjectFormat.EnableSuppress = true;
            }

            FieldObject _TotalPrice = _ReportFooter.ReportObjects["SumTotalPrice"] as FieldObject;
            FieldObject _Avarez = _ReportFooter.ReportObjects["SumAvarez"] as FieldObject;
            FieldObject _Maliat = _ReportFooter.ReportObjects["SumMaliat"] as FieldObject;
            FieldObject _TotalBarPrice = _ReportFooter.ReportObjects["SumTotalBarPrice"] as FieldObject;
            // All four footer sums start hidden; each one is shown again only if its column is
            // actually placed in the loop below, and then lines up under that column.
            _TotalPrice.ObjectFormat.EnableSuppress = true;
            _Avarez.ObjectFormat.EnableSuppress = true;
            _Maliat.ObjectFormat.EnableSuppress = true;
            _TotalBarPrice.ObjectFormat.EnableSuppress = true;

            int i0, j0;

            i0 = 0;
            j0 = i0;
            // Each entry names a detail field and a title object with the same name plus "1".
            // Visible entries are placed right to left; entries with Namayesh false are hidden;
            // the first entry that no longer fits is hidden and stops the loop.
            for (i0 = 0; i0 < AdvancedPrint_Data.Cust_Print.Count; i0 ++)
            {
                _ReportCol = _Detail.ReportObjects[AdvancedPrint_Data.Cust_Print[i0].FieldName] as FieldObject;

                _ReportColTitle = _Detail.ReportObjects[AdvancedPrint_Data.Cust_Print[i0].FieldName + "1"] as TextObject;


                if (AdvancedPrint_Data.Cust_Print[i0].Namayesh)
                {

                    if (_ReportCol != null)
                    {


                        //Font
                        style = FontStyle.Regular;

                        // Same style parsing as above, applied to this column's GhalamStyle; the
                        // font goes on the field and, for the four summed fields, on the matching
                        // footer sum.
                        if (AdvancedPrint_Data.Cust_Print[i0].GhalamStyle.ToLower().IndexOf("bold") >= 0)
                        {
                            style = FontStyle.Bold;
                        }
                        if (AdvancedPrint_Data.Cust_Print[i0].GhalamStyle.ToLower().IndexOf("regular") >= 0)
                        {
                            style = FontStyle.Regular;
                        }

                        if (AdvancedPrint_Data.Cust_Print[i0].GhalamStyle.ToLower().IndexOf("italic") >= 0)
                        {
                            style = style | FontStyle.Italic;
                        }
                        if (AdvancedPrint_Data.Cust_Print[i0].GhalamStyle.ToLower().IndexOf("strikeout") >= 0)
                        {
                            style = style | FontStyle.Strikeout;
                        }
                        if (AdvancedPrint_Data.Cust_Print[i0].GhalamStyle.ToLower().IndexOf("underline") >= 0)
                        {
                            style = style | FontStyle.Underline;
                        }

                        System.Drawing.Font myFont3 = new System.Drawing.Font(AdvancedPrint_Data.Cust_Print[i0].GhalamName, AdvancedPrint_Data.Cust_Print[i0].GhalamSize, style);

                        _ReportCol.ApplyFont(myFont3);

                        // Values 1, 2 and 3 give left, center and right; any other value keeps the
                        // alignment stored in the report.
                        switch (AdvancedPrint_Data.Cust_Print[i0].JahateNamayesh)
                        {
                            case 1:
                                _ReportCol.ObjectFormat.HorizontalAlignment = Alignment.LeftAlign;
                                break;
                            case 2:
                                _ReportCol.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                                break;
                            case 3:
                                _ReportCol.ObjectFormat.HorizontalAlignment = Alignment.RightAlign;
                                break;
                        }

                        _ReportCol.Height = _Detail.Height;
                        _ReportCol.Width = AdvancedPrint_Data.Cust_Print[i0].Pahna * 55;

                        // Each column uses its width plus a 40 gap. Example: width 10000 and Pahna
                        // 20 give 1100, so Left = 10000-40-1100 = 8860; a next Pahna of 30 gives
                        // 8860-40-1650 = 7170.
                        _ReportWidth = _ReportWidth - 40-_ReportCol.Width;

                        _ReportCol.Top = 0;
                        if (_ReportWidth >= 0)
                        {
                            

                            _ReportCol.Left = _ReportWidth;

                            // The title gets the same left edge and width as its field, so
                            // headings stay aligned with their data.
                            _ReportColTitle.ApplyFont(myFont2);

                            _ReportColTitle.Color = System.Drawing.Color.FromArgb(AdvancedPrint_Data.TitrColorCode);
                            _ReportColTitle.Left = _ReportWidth;
                            _ReportColTitle.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;

                            _ReportColTitle.Text = AdvancedPrint_Data.Cust_Print[i0].OnvaneTitr;

                            _ReportColTitle.Width = _ReportCol.Width;

                            _ReportColTitle.Height = AdvancedPrint_Data.ReportColTitleHeight * 55;

                            // The title's top is set to the vertical middle of the title box, e.g.
                            // box 495 to 1045 gives 495+275 = 770.
                            _ReportColTitle.Top = _BoxTitle.Top +  ((_BoxTitle.Bottom - _BoxTitle.Top) / 2);

                            // Records the last placed column; after the loop that column is the
                            // leftmost one on the page.
                            j0 = i0;

                            // A footer sum is shown only when its column is placed, taking the
                            // column's font, left edge, width and alignment.
                            if (AdvancedPrint_Data.Cust_Print[i0].FieldName == "TotalPrice")
                            {
                                _TotalPrice.ApplyFont(myFont3);
                                _TotalPrice.Left = _ReportColTitle.Left;
                                _TotalPrice.Width = _ReportColTitle.Width;
                                _TotalPrice.ObjectFormat.HorizontalAlignment = _ReportCol.ObjectFormat.HorizontalAlignment;
                                _TotalPrice.ObjectFormat.EnableSuppress = false;
                            }
                            else if (AdvancedPrint_Data.Cust_Print[i0].FieldName == "Avarez")
                            {
                                _Avarez.ApplyFont(myFont3);
                                _Avarez.Left = _ReportColTitle.Left;
                                _Avarez.Width = _ReportColTitle.Width;
                                _Avarez.ObjectFormat.HorizontalAlignment = _ReportCol.ObjectFormat.HorizontalAlignment;
                                _Avarez.ObjectFormat.EnableSuppress = false;
                            }
                            else if (AdvancedPrint_Data.Cust_Print[i0].FieldName == "Maliat")
                            {
                                _Maliat.ApplyFont(myFont3);
                                _Maliat.Left = _ReportColTitle.Left;
                                _Maliat.Width = _ReportColTitle.Width;
                                _Maliat.ObjectFormat.HorizontalAlignment = _ReportCol.ObjectFormat.HorizontalAlignment;
                                _Maliat.ObjectFormat.EnableSuppress = false;
                            }
                            else if (AdvancedPrint_Data.Cust_Print[i0].FieldName == "TotalBarPrice")
                            {
                                _TotalBarPrice.ApplyFont(myFont3);
                                _TotalBarPrice.Left = _ReportColTitle.Left;
                                _TotalBarPrice.Width = _ReportColTitle.Width;
                                _TotalBarPrice.ObjectFormat.HorizontalAlignment = _ReportCol.ObjectFormat.HorizontalAlignment;
                                _TotalBarPrice.ObjectFormat.EnableSuppress = false;
                            }


                        }
                        else
                        {
                            // A column that would start left of 0 is hidden with its title, and
                            // the loop stops at this index, which the cleanup loop below starts
                            // from.
                            _ReportCol.ObjectFormat.EnableSuppress = true;
                            _ReportColTitle.ObjectFormat.EnableSuppress = true;
                            break;
                        }

                        // Vertical lines are drawn as a left border on each placed field; the
                        // leftmost one has it removed after the loop.
                        if (AdvancedPrint_Data.VerticalLine)
                        {
                            _ReportCol.Border.LeftLineStyle = LineStyle.SingleLine;
                        }

                    }
                }
                else
                {
                    // Hidden entries are suppressed only when their field is found in the detail
                    // section.
                    if (_ReportCol != null)
                    {
                        _ReportCol.ObjectFormat.EnableSuppress = true;
                        _ReportColTitle.ObjectFormat.EnableSuppress = true;
                    }
                }

            }

            // Uses j0 from the loop to find the leftmost placed column and clear its left border
            // and its title's.
            _ReportCol = _Detail.ReportObjects[AdvancedPrint_Data.Cust_Print[j0].FieldName] as FieldObject;

            _ReportColTitle = _Detail.ReportObjects[AdvancedPrint_Data.Cust_Print[j0].FieldName + "1"] as TextObject;

            _ReportCol.Border.LeftLineStyle = LineStyle.NoLine;
            _ReportColTitle.Border.LeftLineStyle = LineStyle.NoLine;

            // Starts at the index where placement stopped, so every later entry is hidden as well;
            // when every entry fitted, i0 equals Count and nothing runs here.
            for (int j1 = i0; j1 < AdvancedPrint_Data.Cust_Print.Count; j1++)
            {
                _ReportCol = _Detail.ReportObjects[AdvancedPrint_Data.Cust_Print[j1].FieldName] as FieldObject;

                _ReportColTitle = _Detail.ReportObjects[AdvancedPrint_Data.Cust_Print[j1].FieldName + "1"] as TextObject;

                if (_ReportCol != null)
                {
                    _ReportCol.ObjectFormat.EnableSuppress = true;
                    _ReportColTitle.ObjectFormat.EnableSuppress = true;
                }
            }



            FieldObject _TarikheGozaresh;
            TextObject _TarikheGozaresh_And;
            FieldObject _Tarikhe_Mande;

            _TarikheGozaresh = _ReportHeader.ReportObjects["Date1"] as FieldObject;

            _TarikheGozaresh_And = _ReportHeader.ReportObjects["Text_And"] as TextObject;

            _Tarikhe_Mande = _ReportHeader.ReportObjects["Date2"] as FieldObject;



            // The dataset is bound only after all layout changes, and the parameters are set after
            // it.
            rpt.SetDataSource(ds);



            rpt.SetParameterValue("ReportDate", AdvancedPrint_Data.ReportDate);
            rpt.SetParameterValue("TozihateTitr", AdvancedPrint_Data.TozihateTitr);

            // With flag 0, Date1 is the date of the Sanad with id 1 passed through MiladiToShamsi
            // and Date2 is the report date; any other flag uses the two strings given by the
            // caller.
            if (_ConditionFlag == 0)
            {
                SanadDA _SanadDA = new SanadDA();
                CommonDA _CommonDA = new CommonDA();

                SanadDATA _SanadDATA = _SanadDA.GetSanadWithoutDetailsById(1);

                string _COntrolDate = _CommonDA.MiladiToShamsi(_SanadDATA.SanadDate);

                rpt.SetParameterValue("Date1", _COntrolDate);
                rpt.SetParameterValue("Date2", AdvancedPrint_Data.ReportDate);
            }
            else
            {
                rpt.SetParameterValue("Date1", _Date1STR);
                rpt.SetParameterValue("Date2", _Date2STR);
            }

            // Every column entry, shown or hidden, gets three parameters named FieldName plus FR,
            // FG and FB holding the red, green and blue parts of its GhalamForeColorCode.
            for (i0 = 0; i0 < AdvancedPrint_Data.Cust_Print.Count; i0 ++)
            {


                rpt.SetParameterValue(AdvancedPrint_Data.Cust_Print[i0].FieldName + "FR", System.Drawing.Color.FromArgb(AdvancedPrint_Data.Cust_Print[i0].GhalamForeColorCode).R);
                rpt.SetParameterValue(AdvancedPrint_Data.Cust_Print[i0].FieldName + "FG", System.Drawing.Color.FromArgb(AdvancedPrint_Data.Cust_Print[i0].GhalamForeColorCode).G);
                rpt.SetParameterValue(AdvancedPrint_Data.Cust_Print[i0].FieldName + "FB", System.Drawing.Color.FromArgb(AdvancedPrint_Data.Cust_Print[i0].GhalamForeColorCode).B);


            }

            /////در چند خط پایین گزارش به مانیتور تصل میشود
            crystalReportViewer1.ReportSource = rpt;
            // The report is shown at 100 percent zoom.
            crystalReportViewer1.Zoom(100);
            ds = null;
        }

        /// <summary>
        /// Hides the viewer's close, refresh and group tree buttons, the group tree, status bar and
        /// background edge, then sets a sunken border and the window title.
        /// </summary>
        private void FasliReportPreviewForm_Load(object sender, EventArgs e)
        {
            crystalReportViewer1.ShowCloseButton = false;
            crystalReportViewer1.ShowGroupTreeButton = false;
            crystalReportViewer1.ShowRefreshButton = false;
            crystalReportViewer1.DisplayBackgroundEdge = false;
            crystalReportViewer1.DisplayGroupTree = false;
            crystalReportViewer1.DisplayStatusBar = false;
            crystalReportViewer1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            crystalReportViewer1.Dock = DockStyle.Fill;
            this.Text = "گزارش فصلی دارایی";
        }

        /// <summary>
        /// Disposes the viewer first, then closes and disposes the report, then forces a full
        /// collection and waits for pending finalizers.
        /// </summary>
        private void FasliReportPreviewForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            this.crystalReportViewer1.Dispose();
            this.rpt.Close();
            this.rpt.Dispose();
            GC.Collect();
            GC.WaitForPendingFinalizers();
        }
    }
}
