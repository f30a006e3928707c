/*
 * Builds a print preview of a product order report in a Crystal Reports viewer, laying out the
 * report at run time from an AdvancedPrintDATA object and from named settings read through
 * SoftwareSettingDA. The constructor does all of the work in a fixed order: it sets the printer,
 * margins, paper and orientation, then centers and styles the title fields, then places the
 * columns from right to left until the page width runs out. After that it suppresses the columns
 * that did not fit, binds the data set, sets the report parameters and header visibility, and
 * hands the report to the viewer. The Load handler only adjusts the viewer's toolbar and the
 * window title. FormClosed releases the viewer and the report that the constructor created.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using Telbelor.WinUI.Forms.ReportsForm;
using Telbelor.WinUI.Forms.DataSet;
using Telbelor.DA;
using Telbelor.Model;
using Telbelor.Model.PrintDATA;
namespace Telbelor.WinUI.Forms.CrystalForm
{
    public partial class ProductOrderPreviewForm : BasePrintPreviewForm
    {
        /// <summary>
        /// Report instance created in the constructor, shown by the viewer, and closed and disposed
        /// in FormClosed.
        /// </summary>
        ProductOrderNEW_CrystalReport rpt;
        /// <summary>
        /// Source of the named settings (fonts, header text, show flags) that are read in the
        /// constructor.
        /// </summary>
        SoftwareSettingDA m_SoftwareSettingDA;
        InvoicePrintSettingDA m_InvoicePrintSettingDA;
        /// <summary>
        /// Assumes AdvancedPrint_Data.Cust_Print has at least one entry, because the code after the
        /// column loop indexes it at idLastPrint, which starts at 0. The report objects looked up
        /// by name below are used without null checks, so each of those names must exist in the
        /// report.
        /// </summary>
        public ProductOrderPreviewForm(ProductOrder_NewDataSet ds, AdvancedPrintDATA AdvancedPrint_Data)
        {
            // InitializeComponent runs first so that crystalReportViewer1 exists before
            // ReportSource and Zoom are called at the end of the constructor.
            InitializeComponent();
            m_SoftwareSettingDA = new SoftwareSettingDA();
            m_InvoicePrintSettingDA = new InvoicePrintSettingDA();
            rpt = new ProductOrderNEW_CrystalReport();
            // Three sections are taken from the report by name. The first holds the titles and
            // header fields, and the second holds the column fields and their header texts. The
            // third is fetched but not changed here.
            CrystalDecisions.CrystalReports.Engine.Section Detail1Section = rpt.ReportDefinition.Sections["Section2"];
            CrystalDecisions.CrystalReports.Engine.Section Detail2Section = rpt.ReportDefinition.Sections["Section3"];
            CrystalDecisions.CrystalReports.Engine.Section Detail3Section = rpt.ReportDefinition.Sections["Section4"];

            // Row height scales the ReportRow_Height setting by 55 and takes off 20. For example,
            // a value of 5 gives 5 * 55 - 20 = 255. Each visible column field is later given this
            // same height.
            Detail2Section.Height = (AdvancedPrint_Data.ReportRow_Height * 55)-20;
            LineObject LineHorDetail;
            TextObject Text_Cust;
            BoxObject  BoxTitle;
            // A PrintDocument for the chosen printer is created only to list the paper sizes that
            // printer offers, so a paper name can be matched to a paper kind.
            PrintDocument pd = new PrintDocument();
            pd.PrinterSettings.PrinterName = AdvancedPrint_Data.MyPrinter;
            rpt.PrintOptions.PrinterName = AdvancedPrint_Data.MyPrinter;
            // The left margin is fixed at 275. The right margin adds the setting on top of that
            // 275, and the top and bottom margins are the settings times 55. For example,
            // RigthMargin = 2 gives 275 + 110 = 385.
            PageMargins padding;
            padding = new PageMargins();
            padding.topMargin = AdvancedPrint_Data.UpMargin * 55;
            padding.rightMargin = 275 + (AdvancedPrint_Data.RigthMargin * 55);
            padding.leftMargin = 275;
            padding.bottomMargin = AdvancedPrint_Data.BottomMargin * 55;
            rpt.PrintOptions.ApplyPageMargins(padding);
            // Stops at the first paper size whose name equals AdvancedPrint_Data.PaperName
            // exactly.
            for (int i = 0; i < pd.PrinterSettings.PaperSizes.Count; i++)
            {
                int rawKind = 0;
                if (pd.PrinterSettings.PaperSizes[i].PaperName == AdvancedPrint_Data.PaperName)
                {
                    // The matched paper's raw kind (RawKind) is cast straight to the Crystal paper
                    // size. If no paper name matches, the report keeps its own default paper size.
                    rawKind = Convert.ToInt32(pd.PrinterSettings.PaperSizes[i].RawKind);
                    rpt.PrintOptions.PaperSize = (CrystalDecisions.Shared.PaperSize)rawKind; break;
                }
            }
            // Orientation is set before PageContentWidth is read on the next lines, so that the
            // width the columns are fitted into follows the chosen paper, margins and orientation.
            rpt.PrintOptions.PaperSource = CrystalDecisions.Shared.PaperSource.Auto;
            if (AdvancedPrint_Data.IsLandScape)
            {
                rpt.PrintOptions.PaperOrientation = (PaperOrientation)PaperOrientation.Landscape;
            }
            else
            {
                rpt.PrintOptions.PaperOrientation = (PaperOrientation)PaperOrientation.Portrait;
            }
            // TotalWidth starts as the full content width. It is reused to center the title
            // fields, and the column loop then shrinks it as it places each column.
            Int32 TotalWidth = rpt.PrintOptions.PageContentWidth;
            FieldObject SarbargField1 = Detail1Section.ReportObjects["Sarbarg1"] as FieldObject;
            // Centers the field horizontally. With a width of 10000 and a field of 4000, Left is
            // (10000 - 4000) / 2 = 3000. A field wider than the page gives a negative value, and
            // Left is clamped to 0.
            if ((TotalWidth - (SarbargField1.Width)) / 2 >= 0)
            {
                SarbargField1.Left = ((TotalWidth - (SarbargField1.Width)) / 2);
            }
            else
            {
                SarbargField1.Left = 0;
            }
            SarbargField1.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
            // The first title's font comes from stored settings rather than from
            // AdvancedPrint_Data.
            string FontName = m_SoftwareSettingDA.GetStringByName("SefareshatSarbargFontName");
            string FontStyle = m_SoftwareSettingDA.GetStringByName("SefareshatSarbargFontStyle");
            float FontSize = (float)m_SoftwareSettingDA.GetDecimalByName("SefareshatSarbargFontSize");
            // When the stored font name is empty or the size is 0, a fixed default of that font at
            // size 12 Bold is used, whatever style was stored.
            if (FontName == "" || FontSize == 0) { FontName = "B Tehran"; FontSize = 12; FontStyle = "Bold"; }
            // Turns the style text into FontStyle flags. Matching ignores case and finds each word
            // anywhere in the text. Bold and Regular replace the value, while Italic, Strikeout
            // and Underline are added to it. For example, "Bold Italic" gives Bold | Italic.
            // Because Regular is checked after Bold, "Bold Regular" gives Regular. Text with none
            // of these words gives Regular. The same parsing is repeated below for every font.
            FontStyle tempFontstyle = System.Drawing.FontStyle.Regular;
            if (FontStyle.ToLower().IndexOf("bold") >= 0) { tempFontstyle = System.Drawing.FontStyle.Bold; }
            if (FontStyle.ToLower().IndexOf("regular") >= 0) { tempFontstyle = System.Drawing.FontStyle.Regular; }
            if (FontStyle.ToLower().IndexOf("italic") >= 0) { tempFontstyle = tempFontstyle | System.Drawing.FontStyle.Italic; }
            if (FontStyle.ToLower().IndexOf("strikeout") >= 0) { tempFontstyle = tempFontstyle | System.Drawing.FontStyle.Strikeout; }
            if (FontStyle.ToLower().IndexOf("underline") >= 0) { tempFontstyle = tempFontstyle | System.Drawing.FontStyle.Underline; }
            System.Drawing.Font myfont = new System.Drawing.Font(FontName, FontSize, tempFontstyle);
            SarbargField1.ApplyFont(myfont);
            // Both title fields get the ReportTitle_Height setting times 55 as their height.
            SarbargField1.Height = AdvancedPrint_Data.ReportTitle_Height * 55;
            // The second title is centered like the first, but its font comes from the
            // TozihateTitr settings in AdvancedPrint_Data instead of stored settings.
            FieldObject SarbargField2 = Detail1Section.ReportObjects["Sarbarg2"] as FieldObject;
            if ((TotalWidth - (SarbargField2.Width)) / 2 >= 0)
            {
                SarbargField2.Left = ((TotalWidth - (SarbargField2.Width)) / 2);
            }
            else
            {
                SarbargField2.Left = 0;
            }
            SarbargField2.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
            tempFontstyle = System.Drawing.FontStyle.Regular;
            if (AdvancedPrint_Data.TozihateTitrFontStyle.ToLower().IndexOf("bold") >= 0) { tempFontstyle = System.Drawing.FontStyle.Bold; }
            if (AdvancedPrint_Data.TozihateTitrFontStyle.ToLower().IndexOf("regular") >= 0) { tempFontstyle = System.Drawing.FontStyle.Regular; }
            if (AdvancedPrint_Data.TozihateTitrFontStyle.ToLower().IndexOf("italic") >= 0) { tempFontstyle = tempFontstyle | System.Drawing.FontStyle.Italic; }
            if (AdvancedPrint_Data.TozihateTitrFontStyle.ToLower().IndexOf("strikeout") >= 0) { tempFontstyle = tempFontstyle | System.Drawing.FontStyle.Strikeout; }
            if (AdvancedPrint_Data.TozihateTitrFontStyle.ToLower().IndexOf("underline") >= 0) { tempFontstyle = tempFontstyle | System.Drawing.FontStyle.Underline; }
            myfont = new System.Drawing.Font(AdvancedPrint_Data.TozihateTitrFontName, AdvancedPrint_Data.TozihateTitrFontSize, tempFontstyle);
            SarbargField2.ApplyFont(myfont);
            SarbargField2.Height = AdvancedPrint_Data.ReportTitle_Height * 55;

            // The order type field is centered in the same way, and takes its font from the stored
            // sub-title settings with the same fallback to the default font.
            FieldObject OrderTypeField = Detail1Section.ReportObjects["OrderType1"] as FieldObject;
            if ((TotalWidth - (OrderTypeField.Width)) / 2 >= 0)
            {
                OrderTypeField.Left = ((TotalWidth - (OrderTypeField.Width)) / 2);
            }
            else
            {
                OrderTypeField.Left = 0;
            }
            OrderTypeField.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
            FontName = m_SoftwareSettingDA.GetStringByName("SefareshatSubTitleFontName");
            FontStyle = m_SoftwareSettingDA.GetStringByName("SefareshatSubTitleFontStyle");
            FontSize = (float)m_SoftwareSettingDA.GetDecimalByName("SefareshatSubTitleFontSize");
            if (FontName == "" || FontSize == 0) { FontName = "B Tehran"; FontSize = 12; FontStyle = "Bold"; }
            tempFontstyle = System.Drawing.FontStyle.Regular;
            if (FontStyle.ToLower().IndexOf("bold") >= 0) { tempFontstyle = System.Drawing.FontStyle.Bold; }
            if (FontStyle.ToLower().IndexOf("regular") >= 0) { tempFontstyle = System.Drawing.FontStyle.Regular; }
            if (FontStyle.ToLower().IndexOf("italic") >= 0) { tempFontstyle = tempFontstyle | System.Drawing.FontStyle.Italic; }
            if (FontStyle.ToLower().IndexOf("strikeout") >= 0) { tempFontstyle = tempFontstyle | System.Drawing.FontStyle.Strikeout; }
            if (FontStyle.ToLower().IndexOf("underline") >= 0) { tempFontstyle = tempFontstyle | System.Drawing.FontStyle.Underline; }
            myfont = new System.Drawing.Font(FontName, FontSize, tempFontstyle);
            OrderTypeField.ApplyFont(myfont);
            // The title box spans the whole content width and extends to the bottom of its
            // section. Its Top and Bottom are used later to place the column header texts
            // vertically.
            BoxTitle = Detail1Section.ReportObjects["TitleBox"] as BoxObject;
            BoxTitle.Left = 0;
            BoxTitle.Right = TotalWidth;
            BoxTitle.EnableExtendToBottomOfSection = true;
            BoxTitle.LineThickness = 30;
            tempFontstyle = System.Drawing.FontStyle.Regular;
            if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("bold") >= 0) { tempFontstyle = System.Drawing.FontStyle.Bold; }
            if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("regular") >= 0) { tempFontstyle = System.Drawing.FontStyle.Regular; }
            if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("italic") >= 0) { tempFontstyle = tempFontstyle | System.Drawing.FontStyle.Italic; }
            if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("strikeout") >= 0) { tempFontstyle = tempFontstyle | System.Drawing.FontStyle.Strikeout; }
            if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("underline") >= 0) { tempFontstyle = tempFontstyle | System.Drawing.FontStyle.Underline; }
            // This font is built once and applied to every column header text placed in the loop
            // below.
            System.Drawing.Font myTitlefont = new System.Drawing.Font(AdvancedPrint_Data.TitrFontName, AdvancedPrint_Data.TitrFontSize, tempFontstyle);


            // The detail box spans the full width with its Top and Bottom both set to 0.
            BoxObject BoxDetail = Detail2Section.ReportObjects["BoxDetail"] as BoxObject;
            BoxDetail.Left = 0;
            BoxDetail.Right = TotalWidth;
            BoxDetail.Top = 0;
            BoxDetail.Bottom = 0;
            BoxDetail.LineThickness = 30;

            LineHorDetail = Detail2Section.ReportObjects["LineHorDetail"] as LineObject;
            // When horizontal lines are on, the row line spans the content width and extends to
            // the bottom of the section. Otherwise it is hidden.
            if (AdvancedPrint_Data.HorizentalLine)
            {
                LineHorDetail.Left = 0;
                LineHorDetail.Right = rpt.PrintOptions.PageContentWidth;
                LineHorDetail.EnableExtendToBottomOfSection = true;
            }
            else
            {
                LineHorDetail.ObjectFormat.EnableSuppress = true;
            }
            // All six sum fields start hidden. The column loop shows each one only when its
            // matching column is placed on the page.
            FieldObject SumMaliat = Detail2Section.ReportObjects["SumMaliat"] as FieldObject;
            SumMaliat.ObjectFormat.EnableSuppress = true;
            FieldObject SumAvarez = Detail2Section.ReportObjects["SumAvarez"] as FieldObject;
            SumAvarez.ObjectFormat.EnableSuppress = true;
            FieldObject SumSubTotalPrice = Detail2Section.ReportObjects["SumSubTotalPrice"] as FieldObject;
            SumSubTotalPrice.ObjectFormat.EnableSuppress = true;
            FieldObject SumTotalPrice = Detail2Section.ReportObjects["SumTotalPrice"] as FieldObject;
            SumTotalPrice.ObjectFormat.EnableSuppress = true;
            FieldObject SumDiscountValue = Detail2Section.ReportObjects["SumDiscountValue"] as FieldObject;
            SumDiscountValue.ObjectFormat.EnableSuppress = true;
            FieldObject SumFew = Detail2Section.ReportObjects["SumFew"] as FieldObject;
            SumFew.ObjectFormat.EnableSuppress = true;

            // idLastPrint records the last column that was placed. firstHiddenIndex starts past
            // the end of the list, so the cleanup loop after the column loop does nothing when
            // every column fits.
            int idLastPrint = 0;
            int firstHiddenIndex = AdvancedPrint_Data.Cust_Print.Count;


            // Columns are handled in list order. Each one needs a field object with the same name
            // as FieldName and a header text object named FieldName plus "1". An entry with no
            // matching field object is skipped and uses no width.
            for (int i = 0; i < AdvancedPrint_Data.Cust_Print.Count; i++)
            {
                FieldObject tempFieldObject = Detail2Section.ReportObjects[AdvancedPrint_Data.Cust_Print[i].FieldName] as FieldObject;
                Text_Cust = Detail2Section.ReportObjects[(AdvancedPrint_Data.Cust_Print[i].FieldName) + "1"] as TextObject;
                // For a 'K' order type, when the current user is not a supervisor and has
                // DontShowPriceInOwnSefaresh set, the price-related columns are switched off by
                // writing false into the entry's Namayesh flag.
                if (AdvancedPrint_Data.FacType == 'K' && HomePage.CurrentUser_Data.SuperVisor == false && HomePage.CurrentUser_Data.DontShowPriceInOwnSefaresh == true)
                {
                    if (AdvancedPrint_Data.Cust_Print[i].FieldName == "Price" ||
                        AdvancedPrint_Data.Cust_Print[i].FieldName == "TotalPrice" ||
                        AdvancedPrint_Data.Cust_Print[i].FieldName == "Maliat" ||
                        AdvancedPrint_Data.Cust_Print[i].FieldName == "Avarez" ||
                        AdvancedPrint_Data.Cust_Print[i].FieldName == "DiscountPercent" ||
                        AdvancedPrint_Data.Cust_Print[i].FieldName == "DiscountValue" ||
                        AdvancedPrint_Data.Cust_Print[i].FieldName == "SubTotalPrice")
                    {
                        AdvancedPrint_Data.Cust_Print[i].Namayesh = false;
                    }
                }
                if (AdvancedPrint_Data.Cust_Print[i].Namayesh)
                {
                    if (tempFieldObject != null)
                    {
                        tempFontstyle = System.Drawing.FontStyle.Regular;
                        if (AdvancedPrint_Data.Cust_Print[i].GhalamStyle.ToLower().IndexOf("bold") >= 0) { tempFontstyle = System.Drawing.FontStyle.Bold; }
                        if (AdvancedPrint_Data.Cust_Print[i].GhalamStyle.ToLower().IndexOf("regular") >= 0) { tempFontstyle = System.Drawing.FontStyle.Regular; }
                        if (AdvancedPrint_Data.Cust_Print[i].GhalamStyle.ToLower().IndexOf("italic") >= 0) { tempFontstyle = tempFontstyle | System.Drawing.FontStyle.Italic; }
                        if (AdvancedPrint_Data.Cust_Print[i].GhalamStyle.ToLower().IndexOf("strikeout") >= 0) { tempFontstyle = tempFontstyle | System.Drawing.FontStyle.Strikeout; }
                        if (AdvancedPrint_Data.Cust_Print[i].GhalamStyle.ToLower().IndexOf("underline") >= 0) { tempFontstyle = tempFontstyle | System.Drawing.FontStyle.Underline; }
                        System.Drawing.Font myGhalamfont = new System.Drawing.Font(AdvancedPrint_Data.Cust_Print[i].GhalamName, AdvancedPrint_Data.Cust_Print[i].GhalamSize, tempFontstyle);

                        tempFieldObject.ApplyFont(myGhalamfont);

                        // Codes 1, 2 and 3 select left, center and right alignment. Any other
                        // value leaves the alignment set in the report.
                        switch (AdvancedPrint_Data.Cust_Print[i].JahateNamayesh)
                        {
                            case 1:
                                tempFieldObject.ObjectFormat.HorizontalAlignment = Alignment.LeftAlign; break;
                            case 2:
                                tempFieldObject.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign; break;
                            case 3:
                                tempFieldObject.ObjectFormat.HorizontalAlignment = Alignment.RightAlign; break;
                        }
                        tempFieldObject.Height = Detail2Section.Height;
                        // The column width is Pahna times 55. Columns are placed from right to
                        // left, with 40 left between them. For example, with 10000 free and Pahna
                        // = 20, the width is 1100 and the column's Left is 10000 - 1100 - 40 =
                        // 8860. The next column with Pahna = 30 (width 1650) then lands at 8860 -
                        // 1650 - 40 = 7170.
                        tempFieldObject.Width = AdvancedPrint_Data.Cust_Print[i].Pahna * 55;
                        TotalWidth = TotalWidth - tempFieldObject.Width - 40;
                        if (TotalWidth >= 0)
                        {
                            tempFieldObject.Left = TotalWidth;
                            tempFieldObject.Top = 0;
                            // The header text gets the same Left and Width as its column. It is
                            // placed vertically at the midpoint of the title box, and its height
                            // comes from ReportColTitleHeight times 55.
                            Text_Cust.ApplyFont(myTitlefont);
                            Text_Cust.Color = Color.FromArgb(AdvancedPrint_Data.TitrColorCode);
                            Text_Cust.Left = TotalWidth;
                            Text_Cust.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                            Text_Cust.Text = AdvancedPrint_Data.Cust_Print[i].OnvaneTitr;
                            Text_Cust.Width = tempFieldObject.Width;
                            Text_Cust.Height = AdvancedPrint_Data.ReportColTitleHeight * 55;
                            Text_Cust.Top = BoxTitle.Top + ((BoxTitle.Bottom - BoxTitle.Top) / 2);
                            idLastPrint = i;
                            // When the placed column has a sum field, that sum is shown and given
                            // the column's font, position, width and alignment, so the total lines
                            // up under its column.
                            if (AdvancedPrint_Data.Cust_Print[i].FieldName == "Maliat")
                            {
                                SumMaliat.ApplyFont(myGhalamfont);
                                SumMaliat.Left = Text_Cust.Left;
                                SumMaliat.Width = Text_Cust.Width;
                                SumMaliat.ObjectFormat.HorizontalAlignment = tempFieldObject.ObjectFormat.HorizontalAlignment;
                                SumMaliat.ObjectFormat.EnableSuppress = false;

                            }
                            else if (AdvancedPrint_Data.Cust_Print[i].FieldName == "Avarez")
                            {
                                SumAvarez.ApplyFont(myGhalamfont);
                                SumAvarez.Left = tempFieldObject.Left;
                                SumAvarez.Width = tempFieldObject.Width;
                                SumAvarez.ObjectFormat.HorizontalAlignment = tempFieldObject.ObjectFormat.HorizontalAlignment;
                                SumAvarez.ObjectFormat.EnableSuppress = false;

                            }
                            else if (AdvancedPrint_Data.Cust_Print[i].FieldName == "Few")
                            {
                                SumFew.ApplyFont(myGhalamfont);
                                SumFew.Left = tempFieldObject.Left;
                                SumFew.Width = tempFieldObject.Width;
                                SumFew.ObjectFormat.HorizontalAlignment = tempFieldObject.ObjectFormat.HorizontalAlignment;
                                SumFew.ObjectFormat.EnableSuppress = false;

                            }
                            else if (AdvancedPrint_Data.Cust_Print[i].FieldName == "DiscountValue")
                            {
                                SumDiscountValue.ApplyFont(myGhalamfont);
                                SumDiscountValue.Left = tempFieldObject.Left;
                                SumDiscountValue.Width = tempFieldObject.Width;
                                SumDiscountValue.ObjectFormat.HorizontalAlignment = tempFieldObject.ObjectFormat.HorizontalAlignment;
                                SumDiscountValue.ObjectFormat.EnableSuppress = false;

                            }
                            else if (AdvancedPrint_Data.Cust_Print[i].FieldName == "SubTotalPrice")
                            {
                                SumSubTotalPrice.ApplyFont(myGhalamfont);
                                SumSubTotalPrice.Left = tempFieldObject.Left;
                                SumSubTotalPrice.Width = tempFieldObject.Width;
                                SumSubTotalPrice.ObjectFormat.HorizontalAlignment = tempFieldObject.ObjectFormat.HorizontalAlignment;
                                SumSubTotalPrice.ObjectFormat.EnableSuppress = false;

                            }
                            else if (AdvancedPrint_Data.Cust_Print[i].FieldName == "TotalPrice")
                            {
                                SumTotalPrice.ApplyFont(myGhalamfont);
                                SumTotalPrice.Left = tempFieldObject.Left;
                                SumTotalPrice.Width = tempFieldObject.Width;
                                SumTotalPrice.ObjectFormat.HorizontalAlignment = tempFieldObject.ObjectFormat.HorizontalAlignment;
                                SumTotalPrice.ObjectFormat.EnableSuppress = false;

                            }

                        }
                        else
                        {
                            // The first column that does not fit is hidden along with its header,
                            // and the loop stops there. The loop after this one hides every later
                            // column.
                            tempFieldObject.ObjectFormat.EnableSuppress = true;
                            Text_Cust.ObjectFormat.EnableSuppress = true;
                            firstHiddenIndex = i;
                            break;
                        }
                        // With vertical lines on, each placed column gets a left border as a
                        // separator.
                        if (AdvancedPrint_Data.VerticalLine == true)
                        {
                            tempFieldObject.Border.LeftLineStyle = LineStyle.SingleLine;
                        }
                    }
                }
                else if (tempFieldObject != null)
                {
                    // Columns whose Namayesh flag is false are hidden along with their headers.
                    tempFieldObject.ObjectFormat.EnableSuppress = true;
                    Text_Cust.ObjectFormat.EnableSuppress = true;
                }
            }
            // Because columns are placed right to left, the last one placed is the leftmost on the
            // page. Its left border is removed so that no separator appears on the outer edge.
            FieldObject tempFieldObject1 = Detail2Section.ReportObjects[AdvancedPrint_Data.Cust_Print[idLastPrint].FieldName] as FieldObject;
            Text_Cust = Detail2Section.ReportObjects[(AdvancedPrint_Data.Cust_Print[idLastPrint].FieldName) + "1"] as TextObject;
            tempFieldObject1.Border.LeftLineStyle = LineStyle.NoLine;
            Text_Cust.Border.LeftLineStyle = LineStyle.NoLine;
            // Starting at firstHiddenIndex, this loop hides every remaining column field and
            // header that exists in the report. This includes entries that were never reached
            // because the first loop stopped early.
            for (int i = firstHiddenIndex; i < AdvancedPrint_Data.Cust_Print.Count; i++)
            {
                tempFieldObject1 = Detail2Section.ReportObjects[AdvancedPrint_Data.Cust_Print[i].FieldName] as FieldObject;
                Text_Cust = Detail2Section.ReportObjects[(AdvancedPrint_Data.Cust_Print[i].FieldName) + "1"] as TextObject;
                if (tempFieldObject1 != null)
                {
                    tempFieldObject1.ObjectFormat.EnableSuppress = true;
                    Text_Cust.ObjectFormat.EnableSuppress = true;
                }
            }

            // The data is bound after the whole layout is set. The parameters that follow fill the
            // two title fields.
            rpt.SetDataSource(ds);
            string Sarbarg = m_SoftwareSettingDA.GetStringByName("SefareshatSarbargText");
            rpt.SetParameterValue("Sarbarg1", Sarbarg);
            rpt.SetParameterValue("Sarbarg2", AdvancedPrint_Data.TozihateTitr);
            TextObject TextOrderNumber = Detail1Section.ReportObjects["Text_InvoiceNumber"] as TextObject;
            FieldObject OrderNumberField = Detail1Section.ReportObjects["OrderNumber1"] as FieldObject;
            TextObject TextOrderDate = Detail1Section.ReportObjects["Text_InvoiceDate"] as TextObject;
            FieldObject OrderDateField = Detail1Section.ReportObjects["OrderDate1"] as FieldObject;
            TextObject TextOrderTime = Detail1Section.ReportObjects["Text_Time"] as TextObject;
            FieldObject OrderTimeField = Detail1Section.ReportObjects["OrderTime1"] as FieldObject;
            TextObject TextUserName = Detail1Section.ReportObjects["Text_UserName"] as TextObject;
            FieldObject UserNameField = Detail1Section.ReportObjects["UserName1"] as FieldObject;


            // Each Show...InSefareshat setting controls whether a header label and its value field
            // appear. Both are hidden when the setting is false.
            bool bln = m_SoftwareSettingDA.GetBoolByName("ShowDateInSefareshat");
            TextOrderDate.ObjectFormat.EnableSuppress = !bln;
            OrderDateField.ObjectFormat.EnableSuppress = !bln;

            bln = m_SoftwareSettingDA.GetBoolByName("ShowTimeInSefareshat");
            TextOrderTime.ObjectFormat.EnableSuppress = !bln;
            OrderTimeField.ObjectFormat.EnableSuppress = !bln;

            bln = m_SoftwareSettingDA.GetBoolByName("ShowNumberInSefareshat");
            TextOrderNumber.ObjectFormat.EnableSuppress = !bln;
            OrderNumberField.ObjectFormat.EnableSuppress = !bln;

            bln = m_SoftwareSettingDA.GetBoolByName("ShowUserNameInSefareshat");
            TextUserName.ObjectFormat.EnableSuppress = !bln;
            UserNameField.ObjectFormat.EnableSuppress = !bln;
            // The user name setting also hides or shows a whole group footer section, not only the
            // header fields.
            rpt.GroupFooterSection_UserName.SectionFormat.EnableSuppress = !bln;

            string FarmooleSefareshKharidKhodeman = m_SoftwareSettingDA.GetStringByName("SefareshKharidKhodemanTitleText");
            string FarmooleSefareshKharidMoshtari = m_SoftwareSettingDA.GetStringByName("SefareshKharidMoshtariTitleText");
            rpt.SetParameterValue("SefareshKharidKhodemanTitleText", FarmooleSefareshKharidKhodeman);
            rpt.SetParameterValue("SefareshKharidMoshtariTitleText", FarmooleSefareshKharidMoshtari);


            // When the kit string does not contain this column's name, the column and its header
            // are hidden. This runs after the column loop, so any width the column was given
            // during layout stays reserved even though nothing is drawn there.
            if (SplashForm._Kit.IndexOf("ProductFanniCode") < 0)
            {
                FieldObject tempFieldObjectFanniCode = Detail2Section.ReportObjects["ProductFanniCode"] as FieldObject;
                TextObject tempTextObjectFanniCode = Detail2Section.ReportObjects["ProductFanniCode1"] as TextObject;
                tempFieldObjectFanniCode.ObjectFormat.EnableSuppress = true;
                tempTextObjectFanniCode.ObjectFormat.EnableSuppress = true;
            }
            // The NewPage setting decides whether a page break follows this group footer.
            rpt.GroupFooterSection_Mohr.SectionFormat.EnableNewPageAfter = AdvancedPrint_Data.NewPage;
            crystalReportViewer1.ReportSource = rpt;
            crystalReportViewer1.Zoom(100);
            // This clears only the local parameter. The report keeps the data set that was given
            // to it through SetDataSource.
            ds = null;
        }//end public constructor

        /// <summary>
        /// Sets the viewer's toolbar and display options once the form loads. The refresh button is
        /// hidden and the close and group tree buttons are shown. The window title is set to a
        /// fixed text.
        /// </summary>
        private void ProductOrderPreviewForm_Load(object sender, EventArgs e)
        {
            crystalReportViewer1.ShowCloseButton = true;
            crystalReportViewer1.ShowGroupTreeButton = true;
            crystalReportViewer1.ShowRefreshButton = false;
            crystalReportViewer1.DisplayBackgroundEdge = false;
            crystalReportViewer1.DisplayGroupTree = true;
            crystalReportViewer1.DisplayStatusBar = true;
            crystalReportViewer1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            crystalReportViewer1.Dock = DockStyle.Fill;
            this.Text = "گزارش سفارشات";
        }

        /// <summary>
        /// Releases the viewer and then closes and disposes the report. It then forces a garbage
        /// collection and waits for pending finalizers, so that the report's resources are freed
        /// when the preview window closes.
        /// </summary>
        private void ProductOrderPreviewForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            crystalReportViewer1.Dispose();
            rpt.Close();
            rpt.Dispose();
            GC.Collect();
            GC.WaitForPendingFinalizers();
        }
    }
}
