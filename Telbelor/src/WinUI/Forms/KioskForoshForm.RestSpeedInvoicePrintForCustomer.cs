/*
 * Prints one stored sale, given by its id, straight to a printer with no preview. The flag picks
 * one of two report classes: the till receipt, which may also insert or delete lottery numbers and
 * print one slip per new number, or the formal invoice. Both paths read per-machine settings keyed
 * by host name, per-user settings keyed by the current user, and global settings through
 * SoftwareSettingDA. Each path places report objects first, then fills and binds a typed DataSet,
 * then sets parameters, prints and releases the report. The form members NewMode, _InvoiceType,
 * printDialog1 and m_InvoicePrintSettingDA also steer the result.
 */
using Telbelor.DA;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Net;
using System.Reflection;
using System.Windows.Forms;

namespace Telbelor.WinUI.Forms
{
    public partial class KioskForoshForm : Form
    {

        /// <summary>
        /// چاپ پیش فاکتور مشتری حالت فیش
        /// </summary>
        private void RestSpeedInvoicePrintForCustomer(int _SpeedInvoiceId,bool _IsFishPrint)
        {
            // Prints a saved sale straight to the printer. When _IsFishPrint is true it prints the
            // till receipt and may issue lottery numbers; otherwise it prints the formal invoice.
            // The layout is set on the report objects first, then the data is bound, then it
            // prints.
            if (_IsFishPrint == true)
            {
                #region
                // A new settings reader is made on every call, so setting changes show up on the
                // next print.
                m_InvoicePrintSettingDA = new InvoicePrintSettingDA();
                // The per-machine settings reader is created once and then kept on the form. Both
                // print paths test it for null, so whichever path runs first creates it, and every
                // later call reuses that same instance.
                if (m_MyPcDefaultDA == null)
                {
                    m_MyPcDefaultDA = new MyPcDefaultDA();
                }
                // This reader is used only near the end of the branch, where adjustments 6, 8 and
                // 1 must have alias names before anything is printed.
                AdjustmentDA theAdjustmentDA = new AdjustmentDA();
                // The sale is loaded by id only after all the layout work is done. None of the
                // object placement depends on the sale's own data.
                SpeedInvoiceDA theSpeedInvoiceDA = new SpeedInvoiceDA();
                // A new report instance is made on every call, so it starts from the report's
                // design layout. The positions, fonts and suppressions set below apply to this
                // print only, and the instance is closed and disposed after printing.
                ReportsForm.SpeedInvoice1_CrystalReport theRprtSpeedInvoice = new ReportsForm.SpeedInvoice1_CrystalReport();
                // A newly made PrinterSettings describes the Windows default printer. It is read
                // only on a host that has no stored receipt printer.
                PrinterSettings prDialog1 = new PrinterSettings();
                PrintDocument prDoc = new PrintDocument();
                // Both names start empty and are then overwritten from the per-machine store. An
                // empty stored value means nothing has yet been saved for this host under that
                // key.
                string _PrinterName = "";
                string _PaperSize = "";
                // Printer and paper settings are keyed by the lowercased, trimmed host name, so
                // each machine keeps its own receipt printer.
                _PrinterName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "DefaultRestCustPrinterName");
                _PaperSize = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "DefaultRestCustPaperSize");

                // This runs on the first use on a machine. It takes the Windows default printer
                // and paper and saves both, so later prints reuse them without asking. The check
                // looks only at the printer name; a saved printer with an empty paper name skips
                // this block.
                if (_PrinterName == "")
                {

                    // The default printer's name is written back at once. The next call on this
                    // host therefore finds a stored name and skips this block.
                    _PrinterName = prDialog1.DefaultPageSettings.PrinterSettings.PrinterName;
                    m_MyPcDefaultDA.UpdateString(Dns.GetHostName().Trim().ToLower(), "DefaultRestCustPrinterName", _PrinterName);

                    // The paper that gets saved is the default printer's default paper. On this
                    // path the user is never asked to choose a paper.
                    _PaperSize = prDialog1.DefaultPageSettings.PaperSize.PaperName;
                    m_MyPcDefaultDA.UpdateString(Dns.GetHostName().Trim().ToLower(), "DefaultRestCustPaperSize", _PaperSize);

                }
                // Both the PrintDocument and the report get the printer name. The PrintDocument is
                // used only to list that printer's paper sizes.
                prDoc.PrinterSettings.PrinterName = _PrinterName;
                // Setting the printer on PrintOptions is what sends the final PrintToPrinter call
                // to this device, and not to whatever printer the report was designed with.
                theRprtSpeedInvoice.PrintOptions.PrinterName = _PrinterName;


                // The four margins are collected in this object and then applied together through
                // a single ApplyPageMargins call.
                CrystalDecisions.Shared.PageMargins myPageMargin = new CrystalDecisions.Shared.PageMargins();
                // Left and right margins are per-user settings, while the printer and paper above
                // are per-machine. So two users on the same till can get different margins on the
                // same printer.
                int speedInvoiceRight = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRightFori");
                int speedInvoiceLeft = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceLeftFori");
                myPageMargin.topMargin = 0;
                // Margins are stored in setting units and multiplied by 55 to get report units.
                // For example, a setting of 2 gives a margin of 110. Top and bottom stay at zero.
                myPageMargin.rightMargin = speedInvoiceRight * 55;
                myPageMargin.leftMargin = speedInvoiceLeft * 55;
                myPageMargin.bottomMargin = 0;

                // Margins, paper size and orientation are all set before PageContentWidth is read
                // below. The width used for every later placement is therefore the one that
                // belongs to this paper and these margins.
                theRprtSpeedInvoice.PrintOptions.ApplyPageMargins(myPageMargin);

                // The stored paper name is matched against the printer's own paper list. The first
                // match wins. If nothing matches, the report keeps the paper size from its design.
                for (int i = 0; i < prDoc.PrinterSettings.PaperSizes.Count; i++)
                {
                    int rawKind = 0;

                    // Names are compared with ==, which is an exact, case-sensitive match. A
                    // stored name that differs from the driver's name only in case or spacing
                    // matches no entry.
                    if (prDoc.PrinterSettings.PaperSizes[i].PaperName == _PaperSize)
                    {
                        // The matched paper's raw kind (RawKind) is cast straight to the Crystal
                        // paper size.
                        rawKind = Convert.ToInt32(prDoc.PrinterSettings.PaperSizes[i].RawKind);

                        // RawKind is cast as a plain number into Crystal's PaperSize enumeration,
                        // so the report receives the same paper code that the driver reports.
                        theRprtSpeedInvoice.PrintOptions.PaperSize = (CrystalDecisions.Shared.PaperSize)rawKind;
                        break;
                    }
                }
                // The choice of tray is left to the printer.
                theRprtSpeedInvoice.PrintOptions.PaperSource = CrystalDecisions.Shared.PaperSource.Auto;

                theRprtSpeedInvoice.PrintOptions.PaperOrientation = CrystalDecisions.Shared.PaperOrientation.Portrait;

                // JameKolOgh starts as the printable width. It is used to centre objects, and the
                // column loop below also uses it as a cursor that moves from right to left.
                int JameKolOgh = theRprtSpeedInvoice.PrintOptions.PageContentWidth;
                // Sections are fetched by their design names. Every object lookup below goes
                // through one of these four, so each object name has to exist in the section where
                // it is looked up.
                CrystalDecisions.CrystalReports.Engine.Section theSectionMain = theRprtSpeedInvoice.ReportDefinition.Sections["Section1"];
                CrystalDecisions.CrystalReports.Engine.Section theSectionHeader = theRprtSpeedInvoice.ReportDefinition.Sections["Section2"];
                CrystalDecisions.CrystalReports.Engine.Section theSectionDetail = theRprtSpeedInvoice.ReportDefinition.Sections["Section3"];
                CrystalDecisions.CrystalReports.Engine.Section theSectionFooter = theRprtSpeedInvoice.ReportDefinition.Sections["Section4"];

                // AfzoodehSoori is a per-machine flag. Hiding its footer section does not stop the
                // AfzoodehSoori parameter from being computed and set further down.
                bool _AfzoodehSooriChek = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "SpeedInvoiceAfzoodehSoori");
                theRprtSpeedInvoice.ReportFooterSection_AfzoodehSoori.SectionFormat.EnableSuppress = !_AfzoodehSooriChek;
                // A row-height setting of 1 or less falls back to 275. Otherwise the setting is
                // multiplied by 55; for example, 6 gives 330.
                if (m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "FishprintRowHeight") <= 1)
                {
                    // A stored 0 and a stored 1 both give 275, which is the same as a setting of 5
                    // times 55.
                    theSectionDetail.Height = 275;
                }
                else
                {
                    // The stored value is multiplied as it is, with no upper limit. For example,
                    // 10 gives a detail height of 550.
                    theSectionDetail.Height = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "FishprintRowHeight") * 55;
                }

                // The product-code row and the in-row discount field share this fixed height, so
                // they stay aligned with each other.
                theRprtSpeedInvoice.DetailSection2.Height = 220;

                // ProductCode and TakhfifInCodeRow are looked up in the main detail section, but
                // they take their height from DetailSection2, which was set one step earlier.
                CrystalDecisions.CrystalReports.Engine.FieldObject theReportObject2 = (CrystalDecisions.CrystalReports.Engine.FieldObject)
                        theSectionDetail.ReportObjects["ProductCode"];
                // Both objects get 220, the height that was just given to DetailSection2.
                theReportObject2.Height = theRprtSpeedInvoice.DetailSection2.Height;

                CrystalDecisions.CrystalReports.Engine.FieldObject theReportObject11 = (CrystalDecisions.CrystalReports.Engine.FieldObject)
                        theSectionDetail.ReportObjects["TakhfifInCodeRow"];
                theReportObject11.Height = theRprtSpeedInvoice.DetailSection2.Height;

                // SoftwareSettingDA reads settings that are shared by every user and every
                // machine. Below it supplies the adjustment ids, the lottery options and a few
                // print flags.
                SoftwareSettingDA theSoftwareSettingDA = new SoftwareSettingDA();
 

                // The design width of Sarbarg1 is used twice: once to centre this object, and
                // again further down to centre EndComment2 to EndComment5.
                CrystalDecisions.CrystalReports.Engine.FieldObject theReportObject5 = (CrystalDecisions.CrystalReports.Engine.FieldObject)
                        theSectionHeader.ReportObjects["Sarbarg1"];
                // Centres the header: Left = (width − objectWidth) / 2. For example, 4000 and 3000
                // give 500. If the object is wider than the page, it is pinned to 0.
                if (((JameKolOgh - theReportObject5.Width)) >= 0)
                {
                    theReportObject5.Left = (JameKolOgh - theReportObject5.Width) / 2;
                }
                else
                {
                    // A Left of 0 puts an over-wide header at the left edge, and its right part
                    // then runs past the printable width.
                    theReportObject5.Left = 0;
                }
                // Left centres the object on the page, while this alignment centres the text
                // inside the object. Both are needed for the text to sit in the middle of the
                // paper.
                theReportObject5.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;
                // Each header or comment line reads four per-user values under keys that share one
                // prefix: font name, style text, size and colour.
                string _Sarbarg1FontName = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceSarbarg1FontName");
                string _Sarbarg1FontStyle = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceSarbarg1FontStyle");
                // myFontStyle is reused for every text object below, and it is set back to Regular
                // before each new style text is parsed.
                FontStyle myFontStyle = FontStyle.Regular;
                // The style text is matched as a substring. "regular" is checked after "bold", so
                // if the text holds both words it ends as Regular. Italic, strikeout and underline
                // are added on top of the base style.
                if (_Sarbarg1FontStyle.ToLower().IndexOf("bold") >= 0)
                {
                    // This is plain assignment, not OR. A style text of 'bold italic' becomes Bold
                    // here, Italic is added two checks later, and the result is Bold | Italic.
                    myFontStyle = FontStyle.Bold;
                }
                if (_Sarbarg1FontStyle.ToLower().IndexOf("regular") >= 0)
                {
                    myFontStyle = FontStyle.Regular;
                }
                if (_Sarbarg1FontStyle.ToLower().IndexOf("italic") >= 0)
                {
                    myFontStyle = myFontStyle | FontStyle.Italic;
                }
                if (_Sarbarg1FontStyle.ToLower().IndexOf("strikeout") >= 0)
                {
                    myFontStyle = myFontStyle | FontStyle.Strikeout;
                }
                if (_Sarbarg1FontStyle.ToLower().IndexOf("underline") >= 0)
                {
                    myFontStyle = myFontStyle | FontStyle.Underline;
                }
                // Size and colour are stored as integers and read with GetIdByName, the same call
                // that the margins and row height use.
                int _Sarbarg1FontSize = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceSarbarg1FontSize");
                int _Sarbarg1ForeColorCode = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceSarbarg1ForeColorCode");
                // The stored integer is read as packed ARGB. A stored 0 has alpha 0, so the text
                // colour is fully transparent.
                theReportObject5.Color = System.Drawing.Color.FromArgb(_Sarbarg1ForeColorCode);
                // When no font name is stored, this fixed face, size and bold style are used. The
                // stored size is applied only when a name exists. System.Drawing.Font rejects a
                // size of 0 or less, so a stored name needs a positive size.
                System.Drawing.Font f5 = new System.Drawing.Font("B Tehran", 20, System.Drawing.FontStyle.Bold);
                if (_Sarbarg1FontName != "")
                {
                    // For example, a stored name with size 14 and the style text 'bold underline'
                    // gives a 14-point font styled Bold | Underline.
                    f5 = new System.Drawing.Font(_Sarbarg1FontName, _Sarbarg1FontSize, myFontStyle);
                }
                // f5 is given a new Font for each following object, so no two objects share the
                // same Font instance.
                theReportObject5.ApplyFont(f5);
                //Sarbarg2
                CrystalDecisions.CrystalReports.Engine.FieldObject theReportObject6 = (CrystalDecisions.CrystalReports.Engine.FieldObject)
                        theSectionHeader.ReportObjects["Sarbarg2"];
                // Same centring rule as the first header line. Here an exact fit (difference 0)
                // goes to the else branch, which also gives 0.
                if (((JameKolOgh - theReportObject6.Width)) > 0)
                {
                    theReportObject6.Left = (JameKolOgh - theReportObject6.Width) / 2;
                }
                else
                {
                    theReportObject6.Left = 0;
                }
                theReportObject6.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;
                // The Sarbarg1 locals are reused with the Sarbarg2 keys. Every value is read
                // again, so nothing from the first header line carries over.
                _Sarbarg1FontName = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceSarbarg2FontName");
                _Sarbarg1FontStyle = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceSarbarg2FontStyle");
                myFontStyle = FontStyle.Regular;
                if (_Sarbarg1FontStyle.ToLower().IndexOf("bold") >= 0)
                {
                    myFontStyle = FontStyle.Bold;
                }
                if (_Sarbarg1FontStyle.ToLower().IndexOf("regular") >= 0)
                {
                    myFontStyle = FontStyle.Regular;
                }
                if (_Sarbarg1FontStyle.ToLower().IndexOf("italic") >= 0)
                {
                    myFontStyle = myFontStyle | FontStyle.Italic;
                }
                if (_Sarbarg1FontStyle.ToLower().IndexOf("strikeout") >= 0)
                {
                    myFontStyle = myFontStyle | FontStyle.Strikeout;
                }
                if (_Sarbarg1FontStyle.ToLower().IndexOf("underline") >= 0)
                {
                    myFontStyle = myFontStyle | FontStyle.Underline;
                }
                _Sarbarg1FontSize = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceSarbarg2FontSize");
                _Sarbarg1ForeColorCode = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceSarbarg2ForeColorCode");
                theReportObject6.Color = System.Drawing.Color.FromArgb(_Sarbarg1ForeColorCode);
                // The fallback for the second header line is the same face, size 20 and Bold style
                // as for the first line.
                f5 = new System.Drawing.Font("B Tehran", 20, System.Drawing.FontStyle.Bold);
                if (_Sarbarg1FontName != "")
                {
                    f5 = new System.Drawing.Font(_Sarbarg1FontName, _Sarbarg1FontSize, myFontStyle);
                }
                theReportObject6.ApplyFont(f5);
                //EndComment1
                CrystalDecisions.CrystalReports.Engine.FieldObject theReportObject77 = (CrystalDecisions.CrystalReports.Engine.FieldObject)
                        theSectionFooter.ReportObjects["EndComment1"];
                // EndComment1 is taken from the footer section, while EndComment2 to EndComment5
                // are taken from the header section.
                if ((JameKolOgh - theReportObject77.Width) >= 0)
                {
                    theReportObject77.Left = (JameKolOgh - theReportObject77.Width) / 2;
                }
                else
                {
                    theReportObject77.Left = 0;
                }
                theReportObject77.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;
                // The EndComment1 font keys are per-user and use the SpeedInvoiceEndComment1
                // prefix.
                _Sarbarg1FontName = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment1FontName");
                _Sarbarg1FontStyle = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment1FontStyle");
                myFontStyle = FontStyle.Regular;
                if (_Sarbarg1FontStyle.ToLower().IndexOf("bold") >= 0)
                {
                    myFontStyle = FontStyle.Bold;
                }
                if (_Sarbarg1FontStyle.ToLower().IndexOf("regular") >= 0)
                {
                    myFontStyle = FontStyle.Regular;
                }
                if (_Sarbarg1FontStyle.ToLower().IndexOf("italic") >= 0)
                {
                    myFontStyle = myFontStyle | FontStyle.Italic;
                }
                if (_Sarbarg1FontStyle.ToLower().IndexOf("strikeout") >= 0)
                {
                    myFontStyle = myFontStyle | FontStyle.Strikeout;
                }
                if (_Sarbarg1FontStyle.ToLower().IndexOf("underline") >= 0)
                {
                    myFontStyle = myFontStyle | FontStyle.Underline;
                }
                _Sarbarg1FontSize = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment1FontSize");
                _Sarbarg1ForeColorCode = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment1ForeColorCode");
                theReportObject77.Color = System.Drawing.Color.FromArgb(_Sarbarg1ForeColorCode);
                // Comment lines fall back to size 11 instead of the header's size 20.
                f5 = new System.Drawing.Font("B Tehran", 11, System.Drawing.FontStyle.Bold);
                if (_Sarbarg1FontName != "")
                {
                    f5 = new System.Drawing.Font(_Sarbarg1FontName, _Sarbarg1FontSize, myFontStyle);
                }
                theReportObject77.ApplyFont(f5);

                //EndComment2
                CrystalDecisions.CrystalReports.Engine.FieldObject theReportObject7 = (CrystalDecisions.CrystalReports.Engine.FieldObject)
                        theSectionHeader.ReportObjects["EndComment2"];
                // EndComment2 to EndComment5 are centred using the width of Sarbarg1, not their
                // own width.
                if ((JameKolOgh - theReportObject5.Width) >= 0)
                {
                    // For example, with a width of 4000 and Sarbarg1 3000 wide, EndComment2 gets a
                    // Left of 500 whatever its own width is.
                    theReportObject7.Left = (JameKolOgh - theReportObject5.Width) / 2;
                }
                else
                {
                    theReportObject7.Left = 0;
                }
                theReportObject7.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;
                // Only the settings keys differ from the block above. The style parsing, the
                // colour rule and the fallback font are the same.
                _Sarbarg1FontName = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment2FontName");
                _Sarbarg1FontStyle = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment2FontStyle");
                myFontStyle = FontStyle.Regular;
                if (_Sarbarg1FontStyle.ToLower().IndexOf("bold") >= 0)
                {
                    myFontStyle = FontStyle.Bold;
                }
                if (_Sarbarg1FontStyle.ToLower().IndexOf("regular") >= 0)
                {
                    myFontStyle = FontStyle.Regular;
                }
                if (_Sarbarg1FontStyle.ToLower().IndexOf("italic") >= 0)
                {
                    myFontStyle = myFontStyle | FontStyle.Italic;
                }
                if (_Sarbarg1FontStyle.ToLower().IndexOf("strikeout") >= 0)
                {
                    myFontStyle = myFontStyle | FontStyle.Strikeout;
                }
                if (_Sarbarg1FontStyle.ToLower().IndexOf("underline") >= 0)
                {
                    myFontStyle = myFontStyle | FontStyle.Underline;
                }
                _Sarbarg1FontSize = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment2FontSize");
                _Sarbarg1ForeColorCode = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment2ForeColorCode");
                theReportObject7.Color = System.Drawing.Color.FromArgb(_Sarbarg1ForeColorCode);
                f5 = new System.Drawing.Font("B Tehran", 11, System.Drawing.FontStyle.Bold);
                if (_Sarbarg1FontName != "")
                {
                    f5 = new System.Drawing.Font(_Sarbarg1FontName, _Sarbarg1FontSize, myFontStyle);
                }
                theReportObject7.ApplyFont(f5);
                //EndComment3
                CrystalDecisions.CrystalReports.Engine.FieldObject theReportObject10 = (CrystalDecisions.CrystalReports.Engine.FieldObject)
theSectionHeader.ReportObjects["EndComment3"];
                // EndComment3 is placed the same way as EndComment2, centred by Sarbarg1's width.
                // EndComment2 to EndComment5 therefore all share one Left value.
                if ((JameKolOgh - theReportObject5.Width) >= 0)
                {
                    theReportObject10.Left = (JameKolOgh - theReportObject5.Width) / 2;
                }
                else
                {
                    theReportObject10.Left = 0;
                }
                theReportObject10.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;
                // EndComment3 reads its own per-user font name, style, size and colour keys.
                _Sarbarg1FontName = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment3FontName");
                _Sarbarg1FontStyle = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment3FontStyle");
                myFontStyle = FontStyle.Regular;
                if (_Sarbarg1FontStyle.ToLower().IndexOf("bold") >= 0)
                {
                    myFontStyle = FontStyle.Bold;
                }
                if (_Sarbarg1FontStyle.ToLower().IndexOf("regular") >= 0)
                {
                    myFontStyle = FontStyle.Regular;
                }
                if (_Sarbarg1FontStyle.ToLower().IndexOf("italic") >= 0)
                {
                    myFontStyle = myFontStyle | FontStyle.Italic;
                }
                if (_Sarbarg1FontStyle.ToLower().IndexOf("strikeout") >= 0)
                {
                    myFontStyle = myFontStyle | FontStyle.Strikeout;
                }
                if (_Sarbarg1FontStyle.ToLower().IndexOf("underline") >= 0)
                {
                    myFontStyle = myFontStyle | FontStyle.Underline;
                }
                _Sarbarg1FontSize = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment3FontSize");
                _Sarbarg1ForeColorCode = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment3ForeColorCode");
                theReportObject10.Color = System.Drawing.Color.FromArgb(_Sarbarg1ForeColorCode);
                f5 = new System.Drawing.Font("B Tehran", 11, System.Drawing.FontStyle.Bold);
                if (_Sarbarg1FontName != "")
                {
                    f5 = new System.Drawing.Font(_Sarbarg1FontName, _Sarbarg1FontSize, myFontStyle);
                }
                theReportObject10.ApplyFont(f5);

                //EndComment4
                CrystalDecisions.CrystalReports.Engine.FieldObject theReportObject14 = (CrystalDecisions.CrystalReports.Engine.FieldObject)
