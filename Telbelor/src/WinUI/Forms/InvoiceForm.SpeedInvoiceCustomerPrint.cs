/*
 * Prints a saved quick-sale invoice through Crystal Reports, driven by saved settings at three
 * levels: per workstation through m_MyPcDefaultDA keyed by host name, per user through
 * m_SetupNetDA keyed by the current user id, and software-wide through SoftwareSettingDA. Each
 * branch follows the same sequence: pick the printer and paper, apply margins, read the usable
 * width, and lay out headers, comments, boxes and item columns against that width. It then fills a
 * typed DataSet with item rows, one adjustment row and the arm table, binds it, sets the
 * parameters and prints. The receipt branch can also print a manager copy and create, reuse or
 * delete lottery records. It then prints one coupon through PrintLotteryPaper for each lottery row
 * it collected. The formal branch builds a separate report with its own setting keys and prints it
 * once.
 */
namespace Telbelor.WinUI.Forms
{
    public partial class InvoiceForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Prints one quick-sale invoice. When _IsFishPrint is true it prints the customer receipt,
        /// may print a manager copy, then prints any lottery coupons and returns. Otherwise it
        /// prints the formal invoice on its own printer. Both paths load the invoice again by
        /// _SpeedInvoiceId. Both also stop without printing if adjustment 6, 8 or 1 has no alias
        /// name.
        /// </summary>
        private void RestSpeedInvoicePrintForCustomer(int _SpeedInvoiceId, bool _IsFishPrint)
        {
            // Everything in this block works on one receipt report instance, rpt, and the block
            // ends with return. The formal-invoice code after the block therefore runs only when
            // _IsFishPrint is false, and the two paths never share report objects.
            if (_IsFishPrint)
            {
                // The field is replaced with a new instance on every call, and again before the
                // report parameters are set. Any other member that reads m_InvoicePrintSettingDA
                // afterwards sees the latest instance created here.
                m_InvoicePrintSettingDA = new Telbelor.DA.InvoicePrintSettingDA();
                // Created only when null, so an instance already held by the form is reused. Every
                // workstation-level read and write below, including the QR, Kalam and manager-copy
                // settings, goes through this object.
                if (m_MyPcDefaultDA == null) m_MyPcDefaultDA = new Telbelor.DA.MyPcDefaultDA();
                // Used only at the end of the receipt branch to read the alias names of
                // adjustments 6, 8 and 1. A missing alias stops the method there.
                Telbelor.DA.AdjustmentDA adjustmentDA = new Telbelor.DA.AdjustmentDA();
                // Used once, to reload the invoice by _SpeedInvoiceId just before the item rows
                // are built.
                Telbelor.DA.SpeedInvoiceDA speedInvoiceDA = new Telbelor.DA.SpeedInvoiceDA();
                // The single receipt report instance. Every section, object, font and parameter
                // change below is made on it before SetDataSource and PrintToPrinter. The manager
                // copy prints the same instance again.
                Telbelor.WinUI.Forms.ReportsForm.SpeedInvoice1_CrystalReport rpt = new Telbelor.WinUI.Forms.ReportsForm.SpeedInvoice1_CrystalReport();
                // A new PrinterSettings describes the system default printer. It is read only when
                // this workstation has no saved receipt printer, to supply and store the default
                // printer and paper names.
                System.Drawing.Printing.PrinterSettings printerSettings = new System.Drawing.Printing.PrinterSettings();
                // printDocument never prints anything. Setting its PrinterName makes PaperSizes
                // list the papers of the chosen printer, which the loop below searches by name.
                System.Drawing.Printing.PrintDocument printDocument = new System.Drawing.Printing.PrintDocument();
                string printerName = "";
                string paperName = "";
                // Workstation settings are keyed by the trimmed, lower-case host name, so every
                // user on this machine shares the same printer choice.
                printerName = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "DefaultRestCustPrinterName");
                paperName = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "DefaultRestCustPaperSize");
                // First use on a workstation: the system default printer and its default paper are
                // saved as this workstation's receipt settings, so later prints use them without
                // asking.
                if (printerName == "")
                {
                    printerName = printerSettings.DefaultPageSettings.PrinterSettings.PrinterName;
                    m_MyPcDefaultDA.UpdateString(System.Net.Dns.GetHostName().Trim().ToLower(), "DefaultRestCustPrinterName", printerName);
                    paperName = printerSettings.DefaultPageSettings.PaperSize.PaperName;
                    m_MyPcDefaultDA.UpdateString(System.Net.Dns.GetHostName().Trim().ToLower(), "DefaultRestCustPaperSize", paperName);
                }
                // Setting the name here must come before the paper loop, because PaperSizes
                // reflects whichever printer PrinterSettings currently names.
                printDocument.PrinterSettings.PrinterName = printerName;
                // The report prints to the same printer whose paper list is searched below, so the
                // matched paper size belongs to that printer.
                rpt.PrintOptions.PrinterName = printerName;
                // PageMargins is a struct, so default gives all four sides as zero before each
                // side is set. The receipt layout always uses zero top and bottom margins.
                CrystalDecisions.Shared.PageMargins pageMargins = default(CrystalDecisions.Shared.PageMargins);
                // Margins are per-user settings read through m_SetupNetDA, while the printer and
                // paper are per-workstation. Two users at the same machine can share a printer but
                // print with different side margins.
                int rightMargin = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRightFori");
                int leftMargin = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceLeftFori");
                pageMargins.topMargin = 0;
                // Margins are stored as whole steps and multiplied by 55. A stored 4 gives a
                // margin of 220. Top and bottom are always 0.
                pageMargins.rightMargin = rightMargin * 55;
                pageMargins.leftMargin = leftMargin * 55;
                pageMargins.bottomMargin = 0;
                // Margins are applied before PageContentWidth is read, because they shrink the
                // usable width that all centring and column layout below depend on.
                rpt.PrintOptions.ApplyPageMargins(pageMargins);
                // The scan compares paper names with exact, case-sensitive string equality and
                // stops at the first match. A saved name that differs only in letter case from the
                // driver's name finds no match.
                for (int i = 0; i < printDocument.PrinterSettings.PaperSizes.Count; i++)
                {
                    int rawKind = 0;
                    if (printDocument.PrinterSettings.PaperSizes[i].PaperName == paperName)
                    {
                        // The matched paper's raw kind (RawKind) is cast straight to the Crystal
                        // paper size. This relies on both enums using the same numbers. If no
                        // paper name matches paperName, the report keeps the paper size it was
                        // designed with.
                        rawKind = System.Convert.ToInt32(printDocument.PrinterSettings.PaperSizes[i].RawKind);
                        rpt.PrintOptions.PaperSize = (CrystalDecisions.Shared.PaperSize)rawKind;
                        break;
                    }
                }
                // Paper source is always Auto on the receipt path, so the driver chooses the tray.
                rpt.PrintOptions.PaperSource = CrystalDecisions.Shared.PaperSource.Auto;
                rpt.PrintOptions.PaperOrientation = CrystalDecisions.Shared.PaperOrientation.Portrait;
                // Read once after margins, paper and orientation are set. This value is the width
                // budget the column loop consumes. Before that loop it is also the width used to
                // centre headers and comments and to stretch boxes and lines.
                int pageContentWidth = rpt.PrintOptions.PageContentWidth;
                // The four designer sections are looked up by name. Section1 holds Line_Sarbarg2
                // and Arm1, Section2 the headers, title box and EndComment2 to EndComment5,
                // Section3 the item row, and Section4 the footer fields and EndComment1.
                CrystalDecisions.CrystalReports.Engine.Section section = rpt.ReportDefinition.Sections["Section1"];
                CrystalDecisions.CrystalReports.Engine.Section section2 = rpt.ReportDefinition.Sections["Section2"];
                CrystalDecisions.CrystalReports.Engine.Section section3 = rpt.ReportDefinition.Sections["Section3"];
                CrystalDecisions.CrystalReports.Engine.Section section4 = rpt.ReportDefinition.Sections["Section4"];
                // A per-workstation switch. The AfzoodehSoori parameter is still computed and
                // passed later even when its footer is hidden.
                bool showAfzoodehSoori = m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "SpeedInvoiceAfzoodehSoori");
                rpt.ReportFooterSection_AfzoodehSoori.SectionFormat.EnableSuppress = !showAfzoodehSoori;
                // A stored row height of 0 or 1 falls back to 275. Larger values are steps of 55,
                // so a stored 6 gives 330.
                if (m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "FishprintRowHeight") <= 1) section3.Height = 275;
                else section3.Height = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "FishprintRowHeight") * 55;
                // This fixed height is copied to ProductCode and TakhfifInCodeRow below, so this
                // assignment must come before those two lines.
                rpt.DetailSection2.Height = 220;
                // ProductCode and TakhfifInCodeRow live in the item section but take
                // DetailSection2's fixed 220. They do not follow the configurable row height given
                // to section3 above.
                CrystalDecisions.CrystalReports.Engine.FieldObject fieldObject = (section3.ReportObjects["ProductCode"] as CrystalDecisions.CrystalReports.Engine.FieldObject);
                fieldObject.Height = rpt.DetailSection2.Height;
                CrystalDecisions.CrystalReports.Engine.FieldObject fieldObject2 = (section3.ReportObjects["TakhfifInCodeRow"] as CrystalDecisions.CrystalReports.Engine.FieldObject);
                fieldObject2.Height = rpt.DetailSection2.Height;
                // Software-wide settings, keyed by name only with no user or host. Here they
                // supply the three adjustment ids, PrintCommentRowInFori, Text_Title and every
                // lottery option.
                Telbelor.DA.SoftwareSettingDA softwareSettingDA = new Telbelor.DA.SoftwareSettingDA();

                // Sarbarg1 is centred with integer division. With a usable width of 4000 and a
                // field width of 3000, Left becomes (4000 - 3000) / 2 = 500. A field wider than
                // the page is pinned at 0.
                CrystalDecisions.CrystalReports.Engine.FieldObject fieldObject3 = (section2.ReportObjects["Sarbarg1"] as CrystalDecisions.CrystalReports.Engine.FieldObject);
                if (pageContentWidth - fieldObject3.Width >= 0) fieldObject3.Left = (pageContentWidth - fieldObject3.Width) / 2; else fieldObject3.Left = 0;
                // Centre alignment also centres the text inside the field's box, so a short header
                // stays in the middle even when the box itself is wide.
                fieldObject3.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;
                // Header fonts are per-user settings. An empty font name switches to the built-in
                // default and ignores the stored size and style.
                string sarbarg1FontName = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceSarbarg1FontName");
                string sarbarg1FontStyle = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceSarbarg1FontStyle");
                System.Drawing.FontStyle style = System.Drawing.FontStyle.Regular;
                // The style text is matched by substring, in this order. "bold" sets Bold, but a
                // later "regular" resets the style to Regular. italic, strikeout and underline are
                // then OR'd in. So "Bold Italic" gives Bold|Italic, while "Regular Bold" gives
                // Regular.
                if (sarbarg1FontStyle.ToLower().IndexOf("bold") >= 0) style = System.Drawing.FontStyle.Bold;
                if (sarbarg1FontStyle.ToLower().IndexOf("regular") >= 0) style = System.Drawing.FontStyle.Regular;
                if (sarbarg1FontStyle.ToLower().IndexOf("italic") >= 0) style |= System.Drawing.FontStyle.Italic;
                if (sarbarg1FontStyle.ToLower().IndexOf("strikeout") >= 0) style |= System.Drawing.FontStyle.Strikeout;
                if (sarbarg1FontStyle.ToLower().IndexOf("underline") >= 0) style |= System.Drawing.FontStyle.Underline;
                // Size and colour are both read as integers through GetIdByName.
                int sarbarg1FontSize = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceSarbarg1FontSize");
                int sarbarg1ForeColorCode = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceSarbarg1ForeColorCode");
                // The colour setting is a packed ARGB integer, the same form that Color.ToArgb
                // produces.
                fieldObject3.Color = System.Drawing.Color.FromArgb(sarbarg1ForeColorCode);
                // If no font name is saved, a fixed bold font is used and the saved size is
                // ignored. If a name is saved, the saved size is used as it stands. A size of 0
                // makes the Font constructor throw ArgumentException.
                System.Drawing.Font font = new System.Drawing.Font("B Tehran", 20f, System.Drawing.FontStyle.Bold);
                if (sarbarg1FontName != "") font = new System.Drawing.Font(sarbarg1FontName, (float)sarbarg1FontSize, style);
                // ApplyFont replaces the field's designed font entirely, including its style
                // flags.
                fieldObject3.ApplyFont(font);

                // Same centring as Sarbarg1 but with a strict greater-than test. A field exactly
                // as wide as the page gets Left 0 either way, since (0) / 2 is also 0.
                CrystalDecisions.CrystalReports.Engine.FieldObject fieldObject4 = (section2.ReportObjects["Sarbarg2"] as CrystalDecisions.CrystalReports.Engine.FieldObject);
                if (pageContentWidth - fieldObject4.Width > 0) fieldObject4.Left = (pageContentWidth - fieldObject4.Width) / 2; else fieldObject4.Left = 0;
                fieldObject4.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;
                string sarbarg2FontName = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceSarbarg2FontName");
                string sarbarg2FontStyle = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceSarbarg2FontStyle");
                // The shared style variable is reset before each parse. Without the reset, a style
                // text containing neither "bold" nor "regular" would inherit the previous header's
                // flags before italic, strikeout or underline are added.
                style = System.Drawing.FontStyle.Regular;
                if (sarbarg2FontStyle.ToLower().IndexOf("bold") >= 0) style = System.Drawing.FontStyle.Bold;
                if (sarbarg2FontStyle.ToLower().IndexOf("regular") >= 0) style = System.Drawing.FontStyle.Regular;
                if (sarbarg2FontStyle.ToLower().IndexOf("italic") >= 0) style |= System.Drawing.FontStyle.Italic;
                if (sarbarg2FontStyle.ToLower().IndexOf("strikeout") >= 0) style |= System.Drawing.FontStyle.Strikeout;
                if (sarbarg2FontStyle.ToLower().IndexOf("underline") >= 0) style |= System.Drawing.FontStyle.Underline;
                int sarbarg2FontSize = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceSarbarg2FontSize");
                int sarbarg2ForeColorCode = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceSarbarg2ForeColorCode");
                fieldObject4.Color = System.Drawing.Color.FromArgb(sarbarg2ForeColorCode);
                // Both header defaults are 20-point bold. The five footer comments below default
                // to 11-point bold instead.
                System.Drawing.Font font2 = new System.Drawing.Font("B Tehran", 20f, System.Drawing.FontStyle.Bold);
                if (sarbarg2FontName != "") font2 = new System.Drawing.Font(sarbarg2FontName, (float)sarbarg2FontSize, style);
                fieldObject4.ApplyFont(font2);

                // EndComment1 is taken from Section4, unlike the other four comments, which are
                // taken from Section2.
                CrystalDecisions.CrystalReports.Engine.FieldObject fieldObject5 = (section4.ReportObjects["EndComment1"] as CrystalDecisions.CrystalReports.Engine.FieldObject);
                if (pageContentWidth - fieldObject5.Width >= 0) fieldObject5.Left = (pageContentWidth - fieldObject5.Width) / 2; else fieldObject5.Left = 0;
                fieldObject5.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;
                string endComment1FontName = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment1FontName");
                string endComment1FontStyle = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment1FontStyle");
                style = System.Drawing.FontStyle.Regular;
                if (endComment1FontStyle.ToLower().IndexOf("bold") >= 0) style = System.Drawing.FontStyle.Bold;
                if (endComment1FontStyle.ToLower().IndexOf("regular") >= 0) style = System.Drawing.FontStyle.Regular;
                if (endComment1FontStyle.ToLower().IndexOf("italic") >= 0) style |= System.Drawing.FontStyle.Italic;
                if (endComment1FontStyle.ToLower().IndexOf("strikeout") >= 0) style |= System.Drawing.FontStyle.Strikeout;
                if (endComment1FontStyle.ToLower().IndexOf("underline") >= 0) style |= System.Drawing.FontStyle.Underline;
                int endComment1FontSize = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment1FontSize");
                int endComment1ForeColorCode = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment1ForeColorCode");
                fieldObject5.Color = System.Drawing.Color.FromArgb(endComment1ForeColorCode);
                System.Drawing.Font font3 = new System.Drawing.Font("B Tehran", 11f, System.Drawing.FontStyle.Bold);
                if (endComment1FontName != "") font3 = new System.Drawing.Font(endComment1FontName, (float)endComment1FontSize, style);
                fieldObject5.ApplyFont(font3);

                // EndComment2 to EndComment5 repeat the EndComment1 steps, each with its own
                // setting keys for font name, style, size and colour, and each resets the style
                // first.
                CrystalDecisions.CrystalReports.Engine.FieldObject fieldObject6 = (section2.ReportObjects["EndComment2"] as CrystalDecisions.CrystalReports.Engine.FieldObject);
                if (pageContentWidth - fieldObject3.Width >= 0) fieldObject6.Left = (pageContentWidth - fieldObject3.Width) / 2; else fieldObject6.Left = 0;
                fieldObject6.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;
                string endComment2FontName = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment2FontName");
                string endComment2FontStyle = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment2FontStyle");
                style = System.Drawing.FontStyle.Regular;
                if (endComment2FontStyle.ToLower().IndexOf("bold") >= 0) style = System.Drawing.FontStyle.Bold;
                if (endComment2FontStyle.ToLower().IndexOf("regular") >= 0) style = System.Drawing.FontStyle.Regular;
                if (endComment2FontStyle.ToLower().IndexOf("italic") >= 0) style |= System.Drawing.FontStyle.Italic;
                if (endComment2FontStyle.ToLower().IndexOf("strikeout") >= 0) style |= System.Drawing.FontStyle.Strikeout;
                if (endComment2FontStyle.ToLower().IndexOf("underline") >= 0) style |= System.Drawing.FontStyle.Underline;
                int endComment2FontSize = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment2FontSize");
                int endComment2ForeColorCode = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment2ForeColorCode");
                fieldObject6.Color = System.Drawing.Color.FromArgb(endComment2ForeColorCode);
                System.Drawing.Font font4 = new System.Drawing.Font("B Tehran", 11f, System.Drawing.FontStyle.Bold);
                if (endComment2FontName != "") font4 = new System.Drawing.Font(endComment2FontName, (float)endComment2FontSize, style);
                fieldObject6.ApplyFont(font4);

                CrystalDecisions.CrystalReports.Engine.FieldObject fieldObject7 = (section2.ReportObjects["EndComment3"] as CrystalDecisions.CrystalReports.Engine.FieldObject);
                if (pageContentWidth - fieldObject3.Width >= 0) fieldObject7.Left = (pageContentWidth - fieldObject3.Width) / 2; else fieldObject7.Left = 0;
                fieldObject7.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;
                string endComment3FontName = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment3FontName");
                string endComment3FontStyle = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment3FontStyle");
                style = System.Drawing.FontStyle.Regular;
                if (endComment3FontStyle.ToLower().IndexOf("bold") >= 0) style = System.Drawing.FontStyle.Bold;
                if (endComment3FontStyle.ToLower().IndexOf("regular") >= 0) style = System.Drawing.FontStyle.Regular;
                if (endComment3FontStyle.ToLower().IndexOf("italic") >= 0) style |= System.Drawing.FontStyle.Italic;
                if (endComment3FontStyle.ToLower().IndexOf("strikeout") >= 0) style |= System.Drawing.FontStyle.Strikeout;
                if (endComment3FontStyle.ToLower().IndexOf("underline") >= 0) style |= System.Drawing.FontStyle.Underline;
                int endComment3FontSize = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment3FontSize");
                int endComment3ForeColorCode = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment3ForeColorCode");
                fieldObject7.Color = System.Drawing.Color.FromArgb(endComment3ForeColorCode);
                System.Drawing.Font font5 = new System.Drawing.Font("B Tehran", 11f, System.Drawing.FontStyle.Bold);
                if (endComment3FontName != "") font5 = new System.Drawing.Font(endComment3FontName, (float)endComment3FontSize, style);
                fieldObject7.ApplyFont(font5);

                CrystalDecisions.CrystalReports.Engine.FieldObject fieldObject8 = (section2.ReportObjects["EndComment4"] as CrystalDecisions.CrystalReports.Engine.FieldObject);
                if (pageContentWidth - fieldObject3.Width >= 0) fieldObject8.Left = (pageContentWidth - fieldObject3.Width) / 2; else fieldObject8.Left = 0;
                fieldObject8.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;
                string endComment4FontName = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment4FontName");
                string endComment4FontStyle = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment4FontStyle");
                style = System.Drawing.FontStyle.Regular;
                if (endComment4FontStyle.ToLower().IndexOf("bold") >= 0) style = System.Drawing.FontStyle.Bold;
                if (endComment4FontStyle.ToLower().IndexOf("regular") >= 0) style = System.Drawing.FontStyle.Regular;
                if (endComment4FontStyle.ToLower().IndexOf("italic") >= 0) style |= System.Drawing.FontStyle.Italic;
                if (endComment4FontStyle.ToLower().IndexOf("strikeout") >= 0) style |= System.Drawing.FontStyle.Strikeout;
                if (endComment4FontStyle.ToLower().IndexOf("underline") >= 0) style |= System.Drawing.FontStyle.Underline;
                int endComment4FontSize = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment4FontSize");
                int endComment4ForeColorCode = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment4ForeColorCode");
                fieldObject8.Color = System.Drawing.Color.FromArgb(endComment4ForeColorCode);
                System.Drawing.Font font6 = new System.Drawing.Font("B Tehran", 11f, System.Drawing.FontStyle.Bold);
                if (endComment4FontName != "") font6 = new System.Drawing.Font(endComment4FontName, (float)endComment4FontSize, style);
                fieldObject8.ApplyFont(font6);

                CrystalDecisions.CrystalReports.Engine.FieldObject fieldObject9 = (section2.ReportObjects["EndComment5"] as CrystalDecisions.CrystalReports.Engine.FieldObject);
                if (pageContentWidth - fieldObject3.Width >= 0) fieldObject9.Left = (pageContentWidth - fieldObject3.Width) / 2; else fieldObject9.Left = 0;
                fieldObject9.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;
                string endComment5FontName = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment5FontName");
                string endComment5FontStyle = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment5FontStyle");
                style = System.Drawing.FontStyle.Regular;
                if (endComment5FontStyle.ToLower().IndexOf("bold") >= 0) style = System.Drawing.FontStyle.Bold;
                if (endComment5FontStyle.ToLower().IndexOf("regular") >= 0) style = System.Drawing.FontStyle.Regular;
                if (endComment5FontStyle.ToLower().IndexOf("italic") >= 0) style |= System.Drawing.FontStyle.Italic;
                if (endComment5FontStyle.ToLower().IndexOf("strikeout") >= 0) style |= System.Drawing.FontStyle.Strikeout;
                if (endComment5FontStyle.ToLower().IndexOf("underline") >= 0) style |= System.Drawing.FontStyle.Underline;
                int endComment5FontSize = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment5FontSize");
                int endComment5ForeColorCode = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment5ForeColorCode");
                fieldObject9.Color = System.Drawing.Color.FromArgb(endComment5ForeColorCode);
                System.Drawing.Font font7 = new System.Drawing.Font("B Tehran", 11f, System.Drawing.FontStyle.Bold);
                if (endComment5FontName != "") font7 = new System.Drawing.Font(endComment5FontName, (float)endComment5FontSize, style);
                fieldObject9.ApplyFont(font7);

                // Box_Top spans the full usable width. It is hidden when the per-user border
                // option is off. The same option, together with a blank Sarbarg1, later decides
                // whether ReportHeaderSection3 is hidden.
                CrystalDecisions.CrystalReports.Engine.BoxObject boxObject = (section2.ReportObjects["Box_Top"] as CrystalDecisions.CrystalReports.Engine.BoxObject);
                boxObject.Left = 0; boxObject.Right = pageContentWidth;
                if (!m_SetupNetDA.GetBoolByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRepBorder")) boxObject.ObjectFormat.EnableSuppress = true;
                // The line under Sarbarg2 in Section1 is stretched to the full usable width.
                CrystalDecisions.CrystalReports.Engine.LineObject lineObject = (section.ReportObjects["Line_Sarbarg2"] as CrystalDecisions.CrystalReports.Engine.LineObject);
                lineObject.Left = 0; lineObject.Right = pageContentWidth;
                // The footer box and line in Section4 are stretched edge to edge in the same way.
                CrystalDecisions.CrystalReports.Engine.BoxObject boxObject2 = (section4.ReportObjects["Box_End"] as CrystalDecisions.CrystalReports.Engine.BoxObject);
                boxObject2.Left = 0; boxObject2.Right = pageContentWidth;
                CrystalDecisions.CrystalReports.Engine.LineObject lineObject2 = (section4.ReportObjects["Line_End2"] as CrystalDecisions.CrystalReports.Engine.LineObject);
                lineObject2.Left = 0; lineObject2.Right = pageContentWidth;
                // Extending to the bottom of the section makes the title box grow with Section2
                // when its contents push the section taller.
                CrystalDecisions.CrystalReports.Engine.BoxObject boxObject3 = (section2.ReportObjects["TitleBox"] as CrystalDecisions.CrystalReports.Engine.BoxObject);
                boxObject3.Left = 0; boxObject3.Right = pageContentWidth; boxObject3.EnableExtendToBottomOfSection = true;
                // The detail box spans the width, with Top and Bottom both set to 0.
                CrystalDecisions.CrystalReports.Engine.BoxObject boxObject4 = (section3.ReportObjects["BoxDetail"] as CrystalDecisions.CrystalReports.Engine.BoxObject);
                boxObject4.Left = 0; boxObject4.Right = pageContentWidth; boxObject4.Top = 0; boxObject4.Bottom = 0;
                CrystalDecisions.CrystalReports.Engine.LineObject lineObject3 = (section3.ReportObjects["LineHorDetail"] as CrystalDecisions.CrystalReports.Engine.LineObject);
                // The width is read from PrintOptions again here. It still equals the local
                // pageContentWidth, because only the column loop later reduces that local value.
                lineObject3.Left = 0; lineObject3.Right = rpt.PrintOptions.PageContentWidth; lineObject3.EnableExtendToBottomOfSection = true;
                CrystalDecisions.CrystalReports.Engine.LineObject lineObject4 = (section3.ReportObjects["LineHorDetail2"] as CrystalDecisions.CrystalReports.Engine.LineObject);
                lineObject4.Left = 0; lineObject4.Right = rpt.PrintOptions.PageContentWidth; lineObject4.EnableExtendToBottomOfSection = true;
                // LineStorePrice spans the width. StorePrice is fetched now so the column loop can
                // give it the font of a placed Price or TotalPrice column.
                CrystalDecisions.CrystalReports.Engine.LineObject lineObject5 = (section3.ReportObjects["LineStorePrice"] as CrystalDecisions.CrystalReports.Engine.LineObject);
                lineObject5.Left = 0; lineObject5.Right = rpt.PrintOptions.PageContentWidth;
                CrystalDecisions.CrystalReports.Engine.FieldObject fieldObject10 = (section3.ReportObjects["StorePrice"] as CrystalDecisions.CrystalReports.Engine.FieldObject);
                // Hiding the product-code line here is not undone by the SpeedInvoiceHorLine
                // branch below, because that branch only sets the line's position.
                if (m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "SpeedPrintWithProductCode"))
                {
                    lineObject3.ObjectFormat.EnableSuppress = true;
                }
                if (m_SetupNetDA.GetBoolByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceHorLine"))
                {
                    lineObject3.Left = 0; lineObject3.Right = rpt.PrintOptions.PageContentWidth; lineObject3.EnableExtendToBottomOfSection = true;
                }
                else
                {
                    lineObject3.ObjectFormat.EnableSuppress = true;
                }

                // index starts at 0 so it is still a valid list position when no column gets
                // placed.
                int columnIndex = 0;
                int index = columnIndex;
                // The name of the user's default column layout. Together with the user id and the
                // fixed key SpeedInvoiceSetting, it selects one saved list of columns.
                string repDefaultName = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRepDefaultName");
                Telbelor.DA.PrintDA.AdvancedPrintSetupDA advancedPrintSetupDA = new Telbelor.DA.PrintDA.AdvancedPrintSetupDA();
                // The list's order decides placement: the first shown column lands at the right
                // edge and each later one goes further left.
                System.Collections.Generic.IList<Telbelor.Model.Data.PrintDATA.AdvancedPrintSetupDATA> columnSettings = advancedPrintSetupDA.GetByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceSetting", repDefaultName);
                // No saved layout under this name, so the built-in column set is used. UOMName and
                // DiscountPercent are listed but have their show flag set to false. The last two
                // numbers of each entry feed JahateNamayesh (alignment 1 to 3) and Pahna (width in
                // 55-unit steps).
                if (columnSettings.Count == 0)
                {
                    columnSettings = new System.Collections.Generic.List<Telbelor.Model.Data.PrintDATA.AdvancedPrintSetupDATA>();
                    // idInPrint numbers the built-in entries 1 to 6 in the order they are added.
                    int idInPrint = 1;
                    // ProductName comes first, so it sits at the right edge. Its width of 30 steps
                    // gives 1650 units.
                    columnSettings.Add(new Telbelor.Model.Data.PrintDATA.AdvancedPrintSetupDATA("ProductName", "نام کالا", "نام کالا", true, idInPrint++, "B Tehran", 10, System.Drawing.Color.Black.ToArgb(), "Bold", 3, 30));
                    columnSettings.Add(new Telbelor.Model.Data.PrintDATA.AdvancedPrintSetupDATA("Few", "تعداد", "تعداد", true, idInPrint++, "B Nazanin", 10, System.Drawing.Color.Black.ToArgb(), "Bold", 2, 7));
                    columnSettings.Add(new Telbelor.Model.Data.PrintDATA.AdvancedPrintSetupDATA("UOMName", "نام واحد", "واحد", false, idInPrint++, "B Tehran", 10, System.Drawing.Color.Black.ToArgb(), "Bold", 2, 8));
                    columnSettings.Add(new Telbelor.Model.Data.PrintDATA.AdvancedPrintSetupDATA("Price", "قیمت واحد", "فی", true, idInPrint++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", 2, 15));
                    columnSettings.Add(new Telbelor.Model.Data.PrintDATA.AdvancedPrintSetupDATA("DiscountPercent", "تخفیف", "تخفیف", false, idInPrint++, "B Nazanin", 10, System.Drawing.Color.Black.ToArgb(), "Bold", 2, 7));
                    columnSettings.Add(new Telbelor.Model.Data.PrintDATA.AdvancedPrintSetupDATA("TotalPrice", "جمع خالص", "جمع خالص", true, idInPrint++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", 2, 25));
                }
                // The loop reuses the outer columnIndex instead of declaring its own counter. The
                // value it stops at is read by the hiding loop after it.
                for (columnIndex = 0; columnIndex < columnSettings.Count; columnIndex++)
                {
                    // Each column uses two designer objects: the field named FieldName and its
                    // header text named FieldName plus "1". For example, Price pairs with Price1.
                    // A name that is missing or has another object type gives null.
                    CrystalDecisions.CrystalReports.Engine.FieldObject fieldObject11 = (section3.ReportObjects[columnSettings[columnIndex].FieldName] as CrystalDecisions.CrystalReports.Engine.FieldObject);
                    CrystalDecisions.CrystalReports.Engine.TextObject textObject = (section3.ReportObjects[columnSettings[columnIndex].FieldName + "1"] as CrystalDecisions.CrystalReports.Engine.TextObject);
                    // Namayesh is the show flag. Hidden entries are suppressed in the else branch
                    // and take no width from the budget.
                    if (columnSettings[columnIndex].Namayesh)
                    {
                        // A shown entry whose field object is missing is skipped entirely. It is
                        // neither placed nor hidden, and it consumes no width.
                        if (fieldObject11 != null)
                        {
                            // Column styles use the same substring parsing as the headers.
                            // "Regular" found anywhere resets any earlier Bold.
                            System.Drawing.FontStyle style2 = System.Drawing.FontStyle.Regular;
                            if (columnSettings[columnIndex].GhalamStyle.ToLower().IndexOf("bold") >= 0) style2 = System.Drawing.FontStyle.Bold;
                            if (columnSettings[columnIndex].GhalamStyle.ToLower().IndexOf("regular") >= 0) style2 = System.Drawing.FontStyle.Regular;
                            if (columnSettings[columnIndex].GhalamStyle.ToLower().IndexOf("italic") >= 0) style2 |= System.Drawing.FontStyle.Italic;
                            if (columnSettings[columnIndex].GhalamStyle.ToLower().IndexOf("strikeout") >= 0) style2 |= System.Drawing.FontStyle.Strikeout;
                            if (columnSettings[columnIndex].GhalamStyle.ToLower().IndexOf("underline") >= 0) style2 |= System.Drawing.FontStyle.Underline;
                            // Column fonts have no fallback. The saved name and size are used as
                            // they stand, and the built-in list always supplies both.
                            System.Drawing.Font columnFont = new System.Drawing.Font(columnSettings[columnIndex].GhalamName, (float)columnSettings[columnIndex].GhalamSize, style2);
                            fieldObject11.ApplyFont(columnFont);
                            // JahateNamayesh 1, 2 and 3 give left, centre and right alignment. Any
                            // other value leaves the alignment set in the designer.
                            switch (columnSettings[columnIndex].JahateNamayesh)
                            {
                                case 1: fieldObject11.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.LeftAlign; break;
                                case 2: fieldObject11.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign; break;
                                case 3: fieldObject11.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.RightAlign; break;
                            }
                            // Every column takes section3's height, which was set from
                            // FishprintRowHeight before the loop. That earlier assignment must
                            // stay ahead of this loop.
                            fieldObject11.Height = section3.Height;
                            // Widths are stored in steps of 55 units. Price at Pahna 15 becomes
                            // 825 units wide.
                            fieldObject11.Width = columnSettings[columnIndex].Pahna * 55;
                            // Columns are laid out from the right edge leftwards. Each shown
                            // column uses up its width plus a 40-unit gap from the remaining
                            // width. With 4000 free, ProductName at Pahna 30 is 1650 wide and
                            // lands at 4000 - 1650 - 40 = 2310. Few at Pahna 7 is 385 wide and
                            // lands at 2310 - 385 - 40 = 1885.
                            pageContentWidth = pageContentWidth - fieldObject11.Width - 40;
                            // A negative remainder means this column does not fit. It is hidden
                            // and the loop stops. columnIndex is left on this column, and the loop after
                            // the next block hides every later entry.
                            if (pageContentWidth >= 0)
                            {
                                // Top 0 keeps each field aligned with the top of the item row.
                                fieldObject11.Left = pageContentWidth; fieldObject11.Top = 0;
                                // The header text shares the field's Left and Width, so each title
                                // sits directly above its column. Its text comes from OnvaneTitr
                                // and is centred.
                                textObject.Left = pageContentWidth;
                                textObject.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;
                                textObject.Text = columnSettings[columnIndex].OnvaneTitr;
                                textObject.Width = fieldObject11.Width;
                                // index ends on the last column that was placed, which is the
                                // leftmost one. Its left border is cleared below so the receipt
                                // has no line on its outer left edge.
                                index = columnIndex;
                                // StorePrice takes the font of Price or TotalPrice. If both are
                                // placed, TotalPrice's font wins because it comes later in the
                                // list.
                                if (columnSettings[columnIndex].FieldName == "Price" || columnSettings[columnIndex].FieldName == "TotalPrice") fieldObject10.ApplyFont(columnFont);
                            }
                            else
                            {
                                fieldObject11.ObjectFormat.EnableSuppress = true;
                                textObject.ObjectFormat.EnableSuppress = true;
                                break;
                            }
                            // A per-user option draws a vertical separator as each placed column's
                            // left border. The leftmost placed column then has its left border
                            // removed after the loop.
                            if (m_SetupNetDA.GetBoolByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceVerLine")) fieldObject11.Border.LeftLineStyle = CrystalDecisions.Shared.LineStyle.SingleLine;
                        }
                    }
                    else
                    {
                        // A hidden entry suppresses both its field and its header text. Because it
                        // takes no width, the remaining columns close up the gap.
                        fieldObject11.ObjectFormat.EnableSuppress = true;
                        textObject.ObjectFormat.EnableSuppress = true;
                    }
                }
                // columnSettings[index] is read even if no column was placed. index then stays 0, so the
                // first entry is used.
                CrystalDecisions.CrystalReports.Engine.FieldObject fieldObject12 = (section3.ReportObjects[columnSettings[index].FieldName] as CrystalDecisions.CrystalReports.Engine.FieldObject);
                CrystalDecisions.CrystalReports.Engine.TextObject textObject2 = (section3.ReportObjects[columnSettings[index].FieldName + "1"] as CrystalDecisions.CrystalReports.Engine.TextObject);
                // Only the leftmost placed column loses its left border, so any separators appear
                // only between columns.
                fieldObject12.Border.LeftLineStyle = CrystalDecisions.Shared.LineStyle.NoLine;
                textObject2.Border.LeftLineStyle = CrystalDecisions.Shared.LineStyle.NoLine;
                // This starts at columnIndex, where the layout loop stopped. After a full pass columnIndex
                // equals columnSettings.Count and nothing is hidden. After a break it hides the column
                // that did not fit and all the entries that follow it.
                for (int i = columnIndex; i < columnSettings.Count; i++)
                {
                    fieldObject12 = (section3.ReportObjects[columnSettings[i].FieldName] as CrystalDecisions.CrystalReports.Engine.FieldObject);
                    textObject2 = (section3.ReportObjects[columnSettings[i].FieldName + "1"] as CrystalDecisions.CrystalReports.Engine.TextObject);
                    // Only the field is checked for null; the header text object is assumed to
                    // exist whenever its field does.
                    if (fieldObject12 != null)
                    {
                        fieldObject12.ObjectFormat.EnableSuppress = true;
                        textObject2.ObjectFormat.EnableSuppress = true;
                    }
                }

                // A fresh typed DataSet is built on every call. It holds the tables
                // SpeedInvoiceDT, SpeedAdjustmentDT, SpeedInvoiceArmDT and QRDT used by this
                // report.
                Telbelor.WinUI.Forms.DataSet.SpeedInvoice_DataSet speedInvoice_DataSet = new Telbelor.WinUI.Forms.DataSet.SpeedInvoice_DataSet();
                // The invoice is read from storage by id rather than taken from the form. Its
                // customer, user, location, courier link and item list all feed the rows below.
                Telbelor.Model.Data.SpeedInvoiceDATA speedInvoice = speedInvoiceDA.GetById(_SpeedInvoiceId);
                decimal customerMandeh = new decimal(0);
                // A per-user switch that controls both the balance query and the visibility of the
                // balance footer.
                bool printCustomerMandeh = m_SetupNetDA.GetBoolByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoicePrintCustomerMandeh");
                // The customer balance is only queried when the option is on. Otherwise every row
                // carries 0 and the balance footer is hidden.
                if (printCustomerMandeh) customerMandeh = m_CustomerDA.RetMandehHesabWithForiNesiyeh(speedInvoice.theCustomer.CustomerId);
                rpt.ReportFooterSection_CustomerMandeh.SectionFormat.EnableSuppress = !printCustomerMandeh;
                // One row is added per invoice item. The invoice-level values such as totals,
                // payments, customer and desk are repeated on every row. An invoice with no items
                // produces an empty detail table.
                for (int j = 0; j < speedInvoice.theSpeedInvoiceItem.Count; j++)
                {
                    System.Data.DataRow dataRow = speedInvoice_DataSet.Tables["SpeedInvoiceDT"].NewRow();
                    dataRow["SpeedInvoiceId"] = _SpeedInvoiceId;
                    dataRow["StartDate"] = speedInvoice.StartDate;
                    dataRow["StartTime"] = speedInvoice.StartTime;
                    // Customer code, address, user name and the other text fields follow the same
                    // rule: take the value, then replace it with "---" when it trims to empty.
                    dataRow["CustomerCode"] = speedInvoice.theCustomer.CustomerCode;
                    // Empty text fields are replaced with "---" so the printed cell is never
                    // blank. Whitespace-only values count as empty because of Trim().
                    if (dataRow["CustomerCode"].ToString().Trim() == "") dataRow["CustomerCode"] = "---";
                    // Both names are joined with a space. With both parts empty the value is a
                    // single space, which trims to empty and becomes "---".
                    dataRow["CustomerName"] = speedInvoice.theCustomer.FirstName + " " + speedInvoice.theCustomer.LastName;
                    if (dataRow["CustomerName"].ToString().Trim() == "") dataRow["CustomerName"] = "---";
                    dataRow["Address"] = speedInvoice.theCustomer.Address;
                    if (dataRow["Address"].ToString().Trim() == "") dataRow["Address"] = "---";
                    dataRow["UserName"] = speedInvoice.theUser.UserName;
                    if (dataRow["UserName"].ToString().Trim() == "") dataRow["UserName"] = "---";
                    // The courier name is taken only when a vaseteh is attached. Otherwise it is
                    // set to empty and then falls through to "---" on the next check.
                    if (speedInvoice.TheSpeedInvoiceVaseteh.Thevaseteh != null)
                    {
                        dataRow["PeikName"] = speedInvoice.TheSpeedInvoiceVaseteh.Thevaseteh.FirstName + " " + speedInvoice.TheSpeedInvoiceVaseteh.Thevaseteh.LastName;
                    }
                    else
                    {
                        dataRow["PeikName"] = "";
                    }
                    if (dataRow["PeikName"].ToString().Trim() == "") dataRow["PeikName"] = "---";
                    // Per-item columns come from theSpeedInvoiceItem[j]: product name, quantity,
                    // unit name, unit price and line total.
                    dataRow["ProductName"] = speedInvoice.theSpeedInvoiceItem[j].TheProduct.ProductName;
                    dataRow["Few"] = speedInvoice.theSpeedInvoiceItem[j].Few;
                    dataRow["UOMName"] = speedInvoice.theSpeedInvoiceItem[j].theUOM.UOMName;
                    dataRow["Price"] = speedInvoice.theSpeedInvoiceItem[j].Price;
                    dataRow["TotalPrice"] = speedInvoice.theSpeedInvoiceItem[j].TotalPrice;
                    // Payment split and invoice totals are copied unchanged onto every row. The
                    // report can read them from any row.
                    dataRow["FNaghd"] = speedInvoice.FNaghd;
                    dataRow["FNesieh"] = speedInvoice.FNesieh;
                    dataRow["Bon"] = speedInvoice.Bon;
                    dataRow["FCart"] = speedInvoice.Fcart;
                    dataRow["SubTotalPrice"] = speedInvoice.SubTotalPrice;
                    dataRow["TotalDiscount"] = speedInvoice.TotalDiscount;
                    dataRow["TotalCharge"] = speedInvoice.TotalCharge;
                    dataRow["Description"] = speedInvoice.Description;
                    if (dataRow["Description"].ToString().Trim() == "") dataRow["Description"] = "---";
                    // DeskNumber and Outer_Order are copied as stored. Outer_Order also chooses
                    // the title text near the end of the receipt branch.
                    dataRow["DeskNumber"] = speedInvoice.DeskNumber;
                    dataRow["Outer_Order"] = speedInvoice.Outer_Order;
                    // PlaceId and KitchenId come from the item's product.
                    dataRow["PlaceId"] = speedInvoice.theSpeedInvoiceItem[j].TheProduct.PlaceId;
                    dataRow["KitchenId"] = speedInvoice.theSpeedInvoiceItem[j].TheProduct.KitchenId;
                    dataRow["ItemDescription"] = speedInvoice.theSpeedInvoiceItem[j].Description;
                    if (dataRow["ItemDescription"].ToString().Trim() == "") dataRow["ItemDescription"] = "---";
                    // InvoiceType is copied as stored. The value 'S' also hides the title later.
                    dataRow["InvoiceType"] = speedInvoice.InvoiceType;
                    dataRow["LocationName"] = speedInvoice.TheLocation.LocationName;
                    if (dataRow["LocationName"].ToString().Trim() == "") dataRow["LocationName"] = "---";
                    // The guest count is stored as text, not as a number.
                    dataRow["FewGuest"] = speedInvoice.FewGuest.ToString();
                    dataRow["OfficeTel"] = speedInvoice.theCustomer.OfficeTel;
                    if (dataRow["OfficeTel"].ToString().Trim() == "") dataRow["OfficeTel"] = "---";
                    dataRow["OfficeMobile"] = speedInvoice.theCustomer.OfficeMobile;
                    if (dataRow["OfficeMobile"].ToString().Trim() == "") dataRow["OfficeMobile"] = "---";
                    // Product code and the per-item discount percent, discount value and subtotal
                    // are copied as stored. The StartDate and StartTime copied earlier also feed
                    // the barcode.
                    dataRow["ProductCode"] = speedInvoice.theSpeedInvoiceItem[j].ProductCode;
                    dataRow["DiscountPercent"] = speedInvoice.theSpeedInvoiceItem[j].DiscountPercent;
                    dataRow["DiscountValue"] = speedInvoice.theSpeedInvoiceItem[j].DiscountValue;
                    dataRow["TotalProduct"] = speedInvoice.TotalProduct;
                    dataRow["RowSubTotalPrice"] = speedInvoice.theSpeedInvoiceItem[j].SubTotalPrice;
                    // The same balance goes on every row. It is 0 unless the balance option is on.
                    dataRow["CustomerMandeh"] = customerMandeh;
                    // The item's start and end times are text. They are parsed only when both are
                    // non-empty.
                    string firstTime = speedInvoice.theSpeedInvoiceItem[j].FirstTime;
                    string endTime = speedInvoice.theSpeedInvoiceItem[j].EndTime;
                    // Items without both a start time and an end time get an empty TimeWork.
                    if (firstTime == "" || endTime == "") dataRow["TimeWork"] = "";
                    else
                    {
                        // TimeSpan.Parse reads text such as "10:00" or "10:00:00" as a time of
                        // day.
                        System.TimeSpan t = System.TimeSpan.Parse(firstTime);
                        System.TimeSpan t2 = System.TimeSpan.Parse(endTime);
                        // When the end is earlier than the start, t3 is negative and the value
                        // computed from it is replaced by the midnight-crossing branch below.
                        System.TimeSpan t3 = t2 - t;
                        // TimeWork is minutes multiplied by quantity: 60 × Few × hours. Running
                        // 10:00 to 11:30 with Few 2 gives 60 × 2 × 1.5 = 180. TimeSpan.Parse
                        // throws on text it cannot read.
                        string timeWork = m_CommonDA.FixedMyNumber((new decimal(60) * speedInvoice.theSpeedInvoiceItem[j].Few * (decimal)t3.TotalHours).ToString());
                        // An end time earlier than the start is treated as crossing midnight. Both
                        // times are rebuilt on today and tomorrow, so 23:00 to 01:00 counts as 2
                        // hours (120 minutes for Few 1). This rebuild needs the first five
                        // characters to be "HH:mm".
                        if (t2 < t)
                        {
                            // Only the calendar dates of now and tomorrow matter. They are one day
                            // apart, so the result does not depend on the current time.
                            System.DateTime now = System.DateTime.Now;
                            System.DateTime dateTime = now.AddDays(1.0);
                            // Only hours and minutes are used here, so seconds are dropped.
                            // 23:00:30 to 01:00:10 at Few 1 counts as exactly 120 minutes.
                            System.DateTime t4 = new System.DateTime(now.Year, now.Month, now.Day, System.Convert.ToInt32(firstTime.Substring(0, 2)), System.Convert.ToInt32(firstTime.Substring(3, 2)), 0);
                            System.DateTime t5 = new System.DateTime(dateTime.Year, dateTime.Month, dateTime.Day, System.Convert.ToInt32(endTime.Substring(0, 2)), System.Convert.ToInt32(endTime.Substring(3, 2)), 0);
                            System.TimeSpan t6 = t5.Subtract(t4);
                            timeWork = m_CommonDA.FixedMyNumber((new decimal(60) * speedInvoice.theSpeedInvoiceItem[j].Few * (decimal)t6.TotalHours).ToString());
                        }
                        dataRow["TimeWork"] = timeWork;
                    }
                    // The row is added only after all of its columns are filled, including
                    // TimeWork.
                    speedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows.Add(dataRow);
                }
                // Adjustments are loaded separately by invoice id. Only the three configured kinds
                // are reduced to amounts below.
                Telbelor.DA.SpeedInvoiceAdjustmentDA speedInvoiceAdjustmentDA = new Telbelor.DA.SpeedInvoiceAdjustmentDA();
                System.Collections.Generic.IList<Telbelor.Model.Data.SpeedInvoiceAdjustmentDATA> speedInvoiceAdjustmentBySpeedInvoiceId = speedInvoiceAdjustmentDA.GetSpeedInvoiceAdjustmentBySpeedInvoiceId(_SpeedInvoiceId);
                decimal serviceAmount = new decimal(0); decimal afzoodehAmount = new decimal(0); decimal discountAmount = new decimal(0);
                // The "Fori" adjustment ids are software-wide settings. The formal path reads the
                // same three keys.
                int serviceAdjustmentId = softwareSettingDA.GetIdByName("ForiServiceAdjustmentId");
                int afzoodehAdjustmentId = softwareSettingDA.GetIdByName("ForiAfzoodehAdjustmentId");
                int takhfifAdjustmentId = softwareSettingDA.GetIdByName("ForiTakhfifAdjustmentId");
                // Adjustments are matched against the three ids configured in software settings.
                // Any other adjustment id is ignored. If one id appears more than once, the last
                // amount wins.
                for (int k = 0; k < speedInvoiceAdjustmentBySpeedInvoiceId.Count; k++)
                {
                    if (speedInvoiceAdjustmentBySpeedInvoiceId[k].AdjustmentId == takhfifAdjustmentId) discountAmount = speedInvoiceAdjustmentBySpeedInvoiceId[k].Amount;
                    else if (speedInvoiceAdjustmentBySpeedInvoiceId[k].AdjustmentId == serviceAdjustmentId) serviceAmount = speedInvoiceAdjustmentBySpeedInvoiceId[k].Amount;
                    else if (speedInvoiceAdjustmentBySpeedInvoiceId[k].AdjustmentId == afzoodehAdjustmentId) afzoodehAmount = speedInvoiceAdjustmentBySpeedInvoiceId[k].Amount;
                }
                // Exactly one adjustment row is always added, even with no adjustments. Its
                // amounts are then 0.
                System.Data.DataRow dataRow2 = speedInvoice_DataSet.Tables["SpeedAdjustmentDT"].NewRow();
                dataRow2["SpeedInvoiceId"] = _SpeedInvoiceId;
                dataRow2["Service"] = serviceAmount;
                dataRow2["Afzoodeh"] = afzoodehAmount;
                dataRow2["Discount"] = discountAmount;
                speedInvoice_DataSet.Tables["SpeedAdjustmentDT"].Rows.Add(dataRow2);
                // The connection string comes from the static SplashForm.ConStr, so this query
                // uses the same database connection string as the rest of the program.
                string conStr = Telbelor.WinUI.Forms.SplashForm.ConStr;
                // The using blocks dispose the command and connection even when Fill throws, so
                // the connection is closed after the catch runs.
                using (System.Data.SqlClient.SqlConnection sqlConnection = new System.Data.SqlClient.SqlConnection(conStr))
                {
                    using (System.Data.SqlClient.SqlCommand sqlCommand = new System.Data.SqlClient.SqlCommand())
                    {
                        sqlCommand.Connection = sqlConnection;
                        sqlCommand.CommandType = System.Data.CommandType.Text;
                        // The query returns every InvoiceArm row, with the column renamed Arm. The
                        // report binds to that column name in SpeedInvoiceArmDT.
                        sqlCommand.CommandText = "SELECT     InvoiceArm As Arm  FROM         dbo.InvoiceArm";
                        // The query takes no parameters; clearing the collection leaves the
                        // command with none.
                        sqlCommand.Parameters.Clear();
                        // If the arm query fails, the user sees the message and printing carries
                        // on with SpeedInvoiceArmDT left empty.
                        try
                        {
                            sqlConnection.Open();
                            using (System.Data.SqlClient.SqlDataAdapter sqlDataAdapter = new System.Data.SqlClient.SqlDataAdapter(sqlCommand))
                            {
                                sqlDataAdapter.SelectCommand = sqlCommand;
                                // A CommandTimeout of 0 means the query waits with no time limit.
                                sqlDataAdapter.SelectCommand.CommandTimeout = 0;
                                // Filling by table name puts the rows into the typed
                                // SpeedInvoiceArmDT table of this DataSet.
                                sqlDataAdapter.Fill(speedInvoice_DataSet, "SpeedInvoiceArmDT");
                            }
                        }
                        catch (System.Exception exception8)
                        {
                            // The error text is shown in a right-to-left message box with the stop
                            // icon. Printing then continues without arm rows.
                            MsgBox.ShowMessage(0, exception8.Message, "خطا  ", "تائید", "", "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign | System.Windows.Forms.MessageBoxOptions.RtlReading);
                        }
                    }
                }
                // Address and customer code start hidden and are shown only when the customer
                // record asks for them.
                CrystalDecisions.CrystalReports.Engine.FieldObject fieldObject13 = (section4.ReportObjects["Address1"] as CrystalDecisions.CrystalReports.Engine.FieldObject);
                CrystalDecisions.CrystalReports.Engine.FieldObject fieldObject14 = (section4.ReportObjects["CustomerCode1"] as CrystalDecisions.CrystalReports.Engine.FieldObject);
                CrystalDecisions.CrystalReports.Engine.TextObject textObject3 = (section4.ReportObjects["Text_Code"] as CrystalDecisions.CrystalReports.Engine.TextObject);
                fieldObject13.ObjectFormat.EnableSuppress = true;
                fieldObject14.ObjectFormat.EnableSuppress = true;
                textObject3.ObjectFormat.EnableSuppress = true;
                // PrintAddress and PrintCode are per-customer flags. They are also passed later as
                // report parameters of the same names.
                if (speedInvoice.theCustomer.PrintAddress) fieldObject13.ObjectFormat.EnableSuppress = false;
                if (speedInvoice.theCustomer.PrintCode)
                {
                    fieldObject14.ObjectFormat.EnableSuppress = false;
                    textObject3.ObjectFormat.EnableSuppress = false;
                }
                // Although named like a label, Text_DeskNumber is fetched as a field object,
                // together with the DeskNumber field in Section2.
                CrystalDecisions.CrystalReports.Engine.FieldObject fieldObject15 = (section2.ReportObjects["Text_DeskNumber"] as CrystalDecisions.CrystalReports.Engine.FieldObject);
                CrystalDecisions.CrystalReports.Engine.FieldObject fieldObject16 = (section2.ReportObjects["DeskNumber"] as CrystalDecisions.CrystalReports.Engine.FieldObject);
                // Desk number fields stay visible only when mych is 'D' or 'R'.
                if (mych != 'D' && mych != 'R')
                {
                    fieldObject15.ObjectFormat.EnableSuppress = true;
                    fieldObject16.ObjectFormat.EnableSuppress = true;
                }
                // Payable total = subtotal + service + surcharge − discount. For example, 100000 +
                // 10000 + 9000 − 5000 = 114000. Convert.ToInt64 rounds any fraction to the nearest
                // whole number, with halves going to the even side.
                long payableTotal = System.Convert.ToInt64(speedInvoice.SubTotalPrice + serviceAmount + afzoodehAmount - discountAmount);
                // QR printing is a per-workstation option.
                bool printQRBarcode = m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "PrintQRBarcode");
                // The QR section prints only when the option is on and PrintQRBarcodeinPrint
                // returns both images. Otherwise the section is hidden.
                if (printQRBarcode)
                {
                    string qr1 = ""; string qr2 = "";
                    // PrintQRBarcodeinPrint receives the total after Gerdkardan and returns two
                    // strings through out parameters. Empty defaults mean a call that sets neither
                    // leaves the QR section hidden.
                    PrintQRBarcodeinPrint(m_CommonDA.Gerdkardan(payableTotal), out qr1, out qr2);
                    if (qr1 != "" && qr2 != "")
                    {
                        System.Data.DataRow dataRow3 = speedInvoice_DataSet.Tables["QRDT"].NewRow();
                        // Both strings are turned into byte arrays by
                        // Picture_Helper.ConvertBase64ToByte and stored in the QR1 and QR2 columns
                        // of a single QRDT row.
                        dataRow3["QR1"] = Telbelor.Model.Data.KFCQRBarcode.Picture_Helper.ConvertBase64ToByte(qr1);
                        dataRow3["QR2"] = Telbelor.Model.Data.KFCQRBarcode.Picture_Helper.ConvertBase64ToByte(qr2);
                        speedInvoice_DataSet.Tables["QRDT"].Rows.Add(dataRow3);
                    }
                    else
                    {
                        rpt.ReportFooterSection_QR.SectionFormat.EnableSuppress = true;
                    }
                }
                else
                {
                    rpt.ReportFooterSection_QR.SectionFormat.EnableSuppress = true;
                }
                // The data source is bound only after the item, adjustment, arm and QR tables are
                // filled. Parameters are set after binding.
                rpt.SetDataSource(speedInvoice_DataSet);
                // The printed grand total is the rounded payable total, the same value given to
                // the QR helper.
                rpt.SetParameterValue("JameKoleInvoice", m_CommonDA.Gerdkardan(payableTotal));
                // The surcharge parameter is 8.2569% of the total, made whole and then passed
                // through Gerdkardan. For 114000 this is 9412.87, which becomes 9413 before
                // Gerdkardan.
                long afzoodehSoori = m_CommonDA.Gerdkardan(System.Convert.ToInt64((double)payableTotal * 8.2569 / 100.0));
                // AfzoodehSoori is passed even when its footer section was hidden at the start.
                rpt.SetParameterValue("AfzoodehSoori", afzoodehSoori);
                string sarbarg1 = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceSarbarg1");
                // The first header section is hidden only when there is no border and Sarbarg1 is
                // blank.
                if (!m_SetupNetDA.GetBoolByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRepBorder") && sarbarg1.Trim() == "") rpt.ReportHeaderSection3.SectionFormat.EnableSuppress = true;
                m_InvoicePrintSettingDA = new Telbelor.DA.InvoicePrintSettingDA();
                // Sarbarg1 is passed as stored, untrimmed. Only the hide test above trims it.
                rpt.SetParameterValue("Sarbarg1", sarbarg1);
                string sarbarg2 = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceSarbarg2");
                // The second header section is hidden whenever Sarbarg2 trims to empty, whatever
                // the border setting.
                if (sarbarg2.Trim() == "") rpt.ReportHeaderSection2.SectionFormat.EnableSuppress = true;
                rpt.SetParameterValue("Sarbarg2", sarbarg2);
                // Four per-workstation switches each hide one footer section: the net row, the
                // closing barcode, the adjustments block and the settlement block.
                if (m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "DontShowNakhalesRowInFori")) rpt.ReportFooterSection_Nakhales.SectionFormat.EnableSuppress = true;
                if (m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "EndBarcodeNoPrint")) rpt.ReportFooterSection_EndBarcode.SectionFormat.EnableSuppress = true;
                if (m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "DontShowEzafatKosoratInFori")) rpt.ReportFooterSection_Adjustment.SectionFormat.EnableSuppress = true;
                if (m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "DontShowNahveTasviyehInFori")) rpt.ReportFooterSection_Tasviyeh.SectionFormat.EnableSuppress = true;
                // The barcode joins the Shamsi date digits, the start time digits and the invoice
                // id: yyyy + MM + dd + HHmmss + id. It relies on fixed positions: date text
                // "yyyy/MM/dd" and time text "HH:mm:ss". Shorter text makes Substring throw.
                string dateShamsi = m_CommonDA.MiladiToShamsi(speedInvoice.StartDate);
                string shamsiYear = dateShamsi.Substring(0, 4);
                string shamsiMonth = dateShamsi.Substring(5, 2);
                string shamsiDay = dateShamsi.Substring(8, 2);
                // The invoice id is the last part of the barcode and has no fixed length, so the
                // barcode grows as ids get longer.
                int speedInvoiceId = speedInvoice.SpeedInvoiceId;
                string speedInvoiceIdText = speedInvoiceId.ToString();
                // StartTime is read as HH:mm:ss by position. For example, "14:05:09" gives the
                // digits 140509.
                string hour = speedInvoice.StartTime.Substring(0, 2);
                string minute = speedInvoice.StartTime.Substring(3, 2);
                string second = speedInvoice.StartTime.Substring(6, 2);
                string timeDigits = hour + minute + second;
                // The same barcode is reused on every lottery coupon row below.
                string totalBarcode = string.Concat(shamsiYear, shamsiMonth, shamsiDay, timeDigits, speedInvoiceIdText);
                // Passed once as a parameter. Each lottery coupon row below also carries the same
                // barcode text.
                rpt.SetParameterValue("TotalBarcode", totalBarcode);
                // The five end comments are passed as stored, without trimming or a fallback for
                // empty text.
                rpt.SetParameterValue("EndComment1", m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment1"));
                rpt.SetParameterValue("Endcomment2", m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment2"));
                rpt.SetParameterValue("Endcomment3", m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment3"));
                rpt.SetParameterValue("Endcomment4", m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment4"));
                rpt.SetParameterValue("Endcomment5", m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment5"));
                CrystalDecisions.CrystalReports.Engine.ReportObject armObject = section.ReportObjects["Arm1"];
                // HasArm comes from invoice print settings, not from whether the arm query
                // returned rows.
                bool hasArm = m_InvoicePrintSettingDA.GetBoolByName("HasArm");
                rpt.SetParameterValue("HasArm", hasArm);
                // The currency label comes from the UnitMali setting, read through
                // GetStringLowByName.
                rpt.SetParameterValue("CurrencyText", m_InvoicePrintSettingDA.GetStringLowByName("UnitMali"));
                rpt.SetParameterValue("PrintCode", speedInvoice.theCustomer.PrintCode);
                rpt.SetParameterValue("PrintAddress", speedInvoice.theCustomer.PrintAddress);
                // WithProductCode uses the same workstation flag that may hide the product-code
                // line in the detail section.
                rpt.SetParameterValue("WithProductCode", m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "SpeedPrintWithProductCode"));
                // A software-wide switch, passed through as a parameter.
                rpt.SetParameterValue("PrintCommentRowInFori", softwareSettingDA.GetBoolByName("PrintCommentRowInFori"));
                bool kalamNoPrint = m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "KalamNoPrint");
                // When the Kalam section is hidden, a single space is still passed so the Kalam
                // parameter always has a value.
                string kalam = " ";
                if (!kalamNoPrint)
                {
                    Telbelor.DA.KalamDA kalamDA = new Telbelor.DA.KalamDA();
                    // The Kalam text comes from KalamDA.GetKalam and is passed as returned.
                    kalam = kalamDA.GetKalam();
                }
                else
                {
                    rpt.ReportFooterSection_Kalam.SectionFormat.EnableSuppress = true;
                }
                rpt.SetParameterValue("Kalam", kalam);
                bool noPrintWelvevikSite = m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "NoPrintWelvevikSite");
                // The footer section is hidden when the flag is true, and shown otherwise.
                rpt.ReportFooterSection_PoweredBy.SectionFormat.EnableSuppress = noPrintWelvevikSite;
                // Text_Title is a text object in Section4. Its text is replaced only on the branch
                // where it stays visible.
                CrystalDecisions.CrystalReports.Engine.TextObject textObject4 = (section4.ReportObjects["Text_Title"] as CrystalDecisions.CrystalReports.Engine.TextObject);
                // For invoice type 'S' the dine-in or take-away title is always hidden. Otherwise
                // it shows only when the Text_Title setting is on.
                if (speedInvoice.InvoiceType == 'S') textObject4.ObjectFormat.EnableSuppress = true;
                else if (softwareSettingDA.GetBoolByName("Text_Title"))
                {
                    // Outer_Order chooses between two fixed titles: the first for take-away orders
                    // and the second for orders eaten on site.
                    if (speedInvoice.Outer_Order) textObject4.Text = "بیرون بَر";
                    else textObject4.Text = "حضوری";
                }
                else
                {
                    textObject4.ObjectFormat.EnableSuppress = true;
                }
                // Adjustments 6, 8 and 1 must have alias names. If any is missing, the method
                // returns here and nothing is printed for this invoice.
                Telbelor.Model.Data.AdjustmentDATA adjustment = adjustmentDA.GetById(6);
                if (adjustment.AdjustmentAliasName == null)
                {
                    MsgBox.ShowMessage(0, "حق سرویس در برنامه مشخص نشده است", " ", "تائید", "", "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign | System.Windows.Forms.MessageBoxOptions.RtlReading);
                    return;
                }
                rpt.SetParameterValue("ServiceText", adjustment.AdjustmentAliasName);
                adjustment = adjustmentDA.GetById(8);
                if (adjustment.AdjustmentAliasName == null)
                {
                    MsgBox.ShowMessage(0, "ارزش افزوده در برنامه مشخص نشده است", " ", "تائید", "", "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign | System.Windows.Forms.MessageBoxOptions.RtlReading);
                    return;
                }
                rpt.SetParameterValue("AfzoodehText", adjustment.AdjustmentAliasName);
                adjustment = adjustmentDA.GetById(1);
                if (adjustment.AdjustmentAliasName == null)
                {
                    MsgBox.ShowMessage(0, "تخفیف فروش در برنامه مشخص نشده است", " ", "تائید", "", "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign | System.Windows.Forms.MessageBoxOptions.RtlReading);
                    return;
                }
                rpt.SetParameterValue("DiscountText", adjustment.AdjustmentAliasName);

                // Collects one row per coupon paper to print after the receipt. It stays empty
                // unless a lottery branch adds rows.
                Telbelor.WinUI.Forms.DataSet.Lottery_DataSet lottery_DataSet = new Telbelor.WinUI.Forms.DataSet.Lottery_DataSet();
                // Lottery coupons need both the Lottery kit and the ActiveLattery setting. In
                // every other case the lottery sections are hidden and empty parameter values are
                // passed.
                if (SplashForm._Kit.IndexOf("Lottery") >= 0 && softwareSettingDA.GetBoolByName("ActiveLattery"))
                {
                    Telbelor.DA.LotteryNumbersDA lotteryNumbersDA = new Telbelor.DA.LotteryNumbersDA();
                    // The setting key is spelled LottoryType. The switch below treats 0 and 1 as
                    // the only meaningful values.
                    int lotteryType = softwareSettingDA.GetIdByName("LottoryType");
                    // LottoryType 0 gives one coupon for a total at or above a threshold. Type 1
                    // gives one coupon per full step of the total. Any other value sets no lottery
                    // parameters at all.
                    switch (lotteryType)
                    {
                        case 0:
                            {
                                // The threshold is compared with the invoice's stored TotalPrice,
                                // not with payableTotal. With PriceInLottery at 500000, a
                                // TotalPrice of exactly 500000 qualifies.
                                decimal priceInLottery = softwareSettingDA.GetDecimalByName("PriceInLottery");
                                if (speedInvoice.TotalPrice >= priceInLottery)
                                {
                                    // In NewMode every print inserts a new lottery record and adds
                                    // a coupon row to lottery_DataSet. Only rows added to
                                    // lottery_DataSet are printed as coupons after the receipt.
                                    if (NewMode)
                                    {
                                        Telbelor.Model.Data.LotteryNumbersDATA lotteryNumbersDATA = new Telbelor.Model.Data.LotteryNumbersDATA();
                                        lotteryNumbersDATA.SpeedInvoiceId = speedInvoice.SpeedInvoiceId;
                                        lotteryNumbersDATA.StartDate = speedInvoice.StartDate;
                                        lotteryNumbersDATA.StartTime = speedInvoice.StartTime;
                                        lotteryNumbersDATA.IsActive = true;
                                        // Insert stores the new record and returns its id. That id
                                        // is printed on the receipt and on the coupon paper.
                                        int lotteryId = lotteryNumbersDA.Insert(lotteryNumbersDATA);
                                        // LatteryDate is the software-wide draw date. It is shown
                                        // on the receipt and on the coupon.
                                        System.DateTime lotteryDate = softwareSettingDA.GetDateByName("LatteryDate");
                                        System.Data.DataRow dataRow4 = lottery_DataSet.Tables["LotteryDT"].NewRow();
                                        dataRow4["SpeedInvoiceId"] = lotteryNumbersDATA.SpeedInvoiceId;
                                        dataRow4["LotteryId"] = lotteryId;
                                        dataRow4["LotteryDate"] = lotteryDate;
                                        dataRow4["TotalBarcode"] = totalBarcode;
                                        lottery_DataSet.Tables["LotteryDT"].Rows.Add(dataRow4);
                                        // NewLotteryId is the text form shown on the receipt.
                                        // LotteryId is the number.
                                        rpt.SetParameterValue("NewLotteryId", lotteryId.ToString());
                                        rpt.SetParameterValue("LotteryId", lotteryId);
                                        // The two lottery captions are trimmed before they are
                                        // passed, unlike the end comments.
                                        rpt.SetParameterValue("Text1Lottery", softwareSettingDA.GetStringByName("Text1InLottery").Trim());
                                        CrystalDecisions.CrystalReports.Engine.FieldObject fieldObject18 = (section4.ReportObjects["Text1Lottery"] as CrystalDecisions.CrystalReports.Engine.FieldObject);
                                        // Lottery caption fonts come from software-wide settings.
                                        // There is no default font here, so the stored name and
                                        // size are always used.
                                        string lotteryText1FontName = softwareSettingDA.GetStringByName("Text1FontNameInLottery");
                                        string lotteryFontStyle = softwareSettingDA.GetStringByName("Text1FontStyleInLottery").ToLower();
                                        style = System.Drawing.FontStyle.Regular;
                                        if (lotteryFontStyle.IndexOf("bold") >= 0) style = System.Drawing.FontStyle.Bold;
                                        if (lotteryFontStyle.IndexOf("regular") >= 0) style = System.Drawing.FontStyle.Regular;
                                        if (lotteryFontStyle.IndexOf("italic") >= 0) style |= System.Drawing.FontStyle.Italic;
                                        if (lotteryFontStyle.IndexOf("strikeout") >= 0) style |= System.Drawing.FontStyle.Strikeout;
                                        if (lotteryFontStyle.IndexOf("underline") >= 0) style |= System.Drawing.FontStyle.Underline;
                                        int lotteryText1FontSize = softwareSettingDA.GetIdByName("Text1FontSizeInLottery");
                                        font = new System.Drawing.Font(lotteryText1FontName, (float)lotteryText1FontSize, style);
                                        fieldObject18.ApplyFont(font);
                                        // Text2Lottery follows the same steps as Text1Lottery with
                                        // its own settings.
                                        rpt.SetParameterValue("Text2Lottery", softwareSettingDA.GetStringByName("Text2InLottery").Trim());
                                        CrystalDecisions.CrystalReports.Engine.FieldObject fieldObject19 = (section4.ReportObjects["Text2Lottery"] as CrystalDecisions.CrystalReports.Engine.FieldObject);
                                        string lotteryText2FontName = softwareSettingDA.GetStringByName("Text2FontNameInLottery");
                                        lotteryFontStyle = softwareSettingDA.GetStringByName("Text2FontStyleInLottery").ToLower();
                                        style = System.Drawing.FontStyle.Regular;
                                        if (lotteryFontStyle.IndexOf("bold") >= 0) style = System.Drawing.FontStyle.Bold;
                                        if (lotteryFontStyle.IndexOf("regular") >= 0) style = System.Drawing.FontStyle.Regular;
                                        if (lotteryFontStyle.IndexOf("italic") >= 0) style |= System.Drawing.FontStyle.Italic;
                                        if (lotteryFontStyle.IndexOf("strikeout") >= 0) style |= System.Drawing.FontStyle.Strikeout;
                                        if (lotteryFontStyle.IndexOf("underline") >= 0) style |= System.Drawing.FontStyle.Underline;
                                        int lotteryText2FontSize = softwareSettingDA.GetIdByName("Text2FontSizeInLottery");
                                        font = new System.Drawing.Font(lotteryText2FontName, (float)lotteryText2FontSize, style);
                                        fieldObject19.ApplyFont(font);
                                        rpt.SetParameterValue("LotteryDate", lotteryDate);
                                        // DontPrintLotteryDate is passed on every lottery branch,
                                        // so the report always gets a value for it.
                                        bool dontPrintLotteryDate = softwareSettingDA.GetBoolByName("DontPrintLotteryDate");
                                        rpt.SetParameterValue("DontPrintLotteryDate", dontPrintLotteryDate);
                                    }
                                    else
                                    {
                                        // On a reprint, an existing coupon is looked up by invoice
                                        // id and by StartDate written as yyyyMMdd, which does not
                                        // depend on the current culture.
                                        System.Collections.Generic.IList<Telbelor.Model.DTO.LotteryNumbersDTO> list = lotteryNumbersDA.FindDTO(" WHERE (SpeedInvoiceId='" + speedInvoice.SpeedInvoiceId + "') AND (StartDate='" + speedInvoice.StartDate.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + "')");
                                        // No coupon exists yet for this reprint, so one is
                                        // created. This is the same as the NewMode branch above.
                                        if (list.Count == 0)
                                        {
                                            // Same record, coupon row, parameters and caption
                                            // fonts as the NewMode branch, used when a reprint
                                            // finds no earlier coupon for this invoice and date.
                                            Telbelor.Model.Data.LotteryNumbersDATA lotteryNumbersDATA2 = new Telbelor.Model.Data.LotteryNumbersDATA();
                                            lotteryNumbersDATA2.SpeedInvoiceId = speedInvoice.SpeedInvoiceId;
                                            lotteryNumbersDATA2.StartDate = speedInvoice.StartDate;
                                            lotteryNumbersDATA2.StartTime = speedInvoice.StartTime;
                                            lotteryNumbersDATA2.IsActive = true;
                                            int lotteryId = lotteryNumbersDA.Insert(lotteryNumbersDATA2);
                                            System.DateTime lotteryDate = softwareSettingDA.GetDateByName("LatteryDate");
                                            System.Data.DataRow dataRow5 = lottery_DataSet.Tables["LotteryDT"].NewRow();
                                            dataRow5["SpeedInvoiceId"] = lotteryNumbersDATA2.SpeedInvoiceId;
                                            dataRow5["LotteryId"] = lotteryId;
                                            dataRow5["LotteryDate"] = lotteryDate;
                                            dataRow5["TotalBarcode"] = totalBarcode;
                                            lottery_DataSet.Tables["LotteryDT"].Rows.Add(dataRow5);
                                            rpt.SetParameterValue("NewLotteryId", lotteryId.ToString());
                                            rpt.SetParameterValue("LotteryId", lotteryId);
                                            rpt.SetParameterValue("Text1Lottery", softwareSettingDA.GetStringByName("Text1InLottery").Trim());
                                            CrystalDecisions.CrystalReports.Engine.FieldObject fieldObject20 = (section4.ReportObjects["Text1Lottery"] as CrystalDecisions.CrystalReports.Engine.FieldObject);
                                            string lotteryText1FontName = softwareSettingDA.GetStringByName("Text1FontNameInLottery");
                                            string lotteryFontStyle = softwareSettingDA.GetStringByName("Text1FontStyleInLottery").ToLower();
                                            style = System.Drawing.FontStyle.Regular;
                                            if (lotteryFontStyle.IndexOf("bold") >= 0) style = System.Drawing.FontStyle.Bold;
                                            if (lotteryFontStyle.IndexOf("regular") >= 0) style = System.Drawing.FontStyle.Regular;
                                            if (lotteryFontStyle.IndexOf("italic") >= 0) style |= System.Drawing.FontStyle.Italic;
                                            if (lotteryFontStyle.IndexOf("strikeout") >= 0) style |= System.Drawing.FontStyle.Strikeout;
                                            if (lotteryFontStyle.IndexOf("underline") >= 0) style |= System.Drawing.FontStyle.Underline;
                                            int lotteryText1FontSize = softwareSettingDA.GetIdByName("Text1FontSizeInLottery");
                                            font = new System.Drawing.Font(lotteryText1FontName, (float)lotteryText1FontSize, style);
                                            fieldObject20.ApplyFont(font);
                                            rpt.SetParameterValue("Text2Lottery", softwareSettingDA.GetStringByName("Text2InLottery").Trim());
                                            CrystalDecisions.CrystalReports.Engine.FieldObject fieldObject21 = (section4.ReportObjects["Text2Lottery"] as CrystalDecisions.CrystalReports.Engine.FieldObject);
                                            string lotteryText2FontName = softwareSettingDA.GetStringByName("Text2FontNameInLottery");
                                            lotteryFontStyle = softwareSettingDA.GetStringByName("Text2FontStyleInLottery").ToLower();
                                            style = System.Drawing.FontStyle.Regular;
                                            if (lotteryFontStyle.IndexOf("bold") >= 0) style = System.Drawing.FontStyle.Bold;
                                            if (lotteryFontStyle.IndexOf("regular") >= 0) style = System.Drawing.FontStyle.Regular;
                                            if (lotteryFontStyle.IndexOf("italic") >= 0) style |= System.Drawing.FontStyle.Italic;
                                            if (lotteryFontStyle.IndexOf("strikeout") >= 0) style |= System.Drawing.FontStyle.Strikeout;
                                            if (lotteryFontStyle.IndexOf("underline") >= 0) style |= System.Drawing.FontStyle.Underline;
                                            int lotteryText2FontSize = softwareSettingDA.GetIdByName("Text2FontSizeInLottery");
                                            font = new System.Drawing.Font(lotteryText2FontName, (float)lotteryText2FontSize, style);
                                            fieldObject21.ApplyFont(font);
                                            rpt.SetParameterValue("LotteryDate", lotteryDate);
                                            bool dontPrintLotteryDate = softwareSettingDA.GetBoolByName("DontPrintLotteryDate");
                                            rpt.SetParameterValue("DontPrintLotteryDate", dontPrintLotteryDate);
                                        }
                                        else
                                        {
                                            // A coupon already exists. Its id is reused and shown
                                            // again; no new record is inserted.
                                            Telbelor.Model.Data.LotteryNumbersDATA byInvoiceIdAndDate = lotteryNumbersDA.GetBySpeedInvoiceId(speedInvoice.SpeedInvoiceId, speedInvoice.StartDate);
                                            if (byInvoiceIdAndDate != null)
                                            {
                                                System.DateTime lotteryDate = softwareSettingDA.GetDateByName("LatteryDate");
                                                System.Data.DataRow dataRow6 = lottery_DataSet.Tables["LotteryDT"].NewRow();
                                                dataRow6["SpeedInvoiceId"] = byInvoiceIdAndDate.SpeedInvoiceId;
                                                // The coupon reuses the stored LotteryId, while
                                                // LotteryDate is the current draw date setting
                                                // rather than anything saved with the record.
                                                dataRow6["LotteryId"] = byInvoiceIdAndDate.LotteryId;
                                                dataRow6["LotteryDate"] = lotteryDate;
                                                dataRow6["TotalBarcode"] = totalBarcode;
                                                lottery_DataSet.Tables["LotteryDT"].Rows.Add(dataRow6);
                                                rpt.SetParameterValue("NewLotteryId", byInvoiceIdAndDate.LotteryId.ToString());
                                                rpt.SetParameterValue("LotteryId", byInvoiceIdAndDate.LotteryId);
                                                rpt.SetParameterValue("Text1Lottery", softwareSettingDA.GetStringByName("Text1InLottery").Trim());
                                                CrystalDecisions.CrystalReports.Engine.FieldObject fieldObject22 = (section4.ReportObjects["Text1Lottery"] as CrystalDecisions.CrystalReports.Engine.FieldObject);
                                                string lotteryText1FontName = softwareSettingDA.GetStringByName("Text1FontNameInLottery");
                                                string lotteryFontStyle = softwareSettingDA.GetStringByName("Text1FontStyleInLottery").ToLower();
                                                style = System.Drawing.FontStyle.Regular;
                                                if (lotteryFontStyle.IndexOf("bold") >= 0) style = System.Drawing.FontStyle.Bold;
                                                if (lotteryFontStyle.IndexOf("regular") >= 0) style = System.Drawing.FontStyle.Regular;
                                                if (lotteryFontStyle.IndexOf("italic") >= 0) style |= System.Drawing.FontStyle.Italic;
                                                if (lotteryFontStyle.IndexOf("strikeout") >= 0) style |= System.Drawing.FontStyle.Strikeout;
                                                if (lotteryFontStyle.IndexOf("underline") >= 0) style |= System.Drawing.FontStyle.Underline;
                                                int lotteryText1FontSize = softwareSettingDA.GetIdByName("Text1FontSizeInLottery");
                                                font = new System.Drawing.Font(lotteryText1FontName, (float)lotteryText1FontSize, style);
                                                fieldObject22.ApplyFont(font);
                                                rpt.SetParameterValue("Text2Lottery", softwareSettingDA.GetStringByName("Text2InLottery").Trim());
                                                CrystalDecisions.CrystalReports.Engine.FieldObject fieldObject23 = (section4.ReportObjects["Text2Lottery"] as CrystalDecisions.CrystalReports.Engine.FieldObject);
                                                string lotteryText2FontName = softwareSettingDA.GetStringByName("Text2FontNameInLottery");
                                                lotteryFontStyle = softwareSettingDA.GetStringByName("Text2FontStyleInLottery").ToLower();
                                                style = System.Drawing.FontStyle.Regular;
                                                if (lotteryFontStyle.IndexOf("bold") >= 0) style = System.Drawing.FontStyle.Bold;
                                                if (lotteryFontStyle.IndexOf("regular") >= 0) style = System.Drawing.FontStyle.Regular;
                                                if (lotteryFontStyle.IndexOf("italic") >= 0) style |= System.Drawing.FontStyle.Italic;
                                                if (lotteryFontStyle.IndexOf("strikeout") >= 0) style |= System.Drawing.FontStyle.Strikeout;
                                                if (lotteryFontStyle.IndexOf("underline") >= 0) style |= System.Drawing.FontStyle.Underline;
                                                int lotteryText2FontSize = softwareSettingDA.GetIdByName("Text2FontSizeInLottery");
                                                font = new System.Drawing.Font(lotteryText2FontName, (float)lotteryText2FontSize, style);
                                                fieldObject23.ApplyFont(font);
                                                rpt.SetParameterValue("LotteryDate", lotteryDate);
                                                bool dontPrintLotteryDate = softwareSettingDA.GetBoolByName("DontPrintLotteryDate");
                                                rpt.SetParameterValue("DontPrintLotteryDate", dontPrintLotteryDate);
                                            }
                                            else
                                            {
                                                // No record came back, so the lottery footers are
                                                // hidden and empty values are passed. LotteryDate
                                                // still needs a value, so today's date is passed
                                                // after a MiladiToShamsi then ShamsiToMiladi round
                                                // trip.
                                                rpt.ReportFooterSection_Lottery1.SectionFormat.EnableSuppress = true;
                                                rpt.ReportFooterSection_Text2Lottery.SectionFormat.EnableSuppress = true;
                                                rpt.SetParameterValue("NewLotteryId", "");
                                                rpt.SetParameterValue("LotteryId", 0);
                                                rpt.SetParameterValue("Text1Lottery", "");
                                                rpt.SetParameterValue("Text2Lottery", "");
                                                string todayShamsi = m_CommonDA.MiladiToShamsi(System.DateTime.Now);
                                                rpt.SetParameterValue("LotteryDate", m_CommonDA.ShamsiToMiladi(todayShamsi));
                                                bool dontPrintLotteryDate = softwareSettingDA.GetBoolByName("DontPrintLotteryDate");
                                                rpt.SetParameterValue("DontPrintLotteryDate", dontPrintLotteryDate);
                                            }
                                        }
                                    }
                                }
                                else if (NewMode)
                                {
                                    rpt.ReportFooterSection_Lottery1.SectionFormat.EnableSuppress = true;
                                    rpt.ReportFooterSection_Text2Lottery.SectionFormat.EnableSuppress = true;
                                    rpt.SetParameterValue("NewLotteryId", "");
                                    rpt.SetParameterValue("LotteryId", 0);
                                    rpt.SetParameterValue("Text1Lottery", "");
                                    rpt.SetParameterValue("Text2Lottery", "");
                                    string todayShamsi = m_CommonDA.MiladiToShamsi(System.DateTime.Now);
                                    rpt.SetParameterValue("LotteryDate", m_CommonDA.ShamsiToMiladi(todayShamsi));
                                    bool dontPrintLotteryDate = softwareSettingDA.GetBoolByName("DontPrintLotteryDate");
                                    rpt.SetParameterValue("DontPrintLotteryDate", dontPrintLotteryDate);
                                }
                                else
                                {
                                    // A reprinted invoice that is now below the threshold loses
                                    // its earlier coupon. The existing record is deleted and the
                                    // lottery sections are hidden.
                                    System.Collections.Generic.IList<Telbelor.Model.DTO.LotteryNumbersDTO> list2 = lotteryNumbersDA.FindDTO(" WHERE (SpeedInvoiceId='" + speedInvoice.SpeedInvoiceId + "')");
                                    if (list2.Count > 0)
                                    {
                                        Telbelor.Model.Data.LotteryNumbersDATA byInvoiceIdAndDate2 = lotteryNumbersDA.GetBySpeedInvoiceId(speedInvoice.SpeedInvoiceId, speedInvoice.StartDate);
                                        if (byInvoiceIdAndDate2 != null)
                                        {
                                            // Type 0 keeps one record per invoice, so a single
                                            // Delete by LotteryId removes it.
                                            lotteryNumbersDA.Delete(byInvoiceIdAndDate2.LotteryId);
                                            rpt.ReportFooterSection_Lottery1.SectionFormat.EnableSuppress = true;
                                            rpt.ReportFooterSection_Text2Lottery.SectionFormat.EnableSuppress = true;
                                            rpt.SetParameterValue("NewLotteryId", "");
                                            rpt.SetParameterValue("LotteryId", 0);
                                            rpt.SetParameterValue("Text1Lottery", "");
                                            rpt.SetParameterValue("Text2Lottery", "");
                                            string todayShamsi = m_CommonDA.MiladiToShamsi(System.DateTime.Now);
                                            rpt.SetParameterValue("LotteryDate", m_CommonDA.ShamsiToMiladi(todayShamsi));
                                            bool dontPrintLotteryDate = softwareSettingDA.GetBoolByName("DontPrintLotteryDate");
                                            rpt.SetParameterValue("DontPrintLotteryDate", dontPrintLotteryDate);
                                        }
                                        else
                                        {
                                            rpt.ReportFooterSection_Lottery1.SectionFormat.EnableSuppress = true;
                                            rpt.ReportFooterSection_Text2Lottery.SectionFormat.EnableSuppress = true;
                                            rpt.SetParameterValue("NewLotteryId", "");
                                            rpt.SetParameterValue("LotteryId", 0);
                                            rpt.SetParameterValue("Text1Lottery", "");
                                            rpt.SetParameterValue("Text2Lottery", "");
                                            string todayShamsi = m_CommonDA.MiladiToShamsi(System.DateTime.Now);
                                            rpt.SetParameterValue("LotteryDate", m_CommonDA.ShamsiToMiladi(todayShamsi));
                                            bool dontPrintLotteryDate = softwareSettingDA.GetBoolByName("DontPrintLotteryDate");
                                            rpt.SetParameterValue("DontPrintLotteryDate", dontPrintLotteryDate);
                                        }
                                    }
                                    else
                                    {
                                        rpt.ReportFooterSection_Lottery1.SectionFormat.EnableSuppress = true;
                                        rpt.ReportFooterSection_Text2Lottery.SectionFormat.EnableSuppress = true;
                                        rpt.SetParameterValue("NewLotteryId", "");
                                        rpt.SetParameterValue("LotteryId", 0);
                                        rpt.SetParameterValue("Text1Lottery", "");
                                        rpt.SetParameterValue("Text2Lottery", "");
                                        string todayShamsi = m_CommonDA.MiladiToShamsi(System.DateTime.Now);
                                        rpt.SetParameterValue("LotteryDate", m_CommonDA.ShamsiToMiladi(todayShamsi));
                                        bool dontPrintLotteryDate = softwareSettingDA.GetBoolByName("DontPrintLotteryDate");
                                        rpt.SetParameterValue("DontPrintLotteryDate", dontPrintLotteryDate);
                                    }
                                }
                                // Type 0 is finished. Type 1 below uses the same structure but can
                                // create several records.
                                break;
                            }
                        case 1:
                            {
                                // The step amount that earns one point.
                                decimal priceChandEmtiaze = softwareSettingDA.GetDecimalByName("PriceChandEmtiaze");
                                // Points are the total divided by PriceChandEmtiaze, truncated.
                                // For example, 250000 / 100000 gives 2 coupons. A setting of 0
                                // throws DivideByZeroException.
                                int pointCount = (int)(speedInvoice.TotalPrice / priceChandEmtiaze);
                                // A total below one step gives zero points. This is handled like
                                // the below-threshold case of type 0.
                                if (pointCount > 0)
                                {
                                    if (NewMode)
                                    {
                                        Telbelor.Model.Data.LotteryNumbersDATA lotteryNumbersDATA3 = new Telbelor.Model.Data.LotteryNumbersDATA();
                                        lotteryNumbersDATA3.SpeedInvoiceId = speedInvoice.SpeedInvoiceId;
                                        lotteryNumbersDATA3.StartDate = speedInvoice.StartDate;
                                        lotteryNumbersDATA3.StartTime = speedInvoice.StartTime;
                                        lotteryNumbersDATA3.IsActive = true;
                                        // The first insert's id is kept in lotteryText as the
                                        // start of the printed range.
                                        int lotteryId = lotteryNumbersDA.Insert(lotteryNumbersDATA3);
                                        System.DateTime lotteryDate = softwareSettingDA.GetDateByName("LatteryDate");
                                        System.Data.DataRow pointRow = lottery_DataSet.Tables["LotteryDT"].NewRow();
                                        pointRow["SpeedInvoiceId"] = lotteryNumbersDATA3.SpeedInvoiceId;
                                        pointRow["LotteryId"] = lotteryId;
                                        pointRow["LotteryDate"] = lotteryDate;
                                        pointRow["TotalBarcode"] = totalBarcode;
                                        lottery_DataSet.Tables["LotteryDT"].Rows.Add(pointRow);
                                        string lotteryText = lotteryId.ToString();
                                        // The first coupon is inserted above. This loop inserts
                                        // the remaining pointCount − 1 from the same data object,
                                        // and each insert returns a new id.
                                        for (int p = 1; p < pointCount; p++)
                                        {
                                            // The same data object is inserted again for each
                                            // extra point. Every insert also adds its own coupon
                                            // row, so pointCount coupon papers print in NewMode.
                                            lotteryId = lotteryNumbersDA.Insert(lotteryNumbersDATA3);
                                            pointRow = lottery_DataSet.Tables["LotteryDT"].NewRow();
                                            pointRow["SpeedInvoiceId"] = lotteryNumbersDATA3.SpeedInvoiceId;
                                            pointRow["LotteryId"] = lotteryId;
                                            pointRow["LotteryDate"] = lotteryDate;
                                            pointRow["TotalBarcode"] = totalBarcode;
                                            lottery_DataSet.Tables["LotteryDT"].Rows.Add(pointRow);
                                        }
                                        // With more than one point, the printed text shows the
                                        // first and last ids returned and the point count.
                                        if (pointCount > 1) lotteryText = "From: " + lotteryText + "\n To: " + lotteryId + "\nتعداد امتیاز : " + pointCount.ToString();
                                        // If the inserts return 101, 102 and 103, LotteryId
                                        // receives 103 and NewLotteryId becomes the From/To text
                                        // for 101 to 103 with a count of 3. With one point, both
                                        // show the single id.
                                        rpt.SetParameterValue("LotteryId", lotteryId);
                                        rpt.SetParameterValue("NewLotteryId", lotteryText);
                                        rpt.SetParameterValue("Text1Lottery", softwareSettingDA.GetStringByName("Text1InLottery").Trim());
                                        CrystalDecisions.CrystalReports.Engine.FieldObject fieldObject36 = (section4.ReportObjects["Text1Lottery"] as CrystalDecisions.CrystalReports.Engine.FieldObject);
                                        string lotteryText1FontName = softwareSettingDA.GetStringByName("Text1FontNameInLottery");
                                        string lotteryFontStyle = softwareSettingDA.GetStringByName("Text1FontStyleInLottery").ToLower();
                                        style = System.Drawing.FontStyle.Regular;
                                        if (lotteryFontStyle.IndexOf("bold") >= 0) style = System.Drawing.FontStyle.Bold;
                                        if (lotteryFontStyle.IndexOf("regular") >= 0) style = System.Drawing.FontStyle.Regular;
                                        if (lotteryFontStyle.IndexOf("italic") >= 0) style |= System.Drawing.FontStyle.Italic;
                                        if (lotteryFontStyle.IndexOf("strikeout") >= 0) style |= System.Drawing.FontStyle.Strikeout;
                                        if (lotteryFontStyle.IndexOf("underline") >= 0) style |= System.Drawing.FontStyle.Underline;
                                        int lotteryText1FontSize = softwareSettingDA.GetIdByName("Text1FontSizeInLottery");
                                        font = new System.Drawing.Font(lotteryText1FontName, (float)lotteryText1FontSize, style);
                                        fieldObject36.ApplyFont(font);
                                        rpt.SetParameterValue("Text2Lottery", softwareSettingDA.GetStringByName("Text2InLottery").Trim());
                                        CrystalDecisions.CrystalReports.Engine.FieldObject fieldObject37 = (section4.ReportObjects["Text2Lottery"] as CrystalDecisions.CrystalReports.Engine.FieldObject);
                                        string lotteryText2FontName = softwareSettingDA.GetStringByName("Text2FontNameInLottery");
                                        lotteryFontStyle = softwareSettingDA.GetStringByName("Text2FontStyleInLottery").ToLower();
                                        style = System.Drawing.FontStyle.Regular;
                                        if (lotteryFontStyle.IndexOf("bold") >= 0) style = System.Drawing.FontStyle.Bold;
                                        if (lotteryFontStyle.IndexOf("regular") >= 0) style = System.Drawing.FontStyle.Regular;
                                        if (lotteryFontStyle.IndexOf("italic") >= 0) style |= System.Drawing.FontStyle.Italic;
                                        if (lotteryFontStyle.IndexOf("strikeout") >= 0) style |= System.Drawing.FontStyle.Strikeout;
                                        if (lotteryFontStyle.IndexOf("underline") >= 0) style |= System.Drawing.FontStyle.Underline;
                                        int lotteryText2FontSize = softwareSettingDA.GetIdByName("Text2FontSizeInLottery");
                                        font = new System.Drawing.Font(lotteryText2FontName, (float)lotteryText2FontSize, style);
                                        fieldObject37.ApplyFont(font);
                                        rpt.SetParameterValue("LotteryDate", lotteryDate);
                                        bool dontPrintLotteryDate = softwareSettingDA.GetBoolByName("DontPrintLotteryDate");
                                        rpt.SetParameterValue("DontPrintLotteryDate", dontPrintLotteryDate);
                                    }
                                    else
                                    {
                                        // Same lookup as the type 0 reprint: invoice id plus
                                        // StartDate written as yyyyMMdd.
                                        System.Collections.Generic.IList<Telbelor.Model.DTO.LotteryNumbersDTO> list3 = lotteryNumbersDA.FindDTO(" WHERE (SpeedInvoiceId='" + speedInvoice.SpeedInvoiceId + "') AND (StartDate='" + speedInvoice.StartDate.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + "')");
                                        if (list3.Count == 0)
                                        {
                                            Telbelor.Model.Data.LotteryNumbersDATA lotteryNumbersDATA4 = new Telbelor.Model.Data.LotteryNumbersDATA();
                                            lotteryNumbersDATA4.SpeedInvoiceId = speedInvoice.SpeedInvoiceId;
                                            lotteryNumbersDATA4.StartDate = speedInvoice.StartDate;
                                            lotteryNumbersDATA4.StartTime = speedInvoice.StartTime;
                                            lotteryNumbersDATA4.IsActive = true;
                                            // On a reprint with no earlier coupons, records are
                                            // inserted but no rows are added to lottery_DataSet.
                                            // The receipt shows the id range, and no coupon papers
                                            // are printed.
                                            int lotteryId2 = lotteryNumbersDA.Insert(lotteryNumbersDATA4);
                                            // The first id starts the printed range. Later inserts
                                            // update lotteryId2 so the range ends at the last one.
                                            string lotteryText2 = lotteryId2.ToString();
                                            for (int q = 1; q < pointCount; q++)
                                            {
                                                lotteryId2 = lotteryNumbersDA.Insert(lotteryNumbersDATA4);
                                            }
                                            if (pointCount > 1) lotteryText2 = "From: " + lotteryText2 + "\n To: " + lotteryId2 + "\nتعداد امتیاز : " + pointCount.ToString();
                                            rpt.SetParameterValue("LotteryId", lotteryId2);
                                            rpt.SetParameterValue("NewLotteryId", lotteryText2);
                                            rpt.SetParameterValue("Text1Lottery", softwareSettingDA.GetStringByName("Text1InLottery").Trim());
                                            CrystalDecisions.CrystalReports.Engine.FieldObject fieldObject38 = (section4.ReportObjects["Text1Lottery"] as CrystalDecisions.CrystalReports.Engine.FieldObject);
                                            string lotteryText1FontName = softwareSettingDA.GetStringByName("Text1FontNameInLottery");
                                            string lotteryFontStyle = softwareSettingDA.GetStringByName("Text1FontStyleInLottery").ToLower();
                                            style = System.Drawing.FontStyle.Regular;
                                            if (lotteryFontStyle.IndexOf("bold") >= 0) style = System.Drawing.FontStyle.Bold;
                                            if (lotteryFontStyle.IndexOf("regular") >= 0) style = System.Drawing.FontStyle.Regular;
                                            if (lotteryFontStyle.IndexOf("italic") >= 0) style |= System.Drawing.FontStyle.Italic;
                                            if (lotteryFontStyle.IndexOf("strikeout") >= 0) style |= System.Drawing.FontStyle.Strikeout;
                                            if (lotteryFontStyle.IndexOf("underline") >= 0) style |= System.Drawing.FontStyle.Underline;
                                            int lotteryText1FontSize = softwareSettingDA.GetIdByName("Text1FontSizeInLottery");
                                            font = new System.Drawing.Font(lotteryText1FontName, (float)lotteryText1FontSize, style);
                                            fieldObject38.ApplyFont(font);
                                            rpt.SetParameterValue("Text2Lottery", softwareSettingDA.GetStringByName("Text2InLottery").Trim());
                                            CrystalDecisions.CrystalReports.Engine.FieldObject fieldObject39 = (section4.ReportObjects["Text2Lottery"] as CrystalDecisions.CrystalReports.Engine.FieldObject);
                                            string lotteryText2FontName = softwareSettingDA.GetStringByName("Text2FontNameInLottery");
                                            lotteryFontStyle = softwareSettingDA.GetStringByName("Text2FontStyleInLottery").ToLower();
                                            style = System.Drawing.FontStyle.Regular;
                                            if (lotteryFontStyle.IndexOf("bold") >= 0) style = System.Drawing.FontStyle.Bold;
                                            if (lotteryFontStyle.IndexOf("regular") >= 0) style = System.Drawing.FontStyle.Regular;
                                            if (lotteryFontStyle.IndexOf("italic") >= 0) style |= System.Drawing.FontStyle.Italic;
                                            if (lotteryFontStyle.IndexOf("strikeout") >= 0) style |= System.Drawing.FontStyle.Strikeout;
                                            if (lotteryFontStyle.IndexOf("underline") >= 0) style |= System.Drawing.FontStyle.Underline;
                                            int lotteryText2FontSize = softwareSettingDA.GetIdByName("Text2FontSizeInLottery");
                                            font = new System.Drawing.Font(lotteryText2FontName, (float)lotteryText2FontSize, style);
                                            fieldObject39.ApplyFont(font);
                                            // Here the draw date is read after the caption fonts
                                            // are set. This only moves the read; the value passed
                                            // is the same setting.
                                            System.DateTime lotteryDate = softwareSettingDA.GetDateByName("LatteryDate");
                                            rpt.SetParameterValue("LotteryDate", lotteryDate);
                                            bool dontPrintLotteryDate = softwareSettingDA.GetBoolByName("DontPrintLotteryDate");
                                            rpt.SetParameterValue("DontPrintLotteryDate", dontPrintLotteryDate);
                                        }
                                        else
                                        {
                                            // Earlier coupons exist, so NewLotteryId is left empty
                                            // and only LotteryId is shown.
                                            Telbelor.Model.Data.LotteryNumbersDATA byInvoiceIdAndDate3 = lotteryNumbersDA.GetBySpeedInvoiceId(speedInvoice.SpeedInvoiceId, speedInvoice.StartDate);
                                            if (byInvoiceIdAndDate3 != null)
                                            {
                                                rpt.SetParameterValue("NewLotteryId", "");
                                                rpt.SetParameterValue("LotteryId", byInvoiceIdAndDate3.LotteryId);
                                                rpt.SetParameterValue("Text1Lottery", softwareSettingDA.GetStringByName("Text1InLottery").Trim());
                                                CrystalDecisions.CrystalReports.Engine.FieldObject fieldObject40 = (section4.ReportObjects["Text1Lottery"] as CrystalDecisions.CrystalReports.Engine.FieldObject);
                                                string lotteryText1FontName = softwareSettingDA.GetStringByName("Text1FontNameInLottery");
                                                string lotteryFontStyle = softwareSettingDA.GetStringByName("Text1FontStyleInLottery").ToLower();
                                                style = System.Drawing.FontStyle.Regular;
                                                if (lotteryFontStyle.IndexOf("bold") >= 0) style = System.Drawing.FontStyle.Bold;
                                                if (lotteryFontStyle.IndexOf("regular") >= 0) style = System.Drawing.FontStyle.Regular;
                                                if (lotteryFontStyle.IndexOf("italic") >= 0) style |= System.Drawing.FontStyle.Italic;
                                                if (lotteryFontStyle.IndexOf("strikeout") >= 0) style |= System.Drawing.FontStyle.Strikeout;
                                                if (lotteryFontStyle.IndexOf("underline") >= 0) style |= System.Drawing.FontStyle.Underline;
                                                int lotteryText1FontSize = softwareSettingDA.GetIdByName("Text1FontSizeInLottery");
                                                font = new System.Drawing.Font(lotteryText1FontName, (float)lotteryText1FontSize, style);
                                                fieldObject40.ApplyFont(font);
                                                rpt.SetParameterValue("Text2Lottery", softwareSettingDA.GetStringByName("Text2InLottery").Trim());
                                                CrystalDecisions.CrystalReports.Engine.FieldObject fieldObject41 = (section4.ReportObjects["Text2Lottery"] as CrystalDecisions.CrystalReports.Engine.FieldObject);
                                                string lotteryText2FontName = softwareSettingDA.GetStringByName("Text2FontNameInLottery");
                                                lotteryFontStyle = softwareSettingDA.GetStringByName("Text2FontStyleInLottery").ToLower();
                                                style = System.Drawing.FontStyle.Regular;
                                                if (lotteryFontStyle.IndexOf("bold") >= 0) style = System.Drawing.FontStyle.Bold;
                                                if (lotteryFontStyle.IndexOf("regular") >= 0) style = System.Drawing.FontStyle.Regular;
                                                if (lotteryFontStyle.IndexOf("italic") >= 0) style |= System.Drawing.FontStyle.Italic;
                                                if (lotteryFontStyle.IndexOf("strikeout") >= 0) style |= System.Drawing.FontStyle.Strikeout;
                                                if (lotteryFontStyle.IndexOf("underline") >= 0) style |= System.Drawing.FontStyle.Underline;
                                                int lotteryText2FontSize = softwareSettingDA.GetIdByName("Text2FontSizeInLottery");
                                                font = new System.Drawing.Font(lotteryText2FontName, (float)lotteryText2FontSize, style);
                                                fieldObject41.ApplyFont(font);
                                                System.DateTime lotteryDate = softwareSettingDA.GetDateByName("LatteryDate");
                                                rpt.SetParameterValue("LotteryDate", lotteryDate);
                                                bool dontPrintLotteryDate = softwareSettingDA.GetBoolByName("DontPrintLotteryDate");
                                                rpt.SetParameterValue("DontPrintLotteryDate", dontPrintLotteryDate);
                                            }
                                            else
                                            {
                                                // The earlier search found records, but none matched
                                                // by id and StartDate, so the lottery sections are
                                                // hidden.
                                                rpt.ReportFooterSection_Lottery1.SectionFormat.EnableSuppress = true;
                                                rpt.ReportFooterSection_Text2Lottery.SectionFormat.EnableSuppress = true;
                                                rpt.SetParameterValue("NewLotteryId", "");
                                                rpt.SetParameterValue("LotteryId", 0);
                                                rpt.SetParameterValue("Text1Lottery", "");
                                                rpt.SetParameterValue("Text2Lottery", "");
                                                string todayShamsi = m_CommonDA.MiladiToShamsi(System.DateTime.Now);
                                                rpt.SetParameterValue("LotteryDate", m_CommonDA.ShamsiToMiladi(todayShamsi));
                                                bool dontPrintLotteryDate = softwareSettingDA.GetBoolByName("DontPrintLotteryDate");
                                                rpt.SetParameterValue("DontPrintLotteryDate", dontPrintLotteryDate);
                                            }
                                        }
                                    }
                                }
                                else if (NewMode)
                                {
                                    rpt.ReportFooterSection_Lottery1.SectionFormat.EnableSuppress = true;
                                    rpt.ReportFooterSection_Text2Lottery.SectionFormat.EnableSuppress = true;
                                    rpt.SetParameterValue("NewLotteryId", "");
                                    rpt.SetParameterValue("LotteryId", 0);
                                    rpt.SetParameterValue("Text1Lottery", "");
                                    rpt.SetParameterValue("Text2Lottery", "");
                                    string todayShamsi = m_CommonDA.MiladiToShamsi(System.DateTime.Now);
                                    rpt.SetParameterValue("LotteryDate", m_CommonDA.ShamsiToMiladi(todayShamsi));
                                    bool dontPrintLotteryDate = softwareSettingDA.GetBoolByName("DontPrintLotteryDate");
                                    rpt.SetParameterValue("DontPrintLotteryDate", dontPrintLotteryDate);
                                }
                                else
                                {
                                    // As in type 0, the search uses the invoice id alone. Records
                                    // are removed only when a record also matches by id and
                                    // StartDate.
                                    System.Collections.Generic.IList<Telbelor.Model.DTO.LotteryNumbersDTO> list4 = lotteryNumbersDA.FindDTO(" WHERE (SpeedInvoiceId='" + speedInvoice.SpeedInvoiceId + "')");
                                    if (list4.Count > 0)
                                    {
                                        Telbelor.Model.Data.LotteryNumbersDATA byInvoiceIdAndDate4 = lotteryNumbersDA.GetBySpeedInvoiceId(speedInvoice.SpeedInvoiceId, speedInvoice.StartDate);
                                        if (byInvoiceIdAndDate4 != null)
                                        {
                                            // Type 1 can create several records per invoice, so
                                            // all of them are removed by invoice id rather than
                                            // one by LotteryId.
                                            lotteryNumbersDA.DeleteMutli(speedInvoice.SpeedInvoiceId);
                                            rpt.ReportFooterSection_Lottery1.SectionFormat.EnableSuppress = true;
                                            rpt.ReportFooterSection_Text2Lottery.SectionFormat.EnableSuppress = true;
                                            rpt.SetParameterValue("NewLotteryId", "");
                                            rpt.SetParameterValue("LotteryId", 0);
                                            rpt.SetParameterValue("Text1Lottery", "");
                                            rpt.SetParameterValue("Text2Lottery", "");
                                            string todayShamsi = m_CommonDA.MiladiToShamsi(System.DateTime.Now);
                                            rpt.SetParameterValue("LotteryDate", m_CommonDA.ShamsiToMiladi(todayShamsi));
                                            bool dontPrintLotteryDate = softwareSettingDA.GetBoolByName("DontPrintLotteryDate");
                                            rpt.SetParameterValue("DontPrintLotteryDate", dontPrintLotteryDate);
                                        }
                                        else
                                        {
                                            rpt.ReportFooterSection_Lottery1.SectionFormat.EnableSuppress = true;
                                            rpt.ReportFooterSection_Text2Lottery.SectionFormat.EnableSuppress = true;
                                            rpt.SetParameterValue("NewLotteryId", "");
                                            rpt.SetParameterValue("LotteryId", 0);
                                            rpt.SetParameterValue("Text1Lottery", "");
                                            rpt.SetParameterValue("Text2Lottery", "");
                                            string todayShamsi = m_CommonDA.MiladiToShamsi(System.DateTime.Now);
                                            rpt.SetParameterValue("LotteryDate", m_CommonDA.ShamsiToMiladi(todayShamsi));
                                            bool dontPrintLotteryDate = softwareSettingDA.GetBoolByName("DontPrintLotteryDate");
                                            rpt.SetParameterValue("DontPrintLotteryDate", dontPrintLotteryDate);
                                        }
                                    }
                                    else
                                    {
                                        rpt.ReportFooterSection_Lottery1.SectionFormat.EnableSuppress = true;
                                        rpt.ReportFooterSection_Text2Lottery.SectionFormat.EnableSuppress = true;
                                        rpt.SetParameterValue("NewLotteryId", "");
                                        rpt.SetParameterValue("LotteryId", 0);
                                        rpt.SetParameterValue("Text1Lottery", "");
                                        rpt.SetParameterValue("Text2Lottery", "");
                                        string todayShamsi = m_CommonDA.MiladiToShamsi(System.DateTime.Now);
                                        rpt.SetParameterValue("LotteryDate", m_CommonDA.ShamsiToMiladi(todayShamsi));
                                        bool dontPrintLotteryDate = softwareSettingDA.GetBoolByName("DontPrintLotteryDate");
                                        rpt.SetParameterValue("DontPrintLotteryDate", dontPrintLotteryDate);
                                    }
                                }
                                break;
                            }
                        // With any other type, the lottery footer sections also stay as designed;
                        // nothing here hides them.
                        default:
                            break;
                    }
                }
                else
                {
                    // Without the kit or the active flag, the lottery sections are hidden and the
                    // same placeholder parameters are passed, including today's date round-tripped
                    // through Shamsi.
                    rpt.ReportFooterSection_Lottery1.SectionFormat.EnableSuppress = true;
                    rpt.ReportFooterSection_Text2Lottery.SectionFormat.EnableSuppress = true;
                    rpt.SetParameterValue("NewLotteryId", "");
                    rpt.SetParameterValue("LotteryId", 0);
                    rpt.SetParameterValue("Text1Lottery", "");
                    rpt.SetParameterValue("Text2Lottery", "");
                    string todayShamsi = m_CommonDA.MiladiToShamsi(System.DateTime.Now);
                    rpt.SetParameterValue("LotteryDate", m_CommonDA.ShamsiToMiladi(todayShamsi));
                    bool dontPrintLotteryDate = softwareSettingDA.GetBoolByName("DontPrintLotteryDate");
                    rpt.SetParameterValue("DontPrintLotteryDate", dontPrintLotteryDate);
                }
                // The customer copy prints first. The manager copy below reuses the same report
                // and data, with only the printer, margins and paper changed.
                rpt.PrintToPrinter(1, false, 0, 0);
                // Manager-copy printing is a per-workstation option.
                bool printInvoiceForModir = m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "PrintInvoiceForModir");
                if (printInvoiceForModir)
                {
                    // The manager copy prints only when the option is on and FewPrintModir is
                    // above zero.
                    int fewPrintModir = m_MyPcDefaultDA.GetIdByName(System.Net.Dns.GetHostName().Trim().ToLower(), "FewPrintModir");
                    if (fewPrintModir > 0)
                    {
                        // The manager copy has its own workstation printer and paper keys,
                        // separate from the customer receipt keys.
                        string modirPrinterName = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "DefaultRestModirPrinterName");
                        string modirPaperName = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "DefaultRestModirPaperSize");
                        // New objects make the fallback default printer and the paper list reflect
                        // the current state instead of the customer printer chosen earlier.
                        printerSettings = new System.Drawing.Printing.PrinterSettings();
                        printDocument = new System.Drawing.Printing.PrintDocument();
                        printerName = modirPrinterName;
                        paperName = modirPaperName;
                        // First use on this workstation saves the system default printer and paper
                        // under the Modir keys, in the same way as the customer receipt.
                        if (printerName == "")
                        {
                            printerName = printerSettings.DefaultPageSettings.PrinterSettings.PrinterName;
                            m_MyPcDefaultDA.UpdateString(System.Net.Dns.GetHostName().Trim().ToLower(), "DefaultRestModirPrinterName", printerName);
                            paperName = printerSettings.DefaultPageSettings.PaperSize.PaperName;
                            m_MyPcDefaultDA.UpdateString(System.Net.Dns.GetHostName().Trim().ToLower(), "DefaultRestModirPaperSize", paperName);
                        }
                        printDocument.PrinterSettings.PrinterName = printerName;
                        rpt.PrintOptions.PrinterName = printerName;
                        pageMargins = default(CrystalDecisions.Shared.PageMargins);
                        // The same per-user receipt margin keys are used, so the manager copy gets
                        // the customer copy's margins.
                        rightMargin = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRightFori");
                        leftMargin = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceLeftFori");
                        pageMargins.topMargin = 0;
                        pageMargins.rightMargin = rightMargin * 55;
                        pageMargins.leftMargin = leftMargin * 55;
                        pageMargins.bottomMargin = 0;
                        rpt.PrintOptions.ApplyPageMargins(pageMargins);
                        // Same exact-name paper search, this time against the manager printer's
                        // paper list.
                        for (int i = 0; i < printDocument.PrinterSettings.PaperSizes.Count; i++)
                        {
                            int rawKind = 0;
                            if (printDocument.PrinterSettings.PaperSizes[i].PaperName == paperName)
                            {
                                rawKind = System.Convert.ToInt32(printDocument.PrinterSettings.PaperSizes[i].RawKind);
                                rpt.PrintOptions.PaperSize = (CrystalDecisions.Shared.PaperSize)rawKind;
                                break;
                            }
                        }
                        rpt.PrintOptions.PaperSource = CrystalDecisions.Shared.PaperSource.Auto;
                        rpt.PrintOptions.PaperOrientation = CrystalDecisions.Shared.PaperOrientation.Portrait;
                        // pageContentWidth is refreshed for the new paper, but the layout is not
                        // recalculated, so the manager copy keeps the column positions computed
                        // for the customer paper.
                        pageContentWidth = rpt.PrintOptions.PageContentWidth;
                        // Prints the already bound and parameterised report again, with the same
                        // data, lottery ids and QR images as the customer copy.
                        rpt.PrintToPrinter(1, false, 0, 0);
                    }
                }
                // The report is closed and disposed, and finalizers are run, before the coupons
                // print, so the report's print engine resources are released first.
                speedInvoice_DataSet = null;
                rpt.Close();
                rpt.Dispose();
                System.GC.Collect();
                System.GC.WaitForPendingFinalizers();
                // One coupon paper is printed per row collected in lottery_DataSet. When no
                // coupons were produced this loop does nothing.
                for (int l = 0; l < lottery_DataSet.Tables["LotteryDT"].Rows.Count; l++)
                {
                    // Each coupon row supplies its lottery id, draw date and barcode.
                    // CustomerMobile is taken from the form, not from the row.
                    string couponLotteryId = System.Convert.ToString(lottery_DataSet.Tables["LotteryDT"].Rows[l]["LotteryId"]);
                    System.DateTime dateTime2 = System.Convert.ToDateTime(lottery_DataSet.Tables["LotteryDT"].Rows[l]["LotteryDate"]);
                    string couponBarcode = System.Convert.ToString(lottery_DataSet.Tables["LotteryDT"].Rows[l]["TotalBarcode"]);
                    PrintLotteryPaper(couponLotteryId, dateTime2, couponBarcode, CustomerMobile);
                }
                // The explicit return keeps the receipt branch from running into the
                // formal-invoice code.
                return;
            }

            // The formal invoice uses its own report class and Rasmi setting keys throughout. It
            // has no QR, lottery or manager copy.
            Telbelor.WinUI.Forms.ReportsForm.SpeedInvoiceRasmi_CrystalReport speedInvoiceRasmi_CrystalReport = new Telbelor.WinUI.Forms.ReportsForm.SpeedInvoiceRasmi_CrystalReport();
            // The same shared fields are prepared as on the receipt path, so this branch does not
            // depend on the receipt branch having run.
            m_InvoicePrintSettingDA = new Telbelor.DA.InvoicePrintSettingDA();
            if (m_MyPcDefaultDA == null) m_MyPcDefaultDA = new Telbelor.DA.MyPcDefaultDA();
            Telbelor.DA.AdjustmentDA adjustmentDA2 = new Telbelor.DA.AdjustmentDA();
            Telbelor.DA.SpeedInvoiceDA speedInvoiceDA2 = new Telbelor.DA.SpeedInvoiceDA();
            System.Drawing.Printing.PrinterSettings printerSettings2 = new System.Drawing.Printing.PrinterSettings();
            System.Drawing.Printing.PrintDocument printDocument2 = new System.Drawing.Printing.PrintDocument();
            string rasmiPrinterName = "";
            string rasmiPaperName = "";
            // Formal printer and paper names are separate per-workstation keys, and both must be
            // present to skip the dialog.
            rasmiPrinterName = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "DefaultRasmiPrinterName");
            rasmiPaperName = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "DefaultRasmiPaperSize");
            // A missing printer name or paper size on the formal path triggers a warning and a
            // print dialog that starts on the system default. Cancelling ends the method without
            // printing. The choice made here is not saved, so the dialog appears again next time.
            if (rasmiPrinterName == "" || rasmiPaperName == "")
            {
                // The user is warned that the formal printer has not been set up, then asked to
                // choose one.
                System.Windows.Forms.MessageBox.Show("کاربر گرامی : تنظیمات چاپگر رسمی را انجام نداده اید");
                rasmiPrinterName = printerSettings2.DefaultPageSettings.PrinterSettings.PrinterName;
                rasmiPaperName = printerSettings2.DefaultPageSettings.PaperSize.PaperName;
                // The dialog starts on the default printer and can list network printers.
                // UseEXDialog false selects the older style of print dialog.
                printDialog1.ShowNetwork = true;
                printDialog1.UseEXDialog = false;
                printDialog1.PrinterSettings.PrinterName = rasmiPrinterName;
                if (printDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    rasmiPrinterName = printDialog1.PrinterSettings.PrinterName;
                    // The paper is the default paper of the printer chosen in the dialog, not one
                    // the user picked separately.
                    rasmiPaperName = printDialog1.PrinterSettings.DefaultPageSettings.PaperSize.PaperName;
                }
                else
                {
                    return;
                }
            }
            // Setting the name before the paper loop makes PaperSizes list the formal printer's
            // papers.
            printDocument2.PrinterSettings.PrinterName = rasmiPrinterName;
            speedInvoiceRasmi_CrystalReport.PrintOptions.PrinterName = rasmiPrinterName;
            CrystalDecisions.Shared.PageMargins pageMargins2 = default(CrystalDecisions.Shared.PageMargins);
            // Formal margins use their own per-user keys, still in steps of 55. A stored 3 gives
            // 165.
            int rasmiRightMargin = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRasmiRightFori");
            int rasmiLeftMargin = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRasmiLeftFori");
            pageMargins2.topMargin = 0;
            pageMargins2.rightMargin = rasmiRightMargin * 55;
            pageMargins2.leftMargin = rasmiLeftMargin * 55;
            pageMargins2.bottomMargin = 0;
            speedInvoiceRasmi_CrystalReport.PrintOptions.ApplyPageMargins(pageMargins2);
            // Same exact-name search. If no paper matches, the formal report keeps its designed
            // paper size.
            for (int i = 0; i < printDocument2.PrinterSettings.PaperSizes.Count; i++)
            {
                int rawKind = 0;
                if (printDocument2.PrinterSettings.PaperSizes[i].PaperName == rasmiPaperName)
                {
                    rawKind = System.Convert.ToInt32(printDocument2.PrinterSettings.PaperSizes[i].RawKind);
                    speedInvoiceRasmi_CrystalReport.PrintOptions.PaperSize = (CrystalDecisions.Shared.PaperSize)rawKind;
                    break;
                }
            }
            speedInvoiceRasmi_CrystalReport.PrintOptions.PaperSource = CrystalDecisions.Shared.PaperSource.Auto;
            // Only the formal invoice can switch to landscape; the receipt path always prints
            // portrait.
            if (m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "IsLandScapeRasmi")) speedInvoiceRasmi_CrystalReport.PrintOptions.PaperOrientation = CrystalDecisions.Shared.PaperOrientation.Landscape;
            else speedInvoiceRasmi_CrystalReport.PrintOptions.PaperOrientation = CrystalDecisions.Shared.PaperOrientation.Portrait;
            // pageContentWidth2 is read after the margins, paper and orientation are set, because
            // all three change the usable width.
            int pageContentWidth2 = speedInvoiceRasmi_CrystalReport.PrintOptions.PageContentWidth;
            // The formal report has five sections. Section2 holds the headers, title box and
            // header fields, Section3 the item row, Section4 the description and end box, and
            // Section5 the end comments.
            CrystalDecisions.CrystalReports.Engine.Section section5 = speedInvoiceRasmi_CrystalReport.ReportDefinition.Sections["Section1"];
            CrystalDecisions.CrystalReports.Engine.Section section6 = speedInvoiceRasmi_CrystalReport.ReportDefinition.Sections["Section2"];
            CrystalDecisions.CrystalReports.Engine.Section section7 = speedInvoiceRasmi_CrystalReport.ReportDefinition.Sections["Section3"];
            CrystalDecisions.CrystalReports.Engine.Section section8 = speedInvoiceRasmi_CrystalReport.ReportDefinition.Sections["Section4"];
            CrystalDecisions.CrystalReports.Engine.Section section9 = speedInvoiceRasmi_CrystalReport.ReportDefinition.Sections["Section5"];
            // Software-wide settings for the formal path; they supply only the three adjustment
            // ids.
            Telbelor.DA.SoftwareSettingDA softwareSettingDA2 = new Telbelor.DA.SoftwareSettingDA();

            // The formal headers are centred with the same integer rule as the receipt headers and
            // use the Rasmi font, style, size and colour keys.
            CrystalDecisions.CrystalReports.Engine.FieldObject fieldObject24 = (section6.ReportObjects["Sarbarg1"] as CrystalDecisions.CrystalReports.Engine.FieldObject);
            if (pageContentWidth2 - fieldObject24.Width > 0) fieldObject24.Left = (pageContentWidth2 - fieldObject24.Width) / 2; else fieldObject24.Left = 0;
            fieldObject24.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;
            string rasmiSarbarg1FontName = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRasmiSarbarg1FontName");
            string rasmiSarbarg1FontStyle = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRasmiSarbarg1FontStyle");
            System.Drawing.FontStyle style3 = System.Drawing.FontStyle.Regular;
            if (rasmiSarbarg1FontStyle.ToLower().IndexOf("bold") >= 0) style3 = System.Drawing.FontStyle.Bold;
            if (rasmiSarbarg1FontStyle.ToLower().IndexOf("regular") >= 0) style3 = System.Drawing.FontStyle.Regular;
            if (rasmiSarbarg1FontStyle.ToLower().IndexOf("italic") >= 0) style3 |= System.Drawing.FontStyle.Italic;
            if (rasmiSarbarg1FontStyle.ToLower().IndexOf("strikeout") >= 0) style3 |= System.Drawing.FontStyle.Strikeout;
            if (rasmiSarbarg1FontStyle.ToLower().IndexOf("underline") >= 0) style3 |= System.Drawing.FontStyle.Underline;
            int rasmiSarbarg1FontSize = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRasmiSarbarg1FontSize");
            int rasmiSarbarg1ForeColorCode = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRasmiSarbarg1ForeColorCode");
            fieldObject24.Color = System.Drawing.Color.FromArgb(rasmiSarbarg1ForeColorCode);
            System.Drawing.Font font8 = new System.Drawing.Font("B Tehran", 20f, System.Drawing.FontStyle.Bold);
            if (rasmiSarbarg1FontName != "") font8 = new System.Drawing.Font(rasmiSarbarg1FontName, (float)rasmiSarbarg1FontSize, style3);
            // The Sarbarg1 Left set above is also the anchor for the border box below.
            fieldObject24.ApplyFont(font8);

            CrystalDecisions.CrystalReports.Engine.FieldObject fieldObject25 = (section6.ReportObjects["Sarbarg2"] as CrystalDecisions.CrystalReports.Engine.FieldObject);
            if (pageContentWidth2 - fieldObject25.Width > 0) fieldObject25.Left = (pageContentWidth2 - fieldObject25.Width) / 2; else fieldObject25.Left = 0;
            fieldObject25.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;
            string rasmiSarbarg2FontName = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRasmiSarbarg2FontName");
            string rasmiSarbarg2FontStyle = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRasmiSarbarg2FontStyle");
            style3 = System.Drawing.FontStyle.Regular;
            if (rasmiSarbarg2FontStyle.ToLower().IndexOf("bold") >= 0) style3 = System.Drawing.FontStyle.Bold;
            if (rasmiSarbarg2FontStyle.ToLower().IndexOf("regular") >= 0) style3 = System.Drawing.FontStyle.Regular;
            if (rasmiSarbarg2FontStyle.ToLower().IndexOf("italic") >= 0) style3 |= System.Drawing.FontStyle.Italic;
            if (rasmiSarbarg2FontStyle.ToLower().IndexOf("strikeout") >= 0) style3 |= System.Drawing.FontStyle.Strikeout;
            if (rasmiSarbarg2FontStyle.ToLower().IndexOf("underline") >= 0) style3 |= System.Drawing.FontStyle.Underline;
            int rasmiSarbarg2FontSize = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRasmiSarbarg2FontSize");
            int rasmiSarbarg2ForeColorCode = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRasmiSarbarg2ForeColorCode");
            fieldObject25.Color = System.Drawing.Color.FromArgb(rasmiSarbarg2ForeColorCode);
            System.Drawing.Font font9 = new System.Drawing.Font("B Tehran", 20f, System.Drawing.FontStyle.Bold);
            if (rasmiSarbarg2FontName != "") font9 = new System.Drawing.Font(rasmiSarbarg2FontName, (float)rasmiSarbarg2FontSize, style3);
            fieldObject25.ApplyFont(font9);

            // EndComment1 is centred here, but its width is reset to nearly the full page after
            // the column layout.
            CrystalDecisions.CrystalReports.Engine.FieldObject fieldObject26 = (section9.ReportObjects["EndComment1"] as CrystalDecisions.CrystalReports.Engine.FieldObject);
            if (pageContentWidth2 - fieldObject26.Width >= 0) fieldObject26.Left = (pageContentWidth2 - fieldObject26.Width) / 2; else fieldObject26.Left = 0;
            fieldObject26.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;
            string rasmiEndComment1FontName = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRasmiEndComment1FontName");
            string rasmiEndComment1FontStyle = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRasmiEndComment1FontStyle");
            style3 = System.Drawing.FontStyle.Regular;
            if (rasmiEndComment1FontStyle.ToLower().IndexOf("bold") >= 0) style3 = System.Drawing.FontStyle.Bold;
            if (rasmiEndComment1FontStyle.ToLower().IndexOf("regular") >= 0) style3 = System.Drawing.FontStyle.Regular;
            if (rasmiEndComment1FontStyle.ToLower().IndexOf("italic") >= 0) style3 |= System.Drawing.FontStyle.Italic;
            if (rasmiEndComment1FontStyle.ToLower().IndexOf("strikeout") >= 0) style3 |= System.Drawing.FontStyle.Strikeout;
            if (rasmiEndComment1FontStyle.ToLower().IndexOf("underline") >= 0) style3 |= System.Drawing.FontStyle.Underline;
            int rasmiEndComment1FontSize = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRasmiEndComment1FontSize");
            int rasmiEndComment1ForeColorCode = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRasmiEndComment1ForeColorCode");
            fieldObject26.Color = System.Drawing.Color.FromArgb(rasmiEndComment1ForeColorCode);
            System.Drawing.Font font10 = new System.Drawing.Font("B Tehran", 11f, System.Drawing.FontStyle.Bold);
            if (rasmiEndComment1FontName != "") font10 = new System.Drawing.Font(rasmiEndComment1FontName, (float)rasmiEndComment1FontSize, style3);
            fieldObject26.ApplyFont(font10);

            // EndComment2 is centred on its own width, in Section5 alongside EndComment1.
            CrystalDecisions.CrystalReports.Engine.FieldObject fieldObject27 = (section9.ReportObjects["EndComment2"] as CrystalDecisions.CrystalReports.Engine.FieldObject);
            if (pageContentWidth2 - fieldObject27.Width >= 0) fieldObject27.Left = (pageContentWidth2 - fieldObject27.Width) / 2; else fieldObject27.Left = 0;
            fieldObject27.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;
            string rasmiEndComment2FontName = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRasmiEndComment2FontName");
            string rasmiEndComment2FontStyle = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRasmiEndComment2FontStyle");
            style3 = System.Drawing.FontStyle.Regular;
            if (rasmiEndComment2FontStyle.ToLower().IndexOf("bold") >= 0) style3 = System.Drawing.FontStyle.Bold;
            if (rasmiEndComment2FontStyle.ToLower().IndexOf("regular") >= 0) style3 = System.Drawing.FontStyle.Regular;
            if (rasmiEndComment2FontStyle.ToLower().IndexOf("italic") >= 0) style3 |= System.Drawing.FontStyle.Italic;
            if (rasmiEndComment2FontStyle.ToLower().IndexOf("strikeout") >= 0) style3 |= System.Drawing.FontStyle.Strikeout;
            if (rasmiEndComment2FontStyle.ToLower().IndexOf("underline") >= 0) style3 |= System.Drawing.FontStyle.Underline;
            int rasmiEndComment2FontSize = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRasmiEndComment2FontSize");
            int rasmiEndComment2ForeColorCode = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRasmiEndComment2ForeColorCode");
            fieldObject27.Color = System.Drawing.Color.FromArgb(rasmiEndComment2ForeColorCode);
            System.Drawing.Font font11 = new System.Drawing.Font("B Tehran", 11f, System.Drawing.FontStyle.Bold);
            if (rasmiEndComment2FontName != "") font11 = new System.Drawing.Font(rasmiEndComment2FontName, (float)rasmiEndComment2FontSize, style3);
            fieldObject27.ApplyFont(font11);

            CrystalDecisions.CrystalReports.Engine.BoxObject boxObject5 = (section6.ReportObjects["Box_Top"] as CrystalDecisions.CrystalReports.Engine.BoxObject);
            // The border box is sized to Sarbarg1 with 30 units of padding on the left, instead of
            // spanning the whole page like the receipt box.
            boxObject5.Left = fieldObject24.Left - 30;
            // With Sarbarg1 at Left 500 and width 3000, the box runs from 470 to 470 + 3000 + 30 =
            // 3500, which is exactly the header's right edge.
            boxObject5.Right = boxObject5.Left + fieldObject24.Width + 30;
            // The border box follows its own per-user formal option, independent of the receipt
            // border setting.
            if (!m_SetupNetDA.GetBoolByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRasmiRepBorder")) boxObject5.ObjectFormat.EnableSuppress = true;
            // The end box, title box and detail box span the full formal width, as on the receipt.
            CrystalDecisions.CrystalReports.Engine.BoxObject boxObject6 = (section8.ReportObjects["Box_End"] as CrystalDecisions.CrystalReports.Engine.BoxObject);
            boxObject6.Left = 0; boxObject6.Right = pageContentWidth2;
            CrystalDecisions.CrystalReports.Engine.BoxObject boxObject7 = (section6.ReportObjects["TitleBox"] as CrystalDecisions.CrystalReports.Engine.BoxObject);
            boxObject7.Left = 0; boxObject7.Right = pageContentWidth2; boxObject7.EnableExtendToBottomOfSection = true;
            CrystalDecisions.CrystalReports.Engine.BoxObject boxObject8 = (section7.ReportObjects["BoxDetail"] as CrystalDecisions.CrystalReports.Engine.BoxObject);
            boxObject8.Left = 0; boxObject8.Right = pageContentWidth2; boxObject8.Top = 0; boxObject8.Bottom = 0;
            CrystalDecisions.CrystalReports.Engine.LineObject lineObject6 = (section7.ReportObjects["LineHorDetail"] as CrystalDecisions.CrystalReports.Engine.LineObject);
            lineObject6.Left = 0; lineObject6.Right = speedInvoiceRasmi_CrystalReport.PrintOptions.PageContentWidth; lineObject6.EnableExtendToBottomOfSection = true;
            // If the horizontal line option is off, the detail line is hidden; if it is on, the
            // line keeps the width set just above.
            if (m_SetupNetDA.GetBoolByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRasmiHorLine"))
            {
                lineObject6.Left = 0; lineObject6.Right = speedInvoiceRasmi_CrystalReport.PrintOptions.PageContentWidth; lineObject6.EnableExtendToBottomOfSection = true;
            }
            else
            {
                lineObject6.ObjectFormat.EnableSuppress = true;
            }

            // index3 starts at 0 for the same reason as on the receipt: it must stay a valid list
            // position even when no column is placed.
            int rasmiColumnIndex = 0;
            int index3 = rasmiColumnIndex;
            // The formal column layout is selected by user id, the fixed key
            // SpeedInvoiceRasmiSetting and a per-user layout name.
            string rasmiRepDefaultName = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRasmiRepDefaultName");
            Telbelor.DA.PrintDA.AdvancedPrintSetupDA advancedPrintSetupDA2 = new Telbelor.DA.PrintDA.AdvancedPrintSetupDA();
            System.Collections.Generic.IList<Telbelor.Model.Data.PrintDATA.AdvancedPrintSetupDATA> rasmiColumnSettings = advancedPrintSetupDA2.GetByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRasmiSetting", rasmiRepDefaultName);
            // No saved formal layout, so a default is used. It adds a Row column, shows the unit,
            // and has no discount column.
            if (rasmiColumnSettings.Count == 0)
            {
                rasmiColumnSettings = new System.Collections.Generic.List<Telbelor.Model.Data.PrintDATA.AdvancedPrintSetupDATA>();
                int idInPrint3 = 1;
                // The built-in formal layout starts with the Row column at the right edge. Unlike
                // the receipt default, every entry is shown.
                rasmiColumnSettings.Add(new Telbelor.Model.Data.PrintDATA.AdvancedPrintSetupDATA("Row", "ردیف", "ردیف", true, idInPrint3++, "B Nazanin", 10, System.Drawing.Color.Black.ToArgb(), "Bold", 2, 7));
                rasmiColumnSettings.Add(new Telbelor.Model.Data.PrintDATA.AdvancedPrintSetupDATA("ProductName", "نام کالا", "نام کالا", true, idInPrint3++, "B Tehran", 10, System.Drawing.Color.Black.ToArgb(), "Bold", 3, 30));
                rasmiColumnSettings.Add(new Telbelor.Model.Data.PrintDATA.AdvancedPrintSetupDATA("Few", "تعداد", "تعداد", true, idInPrint3++, "B Nazanin", 10, System.Drawing.Color.Black.ToArgb(), "Bold", 2, 7));
                rasmiColumnSettings.Add(new Telbelor.Model.Data.PrintDATA.AdvancedPrintSetupDATA("UOMName", "نام واحد", "واحد", true, idInPrint3++, "B Tehran", 10, System.Drawing.Color.Black.ToArgb(), "Bold", 2, 8));
                rasmiColumnSettings.Add(new Telbelor.Model.Data.PrintDATA.AdvancedPrintSetupDATA("Price", "قیمت واحد", "فی", true, idInPrint3++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", 2, 15));
                rasmiColumnSettings.Add(new Telbelor.Model.Data.PrintDATA.AdvancedPrintSetupDATA("TotalPrice", "جمع خالص", "جمع خالص", true, idInPrint3++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", 2, 25));
            }
            // Same placement loop as the receipt, with no StorePrice font copying. The outer
            // rasmiColumnIndex keeps the stop position for the hiding loop.
            for (rasmiColumnIndex = 0; rasmiColumnIndex < rasmiColumnSettings.Count; rasmiColumnIndex++)
            {
                CrystalDecisions.CrystalReports.Engine.FieldObject fieldObject28 = (section7.ReportObjects[rasmiColumnSettings[rasmiColumnIndex].FieldName] as CrystalDecisions.CrystalReports.Engine.FieldObject);
                CrystalDecisions.CrystalReports.Engine.TextObject textObject5 = (section7.ReportObjects[rasmiColumnSettings[rasmiColumnIndex].FieldName + "1"] as CrystalDecisions.CrystalReports.Engine.TextObject);
                if (rasmiColumnSettings[rasmiColumnIndex].Namayesh)
                {
                    if (fieldObject28 != null)
                    {
                        System.Drawing.FontStyle style4 = System.Drawing.FontStyle.Regular;
                        if (rasmiColumnSettings[rasmiColumnIndex].GhalamStyle.ToLower().IndexOf("bold") >= 0) style4 = System.Drawing.FontStyle.Bold;
                        if (rasmiColumnSettings[rasmiColumnIndex].GhalamStyle.ToLower().IndexOf("regular") >= 0) style4 = System.Drawing.FontStyle.Regular;
                        if (rasmiColumnSettings[rasmiColumnIndex].GhalamStyle.ToLower().IndexOf("italic") >= 0) style4 |= System.Drawing.FontStyle.Italic;
                        if (rasmiColumnSettings[rasmiColumnIndex].GhalamStyle.ToLower().IndexOf("strikeout") >= 0) style4 |= System.Drawing.FontStyle.Strikeout;
                        if (rasmiColumnSettings[rasmiColumnIndex].GhalamStyle.ToLower().IndexOf("underline") >= 0) style4 |= System.Drawing.FontStyle.Underline;
                        System.Drawing.Font columnFont2 = new System.Drawing.Font(rasmiColumnSettings[rasmiColumnIndex].GhalamName, (float)rasmiColumnSettings[rasmiColumnIndex].GhalamSize, style4);
                        fieldObject28.ApplyFont(columnFont2);
                        switch (rasmiColumnSettings[rasmiColumnIndex].JahateNamayesh)
                        {
                            case 1: fieldObject28.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.LeftAlign; break;
                            case 2: fieldObject28.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign; break;
                            case 3: fieldObject28.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.RightAlign; break;
                        }
                        // The formal row height is whatever section7 has from the designer; no
                        // row-height setting applies on this path.
                        fieldObject28.Height = section7.Height;
                        fieldObject28.Width = rasmiColumnSettings[rasmiColumnIndex].Pahna * 55;
                        // Same right-to-left layout as the receipt: each column takes its width
                        // plus a 40-unit gap from what is left, and the first column that does not
                        // fit stops the loop.
                        pageContentWidth2 = pageContentWidth2 - fieldObject28.Width - 40;
                        if (pageContentWidth2 >= 0)
                        {
                            fieldObject28.Left = pageContentWidth2; fieldObject28.Top = 0;
                            textObject5.Left = pageContentWidth2;
                            textObject5.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;
                            textObject5.Text = rasmiColumnSettings[rasmiColumnIndex].OnvaneTitr;
                            textObject5.Width = fieldObject28.Width;
                            // Ends on the leftmost placed column, whose left border is cleared
                            // after the loop.
                            index3 = rasmiColumnIndex;
                        }
                        else
                        {
                            fieldObject28.ObjectFormat.EnableSuppress = true;
                            textObject5.ObjectFormat.EnableSuppress = true;
                            break;
                        }
                        // The vertical separators follow the formal option, not the receipt
                        // option.
                        if (m_SetupNetDA.GetBoolByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRasmiVerLine")) fieldObject28.Border.LeftLineStyle = CrystalDecisions.Shared.LineStyle.SingleLine;
                    }
                }
                else
                {
                    fieldObject28.ObjectFormat.EnableSuppress = true;
                    textObject5.ObjectFormat.EnableSuppress = true;
                }
            }
            // Read even when nothing was placed. index3 is then 0, so the first entry's left
            // border is cleared.
            CrystalDecisions.CrystalReports.Engine.FieldObject fieldObject29 = (section7.ReportObjects[rasmiColumnSettings[index3].FieldName] as CrystalDecisions.CrystalReports.Engine.FieldObject);
            CrystalDecisions.CrystalReports.Engine.TextObject textObject6 = (section7.ReportObjects[rasmiColumnSettings[index3].FieldName + "1"] as CrystalDecisions.CrystalReports.Engine.TextObject);
            fieldObject29.Border.LeftLineStyle = CrystalDecisions.Shared.LineStyle.NoLine;
            textObject6.Border.LeftLineStyle = CrystalDecisions.Shared.LineStyle.NoLine;
            // Entries from the one that did not fit onwards are hidden. After a full pass rasmiColumnIndex
            // equals the count and nothing is hidden.
            for (int m = rasmiColumnIndex; m < rasmiColumnSettings.Count; m++)
            {
                fieldObject29 = (section7.ReportObjects[rasmiColumnSettings[m].FieldName] as CrystalDecisions.CrystalReports.Engine.FieldObject);
                textObject6 = (section7.ReportObjects[rasmiColumnSettings[m].FieldName + "1"] as CrystalDecisions.CrystalReports.Engine.TextObject);
                if (fieldObject29 != null)
                {
                    fieldObject29.ObjectFormat.EnableSuppress = true;
                    textObject6.ObjectFormat.EnableSuppress = true;
                }
            }

            // A fresh DataSet of the same typed class is filled for the formal report.
            Telbelor.WinUI.Forms.DataSet.SpeedInvoice_DataSet speedInvoice_DataSet2 = new Telbelor.WinUI.Forms.DataSet.SpeedInvoice_DataSet();
            // The invoice is loaded again by id through the formal path's own SpeedInvoiceDA.
            Telbelor.Model.Data.SpeedInvoiceDATA rasmiSpeedInvoice = speedInvoiceDA2.GetById(_SpeedInvoiceId);
            // The formal rows carry fewer columns than the receipt rows, and an empty CustomerName
            // is not replaced with "---".
            for (int n = 0; n < rasmiSpeedInvoice.theSpeedInvoiceItem.Count; n++)
            {
                System.Data.DataRow rasmiRow = speedInvoice_DataSet2.Tables["SpeedInvoiceDT"].NewRow();
                rasmiRow["SpeedInvoiceId"] = _SpeedInvoiceId;
                rasmiRow["StartDate"] = rasmiSpeedInvoice.StartDate;
                rasmiRow["StartTime"] = rasmiSpeedInvoice.StartTime;
                rasmiRow["CustomerCode"] = rasmiSpeedInvoice.theCustomer.CustomerCode;
                if (rasmiRow["CustomerCode"].ToString().Trim() == "") rasmiRow["CustomerCode"] = "---";
                rasmiRow["CustomerName"] = rasmiSpeedInvoice.theCustomer.FirstName + " " + rasmiSpeedInvoice.theCustomer.LastName;
                rasmiRow["Address"] = rasmiSpeedInvoice.theCustomer.Address;
                if (rasmiRow["Address"].ToString().Trim() == "") rasmiRow["Address"] = "---";
                rasmiRow["UserName"] = rasmiSpeedInvoice.theUser.UserName;
                if (rasmiRow["UserName"].ToString().Trim() == "") rasmiRow["UserName"] = "---";
                if (rasmiSpeedInvoice.TheSpeedInvoiceVaseteh.Thevaseteh != null)
                {
                    rasmiRow["PeikName"] = rasmiSpeedInvoice.TheSpeedInvoiceVaseteh.Thevaseteh.FirstName + " " + rasmiSpeedInvoice.TheSpeedInvoiceVaseteh.Thevaseteh.LastName;
                }
                else
                {
                    rasmiRow["PeikName"] = "";
                }
                if (rasmiRow["PeikName"].ToString().Trim() == "") rasmiRow["PeikName"] = "---";
                rasmiRow["ProductName"] = rasmiSpeedInvoice.theSpeedInvoiceItem[n].TheProduct.ProductName;
                rasmiRow["Few"] = rasmiSpeedInvoice.theSpeedInvoiceItem[n].Few;
                rasmiRow["UOMName"] = rasmiSpeedInvoice.theSpeedInvoiceItem[n].theUOM.UOMName;
                rasmiRow["Price"] = rasmiSpeedInvoice.theSpeedInvoiceItem[n].Price;
                rasmiRow["TotalPrice"] = rasmiSpeedInvoice.theSpeedInvoiceItem[n].TotalPrice;
                rasmiRow["FNaghd"] = rasmiSpeedInvoice.FNaghd;
                rasmiRow["FNesieh"] = rasmiSpeedInvoice.FNesieh;
                rasmiRow["Bon"] = rasmiSpeedInvoice.Bon;
                rasmiRow["FCart"] = rasmiSpeedInvoice.Fcart;
                rasmiRow["SubTotalPrice"] = rasmiSpeedInvoice.SubTotalPrice;
                rasmiRow["TotalDiscount"] = rasmiSpeedInvoice.TotalDiscount;
                rasmiRow["TotalCharge"] = rasmiSpeedInvoice.TotalCharge;
                rasmiRow["Description"] = rasmiSpeedInvoice.Description;
                if (rasmiRow["Description"].ToString().Trim() == "") rasmiRow["Description"] = "---";
                rasmiRow["DeskNumber"] = rasmiSpeedInvoice.DeskNumber;
                rasmiRow["Outer_Order"] = rasmiSpeedInvoice.Outer_Order;
                rasmiRow["PlaceId"] = rasmiSpeedInvoice.theSpeedInvoiceItem[n].TheProduct.PlaceId;
                rasmiRow["KitchenId"] = rasmiSpeedInvoice.theSpeedInvoiceItem[n].TheProduct.KitchenId;
                rasmiRow["ItemDescription"] = rasmiSpeedInvoice.theSpeedInvoiceItem[n].Description;
                if (rasmiRow["ItemDescription"].ToString().Trim() == "") rasmiRow["ItemDescription"] = "---";
                rasmiRow["InvoiceType"] = rasmiSpeedInvoice.InvoiceType;
                rasmiRow["LocationName"] = rasmiSpeedInvoice.TheLocation.LocationName;
                if (rasmiRow["LocationName"].ToString().Trim() == "") rasmiRow["LocationName"] = "---";
                rasmiRow["FewGuest"] = rasmiSpeedInvoice.FewGuest.ToString();
                speedInvoice_DataSet2.Tables["SpeedInvoiceDT"].Rows.Add(rasmiRow);
            }
            // The adjustments are reduced to the three configured amounts in the same way as the
            // receipt: the last match per id wins, and unmatched ids are ignored.
            Telbelor.DA.SpeedInvoiceAdjustmentDA speedInvoiceAdjustmentDA2 = new Telbelor.DA.SpeedInvoiceAdjustmentDA();
            System.Collections.Generic.IList<Telbelor.Model.Data.SpeedInvoiceAdjustmentDATA> rasmiAdjustments = speedInvoiceAdjustmentDA2.GetSpeedInvoiceAdjustmentBySpeedInvoiceId(_SpeedInvoiceId);
            decimal rasmiServiceAmount = new decimal(0); decimal rasmiAfzoodehAmount = new decimal(0); decimal rasmiDiscountAmount = new decimal(0);
            int rasmiServiceAdjustmentId = softwareSettingDA2.GetIdByName("ForiServiceAdjustmentId");
            int rasmiAfzoodehAdjustmentId = softwareSettingDA2.GetIdByName("ForiAfzoodehAdjustmentId");
            int rasmiTakhfifAdjustmentId = softwareSettingDA2.GetIdByName("ForiTakhfifAdjustmentId");
            for (int r = 0; r < rasmiAdjustments.Count; r++)
            {
                if (rasmiAdjustments[r].AdjustmentId == rasmiTakhfifAdjustmentId) rasmiDiscountAmount = rasmiAdjustments[r].Amount;
                else if (rasmiAdjustments[r].AdjustmentId == rasmiServiceAdjustmentId) rasmiServiceAmount = rasmiAdjustments[r].Amount;
                else if (rasmiAdjustments[r].AdjustmentId == rasmiAfzoodehAdjustmentId) rasmiAfzoodehAmount = rasmiAdjustments[r].Amount;
            }
            // One adjustment row is always added, carrying zero amounts when none match.
            System.Data.DataRow rasmiAdjustmentRow = speedInvoice_DataSet2.Tables["SpeedAdjustmentDT"].NewRow();
            rasmiAdjustmentRow["SpeedInvoiceId"] = _SpeedInvoiceId;
            rasmiAdjustmentRow["Service"] = rasmiServiceAmount;
            rasmiAdjustmentRow["Afzoodeh"] = rasmiAfzoodehAmount;
            rasmiAdjustmentRow["Discount"] = rasmiDiscountAmount;
            speedInvoice_DataSet2.Tables["SpeedAdjustmentDT"].Rows.Add(rasmiAdjustmentRow);
            // The same arm query and error handling as the receipt. A failure shows the message
            // and printing continues without arm rows.
            string conStr2 = Telbelor.WinUI.Forms.SplashForm.ConStr;
            using (System.Data.SqlClient.SqlConnection sqlConnection2 = new System.Data.SqlClient.SqlConnection(conStr2))
            {
                using (System.Data.SqlClient.SqlCommand sqlCommand2 = new System.Data.SqlClient.SqlCommand())
                {
                    sqlCommand2.Connection = sqlConnection2;
                    sqlCommand2.CommandType = System.Data.CommandType.Text;
                    sqlCommand2.CommandText = "SELECT     InvoiceArm As Arm  FROM         dbo.InvoiceArm";
                    sqlCommand2.Parameters.Clear();
                    try
                    {
                        sqlConnection2.Open();
                        using (System.Data.SqlClient.SqlDataAdapter sqlDataAdapter2 = new System.Data.SqlClient.SqlDataAdapter(sqlCommand2))
                        {
                            sqlDataAdapter2.SelectCommand = sqlCommand2;
                            sqlDataAdapter2.SelectCommand.CommandTimeout = 0;
                            sqlDataAdapter2.Fill(speedInvoice_DataSet2, "SpeedInvoiceArmDT");
                        }
                    }
                    catch (System.Exception exception9)
                    {
                        MsgBox.ShowMessage(0, exception9.Message, "خطا  ", "تائید", "", "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign | System.Windows.Forms.MessageBoxOptions.RtlReading);
                    }
                }
            }
            // The column loop used up pageContentWidth2, so it is read again before the header
            // fields are right-aligned.
            pageContentWidth2 = speedInvoiceRasmi_CrystalReport.PrintOptions.PageContentWidth;
            CrystalDecisions.CrystalReports.Engine.TextObject textObject7 = (section6.ReportObjects["Text_Shomareh"] as CrystalDecisions.CrystalReports.Engine.TextObject);
            // Header labels sit 40 units in from the right edge. Each value sits to the left of
            // its label with another 40-unit gap.
            textObject7.Left = pageContentWidth2 - textObject7.Width - 40;
            CrystalDecisions.CrystalReports.Engine.FieldObject fieldObject30 = (section6.ReportObjects["SpeedInvoiceId1"] as CrystalDecisions.CrystalReports.Engine.FieldObject);
            // With a usable width of 9000 and a Text_Shomareh width of 1000, the label's Left is
            // 7960. A SpeedInvoiceId1 width of 1500 then puts the value at 7960 - 1500 - 40 =
            // 6420.
            fieldObject30.Left = textObject7.Left - fieldObject30.Width - 40;
            CrystalDecisions.CrystalReports.Engine.TextObject textObject8 = (section6.ReportObjects["Text_CustomerName"] as CrystalDecisions.CrystalReports.Engine.TextObject);
            // The customer-name label uses the same 40-unit right inset as the invoice-number
            // label.
            textObject8.Left = pageContentWidth2 - textObject8.Width - 40;
            CrystalDecisions.CrystalReports.Engine.FieldObject fieldObject31 = (section6.ReportObjects["CustomerName1"] as CrystalDecisions.CrystalReports.Engine.FieldObject);
            // The customer name is placed from the right edge with an 80-unit inset, not relative
            // to its label.
            fieldObject31.Left = pageContentWidth2 - fieldObject31.Width - 80;
            CrystalDecisions.CrystalReports.Engine.FieldObject fieldObject32 = (section8.ReportObjects["Description1"] as CrystalDecisions.CrystalReports.Engine.FieldObject);
            // The description field in Section4 is right-aligned to the page with the same 40-unit
            // inset.
            fieldObject32.Left = pageContentWidth2 - fieldObject32.Width - 40;
            CrystalDecisions.CrystalReports.Engine.FieldObject fieldObject33 = (section9.ReportObjects["EndComment1"] as CrystalDecisions.CrystalReports.Engine.FieldObject);
            // EndComment1 is stretched to the page width less 40, which overrides the centring
            // applied earlier.
            fieldObject33.Width = pageContentWidth2 - 40;
            // As on the receipt, the two desk-number objects are hidden unless mych is 'D' or 'R'.
            CrystalDecisions.CrystalReports.Engine.FieldObject fieldObject34 = (section6.ReportObjects["Text_DeskNumber"] as CrystalDecisions.CrystalReports.Engine.FieldObject);
            CrystalDecisions.CrystalReports.Engine.FieldObject fieldObject35 = (section6.ReportObjects["DeskNumber"] as CrystalDecisions.CrystalReports.Engine.FieldObject);
            if (mych != 'D' && mych != 'R')
            {
                fieldObject34.ObjectFormat.EnableSuppress = true;
                fieldObject35.ObjectFormat.EnableSuppress = true;
            }
            // The data source is bound after all tables are filled and before any parameter is
            // set.
            speedInvoiceRasmi_CrystalReport.SetDataSource(speedInvoice_DataSet2);
            m_InvoicePrintSettingDA = new Telbelor.DA.InvoicePrintSettingDA();
            // Both formal headers are passed as stored. Unlike the receipt, no header section is
            // hidden when they are blank.
            speedInvoiceRasmi_CrystalReport.SetParameterValue("Sarbarg1", m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRasmiSarbarg1"));
            speedInvoiceRasmi_CrystalReport.SetParameterValue("Sarbarg2", m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRasmiSarbarg2"));
            string rasmiDateShamsi = m_CommonDA.MiladiToShamsi(rasmiSpeedInvoice.StartDate);
            string rasmiShamsiYear = rasmiDateShamsi.Substring(0, 4);
            string rasmiShamsiMonth = rasmiDateShamsi.Substring(5, 2);
            string rasmiShamsiDay = rasmiDateShamsi.Substring(8, 2);
            int rasmiSpeedInvoiceId = rasmiSpeedInvoice.SpeedInvoiceId;
            string rasmiSpeedInvoiceIdText = rasmiSpeedInvoiceId.ToString();
            string rasmiHour = rasmiSpeedInvoice.StartTime.Substring(0, 2);
            string rasmiMinute = rasmiSpeedInvoice.StartTime.Substring(3, 2);
            string rasmiSecond = rasmiSpeedInvoice.StartTime.Substring(6, 2);
            // Same barcode layout as the receipt: yyyy + MM + dd + HHmmss + invoice id. It has the
            // same fixed-position requirements on the date and time text.
            string rasmiTimeDigitsAndId = rasmiHour + rasmiMinute + rasmiSecond + rasmiSpeedInvoiceIdText;
            // Both date parts come from MiladiToShamsi of the invoice's StartDate, so a reprint
            // always shows the same barcode.
            speedInvoiceRasmi_CrystalReport.SetParameterValue("TotalBarcode", rasmiShamsiYear + rasmiShamsiMonth + rasmiShamsiDay + rasmiTimeDigitsAndId);
            string rasmiEndComment = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRasmiEndComment");
            // An empty end comment is passed as a single space, so the parameter always gets a
            // non-empty value.
            if (rasmiEndComment == "") rasmiEndComment = " ";
            speedInvoiceRasmi_CrystalReport.SetParameterValue("EndComment1", rasmiEndComment);
            string rasmiEndComment2 = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRasmiEndComment2");
            if (rasmiEndComment2 == "") rasmiEndComment2 = " ";
            speedInvoiceRasmi_CrystalReport.SetParameterValue("EndComment2", rasmiEndComment2);
            // The formal report's parameter is named CurencyText, not CurrencyText. Its value
            // comes from the same UnitMali setting as on the receipt.
            speedInvoiceRasmi_CrystalReport.SetParameterValue("CurencyText", m_InvoicePrintSettingDA.GetStringLowByName("UnitMali"));
            // Same alias requirement as the receipt: a missing alias for adjustment 6, 8 or 1
            // stops the method before printing.
            Telbelor.Model.Data.AdjustmentDATA rasmiAdjustment = adjustmentDA2.GetById(6);
            if (rasmiAdjustment.AdjustmentAliasName == null)
            {
                MsgBox.ShowMessage(0, "حق سرویس در برنامه مشخص نشده است", " ", "تائید", "", "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign | System.Windows.Forms.MessageBoxOptions.RtlReading);
                return;
            }
            speedInvoiceRasmi_CrystalReport.SetParameterValue("ServiceText", rasmiAdjustment.AdjustmentAliasName);
            rasmiAdjustment = adjustmentDA2.GetById(8);
            if (rasmiAdjustment.AdjustmentAliasName == null)
            {
                MsgBox.ShowMessage(0, "ارزش افزوده در برنامه مشخص نشده است", " ", "تائید", "", "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign | System.Windows.Forms.MessageBoxOptions.RtlReading);
                return;
            }
            speedInvoiceRasmi_CrystalReport.SetParameterValue("AfzoodehText", rasmiAdjustment.AdjustmentAliasName);
            rasmiAdjustment = adjustmentDA2.GetById(1);
            if (rasmiAdjustment.AdjustmentAliasName == null)
            {
                MsgBox.ShowMessage(0, "تخفیف فروش در برنامه مشخص نشده است", " ", "تائید", "", "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign | System.Windows.Forms.MessageBoxOptions.RtlReading);
                return;
            }
            speedInvoiceRasmi_CrystalReport.SetParameterValue("DiscountText", rasmiAdjustment.AdjustmentAliasName);
            // The formal invoice prints once, with the same one-copy, all-pages arguments as the
            // receipt.
            speedInvoiceRasmi_CrystalReport.PrintToPrinter(1, false, 0, 0);
            speedInvoice_DataSet2 = null;
            // The report is closed and disposed, and finalizers are run, after the single formal
            // print.
            speedInvoiceRasmi_CrystalReport.Close();
            speedInvoiceRasmi_CrystalReport.Dispose();
            System.GC.Collect();
            System.GC.WaitForPendingFinalizers();
        }
    }
}
