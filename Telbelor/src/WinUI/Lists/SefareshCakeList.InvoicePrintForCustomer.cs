/*
 * Prints one invoice through a Crystal report, either as a receipt or as a formal invoice, and the
 * two layouts share no code. Each path works in the same order. It resolves the printer and paper
 * from per-host settings, then applies margins and reads the content width. It centers headers and
 * footers with per-user fonts and lays out the item columns right to left. It then fills a typed
 * dataset from the invoice, its adjustments and the Arm table, binds the dataset, sets the
 * parameters and prints. Both paths return early without printing when adjustment 6, 8 or 1 has no
 * alias name. After the receipt prints, it can also group items by agent and print one slip per
 * agent through PrintSeparateProductByVasetehSatri.
 */
namespace Telbelor.WinUI.Lists
{
    using CrystalDecisions.CrystalReports.Engine;
    using CrystalDecisions.Shared;
    using Telbelor.DA;
    using Telbelor.DA.PrintDA;
    using Telbelor.Model.Data;
    using Telbelor.Model.Data.PrintDATA;
    using Telbelor.WinUI.Forms.DataSet;
    using Telbelor.WinUI.Forms.ReportsForm;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.SqlClient;
    using System.Drawing;
    using System.Drawing.Printing;
    using System.Net;
    using System.Reflection;
    using System.Windows.Forms;

    public partial class SefareshCakeList : BaseList1
    {
        /// <summary>
        /// Prints invoice _InvoiceId. _IsFishPrint picks the receipt layout
        /// (SpeedInvoice1_CrystalReport); false picks the formal layout
        /// (SpeedInvoiceRasmi_CrystalReport). _WithVasetehNameInRow only matters for the receipt:
        /// it picks a second printer slot and appends each item's agent name to the product name.
        /// </summary>
        private void InvoicePrintForCustomer(int _InvoiceId, bool _IsFishPrint, bool _WithVasetehNameInRow)
        {
            if (_IsFishPrint)
            {
                // The shared m_InvoicePrintSettingDA field gets a fresh instance at the start of
                // the receipt path and again before the parameters are set. The HasArm, UnitMali
                // and SeparateProductByVasetehSatriInPrint reads below all go through that field.
                m_InvoicePrintSettingDA = new InvoicePrintSettingDA();
                MyPcDefaultDA ds = new MyPcDefaultDA();
                AdjustmentDA da = new AdjustmentDA();
                SpeedInvoiceDA ha = new SpeedInvoiceDA();

                // All the layout edits below change this one report instance. They must all be
                // made before PrintToPrinter, because the report is closed and disposed right
                // after it prints.
                SpeedInvoice1_CrystalReport cr = new SpeedInvoice1_CrystalReport();
                // ps is read only for the operating system's default printer and paper, which
                // serve as the first-use fallback. pd is used only to list the paper sizes of the
                // chosen printer when matching PaperName.
                PrinterSettings ps = new PrinterSettings();
                PrintDocument pd = new PrintDocument();

                string PaperName;
                string PrinterName;
                // The flag picks which pair of per-host keys supplies the printer and paper. Plain
                // receipts use DefaultRestCustPrinterName and DefaultRestCustPaperSize. The
                // agent-name receipt uses 1PrinterName and 1PaperName. Both branches end with
                // PrinterName and PaperName set.
                if (!_WithVasetehNameInRow)
                {
                    PrinterName = "";
                    PaperName = "";

                    // Printer and paper are stored per workstation, keyed by the trimmed,
                    // lower-cased host name. The receipt and the agent-name variant use separate
                    // keys, so each can go to a different printer.
                    PrinterName = ds.GetStringByName(Dns.GetHostName().Trim().ToLower(), "DefaultRestCustPrinterName");
                    PaperName = ds.GetStringByName(Dns.GetHostName().Trim().ToLower(), "DefaultRestCustPaperSize");

                    // On first use the OS default printer and paper are saved under this host, so
                    // later prints go there without asking. Only an empty printer name triggers
                    // this; an empty paper name alone is kept as is.
                    if (PrinterName == "")
                    {
                        PrinterName = ps.DefaultPageSettings.PrinterSettings.PrinterName;
                        ds.UpdateString(Dns.GetHostName().Trim().ToLower(), "DefaultRestCustPrinterName", PrinterName);
                        PaperName = ps.DefaultPageSettings.PaperSize.PaperName;
                        ds.UpdateString(Dns.GetHostName().Trim().ToLower(), "DefaultRestCustPaperSize", PaperName);
                    }
                }
                else
                {
                    // This follows the same first-use rule as the plain receipt, but under the
                    // 1PrinterName and 1PaperName keys. Once an empty name is filled, the
                    // agent-name receipt keeps its own saved printer, apart from the plain
                    // receipt's printer.
                    PrinterName = ds.GetStringByName(Dns.GetHostName().Trim().ToLower(), "1PrinterName");
                    PaperName = ds.GetStringByName(Dns.GetHostName().Trim().ToLower(), "1PaperName");

                    if (PrinterName == "")
                    {
                        PrinterName = ps.DefaultPageSettings.PrinterSettings.PrinterName;
                        ds.UpdateString(Dns.GetHostName().Trim().ToLower(), "1PrinterName", PrinterName);
                        PaperName = ps.DefaultPageSettings.PaperSize.PaperName;
                        ds.UpdateString(Dns.GetHostName().Trim().ToLower(), "1PaperName", PaperName);
                    }
                }

                // The name is set on pd so that the PaperSizes list below comes from the chosen
                // printer and not the default one. cr gets the same name, so the finished report
                // goes to that printer.
                pd.PrinterSettings.PrinterName = PrinterName;
                cr.PrintOptions.PrinterName = PrinterName;

                PageMargins margins = new PageMargins();
                int RightMargin = 40;
                // The stored per-user value replaces the starting 40 for each side. The stored
                // number is in the same units as column widths (Pahna) and row heights, which are
                // all scaled by 55 before Crystal sees them.
                RightMargin = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRightFori");
                int LeftMargin = 40;
                LeftMargin = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceLeftFori");
                // Top and bottom margins are always 0 on the receipt. Only the left and right
                // margins come from settings.
                margins.topMargin = 0;
                // 0x37 is 55, the same multiplier used for column widths and row height. A stored
                // margin of 10 becomes 550.
                margins.rightMargin = (RightMargin * 0x37);
                margins.leftMargin = (LeftMargin * 0x37);
                margins.bottomMargin = 0;
                // The margins are applied before PageContentWidth is read further down. The widths
                // used for centering and column placement are therefore the ones left inside these
                // margins.
                cr.PrintOptions.ApplyPageMargins(margins);

                int I = 0;
                while (I < pd.PrinterSettings.PaperSizes.Count)
                {
                    int kind = 0;
                    if (pd.PrinterSettings.PaperSizes[I].PaperName == PaperName)
                    {
                        // The matched paper's raw kind (RawKind) is cast straight to the Crystal
                        // paper size. Only the first entry whose name matches exactly is used. If
                        // no name matches, PaperSize keeps the report's own setting.
                        kind = Convert.ToInt32(pd.PrinterSettings.PaperSizes[I].RawKind);
                        cr.PrintOptions.PaperSize = (CrystalDecisions.Shared.PaperSize)kind;
                        break;
                    }
                    I++;
                }
                // Paper source is left to the printer driver. The receipt is set to portrait here
                // unconditionally.
                cr.PrintOptions.PaperSource = CrystalDecisions.Shared.PaperSource.Auto;
                cr.PrintOptions.PaperOrientation = PaperOrientation.Portrait;

                // ContentWidth is the printable width used to center the header and footer fields
                // and to size the boxes. The column loop later uses it as a running remainder, so
                // code after that loop that needs the full width must read PageContentWidth again.
                int ContentWidth = cr.PrintOptions.PageContentWidth;

                // The report's sections are picked by name. Section2 holds the headers, TitleBox
                // and EndComment2 to 5. Section3 is the item row band with the columns and
                // BoxDetail. Section4 holds EndComment1, Box_End and the address and customer-code
                // fields.
                Section Section1 = cr.ReportDefinition.Sections["Section1"];
                Section Section2 = cr.ReportDefinition.Sections["Section2"];
                Section Section3 = cr.ReportDefinition.Sections["Section3"];
                Section Section4 = cr.ReportDefinition.Sections["Section4"];

                // The per-host SpeedInvoiceAfzoodehSoori flag shows or hides the footer named for
                // it. The AfzoodehSoori parameter is still computed and set further down either
                // way.
                bool PrintArm = false;
                PrintArm = ds.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "SpeedInvoiceAfzoodehSoori");
                cr.ReportFooterSection_AfzoodehSoori.SectionFormat.EnableSuppress = !PrintArm;

                // A stored row height of 1 or less falls back to 275. Larger values are multiplied
                // by 55, so 6 gives 330.
                if (m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "FishprintRowHeight") <= 1)
                {
                    Section3.Height = 275;
                }
                else
                {
                    Section3.Height = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "FishprintRowHeight") * 55;
                }

                // DetailSection2 is fixed at 220, and the ProductCode and TakhfifInCodeRow fields
                // take that same height. This is separate from Section3's height, which comes from
                // FishprintRowHeight.
                cr.DetailSection2.Height = 220;
                FieldObject foCode = (FieldObject)Section3.ReportObjects["ProductCode"];
                foCode.Height = cr.DetailSection2.Height;

                FieldObject foKaf = (FieldObject)Section3.ReportObjects["TakhfifInCodeRow"];
                foKaf.Height = cr.DetailSection2.Height;

                SoftwareSettingDA ssd = new SoftwareSettingDA();

                FieldObject fo3 = (FieldObject)Section2.ReportObjects["Sarbarg1"];
                if (ContentWidth - fo3.Width >= 0)
                {
                    // Centers the header horizontally. Example: content 4000 wide and field 3000
                    // wide gives Left = 500. A field wider than the page is pinned at 0.
                    fo3.Left = (ContentWidth - fo3.Width) / 2;
                }
                else
                {
                    fo3.Left = 0;
                }
                fo3.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;

                string FontName;
                string FontStyleStr;
                int FontSize;
                int ForeColorCode;
                // Each header and footer field has four per-user settings whose names are built
                // from the field name: FontName, FontStyle, FontSize and ForeColorCode. Sarbarg2
                // and EndComment1 to 5 below repeat this pattern with their own keys.
                FontName = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceSarbarg1FontName");
                FontStyleStr = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceSarbarg1FontStyle");
                FontStyle fs = FontStyle.Regular;
                // The order of these checks matters. "regular" anywhere in the text overrides
                // "bold". Italic, strikeout and underline are added on top. So "Bold Italic" gives
                // Bold|Italic, while "Regular Bold" gives plain Regular.
                if (FontStyleStr.ToLower().IndexOf("bold") >= 0)
                {
                    fs = FontStyle.Bold;
                }
                if (FontStyleStr.ToLower().IndexOf("regular") >= 0)
                {
                    fs = FontStyle.Regular;
                }
                if (FontStyleStr.ToLower().IndexOf("italic") >= 0)
                {
                    fs |= FontStyle.Italic;
                }
                if (FontStyleStr.ToLower().IndexOf("strikeout") >= 0)
                {
                    fs |= FontStyle.Strikeout;
                }
                if (FontStyleStr.ToLower().IndexOf("underline") >= 0)
                {
                    fs |= FontStyle.Underline;
                }
                FontSize = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceSarbarg1FontSize");
                // The color is stored as one integer in packed ARGB form. This is the same form
                // Color.Black.ToArgb() gives for the built-in columns.
                ForeColorCode = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceSarbarg1ForeColorCode");
                fo3.Color = Color.FromArgb(ForeColorCode);

                // The built-in font is used only when no font name is stored. In that case the
                // stored size and style are ignored too.
                Font fontTemp1 = new Font("B Tehran", 20f, FontStyle.Bold);
                if (FontName != "")
                {
                    // When a font name is stored, the stored size is used as given. A size of 0 or
                    // less makes the Font constructor throw, so the name and size must be set
                    // together.
                    fontTemp1 = new Font(FontName, (float)FontSize, fs);
                }
                fo3.ApplyFont(fontTemp1);

                FieldObject fo6 = (FieldObject)Section2.ReportObjects["Sarbarg2"];
                // This test is strictly greater than zero, unlike Sarbarg1's. A field exactly as
                // wide as the content still gets Left 0 either way, since (ContentWidth - Width) /
                // 2 is 0 then.
                if (ContentWidth - fo6.Width > 0)
                {
                    fo6.Left = ((ContentWidth - fo6.Width) / 2);
                }
                else
                {
                    fo6.Left = 0;
                }
                fo6.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;

