/*
 * Lays out a Crystal report at runtime from the print settings in AdvancedPrintDATA and shows it
 * in an embedded viewer. The constructor does all the work in a fixed order: page setup, header
 * centring and fonts, title boxes, then a right-to-left placement of the configured columns and
 * their footer totals. Only after the layout is done does it bind the dataset and fill the
 * parameters. The running width variable cl is shared across these steps: first it is the page
 * content width, then the left edge of each newly placed column. Load adjusts the viewer's chrome,
 * and FormClosed releases the viewer and report.
 */
namespace Telbelor.WinUI.Forms.CrystalForm
{
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    
    using System.Windows.Forms;
    using CrystalDecisions.CrystalReports.Engine;
    using CrystalDecisions.Shared;
    using Telbelor.DA;
    using Telbelor.Model.PrintDATA;
    using Telbelor.WinUI.Forms.DataSet;
    using Telbelor.WinUI.Forms.ReportsForm;

    public class VasetehKhaleshForoshTedadi_PreviewForm : BasePrintPreviewForm
    {
        /// <summary>
        /// The report instance that the constructor reshapes. The viewer shows it through
        /// ReportSource, and FormClosed closes and disposes it.
        /// </summary>
        private VasetehKhaleshForoshTedadi_CrystalReport rpt;
        /// <summary>
        /// Supplies the MyName, MyAliasName, MyAddress, MyTel and MyFax parameter values when the
        /// report is bound.
        /// </summary>
        private SoftwareSettingDA m_SoftwareSettingDA;

        /// <summary>
        /// Checked by Dispose. InitializeComponent never assigns it, so it stays null unless set
        /// elsewhere.
        /// </summary>
        private IContainer components;

        /// <summary>
        /// The viewer created in InitializeComponent. The constructor uses it, so
        /// InitializeComponent must run first.
        /// </summary>
        private CrystalDecisions.Windows.Forms.CrystalReportViewer crystalReportViewer1;

