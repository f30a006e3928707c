/*
 * Prints one sales invoice through a Crystal Reports report, either as a customer receipt or as a
 * formal invoice, depending on a flag. In both paths the method picks a printer and paper from
 * settings stored per machine host name, applies margins and paper to the report, and reshapes
 * report objects to the page width. It lays out detail columns right to left from a saved or
 * default column list, then fills a typed data set with one row per item, a single adjustment row
 * and every arm row. Next it binds the data, sets the parameters and prints. Settings come from
 * three stores keyed by user id, by host name, or by name alone, and a missing alias on adjustment
 * 6, 8 or 1 stops the print before anything reaches the printer.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Net;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using Telbelor.DA;
using Telbelor.DA.PrintDA;
using Telbelor.Model.Data;
using Telbelor.Model.Data.PrintDATA;
using Telbelor.Model.Data.KFCQRBarcode;

namespace Telbelor.WinUI.Forms
{
    public partial class InvoiceForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// بابت چاپ فیش مشتری
        /// </summary>
        private void InvoicePrintForCustomer(int _InvoiceId, bool _IsFishPrint, bool _WithVasetehNameInRow)
        {
            // Prints one invoice. With _IsFishPrint it prints the customer receipt on this
            // station's receipt printer, then may print grouped item slips. Otherwise it prints
            // the formal invoice on the formal-invoice printer. _WithVasetehNameInRow picks a
            // separate printer and paper pair and appends each item's agent name to its product
            // name.
            if (_IsFishPrint)
            {
                // A new print-setting accessor is created on every receipt call. The host-settings
                // accessor is created only when the form does not hold one yet, so later calls
                // reuse the same instance.
                m_InvoicePrintSettingDA = new Telbelor.DA.InvoicePrintSettingDA();
                if (m_MyPcDefaultDA == null)
                    m_MyPcDefaultDA = new Telbelor.DA.MyPcDefaultDA();

                // This adjustment accessor serves only the three alias-name checks near the end of
                // this branch. Those checks decide whether the receipt prints at all.
                Telbelor.DA.AdjustmentDA m_AdjustmentDA = new Telbelor.DA.AdjustmentDA();
                Telbelor.DA.SpeedInvoiceDA m_SpeedInvoiceDA = new Telbelor.DA.SpeedInvoiceDA();

                // Krep is this call's receipt report instance. Every font, position, suppression
                // and parameter change below edits this instance, which is closed and disposed
                // after printing, so the changes last only for this print.
                Telbelor.WinUI.Forms.ReportsForm.SpeedInvoice1_CrystalReport Krep = new ReportsForm.SpeedInvoice1_CrystalReport();
                // A new PrinterSettings starts on the operating system's default printer. On first
                // use on a host, the printer and paper names saved to storage are read from this
                // object.
                System.Drawing.Printing.PrinterSettings MyPrinterSettings = new System.Drawing.Printing.PrinterSettings();

                // MyDocument is never printed in this method. Its PrinterSettings is pointed at
                // the chosen printer only so that printer's paper list can be scanned by name.
                System.Drawing.Printing.PrintDocument MyDocument = new System.Drawing.Printing.PrintDocument();

                string NamePrinter ="";
                string NamePaper = "";
                // The branch chooses which pair of host keys to read: DefaultRestCust keys for
                // normal receipts, 1PrinterName and 1PaperName for receipts with each item's
                // agent. The two pairs are stored and seeded independently.
                if ((!_WithVasetehNameInRow))
                {
                    // Printer choices are stored per host name, trimmed and lower-cased. On first
                    // use the OS default printer and paper are saved so later receipts on this
                    // host reuse them.
                    NamePrinter = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "DefaultRestCustPrinterName");
                    NamePaper = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "DefaultRestCustPaperSize");
                    // Only an empty printer name triggers seeding. A stored printer with an empty
                    // paper name keeps that empty paper, no entry in the paper scan below matches
                    // it, and the report keeps its own paper size.
                    if ((NamePrinter == ""))
                    {
                        // Seeding writes the default printer and its default paper as a pair, so a
                        // previously stored paper name is overwritten whenever the printer name
                        // was missing.
                        NamePrinter = MyPrinterSettings.DefaultPageSettings.PrinterSettings.PrinterName;
                        m_MyPcDefaultDA.UpdateString(System.Net.Dns.GetHostName().Trim().ToLower(), "DefaultRestCustPrinterName", NamePrinter);

                        NamePaper = MyPrinterSettings.DefaultPageSettings.PaperSize.PaperName;
                        m_MyPcDefaultDA.UpdateString(System.Net.Dns.GetHostName().Trim().ToLower(), "DefaultRestCustPaperSize", NamePaper);
                    }
                }
                else
                {
                    // Agent-per-row receipts keep their own printer and paper pair, seeded the
                    // same way on first use.
                    NamePrinter = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "1PrinterName");
                    NamePaper = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "1PaperName");
                    // The agent-per-row pair follows the same rule: only a missing printer name
                    // causes both the printer and paper keys to be written from the operating
                    // system defaults.
                    if ((NamePrinter == ""))
                    {
                        NamePrinter = MyPrinterSettings.DefaultPageSettings.PrinterSettings.PrinterName;
                        m_MyPcDefaultDA.UpdateString(System.Net.Dns.GetHostName().Trim().ToLower(), "1PrinterName", NamePrinter);

                        NamePaper = MyPrinterSettings.DefaultPageSettings.PaperSize.PaperName;
                        m_MyPcDefaultDA.UpdateString(System.Net.Dns.GetHostName().Trim().ToLower(), "1PaperName", NamePaper);
                    }
                }

                // The chosen name goes to two places: the PrintDocument, so its PaperSizes lists
                // that printer's papers, and the report's PrintOptions, which decide where the
                // receipt is actually sent.
                MyDocument.PrinterSettings.PrinterName = NamePrinter;
                Krep.PrintOptions.PrinterName = NamePrinter;

                PageMargins Mymargins = new PageMargins();
                // Margin units are read per user, not per host, so one user gets the same receipt
                // margins on every station. A stored value of 0 gives no side margin.
                int Rightgoose = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRightFori");
                int Leftgoose= m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceLeftFori");
                Mymargins.topMargin = 0;
                // Margins are stored in units of about 1/26 inch and converted to twips. Example:
                // 3 units give 3 * 55 = 165 twips, about 0.11 inch. Top and bottom margins are
                // always forced to 0.
                Mymargins.rightMargin = Rightgoose * 55; // 55 = 1440/26 : each unit is nearly 1/26 inch. 1440 twips = 1 inch.
                Mymargins.leftMargin = Leftgoose * 55;// 55 = 1440/26 : each unit is nearly 1/26 inch. 1440 twips = 1 inch 
                Mymargins.bottomMargin = 0;

                // Margins are applied before the paper, orientation and PageContentWidth steps
                // below. Every later placement therefore reads the content width only after the
                // margins have been set.
                Krep.PrintOptions.ApplyPageMargins(Mymargins);

                // The scan compares paper names exactly, case included, against the chosen
                // printer's list and stops at the first match. A printer that reports two papers
                // with the same name always uses the earlier one.
                for (int j = 0; (j
                            <= MyDocument.PrinterSettings.PaperSizes.Count - 1); j++)
                {
                    int rawKind = 0;
                    if ((MyDocument.PrinterSettings.PaperSizes[j].PaperName == NamePaper))
                    {
                        // The matched paper's raw kind (RawKind) is cast straight to the Crystal
                        // paper size. If no paper name matches NamePaper, the report keeps its
                        // own paper size.
                        rawKind = Convert.ToInt32(MyDocument.PrinterSettings.PaperSizes[j].RawKind);
                        // The cast is unchecked: a driver-specific kind with no named Crystal
                        // member is still passed through as a number.
                        Krep.PrintOptions.PaperSize = (PaperSize)rawKind;
                        break;
                    }
                }
                Krep.PrintOptions.PaperSource = PaperSource.Auto; // default paper source of the printer;
                // The receipt is always printed portrait. Unlike the formal path, no host setting
                // switches it to landscape.
                Krep.PrintOptions.PaperOrientation = PaperOrientation.Portrait; // or landscape.

                // MyPageWidth is read once, after printer, margins, paper and orientation are set.
                // It first serves as the centring width for the header and footer fields. Later
                // the column layout lowers it column by column, so centring must happen before
                // that loop.
                int MyPageWidth = Krep.PrintOptions.PageContentWidth;

                // Sections are looked up by the fixed names Section1 to Section4. MSec1D holds the
                // top line and the arm field, MSecH holds the header lines, boxes and end comments
                // two to five, MSecD holds the detail row, and MSecF holds the footer box and
                // labels.
                CrystalDecisions.CrystalReports.Engine.Section MSec1D = Krep.ReportDefinition.Sections[("Section" + ((int)(1))).ToString()];
                    CrystalDecisions.CrystalReports.Engine.Section MSecH = Krep.ReportDefinition.Sections[("Section" + ((int)(2))).ToString()];
                    CrystalDecisions.CrystalReports.Engine.Section MSecD = Krep.ReportDefinition.Sections[("Section" + ((int)(3))).ToString()];
                CrystalDecisions.CrystalReports.Engine.Section MSecF = Krep.ReportDefinition.Sections[("Section" + ((int)(4))).ToString()];

                // mb holds the per-host flag for the AfzoodehSoori footer. The AfzoodehSoori
                // parameter is still computed and set further down whether or not this section
                // shows.
                bool mb;
                mb = m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "SpeedInvoiceAfzoodehSoori");
                // The section is shown only when this host's flag is set.
                Krep.ReportFooterSection_AfzoodehSoori.SectionFormat.EnableSuppress = !mb;

                // A row-height setting of 0 or 1 falls back to 275 twips. Larger values are in
                // 1/26-inch units. Example: 6 gives 6 * 55 = 330 twips.
                if ((m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "FishprintRowHeight") <= 1))
                    MSecD.Height = 275;
                else
                    MSecD.Height = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "FishprintRowHeight") * (55);

                // The second detail section's height must be set first, because the ProductCode
                // and TakhfifInCodeRow fields below copy it as their own height.
                Krep.DetailSection2.Height = 220;
                ReportObject MyF1,MyF2;
            // The product-code and row-discount fields take the second detail section's fixed
            // 220-twip height.
            MyF1 = (MSecD.ReportObjects["ProductCode"] as CrystalDecisions.CrystalReports.Engine.FieldObject);
            MyF1.Height = Krep.DetailSection2.Height;
            MyF2 = (MSecD.ReportObjects["TakhfifInCodeRow"] as CrystalDecisions.CrystalReports.Engine.FieldObject);
            MyF2.Height = Krep.DetailSection2.Height;

            // s_DA reads software-wide settings that take only a name, with no user or host key.
            // Here it supplies the adjustment ids, the comment-row flag, the title flag and the
            // lottery-date flag.
            SoftwareSettingDA s_DA = new Telbelor.DA.SoftwareSettingDA();  

                    {
                        CrystalDecisions.CrystalReports.Engine.FieldObject Fname;
                        // The first header line sits in the header section MSecH and is centred on
                        // the full content width before any column takes its share.
                        Fname = MSecH.ReportObjects["Sarbarg1"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                        // Centring example: content width 4000 and field width 2000 give Left =
                        // 1000. A field wider than the page is pinned at 0.
                        if ((MyPageWidth - (Fname.Width)>=0))
                            Fname.Left = (MyPageWidth - Fname.Width) / 2;
                        else
                            Fname.Left = 0;
                        // Besides the field's position, its text is also centre-aligned, so text
                        // shorter than the field still prints in the middle.
                        Fname.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;

                        // Stname and Stemp are reused for every later field in this block and are
                        // overwritten before each use. The font name decides between the
                        // configured font and the fallback. The style string is parsed in both
                        // cases.
                        string Stname = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceSarbarg1FontName");
                        string Stemp = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceSarbarg1FontStyle");

                        // The style always starts from Regular for each field, so flags parsed for
                        // one field never carry over to the next.
                        System.Drawing.FontStyle fs = System.Drawing.FontStyle.Regular;

                        // Style words are matched as substrings, case-insensitively. "regular" is
                        // tested after "bold" and resets it, so "Bold Regular" gives Regular.
                        // Italic, Strikeout and Underline are OR-ed onto whichever base is left.
                        if ((Stemp.ToLower().IndexOf("bold") >= 0))
                            fs = System.Drawing.FontStyle.Bold;
                        if ((Stemp.ToLower().IndexOf("regular") >= 0))
                            fs = System.Drawing.FontStyle.Regular;
                        // Example: a stored style of "Bold Italic" gives Bold, then Bold | Italic.
                        // "Italic" alone gives Regular | Italic, which is just Italic.
                        if ((Stemp.ToLower().IndexOf("italic") >= 0))
                            fs = fs | System.Drawing.FontStyle.Italic;
                        if ((Stemp.ToLower().IndexOf("strikeout") >= 0))
                            fs = fs | System.Drawing.FontStyle.Strikeout;
                        if ((Stemp.ToLower().IndexOf("underline") >= 0))
                            fs = fs | System.Drawing.FontStyle.Underline;

                        // fz is passed to the Font constructor as a size in points, and only when
                        // a font name is configured. A stored size of 0 or less then makes that
                        // constructor throw an ArgumentException.
                        int fz = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceSarbarg1FontSize");
                        // fc is read through the integer getter, so the colour is stored as a
                        // packed number, not as a colour name.
                        int fc = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceSarbarg1ForeColorCode");
                        // The stored colour code is read as a packed ARGB integer, so its alpha
                        // byte matters.
                        Fname.Color = Color.FromArgb(fc);
                        // The fallback font is used whenever no font name is configured. In that
                        // case the configured size, style and colour code for the font are
                        // ignored, but the colour is still applied to the field.
                        System.Drawing.Font MyFont1 = new System.Drawing.Font("B Tehran", 20, FontStyle.Bold);
                        if (Stname != "")
                        {
                            MyFont1 = new Font(Stname, fz, fs);
                        }
                        // ApplyFont replaces the report field's font as a whole, so the configured
                        // size overrides whatever size the field had in the report design.
                        Fname.ApplyFont(MyFont1);


                        CrystalDecisions.CrystalReports.Engine.FieldObject Fname2;
                        // The second header line repeats the same steps with its own Sarbarg2
                        // settings and the same 20-point bold fallback as the first line.
                        Fname2 = MSecH.ReportObjects["Sarbarg2"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                        // This test uses > 0 where the first line uses >= 0. A field exactly as
                        // wide as the page takes the else branch, and both branches give Left = 0
                        // in that case.
                        if ((MyPageWidth - (Fname2.Width) > 0))
                            Fname2.Left = (MyPageWidth - Fname2.Width) / 2;
                        else
                            Fname2.Left = 0;
                        Fname2.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;

                        Stname = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceSarbarg2FontName");
                        Stemp = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceSarbarg2FontStyle");
                        fs = System.Drawing.FontStyle.Regular;
                        if ((Stemp.ToLower().IndexOf("bold") >= 0))
                            fs = System.Drawing.FontStyle.Bold;
                        if ((Stemp.ToLower().IndexOf("regular") >= 0))
                            fs = System.Drawing.FontStyle.Regular;
                        if ((Stemp.ToLower().IndexOf("italic") >= 0))
                            fs = fs | System.Drawing.FontStyle.Italic;
                        if ((Stemp.ToLower().IndexOf("strikeout") >= 0))
                            fs = fs | System.Drawing.FontStyle.Strikeout;
                        if ((Stemp.ToLower().IndexOf("underline") >= 0))
                            fs = fs | System.Drawing.FontStyle.Underline;

                        fz = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceSarbarg2FontSize");
                        fc = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceSarbarg2ForeColorCode");
                        Fname2.Color = Color.FromArgb(fc);
                        MyFont1 = new System.Drawing.Font("B Tehran", 20, FontStyle.Bold);
                        if (Stname != "")
                        {
                            MyFont1 = new Font(Stname, fz, fs);
                        }
                        Fname2.ApplyFont(MyFont1);

                        CrystalDecisions.CrystalReports.Engine.FieldObject m_PrintCustomerOrderFooterNotice;
                        // The first end comment lives in the footer section MSecF and is centred
                        // by its own width. Its fallback font is 11-point bold, smaller than the
                        // header lines' 20-point.
                        m_PrintCustomerOrderFooterNotice = MSecF.ReportObjects["EndComment1"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                        if ((MyPageWidth - m_PrintCustomerOrderFooterNotice.Width)>=0)
                            m_PrintCustomerOrderFooterNotice.Left = (MyPageWidth - m_PrintCustomerOrderFooterNotice.Width) / 2;
                        else
                            m_PrintCustomerOrderFooterNotice.Left = 0;
                        m_PrintCustomerOrderFooterNotice.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;
                        // Each end comment reads its own four settings, built from the pattern
                        // SpeedInvoiceEndCommentN plus FontName, FontStyle, FontSize and
                        // ForeColorCode, with N running from 1 to 5.
                        Stname = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment1FontName");
                        Stemp = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment1FontStyle");
                        fs = System.Drawing.FontStyle.Regular;
                        if ((Stemp.ToLower().IndexOf("bold") >= 0))
                            fs = System.Drawing.FontStyle.Bold;
                        if ((Stemp.ToLower().IndexOf("regular") >= 0))
                            fs = System.Drawing.FontStyle.Regular;
                        if ((Stemp.ToLower().IndexOf("italic") >= 0))
                            fs = fs | System.Drawing.FontStyle.Italic;
                        if ((Stemp.ToLower().IndexOf("strikeout") >= 0))
                            fs = fs | System.Drawing.FontStyle.Strikeout;
                        if ((Stemp.ToLower().IndexOf("underline") >= 0))
                            fs = fs | System.Drawing.FontStyle.Underline;
                        fz = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment1FontSize");
                        fc = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment1ForeColorCode");
                        m_PrintCustomerOrderFooterNotice.Color = Color.FromArgb(fc);
                        MyFont1 = new System.Drawing.Font("B Tehran", 11, FontStyle.Bold);
                        if (Stname != "")
                        {
                            MyFont1 = new Font(Stname, fz, fs);
                        }
                        m_PrintCustomerOrderFooterNotice.ApplyFont(MyFont1);

                        CrystalDecisions.CrystalReports.Engine.FieldObject m_EmtiazatForprint;
                        // End comments two to five are looked up in the header section MSecH, not
                        // in the footer section where the first end comment sits.
                        m_EmtiazatForprint = MSecH.ReportObjects["EndComment2"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                        if ((MyPageWidth - Fname.Width) >= 0)
                            m_EmtiazatForprint.Left = (MyPageWidth - Fname.Width) / 2;
                        else
                            m_EmtiazatForprint.Left = 0;
                        m_EmtiazatForprint.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;
                        // The second end comment's font is chosen independently of the first. An
                        // empty name gives the 11-point bold fallback and ignores the stored size
                        // and style.
                        Stname = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment2FontName");
                        Stemp = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment2FontStyle");
                        fs = System.Drawing.FontStyle.Regular;
                        if ((Stemp.ToLower().IndexOf("bold") >= 0))
                            fs = System.Drawing.FontStyle.Bold;
                        if ((Stemp.ToLower().IndexOf("regular") >= 0))
                            fs = System.Drawing.FontStyle.Regular;
                        if ((Stemp.ToLower().IndexOf("italic") >= 0))
                            fs = fs | System.Drawing.FontStyle.Italic;
                        if ((Stemp.ToLower().IndexOf("strikeout") >= 0))
                            fs = fs | System.Drawing.FontStyle.Strikeout;
                        if ((Stemp.ToLower().IndexOf("underline") >= 0))
                            fs = fs | System.Drawing.FontStyle.Underline;
                        fz = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment2FontSize");
                        fc = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment2ForeColorCode");
                        m_EmtiazatForprint.Color = Color.FromArgb(fc);
                        MyFont1 = new System.Drawing.Font("B Tehran", 11, FontStyle.Bold);
                        if (Stname != "")
                        {
                            MyFont1 = new Font(Stname, fz, fs);
                        }
                        m_EmtiazatForprint.ApplyFont(MyFont1);

                        CrystalDecisions.CrystalReports.Engine.FieldObject m_EmzaText;
                        // The third end comment follows the same font rules with its own
                        // SpeedInvoiceEndComment3 keys.
                        m_EmzaText = MSecH.ReportObjects["EndComment3"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                        if ((MyPageWidth - Fname.Width) >= 0)
                            m_EmzaText.Left = (MyPageWidth - Fname.Width) / 2;
                        else
                            m_EmzaText.Left = 0;
                        m_EmzaText.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;
                        Stname = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment3FontName");
                        Stemp = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment3FontStyle");
                        fs = System.Drawing.FontStyle.Regular;
                        if ((Stemp.ToLower().IndexOf("bold") >= 0))
                            fs = System.Drawing.FontStyle.Bold;
                        if ((Stemp.ToLower().IndexOf("regular") >= 0))
                            fs = System.Drawing.FontStyle.Regular;
                        if ((Stemp.ToLower().IndexOf("italic") >= 0))
                            fs = fs | System.Drawing.FontStyle.Italic;
                        if ((Stemp.ToLower().IndexOf("strikeout") >= 0))
                            fs = fs | System.Drawing.FontStyle.Strikeout;
                        if ((Stemp.ToLower().IndexOf("underline") >= 0))
                            fs = fs | System.Drawing.FontStyle.Underline;
                        fz = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment3FontSize");
                        fc = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment3ForeColorCode");
                        m_EmzaText.Color = Color.FromArgb(fc);
                        MyFont1 = new System.Drawing.Font("B Tehran", 11, FontStyle.Bold);
                        if (Stname != "")
                        {
                            MyFont1 = new Font(Stname, fz, fs);
                        }
                        m_EmzaText.ApplyFont(MyFont1);


                        CrystalDecisions.CrystalReports.Engine.FieldObject m_EmzaCharp;
                        // The fourth end comment follows the same font rules with its own
                        // SpeedInvoiceEndComment4 keys.
                        m_EmzaCharp = MSecH.ReportObjects["EndComment4"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                        if ((MyPageWidth - Fname.Width) >= 0)
                            m_EmzaCharp.Left = (MyPageWidth - Fname.Width) / 2;
                        else
                            m_EmzaCharp.Left = 0;
                        m_EmzaCharp.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;
                        Stname = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment4FontName");
                        Stemp = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment4FontStyle");
                        fs = System.Drawing.FontStyle.Regular;
                        if ((Stemp.ToLower().IndexOf("bold") >= 0))
                            fs = System.Drawing.FontStyle.Bold;
                        if ((Stemp.ToLower().IndexOf("regular") >= 0))
                            fs = System.Drawing.FontStyle.Regular;
                        if ((Stemp.ToLower().IndexOf("italic") >= 0))
                            fs = fs | System.Drawing.FontStyle.Italic;
                        if ((Stemp.ToLower().IndexOf("strikeout") >= 0))
                            fs = fs | System.Drawing.FontStyle.Strikeout;
                        if ((Stemp.ToLower().IndexOf("underline") >= 0))
                            fs = fs | System.Drawing.FontStyle.Underline;
                        fz = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment4FontSize");
                        fc = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment4ForeColorCode");
                        m_EmzaCharp.Color = Color.FromArgb(fc);
                        MyFont1 = new System.Drawing.Font("B Tehran", 11, FontStyle.Bold);
                        if (Stname != "")
                        {
                            MyFont1 = new Font(Stname, fz, fs);
                        }
                        m_EmzaCharp.ApplyFont(MyFont1);

                        CrystalDecisions.CrystalReports.Engine.FieldObject m_tasviyehTahNesiyeh;
                        // The fifth end comment is the last styled text field. After it come boxes
                        // and lines, whose extents depend only on the content width.
                        m_tasviyehTahNesiyeh = MSecH.ReportObjects["EndComment5"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                        if ((MyPageWidth - Fname.Width) >= 0)
                            m_tasviyehTahNesiyeh.Left = (MyPageWidth - Fname.Width) / 2;
                        else
                            m_tasviyehTahNesiyeh.Left = 0;
                        m_tasviyehTahNesiyeh.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;
                        Stname = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment5FontName");
                        Stemp = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment5FontStyle");
                        fs = System.Drawing.FontStyle.Regular;
                        if ((Stemp.ToLower().IndexOf("bold") >= 0))
                            fs = System.Drawing.FontStyle.Bold;
                        if ((Stemp.ToLower().IndexOf("regular") >= 0))
                            fs = System.Drawing.FontStyle.Regular;
                        if ((Stemp.ToLower().IndexOf("italic") >= 0))
                            fs = fs | System.Drawing.FontStyle.Italic;
                        if ((Stemp.ToLower().IndexOf("strikeout") >= 0))
                            fs = fs | System.Drawing.FontStyle.Strikeout;
                        if ((Stemp.ToLower().IndexOf("underline") >= 0))
                            fs = fs | System.Drawing.FontStyle.Underline;
                        fz = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment5FontSize");
                        fc = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment5ForeColorCode");
                        m_tasviyehTahNesiyeh.Color = Color.FromArgb(fc);
                        MyFont1 = new System.Drawing.Font("B Tehran", 11, FontStyle.Bold);
                        if (Stname != "")
                        {
                            MyFont1 = new Font(Stname, fz, fs);
                        }
                        m_tasviyehTahNesiyeh.ApplyFont(MyFont1);

                        CrystalDecisions.CrystalReports.Engine.BoxObject NameBox;
                        // Box_Top is the top frame in the header section. Its width follows the
                        // page, while whether it shows follows the per-user border setting below.
                        NameBox = MSecH.ReportObjects["Box_Top"] as CrystalDecisions.CrystalReports.Engine.BoxObject;
                        NameBox.Left = 0;
                        // Borders, boxes and lines are stretched from 0 to the content width, so
                        // they follow the chosen paper size.
                        NameBox.Right = MyPageWidth;
                        // Turning the border setting off hides only Box_Top. The title, detail and
                        // footer boxes set up below are not suppressed by this setting.
                        if ((m_SetupNetDA.GetBoolByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRepBorder") == false))
                        {
                            NameBox.ObjectFormat.EnableSuppress = true;
                        }
                        CrystalDecisions.CrystalReports.Engine.LineObject MyLine_Top;
                        // The line under the second header line lives in Section1 (MSec1D) and is
                        // stretched to the full content width.
                        MyLine_Top = MSec1D.ReportObjects["Line_Sarbarg2"] as CrystalDecisions.CrystalReports.Engine.LineObject;
                        MyLine_Top.Left = 0;
                        MyLine_Top.Right = MyPageWidth;

                        CrystalDecisions.CrystalReports.Engine.BoxObject Box_End;
                        // Box_End frames the footer section MSecF and is stretched from 0 to the
                        // content width.
                        Box_End = MSecF.ReportObjects["Box_End"] as CrystalDecisions.CrystalReports.Engine.BoxObject;
                        Box_End.Left = 0;
                        Box_End.Right = MyPageWidth;

                        CrystalDecisions.CrystalReports.Engine.LineObject Mylin_End2;
                        Mylin_End2 = MSecF.ReportObjects["Line_End2"] as CrystalDecisions.CrystalReports.Engine.LineObject;
                        Mylin_End2.Left = 0;
                        Mylin_End2.Right = MyPageWidth;

                        CrystalDecisions.CrystalReports.Engine.BoxObject Box_TitleBox;
                        // The title box spans the page width and grows with its section, so it
                        // frames the header however tall the header becomes.
                        Box_TitleBox = MSecH.ReportObjects["TitleBox"] as CrystalDecisions.CrystalReports.Engine.BoxObject;
                        Box_TitleBox.Left = 0;
                        Box_TitleBox.Right = MyPageWidth;
                        Box_TitleBox.EnableExtendToBottomOfSection = true;

                        CrystalDecisions.CrystalReports.Engine.BoxObject Box_Detail;
                        // BoxDetail sits in the detail section. With Top and Bottom both set to 0,
                        // it spans the row width with no height of its own.
                        Box_Detail = MSecD.ReportObjects["BoxDetail"] as CrystalDecisions.CrystalReports.Engine.BoxObject;
                        Box_Detail.Left = 0;
                        Box_Detail.Right = MyPageWidth;
                        Box_Detail.Top = 0;
                        Box_Detail.Bottom = 0;

                        CrystalDecisions.CrystalReports.Engine.LineObject MyLineHor;
                        MyLineHor = MSecD.ReportObjects["LineHorDetail"] as CrystalDecisions.CrystalReports.Engine.LineObject;
                        MyLineHor.Left = 0;
                        // The right end is read from PageContentWidth again. At this point it
                        // still equals MyPageWidth, because the column layout has not yet reduced
                        // that variable.
                        MyLineHor.Right = Krep.PrintOptions.PageContentWidth;
                        MyLineHor.EnableExtendToBottomOfSection = true;

                        CrystalDecisions.CrystalReports.Engine.LineObject MyLineHor2;
                        MyLineHor2 = MSecD.ReportObjects["LineHorDetail2"] as CrystalDecisions.CrystalReports.Engine.LineObject;
                        // The second horizontal detail line is stretched to the page width, and no
                        // setting in this method suppresses it.
                        MyLineHor2.Left = 0;
                        MyLineHor2.Right = Krep.PrintOptions.PageContentWidth;
                        MyLineHor2.EnableExtendToBottomOfSection = true;

                        // Printing with product codes hides the first horizontal detail line. The
                        // check below never re-shows it.
                        if (m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "SpeedPrintWithProductCode"))
                        {
                            MyLineHor.ObjectFormat.EnableSuppress = true;
                        }

                        // This check runs after the product-code check, so either one can hide the
                        // first horizontal line. When this setting is on, it only repeats the
                        // placement set above.
                        if (m_SetupNetDA.GetBoolByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceHorLine") == true)
                        {
                            MyLineHor.Left = 0;
                            MyLineHor.Right = Krep.PrintOptions.PageContentWidth;
                            MyLineHor.EnableExtendToBottomOfSection = true;
                        }
                        else
                            MyLineHor.ObjectFormat.EnableSuppress = true;

                        {
                            CrystalDecisions.CrystalReports.Engine.FieldObject m_Field;
                            // m_Field is the value field of a column and m_Text is its caption.
                            // Both are looked up by name in the detail section for every list
                            // entry.
                            CrystalDecisions.CrystalReports.Engine.TextObject m_Text;

                            // Layout starts at the first list entry. jj starts at 0, so the border
                            // step after the loop always has an index to read.
                            int maxcol = 0;
                            int jj = maxcol;
                            // sttemp names which saved column layout this user prints with. The
                            // loop takes entries in list order, so the first entry becomes the
                            // right-most column.
                            string sttemp = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRepDefaultName");     
                            var m_AdvancedPrintSetupDA = new AdvancedPrintSetupDA();
                            IList<AdvancedPrintSetupDATA> list = m_AdvancedPrintSetupDA.GetByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceSetting", sttemp);

                            // An empty result, including a layout name with nothing saved under
                            // it, falls back to the built-in list. From here on the list is never
                            // empty.
                            if (list.Count == 0)
                            {
                                list = new List<AdvancedPrintSetupDATA>();
                                // n numbers the default columns 1, 2, 3 and so on, in the order
                                // they are added.
                                int n = 1;
                                // These defaults apply only when the user has no saved layout
                                // under the configured name.
                                list.Add(new AdvancedPrintSetupDATA("ProductName", "نام کالا", "نام کالا", true, n++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", 3, 30));
                                list.Add(new AdvancedPrintSetupDATA("Few", "تعداد", "تعداد", true, n++, "B Nazanin", 10, Color.Black.ToArgb(), "Bold", 2, 7));
                                list.Add(new AdvancedPrintSetupDATA("UOMName", "نام واحد", "واحد", false, n++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", 2, 8));
                                list.Add(new AdvancedPrintSetupDATA("Price", "قیمت واحد", "فی", true, n++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", 2, 15));
                                list.Add(new AdvancedPrintSetupDATA("DiscountPercent", "تخفیف", "تخفیف", false, n++, "B Nazanin", 10, Color.Black.ToArgb(), "Bold", 2, 7));
                                list.Add(new AdvancedPrintSetupDATA("TotalPrice", "جمع خالص", "جمع خالص", true, n++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", 2, 25));                                
                            }
                            int i;
                            // The loop ends either after the last entry, with i equal to
                            // list.Count, or at the first visible column that no longer fits, with
                            // i on that column.
                            for (i = maxcol; (i <= (list.Count - 1)); i++)
                            {
                                m_Field = MSecD.ReportObjects[list[i].FieldName] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                                // Each caption is the text object named FieldName plus "1". Placed
                                // columns write its position, text and width without a null check,
                                // so every visible field needs such a partner in the report.
                                m_Text = MSecD.ReportObjects[(list[i].FieldName + "1")] as CrystalDecisions.CrystalReports.Engine.TextObject;
                                // A hidden column is suppressed together with its caption and
                                // takes no width, so the visible columns close up toward the right
                                // edge.
                                if ((list[i].Namayesh == true))
                                {
                                    // A list entry whose FieldName has no matching object in the
                                    // detail section is skipped here and takes no width.
                                    if ((m_Field != null))
                                    {
                                        FontStyle colFs = System.Drawing.FontStyle.Regular;
                                        // Column styles are parsed with the same substring rules
                                        // as the header lines: Bold can be reset by Regular, and
                                        // the other flags are added on top.
                                        if ((list[i].GhalamStyle.ToLower().IndexOf("bold") >= 0))
                                            colFs = System.Drawing.FontStyle.Bold;
                                        if ((list[i].GhalamStyle.ToLower().IndexOf("regular") >= 0))
                                            colFs = System.Drawing.FontStyle.Regular;
                                        if ((list[i].GhalamStyle.ToLower().IndexOf("italic") >= 0))
                                            colFs = colFs | System.Drawing.FontStyle.Italic;
                                        if ((list[i].GhalamStyle.ToLower().IndexOf("strikeout") >= 0))
                                            colFs = colFs | System.Drawing.FontStyle.Strikeout;
                                        if ((list[i].GhalamStyle.ToLower().IndexOf("underline") >= 0))
                                            colFs = colFs | System.Drawing.FontStyle.Underline;
                                        // A column's font comes entirely from its list entry.
                                        // Unlike the header lines, there is no fallback for an
                                        // empty font name.
                                        System.Drawing.Font Myfont = new System.Drawing.Font(list[i].GhalamName, list[i].GhalamSize, colFs);
                                        m_Field.ApplyFont(Myfont);

                                        // Values other than 1, 2 or 3 leave the alignment set in
                                        // the report.
                                        switch (list[i].JahateNamayesh)
                                        {
                                            case 1:
                                                m_Field.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.LeftAlign;
                                                break;
                                            case 2:
                                                m_Field.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;
                                                break;
                                            case 3:
                                                m_Field.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.RightAlign;
                                                break;
                                        }

                                        // The field height follows the detail height set from
                                        // FishprintRowHeight earlier. Example: a setting of 6
                                        // makes each column field 330 twips tall.
                                        m_Field.Height = MSecD.Height;
                                        // Pahna uses the same 55-twip unit as the margins.
                                        // Example: a width of 25 gives 1375 twips.
                                        m_Field.Width = list[i].Pahna * 55;
                                        // Columns are laid out right to left from the right edge
                                        // of the content width. Each column takes Pahna * 55 twips
                                        // plus a 40-twip gap. Example: width 4000 with ProductName
                                        // at 30 gives 4000 - 1650 - 40 = 2310. Few at 7 then gives
                                        // 2310 - 385 - 40 = 1885, which becomes Few's Left.
                                        MyPageWidth = MyPageWidth - m_Field.Width - 40;   // 40 barayeratio faseleie normal
                                        // The first column that no longer fits is suppressed and
                                        // the loop stops with i on that column. The loop after
                                        // this one then suppresses every column from i onward. If
                                        // all columns fit, i ends at list.Count and that loop does
                                        // nothing.
                                        if ((MyPageWidth >= 0))
                                        {
                                            // Left is set to the width that remains after this
                                            // column's share has been subtracted, which puts the
                                            // column's right edge just inside the previous
                                            // column's left edge.
                                            m_Field.Left = MyPageWidth;
                                            m_Field.Top = 0;
                                            m_Text.Left = MyPageWidth;
                                            m_Text.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;
                                            // The caption text is OnvaneTitr from the list entry.
                                            // In the defaults, some captions differ from the
                                            // field's display name.
                                            m_Text.Text = list[i].OnvaneTitr;
                                            // The caption gets exactly the field's width. Together
                                            // with centring, this keeps each caption over its
                                            // column.
                                            m_Text.Width = m_Field.Width;

                                            // jj tracks the last column that was placed, which is
                                            // the left-most printed one. It stays 0 if no visible
                                            // column was placed.
                                            jj = i;
                                        }
                                        else
                                        {
                                            // The column that overflows is hidden along with its
                                            // caption. Columns after it are never reached in this
                                            // loop because of the break.
                                            m_Field.ObjectFormat.EnableSuppress = true;
                                            m_Text.ObjectFormat.EnableSuppress = true;
                                            break;
                                        }

                                        // The per-user vertical-line setting is read again for
                                        // every placed column. When it is on, each placed field
                                        // gets a single left border as a column separator.
                                        if (m_SetupNetDA.GetBoolByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceVerLine") == true)
                                        {
                                            m_Field.Border.LeftLineStyle = LineStyle.SingleLine;
                                        }
                                    }
                                }
                                else
                                {
                                    // Hidden columns are suppressed without a null check, so
                                    // entries flagged as hidden must also name a field that exists
                                    // in the report.
                                    m_Field.ObjectFormat.EnableSuppress = true;
                                    m_Text.ObjectFormat.EnableSuppress = true;
                                }
                            }
                            // The outermost printed column loses its left border, so the vertical
                            // separators appear only between columns and not at the left edge.
                            m_Field = MSecD.ReportObjects[list[jj].FieldName] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                            m_Text = MSecD.ReportObjects[(list[jj].FieldName + "1")] as CrystalDecisions.CrystalReports.Engine.TextObject;
                            m_Field.Border.LeftLineStyle = LineStyle.NoLine;
                            // The caption loses its left border along with the field, so the
                            // header row and the value rows end the same way at the left edge.
                            m_Text.Border.LeftLineStyle = LineStyle.NoLine;

                            // This starts at i, not i + 1, so the column that overflowed is
                            // suppressed again along with every later one, whatever its Namayesh
                            // flag.
                            for (int k = i; (k <= (list.Count - 1)); k++)
                            {
                                m_Field = MSecD.ReportObjects[list[k].FieldName] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                                m_Text = MSecD.ReportObjects[(list[k].FieldName + "1")] as CrystalDecisions.CrystalReports.Engine.TextObject;
                                // As in the layout loop, an entry whose field is missing from the
                                // report is skipped. Its caption is then not looked up for
                                // suppression either.
                                if ((m_Field != null))
                                {
                                    m_Field.ObjectFormat.EnableSuppress = true;
                                    m_Text.ObjectFormat.EnableSuppress = true;
                                }
                            }

                        }
                    }


                    new DataBaseDA();
                // This ADO.NET connection uses the connection string held on SplashForm and serves
                // only the arm-table fill below. It is separate from the data-access objects used
                // elsewhere in the method.
                SqlConnection  m_ConnAdo = new SqlConnection();
                     m_ConnAdo.ConnectionString = Telbelor.WinUI.Forms.SplashForm.ConStr;
                     SqlCommand m_CommandAdo = new System.Data.SqlClient.SqlCommand();
                     // Mynewds is the typed data set the receipt binds to. Its SpeedInvoiceDT,
                     // SpeedAdjustmentDT, SpeedInvoiceArmDT and QRDT tables are all filled before
                     // the single SetDataSource call.
                     Telbelor.WinUI.Forms.DataSet.SpeedInvoice_DataSet Mynewds = new Telbelor.WinUI.Forms.DataSet.SpeedInvoice_DataSet();

                    // The invoice is loaded once with its customer, user, items, agents and
                    // location. The same object feeds the item rows, the barcode and the agent
                    // slips at the end.
                    Telbelor.InvoiceData theInvoiceData = m_InvoiceDA.GetById(_InvoiceId);

             // The balance stays 0 when the setting is off. Every row still carries the column,
             // but its footer section is hidden below.
             decimal m_CustomerMandeh = 0;
             bool m_IsCustomerMandeh = m_SetupNetDA.GetBoolByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoicePrintCustomerMandeh");
             if ((m_IsCustomerMandeh == true))
             {
                 // The balance is looked up once, then copied into every item row because the
                 // report reads it per row. Its footer is shown only when the setting is on.
                 m_CustomerMandeh = m_CustomerDA.RetMandehHesabWithForiNesiyeh(theInvoiceData.theCustomer.CustomerId);
             }
             // The suppression is set after the lookup whichever way the setting goes, so the
             // footer visibility always matches whether a balance was fetched.
             Krep.ReportFooterSection_CustomerMandeh.SectionFormat.EnableSuppress = (m_IsCustomerMandeh == false);

                    // One row is added per invoice item. Invoice-level values such as customer,
                    // totals and payments are repeated on every row so the report can read them
                    // from any row. An invoice with no items adds no rows here.
                    for (int i=0;(i
                                <= (theInvoiceData.InvoiceItem.Count - 1)); i++)
                    {
                        System.Data.DataRow Mydr = Mynewds.Tables["SpeedInvoiceDT"].NewRow();

                        Mydr["CustomerMandeh"] = m_CustomerMandeh;

                        Mydr["SpeedInvoiceId"] = _InvoiceId;

                        Mydr["StartDate"] = theInvoiceData.InvoiceDate;

                        Mydr["StartTime"] = theInvoiceData.TimeUser;

                        Mydr["CustomerCode"] = theInvoiceData.theCustomer.CustomerCode;

                        // The name is first and last name joined by one space, so a missing part
                        // leaves a leading or trailing space in the printed name.
                        Mydr["CustomerName"] = theInvoiceData.theCustomer.FirstName + " " + theInvoiceData.theCustomer.LastName;

                        Mydr["Address"] = theInvoiceData.theCustomer.Address;

                        Mydr["UserName"] = theInvoiceData.theUsers.UserName;

                        // With agents per row, each item's own agent name is appended to its
                        // product name and PeikName is "---". Otherwise PeikName holds the
                        // invoice's first agent, and "---" when it has none.
                        if (_WithVasetehNameInRow)
                        {
                            // In agent-per-row mode PeikName is always "---", because each item's
                            // agent is shown next to its product instead.
                            Mydr["PeikName"] = "---";
                            // A VasetehId of 0 or less means the item has no agent of its own.
                            if (theInvoiceData.InvoiceItem[i].VasetehId > 0)
                            {
                                // The agent is loaded by id once per item, so several items with
                                // the same agent load that agent several times.
                                var the_VasetehCustomerData = m_CustomerDA.GetById(theInvoiceData.InvoiceItem[i].VasetehId);
                                
                                // Example: a product named "Tea" with agent first name A and last
                                // name B prints as "Tea - A B".
                                Mydr["ProductName"] = theInvoiceData.InvoiceItem[i].TheProduct.ProductName + " - " 
                                        + the_VasetehCustomerData.FirstName + " " + the_VasetehCustomerData.LastName ;

                            }
                            else
                            Mydr["ProductName"] = theInvoiceData.InvoiceItem[i].TheProduct.ProductName;
 
                        }
                        else
                        {
                        // Only the first agent attached to the invoice is printed. Any further
                        // agents in the list are ignored.
                        if ((theInvoiceData.TheInvoiceVaseteh.Count > 0))
                        {
                            Mydr["PeikName"]= theInvoiceData.TheInvoiceVaseteh[0].Thevaseteh.FirstName + " " + theInvoiceData.TheInvoiceVaseteh[0].Thevaseteh.LastName;
                        }
                        else
                        {
                            Mydr["PeikName"] = "---";
                        }
                            Mydr["ProductName"] = theInvoiceData.InvoiceItem[i].TheProduct.ProductName;

                        }


                        // Quantity, unit name and unit price are copied per item as stored on the
                        // invoice item.
                        Mydr["Few"] = theInvoiceData.InvoiceItem[i].Few;
                        Mydr["UOMName"] = theInvoiceData.InvoiceItem[i].theUOM.UOMName;
                        Mydr["Price"] = theInvoiceData.InvoiceItem[i].price;
                        // The receipt line total includes Maliat and Avarez. The formal invoice
                        // below prints TotalPrice alone.
                        Mydr["TotalPrice"] = theInvoiceData.InvoiceItem[i].TotalPrice + theInvoiceData.InvoiceItem[i].Maliat + theInvoiceData.InvoiceItem[i].Avarez;

                        // The payment splits FNaghd, FNesieh and FCart and the invoice totals are
                        // copied unchanged. The report reads them from the rows, not from
                        // parameters.
                        Mydr["FNaghd"] = theInvoiceData.FNaghd;
                        Mydr["FNesieh"] = theInvoiceData.FNesieh;
                        Mydr["FCart"] = theInvoiceData.FCart;
                        Mydr["SubTotalPrice"] = theInvoiceData.SubTotalPrice;
                        Mydr["TotalDiscount"] = theInvoiceData.TotalDiscount;
                        Mydr["TotalCharge"] = theInvoiceData.TotalCharge;
                        // An empty description prints as "---" so the field is never blank.
                        if (theInvoiceData.Description != "")
                        {
                            Mydr["Description"] = theInvoiceData.Description;
                        }
                        else
                        {
                            Mydr["Description"] = "---";
                        }
                        Mydr["DeskNumber"] = theInvoiceData.DeskNumber;
                        Mydr["Outer_Order"] = theInvoiceData.Outer_Order;
                        // PlaceId and KitchenId are carried on every row for the report. Nothing
                        // in this method filters or groups by them.
                        Mydr["PlaceId"] = theInvoiceData.InvoiceItem[i].TheProduct.PlaceId;
                        Mydr["KitchenId"] = theInvoiceData.InvoiceItem[i].TheProduct.KitchenId;
                        Mydr["ItemDescription"] = theInvoiceData.InvoiceItem[i].Description;
                        Mydr["InvoiceType"] = theInvoiceData.InvoiceType;
                        Mydr["LocationName"] = theInvoiceData.TheLocation.LocationName;
                        // FewGuest is written as text, so the report receives its string form.
                        Mydr["FewGuest"] = theInvoiceData.FewGuest.ToString();
                        
                        // The customer's office phone and mobile are copied as they are and can be
                        // empty.
                        Mydr["OfficeTel"] = theInvoiceData.theCustomer.OfficeTel;
                        Mydr["OfficeMobile"] = theInvoiceData.theCustomer.OfficeMobile;

                        // ProductCode and the row discount fill the detail fields whose height was
                        // fixed to 220 twips earlier.
                        Mydr["ProductCode"] = theInvoiceData.InvoiceItem[i].ProductCode;

                        Mydr["DiscountPercent"] = theInvoiceData.InvoiceItem[i].DiscountPercent;
                        Mydr["DiscountValue"] = theInvoiceData.InvoiceItem[i].DiscountValue;

                        Mydr["TotalProduct"] = theInvoiceData.TotalProduct;

                        // RowSubTotalPrice is the item's own subtotal, while SubTotalPrice above
                        // is the invoice-wide value repeated on every row.
                        Mydr["RowSubTotalPrice"] = theInvoiceData.InvoiceItem[i].SubTotalPrice;

                        Mynewds.Tables["SpeedInvoiceDT"].Rows.Add(Mydr);
                    }

                    var m_InvoiceAdjustmentDa = new Telbelor.DA.InvoiceAdjustmentDA();
                    // All adjustment rows of the invoice are fetched. Only rows whose id matches
                    // one of the three configured ids affect the amounts.
                    IList<Telbelor.Model.Data.InvoiceAdjustmentDATA> theInvoiceAdjustment = m_InvoiceAdjustmentDa.GetInvoiceAdjustmentByInvoiceId(_InvoiceId);


                        decimal serviceMablagh = 0, afzoodehMablagh = 0, discountMablagh = 0;

                            int serviceId, afzoodehId, discountId;
                            // The three ids come from software-wide settings, so every station and
                            // user maps service, afzoodeh and discount to the same adjustment ids.
                            serviceId = s_DA.GetIdByName("ForiServiceAdjustmentId");
                            afzoodehId = s_DA.GetIdByName("ForiAfzoodehAdjustmentId");
                            discountId = s_DA.GetIdByName("ForiTakhfifAdjustmentId");
                        // Each adjustment kind keeps only the amount of the last matching row;
                        // duplicates are not summed. Ids that match none of the three configured
                        // ids are ignored, and a missing kind stays 0.
                        for (int i1 = 0; (i1 <= (theInvoiceAdjustment.Count - 1)); i1++)
                        {
                            // Discount is tested first. If two configured ids are equal, a
                            // matching row counts only as the discount and never as service or
                            // afzoodeh.
                            if ((theInvoiceAdjustment[i1].AdjustmentId == discountId))
                            {
                                discountMablagh = theInvoiceAdjustment[i1].Amount;
                            }
                            else if ((theInvoiceAdjustment[i1].AdjustmentId == serviceId))
                            {
                                serviceMablagh = theInvoiceAdjustment[i1].Amount;
                            }
                            else if ((theInvoiceAdjustment[i1].AdjustmentId == afzoodehId))
                            {
                                afzoodehMablagh = theInvoiceAdjustment[i1].Amount;
                            }
                        }
                        // A single adjustment row is always added, even when the invoice has no
                        // adjustments, so the footer shows zeros instead of disappearing.
                        System.Data.DataRow Mydr4 = Mynewds.Tables["SpeedAdjustmentDT"].NewRow();
                        // The single adjustment row carries the same invoice id that is written on
                        // every item row.
                        Mydr4["SpeedInvoiceId"] = _InvoiceId;
                        Mydr4["Service"] = serviceMablagh;
                        Mydr4["Afzoodeh"] = afzoodehMablagh;
                        Mydr4["Discount"] = discountMablagh;
                        Mynewds.Tables["SpeedAdjustmentDT"].Rows.Add(Mydr4);                       


                        // The query reads the InvoiceArm column under the name Arm, which is the
                        // column name the arm table in the data set expects.
                        m_CommandAdo.CommandText = "SELECT     InvoiceArm As Arm FROM         dbo.InvoiceArm";
                        // The connection is opened just before the adapter fills the table and
                        // closed right after Fill.
                        m_ConnAdo.Open();
                        SqlDataAdapter Myda = new SqlDataAdapter(m_CommandAdo.CommandText, m_ConnAdo);
                        // CommandTimeout 0 lets the fill wait indefinitely instead of timing out.
                        Myda.SelectCommand.CommandTimeout = 0;
                        // Every row of dbo.InvoiceArm is loaded into the arm table; it is not
                        // filtered by invoice.
                        Myda.Fill(Mynewds.Tables["SpeedInvoiceArmDT"]);
                        m_ConnAdo.Close();

                        CrystalDecisions.CrystalReports.Engine.FieldObject F_Addreeslable;
                        CrystalDecisions.CrystalReports.Engine.FieldObject F_Customercodelable;
                        CrystalDecisions.CrystalReports.Engine.TextObject Text_Code;
                        F_Addreeslable = MSecF.ReportObjects["Address1"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                        // The address, the customer code and the code's label all sit in the
                        // footer section MSecF.
                        F_Customercodelable = MSecF.ReportObjects["CustomerCode1"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                        Text_Code = MSecF.ReportObjects["Text_Code"] as CrystalDecisions.CrystalReports.Engine.TextObject;

                        // The address, code and its label start hidden and are re-shown only when
                        // the customer's own PrintAddress or PrintCode flag is set.
                        F_Addreeslable.ObjectFormat.EnableSuppress = true;
                        F_Customercodelable.ObjectFormat.EnableSuppress = true;
                        Text_Code.ObjectFormat.EnableSuppress = true;

                        if (theInvoiceData.theCustomer.PrintAddress == true)
                        {
                            // PrintAddress shows only the address field. PrintCode shows both the
                            // code and its label.
                            F_Addreeslable.ObjectFormat.EnableSuppress = false;
                        }
                        if (theInvoiceData.theCustomer.PrintCode == true)
                        {
                            F_Customercodelable.ObjectFormat.EnableSuppress = false;
                            Text_Code.ObjectFormat.EnableSuppress = false;
                        }

                        CrystalDecisions.CrystalReports.Engine.FieldObject F_DeskNumberHeadlable;
                        CrystalDecisions.CrystalReports.Engine.FieldObject F_DeskNumberlable;

                        F_DeskNumberHeadlable = MSecH.ReportObjects["Text_DeskNumber"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                        // The desk-number label and its value are both looked up in the header
                        // section MSecH.
                        F_DeskNumberlable = MSecH.ReportObjects["DeskNumber"] as CrystalDecisions.CrystalReports.Engine.FieldObject;

                        // The desk number and its label stay visible only when mych is 'D' or 'R'.
                        if (((mych != 'D')
                                    && (mych != 'R')))
                        {
                            F_DeskNumberHeadlable.ObjectFormat.EnableSuppress = true;
                            F_DeskNumberlable.ObjectFormat.EnableSuppress = true;
                        }

                    // The grand total is SubTotalPrice + service + afzoodeh - discount, truncated
                    // to a whole long by Convert. Example: 120000 + 10000 + 9000 - 5000 = 134000.
                    // Every adjustment amount used here comes from the last matching adjustment
                    // row.
                    long JameKoleInvoice = System.Convert.ToInt64(theInvoiceData.SubTotalPrice + serviceMablagh + afzoodehMablagh - discountMablagh);                   

                    // Whether a QR code is printed is chosen per host, not per user.
                    bool PrintQR = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "PrintQRBarcode");

                    if (PrintQR == true)
                    {
                        // PrintQRBarcodeinPrint returns two base64 strings through these out
                        // parameters, and both must be non-empty for the QR row to be added.
                        string MyBase641, MyBase642;
                        MyBase641 = ""; MyBase642 = "";
                        // The QR content is built from the rounded grand total, the same value
                        // printed as JameKoleInvoice.
                        PrintQRBarcodeinPrint(m_CommonDA.Gerdkardan(JameKoleInvoice), out MyBase641, out MyBase642);

                        // The QR row is added only when both images were produced. Otherwise the
                        // QR section is hidden so no empty frame prints.
                        if (MyBase641 != "" && MyBase642 != "")
                        {
                            System.Data.DataRow MydrQR = Mynewds.Tables["QRDT"].NewRow();
                            // Each base64 string is turned into bytes for the image columns. QRDT
                            // then holds exactly one row carrying both images.
                            MydrQR["QR1"] = Picture_Helper.ConvertBase64ToByte(MyBase641);
                            MydrQR["QR2"] = Picture_Helper.ConvertBase64ToByte(MyBase642);
                            Mynewds.Tables["QRDT"].Rows.Add(MydrQR);
                        }
                        else
                        {
                            Krep.ReportFooterSection_QR.SectionFormat.EnableSuppress = true;
                        }
                    }
                    else
                    {
                        // With QR printing off for this host, the QR section is hidden and QRDT
                        // stays empty.
                        Krep.ReportFooterSection_QR.SectionFormat.EnableSuppress = true;
                    }

                    // The data source is bound before any SetParameterValue call. Binding a data
                    // source afterwards would discard parameter values already set, so keep this
                    // order.
                    Krep.SetDataSource(Mynewds);

                    // The printed grand total and the QR content both pass JameKoleInvoice through
                    // Gerdkardan, so the two agree.
                    Krep.SetParameterValue("JameKoleInvoice", m_CommonDA.Gerdkardan(JameKoleInvoice));
                    // Example: 134000 * 8.2569 / 100 = 11064.246. Convert.ToInt64 rounds this
                    // double to 11064 before Gerdkardan applies its own rounding.
                    long AfzoodehSoori = m_CommonDA.Gerdkardan(System.Convert.ToInt64(JameKoleInvoice * 8.2569 / 100));
                    // AfzoodehSoori is derived from the grand total, which already includes the
                    // afzoodeh adjustment. It is passed even when its footer section is
                    // suppressed.
                    Krep.SetParameterValue("AfzoodehSoori", AfzoodehSoori);

                    // sarbarg1 is read once and used both for the suppression test and as the
                    // Sarbarg1 parameter.
                    string sarbarg1 = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceSarbarg1");
                    // Header section 3 is dropped only when there is neither a border nor a first
                    // header line, so an empty bordered frame never prints.
                    if ((m_SetupNetDA.GetBoolByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRepBorder") == false) && (sarbarg1.Trim() == ""))
                    {
                        Krep.ReportHeaderSection3.SectionFormat.EnableSuppress = true;
                    }

                    m_InvoicePrintSettingDA = new Telbelor.DA.InvoicePrintSettingDA();
                    Krep.SetParameterValue("Sarbarg1", sarbarg1);                     

                    // Unlike the first line, the second header line hides its section on blank
                    // text regardless of the border setting.
                    string sarbarg2 = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceSarbarg2");
                    // A blank second header line hides its whole section rather than leaving an
                    // empty band.
                    if ((sarbarg2.Trim() == ""))
                    {
                        Krep.ReportHeaderSection2.SectionFormat.EnableSuppress = true;
                    }                    
                    Krep.SetParameterValue("Sarbarg2", sarbarg2);

                    // This flag and the next three are per host and only hide footer sections. The
                    // data behind those sections is still bound.
                    if ((m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "DontShowNakhalesRowInFori")))
                    {
                        Krep.ReportFooterSection_Nakhales.SectionFormat.EnableSuppress = true;
                    }

                    // The end barcode is hidden per host. Its TotalBarcode parameter is still
                    // built and set below.
                    if ((m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "EndBarcodeNoPrint")))
                    {
                        Krep.ReportFooterSection_EndBarcode.SectionFormat.EnableSuppress = true;
                    }

                    if ((m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "DontShowEzafatKosoratInFori")))
                    {
                        Krep.ReportFooterSection_Adjustment.SectionFormat.EnableSuppress = true;
                    }

                    if ((m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "DontShowNahveTasviyehInFori")))
                    {
                        Krep.ReportFooterSection_Tasviyeh.SectionFormat.EnableSuppress = true;
                    }

                    // The converted date string is cut by fixed positions: year at 0-3, month at
                    // 5-6, day at 8-9. TimeUser is likewise read as two-digit hour, minute and
                    // second at 0, 3 and 6. Shorter strings throw ArgumentOutOfRangeException.
                    string MiladiDate = m_CommonDA.MiladiToShamsi(theInvoiceData.InvoiceDate);
                    // For a converted string of the form yyyy/mm/dd, the pieces are yyyy, mm and
                    // dd. The characters at positions 4 and 7 are skipped, whatever they are.
                    string  PostYear = MiladiDate.Substring(0, 4);
                    string PostMonth = MiladiDate.Substring(5, 2);
                    string PostDay = MiladiDate.Substring(8, 2);
                    string InvoiceIdPost = theInvoiceData.InvoiceNumber.ToString();
                   
                    // For a time of the form hh:mm:ss the parts join as hhmmss. The characters at
                    // positions 2 and 5 are dropped.
                    string TimeUserHour = theInvoiceData.TimeUser.Substring(0, 2);
                    string TimeUserMinute = theInvoiceData.TimeUser.Substring(3, 2);
                    string TimeUserSec = theInvoiceData.TimeUser.Substring(6, 2);
                    string TimeUser = TimeUserHour + TimeUserMinute + TimeUserSec;
                    // The barcode text is 8 date digits, then 6 time digits, then the invoice
                    // number with no padding. This branch uses InvoiceNumber; the formal branch
                    // uses the invoice id.
                    Krep.SetParameterValue("TotalBarcode", PostYear + PostMonth + PostDay + TimeUser + InvoiceIdPost);
                    // End comment texts are set as parameters here, while their fonts were set on
                    // the fields earlier. The names are passed exactly as written, EndComment1 and
                    // then Endcomment2 to Endcomment5, and must match the report's parameter
                    // names.
                    Krep.SetParameterValue("EndComment1", m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment1"));                    
                    Krep.SetParameterValue("Endcomment2", m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment2"));
                    Krep.SetParameterValue("Endcomment3", m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment3"));
                    Krep.SetParameterValue("Endcomment4", m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment4"));
                    Krep.SetParameterValue("Endcomment5", m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment5"));

                    CrystalDecisions.CrystalReports.Engine.FieldObject F_Arm;
                    F_Arm = MSec1D.ReportObjects["Arm1"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                    // HasArm and the currency text come from the invoice-print settings, which are
                    // read by name only, with no user or host key.
                    Krep.SetParameterValue("HasArm", m_InvoicePrintSettingDA.GetBoolByName("HasArm"));
                    Krep.SetParameterValue("CurrencyText", m_InvoicePrintSettingDA.GetStringLowByName("UnitMali"));                             
                    // The customer's PrintCode and PrintAddress flags are passed as parameters as
                    // well, in addition to the field suppression done before binding.
                    Krep.SetParameterValue("PrintCode", theInvoiceData.theCustomer.PrintCode);
                    Krep.SetParameterValue("PrintAddress", theInvoiceData.theCustomer.PrintAddress);
                    // WithProductCode passes the same per-host flag that hid the first horizontal
                    // detail line during layout.
                    Krep.SetParameterValue("WithProductCode", m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "SpeedPrintWithProductCode"));
                    Krep.SetParameterValue("PrintCommentRowInFori", s_DA.GetBoolByName("PrintCommentRowInFori"));
                    bool noPrint = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "KalamNoPrint");
                    // m_Kalam starts as a single space, so the Kalam parameter always gets a
                    // value, even when its section is hidden.
                    string m_Kalam = " ";
                    if (noPrint == false)
                    {
                        Telbelor.DA.KalamDA m_KalamDA = new KalamDA();
                        // The Kalam text is fetched only when this host prints it, which avoids
                        // the lookup otherwise.
                        m_Kalam = m_KalamDA.GetKalam();
                    }
                    else
                    {
                        Krep.ReportFooterSection_Kalam.SectionFormat.EnableSuppress = true;
                    }
                    Krep.SetParameterValue("Kalam", m_Kalam);

                    bool m_NoPrintSite = m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "NoPrintWelvevikSite");
                    // The powered-by footer is shown unless this host's flag is set.
                    Krep.ReportFooterSection_PoweredBy.SectionFormat.EnableSuppress = m_NoPrintSite;

                    CrystalDecisions.CrystalReports.Engine.TextObject InvoiceStatus;
                    // Text_Title is a text object in the footer section. Its text is set directly
                    // instead of through a parameter.
                    InvoiceStatus = MSecF.ReportObjects["Text_Title"] as CrystalDecisions.CrystalReports.Engine.TextObject;
                   
                    // Invoices of type 'S' or 'F' never show this title. Other types show it only
                    // when the Text_Title software setting is on.
                    if (((theInvoiceData.InvoiceType == 'S') || (theInvoiceData.InvoiceType == 'F')))
                    {
                        InvoiceStatus.ObjectFormat.EnableSuppress = true;
                    }
                    else if (s_DA.GetBoolByName("Text_Title"))
                    {
                        // Outer_Order picks one of two fixed labels for the title, depending on
                        // whether the order is taken away or eaten in.
                        if (theInvoiceData.Outer_Order == true)
                        {
                            InvoiceStatus.Text = "بیرون بَر";
                        }
                        else
                        {
                            InvoiceStatus.Text = "حضوری";
                        }
                    }
                    else
                    {
                        InvoiceStatus.ObjectFormat.EnableSuppress = true;
                    }

                    // If any of adjustments 6, 8 or 1 lacks an alias name, a warning is shown and
                    // the method returns. Nothing prints, and the slips below are skipped too.
                    Telbelor.Model.Data.AdjustmentDATA ddd = m_AdjustmentDA.GetById(6); //حق سرویس
                    // These checks run after the report is fully configured and bound. A missing
                    // alias therefore discards all the setup work, and nothing reaches the
                    // printer.
                    if (ddd.AdjustmentAliasName == null)
                    {
                        MsgBox.ShowMessage(0,
                                "حق سرویس در برنامه مشخص نشده است", " ", "تائید", "", "",
                                 System.Windows.Forms.MessageBoxButtons.OK,
                                System.Windows.Forms.MessageBoxIcon.Warning
                                , System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign
                                 | System.Windows.Forms.MessageBoxOptions.RtlReading);
                        return;
                    }
                    else
                    {
                        // Each alias name becomes the text parameter shown beside its adjustment
                        // amount: ServiceText, AfzoodehText and DiscountText.
                        Krep.SetParameterValue("ServiceText", ddd.AdjustmentAliasName);
                    }

                    // Adjustment 8 is checked only after adjustment 6 passed, so the user sees at
                    // most one warning per attempt.
                    ddd = m_AdjustmentDA.GetById(8); // ارزش افزوده 
                    if (ddd.AdjustmentAliasName == null)
                    {
                        MsgBox.ShowMessage(0,
                                "ارزش افزوده در برنامه مشخص نشده است", " ", "تائید", "", "",
                                 System.Windows.Forms.MessageBoxButtons.OK,
                                System.Windows.Forms.MessageBoxIcon.Warning
                                , System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign
                                 | System.Windows.Forms.MessageBoxOptions.RtlReading);
                        return;
                    }
                    else
                    {
                        Krep.SetParameterValue("AfzoodehText", ddd.AdjustmentAliasName);
                    }                 

                    // Adjustment 1 is the last check. Passing all three lets the lottery
                    // parameters be set and the receipt print.
                    ddd = m_AdjustmentDA.GetById(1);   // تخفیف 
                    if (ddd.AdjustmentAliasName == null)
                    {
                        MsgBox.ShowMessage(0,
                                "تخفیف فروش در برنامه مشخص نشده است", " ", "تائید", "", "",
                                 System.Windows.Forms.MessageBoxButtons.OK,
                                System.Windows.Forms.MessageBoxIcon.Warning
                                , System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign
                                 | System.Windows.Forms.MessageBoxOptions.RtlReading);
                        return;
                    }
                    else
                    {
                        Krep.SetParameterValue("DiscountText", ddd.AdjustmentAliasName);
                    }

                    // The lottery sections are always hidden, but their parameters still get
                    // values because the report declares them and would otherwise prompt for them.
                    Krep.ReportFooterSection_Lottery1.SectionFormat.EnableSuppress = true;
                    Krep.ReportFooterSection_Text2Lottery.SectionFormat.EnableSuppress = true;

                    // Zero ids and empty texts satisfy the lottery parameters while their sections
                    // stay hidden.
                    Krep.SetParameterValue("NewLotteryId", 0);
                    Krep.SetParameterValue("LotteryId", 0);
                    Krep.SetParameterValue("Text1Lottery", "");
                    Krep.SetParameterValue("Text2Lottery", "");

                    string m_NowDate = m_CommonDA.MiladiToShamsi(DateTime.Now);
                    // The current date is converted to the Shamsi calendar and back, so the
                    // parameter gets the date as the calendar helpers round-trip it.
                    Krep.SetParameterValue("LotteryDate", m_CommonDA.ShamsiToMiladi(m_NowDate));
                    // DontPrintLotteryDate is a software-wide flag passed straight to the report.
                    bool b = s_DA.GetBoolByName("DontPrintLotteryDate");
                    Krep.SetParameterValue("DontPrintLotteryDate", b);

                    // One copy, no collation, start and end page 0, which prints all pages.
                    Krep.PrintToPrinter(1, false, 0, 0);

                    // The report and its data set are released before the slip printing starts its
                    // own reports.
                    Mynewds = null;
                    // Close and Dispose release the report. The forced collection and the
                    // finalizer wait after them run before any slip report is created.
                    Krep.Close();
                    Krep.Dispose();
                    System.GC.Collect();
                    System.GC.WaitForPendingFinalizers();
            

                    // One slip is printed per agent, covering only items with VasetehId > 0. It
                    // runs after the receipt and only when the print setting is on.
                    if ((m_InvoicePrintSettingDA.GetBoolByName("SeparateProductByVasetehSatriInPrint")))
                        {
                            // The document index is used only to find this invoice's document id
                            // for the new-customer test.
                            var m_SanadIndexDA = new SanadIndexDA();

                            // mynewds first collects one row per agent item. It is then sorted and
                            // split into one small data set per agent.
                            var mynewds = new Telbelor.WinUI.Forms.DataSet.SeparateProductByVasetehSatri();

                            for (int i=0; (i <= (theInvoiceData.InvoiceItem.Count - 1)); i++)
                            {
                                // Items with VasetehId of 0 or less belong to no agent and get no
                                // slip row.
                                if ((theInvoiceData.InvoiceItem[i].VasetehId > 0))
                                {
                                    var theVasetehCustomer = m_CustomerDA.GetById(theInvoiceData.InvoiceItem[i].VasetehId);

                                    // The document id and the new-or-old customer check depend
                                    // only on the invoice, so every slip row gets the same
                                    // customer description.
                                    var m_Sanadid = m_SanadIndexDA.FindSanadIdByInvoiceId(theInvoiceData.InvoiceId);

                                    // IsNewMoshtari receives the document id and the customer's
                                    // six account codes, Col, Moien and Tafzili for both Bed and
                                    // Bes, and decides which of two fixed labels the row gets.
                                    var IsNewMoshtari = m_CustomerDA.IsNewMoshtari(m_Sanadid, theInvoiceData.theCustomer.Col_Code_Bed, theInvoiceData.theCustomer.Moien_Code_Bed, theInvoiceData.theCustomer.Tafzili_Code_Bed, theInvoiceData.theCustomer.Col_Code_Bes, theInvoiceData.theCustomer.Moien_Code_Bes, theInvoiceData.theCustomer.Tafzili_Code_Bes);


                                    // The slip row copies item and invoice data. VasetehName and
                                    // CustomerName use FullName, whereas the receipt joins first
                                    // and last names.
                                    System.Data.DataRow Mydr5 = mynewds.Tables["SeparateProductByVasetehSatriDT"].NewRow();

                                    Mydr5["VasetehId"] = theInvoiceData.InvoiceItem[i].VasetehId;
                                    Mydr5["VasetehName"] = theVasetehCustomer.FullName;
                                    Mydr5["CustomerName"] = theInvoiceData.theCustomer.FullName;
                                    Mydr5["ProductId"] = theInvoiceData.InvoiceItem[i].ProductId;
                                    Mydr5["ProductName"] = theInvoiceData.InvoiceItem[i].TheProduct.ProductName;
                                    Mydr5["Few"] = theInvoiceData.InvoiceItem[i].Few;
                                    Mydr5["Price"] = theInvoiceData.InvoiceItem[i].price;
                                    // The slip line total includes Maliat and Avarez, matching the
                                    // receipt rows rather than the formal invoice.
                                    Mydr5["TotalPrice"] = theInvoiceData.InvoiceItem[i].TotalPrice + theInvoiceData.InvoiceItem[i].Maliat + theInvoiceData.InvoiceItem[i].Avarez;

                                    if (IsNewMoshtari == true)
                                        Mydr5["CustomerDescription"] = "مشتری جدید";
                                    else
                                        Mydr5["CustomerDescription"] = "مشتری قدیم";

                                    Mydr5["ProductCode"] = theInvoiceData.InvoiceItem[i].ProductCode;
                                    Mydr5["InvoiceNumber"] = theInvoiceData.InvoiceNumber;
                                    Mydr5["InvoiceDate"] = theInvoiceData.InvoiceDate;
                                    Mydr5["TimeUser"] = theInvoiceData.TimeUser;
                                    Mydr5["UserName"] = theInvoiceData.theUsers.UserName;
                                    Mydr5["InvoiceId"] = theInvoiceData.InvoiceId;
                                    Mydr5["DiscountValue"] = theInvoiceData.InvoiceItem[i].DiscountValue;

                                    mynewds.Tables["SeparateProductByVasetehSatriDT"].Rows.Add(Mydr5);
                                }
                            }
                            // With no agent items the table stays empty. Nothing is printed, and
                            // control reaches the end of the method without the early return.
                            if (mynewds.Tables["SeparateProductByVasetehSatriDT"].Rows.Count > 0)
                            {

                                var dv = new DataView(mynewds.Tables["SeparateProductByVasetehSatriDT"]);
                                // dt is created with the table's name but replaced on the next
                                // step by the sorted copy.
                                var dt = new DataTable("SeparateProductByVasetehSatriDT");

                                // VasetehId comes first in the sort so that equal agents are
                                // adjacent, which the grouping loop depends on. Within one agent,
                                // products print in name order.
                                dv.Sort = " VasetehId  ASC , ProductName ASC ";
                                // The sorted view is copied into a new table that replaces the
                                // original, so row indexes below follow VasetehId order, then
                                // ProductName.
                                dt = dv.ToTable().Copy();
                                // The old table is removed by name before the copy is added,
                                // because a data set cannot hold two tables with the same name.
                                mynewds.Tables.Remove("SeparateProductByVasetehSatriDT");
                                mynewds.Tables.Add(dt);

                                // Rows are grouped by consecutive equal VasetehId. Example: ids 3,
                                // 3, 5 print rows 0-1 as one slip and row 2 as another.
                                for (int i=0;(i
                                            <= (mynewds.Tables["SeparateProductByVasetehSatriDT"].Rows.Count - 1)); i++)
                                {
                                    // Each group gets a fresh typed data set, k_v, so rows from
                                    // one slip never appear on the next.
                                    var k_v = new Telbelor.WinUI.Forms.DataSet.SeparateProductByVasetehSatri();
                                    System.Data.DataRow drow = k_v.Tables["SeparateProductByVasetehSatriDT"].NewRow();
                                    // The group's agent id is taken from its first row and
                                    // compared against each following row.
                                    int k_VasetehId = Convert.ToInt32(mynewds.Tables["SeparateProductByVasetehSatriDT"].Rows[i]["VasetehId"]);
                                    drow["VasetehId"] = k_VasetehId;
                                    drow["VasetehName"] = Convert.ToString(mynewds.Tables["SeparateProductByVasetehSatriDT"].Rows[i]["VasetehName"]);
                                    drow["CustomerName"] = Convert.ToString(mynewds.Tables["SeparateProductByVasetehSatriDT"].Rows[i]["CustomerName"]);
                                    drow["ProductId"] = Convert.ToInt32(mynewds.Tables["SeparateProductByVasetehSatriDT"].Rows[i]["ProductId"]);
                                    drow["ProductName"] = Convert.ToString(mynewds.Tables["SeparateProductByVasetehSatriDT"].Rows[i]["ProductName"]);
                                    drow["Few"] = Convert.ToDecimal(mynewds.Tables["SeparateProductByVasetehSatriDT"].Rows[i]["Few"]);
                                    drow["Price"] = Convert.ToDecimal(mynewds.Tables["SeparateProductByVasetehSatriDT"].Rows[i]["Price"]);
                                    drow["TotalPrice"] = Convert.ToDecimal(mynewds.Tables["SeparateProductByVasetehSatriDT"].Rows[i]["TotalPrice"]);
                                    drow["CustomerDescription"] = Convert.ToString(mynewds.Tables["SeparateProductByVasetehSatriDT"].Rows[i]["CustomerDescription"]);
                                    drow["ProductCode"] = Convert.ToString(mynewds.Tables["SeparateProductByVasetehSatriDT"].Rows[i]["ProductCode"]);
                                    drow["InvoiceNumber"] = Convert.ToInt32(mynewds.Tables["SeparateProductByVasetehSatriDT"].Rows[i]["InvoiceNumber"]);
                                    drow["InvoiceDate"] = Convert.ToDateTime(mynewds.Tables["SeparateProductByVasetehSatriDT"].Rows[i]["InvoiceDate"]);
                                    drow["TimeUser"] = Convert.ToString(mynewds.Tables["SeparateProductByVasetehSatriDT"].Rows[i]["TimeUser"]);
                                    drow["UserName"] = Convert.ToString(mynewds.Tables["SeparateProductByVasetehSatriDT"].Rows[i]["UserName"]);
                                    drow["InvoiceId"] = Convert.ToInt32(mynewds.Tables["SeparateProductByVasetehSatriDT"].Rows[i]["InvoiceId"]);
                                    drow["DiscountValue"] = Convert.ToString(mynewds.Tables["SeparateProductByVasetehSatriDT"].Rows[i]["DiscountValue"]);

                                    // The group's first row is added before scanning, so even a
                                    // one-row group has a row to print.
                                    k_v.Tables["SeparateProductByVasetehSatriDT"].Rows.Add(drow);

                                    bool MyBoo;
                                    MyBoo = false;
                                    for (int j=i + 1; (j
                                                <= (mynewds.Tables["SeparateProductByVasetehSatriDT"].Rows.Count - 1)); j++)
                                    {
                                        // Rows are compared by agent id only. The sort guarantees
                                        // that all rows of one agent follow each other.
                                        int KVasetehId = Convert.ToInt32(mynewds.Tables["SeparateProductByVasetehSatriDT"].Rows[j]["VasetehId"]);
                                        if ((k_VasetehId == KVasetehId))
                                        {
                                            drow = k_v.Tables["SeparateProductByVasetehSatriDT"].NewRow();

                                            drow["VasetehId"] = Convert.ToInt32(mynewds.Tables["SeparateProductByVasetehSatriDT"].Rows[j]["VasetehId"]);
                                            drow["VasetehName"] = Convert.ToString(mynewds.Tables["SeparateProductByVasetehSatriDT"].Rows[j]["VasetehName"]);
                                            drow["CustomerName"] = Convert.ToString(mynewds.Tables["SeparateProductByVasetehSatriDT"].Rows[j]["CustomerName"]);
                                            drow["ProductId"] = Convert.ToInt32(mynewds.Tables["SeparateProductByVasetehSatriDT"].Rows[j]["ProductId"]);
                                            drow["ProductName"] = Convert.ToString(mynewds.Tables["SeparateProductByVasetehSatriDT"].Rows[j]["ProductName"]);
                                            drow["Few"] = Convert.ToDecimal(mynewds.Tables["SeparateProductByVasetehSatriDT"].Rows[j]["Few"]);
                                            drow["Price"] = Convert.ToDecimal(mynewds.Tables["SeparateProductByVasetehSatriDT"].Rows[j]["Price"]);
                                            drow["TotalPrice"] = Convert.ToDecimal(mynewds.Tables["SeparateProductByVasetehSatriDT"].Rows[j]["TotalPrice"]);
                                            drow["CustomerDescription"] = Convert.ToString(mynewds.Tables["SeparateProductByVasetehSatriDT"].Rows[j]["CustomerDescription"]);
                                            drow["ProductCode"] = Convert.ToString(mynewds.Tables["SeparateProductByVasetehSatriDT"].Rows[j]["ProductCode"]);
                                            drow["InvoiceNumber"] = Convert.ToInt32(mynewds.Tables["SeparateProductByVasetehSatriDT"].Rows[j]["InvoiceNumber"]);
                                            drow["InvoiceDate"] = Convert.ToDateTime(mynewds.Tables["SeparateProductByVasetehSatriDT"].Rows[j]["InvoiceDate"]);
                                            drow["TimeUser"] = Convert.ToString(mynewds.Tables["SeparateProductByVasetehSatriDT"].Rows[j]["TimeUser"]);
                                            drow["UserName"] = Convert.ToString(mynewds.Tables["SeparateProductByVasetehSatriDT"].Rows[j]["UserName"]);
                                            drow["InvoiceId"] = Convert.ToInt32(mynewds.Tables["SeparateProductByVasetehSatriDT"].Rows[j]["InvoiceId"]);
                                            drow["DiscountValue"] = Convert.ToDecimal(mynewds.Tables["SeparateProductByVasetehSatriDT"].Rows[j]["DiscountValue"]);
                                            // Each matching row is appended to the current group's
                                            // data set in sorted order.
                                            k_v.Tables["SeparateProductByVasetehSatriDT"].Rows.Add(drow);

                                            // i moves to the last row taken into the group, so the
                                            // outer i++ continues after the group.
                                            i = j;
                                        }
                                        else
                                        {
                                            // A different agent id ends the group. The slip is
                                            // printed right away with the rows gathered so far.
                                            PrintSeparateProductByVasetehSatri(k_v);
                                            // i = j - 1 makes the outer loop's i++ land exactly on
                                            // the first row of the next agent.
                                            i = j - 1;
                                            // MyBoo records that this group was already printed
                                            // inside the inner loop, so the check after the loop
                                            // does not print it a second time.
                                            MyBoo = true;
                                            break;
                                        }
                                    }
                                    // A group that runs to the last row never hits the else
                                    // branch, so it is printed here.
                                    if (MyBoo == false && k_v.Tables["SeparateProductByVasetehSatriDT"].Rows.Count > 0)
                                        PrintSeparateProductByVasetehSatri(k_v);

                                }

                                // The method ends after slips are printed. When no item has an
                                // agent, it falls through to the method end instead.
                                return;

                            }
                        }
            
                }
            else
                {
                    // The formal invoice has its own report class and setting names that carry
                    // Rasmi, so receipt settings never change it.
                    Telbelor.WinUI.Forms.ReportsForm.SpeedInvoiceRasmi_CrystalReport Krep = new ReportsForm.SpeedInvoiceRasmi_CrystalReport();

                    m_InvoicePrintSettingDA = new Telbelor.DA.InvoicePrintSettingDA();
                    if (m_MyPcDefaultDA == null)
                        m_MyPcDefaultDA = new Telbelor.DA.MyPcDefaultDA();
                    Telbelor.DA.AdjustmentDA m_AdjustmentDA = new Telbelor.DA.AdjustmentDA();
                    // A separate invoice accessor loads the invoice here. The same invoice is
                    // loaded again just before the rows are filled.
                    Telbelor.InvoiceDA m_InvoiceDA_n = new InvoiceDA();
                    Telbelor.InvoiceData InvoiceData = m_InvoiceDA_n.GetById(_InvoiceId);

                    System.Drawing.Printing.PrinterSettings MyPrinterSettings = new System.Drawing.Printing.PrinterSettings();

                    System.Drawing.Printing.PrintDocument MyDocument = new System.Drawing.Printing.PrintDocument();

                    string NameRasmi = "";
                    string NamePaper = "";
                    // Unlike the receipt, the formal printer and paper are never seeded into
                    // storage from the operating system defaults.
                    NameRasmi = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "DefaultRasmiPrinterName");
                    NamePaper = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "DefaultRasmiPaperSize");
                    // If either the formal printer or its paper is not stored for this host, the
                    // user is warned and asked to pick a printer. Cancelling aborts the print. The
                    // chosen values are local and used for this print only.
                    if (NameRasmi == "" || NamePaper == "")
                    {
                        MessageBox.Show("کاربر گرامی : تنظیمات چاپگر رسمی را انجام نداده اید");
                        // The operating system default printer and paper are the starting point.
                        // If the dialog is confirmed, the paper becomes the chosen printer's
                        // default paper, not one picked by name.
                        NameRasmi = MyPrinterSettings.DefaultPageSettings.PrinterSettings.PrinterName;
                        NamePaper = MyPrinterSettings.DefaultPageSettings.PaperSize.PaperName;
                        printDialog1.ShowNetwork = true;
                        printDialog1.UseEXDialog = false;
                        // printDialog1 is a member of the form, so the printer name set here stays
                        // on the dialog after this call.
                        printDialog1.PrinterSettings.PrinterName = NameRasmi;
                        if (printDialog1.ShowDialog() == DialogResult.OK)
                        {
                            NameRasmi = printDialog1.PrinterSettings.PrinterName;
                            NamePaper = printDialog1.PrinterSettings.DefaultPageSettings.PaperSize.PaperName;
                        }
                        else
                        {
                            // Returning here prints nothing and leaves the stored settings
                            // unchanged.
                            return;
                        }
                    }
                    // As on the receipt, the PrintDocument is pointed at the printer only so its
                    // paper list can be scanned.
                    MyDocument.PrinterSettings.PrinterName = NameRasmi;

                  
                    Krep.PrintOptions.PrinterName = NameRasmi;

                    PageMargins Mymargins = new PageMargins();
                    // Formal margins use their own per-user keys, in the same 55-twip units as the
                    // receipt.
                    int Rightgoose = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRasmiRightFori");
                    int Leftgoose = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRasmiLeftFori");
                    Mymargins.topMargin = 0;
                    Mymargins.rightMargin = Rightgoose * 55; // 55 = 1440/26 : each unit is nearly 1/26 inch. 1440 twips = 1 inch.
                    Mymargins.leftMargin = Leftgoose * 55;// 55 = 1440/26 : each unit is nearly 1/26 inch. 1440 twips = 1 inch 
                    Mymargins.bottomMargin = 0;

                    Krep.PrintOptions.ApplyPageMargins(Mymargins);

                    // Paper matching works as on the receipt: exact name and first match. Without
                    // a match, the report's own paper size is kept.
                    for (int j = 0; (j
                                <= MyDocument.PrinterSettings.PaperSizes.Count - 1); j++)
                    {
                        int rawKind = 0;
                        if ((MyDocument.PrinterSettings.PaperSizes[j].PaperName == NamePaper))
                        {
                            rawKind =Convert.ToInt32(MyDocument.PrinterSettings.PaperSizes[j].RawKind);
                            Krep.PrintOptions.PaperSize = (PaperSize)rawKind;
                            break;
                        }
                    }
                    // The paper source is left to the printer's automatic choice.
                    Krep.PrintOptions.PaperSource = PaperSource.Auto; // default paper source of the printer;
                    // The formal invoice may be landscape per host setting; the receipt is always
                    // portrait.
                    if (m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "IsLandScapeRasmi"))
                        Krep.PrintOptions.PaperOrientation = PaperOrientation.Landscape;
                    else
                        Krep.PrintOptions.PaperOrientation = PaperOrientation.Portrait;

                    // The width is read after the orientation is set, so the layout uses the width
                    // of the chosen orientation.
                    int MyPageWidth = Krep.PrintOptions.PageContentWidth;
                    // Report sections are addressed by name, so the report must keep sections
                    // Section1 to Section5.
                    CrystalDecisions.CrystalReports.Engine.Section MSec1D = Krep.ReportDefinition.Sections["Section1"];
                    // Section2 (MSec1H) holds the header lines and boxes. Section3 (MSec1) is the
                    // detail row, Section4 (MSec1f) the footer box and description, and Section5
                    // (MSec1f2) the end comments.
                    CrystalDecisions.CrystalReports.Engine.Section MSec1H = Krep.ReportDefinition.Sections["Section2"];
                    CrystalDecisions.CrystalReports.Engine.Section MSec1 = Krep.ReportDefinition.Sections["Section3"];
                    CrystalDecisions.CrystalReports.Engine.Section MSec1f = Krep.ReportDefinition.Sections["Section4"];
                    CrystalDecisions.CrystalReports.Engine.Section MSec1f2 = Krep.ReportDefinition.Sections["Section5"];

                    // m_SoftwareSettingDA supplies the three adjustment ids here, the job s_DA
                    // does on the receipt path.
                    Telbelor.DA.SoftwareSettingDA m_SoftwareSettingDA = new Telbelor.DA.SoftwareSettingDA();

                    {
                        CrystalDecisions.CrystalReports.Engine.FieldObject Fname;

                        {
                            // The formal header lines are centred on the full content width, which
                            // is still untouched at this point.
                            Fname = MSec1H.ReportObjects["Sarbarg1"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                            // Using > 0 here means a field exactly as wide as the page gets Left =
                            // 0, the same result centring would give.
                            if ((MyPageWidth - (Fname.Width)>0))
                                Fname.Left = (MyPageWidth - Fname.Width) / 2;
                            else
                                Fname.Left = 0;
                            Fname.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;

                            // The formal header fonts read SpeedInvoiceRasmiSarbarg1 keys. The
                            // style parsing and the 20-point bold fallback match the receipt.
                            string Stname = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRasmiSarbarg1FontName");
                            string Stemp = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRasmiSarbarg1FontStyle");

                            System.Drawing.FontStyle fs = System.Drawing.FontStyle.Regular;

                            if ((Stemp.ToLower().IndexOf("bold") >= 0))
                                fs = System.Drawing.FontStyle.Bold;
                            if ((Stemp.ToLower().IndexOf("regular") >= 0))
                                fs = System.Drawing.FontStyle.Regular;
                            if ((Stemp.ToLower().IndexOf("italic") >= 0))
                                fs = fs | System.Drawing.FontStyle.Italic;
                            if ((Stemp.ToLower().IndexOf("strikeout") >= 0))
                                fs = fs | System.Drawing.FontStyle.Strikeout;
                            if ((Stemp.ToLower().IndexOf("underline") >= 0))
                                fs = fs | System.Drawing.FontStyle.Underline;

                            int fz = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRasmiSarbarg1FontSize");
                            int fc = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRasmiSarbarg1ForeColorCode");
                            Fname.Color = Color.FromArgb(fc);
                            System.Drawing.Font MyFont1 = new System.Drawing.Font("B Tehran", 20, FontStyle.Bold);
                            if (Stname != "")
                            {
                                MyFont1 = new Font(Stname, fz, fs);
                            }
                            Fname.ApplyFont(MyFont1);


                            CrystalDecisions.CrystalReports.Engine.FieldObject Fname2;
                            // The second formal header line follows the same steps with
                            // SpeedInvoiceRasmiSarbarg2 keys.
                            Fname2 = MSec1H.ReportObjects["Sarbarg2"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                            if ((MyPageWidth - (Fname2.Width) > 0))
                                Fname2.Left = (MyPageWidth - Fname2.Width) / 2;
                            else
                                Fname2.Left = 0;
                            Fname2.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;

                            Stname = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRasmiSarbarg2FontName");
                            Stemp = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRasmiSarbarg2FontStyle");

                            fs = System.Drawing.FontStyle.Regular;

                            if ((Stemp.ToLower().IndexOf("bold") >= 0))
                                fs = System.Drawing.FontStyle.Bold;
                            if ((Stemp.ToLower().IndexOf("regular") >= 0))
                                fs = System.Drawing.FontStyle.Regular;
                            if ((Stemp.ToLower().IndexOf("italic") >= 0))
                                fs = fs | System.Drawing.FontStyle.Italic;
                            if ((Stemp.ToLower().IndexOf("strikeout") >= 0))
                                fs = fs | System.Drawing.FontStyle.Strikeout;
                            if ((Stemp.ToLower().IndexOf("underline") >= 0))
                                fs = fs | System.Drawing.FontStyle.Underline;

                            fz = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRasmiSarbarg2FontSize");
                            fc = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRasmiSarbarg2ForeColorCode");
                            Fname2.Color = Color.FromArgb(fc);
                            MyFont1 = new System.Drawing.Font("B Tehran", 20, FontStyle.Bold);
                            if (Stname != "")
                            {
                                MyFont1 = new Font(Stname, fz, fs);
                            }
                            Fname2.ApplyFont(MyFont1);
                        }

                        {
                            CrystalDecisions.CrystalReports.Engine.FieldObject m_PrintCustomerOrderFooterNotice;
                            // The formal footer has only two end comments, both in Section5 and
                            // each centred by its own width.
                            m_PrintCustomerOrderFooterNotice = MSec1f2.ReportObjects["EndComment1"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                            if ((MyPageWidth - m_PrintCustomerOrderFooterNotice.Width) >= 0)
                                m_PrintCustomerOrderFooterNotice.Left = (MyPageWidth - m_PrintCustomerOrderFooterNotice.Width) / 2;
                            else
                                m_PrintCustomerOrderFooterNotice.Left = 0;
                            m_PrintCustomerOrderFooterNotice.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;
                            string Stname = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRasmiEndComment1FontName");
                            string Stemp = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRasmiEndComment1FontStyle");
                            System.Drawing.FontStyle fs = System.Drawing.FontStyle.Regular;
                            if ((Stemp.ToLower().IndexOf("bold") >= 0))
                                fs = System.Drawing.FontStyle.Bold;
                            if ((Stemp.ToLower().IndexOf("regular") >= 0))
                                fs = System.Drawing.FontStyle.Regular;
                            if ((Stemp.ToLower().IndexOf("italic") >= 0))
                                fs = fs | System.Drawing.FontStyle.Italic;
                            if ((Stemp.ToLower().IndexOf("strikeout") >= 0))
                                fs = fs | System.Drawing.FontStyle.Strikeout;
                            if ((Stemp.ToLower().IndexOf("underline") >= 0))
                                fs = fs | System.Drawing.FontStyle.Underline;
                            int fz = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRasmiEndComment1FontSize");
                            int fc = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRasmiEndComment1ForeColorCode");
                            m_PrintCustomerOrderFooterNotice.Color = Color.FromArgb(fc);
                            System.Drawing.Font MyFont1 = new System.Drawing.Font("B Tehran", 11, FontStyle.Bold);
                            if (Stname != "")
                            {
                                MyFont1 = new Font(Stname, fz, fs);
                            }
                            m_PrintCustomerOrderFooterNotice.ApplyFont(MyFont1);

                            CrystalDecisions.CrystalReports.Engine.FieldObject m_EmtiazatForprint;

                            // The second end comment is centred by its own width and styled from
                            // SpeedInvoiceRasmiEndComment2 keys, with an 11-point bold fallback.
                            m_EmtiazatForprint = MSec1f2.ReportObjects["EndComment2"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                            if ((MyPageWidth - m_EmtiazatForprint.Width) >= 0)
                                m_EmtiazatForprint.Left = (MyPageWidth - m_EmtiazatForprint.Width) / 2;
                            else
                                m_EmtiazatForprint.Left = 0;
                            m_EmtiazatForprint.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;
                            Stname = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRasmiEndComment2FontName");
                            Stemp = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRasmiEndComment2FontStyle");
                            fs = System.Drawing.FontStyle.Regular;
                            if ((Stemp.ToLower().IndexOf("bold") >= 0))
                                fs = System.Drawing.FontStyle.Bold;
                            if ((Stemp.ToLower().IndexOf("regular") >= 0))
                                fs = System.Drawing.FontStyle.Regular;
                            if ((Stemp.ToLower().IndexOf("italic") >= 0))
                                fs = fs | System.Drawing.FontStyle.Italic;
                            if ((Stemp.ToLower().IndexOf("strikeout") >= 0))
                                fs = fs | System.Drawing.FontStyle.Strikeout;
                            if ((Stemp.ToLower().IndexOf("underline") >= 0))
                                fs = fs | System.Drawing.FontStyle.Underline;
                            fz = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRasmiEndComment2FontSize");
                            fc = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRasmiEndComment2ForeColorCode");
                            m_EmtiazatForprint.Color = Color.FromArgb(fc);
                            MyFont1 = new System.Drawing.Font("B Tehran", 11, FontStyle.Bold);
                            if (Stname != "")
                            {
                                MyFont1 = new Font(Stname, fz, fs);
                            }
                            m_EmtiazatForprint.ApplyFont(MyFont1);
                        }


                        CrystalDecisions.CrystalReports.Engine.BoxObject NameBox;
                        NameBox = MSec1H.ReportObjects["Box_Top"] as CrystalDecisions.CrystalReports.Engine.BoxObject;
                        // The header box hugs the first header line, 30 twips wider on its left
                        // only. It is not stretched to the page width as it is on the receipt.
                        NameBox.Left = Fname.Left - 30;
                        // Example: with the first header line at Left 1000 and width 2000, the box
                        // runs from 970 to 3000.
                        NameBox.Right = NameBox.Left + Fname.Width + 30;
                        // The formal border setting is separate from the receipt's and hides only
                        // this header box.
                        if (m_SetupNetDA.GetBoolByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRasmiRepBorder") == false)
                        {
                            NameBox.ObjectFormat.EnableSuppress = true;
                        }
                        CrystalDecisions.CrystalReports.Engine.BoxObject Box_End;
                        // The footer box, title box and detail box are stretched to the full
                        // content width, as on the receipt.
                        Box_End = MSec1f.ReportObjects["Box_End"] as CrystalDecisions.CrystalReports.Engine.BoxObject;
                        Box_End.Left = 0;
                        Box_End.Right = MyPageWidth;

                        CrystalDecisions.CrystalReports.Engine.BoxObject Box_TitleBox;
                        Box_TitleBox = MSec1H.ReportObjects["TitleBox"] as CrystalDecisions.CrystalReports.Engine.BoxObject;
                        Box_TitleBox.Left = 0;
                        Box_TitleBox.Right = MyPageWidth;
                        Box_TitleBox.EnableExtendToBottomOfSection = true;

                        CrystalDecisions.CrystalReports.Engine.BoxObject Box_Detail;
                        Box_Detail = MSec1.ReportObjects["BoxDetail"] as CrystalDecisions.CrystalReports.Engine.BoxObject;
                        Box_Detail.Left = 0;
                        Box_Detail.Right = MyPageWidth;
                        Box_Detail.Top = 0;
                        Box_Detail.Bottom = 0;

                        CrystalDecisions.CrystalReports.Engine.LineObject MyLineHor;
                        // The formal detail section has one horizontal line, and no product-code
                        // flag hides it.
                        MyLineHor = MSec1.ReportObjects["LineHorDetail"] as CrystalDecisions.CrystalReports.Engine.LineObject;
                        MyLineHor.Left = 0;
                        MyLineHor.Right = Krep.PrintOptions.PageContentWidth;
                        MyLineHor.EnableExtendToBottomOfSection = true;

                        // When the horizontal-line setting is off the line is hidden. Being on
                        // only repeats the placement already set above.
                        if (m_SetupNetDA.GetBoolByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRasmiHorLine") == true)
                        {
                            MyLineHor.Left = 0;
                            MyLineHor.Right = Krep.PrintOptions.PageContentWidth;

                            MyLineHor.EnableExtendToBottomOfSection = true;
                        }
                        else
                            MyLineHor.ObjectFormat.EnableSuppress = true;

                        {
                            CrystalDecisions.CrystalReports.Engine.FieldObject m_Field;
                            CrystalDecisions.CrystalReports.Engine.TextObject m_Text;

                            int maxcol = 0;
                            int jj = maxcol;
                            // The formal layout name selects a saved list under
                            // SpeedInvoiceRasmiSetting, separate from the receipt's lists.
                            string sttemp = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRasmiRepDefaultName");

                            var m_AdvancedPrintSetupDA = new AdvancedPrintSetupDA();
                            // An empty result again falls back to the built-in list, so list[jj]
                            // is always valid after the loop.
                            IList<AdvancedPrintSetupDATA> list = m_AdvancedPrintSetupDA.GetByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRasmiSetting", sttemp);

                            if (list.Count == 0)
                            {
                                list = new List<AdvancedPrintSetupDATA>();
                                int n = 1;
                                // The default formal layout adds a Row column and shows the unit
                                // column, unlike the receipt default.
                                list.Add(new AdvancedPrintSetupDATA("Row", "ردیف", "ردیف", true, n++, "B Nazanin", 10, Color.Black.ToArgb(), "Bold", 2, 7));
                                list.Add(new AdvancedPrintSetupDATA("ProductName", "نام کالا", "نام کالا", true, n++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", 3, 30));
                                list.Add(new AdvancedPrintSetupDATA("Few", "تعداد", "تعداد", true, n++, "B Nazanin", 10, Color.Black.ToArgb(), "Bold", 2, 7));
                                list.Add(new AdvancedPrintSetupDATA("UOMName", "نام واحد", "واحد", true, n++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", 2, 8));
                                list.Add(new AdvancedPrintSetupDATA("Price", "قیمت واحد", "فی", true, n++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", 2, 15));
                                list.Add(new AdvancedPrintSetupDATA("TotalPrice", "جمع خالص", "جمع خالص", true, n++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", 2, 25));                                
                            }
                            int i;
                            // The formal columns follow the receipt's rules: right-to-left
                            // placement, a 40-twip gap, and a stop at the first column that does
                            // not fit.
                            for (i = maxcol; i <= list.Count - 1; i++)
                            {
                                m_Field = MSec1.ReportObjects[list[i].FieldName] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                                m_Text = MSec1.ReportObjects[list[i].FieldName + "1"] as CrystalDecisions.CrystalReports.Engine.TextObject;
                                if ((list[i].Namayesh == true))
                                {
                                    if ((m_Field != null))
                                    {
                                        FontStyle fs = System.Drawing.FontStyle.Regular;
                                        if ((list[i].GhalamStyle.ToLower().IndexOf("bold") >= 0))
                                            fs = System.Drawing.FontStyle.Bold;
                                        if ((list[i].GhalamStyle.ToLower().IndexOf("regular") >= 0))
                                            fs = System.Drawing.FontStyle.Regular;
                                        if ((list[i].GhalamStyle.ToLower().IndexOf("italic") >= 0))
                                            fs = fs | System.Drawing.FontStyle.Italic;
                                        if ((list[i].GhalamStyle.ToLower().IndexOf("strikeout") >= 0))
                                            fs = fs | System.Drawing.FontStyle.Strikeout;
                                        if ((list[i].GhalamStyle.ToLower().IndexOf("underline") >= 0))
                                            fs = fs | System.Drawing.FontStyle.Underline;
                                        System.Drawing.Font Myfont = new System.Drawing.Font(list[i].GhalamName, list[i].GhalamSize, fs);
                                        m_Field.ApplyFont(Myfont);

                                        switch (list[i].JahateNamayesh)
                                        {
                                            case 1:
                                                m_Field.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.LeftAlign;
                                                break;
                                            case 2:
                                                m_Field.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;
                                                break;
                                            case 3:
                                                m_Field.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.RightAlign;
                                                break;
                                        }

                                        // Field height follows the detail section height set in
                                        // the report, since this branch does not change it.
                                        m_Field.Height = MSec1.Height;
                                        // Example: a Row column of width 7 takes 385 twips plus
                                        // the 40-twip gap from the remaining width.
                                        m_Field.Width = list[i].Pahna * 55;
                                        MyPageWidth = MyPageWidth - m_Field.Width - 40;   // 40 barayeratio faseleie normal
                                        if ((MyPageWidth >= 0))
                                        {
                                            m_Field.Left = MyPageWidth;
                                            m_Field.Top = 0;
                                            m_Text.Left = MyPageWidth;
                                            m_Text.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;
                                            m_Text.Text = list[i].OnvaneTitr;
                                            m_Text.Width = m_Field.Width;

                                            jj = i;
                                        }
                                        else
                                        {
                                            m_Field.ObjectFormat.EnableSuppress = true;
                                            m_Text.ObjectFormat.EnableSuppress = true;
                                            break;
                                        }

                                        // The per-user formal vertical-line setting adds a left
                                        // border to each placed column.
                                        if (m_SetupNetDA.GetBoolByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRasmiVerLine") == true)
                                        {
                                            m_Field.Border.LeftLineStyle = LineStyle.SingleLine;
                                        }
                                    }
                                }
                                else
                                {
                                    m_Field.ObjectFormat.EnableSuppress = true;
                                    m_Text.ObjectFormat.EnableSuppress = true;
                                }
                            }
                            m_Field = MSec1.ReportObjects[list[jj].FieldName] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                            m_Text = MSec1.ReportObjects[list[jj].FieldName + "1"] as CrystalDecisions.CrystalReports.Engine.TextObject;
                            // The left-most placed column loses its left border here too, so
                            // separators appear only between columns.
                            m_Field.Border.LeftLineStyle = LineStyle.NoLine;
                            m_Text.Border.LeftLineStyle = LineStyle.NoLine;

                            // As on the receipt, this loop starts at the column that overflowed
                            // and suppresses it and every later entry.
                            for (int k = i; k <= list.Count - 1; k++)
                            {
                                m_Field = MSec1.ReportObjects[list[k].FieldName] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                                m_Text = MSec1.ReportObjects[list[k].FieldName + "1"] as CrystalDecisions.CrystalReports.Engine.TextObject;
                                if ((m_Field != null))
                                {
                                    m_Field.ObjectFormat.EnableSuppress = true;
                                    m_Text.ObjectFormat.EnableSuppress = true;
                                }
                            }

                        }
                    }


                    new DataBaseDA();
                    // The connection is used only for the arm-table fill, as on the receipt path.
                    SqlConnection m_ConnAdo = new SqlConnection();
                    m_ConnAdo.ConnectionString = Telbelor.WinUI.Forms.SplashForm.ConStr;
                    SqlCommand m_CommandAdo = new System.Data.SqlClient.SqlCommand();
                    Telbelor.WinUI.Forms.DataSet.SpeedInvoice_DataSet Mynewds = new Telbelor.WinUI.Forms.DataSet.SpeedInvoice_DataSet();

                    // The invoice is read a second time here, and the rows below are built from
                    // this fresh read.
                    InvoiceData = m_InvoiceDA_n.GetById(_InvoiceId);

                    for (int i = 0; (i
                                <= (InvoiceData.InvoiceItem.Count - 1)); i++)
                    {
                        // One row per item again. Invoice-level values are repeated on each row,
                        // and no items means no rows.
                        System.Data.DataRow Mydr = Mynewds.Tables["SpeedInvoiceDT"].NewRow();

                        Mydr["SpeedInvoiceId"] = _InvoiceId;

                        Mydr["StartDate"] = InvoiceData.InvoiceDate;

                        Mydr["StartTime"] = InvoiceData.TimeUser;

                        Mydr["CustomerCode"] = InvoiceData.theCustomer.CustomerCode;

                        Mydr["CustomerName"] = InvoiceData.theCustomer.FirstName + " " + InvoiceData.theCustomer.LastName; 

                        Mydr["Address"] = InvoiceData.theCustomer.Address;

                        Mydr["UserName"] = InvoiceData.theUsers.UserName;                        
                        
                        if ((InvoiceData.TheInvoiceVaseteh.Count > 0))
                        {
                            Mydr["PeikName"] = InvoiceData.TheInvoiceVaseteh[0].Thevaseteh.FirstName + " " + InvoiceData.TheInvoiceVaseteh[0].Thevaseteh.LastName;
                        }
                        else
                        {
                            // With no agent, PeikName is empty here. The blank-cell pass below
                            // then turns it into "---".
                            Mydr["PeikName"] = "";
                        }

                        Mydr["ProductName"] = InvoiceData.InvoiceItem[i].TheProduct.ProductName;

                        // Quantity, unit and unit price are copied as on the receipt.
                        Mydr["Few"] = InvoiceData.InvoiceItem[i].Few;
                        Mydr["UOMName"] = InvoiceData.InvoiceItem[i].theUOM.UOMName;
                        Mydr["Price"] = InvoiceData.InvoiceItem[i].price;
                        // Here the line total excludes Maliat and Avarez, unlike the receipt.
                        Mydr["TotalPrice"] = InvoiceData.InvoiceItem[i].TotalPrice;

                        Mydr["FNaghd"] = InvoiceData.FNaghd;
                        Mydr["FNesieh"] = InvoiceData.FNesieh;
                        Mydr["FCart"] = InvoiceData.FCart;
                        Mydr["SubTotalPrice"] = InvoiceData.SubTotalPrice;
                        Mydr["TotalDiscount"] = InvoiceData.TotalDiscount;
                        Mydr["TotalCharge"] = InvoiceData.TotalCharge;
                        // An empty description is copied as it is. The blank-cell pass below turns
                        // it into "---" rather than this line.
                        Mydr["Description"] = InvoiceData.Description;
                        Mydr["DeskNumber"] = InvoiceData.DeskNumber;
                        Mydr["Outer_Order"] = InvoiceData.Outer_Order;
                        Mydr["PlaceId"] = InvoiceData.InvoiceItem[i].TheProduct.PlaceId;
                        Mydr["KitchenId"] = InvoiceData.InvoiceItem[i].TheProduct.KitchenId;
                        Mydr["ItemDescription"] = InvoiceData.InvoiceItem[i].Description;
                        // InvoiceType and LocationName are copied as on the receipt.
                        Mydr["InvoiceType"] = InvoiceData.InvoiceType;
                        Mydr["LocationName"] = InvoiceData.TheLocation.LocationName;
                        Mydr["FewGuest"] = InvoiceData.FewGuest.ToString();
                                                                
                        // Formal rows leave CustomerMandeh, ProductCode, the discount fields and
                        // the other columns not written above unset. Unset string and decimal
                        // cells are filled by the blank-cell pass before binding.
                        Mynewds.Tables["SpeedInvoiceDT"].Rows.Add(Mydr);
                        
                    }

                    var m_InvoiceAdjustmentDa = new Telbelor.DA.InvoiceAdjustmentDA();
                    IList<Telbelor.Model.Data.InvoiceAdjustmentDATA> theInvoiceAdjustment = m_InvoiceAdjustmentDa.GetInvoiceAdjustmentByInvoiceId(_InvoiceId);


                    decimal serviceMablagh = 0, afzoodehMablagh = 0, discountMablagh = 0;

                    int serviceId, afzoodehId, discountId;
                    serviceId = m_SoftwareSettingDA.GetIdByName("ForiServiceAdjustmentId");
                    afzoodehId = m_SoftwareSettingDA.GetIdByName("ForiAfzoodehAdjustmentId");
                    discountId = m_SoftwareSettingDA.GetIdByName("ForiTakhfifAdjustmentId");
                    // As on the receipt, each configured adjustment keeps the last matching
                    // amount, and the discount id is tested first.
                    for (int i1 = 0; (i1 <= (theInvoiceAdjustment.Count - 1)); i1++)
                    {
                        if ((theInvoiceAdjustment[i1].AdjustmentId == discountId))
                        {
                            discountMablagh = theInvoiceAdjustment[i1].Amount;
                        }
                        else if ((theInvoiceAdjustment[i1].AdjustmentId == serviceId))
                        {
                            serviceMablagh = theInvoiceAdjustment[i1].Amount;
                        }
                        else if ((theInvoiceAdjustment[i1].AdjustmentId == afzoodehId))
                        {
                            afzoodehMablagh = theInvoiceAdjustment[i1].Amount;
                        }
                    }
                    // A single adjustment row is always added, so the formal footer shows zeros
                    // when the invoice has no adjustments.
                    System.Data.DataRow Mydr4 = Mynewds.Tables["SpeedAdjustmentDT"].NewRow();
                    Mydr4["SpeedInvoiceId"] = _InvoiceId;
                    Mydr4["Service"] = serviceMablagh;
                    Mydr4["Afzoodeh"] = afzoodehMablagh;
                    Mydr4["Discount"] = discountMablagh;
                    Mynewds.Tables["SpeedAdjustmentDT"].Rows.Add(Mydr4);

                    m_CommandAdo.CommandText = "SELECT     InvoiceArm As Arm FROM         dbo.InvoiceArm";
                    m_ConnAdo.Open();
                    SqlDataAdapter Myda = new SqlDataAdapter(m_CommandAdo.CommandText, m_ConnAdo);
                    Myda.SelectCommand.CommandTimeout = 0;
                    // The arm table receives every row of the InvoiceArm table, with no
                    // per-invoice filter.
                    Myda.Fill(Mynewds.Tables["SpeedInvoiceArmDT"]);
                    m_ConnAdo.Close();

                    // MyPageWidth was consumed by the column layout, so it is reset to the full
                    // content width before placing header fields.
                    MyPageWidth = Krep.PrintOptions.PageContentWidth;

                    CrystalDecisions.CrystalReports.Engine.TextObject m_TextShomareh;
                    // The invoice-number label sits in the formal header section Section2.
                    m_TextShomareh = MSec1H.ReportObjects["Text_Shomareh"] as CrystalDecisions.CrystalReports.Engine.TextObject;
                    // Header labels are right-aligned 40 twips from the right edge, and their
                    // values sit 40 twips further left. The customer name field alone is offset by
                    // 80.
                    m_TextShomareh.Left = MyPageWidth - m_TextShomareh.Width - 40;

                    CrystalDecisions.CrystalReports.Engine.FieldObject m_SpeedInvoiceIdField;
                    m_SpeedInvoiceIdField = MSec1H.ReportObjects["SpeedInvoiceId1"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                    // Example: with width 8000, a caption 1000 wide and a field 1500 wide, the
                    // caption's Left is 6960 and the field's Left is 6960 - 1500 - 40 = 5420.
                    m_SpeedInvoiceIdField.Left = m_TextShomareh.Left - m_SpeedInvoiceIdField.Width - 40;

                    CrystalDecisions.CrystalReports.Engine.TextObject m_TextCustomerName;
                    m_TextCustomerName = MSec1H.ReportObjects["Text_CustomerName"] as CrystalDecisions.CrystalReports.Engine.TextObject;
                    // The customer-name caption uses the same right-edge rule, 40 twips in from
                    // the right edge.
                    m_TextCustomerName.Left = MyPageWidth - m_TextCustomerName.Width - 40;

                    CrystalDecisions.CrystalReports.Engine.FieldObject m_CustomerNameField;
                    m_CustomerNameField = MSec1H.ReportObjects["CustomerName1"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                    // Example: with width 8000 and a name field 3000 wide, Left is 8000 - 3000 -
                    // 80 = 4920.
                    m_CustomerNameField.Left = MyPageWidth - m_CustomerNameField.Width - 80;

                    CrystalDecisions.CrystalReports.Engine.FieldObject m_DescriptionField;
                    m_DescriptionField = MSec1f.ReportObjects["Description1"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                    // The description field in the footer box section is right-aligned 40 twips
                    // from the edge.
                    m_DescriptionField.Left = MyPageWidth - m_DescriptionField.Width - 40;

                    CrystalDecisions.CrystalReports.Engine.FieldObject m_EndComment1Field;
                    m_EndComment1Field = MSec1f2.ReportObjects["EndComment1"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                    // The first end comment spans the content width minus a 40-twip margin.
                    m_EndComment1Field.Width = MyPageWidth - 40;

                    CrystalDecisions.CrystalReports.Engine.FieldObject F_DeskNumberHeadlable;
                    CrystalDecisions.CrystalReports.Engine.FieldObject F_DeskNumberlable;

                    F_DeskNumberHeadlable = MSec1H.ReportObjects["Text_DeskNumber"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                    F_DeskNumberlable = MSec1H.ReportObjects["DeskNumber"] as CrystalDecisions.CrystalReports.Engine.FieldObject;

                    // The same mych test as on the receipt hides the desk number unless mych is
                    // 'D' or 'R'.
                    if (((mych != 'D')
                                && (mych != 'R')))
                    {
                        F_DeskNumberHeadlable.ObjectFormat.EnableSuppress = true;
                        F_DeskNumberlable.ObjectFormat.EnableSuppress = true;
                    }

                    // Any cell that is blank after trimming becomes "---" in string columns and 0
                    // in decimal columns. Null cells also convert to "" and are caught. Columns of
                    // other types are left as they are.
                    for (int ri = 0; ri <= Mynewds.Tables["SpeedInvoiceDT"].Rows.Count - 1; ri++)
                    {
                        // Every column of every row is checked, so this pass costs rows times
                        // columns cell reads.
                        for (int ci = 0; ci <= Mynewds.Tables["SpeedInvoiceDT"].Columns.Count - 1; ci++)
                        {
                            if (Mynewds.Tables["SpeedInvoiceDT"].Rows[ri][ci].ToString().Trim() == "")
                            {
                                if (Mynewds.Tables["SpeedInvoiceDT"].Columns[ci].DataType == typeof(string))
                                    Mynewds.Tables["SpeedInvoiceDT"].Rows[ri][ci] = "---";
                                // A decimal cell holding 0 is not blank, because its text is "0".
                                // Only empty or null decimal cells are set to 0.
                                if (Mynewds.Tables["SpeedInvoiceDT"].Columns[ci].DataType == typeof(decimal))
                                    Mynewds.Tables["SpeedInvoiceDT"].Rows[ri][ci] = 0;
                            }
                        }
                    }

                    // The report is bound only after the blank-cell pass, so it never receives
                    // empty strings in the item table.
                    Krep.SetDataSource(Mynewds);

                    m_InvoicePrintSettingDA = new Telbelor.DA.InvoicePrintSettingDA();
                    // The formal header lines are set as parameters without hiding empty sections,
                    // unlike the receipt.
                    Krep.SetParameterValue("Sarbarg1", m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRasmiSarbarg1"));
                    Krep.SetParameterValue("Sarbarg2", m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRasmiSarbarg2"));

                    // The barcode pieces are cut by the same fixed positions as on the receipt, so
                    // shorter date or time strings throw here as well.
                    string MiladiDate = m_CommonDA.MiladiToShamsi(InvoiceData.InvoiceDate);
                    string PostYear = MiladiDate.Substring(0, 4);
                    string PostMonth = MiladiDate.Substring(5, 2);
                    string PostDay = MiladiDate.Substring(8, 2);
                    string InvoiceIdPost = _InvoiceId.ToString();

                    string TimeUserHour = InvoiceData.TimeUser.Substring(0, 2);
                    string TimeUserMinute = InvoiceData.TimeUser.Substring(3, 2);
                    string TimeUserSec = InvoiceData.TimeUser.Substring(6, 2);
                    string TimeUser = TimeUserHour + TimeUserMinute + TimeUserSec;
                    Krep.SetParameterValue("TotalBarcode", PostYear + PostMonth + PostDay + TimeUser + InvoiceIdPost);

                    // The first end comment reads the key SpeedInvoiceRasmiEndComment, without a
                    // number, while the second reads SpeedInvoiceRasmiEndComment2.
                    string stEndComment1 = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRasmiEndComment");
                    // An empty end comment is replaced with a single space so the parameter always
                    // has a value.
                    if (stEndComment1 == "")
                        stEndComment1 = " ";
                    Krep.SetParameterValue("EndComment1", stEndComment1);

                    string stEndComment2 = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRasmiEndComment2");
                    if (stEndComment2 == "")
                        stEndComment2 = " ";
                    Krep.SetParameterValue("EndComment2", stEndComment2);

                    // The formal report's parameter is named CurencyText, spelled differently from
                    // the receipt's CurrencyText.
                    Krep.SetParameterValue("CurencyText", m_InvoicePrintSettingDA.GetStringLowByName("UnitMali"));

                    // The same three alias checks guard the formal print. A missing alias returns
                    // before anything is sent to the printer.
                    var ddd = m_AdjustmentDA.GetById(6); //حق سرویس
                    if ((ddd.AdjustmentAliasName == null))
                    {
                        MsgBox.ShowMessage(0,
                                "حق سرویس در برنامه مشخص نشده است", " ", "تائید", "", "",
                                 System.Windows.Forms.MessageBoxButtons.OK,
                                System.Windows.Forms.MessageBoxIcon.Warning
                                , System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign
                                 | System.Windows.Forms.MessageBoxOptions.RtlReading);
                        return;
                    }
                    else
                    {
                        Krep.SetParameterValue("ServiceText", ddd.AdjustmentAliasName);
                    }

                    ddd = m_AdjustmentDA.GetById(8); // ارزش افزوده 
                    if ((ddd.AdjustmentAliasName == null))
                    {
                        MsgBox.ShowMessage(0,
                                "ارزش افزوده در برنامه مشخص نشده است", " ", "تائید", "", "",
                                 System.Windows.Forms.MessageBoxButtons.OK,
                                System.Windows.Forms.MessageBoxIcon.Warning
                                , System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign
                                 | System.Windows.Forms.MessageBoxOptions.RtlReading);
                        return;
                    }
                    else
                    {
                        Krep.SetParameterValue("AfzoodehText", ddd.AdjustmentAliasName);
                    }

                    ddd = m_AdjustmentDA.GetById(1);   // تخفیف 
                    if ((ddd.AdjustmentAliasName == null))
                    {
                        MsgBox.ShowMessage(0,
                                "تخفیف فروش در برنامه مشخص نشده است", " ", "تائید", "", "",
                                 System.Windows.Forms.MessageBoxButtons.OK,
                                System.Windows.Forms.MessageBoxIcon.Warning
                                , System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign
                                 | System.Windows.Forms.MessageBoxOptions.RtlReading);
                        return;
                    }
                    else
                    {
                        Krep.SetParameterValue("DiscountText", ddd.AdjustmentAliasName);
                    }

                    // The formal invoice also prints one uncollated copy of all pages.
                    Krep.PrintToPrinter(1, false, 0, 0);

                    // The same release sequence runs as on the receipt. No agent slips follow on
                    // the formal path.
                    Mynewds = null;
                    Krep.Close();
                    Krep.Dispose();
                    System.GC.Collect();
                    System.GC.WaitForPendingFinalizers();
            }
        }
    }
}
