/*
 * Builds the report for one product order, lays it out from stored settings, exports it to a PDF
 * file and opens an email dialog with that file's name. The order is loaded first. Print settings
 * (printer, paper, margins, orientation), header fonts and the detail columns are then applied to
 * the report definition before any data is bound. Column choices come from a saved per-user setup
 * or, when none is saved, a built-in default list, and columns are placed right to left until the
 * page width runs out. Header and item rows are read with two parameterized queries into a typed
 * data set, blank cells are filled, and the set is bound before export. The report document is
 * closed and disposed on the early no-data return and in the finally block around the export.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Printing;
using System.Net;
using System.Reflection;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using Telbelor.DA;
using Telbelor.DA.PrintDA;
using Telbelor.Model.Data;
using Telbelor.Model.Data.PrintDATA;
using Telbelor.WinUI.Forms.DataSet;
using Telbelor.WinUI.Forms.ReportsForm;

namespace Telbelor.WinUI.Forms
{
    public partial class ProductOrderForm : BaseForm1
    {

        /// <summary>
        /// Takes the id of the order to send and shows message boxes rather than returning a
        /// result. It runs to completion only when the header query finds the order.
        /// </summary>
        private void EmailMyProductOrder(int ProductOrderId)
        {
            // The loaded order supplies OrderType for the price-hiding rule, the id passed to both
            // queries, and the customer email and order number used by the email dialog.
            ProductOrderDATA _TheProductOrderData = m_ProductOrderDA.GetById(ProductOrderId);
          
            ProductOrder_CrystalReport ReportDoc = new ProductOrder_CrystalReport();
            // Section2 holds the header titles, boxes and order fields, and Section3 holds the
            // per-item columns. Every later lookup of a report object by name depends on these
            // section names.
            Section SectionSarbargh = ReportDoc.ReportDefinition.Sections["Section2"];
            Section SectionDetail = ReportDoc.ReportDefinition.Sections["Section3"];
            Section SectionFooter = ReportDoc.ReportDefinition.Sections["Section4"];

            // A stored RowHeight of 0 is treated as unset. It is replaced by 7 and written back,
            // so later runs read 7.
            int TempRowHeight = m_SoftwareSettingDA.GetIdByName("RowHeight");
            if (TempRowHeight == 0)
            {
                TempRowHeight = 7;
                m_SoftwareSettingDA.UpdateId("RowHeight", TempRowHeight);
            }
            // With RowHeight 7 the detail height is 7*55-20 = 365. Each placed column field later
            // takes this same height.
            SectionDetail.Height = TempRowHeight * 55 - 20;
            PrinterSettings TempPrinterSetting = new PrinterSettings();
            PrintDocument TempPrintDocument = new PrintDocument();
            string PrinterName = "";
            string PaperSizeName = "";
            // Printer and paper are stored per machine, keyed by the trimmed, lower-cased host
            // name, so each workstation keeps its own choice.
            PrinterName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "DefaultPrinterName");
            PaperSizeName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "DefaultPaperSize");
            // Only an empty printer name triggers the fallback. The system default printer and its
            // default paper are then used and saved for this host. If a printer is stored but the
            // paper name is empty, the paper search below finds no match.
            if (PrinterName == "")
            {
                PrinterName = TempPrinterSetting.DefaultPageSettings.PrinterSettings.PrinterName;
                m_MyPcDefaultDA.UpdateString(Dns.GetHostName().Trim().ToLower(), "DefaultPrinterName", PrinterName);
                PaperSizeName = TempPrinterSetting.DefaultPageSettings.PaperSize.PaperName;
                m_MyPcDefaultDA.UpdateString(Dns.GetHostName().Trim().ToLower(), "DefaultPaperSize", PaperSizeName);
            }
            TempPrintDocument.PrinterSettings.PrinterName = PrinterName;
            ReportDoc.PrintOptions.PrinterName = PrinterName;
            // Top and bottom margins are their settings times 55. The right margin is a fixed 275
            // plus its setting times 55, so RightMargin 2 gives 275+110 = 385. The left margin is
            // always 275.
            PageMargins TempPageMargins = new PageMargins();
            TempPageMargins.topMargin = m_SoftwareSettingDA.GetIdByName("TopMargin") * 55;
            TempPageMargins.rightMargin = 275 + m_SoftwareSettingDA.GetIdByName("RightMargin") * 55;
            TempPageMargins.leftMargin = 275;
            TempPageMargins.bottomMargin = m_SoftwareSettingDA.GetIdByName("BottomHeight") * 55;
            ReportDoc.PrintOptions.ApplyPageMargins(TempPageMargins);

            for (int l = 0; l < TempPrintDocument.PrinterSettings.PaperSizes.Count; l++)
            {
                int rawKind = 0;
                if (TempPrintDocument.PrinterSettings.PaperSizes[l].PaperName == PaperSizeName)
                {
                    // The matched paper's raw kind (RawKind) is cast straight to the Crystal paper
                    // size. If no paper name matches PaperSizeName, the report keeps its own paper
                    // size.
                    rawKind = Convert.ToInt32(TempPrintDocument.PrinterSettings.PaperSizes[l].RawKind);
                    ReportDoc.PrintOptions.PaperSize = (CrystalDecisions.Shared.PaperSize)rawKind;
                    break;
                }
            }
            ReportDoc.PrintOptions.PaperSource = CrystalDecisions.Shared.PaperSource.Auto;
            // The Landscape setting picks the orientation, and false or unset gives portrait.
            if (!m_SoftwareSettingDA.GetBoolByName("Landscape"))
            {
                ReportDoc.PrintOptions.PaperOrientation =
                PaperOrientation.Portrait;
            }
            else
            {
                ReportDoc.PrintOptions.PaperOrientation =
                PaperOrientation.Landscape;
            }
            //sarbargh --------------

            //sarbargh1
            TextObject TempText;

            // PageContentWidth is read after the margins, paper and orientation have been applied,
            // so it reflects them. It is used to center the header fields and later becomes the
            // running right edge for the detail columns.
            int PageWidth = ReportDoc.PrintOptions.PageContentWidth;
            FieldObject MyField;
            MyField = (SectionSarbargh.ReportObjects["Sarbarg1"] as FieldObject);
            // Centering example: with a content width of 10000 and a field 4000 wide, Left is
            // 3000. A field wider than the page gives a negative offset, so it is pinned to 0.
            if ((PageWidth - MyField.Width) / 2 >= 0)
            {
                MyField.Left = (PageWidth - MyField.Width) / 2;
            }
            else
            {
                MyField.Left = 0;
            }
            MyField.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
            string FontName = m_SoftwareSettingDA.GetStringByName("SefareshatSarbargFontName");
            string FontStyle = m_SoftwareSettingDA.GetStringByName("SefareshatSarbargFontStyle");
            float FontSize = (float)m_SoftwareSettingDA.GetDecimalByName("SefareshatSarbargFontSize");
            // An empty font name or a zero size means the title font is not configured. In that
            // case name, size and style are all replaced by the defaults, even when a style was
            // stored.
            if (FontName == "" || FontSize == 0)
            {
                FontName = "B Tehran";
                FontSize = 12;
                FontStyle = "Bold";
            }
            // Style keywords are matched as substrings in this order. "bold" sets Bold, "regular"
            // then resets to Regular, and italic, strikeout and underline are OR-ed on. "Bold
            // Italic" gives Bold|Italic, while "Bold Regular Underline" gives Regular|Underline.
            System.Drawing.FontStyle MyFontStyle = System.Drawing.FontStyle.Regular;
            if (FontStyle.ToLower().IndexOf("bold") >= 0)
            {
                MyFontStyle = System.Drawing.FontStyle.Bold;
            }
            if (FontStyle.ToLower().IndexOf("regular") >= 0)
            {
                MyFontStyle = System.Drawing.FontStyle.Regular;
            }
            if (FontStyle.ToLower().IndexOf("italic") >= 0)
            {
                MyFontStyle = MyFontStyle | System.Drawing.FontStyle.Italic;
            }
            if (FontStyle.ToLower().IndexOf("strikeout") >= 0)
            {
                MyFontStyle = MyFontStyle | System.Drawing.FontStyle.Strikeout;
            }
            if (FontStyle.ToLower().IndexOf("underline") >= 0)
            {
                MyFontStyle = MyFontStyle | System.Drawing.FontStyle.Underline;
            }
            Font myFont = new System.Drawing.Font(FontName, FontSize, MyFontStyle);
            MyField.ApplyFont(myFont);
            // The ReportTitrHeight setting times 55 sets the height of both title fields.
            MyField.Height = m_SoftwareSettingDA.GetIdByName("ReportTitrHeight") * 55;
            //sarbargh2
            FieldObject MyField2;
            // The second title is centered like the first, but its colour, style, font name and
            // size come from m_InvoicePrintSettingDA. This title has no fallback for an empty name
            // or a zero size.
            MyField2 = (SectionSarbargh.ReportObjects["Sarbarg2"] as FieldObject);
            if ((PageWidth - MyField2.Width) / 2 >= 0)
            {
                MyField2.Left = (PageWidth - MyField2.Width) / 2;
            }
            else
            {
                MyField2.Left = 0;
            }
            MyField2.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
            MyFontStyle = System.Drawing.FontStyle.Regular;
            // The colour is stored as an ARGB integer and rebuilt with Color.FromArgb.
            MyField2.Color = Color.FromArgb(m_InvoicePrintSettingDA.GetIdByName("SarTitrTwoColorCode"));
            MyFontStyle = System.Drawing.FontStyle.Regular;
            // The same keyword order as the first title applies, and the style string is read
            // again from settings for each test.
            if (m_InvoicePrintSettingDA.GetStringLowByName("SarTitrTwoFontStyle").ToLower().IndexOf("bold") >= 0)
            {
                MyFontStyle = System.Drawing.FontStyle.Bold;
            }
            if (m_InvoicePrintSettingDA.GetStringLowByName("SarTitrTwoFontStyle").ToLower().IndexOf("regular") >= 0)
            {
                MyFontStyle = System.Drawing.FontStyle.Regular;
            }
            if (m_InvoicePrintSettingDA.GetStringLowByName("SarTitrTwoFontStyle").ToLower().IndexOf("italic") >= 0)
            {
                MyFontStyle = MyFontStyle | System.Drawing.FontStyle.Italic;
            }
            if (m_InvoicePrintSettingDA.GetStringLowByName("SarTitrTwoFontStyle").ToLower().IndexOf("strikeout") >= 0)
            {
                MyFontStyle = MyFontStyle | System.Drawing.FontStyle.Strikeout;
            }
            if (m_InvoicePrintSettingDA.GetStringLowByName("SarTitrTwoFontStyle").ToLower().IndexOf("underline") >= 0)
            {
                MyFontStyle = MyFontStyle | System.Drawing.FontStyle.Underline;
            }
            myFont = new System.Drawing.Font(m_InvoicePrintSettingDA.GetStringLowByName("SarTitrTwoFontName"),
                            m_InvoicePrintSettingDA.GetFloatByName("SarTitrTwoFontSize"), MyFontStyle);
            MyField2.ApplyFont(myFont);
            MyField2.Height = m_SoftwareSettingDA.GetIdByName("ReportTitrHeight") * 55;
            //OrderType1
            FieldObject MyField3;
            // OrderType1 is centered and uses the subtitle font settings, but its height is left
            // as designed.
            MyField3 = (SectionSarbargh.ReportObjects["OrderType1"] as FieldObject);
            if ((PageWidth - MyField3.Width) / 2 >= 0)
            {
                MyField3.Left = (PageWidth - MyField3.Width) / 2;
            }
            else
            {
                MyField3.Left = 0;
            }
            MyField3.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
            string FontName1 = m_SoftwareSettingDA.GetStringByName("SefareshatSubTitleFontName");
            string FontStyle1 = m_SoftwareSettingDA.GetStringByName("SefareshatSubTitleFontStyle");
            float FontSize1 = (float)m_SoftwareSettingDA.GetDecimalByName("SefareshatSubTitleFontSize");
            // The subtitle font falls back to the same defaults when its name is empty or its size
            // is zero.
            if (FontName1 == "" || FontSize1 == 0)
            {
                FontName1 = "B Tehran";
                FontSize1 = 12;
                FontStyle1 = "Bold";
            }
            MyFontStyle = System.Drawing.FontStyle.Regular;
            if (FontStyle1.ToLower().IndexOf("bold") >= 0)
            {
                MyFontStyle = System.Drawing.FontStyle.Bold;
            }
            if (FontStyle1.ToLower().IndexOf("regular") >= 0)
            {
                MyFontStyle = System.Drawing.FontStyle.Regular;
            }
            if (FontStyle1.ToLower().IndexOf("italic") >= 0)
            {
                MyFontStyle = MyFontStyle | System.Drawing.FontStyle.Italic;
            }
            if (FontStyle1.ToLower().IndexOf("strikeout") >= 0)
            {
                MyFontStyle = MyFontStyle | System.Drawing.FontStyle.Strikeout;
            }
            if (FontStyle1.ToLower().IndexOf("underline") >= 0)
            {
                MyFontStyle = MyFontStyle | System.Drawing.FontStyle.Underline;
            }
            myFont = new System.Drawing.Font(FontName1, FontSize1, MyFontStyle);
            MyField3.ApplyFont(myFont);

            //box
            BoxObject MyBox;
            // TitleBox spans the full content width and grows to the bottom of the header section.
            // Its Top and Bottom are used later to vertically center the column titles.
            MyBox = (SectionSarbargh.ReportObjects["TitleBox"] as BoxObject);
            MyBox.Left = 0;
            MyBox.Right = PageWidth;
            MyBox.EnableExtendToBottomOfSection = true;
            MyBox.LineThickness = 30;
            //Detail --------------
            //box  
            BoxObject MyBox2;
            // The detail box also spans the full content width, with its Top and Bottom both set
            // to 0 within the detail section.
            MyBox2 = (SectionDetail.ReportObjects["BoxDetail"] as BoxObject);
            MyBox2.Left = 0;
            MyBox2.Right = PageWidth;
            MyBox2.Top = 0;
            MyBox2.Bottom = 0;
            MyBox2.LineThickness = 30;
            //horizental line
            LineObject LineTempDetail;
            LineTempDetail = (SectionDetail.ReportObjects["LineHorDetail"] as LineObject);
            // When HorizentileLine is on, the row separator line spans the content width and
            // extends to the section bottom; otherwise the line is suppressed.
            if (m_SoftwareSettingDA.GetBoolByName("HorizentileLine"))
            {
                LineTempDetail.Left = 0;
                LineTempDetail.Right = ReportDoc.PrintOptions.PageContentWidth;
                LineTempDetail.EnableExtendToBottomOfSection = true;
            }
            else
            {
                LineTempDetail.ObjectFormat.EnableSuppress = true;
            }
            // TempIntField is the index shared by both column loops below. TempIntField2 records
            // the index of the last column actually placed.
            int TempIntField = 0;
            int TempIntField2 = TempIntField;
            // The column setup is looked up for the current user under the layout name saved as
            // that user's default for product orders.
            string DefaultReportName = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId,"ProductOrderRepDefaultName");
            AdvancedPrintSetupDA MyDA = new AdvancedPrintSetupDA();
            IList<AdvancedPrintSetupDATA> MyList = MyDA.GetByName(HomePage.CurrentUser_Data.UserId,"ProductOrderSetting",DefaultReportName);
            // When no setup is saved, a built-in list is used. MyZIndex numbers the entries 1, 2,
            // 3 and so on in the order they are added. The list order is also the right-to-left
            // column order used by the layout loop.
            if (MyList.Count == 0)
            {
                MyList = new List<AdvancedPrintSetupDATA>();
                int MyZIndex = 1;
                MyList.Add(new AdvancedPrintSetupDATA("Radif", "ردیف", "ردیف", true, MyZIndex++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", 2,8));
                MyList.Add(new AdvancedPrintSetupDATA("AnbarName", "نام انبار", "نام انبار", false, MyZIndex++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", 2,20));
                MyList.Add(new AdvancedPrintSetupDATA("ProductMainGroupName", "گروه اصلی", "گروه اصلی", false, MyZIndex++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", 2,15));
                MyList.Add(new AdvancedPrintSetupDATA("ProductSubGroupName", "گروه فرعی", "گروه فرعی", false, MyZIndex++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", 2,15));
                MyList.Add(new AdvancedPrintSetupDATA("ProductCode", "کد کالا", "کد کالا", true, MyZIndex++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", 3,25));
                // The ProductFanniCode entry is added only when _Kit contains that text. MyZIndex
                // advances only when the entry is added, so the numbering stays contiguous.
                if(SplashForm._Kit.IndexOf("ProductFanniCode") >= 0)
                    MyList.Add(new AdvancedPrintSetupDATA("ProductFanniCode", "کد فنی کالا", "کد فنی کالا", false, MyZIndex++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", 3,35));
                MyList.Add(new AdvancedPrintSetupDATA("ProductName", "نام کالا", "نام کالا", true, MyZIndex++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", 3,35));
                MyList.Add(new AdvancedPrintSetupDATA("Few", "تعداد", "تعداد", true, MyZIndex++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", 2,15));
                MyList.Add(new AdvancedPrintSetupDATA("UOMName", "نام واحد", "نام واحد", true, MyZIndex++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", 2,15));
                MyList.Add(new AdvancedPrintSetupDATA("UnitMoadel", "واحد معادل", "واحد معادل", false, MyZIndex++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", 2,20));
                MyList.Add(new AdvancedPrintSetupDATA("FewInUOM", "مقدار در واحد", "مقدار در واحد", false, MyZIndex++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", 2,15));
                MyList.Add(new AdvancedPrintSetupDATA("BaseUOMName", "واحد سنجش", "واحد سنجش", false, MyZIndex++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", 2,15));
                MyList.Add(new AdvancedPrintSetupDATA("Price", "قیمت واحد", "قیمت واحد", true, MyZIndex++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", 2,15));
                MyList.Add(new AdvancedPrintSetupDATA("SubTotalPrice", "جمع", "جمع", false, MyZIndex++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", 2,15));
                MyList.Add(new AdvancedPrintSetupDATA("DiscountPercent", "درصد تخفیف", "درصد تخفیف", false, MyZIndex++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", 2,10));
                MyList.Add(new AdvancedPrintSetupDATA("DiscountValue", "مبلغ تخفیف", "مبلغ تخفیف", false, MyZIndex++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", 2,15));
                MyList.Add(new AdvancedPrintSetupDATA("Maliat", "مالیات", "مالیات", false, MyZIndex++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", 2,25));
                MyList.Add(new AdvancedPrintSetupDATA("Avarez", "عوارض", "عوارض", false, MyZIndex++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", 2,25));
                MyList.Add(new AdvancedPrintSetupDATA("TotalPrice", "جمع خالص", "جمع خالص", true, MyZIndex++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", 2,25));
                MyList.Add(new AdvancedPrintSetupDATA("Description", "توضیحات", "توضیحات", true, MyZIndex++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", 2,15));
              
            }
            System.Drawing.FontStyle MyFontStyle1;
            MyFontStyle1 = System.Drawing.FontStyle.Regular;
            // All column titles share this one bold font, whatever font each column uses for its
            // values.
            MyFontStyle1 = System.Drawing.FontStyle.Bold;
            
            Font myFont3;
            myFont3 = new System.Drawing.Font("B Tehran", 12, MyFontStyle1);
            TempIntField = 0;
            int MJahatNamayesh;
            // Each entry names a field object (FieldName) and a title text object (FieldName +
            // "1") in the detail section. Entries whose field object is not found are skipped
            // without changing the page width.
            for (; TempIntField < MyList.Count; TempIntField++)
            {
                MyField = (SectionDetail.ReportObjects[MyList[TempIntField].FieldName] as FieldObject);
                TempText = (SectionDetail.ReportObjects[MyList[TempIntField].FieldName + "1"] as TextObject);

                // For order type 'K', a user who is not a supervisor and has
                // DontShowPriceInOwnSefaresh gets the seven price-related columns marked hidden.
                // This sets Namayesh on the list entries themselves, before the visibility check
                // below reads it.
                if (_TheProductOrderData.OrderType == 'K' && !HomePage.CurrentUser_Data.SuperVisor &&
                    HomePage.CurrentUser_Data.DontShowPriceInOwnSefaresh)
                    {
                        if (MyList[TempIntField].FieldName == "Price" ||
                        MyList[TempIntField].FieldName == "TotalPrice" ||
                        MyList[TempIntField].FieldName == "Maliat" ||
                        MyList[TempIntField].FieldName == "Avarez" ||
                        MyList[TempIntField].FieldName == "DiscountPercent" ||
                        MyList[TempIntField].FieldName == "DiscountValue" ||
                        MyList[TempIntField].FieldName == "SubTotalPrice")
                        {
                            MyList[TempIntField].Namayesh = false;
                        }
                    }


                if (MyList[TempIntField].Namayesh)
                {
                    if (MyField != null)
                    {
                        // The column style string is parsed with the same keyword order as the
                        // titles, so "regular" overrides "bold".
                        MyFontStyle = System.Drawing.FontStyle.Regular;
                        if (MyList[TempIntField].GhalamStyle.ToLower().IndexOf("bold") >= 0)
                        {
                            MyFontStyle = System.Drawing.FontStyle.Bold;
                        }
                        if (MyList[TempIntField].GhalamStyle.ToLower().IndexOf("regular") >= 0)
                        {
                            MyFontStyle = System.Drawing.FontStyle.Regular;
                        }
                        if (MyList[TempIntField].GhalamStyle.ToLower().IndexOf("italic") >= 0)
                        {
                            MyFontStyle = MyFontStyle | System.Drawing.FontStyle.Italic;
                        }
                        if (MyList[TempIntField].GhalamStyle.ToLower().IndexOf("strikeout") >= 0)
                        {
                            MyFontStyle = MyFontStyle | System.Drawing.FontStyle.Strikeout;
                        }
                        if (MyList[TempIntField].GhalamStyle.ToLower().IndexOf("underline") >= 0)
                        {
                            MyFontStyle = MyFontStyle | System.Drawing.FontStyle.Underline;
                        }
                        Font myFont1;
                        myFont1 = new System.Drawing.Font(MyList[TempIntField].GhalamName, MyList[TempIntField].GhalamSize, MyFontStyle);
                        MyField.ApplyFont(myFont1);
                        MJahatNamayesh = MyList[TempIntField].JahateNamayesh;
                        // A JahateNamayesh of 1 aligns left, 2 centers and 3 aligns right. Any
                        // other value keeps the field's designed alignment.
                        switch (MJahatNamayesh)
                        {
                            case 1:
                                MyField.ObjectFormat.HorizontalAlignment = Alignment.LeftAlign;
                                break;
                            case 2:
                                MyField.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                                break;
                            case 3:
                                MyField.ObjectFormat.HorizontalAlignment = Alignment.RightAlign;
                                break;
                        }

                        MyField.Height = SectionDetail.Height;
                        // Width is Pahna times 55, so a Pahna of 8 gives 440.
                        MyField.Width = MyList[TempIntField].Pahna * 55;

                        // PageWidth now acts as the left edge of the next column: each column
                        // takes its width plus a 40 gap from the right. From a content width of
                        // 10000, a 440 column sits at 9520, and a following 1925 column sits at
                        // 9520-1925-40 = 7555.
                        PageWidth = PageWidth - MyField.Width - 40; 
                        // When a column no longer fits, it and its title are suppressed and the
                        // loop stops. TempIntField then stays at that index for the cleanup loop
                        // below.
                        if (PageWidth >= 0)
                        {
                            MyField.Left = PageWidth;
                            MyField.Top = 0;
                            TempText.ApplyFont(myFont3);
                            TempText.Left = PageWidth;
                            TempText.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                            TempText.Text = MyList[TempIntField].OnvaneTitr;
                            TempText.Width = MyField.Width;
                            // Titles have a fixed height of 385, take the column's width and left
                            // edge, and are placed with their top at the vertical midpoint of
                            // TitleBox.
                            TempText.Height = 385;
                            TempText.Top = MyBox.Top + (MyBox.Bottom - MyBox.Top) / 2;
                            TempIntField2 = TempIntField;
                        }
                        else
                        {
                            MyField.ObjectFormat.EnableSuppress = true;
                            TempText.ObjectFormat.EnableSuppress = true;
                            break;
                        }
                        // When VerticalLine is on, each placed column gets a left border that acts
                        // as a separator from the next column to its left.
                        if (m_SoftwareSettingDA.GetBoolByName("VerticalLine"))
                        {
                            MyField.Border.LeftLineStyle = LineStyle.SingleLine;
                        }
                    }
                }
                else if (MyField != null)
                {
                    // Hidden entries that have a field object are suppressed together with their
                    // title.
                    MyField.ObjectFormat.EnableSuppress = true;
                    TempText.ObjectFormat.EnableSuppress = true;
                }

            }

            // The last placed column is the leftmost one, so its left border and its title's
            // border are removed to leave no separator on the outer edge. If no column was placed,
            // TempIntField2 is still 0 and the first entry is used.
            MyField = (SectionDetail.ReportObjects[MyList[TempIntField2].FieldName] as FieldObject);
            TempText = (SectionDetail.ReportObjects[MyList[TempIntField2].FieldName + "1"] as TextObject);
            MyField.Border.LeftLineStyle = LineStyle.NoLine;
            TempText.Border.LeftLineStyle = LineStyle.NoLine;

            // This loop continues from where placement stopped. After a break it suppresses every
            // remaining entry, starting with the one that did not fit. If the first loop reached
            // the end, TempIntField already equals Count and the loop body never runs.
            for (; TempIntField < MyList.Count; TempIntField++)
            {
                MyField = (SectionDetail.ReportObjects[MyList[TempIntField].FieldName] as FieldObject);
                TempText = (SectionDetail.ReportObjects[MyList[TempIntField].FieldName + "1"] as TextObject);
                if (MyField != null)
                {
                    MyField.ObjectFormat.EnableSuppress = true;
                    TempText.ObjectFormat.EnableSuppress = true;
                }
            }
            // Both filters select a single order through the @ProductOrderId parameter, so the id
            // is never concatenated into the SQL text.
            string iMyWhereString = " Where (1=1) AND ";
            string iMyWhereString1 = " Where (1=1) AND ";
            iMyWhereString = iMyWhereString + " (dbo.ProductOrder.ProductOrderId= @ProductOrderId)  ";
            iMyWhereString1 = iMyWhereString1 + " (dbo.ProductOrder.ProductOrderId= @ProductOrderId)  ";
            DataBaseDA dataBaseAccess = new DataBaseDA();

            // One connection, built from SplashForm.ConStr, serves both adapters, which share the
            // same command and its parameter.
            SqlConnection oleDbDataConnection = new SqlConnection();
            oleDbDataConnection.ConnectionString = SplashForm.ConStr;
            SqlCommand iCmd = new SqlCommand();
            iCmd.Connection = oleDbDataConnection;
            iCmd.Parameters.AddWithValue("@ProductOrderId", _TheProductOrderData.ProductOrderId);
            // The header query returns the order joined to its customer and creating user. Outer
            // joins keep orders without a converting user or an invoice; for those, ISNULL yields
            // an InvoiceNumber of 0 and an empty ConvertToUserName.
            iCmd.CommandText = "SELECT     dbo.ProductOrder.ProductOrderId, dbo.ProductOrder.OrderNumber, dbo.Customer.FullName, dbo.Users.UserName, dbo.ProductOrder.OrderDate, " +
                    "    dbo.ProductOrder.OrderTime, dbo.ProductOrder.OrderType, dbo.ProductOrder.Description, dbo.ProductOrder.SumMaliat, dbo.ProductOrder.SumAvarez,  " +
                    "    ISNULL(dbo.Invoice.InvoiceNumber, 0) AS InvoiceNumber, dbo.Invoice.InvoiceDate, ISNULL(Users_1.UserName, '') AS ConvertToUserName,  " +
                    "    dbo.Customer.OfficeTel, dbo.Customer.OfficeMobile, dbo.Customer.Address   " +
                    "    FROM         dbo.ProductOrder INNER JOIN " +
                    "    dbo.Customer ON dbo.ProductOrder.CustomerId = dbo.Customer.CustomerId INNER JOIN " +
                    "    dbo.Users ON dbo.ProductOrder.UserId = dbo.Users.UserId LEFT OUTER JOIN " +
                    "    dbo.Users AS Users_1 ON dbo.ProductOrder.ConvertToUserId = Users_1.UserId LEFT OUTER JOIN " +
                    "    dbo.Invoice ON dbo.ProductOrder.InvoiceId = dbo.Invoice.InvoiceId ";
            iCmd.CommandText += iMyWhereString;
            iCmd.CommandTimeout = 3600;
            oleDbDataConnection.Open();
            SqlDataAdapter MyAdapter = new SqlDataAdapter(iCmd);
            ProductOrder_DataSet ProductOrderDataSet = new ProductOrder_DataSet();
            // Rows are loaded into the typed table ProductOrderDT, whose columns the report's
            // header fields are bound to.
            MyAdapter.Fill(ProductOrderDataSet.Tables["ProductOrderDT"]);
            // Only the command text is replaced, and the @ProductOrderId parameter is reused. The
            // inner joins drop any item whose Product_Anbar row, product, groups, Anbar row or
            // either unit is missing.
            iCmd.CommandText = "SELECT    dbo.ProductOrderItem.ProductOrderItemId,dbo.ProductOrder.ProductOrderId, dbo.Anbar.AnbarName, dbo.ProductMainGroup.ProductMainGroupName, dbo.ProductSubGroup.ProductSubGroupName,    " +
                 "dbo.ProductOrderItem.ProductCode, dbo.Product.ProductName, dbo.ProductOrderItem.Few, dbo.UOM.UOMName, dbo.ProductOrderItem.Price,     " +
                 "dbo.ProductOrderItem.TotalPrice, dbo.ProductOrderItem.Description, dbo.Product.ProductFanniCode, dbo.ProductOrderItem.Maliat,     " +
                 "dbo.ProductOrderItem.Avarez, dbo.ProductOrderItem.DiscountPercent, dbo.ProductOrderItem.DiscountValue, dbo.ProductOrderItem.SubTotalPrice,     " +
                 "dbo.ProductOrderItem.FewInUOM, UOM_1.UOMName AS BaseUOMName    " +
                 "FROM         dbo.ProductOrder INNER JOIN    " +
                 "dbo.ProductOrderItem ON dbo.ProductOrder.ProductOrderId = dbo.ProductOrderItem.ProductOrderId INNER JOIN    " +
                 "dbo.Product_Anbar ON dbo.ProductOrderItem.AnbarId = dbo.Product_Anbar.AnbarId AND     " +
                 "dbo.ProductOrderItem.ProductId = dbo.Product_Anbar.ProductId INNER JOIN    " +
                 "dbo.Product ON dbo.Product_Anbar.ProductId = dbo.Product.ProductId INNER JOIN    " +
                 "dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN    " +
                 "dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId INNER JOIN    " +
                 "dbo.UOM ON dbo.ProductOrderItem.UOMId = dbo.UOM.UOMId INNER JOIN    " +
                 "dbo.Anbar ON dbo.Product_Anbar.AnbarId = dbo.Anbar.AnbarId INNER JOIN    " +
                 "dbo.UOM AS UOM_1 ON dbo.ProductOrderItem.BaseUOMId = UOM_1.UOMId ";
            iCmd.CommandText += iMyWhereString1;
            iCmd.CommandTimeout = 3600;

            MyAdapter = new SqlDataAdapter(iCmd);
            MyAdapter.Fill(ProductOrderDataSet.Tables["ProductOrderItemDT"]);

            // UnitMoadel is not returned by the query; it is computed for each item from Few times
            // FewInUOM. With Few 3 and FewInUOM 12, it becomes FixedMyNumber("36") followed by two
            // spaces and the BaseUOMName text.
            for (int i = 0; i < ProductOrderDataSet.Tables["ProductOrderItemDT"].Rows.Count; i++)
            {
                ProductOrderDataSet.Tables["ProductOrderItemDT"].Rows[i]["UnitMoadel"] =
                m_CommonDA.FixedMyNumber((Convert.ToDecimal(ProductOrderDataSet.Tables["ProductOrderItemDT"].Rows[i]["Few"]) * Convert.ToDecimal(ProductOrderDataSet.Tables["ProductOrderItemDT"].Rows[i]["FewInUOM"])).ToString()) + "  " + Convert.ToString(ProductOrderDataSet.Tables["ProductOrderItemDT"].Rows[i]["BaseUOMName"]);
            }
            oleDbDataConnection.Close();

            // An empty header table means the order was not found. The report is closed and
            // disposed, and the method returns before export or email.
            if (ProductOrderDataSet.Tables["ProductOrderDT"].Rows.Count == 0)
            {
                MessageBox.Show("هیچ داده ای برای نمایش یافت نشد");
                ReportDoc.Close();
                ReportDoc.Dispose();
                return;
            }

            // Any header cell whose text is empty after trimming, including DBNull, becomes "---"
            // in string columns and 0 in decimal columns. Columns of other types keep the blank.
            for (int i = 0; i < ProductOrderDataSet.Tables["ProductOrderDT"].Rows.Count; i++)
            {
                for (int j = 0; j < ProductOrderDataSet.Tables["ProductOrderDT"].Columns.Count; j++)
                {
                    if (ProductOrderDataSet.Tables["ProductOrderDT"].Rows[i][j].ToString().Trim() == "")
                    {
                        if (ProductOrderDataSet.Tables["ProductOrderDT"].Columns[j].DataType == typeof(string))
                        {
                            ProductOrderDataSet.Tables["ProductOrderDT"].Rows[i][j] = "---";
                        }
                        if (ProductOrderDataSet.Tables["ProductOrderDT"].Columns[j].DataType == typeof(decimal))
                        {
                            ProductOrderDataSet.Tables["ProductOrderDT"].Rows[i][j] = 0;
                        }
                    }
                }
            }

            // Item rows are filled the same way, after UnitMoadel is built, so that computed text
            // keeps whatever BaseUOMName held at that time.
            for (int i = 0; i < ProductOrderDataSet.Tables["ProductOrderItemDT"].Rows.Count; i++)
            {
                for (int j = 0; j < ProductOrderDataSet.Tables["ProductOrderItemDT"].Columns.Count; j++)
                {
                    if (ProductOrderDataSet.Tables["ProductOrderItemDT"].Rows[i][j].ToString().Trim() == "")
                    {
                        if (ProductOrderDataSet.Tables["ProductOrderItemDT"].Columns[j].DataType == typeof(string))
                        {
                            ProductOrderDataSet.Tables["ProductOrderItemDT"].Rows[i][j] = "---";
                        }
                        if (ProductOrderDataSet.Tables["ProductOrderItemDT"].Columns[j].DataType == typeof(decimal))
                        {
                            ProductOrderDataSet.Tables["ProductOrderItemDT"].Rows[i][j] = 0;
                        }
                    }
                }
            }

            // The data set is bound only after all layout changes and blank filling are done.
            ReportDoc.SetDataSource(ProductOrderDataSet);

            string SarbargText = m_SoftwareSettingDA.GetStringByName("SefareshatSarbargText");
            // The first title's parameter gets the configured header text, and the second title's
            // parameter is set to an empty string.
            ReportDoc.SetParameterValue("Sarbarg1", SarbargText);
            ReportDoc.SetParameterValue("Sarbarg2", "");

            TextObject T_Text_InvoiceNumber;
            // These header labels and fields are looked up by name in Section2 so each label and
            // its value can be hidden as a pair.
            T_Text_InvoiceNumber = ReportDoc.ReportDefinition.Sections["Section2"].ReportObjects["Text_InvoiceNumber"] as TextObject;
            FieldObject InvoiceNumber1;
            InvoiceNumber1 = ReportDoc.ReportDefinition.Sections["Section2"].ReportObjects["OrderNumber1"] as FieldObject;

            TextObject T_Text_InvoiceDate;
            T_Text_InvoiceDate = ReportDoc.ReportDefinition.Sections["Section2"].ReportObjects["Text_InvoiceDate"] as TextObject;
            FieldObject InvoiceDate1;
            InvoiceDate1 = ReportDoc.ReportDefinition.Sections["Section2"].ReportObjects["OrderDate1"] as FieldObject;

            TextObject T_Text_Time;
            T_Text_Time = ReportDoc.ReportDefinition.Sections["Section2"].ReportObjects["Text_Time"] as TextObject;
            FieldObject Time1;
            Time1 = ReportDoc.ReportDefinition.Sections["Section2"].ReportObjects["OrderTime1"] as FieldObject;

            TextObject T_Text_UserName;
            T_Text_UserName = ReportDoc.ReportDefinition.Sections["Section2"].ReportObjects["Text_UserName"] as TextObject;
            FieldObject UserName1;
            UserName1 = ReportDoc.ReportDefinition.Sections["Section2"].ReportObjects["UserName1"] as FieldObject;

            // Each Show setting set to false suppresses both the label and its value. ShowUserName
            // also suppresses GroupFooterSection_UserName.
            bool ShowDate = m_SoftwareSettingDA.GetBoolByName("ShowDateInSefareshat");
            T_Text_InvoiceDate.ObjectFormat.EnableSuppress = !ShowDate;
            InvoiceDate1.ObjectFormat.EnableSuppress = !ShowDate;

            bool ShowTime = m_SoftwareSettingDA.GetBoolByName("ShowTimeInSefareshat");
            T_Text_Time.ObjectFormat.EnableSuppress = !ShowTime;
            Time1.ObjectFormat.EnableSuppress = !ShowTime;

            bool ShowInvoiceNumber = m_SoftwareSettingDA.GetBoolByName("ShowNumberInSefareshat");
            T_Text_InvoiceNumber.ObjectFormat.EnableSuppress = !ShowInvoiceNumber;
            InvoiceNumber1.ObjectFormat.EnableSuppress = !ShowInvoiceNumber;

            bool ShowUserName = m_SoftwareSettingDA.GetBoolByName("ShowUserNameInSefareshat");
            T_Text_UserName.ObjectFormat.EnableSuppress = !ShowUserName;
            UserName1.ObjectFormat.EnableSuppress = !ShowUserName;
            ReportDoc.GroupFooterSection_UserName.SectionFormat.EnableSuppress = !ShowUserName;

            // Both title texts are passed as report parameters; the report decides where each one
            // appears.
            string TitleText = m_SoftwareSettingDA.GetStringByName("SefareshKharidKhodemanTitleText");
            string TitleText1 = m_SoftwareSettingDA.GetStringByName("SefareshKharidMoshtariTitleText");
            ReportDoc.SetParameterValue("SefareshKharidKhodemanTitleText", TitleText);
            ReportDoc.SetParameterValue("SefareshKharidMoshtariTitleText", TitleText1);


            // When _Kit lacks ProductFanniCode, the fanni-code column and its title in Section3
            // are suppressed. This also applies when a saved setup lists that column.
            if (SplashForm._Kit.IndexOf("ProductFanniCode") < 0)
            {
                FieldObject T_ProductFanniCode;
                TextObject T_ProductFanniCode1;
                T_ProductFanniCode = ReportDoc.ReportDefinition.Sections["Section3"].ReportObjects["ProductFanniCode"] as FieldObject;
                T_ProductFanniCode1 = ReportDoc.ReportDefinition.Sections["Section3"].ReportObjects["ProductFanniCode1"] as TextObject;
                T_ProductFanniCode.ObjectFormat.EnableSuppress = true;
                T_ProductFanniCode1.ObjectFormat.EnableSuppress = true;
            }

            // No page break is forced after the Mohr group footer.
            ReportDoc.GroupFooterSection_Mohr.SectionFormat.EnableNewPageAfter = false;

            try
            {
                Random rnd = new Random();
                // Random.Next excludes its upper bound, so the number falls between 1 and 999.
                int MyRandomNumber = rnd.Next(1, 1000);
                string DateTimeNow = m_CommonDA.MiladiToShamsi(System.DateTime.Now);
                int MyInt = System.DateTime.Now.Hour;
                string HourString = MyInt.ToString();
                if (HourString.Length == 1)
                {
                    HourString = "0" + HourString;
                }
                MyInt = System.DateTime.Now.Minute;
                string MinuteString = MyInt.ToString();
                if (MinuteString.Length == 1)
                {
                    MinuteString = "0" + MinuteString;
                }
                MyInt = System.DateTime.Now.Second;
                string SecondString = MyInt.ToString();
                if (SecondString.Length == 1)
                {
                    SecondString = "0" + SecondString;
                }
                // The file name takes characters 0–3, 5–6 and 8–9 of the MiladiToShamsi result,
                // which assumes separators at positions 4 and 7 and yields eight digits. An
                // underscore, the random number and ".pdf" are then appended. The name has no
                // directory part, so the file is written relative to the process's current
                // directory.
                string PdfFileName = DateTimeNow.Substring(0, 4) + DateTimeNow.Substring(5, 2) + DateTimeNow.Substring(8, 2);
                string PdfFileName10 = PdfFileName + "_" + MyRandomNumber.ToString() + ".pdf";

                ExportOptions CrExportOptions;
                DiskFileDestinationOptions CrDiskFileDestinationOptions =
                    new DiskFileDestinationOptions();
                PdfRtfWordFormatOptions CrFormatTypeOptions = new PdfRtfWordFormatOptions();

                CrDiskFileDestinationOptions.DiskFileName = PdfFileName10;

                CrExportOptions = new ExportOptions();
                {
                    CrExportOptions.ExportDestinationType = ExportDestinationType.DiskFile;
                    CrExportOptions.ExportFormatType = ExportFormatType.PortableDocFormat;
                    CrExportOptions.DestinationOptions = CrDiskFileDestinationOptions;
                    CrExportOptions.FormatOptions = CrFormatTypeOptions;
                }

                // The PDF is written to disk before the email dialog opens, so the dialog receives
                // the name of a file that already exists.
                ReportDoc.Export(CrExportOptions);

                // The dialog receives the customer's email, a subject built from the order number
                // and the MyName setting, and the PDF file name. ShowDialog blocks until the
                // dialog is closed.
                EmailMessageForm TheEmailMessageForm = new EmailMessageForm(_TheProductOrderData.TheCustomer.Email, "سفارش شماره " + _TheProductOrderData.OrderNumber.ToString() + " از طرف " + m_SoftwareSettingDA.GetStringByName("MyName"), PdfFileName10);
                TheEmailMessageForm.ShowDialog();
            }
            catch (Exception Exp)
            {
                // Any failure during export or in the dialog is shown as the full exception text,
                // and the method does not rethrow.
                MessageBox.Show(Exp.ToString());
            }
            finally
            {
                // The finally block closes and disposes the report whether the export succeeded or
                // failed, and drops the references to the report and the data set.
                ReportDoc.Close();
                ReportDoc.Dispose();
                ReportDoc = null;
                ProductOrderDataSet = null;
            }
        }

    }
}
