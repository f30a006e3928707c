 /*
  * Builds one sales invoice as a Crystal Reports document and prints it, either as the narrow
  * receipt or as the formal invoice, depending on the flag passed in. Both paths run in the same
  * order: choose printer and paper, apply margins, read the content width, place and style the
  * header and comment fields, lay out the item columns from the right, fill a dataset with item
  * rows, one adjustment row and the Arm rows, then set parameters and print. The receipt path also
  * works out the adjusted total and inserts or deletes lottery rows in the database before it
  * prints.
  */
 using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using Telbelor.DA;
using Telbelor.DA.PrintDA;
using Telbelor.Model.Data;
using Telbelor.Model.Data.PrintDATA;
using Telbelor.Model.DTO;
using Telbelor.WinUI.Forms.DataSet;
using System.Printing;
using System.Collections;
using Janus.Windows.GridEX;
using System.Net;
using CrystalDecisions.Shared;
using CrystalDecisions.CrystalReports.Engine;
using System.Drawing.Printing;
using PosInterface;
using System.Net.Sockets;
using System.Net.NetworkInformation;

namespace Telbelor.WinUI.Lists
{
    public partial class SpeedInvoiceDeletedList : BaseList1
    {
#region RestInvoicePrintForCustomer
        /// <summary>
        /// Prints one sales invoice. When _IsFishPrint is true it prints the narrow customer
        /// receipt, which can carry a QR code, the customer balance and lottery entries, and then
        /// prints a separate lottery slip. Otherwise it prints the formal invoice. Layout, fonts,
        /// margins and columns are read from per-user and per-machine settings on every call.
        /// </summary>
        private void RestSpeedInvoicePrintForCustomer(SpeedInvoiceDATA myInvoice,bool _IsFishPrint)
        {
            // Everything in this branch works on one report instance created below. It is
            // configured step by step and disposed after printing, so nothing carries over between
            // calls except m_MyPcDefaultDA, which is a field of the class.
            if (_IsFishPrint)
            {



                InvoicePrintSettingDA _InvoicePrintSettingDA = new InvoicePrintSettingDA();
                // m_MyPcDefaultDA is created on first use and then kept on the instance, while
                // every other data-access object in this method is a local that lives only for
                // this call. Both branches use the same guard, so either one can be the first to
                // run.
                if (m_MyPcDefaultDA == null) m_MyPcDefaultDA = new MyPcDefaultDA();
                AdjustmentDA _AdjustmentDA = new AdjustmentDA();
                SpeedInvoiceDA _SpeedInvoiceDA = new SpeedInvoiceDA();
                // The report exposes named sections and objects, and every name looked up below
                // (Section1 to Section4, Sarbarg1, BoxDetail, LineHorDetail and the column fields)
                // must exist in its design. The `as` casts give null for a missing name, and the
                // property access that follows then throws.
                Telbelor.WinUI.Forms.ReportsForm.SpeedInvoice1_CrystalReport crystalReport = new Telbelor.WinUI.Forms.ReportsForm.SpeedInvoice1_CrystalReport();
                // A PrinterSettings built with no arguments describes the Windows default printer,
                // and that is the value the first-run fallback below reads its printer and paper
                // from.
                System.Drawing.Printing.PrinterSettings ps = new System.Drawing.Printing.PrinterSettings();
                // printDocument1 is never printed in this method. It receives the chosen printer
                // name so that its PaperSizes collection lists the paper names that printer
                // supports, which the paper loop below searches.
                System.Drawing.Printing.PrintDocument printDocument1 = new System.Drawing.Printing.PrintDocument();

                #region Get Printer

                String strPrinter = "";
                String strPaper = "";

                // Printer and paper settings are stored per machine, keyed by the trimmed,
                // lower-cased host name. Each till keeps its own printer.
                strPrinter = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "DefaultRestCustPrinterName");
                strPaper = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "DefaultRestCustPaperSize");

                // On the first print from a machine, the Windows default printer and its default
                // paper are saved. Later prints then reuse them without asking. Paper is refreshed
                // only when the printer name is empty.
                if (strPrinter == "")
                {
                    // ps.DefaultPageSettings.PrinterSettings refers back to the same
                    // default-printer settings, so this reads the Windows default printer name,
                    // and the next lines read that printer's default paper name.
                    strPrinter = ps.DefaultPageSettings.PrinterSettings.PrinterName;
                    m_MyPcDefaultDA.UpdateString(System.Net.Dns.GetHostName().Trim().ToLower(), "DefaultRestCustPrinterName", strPrinter);

                    strPaper = ps.DefaultPageSettings.PaperSize.PaperName;
                    m_MyPcDefaultDA.UpdateString(System.Net.Dns.GetHostName().Trim().ToLower(), "DefaultRestCustPaperSize", strPaper);
                }

                // The same name goes to both objects, so the paper sizes searched below belong to
                // the printer the report will actually print to.
                printDocument1.PrinterSettings.PrinterName = strPrinter;
                crystalReport.PrintOptions.PrinterName = strPrinter;

                #endregion

                // All four margins are filled in before ApplyPageMargins, so the top and bottom
                // margins of the report design are replaced by 0 instead of being kept.
                PageMargins pageMargins = new PageMargins();
                // Right and Left are whole-number per-user settings read through GetIdByName. Both
                // narrow PageContentWidth, which every later width in this branch starts from. For
                // example, settings of 2 and 3 take 110 and 165 units off the printable width.
                int Right = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRightFori");
                int Left = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceLeftFori");
                pageMargins.topMargin = 0;
                // Margins are the saved setting multiplied by 55. For example, a setting of 2
                // gives 110. Top and bottom are always 0.
                pageMargins.rightMargin = Right*55;
                pageMargins.leftMargin =Left*55;
                pageMargins.bottomMargin = 0;
                crystalReport.PrintOptions.ApplyPageMargins(pageMargins);

                #region Get PaperSlze

                // Names are compared with ==, so the match is exact and case-sensitive. On a
                // machine whose printer name was saved but whose paper name was left empty, no
                // entry matches.
                for (int k = 0; k < printDocument1.PrinterSettings.PaperSizes.Count; k++)
                {
                    int RawKind = 0;
                    if (printDocument1.PrinterSettings.PaperSizes[k].PaperName == strPaper)
                    {
                        // The matched paper's raw kind (RawKind) is cast straight to the Crystal
                        // paper size. Only the first size whose name matches is used. If no name
                        // matches, the report keeps the paper size it was designed with.
                        RawKind = Convert.ToInt32(printDocument1.PrinterSettings.PaperSizes[k].RawKind);
                        crystalReport.PrintOptions.PaperSize = ((CrystalDecisions.Shared.PaperSize)(RawKind));
                        break;
                    }
                }

                // Auto lets the printer choose the tray. Portrait is fixed for the receipt, while
                // the formal invoice below reads its orientation from a per-machine setting.
                crystalReport.PrintOptions.PaperSource = CrystalDecisions.Shared.PaperSource.Auto;
                crystalReport.PrintOptions.PaperOrientation = PaperOrientation.Portrait;
                // This must be read after margins, paper size and orientation are set, because
                // every width and centering calculation below starts from it. The column layout
                // later reduces it.
                int PageWidth = crystalReport.PrintOptions.PageContentWidth;

                #endregion

                // Section2 holds the headers, the boxes and EndComment2 to EndComment5. Section3
                // is the detail row with its columns and lines. Section4 holds the closing box,
                // EndComment1, the address, customer code, title and lottery texts. Section1 holds
                // the top line and the Arm field.
                CrystalDecisions.CrystalReports.Engine.Section Section1 = crystalReport.ReportDefinition.Sections["Section1"];
                CrystalDecisions.CrystalReports.Engine.Section Section2 = crystalReport.ReportDefinition.Sections["Section2"];
                CrystalDecisions.CrystalReports.Engine.Section Section3 = crystalReport.ReportDefinition.Sections["Section3"];
                CrystalDecisions.CrystalReports.Engine.Section Section4 = crystalReport.ReportDefinition.Sections["Section4"];


                // This is read from the per-machine store. When it is false the footer is
                // suppressed, but the AfzoodehSoori parameter is still given a value further down
                // in every case.
                bool AfzoodehSoori = m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "SpeedInvoiceAfzoodehSoori");
                crystalReport.ReportFooterSection_AfzoodehSoori.SectionFormat.EnableSuppress = !AfzoodehSoori;


