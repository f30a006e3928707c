/*
 * Builds an invoice with a Crystal report, lays out its columns from per-user settings, and sends
 * one copy to a printer. The printer and paper are read from per-machine settings for the given
 * print slot; the margins, fonts, colours, borders and visible columns come from per-user
 * settings. Shared form fields supply the settings, customer and date helpers, and the current
 * user id is the key for every per-user lookup. Page size must be fixed before the content width
 * is read, all layout must be finished before data is bound, and parameters are set after binding
 * and before printing.
 */
#region Using Directives
using System;
using System.Data;
using System.Drawing;
using System.Collections;
using System.Windows.Forms;
using Telbelor.DA;
using Telbelor.Model;
using Telbelor.Model.Data;
using Telbelor.Model.Data.PrintDATA;
using Telbelor.WinUI.Forms;
using Telbelor.WinUI.Forms.DataSet;
using PosInterface;
using System.Drawing.Printing;
using Janus.Windows.GridEX;
using System.Collections.Generic;
using Telbelor.WinUI.Forms.ReportsForm;
using System.ServiceProcess;
using Telbelor.DA.PrintDA;

#endregion

namespace Telbelor.WinUI.Forms
{
    public partial class InvoiceForm : Form
    {
        /// <summary>
        /// Prints the invoice with id _InvoiceId, using printer slot FewOfPrint (1 to 6) to choose
        /// which stored printer and paper names to use. Returns nothing and shows no preview; the
        /// only user-visible output besides the printout is an error box if the extra table query
        /// fails.
        /// </summary>
        private void InvoiceWithVasetehFishprint(int _InvoiceId, int FewOfPrint)
        {
            // A new report instance is created on each call, so layout changes below never carry
            // over from one print to the next; it is closed and disposed at the end.
            InvoiceWithVaseteh_CrystalReport ts = new InvoiceWithVaseteh_CrystalReport();
            m_InvoicePrintSettingDA = new InvoicePrintSettingDA();
            // m_MyPcDefaultDA is a form field created lazily on first use and then reused by later
            // calls, unlike the other data-access objects, which are new on each call.
            if (m_MyPcDefaultDA == null)
                m_MyPcDefaultDA = new MyPcDefaultDA();
            AdjustmentDA m_AdjustmentDA = new AdjustmentDA();
            InvoiceDA m_InvoiceDA = new InvoiceDA();

            // A new PrinterSettings starts on the system default printer, so its default page
            // settings are the fallback used when no printer is stored for this slot.
            System.Drawing.Printing.PrinterSettings settings = new System.Drawing.Printing.PrinterSettings();
            System.Drawing.Printing.PrintDocument doc = new System.Drawing.Printing.PrintDocument();
            String Printer = "";
            String PaperName = "";
            // Each case reads keys prefixed with its slot number, for example slot 3 reads
            // "3PrinterName" and "3PaperName". Any other FewOfPrint value skips the switch, so no
            // printer name is assigned to doc or to the report.
            switch (FewOfPrint)
            {
                case 1:
                    // Settings are keyed by the lower-cased, trimmed host name, so each
                    // workstation keeps its own printer choice per slot.
                    Printer = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "1PrinterName");
                    PaperName = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "1PaperName");
                    // When nothing is stored, the default printer and its default paper are used
                    // and written back, so later prints from this machine find them saved.
                    if (Printer == "")
                    {
                        Printer = settings.DefaultPageSettings.PrinterSettings.PrinterName;
                        m_MyPcDefaultDA.UpdateString(System.Net.Dns.GetHostName().Trim().ToLower(), "1PrinterName", Printer);
                        PaperName = settings.DefaultPageSettings.PaperSize.PaperName;
                        m_MyPcDefaultDA.UpdateString(System.Net.Dns.GetHostName().Trim().ToLower(), "1PaperName", PaperName);
                    }
                    // The name goes both to doc, whose PaperSizes list is searched further down,
                    // and to the report, which does the actual printing.
                    doc.PrinterSettings.PrinterName = Printer;
                    ts.PrintOptions.PrinterName = Printer;
                    break;
                case 2:
                    Printer = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "2PrinterName");
                    PaperName = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "2PaperName");
                    if (Printer == "")
                    {
                        Printer = settings.DefaultPageSettings.PrinterSettings.PrinterName;
                        m_MyPcDefaultDA.UpdateString(System.Net.Dns.GetHostName().Trim().ToLower(), "2PrinterName", Printer);
                        PaperName = settings.DefaultPageSettings.PaperSize.PaperName;
                        m_MyPcDefaultDA.UpdateString(System.Net.Dns.GetHostName().Trim().ToLower(), "2PaperName", PaperName);
                    }
                    doc.PrinterSettings.PrinterName = Printer;
                    ts.PrintOptions.PrinterName = Printer;
                    break;
                case 3:
                    Printer = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "3PrinterName");
                    PaperName = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "3PaperName");
                    if (Printer == "")
                    {
                        Printer = settings.DefaultPageSettings.PrinterSettings.PrinterName;
                        m_MyPcDefaultDA.UpdateString(System.Net.Dns.GetHostName().Trim().ToLower(), "3PrinterName", Printer);
                        PaperName = settings.DefaultPageSettings.PaperSize.PaperName;
                        m_MyPcDefaultDA.UpdateString(System.Net.Dns.GetHostName().Trim().ToLower(), "3PaperName", PaperName);
                    }
                    doc.PrinterSettings.PrinterName = Printer;
                    ts.PrintOptions.PrinterName = Printer;
                    break;
                case 4:
                    Printer = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "4PrinterName");
                    PaperName = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "4PaperName");
                    if (Printer == "")
                    {
                        Printer = settings.DefaultPageSettings.PrinterSettings.PrinterName;
                        m_MyPcDefaultDA.UpdateString(System.Net.Dns.GetHostName().Trim().ToLower(), "4PrinterName", Printer);
                        PaperName = settings.DefaultPageSettings.PaperSize.PaperName;
                        m_MyPcDefaultDA.UpdateString(System.Net.Dns.GetHostName().Trim().ToLower(), "4PaperName", PaperName);
                    }
                    doc.PrinterSettings.PrinterName = Printer;
                    ts.PrintOptions.PrinterName = Printer;
                    break;
                case 5:
                    Printer = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "5PrinterName");
                    PaperName = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "5PaperName");
                    if (Printer == "")
                    {
                        Printer = settings.DefaultPageSettings.PrinterSettings.PrinterName;
                        m_MyPcDefaultDA.UpdateString(System.Net.Dns.GetHostName().Trim().ToLower(), "5PrinterName", Printer);
                        PaperName = settings.DefaultPageSettings.PaperSize.PaperName;
                        m_MyPcDefaultDA.UpdateString(System.Net.Dns.GetHostName().Trim().ToLower(), "5PaperName", PaperName);
                    }
                    doc.PrinterSettings.PrinterName = Printer;
                    ts.PrintOptions.PrinterName = Printer;
                    break;
                case 6:
                    Printer = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "6PrinterName");
                    PaperName = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "6PaperName");
                    if (Printer == "")
                    {
                        Printer = settings.DefaultPageSettings.PrinterSettings.PrinterName;
                        m_MyPcDefaultDA.UpdateString(System.Net.Dns.GetHostName().Trim().ToLower(), "6PrinterName", Printer);
                        PaperName = settings.DefaultPageSettings.PaperSize.PaperName;
                        m_MyPcDefaultDA.UpdateString(System.Net.Dns.GetHostName().Trim().ToLower(), "6PaperName", PaperName);
                    }
                    doc.PrinterSettings.PrinterName = Printer;
                    ts.PrintOptions.PrinterName = Printer;
                    break;
            }
            // Top and bottom margins are forced to zero; only the left and right margins come from
            // the user's settings.
            CrystalDecisions.Shared.PageMargins _pageMargins;
            _pageMargins = new CrystalDecisions.Shared.PageMargins();
            int _Right = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRightFori");
            int _Left = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceLeftFori");
            _pageMargins.topMargin = 0;
            // Stored margin values are scaled by 55; a right setting of 2 gives a right margin of
            // 110.
            _pageMargins.rightMargin = _Right * 55;
            _pageMargins.leftMargin = _Left * 55;
            _pageMargins.bottomMargin = 0;
            ts.PrintOptions.ApplyPageMargins(_pageMargins);
            // Looks for the printer's paper whose name equals the stored paper name and stops at
            // the first match. If none matches, the report keeps its own paper size.
            for (int i = 0; i < doc.PrinterSettings.PaperSizes.Count; i++)
            {
                int rawKind = 0;
                if (doc.PrinterSettings.PaperSizes[i].PaperName == PaperName)
                {
                    // The matched paper's raw kind (RawKind) is cast straight to the Crystal
                    // paper size.
                    rawKind = Convert.ToInt32(doc.PrinterSettings.PaperSizes[i].RawKind);
                    ts.PrintOptions.PaperSize = (CrystalDecisions.Shared.PaperSize)rawKind;
                    break;
                }
            }
            ts.PrintOptions.PaperSource = CrystalDecisions.Shared.PaperSource.Auto;
            ts.PrintOptions.PaperOrientation = CrystalDecisions.Shared.PaperOrientation.Portrait;
            // Read only after the margins and paper are applied, because the usable width depends
            // on both. Wi is the running width used for centring here and for the column layout
            // below.
            int Wi = ts.PrintOptions.PageContentWidth;
            CrystalDecisions.CrystalReports.Engine.Section Repheadersection1;
            CrystalDecisions.CrystalReports.Engine.Section Repdetailsection2;
            CrystalDecisions.CrystalReports.Engine.Section Repdetailsection3;
            CrystalDecisions.CrystalReports.Engine.Section Repdetailsection4;
            // Section names are looked up by string; a missing name in the report definition
            // throws here.
            Repheadersection1 = ts.ReportDefinition.Sections["Section1"];
            Repdetailsection2 = ts.ReportDefinition.Sections["Section2"];
            Repdetailsection3 = ts.ReportDefinition.Sections["Section3"];
            Repdetailsection4 = ts.ReportDefinition.Sections["Section4"];
            SoftwareSettingDA ssd = new SoftwareSettingDA();

            CrystalDecisions.CrystalReports.Engine.FieldObject txtsarbarg;
            // The header field is centred by moving its left edge. With Wi 4000 and a width of
            // 2000, Left becomes 1000; a field wider than the page is put at 0.
            txtsarbarg = Repdetailsection2.ReportObjects["Sarbarg1"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            if (Wi - txtsarbarg.Width > 0)
            {
                txtsarbarg.Left = (Wi - txtsarbarg.Width) / 2;
            }
            else
            {
                txtsarbarg.Left = 0;
            }
            txtsarbarg.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;

            string _fontnameCD;
            string _fontstyleCD;
            FontStyle sty;
            int _fontsizeCD;
            int _colorcodCD;

            // A blank font name means the fixed fallback font built below is kept, and the stored
            // size and style are then ignored.
            _fontnameCD = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceSarbarg1FontName");
            _fontstyleCD = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceSarbarg1FontStyle");
            // Style words are matched as substrings without regard to case, in order. "Bold
            // Italic" gives Bold|Italic, while any string containing "regular" resets to Regular
            // before italic, strikeout and underline are added.
            sty = FontStyle.Regular;
            if (_fontstyleCD.ToLower().IndexOf("bold") >= 0) sty = FontStyle.Bold;
            if (_fontstyleCD.ToLower().IndexOf("regular") >= 0) sty = FontStyle.Regular;
            if (_fontstyleCD.ToLower().IndexOf("italic") >= 0) sty |= FontStyle.Italic;
            if (_fontstyleCD.ToLower().IndexOf("strikeout") >= 0) sty |= FontStyle.Strikeout;
            if (_fontstyleCD.ToLower().IndexOf("underline") >= 0) sty |= FontStyle.Underline;
            _fontsizeCD = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceSarbarg1FontSize");
            _colorcodCD = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceSarbarg1ForeColorCode");
            // The colour is stored as a packed ARGB integer, which is how the default rows below
            // encode black.
            txtsarbarg.Color = Color.FromArgb(_colorcodCD);
            Font fontnew = new Font("B Tehran", 20, FontStyle.Bold);
            // Uses the stored name, size and style only when a name is present.
            if (_fontnameCD != "") fontnew = new Font(_fontnameCD, _fontsizeCD, sty);
            txtsarbarg.ApplyFont(fontnew);

            CrystalDecisions.CrystalReports.Engine.FieldObject txtend1;
            // The first end comment is centred across Wi in the same way as the header, with the
            // same fallback font rule, but with a smaller default size.
            txtend1 = Repdetailsection4.ReportObjects["EndComment1"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            if (Wi - txtend1.Width >= 0)
            {
                txtend1.Left = (Wi - txtend1.Width) / 2;
            }
            else
            {
                txtend1.Left = 0;
            }
            txtend1.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;
            _fontnameCD = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment1FontName");
            _fontstyleCD = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment1FontStyle");
            sty = FontStyle.Regular;
            if (_fontstyleCD.ToLower().IndexOf("bold") >= 0) sty = FontStyle.Bold;
            if (_fontstyleCD.ToLower().IndexOf("regular") >= 0) sty = FontStyle.Regular;
            if (_fontstyleCD.ToLower().IndexOf("italic") >= 0) sty |= FontStyle.Italic;
            if (_fontstyleCD.ToLower().IndexOf("strikeout") >= 0) sty |= FontStyle.Strikeout;
            if (_fontstyleCD.ToLower().IndexOf("underline") >= 0) sty |= FontStyle.Underline;
            _fontsizeCD = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment1FontSize");
            _colorcodCD = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment1ForeColorCode");
            txtend1.Color = Color.FromArgb(_colorcodCD);
            fontnew = new Font("B Tehran", 11, FontStyle.Bold);
            if (_fontnameCD != "") fontnew = new Font(_fontnameCD, _fontsizeCD, sty);
            txtend1.ApplyFont(fontnew);

            CrystalDecisions.CrystalReports.Engine.FieldObject txtend2;
            // The second end comment lives in Section2 and takes its own font keys, but its left
            // edge is computed from the header field's width.
            txtend2 = Repdetailsection2.ReportObjects["EndComment2"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            if (Wi - txtsarbarg.Width >= 0)
            {
                txtend2.Left = (Wi - txtsarbarg.Width) / 2;
            }
            else
            {
                txtend2.Left = 0;
            }
            txtend2.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;
            _fontnameCD = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment2FontName");
            _fontstyleCD = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment2FontStyle");
            sty = FontStyle.Regular;
            if (_fontstyleCD.ToLower().IndexOf("bold") >= 0) sty = FontStyle.Bold;
            if (_fontstyleCD.ToLower().IndexOf("regular") >= 0) sty = FontStyle.Regular;
            if (_fontstyleCD.ToLower().IndexOf("italic") >= 0) sty |= FontStyle.Italic;
            if (_fontstyleCD.ToLower().IndexOf("strikeout") >= 0) sty |= FontStyle.Strikeout;
            if (_fontstyleCD.ToLower().IndexOf("underline") >= 0) sty |= FontStyle.Underline;
            _fontsizeCD = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment2FontSize");
            _colorcodCD = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment2ForeColorCode");
            txtend2.Color = Color.FromArgb(_colorcodCD);
            fontnew = new Font("B Tehran", 11, FontStyle.Bold);
            if (_fontnameCD != "") fontnew = new Font(_fontnameCD, _fontsizeCD, sty);
            txtend2.ApplyFont(fontnew);

            // The top box, end box and end lines are stretched across the full content width, from
            // 0 to Wi.
            CrystalDecisions.CrystalReports.Engine.BoxObject boxtop;
            boxtop = Repdetailsection2.ReportObjects["Box_Top"] as CrystalDecisions.CrystalReports.Engine.BoxObject;
            boxtop.Left = 0;
            boxtop.Right = Wi;
            // The top border box stays visible only when the SpeedInvoiceRepBorder setting is on.
            if (!m_SetupNetDA.GetBoolByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRepBorder"))
            {
                boxtop.ObjectFormat.EnableSuppress = true;
            }

            CrystalDecisions.CrystalReports.Engine.BoxObject boxend;
            boxend = Repdetailsection4.ReportObjects["Box_End"] as CrystalDecisions.CrystalReports.Engine.BoxObject;
            boxend.Left = 0;
            boxend.Right = Wi;

            CrystalDecisions.CrystalReports.Engine.LineObject lineend1;
            lineend1 = Repdetailsection4.ReportObjects["Line_End1"] as CrystalDecisions.CrystalReports.Engine.LineObject;
            lineend1.Left = 0;
            lineend1.Right = Wi;
            CrystalDecisions.CrystalReports.Engine.LineObject lineend2;
            lineend2 = Repdetailsection4.ReportObjects["Line_End2"] as CrystalDecisions.CrystalReports.Engine.LineObject;
            lineend2.Left = 0;
            lineend2.Right = Wi;

            CrystalDecisions.CrystalReports.Engine.BoxObject boxtitrbar;
            boxtitrbar = Repdetailsection2.ReportObjects["TitleBox"] as CrystalDecisions.CrystalReports.Engine.BoxObject;
            boxtitrbar.Left = 0;

            boxtitrbar.Right = Wi;
            // The title box grows to the bottom of its section, so it frames the column titles
            // whatever height they take.
            boxtitrbar.EnableExtendToBottomOfSection = true;

            CrystalDecisions.CrystalReports.Engine.BoxObject boxdetail;
            boxdetail = Repdetailsection3.ReportObjects["BoxDetail"] as CrystalDecisions.CrystalReports.Engine.BoxObject;
            boxdetail.Left = 0;
            boxdetail.Right = Wi;
            boxdetail.Top = 0;
            // Top and bottom are set to 0 here.
            boxdetail.Bottom = 0;

            CrystalDecisions.CrystalReports.Engine.LineObject linehordetail;
            linehordetail = Repdetailsection3.ReportObjects["LineHorDetail"] as CrystalDecisions.CrystalReports.Engine.LineObject;
            linehordetail.Left = 0;
            linehordetail.Right = ts.PrintOptions.PageContentWidth;
            linehordetail.EnableExtendToBottomOfSection = true;
            // The horizontal detail line keeps the full-width layout set just above when
            // SpeedInvoiceHorLine is on; otherwise it is suppressed.
            if (m_SetupNetDA.GetBoolByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceHorLine"))
            {
                linehordetail.Left = 0;
                linehordetail.Right = ts.PrintOptions.PageContentWidth;
                linehordetail.EnableExtendToBottomOfSection = true;
            }
            else
            {
                linehordetail.ObjectFormat.EnableSuppress = true;
            }

            // j walks the column list; j1 remembers the index of the last column that was actually
            // placed.
            int j;
            j = 0;
            int j1;
            j1 = j;
            String DefaultName;
            DefaultName = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRepDefaultName");
            AdvancedPrintSetupDA m_AdvancedPrintSetupDA;
            m_AdvancedPrintSetupDA = new AdvancedPrintSetupDA();
            IList<AdvancedPrintSetupDATA> m_AdvancedPrintSetupDATA;
            // Column settings are stored per user under the name held in
            // SpeedInvoiceRepDefaultName.
            m_AdvancedPrintSetupDATA = m_AdvancedPrintSetupDA.GetByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceSetting", DefaultName);
            // With no saved rows, five built-in rows are used in their listed order: ProductName,
            // Few, UOMName, Price, then TotalPrice.
            if (m_AdvancedPrintSetupDATA.Count == 0)
            {
                m_AdvancedPrintSetupDATA = new List<AdvancedPrintSetupDATA>();
                int _RowId = 1;
                m_AdvancedPrintSetupDATA.Add(new AdvancedPrintSetupDATA("ProductName", "نام کالا", "نام کالا", true, _RowId++, "B Tehran", 10, System.Drawing.Color.Black.ToArgb(), "Bold", 3, 29));
                m_AdvancedPrintSetupDATA.Add(new AdvancedPrintSetupDATA("Few", "تعداد", "تعداد", true, _RowId++, "B Nazanin", 10, System.Drawing.Color.Black.ToArgb(), "Bold", 2, 7));
                m_AdvancedPrintSetupDATA.Add(new AdvancedPrintSetupDATA("UOMName", "نام واحد", "واحد", false, _RowId++, "B Tehran", 10, System.Drawing.Color.Black.ToArgb(), "Bold", 2, 8));
                m_AdvancedPrintSetupDATA.Add(new AdvancedPrintSetupDATA("Price", "قیمت واحد", "فی", true, _RowId++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", 2, 16));
                m_AdvancedPrintSetupDATA.Add(new AdvancedPrintSetupDATA("TotalPrice", "جمع خالص", "جمع خالص", true, _RowId++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", 2, 17));
            }
            j = 0;
            for (; j < m_AdvancedPrintSetupDATA.Count; j++)
            {
                // DiscountPercent rows are skipped entirely: they are neither placed nor
                // suppressed by this loop.
                if (m_AdvancedPrintSetupDATA[j].FieldName != "DiscountPercent")
                {
                    // Each row names a field object in Section3, and its title text object is the
                    // same name with "1" appended, for example Price and Price1.
                    txtsarbarg = Repdetailsection3.ReportObjects[m_AdvancedPrintSetupDATA[j].FieldName] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                    CrystalDecisions.CrystalReports.Engine.TextObject txtitrbar;
                    txtitrbar = Repdetailsection3.ReportObjects[m_AdvancedPrintSetupDATA[j].FieldName + "1"] as CrystalDecisions.CrystalReports.Engine.TextObject;
                    // A row marked with Namayesh is laid out only if its field object exists; a
                    // row without it has both its field and title hidden.
                    if (m_AdvancedPrintSetupDATA[j].Namayesh)
                    {
                        if ((txtsarbarg) != null)
                        {
                            FontStyle sty1;
                            sty1 = FontStyle.Regular;
                            if (m_AdvancedPrintSetupDATA[j].GhalamStyle.ToLower().IndexOf("bold") >= 0) sty1 = FontStyle.Bold;
                            if (m_AdvancedPrintSetupDATA[j].GhalamStyle.ToLower().IndexOf("regular") >= 0) sty1 = FontStyle.Regular;
                            if (m_AdvancedPrintSetupDATA[j].GhalamStyle.ToLower().IndexOf("italic") >= 0) sty1 |= FontStyle.Italic;
                            if (m_AdvancedPrintSetupDATA[j].GhalamStyle.ToLower().IndexOf("strikeout") >= 0) sty1 |= FontStyle.Strikeout;
                            if (m_AdvancedPrintSetupDATA[j].GhalamStyle.ToLower().IndexOf("underline") >= 0) sty1 |= FontStyle.Underline;
                            // The row's font is applied with the same substring style rules as the
                            // header.
                            Font f1 = new Font(m_AdvancedPrintSetupDATA[j].GhalamName, m_AdvancedPrintSetupDATA[j].GhalamSize, sty1);
                            txtsarbarg.ApplyFont(f1);
                            // JahateNamayesh 1, 2 and 3 give left, centre and right alignment; any
                            // other value keeps the alignment from the report design.
                            switch (m_AdvancedPrintSetupDATA[j].JahateNamayesh)
                            {
                                case 1:
                                    txtsarbarg.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.LeftAlign;
                                    break;
                                case 2:
                                    txtsarbarg.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;
                                    break;
                                case 3:
                                    txtsarbarg.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.RightAlign;
                                    break;
                            }
                            // Every column takes the full detail section height so that borders
                            // line up across columns.
                            txtsarbarg.Height = Repdetailsection3.Height;
                            // Width is the row's Pahna scaled by 55, so a Pahna of 29 gives 1595.
                            txtsarbarg.Width = m_AdvancedPrintSetupDATA[j].Pahna * 55;
                            // Columns are placed from right to left with a gap of 40 between them.
                            // With Wi 4000: ProductName (1595) goes to Left 2365, then Few (Pahna
                            // 7, width 385) goes to Left 2365-385-40 = 1940.
                            Wi = Wi - txtsarbarg.Width - 40;
                            // The title is given the same left edge and width as its field, so the
                            // header lines up with the data column.
                            if (Wi >= 0)
                            {
                                txtsarbarg.Left = Wi;
                                txtsarbarg.Top = 0;
                                txtitrbar.Left = Wi;
                                txtitrbar.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;
                                txtitrbar.Text = m_AdvancedPrintSetupDATA[j].OnvaneTitr;
                                txtitrbar.Width = txtsarbarg.Width;
                                j1 = j;
                            }
                            else
                            {
                                // The first column that no longer fits is hidden and the loop
                                // stops, leaving j at that row's index.
                                txtsarbarg.ObjectFormat.EnableSuppress = true;
                                txtitrbar.ObjectFormat.EnableSuppress = true;
                                break;
                            }
                            // With SpeedInvoiceVerLine on, every placed column gets a left border,
                            // which acts as the separator from the column to its left.
                            if (m_SetupNetDA.GetBoolByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceVerLine"))
                            {
                                txtsarbarg.Border.LeftLineStyle = CrystalDecisions.Shared.LineStyle.SingleLine;
                            }
                        }
                    }
                    else
                    {
                        txtsarbarg.ObjectFormat.EnableSuppress = true;
                        txtitrbar.ObjectFormat.EnableSuppress = true;
                    }
                }
            }

            // j1 is the leftmost placed column. Its left border is removed below because nothing
            // stands to its left, so separators appear only between columns.
            txtsarbarg = Repdetailsection3.ReportObjects[m_AdvancedPrintSetupDATA[j1].FieldName] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            CrystalDecisions.CrystalReports.Engine.TextObject txtitr;
            txtitr = Repdetailsection3.ReportObjects[m_AdvancedPrintSetupDATA[j1].FieldName + "1"] as CrystalDecisions.CrystalReports.Engine.TextObject;

            txtsarbarg.Border.LeftLineStyle = CrystalDecisions.Shared.LineStyle.NoLine;
            txtitr.Border.LeftLineStyle = CrystalDecisions.Shared.LineStyle.NoLine;

            int m_j2;
            // Hides every row from the one that did not fit through the end of the list. When all
            // rows fit, j equals Count and this loop does nothing.
            for (m_j2 = j; m_j2 < m_AdvancedPrintSetupDATA.Count; m_j2++)
            {
                if ((Repdetailsection3.ReportObjects[m_AdvancedPrintSetupDATA[m_j2].FieldName] as CrystalDecisions.CrystalReports.Engine.FieldObject) != null)
                {
                    txtsarbarg = Repdetailsection3.ReportObjects[m_AdvancedPrintSetupDATA[m_j2].FieldName] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                    txtitr = Repdetailsection3.ReportObjects[m_AdvancedPrintSetupDATA[m_j2].FieldName + "1"] as CrystalDecisions.CrystalReports.Engine.TextObject;
                    txtsarbarg.ObjectFormat.EnableSuppress = true;
                    txtitr.ObjectFormat.EnableSuppress = true;
                }
            }
            // One data row is built for each invoice item, and the invoice-level fields are
            // repeated on every row so that the report can show them from any detail line.
            SpeedInvoice_DataSet dsSpeedInvoice;
            dsSpeedInvoice = new SpeedInvoice_DataSet();
            InvoiceData _InvoiceData;
            DataRow dr;
            CustomerData _CustomerData;
            // m_InvoiceDA.GetById supplies the header, the customer, the user, the location and
            // the items that are copied into the rows below.
            _InvoiceData = m_InvoiceDA.GetById(_InvoiceId);
            for (int i = 0; i < _InvoiceData.InvoiceItem.Count; i++)
            {
                dr = dsSpeedInvoice.Tables["SpeedInvoiceDT"].NewRow();
                dr["SpeedInvoiceId"] = _InvoiceData.InvoiceNumber;
                dr["StartDate"] = _InvoiceData.InvoiceDate;
                dr["StartTime"] = _InvoiceData.TimeUser;
                dr["CustomerCode"] = _InvoiceData.theCustomer.CustomerCode;
                dr["CustomerName"] = _InvoiceData.theCustomer.FirstName + " " + _InvoiceData.theCustomer.LastName;
                dr["Address"] = _InvoiceData.theCustomer.Address;
                dr["UserName"] = _InvoiceData.theUsers.UserName;
                // PeikName is always set empty here, so the blank-fill pass below turns it into
                // "---".
                dr["PeikName"] = "";
                // An item with a positive VasetehId has that customer's name appended to the
                // product name. Product "X" with customer "A B" becomes "X - A B".
                if (_InvoiceData.InvoiceItem[i].VasetehId > 0)
                {
                    _CustomerData = m_CustomerDA.GetById(_InvoiceData.InvoiceItem[i].VasetehId);
                    dr["ProductName"] = _InvoiceData.InvoiceItem[i].TheProduct.ProductName + " - " + _CustomerData.FirstName + " " + _CustomerData.LastName;
                }
                else
                {
                    dr["ProductName"] = _InvoiceData.InvoiceItem[i].TheProduct.ProductName;
                }
                dr["Few"] = _InvoiceData.InvoiceItem[i].Few;
                dr["UOMName"] = _InvoiceData.InvoiceItem[i].theUOM.UOMName;

                dr["Price"] = _InvoiceData.InvoiceItem[i].price;
                dr["TotalPrice"] = _InvoiceData.InvoiceItem[i].TotalPrice;
                dr["FNaghd"] = _InvoiceData.FNaghd;
                dr["FNesieh"] = _InvoiceData.FNesieh;
                dr["Bon"] = _InvoiceData.Bon;
                dr["FCart"] = _InvoiceData.FCart;
                dr["SubTotalPrice"] = _InvoiceData.SubTotalPrice;
                dr["TotalDiscount"] = _InvoiceData.TotalDiscount;
                dr["TotalCharge"] = _InvoiceData.TotalCharge;
                dr["Description"] = _InvoiceData.Description;
                dr["DeskNumber"] = _InvoiceData.DeskNumber;
                dr["Outer_Order"] = _InvoiceData.Outer_Order;
                dr["PlaceId"] = _InvoiceData.InvoiceItem[i].TheProduct.PlaceId;
                dr["KitchenId"] = _InvoiceData.InvoiceItem[i].TheProduct.KitchenId;
                dr["ItemDescription"] = _InvoiceData.InvoiceItem[i].Description;
                dr["InvoiceType"] = _InvoiceData.InvoiceType;
                dr["LocationName"] = _InvoiceData.TheLocation.LocationName;
                dr["FewGuest"] = _InvoiceData.FewGuest.ToString();
                dr["OfficeTel"] = _InvoiceData.theCustomer.OfficeTel;
                dr["OfficeMobile"] = _InvoiceData.theCustomer.OfficeMobile;
                // Rows must be added to the table, or the report gets no detail lines.
                dsSpeedInvoice.Tables["SpeedInvoiceDT"].Rows.Add(dr);
            }
            // The extra table is read with the shared connection string into SpeedInvoiceArmDT of
            // the same data set, alongside the item rows.
            String _con = SplashForm.ConStr;

            using (System.Data.SqlClient.SqlConnection conn = new System.Data.SqlClient.SqlConnection(_con))
            {
                using (System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand())
                {
                    cmd.Connection = conn;
                    cmd.CommandType = System.Data.CommandType.Text;
                    cmd.CommandText = "SELECT  InvoiceArm As Arm " +
                                            " FROM         dbo.InvoiceArm";
                    cmd.Parameters.Clear();
                    try
                    {
                        conn.Open();
                        using (System.Data.SqlClient.SqlDataAdapter sqlDA = new System.Data.SqlClient.SqlDataAdapter(cmd))
                        {
                            sqlDA.SelectCommand = cmd;
                            // A CommandTimeout of 0 lets the query run without any time limit.
                            sqlDA.SelectCommand.CommandTimeout = 0;
                            sqlDA.Fill(dsSpeedInvoice, "SpeedInvoiceArmDT");
                        }
                    }
                    catch (System.Exception ex)
                    {
                        // A failed query only shows a right-to-left error box; printing goes on
                        // without rows in SpeedInvoiceArmDT.
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }
                }
            }

            // Fills blank cells before binding: a value whose text is empty after trimming, which
            // includes DBNull, becomes "---" in string columns and 0 in decimal columns. Columns
            // of other types stay unchanged.
            for (int i = 0; i < dsSpeedInvoice.Tables["SpeedInvoiceDT"].Rows.Count; i++)
            {
                for (int y = 0; y < dsSpeedInvoice.Tables["SpeedInvoiceDT"].Columns.Count; y++)
                {
                    if (dsSpeedInvoice.Tables["SpeedInvoiceDT"].Rows[i][y].ToString().Trim() == "")
                    {
                        if (dsSpeedInvoice.Tables["SpeedInvoiceDT"].Columns[y].DataType == typeof(String))
                        {
                            dsSpeedInvoice.Tables["SpeedInvoiceDT"].Rows[i][y] = "---";
                        }
                        if (dsSpeedInvoice.Tables["SpeedInvoiceDT"].Columns[y].DataType == typeof(Decimal))
                        {
                            dsSpeedInvoice.Tables["SpeedInvoiceDT"].Rows[i][y] = 0;
                        }
                    }
                }
            }

            // Binding happens after all rows are filled and cleaned, because the report reads the
            // data set as it is at this point.
            ts.SetDataSource(dsSpeedInvoice);

            m_InvoicePrintSettingDA = new InvoicePrintSettingDA();
            // Parameters are set after SetDataSource; the header, end comments and other texts
            // come from per-user settings.
            ts.SetParameterValue("Sarbarg1", m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceSarbarg1"));
            // The invoice date is converted to a Shamsi string. The year is taken from the first
            // four characters, the month from characters 6 to 7 and the day from characters 9 to
            // 10, so the separator characters are dropped. A shorter string throws.
            String _Date = m_CommonDA.MiladiToShamsi(_InvoiceData.InvoiceDate);
            String _Year = _Date.Substring(0, 4);
            String _Mounth = _Date.Substring(5, 2);
            String _Day = _Date.Substring(8, 2);
            String _InvoiceIdD = _InvoiceData.InvoiceId.ToString();
            // TimeUser is expected in hh?mm?ss form, and its separators are dropped, so "hh:mm:ss"
            // becomes "hhmmss".
            String _h = _InvoiceData.TimeUser.Substring(0, 2);
            String _m = _InvoiceData.TimeUser.Substring(3, 2);
            String _s = _InvoiceData.TimeUser.Substring(6, 2);
            String _Time = _h + _m + _s;
            // The barcode value joins 8 date digits, 6 time digits and the invoice id. An id of 57
            // gives a 16-character value.
            ts.SetParameterValue("TotalBarcode", _Year + _Mounth + _Day + _Time + _InvoiceIdD);
            ts.SetParameterValue("EndComment1", m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment1"));
            ts.SetParameterValue("Endcomment2", m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment2"));

            CrystalDecisions.CrystalReports.Engine.FieldObject clsTxtObj;
            clsTxtObj = Repheadersection1.ReportObjects["Arm1"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            // These flags come from the shared invoice print settings rather than from the
            // per-user settings used above.
            ts.SetParameterValue("HasArm", m_InvoicePrintSettingDA.GetBoolByName("HasArm"));
            ts.SetParameterValue("CurrencyText", m_InvoicePrintSettingDA.GetStringLowByName("UnitMali"));
            // Code and address printing are turned off for this print.
            ts.SetParameterValue("PrintCode", false);
            ts.SetParameterValue("PrintAddress", false);

            KalamDA mykalam = new KalamDA();
            String myKalam = mykalam.GetKalam();
            ts.SetParameterValue("Kalam", myKalam);
            // Prints one copy, uncollated. Start and end pages of 0 mean the whole report.
            ts.PrintToPrinter(1, false, 0, 0);
            dsSpeedInvoice = null;
            ts.Close();
            ts.Dispose();
            // After the report is disposed, a full collection and a wait for finalizers release
            // the report's resources before the method returns.
            GC.Collect();
            GC.WaitForPendingFinalizers();
        }
    }

}
