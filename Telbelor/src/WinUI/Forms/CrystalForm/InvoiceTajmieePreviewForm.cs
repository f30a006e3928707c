/*
 * Builds a print preview of an invoice summary report. The constructor takes a dataset, the user's
 * print layout settings and a date range, reshapes a Crystal report before it is shown, and hands
 * it to the viewer. Printer, margins, paper and orientation are applied first, and the resulting
 * content width then drives every horizontal position. Columns from Cust_Print are laid out from
 * the right edge leftward; once a column no longer fits, it and every later column are hidden.
 * Footer totals start hidden and reappear only under placed columns with matching names. The Load
 * handler trims the viewer's toolbar, and FormClosed releases the viewer and the report.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using System.Drawing.Text;
using CrystalDecisions.Shared;

using Telbelor.WinUI.Forms.DataSet;
using Telbelor.Model.PrintDATA;
using Telbelor.DA;


namespace Telbelor.WinUI.Forms.CrystalForm
{
    public partial class InvoiceTajmieePreviewForm : BasePrintPreviewForm
    {

        #region مدیریت منابع محاسباتی

        /// <summary>
        /// Report document kept at form level so the FormClosed handler can close and dispose the
        /// same instance the viewer shows.
        /// </summary>
        Telbelor.WinUI.Forms.ReportsForm.InvoiceTajmiee_CrystalReport rpt;
        MyPcDefaultDA m_MyPcDefaultDA;
        InvoicePrintSettingDA m_InvoicePrintSettingDA;
        CommonDA m_CommonDA;

        /// <summary>
        /// Releases designer components only on an explicit dispose; the report document is
        /// released separately in the FormClosed handler.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region مدیریت فرمها و کنترلرها و روالهای داخلی فرم

        /// <summary>
        /// Lays out the whole report in one pass, and the order matters because later steps read
        /// values set earlier: the content width needs the page settings, the column titles need
        /// the title box, and the leftmost-column fix-up and overflow hiding need the index where
        /// the column loop stopped.
        /// </summary>
        public InvoiceTajmieePreviewForm(InvoiceTajmiee_DataSet myDS, AdvancedPrintDATA AdvancedPrint_Data, String StartDate, String EndDate)
        {
            InitializeComponent();

            m_MyPcDefaultDA = new MyPcDefaultDA();
            m_CommonDA = new CommonDA();
            m_InvoicePrintSettingDA = new InvoicePrintSettingDA();

            rpt = new Telbelor.WinUI.Forms.ReportsForm.InvoiceTajmiee_CrystalReport();
            // Sections are looked up by their internal names: Section2 holds the headings and the
            // column-title box, Section3 the detail row with its columns, and Section4 the footer
            // totals.
            CrystalDecisions.CrystalReports.Engine.Section headerSection = rpt.ReportDefinition.Sections["Section2"];
            CrystalDecisions.CrystalReports.Engine.Section DetailsSection = rpt.ReportDefinition.Sections["Section3"];
            CrystalDecisions.CrystalReports.Engine.Section FooterSection = rpt.ReportDefinition.Sections["Section4"];

            // The row height setting is scaled by 55, less 20; e.g. ReportRow_Height 5 gives
            // 5*55-20 = 255. Each visible column field later copies this height.
            DetailsSection.Height = (AdvancedPrint_Data.ReportRow_Height * 55) - 20;

            CrystalDecisions.CrystalReports.Engine.FieldObject Sarbarg1, TozihateTitr, SumFNaghd, SumFcart, SumFCheck, SumFNesieh, SumBon, SumSubTotalPrice, SumTotalDiscount, SumTotalCharge, SumTotalPrice, SumTotalProduct, SumMaliat, SumAvarez, TotalRadif;
            CrystalDecisions.CrystalReports.Engine.LineObject LineHorDetail;
            CrystalDecisions.CrystalReports.Engine.TextObject MyText;
            CrystalDecisions.CrystalReports.Engine.BoxObject TitleBox, BoxDetail;

            //تعیین تنظیمات چاپ
            System.Drawing.Printing.PrintDocument printDocument1 = new System.Drawing.Printing.PrintDocument();
            // The PrintDocument serves only as a handle to the named printer, used below to
            // enumerate its paper sizes; the report itself gets the same printer name.
            printDocument1.PrinterSettings.PrinterName = AdvancedPrint_Data.MyPrinter;
            rpt.PrintOptions.PrinterName = AdvancedPrint_Data.MyPrinter;

            PageMargins pageMargins = new PageMargins();
            // Margin settings are multiplied by 55, and left and right also carry a fixed 275.
            // E.g. RigthMargin 2 gives a right margin of 275 + 110 = 385, while the left margin
            // stays 275 whatever the settings say.
            pageMargins.topMargin = AdvancedPrint_Data.UpMargin * 55;
            pageMargins.rightMargin = 275 + AdvancedPrint_Data.RigthMargin * 55;
            pageMargins.leftMargin = 275;
            pageMargins.bottomMargin = AdvancedPrint_Data.BottomMargin * 55;
            rpt.PrintOptions.ApplyPageMargins(pageMargins);

            //تنظیم کاغذ
            int i;
            // Paper sizes are matched by exact, case-sensitive name against PaperName, and the
            // first match wins.
            for (i = 0; i < printDocument1.PrinterSettings.PaperSizes.Count; i++)
            {
                int rawKind;
                if (printDocument1.PrinterSettings.PaperSizes[i].PaperName == AdvancedPrint_Data.PaperName)
                {
                    // The raw paper number comes from RawKind rather than the
                    // public Kind property, and is cast straight to the report's PaperSize. This
                    // lets a driver-specific paper number reach the report unchanged. If no name
                    // matches PaperName, the report keeps its own paper size.
                    rawKind = Convert.ToInt32(printDocument1.PrinterSettings.PaperSizes[i].RawKind);
                    rpt.PrintOptions.PaperSize = (CrystalDecisions.Shared.PaperSize)rawKind;
                    break;
                }
            }

            //تنظیم درج کاغذ
            rpt.PrintOptions.PaperSource = CrystalDecisions.Shared.PaperSource.Auto;
            if (AdvancedPrint_Data.IsLandScape)
            {
                rpt.PrintOptions.PaperOrientation = CrystalDecisions.Shared.PaperOrientation.Landscape;
            }
            else
            {
                rpt.PrintOptions.PaperOrientation = CrystalDecisions.Shared.PaperOrientation.Portrait;
            }


            // Read only after margins, paper size and orientation are applied, so it reflects
            // them. MyMargin starts as the full content width and later shrinks as columns are
            // placed, acting as the right edge of the next column.
            int MyMargin = rpt.PrintOptions.PageContentWidth;

            //تنظیم عنوان گزارش
            Sarbarg1 = headerSection.ReportObjects["Sarbarg1"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            // Centers the heading across the content width, e.g. a width of 10000 and a field of
            // 4000 give Left 3000; a field wider than the page is pinned to 0 rather than given a
            // negative Left.
            if ((MyMargin - Sarbarg1.Width) >= 0)
            {
                Sarbarg1.Left = (MyMargin - Sarbarg1.Width) / 2;
            }
            else
            {
                Sarbarg1.Left = 0;
            }
            Sarbarg1.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;

            //عنوان اصلی گزارش
            TozihateTitr = headerSection.ReportObjects["TozihateTitr"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            // Same centering rule as the heading above.
            if ((MyMargin - TozihateTitr.Width) >= 0)
            {
                TozihateTitr.Left = (MyMargin - TozihateTitr.Width) / 2;
            }
            else
            {
                TozihateTitr.Left = 0;
            }
            TozihateTitr.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;
            // The colour setting is an ARGB integer passed straight to Color.FromArgb.
            TozihateTitr.Color = System.Drawing.Color.FromArgb(AdvancedPrint_Data.TozihateTitrColorCode);
            FontStyle fstyle = new FontStyle();
            fstyle = FontStyle.Regular;
            // The style string is searched case-insensitively for keywords in this order: bold
            // sets Bold, then regular resets to Regular, so a string holding both ends up without
            // bold; then italic, strikeout and underline are OR-ed in. E.g. "Bold Italic" gives
            // Bold|Italic, while "Regular, Italic" gives Italic only.
            if (AdvancedPrint_Data.TozihateTitrFontStyle.ToLower().IndexOf("bold") >= 0)
            {
                fstyle = FontStyle.Bold;
            }
            if (AdvancedPrint_Data.TozihateTitrFontStyle.ToLower().IndexOf("regular") >= 0)
            {
                fstyle = FontStyle.Regular;
            }
            if (AdvancedPrint_Data.TozihateTitrFontStyle.ToLower().IndexOf("italic") >= 0)
            {
                fstyle = fstyle | FontStyle.Italic;
            }
            if (AdvancedPrint_Data.TozihateTitrFontStyle.ToLower().IndexOf("strikeout") >= 0)
            {
                fstyle = fstyle | FontStyle.Strikeout;
            }
            if (AdvancedPrint_Data.TozihateTitrFontStyle.ToLower().IndexOf("underline") >= 0)
            {
                fstyle = fstyle | FontStyle.Underline;
            }

            System.Drawing.Font MyFont = new System.Drawing.Font(AdvancedPrint_Data.TozihateTitrFontName, (float)AdvancedPrint_Data.TozihateTitrFontSize, fstyle);
            TozihateTitr.ApplyFont(MyFont);
            // Title height uses the same 55 scale; the column-title box below is positioned from
            // this height.
            TozihateTitr.Height = (AdvancedPrint_Data.ReportTitle_Height * 55);

            //تنظیم باکس عنوان ستونها
            TitleBox = headerSection.ReportObjects["TitleBox"] as CrystalDecisions.CrystalReports.Engine.BoxObject;
            // The column-title box starts 55 units under the bottom of the main title, is
            // ReportColTitleHeight*55 tall and spans the full content width; e.g. a title Top of
            // 500 and Height of 550 put the box Top at 1105.
            TitleBox.Top = TozihateTitr.Top + TozihateTitr.Height + 55;
            TitleBox.Bottom = TitleBox.Top + (AdvancedPrint_Data.ReportColTitleHeight * 55);
            TitleBox.Left = 0;
            TitleBox.Right = MyMargin;
            TitleBox.EnableExtendToBottomOfSection = true;
            TitleBox.FillColor = System.Drawing.Color.FromArgb(AdvancedPrint_Data.TitrBackColor);
            TitleBox.LineThickness = 30;

            // All column titles share this one font, built from the Titr settings with the same
            // keyword rule, and it is applied to each placed title inside the column loop.
            fstyle = new FontStyle();
            fstyle = FontStyle.Regular;
            if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("bold") >= 0)
            {
                fstyle = FontStyle.Bold;
            }
            if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("regular") >= 0)
            {
                fstyle = FontStyle.Regular;
            }
            if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("italic") >= 0)
            {
                fstyle = fstyle | FontStyle.Italic;
            }
            if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("strikeout") >= 0)
            {
                fstyle = fstyle | FontStyle.Strikeout;
            }
            if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("underline") >= 0)
            {
                fstyle = fstyle | FontStyle.Underline;
            }
            System.Drawing.Font TitlrFont = new System.Drawing.Font(AdvancedPrint_Data.TitrFontName, (float)AdvancedPrint_Data.TitrFontSize, fstyle);


            //تنظیم جعبه بدنه گزارش
            BoxDetail = DetailsSection.ReportObjects["BoxDetail"] as CrystalDecisions.CrystalReports.Engine.BoxObject;
            // The body box spans the content width with zero height at this point.
            BoxDetail.Left = 0;
            BoxDetail.Right = MyMargin;
            BoxDetail.Top = 0;
            BoxDetail.Bottom = 0;
            BoxDetail.LineThickness = 30;
            LineHorDetail = DetailsSection.ReportObjects["LineHorDetail"] as CrystalDecisions.CrystalReports.Engine.LineObject;
            // When enabled, the row separator spans the full content width; otherwise it is
            // hidden, not removed.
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
            // Every footer total starts hidden. The column loop shows again only those whose
            // column is actually placed, so totals for hidden or overflowing columns stay
            // invisible.
            TotalRadif = FooterSection.ReportObjects["TotalRadif"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            TotalRadif.ObjectFormat.EnableSuppress = true;
            SumFNaghd = FooterSection.ReportObjects["TotalSumFNaghd"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            SumFNaghd.ObjectFormat.EnableSuppress = true;
            SumFcart = FooterSection.ReportObjects["TotalSumFcart"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            SumFcart.ObjectFormat.EnableSuppress = true;
            SumFCheck = FooterSection.ReportObjects["TotalSumFCheck"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            SumFCheck.ObjectFormat.EnableSuppress = true;
            SumFNesieh = FooterSection.ReportObjects["TotalSumFNesieh"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            SumFNesieh.ObjectFormat.EnableSuppress = true;
            SumBon = FooterSection.ReportObjects["TotalSumBon"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            SumBon.ObjectFormat.EnableSuppress = true;
            SumSubTotalPrice = FooterSection.ReportObjects["TotalSumSubTotalPrice"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            SumSubTotalPrice.ObjectFormat.EnableSuppress = true;
            SumTotalDiscount = FooterSection.ReportObjects["TotalSumTotalDiscount"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            SumTotalDiscount.ObjectFormat.EnableSuppress = true;
            SumTotalCharge = FooterSection.ReportObjects["TotalSumTotalCharge"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            SumTotalCharge.ObjectFormat.EnableSuppress = true;
            SumTotalPrice = FooterSection.ReportObjects["TotalSumTotalPrice"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            SumTotalPrice.ObjectFormat.EnableSuppress = true;
            SumTotalProduct = FooterSection.ReportObjects["TotalSumTotalProduct"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            SumTotalProduct.ObjectFormat.EnableSuppress = true;
            SumMaliat = FooterSection.ReportObjects["TotalSumMaliat"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            SumMaliat.ObjectFormat.EnableSuppress = true;
            SumAvarez = FooterSection.ReportObjects["TotalSumAvarez"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            SumAvarez.ObjectFormat.EnableSuppress = true;


            // FirstMatlab2 ends up holding the index of the last column the loop places, which is
            // the leftmost one because columns are placed right to left; it stays 0 if none is
            // placed.
            int FirstMatlab = 0;
            int FirstMatlab2 = FirstMatlab;
            FirstMatlab = 0;
            // Each Cust_Print entry names a detail field, and its title text object is expected
            // under the same name plus "1". A lookup that finds no field object gives null and the
            // entry is skipped; when the field is found, its title object is assumed to exist too.
            for (i = 0; i < AdvancedPrint_Data.Cust_Print.Count; i++)
            {
                Sarbarg1 = DetailsSection.ReportObjects[AdvancedPrint_Data.Cust_Print[i].FieldName] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                MyText = DetailsSection.ReportObjects[AdvancedPrint_Data.Cust_Print[i].FieldName + "1"] as CrystalDecisions.CrystalReports.Engine.TextObject;

                if (AdvancedPrint_Data.Cust_Print[i].Namayesh)
                {
                    if (Sarbarg1 != null)
                    {
                        //مدیریت فونت فیلد بدنه گزارش
                        fstyle = FontStyle.Regular;
                        // Column fonts follow the same keyword rule as the titles, so regular
                        // found after bold drops the bold.
                        if (AdvancedPrint_Data.Cust_Print[i].GhalamStyle.ToLower().IndexOf("bold") >= 0)
                        {
                            fstyle = FontStyle.Bold;
                        }
                        if (AdvancedPrint_Data.Cust_Print[i].GhalamStyle.ToLower().IndexOf("regular") >= 0)
                        {
                            fstyle = FontStyle.Regular;
                        }
                        if (AdvancedPrint_Data.Cust_Print[i].GhalamStyle.ToLower().IndexOf("italic") >= 0)
                        {
                            fstyle = fstyle | FontStyle.Italic;
                        }

                        if (AdvancedPrint_Data.Cust_Print[i].GhalamStyle.ToLower().IndexOf("strikeout") >= 0)
                        {
                            fstyle = fstyle | FontStyle.Strikeout;
                        }
                        if (AdvancedPrint_Data.Cust_Print[i].GhalamStyle.ToLower().IndexOf("underline") >= 0)
                        {
                            fstyle = fstyle | FontStyle.Underline;
                        }
                        System.Drawing.Font Myfont = new System.Drawing.Font(AdvancedPrint_Data.Cust_Print[i].GhalamName, (float)AdvancedPrint_Data.Cust_Print[i].GhalamSize, fstyle);
                        Sarbarg1.ApplyFont(Myfont);

                        //تنظیم چگونگی درج بدنه گزارش
                        switch (AdvancedPrint_Data.Cust_Print[i].JahateNamayesh)
                        {
                            case 1:
                                Sarbarg1.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.LeftAlign;
                                break;
                            case 2:
                                Sarbarg1.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;
                                break;
                            case 3:
                                Sarbarg1.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.RightAlign;
                                break;
                        }

                        // Each column field is as tall as the detail section and Pahna*55 wide.
                        Sarbarg1.Height = DetailsSection.Height;
                        Sarbarg1.Width = AdvancedPrint_Data.Cust_Print[i].Pahna * 55;


                        // Columns are packed from the right: each takes its width plus a 40-unit
                        // gap off the remaining edge, and its Left becomes the new edge. E.g. a
                        // content width of 10000 and Pahna 20 (width 1100) give Left 8860; a next
                        // Pahna of 30 (width 1650) gives 7170.
                        MyMargin = MyMargin - Sarbarg1.Width - 40;
                        if (MyMargin >= 0)
                        {
                            //تنظیم فیلد بدنه گزارش
                            Sarbarg1.Left = MyMargin;
                            Sarbarg1.Top = 0;


                            //تنظیم فیلد عنوان
                            MyText.ApplyFont(TitlrFont);
                            MyText.Color = System.Drawing.Color.FromArgb(AdvancedPrint_Data.TitrColorCode);
                            MyText.Left = MyMargin;
                            MyText.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;
                            MyText.Text = AdvancedPrint_Data.Cust_Print[i].OnvaneTitr;
                            // The title is as wide as its column and shares its Left, so it sits
                            // directly above it.
                            MyText.Width = Sarbarg1.Width;
                            MyText.Height = AdvancedPrint_Data.ReportColTitleHeight * 55;
                            // The title's Top is the vertical midpoint of the title box; e.g. Top
                            // 1105 and Bottom 1380 give 1105 + 275/2 = 1242.
                            MyText.Top = TitleBox.Top + ((TitleBox.Bottom - TitleBox.Top) / 2);

                            // Set for every placed column, so after the loop it points at the last
                            // and leftmost one.
                            FirstMatlab2 = i;
                            // A footer total named like the column is shown directly under it with
                            // the column's font, left edge, width and alignment; columns without a
                            // matching name have no total.
                            if (AdvancedPrint_Data.Cust_Print[i].FieldName == "Radif")
                            {
                                TotalRadif.ApplyFont(Myfont);
                                TotalRadif.Left = MyText.Left;
                                TotalRadif.Width = MyText.Width;
                                TotalRadif.ObjectFormat.HorizontalAlignment = Sarbarg1.ObjectFormat.HorizontalAlignment;
                                TotalRadif.ObjectFormat.EnableSuppress = false;

                            }
                            else if (AdvancedPrint_Data.Cust_Print[i].FieldName == "SumFNaghd")
                            {
                                SumFNaghd.ApplyFont(Myfont);
                                SumFNaghd.Left = MyText.Left;
                                SumFNaghd.Width = MyText.Width;
                                SumFNaghd.ObjectFormat.HorizontalAlignment = Sarbarg1.ObjectFormat.HorizontalAlignment;
                                SumFNaghd.ObjectFormat.EnableSuppress = false;
                            }
                            else if (AdvancedPrint_Data.Cust_Print[i].FieldName == "SumFcart")
                            {
                                SumFcart.ApplyFont(Myfont);
                                SumFcart.Left = MyText.Left;
                                SumFcart.Width = MyText.Width;
                                SumFcart.ObjectFormat.HorizontalAlignment = Sarbarg1.ObjectFormat.HorizontalAlignment;
                                SumFcart.ObjectFormat.EnableSuppress = false;
                            }
                            else if (AdvancedPrint_Data.Cust_Print[i].FieldName == "SumFCheck")
                            {
                                SumFCheck.ApplyFont(Myfont);
                                SumFCheck.Left = MyText.Left;
                                SumFCheck.Width = MyText.Width;
                                SumFCheck.ObjectFormat.HorizontalAlignment = Sarbarg1.ObjectFormat.HorizontalAlignment;
                                SumFCheck.ObjectFormat.EnableSuppress = false;
                            }
                            else if (AdvancedPrint_Data.Cust_Print[i].FieldName == "SumFNesieh")
                            {
                                SumFNesieh.ApplyFont(Myfont);
                                SumFNesieh.Left = MyText.Left;
                                SumFNesieh.Width = MyText.Width;
                                SumFNesieh.ObjectFormat.HorizontalAlignment = Sarbarg1.ObjectFormat.HorizontalAlignment;
                                SumFNesieh.ObjectFormat.EnableSuppress = false;
                            }
                            else if (AdvancedPrint_Data.Cust_Print[i].FieldName == "SumBon")
                            {
                                SumBon.ApplyFont(Myfont);
                                SumBon.Left = MyText.Left;
                                SumBon.Width = MyText.Width;
                                SumBon.ObjectFormat.HorizontalAlignment = Sarbarg1.ObjectFormat.HorizontalAlignment;
                                SumBon.ObjectFormat.EnableSuppress = false;
                            }
                            else if (AdvancedPrint_Data.Cust_Print[i].FieldName == "SumSubTotalPrice")
                            {
                                SumSubTotalPrice.ApplyFont(Myfont);
                                SumSubTotalPrice.Left = MyText.Left;
                                SumSubTotalPrice.Width = MyText.Width;
                                SumSubTotalPrice.ObjectFormat.HorizontalAlignment = Sarbarg1.ObjectFormat.HorizontalAlignment;
                                SumSubTotalPrice.ObjectFormat.EnableSuppress = false;
                            }
                            else if (AdvancedPrint_Data.Cust_Print[i].FieldName == "SumTotalDiscount")
                            {
                                SumTotalDiscount.ApplyFont(Myfont);
                                SumTotalDiscount.Left = MyText.Left;
                                SumTotalDiscount.Width = MyText.Width;
                                SumTotalDiscount.ObjectFormat.HorizontalAlignment = Sarbarg1.ObjectFormat.HorizontalAlignment;
                                SumTotalDiscount.ObjectFormat.EnableSuppress = false;
                            }
                            else if (AdvancedPrint_Data.Cust_Print[i].FieldName == "SumTotalCharge")
                            {
                                SumTotalCharge.ApplyFont(Myfont);
                                SumTotalCharge.Left = MyText.Left;
                                SumTotalCharge.Width = MyText.Width;
                                SumTotalCharge.ObjectFormat.HorizontalAlignment = Sarbarg1.ObjectFormat.HorizontalAlignment;
                                SumTotalCharge.ObjectFormat.EnableSuppress = false;
                            }
                            else if (AdvancedPrint_Data.Cust_Print[i].FieldName == "SumTotalPrice")
                            {
                                SumTotalPrice.ApplyFont(Myfont);
                                SumTotalPrice.Left = MyText.Left;
                                SumTotalPrice.Width = MyText.Width;
                                SumTotalPrice.ObjectFormat.HorizontalAlignment = Sarbarg1.ObjectFormat.HorizontalAlignment;
                                SumTotalPrice.ObjectFormat.EnableSuppress = false;
                            }
                            else if (AdvancedPrint_Data.Cust_Print[i].FieldName == "SumMaliat")
                            {
                                SumMaliat.ApplyFont(Myfont);
                                SumMaliat.Left = MyText.Left;
                                SumMaliat.Width = MyText.Width;
                                SumMaliat.ObjectFormat.HorizontalAlignment = Sarbarg1.ObjectFormat.HorizontalAlignment;
                                SumMaliat.ObjectFormat.EnableSuppress = false;
                            }
                            else if (AdvancedPrint_Data.Cust_Print[i].FieldName == "SumAvarez")
                            {
                                SumAvarez.ApplyFont(Myfont);
                                SumAvarez.Left = MyText.Left;
                                SumAvarez.Width = MyText.Width;
                                SumAvarez.ObjectFormat.HorizontalAlignment = Sarbarg1.ObjectFormat.HorizontalAlignment;
                                SumAvarez.ObjectFormat.EnableSuppress = false;
                            }
                        }
                        else
                        {
                            // The first column that no longer fits is hidden along with its title,
                            // and the loop stops. The loop further down hides every column after
                            // it, so no column is ever shrunk or shifted to make it fit.
                            Sarbarg1.ObjectFormat.EnableSuppress = true;
                            MyText.ObjectFormat.EnableSuppress = true;
                            break;
                        }


                        // Vertical rules are drawn as the left border of each placed column; an
                        // overflowing column leaves the loop before this point.
                        if (AdvancedPrint_Data.VerticalLine)
                        {
                            Sarbarg1.Border.LeftLineStyle = LineStyle.SingleLine;
                        }
                    }
                }
                else if (Sarbarg1 != null)
                {
                    // Entries with Namayesh off are hidden together with their titles.
                    Sarbarg1.ObjectFormat.EnableSuppress = true;
                    MyText.ObjectFormat.EnableSuppress = true;
                }

            }

            // Clears the left border of the leftmost placed column and its title. Cust_Print needs
            // at least one entry here, because index FirstMatlab2 is read even when no column was
            // placed.
            Sarbarg1 = DetailsSection.ReportObjects[AdvancedPrint_Data.Cust_Print[FirstMatlab2].FieldName] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            MyText = DetailsSection.ReportObjects[AdvancedPrint_Data.Cust_Print[FirstMatlab2].FieldName + "1"] as CrystalDecisions.CrystalReports.Engine.TextObject;
            Sarbarg1.Border.LeftLineStyle = LineStyle.NoLine;
            MyText.Border.LeftLineStyle = LineStyle.NoLine;

            // i is where the column loop stopped. After a break it is the overflowing column's
            // index; when every entry was handled it equals Cust_Print.Count and nothing runs.
            // From i on, every column that is found is hidden along with its title.
            for (int j = i; j < AdvancedPrint_Data.Cust_Print.Count; j++)
            {
                Sarbarg1 = DetailsSection.ReportObjects[AdvancedPrint_Data.Cust_Print[j].FieldName] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                MyText = DetailsSection.ReportObjects[AdvancedPrint_Data.Cust_Print[j].FieldName + "1"] as CrystalDecisions.CrystalReports.Engine.TextObject;

                if (Sarbarg1 != null)
                {
                    Sarbarg1.ObjectFormat.EnableSuppress = true;
                    MyText.ObjectFormat.EnableSuppress = true;
                }
            }

            // The dataset is bound only after all layout changes are made.
            rpt.SetDataSource(myDS); //داده های همیشگی


            //در صورتی که امکان بن در نسخه فعال نباشد ستون بن در گزارش مخفی می شود
            if (global::Telbelor.WinUI.Forms.SplashForm._Kit.IndexOf("bon") < 0)
            {
                CrystalDecisions.CrystalReports.Engine.FieldObject SumBon1;
                CrystalDecisions.CrystalReports.Engine.TextObject MyText1;

                SumBon1 = DetailsSection.ReportObjects["SumBon"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                MyText1 = DetailsSection.ReportObjects["SumBon1"] as CrystalDecisions.CrystalReports.Engine.TextObject;

                SumBon1.ObjectFormat.EnableSuppress = true;
                MyText1.ObjectFormat.EnableSuppress = true;
                SumBon.ObjectFormat.EnableSuppress = true;
            }

            // The heading comes from the print setting SarTitrOne, the main title from the layout
            // settings, the report date is today passed through MiladiToShamsi, and the date range
            // is passed on as given.
            rpt.SetParameterValue("Sarbarg1", m_InvoicePrintSettingDA.GetStringLowByName("SarTitrOne"));
            rpt.SetParameterValue("TozihateTitr", AdvancedPrint_Data.TozihateTitr);
            rpt.SetParameterValue("ReportDate", m_CommonDA.MiladiToShamsi(DateTime.Now));
            rpt.SetParameterValue("StartDate", StartDate);
            rpt.SetParameterValue("EndDate", EndDate);

            myDS = null;
            // The viewer gets the finished report last and opens at 100% zoom.
            crystalReportViewer1.ReportSource = rpt;
            crystalReportViewer1.Zoom(100);
        }

        private void InvoiceTajmieePreviewForm_Load(object sender, EventArgs e)
        {

            // Hides the viewer's close, group-tree and refresh buttons, the group tree and the
            // status bar, and switches the border set by the designer from FixedSingle to Fixed3D.
            crystalReportViewer1.ShowCloseButton = false;
            crystalReportViewer1.ShowGroupTreeButton = false;
            crystalReportViewer1.ShowRefreshButton = false;

            crystalReportViewer1.DisplayBackgroundEdge = false;
            crystalReportViewer1.DisplayGroupTree = false;
            crystalReportViewer1.DisplayStatusBar = false;

            crystalReportViewer1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            crystalReportViewer1.Dock = System.Windows.Forms.DockStyle.Fill;

            this.Text = "صورت وضعيت ";
        }

        private void InvoiceTajmieePreviewForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Disposes the viewer before closing and disposing the report it displays, then forces
            // a garbage collection and waits for pending finalizers before returning.
            crystalReportViewer1.Dispose();
            rpt.Close();
            rpt.Dispose();
            GC.Collect();
            GC.WaitForPendingFinalizers();
        }

        #endregion
    }
}
