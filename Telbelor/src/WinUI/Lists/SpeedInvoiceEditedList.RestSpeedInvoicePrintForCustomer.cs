using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Telbelor.DA;
using Telbelor.DA.PrintDA;
using Telbelor.Model.Data;
using Telbelor.Model.Data.PrintDATA;
using Telbelor.Model.DTO;
using Telbelor.WinUI.Forms;
using Telbelor.WinUI.Forms.DataSet;

using System.Media;
using System.Drawing.Imaging;

namespace Telbelor.WinUI.Lists
{
    public partial class SpeedInvoiceEditedList : Form
    {
        /// <summary>
        /// Prints an edited quick-sale invoice. When _IsFishPrint is true it prints a customer
        /// receipt and may issue lottery entries; otherwise it prints the formal invoice. Each
        /// branch builds its own report, fills it, prints one copy, then disposes of it.
        /// </summary>
        private void RestSpeedInvoicePrintForCustomer(SpeedInvoiceDATA myInvoice, bool _IsFishPrint)
        {
            // The flag chooses between two self-contained branches that share only the form's
            // fields m_MyPcDefaultDA, m_SetupNetDA, m_CommonDA and printDialog1. The receipt reads
            // keys such as SpeedInvoiceSarbarg1 and DefaultRestCustPrinterName, while the formal
            // branch reads parallel keys containing Rasmi. A layout change made in one branch
            // therefore has no effect on the other and must be repeated there if both prints
            // should change.
            if (_IsFishPrint)
            {
                #region print Fish Invoice

                // _Print is never set to true in this method, so every lottery branch below takes
                // its "not printing" path. That path looks up an existing lottery row before
                // inserting a new one.
                bool _Print = false;
                InvoicePrintSettingDA invoicePrintSettingDA = new InvoicePrintSettingDA();
                // m_MyPcDefaultDA is created lazily, so this method also works when it runs before
                // anything else has set the field.
                if (m_MyPcDefaultDA == null) m_MyPcDefaultDA = new MyPcDefaultDA();
                // adjustmentDA is used only near the end of the branch, to read the captions of
                // adjustments 6, 8 and 1 for the service, tax and discount lines.
                AdjustmentDA adjustmentDA = new AdjustmentDA();
                SpeedInvoiceDA speedInvoiceDA = new SpeedInvoiceDA();

                // Every layout change, the data source and every parameter below are applied to
                // this one report object, which is printed and then closed and disposed at the end
                // of this branch.
                Telbelor.WinUI.Forms.ReportsForm.SpeedInvoice1_CrystalReport speedInvoiceRptReports = new Forms.ReportsForm.SpeedInvoice1_CrystalReport();
                // ps is a fresh PrinterSettings, so its DefaultPageSettings describe the Windows
                // default printer. It is only read when no receipt printer has yet been saved for
                // this host.
                System.Drawing.Printing.PrinterSettings ps = new System.Drawing.Printing.PrinterSettings();
                // pd is never printed. Once its PrinterName is set below, its
                // PrinterSettings.PaperSizes lists the papers of the chosen printer, and the loop
                // uses that list to turn the saved paper name into a paper kind for the report.
                System.Drawing.Printing.PrintDocument pd = new System.Drawing.Printing.PrintDocument();
                string _PrinterName = "", _PaperSize = "";
                // Receipt printer and paper are stored per machine, keyed by the trimmed
                // lower-case host name, so each till keeps its own printer.
                _PrinterName = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "DefaultRestCustPrinterName");
                // The paper name is read separately from the printer name. When a printer is saved
                // but the paper entry is empty, the first-use block below does not run, and the
                // paper loop then compares each of the printer's paper names with an empty string.
                _PaperSize = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "DefaultRestCustPaperSize");
                // On first use the Windows default printer and its paper are saved for this host.
                // Later prints then reuse that printer without asking. The paper is only refreshed
                // together with an empty printer name.
                if (_PrinterName == "")
                {
                    // Reading the name through DefaultPageSettings.PrinterSettings yields the
                    // default printer's name. The same name is written back right away, so the
                    // next receipt from this host finds it saved and skips this block.
                    _PrinterName = ps.DefaultPageSettings.PrinterSettings.PrinterName;
                    m_MyPcDefaultDA.UpdateString(System.Net.Dns.GetHostName().Trim().ToLower(), "DefaultRestCustPrinterName", _PrinterName);
                    _PaperSize = ps.DefaultPageSettings.PaperSize.PaperName;
                    m_MyPcDefaultDA.UpdateString(System.Net.Dns.GetHostName().Trim().ToLower(), "DefaultRestCustPaperSize", _PaperSize);
                }
                // Setting the name on pd must come before the paper loop, because PaperSizes
                // reflects whichever printer pd currently targets. Reversing the order would match
                // the saved paper against the default printer's papers instead.
                pd.PrinterSettings.PrinterName = _PrinterName;
                // PrintToPrinter at the end of this branch sends the job to this printer name. pd
                // plays no part in the printing itself.
                speedInvoiceRptReports.PrintOptions.PrinterName = _PrinterName;
                CrystalDecisions.Shared.PageMargins objPagemergins;
                objPagemergins = new CrystalDecisions.Shared.PageMargins();
                // Margins are stored as small integers and scaled by 55 into report units. For
                // example, a setting of 4 gives a margin of 220.
                int RightMaregin = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRightFori");
                // Both side margins are per-user settings, unlike the printer and paper, which are
                // per host. A stored 0 gives no margin on that side, and the top and bottom
                // margins are always 0 on the receipt.
                int LeftMaregin = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceLeftFori");
                objPagemergins.topMargin = 0;
                objPagemergins.rightMargin = RightMaregin * 55;
                objPagemergins.leftMargin = LeftMaregin * 55;
                objPagemergins.bottomMargin = 0;
                speedInvoiceRptReports.PrintOptions.ApplyPageMargins(objPagemergins);
                // Looks up the saved paper name among the printer's own paper sizes. If no name
                // matches, the report keeps its designed paper size.
                for (int paperIndex = 0; paperIndex < pd.PrinterSettings.PaperSizes.Count; paperIndex++)
                {
                    // m_Value is reset on every pass and only assigned when a paper name matches.
                    // It is never read outside the loop.
                    int m_Value = 0;
                    if (pd.PrinterSettings.PaperSizes[paperIndex].PaperName == _PaperSize)
                    {
                        // The matched paper's raw kind (RawKind) is cast straight to the Crystal
                        // paper size.
                        m_Value = Convert.ToInt32(pd.PrinterSettings.PaperSizes[paperIndex].RawKind);
                        speedInvoiceRptReports.PrintOptions.PaperSize = (CrystalDecisions.Shared.PaperSize)m_Value;

                        // Stopping at the first match means that when a printer lists two papers
                        // with the same name, the earlier entry in PaperSizes decides the paper
                        // kind.
                        break;
                    }
                }
                speedInvoiceRptReports.PrintOptions.PaperSource = CrystalDecisions.Shared.PaperSource.Auto;
                // The receipt is forced to portrait whatever the printer's own orientation is, so
                // the width read next is always the portrait content width of the chosen paper.
                speedInvoiceRptReports.PrintOptions.PaperOrientation = CrystalDecisions.Shared.PaperOrientation.Portrait;

                int pageWidth;
                // pageWidth is read after the margins and paper are applied, so it is the
                // printable width. The column layout below consumes this value from right to left.
                pageWidth = speedInvoiceRptReports.PrintOptions.PageContentWidth;


                // Sections are fetched by their report names. The later code uses Section3 as the
                // detail band that repeats per item row, Section2 for the headers, title box and
                // end comments 2 to 5, Section1 for the top rule and the Arm1 text, and Section4
                // for the closing box, customer fields, title text and lottery texts.
                CrystalDecisions.CrystalReports.Engine.Section Section1 = speedInvoiceRptReports.ReportDefinition.Sections["Section1"];
                CrystalDecisions.CrystalReports.Engine.Section Section2 = speedInvoiceRptReports.ReportDefinition.Sections["Section2"];
                CrystalDecisions.CrystalReports.Engine.Section Section3 = speedInvoiceRptReports.ReportDefinition.Sections["Section3"];
                CrystalDecisions.CrystalReports.Engine.Section Section4 = speedInvoiceRptReports.ReportDefinition.Sections["Section4"];

                bool _NoPrintAfzoodeh = m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "SpeedInvoiceAfzoodehSoori");
                // The stored flag is inverted. The section is suppressed when
                // SpeedInvoiceAfzoodehSoori is false.
                speedInvoiceRptReports.ReportFooterSection_AfzoodehSoori.SectionFormat.EnableSuppress = !_NoPrintAfzoodeh;

