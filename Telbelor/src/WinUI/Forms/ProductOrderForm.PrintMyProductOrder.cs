/*
 * Prints one product order directly to a printer through a Crystal report. Layout comes first. The
 * method sets the printer, paper, margins and orientation for this machine, then uses the
 * resulting content width to centre the header fields and to place the item columns from the right
 * edge leftward. The column list comes from a saved per-user setup or from a built-in default. For
 * sub-orders of type 'K' printed by a non-supervisor, price columns can be hidden. After layout,
 * two SQL queries fill a typed data set, blank cells are replaced with placeholders, and the
 * report is bound, printed and disposed. If the order has no header row, a message is shown and
 * nothing is printed.
 */
using Telbelor.DA;
using Telbelor.DA.PrintDA;
using Telbelor.Model.Data;
using Telbelor.Model.Data.PrintDATA;
using Telbelor.WinUI.Forms.ReportsForm;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Printing;
using System.Reflection;
using System.Runtime.Versioning;
using System.Windows.Forms;
using Telbelor.WinUI.Forms.DataSet;
using System.Linq.Expressions;
using DataSet = System.Data.DataSet;
using System.Security.AccessControl;

namespace Telbelor.WinUI.Forms
{
    public partial class ProductOrderForm : BaseForm1
    {

        /// <summary>
        /// Runs synchronously on the calling thread and returns nothing; problems surface only as
        /// message boxes. Settings are read through the form fields m_SoftwareSettingDA,
        /// m_MyPcDefaultDA, m_SetupNetDA and m_CommonDA, and some settings are written back on
        /// first use.
        /// </summary>
        private void PrintMyProductOrder(int ProductOrderId)
        {
            // The loaded order supplies OrderType for the price-hiding rule and ProductOrderId for
            // the query parameter; the SQL filters on this loaded id, not on the argument
            // directly.
            Model.Data.ProductOrderDATA productOrderDATA = m_ProductOrderDA.GetById(ProductOrderId);
            var IvoicePrintSettingRepository = new InvoicePrintSettingDA();
            // A new report instance is created for each call, so layout changes made below never
            // carry over to the next print.
            Telbelor.WinUI.Forms.ReportsForm.ProductOrder_CrystalReport crptProductOrder = new Telbelor.WinUI.Forms.ReportsForm.ProductOrder_CrystalReport();
            // Sections are looked up by their designer names. Every later object lookup goes
            // through the header or the detail section, so renaming a section in the report design
            // breaks these lookups.
            CrystalDecisions.CrystalReports.Engine.Section SectionHeader = crptProductOrder.ReportDefinition.Sections["Section2"];
            CrystalDecisions.CrystalReports.Engine.Section sectionDetails = crptProductOrder.ReportDefinition.Sections["Section3"];
            CrystalDecisions.CrystalReports.Engine.Section sectionFooter = crptProductOrder.ReportDefinition.Sections["Section4"];

            // Layout settings are stored as integers and multiplied by 55 to become report units.
            // A stored RowHeight of 0 counts as unset, so 7 is written back once and read on every
            // later print.
            int RowHeight = m_SoftwareSettingDA.GetIdByName("RowHeight");
            if (RowHeight == 0)
            {
                RowHeight = 7;
                m_SoftwareSettingDA.UpdateId("RowHeight", RowHeight);
            }

            // Detail band height. For RowHeight 7 this is 7 * 55 - 20 = 365, and each placed
            // column later takes this same height.
            sectionDetails.Height = (RowHeight * 55) - 20;

            // The fresh PrinterSettings is used only to read the system default printer and paper
            // when nothing is stored yet.
            PrinterSettings ps = new PrinterSettings();
            PrintDocument pd = new PrintDocument();

            string DefaultPrinterName = "";
            string DefaultPaperSize = "";
            // Printer and paper names are stored under this machine's DNS host name, trimmed and
            // lowercased, so each workstation keeps its own choice.
            DefaultPrinterName = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "DefaultPrinterName");
            DefaultPaperSize = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "DefaultPaperSize");

            if (DefaultPrinterName == "")//اگر نام پرینتر تعریف نشده بود یک بار تعریف می کند
            {
                // First print on this host: the system default printer and its default paper name
                // are stored, so later prints read them back. Only an empty printer name triggers
                // this; a stored printer with an empty paper name is left as it is.
                DefaultPrinterName = ps.DefaultPageSettings.PrinterSettings.PrinterName; ;
                m_MyPcDefaultDA.UpdateString(System.Net.Dns.GetHostName().Trim().ToLower(), "DefaultPrinterName", DefaultPrinterName);
                DefaultPaperSize = ps.DefaultPageSettings.PaperSize.PaperName;
                m_MyPcDefaultDA.UpdateString(System.Net.Dns.GetHostName().Trim().ToLower(), "DefaultPaperSize", DefaultPaperSize);
            }
            // The same printer name goes to the PrintDocument, whose PaperSizes list is searched
            // below, and to the report, which does the actual printing.
            pd.PrinterSettings.PrinterName = DefaultPrinterName;
            crptProductOrder.PrintOptions.PrinterName = DefaultPrinterName;

            // Top and bottom margins are the settings times 55. The left margin is fixed at 275,
            // and the right is 275 plus the setting, so RightMargin 2 gives 275 + 110 = 385. A
            // setting of 0 leaves only the fixed part.
            CrystalDecisions.Shared.PageMargins pageMargins = new CrystalDecisions.Shared.PageMargins();
            pageMargins.topMargin = m_SoftwareSettingDA.GetIdByName("TopMargin") * 55;
            pageMargins.rightMargin = 275 + m_SoftwareSettingDA.GetIdByName("RightMargin") * 55;
            pageMargins.leftMargin = 275;
            pageMargins.bottomMargin = m_SoftwareSettingDA.GetIdByName("BottomHeight") * 55;
            crptProductOrder.PrintOptions.ApplyPageMargins(pageMargins);

