/*
 * Prints one invoice through Crystal Reports, either as a till slip or as a formal invoice, chosen
 * by the second argument. Both paths run in the same order. They pick a printer and paper from
 * per-machine settings, apply margins, restyle and move report objects from per-user settings, and
 * lay out the item columns from the right edge leftwards. They then fill a typed dataset from the
 * invoice and its adjustments, set the report parameters and print one copy. Per-machine values
 * come through m_MyPcDefaultDA keyed by host name, and per-user values through m_SetupNetDA keyed
 * by user id. The slip path can then print one extra slip for each agent on the items.
 */
using Telbelor.DA;
using Telbelor.DA.PrintDA;
using Telbelor.Model.Data;
using Telbelor.Model.Data.KFCQRBarcode;
using Telbelor.Model.Data.PrintDATA;
using Telbelor.WinUI.Forms;
using Telbelor.WinUI.Forms.DataSet;
using Telbelor.WinUI.Forms.ReportsForm;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Printing;
using System.Net;
using System.Reflection;
using System.Windows.Forms;

namespace Telbelor.WinUI.Lists
{
    public partial class SefareshCakeNewList : Form
    {
        /// <summary>
        /// This prints an invoice either as a till slip, when _IsFishPrint is true, or as the
        /// formal invoice. When _WithVasetehNameInRow is true, the slip uses the separate printer
        /// settings and shows each item's agent.
        /// </summary>
        private void InvoicePrintForCustomer(int _InvoiceId, bool _IsFishPrint, bool _WithVasetehNameInRow)
        {
            // Everything from here to the matching else is the slip path, and it ends with a
            // return. It reads m_SetupNetDA, m_InvoiceDA, m_CustomerDA and m_CommonDA without
            // creating them, so the form must have set those fields before this method is called
            // with a true second argument.
            if (_IsFishPrint)
            {
                // A fresh InvoicePrintSettingDA is stored on the form. It is read later for
                // HasArm, the UnitMali currency text and the switch that turns on the per-agent
                // slips.
                m_InvoicePrintSettingDA = new InvoicePrintSettingDA();
            // m_MyPcDefaultDA is created once and then kept on the form, so every later print on
            // this form reuses the same instance for its host-keyed settings.
            if (m_MyPcDefaultDA == null)
            {
                m_MyPcDefaultDA = new MyPcDefaultDA();
            }
            // adjustmentDA2 is used only near the end, to read the alias names of adjustments 6, 8
            // and 1. Those names become the ServiceText, AfzoodehText and DiscountText labels.
            AdjustmentDA adjustmentDA2 = new AdjustmentDA();
            new SpeedInvoiceDA();
            // A new report instance is built for each print. Every position, font and suppression
            // change below applies to this instance only. It is closed and disposed after
            // PrintToPrinter, so nothing carries over to the next print.
            SpeedInvoice1_CrystalReport speedInvoice1_CrystalReport = new SpeedInvoice1_CrystalReport();
            // A new PrinterSettings starts on the Windows default printer. On this path it only
            // supplies the default printer and paper names when none are saved for this machine.
            PrinterSettings printerSettings = new PrinterSettings();
            // printDocument is never printed. It only gives access to the paper sizes of the
            // chosen printer, which the paper-name match below searches.
            PrintDocument printDocument = new PrintDocument();
            // An empty string means the setting is not saved. The seeding checks below test
            // printerName only, so a saved printer with a blank paper name is not reseeded.
            string printerName = "";
            string paperName = "";
            // The third argument picks which saved printer pair is used: the DefaultRestCust keys
            // for the normal slip, or the 1PrinterName and 1PaperName keys for the per-agent
            // variant. The same flag later changes how product and courier names are filled into
            // each row.
            if (!_WithVasetehNameInRow)
            {
                // Machine-level settings are keyed by the host name, trimmed and lower-cased. A
                // change in the machine name starts from empty settings.
                printerName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "DefaultRestCustPrinterName");
                paperName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "DefaultRestCustPaperSize");
                // The first time, with nothing saved, the Windows default printer and paper are
                // used and saved under this machine's host name. Later prints read them back.
                if (printerName == "")
                {
                    printerName = printerSettings.DefaultPageSettings.PrinterSettings.PrinterName;
                    m_MyPcDefaultDA.UpdateString(Dns.GetHostName().Trim().ToLower(), "DefaultRestCustPrinterName", printerName);
                    // The seeded paper name comes from the default printer's own default page
                    // settings, so on the next print it names a paper that this printer reports.
                    paperName = printerSettings.DefaultPageSettings.PaperSize.PaperName;
                    m_MyPcDefaultDA.UpdateString(Dns.GetHostName().Trim().ToLower(), "DefaultRestCustPaperSize", paperName);
                }
            }
            else
            {
                // These keys are separate from the DefaultRestCust pair, so the two slip variants
                // can go to different printers and papers on the same machine.
                printerName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "1PrinterName");
                paperName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "1PaperName");
                // The per-agent-row variant keeps its own printer and paper pair under separate
                // keys. When it is empty, it is seeded with the Windows defaults in the same way.
                if (printerName == "")
                {
                    printerName = printerSettings.DefaultPageSettings.PrinterSettings.PrinterName;
                    m_MyPcDefaultDA.UpdateString(Dns.GetHostName().Trim().ToLower(), "1PrinterName", printerName);
                    paperName = printerSettings.DefaultPageSettings.PaperSize.PaperName;
                    m_MyPcDefaultDA.UpdateString(Dns.GetHostName().Trim().ToLower(), "1PaperName", paperName);
                }
            }
            // The printer name is set on printDocument before its PaperSizes are read. The list
            // searched below therefore belongs to the saved printer and not to the Windows
            // default.
            printDocument.PrinterSettings.PrinterName = printerName;
            // The report gets the same printer name, so PrintToPrinter at the end sends the slip
            // there rather than to the report's designed printer.
            speedInvoice1_CrystalReport.PrintOptions.PrinterName = printerName;
            // default() gives a margins struct with every field at 0, and all four fields are then
            // set explicitly below.
            CrystalDecisions.Shared.PageMargins pageMargins = default(CrystalDecisions.Shared.PageMargins);
            // Margins come from m_SetupNetDA keyed by the user id. Two users on one machine can
            // therefore have different margins while sharing that machine's printer and paper.
            int rightMargin = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRightFori");
            int leftMargin = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceLeftFori");
            pageMargins.topMargin = 0;
            // Margins come from saved units multiplied by 55. For example, a stored value of 4
            // gives 220. Top and bottom are always 0.
            pageMargins.rightMargin = rightMargin * 55;
            pageMargins.leftMargin = leftMargin * 55;
            pageMargins.bottomMargin = 0;
            // Margins are applied before PageContentWidth is read further down, so every width
            // computed for the layout is taken after these margins are set.
            speedInvoice1_CrystalReport.PrintOptions.ApplyPageMargins(pageMargins);
            int index;
            // Paper sizes are searched in the printer's own order. The first one whose name equals
            // the saved name exactly, with case counted, is used, and the loop stops there.
            for (index = 0; index < printDocument.PrinterSettings.PaperSizes.Count; index++)
            {
                // rawKind is reset on every pass and is only meaningful inside the matching
                // branch.
                int rawKind = 0;
                if (printDocument.PrinterSettings.PaperSizes[index].PaperName == paperName)
                {
                    // The matched paper's raw kind (RawKind) is cast straight to the Crystal
                    // paper size. This relies on both sides using the same numeric paper kinds.
                    // If no paper name matches the saved one, the report keeps its designed paper
                    // size.
                    rawKind = Convert.ToInt32(printDocument.PrinterSettings.PaperSizes[index].RawKind);
                    speedInvoice1_CrystalReport.PrintOptions.PaperSize = (CrystalDecisions.Shared.PaperSize)rawKind;
                    break;
                }
            }
            // The slip always prints in portrait with automatic paper source. There is no
            // landscape setting on this path, unlike the formal invoice.
            speedInvoice1_CrystalReport.PrintOptions.PaperSource = CrystalDecisions.Shared.PaperSource.Auto;
            speedInvoice1_CrystalReport.PrintOptions.PaperOrientation = CrystalDecisions.Shared.PaperOrientation.Portrait;
            // pageContentWidth is the usable width after margins. It serves the centring and the
            // box and line widths below, and then the column loop reuses it as a running left
            // edge.
            int pageContentWidth = speedInvoice1_CrystalReport.PrintOptions.PageContentWidth;
            // These section names must exist in the report, or the lookups below fail.
            CrystalDecisions.CrystalReports.Engine.Section section = speedInvoice1_CrystalReport.ReportDefinition.Sections["Section1"];
            // As used below, Section1 holds Line_Sarbarg2 and Arm1 and Section2 the header fields,
            // boxes, desk number and EndComment2 to EndComment5. Section3 holds the item columns
            // and their captions, and Section4 holds EndComment1, Box_End, the title and the
            // address and code fields.
            CrystalDecisions.CrystalReports.Engine.Section section2 = speedInvoice1_CrystalReport.ReportDefinition.Sections["Section2"];
            CrystalDecisions.CrystalReports.Engine.Section section3 = speedInvoice1_CrystalReport.ReportDefinition.Sections["Section3"];
            CrystalDecisions.CrystalReports.Engine.Section section4 = speedInvoice1_CrystalReport.ReportDefinition.Sections["Section4"];
            // The AfzoodehSoori footer is shown or hidden per machine. The AfzoodehSoori parameter
            // is still set later, whatever this flag is.
            bool showAfzoodehSoori = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "SpeedInvoiceAfzoodehSoori");
            speedInvoice1_CrystalReport.ReportFooterSection_AfzoodehSoori.SectionFormat.EnableSuppress = !showAfzoodehSoori;
            // A row height setting of 1 or less falls back to 275. Otherwise each unit is 55, so a
            // setting of 6 gives 330.
            if (m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "FishprintRowHeight") <= 1)
            {
                // 275 is 5 units of 55, so the fallback gives the same height as a saved setting
                // of 5.
                section3.Height = 275;
            }
            else
            {
                section3.Height = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "FishprintRowHeight") * 55;
            }
            // DetailSection2 is fixed at 220, and the two code fields follow it so they do not
            // overflow that section.
            speedInvoice1_CrystalReport.DetailSection2.Height = 220;
            // ProductCode and TakhfifInCodeRow are Section3 objects but take DetailSection2's
            // height of 220, not the Section3 row height set above.
            CrystalDecisions.CrystalReports.Engine.FieldObject fieldObject = section3.ReportObjects["ProductCode"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            fieldObject.Height = speedInvoice1_CrystalReport.DetailSection2.Height;
            CrystalDecisions.CrystalReports.Engine.FieldObject fieldObject2 = section3.ReportObjects["TakhfifInCodeRow"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            fieldObject2.Height = speedInvoice1_CrystalReport.DetailSection2.Height;
            // softwareSettingDA reads settings by name with no user id or host name passed. Its
            // values are used for the adjustment ids, the comment-row flag, Text_Title and the
            // lottery date flag.
            SoftwareSettingDA softwareSettingDA = new SoftwareSettingDA();
            // Sarbarg1 is the first header line. Its position, colour and font are set here, and
            // its text arrives through the Sarbarg1 parameter after the data source is set.
            CrystalDecisions.CrystalReports.Engine.FieldObject fieldObject3 = section2.ReportObjects["Sarbarg1"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            // This centres the header field. For example, a content width of 4000 and a field
            // width of 3000 gives a left edge of 500. A field wider than the page starts at 0.
            if (pageContentWidth - fieldObject3.Width >= 0)
            {
                fieldObject3.Left = (pageContentWidth - fieldObject3.Width) / 2;
            }
            else
            {
                fieldObject3.Left = 0;
            }
            fieldObject3.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;
            // Font name, style text, size and colour for Sarbarg1 are all read per user. An empty
            // style string matches none of the checks, so the style stays Regular.
            string fontName = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceSarbarg1FontName");
            string fontStyleText = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceSarbarg1FontStyle");
            FontStyle fontStyle = FontStyle.Regular;
            // The style string is matched by substring, without regard to case. "regular" resets
            // the style to Regular even after "bold", while italic, strikeout and underline are
            // added on. For example, "Bold Italic" gives Bold|Italic.
            if (fontStyleText.ToLower().IndexOf("bold") >= 0)
            {
                fontStyle = FontStyle.Bold;
            }
            if (fontStyleText.ToLower().IndexOf("regular") >= 0)
            {
                fontStyle = FontStyle.Regular;
            }
            if (fontStyleText.ToLower().IndexOf("italic") >= 0)
            {
                fontStyle |= FontStyle.Italic;
            }
            if (fontStyleText.ToLower().IndexOf("strikeout") >= 0)
            {
                fontStyle |= FontStyle.Strikeout;
            }
            if (fontStyleText.ToLower().IndexOf("underline") >= 0)
            {
                fontStyle |= FontStyle.Underline;
            }
            // The size is read as an int and used as the font size in points. A fractional size
            // cannot be stored through this key.
            int fontSize = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceSarbarg1FontSize");
            int foreColorCode = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceSarbarg1ForeColorCode");
            // The colour is a stored ARGB int. A stored 0 gives alpha 0, which is fully
            // transparent.
            fieldObject3.Color = Color.FromArgb(foreColorCode);
            // With no saved font name, B Tehran 20 bold is used and the saved size and style are
            // ignored. A saved name uses the saved size, which must be above 0 or the Font
            // constructor throws.
            Font font = new Font("B Tehran", 20f, FontStyle.Bold);
            if (fontName != "")
            {
                font = new Font(fontName, fontSize, fontStyle);
            }
            fieldObject3.ApplyFont(font);
            // Sarbarg2, the second header line, repeats the Sarbarg1 steps with its own keys and
            // the same 20-point bold fallback. Its width check uses > rather than >=, but a field
            // exactly as wide as the page gets Left 0 either way.
            CrystalDecisions.CrystalReports.Engine.FieldObject fieldObject4 = section2.ReportObjects["Sarbarg2"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            if (pageContentWidth - fieldObject4.Width > 0)
            {
                fieldObject4.Left = (pageContentWidth - fieldObject4.Width) / 2;
            }
            else
            {
                fieldObject4.Left = 0;
            }
            fieldObject4.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;
            fontName = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceSarbarg2FontName");
            fontStyleText = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceSarbarg2FontStyle");
            fontStyle = FontStyle.Regular;
            if (fontStyleText.ToLower().IndexOf("bold") >= 0)
            {
                fontStyle = FontStyle.Bold;
            }
            if (fontStyleText.ToLower().IndexOf("regular") >= 0)
            {
                fontStyle = FontStyle.Regular;
            }
            if (fontStyleText.ToLower().IndexOf("italic") >= 0)
            {
                fontStyle |= FontStyle.Italic;
            }
            if (fontStyleText.ToLower().IndexOf("strikeout") >= 0)
            {
                fontStyle |= FontStyle.Strikeout;
            }
            if (fontStyleText.ToLower().IndexOf("underline") >= 0)
            {
                fontStyle |= FontStyle.Underline;
            }
            fontSize = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceSarbarg2FontSize");
            foreColorCode = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceSarbarg2ForeColorCode");
            fieldObject4.Color = Color.FromArgb(foreColorCode);
            font = new Font("B Tehran", 20f, FontStyle.Bold);
            if (fontName != "")
            {
                font = new Font(fontName, fontSize, fontStyle);
            }
            fieldObject4.ApplyFont(font);
            // EndComment1 is in Section4 and is centred on its own width. Its fallback font is the
            // smaller 11-point B Tehran bold.
            CrystalDecisions.CrystalReports.Engine.FieldObject fieldObject5 = section4.ReportObjects["EndComment1"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            if (pageContentWidth - fieldObject5.Width >= 0)
            {
                fieldObject5.Left = (pageContentWidth - fieldObject5.Width) / 2;
            }
            else
            {
                fieldObject5.Left = 0;
            }
            fieldObject5.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;
            fontName = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment1FontName");
            fontStyleText = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment1FontStyle");
            fontStyle = FontStyle.Regular;
            if (fontStyleText.ToLower().IndexOf("bold") >= 0)
            {
                fontStyle = FontStyle.Bold;
            }
            if (fontStyleText.ToLower().IndexOf("regular") >= 0)
            {
                fontStyle = FontStyle.Regular;
            }
            if (fontStyleText.ToLower().IndexOf("italic") >= 0)
            {
                fontStyle |= FontStyle.Italic;
            }
            if (fontStyleText.ToLower().IndexOf("strikeout") >= 0)
            {
                fontStyle |= FontStyle.Strikeout;
            }
            if (fontStyleText.ToLower().IndexOf("underline") >= 0)
            {
                fontStyle |= FontStyle.Underline;
            }
            fontSize = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment1FontSize");
            foreColorCode = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment1ForeColorCode");
            fieldObject5.Color = Color.FromArgb(foreColorCode);
            // End comments fall back to B Tehran 11 bold when no font name is saved.
            font = new Font("B Tehran", 11f, FontStyle.Bold);
            if (fontName != "")
            {
                font = new Font(fontName, fontSize, fontStyle);
            }
            fieldObject5.ApplyFont(font);
            // EndComment2 to EndComment5 are in Section2. Each takes its Left from Sarbarg1's
            // width, not its own, so each gets the same Left as Sarbarg1. Font, style, size and
            // colour still come from each comment's own keys.
            CrystalDecisions.CrystalReports.Engine.FieldObject fieldObject6 = section2.ReportObjects["EndComment2"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            if (pageContentWidth - fieldObject3.Width >= 0)
            {
                fieldObject6.Left = (pageContentWidth - fieldObject3.Width) / 2;
            }
            else
            {
                fieldObject6.Left = 0;
            }
            fieldObject6.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;
            fontName = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment2FontName");
            fontStyleText = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment2FontStyle");
            fontStyle = FontStyle.Regular;
            if (fontStyleText.ToLower().IndexOf("bold") >= 0)
            {
                fontStyle = FontStyle.Bold;
            }
            if (fontStyleText.ToLower().IndexOf("regular") >= 0)
            {
                fontStyle = FontStyle.Regular;
            }
            if (fontStyleText.ToLower().IndexOf("italic") >= 0)
            {
                fontStyle |= FontStyle.Italic;
            }
            if (fontStyleText.ToLower().IndexOf("strikeout") >= 0)
            {
                fontStyle |= FontStyle.Strikeout;
            }
            if (fontStyleText.ToLower().IndexOf("underline") >= 0)
            {
                fontStyle |= FontStyle.Underline;
            }
            fontSize = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment2FontSize");
            foreColorCode = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment2ForeColorCode");
            fieldObject6.Color = Color.FromArgb(foreColorCode);
            font = new Font("B Tehran", 11f, FontStyle.Bold);
            if (fontName != "")
            {
                font = new Font(fontName, fontSize, fontStyle);
            }
            fieldObject6.ApplyFont(font);
            // EndComment3 follows the same steps as EndComment2 with its own font, style, size and
            // colour keys.
            CrystalDecisions.CrystalReports.Engine.FieldObject fieldObject7 = section2.ReportObjects["EndComment3"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            if (pageContentWidth - fieldObject3.Width >= 0)
            {
                fieldObject7.Left = (pageContentWidth - fieldObject3.Width) / 2;
            }
            else
            {
                fieldObject7.Left = 0;
            }
            fieldObject7.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;
            fontName = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment3FontName");
            fontStyleText = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment3FontStyle");
            fontStyle = FontStyle.Regular;
            if (fontStyleText.ToLower().IndexOf("bold") >= 0)
            {
                fontStyle = FontStyle.Bold;
            }
            if (fontStyleText.ToLower().IndexOf("regular") >= 0)
            {
                fontStyle = FontStyle.Regular;
            }
            if (fontStyleText.ToLower().IndexOf("italic") >= 0)
            {
                fontStyle |= FontStyle.Italic;
            }
            if (fontStyleText.ToLower().IndexOf("strikeout") >= 0)
            {
                fontStyle |= FontStyle.Strikeout;
            }
            if (fontStyleText.ToLower().IndexOf("underline") >= 0)
            {
                fontStyle |= FontStyle.Underline;
            }
            fontSize = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment3FontSize");
            foreColorCode = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment3ForeColorCode");
            fieldObject7.Color = Color.FromArgb(foreColorCode);
            font = new Font("B Tehran", 11f, FontStyle.Bold);
            if (fontName != "")
            {
                font = new Font(fontName, fontSize, fontStyle);
            }
            fieldObject7.ApplyFont(font);
            // EndComment4 repeats the steps again. A blank saved font name keeps the 11-point bold
            // fallback and ignores the saved size and style for this line.
            CrystalDecisions.CrystalReports.Engine.FieldObject fieldObject8 = section2.ReportObjects["EndComment4"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            if (pageContentWidth - fieldObject3.Width >= 0)
            {
                fieldObject8.Left = (pageContentWidth - fieldObject3.Width) / 2;
            }
            else
            {
                fieldObject8.Left = 0;
            }
            fieldObject8.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;
            fontName = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment4FontName");
            fontStyleText = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment4FontStyle");
            fontStyle = FontStyle.Regular;
            if (fontStyleText.ToLower().IndexOf("bold") >= 0)
            {
                fontStyle = FontStyle.Bold;
            }
            if (fontStyleText.ToLower().IndexOf("regular") >= 0)
            {
                fontStyle = FontStyle.Regular;
            }
            if (fontStyleText.ToLower().IndexOf("italic") >= 0)
            {
                fontStyle |= FontStyle.Italic;
            }
            if (fontStyleText.ToLower().IndexOf("strikeout") >= 0)
            {
                fontStyle |= FontStyle.Strikeout;
            }
            if (fontStyleText.ToLower().IndexOf("underline") >= 0)
            {
                fontStyle |= FontStyle.Underline;
            }
            fontSize = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment4FontSize");
            foreColorCode = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment4ForeColorCode");
            fieldObject8.Color = Color.FromArgb(foreColorCode);
            font = new Font("B Tehran", 11f, FontStyle.Bold);
            if (fontName != "")
            {
                font = new Font(fontName, fontSize, fontStyle);
            }
            fieldObject8.ApplyFont(font);
            // EndComment5 is the last styled comment line. Its text arrives through the
            // Endcomment5 parameter further down.
            CrystalDecisions.CrystalReports.Engine.FieldObject fieldObject9 = section2.ReportObjects["EndComment5"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            if (pageContentWidth - fieldObject3.Width >= 0)
            {
                fieldObject9.Left = (pageContentWidth - fieldObject3.Width) / 2;
            }
            else
            {
                fieldObject9.Left = 0;
            }
            fieldObject9.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;
            fontName = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment5FontName");
            fontStyleText = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment5FontStyle");
            fontStyle = FontStyle.Regular;
            if (fontStyleText.ToLower().IndexOf("bold") >= 0)
            {
                fontStyle = FontStyle.Bold;
            }
            if (fontStyleText.ToLower().IndexOf("regular") >= 0)
            {
                fontStyle = FontStyle.Regular;
            }
            if (fontStyleText.ToLower().IndexOf("italic") >= 0)
            {
                fontStyle |= FontStyle.Italic;
            }
            if (fontStyleText.ToLower().IndexOf("strikeout") >= 0)
            {
                fontStyle |= FontStyle.Strikeout;
            }
            if (fontStyleText.ToLower().IndexOf("underline") >= 0)
            {
                fontStyle |= FontStyle.Underline;
            }
            fontSize = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment5FontSize");
            foreColorCode = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment5ForeColorCode");
            fieldObject9.Color = Color.FromArgb(foreColorCode);
            font = new Font("B Tehran", 11f, FontStyle.Bold);
            if (fontName != "")
            {
                font = new Font(fontName, fontSize, fontStyle);
            }
            fieldObject9.ApplyFont(font);
            // The boxes and lines below are stretched from 0 to pageContentWidth, so they span the
            // printable width of whatever paper was matched.
            CrystalDecisions.CrystalReports.Engine.BoxObject boxObject = section2.ReportObjects["Box_Top"] as CrystalDecisions.CrystalReports.Engine.BoxObject;
            boxObject.Left = 0;
            boxObject.Right = pageContentWidth;
            // The top box is hidden unless the border setting is on.
            if (!m_SetupNetDA.GetBoolByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRepBorder"))
            {
                boxObject.ObjectFormat.EnableSuppress = true;
            }
            // Line_Sarbarg2 is always set to full width, and no setting on this path suppresses
            // it.
            CrystalDecisions.CrystalReports.Engine.LineObject lineObject = section.ReportObjects["Line_Sarbarg2"] as CrystalDecisions.CrystalReports.Engine.LineObject;
            lineObject.Left = 0;
            lineObject.Right = pageContentWidth;
            // Box_End spans the width in Section4. Unlike Box_Top, it is not tied to the border
            // setting.
            CrystalDecisions.CrystalReports.Engine.BoxObject boxObject2 = section4.ReportObjects["Box_End"] as CrystalDecisions.CrystalReports.Engine.BoxObject;
            boxObject2.Left = 0;
            boxObject2.Right = pageContentWidth;
            CrystalDecisions.CrystalReports.Engine.LineObject lineObject2 = section4.ReportObjects["Line_End2"] as CrystalDecisions.CrystalReports.Engine.LineObject;
            lineObject2.Left = 0;
            lineObject2.Right = pageContentWidth;
            // TitleBox also extends to the bottom of Section2, so it grows with whatever that
            // section holds.
            CrystalDecisions.CrystalReports.Engine.BoxObject boxObject3 = section2.ReportObjects["TitleBox"] as CrystalDecisions.CrystalReports.Engine.BoxObject;
            boxObject3.Left = 0;
            boxObject3.Right = pageContentWidth;
            boxObject3.EnableExtendToBottomOfSection = true;
            // With Top and Bottom both 0, BoxDetail has no height inside each item row.
            CrystalDecisions.CrystalReports.Engine.BoxObject boxObject4 = section3.ReportObjects["BoxDetail"] as CrystalDecisions.CrystalReports.Engine.BoxObject;
            boxObject4.Left = 0;
            boxObject4.Right = pageContentWidth;
            boxObject4.Top = 0;
            boxObject4.Bottom = 0;
            // LineHorDetail is the row separator that the two settings below control.
            CrystalDecisions.CrystalReports.Engine.LineObject lineObject3 = section3.ReportObjects["LineHorDetail"] as CrystalDecisions.CrystalReports.Engine.LineObject;
            lineObject3.Left = 0;
            lineObject3.Right = speedInvoice1_CrystalReport.PrintOptions.PageContentWidth;
            lineObject3.EnableExtendToBottomOfSection = true;
            // LineHorDetail2 gets the same full-width placement but no show-or-hide setting here.
            CrystalDecisions.CrystalReports.Engine.LineObject lineObject4 = section3.ReportObjects["LineHorDetail2"] as CrystalDecisions.CrystalReports.Engine.LineObject;
            lineObject4.Left = 0;
            lineObject4.Right = speedInvoice1_CrystalReport.PrintOptions.PageContentWidth;
            lineObject4.EnableExtendToBottomOfSection = true;
            
            // Printing with product codes hides the horizontal detail line. The HorLine branch
            // below does not clear that suppression again.
            if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "SpeedPrintWithProductCode"))
            {
                lineObject3.ObjectFormat.EnableSuppress = true;
            }
            // With SpeedInvoiceHorLine on, the line keeps its full width. With it off, the line is
            // hidden. Taken with the check above, the line prints only when HorLine is on and
            // SpeedPrintWithProductCode is off.
            if (m_SetupNetDA.GetBoolByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceHorLine"))
            {
                lineObject3.Left = 0;
                lineObject3.Right = speedInvoice1_CrystalReport.PrintOptions.PageContentWidth;
                lineObject3.EnableExtendToBottomOfSection = true;
            }
            else
            {
                lineObject3.ObjectFormat.EnableSuppress = true;
            }
            // lastColumnIndex starts at 0 and moves only when a column is placed, so after the
            // loop it names the leftmost placed column.
            int columnIndex = 0;
            int lastColumnIndex = columnIndex;
            // The column layout is chosen by a per-user layout name and looked up under the
            // SpeedInvoiceSetting group for the same user.
            string repDefaultName = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRepDefaultName");
            AdvancedPrintSetupDA advancedPrintSetupDA = new AdvancedPrintSetupDA();
            IList<AdvancedPrintSetupDATA> list = advancedPrintSetupDA.GetByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceSetting", repDefaultName);
            // With no saved column layout for this report name, a built-in default is used. The
            // arguments are field name, captions, visibility, order, font, size, colour, style,
            // alignment (2 or 3) and width in units of 55.
            if (list.Count == 0)
            {
                // The built-in layout is not saved. It is rebuilt on every print that finds no
                // stored layout under the chosen name.
                list = new List<AdvancedPrintSetupDATA>();
                int rowIndex = 1;

                // rowIndex++ numbers the entries 1 to 6 in list order. The loop below walks the
                // list by index, so list order is also the right-to-left order on the paper, and
                // ProductName is placed first at the right edge.
                list.Add(new AdvancedPrintSetupDATA("ProductName", "نام کالا", "نام کالا", true, rowIndex++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", 3, 30));
                list.Add(new AdvancedPrintSetupDATA("Few", "تعداد", "تعداد", true, rowIndex++, "B Nazanin", 10, Color.Black.ToArgb(), "Bold", 2, 7));
                // UOMName and DiscountPercent are in the default list but marked not shown. The
                // loop therefore suppresses them, and they take no width.
                list.Add(new AdvancedPrintSetupDATA("UOMName", "نام واحد", "واحد", false, rowIndex++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", 2, 8));
                list.Add(new AdvancedPrintSetupDATA("Price", "قیمت واحد", "فی", true, rowIndex++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", 2, 15));
                list.Add(new AdvancedPrintSetupDATA("DiscountPercent", "تخفیف", "تخفیف", false, rowIndex++, "B Nazanin", 10, Color.Black.ToArgb(), "Bold", 2, 7));
                list.Add(new AdvancedPrintSetupDATA("TotalPrice", "جمع خالص", "جمع خالص", true, rowIndex++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", 2, 25));
            }
            // columnIndex is reset here and then kept after the loop, because the cleanup loop
            // starts from its final value.
            columnIndex = 0;
            // These two are declared outside the loop so they can be reused after it, for the
            // leftmost column and for the cleanup pass.
            CrystalDecisions.CrystalReports.Engine.FieldObject fieldObject10 = null;
            CrystalDecisions.CrystalReports.Engine.TextObject textObject = null;
            for (; columnIndex < list.Count; columnIndex++)
            {
                // Each column is found in Section3 by FieldName, and its caption by the same name
                // plus 1. The as casts give null for an object of another type.
                fieldObject10 = section3.ReportObjects[list[columnIndex].FieldName] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                textObject = section3.ReportObjects[list[columnIndex].FieldName + "1"] as CrystalDecisions.CrystalReports.Engine.TextObject;
                // Namayesh true means the column is shown. A shown column whose field object is
                // null is skipped and takes no width.
                if (list[columnIndex].Namayesh)
                {
                    if (fieldObject10 != null)
                    {
                        // The layout's style string is parsed the same way as the header styles,
                        // so "Bold Regular" ends as Regular, and "Bold Underline" gives
                        // Bold|Underline.
                        FontStyle fontStyle2 = FontStyle.Regular;
                        if (list[columnIndex].GhalamStyle.ToLower().IndexOf("bold") >= 0)
                        {
                            fontStyle2 = FontStyle.Bold;
                        }
                        if (list[columnIndex].GhalamStyle.ToLower().IndexOf("regular") >= 0)
                        {
                            fontStyle2 = FontStyle.Regular;
                        }
                        if (list[columnIndex].GhalamStyle.ToLower().IndexOf("italic") >= 0)
                        {
                            fontStyle2 |= FontStyle.Italic;
                        }
                        if (list[columnIndex].GhalamStyle.ToLower().IndexOf("strikeout") >= 0)
                        {
                            fontStyle2 |= FontStyle.Strikeout;
                        }
                        if (list[columnIndex].GhalamStyle.ToLower().IndexOf("underline") >= 0)
                        {
                            fontStyle2 |= FontStyle.Underline;
                        }
                        // GhalamSize must be above 0. A GhalamName not installed on the machine
                        // does not throw, because GDI+ substitutes a default family.
                        Font font2 = new Font(list[columnIndex].GhalamName, (float)list[columnIndex].GhalamSize, fontStyle2);
                        fieldObject10.ApplyFont(font2);
                        int jahateNamayesh;
                        // Alignment 1 is left, 2 is centre and 3 is right. Any other value keeps
                        // the alignment set in the report design.
                        switch (jahateNamayesh = list[columnIndex].JahateNamayesh)
                        {
                            case 1:
                                fieldObject10.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.LeftAlign;
                                break;
                            case 2:
                                fieldObject10.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;
                                break;
                            case 3:
                                fieldObject10.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.RightAlign;
                                break;
                        }
                        // Each column takes the detail section height, so taller rows set above
                        // also make the text area taller.
                        fieldObject10.Height = section3.Height;
                        // Widths are in units of 55, so TotalPrice at Pahna 25 is 1375 wide.
                        fieldObject10.Width = list[columnIndex].Pahna * 55;
                        // Columns are laid out from the right edge of the page towards the left.
                        // Each visible column takes Pahna * 55 plus a 40 gap, and pageContentWidth
                        // becomes the left edge of that column. For example, with a width of
                        // 11000, ProductName at Pahna 30 is 1650 wide and sits at 11000 - 1650 -
                        // 40 = 9310. Few at Pahna 7 is 385 wide and sits at 9310 - 385 - 40 =
                        // 8885. Because this variable is used up here, anything placed after this
                        // loop must read PageContentWidth again.
                        pageContentWidth = pageContentWidth - fieldObject10.Width - 40;
                        // A column that ends exactly at 0 still fits. Only a negative left edge
                        // counts as overflow.
                        if (pageContentWidth >= 0)
                        {
                            fieldObject10.Left = pageContentWidth;
                            fieldObject10.Top = 0;
                            // The caption gets the column's Left and width and is centred, so
                            // caption and values line up whatever alignment the values use.
                            textObject.Left = pageContentWidth;
                            textObject.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;
                            textObject.Text = list[columnIndex].OnvaneTitr;
                            textObject.Width = fieldObject10.Width;
                            lastColumnIndex = columnIndex;
                        }
                        else
                        {
                            fieldObject10.ObjectFormat.EnableSuppress = true;
                            textObject.ObjectFormat.EnableSuppress = true;
                            // The first column that does not fit is suppressed and ends the loop,
                            // so columnIndex stays on that column. The cleanup loop below then starts at
                            // this same index and hides it together with every column after it. If
                            // every column fits, columnIndex equals list.Count and the cleanup does
                            // nothing.
                            break;
                        }
                        // The vertical separator is drawn as each column's left border. The
                        // leftmost placed column has its border cleared after the loop.
                        if (m_SetupNetDA.GetBoolByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceVerLine"))
                        {
                            // The vertical-line setting is per user, so every placed column gets
                            // the same answer here.
                            fieldObject10.Border.LeftLineStyle = CrystalDecisions.Shared.LineStyle.SingleLine;
                        }
                    }
                }
                else
                {
                    // A hidden column is suppressed without a null check. Every FieldName in a
                    // saved layout must therefore exist in Section3, and must have a matching text
                    // object named FieldName + "1".
                    fieldObject10.ObjectFormat.EnableSuppress = true;
                    textObject.ObjectFormat.EnableSuppress = true;
                }
            }
            // lastColumnIndex is the last column that was placed, which is the leftmost one on the page. Its
            // left border is removed so the row does not end with a vertical line at the page
            // edge. If no column was placed, lastColumnIndex keeps 0 and the first entry in the list is used.
            fieldObject10 = (section3.ReportObjects[list[lastColumnIndex].FieldName] as CrystalDecisions.CrystalReports.Engine.FieldObject);
            textObject = (section3.ReportObjects[list[lastColumnIndex].FieldName + "1"] as CrystalDecisions.CrystalReports.Engine.TextObject);
            fieldObject10.Border.LeftLineStyle = CrystalDecisions.Shared.LineStyle.NoLine;
            textObject.Border.LeftLineStyle = CrystalDecisions.Shared.LineStyle.NoLine;
            // This suppresses the columns from the first one that did not fit to the end of the
            // list, so no column is printed outside the page. Names with no matching field object
            // are skipped.
            for (int i = columnIndex; i < list.Count; i++)
            {
                // Entries whose FieldName has no field object are skipped here, unlike the
                // hidden-column branch inside the loop.
                fieldObject10 = (section3.ReportObjects[list[i].FieldName] as CrystalDecisions.CrystalReports.Engine.FieldObject);
                textObject = (section3.ReportObjects[list[i].FieldName + "1"] as CrystalDecisions.CrystalReports.Engine.TextObject);
                if (fieldObject10 != null)
                {
                    fieldObject10.ObjectFormat.EnableSuppress = true;
                    textObject.ObjectFormat.EnableSuppress = true;
                }
            }
            new DataBaseDA();
            // The connection uses SplashForm.ConStr and is opened only around the fill of the arm
            // table.
            SqlConnection sqlConnection = new SqlConnection();
            sqlConnection.ConnectionString = SplashForm.ConStr;
            SqlCommand sqlCommand = new SqlCommand();

            // The typed dataset collects the tables the report reads: item rows, one adjustment
            // row, the arm rows and, when the QR is used, one QR row.
            SpeedInvoice_DataSet speedInvoice_DataSet = new SpeedInvoice_DataSet();
            // Nothing above reads the invoice. It is loaded here once and then feeds the rows,
            // flags, totals, barcode and agent slips.
            InvoiceData invoiceData = m_InvoiceDA.GetById(_InvoiceId);
            decimal customerMandeh = new decimal(0);
            // The customer's account balance is looked up and printed only when this setting is
            // on. Otherwise 0 is put in every row and its footer is hidden.
            bool printCustomerMandeh = m_SetupNetDA.GetBoolByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoicePrintCustomerMandeh");
            
            if (printCustomerMandeh)
            {
                // RetMandehHesab is called only when the setting is on, so no balance query runs
                // otherwise.
                customerMandeh = m_CustomerDA.RetMandehHesab(invoiceData.theCustomer.CustomerId);
            }
            speedInvoice1_CrystalReport.ReportFooterSection_CustomerMandeh.SectionFormat.EnableSuppress = !printCustomerMandeh;
            // One row is added per invoice item. An invoice with no items adds no item rows, but
            // the adjustment row and the parameters are still set, and the slip still prints.
            for (int i = 0; i < invoiceData.InvoiceItem.Count; i++)
            {
                DataRow dataRow = speedInvoice_DataSet.Tables["SpeedInvoiceDT"].NewRow();
                // Invoice-level values are repeated on every item row, because the report reads
                // them from the detail table.
                dataRow["CustomerMandeh"] = customerMandeh;
                dataRow["SpeedInvoiceId"] = _InvoiceId;
                dataRow["StartDate"] = invoiceData.InvoiceDate;
                dataRow["StartTime"] = invoiceData.TimeUser;
                dataRow["CustomerCode"] = invoiceData.theCustomer.CustomerCode;
                // First and last name are joined with one space, so two empty names give a single
                // space.
                dataRow["CustomerName"] = invoiceData.theCustomer.FirstName + " " + invoiceData.theCustomer.LastName;
                dataRow["Address"] = invoiceData.theCustomer.Address;
                dataRow["UserName"] = invoiceData.theUsers.UserName;

                // In per-agent mode, each item's agent name is added to the product name, and the
                // courier column shows "---".
                if (_WithVasetehNameInRow)
                {
                    dataRow["PeikName"] = "---";

                    // The agent's customer record is read once for each item that has one. An
                    // agent on three items is therefore fetched three times.
                    if (invoiceData.InvoiceItem[i].VasetehId > 0)
                    {
                        CustomerData customerData = m_CustomerDA.GetById(invoiceData.InvoiceItem[i].VasetehId);
                        dataRow["ProductName"] = invoiceData.InvoiceItem[i].TheProduct.ProductName + " - " + customerData.FirstName + " " + customerData.LastName;
                    }
                    else
                    {
                        dataRow["ProductName"] = invoiceData.InvoiceItem[i].TheProduct.ProductName;
                    }
                }
                else
                {
                    // Otherwise only the first agent linked to the invoice is shown as courier.
                    if (invoiceData.TheInvoiceVaseteh.Count > 0)
                    {
                        dataRow["PeikName"] = invoiceData.TheInvoiceVaseteh[0].Thevaseteh.FirstName + " " + invoiceData.TheInvoiceVaseteh[0].Thevaseteh.LastName;
                    }
                    else
                    {
                        dataRow["PeikName"] = "---";
                    }
                    dataRow["ProductName"] = invoiceData.InvoiceItem[i].TheProduct.ProductName;
                }
                // Few, unit name and unit price come straight from the item. Only the row total
                // has Maliat and Avarez added.
                dataRow["Few"] = invoiceData.InvoiceItem[i].Few;
                dataRow["UOMName"] = invoiceData.InvoiceItem[i].theUOM.UOMName;
                dataRow["Price"] = invoiceData.InvoiceItem[i].price;
                // The slip's row total includes Maliat and Avarez on top of TotalPrice. The formal
                // invoice at its own row fill uses TotalPrice alone.
                dataRow["TotalPrice"] = invoiceData.InvoiceItem[i].TotalPrice + invoiceData.InvoiceItem[i].Maliat + invoiceData.InvoiceItem[i].Avarez;
                // The payment split and invoice totals are copied into every item row, so the
                // report can show them from any row.
                dataRow["FNaghd"] = invoiceData.FNaghd;
                dataRow["FNesieh"] = invoiceData.FNesieh;
                dataRow["FCart"] = invoiceData.FCart;
                dataRow["SubTotalPrice"] = invoiceData.SubTotalPrice;
                dataRow["TotalDiscount"] = invoiceData.TotalDiscount;
                dataRow["TotalCharge"] = invoiceData.TotalCharge;
                // An empty description prints as "---" so the field is never blank.
                if (invoiceData.Description != "")
                {
                    dataRow["Description"] = invoiceData.Description;
                }
                else
                {
                    dataRow["Description"] = "---";
                }
                dataRow["DeskNumber"] = invoiceData.DeskNumber;
                dataRow["Outer_Order"] = invoiceData.Outer_Order;
                // PlaceId and KitchenId come from the product, not from the invoice item.
                dataRow["PlaceId"] = invoiceData.InvoiceItem[i].TheProduct.PlaceId;
                dataRow["KitchenId"] = invoiceData.InvoiceItem[i].TheProduct.KitchenId;
                dataRow["ItemDescription"] = invoiceData.InvoiceItem[i].Description;
                dataRow["InvoiceType"] = invoiceData.InvoiceType;
                dataRow["LocationName"] = invoiceData.TheLocation.LocationName;
                // FewGuest is stored as text, not as a number.
                dataRow["FewGuest"] = invoiceData.FewGuest.ToString();
                dataRow["OfficeTel"] = invoiceData.theCustomer.OfficeTel;
                dataRow["OfficeMobile"] = invoiceData.theCustomer.OfficeMobile;
                // ProductCode, the discount percent and value, TotalProduct and RowSubTotalPrice
                // are filled only on this slip path, and the formal path leaves them unset.
                dataRow["ProductCode"] = invoiceData.InvoiceItem[i].ProductCode;
                dataRow["DiscountPercent"] = invoiceData.InvoiceItem[i].DiscountPercent;
                dataRow["DiscountValue"] = invoiceData.InvoiceItem[i].DiscountValue;
                dataRow["TotalProduct"] = invoiceData.TotalProduct;
                dataRow["RowSubTotalPrice"] = invoiceData.InvoiceItem[i].SubTotalPrice;
                speedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows.Add(dataRow);
            }
            // Adjustments are read per invoice and reduced to three amounts by matching against
            // ids kept in the global software settings.
            InvoiceAdjustmentDA invoiceAdjustmentDA = new InvoiceAdjustmentDA();
            IList<InvoiceAdjustmentDATA> invoiceAdjustmentByInvoiceId = invoiceAdjustmentDA.GetInvoiceAdjustmentByInvoiceId(_InvoiceId);
            decimal serviceAmount = new decimal(0);
            decimal afzoodehAmount = new decimal(0);
            decimal discountAmount = new decimal(0);
            int serviceAdjustmentId = softwareSettingDA.GetIdByName("ForiServiceAdjustmentId");
            int afzoodehAdjustmentId = softwareSettingDA.GetIdByName("ForiAfzoodehAdjustmentId");
            int takhfifAdjustmentId = softwareSettingDA.GetIdByName("ForiTakhfifAdjustmentId");
            // Only the three configured adjustment ids are picked up. If one id appears more than
            // once, the last amount wins. Adjustments not matched stay out of the totals.
            for (int j = 0; j < invoiceAdjustmentByInvoiceId.Count; j++)
            {
                // The checks run as else-if in the order discount, service, added value. If two
                // configured ids are equal, a matching row counts only as discount.
                if (invoiceAdjustmentByInvoiceId[j].AdjustmentId == takhfifAdjustmentId)
                {
                    discountAmount = invoiceAdjustmentByInvoiceId[j].Amount;
                }
                else if (invoiceAdjustmentByInvoiceId[j].AdjustmentId == serviceAdjustmentId)
                {
                    serviceAmount = invoiceAdjustmentByInvoiceId[j].Amount;
                }
                else if (invoiceAdjustmentByInvoiceId[j].AdjustmentId == afzoodehAdjustmentId)
                {
                    afzoodehAmount = invoiceAdjustmentByInvoiceId[j].Amount;
                }
            }
            // Exactly one adjustment row is always added, with zeros when the invoice has none.
            DataRow dataRow2 = speedInvoice_DataSet.Tables["SpeedAdjustmentDT"].NewRow();
            // The adjustment row carries the invoice id, like the item rows.
            dataRow2["SpeedInvoiceId"] = _InvoiceId;
            dataRow2["Service"] = serviceAmount;
            dataRow2["Afzoodeh"] = afzoodehAmount;
            dataRow2["Discount"] = discountAmount;
            speedInvoice_DataSet.Tables["SpeedAdjustmentDT"].Rows.Add(dataRow2);
            // The query reads every row of dbo.InvoiceArm with no filter into SpeedInvoiceArmDT
            // and names the column Arm.
            sqlCommand.CommandText = "SELECT     InvoiceArm As Arm FROM         dbo.InvoiceArm";
            // The connection is opened before Fill, so Fill leaves it open, and the Close below
            // ends it.
            sqlConnection.Open();
            // CommandTimeout 0 lets this read run without a time limit.
            new SqlDataAdapter(sqlCommand.CommandText, sqlConnection)
            {
                SelectCommand =
                {
                    CommandTimeout = 0
                }
            }.Fill(speedInvoice_DataSet.Tables["SpeedInvoiceArmDT"]);
            sqlConnection.Close();
            // Address1, CustomerCode1 and Text_Code are in Section4, and the code caption
            // Text_Code follows the code field's flag.
            CrystalDecisions.CrystalReports.Engine.FieldObject fieldObject11 = section4.ReportObjects["Address1"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            CrystalDecisions.CrystalReports.Engine.FieldObject fieldObject12 = section4.ReportObjects["CustomerCode1"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            CrystalDecisions.CrystalReports.Engine.TextObject textObject2 = section4.ReportObjects["Text_Code"] as CrystalDecisions.CrystalReports.Engine.TextObject;
            // Address and customer code are hidden by default and shown only when the customer's
            // own print flags are on.
            fieldObject11.ObjectFormat.EnableSuppress = true;
            fieldObject12.ObjectFormat.EnableSuppress = true;
            textObject2.ObjectFormat.EnableSuppress = true;
            if (invoiceData.theCustomer.PrintAddress)
            {
                fieldObject11.ObjectFormat.EnableSuppress = false;
            }
            if (invoiceData.theCustomer.PrintCode)
            {
                fieldObject12.ObjectFormat.EnableSuppress = false;
                textObject2.ObjectFormat.EnableSuppress = false;
            }
            // Text_DeskNumber is fetched as a field object, and it is hidden together with
            // DeskNumber.
            CrystalDecisions.CrystalReports.Engine.FieldObject fieldObject13 = section2.ReportObjects["Text_DeskNumber"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            CrystalDecisions.CrystalReports.Engine.FieldObject fieldObject14 = section2.ReportObjects["DeskNumber"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            // Desk number is shown only for invoice types 'D' and 'R'.
            if (invoiceData.InvoiceType != 'D' && invoiceData.InvoiceType != 'R')
            {
                fieldObject13.ObjectFormat.EnableSuppress = true;
                fieldObject14.ObjectFormat.EnableSuppress = true;
            }
            // This is the payable total. For example, a subtotal of 1,000,000 with service 50,000,
            // added value 90,000 and discount 20,000 gives 1,120,000. Convert.ToInt64 rounds the
            // decimal to the nearest whole number.
            long payableTotal = Convert.ToInt64(invoiceData.SubTotalPrice + serviceAmount + afzoodehAmount - discountAmount);
            // The QR section prints only when this machine flag is on and both QR strings come
            // back non-empty. In every other case it is hidden.
            bool printQRBarcode = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "PrintQRBarcode");
            if (printQRBarcode)
            {
                // Both outputs start empty, so a value that PrintQRBarcodeinPrint leaves unchanged
                // counts as no QR.
                string qr1 = "";
                string qr2 = "";
                // The QR content is built from the total after Gerdkardan, so it matches the
                // JameKoleInvoice value set below.
                this.PrintQRBarcodeinPrint(this.m_CommonDA.Gerdkardan(payableTotal), out qr1, out qr2);
                if (qr1 != "" && qr2 != "")
                {
                    DataRow dataRow3 = speedInvoice_DataSet.Tables["QRDT"].NewRow();
                    // Each QR string is treated as base64 image data and stored as bytes in the
                    // single QR row.
                    dataRow3["QR1"] = Picture_Helper.ConvertBase64ToByte(qr1);
                    dataRow3["QR2"] = Picture_Helper.ConvertBase64ToByte(qr2);
                    speedInvoice_DataSet.Tables["QRDT"].Rows.Add(dataRow3);
                }
                else
                {
                    speedInvoice1_CrystalReport.ReportFooterSection_QR.SectionFormat.EnableSuppress = true;
                }
            }
            else
            {
                speedInvoice1_CrystalReport.ReportFooterSection_QR.SectionFormat.EnableSuppress = true;
            }
            // The data source is set before the parameters. Each parameter the report defines must
            // get a value before PrintToPrinter.
            speedInvoice1_CrystalReport.SetDataSource(speedInvoice_DataSet);
            // Convert.ToInt64 on a decimal rounds a half to the even whole number, so a total of
            // 1,000,000.5 becomes 1,000,000 before Gerdkardan.
            speedInvoice1_CrystalReport.SetParameterValue("JameKoleInvoice", m_CommonDA.Gerdkardan(payableTotal));
            // This is 8.2569 percent of the total, calculated in double and then passed through
            // Gerdkardan. For example, 1,120,000 gives 92,477.28, which Convert.ToInt64 makes
            // 92477 before Gerdkardan is applied.
            long afzoodehSoori = m_CommonDA.Gerdkardan(Convert.ToInt64((double)payableTotal * 8.2569 / 100.0));
            // AfzoodehSoori is set whether or not its footer section is shown.
            speedInvoice1_CrystalReport.SetParameterValue("AfzoodehSoori", afzoodehSoori);
            // Header texts are per user. The text goes to the parameter as stored, and only the
            // emptiness check uses the trimmed value.
            string sarbarg1 = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceSarbarg1");
            // Header section 3 is dropped only when there is no border and the first header text
            // is blank. A border with an empty header still prints the box.
            if (!m_SetupNetDA.GetBoolByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRepBorder") && sarbarg1.Trim() == "")
            {
                speedInvoice1_CrystalReport.ReportHeaderSection3.SectionFormat.EnableSuppress = true;
            }
            m_InvoicePrintSettingDA = new InvoicePrintSettingDA();
            speedInvoice1_CrystalReport.SetParameterValue("Sarbarg1", sarbarg1);
            // ReportHeaderSection2 depends only on Sarbarg2, while ReportHeaderSection3 above also
            // depends on the border setting.
            string sarbarg2 = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceSarbarg2");
            // The second header section is hidden when its text is blank.
            if (sarbarg2.Trim() == "")
            {
                speedInvoice1_CrystalReport.ReportHeaderSection2.SectionFormat.EnableSuppress = true;
            }
            speedInvoice1_CrystalReport.SetParameterValue("Sarbarg2", sarbarg2);
            // Four per-machine flags each hide one footer: Nakhales, EndBarcode, Adjustment and
            // Tasviyeh. A flag that is off leaves that section as designed.
            if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "DontShowNakhalesRowInFori"))
            {
                speedInvoice1_CrystalReport.ReportFooterSection_Nakhales.SectionFormat.EnableSuppress = true;
            }
            if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "EndBarcodeNoPrint"))
            {
                speedInvoice1_CrystalReport.ReportFooterSection_EndBarcode.SectionFormat.EnableSuppress = true;
            }
            if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "DontShowEzafatKosoratInFori"))
            {
                speedInvoice1_CrystalReport.ReportFooterSection_Adjustment.SectionFormat.EnableSuppress = true;
            }
            if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "DontShowNahveTasviyehInFori"))
            {
                speedInvoice1_CrystalReport.ReportFooterSection_Tasviyeh.SectionFormat.EnableSuppress = true;
            }
            // The substring positions assume MiladiToShamsi returns "yyyy/mm/dd" and TimeUser is
            // "hh:mm:ss". A shorter string throws ArgumentOutOfRangeException.
            string dateShamsi = this.m_CommonDA.MiladiToShamsi(invoiceData.InvoiceDate);
            // For a Shamsi date in yyyy/mm/dd form, these give year, month and day without the
            // slashes.
            string shamsiYear = dateShamsi.Substring(0, 4);
            string shamsiMonth = dateShamsi.Substring(5, 2);
            string shamsiDay = dateShamsi.Substring(8, 2);
            // InvoiceNumber, not the invoice id, ends the slip's barcode.
            int invoiceNumber = invoiceData.InvoiceNumber;
            string invoiceNumberText = invoiceNumber.ToString();
            string hour = invoiceData.TimeUser.Substring(0, 2);
            string minute = invoiceData.TimeUser.Substring(3, 2);
            string second = invoiceData.TimeUser.Substring(6, 2);
            // For example, a TimeUser of 14:05:09 gives 140509.
            string timeDigits = hour + minute + second;
            // The barcode text is yyyymmdd, then hhmmss, then the invoice number, with no
            // separators. For example, invoice 57 ends in "...57". The number has no fixed width,
            // so the barcode length changes with it.
            speedInvoice1_CrystalReport.SetParameterValue("TotalBarcode", shamsiYear + shamsiMonth + shamsiDay + timeDigits + invoiceNumberText);
            // The five end-comment texts are per user and passed as stored, even when empty. The
            // names EndComment1 and Endcomment2 to Endcomment5 must match the report's parameter
            // names as written.
            speedInvoice1_CrystalReport.SetParameterValue("EndComment1", this.m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment1"));
            speedInvoice1_CrystalReport.SetParameterValue("Endcomment2", this.m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment2"));
            speedInvoice1_CrystalReport.SetParameterValue("Endcomment3", this.m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment3"));
            speedInvoice1_CrystalReport.SetParameterValue("Endcomment4", this.m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment4"));
            speedInvoice1_CrystalReport.SetParameterValue("Endcomment5", this.m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment5"));

            CrystalDecisions.CrystalReports.Engine.ReportObject reportObject = section.ReportObjects["Arm1"];
            // HasArm and the currency text come from InvoicePrintSettingDA, with no user or host
            // key.
            speedInvoice1_CrystalReport.SetParameterValue("HasArm", this.m_InvoicePrintSettingDA.GetBoolByName("HasArm"));
            speedInvoice1_CrystalReport.SetParameterValue("CurrencyText", this.m_InvoicePrintSettingDA.GetStringLowByName("UnitMali"));
            // PrintCode and PrintAddress also go in as parameters, besides showing or hiding the
            // Section4 fields above.
            speedInvoice1_CrystalReport.SetParameterValue("PrintCode", invoiceData.theCustomer.PrintCode);
            speedInvoice1_CrystalReport.SetParameterValue("PrintAddress", invoiceData.theCustomer.PrintAddress);
            // WithProductCode reads the same machine flag that hid the horizontal row line
            // earlier.
            speedInvoice1_CrystalReport.SetParameterValue("WithProductCode", this.m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "SpeedPrintWithProductCode"));
            speedInvoice1_CrystalReport.SetParameterValue("PrintCommentRowInFori", softwareSettingDA.GetBoolByName("PrintCommentRowInFori"));
            // KalamNoPrint is per machine. When it is on, KalamDA is never called.
            bool kalamNoPrint = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "KalamNoPrint");
            string kalam = " ";
            // The Kalam text is fetched only when printing it is allowed. Otherwise a single space
            // is sent and its footer is hidden.
            if (!kalamNoPrint)
            {
                KalamDA kalamDA = new KalamDA();
                kalam = kalamDA.GetKalam();
            }
            else
            {
                speedInvoice1_CrystalReport.ReportFooterSection_Kalam.SectionFormat.EnableSuppress = true;
            }
            speedInvoice1_CrystalReport.SetParameterValue("Kalam", kalam);

            // The PoweredBy footer is hidden when NoPrintWelvevikSite is on and left as designed
            // otherwise.
            bool noPrintWelvevikSite = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "NoPrintWelvevikSite");
            speedInvoice1_CrystalReport.ReportFooterSection_PoweredBy.SectionFormat.EnableSuppress = noPrintWelvevikSite;

            // Text_Title is in Section4. Its text is set only in the branch that shows it.
            CrystalDecisions.CrystalReports.Engine.TextObject textObject3 = section4.ReportObjects["Text_Title"] as CrystalDecisions.CrystalReports.Engine.TextObject;
            // Types 'S' and 'F' never show the title. Other types show the dine-in or take-away
            // label only when the Text_Title setting is on.
            if (invoiceData.InvoiceType == 'S' || invoiceData.InvoiceType == 'F')
            {
                textObject3.ObjectFormat.EnableSuppress = true;
            }
            else if (softwareSettingDA.GetBoolByName("Text_Title"))
            {
                if (invoiceData.Outer_Order)
                {
                    textObject3.Text = "بیرون بَر";
                }
                else
                {
                    textObject3.Text = "حضوری";
                }
            }
            else
            {
                textObject3.ObjectFormat.EnableSuppress = true;
            }
            // The alias checks come after every earlier parameter is set. A missing alias
            // therefore ends the method with the report prepared but not printed.
            AdjustmentDATA adjustmentData = adjustmentDA2.GetById(6);
            // Service, added value and discount must have alias names under ids 6, 8 and 1. If any
            // alias is null, a message is shown and the method returns before printing. In that
            // case the agent slips are not printed either.
            if (adjustmentData.AdjustmentAliasName == null)
            {
                MsgBox.ShowMessage(0, "حق سرویس در برنامه مشخص نشده است", " ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                return;
            }
            speedInvoice1_CrystalReport.SetParameterValue("ServiceText", adjustmentData.AdjustmentAliasName);
            adjustmentData = adjustmentDA2.GetById(8);
            if (adjustmentData.AdjustmentAliasName == null)
            {
                MsgBox.ShowMessage(0, "ارزش افزوده در برنامه مشخص نشده است", " ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                return;
            }
            speedInvoice1_CrystalReport.SetParameterValue("AfzoodehText", adjustmentData.AdjustmentAliasName);
            adjustmentData = adjustmentDA2.GetById(1);
            if (adjustmentData.AdjustmentAliasName == null)
            {
                MsgBox.ShowMessage(0, "تخفیف فروش در برنامه مشخص نشده است", " ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                return;
            }
            speedInvoice1_CrystalReport.SetParameterValue("DiscountText", adjustmentData.AdjustmentAliasName);
            // The lottery sections are always hidden here. Their parameters are still filled
            // because the report expects values for them.
            speedInvoice1_CrystalReport.ReportFooterSection_Lottery1.SectionFormat.EnableSuppress = true;
            speedInvoice1_CrystalReport.ReportFooterSection_Text2Lottery.SectionFormat.EnableSuppress = true;
            // The lottery ids are passed as 0 and the lottery texts as empty strings.
            speedInvoice1_CrystalReport.SetParameterValue("NewLotteryId", 0);
            speedInvoice1_CrystalReport.SetParameterValue("LotteryId", 0);
            speedInvoice1_CrystalReport.SetParameterValue("Text1Lottery", "");
            speedInvoice1_CrystalReport.SetParameterValue("Text2Lottery", "");
            string dateShamsi2 = this.m_CommonDA.MiladiToShamsi(DateTime.Now);
            // The current date is turned into Shamsi and back before it is passed to the report.
            speedInvoice1_CrystalReport.SetParameterValue("LotteryDate", this.m_CommonDA.ShamsiToMiladi(dateShamsi2));
            // DontPrintLotteryDate is a global software setting and is passed through as a
            // parameter.
            bool dontPrintLotteryDate = softwareSettingDA.GetBoolByName("DontPrintLotteryDate");
            speedInvoice1_CrystalReport.SetParameterValue("DontPrintLotteryDate", dontPrintLotteryDate);
            // This prints one copy, not collated. Start and end pages of 0 mean all pages.
            speedInvoice1_CrystalReport.PrintToPrinter(1, false, 0, 0);
            speedInvoice_DataSet = null;
            // The report is closed and disposed, and a collection is forced, before the agent
            // slips build and print their own reports.
            speedInvoice1_CrystalReport.Close();
            speedInvoice1_CrystalReport.Dispose();
            GC.Collect();
            GC.WaitForPendingFinalizers();
            // Agent slips are printed only after the main slip, and only when this setting is on.
            // Items with VasetehId 0 or less are left out.
            if (m_InvoicePrintSettingDA.GetBoolByName("SeparateProductByVasetehSatriInPrint"))
            {
                // The first dataset collects one row for each item that has an agent, before any
                // grouping.
                SanadIndexDA sanadIndexDA = new SanadIndexDA();
                SeparateProductByVasetehSatri separateProductByVasetehSatri = new SeparateProductByVasetehSatri();
                for (int i = 0; i < invoiceData.InvoiceItem.Count; i++)
                {
                    if (invoiceData.InvoiceItem[i].VasetehId > 0)
                    {
                        CustomerData customerData2 = m_CustomerDA.GetById(invoiceData.InvoiceItem[i].VasetehId);
                        // FindSanadIdByInvoiceId gets the same invoice id on every pass, so every
                        // item gets the same sanad id.
                        int sanadId = sanadIndexDA.FindSanadIdByInvoiceId(invoiceData.InvoiceId);
                        // This check uses the invoice's customer and its accounting codes, not the
                        // agent. Every item on the invoice gets the same new-or-old label.
                        bool isNewMoshtari = m_CustomerDA.IsNewMoshtari(sanadId, invoiceData.theCustomer.Col_Code_Bed, invoiceData.theCustomer.Moien_Code_Bed, invoiceData.theCustomer.Tafzili_Code_Bed, invoiceData.theCustomer.Col_Code_Bes, invoiceData.theCustomer.Moien_Code_Bes, invoiceData.theCustomer.Tafzili_Code_Bes);
                        // Each row copies the agent, customer, product, quantity, prices and
                        // invoice identity. TotalPrice includes Maliat and Avarez, which matches
                        // the main slip rows.
                        DataRow dataRow4 = separateProductByVasetehSatri.Tables["SeparateProductByVasetehSatriDT"].NewRow();
                        dataRow4["VasetehId"] = invoiceData.InvoiceItem[i].VasetehId;
                        dataRow4["VasetehName"] = customerData2.FullName;
                        dataRow4["CustomerName"] = invoiceData.theCustomer.FullName;
                        dataRow4["ProductId"] = invoiceData.InvoiceItem[i].ProductId;
                        dataRow4["ProductName"] = invoiceData.InvoiceItem[i].TheProduct.ProductName;
                        dataRow4["Few"] = invoiceData.InvoiceItem[i].Few;
                        dataRow4["Price"] = invoiceData.InvoiceItem[i].price;
                        dataRow4["TotalPrice"] = invoiceData.InvoiceItem[i].TotalPrice + invoiceData.InvoiceItem[i].Maliat + invoiceData.InvoiceItem[i].Avarez;
                        // IsNewMoshtari true gives the first label and false gives the second.
                        if (isNewMoshtari)
                        {
                            dataRow4["CustomerDescription"] = "مشتری جدید";
                        }
                        else
                        {
                            dataRow4["CustomerDescription"] = "مشتری قدیم";
                        }
                        dataRow4["ProductCode"] = invoiceData.InvoiceItem[i].ProductCode;
                        dataRow4["InvoiceNumber"] = invoiceData.InvoiceNumber;
                        dataRow4["InvoiceDate"] = invoiceData.InvoiceDate;
                        dataRow4["TimeUser"] = invoiceData.TimeUser;
                        dataRow4["UserName"] = invoiceData.theUsers.UserName;
                        dataRow4["InvoiceId"] = invoiceData.InvoiceId;
                        dataRow4["DiscountValue"] = invoiceData.InvoiceItem[i].DiscountValue;
                        separateProductByVasetehSatri.Tables["SeparateProductByVasetehSatriDT"].Rows.Add(dataRow4);
                    }
                }
                // When no row was collected, no agent slip is printed.
                if (separateProductByVasetehSatri.Tables["SeparateProductByVasetehSatriDT"].Rows.Count > 0)
                {
                    // The DataView sorts without changing the table, and the sorted rows are then
                    // copied out into a new table.
                    DataView dataView = new DataView(separateProductByVasetehSatri.Tables["SeparateProductByVasetehSatriDT"]);
                    DataTable sortedTable = new DataTable("SeparateProductByVasetehSatriDT");
                    // Rows are sorted by agent and then by product name. The grouping below
                    // depends on all rows of one agent being next to each other. Sorting by name
                    // only would split an agent across several slips.
                    dataView.Sort = " VasetehId  ASC , ProductName ASC ";
                    // ToTable keeps the source table's name, so the copy can be looked up again as
                    // SeparateProductByVasetehSatriDT.
                    sortedTable = dataView.ToTable().Copy();
                    // The sorted copy replaces the original table under the same name, so the
                    // grouping loop reads the rows in sorted order.
                    separateProductByVasetehSatri.Tables.Remove("SeparateProductByVasetehSatriDT");
                    // The old table must be removed first, because a DataSet cannot hold two
                    // tables with the same name.
                    separateProductByVasetehSatri.Tables.Add(sortedTable);
                    // Each pass starts a new dataset for one agent and prints one slip per agent.
                    for (int j = 0; j < separateProductByVasetehSatri.Tables["SeparateProductByVasetehSatriDT"].Rows.Count; j++)
                    {
                        // A fresh dataset for each group means each slip holds only one agent's
                        // rows.
                        SeparateProductByVasetehSatri separateProductByVasetehSatri2 = new SeparateProductByVasetehSatri();
                        DataRow dataRow5 = separateProductByVasetehSatri2.Tables["SeparateProductByVasetehSatriDT"].NewRow();
                        // The group's agent is taken from its first row, and every later row is
                        // compared with it.
                        int vasetehId = Convert.ToInt32(separateProductByVasetehSatri.Tables["SeparateProductByVasetehSatriDT"].Rows[j]["VasetehId"]);
                        dataRow5["VasetehId"] = vasetehId;
                        dataRow5["VasetehName"] = Convert.ToString(separateProductByVasetehSatri.Tables["SeparateProductByVasetehSatriDT"].Rows[j]["VasetehName"]);
                        dataRow5["CustomerName"] = Convert.ToString(separateProductByVasetehSatri.Tables["SeparateProductByVasetehSatriDT"].Rows[j]["CustomerName"]);
                        dataRow5["ProductId"] = Convert.ToInt32(separateProductByVasetehSatri.Tables["SeparateProductByVasetehSatriDT"].Rows[j]["ProductId"]);
                        dataRow5["ProductName"] = Convert.ToString(separateProductByVasetehSatri.Tables["SeparateProductByVasetehSatriDT"].Rows[j]["ProductName"]);
                        dataRow5["Few"] = Convert.ToDecimal(separateProductByVasetehSatri.Tables["SeparateProductByVasetehSatriDT"].Rows[j]["Few"]);
                        dataRow5["Price"] = Convert.ToDecimal(separateProductByVasetehSatri.Tables["SeparateProductByVasetehSatriDT"].Rows[j]["Price"]);
                        dataRow5["TotalPrice"] = Convert.ToDecimal(separateProductByVasetehSatri.Tables["SeparateProductByVasetehSatriDT"].Rows[j]["TotalPrice"]);
                        dataRow5["CustomerDescription"] = Convert.ToString(separateProductByVasetehSatri.Tables["SeparateProductByVasetehSatriDT"].Rows[j]["CustomerDescription"]);
                        dataRow5["ProductCode"] = Convert.ToString(separateProductByVasetehSatri.Tables["SeparateProductByVasetehSatriDT"].Rows[j]["ProductCode"]);
                        dataRow5["InvoiceNumber"] = Convert.ToInt32(separateProductByVasetehSatri.Tables["SeparateProductByVasetehSatriDT"].Rows[j]["InvoiceNumber"]);
                        dataRow5["InvoiceDate"] = Convert.ToDateTime(separateProductByVasetehSatri.Tables["SeparateProductByVasetehSatriDT"].Rows[j]["InvoiceDate"]);
                        dataRow5["TimeUser"] = Convert.ToString(separateProductByVasetehSatri.Tables["SeparateProductByVasetehSatriDT"].Rows[j]["TimeUser"]);
                        dataRow5["UserName"] = Convert.ToString(separateProductByVasetehSatri.Tables["SeparateProductByVasetehSatriDT"].Rows[j]["UserName"]);
                        dataRow5["InvoiceId"] = Convert.ToInt32(separateProductByVasetehSatri.Tables["SeparateProductByVasetehSatriDT"].Rows[j]["InvoiceId"]);
                        dataRow5["DiscountValue"] = Convert.ToString(separateProductByVasetehSatri.Tables["SeparateProductByVasetehSatriDT"].Rows[j]["DiscountValue"]);
                        separateProductByVasetehSatri2.Tables["SeparateProductByVasetehSatriDT"].Rows.Add(dataRow5);
                        // slipPrinted records whether the inner loop has already printed this
                        // group on meeting a different agent.
                        bool slipPrinted = false;
                        // For example, with sorted agents 3, 3, 5, j=0 takes row 0. At k=1 the
                        // agent matches, so j=1. At k=2 it differs, so the slip with rows 0 and 1
                        // prints and j=1. The outer j++ gives 2, and row 2 starts agent 5. The
                        // inner loop has no rows left, and that slip prints after it.
                        for (int k = j + 1; k < separateProductByVasetehSatri.Tables["SeparateProductByVasetehSatriDT"].Rows.Count; k++)
                        {
                            int rowVasetehId = Convert.ToInt32(separateProductByVasetehSatri.Tables["SeparateProductByVasetehSatriDT"].Rows[k]["VasetehId"]);
                            if (vasetehId == rowVasetehId)
                            {
                                dataRow5 = separateProductByVasetehSatri2.Tables["SeparateProductByVasetehSatriDT"].NewRow();
                                dataRow5["VasetehId"] = Convert.ToInt32(separateProductByVasetehSatri.Tables["SeparateProductByVasetehSatriDT"].Rows[k]["VasetehId"]);
                                dataRow5["VasetehName"] = Convert.ToString(separateProductByVasetehSatri.Tables["SeparateProductByVasetehSatriDT"].Rows[k]["VasetehName"]);
                                dataRow5["CustomerName"] = Convert.ToString(separateProductByVasetehSatri.Tables["SeparateProductByVasetehSatriDT"].Rows[k]["CustomerName"]);
                                dataRow5["ProductId"] = Convert.ToInt32(separateProductByVasetehSatri.Tables["SeparateProductByVasetehSatriDT"].Rows[k]["ProductId"]);
                                dataRow5["ProductName"] = Convert.ToString(separateProductByVasetehSatri.Tables["SeparateProductByVasetehSatriDT"].Rows[k]["ProductName"]);
                                dataRow5["Few"] = Convert.ToDecimal(separateProductByVasetehSatri.Tables["SeparateProductByVasetehSatriDT"].Rows[k]["Few"]);
                                dataRow5["Price"] = Convert.ToDecimal(separateProductByVasetehSatri.Tables["SeparateProductByVasetehSatriDT"].Rows[k]["Price"]);
                                dataRow5["TotalPrice"] = Convert.ToDecimal(separateProductByVasetehSatri.Tables["SeparateProductByVasetehSatriDT"].Rows[k]["TotalPrice"]);
                                dataRow5["CustomerDescription"] = Convert.ToString(separateProductByVasetehSatri.Tables["SeparateProductByVasetehSatriDT"].Rows[k]["CustomerDescription"]);
                                dataRow5["ProductCode"] = Convert.ToString(separateProductByVasetehSatri.Tables["SeparateProductByVasetehSatriDT"].Rows[k]["ProductCode"]);
                                dataRow5["InvoiceNumber"] = Convert.ToInt32(separateProductByVasetehSatri.Tables["SeparateProductByVasetehSatriDT"].Rows[k]["InvoiceNumber"]);
                                dataRow5["InvoiceDate"] = Convert.ToDateTime(separateProductByVasetehSatri.Tables["SeparateProductByVasetehSatriDT"].Rows[k]["InvoiceDate"]);
                                dataRow5["TimeUser"] = Convert.ToString(separateProductByVasetehSatri.Tables["SeparateProductByVasetehSatriDT"].Rows[k]["TimeUser"]);
                                dataRow5["UserName"] = Convert.ToString(separateProductByVasetehSatri.Tables["SeparateProductByVasetehSatriDT"].Rows[k]["UserName"]);
                                dataRow5["InvoiceId"] = Convert.ToInt32(separateProductByVasetehSatri.Tables["SeparateProductByVasetehSatriDT"].Rows[k]["InvoiceId"]);
                                dataRow5["DiscountValue"] = Convert.ToDecimal(separateProductByVasetehSatri.Tables["SeparateProductByVasetehSatriDT"].Rows[k]["DiscountValue"]);
                                separateProductByVasetehSatri2.Tables["SeparateProductByVasetehSatriDT"].Rows.Add(dataRow5);
                                // Each row with the same agent is added to the current slip, and j
                                // moves forward to it. The outer loop's j++ then skips the rows
                                // that have already been taken.
                                j = k;
                            }
                            else
                            {
                                PrintSeparateProductByVasetehSatri(separateProductByVasetehSatri2);
                                // At the first row with a different agent, the collected slip is
                                // printed. j is set to k - 1 so that the outer loop's j++ lands
                                // exactly on that new agent's first row.
                                j = k - 1;
                                slipPrinted = true;
                                break;
                            }
                        }
                        // When the group runs to the end of the table no different row is met, so
                        // the last agent's slip is printed here. A table with a single row also
                        // prints through this path.
                        if (!slipPrinted && separateProductByVasetehSatri2.Tables["SeparateProductByVasetehSatriDT"].Rows.Count > 0)
                        {
                            PrintSeparateProductByVasetehSatri(separateProductByVasetehSatri2);
                        }
                    }
                    // Both returns end the slip path, and the agent slips are the last thing it
                    // does.
                    return;
                }
            }
            return;
            }
            else
            {
                // The formal path builds a SpeedInvoiceRasmi report and follows the slip's order.
                // It has no agent slips, no QR, no customer balance and no lottery parameters.
                SpeedInvoiceRasmi_CrystalReport speedInvoiceRasmi_CrystalReport = new SpeedInvoiceRasmi_CrystalReport();
                this.m_InvoicePrintSettingDA = new InvoicePrintSettingDA();
                if (this.m_MyPcDefaultDA == null)
                {
                    this.m_MyPcDefaultDA = new MyPcDefaultDA();
                }
                AdjustmentDA adjustmentDA = new AdjustmentDA();
                // The formal path loads the invoice through its own InvoiceDA, not through
                // m_InvoiceDA.
                InvoiceDA invoiceDA = new InvoiceDA();
                invoiceDA.GetById(_InvoiceId);
                PrinterSettings printerSettings = new PrinterSettings();
                PrintDocument printDocument = new PrintDocument();
                string printerName = "";
                string paperName = "";
                // The formal printer and paper use the DefaultRasmi keys under this machine's host
                // name. Both must be set, or the dialog below appears.
                printerName = this.m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "DefaultRasmiPrinterName");
                paperName = this.m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "DefaultRasmiPaperSize");
                // If either the formal printer or its paper size is unset, the user is warned and
                // asked to choose a printer. Cancelling returns without printing. The chosen
                // printer is used for this print only and is not saved, unlike the slip path,
                // which stores the defaults.
                if (printerName == "" || paperName == "")
                {
                    MessageBox.Show("کاربر گرامی : تنظیمات چاپگر رسمی را انجام نداده اید");
                    printerName = printerSettings.DefaultPageSettings.PrinterSettings.PrinterName;
                    paperName = printerSettings.DefaultPageSettings.PaperSize.PaperName;
                    // The dialog opens on the Windows default printer, offers network printers and
                    // uses the older dialog style.
                    printDialog1.ShowNetwork = true;
                    printDialog1.UseEXDialog = false;
                    printDialog1.PrinterSettings.PrinterName = printerName;
                    if (printDialog1.ShowDialog() == DialogResult.OK)
                    {
                        printerName = printDialog1.PrinterSettings.PrinterName;
                        // The paper is the chosen printer's default paper, because the dialog
                        // offers no separate paper choice here.
                        paperName = printDialog1.PrinterSettings.DefaultPageSettings.PaperSize.PaperName;
                    }
                    else
                    {
                        return;
                    }
                }
                // From here the formal path sets the printer, margins and paper as the slip does,
                // but from the SpeedInvoiceRasmi and DefaultRasmi keys.
                printDocument.PrinterSettings.PrinterName = printerName;
                speedInvoiceRasmi_CrystalReport.PrintOptions.PrinterName = printerName;
                CrystalDecisions.Shared.PageMargins pageMargins = default(CrystalDecisions.Shared.PageMargins);
                // The formal invoice has its own margin settings, also multiplied by 55.
                int rasmiRightMargin = this.m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRasmiRightFori");
                int rasmiLeftMargin = this.m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRasmiLeftFori");
                pageMargins.topMargin = 0;
                // A stored right margin of 3 gives 165.
                pageMargins.rightMargin = rasmiRightMargin * 55;
                pageMargins.leftMargin = rasmiLeftMargin * 55;
                pageMargins.bottomMargin = 0;
                speedInvoiceRasmi_CrystalReport.PrintOptions.ApplyPageMargins(pageMargins);
                // This is the same paper match as on the slip, against the printer set just above.
                for (int i = 0; i < printDocument.PrinterSettings.PaperSizes.Count; i++)
                {
                    int rawKind = 0;
                    if (printDocument.PrinterSettings.PaperSizes[i].PaperName == paperName)
                    {
                        // The matched paper's raw kind (RawKind) is cast straight to the Crystal
                        // paper size. If the saved name matches no paper on the printer, the
                        // report's own paper size stays in effect.
                        rawKind = Convert.ToInt32(printDocument.PrinterSettings.PaperSizes[i].RawKind);
                        speedInvoiceRasmi_CrystalReport.PrintOptions.PaperSize = (CrystalDecisions.Shared.PaperSize)rawKind;
                        break;
                    }
                }
                speedInvoiceRasmi_CrystalReport.PrintOptions.PaperSource = CrystalDecisions.Shared.PaperSource.Auto;
                // Only the formal invoice can be landscape, and only through the IsLandScapeRasmi
                // setting.
                if (this.m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "IsLandScapeRasmi"))
                {
                    speedInvoiceRasmi_CrystalReport.PrintOptions.PaperOrientation = CrystalDecisions.Shared.PaperOrientation.Landscape;
                }
                else
                {
                    speedInvoiceRasmi_CrystalReport.PrintOptions.PaperOrientation = CrystalDecisions.Shared.PaperOrientation.Portrait;
                }
                // The width is read after margins and orientation are set.
                int pageContentWidth = speedInvoiceRasmi_CrystalReport.PrintOptions.PageContentWidth;
                CrystalDecisions.CrystalReports.Engine.Section section = speedInvoiceRasmi_CrystalReport.ReportDefinition.Sections["Section1"];
                CrystalDecisions.CrystalReports.Engine.Section section2 = speedInvoiceRasmi_CrystalReport.ReportDefinition.Sections["Section2"];
                CrystalDecisions.CrystalReports.Engine.Section section3 = speedInvoiceRasmi_CrystalReport.ReportDefinition.Sections["Section3"];
                CrystalDecisions.CrystalReports.Engine.Section section4 = speedInvoiceRasmi_CrystalReport.ReportDefinition.Sections["Section4"];
                // Section5 holds the end comments on the formal invoice.
                CrystalDecisions.CrystalReports.Engine.Section section5 = speedInvoiceRasmi_CrystalReport.ReportDefinition.Sections["Section5"];
                SoftwareSettingDA softwareSettingDA = new SoftwareSettingDA();
                // Header and end-comment styling repeats the slip's steps with the
                // SpeedInvoiceRasmi keys and the same 20-point and 11-point fallbacks.
                CrystalDecisions.CrystalReports.Engine.FieldObject fieldObject = section2.ReportObjects["Sarbarg1"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                if (pageContentWidth - fieldObject.Width > 0)
                {
                    fieldObject.Left = (pageContentWidth - fieldObject.Width) / 2;
                }
                else
                {
                    fieldObject.Left = 0;
                }
                fieldObject.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;
                string fontName = this.m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRasmiSarbarg1FontName");
                string fontStyleText = this.m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRasmiSarbarg1FontStyle");
                FontStyle fontStyle = FontStyle.Regular;
                if (fontStyleText.ToLower().IndexOf("bold") >= 0)
                {
                    fontStyle = FontStyle.Bold;
                }
                if (fontStyleText.ToLower().IndexOf("regular") >= 0)
                {
                    fontStyle = FontStyle.Regular;
                }
                if (fontStyleText.ToLower().IndexOf("italic") >= 0)
                {
                    fontStyle |= FontStyle.Italic;
                }
                if (fontStyleText.ToLower().IndexOf("strikeout") >= 0)
                {
                    fontStyle |= FontStyle.Strikeout;
                }
                if (fontStyleText.ToLower().IndexOf("underline") >= 0)
                {
                    fontStyle |= FontStyle.Underline;
                }
                int fontSize = this.m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRasmiSarbarg1FontSize");
                int foreColorCode = this.m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRasmiSarbarg1ForeColorCode");
                fieldObject.Color = Color.FromArgb(foreColorCode);
                Font font = new Font("B Tehran", 20f, FontStyle.Bold);
                if (fontName != "")
                {
                    font = new Font(fontName, fontSize, fontStyle);
                }
                fieldObject.ApplyFont(font);
                CrystalDecisions.CrystalReports.Engine.FieldObject fieldObject2 = section2.ReportObjects["Sarbarg2"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                if (pageContentWidth - fieldObject2.Width > 0)
                {
                    fieldObject2.Left = (pageContentWidth - fieldObject2.Width) / 2;
                }
                else
                {
                    fieldObject2.Left = 0;
                }
                fieldObject2.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;
                fontName = this.m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRasmiSarbarg2FontName");
                fontStyleText = this.m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRasmiSarbarg2FontStyle");
                fontStyle = FontStyle.Regular;
                if (fontStyleText.ToLower().IndexOf("bold") >= 0)
                {
                    fontStyle = FontStyle.Bold;
                }
                if (fontStyleText.ToLower().IndexOf("regular") >= 0)
                {
                    fontStyle = FontStyle.Regular;
                }
                if (fontStyleText.ToLower().IndexOf("italic") >= 0)
                {
                    fontStyle |= FontStyle.Italic;
                }
                if (fontStyleText.ToLower().IndexOf("strikeout") >= 0)
                {
                    fontStyle |= FontStyle.Strikeout;
                }
                if (fontStyleText.ToLower().IndexOf("underline") >= 0)
                {
                    fontStyle |= FontStyle.Underline;
                }
                fontSize = this.m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRasmiSarbarg2FontSize");
                foreColorCode = this.m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRasmiSarbarg2ForeColorCode");
                fieldObject2.Color = Color.FromArgb(foreColorCode);
                font = new Font("B Tehran", 20f, FontStyle.Bold);
                if (fontName != "")
                {
                    font = new Font(fontName, fontSize, fontStyle);
                }
                fieldObject2.ApplyFont(font);
                // On the formal invoice, EndComment1 and EndComment2 are in Section5, and each is
                // centred on its own width.
                CrystalDecisions.CrystalReports.Engine.FieldObject fieldObject3 = section5.ReportObjects["EndComment1"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                if (pageContentWidth - fieldObject3.Width >= 0)
                {
                    fieldObject3.Left = (pageContentWidth - fieldObject3.Width) / 2;
                }
                else
                {
                    fieldObject3.Left = 0;
                }
                fieldObject3.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;
                fontName = this.m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRasmiEndComment1FontName");
                fontStyleText = this.m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRasmiEndComment1FontStyle");
                fontStyle = FontStyle.Regular;
                if (fontStyleText.ToLower().IndexOf("bold") >= 0)
                {
                    fontStyle = FontStyle.Bold;
                }
                if (fontStyleText.ToLower().IndexOf("regular") >= 0)
                {
                    fontStyle = FontStyle.Regular;
                }
                if (fontStyleText.ToLower().IndexOf("italic") >= 0)
                {
                    fontStyle |= FontStyle.Italic;
                }
                if (fontStyleText.ToLower().IndexOf("strikeout") >= 0)
                {
                    fontStyle |= FontStyle.Strikeout;
                }
                if (fontStyleText.ToLower().IndexOf("underline") >= 0)
                {
                    fontStyle |= FontStyle.Underline;
                }
                fontSize = this.m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRasmiEndComment1FontSize");
                foreColorCode = this.m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRasmiEndComment1ForeColorCode");
                fieldObject3.Color = Color.FromArgb(foreColorCode);
                font = new Font("B Tehran", 11f, FontStyle.Bold);
                if (fontName != "")
                {
                    font = new Font(fontName, fontSize, fontStyle);
                }
                fieldObject3.ApplyFont(font);
                CrystalDecisions.CrystalReports.Engine.FieldObject fieldObject4 = section5.ReportObjects["EndComment2"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                if (pageContentWidth - fieldObject4.Width >= 0)
                {
                    fieldObject4.Left = (pageContentWidth - fieldObject4.Width) / 2;
                }
                else
                {
                    fieldObject4.Left = 0;
                }
                fieldObject4.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;
                fontName = this.m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRasmiEndComment2FontName");
                fontStyleText = this.m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRasmiEndComment2FontStyle");
                fontStyle = FontStyle.Regular;
                if (fontStyleText.ToLower().IndexOf("bold") >= 0)
                {
                    fontStyle = FontStyle.Bold;
                }
                if (fontStyleText.ToLower().IndexOf("regular") >= 0)
                {
                    fontStyle = FontStyle.Regular;
                }
                if (fontStyleText.ToLower().IndexOf("italic") >= 0)
                {
                    fontStyle |= FontStyle.Italic;
                }
                if (fontStyleText.ToLower().IndexOf("strikeout") >= 0)
                {
                    fontStyle |= FontStyle.Strikeout;
                }
                if (fontStyleText.ToLower().IndexOf("underline") >= 0)
                {
                    fontStyle |= FontStyle.Underline;
                }
                fontSize = this.m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRasmiEndComment2FontSize");
                foreColorCode = this.m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRasmiEndComment2ForeColorCode");
                fieldObject4.Color = Color.FromArgb(foreColorCode);
                font = new Font("B Tehran", 11f, FontStyle.Bold);
                if (fontName != "")
                {
                    font = new Font(fontName, fontSize, fontStyle);
                }
                fieldObject4.ApplyFont(font);
                CrystalDecisions.CrystalReports.Engine.BoxObject boxObject = section2.ReportObjects["Box_Top"] as CrystalDecisions.CrystalReports.Engine.BoxObject;
                // The formal invoice frames only the first header field, 30 units wider on the
                // left. If that field starts at 0, the box begins at -30.
                boxObject.Left = fieldObject.Left - 30;
                // For example, a Sarbarg1 field at Left 500 with width 3000 gives a box from 470
                // to 3500, so the box's right side meets the field's right edge.
                boxObject.Right = boxObject.Left + fieldObject.Width + 30;
                if (!this.m_SetupNetDA.GetBoolByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRasmiRepBorder"))
                {
                    boxObject.ObjectFormat.EnableSuppress = true;
                }
                // Box_End, TitleBox and BoxDetail span the full content width, as on the slip.
                CrystalDecisions.CrystalReports.Engine.BoxObject boxObject2 = section4.ReportObjects["Box_End"] as CrystalDecisions.CrystalReports.Engine.BoxObject;
                boxObject2.Left = 0;
                boxObject2.Right = pageContentWidth;
                CrystalDecisions.CrystalReports.Engine.BoxObject boxObject3 = section2.ReportObjects["TitleBox"] as CrystalDecisions.CrystalReports.Engine.BoxObject;
                boxObject3.Left = 0;
                boxObject3.Right = pageContentWidth;
                boxObject3.EnableExtendToBottomOfSection = true;
                CrystalDecisions.CrystalReports.Engine.BoxObject boxObject4 = section3.ReportObjects["BoxDetail"] as CrystalDecisions.CrystalReports.Engine.BoxObject;
                boxObject4.Left = 0;
                boxObject4.Right = pageContentWidth;
                boxObject4.Top = 0;
                boxObject4.Bottom = 0;
                CrystalDecisions.CrystalReports.Engine.LineObject lineObject = section3.ReportObjects["LineHorDetail"] as CrystalDecisions.CrystalReports.Engine.LineObject;
                lineObject.Left = 0;
                lineObject.Right = speedInvoiceRasmi_CrystalReport.PrintOptions.PageContentWidth;
                lineObject.EnableExtendToBottomOfSection = true;
                // Only SpeedInvoiceRasmiHorLine controls this line, and the product-code flag is
                // not used on this path.
                if (this.m_SetupNetDA.GetBoolByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRasmiHorLine"))
                {
                    lineObject.Left = 0;
                    lineObject.Right = speedInvoiceRasmi_CrystalReport.PrintOptions.PageContentWidth;
                    lineObject.EnableExtendToBottomOfSection = true;
                }
                else
                {
                    lineObject.ObjectFormat.EnableSuppress = true;
                }
                int columnIndex = 0;
                int lastColumnIndex = columnIndex;
                // The formal layout name is per user and is looked up under
                // SpeedInvoiceRasmiSetting, separately from the slip's layouts.
                string repDefaultName = this.m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRasmiRepDefaultName");
                AdvancedPrintSetupDA advancedPrintSetupDA = new AdvancedPrintSetupDA();
                IList<AdvancedPrintSetupDATA> list = advancedPrintSetupDA.GetByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRasmiSetting", repDefaultName);
                // This is the default layout for the formal invoice. Unlike the slip, it includes
                // a Row column and shows the unit.
                if (list.Count == 0)
                {
                    list = new List<AdvancedPrintSetupDATA>();
                    int rowIndex = 1;
                    // Row comes first, so it is the rightmost column, and all six default columns
                    // are shown.
                    list.Add(new AdvancedPrintSetupDATA("Row", "ردیف", "ردیف", true, rowIndex++, "B Nazanin", 10, Color.Black.ToArgb(), "Bold", 2, 7));
                    list.Add(new AdvancedPrintSetupDATA("ProductName", "نام کالا", "نام کالا", true, rowIndex++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", 3, 30));
                    list.Add(new AdvancedPrintSetupDATA("Few", "تعداد", "تعداد", true, rowIndex++, "B Nazanin", 10, Color.Black.ToArgb(), "Bold", 2, 7));
                    list.Add(new AdvancedPrintSetupDATA("UOMName", "نام واحد", "واحد", true, rowIndex++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", 2, 8));
                    list.Add(new AdvancedPrintSetupDATA("Price", "قیمت واحد", "فی", true, rowIndex++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", 2, 15));
                    list.Add(new AdvancedPrintSetupDATA("TotalPrice", "جمع خالص", "جمع خالص", true, rowIndex++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", 2, 25));
                }
                columnIndex = 0;
                for (; columnIndex < list.Count; columnIndex++)
                {
                    // The formal column loop matches the slip loop step for step, with
                    // SpeedInvoiceRasmiVerLine for the separators.
                    CrystalDecisions.CrystalReports.Engine.FieldObject fieldObject5 = section3.ReportObjects[list[columnIndex].FieldName] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                    CrystalDecisions.CrystalReports.Engine.TextObject textObject = section3.ReportObjects[list[columnIndex].FieldName + "1"] as CrystalDecisions.CrystalReports.Engine.TextObject;
                    if (list[columnIndex].Namayesh)
                    {
                        if (fieldObject5 != null)
                        {
                            FontStyle fontStyle2 = FontStyle.Regular;
                            if (list[columnIndex].GhalamStyle.ToLower().IndexOf("bold") >= 0)
                            {
                                fontStyle2 = FontStyle.Bold;
                            }
                            if (list[columnIndex].GhalamStyle.ToLower().IndexOf("regular") >= 0)
                            {
                                fontStyle2 = FontStyle.Regular;
                            }
                            if (list[columnIndex].GhalamStyle.ToLower().IndexOf("italic") >= 0)
                            {
                                fontStyle2 |= FontStyle.Italic;
                            }
                            if (list[columnIndex].GhalamStyle.ToLower().IndexOf("strikeout") >= 0)
                            {
                                fontStyle2 |= FontStyle.Strikeout;
                            }
                            if (list[columnIndex].GhalamStyle.ToLower().IndexOf("underline") >= 0)
                            {
                                fontStyle2 |= FontStyle.Underline;
                            }
                            Font font2 = new Font(list[columnIndex].GhalamName, (float)list[columnIndex].GhalamSize, fontStyle2);
                            fieldObject5.ApplyFont(font2);
                            int jahateNamayesh;
                            switch (jahateNamayesh = list[columnIndex].JahateNamayesh)
                            {
                            case 1:
                                fieldObject5.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.LeftAlign;
                                break;
                            case 2:
                                fieldObject5.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;
                                break;
                            case 3:
                                fieldObject5.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.RightAlign;
                                break;
                            }
                            // Each column takes the Section3 height as designed, because the
                            // formal path sets no row height.
                            fieldObject5.Height = section3.Height;
                            fieldObject5.Width = list[columnIndex].Pahna * 55;
                            // This is the same right-to-left layout as the slip. Each visible
                            // column uses Pahna * 55 + 40 of the remaining width. For example, Row
                            // at Pahna 7 on a width of 15000 is 385 wide and lands at 14575. From
                            // this point pageContentWidth holds the left edge of the last placed
                            // column, not the page width.
                            pageContentWidth = pageContentWidth - fieldObject5.Width - 40;
                            if (pageContentWidth >= 0)
                            {
                                fieldObject5.Left = pageContentWidth;
                                fieldObject5.Top = 0;
                                textObject.Left = pageContentWidth;
                                textObject.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;
                                textObject.Text = list[columnIndex].OnvaneTitr;
                                textObject.Width = fieldObject5.Width;
                                lastColumnIndex = columnIndex;
                            }
                            else
                            {
                                fieldObject5.ObjectFormat.EnableSuppress = true;
                                textObject.ObjectFormat.EnableSuppress = true;
                                break;
                            }
                            if (this.m_SetupNetDA.GetBoolByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRasmiVerLine"))
                            {
                                fieldObject5.Border.LeftLineStyle = CrystalDecisions.Shared.LineStyle.SingleLine;
                            }
                        }
                    }
                    else
                    {
                        fieldObject5.ObjectFormat.EnableSuppress = true;
                        textObject.ObjectFormat.EnableSuppress = true;
                    }
                }
                // lastColumnIndex is the leftmost column that was placed. Its left border is cleared so the
                // row has no trailing vertical line. If nothing was placed, it refers to the first
                // list entry.
                CrystalDecisions.CrystalReports.Engine.FieldObject fieldObject6 = section3.ReportObjects[list[lastColumnIndex].FieldName] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                CrystalDecisions.CrystalReports.Engine.TextObject textObject2 = section3.ReportObjects[list[lastColumnIndex].FieldName + "1"] as CrystalDecisions.CrystalReports.Engine.TextObject;
                fieldObject6.Border.LeftLineStyle = CrystalDecisions.Shared.LineStyle.NoLine;
                textObject2.Border.LeftLineStyle = CrystalDecisions.Shared.LineStyle.NoLine;
                // This is the same cleanup as on the slip: from the first column that did not fit
                // to the end of the list.
                for (int i = columnIndex; i < list.Count; i++)
                {
                    fieldObject6 = (section3.ReportObjects[list[i].FieldName] as CrystalDecisions.CrystalReports.Engine.FieldObject);
                    textObject2 = (section3.ReportObjects[list[i].FieldName + "1"] as CrystalDecisions.CrystalReports.Engine.TextObject);
                    if (fieldObject6 != null)
                    {
                        fieldObject6.ObjectFormat.EnableSuppress = true;
                        textObject2.ObjectFormat.EnableSuppress = true;
                    }
                }
                new DataBaseDA();
                SqlConnection sqlConnection = new SqlConnection();
                sqlConnection.ConnectionString = SplashForm.ConStr;
                SqlCommand sqlCommand = new SqlCommand();
                SpeedInvoice_DataSet speedInvoice_DataSet = new SpeedInvoice_DataSet();
                InvoiceData invoiceData = invoiceDA.GetById(_InvoiceId);
                // Fewer columns are filled than on the slip. Unset string and decimal columns are
                // given placeholders in the fill pass below.
                for (int i = 0; i < invoiceData.InvoiceItem.Count; i++)
                {
                    DataRow dataRow = speedInvoice_DataSet.Tables["SpeedInvoiceDT"].NewRow();
                    dataRow["SpeedInvoiceId"] = _InvoiceId;
                    dataRow["StartDate"] = invoiceData.InvoiceDate;
                    dataRow["StartTime"] = invoiceData.TimeUser;
                    dataRow["CustomerCode"] = invoiceData.theCustomer.CustomerCode;
                    dataRow["CustomerName"] = invoiceData.theCustomer.FirstName + " " + invoiceData.theCustomer.LastName;
                    dataRow["Address"] = invoiceData.theCustomer.Address;
                    dataRow["UserName"] = invoiceData.theUsers.UserName;
                    if (invoiceData.TheInvoiceVaseteh.Count > 0)
                    {
                        dataRow["PeikName"] = invoiceData.TheInvoiceVaseteh[0].Thevaseteh.FirstName + " " + invoiceData.TheInvoiceVaseteh[0].Thevaseteh.LastName;
                    }
                    else
                    {
                        // An empty courier name here becomes "---" anyway through the placeholder
                        // pass, if PeikName is a string column.
                        dataRow["PeikName"] = "";
                    }
                    dataRow["ProductName"] = invoiceData.InvoiceItem[i].TheProduct.ProductName;
                    dataRow["Few"] = invoiceData.InvoiceItem[i].Few;
                    dataRow["UOMName"] = invoiceData.InvoiceItem[i].theUOM.UOMName;
                    dataRow["Price"] = invoiceData.InvoiceItem[i].price;
                    // Unlike the slip, the row total here leaves out Maliat and Avarez.
                    dataRow["TotalPrice"] = invoiceData.InvoiceItem[i].TotalPrice;
                    dataRow["FNaghd"] = invoiceData.FNaghd;
                    dataRow["FNesieh"] = invoiceData.FNesieh;
                    dataRow["FCart"] = invoiceData.FCart;
                    dataRow["SubTotalPrice"] = invoiceData.SubTotalPrice;
                    dataRow["TotalDiscount"] = invoiceData.TotalDiscount;
                    dataRow["TotalCharge"] = invoiceData.TotalCharge;
                    // An empty Description is not replaced here. The placeholder pass turns it
                    // into "---" if the column is a string.
                    dataRow["Description"] = invoiceData.Description;
                    dataRow["DeskNumber"] = invoiceData.DeskNumber;
                    dataRow["Outer_Order"] = invoiceData.Outer_Order;
                    dataRow["PlaceId"] = invoiceData.InvoiceItem[i].TheProduct.PlaceId;
                    dataRow["KitchenId"] = invoiceData.InvoiceItem[i].TheProduct.KitchenId;
                    dataRow["ItemDescription"] = invoiceData.InvoiceItem[i].Description;
                    dataRow["InvoiceType"] = invoiceData.InvoiceType;
                    dataRow["LocationName"] = invoiceData.TheLocation.LocationName;
                    dataRow["FewGuest"] = invoiceData.FewGuest.ToString();
                    speedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows.Add(dataRow);
                }
                // Adjustments are reduced to three amounts exactly as on the slip, and discount
                // takes precedence when configured ids coincide.
                InvoiceAdjustmentDA invoiceAdjustmentDA = new InvoiceAdjustmentDA();
                IList<InvoiceAdjustmentDATA> invoiceAdjustmentByInvoiceId = invoiceAdjustmentDA.GetInvoiceAdjustmentByInvoiceId(_InvoiceId);
                decimal serviceAmount = new decimal(0);
                decimal afzoodehAmount = new decimal(0);
                decimal discountAmount = new decimal(0);
                int serviceAdjustmentId = softwareSettingDA.GetIdByName("ForiServiceAdjustmentId");
                int afzoodehAdjustmentId = softwareSettingDA.GetIdByName("ForiAfzoodehAdjustmentId");
                int takhfifAdjustmentId = softwareSettingDA.GetIdByName("ForiTakhfifAdjustmentId");
                for (int i = 0; i < invoiceAdjustmentByInvoiceId.Count; i++)
                {
                    if (invoiceAdjustmentByInvoiceId[i].AdjustmentId == takhfifAdjustmentId)
                    {
                        discountAmount = invoiceAdjustmentByInvoiceId[i].Amount;
                    }
                    else if (invoiceAdjustmentByInvoiceId[i].AdjustmentId == serviceAdjustmentId)
                    {
                        serviceAmount = invoiceAdjustmentByInvoiceId[i].Amount;
                    }
                    else if (invoiceAdjustmentByInvoiceId[i].AdjustmentId == afzoodehAdjustmentId)
                    {
                        afzoodehAmount = invoiceAdjustmentByInvoiceId[i].Amount;
                    }
                }
                DataRow dataRow2 = speedInvoice_DataSet.Tables["SpeedAdjustmentDT"].NewRow();
                dataRow2["SpeedInvoiceId"] = _InvoiceId;
                dataRow2["Service"] = serviceAmount;
                dataRow2["Afzoodeh"] = afzoodehAmount;
                dataRow2["Discount"] = discountAmount;
                speedInvoice_DataSet.Tables["SpeedAdjustmentDT"].Rows.Add(dataRow2);
                sqlCommand.CommandText = "SELECT     InvoiceArm As Arm FROM         dbo.InvoiceArm";
                sqlConnection.Open();
                new SqlDataAdapter(sqlCommand.CommandText, sqlConnection)
                {
                    SelectCommand =
                {
                    CommandTimeout = 0
                }
                }.Fill(speedInvoice_DataSet.Tables["SpeedInvoiceArmDT"]);
                sqlConnection.Close();
                // The column loop above used pageContentWidth as a running left edge, so the real
                // content width is read again before the header and footer fields are placed
                // against the right edge.
                pageContentWidth = speedInvoiceRasmi_CrystalReport.PrintOptions.PageContentWidth;
                CrystalDecisions.CrystalReports.Engine.TextObject textObject3 = section2.ReportObjects["Text_Shomareh"] as CrystalDecisions.CrystalReports.Engine.TextObject;
                // For example, with a content width of 15000 and a 1000-wide caption,
                // Text_Shomareh sits at 13960. A 1500-wide SpeedInvoiceId1 field then sits at
                // 13960 - 1500 - 40 = 12420.
                textObject3.Left = pageContentWidth - textObject3.Width - 40;
                CrystalDecisions.CrystalReports.Engine.FieldObject fieldObject7 = section2.ReportObjects["SpeedInvoiceId1"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                fieldObject7.Left = textObject3.Left - fieldObject7.Width - 40;
                CrystalDecisions.CrystalReports.Engine.TextObject textObject4 = section2.ReportObjects["Text_CustomerName"] as CrystalDecisions.CrystalReports.Engine.TextObject;
                textObject4.Left = pageContentWidth - textObject4.Width - 40;
                CrystalDecisions.CrystalReports.Engine.FieldObject fieldObject8 = section2.ReportObjects["CustomerName1"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                // The customer name field is pushed 80 in from the right edge, so it sits past its
                // caption.
                fieldObject8.Left = pageContentWidth - fieldObject8.Width - 80;
                CrystalDecisions.CrystalReports.Engine.FieldObject fieldObject9 = section4.ReportObjects["Description1"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                // Description1 is aligned against the right edge with a 40 gap, like the captions
                // above.
                fieldObject9.Left = pageContentWidth - fieldObject9.Width - 40;
                CrystalDecisions.CrystalReports.Engine.FieldObject fieldObject10 = section5.ReportObjects["EndComment1"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                // The end comment fills the whole width less 40.
                fieldObject10.Width = pageContentWidth - 40;
                // The desk number rule is the same as on the slip: it is shown only for types D
                // and R.
                CrystalDecisions.CrystalReports.Engine.FieldObject fieldObject11 = section2.ReportObjects["Text_DeskNumber"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                CrystalDecisions.CrystalReports.Engine.FieldObject fieldObject12 = section2.ReportObjects["DeskNumber"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                if (invoiceData.InvoiceType != 'D' && invoiceData.InvoiceType != 'R')
                {
                    fieldObject11.ObjectFormat.EnableSuppress = true;
                    fieldObject12.ObjectFormat.EnableSuppress = true;
                }
                // Every empty cell in the invoice rows is replaced with a placeholder. DBNull also
                // prints as "", so unset columns are filled too. String columns get "---" and
                // decimal columns get 0. Columns of any other type are left empty.
                for (int i = 0; i < speedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows.Count; i++)
                {
                    // Each cell of each row is checked column by column, and text made only of
                    // whitespace also counts as empty.
                    for (int j = 0; j < speedInvoice_DataSet.Tables["SpeedInvoiceDT"].Columns.Count; j++)
                    {
                        if (speedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[i][j].ToString().Trim() == "")
                        {
                            if (speedInvoice_DataSet.Tables["SpeedInvoiceDT"].Columns[j].DataType == typeof(string))
                            {
                                speedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[i][j] = "---";
                            }
                            if (speedInvoice_DataSet.Tables["SpeedInvoiceDT"].Columns[j].DataType == typeof(decimal))
                            {
                                speedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[i][j] = 0;
                            }
                        }
                    }
                }
                // The data source is set after the placeholder pass, so the report sees the filled
                // values.
                speedInvoiceRasmi_CrystalReport.SetDataSource(speedInvoice_DataSet);
                this.m_InvoicePrintSettingDA = new InvoicePrintSettingDA();
                // Header texts go through unchanged, and the formal path hides no header section
                // when they are blank.
                speedInvoiceRasmi_CrystalReport.SetParameterValue("Sarbarg1", this.m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRasmiSarbarg1"));
                speedInvoiceRasmi_CrystalReport.SetParameterValue("Sarbarg2", this.m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRasmiSarbarg2"));
                string dateShamsi = this.m_CommonDA.MiladiToShamsi(invoiceData.InvoiceDate);
                string shamsiYear = dateShamsi.Substring(0, 4);
                string shamsiMonth = dateShamsi.Substring(5, 2);
                string shamsiDay = dateShamsi.Substring(8, 2);
                // Here the barcode ends with the invoice id, not InvoiceNumber as on the slip.
                string invoiceIdText = _InvoiceId.ToString();
                string hour = invoiceData.TimeUser.Substring(0, 2);
                string minute = invoiceData.TimeUser.Substring(3, 2);
                string second = invoiceData.TimeUser.Substring(6, 2);
                string timeDigits = hour + minute + second;
                // For invoice id 57 the barcode ends in 57, with the Shamsi date digits and time
                // digits in front.
                speedInvoiceRasmi_CrystalReport.SetParameterValue("TotalBarcode", shamsiYear + shamsiMonth + shamsiDay + timeDigits + invoiceIdText);
                string rasmiEndComment = this.m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRasmiEndComment");
                // An empty end comment is sent as a single space, so the parameter always has some
                // text.
                if (rasmiEndComment == "")
                {
                    rasmiEndComment = " ";
                }
                speedInvoiceRasmi_CrystalReport.SetParameterValue("EndComment1", rasmiEndComment);
                // The second end comment gets the same single-space substitution as the first.
                string rasmiEndComment2 = this.m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRasmiEndComment2");
                if (rasmiEndComment2 == "")
                {
                    rasmiEndComment2 = " ";
                }
                speedInvoiceRasmi_CrystalReport.SetParameterValue("EndComment2", rasmiEndComment2);
                // The parameter is named CurencyText here and CurrencyText on the slip. Each name
                // must match its own report's parameter.
                speedInvoiceRasmi_CrystalReport.SetParameterValue("CurencyText", this.m_InvoicePrintSettingDA.GetStringLowByName("UnitMali"));
                // As in the slip, a missing alias for adjustment 6, 8 or 1 stops the method before
                // anything is printed.
                AdjustmentDATA adjustmentData = adjustmentDA.GetById(6);
                if (adjustmentData.AdjustmentAliasName == null)
                {
                    MsgBox.ShowMessage(0, "حق سرویس در برنامه مشخص نشده است", " ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    return;
                }
                speedInvoiceRasmi_CrystalReport.SetParameterValue("ServiceText", adjustmentData.AdjustmentAliasName);
                adjustmentData = adjustmentDA.GetById(8);
                if (adjustmentData.AdjustmentAliasName == null)
                {
                    MsgBox.ShowMessage(0, "ارزش افزوده در برنامه مشخص نشده است", " ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    return;
                }
                speedInvoiceRasmi_CrystalReport.SetParameterValue("AfzoodehText", adjustmentData.AdjustmentAliasName);
                adjustmentData = adjustmentDA.GetById(1);
                if (adjustmentData.AdjustmentAliasName == null)
                {
                    MsgBox.ShowMessage(0, "تخفیف فروش در برنامه مشخص نشده است", " ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    return;
                }
                speedInvoiceRasmi_CrystalReport.SetParameterValue("DiscountText", adjustmentData.AdjustmentAliasName);
                // This prints one copy, all pages, to the printer chosen above.
                speedInvoiceRasmi_CrystalReport.PrintToPrinter(1, false, 0, 0);
                // The formal path frees the report and the dataset the same way as the slip and
                // prints nothing after this.
                speedInvoice_DataSet = null;
                speedInvoiceRasmi_CrystalReport.Close();
                speedInvoiceRasmi_CrystalReport.Dispose();
                GC.Collect();
                GC.WaitForPendingFinalizers();
            }
        }
    }
}