theSectionHeader.ReportObjects["EndComment4"];
                // EndComment4 follows the same rule and is still centred by Sarbarg1's width, not
                // by its own.
                if ((JameKolOgh - theReportObject5.Width) >= 0)
                {
                    theReportObject14.Left = (JameKolOgh - theReportObject5.Width) / 2;
                }
                else
                {
                    theReportObject14.Left = 0;
                }
                theReportObject14.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;
                _Sarbarg1FontName = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment4FontName");
                _Sarbarg1FontStyle = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment4FontStyle");
                myFontStyle = FontStyle.Regular;
                if (_Sarbarg1FontStyle.ToLower().IndexOf("bold") >= 0)
                {
                    myFontStyle = FontStyle.Bold;
                }
                if (_Sarbarg1FontStyle.ToLower().IndexOf("regular") >= 0)
                {
                    myFontStyle = FontStyle.Regular;
                }
                if (_Sarbarg1FontStyle.ToLower().IndexOf("italic") >= 0)
                {
                    myFontStyle = myFontStyle | FontStyle.Italic;
                }
                if (_Sarbarg1FontStyle.ToLower().IndexOf("strikeout") >= 0)
                {
                    myFontStyle = myFontStyle | FontStyle.Strikeout;
                }
                if (_Sarbarg1FontStyle.ToLower().IndexOf("underline") >= 0)
                {
                    myFontStyle = myFontStyle | FontStyle.Underline;
                }
                _Sarbarg1FontSize = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment4FontSize");
                _Sarbarg1ForeColorCode = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment4ForeColorCode");
                theReportObject14.Color = System.Drawing.Color.FromArgb(_Sarbarg1ForeColorCode);
                f5 = new System.Drawing.Font("B Tehran", 11, System.Drawing.FontStyle.Bold);
                if (_Sarbarg1FontName != "")
                {
                    f5 = new System.Drawing.Font(_Sarbarg1FontName, _Sarbarg1FontSize, myFontStyle);
                }
                theReportObject14.ApplyFont(f5);

                //EndComment5
                CrystalDecisions.CrystalReports.Engine.FieldObject theReportObject12 = (CrystalDecisions.CrystalReports.Engine.FieldObject)