            // Searches the stored paper name among the sizes the chosen printer reports. The ==
            // comparison is exact and case-sensitive, and only the first match is used.
            for (int p = 0; p < pd.PrinterSettings.PaperSizes.Count; p++)
            {
                int kind = 0;
                if (pd.PrinterSettings.PaperSizes[p].PaperName == DefaultPaperSize)
                {
                    // The matched paper's raw kind (RawKind) is cast straight to the Crystal paper
                    // size. If no size name matches the stored DefaultPaperSize, the report's
                    // paper size is left as designed.
                    kind = Convert.ToInt32(pd.PrinterSettings.PaperSizes[p].RawKind);
                    crptProductOrder.PrintOptions.PaperSize = (CrystalDecisions.Shared.PaperSize)kind;
                    break;
                }
            }
            // Paper source is always Auto, whichever paper size was matched.
            crptProductOrder.PrintOptions.PaperSource = CrystalDecisions.Shared.PaperSource.Auto;

            // A false Landscape setting gives portrait; any true value gives landscape.
            if (m_SoftwareSettingDA.GetBoolByName("Landscape") == false)
            {
                crptProductOrder.PrintOptions.PaperOrientation = CrystalDecisions.Shared.PaperOrientation.Portrait;
            }
            else
            {
                crptProductOrder.PrintOptions.PaperOrientation = CrystalDecisions.Shared.PaperOrientation.Landscape;
            }

            // The content width is read only after margins, paper and orientation are applied, so
            // it matches the final page. w later serves as the right-edge cursor for the column
            // layout.
            int w = crptProductOrder.PrintOptions.PageContentWidth;