                // A row height of 0 or 1 falls back to 5 units, so rows never collapse. For
                // example, a setting of 7 gives 7 * 55 = 385.
                if (m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "FishprintRowHeight") <= 1)
                {
                    // 55 * 5 gives 275 units. This is the same factor of 55 that converts every
                    // stored size, margin and width in this method into report units.
                    Section3.Height = 55 * 5;
                }
                else
                {
                    // The setting is read a second time here instead of being kept from the test
                    // above. Both reads return the same stored number, which is then multiplied by
                    // 55.
                    Section3.Height = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "FishprintRowHeight") * 55;
                }
                // DetailSection2 is given a fixed height of 55 * 4 = 220 whatever any setting
                // holds.
                speedInvoiceRptReports.DetailSection2.Height = 55 * 4;

                // The as cast gives null when the report has no ProductCode object in Section3,
                // and the next line would then throw. Every named object looked up in this method
                // has the same requirement: it must exist in the section named, or the first use
                // of it throws.
                CrystalDecisions.CrystalReports.Engine.FieldObject FieldProductCode = Section3.ReportObjects["ProductCode"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                // Product code and the per-row discount use DetailSection2's fixed height of 220,
                // not Section3's configurable height.
                FieldProductCode.Height = speedInvoiceRptReports.DetailSection2.Height;

                CrystalDecisions.CrystalReports.Engine.FieldObject FieldTakhfifInCodeRow = Section3.ReportObjects["TakhfifInCodeRow"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                FieldTakhfifInCodeRow.Height = speedInvoiceRptReports.DetailSection2.Height;
                // softwareSettingDA reads global settings that are keyed neither by user nor by
                // host: the three adjustment ids, every lottery option, the Text_Title flag and
                // PrintCommentRowInFori.
                SoftwareSettingDA softwareSettingDA = new SoftwareSettingDA();
                #region (1)  Sarbarge Aval
                // The first header field sits in Section2. Its text comes from the Sarbarg1
                // parameter set much later; only its position, colour and font are set here.
                CrystalDecisions.CrystalReports.Engine.FieldObject FieldSarbarg1 = Section2.ReportObjects["Sarbarg1"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                // Centres the header field. If the field is wider than the page it is pinned to
                // the left edge, so Left never goes negative. For example, width 3000 on a page of
                // 4000 gives Left = 500.
                if (pageWidth - FieldSarbarg1.Width >= 0)
                {
                    FieldSarbarg1.Left = (pageWidth - FieldSarbarg1.Width) / 2;
                }
                else
                {
                    FieldSarbarg1.Left = 0;
                }
                // The field is centred on the page through its Left value, and its text is also
                // centred inside the field. Short header text therefore still lands in the middle
                // of the page.
                FieldSarbarg1.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;

                // These five temporaries are shared by the two headers and five end comments. Each
                // block resets styleSarbarg1 to Regular and reads a fresh name, style, size and
                // colour, so no block inherits another block's font.
                string _FontName;
                string _FontStyle;
                FontStyle styleSarbarg1;
                int _FontSize;
                Color _ForeColor;

                // Header font settings are per user. An empty font name selects the built-in
                // fallback font below, whatever the size and style settings hold.
                _FontName = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceSarbarg1FontName");
                _FontStyle = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceSarbarg1FontStyle");
                // Starting from Regular means that a style string naming none of the keywords
                // gives a plain font. For example, "Bold, Italic" gives Bold with Italic added,
                // while "Italic" alone gives Regular with Italic added.
                styleSarbarg1 = FontStyle.Regular;
                // The style string is matched by substring. "bold" sets Bold, but a later
                // "regular" match resets it to Regular. Italic, strikeout and underline are then
                // OR-ed onto whichever of the two is left.
                if (_FontStyle.ToLower().IndexOf("bold") >= 0)
                    styleSarbarg1 = FontStyle.Bold;
                if (_FontStyle.ToLower().IndexOf("regular") >= 0)
                    styleSarbarg1 = FontStyle.Regular;
                if (_FontStyle.ToLower().IndexOf("italic") >= 0)
                    styleSarbarg1 |= FontStyle.Italic;
                if (_FontStyle.ToLower().IndexOf("strikeout") >= 0)
                    styleSarbarg1 |= FontStyle.Strikeout;
                if (_FontStyle.ToLower().IndexOf("underline") >= 0)
                    styleSarbarg1 |= FontStyle.Underline;
                // The size is stored as a whole number of points. When a font name is set, the
                // size goes straight into the Font constructor, which throws ArgumentException for
                // a size of 0 or less.
                _FontSize = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceSarbarg1FontSize");
                // The colour is stored as a packed ARGB integer. An unset value of 0 makes the
                // colour fully transparent black.
                _ForeColor = Color.FromArgb(m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceSarbarg1ForeColorCode"));
                // The colour is applied whether or not a custom font name exists. The font
                // fallback that follows does not touch it.
                FieldSarbarg1.Color = _ForeColor;
                // With no configured font name, the header uses B Tehran 20 Bold and ignores the
                // size and style settings.
                Font theFont = new Font("B Tehran", 20, FontStyle.Bold);
                // Only an exactly empty name selects the fallback. A name made only of spaces is
                // passed to the Font constructor as it stands.
                if (_FontName != "")
                {
                    theFont = new Font(_FontName, _FontSize, styleSarbarg1);
                }
                // ApplyFont sets the font on the report field; the Font object built above carries
                // the name, size and style chosen.
                FieldSarbarg1.ApplyFont(theFont);
                #endregion
                #region (2)  Sarbarge Dovom

                // The second header also lives in Section2 and is centred by its own width.
                CrystalDecisions.CrystalReports.Engine.FieldObject FieldSarbarg2 = Section2.ReportObjects["Sarbarg2"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                // Uses > 0 here, unlike the >= 0 on the first header. A field exactly as wide as
                // the page is therefore placed at 0, which gives the same result.
                if (pageWidth - FieldSarbarg2.Width > 0)
                {
                    FieldSarbarg2.Left = (pageWidth - FieldSarbarg2.Width) / 2;
                }
                else
                {
                    FieldSarbarg2.Left = 0;
                }
                FieldSarbarg2.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;

                _FontName = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceSarbarg2FontName");
                _FontStyle = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceSarbarg2FontStyle");
                // styleSarbarg1 is reused for every block despite its name. Resetting it to
                // Regular here stops the first header's style from leaking into the second header.
                styleSarbarg1 = FontStyle.Regular;
                if (_FontStyle.ToLower().IndexOf("bold") >= 0)
                    styleSarbarg1 = FontStyle.Bold;
                if (_FontStyle.ToLower().IndexOf("regular") >= 0)
                    styleSarbarg1 = FontStyle.Regular;
                if (_FontStyle.ToLower().IndexOf("italic") >= 0)
                    styleSarbarg1 |= FontStyle.Italic;
                if (_FontStyle.ToLower().IndexOf("strikeout") >= 0)
                    styleSarbarg1 |= FontStyle.Strikeout;
                if (_FontStyle.ToLower().IndexOf("underline") >= 0)
                    styleSarbarg1 |= FontStyle.Underline;
                // The same size rule as the first header applies: with a font name set, a stored
                // size of 0 makes the Font constructor throw.
                _FontSize = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceSarbarg2FontSize");
                _ForeColor = Color.FromArgb(m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceSarbarg2ForeColorCode"));
                FieldSarbarg2.Color = _ForeColor;
                // The second header falls back to the same 20-point bold font as the first header.
                theFont = new Font("B Tehran", 20, FontStyle.Bold);
                if (_FontName != "")
                {
                    theFont = new Font(_FontName, _FontSize, styleSarbarg1);
                }
                FieldSarbarg2.ApplyFont(theFont);
                #endregion

                #region (3)  End Comment 1

                // End comment 1 lives in Section4, while end comments 2 to 5 are looked up in
                // Section2. A field moved between sections in the report file must be updated here
                // too.
                CrystalDecisions.CrystalReports.Engine.FieldObject FieldEndComment1 = Section4.ReportObjects["EndComment1"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                // End comment 1 is centred by its own width with the inclusive >= 0 test, so a
                // field exactly as wide as the page gets Left = 0 by either route.
                if (pageWidth - FieldEndComment1.Width >= 0)
                {
                    FieldEndComment1.Left = (pageWidth - FieldEndComment1.Width) / 2;
                }
                else
                {
                    FieldEndComment1.Left = 0;
                }
                FieldEndComment1.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;

                // End comment settings follow the same per-user key pattern as the headers, with
                // EndComment1 in place of Sarbarg1 in every key.
                _FontName = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment1FontName");
                _FontStyle = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment1FontStyle");
                styleSarbarg1 = FontStyle.Regular;
                if (_FontStyle.ToLower().IndexOf("bold") >= 0)
                    styleSarbarg1 = FontStyle.Bold;
                if (_FontStyle.ToLower().IndexOf("regular") >= 0)
                    styleSarbarg1 = FontStyle.Regular;
                if (_FontStyle.ToLower().IndexOf("italic") >= 0)
                    styleSarbarg1 |= FontStyle.Italic;
                if (_FontStyle.ToLower().IndexOf("strikeout") >= 0)
                    styleSarbarg1 |= FontStyle.Strikeout;
                if (_FontStyle.ToLower().IndexOf("underline") >= 0)
                    styleSarbarg1 |= FontStyle.Underline;
                _FontSize = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment1FontSize");
                _ForeColor = Color.FromArgb(m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment1ForeColorCode"));
                FieldEndComment1.Color = _ForeColor;
                // End comments fall back to an 11-point bold font, smaller than the 20-point
                // fallback used by the headers.
                theFont = new Font("B Tehran", 11, FontStyle.Bold);
                if (_FontName != "")
                {
                    theFont = new Font(_FontName, _FontSize, styleSarbarg1);
                }
                FieldEndComment1.ApplyFont(theFont);
                #endregion
                #region (4)  End Comment 2

                // End comments 2 to 5 are found in Section2, the same section as the two headers.
                CrystalDecisions.CrystalReports.Engine.FieldObject FieldEndComment2 = Section2.ReportObjects["EndComment2"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                // End comments 2 to 5 are centred using the first header's width, not their own
                // width.
                if (pageWidth - FieldSarbarg1.Width >= 0)
                {
                    // For example, with a first header 3000 wide on a page of 4000, every end
                    // comment from 2 to 5 gets Left = 500, whatever its own width is.
                    FieldEndComment2.Left = (pageWidth - FieldSarbarg1.Width) / 2;
                }
                else
                {
                    FieldEndComment2.Left = 0;
                }
                FieldEndComment2.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;

                _FontName = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment2FontName");
                _FontStyle = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment2FontStyle");
                styleSarbarg1 = FontStyle.Regular;
                if (_FontStyle.ToLower().IndexOf("bold") >= 0)
                    styleSarbarg1 = FontStyle.Bold;
                if (_FontStyle.ToLower().IndexOf("regular") >= 0)
                    styleSarbarg1 = FontStyle.Regular;
                if (_FontStyle.ToLower().IndexOf("italic") >= 0)
                    styleSarbarg1 |= FontStyle.Italic;
                if (_FontStyle.ToLower().IndexOf("strikeout") >= 0)
                    styleSarbarg1 |= FontStyle.Strikeout;
                if (_FontStyle.ToLower().IndexOf("underline") >= 0)
                    styleSarbarg1 |= FontStyle.Underline;
                _FontSize = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment2FontSize");
                _ForeColor = Color.FromArgb(m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment2ForeColorCode"));
                FieldEndComment2.Color = _ForeColor;
                theFont = new Font("B Tehran", 11, FontStyle.Bold);
                if (_FontName != "")
                {
                    theFont = new Font(_FontName, _FontSize, styleSarbarg1);
                }
                FieldEndComment2.ApplyFont(theFont);
                #endregion
                #region (5)  End Comment 3

                // End comment 3 repeats the end comment 2 block; only the object name and the
                // setting keys differ.
                CrystalDecisions.CrystalReports.Engine.FieldObject FieldEndComment3 = Section2.ReportObjects["EndComment3"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                if (pageWidth - FieldSarbarg1.Width >= 0)
                {
                    FieldEndComment3.Left = (pageWidth - FieldSarbarg1.Width) / 2;
                }
                else
                {
                    FieldEndComment3.Left = 0;
                }
                FieldEndComment3.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;

                _FontName = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment3FontName");
                _FontStyle = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment3FontStyle");
                styleSarbarg1 = FontStyle.Regular;
                if (_FontStyle.ToLower().IndexOf("bold") >= 0)
                    styleSarbarg1 = FontStyle.Bold;
                if (_FontStyle.ToLower().IndexOf("regular") >= 0)
                    styleSarbarg1 = FontStyle.Regular;
                if (_FontStyle.ToLower().IndexOf("italic") >= 0)
                    styleSarbarg1 |= FontStyle.Italic;
                if (_FontStyle.ToLower().IndexOf("strikeout") >= 0)
                    styleSarbarg1 |= FontStyle.Strikeout;
                if (_FontStyle.ToLower().IndexOf("underline") >= 0)
                    styleSarbarg1 |= FontStyle.Underline;
                _FontSize = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment3FontSize");
                _ForeColor = Color.FromArgb(m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment3ForeColorCode"));
                FieldEndComment3.Color = _ForeColor;
                theFont = new Font("B Tehran", 11, FontStyle.Bold);
                if (_FontName != "")
                {
                    theFont = new Font(_FontName, _FontSize, styleSarbarg1);
                }
                FieldEndComment3.ApplyFont(theFont);
                #endregion
                #region (6)  End Comment 4

                CrystalDecisions.CrystalReports.Engine.FieldObject FieldEndComment4 = Section2.ReportObjects["EndComment4"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                if (pageWidth - FieldSarbarg1.Width >= 0)
                {
                    FieldEndComment4.Left = (pageWidth - FieldSarbarg1.Width) / 2;
                }
                else
                {
                    FieldEndComment4.Left = 0;
                }
                FieldEndComment4.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;

                _FontName = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment4FontName");
                _FontStyle = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment4FontStyle");
                styleSarbarg1 = FontStyle.Regular;
                if (_FontStyle.ToLower().IndexOf("bold") >= 0)
                    styleSarbarg1 = FontStyle.Bold;
                if (_FontStyle.ToLower().IndexOf("regular") >= 0)
                    styleSarbarg1 = FontStyle.Regular;
                if (_FontStyle.ToLower().IndexOf("italic") >= 0)
                    styleSarbarg1 |= FontStyle.Italic;
                if (_FontStyle.ToLower().IndexOf("strikeout") >= 0)
                    styleSarbarg1 |= FontStyle.Strikeout;
                if (_FontStyle.ToLower().IndexOf("underline") >= 0)
                    styleSarbarg1 |= FontStyle.Underline;
                _FontSize = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment4FontSize");
                _ForeColor = Color.FromArgb(m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment4ForeColorCode"));
                FieldEndComment4.Color = _ForeColor;
                theFont = new Font("B Tehran", 11, FontStyle.Bold);
                if (_FontName != "")
                {
                    theFont = new Font(_FontName, _FontSize, styleSarbarg1);
                }
                FieldEndComment4.ApplyFont(theFont);
                #endregion
                #region (7)  End Comment 5
                // End comment 5 is the last styled block. After it, the border and rule objects
                // are resized to the printable width.
                CrystalDecisions.CrystalReports.Engine.FieldObject FieldEndComment5 = Section2.ReportObjects["EndComment5"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                if (pageWidth - FieldSarbarg1.Width >= 0)
                {
                    FieldEndComment5.Left = (pageWidth - FieldSarbarg1.Width) / 2;
                }
                else
                {
                    FieldEndComment5.Left = 0;
                }
                FieldEndComment5.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;

                _FontName = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment5FontName");
                _FontStyle = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment5FontStyle");
                styleSarbarg1 = FontStyle.Regular;
                if (_FontStyle.ToLower().IndexOf("bold") >= 0)
                    styleSarbarg1 = FontStyle.Bold;
                if (_FontStyle.ToLower().IndexOf("regular") >= 0)
                    styleSarbarg1 = FontStyle.Regular;
                if (_FontStyle.ToLower().IndexOf("italic") >= 0)
                    styleSarbarg1 |= FontStyle.Italic;
                if (_FontStyle.ToLower().IndexOf("strikeout") >= 0)
                    styleSarbarg1 |= FontStyle.Strikeout;
                if (_FontStyle.ToLower().IndexOf("underline") >= 0)
                    styleSarbarg1 |= FontStyle.Underline;
                _FontSize = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment5FontSize");
                _ForeColor = Color.FromArgb(m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment5ForeColorCode"));
                FieldEndComment5.Color = _ForeColor;
                theFont = new Font("B Tehran", 11, FontStyle.Bold);
                if (_FontName != "")
                {
                    theFont = new Font(_FontName, _FontSize, styleSarbarg1);
                }
                FieldEndComment5.ApplyFont(theFont);
                #endregion

                // Border and rule objects are stretched to the full printable width, so they
                // follow the chosen paper size and margins.
                CrystalDecisions.CrystalReports.Engine.BoxObject boxObjectTop = Section2.ReportObjects["Box_Top"] as CrystalDecisions.CrystalReports.Engine.BoxObject;
                // Left 0 and Right pageWidth make the box span the printable width computed after
                // margins, so a margin change moves both edges with it.
                boxObjectTop.Left = 0;
                boxObjectTop.Right = pageWidth;
                // The top box is drawn only when SpeedInvoiceRepBorder is set.
                if (!m_SetupNetDA.GetBoolByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRepBorder"))
                {
                    // Only the top box depends on this setting. The end box, title box and detail
                    // box below are always resized and left visible.
                    boxObjectTop.ObjectFormat.EnableSuppress = true;
                }

                // The rule in Section1 is named Line_Sarbarg2 in the report; the variable name
                // does not change which object is fetched.
                CrystalDecisions.CrystalReports.Engine.LineObject LineSarbarg = Section1.ReportObjects["Line_Sarbarg2"] as CrystalDecisions.CrystalReports.Engine.LineObject;
                LineSarbarg.Left = 0;
                LineSarbarg.Right = pageWidth;
                // The closing box and rule in Section4 are stretched in the same way as the top
                // box.
                CrystalDecisions.CrystalReports.Engine.BoxObject boxObjectEnd = Section4.ReportObjects["Box_End"] as CrystalDecisions.CrystalReports.Engine.BoxObject;
                boxObjectEnd.Left = 0;
                boxObjectEnd.Right = pageWidth;
                CrystalDecisions.CrystalReports.Engine.LineObject LineSarbarg2 = Section4.ReportObjects["Line_End2"] as CrystalDecisions.CrystalReports.Engine.LineObject;
                LineSarbarg2.Left = 0;
                LineSarbarg2.Right = pageWidth;

                CrystalDecisions.CrystalReports.Engine.BoxObject boxObjectTitleBox = Section2.ReportObjects["TitleBox"] as CrystalDecisions.CrystalReports.Engine.BoxObject;
                boxObjectTitleBox.Left = 0;
                boxObjectTitleBox.Right = pageWidth;
                // Extending to the bottom of the section lets the title box grow with Section2
                // instead of keeping its designed height.
                boxObjectTitleBox.EnableExtendToBottomOfSection = true;
                CrystalDecisions.CrystalReports.Engine.BoxObject boxObjectBoxDetail = Section3.ReportObjects["BoxDetail"] as CrystalDecisions.CrystalReports.Engine.BoxObject;
                boxObjectBoxDetail.Left = 0;
                boxObjectBoxDetail.Right = pageWidth;
                // Top and Bottom are both set to 0. The detail box therefore takes no height of
                // its own within the row.
                boxObjectBoxDetail.Top = 0;
                boxObjectBoxDetail.Bottom = 0;


                CrystalDecisions.CrystalReports.Engine.LineObject LineHorDetail = Section3.ReportObjects["LineHorDetail"] as CrystalDecisions.CrystalReports.Engine.LineObject;
                LineHorDetail.Left = 0;
                // PageContentWidth is read again here instead of using pageWidth. The two are
                // still equal at this point, because the column loop has not yet reduced
                // pageWidth.
                LineHorDetail.Right = speedInvoiceRptReports.PrintOptions.PageContentWidth;
                LineHorDetail.EnableExtendToBottomOfSection = true;
                CrystalDecisions.CrystalReports.Engine.LineObject LineHorDetail2 = Section3.ReportObjects["LineHorDetail2"] as CrystalDecisions.CrystalReports.Engine.LineObject;
                LineHorDetail2.Left = 0;
                LineHorDetail2.Right = speedInvoiceRptReports.PrintOptions.PageContentWidth;
                // The second detail line is not affected by either line setting below. It always
                // spans the width and extends to the bottom of the row.
                LineHorDetail2.EnableExtendToBottomOfSection = true;

                CrystalDecisions.CrystalReports.Engine.LineObject LineStorePrice = Section3.ReportObjects["LineStorePrice"] as CrystalDecisions.CrystalReports.Engine.LineObject;
                LineStorePrice.Left = 0;
                // The store-price line always spans the full width. Only its field's font is
                // changed, inside the column loop.
                LineStorePrice.Right = speedInvoiceRptReports.PrintOptions.PageContentWidth;
                CrystalDecisions.CrystalReports.Engine.FieldObject FieldStorePrice = Section3.ReportObjects["StorePrice"] as CrystalDecisions.CrystalReports.Engine.FieldObject;

                // Printing with product codes hides the horizontal detail line. The
                // SpeedInvoiceHorLine check below can then still un-hide nothing: it only
                // suppresses further or re-positions the line.
                if (m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "SpeedPrintWithProductCode"))
                {
                    LineHorDetail.ObjectFormat.EnableSuppress = true;
                }
                if (m_SetupNetDA.GetBoolByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceHorLine"))
                {
                    // These three assignments repeat the geometry set above. With this flag on,
                    // the line keeps its full width and grows with the row unless it was already
                    // suppressed.
                    LineHorDetail.Left = 0;
                    LineHorDetail.Right = speedInvoiceRptReports.PrintOptions.PageContentWidth;
                    LineHorDetail.EnableExtendToBottomOfSection = true;
                }
                else
                {
                    LineHorDetail.ObjectFormat.EnableSuppress = true;
                }

                // i is declared outside the loop so its final value can be read after it. That
                // value is Count when every column was placed, or the index of the first column
                // that overflowed.
                int i = 0;
                // theLastIndex changes only when a column is actually placed. Hidden columns and
                // entries with no field in Section3 never change it.
                int theLastIndex = i;
                AdvancedPrintSetupDA advancedPrintSetupDA = new AdvancedPrintSetupDA();
                // Column layout comes from the user's named advanced print setup. If none is
                // stored, six default columns are built. UOMName and DiscountPercent are hidden by
                // default.
                IList<AdvancedPrintSetupDATA> AdvancedPrintSetupDATAList3 = advancedPrintSetupDA.
                    GetByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceSetting", m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRepDefaultName"));
                // An empty list means the user has no stored layout under the name held in
                // SpeedInvoiceRepDefaultName. The built-in list replaces it for this print only
                // and is not saved.
                if (AdvancedPrintSetupDATAList3.Count == 0)
                {
                    AdvancedPrintSetupDATAList3 = new List<AdvancedPrintSetupDATA>();
                    // theKey2 numbers the default entries 1 to 6 in list order.
                    int theKey2 = 1;

                    // Default entries are listed in the order they are laid out, so ProductName
                    // becomes the rightmost column and TotalPrice the leftmost of the visible
                    // ones.
                    AdvancedPrintSetupDATAList3.Add(new AdvancedPrintSetupDATA("ProductName", "نام کالا", "نام کالا",
                    true, theKey2++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", 3, 30));
                    AdvancedPrintSetupDATAList3.Add(new AdvancedPrintSetupDATA("Few", "تعداد", "تعداد",
                    true, theKey2++, "B Nazanin", 10, Color.Black.ToArgb(), "Bold", 2, 7));
                    AdvancedPrintSetupDATAList3.Add(new AdvancedPrintSetupDATA("UOMName", "نام واحد", "واحد",
                    false, theKey2++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", 2, 8));
                    AdvancedPrintSetupDATAList3.Add(new AdvancedPrintSetupDATA("Price", "قیمت واحد", "فی",
                    true, theKey2++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", 2, 15));
                    AdvancedPrintSetupDATAList3.Add(new AdvancedPrintSetupDATA("DiscountPercent", "تخفیف", "تخفیف",
                    false, theKey2++, "B Nazanin", 10, Color.Black.ToArgb(), "Bold", 2, 7));
                    AdvancedPrintSetupDATAList3.Add(new AdvancedPrintSetupDATA("TotalPrice", "جمع خالص", "جمع خالص",
                    true, theKey2++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", 2, 25));
                }

                // Entries are processed in list order, and each placed column takes its space from
                // the right. The list order is therefore the right-to-left order on the page.
                for (i = 0; i < AdvancedPrintSetupDATAList3.Count; i++)
                {
                    // Each column needs a field with the setup's FieldName and a header text
                    // object named FieldName + "1" in Section3. A hidden column dereferences both
                    // without a null check, so both must exist in the report.
                    CrystalDecisions.CrystalReports.Engine.FieldObject FieldGeneral = Section3.ReportObjects[AdvancedPrintSetupDATAList3[i].FieldName] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                    CrystalDecisions.CrystalReports.Engine.TextObject textobjectGeneral = Section3.ReportObjects[AdvancedPrintSetupDATAList3[i].FieldName + "1"] as CrystalDecisions.CrystalReports.Engine.TextObject;

                    // Hidden entries are suppressed and skipped before any width is subtracted, so
                    // they take no space on the page.
                    if (AdvancedPrintSetupDATAList3[i].Namayesh == false)
                    {
                        FieldGeneral.ObjectFormat.EnableSuppress = true;
                        textobjectGeneral.ObjectFormat.EnableSuppress = true;
                        continue;
                    }
                    // A visible entry whose field is absent from Section3 is skipped entirely. It
                    // takes no width and does not update theLastIndex.
                    if (FieldGeneral != null)
                    {
                        // Column styles use the same substring rules as the headers, read from the
                        // entry's GhalamStyle.
                        FontStyle theStyle = FontStyle.Regular;
                        if (AdvancedPrintSetupDATAList3[i].GhalamStyle.ToLower().IndexOf("bold") >= 0)
                            theStyle = FontStyle.Bold;
                        if (AdvancedPrintSetupDATAList3[i].GhalamStyle.ToLower().IndexOf("regular") >= 0)
                            theStyle = FontStyle.Regular;
                        if (AdvancedPrintSetupDATAList3[i].GhalamStyle.ToLower().IndexOf("italic") >= 0)
                            theStyle |= FontStyle.Italic;
                        if (AdvancedPrintSetupDATAList3[i].GhalamStyle.ToLower().IndexOf("strikeout") >= 0)
                            theStyle |= FontStyle.Strikeout;
                        if (AdvancedPrintSetupDATAList3[i].GhalamStyle.ToLower().IndexOf("underline") >= 0)
                            theStyle |= FontStyle.Underline;
                        // The entry's GhalamName and GhalamSize go straight to the Font
                        // constructor with no fallback, so a stored size of 0 or less throws here.
                        Font theFont1 = new Font(AdvancedPrintSetupDATAList3[i].GhalamName, AdvancedPrintSetupDATAList3[i].GhalamSize, theStyle);

                        FieldGeneral.ApplyFont(theFont1);
                        // JahateNamayesh holds the alignment code of the setup entry.
                        int _Align = AdvancedPrintSetupDATAList3[i].JahateNamayesh;
                        // Alignment codes are read for right-to-left text. Code 1, right-aligned,
                        // maps to Crystal LeftAlign, and code 3 maps to RightAlign. Any other
                        // value keeps the report's own alignment.
                        switch (_Align)
                        {
                            case 1://راست چین
                                FieldGeneral.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.LeftAlign;
                                break;
                            case 2://وسط چین   
                                FieldGeneral.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;
                                break;
                            case 3://چپ چین  
                                FieldGeneral.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.RightAlign;
                                break;
                        }
                        // Each column takes the detail section's height, so the row-height setting
                        // applied to Section3 earlier must be in place before this loop runs.
                        FieldGeneral.Height = Section3.Height;
                        // Pahna is stored in units of 55. For example, a Pahna of 30 gives a
                        // column 1650 wide.
                        FieldGeneral.Width = AdvancedPrintSetupDATAList3[i].Pahna * 55;
                        // Columns are laid out from the right edge leftward with a 40-unit gap.
                        // For example, on a page of 4000 a 1650-wide column starts at 4000 - 1650
                        // - 40 = 2310.
                        pageWidth = pageWidth - FieldGeneral.Width - 40;
                        // The first column that does not fit is hidden and the loop stops. i is
                        // left at that index, so the loop after it hides every remaining column.
                        if (pageWidth >= 0)
                        {
                            FieldGeneral.Left = pageWidth;
                            // Top = 0 pins the field to the top of the row. The caption object
                            // keeps its designed Top.
                            FieldGeneral.Top = 0;

                            textobjectGeneral.Left = pageWidth;
                            // The caption is always centred over its column, whatever alignment
                            // the field itself uses.
                            textobjectGeneral.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;
                            // OnvaneTitr supplies the caption text printed above the column.
                            textobjectGeneral.Text = AdvancedPrintSetupDATAList3[i].OnvaneTitr;
                            // The caption takes the column's width so the two line up exactly.
                            textobjectGeneral.Width = FieldGeneral.Width;
                            theLastIndex = i;
                            // The store-price field copies the font of the Price or TotalPrice
                            // column, whichever of the two comes later in the layout.
                            if (AdvancedPrintSetupDATAList3[i].FieldName == "Price" || AdvancedPrintSetupDATAList3[i].FieldName == "TotalPrice")
                            {
                                FieldStorePrice.ApplyFont(theFont1);
                            }
                        }
                        else
                        {
                            // The overflowing column is hidden here. The subtraction above has
                            // already made pageWidth negative, and pageWidth is not read again in
                            // this branch.
                            FieldGeneral.ObjectFormat.EnableSuppress = true;
                            textobjectGeneral.ObjectFormat.EnableSuppress = true;
                            break;
                        }
                        // The vertical-line setting is read once per placed column and has the
                        // same value each time. The leftmost column's border is removed after the
                        // loop.
                        if (m_SetupNetDA.GetBoolByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceVerLine"))
                        {
                            // A left border on every placed column draws a rule at each column's
                            // left edge, separating it from the column to its left.
                            FieldGeneral.Border.LeftLineStyle = CrystalDecisions.Shared.LineStyle.SingleLine;
                        }
                    }
                }

                // theLastIndex is the last column that fitted, which is the leftmost one on the
                // page. Its left border is removed so no vertical rule is drawn at the page edge.
                // If no column fitted, index 0 is used.
                CrystalDecisions.CrystalReports.Engine.FieldObject FieldProductName = Section3.ReportObjects[AdvancedPrintSetupDATAList3[theLastIndex].FieldName] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                // The caption above the leftmost placed column also loses its left border.
                CrystalDecisions.CrystalReports.Engine.TextObject textobjectProductName = Section3.ReportObjects[AdvancedPrintSetupDATAList3[theLastIndex].FieldName + "1"] as CrystalDecisions.CrystalReports.Engine.TextObject;
                FieldProductName.Border.LeftLineStyle = CrystalDecisions.Shared.LineStyle.NoLine;
                textobjectProductName.Border.LeftLineStyle = CrystalDecisions.Shared.LineStyle.NoLine;
                // Starts at the column that overflowed. When every column fitted, i equals Count
                // and nothing is hidden.
                for (int j = i; j < AdvancedPrintSetupDATAList3.Count; j++)
                {
                    CrystalDecisions.CrystalReports.Engine.FieldObject FieldGeneral = Section3.ReportObjects[AdvancedPrintSetupDATAList3[j].FieldName] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                    CrystalDecisions.CrystalReports.Engine.TextObject textobjectGeneral = Section3.ReportObjects[AdvancedPrintSetupDATAList3[j].FieldName + "1"] as CrystalDecisions.CrystalReports.Engine.TextObject;
                    // Entries whose field is absent from Section3 are passed over here as well.
                    if (FieldGeneral != null)
                    {
                        FieldGeneral.ObjectFormat.EnableSuppress = true;
                        textobjectGeneral.ObjectFormat.EnableSuppress = true;
                    }
                }


                // The typed DataSet supplies the tables SpeedInvoiceDT, SpeedAdjustmentDT,
                // SpeedInvoiceArmDT and QRDT that the report is bound to further down.
                SpeedInvoice_DataSet dsReports = new SpeedInvoice_DataSet();

                CustomerDA customerDA = new CustomerDA();
                // The balance stays 0 unless the balance setting is on, and the same value is
                // written into every item row.
                decimal _CustomerMandeh = new decimal(0);
                // The customer balance is queried only when it will be printed. Otherwise 0 is
                // written to every row and the footer is hidden.
                bool _Printkol = m_SetupNetDA.GetBoolByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoicePrintCustomerMandeh");
                if (_Printkol)
                {
                    // RetMandehHesab is queried by the invoice customer's id.
                    _CustomerMandeh = customerDA.RetMandehHesab(myInvoice.theCustomer.CustomerId);
                }
                // The footer follows the same flag, so a printed balance always has its footer and
                // a hidden one never shows the placeholder 0.
                speedInvoiceRptReports.ReportFooterSection_CustomerMandeh.SectionFormat.EnableSuppress = !_Printkol;

                // One data row per invoice item. Invoice-level values are repeated on every row
                // because the report reads them from the detail table. An invoice with no items
                // produces an empty table.
                for (int i3 = 0; i3 < myInvoice.theSpeedInvoiceItem.Count; i3++)
                {
                    // NewRow gives a row with the table's columns. The row is only added to the
                    // table at the end of the loop body, after all its fields are filled.
                    DataRow rowSpeedInvoice = dsReports.Tables["SpeedInvoiceDT"].NewRow();
                    rowSpeedInvoice["SpeedInvoiceId"] = myInvoice.SpeedInvoiceId;
                    rowSpeedInvoice["StartDate"] = myInvoice.StartDate;
                    rowSpeedInvoice["StartTime"] = myInvoice.StartTime;
                    rowSpeedInvoice["CustomerCode"] = myInvoice.theCustomer.CustomerCode;
                    // Blank text fields are replaced with "---" so the printed cell is never
                    // empty.
                    if (rowSpeedInvoice["CustomerCode"].ToString().Trim() == "")
                        rowSpeedInvoice["CustomerCode"] = "---";
                    // First and last name are joined with a space. When both are empty the result
                    // is a single space, which trims to empty and is replaced with "---" on the
                    // next line.
                    rowSpeedInvoice["CustomerName"] = myInvoice.theCustomer.FirstName + " " + myInvoice.theCustomer.LastName;
                    if (rowSpeedInvoice["CustomerName"].ToString().Trim() == "")
                        rowSpeedInvoice["CustomerName"] = "---";
                    rowSpeedInvoice["Address"] = myInvoice.theCustomer.Address;
                    if (rowSpeedInvoice["Address"].ToString().Trim() == "")
                        rowSpeedInvoice["Address"] = "---";
                    // theUser is the user stored on the invoice, which is not necessarily the user
                    // now signed in.
                    rowSpeedInvoice["UserName"] = myInvoice.theUser.UserName;
                    if (rowSpeedInvoice["UserName"].ToString().Trim() == "")
                        rowSpeedInvoice["UserName"] = "---";
                    // Delivery person is optional. Null and blank both print as "---".
                    if (myInvoice.TheSpeedInvoiceVaseteh.Thevaseteh != null)
                    {
                        // The delivery person's name is built the same way as the customer's name.
                        rowSpeedInvoice["PeikName"] = myInvoice.TheSpeedInvoiceVaseteh.Thevaseteh.FirstName + " " + myInvoice.TheSpeedInvoiceVaseteh.Thevaseteh.LastName;
                    }
                    else
                    {
                        rowSpeedInvoice["PeikName"] = "";
                    }
                    if (rowSpeedInvoice["PeikName"].ToString().Trim() == "") rowSpeedInvoice["PeikName"] = "---";
                    // Each item must carry TheProduct and theUOM. Their names and the product's
                    // PlaceId and KitchenId are copied directly with no placeholder.
                    rowSpeedInvoice["ProductName"] = myInvoice.theSpeedInvoiceItem[i3].TheProduct.ProductName;
                    rowSpeedInvoice["Few"] = myInvoice.theSpeedInvoiceItem[i3].Few;
                    rowSpeedInvoice["UOMName"] = myInvoice.theSpeedInvoiceItem[i3].theUOM.UOMName;
                    rowSpeedInvoice["Price"] = myInvoice.theSpeedInvoiceItem[i3].Price;
                    rowSpeedInvoice["TotalPrice"] = myInvoice.theSpeedInvoiceItem[i3].TotalPrice;
                    rowSpeedInvoice["FNaghd"] = myInvoice.FNaghd;
                    rowSpeedInvoice["FNesieh"] = myInvoice.FNesieh;
                    rowSpeedInvoice["Bon"] = myInvoice.Bon;
                    rowSpeedInvoice["FCart"] = myInvoice.Fcart;
                    rowSpeedInvoice["SubTotalPrice"] = myInvoice.SubTotalPrice;
                    rowSpeedInvoice["TotalDiscount"] = myInvoice.TotalDiscount;
                    rowSpeedInvoice["TotalCharge"] = myInvoice.TotalCharge;
                    rowSpeedInvoice["Description"] = myInvoice.Description;
                    if (rowSpeedInvoice["Description"].ToString().Trim() == "")
                        rowSpeedInvoice["Description"] = "---";
                    rowSpeedInvoice["DeskNumber"] = myInvoice.DeskNumber;
                    // Outer_Order is copied as it is; the title text further down also branches on
                    // it.
                    rowSpeedInvoice["Outer_Order"] = myInvoice.Outer_Order;
                    rowSpeedInvoice["PlaceId"] = myInvoice.theSpeedInvoiceItem[i3].TheProduct.PlaceId;
                    rowSpeedInvoice["KitchenId"] = myInvoice.theSpeedInvoiceItem[i3].TheProduct.KitchenId;
                    rowSpeedInvoice["ItemDescription"] = myInvoice.theSpeedInvoiceItem[i3].Description;
                    if (rowSpeedInvoice["ItemDescription"].ToString().Trim() == "")
                        rowSpeedInvoice["ItemDescription"] = "---";
                    // InvoiceType is the same character that later decides whether the title text
                    // is suppressed.
                    rowSpeedInvoice["InvoiceType"] = myInvoice.InvoiceType;
                    rowSpeedInvoice["LocationName"] = myInvoice.TheLocation.LocationName;
                    if (rowSpeedInvoice["LocationName"].ToString().Trim() == "")
                        rowSpeedInvoice["LocationName"] = "---";
                    // FewGuest is written as text, so the report receives its string form.
                    rowSpeedInvoice["FewGuest"] = myInvoice.FewGuest.ToString();
                    rowSpeedInvoice["OfficeTel"] = myInvoice.theCustomer.OfficeTel;
                    if (rowSpeedInvoice["OfficeTel"].ToString().Trim() == "")
                        rowSpeedInvoice["OfficeTel"] = "---";
                    rowSpeedInvoice["OfficeMobile"] = myInvoice.theCustomer.OfficeMobile;
                    if (rowSpeedInvoice["OfficeMobile"].ToString().Trim() == "")
                        rowSpeedInvoice["OfficeMobile"] = "---";
                    // ProductCode is written to every row whatever the per-host product-code flag
                    // holds. That same flag is also passed to the report as the WithProductCode
                    // parameter.
                    rowSpeedInvoice["ProductCode"] = myInvoice.theSpeedInvoiceItem[i3].ProductCode;
                    rowSpeedInvoice["DiscountPercent"] = myInvoice.theSpeedInvoiceItem[i3].DiscountPercent;
                    rowSpeedInvoice["DiscountValue"] = myInvoice.theSpeedInvoiceItem[i3].DiscountValue;
                    // TotalProduct is an invoice-level value repeated on every row, while
                    // RowSubTotalPrice is the item's own subtotal.
                    rowSpeedInvoice["TotalProduct"] = myInvoice.TotalProduct;
                    rowSpeedInvoice["RowSubTotalPrice"] = myInvoice.theSpeedInvoiceItem[i3].SubTotalPrice;
                    rowSpeedInvoice["CustomerMandeh"] = _CustomerMandeh;

                    //زمان کارکرد
                    {
                        // Both times come from the item. An item without either time gets an empty
                        // TimeWork.
                        string _FirstTime = myInvoice.theSpeedInvoiceItem[i3].FirstTime, _EndTime = myInvoice.theSpeedInvoiceItem[i3].EndTime;
                        // TimeWork is worked minutes times quantity. For example, 10:00 to 11:30
                        // for quantity 2 gives 60 * 2 * 1.5 = 180.
                        if (_FirstTime == "" || _EndTime == "")
                        {
                            rowSpeedInvoice["TimeWork"] = "";
                        }
                        else
                        {
                            TimeSpan _first, _end, _Total;
                            string _Timework;
                            // TimeSpan.Parse throws on a malformed time. The substrings below also
                            // assume the time starts with "HH:mm".
                            _first = System.TimeSpan.Parse(_FirstTime);
                            _end = System.TimeSpan.Parse(_EndTime);
                            // When the end is earlier than the start, this difference is negative,
                            // and the value computed from it is replaced below.
                            _Total = _end - _first;

                            // The worked minutes are multiplied by the item's quantity, then
                            // passed as text through FixedMyNumber before being stored.
                            _Timework = m_CommonDA.FixedMyNumber((new Decimal(60) * myInvoice.theSpeedInvoiceItem[i3].Few * new Decimal(_Total.TotalHours)).ToString());
                            // An end time earlier than the start time is treated as crossing
                            // midnight. For example, 23:00 to 01:00 becomes 2 hours instead of
                            // -22. The value computed above is then replaced.
                            if (_end < _first)
                            {
                                // The actual date plays no part in the result. Today's and
                                // tomorrow's dates only give the two times a one-day gap.
                                DateTime todayDateTime = DateTime.Now, tommrowTime = todayDateTime.AddDays(1);
                                DateTime TodayFirstTime = new DateTime(todayDateTime.Year, todayDateTime.Month,
                                    todayDateTime.Day, Convert.ToInt32(_FirstTime.Substring(0, 2)),
                                    Convert.ToInt32(_FirstTime.Substring(3, 2)), 0); ;
                                DateTime TodayEndTime = new DateTime(tommrowTime.Year, tommrowTime.Month,
                                    tommrowTime.Day, Convert.ToInt32(_EndTime.Substring(0, 2)),
                                    Convert.ToInt32(_EndTime.Substring(3, 2)), 0); ;
                                // This path uses only the hours and minutes of each time, so any
                                // seconds are dropped, whereas the TimeSpan result it replaces
                                // included them.
                                _Timework = m_CommonDA.FixedMyNumber((new Decimal(60) * myInvoice.theSpeedInvoiceItem[i3].Few * new Decimal(TodayEndTime.Subtract(TodayFirstTime).TotalHours)).ToString());
                            }
                            rowSpeedInvoice["TimeWork"] = _Timework;
                        }
                    }
                    // With no items this line never runs, yet the single adjustment row below is
                    // still written.
                    dsReports.Tables["SpeedInvoiceDT"].Rows.Add(rowSpeedInvoice);
                }

                SpeedInvoiceAdjustmentDA speedInvoiceAdjustmentDA = new SpeedInvoiceAdjustmentDA();
                // All adjustments stored for this invoice id are returned; the loop below picks
                // three kinds of them.
                IList<SpeedInvoiceAdjustmentDATA> speedInvoiceAdjustmentDATAList = speedInvoiceAdjustmentDA.GetSpeedInvoiceAdjustmentBySpeedInvoiceId(myInvoice.SpeedInvoiceId);
                decimal _Service = new decimal(0), _Afzoodeh = new decimal(0), _Discount = new decimal(0);
                // The three ids are global settings. If two of them hold the same id, the if/else
                // chain tests discount first, then service, then tax, so only the first match
                // receives the amount.
                int _localserviceId = softwareSettingDA.GetIdByName("ForiServiceAdjustmentId");
                int _locaAfzoodehlid = softwareSettingDA.GetIdByName("ForiAfzoodehAdjustmentId");
                int _locaDiscountlId = softwareSettingDA.GetIdByName("ForiTakhfifAdjustmentId");
                // Only the adjustments whose ids match the three configured ids are kept. If an id
                // repeats, the last amount wins. Any other adjustment is ignored.
                for (int i2 = 0; i2 < speedInvoiceAdjustmentDATAList.Count; i2++)
                {
                    if (speedInvoiceAdjustmentDATAList[i2].AdjustmentId == _locaDiscountlId)
                    {
                        _Discount = speedInvoiceAdjustmentDATAList[i2].Amount;
                    }
                    else if (speedInvoiceAdjustmentDATAList[i2].AdjustmentId == _localserviceId)
                    {
                        _Service = speedInvoiceAdjustmentDATAList[i2].Amount;
                    }
                    else if (speedInvoiceAdjustmentDATAList[i2].AdjustmentId == _locaAfzoodehlid)
                    {
                        _Afzoodeh = speedInvoiceAdjustmentDATAList[i2].Amount;
                    }
                }

                // Exactly one adjustment row is written, with zeros for any amount that was not
                // found.
                DataRow rowSpeedAdjustment = dsReports.Tables["SpeedAdjustmentDT"].NewRow();
                rowSpeedAdjustment["SpeedInvoiceId"] = myInvoice.SpeedInvoiceId;
                rowSpeedAdjustment["Service"] = _Service;
                rowSpeedAdjustment["Afzoodeh"] = _Afzoodeh;
                rowSpeedAdjustment["Discount"] = _Discount;
                // The report reads service, tax and discount from this one row.
                dsReports.Tables["SpeedAdjustmentDT"].Rows.Add(rowSpeedAdjustment);

                // ConStr is the connection string held by SplashForm.
                string constr = SplashForm.ConStr;
                // The using blocks dispose of the connection and the command whether or not the
                // fill succeeds.
                using (System.Data.SqlClient.SqlConnection conn = new System.Data.SqlClient.SqlConnection(constr))
                {
                    using (System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand())
                    {
                        cmd.Connection = conn;
                        cmd.CommandType = CommandType.Text;

                        // Loads the invoice logo rows into SpeedInvoiceArmDT. On failure the
                        // message is shown and printing continues without the logo.
                        cmd.CommandText = @"SELECT     InvoiceArm As Arm  FROM         dbo.InvoiceArm";
                        cmd.Parameters.Clear();
                        try
                        {
                            // Open sits inside the try, so a failure to connect is shown in the
                            // same way as a query error, and printing continues.
                            conn.Open();
                            using (System.Data.SqlClient.SqlDataAdapter da = new System.Data.SqlClient.SqlDataAdapter(cmd))
                            {
                                da.SelectCommand = cmd;
                                // A CommandTimeout of 0 means the query waits with no time limit.
                                da.SelectCommand.CommandTimeout = 0;
                                // Fill loads the rows into the table named SpeedInvoiceArmDT, and
                                // the Arm alias in the query names the column they land in.
                                da.Fill(dsReports, "SpeedInvoiceArmDT");
                            }
                        }
                        catch (Exception ex)
                        {
                            // The message box shows the exception text and waits for confirmation;
                            // afterwards layout and printing carry on.
                            MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                        }
                    }
                }

                CrystalDecisions.CrystalReports.Engine.FieldObject FieldAddress = Section4.ReportObjects["Address1"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                CrystalDecisions.CrystalReports.Engine.FieldObject FieldCustomerCode = Section4.ReportObjects["CustomerCode1"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                CrystalDecisions.CrystalReports.Engine.TextObject TextCode = Section4.ReportObjects["Text_Code"] as CrystalDecisions.CrystalReports.Engine.TextObject;
                // Address and customer code are hidden first, then shown only when the customer's
                // flags ask for them.
                FieldAddress.ObjectFormat.EnableSuppress = true;
                FieldCustomerCode.ObjectFormat.EnableSuppress = true;
                TextCode.ObjectFormat.EnableSuppress = true;

                if (myInvoice.theCustomer.PrintAddress)
                {
                    // PrintAddress and PrintCode are flags on the customer record. Both are also
                    // passed to the report as parameters further down.
                    FieldAddress.ObjectFormat.EnableSuppress = false;
                }
                if (myInvoice.theCustomer.PrintCode)
                {
                    FieldCustomerCode.ObjectFormat.EnableSuppress = false;
                    TextCode.ObjectFormat.EnableSuppress = false;
                }
                // The invoice total is subtotal plus service plus tax minus discount, truncated to
                // a long. For example, 1,000,000 + 50,000 + 90,000 - 20,000 = 1,120,000.
                long _invoceSum = Convert.ToInt64(myInvoice.SubTotalPrice + _Service + _Afzoodeh - _Discount);
                // The QR setting is per host.
                bool PrintQrBarcodeInPrint = m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "PrintQRBarcode");
                if (PrintQrBarcodeInPrint)
                {
                    string _base64StringQR1 = "", _base64StringQR2 = "";
                    // Both outputs start as empty strings, and the rounded total passes through
                    // Gerdkardan before the call.
                    SpeedInvoiceDeletedList.PrintQRBarcodeinPrint(m_CommonDA.Gerdkardan(_invoceSum), out _base64StringQR1, out _base64StringQR2);

                    // The QR row is added only when both images came back. Otherwise the QR footer
                    // is hidden rather than printed empty.
                    if (_base64StringQR1 != "" && _base64StringQR2 != "")
                    {
                        DataRow QRRowSpeedInvoice = dsReports.Tables["QRDT"].NewRow();
                        // Each base64 string is turned into bytes for an image column of QRDT.
                        QRRowSpeedInvoice["QR1"] = Telbelor.Model.Data.KFCQRBarcode.Picture_Helper.ConvertBase64ToByte(_base64StringQR1);
                        QRRowSpeedInvoice["QR2"] = Telbelor.Model.Data.KFCQRBarcode.Picture_Helper.ConvertBase64ToByte(_base64StringQR2);
                        dsReports.Tables["QRDT"].Rows.Add(QRRowSpeedInvoice);
                    }
                    else
                    {
                        speedInvoiceRptReports.ReportFooterSection_QR.SectionFormat.EnableSuppress = true;
                    }
                }
                else
                {
                    speedInvoiceRptReports.ReportFooterSection_QR.SectionFormat.EnableSuppress = true;
                }
                // The data source is set before any SetParameterValue call below. Every parameter
                // the report defines needs a value before PrintToPrinter, which is why the paths
                // that issue no lottery entry still assign empty or zero values.
                speedInvoiceRptReports.SetDataSource(dsReports);
                // JameKoleInvoice receives the total after Gerdkardan, the same value the QR codes
                // were built from.
                speedInvoiceRptReports.SetParameterValue("JameKoleInvoice", m_CommonDA.Gerdkardan(_invoceSum));
                // The amount is the rounded total times 8.2569 / 100. For example, 1,000,000 gives
                // 82,569 before Gerdkardan is applied.
                long _AfzoodehSoori = m_CommonDA.Gerdkardan(Convert.ToInt64((_invoceSum * 8.2569) / 100));
                // The conversion of the double product to long rounds it to the nearest whole
                // number, in the same way as the decimal total above, before Gerdkardan is
                // applied.
                speedInvoiceRptReports.SetParameterValue("AfzoodehSoori", _AfzoodehSoori);
                // The header text is per user and is passed as the Sarbarg1 parameter even when
                // its section ends up hidden.
                string _Sarbarg1 = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceSarbarg1");
                // The first header section is hidden only when there is both no border and no
                // header text.
                if (!m_SetupNetDA.GetBoolByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRepBorder") && _Sarbarg1.Trim() == "")
                {
                    speedInvoiceRptReports.ReportHeaderSection3.SectionFormat.EnableSuppress = true;
                }
                // A fresh InvoicePrintSettingDA is created here and used for HasArm and UnitMali
                // below.
                invoicePrintSettingDA = new InvoicePrintSettingDA();

                speedInvoiceRptReports.SetParameterValue("Sarbarg1", _Sarbarg1);
                string _Sarbarg2 = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceSarbarg2");
                // The second header section is hidden whenever its text is blank, with no border
                // check.
                if (_Sarbarg2.Trim() == "")
                {
                    speedInvoiceRptReports.ReportHeaderSection2.SectionFormat.EnableSuppress = true;
                }
                speedInvoiceRptReports.SetParameterValue("Sarbarg2", _Sarbarg2);
                // These per-host flags are named for hiding: true suppresses the matching footer
                // section, and false leaves the report's own setting in place.
                bool _PrintNakhales = m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "DontShowNakhalesRowInFori");
                if (_PrintNakhales)
                {
                    speedInvoiceRptReports.ReportFooterSection_Nakhales.SectionFormat.EnableSuppress = true;
                }

                // EndBarcodeNoPrint hides the footer that holds the end barcode; the TotalBarcode
                // parameter is still set below.
                bool _EndBarocode = m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "EndBarcodeNoPrint");
                if (_EndBarocode)
                {
                    speedInvoiceRptReports.ReportFooterSection_EndBarcode.SectionFormat.EnableSuppress = true;
                }

                // DontShowEzafatKosoratInFori hides the adjustment footer, while the adjustment
                // row stays in the data.
                bool _PrintEzafat = m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "DontShowEzafatKosoratInFori");
                if (_PrintEzafat)
                {
                    speedInvoiceRptReports.ReportFooterSection_Adjustment.SectionFormat.EnableSuppress = true;
                }

                bool _PrintNahveTasviyeh = m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "DontShowNahveTasviyehInFori");
                if (_PrintNahveTasviyeh)
                {
                    speedInvoiceRptReports.ReportFooterSection_Tasviyeh.SectionFormat.EnableSuppress = true;
                }
                // The barcode assumes the converted date has the form "yyyy?MM?dd" and that
                // StartTime has the form "HH?mm?ss". For example, date 1402/05/09, time 14:30:15
                // and id 57 give "14020509143015" + "57".
                string _shamsi = m_CommonDA.MiladiToShamsi(myInvoice.StartDate);
                // The fixed offsets need the converted date to be at least ten characters long; a
                // shorter string makes Substring throw.
                string _tahlmsal = _shamsi.Substring(0, 4);
                string _mah = _shamsi.Substring(5, 2);
                string _rooz = _shamsi.Substring(8, 2);
                // The id is appended without padding, so the barcode's length grows with the id's
                // digits. Id 57 adds two characters and id 1057 adds four.
                string _id = myInvoice.SpeedInvoiceId.ToString();
                // StartTime must be at least eight characters long for these offsets; a shorter
                // value makes Substring throw.
                string _hours = myInvoice.StartTime.Substring(0, 2);
                string _minute = myInvoice.StartTime.Substring(3, 2);
                string _second = myInvoice.StartTime.Substring(6, 2);
                string _timestamp = _hours + _minute + _second;
                string _TotalBarcode = _tahlmsal + _mah + _rooz + _timestamp + _id;
                // The same barcode string is stored in each lottery row further down and printed
                // on every slip.
                speedInvoiceRptReports.SetParameterValue("TotalBarcode", _TotalBarcode);


                // Parameter names must match the report exactly: the first is EndComment1, while
                // the next four use Endcomment with a lower-case c.
                speedInvoiceRptReports.SetParameterValue("EndComment1", m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment1"));
                speedInvoiceRptReports.SetParameterValue("Endcomment2", m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment2"));
                speedInvoiceRptReports.SetParameterValue("Endcomment3", m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment3"));
                speedInvoiceRptReports.SetParameterValue("Endcomment4", m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment4"));
                speedInvoiceRptReports.SetParameterValue("Endcomment5", m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment5"));

                CrystalDecisions.CrystalReports.Engine.TextObject textobjectArm = Section1.ReportObjects["Arm1"] as CrystalDecisions.CrystalReports.Engine.TextObject;
                // HasArm is a global print setting read through the fresh InvoicePrintSettingDA.
                speedInvoiceRptReports.SetParameterValue("HasArm", invoicePrintSettingDA.GetBoolByName("HasArm"));

                // UnitMali is read with GetStringLowByName and passed as the CurrencyText
                // parameter.
                speedInvoiceRptReports.SetParameterValue("CurrencyText", invoicePrintSettingDA.GetStringLowByName("UnitMali"));

                speedInvoiceRptReports.SetParameterValue("PrintCode", myInvoice.theCustomer.PrintCode);
                speedInvoiceRptReports.SetParameterValue("PrintAddress", myInvoice.theCustomer.PrintAddress);
                // The same per-host product-code flag that hid the horizontal detail line is
                // passed to the report here.
                speedInvoiceRptReports.SetParameterValue("WithProductCode", m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "SpeedPrintWithProductCode"));
                // PrintCommentRowInFori is a global setting passed through unchanged.
                speedInvoiceRptReports.SetParameterValue("PrintCommentRowInFori", softwareSettingDA.GetBoolByName("PrintCommentRowInFori"));

                bool _NoPrintKalam = m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "KalamNoPrint");
                // A single space is the default, so the Kalam parameter receives a non-empty value
                // when its footer is hidden.
                string _Kalam = " ";
                if (!_NoPrintKalam)
                {
                    Telbelor.DA.KalamDA kalamDA = new KalamDA();
                    // GetKalam supplies the text for the Kalam footer.
                    _Kalam = kalamDA.GetKalam();
                }
                else
                {
                    speedInvoiceRptReports.ReportFooterSection_Kalam.SectionFormat.EnableSuppress = true;
                }
                speedInvoiceRptReports.SetParameterValue("Kalam", _Kalam);

                bool _NoPrintWelvevikSite = m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "NoPrintWelvevikSite");
                // Here the flag is assigned directly, so false shows the footer outright instead
                // of leaving the report's own setting.
                speedInvoiceRptReports.ReportFooterSection_PoweredBy.SectionFormat.EnableSuppress = _NoPrintWelvevikSite;

                // Text_Title in Section4 carries the take-away or dine-in caption.
                CrystalDecisions.CrystalReports.Engine.TextObject textobjectTitle = Section4.ReportObjects["Text_Title"] as CrystalDecisions.CrystalReports.Engine.TextObject;
                // Invoices of type 'S' never show the dine-in or take-away title. Other types show
                // it only when the Text_Title setting is on.
                if (myInvoice.InvoiceType == 'S')
                {
                    textobjectTitle.ObjectFormat.EnableSuppress = true;
                }
                else if (softwareSettingDA.GetBoolByName("Text_Title"))
                {
                    // Outer_Order true selects the take-away caption; false selects the dine-in
                    // caption.
                    if (myInvoice.Outer_Order)
                        textobjectTitle.Text = "بیرون بَر";
                    else
                        textobjectTitle.Text = "حضوری";
                }
                else
                {
                    textobjectTitle.ObjectFormat.EnableSuppress = true;
                }

                // Adjustments 6, 8 and 1 supply the captions for service, tax and discount. If any
                // caption is missing the method returns without printing.
                Telbelor.Model.Data.AdjustmentDATA adjustmentDATA = adjustmentDA.GetById(6);
                // Only a null alias stops the print. An empty alias is accepted and printed as an
                // empty caption.
                if (adjustmentDATA.AdjustmentAliasName == null)
                {
                    MsgBox.ShowMessage(0, "حق سرویس در برنامه مشخص نشده است", " ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    // Returning here leaves nothing printed and skips the lottery section, so no
                    // entry is inserted or deleted for this invoice.
                    return;
                }
                speedInvoiceRptReports.SetParameterValue("ServiceText", adjustmentDATA.AdjustmentAliasName);
                // Adjustment 8 supplies the tax caption and is checked in the same way.
                adjustmentDATA = adjustmentDA.GetById(8);
                if (adjustmentDATA.AdjustmentAliasName == null)
                {
                    MsgBox.ShowMessage(0, "ارزش افزوده در برنامه مشخص نشده است", " ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    return;
                }
                speedInvoiceRptReports.SetParameterValue("AfzoodehText", adjustmentDATA.AdjustmentAliasName);
                // Adjustment 1 supplies the discount caption.
                adjustmentDATA = adjustmentDA.GetById(1);
                if (adjustmentDATA.AdjustmentAliasName == null)
                {
                    MsgBox.ShowMessage(0, "تخفیف فروش در برنامه مشخص نشده است", " ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    return;
                }
                speedInvoiceRptReports.SetParameterValue("DiscountText", adjustmentDATA.AdjustmentAliasName);
                #region Lottery

                // dsReports2 is never bound to the receipt report. It only collects one row per
                // slip to print after the receipt.
                Lottery_DataSet dsReports2 = new Lottery_DataSet();

                // Lottery entries are issued only when the licence kit contains "Lottery" and
                // ActiveLattery is on. Otherwise every lottery parameter gets an empty value so
                // the report still has them set.
                if (SplashForm._Kit.IndexOf("Lottery") >= 0 && softwareSettingDA.GetBoolByName("ActiveLattery"))
                {
                    LotteryNumbersDA lotteryNumbersDA = new LotteryNumbersDA();
                    // Only types 0 and 1 are handled.
                    int _LottoryType = softwareSettingDA.GetIdByName("LottoryType");
                    switch (_LottoryType)
                    {
                        case 0://بر اساس مبلغ
                            // The threshold is compared with the invoice's TotalPrice, not with
                            // the rounded total built above from the subtotal and adjustments.
                            Decimal _PriceInLottery = softwareSettingDA.GetDecimalByName("PriceInLottery");
                            // Type 0: the invoice gets one entry if its total reaches the
                            // PriceInLottery threshold.
                            if (myInvoice.TotalPrice >= _PriceInLottery)
                            {
                                if (_Print)
                                {
                                    LotteryNumbersDATA lotteryNumbersDATA = new LotteryNumbersDATA();
                                    lotteryNumbersDATA.SpeedInvoiceId = myInvoice.SpeedInvoiceId;
                                    lotteryNumbersDATA.StartDate = myInvoice.StartDate;
                                    lotteryNumbersDATA.StartTime = myInvoice.StartTime;
                                    lotteryNumbersDATA.IsActive = true;
                                    int _LotteryId = lotteryNumbersDA.Insert(lotteryNumbersDATA);
                                    // LatteryDate is the global draw date printed with the entry.
                                    DateTime _LotteryDate = softwareSettingDA.GetDateByName("LatteryDate");
                                    // A slip row holds the invoice id, the entry id, the draw date
                                    // and the invoice barcode; the slip loop at the end reads
                                    // exactly these columns.
                                    DataRow rowSpeedInvoice2 = dsReports2.Tables["LotteryDT"].NewRow();
                                    rowSpeedInvoice2["SpeedInvoiceId"] = lotteryNumbersDATA.SpeedInvoiceId;
                                    rowSpeedInvoice2["LotteryId"] = _LotteryId;
                                    rowSpeedInvoice2["LotteryDate"] = _LotteryDate;
                                    rowSpeedInvoice2["TotalBarcode"] = _TotalBarcode;
                                    dsReports2.Tables["LotteryDT"].Rows.Add(rowSpeedInvoice2);
                                    // NewLotteryId receives the id as text and LotteryId receives
                                    // it as a number.
                                    speedInvoiceRptReports.SetParameterValue("NewLotteryId", _LotteryId.ToString());
                                    speedInvoiceRptReports.SetParameterValue("LotteryId", _LotteryId);
                                    speedInvoiceRptReports.SetParameterValue("Text1Lottery", softwareSettingDA.GetStringByName("Text1InLottery").Trim());
                                    CrystalDecisions.CrystalReports.Engine.FieldObject FieldText1Lottery = Section4.ReportObjects["Text1Lottery"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                                    // Lottery text fonts come from global settings. Unlike the
                                    // header blocks there is no fallback font, so the stored size
                                    // goes straight to the Font constructor, which throws for a
                                    // size of 0 or less.
                                    string _Tahlmsal1 = softwareSettingDA.GetStringByName("Text1FontNameInLottery");
                                    string _FontStyle1 = softwareSettingDA.GetStringByName("Text1FontStyleInLottery").ToLower();
                                    FontStyle theStyle1 = FontStyle.Regular;
                                    if (_FontStyle1.IndexOf("bold") >= 0)
                                        theStyle1 = FontStyle.Bold;
                                    if (_FontStyle1.IndexOf("regular") >= 0)
                                        theStyle1 = FontStyle.Regular;
                                    if (_FontStyle1.IndexOf("italic") >= 0)
                                        theStyle1 |= FontStyle.Italic;
                                    if (_FontStyle1.IndexOf("strikeout") >= 0)
                                        theStyle1 |= FontStyle.Strikeout;
                                    if (_FontStyle1.IndexOf("underline") >= 0)
                                        theStyle1 |= FontStyle.Underline;
                                    int _Tahlmsal_Size1 = softwareSettingDA.GetIdByName("Text1FontSizeInLottery");
                                    Font theFont1 = new Font(_Tahlmsal1, _Tahlmsal_Size1, theStyle1);
                                    FieldText1Lottery.ApplyFont(theFont1);

                                    speedInvoiceRptReports.SetParameterValue("Text2Lottery", softwareSettingDA.GetStringByName("Text2InLottery").Trim());
                                    CrystalDecisions.CrystalReports.Engine.FieldObject FieldText2Lottery = Section4.ReportObjects["Text2Lottery"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                                    string _Tahlmsal2 = softwareSettingDA.GetStringByName("Text2FontNameInLottery");
                                    string _FontStyle2 = softwareSettingDA.GetStringByName("Text2FontStyleInLottery").ToLower();
                                    theStyle1 = FontStyle.Regular;
                                    // The second text's style is parsed from _FontStyle1, so it
                                    // always follows the first text's style setting.
                                    if (_FontStyle1.IndexOf("bold") >= 0)
                                        theStyle1 = FontStyle.Bold;
                                    if (_FontStyle1.IndexOf("regular") >= 0)
                                        theStyle1 = FontStyle.Regular;
                                    if (_FontStyle1.IndexOf("italic") >= 0)
                                        theStyle1 |= FontStyle.Italic;
                                    if (_FontStyle1.IndexOf("strikeout") >= 0)
                                        theStyle1 |= FontStyle.Strikeout;
                                    if (_FontStyle1.IndexOf("underline") >= 0)
                                        theStyle1 |= FontStyle.Underline;
                                    int _Tahlmsal_Size2 = softwareSettingDA.GetIdByName("Text2FontSizeInLottery");
                                    Font theFont2 = new Font(_Tahlmsal2, _Tahlmsal_Size2, theStyle1);
                                    FieldText2Lottery.ApplyFont(theFont2);

                                    speedInvoiceRptReports.SetParameterValue("LotteryDate", _LotteryDate);
                                    // DontPrintLotteryDate is a global flag passed through to the
                                    // report on every lottery path.
                                    bool _NoPrintYear = softwareSettingDA.GetBoolByName("DontPrintLotteryDate");
                                    speedInvoiceRptReports.SetParameterValue("DontPrintLotteryDate", _NoPrintYear);
                                }
                                else
                                {
                                    // Reprinting an edited invoice reuses an existing entry for
                                    // the same invoice id and start date instead of inserting a
                                    // duplicate. Only the date part of StartDate is matched.
                                    IList<LotteryNumbersDTO> lotteryNumbersDATAList = lotteryNumbersDA.FindDTO(" WHERE (SpeedInvoiceId='" + myInvoice.SpeedInvoiceId + "') AND (StartDate='" + myInvoice.StartDate.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + "')");
                                    // A count of 0 means no entry is stored for this invoice on
                                    // this date, so one is inserted and a slip row is queued.
                                    if (lotteryNumbersDATAList.Count == 0)
                                    {
                                        LotteryNumbersDATA lotteryNumbersDATA = new LotteryNumbersDATA();
                                        lotteryNumbersDATA.SpeedInvoiceId = myInvoice.SpeedInvoiceId;
                                        lotteryNumbersDATA.StartDate = myInvoice.StartDate;
                                        lotteryNumbersDATA.StartTime = myInvoice.StartTime;
                                        lotteryNumbersDATA.IsActive = true;
                                        // Insert returns the new entry's id, which feeds both
                                        // parameters and the slip row.
                                        int _LotteryId = lotteryNumbersDA.Insert(lotteryNumbersDATA);
                                        DateTime _LotteryDate = softwareSettingDA.GetDateByName("LatteryDate");
                                        DataRow rowSpeedInvoice2 = dsReports2.Tables["LotteryDT"].NewRow();
                                        rowSpeedInvoice2["SpeedInvoiceId"] = lotteryNumbersDATA.SpeedInvoiceId;
                                        rowSpeedInvoice2["LotteryId"] = _LotteryId;
                                        rowSpeedInvoice2["LotteryDate"] = _LotteryDate;
                                        rowSpeedInvoice2["TotalBarcode"] = _TotalBarcode;
                                        // Queuing this row is what makes a slip print after the
                                        // receipt.
                                        dsReports2.Tables["LotteryDT"].Rows.Add(rowSpeedInvoice2);
                                        speedInvoiceRptReports.SetParameterValue("NewLotteryId", _LotteryId.ToString());
                                        speedInvoiceRptReports.SetParameterValue("LotteryId", _LotteryId);
                                        speedInvoiceRptReports.SetParameterValue("Text1Lottery", softwareSettingDA.GetStringByName("Text1InLottery").Trim());
                                        CrystalDecisions.CrystalReports.Engine.FieldObject FieldText1Lottery = Section4.ReportObjects["Text1Lottery"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                                        string _Tahlmsal1 = softwareSettingDA.GetStringByName("Text1FontNameInLottery");
                                        string _FontStyle1 = softwareSettingDA.GetStringByName("Text1FontStyleInLottery").ToLower();
                                        FontStyle theStyle1 = FontStyle.Regular;
                                        if (_FontStyle1.IndexOf("bold") >= 0)
                                            theStyle1 = FontStyle.Bold;
                                        if (_FontStyle1.IndexOf("regular") >= 0)
                                            theStyle1 = FontStyle.Regular;
                                        if (_FontStyle1.IndexOf("italic") >= 0)
                                            theStyle1 |= FontStyle.Italic;
                                        if (_FontStyle1.IndexOf("strikeout") >= 0)
                                            theStyle1 |= FontStyle.Strikeout;
                                        if (_FontStyle1.IndexOf("underline") >= 0)
                                            theStyle1 |= FontStyle.Underline;
                                        int _Tahlmsal_Size1 = softwareSettingDA.GetIdByName("Text1FontSizeInLottery");
                                        Font theFont1 = new Font(_Tahlmsal1, _Tahlmsal_Size1, theStyle1);
                                        FieldText1Lottery.ApplyFont(theFont1);

                                        speedInvoiceRptReports.SetParameterValue("Text2Lottery", softwareSettingDA.GetStringByName("Text2InLottery").Trim());
                                        CrystalDecisions.CrystalReports.Engine.FieldObject FieldText2Lottery = Section4.ReportObjects["Text2Lottery"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                                        string _Tahlmsal2 = softwareSettingDA.GetStringByName("Text2FontNameInLottery");
                                        string _FontStyle2 = softwareSettingDA.GetStringByName("Text2FontStyleInLottery").ToLower();
                                        theStyle1 = FontStyle.Regular;
                                        if (_FontStyle1.IndexOf("bold") >= 0)
                                            theStyle1 = FontStyle.Bold;
                                        if (_FontStyle1.IndexOf("regular") >= 0)
                                            theStyle1 = FontStyle.Regular;
                                        if (_FontStyle1.IndexOf("italic") >= 0)
                                            theStyle1 |= FontStyle.Italic;
                                        if (_FontStyle1.IndexOf("strikeout") >= 0)
                                            theStyle1 |= FontStyle.Strikeout;
                                        if (_FontStyle1.IndexOf("underline") >= 0)
                                            theStyle1 |= FontStyle.Underline;
                                        int _Tahlmsal_Size2 = softwareSettingDA.GetIdByName("Text2FontSizeInLottery");
                                        Font theFont2 = new Font(_Tahlmsal2, _Tahlmsal_Size2, theStyle1);
                                        FieldText2Lottery.ApplyFont(theFont2);

                                        speedInvoiceRptReports.SetParameterValue("LotteryDate", _LotteryDate);
                                        bool _NoPrintYear = softwareSettingDA.GetBoolByName("DontPrintLotteryDate");
                                        speedInvoiceRptReports.SetParameterValue("DontPrintLotteryDate", _NoPrintYear);
                                    }
                                    else
                                    {
                                        // This lookup matches on invoice id and StartDate. A null
                                        // result means the entry counted above could not be
                                        // loaded, and the lottery footers are then hidden.
                                        LotteryNumbersDATA lotteryNumbersDATA = lotteryNumbersDA.GetBySpeedInvoiceId(myInvoice.SpeedInvoiceId, myInvoice.StartDate);
                                        if (lotteryNumbersDATA != null)
                                        {
                                            DateTime _LotteryDate = softwareSettingDA.GetDateByName("LatteryDate");
                                            DataRow rowSpeedInvoice2 = dsReports2.Tables["LotteryDT"].NewRow();
                                            rowSpeedInvoice2["SpeedInvoiceId"] = lotteryNumbersDATA.SpeedInvoiceId;
                                            // The stored id is reused, so the reprinted slip
                                            // carries the same number as before.
                                            rowSpeedInvoice2["LotteryId"] = lotteryNumbersDATA.LotteryId;
                                            rowSpeedInvoice2["LotteryDate"] = _LotteryDate;
                                            rowSpeedInvoice2["TotalBarcode"] = _TotalBarcode;
                                            dsReports2.Tables["LotteryDT"].Rows.Add(rowSpeedInvoice2);
                                            speedInvoiceRptReports.SetParameterValue("NewLotteryId", lotteryNumbersDATA.LotteryId.ToString());
                                            speedInvoiceRptReports.SetParameterValue("LotteryId", lotteryNumbersDATA.LotteryId);
                                            speedInvoiceRptReports.SetParameterValue("Text1Lottery", softwareSettingDA.GetStringByName("Text1InLottery").Trim());
                                            CrystalDecisions.CrystalReports.Engine.FieldObject FieldText1Lottery = Section4.ReportObjects["Text1Lottery"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                                            string _Tahlmsal1 = softwareSettingDA.GetStringByName("Text1FontNameInLottery");
                                            string _FontStyle1 = softwareSettingDA.GetStringByName("Text1FontStyleInLottery").ToLower();
                                            FontStyle theStyle1 = FontStyle.Regular;
                                            if (_FontStyle1.IndexOf("bold") >= 0)
                                                theStyle1 = FontStyle.Bold;
                                            if (_FontStyle1.IndexOf("regular") >= 0)
                                                theStyle1 = FontStyle.Regular;
                                            if (_FontStyle1.IndexOf("italic") >= 0)
                                                theStyle1 |= FontStyle.Italic;
                                            if (_FontStyle1.IndexOf("strikeout") >= 0)
                                                theStyle1 |= FontStyle.Strikeout;
                                            if (_FontStyle1.IndexOf("underline") >= 0)
                                                theStyle1 |= FontStyle.Underline;
                                            int _Tahlmsal_Size1 = softwareSettingDA.GetIdByName("Text1FontSizeInLottery");
                                            Font theFont1 = new Font(_Tahlmsal1, _Tahlmsal_Size1, theStyle1);
                                            FieldText1Lottery.ApplyFont(theFont1);

                                            speedInvoiceRptReports.SetParameterValue("Text2Lottery", softwareSettingDA.GetStringByName("Text2InLottery").Trim());
                                            CrystalDecisions.CrystalReports.Engine.FieldObject FieldText2Lottery = Section4.ReportObjects["Text2Lottery"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                                            string _Tahlmsal2 = softwareSettingDA.GetStringByName("Text2FontNameInLottery");
                                            string _FontStyle2 = softwareSettingDA.GetStringByName("Text2FontStyleInLottery").ToLower();
                                            theStyle1 = FontStyle.Regular;
                                            if (_FontStyle1.IndexOf("bold") >= 0)
                                                theStyle1 = FontStyle.Bold;
                                            if (_FontStyle1.IndexOf("regular") >= 0)
                                                theStyle1 = FontStyle.Regular;
                                            if (_FontStyle1.IndexOf("italic") >= 0)
                                                theStyle1 |= FontStyle.Italic;
                                            if (_FontStyle1.IndexOf("strikeout") >= 0)
                                                theStyle1 |= FontStyle.Strikeout;
                                            if (_FontStyle1.IndexOf("underline") >= 0)
                                                theStyle1 |= FontStyle.Underline;
                                            int _Tahlmsal_Size2 = softwareSettingDA.GetIdByName("Text2FontSizeInLottery");
                                            Font theFont2 = new Font(_Tahlmsal2, _Tahlmsal_Size2, theStyle1);
                                            FieldText2Lottery.ApplyFont(theFont2);

                                            speedInvoiceRptReports.SetParameterValue("LotteryDate", _LotteryDate);
                                            bool _NoPrintYear = softwareSettingDA.GetBoolByName("DontPrintLotteryDate");
                                            speedInvoiceRptReports.SetParameterValue("DontPrintLotteryDate", _NoPrintYear);
                                        }
                                        else
                                        {
                                            // Hiding both lottery footers and assigning empty
                                            // values keeps the report's parameters complete when
                                            // no entry can be shown.
                                            speedInvoiceRptReports.ReportFooterSection_Lottery1.SectionFormat.EnableSuppress = true;
                                            speedInvoiceRptReports.ReportFooterSection_Text2Lottery.SectionFormat.EnableSuppress = true; ;
                                            speedInvoiceRptReports.SetParameterValue("NewLotteryId", "");
                                            speedInvoiceRptReports.SetParameterValue("LotteryId", 0);
                                            speedInvoiceRptReports.SetParameterValue("Text1Lottery", "");
                                            speedInvoiceRptReports.SetParameterValue("Text2Lottery", "");
                                            // The placeholder draw date is today, converted to the
                                            // Shamsi calendar and back, so the parameter still
                                            // gets a date value.
                                            string _NowDateToShamsi = m_CommonDA.MiladiToShamsi(DateTime.Now);
                                            speedInvoiceRptReports.SetParameterValue("LotteryDate", m_CommonDA.ShamsiToMiladi(_NowDateToShamsi));
                                            bool _NoPrintYear = softwareSettingDA.GetBoolByName("DontPrintLotteryDate");
                                            speedInvoiceRptReports.SetParameterValue("DontPrintLotteryDate", _NoPrintYear);
                                        }
                                    }
                                }
                            }
                            else
                            {
                                if (_Print)
                                {
                                    speedInvoiceRptReports.ReportFooterSection_Lottery1.SectionFormat.EnableSuppress = true;
                                    speedInvoiceRptReports.ReportFooterSection_Text2Lottery.SectionFormat.EnableSuppress = true; ;
                                    speedInvoiceRptReports.SetParameterValue("NewLotteryId", "");
                                    speedInvoiceRptReports.SetParameterValue("LotteryId", 0);
                                    speedInvoiceRptReports.SetParameterValue("Text1Lottery", "");
                                    speedInvoiceRptReports.SetParameterValue("Text2Lottery", "");
                                    string _NowDateToShamsi = m_CommonDA.MiladiToShamsi(DateTime.Now);
                                    speedInvoiceRptReports.SetParameterValue("LotteryDate", m_CommonDA.ShamsiToMiladi(_NowDateToShamsi));
                                    bool _NoPrintYear = softwareSettingDA.GetBoolByName("DontPrintLotteryDate");
                                    speedInvoiceRptReports.SetParameterValue("DontPrintLotteryDate", _NoPrintYear);
                                }
                                else
                                {
                                    // An invoice that no longer reaches the threshold after
                                    // editing has its stored entry deleted, and the lottery footer
                                    // is hidden.
                                    IList<LotteryNumbersDTO> lotteryNumbersDATAList = lotteryNumbersDA.FindDTO(" WHERE (SpeedInvoiceId='" + myInvoice.SpeedInvoiceId + "')");
                                    // This count filters only on the invoice id, while the lookup
                                    // below also matches StartDate. An entry stored under another
                                    // date makes the count positive but the lookup null, and then
                                    // nothing is deleted.
                                    if (lotteryNumbersDATAList.Count > 0)
                                    {
                                        LotteryNumbersDATA lotteryNumbersDATA = lotteryNumbersDA.GetBySpeedInvoiceId(myInvoice.SpeedInvoiceId, myInvoice.StartDate);
                                        if (lotteryNumbersDATA != null)
                                        {
                                            // Delete removes the single entry found, by its id.
                                            // For type 0 this method inserts at most one entry per
                                            // invoice and date.
                                            lotteryNumbersDA.Delete(lotteryNumbersDATA.LotteryId);
                                            speedInvoiceRptReports.ReportFooterSection_Lottery1.SectionFormat.EnableSuppress = true;
                                            speedInvoiceRptReports.ReportFooterSection_Text2Lottery.SectionFormat.EnableSuppress = true; ;
                                            speedInvoiceRptReports.SetParameterValue("NewLotteryId", "");
                                            speedInvoiceRptReports.SetParameterValue("LotteryId", 0);
                                            speedInvoiceRptReports.SetParameterValue("Text1Lottery", "");
                                            speedInvoiceRptReports.SetParameterValue("Text2Lottery", "");
                                            string _NowDateToShamsi = m_CommonDA.MiladiToShamsi(DateTime.Now);
                                            speedInvoiceRptReports.SetParameterValue("LotteryDate", m_CommonDA.ShamsiToMiladi(_NowDateToShamsi));
                                            bool _NoPrintYear = softwareSettingDA.GetBoolByName("DontPrintLotteryDate");
                                            speedInvoiceRptReports.SetParameterValue("DontPrintLotteryDate", _NoPrintYear);
                                        }
                                        else
                                        {
                                            speedInvoiceRptReports.ReportFooterSection_Lottery1.SectionFormat.EnableSuppress = true;
                                            speedInvoiceRptReports.ReportFooterSection_Text2Lottery.SectionFormat.EnableSuppress = true; ;
                                            speedInvoiceRptReports.SetParameterValue("NewLotteryId", "");
                                            speedInvoiceRptReports.SetParameterValue("LotteryId", 0);
                                            speedInvoiceRptReports.SetParameterValue("Text1Lottery", "");
                                            speedInvoiceRptReports.SetParameterValue("Text2Lottery", "");
                                            string _NowDateToShamsi = m_CommonDA.MiladiToShamsi(DateTime.Now);
                                            speedInvoiceRptReports.SetParameterValue("LotteryDate", m_CommonDA.ShamsiToMiladi(_NowDateToShamsi));
                                            bool _NoPrintYear = softwareSettingDA.GetBoolByName("DontPrintLotteryDate");
                                            speedInvoiceRptReports.SetParameterValue("DontPrintLotteryDate", _NoPrintYear);
                                        }
                                    }
                                    else
                                    {
                                        speedInvoiceRptReports.ReportFooterSection_Lottery1.SectionFormat.EnableSuppress = true;
                                        speedInvoiceRptReports.ReportFooterSection_Text2Lottery.SectionFormat.EnableSuppress = true; ;
                                        speedInvoiceRptReports.SetParameterValue("NewLotteryId", "");
                                        speedInvoiceRptReports.SetParameterValue("LotteryId", 0);
                                        speedInvoiceRptReports.SetParameterValue("Text1Lottery", "");
                                        speedInvoiceRptReports.SetParameterValue("Text2Lottery", "");
                                        string _NowDateToShamsi = m_CommonDA.MiladiToShamsi(DateTime.Now);
                                        speedInvoiceRptReports.SetParameterValue("LotteryDate", m_CommonDA.ShamsiToMiladi(_NowDateToShamsi));
                                        bool _NoPrintYear = softwareSettingDA.GetBoolByName("DontPrintLotteryDate");
                                        speedInvoiceRptReports.SetParameterValue("DontPrintLotteryDate", _NoPrintYear);
                                    }
                                }
                            }
                            // Type 0 ends here; type 1 below can issue several entries per
                            // invoice.
                            break;
                        case 1://بر اساس امتیاز
                            // PriceChandEmtiaze is the amount of total that earns one entry.
                            Decimal _PriceChandEmtiaz = softwareSettingDA.GetDecimalByName("PriceChandEmtiaze");
                            // Type 1: one entry per PriceChandEmtiaze of total, truncated. For
                            // example, 2,500,000 / 1,000,000 gives 2. A threshold of 0 makes this
                            // division throw.
                            int _FewLottery = (int)(myInvoice.TotalPrice / _PriceChandEmtiaz);
                            // A total below one full step gives 0 entries and takes the removal
                            // path further down.
                            if (_FewLottery > 0)
                            {
                                if (_Print)
                                {
                                    LotteryNumbersDATA lotteryNumbersDATA = new LotteryNumbersDATA();
                                    lotteryNumbersDATA.SpeedInvoiceId = myInvoice.SpeedInvoiceId;
                                    lotteryNumbersDATA.StartDate = myInvoice.StartDate;
                                    lotteryNumbersDATA.StartTime = myInvoice.StartTime;
                                    lotteryNumbersDATA.IsActive = true;
                                    int _LotteryId = lotteryNumbersDA.Insert(lotteryNumbersDATA);
                                    DateTime _LotteryDate = softwareSettingDA.GetDateByName("LatteryDate");
                                    DataRow rowSpeedInvoice2 = dsReports2.Tables["LotteryDT"].NewRow();
                                    rowSpeedInvoice2["SpeedInvoiceId"] = lotteryNumbersDATA.SpeedInvoiceId;
                                    rowSpeedInvoice2["LotteryId"] = _LotteryId;
                                    rowSpeedInvoice2["LotteryDate"] = _LotteryDate;
                                    rowSpeedInvoice2["TotalBarcode"] = _TotalBarcode;
                                    dsReports2.Tables["LotteryDT"].Rows.Add(rowSpeedInvoice2);
                                    // The first id is kept as text before the loop overwrites
                                    // _LotteryId with later ids.
                                    string _LastLotteryNumber = _LotteryId.ToString();
                                    // The first id is already inserted, so this loop adds
                                    // _FewLottery - 1 more entries. The printed text shows the
                                    // first and last id when there is more than one.
                                    for (int _insertLottery = 1; _insertLottery < _FewLottery; _insertLottery++)
                                    {
                                        _LotteryId = lotteryNumbersDA.Insert(lotteryNumbersDATA);
                                        rowSpeedInvoice2 = dsReports2.Tables["LotteryDT"].NewRow();
                                        rowSpeedInvoice2["SpeedInvoiceId"] = lotteryNumbersDATA.SpeedInvoiceId;
                                        rowSpeedInvoice2["LotteryId"] = _LotteryId;
                                        rowSpeedInvoice2["LotteryDate"] = _LotteryDate;
                                        rowSpeedInvoice2["TotalBarcode"] = _TotalBarcode;
                                        dsReports2.Tables["LotteryDT"].Rows.Add(rowSpeedInvoice2);
                                    }
                                    // For example, ids 101 to 103 from three entries produce From:
                                    // 101, To: 103 and the count 3 on separate lines; with one
                                    // entry only its id is printed.
                                    if (_FewLottery > 1)
                                        _LastLotteryNumber = "From: " + _LastLotteryNumber + "\n To: " + _LotteryId + "\n" + "تعداد امتیاز : " + _FewLottery.ToString();
                                    // LotteryId receives the last id inserted, while NewLotteryId
                                    // holds the range text.
                                    speedInvoiceRptReports.SetParameterValue("LotteryId", _LotteryId);
                                    speedInvoiceRptReports.SetParameterValue("NewLotteryId", _LastLotteryNumber);
                                    speedInvoiceRptReports.SetParameterValue("Text1Lottery", softwareSettingDA.GetStringByName("Text1InLottery").Trim());
                                    CrystalDecisions.CrystalReports.Engine.FieldObject FieldText1Lottery = Section4.ReportObjects["Text1Lottery"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                                    string _Tahlmsal1 = softwareSettingDA.GetStringByName("Text1FontNameInLottery");
                                    string _FontStyle1 = softwareSettingDA.GetStringByName("Text1FontStyleInLottery").ToLower();
                                    FontStyle theStyle1 = FontStyle.Regular;
                                    if (_FontStyle1.IndexOf("bold") >= 0)
                                        theStyle1 = FontStyle.Bold;
                                    if (_FontStyle1.IndexOf("regular") >= 0)
                                        theStyle1 = FontStyle.Regular;
                                    if (_FontStyle1.IndexOf("italic") >= 0)
                                        theStyle1 |= FontStyle.Italic;
                                    if (_FontStyle1.IndexOf("strikeout") >= 0)
                                        theStyle1 |= FontStyle.Strikeout;
                                    if (_FontStyle1.IndexOf("underline") >= 0)
                                        theStyle1 |= FontStyle.Underline;
                                    int _Tahlmsal_Size1 = softwareSettingDA.GetIdByName("Text1FontSizeInLottery");
                                    Font theFont1 = new Font(_Tahlmsal1, _Tahlmsal_Size1, theStyle1);
                                    FieldText1Lottery.ApplyFont(theFont1);

                                    speedInvoiceRptReports.SetParameterValue("Text2Lottery", softwareSettingDA.GetStringByName("Text2InLottery").Trim());
                                    CrystalDecisions.CrystalReports.Engine.FieldObject FieldText2Lottery = Section4.ReportObjects["Text2Lottery"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                                    string _Tahlmsal2 = softwareSettingDA.GetStringByName("Text2FontNameInLottery");
                                    string _FontStyle2 = softwareSettingDA.GetStringByName("Text2FontStyleInLottery").ToLower();
                                    theStyle1 = FontStyle.Regular;
                                    if (_FontStyle1.IndexOf("bold") >= 0)
                                        theStyle1 = FontStyle.Bold;
                                    if (_FontStyle1.IndexOf("regular") >= 0)
                                        theStyle1 = FontStyle.Regular;
                                    if (_FontStyle1.IndexOf("italic") >= 0)
                                        theStyle1 |= FontStyle.Italic;
                                    if (_FontStyle1.IndexOf("strikeout") >= 0)
                                        theStyle1 |= FontStyle.Strikeout;
                                    if (_FontStyle1.IndexOf("underline") >= 0)
                                        theStyle1 |= FontStyle.Underline;
                                    int _Tahlmsal_Size2 = softwareSettingDA.GetIdByName("Text2FontSizeInLottery");
                                    Font theFont2 = new Font(_Tahlmsal2, _Tahlmsal_Size2, theStyle1);
                                    FieldText2Lottery.ApplyFont(theFont2);
                                    speedInvoiceRptReports.SetParameterValue("LotteryDate", _LotteryDate);
                                    bool _NoPrintYear = softwareSettingDA.GetBoolByName("DontPrintLotteryDate");
                                    speedInvoiceRptReports.SetParameterValue("DontPrintLotteryDate", _NoPrintYear);
                                }
                                else
                                {
                                    // The existence check matches the invoice id and the date part
                                    // of StartDate, as in type 0.
                                    IList<LotteryNumbersDTO> lotteryNumbersDATAList = lotteryNumbersDA.FindDTO(" WHERE (SpeedInvoiceId='" + myInvoice.SpeedInvoiceId + "') AND (StartDate='" + myInvoice.StartDate.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + "')");
                                    if (lotteryNumbersDATAList.Count == 0)
                                    {
                                        LotteryNumbersDATA lotteryNumbersDATA = new LotteryNumbersDATA();
                                        lotteryNumbersDATA.SpeedInvoiceId = myInvoice.SpeedInvoiceId;
                                        lotteryNumbersDATA.StartDate = myInvoice.StartDate;
                                        lotteryNumbersDATA.StartTime = myInvoice.StartTime;
                                        lotteryNumbersDATA.IsActive = true;
                                        // The first entry's id is returned here; the loop below
                                        // adds the rest.
                                        int _LotteryId = lotteryNumbersDA.Insert(lotteryNumbersDATA);
                                        string _LastLotteryNumber = _LotteryId.ToString();
                                        // These extra entries go to the database only. No rows are
                                        // added to LotteryDT on this path, so no separate lottery
                                        // slips are printed for them.
                                        for (int _insertLottery = 1; _insertLottery < _FewLottery; _insertLottery++)
                                        {
                                            _LotteryId = lotteryNumbersDA.Insert(lotteryNumbersDATA);
                                        }
                                        // The printed range and count are built the same way as on
                                        // the printing path.
                                        if (_FewLottery > 1)
                                            _LastLotteryNumber = "From: " + _LastLotteryNumber + "\n To: " + _LotteryId + "\n" + "تعداد امتیاز : " + _FewLottery.ToString();
                                        speedInvoiceRptReports.SetParameterValue("LotteryId", _LotteryId);
                                        speedInvoiceRptReports.SetParameterValue("NewLotteryId", _LastLotteryNumber);
                                        speedInvoiceRptReports.SetParameterValue("Text1Lottery", softwareSettingDA.GetStringByName("Text1InLottery").Trim());
                                        CrystalDecisions.CrystalReports.Engine.FieldObject FieldText1Lottery = Section4.ReportObjects["Text1Lottery"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                                        string _Tahlmsal1 = softwareSettingDA.GetStringByName("Text1FontNameInLottery");
                                        string _FontStyle1 = softwareSettingDA.GetStringByName("Text1FontStyleInLottery").ToLower();
                                        FontStyle theStyle1 = FontStyle.Regular;
                                        if (_FontStyle1.IndexOf("bold") >= 0)
                                            theStyle1 = FontStyle.Bold;
                                        if (_FontStyle1.IndexOf("regular") >= 0)
                                            theStyle1 = FontStyle.Regular;
                                        if (_FontStyle1.IndexOf("italic") >= 0)
                                            theStyle1 |= FontStyle.Italic;
                                        if (_FontStyle1.IndexOf("strikeout") >= 0)
                                            theStyle1 |= FontStyle.Strikeout;
                                        if (_FontStyle1.IndexOf("underline") >= 0)
                                            theStyle1 |= FontStyle.Underline;
                                        int _Tahlmsal_Size1 = softwareSettingDA.GetIdByName("Text1FontSizeInLottery");
                                        Font theFont1 = new Font(_Tahlmsal1, _Tahlmsal_Size1, theStyle1);
                                        FieldText1Lottery.ApplyFont(theFont1);

                                        speedInvoiceRptReports.SetParameterValue("Text2Lottery", softwareSettingDA.GetStringByName("Text2InLottery").Trim());
                                        CrystalDecisions.CrystalReports.Engine.FieldObject FieldText2Lottery = Section4.ReportObjects["Text2Lottery"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                                        string _Tahlmsal2 = softwareSettingDA.GetStringByName("Text2FontNameInLottery");
                                        string _FontStyle2 = softwareSettingDA.GetStringByName("Text2FontStyleInLottery").ToLower();
                                        theStyle1 = FontStyle.Regular;
                                        if (_FontStyle1.IndexOf("bold") >= 0)
                                            theStyle1 = FontStyle.Bold;
                                        if (_FontStyle1.IndexOf("regular") >= 0)
                                            theStyle1 = FontStyle.Regular;
                                        if (_FontStyle1.IndexOf("italic") >= 0)
                                            theStyle1 |= FontStyle.Italic;
                                        if (_FontStyle1.IndexOf("strikeout") >= 0)
                                            theStyle1 |= FontStyle.Strikeout;
                                        if (_FontStyle1.IndexOf("underline") >= 0)
                                            theStyle1 |= FontStyle.Underline;
                                        int _Tahlmsal_Size2 = softwareSettingDA.GetIdByName("Text2FontSizeInLottery");
                                        Font theFont2 = new Font(_Tahlmsal2, _Tahlmsal_Size2, theStyle1);
                                        FieldText2Lottery.ApplyFont(theFont2);
                                        DateTime _LotteryDate = softwareSettingDA.GetDateByName("LatteryDate");
                                        speedInvoiceRptReports.SetParameterValue("LotteryDate", _LotteryDate);
                                        bool _NoPrintYear = softwareSettingDA.GetBoolByName("DontPrintLotteryDate");
                                        speedInvoiceRptReports.SetParameterValue("DontPrintLotteryDate", _NoPrintYear);
                                    }
                                    else
                                    {
                                        // If entries already exist, the stored entry's id is shown
                                        // but NewLotteryId is left empty. No new entries are added
                                        // even if the edited total now earns more.
                                        LotteryNumbersDATA lotteryNumbersDATA = lotteryNumbersDA.GetBySpeedInvoiceId(myInvoice.SpeedInvoiceId, myInvoice.StartDate);
                                        if (lotteryNumbersDATA != null)
                                        {
                                            speedInvoiceRptReports.SetParameterValue("NewLotteryId", "");
                                            speedInvoiceRptReports.SetParameterValue("LotteryId", lotteryNumbersDATA.LotteryId);
                                            speedInvoiceRptReports.SetParameterValue("Text1Lottery", softwareSettingDA.GetStringByName("Text1InLottery").Trim());
                                            CrystalDecisions.CrystalReports.Engine.FieldObject FieldText1Lottery = Section4.ReportObjects["Text1Lottery"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                                            string _Tahlmsal1 = softwareSettingDA.GetStringByName("Text1FontNameInLottery");
                                            string _FontStyle1 = softwareSettingDA.GetStringByName("Text1FontStyleInLottery").ToLower();
                                            FontStyle theStyle1 = FontStyle.Regular;
                                            if (_FontStyle1.IndexOf("bold") >= 0)
                                                theStyle1 = FontStyle.Bold;
                                            if (_FontStyle1.IndexOf("regular") >= 0)
                                                theStyle1 = FontStyle.Regular;
                                            if (_FontStyle1.IndexOf("italic") >= 0)
                                                theStyle1 |= FontStyle.Italic;
                                            if (_FontStyle1.IndexOf("strikeout") >= 0)
                                                theStyle1 |= FontStyle.Strikeout;
                                            if (_FontStyle1.IndexOf("underline") >= 0)
                                                theStyle1 |= FontStyle.Underline;
                                            int _Tahlmsal_Size1 = softwareSettingDA.GetIdByName("Text1FontSizeInLottery");
                                            Font theFont1 = new Font(_Tahlmsal1, _Tahlmsal_Size1, theStyle1);
                                            FieldText1Lottery.ApplyFont(theFont1);

                                            speedInvoiceRptReports.SetParameterValue("Text2Lottery", softwareSettingDA.GetStringByName("Text2InLottery").Trim());
                                            CrystalDecisions.CrystalReports.Engine.FieldObject FieldText2Lottery = Section4.ReportObjects["Text2Lottery"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                                            string _Tahlmsal2 = softwareSettingDA.GetStringByName("Text2FontNameInLottery");
                                            string _FontStyle2 = softwareSettingDA.GetStringByName("Text2FontStyleInLottery").ToLower();
                                            theStyle1 = FontStyle.Regular;
                                            if (_FontStyle1.IndexOf("bold") >= 0)
                                                theStyle1 = FontStyle.Bold;
                                            if (_FontStyle1.IndexOf("regular") >= 0)
                                                theStyle1 = FontStyle.Regular;
                                            if (_FontStyle1.IndexOf("italic") >= 0)
                                                theStyle1 |= FontStyle.Italic;
                                            if (_FontStyle1.IndexOf("strikeout") >= 0)
                                                theStyle1 |= FontStyle.Strikeout;
                                            if (_FontStyle1.IndexOf("underline") >= 0)
                                                theStyle1 |= FontStyle.Underline;
                                            int _Tahlmsal_Size2 = softwareSettingDA.GetIdByName("Text2FontSizeInLottery");
                                            Font theFont2 = new Font(_Tahlmsal2, _Tahlmsal_Size2, theStyle1);
                                            FieldText2Lottery.ApplyFont(theFont2);

                                            DateTime _LotteryDate = softwareSettingDA.GetDateByName("LatteryDate");
                                            speedInvoiceRptReports.SetParameterValue("LotteryDate", _LotteryDate);
                                            bool _NoPrintYear = softwareSettingDA.GetBoolByName("DontPrintLotteryDate");
                                            speedInvoiceRptReports.SetParameterValue("DontPrintLotteryDate", _NoPrintYear);
                                        }
                                        else
                                        {
                                            speedInvoiceRptReports.ReportFooterSection_Lottery1.SectionFormat.EnableSuppress = true;
                                            speedInvoiceRptReports.ReportFooterSection_Text2Lottery.SectionFormat.EnableSuppress = true; ;
                                            speedInvoiceRptReports.SetParameterValue("NewLotteryId", "");
                                            speedInvoiceRptReports.SetParameterValue("LotteryId", 0);
                                            speedInvoiceRptReports.SetParameterValue("Text1Lottery", "");
                                            speedInvoiceRptReports.SetParameterValue("Text2Lottery", "");
                                            string _NowDateToShamsi = m_CommonDA.MiladiToShamsi(DateTime.Now);
                                            speedInvoiceRptReports.SetParameterValue("LotteryDate", m_CommonDA.ShamsiToMiladi(_NowDateToShamsi));
                                            bool _NoPrintYear = softwareSettingDA.GetBoolByName("DontPrintLotteryDate");
                                            speedInvoiceRptReports.SetParameterValue("DontPrintLotteryDate", _NoPrintYear);
                                        }
                                    }
                                }
                            }
                            else
                            {
                                if (_Print)
                                {
                                    speedInvoiceRptReports.ReportFooterSection_Lottery1.SectionFormat.EnableSuppress = true;
                                    speedInvoiceRptReports.ReportFooterSection_Text2Lottery.SectionFormat.EnableSuppress = true; ;
                                    speedInvoiceRptReports.SetParameterValue("NewLotteryId", "");
                                    speedInvoiceRptReports.SetParameterValue("LotteryId", 0);
                                    speedInvoiceRptReports.SetParameterValue("Text1Lottery", "");
                                    speedInvoiceRptReports.SetParameterValue("Text2Lottery", "");
                                    string _NowDateToShamsi = m_CommonDA.MiladiToShamsi(DateTime.Now);
                                    speedInvoiceRptReports.SetParameterValue("LotteryDate", m_CommonDA.ShamsiToMiladi(_NowDateToShamsi));
                                    bool _NoPrintYear = softwareSettingDA.GetBoolByName("DontPrintLotteryDate");
                                    speedInvoiceRptReports.SetParameterValue("DontPrintLotteryDate", _NoPrintYear);
                                }
                                else
                                {
                                    // As in type 0, the existence check filters only by invoice
                                    // id.
                                    IList<LotteryNumbersDTO> lotteryNumbersDATAList = lotteryNumbersDA.FindDTO(" WHERE (SpeedInvoiceId='" + myInvoice.SpeedInvoiceId + "')");
                                    if (lotteryNumbersDATAList.Count > 0)
                                    {
                                        LotteryNumbersDATA lotteryNumbersDATA = lotteryNumbersDA.GetBySpeedInvoiceId(myInvoice.SpeedInvoiceId, myInvoice.StartDate);
                                        // DeleteMutli is reached only when the date-matched lookup
                                        // finds an entry; otherwise stored entries are kept and
                                        // only the footers are hidden.
                                        if (lotteryNumbersDATA != null)
                                        {
                                            // When the edited total earns no entries, every entry
                                            // for this invoice id is removed with DeleteMutli.
                                            lotteryNumbersDA.DeleteMutli(myInvoice.SpeedInvoiceId);
                                            speedInvoiceRptReports.ReportFooterSection_Lottery1.SectionFormat.EnableSuppress = true;
                                            speedInvoiceRptReports.ReportFooterSection_Text2Lottery.SectionFormat.EnableSuppress = true; ;
                                            speedInvoiceRptReports.SetParameterValue("NewLotteryId", "");
                                            speedInvoiceRptReports.SetParameterValue("LotteryId", 0);
                                            speedInvoiceRptReports.SetParameterValue("Text1Lottery", "");
                                            speedInvoiceRptReports.SetParameterValue("Text2Lottery", "");
                                            string _NowDateToShamsi = m_CommonDA.MiladiToShamsi(DateTime.Now);
                                            speedInvoiceRptReports.SetParameterValue("LotteryDate", m_CommonDA.ShamsiToMiladi(_NowDateToShamsi));
                                            bool _NoPrintYear = softwareSettingDA.GetBoolByName("DontPrintLotteryDate");
                                            speedInvoiceRptReports.SetParameterValue("DontPrintLotteryDate", _NoPrintYear);
                                        }
                                        else
                                        {
                                            speedInvoiceRptReports.ReportFooterSection_Lottery1.SectionFormat.EnableSuppress = true;
                                            speedInvoiceRptReports.ReportFooterSection_Text2Lottery.SectionFormat.EnableSuppress = true; ;
                                            speedInvoiceRptReports.SetParameterValue("NewLotteryId", "");
                                            speedInvoiceRptReports.SetParameterValue("LotteryId", 0);
                                            speedInvoiceRptReports.SetParameterValue("Text1Lottery", "");
                                            speedInvoiceRptReports.SetParameterValue("Text2Lottery", "");
                                            string _NowDateToShamsi = m_CommonDA.MiladiToShamsi(DateTime.Now);
                                            speedInvoiceRptReports.SetParameterValue("LotteryDate", m_CommonDA.ShamsiToMiladi(_NowDateToShamsi));
                                            bool _NoPrintYear = softwareSettingDA.GetBoolByName("DontPrintLotteryDate");
                                            speedInvoiceRptReports.SetParameterValue("DontPrintLotteryDate", _NoPrintYear);
                                        }
                                    }
                                    else
                                    {
                                        speedInvoiceRptReports.ReportFooterSection_Lottery1.SectionFormat.EnableSuppress = true;
                                        speedInvoiceRptReports.ReportFooterSection_Text2Lottery.SectionFormat.EnableSuppress = true; ;
                                        speedInvoiceRptReports.SetParameterValue("NewLotteryId", "");
                                        speedInvoiceRptReports.SetParameterValue("LotteryId", 0);
                                        speedInvoiceRptReports.SetParameterValue("Text1Lottery", "");
                                        speedInvoiceRptReports.SetParameterValue("Text2Lottery", "");
                                        string _NowDateToShamsi = m_CommonDA.MiladiToShamsi(DateTime.Now);
                                        speedInvoiceRptReports.SetParameterValue("LotteryDate", m_CommonDA.ShamsiToMiladi(_NowDateToShamsi));
                                        bool _NoPrintYear = softwareSettingDA.GetBoolByName("DontPrintLotteryDate");
                                        speedInvoiceRptReports.SetParameterValue("DontPrintLotteryDate", _NoPrintYear);
                                    }
                                }
                            }
                            break;
                        // An unknown lottery type sets no lottery parameters.
                        default:
                            // With an unknown type the lottery footers are not suppressed either,
                            // so they print with whatever the report holds.
                            break;
                    }
                }
                else
                {
                    // With lottery off, both lottery footers are hidden and the same placeholder
                    // values as the no-entry paths are assigned.
                    speedInvoiceRptReports.ReportFooterSection_Lottery1.SectionFormat.EnableSuppress = true;
                    speedInvoiceRptReports.ReportFooterSection_Text2Lottery.SectionFormat.EnableSuppress = true; ;
                    speedInvoiceRptReports.SetParameterValue("NewLotteryId", "");
                    speedInvoiceRptReports.SetParameterValue("LotteryId", 0);
                    speedInvoiceRptReports.SetParameterValue("Text1Lottery", "");
                    speedInvoiceRptReports.SetParameterValue("Text2Lottery", "");
                    string _NowDateToShamsi = m_CommonDA.MiladiToShamsi(DateTime.Now);
                    speedInvoiceRptReports.SetParameterValue("LotteryDate", m_CommonDA.ShamsiToMiladi(_NowDateToShamsi));
                    bool _NoPrintYear = softwareSettingDA.GetBoolByName("DontPrintLotteryDate");
                    speedInvoiceRptReports.SetParameterValue("DontPrintLotteryDate", _NoPrintYear);
                }

                #endregion

                // Prints one copy without collation. The report is then closed and disposed, and
                // collection is forced, to release the report engine's resources.
                speedInvoiceRptReports.PrintToPrinter(1, false, 0, 0);
                // Clearing the local reference drops the DataSet before the report is closed; the
                // rows in dsReports2 are kept for the slips.
                dsReports = null;


                // Close releases the loaded report document before Dispose is called.
                speedInvoiceRptReports.Close();
                speedInvoiceRptReports.Dispose();
                // Forcing a collection and waiting for finalizers lets objects released by the
                // report be finalized before the slips print.
                GC.Collect();
                GC.WaitForPendingFinalizers();
                // One lottery slip is printed per row collected in LotteryDT, after the receipt
                // itself has printed.
                for (int LotteryIndex = 0; LotteryIndex < dsReports2.Tables["LotteryDT"].Rows.Count; LotteryIndex++)
                {
                    // Each slip reads its id, draw date and barcode from the row queued during the
                    // lottery section.
                    string LotteryId = Convert.ToString(dsReports2.Tables["LotteryDT"].Rows[LotteryIndex]["LotteryId"]);
                    DateTime dateLottery = Convert.ToDateTime(dsReports2.Tables["LotteryDT"].Rows[LotteryIndex]["LotteryDate"]);
                    string LotteryBarcode = Convert.ToString(dsReports2.Tables["LotteryDT"].Rows[LotteryIndex]["TotalBarcode"]);
                    // PrintLotteryPaper is a static method on SpeedInvoiceDeletedList and receives
                    // the customer's office mobile number with each slip.
                    SpeedInvoiceDeletedList.PrintLotteryPaper(LotteryId, dateLottery, LotteryBarcode, myInvoice.theCustomer.OfficeMobile);
                }
                #endregion
            }
            else
            {
                // Formal invoice branch. It uses its own per-host printer settings and its own
                // Rasmi layout settings.
                Telbelor.WinUI.Forms.ReportsForm.SpeedInvoiceRasmi_CrystalReport speedInvoiceRptReports = new Forms.ReportsForm.SpeedInvoiceRasmi_CrystalReport();
                // The formal branch creates its own data-access objects; nothing built in the
                // receipt branch is shared.
                InvoicePrintSettingDA invoicePrintSettingDA = new InvoicePrintSettingDA();
                if (m_MyPcDefaultDA == null) m_MyPcDefaultDA = new MyPcDefaultDA();
                AdjustmentDA adjustmentDA = new AdjustmentDA();
                SpeedInvoiceDA speedInvoiceDA = new SpeedInvoiceDA();
                System.Drawing.Printing.PrinterSettings ps = new System.Drawing.Printing.PrinterSettings();
                System.Drawing.Printing.PrintDocument pd = new System.Drawing.Printing.PrintDocument();
                string _PrinterName = "", _PaperSize = "";
                // The formal printer and paper use their own per-host keys,
                // DefaultRasmiPrinterName and DefaultRasmiPaperSize.
                _PrinterName = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "DefaultRasmiPrinterName");

                _PaperSize = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "DefaultRasmiPaperSize");
                // Without a saved formal printer or paper, the user is warned and asked to choose
                // one. Cancelling the dialog aborts the print. The choice is not saved.
                if (((_PrinterName == "") || (_PaperSize == "")))
                {
                    // The warning uses a plain MessageBox rather than MsgBox, and the print dialog
                    // opens once it is confirmed.
                    System.Windows.Forms.MessageBox.Show("کاربر گرامی : تنظیمات چاپگر رسمی را انجام نداده اید");
                    // The default printer and paper are read here only to preselect them for the
                    // dialog.
                    _PrinterName = ps.DefaultPageSettings.PrinterSettings.PrinterName;
                    _PaperSize = ps.DefaultPageSettings.PaperSize.PaperName;

                    {
                        // printDialog1 is a component on this form. ShowNetwork allows network
                        // printers, and UseEXDialog false gives the classic dialog.
                        printDialog1.ShowNetwork = true;
                        printDialog1.UseEXDialog = false;
                        printDialog1.PrinterSettings.PrinterName = _PrinterName;
                        if (printDialog1.ShowDialog() == DialogResult.OK)
                        {
                            _PrinterName = printDialog1.PrinterSettings.PrinterName;
                            // The paper taken is the chosen printer's default paper, not one
                            // picked in the dialog.
                            _PaperSize = printDialog1.PrinterSettings.DefaultPageSettings.PaperSize.PaperName;

                        }
                        else
                        {
                            // Cancelling returns before any layout, data loading or printing is
                            // done.
                            return;
                        }
                    }
                }

                // As in the receipt branch, pd only serves the paper-size lookup.
                pd.PrinterSettings.PrinterName = _PrinterName;
                speedInvoiceRptReports.PrintOptions.PrinterName = _PrinterName;
                CrystalDecisions.Shared.PageMargins objPagemergins;
                objPagemergins = new CrystalDecisions.Shared.PageMargins();

                // Formal margins are per-user settings under Rasmi keys, scaled by 55 in the same
                // way.
                int RightMaregin = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRasmiRightFori");
                int LeftMaregin = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRasmiLeftFori");

                objPagemergins.topMargin = 0;
                objPagemergins.rightMargin = RightMaregin * 55;
                objPagemergins.leftMargin = LeftMaregin * 55;
                objPagemergins.bottomMargin = 0;
                speedInvoiceRptReports.PrintOptions.ApplyPageMargins(objPagemergins);

                // The saved paper name is matched against the chosen printer's papers; with no
                // match the report keeps its designed paper.
                for (int paperIndex = 0; paperIndex < pd.PrinterSettings.PaperSizes.Count; paperIndex++)
                {
                    int m_Value = 0;
                    if (pd.PrinterSettings.PaperSizes[paperIndex].PaperName == _PaperSize)
                    {
                        m_Value = Convert.ToInt32(pd.PrinterSettings.PaperSizes[paperIndex].RawKind);
                        speedInvoiceRptReports.PrintOptions.PaperSize = (CrystalDecisions.Shared.PaperSize)m_Value;

                        break;
                    }
                }

                speedInvoiceRptReports.PrintOptions.PaperSource = CrystalDecisions.Shared.PaperSource.Auto;
                // Only the formal invoice honours a per-host landscape setting. The receipt is
                // always portrait.
                bool IsLandScape=m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "IsLandScapeRasmi");

                // With IsLandScapeRasmi true, the content width read next is the landscape width,
                // which leaves more room for columns.
                if (IsLandScape == true)
                    speedInvoiceRptReports.PrintOptions.PaperOrientation = CrystalDecisions.Shared.PaperOrientation.Landscape;
                else
                    speedInvoiceRptReports.PrintOptions.PaperOrientation = CrystalDecisions.Shared.PaperOrientation.Portrait;

                int pageWidth;
                // pageWidth is read after margins, paper and orientation are all applied.
                pageWidth = speedInvoiceRptReports.PrintOptions.PageContentWidth;


                CrystalDecisions.CrystalReports.Engine.Section Section1 = speedInvoiceRptReports.ReportDefinition.Sections["Section1"];
                CrystalDecisions.CrystalReports.Engine.Section Section2 = speedInvoiceRptReports.ReportDefinition.Sections["Section2"];
                CrystalDecisions.CrystalReports.Engine.Section Section3 = speedInvoiceRptReports.ReportDefinition.Sections["Section3"];
                CrystalDecisions.CrystalReports.Engine.Section Section4 = speedInvoiceRptReports.ReportDefinition.Sections["Section4"];
                // The formal report has a Section5, where both of its end comments live.
                CrystalDecisions.CrystalReports.Engine.Section Section5 = speedInvoiceRptReports.ReportDefinition.Sections["Section5"];


                SoftwareSettingDA softwareSettingDA = new SoftwareSettingDA();
                #region (1)  Sarbarge Aval
                CrystalDecisions.CrystalReports.Engine.FieldObject FieldSarbarg1 = Section2.ReportObjects["Sarbarg1"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                // The first formal header uses the strict > 0 test, so a field exactly as wide as
                // the page gets Left = 0.
                if (pageWidth - FieldSarbarg1.Width > 0)
                {
                    FieldSarbarg1.Left = (pageWidth - FieldSarbarg1.Width) / 2;
                }
                else
                {
                    FieldSarbarg1.Left = 0;
                }
                FieldSarbarg1.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;

                string _FontName;
                string _FontStyle;
                System.Drawing.FontStyle styleSarbarg1;
                int _FontSize;
                Color _ForeColor;

                // Formal header fonts come from per-user keys with Rasmi in the name; the style,
                // size and fallback rules match the receipt's.
                _FontName = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRasmiSarbarg1FontName");
                _FontStyle = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRasmiSarbarg1FontStyle");
                styleSarbarg1 = System.Drawing.FontStyle.Regular;
                if (_FontStyle.ToLower().IndexOf("bold") >= 0)
                    styleSarbarg1 = System.Drawing.FontStyle.Bold;
                if (_FontStyle.ToLower().IndexOf("regular") >= 0)
                    styleSarbarg1 = System.Drawing.FontStyle.Regular;
                if (_FontStyle.ToLower().IndexOf("italic") >= 0)
                    styleSarbarg1 |= System.Drawing.FontStyle.Italic;
                if (_FontStyle.ToLower().IndexOf("strikeout") >= 0)
                    styleSarbarg1 |= System.Drawing.FontStyle.Strikeout;
                if (_FontStyle.ToLower().IndexOf("underline") >= 0)
                    styleSarbarg1 |= System.Drawing.FontStyle.Underline;
                _FontSize = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRasmiSarbarg1FontSize");
                _ForeColor = Color.FromArgb(m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRasmiSarbarg1ForeColorCode"));
                FieldSarbarg1.Color = _ForeColor;
                // The fallback is again 20-point bold when no font name is stored.
                Font theFont = new Font("B Tehran", 20, System.Drawing.FontStyle.Bold);
                if (_FontName != "")
                {
                    theFont = new Font(_FontName, _FontSize, styleSarbarg1);
                }
                FieldSarbarg1.ApplyFont(theFont);
                #endregion
                #region (2)  Sarbarge Dovom

                CrystalDecisions.CrystalReports.Engine.FieldObject FieldSarbarg2 = Section2.ReportObjects["Sarbarg2"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                if (pageWidth - FieldSarbarg2.Width > 0)
                {
                    FieldSarbarg2.Left = (pageWidth - FieldSarbarg2.Width) / 2;
                }
                else
                {
                    FieldSarbarg2.Left = 0;
                }
                FieldSarbarg2.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;

                _FontName = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRasmiSarbarg2FontName");
                _FontStyle = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRasmiSarbarg2FontStyle");
                styleSarbarg1 = System.Drawing.FontStyle.Regular;
                if (_FontStyle.ToLower().IndexOf("bold") >= 0)
                    styleSarbarg1 = System.Drawing.FontStyle.Bold;
                if (_FontStyle.ToLower().IndexOf("regular") >= 0)
                    styleSarbarg1 = System.Drawing.FontStyle.Regular;
                if (_FontStyle.ToLower().IndexOf("italic") >= 0)
                    styleSarbarg1 |= System.Drawing.FontStyle.Italic;
                if (_FontStyle.ToLower().IndexOf("strikeout") >= 0)
                    styleSarbarg1 |= System.Drawing.FontStyle.Strikeout;
                if (_FontStyle.ToLower().IndexOf("underline") >= 0)
                    styleSarbarg1 |= System.Drawing.FontStyle.Underline;
                _FontSize = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRasmiSarbarg2FontSize");
                _ForeColor = Color.FromArgb(m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRasmiSarbarg2ForeColorCode"));
                FieldSarbarg2.Color = _ForeColor;
                theFont = new Font("B Tehran", 20, System.Drawing.FontStyle.Bold);
                if (_FontName != "")
                {
                    theFont = new Font(_FontName, _FontSize, styleSarbarg1);
                }
                FieldSarbarg2.ApplyFont(theFont);
                #endregion

                #region (3)  End Comment 1

                // Both formal end comments are centred by their own width, unlike the receipt,
                // where comments 2 to 5 use the header's width.
                CrystalDecisions.CrystalReports.Engine.FieldObject FieldEndComment1 = Section5.ReportObjects["EndComment1"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                if (pageWidth - FieldEndComment1.Width >= 0)
                {
                    FieldEndComment1.Left = (pageWidth - FieldEndComment1.Width) / 2;
                }
                else
                {
                    FieldEndComment1.Left = 0;
                }
                FieldEndComment1.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;

                _FontName = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRasmiEndComment1FontName");
                _FontStyle = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRasmiEndComment1FontStyle");
                styleSarbarg1 = System.Drawing.FontStyle.Regular;
                if (_FontStyle.ToLower().IndexOf("bold") >= 0)
                    styleSarbarg1 = System.Drawing.FontStyle.Bold;
                if (_FontStyle.ToLower().IndexOf("regular") >= 0)
                    styleSarbarg1 = System.Drawing.FontStyle.Regular;
                if (_FontStyle.ToLower().IndexOf("italic") >= 0)
                    styleSarbarg1 |= System.Drawing.FontStyle.Italic;
                if (_FontStyle.ToLower().IndexOf("strikeout") >= 0)
                    styleSarbarg1 |= System.Drawing.FontStyle.Strikeout;
                if (_FontStyle.ToLower().IndexOf("underline") >= 0)
                    styleSarbarg1 |= System.Drawing.FontStyle.Underline;
                _FontSize = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRasmiEndComment1FontSize");
                _ForeColor = Color.FromArgb(m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRasmiEndComment1ForeColorCode"));
                FieldEndComment1.Color = _ForeColor;
                theFont = new Font("B Tehran", 11, System.Drawing.FontStyle.Bold);
                if (_FontName != "")
                {
                    theFont = new Font(_FontName, _FontSize, styleSarbarg1);
                }
                FieldEndComment1.ApplyFont(theFont);
                #endregion
                #region (4)  End Comment 2

                // End comment 2 is in Section5 here, not in Section2 as on the receipt.
                CrystalDecisions.CrystalReports.Engine.FieldObject FieldEndComment2 = Section5.ReportObjects["EndComment2"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                if (pageWidth - FieldEndComment2.Width >= 0)
                {
                    FieldEndComment2.Left = (pageWidth - FieldEndComment2.Width) / 2;
                }
                else
                {
                    FieldEndComment2.Left = 0;
                }
                FieldEndComment2.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;

                _FontName = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRasmiEndComment2FontName");
                _FontStyle = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRasmiEndComment2FontStyle");
                styleSarbarg1 = System.Drawing.FontStyle.Regular;
                if (_FontStyle.ToLower().IndexOf("bold") >= 0)
                    styleSarbarg1 = System.Drawing.FontStyle.Bold;
                if (_FontStyle.ToLower().IndexOf("regular") >= 0)
                    styleSarbarg1 = System.Drawing.FontStyle.Regular;
                if (_FontStyle.ToLower().IndexOf("italic") >= 0)
                    styleSarbarg1 |= System.Drawing.FontStyle.Italic;
                if (_FontStyle.ToLower().IndexOf("strikeout") >= 0)
                    styleSarbarg1 |= System.Drawing.FontStyle.Strikeout;
                if (_FontStyle.ToLower().IndexOf("underline") >= 0)
                    styleSarbarg1 |= System.Drawing.FontStyle.Underline;
                _FontSize = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRasmiEndComment2FontSize");
                _ForeColor = Color.FromArgb(m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRasmiEndComment2ForeColorCode"));
                FieldEndComment2.Color = _ForeColor;
                theFont = new Font("B Tehran", 11, System.Drawing.FontStyle.Bold);
                if (_FontName != "")
                {
                    theFont = new Font(_FontName, _FontSize, styleSarbarg1);
                }
                FieldEndComment2.ApplyFont(theFont);
                #endregion

                CrystalDecisions.CrystalReports.Engine.BoxObject boxObjectTop = Section2.ReportObjects["Box_Top"] as CrystalDecisions.CrystalReports.Engine.BoxObject;
                // The top box wraps the first header with 30 units on the left. It uses the
                // header's Left, so the header must be positioned before this.
                boxObjectTop.Left = FieldSarbarg1.Left - 30;
                // Right works out to the header's right edge, so the padding is only on the left.
                // For example, a header at Left 500 and 3000 wide gives a box from 470 to 3500.
                boxObjectTop.Right = boxObjectTop.Left + FieldSarbarg1.Width + 30;
                // The top box is suppressed when the formal border setting is off.
                if (m_SetupNetDA.GetBoolByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRasmiRepBorder") == false)
                {
                    boxObjectTop.ObjectFormat.EnableSuppress = true;
                }

                CrystalDecisions.CrystalReports.Engine.BoxObject boxObjectEnd = Section4.ReportObjects["Box_End"] as CrystalDecisions.CrystalReports.Engine.BoxObject;
                boxObjectEnd.Left = 0;
                // The closing box spans the full width computed after orientation.
                boxObjectEnd.Right = pageWidth;

                CrystalDecisions.CrystalReports.Engine.BoxObject boxObjectTitleBox = Section2.ReportObjects["TitleBox"] as CrystalDecisions.CrystalReports.Engine.BoxObject;
                boxObjectTitleBox.Left = 0;
                boxObjectTitleBox.Right = pageWidth;
                boxObjectTitleBox.EnableExtendToBottomOfSection = true;
                CrystalDecisions.CrystalReports.Engine.BoxObject boxObjectBoxDetail = Section3.ReportObjects["BoxDetail"] as CrystalDecisions.CrystalReports.Engine.BoxObject;
                boxObjectBoxDetail.Left = 0;
                boxObjectBoxDetail.Right = pageWidth;
                boxObjectBoxDetail.Top = 0;
                boxObjectBoxDetail.Bottom = 0;
                // The formal report has a single horizontal detail line and no product-code check.
                CrystalDecisions.CrystalReports.Engine.LineObject LineHorDetail = Section3.ReportObjects["LineHorDetail"] as CrystalDecisions.CrystalReports.Engine.LineObject;
                LineHorDetail.Left = 0;
                LineHorDetail.Right = speedInvoiceRptReports.PrintOptions.PageContentWidth;
                LineHorDetail.EnableExtendToBottomOfSection = true;
                if (m_SetupNetDA.GetBoolByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRasmiHorLine"))
                {
                    // These repeat the geometry set just above.
                    LineHorDetail.Left = 0;
                    LineHorDetail.Right = speedInvoiceRptReports.PrintOptions.PageContentWidth;
                    LineHorDetail.EnableExtendToBottomOfSection = true;
                }
                else
                {
                    LineHorDetail.ObjectFormat.EnableSuppress = true;
                }

                int i = 0;
                int theLastIndex = i;
                AdvancedPrintSetupDA advancedPrintSetupDA = new AdvancedPrintSetupDA();
                // The formal layout uses setup type SpeedInvoiceRasmiSetting and the name stored
                // in SpeedInvoiceRasmiRepDefaultName.
                IList<AdvancedPrintSetupDATA> AdvancedPrintSetupDATAList = advancedPrintSetupDA.GetByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRasmiSetting", m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRasmiRepDefaultName"));
                if (AdvancedPrintSetupDATAList.Count == 0)
                {
                    AdvancedPrintSetupDATAList = new List<AdvancedPrintSetupDATA>();
                    int theKey2 = 1;

                    // The formal default layout adds a Row column and shows the unit column, but
                    // has no discount column.
                    AdvancedPrintSetupDATAList.Add(new AdvancedPrintSetupDATA("Row", "ردیف", "ردیف",
                    true, theKey2++, "B Nazanin", 10, Color.Black.ToArgb(), "Bold", 2, 7));
                    AdvancedPrintSetupDATAList.Add(new AdvancedPrintSetupDATA("ProductName", "نام کالا", "نام کالا",
                    true, theKey2++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", 3, 30));
                    AdvancedPrintSetupDATAList.Add(new AdvancedPrintSetupDATA("Few", "تعداد", "تعداد",
                    true, theKey2++, "B Nazanin", 10, Color.Black.ToArgb(), "Bold", 2, 7));
                    AdvancedPrintSetupDATAList.Add(new AdvancedPrintSetupDATA("UOMName", "نام واحد", "واحد",
                    true, theKey2++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", 2, 8));
                    AdvancedPrintSetupDATAList.Add(new AdvancedPrintSetupDATA("Price", "قیمت واحد", "فی",
                    true, theKey2++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", 2, 15));
                    AdvancedPrintSetupDATAList.Add(new AdvancedPrintSetupDATA("TotalPrice", "جمع خالص", "جمع خالص",
                    true, theKey2++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", 2, 25));
                }
                // The formal column loop follows the receipt's rules: list order is right-to-left,
                // hidden entries take no space, widths are Pahna * 55 plus a 40-unit gap, and the
                // first overflow hides the rest. It has no store-price field.
                for (i = 0; i < AdvancedPrintSetupDATAList.Count; i++)
                {
                    CrystalDecisions.CrystalReports.Engine.FieldObject FieldGeneral = Section3.ReportObjects[AdvancedPrintSetupDATAList[i].FieldName] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                    CrystalDecisions.CrystalReports.Engine.TextObject textobjectGeneral = Section3.ReportObjects[AdvancedPrintSetupDATAList[i].FieldName + "1"] as CrystalDecisions.CrystalReports.Engine.TextObject;

                    if (AdvancedPrintSetupDATAList[i].Namayesh == false)
                    {
                        FieldGeneral.ObjectFormat.EnableSuppress = true;
                        textobjectGeneral.ObjectFormat.EnableSuppress = true;
                        continue;
                    }
                    if (FieldGeneral != null)
                    {
                        System.Drawing.FontStyle theStyle = System.Drawing.FontStyle.Regular;
                        if (AdvancedPrintSetupDATAList[i].GhalamStyle.ToLower().IndexOf("bold") >= 0)
                            theStyle = System.Drawing.FontStyle.Bold;
                        if (AdvancedPrintSetupDATAList[i].GhalamStyle.ToLower().IndexOf("regular") >= 0)
                            theStyle = System.Drawing.FontStyle.Regular;
                        if (AdvancedPrintSetupDATAList[i].GhalamStyle.ToLower().IndexOf("italic") >= 0)
                            theStyle |= System.Drawing.FontStyle.Italic;
                        if (AdvancedPrintSetupDATAList[i].GhalamStyle.ToLower().IndexOf("strikeout") >= 0)
                            theStyle |= System.Drawing.FontStyle.Strikeout;
                        if (AdvancedPrintSetupDATAList[i].GhalamStyle.ToLower().IndexOf("underline") >= 0)
                            theStyle |= System.Drawing.FontStyle.Underline;
                        Font theFont1 = new Font(AdvancedPrintSetupDATAList[i].GhalamName, AdvancedPrintSetupDATAList[i].GhalamSize, theStyle);

                        FieldGeneral.ApplyFont(theFont1);
                        int _Align = AdvancedPrintSetupDATAList[i].JahateNamayesh;
                        switch (_Align)
                        {
                            case 1://راست چین
                                FieldGeneral.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.LeftAlign;
                                break;
                            case 2://وسط چین   
                                FieldGeneral.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;
                                break;
                            case 3://چپ چین  
                                FieldGeneral.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.RightAlign;
                                break;
                        }
                        FieldGeneral.Height = Section3.Height;
                        FieldGeneral.Width = AdvancedPrintSetupDATAList[i].Pahna * 55;
                        pageWidth = pageWidth - FieldGeneral.Width - 40;
                        if (pageWidth >= 0)
                        {
                            FieldGeneral.Left = pageWidth;
                            FieldGeneral.Top = 0;

                            textobjectGeneral.Left = pageWidth;
                            textobjectGeneral.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;
                            textobjectGeneral.Text = AdvancedPrintSetupDATAList[i].OnvaneTitr;
                            textobjectGeneral.Width = FieldGeneral.Width;
                            theLastIndex = i;

                        }
                        else
                        {
                            FieldGeneral.ObjectFormat.EnableSuppress = true;
                            textobjectGeneral.ObjectFormat.EnableSuppress = true;
                            break;
                        }
                        // The formal vertical-line setting is SpeedInvoiceRasmiVerLine.
                        if (m_SetupNetDA.GetBoolByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRasmiVerLine"))
                        {
                            FieldGeneral.Border.LeftLineStyle = CrystalDecisions.Shared.LineStyle.SingleLine;
                        }
                    }
                }

                // The leftmost placed column loses its left border here too.
                CrystalDecisions.CrystalReports.Engine.FieldObject FieldProductName = Section3.ReportObjects[AdvancedPrintSetupDATAList[theLastIndex].FieldName] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                CrystalDecisions.CrystalReports.Engine.TextObject textobjectProductName = Section3.ReportObjects[AdvancedPrintSetupDATAList[theLastIndex].FieldName + "1"] as CrystalDecisions.CrystalReports.Engine.TextObject;
                FieldProductName.Border.LeftLineStyle = CrystalDecisions.Shared.LineStyle.NoLine;
                textobjectProductName.Border.LeftLineStyle = CrystalDecisions.Shared.LineStyle.NoLine;
                // This starts from the overflow index and does nothing when every column fitted.
                for (int j = i; j < AdvancedPrintSetupDATAList.Count; j++)
                {
                    CrystalDecisions.CrystalReports.Engine.FieldObject FieldGeneral = Section3.ReportObjects[AdvancedPrintSetupDATAList[j].FieldName] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                    CrystalDecisions.CrystalReports.Engine.TextObject textobjectGeneral = Section3.ReportObjects[AdvancedPrintSetupDATAList[j].FieldName + "1"] as CrystalDecisions.CrystalReports.Engine.TextObject;
                    if (FieldGeneral != null)
                    {
                        FieldGeneral.ObjectFormat.EnableSuppress = true;
                        textobjectGeneral.ObjectFormat.EnableSuppress = true;
                    }
                }

                // A fresh DataSet of the same typed class as the receipt's is filled for the
                // formal report.
                SpeedInvoice_DataSet dsReports = new SpeedInvoice_DataSet();
                // Formal rows carry fewer fields than receipt rows. There is no product code,
                // discount, time worked or balance, and a blank customer name is not replaced with
                // "---".
                for (int i3 = 0; i3 < myInvoice.theSpeedInvoiceItem.Count; i3++)
                {
                    DataRow rowSpeedInvoice = dsReports.Tables["SpeedInvoiceDT"].NewRow();
                    rowSpeedInvoice["SpeedInvoiceId"] = myInvoice.SpeedInvoiceId;
                    rowSpeedInvoice["StartDate"] = myInvoice.StartDate;
                    rowSpeedInvoice["StartTime"] = myInvoice.StartTime;
                    rowSpeedInvoice["CustomerCode"] = myInvoice.theCustomer.CustomerCode;
                    if (rowSpeedInvoice["CustomerCode"].ToString().Trim() == "")
                        rowSpeedInvoice["CustomerCode"] = "---";
                    rowSpeedInvoice["CustomerName"] = myInvoice.theCustomer.FirstName + " " + myInvoice.theCustomer.LastName;
                    rowSpeedInvoice["Address"] = myInvoice.theCustomer.Address;
                    if (rowSpeedInvoice["Address"].ToString().Trim() == "")
                        rowSpeedInvoice["Address"] = "---";
                    rowSpeedInvoice["UserName"] = myInvoice.theUser.UserName;
                    if (rowSpeedInvoice["UserName"].ToString().Trim() == "")
                        rowSpeedInvoice["UserName"] = "---";
                    if (myInvoice.TheSpeedInvoiceVaseteh.Thevaseteh != null)
                    {
                        rowSpeedInvoice["PeikName"] = myInvoice.TheSpeedInvoiceVaseteh.Thevaseteh.FirstName + " " + myInvoice.TheSpeedInvoiceVaseteh.Thevaseteh.LastName;
                    }
                    else
                    {
                        rowSpeedInvoice["PeikName"] = "";
                    }
                    if (rowSpeedInvoice["PeikName"].ToString().Trim() == "") rowSpeedInvoice["PeikName"] = "---";
                    rowSpeedInvoice["ProductName"] = myInvoice.theSpeedInvoiceItem[i3].TheProduct.ProductName;
                    rowSpeedInvoice["Few"] = myInvoice.theSpeedInvoiceItem[i3].Few;
                    rowSpeedInvoice["UOMName"] = myInvoice.theSpeedInvoiceItem[i3].theUOM.UOMName;
                    rowSpeedInvoice["Price"] = myInvoice.theSpeedInvoiceItem[i3].Price;
                    rowSpeedInvoice["TotalPrice"] = myInvoice.theSpeedInvoiceItem[i3].TotalPrice;
                    rowSpeedInvoice["FNaghd"] = myInvoice.FNaghd;
                    rowSpeedInvoice["FNesieh"] = myInvoice.FNesieh;
                    rowSpeedInvoice["Bon"] = myInvoice.Bon;
                    rowSpeedInvoice["FCart"] = myInvoice.Fcart;
                    rowSpeedInvoice["SubTotalPrice"] = myInvoice.SubTotalPrice;
                    rowSpeedInvoice["TotalDiscount"] = myInvoice.TotalDiscount;
                    rowSpeedInvoice["TotalCharge"] = myInvoice.TotalCharge;
                    rowSpeedInvoice["Description"] = myInvoice.Description;
                    if (rowSpeedInvoice["Description"].ToString().Trim() == "")
                        rowSpeedInvoice["Description"] = "---";
                    rowSpeedInvoice["DeskNumber"] = myInvoice.DeskNumber;
                    rowSpeedInvoice["Outer_Order"] = myInvoice.Outer_Order;
                    rowSpeedInvoice["PlaceId"] = myInvoice.theSpeedInvoiceItem[i3].TheProduct.PlaceId;
                    rowSpeedInvoice["KitchenId"] = myInvoice.theSpeedInvoiceItem[i3].TheProduct.KitchenId;
                    rowSpeedInvoice["ItemDescription"] = myInvoice.theSpeedInvoiceItem[i3].Description;
                    if (rowSpeedInvoice["ItemDescription"].ToString().Trim() == "")
                        rowSpeedInvoice["ItemDescription"] = "---";
                    rowSpeedInvoice["InvoiceType"] = myInvoice.InvoiceType;
                    rowSpeedInvoice["LocationName"] = myInvoice.TheLocation.LocationName;
                    if (rowSpeedInvoice["LocationName"].ToString().Trim() == "")
                        rowSpeedInvoice["LocationName"] = "---";
                    // FewGuest is the last field written to a formal row.
                    rowSpeedInvoice["FewGuest"] = myInvoice.FewGuest.ToString();
                    dsReports.Tables["SpeedInvoiceDT"].Rows.Add(rowSpeedInvoice);
                }

                SpeedInvoiceAdjustmentDA speedInvoiceAdjustmentDA = new SpeedInvoiceAdjustmentDA();
                // Adjustment amounts are found with the same three global ids and the same
                // first-match order as on the receipt.
                IList<SpeedInvoiceAdjustmentDATA> speedInvoiceAdjustmentDATAList = speedInvoiceAdjustmentDA.GetSpeedInvoiceAdjustmentBySpeedInvoiceId(myInvoice.SpeedInvoiceId);
                decimal _Service = new decimal(0), _Afzoodeh = new decimal(0), _Discount = new decimal(0);
                int _localserviceId = softwareSettingDA.GetIdByName("ForiServiceAdjustmentId");
                int _locaAfzoodehlid = softwareSettingDA.GetIdByName("ForiAfzoodehAdjustmentId");
                int _locaDiscountlId = softwareSettingDA.GetIdByName("ForiTakhfifAdjustmentId");
                for (int i2 = 0; i2 < speedInvoiceAdjustmentDATAList.Count; i2++)
                {
                    if (speedInvoiceAdjustmentDATAList[i2].AdjustmentId == _locaDiscountlId)
                    {
                        _Discount = speedInvoiceAdjustmentDATAList[i2].Amount;
                    }
                    else if (speedInvoiceAdjustmentDATAList[i2].AdjustmentId == _localserviceId)
                    {
                        _Service = speedInvoiceAdjustmentDATAList[i2].Amount;
                    }
                    else if (speedInvoiceAdjustmentDATAList[i2].AdjustmentId == _locaAfzoodehlid)
                    {
                        _Afzoodeh = speedInvoiceAdjustmentDATAList[i2].Amount;
                    }
                }

                // One adjustment row is written, with 0 for any amount not found.
                DataRow rowSpeedAdjustment = dsReports.Tables["SpeedAdjustmentDT"].NewRow();
                rowSpeedAdjustment["SpeedInvoiceId"] = myInvoice.SpeedInvoiceId;
                rowSpeedAdjustment["Service"] = _Service;
                rowSpeedAdjustment["Afzoodeh"] = _Afzoodeh;
                rowSpeedAdjustment["Discount"] = _Discount;
                dsReports.Tables["SpeedAdjustmentDT"].Rows.Add(rowSpeedAdjustment);
                string constr = SplashForm.ConStr;
                using (System.Data.SqlClient.SqlConnection conn = new System.Data.SqlClient.SqlConnection(constr))
                {
                    using (System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand())
                    {
                        cmd.Connection = conn;
                        cmd.CommandType = CommandType.Text;

                        // The same logo query as on the receipt fills SpeedInvoiceArmDT; a failure
                        // is shown and printing continues.
                        cmd.CommandText = @"SELECT     InvoiceArm As Arm  FROM         dbo.InvoiceArm";
                        cmd.Parameters.Clear();
                        try
                        {
                            conn.Open();
                            using (System.Data.SqlClient.SqlDataAdapter da = new System.Data.SqlClient.SqlDataAdapter(cmd))
                            {
                                da.SelectCommand = cmd;
                                da.SelectCommand.CommandTimeout = 0;
                                da.Fill(dsReports, "SpeedInvoiceArmDT");
                            }
                        }
                        catch (Exception ex)
                        {
                            MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                        }
                    }
                }


                // pageWidth was consumed by the column loop, so it is read again before the header
                // fields are placed from the right edge.
                pageWidth = speedInvoiceRptReports.PrintOptions.PageContentWidth;
                CrystalDecisions.CrystalReports.Engine.TextObject textobjeShomareh = Section2.ReportObjects["Text_Shomareh"] as CrystalDecisions.CrystalReports.Engine.TextObject;
                // For example, on a page of 10000 with a caption 1200 wide, the caption starts at
                // 10000 - 1200 - 40 = 8760, and a 2000-wide number field then starts at 8760 -
                // 2000 - 40 = 6720.
                textobjeShomareh.Left = pageWidth - textobjeShomareh.Width - 40;
                CrystalDecisions.CrystalReports.Engine.FieldObject fieldobjeShomareh = Section2.ReportObjects["SpeedInvoiceId1"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                fieldobjeShomareh.Left = textobjeShomareh.Left - fieldobjeShomareh.Width - 40;

                CrystalDecisions.CrystalReports.Engine.TextObject textobjeCustomer = Section2.ReportObjects["Text_CustomerName"] as CrystalDecisions.CrystalReports.Engine.TextObject;
                // The customer caption gets the same 40-unit right offset as the number caption.
                textobjeCustomer.Left = pageWidth - textobjeCustomer.Width - 40;
                CrystalDecisions.CrystalReports.Engine.FieldObject fieldobjeCustomer = Section2.ReportObjects["CustomerName1"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                // The customer name is offset 80 from the right edge, but measured from its own
                // width. It is not placed relative to its caption.
                fieldobjeCustomer.Left = pageWidth - fieldobjeCustomer.Width - 80;

                CrystalDecisions.CrystalReports.Engine.FieldObject textobjeDescription = Section4.ReportObjects["Description1"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                // Description1 in Section4 is aligned to the right edge with the same 40-unit
                // offset.
                textobjeDescription.Left = pageWidth - textobjeDescription.Width - 40;

                CrystalDecisions.CrystalReports.Engine.FieldObject fieldobjeEndComment1 = Section5.ReportObjects["EndComment1"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                // The field was centred earlier using its old width; its Left is not recomputed
                // after this width change.
                fieldobjeEndComment1.Width = pageWidth - 40;

                // Parameters again follow SetDataSource.
                speedInvoiceRptReports.SetDataSource(dsReports);
                invoicePrintSettingDA = new InvoicePrintSettingDA();
                // Unlike the receipt, no header section is hidden when the header text is empty.
                speedInvoiceRptReports.SetParameterValue("Sarbarg1", m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRasmiSarbarg1"));
                speedInvoiceRptReports.SetParameterValue("Sarbarg2", m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRasmiSarbarg2"));
                string _shamsi = m_CommonDA.MiladiToShamsi(myInvoice.StartDate);
                string _tahlmsal = _shamsi.Substring(0, 4);
                string _mah = _shamsi.Substring(5, 2);
                string _rooz = _shamsi.Substring(8, 2);
                string _id = myInvoice.SpeedInvoiceId.ToString();
                string _hours = myInvoice.StartTime.Substring(0, 2);
                string _minute = myInvoice.StartTime.Substring(3, 2);
                string _second = myInvoice.StartTime.Substring(6, 2);
                string _timestamp = _hours + _minute + _second;
                // The barcode is built the same way as on the receipt, from the converted date,
                // StartTime and the unpadded id.
                speedInvoiceRptReports.SetParameterValue("TotalBarcode", _tahlmsal + _mah + _rooz + _timestamp + _id);

                // The formal first end comment is read from SpeedInvoiceRasmiEndComment, without a
                // 1 in the key.
                string _EndComment = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRasmiEndComment");
                // An empty end comment is sent as a single space, so the parameter never receives
                // an empty string.
                if (_EndComment == "")
                {
                    _EndComment = " ";
                }
                speedInvoiceRptReports.SetParameterValue("EndComment1", _EndComment);

                string _EndComment2 = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRasmiEndComment2");
                if (_EndComment2 == "")
                {
                    _EndComment2 = " ";
                }
                speedInvoiceRptReports.SetParameterValue("EndComment2", _EndComment2);

                // The parameter name is spelled "CurencyText" here, to match this report, whereas
                // the receipt uses "CurrencyText".
                speedInvoiceRptReports.SetParameterValue("CurencyText", invoicePrintSettingDA.GetStringLowByName("UnitMali"));

                // The same three captions are required here, and a null alias returns before
                // printing.
                Telbelor.Model.Data.AdjustmentDATA adjustmentDATA = adjustmentDA.GetById(6);
                if (adjustmentDATA.AdjustmentAliasName == null)
                {
                    MsgBox.ShowMessage(0, "حق سرویس در برنامه مشخص نشده است", " ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    return;
                }
                speedInvoiceRptReports.SetParameterValue("ServiceText", adjustmentDATA.AdjustmentAliasName);
                adjustmentDATA = adjustmentDA.GetById(8);
                if (adjustmentDATA.AdjustmentAliasName == null)
                {
                    MsgBox.ShowMessage(0, "ارزش افزوده در برنامه مشخص نشده است", " ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    return;
                }
                speedInvoiceRptReports.SetParameterValue("AfzoodehText", adjustmentDATA.AdjustmentAliasName);
                adjustmentDATA = adjustmentDA.GetById(1);
                if (adjustmentDATA.AdjustmentAliasName == null)
                {
                    MsgBox.ShowMessage(0, "تخفیف فروش در برنامه مشخص نشده است", " ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    return;
                }
                speedInvoiceRptReports.SetParameterValue("DiscountText", adjustmentDATA.AdjustmentAliasName);


                // One uncollated copy goes to the printer set earlier; the formal report receives
                // no QR, lottery or total parameters.
                speedInvoiceRptReports.PrintToPrinter(1, false, 0, 0);
                dsReports = null;


                speedInvoiceRptReports.Close();
                speedInvoiceRptReports.Dispose();
                // As in the receipt branch, collection is forced after Dispose.
                GC.Collect();
                GC.WaitForPendingFinalizers();

            }
        }
    }
}