theSectionHeader.ReportObjects["EndComment5"];
                // EndComment5 is the last of the lines centred by Sarbarg1's width.
                if ((JameKolOgh - theReportObject5.Width) >= 0)
                {
                    theReportObject12.Left = (JameKolOgh - theReportObject5.Width) / 2;
                }
                else
                {
                    theReportObject12.Left = 0;
                }
                theReportObject12.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;
                _Sarbarg1FontName = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment5FontName");
                _Sarbarg1FontStyle = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment5FontStyle");
                myFontStyle = FontStyle.Regular;
                if (_Sarbarg1FontStyle.ToLower().IndexOf("bold") >= 0)
                {
                    myFontStyle = FontStyle.Bold;
                }
                if (_Sarbarg1FontStyle.ToLower().IndexOf("regular") >= 0)
                {
                    myFontStyle = FontStyle.Regular;
                }
                if (_Sarbarg1FontStyle.ToLower().IndexOf("italic") >= 0)
                {
                    myFontStyle = myFontStyle | FontStyle.Italic;
                }
                if (_Sarbarg1FontStyle.ToLower().IndexOf("strikeout") >= 0)
                {
                    myFontStyle = myFontStyle | FontStyle.Strikeout;
                }
                if (_Sarbarg1FontStyle.ToLower().IndexOf("underline") >= 0)
                {
                    myFontStyle = myFontStyle | FontStyle.Underline;
                }
                _Sarbarg1FontSize = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment5FontSize");
                _Sarbarg1ForeColorCode = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment5ForeColorCode");
                theReportObject12.Color = System.Drawing.Color.FromArgb(_Sarbarg1ForeColorCode);
                f5 = new System.Drawing.Font("B Tehran", 11, System.Drawing.FontStyle.Bold);
                if (_Sarbarg1FontName != "")
                {
                    f5 = new System.Drawing.Font(_Sarbarg1FontName, _Sarbarg1FontSize, myFontStyle);
                }
                // At this point all seven text objects have been placed and styled. The boxes and
                // lines follow, and they use the full printable width.
                theReportObject12.ApplyFont(f5);

                //BoxTop 
                CrystalDecisions.CrystalReports.Engine.BoxObject theReportObject8 = (CrystalDecisions.CrystalReports.Engine.BoxObject)
                    theSectionHeader.ReportObjects["Box_Top"];
                // The frame boxes and rules are stretched to the full printable width. This keeps
                // them in step with the paper size chosen above.
                theReportObject8.Left = 0;
                theReportObject8.Right = JameKolOgh;
                // The top frame is drawn only when the border setting is on.
                if (!m_SetupNetDA.GetBoolByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRepBorder"))
                {
                    // Suppression only hides the box. Its Left and Right were set just above in
                    // either case.
                    theReportObject8.ObjectFormat.EnableSuppress = true;
                }
                //Line Sarbarg2
                CrystalDecisions.CrystalReports.Engine.LineObject theReportObject13 = (CrystalDecisions.CrystalReports.Engine.LineObject)
                    theSectionMain.ReportObjects["Line_Sarbarg2"];
                // Line_Sarbarg2 is in the main section, not in the header section.
                theReportObject13.Left = 0;
                theReportObject13.Right = JameKolOgh;

                //Box End 
                CrystalDecisions.CrystalReports.Engine.BoxObject theReportObject9 = (CrystalDecisions.CrystalReports.Engine.BoxObject)
                    theSectionFooter.ReportObjects["Box_End"];
                // The closing box always spans the full width, and there is no setting here that
                // turns it off.
                theReportObject9.Left = 0;
                theReportObject9.Right = JameKolOgh;

                //Line End 
                CrystalDecisions.CrystalReports.Engine.LineObject theReportObject17 = (CrystalDecisions.CrystalReports.Engine.LineObject)
                    theSectionFooter.ReportObjects["Line_End2"];
                // Line_End2 in the footer is stretched across the width in the same way.
                theReportObject17.Left = 0;
                theReportObject17.Right = JameKolOgh;

                //// TitlBox
                CrystalDecisions.CrystalReports.Engine.BoxObject theReportObject18 = (CrystalDecisions.CrystalReports.Engine.BoxObject)
                    theSectionHeader.ReportObjects["TitleBox"];
                theReportObject18.Left = 0;
                theReportObject18.Right = JameKolOgh;
                // With extend-to-bottom on, the title box grows to the bottom of its header
                // section.
                theReportObject18.EnableExtendToBottomOfSection = true;

                //Detail BoxDetail 
                CrystalDecisions.CrystalReports.Engine.BoxObject theReportObject19 = (CrystalDecisions.CrystalReports.Engine.BoxObject)
                    theSectionDetail.ReportObjects["BoxDetail"];
                // BoxDetail spans the full content width in every detail row.
                theReportObject19.Left = 0;
                theReportObject19.Right = JameKolOgh;

                // Top and bottom are set to 0 so the detail box takes no height. Row separation
                // comes from the line objects.
                theReportObject19.Top = 0;
                theReportObject19.Bottom = 0;
                //Detail LineHorDetail 
                CrystalDecisions.CrystalReports.Engine.LineObject theReportObject20 = (CrystalDecisions.CrystalReports.Engine.LineObject)
                    theSectionDetail.ReportObjects["LineHorDetail"];
                theReportObject20.Left = 0;
                // These rules use PageContentWidth directly rather than JameKolOgh. At this point
                // the two hold the same value, because the column loop that moves JameKolOgh has
                // not run yet.
                theReportObject20.Right = theRprtSpeedInvoice.PrintOptions.PageContentWidth;
                theReportObject20.EnableExtendToBottomOfSection = true;
                //Detail LineHorDetail2 
                CrystalDecisions.CrystalReports.Engine.LineObject theReportObject21 = (CrystalDecisions.CrystalReports.Engine.LineObject)
                    theSectionDetail.ReportObjects["LineHorDetail2"];
                // LineHorDetail2 has no setting of its own here, so it is always shown at full
                // width.
                theReportObject21.Left = 0;
                theReportObject21.Right = theRprtSpeedInvoice.PrintOptions.PageContentWidth;
                // Extending to the bottom keeps this rule tied to the foot of each detail row,
                // whatever detail height was chosen above.
                theReportObject21.EnableExtendToBottomOfSection = true;

                //LineStorePrice
                CrystalDecisions.CrystalReports.Engine.LineObject theReportObject22 = (CrystalDecisions.CrystalReports.Engine.LineObject)
                    theSectionDetail.ReportObjects["LineStorePrice"];
                // LineStorePrice spans the content width and has no on/off setting of its own.
                theReportObject22.Left = 0;
                theReportObject22.Right = theRprtSpeedInvoice.PrintOptions.PageContentWidth;

                // StorePrice is fetched before the column loop so that the loop can give it the
                // font of the Price or TotalPrice column.
                CrystalDecisions.CrystalReports.Engine.FieldObject theReportObject24 = (CrystalDecisions.CrystalReports.Engine.FieldObject)
                   theSectionDetail.ReportObjects["StorePrice"];

                // Printing with product codes hides the first horizontal row rule. The rule
                // setting below can still decide that rule again.
                bool _PrintWithProductCode = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "SpeedPrintWithProductCode");
                if (_PrintWithProductCode == true)
                {
                    theReportObject20.ObjectFormat.EnableSuppress = true;
                }
                // This branch only resizes the rule and never clears a suppression. With product
                // codes on, the rule stays hidden whatever this setting says.
                if (m_SetupNetDA.GetBoolByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceHorLine"))
                {
                    theReportObject20.Left = 0;
                    theReportObject20.Right = theRprtSpeedInvoice.PrintOptions.PageContentWidth;
                    theReportObject20.EnableExtendToBottomOfSection = true;

                }
                else
                {
                    // When the setting is off the rule is hidden, whatever the product-code flag
                    // did.
                    theReportObject20.ObjectFormat.EnableSuppress = true;
                }

                // o111Width starts at 0. If no column gets placed, the left-border step after the
                // loop works on the first list entry.
                int o111Width = 0;
                int o111i = o111Width;
                // The report name picks which saved column layout to load. Layouts are stored per
                // user under the group SpeedInvoiceSetting.
                string _RepName = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRepDefaultName");

                DA.PrintDA.AdvancedPrintSetupDA theAdvancedPrintSetupDA = new DA.PrintDA.AdvancedPrintSetupDA();
                // GetByName takes the user id, the group name and the report name, so one user can
                // keep several named layouts.
                IList<Model.Data.PrintDATA.AdvancedPrintSetupDATA> theAdvancedPrintSetupDATAList = theAdvancedPrintSetupDA.GetByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceSetting", _RepName);
                // If no column layout is stored under this report name, built-in defaults are
                // used. The last two arguments are the alignment code (1 left, 2 centre, 3 right)
                // and the width in setting units.
                if (theAdvancedPrintSetupDATAList.Count == 0)
                {
                    // The default list exists only during this call and is never saved. The next
                    // print with no stored layout builds it again.
                    theAdvancedPrintSetupDATAList = new List<Model.Data.PrintDATA.AdvancedPrintSetupDATA>();

                    // qq++ passes 1, 2, 3 and so on as the fifth argument, in list order.
                    int qq = 1;
                    // The width arguments 30, 7, 8, 15, 7 and 25 become 1650, 385, 440, 825, 385
                    // and 1375 report units in the loop below.
                    theAdvancedPrintSetupDATAList.Add(new Model.Data.PrintDATA.AdvancedPrintSetupDATA("ProductName", "نام کالا", "نام کالا", true, qq++,
                            "B Tehran", 10, System.Drawing.Color.Black.ToArgb(), "Bold", 3, 30));
                    theAdvancedPrintSetupDATAList.Add(new Model.Data.PrintDATA.AdvancedPrintSetupDATA("Few", "تعداد", "تعداد", true, qq++,
                            "B Nazanin", 10, System.Drawing.Color.Black.ToArgb(), "Bold", 2, 7));
                    theAdvancedPrintSetupDATAList.Add(new Model.Data.PrintDATA.AdvancedPrintSetupDATA("UOMName", "نام واحد", "واحد", false, qq++,
                            "B Tehran", 10, System.Drawing.Color.Black.ToArgb(), "Bold", 2, 8));
                    theAdvancedPrintSetupDATAList.Add(new Model.Data.PrintDATA.AdvancedPrintSetupDATA("Price", "قیمت واحد", "فی", true, qq++,
                            "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", 2, 15));
                    theAdvancedPrintSetupDATAList.Add(new Model.Data.PrintDATA.AdvancedPrintSetupDATA("DiscountPercent", "تخفیف", "تخفیف", false, qq++,
                            "B Nazanin", 10, System.Drawing.Color.Black.ToArgb(), "Bold", 2, 7));
                    theAdvancedPrintSetupDATAList.Add(new Model.Data.PrintDATA.AdvancedPrintSetupDATA("TotalPrice", "جمع خالص", "جمع خالص", true, qq++,
                            "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", 2, 25));
                }
                // o111i is declared outside the loop, so after a break its value tells the hiding
                // loop below where to start.
                o111i = 0;
                CrystalDecisions.CrystalReports.Engine.FieldObject theFOObject;
                CrystalDecisions.CrystalReports.Engine.TextObject theTextObject;
                // Columns are laid out from right to left in list order. Each one takes Pahna × 55
                // plus a gap of 40. For example, with a width of 4000, a ProductName column of 30
                // gets 1650 and the cursor moves to 4000 − 1650 − 40 = 2310.
                for (; o111i < theAdvancedPrintSetupDATAList.Count; o111i++)
                {
                    // Each column needs two design objects: the field named FieldName, and its
                    // caption named FieldName plus '1', for example Price and Price1.
                    theFOObject = (CrystalDecisions.CrystalReports.Engine.FieldObject)
                        theSectionDetail.ReportObjects[theAdvancedPrintSetupDATAList[o111i].FieldName];
                    theTextObject = (CrystalDecisions.CrystalReports.Engine.TextObject)
                        theSectionDetail.ReportObjects[theAdvancedPrintSetupDATAList[o111i].FieldName + "1"];
                    // A column with Namayesh false is hidden before any width is spent on it, so
                    // the columns after it move right to fill the space.
                    if (theAdvancedPrintSetupDATAList[o111i].Namayesh == true)
                    {
                        // Only the field is tested for null. The code expects the caption object
                        // to exist whenever the field object does.
                        if (theFOObject != null)
                        {
                            FontStyle _FontStyle = FontStyle.Regular;
                            if (theAdvancedPrintSetupDATAList[o111i].GhalamStyle.ToLower().IndexOf("bold") >= 0)
                            {
                                _FontStyle = FontStyle.Bold;
                            }
                            if (theAdvancedPrintSetupDATAList[o111i].GhalamStyle.ToLower().IndexOf("regular") >= 0)
                            {
                                _FontStyle = FontStyle.Regular;
                            }
                            if (theAdvancedPrintSetupDATAList[o111i].GhalamStyle.ToLower().IndexOf("italic") >= 0)
                            {
                                _FontStyle = _FontStyle | FontStyle.Italic;
                            }
                            if (theAdvancedPrintSetupDATAList[o111i].GhalamStyle.ToLower().IndexOf("strikeout") >= 0)
                            {
                                _FontStyle = _FontStyle | FontStyle.Strikeout;
                            }
                            if (theAdvancedPrintSetupDATAList[o111i].GhalamStyle.ToLower().IndexOf("underline") >= 0)
                            {
                                _FontStyle = _FontStyle | FontStyle.Underline;
                            }
                            // Column fonts have no fallback. GhalamName and GhalamSize are used as
                            // stored, and System.Drawing.Font throws ArgumentException for a size
                            // of 0 or less.
                            System.Drawing.Font _Font = new System.Drawing.Font(theAdvancedPrintSetupDATAList[o111i].GhalamName, theAdvancedPrintSetupDATAList[o111i].GhalamSize, _FontStyle);
                            theFOObject.ApplyFont(_Font);
                            switch (theAdvancedPrintSetupDATAList[o111i].JahateNamayesh)
                            {
                                case 1:
                                    theFOObject.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.LeftAlign;
                                    break;
                                case 2:
                                    theFOObject.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;
                                    break;
                                case 3:
                                    theFOObject.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.RightAlign;
                                    break;
                                // Any other code leaves the alignment that the report's design
                                // gave the field.
                                default:
                                    break;
                            }

                            // Each column's height follows the detail height computed above.
                            theFOObject.Height = theSectionDetail.Height;

                            // Pahna is used only here. The caption copies this width once the
                            // column is placed.
                            theFOObject.Width = theAdvancedPrintSetupDATAList[o111i].Pahna * 55;


                            JameKolOgh = JameKolOgh - theFOObject.Width - 40;
                            // The first column that does not fit is hidden and the loop stops
                            // there. Columns after it are hidden by the loop that follows.
                            if (JameKolOgh >= 0)
                            {
                                // Top 0 pins the field to the top of its detail row.
                                theFOObject.Left = JameKolOgh;
                                theFOObject.Top = 0;
                                theTextObject.Left = JameKolOgh;
                                theTextObject.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;
                                // The caption takes the layout's title text and the field's width,
                                // so each heading lines up with its data.
                                theTextObject.Text = theAdvancedPrintSetupDATAList[o111i].OnvaneTitr;
                                theTextObject.Width = theFOObject.Width;
                                // Keeps the index of the last placed column, which is the leftmost
                                // one, so its left border can be removed afterwards.
                                o111Width = o111i;
                                // The separate StorePrice field takes the font of the Price or
                                // TotalPrice column, so the two render alike.
                                if (theAdvancedPrintSetupDATAList[o111i].FieldName == "Price" ||
                                    theAdvancedPrintSetupDATAList[o111i].FieldName == "TotalPrice")
                                    theReportObject24.ApplyFont(_Font);

                            }
                            else
                            {
                                // The overflowing column is hidden here, and the break also skips
                                // its vertical-rule check.
                                theFOObject.ObjectFormat.EnableSuppress = true;
                                theTextObject.ObjectFormat.EnableSuppress = true;
                                // The break leaves o111i on the overflowing entry. The hiding loop
                                // below starts from that entry.
                                break;
                            }
                            // Vertical rules are drawn as the left border of each field.
                            if (m_SetupNetDA.GetBoolByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceVerLine"))
                            {
                                // The vertical-rule setting is read again for each placed column.
                                // When it is off, the borders from the design are left as they
                                // are.
                                theFOObject.Border.LeftLineStyle = CrystalDecisions.Shared.LineStyle.SingleLine;
                            }
                        }
                    }
                    else
                    {
                        // A column marked as not shown is hidden, and it does not use up any
                        // width.
                        theFOObject.ObjectFormat.EnableSuppress = true;
                        theTextObject.ObjectFormat.EnableSuppress = true;
                    }
                }

                // The leftmost placed column loses its left border, so no rule is drawn at the
                // page edge.
                theFOObject = (CrystalDecisions.CrystalReports.Engine.FieldObject)
                    theSectionDetail.ReportObjects[theAdvancedPrintSetupDATAList[o111Width].FieldName];
                // When nothing was placed, o111Width is still 0, so the objects of the first entry
                // are used here.
                theTextObject = (CrystalDecisions.CrystalReports.Engine.TextObject)
                    theSectionDetail.ReportObjects[theAdvancedPrintSetupDATAList[o111Width].FieldName + "1"];
                // Only the left border is cleared. The other borders keep their design values or
                // those set in the loop.
                theFOObject.Border.LeftLineStyle = CrystalDecisions.Shared.LineStyle.NoLine;
                theTextObject.Border.LeftLineStyle = CrystalDecisions.Shared.LineStyle.NoLine;

                // After a break, o111i points at the column that overflowed, and every entry from
                // there on is hidden. If all columns fit, o111i equals Count and this loop does
                // nothing.
                for (int a = o111i; a < theAdvancedPrintSetupDATAList.Count; a++)
                {
                    // Entries before o111i were already handled in the main loop, where they were
                    // either placed or hidden.
                    theFOObject = (CrystalDecisions.CrystalReports.Engine.FieldObject)
                        theSectionDetail.ReportObjects[theAdvancedPrintSetupDATAList[a].FieldName];
                    theTextObject = (CrystalDecisions.CrystalReports.Engine.TextObject)
                        theSectionDetail.ReportObjects[theAdvancedPrintSetupDATAList[a].FieldName + "1"];
                    if (theFOObject != null)
                    {
                        theFOObject.ObjectFormat.EnableSuppress = true;
                        theTextObject.ObjectFormat.EnableSuppress = true;
                    }
                }

                // A new typed DataSet is made on every call, so no rows from an earlier print can
                // reach this one.
                DataSet.SpeedInvoice_DataSet theSpeedInvoice_DataSet = new DataSet.SpeedInvoice_DataSet();
                // The fields below read the sale's customer, user, items, location and
                // TheSpeedInvoiceVaseteh without null checks. Only Thevaseteh is tested for null.
                Model.Data.SpeedInvoiceDATA theSpeedInvoiceDATA = theSpeedInvoiceDA.GetById(_SpeedInvoiceId);

                // The customer's balance stays 0 unless the setting asks for it to be printed. Its
                // footer section is suppressed to match.
                decimal HesabMandehVoriHar = 0;

                // Whether the customer balance is printed is a per-user setting.
                bool _CustomerMandeh = m_SetupNetDA.GetBoolByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoicePrintCustomerMandeh");
                if (_CustomerMandeh == true)
                {
                    // RetMandehHesab is asked for the balance of the sale's own customer, and only
                    // when the setting is on.
                    HesabMandehVoriHar = m_CustomerDA.RetMandehHesab(theSpeedInvoiceDATA.theCustomer.CustomerId);
                }
                theRprtSpeedInvoice.ReportFooterSection_CustomerMandeh.SectionFormat.EnableSuppress = !_CustomerMandeh;
                // One data row is made per sale item. The header values (customer, totals,
                // payments) are repeated on every row, because the report reads them from the
                // detail table.
                for (int qq = 0; qq < theSpeedInvoiceDATA.theSpeedInvoiceItem.Count; qq++)
                {
                    // NewRow returns a row shaped like the table's columns. The row joins the
                    // table only at Rows.Add, at the end of each pass.
                    DataRow myrw = theSpeedInvoice_DataSet.Tables["SpeedInvoiceDT"].NewRow();
                    myrw["SpeedInvoiceId"] = _SpeedInvoiceId;
                    myrw["StartDate"] = theSpeedInvoiceDATA.StartDate;
                    myrw["StartTime"] = theSpeedInvoiceDATA.StartTime;
                    myrw["CustomerCode"] = theSpeedInvoiceDATA.theCustomer.CustomerCode;
                    // Empty text fields are replaced with "---", so blank cells still show a mark
                    // on the receipt.
                    if (myrw["CustomerCode"].ToString().Trim() == "")
                    {
                        // For example, a code of three spaces trims to '' and prints as '---'.
                        myrw["CustomerCode"] = "---";
                    }
                    // First and last names are joined with a space. A customer with both names
                    // empty gives ' ', which Trim turns into '', and the check below then replaces
                    // it with '---'.
                    myrw["CustomerName"] = theSpeedInvoiceDATA.theCustomer.FirstName + " " + theSpeedInvoiceDATA.theCustomer.LastName;
                    if (myrw["CustomerName"].ToString().Trim() == "")
                    {
                        myrw["CustomerName"] = "---";
                    }
                    myrw["Address"] = theSpeedInvoiceDATA.theCustomer.Address;
                    if (myrw["Address"].ToString().Trim() == "")
                    {
                        myrw["Address"] = "---";
                    }
                    // The user name is taken from the user stored on the sale, not from the user
                    // who is printing.
                    myrw["UserName"] = theSpeedInvoiceDATA.theUser.UserName;
                    if (myrw["UserName"].ToString().Trim() == "")
                    {
                        myrw["UserName"] = "---";
                    }
                    // When TheSpeedInvoiceVaseteh has no Thevaseteh, PeikName starts empty and the
                    // check below turns it into '---'.
                    if (theSpeedInvoiceDATA.TheSpeedInvoiceVaseteh.Thevaseteh != null)
                    {
                        myrw["PeikName"] = theSpeedInvoiceDATA.TheSpeedInvoiceVaseteh.Thevaseteh.FirstName + " " + theSpeedInvoiceDATA.TheSpeedInvoiceVaseteh.Thevaseteh.LastName;
                    }
                    else
                    {
                        myrw["PeikName"] = "";
                    }
                    if (myrw["PeikName"].ToString().Trim() == "")
                    {
                        myrw["PeikName"] = "---";
                    }
                    // Item fields come from the qq-th item, while the invoice fields around them
                    // are repeated in every row.
                    myrw["ProductName"] = theSpeedInvoiceDATA.theSpeedInvoiceItem[qq].TheProduct.ProductName;
                    myrw["Few"] = theSpeedInvoiceDATA.theSpeedInvoiceItem[qq].Few;
                    myrw["UOMName"] = theSpeedInvoiceDATA.theSpeedInvoiceItem[qq].theUOM.UOMName;
                    myrw["Price"] = theSpeedInvoiceDATA.theSpeedInvoiceItem[qq].Price;
                    myrw["TotalPrice"] = theSpeedInvoiceDATA.theSpeedInvoiceItem[qq].TotalPrice;
                    // FNaghd, FNesieh, Bon and FCart copy the sale's own amounts into every row.
                    myrw["FNaghd"] = theSpeedInvoiceDATA.FNaghd;
                    myrw["FNesieh"] = theSpeedInvoiceDATA.FNesieh;
                    myrw["Bon"] = theSpeedInvoiceDATA.Bon;
                    myrw["FCart"] = theSpeedInvoiceDATA.Fcart;
                    myrw["SubTotalPrice"] = theSpeedInvoiceDATA.SubTotalPrice;
                    myrw["TotalDiscount"] = theSpeedInvoiceDATA.TotalDiscount;
                    myrw["TotalCharge"] = theSpeedInvoiceDATA.TotalCharge;
                    // A blank invoice description gets the same '---' placeholder as the customer
                    // fields.
                    myrw["Description"] = theSpeedInvoiceDATA.Description;
                    if (myrw["Description"].ToString().Trim() == "")
                    {
                        myrw["Description"] = "---";
                    }
                    // DeskNumber and Outer_Order are copied exactly as stored, with no
                    // placeholder.
                    myrw["DeskNumber"] = theSpeedInvoiceDATA.DeskNumber;
                    myrw["Outer_Order"] = theSpeedInvoiceDATA.Outer_Order;
                    // PlaceId and KitchenId come from the item's product, not from the sale.
                    myrw["PlaceId"] = theSpeedInvoiceDATA.theSpeedInvoiceItem[qq].TheProduct.PlaceId;
                    myrw["KitchenId"] = theSpeedInvoiceDATA.theSpeedInvoiceItem[qq].TheProduct.KitchenId;
                    myrw["ItemDescription"] = theSpeedInvoiceDATA.theSpeedInvoiceItem[qq].Description;
                    if (myrw["ItemDescription"].ToString().Trim() == "")
                    {
                        myrw["ItemDescription"] = "---";
                    }
                    // The row takes InvoiceType from the loaded sale, while the desk-number rule
                    // further down reads the form's _InvoiceType member.
                    myrw["InvoiceType"] = theSpeedInvoiceDATA.InvoiceType;
                    // LocationName is read from TheLocation without a null check and then gets the
                    // '---' placeholder when blank.
                    myrw["LocationName"] = theSpeedInvoiceDATA.TheLocation.LocationName;
                    if (myrw["LocationName"].ToString().Trim() == "")
                    {
                        myrw["LocationName"] = "---";
                    }
                    // FewGuest is stored in the row as text.
                    myrw["FewGuest"] = theSpeedInvoiceDATA.FewGuest.ToString();
                    // The office phone and mobile each get '---' when blank.
                    myrw["OfficeTel"] = theSpeedInvoiceDATA.theCustomer.OfficeTel;
                    if (myrw["OfficeTel"].ToString().Trim() == "")
                    {
                        myrw["OfficeTel"] = "---";
                    }
                    myrw["OfficeMobile"] = theSpeedInvoiceDATA.theCustomer.OfficeMobile;
                    if (myrw["OfficeMobile"].ToString().Trim() == "")
                    {
                        myrw["OfficeMobile"] = "---";
                    }
                    // The item's ProductCode and discount values feed the product-code row and the
                    // discount columns.
                    myrw["ProductCode"] = theSpeedInvoiceDATA.theSpeedInvoiceItem[qq].ProductCode;
                    myrw["DiscountPercent"] = theSpeedInvoiceDATA.theSpeedInvoiceItem[qq].DiscountPercent;
                    myrw["DiscountValue"] = theSpeedInvoiceDATA.theSpeedInvoiceItem[qq].DiscountValue;
                    // TotalProduct is a value of the whole sale and is repeated like the other
                    // totals.
                    myrw["TotalProduct"] = theSpeedInvoiceDATA.TotalProduct;

                    // RowSubTotalPrice is the item's own subtotal, while SubTotalPrice above is
                    // the whole sale's subtotal.
                    myrw["RowSubTotalPrice"] = theSpeedInvoiceDATA.theSpeedInvoiceItem[qq].SubTotalPrice;
                    // The balance is the same in every row and stays 0 when the setting is off.
                    myrw["CustomerMandeh"] = HesabMandehVoriHar;


                    // Start and end times are stored as text on the item. If either text is empty,
                    // the item is not timed.
                    string _FirstTime = theSpeedInvoiceDATA.theSpeedInvoiceItem[qq].FirstTime;
                    string _EndTime = theSpeedInvoiceDATA.theSpeedInvoiceItem[qq].EndTime;
                    // These start at zero and are overwritten only in the timed branch.
                    var FirstTime = new TimeSpan();
                    var EndTime = new TimeSpan();
                    var TotalTime = new TimeSpan();
                    // An item prints a working time only when it has both a start and an end time.
                    if (_FirstTime == "" || _EndTime == "")
                    {
                        // An untimed item gets an empty TimeWork, not '---'.
                        myrw["TimeWork"] = "";
                    }
                    else
                    {
                        string _TimeWork = "";
                        // TimeSpan.Parse reads '10:00' as ten hours. Text it cannot parse throws
                        // FormatException.
                        FirstTime = TimeSpan.Parse(_FirstTime);
                        EndTime = TimeSpan.Parse(_EndTime);
                        // When the end is earlier than the start, this difference is negative, and
                        // the branch below works the value out again.
                        TotalTime = EndTime - FirstTime;
                        // Minutes = 60 × Few × hours. For example, 10:00 to 11:30 with Few 2 gives
                        // 60 × 2 × 1.5 = 180.
                        _TimeWork = m_CommonDA.FixedMyNumber((60 * theSpeedInvoiceDATA.theSpeedInvoiceItem[qq].Few * (decimal)(TotalTime.TotalHours)).ToString());
                        // When the end is earlier than the start, the period crosses midnight. The
                        // end is moved to the next day; for example, 23:00 to 01:00 counts as 2
                        // hours. This path expects the times as "HH:mm" at the start of the
                        // string.
                        if (EndTime < FirstTime)
                        {
                            // Only the one-day gap matters here. Today's date is just an anchor,
                            // and AddDays carries over month and year ends.
                            DateTime dtpStartDate = DateTime.Now;
                            DateTime dtpStartDate2 = dtpStartDate.AddDays(1);
                            // Hours come from characters 0–1 and minutes from 3–4, with seconds
                            // set to 0. For example, '23:15' gives 23 and 15.
                            DateTime firstTimeMiladi = new DateTime(dtpStartDate.Year, dtpStartDate.Month, dtpStartDate.Day, Convert.ToInt32(_FirstTime.Substring(0, 2)), Convert.ToInt32(_FirstTime.Substring(3, 2)), 0);
                            // The end gets tomorrow's date with its own hours and minutes. For
                            // example, '01:00' gives 1 and 0.
                            DateTime endTimeMiladi = new DateTime(dtpStartDate2.Year, dtpStartDate2.Month, dtpStartDate2.Day, Convert.ToInt32(_EndTime.Substring(0, 2)), Convert.ToInt32(_EndTime.Substring(3, 2)), 0);

                            // For example, 23:00 to 01:00 with Few 3 gives 60 × 3 × 2 = 360.
                            _TimeWork = m_CommonDA.FixedMyNumber((60 * theSpeedInvoiceDATA.theSpeedInvoiceItem[qq].Few * (decimal)(endTimeMiladi - firstTimeMiladi).TotalHours).ToString());
                        }
                        // TimeWork holds the text that FixedMyNumber returns for the computed
                        // minutes.
                        myrw["TimeWork"] = _TimeWork;
                    }


                    theSpeedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows.Add(myrw);
                }

                SpeedInvoiceAdjustmentDA theSpeedInvoiceAdjustmentDA = new SpeedInvoiceAdjustmentDA();
                // All stored adjustments of the sale are read, but only three kinds are picked out
                // below.
                IList<Model.Data.SpeedInvoiceAdjustmentDATA> theSpeedInvoiceAdjustmentDATAList = theSpeedInvoiceAdjustmentDA.GetSpeedInvoiceAdjustmentBySpeedInvoiceId(_SpeedInvoiceId);
                decimal hazineSaresh = 0;
                decimal Afzoodeh = 0;
                decimal Takhfif1 = 0;
                // These ids are global settings, so every user and machine sorts adjustments in
                // the same way.
                int HazineSareshAdjustmentId = theSoftwareSettingDA.GetIdByName("ForiServiceAdjustmentId");
                int AfzoodehAdjustmentId = theSoftwareSettingDA.GetIdByName("ForiAfzoodehAdjustmentId");
                int TakhfifAdjustmentId = theSoftwareSettingDA.GetIdByName("ForiTakhfifAdjustmentId");
                // Adjustments are sorted by the configured ids for discount, service and VAT-like
                // charge. If an id appears more than once, the last amount wins. Ids that match
                // none of them are ignored.
                for (int q10 = 0; q10 < theSpeedInvoiceAdjustmentDATAList.Count; q10++)
                {
                    // Discount is tested first. If two configured ids were equal, the amount would
                    // go only to the first test that matches.
                    if (theSpeedInvoiceAdjustmentDATAList[q10].AdjustmentId == TakhfifAdjustmentId)
                    {
                        Takhfif1 = theSpeedInvoiceAdjustmentDATAList[q10].Amount;
                    }
                    else if (theSpeedInvoiceAdjustmentDATAList[q10].AdjustmentId == HazineSareshAdjustmentId)
                    {
                        hazineSaresh = theSpeedInvoiceAdjustmentDATAList[q10].Amount;
                    }
                    else if (theSpeedInvoiceAdjustmentDATAList[q10].AdjustmentId == AfzoodehAdjustmentId)
                    {
                        Afzoodeh = theSpeedInvoiceAdjustmentDATAList[q10].Amount;
                    }
                }
                // SpeedAdjustmentDT always gets exactly one row, with 0 for any kind of adjustment
                // that was not found.
                DataRow myrw2 = theSpeedInvoice_DataSet.Tables["SpeedAdjustmentDT"].NewRow();
                #region Assign Value
                myrw2["SpeedInvoiceId"] = _SpeedInvoiceId;
                myrw2["Service"] = hazineSaresh;
                myrw2["Afzoodeh"] = Afzoodeh;
                myrw2["Discount"] = Takhfif1;
                theSpeedInvoice_DataSet.Tables["SpeedAdjustmentDT"].Rows.Add(myrw2);
                #endregion

                // The InvoiceArm rows fill their own table. If this fails, the error is shown and
                // printing continues without those rows.
                string conStr = SplashForm.ConStr;
                // The using blocks close and dispose the connection and the command even when
                // opening or filling throws.
                using (var myConnection = new System.Data.SqlClient.SqlConnection(conStr))
                {
                    #region Select InvoiceArm
                    using (var myCommand = new System.Data.SqlClient.SqlCommand())
                    {
                        myCommand.Connection = myConnection;
                        myCommand.CommandType = System.Data.CommandType.Text;
                        // The column is aliased as Arm. Fill maps result columns by name into
                        // SpeedInvoiceArmDT.
                        myCommand.CommandText = @"SELECT     InvoiceArm As Arm  FROM         dbo.InvoiceArm";
                        myCommand.Parameters.Clear();
                        try
                        {
                            // Opening is inside the try, so a failed connection shows the same
                            // message as a failed query.
                            myConnection.Open();

                            using (var da = new System.Data.SqlClient.SqlDataAdapter(myCommand))
                            {
                                da.SelectCommand = myCommand;
                                // A timeout of 0 lets the query run without a time limit.
                                da.SelectCommand.CommandTimeout = 0;
                                // The query has no filter, so every InvoiceArm row is loaded on
                                // each print.
                                da.Fill(theSpeedInvoice_DataSet, "SpeedInvoiceArmDT");
                            }
                        }
                        catch (Exception er)
                        {
                            // The exception text is shown right-to-left, and the method then goes
                            // on toward printing.
                            MsgBox.ShowMessage(0, er.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK,
                                MessageBoxIcon.Error, MessageBoxDefaultButton.Button1,
                                MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                        }
                    }
                    #endregion
                }

                // Address1, CustomerCode1 and Text_Code are footer objects tied to flags stored on
                // the customer.
                CrystalDecisions.CrystalReports.Engine.FieldObject theReportNameAddress = (CrystalDecisions.CrystalReports.Engine.FieldObject)
                    theSectionFooter.ReportObjects["Address1"];
                CrystalDecisions.CrystalReports.Engine.FieldObject theReportNameCode = (CrystalDecisions.CrystalReports.Engine.FieldObject)
                    theSectionFooter.ReportObjects["CustomerCode1"];
                CrystalDecisions.CrystalReports.Engine.TextObject theReportNameText = (CrystalDecisions.CrystalReports.Engine.TextObject)
                    theSectionFooter.ReportObjects["Text_Code"];

                // Address, customer code and its label start hidden. Each is shown only when the
                // customer's own flag is set.
                theReportNameAddress.ObjectFormat.EnableSuppress = true;
                theReportNameCode.ObjectFormat.EnableSuppress = true;
                theReportNameText.ObjectFormat.EnableSuppress = true;
                // These flags belong to each customer, so sales to two different customers can
                // print differently on the same machine.
                if (theSpeedInvoiceDATA.theCustomer.PrintAddress == true)
                {
                    theReportNameAddress.ObjectFormat.EnableSuppress = false;
                }
                // One flag controls both the code field and its label.
                if (theSpeedInvoiceDATA.theCustomer.PrintCode == true)
                {
                    theReportNameCode.ObjectFormat.EnableSuppress = false;
                    theReportNameText.ObjectFormat.EnableSuppress = false;
                }
                // Text_DeskNumber is cast to FieldObject, so in this report it is expected to be a
                // field object.
                CrystalDecisions.CrystalReports.Engine.FieldObject theReportObject15 = (CrystalDecisions.CrystalReports.Engine.FieldObject)
                    theSectionHeader.ReportObjects["Text_DeskNumber"];
                CrystalDecisions.CrystalReports.Engine.FieldObject theReportObject16 = (CrystalDecisions.CrystalReports.Engine.FieldObject)
                    theSectionHeader.ReportObjects["DeskNumber"];
                // The desk-number label and value appear only for invoice types 'D' and 'R'.
                if (_InvoiceType != 'D' && _InvoiceType != 'R')
                {
                    // _InvoiceType is a member of the form, not the loaded sale's InvoiceType. For
                    // 'D' or 'R', the visibility from the design is kept.
                    theReportObject15.ObjectFormat.EnableSuppress = true;
                    theReportObject16.ObjectFormat.EnableSuppress = true;
                }
                // Total = subtotal + service + charge − discount. Convert.ToInt64 rounds half to
                // even. For example, 100000 + 5000 + 9000 − 2000 = 112000.
                long totalLng = Convert.ToInt64(theSpeedInvoiceDATA.SubTotalPrice + hazineSaresh + Afzoodeh - Takhfif1);

                #region QR & Barcode در فاکتور موقت
                // QR codes are made from the rounded total. If either code comes back empty, the
                // whole QR section is hidden instead of printing half of it.
                bool _PrintQRBarcodeinPrint = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "PrintQRBarcode");
                // Printing the QR codes is a per-machine flag.
                if(_PrintQRBarcodeinPrint==true)
                {
                    string _QR1 = "";
                    string _QR2 = "";
                    // The helper returns both codes through out parameters. They start as empty
                    // strings, so if nothing is returned the empty check below hides the section.
                    Lists.SpeedInvoiceDeletedList.PrintQRBarcodeinPrint(m_CommonDA.Gerdkardan(totalLng),out _QR1,out _QR2);
                    // Both codes must be non-empty. A single empty code hides the whole QR
                    // section.
                    if (_QR1 != "" && _QR2 != "")
                    {
                        // QRDT gets one row that holds both images.
                        DataRow theNewRow = theSpeedInvoice_DataSet.Tables["QRDT"].NewRow();
                        // ConvertBase64ToByte turns each returned text into bytes for its image
                        // column.
                        theNewRow["QR1"] = Model.Data.KFCQRBarcode.Picture_Helper.ConvertBase64ToByte(_QR1);
                        theNewRow["QR2"] = Model.Data.KFCQRBarcode.Picture_Helper.ConvertBase64ToByte(_QR2);
                        theSpeedInvoice_DataSet.Tables["QRDT"].Rows.Add(theNewRow);
                    }
                    else
                    {
                        theRprtSpeedInvoice.ReportFooterSection_QR.SectionFormat.EnableSuppress = true;
                    }
                }
                else
                {
                    // With the flag off, the QR section is hidden and no QRDT row is added.
                    theRprtSpeedInvoice.ReportFooterSection_QR.SectionFormat.EnableSuppress = true;
                }
                #endregion


                
        
                // SetDataSource binds every table of the typed DataSet at once. The lottery
                // DataSet made later is never bound, and it only drives the slip printing.
                theRprtSpeedInvoice.SetDataSource(theSpeedInvoice_DataSet);
                // JameKoleInvoice gets the total after Gerdkardan, while AfzoodehSoori below
                // starts from the value before Gerdkardan.
                theRprtSpeedInvoice.SetParameterValue("JameKoleInvoice", m_CommonDA.Gerdkardan(totalLng));
                // This parameter is 8.2569% of the total before Gerdkardan is applied. For
                // example, 112000 × 8.2569 / 100 = 9247.728, which Convert.ToInt64 turns into
                // 9248.
                long Afzod = m_CommonDA.Gerdkardan(Convert.ToInt64(totalLng * 8.2569 / 100));
                // AfzoodehSoori is sent whether or not its footer section is shown.
                theRprtSpeedInvoice.SetParameterValue("AfzoodehSoori", Afzod);
                // Sarbarg1 is the per-user text of the first header line.
                string sarbarg1 = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId,
                    "SpeedInvoiceSarbarg1");
                // The first header section is dropped only when both the border is off and the
                // header text is empty.
                if (!m_SetupNetDA.GetBoolByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRepBorder") &&
                     sarbarg1.Trim() == "")
                {
                    theRprtSpeedInvoice.ReportHeaderSection3.SectionFormat.EnableSuppress = true;
                }
                // m_InvoicePrintSettingDA is replaced again here. The HasArm and UnitMali reads
                // below use this new instance.
                m_InvoicePrintSettingDA = new InvoicePrintSettingDA();

                // The header text is sent as a parameter even when its section has been hidden.
                theRprtSpeedInvoice.SetParameterValue("Sarbarg1", sarbarg1);
                string sarbarg2 = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId,
                    "SpeedInvoiceSarbarg2");
                if (sarbarg2.Trim()=="")
                {
                    // The second header section is hidden on empty text alone; the border setting
                    // plays no part in it.
                    theRprtSpeedInvoice.ReportHeaderSection2.SectionFormat.EnableSuppress = true;
                }
                theRprtSpeedInvoice.SetParameterValue("Sarbarg2", sarbarg2);
                // Each of these per-machine flags only hides a footer section when true. None of
                // them ever shows a section that is hidden.
                bool _NakhalesChek = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "DontShowNakhalesRowInFori");
                if (_NakhalesChek == true)
                {
                    theRprtSpeedInvoice.ReportFooterSection_Nakhales.SectionFormat.EnableSuppress = true;
                }

                // EndBarcodeNoPrint hides the closing barcode section, but the TotalBarcode
                // parameter is still set.
                bool _EndBarcodeNoPrint = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "EndBarcodeNoPrint");
                if (_EndBarcodeNoPrint == true)
                {
                    theRprtSpeedInvoice.ReportFooterSection_EndBarcode.SectionFormat.EnableSuppress = true;
                }

                bool _EzafatKosoratChek = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "DontShowEzafatKosoratInFori");
                if (_EzafatKosoratChek == true)
                {
                    theRprtSpeedInvoice.ReportFooterSection_Adjustment.SectionFormat.EnableSuppress = true;
                }

                bool _NahveTasviyehChek = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "DontShowNahveTasviyehInFori");
                if (_NahveTasviyehChek == true)
                {
                    theRprtSpeedInvoice.ReportFooterSection_Tasviyeh.SectionFormat.EnableSuppress = true;
                }


                #region Barcode Shomareh Factor
                // Builds the barcode as the Shamsi date digits, then HHmmss, then the invoice id.
                // For example, "1402/05/09", "14:03:27" and id 57 give "1402050914032757". This
                // expects the date as yyyy/MM/dd and the time as HH:mm:ss.
                string _narmDate = m_CommonDA.MiladiToShamsi(theSpeedInvoiceDATA.StartDate);
                // A date text shorter than ten characters makes Substring throw
                // ArgumentOutOfRangeException.
                string _year = _narmDate.Substring(0, 4);
                string _month = _narmDate.Substring(5, 2);
                string _day = _narmDate.Substring(8, 2);
                // The id is appended without padding, so the barcode grows with the id. For
                // example, id 57 adds two digits and id 1057 adds four.
                string _PishfactorNo = theSpeedInvoiceDATA.SpeedInvoiceId + "";
                // StartTime needs at least eight characters, or Substring(6, 2) throws.
                string _Hour = theSpeedInvoiceDATA.StartTime.Substring(0, 2);
                string _Minute = theSpeedInvoiceDATA.StartTime.Substring(3, 2);
                string _Second = theSpeedInvoiceDATA.StartTime.Substring(6, 2);
                string _Time = _Hour + _Minute + _Second;
                // The parts are joined with no separators.
                string _TotalBarcode = _year + _month + _day + _Time+ _PishfactorNo;
                #endregion

                theRprtSpeedInvoice.SetParameterValue("TotalBarcode", _TotalBarcode);

                // Parameter names are passed exactly as written. Names two to five use a
                // lower-case c.
                theRprtSpeedInvoice.SetParameterValue("EndComment1", m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment1"));
                theRprtSpeedInvoice.SetParameterValue("Endcomment2", m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment2"));
                theRprtSpeedInvoice.SetParameterValue("Endcomment3", m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment3"));
                theRprtSpeedInvoice.SetParameterValue("Endcomment4", m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment4"));
                theRprtSpeedInvoice.SetParameterValue("Endcomment5", m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment5"));
                // HasArm and UnitMali come from the print-settings store, not from the per-user or
                // per-machine store.
                theRprtSpeedInvoice.SetParameterValue("HasArm", m_InvoicePrintSettingDA.GetBoolByName("HasArm"));
                theRprtSpeedInvoice.SetParameterValue("CurrencyText", m_InvoicePrintSettingDA.GetStringLowByName("UnitMali"));
                // PrintCode and PrintAddress reach the report both as parameters and through the
                // footer suppression above.
                theRprtSpeedInvoice.SetParameterValue("PrintCode",theSpeedInvoiceDATA.theCustomer.PrintCode);
                theRprtSpeedInvoice.SetParameterValue("PrintAddress", theSpeedInvoiceDATA.theCustomer.PrintAddress); 
                // This reads again the same per-machine flag as _PrintWithProductCode above.
                theRprtSpeedInvoice.SetParameterValue("WithProductCode", m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "SpeedPrintWithProductCode"));
                // PrintCommentRowInFori is a global setting.
                theRprtSpeedInvoice.SetParameterValue("PrintCommentRowInFori", theSoftwareSettingDA.GetBoolByName("PrintCommentRowInFori"));

                bool KalamNoPrint = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "KalamNoPrint");
                // When the Kalam setting is off, a single space is passed so the parameter is
                // never empty, and the section is suppressed.
                string _Kalam = " ";
                // When KalamNoPrint is false, the text is fetched and printed.
                if (KalamNoPrint == false)
                {
                    // KalamDA is created only when the text is needed.
                    KalamDA myKalamDA = new KalamDA();
                    _Kalam = myKalamDA.GetKalam();
                }
                else
                {
                    theRprtSpeedInvoice.ReportFooterSection_Kalam.SectionFormat.EnableSuppress = true;
                }
                // The parameter is set on both paths, with either the fetched text or a single
                // space.
                theRprtSpeedInvoice.SetParameterValue("Kalam", _Kalam);

                bool NoPrintWelvevikSite = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "NoPrintWelvevikSite");
                // The flag goes straight into the suppression: true hides the PoweredBy section,
                // false shows it.
                theRprtSpeedInvoice.ReportFooterSection_PoweredBy.SectionFormat.EnableSuppress = NoPrintWelvevikSite;
                // Text_Title is a footer text object whose text is set below.
                CrystalDecisions.CrystalReports.Engine.TextObject theReportObject101 = (CrystalDecisions.CrystalReports.Engine.TextObject)
                   theSectionFooter.ReportObjects["Text_Title"];
                // Type 'S' invoices never show the order title. The other types show "takeaway" or
                // "dine-in" only when the Text_Title setting is on.
                if (theSpeedInvoiceDATA.InvoiceType == 'S')
                {
                    // This test reads InvoiceType from the loaded sale, unlike the desk-number
                    // rule, which reads _InvoiceType.
                    theReportObject101.ObjectFormat.EnableSuppress = true;
                }
                else
                {
                    // Text_Title is a global setting.
                    if (theSoftwareSettingDA.GetBoolByName("Text_Title"))
                    {
                         if (theSpeedInvoiceDATA.Outer_Order==true)
                        {
                            theReportObject101.Text = "بیرون بَر";
                        }
                        else
                        {
                            theReportObject101.Text = "حضوری";
                        }
                    }
                    else
                    {
                        theReportObject101.ObjectFormat.EnableSuppress = true;
                    }
                }

                // Adjustments 6, 8 and 1 must have alias names. If any is missing, a message is
                // shown and the method returns without printing. Because this check comes before
                // the lottery block, no lottery numbers are inserted in that case.
                Model.Data.AdjustmentDATA myAdjustmentDATA1 = theAdjustmentDA.GetById(6);

                // Only null counts as unset. An empty alias passes the check.
                if (myAdjustmentDATA1.AdjustmentAliasName == null)
                {
                    MsgBox.ShowMessage(0, "حق سرویس در برنامه مشخص نشده است", " ", "تائید", "", "", MessageBoxButtons.OK,
                        MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1,
                        MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    // Returning here means nothing is printed for this sale. Printer and paper
                    // names saved on first use stay saved.
                    return;
                }
                // Adjustment 6 supplies the ServiceText label.
                theRprtSpeedInvoice.SetParameterValue("ServiceText", myAdjustmentDATA1.AdjustmentAliasName);

                // Adjustment 8 supplies the AfzoodehText label.
                myAdjustmentDATA1 = theAdjustmentDA.GetById(8);

                if (myAdjustmentDATA1.AdjustmentAliasName == null)
                {
                    MsgBox.ShowMessage(0, "ارزش افزوده در برنامه مشخص نشده است", " ", "تائید", "", "", MessageBoxButtons.OK,
                        MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1,
                        MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    return;
                }

                theRprtSpeedInvoice.SetParameterValue("AfzoodehText", myAdjustmentDATA1.AdjustmentAliasName);

                // Adjustment 1 supplies the DiscountText label. It is the last check before the
                // lottery work.
                myAdjustmentDATA1 = theAdjustmentDA.GetById(1);

                if (myAdjustmentDATA1.AdjustmentAliasName == null)
                {
                    MsgBox.ShowMessage(0, "تخفیف فروش در برنامه مشخص نشده است", " ", "تائید", "", "", MessageBoxButtons.OK,
                        MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1,
                        MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    return;
                }

                theRprtSpeedInvoice.SetParameterValue("DiscountText", myAdjustmentDATA1.AdjustmentAliasName);
                #region Lottery
                // This DataSet only collects numbers that are printed as slips after the receipt.
                // Branches that issue no slip leave it empty.
                Telbelor.WinUI.Forms.DataSet.Lottery_DataSet theLottery_DataSet = new Telbelor.WinUI.Forms.DataSet.Lottery_DataSet();
                // Lottery numbers are issued only when the installed kit includes "Lottery" and
                // the lottery is switched on. Every other path hides the lottery sections and
                // passes empty values, so all report parameters are still set.
                if (SplashForm._Kit.IndexOf("Lottery") >= 0)
                {
                    // ActiveLattery is a global switch.
                    if (theSoftwareSettingDA.GetBoolByName("ActiveLattery") == true)
                    {
                        // The lottery store reader is created only when the lottery is switched
                        // on.
                        Telbelor.DA.LotteryNumbersDA theLotteryNumbersDA = new DA.LotteryNumbersDA();
                        // Types other than 0 and 1 reach the default case, which sets no lottery
                        // parameters and hides no lottery sections.
                        int _LottoryType = theSoftwareSettingDA.GetIdByName("LottoryType");
                        switch (_LottoryType)
                        {
                            // Type 0 gives one number when the sale total reaches the threshold.
                            case 0:
                                // For example, with a threshold of 500000, a total of 500000
                                // qualifies and 499999 does not.
                                decimal _MablaghDarlatry1 = theSoftwareSettingDA.GetDecimalByName("PriceInLottery");
                                // The comparison uses the sale's stored TotalPrice, not the
                                // totalLng computed above.
                                if (theSpeedInvoiceDATA.TotalPrice >= _MablaghDarlatry1)
                                {
                                    #region موقت
                                    // In NewMode, every print inserts a new lottery row. In edit
                                    // mode, an existing row for the same invoice id and date is
                                    // reused, and a new one is inserted only when none is found.
                                    if (NewMode)
                                    {
                                        #region Insert
                                        // A new row object is made for the number, and IsActive is
                                        // true for every number inserted here.
                                        Model.Data.LotteryNumbersDATA myLotteryNumbersDATA = new Model.Data.LotteryNumbersDATA();
                                        myLotteryNumbersDATA.SpeedInvoiceId = theSpeedInvoiceDATA.SpeedInvoiceId;
                                        myLotteryNumbersDATA.StartDate = theSpeedInvoiceDATA.StartDate;
                                        myLotteryNumbersDATA.StartTime = theSpeedInvoiceDATA.StartTime;
                                        myLotteryNumbersDATA.IsActive = true;
                                        // Insert returns the id of the new row, and that id is
                                        // what the receipt and the slip show as the number.
                                        int _LotteryId = theLotteryNumbersDA.Insert(myLotteryNumbersDATA);
                                        // LatteryDate is one global date for all numbers, not the
                                        // sale's date.
                                        DateTime _LottetyDate = theSoftwareSettingDA.GetDateByName("LatteryDate");
                                        // Adding a LotteryDT row here is what later prints a slip
                                        // for this number.
                                        DataRow theNewRow1 = theLottery_DataSet.Tables["LotteryDT"].NewRow();
                                        theNewRow1["SpeedInvoiceId"] = myLotteryNumbersDATA.SpeedInvoiceId;
                                        theNewRow1["LotteryId"] = _LotteryId;
                                        theNewRow1["LotteryDate"] = _LottetyDate;
                                        // TotalBarcode ties the slip to the receipt's barcode.
                                        theNewRow1["TotalBarcode"] = _TotalBarcode;
                                        theLottery_DataSet.Tables["LotteryDT"].Rows.Add(theNewRow1);

                                        // Type 0 sends the same id twice, once as text and once as
                                        // a number.
                                        theRprtSpeedInvoice.SetParameterValue("NewLotteryId", _LotteryId.ToString());
                                        theRprtSpeedInvoice.SetParameterValue("LotteryId", _LotteryId);
                                        // Text1InLottery is trimmed before it is sent.
                                        theRprtSpeedInvoice.SetParameterValue("Text1Lottery", theSoftwareSettingDA.GetStringByName("Text1InLottery").Trim());
                                        // Text1Lottery is both a parameter and a footer field
                                        // object. The parameter gets the text and the object gets
                                        // the font.
                                        CrystalDecisions.CrystalReports.Engine.FieldObject theReportFiedObj = (CrystalDecisions.CrystalReports.Engine.FieldObject)
                                             theSectionFooter.ReportObjects["Text1Lottery"];

                                        // Lottery text fonts have no fallback. The stored name and
                                        // size go straight into Font, which throws
                                        // ArgumentException for a size of 0 or less.
                                        string _FontName = theSoftwareSettingDA.GetStringByName("Text1FontNameInLottery");
                                        // The style text is lowercased once here, so the checks
                                        // below need no ToLower.
                                        string _FontStyle = theSoftwareSettingDA.GetStringByName("Text1FontStyleInLottery").ToLower();
                                        myFontStyle = FontStyle.Regular;
                                        if (_FontStyle.IndexOf("bold") >= 0)
                                        {
                                            myFontStyle = FontStyle.Bold;
                                        }
                                        if (_FontStyle.IndexOf("regular") >= 0)
                                        {
                                            myFontStyle = FontStyle.Regular;
                                        }
                                        if (_FontStyle.IndexOf("italic") >= 0)
                                        {
                                            myFontStyle = myFontStyle | FontStyle.Italic;
                                        }
                                        if (_FontStyle.IndexOf("strikeout") >= 0)
                                        {
                                            myFontStyle = myFontStyle | FontStyle.Strikeout;
                                        }
                                        if (_FontStyle.IndexOf("underline") >= 0)
                                        {
                                            myFontStyle = myFontStyle | FontStyle.Underline;
                                        }
                                        int _FontSize = theSoftwareSettingDA.GetIdByName("Text1FontSizeInLottery");
                                        System.Drawing.Font theFont = new System.Drawing.Font(_FontName, _FontSize, myFontStyle);
                                        theReportFiedObj.ApplyFont(theFont);

                                        // Text2Lottery is handled in the same way, with its own
                                        // font keys.
                                        theRprtSpeedInvoice.SetParameterValue("Text2Lottery", theSoftwareSettingDA.GetStringByName("Text2InLottery").Trim());
                                        CrystalDecisions.CrystalReports.Engine.FieldObject theReportFiedObj2 = (CrystalDecisions.CrystalReports.Engine.FieldObject)
                                             theSectionFooter.ReportObjects["Text2Lottery"];

                                        string _FontName2 = theSoftwareSettingDA.GetStringByName("Text2FontNameInLottery");
                                        string _FontStyle2 = theSoftwareSettingDA.GetStringByName("Text2FontStyleInLottery").ToLower();
                                        myFontStyle = FontStyle.Regular;
                                        if (_FontStyle2.IndexOf("bold") >= 0)
                                        {
                                            myFontStyle = FontStyle.Bold;
                                        }
                                        if (_FontStyle2.IndexOf("regular") >= 0)
                                        {
                                            myFontStyle = FontStyle.Regular;
                                        }
                                        if (_FontStyle2.IndexOf("italic") >= 0)
                                        {
                                            myFontStyle = myFontStyle | FontStyle.Italic;
                                        }
                                        if (_FontStyle2.IndexOf("strikeout") >= 0)
                                        {
                                            myFontStyle = myFontStyle | FontStyle.Strikeout;
                                        }
                                        if (_FontStyle2.IndexOf("underline") >= 0)
                                        {
                                            myFontStyle = myFontStyle | FontStyle.Underline;
                                        }
                                        int _FontSize2 = theSoftwareSettingDA.GetIdByName("Text2FontSizeInLottery");
                                        System.Drawing.Font theFont2 = new System.Drawing.Font(_FontName2, _FontSize2, myFontStyle);
                                        theReportFiedObj2.ApplyFont(theFont2);


                                        // LotteryDate gets the same global date that was written
                                        // into the slip row.
                                        theRprtSpeedInvoice.SetParameterValue("LotteryDate", _LottetyDate);
                                        // The flag is passed on exactly as read; this method does
                                        // not act on it.
                                        bool dontPrintLotteryDate = theSoftwareSettingDA.GetBoolByName("DontPrintLotteryDate");
                                        theRprtSpeedInvoice.SetParameterValue("DontPrintLotteryDate", dontPrintLotteryDate);

                                        #endregion
                                    }
                                    else
                                    {
                                        //یافتن شماره های قرعه کشی موجود که شماره پیش فاکتور آنها مانند پیش فاکتور فعلی است
                                        IList<Telbelor.Model.DTO.LotteryNumbersDTO> theLotteryNumbersDTOList = theLotteryNumbersDA.FindDTO(
                                            " WHERE (SpeedInvoiceId='" + theSpeedInvoiceDATA.SpeedInvoiceId +
                                            "') AND (StartDate='" + theSpeedInvoiceDATA.StartDate.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + "')");
                                        // The search matches both the id and the sale date as
                                        // yyyyMMdd text. The same id stored under another date
                                        // counts as not found.
                                        if (theLotteryNumbersDTOList.Count == 0)
                                        {
                                            #region درج شماره قرعه کشی جدید
                                            //پیش فاکتوری با این شماره در شماره های قرعه کشی وجود ندارد
                                            //بنابراین از آخرین شماره استفاده میکنیم
                                            Model.Data.LotteryNumbersDATA myLotteryNumbersDATA = new Model.Data.LotteryNumbersDATA();
                                            // This repeats the NewMode insert, so a reprint of an
                                            // edited sale that has no number yet gets one.
                                            myLotteryNumbersDATA.SpeedInvoiceId = theSpeedInvoiceDATA.SpeedInvoiceId;
                                            myLotteryNumbersDATA.StartDate = theSpeedInvoiceDATA.StartDate;
                                            myLotteryNumbersDATA.StartTime = theSpeedInvoiceDATA.StartTime;
                                            myLotteryNumbersDATA.IsActive = true;
                                            // As in NewMode, the id returned by Insert is the
                                            // printed number.
                                            int _LotteryId = theLotteryNumbersDA.Insert(myLotteryNumbersDATA);
                                            DateTime _LottetyDate = theSoftwareSettingDA.GetDateByName("LatteryDate");
                                            DataRow theNewRow1 = theLottery_DataSet.Tables["LotteryDT"].NewRow();
                                            theNewRow1["SpeedInvoiceId"] = myLotteryNumbersDATA.SpeedInvoiceId;
                                            theNewRow1["LotteryId"] = _LotteryId;
                                            theNewRow1["LotteryDate"] = _LottetyDate;
                                            theNewRow1["TotalBarcode"] = _TotalBarcode;
                                            theLottery_DataSet.Tables["LotteryDT"].Rows.Add(theNewRow1);

                                            theRprtSpeedInvoice.SetParameterValue("NewLotteryId", _LotteryId.ToString());
                                            theRprtSpeedInvoice.SetParameterValue("LotteryId", _LotteryId);
                                            theRprtSpeedInvoice.SetParameterValue("Text1Lottery", theSoftwareSettingDA.GetStringByName("Text1InLottery").Trim());
                                            CrystalDecisions.CrystalReports.Engine.FieldObject theReportFiedObj = (CrystalDecisions.CrystalReports.Engine.FieldObject)
                                                 theSectionFooter.ReportObjects["Text1Lottery"];

                                            string _FontName = theSoftwareSettingDA.GetStringByName("Text1FontNameInLottery");
                                            string _FontStyle = theSoftwareSettingDA.GetStringByName("Text1FontStyleInLottery").ToLower();
                                            myFontStyle = FontStyle.Regular;
                                            if (_FontStyle.IndexOf("bold") >= 0)
                                            {
                                                myFontStyle = FontStyle.Bold;
                                            }
                                            if (_FontStyle.IndexOf("regular") >= 0)
                                            {
                                                myFontStyle = FontStyle.Regular;
                                            }
                                            if (_FontStyle.IndexOf("italic") >= 0)
                                            {
                                                myFontStyle = myFontStyle | FontStyle.Italic;
                                            }
                                            if (_FontStyle.IndexOf("strikeout") >= 0)
                                            {
                                                myFontStyle = myFontStyle | FontStyle.Strikeout;
                                            }
                                            if (_FontStyle.IndexOf("underline") >= 0)
                                            {
                                                myFontStyle = myFontStyle | FontStyle.Underline;
                                            }
                                            int _FontSize = theSoftwareSettingDA.GetIdByName("Text1FontSizeInLottery");
                                            System.Drawing.Font theFont = new System.Drawing.Font(_FontName, _FontSize, myFontStyle);
                                            theReportFiedObj.ApplyFont(theFont);

                                            theRprtSpeedInvoice.SetParameterValue("Text2Lottery", theSoftwareSettingDA.GetStringByName("Text2InLottery").Trim());
                                            CrystalDecisions.CrystalReports.Engine.FieldObject theReportFiedObj2 = (CrystalDecisions.CrystalReports.Engine.FieldObject)
                                                 theSectionFooter.ReportObjects["Text2Lottery"];

                                            string _FontName2 = theSoftwareSettingDA.GetStringByName("Text2FontNameInLottery");
                                            string _FontStyle2 = theSoftwareSettingDA.GetStringByName("Text2FontStyleInLottery").ToLower();
                                            myFontStyle = FontStyle.Regular;
                                            if (_FontStyle2.IndexOf("bold") >= 0)
                                            {
                                                myFontStyle = FontStyle.Bold;
                                            }
                                            if (_FontStyle2.IndexOf("regular") >= 0)
                                            {
                                                myFontStyle = FontStyle.Regular;
                                            }
                                            if (_FontStyle2.IndexOf("italic") >= 0)
                                            {
                                                myFontStyle = myFontStyle | FontStyle.Italic;
                                            }
                                            if (_FontStyle2.IndexOf("strikeout") >= 0)
                                            {
                                                myFontStyle = myFontStyle | FontStyle.Strikeout;
                                            }
                                            if (_FontStyle2.IndexOf("underline") >= 0)
                                            {
                                                myFontStyle = myFontStyle | FontStyle.Underline;
                                            }
                                            int _FontSize2 = theSoftwareSettingDA.GetIdByName("Text2FontSizeInLottery");
                                            System.Drawing.Font theFont2 = new System.Drawing.Font(_FontName2, _FontSize2, myFontStyle);
                                            theReportFiedObj2.ApplyFont(theFont2);

                                            theRprtSpeedInvoice.SetParameterValue("LotteryDate", _LottetyDate);
                                            bool dontPrintLotteryDate = theSoftwareSettingDA.GetBoolByName("DontPrintLotteryDate");
                                            theRprtSpeedInvoice.SetParameterValue("DontPrintLotteryDate", dontPrintLotteryDate);

                                            #endregion
                                        }
                                        else
                                        {
                                            #region شماره های قرعه کشی به پیش فاکتور متصل شده است

                                            // Rows exist for this id and date, so the stored
                                            // number is fetched and reused, and nothing is
                                            // inserted.
                                            Model.Data.LotteryNumbersDATA myLotteryNumbersDATA = theLotteryNumbersDA.GetBySpeedInvoiceId(theSpeedInvoiceDATA.SpeedInvoiceId, theSpeedInvoiceDATA.StartDate);
                                            // A null result means the lookup by id and date
                                            // returned nothing even though FindDTO did. That case
                                            // prints without a number.
                                            if (myLotteryNumbersDATA != null)
                                            {
                                                //پیش فاکتور به یکی از شماره ها متصل شده است بنابراین با شماره قرعه کشی مربوطه باز میگردیم
                                                DateTime _LottetyDate = theSoftwareSettingDA.GetDateByName("LatteryDate");
                                                DataRow theNewRow1 = theLottery_DataSet.Tables["LotteryDT"].NewRow();
                                                // The id and the number come from the stored row, so
                                                // the slip reprints the same number.
                                                theNewRow1["SpeedInvoiceId"] = myLotteryNumbersDATA.SpeedInvoiceId;
                                                theNewRow1["LotteryId"] = myLotteryNumbersDATA.LotteryId;
                                                theNewRow1["LotteryDate"] = _LottetyDate;
                                                theNewRow1["TotalBarcode"] = _TotalBarcode;
                                                theLottery_DataSet.Tables["LotteryDT"].Rows.Add(theNewRow1);

                                                // The stored number is sent both as text and as a
                                                // number, as in the insert paths.
                                                theRprtSpeedInvoice.SetParameterValue("NewLotteryId", myLotteryNumbersDATA.LotteryId.ToString());
                                                theRprtSpeedInvoice.SetParameterValue("LotteryId", myLotteryNumbersDATA.LotteryId);
                                                theRprtSpeedInvoice.SetParameterValue("Text1Lottery", theSoftwareSettingDA.GetStringByName("Text1InLottery").Trim());
                                                CrystalDecisions.CrystalReports.Engine.FieldObject theReportFiedObj = (CrystalDecisions.CrystalReports.Engine.FieldObject)
                                                     theSectionFooter.ReportObjects["Text1Lottery"];

                                                string _FontName = theSoftwareSettingDA.GetStringByName("Text1FontNameInLottery");
                                                string _FontStyle = theSoftwareSettingDA.GetStringByName("Text1FontStyleInLottery").ToLower();
                                                myFontStyle = FontStyle.Regular;
                                                if (_FontStyle.IndexOf("bold") >= 0)
                                                {
                                                    myFontStyle = FontStyle.Bold;
                                                }
                                                if (_FontStyle.IndexOf("regular") >= 0)
                                                {
                                                    myFontStyle = FontStyle.Regular;
                                                }
                                                if (_FontStyle.IndexOf("italic") >= 0)
                                                {
                                                    myFontStyle = myFontStyle | FontStyle.Italic;
                                                }
                                                if (_FontStyle.IndexOf("strikeout") >= 0)
                                                {
                                                    myFontStyle = myFontStyle | FontStyle.Strikeout;
                                                }
                                                if (_FontStyle.IndexOf("underline") >= 0)
                                                {
                                                    myFontStyle = myFontStyle | FontStyle.Underline;
                                                }
                                                int _FontSize = theSoftwareSettingDA.GetIdByName("Text1FontSizeInLottery");
                                                System.Drawing.Font theFont = new System.Drawing.Font(_FontName, _FontSize, myFontStyle);
                                                theReportFiedObj.ApplyFont(theFont);

                                                theRprtSpeedInvoice.SetParameterValue("Text2Lottery", theSoftwareSettingDA.GetStringByName("Text2InLottery").Trim());
                                                CrystalDecisions.CrystalReports.Engine.FieldObject theReportFiedObj2 = (CrystalDecisions.CrystalReports.Engine.FieldObject)
                                                     theSectionFooter.ReportObjects["Text2Lottery"];

                                                string _FontName2 = theSoftwareSettingDA.GetStringByName("Text2FontNameInLottery");
                                                string _FontStyle2 = theSoftwareSettingDA.GetStringByName("Text2FontStyleInLottery").ToLower();
                                                myFontStyle = FontStyle.Regular;
                                                if (_FontStyle2.IndexOf("bold") >= 0)
                                                {
                                                    myFontStyle = FontStyle.Bold;
                                                }
                                                if (_FontStyle2.IndexOf("regular") >= 0)
                                                {
                                                    myFontStyle = FontStyle.Regular;
                                                }
                                                if (_FontStyle2.IndexOf("italic") >= 0)
                                                {
                                                    myFontStyle = myFontStyle | FontStyle.Italic;
                                                }
                                                if (_FontStyle2.IndexOf("strikeout") >= 0)
                                                {
                                                    myFontStyle = myFontStyle | FontStyle.Strikeout;
                                                }
                                                if (_FontStyle2.IndexOf("underline") >= 0)
                                                {
                                                    myFontStyle = myFontStyle | FontStyle.Underline;
                                                }
                                                int _FontSize2 = theSoftwareSettingDA.GetIdByName("Text2FontSizeInLottery");
                                                System.Drawing.Font theFont2 = new System.Drawing.Font(_FontName2, _FontSize2, myFontStyle);
                                                theReportFiedObj2.ApplyFont(theFont2);

                                                theRprtSpeedInvoice.SetParameterValue("LotteryDate", _LottetyDate);
                                                bool dontPrintLotteryDate = theSoftwareSettingDA.GetBoolByName("DontPrintLotteryDate");
                                                theRprtSpeedInvoice.SetParameterValue("DontPrintLotteryDate", dontPrintLotteryDate);
                                            }
                                            else
                                            {
                                                #region به این پیش فاکتور قرعه کشی متصل نیست و بدون شماره در فاکتور چاپ می شود
                                                // The invoice has lottery rows, but none match this
                                                // id and date. It prints with no number.
                                                theRprtSpeedInvoice.ReportFooterSection_Lottery1.SectionFormat.EnableSuppress = true;
                                                theRprtSpeedInvoice.ReportFooterSection_Text2Lottery.SectionFormat.EnableSuppress = true;
                                                // All four lottery text parameters are still given
                                                // blank values on this path.
                                                theRprtSpeedInvoice.SetParameterValue("NewLotteryId", "");
                                                theRprtSpeedInvoice.SetParameterValue("LotteryId", 0);
                                                theRprtSpeedInvoice.SetParameterValue("Text1Lottery", "");
                                                theRprtSpeedInvoice.SetParameterValue("Text2Lottery", "");
                                                // LotteryDate here is today's date, sent through
                                                // MiladiToShamsi and then back through
                                                // ShamsiToMiladi.
                                                string _LotteryDate = m_CommonDA.MiladiToShamsi(DateTime.Now);
                                                theRprtSpeedInvoice.SetParameterValue("LotteryDate", m_CommonDA.ShamsiToMiladi(_LotteryDate));
                                                bool dontPrintLotteryDate = theSoftwareSettingDA.GetBoolByName("DontPrintLotteryDate");
                                                theRprtSpeedInvoice.SetParameterValue("DontPrintLotteryDate", dontPrintLotteryDate);
                                                #endregion
                                            }
                                            #endregion
                                        }
                                    }
                                    #endregion
                                }
                                else
                                {
                                    //اگر پیش فاکتور ثبت نشده است بدون شماره چاپ شود
                                    #region موقت
                                    if (NewMode)
                                    {
                                        // A new sale under the threshold prints without a number
                                        // and writes nothing to the lottery store.
                                        theRprtSpeedInvoice.ReportFooterSection_Lottery1.SectionFormat.EnableSuppress = true;
                                        theRprtSpeedInvoice.ReportFooterSection_Text2Lottery.SectionFormat.EnableSuppress = true;
                                        theRprtSpeedInvoice.SetParameterValue("NewLotteryId", "");
                                        theRprtSpeedInvoice.SetParameterValue("LotteryId", 0);
                                        theRprtSpeedInvoice.SetParameterValue("Text1Lottery", "");
                                        theRprtSpeedInvoice.SetParameterValue("Text2Lottery", "");
                                        string _LotteryDate = m_CommonDA.MiladiToShamsi(DateTime.Now);
                                        theRprtSpeedInvoice.SetParameterValue("LotteryDate", m_CommonDA.ShamsiToMiladi(_LotteryDate));
                                        bool dontPrintLotteryDate = theSoftwareSettingDA.GetBoolByName("DontPrintLotteryDate");
                                        theRprtSpeedInvoice.SetParameterValue("DontPrintLotteryDate", dontPrintLotteryDate);
                                    }
                                    else
                                    {
                                        // In edit mode, a total now below the threshold deletes
                                        // the invoice's existing lottery number, so a reprint
                                        // after a reduction takes the ticket back.
                                        IList<Telbelor.Model.DTO.LotteryNumbersDTO> theLotteryNumbersDTOList = theLotteryNumbersDA.FindDTO(" WHERE (SpeedInvoiceId='" + theSpeedInvoiceDATA.SpeedInvoiceId + "')");
                                        // This lookup matches the id only, without the date that
                                        // the qualifying branch adds.
                                        if (theLotteryNumbersDTOList.Count > 0)
                                        {
                                            //درج شماره های قرعه کشی لغو میشود

                                            Model.Data.LotteryNumbersDATA myLotteryNumbersDATA = theLotteryNumbersDA.GetBySpeedInvoiceId(theSpeedInvoiceDATA.SpeedInvoiceId, theSpeedInvoiceDATA.StartDate);
                                            // Only a row found by id and date is deleted. Type 0
                                            // removes that one number by its LotteryId.
                                            if (myLotteryNumbersDATA != null)
                                            {
                                                // The delete happens before printing, so the number
                                                // is gone even if printing then fails.
                                                theLotteryNumbersDA.Delete(myLotteryNumbersDATA.LotteryId);
                                                theRprtSpeedInvoice.ReportFooterSection_Lottery1.SectionFormat.EnableSuppress = true;
                                                theRprtSpeedInvoice.ReportFooterSection_Text2Lottery.SectionFormat.EnableSuppress = true;
                                                theRprtSpeedInvoice.SetParameterValue("NewLotteryId", "");
                                                theRprtSpeedInvoice.SetParameterValue("LotteryId", 0);
                                                theRprtSpeedInvoice.SetParameterValue("Text1Lottery", "");
                                                theRprtSpeedInvoice.SetParameterValue("Text2Lottery", "");
                                                string _LotteryDate = m_CommonDA.MiladiToShamsi(DateTime.Now);
                                                theRprtSpeedInvoice.SetParameterValue("LotteryDate", m_CommonDA.ShamsiToMiladi(_LotteryDate));
                                                bool dontPrintLotteryDate = theSoftwareSettingDA.GetBoolByName("DontPrintLotteryDate");
                                                theRprtSpeedInvoice.SetParameterValue("DontPrintLotteryDate", dontPrintLotteryDate);
                                            }
                                            else
                                            {
                                                //به این پیش فاکتور قرعه کشی متصل نیست و بدون شماره در فاکتور چاپ می شود
                                                theRprtSpeedInvoice.ReportFooterSection_Lottery1.SectionFormat.EnableSuppress = true;
                                                // Rows exist for the id, but none for its date.
                                                // Nothing is deleted, and the receipt prints without
                                                // a number.
                                                theRprtSpeedInvoice.ReportFooterSection_Text2Lottery.SectionFormat.EnableSuppress = true;
                                                theRprtSpeedInvoice.SetParameterValue("NewLotteryId", "");
                                                theRprtSpeedInvoice.SetParameterValue("LotteryId", 0);
                                                theRprtSpeedInvoice.SetParameterValue("Text1Lottery", "");
                                                theRprtSpeedInvoice.SetParameterValue("Text2Lottery", "");
                                                string _LotteryDate = m_CommonDA.MiladiToShamsi(DateTime.Now);
                                                theRprtSpeedInvoice.SetParameterValue("LotteryDate", m_CommonDA.ShamsiToMiladi(_LotteryDate));
                                                bool dontPrintLotteryDate = theSoftwareSettingDA.GetBoolByName("DontPrintLotteryDate");
                                                theRprtSpeedInvoice.SetParameterValue("DontPrintLotteryDate", dontPrintLotteryDate);
                                            }
                                        }
                                        else
                                        {
                                            //به این پیش فاکتور قرعه کشی متصل نیست و بدون شماره در فاکتور چاپ می شود
                                            theRprtSpeedInvoice.ReportFooterSection_Lottery1.SectionFormat.EnableSuppress = true;
                                            // There are no rows for the id at all, so there is
                                            // nothing to take back.
                                            theRprtSpeedInvoice.ReportFooterSection_Text2Lottery.SectionFormat.EnableSuppress = true;
                                            theRprtSpeedInvoice.SetParameterValue("NewLotteryId", "");
                                            theRprtSpeedInvoice.SetParameterValue("LotteryId", 0);
                                            theRprtSpeedInvoice.SetParameterValue("Text1Lottery", "");
                                            theRprtSpeedInvoice.SetParameterValue("Text2Lottery", "");
                                            string _LotteryDate = m_CommonDA.MiladiToShamsi(DateTime.Now);
                                            theRprtSpeedInvoice.SetParameterValue("LotteryDate", m_CommonDA.ShamsiToMiladi(_LotteryDate));
                                            bool dontPrintLotteryDate = theSoftwareSettingDA.GetBoolByName("DontPrintLotteryDate");
                                            theRprtSpeedInvoice.SetParameterValue("DontPrintLotteryDate", dontPrintLotteryDate);
                                        }
                                    }
                                    #endregion
                                }

                                // Type 0 ends here. The slip loop after printing handles any
                                // LotteryDT row added above.
                                break;
                            case 1:
                                // PriceChandEmtiaze is the price of one step, read as a global
                                // decimal setting.
                                decimal _PriceChandEmtiaze = theSoftwareSettingDA.GetDecimalByName("PriceChandEmtiaze");
                                // Type 1 gives one number per full step of the configured price.
                                // For example, 250000 / 100000 gives 2, because the cast drops the
                                // fraction. A step price of 0 throws DivideByZeroException.
                                int _TedadQeraat = (int)(theSpeedInvoiceDATA.TotalPrice / _PriceChandEmtiaze);
                                // A count of 0 covers totals under one step, and also zero or
                                // negative totals.
                                if (_TedadQeraat > 0)
                                {
                                    #region موقت
                                    if (NewMode)
                                    {
                                        #region Insert
                                        Model.Data.LotteryNumbersDATA myLotteryNumbersDATA = new Model.Data.LotteryNumbersDATA();
                                        myLotteryNumbersDATA.SpeedInvoiceId = theSpeedInvoiceDATA.SpeedInvoiceId;
                                        myLotteryNumbersDATA.StartDate = theSpeedInvoiceDATA.StartDate;
                                        myLotteryNumbersDATA.StartTime = theSpeedInvoiceDATA.StartTime;
                                        myLotteryNumbersDATA.IsActive = true;
                                        // The first id returned is kept as the start of the
                                        // printed range.
                                        int _LotteryId = theLotteryNumbersDA.Insert(myLotteryNumbersDATA);
                                        DateTime _LottetyDate = theSoftwareSettingDA.GetDateByName("LatteryDate");
                                        DataRow theNewRow1 = theLottery_DataSet.Tables["LotteryDT"].NewRow();
                                        theNewRow1["SpeedInvoiceId"] = myLotteryNumbersDATA.SpeedInvoiceId;
                                        theNewRow1["LotteryId"] = _LotteryId;
                                        theNewRow1["LotteryDate"] = _LottetyDate;
                                        theNewRow1["TotalBarcode"] = _TotalBarcode;
                                        theLottery_DataSet.Tables["LotteryDT"].Rows.Add(theNewRow1);
                                        // _LotteryIds keeps the first id as text, while _LotteryId
                                        // moves on with each insert.
                                        string _LotteryIds = _LotteryId.ToString();
                                        // The first number is inserted above; this loop adds the
                                        // other count − 1. The same data object is reused for each
                                        // insert.
                                        for (int q = 1; q < _TedadQeraat; q++)
                                        {
                                            // For a count of 3, the receipt shows the first id,
                                            // the last id and the count 3. The ids in between are
                                            // not listed, but each one gets its own slip row.
                                            _LotteryId = theLotteryNumbersDA.Insert(myLotteryNumbersDATA);
                                            theNewRow1 = theLottery_DataSet.Tables["LotteryDT"].NewRow();
                                            theNewRow1["SpeedInvoiceId"] = myLotteryNumbersDATA.SpeedInvoiceId;
                                            theNewRow1["LotteryId"] = _LotteryId;
                                            theNewRow1["LotteryDate"] = _LottetyDate;
                                            theNewRow1["TotalBarcode"] = _TotalBarcode;
                                            theLottery_DataSet.Tables["LotteryDT"].Rows.Add(theNewRow1);
                                        }
                                        // For more than one number, the receipt shows a range from
                                        // the first id to the last, plus the count.
                                        if (_TedadQeraat > 1)
                                        {
                                            // The newline characters break the lines inside a
                                            // single parameter value.
                                            _LotteryIds = "From: " + _LotteryIds + "\n To: " + _LotteryId + "\nتعداد امتیاز : " + _TedadQeraat.ToString();
                                        }

                                        // LotteryId holds the last id inserted; NewLotteryId holds
                                        // the text shown.
                                        theRprtSpeedInvoice.SetParameterValue("LotteryId", _LotteryId);
                                        // NewLotteryId carries the range text, or just the single
                                        // id when the count is 1.
                                        theRprtSpeedInvoice.SetParameterValue("NewLotteryId", _LotteryIds);
                                        theRprtSpeedInvoice.SetParameterValue("Text1Lottery", theSoftwareSettingDA.GetStringByName("Text1InLottery").Trim());
                                        CrystalDecisions.CrystalReports.Engine.FieldObject theReportFiedObj = (CrystalDecisions.CrystalReports.Engine.FieldObject)
                                             theSectionFooter.ReportObjects["Text1Lottery"];

                                        string _FontName = theSoftwareSettingDA.GetStringByName("Text1FontNameInLottery");
                                        string _FontStyle = theSoftwareSettingDA.GetStringByName("Text1FontStyleInLottery").ToLower();
                                        myFontStyle = FontStyle.Regular;
                                        if (_FontStyle.IndexOf("bold") >= 0)
                                        {
                                            myFontStyle = FontStyle.Bold;
                                        }
                                        if (_FontStyle.IndexOf("regular") >= 0)
                                        {
                                            myFontStyle = FontStyle.Regular;
                                        }
                                        if (_FontStyle.IndexOf("italic") >= 0)
                                        {
                                            myFontStyle = myFontStyle | FontStyle.Italic;
                                        }
                                        if (_FontStyle.IndexOf("strikeout") >= 0)
                                        {
                                            myFontStyle = myFontStyle | FontStyle.Strikeout;
                                        }
                                        if (_FontStyle.IndexOf("underline") >= 0)
                                        {
                                            myFontStyle = myFontStyle | FontStyle.Underline;
                                        }
                                        int _FontSize = theSoftwareSettingDA.GetIdByName("Text1FontSizeInLottery");
                                        System.Drawing.Font theFont = new System.Drawing.Font(_FontName, _FontSize, myFontStyle);
                                        theReportFiedObj.ApplyFont(theFont);

                                        theRprtSpeedInvoice.SetParameterValue("Text2Lottery", theSoftwareSettingDA.GetStringByName("Text2InLottery").Trim());
                                        CrystalDecisions.CrystalReports.Engine.FieldObject theReportFiedObj2 = (CrystalDecisions.CrystalReports.Engine.FieldObject)
                                             theSectionFooter.ReportObjects["Text2Lottery"];

                                        string _FontName2 = theSoftwareSettingDA.GetStringByName("Text2FontNameInLottery");
                                        string _FontStyle2 = theSoftwareSettingDA.GetStringByName("Text2FontStyleInLottery").ToLower();
                                        myFontStyle = FontStyle.Regular;
                                        if (_FontStyle2.IndexOf("bold") >= 0)
                                        {
                                            myFontStyle = FontStyle.Bold;
                                        }
                                        if (_FontStyle2.IndexOf("regular") >= 0)
                                        {
                                            myFontStyle = FontStyle.Regular;
                                        }
                                        if (_FontStyle2.IndexOf("italic") >= 0)
                                        {
                                            myFontStyle = myFontStyle | FontStyle.Italic;
                                        }
                                        if (_FontStyle2.IndexOf("strikeout") >= 0)
                                        {
                                            myFontStyle = myFontStyle | FontStyle.Strikeout;
                                        }
                                        if (_FontStyle2.IndexOf("underline") >= 0)
                                        {
                                            myFontStyle = myFontStyle | FontStyle.Underline;
                                        }
                                        int _FontSize2 = theSoftwareSettingDA.GetIdByName("Text2FontSizeInLottery");
                                        System.Drawing.Font theFont2 = new System.Drawing.Font(_FontName2, _FontSize2, myFontStyle);
                                        theReportFiedObj2.ApplyFont(theFont2);

                                        // The global lottery date is sent for the receipt, the
                                        // same one as in every slip row.
                                        theRprtSpeedInvoice.SetParameterValue("LotteryDate", _LottetyDate);
                                        bool dontPrintLotteryDate = theSoftwareSettingDA.GetBoolByName("DontPrintLotteryDate");
                                        theRprtSpeedInvoice.SetParameterValue("DontPrintLotteryDate", dontPrintLotteryDate);

                                        #endregion
                                    }
                                    else
                                    {
                                        #region دائمی
                                        IList<Telbelor.Model.DTO.LotteryNumbersDTO> theLotteryNumbersDTOList = theLotteryNumbersDA.FindDTO(
                                            " WHERE (SpeedInvoiceId='" + theSpeedInvoiceDATA.SpeedInvoiceId +
                                            "') AND (StartDate='" + theSpeedInvoiceDATA.StartDate.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + "')");
                                        // This is the same id-and-date search as in type 0.
                                        if (theLotteryNumbersDTOList.Count == 0)
                                        {
                                            #region درج یک شماره قرعه کشی جدید
                                            //پیش فاکتوری با این شماره در شماره های قرعه کشی وجود ندارد
                                            //بنابراین از آخرین شماره استفاده میکنیم
                                            //********* میدانیم که تعداد امتیاز محاسبه شده است
                                            Model.Data.LotteryNumbersDATA myLotteryNumbersDATA = new Model.Data.LotteryNumbersDATA();
                                            myLotteryNumbersDATA.SpeedInvoiceId = theSpeedInvoiceDATA.SpeedInvoiceId;
                                            myLotteryNumbersDATA.StartDate = theSpeedInvoiceDATA.StartDate;
                                            myLotteryNumbersDATA.StartTime = theSpeedInvoiceDATA.StartTime;
                                            myLotteryNumbersDATA.IsActive = true;
                                            // Edit mode inserts the full count of numbers, just as
                                            // NewMode does.
                                            int _LotteryId = theLotteryNumbersDA.Insert(myLotteryNumbersDATA);
                                            string _LotteryIds = _LotteryId.ToString();
                                            // In edit mode these numbers are inserted but not
                                            // added to LotteryDT, so no separate lottery slips are
                                            // printed for them.
                                            for (int q = 1; q < _TedadQeraat; q++)
                                            {
                                                _LotteryId = theLotteryNumbersDA.Insert(myLotteryNumbersDATA);
                                            }
                                            // The range text is built the same way as in NewMode.
                                            if (_TedadQeraat > 1)
                                            {
                                                _LotteryIds = "From: " + _LotteryIds + "\n To: " + _LotteryId + "\nتعداد امتیاز : " + _TedadQeraat.ToString();
                                            }
                                            theRprtSpeedInvoice.SetParameterValue("LotteryId", _LotteryId);
                                            theRprtSpeedInvoice.SetParameterValue("NewLotteryId", _LotteryIds);
                                            theRprtSpeedInvoice.SetParameterValue("Text1Lottery", theSoftwareSettingDA.GetStringByName("Text1InLottery").Trim());
                                            CrystalDecisions.CrystalReports.Engine.FieldObject theReportFiedObj = (CrystalDecisions.CrystalReports.Engine.FieldObject)
                                                 theSectionFooter.ReportObjects["Text1Lottery"];

                                            string _FontName = theSoftwareSettingDA.GetStringByName("Text1FontNameInLottery");
                                            string _FontStyle = theSoftwareSettingDA.GetStringByName("Text1FontStyleInLottery").ToLower();
                                            myFontStyle = FontStyle.Regular;
                                            if (_FontStyle.IndexOf("bold") >= 0)
                                            {
                                                myFontStyle = FontStyle.Bold;
                                            }
                                            if (_FontStyle.IndexOf("regular") >= 0)
                                            {
                                                myFontStyle = FontStyle.Regular;
                                            }
                                            if (_FontStyle.IndexOf("italic") >= 0)
                                            {
                                                myFontStyle = myFontStyle | FontStyle.Italic;
                                            }
                                            if (_FontStyle.IndexOf("strikeout") >= 0)
                                            {
                                                myFontStyle = myFontStyle | FontStyle.Strikeout;
                                            }
                                            if (_FontStyle.IndexOf("underline") >= 0)
                                            {
                                                myFontStyle = myFontStyle | FontStyle.Underline;
                                            }
                                            int _FontSize = theSoftwareSettingDA.GetIdByName("Text1FontSizeInLottery");
                                            System.Drawing.Font theFont = new System.Drawing.Font(_FontName, _FontSize, myFontStyle);
                                            theReportFiedObj.ApplyFont(theFont);

                                            theRprtSpeedInvoice.SetParameterValue("Text2Lottery", theSoftwareSettingDA.GetStringByName("Text2InLottery").Trim());
                                            CrystalDecisions.CrystalReports.Engine.FieldObject theReportFiedObj2 = (CrystalDecisions.CrystalReports.Engine.FieldObject)
                                                 theSectionFooter.ReportObjects["Text2Lottery"];

                                            string _FontName2 = theSoftwareSettingDA.GetStringByName("Text2FontNameInLottery");
                                            string _FontStyle2 = theSoftwareSettingDA.GetStringByName("Text2FontStyleInLottery").ToLower();
                                            myFontStyle = FontStyle.Regular;
                                            if (_FontStyle2.IndexOf("bold") >= 0)
                                            {
                                                myFontStyle = FontStyle.Bold;
                                            }
                                            if (_FontStyle2.IndexOf("regular") >= 0)
                                            {
                                                myFontStyle = FontStyle.Regular;
                                            }
                                            if (_FontStyle2.IndexOf("italic") >= 0)
                                            {
                                                myFontStyle = myFontStyle | FontStyle.Italic;
                                            }
                                            if (_FontStyle2.IndexOf("strikeout") >= 0)
                                            {
                                                myFontStyle = myFontStyle | FontStyle.Strikeout;
                                            }
                                            if (_FontStyle2.IndexOf("underline") >= 0)
                                            {
                                                myFontStyle = myFontStyle | FontStyle.Underline;
                                            }
                                            int _FontSize2 = theSoftwareSettingDA.GetIdByName("Text2FontSizeInLottery");
                                            System.Drawing.Font theFont2 = new System.Drawing.Font(_FontName2, _FontSize2, myFontStyle);
                                            theReportFiedObj2.ApplyFont(theFont2);
                                            // Here the lottery date is read after the fonts, but
                                            // the values sent are the same as in NewMode.
                                            DateTime _LottetyDate = theSoftwareSettingDA.GetDateByName("LatteryDate");
                                            theRprtSpeedInvoice.SetParameterValue("LotteryDate", _LottetyDate);
                                            bool dontPrintLotteryDate = theSoftwareSettingDA.GetBoolByName("DontPrintLotteryDate");
                                            theRprtSpeedInvoice.SetParameterValue("DontPrintLotteryDate", dontPrintLotteryDate);

                                            #endregion
                                        }
                                        else
                                        {
                                            #region شماره های قرعه کشی به پیش فاکتور متصل شده است

                                            Model.Data.LotteryNumbersDATA myLotteryNumbersDATA = theLotteryNumbersDA.GetBySpeedInvoiceId(theSpeedInvoiceDATA.SpeedInvoiceId, theSpeedInvoiceDATA.StartDate);
                                            // When the stored number is found, NewLotteryId is
                                            // sent empty and LotteryId carries the stored number.
                                            // No LotteryDT row is added, so no slip is printed on
                                            // this reprint.
                                            if (myLotteryNumbersDATA != null)
                                            {
                                                //پیش فاکتور به یکی از شماره ها متصل شده است بنابراین با شماره قرعه کشی مربوطه باز میگردیم
                                                theRprtSpeedInvoice.SetParameterValue("NewLotteryId", "");
                                                theRprtSpeedInvoice.SetParameterValue("LotteryId", myLotteryNumbersDATA.LotteryId);
                                                theRprtSpeedInvoice.SetParameterValue("Text1Lottery", theSoftwareSettingDA.GetStringByName("Text1InLottery").Trim());
                                                CrystalDecisions.CrystalReports.Engine.FieldObject theReportFiedObj = (CrystalDecisions.CrystalReports.Engine.FieldObject)
                                                     theSectionFooter.ReportObjects["Text1Lottery"];

                                                string _FontName = theSoftwareSettingDA.GetStringByName("Text1FontNameInLottery");
                                                string _FontStyle = theSoftwareSettingDA.GetStringByName("Text1FontStyleInLottery").ToLower();
                                                myFontStyle = FontStyle.Regular;
                                                if (_FontStyle.IndexOf("bold") >= 0)
                                                {
                                                    myFontStyle = FontStyle.Bold;
                                                }
                                                if (_FontStyle.IndexOf("regular") >= 0)
                                                {
                                                    myFontStyle = FontStyle.Regular;
                                                }
                                                if (_FontStyle.IndexOf("italic") >= 0)
                                                {
                                                    myFontStyle = myFontStyle | FontStyle.Italic;
                                                }
                                                if (_FontStyle.IndexOf("strikeout") >= 0)
                                                {
                                                    myFontStyle = myFontStyle | FontStyle.Strikeout;
                                                }
                                                if (_FontStyle.IndexOf("underline") >= 0)
                                                {
                                                    myFontStyle = myFontStyle | FontStyle.Underline;
                                                }
                                                int _FontSize = theSoftwareSettingDA.GetIdByName("Text1FontSizeInLottery");
                                                System.Drawing.Font theFont = new System.Drawing.Font(_FontName, _FontSize, myFontStyle);
                                                theReportFiedObj.ApplyFont(theFont);

                                                theRprtSpeedInvoice.SetParameterValue("Text2Lottery", theSoftwareSettingDA.GetStringByName("Text2InLottery").Trim());
                                                CrystalDecisions.CrystalReports.Engine.FieldObject theReportFiedObj2 = (CrystalDecisions.CrystalReports.Engine.FieldObject)
                                                     theSectionFooter.ReportObjects["Text2Lottery"];

                                                string _FontName2 = theSoftwareSettingDA.GetStringByName("Text2FontNameInLottery");
                                                string _FontStyle2 = theSoftwareSettingDA.GetStringByName("Text2FontStyleInLottery").ToLower();
                                                myFontStyle = FontStyle.Regular;
                                                if (_FontStyle2.IndexOf("bold") >= 0)
                                                {
                                                    myFontStyle = FontStyle.Bold;
                                                }
                                                if (_FontStyle2.IndexOf("regular") >= 0)
                                                {
                                                    myFontStyle = FontStyle.Regular;
                                                }
                                                if (_FontStyle2.IndexOf("italic") >= 0)
                                                {
                                                    myFontStyle = myFontStyle | FontStyle.Italic;
                                                }
                                                if (_FontStyle2.IndexOf("strikeout") >= 0)
                                                {
                                                    myFontStyle = myFontStyle | FontStyle.Strikeout;
                                                }
                                                if (_FontStyle2.IndexOf("underline") >= 0)
                                                {
                                                    myFontStyle = myFontStyle | FontStyle.Underline;
                                                }
                                                int _FontSize2 = theSoftwareSettingDA.GetIdByName("Text2FontSizeInLottery");
                                                System.Drawing.Font theFont2 = new System.Drawing.Font(_FontName2, _FontSize2, myFontStyle);
                                                theReportFiedObj2.ApplyFont(theFont2);

                                                DateTime _LottetyDate = theSoftwareSettingDA.GetDateByName("LatteryDate");
                                                theRprtSpeedInvoice.SetParameterValue("LotteryDate", _LottetyDate);
                                                bool dontPrintLotteryDate = theSoftwareSettingDA.GetBoolByName("DontPrintLotteryDate");
                                                theRprtSpeedInvoice.SetParameterValue("DontPrintLotteryDate", dontPrintLotteryDate);
                                            }
                                            else
                                            {
                                                #region به این پیش فاکتور قرعه کشی متصل نیست و بدون شماره در فاکتور چاپ می شود
                                                // Rows exist for the id but none for this date, so
                                                // the receipt prints with no number.
                                                theRprtSpeedInvoice.ReportFooterSection_Lottery1.SectionFormat.EnableSuppress = true;
                                                theRprtSpeedInvoice.ReportFooterSection_Text2Lottery.SectionFormat.EnableSuppress = true;
                                                theRprtSpeedInvoice.SetParameterValue("NewLotteryId", "");
                                                theRprtSpeedInvoice.SetParameterValue("LotteryId", 0);
                                                theRprtSpeedInvoice.SetParameterValue("Text1Lottery", "");
                                                theRprtSpeedInvoice.SetParameterValue("Text2Lottery", "");
                                                string _LotteryDate = m_CommonDA.MiladiToShamsi(DateTime.Now);
                                                theRprtSpeedInvoice.SetParameterValue("LotteryDate", m_CommonDA.ShamsiToMiladi(_LotteryDate));
                                                bool dontPrintLotteryDate = theSoftwareSettingDA.GetBoolByName("DontPrintLotteryDate");
                                                theRprtSpeedInvoice.SetParameterValue("DontPrintLotteryDate", dontPrintLotteryDate);
                                                #endregion
                                            }
                                            #endregion
                                        }
                                        #endregion  
                                    }
                                    #endregion
                                }
                                else
                                {
                                    #region موقت
                                    // A new sale under one step gets no number, and nothing is
                                    // written to the lottery store.
                                    if (NewMode)
                                    {
                                        theRprtSpeedInvoice.ReportFooterSection_Lottery1.SectionFormat.EnableSuppress = true;
                                        theRprtSpeedInvoice.ReportFooterSection_Text2Lottery.SectionFormat.EnableSuppress = true;
                                        theRprtSpeedInvoice.SetParameterValue("NewLotteryId", "");
                                        theRprtSpeedInvoice.SetParameterValue("LotteryId", 0);
                                        theRprtSpeedInvoice.SetParameterValue("Text1Lottery", "");
                                        theRprtSpeedInvoice.SetParameterValue("Text2Lottery", "");
                                        string _LotteryDate = m_CommonDA.MiladiToShamsi(DateTime.Now);
                                        theRprtSpeedInvoice.SetParameterValue("LotteryDate", m_CommonDA.ShamsiToMiladi(_LotteryDate));
                                        bool dontPrintLotteryDate = theSoftwareSettingDA.GetBoolByName("DontPrintLotteryDate");
                                        theRprtSpeedInvoice.SetParameterValue("DontPrintLotteryDate", dontPrintLotteryDate);
                                    }
                                    else
                                    {
                                        IList<Telbelor.Model.DTO.LotteryNumbersDTO> theLotteryNumbersDTOList = theLotteryNumbersDA.FindDTO(" WHERE (SpeedInvoiceId='" + theSpeedInvoiceDATA.SpeedInvoiceId + "')");
                                        // This is an id-only search, as in type 0.
                                        if (theLotteryNumbersDTOList.Count > 0)
                                        {
                                            //درج شماره های قرعه کشی لغو میشود

                                            Model.Data.LotteryNumbersDATA myLotteryNumbersDATA = theLotteryNumbersDA.GetBySpeedInvoiceId(theSpeedInvoiceDATA.SpeedInvoiceId, theSpeedInvoiceDATA.StartDate);
                                            // The id-and-date lookup only decides whether the
                                            // deletion runs.
                                            if (myLotteryNumbersDATA != null)
                                            {
                                                // Type 1 removes every lottery row of the invoice,
                                                // because it may hold several numbers.
                                                theLotteryNumbersDA.DeleteMutli(theSpeedInvoiceDATA.SpeedInvoiceId);
                                                // DeleteMutli removes rows by sale id alone,
                                                // whatever dates those rows carry.
                                                theRprtSpeedInvoice.ReportFooterSection_Lottery1.SectionFormat.EnableSuppress = true;
                                                theRprtSpeedInvoice.ReportFooterSection_Text2Lottery.SectionFormat.EnableSuppress = true;
                                                theRprtSpeedInvoice.SetParameterValue("NewLotteryId", "");
                                                theRprtSpeedInvoice.SetParameterValue("LotteryId", 0);
                                                theRprtSpeedInvoice.SetParameterValue("Text1Lottery", "");
                                                theRprtSpeedInvoice.SetParameterValue("Text2Lottery", "");
                                                string _LotteryDate = m_CommonDA.MiladiToShamsi(DateTime.Now);
                                                theRprtSpeedInvoice.SetParameterValue("LotteryDate", m_CommonDA.ShamsiToMiladi(_LotteryDate));
                                                bool dontPrintLotteryDate = theSoftwareSettingDA.GetBoolByName("DontPrintLotteryDate");
                                                theRprtSpeedInvoice.SetParameterValue("DontPrintLotteryDate", dontPrintLotteryDate);
                                            }
                                            else
                                            {
                                                //به این پیش فاکتور قرعه کشی متصل نیست و بدون شماره در فاکتور چاپ می شود
                                                theRprtSpeedInvoice.ReportFooterSection_Lottery1.SectionFormat.EnableSuppress = true;
                                                // The lookup by id and date found nothing, so
                                                // nothing is deleted and the receipt prints without
                                                // a number.
                                                theRprtSpeedInvoice.ReportFooterSection_Text2Lottery.SectionFormat.EnableSuppress = true;
                                                theRprtSpeedInvoice.SetParameterValue("NewLotteryId", "");
                                                theRprtSpeedInvoice.SetParameterValue("LotteryId", 0);
                                                theRprtSpeedInvoice.SetParameterValue("Text1Lottery", "");
                                                theRprtSpeedInvoice.SetParameterValue("Text2Lottery", "");
                                                string _LotteryDate = m_CommonDA.MiladiToShamsi(DateTime.Now);
                                                theRprtSpeedInvoice.SetParameterValue("LotteryDate", m_CommonDA.ShamsiToMiladi(_LotteryDate));
                                                bool dontPrintLotteryDate = theSoftwareSettingDA.GetBoolByName("DontPrintLotteryDate");
                                                theRprtSpeedInvoice.SetParameterValue("DontPrintLotteryDate", dontPrintLotteryDate);
                                            }
                                        }
                                        else
                                        {
                                            //به این پیش فاکتور قرعه کشی متصل نیست و بدون شماره در فاکتور چاپ می شود
                                            theRprtSpeedInvoice.ReportFooterSection_Lottery1.SectionFormat.EnableSuppress = true;
                                            // There are no rows for this id, so there is nothing
                                            // to delete.
                                            theRprtSpeedInvoice.ReportFooterSection_Text2Lottery.SectionFormat.EnableSuppress = true;
                                            theRprtSpeedInvoice.SetParameterValue("NewLotteryId", "");
                                            theRprtSpeedInvoice.SetParameterValue("LotteryId", 0);
                                            theRprtSpeedInvoice.SetParameterValue("Text1Lottery", "");
                                            theRprtSpeedInvoice.SetParameterValue("Text2Lottery", "");
                                            string _LotteryDate = m_CommonDA.MiladiToShamsi(DateTime.Now);
                                            theRprtSpeedInvoice.SetParameterValue("LotteryDate", m_CommonDA.ShamsiToMiladi(_LotteryDate));
                                            bool dontPrintLotteryDate = theSoftwareSettingDA.GetBoolByName("DontPrintLotteryDate");
                                            theRprtSpeedInvoice.SetParameterValue("DontPrintLotteryDate", dontPrintLotteryDate);
                                        }
                                    }
                                    #endregion
                                }
                                // Type 1 ends here. The slip loop prints only the rows added on
                                // its NewMode path.
                                break;
                            default:
                                break;

                        }

                    }
                    else
                    {
                        // With ActiveLattery off, the parameters are blank and there is no
                        // database work.
                        theRprtSpeedInvoice.ReportFooterSection_Lottery1.SectionFormat.EnableSuppress = true;
                        theRprtSpeedInvoice.ReportFooterSection_Text2Lottery.SectionFormat.EnableSuppress = true;
                        theRprtSpeedInvoice.SetParameterValue("NewLotteryId", "");
                        theRprtSpeedInvoice.SetParameterValue("LotteryId", 0);
                        theRprtSpeedInvoice.SetParameterValue("Text1Lottery", "");
                        theRprtSpeedInvoice.SetParameterValue("Text2Lottery", "");
                        string _LotteryDate = m_CommonDA.MiladiToShamsi(DateTime.Now);
                        theRprtSpeedInvoice.SetParameterValue("LotteryDate", m_CommonDA.ShamsiToMiladi(_LotteryDate));
                        bool dontPrintLotteryDate = theSoftwareSettingDA.GetBoolByName("DontPrintLotteryDate");
                        theRprtSpeedInvoice.SetParameterValue("DontPrintLotteryDate", dontPrintLotteryDate);
                    }
                }
                else
                {
                    // A kit without Lottery gives the same result as the switched-off case.
                    theRprtSpeedInvoice.ReportFooterSection_Lottery1.SectionFormat.EnableSuppress = true;
                    theRprtSpeedInvoice.ReportFooterSection_Text2Lottery.SectionFormat.EnableSuppress = true;
                    theRprtSpeedInvoice.SetParameterValue("NewLotteryId", "");
                    theRprtSpeedInvoice.SetParameterValue("LotteryId", 0);
                    theRprtSpeedInvoice.SetParameterValue("Text1Lottery", "");
                    theRprtSpeedInvoice.SetParameterValue("Text2Lottery", "");
                    string _LotteryDate = m_CommonDA.MiladiToShamsi(DateTime.Now);
                    theRprtSpeedInvoice.SetParameterValue("LotteryDate", m_CommonDA.ShamsiToMiladi(_LotteryDate));
                    bool dontPrintLotteryDate = theSoftwareSettingDA.GetBoolByName("DontPrintLotteryDate");
                    theRprtSpeedInvoice.SetParameterValue("DontPrintLotteryDate", dontPrintLotteryDate);
                }
                #endregion

                // Prints one copy, all pages, without collation. The report engine is then closed
                // and disposed, and a collection is forced to release its native resources.
                theRprtSpeedInvoice.PrintToPrinter(1, false, 0, 0);
                // This drops the method's reference to the DataSet before the forced collection.
                theSpeedInvoice_DataSet = null;
                theRprtSpeedInvoice.Close();
                theRprtSpeedInvoice.Dispose();
                GC.Collect();
                GC.WaitForPendingFinalizers();

                // After the receipt, one separate lottery slip is printed for each number issued
                // in this call, using the customer's office mobile.
                for (int q = 0; q < theLottery_DataSet.Tables["LotteryDT"].Rows.Count; q++)
                {
                    // Rows are read back by column name, and LotteryDate goes through
                    // Convert.ToDateTime.
                    string _LotteryId = Convert.ToString(theLottery_DataSet.Tables["LotteryDT"].Rows[q]["LotteryId"]);
                    DateTime _LotteryDate = Convert.ToDateTime(theLottery_DataSet.Tables["LotteryDT"].Rows[q]["LotteryDate"]);
                    string _TotalBarcode2 = Convert.ToString(theLottery_DataSet.Tables["LotteryDT"].Rows[q]["TotalBarcode"]);
                    // OfficeMobile is passed as stored, without the '---' placeholder that the
                    // receipt rows use.
                    Lists.SpeedInvoiceDeletedList.PrintLotteryPaper(_LotteryId, _LotteryDate, _TotalBarcode2, theSpeedInvoiceDATA.theCustomer.OfficeMobile);
                }
                #endregion
            }
            else
            {
                #region فاکتور رسمی 
                // The formal report is a different class from the receipt, with its own sections
                // and objects.
                ReportsForm.SpeedInvoiceRasmi_CrystalReport theRprtSpeedInvoice = new ReportsForm.SpeedInvoiceRasmi_CrystalReport();
                // As on the receipt path, a new print-settings reader is made. It is replaced
                // again before the currency text is read.
                m_InvoicePrintSettingDA = new InvoicePrintSettingDA();
                if (m_MyPcDefaultDA == null)
                {
                    m_MyPcDefaultDA = new MyPcDefaultDA();
                }
                AdjustmentDA theAdjustmentDA = new AdjustmentDA();
                SpeedInvoiceDA theSpeedInvoiceDA = new SpeedInvoiceDA();
                // Used for the default printer and paper when no formal printer or paper is
                // stored.
                PrinterSettings prDialog1 = new PrinterSettings();
                PrintDocument prDoc = new PrintDocument();

                string _PrinterName = "";
                string _PaperSize = "";
                // The formal-invoice keys are separate from the receipt's, so each machine can
                // send the two documents to different printers and papers.
                _PrinterName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "DefaultRasmiPrinterName");
                _PaperSize = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "DefaultRasmiPaperSize");

                // The formal invoice needs both a printer and a paper name. If either is missing,
                // the user is warned and shown the print dialog; cancelling returns without
                // printing. The chosen printer is used only for this print and is not saved.
                if (_PrinterName == "" || _PaperSize == "")
                {
                    // This warning uses the plain MessageBox rather than MsgBox.ShowMessage.
                    MessageBox.Show("کاربر گرامی : تنظیمات چاپگر رسمی را انجام نداده اید");
                    _PrinterName = prDialog1.DefaultPageSettings.PrinterSettings.PrinterName;
                    _PaperSize = prDialog1.DefaultPageSettings.PaperSize.PaperName;
                    // printDialog1 is the form's PrintDialog. ShowNetwork lets the user browse
                    // network printers, and UseEXDialog false asks for the older style of dialog.
                    printDialog1.ShowNetwork = true;
                    printDialog1.UseEXDialog = false;
                    // The dialog opens with the default printer already selected.
                    printDialog1.PrinterSettings.PrinterName = _PrinterName;
                    // Cancel returns before anything is printed. OK takes the printer the user
                    // chose.
                    if (printDialog1.ShowDialog() == DialogResult.OK)
                    {
                        _PrinterName = printDialog1.PrinterSettings.PrinterName;
                        // The paper is the chosen printer's default paper.
                        _PaperSize = printDialog1.PrinterSettings.DefaultPageSettings.PaperSize.PaperName;
                    }
                    else
                    {
                        return;
                    }

                }
                // The chosen or stored printer is set on both objects, just as on the receipt
                // path.
                prDoc.PrinterSettings.PrinterName = _PrinterName;
                theRprtSpeedInvoice.PrintOptions.PrinterName = _PrinterName;


                CrystalDecisions.Shared.PageMargins myPageMargin = new CrystalDecisions.Shared.PageMargins();
                // The formal margins use their own per-user keys.
                int speedInvoiceRight = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRasmiRightFori");
                int speedInvoiceLeft = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRasmiLeftFori");
                myPageMargin.topMargin = 0;
                // For example, a right setting of 3 gives 165 units, by the same × 55 rule as the
                // receipt.
                myPageMargin.rightMargin = speedInvoiceRight * 55;
                myPageMargin.leftMargin = speedInvoiceLeft * 55;
                myPageMargin.bottomMargin = 0;

                theRprtSpeedInvoice.PrintOptions.ApplyPageMargins(myPageMargin);



                // Paper is matched by exact name, as on the receipt path. If nothing matches, the
                // design paper is kept.
                for (int i = 0; i < prDoc.PrinterSettings.PaperSizes.Count; i++)
                {
                    int rawKind = 0;

                    if (prDoc.PrinterSettings.PaperSizes[i].PaperName == _PaperSize)
                    {
                        rawKind = Convert.ToInt32(prDoc.PrinterSettings.PaperSizes[i].RawKind);

                        theRprtSpeedInvoice.PrintOptions.PaperSize = (CrystalDecisions.Shared.PaperSize)rawKind;
                        break;
                    }
                }
                theRprtSpeedInvoice.PrintOptions.PaperSource = CrystalDecisions.Shared.PaperSource.Auto;
                // Orientation is a per-machine setting, unlike the receipt, which is always
                // portrait.
                if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "IsLandScapeRasmi") == true)
                {
                    theRprtSpeedInvoice.PrintOptions.PaperOrientation = CrystalDecisions.Shared.PaperOrientation.Landscape;
                }
                else
                {
                    theRprtSpeedInvoice.PrintOptions.PaperOrientation = CrystalDecisions.Shared.PaperOrientation.Portrait;
                }
                // This is read after the orientation is set, so the layout below uses the width of
                // the chosen orientation.
                int JameKolOgh = theRprtSpeedInvoice.PrintOptions.PageContentWidth;
                // No main section is fetched here. In the formal report, Section5 holds the
                // closing comments instead.
                CrystalDecisions.CrystalReports.Engine.Section theSectionHeader = theRprtSpeedInvoice.ReportDefinition.Sections["Section2"];
                CrystalDecisions.CrystalReports.Engine.Section theSectionDetail = theRprtSpeedInvoice.ReportDefinition.Sections["Section3"];
                CrystalDecisions.CrystalReports.Engine.Section theSectionFooter = theRprtSpeedInvoice.ReportDefinition.Sections["Section4"];
                // Section5 holds the QR area and both closing comments.
                CrystalDecisions.CrystalReports.Engine.Section theSectionQR = theRprtSpeedInvoice.ReportDefinition.Sections["Section5"];
                SoftwareSettingDA theSoftwareSettingDA = new SoftwareSettingDA();
                //Sarbarg1
                CrystalDecisions.CrystalReports.Engine.FieldObject theReportObject5 = (CrystalDecisions.CrystalReports.Engine.FieldObject)
                        theSectionHeader.ReportObjects["Sarbarg1"];
                // Here an exact fit counts as not fitting, so it also gives Left 0.
                if ((JameKolOgh - theReportObject5.Width) > 0)
                {
                    // For example, a width of 4000 with Sarbarg1 also 4000 wide gives a difference
                    // of 0, which takes the else branch.
                    theReportObject5.Left = (JameKolOgh - theReportObject5.Width) / 2;
                }
                else
                {
                    theReportObject5.Left = 0;
                }
                theReportObject5.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;
                // The formal header uses the SpeedInvoiceRasmi keys, so its fonts are set apart
                // from the receipt's.
                string _Sarbarg1FontName = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRasmiSarbarg1FontName");
                string _Sarbarg1FontStyle = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRasmiSarbarg1FontStyle");
                FontStyle myFontStyle = FontStyle.Regular;
                if (_Sarbarg1FontStyle.ToLower().IndexOf("bold") >= 0)
                {
                    myFontStyle = FontStyle.Bold;
                }
                if (_Sarbarg1FontStyle.ToLower().IndexOf("regular") >= 0)
                {
                    myFontStyle = FontStyle.Regular;
                }
                if (_Sarbarg1FontStyle.ToLower().IndexOf("italic") >= 0)
                {
                    myFontStyle = myFontStyle | FontStyle.Italic;
                }
                if (_Sarbarg1FontStyle.ToLower().IndexOf("strikeout") >= 0)
                {
                    myFontStyle = myFontStyle | FontStyle.Strikeout;
                }
                if (_Sarbarg1FontStyle.ToLower().IndexOf("underline") >= 0)
                {
                    myFontStyle = myFontStyle | FontStyle.Underline;
                }
                int _Sarbarg1FontSize = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRasmiSarbarg1FontSize");
                int _Sarbarg1ForeColorCode = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRasmiSarbarg1ForeColorCode");
                theReportObject5.Color = System.Drawing.Color.FromArgb(_Sarbarg1ForeColorCode);
                // This is the same fallback as on the receipt: the fixed face at size 20 Bold,
                // unless a name is stored.
                System.Drawing.Font f5 = new System.Drawing.Font("B Tehran", 20, System.Drawing.FontStyle.Bold);
                if (_Sarbarg1FontName != "")
                {
                    f5 = new System.Drawing.Font(_Sarbarg1FontName, _Sarbarg1FontSize, myFontStyle);
                }
                theReportObject5.ApplyFont(f5);
                //Sarbarg2
                CrystalDecisions.CrystalReports.Engine.FieldObject theReportObject6 = (CrystalDecisions.CrystalReports.Engine.FieldObject)
                        theSectionHeader.ReportObjects["Sarbarg2"];
                // The second header line uses the same strict test, so an exact fit also gives
                // Left 0.
                if ((JameKolOgh - theReportObject6.Width) > 0)
                {
                    theReportObject6.Left = (JameKolOgh - theReportObject6.Width) / 2;
                }
                else
                {
                    theReportObject6.Left = 0;
                }
                theReportObject6.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;
                _Sarbarg1FontName = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRasmiSarbarg2FontName");
                _Sarbarg1FontStyle = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRasmiSarbarg2FontStyle");
                myFontStyle = FontStyle.Regular;
                if (_Sarbarg1FontStyle.ToLower().IndexOf("bold") >= 0)
                {
                    myFontStyle = FontStyle.Bold;
                }
                if (_Sarbarg1FontStyle.ToLower().IndexOf("regular") >= 0)
                {
                    myFontStyle = FontStyle.Regular;
                }
                if (_Sarbarg1FontStyle.ToLower().IndexOf("italic") >= 0)
                {
                    myFontStyle = myFontStyle | FontStyle.Italic;
                }
                if (_Sarbarg1FontStyle.ToLower().IndexOf("strikeout") >= 0)
                {
                    myFontStyle = myFontStyle | FontStyle.Strikeout;
                }
                if (_Sarbarg1FontStyle.ToLower().IndexOf("underline") >= 0)
                {
                    myFontStyle = myFontStyle | FontStyle.Underline;
                }
                _Sarbarg1FontSize = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRasmiSarbarg2FontSize");
                _Sarbarg1ForeColorCode = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRasmiSarbarg2ForeColorCode");
                theReportObject6.Color = System.Drawing.Color.FromArgb(_Sarbarg1ForeColorCode);
                f5 = new System.Drawing.Font("B Tehran", 20, System.Drawing.FontStyle.Bold);
                if (_Sarbarg1FontName != "")
                {
                    f5 = new System.Drawing.Font(_Sarbarg1FontName, _Sarbarg1FontSize, myFontStyle);
                }
                theReportObject6.ApplyFont(f5);

                //EndComment1
                CrystalDecisions.CrystalReports.Engine.FieldObject theReportObject77 = (CrystalDecisions.CrystalReports.Engine.FieldObject)
                        theSectionQR.ReportObjects["EndComment1"];
                // Both closing comments sit in Section5 and are centred by their own widths. An
                // exact fit gives 0 in either branch.
                if ((JameKolOgh - theReportObject77.Width) >= 0)
                {
                    theReportObject77.Left = (JameKolOgh - theReportObject77.Width) / 2;
                }
                else
                {
                    theReportObject77.Left = 0;
                }
                theReportObject77.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;
                _Sarbarg1FontName = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRasmiEndComment1FontName");
                _Sarbarg1FontStyle = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRasmiEndComment1FontStyle");
                myFontStyle = FontStyle.Regular;
                if (_Sarbarg1FontStyle.ToLower().IndexOf("bold") >= 0)
                {
                    myFontStyle = FontStyle.Bold;
                }
                if (_Sarbarg1FontStyle.ToLower().IndexOf("regular") >= 0)
                {
                    myFontStyle = FontStyle.Regular;
                }
                if (_Sarbarg1FontStyle.ToLower().IndexOf("italic") >= 0)
                {
                    myFontStyle = myFontStyle | FontStyle.Italic;
                }
                if (_Sarbarg1FontStyle.ToLower().IndexOf("strikeout") >= 0)
                {
                    myFontStyle = myFontStyle | FontStyle.Strikeout;
                }
                if (_Sarbarg1FontStyle.ToLower().IndexOf("underline") >= 0)
                {
                    myFontStyle = myFontStyle | FontStyle.Underline;
                }
                _Sarbarg1FontSize = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRasmiEndComment1FontSize");
                _Sarbarg1ForeColorCode = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRasmiEndComment1ForeColorCode");
                theReportObject77.Color = System.Drawing.Color.FromArgb(_Sarbarg1ForeColorCode);
                // The closing comments fall back to size 11.
                f5 = new System.Drawing.Font("B Tehran", 11, System.Drawing.FontStyle.Bold);
                if (_Sarbarg1FontName != "")
                {
                    f5 = new System.Drawing.Font(_Sarbarg1FontName, _Sarbarg1FontSize, myFontStyle);
                }
                theReportObject77.ApplyFont(f5);

                //EndComment2
                CrystalDecisions.CrystalReports.Engine.FieldObject theReportObject7 = (CrystalDecisions.CrystalReports.Engine.FieldObject)
                        theSectionQR.ReportObjects["EndComment2"];
                // Here EndComment2 is centred by its own width, unlike the receipt's lines.
                if ((JameKolOgh - theReportObject7.Width) >= 0)
                {
                    theReportObject7.Left = (JameKolOgh - theReportObject7.Width) / 2;
                }
                else
                {
                    theReportObject7.Left = 0;
                }
                theReportObject7.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;
                _Sarbarg1FontName = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRasmiEndComment2FontName");
                _Sarbarg1FontStyle = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRasmiEndComment2FontStyle");
                myFontStyle = FontStyle.Regular;
                if (_Sarbarg1FontStyle.ToLower().IndexOf("bold") >= 0)
                {
                    myFontStyle = FontStyle.Bold;
                }
                if (_Sarbarg1FontStyle.ToLower().IndexOf("regular") >= 0)
                {
                    myFontStyle = FontStyle.Regular;
                }
                if (_Sarbarg1FontStyle.ToLower().IndexOf("italic") >= 0)
                {
                    myFontStyle = myFontStyle | FontStyle.Italic;
                }
                if (_Sarbarg1FontStyle.ToLower().IndexOf("strikeout") >= 0)
                {
                    myFontStyle = myFontStyle | FontStyle.Strikeout;
                }
                if (_Sarbarg1FontStyle.ToLower().IndexOf("underline") >= 0)
                {
                    myFontStyle = myFontStyle | FontStyle.Underline;
                }
                _Sarbarg1FontSize = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRasmiEndComment2FontSize");
                _Sarbarg1ForeColorCode = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRasmiEndComment2ForeColorCode");
                theReportObject7.Color = System.Drawing.Color.FromArgb(_Sarbarg1ForeColorCode);
                f5 = new System.Drawing.Font("B Tehran", 11, System.Drawing.FontStyle.Bold);
                if (_Sarbarg1FontName != "")
                {
                    f5 = new System.Drawing.Font(_Sarbarg1FontName, _Sarbarg1FontSize, myFontStyle);
                }
                theReportObject7.ApplyFont(f5);

                //BoxTop 
                CrystalDecisions.CrystalReports.Engine.BoxObject theReportObject8 = (CrystalDecisions.CrystalReports.Engine.BoxObject)
                    theSectionHeader.ReportObjects["Box_Top"];
                // The top frame wraps the first header line with 30 units of space on each side,
                // rather than spanning the page.
                theReportObject8.Left = theReportObject5.Left - 30;
                // For example, Sarbarg1 at Left 500 and 3000 wide gives a box from 470 to 3500,
                // and 3500 is Sarbarg1's own right edge.
                theReportObject8.Right = theReportObject8.Left + theReportObject5.Width + 30;
                // The formal border setting is per user.
                if (!m_SetupNetDA.GetBoolByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRasmiRepBorder"))
                {
                    theReportObject8.ObjectFormat.EnableSuppress = true;
                }

                //Box End 
                CrystalDecisions.CrystalReports.Engine.BoxObject theReportObject9 = (CrystalDecisions.CrystalReports.Engine.BoxObject)
                    theSectionFooter.ReportObjects["Box_End"];
                // The closing box spans the full content width.
                theReportObject9.Left = 0;
                theReportObject9.Right = JameKolOgh;


                //// TitlBox
                CrystalDecisions.CrystalReports.Engine.BoxObject theReportObject18 = (CrystalDecisions.CrystalReports.Engine.BoxObject)
                    theSectionHeader.ReportObjects["TitleBox"];
                theReportObject18.Left = 0;
                theReportObject18.Right = JameKolOgh;
                // The title box grows to the bottom of its header section.
                theReportObject18.EnableExtendToBottomOfSection = true;

                //Detail BoxDetail 
                CrystalDecisions.CrystalReports.Engine.BoxObject theReportObject19 = (CrystalDecisions.CrystalReports.Engine.BoxObject)
                    theSectionDetail.ReportObjects["BoxDetail"];
                theReportObject19.Left = 0;
                theReportObject19.Right = JameKolOgh;

                // As on the receipt, the detail box takes no height.
                theReportObject19.Top = 0;
                theReportObject19.Bottom = 0;
                //Detail LineHorDetail 
                CrystalDecisions.CrystalReports.Engine.LineObject theReportObject20 = (CrystalDecisions.CrystalReports.Engine.LineObject)
                    theSectionDetail.ReportObjects["LineHorDetail"];
                theReportObject20.Left = 0;
                theReportObject20.Right = theRprtSpeedInvoice.PrintOptions.PageContentWidth;
                theReportObject20.EnableExtendToBottomOfSection = true;
                // There is no product-code rule on this path, so this setting alone decides
                // whether the row rule shows.
                if (m_SetupNetDA.GetBoolByName(HomePage.CurrentUser_Data.UserId,"SpeedInvoiceRasmiHorLine"))
                {
                    theReportObject20.Left = 0;
                    theReportObject20.Right = theRprtSpeedInvoice.PrintOptions.PageContentWidth;
                    theReportObject20.EnableExtendToBottomOfSection = true;
                }
                else
                {
                    theReportObject20.ObjectFormat.EnableSuppress = true;
                }
                int o111Width = 0;
                int o111i = o111Width;

                // Formal layouts are stored under SpeedInvoiceRasmiSetting, apart from the
                // receipt's layouts.
                string _RepName = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRasmiRepDefaultName");

                DA.PrintDA.AdvancedPrintSetupDA theAdvancedPrintSetupDA = new DA.PrintDA.AdvancedPrintSetupDA();
                IList<Model.Data.PrintDATA.AdvancedPrintSetupDATA> theAdvancedPrintSetupDATAList = theAdvancedPrintSetupDA.GetByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRasmiSetting", _RepName);
                if (theAdvancedPrintSetupDATAList.Count == 0)
                {
                    theAdvancedPrintSetupDATAList = new List<Model.Data.PrintDATA.AdvancedPrintSetupDATA>();

                    int qq = 1;
                    // The formal defaults start with a Row column and have no DiscountPercent, and
                    // all six entries pass true.
                    theAdvancedPrintSetupDATAList.Add(new Model.Data.PrintDATA.AdvancedPrintSetupDATA("Row", "ردیف", "ردیف", true, qq++,
                            "B Nazanin", 10, System.Drawing.Color.Black.ToArgb(), "Bold", 2, 7));
                    // If all six are shown, they need 92 × 55 + 6 × 40 = 5300 units. On a narrower
                    // page, columns are hidden from the end of the list.
                    theAdvancedPrintSetupDATAList.Add(new Model.Data.PrintDATA.AdvancedPrintSetupDATA("ProductName", "نام کالا", "نام کالا", true, qq++,
                            "B Tehran", 10, System.Drawing.Color.Black.ToArgb(), "Bold", 3, 30));
                    theAdvancedPrintSetupDATAList.Add(new Model.Data.PrintDATA.AdvancedPrintSetupDATA("Few", "تعداد", "تعداد", true, qq++,
                            "B Nazanin", 10, System.Drawing.Color.Black.ToArgb(), "Bold", 2, 7));
                    theAdvancedPrintSetupDATAList.Add(new Model.Data.PrintDATA.AdvancedPrintSetupDATA("UOMName", "نام واحد", "واحد", true, qq++,
                            "B Tehran", 10, System.Drawing.Color.Black.ToArgb(), "Bold", 2, 8));
                    theAdvancedPrintSetupDATAList.Add(new Model.Data.PrintDATA.AdvancedPrintSetupDATA("Price", "قیمت واحد", "فی", true, qq++,
                            "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", 2, 15));
                    // TotalPrice at width 25 becomes 1375 units, the widest column after
                    // ProductName.
                    theAdvancedPrintSetupDATAList.Add(new Model.Data.PrintDATA.AdvancedPrintSetupDATA("TotalPrice", "جمع خالص", "جمع خالص", true, qq++,
                            "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", 2, 25));
                }
                o111i = 0;
                CrystalDecisions.CrystalReports.Engine.FieldObject theFOObject;


                CrystalDecisions.CrystalReports.Engine.TextObject theTextObject;
                // This is the same column loop as on the receipt, but it uses the
                // SpeedInvoiceRasmiVerLine setting and has no StorePrice font step.
                for (; o111i < theAdvancedPrintSetupDATAList.Count; o111i++)
                {
                    theFOObject = (CrystalDecisions.CrystalReports.Engine.FieldObject)
                        theSectionDetail.ReportObjects[theAdvancedPrintSetupDATAList[o111i].FieldName];
                    theTextObject = (CrystalDecisions.CrystalReports.Engine.TextObject)
                        theSectionDetail.ReportObjects[theAdvancedPrintSetupDATAList[o111i].FieldName + "1"];
                    if (theAdvancedPrintSetupDATAList[o111i].Namayesh == true)
                    {
                        if (theFOObject != null)
                        {
                            FontStyle _FontStyle = FontStyle.Regular;
                            if (theAdvancedPrintSetupDATAList[o111i].GhalamStyle.ToLower().IndexOf("bold") >= 0)
                            {
                                _FontStyle = FontStyle.Bold;
                            }
                            if (theAdvancedPrintSetupDATAList[o111i].GhalamStyle.ToLower().IndexOf("regular") >= 0)
                            {
                                _FontStyle = FontStyle.Regular;
                            }
                            if (theAdvancedPrintSetupDATAList[o111i].GhalamStyle.ToLower().IndexOf("italic") >= 0)
                            {
                                _FontStyle = _FontStyle | FontStyle.Italic;
                            }
                            if (theAdvancedPrintSetupDATAList[o111i].GhalamStyle.ToLower().IndexOf("strikeout") >= 0)
                            {
                                _FontStyle = _FontStyle | FontStyle.Strikeout;
                            }
                            if (theAdvancedPrintSetupDATAList[o111i].GhalamStyle.ToLower().IndexOf("underline") >= 0)
                            {
                                _FontStyle = _FontStyle | FontStyle.Underline;
                            }
                            System.Drawing.Font _Font = new System.Drawing.Font(theAdvancedPrintSetupDATAList[o111i].GhalamName, theAdvancedPrintSetupDATAList[o111i].GhalamSize, _FontStyle);
                            theFOObject.ApplyFont(_Font);
                            switch (theAdvancedPrintSetupDATAList[o111i].JahateNamayesh)
                            {
                                case 1:
                                    theFOObject.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.LeftAlign;
                                    break;
                                case 2:
                                    theFOObject.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;
                                    break;
                                case 3:
                                    theFOObject.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.RightAlign;
                                    break;
                                default:
                                    break;
                            }

                            // This path never changes the detail height, so the columns take the
                            // design height of Section3.
                            theFOObject.Height = theSectionDetail.Height;

                            theFOObject.Width = theAdvancedPrintSetupDATAList[o111i].Pahna * 55;


                            // Same right-to-left column layout and overflow rule as the receipt.
                            JameKolOgh = JameKolOgh - theFOObject.Width - 40;
                            if (JameKolOgh >= 0)
                            {
                                theFOObject.Left = JameKolOgh;
                                theFOObject.Top = 0;
                                theTextObject.Left = JameKolOgh;
                                theTextObject.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;
                                theTextObject.Text = theAdvancedPrintSetupDATAList[o111i].OnvaneTitr;
                                theTextObject.Width = theFOObject.Width;

                                // This tracks the leftmost placed column, as on the receipt.
                                o111Width = o111i;

                            }
                            else
                            {
                                theFOObject.ObjectFormat.EnableSuppress = true;
                                theTextObject.ObjectFormat.EnableSuppress = true;
                                break;
                            }
                            // The formal vertical-rule setting is read for each placed column.
                            if (m_SetupNetDA.GetBoolByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRasmiVerLine"))
                            {
                                theFOObject.Border.LeftLineStyle = CrystalDecisions.Shared.LineStyle.SingleLine;
                            }
                        }
                    }
                    else
                    {
                        theFOObject.ObjectFormat.EnableSuppress = true;
                        theTextObject.ObjectFormat.EnableSuppress = true;
                    }
                }

                // The leftmost placed column loses its left border here as well.
                theFOObject = (CrystalDecisions.CrystalReports.Engine.FieldObject)
                    theSectionDetail.ReportObjects[theAdvancedPrintSetupDATAList[o111Width].FieldName];
                theTextObject = (CrystalDecisions.CrystalReports.Engine.TextObject)
                    theSectionDetail.ReportObjects[theAdvancedPrintSetupDATAList[o111Width].FieldName + "1"];
                theFOObject.Border.LeftLineStyle = CrystalDecisions.Shared.LineStyle.NoLine;
                theTextObject.Border.LeftLineStyle = CrystalDecisions.Shared.LineStyle.NoLine;

                // This hides the overflowing column and everything after it. It does nothing when
                // all columns fit.
                for (int a = o111i; a < theAdvancedPrintSetupDATAList.Count; a++)
                {
                    theFOObject = (CrystalDecisions.CrystalReports.Engine.FieldObject)
                        theSectionDetail.ReportObjects[theAdvancedPrintSetupDATAList[a].FieldName];
                    theTextObject = (CrystalDecisions.CrystalReports.Engine.TextObject)
                        theSectionDetail.ReportObjects[theAdvancedPrintSetupDATAList[a].FieldName + "1"];
                    if (theFOObject != null)
                    {
                        theFOObject.ObjectFormat.EnableSuppress = true;
                        theTextObject.ObjectFormat.EnableSuppress = true;
                    }
                }
                DataSet.SpeedInvoice_DataSet theSpeedInvoice_DataSet = new DataSet.SpeedInvoice_DataSet();

                // The sale is loaded after the layout work, as on the receipt path.
                Model.Data.SpeedInvoiceDATA theSpeedInvoiceDATA = theSpeedInvoiceDA.GetById(_SpeedInvoiceId);

                // The formal invoice builds fewer fields per row than the receipt. The customer
                // name is not given a placeholder when blank.
                for (int qq = 0; qq < theSpeedInvoiceDATA.theSpeedInvoiceItem.Count; qq++)
                {
                    DataRow myrw = theSpeedInvoice_DataSet.Tables["SpeedInvoiceDT"].NewRow();
                    myrw["SpeedInvoiceId"] = _SpeedInvoiceId;
                    myrw["StartDate"] = theSpeedInvoiceDATA.StartDate;
                    myrw["StartTime"] = theSpeedInvoiceDATA.StartTime;
                    myrw["CustomerCode"] = theSpeedInvoiceDATA.theCustomer.CustomerCode;
                    if (myrw["CustomerCode"].ToString().Trim() == "")
                    {
                        myrw["CustomerCode"] = "---";
                    }
                    // There is no placeholder here, so a customer with both names empty prints as
                    // a single space.
                    myrw["CustomerName"] = theSpeedInvoiceDATA.theCustomer.FirstName + " " + theSpeedInvoiceDATA.theCustomer.LastName;
                    myrw["Address"] = theSpeedInvoiceDATA.theCustomer.Address;
                    if (myrw["Address"].ToString().Trim() == "")
                    {
                        myrw["Address"] = "---";
                    }
                    myrw["UserName"] = theSpeedInvoiceDATA.theUser.UserName;
                    if (myrw["UserName"].ToString().Trim() == "")
                    {
                        myrw["UserName"] = "---";
                    }
                    // PeikName follows the same rule as on the receipt.
                    if (theSpeedInvoiceDATA.TheSpeedInvoiceVaseteh.Thevaseteh != null)
                    {
                        myrw["PeikName"] = theSpeedInvoiceDATA.TheSpeedInvoiceVaseteh.Thevaseteh.FirstName + " " + theSpeedInvoiceDATA.TheSpeedInvoiceVaseteh.Thevaseteh.LastName;
                    }
                    else
                    {
                        myrw["PeikName"] = "";
                    }
                    if (myrw["PeikName"].ToString().Trim() == "")
                    {
                        myrw["PeikName"] = "---";
                    }
                    myrw["ProductName"] = theSpeedInvoiceDATA.theSpeedInvoiceItem[qq].TheProduct.ProductName;
                    myrw["Few"] = theSpeedInvoiceDATA.theSpeedInvoiceItem[qq].Few;
                    myrw["UOMName"] = theSpeedInvoiceDATA.theSpeedInvoiceItem[qq].theUOM.UOMName;
                    myrw["Price"] = theSpeedInvoiceDATA.theSpeedInvoiceItem[qq].Price;
                    myrw["TotalPrice"] = theSpeedInvoiceDATA.theSpeedInvoiceItem[qq].TotalPrice;
                    myrw["FNaghd"] = theSpeedInvoiceDATA.FNaghd;
                    myrw["FNesieh"] = theSpeedInvoiceDATA.FNesieh;
                    myrw["Bon"] = theSpeedInvoiceDATA.Bon;
                    myrw["FCart"] = theSpeedInvoiceDATA.Fcart;
                    myrw["SubTotalPrice"] = theSpeedInvoiceDATA.SubTotalPrice;
                    myrw["TotalDiscount"] = theSpeedInvoiceDATA.TotalDiscount;
                    myrw["TotalCharge"] = theSpeedInvoiceDATA.TotalCharge;
                    myrw["Description"] = theSpeedInvoiceDATA.Description;
                    if (myrw["Description"].ToString().Trim() == "")
                    {
                        myrw["Description"] = "---";
                    }
                    myrw["DeskNumber"] = theSpeedInvoiceDATA.DeskNumber;
                    myrw["Outer_Order"] = theSpeedInvoiceDATA.Outer_Order;
                    myrw["PlaceId"] = theSpeedInvoiceDATA.theSpeedInvoiceItem[qq].TheProduct.PlaceId;
                    myrw["KitchenId"] = theSpeedInvoiceDATA.theSpeedInvoiceItem[qq].TheProduct.KitchenId;
                    myrw["ItemDescription"] = theSpeedInvoiceDATA.theSpeedInvoiceItem[qq].Description;
                    if (myrw["ItemDescription"].ToString().Trim() == "")
                    {
                        myrw["ItemDescription"] = "---";
                    }
                    myrw["InvoiceType"] = theSpeedInvoiceDATA.InvoiceType;
                    myrw["LocationName"] = theSpeedInvoiceDATA.TheLocation.LocationName;
                    if (myrw["LocationName"].ToString().Trim() == "")
                    {
                        myrw["LocationName"] = "---";
                    }
                    // This is the last field set in each row. The receipt's codes, discounts,
                    // balance and work-time fields are not filled on this path.
                    myrw["FewGuest"] = theSpeedInvoiceDATA.FewGuest.ToString();
                    theSpeedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows.Add(myrw);
                }

                SpeedInvoiceAdjustmentDA theSpeedInvoiceAdjustmentDA = new SpeedInvoiceAdjustmentDA();
                // Adjustments are sorted using the same three global ids as on the receipt.
                IList<Model.Data.SpeedInvoiceAdjustmentDATA> theSpeedInvoiceAdjustmentDATAList = theSpeedInvoiceAdjustmentDA.GetSpeedInvoiceAdjustmentBySpeedInvoiceId(_SpeedInvoiceId);
                decimal hazineSaresh = 0;
                decimal Afzoodeh = 0;
                decimal Takhfif1 = 0;
                int HazineSareshAdjustmentId = theSoftwareSettingDA.GetIdByName("ForiServiceAdjustmentId");
                int AfzoodehAdjustmentId = theSoftwareSettingDA.GetIdByName("ForiAfzoodehAdjustmentId");
                int TakhfifAdjustmentId = theSoftwareSettingDA.GetIdByName("ForiTakhfifAdjustmentId");
                for (int q10 = 0; q10 < theSpeedInvoiceAdjustmentDATAList.Count; q10++)
                {
                    if (theSpeedInvoiceAdjustmentDATAList[q10].AdjustmentId == TakhfifAdjustmentId)
                    {
                        Takhfif1 = theSpeedInvoiceAdjustmentDATAList[q10].Amount;
                    }
                    else if (theSpeedInvoiceAdjustmentDATAList[q10].AdjustmentId == HazineSareshAdjustmentId)
                    {
                        hazineSaresh = theSpeedInvoiceAdjustmentDATAList[q10].Amount;
                    }
                    else if (theSpeedInvoiceAdjustmentDATAList[q10].AdjustmentId == AfzoodehAdjustmentId)
                    {
                        Afzoodeh = theSpeedInvoiceAdjustmentDATAList[q10].Amount;
                    }
                }
                // Again there is one adjustment row, with 0 for any kind that was not found.
                DataRow myrw2 = theSpeedInvoice_DataSet.Tables["SpeedAdjustmentDT"].NewRow();
                #region Assign Value
                myrw2["SpeedInvoiceId"] = _SpeedInvoiceId;
                myrw2["Service"] = hazineSaresh;
                myrw2["Afzoodeh"] = Afzoodeh;
                myrw2["Discount"] = Takhfif1;
                theSpeedInvoice_DataSet.Tables["SpeedAdjustmentDT"].Rows.Add(myrw2);
                #endregion

                string conStr = SplashForm.ConStr;
                using (var myConnection = new System.Data.SqlClient.SqlConnection(conStr))
                {
                    #region Select InvoiceArm
                    using (var myCommand = new System.Data.SqlClient.SqlCommand())
                    {
                        myCommand.Connection = myConnection;
                        myCommand.CommandType = System.Data.CommandType.Text;
                        // This is the same unfiltered InvoiceArm query as on the receipt.
                        myCommand.CommandText = @"SELECT     InvoiceArm As Arm  FROM         dbo.InvoiceArm";
                        myCommand.Parameters.Clear();
                        try
                        {
                            myConnection.Open();

                            using (var da = new System.Data.SqlClient.SqlDataAdapter(myCommand))
                            {
                                da.SelectCommand = myCommand;
                                da.SelectCommand.CommandTimeout = 0;
                                da.Fill(theSpeedInvoice_DataSet, "SpeedInvoiceArmDT");
                            }
                        }
                        catch (Exception er)
                        {
                            // A failed load is reported, and printing then goes on without those
                            // rows.
                            MsgBox.ShowMessage(0, er.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK,
                                MessageBoxIcon.Error, MessageBoxDefaultButton.Button1,
                                MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                        }
                    }
                    #endregion
                }

                // The column loop used up the cursor, so it is reset to the full width before the
                // header labels are placed.
                JameKolOgh = theRprtSpeedInvoice.PrintOptions.PageContentWidth;
                CrystalDecisions.CrystalReports.Engine.TextObject theReportObject10 =
                    (CrystalDecisions.CrystalReports.Engine.TextObject)
                        theSectionHeader.ReportObjects["Text_Shomareh"];
                // The header labels are right-aligned with a 40-unit gap. The invoice number sits
                // to the left of its label.
                theReportObject10.Left = JameKolOgh - theReportObject10.Width - 40;

                CrystalDecisions.CrystalReports.Engine.FieldObject theReportObject11 =
                    (CrystalDecisions.CrystalReports.Engine.FieldObject)
                        theSectionHeader.ReportObjects["SpeedInvoiceId1"];
                // For example, a width of 4000, a label 600 wide and a field 1000 wide give the
                // label Left 3360 and the field Left 2320.
                theReportObject11.Left = theReportObject10.Left - theReportObject11.Width - 40;

                CrystalDecisions.CrystalReports.Engine.TextObject theReportObject14 =
                    (CrystalDecisions.CrystalReports.Engine.TextObject)
                        theSectionHeader.ReportObjects["Text_CustomerName"];
                // The customer label follows the same rule as the number label.
                theReportObject14.Left = JameKolOgh - theReportObject14.Width - 40;

                CrystalDecisions.CrystalReports.Engine.FieldObject theReportObject15 =
                    (CrystalDecisions.CrystalReports.Engine.FieldObject)
                        theSectionHeader.ReportObjects["CustomerName1"];
                // The name is placed from the page edge with an 80-unit gap, not from its label.
                // For example, a width of 4000 and a field 2000 wide give Left 1920.
                theReportObject15.Left = JameKolOgh - theReportObject15.Width - 80;



                CrystalDecisions.CrystalReports.Engine.FieldObject theReportObject16 =
                    (CrystalDecisions.CrystalReports.Engine.FieldObject)
                        theSectionFooter.ReportObjects["Description1"];
                // Description1 in the footer is right-aligned in the same way, with a 40-unit gap.
                theReportObject16.Left = JameKolOgh - theReportObject16.Width - 40;


                CrystalDecisions.CrystalReports.Engine.FieldObject theReportObject17 =
                    (CrystalDecisions.CrystalReports.Engine.FieldObject)
                        theSectionQR.ReportObjects["EndComment1"];
                // Only the width changes here: 4000 gives 3960, while Left keeps the value it got
                // when it was centred above.
                theReportObject17.Width = JameKolOgh - 40;
                CrystalDecisions.CrystalReports.Engine.FieldObject theReportObject21 = (CrystalDecisions.CrystalReports.Engine.FieldObject)
                    theSectionHeader.ReportObjects["Text_DeskNumber"];
                CrystalDecisions.CrystalReports.Engine.FieldObject theReportObject22 = (CrystalDecisions.CrystalReports.Engine.FieldObject)
                    theSectionHeader.ReportObjects["DeskNumber"];
                // The same _InvoiceType rule applies as on the receipt.
                if (_InvoiceType != 'D' && _InvoiceType != 'R')
                {
                    theReportObject21.ObjectFormat.EnableSuppress = true;
                    theReportObject22.ObjectFormat.EnableSuppress = true;
                }
                // Data is bound after all objects are placed and before any parameter is set.
                theRprtSpeedInvoice.SetDataSource(theSpeedInvoice_DataSet);
                m_InvoicePrintSettingDA = new InvoicePrintSettingDA();
                // Header texts are sent as stored; an empty text does not hide any section on this
                // path.
                theRprtSpeedInvoice.SetParameterValue("Sarbarg1",m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRasmiSarbarg1"));
                theRprtSpeedInvoice.SetParameterValue("Sarbarg2", m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRasmiSarbarg2"));

                // The barcode is built as on the receipt path, with the same length rules.
                string _narmDate = m_CommonDA.MiladiToShamsi(theSpeedInvoiceDATA.StartDate);
                string _year = _narmDate.Substring(0, 4);
                string _month = _narmDate.Substring(5, 2);
                string _day = _narmDate.Substring(8, 2);
                string _PishfactorNo = theSpeedInvoiceDATA.SpeedInvoiceId + "";
                string _Hour = theSpeedInvoiceDATA.StartTime.Substring(0, 2);
                string _Minute = theSpeedInvoiceDATA.StartTime.Substring(3, 2);
                string _Second = theSpeedInvoiceDATA.StartTime.Substring(6, 2);
                string _Time = _Hour + _Minute + _Second;
                string _TotalBarcode = _year + _month + _day + _Time + _PishfactorNo;
                theRprtSpeedInvoice.SetParameterValue("TotalBarcode", _TotalBarcode);


                // The key for the first comment has no number, while the key for the second ends
                // in 2.
                string _EndCommentTemp = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRasmiEndComment");
                // Empty closing comments are sent as a single space, so the report parameter
                // always has a value.
                if (_EndCommentTemp == "")
                {
                    _EndCommentTemp = " ";
                }
                theRprtSpeedInvoice.SetParameterValue("EndComment1", _EndCommentTemp);
                _EndCommentTemp = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRasmiEndComment2");
                if (_EndCommentTemp == "")
                {
                    _EndCommentTemp = " ";
                }
                theRprtSpeedInvoice.SetParameterValue("EndComment2", _EndCommentTemp);

                // The parameter name "CurencyText" differs from the receipt's "CurrencyText". It
                // has to match the name defined in this report.
                theRprtSpeedInvoice.SetParameterValue("CurencyText", m_InvoicePrintSettingDA.GetStringLowByName("UnitMali"));
                // Same rule as the receipt: the formal invoice is not printed unless adjustments
                // 6, 8 and 1 all have alias names.
                Model.Data.AdjustmentDATA myAdjustmentDATA1 = theAdjustmentDA.GetById(6);

                // This is the same null-only test as on the receipt.
                if (myAdjustmentDATA1.AdjustmentAliasName == null)
                {
                    MsgBox.ShowMessage(0, "حق سرویس در برنامه مشخص نشده است", " ", "تائید", "", "", MessageBoxButtons.OK,
                        MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1,
                        MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    return;
                }
                theRprtSpeedInvoice.SetParameterValue("ServiceText", myAdjustmentDATA1.AdjustmentAliasName);

                myAdjustmentDATA1 = theAdjustmentDA.GetById(8);

                if (myAdjustmentDATA1.AdjustmentAliasName == null)
                {
                    MsgBox.ShowMessage(0, "ارزش افزوده در برنامه مشخص نشده است", " ", "تائید", "", "", MessageBoxButtons.OK,
                        MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1,
                        MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    return;
                }

                theRprtSpeedInvoice.SetParameterValue("AfzoodehText", myAdjustmentDATA1.AdjustmentAliasName);

                myAdjustmentDATA1 = theAdjustmentDA.GetById(1);

                if (myAdjustmentDATA1.AdjustmentAliasName == null)
                {
                    MsgBox.ShowMessage(0, "تخفیف فروش در برنامه مشخص نشده است", " ", "تائید", "", "", MessageBoxButtons.OK,
                        MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1,
                        MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    return;
                }

                theRprtSpeedInvoice.SetParameterValue("DiscountText", myAdjustmentDATA1.AdjustmentAliasName);

                // The formal path writes no lottery numbers and prints no slips.
                theRprtSpeedInvoice.PrintToPrinter(1, false, 0, 0);
                theSpeedInvoice_DataSet = null;
                theRprtSpeedInvoice.Close();
                theRprtSpeedInvoice.Dispose();
                // The report is released and a collection is forced, as on the receipt path.
                GC.Collect();
                GC.WaitForPendingFinalizers();
                #endregion
            }
        }


    }
}