                // Sarbarg2 follows the same style rules as Sarbarg1 under the SpeedInvoiceSarbarg2
                // keys. Its built-in font is also B Tehran 20 bold.
                FontName = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceSarbarg2FontName");
                FontStyleStr = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceSarbarg2FontStyle");
                fs = FontStyle.Regular;
                if (FontStyleStr.ToLower().IndexOf("bold") >= 0)
                {
                    fs = FontStyle.Bold;
                }
                if (FontStyleStr.ToLower().IndexOf("regular") >= 0)
                {
                    fs = FontStyle.Regular;
                }
                if (FontStyleStr.ToLower().IndexOf("italic") >= 0)
                {
                    fs |= FontStyle.Italic;
                }
                if (FontStyleStr.ToLower().IndexOf("strikeout") >= 0)
                {
                    fs |= FontStyle.Strikeout;
                }
                if (FontStyleStr.ToLower().IndexOf("underline") >= 0)
                {
                    fs |= FontStyle.Underline;
                }
                FontSize = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceSarbarg2FontSize");
                ForeColorCode = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceSarbarg2ForeColorCode");
                fo6.Color = Color.FromArgb(ForeColorCode);

                fontTemp1 = new Font("B Tehran", 20f, FontStyle.Bold);
                if (FontName != "")
                {
                    fontTemp1 = new Font(FontName, (float)FontSize, fs);
                }
                fo6.ApplyFont(fontTemp1);

                // EndComment1 lives in Section4 and is centered on its own width. Its built-in
                // font is smaller, B Tehran 11 bold, and the footer fields below use the same
                // default.
                FieldObject fo7 = (FieldObject)Section4.ReportObjects["EndComment1"];
                if (ContentWidth - fo7.Width >= 0)
                {
                    fo7.Left = (ContentWidth - fo7.Width) / 2;
                }
                else
                {
                    fo7.Left = 0;
                }
                fo7.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;

                FontName = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment1FontName");
                FontStyleStr = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment1FontStyle");
                fs = FontStyle.Regular;
                if (FontStyleStr.ToLower().IndexOf("bold") >= 0)
                {
                    fs = FontStyle.Bold;
                }
                if (FontStyleStr.ToLower().IndexOf("regular") >= 0)
                {
                    fs = FontStyle.Regular;
                }
                if (FontStyleStr.ToLower().IndexOf("italic") >= 0)
                {
                    fs |= FontStyle.Italic;
                }
                if (FontStyleStr.ToLower().IndexOf("strikeout") >= 0)
                {
                    fs |= FontStyle.Strikeout;
                }
                if (FontStyleStr.ToLower().IndexOf("underline") >= 0)
                {
                    fs |= FontStyle.Underline;
                }
                FontSize = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment1FontSize");
                ForeColorCode = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment1ForeColorCode");
                fo7.Color = Color.FromArgb(ForeColorCode);

                fontTemp1 = new Font("B Tehran", 11f, FontStyle.Bold);
                if (FontName != "")
                {
                    fontTemp1 = new Font(FontName, (float)FontSize, fs);
                }
                fo7.ApplyFont(fontTemp1);

                // EndComment2's Left is derived from Sarbarg1's width (fo3), not its own.
                // EndComment2 to 5 therefore all get the same left edge as Sarbarg1, and then
                // center their text inside their own boxes.
                FieldObject fo8 = (FieldObject)Section2.ReportObjects["EndComment2"];
                if (ContentWidth - fo3.Width >= 0)
                {
                    fo8.Left = (ContentWidth - fo3.Width) / 2;
                }
                else
                {
                    fo8.Left = 0;
                }
                fo8.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;

                // The style text for EndComment2 goes through the same bold, regular, italic,
                // strikeout and underline checks. With "Underline", for example, fs becomes
                // Regular|Underline.
                FontName = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment2FontName");
                FontStyleStr = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment2FontStyle");
                fs = FontStyle.Regular;
                if (FontStyleStr.ToLower().IndexOf("bold") >= 0)
                {
                    fs = FontStyle.Bold;
                }
                if (FontStyleStr.ToLower().IndexOf("regular") >= 0)
                {
                    fs = FontStyle.Regular;
                }
                if (FontStyleStr.ToLower().IndexOf("italic") >= 0)
                {
                    fs |= FontStyle.Italic;
                }
                if (FontStyleStr.ToLower().IndexOf("strikeout") >= 0)
                {
                    fs |= FontStyle.Strikeout;
                }
                if (FontStyleStr.ToLower().IndexOf("underline") >= 0)
                {
                    fs |= FontStyle.Underline;
                }
                FontSize = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment2FontSize");
                ForeColorCode = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment2ForeColorCode");
                fo8.Color = Color.FromArgb(ForeColorCode);

                fontTemp1 = new Font("B Tehran", 11f, FontStyle.Bold);
                if (FontName != "")
                {
                    fontTemp1 = new Font(FontName, (float)FontSize, fs);
                }
                fo8.ApplyFont(fontTemp1);

                // EndComment3 repeats the EndComment2 steps: Left from Sarbarg1's width, the font
                // from the SpeedInvoiceEndComment3 keys, and B Tehran 11 bold when no font name is
                // stored.
                FieldObject fo9 = (FieldObject)Section2.ReportObjects["EndComment3"];
                if (ContentWidth - fo3.Width >= 0)
                {
                    fo9.Left = (ContentWidth - fo3.Width) / 2;
                }
                else
                {
                    fo9.Left = 0;
                }
                fo9.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;

                FontName = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment3FontName");
                FontStyleStr = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment3FontStyle");
                fs = FontStyle.Regular;
                if (FontStyleStr.ToLower().IndexOf("bold") >= 0)
                {
                    fs = FontStyle.Bold;
                }
                if (FontStyleStr.ToLower().IndexOf("regular") >= 0)
                {
                    fs = FontStyle.Regular;
                }
                if (FontStyleStr.ToLower().IndexOf("italic") >= 0)
                {
                    fs |= FontStyle.Italic;
                }
                if (FontStyleStr.ToLower().IndexOf("strikeout") >= 0)
                {
                    fs |= FontStyle.Strikeout;
                }
                if (FontStyleStr.ToLower().IndexOf("underline") >= 0)
                {
                    fs |= FontStyle.Underline;
                }
                FontSize = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment3FontSize");
                ForeColorCode = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment3ForeColorCode");
                fo9.Color = Color.FromArgb(ForeColorCode);

                fontTemp1 = new Font("B Tehran", 11f, FontStyle.Bold);
                if (FontName != "")
                {
                    fontTemp1 = new Font(FontName, (float)FontSize, fs);
                }
                fo9.ApplyFont(fontTemp1);

                // EndComment4 repeats the same steps under the SpeedInvoiceEndComment4 keys.
                FieldObject fo10 = (FieldObject)Section2.ReportObjects["EndComment4"];
                if (ContentWidth - fo3.Width >= 0)
                {
                    fo10.Left = (ContentWidth - fo3.Width) / 2;
                }
                else
                {
                    fo10.Left = 0;
                }
                fo10.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;

                FontName = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment4FontName");
                FontStyleStr = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment4FontStyle");
                fs = FontStyle.Regular;
                if (FontStyleStr.ToLower().IndexOf("bold") >= 0)
                {
                    fs = FontStyle.Bold;
                }
                if (FontStyleStr.ToLower().IndexOf("regular") >= 0)
                {
                    fs = FontStyle.Regular;
                }
                if (FontStyleStr.ToLower().IndexOf("italic") >= 0)
                {
                    fs |= FontStyle.Italic;
                }
                if (FontStyleStr.ToLower().IndexOf("strikeout") >= 0)
                {
                    fs |= FontStyle.Strikeout;
                }
                if (FontStyleStr.ToLower().IndexOf("underline") >= 0)
                {
                    fs |= FontStyle.Underline;
                }
                FontSize = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment4FontSize");
                ForeColorCode = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment4ForeColorCode");
                fo10.Color = Color.FromArgb(ForeColorCode);

                fontTemp1 = new Font("B Tehran", 11f, FontStyle.Bold);
                if (FontName != "")
                {
                    fontTemp1 = new Font(FontName, (float)FontSize, fs);
                }
                fo10.ApplyFont(fontTemp1);

                // EndComment5 repeats the same steps under the SpeedInvoiceEndComment5 keys.
                FieldObject fo11 = (FieldObject)Section2.ReportObjects["EndComment5"];
                if (ContentWidth - fo3.Width >= 0)
                {
                    fo11.Left = (ContentWidth - fo3.Width) / 2;
                }
                else
                {
                    fo11.Left = 0;
                }
                fo11.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;

                FontName = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment5FontName");
                FontStyleStr = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment5FontStyle");
                fs = FontStyle.Regular;
                if (FontStyleStr.ToLower().IndexOf("bold") >= 0)
                {
                    fs = FontStyle.Bold;
                }
                if (FontStyleStr.ToLower().IndexOf("regular") >= 0)
                {
                    fs = FontStyle.Regular;
                }
                if (FontStyleStr.ToLower().IndexOf("italic") >= 0)
                {
                    fs |= FontStyle.Italic;
                }
                if (FontStyleStr.ToLower().IndexOf("strikeout") >= 0)
                {
                    fs |= FontStyle.Strikeout;
                }
                if (FontStyleStr.ToLower().IndexOf("underline") >= 0)
                {
                    fs |= FontStyle.Underline;
                }
                FontSize = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment5FontSize");
                ForeColorCode = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment5ForeColorCode");
                fo11.Color = Color.FromArgb(ForeColorCode);

                fontTemp1 = new Font("B Tehran", 11f, FontStyle.Bold);
                if (FontName != "")
                {
                    fontTemp1 = new Font(FontName, (float)FontSize, fs);
                }
                fo11.ApplyFont(fontTemp1);

                //باکس  بالای صورتحساب
                BoxObject b2 = (BoxObject)Section2.ReportObjects["Box_Top"];
                // Box_Top spans the full content width. The per-user SpeedInvoiceRepBorder flag
                // hides it here, and the same flag later decides, together with Sarbarg1, whether
                // the top header band prints at all.
                b2.Left = 0;
                b2.Right = ContentWidth;
                if (!m_SetupNetDA.GetBoolByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRepBorder"))
                {
                    b2.ObjectFormat.EnableSuppress = true;
                }

                //خط زیر سرباره بالای صورتحساب
                LineObject l1 = (LineObject)Section1.ReportObjects["Line_Sarbarg2"];
                // Line_Sarbarg2 always spans the full content width. No setting in this method
                // hides it.
                l1.Left = 0;
                l1.Right = ContentWidth;

                //باکس پایین صورتحساب
                BoxObject b3 = (BoxObject)Section4.ReportObjects["Box_End"];
                // Box_End and Line_End2 in Section4 are stretched across the full content width,
                // the same as the header box.
                b3.Left = 0;
                b3.Right = ContentWidth;

                LineObject l3 = (LineObject)Section4.ReportObjects["Line_End2"];
                l3.Left = 0;
                l3.Right = ContentWidth;

                //باکس تاریخ و شماره صورتحساب
                BoxObject b4 = (BoxObject)Section2.ReportObjects["TitleBox"];
                // TitleBox grows with its section because it extends to the section's bottom edge.
                // A taller title area never leaves the box short.
                b4.Left = 0;
                b4.Right = ContentWidth;
                b4.EnableExtendToBottomOfSection = true;

                //بالای باکس جزئیات صورتحساب
                BoxObject b5 = (BoxObject)Section3.ReportObjects["BoxDetail"];
                // BoxDetail spans the row width with Top and Bottom both 0. It is placed at the
                // very top of the row band with no height of its own.
                b5.Left = 0;
                b5.Right = ContentWidth;
                b5.Top = 0;
                b5.Bottom = 0;

                //خط افقی جزئیات صورتحساب
                LineObject l4 = (LineObject)Section3.ReportObjects["LineHorDetail"];
                l4.Left = 0;
                l4.Right = cr.PrintOptions.PageContentWidth;
                l4.EnableExtendToBottomOfSection = true;

                //خط افقی جزئیات صورتحساب
                LineObject l5 = (LineObject)Section3.ReportObjects["LineHorDetail2"];
                // l5 gets the same full width and extension as l4. No setting in this method hides
                // it.
                l5.Left = 0;
                l5.Right = cr.PrintOptions.PageContentWidth;
                l5.EnableExtendToBottomOfSection = true;

                // Once hidden here because of the product-code setting, l4 stays hidden: the
                // SpeedInvoiceHorLine branch below never clears EnableSuppress.
                if (ds.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "SpeedPrintWithProductCode"))
                {
                    l4.ObjectFormat.EnableSuppress = true;
                }

