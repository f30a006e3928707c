/*
 * Builds and prints one invoice through a Crystal Reports template, either as a customer receipt
 * or as a formal invoice. Both paths run in the same order. They resolve the printer and paper
 * from per-machine settings, then apply margins, paper and orientation, then read the content
 * width, then restyle and reposition the header, footer and column objects from per-user settings.
 * After that they fill a typed DataSet, set the report parameters and print. The receipt path also
 * fills QR, adjustment and arm tables, and after the main print it may send one extra slip per
 * intermediary through PrintSeparateProductByVasetehSatri. The form's shared accessors
 * (m_SetupNetDA, m_MyPcDefaultDA, m_CustomerDA, m_InvoiceDA, m_CommonDA) supply every setting and
 * record, and m_InvoicePrintSettingDA is replaced on each call.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Printing;
using System.ServiceProcess;
using System.Drawing.Drawing2D;
using System.Collections;
using Microsoft.Win32;
using CrystalDecisions.Shared;
using CrystalDecisions.CrystalReports.Engine;
using Janus.Windows.GridEX;
using System.Collections.Generic;
using Telbelor.DA;
using Telbelor.DA.PrintDA;
using Telbelor.Model.Data;
using Telbelor.Model.Data.PrintDATA;


namespace Telbelor.WinUI.Forms
{
    public partial class CakeTahvilForm : Telbelor.WinUI.Forms.BaseForm1
    {


        /// <summary>
        /// Prints either the customer receipt (_IsFishPrint) or the formal invoice for one invoice.
        /// Layout, fonts and columns come from per-user settings, and printer and paper from
        /// per-machine settings. _WithVasetehNameInRow only affects the receipt.
        /// </summary>
        private void InvoicePrintForCustomer(int _InvoiceId, bool _IsFishPrint, bool _WithVasetehNameInRow)
        {
            // Receipt branch. The formal invoice is in the else branch.
            if (_IsFishPrint)
            {
                // Recreated on every call. It is used further down for the arm, currency and slip
                // settings.
                m_InvoicePrintSettingDA = new InvoicePrintSettingDA();
                // The per-machine settings accessor is created only when the form does not have
                // one yet, and is then kept in the field. Every host-name keyed lookup below goes
                // through this one instance.
                if (m_MyPcDefaultDA == null)
                    m_MyPcDefaultDA = new MyPcDefaultDA();

                // Used only near the end, to read the three adjustment captions by their fixed ids
                // just before printing.
                AdjustmentDA oAdjustmentDA = new AdjustmentDA();
                SpeedInvoiceDA oSpeedInvoiceDA = new SpeedInvoiceDA();
                // A new report instance is built for each call. All section, object and
                // print-option changes below apply to this instance, which is closed and disposed
                // after PrintToPrinter.
                Telbelor.WinUI.Forms.ReportsForm.SpeedInvoice1_CrystalReport oCrystalReport = new Telbelor.WinUI.Forms.ReportsForm.SpeedInvoice1_CrystalReport();
                // A PrinterSettings created with no arguments describes the Windows default
                // printer. oPS is read only when this machine has no stored printer, to supply
                // both the printer name and its default paper.
                System.Drawing.Printing.PrinterSettings oPS = new System.Drawing.Printing.PrinterSettings();
                // oPD never prints in this method. Once its PrinterName is set below, its
                // PaperSizes list is what the stored paper name is matched against.
                System.Drawing.Printing.PrintDocument oPD = new System.Drawing.Printing.PrintDocument();

                // Both start empty. An empty stored printer name is what marks first use on this
                // machine.
                string PrinterName = "";
                string PaperName = "";
                // The two receipt modes read different key pairs, so switching intermediary names
                // per row on or off can send the receipt to a different printer and paper.
                if (!_WithVasetehNameInRow)
                {
                    // Printer and paper are stored per machine, keyed by the trimmed, lower-cased
                    // host name, so each workstation keeps its own choice.
                    PrinterName = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "DefaultRestCustPrinterName");
                    // Only an empty printer name triggers the fallback below. If a printer is
                    // stored but the paper name is empty, PaperName stays empty, no paper size
                    // matches in the loop further down, and the template's paper is kept.
                    PaperName = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "DefaultRestCustPaperSize");
                    // On first use the Windows default printer and paper are saved, so later
                    // prints on this machine reuse them without asking.
                    if (PrinterName == "")
                    {
                        PrinterName = oPS.DefaultPageSettings.PrinterSettings.PrinterName;
                        m_MyPcDefaultDA.UpdateString(System.Net.Dns.GetHostName().Trim().ToLower(), "DefaultRestCustPrinterName", PrinterName);
                        // The paper comes from the same default printer whose name was just saved,
                        // so the pair written on first use belongs together.
                        PaperName = oPS.DefaultPageSettings.PaperSize.PaperName;
                        m_MyPcDefaultDA.UpdateString(System.Net.Dns.GetHostName().Trim().ToLower(), "DefaultRestCustPaperSize", PaperName);
                    }
                }
                else
                {
                    // Printing with intermediary names in rows uses its own stored printer and
                    // paper, separate from the normal receipt printer.
                    PrinterName = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "1PrinterName");
                    PaperName = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "1PaperName");
                    // Same first-use rule as the normal receipt, but the Windows default is saved
                    // under the separate keys of this mode.
                    if (PrinterName == "")
                    {
                        PrinterName = oPS.DefaultPageSettings.PrinterSettings.PrinterName;
                        m_MyPcDefaultDA.UpdateString(System.Net.Dns.GetHostName().Trim().ToLower(), "1PrinterName", PrinterName);
                        PaperName = oPS.DefaultPageSettings.PaperSize.PaperName;
                        m_MyPcDefaultDA.UpdateString(System.Net.Dns.GetHostName().Trim().ToLower(), "1PaperName", PaperName);
                    }
                }

                // Naming the printer on oPD makes its PaperSizes list describe that printer, which
                // the paper-matching loop depends on. The report gets the same name, so the
                // matched paper and the output device agree.
                oPD.PrinterSettings.PrinterName = PrinterName;
                oCrystalReport.PrintOptions.PrinterName = PrinterName;

                // The four margins are collected in one object and applied together by
                // ApplyPageMargins. With both settings at 0, the content width equals the full
                // printable width.
                PageMargins margins = new PageMargins();
                // Margins are stored as steps of 55 report units. Example: a setting of 3 gives
                // 165. Top and bottom are always 0.
                int RightFori = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRightFori");
                int LeftFori = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceLeftFori");
                margins.topMargin = 0;
                margins.rightMargin = RightFori * 55;
                margins.leftMargin = LeftFori * 55;
                margins.bottomMargin = 0;
                oCrystalReport.PrintOptions.ApplyPageMargins(margins);

                // Chooses the report's paper by matching the stored paper name against the
                // printer's sizes. The matched paper's raw kind (RawKind) is cast straight to the
                // Crystal paper size. If no name matches, the report keeps the paper size from its
                // template.
                for (int PrinterP = 0; PrinterP < oPD.PrinterSettings.PaperSizes.Count; PrinterP++)
                {
                    // Reset for every candidate and used only inside the matching branch, so a
                    // non-matching paper never changes the report.
                    int selectedpaperkindid = 0;
                    // The comparison is an exact, case-sensitive string match. A stored name that
                    // differs only in case or spacing from the driver's name is not found, and the
                    // template's paper stays.
                    if (oPD.PrinterSettings.PaperSizes[PrinterP].PaperName == PaperName)
                    {
                        // Casting an int to an enum does not check the value, so whatever RawKind
                        // the driver reports for the matched paper is handed to the report
                        // unchanged.
                        selectedpaperkindid = Convert.ToInt32(oPD.PrinterSettings.PaperSizes[PrinterP].RawKind);
                        oCrystalReport.PrintOptions.PaperSize = (CrystalDecisions.Shared.PaperSize)selectedpaperkindid;
                        // Stops at the first paper with a matching name, so later sizes with the
                        // same name are never considered.
                        break;
                    }
                }
                // The receipt is always portrait with automatic paper source.
                oCrystalReport.PrintOptions.PaperSource = CrystalDecisions.Shared.PaperSource.Auto;
                oCrystalReport.PrintOptions.PaperOrientation = CrystalDecisions.Shared.PaperOrientation.Portrait;

                // Read only after margins, paper and orientation are set, because the content
                // width depends on them. Every later position is derived from it.
                int PageWidth = oCrystalReport.PrintOptions.PageContentWidth;

                // All four sections are taken from the template by name. The code below looks up
                // the second-header line and Arm1 in Section1, the headers, end comments 2 to 5,
                // the top and title boxes and the table-number fields in Section2, the column
                // fields, detail box and detail lines in Section3, and end comment 1, the footer
                // box, address, code and title in Section4.
                CrystalDecisions.CrystalReports.Engine.Section section1 = oCrystalReport.ReportDefinition.Sections["Section1"];
                CrystalDecisions.CrystalReports.Engine.Section section2 = oCrystalReport.ReportDefinition.Sections["Section2"];
                CrystalDecisions.CrystalReports.Engine.Section section3 = oCrystalReport.ReportDefinition.Sections["Section3"];
                CrystalDecisions.CrystalReports.Engine.Section section4 = oCrystalReport.ReportDefinition.Sections["Section4"];

                // This footer section is shown only when the machine setting is on.
                bool AfzoodehSoori = m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "SpeedInvoiceAfzoodehSoori");
                // Suppression is the inverse of the flag. When the machine setting reads false,
                // the section is hidden.
                oCrystalReport.ReportFooterSection_AfzoodehSoori.SectionFormat.EnableSuppress = !AfzoodehSoori;

                // Row height settings of 1 or below fall back to 275. Larger values are scaled by
                // 55, so 6 gives 330.
                if (m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "FishprintRowHeight") <= 1)
                    section3.Height = 275;
                else
                    section3.Height = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "FishprintRowHeight") * 55;

                // The product-code and in-row discount fields are forced to the second detail
                // section's height so they line up with it.
                oCrystalReport.DetailSection2.Height = 220;
                // The 'as' casts give null when an object with this name is not a field object.
                // The Height assignments right after would then fail, so the template must hold
                // field objects named ProductCode and TakhfifInCodeRow in Section3.
                CrystalDecisions.CrystalReports.Engine.FieldObject ProductCodeField = section3.ReportObjects["ProductCode"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                ProductCodeField.Height = oCrystalReport.DetailSection2.Height;
                CrystalDecisions.CrystalReports.Engine.FieldObject TakhfifInCodeRowField = section3.ReportObjects["TakhfifInCodeRow"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                TakhfifInCodeRowField.Height = oCrystalReport.DetailSection2.Height;

                // NetSetting reads settings that depend on neither user nor machine: the three
                // adjustment ids, the comment-row flag, the title flag and the lottery-date flag.
                // Every user and workstation therefore sees the same values.
                SoftwareSettingDA NetSetting = new SoftwareSettingDA();

                // سربرگ 1
                CrystalDecisions.CrystalReports.Engine.FieldObject Sarbarg1 = section2.ReportObjects["Sarbarg1"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                // Centers the header box on the content width. Example: page 5000 and field 4000
                // give left 500. A field wider than the page is pinned to 0.
                if (PageWidth - Sarbarg1.Width >= 0)
                    Sarbarg1.Left = (PageWidth - Sarbarg1.Width) / 2;
                else
                    Sarbarg1.Left = 0;
                // Besides centering the object on the page, the text inside it is centered, so
                // header text of any length stays in the middle of the box.
                Sarbarg1.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;

                // Font name, style, size and color are stored per user under keys built from the
                // object's name. The same read, parse and apply sequence repeats for every header
                // and end comment below.
                string FontName = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceSarbarg1FontName");
                string FontStyleText = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceSarbarg1FontStyle");
                // Each object's style starts from Regular, so an empty or unrecognised style text
                // gives a plain font.
                System.Drawing.FontStyle Style1 = System.Drawing.FontStyle.Regular;
                // Style keywords are matched anywhere in the text, case-insensitively. "bold" sets
                // Bold, "regular" then resets to Regular and drops Bold, and italic, strikeout and
                // underline are added on top. Example: "Bold, Italic" gives Bold|Italic, while
                // "Bold Regular" gives Regular.
                if (FontStyleText.ToLower().IndexOf("bold") >= 0)
                    Style1 = System.Drawing.FontStyle.Bold;
                if (FontStyleText.ToLower().IndexOf("regular") >= 0)
                    Style1 = System.Drawing.FontStyle.Regular;
                if (FontStyleText.ToLower().IndexOf("italic") >= 0)
                    Style1 = Style1 | System.Drawing.FontStyle.Italic;
                if (FontStyleText.ToLower().IndexOf("strikeout") >= 0)
                    Style1 = Style1 | System.Drawing.FontStyle.Strikeout;
                if (FontStyleText.ToLower().IndexOf("underline") >= 0)
                    Style1 = Style1 | System.Drawing.FontStyle.Underline;
                // Size is stored as an integer, so fractional point sizes cannot be set. When a
                // font name is stored, a size of 0 or less makes the Font constructor throw, so
                // name and size have to be configured together.
                int FontSize = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceSarbarg1FontSize");
                // An unset color that reads as 0 gives Color.FromArgb(0), whose alpha is 0. The
                // column defaults further down store Color.Black.ToArgb(), which is opaque black.
                int FontColor = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceSarbarg1ForeColorCode");
                // The stored color is a full ARGB integer, so its high byte is used as alpha.
                Sarbarg1.Color = System.Drawing.Color.FromArgb(FontColor);
                // With no font name configured, this fixed font is used and the stored size and
                // style are ignored.
                System.Drawing.Font fnt = new System.Drawing.Font("B Tehran", 20, System.Drawing.FontStyle.Bold);
                if (FontName != "")
                    fnt = new System.Drawing.Font(FontName, FontSize, Style1);
                // ApplyFont replaces the object's whole font, so the template's font for this
                // field has no effect once this line runs.
                Sarbarg1.ApplyFont(fnt);

                // سربرگ 2
                CrystalDecisions.CrystalReports.Engine.FieldObject Sarbarg2 = section2.ReportObjects["Sarbarg2"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                // Centered like the first header. When the widths are exactly equal, the else
                // branch sets left to 0, which is the same value the formula would give, so the
                // result does not change.
                if (PageWidth - Sarbarg2.Width > 0)
                    Sarbarg2.Left = (PageWidth - Sarbarg2.Width) / 2;
                else
                    Sarbarg2.Left = 0;
                Sarbarg2.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;

                FontName = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceSarbarg2FontName");
                FontStyleText = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceSarbarg2FontStyle");
                // Style1 must be reset before each object is parsed, because the italic, strikeout
                // and underline checks OR onto whatever value it already holds from the previous
                // object.
                Style1 = System.Drawing.FontStyle.Regular;
                if (FontStyleText.ToLower().IndexOf("bold") >= 0)
                    Style1 = System.Drawing.FontStyle.Bold;
                if (FontStyleText.ToLower().IndexOf("regular") >= 0)
                    Style1 = System.Drawing.FontStyle.Regular;
                if (FontStyleText.ToLower().IndexOf("italic") >= 0)
                    Style1 = Style1 | System.Drawing.FontStyle.Italic;
                if (FontStyleText.ToLower().IndexOf("strikeout") >= 0)
                    Style1 = Style1 | System.Drawing.FontStyle.Strikeout;
                if (FontStyleText.ToLower().IndexOf("underline") >= 0)
                    Style1 = Style1 | System.Drawing.FontStyle.Underline;
                FontSize = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceSarbarg2FontSize");
                FontColor = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceSarbarg2ForeColorCode");
                Sarbarg2.Color = System.Drawing.Color.FromArgb(FontColor);
                // Both headers fall back to size 20 Bold, while the end comments below fall back
                // to size 11.
                fnt = new System.Drawing.Font("B Tehran", 20, System.Drawing.FontStyle.Bold);
                if (FontName != "")
                    fnt = new System.Drawing.Font(FontName, FontSize, Style1);
                Sarbarg2.ApplyFont(fnt);

                // توضیحات پایانی 1
                CrystalDecisions.CrystalReports.Engine.FieldObject EndComment1 = section4.ReportObjects["EndComment1"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                // End comment 1 is in Section4, the footer, and is centered by its own width. End
                // comments 2 to 5 are looked up in Section2.
                if (PageWidth - EndComment1.Width >= 0)
                    EndComment1.Left = (PageWidth - EndComment1.Width) / 2;
                else
                    EndComment1.Left = 0;
                EndComment1.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;

                FontName = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment1FontName");
                FontStyleText = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment1FontStyle");
                Style1 = System.Drawing.FontStyle.Regular;
                if (FontStyleText.ToLower().IndexOf("bold") >= 0)
                    Style1 = System.Drawing.FontStyle.Bold;
                if (FontStyleText.ToLower().IndexOf("regular") >= 0)
                    Style1 = System.Drawing.FontStyle.Regular;
                if (FontStyleText.ToLower().IndexOf("italic") >= 0)
                    Style1 = Style1 | System.Drawing.FontStyle.Italic;
                if (FontStyleText.ToLower().IndexOf("strikeout") >= 0)
                    Style1 = Style1 | System.Drawing.FontStyle.Strikeout;
                if (FontStyleText.ToLower().IndexOf("underline") >= 0)
                    Style1 = Style1 | System.Drawing.FontStyle.Underline;
                FontSize = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment1FontSize");
                FontColor = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment1ForeColorCode");
                EndComment1.Color = System.Drawing.Color.FromArgb(FontColor);
                // This fixed 11-point bold font applies only when the user has stored no font name
                // for this comment. Stored size, style and color keys are then ignored, except
                // that the color has already been applied above.
                fnt = new System.Drawing.Font("B Tehran", 11, System.Drawing.FontStyle.Bold);
                if (FontName != "")
                    fnt = new System.Drawing.Font(FontName, FontSize, Style1);
                EndComment1.ApplyFont(fnt);

                // توضیحات پایانی 2
                CrystalDecisions.CrystalReports.Engine.FieldObject EndComment2 = section2.ReportObjects["EndComment2"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                // EndComment2 to EndComment5 are positioned using Sarbarg1's width, not their own,
                // so they share the first header's horizontal position.
                if (PageWidth - Sarbarg1.Width >= 0)
                    EndComment2.Left = (PageWidth - Sarbarg1.Width) / 2;
                else
                    EndComment2.Left = 0;
                EndComment2.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;

                // Each end comment has its own font keys, numbered to match the comment it styles,
                // so every comment can carry a different font.
                FontName = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment2FontName");
                FontStyleText = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment2FontStyle");
                Style1 = System.Drawing.FontStyle.Regular;
                if (FontStyleText.ToLower().IndexOf("bold") >= 0)
                    Style1 = System.Drawing.FontStyle.Bold;
                if (FontStyleText.ToLower().IndexOf("regular") >= 0)
                    Style1 = System.Drawing.FontStyle.Regular;
                if (FontStyleText.ToLower().IndexOf("italic") >= 0)
                    Style1 = Style1 | System.Drawing.FontStyle.Italic;
                if (FontStyleText.ToLower().IndexOf("strikeout") >= 0)
                    Style1 = Style1 | System.Drawing.FontStyle.Strikeout;
                if (FontStyleText.ToLower().IndexOf("underline") >= 0)
                    Style1 = Style1 | System.Drawing.FontStyle.Underline;
                FontSize = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment2FontSize");
                FontColor = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment2ForeColorCode");
                EndComment2.Color = System.Drawing.Color.FromArgb(FontColor);
                fnt = new System.Drawing.Font("B Tehran", 11, System.Drawing.FontStyle.Bold);
                if (FontName != "")
                    fnt = new System.Drawing.Font(FontName, FontSize, Style1);
                EndComment2.ApplyFont(fnt);

                // توضیحات پایانی 3
                CrystalDecisions.CrystalReports.Engine.FieldObject EndComment3 = section2.ReportObjects["EndComment3"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                if (PageWidth - Sarbarg1.Width >= 0)
                    EndComment3.Left = (PageWidth - Sarbarg1.Width) / 2;
                else
                    EndComment3.Left = 0;
                EndComment3.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;

                // The third comment uses the same font routine, reading the keys numbered 3.
                FontName = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment3FontName");
                FontStyleText = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment3FontStyle");
                Style1 = System.Drawing.FontStyle.Regular;
                if (FontStyleText.ToLower().IndexOf("bold") >= 0)
                    Style1 = System.Drawing.FontStyle.Bold;
                if (FontStyleText.ToLower().IndexOf("regular") >= 0)
                    Style1 = System.Drawing.FontStyle.Regular;
                if (FontStyleText.ToLower().IndexOf("italic") >= 0)
                    Style1 = Style1 | System.Drawing.FontStyle.Italic;
                if (FontStyleText.ToLower().IndexOf("strikeout") >= 0)
                    Style1 = Style1 | System.Drawing.FontStyle.Strikeout;
                if (FontStyleText.ToLower().IndexOf("underline") >= 0)
                    Style1 = Style1 | System.Drawing.FontStyle.Underline;
                FontSize = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment3FontSize");
                FontColor = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment3ForeColorCode");
                EndComment3.Color = System.Drawing.Color.FromArgb(FontColor);
                fnt = new System.Drawing.Font("B Tehran", 11, System.Drawing.FontStyle.Bold);
                if (FontName != "")
                    fnt = new System.Drawing.Font(FontName, FontSize, Style1);
                EndComment3.ApplyFont(fnt);

                // توضیحات پایانی 4
                CrystalDecisions.CrystalReports.Engine.FieldObject EndComment4 = section2.ReportObjects["EndComment4"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                if (PageWidth - Sarbarg1.Width >= 0)
                    EndComment4.Left = (PageWidth - Sarbarg1.Width) / 2;
                else
                    EndComment4.Left = 0;
                EndComment4.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;

                // The fourth comment reads the keys numbered 4 and is centered on Sarbarg1's width
                // like comments 2 and 3.
                FontName = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment4FontName");
                FontStyleText = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment4FontStyle");
                Style1 = System.Drawing.FontStyle.Regular;
                if (FontStyleText.ToLower().IndexOf("bold") >= 0)
                    Style1 = System.Drawing.FontStyle.Bold;
                if (FontStyleText.ToLower().IndexOf("regular") >= 0)
                    Style1 = System.Drawing.FontStyle.Regular;
                if (FontStyleText.ToLower().IndexOf("italic") >= 0)
                    Style1 = Style1 | System.Drawing.FontStyle.Italic;
                if (FontStyleText.ToLower().IndexOf("strikeout") >= 0)
                    Style1 = Style1 | System.Drawing.FontStyle.Strikeout;
                if (FontStyleText.ToLower().IndexOf("underline") >= 0)
                    Style1 = Style1 | System.Drawing.FontStyle.Underline;
                FontSize = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment4FontSize");
                FontColor = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment4ForeColorCode");
                EndComment4.Color = System.Drawing.Color.FromArgb(FontColor);
                fnt = new System.Drawing.Font("B Tehran", 11, System.Drawing.FontStyle.Bold);
                if (FontName != "")
                    fnt = new System.Drawing.Font(FontName, FontSize, Style1);
                EndComment4.ApplyFont(fnt);

                // توضیحات پایانی 5
                CrystalDecisions.CrystalReports.Engine.FieldObject EndComment5 = section2.ReportObjects["EndComment5"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                if (PageWidth - Sarbarg1.Width >= 0)
                    EndComment5.Left = (PageWidth - Sarbarg1.Width) / 2;
                else
                    EndComment5.Left = 0;
                EndComment5.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;

                // The fifth and last comment in Section2 follows the same steps with the keys
                // numbered 5.
                FontName = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment5FontName");
                FontStyleText = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment5FontStyle");
                Style1 = System.Drawing.FontStyle.Regular;
                if (FontStyleText.ToLower().IndexOf("bold") >= 0)
                    Style1 = System.Drawing.FontStyle.Bold;
                if (FontStyleText.ToLower().IndexOf("regular") >= 0)
                    Style1 = System.Drawing.FontStyle.Regular;
                if (FontStyleText.ToLower().IndexOf("italic") >= 0)
                    Style1 = Style1 | System.Drawing.FontStyle.Italic;
                if (FontStyleText.ToLower().IndexOf("strikeout") >= 0)
                    Style1 = Style1 | System.Drawing.FontStyle.Strikeout;
                if (FontStyleText.ToLower().IndexOf("underline") >= 0)
                    Style1 = Style1 | System.Drawing.FontStyle.Underline;
                FontSize = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment5FontSize");
                FontColor = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment5ForeColorCode");
                EndComment5.Color = System.Drawing.Color.FromArgb(FontColor);
                fnt = new System.Drawing.Font("B Tehran", 11, System.Drawing.FontStyle.Bold);
                if (FontName != "")
                    fnt = new System.Drawing.Font(FontName, FontSize, Style1);
                EndComment5.ApplyFont(fnt);

                // کادرها و خطوط
                CrystalDecisions.CrystalReports.Engine.BoxObject BoxTop = section2.ReportObjects["Box_Top"] as CrystalDecisions.CrystalReports.Engine.BoxObject;
                // Box edges are set through Left and Right rather than Width, so the box spans
                // exactly from 0 to the content width whatever its template size.
                BoxTop.Left = 0;
                BoxTop.Right = PageWidth;
                // The top box is kept only when the user's border setting is on.
                if (!m_SetupNetDA.GetBoolByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRepBorder"))
                    BoxTop.ObjectFormat.EnableSuppress = true;

                // The line under the second header is looked up in Section1 and always stretched
                // to the full content width. No setting hides it.
                CrystalDecisions.CrystalReports.Engine.LineObject LineSarbarg2 = section1.ReportObjects["Line_Sarbarg2"] as CrystalDecisions.CrystalReports.Engine.LineObject;
                LineSarbarg2.Left = 0;
                LineSarbarg2.Right = PageWidth;

                // The footer box and footer line in Section4 always span the content width and
                // have no on/off setting in this method.
                CrystalDecisions.CrystalReports.Engine.BoxObject BoxEnd = section4.ReportObjects["Box_End"] as CrystalDecisions.CrystalReports.Engine.BoxObject;
                BoxEnd.Left = 0;
                BoxEnd.Right = PageWidth;

                CrystalDecisions.CrystalReports.Engine.LineObject LineEnd2 = section4.ReportObjects["Line_End2"] as CrystalDecisions.CrystalReports.Engine.LineObject;
                LineEnd2.Left = 0;
                LineEnd2.Right = PageWidth;

                CrystalDecisions.CrystalReports.Engine.BoxObject TitleBox = section2.ReportObjects["TitleBox"] as CrystalDecisions.CrystalReports.Engine.BoxObject;
                TitleBox.Left = 0;
                TitleBox.Right = PageWidth;
                // Stretching the title box to the bottom of its section keeps its border whole
                // when the section grows.
                TitleBox.EnableExtendToBottomOfSection = true;

                CrystalDecisions.CrystalReports.Engine.BoxObject BoxDetail = section3.ReportObjects["BoxDetail"] as CrystalDecisions.CrystalReports.Engine.BoxObject;
                BoxDetail.Left = 0;
                BoxDetail.Right = PageWidth;
                // Top and bottom are both 0, so the detail box has no height of its own and only
                // its horizontal extent matters.
                BoxDetail.Top = 0;
                BoxDetail.Bottom = 0;

                // Both horizontal detail lines first get full width and extend to the section
                // bottom. The settings that follow decide only whether the first one is
                // suppressed.
                CrystalDecisions.CrystalReports.Engine.LineObject line1 = section3.ReportObjects["LineHorDetail"] as CrystalDecisions.CrystalReports.Engine.LineObject;
                line1.Left = 0;
                line1.Right = oCrystalReport.PrintOptions.PageContentWidth;
                line1.EnableExtendToBottomOfSection = true;

                // The second detail line has no setting of its own here, so it is always shown at
                // full width.
                CrystalDecisions.CrystalReports.Engine.LineObject line2 = section3.ReportObjects["LineHorDetail2"] as CrystalDecisions.CrystalReports.Engine.LineObject;
                line2.Left = 0;
                // PageContentWidth here is the same value as PageWidth, because PageWidth is not
                // reduced until the column loop.
                line2.Right = oCrystalReport.PrintOptions.PageContentWidth;
                line2.EnableExtendToBottomOfSection = true;

                // With product codes printed, the first horizontal detail line is suppressed. The
                // HorLine branch below only resets its geometry and never clears suppression, so
                // it stays hidden.
                if (m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "SpeedPrintWithProductCode"))
                    line1.ObjectFormat.EnableSuppress = true;

                // When enabled, the line spans the full content width and stretches to the section
                // bottom.
                if (m_SetupNetDA.GetBoolByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceHorLine"))
                {
                    line1.Left = 0;
                    line1.Right = oCrystalReport.PrintOptions.PageContentWidth;
                    line1.EnableExtendToBottomOfSection = true;
                }
                else
                {
                    line1.ObjectFormat.EnableSuppress = true;
                }

                // ستون های فاکتور
                int i = 0;
                // X starts at 0, so if no column gets placed it still points at the first setting
                // when the border reset after the loop runs.
                int X = i;
                // Loads the column layout saved under the user's default layout name.
                string RepDefaultName = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRepDefaultName");
                // Column layouts are stored per user under a settings group and a layout name. The
                // receipt reads the group SpeedInvoiceSetting, and the formal invoice reads its
                // own group.
                AdvancedPrintSetupDA advancedPrintSetupDA = new AdvancedPrintSetupDA();
                IList<AdvancedPrintSetupDATA> advancedPrintSetupDATAs = advancedPrintSetupDA.GetByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceSetting", RepDefaultName);
                // Used when the user has no saved column layout under the default name. Each entry
                // gives field name, two titles, visible flag, order index, font, size, color,
                // style, alignment code (1–3) and width in 55-unit steps.
                if (advancedPrintSetupDATAs.Count == 0)
                {
                    advancedPrintSetupDATAs = new List<AdvancedPrintSetupDATA>();
                    // The loop below places columns in list order, so the first entry ends up
                    // rightmost, and entries later in the list are the first to be dropped when
                    // space runs out.
                    int AdvancedSetupIndex = 1;
                    // ProductName is the widest default at 30 steps, which is 1650 units, and uses
                    // alignment code 3. The numeric columns use code 2.
                    advancedPrintSetupDATAs.Add(new AdvancedPrintSetupDATA("ProductName", "نام کالا", "نام کالا", true, AdvancedSetupIndex, "B Tehran", 10, System.Drawing.Color.Black.ToArgb(), "Bold", 3, 30)); AdvancedSetupIndex++;
                    advancedPrintSetupDATAs.Add(new AdvancedPrintSetupDATA("Few", "تعداد", "تعداد", true, AdvancedSetupIndex, "B Nazanin", 10, System.Drawing.Color.Black.ToArgb(), "Bold", 2, 7)); AdvancedSetupIndex++;
                    // UOMName here, and DiscountPercent two lines down, are in the defaults but
                    // marked not visible, so the loop suppresses them and they take no width.
                    advancedPrintSetupDATAs.Add(new AdvancedPrintSetupDATA("UOMName", "نام واحد", "واحد", false, AdvancedSetupIndex, "B Tehran", 10, System.Drawing.Color.Black.ToArgb(), "Bold", 2, 8)); AdvancedSetupIndex++;
                    advancedPrintSetupDATAs.Add(new AdvancedPrintSetupDATA("Price", "قیمت واحد", "فی", true, AdvancedSetupIndex, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", 2, 15)); AdvancedSetupIndex++;
                    advancedPrintSetupDATAs.Add(new AdvancedPrintSetupDATA("DiscountPercent", "تخفیف", "تخفیف", false, AdvancedSetupIndex, "B Nazanin", 10, System.Drawing.Color.Black.ToArgb(), "Bold", 2, 7)); AdvancedSetupIndex++;
                    // The visible defaults add up to 30 + 7 + 15 + 25 = 77 steps, or 4235 units,
                    // plus four 40-unit gaps, 4395 in all. A content width narrower than that
                    // drops columns from the end of the list.
                    advancedPrintSetupDATAs.Add(new AdvancedPrintSetupDATA("TotalPrice", "جمع خالص", "جمع خالص", true, AdvancedSetupIndex, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", 2, 25)); AdvancedSetupIndex++;
                }

                // fo and to are reused for every setting and again by the two clean-up passes
                // after the loop.
                CrystalDecisions.CrystalReports.Engine.FieldObject fo;
                CrystalDecisions.CrystalReports.Engine.TextObject to;
                // Lays out columns from right to left. PageWidth becomes the running right edge:
                // each visible column is placed to the left of the previous one, with a 40-unit
                // gap. Example: content width 8000, first column Pahna 30 (1650 wide) gets left
                // 6310; next Pahna 7 (385 wide) gets left 5885. The first column that does not fit
                // is suppressed and the loop stops, leaving i on that index.
                for (i = 0; i < advancedPrintSetupDATAs.Count; i++)
                {
                    // Each setting names a field object in Section3 and a header text object whose
                    // name is the field name plus '1'. The 'as' casts give null when the name is
                    // absent or the object has a different type.
                    fo = section3.ReportObjects[advancedPrintSetupDATAs[i].FieldName] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                    to = section3.ReportObjects[advancedPrintSetupDATAs[i].FieldName + "1"] as CrystalDecisions.CrystalReports.Engine.TextObject;
                    if (advancedPrintSetupDATAs[i].Namayesh)
                    {
                        // A visible setting whose field is not in the template is skipped without
                        // taking up width.
                        if (fo != null)
                        {
                            // Column styles follow the same keyword rules as the header fonts,
                            // read from each setting's own style text.
                            System.Drawing.FontStyle ColumnStyle = System.Drawing.FontStyle.Regular;
                            if (advancedPrintSetupDATAs[i].GhalamStyle.ToLower().IndexOf("bold") >= 0)
                                ColumnStyle = System.Drawing.FontStyle.Bold;
                            if (advancedPrintSetupDATAs[i].GhalamStyle.ToLower().IndexOf("regular") >= 0)
                                ColumnStyle = System.Drawing.FontStyle.Regular;
                            if (advancedPrintSetupDATAs[i].GhalamStyle.ToLower().IndexOf("italic") >= 0)
                                ColumnStyle = ColumnStyle | System.Drawing.FontStyle.Italic;
                            if (advancedPrintSetupDATAs[i].GhalamStyle.ToLower().IndexOf("strikeout") >= 0)
                                ColumnStyle = ColumnStyle | System.Drawing.FontStyle.Strikeout;
                            if (advancedPrintSetupDATAs[i].GhalamStyle.ToLower().IndexOf("underline") >= 0)
                                ColumnStyle = ColumnStyle | System.Drawing.FontStyle.Underline;

                            // Unlike the headers, columns have no fallback font. The stored name
                            // and size are used directly, so a size of 0 or less makes the Font
                            // constructor throw.
                            System.Drawing.Font ColumnFont = new System.Drawing.Font(advancedPrintSetupDATAs[i].GhalamName, advancedPrintSetupDATAs[i].GhalamSize, ColumnStyle);
                            fo.ApplyFont(ColumnFont);

                            // Alignment code 1 means left, 2 center and 3 right. Any other value
                            // keeps the template's alignment.
                            int JahateNamayesh = advancedPrintSetupDATAs[i].JahateNamayesh;
                            switch (JahateNamayesh)
                            {
                                case 1:
                                    fo.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.LeftAlign;
                                    break;
                                case 2:
                                    fo.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;
                                    break;
                                case 3:
                                    fo.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.RightAlign;
                                    break;
                            }

                            // Each field takes the detail section's height as set earlier from
                            // FishprintRowHeight, so a taller row setting also makes every column
                            // taller.
                            fo.Height = section3.Height;
                            // Width settings are in steps of 55 report units, the same scale as
                            // the margins and row height. Example: Pahna 25 gives 1375.
                            fo.Width = advancedPrintSetupDATAs[i].Pahna * 55;

                            // PageWidth is reduced for every visible column, even one that then
                            // overflows. After this loop it no longer holds the page width.
                            PageWidth = PageWidth - fo.Width - 40;
                            // Zero still fits. A column whose left edge lands exactly on 0 is
                            // placed, and only a negative edge counts as overflow.
                            if (PageWidth >= 0)
                            {
                                // The field is pinned to the top of the detail row at the new
                                // running edge.
                                fo.Left = PageWidth;
                                fo.Top = 0;

                                // The header text shares the field's left edge and width, so title
                                // and values stay over each other. The header text is always
                                // centered, whatever alignment the values use.
                                to.Left = PageWidth;
                                to.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;
                                to.Text = advancedPrintSetupDATAs[i].OnvaneTitr;
                                to.Width = fo.Width;
                                // Updated only when a column is placed, so hidden settings,
                                // settings whose field is missing and the overflowing column never
                                // become the end column.
                                X = i;
                            }
                            else
                            {
                                fo.ObjectFormat.EnableSuppress = true;
                                to.ObjectFormat.EnableSuppress = true;
                                break;
                            }

                            // The vertical separator is a left border on each placed column. The
                            // last placed column has it removed after the loop.
                            if (m_SetupNetDA.GetBoolByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceVerLine"))
                                fo.Border.LeftLineStyle = CrystalDecisions.Shared.LineStyle.SingleLine;
                        }
                    }
                    else
                    {
                        // Hidden columns are suppressed without a null check, so every configured
                        // FieldName must exist in section3 together with a matching "<FieldName>1"
                        // header text object.
                        fo.ObjectFormat.EnableSuppress = true;
                        to.ObjectFormat.EnableSuppress = true;
                    }
                }

                //X شماره فیلدی که آخر خط چاپ میشود
                fo = section3.ReportObjects[advancedPrintSetupDATAs[X].FieldName] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                to = section3.ReportObjects[advancedPrintSetupDATAs[X].FieldName + "1"] as CrystalDecisions.CrystalReports.Engine.TextObject;
                // X is the last column placed, which is the leftmost on the row. Its left border
                // is cleared here, so no separator is drawn at the row's outer edge even with
                // vertical lines enabled.
                fo.Border.LeftLineStyle = CrystalDecisions.Shared.LineStyle.NoLine;
                to.Border.LeftLineStyle = CrystalDecisions.Shared.LineStyle.NoLine;

                // فیلدهایی که جا نشدند هوا کن
                for (int j = i; j < advancedPrintSetupDATAs.Count; j++)
                {
                    // This pass starts where layout stopped. After a break it covers the
                    // overflowing column again and every later setting, hiding them even if marked
                    // visible. When the loop ran to the end, i equals the count and the pass does
                    // nothing. Missing fields are skipped.
                    fo = section3.ReportObjects[advancedPrintSetupDATAs[j].FieldName] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                    to = section3.ReportObjects[advancedPrintSetupDATAs[j].FieldName + "1"] as CrystalDecisions.CrystalReports.Engine.TextObject;
                    if (fo != null)
                    {
                        fo.ObjectFormat.EnableSuppress = true;
                        to.ObjectFormat.EnableSuppress = true;
                    }
                }

                // ساخت منبع داده گزارش
                DataBaseDA oDataBaseDA = new DataBaseDA();
                // The connection string comes from SplashForm.ConStr. The connection is used only
                // for the arm query further down and is opened and closed around that single fill.
                SqlConnection con = new SqlConnection();
                con.ConnectionString = SplashForm.ConStr;
                SqlCommand cmd = new SqlCommand();
                // The typed DataSet holds every table the template binds to: SpeedInvoiceDT for
                // the item rows, SpeedAdjustmentDT, SpeedInvoiceArmDT and QRDT.
                Telbelor.WinUI.Forms.DataSet.SpeedInvoice_DataSet dSpeedInvoice = new Telbelor.WinUI.Forms.DataSet.SpeedInvoice_DataSet();
                // Loaded through the form's m_InvoiceDA. The row loop below dereferences its
                // customer, user, items, first intermediary and location without null checks, so
                // these must be present.
                InvoiceData oInvoiceData = m_InvoiceDA.GetById(_InvoiceId);

                // The customer balance is queried only when it will be printed. Otherwise the rows
                // carry 0 and the balance footer is suppressed.
                decimal CustomerMandeh = 0;
                bool PrintCustomerMandeh = m_SetupNetDA.GetBoolByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoicePrintCustomerMandeh");
                if (PrintCustomerMandeh)
                    CustomerMandeh = m_CustomerDA.RetMandehHesab(oInvoiceData.theCustomer.CustomerId);
                oCrystalReport.ReportFooterSection_CustomerMandeh.SectionFormat.EnableSuppress = !PrintCustomerMandeh;

                // Every detail row repeats the invoice-level fields (customer, totals, payment
                // split, description) because the report reads header and footer values from the
                // detail table. An invoice with no items yields an empty table.
                for (int k = 0; k < oInvoiceData.InvoiceItem.Count; k++)
                {
                    DataRow EachRow = dSpeedInvoice.Tables["SpeedInvoiceDT"].NewRow();
                    // The same balance, or 0 when it is not printed, goes into every row.
                    EachRow["CustomerMandeh"] = CustomerMandeh;
                    EachRow["SpeedInvoiceId"] = _InvoiceId;
                    EachRow["StartDate"] = oInvoiceData.InvoiceDate;
                    EachRow["StartTime"] = oInvoiceData.TimeUser;
                    EachRow["CustomerCode"] = oInvoiceData.theCustomer.CustomerCode;
                    // First and last name are joined with one space. String concatenation treats a
                    // null part as empty, so a missing part leaves a leading or trailing space.
                    EachRow["CustomerName"] = oInvoiceData.theCustomer.FirstName + " " + oInvoiceData.theCustomer.LastName;
                    EachRow["Address"] = oInvoiceData.theCustomer.Address;
                    EachRow["UserName"] = oInvoiceData.theUsers.UserName;
                    // In this mode the intermediary is shown per item, appended to the product
                    // name, and the invoice-level PeikName is replaced by "---".
                    if (_WithVasetehNameInRow)
                    {
                        EachRow["PeikName"] = "---";
                        // A VasetehId of 0 or less means the item has no intermediary, and the
                        // product name is printed alone.
                        if (oInvoiceData.InvoiceItem[k].VasetehId > 0)
                        {
                            // One customer lookup runs per item that has an intermediary, so an
                            // intermediary shared by several items is fetched once for each of
                            // them.
                            CustomerData Vaseteh = m_CustomerDA.GetById(oInvoiceData.InvoiceItem[k].VasetehId);
                            EachRow["ProductName"] = oInvoiceData.InvoiceItem[k].TheProduct.ProductName + " - " + Vaseteh.FirstName + " " + Vaseteh.LastName;
                        }
                        else
                        {
                            EachRow["ProductName"] = oInvoiceData.InvoiceItem[k].TheProduct.ProductName;
                        }
                    }
                    else
                    {
                        // Only the first intermediary linked to the invoice is printed as
                        // PeikName.
                        if (oInvoiceData.TheInvoiceVaseteh.Count > 0)
                            EachRow["PeikName"] = oInvoiceData.TheInvoiceVaseteh[0].Thevaseteh.FirstName + " " + oInvoiceData.TheInvoiceVaseteh[0].Thevaseteh.LastName;
                        else
                            EachRow["PeikName"] = "---";
                        EachRow["ProductName"] = oInvoiceData.InvoiceItem[k].TheProduct.ProductName;
                    }
                    EachRow["Few"] = oInvoiceData.InvoiceItem[k].Few;
                    EachRow["UOMName"] = oInvoiceData.InvoiceItem[k].theUOM.UOMName;
                    EachRow["Price"] = oInvoiceData.InvoiceItem[k].price;
                    // On the receipt, each line total includes the item's Maliat and Avarez. The
                    // formal invoice below prints TotalPrice alone.
                    EachRow["TotalPrice"] = oInvoiceData.InvoiceItem[k].TotalPrice + oInvoiceData.InvoiceItem[k].Maliat + oInvoiceData.InvoiceItem[k].Avarez;
                    // The payment amounts and the invoice totals are copied unchanged into each
                    // row, so the template can show them from any detail row.
                    EachRow["FNaghd"] = oInvoiceData.FNaghd;
                    EachRow["FNesieh"] = oInvoiceData.FNesieh;
                    EachRow["FCart"] = oInvoiceData.FCart;
                    EachRow["SubTotalPrice"] = oInvoiceData.SubTotalPrice;
                    EachRow["TotalDiscount"] = oInvoiceData.TotalDiscount;
                    EachRow["TotalCharge"] = oInvoiceData.TotalCharge;
                    // An empty description prints as "---".
                    if (oInvoiceData.Description != "")
                        EachRow["Description"] = oInvoiceData.Description;
                    else
                        EachRow["Description"] = "---";
                    EachRow["DeskNumber"] = oInvoiceData.DeskNumber;
                    EachRow["Outer_Order"] = oInvoiceData.Outer_Order;
                    EachRow["PlaceId"] = oInvoiceData.InvoiceItem[k].TheProduct.PlaceId;
                    EachRow["KitchenId"] = oInvoiceData.InvoiceItem[k].TheProduct.KitchenId;
                    EachRow["ItemDescription"] = oInvoiceData.InvoiceItem[k].Description;
                    EachRow["InvoiceType"] = oInvoiceData.InvoiceType;
                    EachRow["LocationName"] = oInvoiceData.TheLocation.LocationName;
                    // FewGuest is stored in the row as text, not as a number.
                    EachRow["FewGuest"] = oInvoiceData.FewGuest.ToString();
                    EachRow["OfficeTel"] = oInvoiceData.theCustomer.OfficeTel;
                    EachRow["OfficeMobile"] = oInvoiceData.theCustomer.OfficeMobile;
                    // Product code and the discount columns are filled only on the receipt. The
                    // formal invoice rows leave them unset.
                    EachRow["ProductCode"] = oInvoiceData.InvoiceItem[k].ProductCode;
                    EachRow["DiscountPercent"] = oInvoiceData.InvoiceItem[k].DiscountPercent;
                    EachRow["DiscountValue"] = oInvoiceData.InvoiceItem[k].DiscountValue;
                    EachRow["TotalProduct"] = oInvoiceData.TotalProduct;
                    // RowSubTotalPrice is the item's own subtotal, kept apart from the
                    // invoice-level SubTotalPrice column filled above.
                    EachRow["RowSubTotalPrice"] = oInvoiceData.InvoiceItem[k].SubTotalPrice;
                    dSpeedInvoice.Tables["SpeedInvoiceDT"].Rows.Add(EachRow);
                }

                // اضافات و کسورات
                InvoiceAdjustmentDA oInvoiceAdjustmentDA = new InvoiceAdjustmentDA();
                IList<InvoiceAdjustmentDATA> InvoiceAdjustments = oInvoiceAdjustmentDA.GetInvoiceAdjustmentByInvoiceId(_InvoiceId);
                // All three amounts start at 0. That is what the adjustment row and the grand
                // total get for any role with no matching adjustment.
                decimal Service = 0;
                decimal Afzoodeh = 0;
                decimal Discount = 0;
                // The three ids come from global settings, so the same mapping from adjustment to
                // role applies on every machine and for every user.
                int ServiceAdjustmentId = NetSetting.GetIdByName("ForiServiceAdjustmentId");
                int AfzoodehAdjustmentId = NetSetting.GetIdByName("ForiAfzoodehAdjustmentId");
                int TakhfifAdjustmentId = NetSetting.GetIdByName("ForiTakhfifAdjustmentId");
                // Each adjustment is matched against the three configured ids. If several
                // adjustments share an id, the last one wins. Ids matching none of the settings
                // are ignored. When one id is configured for more than one role, the discount
                // check takes precedence, then service, then Afzoodeh.
                for (int k = 0; k < InvoiceAdjustments.Count; k++)
                {
                    if (InvoiceAdjustments[k].AdjustmentId == TakhfifAdjustmentId)
                        Discount = InvoiceAdjustments[k].Amount;
                    else if (InvoiceAdjustments[k].AdjustmentId == ServiceAdjustmentId)
                        Service = InvoiceAdjustments[k].Amount;
                    else if (InvoiceAdjustments[k].AdjustmentId == AfzoodehAdjustmentId)
                        Afzoodeh = InvoiceAdjustments[k].Amount;
                }
                // Exactly one adjustment row is always added, holding zeros when the invoice has
                // none, so the report's adjustment footer always has data.
                DataRow AdjustmentRow = dSpeedInvoice.Tables["SpeedAdjustmentDT"].NewRow();
                AdjustmentRow["SpeedInvoiceId"] = _InvoiceId;
                AdjustmentRow["Service"] = Service;
                AdjustmentRow["Afzoodeh"] = Afzoodeh;
                AdjustmentRow["Discount"] = Discount;
                dSpeedInvoice.Tables["SpeedAdjustmentDT"].Rows.Add(AdjustmentRow);

                // Fills the arm table for the report header. A timeout of 0 lets the query run
                // with no time limit.
                cmd.CommandText = "SELECT     InvoiceArm As Arm FROM         dbo.InvoiceArm";
                // Fill maps the query's column, aliased Arm, onto the typed table's column of the
                // same name, so the alias and the table schema must agree.
                con.Open();
                SqlDataAdapter da = new SqlDataAdapter(cmd.CommandText, con);
                da.SelectCommand.CommandTimeout = 0;
                da.Fill(dSpeedInvoice.Tables["SpeedInvoiceArmDT"]);
                con.Close();

                // The address field, the code field and the code label all sit in Section4. The
                // address is governed by PrintAddress, while the code and its label are governed
                // together by PrintCode.
                CrystalDecisions.CrystalReports.Engine.FieldObject Address1 = section4.ReportObjects["Address1"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                CrystalDecisions.CrystalReports.Engine.FieldObject CustomerCode1 = section4.ReportObjects["CustomerCode1"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                CrystalDecisions.CrystalReports.Engine.TextObject Text_Code = section4.ReportObjects["Text_Code"] as CrystalDecisions.CrystalReports.Engine.TextObject;
                // All three are hidden first and then re-shown only if the customer allows
                // printing the address or code.
                Address1.ObjectFormat.EnableSuppress = true;
                CustomerCode1.ObjectFormat.EnableSuppress = true;
                Text_Code.ObjectFormat.EnableSuppress = true;
                if (oInvoiceData.theCustomer.PrintAddress)
                    Address1.ObjectFormat.EnableSuppress = false;
                if (oInvoiceData.theCustomer.PrintCode)
                {
                    CustomerCode1.ObjectFormat.EnableSuppress = false;
                    Text_Code.ObjectFormat.EnableSuppress = false;
                }

                // Text_DeskNumber is cast as a field object, not a text object, so the template
                // must define it as one in Section2.
                CrystalDecisions.CrystalReports.Engine.FieldObject Text_DeskNumber = section2.ReportObjects["Text_DeskNumber"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                CrystalDecisions.CrystalReports.Engine.FieldObject DeskNumber = section2.ReportObjects["DeskNumber"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                // Table number fields appear only for invoice types 'D' and 'R'.
                if (oInvoiceData.InvoiceType != 'D' && oInvoiceData.InvoiceType != 'R')
                {
                    Text_DeskNumber.ObjectFormat.EnableSuppress = true;
                    DeskNumber.ObjectFormat.EnableSuppress = true;
                }

                // The grand total is the invoice subtotal plus service plus Afzoodeh minus
                // discount, converted to long with Convert.ToInt64, which rounds rather than
                // truncates. Example: 100000 + 10000 + 9000 - 5000 = 114000.
                long JameKol = Convert.ToInt64(oInvoiceData.SubTotalPrice + Service + Afzoodeh - Discount);

                // The QR footer is shown only when this machine flag is on and both QR strings
                // come back non-empty. Every other case suppresses it.
                bool PrintQRBarcode = m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "PrintQRBarcode");
                if (PrintQRBarcode)
                {
                    string QR1 = "";
                    string QR2 = "";
                    // The QR content is built from the rounded total, so it matches the printed
                    // JameKoleInvoice parameter. If either output string comes back empty, the QR
                    // footer is hidden instead of printing an empty image.
                    PrintQRBarcodeinPrint(m_CommonDA.Gerdkardan(JameKol), out QR1, out QR2);
                    if (QR1 != "" && QR2 != "")
                    {
                        // QRDT gets at most one row. Each image column holds the bytes returned by
                        // ConvertBase64ToByte for one of the two strings.
                        DataRow QRRow = dSpeedInvoice.Tables["QRDT"].NewRow();
                        QRRow["QR1"] = Telbelor.Model.Data.KFCQRBarcode.Picture_Helper.ConvertBase64ToByte(QR1);
                        QRRow["QR2"] = Telbelor.Model.Data.KFCQRBarcode.Picture_Helper.ConvertBase64ToByte(QR2);
                        dSpeedInvoice.Tables["QRDT"].Rows.Add(QRRow);
                    }
                    else
                    {
                        oCrystalReport.ReportFooterSection_QR.SectionFormat.EnableSuppress = true;
                    }
                }
                else
                {
                    oCrystalReport.ReportFooterSection_QR.SectionFormat.EnableSuppress = true;
                }

                // The data source is attached before the parameters are set.
                oCrystalReport.SetDataSource(dSpeedInvoice);
                // The printed grand total is JameKol passed through m_CommonDA.Gerdkardan, the
                // same value the QR content was built from.
                oCrystalReport.SetParameterValue("JameKoleInvoice", m_CommonDA.Gerdkardan(JameKol));
                // Computed from the unrounded JameKol, then converted and rounded again with
                // Gerdkardan. Example: 114000 * 8.2569 / 100 = 9412.866, which Convert.ToInt64
                // turns into 9413 before Gerdkardan is applied.
                long AfzoodehSooriValue = m_CommonDA.Gerdkardan(Convert.ToInt64(JameKol * 8.2569 / 100d));
                // The value is set even when the AfzoodehSoori footer section is suppressed, so
                // the parameter always has a value.
                oCrystalReport.SetParameterValue("AfzoodehSoori", AfzoodehSooriValue);

                string Sarbarg1Text = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceSarbarg1");
                // The first header section is hidden only when there is neither a border nor
                // header text. A border alone keeps it.
                if (!m_SetupNetDA.GetBoolByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRepBorder") && Sarbarg1Text.Trim() == "")
                    oCrystalReport.ReportHeaderSection3.SectionFormat.EnableSuppress = true;
                // A new print-settings instance replaces the one created at the start. The arm,
                // currency and slip settings read later go through this instance.
                m_InvoicePrintSettingDA = new InvoicePrintSettingDA();
                // The header parameters receive the stored text even when their sections have been
                // suppressed.
                oCrystalReport.SetParameterValue("Sarbarg1", Sarbarg1Text);

                string Sarbarg2Text = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceSarbarg2");
                // An empty second header collapses its section instead of leaving a blank band.
                if (Sarbarg2Text.Trim() == "")
                    oCrystalReport.ReportHeaderSection2.SectionFormat.EnableSuppress = true;
                oCrystalReport.SetParameterValue("Sarbarg2", Sarbarg2Text);

                // Each of these per-machine flags hides one footer section on the receipt.
                if (m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "DontShowNakhalesRowInFori"))
                    oCrystalReport.ReportFooterSection_Nakhales.SectionFormat.EnableSuppress = true;
                if (m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "EndBarcodeNoPrint"))
                    oCrystalReport.ReportFooterSection_EndBarcode.SectionFormat.EnableSuppress = true;
                if (m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "DontShowEzafatKosoratInFori"))
                    oCrystalReport.ReportFooterSection_Adjustment.SectionFormat.EnableSuppress = true;
                if (m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "DontShowNahveTasviyehInFori"))
                    oCrystalReport.ReportFooterSection_Tasviyeh.SectionFormat.EnableSuppress = true;

                // بارکد پایانی
                string ShamsiDate = m_CommonDA.MiladiToShamsi(oInvoiceData.InvoiceDate);
                // Assumes MiladiToShamsi returns "yyyy/mm/dd" with fixed positions and TimeUser is
                // "hh:mm:ss". Shorter strings make Substring throw. Example: 1402/05/09, 14:30:05
                // and invoice number 57 give "1402050914300557".
                string Year = ShamsiDate.Substring(0, 4);
                string Month = ShamsiDate.Substring(5, 2);
                string Day = ShamsiDate.Substring(8, 2);
                // The invoice number is appended without padding, so its digit count sets the
                // barcode length. Number 57 adds two digits and 1234 adds four after the fourteen
                // date and time digits.
                string InvoiceNumber = oInvoiceData.InvoiceNumber.ToString();
                string Hour = oInvoiceData.TimeUser.Substring(0, 2);
                string Minute = oInvoiceData.TimeUser.Substring(3, 2);
                string Second = oInvoiceData.TimeUser.Substring(6, 2);
                string Time = Hour + Minute + Second;
                oCrystalReport.SetParameterValue("TotalBarcode", Year + Month + Day + Time + InvoiceNumber);

                // The five end comments are passed as stored. Unlike the formal invoice, an empty
                // comment here is passed as an empty string, not replaced with a space.
                oCrystalReport.SetParameterValue("EndComment1", m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment1"));
                oCrystalReport.SetParameterValue("Endcomment2", m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment2"));
                oCrystalReport.SetParameterValue("Endcomment3", m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment3"));
                oCrystalReport.SetParameterValue("Endcomment4", m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment4"));
                oCrystalReport.SetParameterValue("Endcomment5", m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment5"));

                CrystalDecisions.CrystalReports.Engine.ReportObject Arm1 = section1.ReportObjects["Arm1"];
                // Arm, currency and customer print flags are passed to the report as parameters
                // for its own suppression formulas.
                oCrystalReport.SetParameterValue("HasArm", m_InvoicePrintSettingDA.GetBoolByName("HasArm"));
                oCrystalReport.SetParameterValue("CurrencyText", m_InvoicePrintSettingDA.GetStringLowByName("UnitMali"));
                oCrystalReport.SetParameterValue("PrintCode", oInvoiceData.theCustomer.PrintCode);
                oCrystalReport.SetParameterValue("PrintAddress", oInvoiceData.theCustomer.PrintAddress);
                // The same per-machine product-code flag that suppressed the first detail line is
                // also handed to the report as a parameter.
                oCrystalReport.SetParameterValue("WithProductCode", m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "SpeedPrintWithProductCode"));
                oCrystalReport.SetParameterValue("PrintCommentRowInFori", NetSetting.GetBoolByName("PrintCommentRowInFori"));

                bool KalamNoPrint = m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "KalamNoPrint");
                // When the Kalam footer is turned off, the parameter still gets a single space so
                // the report has a value for it.
                string Kalam = " ";
                if (!KalamNoPrint)
                {
                    KalamDA oKalamDA = new KalamDA();
                    // On each print the Kalam footer gets whatever text GetKalam returns at that
                    // moment.
                    Kalam = oKalamDA.GetKalam();
                }
                else
                {
                    oCrystalReport.ReportFooterSection_Kalam.SectionFormat.EnableSuppress = true;
                }
                oCrystalReport.SetParameterValue("Kalam", Kalam);

                // The footer is hidden when this machine setting is true.
                bool NoPrintSite = m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "NoPrintWelvevikSite");
                oCrystalReport.ReportFooterSection_PoweredBy.SectionFormat.EnableSuppress = NoPrintSite;

                CrystalDecisions.CrystalReports.Engine.TextObject text_Title = section4.ReportObjects["Text_Title"] as CrystalDecisions.CrystalReports.Engine.TextObject;
                // Types 'S' and 'F' never show the dine-in/takeaway title. For the others it shows
                // only when the global setting is enabled, based on Outer_Order.
                if (oInvoiceData.InvoiceType == 'S' || oInvoiceData.InvoiceType == 'F')
                {
                    text_Title.ObjectFormat.EnableSuppress = true;
                }
                else if (NetSetting.GetBoolByName("Text_Title"))
                {
                    if (oInvoiceData.Outer_Order)
                        text_Title.Text = "بیرون بَر";
                    else
                        text_Title.Text = "حضوری";
                }
                else
                {
                    text_Title.ObjectFormat.EnableSuppress = true;
                }

                // Adjustment ids 6, 8 and 1 supply the service, Afzoodeh and discount captions. If
                // any alias is null, a message is shown and the method returns before
                // PrintToPrinter, so nothing is printed and no intermediary slips follow.
                AdjustmentDATA oAdjustmentDATA = oAdjustmentDA.GetById(6);
                if (oAdjustmentDATA.AdjustmentAliasName == null)
                {
                    MsgBox.ShowMessage(0, "حق سرویس در برنامه مشخص نشده است", " ", "تائید", "", "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign | System.Windows.Forms.MessageBoxOptions.RtlReading);
                    return;
                }
                oCrystalReport.SetParameterValue("ServiceText", oAdjustmentDATA.AdjustmentAliasName);

                // The captions come from fixed ids 6, 8 and 1, while the amounts above come from
                // the configurable Fori ids. Captions and amounts only describe the same
                // adjustments when those settings point at ids 6, 8 and 1.
                oAdjustmentDATA = oAdjustmentDA.GetById(8);
                if (oAdjustmentDATA.AdjustmentAliasName == null)
                {
                    MsgBox.ShowMessage(0, "ارزش افزوده در برنامه مشخص نشده است", " ", "تائید", "", "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign | System.Windows.Forms.MessageBoxOptions.RtlReading);
                    return;
                }
                oCrystalReport.SetParameterValue("AfzoodehText", oAdjustmentDATA.AdjustmentAliasName);

                oAdjustmentDATA = oAdjustmentDA.GetById(1);
                if (oAdjustmentDATA.AdjustmentAliasName == null)
                {
                    MsgBox.ShowMessage(0, "تخفیف فروش در برنامه مشخص نشده است", " ", "تائید", "", "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign | System.Windows.Forms.MessageBoxOptions.RtlReading);
                    return;
                }
                oCrystalReport.SetParameterValue("DiscountText", oAdjustmentDATA.AdjustmentAliasName);

                // قرعه کشی
                oCrystalReport.ReportFooterSection_Lottery1.SectionFormat.EnableSuppress = true;
                oCrystalReport.ReportFooterSection_Text2Lottery.SectionFormat.EnableSuppress = true;
                // Both lottery footers are hidden just above, yet every lottery parameter still
                // gets a neutral value, so that no report parameter is left without one.
                oCrystalReport.SetParameterValue("NewLotteryId", 0);
                oCrystalReport.SetParameterValue("LotteryId", 0);
                oCrystalReport.SetParameterValue("Text1Lottery", "");
                oCrystalReport.SetParameterValue("Text2Lottery", "");
                string CurrentShamsi = m_CommonDA.MiladiToShamsi(DateTime.Now);
                // Passes today's date after converting it to Shamsi and back through the common
                // helpers.
                oCrystalReport.SetParameterValue("LotteryDate", m_CommonDA.ShamsiToMiladi(CurrentShamsi));
                bool DontPrintLotteryDate = NetSetting.GetBoolByName("DontPrintLotteryDate");
                oCrystalReport.SetParameterValue("DontPrintLotteryDate", DontPrintLotteryDate);

                // One copy, no collation, and 0, 0 for the page range means all pages.
                oCrystalReport.PrintToPrinter(1, false, 0, 0);
                // Dropping the local reference lets the DataSet be reclaimed by the forced
                // collection just below.
                dSpeedInvoice = null;
                // The report is closed and disposed only after PrintToPrinter has returned, so the
                // print job has been handed off first.
                oCrystalReport.Close();
                oCrystalReport.Dispose();
                // Forces a collection after the report is closed and disposed, so its finalizers
                // have run before the slips or the next print begin.
                System.GC.Collect();
                System.GC.WaitForPendingFinalizers();

                // چاپ جداگانه اقلام هر واسطه
                if (m_InvoicePrintSettingDA.GetBoolByName("SeparateProductByVasetehSatriInPrint"))
                {
                    // The slips run only after the receipt itself has printed, and only when this
                    // print setting is on.
                    SanadIndexDA oSanadIndexDA = new SanadIndexDA();
                    // dSeparate first gathers one row for every item with an intermediary, across
                    // all intermediaries. Grouping into slips happens only after sorting.
                    Telbelor.WinUI.Forms.DataSet.SeparateProductByVasetehSatri dSeparate = new Telbelor.WinUI.Forms.DataSet.SeparateProductByVasetehSatri();
                    for (int k = 0; k < oInvoiceData.InvoiceItem.Count; k++)
                    {
                        if (oInvoiceData.InvoiceItem[k].VasetehId > 0)
                        {
                            CustomerData Vaseteh = m_CustomerDA.GetById(oInvoiceData.InvoiceItem[k].VasetehId);
                            // Looked up per item. The new/old customer text depends on the
                            // invoice's document and the customer's ledger codes, so it is the
                            // same for every item.
                            int SanadId = oSanadIndexDA.FindSanadIdByInvoiceId(oInvoiceData.InvoiceId);
                            // IsNewMoshtari receives the document id and the customer's six ledger
                            // codes. Its result only chooses between the two customer description
                            // texts.
                            bool IsNewMoshtari = m_CustomerDA.IsNewMoshtari(SanadId, oInvoiceData.theCustomer.Col_Code_Bed, oInvoiceData.theCustomer.Moien_Code_Bed, oInvoiceData.theCustomer.Tafzili_Code_Bed, oInvoiceData.theCustomer.Col_Code_Bes, oInvoiceData.theCustomer.Moien_Code_Bes, oInvoiceData.theCustomer.Tafzili_Code_Bes);

                            DataRow SeparateRow = dSeparate.Tables["SeparateProductByVasetehSatriDT"].NewRow();
                            SeparateRow["VasetehId"] = oInvoiceData.InvoiceItem[k].VasetehId;
                            SeparateRow["VasetehName"] = Vaseteh.FullName;
                            SeparateRow["CustomerName"] = oInvoiceData.theCustomer.FullName;
                            SeparateRow["ProductId"] = oInvoiceData.InvoiceItem[k].ProductId;
                            SeparateRow["ProductName"] = oInvoiceData.InvoiceItem[k].TheProduct.ProductName;
                            SeparateRow["Few"] = oInvoiceData.InvoiceItem[k].Few;
                            SeparateRow["Price"] = oInvoiceData.InvoiceItem[k].price;
                            // Slip line totals add Maliat and Avarez in the same way as the
                            // receipt rows, so both print the same line amount.
                            SeparateRow["TotalPrice"] = oInvoiceData.InvoiceItem[k].TotalPrice + oInvoiceData.InvoiceItem[k].Maliat + oInvoiceData.InvoiceItem[k].Avarez;
                            if (IsNewMoshtari)
                                SeparateRow["CustomerDescription"] = "مشتری جدید";
                            else
                                SeparateRow["CustomerDescription"] = "مشتری قدیم";
                            SeparateRow["ProductCode"] = oInvoiceData.InvoiceItem[k].ProductCode;
                            SeparateRow["InvoiceNumber"] = oInvoiceData.InvoiceNumber;
                            SeparateRow["InvoiceDate"] = oInvoiceData.InvoiceDate;
                            SeparateRow["TimeUser"] = oInvoiceData.TimeUser;
                            SeparateRow["UserName"] = oInvoiceData.theUsers.UserName;
                            SeparateRow["InvoiceId"] = oInvoiceData.InvoiceId;
                            SeparateRow["DiscountValue"] = oInvoiceData.InvoiceItem[k].DiscountValue;
                            dSeparate.Tables["SeparateProductByVasetehSatriDT"].Rows.Add(SeparateRow);
                        }
                    }

                    // No slips print when no item has an intermediary.
                    if (dSeparate.Tables["SeparateProductByVasetehSatriDT"].Rows.Count > 0)
                    {
                        // Sorts by VasetehId, then ProductName, so each intermediary's items sit
                        // next to each other. The grouping loop below only merges adjacent rows,
                        // so without this sort one intermediary would get several slips. The
                        // sorted copy replaces the original table under the same name.
                        DataView SortView = new DataView(dSeparate.Tables["SeparateProductByVasetehSatriDT"]);
                        DataTable SortedTable = new DataTable("SeparateProductByVasetehSatriDT");
                        SortView.Sort = " VasetehId  ASC , ProductName ASC ";
                        // ToTable builds the sorted table under the source table's name, and Copy
                        // keeps that name, so the lookup by name below still finds it after the
                        // swap.
                        SortedTable = SortView.ToTable().Copy();
                        // The unsorted table has to be removed first, because a DataSet cannot
                        // hold two tables with the same name.
                        dSeparate.Tables.Remove("SeparateProductByVasetehSatriDT");
                        dSeparate.Tables.Add(SortedTable);

                        DataTable SeparateTable = dSeparate.Tables["SeparateProductByVasetehSatriDT"];
                        // Emits one slip per run of equal VasetehId and relies on the sort above.
                        // When the next row's id differs, the run is printed and r is set to n -
                        // 1, so the loop's r++ starts the next run at n. If the run reaches the
                        // last row, r ends on that row, Printed stays false, and the print below
                        // handles it. Example with ids 3, 3, 5: r=0 starts id 3, n=1 matches and
                        // sets r=1, n=2 differs so the two-row slip prints and r=1; then r++ gives
                        // 2, id 5 has no following row, and it prints after the inner loop.
                        for (int r = 0; r < SeparateTable.Rows.Count; r++)
                        {
                            // Each slip gets its own fresh DataSet, so rows of one intermediary
                            // never reach another intermediary's print.
                            Telbelor.WinUI.Forms.DataSet.SeparateProductByVasetehSatri dVaseteh = new Telbelor.WinUI.Forms.DataSet.SeparateProductByVasetehSatri();
                            DataRow VasetehRow = dVaseteh.Tables["SeparateProductByVasetehSatriDT"].NewRow();
                            // VasetehId is the key of the current run. Every following row is
                            // compared against it until one differs.
                            int VasetehId = Convert.ToInt32(SeparateTable.Rows[r]["VasetehId"]);
                            VasetehRow["VasetehId"] = VasetehId;
                            VasetehRow["VasetehName"] = Convert.ToString(SeparateTable.Rows[r]["VasetehName"]);
                            VasetehRow["CustomerName"] = Convert.ToString(SeparateTable.Rows[r]["CustomerName"]);
                            VasetehRow["ProductId"] = Convert.ToInt32(SeparateTable.Rows[r]["ProductId"]);
                            VasetehRow["ProductName"] = Convert.ToString(SeparateTable.Rows[r]["ProductName"]);
                            // Values are converted back to typed values from the sorted copy,
                            // whose columns came out of the DataView.
                            VasetehRow["Few"] = Convert.ToDecimal(SeparateTable.Rows[r]["Few"]);
                            VasetehRow["Price"] = Convert.ToDecimal(SeparateTable.Rows[r]["Price"]);
                            VasetehRow["TotalPrice"] = Convert.ToDecimal(SeparateTable.Rows[r]["TotalPrice"]);
                            VasetehRow["CustomerDescription"] = Convert.ToString(SeparateTable.Rows[r]["CustomerDescription"]);
                            VasetehRow["ProductCode"] = Convert.ToString(SeparateTable.Rows[r]["ProductCode"]);
                            VasetehRow["InvoiceNumber"] = Convert.ToInt32(SeparateTable.Rows[r]["InvoiceNumber"]);
                            VasetehRow["InvoiceDate"] = Convert.ToDateTime(SeparateTable.Rows[r]["InvoiceDate"]);
                            VasetehRow["TimeUser"] = Convert.ToString(SeparateTable.Rows[r]["TimeUser"]);
                            VasetehRow["UserName"] = Convert.ToString(SeparateTable.Rows[r]["UserName"]);
                            VasetehRow["InvoiceId"] = Convert.ToInt32(SeparateTable.Rows[r]["InvoiceId"]);
                            VasetehRow["DiscountValue"] = Convert.ToString(SeparateTable.Rows[r]["DiscountValue"]);
                            dVaseteh.Tables["SeparateProductByVasetehSatriDT"].Rows.Add(VasetehRow);

                            // Printed records whether the inner loop has already sent this run to
                            // the printer, so the check after the loop does not print it twice.
                            bool Printed = false;
                            for (int n = r + 1; n < SeparateTable.Rows.Count; n++)
                            {
                                int NextVasetehId = Convert.ToInt32(SeparateTable.Rows[n]["VasetehId"]);
                                if (VasetehId == NextVasetehId)
                                {
                                    VasetehRow = dVaseteh.Tables["SeparateProductByVasetehSatriDT"].NewRow();
                                    VasetehRow["VasetehId"] = Convert.ToInt32(SeparateTable.Rows[n]["VasetehId"]);
                                    VasetehRow["VasetehName"] = Convert.ToString(SeparateTable.Rows[n]["VasetehName"]);
                                    VasetehRow["CustomerName"] = Convert.ToString(SeparateTable.Rows[n]["CustomerName"]);
                                    VasetehRow["ProductId"] = Convert.ToInt32(SeparateTable.Rows[n]["ProductId"]);
                                    VasetehRow["ProductName"] = Convert.ToString(SeparateTable.Rows[n]["ProductName"]);
                                    VasetehRow["Few"] = Convert.ToDecimal(SeparateTable.Rows[n]["Few"]);
                                    VasetehRow["Price"] = Convert.ToDecimal(SeparateTable.Rows[n]["Price"]);
                                    VasetehRow["TotalPrice"] = Convert.ToDecimal(SeparateTable.Rows[n]["TotalPrice"]);
                                    VasetehRow["CustomerDescription"] = Convert.ToString(SeparateTable.Rows[n]["CustomerDescription"]);
                                    VasetehRow["ProductCode"] = Convert.ToString(SeparateTable.Rows[n]["ProductCode"]);
                                    VasetehRow["InvoiceNumber"] = Convert.ToInt32(SeparateTable.Rows[n]["InvoiceNumber"]);
                                    VasetehRow["InvoiceDate"] = Convert.ToDateTime(SeparateTable.Rows[n]["InvoiceDate"]);
                                    VasetehRow["TimeUser"] = Convert.ToString(SeparateTable.Rows[n]["TimeUser"]);
                                    VasetehRow["UserName"] = Convert.ToString(SeparateTable.Rows[n]["UserName"]);
                                    VasetehRow["InvoiceId"] = Convert.ToInt32(SeparateTable.Rows[n]["InvoiceId"]);
                                    VasetehRow["DiscountValue"] = Convert.ToDecimal(SeparateTable.Rows[n]["DiscountValue"]);
                                    dVaseteh.Tables["SeparateProductByVasetehSatriDT"].Rows.Add(VasetehRow);
                                    // Moves the outer index onto the row just consumed, so the
                                    // outer loop does not start a second slip for it.
                                    r = n;
                                }
                                else
                                {
                                    // PrintSeparateProductByVasetehSatri is called once per run of
                                    // equal VasetehId with that run's DataSet, so each
                                    // intermediary normally gets one slip.
                                    PrintSeparateProductByVasetehSatri(dVaseteh);
                                    r = n - 1;
                                    Printed = true;
                                    break;
                                }
                            }
                            // Covers a run that reaches the end of the table, where the inner loop
                            // never hits a different id and so never prints.
                            if (!Printed && dVaseteh.Tables["SeparateProductByVasetehSatriDT"].Rows.Count > 0)
                                PrintSeparateProductByVasetehSatri(dVaseteh);
                        }
                        // Returns after the slips, and also when there were none, since nothing
                        // follows in this branch.
                        return;
                    }
                }
            }
            else
            {
                // فاکتور رسمی
                Telbelor.WinUI.Forms.ReportsForm.SpeedInvoiceRasmi_CrystalReport oCrystalReportRasmi = new Telbelor.WinUI.Forms.ReportsForm.SpeedInvoiceRasmi_CrystalReport();
                // Recreated before use, as in the receipt branch.
                m_InvoicePrintSettingDA = new InvoicePrintSettingDA();
                if (m_MyPcDefaultDA == null)
                    m_MyPcDefaultDA = new MyPcDefaultDA();

                // Used at the end for the three caption lookups, as on the receipt.
                AdjustmentDA oAdjustmentDA = new AdjustmentDA();
                InvoiceDA oInvoiceDA = new InvoiceDA();
                oInvoiceDA.GetById(_InvoiceId);
                // oPS supplies the Windows default printer and paper that are preselected when no
                // formal printer is stored.
                System.Drawing.Printing.PrinterSettings oPS = new System.Drawing.Printing.PrinterSettings();
                System.Drawing.Printing.PrintDocument oPD = new System.Drawing.Printing.PrintDocument();

                string PrinterName = "";
                string PaperName = "";
                // The formal invoice reads its own printer and paper keys, separate from both
                // receipt modes. Here a missing paper name also counts as unset.
                PrinterName = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "DefaultRasmiPrinterName");
                PaperName = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "DefaultRasmiPaperSize");
                // Either value missing makes the user pick a printer for this print. The choice is
                // not saved, and cancelling the dialog aborts the formal invoice.
                if (PrinterName == "" || PaperName == "")
                {
                    MessageBox.Show("کاربر گرامی : تنظیمات چاپگر رسمی را انجام نداده اید");
                    // The default printer is preselected in the dialog, so confirming it without
                    // changes prints there.
                    PrinterName = oPS.DefaultPageSettings.PrinterSettings.PrinterName;
                    PaperName = oPS.DefaultPageSettings.PaperSize.PaperName;
                    // Network printers are offered. UseEXDialog false shows the classic print
                    // dialog.
                    printDialog1.ShowNetwork = true;
                    printDialog1.UseEXDialog = false;
                    printDialog1.PrinterSettings.PrinterName = PrinterName;
                    if (printDialog1.ShowDialog() == DialogResult.OK)
                    {
                        PrinterName = printDialog1.PrinterSettings.PrinterName;
                        PaperName = printDialog1.PrinterSettings.DefaultPageSettings.PaperSize.PaperName;
                    }
                    else
                    {
                        // Returning here prints nothing and changes no stored setting, since this
                        // branch never saves printer choices.
                        return;
                    }
                }

                // Same wiring as the receipt: oPD lists the chosen printer's paper sizes, and the
                // report gets the same printer name.
                oPD.PrinterSettings.PrinterName = PrinterName;
                oCrystalReportRasmi.PrintOptions.PrinterName = PrinterName;

                PageMargins margins = new PageMargins();
                // Formal margins have their own keys but use the same 55-unit steps, so a setting
                // of 2 gives 110. Top and bottom stay 0.
                int RightFori = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRasmiRightFori");
                int LeftFori = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRasmiLeftFori");
                margins.topMargin = 0;
                margins.rightMargin = RightFori * 55;
                margins.leftMargin = LeftFori * 55;
                margins.bottomMargin = 0;
                oCrystalReportRasmi.PrintOptions.ApplyPageMargins(margins);

                // Same exact-name paper match as the receipt. If no name matches, the template's
                // paper size is kept.
                for (int PrinterP = 0; PrinterP < oPD.PrinterSettings.PaperSizes.Count; PrinterP++)
                {
                    int selectedpaperkindid = 0;
                    if (oPD.PrinterSettings.PaperSizes[PrinterP].PaperName == PaperName)
                    {
                        selectedpaperkindid = Convert.ToInt32(oPD.PrinterSettings.PaperSizes[PrinterP].RawKind);
                        oCrystalReportRasmi.PrintOptions.PaperSize = (CrystalDecisions.Shared.PaperSize)selectedpaperkindid;
                        break;
                    }
                }
                // Paper source is always automatic on the formal invoice too.
                oCrystalReportRasmi.PrintOptions.PaperSource = CrystalDecisions.Shared.PaperSource.Auto;
                // Orientation comes from a per-machine setting, unlike the receipt, which is
                // always portrait.
                if (m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "IsLandScapeRasmi"))
                    oCrystalReportRasmi.PrintOptions.PaperOrientation = CrystalDecisions.Shared.PaperOrientation.Landscape;
                else
                    oCrystalReportRasmi.PrintOptions.PaperOrientation = CrystalDecisions.Shared.PaperOrientation.Portrait;

                // Read after the orientation is chosen, so a landscape setting gives a wider
                // content width for all the centering and column placement below.
                int PageWidth = oCrystalReportRasmi.PrintOptions.PageContentWidth;

                // The formal template adds Section5, which holds both end comments. Section4 holds
                // the footer box and the description field.
                CrystalDecisions.CrystalReports.Engine.Section section1 = oCrystalReportRasmi.ReportDefinition.Sections["Section1"];
                CrystalDecisions.CrystalReports.Engine.Section section2 = oCrystalReportRasmi.ReportDefinition.Sections["Section2"];
                CrystalDecisions.CrystalReports.Engine.Section section3 = oCrystalReportRasmi.ReportDefinition.Sections["Section3"];
                CrystalDecisions.CrystalReports.Engine.Section section4 = oCrystalReportRasmi.ReportDefinition.Sections["Section4"];
                CrystalDecisions.CrystalReports.Engine.Section section5 = oCrystalReportRasmi.ReportDefinition.Sections["Section5"];

                // In this branch NetSetting is used only for the three adjustment ids.
                SoftwareSettingDA NetSetting = new SoftwareSettingDA();

                // سربرگ 1
                CrystalDecisions.CrystalReports.Engine.FieldObject Sarbarg1 = section2.ReportObjects["Sarbarg1"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                if (PageWidth - Sarbarg1.Width > 0)
                    Sarbarg1.Left = (PageWidth - Sarbarg1.Width) / 2;
                else
                    Sarbarg1.Left = 0;
                Sarbarg1.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;

                string FontName = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRasmiSarbarg1FontName");
                string FontStyleText = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRasmiSarbarg1FontStyle");
                System.Drawing.FontStyle Style1 = System.Drawing.FontStyle.Regular;
                if (FontStyleText.ToLower().IndexOf("bold") >= 0)
                    Style1 = System.Drawing.FontStyle.Bold;
                if (FontStyleText.ToLower().IndexOf("regular") >= 0)
                    Style1 = System.Drawing.FontStyle.Regular;
                if (FontStyleText.ToLower().IndexOf("italic") >= 0)
                    Style1 = Style1 | System.Drawing.FontStyle.Italic;
                if (FontStyleText.ToLower().IndexOf("strikeout") >= 0)
                    Style1 = Style1 | System.Drawing.FontStyle.Strikeout;
                if (FontStyleText.ToLower().IndexOf("underline") >= 0)
                    Style1 = Style1 | System.Drawing.FontStyle.Underline;
                int FontSize = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRasmiSarbarg1FontSize");
                int FontColor = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRasmiSarbarg1ForeColorCode");
                Sarbarg1.Color = System.Drawing.Color.FromArgb(FontColor);
                // Formal headers fall back to the same fixed 20-point bold font when no font name
                // is stored for the user.
                System.Drawing.Font fnt = new System.Drawing.Font("B Tehran", 20, System.Drawing.FontStyle.Bold);
                if (FontName != "")
                    fnt = new System.Drawing.Font(FontName, FontSize, Style1);
                Sarbarg1.ApplyFont(fnt);

                // سربرگ 2
                CrystalDecisions.CrystalReports.Engine.FieldObject Sarbarg2 = section2.ReportObjects["Sarbarg2"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                if (PageWidth - Sarbarg2.Width > 0)
                    Sarbarg2.Left = (PageWidth - Sarbarg2.Width) / 2;
                else
                    Sarbarg2.Left = 0;
                Sarbarg2.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;

                FontName = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRasmiSarbarg2FontName");
                FontStyleText = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRasmiSarbarg2FontStyle");
                Style1 = System.Drawing.FontStyle.Regular;
                if (FontStyleText.ToLower().IndexOf("bold") >= 0)
                    Style1 = System.Drawing.FontStyle.Bold;
                if (FontStyleText.ToLower().IndexOf("regular") >= 0)
                    Style1 = System.Drawing.FontStyle.Regular;
                if (FontStyleText.ToLower().IndexOf("italic") >= 0)
                    Style1 = Style1 | System.Drawing.FontStyle.Italic;
                if (FontStyleText.ToLower().IndexOf("strikeout") >= 0)
                    Style1 = Style1 | System.Drawing.FontStyle.Strikeout;
                if (FontStyleText.ToLower().IndexOf("underline") >= 0)
                    Style1 = Style1 | System.Drawing.FontStyle.Underline;
                FontSize = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRasmiSarbarg2FontSize");
                FontColor = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRasmiSarbarg2ForeColorCode");
                Sarbarg2.Color = System.Drawing.Color.FromArgb(FontColor);
                fnt = new System.Drawing.Font("B Tehran", 20, System.Drawing.FontStyle.Bold);
                if (FontName != "")
                    fnt = new System.Drawing.Font(FontName, FontSize, Style1);
                Sarbarg2.ApplyFont(fnt);

                // توضیحات پایانی 1
                CrystalDecisions.CrystalReports.Engine.FieldObject EndComment1 = section5.ReportObjects["EndComment1"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                // Both formal end comments are in Section5 and are centered by their own widths.
                if (PageWidth - EndComment1.Width >= 0)
                    EndComment1.Left = (PageWidth - EndComment1.Width) / 2;
                else
                    EndComment1.Left = 0;
                EndComment1.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;

                FontName = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRasmiEndComment1FontName");
                FontStyleText = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRasmiEndComment1FontStyle");
                Style1 = System.Drawing.FontStyle.Regular;
                if (FontStyleText.ToLower().IndexOf("bold") >= 0)
                    Style1 = System.Drawing.FontStyle.Bold;
                if (FontStyleText.ToLower().IndexOf("regular") >= 0)
                    Style1 = System.Drawing.FontStyle.Regular;
                if (FontStyleText.ToLower().IndexOf("italic") >= 0)
                    Style1 = Style1 | System.Drawing.FontStyle.Italic;
                if (FontStyleText.ToLower().IndexOf("strikeout") >= 0)
                    Style1 = Style1 | System.Drawing.FontStyle.Strikeout;
                if (FontStyleText.ToLower().IndexOf("underline") >= 0)
                    Style1 = Style1 | System.Drawing.FontStyle.Underline;
                FontSize = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRasmiEndComment1FontSize");
                FontColor = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRasmiEndComment1ForeColorCode");
                EndComment1.Color = System.Drawing.Color.FromArgb(FontColor);
                fnt = new System.Drawing.Font("B Tehran", 11, System.Drawing.FontStyle.Bold);
                if (FontName != "")
                    fnt = new System.Drawing.Font(FontName, FontSize, Style1);
                EndComment1.ApplyFont(fnt);

                // توضیحات پایانی 2
                CrystalDecisions.CrystalReports.Engine.FieldObject EndComment2 = section5.ReportObjects["EndComment2"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                if (PageWidth - EndComment2.Width >= 0)
                    EndComment2.Left = (PageWidth - EndComment2.Width) / 2;
                else
                    EndComment2.Left = 0;
                EndComment2.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;

                FontName = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRasmiEndComment2FontName");
                FontStyleText = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRasmiEndComment2FontStyle");
                Style1 = System.Drawing.FontStyle.Regular;
                if (FontStyleText.ToLower().IndexOf("bold") >= 0)
                    Style1 = System.Drawing.FontStyle.Bold;
                if (FontStyleText.ToLower().IndexOf("regular") >= 0)
                    Style1 = System.Drawing.FontStyle.Regular;
                if (FontStyleText.ToLower().IndexOf("italic") >= 0)
                    Style1 = Style1 | System.Drawing.FontStyle.Italic;
                if (FontStyleText.ToLower().IndexOf("strikeout") >= 0)
                    Style1 = Style1 | System.Drawing.FontStyle.Strikeout;
                if (FontStyleText.ToLower().IndexOf("underline") >= 0)
                    Style1 = Style1 | System.Drawing.FontStyle.Underline;
                FontSize = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRasmiEndComment2FontSize");
                FontColor = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRasmiEndComment2ForeColorCode");
                EndComment2.Color = System.Drawing.Color.FromArgb(FontColor);
                fnt = new System.Drawing.Font("B Tehran", 11, System.Drawing.FontStyle.Bold);
                if (FontName != "")
                    fnt = new System.Drawing.Font(FontName, FontSize, Style1);
                EndComment2.ApplyFont(fnt);

                // کادرها و خطوط
                CrystalDecisions.CrystalReports.Engine.BoxObject BoxTop = section2.ReportObjects["Box_Top"] as CrystalDecisions.CrystalReports.Engine.BoxObject;
                // The header box starts 30 units left of Sarbarg1 and ends at its right edge,
                // since Right is Left + width + 30.
                BoxTop.Left = Sarbarg1.Left - 30;
                // Example: Sarbarg1 at left 500 with width 4000 gives a box from 470 to 4500.
                BoxTop.Right = BoxTop.Left + Sarbarg1.Width + 30;
                // This flag only hides the box. No header section is suppressed in this branch,
                // whatever the border or header text.
                if (!m_SetupNetDA.GetBoolByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRasmiRepBorder"))
                    BoxTop.ObjectFormat.EnableSuppress = true;

                // The footer, title and detail boxes get the same full-width treatment as on the
                // receipt. This template has no second-header line or second detail line.
                CrystalDecisions.CrystalReports.Engine.BoxObject BoxEnd = section4.ReportObjects["Box_End"] as CrystalDecisions.CrystalReports.Engine.BoxObject;
                BoxEnd.Left = 0;
                BoxEnd.Right = PageWidth;

                CrystalDecisions.CrystalReports.Engine.BoxObject TitleBox = section2.ReportObjects["TitleBox"] as CrystalDecisions.CrystalReports.Engine.BoxObject;
                TitleBox.Left = 0;
                TitleBox.Right = PageWidth;
                TitleBox.EnableExtendToBottomOfSection = true;

                CrystalDecisions.CrystalReports.Engine.BoxObject BoxDetail = section3.ReportObjects["BoxDetail"] as CrystalDecisions.CrystalReports.Engine.BoxObject;
                BoxDetail.Left = 0;
                BoxDetail.Right = PageWidth;
                BoxDetail.Top = 0;
                BoxDetail.Bottom = 0;

                // Only one horizontal detail line exists here, and no product-code flag affects
                // it.
                CrystalDecisions.CrystalReports.Engine.LineObject line1 = section3.ReportObjects["LineHorDetail"] as CrystalDecisions.CrystalReports.Engine.LineObject;
                line1.Left = 0;
                line1.Right = oCrystalReportRasmi.PrintOptions.PageContentWidth;
                line1.EnableExtendToBottomOfSection = true;

                if (m_SetupNetDA.GetBoolByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRasmiHorLine"))
                {
                    line1.Left = 0;
                    line1.Right = oCrystalReportRasmi.PrintOptions.PageContentWidth;
                    line1.EnableExtendToBottomOfSection = true;
                }
                else
                {
                    line1.ObjectFormat.EnableSuppress = true;
                }

                // ستون های فاکتور
                int i = 0;
                int X = i;
                // The formal invoice uses its own layout name and settings group, and its defaults
                // add a row-number column.
                string RepDefaultName = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRasmiRepDefaultName");
                AdvancedPrintSetupDA advancedPrintSetupDA = new AdvancedPrintSetupDA();
                IList<AdvancedPrintSetupDATA> advancedPrintSetupDATAs = advancedPrintSetupDA.GetByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRasmiSetting", RepDefaultName);
                if (advancedPrintSetupDATAs.Count == 0)
                {
                    advancedPrintSetupDATAs = new List<AdvancedPrintSetupDATA>();
                    int AdvancedSetupIndex = 1;
                    // Row is first in the defaults, so it is placed rightmost, 7 steps or 385
                    // units wide.
                    advancedPrintSetupDATAs.Add(new AdvancedPrintSetupDATA("Row", "ردیف", "ردیف", true, AdvancedSetupIndex, "B Nazanin", 10, System.Drawing.Color.Black.ToArgb(), "Bold", 2, 7)); AdvancedSetupIndex++;
                    advancedPrintSetupDATAs.Add(new AdvancedPrintSetupDATA("ProductName", "نام کالا", "نام کالا", true, AdvancedSetupIndex, "B Tehran", 10, System.Drawing.Color.Black.ToArgb(), "Bold", 3, 30)); AdvancedSetupIndex++;
                    advancedPrintSetupDATAs.Add(new AdvancedPrintSetupDATA("Few", "تعداد", "تعداد", true, AdvancedSetupIndex, "B Nazanin", 10, System.Drawing.Color.Black.ToArgb(), "Bold", 2, 7)); AdvancedSetupIndex++;
                    // All six defaults are visible, UOMName included. The total is 7 + 30 + 7 + 8
                    // + 15 + 25 = 92 steps, or 5060 units, plus six 40-unit gaps, 5300 in all.
                    advancedPrintSetupDATAs.Add(new AdvancedPrintSetupDATA("UOMName", "نام واحد", "واحد", true, AdvancedSetupIndex, "B Tehran", 10, System.Drawing.Color.Black.ToArgb(), "Bold", 2, 8)); AdvancedSetupIndex++;
                    advancedPrintSetupDATAs.Add(new AdvancedPrintSetupDATA("Price", "قیمت واحد", "فی", true, AdvancedSetupIndex, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", 2, 15)); AdvancedSetupIndex++;
                    advancedPrintSetupDATAs.Add(new AdvancedPrintSetupDATA("TotalPrice", "جمع خالص", "جمع خالص", true, AdvancedSetupIndex, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", 2, 25)); AdvancedSetupIndex++;
                }

                CrystalDecisions.CrystalReports.Engine.FieldObject fo;
                CrystalDecisions.CrystalReports.Engine.TextObject to;
                // Placement runs right to left with 40-unit gaps, as on the receipt. The vertical
                // separator is read from the formal user key.
                for (i = 0; i < advancedPrintSetupDATAs.Count; i++)
                {
                    fo = section3.ReportObjects[advancedPrintSetupDATAs[i].FieldName] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                    to = section3.ReportObjects[advancedPrintSetupDATAs[i].FieldName + "1"] as CrystalDecisions.CrystalReports.Engine.TextObject;
                    if (advancedPrintSetupDATAs[i].Namayesh)
                    {
                        if (fo != null)
                        {
                            System.Drawing.FontStyle ColumnStyle = System.Drawing.FontStyle.Regular;
                            if (advancedPrintSetupDATAs[i].GhalamStyle.ToLower().IndexOf("bold") >= 0)
                                ColumnStyle = System.Drawing.FontStyle.Bold;
                            if (advancedPrintSetupDATAs[i].GhalamStyle.ToLower().IndexOf("regular") >= 0)
                                ColumnStyle = System.Drawing.FontStyle.Regular;
                            if (advancedPrintSetupDATAs[i].GhalamStyle.ToLower().IndexOf("italic") >= 0)
                                ColumnStyle = ColumnStyle | System.Drawing.FontStyle.Italic;
                            if (advancedPrintSetupDATAs[i].GhalamStyle.ToLower().IndexOf("strikeout") >= 0)
                                ColumnStyle = ColumnStyle | System.Drawing.FontStyle.Strikeout;
                            if (advancedPrintSetupDATAs[i].GhalamStyle.ToLower().IndexOf("underline") >= 0)
                                ColumnStyle = ColumnStyle | System.Drawing.FontStyle.Underline;

                            // There is no fallback font here either, so a stored size of 0 or less
                            // makes the Font constructor throw.
                            System.Drawing.Font ColumnFont = new System.Drawing.Font(advancedPrintSetupDATAs[i].GhalamName, advancedPrintSetupDATAs[i].GhalamSize, ColumnStyle);
                            fo.ApplyFont(ColumnFont);

                            int JahateNamayesh = advancedPrintSetupDATAs[i].JahateNamayesh;
                            switch (JahateNamayesh)
                            {
                                case 1:
                                    fo.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.LeftAlign;
                                    break;
                                case 2:
                                    fo.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;
                                    break;
                                case 3:
                                    fo.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.RightAlign;
                                    break;
                            }

                            fo.Height = section3.Height;
                            fo.Width = advancedPrintSetupDATAs[i].Pahna * 55;

                            // Example: with content width 10000 and the defaults, Row is placed at
                            // 9575 and ProductName at 7885.
                            PageWidth = PageWidth - fo.Width - 40;
                            if (PageWidth >= 0)
                            {
                                fo.Left = PageWidth;
                                fo.Top = 0;

                                to.Left = PageWidth;
                                to.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;
                                to.Text = advancedPrintSetupDATAs[i].OnvaneTitr;
                                to.Width = fo.Width;
                                X = i;
                            }
                            else
                            {
                                fo.ObjectFormat.EnableSuppress = true;
                                to.ObjectFormat.EnableSuppress = true;
                                break;
                            }

                            if (m_SetupNetDA.GetBoolByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRasmiVerLine"))
                                fo.Border.LeftLineStyle = CrystalDecisions.Shared.LineStyle.SingleLine;
                        }
                    }
                    else
                    {
                        fo.ObjectFormat.EnableSuppress = true;
                        to.ObjectFormat.EnableSuppress = true;
                    }
                }

                //X شماره فیلدی که آخر خط چاپ میشود
                fo = section3.ReportObjects[advancedPrintSetupDATAs[X].FieldName] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                to = section3.ReportObjects[advancedPrintSetupDATAs[X].FieldName + "1"] as CrystalDecisions.CrystalReports.Engine.TextObject;
                // As on the receipt, the last placed column loses its left border.
                fo.Border.LeftLineStyle = CrystalDecisions.Shared.LineStyle.NoLine;
                to.Border.LeftLineStyle = CrystalDecisions.Shared.LineStyle.NoLine;

                // فیلدهایی که جا نشدند هوا کن
                for (int j = i; j < advancedPrintSetupDATAs.Count; j++)
                {
                    fo = section3.ReportObjects[advancedPrintSetupDATAs[j].FieldName] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                    to = section3.ReportObjects[advancedPrintSetupDATAs[j].FieldName + "1"] as CrystalDecisions.CrystalReports.Engine.TextObject;
                    if (fo != null)
                    {
                        fo.ObjectFormat.EnableSuppress = true;
                        to.ObjectFormat.EnableSuppress = true;
                    }
                }

                // ساخت منبع داده گزارش
                DataBaseDA oDataBaseDA = new DataBaseDA();
                SqlConnection con = new SqlConnection();
                con.ConnectionString = SplashForm.ConStr;
                SqlCommand cmd = new SqlCommand();
                Telbelor.WinUI.Forms.DataSet.SpeedInvoice_DataSet dSpeedInvoice = new Telbelor.WinUI.Forms.DataSet.SpeedInvoice_DataSet();
                // The invoice is loaded through the local InvoiceDA, not the form's m_InvoiceDA
                // used by the receipt.
                InvoiceData oInvoiceData = oInvoiceDA.GetById(_InvoiceId);

                // The formal invoice rows carry no balance, product code or discount columns, and
                // line totals exclude Maliat and Avarez.
                for (int k = 0; k < oInvoiceData.InvoiceItem.Count; k++)
                {
                    DataRow EachRow = dSpeedInvoice.Tables["SpeedInvoiceDT"].NewRow();
                    EachRow["SpeedInvoiceId"] = _InvoiceId;
                    EachRow["StartDate"] = oInvoiceData.InvoiceDate;
                    EachRow["StartTime"] = oInvoiceData.TimeUser;
                    EachRow["CustomerCode"] = oInvoiceData.theCustomer.CustomerCode;
                    EachRow["CustomerName"] = oInvoiceData.theCustomer.FirstName + " " + oInvoiceData.theCustomer.LastName;
                    EachRow["Address"] = oInvoiceData.theCustomer.Address;
                    EachRow["UserName"] = oInvoiceData.theUsers.UserName;
                    // With no intermediary, PeikName stays empty here. The blank-cell pass below
                    // then turns it into "---".
                    if (oInvoiceData.TheInvoiceVaseteh.Count > 0)
                        EachRow["PeikName"] = oInvoiceData.TheInvoiceVaseteh[0].Thevaseteh.FirstName + " " + oInvoiceData.TheInvoiceVaseteh[0].Thevaseteh.LastName;
                    else
                        EachRow["PeikName"] = "";
                    EachRow["ProductName"] = oInvoiceData.InvoiceItem[k].TheProduct.ProductName;
                    EachRow["Few"] = oInvoiceData.InvoiceItem[k].Few;
                    EachRow["UOMName"] = oInvoiceData.InvoiceItem[k].theUOM.UOMName;
                    EachRow["Price"] = oInvoiceData.InvoiceItem[k].price;
                    EachRow["TotalPrice"] = oInvoiceData.InvoiceItem[k].TotalPrice;
                    EachRow["FNaghd"] = oInvoiceData.FNaghd;
                    EachRow["FNesieh"] = oInvoiceData.FNesieh;
                    EachRow["FCart"] = oInvoiceData.FCart;
                    EachRow["SubTotalPrice"] = oInvoiceData.SubTotalPrice;
                    EachRow["TotalDiscount"] = oInvoiceData.TotalDiscount;
                    EachRow["TotalCharge"] = oInvoiceData.TotalCharge;
                    // Description is copied unchanged. An empty one becomes "---" in the
                    // blank-cell pass further down, which matches what the receipt prints.
                    EachRow["Description"] = oInvoiceData.Description;
                    EachRow["DeskNumber"] = oInvoiceData.DeskNumber;
                    EachRow["Outer_Order"] = oInvoiceData.Outer_Order;
                    EachRow["PlaceId"] = oInvoiceData.InvoiceItem[k].TheProduct.PlaceId;
                    EachRow["KitchenId"] = oInvoiceData.InvoiceItem[k].TheProduct.KitchenId;
                    EachRow["ItemDescription"] = oInvoiceData.InvoiceItem[k].Description;
                    EachRow["InvoiceType"] = oInvoiceData.InvoiceType;
                    EachRow["LocationName"] = oInvoiceData.TheLocation.LocationName;
                    EachRow["FewGuest"] = oInvoiceData.FewGuest.ToString();
                    dSpeedInvoice.Tables["SpeedInvoiceDT"].Rows.Add(EachRow);
                }

                // اضافات و کسورات
                InvoiceAdjustmentDA oInvoiceAdjustmentDA = new InvoiceAdjustmentDA();
                IList<InvoiceAdjustmentDATA> InvoiceAdjustments = oInvoiceAdjustmentDA.GetInvoiceAdjustmentByInvoiceId(_InvoiceId);
                decimal Service = 0;
                decimal Afzoodeh = 0;
                decimal Discount = 0;
                // The same global ids as on the receipt decide which adjustments count as service,
                // Afzoodeh and discount.
                int ServiceAdjustmentId = NetSetting.GetIdByName("ForiServiceAdjustmentId");
                int AfzoodehAdjustmentId = NetSetting.GetIdByName("ForiAfzoodehAdjustmentId");
                int TakhfifAdjustmentId = NetSetting.GetIdByName("ForiTakhfifAdjustmentId");
                for (int k = 0; k < InvoiceAdjustments.Count; k++)
                {
                    if (InvoiceAdjustments[k].AdjustmentId == TakhfifAdjustmentId)
                        Discount = InvoiceAdjustments[k].Amount;
                    else if (InvoiceAdjustments[k].AdjustmentId == ServiceAdjustmentId)
                        Service = InvoiceAdjustments[k].Amount;
                    else if (InvoiceAdjustments[k].AdjustmentId == AfzoodehAdjustmentId)
                        Afzoodeh = InvoiceAdjustments[k].Amount;
                }
                // Exactly one adjustment row is added here as well, holding zeros when nothing
                // matched.
                DataRow AdjustmentRow = dSpeedInvoice.Tables["SpeedAdjustmentDT"].NewRow();
                AdjustmentRow["SpeedInvoiceId"] = _InvoiceId;
                AdjustmentRow["Service"] = Service;
                AdjustmentRow["Afzoodeh"] = Afzoodeh;
                AdjustmentRow["Discount"] = Discount;
                dSpeedInvoice.Tables["SpeedAdjustmentDT"].Rows.Add(AdjustmentRow);

                cmd.CommandText = "SELECT     InvoiceArm As Arm FROM         dbo.InvoiceArm";
                con.Open();
                SqlDataAdapter da = new SqlDataAdapter(cmd.CommandText, con);
                da.SelectCommand.CommandTimeout = 0;
                da.Fill(dSpeedInvoice.Tables["SpeedInvoiceArmDT"]);
                con.Close();

                // Reset because the column layout loop has used PageWidth as a shrinking right
                // edge.
                PageWidth = oCrystalReportRasmi.PrintOptions.PageContentWidth;
                // Text_Shomareh is cast as a text object and anchored from the right edge.
                CrystalDecisions.CrystalReports.Engine.TextObject Text_Shomareh = section2.ReportObjects["Text_Shomareh"] as CrystalDecisions.CrystalReports.Engine.TextObject;
                // Header fields are anchored to the right edge with a 40-unit inset. The customer
                // name value sits 80 units in, using its own width rather than the label's.
                Text_Shomareh.Left = PageWidth - Text_Shomareh.Width - 40;
                CrystalDecisions.CrystalReports.Engine.FieldObject SpeedInvoiceId1 = section2.ReportObjects["SpeedInvoiceId1"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                // The id field sits left of its label with another 40-unit gap. Example: content
                // width 9000, label 1000 and field 1500 give label left 7960 and field left 6420.
                SpeedInvoiceId1.Left = Text_Shomareh.Left - SpeedInvoiceId1.Width - 40;
                CrystalDecisions.CrystalReports.Engine.TextObject Text_CustomerName = section2.ReportObjects["Text_CustomerName"] as CrystalDecisions.CrystalReports.Engine.TextObject;
                Text_CustomerName.Left = PageWidth - Text_CustomerName.Width - 40;
                CrystalDecisions.CrystalReports.Engine.FieldObject CustomerName1 = section2.ReportObjects["CustomerName1"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                // Example: content width 9000 and a 3000-wide name field give left 5920.
                CustomerName1.Left = PageWidth - CustomerName1.Width - 80;
                CrystalDecisions.CrystalReports.Engine.FieldObject Description1 = section4.ReportObjects["Description1"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                // Description1 is in Section4 and is right-anchored like the header fields.
                Description1.Left = PageWidth - Description1.Width - 40;
                CrystalDecisions.CrystalReports.Engine.FieldObject EndComment1Field = section5.ReportObjects["EndComment1"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                // The end comment field spans the content width minus 40.
                EndComment1Field.Width = PageWidth - 40;

                CrystalDecisions.CrystalReports.Engine.FieldObject Text_DeskNumber = section2.ReportObjects["Text_DeskNumber"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                CrystalDecisions.CrystalReports.Engine.FieldObject DeskNumber = section2.ReportObjects["DeskNumber"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                if (oInvoiceData.InvoiceType != 'D' && oInvoiceData.InvoiceType != 'R')
                {
                    Text_DeskNumber.ObjectFormat.EnableSuppress = true;
                    DeskNumber.ObjectFormat.EnableSuppress = true;
                }

                // خانه های خالی
                DataTable SpeedInvoiceTable = dSpeedInvoice.Tables["SpeedInvoiceDT"];
                // Every cell of every row is checked. The check goes through ToString, and DBNull
                // converts to an empty string, so unset cells are caught as well as empty text.
                for (int r = 0; r < SpeedInvoiceTable.Rows.Count; r++)
                {
                    for (int c = 0; c < SpeedInvoiceTable.Columns.Count; c++)
                    {
                        if (SpeedInvoiceTable.Rows[r][c].ToString().Trim() == "")
                        {
                            // Only string and decimal columns are filled in. A blank cell of any
                            // other type, such as a date or int, stays as it is.
                            if (SpeedInvoiceTable.Columns[c].DataType == typeof(string))
                                SpeedInvoiceTable.Rows[r][c] = "---";
                            // Blank decimal cells become 0, so the report shows a number rather
                            // than nothing.
                            if (SpeedInvoiceTable.Columns[c].DataType == typeof(decimal))
                                SpeedInvoiceTable.Rows[r][c] = 0;
                        }
                    }
                }

                // The data source is attached only after the blank-cell pass, so the report reads
                // the filled-in values.
                oCrystalReportRasmi.SetDataSource(dSpeedInvoice);
                // The currency text read below goes through this new print-settings instance.
                m_InvoicePrintSettingDA = new InvoicePrintSettingDA();
                // The formal headers have no suppression logic. Their stored texts, empty or not,
                // are passed straight to the report.
                oCrystalReportRasmi.SetParameterValue("Sarbarg1", m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRasmiSarbarg1"));
                oCrystalReportRasmi.SetParameterValue("Sarbarg2", m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRasmiSarbarg2"));

                // بارکد پایانی
                string ShamsiDate = m_CommonDA.MiladiToShamsi(oInvoiceData.InvoiceDate);
                // Same fixed-position date and time parsing as the receipt barcode, so the same
                // string formats are required.
                string Year = ShamsiDate.Substring(0, 4);
                string Month = ShamsiDate.Substring(5, 2);
                string Day = ShamsiDate.Substring(8, 2);
                // The formal invoice barcode ends with the invoice id, while the receipt uses
                // InvoiceNumber, so the two barcodes of the same sale differ.
                string InvoiceIdText = _InvoiceId.ToString();
                string Hour = oInvoiceData.TimeUser.Substring(0, 2);
                string Minute = oInvoiceData.TimeUser.Substring(3, 2);
                string Second = oInvoiceData.TimeUser.Substring(6, 2);
                string Time = Hour + Minute + Second;
                // The barcode is eight date digits, then six time digits, then the id digits, so
                // id 812 adds three digits at the end.
                oCrystalReportRasmi.SetParameterValue("TotalBarcode", Year + Month + Day + Time + InvoiceIdText);

                // The first formal end comment is read from a key with no number, while the second
                // uses a numbered key.
                string EndCommentText1 = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRasmiEndComment");
                // Empty end comments are replaced with a space so the parameter always has a
                // non-empty value.
                if (EndCommentText1 == "")
                    EndCommentText1 = " ";
                oCrystalReportRasmi.SetParameterValue("EndComment1", EndCommentText1);
                string EndCommentText2 = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRasmiEndComment2");
                if (EndCommentText2 == "")
                    EndCommentText2 = " ";
                oCrystalReportRasmi.SetParameterValue("EndComment2", EndCommentText2);
                // The parameter name must match the report's parameter exactly as spelled there.
                oCrystalReportRasmi.SetParameterValue("CurencyText", m_InvoicePrintSettingDA.GetStringLowByName("UnitMali"));

                // Same caption checks as on the receipt. A missing alias stops the formal print
                // before it reaches the printer.
                AdjustmentDATA oAdjustmentDATA = oAdjustmentDA.GetById(6);
                if (oAdjustmentDATA.AdjustmentAliasName == null)
                {
                    MsgBox.ShowMessage(0, "حق سرویس در برنامه مشخص نشده است", " ", "تائید", "", "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign | System.Windows.Forms.MessageBoxOptions.RtlReading);
                    return;
                }
                oCrystalReportRasmi.SetParameterValue("ServiceText", oAdjustmentDATA.AdjustmentAliasName);

                oAdjustmentDATA = oAdjustmentDA.GetById(8);
                if (oAdjustmentDATA.AdjustmentAliasName == null)
                {
                    MsgBox.ShowMessage(0, "ارزش افزوده در برنامه مشخص نشده است", " ", "تائید", "", "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign | System.Windows.Forms.MessageBoxOptions.RtlReading);
                    return;
                }
                oCrystalReportRasmi.SetParameterValue("AfzoodehText", oAdjustmentDATA.AdjustmentAliasName);

                oAdjustmentDATA = oAdjustmentDA.GetById(1);
                if (oAdjustmentDATA.AdjustmentAliasName == null)
                {
                    MsgBox.ShowMessage(0, "تخفیف فروش در برنامه مشخص نشده است", " ", "تائید", "", "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign | System.Windows.Forms.MessageBoxOptions.RtlReading);
                    return;
                }
                oCrystalReportRasmi.SetParameterValue("DiscountText", oAdjustmentDATA.AdjustmentAliasName);

                // One copy, all pages, then the report is released and a collection is forced, as
                // on the receipt.
                oCrystalReportRasmi.PrintToPrinter(1, false, 0, 0);
                dSpeedInvoice = null;
                oCrystalReportRasmi.Close();
                oCrystalReportRasmi.Dispose();
                System.GC.Collect();
                System.GC.WaitForPendingFinalizers();
            }
        }

    }
}