            // The first header field is centred: with w = 10000 and a field width of 4000, Left
            // becomes 3000. A field wider than the page gets Left 0 rather than a negative
            // position.
            CrystalDecisions.CrystalReports.Engine.FieldObject fieldTitle2 = SectionHeader.ReportObjects["Sarbarg1"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            if ((w - fieldTitle2.Width) / 2 >= 0)
            {
                fieldTitle2.Left = (w - fieldTitle2.Width) / 2;
            }
            else
            {
                fieldTitle2.Left = 0;
            }
            fieldTitle2.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;
            // The first header's font comes from three settings. An empty name or a size of 0
            // replaces all three with B Tehran, 12, Bold, even if a style was stored.
            string FontNameTitre = m_SoftwareSettingDA.GetStringByName("SefareshatSarbargFontName");
            string nFontStyleTitre = m_SoftwareSettingDA.GetStringByName("SefareshatSarbargFontStyle");
            float FontSizeTitre = (float)m_SoftwareSettingDA.GetDecimalByName("SefareshatSarbargFontSize");

            if (FontNameTitre == "" || FontSizeTitre == 0)
            {
                FontNameTitre = "B Tehran";
                FontSizeTitre = 12;
                nFontStyleTitre = "Bold";
            }

            // The style string is matched by substring, ignoring case. 'bold' sets Bold, and
            // 'regular' then resets to Regular whatever came before; italic, strikeout and
            // underline are OR-ed on top. So 'Bold Italic' gives Bold|Italic, while 'Bold Regular'
            // gives just Regular.
            System.Drawing.FontStyle baseFontStyleTitre = FontStyle.Regular;
            if (nFontStyleTitre.ToLower().IndexOf("bold") >= 0)
            {
                baseFontStyleTitre = FontStyle.Bold;
            }
            if (nFontStyleTitre.ToLower().IndexOf("regular") >= 0)
            {
                baseFontStyleTitre = FontStyle.Regular;
            }
            if (nFontStyleTitre.ToLower().IndexOf("italic") >= 0)
            {
                baseFontStyleTitre = baseFontStyleTitre | FontStyle.Italic;
            }
            if (nFontStyleTitre.ToLower().IndexOf("strikeout") >= 0)
            {
                baseFontStyleTitre = baseFontStyleTitre | FontStyle.Strikeout;
            }
            if (nFontStyleTitre.ToLower().IndexOf("underline") >= 0)
            {
                baseFontStyleTitre = baseFontStyleTitre | FontStyle.Underline;
            }
            Font myFontTitre = new Font(FontNameTitre, FontSizeTitre, baseFontStyleTitre);
            fieldTitle2.ApplyFont(myFontTitre);

            // ReportTitrHeight times 55 sets the field height, e.g. 8 gives 440.
            fieldTitle2.Height = m_SoftwareSettingDA.GetIdByName("ReportTitrHeight") * 55;


            // The second header field is centred with the same rule: half the spare width, or 0
            // when the field is wider than the page.
            CrystalDecisions.CrystalReports.Engine.FieldObject fieldTitle3 = SectionHeader.ReportObjects["Sarbarg2"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            if ((w - fieldTitle3.Width) / 2 >= 0)
            {
                fieldTitle3.Left = (w - fieldTitle3.Width) / 2;
            }
            else
            {
                fieldTitle3.Left = 0;
            }
            fieldTitle3.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;

            baseFontStyleTitre = FontStyle.Regular;

            // The second header is styled from the invoice print settings, not the software
            // settings. Its colour is a stored ARGB integer, and its font name, size and style are
            // read without any default fallback.
            fieldTitle3.Color = Color.FromArgb(IvoicePrintSettingRepository.GetIdByName("SarTitrTwoColorCode"));
            baseFontStyleTitre = FontStyle.Regular;
            // Same substring rules as the first header. The style setting is read again for each
            // test, so all five tests see the same stored value.
            if (IvoicePrintSettingRepository.GetStringLowByName("SarTitrTwoFontStyle").ToLower().IndexOf("bold") >= 0)
            {
                baseFontStyleTitre = FontStyle.Bold;
            }
            if (IvoicePrintSettingRepository.GetStringLowByName("SarTitrTwoFontStyle").ToLower().IndexOf("regular") >= 0)
            {
                baseFontStyleTitre = FontStyle.Regular;
            }
            if (IvoicePrintSettingRepository.GetStringLowByName("SarTitrTwoFontStyle").ToLower().IndexOf("italic") >= 0)
            {
                baseFontStyleTitre = baseFontStyleTitre | FontStyle.Italic;
            }
            if (IvoicePrintSettingRepository.GetStringLowByName("SarTitrTwoFontStyle").ToLower().IndexOf("strikeout") >= 0)
            {
                baseFontStyleTitre = baseFontStyleTitre | FontStyle.Strikeout;
            }
            if (IvoicePrintSettingRepository.GetStringLowByName("SarTitrTwoFontStyle").ToLower().IndexOf("underline") >= 0)
            {
                baseFontStyleTitre = baseFontStyleTitre | FontStyle.Underline;
            }
            myFontTitre = new Font(IvoicePrintSettingRepository.GetStringLowByName("SarTitrTwoFontName"), IvoicePrintSettingRepository.GetFloatByName("SarTitrTwoFontSize"), baseFontStyleTitre);
            fieldTitle3.ApplyFont(myFontTitre);


            // Both header lines use the same ReportTitrHeight setting and so always share one
            // height.
            fieldTitle3.Height = m_SoftwareSettingDA.GetIdByName("ReportTitrHeight") * 55;



            // The order-type field is centred like the headers. Its font comes from the subtitle
            // settings, with the same B Tehran, 12, Bold fallback when the name is empty or the
            // size is 0.
            CrystalDecisions.CrystalReports.Engine.FieldObject fieldTitle4 = SectionHeader.ReportObjects["OrderType1"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            if ((w - fieldTitle4.Width) / 2 >= 0)
            {
                fieldTitle4.Left = (w - fieldTitle4.Width) / 2;
            }
            else
            {
                fieldTitle4.Left = 0;
            }
            fieldTitle4.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;
            string FontNameType = m_SoftwareSettingDA.GetStringByName("SefareshatSubTitleFontName");
            string nFontStyleType = m_SoftwareSettingDA.GetStringByName("SefareshatSubTitleFontStyle");
            float FontSizeType = (float)m_SoftwareSettingDA.GetDecimalByName("SefareshatSubTitleFontSize");

            if (FontNameType == "" || FontSizeType == 0)
            {
                FontNameType = "B Tehran";
                FontSizeType = 12;
                nFontStyleType = "Bold";
            }

            // The shared style variable is reset to Regular before parsing, so nothing from the
            // second header's style leaks into this one.
            baseFontStyleTitre = FontStyle.Regular;
            if (nFontStyleType.ToLower().IndexOf("bold") >= 0)
            {
                baseFontStyleTitre = FontStyle.Bold;
            }
            if (nFontStyleType.ToLower().IndexOf("regular") >= 0)
            {
                baseFontStyleTitre = FontStyle.Regular;
            }
            if (nFontStyleType.ToLower().IndexOf("italic") >= 0)
            {
                baseFontStyleTitre = baseFontStyleTitre | FontStyle.Italic;
            }
            if (nFontStyleType.ToLower().IndexOf("strikeout") >= 0)
            {
                baseFontStyleTitre = baseFontStyleTitre | FontStyle.Strikeout;
            }
            if (nFontStyleType.ToLower().IndexOf("underline") >= 0)
            {
                baseFontStyleTitre = baseFontStyleTitre | FontStyle.Underline;
            }
            myFontTitre = new Font(FontNameType, FontSizeType, baseFontStyleTitre);
            fieldTitle4.ApplyFont(myFontTitre);

            // The title box spans the full content width. Its Top and Bottom are used later to
            // place each column caption at the box's vertical middle.
            CrystalDecisions.CrystalReports.Engine.BoxObject BoxObjectSectionHeader = SectionHeader.ReportObjects["TitleBox"] as CrystalDecisions.CrystalReports.Engine.BoxObject;
            BoxObjectSectionHeader.Left = 0;
            BoxObjectSectionHeader.Right = w;
            BoxObjectSectionHeader.EnableExtendToBottomOfSection = true;
            BoxObjectSectionHeader.LineThickness = 30;


            // The detail box also spans the content width, with Top and Bottom both set to 0.
            CrystalDecisions.CrystalReports.Engine.BoxObject BoxObjectSectionDetail = sectionDetails.ReportObjects["BoxDetail"] as CrystalDecisions.CrystalReports.Engine.BoxObject;
            BoxObjectSectionDetail.Left = 0;
            BoxObjectSectionDetail.Right = w;
            BoxObjectSectionDetail.Top = 0;

            BoxObjectSectionDetail.Bottom = 0;
            BoxObjectSectionDetail.LineThickness = 30;

            // With HorizentileLine on, the detail line spans the content width and extends to the
            // section bottom; otherwise it is suppressed.
            CrystalDecisions.CrystalReports.Engine.LineObject LineObjectHorDetail = sectionDetails.ReportObjects["LineHorDetail"] as CrystalDecisions.CrystalReports.Engine.LineObject;
            if (m_SoftwareSettingDA.GetBoolByName("HorizentileLine"))
            {
                LineObjectHorDetail.Left = 0;
                LineObjectHorDetail.Right = crptProductOrder.PrintOptions.PageContentWidth;
                LineObjectHorDetail.EnableExtendToBottomOfSection = true;
            }
            else
            {
                LineObjectHorDetail.ObjectFormat.EnableSuppress = true;
            }
            // All six sum fields start hidden. The column loop turns each one back on only when
            // its column is actually placed, and aligns it under that column.
            CrystalDecisions.CrystalReports.Engine.FieldObject fieldSumMaliat = sectionDetails.ReportObjects["SumMaliat"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            fieldSumMaliat.ObjectFormat.EnableSuppress = true;

            CrystalDecisions.CrystalReports.Engine.FieldObject fieldSumAvarez = sectionDetails.ReportObjects["SumAvarez"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            fieldSumAvarez.ObjectFormat.EnableSuppress = true;

            CrystalDecisions.CrystalReports.Engine.FieldObject fieldSumSubTotalPrice = sectionDetails.ReportObjects["SumSubTotalPrice"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            fieldSumSubTotalPrice.ObjectFormat.EnableSuppress = true;

            CrystalDecisions.CrystalReports.Engine.FieldObject fieldSumTotalPrice = sectionDetails.ReportObjects["SumTotalPrice"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            fieldSumTotalPrice.ObjectFormat.EnableSuppress = true;

            CrystalDecisions.CrystalReports.Engine.FieldObject fieldSumDiscountValue = sectionDetails.ReportObjects["SumDiscountValue"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            fieldSumDiscountValue.ObjectFormat.EnableSuppress = true;

            CrystalDecisions.CrystalReports.Engine.FieldObject fieldSumFew = sectionDetails.ReportObjects["SumFew"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            fieldSumFew.ObjectFormat.EnableSuppress = true;

            // LastI records the index of the last column placed, which is the leftmost one on the
            // page. It stays 0 if no column is placed.
            int LastJ = 0;
            int LastI = LastJ;

            // Layout is chosen per user: the current user id gives a saved layout name, and that
            // name together with the user id selects the stored column list.
            string myCustomerName = m_SetupNetDA.GetStringByName((HomePage.CurrentUser_Data.UserId), "ProductOrderRepDefaultName");


            AdvancedPrintSetupDA AdvancedPrintSetupDA = new AdvancedPrintSetupDA();
            var CsutomConfig = AdvancedPrintSetupDA.GetByName(HomePage.CurrentUser_Data.UserId, "ProductOrderSetting", myCustomerName);


            int i = 1;
            // With no saved rows, a default column list is built in display order, with i counting
            // 1, 2, 3 and so on. ProductFanniCode is added only when _Kit contains that name, so
            // the default has 19 or 20 entries.
            if (CsutomConfig.Count == 0)
            {
                CsutomConfig = new List<AdvancedPrintSetupDATA>();
                CsutomConfig.Add(new AdvancedPrintSetupDATA("Radif", "ردیف", "ردیف", true, i++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", 2, 8));
                CsutomConfig.Add(new AdvancedPrintSetupDATA("AnbarName", "نام انبار", "نام انبار", false, i++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", 2, 20));
                CsutomConfig.Add(new AdvancedPrintSetupDATA("ProductMainGroupName", "گروه اصلی", "گروه اصلی", false, i++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", 2, 15));
                CsutomConfig.Add(new AdvancedPrintSetupDATA("ProductSubGroupName", "گروه فرعی", "گروه فرعی", false, i++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", 2, 15));
                CsutomConfig.Add(new AdvancedPrintSetupDATA("ProductCode", "کد کالا", "کد کالا", true, i++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", 3, 25));
                if (SplashForm._Kit.IndexOf("ProductFanniCode") >= 0)
                {
                    CsutomConfig.Add(new AdvancedPrintSetupDATA("ProductFanniCode", "کد فنی کالا", "کد فنی کالا", false, i++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", 3, 35));
                }
                CsutomConfig.Add(new AdvancedPrintSetupDATA("ProductName", "نام کالا", "نام کالا", true, i++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", 3, 35));
                CsutomConfig.Add(new AdvancedPrintSetupDATA("Few", "تعداد", "تعداد", true, i++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", 2, 15));
                CsutomConfig.Add(new AdvancedPrintSetupDATA("UOMName", "نام واحد", "نام واحد", true, i++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", 2, 15));
                CsutomConfig.Add(new AdvancedPrintSetupDATA("UnitMoadel", "واحد معادل", "واحد معادل", false, i++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", 2, 20));
                CsutomConfig.Add(new AdvancedPrintSetupDATA("FewInUOM", "مقدار در واحد", "مقدار در واحد", false, i++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", 2, 15));
                CsutomConfig.Add(new AdvancedPrintSetupDATA("BaseUOMName", "واحد سنجش", "واحد سنجش", false, i++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", 2, 15));
                CsutomConfig.Add(new AdvancedPrintSetupDATA("Price", "قیمت واحد", "قیمت واحد", true, i++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", 2, 15));
                CsutomConfig.Add(new AdvancedPrintSetupDATA("SubTotalPrice", "جمع", "جمع", false, i++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", 2, 15));
                CsutomConfig.Add(new AdvancedPrintSetupDATA("DiscountPercent", "درصد تخفیف", "درصد تخفیف", false, i++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", 2, 10));
                CsutomConfig.Add(new AdvancedPrintSetupDATA("DiscountValue", "مبلغ تخفیف", "مبلغ تخفیف", false, i++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", 2, 15));
                CsutomConfig.Add(new AdvancedPrintSetupDATA("Maliat", "مالیات", "مالیات", false, i++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", 2, 25));
                CsutomConfig.Add(new AdvancedPrintSetupDATA("Avarez", "عوارض", "عوارض", false, i++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", 2, 25));
                CsutomConfig.Add(new AdvancedPrintSetupDATA("TotalPrice", "جمع خالص", "جمع خالص", true, i++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", 2, 25));
                CsutomConfig.Add(new AdvancedPrintSetupDATA("Description", "توضیحات", "توضیحات", true, i++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", 2, 15));
            }


            // The style ends as Bold. MyHeaderFont, B Tehran 12 Bold, is used for every column
            // caption regardless of the column's own font.
            FontStyle MyFontStyle = new FontStyle();
            MyFontStyle = FontStyle.Regular;
            MyFontStyle = FontStyle.Bold;

            Font MyHeaderFont = new Font("B Tehran", 12, MyFontStyle);

            // Columns are handled in list order. Each FieldName must match a field object in the
            // detail section, and the same name plus '1' names its caption text object. Entries
            // with no matching field are skipped in both branches below.
            for (i = 0; i < CsutomConfig.Count; i++)
            {
                CrystalDecisions.CrystalReports.Engine.FieldObject myFieldObject = sectionDetails.ReportObjects[CsutomConfig[i].FieldName] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                CrystalDecisions.CrystalReports.Engine.TextObject myTextObject = sectionDetails.ReportObjects[CsutomConfig[i].FieldName + "1"] as CrystalDecisions.CrystalReports.Engine.TextObject;

                ///این قسمت برای سفارشات فرعی است که کالاهای فاکتور خرید بعنوان مثال در انبار دفتر وارد شده 
                ///و می خواهیم با چاپ سفارش وضعیت دریافت کالا به انبار فرزند منتقل شود
                if (productOrderDATA.OrderType == 'K')//سفارشات فرعی
                {
                    if (HomePage.CurrentUser_Data.SuperVisor == false)
                    {
                        //این قسمت چک می کند کاربر جاری اجازه دسترسی به اطلاعات قیمت ها را دارد یا خیر
                        if (HomePage.CurrentUser_Data.DontShowPriceInOwnSefaresh == true)
                        {
                            //این فنکشن چک می کند که در چاپ سفارش مبالغ نشان داده نشود
                            if (CsutomConfig[i].FieldName == "Price" || CsutomConfig[i].FieldName == "TotalPrice" || CsutomConfig[i].FieldName == "Maliat" || CsutomConfig[i].FieldName == "Avarez" || CsutomConfig[i].FieldName == "DiscountPercent" || CsutomConfig[i].FieldName == "DiscountValue" || CsutomConfig[i].FieldName == "SubTotalPrice")
                            {
                                // Hiding works by clearing Namayesh on the config entry, so the
                                // ordinary hidden-column branch below suppresses both field and
                                // caption. Supervisors and other order types keep the stored
                                // setting.
                                CsutomConfig[i].Namayesh = false;
                            }
                        }
                    }
                }




                if (CsutomConfig[i].Namayesh)
                {
                    if (myFieldObject != null)
                    {
                        // The style is rebuilt from Regular for each column with the same
                        // substring rules as the headers, so one column's style never carries into
                        // the next.
                        MyFontStyle = FontStyle.Regular;
                        if (CsutomConfig[i].GhalamStyle.ToLower().IndexOf("bold") >= 0)
                        {
                            MyFontStyle = FontStyle.Bold;
                        }
                        if (CsutomConfig[i].GhalamStyle.ToLower().IndexOf("regular") >= 0)
                        {
                            MyFontStyle = FontStyle.Regular;
                        }
                        if (CsutomConfig[i].GhalamStyle.ToLower().IndexOf("italic") >= 0)
                        {
                            MyFontStyle = MyFontStyle | FontStyle.Italic;
                        }
                        if (CsutomConfig[i].GhalamStyle.ToLower().IndexOf("strikeout") >= 0)
                        {
                            MyFontStyle = MyFontStyle | FontStyle.Strikeout;
                        }
                        if (CsutomConfig[i].GhalamStyle.ToLower().IndexOf("underline") >= 0)
                        {
                            MyFontStyle = MyFontStyle | FontStyle.Underline;
                        }

                        // The column font uses the entry's GhalamName, GhalamSize and the parsed
                        // style; the caption uses the fixed header font instead.
                        Font myFont = new Font(CsutomConfig[i].GhalamName, CsutomConfig[i].GhalamSize, MyFontStyle);

                        myFieldObject.ApplyFont(myFont);

                        //در این قسمت جهت نمایش بر اساس تعریف پرینتر برای هر سطر
                        switch (CsutomConfig[i].JahateNamayesh)
                        {
                            // JahateNamayesh values 1, 2 and 3 map to left, centre and right. Any
                            // other value keeps the alignment from the report design.
                            case 1:
                                myFieldObject.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.LeftAlign;
                                break;
                            case 2:
                                myFieldObject.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;
                                break;
                            case 3:
                                myFieldObject.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.RightAlign;
                                break;
                        }


                        // Every placed field fills the detail band height computed from RowHeight.
                        myFieldObject.Height = sectionDetails.Height;
                        // Pahna times 55 gives the width, e.g. the default Radif entry with 8
                        // gives 440.
                        myFieldObject.Width = CsutomConfig[i].Pahna * 55;

                        // Columns are packed from the right edge leftward with a 40-unit gap. With
                        // w = 10000, a width of 440 gives Left 9520; a next width of 1375 gives
                        // 9520 - 1375 - 40 = 8105. A negative result means the column does not
                        // fit.
                        w = w - myFieldObject.Width - 40;
                        if (w >= 0)
                        {
                            myFieldObject.Left = w;
                            myFieldObject.Top = 0;
                            myTextObject.ApplyFont(MyHeaderFont);
                            myTextObject.Left = w;
                            myTextObject.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;
                            myTextObject.Text = CsutomConfig[i].OnvaneTitr;
                            myTextObject.Width = myFieldObject.Width;
                            // Captions have a fixed height of 385 and the same Left and Width as
                            // their field. Their Top is the middle of the title box, so all
                            // captions sit on one line.
                            myTextObject.Height = 385;
                            myTextObject.Top = BoxObjectSectionHeader.Top + (BoxObjectSectionHeader.Bottom - BoxObjectSectionHeader.Top) / 2;

                            // Updated only for columns that fit, so after the loop it points at
                            // the leftmost placed column.
                            LastI = i;

                            // Sum fields copy the column's font, Left, Width and alignment so
                            // totals line up under their column. The Maliat branch takes Left and
                            // Width from the caption, which were just set to the same values as
                            // the field.
                            if (CsutomConfig[i].FieldName == "Maliat")
                            {
                                fieldSumMaliat.ApplyFont(myFont);
                                fieldSumMaliat.Left = myTextObject.Left;
                                fieldSumMaliat.Width = myTextObject.Width;
                                fieldSumMaliat.ObjectFormat.HorizontalAlignment = myFieldObject.ObjectFormat.HorizontalAlignment;
                                fieldSumMaliat.ObjectFormat.EnableSuppress = false;
                            }
                            else if (CsutomConfig[i].FieldName == "Avarez")
                            {
                                fieldSumAvarez.ApplyFont(myFont);
                                fieldSumAvarez.Left = myFieldObject.Left;
                                fieldSumAvarez.Width = myFieldObject.Width;
                                fieldSumAvarez.ObjectFormat.HorizontalAlignment = myFieldObject.ObjectFormat.HorizontalAlignment;
                                fieldSumAvarez.ObjectFormat.EnableSuppress = false;
                            }
                            else if (CsutomConfig[i].FieldName == "Few")
                            {
                                fieldSumFew.ApplyFont(myFont);
                                fieldSumFew.Left = myFieldObject.Left;
                                fieldSumFew.Width = myFieldObject.Width;
                                fieldSumFew.ObjectFormat.HorizontalAlignment = myFieldObject.ObjectFormat.HorizontalAlignment;
                                fieldSumFew.ObjectFormat.EnableSuppress = false;
                            }

                            else if (CsutomConfig[i].FieldName == "DiscountValue")
                            {
                                fieldSumDiscountValue.ApplyFont(myFont);
                                fieldSumDiscountValue.Left = myFieldObject.Left;
                                fieldSumDiscountValue.Width = myFieldObject.Width;
                                fieldSumDiscountValue.ObjectFormat.HorizontalAlignment = myFieldObject.ObjectFormat.HorizontalAlignment;
                                fieldSumDiscountValue.ObjectFormat.EnableSuppress = false;
                            }
                            else if (CsutomConfig[i].FieldName == "SubTotalPrice")
                            {
                                fieldSumSubTotalPrice.ApplyFont(myFont);
                                fieldSumSubTotalPrice.Left = myFieldObject.Left;
                                fieldSumSubTotalPrice.Width = myFieldObject.Width;
                                fieldSumSubTotalPrice.ObjectFormat.HorizontalAlignment = myFieldObject.ObjectFormat.HorizontalAlignment;
                                fieldSumSubTotalPrice.ObjectFormat.EnableSuppress = false;
                            }
                            else if (CsutomConfig[i].FieldName == "TotalPrice")
                            {
                                fieldSumTotalPrice.ApplyFont(myFont);
                                fieldSumTotalPrice.Left = myFieldObject.Left;
                                fieldSumTotalPrice.Width = myFieldObject.Width;
                                fieldSumTotalPrice.ObjectFormat.HorizontalAlignment = myFieldObject.ObjectFormat.HorizontalAlignment;
                                fieldSumTotalPrice.ObjectFormat.EnableSuppress = false;
                            }

                        }
                        else
                        {
                            // The first column that does not fit is suppressed with its caption,
                            // and the loop stops. This leaves i at that index, so the cleanup loop
                            // below hides it and every later column, even ones narrow enough to
                            // fit.
                            myFieldObject.ObjectFormat.EnableSuppress = true;
                            myTextObject.ObjectFormat.EnableSuppress = true;
                            break;
                        }

                        // With VerticalLine on, each placed field gets a left border that acts as
                        // a separator. The setting is read again for every column.
                        if (m_SoftwareSettingDA.GetBoolByName("VerticalLine"))
                        {
                            myFieldObject.Border.LeftLineStyle = CrystalDecisions.Shared.LineStyle.SingleLine;
                        }
                    }
                }
                else if (myFieldObject != null)
                {
                    // Columns marked hidden, including price columns cleared above, are suppressed
                    // along with their captions.
                    myFieldObject.ObjectFormat.EnableSuppress = true;
                    myTextObject.ObjectFormat.EnableSuppress = true;
                }
            }

            // After layout, the leftmost placed column loses its left border on both field and
            // caption, so no separator is drawn past the last column. When nothing was placed,
            // LastI is 0 and this acts on the first entry.
            CrystalDecisions.CrystalReports.Engine.FieldObject myLastFieldObject = sectionDetails.ReportObjects[CsutomConfig[LastI].FieldName] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            CrystalDecisions.CrystalReports.Engine.TextObject myLastTextObject = sectionDetails.ReportObjects[CsutomConfig[LastI].FieldName + "1"] as CrystalDecisions.CrystalReports.Engine.TextObject;
            myLastFieldObject.Border.LeftLineStyle = CrystalDecisions.Shared.LineStyle.NoLine;
            myLastTextObject.Border.LeftLineStyle = CrystalDecisions.Shared.LineStyle.NoLine;
            // If the layout loop ran to the end, i equals Count and this loop does nothing. After
            // a break, it suppresses the remaining entries that have a field in the detail
            // section.
            for (int j = i; j < CsutomConfig.Count; j++) // عدم نمایش فیلدهایی که که در پرینتر تعریف نشده اند 
            {
                CrystalDecisions.CrystalReports.Engine.FieldObject myFieldObject = sectionDetails.ReportObjects[CsutomConfig[j].FieldName] as CrystalDecisions.CrystalReports.Engine.FieldObject; ;
                CrystalDecisions.CrystalReports.Engine.TextObject myTextObject = sectionDetails.ReportObjects[CsutomConfig[j].FieldName + "1"] as CrystalDecisions.CrystalReports.Engine.TextObject;
                if (myFieldObject != null)
                {
                    myFieldObject.ObjectFormat.EnableSuppress = true;
                    myTextObject.ObjectFormat.EnableSuppress = true;
                }
            }

            // Both queries filter on the same @ProductOrderId. It is bound once on the shared
            // command and therefore serves both fills.
            string MyCondition = " Where (1=1) AND ";
            string MyCondition1 = " Where (1=1) AND ";
            MyCondition = MyCondition + " (dbo.ProductOrder.ProductOrderId= @ProductOrderId)  ";
            MyCondition1 = MyCondition1 + " (dbo.ProductOrder.ProductOrderId= @ProductOrderId)  ";

            new DataBaseDA();
            SqlConnection conn = new SqlConnection();
            // The connection string comes from SplashForm.ConStr.
            conn.ConnectionString = SplashForm.ConStr;
            SqlCommand que = new SqlCommand();
            // Customer and user are inner joins, so an order lacking either returns no header row.
            // The invoice and converting user are optional: InvoiceNumber defaults to 0 and
            // ConvertToUserName to an empty string.
            que.CommandText = "SELECT     dbo.ProductOrder.ProductOrderId, dbo.ProductOrder.OrderNumber, dbo.Customer.FullName, dbo.Users.UserName, dbo.ProductOrder.OrderDate,     dbo.ProductOrder.OrderTime, dbo.ProductOrder.OrderType, dbo.ProductOrder.Description, dbo.ProductOrder.SumMaliat, dbo.ProductOrder.SumAvarez,      ISNULL(dbo.Invoice.InvoiceNumber, 0) AS InvoiceNumber, dbo.Invoice.InvoiceDate, ISNULL(Users_1.UserName, '') AS ConvertToUserName,      dbo.Customer.OfficeTel, dbo.Customer.OfficeMobile, dbo.Customer.Address       FROM         dbo.ProductOrder INNER JOIN     dbo.Customer ON dbo.ProductOrder.CustomerId = dbo.Customer.CustomerId INNER JOIN     dbo.Users ON dbo.ProductOrder.UserId = dbo.Users.UserId LEFT OUTER JOIN     dbo.Users AS Users_1 ON dbo.ProductOrder.ConvertToUserId = Users_1.UserId LEFT OUTER JOIN     dbo.Invoice ON dbo.ProductOrder.InvoiceId = dbo.Invoice.InvoiceId ";
            que.CommandText += MyCondition;
            // CommandTimeout is in seconds, so each query may run for up to an hour.
            que.CommandTimeout = 3600;
            que.Connection = conn;
            que.Parameters.AddWithValue("@ProductOrderId", productOrderDATA.ProductOrderId);
            // The connection is opened explicitly, so both Fill calls reuse it and it stays open
            // until the Close below.
            conn.Open();
            SqlDataAdapter dao = new SqlDataAdapter(que);

            Telbelor.WinUI.Forms.DataSet.ProductOrder_DataSet dataSet;
            dataSet = new Telbelor.WinUI.Forms.DataSet.ProductOrder_DataSet();
            // Results go into the typed table ProductOrderDT; the data set's column types decide
            // how blanks are filled later.
            dao.Fill(dataSet.Tables["ProductOrderDT"]);

            // Items are inner-joined through Product_Anbar, product groups, the unit and the base
            // unit, so an item missing any of those links is left out of the print.
            que.CommandText = "SELECT    dbo.ProductOrderItem.ProductOrderItemId,dbo.ProductOrder.ProductOrderId, dbo.Anbar.AnbarName, dbo.ProductMainGroup.ProductMainGroupName, dbo.ProductSubGroup.ProductSubGroupName,    dbo.ProductOrderItem.ProductCode, dbo.Product.ProductName, dbo.ProductOrderItem.Few, dbo.UOM.UOMName, dbo.ProductOrderItem.Price,     dbo.ProductOrderItem.TotalPrice, dbo.ProductOrderItem.Description, dbo.Product.ProductFanniCode, dbo.ProductOrderItem.Maliat,     dbo.ProductOrderItem.Avarez, dbo.ProductOrderItem.DiscountPercent, dbo.ProductOrderItem.DiscountValue, dbo.ProductOrderItem.SubTotalPrice,     dbo.ProductOrderItem.FewInUOM, UOM_1.UOMName AS BaseUOMName    FROM         dbo.ProductOrder INNER JOIN    dbo.ProductOrderItem ON dbo.ProductOrder.ProductOrderId = dbo.ProductOrderItem.ProductOrderId INNER JOIN    dbo.Product_Anbar ON dbo.ProductOrderItem.AnbarId = dbo.Product_Anbar.AnbarId AND     dbo.ProductOrderItem.ProductId = dbo.Product_Anbar.ProductId INNER JOIN    dbo.Product ON dbo.Product_Anbar.ProductId = dbo.Product.ProductId INNER JOIN    dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN    dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId INNER JOIN    dbo.UOM ON dbo.ProductOrderItem.UOMId = dbo.UOM.UOMId INNER JOIN    dbo.Anbar ON dbo.Product_Anbar.AnbarId = dbo.Anbar.AnbarId INNER JOIN    dbo.UOM AS UOM_1 ON dbo.ProductOrderItem.BaseUOMId = UOM_1.UOMId ";
            que.CommandText += MyCondition1;
            que.CommandTimeout = 3600;
            // A new adapter wraps the same command, which now carries the item query text and the
            // parameter already bound.
            dao = new SqlDataAdapter(que);
            dao.Fill(dataSet.Tables["ProductOrderItemDT"]);


            // UnitMoadel does not come from the query. For each item it is computed as Few *
            // FewInUOM, passed through m_CommonDA.FixedMyNumber as a string, then two spaces and
            // BaseUOMName are appended; for example, 3 and 12 give 36 followed by the base unit
            // name.
            for (int k = 0; k < dataSet.Tables["ProductOrderItemDT"].Rows.Count; k++)
            {
                dataSet.Tables["ProductOrderItemDT"].Rows[k]["UnitMoadel"] = m_CommonDA.FixedMyNumber((Convert.ToDecimal(dataSet.Tables["ProductOrderItemDT"].Rows[k]["Few"]) * Convert.ToDecimal(dataSet.Tables["ProductOrderItemDT"].Rows[k]["FewInUOM"])).ToString()) + "  " + Convert.ToString(dataSet.Tables["ProductOrderItemDT"].Rows[k]["BaseUOMName"]);
            }

            // The connection is closed before the empty check, so the early return below leaves
            // nothing open.
            conn.Close();

            // Only a missing order header stops the print; the report object is closed and
            // disposed before returning. An order with a header but no items still prints.
            if (dataSet.Tables["ProductOrderDT"].Rows.Count == 0)
            {
                MessageBox.Show("هیچ داده ای برای نمایش یافت نشد");
                crptProductOrder.Close();
                crptProductOrder.Dispose();
                return;
            }

            // Blank header cells become placeholders. DBNull and whitespace-only values, whose
            // ToString trims to empty, become '---' in string columns and 0 in decimal columns;
            // columns of other types keep their blank.
            for (int qq = 0; qq < dataSet.Tables["ProductOrderDT"].Rows.Count; qq++)
            {
                for (int ww = 0; ww < dataSet.Tables["ProductOrderDT"].Columns.Count; ww++)
                {
                    if (dataSet.Tables["ProductOrderDT"].Rows[qq][ww].ToString().Trim() == "")
                    {
                        if (dataSet.Tables["ProductOrderDT"].Columns[ww].DataType == typeof(string))
                        {
                            dataSet.Tables["ProductOrderDT"].Rows[qq][ww] = "---";
                        }
                        if (dataSet.Tables["ProductOrderDT"].Columns[ww].DataType == typeof(decimal))
                        {
                            dataSet.Tables["ProductOrderDT"].Rows[qq][ww] = 0;
                        }
                    }
                }
            }


            // Item cells get the same placeholder rules. This runs after UnitMoadel is computed,
            // so that column is never blank here.
            for (int qq = 0; qq < dataSet.Tables["ProductOrderItemDT"].Rows.Count; qq++)
            {
                for (int ww = 0; ww < dataSet.Tables["ProductOrderItemDT"].Columns.Count; ww++)
                {
                    if (dataSet.Tables["ProductOrderItemDT"].Rows[qq][ww].ToString().Trim() == "")
                    {
                        if (dataSet.Tables["ProductOrderItemDT"].Columns[ww].DataType == typeof(string))
                        {
                            dataSet.Tables["ProductOrderItemDT"].Rows[qq][ww] = "---";
                        }
                        if (dataSet.Tables["ProductOrderItemDT"].Columns[ww].DataType == typeof(decimal))
                        {
                            dataSet.Tables["ProductOrderItemDT"].Rows[qq][ww] = 0;
                        }
                    }
                }
            }

            // Data is bound after both tables are filled and cleaned, so the report sees the
            // placeholder values.
            crptProductOrder.SetDataSource(dataSet);



            // The first header parameter gets the stored header text. The second header parameter
            // is set to an empty string, even though its field was styled above.
            string sarbarg1 = m_SoftwareSettingDA.GetStringByName("SefareshatSarbargText");
            crptProductOrder.SetParameterValue("Sarbarg1", sarbarg1);
            crptProductOrder.SetParameterValue("Sarbarg2", "");

            // Each header item is a caption text object paired with a value field; the four
            // settings below show or hide each pair together.
            CrystalDecisions.CrystalReports.Engine.TextObject Text_InvoiceNumber = SectionHeader.ReportObjects["Text_InvoiceNumber"] as CrystalDecisions.CrystalReports.Engine.TextObject;
            CrystalDecisions.CrystalReports.Engine.FieldObject Field_ProductOrderNumber1 = SectionHeader.ReportObjects["OrderNumber1"] as CrystalDecisions.CrystalReports.Engine.FieldObject;

            CrystalDecisions.CrystalReports.Engine.TextObject Text_InvoiceDate = SectionHeader.ReportObjects["Text_InvoiceDate"] as CrystalDecisions.CrystalReports.Engine.TextObject;
            CrystalDecisions.CrystalReports.Engine.FieldObject Field_OrderDate1 = SectionHeader.ReportObjects["OrderDate1"] as CrystalDecisions.CrystalReports.Engine.FieldObject;

            CrystalDecisions.CrystalReports.Engine.TextObject Text_Time = SectionHeader.ReportObjects["Text_Time"] as CrystalDecisions.CrystalReports.Engine.TextObject;
            CrystalDecisions.CrystalReports.Engine.FieldObject Field_Time1 = SectionHeader.ReportObjects["OrderTime1"] as CrystalDecisions.CrystalReports.Engine.FieldObject;

            CrystalDecisions.CrystalReports.Engine.TextObject Text_UserName = SectionHeader.ReportObjects["Text_UserName"] as CrystalDecisions.CrystalReports.Engine.TextObject;
            CrystalDecisions.CrystalReports.Engine.FieldObject Field_UserName1 = SectionHeader.ReportObjects["UserName1"] as CrystalDecisions.CrystalReports.Engine.FieldObject;

            // A false flag suppresses both caption and value. The user-name flag also hides the
            // whole UserName group footer section.
            bool ShowDateInSefareshat = m_SoftwareSettingDA.GetBoolByName("ShowDateInSefareshat");
            Text_InvoiceDate.ObjectFormat.EnableSuppress = !ShowDateInSefareshat;
            Field_OrderDate1.ObjectFormat.EnableSuppress = !ShowDateInSefareshat;

            bool ShowTimeInSefareshat = m_SoftwareSettingDA.GetBoolByName("ShowTimeInSefareshat");
            Text_Time.ObjectFormat.EnableSuppress = !ShowTimeInSefareshat;
            Field_Time1.ObjectFormat.EnableSuppress = !ShowTimeInSefareshat;

            bool ShowNumberInSefareshat = m_SoftwareSettingDA.GetBoolByName("ShowNumberInSefareshat");
            Text_InvoiceNumber.ObjectFormat.EnableSuppress = !ShowNumberInSefareshat;
            Field_ProductOrderNumber1.ObjectFormat.EnableSuppress = !ShowNumberInSefareshat;

            bool ShowUserNameInSefareshat = m_SoftwareSettingDA.GetBoolByName("ShowUserNameInSefareshat");
            Text_UserName.ObjectFormat.EnableSuppress = !ShowUserNameInSefareshat;
            Field_UserName1.ObjectFormat.EnableSuppress = !ShowUserNameInSefareshat;
            crptProductOrder.GroupFooterSection_UserName.SectionFormat.EnableSuppress = !ShowUserNameInSefareshat;

            // The two title texts are passed to the report as parameters; the report decides which
            // one to show.
            string SefareshKharidKhodemanTitleText = m_SoftwareSettingDA.GetStringByName("SefareshKharidKhodemanTitleText");
            string SefareshKharidMoshtariTitleText = m_SoftwareSettingDA.GetStringByName("SefareshKharidMoshtariTitleText");
            crptProductOrder.SetParameterValue("SefareshKharidKhodemanTitleText", SefareshKharidKhodemanTitleText);
            crptProductOrder.SetParameterValue("SefareshKharidMoshtariTitleText", SefareshKharidMoshtariTitleText);

            // Without ProductFanniCode in _Kit, that column and its caption are hidden here
            // regardless of layout. This also covers a saved layout that lists the column.
            if (SplashForm._Kit.IndexOf("ProductFanniCode") < 0)
            {
                CrystalDecisions.CrystalReports.Engine.FieldObject fieldProductFanniCode = sectionDetails.ReportObjects["ProductFanniCode"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                CrystalDecisions.CrystalReports.Engine.TextObject textProductFanniCode = sectionDetails.ReportObjects["ProductFanniCode1"] as CrystalDecisions.CrystalReports.Engine.TextObject;
                fieldProductFanniCode.ObjectFormat.EnableSuppress = true;
                textProductFanniCode.ObjectFormat.EnableSuppress = true;
            }

            // No page break is forced after the Mohr group footer.
            crptProductOrder.GroupFooterSection_Mohr.SectionFormat.EnableNewPageAfter = false;

            try
            {
                // Prints one uncollated copy to the printer set above; start and end page 0 mean
                // all pages. On success the report is closed and disposed, and a full garbage
                // collection with pending finalizers follows.
                crptProductOrder.PrintToPrinter(1, false, 0, 0);
                crptProductOrder.Close();
                crptProductOrder.Dispose();
                GC.Collect();
                GC.WaitForPendingFinalizers();
            }
            catch (Exception ex)
            {
                // Any print error is shown only as its message, and nothing is retried.
                MessageBox.Show(ex.Message);
            }
            finally
            {
                // The data set reference is cleared whether printing succeeded or failed.
                dataSet = null;
            }
        }
    }
}
