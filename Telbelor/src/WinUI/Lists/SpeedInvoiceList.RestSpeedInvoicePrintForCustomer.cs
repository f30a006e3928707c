/*
 * Prints one saved quick-sale invoice through one of two report classes, adjusting each report's
 * layout in code before binding data. Both branches follow the same path: printer and paper from
 * host-keyed settings, then margins and orientation, then the printable width. Headers and lines
 * are placed next, and item columns are laid out right to left from a saved or built-in list. An
 * in-memory data set is then filled, report parameters are set, and one copy is printed before the
 * report is released. Layout settings come from m_SetupNetDA keyed by the current user's id.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Telbelor.DA;
using Telbelor.DA.PrintDA;
using Telbelor.Model.Data;
using Telbelor.Model.Data.PrintDATA;
using Telbelor.WinUI.Forms.DataSet;
using Telbelor.WinUI.Forms.ReportsForm;
using Telbelor.WinUI.Forms;


namespace Telbelor.WinUI.Lists
{
    public partial class SpeedInvoiceList : BaseList1
    {


        /// <summary>
        /// Prints one saved quick-sale invoice. When _IsFishPrint is true it prints the customer
        /// slip; otherwise it prints the formal invoice. Printer and paper come from per-host
        /// settings. Margins, fonts, columns and texts come from per-user settings. Each branch
        /// builds its own report, data set and DA objects, and disposes the report after printing.
        /// </summary>
        private void RestSpeedInvoicePrintForCustomer(int _SpeedInvoiceId, bool _IsFishPrint)
        {
            
            // This is the slip branch. m_InvoicePrintSettingDA is a class field and is replaced
            // here with a new instance. The other DA objects are locals that live only for this
            // print.
            if (_IsFishPrint)
            {

         m_InvoicePrintSettingDA = new InvoicePrintSettingDA();
                MyPcDefaultDA MYPCDefaultDa = new MyPcDefaultDA();
                AdjustmentDA AdjustmentDa = new AdjustmentDA();
                SpeedInvoiceDA SpeedInvoiceDa = new SpeedInvoiceDA();
                // A new report instance is created on each call, so every layout change below
                // affects only this print. The instance is closed and disposed once the copy has
                // been sent.
                SpeedInvoice1_CrystalReport SpeedInvoice1_CrystalReport = new SpeedInvoice1_CrystalReport();


                // A new PrinterSettings starts on the Windows default printer, which the first-use
                // branch below reads.
                System.Drawing.Printing.PrinterSettings printerSettings = new System.Drawing.Printing.PrinterSettings();
                // The PrintDocument serves only to list the chosen printer's paper sizes by name;
                // it is never printed.
                System.Drawing.Printing.PrintDocument myPrintDocument = new System.Drawing.Printing.PrintDocument();

                string NamePrinter = "";
                string NamePaper = "";
                // Per-host settings are keyed by the trimmed, lower-cased DNS host name. Every
                // MyPcDefaultDA call below must use that same key, or it reads a different
                // workstation's row.
                NamePrinter = MYPCDefaultDa.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "DefaultRestCustPrinterName");
                NamePaper = MYPCDefaultDa.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "DefaultRestCustPaperSize");

                // On first use there is no stored slip printer. The Windows default printer and
                // its default paper are used and saved for this host, so later prints skip this
                // step. A stored printer with an empty paper name is not caught here.
                if (NamePrinter == "")
                {
                    NamePrinter = printerSettings.DefaultPageSettings.PrinterSettings.PrinterName;
                    MYPCDefaultDa.UpdateString(System.Net.Dns.GetHostName().Trim().ToLower(), "DefaultRestCustPrinterName", NamePrinter);
                    NamePaper = printerSettings.DefaultPageSettings.PaperSize.PaperName;
                    MYPCDefaultDa.UpdateString(System.Net.Dns.GetHostName().Trim().ToLower(), "DefaultRestCustPaperSize", NamePaper);
                }

                // Naming the printer on the PrintDocument makes its PaperSizes list that printer's
                // papers for the match below. The report is pointed at the same printer, so the
                // two agree.
                myPrintDocument.PrinterSettings.PrinterName = NamePrinter;
                SpeedInvoice1_CrystalReport.PrintOptions.PrinterName = NamePrinter;

                CrystalDecisions.Shared.PageMargins pgMargins = new CrystalDecisions.Shared.PageMargins();

                int rightMarginFori, leftMarginFori;
                // Margins are stored per user, while printer and paper are stored per host. The
                // same user therefore gets the same margins on every workstation.
                rightMarginFori = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRightFori");
                leftMarginFori = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceLeftFori");

                // Top and bottom margins are always 0; only the sides can be configured.
                pgMargins.topMargin = 0;
                // Margin settings are multiplied by 55. For example, a stored right margin of 3
                // gives 165 in report units. A setting of 0 gives no margin.
                pgMargins.rightMargin = 55 * rightMarginFori;
                pgMargins.leftMargin = 55 * leftMarginFori;
        
             
                pgMargins.bottomMargin = 0;

                // ApplyPageMargins takes all four sides at once, so the struct is filled
                // completely before this call.
                SpeedInvoice1_CrystalReport.PrintOptions.ApplyPageMargins(pgMargins);



                // The paper is matched by exact name. If no installed paper size has the stored
                // name, the loop ends without a match and the report keeps the paper size from its
                // design.
                for (int i = 0; i < myPrintDocument.PrinterSettings.PaperSizes.Count; i++)
                {
                    short kind;
                    kind = 0;
                    if (myPrintDocument.PrinterSettings.PaperSizes[i].PaperName == NamePaper)
                    {
                        // The paper's numeric kind is cast straight to the Crystal paper-size
                        // enum. This relies on both using the same numbers for a paper. Sizes with
                        // no matching enum member still pass through as a raw number.
                        kind = Convert.ToInt16(myPrintDocument.PrinterSettings.PaperSizes[i].RawKind);

                        SpeedInvoice1_CrystalReport.PrintOptions.PaperSize = (CrystalDecisions.Shared.PaperSize)kind;
                        break;
                    }
                }


                // The paper source is left to the printer, and the slip is always portrait. Only
                // the formal branch reads a landscape setting.
                SpeedInvoice1_CrystalReport.PrintOptions.PaperSource = CrystalDecisions.Shared.PaperSource.Auto;
                SpeedInvoice1_CrystalReport.PrintOptions.PaperOrientation = CrystalDecisions.Shared.PaperOrientation.Portrait;
                // Width is the printable width after the margins above. It must be read after the
                // margins and orientation are applied. It is also used as the running right edge
                // for the column layout further down, which consumes it.
                int Width = SpeedInvoice1_CrystalReport.PrintOptions.PageContentWidth;


                // Sections are looked up by their design names. Section1 holds Line_Sarbarg2 and
                // Arm1. Section2 holds the headers, EndComment2–5, the desk number, Box_Top and
                // TitleBox. Section3 holds the item columns and detail lines. Section4 holds
                // EndComment1, Box_End, Line_End2, Text_Title and the customer fields.
                CrystalDecisions.CrystalReports.Engine.Section Section1 = SpeedInvoice1_CrystalReport.ReportDefinition.Sections["Section1"];
                CrystalDecisions.CrystalReports.Engine.Section Section2 = SpeedInvoice1_CrystalReport.ReportDefinition.Sections["Section2"];
                CrystalDecisions.CrystalReports.Engine.Section Section3 = SpeedInvoice1_CrystalReport.ReportDefinition.Sections["Section3"];
                CrystalDecisions.CrystalReports.Engine.Section Section4 = SpeedInvoice1_CrystalReport.ReportDefinition.Sections["Section4"];

                bool IsAfzoodehSoori;
                IsAfzoodehSoori = MYPCDefaultDa.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "SpeedInvoiceAfzoodehSoori");
                // The extra-tax footer is shown only when this host's setting is on. The amount
                // for it is computed near the end of the method.
                SpeedInvoice1_CrystalReport.ReportFooterSection_AfzoodehSoori.SectionFormat.EnableSuppress = !IsAfzoodehSoori;

                // A row-height setting of 0 or 1 falls back to 5, which gives 275 units. A setting
                // of 7 gives 385. The setting is read a second time in the else branch rather than
                // reused.
                if (m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "FishprintRowHeight") <= 1)
                { Section3.Height = 55 * 5; }
                else { Section3.Height = 55 * m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "FishprintRowHeight"); }

                // DetailSection2 gets a fixed height of 4 × 55 and does not follow
                // FishprintRowHeight. The item columns use Section3's height, set above.
                SpeedInvoice1_CrystalReport.DetailSection2.Height = 55 * 4;


                // The product-code field takes the height of DetailSection2, which was just set to
                // 220, not the height of Section3.
                CrystalDecisions.CrystalReports.Engine.FieldObject FieldObject1 = Section3.ReportObjects["ProductCode"] as CrystalDecisions.CrystalReports.Engine.FieldObject;

                FieldObject1.Height = SpeedInvoice1_CrystalReport.DetailSection2.Height;
                // Global settings, read later for the three adjustment ids, PrintCommentRowInFori,
                // Text_Title and DontPrintLotteryDate.
                Telbelor.DA.SoftwareSettingDA SoftwareSettingDa = new SoftwareSettingDA();

                //-------------Sarbarg1-------------------------

                CrystalDecisions.CrystalReports.Engine.FieldObject FieldObjectSarbarg1 = Section2.ReportObjects["Sarbarg1"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                // Centres the header. For example, Width 4000 and field width 3000 give Left 500.
                // When the field is wider than the page it is pinned to the left edge instead of
                // getting a negative Left.
                if (Width - FieldObjectSarbarg1.Width >= 0)
                { FieldObjectSarbarg1.Left = (Width - FieldObjectSarbarg1.Width) / 2; }
                else
                {
                    FieldObjectSarbarg1.Left = 0;
                }

                // Text is also centred inside the field, so a field pinned at Left 0 still keeps
                // its text centred within its own width.
                FieldObjectSarbarg1.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;
                string FontName;
                string StyleFont;

                // Each header and each end comment has four per-user settings sharing a prefix:
                // FontName, FontStyle, FontSize and ForeColorCode. The blocks below repeat this
                // pattern with their own prefixes. Each block resets FontStyle to Regular before
                // parsing, so a style never carries over from the previous block.
                FontName = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceSarbarg1FontName");
                StyleFont = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceSarbarg1FontStyle");
                System.Drawing.FontStyle FontStyle;
                FontStyle = System.Drawing.FontStyle.Regular;
                // The style text is matched by substring, and the order of the checks matters.
                // "bold" sets Bold, a later "regular" resets the style to Regular, and italic,
                // strikeout and underline are added on top. So "Bold Italic" gives Bold|Italic,
                // while "Bold Regular" gives Regular only.
                if (StyleFont.ToLower().IndexOf("bold") >= 0) { FontStyle = System.Drawing.FontStyle.Bold; }
                if (StyleFont.ToLower().IndexOf("regular") >= 0) { FontStyle = System.Drawing.FontStyle.Regular; }
                if (StyleFont.ToLower().IndexOf("italic") >= 0) { FontStyle = FontStyle | System.Drawing.FontStyle.Italic; }
                if (StyleFont.ToLower().IndexOf("strikeout") >= 0) { FontStyle = FontStyle | System.Drawing.FontStyle.Strikeout; }
                if (StyleFont.ToLower().IndexOf("underline") >= 0) { FontStyle = FontStyle | System.Drawing.FontStyle.Underline; }

                int FontSize;

                // FontSize is an integer setting, given in points to the Font constructor. It is
                // used only when a font name is stored.
                FontSize = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceSarbarg1FontSize");
                int FColor;
                // The colour is stored as a 32-bit ARGB integer and read through GetIdByName, like
                // the other numeric settings.
                FColor = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceSarbarg1ForeColorCode");

                // FromArgb(int) takes the alpha byte from the stored value. A stored colour whose
                // top byte is 0 is fully transparent, so the text would not show.
                FieldObjectSarbarg1.Color = System.Drawing.Color.FromArgb(FColor);

                // When no font name is stored, a fixed default font and size are used and the
                // stored size and style are ignored. When a name is stored, the stored size is
                // used as is. The Font constructor throws if that size is not greater than 0.
                Font BaseFont = new Font("B Tehran", 20, System.Drawing.FontStyle.Bold);
                if (FontName != "")
                {
                    BaseFont = new Font(FontName, FontSize, FontStyle);
                }
                FieldObjectSarbarg1.ApplyFont(BaseFont);

                //-------------end Sarbarg1-----------------

                //-------------Sarbarg2-------------------------------------
                CrystalDecisions.CrystalReports.Engine.FieldObject FieldObjectSarbarg2 = Section2.ReportObjects["Sarbarg2"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                // Uses > rather than >=, unlike Sarbarg1, so a field exactly as wide as the page
                // gets Left 0. Both ways give the same result.
                if (Width - FieldObjectSarbarg2.Width > 0)
                { FieldObjectSarbarg2.Left = (Width - FieldObjectSarbarg2.Width) / 2; }
                else
                {
                    FieldObjectSarbarg2.Left = 0;
                }

                FieldObjectSarbarg2.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;




                FontName = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceSarbarg2FontName");
                StyleFont = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceSarbarg2FontStyle");
                FontStyle = System.Drawing.FontStyle.Regular;
                if (StyleFont.ToLower().IndexOf("bold") >= 0) { FontStyle = System.Drawing.FontStyle.Bold; }
                if (StyleFont.ToLower().IndexOf("regular") >= 0) { FontStyle = System.Drawing.FontStyle.Regular; }
                if (StyleFont.ToLower().IndexOf("italic") >= 0) { FontStyle = FontStyle | System.Drawing.FontStyle.Italic; }
                if (StyleFont.ToLower().IndexOf("strikeout") >= 0) { FontStyle = FontStyle | System.Drawing.FontStyle.Strikeout; }
                if (StyleFont.ToLower().IndexOf("underline") >= 0) { FontStyle = FontStyle | System.Drawing.FontStyle.Underline; }

                FontSize = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceSarbarg2FontSize");
                FColor = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceSarbarg2ForeColorCode");

                FieldObjectSarbarg2.Color = System.Drawing.Color.FromArgb(FColor);

                BaseFont = new Font("B Tehran", 20, System.Drawing.FontStyle.Bold);
                if (FontName != "")
                {
                    BaseFont = new Font(FontName, FontSize, FontStyle);
                }
                FieldObjectSarbarg2.ApplyFont(BaseFont);

                //-------------end Sarbarg2---------------------------


                //-------------------EndComment1-----------------------------

                CrystalDecisions.CrystalReports.Engine.FieldObject FieldObjectEndComment1 = Section4.ReportObjects["EndComment1"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                // EndComment1 lives in Section4 and is centred by its own width, unlike
                // EndComment2–5, which sit in Section2.
                if (Width - FieldObjectEndComment1.Width >= 0)
                { FieldObjectEndComment1.Left = (Width - FieldObjectEndComment1.Width) / 2; }
                else
                {
                    FieldObjectEndComment1.Left = 0;
                }
                FieldObjectEndComment1.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;


                FontName = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment1FontName");
                StyleFont = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment1FontStyle");
                FontStyle = System.Drawing.FontStyle.Regular;
                if (StyleFont.ToLower().IndexOf("bold") >= 0) { FontStyle = System.Drawing.FontStyle.Bold; }
                if (StyleFont.ToLower().IndexOf("regular") >= 0) { FontStyle = System.Drawing.FontStyle.Regular; }
                if (StyleFont.ToLower().IndexOf("italic") >= 0) { FontStyle = FontStyle | System.Drawing.FontStyle.Italic; }
                if (StyleFont.ToLower().IndexOf("strikeout") >= 0) { FontStyle = FontStyle | System.Drawing.FontStyle.Strikeout; }
                if (StyleFont.ToLower().IndexOf("underline") >= 0) { FontStyle = FontStyle | System.Drawing.FontStyle.Underline; }

                FontSize = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment1FontSize");
                FColor = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment1ForeColorCode");
                FieldObjectEndComment1.Color = System.Drawing.Color.FromArgb(FColor);

                // End comments default to a smaller font than the headers: 11 instead of 20.
                BaseFont = new Font("B Tehran", 11, System.Drawing.FontStyle.Bold);
                if (FontName != "")
                {
                    BaseFont = new Font(FontName, FontSize, FontStyle);
                }
                FieldObjectEndComment1.ApplyFont(BaseFont);

                //------------------end EndComment1---------------------------

                //----------------EndComment2-------------------------

                CrystalDecisions.CrystalReports.Engine.FieldObject FieldObjectEndComment2 = Section2.ReportObjects["EndComment2"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                // EndComment2 through EndComment5 are positioned from Sarbarg1's width, not their
                // own. Changing Sarbarg1's width in the report design shifts these too.
                if (Width - FieldObjectSarbarg1.Width >= 0)
                { FieldObjectEndComment2.Left = (Width - FieldObjectSarbarg1.Width) / 2; }
                else
                {
                    FieldObjectEndComment2.Left = 0;
                }
                FieldObjectEndComment2.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;


                FontName = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment2FontName");
                StyleFont = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment2FontStyle");
                FontStyle = System.Drawing.FontStyle.Regular;
                if (StyleFont.ToLower().IndexOf("bold") >= 0) { FontStyle = System.Drawing.FontStyle.Bold; }
                if (StyleFont.ToLower().IndexOf("regular") >= 0) { FontStyle = System.Drawing.FontStyle.Regular; }
                if (StyleFont.ToLower().IndexOf("italic") >= 0) { FontStyle = FontStyle | System.Drawing.FontStyle.Italic; }
                if (StyleFont.ToLower().IndexOf("strikeout") >= 0) { FontStyle = FontStyle | System.Drawing.FontStyle.Strikeout; }
                if (StyleFont.ToLower().IndexOf("underline") >= 0) { FontStyle = FontStyle | System.Drawing.FontStyle.Underline; }

                FontSize = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment2FontSize");
                FColor = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment2ForeColorCode");
                FieldObjectEndComment2.Color = System.Drawing.Color.FromArgb(FColor);

                BaseFont = new Font("B Tehran", 11, System.Drawing.FontStyle.Bold);
                if (FontName != "")
                {
                    BaseFont = new Font(FontName, FontSize, FontStyle);
                }
                FieldObjectEndComment2.ApplyFont(BaseFont);


                //--------------end EndComment2--------------------------

                //----------------EndComment3-------------------------

                CrystalDecisions.CrystalReports.Engine.FieldObject FieldObjectEndComment3 = Section2.ReportObjects["EndComment3"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                if (Width - FieldObjectSarbarg1.Width >= 0)
                { FieldObjectEndComment3.Left = (Width - FieldObjectSarbarg1.Width) / 2; }
                else
                {
                    FieldObjectEndComment3.Left = 0;
                }
                FieldObjectEndComment3.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;


                FontName = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment3FontName");
                StyleFont = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment3FontStyle");
                FontStyle = System.Drawing.FontStyle.Regular;
                if (StyleFont.ToLower().IndexOf("bold") >= 0) { FontStyle = System.Drawing.FontStyle.Bold; }
                if (StyleFont.ToLower().IndexOf("regular") >= 0) { FontStyle = System.Drawing.FontStyle.Regular; }
                if (StyleFont.ToLower().IndexOf("italic") >= 0) { FontStyle = FontStyle | System.Drawing.FontStyle.Italic; }
                if (StyleFont.ToLower().IndexOf("strikeout") >= 0) { FontStyle = FontStyle | System.Drawing.FontStyle.Strikeout; }
                if (StyleFont.ToLower().IndexOf("underline") >= 0) { FontStyle = FontStyle | System.Drawing.FontStyle.Underline; }

                FontSize = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment3FontSize");
                FColor = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment3ForeColorCode");
                FieldObjectEndComment3.Color = System.Drawing.Color.FromArgb(FColor);

                BaseFont = new Font("B Tehran", 11, System.Drawing.FontStyle.Bold);
                if (FontName != "")
                {
                    BaseFont = new Font(FontName, FontSize, FontStyle);
                }
                FieldObjectEndComment3.ApplyFont(BaseFont);

                //-------------- end EndComment3------------------------------

                //----------start EndComment4--------------------------
                CrystalDecisions.CrystalReports.Engine.FieldObject FieldObjectEndComment4 = Section2.ReportObjects["EndComment4"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                if (Width - FieldObjectSarbarg1.Width >= 0)
                { FieldObjectEndComment4.Left = (Width - FieldObjectSarbarg1.Width) / 2; }
                else
                {
                    FieldObjectEndComment4.Left = 0;
                }
                FieldObjectEndComment4.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;


                FontName = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment4FontName");
                StyleFont = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment4FontStyle");
                FontStyle = System.Drawing.FontStyle.Regular;
                if (StyleFont.ToLower().IndexOf("bold") >= 0) { FontStyle = System.Drawing.FontStyle.Bold; }
                if (StyleFont.ToLower().IndexOf("regular") >= 0) { FontStyle = System.Drawing.FontStyle.Regular; }
                if (StyleFont.ToLower().IndexOf("italic") >= 0) { FontStyle = FontStyle | System.Drawing.FontStyle.Italic; }
                if (StyleFont.ToLower().IndexOf("strikeout") >= 0) { FontStyle = FontStyle | System.Drawing.FontStyle.Strikeout; }
                if (StyleFont.ToLower().IndexOf("underline") >= 0) { FontStyle = FontStyle | System.Drawing.FontStyle.Underline; }

                FontSize = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment4FontSize");
                FColor = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment4ForeColorCode");
                FieldObjectEndComment4.Color = System.Drawing.Color.FromArgb(FColor);

                BaseFont = new Font("B Tehran", 11, System.Drawing.FontStyle.Bold);
                if (FontName != "")
                {
                    BaseFont = new Font(FontName, FontSize, FontStyle);
                }
                FieldObjectEndComment4.ApplyFont(BaseFont);

                //-------------- end EndComment4------------------------------

                //----------start EndComment5--------------------------
                CrystalDecisions.CrystalReports.Engine.FieldObject FieldObjectEndComment5 = Section2.ReportObjects["EndComment5"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                if (Width - FieldObjectSarbarg1.Width >= 0)
                { FieldObjectEndComment5.Left = (Width - FieldObjectSarbarg1.Width) / 2; }
                else
                {
                    FieldObjectEndComment5.Left = 0;
                }
                FieldObjectEndComment5.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;


                FontName = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment5FontName");
                StyleFont = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment5FontStyle");
                FontStyle = System.Drawing.FontStyle.Regular;
                if (StyleFont.ToLower().IndexOf("bold") >= 0) { FontStyle = System.Drawing.FontStyle.Bold; }
                if (StyleFont.ToLower().IndexOf("regular") >= 0) { FontStyle = System.Drawing.FontStyle.Regular; }
                if (StyleFont.ToLower().IndexOf("italic") >= 0) { FontStyle = FontStyle | System.Drawing.FontStyle.Italic; }
                if (StyleFont.ToLower().IndexOf("strikeout") >= 0) { FontStyle = FontStyle | System.Drawing.FontStyle.Strikeout; }
                if (StyleFont.ToLower().IndexOf("underline") >= 0) { FontStyle = FontStyle | System.Drawing.FontStyle.Underline; }

                FontSize = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment5FontSize");
                FColor = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment5ForeColorCode");
                FieldObjectEndComment5.Color = System.Drawing.Color.FromArgb(FColor);

                BaseFont = new Font("B Tehran", 11, System.Drawing.FontStyle.Bold);
                if (FontName != "")
                {
                    BaseFont = new Font(FontName, FontSize, FontStyle);
                }
                FieldObjectEndComment5.ApplyFont(BaseFont);

                //-------------- end EndComment5------------------------------

                //-------------------Line-------------------------

                CrystalDecisions.CrystalReports.Engine.BoxObject LineTop = Section2.ReportObjects["Box_Top"] as CrystalDecisions.CrystalReports.Engine.BoxObject;
                // The top box spans the whole printable width, from 0 to Width. Width still equals
                // the page content width here, because only the column layout below reduces it.
                LineTop.Left = 0;
                LineTop.Right = Width;
                // The top box is hidden when the per-user border setting is off. The same setting,
                // together with a blank first header, also hides header section 3 further down.
                if (m_SetupNetDA.GetBoolByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRepBorder") == false)
                {
                    LineTop.ObjectFormat.EnableSuppress = true;
                }



                // Line_Sarbarg2 in Section1 is stretched to the full width and is never suppressed
                // in this branch.
                CrystalDecisions.CrystalReports.Engine.LineObject LineUnit_Price = Section1.ReportObjects["Line_Sarbarg2"] as CrystalDecisions.CrystalReports.Engine.LineObject;
                LineUnit_Price.Left = 0;
                LineUnit_Price.Right = Width;




                // The bottom box and the second end line in Section4 both span 0 to Width,
                // matching the top box.
                CrystalDecisions.CrystalReports.Engine.BoxObject LineBottom = Section4.ReportObjects["Box_End"] as CrystalDecisions.CrystalReports.Engine.BoxObject;
                LineBottom.Left = 0;
                LineBottom.Right = Width;


                CrystalDecisions.CrystalReports.Engine.LineObject LineEnd2 = Section4.ReportObjects["Line_End2"] as CrystalDecisions.CrystalReports.Engine.LineObject;
                LineEnd2.Left = 0;
                LineEnd2.Right = Width;


                // The title box spans the width and extends to the bottom of Section2, so its
                // bottom follows the section's final height rather than a fixed value.
                CrystalDecisions.CrystalReports.Engine.BoxObject LineTitleBox = Section2.ReportObjects["TitleBox"] as CrystalDecisions.CrystalReports.Engine.BoxObject;
                LineTitleBox.Left = 0;
                LineTitleBox.Right = Width;
                LineTitleBox.EnableExtendToBottomOfSection = true;

                CrystalDecisions.CrystalReports.Engine.BoxObject BoxObjectDetail = Section3.ReportObjects["BoxDetail"] as CrystalDecisions.CrystalReports.Engine.BoxObject;
                BoxObjectDetail.Left = 0;
                BoxObjectDetail.Right = Width;
                BoxObjectDetail.Top = 0;
                BoxObjectDetail.Bottom = 0;

                CrystalDecisions.CrystalReports.Engine.LineObject LineObjectDetail = Section3.ReportObjects["LineHorDetail"] as CrystalDecisions.CrystalReports.Engine.LineObject;
                LineObjectDetail.Left = 0;
                // PageContentWidth is read again for both horizontal detail lines. It still equals
                // Width at this point, because Width is reduced only in the column loop further
                // down.
                LineObjectDetail.Right = SpeedInvoice1_CrystalReport.PrintOptions.PageContentWidth;
                LineObjectDetail.EnableExtendToBottomOfSection = true;
                CrystalDecisions.CrystalReports.Engine.LineObject LineObjectDetail2 = Section3.ReportObjects["LineHorDetail2"] as CrystalDecisions.CrystalReports.Engine.LineObject;
                LineObjectDetail2.Left = 0;
                LineObjectDetail2.Right = SpeedInvoice1_CrystalReport.PrintOptions.PageContentWidth;
                LineObjectDetail2.EnableExtendToBottomOfSection = true;

                // With product codes printed, the first horizontal detail line is hidden. The
                // SpeedInvoiceHorLine check below can hide it as well, but never shows it again
                // once it is suppressed here.
                if (MYPCDefaultDa.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "SpeedPrintWithProductCode"))
                {
                    LineObjectDetail.ObjectFormat.EnableSuppress = true;
                }



                if (m_SetupNetDA.GetBoolByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceHorLine") == true)
                {
                    LineObjectDetail.Left = 0;
                    LineObjectDetail.Right = SpeedInvoice1_CrystalReport.PrintOptions.PageContentWidth;
                    LineObjectDetail.EnableExtendToBottomOfSection = true;
                }
                else { LineObjectDetail.ObjectFormat.EnableSuppress = true; }


                //--------------------end Line---------------------

                //---------PrintField----------
                int FieldNumber, FieldLastNumber;
                FieldNumber = 0;
                FieldLastNumber = FieldNumber;

                string RepName;
                // RepName picks which saved column layout to load for this user. If nothing is
                // saved under it, the built-in six-column layout below is used.
                RepName = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRepDefaultName");
               

                AdvancedPrintSetupDA AdvancedPrintSetupDa = new AdvancedPrintSetupDA();
                // Saved layouts are stored per user under the SpeedInvoiceSetting group and the
                // name held in RepName. Any empty result selects the built-in list, including when
                // RepName is empty and nothing is stored under that name.
                IList<AdvancedPrintSetupDATA> AdvancedPrintSetupDataList = AdvancedPrintSetupDa.GetByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceSetting", RepName);
                if (AdvancedPrintSetupDataList.Count == 0)
                {
                    // Built-in layout. The constructor is passed a field name, a long title, a
                    // short heading, whether the column is visible, an order counter, font name,
                    // size, colour, style, alignment code and width. The counter gives 1 to 6 in
                    // list order. UOMName and DiscountPercent start hidden.
                    AdvancedPrintSetupDataList = new List<AdvancedPrintSetupDATA>();
                    int DateTimeWritingDifrence=1;
                    AdvancedPrintSetupDataList.Add(new AdvancedPrintSetupDATA("ProductName","نام کالا", "نام کالا", true, DateTimeWritingDifrence++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", 3, 30));
                    AdvancedPrintSetupDataList.Add(new AdvancedPrintSetupDATA("Few", "تعداد", "تعداد", true, DateTimeWritingDifrence++, "B Nazanin", 10, Color.Black.ToArgb(), "Bold", 2, 7));
                    AdvancedPrintSetupDataList.Add(new AdvancedPrintSetupDATA("UOMName", "نام واحد", "واحد", false, DateTimeWritingDifrence++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", 2, 8));
                    AdvancedPrintSetupDataList.Add(new AdvancedPrintSetupDATA("Price", "قیمت واحد", "فی", true, DateTimeWritingDifrence++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", 2, 15));
                    AdvancedPrintSetupDataList.Add(new AdvancedPrintSetupDATA("DiscountPercent", "تخفیف", "تخفیف", false, DateTimeWritingDifrence++, "B Nazanin", 10, Color.Black.ToArgb(), "Bold", 2, 15));
                    AdvancedPrintSetupDataList.Add(new AdvancedPrintSetupDATA("TotalPrice", "جمع خالص", "جمع خالص", true, DateTimeWritingDifrence++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", 2, 25));
                }

                // Columns are laid out from right to left. Each takes Pahna*55 units plus a
                // 40-unit gap. For example, Width 4000 and Pahna 30 give a width of 1650, so the
                // column sits at Left 2310 and the next one ends there.
                for (FieldNumber = 0; FieldNumber < AdvancedPrintSetupDataList.Count; FieldNumber++)
                {
                    // Report objects are looked up by FieldName, and each column's heading is the
                    // object named FieldName + "1". Every name in the list needs both objects in
                    // Section3, or the lookup returns null.
                    CrystalDecisions.CrystalReports.Engine.FieldObject FieldObject = Section3.ReportObjects[AdvancedPrintSetupDataList[FieldNumber].FieldName] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                    CrystalDecisions.CrystalReports.Engine.TextObject TextObject = Section3.ReportObjects[AdvancedPrintSetupDataList[FieldNumber].FieldName+"1"] as CrystalDecisions.CrystalReports.Engine.TextObject;



                    // Namayesh decides whether a column is shown. A hidden column is suppressed
                    // without touching Width, so it takes no space, and the next visible column
                    // starts where the previous one ended.
                    if (AdvancedPrintSetupDataList[FieldNumber].Namayesh)
                    {
                        // A visible entry with no matching field object is skipped: it neither
                        // consumes width nor becomes FieldLastNumber.
                        if (FieldObject != null)
                        {


                            System.Drawing.FontStyle FontStyleName;
                            FontStyleName = System.Drawing.FontStyle.Regular;
                            // GhalamStyle is parsed with the same order-dependent substring rules
                            // as the header styles, so "Bold Regular" gives Regular and "Bold
                            // Italic" gives Bold|Italic.
                            if (AdvancedPrintSetupDataList[FieldNumber].GhalamStyle.ToLower().IndexOf("bold") >= 0) { FontStyleName = System.Drawing.FontStyle.Bold; }
                            if (AdvancedPrintSetupDataList[FieldNumber].GhalamStyle.ToLower().IndexOf("regular") >= 0) { FontStyleName = System.Drawing.FontStyle.Regular; }
                            if (AdvancedPrintSetupDataList[FieldNumber].GhalamStyle.ToLower().IndexOf("italic") >= 0) { FontStyleName = FontStyleName | System.Drawing.FontStyle.Italic; }
                            if (AdvancedPrintSetupDataList[FieldNumber].GhalamStyle.ToLower().IndexOf("strikeout") >= 0) { FontStyleName = FontStyleName | System.Drawing.FontStyle.Strikeout; }
                            if (AdvancedPrintSetupDataList[FieldNumber].GhalamStyle.ToLower().IndexOf("underline") >= 0) { FontStyleName = FontStyleName | System.Drawing.FontStyle.Underline; }

                            // GhalamName and GhalamSize build the column's font, with GhalamSize
                            // cast to float. A size that is not greater than 0 makes the Font
                            // constructor throw and stops the print.
                            System.Drawing.Font BaseFontName = new System.Drawing.Font(AdvancedPrintSetupDataList[FieldNumber].GhalamName, (float)AdvancedPrintSetupDataList[FieldNumber].GhalamSize, FontStyleName);
                            FieldObject.ApplyFont(BaseFontName);
                            // Alignment codes: 1 is left, 2 is centre, 3 is right. Any other code
                            // leaves the alignment from the report design.
                            switch (AdvancedPrintSetupDataList[FieldNumber].JahateNamayesh)
                            {
                                case 1:
                                    FieldObject.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.LeftAlign;
                                    break;
                                case 2:
                                    FieldObject.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;
                                    break;
                                case 3:
                                    FieldObject.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.RightAlign;
                                    break;

                            }
                            // Every column takes Section3's full height, set from
                            // FishprintRowHeight above, so a taller row setting gives taller
                            // cells.
                            FieldObject.Height = Section3.Height;


                            // With the built-in slip list, the four visible columns take 1650 +
                            // 385 + 825 + 1375 = 4235 units, plus 4 × 40 gaps, 4395 in all. On a
                            // narrower page columns are dropped from the left end, starting with
                            // TotalPrice, which comes last in the list.
                            FieldObject.Width = AdvancedPrintSetupDataList[FieldNumber].Pahna * 55;
                            Width = Width - FieldObject.Width - (8 * 5);
                            // The first column that no longer fits is hidden and the layout stops.
                            // FieldNumber stays at that index so the loop below can hide the rest.
                            if (Width >= 0)
                            {
                                // Left is the remaining Width, so the first placed column's right
                                // edge sits 40 units inside the page's right edge. Each later
                                // column ends 40 units before the previous one's Left.
                                FieldObject.Left = Width;
                                FieldObject.Top = 0;
                                // The heading takes the same Left and Width as its field, centred,
                                // and shows the entry's OnvaneTitr. Its Top is left as designed.
                                TextObject.Left = Width;
                                TextObject.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;
                                TextObject.Text = AdvancedPrintSetupDataList[FieldNumber].OnvaneTitr;
                                TextObject.Width = FieldObject.Width;
                                // Remembers the last column actually placed. It is the leftmost
                                // one, and its left border is removed below.
                                FieldLastNumber = FieldNumber;
                            }
                            else
                            {
                                FieldObject.ObjectFormat.EnableSuppress = true;
                                TextObject.ObjectFormat.EnableSuppress = true;
                                break;
                            }
                            // The vertical-line setting is read from the database once for every
                            // visible column.
                            if (m_SetupNetDA.GetBoolByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceVerLine") == true)
                            {
                                FieldObject.Border.LeftLineStyle = CrystalDecisions.Shared.LineStyle.SingleLine;
                            }
                        }
                    }
                    else
                    {
                        FieldObject.ObjectFormat.EnableSuppress = true;
                        TextObject.ObjectFormat.EnableSuppress = true;
                    }
                }



                // Removes the left border from the leftmost placed column so it does not draw an
                // outer edge. If no column was placed, this falls back to index 0.
                CrystalDecisions.CrystalReports.Engine.FieldObject FieldObject1p = Section3.ReportObjects[AdvancedPrintSetupDataList[FieldLastNumber].FieldName] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                CrystalDecisions.CrystalReports.Engine.TextObject TextObject1p = Section3.ReportObjects[AdvancedPrintSetupDataList[FieldLastNumber].FieldName + "1"] as CrystalDecisions.CrystalReports.Engine.TextObject;
                FieldObject1p.Border.LeftLineStyle = CrystalDecisions.Shared.LineStyle.NoLine;
                TextObject1p.Border.LeftLineStyle = CrystalDecisions.Shared.LineStyle.NoLine;


                // Starts at the index where the layout stopped. That column was already hidden,
                // and every later column is hidden too. When all columns fit, FieldNumber equals
                // Count and nothing runs.
                for (int i = FieldNumber; i < AdvancedPrintSetupDataList.Count; i++)
                {
                    FieldObject1p = Section3.ReportObjects[AdvancedPrintSetupDataList[i].FieldName] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                    TextObject1p = Section3.ReportObjects[AdvancedPrintSetupDataList[i].FieldName + "1"] as CrystalDecisions.CrystalReports.Engine.TextObject;
                    // Only the field object is null-checked here. When it exists, its heading
                    // object must exist too.
                    if (FieldObject1p != null)
                    {
                        FieldObject1p.ObjectFormat.EnableSuppress = true;
                        TextObject1p.ObjectFormat.EnableSuppress = true;
                    }

                }
                //---------end PrintField----------


              
                SpeedInvoice_DataSet SpeedInvoice_DataSet = new SpeedInvoice_DataSet();
                // The invoice is loaded once, together with its nested customer, user, items,
                // location and Vaseteh holder. These are read for every row below, so each must be
                // present.
                SpeedInvoiceDATA SpeedInvoiceClass = SpeedInvoiceDa.GetById(_SpeedInvoiceId);

                CustomerDA CustomerDa = new CustomerDA();
                decimal MandehHesab;
                MandehHesab = 0;

                // The customer balance is fetched only when it will be printed. Otherwise the
                // CustomerMandeh column stays 0 and its footer is hidden.
                bool PrintCustomerMandeh = m_SetupNetDA.GetBoolByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoicePrintCustomerMandeh");
                if (PrintCustomerMandeh)
                {
                    // The balance is looked up by the invoice's customer id, and RetMandehHesab's
                    // result is copied unchanged into every row's CustomerMandeh.
                    MandehHesab = CustomerDa.RetMandehHesab(SpeedInvoiceClass.theCustomer.CustomerId);
                }
                SpeedInvoice1_CrystalReport.ReportFooterSection_CustomerMandeh.SectionFormat.EnableSuppress = !PrintCustomerMandeh;

                // One row is added per invoice item. The header, payment and total values are
                // copied into every row because the report reads them from the detail table. An
                // invoice with no items gives an empty table.
                for (int i = 0; i < SpeedInvoiceClass.theSpeedInvoiceItem.Count; i++)
                {
                    // NewRow gives a detached row with the table's columns. It joins the table
                    // only at Rows.Add, at the end of each pass, after TimeWork is set.
                    System.Data.DataRow dataRow = SpeedInvoice_DataSet.Tables["SpeedInvoiceDT"].NewRow();
                    dataRow["SpeedInvoiceId"] = _SpeedInvoiceId;
                    dataRow["StartDate"] = SpeedInvoiceClass.StartDate;
                    dataRow["StartTime"] = SpeedInvoiceClass.StartTime;
                    dataRow["CustomerCode"] = SpeedInvoiceClass.theCustomer.CustomerCode;
                    // The name is FirstName, a space, then LastName. With both parts blank it is a
                    // single space, which the blank fill below trims to empty and, in a text
                    // column, turns into ---.
                    dataRow["CustomerName"] = SpeedInvoiceClass.theCustomer.FirstName + " " + SpeedInvoiceClass.theCustomer.LastName;
                    dataRow["Address"] = SpeedInvoiceClass.theCustomer.Address;
                    dataRow["UserName"] = SpeedInvoiceClass.theUser.UserName;
                    // Thevaseteh may be null, and then PeikName is an empty string.
                    // TheSpeedInvoiceVaseteh itself is read without a check, so it must exist.
                    if (SpeedInvoiceClass.TheSpeedInvoiceVaseteh.Thevaseteh != null)
                    {
                        dataRow["PeikName"] = SpeedInvoiceClass.TheSpeedInvoiceVaseteh.Thevaseteh.FirstName + " " + SpeedInvoiceClass.TheSpeedInvoiceVaseteh.Thevaseteh.LastName;
                    }
                    else
                    {
                        dataRow["PeikName"] = "";
                    }
                    // Item fields come from index i. Each item's TheProduct and theUOM are read
                    // directly and must be loaded.
                    dataRow["ProductName"] = SpeedInvoiceClass.theSpeedInvoiceItem[i].TheProduct.ProductName;
                    dataRow["Few"] = SpeedInvoiceClass.theSpeedInvoiceItem[i].Few;
                    dataRow["UOMName"] = SpeedInvoiceClass.theSpeedInvoiceItem[i].theUOM.UOMName;
                    dataRow["Price"] = SpeedInvoiceClass.theSpeedInvoiceItem[i].Price;
                    dataRow["TotalPrice"] = SpeedInvoiceClass.theSpeedInvoiceItem[i].TotalPrice;
                    dataRow["FNaghd"] = SpeedInvoiceClass.FNaghd;
                    dataRow["FNesieh"] = SpeedInvoiceClass.FNesieh;
                    dataRow["Bon"] = SpeedInvoiceClass.Bon;
                    dataRow["FCart"] = SpeedInvoiceClass.Fcart;
                    dataRow["SubTotalPrice"] = SpeedInvoiceClass.SubTotalPrice;
                    dataRow["TotalDiscount"] = SpeedInvoiceClass.TotalDiscount;
                    dataRow["TotalCharge"] = SpeedInvoiceClass.TotalCharge;
                    dataRow["Description"] = SpeedInvoiceClass.Description;
                    dataRow["DeskNumber"] = SpeedInvoiceClass.DeskNumber;
                    dataRow["Outer_Order"] = SpeedInvoiceClass.Outer_Order;
                    dataRow["PlaceId"] = SpeedInvoiceClass.theSpeedInvoiceItem[i].TheProduct.PlaceId;
                    dataRow["KitchenId"] = SpeedInvoiceClass.theSpeedInvoiceItem[i].TheProduct.KitchenId;
                    dataRow["ItemDescription"] = SpeedInvoiceClass.theSpeedInvoiceItem[i].Description;
                    dataRow["InvoiceType"] = SpeedInvoiceClass.InvoiceType;
                    dataRow["LocationName"] = SpeedInvoiceClass.TheLocation.LocationName;
                    // FewGuest is stored as text through ToString, while Few above is stored in
                    // its own numeric type.
                    dataRow["FewGuest"] = SpeedInvoiceClass.FewGuest.ToString();
                    dataRow["OfficeTel"] = SpeedInvoiceClass.theCustomer.OfficeTel;
                    dataRow["OfficeMobile"] = SpeedInvoiceClass.theCustomer.OfficeMobile;
                    // ProductCode is taken from the item itself, not from TheProduct.
                    dataRow["ProductCode"] = SpeedInvoiceClass.theSpeedInvoiceItem[i].ProductCode;
                    dataRow["TotalProduct"] = SpeedInvoiceClass.TotalProduct;
                    // RowSubTotalPrice holds the item's own SubTotalPrice, next to the
                    // invoice-level SubTotalPrice set above.
                    dataRow["RowSubTotalPrice"] = SpeedInvoiceClass.theSpeedInvoiceItem[i].SubTotalPrice;
                    dataRow["CustomerMandeh"] = MandehHesab;
                    //---------Calculate TimeWork ---------------
                    string FirstTime = SpeedInvoiceClass.theSpeedInvoiceItem[i].FirstTime;
                    string EndTime = SpeedInvoiceClass.theSpeedInvoiceItem[i].EndTime;
                    // When either time is empty, TimeWork is blank, and the blank fill below then
                    // handles it by column type. Otherwise both times go through TimeSpan.Parse,
                    // which reads forms such as 10:00 or 10:00:00, and text it cannot read throws
                    // and stops the print.
                    if (FirstTime == "" || EndTime == "")
                    {
                        dataRow["TimeWork"] = "";
                    }
                    else
                    {

                        // create TimeSpan instances:
                        TimeSpan startTime = TimeSpan.Parse(FirstTime);
                        TimeSpan endTime = TimeSpan.Parse(EndTime);
                        // compute the difference: 

                        TimeSpan elapsed = endTime - startTime;
                        // When the end time is not earlier than the start, TimeWork is 60 × Few ×
                        // hours. For example, 10:00 to 11:30 with Few 2 gives 60 × 2 × 1.5 = 180,
                        // which is passed through FixedMyNumber and stored as text.
                        string TimeWork = m_CommonDA.FixedMyNumber((60 * SpeedInvoiceClass.theSpeedInvoiceItem[i].Few * (decimal)elapsed.TotalHours).ToString());

                        // An end time earlier than the start is treated as running past midnight.
                        // Today and tomorrow are used as dates. For example, 23:30 to 00:30 is 1
                        // hour, so Few 2 gives 120. This path slices characters 0–1 and 3–4, so it
                        // needs two-digit "HH:mm".
                        if (endTime < startTime)
                        {
                            DateTime datetime = System.DateTime.Now;
                            DateTime datetimenext = datetime.AddDays(1);
                            DateTime date1 = new System.DateTime(datetime.Year, datetime.Month, datetime.Day, Convert.ToInt32(FirstTime.Substring(0, 2)), Convert.ToInt32(FirstTime.Substring(3, 2)), 0);
                            DateTime date2 = new System.DateTime(datetimenext.Year, datetimenext.Month, datetimenext.Day, Convert.ToInt32(EndTime.Substring(0, 2)), Convert.ToInt32(EndTime.Substring(3, 2)), 0);

                            // In the day-crossing case this result replaces the one computed
                            // above, so TimeWork is computed twice when the end is earlier than
                            // the start.
                            TimeSpan span = date2.Subtract(date1);
                            TimeWork = m_CommonDA.FixedMyNumber(((60 * SpeedInvoiceClass.theSpeedInvoiceItem[i].Few) * (decimal)span.TotalHours).ToString());
                        }
                        dataRow["TimeWork"] = TimeWork;
                    }
                    //---------end Calc TimeWork-----------
                    SpeedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows.Add(dataRow);
                }

                SpeedInvoiceAdjustmentDA SpeedInvoiceAdjustmentDa = new SpeedInvoiceAdjustmentDA();
                // Adjustments are fetched for this invoice only. Only three kinds are kept, and
                // any other adjustment on the invoice does not reach the report.
                IList<SpeedInvoiceAdjustmentDATA> SpeedInvoiceAdjustmentList = SpeedInvoiceAdjustmentDa.GetSpeedInvoiceAdjustmentBySpeedInvoiceId(_SpeedInvoiceId);

                // All three amounts start at 0, so a kind missing from the invoice prints as 0.
                decimal Service, Afzoodeh, Discount;
                Service = 0;
                Afzoodeh = 0;
                Discount = 0;

                // The three adjustment kinds are identified by ids stored in software settings,
                // not by fixed numbers.
                int ForiServiceAdjustmentId = SoftwareSettingDa.GetIdByName("ForiServiceAdjustmentId");
                int ForiAfzoodehAdjustmentId = SoftwareSettingDa.GetIdByName("ForiAfzoodehAdjustmentId");
                int ForiTakhfifAdjustmentId = SoftwareSettingDa.GetIdByName("ForiTakhfifAdjustmentId");

                // Each matching adjustment overwrites the previous amount, so if a kind appears
                // twice the last one wins. The branches are tested discount first, then service,
                // then VAT, so if two setting ids were equal, the earlier branch would take the
                // row.
                for (int i = 0; i < SpeedInvoiceAdjustmentList.Count; i++)
                {
                    if (SpeedInvoiceAdjustmentList[i].AdjustmentId == ForiTakhfifAdjustmentId)
                    {
                        Discount = SpeedInvoiceAdjustmentList[i].Amount;
                    }
                    else if (SpeedInvoiceAdjustmentList[i].AdjustmentId == ForiServiceAdjustmentId)
                    {
                        Service = SpeedInvoiceAdjustmentList[i].Amount;
                    }
                    else if (SpeedInvoiceAdjustmentList[i].AdjustmentId == ForiAfzoodehAdjustmentId)
                    {
                        Afzoodeh = SpeedInvoiceAdjustmentList[i].Amount;
                    }
                }

                // Always adds exactly one adjustment row, even when all three amounts are 0.
                System.Data.DataRow dataRow1 = SpeedInvoice_DataSet.Tables["SpeedAdjustmentDT"].NewRow();
                // The adjustment row carries the same SpeedInvoiceId as the item rows.
                dataRow1["SpeedInvoiceId"] = _SpeedInvoiceId;
                dataRow1["Service"] = Service;
                dataRow1["Afzoodeh"] = Afzoodeh;
                dataRow1["Discount"] = Discount;
                SpeedInvoice_DataSet.Tables["SpeedAdjustmentDT"].Rows.Add(dataRow1);

                string connectionString;
                // SplashForm.ConStr is read directly, and this query runs on its own connection,
                // outside the DA classes.
                connectionString = SplashForm.ConStr;

                using (System.Data.SqlClient.SqlConnection sqlcon = new System.Data.SqlClient.SqlConnection(connectionString))
                {


                    using (System.Data.SqlClient.SqlCommand sqlcom = new System.Data.SqlClient.SqlCommand())
                    {

                        sqlcom.Connection = sqlcon;
                        sqlcom.CommandType = CommandType.Text;
                        // All rows of dbo.InvoiceArm are read with no filter, and the column is
                        // aliased Arm for the SpeedInvoiceArmDT table.
                        sqlcom.CommandText = "SELECT     InvoiceArm As Arm " +
                  "FROM         dbo.InvoiceArm";

                        sqlcom.Parameters.Clear();

                        try
                        {
                            // The connection is opened explicitly, and the using blocks close and
                            // dispose it whether Fill succeeds or throws.
                            sqlcon.Open();
                            using (System.Data.SqlClient.SqlDataAdapter sqlda = new System.Data.SqlClient.SqlDataAdapter(sqlcom))
                            {
                                sqlda.SelectCommand = sqlcom;
                                // CommandTimeout 0 means the query waits with no time limit.
                                sqlda.SelectCommand.CommandTimeout = 0;
                                // Fills the logo table. On failure the error is shown and printing
                                // continues without those rows.
                                sqlda.Fill(SpeedInvoice_DataSet, "SpeedInvoiceArmDT");
                            }
                        }
                        catch (Exception ex)
                        {
                            MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                        }
                    }
                }

                CrystalDecisions.CrystalReports.Engine.FieldObject Address1 = Section4.ReportObjects["Address1"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                CrystalDecisions.CrystalReports.Engine.FieldObject CustomerCode1 = Section4.ReportObjects["CustomerCode1"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                CrystalDecisions.CrystalReports.Engine.TextObject TextObject2 = Section4.ReportObjects["Text_Code"] as CrystalDecisions.CrystalReports.Engine.TextObject;
                // Customer address and code are hidden by default and shown only when the customer
                // record asks for them.
                Address1.ObjectFormat.EnableSuppress = true;
                CustomerCode1.ObjectFormat.EnableSuppress = true;
                TextObject2.ObjectFormat.EnableSuppress = true;


                if (SpeedInvoiceClass.theCustomer.PrintAddress == true)
                {
                    Address1.ObjectFormat.EnableSuppress = false;
                }
                if (SpeedInvoiceClass.theCustomer.PrintCode == true)
                {
                    CustomerCode1.ObjectFormat.EnableSuppress = false;
                    TextObject2.ObjectFormat.EnableSuppress = false;
                }

                CrystalDecisions.CrystalReports.Engine.FieldObject TextObjectDeskNumber = Section2.ReportObjects["Text_DeskNumber"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                CrystalDecisions.CrystalReports.Engine.FieldObject FieldObjectDeskNumber = Section2.ReportObjects["DeskNumber"] as CrystalDecisions.CrystalReports.Engine.FieldObject;

                // The desk number is shown only for invoice types 'D' and 'R'.
                if (SpeedInvoiceClass.InvoiceType != 'D' && SpeedInvoiceClass.InvoiceType != 'R')
                {
                    TextObjectDeskNumber.ObjectFormat.EnableSuppress = true;
                    FieldObjectDeskNumber.ObjectFormat.EnableSuppress = true;
                }

                // Blank cells in the item table are filled so the report shows a placeholder:
                // "---" for text and 0 for decimals. DBNull.ToString() is empty, so null cells are
                // caught here. Cells of other column types stay as they are.
                for (int i = 0; i < SpeedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows.Count; i++)
                {
                    for (int j = 0; j < SpeedInvoice_DataSet.Tables["SpeedInvoiceDT"].Columns.Count; j++)
                    {
                        if (SpeedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[i][j].ToString().Trim() == "")
                        {
                            if (SpeedInvoice_DataSet.Tables["SpeedInvoiceDT"].Columns[j].DataType == typeof(string))
                            {
                                SpeedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[i][j] = "---";
                            }
                            if (SpeedInvoice_DataSet.Tables["SpeedInvoiceDT"].Columns[j].DataType == typeof(decimal))
                            {
                                // Decimal cells are given the int 0, which the row converts to the
                                // column's decimal type on assignment.
                                SpeedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[i][j] = 0;
                            }
                        }
                    }
                }

                // Grand total is subtotal + service + VAT − discount. For example, 100000 + 10000
                // + 9000 − 5000 = 114000. Convert.ToInt64 rounds any fraction to the nearest whole
                // number.
                var JameKoleInvoice = Convert.ToInt64(SpeedInvoiceClass.SubTotalPrice + Service + Afzoodeh - Discount);
                //-----------------------QRBarcode------------------------
             bool  QRBarcode = MYPCDefaultDa.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "PrintQRBarcode");
                if (QRBarcode)
                {
                    string QR1 = "";
                    string QR2 = "";
                    // PrintQRBarcodeinPrint receives the Gerdkardan-rounded total and returns two
                    // Base64 image strings through its out parameters.
                    PrintQRBarcodeinPrint(m_CommonDA.Gerdkardan(JameKoleInvoice), out QR1, out QR2);


                    // The QR footer is shown only when both QR images came back non-empty.
                    // Otherwise it is hidden.
                    if (QR1 != "" && QR2 != "")
                    {
                        // Exactly one QRDT row is added, holding both images as byte arrays
                        // converted from Base64.
                        System.Data.DataRow dataRow = SpeedInvoice_DataSet.Tables["QRDT"].NewRow();
                        dataRow["QR1"] = Telbelor.Model.Data.KFCQRBarcode.Picture_Helper.ConvertBase64ToByte(QR1);
                        dataRow["QR2"] = Telbelor.Model.Data.KFCQRBarcode.Picture_Helper.ConvertBase64ToByte(QR2);
                    SpeedInvoice_DataSet.Tables["QRDT"].Rows.Add(dataRow);

                    }
                    else
                    {
                        // In both hiding paths QRDT stays empty, and the QR footer is suppressed
                        // instead.
                        SpeedInvoice1_CrystalReport.ReportFooterSection_QR.SectionFormat.EnableSuppress = true;
                    }
                }
                else
                    {
                        SpeedInvoice1_CrystalReport.ReportFooterSection_QR.SectionFormat.EnableSuppress = true;
                    }

                //------------------end  QRBarcode -----------------------



                SpeedInvoice1_CrystalReport.SetDataSource(SpeedInvoice_DataSet);

                // The printed grand total is the Gerdkardan result. AfzoodehSoori below is
                // computed from the unrounded JameKoleInvoice, not from this printed value.
                SpeedInvoice1_CrystalReport.SetParameterValue("JameKoleInvoice", m_CommonDA.Gerdkardan(JameKoleInvoice));
                // Extra tax is 8.2569% of the grand total, rounded. For example, 114000 gives
                // 9412.866, which rounds to 9413.
                var AfzoodehSoori = m_CommonDA.Gerdkardan(Convert.ToInt64(JameKoleInvoice * 8.2569 / 100));
                SpeedInvoice1_CrystalReport.SetParameterValue("AfzoodehSoori", AfzoodehSoori);

                //-------sarbarg 1 va 2--------
                string Sarbarg1;
                // The first header text is read separately from its font settings, because the
                // section test below needs it.
                Sarbarg1 = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceSarbarg1");
                // Header section 3 is hidden only when both the border is off and the first header
                // text is blank.
                if (m_SetupNetDA.GetBoolByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRepBorder") == false && Sarbarg1.Trim() == "")
                {
                    SpeedInvoice1_CrystalReport.ReportHeaderSection3.SectionFormat.EnableSuppress = true;
                }
                // The field is replaced with a new instance again, and HasArm and UnitMali are
                // read from this instance below.
                m_InvoicePrintSettingDA = new InvoicePrintSettingDA();
                // The first header text is passed whether or not its section is hidden, so the
                // parameter always has a value.
                SpeedInvoice1_CrystalReport.SetParameterValue("Sarbarg1", Sarbarg1);
                string Sarbarg2;
                Sarbarg2 = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceSarbarg2");
                // A blank Sarbarg2 alone hides ReportHeaderSection2. Unlike Sarbarg1, the border
                // setting plays no part.
                if (Sarbarg2.Trim() == "")
                {
                    SpeedInvoice1_CrystalReport.ReportHeaderSection2.SectionFormat.EnableSuppress = true;
                }

                SpeedInvoice1_CrystalReport.SetParameterValue("Sarbarg2", Sarbarg2);
                //-------end sarbarg 1 va 2--------

                if (MYPCDefaultDa.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "DontShowNakhalesRowInFori") == true)
                {
                    // This per-host flag and the three after it each hide one footer section when
                    // true. False leaves the section as designed, so a section hidden in the
                    // design stays hidden.
                    SpeedInvoice1_CrystalReport.ReportFooterSection_Nakhales.SectionFormat.EnableSuppress = true;
                }
                if (MYPCDefaultDa.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "EndBarcodeNoPrint") == true)
                {
                    SpeedInvoice1_CrystalReport.ReportFooterSection_EndBarcode.SectionFormat.EnableSuppress = true;

                }
                //---DontShowEzafatKosoratInFori
                if (MYPCDefaultDa.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "DontShowEzafatKosoratInFori") == true)
                {
                    SpeedInvoice1_CrystalReport.ReportFooterSection_Adjustment.SectionFormat.EnableSuppress = true;

                }
                if (MYPCDefaultDa.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "DontShowNahveTasviyehInFori") == true)
                {
                    SpeedInvoice1_CrystalReport.ReportFooterSection_Tasviyeh.SectionFormat.EnableSuppress = true;

                }

                //------------Barcode-------------------
                string MiladiDate = m_CommonDA.MiladiToShamsi(SpeedInvoiceClass.StartDate);
                // The text returned by MiladiToShamsi is sliced as four year digits at 0, two
                // month digits at 5 and two day digits at 8. It therefore needs one-character
                // separators at positions 4 and 7.
                string YearInvoice = MiladiDate.Substring(0, 4);
                string MonthInvoice = MiladiDate.Substring(5, 2);
                string DayInvoice = MiladiDate.Substring(8, 2);
                string SpeedInvoiceId = SpeedInvoiceClass.SpeedInvoiceId.ToString();
                // StartTime must be HH:mm:ss with two digits in each part. Characters 0–1, 3–4 and
                // 6–7 are taken, so a shorter time throws.
                string HourBarcode = SpeedInvoiceClass.StartTime.Substring(0, 2);
                string MinuteBarcode = SpeedInvoiceClass.StartTime.Substring(3, 2);
                string SecondBarcode = SpeedInvoiceClass.StartTime.Substring(6, 2);
                string TimeBarcode = HourBarcode + MinuteBarcode + SecondBarcode;
                // The barcode text is the 8 date digits, then the 6 time digits, then the invoice
                // id with no padding. For example, id 123 gives the 14 digits followed by 123, 17
                // characters in all; a longer id makes a longer barcode.
                SpeedInvoice1_CrystalReport.SetParameterValue("TotalBarcode", YearInvoice + MonthInvoice + DayInvoice + TimeBarcode + SpeedInvoiceId);
                //-------------end barcode-------------------

                //---------------EndComment-----------------------
                SpeedInvoice1_CrystalReport.SetParameterValue("EndComment1", m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment1"));
                // The parameters after EndComment1 are named Endcomment2 to Endcomment5, with a
                // lower-case c, exactly as written. Each name must match a parameter in the
                // report.
                SpeedInvoice1_CrystalReport.SetParameterValue("Endcomment2", m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment2"));
                SpeedInvoice1_CrystalReport.SetParameterValue("Endcomment3", m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment3"));
                SpeedInvoice1_CrystalReport.SetParameterValue("Endcomment4", m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment4"));
                SpeedInvoice1_CrystalReport.SetParameterValue("Endcomment5", m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment5"));
               

                //---------------End EndComment-----------------------



                CrystalDecisions.CrystalReports.Engine.FieldObject Section1Arm = Section1.ReportObjects["Arm1"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                // The Arm1 object fetched above is not used. The logo is switched by the HasArm
                // parameter.
                SpeedInvoice1_CrystalReport.SetParameterValue("HasArm", m_InvoicePrintSettingDA.GetBoolByName("HasArm"));
                // CurrencyText comes from the global UnitMali setting through GetStringLowByName.
                SpeedInvoice1_CrystalReport.SetParameterValue("CurrencyText", m_InvoicePrintSettingDA.GetStringLowByName("UnitMali"));

                // The customer's PrintCode and PrintAddress flags are also passed to the report,
                // alongside the object suppression set earlier.
                SpeedInvoice1_CrystalReport.SetParameterValue("PrintCode", SpeedInvoiceClass.theCustomer.PrintCode);
                SpeedInvoice1_CrystalReport.SetParameterValue("PrintAddress", SpeedInvoiceClass.theCustomer.PrintAddress);

                // WithProductCode reads the same host setting that hid the first horizontal detail
                // line above.
                SpeedInvoice1_CrystalReport.SetParameterValue("WithProductCode", MYPCDefaultDa.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "SpeedPrintWithProductCode"));
                SpeedInvoice1_CrystalReport.SetParameterValue("PrintCommentRowInFori", SoftwareSettingDa.GetBoolByName("PrintCommentRowInFori"));

                //---------- کلمه خودکار-----------
               
                bool KalamNoPrint;
                KalamNoPrint = MYPCDefaultDa.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "KalamNoPrint");
                // The parameter is set even when the Kalam footer is hidden, so every report
                // parameter has a value when printing.
                string Kalam=" ";
                if (KalamNoPrint == false)
                {
                    KalamDA KalamFishDa = new KalamDA();
                    // GetKalam supplies the text only when the footer is shown. Otherwise Kalam
                    // stays a single space.
                    Kalam = KalamFishDa.GetKalam();
                }
                else { SpeedInvoice1_CrystalReport.ReportFooterSection_Kalam.SectionFormat.EnableSuppress = true; }
                
                
                SpeedInvoice1_CrystalReport.SetParameterValue("Kalam", Kalam);
                //------------ End کلمه خودکار---------------

                    bool NoPrintWelvevikSite = MYPCDefaultDa.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "NoPrintWelvevikSite");

               
                // Unlike the flags above, this one is assigned both ways. True hides the PoweredBy
                // footer, and false shows it even if the design hides it.
                SpeedInvoice1_CrystalReport.ReportFooterSection_PoweredBy.SectionFormat.EnableSuppress = NoPrintWelvevikSite;


                // Text_Title is a text object in Section4. Below, its text is replaced or the
                // object is suppressed, depending on the invoice type and the setting.
                CrystalDecisions.CrystalReports.Engine.TextObject TextObjectTitle = Section4.ReportObjects["Text_Title"] as CrystalDecisions.CrystalReports.Engine.TextObject;
              
                // Type 'S' never shows the title. Other types show it only when the software
                // setting is on, with one of two texts depending on Outer_Order.
                if (SpeedInvoiceClass.InvoiceType == 'S')
                {
                    TextObjectTitle.ObjectFormat.EnableSuppress = true;
                }
                else
                {

                    if (SoftwareSettingDa.GetBoolByName("Text_Title"))
                    {
                        if (SpeedInvoiceClass.Outer_Order)
                        {
                            TextObjectTitle.Text = "بیرون بَر";
                        }
                        else
                        {
                            TextObjectTitle.Text = "حضوری";
                        }
                    }
                    else { TextObjectTitle.ObjectFormat.EnableSuppress = true; }
                }



                // The adjustment names come from fixed adjustment ids 6, 8 and 1. If any name is
                // null, a message is shown and the method returns without printing.
                AdjustmentDATA AdjustmentDATA = AdjustmentDa.GetById(6);
                if (AdjustmentDATA.AdjustmentAliasName == null)
                {
                    MsgBox.ShowMessage(0, "حق سرویس در برنامه مشخص نشده است", " ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    return;
                }
                SpeedInvoice1_CrystalReport.SetParameterValue("ServiceText", AdjustmentDATA.AdjustmentAliasName);
                AdjustmentDATA = AdjustmentDa.GetById(8);
                if (AdjustmentDATA.AdjustmentAliasName == null)
                {
                    MsgBox.ShowMessage(0, "ارزش افزوده در برنامه مشخص نشده است", " ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    return;
                }
                SpeedInvoice1_CrystalReport.SetParameterValue("AfzoodehText", AdjustmentDATA.AdjustmentAliasName);
                AdjustmentDATA = AdjustmentDa.GetById(1);
                if (AdjustmentDATA.AdjustmentAliasName == null)
                {
                    MsgBox.ShowMessage(0, "تخفیف فروش در برنامه مشخص نشده است", " ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    return;
                }
                SpeedInvoice1_CrystalReport.SetParameterValue("DiscountText", AdjustmentDATA.AdjustmentAliasName);

                
                    // The lottery sections are always hidden here, but their parameters are still
                    // given zero or empty values.
                    SpeedInvoice1_CrystalReport.ReportFooterSection_Lottery1.SectionFormat.EnableSuppress = true;
                    SpeedInvoice1_CrystalReport.ReportFooterSection_Text2Lottery.SectionFormat.EnableSuppress = true;
                SpeedInvoice1_CrystalReport.SetParameterValue("LotteryId", 0);
                SpeedInvoice1_CrystalReport.SetParameterValue("NewLotteryId", 0);
                SpeedInvoice1_CrystalReport.SetParameterValue("Text1Lottery", "");
                SpeedInvoice1_CrystalReport.SetParameterValue("Text2Lottery", "");



                //-------------------------
                string DateShamsi;
                DateShamsi = m_CommonDA.MiladiToShamsi(System.DateTime.Now);
                // Today is converted to Shamsi and back before being passed on.
                SpeedInvoice1_CrystalReport.SetParameterValue("LotteryDate", m_CommonDA.ShamsiToMiladi(DateShamsi));
                // DontPrintLotteryDate is a global flag passed straight to the report.
                bool DontPrintLotteryDate = SoftwareSettingDa.GetBoolByName("DontPrintLotteryDate");
                SpeedInvoice1_CrystalReport.SetParameterValue("DontPrintLotteryDate", DontPrintLotteryDate);

             
             
            


                // Prints one copy, uncollated, with 0, 0 for the page range.
                SpeedInvoice1_CrystalReport.PrintToPrinter(1, false, 0, 0);
                // Dropping the reference lets the forced collection below reclaim the data set.
                SpeedInvoice_DataSet = null;

                // Close, then Dispose, then a forced collection with a wait for finalizers, so the
                // report engine's resources are released before the next print.
                SpeedInvoice1_CrystalReport.Close();
                SpeedInvoice1_CrystalReport.Dispose();
                GC.Collect();
                GC.WaitForPendingFinalizers();


            }
            else
            {
             // This is the formal-invoice branch. It mirrors the slip but uses
             // SpeedInvoiceRasmi_CrystalReport and Rasmi-keyed settings. It has no QR, Kalam,
             // lottery, title, balance or footer flags.
             Forms.ReportsForm.SpeedInvoiceRasmi_CrystalReport SpeedInvoiceRasmi_CrystalReport = new SpeedInvoiceRasmi_CrystalReport();
                m_InvoicePrintSettingDA = new InvoicePrintSettingDA();
                MyPcDefaultDA MyPcDefaultDa = new MyPcDefaultDA();
                AdjustmentDA AdjustmentDa = new AdjustmentDA();
                SpeedInvoiceDA SpeedInvoiceDa = new SpeedInvoiceDA();
                // SInvoice is loaded before printer selection and is used only for the desk-number
                // check. SpeedInvoiceClass is loaded again by the same id further down for the
                // rows.
                SpeedInvoiceDATA SInvoice = SpeedInvoiceDa.GetById(_SpeedInvoiceId);

                // As in the slip, PrinterSettings starts on the Windows default printer, and the
                // PrintDocument is used only to list paper sizes.
                System.Drawing.Printing.PrinterSettings printerSettings = new System.Drawing.Printing.PrinterSettings();
                System.Drawing.Printing.PrintDocument myPrintDocument = new System.Drawing.Printing.PrintDocument();

                string NamePrinter = "";
                string NamePaper = "";
                // The formal printer and paper use their own host keys, separate from the slip's.
                NamePrinter = MyPcDefaultDa.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "DefaultRasmiPrinterName");
                NamePaper = MyPcDefaultDa.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "DefaultRasmiPaperSize");

                // For the formal invoice, a missing printer or paper brings up a notice and the
                // print dialog. Cancelling returns without printing. The chosen printer is not
                // stored, so the prompt appears again next time.
                if (NamePrinter == "" || NamePaper == "")
                {
                    System.Windows.Forms.MessageBox.Show("کاربر گرامی : تنظیمات چاپگر رسمی را انجام نداده اید");
                    // The default printer preselects the dialog. If the user confirms, both
                    // printer and paper come from the dialog, so the default paper read here is
                    // replaced.
                    NamePrinter = printerSettings.DefaultPageSettings.PrinterSettings.PrinterName;
                    NamePaper = printerSettings.DefaultPageSettings.PaperSize.PaperName;

                    
                    // printDialog1 is not created here, so the ShowNetwork, UseEXDialog and
                    // printer-name values set on it stay on it after this call.
                    printDialog1.ShowNetwork = true;
                    printDialog1.UseEXDialog = false;
                    printDialog1.PrinterSettings.PrinterName = NamePrinter;
                   
                    if (printDialog1.ShowDialog() == DialogResult.OK)
                    {
                        NamePrinter = printDialog1.PrinterSettings.PrinterName;

                        // The paper is the chosen printer's default page paper; the dialog itself
                        // does not pick one.
                        NamePaper = printDialog1.PrinterSettings.DefaultPageSettings.PaperSize.PaperName;
                    }
                    else { return; }
                }

                myPrintDocument.PrinterSettings.PrinterName = NamePrinter;
                SpeedInvoiceRasmi_CrystalReport.PrintOptions.PrinterName = NamePrinter;

                CrystalDecisions.Shared.PageMargins pgMargins = new CrystalDecisions.Shared.PageMargins();

                int rightMarginRasmi, leftMarginRasmi;
                rightMarginRasmi = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRasmiRightFori");
                leftMarginRasmi = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRasmiLeftFori");

                pgMargins.topMargin = 0;
                // Formal margins use their own per-user keys and the same ×55 scale. For example,
                // a setting of 2 gives 110 units.
                pgMargins.rightMargin = 55 * rightMarginRasmi;
                pgMargins.leftMargin = 55 * leftMarginRasmi;
                pgMargins.bottomMargin = 0;

                SpeedInvoiceRasmi_CrystalReport.PrintOptions.ApplyPageMargins(pgMargins);



                // Paper is matched by exact name and cast by raw kind, as in the slip. With no
                // match, the report keeps its designed paper.
                for (int i = 0; i < myPrintDocument.PrinterSettings.PaperSizes.Count; i++)
                {
                    short kind;
                    kind = 0;
                    if (myPrintDocument.PrinterSettings.PaperSizes[i].PaperName == NamePaper)
                    {
                        kind = Convert.ToInt16(myPrintDocument.PrinterSettings.PaperSizes[i].RawKind);

                        SpeedInvoiceRasmi_CrystalReport.PrintOptions.PaperSize = (CrystalDecisions.Shared.PaperSize)kind;
                        break;
                    }
                }

                SpeedInvoiceRasmi_CrystalReport.PrintOptions.PaperSource = CrystalDecisions.Shared.PaperSource.Auto;
                // The formal invoice can be printed landscape per host. This must be set before
                // Width is read, since orientation changes the content width.
                if (MyPcDefaultDa.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "IsLandScapeRasmi") == true)
                    SpeedInvoiceRasmi_CrystalReport.PrintOptions.PaperOrientation = CrystalDecisions.Shared.PaperOrientation.Landscape;
                else
                { SpeedInvoiceRasmi_CrystalReport.PrintOptions.PaperOrientation = CrystalDecisions.Shared.PaperOrientation.Portrait; }
                // Width here reflects the margins and the chosen orientation. On the same paper,
                // landscape gives a larger content width, so more columns fit.
                int Width = SpeedInvoiceRasmi_CrystalReport.PrintOptions.PageContentWidth;


                CrystalDecisions.CrystalReports.Engine.Section Section1 = SpeedInvoiceRasmi_CrystalReport.ReportDefinition.Sections["Section1"];
                CrystalDecisions.CrystalReports.Engine.Section Section2 = SpeedInvoiceRasmi_CrystalReport.ReportDefinition.Sections["Section2"];
                CrystalDecisions.CrystalReports.Engine.Section Section3 = SpeedInvoiceRasmi_CrystalReport.ReportDefinition.Sections["Section3"];
                CrystalDecisions.CrystalReports.Engine.Section Section4 = SpeedInvoiceRasmi_CrystalReport.ReportDefinition.Sections["Section4"];
                // The formal report has a fifth section. Section5 holds both end comments, and
                // Section4 holds Box_End and Description1.
                CrystalDecisions.CrystalReports.Engine.Section Section5 = SpeedInvoiceRasmi_CrystalReport.ReportDefinition.Sections["Section5"];

                Telbelor.DA.SoftwareSettingDA SoftwareSettingDa = new SoftwareSettingDA();
                //-------------Sarbarg1-------------------------

                CrystalDecisions.CrystalReports.Engine.FieldObject FieldObjectSarbarg1 = Section2.ReportObjects["Sarbarg1"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                // Sarbarg1 must be placed before the top box below, because that box is framed
                // from Sarbarg1's Left and Width.
                if (Width - FieldObjectSarbarg1.Width > 0)
                { FieldObjectSarbarg1.Left = (Width - FieldObjectSarbarg1.Width) / 2; }
                else
                {
                    FieldObjectSarbarg1.Left = 0;
                }

                FieldObjectSarbarg1.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;
                string FontName;
                string StyleFont;

                // Formal header fonts use the SpeedInvoiceRasmi prefixes and the same
                // order-dependent style parsing as the slip.
                FontName = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRasmiSarbarg1FontName");
                StyleFont = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRasmiSarbarg1FontStyle");
                System.Drawing.FontStyle FontStyle;
                FontStyle = System.Drawing.FontStyle.Regular;
                if (StyleFont.ToLower().IndexOf("bold") >= 0) { FontStyle = System.Drawing.FontStyle.Bold; }
                if (StyleFont.ToLower().IndexOf("regular") >= 0) { FontStyle = System.Drawing.FontStyle.Regular; }
                if (StyleFont.ToLower().IndexOf("italic") >= 0) { FontStyle = FontStyle | System.Drawing.FontStyle.Italic; }
                if (StyleFont.ToLower().IndexOf("strikeout") >= 0) { FontStyle = FontStyle | System.Drawing.FontStyle.Strikeout; }
                if (StyleFont.ToLower().IndexOf("underline") >= 0) { FontStyle = FontStyle | System.Drawing.FontStyle.Underline; }

                int FontSize;

                FontSize = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRasmiSarbarg1FontSize");
                int FColor;
                FColor = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRasmiSarbarg1ForeColorCode");

                FieldObjectSarbarg1.Color = System.Drawing.Color.FromArgb(FColor);

                Font BaseFont = new Font("B Tehran", 20, System.Drawing.FontStyle.Bold);
                if (FontName != "")
                {
                    BaseFont = new Font(FontName, FontSize, FontStyle);
                }
                FieldObjectSarbarg1.ApplyFont(BaseFont);
                //-------------end Sarbarg1-----------------

                //-------------Sarbarg2-------------------------------------
                CrystalDecisions.CrystalReports.Engine.FieldObject FieldObjectSarbarg2 = Section2.ReportObjects["Sarbarg2"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                // Sarbarg2 is centred with the same > test as Sarbarg1 here, so a field exactly as
                // wide as the page sits at Left 0.
                if (Width - FieldObjectSarbarg2.Width > 0)
                { FieldObjectSarbarg2.Left = (Width - FieldObjectSarbarg2.Width) / 2; }
                else
                {
                    FieldObjectSarbarg2.Left = 0;
                }

                FieldObjectSarbarg2.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;




                FontName = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRasmiSarbarg2FontName");
                StyleFont = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRasmiSarbarg2FontStyle");
                FontStyle = System.Drawing.FontStyle.Regular;
                if (StyleFont.ToLower().IndexOf("bold") >= 0) { FontStyle = System.Drawing.FontStyle.Bold; }
                if (StyleFont.ToLower().IndexOf("regular") >= 0) { FontStyle = System.Drawing.FontStyle.Regular; }
                if (StyleFont.ToLower().IndexOf("italic") >= 0) { FontStyle = FontStyle | System.Drawing.FontStyle.Italic; }
                if (StyleFont.ToLower().IndexOf("strikeout") >= 0) { FontStyle = FontStyle | System.Drawing.FontStyle.Strikeout; }
                if (StyleFont.ToLower().IndexOf("underline") >= 0) { FontStyle = FontStyle | System.Drawing.FontStyle.Underline; }

                FontSize = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRasmiSarbarg2FontSize");
                FColor = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRasmiSarbarg2ForeColorCode");

                FieldObjectSarbarg2.Color = System.Drawing.Color.FromArgb(FColor);

                BaseFont = new Font("B Tehran", 20, System.Drawing.FontStyle.Bold);
                if (FontName != "")
                {
                    BaseFont = new Font(FontName, FontSize, FontStyle);
                }
                FieldObjectSarbarg2.ApplyFont(BaseFont);

                //-------------end Sarbarg2---------------------------


                //----------start EndComment1--------------------------
                CrystalDecisions.CrystalReports.Engine.FieldObject FieldObjectEndComment1 = Section5.ReportObjects["EndComment1"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                // Both formal end comments sit in Section5 and are centred by their own widths.
                // This differs from slip comments 2–5, which follow Sarbarg1.
                if (Width - FieldObjectEndComment1.Width >= 0)
                { FieldObjectEndComment1.Left = (Width - FieldObjectEndComment1.Width) / 2; }
                else
                {
                    FieldObjectEndComment1.Left = 0;
                }
                FieldObjectEndComment1.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;


                FontName = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRasmiEndComment1FontName");
                StyleFont = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRasmiEndComment1FontStyle");
                FontStyle = System.Drawing.FontStyle.Regular;
                if (StyleFont.ToLower().IndexOf("bold") >= 0) { FontStyle = System.Drawing.FontStyle.Bold; }
                if (StyleFont.ToLower().IndexOf("regular") >= 0) { FontStyle = System.Drawing.FontStyle.Regular; }
                if (StyleFont.ToLower().IndexOf("italic") >= 0) { FontStyle = FontStyle | System.Drawing.FontStyle.Italic; }
                if (StyleFont.ToLower().IndexOf("strikeout") >= 0) { FontStyle = FontStyle | System.Drawing.FontStyle.Strikeout; }
                if (StyleFont.ToLower().IndexOf("underline") >= 0) { FontStyle = FontStyle | System.Drawing.FontStyle.Underline; }

                FontSize = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRasmiEndComment1FontSize");
                FColor = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRasmiEndComment1ForeColorCode");
                FieldObjectEndComment1.Color = System.Drawing.Color.FromArgb(FColor);

                BaseFont = new Font("B Tehran", 11, System.Drawing.FontStyle.Bold);
                if (FontName != "")
                {
                    BaseFont = new Font(FontName, FontSize, FontStyle);
                }
                FieldObjectEndComment1.ApplyFont(BaseFont);

                //------------------end EndComment1---------------------------

                //----------------EndComment2-------------------------

                CrystalDecisions.CrystalReports.Engine.FieldObject FieldObjectEndComment2 = Section5.ReportObjects["EndComment2"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                if (Width - FieldObjectEndComment2.Width >= 0)
                { FieldObjectEndComment2.Left = (Width - FieldObjectEndComment2.Width) / 2; }
                else
                {
                    FieldObjectEndComment2.Left = 0;
                }
                FieldObjectEndComment2.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;


                FontName = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRasmiEndComment2FontName");
                StyleFont = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRasmiEndComment2FontStyle");
                FontStyle = System.Drawing.FontStyle.Regular;
                if (StyleFont.ToLower().IndexOf("bold") >= 0) { FontStyle = System.Drawing.FontStyle.Bold; }
                if (StyleFont.ToLower().IndexOf("regular") >= 0) { FontStyle = System.Drawing.FontStyle.Regular; }
                if (StyleFont.ToLower().IndexOf("italic") >= 0) { FontStyle = FontStyle | System.Drawing.FontStyle.Italic; }
                if (StyleFont.ToLower().IndexOf("strikeout") >= 0) { FontStyle = FontStyle | System.Drawing.FontStyle.Strikeout; }
                if (StyleFont.ToLower().IndexOf("underline") >= 0) { FontStyle = FontStyle | System.Drawing.FontStyle.Underline; }

                FontSize = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRasmiEndComment2FontSize");
                FColor = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRasmiEndComment2ForeColorCode");
                FieldObjectEndComment2.Color = System.Drawing.Color.FromArgb(FColor);

                BaseFont = new Font("B Tehran", 11, System.Drawing.FontStyle.Bold);
                if (FontName != "")
                {
                    BaseFont = new Font(FontName, FontSize, FontStyle);
                }
                FieldObjectEndComment2.ApplyFont(BaseFont);


                //--------------end EndComment2--------------------------


                CrystalDecisions.CrystalReports.Engine.BoxObject LineTop = Section2.ReportObjects["Box_Top"] as CrystalDecisions.CrystalReports.Engine.BoxObject;
                // The top box is framed around the first header with 30 extra units on the left.
                // Its right edge is Left + header width + 30.
                LineTop.Left = FieldObjectSarbarg1.Left - 30;
                LineTop.Right = LineTop.Left + FieldObjectSarbarg1.Width + 30;
                // For example, Width 4000 and a 3000-wide header give Left 470 and Right 3500. The
                // box is hidden when SpeedInvoiceRasmiRepBorder is off.
                if (m_SetupNetDA.GetBoolByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRasmiRepBorder") == false)
                {
                    LineTop.ObjectFormat.EnableSuppress = true;
                }


                // The bottom and title boxes span 0 to Width, as in the slip. This branch does not
                // touch Line_Sarbarg2 or Line_End2.
                CrystalDecisions.CrystalReports.Engine.BoxObject LineBottom = Section4.ReportObjects["Box_End"] as CrystalDecisions.CrystalReports.Engine.BoxObject;
                LineBottom.Left = 0;
                LineBottom.Right = Width;



                CrystalDecisions.CrystalReports.Engine.BoxObject LineTitleBox = Section2.ReportObjects["TitleBox"] as CrystalDecisions.CrystalReports.Engine.BoxObject;
                LineTitleBox.Left = 0;
                LineTitleBox.Right = Width;
                LineTitleBox.EnableExtendToBottomOfSection = true;

                CrystalDecisions.CrystalReports.Engine.BoxObject BoxObjectDetail = Section3.ReportObjects["BoxDetail"] as CrystalDecisions.CrystalReports.Engine.BoxObject;
                BoxObjectDetail.Left = 0;
                BoxObjectDetail.Right = Width;
                BoxObjectDetail.Top = 0;
                BoxObjectDetail.Bottom = 0;

                // There is only one horizontal detail line here. It spans the page content width,
                // which still equals Width, and it is hidden when SpeedInvoiceRasmiHorLine is off.
                CrystalDecisions.CrystalReports.Engine.LineObject LineObjectDetail = Section3.ReportObjects["LineHorDetail"] as CrystalDecisions.CrystalReports.Engine.LineObject;
                LineObjectDetail.Left = 0;
                LineObjectDetail.Right = SpeedInvoiceRasmi_CrystalReport.PrintOptions.PageContentWidth;
                LineObjectDetail.EnableExtendToBottomOfSection = true;

                if (m_SetupNetDA.GetBoolByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRasmiHorLine") == true)
                {
                    LineObjectDetail.Left = 0;
                    LineObjectDetail.Right = SpeedInvoiceRasmi_CrystalReport.PrintOptions.PageContentWidth;
                    LineObjectDetail.EnableExtendToBottomOfSection = true;
                }
                else { LineObjectDetail.ObjectFormat.EnableSuppress = true; }


                //---------PrintField----------
                int FieldNumber, FieldLastNumber;
                FieldNumber = 0;
                FieldLastNumber = FieldNumber;

                string RepName;
                RepName = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRasmiRepDefaultName");


                AdvancedPrintSetupDA AdvancedPrintSetupDa = new AdvancedPrintSetupDA();
                // Saved formal layouts are stored under SpeedInvoiceRasmiSetting, apart from slip
                // layouts, and chosen by SpeedInvoiceRasmiRepDefaultName.
                IList<AdvancedPrintSetupDATA> AdvancedPrintSetupDataList = AdvancedPrintSetupDa.GetByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRasmiSetting", RepName);


                // The built-in formal layout adds a row-number column. Unlike the slip layout,
                // UOMName is visible here.
                if (AdvancedPrintSetupDataList.Count == 0)
                {
                    AdvancedPrintSetupDataList = new List<AdvancedPrintSetupDATA>();
                    int DateTimeWritingDifrence = 1;
                    // Row comes first in the list, so it takes the rightmost slot. The report
                    // needs both a Row object and a Row1 object in Section3.
                    AdvancedPrintSetupDataList.Add(new AdvancedPrintSetupDATA("Row", "ردیف", "ردیف", true, DateTimeWritingDifrence++, "B Nazanin", 10, Color.Black.ToArgb(), "Bold", 2, 7));
                    AdvancedPrintSetupDataList.Add(new AdvancedPrintSetupDATA("ProductName", "نام کالا", "نام کالا", true, DateTimeWritingDifrence++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", 3, 30));
                    AdvancedPrintSetupDataList.Add(new AdvancedPrintSetupDATA("Few", "تعداد", "تعداد", true, DateTimeWritingDifrence++, "B Nazanin", 10, Color.Black.ToArgb(), "Bold", 2, 7));
                    AdvancedPrintSetupDataList.Add(new AdvancedPrintSetupDATA("UOMName", "نام واحد", "واحد", true, DateTimeWritingDifrence++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", 2, 8));
                    AdvancedPrintSetupDataList.Add(new AdvancedPrintSetupDATA("Price", "قیمت واحد", "فی", true, DateTimeWritingDifrence++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", 2, 15));
                    AdvancedPrintSetupDataList.Add(new AdvancedPrintSetupDATA("TotalPrice", "جمع خالص", "جمع خالص", true, DateTimeWritingDifrence++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", 2, 25));

                }




                // This is the same right-to-left layout as the slip. Each visible column consumes
                // Pahna × 55 plus 40 units of Width, and the first one that does not fit stops the
                // loop.
                for (FieldNumber = 0; FieldNumber < AdvancedPrintSetupDataList.Count; FieldNumber++)
                {
                    CrystalDecisions.CrystalReports.Engine.FieldObject FieldObject = Section3.ReportObjects[AdvancedPrintSetupDataList[FieldNumber].FieldName] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                    CrystalDecisions.CrystalReports.Engine.TextObject TextObject = Section3.ReportObjects[AdvancedPrintSetupDataList[FieldNumber].FieldName + "1"] as CrystalDecisions.CrystalReports.Engine.TextObject;

                    if (AdvancedPrintSetupDataList[FieldNumber].Namayesh)
                    {
                        if (FieldObject != null)
                        {


                            System.Drawing.FontStyle FontStyleName;
                            FontStyleName = System.Drawing.FontStyle.Regular;
                            if (AdvancedPrintSetupDataList[FieldNumber].GhalamStyle.ToLower().IndexOf("bold") >= 0) { FontStyleName = System.Drawing.FontStyle.Bold; }
                            if (AdvancedPrintSetupDataList[FieldNumber].GhalamStyle.ToLower().IndexOf("regular") >= 0) { FontStyleName = System.Drawing.FontStyle.Regular; }
                            if (AdvancedPrintSetupDataList[FieldNumber].GhalamStyle.ToLower().IndexOf("italic") >= 0) { FontStyleName = FontStyleName | System.Drawing.FontStyle.Italic; }
                            if (AdvancedPrintSetupDataList[FieldNumber].GhalamStyle.ToLower().IndexOf("strikeout") >= 0) { FontStyleName = FontStyleName | System.Drawing.FontStyle.Strikeout; }
                            if (AdvancedPrintSetupDataList[FieldNumber].GhalamStyle.ToLower().IndexOf("underline") >= 0) { FontStyleName = FontStyleName | System.Drawing.FontStyle.Underline; }

                            System.Drawing.Font BaseFontName = new System.Drawing.Font(AdvancedPrintSetupDataList[FieldNumber].GhalamName, (float)AdvancedPrintSetupDataList[FieldNumber].GhalamSize, FontStyleName);
                            FieldObject.ApplyFont(BaseFontName);
                            switch (AdvancedPrintSetupDataList[FieldNumber].JahateNamayesh)
                            {
                                case 1:
                                    FieldObject.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.LeftAlign;
                                    break;
                                case 2:
                                    FieldObject.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;
                                    break;
                                case 3:
                                    FieldObject.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.RightAlign;
                                    break;

                            }
                            FieldObject.Height = Section3.Height;


                            // The six built-in formal columns take 385 + 1650 + 385 + 440 + 825 +
                            // 1375 = 5060 units, plus 6 × 40 gaps, 5300 in all. On a narrower page
                            // columns are dropped from the left end, TotalPrice first.
                            FieldObject.Width = AdvancedPrintSetupDataList[FieldNumber].Pahna * 55;
                            Width = Width - FieldObject.Width - (8 * 5);
                            if (Width >= 0)
                            {
                                FieldObject.Left = Width;
                                FieldObject.Top = 0;
                                TextObject.Left = Width;
                                TextObject.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;
                                TextObject.Text = AdvancedPrintSetupDataList[FieldNumber].OnvaneTitr;
                                TextObject.Width = FieldObject.Width;
                                FieldLastNumber = FieldNumber;
                            }
                            else
                            {
                                FieldObject.ObjectFormat.EnableSuppress = true;
                                TextObject.ObjectFormat.EnableSuppress = true;
                                break;
                            }
                            // The vertical-line flag for this report is SpeedInvoiceRasmiVerLine,
                            // read once for every visible column.
                            if (m_SetupNetDA.GetBoolByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRasmiVerLine") == true)
                            {
                                FieldObject.Border.LeftLineStyle = CrystalDecisions.Shared.LineStyle.SingleLine;
                            }
                        }
                    }
                    else
                    {
                        FieldObject.ObjectFormat.EnableSuppress = true;
                        TextObject.ObjectFormat.EnableSuppress = true;
                    }
                }

                // As in the slip, the leftmost placed column loses its left border. The loop below
                // then hides the column where the layout stopped and every column after it.
                CrystalDecisions.CrystalReports.Engine.FieldObject FieldObject1p = Section3.ReportObjects[AdvancedPrintSetupDataList[FieldLastNumber].FieldName] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                CrystalDecisions.CrystalReports.Engine.TextObject TextObject1p = Section3.ReportObjects[AdvancedPrintSetupDataList[FieldLastNumber].FieldName + "1"] as CrystalDecisions.CrystalReports.Engine.TextObject;
                FieldObject1p.Border.LeftLineStyle = CrystalDecisions.Shared.LineStyle.NoLine;
                TextObject1p.Border.LeftLineStyle = CrystalDecisions.Shared.LineStyle.NoLine;

                for (int i = FieldNumber; i < AdvancedPrintSetupDataList.Count; i++)
                {
                    FieldObject1p = Section3.ReportObjects[AdvancedPrintSetupDataList[i].FieldName] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                    TextObject1p = Section3.ReportObjects[AdvancedPrintSetupDataList[i].FieldName + "1"] as CrystalDecisions.CrystalReports.Engine.TextObject;
                    if (FieldObject1p != null)
                    {
                        FieldObject1p.ObjectFormat.EnableSuppress = true;
                        TextObject1p.ObjectFormat.EnableSuppress = true;
                    }

                }
                //---------end PrintField----------




                SpeedInvoice_DataSet SpeedInvoice_DataSet = new SpeedInvoice_DataSet();
                // Loaded again by the same id as SInvoice. The rows read its nested customer,
                // user, items, location and Vaseteh holder, which must all be present.
                SpeedInvoiceDATA SpeedInvoiceClass = SpeedInvoiceDa.GetById(_SpeedInvoiceId);
                // The formal rows omit the codes, balance and time-work columns, so those columns
                // stay null until the blank fill below.
                for (int i = 0; i < SpeedInvoiceClass.theSpeedInvoiceItem.Count; i++)
                {
                    // Formal rows are filled from the same invoice and item fields as the slip, up
                    // to FewGuest.
                    System.Data.DataRow dataRow = SpeedInvoice_DataSet.Tables["SpeedInvoiceDT"].NewRow();
                    dataRow["SpeedInvoiceId"] = _SpeedInvoiceId;
                    dataRow["StartDate"] = SpeedInvoiceClass.StartDate;
                    dataRow["StartTime"] = SpeedInvoiceClass.StartTime;
                    dataRow["CustomerCode"] = SpeedInvoiceClass.theCustomer.CustomerCode;
                    dataRow["CustomerName"] = SpeedInvoiceClass.theCustomer.FirstName + " " + SpeedInvoiceClass.theCustomer.LastName;
                    dataRow["Address"] = SpeedInvoiceClass.theCustomer.Address;
                    dataRow["UserName"] = SpeedInvoiceClass.theUser.UserName;
                    if (SpeedInvoiceClass.TheSpeedInvoiceVaseteh.Thevaseteh != null)
                    {
                        dataRow["PeikName"] = SpeedInvoiceClass.TheSpeedInvoiceVaseteh.Thevaseteh.FirstName + " " + SpeedInvoiceClass.TheSpeedInvoiceVaseteh.Thevaseteh.LastName;
                    }
                    else
                    {
                        dataRow["PeikName"] = "";
                    }
                    dataRow["ProductName"] = SpeedInvoiceClass.theSpeedInvoiceItem[i].TheProduct.ProductName;
                    dataRow["Few"] = SpeedInvoiceClass.theSpeedInvoiceItem[i].Few;
                    dataRow["UOMName"] = SpeedInvoiceClass.theSpeedInvoiceItem[i].theUOM.UOMName;
                    dataRow["Price"] = SpeedInvoiceClass.theSpeedInvoiceItem[i].Price;
                    dataRow["TotalPrice"] = SpeedInvoiceClass.theSpeedInvoiceItem[i].TotalPrice;
                    dataRow["FNaghd"] = SpeedInvoiceClass.FNaghd;
                    dataRow["FNesieh"] = SpeedInvoiceClass.FNesieh;
                    dataRow["Bon"] = SpeedInvoiceClass.Bon;
                    dataRow["FCart"] = SpeedInvoiceClass.Fcart;
                    dataRow["SubTotalPrice"] = SpeedInvoiceClass.SubTotalPrice;
                    dataRow["TotalDiscount"] = SpeedInvoiceClass.TotalDiscount;
                    dataRow["TotalCharge"] = SpeedInvoiceClass.TotalCharge;
                    dataRow["Description"] = SpeedInvoiceClass.Description;
                    dataRow["DeskNumber"] = SpeedInvoiceClass.DeskNumber;
                    dataRow["Outer_Order"] = SpeedInvoiceClass.Outer_Order;
                    dataRow["PlaceId"] = SpeedInvoiceClass.theSpeedInvoiceItem[i].TheProduct.PlaceId;
                    dataRow["KitchenId"] = SpeedInvoiceClass.theSpeedInvoiceItem[i].TheProduct.KitchenId;
                    dataRow["ItemDescription"] = SpeedInvoiceClass.theSpeedInvoiceItem[i].Description;
                    dataRow["InvoiceType"] = SpeedInvoiceClass.InvoiceType;
                    dataRow["LocationName"] = SpeedInvoiceClass.TheLocation.LocationName;
                    dataRow["FewGuest"] = SpeedInvoiceClass.FewGuest.ToString();
                    SpeedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows.Add(dataRow);
                }

                SpeedInvoiceAdjustmentDA SpeedInvoiceAdjustmentDa = new SpeedInvoiceAdjustmentDA();
                IList<SpeedInvoiceAdjustmentDATA> SpeedInvoiceAdjustmentList = SpeedInvoiceAdjustmentDa.GetSpeedInvoiceAdjustmentBySpeedInvoiceId(_SpeedInvoiceId);

                decimal Service, Afzoodeh, Discount;
                Service = 0;
                Afzoodeh = 0;
                Discount = 0;

                // This is the same lookup as the slip. Global setting ids pick the discount,
                // service and Afzoodeh amounts, the last match of a kind wins, and the three
                // amounts go into one SpeedAdjustmentDT row.
                int ForiServiceAdjustmentId = SoftwareSettingDa.GetIdByName("ForiServiceAdjustmentId");
                int ForiAfzoodehAdjustmentId = SoftwareSettingDa.GetIdByName("ForiAfzoodehAdjustmentId");
                int ForiTakhfifAdjustmentId = SoftwareSettingDa.GetIdByName("ForiTakhfifAdjustmentId");

                for (int i = 0; i < SpeedInvoiceAdjustmentList.Count; i++)
                {
                    if (SpeedInvoiceAdjustmentList[i].AdjustmentId == ForiTakhfifAdjustmentId)
                    {
                        Discount = SpeedInvoiceAdjustmentList[i].Amount;
                    }
                    else if (SpeedInvoiceAdjustmentList[i].AdjustmentId == ForiServiceAdjustmentId)
                    {
                        Service = SpeedInvoiceAdjustmentList[i].Amount;
                    }
                    else if (SpeedInvoiceAdjustmentList[i].AdjustmentId == ForiAfzoodehAdjustmentId)
                    {
                        Afzoodeh = SpeedInvoiceAdjustmentList[i].Amount;
                    }
                }

                System.Data.DataRow dataRow1 = SpeedInvoice_DataSet.Tables["SpeedAdjustmentDT"].NewRow();
                dataRow1["SpeedInvoiceId"] = _SpeedInvoiceId;
                dataRow1["Service"] = Service;
                dataRow1["Afzoodeh"] = Afzoodeh;
                dataRow1["Discount"] = Discount;
                SpeedInvoice_DataSet.Tables["SpeedAdjustmentDT"].Rows.Add(dataRow1);

                string connectionString;
                connectionString = SplashForm.ConStr;

                // This is the same InvoiceArm query as the slip. On failure the error is shown and
                // printing continues without those rows.
                using (System.Data.SqlClient.SqlConnection sqlcon = new System.Data.SqlClient.SqlConnection(connectionString))
                {


                    using (System.Data.SqlClient.SqlCommand sqlcom = new System.Data.SqlClient.SqlCommand())
                    {

                        sqlcom.Connection = sqlcon;
                        sqlcom.CommandType = CommandType.Text;
                        sqlcom.CommandText = "SELECT     InvoiceArm As Arm " +
                  "FROM         dbo.InvoiceArm";

                        sqlcom.Parameters.Clear();

                        try
                        {
                            sqlcon.Open();
                            using (System.Data.SqlClient.SqlDataAdapter sqlda = new System.Data.SqlClient.SqlDataAdapter(sqlcom))
                            {
                                sqlda.SelectCommand = sqlcom;
                                sqlda.SelectCommand.CommandTimeout = 0;
                                sqlda.Fill(SpeedInvoice_DataSet, "SpeedInvoiceArmDT");
                            }
                        }
                        catch (Exception ex)
                        {
                            MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                        }
                    }
                }

                // Width was consumed by the column layout, so it is read again from the page
                // before the header fields are right-aligned. Each header field is placed 40 units
                // in from the right edge; CustomerName1 is placed 80 in.
                Width = SpeedInvoiceRasmi_CrystalReport.PrintOptions.PageContentWidth;
                CrystalDecisions.CrystalReports.Engine.TextObject TextObjectShomareh = Section2.ReportObjects["Text_Shomareh"] as CrystalDecisions.CrystalReports.Engine.TextObject;
                TextObjectShomareh.Left = Width - TextObjectShomareh.Width-40;
                CrystalDecisions.CrystalReports.Engine.FieldObject FieldObjectSpeedInvoiceIdShomareh = Section2.ReportObjects["SpeedInvoiceId1"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                // SpeedInvoiceId1 sits 40 units left of its label. For example, Width 5000, a
                // label 600 wide and a field 800 wide put the label at 4360 and the field at 3520.
                FieldObjectSpeedInvoiceIdShomareh.Left = TextObjectShomareh.Left - FieldObjectSpeedInvoiceIdShomareh.Width - 40;

                CrystalDecisions.CrystalReports.Engine.TextObject TextObjectCustomerName = Section2.ReportObjects["Text_CustomerName"] as CrystalDecisions.CrystalReports.Engine.TextObject;
                TextObjectCustomerName.Left = Width - TextObjectCustomerName.Width-40;

                CrystalDecisions.CrystalReports.Engine.FieldObject FieldObjectCustomerName = Section2.ReportObjects["CustomerName1"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                // For example, Width 5000 and a field 1200 wide put CustomerName1 at 3720.
                FieldObjectCustomerName.Left = Width - FieldObjectCustomerName.Width-80;

           

                // Description1 in Section4 is placed against the right edge with the same 40-unit
                // inset.
                CrystalDecisions.CrystalReports.Engine.FieldObject FieldObjectDescription1 = Section4.ReportObjects["Description1"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                FieldObjectDescription1.Left = Width - FieldObjectDescription1.Width-40;
                CrystalDecisions.CrystalReports.Engine.FieldObject FieldObjectEndComment1EndPage = Section5.ReportObjects["EndComment1"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                // EndComment1 is widened to Width − 40 after it was centred by its old width
                // above. Its Left is not recomputed, so it keeps that earlier position.
                FieldObjectEndComment1EndPage.Width = Width - 40;

   

                CrystalDecisions.CrystalReports.Engine.FieldObject TextObjectDeskNumber = Section2.ReportObjects["Text_DeskNumber"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                CrystalDecisions.CrystalReports.Engine.FieldObject FieldObjectDeskNumber = Section2.ReportObjects["DeskNumber"] as CrystalDecisions.CrystalReports.Engine.FieldObject;

                // Uses the separately loaded SInvoice record for the type check. It holds the same
                // id as SpeedInvoiceClass.
                if (SInvoice.InvoiceType != 'D' && SInvoice.InvoiceType != 'R')
                {
                    TextObjectDeskNumber.ObjectFormat.EnableSuppress = true;
                    FieldObjectDeskNumber.ObjectFormat.EnableSuppress = true;
                }

                // The blank fill works as in the slip. Null cells in columns of types other than
                // string and decimal stay null.
                for (int i = 0; i < SpeedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows.Count; i++)
                {
                    for (int j = 0; j < SpeedInvoice_DataSet.Tables["SpeedInvoiceDT"].Columns.Count; j++)
                    {
                        if (SpeedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[i][j].ToString().Trim() == "")
                        {
                            if (SpeedInvoice_DataSet.Tables["SpeedInvoiceDT"].Columns[j].DataType == typeof(string))
                            {
                                SpeedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[i][j] = "---";
                            }
                            if (SpeedInvoice_DataSet.Tables["SpeedInvoiceDT"].Columns[j].DataType == typeof(decimal))
                            {
                                SpeedInvoice_DataSet.Tables["SpeedInvoiceDT"].Rows[i][j] = 0;
                            }
                        }
                    }
                }

                // Data is bound before the parameters are set. This report receives no QR, Kalam
                // or lottery parameters, and its currency parameter is named CurencyText, as
                // written, unlike the slip's CurrencyText.
                SpeedInvoiceRasmi_CrystalReport.SetDataSource(SpeedInvoice_DataSet);

                //-------sarbarg 1 va 2--------
                m_InvoicePrintSettingDA = new InvoicePrintSettingDA();
                // Header texts are passed unchanged. Unlike the slip, a blank header does not hide
                // any section here.
                SpeedInvoiceRasmi_CrystalReport.SetParameterValue("Sarbarg1", m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRasmiSarbarg1"));
                SpeedInvoiceRasmi_CrystalReport.SetParameterValue("Sarbarg2", m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRasmiSarbarg2"));
                //-------end sarbarg 1 va 2--------

                //------------Barcode-------------------
                string MiladiDate = m_CommonDA.MiladiToShamsi(SpeedInvoiceClass.StartDate);
                // This builds the same barcode text as the slip, so the same date and StartTime
                // format rules apply.
                string YearInvoice = MiladiDate.Substring(0, 4);
                string MonthInvoice = MiladiDate.Substring(5, 2);
                string DayInvoice = MiladiDate.Substring(8, 2);
                string SpeedInvoiceId = SpeedInvoiceClass.SpeedInvoiceId.ToString();
                string HourBarcode = SpeedInvoiceClass.StartTime.Substring(0, 2);
                string MinuteBarcode = SpeedInvoiceClass.StartTime.Substring(3, 2);
                string SecondBarcode = SpeedInvoiceClass.StartTime.Substring(6, 2);
                string TimeBarcode = HourBarcode + MinuteBarcode + SecondBarcode;
                SpeedInvoiceRasmi_CrystalReport.SetParameterValue("TotalBarcode", YearInvoice + MonthInvoice + DayInvoice + TimeBarcode + SpeedInvoiceId);
                //-------------end barcode-------------------

                //---------------EndComment-----------------------
                string EndComment1;
                EndComment1 = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRasmiEndComment");
                // Empty end comments are sent as a single space rather than an empty string.
                if (EndComment1 == "") { EndComment1 = " "; }

                SpeedInvoiceRasmi_CrystalReport.SetParameterValue("EndComment1", EndComment1);
                string EndComment2;
                EndComment2 = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRasmiEndComment2");
                if (EndComment2 == "") { EndComment2 = " "; }
                SpeedInvoiceRasmi_CrystalReport.SetParameterValue("EndComment2", EndComment2);
                //---------------End EndComment-----------------------

                SpeedInvoiceRasmi_CrystalReport.SetParameterValue("CurencyText", m_InvoicePrintSettingDA.GetStringLowByName("UnitMali"));

                // The same fixed adjustment ids 6, 8 and 1 are used as in the slip. A null alias
                // name shows a message and returns before printing.
                AdjustmentDATA AdjustmentDATA = AdjustmentDa.GetById(6);
                if (AdjustmentDATA.AdjustmentAliasName == null)
                {
                    MsgBox.ShowMessage(0, "حق سرویس در برنامه مشخص نشده است", " ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    return;
                }
                SpeedInvoiceRasmi_CrystalReport.SetParameterValue("ServiceText", AdjustmentDATA.AdjustmentAliasName);
                AdjustmentDATA = AdjustmentDa.GetById(8);
                if (AdjustmentDATA.AdjustmentAliasName == null)
                {
                    MsgBox.ShowMessage(0, "ارزش افزوده در برنامه مشخص نشده است", " ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    return;
                }
                SpeedInvoiceRasmi_CrystalReport.SetParameterValue("AfzoodehText", AdjustmentDATA.AdjustmentAliasName);
                AdjustmentDATA = AdjustmentDa.GetById(1);
                if (AdjustmentDATA.AdjustmentAliasName == null)
                {
                    MsgBox.ShowMessage(0, "تخفیف فروش در برنامه مشخص نشده است", " ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    return;
                }
                SpeedInvoiceRasmi_CrystalReport.SetParameterValue("DiscountText", AdjustmentDATA.AdjustmentAliasName);


                // Prints one copy, uncollated, then follows the same Close, Dispose and forced
                // collection as the slip.
                SpeedInvoiceRasmi_CrystalReport.PrintToPrinter(1, false, 0, 0);
                SpeedInvoice_DataSet = null;
                SpeedInvoiceRasmi_CrystalReport.Close();
                SpeedInvoiceRasmi_CrystalReport.Dispose();
                GC.Collect();
                GC.WaitForPendingFinalizers();


            }
        }
    }
}