                // A row height setting of 0 or 1 falls back to 275. Larger values are multiplied
                // by 55, so a setting of 6 gives 330.
                if (m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "FishprintRowHeight") <= 1)
                    Section3.Height = 275;
                else
                    Section3.Height = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "FishprintRowHeight") * 55;

                // 90-9-11 => Fori => No Space Between DetailRows
                crystalReport.DetailSection2.Height = 220; 
                // ProductCode and TakhfifInCodeRow are taken from Section3 but sized to
                // DetailSection2's fixed 220. Their height therefore does not follow the
                // FishprintRowHeight setting applied to Section3 just above.
                FieldObject frdDtl_ProductCode = Section3.ReportObjects["ProductCode"] as FieldObject;
                frdDtl_ProductCode.Height = crystalReport.DetailSection2.Height;

                FieldObject frdDtl_TakhfifInCodeRow = Section3.ReportObjects["TakhfifInCodeRow"] as FieldObject;
                frdDtl_TakhfifInCodeRow.Height = crystalReport.DetailSection2.Height;


                #region Sarbarg, EndComment_Fish

                // This store reads global settings with no user or machine key. The same instance
                // is used later for the adjustment ids, the title switch, the comment-row flag and
                // all the lottery settings.
                SoftwareSettingDA _SoftwareSettingDA = new SoftwareSettingDA();
                // Only Left and the alignment of the header field change here. Its Width stays as
                // designed, so the centering result depends on the width set in the report design.
                FieldObject fr1 = Section2.ReportObjects["Sarbarg1"] as FieldObject;

                // Centers the header field on the content width. For example, PageWidth 4000 and
                // field width 2000 give Left 1000. A field wider than the page is pinned to the
                // left edge.
                if (PageWidth - fr1.Width >= 0)
                    fr1.Left = (PageWidth - fr1.Width) / 2;
                else
                    fr1.Left = 0;

                fr1.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;

                // str and strStyle are reused for every header and end-comment block below. Each
                // block must read both of its own settings before it builds a font, or it would
                // pick up the previous field's values.
                String str;

                //Sarbarg 1
                str = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceSarbarg1FontName");
                String strStyle = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceSarbarg1FontStyle");

                // The style string is matched by substring in a fixed order. "regular" overrides
                // an earlier "bold", and italic, strikeout and underline are added on top. So
                // "Bold Italic" gives Bold|Italic, while "Bold Regular" gives Regular.
                System.Drawing.FontStyle FontStyle = System.Drawing.FontStyle.Regular;
                if (strStyle.ToLower().IndexOf("bold") >= 0)
                    FontStyle = System.Drawing.FontStyle.Bold;

                if (strStyle.ToLower().IndexOf("regular") >= 0)
                    FontStyle = System.Drawing.FontStyle.Regular;

                if (strStyle.ToLower().IndexOf("italic") >= 0)
                    FontStyle = FontStyle | System.Drawing.FontStyle.Italic;

                if (strStyle.ToLower().IndexOf("strikeout") >= 0)
                    FontStyle = FontStyle | System.Drawing.FontStyle.Strikeout;

                if (strStyle.ToLower().IndexOf("underline") >= 0)
                    FontStyle = FontStyle | System.Drawing.FontStyle.Underline;

                // The size is a whole number of points and is used only when a font name is
                // stored. A stored name with a size of 0 or less makes the System.Drawing.Font
                // constructor throw, because it needs a positive size.
                int FntSize = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceSarbarg1FontSize");

                // The stored integer is read as a packed ARGB value, with alpha in the top byte. A
                // code saved from Color.ToArgb() therefore comes back as the same colour.
                int FntCode = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceSarbarg1ForeColorCode");
                fr1.Color = Color.FromArgb(FntCode);

                // When no font name is saved, the fixed fallback font is used, and the saved size
                // and style are ignored.
                Font Font = new System.Drawing.Font("B Tehran", 20, System.Drawing.FontStyle.Bold);
                if (str != "")
                    Font = new Font(str, FntSize, FontStyle);

                // ApplyFont sets the field's face, size and style from the System.Drawing.Font
                // built above. The colour was set separately through the Color property.
                fr1.ApplyFont(Font);
                

                //Sarbarg 2
                FieldObject fr2 = Section2.ReportObjects["Sarbarg2"] as FieldObject;

                if (PageWidth - fr2.Width > 0)
                    fr2.Left = (PageWidth - fr2.Width) / 2;
                else
                    fr2.Left = 0;

                fr2.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;

                str = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceSarbarg2FontName");
                strStyle = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceSarbarg2FontStyle");

                FontStyle = System.Drawing.FontStyle.Regular;
                if (strStyle.ToLower().IndexOf("bold") >= 0)
                    FontStyle = System.Drawing.FontStyle.Bold;

                if (strStyle.ToLower().IndexOf("regular") >= 0)
                    FontStyle = System.Drawing.FontStyle.Regular;

                if (strStyle.ToLower().IndexOf("italic") >= 0)
                    FontStyle = FontStyle | System.Drawing.FontStyle.Italic;

                if (strStyle.ToLower().IndexOf("strikeout") >= 0)
                    FontStyle = FontStyle | System.Drawing.FontStyle.Strikeout;

                if (strStyle.ToLower().IndexOf("underline") >= 0)
                    FontStyle = FontStyle | System.Drawing.FontStyle.Underline;

                FntSize = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceSarbarg2FontSize");

                FntCode = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceSarbarg2ForeColorCode");
                fr2.Color = Color.FromArgb(FntCode);

                Font = new System.Drawing.Font("B Tehran", 20, System.Drawing.FontStyle.Bold);
                if (str != "")
                    Font = new Font(str, FntSize, FontStyle);

                fr2.ApplyFont(Font);


                // EndComment1 is the only end comment taken from Section4. The other four are
                // looked up in Section2, next to the headers.
                FieldObject fr5 = Section4.ReportObjects["EndComment1"] as FieldObject;
                if (PageWidth - fr5.Width >= 0) 
                    fr5.Left = (PageWidth - fr5.Width) / 2;
                else
                    fr5.Left = 0;

                fr5.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;

                // Each end comment reads a font name, style, size and colour under its own
                // numbered per-user keys. When a name is saved, its saved size and style replace
                // the fallback.
                str = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment1FontName");
                strStyle = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment1FontStyle");

                FontStyle = System.Drawing.FontStyle.Regular;
                if (strStyle.ToLower().IndexOf("bold") >= 0)
                    FontStyle = System.Drawing.FontStyle.Bold;

                if (strStyle.ToLower().IndexOf("regular") >= 0)
                    FontStyle = System.Drawing.FontStyle.Regular;

                if (strStyle.ToLower().IndexOf("italic") >= 0)
                    FontStyle = FontStyle | System.Drawing.FontStyle.Italic;

                if (strStyle.ToLower().IndexOf("strikeout") >= 0)
                    FontStyle = FontStyle | System.Drawing.FontStyle.Strikeout;

                if (strStyle.ToLower().IndexOf("underline") >= 0)
                    FontStyle = FontStyle | System.Drawing.FontStyle.Underline;

                FntSize = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment1FontSize");

                FntCode = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment1ForeColorCode");
                fr5.Color = Color.FromArgb(FntCode);

                // End comments fall back to size 11 instead of the size 20 used for the headers.
                Font = new System.Drawing.Font("B Tehran", 11, System.Drawing.FontStyle.Bold);
                if (str != "")
                    Font = new Font(str, FntSize, FontStyle);

                fr5.ApplyFont(Font);

                // EndComment2 to EndComment5 repeat the EndComment1 steps: set Left, center the
                // text, then apply colour and font from the per-user keys that carry their own
                // number.
                FieldObject fr6 = Section2.ReportObjects["EndComment2"] as FieldObject;
                if (PageWidth - fr1.Width >= 0)
                    fr6.Left = (PageWidth - fr1.Width) / 2;
                else
                    fr6.Left = 0;

                fr6.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;

                str = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment2FontName");
                strStyle = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment2FontStyle");

                FontStyle = System.Drawing.FontStyle.Regular;
                if (strStyle.ToLower().IndexOf("bold") >= 0)
                    FontStyle = System.Drawing.FontStyle.Bold;

                if (strStyle.ToLower().IndexOf("regular") >= 0)
                    FontStyle = System.Drawing.FontStyle.Regular;

                if (strStyle.ToLower().IndexOf("italic") >= 0)
                    FontStyle = FontStyle | System.Drawing.FontStyle.Italic;

                if (strStyle.ToLower().IndexOf("strikeout") >= 0)
                    FontStyle = FontStyle | System.Drawing.FontStyle.Strikeout;

                if (strStyle.ToLower().IndexOf("underline") >= 0)
                    FontStyle = FontStyle | System.Drawing.FontStyle.Underline;

                FntSize = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment2FontSize");

                FntCode = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment2ForeColorCode");
                fr6.Color = Color.FromArgb(FntCode);

                Font = new System.Drawing.Font("B Tehran", 11, System.Drawing.FontStyle.Bold);
                if (str != "")
                    Font = new Font(str, FntSize, FontStyle);

                fr6.ApplyFont(Font);

                // EndComment3 follows the same steps. When no font name is saved it falls back to
                // the size-11 bold font, and the saved size and style are ignored.
                FieldObject fr7 = Section2.ReportObjects["EndComment3"] as FieldObject;
                if (PageWidth - fr1.Width >= 0)
                    fr7.Left = (PageWidth - fr1.Width) / 2;
                else
                    fr7.Left = 0;

                fr7.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;

                str = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment3FontName");
                strStyle = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment3FontStyle");

                FontStyle = System.Drawing.FontStyle.Regular;
                if (strStyle.ToLower().IndexOf("bold") >= 0)
                    FontStyle = System.Drawing.FontStyle.Bold;

                if (strStyle.ToLower().IndexOf("regular") >= 0)
                    FontStyle = System.Drawing.FontStyle.Regular;

                if (strStyle.ToLower().IndexOf("italic") >= 0)
                    FontStyle = FontStyle | System.Drawing.FontStyle.Italic;

                if (strStyle.ToLower().IndexOf("strikeout") >= 0)
                    FontStyle = FontStyle | System.Drawing.FontStyle.Strikeout;

                if (strStyle.ToLower().IndexOf("underline") >= 0)
                    FontStyle = FontStyle | System.Drawing.FontStyle.Underline;

                FntSize = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment3FontSize");

                FntCode = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment3ForeColorCode");
                fr7.Color = Color.FromArgb(FntCode);

                Font = new System.Drawing.Font("B Tehran", 11, System.Drawing.FontStyle.Bold);
                if (str != "")
                    Font = new Font(str, FntSize, FontStyle);

                fr7.ApplyFont(Font);

                // EndComment4 follows the same steps, with keys ending in EndComment4. Its text
                // reaches the report later through the Endcomment4 parameter.
                FieldObject fr8 = Section2.ReportObjects["EndComment4"] as FieldObject;
                if (PageWidth - fr1.Width >= 0)
                    fr8.Left = (PageWidth - fr1.Width) / 2;
                else
                    fr8.Left = 0;

                fr8.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;

                str = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment4FontName");
                strStyle = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment4FontStyle");

                FontStyle = System.Drawing.FontStyle.Regular;
                if (strStyle.ToLower().IndexOf("bold") >= 0)
                    FontStyle = System.Drawing.FontStyle.Bold;

                if (strStyle.ToLower().IndexOf("regular") >= 0)
                    FontStyle = System.Drawing.FontStyle.Regular;

                if (strStyle.ToLower().IndexOf("italic") >= 0)
                    FontStyle = FontStyle | System.Drawing.FontStyle.Italic;

                if (strStyle.ToLower().IndexOf("strikeout") >= 0)
                    FontStyle = FontStyle | System.Drawing.FontStyle.Strikeout;

                if (strStyle.ToLower().IndexOf("underline") >= 0)
                    FontStyle = FontStyle | System.Drawing.FontStyle.Underline;

                FntSize = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment4FontSize");

                FntCode = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment4ForeColorCode");
                fr8.Color = Color.FromArgb(FntCode);

                Font = new System.Drawing.Font("B Tehran", 11, System.Drawing.FontStyle.Bold);
                if (str != "")
                    Font = new Font(str, FntSize, FontStyle);

                fr8.ApplyFont(Font);

                // EndComment5 is the last configurable text field in Section2 and follows the same
                // steps, with keys ending in EndComment5.
                FieldObject fr9 = Section2.ReportObjects["EndComment5"] as FieldObject;
                if (PageWidth - fr1.Width >= 0)
                    fr9.Left = (PageWidth - fr1.Width) / 2;
                else
                    fr9.Left = 0;

                fr9.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;

                str = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment5FontName");
                strStyle = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment5FontStyle");

                FontStyle = System.Drawing.FontStyle.Regular;
                if (strStyle.ToLower().IndexOf("bold") >= 0)
                    FontStyle = System.Drawing.FontStyle.Bold;

                if (strStyle.ToLower().IndexOf("regular") >= 0)
                    FontStyle = System.Drawing.FontStyle.Regular;

                if (strStyle.ToLower().IndexOf("italic") >= 0)
                    FontStyle = FontStyle | System.Drawing.FontStyle.Italic;

                if (strStyle.ToLower().IndexOf("strikeout") >= 0)
                    FontStyle = FontStyle | System.Drawing.FontStyle.Strikeout;

                if (strStyle.ToLower().IndexOf("underline") >= 0)
                    FontStyle = FontStyle | System.Drawing.FontStyle.Underline;

                FntSize = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment5FontSize");

                FntCode = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment5ForeColorCode");
                fr9.Color = Color.FromArgb(FntCode);

                Font = new System.Drawing.Font("B Tehran", 11, System.Drawing.FontStyle.Bold);
                if (str != "")
                    Font = new Font(str, FntSize, FontStyle);

                fr9.ApplyFont(Font);

                #endregion

                #region Box_Top

                // Box_Top runs from 0 to PageWidth, so it always follows the margins and paper
                // applied above. When SpeedInvoiceRepBorder is off the box is suppressed, but its
                // position is still set first.
                BoxObject box = Section2.ReportObjects["Box_Top"] as BoxObject;

                box.Left = 0;
                box.Right = PageWidth;
                if (!m_SetupNetDA.GetBoolByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRepBorder"))
                {
                    box.ObjectFormat.EnableSuppress = true;
                }
                #endregion

                #region Section1

                // Line_Sarbarg2 in Section1 is stretched across the full content width. It has no
                // setting that hides it in this method.
                LineObject lines_Top = Section1.ReportObjects["Line_Sarbarg2"] as LineObject;

                lines_Top.Left = 0;
                lines_Top.Right = PageWidth;
                #endregion

                #region Section4

                // Box_End and Line_End2 in Section4 get the same full-width treatment. No setting
                // in this method hides either one.
                BoxObject box_end = Section4.ReportObjects["Box_End"] as BoxObject;

                box_end.Left = 0;
                box_end.Right = PageWidth;

                LineObject lines_Buttom = Section4.ReportObjects["Line_End2"] as LineObject;

                lines_Buttom.Left = 0;
                lines_Buttom.Right = PageWidth;

                #endregion

                #region Section2

                // With EnableExtendToBottomOfSection on, TitleBox's bottom edge follows the bottom
                // of Section2 when that section grows with its contents, so the border still
                // encloses them.
                BoxObject box2 = Section2.ReportObjects["TitleBox"] as BoxObject;

                box2.Left =0;
                box2.Right = PageWidth;
                box2.EnableExtendToBottomOfSection = true;

                #endregion
               
                 #region Detail 2

                BoxObject box3 = Section3.ReportObjects["BoxDetail"] as BoxObject;

                box3.Left = 0;
                box3.Right = PageWidth;
                box3.Top = 0;
                box3.Bottom = 0;

                // The two horizontal detail lines use PageContentWidth directly rather than
                // PageWidth. At this point the two values are equal, because the column loop that
                // reduces PageWidth has not run yet.
                LineObject lines_detail_Hor = Section3.ReportObjects["LineHorDetail"] as LineObject;

                lines_detail_Hor.Left = 0;
                lines_detail_Hor.Right = crystalReport.PrintOptions.PageContentWidth;
                lines_detail_Hor.EnableExtendToBottomOfSection = true;


                LineObject lines_detail_Hor2 = Section3.ReportObjects["LineHorDetail2"] as LineObject;

                lines_detail_Hor2.Left = 0;
                lines_detail_Hor2.Right = crystalReport.PrintOptions.PageContentWidth;
                lines_detail_Hor2.EnableExtendToBottomOfSection = true;

                #region LineStorePrice

                // LineStorePrice and the StorePrice field are in Section3 but are not entries in
                // the column list. They keep their designed positions, and only StorePrice's font
                // is changed later, in the column loop.
                LineObject lineStorePrice = Section3.ReportObjects["LineStorePrice"] as LineObject;
                lineStorePrice.Left = 0;
                lineStorePrice.Right = crystalReport.PrintOptions.PageContentWidth;

                FieldObject frdDtl_ProductPrice = Section3.ReportObjects["StorePrice"] as FieldObject;

                // When product codes are printed, the horizontal detail line is hidden here. The
                // setting below can only hide it further, never bring it back.
                if (m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "SpeedPrintWithProductCode"))
                    lines_detail_Hor.ObjectFormat.EnableSuppress = true;

                #endregion

                // The true branch only sets again the left, right and extend values already set
                // above. Only the false branch changes the outcome, by suppressing the line.
                if (m_SetupNetDA.GetBoolByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceHorLine"))
                {
                    lines_detail_Hor.Left = 0;
                    lines_detail_Hor.Right = crystalReport.PrintOptions.PageContentWidth;
                    lines_detail_Hor.EnableExtendToBottomOfSection = true;
                }
                else
                    lines_detail_Hor.ObjectFormat.EnableSuppress = true;

                
                #endregion

                #region Detail 3

                // Both indexes start at 0. If no column is placed at all, j still points at the
                // first list entry, and the border removal after the loop acts on that entry.
                int i = 0;
                int j = 0;
                String fontname = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRepDefaultName");

                // GetByName is keyed by the current user, the fixed report name
                // SpeedInvoiceSetting and the layout name just read. The result is a list whose
                // order is the layout order.
                AdvancedPrintSetupDA _PrintSettingDA = new AdvancedPrintSetupDA();
                // Column settings are looked up by user, by report name and by the named layout.
                // When nothing is saved, a built-in default set of columns is used, in which unit
                // and discount are hidden.
                IList<AdvancedPrintSetupDATA> _list = _PrintSettingDA.GetByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceSetting", fontname);
                // List order decides position. The first entry takes the rightmost place, so in
                // this default ProductName prints at the right edge, and TotalPrice, added last,
                // is the first to be dropped when the width runs out.
                if (_list.Count == 0)
                {
                    _list = new List<AdvancedPrintSetupDATA>();
                    int rowId = 1;
                    _list.Add(new AdvancedPrintSetupDATA("ProductName", "نام کالا", "نام کالا", true, rowId++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", 3, 30));
                    _list.Add(new AdvancedPrintSetupDATA("Few", "تعداد", "تعداد", true, rowId++, "B Nazanin", 10, Color.Black.ToArgb(), "Bold", 2, 7));
                    _list.Add(new AdvancedPrintSetupDATA("UOMName", "نام واحد", "واحد", false, rowId++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", 2, 8));
                    _list.Add(new AdvancedPrintSetupDATA("Price", "قیمت واحد", "فی", true, rowId++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", 2, 15));
                    _list.Add(new AdvancedPrintSetupDATA("DiscountPercent", "تخفیف", "تخفیف", false, rowId++, "B Nazanin", 10, Color.Black.ToArgb(), "Bold", 2, 7));
                    _list.Add(new AdvancedPrintSetupDATA("TotalPrice", "جمع خالص", "جمع خالص", true, rowId++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", 2, 25));
                }
                // Columns are laid out from right to left, and each one uses up PageWidth by its
                // width plus a 40-unit gap. For example, with PageWidth 4000 and Pahna 30, the
                // column is 1650 wide, sits at Left 2310, and leaves 2310 for the next column. The
                // first column that does not fit is suppressed and the loop breaks, so i keeps
                // that index for the clean-up loop below.
                for (i = 0; i < _list.Count; i++)
                {
                    // The value field and its header text are paired by name: the header is the
                    // field name followed by 1. For example, Price pairs with Price1 and
                    // TotalPrice with TotalPrice1.
                    FieldObject Fld = Section3.ReportObjects[_list[i].FieldName] as FieldObject;
                    TextObject txt = Section3.ReportObjects[_list[i].FieldName + "1"] as TextObject;
                    // Columns with Namayesh false are hidden. Shown columns whose report field
                    // cannot be found are skipped without using up any page width.
                    if (_list[i].Namayesh)
                    {
                        if (Fld != null)
                        {
                            // GhalamStyle is parsed with the same substring rules as the header
                            // styles, so "regular" anywhere in it drops an earlier bold.
                            FontStyle = System.Drawing.FontStyle.Regular;
                            if (_list[i].GhalamStyle.ToLower().IndexOf("bold") >= 0)
                                FontStyle = System.Drawing.FontStyle.Bold;

                            if (_list[i].GhalamStyle.ToLower().IndexOf("regular") >= 0)
                                FontStyle = System.Drawing.FontStyle.Regular;

                            if (_list[i].GhalamStyle.ToLower().IndexOf("italic") >= 0)
                                FontStyle = FontStyle | System.Drawing.FontStyle.Italic;

                            if (_list[i].GhalamStyle.ToLower().IndexOf("strikeout") >= 0)
                                FontStyle = FontStyle | System.Drawing.FontStyle.Strikeout;

                            if (_list[i].GhalamStyle.ToLower().IndexOf("underline") >= 0)
                                FontStyle = FontStyle | System.Drawing.FontStyle.Underline;

                            // The column font is built from GhalamName and GhalamSize with no
                            // fallback font. That differs from the header fields, which fall back
                            // when no name is stored.
                            System.Drawing.Font fnt = new System.Drawing.Font(_list[i].GhalamName, _list[i].GhalamSize, FontStyle);

                            Fld.ApplyFont(fnt);

                            // Alignment 1 is left, 2 is center and 3 is right. Any other value
                            // keeps the alignment from the report design.
                            switch (_list[i].JahateNamayesh)
                            {
                                case 1:
                                    Fld.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.LeftAlign;
                                    break;
                                case 2:
                                    Fld.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;
                                    break;
                                case 3:
                                    Fld.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.RightAlign;
                                    break;
                            }

                            // Every placed field takes the full Section3 height set from
                            // FishprintRowHeight, so all columns of a row share one height.
                            Fld.Height = Section3.Height;
                          
                            // Column width is the saved Pahna multiplied by 55. For example, Pahna
                            // 15 gives 825.
                            Fld.Width = _list[i].Pahna * 55;

                            PageWidth = PageWidth - Fld.Width-40;
                            if (PageWidth >= 0)
                            {
                                Fld.Left = PageWidth;
                                Fld.Top = 0;

                                // The header text gets the same Left and Width as its field, so
                                // each title sits directly above its column. The header's Top
                                // stays as designed.
                                txt.Left = PageWidth;
                                txt.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;
                                txt.Text = _list[i].OnvaneTitr;
                                txt.Width = Fld.Width;
                                // j records the last column that was placed, which is the leftmost
                                // one printed. Its left border is removed after the loop so no
                                // vertical line is drawn at the page edge.
                                j = i;
                                // StorePrice is not a laid-out column. It takes the font of the
                                // Price or TotalPrice column, whichever was placed last, so it
                                // matches the printed amounts.
                                if (_list[i].FieldName == "Price" || _list[i].FieldName == "TotalPrice")
                                    frdDtl_ProductPrice.ApplyFont(fnt);
                            }
                            else
                            {
                                Fld.ObjectFormat.EnableSuppress = true;
                                txt.ObjectFormat.EnableSuppress = true;
                                break;
                            }

                            // SpeedInvoiceVerLine is read again for each placed column. When it is
                            // on, each field draws a left border that acts as the separator from
                            // the next column to its left.
                            if (m_SetupNetDA.GetBoolByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceVerLine"))
                            {
                                Fld.Border.LeftLineStyle = CrystalDecisions.Shared.LineStyle.SingleLine;
                            }

                        }
                    }
                    else
                    {
                        // A hidden column is suppressed before any width is taken from PageWidth,
                        // so turning a column off gives its space to the entries after it in the
                        // list.
                        Fld.ObjectFormat.EnableSuppress = true;
                        txt.ObjectFormat.EnableSuppress = true;
                    }
                }

                // For example, if entries 0, 1 and 3 were placed and entry 2 was hidden, j is 3.
                // Only the field and header of entry 3 lose their left line, and the others keep
                // theirs.
                FieldObject FldProductPrice = Section3.ReportObjects[_list[j].FieldName] as FieldObject;
                TextObject txtProductPrice = Section3.ReportObjects[_list[j].FieldName + "1"] as TextObject;

                FldProductPrice.Border.LeftLineStyle = CrystalDecisions.Shared.LineStyle.NoLine;
                txtProductPrice.Border.LeftLineStyle = CrystalDecisions.Shared.LineStyle.NoLine;

                // This continues from the index where the layout loop stopped. Every column that
                // did not fit on the page is hidden. If all columns fit, i already equals
                // _list.Count and nothing runs.
                for (; i < _list.Count; i++)
                {
                    FldProductPrice = Section3.ReportObjects[_list[i].FieldName] as FieldObject;
                    txtProductPrice = Section3.ReportObjects[_list[i].FieldName + "1"] as TextObject;
                    if (FldProductPrice != null)
                    {
                        FldProductPrice.ObjectFormat.EnableSuppress = true;
                        txtProductPrice.ObjectFormat.EnableSuppress = true;
                   }
                }

                #endregion

                // The dataset's tables SpeedInvoiceDT, SpeedAdjustmentDT, SpeedInvoiceArmDT and
                // QRDT are filled below by name. They reach the report only when SetDataSource is
                // called further down.
                SpeedInvoice_DataSet objDataset = new SpeedInvoice_DataSet();

                #region CustomerMandeh
                // The balance is queried only when the setting is on. Otherwise 0 is written to
                // every row and the footer section is hidden.
                CustomerDA theCustomerDA = new CustomerDA();
                decimal RestMandeh = new decimal(0);
                // The switch is per user. The same flag decides both whether the balance query
                // runs and whether the balance footer is shown, so the two always agree.
                bool PrintMandeh = m_SetupNetDA.GetBoolByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoicePrintCustomerMandeh"); 
                if(PrintMandeh)
                    RestMandeh = theCustomerDA.RetMandehHesab(myInvoice.theCustomer.CustomerId);


                crystalReport.ReportFooterSection_CustomerMandeh.SectionFormat.EnableSuppress = !PrintMandeh;

                #endregion

                // One dataset row is added per invoice item, and invoice-level values such as
                // payments, totals and customer are repeated on every row. Blank text fields are
                // printed as "---" so the report shows a placeholder instead of an empty cell.
                for (i = 0; i < myInvoice.theSpeedInvoiceItem.Count; i++)
                {
                    DataRow NewRow1 = objDataset.Tables["SpeedInvoiceDT"].NewRow();
                    NewRow1["SpeedInvoiceId"] = myInvoice.SpeedInvoiceId;
                    NewRow1["StartDate"] = myInvoice.StartDate;
                    NewRow1["StartTime"] = myInvoice.StartTime;
                    NewRow1["CustomerCode"] = myInvoice.theCustomer.CustomerCode;
                    // Each blank check runs after the value is assigned and tests its trimmed
                    // string form. A value made only of spaces is therefore also replaced by the
                    // placeholder.
                    if (NewRow1["CustomerCode"].ToString().Trim() == "")
                        NewRow1["CustomerCode"] = "---";
                    // First and last names are joined with a space. Two empty parts give a single
                    // space, which trims to empty and is then replaced by "---".
                    NewRow1["CustomerName"] = myInvoice.theCustomer.FirstName + " " + myInvoice.theCustomer.LastName;
                    if (NewRow1["CustomerName"].ToString().Trim() == "")
                        NewRow1["CustomerName"] = "---";
                    NewRow1["Address"] = myInvoice.theCustomer.Address;
                    if (NewRow1["Address"].ToString().Trim() == "")
                        NewRow1["Address"] = "---";
                    NewRow1["UserName"] = myInvoice.theUser.UserName;
                    if (NewRow1["UserName"].ToString().Trim() == "")
                        NewRow1["UserName"] = "---";
                    // With no courier attached, the name becomes "" and is then replaced by "---"
                    // below.
                    if (myInvoice.TheSpeedInvoiceVaseteh.Thevaseteh != null)
                        NewRow1["PeikName"] = myInvoice.TheSpeedInvoiceVaseteh.Thevaseteh.FirstName + " " + myInvoice.TheSpeedInvoiceVaseteh.Thevaseteh.LastName;
                    else
                        NewRow1["PeikName"] = "";
                    if (NewRow1["PeikName"].ToString().Trim() == "")
                        NewRow1["PeikName"] = "---";
                    // The item fields come from the item at index i. The invoice-level fields
                    // between them are copied unchanged onto every row, so a three-item invoice
                    // repeats its payments and totals three times.
                    NewRow1["ProductName"] = myInvoice.theSpeedInvoiceItem[i].TheProduct.ProductName;
                    NewRow1["Few"] = myInvoice.theSpeedInvoiceItem[i].Few;
                    NewRow1["UOMName"] = myInvoice.theSpeedInvoiceItem[i].theUOM.UOMName;
                    NewRow1["Price"] = myInvoice.theSpeedInvoiceItem[i].Price;
                    NewRow1["TotalPrice"] = myInvoice.theSpeedInvoiceItem[i].TotalPrice;
                    // The four payment amounts are copied without any blank check, because they
                    // are numeric. The dataset column is named FCart while the invoice property is
                    // spelled Fcart.
                    NewRow1["FNaghd"] = myInvoice.FNaghd;
                    NewRow1["FNesieh"] = myInvoice.FNesieh;
                    NewRow1["Bon"] = myInvoice.Bon;
                    NewRow1["FCart"] = myInvoice.Fcart;
                    NewRow1["SubTotalPrice"] = myInvoice.SubTotalPrice;
                    NewRow1["TotalDiscount"] = myInvoice.TotalDiscount;
                    NewRow1["TotalCharge"] = myInvoice.TotalCharge;
                    NewRow1["Description"] = myInvoice.Description;
                    if (NewRow1["Description"].ToString().Trim() == "")
                        NewRow1["Description"] = "---";
                    NewRow1["DeskNumber"] = myInvoice.DeskNumber;
                    NewRow1["Outer_Order"] = myInvoice.Outer_Order;
                    NewRow1["PlaceId"] = myInvoice.theSpeedInvoiceItem[i].TheProduct.PlaceId;
                    NewRow1["KitchenId"] = myInvoice.theSpeedInvoiceItem[i].TheProduct.KitchenId;
                    NewRow1["ItemDescription"] = myInvoice.theSpeedInvoiceItem[i].Description;
                    if (NewRow1["ItemDescription"].ToString().Trim() == "")
                        NewRow1["ItemDescription"] = "---";
                    NewRow1["InvoiceType"] = myInvoice.InvoiceType;
                    NewRow1["LocationName"] = myInvoice.TheLocation.LocationName;
                    if (NewRow1["LocationName"].ToString().Trim() == "")
                        NewRow1["LocationName"] = "---";
                    // FewGuest is written as text, unlike the numeric invoice fields around it.
                    NewRow1["FewGuest"] = myInvoice.FewGuest.ToString();
                    NewRow1["OfficeTel"] = myInvoice.theCustomer.OfficeTel;
                    if (NewRow1["OfficeTel"].ToString().Trim() == "")
                        NewRow1["OfficeTel"] = "---";
                    NewRow1["OfficeMobile"] = myInvoice.theCustomer.OfficeMobile;
                    if (NewRow1["OfficeMobile"].ToString().Trim() == "")
                        NewRow1["OfficeMobile"] = "---";
                    // The product code and the two discount values go into every row whether or
                    // not their columns are shown. Whether they print is decided by the column
                    // layout and by the WithProductCode parameter.
                    NewRow1["ProductCode"] = myInvoice.theSpeedInvoiceItem[i].ProductCode;
                    NewRow1["DiscountPercent"] = myInvoice.theSpeedInvoiceItem[i].DiscountPercent;
                    NewRow1["DiscountValue"] = myInvoice.theSpeedInvoiceItem[i].DiscountValue;
                    NewRow1["TotalProduct"] = myInvoice.TotalProduct;
                    NewRow1["RowSubTotalPrice"] = myInvoice.theSpeedInvoiceItem[i].SubTotalPrice;
                    // Every row gets the same balance value, which is 0 when the balance setting
                    // is off.
                    NewRow1["CustomerMandeh"] = RestMandeh;


                    String FirstTime = myInvoice.theSpeedInvoiceItem[i].FirstTime;
                    String EndTime = myInvoice.theSpeedInvoiceItem[i].EndTime;

                    // TimeWork is minutes multiplied by quantity: 60 * Few * hours. For example,
                    // 10:00 to 11:30 with Few 2 gives 180. An empty start or end time leaves the
                    // cell blank.
                    if (FirstTime == "" || EndTime == "")
                    {
                        NewRow1["TimeWork"] = "";
                    }
                    else
                    {
                        // TimeSpan.Parse accepts forms such as 10:30 or 10:30:00. A string it
                        // cannot read throws here, and because nothing in this method catches it,
                        // the method ends before anything is printed.
                        TimeSpan t1 = TimeSpan.Parse(FirstTime);
                        TimeSpan t2 = TimeSpan.Parse(EndTime);
                        TimeSpan t3 = t2 - t1;
                        // FixedMyNumber receives the decimal result as text. For an overnight
                        // range t3 is negative, and this first value is then replaced inside the
                        // branch below.
                        String md = m_CommonDA.FixedMyNumber((60 * myInvoice.theSpeedInvoiceItem[i].Few * (decimal)t3.TotalHours).ToString());
                        // When the end time is earlier than the start, the end is treated as the
                        // next day. For example, 23:00 to 01:00 counts as 2 hours, which is 120
                        // with Few 1. This path reads hours and minutes by position, so times must
                        // be in "HH:mm" form.
                        if (t2 < t1)
                        {
                            // Only the calendar days matter here. Using today and tomorrow puts d2
                            // after d1, while the hours and minutes come from the item strings,
                            // not from the current time.
                            DateTime Date1 = DateTime.Now;
                            DateTime Date2 = Date1.AddDays(1);
                            DateTime d1 = new DateTime(Date1.Year, Date1.Month, Date1.Day, Convert.ToInt32(FirstTime.Substring(0, 2)), Convert.ToInt32(FirstTime.Substring(3, 2)), 0);
                            DateTime d2 = new DateTime(Date2.Year, Date2.Month, Date2.Day, Convert.ToInt32(EndTime.Substring(0, 2)), Convert.ToInt32(EndTime.Substring(3, 2)), 0);
                            TimeSpan ts = d2.Subtract(d1);
                            md = m_CommonDA.FixedMyNumber((60 * myInvoice.theSpeedInvoiceItem[i].Few * (decimal)ts.TotalHours).ToString());
                        }
                        NewRow1["TimeWork"] = md;
                    }
                    // A row is added for every item, so an invoice with no items produces an empty
                    // SpeedInvoiceDT table, and the report prints its header and footer with no
                    // detail rows.
                    objDataset.Tables["SpeedInvoiceDT"].Rows.Add(NewRow1);
                }

                // The adjustments are loaded by invoice id, separately from the invoice object,
                // and reduced to one summary row of three amounts.
                SpeedInvoiceAdjustmentDA _SpeedInvoiceAdjustmentDA = new SpeedInvoiceAdjustmentDA();
                IList<SpeedInvoiceAdjustmentDATA> _SpeedInvoiceAdjustmentDATA = _SpeedInvoiceAdjustmentDA.GetSpeedInvoiceAdjustmentBySpeedInvoiceId(myInvoice.SpeedInvoiceId);
                decimal Service = 0;
                decimal Afzoodeh = 0;
                decimal Discount = 0;

                // The three ids are global settings that say which adjustments count as Service,
                // Afzoodeh and Discount. All three are read on every call.
                int Serv1 = _SoftwareSettingDA.GetIdByName("ForiServiceAdjustmentId");
                int Afzod1 = _SoftwareSettingDA.GetIdByName("ForiAfzoodehAdjustmentId");
                int Tak1 = _SoftwareSettingDA.GetIdByName("ForiTakhfifAdjustmentId");

                // Only adjustments whose id matches one of the three configured ids are used. If
                // an id appears more than once, the last amount wins. Any other adjustment is
                // ignored.
                for (i = 0; i < _SpeedInvoiceAdjustmentDATA.Count; i++)
                {
                    // Tak1 is tested first. If two settings hold the same id, the amount goes only
                    // to Discount, because continue skips the other two checks.
                    if (_SpeedInvoiceAdjustmentDATA[i].AdjustmentId == Tak1)
                    {
                        Discount = _SpeedInvoiceAdjustmentDATA[i].Amount;
                        continue;
                    }
                    if (_SpeedInvoiceAdjustmentDATA[i].AdjustmentId == Serv1)
                    {
                        Service = _SpeedInvoiceAdjustmentDATA[i].Amount;
                        continue;
                    }
                    if (_SpeedInvoiceAdjustmentDATA[i].AdjustmentId == Afzod1)
                    {
                        Afzoodeh = _SpeedInvoiceAdjustmentDATA[i].Amount;
                        continue;
                    }
                }

                // Exactly one adjustment row is always added. Missing kinds are printed as 0.
                DataRow NewRow1_Adj = objDataset.Tables["SpeedAdjustmentDT"].NewRow();
                // The summary row carries the invoice id with the three amounts, whether or not
                // any matching adjustment was found.
                NewRow1_Adj["SpeedInvoiceId"] = myInvoice.SpeedInvoiceId;
                NewRow1_Adj["Service"] = Service;
                NewRow1_Adj["Afzoodeh"] = Afzoodeh;
                NewRow1_Adj["Discount"] = Discount;

                objDataset.Tables["SpeedAdjustmentDT"].Rows.Add(NewRow1_Adj);

                #region Arm
                // ConStr is the connection string held by SplashForm. The connection is created
                // here but opened only inside the inner try.
                String strcon1 = Telbelor.WinUI.Forms.SplashForm.ConStr;
                SqlConnection myConnection = new SqlConnection(strcon1);

                // A failure to load the Arm rows shows the error and printing continues without
                // them. The connection is closed in every case.
                try
                {
                    SqlCommand cmd = new SqlCommand();
                    cmd.Connection = myConnection;
                    cmd.CommandType = CommandType.Text;
                    // The query has no filter and no parameters, so every InvoiceArm row is
                    // loaded. The column is aliased to Arm so that Fill can match it to a column
                    // of that name.
                    cmd.CommandText = "SELECT     InvoiceArm As Arm  " + 
                                       "FROM         dbo.InvoiceArm";

                    cmd.Parameters.Clear();

                    try
                    {
                        myConnection.Open();
                        // The connection is already open when Fill runs, and Fill leaves an open
                        // connection open. Closing it is therefore left to the outer finally.
                        SqlDataAdapter _sqlDataAdapter = new SqlDataAdapter(cmd);
                        _sqlDataAdapter.SelectCommand = cmd;
                        // A CommandTimeout of 0 means the query never times out.
                        _sqlDataAdapter.SelectCommand.CommandTimeout = 0;
                        // Fill adds the rows to objDataset's SpeedInvoiceArmDT table, and it
                        // creates a table by that name if the dataset does not have one.
                        _sqlDataAdapter.Fill(objDataset, "SpeedInvoiceArmDT");
                    }
                    catch (Exception exp)
                    {
                        MsgBox.ShowMessage(0, exp.Message, "خطا  ", "تائید", "", "",
                        MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);

                    }

                }
                finally
                {
                    myConnection.Close();
                }
                #endregion

                #region Check Address & CustomerCode

                // The address, the customer code and its label are hidden first, then shown only
                // by the customer's own flags. When neither flag is set, all three stay hidden.
                FieldObject r1 = Section4.ReportObjects["Address1"] as FieldObject;
                FieldObject r2 = Section4.ReportObjects["CustomerCode1"] as FieldObject;
                TextObject r3 = Section4.ReportObjects["Text_Code"] as TextObject;

                r1.ObjectFormat.EnableSuppress = true;
                r2.ObjectFormat.EnableSuppress = true;
                r3.ObjectFormat.EnableSuppress = true;

                if (myInvoice.theCustomer.PrintAddress)
                {
                    r1.ObjectFormat.EnableSuppress = false;
                 }

                if (myInvoice.theCustomer.PrintCode)
                {
                    r2.ObjectFormat.EnableSuppress = false;
                    r3.ObjectFormat.EnableSuppress = false;
                }

                #endregion

                #region QRBarcode
                // The printed grand total is SubTotalPrice + Service + Afzoodeh - Discount,
                // converted to a whole number. For example, 100000 + 5000 + 9000 - 2000 = 112000.
                Int64 TotalAmount = Convert.ToInt64(myInvoice.SubTotalPrice + Service + Afzoodeh - Discount);
                // The flag is read from the per-machine store. What PrintQRBarcodeinPrint receives
                // is the amount after Gerdkardan, not the raw total.
                bool PrintQRBarcode = m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "PrintQRBarcode");

                if (PrintQRBarcode)
                {
                    // The empty initial values are always overwritten, because the method's out
                    // parameters must be assigned before it returns. The check below therefore
                    // sees only what that method set.
                    string QR1 = "";
                    string QR2 = "";
                    // QR images are built only when both strings come back non-empty. Otherwise
                    // the QR section is hidden instead of printing empty images.
                    PrintQRBarcodeinPrint(m_CommonDA.Gerdkardan(TotalAmount), out QR1, out QR2);

                    if (QR1 != "" && QR2 != "")
                    {
                        DataRow NewQRRow = objDataset.Tables["QRDT"].NewRow();
                        // Each returned string goes through ConvertBase64ToByte, and the bytes are
                        // stored in QRDT. At most one QR row is ever added.
                        NewQRRow["QR1"] = Telbelor.Model.Data.KFCQRBarcode.Picture_Helper.ConvertBase64ToByte(QR1);
                        NewQRRow["QR2"] = Telbelor.Model.Data.KFCQRBarcode.Picture_Helper.ConvertBase64ToByte(QR2);
                        objDataset.Tables["QRDT"].Rows.Add(NewQRRow);
                    }
                    else
                        crystalReport.ReportFooterSection_QR.SectionFormat.EnableSuppress = true;
                }
                else
                    crystalReport.ReportFooterSection_QR.SectionFormat.EnableSuppress = true;

                #endregion


                // The data source must be set before the parameter values below, because the
                // report is printed with whatever data is attached at that point.
                crystalReport.SetDataSource(objDataset);
                // Convert.ToInt64 on a decimal rounds to the nearest whole number, with halves
                // going to the even neighbour. For example, 112000.5 gives 112000 and 112001.5
                // gives 112002. This same rounded value also fed the QR path above.
                crystalReport.SetParameterValue("JameKoleInvoice", m_CommonDA.Gerdkardan(TotalAmount));

                // This parameter is 8.2569% of the grand total, converted to a whole number before
                // rounding. For example, 112000 gives 9247.728, then 9248, then Gerdkardan.
                Int64 AfzoodehSooriForoosh = m_CommonDA.Gerdkardan(Convert.ToInt64(TotalAmount * 8.2569 / 100));
                crystalReport.SetParameterValue("AfzoodehSoori", AfzoodehSooriForoosh);

                // str now holds the header text itself rather than a font name. It is both tested
                // here and passed as the Sarbarg1 parameter.
                str = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceSarbarg1");
                // The first header section is hidden only when the border is off and the header
                // text is empty. With the border on, the empty section stays so the box still
                // prints.
                if (!m_SetupNetDA.GetBoolByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRepBorder"))
                    if (str.Trim() == "")
                        crystalReport.ReportHeaderSection3.SectionFormat.EnableSuppress = true;

                // This instance is read below for HasArm and the UnitMali currency text.
                _InvoicePrintSettingDA = new InvoicePrintSettingDA();
                crystalReport.SetParameterValue("Sarbarg1", str);

                // Unlike Sarbarg1, an empty Sarbarg2 hides its section whatever the border setting
                // is.
                str = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceSarbarg2");
                if (str.Trim() == "")
                    crystalReport.ReportHeaderSection2.SectionFormat.EnableSuppress = true;
                crystalReport.SetParameterValue("Sarbarg2", str);

                // The next four per-machine switches can only suppress footer sections. A false
                // value leaves each section as designed.
                if (m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "DontShowNakhalesRowInFori"))
                    crystalReport.ReportFooterSection_Nakhales.SectionFormat.EnableSuppress = true;

                if (m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "EndBarcodeNoPrint"))
                    crystalReport.ReportFooterSection_EndBarcode.SectionFormat.EnableSuppress = true;

                if (m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "DontShowEzafatKosoratInFori"))
                    crystalReport.ReportFooterSection_Adjustment.SectionFormat.EnableSuppress = true;

                if (m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "DontShowNahveTasviyehInFori"))
                    crystalReport.ReportFooterSection_Tasviyeh.SectionFormat.EnableSuppress = true;


                // The barcode is the Shamsi date digits, then the time as HHmmss, then the invoice
                // id, all joined together. The converted date must be in "yyyy/MM/dd" form and
                // StartTime in "HH:mm:ss" form. The same barcode is stored on the lottery rows
                // below.
                String Sh = m_CommonDA.MiladiToShamsi(myInvoice.StartDate);

                // Substring(0,4), (5,2) and (8,2) skip the separators at positions 4 and 7 of the
                // converted date. StartTime 14:07:30 gives t = 140730, and invoice id 123 is then
                // appended, so the barcode ends with 140730123. Ids of different lengths give
                // barcodes of different lengths, because nothing pads them.
                String YY = Sh.Substring(0, 4);
                String MM = Sh.Substring(5, 2);
                String DD = Sh.Substring(8, 2);
                String Invid = myInvoice.SpeedInvoiceId.ToString();
                String H = myInvoice.StartTime.Substring(0, 2);
                String m = myInvoice.StartTime.Substring(3, 2);
                String s = myInvoice.StartTime.Substring(6, 2);
                String t = H + m + s;
                String Barcode = YY + MM + DD + t + Invid;
                crystalReport.SetParameterValue("TotalBarcode", Barcode);

                // The end-comment texts are passed as parameters, and their fonts were applied to
                // the fields above. Parameter names must match the report exactly, including the
                // lower-case c in Endcomment2 to Endcomment5.
                crystalReport.SetParameterValue("EndComment1", m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment1"));
                crystalReport.SetParameterValue("Endcomment2", m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment2"));
                crystalReport.SetParameterValue("Endcomment3", m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment3"));
                crystalReport.SetParameterValue("Endcomment4", m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment4"));
                crystalReport.SetParameterValue("Endcomment5", m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment5"));

                FieldObject txt_Arm1 = Section1.ReportObjects["Arm1"] as FieldObject;


                // HasArm and UnitMali come from the InvoicePrintSettingDA store, which has no user
                // or machine key. The currency text is read through GetStringLowByName.
                crystalReport.SetParameterValue("HasArm", _InvoicePrintSettingDA.GetBoolByName("HasArm")); 
                crystalReport.SetParameterValue("CurrencyText", _InvoicePrintSettingDA.GetStringLowByName("UnitMali"));
                // PrintCode and PrintAddress are also passed as parameters, in addition to
                // controlling the field suppression above.
                crystalReport.SetParameterValue("PrintCode", myInvoice.theCustomer.PrintCode);
                crystalReport.SetParameterValue("PrintAddress", myInvoice.theCustomer.PrintAddress);
                // This is the same per-machine setting that hid the horizontal detail line
                // earlier. Here it is passed to the report as a parameter.
                crystalReport.SetParameterValue("WithProductCode", m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "SpeedPrintWithProductCode"));
                crystalReport.SetParameterValue("PrintCommentRowInFori", _SoftwareSettingDA.GetBoolByName("PrintCommentRowInFori")); 

                // The flag is read from the per-machine store. When it is true, no call is made to
                // KalamDA and the Kalam footer is suppressed.
                bool KalamNoPrint = m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "KalamNoPrint");
                // When Kalam is not printed, the parameter still receives a single space, because
                // every report parameter must have a value.
                String Kalam = " ";
                if(!KalamNoPrint)
                {
                    KalamDA theKalamDA = new KalamDA();
                    Kalam = theKalamDA.GetKalam();
                }
                else
                    crystalReport.ReportFooterSection_Kalam.SectionFormat.EnableSuppress = true ;

                crystalReport.SetParameterValue("Kalam", Kalam);

                
                // The flag is assigned directly to EnableSuppress, so true hides the PoweredBy
                // footer and false shows it.
                bool NoPrintWelvevikSite = m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "NoPrintWelvevikSite");
                crystalReport.ReportFooterSection_PoweredBy.SectionFormat.EnableSuppress = NoPrintWelvevikSite;


                // Text_Title is in Section4. Its text is set only in the branch where it stays
                // visible.
                TextObject txt1 = Section4.ReportObjects["Text_Title"] as TextObject;

                // Invoice type 'S' never shows the title. Other types show takeaway or dine-in
                // only when the Text_Title setting is on.
                if (myInvoice.InvoiceType == 'S')
                    txt1.ObjectFormat.EnableSuppress = true;
                else
                    if (_SoftwareSettingDA.GetBoolByName("Text_Title"))
                    {
                        if (myInvoice.Outer_Order)
                           txt1.Text = "بیرون بَر";
                        else
                            txt1.Text = "حضوری";
                    }
                    else
                        txt1.ObjectFormat.EnableSuppress = true;

                // Adjustments 6, 8 and 1 must all have an alias name. If any one is missing, the
                // method returns before PrintToPrinter, so nothing is printed and no lottery slip
                // is made.
                AdjustmentDATA _AdjustmentDATA = _AdjustmentDA.GetById(6);
                // Each GetById result is used without a null check, so the adjustment rows 6, 8
                // and 1 must exist. Only a null alias is treated as not configured, so an empty
                // alias passes the check.
                if (_AdjustmentDATA.AdjustmentAliasName == null)
                {
                    MsgBox.ShowMessage(0, "حق سرویس در برنامه مشخص نشده است", " ", "تائید", "", "",
                   MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    return;
                }

                // The alias text is passed as ServiceText. The Service amount itself came from the
                // adjustment summary row built earlier.
                crystalReport.SetParameterValue("ServiceText", _AdjustmentDATA.AdjustmentAliasName);

                _AdjustmentDATA = _AdjustmentDA.GetById(8);
                if (_AdjustmentDATA.AdjustmentAliasName == null)
                {
                    MsgBox.ShowMessage(0, "ارزش افزوده در برنامه مشخص نشده است", " ", "تائید", "", "",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    return;
                }

                crystalReport.SetParameterValue("AfzoodehText", _AdjustmentDATA.AdjustmentAliasName);

                _AdjustmentDATA = _AdjustmentDA.GetById(1);
                if (_AdjustmentDATA.AdjustmentAliasName == null)
                {
                    MsgBox.ShowMessage(0, "تخفیف فروش در برنامه مشخص نشده است", " ", "تائید", "", "",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    return;
                }
                crystalReport.SetParameterValue("DiscountText", _AdjustmentDATA.AdjustmentAliasName);

                #region Lottery

                // The lottery rows are kept apart from objDataset, which is released right after
                // the receipt prints. The slip loop can therefore still read them after the report
                // has been disposed.
                Lottery_DataSet objLotteryDataset = new Lottery_DataSet();
                // These five locals carry the result of the switch below to the parameter block
                // after it. Their starting values describe the case where no lottery is shown.
                bool ShowLottery = false;
                bool SetEmptyLottery = true;
                String NewLotteryId = "";
                int LotteryId = 0;
                // LotteryDate starts as the current time. It is replaced by the LatteryDate
                // setting whenever an entry is shown.
                DateTime LotteryDate = DateTime.Now;

                // Lottery entries are handled only when the installed kit includes "Lottery" and
                // the feature is switched on. Otherwise the lottery parameters are filled with
                // empty values below.
                if (Telbelor.WinUI.Forms.SplashForm._Kit.IndexOf("Lottery") >= 0 && _SoftwareSettingDA.GetBoolByName("ActiveLattery"))
                {
                    // `_Kit.IndexOf("Lottery")` is a case-sensitive search. LottoryType and
                    // ActiveLattery are the setting names exactly as stored and must stay spelled
                    // that way.
                    LotteryNumbersDA _LotteryNumbersDA = new LotteryNumbersDA();
                    int LotteryType = _SoftwareSettingDA.GetIdByName("LottoryType");
                    switch (LotteryType)
                    {
                        // Type 0 gives one entry per invoice once TotalPrice reaches the
                        // threshold. A reprint finds the existing entry and reuses its id instead
                        // of inserting a new one.
                        case 0:
                            decimal PriceInLottery = _SoftwareSettingDA.GetDecimalByName("PriceInLottery");
                            // The threshold is inclusive: with PriceInLottery at 500000, an
                            // invoice of exactly 500000 gets an entry. The test uses the invoice's
                            // own TotalPrice, not the adjusted TotalAmount printed above.
                            if (myInvoice.TotalPrice >= PriceInLottery)
                            {
                                // The filter is built as SQL text from the invoice id and the
                                // start date. The date is formatted as yyyyMMdd in the invariant
                                // culture, so its digits do not depend on the machine's culture
                                // settings.
                                IList<LotteryNumbersDTO> _listLottery = _LotteryNumbersDA.FindDTO(" WHERE (SpeedInvoiceId='" + myInvoice.SpeedInvoiceId + "') AND (StartDate='" + myInvoice.StartDate.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + "')");
                                if (_listLottery.Count == 0)
                                {
                                    LotteryNumbersDATA _LotteryNumbersDATA = new LotteryNumbersDATA();
                                    _LotteryNumbersDATA.SpeedInvoiceId = myInvoice.SpeedInvoiceId;
                                    _LotteryNumbersDATA.StartDate = myInvoice.StartDate;
                                    _LotteryNumbersDATA.StartTime = myInvoice.StartTime;
                                    _LotteryNumbersDATA.IsActive = true;
                                    // Insert returns the id of the new entry. That id becomes both
                                    // the LotteryId parameter and the slip's lottery number.
                                    LotteryId = _LotteryNumbersDA.Insert(_LotteryNumbersDATA);
                                    ShowLottery = true;
                                }
                                else
                                {
                                    // If FindDTO found a row but GetBySpeedInvoiceId returns null,
                                    // ShowLottery stays false. The lottery parameters are then
                                    // filled with empty values below.
                                    LotteryNumbersDATA _LotteryNumbersDATA = _LotteryNumbersDA.GetBySpeedInvoiceId(myInvoice.SpeedInvoiceId, myInvoice.StartDate);
                                    if (_LotteryNumbersDATA != null)
                                    {
                                        LotteryId = _LotteryNumbersDATA.LotteryId;
                                        ShowLottery = true;
                                    }
                                }

                                if (ShowLottery)
                                {
                                    NewLotteryId = LotteryId.ToString();
                                    LotteryDate = _SoftwareSettingDA.GetDateByName("LatteryDate");

                                    // Only type 0 adds a row here, so only type 0 prints a
                                    // separate lottery slip after the receipt.
                                    DataRow NewLotteryRow = objLotteryDataset.Tables["LotteryDT"].NewRow();
                                    NewLotteryRow["SpeedInvoiceId"] = myInvoice.SpeedInvoiceId;
                                    NewLotteryRow["LotteryId"] = LotteryId;
                                    NewLotteryRow["LotteryDate"] = LotteryDate;
                                    NewLotteryRow["TotalBarcode"] = Barcode;
                                    objLotteryDataset.Tables["LotteryDT"].Rows.Add(NewLotteryRow);
                                }
                            }
                            else
                            {
                                // Below the threshold, any existing entry for this invoice is
                                // removed, so reprinting an invoice whose total is now under the
                                // limit removes its entry. This search uses the invoice id alone,
                                // without the date.
                                IList<LotteryNumbersDTO> _listLottery = _LotteryNumbersDA.FindDTO(" WHERE (SpeedInvoiceId='" + myInvoice.SpeedInvoiceId + "')");
                                if (_listLottery.Count > 0)
                                {
                                    LotteryNumbersDATA _LotteryNumbersDATA = _LotteryNumbersDA.GetBySpeedInvoiceId(myInvoice.SpeedInvoiceId, myInvoice.StartDate);
                                    if (_LotteryNumbersDATA != null)
                                        _LotteryNumbersDA.Delete(_LotteryNumbersDATA.LotteryId);
                                }
                            }
                            break;

                        case 1:
                            decimal PriceChandEmtiaze = _SoftwareSettingDA.GetDecimalByName("PriceChandEmtiaze");
                            // Type 1 gives one entry per full PriceChandEmtiaze of TotalPrice,
                            // with any fraction dropped. For example, 250000 / 100000 gives 2. A
                            // setting of 0 makes the decimal division throw.
                            int TedadEmtiaz = (int)(myInvoice.TotalPrice / PriceChandEmtiaze);
                            // A TedadEmtiaz of 0 means the total is under one full step. That case
                            // goes to the deletion branch below.
                            if (TedadEmtiaz > 0)
                            {
                                IList<LotteryNumbersDTO> _listLottery = _LotteryNumbersDA.FindDTO(" WHERE (SpeedInvoiceId='" + myInvoice.SpeedInvoiceId + "') AND (StartDate='" + myInvoice.StartDate.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + "')");
                                if (_listLottery.Count == 0)
                                {
                                    LotteryNumbersDATA _LotteryNumbersDATA = new LotteryNumbersDATA();
                                    _LotteryNumbersDATA.SpeedInvoiceId = myInvoice.SpeedInvoiceId;
                                    _LotteryNumbersDATA.StartDate = myInvoice.StartDate;
                                    _LotteryNumbersDATA.StartTime = myInvoice.StartTime;
                                    _LotteryNumbersDATA.IsActive = true;
                                    // The first insert's id is saved as text before the loop moves
                                    // LotteryId on, so the start of the range is kept.
                                    LotteryId = _LotteryNumbersDA.Insert(_LotteryNumbersDATA);
                                    NewLotteryId = LotteryId.ToString();
                                    // The first insert is done above and TedadEmtiaz - 1 more are
                                    // made here. Each insert returns a new id, and LotteryId ends
                                    // as the last one, giving the From/To range shown below.
                                    for (int n = 1; n < TedadEmtiaz; n++)
                                        LotteryId = _LotteryNumbersDA.Insert(_LotteryNumbersDATA);

                                    // For a single entry, NewLotteryId stays the plain id. With
                                    // several, it becomes three lines of text: for example, ids 41
                                    // to 43 with TedadEmtiaz 3 give "From: 41", " To: 43" and the
                                    // count 3.
                                    if (TedadEmtiaz > 1)
                                        NewLotteryId = "From: " + NewLotteryId + "\n To: " + LotteryId + "\nتعداد امتیاز : " + TedadEmtiaz.ToString();

                                    LotteryDate = _SoftwareSettingDA.GetDateByName("LatteryDate");
                                    ShowLottery = true;
                                }
                                else
                                {
                                    // GetBySpeedInvoiceId returns one entry, and that entry's id
                                    // is passed on even when several entries were inserted on the
                                    // first print.
                                    LotteryNumbersDATA _LotteryNumbersDATA = _LotteryNumbersDA.GetBySpeedInvoiceId(myInvoice.SpeedInvoiceId, myInvoice.StartDate);
                                    if (_LotteryNumbersDATA != null)
                                    {
                                        LotteryId = _LotteryNumbersDATA.LotteryId;
                                        // On a reprint the entries already exist, so no range text
                                        // is shown. Only the stored LotteryId is passed on.
                                        NewLotteryId = "";
                                        LotteryDate = _SoftwareSettingDA.GetDateByName("LatteryDate");
                                        ShowLottery = true;
                                    }
                                }
                            }
                            else
                            {
                                IList<LotteryNumbersDTO> _listLottery = _LotteryNumbersDA.FindDTO(" WHERE (SpeedInvoiceId='" + myInvoice.SpeedInvoiceId + "')");
                                if (_listLottery.Count > 0)
                                {
                                    // DeleteMutli is given the invoice id alone. It runs only when
                                    // an entry for this invoice and its start date also exists.
                                    if (_LotteryNumbersDA.GetBySpeedInvoiceId(myInvoice.SpeedInvoiceId, myInvoice.StartDate) != null)
                                        _LotteryNumbersDA.DeleteMutli(myInvoice.SpeedInvoiceId);
                                }
                            }
                            break;

                        default:
                            // An unknown lottery type sets no lottery parameters and leaves the
                            // lottery sections as designed.
                            SetEmptyLottery = false;
                            break;
                    }
                }

                // Type 1 also sets ShowLottery, so it fills the same parameters and fonts as type
                // 0, but it added no slip row.
                if (ShowLottery)
                {
                    crystalReport.SetParameterValue("NewLotteryId", NewLotteryId);
                    crystalReport.SetParameterValue("LotteryId", LotteryId);

                    // The lottery texts take their fonts from global settings, not per-user ones,
                    // and there is no fallback font when the stored name is blank.
                    crystalReport.SetParameterValue("Text1Lottery", _SoftwareSettingDA.GetStringByName("Text1InLottery").Trim());
                    FieldObject fldText1Lottery = Section4.ReportObjects["Text1Lottery"] as FieldObject;
                    str = _SoftwareSettingDA.GetStringByName("Text1FontNameInLottery");
                    // The style string is lowered once here instead of in every test. The same
                    // substring rules then apply.
                    strStyle = _SoftwareSettingDA.GetStringByName("Text1FontStyleInLottery").ToLower();

                    FontStyle = System.Drawing.FontStyle.Regular;
                    if (strStyle.IndexOf("bold") >= 0)
                        FontStyle = System.Drawing.FontStyle.Bold;

                    if (strStyle.IndexOf("regular") >= 0)
                        FontStyle = System.Drawing.FontStyle.Regular;

                    if (strStyle.IndexOf("italic") >= 0)
                        FontStyle = FontStyle | System.Drawing.FontStyle.Italic;

                    if (strStyle.IndexOf("strikeout") >= 0)
                        FontStyle = FontStyle | System.Drawing.FontStyle.Strikeout;

                    if (strStyle.IndexOf("underline") >= 0)
                        FontStyle = FontStyle | System.Drawing.FontStyle.Underline;

                    // GetIdByName supplies the size as a whole number of points.
                    Font = new Font(str, _SoftwareSettingDA.GetIdByName("Text1FontSizeInLottery"), FontStyle);
                    fldText1Lottery.ApplyFont(Font);

                    crystalReport.SetParameterValue("Text2Lottery", _SoftwareSettingDA.GetStringByName("Text2InLottery").Trim());
                    FieldObject fldText2Lottery = Section4.ReportObjects["Text2Lottery"] as FieldObject;
                    str = _SoftwareSettingDA.GetStringByName("Text2FontNameInLottery");
                    strStyle = _SoftwareSettingDA.GetStringByName("Text2FontStyleInLottery").ToLower();

                    FontStyle = System.Drawing.FontStyle.Regular;
                    if (strStyle.IndexOf("bold") >= 0)
                        FontStyle = System.Drawing.FontStyle.Bold;

                    if (strStyle.IndexOf("regular") >= 0)
                        FontStyle = System.Drawing.FontStyle.Regular;

                    if (strStyle.IndexOf("italic") >= 0)
                        FontStyle = FontStyle | System.Drawing.FontStyle.Italic;

                    if (strStyle.IndexOf("strikeout") >= 0)
                        FontStyle = FontStyle | System.Drawing.FontStyle.Strikeout;

                    if (strStyle.IndexOf("underline") >= 0)
                        FontStyle = FontStyle | System.Drawing.FontStyle.Underline;

                    Font = new Font(str, _SoftwareSettingDA.GetIdByName("Text2FontSizeInLottery"), FontStyle);
                    fldText2Lottery.ApplyFont(Font);

                    // DontPrintLotteryDate is passed in both outcomes, read from the same global
                    // setting.
                    crystalReport.SetParameterValue("LotteryDate", LotteryDate);
                    crystalReport.SetParameterValue("DontPrintLotteryDate", _SoftwareSettingDA.GetBoolByName("DontPrintLotteryDate"));
                }
                else if (SetEmptyLottery)
                {
                    // Every lottery parameter still gets a value, because the report fails to
                    // print with unset parameters. The date goes through a Shamsi round trip so it
                    // has the same form as a stored date.
                    crystalReport.ReportFooterSection_Lottery1.SectionFormat.EnableSuppress = true;
                    crystalReport.ReportFooterSection_Text2Lottery.SectionFormat.EnableSuppress = true;
                    crystalReport.SetParameterValue("NewLotteryId", "");
                    crystalReport.SetParameterValue("LotteryId", 0);
                    crystalReport.SetParameterValue("Text1Lottery", "");
                    crystalReport.SetParameterValue("Text2Lottery", "");
                    crystalReport.SetParameterValue("LotteryDate", m_CommonDA.ShamsiToMiladi(m_CommonDA.MiladiToShamsi(DateTime.Now)));
                    crystalReport.SetParameterValue("DontPrintLotteryDate", _SoftwareSettingDA.GetBoolByName("DontPrintLotteryDate"));
                }

                #endregion

                // Prints one copy, not collated, over the full page range. The report is then
                // closed and disposed, and a collection is forced so the report engine's resources
                // are released before the next print.
                crystalReport.PrintToPrinter(1, false, 0, 0);
                // objDataset is set to null so the forced collection below can reclaim it.
                // objLotteryDataset is kept, because the slip loop still reads it.
                objDataset = null;
                crystalReport.Close();
                crystalReport.Dispose();
                GC.Collect();
                GC.WaitForPendingFinalizers();

                // Lottery slips are printed only after the receipt has gone to the printer, one
                // slip per lottery row, using the customer's mobile number.
                for (i = 0; i < objLotteryDataset.Tables["LotteryDT"].Rows.Count; i++)
                {
                    DataRow LotteryRow = objLotteryDataset.Tables["LotteryDT"].Rows[i];
                    // Each slip gets the id, date and barcode stored in its row. OfficeMobile is
                    // passed as it is, even when blank, because the "---" placeholder was written
                    // only into the report rows.
                    PrintLotteryPaper(Convert.ToString(LotteryRow["LotteryId"]), Convert.ToDateTime(LotteryRow["LotteryDate"]), Convert.ToString(LotteryRow["TotalBarcode"]), myInvoice.theCustomer.OfficeMobile);
                }

                return;
            }
            else
            {

            #region PrintRasmiNasrani

            // The formal invoice uses a separate SpeedInvoiceRasmi report with five sections. Its
            // keys carry the Rasmi prefix, so its layout is configured independently of the
            // receipt's.
            Telbelor.WinUI.Forms.ReportsForm.SpeedInvoiceRasmi_CrystalReport crystalReport1 = new Telbelor.WinUI.Forms.ReportsForm.SpeedInvoiceRasmi_CrystalReport();
            InvoicePrintSettingDA _InvoicePrintSettingDA1 = new InvoicePrintSettingDA();
            if (m_MyPcDefaultDA == null) m_MyPcDefaultDA = new MyPcDefaultDA();
            AdjustmentDA _AdjustmentDA1 = new AdjustmentDA();
               SpeedInvoiceDA _SpeedInvoiceDA1 = new SpeedInvoiceDA();

            // As on the receipt, ps1 describes the Windows default printer, and printDocument2 is
            // used only to list the chosen printer's paper sizes.
            System.Drawing.Printing.PrinterSettings ps1 = new System.Drawing.Printing.PrinterSettings();
            System.Drawing.Printing.PrintDocument printDocument2 = new System.Drawing.Printing.PrintDocument();

            #region Get Printer

            String strPrinter1 = "";
            String strPaper2 = "";
            // The formal printer and paper are stored under their own per-machine keys, separate
            // from the receipt's. Either one being empty triggers the dialog below.
            strPrinter1 = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "DefaultRasmiPrinterName");
            strPaper2 = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "DefaultRasmiPaperSize");

            // The formal invoice does not fall back silently. The user is told the printer is not
            // configured and must confirm a printer in the dialog. Cancelling ends the method
            // without printing, and the choice made here is not saved.
            if (strPrinter1 == "" || strPaper2 == "")
            {
                MessageBox.Show("کاربر گرامی : تنظیمات چاپگر رسمی را انجام نداده اید");
                // The Windows default printer only preselects the dialog. The printer chosen in
                // the dialog and that printer's default paper are what this print uses.
                strPrinter1 = ps1.DefaultPageSettings.PrinterSettings.PrinterName;
                strPaper2 = ps1.DefaultPageSettings.PaperSize.PaperName;

                // ShowNetwork lets the dialog list network printers, and UseEXDialog set to false
                // selects the older dialog style.
                printDialog1.ShowNetwork = true;
                printDialog1.UseEXDialog = false;
                printDialog1.PrinterSettings.PrinterName = strPrinter1;
                if (printDialog1.ShowDialog() != System.Windows.Forms.DialogResult.OK)
                    return;
                strPrinter1 = printDialog1.PrinterSettings.PrinterName;
                strPaper2 = printDialog1.PrinterSettings.DefaultPageSettings.PaperSize.PaperName;
            }

            printDocument2.PrinterSettings.PrinterName = strPrinter1;
            crystalReport1.PrintOptions.PrinterName = strPrinter1;

            #endregion

            PageMargins pageMargins1 = new PageMargins();
            // The formal invoice has its own margin keys but uses the same factor of 55, so a
            // setting of 4 gives 220.
            int Right = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRasmiRightFori");
            int Left = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRasmiLeftFori");
            pageMargins1.topMargin = 0;
            pageMargins1.rightMargin = Right*55;
            pageMargins1.leftMargin = Left*55;
            pageMargins1.bottomMargin = 0;
            crystalReport1.PrintOptions.ApplyPageMargins(pageMargins1);

            #region Get PaperSlze

            // Names are matched exactly here as well, and the first match ends the loop.
            for (int k = 0; k < printDocument2.PrinterSettings.PaperSizes.Count; k++)
            {
                int RawKind = 0;
                if (printDocument2.PrinterSettings.PaperSizes[k].PaperName == strPaper2)
                {
                    // The matched paper's raw kind (RawKind) is cast straight to the Crystal
                    // paper size. With no matching name, the report's own paper size stays in
                    // effect.
                    RawKind = Convert.ToInt32(printDocument2.PrinterSettings.PaperSizes[k].RawKind);
                    crystalReport1.PrintOptions.PaperSize = ((CrystalDecisions.Shared.PaperSize)(RawKind));
                    break;
                }
            }
            crystalReport1.PrintOptions.PaperSource = CrystalDecisions.Shared.PaperSource.Auto;
            
            // Orientation is a per-machine setting and must be applied before PageContentWidth is
            // read.
            if (m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "IsLandScapeRasmi"))
                crystalReport1.PrintOptions.PaperOrientation = PaperOrientation.Landscape;
            else
                crystalReport1.PrintOptions.PaperOrientation = PaperOrientation.Portrait;
            
            // Read after orientation is applied, so a landscape page gives the wider content width
            // used by the layout below.
            int PageWidth = crystalReport1.PrintOptions.PageContentWidth;
            #endregion

            // Section5 holds the two end comments on this report. Section4 holds the closing box
            // and the Description field.
            CrystalDecisions.CrystalReports.Engine.Section Section1 = crystalReport1.ReportDefinition.Sections["Section1"];
            CrystalDecisions.CrystalReports.Engine.Section Section2 = crystalReport1.ReportDefinition.Sections["Section2"];
            CrystalDecisions.CrystalReports.Engine.Section Section3 = crystalReport1.ReportDefinition.Sections["Section3"];
            CrystalDecisions.CrystalReports.Engine.Section Section4 = crystalReport1.ReportDefinition.Sections["Section4"];
            CrystalDecisions.CrystalReports.Engine.Section Section5 = crystalReport1.ReportDefinition.Sections["Section5"];

            // This store supplies the three adjustment ids below. The formal path reads no lottery
            // or title settings from it.
            SoftwareSettingDA _SoftwareSettingDA = new SoftwareSettingDA();

            #region Sarbarg, EndComment_Fish

            FieldObject fr1 = Section2.ReportObjects["Sarbarg1"] as FieldObject;

            if (PageWidth - fr1.Width>0)
                fr1.Left = (PageWidth - fr1.Width) / 2;
            else
                fr1.Left = 0;


            fr1.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;

            String str;

            //Sarbarg 1
            str = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRasmiSarbarg1FontName");
            String strStyle = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRasmiSarbarg1FontStyle");

            System.Drawing.FontStyle FontStyle = System.Drawing.FontStyle.Regular;
            if (strStyle.ToLower().IndexOf("bold") >= 0)
                FontStyle = System.Drawing.FontStyle.Bold;

            if (strStyle.ToLower().IndexOf("regular") >= 0)
                FontStyle = System.Drawing.FontStyle.Regular;

            if (strStyle.ToLower().IndexOf("italic") >= 0)
                FontStyle = FontStyle | System.Drawing.FontStyle.Italic;

            if (strStyle.ToLower().IndexOf("strikeout") >= 0)
                FontStyle = FontStyle | System.Drawing.FontStyle.Strikeout;

            if (strStyle.ToLower().IndexOf("underline") >= 0)
                FontStyle = FontStyle | System.Drawing.FontStyle.Underline;


            int FntSize = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRasmiSarbarg1FontSize");

            // The colour is decoded from the stored ARGB integer, the same way as on the receipt.
            int FntCode = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRasmiSarbarg1ForeColorCode");
            fr1.Color = Color.FromArgb(FntCode);

            Font Font = new System.Drawing.Font("B Tehran", 20, System.Drawing.FontStyle.Bold);
            if (str != "")
                Font = new Font(str, FntSize, FontStyle);

            fr1.ApplyFont(Font);

            //Sarbarg 2
            FieldObject fr2 = Section2.ReportObjects["Sarbarg2"] as FieldObject;

            if (PageWidth - fr2.Width > 0)
                fr2.Left = (PageWidth - fr2.Width) / 2;
            else
                fr2.Left = 0;

            fr2.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;


            str = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRasmiSarbarg2FontName");
            strStyle = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRasmiSarbarg2FontStyle");

            FontStyle = System.Drawing.FontStyle.Regular;
            if (strStyle.ToLower().IndexOf("bold") >= 0)
                FontStyle = System.Drawing.FontStyle.Bold;

            if (strStyle.ToLower().IndexOf("regular") >= 0)
                FontStyle = System.Drawing.FontStyle.Regular;

            if (strStyle.ToLower().IndexOf("italic") >= 0)
                FontStyle = FontStyle | System.Drawing.FontStyle.Italic;

            if (strStyle.ToLower().IndexOf("strikeout") >= 0)
                FontStyle = FontStyle | System.Drawing.FontStyle.Strikeout;

            if (strStyle.ToLower().IndexOf("underline") >= 0)
                FontStyle = FontStyle | System.Drawing.FontStyle.Underline;

            FntSize = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRasmiSarbarg2FontSize");

            FntCode = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRasmiSarbarg2ForeColorCode");
            fr2.Color = Color.FromArgb(FntCode);

            Font = new System.Drawing.Font("B Tehran", 20, System.Drawing.FontStyle.Bold);
            if (str != "")
                Font = new Font(str, FntSize, FontStyle);

            fr2.ApplyFont(Font);

            // The formal invoice has only two end comments. Both are in Section5, and each is
            // centered on its own designed width.
            FieldObject fr5 = Section5.ReportObjects["EndComment1"] as FieldObject;
            if (PageWidth - fr5.Width >= 0) 
                fr5.Left = (PageWidth - fr5.Width) / 2;
            else
                fr5.Left = 0;

            fr5.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;

            str = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRasmiEndComment1FontName");
            strStyle = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRasmiEndComment1FontStyle");

            FontStyle = System.Drawing.FontStyle.Regular;
            if (strStyle.ToLower().IndexOf("bold") >= 0)
                FontStyle = System.Drawing.FontStyle.Bold;

            if (strStyle.ToLower().IndexOf("regular") >= 0)
                FontStyle = System.Drawing.FontStyle.Regular;

            if (strStyle.ToLower().IndexOf("italic") >= 0)
                FontStyle = FontStyle | System.Drawing.FontStyle.Italic;

            if (strStyle.ToLower().IndexOf("strikeout") >= 0)
                FontStyle = FontStyle | System.Drawing.FontStyle.Strikeout;

            if (strStyle.ToLower().IndexOf("underline") >= 0)
                FontStyle = FontStyle | System.Drawing.FontStyle.Underline;

            FntSize = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRasmiEndComment1FontSize");

            FntCode = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRasmiEndComment1ForeColorCode");
            fr5.Color = Color.FromArgb(FntCode);

            Font = new System.Drawing.Font("B Tehran", 11, System.Drawing.FontStyle.Bold);
            if (str != "")
                Font = new Font(str, FntSize, FontStyle);

            fr5.ApplyFont(Font);

            FieldObject fr6 = Section5.ReportObjects["EndComment2"] as FieldObject;
            if (PageWidth - fr6.Width >= 0)
                fr6.Left = (PageWidth - fr6.Width) / 2;
            else
                fr6.Left = 0;

            fr6.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;

            str = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRasmiEndComment2FontName");
            strStyle = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRasmiEndComment2FontStyle");

            FontStyle = System.Drawing.FontStyle.Regular;
            if (strStyle.ToLower().IndexOf("bold") >= 0)
                FontStyle = System.Drawing.FontStyle.Bold;

            if (strStyle.ToLower().IndexOf("regular") >= 0)
                FontStyle = System.Drawing.FontStyle.Regular;

            if (strStyle.ToLower().IndexOf("italic") >= 0)
                FontStyle = FontStyle | System.Drawing.FontStyle.Italic;

            if (strStyle.ToLower().IndexOf("strikeout") >= 0)
                FontStyle = FontStyle | System.Drawing.FontStyle.Strikeout;

            if (strStyle.ToLower().IndexOf("underline") >= 0)
                FontStyle = FontStyle | System.Drawing.FontStyle.Underline;

            FntSize = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRasmiEndComment2FontSize");

            FntCode = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRasmiEndComment2ForeColorCode");
            fr6.Color = Color.FromArgb(FntCode);

            Font = new System.Drawing.Font("B Tehran", 11, System.Drawing.FontStyle.Bold);
            if (str != "")
                Font = new Font(str, FntSize, FontStyle);

            fr6.ApplyFont(Font);

            #endregion

            #region Box_Top

            BoxObject box = Section2.ReportObjects["Box_Top"] as BoxObject;

            // The header box wraps Sarbarg1 with 30 units of padding, instead of spanning the page
            // as on the receipt.
            box.Left = fr1.Left - 30;
            // For example, Sarbarg1 at Left 1000 with Width 3000 gives a box from 970 to 4000,
            // which ends at the right edge of the header field.
            box.Right = box.Left + fr1.Width + 30;
            if (!m_SetupNetDA.GetBoolByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRasmiRepBorder"))
            {
                box.ObjectFormat.EnableSuppress = true;
            }
            #endregion

            #region Section4

            // Box_End spans the full content width, and no setting in this path hides it.
            BoxObject box_end = Section4.ReportObjects["Box_End"] as BoxObject;

            box_end.Left = 0;
            box_end.Right = PageWidth;


            #endregion


            #region Section2

            // TitleBox spans the content width and extends with Section2, the same as on the
            // receipt.
            BoxObject box2 = Section2.ReportObjects["TitleBox"] as BoxObject;

            box2.Left = 0;
            box2.Right = PageWidth;
            box2.EnableExtendToBottomOfSection = true;

            #endregion


            #region Detail 2

            BoxObject box3 = Section3.ReportObjects["BoxDetail"] as BoxObject;

            box3.Left = 0;
            box3.Right = PageWidth;
            box3.Top = 0;
            box3.Bottom = 0;

            // LineHorDetail is the only detail line handled on the formal invoice.
            // SpeedInvoiceRasmiHorLine alone decides whether it prints.
            LineObject lines_detail_Hor = Section3.ReportObjects["LineHorDetail"] as LineObject;

            lines_detail_Hor.Left = 0;
            lines_detail_Hor.Right = crystalReport1.PrintOptions.PageContentWidth;
            lines_detail_Hor.EnableExtendToBottomOfSection = true;

            if (m_SetupNetDA.GetBoolByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRasmiHorLine"))
            {
                lines_detail_Hor.Left = 0;
                lines_detail_Hor.Right = crystalReport1.PrintOptions.PageContentWidth;
                lines_detail_Hor.EnableExtendToBottomOfSection = true;
            }
            else
                lines_detail_Hor.ObjectFormat.EnableSuppress = true;


            #endregion

            #region Detail 3

            int i = 0;
            int j = 0;
            // The layout name is read from the formal key. A user can therefore keep different
            // column sets for the receipt and for the formal invoice.
            String fontname = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRasmiRepDefaultName");

            AdvancedPrintSetupDA _PrintSettingDA = new AdvancedPrintSetupDA();
            // Same lookup under the formal report name. Its built-in default adds a row-number
            // column and shows the unit column.
            IList<AdvancedPrintSetupDATA> _list = _PrintSettingDA.GetByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRasmiSetting", fontname);
            if (_list.Count == 0)
            {
                _list = new List<AdvancedPrintSetupDATA>();
                int rowId = 1;
                // Row appears only in this default list. If the formal report's Section3 has no
                // field named Row, the null check skips it without using any width.
                _list.Add(new AdvancedPrintSetupDATA("Row", "ردیف", "ردیف", true, rowId++, "B Nazanin", 10, Color.Black.ToArgb(), "Bold", 2, 7));
                _list.Add(new AdvancedPrintSetupDATA("ProductName", "نام کالا", "نام کالا", true, rowId++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", 3, 30));
                _list.Add(new AdvancedPrintSetupDATA("Few", "تعداد", "تعداد", true, rowId++, "B Nazanin", 10, Color.Black.ToArgb(), "Bold", 2, 7));
                _list.Add(new AdvancedPrintSetupDATA("UOMName", "نام واحد", "واحد", true, rowId++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", 2, 8));
                _list.Add(new AdvancedPrintSetupDATA("Price", "قیمت واحد", "فی", true, rowId++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", 2, 15));
                _list.Add(new AdvancedPrintSetupDATA("TotalPrice", "جمع خالص", "جمع خالص", true, rowId++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", 2, 25));
            }
            // Same right-to-left layout as the receipt, using the same width and gap rules. Each
            // column is Pahna * 55 wide with a 40-unit gap after it. A column that overflows, and
            // all columns after it, are suppressed.
            for (i = 0; i < _list.Count; i++)
            {
                FieldObject Fld = Section3.ReportObjects[_list[i].FieldName] as FieldObject;
                TextObject txt = Section3.ReportObjects[_list[i].FieldName + "1"] as TextObject;
                if (_list[i].Namayesh)
                {
                    if (Fld != null)
                    {
                        FontStyle = System.Drawing.FontStyle.Regular;
                        if (_list[i].GhalamStyle.ToLower().IndexOf("bold") >= 0)
                            FontStyle = System.Drawing.FontStyle.Bold;

                        if (_list[i].GhalamStyle.ToLower().IndexOf("regular") >= 0)
                            FontStyle = System.Drawing.FontStyle.Regular;

                        if (_list[i].GhalamStyle.ToLower().IndexOf("italic") >= 0)
                            FontStyle = FontStyle | System.Drawing.FontStyle.Italic;

                        if (_list[i].GhalamStyle.ToLower().IndexOf("strikeout") >= 0)
                            FontStyle = FontStyle | System.Drawing.FontStyle.Strikeout;

                        if (_list[i].GhalamStyle.ToLower().IndexOf("underline") >= 0)
                            FontStyle = FontStyle | System.Drawing.FontStyle.Underline;

                        // As on the receipt, the column font has no fallback when GhalamName is
                        // blank.
                        System.Drawing.Font fnt = new System.Drawing.Font(_list[i].GhalamName, _list[i].GhalamSize, FontStyle);

                        Fld.ApplyFont(fnt);

                        switch (_list[i].JahateNamayesh)
                        {
                            case 1:
                                Fld.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.LeftAlign;
                                break;
                            case 2:
                                Fld.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;
                                break;
                            case 3:
                                Fld.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.RightAlign;
                                break;
                        }

                        // The formal path sets no row height, so every field takes Section3's
                        // designed height.
                        Fld.Height = Section3.Height;

                        Fld.Width = _list[i].Pahna * 55;

                        // For example, a Pahna of 7 gives a width of 385, and from a PageWidth of
                        // 10000 the column sits at Left 9575.
                        PageWidth = PageWidth - Fld.Width-40;

                        if (PageWidth >= 0)
                        {
                            Fld.Left = PageWidth;
                            Fld.Top = 0;

                            txt.Left = PageWidth;
                            txt.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;
                            txt.Text = _list[i].OnvaneTitr;
                            txt.Width = Fld.Width;
                            // j is the last placed entry, which is the leftmost printed column.
                            // Its left border is cleared after the loop.
                            j = i;
                        }
                        else
                        {
                            Fld.ObjectFormat.EnableSuppress = true;
                            txt.ObjectFormat.EnableSuppress = true;
                            break;
                        }

                        // SpeedInvoiceRasmiVerLine is the formal counterpart of the receipt's
                        // vertical-line setting and is read once for each placed column.
                        if (m_SetupNetDA.GetBoolByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRasmiVerLine"))
                        {
                            Fld.Border.LeftLineStyle = CrystalDecisions.Shared.LineStyle.SingleLine;
                        }
                    }
                }
                else
                {
                    Fld.ObjectFormat.EnableSuppress = true;
                    txt.ObjectFormat.EnableSuppress = true;
                }
            }

            FieldObject FldProductPrice = Section3.ReportObjects[_list[j].FieldName] as FieldObject;
            TextObject txtProductPrice = Section3.ReportObjects[_list[j].FieldName + "1"] as TextObject;

            FldProductPrice.Border.LeftLineStyle = CrystalDecisions.Shared.LineStyle.NoLine;
            txtProductPrice.Border.LeftLineStyle = CrystalDecisions.Shared.LineStyle.NoLine;

            // Hides every remaining column after an overflow. When everything fits, this does
            // nothing.
            for (; i < _list.Count; i++)
            {
                FldProductPrice = Section3.ReportObjects[_list[i].FieldName] as FieldObject;
                txtProductPrice = Section3.ReportObjects[_list[i].FieldName + "1"] as TextObject;
                if (FldProductPrice != null)
                {
                    FldProductPrice.ObjectFormat.EnableSuppress = true;
                    txtProductPrice.ObjectFormat.EnableSuppress = true;
                }
            }
            #endregion

            // The formal rows leave out several columns the receipt fills: the phone numbers,
            // product code, discounts, row subtotal, balance and TimeWork are not set.
            SpeedInvoice_DataSet objDataset = new SpeedInvoice_DataSet();

            for (i = 0; i < myInvoice.theSpeedInvoiceItem.Count; i++)
            {
                DataRow NewRow1 = objDataset.Tables["SpeedInvoiceDT"].NewRow();
                NewRow1["SpeedInvoiceId"] = myInvoice.SpeedInvoiceId;
                NewRow1["StartDate"] = myInvoice.StartDate;
                NewRow1["StartTime"] = myInvoice.StartTime;
                NewRow1["CustomerCode"] = myInvoice.theCustomer.CustomerCode;
                if (NewRow1["CustomerCode"].ToString().Trim() == "")
                    NewRow1["CustomerCode"] = "---";
                NewRow1["CustomerName"] = myInvoice.theCustomer.FirstName + " " + myInvoice.theCustomer.LastName;
                NewRow1["Address"] = myInvoice.theCustomer.Address;
                if (NewRow1["Address"].ToString().Trim() == "")
                    NewRow1["Address"] = "---";
                NewRow1["UserName"] = myInvoice.theUser.UserName;
                if (NewRow1["UserName"].ToString().Trim() == "")
                    NewRow1["UserName"] = "---";
                // With no courier attached, PeikName becomes empty and is then replaced by "---",
                // the same as on the receipt.
                if (myInvoice.TheSpeedInvoiceVaseteh.Thevaseteh != null)
                    NewRow1["PeikName"] = myInvoice.TheSpeedInvoiceVaseteh.Thevaseteh.FirstName + " " + myInvoice.TheSpeedInvoiceVaseteh.Thevaseteh.LastName;
                else
                    NewRow1["PeikName"] = "";
                if (NewRow1["PeikName"].ToString().Trim() == "")
                    NewRow1["PeikName"] = "---";
                NewRow1["ProductName"] = myInvoice.theSpeedInvoiceItem[i].TheProduct.ProductName;
                NewRow1["Few"] = myInvoice.theSpeedInvoiceItem[i].Few;
                NewRow1["UOMName"] = myInvoice.theSpeedInvoiceItem[i].theUOM.UOMName;
                NewRow1["Price"] = myInvoice.theSpeedInvoiceItem[i].Price;
                NewRow1["TotalPrice"] = myInvoice.theSpeedInvoiceItem[i].TotalPrice;
                NewRow1["FNaghd"] = myInvoice.FNaghd;
                NewRow1["FNesieh"] = myInvoice.FNesieh;
                NewRow1["Bon"] = myInvoice.Bon;
                NewRow1["FCart"] = myInvoice.Fcart;
                NewRow1["SubTotalPrice"] = myInvoice.SubTotalPrice;
                NewRow1["TotalDiscount"] = myInvoice.TotalDiscount;
                NewRow1["TotalCharge"] = myInvoice.TotalCharge;
                NewRow1["Description"] = myInvoice.Description;
                if (NewRow1["Description"].ToString().Trim() == "")
                    NewRow1["Description"] = "---";
                NewRow1["DeskNumber"] = myInvoice.DeskNumber;
                NewRow1["Outer_Order"] = myInvoice.Outer_Order;
                NewRow1["PlaceId"] = myInvoice.theSpeedInvoiceItem[i].TheProduct.PlaceId;
                NewRow1["KitchenId"] = myInvoice.theSpeedInvoiceItem[i].TheProduct.KitchenId;
                NewRow1["ItemDescription"] = myInvoice.theSpeedInvoiceItem[i].Description;
                if (NewRow1["ItemDescription"].ToString().Trim() == "")
                    NewRow1["ItemDescription"] = "---";
                NewRow1["InvoiceType"] = myInvoice.InvoiceType;
                NewRow1["LocationName"] = myInvoice.TheLocation.LocationName;
                if (NewRow1["LocationName"].ToString().Trim() == "")
                    NewRow1["LocationName"] = "---";
                NewRow1["FewGuest"] = myInvoice.FewGuest.ToString();
                objDataset.Tables["SpeedInvoiceDT"].Rows.Add(NewRow1);
            }


            SpeedInvoiceAdjustmentDA _SpeedInvoiceAdjustmentDA = new SpeedInvoiceAdjustmentDA();
            // The adjustments are reduced with the same three global ids as on the receipt, so
            // both documents show the same Service, Afzoodeh and Discount amounts.
            IList<SpeedInvoiceAdjustmentDATA> _SpeedInvoiceAdjustmentDATA = _SpeedInvoiceAdjustmentDA.GetSpeedInvoiceAdjustmentBySpeedInvoiceId(myInvoice.SpeedInvoiceId);
            decimal Service = 0;
            decimal Afzoodeh = 0;
            decimal Discount = 0;

            int Serv1 = _SoftwareSettingDA.GetIdByName("ForiServiceAdjustmentId");
            int Afzod1 = _SoftwareSettingDA.GetIdByName("ForiAfzoodehAdjustmentId");
            int Tak1 = _SoftwareSettingDA.GetIdByName("ForiTakhfifAdjustmentId");

            for (i = 0; i < _SpeedInvoiceAdjustmentDATA.Count; i++)
            {
                if (_SpeedInvoiceAdjustmentDATA[i].AdjustmentId == Tak1)
                {
                    Discount = _SpeedInvoiceAdjustmentDATA[i].Amount;
                    continue;
                }
                if (_SpeedInvoiceAdjustmentDATA[i].AdjustmentId == Serv1)
                {
                    Service = _SpeedInvoiceAdjustmentDATA[i].Amount;
                    continue;
                }
                if (_SpeedInvoiceAdjustmentDATA[i].AdjustmentId == Afzod1)
                {
                    Afzoodeh = _SpeedInvoiceAdjustmentDATA[i].Amount;
                    continue;
                }
            }

            DataRow NewRow1_Adj = objDataset.Tables["SpeedAdjustmentDT"].NewRow();
            NewRow1_Adj["SpeedInvoiceId"] = myInvoice.SpeedInvoiceId;
            NewRow1_Adj["Service"] = Service;
            NewRow1_Adj["Afzoodeh"] = Afzoodeh;
            NewRow1_Adj["Discount"] = Discount;
            // Exactly one adjustment row is added, and any kind with no matching adjustment keeps
            // its amount of 0.
            objDataset.Tables["SpeedAdjustmentDT"].Rows.Add(NewRow1_Adj);

            #region Arm
            String strcon1 = Telbelor.WinUI.Forms.SplashForm.ConStr;
            // The Arm rows are loaded with the same query, error message and close-in-finally
            // handling as on the receipt.
            SqlConnection myConnection = new SqlConnection(strcon1);

            try
            {
                SqlCommand cmd = new SqlCommand();
                cmd.Connection = myConnection;
                cmd.CommandType = CommandType.Text;
                cmd.CommandText = "SELECT     InvoiceArm As Arm  " +
                                   "FROM         dbo.InvoiceArm";

                cmd.Parameters.Clear();

                try
                {
                    myConnection.Open();
                    SqlDataAdapter _sqlDataAdapter = new SqlDataAdapter(cmd);
                    _sqlDataAdapter.SelectCommand = cmd;
                    _sqlDataAdapter.SelectCommand.CommandTimeout = 0;
                    _sqlDataAdapter.Fill(objDataset, "SpeedInvoiceArmDT");
                }
                catch (Exception exp)
                {
                    MsgBox.ShowMessage(0, exp.Message, "خطا  ", "تائید", "", "",
                    MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);

                }

            }
            finally
            {
                myConnection.Close();
            }
            #endregion

            // PageWidth was used up by the column layout, so it is read again here before the
            // header labels are right-aligned.
            PageWidth = crystalReport1.PrintOptions.PageContentWidth;

            // For example, a PageWidth of 9000 and a label 1200 wide give Left 7760. An id field
            // 1000 wide then sits at 7760 - 1000 - 40 = 6720.
            TextObject TxtShomare = Section2.ReportObjects["Text_Shomareh"] as TextObject;

            // Right-aligned labels sit 40 units in from the right edge. Each value field is placed
            // 40 units to the left of its label.
            TxtShomare.Left = PageWidth - TxtShomare.Width - 40;

            FieldObject frSpeedInvoiceId = Section2.ReportObjects["SpeedInvoiceId1"] as FieldObject;

            frSpeedInvoiceId.Left = TxtShomare.Left - frSpeedInvoiceId.Width - 40;


            TextObject frCustomerName = Section2.ReportObjects["Text_CustomerName"] as TextObject;

            // With a PageWidth of 9000 and a 3000-wide name field, the name field below gets Left
            // 9000 - 3000 - 80 = 5920.
            frCustomerName.Left = PageWidth - frCustomerName.Width - 40;

            FieldObject frCustomerName1 = Section2.ReportObjects["CustomerName1"] as FieldObject;


            // The customer name field is offset 80 instead of 40 so it sits inside the label area.
            frCustomerName1.Left = PageWidth - frCustomerName1.Width - 80;

            // Description1 in Section4 is right-aligned 40 units in from the right edge, like the
            // header labels.
            FieldObject frDescription = Section4.ReportObjects["Description1"] as FieldObject;

            frDescription.Left = PageWidth - frDescription.Width -40;


            FieldObject frEndComment1 = Section5.ReportObjects["EndComment1"] as FieldObject;

            // The first end comment stretches across the content width minus the 40-unit gap.
            frEndComment1.Width = PageWidth - 40;


            // The data source is attached after every object position is final, and the parameters
            // are set after it.
            crystalReport1.SetDataSource(objDataset);
           
            _InvoicePrintSettingDA1 = new InvoicePrintSettingDA();

            // The header texts are passed without the empty-text checks used on the receipt, so an
            // empty header leaves its section in place.
            crystalReport1.SetParameterValue("Sarbarg1", m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRasmiSarbarg1"));
            crystalReport1.SetParameterValue("Sarbarg2", m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRasmiSarbarg2"));
  
            // The barcode is built exactly as on the receipt: the converted date digits, then
            // HHmmss, then the invoice id.
            String Sh = m_CommonDA.MiladiToShamsi(myInvoice.StartDate);

            String YY = Sh.Substring(0, 4);
            String MM = Sh.Substring(5, 2);
            String DD = Sh.Substring(8, 2);
            String Invid = myInvoice.SpeedInvoiceId.ToString();
            String H = myInvoice.StartTime.Substring(0, 2);
            String m = myInvoice.StartTime.Substring(3, 2);
            String s = myInvoice.StartTime.Substring(6, 2);
            String t = H + m + s;
            String Barcode = YY + MM + DD + t + Invid;

            crystalReport1.SetParameterValue("TotalBarcode", Barcode);
            // The first end comment's text key has no number, SpeedInvoiceRasmiEndComment, while
            // its font keys use EndComment1.
            str = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRasmiEndComment");
            // An empty end comment is sent as a single space so the parameter always holds a
            // value.
            if (str == "")
                str = " ";

            crystalReport1.SetParameterValue("EndComment1", str);
            str = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRasmiEndComment2");
            if (str == "")
                str = " ";

            crystalReport1.SetParameterValue("EndComment2", str);

            // The parameter is named CurencyText here, which differs from the receipt's
            // CurrencyText. Each name must match its own report exactly.
            crystalReport1.SetParameterValue("CurencyText", _InvoicePrintSettingDA1.GetStringLowByName("UnitMali"));

            // Same requirement as on the receipt: a missing alias for adjustment 6, 8 or 1 stops
            // the formal invoice before it prints.
            AdjustmentDATA _AdjustmentDATA1 = _AdjustmentDA1.GetById(6);
            if (_AdjustmentDATA1.AdjustmentAliasName == null)
            {
                MsgBox.ShowMessage(0, "حق سرویس در برنامه مشخص نشده است", " ", "تائید", "", "",
               MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                return;
            }

            crystalReport1.SetParameterValue("ServiceText", _AdjustmentDATA1.AdjustmentAliasName);
            // Adjustment 8 is checked next, and then adjustment 1. Each check returns at once when
            // the alias is missing, so the later parameters are never set.
            _AdjustmentDATA1 = _AdjustmentDA1.GetById(8);
            if (_AdjustmentDATA1.AdjustmentAliasName == null)
            {
                MsgBox.ShowMessage(0, "ارزش افزوده در برنامه مشخص نشده است", " ", "تائید", "", "",
                MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                return;
            }
            crystalReport1.SetParameterValue("AfzoodehText", _AdjustmentDATA1.AdjustmentAliasName);
            _AdjustmentDATA1 = _AdjustmentDA1.GetById(1);
            if (_AdjustmentDATA1.AdjustmentAliasName == null)
            {
                MsgBox.ShowMessage(0, "تخفیف فروش در برنامه مشخص نشده است", " ", "تائید", "", "",
                MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                return;
            }
            crystalReport1.SetParameterValue("DiscountText", _AdjustmentDATA1.AdjustmentAliasName);
            // Prints one copy, then closes the report, disposes it and forces a collection, the
            // same as the receipt path.
            crystalReport1.PrintToPrinter(1, false, 0, 0);
            // objDataset is set to null before the report is closed and disposed. This path prints
            // no slips, so nothing is read after the report is released.
            objDataset = null;
            crystalReport1.Close();
            crystalReport1.Dispose();
            GC.Collect();
            GC.WaitForPendingFinalizers();

            #endregion

            }
        }
        #endregion
   }
}