        /// <summary>
        /// Cust_Print must hold at least one entry, because after the column loop
        /// Cust_Print[last_co] is indexed with last_co defaulting to 0. The font style strings are
        /// lowercased, so they must not be null.
        /// </summary>
        public VasetehKhaleshForoshTedadi_PreviewForm(VasetehKhalesForosh_DataSet ds, AdvancedPrintDATA AdvancedPrint_Data ,string StartDate,string EndDate)
        {
            this.InitializeComponent();

            this.m_SoftwareSettingDA = new SoftwareSettingDA();
            // The report is created before any section lookup, and all layout changes are made on
            // this instance before SetDataSource.
            this.rpt = new VasetehKhaleshForoshTedadi_CrystalReport();

            // Sections are looked up by their designed names. If a name is renamed in the report
            // file, these lines fail.
            Section sectionA = this.rpt.ReportDefinition.Sections["Section1"]; //header
            Section sectionB = this.rpt.ReportDefinition.Sections["Section2"]; //title
            Section sectionC = this.rpt.ReportDefinition.Sections["Section3"]; //Detail
            Section SectionGF = this.rpt.ReportDefinition.Sections["Section4"]; //footer

            /******************************************************           DetailSetting                        ***********************************************************/

            sectionC.Height = (AdvancedPrint_Data.ReportRow_Height * (55))-20;

            /******************************************************           Print Setting Settings                        ***********************************************************/

            System.Drawing.Printing.PrintDocument p1 = new System.Drawing.Printing.PrintDocument();

            // The printer is set on both the PrintDocument and the report. The PrintDocument is
            // only used to read that printer's PaperSizes below.
            p1.PrinterSettings.PrinterName = AdvancedPrint_Data.MyPrinter;
            this.rpt.PrintOptions.PrinterName = AdvancedPrint_Data.MyPrinter;

            PageMargins margins;
            margins = new PageMargins();
            // Each user margin is an integer number of units multiplied by 55. The left margin is
            // fixed at 275, and the right margin adds the user value on top of the same 275 base,
            // so RigthMargin = 2 gives 275 + 110 = 385.
            margins.topMargin = (int)(AdvancedPrint_Data.UpMargin) * 55;
            margins.rightMargin = 275 + ((int)(AdvancedPrint_Data.RigthMargin) * 55);
            margins.leftMargin = 275;
            margins.bottomMargin = (int)(AdvancedPrint_Data.BottomMargin) * 55;
            this.rpt.PrintOptions.ApplyPageMargins(margins);

            // Paper names are compared exactly and case-sensitively, and the first match wins.
            for (int i = 0; i < p1.PrinterSettings.PaperSizes.Count; i++)
            {
                int rawKind = 0;
                if (p1.PrinterSettings.PaperSizes[i].PaperName == AdvancedPrint_Data.PaperName)
                {
                    // The matched paper's raw kind (RawKind) is cast straight to the Crystal
                    // paper size. If no paper name matches, the report keeps its designed paper
                    // size.
                    rawKind = Convert.ToInt32(
                        p1.PrinterSettings.PaperSizes[i].RawKind);
                    rpt.PrintOptions.PaperSize = (PaperSize)rawKind;
                    break;
                }
            }
            /*по умолчанию пытается вытащить бумагу из лотка автоматической подачи бумаги*/
            rpt.PrintOptions.PaperSource = PaperSource.Auto;

            // Orientation is set before PageContentWidth is read further down, so cl reflects the
            // chosen orientation and margins.
            if (AdvancedPrint_Data.IsLandScape)
            {
                this.rpt.PrintOptions.PaperOrientation = PaperOrientation.Landscape;
            }
            else
            {
                this.rpt.PrintOptions.PaperOrientation = PaperOrientation.Portrait;
            }

            /******************************************************           Header Settings                        ***********************************************************/

            int cl = this.rpt.PrintOptions.PageContentWidth;
            // Centring works from the page content width: Left = (cl - Width) / 2. For example, cl
            // = 10000 and Width = 4000 give Left = 3000. If the object is wider than the content
            // area, it is pinned to 0.
            FieldObject oText = (sectionA.ReportObjects["MyName"] as FieldObject);
            if ((cl - oText.Width) >= 0)
            {
                oText.Left = (cl - oText.Width) / 2;
            }
            else
            {
                oText.Left = 0;
            }
            oText.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;

            // oText is reused for the alias field. Only this field gets the configured colour,
            // font and height. MyName above is only centred.
            oText = (sectionA.ReportObjects["MyAliasName"] as FieldObject);
            if ((cl - oText.Width) >= 0)
            {
                oText.Left = (cl - oText.Width) / 2;
            }
            else
            {
                oText.Left = 0;
            }
            oText.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
            oText.Color = System.Drawing.Color.FromArgb(AdvancedPrint_Data.TozihateTitrColorCode);

            // Style flags are parsed by substring. "bold" sets Bold, and a later "regular" resets
            // to Regular, so "Bold Regular" ends up Regular. Italic, strikeout and underline are
            // OR-ed on, so "Bold Italic" gives Bold | Italic.
            FontStyle fs = System.Drawing.FontStyle.Regular;
            if (AdvancedPrint_Data.TozihateTitrFontStyle.ToLower().IndexOf("bold") >= 0)
            {
                fs = System.Drawing.FontStyle.Bold;
            }
            if (AdvancedPrint_Data.TozihateTitrFontStyle.ToLower().IndexOf("regular") >= 0)
            {
                fs = System.Drawing.FontStyle.Regular;
            }
            if (AdvancedPrint_Data.TozihateTitrFontStyle.ToLower().IndexOf("italic") >= 0)
            {
                fs |= System.Drawing.FontStyle.Italic;
            }
            if (AdvancedPrint_Data.TozihateTitrFontStyle.ToLower().IndexOf("strikeout") >= 0)
            {
                fs |= System.Drawing.FontStyle.Strikeout;
            }
            if (AdvancedPrint_Data.TozihateTitrFontStyle.ToLower().IndexOf("underline") >= 0)
            {
                fs |= System.Drawing.FontStyle.Underline;
            }
            Font f = new System.Drawing.Font(AdvancedPrint_Data.TozihateTitrFontName, (float)AdvancedPrint_Data.TozihateTitrFontSize, fs);
            oText.ApplyFont(f);
            // The title height setting is scaled by the same factor 55 used for margins and column
            // widths.
            oText.Height = AdvancedPrint_Data.ReportTitle_Height * 55;

            /******************************************************           Title Settings                        ***********************************************************/
            
            TextObject oText2 = (sectionB.ReportObjects["Text_Title"] as TextObject);
            // The section title is centred with the same clamp-to-zero rule as the header fields.
            if ((cl - oText2.Width) >= 0)
            {
                oText2.Left = (cl - oText2.Width) / 2;
            }
            else
            {
                oText2.Left = 0;
            }

            // Both boxes span the whole content width (0 to cl) and stretch to the bottom of the
            // title section, framing the column captions placed later.
            BoxObject UpLine = (sectionB.ReportObjects["Box_Top"] as BoxObject);
            UpLine.Left = 0;
            UpLine.Right = cl;
            UpLine.EnableExtendToBottomOfSection = true;
            UpLine.LineThickness = 30;

            BoxObject TitleBox = (sectionB.ReportObjects["TitleBox"] as BoxObject);
            TitleBox.Left = 0;
            TitleBox.Right = cl;
            TitleBox.EnableExtendToBottomOfSection = true;
            TitleBox.LineThickness = 30;

            // fs is reset here, so flags from the header font do not carry over into the column
            // caption font. The same parsing rules apply.
            fs = System.Drawing.FontStyle.Regular;
            if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("bold") >= 0)
            {
                fs = System.Drawing.FontStyle.Bold;
            }
            if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("regular") >= 0)
            {
                fs = System.Drawing.FontStyle.Regular;
            }
            if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("italic") >= 0)
            {
                fs |= System.Drawing.FontStyle.Italic;
            }
            if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("strikeout") >= 0)
            {
                fs |= System.Drawing.FontStyle.Strikeout;
            }
            if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("underline") >= 0)
            {
                fs |= System.Drawing.FontStyle.Underline;
            }
            // col_f is applied to every placed column's caption inside the loop below.
            Font col_f = new System.Drawing.Font(AdvancedPrint_Data.TitrFontName, (float)AdvancedPrint_Data.TitrFontSize, fs);

            /******************************************************           Detail Settings                        ***********************************************************/

            BoxObject DetailLine = (sectionC.ReportObjects["BoxDetail"] as BoxObject);
            // Top and Bottom are both 0, so this box is drawn as a single full-width rule at the
            // top of each detail row.
            DetailLine.Left = 0;
            DetailLine.Right = cl;
            DetailLine.Top = 0;
            DetailLine.Bottom = 0;
            DetailLine.LineThickness = 30;

            LineObject DetailHorLine = (sectionC.ReportObjects["LineHorDetail"] as LineObject);
            // When horizontal lines are off, the line object stays in the design but is suppressed
            // rather than resized.
            if (AdvancedPrint_Data.HorizentalLine)
            {
                DetailHorLine.Left = 0;
                DetailHorLine.Right = rpt.PrintOptions.PageContentWidth;
                DetailHorLine.EnableExtendToBottomOfSection = true;
            }
            else
            {
                DetailHorLine.ObjectFormat.EnableSuppress = true;
            }

            // All six footer totals start suppressed. Each one is shown again only if its matching
            // column is actually placed in the loop, so a hidden or dropped column never leaves an
            // orphan total.
            FieldObject TotalResultSumFewForoshByMainUOM = (SectionGF.ReportObjects["TotalSumFewForoshByMainUOM"] as FieldObject);
            TotalResultSumFewForoshByMainUOM.ObjectFormat.EnableSuppress = true;

            FieldObject TotalResultSumFewForoshBySecondUOM = (SectionGF.ReportObjects["TotalSumFewForoshBySecondUOM"] as FieldObject);
            TotalResultSumFewForoshBySecondUOM.ObjectFormat.EnableSuppress = true;

            FieldObject TotalResultSumFewBarForoshByMainUOM = (SectionGF.ReportObjects["TotalSumFewBarForoshByMainUOM"] as FieldObject);
            TotalResultSumFewBarForoshByMainUOM.ObjectFormat.EnableSuppress = true;

            FieldObject TotalResultSumFewBarForoshBySecondUOM = (SectionGF.ReportObjects["TotalSumFewBarForoshBySecondUOM"] as FieldObject);
            TotalResultSumFewBarForoshBySecondUOM.ObjectFormat.EnableSuppress = true;

            FieldObject TotalKhalesForoshByMainUOM = (SectionGF.ReportObjects["TotalKhalesForoshByMainUOM"] as FieldObject);
            TotalKhalesForoshByMainUOM.ObjectFormat.EnableSuppress = true;

            FieldObject TotalKhalesForoshBySecondUOM = (SectionGF.ReportObjects["TotalKhalesForoshBySecondUOM"] as FieldObject);
            TotalKhalesForoshBySecondUOM.ObjectFormat.EnableSuppress = true;

            int total_col = 0; //تعداد ستونهایی که برای نمایش در گزارش تعریف شده اند
            int last_co = total_col; //متغییری برای ثبت آخرین ستون فعال برای قرار گرفتن خط عمودی در ستون بعد از آن در زمان حذف آن

            // Columns are laid out right to left in Cust_Print order. Each placed column moves cl
            // left by its width plus a gap of 40, and uses the new cl as its Left. For example, cl
            // = 10000 and Pahna = 20 give Width 1100 and cl = 8860; then Pahna = 30 gives Width
            // 1650 and cl = 7170.
            for (total_col = 0; total_col < AdvancedPrint_Data.Cust_Print.Count; total_col++)
            {
                // The detail field is looked up by FieldName, and its caption by FieldName plus
                // "1". If the field is missing, the entry is skipped. If the field exists, the
                // caption is assumed to exist too.
                oText = (sectionC.ReportObjects[AdvancedPrint_Data.Cust_Print[total_col].FieldName] as FieldObject);
                oText2 = (sectionC.ReportObjects[AdvancedPrint_Data.Cust_Print[total_col].FieldName + "1"] as TextObject);
                if (AdvancedPrint_Data.Cust_Print[total_col].Namayesh) //اگر ستونی تیک نمایش داشته باشد
                {
                    if (oText != null)
                    {
                        fs = System.Drawing.FontStyle.Regular;
                        if (AdvancedPrint_Data.Cust_Print[total_col].GhalamStyle.ToLower().IndexOf("bold") >= 0)
                        {
                            fs = System.Drawing.FontStyle.Bold;
                        }
                        if (AdvancedPrint_Data.Cust_Print[total_col].GhalamStyle.ToLower().IndexOf("regular") >= 0)
                        {
                            fs = System.Drawing.FontStyle.Regular;
                        }
                        if (AdvancedPrint_Data.Cust_Print[total_col].GhalamStyle.ToLower().IndexOf("italic") >= 0)
                        {
                            fs |= System.Drawing.FontStyle.Italic;
                        }
                        if (AdvancedPrint_Data.Cust_Print[total_col].GhalamStyle.ToLower().IndexOf("strikeout") >= 0)
                        {
                            fs |= System.Drawing.FontStyle.Strikeout;
                        }
                        if (AdvancedPrint_Data.Cust_Print[total_col].GhalamStyle.ToLower().IndexOf("underline") >= 0)
                        {
                            fs |= System.Drawing.FontStyle.Underline;
                        }
                        Font detail_f = new System.Drawing.Font(AdvancedPrint_Data.Cust_Print[total_col].GhalamName,
                            (float)AdvancedPrint_Data.Cust_Print[total_col].GhalamSize, fs);
                        oText.ApplyFont(detail_f);
                        // Only the values 1, 2 and 3 change the alignment. Any other value keeps
                        // the alignment designed in the report.
                        switch (AdvancedPrint_Data.Cust_Print[total_col].JahateNamayesh)
                        {
                            case 1: //محطوفه راست چین
                                oText.ObjectFormat.HorizontalAlignment = Alignment.LeftAlign;
                                break;
                            case 2: //محطوفه وسط چین
                                oText.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                                break;
                            case 3: //محطوفه چپ چین
                                oText.ObjectFormat.HorizontalAlignment = Alignment.RightAlign;
                                break;
                        }
                        // Each field fills the detail section height computed at the start, so row
                        // height is controlled only by ReportRow_Height.
                        oText.Height = sectionC.Height;
                        oText.Width = AdvancedPrint_Data.Cust_Print[total_col].Pahna * 55;
                        cl = (int)((cl - oText.Width) - 40);
                        // A negative cl means this column would start left of the content area.
                        // The else branch hides it and stops placing any further columns.
                        if (cl >= 0)
                        {
                            oText.Left = cl;
                            oText.Top = 0;
                            oText2.ApplyFont(col_f);
                            oText2.Color = System.Drawing.Color.FromArgb(AdvancedPrint_Data.TitrColorCode);
                            oText2.Left = cl;
                            oText2.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                            oText2.Text = AdvancedPrint_Data.Cust_Print[total_col].OnvaneTitr;
                            oText2.Width = oText.Width;
                            oText2.Height = AdvancedPrint_Data.ReportColTitleHeight * 55;
                            // The caption's top is set to the vertical midpoint of TitleBox,
                            // measured from the box's own Top and Bottom.
                            oText2.Top = TitleBox.Top + ((TitleBox.Bottom - TitleBox.Top) / 2);

                            // The latest placed column is always the leftmost one so far. After
                            // the loop it identifies the column whose left border must be removed.
                            last_co = total_col;

                            // Each total copies the column's font, alignment, left edge and width,
                            // so it lines up under its column, and is then un-suppressed.
                            if (AdvancedPrint_Data.Cust_Print[total_col].FieldName == "SumFewForoshByMainUOM")
                            {
                                TotalResultSumFewForoshByMainUOM.ApplyFont(detail_f);
                                TotalResultSumFewForoshByMainUOM.ObjectFormat.HorizontalAlignment = oText.ObjectFormat.HorizontalAlignment;
                                TotalResultSumFewForoshByMainUOM.Left = oText2.Left;
                                TotalResultSumFewForoshByMainUOM.Width = oText2.Width;
                                TotalResultSumFewForoshByMainUOM.ObjectFormat.EnableSuppress = false;
                            }
                            else if (AdvancedPrint_Data.Cust_Print[total_col].FieldName == "SumFewForoshBySecondUOM")
                            {
                                TotalResultSumFewForoshBySecondUOM.ApplyFont(detail_f);
                                TotalResultSumFewForoshBySecondUOM.ObjectFormat.HorizontalAlignment = oText.ObjectFormat.HorizontalAlignment;
                                TotalResultSumFewForoshBySecondUOM.Left = oText2.Left;
                                TotalResultSumFewForoshBySecondUOM.Width = oText2.Width;
                                TotalResultSumFewForoshBySecondUOM.ObjectFormat.EnableSuppress = false;
                            }
                            else if (AdvancedPrint_Data.Cust_Print[total_col].FieldName == "SumFewBarForoshByMainUOM")
                            {
                                TotalResultSumFewBarForoshByMainUOM.ApplyFont(detail_f);
                                TotalResultSumFewBarForoshByMainUOM.ObjectFormat.HorizontalAlignment = oText.ObjectFormat.HorizontalAlignment;
                                TotalResultSumFewBarForoshByMainUOM.Left = oText2.Left;
                                TotalResultSumFewBarForoshByMainUOM.Width = oText2.Width;
                                TotalResultSumFewBarForoshByMainUOM.ObjectFormat.EnableSuppress = false;
                            }
                            else if (AdvancedPrint_Data.Cust_Print[total_col].FieldName == "SumFewBarForoshBySecondUOM")
                            {
                                TotalResultSumFewBarForoshBySecondUOM.ApplyFont(detail_f);
                                TotalResultSumFewBarForoshBySecondUOM.ObjectFormat.HorizontalAlignment = oText.ObjectFormat.HorizontalAlignment;
                                TotalResultSumFewBarForoshBySecondUOM.Left = oText2.Left;
                                TotalResultSumFewBarForoshBySecondUOM.Width = oText2.Width;
                                TotalResultSumFewBarForoshBySecondUOM.ObjectFormat.EnableSuppress = false;
                            }
                            else if (AdvancedPrint_Data.Cust_Print[total_col].FieldName == "KhalesForoshByMainUOM")
                            {
                                TotalKhalesForoshByMainUOM.ApplyFont(detail_f);
                                TotalKhalesForoshByMainUOM.ObjectFormat.HorizontalAlignment = oText.ObjectFormat.HorizontalAlignment;
                                TotalKhalesForoshByMainUOM.Left = oText2.Left;
                                TotalKhalesForoshByMainUOM.Width = oText2.Width;
                                TotalKhalesForoshByMainUOM.ObjectFormat.EnableSuppress = false;
                            }
                            else if (AdvancedPrint_Data.Cust_Print[total_col].FieldName == "KhalesForoshBySecondUOM")
                            {
                                TotalKhalesForoshBySecondUOM.ApplyFont(detail_f);
                                TotalKhalesForoshBySecondUOM.ObjectFormat.HorizontalAlignment = oText.ObjectFormat.HorizontalAlignment;
                                TotalKhalesForoshBySecondUOM.Left = oText2.Left;
                                TotalKhalesForoshBySecondUOM.Width = oText2.Width;
                                TotalKhalesForoshBySecondUOM.ObjectFormat.EnableSuppress = false;
                            }
                        }
                        else //اگر دیگر جا نباشد که ستون مورد نظر در تعداد مورد نظر قرار گیرد  ستون ها را مخفی خواهد کرد
                        {
                            oText.ObjectFormat.EnableSuppress = true;
                            oText2.ObjectFormat.EnableSuppress = true;

                            // When the loop breaks, total_col keeps the index of the column that
                            // did not fit. The cleanup loop after the loop relies on that value.
                            break;
                        }
                        // Each column gets a border on its left side, which acts as the divider
                        // between it and the next column to the left.
                        if (AdvancedPrint_Data.VerticalLine) //اگر وارد شود خط عمودی در سمت چپ ستون قرار خواهد گرفت
                        {
                            oText.Border.LeftLineStyle = LineStyle.SingleLine;
                        }
                    }
                }
                else //حذف ستونهای غیر نمایشی از گزارشعملیات
                {
                    // A column with Namayesh false is hidden with its caption. It does not consume
                    // width, so cl is unchanged.
                    if (oText != null)
                    {
                        oText.ObjectFormat.EnableSuppress = true;
                        oText2.ObjectFormat.EnableSuppress = true;
                    }
                }
            }

            // The leftmost placed column's left border would sit on the page edge, so it is
            // cleared here. If no column was placed, last_co is still 0 and entry 0 is used.
            oText = (sectionC.ReportObjects[AdvancedPrint_Data.Cust_Print[last_co].FieldName] as FieldObject);
            oText2 = (sectionC.ReportObjects[AdvancedPrint_Data.Cust_Print[last_co].FieldName + "1"] as TextObject);
            oText.Border.LeftLineStyle = LineStyle.NoLine;
            oText2.Border.LeftLineStyle = LineStyle.NoLine;

            // If the loop finished, total_col equals Count and this loop does nothing. After a
            // break, it hides the column that did not fit and every later entry, whether or not it
            // was meant to be displayed.
            for (int i = (int)total_col; i < AdvancedPrint_Data.Cust_Print.Count; i++) //حذف کردن ستونهای دیگر در صو رت اجرا نشدن حلقه فوق
            {
                oText = (sectionC.ReportObjects[AdvancedPrint_Data.Cust_Print[i].FieldName] as FieldObject);
                oText2 = (sectionC.ReportObjects[AdvancedPrint_Data.Cust_Print[i].FieldName + "1"] as TextObject);
                if (oText != null)
                {
                    oText.ObjectFormat.EnableSuppress = true;
                    oText2.ObjectFormat.EnableSuppress = true;

                }
            }

            /******************************************************           Set Datasource For Report                        ***********************************************************/

            this.rpt.SetDataSource(ds);

            // Parameters are set after SetDataSource. The names must match the parameter fields
            // defined in the report.
            this.rpt.SetParameterValue("ReportDate", AdvancedPrint_Data.ReportDate); ;
            this.rpt.SetParameterValue("MyName", this.m_SoftwareSettingDA.GetStringByName("MyName"));
            this.rpt.SetParameterValue("MyAliasName", this.m_SoftwareSettingDA.GetStringByName("MyAliasName"));
            this.rpt.SetParameterValue("StartDate", StartDate);
            this.rpt.SetParameterValue("EndDate", EndDate);
            this.rpt.SetParameterValue("MyAddress", this.m_SoftwareSettingDA.GetStringByName("MyAddress"));
            this.rpt.SetParameterValue("MyTel", this.m_SoftwareSettingDA.GetStringByName("MyTel"));
            this.rpt.SetParameterValue("MyFax", this.m_SoftwareSettingDA.GetStringByName("MyFax"));
            // The user name comes from the static HomePage.CurrentUser_Data, so a user must be set
            // before this form is built.
            this.rpt.SetParameterValue("UserName", HomePage.CurrentUser_Data.UserName);

            // The viewer gets the fully configured report. Later layout changes to rpt would need
            // the viewer to refresh.
            crystalReportViewer1.ReportSource = this.rpt;

            crystalReportViewer1.Zoom(100);
            // Setting ds to null only clears the constructor's parameter. The report already holds
            // the bound data.
            ds = null;
        }

        //***********************************************************************************

        private void VasetehKhaleshForoshTedadi_PreviewForm_Load(object sender, EventArgs e)
        {
            // Runs at load and hides the viewer's close, refresh and group-tree controls along
            // with the status bar. It also replaces the FixedSingle border set in
            // InitializeComponent with Fixed3D.
            crystalReportViewer1.ShowCloseButton = false;
            crystalReportViewer1.ShowGroupTreeButton = false;
            crystalReportViewer1.ShowRefreshButton = false;
            crystalReportViewer1.DisplayBackgroundEdge = false;
            crystalReportViewer1.DisplayGroupTree = false;
            crystalReportViewer1.DisplayStatusBar = false;
            crystalReportViewer1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            crystalReportViewer1.Dock = DockStyle.Fill;
        }

        /// <summary>
        /// The viewer is disposed before the report it displays, then the report is closed and
        /// disposed. A forced collection and finalizer wait follow, so the report's resources are
        /// released when the form closes rather than later.
        /// </summary>
        private void VasetehKhaleshForoshTedadi_PreviewForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            this.crystalReportViewer1.Dispose();
            this.rpt.Close();
            this.rpt.Dispose();
            System.GC.Collect();
            System.GC.WaitForPendingFinalizers();
        }

        /// <summary>
        /// Follows the standard designer pattern: container-owned components are disposed only on
        /// an explicit dispose, then the base form cleans up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the viewer, docks it to fill the form, and wires the Load and FormClosed
        /// handlers. Without this wiring, the viewer chrome settings and the report cleanup above
        /// would never run.
        /// </summary>
        private void InitializeComponent()
        {
            this.crystalReportViewer1 = new CrystalDecisions.Windows.Forms.CrystalReportViewer();
            this.SuspendLayout();

            this.crystalReportViewer1.ActiveViewIndex = -1;
            this.crystalReportViewer1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.crystalReportViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.crystalReportViewer1.Location = new System.Drawing.Point(0, 0);
            this.crystalReportViewer1.Name = "crystalReportViewer1";
            this.crystalReportViewer1.SelectionFormula = "";
            this.crystalReportViewer1.Size = new System.Drawing.Size(684, 546);
            this.crystalReportViewer1.TabIndex = 0;
            this.crystalReportViewer1.ViewTimeSelectionFormula = "";

            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(684, 546);
            this.Controls.Add(this.crystalReportViewer1);
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "VasetehKhaleshForoshTedadi_PreviewForm";
            this.Load += new System.EventHandler(this.VasetehKhaleshForoshTedadi_PreviewForm_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.VasetehKhaleshForoshTedadi_PreviewForm_FormClosed);
            this.ResumeLayout(false);

        }
    }
}
