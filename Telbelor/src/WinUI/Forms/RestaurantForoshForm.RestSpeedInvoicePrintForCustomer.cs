/*
 * Builds one sale's printout with a Crystal report and sends it to a printer, either as a short
 * customer receipt or as a formal invoice. Each branch gets a printer and paper from per-machine
 * settings keyed by the host name, then applies margins, paper and orientation. It then sizes
 * headings, end comments, borders and item columns from per-user settings, fills a typed DataSet
 * from the stored sale and its adjustments, and attaches that DataSet before setting any report
 * parameter. The adjustment labels are checked only at the end, so a missing label stops the print
 * after all the layout work is done. The receipt branch also handles the QR section and the
 * prize-draw tickets, which it may insert into or delete from the database before printing them as
 * separate slips. Both branches share the form's settings readers held in fields, and the receipt
 * branch reads the form's NewMode flag.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Printing;
using System.Net;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using Telbelor.DA;
using Telbelor.Model.Data;
using Telbelor.Model.DTO;
using Telbelor.WinUI.Forms.ReportsForm;
using Telbelor.WinUI.Forms.DataSet;


namespace Telbelor.WinUI.Forms
{
    public partial class RestaurantForoshForm : Form
    {
        /// <summary>
        /// Prints one sale from its stored record. When _IsFishPrint is true it builds the short
        /// customer receipt on the stored receipt printer. Otherwise it builds the formal invoice
        /// on the stored formal printer, or on one the user picks.
        /// </summary>
        private void RestSpeedInvoicePrintForCustomer(int _SpeedInvoiceId, bool _IsFishPrint)
        {
            // The receipt branch always ends with its own return, so nothing below the else runs
            // for a receipt.
            if (_IsFishPrint == true)
            {

                // A fresh print-setting reader is made on each call. It is made again further down
                // before the header parameters are set.
                m_InvoicePrintSettingDA = new InvoicePrintSettingDA();
                // The per-machine settings reader is created lazily, and only when it is still
                // null, so an instance set earlier is reused.
                if (m_MyPcDefaultDA == null)
                {
                    m_MyPcDefaultDA = new MyPcDefaultDA();
                }

                // The adjustment reader is used only near the end, where adjustments 6, 8 and 1
                // supply the printed labels. A missing label there ends the method before
                // printing.
                AdjustmentDA mAdjustmentDA = new Telbelor.DA.AdjustmentDA();
                // The sale reader is used once, after all layout work. It loads the invoice with
                // its items, customer, user, location and Thevaseteh, and every data row and
                // parameter below reads from that one object.
                SpeedInvoiceDA mSpeedInvoiceDA = new SpeedInvoiceDA();

                // A new report instance is created on each call and closed and disposed after
                // printing. Section heights, object positions and fonts changed here therefore
                // apply only to this one print.
                ReportsForm.SpeedInvoice1_CrystalReport mSpeedInvoice_CrystalReport = new SpeedInvoice1_CrystalReport();

                // A freshly built PrinterSettings describes the Windows default printer. Its name
                // and default paper are read only when this machine has no stored receipt printer.
                PrinterSettings settings = new PrinterSettings();
                // This PrintDocument never prints. It is used only to list the paper sizes that
                // the chosen printer offers, so a stored paper name can be turned into a paper
                // kind.
                PrintDocument doc = new PrintDocument();

                // An empty printer name below is what marks a machine whose receipt printer has
                // not been set up yet.
                string Printname = "";
                string strPaper = "";
                // Printer and paper settings are keyed by the machine's host name, trimmed and
                // lower-cased. Every per-machine read below must use the same key form, or the
                // saved values will not be found.
                Printname = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "DefaultRestCustPrinterName");
                // The paper name is read under its own key. It can be empty while a printer is
                // stored, and then no paper size matches in the loop below, so the report keeps
                // its designed paper.
                strPaper = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "DefaultRestCustPaperSize");
                // The receipt printer is first set up only when the printer name is empty. An
                // empty paper name alone does not trigger it. On first use the Windows default
                // printer and its default paper are saved for this machine, so later prints go to
                // the same place without asking.
                if (Printname == "")
                {
                    // This reads the printer name from the default page settings of the same fresh
                    // PrinterSettings, which names the Windows default printer.
                    Printname = settings.DefaultPageSettings.PrinterSettings.PrinterName;
                    // The name is saved before anything is printed. Later steps that return early,
                    // such as a missing adjustment label, still leave this machine with a stored
                    // printer for the next call.
                    m_MyPcDefaultDA.UpdateString(Dns.GetHostName().Trim().ToLower(), "DefaultRestCustPrinterName", Printname);
                    // The default paper of the default printer is taken and saved together with
                    // the printer name, so after first use both keys are filled and this block
                    // does not run again.
                    strPaper = settings.DefaultPageSettings.PaperSize.PaperName;
                    m_MyPcDefaultDA.UpdateString(Dns.GetHostName().Trim().ToLower(), "DefaultRestCustPaperSize", strPaper);
                }
                // Both the print document and the report get the printer name. The document is
                // needed only to list the paper sizes that this printer supports.
                doc.PrinterSettings.PrinterName = Printname;
                // The report targets the same printer whose paper list is searched below. The raw
                // paper kinds taken from that list are then cast for this same printer.
                mSpeedInvoice_CrystalReport.PrintOptions.PrinterName = Printname;

                // The four margins are collected in one object and applied in a single call. Only
                // the left and right margins come from settings.
                CrystalDecisions.Shared.PageMargins mCrystalMargin = new CrystalDecisions.Shared.PageMargins();

                // The margins are stored in whole units and multiplied by 55 to get report units.
                // For example, a stored value of 3 gives a margin of 165. The same factor of 55
                // turns row heights and column widths into report units further down.
                int RightFori = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRightFori");
                // Both margins are per-user settings under the receipt keys, separate from the
                // formal invoice's margin keys. A stored 0 gives no margin on that side.
                int LeftFori = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceLeftFori");

                // The top and bottom margins are always zero, so the receipt uses the full length
                // of the paper.
                mCrystalMargin.topMargin = 0;
                // For example, RightFori 2 gives a right margin of 110 report units.
                mCrystalMargin.rightMargin = RightFori * 55;
                mCrystalMargin.leftMargin = LeftFori * 55;
                mCrystalMargin.bottomMargin = 0;

                // ApplyPageMargins takes all four values at once, so the zero top and bottom
                // margins set just above are applied together with the side margins.
                mSpeedInvoice_CrystalReport.PrintOptions.ApplyPageMargins(mCrystalMargin);

                // The saved paper is matched by exact name against the printer's own list. If no
                // name matches, the report keeps its designed paper size.
                for (int i = 0; i < doc.PrinterSettings.PaperSizes.Count; i++)
                {
                    int _Size = 0;

                    // The paper names are compared with ==, so the match is exact and
                    // case-sensitive. "A4" and "a4" do not match.
                    if (doc.PrinterSettings.PaperSizes[i].PaperName == strPaper)  //page size
                    {
                        // The matched paper's raw kind (RawKind) is cast straight to the Crystal
                        // paper size.
                        _Size = Convert.ToInt32(doc.PrinterSettings.PaperSizes[i].RawKind);
                        mSpeedInvoice_CrystalReport.PrintOptions.PaperSize = (CrystalDecisions.Shared.PaperSize)_Size;
                        // Only the first matching name is used. Any later entry with the same name
                        // in the printer's list is ignored.
                        break;
                    }
                }
                // The paper source is always left to the printer's automatic choice. No tray is
                // stored or selected.
                mSpeedInvoice_CrystalReport.PrintOptions.PaperSource = CrystalDecisions.Shared.PaperSource.Auto;

                // The receipt is always printed portrait. Only the formal invoice reads a
                // per-machine landscape setting.
                mSpeedInvoice_CrystalReport.PrintOptions.PaperOrientation = PaperOrientation.Portrait;

                // The page content width is read after the margins, paper and orientation are set,
                // so it is the printable width that remains. The column layout below spends this
                // value from right to left.
                int _TotalCrystalPageWidth = mSpeedInvoice_CrystalReport.PrintOptions.PageContentWidth;

                // The sections are looked up by their names in the report design. Renaming a
                // section in the report breaks these lookups at run time.
                Section sectionHeader1 = mSpeedInvoice_CrystalReport.ReportDefinition.Sections["Section1"];
                // Section2 holds the two headings, end comments 2 to 5, the top box and the title
                // box that are adjusted below.
                Section sectionHeader2 = mSpeedInvoice_CrystalReport.ReportDefinition.Sections["Section2"];
                // Section3 is the detail section, printed once per item row. Its height is set
                // below and every placed column is made as tall as it.
                Section sectionDetail = mSpeedInvoice_CrystalReport.ReportDefinition.Sections["Section3"];
                // Section4 holds the first end comment, the end box and line, the address and
                // customer code fields, the eat-in label and the draw texts.
                Section sectionFooter = mSpeedInvoice_CrystalReport.ReportDefinition.Sections["Section4"];

                // This flag is read per machine, not per user like most of the layout settings
                // here, so each machine can show or hide that footer line on its own.
                bool AfzoodehSoori = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "SpeedInvoiceAfzoodehSoori");

                // The per-machine flag turns the footer line for this amount on or off. The amount
                // itself is computed further down from the grand total.
                mSpeedInvoice_CrystalReport.ReportFooterSection_AfzoodehSoori.SectionFormat.EnableSuppress = !AfzoodehSoori;

                // A stored row height of 1 or less, including zero for a missing setting, falls
                // back to 5 units, which is 275 report units.
                if (m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "FishprintRowHeight") <= 1)
                {
                    sectionDetail.Height = 5 * 55;
                }
                else
                {
                    // A stored value above 1 is scaled the same way as the fallback. For example,
                    // 8 gives a row height of 440 report units.
                    sectionDetail.Height = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "FishprintRowHeight") * 55;
                }
                // The second detail section has a fixed height of 4 units. The product-code and
                // row-discount fields are sized to match it, not to the main row height.
                mSpeedInvoice_CrystalReport.DetailSection2.Height = 4 * 55;
                // ProductCode must exist in Section3 as a field object. The as cast gives null for
                // any other object type, and setting Height on the next line would then throw.
                CrystalDecisions.CrystalReports.Engine.FieldObject ProductCodeTextBox = sectionDetail.ReportObjects["ProductCode"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                // DetailSection2 was just set to 4 units, so the product-code field becomes 220
                // report units tall whatever the main row height is.
                ProductCodeTextBox.Height = mSpeedInvoice_CrystalReport.DetailSection2.Height;

                CrystalDecisions.CrystalReports.Engine.FieldObject TakhfifInCodeRowTextBox = sectionDetail.ReportObjects["TakhfifInCodeRow"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                // The row discount field gets the same 220-unit height, so it lines up with the
                // product code next to it.
                TakhfifInCodeRowTextBox.Height = mSpeedInvoice_CrystalReport.DetailSection2.Height;

                // Software settings are global rather than per user or per machine. Below they
                // give the adjustment ids, the draw options and several text switches.
                SoftwareSettingDA mSoftwareSettingDA = new Telbelor.DA.SoftwareSettingDA();


                // Sarbarg1 is a field object whose text arrives later through the Sarbarg1 report
                // parameter. Here only its position, colour and font are set.
                CrystalDecisions.CrystalReports.Engine.FieldObject TextObject_Sarbarg1 = sectionHeader2.ReportObjects["Sarbarg1"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                // The heading is centred in the printable width. If it is wider than the page, it
                // is pinned to the left edge, because a negative Left is not allowed.
                if (_TotalCrystalPageWidth - TextObject_Sarbarg1.Width >= 0)
                {
                    // For example, a printable width of 4000 and a heading 3000 wide give Left =
                    // (4000 - 3000) / 2 = 500. Integer division drops any odd half unit.
                    TextObject_Sarbarg1.Left = (_TotalCrystalPageWidth - TextObject_Sarbarg1.Width) / 2;
                }
                else
                {
                    TextObject_Sarbarg1.Left = 0;
                }
                // Centre alignment inside the object keeps short heading text centred, while the
                // object keeps its designed width.
                TextObject_Sarbarg1.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                // The heading's font name, style, size and colour are four separate per-user
                // settings under the receipt prefix. They are read on every print.
                String FontNameSarbarg1 = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceSarbarg1FontName");
                String FontStyleSarbarg1 = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceSarbarg1FontStyle");
                FontStyle _FontStyleSarbarg1 = FontStyle.Regular;
                // The style string is matched by substring, and the order of the checks matters.
                // "bold" sets Bold, then "regular" resets everything to Regular. Italic, strikeout
                // and underline are then added on top. For example, "Bold, Italic" gives
                // Bold|Italic, while "Regular Bold" gives plain Regular. The same pattern is
                // repeated for every configurable text below.
                if (FontStyleSarbarg1.ToLower().IndexOf("bold") >= 0)
                {
                    _FontStyleSarbarg1 = FontStyle.Bold;

                }
                if (FontStyleSarbarg1.ToLower().IndexOf("regular") >= 0)
                {
                    _FontStyleSarbarg1 = FontStyle.Regular;
                }
                if (FontStyleSarbarg1.ToLower().IndexOf("italic") >= 0)
                {
                    _FontStyleSarbarg1 |= FontStyle.Italic;
                }
                if (FontStyleSarbarg1.ToLower().IndexOf("strikeout") >= 0)
                {
                    _FontStyleSarbarg1 |= FontStyle.Strikeout;
                }
                if (FontStyleSarbarg1.ToLower().IndexOf("underline") >= 0)
                {
                    _FontStyleSarbarg1 |= FontStyle.Underline;

                }
                // The size is passed to the Font constructor as an em size in points. It is used
                // only when a font name is stored.
                int FontSizeSarbarg1 = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceSarbarg1FontSize");
                // The colour is read through the integer reader, so it has to be stored as a whole
                // number, as the signed value from Color.ToArgb.
                int Sarbarg1ForeColorCode = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceSarbarg1ForeColorCode");

                // The colour is stored as a signed ARGB integer, as written by Color.ToArgb. A
                // stored value of 0 means fully transparent black, so the text would not show.
                TextObject_Sarbarg1.Color = Color.FromArgb(Sarbarg1ForeColorCode);
                // This is the default heading font. It is used only when no font name is stored.
                // When a name is stored, the stored size and style are used with it, and a size of
                // 0 makes the Font constructor throw.
                Font mFont = new System.Drawing.Font("B Tehran", 20, FontStyle.Bold);
                // An empty font name keeps the built-in default. Any non-empty name replaces it,
                // using the stored size and the parsed style together.
                if (FontNameSarbarg1 != "")
                {
                    mFont = new System.Drawing.Font(FontNameSarbarg1, FontSizeSarbarg1, _FontStyleSarbarg1);
                }

                // ApplyFont sets the report object's font from the GDI+ font. The colour set above
                // is a separate property and is not changed by this.
                TextObject_Sarbarg1.ApplyFont(mFont);



                CrystalDecisions.CrystalReports.Engine.FieldObject TextObject_Sarbarg2 = sectionHeader2.ReportObjects["Sarbarg2"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                // This check uses a strict greater-than where the first heading uses >=. A heading
                // exactly as wide as the page therefore gets Left 0 here, which gives the same
                // position.
                if (_TotalCrystalPageWidth - TextObject_Sarbarg2.Width > 0)
                {
                    TextObject_Sarbarg2.Left = (_TotalCrystalPageWidth - TextObject_Sarbarg2.Width) / 2;
                }
                else
                {
                    TextObject_Sarbarg2.Left = 0;
                }
                TextObject_Sarbarg2.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                // The second heading has its own name, style, size and colour keys, so the two
                // headings can differ completely.
                String FontNameSarbarg2 = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceSarbarg2FontName");
                String FontStyleSarbarg2 = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceSarbarg2FontStyle");
                FontStyle _FontStyleSarbarg2 = FontStyle.Regular;
                if (FontStyleSarbarg2.ToLower().IndexOf("bold") >= 0)
                {
                    _FontStyleSarbarg2 = FontStyle.Bold;
                }
                if (FontStyleSarbarg2.ToLower().IndexOf("regular") >= 0)
                {
                    _FontStyleSarbarg2 = FontStyle.Regular;
                }
                if (FontStyleSarbarg2.ToLower().IndexOf("italic") >= 0)
                {
                    _FontStyleSarbarg2 |= FontStyle.Italic;
                }
                if (FontStyleSarbarg2.ToLower().IndexOf("strikeout") >= 0)
                {
                    _FontStyleSarbarg2 |= FontStyle.Strikeout;
                }
                if (FontStyleSarbarg2.ToLower().IndexOf("underline") >= 0)
                {
                    _FontStyleSarbarg2 |= FontStyle.Underline;
                }
                int FontSizeSarbarg2 = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceSarbarg2FontSize");
                int Sarbarg2ForeColorCode = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceSarbarg2ForeColorCode");
                TextObject_Sarbarg2.Color = Color.FromArgb(Sarbarg2ForeColorCode);
                // When no font name is stored for the second heading, it falls back to the same
                // 20-point bold default as the first heading.
                mFont = new System.Drawing.Font("B Tehran", 20, FontStyle.Bold);
                if (FontNameSarbarg2 != "")
                {
                    mFont = new System.Drawing.Font(FontNameSarbarg2, FontSizeSarbarg2, _FontStyleSarbarg2);
                }
                // The second heading's text is set later through the Sarbarg2 parameter. Its whole
                // section is hidden when that text is blank.
                TextObject_Sarbarg2.ApplyFont(mFont);

                // The first end comment is taken from the footer section. End comments 2 to 5
                // below are taken from the second header section.
                CrystalDecisions.CrystalReports.Engine.FieldObject TextObject_EndComment1 = sectionFooter.ReportObjects["EndComment1"] as CrystalDecisions.CrystalReports.Engine.FieldObject;

                // EndComment1 is centred by its own width. End comments 2 to 5 below use the first
                // heading's width instead.
                if (_TotalCrystalPageWidth - TextObject_EndComment1.Width >= 0)
                {
                    TextObject_EndComment1.Left = (_TotalCrystalPageWidth - TextObject_EndComment1.Width) / 2;
                }
                else
                {
                    TextObject_EndComment1.Left = 0;
                }

                TextObject_EndComment1.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                // End comment 1 uses its own font keys. Its text is passed much later as the
                // EndComment1 parameter, after the data source is attached.
                String FontNameEndComment1 = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment1FontName");
                String FontStyleEndComment1 = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment1FontStyle");
                FontStyle _FontStyleEndComment1 = FontStyle.Regular;
                if (FontStyleEndComment1.ToLower().IndexOf("bold") >= 0)
                {
                    _FontStyleEndComment1 = FontStyle.Bold;

                }
                if (FontStyleEndComment1.ToLower().IndexOf("regular") >= 0)
                {
                    _FontStyleEndComment1 = FontStyle.Regular;
                }
                if (FontStyleEndComment1.ToLower().IndexOf("italic") >= 0)
                {
                    _FontStyleEndComment1 |= FontStyle.Italic;
                }
                if (FontStyleEndComment1.ToLower().IndexOf("strikeout") >= 0)
                {
                    _FontStyleEndComment1 |= FontStyle.Strikeout;
                }
                if (FontStyleEndComment1.ToLower().IndexOf("underline") >= 0)
                {
                    _FontStyleEndComment1 |= FontStyle.Underline;

                }
                int FontSizeEndComment1 = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment1FontSize");
                int EndComment1ForeColorCode = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment1ForeColorCode");

                TextObject_EndComment1.Color = Color.FromArgb(EndComment1ForeColorCode);
                // End comments fall back to an 11-point bold default, smaller than the 20-point
                // default used for the headings.
                mFont = new System.Drawing.Font("B Tehran", 11, FontStyle.Bold);
                if (FontNameEndComment1 != "")
                {
                    mFont = new System.Drawing.Font(FontNameEndComment1, FontSizeEndComment1, _FontStyleEndComment1);
                }

                TextObject_EndComment1.ApplyFont(mFont);


                CrystalDecisions.CrystalReports.Engine.FieldObject TextObject_EndComment2 = sectionHeader2.ReportObjects["EndComment2"] as CrystalDecisions.CrystalReports.Engine.FieldObject;

                // End comments 2 to 5 are centred using the first heading's width, not their own.
                // They only line up when all of these objects are the same width as that heading.
                if (_TotalCrystalPageWidth - TextObject_Sarbarg1.Width >= 0)
                {
                    TextObject_EndComment2.Left = (_TotalCrystalPageWidth - TextObject_Sarbarg1.Width) / 2;
                }
                else
                {
                    TextObject_EndComment2.Left = 0;
                }

                TextObject_EndComment2.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                // End comment 2 reads its font keys the same way. Only the left position differs
                // from end comment 1, since it comes from the first heading's width.
                String FontNameEndComment2 = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment2FontName");
                String FontStyleEndComment2 = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment2FontStyle");
                FontStyle _FontStyleEndComment2 = FontStyle.Regular;
                if (FontStyleEndComment2.ToLower().IndexOf("bold") >= 0)
                {
                    _FontStyleEndComment2 = FontStyle.Bold;
                }
                if (FontStyleEndComment2.ToLower().IndexOf("regular") >= 0)
                {
                    _FontStyleEndComment2 = FontStyle.Regular;
                }
                if (FontStyleEndComment2.ToLower().IndexOf("italic") >= 0)
                {
                    _FontStyleEndComment2 |= FontStyle.Italic;
                }
                if (FontStyleEndComment2.ToLower().IndexOf("strikeout") >= 0)
                {
                    _FontStyleEndComment2 |= FontStyle.Strikeout;
                }
                if (FontStyleEndComment2.ToLower().IndexOf("underline") >= 0)
                {
                    _FontStyleEndComment2 |= FontStyle.Underline;
                }
                int FontSizeEndComment2 = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment2FontSize");
                int TextObjectEndComment2ForeColorCode = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment2ForeColorCode");
                TextObject_EndComment2.Color = Color.FromArgb(TextObjectEndComment2ForeColorCode);
                // The fallback is again 11-point bold, applied only when no font name is stored
                // for this comment.
                mFont = new System.Drawing.Font("B Tehran", 11, FontStyle.Bold);
                if (FontNameEndComment2 != "")
                {
                    mFont = new System.Drawing.Font(FontNameEndComment2, FontSizeEndComment2, _FontStyleEndComment2);
                }
                TextObject_EndComment2.ApplyFont(mFont);

                // End comment 3 repeats the same steps: position from the first heading's width,
                // then style, size, colour and font from its own keys.
                CrystalDecisions.CrystalReports.Engine.FieldObject TextObject_EndComment3 = sectionHeader2.ReportObjects["EndComment3"] as CrystalDecisions.CrystalReports.Engine.FieldObject;

                if (_TotalCrystalPageWidth - TextObject_Sarbarg1.Width >= 0)
                {
                    TextObject_EndComment3.Left = (_TotalCrystalPageWidth - TextObject_Sarbarg1.Width) / 2;
                }
                else
                {
                    TextObject_EndComment3.Left = 0;
                }

                TextObject_EndComment3.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                String FontNameEndComment3 = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment3FontName");
                String FontStyleEndComment3 = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment3FontStyle");
                FontStyle _FontStyleEndComment3 = FontStyle.Regular;
                if (FontStyleEndComment3.ToLower().IndexOf("bold") >= 0)
                {
                    _FontStyleEndComment3 = FontStyle.Bold;
                }
                if (FontStyleEndComment3.ToLower().IndexOf("regular") >= 0)
                {
                    _FontStyleEndComment3 = FontStyle.Regular;
                }
                if (FontStyleEndComment3.ToLower().IndexOf("italic") >= 0)
                {
                    _FontStyleEndComment3 |= FontStyle.Italic;
                }
                if (FontStyleEndComment3.ToLower().IndexOf("strikeout") >= 0)
                {
                    _FontStyleEndComment3 |= FontStyle.Strikeout;
                }
                if (FontStyleEndComment3.ToLower().IndexOf("underline") >= 0)
                {
                    _FontStyleEndComment3 |= FontStyle.Underline;
                }
                int FontSizeEndComment3 = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment3FontSize");
                int EndComment3ForeColorCode = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment3ForeColorCode");
                TextObject_EndComment3.Color = Color.FromArgb(EndComment3ForeColorCode);
                mFont = new System.Drawing.Font("B Tehran", 11, FontStyle.Bold);
                if (FontNameEndComment3 != "")
                {
                    mFont = new System.Drawing.Font(FontNameEndComment3, FontSizeEndComment3, _FontStyleEndComment3);
                }
                TextObject_EndComment3.ApplyFont(mFont);

                // End comment 4 follows the same steps with its own keys.
                CrystalDecisions.CrystalReports.Engine.FieldObject TextObject_EndComment4 = sectionHeader2.ReportObjects["EndComment4"] as CrystalDecisions.CrystalReports.Engine.FieldObject;

                if (_TotalCrystalPageWidth - TextObject_Sarbarg1.Width >= 0)
                {
                    TextObject_EndComment4.Left = (_TotalCrystalPageWidth - TextObject_Sarbarg1.Width) / 2;
                }
                else
                {
                    TextObject_EndComment4.Left = 0;
                }

                TextObject_EndComment4.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                String FontNameEndComment4 = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment4FontName");
                String FontStyleEndComment4 = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment4FontStyle");
                FontStyle _FontStyleEndComment4 = FontStyle.Regular;
                if (FontStyleEndComment4.ToLower().IndexOf("bold") >= 0)
                {
                    _FontStyleEndComment4 = FontStyle.Bold;
                }
                if (FontStyleEndComment4.ToLower().IndexOf("regular") >= 0)
                {
                    _FontStyleEndComment4 = FontStyle.Regular;
                }
                if (FontStyleEndComment4.ToLower().IndexOf("italic") >= 0)
                {
                    _FontStyleEndComment4 |= FontStyle.Italic;
                }
                if (FontStyleEndComment4.ToLower().IndexOf("strikeout") >= 0)
                {
                    _FontStyleEndComment4 |= FontStyle.Strikeout;
                }
                if (FontStyleEndComment4.ToLower().IndexOf("underline") >= 0)
                {
                    _FontStyleEndComment4 |= FontStyle.Underline;
                }
                int FontSizeEndComment4 = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment4FontSize");
                int EndComment4ForeColorCode = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment4ForeColorCode");
                TextObject_EndComment4.Color = Color.FromArgb(EndComment4ForeColorCode);
                mFont = new System.Drawing.Font("B Tehran", 11, FontStyle.Bold);
                if (FontNameEndComment4 != "")
                {
                    mFont = new System.Drawing.Font(FontNameEndComment4, FontSizeEndComment4, _FontStyleEndComment4);
                }
                TextObject_EndComment4.ApplyFont(mFont);

                // End comment 5 is the last configurable text. The border boxes and rule lines are
                // stretched after it.
                CrystalDecisions.CrystalReports.Engine.FieldObject TextObject_EndComment5 = sectionHeader2.ReportObjects["EndComment5"] as CrystalDecisions.CrystalReports.Engine.FieldObject;

                if (_TotalCrystalPageWidth - TextObject_Sarbarg1.Width >= 0)
                {
                    TextObject_EndComment5.Left = (_TotalCrystalPageWidth - TextObject_Sarbarg1.Width) / 2;
                }
                else
                {
                    TextObject_EndComment5.Left = 0;
                }

                TextObject_EndComment5.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                String FontNameEndComment5 = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment5FontName");
                String FontStyleEndComment5 = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment5FontStyle");
                FontStyle _FontStyleEndComment5 = FontStyle.Regular;
                if (FontStyleEndComment5.ToLower().IndexOf("bold") >= 0)
                {
                    _FontStyleEndComment5 = FontStyle.Bold;
                }
                if (FontStyleEndComment5.ToLower().IndexOf("regular") >= 0)
                {
                    _FontStyleEndComment5 = FontStyle.Regular;
                }
                if (FontStyleEndComment5.ToLower().IndexOf("italic") >= 0)
                {
                    _FontStyleEndComment5 |= FontStyle.Italic;
                }
                if (FontStyleEndComment5.ToLower().IndexOf("strikeout") >= 0)
                {
                    _FontStyleEndComment5 |= FontStyle.Strikeout;
                }
                if (FontStyleEndComment5.ToLower().IndexOf("underline") >= 0)
                {
                    _FontStyleEndComment5 |= FontStyle.Underline;
                }
                int FontSizeEndComment5 = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment5FontSize");
                int EndComment5ForeColorCode = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment5ForeColorCode");
                TextObject_EndComment5.Color = Color.FromArgb(EndComment5ForeColorCode);
                mFont = new System.Drawing.Font("B Tehran", 11, FontStyle.Bold);
                if (FontNameEndComment5 != "")
                {
                    mFont = new System.Drawing.Font(FontNameEndComment5, FontSizeEndComment5, _FontStyleEndComment5);
                }
                TextObject_EndComment5.ApplyFont(mFont);

                // The border boxes and rule lines are stretched to the full printable width, so
                // they follow whatever margins and paper were chosen above.
                CrystalDecisions.CrystalReports.Engine.BoxObject Box_Top = sectionHeader2.ReportObjects["Box_Top"] as CrystalDecisions.CrystalReports.Engine.BoxObject;
                Box_Top.Left = 0;
                // For example, a printable width of 4000 makes the top box span from 0 to 4000.
                Box_Top.Right = _TotalCrystalPageWidth;
                // With the border setting off, only the top box is hidden. The other boxes and
                // lines still print.
                if (m_SetupNetDA.GetBoolByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRepBorder") == false)
                {
                    // Suppressing only hides the top box. Its stretched width stays set, and the
                    // title box, end box and lines are not affected.
                    Box_Top.ObjectFormat.EnableSuppress = true;
                }

                // Line_Sarbarg2 is taken from the first header section, not the second, and is
                // stretched across the printable width like the boxes.
                CrystalDecisions.CrystalReports.Engine.LineObject Box_Line_Sarbarg2 = sectionHeader1.ReportObjects["Line_Sarbarg2"] as CrystalDecisions.CrystalReports.Engine.LineObject;
                Box_Line_Sarbarg2.Left = 0;
                Box_Line_Sarbarg2.Right = _TotalCrystalPageWidth;

                // The end box frames the footer section across the full printable width.
                CrystalDecisions.CrystalReports.Engine.BoxObject Box_End = sectionFooter.ReportObjects["Box_End"] as CrystalDecisions.CrystalReports.Engine.BoxObject;
                Box_End.Left = 0;
                Box_End.Right = _TotalCrystalPageWidth;

                // The second end line in the footer is stretched across the page in the same way.
                CrystalDecisions.CrystalReports.Engine.LineObject Box_Line_End2 = sectionFooter.ReportObjects["Line_End2"] as CrystalDecisions.CrystalReports.Engine.LineObject;
                Box_Line_End2.Left = 0;
                Box_Line_End2.Right = _TotalCrystalPageWidth;

                // The title box spans the page and is extended to the bottom of its section, so it
                // keeps framing that section when the section grows.
                CrystalDecisions.CrystalReports.Engine.BoxObject Box_titlebox = sectionHeader2.ReportObjects["TitleBox"] as CrystalDecisions.CrystalReports.Engine.BoxObject;
                Box_titlebox.Left = 0;
                Box_titlebox.Right = _TotalCrystalPageWidth;
                // Extending to the bottom of the section lets the box follow the section's height
                // without a fixed bottom value.
                Box_titlebox.EnableExtendToBottomOfSection = true;

                // BoxDetail sits in the detail section, so it is drawn once per item row.
                CrystalDecisions.CrystalReports.Engine.BoxObject Box_BoxDetail = sectionDetail.ReportObjects["BoxDetail"] as CrystalDecisions.CrystalReports.Engine.BoxObject;
                Box_BoxDetail.Left = 0;
                Box_BoxDetail.Right = _TotalCrystalPageWidth;
                Box_BoxDetail.Top = 0;
                // Setting Top and Bottom to 0 collapses the detail box vertically. Only its
                // horizontal extent is used.
                Box_BoxDetail.Bottom = 0;

                // PageContentWidth is read again here. No column has been laid out yet, so it
                // still equals _TotalCrystalPageWidth.
                CrystalDecisions.CrystalReports.Engine.LineObject TextObject_LineHorDetail = sectionDetail.ReportObjects["LineHorDetail"] as CrystalDecisions.CrystalReports.Engine.LineObject;
                TextObject_LineHorDetail.Left = 0;
                TextObject_LineHorDetail.Right = mSpeedInvoice_CrystalReport.PrintOptions.PageContentWidth;
                TextObject_LineHorDetail.EnableExtendToBottomOfSection = true;

                // The second horizontal detail line is always stretched and extended. No setting
                // shown here ever hides it.
                CrystalDecisions.CrystalReports.Engine.LineObject TextObject_LineHorDetail2 = sectionDetail.ReportObjects["LineHorDetail2"] as CrystalDecisions.CrystalReports.Engine.LineObject;
                TextObject_LineHorDetail2.Left = 0;
                TextObject_LineHorDetail2.Right = mSpeedInvoice_CrystalReport.PrintOptions.PageContentWidth;
                TextObject_LineHorDetail2.EnableExtendToBottomOfSection = true;

                // The store-price line spans the page but, unlike the two detail lines, is not
                // extended to the bottom of the section.
                CrystalDecisions.CrystalReports.Engine.LineObject TextObject_LineStorePrice = sectionDetail.ReportObjects["LineStorePrice"] as CrystalDecisions.CrystalReports.Engine.LineObject;
                TextObject_LineStorePrice.Left = 0;
                TextObject_LineStorePrice.Right = mSpeedInvoice_CrystalReport.PrintOptions.PageContentWidth;


                // StorePrice keeps its designed position. It is only restyled in the column loop,
                // where it takes the font of a placed price or total column.
                CrystalDecisions.CrystalReports.Engine.FieldObject TextObject_StorePrice = sectionDetail.ReportObjects["StorePrice"] as CrystalDecisions.CrystalReports.Engine.FieldObject;

                // When printing with product codes, the horizontal detail line is suppressed here.
                // The horizontal-line setting below can set its size again but never clears this
                // suppression.
                if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "SpeedPrintWithProductCode"))
                {
                    TextObject_LineHorDetail.ObjectFormat.EnableSuppress = true;
                }

                if (m_SetupNetDA.GetBoolByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceHorLine"))
                {
                    TextObject_LineHorDetail.Left = 0;
                    TextObject_LineHorDetail.Right = mSpeedInvoice_CrystalReport.PrintOptions.PageContentWidth;
                    TextObject_LineHorDetail.EnableExtendToBottomOfSection = true;
                }
                else
                {
                    // With the per-user horizontal-line setting off, the line is hidden whether or
                    // not product codes are printed.
                    TextObject_LineHorDetail.ObjectFormat.EnableSuppress = true;
                }

                // _EndIndex marks where the layout loop stopped. _RightDataObjectIndex remembers
                // the last column that was actually placed. Both are read after the loop.
                int _EndIndex = 0;
                int _RightDataObjectIndex = _EndIndex;

                // The layout name is a per-user choice. It selects one saved column set among
                // those stored under the receipt setting name.
                string DefaultName = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRepDefaultName");

                // The reader returns the configured columns. The loop below places them in the
                // order they come back, with the first one at the far right.
                Telbelor.DA.PrintDA.AdvancedPrintSetupDA mAdvancedPrintSetupDA = new Telbelor.DA.PrintDA.AdvancedPrintSetupDA();
                // The column layout is read per user under the receipt setting name and the user's
                // chosen default layout name.
                IList<Telbelor.Model.Data.PrintDATA.AdvancedPrintSetupDATA> mAdvancedPrintSetupDATAList = mAdvancedPrintSetupDA.GetByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceSetting", DefaultName);

                // With no stored layout, a built-in set of six columns is used. Its last two
                // numbers are the alignment code and the width in units. For example, ProductName
                // is 3 (right-aligned) and 30 units wide, which is 1650 report units.
                if (mAdvancedPrintSetupDATAList.Count == 0)
                {
                    mAdvancedPrintSetupDATAList = new List<Telbelor.Model.Data.PrintDATA.AdvancedPrintSetupDATA>();
                    // mOrder numbers the built-in columns 1 to 6 in the order they are added.
                    int mOrder = 1;
                    mAdvancedPrintSetupDATAList.Add(new Telbelor.Model.Data.PrintDATA.AdvancedPrintSetupDATA("ProductName", "نام کالا", "نام کالا", true, mOrder++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", 3, 30));
                    mAdvancedPrintSetupDATAList.Add(new Telbelor.Model.Data.PrintDATA.AdvancedPrintSetupDATA("Few", "تعداد", "تعداد", true, mOrder++, "B Nazanin", 10, Color.Black.ToArgb(), "Bold", 2, 7));
                    // UOMName and DiscountPercent are added with the visible flag set to false.
                    // The loop therefore suppresses their fields and captions, and they take no
                    // width.
                    mAdvancedPrintSetupDATAList.Add(new Telbelor.Model.Data.PrintDATA.AdvancedPrintSetupDATA("UOMName", "نام واحد", "واحد", false, mOrder++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", 2, 8));
                    mAdvancedPrintSetupDATAList.Add(new Telbelor.Model.Data.PrintDATA.AdvancedPrintSetupDATA("Price", "قیمت واحد", "فی", true, mOrder++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", 2, 15));
                    mAdvancedPrintSetupDATAList.Add(new Telbelor.Model.Data.PrintDATA.AdvancedPrintSetupDATA("DiscountPercent", "تخفیف", "تخفیف", false, mOrder++, "B Nazanin", 10, Color.Black.ToArgb(), "Bold", 2, 7));
                    // With the built-in set, the shown widths are 30, 7, 15 and 25 units. These
                    // need 77 * 55 + 4 * 40 = 4395 report units, so on a narrower page the last
                    // columns in the list are dropped first.
                    mAdvancedPrintSetupDATAList.Add(new Telbelor.Model.Data.PrintDATA.AdvancedPrintSetupDATA("TotalPrice", "جمع خالص", "جمع خالص", true, mOrder++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", 2, 25));
                }


                // The loop variable is declared outside the loop so its final value is still there
                // when the loop ends. This reset and the loop header both start it at 0.
                _EndIndex = 0;

                // Columns are laid out right to left in list order, because the text is
                // right-to-left. Each visible column takes its width plus a 40-unit gap from the
                // remaining width, and its left edge is set to what is left. For example, starting
                // from 4000 with a 30-unit column gives 4000 - 1650 - 40 = 2310.
                for (_EndIndex = 0; _EndIndex < mAdvancedPrintSetupDATAList.Count; _EndIndex++)
                {
                    CrystalDecisions.CrystalReports.Engine.FieldObject mCrystalFieldObject = sectionDetail.ReportObjects[mAdvancedPrintSetupDATAList[_EndIndex].FieldName] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                    // Each data field must have a matching caption text object in the detail
                    // section, named with the field name plus "1".
                    CrystalDecisions.CrystalReports.Engine.TextObject mCrystalTextObject = sectionDetail.ReportObjects[mAdvancedPrintSetupDATAList[_EndIndex].FieldName + "1"] as CrystalDecisions.CrystalReports.Engine.TextObject;
                    // A column whose Namayesh flag is false is hidden and uses none of the width.
                    if (mAdvancedPrintSetupDATAList[_EndIndex].Namayesh == true)
                    {
                        // A visible column whose field is not in the report is skipped without
                        // using up any width.
                        if (mCrystalFieldObject != null)
                        {
                            // The column's GhalamStyle string is parsed with the same substring
                            // rules as the headings, so "regular" anywhere in it clears Bold.
                            FontStyle _FontStyle = FontStyle.Regular;

                            if (mAdvancedPrintSetupDATAList[_EndIndex].GhalamStyle.ToLower().IndexOf("bold") >= 0)
                            {
                                _FontStyle = FontStyle.Bold;
                            }
                            if (mAdvancedPrintSetupDATAList[_EndIndex].GhalamStyle.ToLower().IndexOf("regular") >= 0)
                            {
                                _FontStyle = FontStyle.Regular;
                            }
                            if (mAdvancedPrintSetupDATAList[_EndIndex].GhalamStyle.ToLower().IndexOf("italic") >= 0)
                            {
                                _FontStyle |= FontStyle.Italic;
                            }
                            if (mAdvancedPrintSetupDATAList[_EndIndex].GhalamStyle.ToLower().IndexOf("strikeout") >= 0)
                            {
                                _FontStyle |= FontStyle.Strikeout;
                            }
                            if (mAdvancedPrintSetupDATAList[_EndIndex].GhalamStyle.ToLower().IndexOf("underline") >= 0)
                            {
                                _FontStyle |= FontStyle.Underline;

                            }

                            // Unlike the headings, columns have no fallback font. The stored
                            // GhalamName and GhalamSize go straight to the Font constructor.
                            Font mFieldFont = new System.Drawing.Font(mAdvancedPrintSetupDATAList[_EndIndex].GhalamName, mAdvancedPrintSetupDATAList[_EndIndex].GhalamSize, _FontStyle);
                            // Only the data field gets this font. The caption text object keeps
                            // the font it was given in the report design.
                            mCrystalFieldObject.ApplyFont(mFieldFont);
                            // The alignment codes are 1 for left, 2 for centre and 3 for right.
                            // Any other code leaves the alignment from the report design.
                            switch (mAdvancedPrintSetupDATAList[_EndIndex].JahateNamayesh)
                            {
                                // A code of 1 left-aligns the column's values. For example, a
                                // stored code of 3 right-aligns them, as in the built-in
                                // ProductName column.
                                case 1:
                                    mCrystalFieldObject.ObjectFormat.HorizontalAlignment = Alignment.LeftAlign;
                                    break;
                                case 2:
                                    mCrystalFieldObject.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                                    break;
                                case 3:
                                    mCrystalFieldObject.ObjectFormat.HorizontalAlignment = Alignment.RightAlign;
                                    break;
                            }

                            // Every placed field takes the full detail row height set earlier, so
                            // all columns in a row share one height.
                            mCrystalFieldObject.Height = sectionDetail.Height;

                            // For example, a Pahna of 15 gives a width of 825 report units.
                            mCrystalFieldObject.Width = mAdvancedPrintSetupDATAList[_EndIndex].Pahna * 55;
                            // The 40-unit gap is taken even for a column that then fails to fit.
                            // That column is hidden and the loop stops, so the leftover value is
                            // not used for placing anything.
                            _TotalCrystalPageWidth = _TotalCrystalPageWidth - mCrystalFieldObject.Width - 40;

                            // The first column that no longer fits is hidden and the loop stops.
                            // Every later column is then hidden by the loop that follows.
                            if (_TotalCrystalPageWidth >= 0)
                            {
                                mCrystalFieldObject.Left = _TotalCrystalPageWidth;
                                // Top is reset to 0 so the field starts at the top of the detail
                                // row, whatever its designed vertical position was.
                                mCrystalFieldObject.Top = 0;

                                // The caption shares the field's left edge and, below, its width,
                                // so the caption and the data stay in one column.
                                mCrystalTextObject.Left = _TotalCrystalPageWidth;
                                mCrystalTextObject.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                                // The caption's designed text is replaced with the column's
                                // OnvaneTitr value from the layout.
                                mCrystalTextObject.Text = mAdvancedPrintSetupDATAList[_EndIndex].OnvaneTitr;
                                mCrystalTextObject.Width = mCrystalFieldObject.Width;

                                _RightDataObjectIndex = _EndIndex;

                                // The store-price field takes the font of the last placed price or
                                // total column. When both are placed, the total wins because it
                                // comes later in the default order.
                                if ((mAdvancedPrintSetupDATAList[_EndIndex].FieldName == "Price") || (mAdvancedPrintSetupDATAList[_EndIndex].FieldName == "TotalPrice"))
                                {
                                    TextObject_StorePrice.ApplyFont(mFieldFont);
                                }
                            }
                            else
                            {
                                // The field and its caption are hidden together, so a caption
                                // never prints without its column.
                                mCrystalFieldObject.ObjectFormat.EnableSuppress = true;
                                mCrystalTextObject.ObjectFormat.EnableSuppress = true;
                                // Breaking leaves _EndIndex on this column. The cleanup loop after
                                // the loop starts from that index and hides it and all the later
                                // columns.
                                break;
                            }

                            // The vertical-line setting is read from the database once for each
                            // placed column.
                            if (m_SetupNetDA.GetBoolByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceVerLine") == true)
                            {
                                // The vertical-line setting gives each placed column a left
                                // border. This reads as a divider between the column and the next
                                // one to its left.
                                mCrystalFieldObject.Border.LeftLineStyle = LineStyle.SingleLine;
                            }
                        }
                    }
                    else
                    {
                        // A hidden column's field and caption are looked up without a null check,
                        // so every configured column name must exist in the report.
                        mCrystalFieldObject.ObjectFormat.EnableSuppress = true;
                        mCrystalTextObject.ObjectFormat.EnableSuppress = true;
                    }
                }

                // The left border line is removed from the last placed column, which is the
                // leftmost on the page, so the vertical divider does not show past the table's
                // left edge. If no column was placed, index 0 is used.
                CrystalDecisions.CrystalReports.Engine.FieldObject LastCrystalFieldObject = sectionDetail.ReportObjects[mAdvancedPrintSetupDATAList[_RightDataObjectIndex].FieldName] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                CrystalDecisions.CrystalReports.Engine.TextObject LastCrystalTextObject = sectionDetail.ReportObjects[mAdvancedPrintSetupDATAList[_RightDataObjectIndex].FieldName + "1"] as CrystalDecisions.CrystalReports.Engine.TextObject;
                // Only the left border is cleared. The caption gets the same treatment on the next
                // line, so both rows of that column end flush.
                LastCrystalFieldObject.Border.LeftLineStyle = LineStyle.NoLine;
                LastCrystalTextObject.Border.LeftLineStyle = LineStyle.NoLine;

                // This starts at the column that did not fit, which is also hidden inside the
                // loop, and hides it and every column after it. When every column fits, _EndIndex
                // equals the list count and nothing runs.
                for (int i = _EndIndex; i < mAdvancedPrintSetupDATAList.Count; i++)
                {
                    // Here the field is checked for null, so a configured name missing from the
                    // report is skipped. The caption is expected to exist whenever the field does.
                    CrystalDecisions.CrystalReports.Engine.FieldObject mCrystalFieldObject = sectionDetail.ReportObjects[mAdvancedPrintSetupDATAList[i].FieldName] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                    CrystalDecisions.CrystalReports.Engine.TextObject mCrystalTextObject = sectionDetail.ReportObjects[mAdvancedPrintSetupDATAList[i].FieldName + "1"] as CrystalDecisions.CrystalReports.Engine.TextObject;
                    if (mCrystalFieldObject != null)
                    {
                        mCrystalFieldObject.ObjectFormat.EnableSuppress = true;
                        mCrystalTextObject.ObjectFormat.EnableSuppress = true;
                    }
                }


                // The typed DataSet supplies the tables the report reads: item rows in
                // SpeedInvoiceDT, one row in SpeedAdjustmentDT, the header image in
                // SpeedInvoiceArmDT and the QR images in QRDT.
                SpeedInvoice_DataSet mSpeedInvoice_DataSet = new SpeedInvoice_DataSet();

                // The sale is read only now, after the layout is finished. Everything from here to
                // the draw logic takes its data from this one object.
                SpeedInvoiceDATA mSpeedInvoiceDATA = mSpeedInvoiceDA.GetById(_SpeedInvoiceId);

                // The customer's balance is fetched only when the per-user setting asks for it.
                // Otherwise 0 is written to every row and the footer line is hidden.
                decimal CustomerMandeh = 0;
                // Showing the balance is a per-user choice, while the address and code footer
                // fields further down are decided by flags on the customer.
                bool PrintCustomerMandeh = m_SetupNetDA.GetBoolByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoicePrintCustomerMandeh");
                if (PrintCustomerMandeh)
                {
                    // The balance is fetched once for the sale's customer and then copied into
                    // every item row below.
                    CustomerMandeh = m_CustomerDA.RetMandehHesab(mSpeedInvoiceDATA.theCustomer.CustomerId);
                }
                // The footer line is hidden exactly when the setting is off, which matches the 0
                // written into the rows in that case.
                mSpeedInvoice_CrystalReport.ReportFooterSection_CustomerMandeh.SectionFormat.EnableSuppress = !PrintCustomerMandeh;

                // There is one data row per invoice item. Each row repeats the invoice header
                // fields, such as customer, totals and payment parts, because the report's header
                // and footer read them from the detail rows.
                for (int i = 0; i < mSpeedInvoiceDATA.theSpeedInvoiceItem.Count; i++)
                {
                    // NewRow gives a row with the table's columns, but the row belongs to the
                    // table only after Rows.Add at the end of this loop body.
                    DataRow _SpeedInvoiceRow = mSpeedInvoice_DataSet.Tables["SpeedInvoiceDT"].NewRow();
                    // The id written here comes from the argument, while the other fields come
                    // from the loaded sale for that same id.
                    _SpeedInvoiceRow["SpeedInvoiceId"] = _SpeedInvoiceId;
                    _SpeedInvoiceRow["StartDate"] = mSpeedInvoiceDATA.StartDate;
                    _SpeedInvoiceRow["StartTime"] = mSpeedInvoiceDATA.StartTime;
                    _SpeedInvoiceRow["CustomerCode"] = mSpeedInvoiceDATA.theCustomer.CustomerCode;
                    // Empty text fields are replaced with "---" so the receipt shows a placeholder
                    // instead of a blank.
                    if (_SpeedInvoiceRow["CustomerCode"].ToString().Trim() == "")
                    {
                        _SpeedInvoiceRow["CustomerCode"] = "---";
                    }
                    // The first and last names are joined with a space, so an empty name gives "
                    // ". Trim turns this into "", which is what triggers the placeholder.
                    _SpeedInvoiceRow["CustomerName"] = mSpeedInvoiceDATA.theCustomer.FirstName + " " + mSpeedInvoiceDATA.theCustomer.LastName;
                    if (_SpeedInvoiceRow["CustomerName"].ToString().Trim() == "")
                    {
                        _SpeedInvoiceRow["CustomerName"] = "---";
                    }
                    // The address is copied on every row and gets the placeholder when blank.
                    // Whether it prints depends on the customer's PrintAddress flag further down.
                    _SpeedInvoiceRow["Address"] = mSpeedInvoiceDATA.theCustomer.Address;
                    if (_SpeedInvoiceRow["Address"].ToString().Trim() == "")
                    {
                        _SpeedInvoiceRow["Address"] = "---";
                    }
                    // The user name is the one stored with the sale, not the user who is printing
                    // it now.
                    _SpeedInvoiceRow["UserName"] = mSpeedInvoiceDATA.theUser.UserName;
                    if (_SpeedInvoiceRow["UserName"].ToString().Trim() == "")
                    {
                        _SpeedInvoiceRow["UserName"] = "---";
                    }
                    // Without an assigned Thevaseteh, PeikName is first set to empty, and the
                    // check below then turns it into the placeholder.
                    if (mSpeedInvoiceDATA.TheSpeedInvoiceVaseteh.Thevaseteh != null)
                    {
                        _SpeedInvoiceRow["PeikName"] = mSpeedInvoiceDATA.TheSpeedInvoiceVaseteh.Thevaseteh.FirstName + " " + mSpeedInvoiceDATA.TheSpeedInvoiceVaseteh.Thevaseteh.LastName;
                    }
                    else
                    {
                        _SpeedInvoiceRow["PeikName"] = "";
                    }
                    if (_SpeedInvoiceRow["PeikName"].ToString().Trim() == "")
                    {
                        _SpeedInvoiceRow["PeikName"] = "---";
                    }
                    // From here the item fields change with each row. The invoice-level fields
                    // around them repeat the same values on every row.
                    _SpeedInvoiceRow["ProductName"] = mSpeedInvoiceDATA.theSpeedInvoiceItem[i].TheProduct.ProductName;
                    _SpeedInvoiceRow["Few"] = mSpeedInvoiceDATA.theSpeedInvoiceItem[i].Few;
                    _SpeedInvoiceRow["UOMName"] = mSpeedInvoiceDATA.theSpeedInvoiceItem[i].theUOM.UOMName;
                    _SpeedInvoiceRow["Price"] = mSpeedInvoiceDATA.theSpeedInvoiceItem[i].Price;
                    _SpeedInvoiceRow["TotalPrice"] = mSpeedInvoiceDATA.theSpeedInvoiceItem[i].TotalPrice;
                    // The payment parts FNaghd, FNesieh, Bon and FCart are copied from the sale as
                    // stored, with no placeholder.
                    _SpeedInvoiceRow["FNaghd"] = mSpeedInvoiceDATA.FNaghd;
                    _SpeedInvoiceRow["FNesieh"] = mSpeedInvoiceDATA.FNesieh;
                    _SpeedInvoiceRow["Bon"] = mSpeedInvoiceDATA.Bon;
                    _SpeedInvoiceRow["FCart"] = mSpeedInvoiceDATA.Fcart;
                    // These are the sale's stored totals. The grand total printed in the footer is
                    // computed separately below from the subtotal and the adjustments.
                    _SpeedInvoiceRow["SubTotalPrice"] = mSpeedInvoiceDATA.SubTotalPrice;
                    _SpeedInvoiceRow["TotalDiscount"] = mSpeedInvoiceDATA.TotalDiscount;
                    _SpeedInvoiceRow["TotalCharge"] = mSpeedInvoiceDATA.TotalCharge;
                    _SpeedInvoiceRow["Description"] = mSpeedInvoiceDATA.Description;
                    if (_SpeedInvoiceRow["Description"].ToString().Trim() == "")
                    {
                        _SpeedInvoiceRow["Description"] = "---";
                    }
                    // DeskNumber and Outer_Order are copied as stored, with no placeholder.
                    // Outer_Order also chooses the label text near the end.
                    _SpeedInvoiceRow["DeskNumber"] = mSpeedInvoiceDATA.DeskNumber;
                    _SpeedInvoiceRow["Outer_Order"] = mSpeedInvoiceDATA.Outer_Order;
                    // PlaceId and KitchenId come from each item's product.
                    _SpeedInvoiceRow["PlaceId"] = mSpeedInvoiceDATA.theSpeedInvoiceItem[i].TheProduct.PlaceId;
                    _SpeedInvoiceRow["KitchenId"] = mSpeedInvoiceDATA.theSpeedInvoiceItem[i].TheProduct.KitchenId;
                    _SpeedInvoiceRow["ItemDescription"] = mSpeedInvoiceDATA.theSpeedInvoiceItem[i].Description;
                    if (_SpeedInvoiceRow["ItemDescription"].ToString().Trim() == "")
                    {
                        _SpeedInvoiceRow["ItemDescription"] = "---";
                    }
                    // InvoiceType is the same value that is tested against 'S' near the end to
                    // hide the eat-in or takeaway label.
                    _SpeedInvoiceRow["InvoiceType"] = mSpeedInvoiceDATA.InvoiceType;
                    // The location name comes from the sale's TheLocation and gets the placeholder
                    // when blank.
                    _SpeedInvoiceRow["LocationName"] = mSpeedInvoiceDATA.TheLocation.LocationName;
                    if (_SpeedInvoiceRow["LocationName"].ToString().Trim() == "")
                    {
                        _SpeedInvoiceRow["LocationName"] = "---";
                    }
                    // FewGuest is written as text.
                    _SpeedInvoiceRow["FewGuest"] = mSpeedInvoiceDATA.FewGuest.ToString();
                    // The office phone and mobile are the customer's numbers, each replaced with
                    // the placeholder when blank.
                    _SpeedInvoiceRow["OfficeTel"] = mSpeedInvoiceDATA.theCustomer.OfficeTel;
                    if (_SpeedInvoiceRow["OfficeTel"].ToString().Trim() == "")
                    {
                        _SpeedInvoiceRow["OfficeTel"] = "---";
                    }
                    _SpeedInvoiceRow["OfficeMobile"] = mSpeedInvoiceDATA.theCustomer.OfficeMobile;
                    if (_SpeedInvoiceRow["OfficeMobile"].ToString().Trim() == "")
                    {
                        _SpeedInvoiceRow["OfficeMobile"] = "---";
                    }


                    // The product code and the row discount fill the product-code line, which was
                    // sized earlier to DetailSection2's height.
                    _SpeedInvoiceRow["ProductCode"] = mSpeedInvoiceDATA.theSpeedInvoiceItem[i].ProductCode;
                    _SpeedInvoiceRow["DiscountPercent"] = mSpeedInvoiceDATA.theSpeedInvoiceItem[i].DiscountPercent;
                    _SpeedInvoiceRow["DiscountValue"] = mSpeedInvoiceDATA.theSpeedInvoiceItem[i].DiscountValue;
                    // TotalProduct is an invoice-level value repeated on every row.
                    _SpeedInvoiceRow["TotalProduct"] = mSpeedInvoiceDATA.TotalProduct;
                    // RowSubTotalPrice is this item's own subtotal, while SubTotalPrice above is
                    // the whole invoice's subtotal.
                    _SpeedInvoiceRow["RowSubTotalPrice"] = mSpeedInvoiceDATA.theSpeedInvoiceItem[i].SubTotalPrice;
                    // Every row gets the same balance, or 0 when the setting is off.
                    _SpeedInvoiceRow["CustomerMandeh"] = CustomerMandeh;
                    // The item start and end times are strings. An empty string on either side
                    // means the worked time is not computed.
                    string xF = mSpeedInvoiceDATA.theSpeedInvoiceItem[i].FirstTime;
                    string xD = mSpeedInvoiceDATA.theSpeedInvoiceItem[i].EndTime;
                    // The worked time is left blank unless the item has both a start time and an
                    // end time.
                    if ((xF == "") || (xD == ""))
                    {
                        _SpeedInvoiceRow["TimeWork"] = "";
                    }
                    else
                    {
                        // TimeSpan.Parse accepts forms such as "10:00" and "10:00:00". A value it
                        // cannot read throws here and stops the print.
                        TimeSpan StartTime = TimeSpan.Parse(xF);
                        TimeSpan EndTime = TimeSpan.Parse(xD);
                        // TimeWork is in minutes multiplied by the quantity. For example, 10:00 to
                        // 11:30 with a quantity of 2 gives 60 * 2 * 1.5 = 180.
                        TimeSpan Time = EndTime - StartTime;
                        // The minutes figure is turned into text and passed through FixedMyNumber
                        // before it is stored in the row.
                        String TotalTime = m_CommonDA.FixedMyNumber((60 * mSpeedInvoiceDATA.theSpeedInvoiceItem[i].Few * (decimal)Time.TotalHours).ToString());
                        // When the end time is earlier than the start, the span is taken to cross
                        // midnight and is recomputed against the next day. For example, 23:00 to
                        // 01:00 gives 120 minutes per unit. Here the times are read as "HH:mm" by
                        // position, so they must have two-digit hours and minutes.
                        if (EndTime < StartTime)
                        {
                            // Only the clock parts matter here. Today and tomorrow serve as the
                            // two calendar days, so the result is the same on any date.
                            DateTime mDate = DateTime.Now;
                            DateTime nDate = mDate.AddDays(1);
                            DateTime t1 = new DateTime(mDate.Year, mDate.Month, mDate.Day, Convert.ToInt32(xF.Substring(0, 2)), Convert.ToInt32(xF.Substring(3, 2)), 0);
                            DateTime t2 = new DateTime(nDate.Year, nDate.Month, nDate.Day, Convert.ToInt32(xD.Substring(0, 2)), Convert.ToInt32(xD.Substring(3, 2)), 0);
                            // For 23:00 to 01:00 with a quantity of 3, t2 minus t1 is 2 hours,
                            // which gives 60 * 3 * 2 = 360.
                            TotalTime = m_CommonDA.FixedMyNumber((60 * mSpeedInvoiceDATA.theSpeedInvoiceItem[i].Few * (decimal)t2.Subtract(t1).TotalHours).ToString());
                        }
                        _SpeedInvoiceRow["TimeWork"] = TotalTime.ToString();
                    }
                    // The row joins the table only here, after every column has been filled.
                    mSpeedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows.Add(_SpeedInvoiceRow);
                }

                // All adjustments stored for this invoice are loaded and reduced to three amounts
                // below.
                SpeedInvoiceAdjustmentDA mSpeedInvoiceAdjustmentDA = new SpeedInvoiceAdjustmentDA();
                IList<SpeedInvoiceAdjustmentDATA> mSpeedInvoiceAdjustmentDATAList = mSpeedInvoiceAdjustmentDA.GetSpeedInvoiceAdjustmentBySpeedInvoiceId(_SpeedInvoiceId);
                // Each amount stays 0 when the invoice has no adjustment of that kind, so the
                // adjustment row always holds numbers.
                decimal _Service = 0;
                decimal _Afzoodeh = 0;
                decimal _Takhfif = 0;

                // The adjustment ids that count as service, tax and discount are global software
                // settings with Fori names. The formal branch uses the same ids.
                int ForiServiceAdjustmentId = mSoftwareSettingDA.GetIdByName("ForiServiceAdjustmentId");
                int ForiAfzoodehAdjustmentId = mSoftwareSettingDA.GetIdByName("ForiAfzoodehAdjustmentId");
                int ForiTakhfifAdjustmentId = mSoftwareSettingDA.GetIdByName("ForiTakhfifAdjustmentId");
                // An invoice's adjustments are sorted into discount, service and tax by the
                // adjustment ids stored in software settings. If an invoice has several
                // adjustments of one kind, the last one wins.
                for (int i = 0; i < mSpeedInvoiceAdjustmentDATAList.Count; i++)
                {
                    // Discount is tested first, then service, then tax. If two of the stored ids
                    // were equal, the earlier test in this chain would take the amount.
                    if (mSpeedInvoiceAdjustmentDATAList[i].AdjustmentId == ForiTakhfifAdjustmentId)
                    {
                        _Takhfif = mSpeedInvoiceAdjustmentDATAList[i].Amount;
                    }
                    else
                        if (mSpeedInvoiceAdjustmentDATAList[i].AdjustmentId == ForiServiceAdjustmentId)
                    {
                        _Service = mSpeedInvoiceAdjustmentDATAList[i].Amount;
                    }
                    else
                            if (mSpeedInvoiceAdjustmentDATAList[i].AdjustmentId == ForiAfzoodehAdjustmentId)
                    {
                        _Afzoodeh = mSpeedInvoiceAdjustmentDATAList[i].Amount;
                    }
                }
                // Exactly one adjustment row is always added, holding zeros when the invoice has
                // no adjustments.
                DataRow _SpeedInvoiceAdjustmentRow = mSpeedInvoice_DataSet.Tables["SpeedAdjustmentDT"].NewRow();
                _SpeedInvoiceAdjustmentRow["SpeedInvoiceId"] = _SpeedInvoiceId;
                _SpeedInvoiceAdjustmentRow["Service"] = _Service;
                _SpeedInvoiceAdjustmentRow["Afzoodeh"] = _Afzoodeh;
                _SpeedInvoiceAdjustmentRow["Discount"] = _Takhfif;
                mSpeedInvoice_DataSet.Tables["SpeedAdjustmentDT"].Rows.Add(_SpeedInvoiceAdjustmentRow);


                // The header image data is loaded into its own table. If the query fails, an error
                // message is shown and printing continues without the header image.
                using (SqlConnection connection1 = new SqlConnection(SplashForm.ConStr))
                {
                    using (SqlCommand cmd = new SqlCommand())
                    {
                        cmd.Connection = connection1;
                        cmd.CommandType = CommandType.Text;

                        // The query reads every row of the InvoiceArm table and takes no
                        // parameters, so clearing the parameter list only resets the command.
                        cmd.CommandText = "SELECT     InvoiceArm As Arm " +
                                          " FROM         dbo.InvoiceArm";
                        cmd.Parameters.Clear();
                        try
                        {
                            // The connection is opened inside the try, so a failure to connect
                            // ends up in the same message box as a failure to fill.
                            connection1.Open();
                            using (SqlDataAdapter adapter = new SqlDataAdapter(cmd))
                            {
                                adapter.SelectCommand = cmd;
                                // A timeout of 0 means the command waits with no limit.
                                adapter.SelectCommand.CommandTimeout = 0;
                                // Fill adds rows to the SpeedInvoiceArmDT table of the same
                                // DataSet the report reads, so it has to run before SetDataSource.
                                adapter.Fill(mSpeedInvoice_DataSet, "SpeedInvoiceArmDT");
                            }
                        }
                        catch (Exception Error)
                        {
                            MsgBox.ShowMessage(0, Error.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                        }
                    }
                }


                // Address1, CustomerCode1 and Text_Code are footer objects controlled by flags on
                // the customer record, not by print settings.
                CrystalDecisions.CrystalReports.Engine.FieldObject mCrystalFieldObjectAddress1 = sectionFooter.ReportObjects["Address1"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                CrystalDecisions.CrystalReports.Engine.FieldObject mCrystalFieldObjectCustomerCode1 = sectionFooter.ReportObjects["CustomerCode1"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                CrystalDecisions.CrystalReports.Engine.TextObject mCrystalTextObjectText_Code = sectionFooter.ReportObjects["Text_Code"] as CrystalDecisions.CrystalReports.Engine.TextObject;

                // The address and customer code start hidden, and are shown again only for
                // customers flagged to print them.
                mCrystalFieldObjectAddress1.ObjectFormat.EnableSuppress = true;
                mCrystalFieldObjectCustomerCode1.ObjectFormat.EnableSuppress = true;
                mCrystalTextObjectText_Code.ObjectFormat.EnableSuppress = true;

                // PrintAddress reveals only the address field. PrintCode below reveals both the
                // code field and its text label.
                if (mSpeedInvoiceDATA.theCustomer.PrintAddress)
                {
                    mCrystalFieldObjectAddress1.ObjectFormat.EnableSuppress = false;
                }
                if (mSpeedInvoiceDATA.theCustomer.PrintCode)
                {
                    mCrystalFieldObjectCustomerCode1.ObjectFormat.EnableSuppress = false;
                    mCrystalTextObjectText_Code.ObjectFormat.EnableSuppress = false;
                }


                // The grand total is the subtotal plus service and tax, minus discount. For
                // example, 100000 + 10000 + 9000 - 5000 = 114000. Convert.ToInt64 rounds any
                // fraction to the nearest even whole number.
                long JameKoleInvoice = Convert.ToInt64((mSpeedInvoiceDATA.SubTotalPrice) + (_Service) + (_Afzoodeh) - (_Takhfif));
                // The QR and barcode option is read per machine.
                bool _PrintQRBarcode = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "PrintQRBarcode");
                if (_PrintQRBarcode == true)
                {
                    // Both strings start empty. PrintQRBarcodeinPrint fills them through out
                    // parameters with base64 image text for the rounded total.
                    string QRUrl = "";
                    string BarcodeUrl = "";
                    // The QR code and barcode are requested for the rounded total. Their section
                    // is shown only when both images come back. Otherwise it is hidden.
                    PrintQRBarcodeinPrint(m_CommonDA.Gerdkardan(JameKoleInvoice), out QRUrl, out BarcodeUrl);
                    if (QRUrl != "" && BarcodeUrl != "")
                    {
                        DataRow _QRRow = mSpeedInvoice_DataSet.Tables["QRDT"].NewRow();
                        // The two base64 strings are turned into bytes and stored in the two image
                        // columns of a single QRDT row.
                        _QRRow["QR1"] = Telbelor.Model.Data.KFCQRBarcode.Picture_Helper.ConvertBase64ToByte(QRUrl);
                        _QRRow["QR2"] = Telbelor.Model.Data.KFCQRBarcode.Picture_Helper.ConvertBase64ToByte(BarcodeUrl);
                        mSpeedInvoice_DataSet.Tables["QRDT"].Rows.Add(_QRRow);
                    }
                    else
                    {
                        mSpeedInvoice_CrystalReport.ReportFooterSection_QR.SectionFormat.EnableSuppress = true;
                    }
                }
                else
                {
                    // With the option off, the QR section is hidden and QRDT stays empty.
                    mSpeedInvoice_CrystalReport.ReportFooterSection_QR.SectionFormat.EnableSuppress = true;
                }

                // The data source must be set before the parameter values. Setting it afterwards
                // can clear the parameters.
                mSpeedInvoice_CrystalReport.SetDataSource(mSpeedInvoice_DataSet);
                // The printed grand total is JameKoleInvoice after Gerdkardan. For example, 114000
                // passes through Gerdkardan before it reaches the report.
                mSpeedInvoice_CrystalReport.SetParameterValue("JameKoleInvoice", m_CommonDA.Gerdkardan(JameKoleInvoice));

                // This amount is 8.2569% of the unrounded grand total, truncated, then rounded.
                // For example, 114000 * 8.2569 / 100 = 9412.866, which becomes 9413 when converted
                // and is then rounded.
                long AfzoodehSooriTextObject = m_CommonDA.Gerdkardan(Convert.ToInt64((JameKoleInvoice * 8.2569) / 100));
                // This parameter is set whether or not its footer section was shown, because
                // SetParameterValue is called on every path.
                mSpeedInvoice_CrystalReport.SetParameterValue("AfzoodehSoori", AfzoodehSooriTextObject);



                // The heading texts are read now, after the data source is attached, and go into
                // the report as parameters.
                string Sarbarg1 = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceSarbarg1");
                // The first heading section is hidden only when there is no border and the heading
                // text is blank, so a border alone still prints an empty framed heading.
                if ((m_SetupNetDA.GetBoolByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRepBorder") == false) && (Sarbarg1.Trim() == ""))
                {
                    mSpeedInvoice_CrystalReport.ReportHeaderSection3.SectionFormat.EnableSuppress = true;
                }
                // A new print-setting reader replaces the one made at the start. It supplies the
                // header image flag and the currency text below.
                m_InvoicePrintSettingDA = new InvoicePrintSettingDA();
                // The heading text is passed even when its section has just been hidden.
                mSpeedInvoice_CrystalReport.SetParameterValue("Sarbarg1", Sarbarg1);

                // The second heading's section is hidden whenever its text is blank, whatever the
                // border setting.
                string Sarbarg2 = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceSarbarg2");
                if (Sarbarg2.Trim() == "")
                {
                    mSpeedInvoice_CrystalReport.ReportHeaderSection2.SectionFormat.EnableSuppress = true;
                }
                mSpeedInvoice_CrystalReport.SetParameterValue("Sarbarg2", Sarbarg2);

                // Each per-machine switch here hides one footer section when it is true. For
                // example, a true value hides the Nakhales section.
                if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "DontShowNakhalesRowInFori") == true)
                {
                    mSpeedInvoice_CrystalReport.ReportFooterSection_Nakhales.SectionFormat.EnableSuppress = true;
                }

                // When EndBarcodeNoPrint is true, the end barcode section is hidden. The
                // TotalBarcode parameter is still built and set below.
                if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "EndBarcodeNoPrint") == true)
                {
                    mSpeedInvoice_CrystalReport.ReportFooterSection_EndBarcode.SectionFormat.EnableSuppress = true;
                }

                // When true, this switch hides the adjustments section, although the adjustment
                // row was still added to the DataSet.
                if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "DontShowEzafatKosoratInFori") == true)
                {
                    mSpeedInvoice_CrystalReport.ReportFooterSection_Adjustment.SectionFormat.EnableSuppress = true;
                }

                // When true, this switch hides the Tasviyeh section of the footer.
                if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "DontShowNahveTasviyehInFori") == true)
                {
                    mSpeedInvoice_CrystalReport.ReportFooterSection_Tasviyeh.SectionFormat.EnableSuppress = true;
                }

                // The barcode text depends on fixed positions in the Shamsi date "yyyy/MM/dd" and
                // in the start time "HH:mm:ss". For example, 1402/05/09, 14:30:05 and invoice 123
                // give "14020509143005123".
                string Shamsi = m_CommonDA.MiladiToShamsi(mSpeedInvoiceDATA.StartDate);
                string Yy = Shamsi.Substring(0, 4);
                string Mm = Shamsi.Substring(5, 2);
                string Dd = Shamsi.Substring(8, 2);

                // The invoice id comes last and has no fixed width. Barcodes of different invoices
                // can therefore differ in length, for example 15 characters for id 1 and 17 for id
                // 123.
                string c = mSpeedInvoiceDATA.SpeedInvoiceId.ToString();

                // StartTime needs at least eight characters in the "HH:mm:ss" layout, or these
                // Substring calls throw.
                string cA = mSpeedInvoiceDATA.StartTime.Substring(0, 2);
                string cB = mSpeedInvoiceDATA.StartTime.Substring(3, 2);
                string cC = mSpeedInvoiceDATA.StartTime.Substring(6, 2);

                string cH = cA + cB + cC;

                string TotalBarcode = Yy + Mm + Dd + cH + c;


                // The same barcode text is also copied onto every queued draw slip below.
                mSpeedInvoice_CrystalReport.SetParameterValue("TotalBarcode", TotalBarcode);
                // The end comment texts are passed exactly as stored, including empty ones.
                // Parameters 2 to 5 are spelled Endcomment with a lower-case c, which has to match
                // the receipt report.
                mSpeedInvoice_CrystalReport.SetParameterValue("EndComment1", m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment1"));
                mSpeedInvoice_CrystalReport.SetParameterValue("Endcomment2", m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment2"));
                mSpeedInvoice_CrystalReport.SetParameterValue("Endcomment3", m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment3"));
                mSpeedInvoice_CrystalReport.SetParameterValue("Endcomment4", m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment4"));
                mSpeedInvoice_CrystalReport.SetParameterValue("Endcomment5", m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment5"));

                CrystalDecisions.CrystalReports.Engine.FieldObject TextObject_Arm = sectionHeader1.ReportObjects["Arm1"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                // HasArm is a global print setting and is passed to the report as it is.
                mSpeedInvoice_CrystalReport.SetParameterValue("HasArm", m_InvoicePrintSettingDA.GetBoolByName("HasArm"));

                // The currency text comes from the global print settings through
                // GetStringLowByName.
                mSpeedInvoice_CrystalReport.SetParameterValue("CurrencyText", m_InvoicePrintSettingDA.GetStringLowByName("UnitMali"));

                // The customer's PrintCode and PrintAddress flags are passed as parameters as well
                // as used above to reveal the footer objects.
                mSpeedInvoice_CrystalReport.SetParameterValue("PrintCode", mSpeedInvoiceDATA.theCustomer.PrintCode);

                mSpeedInvoice_CrystalReport.SetParameterValue("PrintAddress", mSpeedInvoiceDATA.theCustomer.PrintAddress);

                // This is the same per-machine product-code flag that hid the horizontal detail
                // line earlier.
                mSpeedInvoice_CrystalReport.SetParameterValue("WithProductCode", m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "SpeedPrintWithProductCode"));


                // Printing the comment row is a global software switch, passed as a parameter.
                mSpeedInvoice_CrystalReport.SetParameterValue("PrintCommentRowInFori", mSoftwareSettingDA.GetBoolByName("PrintCommentRowInFori"));

                bool KalamNoPrint = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "KalamNoPrint");
                // A single space is used when the text is turned off, so the parameter is never
                // given an empty value.
                string Kalam = " ";
                if (KalamNoPrint == false)
                {
                    // The Kalam text is read only when it is going to be printed.
                    KalamDA mKalamDA = new KalamDA();
                    Kalam = mKalamDA.GetKalam();
                }
                else
                {
                    // With KalamNoPrint on, the section is hidden and the parameter keeps the
                    // single space.
                    mSpeedInvoice_CrystalReport.ReportFooterSection_Kalam.SectionFormat.EnableSuppress = true;
                }
                mSpeedInvoice_CrystalReport.SetParameterValue("Kalam", Kalam);

                // This per-machine flag directly controls whether the PoweredBy footer section is
                // hidden. A true value hides it.
                bool _NoPrintPoweredBy = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "NoPrintWelvevikSite");
                mSpeedInvoice_CrystalReport.ReportFooterSection_PoweredBy.SectionFormat.EnableSuppress = _NoPrintPoweredBy;

                // Text_Title is a text object, so its wording is set directly here rather than
                // through a parameter.
                CrystalDecisions.CrystalReports.Engine.TextObject TextObject_HozooriBiron = sectionFooter.ReportObjects["Text_Title"] as CrystalDecisions.CrystalReports.Engine.TextObject;
                // Invoices of type 'S' never show the eat-in or takeaway label. For other types it
                // is shown only when the software setting is on.
                if (mSpeedInvoiceDATA.InvoiceType == 'S')
                {
                    TextObject_HozooriBiron.ObjectFormat.EnableSuppress = true;
                }
                else
                if (mSoftwareSettingDA.GetBoolByName("Text_Title"))
                {
                    // Outer_Order chooses which of the two label texts is written into the object.
                    if (mSpeedInvoiceDATA.Outer_Order)
                    {
                        TextObject_HozooriBiron.Text = "بیرون بَر";
                    }
                    else
                    {
                        TextObject_HozooriBiron.Text = "حضوری";
                    }
                }
                else
                {
                    TextObject_HozooriBiron.ObjectFormat.EnableSuppress = true;
                }

                // Adjustments 6, 8 and 1 supply the printed labels for service, tax and discount.
                // If any label is missing, a warning is shown and the method returns before
                // anything is printed.
                AdjustmentDATA mAdjustmentDATA = mAdjustmentDA.GetById(6);
                // Only null counts as missing. An empty alias name passes this check and prints
                // empty.
                if (mAdjustmentDATA.AdjustmentAliasName == null)
                {
                    MsgBox.ShowMessage(0, "حق سرویس در برنامه مشخص نشده است", " ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    // Returning here happens before the draw logic, so no ticket is inserted for a
                    // sale that was not printed.
                    return;
                }

                mSpeedInvoice_CrystalReport.SetParameterValue("ServiceText", mAdjustmentDATA.AdjustmentAliasName);
                // The same reader is reused to fetch the labels for the tax and discount
                // adjustments.
                mAdjustmentDATA = mAdjustmentDA.GetById(8);
                if (mAdjustmentDATA.AdjustmentAliasName == null)
                {
                    MsgBox.ShowMessage(0, "ارزش افزوده در برنامه مشخص نشده است", " ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    return;
                }
                mSpeedInvoice_CrystalReport.SetParameterValue("AfzoodehText", mAdjustmentDATA.AdjustmentAliasName);

                mAdjustmentDATA = mAdjustmentDA.GetById(1);
                if (mAdjustmentDATA.AdjustmentAliasName == null)
                {
                    MsgBox.ShowMessage(0, "تخفیف فروش در برنامه مشخص نشده است", " ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    return;
                }

                mSpeedInvoice_CrystalReport.SetParameterValue("DiscountText", mAdjustmentDATA.AdjustmentAliasName);

                // This table queues one row for each draw slip to print after the receipt. It
                // stays empty whenever no ticket applies.
                Lottery_DataSet m_Lottery_DataSet = new Lottery_DataSet();


                // Prize draws are used only when the licensed kit includes "Lottery" and the draw
                // is switched on in settings. In every other case, all the draw parameters still
                // get empty values, because the report requires them.
                if (SplashForm._Kit.IndexOf("Lottery") >= 0 && mSoftwareSettingDA.GetBoolByName("ActiveLattery") == true)
                {
                    LotteryNumbersDA mLotteryNumbersDA = new LotteryNumbersDA();
                    // The draw type is a global software setting read as an integer.
                    int LottoryType = mSoftwareSettingDA.GetIdByName("LottoryType");

                    // Type 0 gives one ticket per invoice at or above a price threshold. Type 1
                    // gives one ticket for each full multiple of a set price. Any other type sets
                    // no draw parameters at all.
                    switch (LottoryType)
                    {
                        case 0:
                            {
                                // The threshold is compared with the sale's TotalPrice, not with
                                // the grand total computed above from the adjustments.
                                decimal mPrice = mSoftwareSettingDA.GetDecimalByName("PriceInLottery");
                                if (mSpeedInvoiceDATA.TotalPrice >= mPrice)
                                {
                                    // For a new invoice a ticket row is always inserted, so
                                    // printing a new invoice twice inserts two tickets.
                                    if (NewMode == true)
                                    {
                                        // The new ticket records the sale's id, start date and
                                        // start time, and it is marked active.
                                        LotteryNumbersDATA mLotteryNumbersDATA = new LotteryNumbersDATA();
                                        mLotteryNumbersDATA.SpeedInvoiceId = mSpeedInvoiceDATA.SpeedInvoiceId;
                                        mLotteryNumbersDATA.StartDate = mSpeedInvoiceDATA.StartDate;
                                        mLotteryNumbersDATA.StartTime = mSpeedInvoiceDATA.StartTime;
                                        mLotteryNumbersDATA.IsActive = true;
                                        // Insert returns the new ticket id. That id is both
                                        // printed on the receipt and queued for a separate slip.
                                        int LotteryId = mLotteryNumbersDA.Insert(mLotteryNumbersDATA);
                                        // The draw date is one global setting, so every ticket
                                        // shows the same date.
                                        DateTime LotteryDate = mSoftwareSettingDA.GetDateByName("LatteryDate");
                                        DataRow _LotteryRow = m_Lottery_DataSet.Tables["LotteryDT"].NewRow();
                                        _LotteryRow["SpeedInvoiceId"] = mLotteryNumbersDATA.SpeedInvoiceId;
                                        _LotteryRow["LotteryId"] = LotteryId;
                                        _LotteryRow["LotteryDate"] = LotteryDate;
                                        // The slip reuses the invoice barcode text built above.
                                        _LotteryRow["TotalBarcode"] = TotalBarcode;
                                        m_Lottery_DataSet.Tables["LotteryDT"].Rows.Add(_LotteryRow);

                                        // NewLotteryId receives the id as text, while LotteryId
                                        // receives it as a number.
                                        mSpeedInvoice_CrystalReport.SetParameterValue("NewLotteryId", LotteryId.ToString());
                                        mSpeedInvoice_CrystalReport.SetParameterValue("LotteryId", LotteryId);
                                        // The draw texts are trimmed before they are passed.
                                        mSpeedInvoice_CrystalReport.SetParameterValue("Text1Lottery", mSoftwareSettingDA.GetStringByName("Text1InLottery").Trim());
                                        // The draw text fonts come from global software settings
                                        // with no fallback font, so the stored name and size reach
                                        // the Font constructor as they are.
                                        CrystalDecisions.CrystalReports.Engine.FieldObject TextObject_Text1Lottery = sectionFooter.ReportObjects["Text1Lottery"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                                        String FontName = mSoftwareSettingDA.GetStringByName("Text1FontNameInLottery");
                                        // The style text is lower-cased once here, so the
                                        // substring checks below need no ToLower of their own.
                                        string FontStyle = mSoftwareSettingDA.GetStringByName("Text1FontStyleInLottery").ToLower();
                                        // This local string shadows the FontStyle type name, so
                                        // the enum has to be written with its full name,
                                        // System.Drawing.FontStyle.
                                        FontStyle _FontStyle = System.Drawing.FontStyle.Regular;
                                        if (FontStyle.IndexOf("bold") >= 0)
                                        {
                                            _FontStyle = System.Drawing.FontStyle.Bold;
                                        }
                                        if (FontStyle.IndexOf("regular") >= 0)
                                        {
                                            _FontStyle = System.Drawing.FontStyle.Regular;
                                        }
                                        if (FontStyle.IndexOf("italic") >= 0)
                                        {
                                            _FontStyle |= System.Drawing.FontStyle.Italic;
                                        }
                                        if (FontStyle.IndexOf("strikeout") >= 0)
                                        {
                                            _FontStyle |= System.Drawing.FontStyle.Strikeout;
                                        }
                                        if (FontStyle.IndexOf("underline") >= 0)
                                        {
                                            _FontStyle |= System.Drawing.FontStyle.Underline;

                                        }
                                        // The size is read through the integer reader, so only
                                        // whole point sizes are possible.
                                        int FontSize = mSoftwareSettingDA.GetIdByName("Text1FontSizeInLottery");
                                        mFont = new System.Drawing.Font(FontName, FontSize, _FontStyle);
                                        TextObject_Text1Lottery.ApplyFont(mFont);


                                        // The second draw text repeats the same steps with the
                                        // Text2 keys.
                                        mSpeedInvoice_CrystalReport.SetParameterValue("Text2Lottery", mSoftwareSettingDA.GetStringByName("Text2InLottery").Trim());
                                        CrystalDecisions.CrystalReports.Engine.FieldObject TextObject_Text2Lottery = sectionFooter.ReportObjects["Text2Lottery"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                                        FontName = mSoftwareSettingDA.GetStringByName("Text2FontNameInLottery");
                                        FontStyle = mSoftwareSettingDA.GetStringByName("Text2FontStyleInLottery").ToLower();
                                        _FontStyle = System.Drawing.FontStyle.Regular;
                                        if (FontStyle.IndexOf("bold") >= 0)
                                        {
                                            _FontStyle = System.Drawing.FontStyle.Bold;
                                        }
                                        if (FontStyle.IndexOf("regular") >= 0)
                                        {
                                            _FontStyle = System.Drawing.FontStyle.Regular;
                                        }
                                        if (FontStyle.IndexOf("italic") >= 0)
                                        {
                                            _FontStyle |= System.Drawing.FontStyle.Italic;
                                        }
                                        if (FontStyle.IndexOf("strikeout") >= 0)
                                        {
                                            _FontStyle |= System.Drawing.FontStyle.Strikeout;
                                        }
                                        if (FontStyle.IndexOf("underline") >= 0)
                                        {
                                            _FontStyle |= System.Drawing.FontStyle.Underline;

                                        }
                                        FontSize = mSoftwareSettingDA.GetIdByName("Text2FontSizeInLottery");
                                        mFont = new System.Drawing.Font(FontName, FontSize, _FontStyle);
                                        TextObject_Text2Lottery.ApplyFont(mFont);



                                        // The draw date is passed as a DateTime. Whether it prints
                                        // is controlled by the DontPrintLotteryDate parameter set
                                        // next.
                                        mSpeedInvoice_CrystalReport.SetParameterValue("LotteryDate", LotteryDate);
                                        bool _DontPrintLotteryDate = mSoftwareSettingDA.GetBoolByName("DontPrintLotteryDate");
                                        mSpeedInvoice_CrystalReport.SetParameterValue("DontPrintLotteryDate", _DontPrintLotteryDate);
                                    }
                                    else
                                    {
                                        // On a reprint, an existing ticket for this invoice and
                                        // date is reused instead of inserting a new one. The date
                                        // is compared as "yyyyMMdd" text written with the
                                        // invariant culture, so the match does not depend on the
                                        // current culture's date format.
                                        IList<LotteryNumbersDTO> mLotteryNumbersDTOList = mLotteryNumbersDA.FindDTO(" WHERE (SpeedInvoiceId='" + mSpeedInvoiceDATA.SpeedInvoiceId + "') AND (StartDate='" + mSpeedInvoiceDATA.StartDate.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + "')");
                                        // No match means this invoice has no ticket on its start
                                        // date yet, so one is inserted just as for a new invoice.
                                        if (mLotteryNumbersDTOList.Count == 0)
                                        {
                                            LotteryNumbersDATA mLotteryNumbersDATA = new LotteryNumbersDATA();
                                            mLotteryNumbersDATA.SpeedInvoiceId = mSpeedInvoiceDATA.SpeedInvoiceId;
                                            mLotteryNumbersDATA.StartDate = mSpeedInvoiceDATA.StartDate;
                                            mLotteryNumbersDATA.StartTime = mSpeedInvoiceDATA.StartTime;
                                            mLotteryNumbersDATA.IsActive = true;
                                            // From here this path matches the new-invoice path
                                            // step for step: insert, queue a slip, then set every
                                            // draw parameter and font.
                                            int LotteryId = mLotteryNumbersDA.Insert(mLotteryNumbersDATA);
                                            DateTime LotteryDate = mSoftwareSettingDA.GetDateByName("LatteryDate");
                                            DataRow _LotteryRow = m_Lottery_DataSet.Tables["LotteryDT"].NewRow();
                                            _LotteryRow["SpeedInvoiceId"] = mLotteryNumbersDATA.SpeedInvoiceId;
                                            _LotteryRow["LotteryId"] = LotteryId;
                                            _LotteryRow["LotteryDate"] = LotteryDate;
                                            _LotteryRow["TotalBarcode"] = TotalBarcode;
                                            m_Lottery_DataSet.Tables["LotteryDT"].Rows.Add(_LotteryRow);

                                            mSpeedInvoice_CrystalReport.SetParameterValue("NewLotteryId", LotteryId.ToString());
                                            mSpeedInvoice_CrystalReport.SetParameterValue("LotteryId", LotteryId);
                                            mSpeedInvoice_CrystalReport.SetParameterValue("Text1Lottery", mSoftwareSettingDA.GetStringByName("Text1InLottery").Trim());

                                            CrystalDecisions.CrystalReports.Engine.FieldObject TextObject_Text1Lottery = sectionFooter.ReportObjects["Text1Lottery"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                                            String FontName = mSoftwareSettingDA.GetStringByName("Text1FontNameInLottery");
                                            string FontStyle = mSoftwareSettingDA.GetStringByName("Text1FontStyleInLottery").ToLower();
                                            FontStyle _FontStyle = System.Drawing.FontStyle.Regular;
                                            if (FontStyle.IndexOf("bold") >= 0)
                                            {
                                                _FontStyle = System.Drawing.FontStyle.Bold;
                                            }
                                            if (FontStyle.IndexOf("regular") >= 0)
                                            {
                                                _FontStyle = System.Drawing.FontStyle.Regular;
                                            }
                                            if (FontStyle.IndexOf("italic") >= 0)
                                            {
                                                _FontStyle |= System.Drawing.FontStyle.Italic;
                                            }
                                            if (FontStyle.IndexOf("strikeout") >= 0)
                                            {
                                                _FontStyle |= System.Drawing.FontStyle.Strikeout;
                                            }
                                            if (FontStyle.IndexOf("underline") >= 0)
                                            {
                                                _FontStyle |= System.Drawing.FontStyle.Underline;

                                            }
                                            int FontSize = mSoftwareSettingDA.GetIdByName("Text1FontSizeInLottery");
                                            mFont = new System.Drawing.Font(FontName, FontSize, _FontStyle);
                                            TextObject_Text1Lottery.ApplyFont(mFont);


                                            mSpeedInvoice_CrystalReport.SetParameterValue("Text2Lottery", mSoftwareSettingDA.GetStringByName("Text2InLottery").Trim());

                                            CrystalDecisions.CrystalReports.Engine.FieldObject TextObject_Text2Lottery = sectionFooter.ReportObjects["Text2Lottery"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                                            FontName = mSoftwareSettingDA.GetStringByName("Text2FontNameInLottery");
                                            FontStyle = mSoftwareSettingDA.GetStringByName("Text2FontStyleInLottery").ToLower();
                                            _FontStyle = System.Drawing.FontStyle.Regular;
                                            if (FontStyle.IndexOf("bold") >= 0)
                                            {
                                                _FontStyle = System.Drawing.FontStyle.Bold;
                                            }
                                            if (FontStyle.IndexOf("regular") >= 0)
                                            {
                                                _FontStyle = System.Drawing.FontStyle.Regular;
                                            }
                                            if (FontStyle.IndexOf("italic") >= 0)
                                            {
                                                _FontStyle |= System.Drawing.FontStyle.Italic;
                                            }
                                            if (FontStyle.IndexOf("strikeout") >= 0)
                                            {
                                                _FontStyle |= System.Drawing.FontStyle.Strikeout;
                                            }
                                            if (FontStyle.IndexOf("underline") >= 0)
                                            {
                                                _FontStyle |= System.Drawing.FontStyle.Underline;

                                            }
                                            FontSize = mSoftwareSettingDA.GetIdByName("Text2FontSizeInLottery");
                                            mFont = new System.Drawing.Font(FontName, FontSize, _FontStyle);
                                            TextObject_Text2Lottery.ApplyFont(mFont);



                                            mSpeedInvoice_CrystalReport.SetParameterValue("LotteryDate", LotteryDate);
                                            bool _DontPrintLotteryDate = mSoftwareSettingDA.GetBoolByName("DontPrintLotteryDate");
                                            mSpeedInvoice_CrystalReport.SetParameterValue("DontPrintLotteryDate", _DontPrintLotteryDate);
                                        }
                                        else
                                        {
                                            // The existing ticket is fetched by invoice id and
                                            // start date. Its id is printed again and queued for
                                            // another slip.
                                            LotteryNumbersDATA mLotteryNumbersDATA = mLotteryNumbersDA.GetBySpeedInvoiceId(mSpeedInvoiceDATA.SpeedInvoiceId, mSpeedInvoiceDATA.StartDate);
                                            // If this lookup returns null even though FindDTO
                                            // found rows, the draw is hidden by the branch below.
                                            if (mLotteryNumbersDATA != null)
                                            {
                                                DateTime LotteryDate = mSoftwareSettingDA.GetDateByName("LatteryDate");
                                                DataRow _LotteryRow = m_Lottery_DataSet.Tables["LotteryDT"].NewRow();
                                                _LotteryRow["SpeedInvoiceId"] = mLotteryNumbersDATA.SpeedInvoiceId;
                                                _LotteryRow["LotteryId"] = mLotteryNumbersDATA.LotteryId;
                                                _LotteryRow["LotteryDate"] = LotteryDate;
                                                _LotteryRow["TotalBarcode"] = TotalBarcode;
                                                m_Lottery_DataSet.Tables["LotteryDT"].Rows.Add(_LotteryRow);


                                                mSpeedInvoice_CrystalReport.SetParameterValue("NewLotteryId", mLotteryNumbersDATA.LotteryId.ToString());
                                                mSpeedInvoice_CrystalReport.SetParameterValue("LotteryId", mLotteryNumbersDATA.LotteryId);
                                                mSpeedInvoice_CrystalReport.SetParameterValue("Text1Lottery", mSoftwareSettingDA.GetStringByName("Text1InLottery").Trim());

                                                CrystalDecisions.CrystalReports.Engine.FieldObject TextObject_Text1Lottery = sectionFooter.ReportObjects["Text1Lottery"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                                                String FontName = mSoftwareSettingDA.GetStringByName("Text1FontNameInLottery");
                                                string FontStyle = mSoftwareSettingDA.GetStringByName("Text1FontStyleInLottery").ToLower();
                                                FontStyle _FontStyle = System.Drawing.FontStyle.Regular;
                                                if (FontStyle.IndexOf("bold") >= 0)
                                                {
                                                    _FontStyle = System.Drawing.FontStyle.Bold;
                                                }
                                                if (FontStyle.IndexOf("regular") >= 0)
                                                {
                                                    _FontStyle = System.Drawing.FontStyle.Regular;
                                                }
                                                if (FontStyle.IndexOf("italic") >= 0)
                                                {
                                                    _FontStyle |= System.Drawing.FontStyle.Italic;
                                                }
                                                if (FontStyle.IndexOf("strikeout") >= 0)
                                                {
                                                    _FontStyle |= System.Drawing.FontStyle.Strikeout;
                                                }
                                                if (FontStyle.IndexOf("underline") >= 0)
                                                {
                                                    _FontStyle |= System.Drawing.FontStyle.Underline;

                                                }
                                                int FontSize = mSoftwareSettingDA.GetIdByName("Text1FontSizeInLottery");
                                                mFont = new System.Drawing.Font(FontName, FontSize, _FontStyle);
                                                TextObject_Text1Lottery.ApplyFont(mFont);

                                                mSpeedInvoice_CrystalReport.SetParameterValue("Text2Lottery", mSoftwareSettingDA.GetStringByName("Text2InLottery").Trim());

                                                CrystalDecisions.CrystalReports.Engine.FieldObject TextObject_Text2Lottery = sectionFooter.ReportObjects["Text2Lottery"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                                                FontName = mSoftwareSettingDA.GetStringByName("Text2FontNameInLottery");
                                                FontStyle = mSoftwareSettingDA.GetStringByName("Text2FontStyleInLottery").ToLower();
                                                _FontStyle = System.Drawing.FontStyle.Regular;
                                                if (FontStyle.IndexOf("bold") >= 0)
                                                {
                                                    _FontStyle = System.Drawing.FontStyle.Bold;
                                                }
                                                if (FontStyle.IndexOf("regular") >= 0)
                                                {
                                                    _FontStyle = System.Drawing.FontStyle.Regular;
                                                }
                                                if (FontStyle.IndexOf("italic") >= 0)
                                                {
                                                    _FontStyle |= System.Drawing.FontStyle.Italic;
                                                }
                                                if (FontStyle.IndexOf("strikeout") >= 0)
                                                {
                                                    _FontStyle |= System.Drawing.FontStyle.Strikeout;
                                                }
                                                if (FontStyle.IndexOf("underline") >= 0)
                                                {
                                                    _FontStyle |= System.Drawing.FontStyle.Underline;

                                                }
                                                FontSize = mSoftwareSettingDA.GetIdByName("Text2FontSizeInLottery");
                                                mFont = new System.Drawing.Font(FontName, FontSize, _FontStyle);
                                                TextObject_Text2Lottery.ApplyFont(mFont);


                                                mSpeedInvoice_CrystalReport.SetParameterValue("LotteryDate", LotteryDate);
                                                bool _DontPrintLotteryDate = mSoftwareSettingDA.GetBoolByName("DontPrintLotteryDate");
                                                mSpeedInvoice_CrystalReport.SetParameterValue("DontPrintLotteryDate", _DontPrintLotteryDate);
                                            }
                                            else
                                            {
                                                // Both draw sections are hidden, and every draw
                                                // parameter gets an empty or zero value so the
                                                // report still receives each one.
                                                mSpeedInvoice_CrystalReport.ReportFooterSection_Lottery1.SectionFormat.EnableSuppress = true;
                                                mSpeedInvoice_CrystalReport.ReportFooterSection_Text2Lottery.SectionFormat.EnableSuppress = true;

                                                mSpeedInvoice_CrystalReport.SetParameterValue("NewLotteryId", "");
                                                mSpeedInvoice_CrystalReport.SetParameterValue("LotteryId", 0);
                                                mSpeedInvoice_CrystalReport.SetParameterValue("Text1Lottery", "");
                                                mSpeedInvoice_CrystalReport.SetParameterValue("Text2Lottery", "");
                                                String _LotteryDate = m_CommonDA.MiladiToShamsi(DateTime.Now);
                                                // The draw date parameter is set to today, converted
                                                // to Shamsi and back. This only gives the report a
                                                // valid date while the draw section is hidden.
                                                mSpeedInvoice_CrystalReport.SetParameterValue("LotteryDate", m_CommonDA.ShamsiToMiladi(_LotteryDate));
                                                bool _DontPrintLotteryDate = mSoftwareSettingDA.GetBoolByName("DontPrintLotteryDate");
                                                mSpeedInvoice_CrystalReport.SetParameterValue("DontPrintLotteryDate", _DontPrintLotteryDate);

                                            }
                                        }
                                    }
                                }
                                else
                                {
                                    // A new invoice below the threshold gets no ticket. Only the
                                    // empty draw parameters are set.
                                    if (NewMode == true)
                                    {
                                        // Hiding both sections here also keeps the draw text
                                        // objects from printing with the empty values set below.
                                        mSpeedInvoice_CrystalReport.ReportFooterSection_Lottery1.SectionFormat.EnableSuppress = true;
                                        mSpeedInvoice_CrystalReport.ReportFooterSection_Text2Lottery.SectionFormat.EnableSuppress = true;

                                        mSpeedInvoice_CrystalReport.SetParameterValue("NewLotteryId", "");
                                        mSpeedInvoice_CrystalReport.SetParameterValue("LotteryId", 0);
                                        mSpeedInvoice_CrystalReport.SetParameterValue("Text1Lottery", "");
                                        mSpeedInvoice_CrystalReport.SetParameterValue("Text2Lottery", "");
                                        String _LotteryDate = m_CommonDA.MiladiToShamsi(DateTime.Now);
                                        mSpeedInvoice_CrystalReport.SetParameterValue("LotteryDate", m_CommonDA.ShamsiToMiladi(_LotteryDate));
                                        bool _DontPrintLotteryDate = mSoftwareSettingDA.GetBoolByName("DontPrintLotteryDate");
                                        mSpeedInvoice_CrystalReport.SetParameterValue("DontPrintLotteryDate", _DontPrintLotteryDate);
                                    }
                                    else
                                    {
                                        // An edited invoice that has dropped below the threshold
                                        // has its earlier ticket deleted. This lookup is by
                                        // invoice id only, without the date.
                                        IList<LotteryNumbersDTO> mLotteryNumbersDTOList = mLotteryNumbersDA.FindDTO(" WHERE (SpeedInvoiceId='" + mSpeedInvoiceDATA.SpeedInvoiceId + "')");
                                        // Rows found here lead to a second lookup by invoice id
                                        // and start date. Only the ticket returned by that lookup
                                        // is deleted.
                                        if (mLotteryNumbersDTOList.Count > 0)
                                        {
                                            LotteryNumbersDATA mLotteryNumbersDATA = mLotteryNumbersDA.GetBySpeedInvoiceId(mSpeedInvoiceDATA.SpeedInvoiceId, mSpeedInvoiceDATA.StartDate);
                                            if (mLotteryNumbersDATA != null)
                                            {
                                                // Under type 0 only this one ticket is deleted.
                                                mLotteryNumbersDA.Delete(mLotteryNumbersDATA.LotteryId);
                                                mSpeedInvoice_CrystalReport.ReportFooterSection_Lottery1.SectionFormat.EnableSuppress = true;
                                                mSpeedInvoice_CrystalReport.ReportFooterSection_Text2Lottery.SectionFormat.EnableSuppress = true;

                                                mSpeedInvoice_CrystalReport.SetParameterValue("NewLotteryId", "");
                                                mSpeedInvoice_CrystalReport.SetParameterValue("LotteryId", 0);
                                                mSpeedInvoice_CrystalReport.SetParameterValue("Text1Lottery", "");
                                                mSpeedInvoice_CrystalReport.SetParameterValue("Text2Lottery", "");
                                                String _LotteryDate = m_CommonDA.MiladiToShamsi(DateTime.Now);
                                                mSpeedInvoice_CrystalReport.SetParameterValue("LotteryDate", m_CommonDA.ShamsiToMiladi(_LotteryDate));
                                                bool _DontPrintLotteryDate = mSoftwareSettingDA.GetBoolByName("DontPrintLotteryDate");
                                                mSpeedInvoice_CrystalReport.SetParameterValue("DontPrintLotteryDate", _DontPrintLotteryDate);
                                            }
                                            else
                                            {
                                                // Without a ticket on the start date, nothing is
                                                // deleted and the draw is simply hidden.
                                                mSpeedInvoice_CrystalReport.ReportFooterSection_Lottery1.SectionFormat.EnableSuppress = true;
                                                mSpeedInvoice_CrystalReport.ReportFooterSection_Text2Lottery.SectionFormat.EnableSuppress = true;

                                                mSpeedInvoice_CrystalReport.SetParameterValue("NewLotteryId", "");
                                                mSpeedInvoice_CrystalReport.SetParameterValue("LotteryId", 0);
                                                mSpeedInvoice_CrystalReport.SetParameterValue("Text1Lottery", "");
                                                mSpeedInvoice_CrystalReport.SetParameterValue("Text2Lottery", "");
                                                String _LotteryDate = m_CommonDA.MiladiToShamsi(DateTime.Now);
                                                mSpeedInvoice_CrystalReport.SetParameterValue("LotteryDate", m_CommonDA.ShamsiToMiladi(_LotteryDate));
                                                bool _DontPrintLotteryDate = mSoftwareSettingDA.GetBoolByName("DontPrintLotteryDate");
                                                mSpeedInvoice_CrystalReport.SetParameterValue("DontPrintLotteryDate", _DontPrintLotteryDate);
                                            }
                                        }
                                        else
                                        {
                                            // With no stored ticket at all, the draw is just
                                            // hidden.
                                            mSpeedInvoice_CrystalReport.ReportFooterSection_Lottery1.SectionFormat.EnableSuppress = true;
                                            mSpeedInvoice_CrystalReport.ReportFooterSection_Text2Lottery.SectionFormat.EnableSuppress = true;

                                            mSpeedInvoice_CrystalReport.SetParameterValue("NewLotteryId", "");
                                            mSpeedInvoice_CrystalReport.SetParameterValue("LotteryId", 0);
                                            mSpeedInvoice_CrystalReport.SetParameterValue("Text1Lottery", "");
                                            mSpeedInvoice_CrystalReport.SetParameterValue("Text2Lottery", "");
                                            String _LotteryDate = m_CommonDA.MiladiToShamsi(DateTime.Now);
                                            mSpeedInvoice_CrystalReport.SetParameterValue("LotteryDate", m_CommonDA.ShamsiToMiladi(_LotteryDate));
                                            bool _DontPrintLotteryDate = mSoftwareSettingDA.GetBoolByName("DontPrintLotteryDate");
                                            mSpeedInvoice_CrystalReport.SetParameterValue("DontPrintLotteryDate", _DontPrintLotteryDate);
                                        }
                                    }

                                }
                                break;
                            }
                        case 1:
                            {
                                // The price per point is a global decimal setting.
                                decimal mPrice = mSoftwareSettingDA.GetDecimalByName("PriceChandEmtiaze");
                                // The number of tickets is the total divided by the set price,
                                // truncated. For example, 2500000 / 1000000 gives 2 tickets. A set
                                // price of 0 makes the decimal division throw.
                                int _Amtiazat = (int)(mSpeedInvoiceDATA.TotalPrice / mPrice);
                                // A total below one full multiple gives 0 points and takes the
                                // no-ticket branches further down.
                                if (_Amtiazat > 0)
                                {
                                    if (NewMode == true)
                                    {
                                        // The same data object is passed to Insert in the loop
                                        // below, and the id returned by each call is recorded
                                        // separately.
                                        LotteryNumbersDATA mLotteryNumbersDATA = new LotteryNumbersDATA();
                                        mLotteryNumbersDATA.SpeedInvoiceId = mSpeedInvoiceDATA.SpeedInvoiceId;
                                        mLotteryNumbersDATA.StartDate = mSpeedInvoiceDATA.StartDate;
                                        mLotteryNumbersDATA.StartTime = mSpeedInvoiceDATA.StartTime;
                                        mLotteryNumbersDATA.IsActive = true;
                                        int LotteryId = mLotteryNumbersDA.Insert(mLotteryNumbersDATA);
                                        DateTime LotteryDate = mSoftwareSettingDA.GetDateByName("LatteryDate");

                                        DataRow _LotteryRow = m_Lottery_DataSet.Tables["LotteryDT"].NewRow();
                                        _LotteryRow["SpeedInvoiceId"] = mLotteryNumbersDATA.SpeedInvoiceId;
                                        _LotteryRow["LotteryId"] = LotteryId;
                                        _LotteryRow["LotteryDate"] = LotteryDate;
                                        _LotteryRow["TotalBarcode"] = TotalBarcode;
                                        m_Lottery_DataSet.Tables["LotteryDT"].Rows.Add(_LotteryRow);

                                        // The first id is kept as text here, before the loop
                                        // overwrites LotteryId with each new id.
                                        string _NewLotteryId = LotteryId.ToString();
                                        // One extra ticket row is inserted for each point beyond
                                        // the first. LotteryId ends as the last inserted id, so
                                        // the "From/To" text covers the whole range, which assumes
                                        // the ids are consecutive.
                                        for (int j = 1; j < _Amtiazat; j++)
                                        {
                                            LotteryId = mLotteryNumbersDA.Insert(mLotteryNumbersDATA);
                                            _LotteryRow = m_Lottery_DataSet.Tables["LotteryDT"].NewRow();
                                            _LotteryRow["SpeedInvoiceId"] = mLotteryNumbersDATA.SpeedInvoiceId;
                                            _LotteryRow["LotteryId"] = LotteryId;
                                            _LotteryRow["LotteryDate"] = LotteryDate;
                                            _LotteryRow["TotalBarcode"] = TotalBarcode;
                                            m_Lottery_DataSet.Tables["LotteryDT"].Rows.Add(_LotteryRow);
                                        }
                                        // For example, 3 points with ids 101 to 103 give "From:
                                        // 101", " To: 103" and a count of 3, each on its own line.
                                        if (_Amtiazat > 1)
                                        {
                                            _NewLotteryId = "From: " + _NewLotteryId + "\n To: " + LotteryId + "\nتعداد امتیاز : " + _Amtiazat.ToString();
                                        }
                                        // LotteryId gets the last id in the range, while
                                        // NewLotteryId carries the range text.
                                        mSpeedInvoice_CrystalReport.SetParameterValue("LotteryId", LotteryId);

                                        mSpeedInvoice_CrystalReport.SetParameterValue("NewLotteryId", _NewLotteryId);
                                        mSpeedInvoice_CrystalReport.SetParameterValue("Text1Lottery", mSoftwareSettingDA.GetStringByName("Text1InLottery").Trim());

                                        CrystalDecisions.CrystalReports.Engine.FieldObject TextObject_Text1Lottery = sectionFooter.ReportObjects["Text1Lottery"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                                        String FontName = mSoftwareSettingDA.GetStringByName("Text1FontNameInLottery");
                                        string FontStyle = mSoftwareSettingDA.GetStringByName("Text1FontStyleInLottery").ToLower();
                                        FontStyle _FontStyle = System.Drawing.FontStyle.Regular;
                                        if (FontStyle.IndexOf("bold") >= 0)
                                        {
                                            _FontStyle = System.Drawing.FontStyle.Bold;
                                        }
                                        if (FontStyle.IndexOf("regular") >= 0)
                                        {
                                            _FontStyle = System.Drawing.FontStyle.Regular;
                                        }
                                        if (FontStyle.IndexOf("italic") >= 0)
                                        {
                                            _FontStyle |= System.Drawing.FontStyle.Italic;
                                        }
                                        if (FontStyle.IndexOf("strikeout") >= 0)
                                        {
                                            _FontStyle |= System.Drawing.FontStyle.Strikeout;
                                        }
                                        if (FontStyle.IndexOf("underline") >= 0)
                                        {
                                            _FontStyle |= System.Drawing.FontStyle.Underline;

                                        }
                                        int FontSize = mSoftwareSettingDA.GetIdByName("Text1FontSizeInLottery");
                                        mFont = new System.Drawing.Font(FontName, FontSize, _FontStyle);
                                        TextObject_Text1Lottery.ApplyFont(mFont);


                                        mSpeedInvoice_CrystalReport.SetParameterValue("Text2Lottery", mSoftwareSettingDA.GetStringByName("Text2InLottery").Trim());
                                        CrystalDecisions.CrystalReports.Engine.FieldObject TextObject_Text2Lottery = sectionFooter.ReportObjects["Text2Lottery"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                                        FontName = mSoftwareSettingDA.GetStringByName("Text2FontNameInLottery");
                                        FontStyle = mSoftwareSettingDA.GetStringByName("Text2FontStyleInLottery").ToLower();
                                        _FontStyle = System.Drawing.FontStyle.Regular;
                                        if (FontStyle.IndexOf("bold") >= 0)
                                        {
                                            _FontStyle = System.Drawing.FontStyle.Bold;
                                        }
                                        if (FontStyle.IndexOf("regular") >= 0)
                                        {
                                            _FontStyle = System.Drawing.FontStyle.Regular;
                                        }
                                        if (FontStyle.IndexOf("italic") >= 0)
                                        {
                                            _FontStyle |= System.Drawing.FontStyle.Italic;
                                        }
                                        if (FontStyle.IndexOf("strikeout") >= 0)
                                        {
                                            _FontStyle |= System.Drawing.FontStyle.Strikeout;
                                        }
                                        if (FontStyle.IndexOf("underline") >= 0)
                                        {
                                            _FontStyle |= System.Drawing.FontStyle.Underline;

                                        }
                                        FontSize = mSoftwareSettingDA.GetIdByName("Text2FontSizeInLottery");
                                        mFont = new System.Drawing.Font(FontName, FontSize, _FontStyle);
                                        TextObject_Text2Lottery.ApplyFont(mFont);
                                        mSpeedInvoice_CrystalReport.SetParameterValue("LotteryDate", LotteryDate);
                                        bool _DontPrintLotteryDate = mSoftwareSettingDA.GetBoolByName("DontPrintLotteryDate");
                                        mSpeedInvoice_CrystalReport.SetParameterValue("DontPrintLotteryDate", _DontPrintLotteryDate);
                                    }
                                    else
                                    {
                                        // This reprint lookup matches on invoice id and start
                                        // date, the same as under type 0.
                                        IList<LotteryNumbersDTO> mLotteryNumbersDTOList = mLotteryNumbersDA.FindDTO(" WHERE (SpeedInvoiceId='" + mSpeedInvoiceDATA.SpeedInvoiceId + "') AND (StartDate='" + mSpeedInvoiceDATA.StartDate.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + "')");
                                        if (mLotteryNumbersDTOList.Count == 0)
                                        {
                                            LotteryNumbersDATA mLotteryNumbersDATA = new LotteryNumbersDATA();
                                            mLotteryNumbersDATA.SpeedInvoiceId = mSpeedInvoiceDATA.SpeedInvoiceId;
                                            mLotteryNumbersDATA.StartDate = mSpeedInvoiceDATA.StartDate;
                                            mLotteryNumbersDATA.StartTime = mSpeedInvoiceDATA.StartTime;
                                            mLotteryNumbersDATA.IsActive = true;
                                            int LotteryId = mLotteryNumbersDA.Insert(mLotteryNumbersDATA);
                                            string _NewLotteryId = LotteryId.ToString();
                                            // On a reprint that inserts tickets for the first
                                            // time, the tickets are saved but not added to the
                                            // ticket table, so no separate ticket slips are
                                            // printed for them.
                                            for (int j = 1; j < _Amtiazat; j++)
                                            {
                                                LotteryId = mLotteryNumbersDA.Insert(mLotteryNumbersDATA);
                                            }
                                            if (_Amtiazat > 1)
                                            {
                                                _NewLotteryId = "From: " + _NewLotteryId + "\n To: " + LotteryId + "\nتعداد امتیاز : " + _Amtiazat.ToString();
                                            }
                                            // LotteryId again holds the last id inserted, and the
                                            // range text goes into NewLotteryId.
                                            mSpeedInvoice_CrystalReport.SetParameterValue("LotteryId", LotteryId);

                                            mSpeedInvoice_CrystalReport.SetParameterValue("NewLotteryId", _NewLotteryId);
                                            mSpeedInvoice_CrystalReport.SetParameterValue("Text1Lottery", mSoftwareSettingDA.GetStringByName("Text1InLottery").Trim());

                                            CrystalDecisions.CrystalReports.Engine.FieldObject TextObject_Text1Lottery = sectionFooter.ReportObjects["Text1Lottery"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                                            String FontName = mSoftwareSettingDA.GetStringByName("Text1FontNameInLottery");
                                            string FontStyle = mSoftwareSettingDA.GetStringByName("Text1FontStyleInLottery").ToLower();
                                            FontStyle _FontStyle = System.Drawing.FontStyle.Regular;
                                            if (FontStyle.IndexOf("bold") >= 0)
                                            {
                                                _FontStyle = System.Drawing.FontStyle.Bold;
                                            }
                                            if (FontStyle.IndexOf("regular") >= 0)
                                            {
                                                _FontStyle = System.Drawing.FontStyle.Regular;
                                            }
                                            if (FontStyle.IndexOf("italic") >= 0)
                                            {
                                                _FontStyle |= System.Drawing.FontStyle.Italic;
                                            }
                                            if (FontStyle.IndexOf("strikeout") >= 0)
                                            {
                                                _FontStyle |= System.Drawing.FontStyle.Strikeout;
                                            }
                                            if (FontStyle.IndexOf("underline") >= 0)
                                            {
                                                _FontStyle |= System.Drawing.FontStyle.Underline;

                                            }
                                            int FontSize = mSoftwareSettingDA.GetIdByName("Text1FontSizeInLottery");
                                            mFont = new System.Drawing.Font(FontName, FontSize, _FontStyle);
                                            TextObject_Text1Lottery.ApplyFont(mFont);


                                            mSpeedInvoice_CrystalReport.SetParameterValue("Text2Lottery", mSoftwareSettingDA.GetStringByName("Text2InLottery").Trim());

                                            CrystalDecisions.CrystalReports.Engine.FieldObject TextObject_Text2Lottery = sectionFooter.ReportObjects["Text2Lottery"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                                            FontName = mSoftwareSettingDA.GetStringByName("Text2FontNameInLottery");
                                            FontStyle = mSoftwareSettingDA.GetStringByName("Text2FontStyleInLottery").ToLower();
                                            _FontStyle = System.Drawing.FontStyle.Regular;
                                            if (FontStyle.IndexOf("bold") >= 0)
                                            {
                                                _FontStyle = System.Drawing.FontStyle.Bold;
                                            }
                                            if (FontStyle.IndexOf("regular") >= 0)
                                            {
                                                _FontStyle = System.Drawing.FontStyle.Regular;
                                            }
                                            if (FontStyle.IndexOf("italic") >= 0)
                                            {
                                                _FontStyle |= System.Drawing.FontStyle.Italic;
                                            }
                                            if (FontStyle.IndexOf("strikeout") >= 0)
                                            {
                                                _FontStyle |= System.Drawing.FontStyle.Strikeout;
                                            }
                                            if (FontStyle.IndexOf("underline") >= 0)
                                            {
                                                _FontStyle |= System.Drawing.FontStyle.Underline;

                                            }
                                            FontSize = mSoftwareSettingDA.GetIdByName("Text2FontSizeInLottery");
                                            mFont = new System.Drawing.Font(FontName, FontSize, _FontStyle);
                                            TextObject_Text2Lottery.ApplyFont(mFont);

                                            // Here the draw date is read after the fonts, because
                                            // no slip row needed it earlier in this branch.
                                            DateTime LotteryDate = mSoftwareSettingDA.GetDateByName("LatteryDate");
                                            mSpeedInvoice_CrystalReport.SetParameterValue("LotteryDate", LotteryDate);
                                            bool _DontPrintLotteryDate = mSoftwareSettingDA.GetBoolByName("DontPrintLotteryDate");
                                            mSpeedInvoice_CrystalReport.SetParameterValue("DontPrintLotteryDate", _DontPrintLotteryDate);
                                        }
                                        else
                                        {
                                            // On a reprint with existing tickets, the printed id
                                            // is the one returned for this invoice and date. No
                                            // ticket slips are queued.
                                            LotteryNumbersDATA mLotteryNumbersDATA = mLotteryNumbersDA.GetBySpeedInvoiceId(mSpeedInvoiceDATA.SpeedInvoiceId, mSpeedInvoiceDATA.StartDate);
                                            // NewLotteryId is left empty here, so only the
                                            // LotteryId from the returned ticket reaches the
                                            // report, and no range text is shown.
                                            if (mLotteryNumbersDATA != null)
                                            {
                                                mSpeedInvoice_CrystalReport.SetParameterValue("NewLotteryId", "");
                                                mSpeedInvoice_CrystalReport.SetParameterValue("LotteryId", mLotteryNumbersDATA.LotteryId);
                                                mSpeedInvoice_CrystalReport.SetParameterValue("Text1Lottery", mSoftwareSettingDA.GetStringByName("Text1InLottery").Trim());

                                                CrystalDecisions.CrystalReports.Engine.FieldObject TextObject_Text1Lottery = sectionFooter.ReportObjects["Text1Lottery"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                                                String FontName = mSoftwareSettingDA.GetStringByName("Text1FontNameInLottery");
                                                string FontStyle = mSoftwareSettingDA.GetStringByName("Text1FontStyleInLottery").ToLower();
                                                FontStyle _FontStyle = System.Drawing.FontStyle.Regular;
                                                if (FontStyle.IndexOf("bold") >= 0)
                                                {
                                                    _FontStyle = System.Drawing.FontStyle.Bold;
                                                }
                                                if (FontStyle.IndexOf("regular") >= 0)
                                                {
                                                    _FontStyle = System.Drawing.FontStyle.Regular;
                                                }
                                                if (FontStyle.IndexOf("italic") >= 0)
                                                {
                                                    _FontStyle |= System.Drawing.FontStyle.Italic;
                                                }
                                                if (FontStyle.IndexOf("strikeout") >= 0)
                                                {
                                                    _FontStyle |= System.Drawing.FontStyle.Strikeout;
                                                }
                                                if (FontStyle.IndexOf("underline") >= 0)
                                                {
                                                    _FontStyle |= System.Drawing.FontStyle.Underline;

                                                }
                                                int FontSize = mSoftwareSettingDA.GetIdByName("Text1FontSizeInLottery");
                                                mFont = new System.Drawing.Font(FontName, FontSize, _FontStyle);
                                                TextObject_Text1Lottery.ApplyFont(mFont);


                                                mSpeedInvoice_CrystalReport.SetParameterValue("Text2Lottery", mSoftwareSettingDA.GetStringByName("Text2InLottery").Trim());

                                                CrystalDecisions.CrystalReports.Engine.FieldObject TextObject_Text2Lottery = sectionFooter.ReportObjects["Text2Lottery"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                                                FontName = mSoftwareSettingDA.GetStringByName("Text2FontNameInLottery");
                                                FontStyle = mSoftwareSettingDA.GetStringByName("Text2FontStyleInLottery").ToLower();
                                                _FontStyle = System.Drawing.FontStyle.Regular;
                                                if (FontStyle.IndexOf("bold") >= 0)
                                                {
                                                    _FontStyle = System.Drawing.FontStyle.Bold;
                                                }
                                                if (FontStyle.IndexOf("regular") >= 0)
                                                {
                                                    _FontStyle = System.Drawing.FontStyle.Regular;
                                                }
                                                if (FontStyle.IndexOf("italic") >= 0)
                                                {
                                                    _FontStyle |= System.Drawing.FontStyle.Italic;
                                                }
                                                if (FontStyle.IndexOf("strikeout") >= 0)
                                                {
                                                    _FontStyle |= System.Drawing.FontStyle.Strikeout;
                                                }
                                                if (FontStyle.IndexOf("underline") >= 0)
                                                {
                                                    _FontStyle |= System.Drawing.FontStyle.Underline;

                                                }
                                                FontSize = mSoftwareSettingDA.GetIdByName("Text2FontSizeInLottery");
                                                mFont = new System.Drawing.Font(FontName, FontSize, _FontStyle);
                                                TextObject_Text2Lottery.ApplyFont(mFont);

                                                DateTime LotteryDate = mSoftwareSettingDA.GetDateByName("LatteryDate");
                                                mSpeedInvoice_CrystalReport.SetParameterValue("LotteryDate", LotteryDate);
                                                bool _DontPrintLotteryDate = mSoftwareSettingDA.GetBoolByName("DontPrintLotteryDate");
                                                mSpeedInvoice_CrystalReport.SetParameterValue("DontPrintLotteryDate", _DontPrintLotteryDate);
                                            }
                                            else
                                            {
                                                mSpeedInvoice_CrystalReport.ReportFooterSection_Lottery1.SectionFormat.EnableSuppress = true;
                                                mSpeedInvoice_CrystalReport.ReportFooterSection_Text2Lottery.SectionFormat.EnableSuppress = true;

                                                mSpeedInvoice_CrystalReport.SetParameterValue("NewLotteryId", "");
                                                mSpeedInvoice_CrystalReport.SetParameterValue("LotteryId", 0);
                                                mSpeedInvoice_CrystalReport.SetParameterValue("Text1Lottery", "");
                                                mSpeedInvoice_CrystalReport.SetParameterValue("Text2Lottery", "");
                                                String _LotteryDate = m_CommonDA.MiladiToShamsi(DateTime.Now);
                                                mSpeedInvoice_CrystalReport.SetParameterValue("LotteryDate", m_CommonDA.ShamsiToMiladi(_LotteryDate));
                                                bool _DontPrintLotteryDate = mSoftwareSettingDA.GetBoolByName("DontPrintLotteryDate");
                                                mSpeedInvoice_CrystalReport.SetParameterValue("DontPrintLotteryDate", _DontPrintLotteryDate);
                                            }
                                        }


                                    }
                                }
                                else
                                {
                                    // A new invoice with no full point gets no ticket, and only
                                    // the empty draw parameters are set.
                                    if (NewMode == true)
                                    {
                                        mSpeedInvoice_CrystalReport.ReportFooterSection_Lottery1.SectionFormat.EnableSuppress = true;
                                        mSpeedInvoice_CrystalReport.ReportFooterSection_Text2Lottery.SectionFormat.EnableSuppress = true;

                                        mSpeedInvoice_CrystalReport.SetParameterValue("NewLotteryId", "");
                                        mSpeedInvoice_CrystalReport.SetParameterValue("LotteryId", 0);
                                        mSpeedInvoice_CrystalReport.SetParameterValue("Text1Lottery", "");
                                        mSpeedInvoice_CrystalReport.SetParameterValue("Text2Lottery", "");
                                        String _LotteryDate = m_CommonDA.MiladiToShamsi(DateTime.Now);
                                        mSpeedInvoice_CrystalReport.SetParameterValue("LotteryDate", m_CommonDA.ShamsiToMiladi(_LotteryDate));
                                        bool _DontPrintLotteryDate = mSoftwareSettingDA.GetBoolByName("DontPrintLotteryDate");
                                        mSpeedInvoice_CrystalReport.SetParameterValue("DontPrintLotteryDate", _DontPrintLotteryDate);
                                    }
                                    else
                                    {
                                        // For an edited invoice with no full point, any stored
                                        // ticket for it is looked for by invoice id only, without
                                        // the date.
                                        IList<LotteryNumbersDTO> mLotteryNumbersDTOList = mLotteryNumbersDA.FindDTO(" WHERE (SpeedInvoiceId='" + mSpeedInvoiceDATA.SpeedInvoiceId + "')");
                                        if (mLotteryNumbersDTOList.Count > 0)
                                        {
                                            // This lookup by id and start date only confirms that
                                            // a ticket exists. The deletion that follows removes
                                            // every ticket for the invoice.
                                            LotteryNumbersDATA mLotteryNumbersDATA = mLotteryNumbersDA.GetBySpeedInvoiceId(mSpeedInvoiceDATA.SpeedInvoiceId, mSpeedInvoiceDATA.StartDate);
                                            if (mLotteryNumbersDATA != null)
                                            {
                                                // Under type 1 every ticket for the invoice is
                                                // deleted, because one invoice can hold several.
                                                mLotteryNumbersDA.DeleteMutli(mSpeedInvoiceDATA.SpeedInvoiceId);
                                                mSpeedInvoice_CrystalReport.ReportFooterSection_Lottery1.SectionFormat.EnableSuppress = true;
                                                mSpeedInvoice_CrystalReport.ReportFooterSection_Text2Lottery.SectionFormat.EnableSuppress = true;

                                                mSpeedInvoice_CrystalReport.SetParameterValue("NewLotteryId", "");
                                                mSpeedInvoice_CrystalReport.SetParameterValue("LotteryId", 0);
                                                mSpeedInvoice_CrystalReport.SetParameterValue("Text1Lottery", "");
                                                mSpeedInvoice_CrystalReport.SetParameterValue("Text2Lottery", "");
                                                String _LotteryDate = m_CommonDA.MiladiToShamsi(DateTime.Now);
                                                mSpeedInvoice_CrystalReport.SetParameterValue("LotteryDate", m_CommonDA.ShamsiToMiladi(_LotteryDate));
                                                bool _DontPrintLotteryDate = mSoftwareSettingDA.GetBoolByName("DontPrintLotteryDate");
                                                mSpeedInvoice_CrystalReport.SetParameterValue("DontPrintLotteryDate", _DontPrintLotteryDate);
                                            }
                                            else
                                            {
                                                mSpeedInvoice_CrystalReport.ReportFooterSection_Lottery1.SectionFormat.EnableSuppress = true;
                                                mSpeedInvoice_CrystalReport.ReportFooterSection_Text2Lottery.SectionFormat.EnableSuppress = true;

                                                mSpeedInvoice_CrystalReport.SetParameterValue("NewLotteryId", "");
                                                mSpeedInvoice_CrystalReport.SetParameterValue("LotteryId", 0);
                                                mSpeedInvoice_CrystalReport.SetParameterValue("Text1Lottery", "");
                                                mSpeedInvoice_CrystalReport.SetParameterValue("Text2Lottery", "");
                                                String _LotteryDate = m_CommonDA.MiladiToShamsi(DateTime.Now);
                                                mSpeedInvoice_CrystalReport.SetParameterValue("LotteryDate", m_CommonDA.ShamsiToMiladi(_LotteryDate));
                                                bool _DontPrintLotteryDate = mSoftwareSettingDA.GetBoolByName("DontPrintLotteryDate");
                                                mSpeedInvoice_CrystalReport.SetParameterValue("DontPrintLotteryDate", _DontPrintLotteryDate);
                                            }
                                        }
                                        else
                                        {
                                            mSpeedInvoice_CrystalReport.ReportFooterSection_Lottery1.SectionFormat.EnableSuppress = true;
                                            mSpeedInvoice_CrystalReport.ReportFooterSection_Text2Lottery.SectionFormat.EnableSuppress = true;

                                            mSpeedInvoice_CrystalReport.SetParameterValue("NewLotteryId", "");
                                            mSpeedInvoice_CrystalReport.SetParameterValue("LotteryId", 0);
                                            mSpeedInvoice_CrystalReport.SetParameterValue("Text1Lottery", "");
                                            mSpeedInvoice_CrystalReport.SetParameterValue("Text2Lottery", "");
                                            String _LotteryDate = m_CommonDA.MiladiToShamsi(DateTime.Now);
                                            mSpeedInvoice_CrystalReport.SetParameterValue("LotteryDate", m_CommonDA.ShamsiToMiladi(_LotteryDate));
                                            bool _DontPrintLotteryDate = mSoftwareSettingDA.GetBoolByName("DontPrintLotteryDate");
                                            mSpeedInvoice_CrystalReport.SetParameterValue("DontPrintLotteryDate", _DontPrintLotteryDate);
                                        }
                                    }
                                }
                                break;
                            }


                    }

                }
                else
                {
                    // Without the kit word, or with the draw switched off, both draw sections are
                    // hidden and every draw parameter gets the same empty values as in the
                    // no-ticket branches.
                    mSpeedInvoice_CrystalReport.ReportFooterSection_Lottery1.SectionFormat.EnableSuppress = true;
                    mSpeedInvoice_CrystalReport.ReportFooterSection_Text2Lottery.SectionFormat.EnableSuppress = true;

                    mSpeedInvoice_CrystalReport.SetParameterValue("NewLotteryId", "");
                    mSpeedInvoice_CrystalReport.SetParameterValue("LotteryId", 0);
                    mSpeedInvoice_CrystalReport.SetParameterValue("Text1Lottery", "");
                    mSpeedInvoice_CrystalReport.SetParameterValue("Text2Lottery", "");
                    String _LotteryDate = m_CommonDA.MiladiToShamsi(DateTime.Now);
                    mSpeedInvoice_CrystalReport.SetParameterValue("LotteryDate", m_CommonDA.ShamsiToMiladi(_LotteryDate));
                    bool _DontPrintLotteryDate = mSoftwareSettingDA.GetBoolByName("DontPrintLotteryDate");
                    mSpeedInvoice_CrystalReport.SetParameterValue("DontPrintLotteryDate", _DontPrintLotteryDate);

                }
                // The report prints one copy, without collation, starting at page 0 and ending at
                // page 0, which prints every page.
                mSpeedInvoice_CrystalReport.PrintToPrinter(1, false, 0, 0);
                // The local DataSet reference is dropped once the print job has been sent.
                mSpeedInvoice_DataSet = null;

                // The report is closed and disposed, and a garbage collection is forced, so the
                // report engine's job resources are released right after each print.
                mSpeedInvoice_CrystalReport.Close();
                // Dispose follows Close, so the report instance cannot be used after this point.
                mSpeedInvoice_CrystalReport.Dispose();
                System.GC.Collect();
                System.GC.WaitForPendingFinalizers();

                // Ticket slips are printed after the receipt, one for each row queued in the
                // ticket table.
                for (int i = 0; i < m_Lottery_DataSet.Tables["LotteryDT"].Rows.Count; i++)
                {
                    // Each slip reads the ticket id, the draw date and the barcode from its queued
                    // row.
                    string _LotteryId = Convert.ToString(m_Lottery_DataSet.Tables["LotteryDT"].Rows[i]["LotteryId"]);
                    DateTime _Date = Convert.ToDateTime(m_Lottery_DataSet.Tables["LotteryDT"].Rows[i]["LotteryDate"]);
                    string _Barcode = Convert.ToString(m_Lottery_DataSet.Tables["LotteryDT"].Rows[i]["TotalBarcode"]);
                    // CustomerMobile is read from the form rather than from the loaded sale, and
                    // every slip gets the same value.
                    PrintLotteryPaper(_LotteryId, _Date, _Barcode, CustomerMobile);
                }
                // This return ends the receipt path once every slip has been printed.
                return;
            }
            else
            {
                // The formal invoice uses a separate report class, which has a fifth section and
                // its own parameter names.
                ReportsForm.SpeedInvoiceRasmi_CrystalReport mSpeedInvoice_CrystalReport = new SpeedInvoiceRasmi_CrystalReport();

                m_InvoicePrintSettingDA = new InvoicePrintSettingDA();

                // As on the receipt, the per-machine reader is created only when it is still null.
                if (m_MyPcDefaultDA == null)
                {
                    m_MyPcDefaultDA = new MyPcDefaultDA();
                }

                AdjustmentDA mAdjustmentDA = new Telbelor.DA.AdjustmentDA();
                SpeedInvoiceDA mSpeedInvoiceDA = new SpeedInvoiceDA();

                PrinterSettings settings = new PrinterSettings();
                PrintDocument doc = new PrintDocument();



                string Printname = "";
                string strPaper = "";
                // The formal printer and paper use their own Rasmi keys, under the same host-name
                // key form as the receipt.
                Printname = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "DefaultRasmiPrinterName");
                strPaper = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "DefaultRasmiPaperSize");
                // Unlike the receipt, the formal invoice asks for a printer when either the name
                // or the paper is missing, and it does not save the choice. The user is asked
                // again on every print until the settings are saved elsewhere. Cancelling the
                // dialog returns without printing.
                if ((Printname == "")||(strPaper==""))
                {
                    // A plain MessageBox tells the user that the formal printer is not set up
                    // before the print dialog opens.
                    MessageBox.Show("کاربر گرامی : تنظیمات چاپگر رسمی را انجام نداده اید");
                    // The Windows default printer and its default paper are used as a starting
                    // point.
                    Printname = settings.DefaultPageSettings.PrinterSettings.PrinterName;
                    strPaper = settings.DefaultPageSettings.PaperSize.PaperName;
                    // ShowNetwork lets the dialog offer network printers. UseEXDialog false keeps
                    // the older style of print dialog.
                    printDialog1.ShowNetwork = true;
                    printDialog1.UseEXDialog = false;
                    // Setting the name before showing the dialog makes the default printer the
                    // preselected choice.
                    printDialog1.PrinterSettings.PrinterName = Printname;
                    if (printDialog1.ShowDialog() == DialogResult.OK)
                    {
                        Printname = printDialog1.PrinterSettings.PrinterName;
                        // The paper name is read from the default page settings of the printer
                        // picked in the dialog.
                        strPaper = printDialog1.PrinterSettings.DefaultPageSettings.PaperSize.PaperName;
                    }
                    else
                    {
                        return;
                    }
                }

                // From here the formal path repeats the receipt's printer, margin and paper steps,
                // using its own margin keys.
                doc.PrinterSettings.PrinterName = Printname;
                mSpeedInvoice_CrystalReport.PrintOptions.PrinterName = Printname;

                CrystalDecisions.Shared.PageMargins mCrystalMargin = new CrystalDecisions.Shared.PageMargins();

                // The formal margins use the Rasmi keys and the same factor of 55. For example, 2
                // gives 110 report units.
                int RightFori = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRasmiRightFori");
                int LeftFori = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRasmiLeftFori");

                mCrystalMargin.topMargin = 0;
                mCrystalMargin.rightMargin = RightFori * 55;
                mCrystalMargin.leftMargin = LeftFori * 55;
                mCrystalMargin.bottomMargin = 0;

                mSpeedInvoice_CrystalReport.PrintOptions.ApplyPageMargins(mCrystalMargin);
                // The saved or picked paper name is matched exactly, as on the receipt. With no
                // match the report keeps its designed paper size.
                for (int i = 0; i < doc.PrinterSettings.PaperSizes.Count; i++)
                {
                    int _Size = 0;

                    if (doc.PrinterSettings.PaperSizes[i].PaperName == strPaper)  //page size
                    {
                        _Size = Convert.ToInt32(doc.PrinterSettings.PaperSizes[i].RawKind);
                        mSpeedInvoice_CrystalReport.PrintOptions.PaperSize = (CrystalDecisions.Shared.PaperSize)_Size;
                        break;
                    }
                }
                mSpeedInvoice_CrystalReport.PrintOptions.PaperSource = CrystalDecisions.Shared.PaperSource.Auto;
                // The formal invoice can be printed landscape, which is a per-machine setting.
                // Orientation is set before the width is read, because it changes the printable
                // width.
                bool _Roundate = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "IsLandScapeRasmi");
                if (_Roundate)
                {
                    mSpeedInvoice_CrystalReport.PrintOptions.PaperOrientation = PaperOrientation.Landscape;
                }
                else
                {
                    mSpeedInvoice_CrystalReport.PrintOptions.PaperOrientation = PaperOrientation.Portrait;
                }
                // The width is read only after orientation is set, so it reflects the chosen
                // orientation and limits how many configured columns fit.
                int _TotalCrystalPageWidth = mSpeedInvoice_CrystalReport.PrintOptions.PageContentWidth;

                Section sectionHeader1 = mSpeedInvoice_CrystalReport.ReportDefinition.Sections["Section1"];
                Section sectionHeader2 = mSpeedInvoice_CrystalReport.ReportDefinition.Sections["Section2"];
                Section sectionDetail = mSpeedInvoice_CrystalReport.ReportDefinition.Sections["Section3"];
                Section sectionFooter = mSpeedInvoice_CrystalReport.ReportDefinition.Sections["Section4"];
                // The formal report has a fifth section, which holds the end comments.
                Section sectionFooter2 = mSpeedInvoice_CrystalReport.ReportDefinition.Sections["Section5"];
                SoftwareSettingDA mSoftwareSettingDA = new Telbelor.DA.SoftwareSettingDA();


                // The formal headings use the Rasmi font keys and the same 20-point bold fallback
                // font as the receipt.
                CrystalDecisions.CrystalReports.Engine.FieldObject TextObject_Sarbarg1 = sectionHeader2.ReportObjects["Sarbarg1"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                // Both formal headings use a strict greater-than, so a heading exactly as wide as
                // the page gets Left 0, which is the same position centring would give.
                if (_TotalCrystalPageWidth - TextObject_Sarbarg1.Width > 0)
                {
                    TextObject_Sarbarg1.Left = (_TotalCrystalPageWidth - TextObject_Sarbarg1.Width) / 2;
                }
                else
                {
                    TextObject_Sarbarg1.Left = 0;
                }
                TextObject_Sarbarg1.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                String FontNameSarbarg1 = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRasmiSarbarg1FontName");
                String FontStyleSarbarg1 = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRasmiSarbarg1FontStyle");
                FontStyle _FontStyleSarbarg1 = FontStyle.Regular;
                if (FontStyleSarbarg1.ToLower().IndexOf("bold") >= 0)
                {
                    _FontStyleSarbarg1 = FontStyle.Bold;
                }
                if (FontStyleSarbarg1.ToLower().IndexOf("regular") >= 0)
                {
                    _FontStyleSarbarg1 = FontStyle.Regular;
                }
                if (FontStyleSarbarg1.ToLower().IndexOf("italic") >= 0)
                {
                    _FontStyleSarbarg1 |= FontStyle.Italic;
                }
                if (FontStyleSarbarg1.ToLower().IndexOf("strikeout") >= 0)
                {
                    _FontStyleSarbarg1 |= FontStyle.Strikeout;
                }
                if (FontStyleSarbarg1.ToLower().IndexOf("underline") >= 0)
                {
                    _FontStyleSarbarg1 |= FontStyle.Underline;
                }
                int FontSizeSarbarg1 = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRasmiSarbarg1FontSize");
                int Sarbarg1ForeColorCode = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRasmiSarbarg1ForeColorCode");

                TextObject_Sarbarg1.Color = Color.FromArgb(Sarbarg1ForeColorCode);
                Font mFont = new System.Drawing.Font("B Tehran", 20, FontStyle.Bold);
                if (FontNameSarbarg1 != "")
                {
                    mFont = new System.Drawing.Font(FontNameSarbarg1, FontSizeSarbarg1, _FontStyleSarbarg1);
                }

                TextObject_Sarbarg1.ApplyFont(mFont);



                // The second formal heading is positioned and styled like the first, using the
                // Rasmi Sarbarg2 keys.
                CrystalDecisions.CrystalReports.Engine.FieldObject TextObject_Sarbarg2 = sectionHeader2.ReportObjects["Sarbarg2"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                if (_TotalCrystalPageWidth - TextObject_Sarbarg2.Width > 0)
                {
                    TextObject_Sarbarg2.Left = (_TotalCrystalPageWidth - TextObject_Sarbarg2.Width) / 2;
                }
                else
                {
                    TextObject_Sarbarg2.Left = 0;
                }
                TextObject_Sarbarg2.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                String FontNameSarbarg2 = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRasmiSarbarg2FontName");
                String FontStyleSarbarg2 = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRasmiSarbarg2FontStyle");
                FontStyle _FontStyleSarbarg2 = FontStyle.Regular;
                if (FontStyleSarbarg2.ToLower().IndexOf("bold") >= 0)
                {
                    _FontStyleSarbarg2 = FontStyle.Bold;
                }
                if (FontStyleSarbarg2.ToLower().IndexOf("regular") >= 0)
                {
                    _FontStyleSarbarg2 = FontStyle.Regular;
                }
                if (FontStyleSarbarg2.ToLower().IndexOf("italic") >= 0)
                {
                    _FontStyleSarbarg2 |= FontStyle.Italic;
                }
                if (FontStyleSarbarg2.ToLower().IndexOf("strikeout") >= 0)
                {
                    _FontStyleSarbarg2 |= FontStyle.Strikeout;
                }
                if (FontStyleSarbarg2.ToLower().IndexOf("underline") >= 0)
                {
                    _FontStyleSarbarg2 |= FontStyle.Underline;
                }
                int FontSizeSarbarg2 = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRasmiSarbarg2FontSize");
                int Sarbarg2ForeColorCode = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRasmiSarbarg2ForeColorCode");
                TextObject_Sarbarg2.Color = Color.FromArgb(Sarbarg2ForeColorCode);
                mFont = new System.Drawing.Font("B Tehran", 20, FontStyle.Bold);
                if (FontNameSarbarg2 != "")
                {
                    mFont = new System.Drawing.Font(FontNameSarbarg2, FontSizeSarbarg2, _FontStyleSarbarg2);
                }
                TextObject_Sarbarg2.ApplyFont(mFont);


                // On the formal invoice the end comments come from Section5, and each one is
                // centred by its own width.
                CrystalDecisions.CrystalReports.Engine.FieldObject TextObject_EndComment1 = sectionFooter2.ReportObjects["EndComment1"] as CrystalDecisions.CrystalReports.Engine.FieldObject;

                if (_TotalCrystalPageWidth - TextObject_EndComment1.Width >= 0)
                {
                    TextObject_EndComment1.Left = (_TotalCrystalPageWidth - TextObject_EndComment1.Width) / 2;
                }
                else
                {
                    TextObject_EndComment1.Left = 0;
                }

                TextObject_EndComment1.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                String FontNameEndComment1 = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRasmiEndComment1FontName");
                String FontStyleEndComment1 = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRasmiEndComment1FontStyle");
                FontStyle _FontStyleEndComment1 = FontStyle.Regular;
                if (FontStyleEndComment1.ToLower().IndexOf("bold") >= 0)
                {
                    _FontStyleEndComment1 = FontStyle.Bold;

                }
                if (FontStyleEndComment1.ToLower().IndexOf("regular") >= 0)
                {
                    _FontStyleEndComment1 = FontStyle.Regular;
                }
                if (FontStyleEndComment1.ToLower().IndexOf("italic") >= 0)
                {
                    _FontStyleEndComment1 |= FontStyle.Italic;
                }
                if (FontStyleEndComment1.ToLower().IndexOf("strikeout") >= 0)
                {
                    _FontStyleEndComment1 |= FontStyle.Strikeout;
                }
                if (FontStyleEndComment1.ToLower().IndexOf("underline") >= 0)
                {
                    _FontStyleEndComment1 |= FontStyle.Underline;

                }
                int FontSizeEndComment1 = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRasmiEndComment1FontSize");
                int EndComment1ForeColorCode = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRasmiEndComment1ForeColorCode");

                TextObject_EndComment1.Color = Color.FromArgb(EndComment1ForeColorCode);
                mFont = new System.Drawing.Font("B Tehran", 11, FontStyle.Bold);
                if (FontNameEndComment1 != "")
                {
                    mFont = new System.Drawing.Font(FontNameEndComment1, FontSizeEndComment1, _FontStyleEndComment1);
                }

                TextObject_EndComment1.ApplyFont(mFont);


                // Only two end comments are configured on the formal invoice.
                CrystalDecisions.CrystalReports.Engine.FieldObject TextObject_EndComment2 = sectionFooter2.ReportObjects["EndComment2"] as CrystalDecisions.CrystalReports.Engine.FieldObject;

                if (_TotalCrystalPageWidth - TextObject_EndComment2.Width >= 0)
                {
                    TextObject_EndComment2.Left = (_TotalCrystalPageWidth - TextObject_EndComment2.Width) / 2;
                }
                else
                {
                    TextObject_EndComment2.Left = 0;
                }

                TextObject_EndComment2.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                String FontNameEndComment2 = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRasmiEndComment2FontName");
                String FontStyleEndComment2 = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRasmiEndComment2FontStyle");
                FontStyle _FontStyleEndComment2 = FontStyle.Regular;
                if (FontStyleEndComment2.ToLower().IndexOf("bold") >= 0)
                {
                    _FontStyleEndComment2 = FontStyle.Bold;
                }
                if (FontStyleEndComment2.ToLower().IndexOf("regular") >= 0)
                {
                    _FontStyleEndComment2 = FontStyle.Regular;
                }
                if (FontStyleEndComment2.ToLower().IndexOf("italic") >= 0)
                {
                    _FontStyleEndComment2 |= FontStyle.Italic;
                }
                if (FontStyleEndComment2.ToLower().IndexOf("strikeout") >= 0)
                {
                    _FontStyleEndComment2 |= FontStyle.Strikeout;
                }
                if (FontStyleEndComment2.ToLower().IndexOf("underline") >= 0)
                {
                    _FontStyleEndComment2 |= FontStyle.Underline;
                }
                int FontSizeEndComment2 = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRasmiEndComment2FontSize");
                int EndComment2ForeColorCode = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRasmiEndComment2ForeColorCode");
                TextObject_EndComment2.Color = Color.FromArgb(EndComment2ForeColorCode);
                mFont = new System.Drawing.Font("B Tehran", 11, FontStyle.Bold);
                if (FontNameEndComment2 != "")
                {
                    mFont = new System.Drawing.Font(FontNameEndComment2, FontSizeEndComment2, _FontStyleEndComment2);
                }
                TextObject_EndComment2.ApplyFont(mFont);



                CrystalDecisions.CrystalReports.Engine.BoxObject Box_Top = sectionHeader2.ReportObjects["Box_Top"] as CrystalDecisions.CrystalReports.Engine.BoxObject;
                // Here the top box frames only the first heading, from 30 units to its left, so it
                // is not stretched across the full page as on the receipt.
                Box_Top.Left = TextObject_Sarbarg1.Left - 30;
                // For example, a heading at Left 500 and 3000 wide gives a box from 470 to 3500.
                // The box starts 30 units left of the heading and ends at the heading's right
                // edge.
                Box_Top.Right = Box_Top.Left + TextObject_Sarbarg1.Width + 30;
                // The formal border setting hides only this top box.
                if (m_SetupNetDA.GetBoolByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRasmiRepBorder") == false)
                {
                    Box_Top.ObjectFormat.EnableSuppress = true;
                }

                // Unlike the receipt, no rule lines are stretched here. Only the end box, the
                // title box and the detail box follow the page width.
                CrystalDecisions.CrystalReports.Engine.BoxObject Box_End = sectionFooter.ReportObjects["Box_End"] as CrystalDecisions.CrystalReports.Engine.BoxObject;
                Box_End.Left = 0;
                Box_End.Right = _TotalCrystalPageWidth;

                CrystalDecisions.CrystalReports.Engine.BoxObject Box_titlebox = sectionHeader2.ReportObjects["TitleBox"] as CrystalDecisions.CrystalReports.Engine.BoxObject;
                Box_titlebox.Left = 0;
                Box_titlebox.Right = _TotalCrystalPageWidth;
                Box_titlebox.EnableExtendToBottomOfSection = true;

                CrystalDecisions.CrystalReports.Engine.BoxObject Box_BoxDetail = sectionDetail.ReportObjects["BoxDetail"] as CrystalDecisions.CrystalReports.Engine.BoxObject;
                Box_BoxDetail.Left = 0;
                Box_BoxDetail.Right = _TotalCrystalPageWidth;
                Box_BoxDetail.Top = 0;
                Box_BoxDetail.Bottom = 0;

                // The formal detail line is stretched first and then either kept or hidden by the
                // Rasmi horizontal-line setting.
                CrystalDecisions.CrystalReports.Engine.LineObject TextObject_LineHorDetail = sectionDetail.ReportObjects["LineHorDetail"] as CrystalDecisions.CrystalReports.Engine.LineObject;
                TextObject_LineHorDetail.Left = 0;
                TextObject_LineHorDetail.Right = mSpeedInvoice_CrystalReport.PrintOptions.PageContentWidth;
                TextObject_LineHorDetail.EnableExtendToBottomOfSection = true;
                // The formal invoice has no product-code suppression, so only the horizontal-line
                // setting decides whether this line shows.
                if (m_SetupNetDA.GetBoolByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRasmiHorLine"))
                {
                    TextObject_LineHorDetail.Left = 0;
                    TextObject_LineHorDetail.Right = mSpeedInvoice_CrystalReport.PrintOptions.PageContentWidth;
                    TextObject_LineHorDetail.EnableExtendToBottomOfSection = true;
                }
                else
                {
                    TextObject_LineHorDetail.ObjectFormat.EnableSuppress = true;
                }
                // The column layout below repeats the receipt's right-to-left loop but reads the
                // Rasmi layout keys and does not restyle a store-price field.
                int _EndIndex = 0;
                int _RightDataObjectIndex = _EndIndex;

                string DefaultName = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRasmiRepDefaultName");

                Telbelor.DA.PrintDA.AdvancedPrintSetupDA mAdvancedPrintSetupDA = new Telbelor.DA.PrintDA.AdvancedPrintSetupDA();
                // The formal layout is stored under SpeedInvoiceRasmiSetting, selected by its own
                // per-user default name.
                IList<Telbelor.Model.Data.PrintDATA.AdvancedPrintSetupDATA> mAdvancedPrintSetupDATAList = mAdvancedPrintSetupDA.GetByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRasmiSetting", DefaultName);

                if (mAdvancedPrintSetupDATAList.Count == 0)
                {
                    mAdvancedPrintSetupDATAList = new List<Telbelor.Model.Data.PrintDATA.AdvancedPrintSetupDATA>();
                    int mOrder = 1;
                    // The default formal layout adds a row-number column on the far right and
                    // shows the unit column. It has no discount column.
                    mAdvancedPrintSetupDATAList.Add(new Telbelor.Model.Data.PrintDATA.AdvancedPrintSetupDATA("Row", "ردیف", "ردیف", true, mOrder++, "B Nazanin", 10, Color.Black.ToArgb(), "Bold", 2, 7));
                    mAdvancedPrintSetupDATAList.Add(new Telbelor.Model.Data.PrintDATA.AdvancedPrintSetupDATA("ProductName", "نام کالا", "نام کالا", true, mOrder++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", 3, 30));
                    mAdvancedPrintSetupDATAList.Add(new Telbelor.Model.Data.PrintDATA.AdvancedPrintSetupDATA("Few", "تعداد", "تعداد", true, mOrder++, "B Nazanin", 10, Color.Black.ToArgb(), "Bold", 2, 7));
                    mAdvancedPrintSetupDATAList.Add(new Telbelor.Model.Data.PrintDATA.AdvancedPrintSetupDATA("UOMName", "نام واحد", "واحد", true, mOrder++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", 2, 8));
                    mAdvancedPrintSetupDATAList.Add(new Telbelor.Model.Data.PrintDATA.AdvancedPrintSetupDATA("Price", "قیمت واحد", "فی", true, mOrder++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", 2, 15));
                    // The built-in formal widths are 7, 30, 7, 8, 15 and 25 units. These need 92 *
                    // 55 + 6 * 40 = 5300 report units, so narrower pages lose the last columns
                    // first.
                    mAdvancedPrintSetupDATAList.Add(new Telbelor.Model.Data.PrintDATA.AdvancedPrintSetupDATA("TotalPrice", "جمع خالص", "جمع خالص", true, mOrder++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", 2, 25));
                }


                _EndIndex = 0;

                for (_EndIndex = 0; _EndIndex < mAdvancedPrintSetupDATAList.Count; _EndIndex++)
                {
                    CrystalDecisions.CrystalReports.Engine.FieldObject mCrystalFieldObject = sectionDetail.ReportObjects[mAdvancedPrintSetupDATAList[_EndIndex].FieldName] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                    CrystalDecisions.CrystalReports.Engine.TextObject mCrystalTextObject = sectionDetail.ReportObjects[mAdvancedPrintSetupDATAList[_EndIndex].FieldName + "1"] as CrystalDecisions.CrystalReports.Engine.TextObject;
                    if (mAdvancedPrintSetupDATAList[_EndIndex].Namayesh == true)
                    {
                        // A visible column whose field is missing from the report is skipped
                        // without using width, as on the receipt.
                        if (mCrystalFieldObject != null)
                        {
                            FontStyle _FontStyle = FontStyle.Regular;

                            if (mAdvancedPrintSetupDATAList[_EndIndex].GhalamStyle.ToLower().IndexOf("bold") >= 0)
                            {
                                _FontStyle = FontStyle.Bold;
                            }
                            if (mAdvancedPrintSetupDATAList[_EndIndex].GhalamStyle.ToLower().IndexOf("regular") >= 0)
                            {
                                _FontStyle = FontStyle.Regular;
                            }
                            if (mAdvancedPrintSetupDATAList[_EndIndex].GhalamStyle.ToLower().IndexOf("italic") >= 0)
                            {
                                _FontStyle |= FontStyle.Italic;
                            }
                            if (mAdvancedPrintSetupDATAList[_EndIndex].GhalamStyle.ToLower().IndexOf("strikeout") >= 0)
                            {
                                _FontStyle |= FontStyle.Strikeout;
                            }
                            if (mAdvancedPrintSetupDATAList[_EndIndex].GhalamStyle.ToLower().IndexOf("underline") >= 0)
                            {
                                _FontStyle |= FontStyle.Underline;

                            }

                            // The column font is built from the stored name and size with no
                            // fallback, as on the receipt.
                            Font mFieldFont = new System.Drawing.Font(mAdvancedPrintSetupDATAList[_EndIndex].GhalamName, mAdvancedPrintSetupDATAList[_EndIndex].GhalamSize, _FontStyle);
                            mCrystalFieldObject.ApplyFont(mFieldFont);
                            switch (mAdvancedPrintSetupDATAList[_EndIndex].JahateNamayesh)
                            {
                                case 1:
                                    mCrystalFieldObject.ObjectFormat.HorizontalAlignment = Alignment.LeftAlign;
                                    break;
                                case 2:
                                    mCrystalFieldObject.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                                    break;
                                case 3:
                                    mCrystalFieldObject.ObjectFormat.HorizontalAlignment = Alignment.RightAlign;
                                    break;
                            }

                            mCrystalFieldObject.Height = sectionDetail.Height;

                            mCrystalFieldObject.Width = mAdvancedPrintSetupDATAList[_EndIndex].Pahna * 55;
                            // For example, from 5300 a 7-unit Row column leaves 5300 - 385 - 40 =
                            // 4875, which becomes its left edge.
                            _TotalCrystalPageWidth = _TotalCrystalPageWidth - mCrystalFieldObject.Width - 40;

                            if (_TotalCrystalPageWidth >= 0)
                            {
                                mCrystalFieldObject.Left = _TotalCrystalPageWidth;
                                mCrystalFieldObject.Top = 0;

                                mCrystalTextObject.Left = _TotalCrystalPageWidth;
                                mCrystalTextObject.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                                mCrystalTextObject.Text = mAdvancedPrintSetupDATAList[_EndIndex].OnvaneTitr;
                                mCrystalTextObject.Width = mCrystalFieldObject.Width;

                                // The formal loop only records the last placed column here. No
                                // store-price font is applied.
                                _RightDataObjectIndex = _EndIndex;
                            }
                            else
                            {
                                mCrystalFieldObject.ObjectFormat.EnableSuppress = true;
                                mCrystalTextObject.ObjectFormat.EnableSuppress = true;
                                break;
                            }

                            // The vertical-line setting uses the Rasmi key and is read from the
                            // database once for each placed column.
                            if (m_SetupNetDA.GetBoolByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRasmiVerLine") == true)
                            {
                                mCrystalFieldObject.Border.LeftLineStyle = LineStyle.SingleLine;
                            }
                        }
                    }
                    else
                    {
                        // A hidden column's field and caption are used without a null check, so
                        // every configured name has to exist in the formal report.
                        mCrystalFieldObject.ObjectFormat.EnableSuppress = true;
                        mCrystalTextObject.ObjectFormat.EnableSuppress = true;
                    }
                }

                // If no column was placed, index 0 is used, so the first configured column's field
                // and caption have to exist in the report.
                CrystalDecisions.CrystalReports.Engine.FieldObject LastCrystalFieldObject = sectionDetail.ReportObjects[mAdvancedPrintSetupDATAList[_RightDataObjectIndex].FieldName] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                CrystalDecisions.CrystalReports.Engine.TextObject LastCrystalTextObject = sectionDetail.ReportObjects[mAdvancedPrintSetupDATAList[_RightDataObjectIndex].FieldName + "1"] as CrystalDecisions.CrystalReports.Engine.TextObject;
                LastCrystalFieldObject.Border.LeftLineStyle = LineStyle.NoLine;
                LastCrystalTextObject.Border.LeftLineStyle = LineStyle.NoLine;

                // Columns from the first one that did not fit onward are hidden, with a null check
                // on the field.
                for (int i = _EndIndex; i < mAdvancedPrintSetupDATAList.Count; i++)
                {
                    CrystalDecisions.CrystalReports.Engine.FieldObject mCrystalFieldObject = sectionDetail.ReportObjects[mAdvancedPrintSetupDATAList[i].FieldName] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                    CrystalDecisions.CrystalReports.Engine.TextObject mCrystalTextObject = sectionDetail.ReportObjects[mAdvancedPrintSetupDATAList[i].FieldName + "1"] as CrystalDecisions.CrystalReports.Engine.TextObject;
                    if (mCrystalFieldObject != null)
                    {
                        mCrystalFieldObject.ObjectFormat.EnableSuppress = true;
                        mCrystalTextObject.ObjectFormat.EnableSuppress = true;
                    }
                }

                // The formal rows fill a subset of the receipt's columns. Balance, phones, product
                // codes, discounts and worked time are left unset.
                SpeedInvoice_DataSet mSpeedInvoice_DataSet = new SpeedInvoice_DataSet();

                // The sale is loaded once, after the layout, and read for the rows and the
                // barcode.
                SpeedInvoiceDATA mSpeedInvoiceDATA = mSpeedInvoiceDA.GetById(_SpeedInvoiceId);

                for (int i = 0; i < mSpeedInvoiceDATA.theSpeedInvoiceItem.Count; i++)
                {
                    DataRow _SpeedInvoiceRow = mSpeedInvoice_DataSet.Tables["SpeedInvoiceDT"].NewRow();
                    _SpeedInvoiceRow["SpeedInvoiceId"] = _SpeedInvoiceId;
                    _SpeedInvoiceRow["StartDate"] = mSpeedInvoiceDATA.StartDate;
                    _SpeedInvoiceRow["StartTime"] = mSpeedInvoiceDATA.StartTime;
                    _SpeedInvoiceRow["CustomerCode"] = mSpeedInvoiceDATA.theCustomer.CustomerCode;
                    if (_SpeedInvoiceRow["CustomerCode"].ToString().Trim() == "")
                    {
                        _SpeedInvoiceRow["CustomerCode"] = "---";
                    }
                    // Unlike the receipt, a blank customer name gets no "---" placeholder here.
                    // Customer balance, phones, codes and worked time are not filled in.
                    _SpeedInvoiceRow["CustomerName"] = mSpeedInvoiceDATA.theCustomer.FirstName + " " + mSpeedInvoiceDATA.theCustomer.LastName;
                    _SpeedInvoiceRow["Address"] = mSpeedInvoiceDATA.theCustomer.Address;
                    if (_SpeedInvoiceRow["Address"].ToString().Trim() == "")
                    {
                        _SpeedInvoiceRow["Address"] = "---";
                    }
                    _SpeedInvoiceRow["UserName"] = mSpeedInvoiceDATA.theUser.UserName;
                    if (_SpeedInvoiceRow["UserName"].ToString().Trim() == "")
                    {
                        _SpeedInvoiceRow["UserName"] = "---";
                    }
                    // A missing Thevaseteh gives the placeholder, as on the receipt.
                    if (mSpeedInvoiceDATA.TheSpeedInvoiceVaseteh.Thevaseteh != null)
                    {
                        _SpeedInvoiceRow["PeikName"] = mSpeedInvoiceDATA.TheSpeedInvoiceVaseteh.Thevaseteh.FirstName + " " + mSpeedInvoiceDATA.TheSpeedInvoiceVaseteh.Thevaseteh.LastName;
                    }
                    else
                    {
                        _SpeedInvoiceRow["PeikName"] = "";
                    }
                    if (_SpeedInvoiceRow["PeikName"].ToString().Trim() == "")
                    {
                        _SpeedInvoiceRow["PeikName"] = "---";
                    }
                    _SpeedInvoiceRow["ProductName"] = mSpeedInvoiceDATA.theSpeedInvoiceItem[i].TheProduct.ProductName;
                    _SpeedInvoiceRow["Few"] = mSpeedInvoiceDATA.theSpeedInvoiceItem[i].Few;
                    _SpeedInvoiceRow["UOMName"] = mSpeedInvoiceDATA.theSpeedInvoiceItem[i].theUOM.UOMName;
                    _SpeedInvoiceRow["Price"] = mSpeedInvoiceDATA.theSpeedInvoiceItem[i].Price;
                    _SpeedInvoiceRow["TotalPrice"] = mSpeedInvoiceDATA.theSpeedInvoiceItem[i].TotalPrice;
                    _SpeedInvoiceRow["FNaghd"] = mSpeedInvoiceDATA.FNaghd;
                    _SpeedInvoiceRow["FNesieh"] = mSpeedInvoiceDATA.FNesieh;
                    _SpeedInvoiceRow["Bon"] = mSpeedInvoiceDATA.Bon;
                    _SpeedInvoiceRow["FCart"] = mSpeedInvoiceDATA.Fcart;
                    _SpeedInvoiceRow["SubTotalPrice"] = mSpeedInvoiceDATA.SubTotalPrice;
                    _SpeedInvoiceRow["TotalDiscount"] = mSpeedInvoiceDATA.TotalDiscount;
                    _SpeedInvoiceRow["TotalCharge"] = mSpeedInvoiceDATA.TotalCharge;
                    _SpeedInvoiceRow["Description"] = mSpeedInvoiceDATA.Description;
                    if (_SpeedInvoiceRow["Description"].ToString().Trim() == "")
                    {
                        _SpeedInvoiceRow["Description"] = "---";
                    }
                    _SpeedInvoiceRow["DeskNumber"] = mSpeedInvoiceDATA.DeskNumber;
                    _SpeedInvoiceRow["Outer_Order"] = mSpeedInvoiceDATA.Outer_Order;
                    _SpeedInvoiceRow["PlaceId"] = mSpeedInvoiceDATA.theSpeedInvoiceItem[i].TheProduct.PlaceId;
                    _SpeedInvoiceRow["KitchenId"] = mSpeedInvoiceDATA.theSpeedInvoiceItem[i].TheProduct.KitchenId;
                    _SpeedInvoiceRow["ItemDescription"] = mSpeedInvoiceDATA.theSpeedInvoiceItem[i].Description;
                    if (_SpeedInvoiceRow["ItemDescription"].ToString().Trim() == "")
                    {
                        _SpeedInvoiceRow["ItemDescription"] = "---";
                    }
                    _SpeedInvoiceRow["InvoiceType"] = mSpeedInvoiceDATA.InvoiceType;
                    _SpeedInvoiceRow["LocationName"] = mSpeedInvoiceDATA.TheLocation.LocationName;
                    if (_SpeedInvoiceRow["LocationName"].ToString().Trim() == "")
                    {
                        _SpeedInvoiceRow["LocationName"] = "---";
                    }
                    // The row is added once its last column, FewGuest, has been written.
                    _SpeedInvoiceRow["FewGuest"] = mSpeedInvoiceDATA.FewGuest.ToString();
                    mSpeedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows.Add(_SpeedInvoiceRow);
                }



                // The adjustments are sorted by the same Fori ids as on the receipt, with discount
                // tested first.
                SpeedInvoiceAdjustmentDA mSpeedInvoiceAdjustmentDA = new SpeedInvoiceAdjustmentDA();
                IList<SpeedInvoiceAdjustmentDATA> mSpeedInvoiceAdjustmentDATAList = mSpeedInvoiceAdjustmentDA.GetSpeedInvoiceAdjustmentBySpeedInvoiceId(_SpeedInvoiceId);
                decimal _Service = 0;
                decimal _Afzoodeh = 0;
                decimal _Takhfif = 0;

                int ForiServiceAdjustmentId = mSoftwareSettingDA.GetIdByName("ForiServiceAdjustmentId");
                int ForiAfzoodehAdjustmentId = mSoftwareSettingDA.GetIdByName("ForiAfzoodehAdjustmentId");
                int ForiTakhfifAdjustmentId = mSoftwareSettingDA.GetIdByName("ForiTakhfifAdjustmentId");

                for (int i = 0; i < mSpeedInvoiceAdjustmentDATAList.Count; i++)
                {
                    if (mSpeedInvoiceAdjustmentDATAList[i].AdjustmentId == ForiTakhfifAdjustmentId)
                    {
                        _Takhfif = mSpeedInvoiceAdjustmentDATAList[i].Amount;
                    }
                    else
                        if (mSpeedInvoiceAdjustmentDATAList[i].AdjustmentId == ForiServiceAdjustmentId)
                    {
                        _Service = mSpeedInvoiceAdjustmentDATAList[i].Amount;
                    }
                    else
                            if (mSpeedInvoiceAdjustmentDATAList[i].AdjustmentId == ForiAfzoodehAdjustmentId)
                    {
                        _Afzoodeh = mSpeedInvoiceAdjustmentDATAList[i].Amount;
                    }
                }
                DataRow _SpeedInvoiceAdjustmentRow = mSpeedInvoice_DataSet.Tables["SpeedAdjustmentDT"].NewRow();
                _SpeedInvoiceAdjustmentRow["SpeedInvoiceId"] = _SpeedInvoiceId;
                _SpeedInvoiceAdjustmentRow["Service"] = _Service;
                _SpeedInvoiceAdjustmentRow["Afzoodeh"] = _Afzoodeh;
                _SpeedInvoiceAdjustmentRow["Discount"] = _Takhfif;
                // Here too exactly one adjustment row is added, with zeros for kinds the invoice
                // lacks.
                mSpeedInvoice_DataSet.Tables["SpeedAdjustmentDT"].Rows.Add(_SpeedInvoiceAdjustmentRow);


                // The header image is loaded the same way as on the receipt. A failure shows the
                // error message and the print continues.
                using (SqlConnection connection1 = new SqlConnection(SplashForm.ConStr))
                {
                    using (SqlCommand cmd = new SqlCommand())
                    {
                        cmd.Connection = connection1;
                        cmd.CommandType = CommandType.Text;

                        cmd.CommandText = "SELECT     InvoiceArm As Arm " +
                                          " FROM         dbo.InvoiceArm";
                        cmd.Parameters.Clear();
                        try
                        {
                            connection1.Open();
                            using (SqlDataAdapter adapter = new SqlDataAdapter(cmd))
                            {
                                adapter.SelectCommand = cmd;
                                adapter.SelectCommand.CommandTimeout = 0;
                                adapter.Fill(mSpeedInvoice_DataSet, "SpeedInvoiceArmDT");
                            }
                        }
                        catch (Exception Error)
                        {
                            MsgBox.ShowMessage(0, Error.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                        }
                    }
                }
                // The width is read again because the column layout above used up the earlier
                // value. The header and footer labels below are right-aligned against the full
                // printable width, with 40-unit gaps.
                _TotalCrystalPageWidth = mSpeedInvoice_CrystalReport.PrintOptions.PageContentWidth;
                CrystalDecisions.CrystalReports.Engine.TextObject mCrystalTextObject_Text_Shomareh = sectionHeader2.ReportObjects["Text_Shomareh"] as CrystalDecisions.CrystalReports.Engine.TextObject;
                // The invoice number field sits to the left of its label, with a 40-unit gap.
                mCrystalTextObject_Text_Shomareh.Left = _TotalCrystalPageWidth - mCrystalTextObject_Text_Shomareh.Width - 40;

                CrystalDecisions.CrystalReports.Engine.FieldObject mCrystalFieldObject_SpeedInvoiceId = sectionHeader2.ReportObjects["SpeedInvoiceId1"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                // For example, with a page 6000 wide, a label 800 wide and a field 1200 wide, the
                // label gets Left 5160 and the field gets Left 3920.
                mCrystalFieldObject_SpeedInvoiceId.Left = mCrystalTextObject_Text_Shomareh.Left - mCrystalFieldObject_SpeedInvoiceId.Width - 40;

                CrystalDecisions.CrystalReports.Engine.TextObject mCrystalTextObject_Text_CustomerName = sectionHeader2.ReportObjects["Text_CustomerName"] as CrystalDecisions.CrystalReports.Engine.TextObject;
                // The customer label is right-aligned against the page edge in the same way as the
                // number label.
                mCrystalTextObject_Text_CustomerName.Left = _TotalCrystalPageWidth - mCrystalTextObject_Text_CustomerName.Width - 40;

                CrystalDecisions.CrystalReports.Engine.FieldObject mCrystalFieldObject_CustomerName = sectionHeader2.ReportObjects["CustomerName1"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                // Unlike the invoice number, the customer name field is placed from the page edge
                // with an 80-unit gap, not beside its label.
                mCrystalFieldObject_CustomerName.Left = _TotalCrystalPageWidth - mCrystalFieldObject_CustomerName.Width - 80;

                CrystalDecisions.CrystalReports.Engine.FieldObject mCrystalFieldObject_Description = sectionFooter.ReportObjects["Description1"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                // The description field in Section4 is right-aligned against the page edge with a
                // 40-unit gap.
                mCrystalFieldObject_Description.Left = _TotalCrystalPageWidth - mCrystalFieldObject_Description.Width - 40;

                // This is the same EndComment1 object in Section5 that was centred earlier. Only
                // its width changes here.
                CrystalDecisions.CrystalReports.Engine.FieldObject mCrystalFieldObject_EndComment1 = sectionFooter2.ReportObjects["EndComment1"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                // The end comment spans the whole printable width less 40, so long text wraps
                // within the page.
                mCrystalFieldObject_EndComment1.Width = _TotalCrystalPageWidth - 40;

                // The data source is attached before any parameter is set, as on the receipt.
                mSpeedInvoice_CrystalReport.SetDataSource(mSpeedInvoice_DataSet);

                // This reader supplies the currency text below.
                m_InvoicePrintSettingDA = new InvoicePrintSettingDA();
                // The formal headings are passed exactly as read, and no section is hidden when
                // their text is blank.
                mSpeedInvoice_CrystalReport.SetParameterValue("Sarbarg1", m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRasmiSarbarg1"));
                mSpeedInvoice_CrystalReport.SetParameterValue("Sarbarg2", m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRasmiSarbarg2"));

                // The barcode is built exactly as on the receipt, so the date and the start time
                // need the same fixed layout.
                string Shamsi = m_CommonDA.MiladiToShamsi(mSpeedInvoiceDATA.StartDate);
                string Yy = Shamsi.Substring(0, 4);
                string Mm = Shamsi.Substring(5, 2);
                string Dd = Shamsi.Substring(8, 2);

                string c = mSpeedInvoiceDATA.SpeedInvoiceId.ToString();

                string cA = mSpeedInvoiceDATA.StartTime.Substring(0, 2);
                string cB = mSpeedInvoiceDATA.StartTime.Substring(3, 2);
                string cC = mSpeedInvoiceDATA.StartTime.Substring(6, 2);

                string cH = cA + cB + cC;

                string TotalBarcode = Yy + Mm + Dd + cH + c;
                // The formal report gets no draw, QR, balance, Kalam or footer-switch parameters,
                // only those set in this branch.
                mSpeedInvoice_CrystalReport.SetParameterValue("TotalBarcode", TotalBarcode);
                // The first comment is read from "SpeedInvoiceRasmiEndComment", without a 1, while
                // its font settings use the "EndComment1" names. A blank comment is replaced by a
                // single space so the parameter is never empty.
                string EndComment1 = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRasmiEndComment");
                if (EndComment1 == "")
                {
                    EndComment1 = " ";
                }
                mSpeedInvoice_CrystalReport.SetParameterValue("EndComment1", EndComment1);
                string EndComment2 = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRasmiEndComment2");
                if (EndComment2 == "")
                {
                    EndComment2 = " ";
                }

                mSpeedInvoice_CrystalReport.SetParameterValue("EndComment2", EndComment2);
                // The report parameter is spelled "CurencyText" here, unlike "CurrencyText" in the
                // receipt. It must match the parameter name in the formal report.
                mSpeedInvoice_CrystalReport.SetParameterValue("CurencyText", m_InvoicePrintSettingDA.GetStringLowByName("UnitMali"));

                // As on the receipt, missing labels for adjustments 6, 8 or 1 stop the print with
                // a warning before anything is sent to the printer.
                AdjustmentDATA mAdjustmentDATA = mAdjustmentDA.GetById(6);
                // Only null counts as missing, as on the receipt, and the method returns before
                // printing.
                if (mAdjustmentDATA.AdjustmentAliasName == null)
                {
                    MsgBox.ShowMessage(0, "حق سرویس در برنامه مشخص نشده است", " ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    return;
                }

                mSpeedInvoice_CrystalReport.SetParameterValue("ServiceText", mAdjustmentDATA.AdjustmentAliasName);
                mAdjustmentDATA = mAdjustmentDA.GetById(8);
                if (mAdjustmentDATA.AdjustmentAliasName == null)
                {
                    MsgBox.ShowMessage(0, "ارزش افزوده در برنامه مشخص نشده است", " ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    return;
                }
                mSpeedInvoice_CrystalReport.SetParameterValue("AfzoodehText", mAdjustmentDATA.AdjustmentAliasName);

                mAdjustmentDATA = mAdjustmentDA.GetById(1);
                if (mAdjustmentDATA.AdjustmentAliasName == null)
                {
                    MsgBox.ShowMessage(0, "تخفیف فروش در برنامه مشخص نشده است", " ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    return;
                }

                mSpeedInvoice_CrystalReport.SetParameterValue("DiscountText", mAdjustmentDATA.AdjustmentAliasName);
                // One copy is printed, without collation, on the printer set earlier. Page 0 to
                // page 0 prints every page.
                mSpeedInvoice_CrystalReport.PrintToPrinter(1, false, 0, 0);
                mSpeedInvoice_DataSet = null;

                // The report is closed and disposed and a collection is forced, the same release
                // steps as on the receipt.
                mSpeedInvoice_CrystalReport.Close();
                mSpeedInvoice_CrystalReport.Dispose();
                System.GC.Collect();
                System.GC.WaitForPendingFinalizers();
            }
        }
    }
}
