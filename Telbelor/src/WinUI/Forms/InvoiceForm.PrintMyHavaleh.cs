/*
 * Builds a Crystal Reports goods-movement slip (havaleh) for one invoice and sends it straight to
 * a printer. The method first sets up the page from stored settings: the printer and paper size
 * saved for this computer's host name, the margins, the orientation and the row height. It then
 * lays out the columns from the current user's saved column setup, or from a built-in default
 * list, placing them right to left until the page width runs out. Next it fills a typed DataSet
 * with one header row, one row per invoice item and one grouped row per product's serial numbers.
 * Finally it applies the end-comment font, sets the title parameter from the invoice type and
 * prints.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Telbelor.Model;
using Telbelor.DA;
using Janus.Windows.GridEX;
using Microsoft.Win32;
using System.Reflection;
using System.Resources;
using Telbelor.Model.Data;
using System.Drawing.Printing;
using Telbelor.DA.PrintDA;
using Telbelor.Model.Data.PrintDATA;
using CrystalDecisions.CrystalReports.Engine;
using Telbelor.WinUI.Forms.ReportsForm;
using CrystalDecisions.Shared;

namespace Telbelor.WinUI.Forms
{
    public partial class InvoiceForm : Form
    {
        /// <summary>
        /// Works only on form state that the method reads: m_SoftwareSettingDA, m_SetupNetDA,
        /// m_InvoicePrintSettingDA, and the lazily created m_MyPcDefaultDA and m_UserDA. The layout
        /// steps must run before SetDataSource and PrintToPrinter, because the report objects are
        /// changed in place and printed as they are at that moment.
        /// </summary>
        private void PrintMyHavaleh(InvoiceData myInvoice)
        {
            // Created on first use and then kept on the form, so later prints reuse the same
            // instance.
            if (m_MyPcDefaultDA == null)
                m_MyPcDefaultDA = new MyPcDefaultDA();

            // Every call builds a new report instance, so layout changes made here never carry
            // over from one print to the next.
            Telbelor.WinUI.Forms.ReportsForm.HavalehInOut1_CrystalReport theReport = new Telbelor.WinUI.Forms.ReportsForm.HavalehInOut1_CrystalReport();
            // In the code below, "Section2" holds the title, the title box and the column
            // captions, and "Section3" holds the detail fields, the sums and the serial line.
            Section theRepSection1 = theReport.ReportDefinition.Sections["Section2"];
            Section theRepSection2 = theReport.ReportDefinition.Sections["Section3"];
            Section theRepSection3 = theReport.ReportDefinition.Sections["Section4"];
            FieldObject theTempField;
            LineObject theTempLine;
            TextObject theTempText;
            BoxObject theTempBox, theTempBox2;
            int sw = 0;
            int i = 0;
            // A stored value of 0 is treated as "not set". The code then uses 7 and writes it
            // back, so the next call reads 7.
            int RowHeight = m_SoftwareSettingDA.GetIdByName("RowHeight");
            if (RowHeight == 0)
            {
                RowHeight = 7;
                m_SoftwareSettingDA.UpdateId("RowHeight",RowHeight );
            }
            // The detail section height is scaled from the setting. With the default of 7 it is
            // 7*55-20 = 365. Each visible field later gets this height too.
            theRepSection2.Height = RowHeight * 55-20;

           System.Drawing.Printing.PrinterSettings PS = new System.Drawing.Printing.PrinterSettings();
           System.Drawing.Printing.PrintDocument PD = new System.Drawing.Printing.PrintDocument();
            string PrinterName = "";
            string PaperSizeName = "";
            // Printer and paper are stored per computer. The key is the machine's DNS host name,
            // trimmed and lower-cased, so different spellings of the same host map to one record.
            PrinterName = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(),"DefaultPrinterName");
            PaperSizeName = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(),"DefaultPaperSize");
            // The saved printer name decides the first-run case. If it is empty, the Windows
            // default printer and its default paper are read and saved together. If a printer is
            // saved, the saved paper name is used as it is, even when it is empty.
            if (PrinterName == "")
            {
                PrinterName =  PS.DefaultPageSettings.PrinterSettings.PrinterName;
                m_MyPcDefaultDA.UpdateString(System.Net.Dns.GetHostName().Trim().ToLower(), "DefaultPrinterName", PrinterName);
                PaperSizeName = PS.DefaultPageSettings.PaperSize.PaperName;
                m_MyPcDefaultDA.UpdateString(System.Net.Dns.GetHostName().Trim().ToLower(), "DefaultPaperSize", PaperSizeName);
            }

            // PD is used only to list the paper sizes of the chosen printer. The report itself
            // gets the same printer name, so both describe the same device.
            PD.PrinterSettings.PrinterName = PrinterName;
            theReport.PrintOptions.PrinterName =PrinterName;

            PageMargins pageMargins;
             // Margin settings are stored as small integers and multiplied by 55. The left margin
             // is fixed at 275, and the right margin adds 275 to the setting. For example, a
             // RightMargin of 2 gives 275 + 110 = 385, and a TopMargin of 3 gives 165.
             pageMargins.topMargin = m_SoftwareSettingDA.GetIdByName("TopMargin") * 55;
            pageMargins.rightMargin = 275 + (m_SoftwareSettingDA.GetIdByName("RightMargin") * 55);
             pageMargins.leftMargin = 275;
             pageMargins.bottomMargin = m_SoftwareSettingDA.GetIdByName("BottomHeight") * 55;
            theReport.PrintOptions.ApplyPageMargins(pageMargins);

            // Matches the saved paper size by name against the printer's list. The matched paper's
            // raw kind (RawKind) is cast to the Crystal paper size. If no name matches, the report
            // keeps its own paper size.
            for (int j = 0; j < PD.PrinterSettings.PaperSizes.Count; j++)
            {
                int rawKind=0;
                if (PD.PrinterSettings.PaperSizes[j].PaperName == PaperSizeName)
                {
                    rawKind = Convert.ToInt32(PD.PrinterSettings.PaperSizes[j].RawKind);
                    theReport.PrintOptions.PaperSize = (CrystalDecisions.Shared.PaperSize)rawKind;
                    break;
                }
            }
           // The printer picks the paper tray itself; no tray setting is stored.
           theReport.PrintOptions .PaperSource =CrystalDecisions.Shared.PaperSource .Auto;
            // A false or missing "Landscape" setting gives portrait.
            if (!m_SoftwareSettingDA.GetBoolByName("Landscape"))
            {
                theReport.PrintOptions.PaperOrientation = PaperOrientation.Portrait;
            }
            else
            {
                theReport.PrintOptions.PaperOrientation = PaperOrientation.Landscape;
            }

            // The usable width is read after the printer, margins, paper and orientation are
            // applied, so it reflects them. It then serves as the running "space left" counter in
            // the column loop below.
            int RepWidth = theReport.PrintOptions.PageContentWidth;
            theTempField = (FieldObject)theRepSection1.ReportObjects["ReportTitle1"];
            // Centres the title over the content width. For example, a width of 10000 and a field
            // of 4000 gives Left = 3000. A field wider than the page is pinned to 0 instead of
            // getting a negative Left.
            if ((RepWidth - theTempField.Width) >= 0)
                theTempField.Left = (RepWidth - theTempField.Width) / 2;
            else
                theTempField.Left = 0;
            theTempField.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
          
            // Places the secondary title field the same way. It is also forced to black, while the
            // main title keeps its template colour.
            theTempField = (FieldObject)theRepSection1.ReportObjects["TozihateTitr"];
            if ((RepWidth - theTempField.Width) >= 0)
                theTempField.Left = (RepWidth - theTempField.Width) / 2;
            else
                theTempField.Left = 0;
            theTempField.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
            theTempField.Color = System.Drawing.Color.Black;

            // Only the Bold value takes effect. This font is used for every column caption, so
            // captions all look the same whatever font the user chose for the data.
            FontStyle theStyle = FontStyle.Regular;
            theStyle = FontStyle.Bold;
            Font theTempFont = new System.Drawing.Font("B Tehran", 12, theStyle);

            // The title box spans the full content width and stretches down to the bottom of its
            // section. Caption tops are later computed from its Top and Bottom.
            theTempBox = (BoxObject)theRepSection1.ReportObjects["TitleBox"];
            theTempBox.Left = 0;
            theTempBox.Right = RepWidth;
            theTempBox.EnableExtendToBottomOfSection = true;
            theTempBox.LineThickness = 30;

            // The detail box is collapsed to zero height at the top of the detail section, across
            // the full width.
            theTempBox2 = (BoxObject)theRepSection2.ReportObjects["BoxDetail"];
            theTempBox2.Left = 0;
            theTempBox2.Right = RepWidth;
            theTempBox2.Top = 0;
            theTempBox2.Bottom = 0;

            // The row separator line is shown full width only when "HorizentileLine" is on.
            // Otherwise it is suppressed.
            theTempLine = (LineObject)theRepSection2.ReportObjects["LineHorDetail"];
            if (m_SoftwareSettingDA.GetBoolByName("HorizentileLine"))
            {
                theTempLine.Left = 0;
                theTempLine.Right = theReport.PrintOptions.PageContentWidth;
                theTempLine.EnableExtendToBottomOfSection = true;
            }
            else
                theTempLine.ObjectFormat.EnableSuppress = true;
            // The serial-number text gets its own full-width line under each row, independent of
            // the column layout.
            FieldObject theTempFieldNumber = (FieldObject)theRepSection2.ReportObjects["ProductSerialDescription1"];
            theTempFieldNumber.Left = 0;
            theTempFieldNumber.Width = theReport.PrintOptions.PageContentWidth;
            theTempLine = (LineObject)theRepSection2.ReportObjects["LineProductSerial"];
            theTempLine.Left = 0;
            theTempLine.Right = theReport.PrintOptions.PageContentWidth;

            // Every sum field starts hidden. A sum is shown again in the loop below only when its
            // column is actually placed on the page, so hidden or overflowed columns never show a
            // total.
            FieldObject theTempFewSum = (FieldObject)theRepSection2.ReportObjects["SumFew"];
            theTempFewSum.ObjectFormat.EnableSuppress = true;

            FieldObject theTempVaznSum = (FieldObject)theRepSection2.ReportObjects["SumVazn"];
            theTempVaznSum.ObjectFormat.EnableSuppress = true;

            FieldObject theTempBoxSum = (FieldObject)theRepSection2.ReportObjects["SumFewBox"];
            theTempBoxSum.ObjectFormat.EnableSuppress = true;

            TextObject theTempNumberSum = (TextObject)theRepSection2.ReportObjects["TextSumFew"];
            theTempNumberSum.ObjectFormat.EnableSuppress = true;


            FieldObject theTempKharidSum = (FieldObject)theRepSection2.ReportObjects["SumKharid"];
            theTempKharidSum.ObjectFormat.EnableSuppress = true;
            FieldObject theTempTotalKharidSum = (FieldObject)theRepSection2.ReportObjects["SumTotalKharid"];
            theTempTotalKharidSum.ObjectFormat.EnableSuppress = true;
            FieldObject theTempForooshSum = (FieldObject)theRepSection2.ReportObjects["SumForoosh"];
            theTempForooshSum.ObjectFormat.EnableSuppress = true;
            FieldObject theTempTotalForooshSum = (FieldObject)theRepSection2.ReportObjects["SumTotalForoosh"];
            theTempTotalForooshSum.ObjectFormat.EnableSuppress = true;
            FieldObject theTempDaramadSum = (FieldObject)theRepSection2.ReportObjects["SumDaramad"];
            theTempDaramadSum.ObjectFormat.EnableSuppress = true;

            #region   loading setup surafl
            Telbelor.DA.PrintDA.AdvancedPrintSetupDA theAdvancedPrintSetupDA= new AdvancedPrintSetupDA();
            // Loads the column setup for the current user. The setup name comes from that user's
            // "HavalehInOutRepDefaultName" setting, so each user can pick a different saved
            // layout.
            IList<AdvancedPrintSetupDATA> TheList= theAdvancedPrintSetupDA.GetByName(HomePage.CurrentUser_Data.UserId, "HavalehInOutSetting", m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "HavalehInOutRepDefaultName"));
            // With no saved setup, a default column list is built in memory for this print only
            // and is not saved. RID gives each column an increasing order number in the listed
            // sequence.
            if (TheList.Count == 0)
            {
                TheList = new List<AdvancedPrintSetupDATA>();
                int RID = 1;
                TheList.Add(new AdvancedPrintSetupDATA("Radif", "ردیف", "ردیف", true, RID++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", 2, 8));
                TheList.Add(new AdvancedPrintSetupDATA("AnbarName", "نام انبار", "نام انبار", true, RID++, "B Tehran", 12, Color.Black.ToArgb(), "Bold", 2, 20));
                TheList.Add(new AdvancedPrintSetupDATA("ProductMainGroupName", "گروه اصلی", "گروه اصلی", true, RID++, "B Tehran", 12, Color.Black.ToArgb(), "Bold", 2, 20));
                TheList.Add(new AdvancedPrintSetupDATA("ProductSubGroupName", "گروه فرعی", "گروه فرعی", true, RID++, "B Tehran", 12, Color.Black.ToArgb(), "Bold", 2, 20));
                TheList.Add(new AdvancedPrintSetupDATA("ProductCode", "کد کالا", "کد کالا", true, RID++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", 2, 20));
                TheList.Add(new AdvancedPrintSetupDATA("ProductName", "نام کالا", "نام کالا", true, RID++, "B Tehran", 12, Color.Black.ToArgb(), "Bold", 2, 20));
                TheList.Add(new AdvancedPrintSetupDATA("Vazn", "وزن", "وزن", false, RID++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", 2, 20));
                TheList.Add(new AdvancedPrintSetupDATA("Few", "تعداد", "تعداد", true, RID++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", 2, 20));
                TheList.Add(new AdvancedPrintSetupDATA("FewBox", "تعداد جعبه", "تعداد جعبه", false, RID++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", 2, 20));
                TheList.Add(new AdvancedPrintSetupDATA("UOMName", "نام واحد", "نام واحد", true, RID++, "B Tehran", 12, Color.Black.ToArgb(), "Bold", 2, 20));
                // The five price and profit columns are part of the default list only for 'K'
                // invoices, which are the only type that fills their data below.
                if (myInvoice.InvoiceType == 'K')
                {
                    TheList.Add(new AdvancedPrintSetupDATA("Kharid", "آخرین فی خرید", "آ فی خرید", false, RID++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", 2, 20));
                    TheList.Add(new AdvancedPrintSetupDATA("TotalKharid", "کل خرید", "کل خرید", false, RID++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", 2, 20));
                    TheList.Add(new AdvancedPrintSetupDATA("Foroosh", "فی فروش", "فی فروش", false, RID++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", 2, 20));
                    TheList.Add(new AdvancedPrintSetupDATA("TotalForoosh", "کل فروش", "کل فروش", false, RID++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", 2, 20));
                    TheList.Add(new AdvancedPrintSetupDATA("Daramad", "درآمد احتمالی", "درآمد احتمالی", false, RID++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", 2, 20));
                }
                TheList.Add(new AdvancedPrintSetupDATA("Makan", "مکان", "مکان", false, RID++, "B Tehran", 12, Color.Black.ToArgb(), "Bold", 2, 20));
                TheList.Add(new AdvancedPrintSetupDATA("ItemDescription", "توضیحات", "توضیحات", false, RID++, "B Tehran", 12, Color.Black.ToArgb(), "Bold", 2, 20));

            }
            FontStyle TempFontStyle = new FontStyle ();
            TempFontStyle= FontStyle.Regular;
            // Places the columns right to left. Each visible column takes Pahna*55 width plus a 40
            // gap from the remaining width, and its Left is the width that remains. Example: with
            // RepWidth 10000, a column of Pahna 20 is 1100 wide, so RepWidth becomes 10000-1100-40
            // = 8860 and Left = 8860. A next column of Pahna 8 (440 wide) then sits at 8380.
            for (i=0;i<TheList.Count;i++)
            {
                // Each column has a data field named FieldName and a caption text object named
                // FieldName + "1". Both are looked up by name from the detail section object.
                theTempField = (FieldObject)theRepSection2.ReportObjects[TheList[i].FieldName];
                theTempText = (TextObject)theRepSection2.ReportObjects[TheList[i].FieldName+"1"];

                // Hidden columns take no width. They are suppressed in the else branch below.
                if (TheList[i].Namayesh == true)
                {
                    if (theTempField != null)
                    {
                        // The style is parsed by substring. "bold" sets Bold, and a later
                        // "regular" resets it to Regular. Italic, strikeout and underline are then
                        // added on top. For example, "Bold Italic" gives Bold|Italic, while "bold
                        // regular" gives plain Regular.
                        TempFontStyle = FontStyle.Regular;
                        if (TheList[i].GhalamStyle.ToLower().IndexOf("bold") >= 0)
                            TempFontStyle = FontStyle.Bold;
                        if (TheList[i].GhalamStyle.ToLower().IndexOf("regular") >= 0)
                            TempFontStyle = FontStyle.Regular;
                        if (TheList[i].GhalamStyle.ToLower().IndexOf("italic") >= 0)
                            TempFontStyle = TempFontStyle | FontStyle.Italic;
                        if (TheList[i].GhalamStyle.ToLower().IndexOf("strikeout") >= 0)
                            TempFontStyle = TempFontStyle | FontStyle.Strikeout;
                        if (TheList[i].GhalamStyle.ToLower().IndexOf("underline") >= 0)
                            TempFontStyle = TempFontStyle | FontStyle.Underline;
                        Font theTempFontFactorT1s = new Font(TheList[i].GhalamName, TheList[i].GhalamSize, TempFontStyle);
                        theTempField.ApplyFont(theTempFontFactorT1s);
                        // 1 = left, 2 = centre, 3 = right. Any other value leaves the alignment
                        // from the report template.
                        switch (TheList[i].JahateNamayesh)
                        {
                            case 1:
                                theTempField.ObjectFormat.HorizontalAlignment = Alignment.LeftAlign;
                                break;
                            case 2:
                                theTempField.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                                break;
                            case 3:
                                theTempField.ObjectFormat.HorizontalAlignment = Alignment.RightAlign;
                                break;
                        }
                        // The field is as tall as the detail section, so a row never grows past
                        // RowHeight*55-20.
                        theTempField.Height = theRepSection2.Height;
                        theTempField.Width = TheList[i].Pahna * 55;
                        RepWidth = RepWidth - theTempField.Width - 40;
                        theTempField.Top = 0;
                        // A column is placed only if it fits completely. The first column that
                        // does not fit is suppressed and the loop stops, leaving i at its index
                        // for the clean-up loop after this one.
                        if (RepWidth >= 0)
                        {
                            theTempField.Left = RepWidth;
                            theTempText.ApplyFont(theTempFont);
                            theTempText.Color = System.Drawing.Color.Black;
                            theTempText.Left = RepWidth;
                            theTempText.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                            theTempText.Text = TheList[i].OnvaneTitr;
                            theTempText.Width = theTempField.Width;
                            theTempText.Height = 385;
                            // The caption is placed at the vertical middle of the title box and
                            // gets the same Left and Width as its field, so the header lines up
                            // with the data.
                            theTempText.Top = theTempBox.Top + ((theTempBox.Bottom - theTempBox.Top) / 2);


                            // Remembers the last column placed, which is the leftmost one on the
                            // page. sw stays 0 if nothing is placed after the first entry.
                            sw = i;

                            // Each sum field copies its column's font, alignment, Left and Width,
                            // and is shown again, so the total sits exactly under its column.
                            if (TheList[i].FieldName == "Few")
                            {
                                theTempFewSum.ApplyFont(theTempFontFactorT1s);
                                theTempFewSum.ObjectFormat.HorizontalAlignment = theTempField.ObjectFormat.HorizontalAlignment;
                                theTempFewSum.Left = theTempText.Left;
                                theTempFewSum.Width = theTempText.Width;
                                theTempFewSum.ObjectFormat.EnableSuppress = false;
                            }

                            if (TheList[i].FieldName == "Vazn")
                            {
                                theTempVaznSum.ApplyFont(theTempFontFactorT1s);
                                theTempVaznSum.ObjectFormat.HorizontalAlignment = theTempField.ObjectFormat.HorizontalAlignment;
                                theTempVaznSum.Left = theTempText.Left;
                                theTempVaznSum.Width = theTempText.Width;
                                theTempVaznSum.ObjectFormat.EnableSuppress = false;
                            }
                            if (TheList[i].FieldName == "FewBox")
                            {
                                theTempBoxSum.ApplyFont(theTempFontFactorT1s);
                                theTempBoxSum.ObjectFormat.HorizontalAlignment = theTempField.ObjectFormat.HorizontalAlignment;
                                theTempBoxSum.Left = theTempText.Left;
                                theTempBoxSum.Width = theTempText.Width;
                                theTempBoxSum.ObjectFormat.EnableSuppress = false;
                            }   
                            // For types other than 'K', all five price captions and fields are
                            // suppressed. The caption objects here are looked up in the title
                            // section. This block runs for every placed column, so the same
                            // objects are suppressed again on each pass.
                            if (myInvoice.InvoiceType != 'K')
                            {
                                TextObject T1Kharid = (TextObject)theRepSection1.ReportObjects["Kharid1"];
                                FieldObject F1Kharid = (FieldObject)theRepSection2.ReportObjects["Kharid"];
                                T1Kharid.ObjectFormat.EnableSuppress = true;
                                F1Kharid.ObjectFormat.EnableSuppress = true;

                                TextObject TotalKharid = (TextObject)theRepSection1.ReportObjects["TotalKharid1"];
                                FieldObject TotalKharidF1 = (FieldObject)theRepSection2.ReportObjects["TotalKharid"];
                                TotalKharid.ObjectFormat.EnableSuppress = true;
                                TotalKharidF1.ObjectFormat.EnableSuppress = true;
                                TextObject Foroosh = (TextObject)theRepSection1.ReportObjects["Foroosh1"];
                                FieldObject ForooshF1 = (FieldObject)theRepSection2.ReportObjects["Foroosh"];
                                Foroosh.ObjectFormat.EnableSuppress = true;
                                ForooshF1.ObjectFormat.EnableSuppress = true;
                                TextObject TotalForoosh = (TextObject)theRepSection1.ReportObjects["TotalForoosh1"];
                                FieldObject TotalForooshF1 = (FieldObject)theRepSection2.ReportObjects["TotalForoosh"];
                                TotalForoosh.ObjectFormat.EnableSuppress = true;
                                TotalForooshF1.ObjectFormat.EnableSuppress = true;
                                TextObject Daramad = (TextObject)theRepSection1.ReportObjects["Daramad1"];
                                FieldObject DaramadF1 = (FieldObject)theRepSection2.ReportObjects["Daramad"];
                                Daramad.ObjectFormat.EnableSuppress = true;
                                DaramadF1.ObjectFormat.EnableSuppress = true;

                            }
                            else if (TheList[i].FieldName == "Kharid")
                            {
                                theTempKharidSum.ApplyFont(theTempFontFactorT1s);
                                theTempKharidSum.ObjectFormat.HorizontalAlignment = theTempField.ObjectFormat.HorizontalAlignment;
                                theTempKharidSum.Left = theTempText.Left;
                                theTempKharidSum.Width = theTempText.Width;
                                theTempKharidSum.ObjectFormat.EnableSuppress = false;

                            }
                            else if (TheList[i].FieldName == "TotalKharid")
                            {
                                theTempTotalKharidSum.ApplyFont(theTempFontFactorT1s);
                                theTempTotalKharidSum.ObjectFormat.HorizontalAlignment = theTempField.ObjectFormat.HorizontalAlignment;
                                theTempTotalKharidSum.Left = theTempText.Left;
                                theTempTotalKharidSum.Width = theTempText.Width;
                                theTempTotalKharidSum.ObjectFormat.EnableSuppress = false;
                            }
                            else if (TheList[i].FieldName == "Foroosh")
                            {
                                theTempForooshSum.ApplyFont(theTempFontFactorT1s);
                                theTempForooshSum.ObjectFormat.HorizontalAlignment = theTempField.ObjectFormat.HorizontalAlignment;
                                theTempForooshSum.Left = theTempText.Left;
                                theTempForooshSum.Width = theTempText.Width;
                                theTempForooshSum.ObjectFormat.EnableSuppress = false;
                            }
                            else if (TheList[i].FieldName == "TotalForoosh")
                            {
                                theTempTotalForooshSum.ApplyFont(theTempFontFactorT1s);
                                theTempTotalForooshSum.ObjectFormat.HorizontalAlignment = theTempField.ObjectFormat.HorizontalAlignment;
                                theTempTotalForooshSum.Left = theTempText.Left;
                                theTempTotalForooshSum.Width = theTempText.Width;
                                theTempTotalForooshSum.ObjectFormat.EnableSuppress = false;
                            }
                            else if (TheList[i].FieldName == "Daramad")
                            {
                                theTempDaramadSum.ApplyFont(theTempFontFactorT1s);
                                theTempDaramadSum.ObjectFormat.HorizontalAlignment = theTempField.ObjectFormat.HorizontalAlignment;
                                theTempDaramadSum.Left = theTempText.Left;
                                theTempDaramadSum.Width = theTempText.Width;
                                theTempDaramadSum.ObjectFormat.EnableSuppress = false;
                            }
                        }
                        else
                        {
                            // The overflowing column is hidden rather than clipped. Every column
                            // after it is handled by the loop after this one.
                            theTempField.ObjectFormat.EnableSuppress = true;
                            theTempText.ObjectFormat.EnableSuppress=true;
                            break;
                        }

                        // With "VerticalLine" on, each placed column gets a single line on its
                        // left edge, which separates it from the next column to its left.
                        if (m_SoftwareSettingDA.GetBoolByName("VerticalLine"))
                            theTempField.Border.LeftLineStyle = CrystalDecisions.Shared.LineStyle.SingleLine;
                    }
                }
                else
                {
                    // A hidden column hides both its field and its caption, so no orphan caption
                    // stays in the header.
                    theTempField.ObjectFormat.EnableSuppress = true;
                    theTempText.ObjectFormat.EnableSuppress = true;
                }
                    
            }
            // The leftmost placed column loses its left border line, so no separator is drawn past
            // the last column.
            theTempField = (FieldObject)theRepSection2.ReportObjects[TheList[sw].FieldName];
             theTempText = (TextObject)theRepSection2.ReportObjects[TheList[sw].FieldName+"1"];
            theTempField.Border.LeftLineStyle = CrystalDecisions.Shared.LineStyle.NoLine;
            theTempText.Border.LeftLineStyle = CrystalDecisions.Shared.LineStyle.NoLine;
                // After a break, i is the index of the column that did not fit. This loop hides it
                // and every later entry. If every column fit, i equals the count and the loop does
                // nothing.
                for (int j= i;j < TheList.Count; j++)
            {
                theTempField = (FieldObject)theRepSection2.ReportObjects[TheList[j].FieldName];
                theTempText = (TextObject)theRepSection2.ReportObjects[TheList[j].FieldName+"1"];
                if (theTempField!=null )
                {
                    theTempField.ObjectFormat.EnableSuppress = true;
                    theTempText.ObjectFormat.EnableSuppress = true;
                }
            }

            if (m_UserDA == null)
                m_UserDA = new UserDA();
            // The header table gets exactly one row with HavalehId 1. Every item row below uses
            // the same id to link to it.
            Telbelor.WinUI.Forms.DataSet.HavalehInOut_DataSet TheDataSet = new DataSet.HavalehInOut_DataSet();
            DataRow newRow;
            newRow = TheDataSet.Tables["HavalehInOutDT"].NewRow();
            newRow["HavalehId"] = 1;
            newRow["HavalehNumber"] = myInvoice.InvoiceNumber;
            newRow["HavalehDate"] = myInvoice.InvoiceDate;
            // (char)32 is a space, so the name is "First Last".
            newRow["CustomerName"] = myInvoice.theCustomer.FirstName + (char)32 + myInvoice.theCustomer.LastName;
            newRow["CustomerCode"] = myInvoice.theCustomer.CustomerCode;
            newRow["OfficeTel"] = myInvoice.theCustomer.OfficeTel;
            newRow["OfficeMobile"] = myInvoice.theCustomer.OfficeMobile;
            newRow["Address"] = myInvoice.theCustomer.Address;
            newRow["HavalehTime"] = myInvoice.TimeUser;
            // Looks up the user who saved the invoice, so the printed name is that user's, not the
            // one printing.
            newRow["UserName"] = m_UserDA.GetById(myInvoice.UserId).UserName;
            newRow["Description"] = myInvoice.Description;
            // The closing text printed at the end of the slip comes from the invoice print
            // settings, stored under "EndCommentPrintHavaleh".
            newRow["EndComment"] = m_InvoicePrintSettingDA.GetStringBigByName("EndCommentPrintHavaleh");
            TheDataSet.Tables["HavalehInOutDT"].Rows.Add(newRow);


            // Adds one detail row per invoice item, in invoice order. HavalehItemId is 1-based, so
            // the third item gets 3.
            for (i = 0; i < myInvoice.InvoiceItem.Count; i++)
            {
                newRow = TheDataSet.Tables["HavalehItemInOutDT"].NewRow();
                newRow["HavalehId"] = 1;
                newRow["HavalehItemId"] = i+1;
                
                newRow["ProductMainGroupName"] = myInvoice.InvoiceItem[i].TheProduct.theProductSubGroup.TheProductMainGroup.ProductMainGroupName;
                newRow["ProductSubGroupName"] = myInvoice.InvoiceItem[i].TheProduct.theProductSubGroup.ProductSubGroupName;
                newRow["AnbarName"] = myInvoice.InvoiceItem[i].TheProduct.TheAnbar.AnbarName;
                newRow["ProductCode"] = myInvoice.InvoiceItem[i].ProductCode;
                newRow["ProductName"] = myInvoice.InvoiceItem[i].TheProduct.ProductName;


                // For weighed products (Tarazoee) with WeightUnit 0, the quantity is shown as
                // weight: Few = 0 and Vazn = the item's Few. For example, 2.5 becomes Vazn 2.5,
                // Few 0. All other products show their quantity in Few and 0 in Vazn.
                if (myInvoice.InvoiceItem[i].TheProduct.Tarazoee == true && myInvoice.InvoiceItem[i].TheProduct.WeightUnit == 0)
                {
                    newRow["Few"] = 0;
                    newRow["Vazn"] = myInvoice.InvoiceItem[i].Few ;
                }
                else 
                {
                    newRow["Few"] = myInvoice.InvoiceItem[i].Few;
                    newRow["Vazn"] = 0;
                }   

                newRow["UOMName"] = myInvoice.InvoiceItem[i].theUOM.UOMName;
                newRow["ItemDescription"] = myInvoice.InvoiceItem[i].Description;
                newRow["InvoiceId"] = myInvoice.InvoiceId;
                newRow["ProductId"] = myInvoice.InvoiceItem[i].ProductId;
                newRow["Makan"] = myInvoice.InvoiceItem[i].TheProduct.Makan;
                newRow["FewBox"] = myInvoice.InvoiceItem[i].FewBox;
                // Price columns are filled only for 'K'. The profit is (Few * sale price) - (Few *
                // purchase price). For example, Few 3, price 100 and SalePrice 130 give 300, 390
                // and a Daramad of 90.
                if (myInvoice.InvoiceType == 'K')
                {
                    newRow["Kharid"] = myInvoice.InvoiceItem[i].price;
                    newRow["TotalKharid"] = myInvoice.InvoiceItem[i].Few * myInvoice.InvoiceItem[i].price;
                    newRow["Foroosh"] = myInvoice.InvoiceItem[i].TheProduct.SalePrice;
                    newRow["TotalForoosh"] = myInvoice.InvoiceItem[i].Few * myInvoice.InvoiceItem[i].TheProduct.SalePrice;
                    newRow["Daramad"] = Convert.ToDecimal( newRow["TotalForoosh"]) - Convert.ToDecimal(newRow["TotalKharid"]);

                }
                // Each row carries a white background and black text as separate R/G/B numbers,
                // which the report columns read.
                newRow["BackNumberR"] =(int) Color.White.R;
                newRow["BackNumberG"] =(int) Color.White.G;
                newRow["BackNumberB"] =(int)Color.White.B;
                newRow["ForeColorR"] = (int)Color.Black.R;
                newRow["ForeColorG"] =(int)Color.Black.G;
                newRow["ForeColorB"] =(int)Color.Black.B;
                TheDataSet.Tables["HavalehItemInOutDT"].Rows.Add(newRow);

            }

            #region Surial
            Telbelor.DA.Product_Serial_InvoiceDA theProduct_Serial_InvoiceDA = new Product_Serial_InvoiceDA();
            System.Data.DataSet DS = new System.Data.DataSet();
            // Gets all serial-number rows of this invoice. The invoice id is written straight into
            // the WHERE text.
            DS = theProduct_Serial_InvoiceDA.FindAllSeialOfInvoice(" WHERE (dbo.Product_Serial_Invoice.InvoiceId =" + myInvoice.InvoiceId + " ) ");
            string Setyal = "";
            int Productid = 0;
            int Invoiceid = 0;
            i = 0;
            // Groups the serials into one text per product. The first row starts a group that
            // begins with the "serials:" prefix. Each serial is appended as "serial , ", or
            // "serial - description , " when it has a description.
            if (DS.Tables["Product_Serial"].Rows.Count > 0)
            {
                Setyal = "سریال ( ها ) : ";
                Productid = Convert.ToInt32(DS.Tables["Product_Serial"].Rows[0]["ProductId"]);
                Invoiceid = Convert.ToInt32(DS.Tables["Product_Serial"].Rows[0]["InvoiceId"]);
                if (Convert.ToString(DS.Tables["Product_Serial"].Rows[0]["Description"]) == "")
                    Setyal = Setyal + Convert.ToString(DS.Tables["Product_Serial"].Rows[0]["ProductSerial"]) + " , ";

                else Setyal = Setyal + Convert.ToString(DS.Tables["Product_Serial"].Rows[0]["ProductSerial"]) + " - " + Convert.ToString(DS.Tables["Product_Serial"].Rows[0]["Description"]) + " , ";
            }
            // A row with the same ProductId and InvoiceId as the open group extends it. A
            // different product closes the group into a ProductSerial row and starts a new one.
            // Only adjacent rows are grouped, so rows of one product that are not together in the
            // result produce more than one line.
            for (i = 1; i < DS.Tables["Product_Serial"].Rows.Count; i++)
               if (Productid == Convert.ToInt32(DS.Tables["Product_Serial"].Rows[i]["ProductId"]) && Invoiceid == Convert.ToInt32(DS.Tables["Product_Serial"].Rows[i]["InvoiceId"]))
                {
                    if (Convert.ToString(DS.Tables["Product_Serial"].Rows[i]["Description"]) == "")
                        Setyal = Setyal + Convert.ToString(DS.Tables["Product_Serial"].Rows[i]["ProductSerial"]) + " , ";

                    else Setyal = Setyal + Convert.ToString(DS.Tables["Product_Serial"].Rows[i]["ProductSerial"]) + " - " + Convert.ToString(DS.Tables["Product_Serial"].Rows[i]["Description"]) + " , ";
                }
                else
                {
                    newRow = TheDataSet.Tables["ProductSerial"].NewRow();
                    newRow["InvoiceId"] = Invoiceid;
                    newRow["ProductId"] = Productid;
                    newRow["ProductSerialDescription"] =Setyal ;
                    TheDataSet.Tables["ProductSerial"].Rows.Add(newRow);
                    Setyal = "سریال ( ها ) : ";
                    Productid = Convert.ToInt32(DS.Tables["Product_Serial"].Rows[i]["ProductId"]);
                    Invoiceid = Convert.ToInt32(DS.Tables["Product_Serial"].Rows[i]["InvoiceId"]);
                    if (Convert.ToString(DS.Tables["Product_Serial"].Rows[i]["Description"]) == "")
                        Setyal = Setyal + Convert.ToString(DS.Tables["Product_Serial"].Rows[i]["ProductSerial"]) + " , ";

                    else Setyal = Setyal + Convert.ToString(DS.Tables["Product_Serial"].Rows[i]["ProductSerial"]) + " - " + Convert.ToString(DS.Tables["Product_Serial"].Rows[i]["Description"]) + " , ";
                }
            // Closes the last open group. Setyal is non-empty only if at least one serial row was
            // found, so an invoice without serials adds no ProductSerial rows.
            if (Setyal !="")
            {
                newRow = TheDataSet.Tables["ProductSerial"].NewRow();
                newRow["InvoiceId"] = Invoiceid;
                newRow["ProductId"] = Productid;
                newRow["ProductSerialDescription"] = Setyal;
                TheDataSet.Tables["ProductSerial"].Rows.Add(newRow);
            }
            #endregion
            // The header table always has its one row by now, so in practice this stops the print
            // when the invoice has no items. The message tells the user that no data was found to
            // show.
            if (TheDataSet.Tables["HavalehInOutDT"].Rows.Count == 0 || TheDataSet.Tables["HavalehItemInOutDT"].Rows.Count == 0)
            {
                MessageBox.Show("هیچ داده ای برای نمایش یافت نشد");
                return;
            }
            
            // Fills blank header values. DBNull and whitespace-only values both give an empty
            // trimmed string. Blank string columns become "---" and blank decimal columns become
            // 0, while other types are left as they are.
            for (i = 0; i < TheDataSet.Tables["HavalehInOutDT"].Rows.Count; i++)
                for (int jj = 0; jj < TheDataSet.Tables["HavalehInOutDT"].Columns.Count; jj++)
                    if (TheDataSet.Tables["HavalehInOutDT"].Rows[i][jj].ToString().Trim() == "")
                    {
                        if (TheDataSet.Tables["HavalehInOutDT"].Columns[jj].DataType == typeof(string))
                            TheDataSet.Tables["HavalehInOutDT"].Rows[i][jj] = "---";
                        if (TheDataSet.Tables["HavalehInOutDT"].Columns[jj].DataType == typeof(decimal))
                            TheDataSet.Tables["HavalehInOutDT"].Rows[i][jj] = 0;
                    }
            FieldObject FieldObjectEndComment = (FieldObject)theRepSection2.ReportObjects["EndComment"];
            string EndCommentFontName = m_InvoicePrintSettingDA.GetStringLowByName("EndCommentPrintHavalehFontName");
            // A stored size of 0 means "not set". The code uses 12 and saves it back.
            int Size = m_InvoicePrintSettingDA.GetIdByName("EndCommentPrintHavalehFontSize");
            if (Size == 0)
            {
                Size = 12;
                m_InvoicePrintSettingDA.UpdateId("EndCommentPrintHavalehFontSize", 12);
            }
            string EndCommentPrintHavalehFontStyle = m_InvoicePrintSettingDA.GetStringLowByName("EndCommentPrintHavalehFontStyle");
            // The colour is stored as a packed ARGB integer. An unset value of 0 gives fully
            // transparent black.
            int EndCommentPrintHavalehForeColor = m_InvoicePrintSettingDA.GetIdByName("EndCommentPrintHavalehForeColor");
            FieldObjectEndComment.Color = System.Drawing.Color.FromArgb(EndCommentPrintHavalehForeColor);
            TempFontStyle = FontStyle.Regular;
            // The style text is parsed the same way as for the columns above: a later "regular"
            // undoes "bold", and italic, strikeout and underline are added.
            if (EndCommentPrintHavalehFontStyle.ToLower().IndexOf("bold") >= 0)
                TempFontStyle = FontStyle.Bold;
            if (EndCommentPrintHavalehFontStyle.ToLower().IndexOf("regular") >= 0)
                TempFontStyle = FontStyle.Regular;
            if (EndCommentPrintHavalehFontStyle.ToLower().IndexOf("italic") >= 0)
                TempFontStyle = TempFontStyle | FontStyle.Italic;
            if (EndCommentPrintHavalehFontStyle.ToLower().IndexOf("strikeout") >= 0)
                TempFontStyle = TempFontStyle | FontStyle.Strikeout;
            if (EndCommentPrintHavalehFontStyle.ToLower().IndexOf("underline") >= 0)
                TempFontStyle = TempFontStyle | FontStyle.Underline;
            theTempFont = new System.Drawing.Font("B Tehran", 12, FontStyle.Bold);

            // Without a saved font name, the stored size and style are ignored and B Tehran 12
            // bold is used. The assignment just above is always replaced by one of these two
            // branches.
            if (EndCommentFontName == "")
                theTempFont = new System.Drawing.Font("B Tehran", 12, FontStyle.Bold);
            else 
                theTempFont=new System.Drawing.Font(EndCommentFontName,Size,TempFontStyle);
            FieldObjectEndComment.ApplyFont(theTempFont);
            // The data is bound only after every layout change is made.
            theReport.SetDataSource(TheDataSet);
            // The title follows the invoice type. A and the other outgoing types get the
            // goods-exit slip title, while B, K and Y get the goods-receipt title. The remaining
            // listed types, and any type not listed, set no title here.
            switch (myInvoice.InvoiceType)
            {
                case 'A':
                case 'D':
                case 'F':
                case 'Q':
                case 'R':
                case 'S':
                case 'X':
                case 'Z':
                    theReport.SetParameterValue("ReportTitle", "حواله خروج کالا");
                    break;
                case 'B':
                case 'K':
                case 'Y':
                    theReport.SetParameterValue("ReportTitle", "رسید ورود کالا");
                    break;
                case 'C':
                case 'E':
                case 'T':
                case 'U':
                case 'V':
                case 'W':
                    break;
            }
            // The secondary title is set to a single space rather than left without a value.
            theReport.SetParameterValue("TozihateTitr",  " ");
            CommonDA TheCommonDA = new CommonDA();
            // Turns off the page break after the group footer, so the slip continues on the same
            // page.
            theReport.GroupFooterSection1.SectionFormat.EnableNewPageAfter = false;

                try
                {
                    // Prints one uncollated copy straight to the configured printer, with no
                    // preview. Start and end page 0 mean all pages.
                    theReport.PrintToPrinter(1, false, 0, 0);
                    // The report is closed and disposed right after a successful print. The forced
                    // collection and the wait for finalizers then run, so the report's resources
                    // are freed before the method returns.
                    theReport.Close();
                    theReport.Dispose();
                    GC.Collect();
                    GC.WaitForPendingFinalizers();                        
                }
                catch(Exception ex )
                {
                    // Any failure while printing is only shown to the user as its message. No
                    // retry is made and nothing is logged.
                    MessageBox.Show(ex.Message);
                }
                finally
                {
                    // Drops the local references in every case, whether printing worked or failed.
                    theReport = null;
                    DS = null;
                    TheDataSet = null;
                    #endregion 
                }
        }

    }
}
