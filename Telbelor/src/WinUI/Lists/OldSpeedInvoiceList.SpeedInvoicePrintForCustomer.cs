/*
 * Reprints one stored quick-sale invoice by filling a Crystal Reports layout in code and sending
 * it straight to a printer. Each of the three layouts runs the same pipeline: choose the printer
 * and paper, apply margins, measure the printable width, centre and style the header and footer
 * fields, lay out the item columns from right to left, load the invoice into a typed data set, set
 * the report parameters, print one copy and dispose of the report. Settings come from three
 * stores: per machine keyed by the lower-cased host name, per user keyed by the current user id,
 * and global software settings. Layout changes are made before the data set and parameters are
 * attached, and the method returns early without printing when a required adjustment alias is
 * missing.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Janus.Windows.GridEX;
using Telbelor.Model.Data;
using System.Drawing.Printing;
using CrystalDecisions.Shared;
using Telbelor.DA;
using Telbelor.DA.PrintDA;
using Telbelor.WinUI.Forms.ReportsForm;
using System.Net;
using System.Data.SqlClient;
using Telbelor.Model.Data.PrintDATA;
using Newtonsoft.Json;
using System.Data;
using System.Xml.Serialization;
using Telbelor.Model.Data.KFCQRBarcode;
namespace Telbelor.WinUI.Lists
{
    public partial class OldSpeedInvoiceList : BaseList1
    {
        #region Read
        /// <summary>
        /// Reprints one stored quick-sale invoice in one of three ways. When _IsFishPrint is true
        /// it prints a slip receipt, on the standard layout or on the narrow layout if this
        /// machine's SpeedInvoice5mmPaper setting is on. Otherwise it prints the formal invoice.
        /// FewOfPrint picks one of six per-machine printer and paper slots (1 to 6) for the slip
        /// layouts. Any other value leaves the report on its own built-in printer.
        /// </summary>
        private void SpeedInvoicePrintForCustomer(int _SpeedInvoiceId, DateTime _StartDate, string _StartTime, int FewOfPrint, bool _IsFishPrint)
        {
            // Each branch builds its own report, printer objects, data set and connection, and
            // nothing is shared between branches except the form's fields (the data-access
            // objects, MyInvoiceType and printDialog1), so a change to one layout does not reach
            // the other two.
            if (_IsFishPrint)
            {
                // Per-machine settings are keyed by the lower-cased host name, so each workstation
                // keeps its own printers and options.
                if (!m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "SpeedInvoice5mmPaper"))
                {

                    // The report object is created first because every later step writes into its
                    // PrintOptions or its ReportDefinition objects, and the data set and
                    // parameters are attached only after all those layout edits are done.
                    Telbelor.WinUI.Forms.ReportsForm.SpeedInvoice1_CrystalReport myReport = new Telbelor.WinUI.Forms.ReportsForm.SpeedInvoice1_CrystalReport();
                    // The form-level m_InvoicePrintSettingDA is replaced here and again before the
                    // parameters are set; it is read only for the HasArm and UnitMali print
                    // settings near the end.
                    m_InvoicePrintSettingDA = new InvoicePrintSettingDA();
                    // _AdjustmentDA is used only at the end, to fetch the alias names of
                    // adjustments 6, 8 and 1 that label the service, VAT and discount rows.
                    AdjustmentDA _AdjustmentDA = new AdjustmentDA();
                    SpeedInvoiceDA _SpeedInvoiceDA = new SpeedInvoiceDA();
                    // A fresh PrinterSettings describes the Windows default printer; it is read
                    // only when the chosen slot has no printer saved yet.
                    PrinterSettings printerSettings = new PrinterSettings();
                    // pd is never printed. Its PrinterSettings is pointed at the chosen printer so
                    // that its PaperSizes list can be searched for the saved paper name further
                    // down.
                    PrintDocument pd = new PrintDocument();
                    // Both names start empty and stay empty when FewOfPrint is outside 1 to 6,
                    // because no case of the switch matches.
                    string MyPrinter = "";
                    string MyPaper = "";
                    // The six cases differ only in the digit that prefixes the setting keys; for
                    // example, FewOfPrint 3 reads "3PrinterName" and "3PaperName". A change to the
                    // slot logic must be repeated in every case here and in the narrow layout's
                    // switch.
                    switch (FewOfPrint)
                    {
                        case 1:
                            // If a printer is saved but its paper is not, MyPaper stays empty; the
                            // Windows defaults are filled in only when the printer name itself is
                            // empty.
                            MyPrinter = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "1PrinterName");
                            MyPaper = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "1PaperName");
                            if (MyPrinter == "")
                            {
                                // The default printer's name is taken from the default page
                                // settings of the fresh PrinterSettings object.
                                MyPrinter = printerSettings.DefaultPageSettings.PrinterSettings.PrinterName;
                                // When a slot has no saved printer, the Windows default printer
                                // and its default paper are saved into that slot, so later prints
                                // reuse them without asking.
                                m_MyPcDefaultDA.UpdateString(System.Net.Dns.GetHostName().Trim().ToLower(), "1PrinterName", MyPrinter);
                                MyPaper = printerSettings.DefaultPageSettings.PaperSize.PaperName;
                                m_MyPcDefaultDA.UpdateString(System.Net.Dns.GetHostName().Trim().ToLower(), "1PaperName", MyPaper);
                            }
                            // The printer name is set on pd so that its paper list comes from the
                            // same printer, and on the report so that the job goes there.
                            pd.PrinterSettings.PrinterName = MyPrinter;
                            myReport.PrintOptions.PrinterName = MyPrinter;
                            break;
                        case 2:
                            // Slot 2 follows exactly the same read, fill-from-default and save
                            // steps as slot 1, under the "2" keys.
                            MyPrinter = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "2PrinterName");
                            MyPaper = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "2PaperName");
                            if (MyPrinter == "")
                            {
                                MyPrinter = printerSettings.DefaultPageSettings.PrinterSettings.PrinterName;
                                m_MyPcDefaultDA.UpdateString(System.Net.Dns.GetHostName().Trim().ToLower(), "2PrinterName", MyPrinter);
                                MyPaper = printerSettings.DefaultPageSettings.PaperSize.PaperName;
                                m_MyPcDefaultDA.UpdateString(System.Net.Dns.GetHostName().Trim().ToLower(), "2PaperName", MyPaper);
                            }
                            pd.PrinterSettings.PrinterName = MyPrinter;
                            myReport.PrintOptions.PrinterName = MyPrinter;
                            break;
                        case 3:
                            // Slot 3 follows the same steps under the "3" keys.
                            MyPrinter = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "3PrinterName");
                            MyPaper = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "3PaperName");
                            if (MyPrinter == "")
                            {
                                MyPrinter = printerSettings.DefaultPageSettings.PrinterSettings.PrinterName;
                                m_MyPcDefaultDA.UpdateString(System.Net.Dns.GetHostName().Trim().ToLower(), "3PrinterName", MyPrinter);
                                MyPaper = printerSettings.DefaultPageSettings.PaperSize.PaperName;
                                m_MyPcDefaultDA.UpdateString(System.Net.Dns.GetHostName().Trim().ToLower(), "3PaperName", MyPaper);
                            }
                            pd.PrinterSettings.PrinterName = MyPrinter;
                            myReport.PrintOptions.PrinterName = MyPrinter;
                            break;
                        case 4:
                            // Slot 4 follows the same steps under the "4" keys.
                            MyPrinter = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "4PrinterName");
                            MyPaper = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "4PaperName");
                            if (MyPrinter == "")
                            {
                                MyPrinter = printerSettings.DefaultPageSettings.PrinterSettings.PrinterName;
                                m_MyPcDefaultDA.UpdateString(System.Net.Dns.GetHostName().Trim().ToLower(), "4PrinterName", MyPrinter);
                                MyPaper = printerSettings.DefaultPageSettings.PaperSize.PaperName;
                                m_MyPcDefaultDA.UpdateString(System.Net.Dns.GetHostName().Trim().ToLower(), "4PaperName", MyPaper);
                            }
                            pd.PrinterSettings.PrinterName = MyPrinter;
                            myReport.PrintOptions.PrinterName = MyPrinter;
                            break;
                        case 5:
                            // Slot 5 follows the same steps under the "5" keys.
                            MyPrinter = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "5PrinterName");
                            MyPaper = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "5PaperName");
                            if (MyPrinter == "")
                            {
                                MyPrinter = printerSettings.DefaultPageSettings.PrinterSettings.PrinterName;
                                m_MyPcDefaultDA.UpdateString(System.Net.Dns.GetHostName().Trim().ToLower(), "5PrinterName", MyPrinter);
                                MyPaper = printerSettings.DefaultPageSettings.PaperSize.PaperName;
                                m_MyPcDefaultDA.UpdateString(System.Net.Dns.GetHostName().Trim().ToLower(), "5PaperName", MyPaper);
                            }
                            pd.PrinterSettings.PrinterName = MyPrinter;
                            myReport.PrintOptions.PrinterName = MyPrinter;
                            break;
                        case 6:
                            // Slot 6 follows the same steps under the "6" keys; no case exists
                            // beyond 6.
                            MyPrinter = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "6PrinterName");
                            MyPaper = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "6PaperName");
                            if (MyPrinter == "")
                            {
                                MyPrinter = printerSettings.DefaultPageSettings.PrinterSettings.PrinterName;
                                m_MyPcDefaultDA.UpdateString(System.Net.Dns.GetHostName().Trim().ToLower(), "6PrinterName", MyPrinter);
                                MyPaper = printerSettings.DefaultPageSettings.PaperSize.PaperName;
                                m_MyPcDefaultDA.UpdateString(System.Net.Dns.GetHostName().Trim().ToLower(), "6PaperName", MyPaper);
                            }
                            pd.PrinterSettings.PrinterName = MyPrinter;
                            myReport.PrintOptions.PrinterName = MyPrinter;
                            break;
                    }


                    // All four margins are collected in one PageMargins value and applied with a
                    // single ApplyPageMargins call.
                    PageMargins Margins = new PageMargins();
                    // Margins are per-user settings, unlike the printer slots, which are per
                    // machine. The integer read here is a count of 55-unit steps.
                    int rightMargin = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRightFori");
                    int leftMargin = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceLeftFori");
                    Margins.topMargin = 0;
                    // Top and bottom margins are fixed at 0. The left and right settings are
                    // multiplied by 55; for example, a setting of 4 gives 220.
                    Margins.rightMargin = rightMargin * 55;
                    Margins.leftMargin = leftMargin * 55;
                    Margins.bottomMargin = 0;
                    // Margins and paper size are both set before PageContentWidth is read below,
                    // so the width used for every centring and column calculation is taken after
                    // both changes.
                    myReport.PrintOptions.ApplyPageMargins(Margins);

                    // Paper names are matched exactly and case-sensitively against the names the
                    // selected printer reports. A saved name only matches while that printer is
                    // installed under the same name.
                    for (int i1 = 0; i1 < pd.PrinterSettings.PaperSizes.Count; i1++)
                    {
                        // rawKind is reset on every pass, so it holds a value only for the single
                        // paper that matches.
                        int rawKind = 0;
                        if (pd.PrinterSettings.PaperSizes[i1].PaperName == MyPaper)
                        {
                            // The matched paper's raw kind (RawKind) is cast straight to the
                            // Crystal paper size. If no installed paper name equals MyPaper, the
                            // loop sets nothing and the report keeps the paper size it was
                            // designed with.
                            rawKind = Convert.ToInt32(pd.PrinterSettings.PaperSizes[i1].RawKind);
                            myReport.PrintOptions.PaperSize = (CrystalDecisions.Shared.PaperSize)rawKind;
                            break;
                        }
                    }
                    // The standard slip layout always uses automatic paper source and portrait
                    // orientation; no setting changes either.
                    myReport.PrintOptions.PaperSource = CrystalDecisions.Shared.PaperSource.Auto;
                    myReport.PrintOptions.PaperOrientation = CrystalDecisions.Shared.PaperOrientation.Portrait;


                    // MaxWidth starts as the printable width and is used to centre the header and
                    // footer fields. The column loop further down then uses it up from right to
                    // left, so all centring must happen before that loop.
                    int MaxWidth = myReport.PrintOptions.PageContentWidth;
                    // The detail band is Section3 and the report footer is Section4, which this
                    // code calls ReportFooterSection_End; the header fields are looked up in
                    // Section2 and the full-width line in Section1.
                    CrystalDecisions.CrystalReports.Engine.Section Section1 = myReport.ReportDefinition.Sections["Section1"];
                    CrystalDecisions.CrystalReports.Engine.Section Section2 = myReport.ReportDefinition.Sections["Section2"];
                    CrystalDecisions.CrystalReports.Engine.Section Section3 = myReport.ReportDefinition.Sections["Section3"];
                    CrystalDecisions.CrystalReports.Engine.Section ReportFooterSection_End = myReport.ReportDefinition.Sections["Section4"];
                    // This flag is read per machine by host name, like the printer slots, and not
                    // per user.
                    bool IsVertical = m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "SpeedInvoiceAfzoodehSoori");
                    // The VAT-summary footer shows only when this machine's
                    // SpeedInvoiceAfzoodehSoori setting is on.
                    myReport.ReportFooterSection_AfzoodehSoori.SectionFormat.EnableSuppress = !(IsVertical);

                    // A row height setting of 1 or less falls back to 275. Otherwise the value is
                    // multiplied by 55, so 6 gives 330.
                    if (m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "FishprintRowHeight") <= 1)
                    {
                        // The fallback 275 equals a setting of 5 (5 × 55), so a stored 0 or 1
                        // prints exactly as if 5 were saved.
                        Section3.Height = 275;
                    }
                    else
                    {
                        // Section3.Height is later copied to every visible column field, so the
                        // row height chosen here becomes the height of every printed cell.
                        Section3.Height = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "FishprintRowHeight") * 55;
                    }
                    // The product-code and row-discount fields are set to the height of this
                    // second detail band, not the main row height.
                    myReport.DetailSection2.Height = 220;

                    // Report objects are fetched by name with an "as" cast. A name that is absent,
                    // or that belongs to another object type, gives null, and the Height
                    // assignment that follows then throws NullReferenceException.
                    CrystalDecisions.CrystalReports.Engine.FieldObject CodeKalaheInRow = Section3.ReportObjects["ProductCode"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                    CodeKalaheInRow.Height = myReport.DetailSection2.Height;
                    CrystalDecisions.CrystalReports.Engine.FieldObject TakhfifInCodeRow = Section3.ReportObjects["TakhfifInCodeRow"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                    TakhfifInCodeRow.Height = myReport.DetailSection2.Height;

                    // SowftwareSetDA reads global software settings that are neither per user nor
                    // per machine: the three adjustment ids, PrintCommentRowInFori and
                    // DontPrintLotteryDate.
                    SoftwareSettingDA SowftwareSetDA = new DA.SoftwareSettingDA();
                    // Sarbarg1 is the first header field. Its Width is also reused further down to
                    // position EndComment2 to EndComment5.
                    CrystalDecisions.CrystalReports.Engine.FieldObject Sarbarg = Section2.ReportObjects["Sarbarg1"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                    // This centres the header across the printable width. For example, a width of
                    // 4000 and a field 3000 wide give Left 500. A field wider than the page is
                    // pinned to 0.
                    if (MaxWidth - Sarbarg.Width > 0)
                    {
                        Sarbarg.Left = (MaxWidth - Sarbarg.Width) / 2;
                    }
                    else
                    {
                        Sarbarg.Left = 0;
                    }

                    // A centred Left together with centred alignment inside the field keeps the
                    // text centred on the slip whatever its length.
                    Sarbarg.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;
                    // Each styled field reads four per-user settings built from its name
                    // (FontName, FontStyle, FontSize and ForeColorCode), for example
                    // SpeedInvoiceSarbarg1FontName. The same pattern repeats for Sarbarg2 and
                    // EndComment1 to EndComment5.
                    string FontName = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceSarbarg1FontName");
                    string FontStyle = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceSarbarg1FontStyle");
                    // FontStyle2 holds the parsed enum value, while the string local FontStyle
                    // keeps the raw setting text being searched.
                    FontStyle FontStyle2 = System.Drawing.FontStyle.Regular;
                    // Style keywords are matched as substrings in any case. "regular" cancels a
                    // preceding "bold", while italic, strikeout and underline are added on top.
                    // For example, "Bold Italic" gives Bold|Italic.
                    if (FontStyle.ToLower().IndexOf("bold") >= 0)
                    {
                        FontStyle2 = System.Drawing.FontStyle.Bold;
                    }
                    if (FontStyle.ToLower().IndexOf("regular") >= 0)
                    {
                        FontStyle2 = System.Drawing.FontStyle.Regular;
                    }
                    // The add-on flags are ORed after the reset, so "Regular Underline" gives
                    // Underline only, and because matching is by substring a value such as
                    // "Boldface" also counts as bold.
                    if (FontStyle.ToLower().IndexOf("italic") >= 0)
                    {
                        FontStyle2 = FontStyle2 | System.Drawing.FontStyle.Italic;
                    }
                    if (FontStyle.ToLower().IndexOf("strikeout") >= 0)
                    {
                        FontStyle2 = FontStyle2 | System.Drawing.FontStyle.Strikeout;
                    }
                    if (FontStyle.ToLower().IndexOf("underline") >= 0)
                    {
                        FontStyle2 = FontStyle2 | System.Drawing.FontStyle.Underline;
                    }
                    // The size is an integer setting and is passed to the Font constructor as
                    // points.
                    int FontSize = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceSarbarg1FontSize");
                    // The integer is passed straight to Color.FromArgb; for example, -16777216
                    // gives opaque black.
                    int ColorCode = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceSarbarg1ForeColorCode");
                    // The colour setting is a full 32-bit ARGB value, so its alpha byte decides
                    // whether the text is visible.
                    Sarbarg.Color = Color.FromArgb(ColorCode);
                    // The fallback font is built first and replaced only when a font name is
                    // saved.
                    Font mFont = new System.Drawing.Font("B Tehran", 20, System.Drawing.FontStyle.Bold);
                    // With no font name saved, the fixed default font and size are used and the
                    // saved size and style are ignored.
                    if (FontName != "")
                    {
                        // The Font constructor throws ArgumentException when FontSize is 0 or
                        // less, so a saved name needs a positive saved size to go with it.
                        mFont = new System.Drawing.Font(FontName, FontSize, FontStyle2);
                    }
                    Sarbarg.ApplyFont(mFont);

                    // Sarbarg2 is centred using its own width, unlike EndComment2 to EndComment5
                    // below.
                    CrystalDecisions.CrystalReports.Engine.FieldObject Sarbarg_1 = Section2.ReportObjects["Sarbarg2"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                    // The test is "> 0" here, so a field exactly as wide as the page takes the
                    // else branch; that gives Left 0, which is also what (MaxWidth - Width) / 2
                    // would give.
                    if (MaxWidth - Sarbarg_1.Width > 0)
                    {
                        Sarbarg_1.Left = (MaxWidth - Sarbarg_1.Width) / 2;
                    }
                    else
                    {
                        Sarbarg_1.Left = 0;
                    }

                    Sarbarg_1.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;
                    // The same variables are reused, now filled from the Sarbarg2 keys; FontStyle2
                    // is reset to Regular first so nothing is carried over from Sarbarg1.
                    FontName = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceSarbarg2FontName");
                    FontStyle = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceSarbarg2FontStyle");
                    FontStyle2 = System.Drawing.FontStyle.Regular;
                    if (FontStyle.ToLower().IndexOf("bold") >= 0)
                    {
                        FontStyle2 = System.Drawing.FontStyle.Bold;
                    }
                    if (FontStyle.ToLower().IndexOf("regular") >= 0)
                    {
                        FontStyle2 = System.Drawing.FontStyle.Regular;
                    }
                    if (FontStyle.ToLower().IndexOf("italic") >= 0)
                    {
                        FontStyle2 = FontStyle2 | System.Drawing.FontStyle.Italic;
                    }
                    if (FontStyle.ToLower().IndexOf("strikeout") >= 0)
                    {
                        FontStyle2 = FontStyle2 | System.Drawing.FontStyle.Strikeout;
                    }
                    if (FontStyle.ToLower().IndexOf("underline") >= 0)
                    {
                        FontStyle2 = FontStyle2 | System.Drawing.FontStyle.Underline;
                    }
                    FontSize = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceSarbarg2FontSize");
                    ColorCode = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceSarbarg2ForeColorCode");
                    Sarbarg_1.Color = Color.FromArgb(ColorCode);
                    // Like Sarbarg1, the second header falls back to size 20 bold when no font
                    // name is saved.
                    mFont = new System.Drawing.Font("B Tehran", 20, System.Drawing.FontStyle.Bold);
                    if (FontName != "")
                    {
                        mFont = new System.Drawing.Font(FontName, FontSize, FontStyle2);
                    }
                    Sarbarg_1.ApplyFont(mFont);

                    // EndComment1 is the only end comment in the Section4 footer; EndComment2 to
                    // EndComment5 are looked up in Section2, alongside the header fields.
                    CrystalDecisions.CrystalReports.Engine.FieldObject EndComment1 = ReportFooterSection_End.ReportObjects["EndComment1"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                    // Here the test is ">= 0". For example, MaxWidth 4000 with a 2000-wide field
                    // gives Left 1000, and a field wider than 4000 is pinned to 0.
                    if (MaxWidth - EndComment1.Width >= 0)
                    {
                        EndComment1.Left = (MaxWidth - EndComment1.Width) / 2;
                    }
                    else
                    {
                        EndComment1.Left = 0;
                    }
                    EndComment1.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;
                    // End-comment fonts are read from their own per-user keys, for example
                    // SpeedInvoiceEndComment1FontName.
                    FontName = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment1FontName");
                    FontStyle = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment1FontStyle");
                    FontStyle2 = System.Drawing.FontStyle.Regular;
                    if (FontStyle.ToLower().IndexOf("bold") >= 0)
                    {
                        FontStyle2 = System.Drawing.FontStyle.Bold;
                    }
                    if (FontStyle.ToLower().IndexOf("regular") >= 0)
                    {
                        FontStyle2 = System.Drawing.FontStyle.Regular;
                    }
                    if (FontStyle.ToLower().IndexOf("italic") >= 0)
                    {
                        FontStyle2 = FontStyle2 | System.Drawing.FontStyle.Italic;
                    }
                    if (FontStyle.ToLower().IndexOf("strikeout") >= 0)
                    {
                        FontStyle2 = FontStyle2 | System.Drawing.FontStyle.Strikeout;
                    }
                    if (FontStyle.ToLower().IndexOf("underline") >= 0)
                    {
                        FontStyle2 = FontStyle2 | System.Drawing.FontStyle.Underline;
                    }
                    FontSize = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment1FontSize");
                    ColorCode = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment1ForeColorCode");
                    EndComment1.Color = Color.FromArgb(ColorCode);
                    // End comments fall back to size 11 bold, which is smaller than the size 20
                    // used for the two header fields.
                    mFont = new System.Drawing.Font("B Tehran", 11, System.Drawing.FontStyle.Bold);
                    if (FontName != "")
                    {
                        mFont = new System.Drawing.Font(FontName, FontSize, FontStyle2);
                    }
                    EndComment1.ApplyFont(mFont);

                    CrystalDecisions.CrystalReports.Engine.FieldObject EndComment2 = Section2.ReportObjects["EndComment2"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                    // EndComment2 to EndComment5 are centred using the width of Sarbarg1, not
                    // their own widths.
                    if (MaxWidth - Sarbarg.Width >= 0)
                    {
                        // For example, with MaxWidth 4000 and Sarbarg1 3000 wide, EndComment2 gets
                        // Left 500 whatever its own width is.
                        EndComment2.Left = (MaxWidth - Sarbarg.Width) / 2;
                    }
                    else
                    {
                        EndComment2.Left = 0;
                    }
                    EndComment2.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;
                    // The styling steps are the same as for the header fields, using the
                    // SpeedInvoiceEndComment2 keys.
                    FontName = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment2FontName");
                    FontStyle = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment2FontStyle");
                    FontStyle2 = System.Drawing.FontStyle.Regular;
                    if (FontStyle.ToLower().IndexOf("bold") >= 0)
                    {
                        FontStyle2 = System.Drawing.FontStyle.Bold;
                    }
                    if (FontStyle.ToLower().IndexOf("regular") >= 0)
                    {
                        FontStyle2 = System.Drawing.FontStyle.Regular;
                    }
                    if (FontStyle.ToLower().IndexOf("italic") >= 0)
                    {
                        FontStyle2 = FontStyle2 | System.Drawing.FontStyle.Italic;
                    }
                    if (FontStyle.ToLower().IndexOf("strikeout") >= 0)
                    {
                        FontStyle2 = FontStyle2 | System.Drawing.FontStyle.Strikeout;
                    }
                    if (FontStyle.ToLower().IndexOf("underline") >= 0)
                    {
                        FontStyle2 = FontStyle2 | System.Drawing.FontStyle.Underline;
                    }
                    FontSize = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment2FontSize");
                    ColorCode = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment2ForeColorCode");
                    EndComment2.Color = Color.FromArgb(ColorCode);
                    mFont = new System.Drawing.Font("B Tehran", 11, System.Drawing.FontStyle.Bold);
                    if (FontName != "")
                    {
                        mFont = new System.Drawing.Font(FontName, FontSize, FontStyle2);
                    }
                    EndComment2.ApplyFont(mFont);

                    // EndComment3 repeats the EndComment2 steps with its own name and keys, and it
                    // is also positioned from Sarbarg1's width.
                    CrystalDecisions.CrystalReports.Engine.FieldObject EndComment3 = Section2.ReportObjects["EndComment3"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                    if (MaxWidth - Sarbarg.Width >= 0)
                    {
                        EndComment3.Left = (MaxWidth - Sarbarg.Width) / 2;
                    }
                    else
                    {
                        EndComment3.Left = 0;
                    }
                    EndComment3.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;
                    // The EndComment3 keys supply this field's font name, style, size and colour.
                    FontName = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment3FontName");
                    FontStyle = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment3FontStyle");
                    FontStyle2 = System.Drawing.FontStyle.Regular;
                    if (FontStyle.ToLower().IndexOf("bold") >= 0)
                    {
                        FontStyle2 = System.Drawing.FontStyle.Bold;
                    }
                    if (FontStyle.ToLower().IndexOf("regular") >= 0)
                    {
                        FontStyle2 = System.Drawing.FontStyle.Regular;
                    }
                    if (FontStyle.ToLower().IndexOf("italic") >= 0)
                    {
                        FontStyle2 = FontStyle2 | System.Drawing.FontStyle.Italic;
                    }
                    if (FontStyle.ToLower().IndexOf("strikeout") >= 0)
                    {
                        FontStyle2 = FontStyle2 | System.Drawing.FontStyle.Strikeout;
                    }
                    if (FontStyle.ToLower().IndexOf("underline") >= 0)
                    {
                        FontStyle2 = FontStyle2 | System.Drawing.FontStyle.Underline;
                    }
                    FontSize = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment3FontSize");
                    ColorCode = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment3ForeColorCode");
                    EndComment3.Color = Color.FromArgb(ColorCode);
                    mFont = new System.Drawing.Font("B Tehran", 11, System.Drawing.FontStyle.Bold);
                    if (FontName != "")
                    {
                        mFont = new System.Drawing.Font(FontName, FontSize, FontStyle2);
                    }
                    EndComment3.ApplyFont(mFont);

                    // EndComment4 repeats the same steps and the same Sarbarg1-based position.
                    CrystalDecisions.CrystalReports.Engine.FieldObject EndComment4 = Section2.ReportObjects["EndComment4"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                    if (MaxWidth - Sarbarg.Width >= 0)
                    {
                        EndComment4.Left = (MaxWidth - Sarbarg.Width) / 2;
                    }
                    else
                    {
                        EndComment4.Left = 0;
                    }
                    EndComment4.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;
                    // The EndComment4 keys supply this field's font name, style, size and colour.
                    FontName = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment4FontName");
                    FontStyle = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment4FontStyle");
                    FontStyle2 = System.Drawing.FontStyle.Regular;
                    if (FontStyle.ToLower().IndexOf("bold") >= 0)
                    {
                        FontStyle2 = System.Drawing.FontStyle.Bold;
                    }
                    if (FontStyle.ToLower().IndexOf("regular") >= 0)
                    {
                        FontStyle2 = System.Drawing.FontStyle.Regular;
                    }
                    if (FontStyle.ToLower().IndexOf("italic") >= 0)
                    {
                        FontStyle2 = FontStyle2 | System.Drawing.FontStyle.Italic;
                    }
                    if (FontStyle.ToLower().IndexOf("strikeout") >= 0)
                    {
                        FontStyle2 = FontStyle2 | System.Drawing.FontStyle.Strikeout;
                    }
                    if (FontStyle.ToLower().IndexOf("underline") >= 0)
                    {
                        FontStyle2 = FontStyle2 | System.Drawing.FontStyle.Underline;
                    }
                    FontSize = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment4FontSize");
                    ColorCode = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment4ForeColorCode");
                    EndComment4.Color = Color.FromArgb(ColorCode);
                    mFont = new System.Drawing.Font("B Tehran", 11, System.Drawing.FontStyle.Bold);
                    if (FontName != "")
                    {
                        mFont = new System.Drawing.Font(FontName, FontSize, FontStyle2);
                    }
                    EndComment4.ApplyFont(mFont);

                    // EndComment5 is the last styled end comment; it uses the same Sarbarg1-based
                    // position.
                    CrystalDecisions.CrystalReports.Engine.FieldObject EndComment5 = Section2.ReportObjects["EndComment5"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                    if (MaxWidth - Sarbarg.Width >= 0)
                    {
                        EndComment5.Left = (MaxWidth - Sarbarg.Width) / 2;
                    }
                    else
                    {
                        EndComment5.Left = 0;
                    }
                    EndComment5.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;
                    // The EndComment5 keys supply this field's font name, style, size and colour.
                    FontName = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment5FontName");
                    FontStyle = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment5FontStyle");
                    FontStyle2 = System.Drawing.FontStyle.Regular;
                    if (FontStyle.ToLower().IndexOf("bold") >= 0)
                    {
                        FontStyle2 = System.Drawing.FontStyle.Bold;
                    }
                    if (FontStyle.ToLower().IndexOf("regular") >= 0)
                    {
                        FontStyle2 = System.Drawing.FontStyle.Regular;
                    }
                    if (FontStyle.ToLower().IndexOf("italic") >= 0)
                    {
                        FontStyle2 = FontStyle2 | System.Drawing.FontStyle.Italic;
                    }
                    if (FontStyle.ToLower().IndexOf("strikeout") >= 0)
                    {
                        FontStyle2 = FontStyle2 | System.Drawing.FontStyle.Strikeout;
                    }
                    if (FontStyle.ToLower().IndexOf("underline") >= 0)
                    {
                        FontStyle2 = FontStyle2 | System.Drawing.FontStyle.Underline;
                    }
                    FontSize = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment5FontSize");
                    ColorCode = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment5ForeColorCode");
                    EndComment5.Color = Color.FromArgb(ColorCode);
                    mFont = new System.Drawing.Font("B Tehran", 11, System.Drawing.FontStyle.Bold);
                    if (FontName != "")
                    {
                        mFont = new System.Drawing.Font(FontName, FontSize, FontStyle2);
                    }
                    EndComment5.ApplyFont(mFont);

                    // Box_Top is stretched across the full printable width before the border
                    // setting is checked, so it is sized correctly whenever it is shown.
                    CrystalDecisions.CrystalReports.Engine.BoxObject Box_Top = Section2.ReportObjects["Box_Top"] as CrystalDecisions.CrystalReports.Engine.BoxObject;
                    Box_Top.Left = 0;
                    Box_Top.Right = MaxWidth;
                    // The top border box is hidden unless the user's border setting is on.
                    if (!m_SetupNetDA.GetBoolByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRepBorder"))
                    {
                        Box_Top.ObjectFormat.EnableSuppress = true;
                    }
                    // Line_Sarbarg2 in Section1 always spans the full width and is not tied to the
                    // border setting.
                    CrystalDecisions.CrystalReports.Engine.LineObject Line_Sarbarg2 = Section1.ReportObjects["Line_Sarbarg2"] as CrystalDecisions.CrystalReports.Engine.LineObject;
                    Line_Sarbarg2.Left = 0;
                    Line_Sarbarg2.Right = MaxWidth;
                    // The footer box and line are always stretched to the full printable width.
                    CrystalDecisions.CrystalReports.Engine.BoxObject Box_End = ReportFooterSection_End.ReportObjects["Box_End"] as CrystalDecisions.CrystalReports.Engine.BoxObject;
                    Box_End.Left = 0;
                    Box_End.Right = MaxWidth;
                    CrystalDecisions.CrystalReports.Engine.LineObject Line_End2 = ReportFooterSection_End.ReportObjects["Line_End2"] as CrystalDecisions.CrystalReports.Engine.LineObject;
                    Line_End2.Left = 0;
                    Line_End2.Right = MaxWidth;
                    // TitleBox spans the page and extends to the bottom of its section, so it
                    // grows with the header band.
                    CrystalDecisions.CrystalReports.Engine.BoxObject TitleBox = Section2.ReportObjects["TitleBox"] as CrystalDecisions.CrystalReports.Engine.BoxObject;
                    TitleBox.Left = 0;
                    TitleBox.Right = MaxWidth;
                    TitleBox.EnableExtendToBottomOfSection = true;
                    // Top and Bottom are both set to 0, so the detail box has no height of its
                    // own.
                    CrystalDecisions.CrystalReports.Engine.BoxObject MyBoxDetail = Section3.ReportObjects["BoxDetail"] as CrystalDecisions.CrystalReports.Engine.BoxObject;
                    MyBoxDetail.Left = 0;
                    MyBoxDetail.Right = MaxWidth;
                    MyBoxDetail.Top = 0;
                    MyBoxDetail.Bottom = 0;
                    // PageContentWidth is read again for these lines; at this point it still
                    // equals MaxWidth, because the column loop has not yet used any width.
                    CrystalDecisions.CrystalReports.Engine.LineObject LineHorDetail = Section3.ReportObjects["LineHorDetail"] as CrystalDecisions.CrystalReports.Engine.LineObject;
                    LineHorDetail.Left = 0;
                    LineHorDetail.Right = myReport.PrintOptions.PageContentWidth;
                    LineHorDetail.EnableExtendToBottomOfSection = true;
                    CrystalDecisions.CrystalReports.Engine.LineObject LineHorDetail2 = Section3.ReportObjects["LineHorDetail2"] as CrystalDecisions.CrystalReports.Engine.LineObject;
                    LineHorDetail2.Left = 0;
                    LineHorDetail2.Right = myReport.PrintOptions.PageContentWidth;
                    LineHorDetail2.EnableExtendToBottomOfSection = true;
                    // LineStorePrice always spans the full width and is not controlled by either
                    // line setting.
                    CrystalDecisions.CrystalReports.Engine.LineObject LineStorePrice = Section3.ReportObjects["LineStorePrice"] as CrystalDecisions.CrystalReports.Engine.LineObject;
                    LineStorePrice.Left = 0;
                    LineStorePrice.Right = myReport.PrintOptions.PageContentWidth;
                    CrystalDecisions.CrystalReports.Engine.FieldObject StorePrice = Section3.ReportObjects["StorePrice"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                    // With product codes printed, the row's horizontal line stays suppressed even
                    // when SpeedInvoiceHorLine is on, because nothing clears the suppression
                    // afterwards.
                    if (m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "SpeedPrintWithProductCode"))
                    {
                        LineHorDetail.ObjectFormat.EnableSuppress = true;
                    }
                    // SpeedInvoiceHorLine is a per-user setting, while SpeedPrintWithProductCode
                    // just above is per machine.
                    if (m_SetupNetDA.GetBoolByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceHorLine"))
                    {
                        // When the setting is on, the line is given the same geometry it already
                        // has, so this branch only leaves it visible.
                        LineHorDetail.Left = 0;
                        LineHorDetail.Right = myReport.PrintOptions.PageContentWidth;
                        LineHorDetail.EnableExtendToBottomOfSection = true;
                    }
                    else
                    {
                        LineHorDetail.ObjectFormat.EnableSuppress = true;
                    }
                    // kk is declared outside the loop so that its final value, the index where
                    // placement stopped, can be used by the clean-up loop. Ff starts at 0 and
                    // records the last column placed.
                    int kk = 0;
                    int Ff = kk;
                    // DefaultName selects one of this user's saved column layouts stored under the
                    // SpeedInvoiceSetting category.
                    string DefaultName = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRepDefaultName");
                    AdvancedPrintSetupDA _AdvancedPrintSetupDA = new Telbelor.DA.PrintDA.AdvancedPrintSetupDA();
                    // The order of this list is the order in which the loop places columns, so the
                    // first entry ends up at the right edge.
                    IList<AdvancedPrintSetupDATA> myPrintSetupDATA = _AdvancedPrintSetupDA.GetByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceSetting", DefaultName);
                    // When no saved column layout exists, a built-in default layout is used. Pahna
                    // is the column width in 55-unit steps, JahateNamayesh is the alignment (1
                    // left, 2 centre, 3 right), and Namayesh is visibility.
                    if (myPrintSetupDATA.Count == 0)
                    {
                        myPrintSetupDATA = new List<AdvancedPrintSetupDATA>();
                        int Ordering = 1;
                        myPrintSetupDATA.Add(new AdvancedPrintSetupDATA("ProductName", "نام کالا", "نام کالا", true, Ordering++, "B Tehran", 10, System.Drawing.Color.Black.ToArgb(), "Bold", 3, 30));
                        // Ordering++ numbers the defaults 1 to 6 in the order added, and that
                        // order is the right-to-left print order.
                        myPrintSetupDATA.Add(new AdvancedPrintSetupDATA("Few", "تعداد", "تعداد", true, Ordering++, "B Nazanin", 10, System.Drawing.Color.Black.ToArgb(), "Bold", 2, 7));
                        // In these defaults the unit and discount columns are hidden, so the loop
                        // suppresses them without using any width.
                        myPrintSetupDATA.Add(new AdvancedPrintSetupDATA("UOMName", "نام واحد", "واحد", false, Ordering++, "B Tehran", 10, System.Drawing.Color.Black.ToArgb(), "Bold", 2, 8));
                        myPrintSetupDATA.Add(new AdvancedPrintSetupDATA("Price", "قیمت واحد", "فی", true, Ordering++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", 2, 15));
                        myPrintSetupDATA.Add(new AdvancedPrintSetupDATA("DiscountPercent", "تخفیف", "تخفیف", false, Ordering++, "B Nazanin", 10, System.Drawing.Color.Black.ToArgb(), "Bold", 2, 15));
                        myPrintSetupDATA.Add(new AdvancedPrintSetupDATA("TotalPrice", "جمع خالص", "جمع خالص", true, Ordering++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", 2, 25));
                    }

                    // kk is reset to 0 so that the placement loop starts from the first configured
                    // column.
                    kk = 0;
                    // Columns are laid out from the right edge toward the left. MaxWidth is the
                    // next free right edge, and each column uses its width plus a 40-unit gap. For
                    // example, with 4000 free and Pahna 30, the width is 1650, the column's Left
                    // is 2310, and 2310 is left for the next column. The first visible column that
                    // does not fit is suppressed and the loop stops, leaving kk on that index.
                    for (; kk < myPrintSetupDATA.Count; kk++)
                    {
                        // Each configured FieldName names the detail field, and the same name with
                        // "1" appended names its header text; for example "Price" and "Price1".
                        CrystalDecisions.CrystalReports.Engine.FieldObject NajvaneTitr = Section3.ReportObjects[myPrintSetupDATA[kk].FieldName] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                        CrystalDecisions.CrystalReports.Engine.TextObject OnvaneTitr = Section3.ReportObjects[myPrintSetupDATA[kk].FieldName + "1"] as CrystalDecisions.CrystalReports.Engine.TextObject;

                        // Namayesh decides whether the column is placed or suppressed.
                        if (myPrintSetupDATA[kk].Namayesh)
                        {
                            // A column that is marked visible but has no object of that name in
                            // the detail section is skipped without using any width. Its header
                            // text object is left untouched.
                            if (NajvaneTitr != null)
                            {
                                // The row style text is parsed with the same keyword rules as the
                                // header fonts.
                                FontStyle RowFontStyle = System.Drawing.FontStyle.Regular;
                                if (myPrintSetupDATA[kk].GhalamStyle.ToLower().IndexOf("bold") >= 0)
                                {
                                    RowFontStyle = System.Drawing.FontStyle.Bold;
                                }
                                if (myPrintSetupDATA[kk].GhalamStyle.ToLower().IndexOf("regular") >= 0)
                                {
                                    RowFontStyle = System.Drawing.FontStyle.Regular;
                                }
                                if (myPrintSetupDATA[kk].GhalamStyle.ToLower().IndexOf("italic") >= 0)
                                {
                                    RowFontStyle = RowFontStyle | System.Drawing.FontStyle.Italic;
                                }
                                if (myPrintSetupDATA[kk].GhalamStyle.ToLower().IndexOf("strikeout") >= 0)
                                {
                                    RowFontStyle = RowFontStyle | System.Drawing.FontStyle.Strikeout;
                                }
                                if (myPrintSetupDATA[kk].GhalamStyle.ToLower().IndexOf("underline") >= 0)
                                {
                                    RowFontStyle = RowFontStyle | System.Drawing.FontStyle.Underline;
                                }
                                // There is no fallback font for columns, so GhalamName and
                                // GhalamSize are used exactly as saved.
                                Font MyFont = new System.Drawing.Font(myPrintSetupDATA[kk].GhalamName, myPrintSetupDATA[kk].GhalamSize, RowFontStyle);
                                NajvaneTitr.ApplyFont(MyFont);
                                // Any JahateNamayesh value other than 1, 2 or 3 leaves the field
                                // with the alignment from the report design.
                                switch (myPrintSetupDATA[kk].JahateNamayesh)
                                {
                                    case 1:
                                        NajvaneTitr.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.LeftAlign;
                                        break;
                                    case 2:
                                        NajvaneTitr.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;
                                        break;
                                    case 3:
                                        NajvaneTitr.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.RightAlign;
                                        break;
                                }

                                // Each cell takes the full row height set earlier for Section3.
                                NajvaneTitr.Height = Section3.Height;
                                // Column widths and row heights are configured in units of 55
                                // report units. For example, Pahna 15 gives 825.
                                NajvaneTitr.Width = myPrintSetupDATA[kk].Pahna * 55;
                                MaxWidth = MaxWidth - NajvaneTitr.Width - 40;
                                if (MaxWidth >= 0)
                                {
                                    // The header text object shares the field's Left and Width so
                                    // the title sits centred over its column.
                                    NajvaneTitr.Left = MaxWidth; NajvaneTitr.Top = 0; OnvaneTitr.Left = MaxWidth; OnvaneTitr.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign; OnvaneTitr.Text = myPrintSetupDATA[kk].OnvaneTitr; OnvaneTitr.Width = NajvaneTitr.Width;
                                    // Ff moves to this index only after the column has been placed
                                    // successfully.
                                    Ff = kk;
                                    // The StorePrice field takes the font of whichever of Price
                                    // and TotalPrice is placed last.
                                    if (myPrintSetupDATA[kk].FieldName == "Price" || myPrintSetupDATA[kk].FieldName == "TotalPrice")
                                    {
                                        StorePrice.ApplyFont(MyFont);
                                    }
                                }
                                else
                                {
                                    // The overflowing column is hidden here, and the break leaves
                                    // kk on it for the clean-up loop below.
                                    NajvaneTitr.ObjectFormat.EnableSuppress = true;
                                    OnvaneTitr.ObjectFormat.EnableSuppress = true;
                                    break;
                                }
                                // The vertical-line setting is read per column, after the fit
                                // test, so a column that did not fit never gets a left border.
                                if (m_SetupNetDA.GetBoolByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceVerLine"))
                                {
                                    NajvaneTitr.Border.LeftLineStyle = LineStyle.SingleLine;
                                }
                            }
                        }
                        else
                        {
                            // Hidden columns are suppressed without a null check, so every hidden
                            // FieldName needs both the field and its "1"-suffixed header object in
                            // the report.
                            NajvaneTitr.ObjectFormat.EnableSuppress = true;
                            OnvaneTitr.ObjectFormat.EnableSuppress = true;
                        }
                    }

                    // Ff is the index of the last column placed, which is the leftmost one
                    // printed. Its left border is cleared so no vertical rule is drawn at the
                    // outer left edge. If no column was placed, Ff stays 0 and the first
                    // configured column is used.
                    CrystalDecisions.CrystalReports.Engine.FieldObject NajvaneTitr44 = Section3.ReportObjects[myPrintSetupDATA[Ff].FieldName] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                    CrystalDecisions.CrystalReports.Engine.TextObject OnvaneTitr44 = Section3.ReportObjects[myPrintSetupDATA[Ff].FieldName + "1"] as CrystalDecisions.CrystalReports.Engine.TextObject;
                    // Only the left border is cleared; any other border set in the report design
                    // stays as it is.
                    NajvaneTitr44.Border.LeftLineStyle = LineStyle.NoLine;
                    OnvaneTitr44.Border.LeftLineStyle = LineStyle.NoLine;

                    // This suppresses every column from the one that overflowed onward, which
                    // includes the overflowing column again. When every column fitted, kk equals
                    // Count and nothing runs.
                    for (int kj = kk; kj < myPrintSetupDATA.Count; kj++)
                    {
                        CrystalDecisions.CrystalReports.Engine.FieldObject NajvaneTitr = Section3.ReportObjects[myPrintSetupDATA[kj].FieldName] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                        CrystalDecisions.CrystalReports.Engine.TextObject OnvaneTitr = Section3.ReportObjects[myPrintSetupDATA[kj].FieldName + "1"] as CrystalDecisions.CrystalReports.Engine.TextObject;

                        // Only the field is tested for null here; hidden columns were already
                        // suppressed in the first loop, and suppressing them again has no further
                        // effect.
                        if (NajvaneTitr != null)
                        {
                            NajvaneTitr.ObjectFormat.EnableSuppress = true;
                            OnvaneTitr.ObjectFormat.EnableSuppress = true;

                        }
                    }

                    DataBaseDA _DataBaseDA = new DataBaseDA();
                    // A new connection is built from the splash form's connection string and is
                    // opened only around the arm query.
                    SqlConnection sqlConection = new SqlConnection();
                    sqlConection.ConnectionString = Telbelor.WinUI.Forms.SplashForm.ConStr;
                    SqlCommand scom = new SqlCommand();
                    // The typed data set provides the SpeedInvoiceDT, SpeedAdjustmentDT,
                    // SpeedInvoiceArmDT and QRDT tables that the report is bound to.
                    Telbelor.WinUI.Forms.DataSet.SpeedInvoice_DataSet my_Ds = new Telbelor.WinUI.Forms.DataSet.SpeedInvoice_DataSet();

                    // The invoice is reloaded by id, start date and start time. All three identify
                    // a stored invoice.
                    OldSpeedInvoiceDATA dt22 = m_OldSpeedInvoiceDA.GetById(_SpeedInvoiceId, _StartDate, _StartTime);
                    // One SpeedInvoiceDT row is added per invoice item. Invoice-level values such
                    // as customer, payments, totals and desk are repeated on every row, and an
                    // invoice with no items adds no rows at all.
                    for (int i = 0; i < dt22.theSpeedInvoiceItem.Count; i++)
                    {
                        DataRow dr_2 = my_Ds.Tables["SpeedInvoiceDT"].NewRow();//Datane ro dataset ijad yok radif mikonam
                        dr_2["SpeedInvoiceId"] = _SpeedInvoiceId;
                        dr_2["StartDate"] = dt22.StartDate;
                        dr_2["StartTime"] = dt22.StartTime;
                        dr_2["CustomerCode"] = dt22.theCustomer.CustomerCode;
                        // The customer name is first name, a space, then last name.
                        dr_2["CustomerName"] = dt22.theCustomer.FirstName + " " + dt22.theCustomer.LastName;
                        dr_2["Address"] = dt22.theCustomer.Address;
                        dr_2["UserName"] = dt22.theUser.UserName;
                        // A missing Thevaseteh gives an empty PeikName, which the blank-filling
                        // pass later turns into "---".
                        if (dt22.TheSpeedInvoiceVaseteh.Thevaseteh != null)
                        {
                            dr_2["PeikName"] = dt22.TheSpeedInvoiceVaseteh.Thevaseteh.FirstName + " " + dt22.TheSpeedInvoiceVaseteh.Thevaseteh.LastName;
                        }
                        else
                        {
                            dr_2["PeikName"] = "";
                        }
                        // Product name, quantity, unit, price and line total come from the item;
                        // most of the remaining columns come from the invoice header.
                        dr_2["ProductName"] = dt22.theSpeedInvoiceItem[i].TheProduct.ProductName;
                        dr_2["Few"] = dt22.theSpeedInvoiceItem[i].Few;
                        dr_2["UOMName"] = dt22.theSpeedInvoiceItem[i].theUOM.UOMName;
                        dr_2["Price"] = dt22.theSpeedInvoiceItem[i].Price;
                        dr_2["TotalPrice"] = dt22.theSpeedInvoiceItem[i].TotalPrice;
                        // The payment amounts FNaghd, FNesieh, Bon and FCart are copied as stored
                        // on the invoice.
                        dr_2["FNaghd"] = dt22.FNaghd;
                        dr_2["FNesieh"] = dt22.FNesieh;
                        dr_2["Bon"] = dt22.Bon;
                        dr_2["FCart"] = dt22.Fcart;
                        dr_2["SubTotalPrice"] = dt22.SubTotalPrice;
                        dr_2["TotalDiscount"] = dt22.TotalDiscount;
                        dr_2["TotalCharge"] = dt22.TotalCharge;
                        dr_2["Description"] = dt22.Description;
                        dr_2["DeskNumber"] = dt22.DeskNumber;
                        dr_2["Outer_Order"] = dt22.Outer_Order;
                        dr_2["PlaceId"] = dt22.theSpeedInvoiceItem[i].TheProduct.PlaceId;
                        dr_2["KitchenId"] = dt22.theSpeedInvoiceItem[i].TheProduct.KitchenId;
                        dr_2["ItemDescription"] = dt22.theSpeedInvoiceItem[i].Description;
                        dr_2["InvoiceType"] = dt22.InvoiceType;
                        dr_2["LocationName"] = dt22.TheLocation.LocationName;
                        // FewGuest is stored as text.
                        dr_2["FewGuest"] = dt22.FewGuest.ToString();
                        dr_2["OfficeTel"] = dt22.theCustomer.OfficeTel;
                        dr_2["OfficeMobile"] = dt22.theCustomer.OfficeMobile;
                        dr_2["GerdShodeh"] = dt22.GerdShodeh;
                        // ProductCode and the discount columns are per item; they feed the
                        // product-code and row-discount fields in the detail band.
                        dr_2["ProductCode"] = dt22.theSpeedInvoiceItem[i].ProductCode;
                        dr_2["DiscountPercent"] = dt22.theSpeedInvoiceItem[i].DiscountPercent;
                        dr_2["DiscountValue"] = dt22.theSpeedInvoiceItem[i].DiscountValue;
                        // TotalProduct is an invoice-level value, while RowSubTotalPrice is taken
                        // from the item.
                        dr_2["TotalProduct"] = dt22.TotalProduct;
                        dr_2["RowSubTotalPrice"] = dt22.theSpeedInvoiceItem[i].SubTotalPrice;
                        //زمانبندی سر شماره
                        string FirstTime = dt22.theSpeedInvoiceItem[i].FirstTime;
                        string EndTime = dt22.theSpeedInvoiceItem[i].EndTime;
                        // TimeWork is 60 × Few × elapsed hours, which is the minutes multiplied by
                        // the quantity. For example, 10:00 to 11:30 with Few 2 gives 180. Empty
                        // start or end times leave the cell blank, and it then becomes "---" in
                        // the blank-filling pass.
                        if (FirstTime == "" || EndTime == "")
                        {
                            dr_2["TimeWork"] = "";
                        }
                        else
                        {
                            // TimeSpan.Parse throws FormatException on text it cannot read, so any
                            // non-empty FirstTime or EndTime must be a valid time.
                            TimeSpan firstTime = TimeSpan.Parse(FirstTime);
                            TimeSpan endTime = TimeSpan.Parse(EndTime);
                            TimeSpan totalTime = endTime - firstTime;
                            // For example, 10:00 to 10:30 with Few 3 gives 60 × 3 × 0.5 = 90
                            // before the text is passed through m_CommonDA.FixedMyNumber.
                            string Semat = m_CommonDA.FixedMyNumber((60 * dt22.theSpeedInvoiceItem[i].Few * (decimal)totalTime.TotalHours).ToString());
                            // An end time earlier than the start time is taken as crossing
                            // midnight. The end is placed on the next day, so 23:30 to 00:30 with
                            // Few 1 gives 60 rather than a negative value. Both times must start
                            // with "HH" and have "mm" at positions 3 and 4.
                            if (endTime < firstTime)
                            {
                                // Today's date only serves to put the end time on the following
                                // day, so the result does not depend on the invoice's own date.
                                DateTime CurrentDate = DateTime.Now;
                                DateTime CurrentDate2 = CurrentDate.AddDays(1);
                                DateTime FrontCurrentDate1 = new DateTime(CurrentDate.Year, CurrentDate.Month, CurrentDate.Day, Convert.ToInt32(FirstTime.Substring(0, 2)), Convert.ToInt32(FirstTime.Substring(3, 2)), 0);
                                DateTime FrontCurrentDate2 = new DateTime(CurrentDate2.Year, CurrentDate2.Month, CurrentDate2.Day, Convert.ToInt32(EndTime.Substring(0, 2)), Convert.ToInt32(EndTime.Substring(3, 2)), 0);
                                Semat = m_CommonDA.FixedMyNumber((60 * dt22.theSpeedInvoiceItem[i].Few * (decimal)FrontCurrentDate2.Subtract(FrontCurrentDate1).TotalHours).ToString());
                            }
                            dr_2["TimeWork"] = Semat;
                        }

                        // The row is added only after every column has been set, including
                        // TimeWork.
                        my_Ds.Tables["SpeedInvoiceDT"].Rows.Add(dr_2);
                    }

                    // Adjustments are read with the same id, date and time that identify the
                    // invoice, but the date comes from the loaded invoice rather than the
                    // argument.
                    OldSpeedInvoiceAdjustmentDA SpeedInvoiceAdjustmentDA = new OldSpeedInvoiceAdjustmentDA();
                    IList<OldSpeedInvoiceAdjustmentDATA> mylist = SpeedInvoiceAdjustmentDA.GetSpeedInvoiceAdjustmentBySpeedInvoiceId(_SpeedInvoiceId, dt22.StartDate, _StartTime);
                    decimal Service = 0;
                    decimal Afzoodeh = 0;
                    decimal Discount = 0;
                    // The three adjustment ids are global software settings; any id that matches
                    // none of them is ignored.
                    int ServiceAdjustmentId = SowftwareSetDA.GetIdByName("ForiServiceAdjustmentId");
                    int AfzoodehAdjustmentId = SowftwareSetDA.GetIdByName("ForiAfzoodehAdjustmentId");
                    int TakhfifAdjustmentId = SowftwareSetDA.GetIdByName("ForiTakhfifAdjustmentId");

                    // If several adjustment rows share an id, the last one wins. Because the
                    // discount id is tested first, a discount id configured equal to the service
                    // or VAT id is always counted as discount.
                    for (int i = 0; i < mylist.Count; i++)
                    {
                        if (mylist[i].AdjustmentId == TakhfifAdjustmentId)
                        {
                            // For example, if two rows carry the discount id with 5000 and then
                            // 3000, Discount ends as 3000.
                            Discount = mylist[i].Amount;
                        }
                        else if (mylist[i].AdjustmentId == ServiceAdjustmentId)
                        {
                            Service = mylist[i].Amount;
                        }
                        else if (mylist[i].AdjustmentId == AfzoodehAdjustmentId)
                        {
                            Afzoodeh = mylist[i].Amount;
                        }
                    }
                    // Exactly one SpeedAdjustmentDT row is written, even when all three amounts
                    // are 0.
                    DataRow dr_22 = my_Ds.Tables["SpeedAdjustmentDT"].NewRow();
                    dr_22["SpeedInvoiceId"] = _SpeedInvoiceId;
                    dr_22["Service"] = Service;
                    dr_22["Afzoodeh"] = Afzoodeh;
                    dr_22["Discount"] = Discount;
                    my_Ds.Tables["SpeedAdjustmentDT"].Rows.Add(dr_22);
                    // A CommandTimeout of 0 means the arm query waits without limit.
                    scom.CommandText = "SELECT     InvoiceArm As Arm FROM         dbo.InvoiceArm";
                    // The query reads every row of dbo.InvoiceArm into SpeedInvoiceArmDT.
                    SqlDataAdapter scom2 = new SqlDataAdapter(scom.CommandText, sqlConection);
                    sqlConection.Open();
                    scom2 = new SqlDataAdapter(scom.CommandText, sqlConection);
                    scom2.SelectCommand.CommandTimeout = 0;
                    scom2.Fill(my_Ds.Tables["SpeedInvoiceArmDT"]);
                    sqlConection.Close();
                    // The customer address and code fields start suppressed and are shown only
                    // when the customer's own flag is set, so this choice is made per customer.
                    CrystalDecisions.CrystalReports.Engine.FieldObject Address = ReportFooterSection_End.ReportObjects["Address1"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                    CrystalDecisions.CrystalReports.Engine.FieldObject CustomerCode = ReportFooterSection_End.ReportObjects["CustomerCode1"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                    CrystalDecisions.CrystalReports.Engine.TextObject NameCode = ReportFooterSection_End.ReportObjects["Text_Code"] as CrystalDecisions.CrystalReports.Engine.TextObject;
                    Address.ObjectFormat.EnableSuppress = true;
                    CustomerCode.ObjectFormat.EnableSuppress = true;
                    NameCode.ObjectFormat.EnableSuppress = true;
                    if (dt22.theCustomer.PrintAddress)
                    {
                        Address.ObjectFormat.EnableSuppress = false;
                    }
                    if (dt22.theCustomer.PrintCode)
                    {
                        CustomerCode.ObjectFormat.EnableSuppress = false;
                        NameCode.ObjectFormat.EnableSuppress = false;
                    }
                    // Both desk-number objects are looked up as field objects in the header
                    // section.
                    CrystalDecisions.CrystalReports.Engine.FieldObject Name_DeskNumber = Section2.ReportObjects["Text_DeskNumber"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                    CrystalDecisions.CrystalReports.Engine.FieldObject DeskNumber = Section2.ReportObjects["DeskNumber"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                    // The desk number prints only for invoice types 'D' and 'R'. The check uses
                    // the form's MyInvoiceType, not the stored invoice's type.
                    if (MyInvoiceType != 'D' && MyInvoiceType != 'R')
                    {
                        Name_DeskNumber.ObjectFormat.EnableSuppress = true;
                        DeskNumber.ObjectFormat.EnableSuppress = true;
                    }
                    // Every empty or DBNull cell (DBNull prints as "") becomes "---" in string
                    // columns and 0 in decimal columns, so the report never shows an empty cell.
                    // Other column types are left as they are.
                    for (int i = 0; i < my_Ds.Tables["SpeedInvoiceDT"].Rows.Count; i++)
                    {
                        for (int i2 = 0; i2 < my_Ds.Tables["SpeedInvoiceDT"].Columns.Count; i2++)
                        {
                            // Each cell is tested by its text, so whitespace-only strings also
                            // count as empty.
                            if (my_Ds.Tables["SpeedInvoiceDT"].Rows[i][i2].ToString().Trim() == "")
                            {
                                if (my_Ds.Tables["SpeedInvoiceDT"].Columns[i2].DataType == typeof(string))
                                {
                                    my_Ds.Tables["SpeedInvoiceDT"].Rows[i][i2] = "---";
                                }
                                if (my_Ds.Tables["SpeedInvoiceDT"].Columns[i2].DataType == typeof(decimal))
                                {
                                    my_Ds.Tables["SpeedInvoiceDT"].Rows[i][i2] = 0;
                                }
                            }
                        }
                    }

                    //هزینه سرویس & مالیات بر ارزش افزوده
                    long AfzoodehSoori = Convert.ToInt64((dt22.SubTotalPrice + Service + Afzoodeh - Discount));


                    #region - Barcode & KalamSaderati-
                    // QR printing is a per-machine setting.
                    bool PrintQRBarcode = m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "PrintQRBarcode");
                    if (PrintQRBarcode)
                    {
                        // Both strings start empty; PrintQRBarcodeinPrint fills them through its
                        // out parameters from the rounded grand total.
                        string barcodePersnoianstring = "";
                        string barcodePersnoianstring2 = "";
                        // The QR section is filled only when both generated strings are non-empty.
                        // If either is empty, or the machine setting is off, the whole QR section
                        // is suppressed.
                        PrintQRBarcodeinPrint(m_CommonDA.Gerdkardan(AfzoodehSoori), out barcodePersnoianstring, out barcodePersnoianstring2);
                        if (barcodePersnoianstring != "" && barcodePersnoianstring2 != "")
                        {
                            DataRow dr_qr = my_Ds.Tables["QRDT"].NewRow();
                            // Each string is passed through Picture_Helper.ConvertBase64ToByte,
                            // and the two results are stored in a single QRDT row.
                            dr_qr["QR1"] = Picture_Helper.ConvertBase64ToByte(barcodePersnoianstring);
                            dr_qr["QR2"] = Picture_Helper.ConvertBase64ToByte(barcodePersnoianstring2);
                            my_Ds.Tables["QRDT"].Rows.Add(dr_qr);
                        }
                        else
                        {
                            myReport.ReportFooterSection_QR.SectionFormat.EnableSuppress = true;
                        }
                    }
                    else
                    {
                        myReport.ReportFooterSection_QR.SectionFormat.EnableSuppress = true;
                    }
                    #endregion

                    // All four tables are filled before the data set is attached to the report.
                    myReport.SetDataSource(my_Ds);
                    // The grand total is AfzoodehSoori, which is SubTotalPrice + Service +
                    // Afzoodeh - Discount converted by Convert.ToInt64 (nearest whole, ties to
                    // even) and then passed through Gerdkardan. For example, 1,000,000 + 50,000 +
                    // 90,000 - 40,000 gives 1,100,000.
                    myReport.SetParameterValue("JameKoleInvoice", m_CommonDA.Gerdkardan(AfzoodehSoori));
                    // This is 8.2569% of the total, which is about 9/109 of it. For example, a
                    // total of 1,090,000 gives 90,000. Convert.ToInt64 on the double rounds to the
                    // nearest whole number.
                    long ServiceAndAfzooneh = Convert.ToInt64((AfzoodehSoori * 8.2569) / 100);
                    // The VAT-summary value goes through the same Gerdkardan step as the grand
                    // total.
                    myReport.SetParameterValue("AfzoodehSoori", m_CommonDA.Gerdkardan(ServiceAndAfzooneh));
                    // The adjustment footer is hidden when service, VAT and discount add up to
                    // zero.
                    if ((Service + Afzoodeh + Discount) == 0)
                    {
                        // Because the test uses the sum, amounts that cancel out (for example 10
                        // and -10) also hide the footer.
                        myReport.ReportFooterSection_Adjustment.SectionFormat.EnableSuppress = true;
                    }
                    // The first header text is a per-user setting.
                    string Sarbarg1 = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceSarbarg1");
                    // The first header band is hidden only when both the border is off and the
                    // header text is blank.
                    if (!m_SetupNetDA.GetBoolByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRepBorder") && Sarbarg1.Trim() == "")
                    {
                        myReport.ReportHeaderSection3.SectionFormat.EnableSuppress = true;
                    }
                    // The print-setting object is created again here before HasArm and UnitMali
                    // are read.
                    m_InvoicePrintSettingDA = new Telbelor.DA.InvoicePrintSettingDA();
                    myReport.SetParameterValue("Sarbarg1", Sarbarg1);
                    string Sarbarg2 = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceSarbarg2");
                    // A blank second header text hides its whole band.
                    if (Sarbarg2.Trim() == "")
                    {
                        myReport.ReportHeaderSection2.SectionFormat.EnableSuppress = true;
                    }
                    myReport.SetParameterValue("Sarbarg2", Sarbarg2);
                    // Three per-machine flags hide, in turn, the net-amount row, the adjustment
                    // footer and the settlement footer. DontShowEzafatKosoratInFori hides
                    // adjustments even when they are non-zero.
                    if (m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "DontShowNakhalesRowInFori"))
                    {
                        myReport.ReportFooterSection_Nakhales.SectionFormat.EnableSuppress = true;
                    }
                    if (m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "DontShowEzafatKosoratInFori"))
                    {
                        myReport.ReportFooterSection_Adjustment.SectionFormat.EnableSuppress = true;
                    }
                    if (m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "DontShowNahveTasviyehInFori"))
                    {
                        myReport.ReportFooterSection_Tasviyeh.SectionFormat.EnableSuppress = true;
                    }
                    //Barcode
                    string sttTime = m_CommonDA.MiladiToShamsi(dt22.StartDate);
                    // The Shamsi date string must be at least ten characters long, or Substring
                    // throws ArgumentOutOfRangeException.
                    string YearString = sttTime.Substring(0, 4);
                    string MonthString = sttTime.Substring(5, 2);
                    string DayString = sttTime.Substring(8, 2);
                    string IDString = dt22.SpeedInvoiceId.ToString();
                    // StartTime must have at least eight characters in "HH:mm:ss" form for these
                    // three Substring calls.
                    string hh = dt22.StartTime.Substring(0, 2);
                    string mm = dt22.StartTime.Substring(3, 2);
                    string ss = dt22.StartTime.Substring(6, 2);
                    string DateTimeString = hh + mm + ss;

                    // The barcode text is the Shamsi date as yyyyMMdd (read from a "yyyy/MM/dd"
                    // string), then the start time as HHmmss (read from "HH:mm:ss"), then the
                    // invoice id. The id is not padded, so the total length varies with the id.
                    myReport.SetParameterValue("TotalBarcode", (YearString + MonthString + DayString + DateTimeString + IDString));

                    // The parameter names "EndComment1" and "Endcomment2" to "Endcomment5" differ
                    // in case and must match the report's own parameter names.
                    myReport.SetParameterValue("EndComment1", m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment1"));
                    myReport.SetParameterValue("Endcomment2", m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment2"));
                    myReport.SetParameterValue("Endcomment3", m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment3"));
                    myReport.SetParameterValue("Endcomment4", m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment4"));
                    myReport.SetParameterValue("Endcomment5", m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment5"));
                    CrystalDecisions.CrystalReports.Engine.FieldObject InvoiceArm = Section1.ReportObjects["Arm1"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                    // HasArm and the currency text are global invoice print settings.
                    myReport.SetParameterValue("HasArm", m_InvoicePrintSettingDA.GetBoolByName("HasArm"));
                    myReport.SetParameterValue("CurrencyText", m_InvoicePrintSettingDA.GetStringLowByName("UnitMali"));
                    // The customer flags are sent as parameters as well as being used above to
                    // suppress objects.
                    myReport.SetParameterValue("PrintCode", dt22.theCustomer.PrintCode);
                    myReport.SetParameterValue("PrintAddress", dt22.theCustomer.PrintAddress);
                    // WithProductCode is the same per-machine flag that hid the row's horizontal
                    // line earlier.
                    myReport.SetParameterValue("WithProductCode", m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "SpeedPrintWithProductCode"));
                    // Whether item comment rows print is a global setting.
                    bool PrintSharh = SowftwareSetDA.GetBoolByName("PrintCommentRowInFori");
                    myReport.SetParameterValue("PrintCommentRowInFori", PrintSharh);
                    bool KalamNoPrint = m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "KalamNoPrint");
                    // Kalam defaults to a single space so the parameter always has a value even
                    // when its footer is hidden.
                    string Kalam = " ";
                    if (!KalamNoPrint)
                    {
                        // When Kalam is enabled, its text comes from KalamDA.GetKalam.
                        KalamDA KalamDA = new KalamDA();
                        Kalam = KalamDA.GetKalam();
                    }
                    else
                    {
                        myReport.ReportFooterSection_Kalam.SectionFormat.EnableSuppress = true;
                    }
                    myReport.SetParameterValue("Kalam", Kalam);
                    bool No = m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "NoPrintWelvevikSite");
                    // When the setting is true, the powered-by footer is suppressed.
                    myReport.ReportFooterSection_PoweredBy.SectionFormat.EnableSuppress = No;

                    CrystalDecisions.CrystalReports.Engine.TextObject Sarbarg1_2222 = ReportFooterSection_End.ReportObjects["Text_Title"] as CrystalDecisions.CrystalReports.Engine.TextObject;
                    // Invoices of type 'S' print without the footer title text.
                    if (dt22.InvoiceType == 'S')
                    {
                        Sarbarg1_2222.ObjectFormat.EnableSuppress = true;
                    }

                    //حق سرویس و...
                    AdjustmentDATA _TheAdjustmentDATA = _AdjustmentDA.GetById(6);
                    // Adjustments 1, 6 and 8 must have alias names. If any alias is null, a
                    // message is shown and the method returns before printing, so nothing is
                    // printed for this invoice.
                    if (_TheAdjustmentDATA.AdjustmentAliasName == null)
                    {
                        // The aliases are checked after all layout and data work is done, in the
                        // order service (6), VAT (8), discount (1); the first missing alias shows
                        // a warning and stops the method.
                        MsgBox.ShowMessage(0, "حق سرویس در برنامه مشخص نشده است", " ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                        return;
                    }
                    else
                    {
                        myReport.SetParameterValue("ServiceText", _TheAdjustmentDATA.AdjustmentAliasName);
                    }
                    // The VAT alias is checked only after the service alias has passed.
                    _TheAdjustmentDATA = _AdjustmentDA.GetById(8);
                    if (_TheAdjustmentDATA.AdjustmentAliasName == null)
                    {
                        MsgBox.ShowMessage(0, "ارزش افزوده در برنامه مشخص نشده است", " ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                        return;
                    }
                    else
                    {
                        myReport.SetParameterValue("AfzoodehText", _TheAdjustmentDATA.AdjustmentAliasName);
                    }
                    // The discount alias is the last check before the lottery parameters and
                    // printing.
                    _TheAdjustmentDATA = _AdjustmentDA.GetById(1);
                    if (_TheAdjustmentDATA.AdjustmentAliasName == null)
                    {
                        MsgBox.ShowMessage(0, "تخفیف فروش در برنامه مشخص نشده است", " ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                        return;
                    }
                    else
                    {
                        myReport.SetParameterValue("DiscountText", _TheAdjustmentDATA.AdjustmentAliasName);
                    }
                    // The lottery sections are always hidden here. Their parameters are still
                    // given neutral values because the report defines them and every parameter
                    // needs a value before printing.
                    myReport.ReportFooterSection_Lottery1.SectionFormat.EnableSuppress = true;
                    myReport.ReportFooterSection_Text2Lottery.SectionFormat.EnableSuppress = true;

                    // Lottery ids are 0 and the lottery texts are empty.
                    myReport.SetParameterValue("LotteryId", 0);
                    myReport.SetParameterValue("NewLotteryId", 0);
                    myReport.SetParameterValue("Text1Lottery", "");
                    myReport.SetParameterValue("Text2Lottery", "");
                    // Today's date is converted to Shamsi and back with ShamsiToMiladi, and the
                    // result is sent as LotteryDate.
                    string NowShamsi1 = m_CommonDA.MiladiToShamsi(DateTime.Now);
                    myReport.SetParameterValue("LotteryDate", m_CommonDA.ShamsiToMiladi(NowShamsi1));
                    // DontPrintLotteryDate is a global setting and is passed through unchanged.
                    bool DontPrintLotteryDate = SowftwareSetDA.GetBoolByName("DontPrintLotteryDate");
                    myReport.SetParameterValue("DontPrintLotteryDate", DontPrintLotteryDate);

                    // This prints one copy, uncollated. A start and end page of 0 prints all
                    // pages.
                    myReport.PrintToPrinter(1, false, 0, 0);

                    // The report is closed and disposed, and a full collection is forced straight
                    // after printing, to release the report engine's resources on each reprint.
                    my_Ds = null;
                    myReport.Close();
                    myReport.Dispose();
                    GC.Collect();
                    GC.WaitForPendingFinalizers();


                    // This return ends the standard slip path.
                    return;
                }
                else
                {
                    // The narrow layout repeats the standard flow with a smaller set of header and
                    // footer fields. It has no QR, lottery, VAT-summary or time-worked values, and
                    // its footer sections are addressed by number.
                    Telbelor.WinUI.Forms.ReportsForm.SpeedInvoice5mm_CrystalReport myReport = new Telbelor.WinUI.Forms.ReportsForm.SpeedInvoice5mm_CrystalReport();
                    // The setup mirrors the standard layout: print-setting and adjustment objects,
                    // printer objects and empty printer and paper names.
                    m_InvoicePrintSettingDA = new InvoicePrintSettingDA();
                    AdjustmentDA _AdjustmentDA = new AdjustmentDA();
                    SpeedInvoiceDA _SpeedInvoiceDA = new SpeedInvoiceDA();
                    PrinterSettings printerSettings = new PrinterSettings();
                    PrintDocument pd = new PrintDocument();
                    string MyPrinter = "";
                    string MyPaper = "";
                    // The narrow layout reads the same "1" to "6" keys, so both slip layouts share
                    // the same six per-machine printer and paper slots.
                    switch (FewOfPrint)
                    {
                        case 1:
                            MyPrinter = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "1PrinterName");
                            MyPaper = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "1PaperName");
                            if (MyPrinter == "")
                            {
                                MyPrinter = printerSettings.DefaultPageSettings.PrinterSettings.PrinterName;
                                m_MyPcDefaultDA.UpdateString(System.Net.Dns.GetHostName().Trim().ToLower(), "1PrinterName", MyPrinter);
                                MyPaper = printerSettings.DefaultPageSettings.PaperSize.PaperName;
                                m_MyPcDefaultDA.UpdateString(System.Net.Dns.GetHostName().Trim().ToLower(), "1PaperName", MyPaper);
                            }
                            pd.PrinterSettings.PrinterName = MyPrinter;
                            myReport.PrintOptions.PrinterName = MyPrinter;
                            break;
                        case 2:
                            MyPrinter = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "2PrinterName");
                            MyPaper = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "2PaperName");
                            if (MyPrinter == "")
                            {
                                MyPrinter = printerSettings.DefaultPageSettings.PrinterSettings.PrinterName;
                                m_MyPcDefaultDA.UpdateString(System.Net.Dns.GetHostName().Trim().ToLower(), "2PrinterName", MyPrinter);
                                MyPaper = printerSettings.DefaultPageSettings.PaperSize.PaperName;
                                m_MyPcDefaultDA.UpdateString(System.Net.Dns.GetHostName().Trim().ToLower(), "2PaperName", MyPaper);
                            }
                            pd.PrinterSettings.PrinterName = MyPrinter;
                            myReport.PrintOptions.PrinterName = MyPrinter;
                            break;
                        case 3:
                            MyPrinter = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "3PrinterName");
                            MyPaper = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "3PaperName");
                            if (MyPrinter == "")
                            {
                                MyPrinter = printerSettings.DefaultPageSettings.PrinterSettings.PrinterName;
                                m_MyPcDefaultDA.UpdateString(System.Net.Dns.GetHostName().Trim().ToLower(), "3PrinterName", MyPrinter);
                                MyPaper = printerSettings.DefaultPageSettings.PaperSize.PaperName;
                                m_MyPcDefaultDA.UpdateString(System.Net.Dns.GetHostName().Trim().ToLower(), "3PaperName", MyPaper);
                            }
                            pd.PrinterSettings.PrinterName = MyPrinter;
                            myReport.PrintOptions.PrinterName = MyPrinter;
                            break;
                        case 4:
                            MyPrinter = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "4PrinterName");
                            MyPaper = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "4PaperName");
                            if (MyPrinter == "")
                            {
                                MyPrinter = printerSettings.DefaultPageSettings.PrinterSettings.PrinterName;
                                m_MyPcDefaultDA.UpdateString(System.Net.Dns.GetHostName().Trim().ToLower(), "4PrinterName", MyPrinter);
                                MyPaper = printerSettings.DefaultPageSettings.PaperSize.PaperName;
                                m_MyPcDefaultDA.UpdateString(System.Net.Dns.GetHostName().Trim().ToLower(), "4PaperName", MyPaper);
                            }
                            pd.PrinterSettings.PrinterName = MyPrinter;
                            myReport.PrintOptions.PrinterName = MyPrinter;
                            break;
                        case 5:
                            MyPrinter = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "5PrinterName");
                            MyPaper = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "5PaperName");
                            if (MyPrinter == "")
                            {
                                MyPrinter = printerSettings.DefaultPageSettings.PrinterSettings.PrinterName;
                                m_MyPcDefaultDA.UpdateString(System.Net.Dns.GetHostName().Trim().ToLower(), "5PrinterName", MyPrinter);
                                MyPaper = printerSettings.DefaultPageSettings.PaperSize.PaperName;
                                m_MyPcDefaultDA.UpdateString(System.Net.Dns.GetHostName().Trim().ToLower(), "5PaperName", MyPaper);
                            }
                            pd.PrinterSettings.PrinterName = MyPrinter;
                            myReport.PrintOptions.PrinterName = MyPrinter;
                            break;
                        case 6:
                            MyPrinter = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "6PrinterName");
                            MyPaper = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "6PaperName");
                            if (MyPrinter == "")
                            {
                                MyPrinter = printerSettings.DefaultPageSettings.PrinterSettings.PrinterName;
                                m_MyPcDefaultDA.UpdateString(System.Net.Dns.GetHostName().Trim().ToLower(), "6PrinterName", MyPrinter);
                                MyPaper = printerSettings.DefaultPageSettings.PaperSize.PaperName;
                                m_MyPcDefaultDA.UpdateString(System.Net.Dns.GetHostName().Trim().ToLower(), "6PaperName", MyPaper);
                            }
                            pd.PrinterSettings.PrinterName = MyPrinter;
                            myReport.PrintOptions.PrinterName = MyPrinter;
                            break;
                        // An unmatched FewOfPrint leaves MyPrinter empty, so the report prints to
                        // the printer saved with it.
                        default:
                            break;
                    }


                    // Margins use the same per-user keys and the same 55-unit steps as the
                    // standard layout.
                    PageMargins Margins = new PageMargins();
                    int rightMargin = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRightFori");
                    int leftMargin = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceLeftFori");
                    Margins.topMargin = 0;
                    Margins.rightMargin = rightMargin * 55;
                    Margins.leftMargin = leftMargin * 55;
                    Margins.bottomMargin = 0;
                    myReport.PrintOptions.ApplyPageMargins(Margins);

                    // The paper is matched the same way: exact, case-sensitive name against the
                    // chosen printer's list.
                    for (int i1 = 0; i1 < pd.PrinterSettings.PaperSizes.Count; i1++)
                    {
                        int rawKind = 0;
                        if (pd.PrinterSettings.PaperSizes[i1].PaperName == MyPaper)
                        {
                            rawKind = Convert.ToInt32(pd.PrinterSettings.PaperSizes[i1].RawKind);
                            myReport.PrintOptions.PaperSize = (CrystalDecisions.Shared.PaperSize)rawKind;
                            break;
                        }
                    }
                    myReport.PrintOptions.PaperSource = CrystalDecisions.Shared.PaperSource.Auto;
                    myReport.PrintOptions.PaperOrientation = CrystalDecisions.Shared.PaperOrientation.Portrait;


                    // MaxWidth is again read after margins and paper are set, and is used up later
                    // by the column loop.
                    int MaxWidth = myReport.PrintOptions.PageContentWidth;
                    CrystalDecisions.CrystalReports.Engine.Section Section1 = myReport.ReportDefinition.Sections["Section1"];
                    CrystalDecisions.CrystalReports.Engine.Section Section2 = myReport.ReportDefinition.Sections["Section2"];
                    CrystalDecisions.CrystalReports.Engine.Section Section3 = myReport.ReportDefinition.Sections["Section3"];
                    CrystalDecisions.CrystalReports.Engine.Section ReportFooterSection_End = myReport.ReportDefinition.Sections["Section4"];
                    // This layout has no VAT-summary toggle, but the row height follows the same
                    // FishprintRowHeight rule: 1 or less gives 275.
                    if (m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "FishprintRowHeight") <= 1)
                    {
                        Section3.Height = 275;
                    }
                    else
                    {
                        Section3.Height = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "FishprintRowHeight") * 55;
                    }
                    // The second detail band height and the product-code and row-discount field
                    // heights are set as in the standard layout.
                    myReport.DetailSection2.Height = 220;
                    CrystalDecisions.CrystalReports.Engine.FieldObject CodeKalaheInRow = Section3.ReportObjects["ProductCode"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                    CodeKalaheInRow.Height = myReport.DetailSection2.Height;
                    CrystalDecisions.CrystalReports.Engine.FieldObject TakhfifInCodeRow = Section3.ReportObjects["TakhfifInCodeRow"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                    TakhfifInCodeRow.Height = myReport.DetailSection2.Height;

                    SoftwareSettingDA SowftwareSetDA = new DA.SoftwareSettingDA();
                    // Only the first header field is styled in this layout; there is no Sarbarg2
                    // field formatting and no Sarbarg2 parameter.
                    CrystalDecisions.CrystalReports.Engine.FieldObject Sarbarg = Section2.ReportObjects["Sarbarg1"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                    if (MaxWidth - Sarbarg.Width > 0)
                    {
                        Sarbarg.Left = (MaxWidth - Sarbarg.Width) / 2;
                    }
                    else
                    {
                        Sarbarg.Left = 0;
                    }

                    Sarbarg.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;
                    string FontName = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceSarbarg1FontName");
                    string FontStyle = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceSarbarg1FontStyle");
                    FontStyle FontStyle2 = System.Drawing.FontStyle.Regular;
                    if (FontStyle.ToLower().IndexOf("bold") >= 0)
                    {
                        FontStyle2 = System.Drawing.FontStyle.Bold;
                    }
                    if (FontStyle.ToLower().IndexOf("regular") >= 0)
                    {
                        FontStyle2 = System.Drawing.FontStyle.Regular;
                    }
                    if (FontStyle.ToLower().IndexOf("italic") >= 0)
                    {
                        FontStyle2 = FontStyle2 | System.Drawing.FontStyle.Italic;
                    }
                    if (FontStyle.ToLower().IndexOf("strikeout") >= 0)
                    {
                        FontStyle2 = FontStyle2 | System.Drawing.FontStyle.Strikeout;
                    }
                    if (FontStyle.ToLower().IndexOf("underline") >= 0)
                    {
                        FontStyle2 = FontStyle2 | System.Drawing.FontStyle.Underline;
                    }
                    int FontSize = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceSarbarg1FontSize");
                    int ColorCode = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceSarbarg1ForeColorCode");
                    Sarbarg.Color = Color.FromArgb(ColorCode);
                    Font mFont = new System.Drawing.Font("B Tehran", 20, System.Drawing.FontStyle.Bold);
                    if (FontName != "")
                    {
                        mFont = new System.Drawing.Font(FontName, FontSize, FontStyle2);
                    }
                    Sarbarg.ApplyFont(mFont);

                    // EndComment1 is in the Section4 footer and is centred using its own width.
                    CrystalDecisions.CrystalReports.Engine.FieldObject EndComment1 = ReportFooterSection_End.ReportObjects["EndComment1"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                    if (MaxWidth - EndComment1.Width >= 0)
                    {
                        EndComment1.Left = (MaxWidth - EndComment1.Width) / 2;
                    }
                    else
                    {
                        EndComment1.Left = 0;
                    }
                    EndComment1.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;
                    FontName = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment1FontName");
                    FontStyle = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment1FontStyle");
                    FontStyle2 = System.Drawing.FontStyle.Regular;
                    if (FontStyle.ToLower().IndexOf("bold") >= 0)
                    {
                        FontStyle2 = System.Drawing.FontStyle.Bold;
                    }
                    if (FontStyle.ToLower().IndexOf("regular") >= 0)
                    {
                        FontStyle2 = System.Drawing.FontStyle.Regular;
                    }
                    if (FontStyle.ToLower().IndexOf("italic") >= 0)
                    {
                        FontStyle2 = FontStyle2 | System.Drawing.FontStyle.Italic;
                    }
                    if (FontStyle.ToLower().IndexOf("strikeout") >= 0)
                    {
                        FontStyle2 = FontStyle2 | System.Drawing.FontStyle.Strikeout;
                    }
                    if (FontStyle.ToLower().IndexOf("underline") >= 0)
                    {
                        FontStyle2 = FontStyle2 | System.Drawing.FontStyle.Underline;
                    }
                    FontSize = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment1FontSize");
                    ColorCode = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment1ForeColorCode");
                    EndComment1.Color = Color.FromArgb(ColorCode);
                    mFont = new System.Drawing.Font("B Tehran", 11, System.Drawing.FontStyle.Bold);
                    if (FontName != "")
                    {
                        mFont = new System.Drawing.Font(FontName, FontSize, FontStyle2);
                    }
                    EndComment1.ApplyFont(mFont);

                    // EndComment2 is centred using Sarbarg1's width; it is the last end comment in
                    // this layout.
                    CrystalDecisions.CrystalReports.Engine.FieldObject EndComment2 = Section2.ReportObjects["EndComment2"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                    if (MaxWidth - Sarbarg.Width >= 0)
                    {
                        EndComment2.Left = (MaxWidth - Sarbarg.Width) / 2;
                    }
                    else
                    {
                        EndComment2.Left = 0;
                    }
                    EndComment2.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;
                    FontName = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment2FontName");
                    FontStyle = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment2FontStyle");
                    FontStyle2 = System.Drawing.FontStyle.Regular;
                    if (FontStyle.ToLower().IndexOf("bold") >= 0)
                    {
                        FontStyle2 = System.Drawing.FontStyle.Bold;
                    }
                    if (FontStyle.ToLower().IndexOf("regular") >= 0)
                    {
                        FontStyle2 = System.Drawing.FontStyle.Regular;
                    }
                    if (FontStyle.ToLower().IndexOf("italic") >= 0)
                    {
                        FontStyle2 = FontStyle2 | System.Drawing.FontStyle.Italic;
                    }
                    if (FontStyle.ToLower().IndexOf("strikeout") >= 0)
                    {
                        FontStyle2 = FontStyle2 | System.Drawing.FontStyle.Strikeout;
                    }
                    if (FontStyle.ToLower().IndexOf("underline") >= 0)
                    {
                        FontStyle2 = FontStyle2 | System.Drawing.FontStyle.Underline;
                    }
                    FontSize = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment2FontSize");
                    ColorCode = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment2ForeColorCode");
                    EndComment2.Color = Color.FromArgb(ColorCode);
                    mFont = new System.Drawing.Font("B Tehran", 11, System.Drawing.FontStyle.Bold);
                    if (FontName != "")
                    {
                        mFont = new System.Drawing.Font(FontName, FontSize, FontStyle2);
                    }
                    EndComment2.ApplyFont(mFont);

                    // The border box is stretched to full width and hidden when the per-user
                    // border setting is off.
                    CrystalDecisions.CrystalReports.Engine.BoxObject Box_Top = Section2.ReportObjects["Box_Top"] as CrystalDecisions.CrystalReports.Engine.BoxObject;
                    Box_Top.Left = 0;
                    Box_Top.Right = MaxWidth;
                    if (!m_SetupNetDA.GetBoolByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRepBorder"))
                    {
                        Box_Top.ObjectFormat.EnableSuppress = true;
                    }
                    // This layout has no Line_Sarbarg2 object; only the footer box and line are
                    // stretched.
                    CrystalDecisions.CrystalReports.Engine.BoxObject Box_End = ReportFooterSection_End.ReportObjects["Box_End"] as CrystalDecisions.CrystalReports.Engine.BoxObject;
                    Box_End.Left = 0;
                    Box_End.Right = MaxWidth;
                    CrystalDecisions.CrystalReports.Engine.LineObject Line_End2 = ReportFooterSection_End.ReportObjects["Line_End2"] as CrystalDecisions.CrystalReports.Engine.LineObject;
                    Line_End2.Left = 0;
                    Line_End2.Right = MaxWidth;
                    CrystalDecisions.CrystalReports.Engine.BoxObject TitleBox = Section2.ReportObjects["TitleBox"] as CrystalDecisions.CrystalReports.Engine.BoxObject;
                    TitleBox.Left = 0;
                    TitleBox.Right = MaxWidth;
                    TitleBox.EnableExtendToBottomOfSection = true;
                    CrystalDecisions.CrystalReports.Engine.BoxObject MyBoxDetail = Section3.ReportObjects["BoxDetail"] as CrystalDecisions.CrystalReports.Engine.BoxObject;
                    MyBoxDetail.Left = 0;
                    MyBoxDetail.Right = MaxWidth;
                    MyBoxDetail.Top = 0;
                    MyBoxDetail.Bottom = 0;
                    CrystalDecisions.CrystalReports.Engine.LineObject LineHorDetail = Section3.ReportObjects["LineHorDetail"] as CrystalDecisions.CrystalReports.Engine.LineObject;
                    LineHorDetail.Left = 0;
                    LineHorDetail.Right = myReport.PrintOptions.PageContentWidth;
                    LineHorDetail.EnableExtendToBottomOfSection = true;
                    CrystalDecisions.CrystalReports.Engine.LineObject LineHorDetail2 = Section3.ReportObjects["LineHorDetail2"] as CrystalDecisions.CrystalReports.Engine.LineObject;
                    LineHorDetail2.Left = 0;
                    LineHorDetail2.Right = myReport.PrintOptions.PageContentWidth;
                    LineHorDetail2.EnableExtendToBottomOfSection = true;
                    // LineHorDetail3 exists only in this layout and always spans the full width;
                    // neither line setting affects it.
                    CrystalDecisions.CrystalReports.Engine.LineObject LineHorDetail3 = Section3.ReportObjects["LineHorDetail3"] as CrystalDecisions.CrystalReports.Engine.LineObject;
                    LineHorDetail3.Left = 0;
                    LineHorDetail3.Right = myReport.PrintOptions.PageContentWidth;
                    LineHorDetail3.EnableExtendToBottomOfSection = true;
                    // Product-code printing suppresses the row line here too, and the
                    // horizontal-line setting cannot clear that.
                    if (m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "SpeedPrintWithProductCode"))
                    {
                        LineHorDetail.ObjectFormat.EnableSuppress = true;
                    }
                    if (m_SetupNetDA.GetBoolByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceHorLine"))
                    {
                        LineHorDetail.Left = 0;
                        LineHorDetail.Right = myReport.PrintOptions.PageContentWidth;
                        LineHorDetail.EnableExtendToBottomOfSection = true;
                    }
                    else
                    {
                        LineHorDetail.ObjectFormat.EnableSuppress = true;
                    }
                    // kk and Ff serve the same roles as in the standard layout.
                    int kk = 0;
                    int Ff = kk;
                    string DefaultName = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRepDefaultName");
                    AdvancedPrintSetupDA _AdvancedPrintSetupDA = new Telbelor.DA.PrintDA.AdvancedPrintSetupDA();
                    // The same per-user SpeedInvoiceSetting layout is used as for the standard
                    // slip, so both slip layouts share one saved column set.
                    IList<AdvancedPrintSetupDATA> myPrintSetupDATA = _AdvancedPrintSetupDA.GetByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceSetting", DefaultName);
                    if (myPrintSetupDATA.Count == 0)
                    {
                        myPrintSetupDATA = new List<AdvancedPrintSetupDATA>();
                        int Ordering = 1;
                        myPrintSetupDATA.Add(new AdvancedPrintSetupDATA("ProductName", "نام کالا", "نام کالا", true, Ordering++, "B Tehran", 10, System.Drawing.Color.Black.ToArgb(), "Bold", 3, 30));
                        myPrintSetupDATA.Add(new AdvancedPrintSetupDATA("Few", "تعداد", "تعداد", true, Ordering++, "B Nazanin", 10, System.Drawing.Color.Black.ToArgb(), "Bold", 2, 7));
                        // Unlike the standard layout's defaults, the unit column is visible by
                        // default here.
                        myPrintSetupDATA.Add(new AdvancedPrintSetupDATA("UOMName", "نام واحد", "واحد", true, Ordering++, "B Tehran", 10, System.Drawing.Color.Black.ToArgb(), "Bold", 2, 8));
                        myPrintSetupDATA.Add(new AdvancedPrintSetupDATA("Price", "قیمت واحد", "فی", true, Ordering++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", 2, 15));
                        myPrintSetupDATA.Add(new AdvancedPrintSetupDATA("DiscountPercent", "تخفیف", "تخفیف", false, Ordering++, "B Nazanin", 10, System.Drawing.Color.Black.ToArgb(), "Bold", 2, 15));
                        myPrintSetupDATA.Add(new AdvancedPrintSetupDATA("TotalPrice", "جمع خالص", "جمع خالص", true, Ordering++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", 2, 25));
                    }

                    kk = 0;
                    // Column placement works exactly as in the standard layout: right to left,
                    // width × 55 plus a 40-unit gap.
                    for (; kk < myPrintSetupDATA.Count; kk++)
                    {
                        CrystalDecisions.CrystalReports.Engine.FieldObject NajvaneTitr = Section3.ReportObjects[myPrintSetupDATA[kk].FieldName] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                        CrystalDecisions.CrystalReports.Engine.TextObject OnvaneTitr = Section3.ReportObjects[myPrintSetupDATA[kk].FieldName + "1"] as CrystalDecisions.CrystalReports.Engine.TextObject;

                        if (myPrintSetupDATA[kk].Namayesh)
                        {
                            if (NajvaneTitr != null)
                            {
                                FontStyle RowFontStyle = System.Drawing.FontStyle.Regular;
                                if (myPrintSetupDATA[kk].GhalamStyle.ToLower().IndexOf("bold") >= 0)
                                {
                                    RowFontStyle = System.Drawing.FontStyle.Bold;
                                }
                                if (myPrintSetupDATA[kk].GhalamStyle.ToLower().IndexOf("regular") >= 0)
                                {
                                    RowFontStyle = System.Drawing.FontStyle.Regular;
                                }
                                if (myPrintSetupDATA[kk].GhalamStyle.ToLower().IndexOf("italic") >= 0)
                                {
                                    RowFontStyle = RowFontStyle | System.Drawing.FontStyle.Italic;
                                }
                                if (myPrintSetupDATA[kk].GhalamStyle.ToLower().IndexOf("strikeout") >= 0)
                                {
                                    RowFontStyle = RowFontStyle | System.Drawing.FontStyle.Strikeout;
                                }
                                if (myPrintSetupDATA[kk].GhalamStyle.ToLower().IndexOf("underline") >= 0)
                                {
                                    RowFontStyle = RowFontStyle | System.Drawing.FontStyle.Underline;
                                }
                                // There is no fallback font here either; the saved name and size
                                // are used as they are.
                                Font MyFont = new System.Drawing.Font(myPrintSetupDATA[kk].GhalamName, myPrintSetupDATA[kk].GhalamSize, RowFontStyle);
                                NajvaneTitr.ApplyFont(MyFont);
                                switch (myPrintSetupDATA[kk].JahateNamayesh)
                                {
                                    case 1:
                                        NajvaneTitr.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.LeftAlign;
                                        break;
                                    case 2:
                                        NajvaneTitr.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;
                                        break;
                                    case 3:
                                        NajvaneTitr.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.RightAlign;
                                        break;
                                }

                                NajvaneTitr.Height = Section3.Height;
                                NajvaneTitr.Width = myPrintSetupDATA[kk].Pahna * 55;
                                MaxWidth = MaxWidth - NajvaneTitr.Width - 40;
                                if (MaxWidth >= 0)
                                {
                                    // Unlike the standard layout, no StorePrice font is copied
                                    // from the price columns here.
                                    NajvaneTitr.Left = MaxWidth; NajvaneTitr.Top = 0; OnvaneTitr.Left = MaxWidth; OnvaneTitr.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign; OnvaneTitr.Text = myPrintSetupDATA[kk].OnvaneTitr; OnvaneTitr.Width = NajvaneTitr.Width;
                                    Ff = kk;
                                }
                                else
                                {
                                    NajvaneTitr.ObjectFormat.EnableSuppress = true;
                                    OnvaneTitr.ObjectFormat.EnableSuppress = true;
                                    break;
                                }
                                if (m_SetupNetDA.GetBoolByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceVerLine"))
                                {
                                    NajvaneTitr.Border.LeftLineStyle = LineStyle.SingleLine;
                                }
                            }
                        }
                        else
                        {
                            NajvaneTitr.ObjectFormat.EnableSuppress = true;
                            OnvaneTitr.ObjectFormat.EnableSuppress = true;
                        }
                    }

                    // The leftmost placed column loses its left border, and Ff is 0 when nothing
                    // was placed.
                    CrystalDecisions.CrystalReports.Engine.FieldObject NajvaneTitr044 = Section3.ReportObjects[myPrintSetupDATA[Ff].FieldName] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                    CrystalDecisions.CrystalReports.Engine.TextObject OnvaneTitr044 = Section3.ReportObjects[myPrintSetupDATA[Ff].FieldName + "1"] as CrystalDecisions.CrystalReports.Engine.TextObject;
                    NajvaneTitr044.Border.LeftLineStyle = LineStyle.NoLine;
                    OnvaneTitr044.Border.LeftLineStyle = LineStyle.NoLine;


                    // Columns from the one that overflowed onward are suppressed; nothing runs
                    // when every column fitted.
                    for (int kj = kk; kj < myPrintSetupDATA.Count; kj++)
                    {
                        CrystalDecisions.CrystalReports.Engine.FieldObject NajvaneTitr = Section3.ReportObjects[myPrintSetupDATA[kj].FieldName] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                        CrystalDecisions.CrystalReports.Engine.TextObject OnvaneTitr = Section3.ReportObjects[myPrintSetupDATA[kj].FieldName + "1"] as CrystalDecisions.CrystalReports.Engine.TextObject;

                        if (NajvaneTitr != null)
                        {
                            NajvaneTitr.ObjectFormat.EnableSuppress = true;
                            OnvaneTitr.ObjectFormat.EnableSuppress = true;

                        }
                    }

                    DataBaseDA _DataBaseDA = new DataBaseDA();
                    SqlConnection sqlConection = new SqlConnection();
                    // The connection again uses the splash form's connection string and is opened
                    // only for the arm query.
                    sqlConection.ConnectionString = Telbelor.WinUI.Forms.SplashForm.ConStr;
                    SqlCommand scom = new SqlCommand();
                    Telbelor.WinUI.Forms.DataSet.SpeedInvoice_DataSet my_Ds = new Telbelor.WinUI.Forms.DataSet.SpeedInvoice_DataSet();

                    // The invoice is loaded through the form's m_OldSpeedInvoiceDA using the id,
                    // date and time arguments.
                    OldSpeedInvoiceDATA dt22 = m_OldSpeedInvoiceDA.GetById(_SpeedInvoiceId, _StartDate, _StartTime);
                    // These rows have no TimeWork, TotalProduct or RowSubTotalPrice values.
                    // Columns left unset get the blank-filling treatment below.
                    for (int i = 0; i < dt22.theSpeedInvoiceItem.Count; i++)
                    {
                        DataRow dr_2 = my_Ds.Tables["SpeedInvoiceDT"].NewRow();//Datane ro dataset ijad yok radif mikonam
                        dr_2["SpeedInvoiceId"] = _SpeedInvoiceId;
                        dr_2["StartDate"] = dt22.StartDate;
                        dr_2["StartTime"] = dt22.StartTime;
                        dr_2["CustomerCode"] = dt22.theCustomer.CustomerCode;
                        dr_2["CustomerName"] = dt22.theCustomer.FirstName + " " + dt22.theCustomer.LastName;
                        dr_2["Address"] = dt22.theCustomer.Address;
                        dr_2["UserName"] = dt22.theUser.UserName;
                        if (dt22.TheSpeedInvoiceVaseteh.Thevaseteh != null)
                        {
                            dr_2["PeikName"] = dt22.TheSpeedInvoiceVaseteh.Thevaseteh.FirstName + " " + dt22.TheSpeedInvoiceVaseteh.Thevaseteh.LastName;
                        }
                        else
                        {
                            dr_2["PeikName"] = "";
                        }
                        dr_2["ProductName"] = dt22.theSpeedInvoiceItem[i].TheProduct.ProductName;
                        dr_2["Few"] = dt22.theSpeedInvoiceItem[i].Few;
                        dr_2["UOMName"] = dt22.theSpeedInvoiceItem[i].theUOM.UOMName;
                        dr_2["Price"] = dt22.theSpeedInvoiceItem[i].Price;
                        dr_2["TotalPrice"] = dt22.theSpeedInvoiceItem[i].TotalPrice;
                        dr_2["FNaghd"] = dt22.FNaghd;
                        dr_2["FNesieh"] = dt22.FNesieh;
                        dr_2["Bon"] = dt22.Bon;
                        dr_2["FCart"] = dt22.Fcart;
                        dr_2["SubTotalPrice"] = dt22.SubTotalPrice;
                        dr_2["TotalDiscount"] = dt22.TotalDiscount;
                        dr_2["TotalCharge"] = dt22.TotalCharge;
                        dr_2["Description"] = dt22.Description;
                        dr_2["DeskNumber"] = dt22.DeskNumber;
                        dr_2["Outer_Order"] = dt22.Outer_Order;
                        dr_2["PlaceId"] = dt22.theSpeedInvoiceItem[i].TheProduct.PlaceId;
                        dr_2["KitchenId"] = dt22.theSpeedInvoiceItem[i].TheProduct.KitchenId;
                        dr_2["ItemDescription"] = dt22.theSpeedInvoiceItem[i].Description;
                        dr_2["InvoiceType"] = dt22.InvoiceType;
                        dr_2["LocationName"] = dt22.TheLocation.LocationName;
                        dr_2["FewGuest"] = dt22.FewGuest.ToString();
                        dr_2["OfficeTel"] = dt22.theCustomer.OfficeTel;
                        dr_2["OfficeMobile"] = dt22.theCustomer.OfficeMobile;
                        dr_2["GerdShodeh"] = dt22.GerdShodeh;
                        dr_2["ProductCode"] = dt22.theSpeedInvoiceItem[i].ProductCode;
                        dr_2["DiscountPercent"] = dt22.theSpeedInvoiceItem[i].DiscountPercent;
                        dr_2["DiscountValue"] = dt22.theSpeedInvoiceItem[i].DiscountValue;
                        my_Ds.Tables["SpeedInvoiceDT"].Rows.Add(dr_2);
                    }

                    // Adjustment totals are gathered the same way: with the discount id tested
                    // first and the last matching row winning.
                    OldSpeedInvoiceAdjustmentDA SpeedInvoiceAdjustmentDA = new OldSpeedInvoiceAdjustmentDA();
                    IList<OldSpeedInvoiceAdjustmentDATA> mylist = SpeedInvoiceAdjustmentDA.GetSpeedInvoiceAdjustmentBySpeedInvoiceId(_SpeedInvoiceId, dt22.StartDate, _StartTime);
                    decimal Service = 0;
                    decimal Afzoodeh = 0;
                    decimal Discount = 0;
                    int ServiceAdjustmentId = SowftwareSetDA.GetIdByName("ForiServiceAdjustmentId");
                    int AfzoodehAdjustmentId = SowftwareSetDA.GetIdByName("ForiAfzoodehAdjustmentId");
                    int TakhfifAdjustmentId = SowftwareSetDA.GetIdByName("ForiTakhfifAdjustmentId");

                    for (int i = 0; i < mylist.Count; i++)
                    {
                        if (mylist[i].AdjustmentId == TakhfifAdjustmentId)
                        {
                            Discount = mylist[i].Amount;
                        }
                        else if (mylist[i].AdjustmentId == ServiceAdjustmentId)
                        {
                            Service = mylist[i].Amount;
                        }
                        else if (mylist[i].AdjustmentId == AfzoodehAdjustmentId)
                        {
                            Afzoodeh = mylist[i].Amount;
                        }
                    }
                    // A single adjustment row is written even when all three amounts are 0.
                    DataRow dr_22 = my_Ds.Tables["SpeedAdjustmentDT"].NewRow();
                    dr_22["SpeedInvoiceId"] = _SpeedInvoiceId;
                    dr_22["Service"] = Service;
                    dr_22["Afzoodeh"] = Afzoodeh;
                    dr_22["Discount"] = Discount;
                    my_Ds.Tables["SpeedAdjustmentDT"].Rows.Add(dr_22);
                    scom.CommandText = "SELECT     InvoiceArm As Arm FROM         dbo.InvoiceArm";
                    SqlDataAdapter scom2 = new SqlDataAdapter(scom.CommandText, sqlConection);
                    // The arm rows fill SpeedInvoiceArmDT, and the connection is closed straight
                    // after Fill.
                    sqlConection.Open();
                    scom2 = new SqlDataAdapter(scom.CommandText, sqlConection);
                    scom2.SelectCommand.CommandTimeout = 0;
                    scom2.Fill(my_Ds.Tables["SpeedInvoiceArmDT"]);
                    sqlConection.Close();
                    // The customer address and code are shown only when the customer's own flags
                    // allow them.
                    CrystalDecisions.CrystalReports.Engine.FieldObject Address = ReportFooterSection_End.ReportObjects["Address1"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                    CrystalDecisions.CrystalReports.Engine.FieldObject CustomerCode = ReportFooterSection_End.ReportObjects["CustomerCode1"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                    CrystalDecisions.CrystalReports.Engine.TextObject NameCode = ReportFooterSection_End.ReportObjects["Text_Code"] as CrystalDecisions.CrystalReports.Engine.TextObject;
                    Address.ObjectFormat.EnableSuppress = true;
                    CustomerCode.ObjectFormat.EnableSuppress = true;
                    NameCode.ObjectFormat.EnableSuppress = true;
                    if (dt22.theCustomer.PrintAddress)
                    {
                        Address.ObjectFormat.EnableSuppress = false;
                    }
                    if (dt22.theCustomer.PrintCode)
                    {
                        CustomerCode.ObjectFormat.EnableSuppress = false;
                        NameCode.ObjectFormat.EnableSuppress = false;
                    }
                    CrystalDecisions.CrystalReports.Engine.FieldObject Name_DeskNumber = Section2.ReportObjects["Text_DeskNumber"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                    CrystalDecisions.CrystalReports.Engine.FieldObject DeskNumber = Section2.ReportObjects["DeskNumber"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                    // The desk number again depends on the form's MyInvoiceType and not on the
                    // stored invoice's type.
                    if (MyInvoiceType != 'D' && MyInvoiceType != 'R')
                    {
                        Name_DeskNumber.ObjectFormat.EnableSuppress = true;
                        DeskNumber.ObjectFormat.EnableSuppress = true;
                    }
                    // Blank string cells become "---" and blank decimal cells become 0, which also
                    // covers the columns this layout never sets.
                    for (int i = 0; i < my_Ds.Tables["SpeedInvoiceDT"].Rows.Count; i++)
                    {
                        for (int i2 = 0; i2 < my_Ds.Tables["SpeedInvoiceDT"].Columns.Count; i2++)
                        {
                            if (my_Ds.Tables["SpeedInvoiceDT"].Rows[i][i2].ToString().Trim() == "")
                            {
                                if (my_Ds.Tables["SpeedInvoiceDT"].Columns[i2].DataType == typeof(string))
                                {
                                    my_Ds.Tables["SpeedInvoiceDT"].Rows[i][i2] = "---";
                                }
                                if (my_Ds.Tables["SpeedInvoiceDT"].Columns[i2].DataType == typeof(decimal))
                                {
                                    my_Ds.Tables["SpeedInvoiceDT"].Rows[i][i2] = 0;
                                }
                            }
                        }
                    }

                    //هزینه سرویس & مالیات بر ارزش افزوده
                    long AfzoodehSoori = Convert.ToInt64((dt22.SubTotalPrice + Service + Afzoodeh - Discount));
                    // The grand total uses the same sum and Gerdkardan step as the standard
                    // layout; no VAT-summary parameter is sent here.
                    myReport.SetDataSource(my_Ds);
                    myReport.SetParameterValue("JameKoleInvoice", m_CommonDA.Gerdkardan(AfzoodehSoori));
                    if ((Service + Afzoodeh + Discount) == 0)
                    {
                        // ReportFooterSection7 holds the adjustments in this layout. It is
                        // suppressed either by a zero total or by the DontShowEzafatKosoratInFori
                        // setting.
                        myReport.ReportFooterSection7.SectionFormat.EnableSuppress = true;
                    }
                    // The first header band is hidden only when the border is off and the header
                    // text is blank.
                    string Sarbarg1 = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceSarbarg1");
                    if (!m_SetupNetDA.GetBoolByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRepBorder") && Sarbarg1.Trim() == "")
                    {
                        myReport.ReportHeaderSection3.SectionFormat.EnableSuppress = true;
                    }
                    m_InvoicePrintSettingDA = new Telbelor.DA.InvoicePrintSettingDA();
                    myReport.SetParameterValue("Sarbarg1", Sarbarg1);
                    // Footer sections 8, 7 and 11 in this layout are driven by the same
                    // per-machine flags as the named net, adjustment and settlement footers in the
                    // standard layout.
                    if (m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "DontShowNakhalesRowInFori"))
                    {
                        myReport.ReportFooterSection8.SectionFormat.EnableSuppress = true;
                    }
                    if (m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "DontShowEzafatKosoratInFori"))
                    {
                        myReport.ReportFooterSection7.SectionFormat.EnableSuppress = true;
                    }
                    if (m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "DontShowNahveTasviyehInFori"))
                    {
                        myReport.ReportFooterSection11.SectionFormat.EnableSuppress = true;
                    }
                    //Barcode
                    string sttTime = m_CommonDA.MiladiToShamsi(dt22.StartDate);
                    // The barcode text is built exactly as in the standard layout: Shamsi
                    // yyyyMMdd, then HHmmss, then the unpadded id. For example, id 123 adds three
                    // digits to the 14-digit prefix, 17 in all.
                    string YearString = sttTime.Substring(0, 4);
                    string MonthString = sttTime.Substring(5, 2);
                    string DayString = sttTime.Substring(8, 2);
                    string IDString = dt22.SpeedInvoiceId.ToString();
                    string hh = dt22.StartTime.Substring(0, 2);
                    string mm = dt22.StartTime.Substring(3, 2);
                    string ss = dt22.StartTime.Substring(6, 2);
                    string DateTimeString = hh + mm + ss;

                    myReport.SetParameterValue("TotalBarcode", (YearString + MonthString + DayString + DateTimeString + IDString));

                    // Only two end-comment parameters exist in this layout.
                    myReport.SetParameterValue("EndComment1", m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment1"));
                    myReport.SetParameterValue("Endcomment2", m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment2"));
                    CrystalDecisions.CrystalReports.Engine.FieldObject InvoiceArm = Section1.ReportObjects["Arm1"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                    // HasArm, the currency text and the customer and product-code flags are passed
                    // exactly as in the standard layout.
                    myReport.SetParameterValue("HasArm", m_InvoicePrintSettingDA.GetBoolByName("HasArm"));
                    myReport.SetParameterValue("CurrencyText", m_InvoicePrintSettingDA.GetStringLowByName("UnitMali"));
                    myReport.SetParameterValue("PrintCode", dt22.theCustomer.PrintCode);
                    myReport.SetParameterValue("PrintAddress", dt22.theCustomer.PrintAddress);
                    myReport.SetParameterValue("WithProductCode", m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "SpeedPrintWithProductCode"));

                    // In this layout, Kalam's footer is ReportFooterSection4.
                    bool KalamNoPrint = m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "KalamNoPrint");
                    string Kalam = " ";
                    if (!KalamNoPrint)
                    {
                        KalamDA KalamDA = new KalamDA();
                        Kalam = KalamDA.GetKalam();
                    }
                    else
                    {
                        myReport.ReportFooterSection4.SectionFormat.EnableSuppress = true;
                    }
                    myReport.SetParameterValue("Kalam", Kalam);

                    // Type 'S' invoices again lose the footer title text.
                    CrystalDecisions.CrystalReports.Engine.TextObject Sarbarg1_2222 = ReportFooterSection_End.ReportObjects["Text_Title"] as CrystalDecisions.CrystalReports.Engine.TextObject;
                    if (dt22.InvoiceType == 'S')
                    {
                        Sarbarg1_2222.ObjectFormat.EnableSuppress = true;
                    }

                    //حق سرویس و...
                    AdjustmentDATA _TheAdjustmentDATA = _AdjustmentDA.GetById(6);
                    // The same three alias checks (6, 8, 1) can end the method with a warning
                    // before anything is printed.
                    if (_TheAdjustmentDATA.AdjustmentAliasName == null)
                    {
                        MsgBox.ShowMessage(0, "حق سرویس در برنامه مشخص نشده است", " ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                        return;
                    }
                    else
                    {
                        myReport.SetParameterValue("ServiceText", _TheAdjustmentDATA.AdjustmentAliasName);
                    }
                    _TheAdjustmentDATA = _AdjustmentDA.GetById(8);
                    if (_TheAdjustmentDATA.AdjustmentAliasName == null)
                    {
                        MsgBox.ShowMessage(0, "ارزش افزوده در برنامه مشخص نشده است", " ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                        return;
                    }
                    else
                    {
                        myReport.SetParameterValue("AfzoodehText", _TheAdjustmentDATA.AdjustmentAliasName);
                    }
                    _TheAdjustmentDATA = _AdjustmentDA.GetById(1);
                    if (_TheAdjustmentDATA.AdjustmentAliasName == null)
                    {
                        MsgBox.ShowMessage(0, "تخفیف فروش در برنامه مشخص نشده است", " ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                        return;
                    }
                    else
                    {
                        myReport.SetParameterValue("DiscountText", _TheAdjustmentDATA.AdjustmentAliasName);
                    }
                    // One copy, uncollated, all pages, to the printer chosen from the slot.
                    myReport.PrintToPrinter(1, false, 0, 0);

                    // The report is closed and disposed and a collection is forced, as in the
                    // standard layout.
                    my_Ds = null;
                    myReport.Close();
                    myReport.Dispose();
                    GC.Collect();
                    GC.WaitForPendingFinalizers();
                    return;
                }
            }
            else
            {
                // The formal invoice uses its own per-machine printer and paper and its own
                // per-user "Rasmi" settings. It has no printer slots.
                Telbelor.WinUI.Forms.ReportsForm.SpeedInvoiceRasmi_CrystalReport myReport44 = new Telbelor.WinUI.Forms.ReportsForm.SpeedInvoiceRasmi_CrystalReport();
                // The print-setting object is created here and again before the currency text is
                // read.
                m_InvoicePrintSettingDA = new InvoicePrintSettingDA();
                // The formal branch uses a local MyPcDefaultDA, not the form's field, for its
                // per-machine reads.
                MyPcDefaultDA _MyPcDefaultDA = new DA.MyPcDefaultDA();
                AdjustmentDA _AdjustmentDA = new AdjustmentDA();
                // The invoice is loaded into Invoice_DATA for the barcode, and again further down
                // into dt22 with the same arguments for the item rows.
                OldSpeedInvoiceDA _SpeedInvoiceDA = new OldSpeedInvoiceDA();
                OldSpeedInvoiceDATA Invoice_DATA = _SpeedInvoiceDA.GetById(_SpeedInvoiceId, _StartDate, _StartTime);
                PrinterSettings printerSettings = new PrinterSettings();
                PrintDocument pd = new PrintDocument();
                string MyPrinter = "";
                string MyPaper = "";
                // The formal printer and paper come from their own per-machine keys, not from the
                // six slip slots.
                MyPrinter = _MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "DefaultRasmiPrinterName");
                MyPaper = _MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "DefaultRasmiPaperSize");
                // If either the printer or the paper setting is missing, the user is told, then
                // offered a print dialog preset to the default printer. Cancelling aborts the
                // reprint. The chosen printer is used this once and is not saved.
                if (MyPrinter == "" || MyPaper == "")
                {
                    System.Windows.Forms.MessageBox.Show("کاربر گرامی : تنظیمات چاپگر رسمی را انجام نداده اید");
                    MyPrinter = printerSettings.DefaultPageSettings.PrinterSettings.PrinterName;
                    MyPaper = printerSettings.DefaultPageSettings.PaperSize.PaperName;
                    // The dialog allows network printers and uses the standard dialog rather than
                    // the extended one, and it opens preset to the default printer.
                    printDialog1.ShowNetwork = true;
                    printDialog1.UseEXDialog = false;
                    printDialog1.PrinterSettings.PrinterName = MyPrinter;
                    if (printDialog1.ShowDialog() == DialogResult.OK)
                    {
                        MyPrinter = printDialog1.PrinterSettings.PrinterName;
                        // The paper is the default paper of the printer chosen in the dialog; the
                        // dialog offers no separate paper choice.
                        MyPaper = printDialog1.PrinterSettings.DefaultPageSettings.PaperSize.PaperName;
                    }
                    else
                    {
                        return;
                    }
                }
                // The printer is set on pd for the paper lookup and on the report for the print
                // job.
                pd.PrinterSettings.PrinterName = MyPrinter;
                myReport44.PrintOptions.PrinterName = MyPrinter;

                PageMargins Margins = new PageMargins();
                // Formal margins use the per-user "Rasmi" keys, still counted in 55-unit steps.
                int rightMargin = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRasmiRightFori");
                int leftMargin = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRasmiLeftFori");
                Margins.topMargin = 0;
                Margins.rightMargin = rightMargin * 55;
                Margins.leftMargin = leftMargin * 55;
                Margins.bottomMargin = 0;
                myReport44.PrintOptions.ApplyPageMargins(Margins);

                // The saved or dialog-chosen paper name is matched exactly against the printer's
                // paper list.
                for (int i1 = 0; i1 < pd.PrinterSettings.PaperSizes.Count; i1++)
                {
                    int rawKind = 0;
                    if (pd.PrinterSettings.PaperSizes[i1].PaperName == MyPaper)
                    {
                        rawKind = Convert.ToInt32(pd.PrinterSettings.PaperSizes[i1].RawKind);
                        myReport44.PrintOptions.PaperSize = (CrystalDecisions.Shared.PaperSize)rawKind;
                        break;
                    }
                }
                myReport44.PrintOptions.PaperSource = CrystalDecisions.Shared.PaperSource.Auto;
                // Orientation is per machine. The slip layouts are always portrait.
                if (_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "IsLandScapeRasmi"))
                {
                    myReport44.PrintOptions.PaperOrientation = CrystalDecisions.Shared.PaperOrientation.Landscape;
                }
                else
                {
                    myReport44.PrintOptions.PaperOrientation = CrystalDecisions.Shared.PaperOrientation.Portrait;
                }

                // MaxWidth is the printable width after margins, paper and orientation are
                // applied.
                int MaxWidth = myReport44.PrintOptions.PageContentWidth;
                CrystalDecisions.CrystalReports.Engine.Section Section1 = myReport44.ReportDefinition.Sections["Section1"];
                CrystalDecisions.CrystalReports.Engine.Section Section2 = myReport44.ReportDefinition.Sections["Section2"];
                CrystalDecisions.CrystalReports.Engine.Section Section3 = myReport44.ReportDefinition.Sections["Section3"];
                CrystalDecisions.CrystalReports.Engine.Section ReportFooterSection_End = myReport44.ReportDefinition.Sections["Section4"];
                // This layout has a page header, Section5, which holds EndComment1.
                CrystalDecisions.CrystalReports.Engine.Section PageHeaderSection = myReport44.ReportDefinition.Sections["Section5"];

                SoftwareSettingDA SowftwareSetDA = new DA.SoftwareSettingDA();

                // The header font is read from the slip layout's SpeedInvoiceSarbarg1 keys, not
                // from Rasmi-specific ones, so the formal header shares its font with the slips.
                CrystalDecisions.CrystalReports.Engine.FieldObject Sarbarg = Section2.ReportObjects["Sarbarg1"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                if (MaxWidth - Sarbarg.Width > 0)
                {
                    Sarbarg.Left = (MaxWidth - Sarbarg.Width) / 2;
                }
                else
                {
                    Sarbarg.Left = 0;
                }
                Sarbarg.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;
                string FontName = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceSarbarg1FontName");
                string FontStyle = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceSarbarg1FontStyle");
                FontStyle FontStyle2 = System.Drawing.FontStyle.Regular;
                if (FontStyle.ToLower().IndexOf("bold") >= 0)
                {
                    FontStyle2 = System.Drawing.FontStyle.Bold;
                }
                if (FontStyle.ToLower().IndexOf("regular") >= 0)
                {
                    FontStyle2 = System.Drawing.FontStyle.Regular;
                }
                if (FontStyle.ToLower().IndexOf("italic") >= 0)
                {
                    FontStyle2 = FontStyle2 | System.Drawing.FontStyle.Italic;
                }
                if (FontStyle.ToLower().IndexOf("strikeout") >= 0)
                {
                    FontStyle2 = FontStyle2 | System.Drawing.FontStyle.Strikeout;
                }
                if (FontStyle.ToLower().IndexOf("underline") >= 0)
                {
                    FontStyle2 = FontStyle2 | System.Drawing.FontStyle.Underline;
                }
                int FontSize = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceSarbarg1FontSize");
                int ColorCode = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceSarbarg1ForeColorCode");
                Sarbarg.Color = Color.FromArgb(ColorCode);
                Font mFont = new System.Drawing.Font("B Tehran", 20, System.Drawing.FontStyle.Bold);
                if (FontName != "")
                {
                    mFont = new System.Drawing.Font(FontName, FontSize, FontStyle2);
                }

                Sarbarg.ApplyFont(mFont);

                // EndComment1 is taken from the page header here, rather than the footer, and is
                // styled with the slip EndComment1 keys.
                CrystalDecisions.CrystalReports.Engine.FieldObject EndComment1 = PageHeaderSection.ReportObjects["EndComment1"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                if (MaxWidth - EndComment1.Width >= 0)
                {
                    EndComment1.Left = (MaxWidth - EndComment1.Width) / 2;
                }
                else
                {
                    EndComment1.Left = 0;
                }
                EndComment1.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;
                FontName = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment1FontName");
                FontStyle = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment1FontStyle");
                FontStyle2 = System.Drawing.FontStyle.Regular;
                if (FontStyle.ToLower().IndexOf("bold") >= 0)
                {
                    FontStyle2 = System.Drawing.FontStyle.Bold;
                }
                if (FontStyle.ToLower().IndexOf("regular") >= 0)
                {
                    FontStyle2 = System.Drawing.FontStyle.Regular;
                }
                if (FontStyle.ToLower().IndexOf("italic") >= 0)
                {
                    FontStyle2 = FontStyle2 | System.Drawing.FontStyle.Italic;
                }
                if (FontStyle.ToLower().IndexOf("strikeout") >= 0)
                {
                    FontStyle2 = FontStyle2 | System.Drawing.FontStyle.Strikeout;
                }
                if (FontStyle.ToLower().IndexOf("underline") >= 0)
                {
                    FontStyle2 = FontStyle2 | System.Drawing.FontStyle.Underline;
                }
                FontSize = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment1FontSize");
                ColorCode = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment1ForeColorCode");
                EndComment1.Color = Color.FromArgb(ColorCode);
                mFont = new System.Drawing.Font("B Tehran", 11, System.Drawing.FontStyle.Bold);
                if (FontName != "")
                {
                    mFont = new System.Drawing.Font(FontName, FontSize, FontStyle2);
                }

                EndComment1.ApplyFont(mFont);
                CrystalDecisions.CrystalReports.Engine.BoxObject Box_Top = Section2.ReportObjects["Box_Top"] as CrystalDecisions.CrystalReports.Engine.BoxObject;
                // The header box frames only Sarbarg1, with 30 units of padding, rather than the
                // full page width.
                Box_Top.Left = Sarbarg.Left - 30;
                // For example, Sarbarg at Left 500 and 3000 wide gives a box from 470 to 3500,
                // which is 30 units of padding on the left and none on the right.
                Box_Top.Right = Box_Top.Left + Sarbarg.Width + 30;
                // The border setting for the formal layout is its own per-user Rasmi key.
                if (!m_SetupNetDA.GetBoolByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRasmiRepBorder"))
                {
                    Box_Top.ObjectFormat.EnableSuppress = true;
                }
                // The footer box and the title box span the full printable width, as in the slip
                // layouts.
                CrystalDecisions.CrystalReports.Engine.BoxObject Box_End = ReportFooterSection_End.ReportObjects["Box_End"] as CrystalDecisions.CrystalReports.Engine.BoxObject;
                Box_End.Left = 0;
                Box_End.Right = MaxWidth;
                CrystalDecisions.CrystalReports.Engine.BoxObject TitleBox = Section2.ReportObjects["TitleBox"] as CrystalDecisions.CrystalReports.Engine.BoxObject;
                TitleBox.Left = 0;
                TitleBox.Right = MaxWidth;
                TitleBox.EnableExtendToBottomOfSection = true;
                CrystalDecisions.CrystalReports.Engine.BoxObject MyBoxDetail = Section3.ReportObjects["BoxDetail"] as CrystalDecisions.CrystalReports.Engine.BoxObject;
                MyBoxDetail.Left = 0;
                MyBoxDetail.Right = MaxWidth;
                MyBoxDetail.Top = 0;
                MyBoxDetail.Bottom = 0;
                // The formal layout has a single horizontal row line, controlled only by
                // SpeedInvoiceRasmiHorLine.
                CrystalDecisions.CrystalReports.Engine.LineObject LineHorDetail = Section3.ReportObjects["LineHorDetail"] as CrystalDecisions.CrystalReports.Engine.LineObject;
                LineHorDetail.Left = 0;
                LineHorDetail.Right = myReport44.PrintOptions.PageContentWidth;
                LineHorDetail.EnableExtendToBottomOfSection = true;
                if (m_SetupNetDA.GetBoolByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRasmiHorLine"))
                {
                    LineHorDetail.Left = 0;
                    LineHorDetail.Right = myReport44.PrintOptions.PageContentWidth;
                    LineHorDetail.EnableExtendToBottomOfSection = true;
                }
                else
                {
                    LineHorDetail.ObjectFormat.EnableSuppress = true;
                }
                // kk and Ff have the same roles as in the slip layouts.
                int kk = 0;
                int Ff = kk;
                // The formal column layout is a separate per-user set stored under the
                // SpeedInvoiceRasmiSetting category.
                string DefaultName = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRasmiRepDefaultName");
                AdvancedPrintSetupDA _AdvancedPrintSetupDA = new Telbelor.DA.PrintDA.AdvancedPrintSetupDA();
                IList<AdvancedPrintSetupDATA> myPrintSetupDATA = _AdvancedPrintSetupDA.GetByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRasmiSetting", DefaultName);
                // The formal defaults start with a row-number column, and all six default columns
                // are visible.
                if (myPrintSetupDATA.Count == 0)
                {
                    myPrintSetupDATA = new List<AdvancedPrintSetupDATA>();
                    int Ordering = 1;
                    myPrintSetupDATA.Add(new AdvancedPrintSetupDATA("Row", "ردیف", "ردیف", true, Ordering++, "B Nazanin", 10, System.Drawing.Color.Black.ToArgb(), "Bold", 2, 7));
                    myPrintSetupDATA.Add(new AdvancedPrintSetupDATA("ProductName", "نام کالا", "نام کالا", true, Ordering++, "B Tehran", 10, System.Drawing.Color.Black.ToArgb(), "Bold", 3, 30));
                    myPrintSetupDATA.Add(new AdvancedPrintSetupDATA("Few", "تعداد", "تعداد", true, Ordering++, "B Nazanin", 10, System.Drawing.Color.Black.ToArgb(), "Bold", 2, 7));
                    myPrintSetupDATA.Add(new AdvancedPrintSetupDATA("UOMName", "نام واحد", "واحد", true, Ordering++, "B Tehran", 10, System.Drawing.Color.Black.ToArgb(), "Bold", 2, 8));
                    myPrintSetupDATA.Add(new AdvancedPrintSetupDATA("Price", "قیمت واحد", "فی", true, Ordering++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", 2, 15));
                    myPrintSetupDATA.Add(new AdvancedPrintSetupDATA("TotalPrice", "جمع خالص", "جمع خالص", true, Ordering++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", 2, 25));
                }
                kk = 0;
                // Columns are placed right to left with the same width rule as the slip layouts:
                // width × 55 plus a 40-unit gap.
                for (; kk < myPrintSetupDATA.Count; kk++)
                {
                    CrystalDecisions.CrystalReports.Engine.FieldObject NajvaneTitr = Section3.ReportObjects[myPrintSetupDATA[kk].FieldName] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                    CrystalDecisions.CrystalReports.Engine.TextObject OnvaneTitr = Section3.ReportObjects[myPrintSetupDATA[kk].FieldName + "1"] as CrystalDecisions.CrystalReports.Engine.TextObject;

                    if (myPrintSetupDATA[kk].Namayesh)
                    {
                        if (NajvaneTitr != null)
                        {
                            FontStyle RowFontStyle = System.Drawing.FontStyle.Regular;
                            if (myPrintSetupDATA[kk].GhalamStyle.ToLower().IndexOf("bold") >= 0)
                            {
                                RowFontStyle = System.Drawing.FontStyle.Bold;
                            }
                            if (myPrintSetupDATA[kk].GhalamStyle.ToLower().IndexOf("regular") >= 0)
                            {
                                RowFontStyle = System.Drawing.FontStyle.Regular;
                            }
                            if (myPrintSetupDATA[kk].GhalamStyle.ToLower().IndexOf("italic") >= 0)
                            {
                                RowFontStyle = RowFontStyle | System.Drawing.FontStyle.Italic;
                            }
                            if (myPrintSetupDATA[kk].GhalamStyle.ToLower().IndexOf("strikeout") >= 0)
                            {
                                RowFontStyle = RowFontStyle | System.Drawing.FontStyle.Strikeout;
                            }
                            if (myPrintSetupDATA[kk].GhalamStyle.ToLower().IndexOf("underline") >= 0)
                            {
                                RowFontStyle = RowFontStyle | System.Drawing.FontStyle.Underline;
                            }
                            // There is no fallback font for formal columns either.
                            Font MyFont = new System.Drawing.Font(myPrintSetupDATA[kk].GhalamName, myPrintSetupDATA[kk].GhalamSize, RowFontStyle);
                            NajvaneTitr.ApplyFont(MyFont);
                            switch (myPrintSetupDATA[kk].JahateNamayesh)
                            {
                                case 1:
                                    NajvaneTitr.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.LeftAlign;
                                    break;
                                case 2:
                                    NajvaneTitr.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;
                                    break;
                                case 3:
                                    NajvaneTitr.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.RightAlign;
                                    break;
                            }
                            NajvaneTitr.Height = Section3.Height;
                            NajvaneTitr.Width = myPrintSetupDATA[kk].Pahna * 55;
                            MaxWidth = MaxWidth - NajvaneTitr.Width - 40;
                            if (MaxWidth >= 0)
                            {
                                NajvaneTitr.Left = MaxWidth; NajvaneTitr.Top = 0; OnvaneTitr.Left = MaxWidth; OnvaneTitr.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign; OnvaneTitr.Text = myPrintSetupDATA[kk].OnvaneTitr; OnvaneTitr.Width = NajvaneTitr.Width;
                                // Ff again tracks the last column placed, which is the leftmost
                                // one printed.
                                Ff = kk;
                            }
                            else
                            {
                                NajvaneTitr.ObjectFormat.EnableSuppress = true;
                                OnvaneTitr.ObjectFormat.EnableSuppress = true;
                                break;
                            }
                            // The vertical-line setting for formal columns is its own per-user
                            // Rasmi key.
                            if (m_SetupNetDA.GetBoolByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRasmiVerLine"))
                            {
                                NajvaneTitr.Border.LeftLineStyle = LineStyle.SingleLine;
                            }
                        }
                    }
                    else
                    {
                        NajvaneTitr.ObjectFormat.EnableSuppress = true;
                        OnvaneTitr.ObjectFormat.EnableSuppress = true;
                    }
                }
                // The leftmost placed column loses its left border; Ff is 0 if nothing was placed.
                CrystalDecisions.CrystalReports.Engine.FieldObject NajvaneTitr2 = Section3.ReportObjects[myPrintSetupDATA[Ff].FieldName] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                CrystalDecisions.CrystalReports.Engine.TextObject OnvaneTitr2 = Section3.ReportObjects[myPrintSetupDATA[Ff].FieldName + "1"] as CrystalDecisions.CrystalReports.Engine.TextObject;
                NajvaneTitr2.Border.LeftLineStyle = LineStyle.NoLine;
                OnvaneTitr2.Border.LeftLineStyle = LineStyle.NoLine;
                // Columns from the one that overflowed onward are suppressed; nothing runs when
                // every column fitted.
                for (int kj = kk; kj < myPrintSetupDATA.Count; kj++)
                {
                    CrystalDecisions.CrystalReports.Engine.FieldObject NajvaneTitr = Section3.ReportObjects[myPrintSetupDATA[kj].FieldName] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                    CrystalDecisions.CrystalReports.Engine.TextObject OnvaneTitr = Section3.ReportObjects[myPrintSetupDATA[kj].FieldName + "1"] as CrystalDecisions.CrystalReports.Engine.TextObject;

                    if (NajvaneTitr != null)
                    {
                        NajvaneTitr.ObjectFormat.EnableSuppress = true;
                        OnvaneTitr.ObjectFormat.EnableSuppress = true;

                    }
                }
                DataBaseDA _DataBaseDA = new DataBaseDA();
                SqlConnection sqlConection = new SqlConnection();
                // The connection string comes from the splash form, and the connection is opened
                // only around the arm query.
                sqlConection.ConnectionString = Telbelor.WinUI.Forms.SplashForm.ConStr;
                SqlCommand scom = new SqlCommand();
                Telbelor.WinUI.Forms.DataSet.SpeedInvoice_DataSet my_Ds = new Telbelor.WinUI.Forms.DataSet.SpeedInvoice_DataSet();

                OldSpeedInvoiceDATA dt22 = _SpeedInvoiceDA.GetById(_SpeedInvoiceId, _StartDate, _StartTime);
                // Formal rows carry fewer columns than slip rows; there are no time, code,
                // discount or contact fields.
                for (int i = 0; i < dt22.theSpeedInvoiceItem.Count; i++)
                {
                    DataRow dr_2 = my_Ds.Tables["SpeedInvoiceDT"].NewRow();//Datane ro dataset ijad yok radif mikonam
                    dr_2["SpeedInvoiceId"] = _SpeedInvoiceId;
                    dr_2["StartDate"] = dt22.StartDate;
                    dr_2["StartTime"] = dt22.StartTime;
                    dr_2["CustomerCode"] = dt22.theCustomer.CustomerCode;
                    dr_2["CustomerName"] = dt22.theCustomer.FirstName + " " + dt22.theCustomer.LastName;
                    dr_2["Address"] = dt22.theCustomer.Address;
                    dr_2["UserName"] = dt22.theUser.UserName;
                    if (dt22.TheSpeedInvoiceVaseteh.Thevaseteh != null)
                    {
                        dr_2["PeikName"] = dt22.TheSpeedInvoiceVaseteh.Thevaseteh.FirstName + " " + dt22.TheSpeedInvoiceVaseteh.Thevaseteh.LastName;
                    }
                    else
                    {
                        dr_2["PeikName"] = "";
                    }
                    dr_2["ProductName"] = dt22.theSpeedInvoiceItem[i].TheProduct.ProductName;
                    dr_2["Few"] = dt22.theSpeedInvoiceItem[i].Few;
                    dr_2["UOMName"] = dt22.theSpeedInvoiceItem[i].theUOM.UOMName;
                    dr_2["Price"] = dt22.theSpeedInvoiceItem[i].Price;
                    dr_2["TotalPrice"] = dt22.theSpeedInvoiceItem[i].TotalPrice;
                    dr_2["FNaghd"] = dt22.FNaghd;
                    dr_2["FNesieh"] = dt22.FNesieh;
                    dr_2["Bon"] = dt22.Bon;
                    dr_2["FCart"] = dt22.Fcart;
                    dr_2["SubTotalPrice"] = dt22.SubTotalPrice;
                    dr_2["TotalDiscount"] = dt22.TotalDiscount;
                    dr_2["TotalCharge"] = dt22.TotalCharge;
                    dr_2["Description"] = dt22.Description;
                    dr_2["DeskNumber"] = dt22.DeskNumber;
                    dr_2["Outer_Order"] = dt22.Outer_Order;
                    dr_2["PlaceId"] = dt22.theSpeedInvoiceItem[i].TheProduct.PlaceId;
                    dr_2["KitchenId"] = dt22.theSpeedInvoiceItem[i].TheProduct.KitchenId;
                    dr_2["ItemDescription"] = dt22.theSpeedInvoiceItem[i].Description;
                    dr_2["InvoiceType"] = dt22.InvoiceType;
                    dr_2["LocationName"] = dt22.TheLocation.LocationName;
                    my_Ds.Tables["SpeedInvoiceDT"].Rows.Add(dr_2);
                }
                OldSpeedInvoiceAdjustmentDA SpeedInvoiceAdjustmentDA = new OldSpeedInvoiceAdjustmentDA();
                // Formal adjustments are read from the stored-invoice tables keyed by id, date and
                // time. The slip layouts read them the same way.
                IList<OldSpeedInvoiceAdjustmentDATA> mylist = SpeedInvoiceAdjustmentDA.GetSpeedInvoiceAdjustmentBySpeedInvoiceId(_SpeedInvoiceId, dt22.StartDate, _StartTime);
                // The adjustment amounts are gathered with the same id precedence as in the slip
                // layouts and written as one row.
                decimal Service = 0;
                decimal Afzoodeh = 0;
                decimal Discount = 0;
                int ServiceAdjustmentId = SowftwareSetDA.GetIdByName("ForiServiceAdjustmentId");
                int AfzoodehAdjustmentId = SowftwareSetDA.GetIdByName("ForiAfzoodehAdjustmentId");
                int TakhfifAdjustmentId = SowftwareSetDA.GetIdByName("ForiTakhfifAdjustmentId");

                for (int i = 0; i < mylist.Count; i++)
                {
                    if (mylist[i].AdjustmentId == TakhfifAdjustmentId)
                    {
                        Discount = mylist[i].Amount;
                    }
                    else if (mylist[i].AdjustmentId == ServiceAdjustmentId)
                    {
                        Service = mylist[i].Amount;
                    }
                    else if (mylist[i].AdjustmentId == AfzoodehAdjustmentId)
                    {
                        Afzoodeh = mylist[i].Amount;
                    }
                }
                // This single adjustment row is the only place the formal report receives the
                // service, VAT and discount amounts.
                DataRow dr_22 = my_Ds.Tables["SpeedAdjustmentDT"].NewRow();
                dr_22["SpeedInvoiceId"] = _SpeedInvoiceId;
                dr_22["Service"] = Service;
                dr_22["Afzoodeh"] = Afzoodeh;
                dr_22["Discount"] = Discount;
                my_Ds.Tables["SpeedAdjustmentDT"].Rows.Add(dr_22);
                scom.CommandText = "SELECT     InvoiceArm As Arm FROM         dbo.InvoiceArm";
                // The connection is opened before the adapter is created, and it is closed
                // straight after Fill.
                sqlConection.Open();
                SqlDataAdapter scom2 = new SqlDataAdapter(scom.CommandText, sqlConection);
                scom2.SelectCommand.CommandTimeout = 0;
                scom2.Fill(my_Ds.Tables["SpeedInvoiceArmDT"]);
                sqlConection.Close();
                // MaxWidth is reset here because the column loop has already used it up.
                MaxWidth = myReport44.PrintOptions.PageContentWidth;
                CrystalDecisions.CrystalReports.Engine.TextObject Text_Shomareh = Section2.ReportObjects["Text_Shomareh"] as CrystalDecisions.CrystalReports.Engine.TextObject;
                // Header labels are right-aligned with a 40-unit gap from the right edge, and each
                // value sits 40 units to the left of its label.
                Text_Shomareh.Left = MaxWidth - Text_Shomareh.Width - 40;
                // For example, MaxWidth 10000 and a label 1000 wide give the label Left 8960; a
                // value field 1500 wide then gets Left 7420.
                CrystalDecisions.CrystalReports.Engine.FieldObject InvoiceId1 = Section2.ReportObjects["SpeedInvoiceId1"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                InvoiceId1.Left = Text_Shomareh.Left - InvoiceId1.Width - 40;
                CrystalDecisions.CrystalReports.Engine.TextObject Text_CustomerName = Section2.ReportObjects["Text_CustomerName"] as CrystalDecisions.CrystalReports.Engine.TextObject;
                Text_CustomerName.Left = MaxWidth - Text_CustomerName.Width - 40;
                CrystalDecisions.CrystalReports.Engine.FieldObject CustomerName1 = Section2.ReportObjects["CustomerName1"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                // The customer name is placed 80 units from the right edge, measured from the page
                // edge rather than from its label.
                CustomerName1.Left = MaxWidth - CustomerName1.Width - 80;
                CrystalDecisions.CrystalReports.Engine.FieldObject Description1 = ReportFooterSection_End.ReportObjects["Description1"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                // Description1 in the footer is aligned 40 units from the right edge.
                Description1.Left = MaxWidth - Description1.Width - 40;
                CrystalDecisions.CrystalReports.Engine.FieldObject EndComment1_1 = PageHeaderSection.ReportObjects["EndComment1"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                // EndComment1 is looked up again by the same name and widened to the page less 40;
                // its Left was already set from its earlier width.
                EndComment1_1.Width = MaxWidth - 40;
                CrystalDecisions.CrystalReports.Engine.FieldObject Name_DeskNumber = Section2.ReportObjects["Text_DeskNumber"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                CrystalDecisions.CrystalReports.Engine.FieldObject DeskNumber = Section2.ReportObjects["DeskNumber"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                // The desk number is shown only for form invoice types 'D' and 'R', as in the slip
                // layouts.
                if (MyInvoiceType != 'D' && MyInvoiceType != 'R')
                {
                    Name_DeskNumber.ObjectFormat.EnableSuppress = true;
                    DeskNumber.ObjectFormat.EnableSuppress = true;
                }
                // Blank string cells become "---" and blank decimal cells become 0 before binding.
                for (int i = 0; i < my_Ds.Tables["SpeedInvoiceDT"].Rows.Count; i++)
                {
                    for (int i2 = 0; i2 < my_Ds.Tables["SpeedInvoiceDT"].Columns.Count; i2++)
                    {
                        if (my_Ds.Tables["SpeedInvoiceDT"].Rows[i][i2].ToString().Trim() == "")
                        {
                            if (my_Ds.Tables["SpeedInvoiceDT"].Columns[i2].DataType == typeof(string))
                            {
                                my_Ds.Tables["SpeedInvoiceDT"].Rows[i][i2] = "---";
                            }
                            if (my_Ds.Tables["SpeedInvoiceDT"].Columns[i2].DataType == typeof(decimal))
                            {
                                my_Ds.Tables["SpeedInvoiceDT"].Rows[i][i2] = 0;
                            }
                        }
                    }
                }
                // The data set is attached only after all formal layout changes.
                myReport44.SetDataSource(my_Ds);
                m_InvoicePrintSettingDA = new Telbelor.DA.InvoicePrintSettingDA();
                // The formal header texts are per-user Rasmi settings and are sent even when
                // blank; no header band is hidden in this layout.
                myReport44.SetParameterValue("Sarbarg1", m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRasmiSarbarg1"));
                myReport44.SetParameterValue("Sarbarg2", m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRasmiSarbarg2"));
                //Barcode
                string sttTime = m_CommonDA.MiladiToShamsi(Invoice_DATA.StartDate);
                // The formal barcode uses Invoice_DATA, loaded at the start of this branch, and
                // has the same yyyyMMdd, HHmmss and id shape as the slip barcodes.
                string YearString = sttTime.Substring(0, 4);
                string MonthString = sttTime.Substring(5, 2);
                string DayString = sttTime.Substring(8, 2);
                string IDString = Invoice_DATA.SpeedInvoiceId.ToString();
                string hh = Invoice_DATA.StartTime.Substring(0, 2);
                string mm = Invoice_DATA.StartTime.Substring(3, 2);
                string ss = Invoice_DATA.StartTime.Substring(6, 2);
                string DateTimeString = hh + mm + ss;
                myReport44.SetParameterValue("TotalBarcode", (YearString + MonthString + DayString + DateTimeString + IDString));
                // The formal end comment text comes from its own per-user key,
                // SpeedInvoiceRasmiEndComment.
                string EndComment1Text = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRasmiEndComment");
                // Empty end comments are sent as a single space.
                if (EndComment1Text == "")
                {
                    EndComment1Text = " ";
                }
                myReport44.SetParameterValue("EndComment1", EndComment1Text);
                string EndComment2 = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRasmiEndComment2");
                if (EndComment2 == "")
                {
                    EndComment2 = " ";
                }
                myReport44.SetParameterValue("EndComment2", EndComment2);
                // The parameter here is named "CurencyText", not "CurrencyText" as in the slip
                // layouts. It must match this report's parameter name.
                myReport44.SetParameterValue("CurencyText", m_InvoicePrintSettingDA.GetStringLowByName("UnitMali"));
                //حق سرویس و...
                AdjustmentDATA _TheAdjustmentDATA = _AdjustmentDA.GetById(6);
                // The same three alias checks run here, in the order 6, 8, 1, and a missing alias
                // returns before printing.
                if (_TheAdjustmentDATA.AdjustmentAliasName == null)
                {
                    MsgBox.ShowMessage(0, "حق سرویس در برنامه مشخص نشده است", " ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    return;
                }
                else
                {
                    myReport44.SetParameterValue("ServiceText", _TheAdjustmentDATA.AdjustmentAliasName);
                }
                _TheAdjustmentDATA = _AdjustmentDA.GetById(8);
                if (_TheAdjustmentDATA.AdjustmentAliasName == null)
                {
                    MsgBox.ShowMessage(0, "ارزش افزوده در برنامه مشخص نشده است", " ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    return;
                }
                else
                {
                    myReport44.SetParameterValue("AfzoodehText", _TheAdjustmentDATA.AdjustmentAliasName);
                }
                _TheAdjustmentDATA = _AdjustmentDA.GetById(1);
                if (_TheAdjustmentDATA.AdjustmentAliasName == null)
                {
                    MsgBox.ShowMessage(0, "تخفیف فروش در برنامه مشخص نشده است", " ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    return;
                }
                else
                {
                    myReport44.SetParameterValue("DiscountText", _TheAdjustmentDATA.AdjustmentAliasName);
                }
                // One copy, uncollated, all pages, to the formal printer.
                myReport44.PrintToPrinter(1, false, 0, 0);

                // The formal report is closed and disposed and a collection is forced, as in the
                // slip layouts.
                my_Ds = null;
                myReport44.Close();
                myReport44.Dispose();
                GC.Collect();
                GC.WaitForPendingFinalizers();
            }
        }

        #endregion
    }
}
