/*
 * Prints a saved sale by reshaping a Crystal report in code before any data is bound to it. Both
 * paths run in the same order: choose this host's printer and paper, apply margins and paper, read
 * the printable width, centre the header and footer objects, and lay the item columns out from a
 * saved template. Only then do they load the sale and its adjustments into a typed dataset, bind
 * it, set the parameters and print. Settings come from per-user values through the form's
 * m_SetupNetDA, per-host values keyed by the machine name, and global values through
 * SoftwareSettingDA and InvoicePrintSettingDA. The form's MyInvoiceType, printDialog1, m_CommonDA,
 * m_CustomerDA, m_OldSpeedInvoiceDA and the current user on HomePage are read as shared state. A
 * cancelled printer dialog or a missing adjustment caption ends the call before anything prints.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Telbelor.Model.Data;
using Telbelor.DA;
using Telbelor.WinUI.Forms.ReportsForm;
using System.Data.SqlClient;
using Telbelor.WinUI.Forms.DataSet;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.ReportSource;
using CrystalDecisions.Shared;
using System.Collections;
using Janus.Windows.GridEX;
using Telbelor.WinUI.Forms;
using Telbelor.Model.Data.KFCQRBarcode;
using Telbelor.DA.PrintDA;
using Telbelor.Model.Data.PrintDATA;
using System.ComponentModel;
using Exception = System.Exception;
using System.Drawing.Printing;

namespace Telbelor.WinUI.Lists
{
    public partial class OldSpeedInvoiceList : BaseList1
    {
        #region منوهای سرعتی چاپ فاکتور در حالت رستورانی برای مشتری
        /// <summary>
        /// Reprints a stored sale for the customer. When _IsFishPrint is true it prints the narrow
        /// receipt layout, otherwise the formal invoice layout. _SpeedInvoiceId, _StartDate and
        /// _StartTime together select the stored sale. Each branch builds its own report, fills its
        /// own dataset, prints one copy and releases the report before it returns.
        /// </summary>
        private void RestSpeedInvoicePrintForCustomer(int _SpeedInvoiceId, DateTime _StartDate, string _StartTime, bool _IsFishPrint)
        {
            #region چاپ سریع فاکتور فرش
            // Everything before the sale lookup further down shapes the report object from
            // settings alone. The stored sale is read only once the layout is done, so an error
            // during layout stops the print before the sale is loaded.
            if (_IsFishPrint)
            {
                // Assigns the form's shared m_InvoicePrintSettingDA field, not a local. It is
                // replaced again just before the HasArm and currency parameters read from it.
                m_InvoicePrintSettingDA = new InvoicePrintSettingDA();
                // Per-machine values such as printer, paper and the show/hide flags are read
                // through this object. Every call keys them by the host name.
                MyPcDefaultDA m_MyPcDefaultDA = new MyPcDefaultDA();
                // Used near the end to read the captions for adjustment ids 6, 8 and 1.
                AdjustmentDA m_AdjustmentDA = new AdjustmentDA();
                SpeedInvoiceDA m_SpeedInvoiceDA = new SpeedInvoiceDA();
                // A new report instance for each call, so layout changes made below never carry
                // over to the next reprint. The report is closed and disposed at the end of the
                // branch.
                SpeedInvoice1_CrystalReport m_CrystalReport = new SpeedInvoice1_CrystalReport();
                // A newly created PrinterSettings describes the Windows default printer, and the
                // fallback below reads from it.
                PrinterSettings m_PrinterSettings = new PrinterSettings();
                // Used only to list the paper sizes of the chosen printer once its name is set
                // below.
                PrintDocument m_PrintDocument = new PrintDocument();
                // An empty string marks "no printer stored" for the test further down.
                string m_Printer = "";
                string m_PaperSize = "";
                // Printer and paper name are stored per machine, keyed by the lower-cased, trimmed
                // host name, so each station can print to a different receipt printer.
                m_Printer = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "DefaultRestCustPrinterName");
                // The paper name has its own key and is read even when the printer key comes back
                // empty.
                m_PaperSize = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "DefaultRestCustPaperSize");
                // The first time a machine prints with no stored printer, the Windows default
                // printer and its default paper are written back as this machine's settings, so
                // later reprints no longer fall to this branch. A stored printer with an empty
                // paper name is not caught here, because only the printer is tested.
                if (m_Printer == "")
                {
                    m_Printer = m_PrinterSettings.DefaultPageSettings.PrinterSettings.PrinterName;
                    // The host name is trimmed and lower-cased the same way on every read and
                    // write, so the saved value is found again on the next reprint from this
                    // machine.
                    m_MyPcDefaultDA.UpdateString(System.Net.Dns.GetHostName().Trim().ToLower(), "DefaultRestCustPrinterName", m_Printer);
                    m_PaperSize = m_PrinterSettings.DefaultPageSettings.PaperSize.PaperName;
                    m_MyPcDefaultDA.UpdateString(System.Net.Dns.GetHostName().Trim().ToLower(), "DefaultRestCustPaperSize", m_PaperSize);
                }
                // The printer name has to be set on the PrintDocument before its PaperSizes are
                // listed below. Otherwise the paper search would run against the default printer's
                // list.
                m_PrintDocument.PrinterSettings.PrinterName = m_Printer;
                // PrintToPrinter at the end sends the job to this printer name.
                m_CrystalReport.PrintOptions.PrinterName = m_Printer;
                PageMargins m_PageMargins = new PageMargins();
                // Margins, fonts, row height and the column template are kept per user (keyed by
                // UserId). Printer, paper and most show/hide flags are kept per machine. Two users
                // on one station can therefore get different margins on the same printer.
                int KosoorRight = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRightFori");
                int KosoorLeft = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceLeftFori");
                // Only the left and right margins can be configured. Top and bottom are always
                // zero.
                m_PageMargins.topMargin = 0;
                // Margin settings are stored in small steps and each step is 55 report units. A
                // stored value of 4 gives a 220-unit right margin.
                m_PageMargins.rightMargin = KosoorRight * 55;
                // A stored 0 leaves no left margin. A stored 2 gives 110 units.
                m_PageMargins.leftMargin = KosoorLeft * 55;
                m_PageMargins.bottomMargin = 0;
                m_CrystalReport.PrintOptions.ApplyPageMargins(m_PageMargins);
                // Only a paper whose name matches the stored paper name exactly is applied. When
                // none of the printer's papers match, the report keeps the paper size it was
                // designed with.
                for (int i = 0; i < m_PrintDocument.PrinterSettings.PaperSizes.Count; i++)
                {
                    // Reset on every pass. Its value matters only in the iteration that matches.
                    int mykind = 0;
                    // The comparison is exact and case-sensitive, so a stored name that differs
                    // only in case or spacing never matches.
                    if (m_PrintDocument.PrinterSettings.PaperSizes[i].PaperName == m_PaperSize)
                    {
                        // The matched paper's raw kind (RawKind) is cast straight to the Crystal
                        // paper size.
                        mykind = Convert.ToInt32(m_PrintDocument.PrinterSettings.PaperSizes[i].RawKind);
                        m_CrystalReport.PrintOptions.PaperSize = (CrystalDecisions.Shared.PaperSize)mykind;
                        // If the printer lists the same paper name twice, the first entry wins.
                        break;
                    }
                }
                // The tray choice is always left to the printer driver.
                m_CrystalReport.PrintOptions.PaperSource = CrystalDecisions.Shared.PaperSource.Auto;
                m_CrystalReport.PrintOptions.PaperOrientation = CrystalDecisions.Shared.PaperOrientation.Portrait;
                // _Width is the printable width after the margins above are applied. It has to be
                // read after ApplyPageMargins and after the paper size is set, because the row
                // layout below consumes it from right to left.
                int _Width = m_CrystalReport.PrintOptions.PageContentWidth;
                CrystalDecisions.CrystalReports.Engine.Section sec1 = m_CrystalReport.ReportDefinition.Sections["Section1"];
                CrystalDecisions.CrystalReports.Engine.Section sec2 = m_CrystalReport.ReportDefinition.Sections["Section2"];
                CrystalDecisions.CrystalReports.Engine.Section sec3 = m_CrystalReport.ReportDefinition.Sections["Section3"];
                CrystalDecisions.CrystalReports.Engine.Section sec4 = m_CrystalReport.ReportDefinition.Sections["Section4"];
                // A row height setting of 0 or 1 falls back to 275 units. Any larger value is
                // multiplied by 55, so 6 gives a 330-unit row.
                if (m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "FishprintRowHeight") <= 1)
                {
                    // 275 is five 55-unit steps, the same height a stored 5 would give.
                    sec3.Height = 275;
                }
                else
                {
                    // The setting is read a second time here, with the same key and user as in the
                    // test above.
                    sec3.Height = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "FishprintRowHeight") * 55;
                }
                // The second detail section is fixed at 220 units, and the code and discount-code
                // fields are sized to match it so they do not wrap or get clipped.
                m_CrystalReport.DetailSection2.Height = 220;
                // The variable is named for the product name, but it holds the ProductCode field
                // object.
                FieldObject ProductNameObj = sec3.ReportObjects["ProductCode"] as FieldObject;
                ProductNameObj.Height = m_CrystalReport.DetailSection2.Height;
                FieldObject ProductOfferCodeRowObj = sec3.ReportObjects["TakhfifInCodeRow"] as FieldObject;
                ProductOfferCodeRowObj.Height = m_CrystalReport.DetailSection2.Height;
                // Global settings: calls on this object pass only a setting name, with no user or
                // host key.
                SoftwareSettingDA m_SoftwareSettingDA = new SoftwareSettingDA();
                // Header 1 sits in Section2. The width used for centring is the object's width
                // from the report design, because nothing above resizes it.
                FieldObject SarbargObj1 = sec2.ReportObjects["Sarbarg1"] as FieldObject;
                // Header 1 is centred by placing its left edge half the spare width in. With a
                // width of 4000 and an object 3000 wide, Left becomes 500. An object wider than
                // the page is pinned at 0.
                if ((_Width - (SarbargObj1.Width)) >= 0)
                {
                    // Integer division drops the odd unit. With a width of 4001 and an object 3000
                    // wide, the spare 1001 gives Left 500.
                    SarbargObj1.Left = (_Width - (SarbargObj1.Width)) / 2;
                }
                else
                {
                    // An object wider than the page keeps its width. Only its position is clamped.
                    SarbargObj1.Left = 0;
                }
                // Centre alignment inside the object keeps the text centred even when the object
                // is pinned at Left 0.
                SarbargObj1.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;
                // Font name and style are stored as text per user. An empty name selects the
                // built-in default further down.
                string FName = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceSarbarg1FontName");
                string FStyle = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceSarbarg1FontStyle");
                // Starts at Regular, so a style string with none of the known words gives plain
                // text.
                System.Drawing.FontStyle NewFStyle = System.Drawing.FontStyle.Regular;
                // Style words are matched as substrings and in order. "regular" resets any bold
                // found before it, while italic, strikeout and underline are added on top. "Bold
                // Italic" gives Bold|Italic.
                if (FStyle.ToLower().IndexOf("bold") >= 0)
                    NewFStyle = System.Drawing.FontStyle.Bold;
                if (FStyle.ToLower().IndexOf("regular") >= 0)
                    NewFStyle = System.Drawing.FontStyle.Regular;
                if (FStyle.ToLower().IndexOf("italic") >= 0)
                    NewFStyle |= System.Drawing.FontStyle.Italic;
                if (FStyle.ToLower().IndexOf("strikeout") >= 0)
                    NewFStyle |= System.Drawing.FontStyle.Strikeout;
                if (FStyle.ToLower().IndexOf("underline") >= 0)
                    NewFStyle |= System.Drawing.FontStyle.Underline;
                // The size comes from an integer setting, so only whole point sizes are possible.
                int fSize = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceSarbarg1FontSize");
                int fColorCode = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceSarbarg1ForeColorCode");
                // The stored colour is a packed ARGB integer. A stored 0 has zero alpha and gives
                // a fully transparent colour.
                SarbargObj1.Color = System.Drawing.Color.FromArgb(fColorCode);
                // With no font name stored, B Tehran 20 bold is used and the stored size and style
                // are ignored. With a name but a size of 0, the Font constructor throws.
                System.Drawing.Font font = new System.Drawing.Font("B Tehran", 20, System.Drawing.FontStyle.Bold);
                if (FName != "")
                    font = new System.Drawing.Font(FName, fSize, NewFStyle);
                SarbargObj1.ApplyFont(font);
                // Header 2 goes through the same centring, colour and font steps as header 1, with
                // its own setting keys and the same B Tehran 20 bold default.
                FieldObject SarbargObj2 = sec2.ReportObjects["Sarbarg2"] as FieldObject;
                // This check uses > where header 1 uses >=. When the width fits exactly, both
                // cases still give Left 0.
                if ((_Width - (SarbargObj2.Width)) > 0)
                {
                    SarbargObj2.Left = (_Width - (SarbargObj2.Width)) / 2;
                }
                else
                {
                    SarbargObj2.Left = 0;
                }
                SarbargObj2.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;
                FName = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceSarbarg2FontName");
                FStyle = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceSarbarg2FontStyle");
                NewFStyle = System.Drawing.FontStyle.Regular;
                if (FStyle.ToLower().IndexOf("bold") >= 0)
                    NewFStyle = System.Drawing.FontStyle.Bold;
                if (FStyle.ToLower().IndexOf("regular") >= 0)
                    NewFStyle = System.Drawing.FontStyle.Regular;
                if (FStyle.ToLower().IndexOf("italic") >= 0)
                    NewFStyle |= System.Drawing.FontStyle.Italic;
                if (FStyle.ToLower().IndexOf("strikeout") >= 0)
                    NewFStyle |= System.Drawing.FontStyle.Strikeout;
                if (FStyle.ToLower().IndexOf("underline") >= 0)
                    NewFStyle |= System.Drawing.FontStyle.Underline;
                fSize = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceSarbarg2FontSize");
                fColorCode = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceSarbarg2ForeColorCode");
                SarbargObj2.Color = System.Drawing.Color.FromArgb(fColorCode);
                // The default font is rebuilt for each object, so a font name stored for header 1
                // never carries over to header 2.
                font = new System.Drawing.Font("B Tehran", 20, System.Drawing.FontStyle.Bold);
                if (FName != "")
                    font = new System.Drawing.Font(FName, fSize, NewFStyle);
                SarbargObj2.ApplyFont(font);


                #region پانوشت
                // Footer line 1 lives in Section4 and is centred against its own width.
                FieldObject EndComment1Obj = sec4.ReportObjects["EndComment1"] as FieldObject;
                if ((_Width - (EndComment1Obj.Width)) >= 0)
                {
                    EndComment1Obj.Left = (_Width - (EndComment1Obj.Width)) / 2;
                }
                else
                {
                    EndComment1Obj.Left = 0;
                }
                EndComment1Obj.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;
                // Each footer line has its own font, size, style and colour keys, numbered to
                // match its object.
                FName = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment1FontName");
                FStyle = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment1FontStyle");
                NewFStyle = System.Drawing.FontStyle.Regular;
                if (FStyle.ToLower().IndexOf("bold") >= 0)
                    NewFStyle = System.Drawing.FontStyle.Bold;
                if (FStyle.ToLower().IndexOf("regular") >= 0)
                    NewFStyle = System.Drawing.FontStyle.Regular;
                if (FStyle.ToLower().IndexOf("italic") >= 0)
                    NewFStyle |= System.Drawing.FontStyle.Italic;
                if (FStyle.ToLower().IndexOf("strikeout") >= 0)
                    NewFStyle |= System.Drawing.FontStyle.Strikeout;
                if (FStyle.ToLower().IndexOf("underline") >= 0)
                    NewFStyle |= System.Drawing.FontStyle.Underline;
                fSize = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment1FontSize");
                fColorCode = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment1ForeColorCode");
                EndComment1Obj.Color = System.Drawing.Color.FromArgb(fColorCode);
                // Footer lines fall back to B Tehran 11 bold, smaller than the 20-point header
                // default.
                font = new System.Drawing.Font("B Tehran", 11, System.Drawing.FontStyle.Bold);
                if (FName != "")
                    font = new System.Drawing.Font(FName, fSize, NewFStyle);
                EndComment1Obj.ApplyFont(font);
                // Footer lines 2 to 5 are read from Section2 and are centred using header 1's
                // width rather than their own, so a footer with a different width than header 1 is
                // not truly centred.
                FieldObject EndComment2Obj = sec2.ReportObjects["EndComment2"] as FieldObject;
                if ((_Width - (SarbargObj1.Width)) >= 0)
                {
                    EndComment2Obj.Left = (_Width - (SarbargObj1.Width)) / 2;
                }
                else
                {
                    EndComment2Obj.Left = 0;
                }
                EndComment2Obj.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;
                FName = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment2FontName");
                FStyle = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment2FontStyle");
                NewFStyle = System.Drawing.FontStyle.Regular;
                if (FStyle.ToLower().IndexOf("bold") >= 0)
                    NewFStyle = System.Drawing.FontStyle.Bold;
                if (FStyle.ToLower().IndexOf("regular") >= 0)
                    NewFStyle = System.Drawing.FontStyle.Regular;
                if (FStyle.ToLower().IndexOf("italic") >= 0)
                    NewFStyle |= System.Drawing.FontStyle.Italic;
                if (FStyle.ToLower().IndexOf("strikeout") >= 0)
                    NewFStyle |= System.Drawing.FontStyle.Strikeout;
                if (FStyle.ToLower().IndexOf("underline") >= 0)
                    NewFStyle |= System.Drawing.FontStyle.Underline;
                fSize = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment2FontSize");
                fColorCode = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment2ForeColorCode");
                EndComment2Obj.Color = System.Drawing.Color.FromArgb(fColorCode);
                font = new System.Drawing.Font("B Tehran", 11, System.Drawing.FontStyle.Bold);
                if (FName != "")
                    font = new System.Drawing.Font(FName, fSize, NewFStyle);
                EndComment2Obj.ApplyFont(font);
                FieldObject EndComment3Obj = sec2.ReportObjects["EndComment3"] as FieldObject;
                if ((_Width - (SarbargObj1.Width)) >= 0)
                {
                    EndComment3Obj.Left = (_Width - (SarbargObj1.Width)) / 2;
                }
                else
                {
                    EndComment3Obj.Left = 0;
                }
                EndComment3Obj.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;
                FName = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment3FontName");
                FStyle = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment3FontStyle");
                NewFStyle = System.Drawing.FontStyle.Regular;
                if (FStyle.ToLower().IndexOf("bold") >= 0)
                    NewFStyle = System.Drawing.FontStyle.Bold;
                if (FStyle.ToLower().IndexOf("regular") >= 0)
                    NewFStyle = System.Drawing.FontStyle.Regular;
                if (FStyle.ToLower().IndexOf("italic") >= 0)
                    NewFStyle |= System.Drawing.FontStyle.Italic;
                if (FStyle.ToLower().IndexOf("strikeout") >= 0)
                    NewFStyle |= System.Drawing.FontStyle.Strikeout;
                if (FStyle.ToLower().IndexOf("underline") >= 0)
                    NewFStyle |= System.Drawing.FontStyle.Underline;
                fSize = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment3FontSize");
                fColorCode = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment3ForeColorCode");
                EndComment3Obj.Color = System.Drawing.Color.FromArgb(fColorCode);
                font = new System.Drawing.Font("B Tehran", 11, System.Drawing.FontStyle.Bold);
                if (FName != "")
                    font = new System.Drawing.Font(FName, fSize, NewFStyle);
                EndComment3Obj.ApplyFont(font);
                FieldObject EndComment4Obj = sec2.ReportObjects["EndComment4"] as FieldObject;
                if ((_Width - (SarbargObj1.Width)) >= 0)
                {
                    EndComment4Obj.Left = (_Width - (SarbargObj1.Width)) / 2;
                }
                else
                {
                    EndComment4Obj.Left = 0;
                }
                EndComment4Obj.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;
                FName = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment4FontName");
                FStyle = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment4FontStyle");
                NewFStyle = System.Drawing.FontStyle.Regular;
                if (FStyle.ToLower().IndexOf("bold") >= 0)
                    NewFStyle = System.Drawing.FontStyle.Bold;
                if (FStyle.ToLower().IndexOf("regular") >= 0)
                    NewFStyle = System.Drawing.FontStyle.Regular;
                if (FStyle.ToLower().IndexOf("italic") >= 0)
                    NewFStyle |= System.Drawing.FontStyle.Italic;
                if (FStyle.ToLower().IndexOf("strikeout") >= 0)
                    NewFStyle |= System.Drawing.FontStyle.Strikeout;
                if (FStyle.ToLower().IndexOf("underline") >= 0)
                    NewFStyle |= System.Drawing.FontStyle.Underline;
                fSize = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment4FontSize");
                fColorCode = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment4ForeColorCode");
                EndComment4Obj.Color = System.Drawing.Color.FromArgb(fColorCode);
                font = new System.Drawing.Font("B Tehran", 11, System.Drawing.FontStyle.Bold);
                if (FName != "")
                    font = new System.Drawing.Font(FName, fSize, NewFStyle);
                EndComment4Obj.ApplyFont(font);
                FieldObject EndComment5Obj = sec2.ReportObjects["EndComment5"] as FieldObject;
                if ((_Width - (SarbargObj1.Width)) >= 0)
                {
                    EndComment5Obj.Left = (_Width - (SarbargObj1.Width)) / 2;
                }
                else
                {
                    EndComment5Obj.Left = 0;
                }
                EndComment5Obj.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;
                FName = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment5FontName");
                FStyle = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment5FontStyle");
                NewFStyle = System.Drawing.FontStyle.Regular;
                if (FStyle.ToLower().IndexOf("bold") >= 0)
                    NewFStyle = System.Drawing.FontStyle.Bold;
                if (FStyle.ToLower().IndexOf("regular") >= 0)
                    NewFStyle = System.Drawing.FontStyle.Regular;
                if (FStyle.ToLower().IndexOf("italic") >= 0)
                    NewFStyle |= System.Drawing.FontStyle.Italic;
                if (FStyle.ToLower().IndexOf("strikeout") >= 0)
                    NewFStyle |= System.Drawing.FontStyle.Strikeout;
                if (FStyle.ToLower().IndexOf("underline") >= 0)
                    NewFStyle |= System.Drawing.FontStyle.Underline;
                fSize = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment5FontSize");
                fColorCode = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment5ForeColorCode");
                EndComment5Obj.Color = System.Drawing.Color.FromArgb(fColorCode);
                font = new System.Drawing.Font("B Tehran", 11, System.Drawing.FontStyle.Bold);
                if (FName != "")
                    font = new System.Drawing.Font(FName, fSize, NewFStyle);
                EndComment5Obj.ApplyFont(font);
                #endregion پانوشت

                // Box_Top is taken from Section2, the section that also holds header 1.
                BoxObject Box_Top = sec2.ReportObjects["Box_Top"] as BoxObject;
                // Left 0 and Right _Width make each of these boxes and lines run from the left
                // margin to the right margin.
                Box_Top.Left = 0;
                // Border boxes and lines are stretched to the full printable width so they follow
                // the chosen paper and margins and not the width the report was designed with.
                Box_Top.Right = _Width;
                // With the border setting off, only the top box is hidden. The end box and the
                // lines stay visible.
                if (!m_SetupNetDA.GetBoolByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRepBorder"))
                {
                    Box_Top.ObjectFormat.EnableSuppress = true;
                }
                // Line_Sarbarg2 is the one object taken from Section1 for stretching.
                LineObject Line_Sarbarg2 = sec1.ReportObjects["Line_Sarbarg2"] as LineObject;
                Line_Sarbarg2.Left = 0;
                Line_Sarbarg2.Right = _Width;
                // The closing box and its line are both in Section4.
                BoxObject Box_End = sec4.ReportObjects["Box_End"] as BoxObject;
                Box_End.Left = 0;
                Box_End.Right = _Width;
                LineObject Line_End2 = sec4.ReportObjects["Line_End2"] as LineObject;
                Line_End2.Left = 0;
                Line_End2.Right = _Width;
                // TitleBox is also set to extend to the bottom of its section, so its bottom
                // follows Section2 whatever height that section ends up with.
                BoxObject TitleBox = sec2.ReportObjects["TitleBox"] as BoxObject;
                TitleBox.Left = 0;
                TitleBox.Right = _Width;
                TitleBox.EnableExtendToBottomOfSection = true; ;
                BoxObject BoxDetailObj = sec3.ReportObjects["BoxDetail"] as BoxObject;
                BoxDetailObj.Left = 0;
                BoxDetailObj.Right = _Width;
                BoxDetailObj.Top = 0;
                // Top and Bottom are both 0, so the detail box has no height of its own.
                BoxDetailObj.Bottom = 0;
                // PageContentWidth is read directly here. At this point it still equals _Width,
                // because the column loop that reduces _Width has not run yet.
                LineObject LineHorDetailObj = sec3.ReportObjects["LineHorDetail"] as LineObject;
                LineHorDetailObj.Left = 0;
                LineHorDetailObj.Right = m_CrystalReport.PrintOptions.PageContentWidth;
                LineHorDetailObj.EnableExtendToBottomOfSection = true;
                // LineHorDetail2 is stretched the same way, but no setting in this method
                // suppresses it.
                LineObject LineHorDetailObj2 = sec3.ReportObjects["LineHorDetail2"] as LineObject;
                LineHorDetailObj2.Left = 0;
                LineHorDetailObj2.Right = m_CrystalReport.PrintOptions.PageContentWidth;
                LineHorDetailObj2.EnableExtendToBottomOfSection = true;
                // LineStorePrice spans the width but is not extended to the bottom of the section.
                LineObject LineStorePriceObj = sec3.ReportObjects["LineStorePrice"] as LineObject;
                LineStorePriceObj.Left = 0;
                LineStorePriceObj.Right = m_CrystalReport.PrintOptions.PageContentWidth;
                // StorePrice is not one of the template columns. It only receives a font, taken
                // from the Price or TotalPrice column in the loop below.
                FieldObject StorePriceObj1 = sec3.ReportObjects["StorePrice"] as FieldObject;
                // With product codes printed, the horizontal detail line is hidden first. The
                // horizontal-line setting below can stretch it again but does not clear that
                // suppression, so the product-code flag wins.
                if (m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "SpeedPrintWithProductCode"))
                {
                    LineHorDetailObj.ObjectFormat.EnableSuppress = true;
                }
                // A per-user setting. When it is off, the line is hidden whatever the product-code
                // flag says.
                if (m_SetupNetDA.GetBoolByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceHorLine"))
                {
                    LineHorDetailObj.Left = 0;
                    LineHorDetailObj.Right = m_CrystalReport.PrintOptions.PageContentWidth;
                    LineHorDetailObj.EnableExtendToBottomOfSection = true;
                }
                else
                {
                    LineHorDetailObj.ObjectFormat.EnableSuppress = true;
                }
                #region Set Row
                // lastFieldDafter starts at 0. If no column fits, the separator clean-up after the
                // loop acts on the first template row.
                int taDafter = 0;
                int lastFieldDafter = taDafter;
                // Column layout comes from the saved template named by the user's default template
                // name. When that template has no rows, the built-in receipt column set is used.
                string Ghalebname = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRepDefaultName");
                AdvancedPrintSetupDA m_AdvancedPrintSetupDA = new AdvancedPrintSetupDA();
                IList<AdvancedPrintSetupDATA> TheList = m_AdvancedPrintSetupDA.GetByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceSetting", Ghalebname);
                if (TheList.Count == 0)
                {
                    TheList = new List<AdvancedPrintSetupDATA>();
                    // myID gives each built-in column its order value, 1 to 6, in the sequence the
                    // columns are added.
                    int myID = 1;
                    // Arguments after the field name are header text, display on/off, order, font
                    // name, font size, colour, style, alignment (1 left, 2 centre, 3 right) and
                    // width in 55-unit steps. By default UOMName and DiscountPercent are hidden.
                    TheList.Add(new AdvancedPrintSetupDATA("ProductName", "نام کالا", "نام کالا", true, myID++, "B Tehran", 10, System.Drawing.Color.Black.ToArgb(), "Bold", 3, 30));
                    TheList.Add(new AdvancedPrintSetupDATA("Few", "تعداد", "تعداد", true, myID++, "B Nazanin", 10, System.Drawing.Color.Black.ToArgb(), "Bold", 2, 7));
                    TheList.Add(new AdvancedPrintSetupDATA("UOMName", "نام واحد", "واحد", false, myID++, "B Tehran", 10, System.Drawing.Color.Black.ToArgb(), "Bold", 2, 8));
                    TheList.Add(new AdvancedPrintSetupDATA("Price", "قیمت واحد", "فی", true, myID++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", 2, 15));
                    TheList.Add(new AdvancedPrintSetupDATA("DiscountPercent", "تخفیف", "تخفیف", false, myID++, "B Nazanin", 10, System.Drawing.Color.Black.ToArgb(), "Bold", 2, 7));
                    // With the default template the visible widths are 30 + 7 + 15 + 25 = 77
                    // steps, or 4235 units, and four 40-unit gaps raise the need to 4395 units.
                    // Because TotalPrice is laid out last, a printable width below 4395 drops it
                    // first.
                    TheList.Add(new AdvancedPrintSetupDATA("TotalPrice", "جمع خالص", "جمع خالص", true, myID++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", 2, 25));
                }
                int k = 0;
                FieldObject FldOBJ;
                TextObject txtOBJ;
                // Columns are laid out right to left for right-to-left text. Each visible column
                // takes its width plus a 40-unit gap from the remaining width and is placed at the
                // new remainder. With 4000 units and a first column 30 steps wide (1650), the
                // first column's Left is 4000 - 1650 - 40 = 2310.
                for (k = 0; k < TheList.Count; k++)
                {
                    // Columns are matched to report objects by the template's FieldName, so each
                    // field name has to equal an object name in Section3.
                    FldOBJ = sec3.ReportObjects[TheList[k].FieldName] as FieldObject;
                    // Each column needs a matching header text object named after the field with
                    // "1" appended. If that object is missing and the column is visible and fits,
                    // the code throws a null reference.
                    txtOBJ = sec3.ReportObjects[TheList[k].FieldName + "1"] as TextObject;
                    // Namayesh decides whether the column is placed or hidden.
                    if (TheList[k].Namayesh)
                    {
                        // A visible column whose field object does not exist in the report is
                        // skipped and takes no width.
                        if (FldOBJ != null)
                        {
                            System.Drawing.FontStyle NewStyle = System.Drawing.FontStyle.Regular;
                            // Style words follow the same rule as for the headers: "regular"
                            // resets a bold found before it, and the other words are added on top.
                            if (TheList[k].GhalamStyle.ToLower().IndexOf("bold") >= 0)
                                NewStyle = System.Drawing.FontStyle.Bold;
                            if (TheList[k].GhalamStyle.ToLower().IndexOf("regular") >= 0)
                                NewStyle = System.Drawing.FontStyle.Regular;
                            if (TheList[k].GhalamStyle.ToLower().IndexOf("italic") >= 0)
                                NewStyle |= System.Drawing.FontStyle.Italic;
                            if (TheList[k].GhalamStyle.ToLower().IndexOf("strikeout") >= 0)
                                NewStyle |= System.Drawing.FontStyle.Strikeout;
                            if (TheList[k].GhalamStyle.ToLower().IndexOf("underline") >= 0)
                                NewStyle |= System.Drawing.FontStyle.Underline;
                            // Each column's font comes from its template row. Unlike the header
                            // fonts, there is no built-in fallback font when the stored name is
                            // empty.
                            System.Drawing.Font NewFont = new System.Drawing.Font(TheList[k].GhalamName, TheList[k].GhalamSize, NewStyle);
                            FldOBJ.ApplyFont(NewFont);
                            // A JahateNamayesh value other than 1, 2 or 3 leaves the alignment the
                            // report was designed with.
                            int tarafeNamayesh = tarafeNamayesh = TheList[k].JahateNamayesh;
                            switch (tarafeNamayesh)
                            {
                                case 1:
                                    FldOBJ.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.LeftAlign;
                                    break;
                                case 2:
                                    FldOBJ.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;
                                    break;
                                case 3:
                                    FldOBJ.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.RightAlign;
                                    break;
                            }
                            // Fields take the row height chosen earlier (275, or the stored height
                            // times 55). That height must therefore be set before this loop runs.
                            FldOBJ.Height = sec3.Height;
                            // With the default ProductName width of 30 steps, this gives 1650
                            // units.
                            FldOBJ.Width = TheList[k].Pahna * 55;// 32 pahna   100 * 55 ==> 5500
                            // Continuing the example, the second column, Few at 7 steps (385
                            // units), leaves 2310 - 385 - 40 = 1885.
                            _Width = (_Width - FldOBJ.Width - 40);
                            // The first column that does not fit is hidden and the loop stops
                            // there. k is left at that column so the loop after this hides every
                            // later column as well.
                            if (_Width >= 0)
                            {
                                // Left equals the remaining width, so each column's right edge
                                // sits 40 units left of the previous column's left edge: 1885 +
                                // 385 = 2270, which is 40 short of 2310.
                                FldOBJ.Left = _Width;
                                FldOBJ.Top = 0;
                                // The heading text shares the field's Left and width, so headings
                                // line up over their columns. Only the heading's horizontal
                                // position is changed, not its vertical one.
                                txtOBJ.Left = _Width;
                                txtOBJ.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;
                                // OnvaneTitr is the heading text taken from the template row, and
                                // it replaces whatever text the design had.
                                txtOBJ.Text = TheList[k].OnvaneTitr;
                                txtOBJ.Width = FldOBJ.Width;
                                // Recorded only for columns that actually fit.
                                lastFieldDafter = k;
                                // The store-price field takes the font of whichever of Price or
                                // TotalPrice is laid out last.
                                if (TheList[k].FieldName == "Price" || TheList[k].FieldName == "TotalPrice")
                                {
                                    StorePriceObj1.ApplyFont(NewFont);
                                }
                            }
                            else
                            {
                                FldOBJ.ObjectFormat.EnableSuppress = true;
                                txtOBJ.ObjectFormat.EnableSuppress = true;
                                break;
                            }
                            // The vertical separator is the left border of each placed column. It
                            // is removed again from the last placed column below, so nothing is
                            // drawn past the left-most column.
                            if (m_SetupNetDA.GetBoolByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceVerLine"))
                            {
                                // The setting is read again for each placed column. Only columns
                                // that fit reach this point.
                                FldOBJ.Border.LeftLineStyle = CrystalDecisions.Shared.LineStyle.SingleLine;
                            }
                        }
                    }
                    else
                    {
                        // A hidden column whose field object does not exist throws here, because
                        // only the visible branch checks for null.
                        FldOBJ.ObjectFormat.EnableSuppress = true;
                        txtOBJ.ObjectFormat.EnableSuppress = true;
                    }
                }
                // lastFieldDafter is the index of the last column that fit, or 0 if none fit. Its
                // separator is cleared so no line is drawn at the left edge.
                FldOBJ = sec3.ReportObjects[TheList[lastFieldDafter].FieldName] as FieldObject;
                txtOBJ = sec3.ReportObjects[TheList[lastFieldDafter].FieldName + "1"] as TextObject;
                FldOBJ.Border.LeftLineStyle = CrystalDecisions.Shared.LineStyle.NoLine;
                txtOBJ.Border.LeftLineStyle = CrystalDecisions.Shared.LineStyle.NoLine;
                // Starting from k hides the column that overflowed and every column after it. When
                // all columns fit, k equals the count and nothing runs.
                for (int j = k; j < TheList.Count; j++)
                {
                    FldOBJ = sec3.ReportObjects[TheList[j].FieldName] as FieldObject;
                    txtOBJ = sec3.ReportObjects[TheList[j].FieldName + "1"] as TextObject;
                    if (FldOBJ != null)
                    {
                        FldOBJ.ObjectFormat.EnableSuppress = true;
                        txtOBJ.ObjectFormat.EnableSuppress = true;
                    }
                }
                #endregion Set Row
                // This adapter is replaced by a new one when the arm query runs.
                SqlDataAdapter m_SqlDataAdapter = new SqlDataAdapter();
                DataBaseDA dbda = new DataBaseDA();
                SqlConnection sqlConnection = new SqlConnection();
                // The connection string is the one held statically on the splash form.
                sqlConnection.ConnectionString = Telbelor.WinUI.Forms.SplashForm.ConStr;
                SqlCommand cmd = new SqlCommand();
                // A fresh typed dataset for each print. Its SpeedInvoiceDT, SpeedAdjustmentDT,
                // SpeedInvoiceArmDT and QRDT tables are filled below and bound to the report.
                SpeedInvoice_DataSet m_DataSet = new SpeedInvoice_DataSet();
                #region Old SpeedInvoice
                // From here on the data is loaded. The stored sale is looked up by id, date and
                // start time together.
                OldSpeedInvoiceDATA m_OldSpeedInvoiceDATA = m_OldSpeedInvoiceDA.GetById(_SpeedInvoiceId, _StartDate, _StartTime);
                // Stays 0 when the balance setting is off, and that 0 is what every row receives.
                decimal _MandehHesabPrevios = 0;
                // The previous balance is fetched only when the setting asks for it. Otherwise 0
                // is written to every row and the balance footer section is hidden.
                bool IsPrintCustomerMandeh = m_SetupNetDA.GetBoolByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoicePrintCustomerMandeh");
                if (IsPrintCustomerMandeh)
                {
                    // The balance is taken for the customer stored on the sale, and the same value
                    // goes on every item row.
                    _MandehHesabPrevios = m_CustomerDA.RetMandehHesab(m_OldSpeedInvoiceDATA.theCustomer.CustomerId);
                }
                // Suppression is the inverse of the setting, so one setting switches both the
                // balance lookup and the balance section.
                m_CrystalReport.ReportFooterSection_CustomerMandeh.SectionFormat.EnableSuppress = !IsPrintCustomerMandeh;
                // One dataset row is written per item. Header fields of the sale are repeated on
                // every row, because the report reads them from the same table as the items.
                for (int i = 0; i < m_OldSpeedInvoiceDATA.theSpeedInvoiceItem.Count; i++)
                {
                    // NewRow only creates a row with the table's columns. The row joins the table
                    // when Rows.Add runs at the end of the pass.
                    DataRow row = m_DataSet.Tables["SpeedInvoiceDT"].NewRow();
                    // The id comes from the argument, while the date and time come from the loaded
                    // record.
                    row["SpeedInvoiceId"] = _SpeedInvoiceId;
                    row["StartDate"] = m_OldSpeedInvoiceDATA.StartDate;
                    row["StartTime"] = m_OldSpeedInvoiceDATA.StartTime;
                    row["CustomerCode"] = m_OldSpeedInvoiceDATA.theCustomer.CustomerCode;
                    // Blank text fields are replaced with "---", so an empty value prints as a
                    // visible dash and not as a gap.
                    if (row["CustomerCode"].ToString().Trim() == "")
                    {
                        row["CustomerCode"] = "---";
                    }
                    // First and last name are joined with a space. When both are empty the result
                    // is a single space, which trims to empty and so becomes "---".
                    row["CustomerName"] = m_OldSpeedInvoiceDATA.theCustomer.FirstName + " " + m_OldSpeedInvoiceDATA.theCustomer.LastName;
                    if (row["CustomerName"].ToString().Trim() == "")
                    {
                        row["CustomerName"] = "---";
                    }
                    row["Address"] = m_OldSpeedInvoiceDATA.theCustomer.Address;
                    if (row["Address"].ToString().Trim() == "")
                    {
                        row["Address"] = "---";
                    }
                    row["UserName"] = m_OldSpeedInvoiceDATA.theUser.UserName;
                    if (row["UserName"].ToString().Trim() == "")
                    {
                        row["UserName"] = "---";
                    }
                    // A sale with no courier record gets an empty name, which then turns into
                    // "---" below.
                    if (m_OldSpeedInvoiceDATA.TheSpeedInvoiceVaseteh.Thevaseteh != null)
                    {
                        row["PeikName"] = m_OldSpeedInvoiceDATA.TheSpeedInvoiceVaseteh.Thevaseteh.FirstName + " " + m_OldSpeedInvoiceDATA.TheSpeedInvoiceVaseteh.Thevaseteh.LastName;
                    }
                    else
                    {
                        row["PeikName"] = "";
                    }
                    if (row["PeikName"].ToString().Trim() == "")
                    {
                        row["PeikName"] = "---";
                    }
                    // Item-level values change per row. The product name and unit come from the
                    // objects attached to each item.
                    row["ProductName"] = m_OldSpeedInvoiceDATA.theSpeedInvoiceItem[i].TheProduct.ProductName;
                    row["Few"] = m_OldSpeedInvoiceDATA.theSpeedInvoiceItem[i].Few;
                    row["UOMName"] = m_OldSpeedInvoiceDATA.theSpeedInvoiceItem[i].theUOM.UOMName;
                    row["Price"] = m_OldSpeedInvoiceDATA.theSpeedInvoiceItem[i].Price;
                    row["TotalPrice"] = m_OldSpeedInvoiceDATA.theSpeedInvoiceItem[i].TotalPrice;
                    row["FNaghd"] = m_OldSpeedInvoiceDATA.FNaghd;
                    row["FNesieh"] = m_OldSpeedInvoiceDATA.FNesieh;
                    row["Bon"] = m_OldSpeedInvoiceDATA.Bon;
                    row["FCart"] = m_OldSpeedInvoiceDATA.Fcart;
                    row["SubTotalPrice"] = m_OldSpeedInvoiceDATA.SubTotalPrice;
                    row["TotalDiscount"] = m_OldSpeedInvoiceDATA.TotalDiscount;
                    row["TotalCharge"] = m_OldSpeedInvoiceDATA.TotalCharge;
                    row["Description"] = m_OldSpeedInvoiceDATA.Description;
                    if (row["Description"].ToString().Trim() == "")
                    {
                        row["Description"] = "---";
                    }
                    row["DeskNumber"] = m_OldSpeedInvoiceDATA.DeskNumber;
                    row["Outer_Order"] = m_OldSpeedInvoiceDATA.Outer_Order;
                    // PlaceId and KitchenId come from the product of each item, not from the sale.
                    row["PlaceId"] = m_OldSpeedInvoiceDATA.theSpeedInvoiceItem[i].TheProduct.PlaceId;
                    row["KitchenId"] = m_OldSpeedInvoiceDATA.theSpeedInvoiceItem[i].TheProduct.KitchenId;
                    row["ItemDescription"] = m_OldSpeedInvoiceDATA.theSpeedInvoiceItem[i].Description;
                    if (row["ItemDescription"].ToString().Trim() == "")
                    {
                        row["ItemDescription"] = "---";
                    }
                    row["InvoiceType"] = m_OldSpeedInvoiceDATA.InvoiceType;
                    row["LocationName"] = m_OldSpeedInvoiceDATA.TheLocation.LocationName;
                    if (row["LocationName"].ToString().Trim() == "")
                    {
                        row["LocationName"] = "---";
                    }
                    // FewGuest is written as text.
                    row["FewGuest"] = m_OldSpeedInvoiceDATA.FewGuest.ToString();
                    row["OfficeTel"] = m_OldSpeedInvoiceDATA.theCustomer.OfficeTel;
                    if (row["OfficeTel"].ToString().Trim() == "")
                    {
                        row["OfficeTel"] = "---";
                    }
                    row["OfficeMobile"] = m_OldSpeedInvoiceDATA.theCustomer.OfficeMobile;
                    if (row["OfficeMobile"].ToString().Trim() == "")
                    {
                        row["OfficeMobile"] = "---";
                    }
                    row["ProductCode"] = m_OldSpeedInvoiceDATA.theSpeedInvoiceItem[i].ProductCode;
                    // Per-item discount percent and value are stored even though the default
                    // template hides the discount column.
                    row["DiscountPercent"] = m_OldSpeedInvoiceDATA.theSpeedInvoiceItem[i].DiscountPercent;
                    row["DiscountValue"] = m_OldSpeedInvoiceDATA.theSpeedInvoiceItem[i].DiscountValue;
                    row["TotalProduct"] = m_OldSpeedInvoiceDATA.TotalProduct;
                    row["RowSubTotalPrice"] = m_OldSpeedInvoiceDATA.theSpeedInvoiceItem[i].SubTotalPrice;
                    row["CustomerMandeh"] = _MandehHesabPrevios;
                    string _ItemStartTime = m_OldSpeedInvoiceDATA.theSpeedInvoiceItem[i].FirstTime;
                    string _EndTime = m_OldSpeedInvoiceDATA.theSpeedInvoiceItem[i].EndTime;
                    // The worked-time column is filled only when an item has both a start and an
                    // end time as text. It holds quantity × elapsed minutes.
                    if (_ItemStartTime == "" || _EndTime == "")
                    {
                        // An empty string, not null, is written when either time is missing.
                        row["TimeWork"] = "";
                    }
                    else
                    {
                        // TimeSpan.Parse needs "HH:mm"-style text. Other text throws and stops the
                        // print.
                        TimeSpan theStartTime = TimeSpan.Parse(_ItemStartTime);
                        TimeSpan theEndTime = TimeSpan.Parse(_EndTime);
                        // When the end is earlier than the start, this difference is negative, and
                        // the block below then replaces the value computed from it.
                        TimeSpan res = (theEndTime - theStartTime);
                        // TotalHours times 60 gives minutes, which are multiplied by the quantity.
                        // From 10:00 to 11:30 with a quantity of 3, this is 60 × 3 × 1.5 = 270.
                        // The result passes through FixedMyNumber before it is stored.
                        string AnalysisResult = m_CommonDA.FixedMyNumber((60 * m_OldSpeedInvoiceDATA.theSpeedInvoiceItem[i].Few * (decimal)res.TotalHours).ToString());
                        // An end time earlier than the start means the work ran past midnight, so
                        // the end is moved to the next day. With a start of 23:30, an end of 00:30
                        // and a quantity of 2, the result is 60 × 2 × 1 = 120. The times are cut
                        // by fixed position, so they must be zero-padded "HH:mm".
                        if (theEndTime < theStartTime)
                        {//theEndTime<theStartTime فردا
                            // Today's and tomorrow's dates only serve to put the two times one day
                            // apart. Which dates they are does not change the difference.
                            DateTime today = DateTime.Now;
                            DateTime lastnight = today.AddDays(1);
                            DateTime _startTime = new DateTime(today.Year, today.Month, today.Day, Convert.ToInt32(_ItemStartTime.Substring(0, 2)), Convert.ToInt32(_ItemStartTime.Substring(3, 2)), 0);
                            DateTime _endTime = new DateTime(lastnight.Year, lastnight.Month, lastnight.Day, Convert.ToInt32(_EndTime.Substring(0, 2)), Convert.ToInt32(_EndTime.Substring(3, 2)), 0);
                            // Here the minutes are recomputed from full date-times, replacing the
                            // value built from the negative difference.
                            AnalysisResult = m_CommonDA.FixedMyNumber((60 * m_OldSpeedInvoiceDATA.theSpeedInvoiceItem[i].Few * (decimal)(_endTime.Subtract(_startTime).TotalHours)).ToString());
                        }
                        row["TimeWork"] = AnalysisResult;
                    }
                    // The row is added only after every column has been filled, including the
                    // worked-time column.
                    m_DataSet.Tables["SpeedInvoiceDT"].Rows.Add(row);
                }
                OldSpeedInvoiceAdjustmentDA m_OldSpeedInvoiceAdjustmentDA = new OldSpeedInvoiceAdjustmentDA();
                // Adjustments come from the older adjustment table and are matched by id, stored
                // date and start time, as in the formal branch.
                IList<OldSpeedInvoiceAdjustmentDATA> AdjustmentList = m_OldSpeedInvoiceAdjustmentDA.GetSpeedInvoiceAdjustmentBySpeedInvoiceId(_SpeedInvoiceId, m_OldSpeedInvoiceDATA.StartDate, _StartTime);
                // Each amount stays 0 when the sale has no adjustment of that kind.
                decimal Service = 0;
                decimal Afzoodeh = 0;
                decimal Discount = 0;
                // The adjustment ids that mean service, VAT and discount come from global
                // settings. They are separate from the fixed ids 6, 8 and 1 used for the captions
                // later.
                int ForiServiceAdjustmentId = m_SoftwareSettingDA.GetIdByName("ForiServiceAdjustmentId");
                int ForiAfzoodehAdjustmentId = m_SoftwareSettingDA.GetIdByName("ForiAfzoodehAdjustmentId");
                int ForiTakhfifAdjustmentId = m_SoftwareSettingDA.GetIdByName("ForiTakhfifAdjustmentId");
                // Only the three adjustments configured as service, VAT and discount are kept. If
                // one kind appears twice, the later row replaces the earlier one and they are not
                // summed. Other adjustment kinds are ignored.
                for (int i = 0; i < AdjustmentList.Count; i++)
                {
                    // The discount test comes first, so if two of these settings hold the same id,
                    // the amount is counted as discount.
                    if (AdjustmentList[i].AdjustmentId == ForiTakhfifAdjustmentId)
                    {
                        Discount = AdjustmentList[i].Amount;
                    }
                    else if (AdjustmentList[i].AdjustmentId == ForiServiceAdjustmentId)
                    {
                        Service = AdjustmentList[i].Amount;
                    }
                    else if (AdjustmentList[i].AdjustmentId == ForiAfzoodehAdjustmentId)
                    {
                        Afzoodeh = AdjustmentList[i].Amount;
                    }
                }
                // Exactly one adjustment row is written, even when the sale has no adjustments, so
                // the report always finds the three amounts.
                DataRow rowAdjustment = m_DataSet.Tables["SpeedAdjustmentDT"].NewRow();
                rowAdjustment["SpeedInvoiceId"] = _SpeedInvoiceId;
                rowAdjustment["Service"] = Service;
                rowAdjustment["Afzoodeh"] = Afzoodeh;
                rowAdjustment["Discount"] = Discount;
                m_DataSet.Tables["SpeedAdjustmentDT"].Rows.Add(rowAdjustment);
                // All rows of dbo.InvoiceArm are loaded for the logo section. CommandTimeout 0
                // lets this query wait with no time limit.
                cmd.CommandText = "SELECT     InvoiceArm As Arm FROM         dbo.InvoiceArm";
                sqlConnection.Open();
                m_SqlDataAdapter = new SqlDataAdapter(cmd.CommandText, sqlConnection);
                m_SqlDataAdapter.SelectCommand.CommandTimeout = 0;
                // The Arm rows go into SpeedInvoiceArmDT as they are read.
                m_SqlDataAdapter.Fill(m_DataSet.Tables["SpeedInvoiceArmDT"]);
                sqlConnection.Close();
                // The address and code objects are in Section4, beside the closing box.
                FieldObject Address1 = sec4.ReportObjects["Address1"] as FieldObject;
                FieldObject CustomerCode1 = sec4.ReportObjects["CustomerCode1"] as FieldObject;
                TextObject Text_Code = sec4.ReportObjects["Text_Code"] as TextObject;
                // Address and customer code are hidden by default and shown only for customers
                // whose own flags ask for them.
                Address1.ObjectFormat.EnableSuppress = true;
                CustomerCode1.ObjectFormat.EnableSuppress = true;
                Text_Code.ObjectFormat.EnableSuppress = true;
                // These flags belong to the customer record on the sale, not to a user or machine
                // setting.
                if (m_OldSpeedInvoiceDATA.theCustomer.PrintAddress)
                {
                    Address1.ObjectFormat.EnableSuppress = false;
                }
                if (m_OldSpeedInvoiceDATA.theCustomer.PrintCode)
                {
                    CustomerCode1.ObjectFormat.EnableSuppress = false;
                    Text_Code.ObjectFormat.EnableSuppress = false;
                }
                // The desk-number label is fetched as a FieldObject, like the desk number itself.
                FieldObject Text_DeskNumber = sec2.ReportObjects["Text_DeskNumber"] as FieldObject;
                FieldObject DeskNumber = sec2.ReportObjects["DeskNumber"] as FieldObject;
                // The desk number is shown only for invoice types 'D' and 'R'. The test uses the
                // form's MyInvoiceType and not the type stored on this sale.
                if (MyInvoiceType != 'D' && MyInvoiceType != 'R')
                {
                    Text_DeskNumber.ObjectFormat.EnableSuppress = true;
                    DeskNumber.ObjectFormat.EnableSuppress = true;
                }
                #region چاپ بارکد QR
                // The payable total is the subtotal plus service plus VAT minus discount,
                // truncated to a whole number. With 500000 + 50000 + 0 - 20000 it is 530000.
                long TotalPrice = Convert.ToInt64(m_OldSpeedInvoiceDATA.SubTotalPrice + Service + Afzoodeh - Discount);
                // A per-machine switch.
                bool IsPrintQRBarcode = m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "PrintQRBarcode");
                // The QR section prints only when this machine enables it and both codes come back
                // non-empty. In every other case the section is hidden, so there is no empty
                // frame.
                if (IsPrintQRBarcode)
                {
                    string QRBarcode1 = "", QRBarcode2 = "";
                    // The total is rounded through Gerdkardan before it goes in. The two QR
                    // strings come back through out parameters and start empty.
                    PrintQRBarcodeinPrint(m_CommonDA.Gerdkardan(TotalPrice), out QRBarcode1, out QRBarcode2);
                    if (QRBarcode1 != "" && QRBarcode2 != "")
                    {
                        DataRow rowQR = m_DataSet.Tables["QRDT"].NewRow();
                        // The QR codes arrive as base64 text and are turned into bytes for the
                        // image columns.
                        rowQR["QR1"] = Picture_Helper.ConvertBase64ToByte(QRBarcode1);
                        rowQR["QR2"] = Picture_Helper.ConvertBase64ToByte(QRBarcode2);
                        // At most one QR row is ever added.
                        m_DataSet.Tables["QRDT"].Rows.Add(rowQR);
                    }
                    else
                    {
                        m_CrystalReport.ReportFooterSection_QR.SectionFormat.EnableSuppress = true;
                    }
                }
                else
                {
                    m_CrystalReport.ReportFooterSection_QR.SectionFormat.EnableSuppress = true;
                }
                #endregion چاپ بارکد QR
                // The data source has to be set before SetParameterValue; otherwise Crystal
                // discards the parameter values when the data is attached.
                m_CrystalReport.SetDataSource(m_DataSet);
                // The grand-total parameter uses the same rounded total that went to the QR codes,
                // so the printed total matches them.
                m_CrystalReport.SetParameterValue("JameKoleInvoice", m_CommonDA.Gerdkardan((long)TotalPrice));
                // The VAT shown is 8.2569% of the payable total, then rounded by Gerdkardan. For
                // 530000 that is 530000 × 8.2569 / 100 ≈ 43761 before rounding. Convert.ToInt64
                // rounds half to even.
                long afzoode = m_CommonDA.Gerdkardan(Convert.ToInt64(TotalPrice * 8.2569 / 100d));
                m_CrystalReport.SetParameterValue("AfzoodehSoori", afzoode);
                // Header texts are per-user settings. The text goes in as a parameter, while the
                // object's font and position were set earlier.
                string Sarbarg1 = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceSarbarg1");
                // The first header band is hidden only when there is no border and no header 1
                // text, so an empty border box is never printed.
                if (!m_SetupNetDA.GetBoolByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRepBorder") && Sarbarg1.Trim() == "")
                {
                    m_CrystalReport.ReportHeaderSection3.SectionFormat.EnableSuppress = true;
                }
                // The shared field is replaced again. The HasArm and currency lookups below read
                // through this instance.
                m_InvoicePrintSettingDA = new InvoicePrintSettingDA();
                m_CrystalReport.SetParameterValue("Sarbarg1", Sarbarg1);
                string Sarbarg2 = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceSarbarg2");
                // Header 2's band is hidden on blank text alone. Unlike header 1, the border
                // setting plays no part here.
                if (Sarbarg2.Trim() == "")
                {
                    m_CrystalReport.ReportHeaderSection2.SectionFormat.EnableSuppress = true;
                }
                m_CrystalReport.SetParameterValue("Sarbarg2", Sarbarg2);
                // Three more per-machine flags each hide one footer section when set. When a flag
                // is clear, its section keeps its design state.
                if (m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "DontShowNakhalesRowInFori"))
                {
                    m_CrystalReport.ReportFooterSection_Nakhales.SectionFormat.EnableSuppress = true;
                }
                if (m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "DontShowEzafatKosoratInFori"))
                {
                    m_CrystalReport.ReportFooterSection_Adjustment.SectionFormat.EnableSuppress = true;
                }
                if (m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "DontShowNahveTasviyehInFori"))
                {
                    m_CrystalReport.ReportFooterSection_Tasviyeh.SectionFormat.EnableSuppress = true;
                }
                // The shamsi date is cut by fixed position and must be "yyyy/MM/dd". The start
                // time must be "HH:mm:ss". Both are joined with the invoice id into one digit
                // string for the barcode, for example 14020105 + 123045 + 77.
                string myPersianDate = m_CommonDA.MiladiToShamsi(m_OldSpeedInvoiceDATA.StartDate);
                string LastYear = myPersianDate.Substring(0, 4);
                string LastMonth = myPersianDate.Substring(5, 2);
                string LastDay = myPersianDate.Substring(8, 2);
                // The id comes from the loaded record, not from the argument.
                string InvoiceID = m_OldSpeedInvoiceDATA.SpeedInvoiceId.ToString();
                string LastHour = m_OldSpeedInvoiceDATA.StartTime.Substring(0, 2);
                string LastMinute = m_OldSpeedInvoiceDATA.StartTime.Substring(3, 2);
                string LastSecond = m_OldSpeedInvoiceDATA.StartTime.Substring(6, 2);
                string combTotal = LastHour + LastMinute + LastSecond;
                m_CrystalReport.SetParameterValue("TotalBarcode", LastYear + LastMonth + LastDay + combTotal + InvoiceID);
                // The five footer texts are passed as they are. Unlike the formal branch, an empty
                // text is not turned into a space.
                string Endcomment1 = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment1");
                string Endcomment2 = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment2");
                string Endcomment3 = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment3");
                string Endcomment4 = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment4");
                string Endcomment5 = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment5");
                m_CrystalReport.SetParameterValue("EndComment1", Endcomment1);
                // Parameters 2 to 5 are named "Endcomment" with a lower-case c, and Crystal
                // parameter names have to match the report definition.
                m_CrystalReport.SetParameterValue("Endcomment2", Endcomment2);
                m_CrystalReport.SetParameterValue("Endcomment3", Endcomment3);
                m_CrystalReport.SetParameterValue("Endcomment4", Endcomment4);
                m_CrystalReport.SetParameterValue("Endcomment5", Endcomment5);
                TextObject TextObj = sec1.ReportObjects["Arm1"] as TextObject;
                // HasArm and the currency text are global invoice print settings.
                m_CrystalReport.SetParameterValue("HasArm", m_InvoicePrintSettingDA.GetBoolByName("HasArm"));
                m_CrystalReport.SetParameterValue("CurrencyText", m_InvoicePrintSettingDA.GetStringLowByName("UnitMali"));
                // The customer's print flags are also passed as parameters, in addition to the
                // object suppression done above.
                m_CrystalReport.SetParameterValue("PrintCode", m_OldSpeedInvoiceDATA.theCustomer.PrintCode);
                m_CrystalReport.SetParameterValue("PrintAddress", m_OldSpeedInvoiceDATA.theCustomer.PrintAddress);
                // The same per-machine flag that hid the horizontal detail line earlier.
                m_CrystalReport.SetParameterValue("WithProductCode", m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "SpeedPrintWithProductCode"));
                m_CrystalReport.SetParameterValue("PrintCommentRowInFori", m_SoftwareSettingDA.GetBoolByName("PrintCommentRowInFori"));
                bool KalamNoPrint = m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "KalamNoPrint");
                // A single space, not an empty string, is passed when the Kalam line is turned
                // off, and that report section is hidden as well.
                string Kalam = " ";
                if (!KalamNoPrint)
                {
                    KalamDA m_KalamDA = new KalamDA();
                    // The Kalam text is fetched only when the line is to print.
                    Kalam = m_KalamDA.GetKalam();
                }
                else
                {
                    m_CrystalReport.ReportFooterSection_Kalam.SectionFormat.EnableSuppress = true;
                }
                m_CrystalReport.SetParameterValue("Kalam", Kalam);
                bool NoPrintWelvevikSite = m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "NoPrintWelvevikSite");
                // True hides the section, so the flag value is used as it is.
                m_CrystalReport.ReportFooterSection_PoweredBy.SectionFormat.EnableSuppress = NoPrintWelvevikSite;
                // Text_Title is in Section4.
                TextObject Text_Title = sec4.ReportObjects["Text_Title"] as TextObject;
                // Takeaway/dine-in text is never shown for type 'S'. For other types it appears
                // only when the software setting is on, and it depends on Outer_Order.
                if (m_OldSpeedInvoiceDATA.InvoiceType == 'S')
                {
                    Text_Title.ObjectFormat.EnableSuppress = true;
                }
                else
                    if (m_SoftwareSettingDA.GetBoolByName("Text_Title"))
                    {
                        // Outer_Order true prints the first text and false prints the second.
                        if (m_OldSpeedInvoiceDATA.Outer_Order)
                        {
                            Text_Title.Text = "بیرون بَر";
                        }
                        else
                        {
                            Text_Title.Text = "حضوری";
                        }
                    }
                    else
                    {
                        Text_Title.ObjectFormat.EnableSuppress = true;
                    }
                // Adjustment ids 6, 8 and 1 supply the captions for service, VAT and discount. If
                // any caption is null, a warning is shown and nothing is printed, after all the
                // earlier setup work.
                AdjustmentDATA m_AdjustmentDATA = m_AdjustmentDA.GetById(6);
                // Only null stops the print. An empty caption passes.
                if (m_AdjustmentDATA.AdjustmentAliasName == null)
                {
                    MsgBox.ShowMessage(0, "حق سرویس در برنامه مشخص نشده است", " ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    // The warning is shown and the method returns without printing.
                    return;
                }
                m_CrystalReport.SetParameterValue("ServiceText", m_AdjustmentDATA.AdjustmentAliasName);
                m_AdjustmentDATA = m_AdjustmentDA.GetById(8);
                if (m_AdjustmentDATA.AdjustmentAliasName == null)
                {
                    MsgBox.ShowMessage(0, "ارزش افزوده در برنامه مشخص نشده است", " ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    return;
                }
                m_CrystalReport.SetParameterValue("AfzoodehText", m_AdjustmentDATA.AdjustmentAliasName);
                m_AdjustmentDATA = m_AdjustmentDA.GetById(1);
                if (m_AdjustmentDATA.AdjustmentAliasName == null)
                {
                    MsgBox.ShowMessage(0, "تخفیف فروش در برنامه مشخص نشده است", " ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    return;
                }
                m_CrystalReport.SetParameterValue("DiscountText", m_AdjustmentDATA.AdjustmentAliasName);
                // The lottery sections are always hidden on a reprint. Their parameters still have
                // to be given values, because Crystal asks at print time for any parameter that
                // has none.
                m_CrystalReport.ReportFooterSection_Lottery1.SectionFormat.EnableSuppress = true;
                m_CrystalReport.ReportFooterSection_Text2Lottery.SectionFormat.EnableSuppress = true;
                // Zero ids and empty texts fill the lottery parameters that the hidden sections
                // would otherwise use.
                m_CrystalReport.SetParameterValue("LotteryId", 0);
                m_CrystalReport.SetParameterValue("NewLotteryId", 0);
                m_CrystalReport.SetParameterValue("Text1Lottery", "");
                m_CrystalReport.SetParameterValue("Text2Lottery", "");
                string myNewPersianDate = m_CommonDA.MiladiToShamsi(System.DateTime.Now);
                // The lottery date is today's date passed through a Shamsi conversion and back to
                // a Gregorian value.
                m_CrystalReport.SetParameterValue("LotteryDate", m_CommonDA.ShamsiToMiladi(myNewPersianDate));
                bool DontPrintLotteryDate = m_SoftwareSettingDA.GetBoolByName("DontPrintLotteryDate");
                m_CrystalReport.SetParameterValue("DontPrintLotteryDate", DontPrintLotteryDate);
                // One copy is printed with collation off, and every page is printed because the
                // page range is 0 to 0.
                m_CrystalReport.PrintToPrinter(1, false, 0, 0);
                // The dataset reference is dropped before the report is released.
                m_DataSet = null;
                // Close, Dispose and a forced garbage collection release the report engine's
                // native handles after each print. Without this, repeated reprints can run into
                // Crystal's job limit.
                m_CrystalReport.Close();
                m_CrystalReport.Dispose();
                GC.Collect();
                GC.WaitForPendingFinalizers();
                #endregion Old SpeedInvoice
            }
            #endregion چاپ سریع فاکتور فرش
            else
            {
                #region چاپ سریع فاکتور رسمی
                // The formal branch builds a different report class and fills the same typed
                // dataset, with fewer fields and with no QR, balance, lottery or Kalam parts.
                SpeedInvoiceRasmi_CrystalReport m_CrystalReport = new SpeedInvoiceRasmi_CrystalReport();
                // The shared field again. It is replaced once more before the currency parameter
                // reads it.
                m_InvoicePrintSettingDA = new InvoicePrintSettingDA();
                #region Initialize
                MyPcDefaultDA m_MyPcDefaultDA = new MyPcDefaultDA();
                AdjustmentDA m_AdjustmentDA = new AdjustmentDA();
                // A local OldSpeedInvoiceDA is created here, and this branch uses it for the sale
                // lookup.
                OldSpeedInvoiceDA m_OldSpeedInvoiceDA = new OldSpeedInvoiceDA();
                PrinterSettings printSettings = new PrinterSettings();
                PrintDocument pd = new PrintDocument();
                #endregion Initialize
                string myPrinter = "";
                string myPaperSize = "";
                // The formal printer and paper use their own per-machine keys, separate from the
                // receipt keys.
                myPrinter = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "DefaultRasmiPrinterName");
                myPaperSize = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "DefaultRasmiPaperSize");
                // The formal layout has no silent default. When either setting is missing, the
                // user is warned and chooses a printer, and cancelling stops the print. The choice
                // is not saved, so the prompt appears again next time.
                if (myPrinter == "" || myPaperSize == "")
                {
                    System.Windows.Forms.MessageBox.Show("کاربر گرامی : تنظیمات چاپگر رسمی را انجام نداده اید");
                    // The dialog opens with the Windows default printer selected.
                    myPrinter = printSettings.DefaultPageSettings.PrinterSettings.PrinterName;
                    myPaperSize = printSettings.DefaultPageSettings.PaperSize.PaperName;
                    printDialog1.ShowNetwork = true;
                    // UseEXDialog is off, so the standard dialog is shown rather than the extended
                    // one.
                    printDialog1.UseEXDialog = false;
                    printDialog1.PrinterSettings.PrinterName = myPrinter;
                    if (printDialog1.ShowDialog() == DialogResult.OK)
                    {
                        // The paper is the chosen printer's default paper, not one picked
                        // separately.
                        myPrinter = printDialog1.PrinterSettings.PrinterName;
                        myPaperSize = printDialog1.PrinterSettings.DefaultPageSettings.PaperSize.PaperName;
                    }
                    else
                    {
                        return;
                    }
                }
                // From here on the setup matches the receipt branch, with Rasmi keys for margins,
                // fonts and templates.
                pd.PrinterSettings.PrinterName = myPrinter;
                m_CrystalReport.PrintOptions.PrinterName = myPrinter;
                PageMargins pageMargins = new PageMargins();
                // Margin steps are again multiplied by 55, from the formal per-user keys.
                int KosoorRight = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRasmiRightFori");
                int KosoorLeft = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRasmiLeftFori");
                pageMargins.topMargin = 0;
                pageMargins.rightMargin = KosoorRight * 55;
                pageMargins.leftMargin = KosoorLeft * 55;
                pageMargins.bottomMargin = 0;
                m_CrystalReport.PrintOptions.ApplyPageMargins(pageMargins);
                for (int i = 0; i < pd.PrinterSettings.PaperSizes.Count; i++)
                {
                    int mykind = 0;
                    if (pd.PrinterSettings.PaperSizes[i].PaperName == myPaperSize)
                    {
                        mykind = Convert.ToInt32(pd.PrinterSettings.PaperSizes[i].RawKind);
                        m_CrystalReport.PrintOptions.PaperSize = (CrystalDecisions.Shared.PaperSize)mykind;
                        break;
                    }
                }
                m_CrystalReport.PrintOptions.PaperSource = CrystalDecisions.Shared.PaperSource.Auto;
                // Only the formal invoice can be printed in landscape, driven by a per-machine
                // setting.
                if (m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "IsLandScapeRasmi"))
                {
                    m_CrystalReport.PrintOptions.PaperOrientation = CrystalDecisions.Shared.PaperOrientation.Landscape;
                }
                else
                {
                    m_CrystalReport.PrintOptions.PaperOrientation = CrystalDecisions.Shared.PaperOrientation.Portrait;
                }
                // The width is read after the orientation is set, so a landscape page gives the
                // larger content width to the layout below.
                int _Width = m_CrystalReport.PrintOptions.PageContentWidth;
                CrystalDecisions.CrystalReports.Engine.Section sec1 = m_CrystalReport.ReportDefinition.Sections["Section1"];
                CrystalDecisions.CrystalReports.Engine.Section sec2 = m_CrystalReport.ReportDefinition.Sections["Section2"];
                CrystalDecisions.CrystalReports.Engine.Section sec3 = m_CrystalReport.ReportDefinition.Sections["Section3"];
                CrystalDecisions.CrystalReports.Engine.Section sec4 = m_CrystalReport.ReportDefinition.Sections["Section4"];
                // This report has a fifth section. Here Section5 holds both footer lines, and
                // Section4 holds the closing box and the description.
                CrystalDecisions.CrystalReports.Engine.Section sec5 = m_CrystalReport.ReportDefinition.Sections["Section5"];
                SoftwareSettingDA m_SoftwareSettingDA = new SoftwareSettingDA();
                FieldObject SarbargObj1 = sec2.ReportObjects["Sarbarg1"] as FieldObject;
                // Header 1 uses > here, unlike the receipt branch. An exact fit still gives Left
                // 0.
                if ((_Width - (SarbargObj1.Width)) > 0)
                {
                    SarbargObj1.Left = (_Width - (SarbargObj1.Width)) / 2;
                }
                else
                {
                    SarbargObj1.Left = 0;
                }
                SarbargObj1.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;
                string FName = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRasmiSarbarg1FontName");
                string FStyle = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRasmiSarbarg1FontStyle");
                System.Drawing.FontStyle NewFStyle = System.Drawing.FontStyle.Regular;
                if (FStyle.ToLower().IndexOf("bold") >= 0)
                    NewFStyle = System.Drawing.FontStyle.Bold;
                if (FStyle.ToLower().IndexOf("regular") >= 0)
                    NewFStyle = System.Drawing.FontStyle.Regular;
                if (FStyle.ToLower().IndexOf("italic") >= 0)
                    NewFStyle |= System.Drawing.FontStyle.Italic;
                if (FStyle.ToLower().IndexOf("strikeout") >= 0)
                    NewFStyle |= System.Drawing.FontStyle.Strikeout;
                if (FStyle.ToLower().IndexOf("underline") >= 0)
                    NewFStyle |= System.Drawing.FontStyle.Underline;
                int fSize = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRasmiSarbarg1FontSize");
                int fColorCode = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRasmiSarbarg1ForeColorCode");
                SarbargObj1.Color = System.Drawing.Color.FromArgb(fColorCode);
                System.Drawing.Font font = new System.Drawing.Font("B Tehran", 20, System.Drawing.FontStyle.Bold);
                if (FName != "")
                    font = new System.Drawing.Font(FName, fSize, NewFStyle);
                SarbargObj1.ApplyFont(font);
                // Header 2 repeats the header 1 steps with the Rasmi keys and the same B Tehran 20
                // bold default.
                FieldObject SarbargObj2 = sec2.ReportObjects["Sarbarg2"] as FieldObject;
                if ((_Width - (SarbargObj2.Width)) > 0)
                {
                    SarbargObj2.Left = (_Width - (SarbargObj2.Width)) / 2;
                }
                else
                {
                    SarbargObj2.Left = 0;
                }
                SarbargObj2.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;
                FName = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRasmiSarbarg2FontName");
                FStyle = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRasmiSarbarg2FontStyle");
                NewFStyle = System.Drawing.FontStyle.Regular;
                if (FStyle.ToLower().IndexOf("bold") >= 0)
                    NewFStyle = System.Drawing.FontStyle.Bold;
                if (FStyle.ToLower().IndexOf("regular") >= 0)
                    NewFStyle = System.Drawing.FontStyle.Regular;
                if (FStyle.ToLower().IndexOf("italic") >= 0)
                    NewFStyle |= System.Drawing.FontStyle.Italic;
                if (FStyle.ToLower().IndexOf("strikeout") >= 0)
                    NewFStyle |= System.Drawing.FontStyle.Strikeout;
                if (FStyle.ToLower().IndexOf("underline") >= 0)
                    NewFStyle |= System.Drawing.FontStyle.Underline;
                fSize = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRasmiSarbarg2FontSize");
                fColorCode = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRasmiSarbarg2ForeColorCode");
                SarbargObj2.Color = System.Drawing.Color.FromArgb(fColorCode);
                font = new System.Drawing.Font("B Tehran", 20, System.Drawing.FontStyle.Bold);
                if (FName != "")
                    font = new System.Drawing.Font(FName, fSize, NewFStyle);
                SarbargObj2.ApplyFont(font);
                #region پانوشت
                // Each formal footer line is centred against its own width.
                FieldObject EndComment1Obj = sec5.ReportObjects["EndComment1"] as FieldObject;
                if ((_Width - (EndComment1Obj.Width)) >= 0)
                {
                    EndComment1Obj.Left = (_Width - (EndComment1Obj.Width)) / 2;
                }
                else
                {
                    EndComment1Obj.Left = 0;
                }
                EndComment1Obj.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;
                FName = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRasmiEndComment1FontName");
                FStyle = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRasmiEndComment1FontStyle");
                NewFStyle = System.Drawing.FontStyle.Regular;
                if (FStyle.ToLower().IndexOf("bold") >= 0)
                    NewFStyle = System.Drawing.FontStyle.Bold;
                if (FStyle.ToLower().IndexOf("regular") >= 0)
                    NewFStyle = System.Drawing.FontStyle.Regular;
                if (FStyle.ToLower().IndexOf("italic") >= 0)
                    NewFStyle |= System.Drawing.FontStyle.Italic;
                if (FStyle.ToLower().IndexOf("strikeout") >= 0)
                    NewFStyle |= System.Drawing.FontStyle.Strikeout;
                if (FStyle.ToLower().IndexOf("underline") >= 0)
                    NewFStyle |= System.Drawing.FontStyle.Underline;
                fSize = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRasmiEndComment1FontSize");
                fColorCode = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRasmiEndComment1ForeColorCode");
                EndComment1Obj.Color = System.Drawing.Color.FromArgb(fColorCode);
                font = new System.Drawing.Font("B Tehran", 11, System.Drawing.FontStyle.Bold);
                if (FName != "")
                    font = new System.Drawing.Font(FName, fSize, NewFStyle);
                EndComment1Obj.ApplyFont(font);
                FieldObject EndComment2Obj = sec5.ReportObjects["EndComment2"] as FieldObject;
                if ((_Width - (EndComment2Obj.Width)) >= 0)
                {
                    EndComment2Obj.Left = (_Width - (EndComment2Obj.Width)) / 2;
                }
                else
                {
                    EndComment2Obj.Left = 0;
                }
                EndComment2Obj.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;
                FName = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRasmiEndComment2FontName");
                FStyle = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRasmiEndComment2FontStyle");
                NewFStyle = System.Drawing.FontStyle.Regular;
                if (FStyle.ToLower().IndexOf("bold") >= 0)
                    NewFStyle = System.Drawing.FontStyle.Bold;
                if (FStyle.ToLower().IndexOf("regular") >= 0)
                    NewFStyle = System.Drawing.FontStyle.Regular;
                if (FStyle.ToLower().IndexOf("italic") >= 0)
                    NewFStyle |= System.Drawing.FontStyle.Italic;
                if (FStyle.ToLower().IndexOf("strikeout") >= 0)
                    NewFStyle |= System.Drawing.FontStyle.Strikeout;
                if (FStyle.ToLower().IndexOf("underline") >= 0)
                    NewFStyle |= System.Drawing.FontStyle.Underline;
                fSize = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRasmiEndComment2FontSize");
                fColorCode = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRasmiEndComment2ForeColorCode");
                EndComment2Obj.Color = System.Drawing.Color.FromArgb(fColorCode);
                font = new System.Drawing.Font("B Tehran", 11, System.Drawing.FontStyle.Bold);
                if (FName != "")
                    font = new System.Drawing.Font(FName, fSize, NewFStyle);
                EndComment2Obj.ApplyFont(font);
                #endregion پانوشت
                BoxObject Box_Top = sec2.ReportObjects["Box_Top"] as BoxObject;
                // The top box wraps header 1 with a 30-unit gap on the left. Its right edge sits
                // at Left + width + 30, so it reaches the header's right edge and not 30 past it.
                Box_Top.Left = SarbargObj1.Left - 30;
                // With header 1 at Left 500 and 3000 wide, the box runs from 470 to 3500.
                Box_Top.Right = Box_Top.Left + SarbargObj1.Width + 30;
                if (!m_SetupNetDA.GetBoolByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRasmiRepBorder"))
                {
                    Box_Top.ObjectFormat.EnableSuppress = true;
                }
                // Box_End, TitleBox and BoxDetail are stretched across the width as in the receipt
                // branch. Line_Sarbarg2, Line_End2 and the store-price line are not touched here.
                BoxObject Box_End = sec4.ReportObjects["Box_End"] as BoxObject;
                Box_End.Left = 0;
                Box_End.Right = _Width;
                BoxObject TitleBox = sec2.ReportObjects["TitleBox"] as BoxObject;
                TitleBox.Left = 0;
                TitleBox.Right = _Width;
                TitleBox.EnableExtendToBottomOfSection = true; ;
                BoxObject BoxDetailObj = sec3.ReportObjects["BoxDetail"] as BoxObject;
                BoxDetailObj.Left = 0;
                BoxDetailObj.Right = _Width;
                BoxDetailObj.Top = 0;
                BoxDetailObj.Bottom = 0;
                LineObject LineHorDetailObj = sec3.ReportObjects["LineHorDetail"] as LineObject;
                LineHorDetailObj.Left = 0;
                LineHorDetailObj.Right = m_CrystalReport.PrintOptions.PageContentWidth;
                LineHorDetailObj.EnableExtendToBottomOfSection = true;
                // No product-code flag is checked in this branch. Only the per-user line setting
                // decides.
                if (m_SetupNetDA.GetBoolByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRasmiHorLine"))
                {
                    LineHorDetailObj.Left = 0;
                    LineHorDetailObj.Right = m_CrystalReport.PrintOptions.PageContentWidth;
                    LineHorDetailObj.EnableExtendToBottomOfSection = true;
                }
                else
                {
                    LineHorDetailObj.ObjectFormat.EnableSuppress = true;
                }
                #region Set Row
                int taDafter = 0;
                int lastFieldDafter = taDafter;
                // Formal templates are read under the group name SpeedInvoiceRasmiSetting, with
                // their own per-user default template name.
                string Ghalebname = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRasmiRepDefaultName");
                AdvancedPrintSetupDA m_AdvancedPrintSetupDA = new AdvancedPrintSetupDA();
                IList<AdvancedPrintSetupDATA> TheList = m_AdvancedPrintSetupDA.GetByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRasmiSetting", Ghalebname);
                if (TheList.Count == 0)
                {
                    TheList = new List<AdvancedPrintSetupDATA>();
                    int myID = 1;
                    // The built-in formal column set adds a row-number column and shows the unit.
                    // It has no discount column.
                    TheList.Add(new AdvancedPrintSetupDATA("Row", "ردیف", "ردیف", true, myID++, "B Nazanin", 10, System.Drawing.Color.Black.ToArgb(), "Bold", 2, 7));
                    TheList.Add(new AdvancedPrintSetupDATA("ProductName", "نام کالا", "نام کالا", true, myID++, "B Tehran", 10, System.Drawing.Color.Black.ToArgb(), "Bold", 3, 30));
                    TheList.Add(new AdvancedPrintSetupDATA("Few", "تعداد", "تعداد", true, myID++, "B Nazanin", 10, System.Drawing.Color.Black.ToArgb(), "Bold", 2, 7));
                    TheList.Add(new AdvancedPrintSetupDATA("UOMName", "نام واحد", "واحد", true, myID++, "B Tehran", 10, System.Drawing.Color.Black.ToArgb(), "Bold", 2, 8));
                    TheList.Add(new AdvancedPrintSetupDATA("Price", "قیمت واحد", "فی", true, myID++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", 2, 15));
                    // The default widths are 7 + 30 + 7 + 8 + 15 + 25 = 92 steps, or 5060 units,
                    // and six 40-unit gaps make 5300 units. All six columns fit only when the
                    // printable width is at least 5300.
                    TheList.Add(new AdvancedPrintSetupDATA("TotalPrice", "جمع خالص", "جمع خالص", true, myID++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", 2, 25));
                }
                int k = 0;
                FieldObject FldOBJ;
                TextObject txtOBJ;
                // The same right-to-left loop as the receipt branch. It uses the Rasmi
                // vertical-line key and gives no font to a store-price field.
                for (k = 0; k < TheList.Count; k++)
                {
                    FldOBJ = sec3.ReportObjects[TheList[k].FieldName] as FieldObject;
                    txtOBJ = sec3.ReportObjects[TheList[k].FieldName + "1"] as TextObject;
                    if (TheList[k].Namayesh)
                    {
                        if (FldOBJ != null)
                        {
                            System.Drawing.FontStyle NewStyle = System.Drawing.FontStyle.Regular;
                            if (TheList[k].GhalamStyle.ToLower().IndexOf("bold") >= 0)
                                NewStyle = System.Drawing.FontStyle.Bold;
                            if (TheList[k].GhalamStyle.ToLower().IndexOf("regular") >= 0)
                                NewStyle = System.Drawing.FontStyle.Regular;
                            if (TheList[k].GhalamStyle.ToLower().IndexOf("italic") >= 0)
                                NewStyle |= System.Drawing.FontStyle.Italic;
                            if (TheList[k].GhalamStyle.ToLower().IndexOf("strikeout") >= 0)
                                NewStyle |= System.Drawing.FontStyle.Strikeout;
                            if (TheList[k].GhalamStyle.ToLower().IndexOf("underline") >= 0)
                                NewStyle |= System.Drawing.FontStyle.Underline;
                            System.Drawing.Font NewFont = new System.Drawing.Font(TheList[k].GhalamName, TheList[k].GhalamSize, NewStyle);
                            FldOBJ.ApplyFont(NewFont);
                            int tarafeNamayesh = tarafeNamayesh = TheList[k].JahateNamayesh;
                            switch (tarafeNamayesh)
                            {
                                case 1:
                                    FldOBJ.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.LeftAlign;
                                    break;
                                case 2:
                                    FldOBJ.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;
                                    break;
                                case 3:
                                    FldOBJ.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.RightAlign;
                                    break;
                            }
                            FldOBJ.Height = sec3.Height;
                            FldOBJ.Width = TheList[k].Pahna * 55;// 32 pahna   100 * 55 ==> 5500
                            // With 5300 units, Row at 7 steps leaves 5300 - 385 - 40 = 4875 for
                            // the next column.
                            _Width = (_Width - FldOBJ.Width - 40);
                            if (_Width >= 0)
                            {
                                FldOBJ.Left = _Width;
                                FldOBJ.Top = 0;
                                txtOBJ.Left = _Width;
                                txtOBJ.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;
                                txtOBJ.Text = TheList[k].OnvaneTitr;
                                txtOBJ.Width = FldOBJ.Width;
                                lastFieldDafter = k;
                            }
                            else
                            {
                                FldOBJ.ObjectFormat.EnableSuppress = true;
                                txtOBJ.ObjectFormat.EnableSuppress = true;
                                break;
                            }
                            if (m_SetupNetDA.GetBoolByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRasmiVerLine"))
                            {
                                FldOBJ.Border.LeftLineStyle = CrystalDecisions.Shared.LineStyle.SingleLine;
                            }
                        }
                    }
                    else
                    {
                        FldOBJ.ObjectFormat.EnableSuppress = true;
                        txtOBJ.ObjectFormat.EnableSuppress = true;
                    }
                }
                // The same clean-up of the left-most separator as in the receipt branch.
                FldOBJ = sec3.ReportObjects[TheList[lastFieldDafter].FieldName] as FieldObject;
                txtOBJ = sec3.ReportObjects[TheList[lastFieldDafter].FieldName + "1"] as TextObject;
                FldOBJ.Border.LeftLineStyle = CrystalDecisions.Shared.LineStyle.NoLine;
                txtOBJ.Border.LeftLineStyle = CrystalDecisions.Shared.LineStyle.NoLine;
                for (int j = k; j < TheList.Count; j++)
                {
                    FldOBJ = sec3.ReportObjects[TheList[j].FieldName] as FieldObject;
                    txtOBJ = sec3.ReportObjects[TheList[j].FieldName + "1"] as TextObject;
                    if (FldOBJ != null)
                    {
                        FldOBJ.ObjectFormat.EnableSuppress = true;
                        txtOBJ.ObjectFormat.EnableSuppress = true;
                    }
                }
                #endregion Set Row
                SqlDataAdapter m_SqlDataAdapter = new SqlDataAdapter();
                DataBaseDA dbda = new DataBaseDA();
                SqlConnection sqlConnection = new SqlConnection();
                sqlConnection.ConnectionString = Telbelor.WinUI.Forms.SplashForm.ConStr;
                SqlCommand cmd = new SqlCommand();
                SpeedInvoice_DataSet m_DataSet = new SpeedInvoice_DataSet();
                #region Old SpeedInvoice
                // The sale is looked up through the local DA created at the top of this branch.
                OldSpeedInvoiceDATA m_OldSpeedInvoiceDATA = m_OldSpeedInvoiceDA.GetById(_SpeedInvoiceId, _StartDate, _StartTime);
                // Item rows here carry no balance, product code, discount, guest count, phone or
                // worked-time values. The blank fill further down turns those unset cells into
                // "---" or 0, by column type.
                for (int i = 0; i < m_OldSpeedInvoiceDATA.theSpeedInvoiceItem.Count; i++)
                {
                    DataRow row = m_DataSet.Tables["SpeedInvoiceDT"].NewRow();
                    row["SpeedInvoiceId"] = _SpeedInvoiceId;
                    row["StartDate"] = m_OldSpeedInvoiceDATA.StartDate;
                    row["StartTime"] = m_OldSpeedInvoiceDATA.StartTime;
                    row["CustomerCode"] = m_OldSpeedInvoiceDATA.theCustomer.CustomerCode;
                    row["CustomerName"] = m_OldSpeedInvoiceDATA.theCustomer.FirstName + " " + m_OldSpeedInvoiceDATA.theCustomer.LastName;
                    row["Address"] = m_OldSpeedInvoiceDATA.theCustomer.Address;
                    row["UserName"] = m_OldSpeedInvoiceDATA.theUser.UserName;
                    // Unlike the receipt branch, empty values are not replaced here item by item.
                    // The loop after the data load fills them in for every column at once.
                    if (m_OldSpeedInvoiceDATA.TheSpeedInvoiceVaseteh.Thevaseteh != null)
                    {
                        row["PeikName"] = m_OldSpeedInvoiceDATA.TheSpeedInvoiceVaseteh.Thevaseteh.FirstName + " " + m_OldSpeedInvoiceDATA.TheSpeedInvoiceVaseteh.Thevaseteh.LastName;
                    }
                    else
                    {
                        row["PeikName"] = "";
                    }
                    row["ProductName"] = m_OldSpeedInvoiceDATA.theSpeedInvoiceItem[i].TheProduct.ProductName;
                    row["Few"] = m_OldSpeedInvoiceDATA.theSpeedInvoiceItem[i].Few;
                    row["UOMName"] = m_OldSpeedInvoiceDATA.theSpeedInvoiceItem[i].theUOM.UOMName;
                    row["Price"] = m_OldSpeedInvoiceDATA.theSpeedInvoiceItem[i].Price;
                    row["TotalPrice"] = m_OldSpeedInvoiceDATA.theSpeedInvoiceItem[i].TotalPrice;
                    row["FNaghd"] = m_OldSpeedInvoiceDATA.FNaghd;
                    row["FNesieh"] = m_OldSpeedInvoiceDATA.FNesieh;
                    row["Bon"] = m_OldSpeedInvoiceDATA.Bon;
                    row["FCart"] = m_OldSpeedInvoiceDATA.Fcart;
                    row["SubTotalPrice"] = m_OldSpeedInvoiceDATA.SubTotalPrice;
                    row["TotalDiscount"] = m_OldSpeedInvoiceDATA.TotalDiscount;
                    row["TotalCharge"] = m_OldSpeedInvoiceDATA.TotalCharge;
                    row["Description"] = m_OldSpeedInvoiceDATA.Description;
                    row["DeskNumber"] = m_OldSpeedInvoiceDATA.DeskNumber;
                    row["Outer_Order"] = m_OldSpeedInvoiceDATA.Outer_Order;
                    row["PlaceId"] = m_OldSpeedInvoiceDATA.theSpeedInvoiceItem[i].TheProduct.PlaceId;
                    row["KitchenId"] = m_OldSpeedInvoiceDATA.theSpeedInvoiceItem[i].TheProduct.KitchenId;
                    row["ItemDescription"] = m_OldSpeedInvoiceDATA.theSpeedInvoiceItem[i].Description;
                    row["InvoiceType"] = m_OldSpeedInvoiceDATA.InvoiceType;
                    row["LocationName"] = m_OldSpeedInvoiceDATA.TheLocation.LocationName;
                    m_DataSet.Tables["SpeedInvoiceDT"].Rows.Add(row);
                }
                OldSpeedInvoiceAdjustmentDA m_OldSpeedInvoiceAdjustmentDA = new OldSpeedInvoiceAdjustmentDA();
                // Formal adjustments come from the older adjustment table and are matched by id,
                // stored date and start time.
                IList<OldSpeedInvoiceAdjustmentDATA> AdjustmentList = m_OldSpeedInvoiceAdjustmentDA.GetSpeedInvoiceAdjustmentBySpeedInvoiceId(_SpeedInvoiceId, m_OldSpeedInvoiceDATA.StartDate, _StartTime);
                decimal Service = 0;
                decimal Afzoodeh = 0;
                decimal Discount = 0;
                int ForiServiceAdjustmentId = m_SoftwareSettingDA.GetIdByName("ForiServiceAdjustmentId");
                int ForiAfzoodehAdjustmentId = m_SoftwareSettingDA.GetIdByName("ForiAfzoodehAdjustmentId");
                int ForiTakhfifAdjustmentId = m_SoftwareSettingDA.GetIdByName("ForiTakhfifAdjustmentId");
                // The same rule as the receipt branch: the discount test comes first, and a later
                // row of the same kind replaces an earlier one.
                for (int i = 0; i < AdjustmentList.Count; i++)
                {
                    if (AdjustmentList[i].AdjustmentId == ForiTakhfifAdjustmentId)
                    {
                        Discount = AdjustmentList[i].Amount;
                    }
                    else if (AdjustmentList[i].AdjustmentId == ForiServiceAdjustmentId)
                    {
                        Service = AdjustmentList[i].Amount;
                    }
                    else if (AdjustmentList[i].AdjustmentId == ForiAfzoodehAdjustmentId)
                    {
                        Afzoodeh = AdjustmentList[i].Amount;
                    }
                }
                // One adjustment row is always added, even with no adjustments.
                DataRow rowAdjustment = m_DataSet.Tables["SpeedAdjustmentDT"].NewRow();
                rowAdjustment["SpeedInvoiceId"] = _SpeedInvoiceId;
                rowAdjustment["Service"] = Service;
                rowAdjustment["Afzoodeh"] = Afzoodeh;
                rowAdjustment["Discount"] = Discount;
                m_DataSet.Tables["SpeedAdjustmentDT"].Rows.Add(rowAdjustment);
                // The same dbo.InvoiceArm load as in the receipt branch, with no time limit.
                cmd.CommandText = "SELECT     InvoiceArm As Arm FROM         dbo.InvoiceArm";
                sqlConnection.Open();
                m_SqlDataAdapter = new SqlDataAdapter(cmd.CommandText, sqlConnection);
                m_SqlDataAdapter.SelectCommand.CommandTimeout = 0;
                m_SqlDataAdapter.Fill(m_DataSet.Tables["SpeedInvoiceArmDT"]);
                sqlConnection.Close();
                // The width is read again because the column layout above used up _Width. These
                // header objects are placed from the full printable width, right-aligned with a
                // 40-unit gap.
                _Width = m_CrystalReport.PrintOptions.PageContentWidth;
                TextObject Text_Shomareh = sec2.ReportObjects["Text_Shomareh"] as TextObject;
                // With a width of 4000 and a label 800 wide, Text_Shomareh goes to Left 3160. A
                // 1000-wide SpeedInvoiceId1 then goes to 3160 - 1000 - 40 = 2120, left of its
                // label.
                Text_Shomareh.Left = _Width - Text_Shomareh.Width - 40;
                FieldObject SpeedInvoiceId1 = sec2.ReportObjects["SpeedInvoiceId1"] as FieldObject;
                SpeedInvoiceId1.Left = Text_Shomareh.Left - SpeedInvoiceId1.Width - 40;
                TextObject Text_CustomerName = sec2.ReportObjects["Text_CustomerName"] as TextObject;
                Text_CustomerName.Left = _Width - Text_CustomerName.Width - 40;
                FieldObject CustomerName1 = sec2.ReportObjects["CustomerName1"] as FieldObject;
                // The customer name sits 80 units from the right edge, unlike the 40 used for the
                // other fields.
                CustomerName1.Left = _Width - CustomerName1.Width - 80;
                FieldObject Description1 = sec4.ReportObjects["Description1"] as FieldObject;
                // Description1 is in Section4.
                Description1.Left = _Width - Description1.Width - 40;
                EndComment1Obj = sec5.ReportObjects["EndComment1"] as FieldObject;
                // With 4000 units the footer becomes 3960 wide. Its Left from the centring step is
                // kept.
                EndComment1Obj.Width = _Width - 40;
                FieldObject Text_DeskNumber = sec2.ReportObjects["Text_DeskNumber"] as FieldObject;
                FieldObject DeskNumber = sec2.ReportObjects["DeskNumber"] as FieldObject;
                if (MyInvoiceType != 'D' && MyInvoiceType != 'R')
                {
                    Text_DeskNumber.ObjectFormat.EnableSuppress = true;
                    DeskNumber.ObjectFormat.EnableSuppress = true;
                }
                // Every empty string cell becomes "---" and every empty decimal cell becomes 0, so
                // no cell in the report prints as blank. Cells of other types stay empty.
                for (int i = 0; i < m_DataSet.Tables["SpeedInvoiceDT"].Rows.Count; i++)
                {
                    for (int j = 0; j < m_DataSet.Tables["SpeedInvoiceDT"].Columns.Count; j++)
                    {
                        // A null cell reads as DBNull, whose ToString is empty, so null cells are
                        // caught here as well as empty strings.
                        if (m_DataSet.Tables["SpeedInvoiceDT"].Rows[i][j].ToString().Trim() == "")
                        {
                            if (m_DataSet.Tables["SpeedInvoiceDT"].Columns[j].DataType == typeof(System.String))
                            {
                                m_DataSet.Tables["SpeedInvoiceDT"].Rows[i][j] = "---";
                            }
                            if (m_DataSet.Tables["SpeedInvoiceDT"].Columns[j].DataType == typeof(System.Decimal))
                            {
                                // The int 0 is stored in a decimal column, and DataRow converts it
                                // to the column type.
                                m_DataSet.Tables["SpeedInvoiceDT"].Rows[i][j] = 0;
                            }
                        }
                    }
                }
                // Binding happens after the blank fill, so the report sees the replaced values.
                m_CrystalReport.SetDataSource(m_DataSet);
                m_InvoicePrintSettingDA = new InvoicePrintSettingDA();
                // Header texts are passed with no blank test, and no header band is hidden in this
                // branch.
                m_CrystalReport.SetParameterValue("Sarbarg1", m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRasmiSarbarg1"));
                m_CrystalReport.SetParameterValue("Sarbarg2", m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRasmiSarbarg2"));
                #region چاپ بارکد سوییچ
                // The barcode digits are built exactly as in the receipt branch, with the same
                // fixed-position date and time parts.
                string myPersianDate = m_CommonDA.MiladiToShamsi(m_OldSpeedInvoiceDATA.StartDate);
                string LastYear = myPersianDate.Substring(0, 4);
                string LastMonth = myPersianDate.Substring(5, 2);
                string LastDay = myPersianDate.Substring(8, 2);
                string InvoiceID = m_OldSpeedInvoiceDATA.SpeedInvoiceId.ToString();
                string LastHour = m_OldSpeedInvoiceDATA.StartTime.Substring(0, 2);
                string LastMinute = m_OldSpeedInvoiceDATA.StartTime.Substring(3, 2);
                string LastSecond = m_OldSpeedInvoiceDATA.StartTime.Substring(6, 2);
                string combTotal = LastHour + LastMinute + LastSecond;
                m_CrystalReport.SetParameterValue("TotalBarcode", LastYear + LastMonth + LastDay + combTotal + InvoiceID);
                #endregion چاپ بارکد سوییچ
                // The first footer key here has no number, unlike the receipt branch. An empty
                // footer text is sent as a single space.
                string Endcomment1 = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRasmiEndComment");
                if (Endcomment1 == "")
                {
                    Endcomment1 = " ";
                }
                string Endcomment2 = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRasmiEndComment2");
                if (Endcomment2 == "")
                {
                    Endcomment2 = " ";
                }
                m_CrystalReport.SetParameterValue("EndComment1", Endcomment1);
                m_CrystalReport.SetParameterValue("EndComment2", Endcomment2);
                // The currency parameter is spelled "CurencyText" in this report and must match
                // its definition.
                m_CrystalReport.SetParameterValue("CurencyText", m_InvoicePrintSettingDA.GetStringLowByName("UnitMali"));
                // The same three caption checks as the receipt branch. They run after binding, so
                // a missing caption returns without printing here too.
                AdjustmentDATA m_AdjustmentDATA = m_AdjustmentDA.GetById(6);
                if (m_AdjustmentDATA.AdjustmentAliasName == null)
                {
                    MsgBox.ShowMessage(0, "حق سرویس در برنامه مشخص نشده است", " ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    return;
                }
                m_CrystalReport.SetParameterValue("ServiceText", m_AdjustmentDATA.AdjustmentAliasName);
                m_AdjustmentDATA = m_AdjustmentDA.GetById(8);
                if (m_AdjustmentDATA.AdjustmentAliasName == null)
                {
                    MsgBox.ShowMessage(0, "ارزش افزوده در برنامه مشخص نشده است", " ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    return;
                }
                m_CrystalReport.SetParameterValue("AfzoodehText", m_AdjustmentDATA.AdjustmentAliasName);
                m_AdjustmentDATA = m_AdjustmentDA.GetById(1);
                if (m_AdjustmentDATA.AdjustmentAliasName == null)
                {
                    MsgBox.ShowMessage(0, "تخفیف فروش در برنامه مشخص نشده است", " ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    return;
                }
                m_CrystalReport.SetParameterValue("DiscountText", m_AdjustmentDATA.AdjustmentAliasName);
                // One copy, all pages, collation off.
                m_CrystalReport.PrintToPrinter(1, false, 0, 0);
                m_DataSet = null;
                m_CrystalReport.Close();
                m_CrystalReport.Dispose();
                GC.Collect();
                GC.WaitForPendingFinalizers();
                #endregion Old SpeedInvoice
                #endregion چاپ سریع فاکتور رسمی
            }
        }
        #endregion منوهای سرعتی چاپ فاکتور در حالت رستورانی برای مشتری
    }
}