                // With horizontal lines on, l4's geometry is applied again. With them off, l4 is
                // hidden. Either way a suppression already set by the product-code flag stays.
                if (m_SetupNetDA.GetBoolByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceHorLine"))
                {
                    l4.Left = 0;
                    l4.Right = cr.PrintOptions.PageContentWidth;
                    l4.EnableExtendToBottomOfSection = true;
                }
                else
                {
                    l4.ObjectFormat.EnableSuppress = true;
                }

                // i is the column index and keeps its value after the loop. The JJ clean-up loop
                // starts from that value. MaxIndex starts at 0 and only moves when a column is
                // actually placed.
                int i = 0;
                int MaxIndex = i;
                string SpeedInvoiceRepDefaultName;
                // The per-user SpeedInvoiceRepDefaultName picks which saved column set in the
                // SpeedInvoiceSetting group is loaded for this user.
                SpeedInvoiceRepDefaultName = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRepDefaultName");
                AdvancedPrintSetupDA ap = new AdvancedPrintSetupDA();
                IList<AdvancedPrintSetupDATA> FieldArr = ap.GetByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceSetting", SpeedInvoiceRepDefaultName);
                // With no saved layout for this user and layout name, a fixed set of six columns
                // is used. Their order gives the right-to-left placement order.
                if (FieldArr.Count == 0)
                {
                    FieldArr =  new List<AdvancedPrintSetupDATA>();
                    // Radif++ numbers the built-in columns 1 to 6 in the order they are added.
                    int Radif = 1;
                    FieldArr.Add(new AdvancedPrintSetupDATA("ProductName", "نام کالا", "نام کالا", true, Radif++, "B Tehran", 10, Color.Black.ToArgb(),"Bold", 3, 30));
                    FieldArr.Add(new AdvancedPrintSetupDATA("Few", "تعداد", "تعداد", true, Radif++, "B Nazanin", 10, Color.Black.ToArgb(), "Bold", 2, 7));
                    FieldArr.Add(new AdvancedPrintSetupDATA("UOMName", "نام واحد", "واحد", false, Radif++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", 2, 8));
                    FieldArr.Add(new AdvancedPrintSetupDATA("Price", "قیمت واحد", "فی", true, Radif++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", 2, 15));
                    FieldArr.Add(new AdvancedPrintSetupDATA("DiscountPercent", "تخفیف", "تخفیف", false, Radif++, "B Nazanin", 10, Color.Black.ToArgb(), "Bold", 2, 7));
                    FieldArr.Add(new AdvancedPrintSetupDATA("TotalPrice", "جمع خالص", "جمع خالص", true, Radif++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", 2, 25));
                }
                // Each column is looked up twice: its data field by FieldName and its header text
                // by FieldName plus "1". A hidden column has both suppressed and uses no width. A
                // visible one is laid out only when its data field is found.
                while (i < FieldArr.Count)
                {
                    FieldObject fo = (FieldObject)Section3.ReportObjects[FieldArr[i].FieldName];
                    TextObject to_ = (TextObject)Section3.ReportObjects[FieldArr[i].FieldName + "1"];
                    if (FieldArr[i].Namayesh)
                    {
                        if (fo != null)
                        {
                            FontStyleStr = "";
                            fs = FontStyle.Regular;
                            // GhalamStyle for a column goes through the same checks as the header
                            // styles. "regular" overrides "bold", and italic, strikeout and
                            // underline are added on top.
                            if (FieldArr[i].GhalamStyle.ToLower().IndexOf("bold") >= 0)
                            {
                                fs = FontStyle.Bold;
                            }
                            if (FieldArr[i].GhalamStyle.ToLower().IndexOf("regular") >= 0)
                            {
                                fs = FontStyle.Regular;
                            }
                            if (FieldArr[i].GhalamStyle.ToLower().IndexOf("italic") >= 0)
                            {
                                fs |= FontStyle.Italic;
                            }
                            if (FieldArr[i].GhalamStyle.ToLower().IndexOf("strikeout") >= 0)
                            {
                                fs |= FontStyle.Strikeout;
                            }
                            if (FieldArr[i].GhalamStyle.ToLower().IndexOf("underline") >= 0)
                            {
                                fs |= FontStyle.Underline;
                            }

                            FontName = FieldArr[i].GhalamName;
                            FontSize = FieldArr[i].GhalamSize;
                            // Each column's font, alignment and width come from its saved setting.
                            // JahateNamayesh is 1 for left, 2 for center and 3 for right; any
                            // other value keeps the report's alignment.
                            Font fontTemp = new Font(FontName, FontSize, fs);
                            fo.ApplyFont(fontTemp);

                            switch (FieldArr[i].JahateNamayesh)
                            {
                                case 1:
                                    fo.ObjectFormat.HorizontalAlignment = Alignment.LeftAlign;
                                    break;
                                case 2:
                                    fo.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                                    break;
                                case 3:
                                    fo.ObjectFormat.HorizontalAlignment = Alignment.RightAlign;
                                    break;
                            }

                            // The field takes the row band's height. Section3's height must be set
                            // from FishprintRowHeight before this loop, or the fields would keep
                            // the old height.
                            fo.Height = Section3.Height;
                            // Pahna is scaled by 55, the same as the margins. Pahna 15 gives a
                            // width of 825, and Pahna 25 gives 1375.
                            fo.Width = FieldArr[i].Pahna * 55;

                            // Columns are laid out right to left. Each visible column takes its
                            // width plus a 40-unit gap from what is left. Example: 11000 free and
                            // Pahna 30 gives a width of 1650, so 11000 - 1650 - 40 = 9310 remains
                            // and the column's Left becomes 9310.
                            ContentWidth = ContentWidth - fo.Width - 40;
                            if (ContentWidth >= 0)
                            {
                                // The field's Left is the width still free after this column and
                                // its gap. The header text is given the same Left and Width so it
                                // sits directly above the column, and it shows OnvaneTitr.
                                fo.Left = ContentWidth - 0;
                                fo.Top = 0;

                                to_.Left = fo.Left;
                                to_.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                                to_.Text = FieldArr[i].OnvaneTitr;
                                to_.Width = fo.Width;

                                // MaxIndex ends up as the index of the last column placed. Because
                                // columns go right to left, that is the leftmost column on the
                                // page.
                                MaxIndex = i;
                            }
                            else
                            {
                                fo.ObjectFormat.EnableSuppress = true;
                                to_.ObjectFormat.EnableSuppress = true;
                                // When a column no longer fits, it and its header are hidden and
                                // the loop stops with i still on that index. The loop at JJ then
                                // hides every column from i onward, so nothing to the left of the
                                // first overflow prints.
                                break;
                            }
                            // With the per-user vertical-line flag on, every placed column gets a
                            // left border that separates it from the next column to its left. The
                            // outermost one is removed after the loop.
                            if (m_SetupNetDA.GetBoolByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceVerLine"))
                            {
                                fo.Border.LeftLineStyle = LineStyle.SingleLine;
                            }
                        }
                    }
                    else
                    {
                        // A hidden column and its header are both suppressed, and the loop goes on
                        // to the next column without using any width.
                        fo.ObjectFormat.EnableSuppress = true;
                        to_.ObjectFormat.EnableSuppress = true;
                    }
                    i++;
                }

                // MaxIndex is the last column that was placed, which is the leftmost one on the
                // page. Its left border is removed so the row has no outer line on that side. If
                // no column was placed, MaxIndex stays 0.
                FieldObject fo2 = (FieldObject)Section3.ReportObjects[FieldArr[MaxIndex].FieldName];
                TextObject to_2 = (TextObject)Section3.ReportObjects[FieldArr[MaxIndex].FieldName + "1"];

                fo2.Border.LeftLineStyle = LineStyle.NoLine;
                to_2.Border.LeftLineStyle = LineStyle.NoLine;

                // Starts at the index where the layout loop stopped. It is empty when every column
                // fit, because i then equals FieldArr.Count.
                int JJ= i;
                while (JJ < FieldArr.Count)
                {
                    FieldObject fo = (FieldObject)Section3.ReportObjects[FieldArr[JJ].FieldName];
                    TextObject to_ = (TextObject)Section3.ReportObjects[FieldArr[JJ].FieldName + "1"];

                    if (fo != null)
                    {
                        fo.ObjectFormat.EnableSuppress = true;
                        to_.ObjectFormat.EnableSuppress = true;
                    }
                    JJ++;
                }

                // The receipt's dataset is built in memory from the invoice loaded through
                // m_InvoiceDA. That invoice object is also used later for the parameters and the
                // agent slips.
                DataBaseDA da3 = new DataBaseDA();
                SqlConnection m_ConServer = new SqlConnection();
                m_ConServer.ConnectionString = Telbelor.WinUI.Forms.SplashForm.ConStr;
                SqlCommand m_Command = new SqlCommand();
                SpeedInvoice_DataSet m_SpeedInvoice_DataSet = new SpeedInvoice_DataSet();
                InvoiceData theInvoiceData = m_InvoiceDA.GetById(_InvoiceId);
                decimal CustomerMandeh = new decimal(0);
                bool printCustomerMandeh = m_SetupNetDA.GetBoolByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoicePrintCustomerMandeh");
                if (printCustomerMandeh)
                {
                    // The customer balance is fetched only when it is going to print. Otherwise
                    // every row carries 0 and the balance footer is hidden.
                    CustomerMandeh = m_CustomerDA.RetMandehHesab(theInvoiceData.theCustomer.CustomerId);
                }
                cr.ReportFooterSection_CustomerMandeh.SectionFormat.EnableSuppress = !printCustomerMandeh;

                int i1 = 0;
                // Each invoice item becomes one SpeedInvoiceDT row. Invoice-level values such as
                // the customer, dates, payment split and totals are copied into every row.
                while (i1 < theInvoiceData.InvoiceItem.Count)
                {
                    DataRow NewRow = m_SpeedInvoice_DataSet.Tables["SpeedInvoiceDT"].NewRow();
                    NewRow["CustomerMandeh"] = CustomerMandeh;
                    NewRow["SpeedInvoiceId"] = _InvoiceId;
                    NewRow["StartDate"] = theInvoiceData.InvoiceDate;
                    NewRow["StartTime"] = theInvoiceData.TimeUser;
                    NewRow["CustomerCode"] = theInvoiceData.theCustomer.CustomerCode;
                    // The customer name is first name and last name joined by one space. An empty
                    // last name leaves a trailing space.
                    NewRow["CustomerName"] = theInvoiceData.theCustomer.FirstName + " " + theInvoiceData.theCustomer.LastName;
                    NewRow["Address"] = theInvoiceData.theCustomer.Address;
                    NewRow["UserName"] = theInvoiceData.theUsers.UserName;
                    // In agent mode, each product name is followed by that item's agent name and
                    // the courier name shows "---". Otherwise the first invoice-level agent, if
                    // any, is printed as courier.
                    if (_WithVasetehNameInRow)
                    {
                        NewRow["PeikName"] = "---";
                        // An item counts as having an agent only when VasetehId is above 0. That
                        // agent's record is loaded again for every such item.
                        if (theInvoiceData.InvoiceItem[i1].VasetehId > 0)
                        {
                            CustomerData vd = m_CustomerDA.GetById(theInvoiceData.InvoiceItem[i1].VasetehId);
                            NewRow["ProductName"] = theInvoiceData.InvoiceItem[i1].TheProduct.ProductName + " - " + vd.FirstName + " " + vd.LastName;
                        }
                        else
                        {
                            NewRow["ProductName"] = theInvoiceData.InvoiceItem[i1].TheProduct.ProductName;
                        }
                    }
                    else
                    {
                        // Only the first entry of TheInvoiceVaseteh is printed as courier. Any
                        // further invoice-level agents are not shown.
                        if (theInvoiceData.TheInvoiceVaseteh.Count > 0)
                        {
                            NewRow["PeikName"] = theInvoiceData.TheInvoiceVaseteh[0].Thevaseteh.FirstName + " " + theInvoiceData.TheInvoiceVaseteh[0].Thevaseteh.LastName;
                        }
                        else
                        {
                            NewRow["PeikName"] = "---";
                        }
                        NewRow["ProductName"] = theInvoiceData.InvoiceItem[i1].TheProduct.ProductName;
                    }
                    NewRow["Few"] = theInvoiceData.InvoiceItem[i1].Few;
                    NewRow["UOMName"] = theInvoiceData.InvoiceItem[i1].theUOM.UOMName;
                    NewRow["Price"] = theInvoiceData.InvoiceItem[i1].price;
                    // The row total on the receipt includes the item's Maliat and Avarez. The
                    // formal invoice further down prints TotalPrice without them.
                    NewRow["TotalPrice"] = theInvoiceData.InvoiceItem[i1].TotalPrice + theInvoiceData.InvoiceItem[i1].Maliat + theInvoiceData.InvoiceItem[i1].Avarez;
                    // FNaghd, FNesieh and FCart are the invoice's payment split. They are copied
                    // unchanged onto every row.
                    NewRow["FNaghd"] = theInvoiceData.FNaghd;
                    NewRow["FNesieh"] = theInvoiceData.FNesieh;
                    NewRow["FCart"] = theInvoiceData.FCart;
                    NewRow["SubTotalPrice"] = theInvoiceData.SubTotalPrice;
                    NewRow["TotalDiscount"] = theInvoiceData.TotalDiscount;
                    NewRow["TotalCharge"] = theInvoiceData.TotalCharge;
                    // An empty description prints as "---" rather than a blank field.
                    if (theInvoiceData.Description != "")
                    {
                        NewRow["Description"] = theInvoiceData.Description;
                    }
                    else
                    {
                        NewRow["Description"] = "---";
                    }
                    NewRow["DeskNumber"] = theInvoiceData.DeskNumber;
                    NewRow["Outer_Order"] = theInvoiceData.Outer_Order;
                    NewRow["PlaceId"] = theInvoiceData.InvoiceItem[i1].TheProduct.PlaceId;
                    NewRow["KitchenId"] = theInvoiceData.InvoiceItem[i1].TheProduct.KitchenId;
                    NewRow["ItemDescription"] = theInvoiceData.InvoiceItem[i1].Description;
                    NewRow["InvoiceType"] = theInvoiceData.InvoiceType;
                    NewRow["LocationName"] = theInvoiceData.TheLocation.LocationName;
                    // FewGuest is stored as text in the row, not as a number.
                    NewRow["FewGuest"] = theInvoiceData.FewGuest.ToString();
                    NewRow["OfficeTel"] = theInvoiceData.theCustomer.OfficeTel;
                    NewRow["OfficeMobile"] = theInvoiceData.theCustomer.OfficeMobile;
                    // ProductCode, DiscountPercent, DiscountValue and RowSubTotalPrice are filled
                    // only on the receipt. The formal invoice leaves these columns unset.
                    NewRow["ProductCode"] = theInvoiceData.InvoiceItem[i1].ProductCode;
                    NewRow["DiscountPercent"] = theInvoiceData.InvoiceItem[i1].DiscountPercent;
                    NewRow["DiscountValue"] = theInvoiceData.InvoiceItem[i1].DiscountValue;
                    NewRow["TotalProduct"] = theInvoiceData.TotalProduct;
                    NewRow["RowSubTotalPrice"] = theInvoiceData.InvoiceItem[i1].SubTotalPrice;
                    m_SpeedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows.Add(NewRow);
                    i1++;
                }

                // Adjustments are read separately by invoice id. Only the three ids configured in
                // software settings are recognized, and any other adjustment is ignored and left
                // out of the grand total below.
                InvoiceAdjustmentDA iad = new InvoiceAdjustmentDA();
                IList<InvoiceAdjustmentDATA> AdjustmentArr;
                AdjustmentArr = iad.GetInvoiceAdjustmentByInvoiceId(_InvoiceId);
                decimal Service = new decimal(0);
                decimal Afzoodeh = new decimal(0);
                decimal DiscountInInvoice = new decimal(0);
                int ForiServiceAdjustmentId;
                int ForiAfzoodehAdjustmentId;
                int ForiTakhfifAdjustmentId;
                // The three ids are global software settings, not per user or per host. When two
                // of them hold the same value, the discount check wins.
                ForiServiceAdjustmentId = ssd.GetIdByName("ForiServiceAdjustmentId");
                ForiAfzoodehAdjustmentId = ssd.GetIdByName("ForiAfzoodehAdjustmentId");
                ForiTakhfifAdjustmentId = ssd.GetIdByName("ForiTakhfifAdjustmentId");
                int j = 0;
                while (j < AdjustmentArr.Count)
                {
                    // An adjustment id is matched against discount first, then service, then
                    // Afzoodeh, so an id configured for several of them counts only as discount. A
                    // later row with the same id overwrites the earlier amount instead of adding
                    // to it.
                    if (AdjustmentArr[j].AdjustmentId == ForiTakhfifAdjustmentId)
                    {
                        DiscountInInvoice = AdjustmentArr[j].Amount;
                    }
                    else if (AdjustmentArr[j].AdjustmentId == ForiServiceAdjustmentId)
                    {
                        Service = AdjustmentArr[j].Amount;
                    }
                    else if (AdjustmentArr[j].AdjustmentId == ForiAfzoodehAdjustmentId)
                    {
                        Afzoodeh = AdjustmentArr[j].Amount;
                    }
                    j++;
                }

                // There is always exactly one adjustment row per invoice, with zeros for any kind
                // that is absent.
                DataRow NewRow2 = m_SpeedInvoice_DataSet.Tables["SpeedAdjustmentDT"].NewRow();
                NewRow2["SpeedInvoiceId"] = _InvoiceId;
                NewRow2["Service"] = Service;
                NewRow2["Afzoodeh"] = Afzoodeh;
                NewRow2["Discount"] = DiscountInInvoice;
                m_SpeedInvoice_DataSet.Tables["SpeedAdjustmentDT"].Rows.Add(NewRow2);

                // The query fills SpeedInvoiceArmDT with every row of dbo.InvoiceArm, renamed as
                // Arm. It is not filtered by invoice.
                m_Command.CommandText = "SELECT     InvoiceArm As Arm FROM         dbo.InvoiceArm";
                // The connection is opened only for this Fill and closed right after it. The
                // adapter is built from the command text, so m_Command itself never runs.
                m_ConServer.Open();

                SqlDataAdapter da4 = new SqlDataAdapter(m_Command.CommandText, m_ConServer);
                // A CommandTimeout of 0 makes the adapter wait for the query with no time limit.
                da4.SelectCommand.CommandTimeout = 0;
                da4.Fill(m_SpeedInvoice_DataSet.Tables["SpeedInvoiceArmDT"]);
                m_ConServer.Close();

                // Address1, CustomerCode1 and the Text_Code label are looked up in Section4 and
                // hidden first. The customer flags just below decide which of them come back.
                FieldObject foAddress = (FieldObject)Section4.ReportObjects["Address1"];
                FieldObject foCustomerCode = (FieldObject)Section4.ReportObjects["CustomerCode1"];
                TextObject toCode = (TextObject)Section4.ReportObjects["Text_Code"];
                foAddress.ObjectFormat.EnableSuppress = true;
                foCustomerCode.ObjectFormat.EnableSuppress = true;
                toCode.ObjectFormat.EnableSuppress = true;
                // Everything starts hidden, and each part is shown only if the customer's own
                // print flags ask for it.
                if (theInvoiceData.theCustomer.PrintAddress)
                {
                    foAddress.ObjectFormat.EnableSuppress = false;
                }
                if (theInvoiceData.theCustomer.PrintCode)
                {
                    foCustomerCode.ObjectFormat.EnableSuppress = false;
                    toCode.ObjectFormat.EnableSuppress = false;
                }

                // The desk-number label and value are always hidden on the receipt, whatever
                // DeskNumber holds.
                FieldObject foTextDeskNumber = (FieldObject)Section2.ReportObjects["Text_DeskNumber"];
                FieldObject foDeskNumber = (FieldObject)Section2.ReportObjects["DeskNumber"];
                foTextDeskNumber.ObjectFormat.EnableSuppress = true;
                foDeskNumber.ObjectFormat.EnableSuppress = true;

                // Binding happens only after SpeedInvoiceDT, SpeedAdjustmentDT and
                // SpeedInvoiceArmDT are all filled. The parameters are set after binding.
                cr.SetDataSource(m_SpeedInvoice_DataSet);

                // Grand total = invoice subtotal + service + Afzoodeh - discount, converted to a
                // whole number before Gerdkardan. Example: 100000 + 5000 + 9000 - 4000 = 110000.
                long JameKole = System.Convert.ToInt64(theInvoiceData.SubTotalPrice + Service + Afzoodeh - DiscountInInvoice);
                // Convert.ToInt64 on a decimal rounds to the nearest whole number, with exact
                // halves going to the even neighbour. A subtotal sum of 110000.5 becomes 110000
                // before Gerdkardan.
                cr.SetParameterValue("JameKoleInvoice", m_CommonDA.Gerdkardan(JameKole));

                // Computed from the total before Gerdkardan, at 8.2569 percent. Example: 110000 *
                // 8.2569 / 100 = 9082.59, which Convert.ToInt64 rounds to 9083 before Gerdkardan
                // runs.
                long AfzoodehSooriAmount = m_CommonDA.Gerdkardan(System.Convert.ToInt64((JameKole * 8.2569) / 100.0));
                cr.SetParameterValue("AfzoodehSoori", AfzoodehSooriAmount);

                // Sarbarg1 is read once and used twice: to decide whether the top header band is
                // suppressed, and as the Sarbarg1 parameter.
                string sarbarg1 = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceSarbarg1");
                // The top header band is dropped only when the border is off and Sarbarg1 is
                // blank. With either one present, the band stays.
                if (!m_SetupNetDA.GetBoolByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRepBorder") && sarbarg1.Trim() == "")
                {
                    cr.ReportHeaderSection3.SectionFormat.EnableSuppress = true;
                }

                m_InvoicePrintSettingDA = new InvoicePrintSettingDA();
                cr.SetParameterValue("Sarbarg1", sarbarg1);
                string sarbarg2 = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceSarbarg2");
                // A blank Sarbarg2 hides header section 2. The parameter is still set, with the
                // blank text.
                if (sarbarg2.Trim() == "")
                {
                    cr.ReportHeaderSection2.SectionFormat.EnableSuppress = true;
                }

                cr.SetParameterValue("Sarbarg2", sarbarg2);

                // Each of the three per-host flags hides one footer: the Nakhales row, the
                // adjustments, or the payment method. None of them changes the values passed as
                // parameters.
                if (ds.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "DontShowNakhalesRowInFori"))
                {
                    cr.ReportFooterSection_Nakhales.SectionFormat.EnableSuppress = true;
                }
                if (ds.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "DontShowEzafatKosoratInFori"))
                {
                    cr.ReportFooterSection_Adjustment.SectionFormat.EnableSuppress = true;
                }
                if (ds.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "DontShowNahveTasviyehInFori"))
                {
                    cr.ReportFooterSection_Tasviyeh.SectionFormat.EnableSuppress = true;
                }

                string InvoiceDate = m_CommonDA.MiladiToShamsi(theInvoiceData.InvoiceDate);
                // Assumes MiladiToShamsi returns a fixed "yyyy/MM/dd" layout: year at 0-3, month
                // at 5-6, day at 8-9. A shorter string throws here.
                string InvoiceY = InvoiceDate.Substring(0, 4);
                string InvoiceM = InvoiceDate.Substring(5, 2);
                string InvoiceD = InvoiceDate.Substring(8, 2);
                // The receipt's barcode ends with InvoiceNumber. That number's digits go on the
                // end unpadded, so numbers of different lengths give barcodes of different
                // lengths.
                string InvoiceId = theInvoiceData.InvoiceNumber.ToString();
                // Assumes TimeUser is "HH:mm:ss". For example, "14:30:05" becomes "143005".
                string TimeH = theInvoiceData.TimeUser.Substring(0, 2);
                string TimeM = theInvoiceData.TimeUser.Substring(3, 2);
                string TimeS = theInvoiceData.TimeUser.Substring(6, 2);
                string TimeFormat = TimeH + TimeM + TimeS;
                // Barcode = year, month and day digits + time digits + invoice number. With time
                // "14:30:05" and number 57, it ends in "14300557". The receipt uses InvoiceNumber,
                // while the formal invoice uses _InvoiceId.
                cr.SetParameterValue("TotalBarcode", InvoiceY + InvoiceM + InvoiceD + TimeFormat + InvoiceId);

                // The parameter names are passed exactly as written, including the lower-case c in
                // Endcomment2 to 5. They must match the parameter fields defined in the receipt
                // report.
                cr.SetParameterValue("EndComment1", m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment1"));
                cr.SetParameterValue("Endcomment2", m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment2"));
                cr.SetParameterValue("Endcomment3", m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment3"));
                cr.SetParameterValue("Endcomment4", m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment4"));
                cr.SetParameterValue("Endcomment5", m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment5"));

                ReportObject ArmObject = Section1.ReportObjects["Arm1"];
                // HasArm comes from the invoice print settings, not from per-host or per-user
                // settings.
                cr.SetParameterValue("HasArm", m_InvoicePrintSettingDA.GetBoolByName("HasArm"));

                // The currency text comes from UnitMali through GetStringLowByName. The formal
                // report gets it under the name CurencyText.
                cr.SetParameterValue("CurrencyText", m_InvoicePrintSettingDA.GetStringLowByName("UnitMali"));

                // The customer's PrintCode and PrintAddress flags are used twice: for the Section4
                // suppression above and as report parameters.
                cr.SetParameterValue("PrintCode", theInvoiceData.theCustomer.PrintCode);
                cr.SetParameterValue("PrintAddress", theInvoiceData.theCustomer.PrintAddress);
                // WithProductCode is the same per-host SpeedPrintWithProductCode flag that hid the
                // l4 line earlier.
                cr.SetParameterValue("WithProductCode", ds.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "SpeedPrintWithProductCode"));
                // PrintCommentRowInFori is a global software setting read through ssd.
                cr.SetParameterValue("PrintCommentRowInFori", ssd.GetBoolByName("PrintCommentRowInFori"));

                bool KalamNoPrint = ds.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "KalamNoPrint");
                // When Kalam is turned off for this host, its footer is hidden and a single space
                // is passed, because the parameter still has to be given a value.
                string Kalam = " ";
                if (!KalamNoPrint)
                {
                    KalamDA kd = new KalamDA();
                    Kalam = kd.GetKalam();
                }
                else
                {
                    cr.ReportFooterSection_Kalam.SectionFormat.EnableSuppress = true;
                }

                cr.SetParameterValue("Kalam", Kalam);

                TextObject to3 = (TextObject)Section4.ReportObjects["Text_Title"];
                // Invoice types 'S' and 'F' never show the title. Other types show take-away or
                // dine-in text from Outer_Order, but only when the Text_Title setting is on.
                if (theInvoiceData.InvoiceType == 'S' || theInvoiceData.InvoiceType == 'F')
                {
                    to3.ObjectFormat.EnableSuppress = true;
                }
                else
                {
                    if (ssd.GetBoolByName("Text_Title"))
                    {
                        if (theInvoiceData.Outer_Order)
                        {
                            to3.Text = "بیرون بَر";
                        }
                        else
                        {
                            to3.Text = "حضوری";
                        }
                    }
                    else
                    {
                        to3.ObjectFormat.EnableSuppress = true;
                    }
                }

                // Adjustments 1, 6 and 8 must have alias names. If one is missing, the method
                // warns and returns before PrintToPrinter, so nothing prints and the report is not
                // closed here.
                AdjustmentDATA ad = da.GetById( 6);
                if (ad.AdjustmentAliasName == null)
                {
                    MsgBox.ShowMessage(0, "حق سرویس در برنامه مشخص نشده است", " ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    return;
                }
                // The labels come from the fixed adjustment ids 6, 8 and 1. The amounts come from
                // the configured Fori adjustment ids, so a label and its amount can refer to
                // different adjustments.
                cr.SetParameterValue("ServiceText", ad.AdjustmentAliasName);

                ad = da.GetById(8);

                if (ad.AdjustmentAliasName == null)
                {
                    MsgBox.ShowMessage(0, "ارزش افزوده در برنامه مشخص نشده است", " ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    return;
                }
                cr.SetParameterValue("AfzoodehText", ad.AdjustmentAliasName);

                ad = da.GetById(1);
                if (ad.AdjustmentAliasName == null)
                {
                    MsgBox.ShowMessage(0, "تخفیف فروش در برنامه مشخص نشده است", " ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    return;
                }
                cr.SetParameterValue("DiscountText", ad.AdjustmentAliasName);

                // The lottery sections are always hidden. Their parameters are still filled,
                // because the report expects values for them.
                cr.ReportFooterSection_Lottery1.SectionFormat.EnableSuppress = true;
                cr.ReportFooterSection_Text2Lottery.SectionFormat.EnableSuppress = true;

                // The lottery parameters get fixed values, 0 and empty text, while their sections
                // stay hidden.
                cr.SetParameterValue("LotteryId", 0);
                cr.SetParameterValue("Text1Lottery", "");
                cr.SetParameterValue("Text2Lottery", "");

                string LotteryDate;
                // LotteryDate is today's date turned into a Shamsi string with MiladiToShamsi and
                // then passed through ShamsiToMiladi. The parameter gets the result of that round
                // trip.
                LotteryDate = m_CommonDA.MiladiToShamsi(System.DateTime.Now);
                cr.SetParameterValue("LotteryDate", m_CommonDA.ShamsiToMiladi(LotteryDate));

                // Prints one copy of every page, uncollated.
                cr.PrintToPrinter(1, false, 0, 0);

                // Releases the report engine's resources right after printing. The forced
                // collection and the wait for finalizers free them before any agent slips are
                // printed.
                m_SpeedInvoice_DataSet = null;
                cr.Close();
                cr.Dispose();

                GC.Collect();
                GC.WaitForPendingFinalizers();

                // Agent slips print after the main receipt, and only for items that have an agent.
                // No slip is printed if no item has one.
                if (m_InvoicePrintSettingDA.GetBoolByName("SeparateProductByVasetehSatriInPrint"))
                {
                    // sparateProdRep first collects one row per item that has an agent. It is then
                    // sorted and cut into one dataset per agent for printing.
                    SanadIndexDA sid = new SanadIndexDA();
                    Telbelor.WinUI.Forms.DataSet.SeparateProductByVasetehSatri sparateProdRep = new Telbelor.WinUI.Forms.DataSet.SeparateProductByVasetehSatri();
                    for (int i2 = 0; i2 < theInvoiceData.InvoiceItem.Count; i2++)
                    {
                        if (theInvoiceData.InvoiceItem[i2].VasetehId > 0)
                        {
                            CustomerData vd2 = m_CustomerDA.GetById(theInvoiceData.InvoiceItem[i2].VasetehId);
                            // The voucher id is looked up by invoice id for every item with an
                            // agent. It feeds the new-customer check below.
                            int SanadId = sid.FindSanadIdByInvoiceId(theInvoiceData.InvoiceId);
                            // The new-customer or old-customer label is worked out again for every
                            // item. The result depends only on the invoice's voucher and the
                            // customer's account codes, so it is the same on every item.
                            bool IsMoshtariJadid = m_CustomerDA.IsNewMoshtari(SanadId, theInvoiceData.theCustomer.Col_Code_Bed, theInvoiceData.theCustomer.Moien_Code_Bed, theInvoiceData.theCustomer.Tafzili_Code_Bed, theInvoiceData.theCustomer.Col_Code_Bes, theInvoiceData.theCustomer.Moien_Code_Bes, theInvoiceData.theCustomer.Tafzili_Code_Bes);
                            DataRow NewDR = sparateProdRep.Tables["SeparateProductByVasetehSatriDT"].NewRow();
                            NewDR["VasetehId"] = theInvoiceData.InvoiceItem[i2].VasetehId;
                            NewDR["VasetehName"] = vd2.FullName;
                            NewDR["CustomerName"] = theInvoiceData.theCustomer.FullName;
                            NewDR["ProductId"] = theInvoiceData.InvoiceItem[i2].ProductId;
                            NewDR["ProductName"] = theInvoiceData.InvoiceItem[i2].TheProduct.ProductName;
                            NewDR["Few"] = theInvoiceData.InvoiceItem[i2].Few;
                            NewDR["Price"] = theInvoiceData.InvoiceItem[i2].price;
                            // The slip's row total includes Maliat and Avarez, the same as the
                            // receipt row, so the two totals agree.
                            NewDR["TotalPrice"] = theInvoiceData.InvoiceItem[i2].TotalPrice + theInvoiceData.InvoiceItem[i2].Maliat + theInvoiceData.InvoiceItem[i2].Avarez;
                            if (IsMoshtariJadid)
                            {
                                NewDR["CustomerDescription"] = "مشتری جدید";

                            }
                            else
                            {
                                NewDR["CustomerDescription"] = "مشتری قدیم";
                            }
                            NewDR["ProductCode"] = theInvoiceData.InvoiceItem[i2].ProductCode;
                            // InvoiceNumber, InvoiceDate, TimeUser and UserName are copied from
                            // the invoice onto every slip row, so each slip carries its own
                            // invoice header.
                            NewDR["InvoiceNumber"] = theInvoiceData.InvoiceNumber;
                            NewDR["InvoiceDate"] = theInvoiceData.InvoiceDate;
                            NewDR["TimeUser"] = theInvoiceData.TimeUser;
                            NewDR["UserName"] = theInvoiceData.theUsers.UserName;
                            NewDR["InvoiceId"] = theInvoiceData.InvoiceId;
                            NewDR["DiscountValue"] = theInvoiceData.InvoiceItem[i2].DiscountValue;

                            sparateProdRep.Tables["SeparateProductByVasetehSatriDT"].Rows.Add(NewDR);
                        }
                    }
                    if (sparateProdRep.Tables["SeparateProductByVasetehSatriDT"].Rows.Count > 0)
                    {
                        DataView dv = new DataView(sparateProdRep.Tables["SeparateProductByVasetehSatriDT"]);
                        DataTable DT = new DataTable("SeparateProductByVasetehSatriDT");
                        // Sorting by agent and then by product name puts each agent's rows next to
                        // each other. The grouping loop below depends on that, because it splits
                        // slips wherever VasetehId changes.
                        dv.Sort = " VasetehId  ASC , ProductName ASC ";
                        // The sorted copy keeps the table name SeparateProductByVasetehSatriDT.
                        // After the old table is removed and this one is added, every lookup by
                        // that name reads the sorted rows.
                        DT = dv.ToTable().Copy();
                        sparateProdRep.Tables.Remove("SeparateProductByVasetehSatriDT");
                        sparateProdRep.Tables.Add(DT);

                        // Each pass builds one slip for the run of rows that share the VasetehId
                        // of row i2. i2 is moved forward inside the pass, so every row lands on
                        // exactly one slip.
                        for (int i2 = 0; i2 < sparateProdRep.Tables["SeparateProductByVasetehSatriDT"].Rows.Count; i2++)
                        {

                            // Each slip gets a new SeparateProductByVasetehSatri dataset. Its
                            // first row is copied from row i2, and curri holds that row's agent,
                            // which the inner loop compares against.
                            Telbelor.WinUI.Forms.DataSet.SeparateProductByVasetehSatri DS = new Telbelor.WinUI.Forms.DataSet.SeparateProductByVasetehSatri();
                            DataRow new_row = DS.Tables["SeparateProductByVasetehSatriDT"].NewRow();
                            int curri;
                            curri = System.Convert.ToInt32(sparateProdRep.Tables["SeparateProductByVasetehSatriDT"].Rows[i2]["VasetehId"]);
                            new_row["VasetehId"] = curri;
                            new_row["VasetehName"] = System.Convert.ToString(sparateProdRep.Tables["SeparateProductByVasetehSatriDT"].Rows[i2]["VasetehName"]);
                            new_row["CustomerName"] = System.Convert.ToString(sparateProdRep.Tables["SeparateProductByVasetehSatriDT"].Rows[i2]["CustomerName"]);
                            new_row["ProductId"] = System.Convert.ToInt32(sparateProdRep.Tables["SeparateProductByVasetehSatriDT"].Rows[i2]["ProductId"]);
                            new_row["ProductName"] = System.Convert.ToString(sparateProdRep.Tables["SeparateProductByVasetehSatriDT"].Rows[i2]["ProductName"]);
                            new_row["Few"] = System.Convert.ToDecimal(sparateProdRep.Tables["SeparateProductByVasetehSatriDT"].Rows[i2]["Few"]);
                            new_row["Price"] = System.Convert.ToDecimal(sparateProdRep.Tables["SeparateProductByVasetehSatriDT"].Rows[i2]["Price"]);
                            new_row["TotalPrice"] = System.Convert.ToDecimal(sparateProdRep.Tables["SeparateProductByVasetehSatriDT"].Rows[i2]["TotalPrice"]);
                            new_row["CustomerDescription"] = System.Convert.ToString(sparateProdRep.Tables["SeparateProductByVasetehSatriDT"].Rows[i2]["CustomerDescription"]);
                            new_row["ProductCode"] = System.Convert.ToString(sparateProdRep.Tables["SeparateProductByVasetehSatriDT"].Rows[i2]["ProductCode"]);
                            new_row["InvoiceNumber"] = System.Convert.ToInt32(sparateProdRep.Tables["SeparateProductByVasetehSatriDT"].Rows[i2]["InvoiceNumber"]);
                            new_row["InvoiceDate"] = System.Convert.ToDateTime(sparateProdRep.Tables["SeparateProductByVasetehSatriDT"].Rows[i2]["InvoiceDate"]);
                            new_row["TimeUser"] = System.Convert.ToString(sparateProdRep.Tables["SeparateProductByVasetehSatriDT"].Rows[i2]["TimeUser"]);
                            new_row["UserName"] = System.Convert.ToString(sparateProdRep.Tables["SeparateProductByVasetehSatriDT"].Rows[i2]["UserName"]);
                            new_row["InvoiceId"] = System.Convert.ToInt32(sparateProdRep.Tables["SeparateProductByVasetehSatriDT"].Rows[i2]["InvoiceId"]);
                            new_row["DiscountValue"] = System.Convert.ToString(sparateProdRep.Tables["SeparateProductByVasetehSatriDT"].Rows[i2]["DiscountValue"]);
                            DS.Tables["SeparateProductByVasetehSatriDT"].Rows.Add(new_row);
                            // IsPrinted records whether the inner loop already printed this slip
                            // when it reached a different agent.
                            bool IsPrinted = false;
                            // The inner loop scans the rows after i2. Example with sorted agents
                            // 3, 3, 7: pass one copies rows 0 and 1, prints at row 2 and sets i2
                            // to 1. The outer loop then moves to 2, copies row 2 and prints it
                            // after the loop. That makes two slips.
                            for (int j2 = i2 + 1; j2 < sparateProdRep.Tables["SeparateProductByVasetehSatriDT"].Rows.Count; j2++)
                            {
                                int ss1 = 0;
                                ss1 = Convert.ToInt32(sparateProdRep.Tables["SeparateProductByVasetehSatriDT"].Rows[j2]["VasetehId"]);
                                if (curri == ss1)
                                {
                                    new_row = DS.Tables["SeparateProductByVasetehSatriDT"].NewRow();
                                    new_row["VasetehId"] = System.Convert.ToInt32(sparateProdRep.Tables["SeparateProductByVasetehSatriDT"].Rows[j2]["VasetehId"]);
                                    new_row["VasetehName"] = System.Convert.ToString(sparateProdRep.Tables["SeparateProductByVasetehSatriDT"].Rows[j2]["VasetehName"]);
                                    new_row["CustomerName"] = System.Convert.ToString(sparateProdRep.Tables["SeparateProductByVasetehSatriDT"].Rows[j2]["CustomerName"]);
                                    new_row["ProductId"] = System.Convert.ToInt32(sparateProdRep.Tables["SeparateProductByVasetehSatriDT"].Rows[j2]["ProductId"]);
                                    new_row["ProductName"] = System.Convert.ToString(sparateProdRep.Tables["SeparateProductByVasetehSatriDT"].Rows[j2]["ProductName"]);
                                    new_row["Few"] = System.Convert.ToDecimal(sparateProdRep.Tables["SeparateProductByVasetehSatriDT"].Rows[j2]["Few"]);
                                    new_row["Price"] = System.Convert.ToDecimal(sparateProdRep.Tables["SeparateProductByVasetehSatriDT"].Rows[j2]["Price"]);
                                    new_row["TotalPrice"] = System.Convert.ToDecimal(sparateProdRep.Tables["SeparateProductByVasetehSatriDT"].Rows[j2]["TotalPrice"]);
                                    new_row["CustomerDescription"] = System.Convert.ToString(sparateProdRep.Tables["SeparateProductByVasetehSatriDT"].Rows[j2]["CustomerDescription"]);
                                    new_row["ProductCode"] = System.Convert.ToString(sparateProdRep.Tables["SeparateProductByVasetehSatriDT"].Rows[j2]["ProductCode"]);
                                    new_row["InvoiceNumber"] = System.Convert.ToInt32(sparateProdRep.Tables["SeparateProductByVasetehSatriDT"].Rows[j2]["InvoiceNumber"]);
                                    new_row["InvoiceDate"] = System.Convert.ToDateTime(sparateProdRep.Tables["SeparateProductByVasetehSatriDT"].Rows[j2]["InvoiceDate"]);
                                    new_row["TimeUser"] = System.Convert.ToString(sparateProdRep.Tables["SeparateProductByVasetehSatriDT"].Rows[j2]["TimeUser"]);
                                    new_row["UserName"] = System.Convert.ToString(sparateProdRep.Tables["SeparateProductByVasetehSatriDT"].Rows[j2]["UserName"]);
                                    new_row["InvoiceId"] = System.Convert.ToInt32(sparateProdRep.Tables["SeparateProductByVasetehSatriDT"].Rows[j2]["InvoiceId"]);
                                    new_row["DiscountValue"] = System.Convert.ToDecimal(sparateProdRep.Tables["SeparateProductByVasetehSatriDT"].Rows[j2]["DiscountValue"]);
                                    DS.Tables["SeparateProductByVasetehSatriDT"].Rows.Add(new_row);
                                    // Moves i2 to the row just copied. If the run reaches the end
                                    // of the table, the outer i2++ then ends the loop.
                                    i2 = j2;
                                }
                                else
                                {
                                    PrintSeparateProductByVasetehSatri(DS);
                                    // Sets i2 to the row before the first row of the next agent.
                                    // The outer i2++ then starts the next slip exactly on that
                                    // row.
                                    i2 = j2 - 1;
                                    IsPrinted = true;
                                    break;
                                }
                            }
                            // Prints the last group (or a single-row group), which reaches the end
                            // of the table without hitting the break that prints at the agent
                            // change.
                            if (!IsPrinted && DS.Tables["SeparateProductByVasetehSatriDT"].Rows.Count > 0)
                            {
                                PrintSeparateProductByVasetehSatri(DS);
                            }
                        }
                    }
                }
            }
            else
            {
                // The formal invoice uses its own report class. Every object and section lookup
                // below refers to that report's design.
                SpeedInvoiceRasmi_CrystalReport cr = new SpeedInvoiceRasmi_CrystalReport();

                m_InvoicePrintSettingDA = new InvoicePrintSettingDA();

                MyPcDefaultDA ds2 = new MyPcDefaultDA();
                AdjustmentDA da5 = new AdjustmentDA();
                // The invoice is loaded through a local InvoiceDA here, and loaded again before
                // the dataset is filled. The later load replaces this object.
                InvoiceDA InvoiceDA = new InvoiceDA();
                InvoiceData theInvoiceData = InvoiceDA.GetById(_InvoiceId);

                PrinterSettings ps2 = new PrinterSettings();
                PrintDocument pd2 = new PrintDocument();

                string PaperName;
                string PrinterName;
                PrinterName = "";
                PaperName = "";

                // The formal printer and paper are per host, under DefaultRasmiPrinterName and
                // DefaultRasmiPaperSize, separate from both receipt key pairs.
                PrinterName = ds2.GetStringByName(Dns.GetHostName().Trim().ToLower(), "DefaultRasmiPrinterName");
                PaperName = ds2.GetStringByName(Dns.GetHostName().Trim().ToLower(), "DefaultRasmiPaperSize");

                // The formal invoice needs both printer and paper to be set. Otherwise the user
                // picks them in a dialog. The choice is not saved, so the dialog appears again
                // next time, and Cancel returns without printing.
                if (PrinterName == "" || PaperName == "")
                {
                    // The message shows before the dialog. The dialog opens with the default
                    // printer preselected and can list network printers.
                    MessageBox.Show("کاربر گرامی : تنظیمات چاپگر رسمی را انجام نداده اید");
                    PrinterName = ps2.DefaultPageSettings.PrinterSettings.PrinterName;
                    PaperName = ps2.DefaultPageSettings.PaperSize.PaperName;
                    printDialog1.ShowNetwork = true;
                    printDialog1.UseEXDialog = false;
                    printDialog1.PrinterSettings.PrinterName = PrinterName;
                    if (printDialog1.ShowDialog() == DialogResult.OK)
                    {
                        PrinterName = printDialog1.PrinterSettings.PrinterName;
                        // The paper is taken from the chosen printer's default page settings. The
                        // dialog offers no separate paper choice here.
                        PaperName = printDialog1.PrinterSettings.DefaultPageSettings.PaperSize.PaperName;
                    }
                    else
                    {
                        return;

                    }
                }

                // As on the receipt, pd2 gets the printer name so its PaperSizes list below
                // matches the chosen printer, and cr gets the same name.
                pd2.PrinterSettings.PrinterName = PrinterName;
                cr.PrintOptions.PrinterName = PrinterName;

                PageMargins margins = new PageMargins();
                int RightMargin = 10;
                int LeftMargin = 10;
                // The starting 10 for each side is replaced by the stored per-user Rasmi values,
                // which are then scaled by 55. A stored 4 becomes 220.
                RightMargin = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRasmiRightFori");
                LeftMargin = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRasmiLeftFori");
                margins.topMargin = 0;
                margins.rightMargin = RightMargin * 55;
                margins.leftMargin = LeftMargin * 55;
                margins.bottomMargin = 0;
                cr.PrintOptions.ApplyPageMargins(margins);

                int i = 0;
                // The same exact-name paper match as the receipt. Only the first match is used,
                // and with no match the report keeps its own paper size.
                while (i < pd2.PrinterSettings.PaperSizes.Count)
                {
                    int kind = 0;
                    if (pd2.PrinterSettings.PaperSizes[i].PaperName == PaperName)
                    {
                        kind = Convert.ToInt32(pd2.PrinterSettings.PaperSizes[i].RawKind);
                        cr.PrintOptions.PaperSize = (CrystalDecisions.Shared.PaperSize)kind;
                        break;
                    }
                    i++;
                }
                cr.PrintOptions.PaperSource = CrystalDecisions.Shared.PaperSource.Auto;
                // Only the formal invoice can print landscape, set per host. The receipt is always
                // portrait.
                if (ds2.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "IsLandScapeRasmi"))
                {
                    cr.PrintOptions.PaperOrientation = PaperOrientation.Landscape;
                }
                else
                {
                    cr.PrintOptions.PaperOrientation = PaperOrientation.Portrait;
                }

                // ContentWidth is read after the margins and orientation are set. A landscape page
                // therefore gives a wider content area for the centering and columns below.
                int ContentWidth = cr.PrintOptions.PageContentWidth;

                // The formal report has five sections, read into locals shifted by one. Local
                // Section0 is report Section1, local Section1 is report Section2, and so on up to
                // local Section4, which is report Section5.
                Section Section0 = cr.ReportDefinition.Sections["Section1"];
                Section Section1 = cr.ReportDefinition.Sections["Section2"];
                Section Section2 = cr.ReportDefinition.Sections["Section3"];
                Section Section3 = cr.ReportDefinition.Sections["Section4"];
                Section Section4 = cr.ReportDefinition.Sections["Section5"];

                SoftwareSettingDA ssd = new SoftwareSettingDA();

                // Sarbarg1 sits in local Section1, which is report Section2. It is centered on its
                // own width, using the same strictly-greater test as the receipt's Sarbarg2.
                FieldObject fo = (FieldObject)Section1.ReportObjects["Sarbarg1"];
                if (ContentWidth - fo.Width > 0)
                {
                    fo.Left = (ContentWidth - fo.Width) / 2;
                }
                else
                {
                    fo.Left = 0;
                }
                fo.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;

                string FontName;
                string FontStyleStr;
                int FontSize;
                int ForeColorCode;

                // The formal headers use their own per-user font keys with the SpeedInvoiceRasmi
                // prefix. They follow the same style and default-font rules as the receipt.
                FontName = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRasmiSarbarg1FontName");
                FontStyleStr = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRasmiSarbarg1FontStyle");
                FontStyle fs = FontStyle.Regular;
                if (FontStyleStr.ToLower().IndexOf("bold") >= 0)
                {
                    fs = FontStyle.Bold;
                }
                if (FontStyleStr.ToLower().IndexOf("regular") >= 0)
                {
                    fs = FontStyle.Regular;
                }
                if (FontStyleStr.ToLower().IndexOf("italic") >= 0)
                {
                    fs |= FontStyle.Italic;
                }
                if (FontStyleStr.ToLower().IndexOf("strikeout") >= 0)
                {
                    fs |= FontStyle.Strikeout;
                }
                if (FontStyleStr.ToLower().IndexOf("underline") >= 0)
                {
                    fs |= FontStyle.Underline;
                }
                FontSize = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRasmiSarbarg1FontSize");
                ForeColorCode = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRasmiSarbarg1ForeColorCode");
                fo.Color = Color.FromArgb(ForeColorCode);

                Font fontTemp1 = new Font("B Tehran", 20f, FontStyle.Bold);
                if (FontName != "")
                {
                    fontTemp1 = new Font(FontName, (float)FontSize, fs);
                }
                fo.ApplyFont(fontTemp1);

                FieldObject fo2 = (FieldObject)Section1.ReportObjects["Sarbarg2"];
                if (ContentWidth - fo2.Width > 0)
                {
                    fo2.Left = (ContentWidth - fo2.Width) / 2;
                }
                else
                {
                    fo2.Left = 0;
                }
                fo2.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;

                FontName = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRasmiSarbarg2FontName");
                FontStyleStr = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRasmiSarbarg2FontStyle");
                fs = FontStyle.Regular;
                if (FontStyleStr.ToLower().IndexOf("bold") >= 0)
                {
                    fs = FontStyle.Bold;
                }
                if (FontStyleStr.ToLower().IndexOf("regular") >= 0)
                {
                    fs = FontStyle.Regular;
                }
                if (FontStyleStr.ToLower().IndexOf("italic") >= 0)
                {
                    fs |= FontStyle.Italic;
                }
                if (FontStyleStr.ToLower().IndexOf("strikeout") >= 0)
                {
                    fs |= FontStyle.Strikeout;
                }
                if (FontStyleStr.ToLower().IndexOf("underline") >= 0)
                {
                    fs |= FontStyle.Underline;
                }
                FontSize = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRasmiSarbarg2FontSize");
                ForeColorCode = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRasmiSarbarg2ForeColorCode");
                fo2.Color = Color.FromArgb(ForeColorCode);

                fontTemp1 = new Font("B Tehran", 20f, FontStyle.Bold);
                if (FontName != "")
                {
                    fontTemp1 = new Font(FontName, (float)FontSize, fs);
                }
                fo2.ApplyFont(fontTemp1);

                // Unlike the receipt's EndComment2 to 5, both formal footer comments are centered
                // on their own widths, and both sit in local Section4.
                FieldObject fo3 = (FieldObject)Section4.ReportObjects["EndComment1"];
                if (ContentWidth - fo3.Width >= 0)
                {
                    fo3.Left = (ContentWidth - fo3.Width) / 2;
                }
                else
                {
                    fo3.Left = 0;
                }
                fo3.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;

                FontName = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRasmiEndComment1FontName");
                FontStyleStr = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRasmiEndComment1FontStyle");
                fs = FontStyle.Regular;
                if (FontStyleStr.ToLower().IndexOf("bold") >= 0)
                {
                    fs = FontStyle.Bold;
                }
                if (FontStyleStr.ToLower().IndexOf("regular") >= 0)
                {
                    fs = FontStyle.Regular;
                }
                if (FontStyleStr.ToLower().IndexOf("italic") >= 0)
                {
                    fs |= FontStyle.Italic;
                }
                if (FontStyleStr.ToLower().IndexOf("strikeout") >= 0)
                {
                    fs |= FontStyle.Strikeout;
                }
                if (FontStyleStr.ToLower().IndexOf("underline") >= 0)
                {
                    fs |= FontStyle.Underline;
                }
                FontSize = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRasmiEndComment1FontSize");
                ForeColorCode = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRasmiEndComment1ForeColorCode");
                fo3.Color = Color.FromArgb(ForeColorCode);

                fontTemp1 = new Font("B Tehran", 11f, FontStyle.Bold);
                if (FontName != "")
                {
                    fontTemp1 = new Font(FontName, (float)FontSize, fs);
                }
                fo3.ApplyFont(fontTemp1);

                // EndComment2 takes its font from the SpeedInvoiceRasmiEndComment2 keys, with B
                // Tehran 11 bold when no name is stored.
                FieldObject fo4 = (FieldObject)Section4.ReportObjects["EndComment2"];
                if (ContentWidth - fo4.Width >= 0)
                {
                    fo4.Left = (ContentWidth - fo4.Width) / 2;
                }
                else
                {
                    fo4.Left = 0;
                }
                fo4.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;

                FontName = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRasmiEndComment2FontName");
                FontStyleStr = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRasmiEndComment2FontStyle");
                fs = FontStyle.Regular;
                if (FontStyleStr.ToLower().IndexOf("bold") >= 0)
                {
                    fs = FontStyle.Bold;
                }
                if (FontStyleStr.ToLower().IndexOf("regular") >= 0)
                {
                    fs = FontStyle.Regular;
                }
                if (FontStyleStr.ToLower().IndexOf("italic") >= 0)
                {
                    fs |= FontStyle.Italic;
                }
                if (FontStyleStr.ToLower().IndexOf("strikeout") >= 0)
                {
                    fs |= FontStyle.Strikeout;
                }
                if (FontStyleStr.ToLower().IndexOf("underline") >= 0)
                {
                    fs |= FontStyle.Underline;
                }
                FontSize = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRasmiEndComment2FontSize");
                ForeColorCode = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRasmiEndComment2ForeColorCode");
                fo4.Color = Color.FromArgb(ForeColorCode);

                fontTemp1 = new Font("B Tehran", 11f, FontStyle.Bold);
                if (FontName != "")
                {
                    fontTemp1 = new Font(FontName, (float)FontSize, fs);
                }
                fo4.ApplyFont(fontTemp1);

                BoxObject b2 = (BoxObject)Section1.ReportObjects["Box_Top"];
                // Box_Top frames only Sarbarg1, starting 30 units left of it and reaching to its
                // right edge.
                b2.Left = fo.Left - 30;
                b2.Right = b2.Left + fo.Width + 30;
                // The per-user SpeedInvoiceRasmiRepBorder flag only hides Box_Top. The formal path
                // never suppresses a header band.
                if (!m_SetupNetDA.GetBoolByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRasmiRepBorder"))
                {
                    b2.ObjectFormat.EnableSuppress = true;
                }

                // Box_End in local Section3 and TitleBox in local Section1 span the full content
                // width. TitleBox also grows with its section.
                BoxObject b3 = (BoxObject)Section3.ReportObjects["Box_End"];
                b3.Left = 0;
                b3.Right = ContentWidth;

                BoxObject b4 = (BoxObject)Section1.ReportObjects["TitleBox"];
                b4.Left = 0;
                b4.Right = ContentWidth;
                b4.EnableExtendToBottomOfSection = true;

                // BoxDetail sits in local Section2, the formal row band, and has zero height at
                // the top of the band, the same as on the receipt.
                BoxObject b5 = (BoxObject)Section2.ReportObjects["BoxDetail"];
                b5.Left = 0;
                b5.Right = ContentWidth;
                b5.Top = 0;
                b5.Bottom = 0;

                LineObject l4 = (LineObject)Section2.ReportObjects["LineHorDetail"];
                l4.Left = 0;
                l4.Right = cr.PrintOptions.PageContentWidth;
                l4.EnableExtendToBottomOfSection = true;

                // With SpeedInvoiceRasmiHorLine off, l4 is hidden. The formal report has no
                // product-code flag and no second detail line.
                if (m_SetupNetDA.GetBoolByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRasmiHorLine"))
                {
                    l4.Left = 0;
                    l4.Right = cr.PrintOptions.PageContentWidth;
                    l4.EnableExtendToBottomOfSection = true;
                }
                else
                {
                    l4.ObjectFormat.EnableSuppress = true;
                }

                // i was last used as the paper-size index and is reset here for the column loop.
                // MaxIndex starts at 0 again.
                i = 0;
                int MaxIndex = i;
                string SpeedInvoiceRepDefaultName;
                SpeedInvoiceRepDefaultName = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRasmiRepDefaultName");
                AdvancedPrintSetupDA ap = new AdvancedPrintSetupDA();
                // Formal column sets are saved in the SpeedInvoiceRasmiSetting group under the
                // per-user SpeedInvoiceRasmiRepDefaultName. The built-in set adds a Row column
                // first and has no DiscountPercent column.
                IList<AdvancedPrintSetupDATA> FieldArr = ap.GetByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRasmiSetting", SpeedInvoiceRepDefaultName);
                if (FieldArr.Count == 0)
                {
                    FieldArr = new List<AdvancedPrintSetupDATA>();
                    int Radif = 1;
                    FieldArr.Add(new AdvancedPrintSetupDATA("Row", "ردیف", "ردیف", true, Radif++, "B Nazanin", 10, Color.Black.ToArgb(), "Bold", 2,7));
                    FieldArr.Add(new AdvancedPrintSetupDATA("ProductName", "نام کالا", "نام کالا", true, Radif++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", 3,30));
                    FieldArr.Add(new AdvancedPrintSetupDATA("Few", "تعداد", "تعداد", true, Radif++, "B Nazanin", 10, Color.Black.ToArgb(), "Bold", 2,7));
                    FieldArr.Add(new AdvancedPrintSetupDATA("UOMName", "نام واحد", "واحد", true, Radif++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", 2,8));
                    FieldArr.Add(new AdvancedPrintSetupDATA("Price", "قیمت واحد", "فی", true, Radif++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", 2,15));
                    FieldArr.Add(new AdvancedPrintSetupDATA("TotalPrice", "جمع خالص", "جمع خالص", true, Radif++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", 2,25));
                }

                // The column layout matches the receipt, but nothing in this path sets the row
                // band's height. The fields take whatever height local Section2 has in the report
                // design.
                while (i < FieldArr.Count)
                {
                    FieldObject fo5 = (FieldObject)Section2.ReportObjects[FieldArr[i].FieldName];
                    TextObject to_ = (TextObject)Section2.ReportObjects[FieldArr[i].FieldName + "1"];

                    if (FieldArr[i].Namayesh)
                    {
                        if (fo5 != null)
                        {
                            FontStyleStr = "";
                            fs = FontStyle.Regular;
                            if (FieldArr[i].GhalamStyle.ToLower().IndexOf("bold") >= 0)
                            {
                                fs = FontStyle.Bold;
                            }
                            if (FieldArr[i].GhalamStyle.ToLower().IndexOf("regular") >= 0)
                            {
                                fs = FontStyle.Regular;
                            }
                            if (FieldArr[i].GhalamStyle.ToLower().IndexOf("italic") >= 0)
                            {
                                fs |= FontStyle.Italic;
                            }
                            if (FieldArr[i].GhalamStyle.ToLower().IndexOf("strikeout") >= 0)
                            {
                                fs |= FontStyle.Strikeout;
                            }
                            if (FieldArr[i].GhalamStyle.ToLower().IndexOf("underline") >= 0)
                            {
                                fs |= FontStyle.Underline;
                            }

                            FontName = FieldArr[i].GhalamName;
                            FontSize = FieldArr[i].GhalamSize;
                            Font fontTemp = new Font(FontName, FontSize, fs);
                            fo5.ApplyFont(fontTemp);

                            switch (FieldArr[i].JahateNamayesh)
                            {
                                case 1:
                                    fo5.ObjectFormat.HorizontalAlignment = Alignment.LeftAlign;
                                    break;
                                case 2:
                                    fo5.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                                    break;
                                case 3:
                                    fo5.ObjectFormat.HorizontalAlignment = Alignment.RightAlign;
                                    break;
                            }

                            fo5.Height = Section2.Height;
                            fo5.Width = FieldArr[i].Pahna * 55;

                            // With 16000 free and Pahna 7, the column is 385 wide, so 16000 - 385
                            // - 40 = 15575 remains and becomes this column's Left.
                            ContentWidth = ContentWidth - fo5.Width - 40;
                            if (ContentWidth >= 0)
                            {
                                fo5.Left = ContentWidth - 0;
                                fo5.Top = 0;

                                to_.Left = fo5.Left;
                                to_.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                                to_.Text = FieldArr[i].OnvaneTitr;
                                to_.Width = fo5.Width;

                                MaxIndex = i;
                            }
                            else
                            {
                                fo5.ObjectFormat.EnableSuppress = true;
                                to_.ObjectFormat.EnableSuppress = true;
                                break;
                            }
                            // The vertical lines use their own per-user flag,
                            // SpeedInvoiceRasmiVerLine.
                            if (m_SetupNetDA.GetBoolByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRasmiVerLine"))
                            {
                                fo5.Border.LeftLineStyle = LineStyle.SingleLine;
                            }
                        }
                    }
                    else
                    {
                        fo5.ObjectFormat.EnableSuppress = true;
                        to_.ObjectFormat.EnableSuppress = true;
                    }
                    i += 1;
                }

                // As on the receipt, the left border of the last placed column and of its header
                // is removed.
                FieldObject fo8 = (FieldObject)Section2.ReportObjects[FieldArr[MaxIndex].FieldName];
                TextObject to_6 = (TextObject)Section2.ReportObjects[FieldArr[MaxIndex].FieldName + "1"];

                fo8.Border.LeftLineStyle = LineStyle.NoLine;
                to_6.Border.LeftLineStyle = LineStyle.NoLine;

                // Columns from the first one that did not fit onward are hidden. The loop body
                // does nothing when every column fit.
                int J = i;
                while (J < FieldArr.Count)
                {
                    FieldObject fo5 = (FieldObject)Section2.ReportObjects[FieldArr[J].FieldName];
                    TextObject to_ = (TextObject)Section2.ReportObjects[FieldArr[J].FieldName + "1"];

                    if (fo5 != null)
                    {
                        fo5.ObjectFormat.EnableSuppress = true;
                        to_.ObjectFormat.EnableSuppress = true;
                    }
                    J++;
                }

                DataBaseDA da6 = new DataBaseDA();
                SqlConnection m_ConServer = new SqlConnection();
                m_ConServer.ConnectionString = Telbelor.WinUI.Forms.SplashForm.ConStr;
                SqlCommand m_Command = new SqlCommand();
                SpeedInvoice_DataSet m_SpeedInvoice_DataSet = new SpeedInvoice_DataSet();
                theInvoiceData = InvoiceDA.GetById(_InvoiceId);

                // Each item becomes one row, and the invoice-level values are repeated on each
                // row. The formal rows carry no customer balance, product code or discount
                // columns.
                for (int i2 = 0; i2 < theInvoiceData.InvoiceItem.Count; i2++)
                {
                    DataRow NewRow;
                    NewRow = m_SpeedInvoice_DataSet.Tables["SpeedInvoiceDT"].NewRow();
                    NewRow["SpeedInvoiceId"] = _InvoiceId;
                    NewRow["StartDate"] = theInvoiceData.InvoiceDate;
                    NewRow["StartTime"] = theInvoiceData.TimeUser;
                    NewRow["CustomerCode"] = theInvoiceData.theCustomer.CustomerCode;
                    NewRow["CustomerName"] = theInvoiceData.theCustomer.FirstName + " " + theInvoiceData.theCustomer.LastName;
                    NewRow["Address"] = theInvoiceData.theCustomer.Address;
                    NewRow["UserName"] = theInvoiceData.theUsers.UserName;
                    // With no invoice-level agent, PeikName is left as an empty string. If that
                    // column is a string column, the placeholder pass below turns it into "---".
                    if (theInvoiceData.TheInvoiceVaseteh.Count > 0)
                    {
                        NewRow["PeikName"] = theInvoiceData.TheInvoiceVaseteh[0].Thevaseteh.FirstName + " " + theInvoiceData.TheInvoiceVaseteh[0].Thevaseteh.LastName;
                    }
                    else
                    {
                        NewRow["PeikName"] = "";
                    }
                    NewRow["ProductName"] = theInvoiceData.InvoiceItem[i2].TheProduct.ProductName;
                    NewRow["Few"] = theInvoiceData.InvoiceItem[i2].Few;
                    NewRow["UOMName"] = theInvoiceData.InvoiceItem[i2].theUOM.UOMName;
                    NewRow["Price"] = theInvoiceData.InvoiceItem[i2].price;
                    NewRow["TotalPrice"] = theInvoiceData.InvoiceItem[i2].TotalPrice;
                    NewRow["FNaghd"] = theInvoiceData.FNaghd;
                    NewRow["FNesieh"] = theInvoiceData.FNesieh;
                    NewRow["FCart"] = theInvoiceData.FCart;
                    NewRow["SubTotalPrice"] = theInvoiceData.SubTotalPrice;
                    NewRow["TotalDiscount"] = theInvoiceData.TotalDiscount;
                    NewRow["TotalCharge"] = theInvoiceData.TotalCharge;
                    // Description is copied as it is. A blank one depends on the placeholder pass
                    // below to print as "---", where the receipt sets "---" directly.
                    NewRow["Description"] = theInvoiceData.Description;
                    NewRow["DeskNumber"] = theInvoiceData.DeskNumber;
                    NewRow["Outer_Order"] = theInvoiceData.Outer_Order;
                    NewRow["PlaceId"] = theInvoiceData.InvoiceItem[i2].TheProduct.PlaceId;
                    NewRow["KitchenId"] = theInvoiceData.InvoiceItem[i2].TheProduct.KitchenId;
                    NewRow["ItemDescription"] = theInvoiceData.InvoiceItem[i2].Description;
                    NewRow["InvoiceType"] = theInvoiceData.InvoiceType;
                    NewRow["LocationName"] = theInvoiceData.TheLocation.LocationName;
                    NewRow["FewGuest"] = theInvoiceData.FewGuest.ToString();
                    m_SpeedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows.Add(NewRow);
                }

                // The adjustment amounts are worked out exactly as on the receipt, with the
                // discount id checked first. The single SpeedAdjustmentDT row always has all three
                // values.
                InvoiceAdjustmentDA iad2 = new InvoiceAdjustmentDA();
                IList<InvoiceAdjustmentDATA> AdjustmentArr;
                AdjustmentArr = iad2.GetInvoiceAdjustmentByInvoiceId(_InvoiceId);
                decimal Service = new decimal(0);
                decimal Afzoodeh = new decimal(0);
                decimal DiscountInInvoice = new decimal(0);
                int ForiServiceAdjustmentId;
                int ForiAfzoodehAdjustmentId;
                int ForiTakhfifAdjustmentId;
                ForiServiceAdjustmentId = ssd.GetIdByName("ForiServiceAdjustmentId");
                ForiAfzoodehAdjustmentId = ssd.GetIdByName("ForiAfzoodehAdjustmentId");
                ForiTakhfifAdjustmentId = ssd.GetIdByName("ForiTakhfifAdjustmentId");
                int j = 0;
                while (j < AdjustmentArr.Count)
                {
                    if (AdjustmentArr[j].AdjustmentId == ForiTakhfifAdjustmentId)
                    {
                        DiscountInInvoice = AdjustmentArr[j].Amount;
                    }
                    else if (AdjustmentArr[j].AdjustmentId == ForiServiceAdjustmentId)
                    {
                        Service = AdjustmentArr[j].Amount;
                    }
                    else if (AdjustmentArr[j].AdjustmentId == ForiAfzoodehAdjustmentId)
                    {
                        Afzoodeh = AdjustmentArr[j].Amount;
                    }
                    j++;
                }

                DataRow NewRow2 = m_SpeedInvoice_DataSet.Tables["SpeedAdjustmentDT"].NewRow();
                NewRow2["SpeedInvoiceId"] = _InvoiceId;
                NewRow2["Service"] = Service;
                NewRow2["Afzoodeh"] = Afzoodeh;
                NewRow2["Discount"] = DiscountInInvoice;
                m_SpeedInvoice_DataSet.Tables["SpeedAdjustmentDT"].Rows.Add(NewRow2);

                // The whole InvoiceArm table is loaded into SpeedInvoiceArmDT, the same as on the
                // receipt.
                m_Command.CommandText = "SELECT     InvoiceArm As Arm FROM         dbo.InvoiceArm";
                m_ConServer.Open();
                SqlDataAdapter da = new SqlDataAdapter(m_Command.CommandText, m_ConServer);
                da.SelectCommand.CommandTimeout = 0;
                da.Fill(m_SpeedInvoice_DataSet.Tables["SpeedInvoiceArmDT"]);
                m_ConServer.Close();

                // ContentWidth is reset because the column layout loop used it up as a running
                // remainder.
                ContentWidth = cr.PrintOptions.PageContentWidth;

                // The right-side labels are placed 40 in from the right edge. With content 10000
                // and a label 1000 wide, Text_Shomareh gets Left 8960. A 1500-wide SpeedInvoiceId1
                // then gets 8960 - 1500 - 40 = 7420.
                TextObject to3 = (TextObject)Section1.ReportObjects["Text_Shomareh"];
                to3.Left = ContentWidth - to3.Width - 40;

                FieldObject fo7 = (FieldObject)Section1.ReportObjects["SpeedInvoiceId1"];
                fo7.Left = to3.Left - fo7.Width - 40;

                // The customer-name label is placed the same way, 40 in from the right edge.
                TextObject to4 = (TextObject)Section1.ReportObjects["Text_CustomerName"];
                to4.Left = ContentWidth - to4.Width - 40;

                FieldObject fo9 = (FieldObject)Section1.ReportObjects["CustomerName1"];
                // The customer name sits 80 units in from the right, leaving room for its label at
                // 40.
                fo9.Left = ContentWidth - fo9.Width - 80;

                // Description1 sits in local Section3 and is right-aligned 40 in from the edge.
                FieldObject fo10 = (FieldObject)Section3.ReportObjects["Description1"];
                fo10.Left = ContentWidth - fo10.Width - 40;

                // EndComment1 was centered using its old width. Its width is now set to the
                // content width minus 40, while its Left stays where the centering put it.
                FieldObject fo11 = (FieldObject)Section4.ReportObjects["EndComment1"];
                fo11.Width = ContentWidth - 40;

                // The desk-number label and value are always hidden, the same as on the receipt.
                FieldObject fo12 = (FieldObject)Section1.ReportObjects["Text_DeskNumber"];
                FieldObject fo13 = (FieldObject)Section1.ReportObjects["DeskNumber"];

                fo12.ObjectFormat.EnableSuppress = true;
                fo13.ObjectFormat.EnableSuppress = true;

                int i50;
                int j50;
                // Before binding, empty string cells become "---" and empty decimal cells become
                // 0, so blank or DBNull values print as placeholders on the formal invoice.
                for (i50 = 0; i50 < m_SpeedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows.Count; i50++)
                {
                    for (j50 = 0; j50 < m_SpeedInvoice_DataSet.Tables["SpeedInvoiceDT"].Columns.Count; j50++)
                    {
                        // ToString on DBNull gives an empty string, so missing cells count as
                        // blank here, and so do cells of spaces only. Cells in columns of other
                        // types are left as they are.
                        if (m_SpeedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[i50][j50].ToString().Trim() == "")
                        {
                            if (m_SpeedInvoice_DataSet.Tables["SpeedInvoiceDT"].Columns[j50].DataType == typeof(string))
                            {
                                m_SpeedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[i50][j50] = "---";
                            }
                            if (m_SpeedInvoice_DataSet.Tables["SpeedInvoiceDT"].Columns[j50].DataType == typeof(decimal))
                            {
                                m_SpeedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[i50][j50] = 0;
                            }
                        }
                    }
                }

                // Binding happens after the placeholder pass, so the report sees "---" and 0 and
                // not blanks. The parameters are set after binding.
                cr.SetDataSource(m_SpeedInvoice_DataSet);

                m_InvoicePrintSettingDA = new InvoicePrintSettingDA();

                // The formal headers are passed as they are, with no section hidden when they are
                // blank.
                cr.SetParameterValue("Sarbarg1", m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRasmiSarbarg1"));
                cr.SetParameterValue("Sarbarg2", m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRasmiSarbarg2"));

                string InvoiceDate;
                InvoiceDate = m_CommonDA.MiladiToShamsi(theInvoiceData.InvoiceDate);
                string InvoiceY = InvoiceDate.Substring(0, 4);
                string InvoiceM = InvoiceDate.Substring(5, 2);
                string InvoiceD = InvoiceDate.Substring(8, 2);
                string InvoiceId = _InvoiceId.ToString();

                string TimeH = theInvoiceData.TimeUser.Substring(0, 2);
                string TimeM = theInvoiceData.TimeUser.Substring(3, 2);
                string TimeS = theInvoiceData.TimeUser.Substring(6, 2);
                string TimeFormat = TimeH + TimeM + TimeS;
                cr.SetParameterValue("TotalBarcode", InvoiceY + InvoiceM + InvoiceD + TimeFormat + InvoiceId);

                string EndCOmment;
                // The first footer comment is read from SpeedInvoiceRasmiEndComment, with no
                // digit. Its font settings use the EndComment1 keys.
                EndCOmment = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRasmiEndComment");
                // A blank comment is passed as a single space rather than an empty string.
                if (EndCOmment == "")
                {
                    EndCOmment = " ";
                }
                cr.SetParameterValue("EndComment1", EndCOmment);

                string EndCOmment2;
                EndCOmment2 = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRasmiEndComment2");
                if (EndCOmment2 == "")
                {
                    EndCOmment2 = " ";
                }
                cr.SetParameterValue("EndComment2", EndCOmment2);

                // The parameter is named CurencyText here, which must match the formal report's
                // parameter field.
                cr.SetParameterValue("CurencyText", m_InvoicePrintSettingDA.GetStringLowByName("UnitMali"));

                // The formal invoice needs the same three adjustment aliases as the receipt. A
                // missing one shows a warning and returns before printing.
                AdjustmentDATA ad = da5.GetById( 6);
                if (ad.AdjustmentAliasName == null)
                {
                    MsgBox.ShowMessage(0, "حق سرویس در برنامه مشخص نشده است", " ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    return;
                }
                cr.SetParameterValue("ServiceText", ad.AdjustmentAliasName);

                ad = da5.GetById( 8);
                if (ad.AdjustmentAliasName == null)
                {
                    MsgBox.ShowMessage(0, "ارزش افزوده در برنامه مشخص نشده است", " ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    return;
                }
                cr.SetParameterValue("AfzoodehText", ad.AdjustmentAliasName);

                ad = da5.GetById( 1);
                if (ad.AdjustmentAliasName == null)
                {
                    MsgBox.ShowMessage(0, "تخفیف فروش در برنامه مشخص نشده است", " ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    return;
                }
                cr.SetParameterValue("DiscountText", ad.AdjustmentAliasName);

                // One copy of every page is printed, uncollated, the same as the receipt.
                cr.PrintToPrinter(1, false, 0, 0);

                // The report is closed and disposed right after printing, and collection is forced
                // as on the receipt. The formal path prints no agent slips.
                m_SpeedInvoice_DataSet = null;

                cr.Close();
                cr.Dispose();

                GC.Collect();
                GC.WaitForPendingFinalizers();

                return;
            }
        }

    }
}
