/*
 * Configures a Crystal Reports invoice layout from stored settings, fills it with one invoice's
 * data from SQL Server and prints it at once without a preview. The method first positions, sizes
 * and hides report objects: headings, customer fields, totals, settlement fields, stamps and the
 * cheque subreport. All of them are measured against PageWidth, the printable width read after
 * margins and orientation are applied. A column loop then places the item columns from right to
 * left, shrinking PageWidth as it goes and switching on the total fields tied to the columns it
 * places. Only after the layout is done does it open one connection, run the queries into the
 * typed invoice dataset, build the serial descriptions, bind the data, set the parameters and send
 * the job to the printer. Settings come from m_SoftwareSettingDA, m_InvoicePrintSettingDA,
 * m_SetupNetDA and a per-host store, and substrings of SplashForm._Kit add or remove optional
 * parts.
 */
using System;
using System.Collections.Generic;

namespace Telbelor.WinUI.Lists
{
    public partial class SefareshCakeList : BaseList1
    {
        /// <summary>
        /// Builds the invoice report from stored print settings, fills it with this invoice's data
        /// and sends it to the printer without a preview. The layout is set first and the data is
        /// loaded afterwards. If the invoice query returns no rows, a message is shown and nothing
        /// is printed.
        /// </summary>
        private void PrintMyInvoice(InvoiceData myInvoice, bool _ShowEndMandehInPrint)
        {

            // Per-workstation store for the printer and paper names. In this method it is used
            // only through GetStringByName and UpdateString, always keyed by the host name.
            Telbelor.DA.MyPcDefaultDA m_MyPcDefaultDA = new Telbelor.DA.MyPcDefaultDA();

            // Every object below is fetched from this report by its design name, such as a
            // section, a field or a subreport. Any name used here must match the report design
            // exactly.
            Telbelor.WinUI.Forms.ReportsForm.Invoice1_CrystalReport CrystalReport = new Telbelor.WinUI.Forms.ReportsForm.Invoice1_CrystalReport();
            // The three sections are fetched once and reused for every object lookup that follows.
            // Header objects come from the first, item columns and totals from the second, and the
            // third is only shown or hidden near the end.
            CrystalDecisions.CrystalReports.Engine.Section ReportHeaderSection = CrystalReport.ReportDefinition.Sections["Section2"];
            CrystalDecisions.CrystalReports.Engine.Section DetailSection = CrystalReport.ReportDefinition.Sections["Section3"];
            CrystalDecisions.CrystalReports.Engine.Section GroupFooterSection = CrystalReport.ReportDefinition.Sections["Section4"];

            // Scratch variables that are reassigned to different report objects many times, so
            // each one refers only to the object most recently fetched into it.
            CrystalDecisions.CrystalReports.Engine.FieldObject myField;
            CrystalDecisions.CrystalReports.Engine.LineObject myLine;
            CrystalDecisions.CrystalReports.Engine.TextObject myText;
            CrystalDecisions.CrystalReports.Engine.BoxObject myBox1;
            CrystalDecisions.CrystalReports.Engine.BoxObject myBox;
            CrystalDecisions.CrystalReports.Engine.BoxObject myBoxDetail, myBoxJameKol, myBoxEnd;

            // A stored row height of zero counts as unset. It is replaced with 7 and written back,
            // so later prints read 7 directly.
            int _sat = m_SoftwareSettingDA.GetIdByName("RowHeight");
            if (_sat == 0)
            {
                _sat = 7;
                // UpdateId writes the default back, so the next print reads 7 and skips this
                // branch.
                m_SoftwareSettingDA.UpdateId("RowHeight", _sat);
            }
            // Settings are in layout units and the report uses 55 report units per setting unit.
            // For the default 7 the detail height is 7 * 55 - 20 = 365.
            DetailSection.Height = _sat * 55 - 20;
            // A new PrinterSettings describes the system default printer. It is used only as the
            // fallback source for the printer and paper names when none is stored for this host.
            System.Drawing.Printing.PrinterSettings InvoicePS = new System.Drawing.Printing.PrinterSettings();
            // This PrintDocument is never printed. It serves only to list the paper sizes of the
            // chosen printer once its printer name is set.
            System.Drawing.Printing.PrintDocument pd = new System.Drawing.Printing.PrintDocument();
            // Both names start empty and are overwritten by the stored values just below. An empty
            // result from the store is what triggers the fallback.
            string PrinterName = "";
            string PaperName = "";
            // Printer and paper are stored per workstation, keyed by the trimmed lower-case host
            // name. The same key must be used for both reading and writing.
            PrinterName = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "DefaultPrinterName");
            PaperName = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "DefaultPaperSize");
            // With no stored printer, the system default printer and its default paper are used
            // and saved for this host. The paper name is only replaced when the printer name is
            // empty. A stored printer with an empty paper name keeps the empty name, so the paper
            // loop below finds no match.
            if (PrinterName == "")
            {
                // Reading through DefaultPageSettings.PrinterSettings gives the same default
                // printer that InvoicePS describes.
                PrinterName = InvoicePS.DefaultPageSettings.PrinterSettings.PrinterName;
                // The fallback is saved at once, so the next print on this host finds a stored
                // printer and skips this branch.
                m_MyPcDefaultDA.UpdateString(System.Net.Dns.GetHostName().Trim().ToLower(), "DefaultPrinterName", PrinterName);
                PaperName = InvoicePS.DefaultPageSettings.PaperSize.PaperName;
                m_MyPcDefaultDA.UpdateString(System.Net.Dns.GetHostName().Trim().ToLower(), "DefaultPaperSize", PaperName);
            }

            // The same name goes to the PrintDocument and to the report. That keeps the paper list
            // searched below and the printer that receives the job in step.
            pd.PrinterSettings.PrinterName = PrinterName;
            CrystalReport.PrintOptions.PrinterName = PrinterName;

            // PageMargins is filled field by field without new, so all four fields must be
            // assigned before ApplyPageMargins can take the value.
            CrystalDecisions.Shared.PageMargins margins;
            // Margins use the same 55-per-unit scale. Left always gets 5 units (275). Right gets
            // those 5 units plus the setting: a RightMargin of 2 gives 275 + 110 = 385.
            margins.topMargin = m_SoftwareSettingDA.GetIdByName("TopMargin") * 55;
            margins.rightMargin = 55 * 5 + m_SoftwareSettingDA.GetIdByName("RightMargin") * 55;
            margins.leftMargin = 55 * 5;
            // Bottom uses the BottomHeight setting on the same scale. For example, 3 gives 165.
            margins.bottomMargin = m_SoftwareSettingDA.GetIdByName("BottomHeight") * 55;
            // Margins are applied before PageContentWidth is read, because that width depends on
            // them.
            CrystalReport.PrintOptions.ApplyPageMargins(margins);

            // Finds the stored paper by its exact name among the printer's sizes. The first match
            // wins. If nothing matches, the report keeps its own paper size.
            for (int i = 0; i < pd.PrinterSettings.PaperSizes.Count; i++)
            {
                // rawKind is reset on every pass and is only used inside the matching branch.
                int rawKind = 0;
                // The comparison is exact and case-sensitive, so the stored name must match the
                // driver's paper name character for character.
                if (pd.PrinterSettings.PaperSizes[i].PaperName == PaperName)
                {
                    // The matched paper's raw kind (RawKind) is cast straight to the Crystal paper
                    // size.
                    rawKind = Convert.ToInt32(pd.PrinterSettings.PaperSizes[i].RawKind);
                    CrystalReport.PrintOptions.PaperSize = (CrystalDecisions.Shared.PaperSize)rawKind;
                    break;
                }
            }
            // The paper tray is always left to the printer to choose. There is no setting for it.
            CrystalReport.PrintOptions.PaperSource = CrystalDecisions.Shared.PaperSource.Auto;
            // Orientation must be fixed before PageWidth is read, because landscape changes the
            // content width.
            if (!m_SoftwareSettingDA.GetBoolByName("Landscape"))
            {
                CrystalReport.PrintOptions.PaperOrientation = CrystalDecisions.Shared.PaperOrientation.Portrait;
            }
            else
            {
                CrystalReport.PrintOptions.PaperOrientation = CrystalDecisions.Shared.PaperOrientation.Landscape;
            }

            // PageWidth is the printable width after margins and orientation are applied. It must
            // be read after those settings or the positions below would use the wrong width. Later
            // the column loop reduces it as item columns are placed.
            int PageWidth = CrystalReport.PrintOptions.PageContentWidth;
            // Arm2 is the only image object in the header. It is moved to the right edge before
            // the headings are centred.
            CrystalDecisions.CrystalReports.Engine.BlobFieldObject myField2 = ReportHeaderSection.ReportObjects["Arm2"] as CrystalDecisions.CrystalReports.Engine.BlobFieldObject;
            // Places the logo image at the right edge with a 10-unit gap.
            myField2.Left = PageWidth - myField2.Width - 10;

            // The image is hidden when HasArm is off, but its position is still set above.
            myField2.ObjectFormat.EnableSuppress = !(m_InvoicePrintSettingDA.GetBoolByName("HasArm"));

            // First heading field. A report parameter with the same name gets the heading text
            // from the SarTitrOne setting after data binding.
            myField = ReportHeaderSection.ReportObjects["Sarbarg1"] as CrystalDecisions.CrystalReports.Engine.FieldObject;

            // Centres the heading when it fits. When the field is wider than the page it is pinned
            // to the left edge instead of getting a negative Left.
            if (((PageWidth - myField.Width) / 2) >= 0)
            {
                // Integer division rounds the centring offset down. For example, a PageWidth of
                // 10000 and a field 4001 wide give (10000 - 4001) / 2 = 2999.
                myField.Left = (PageWidth - myField.Width) / 2;
            }
            else
            {
                // A field only 1 unit wider than the page gives -1 / 2 = 0 in integer division, so
                // it takes the centring branch and also ends up at 0.
                myField.Left = 0;
            }
            // The field is centred on the page and its text is also centred inside the field, so a
            // short heading stays in the middle.
            myField.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;

            // The stored integer is read as a packed 32-bit ARGB value, the same form that
            // Color.ToArgb produces for the built-in column list.
            myField.Color = System.Drawing.Color.FromArgb(m_InvoicePrintSettingDA.GetIdByName("SarTitrOneColorCode"));
            // Style flags come from substrings of the stored style text. "bold" sets Bold, and
            // "regular" is checked after it and resets to Regular, so "Bold Regular" gives plain
            // text. Italic, strikeout and underline are added on top of whatever remains. "Bold
            // Italic" gives Bold | Italic.
            System.Drawing.FontStyle fostyle1 = System.Drawing.FontStyle.Regular;
            // Each test reads the setting again and lower-cases it. IndexOf tests for a substring,
            // so any style text that contains the word counts.
            if (m_InvoicePrintSettingDA.GetStringLowByName("SarTitrOneFontStyle").ToLower().IndexOf("bold") >= 0)
            {
                fostyle1 = System.Drawing.FontStyle.Bold;
            }
            if (m_InvoicePrintSettingDA.GetStringLowByName("SarTitrOneFontStyle").ToLower().IndexOf("regular") >= 0)
            {
                fostyle1 = System.Drawing.FontStyle.Regular;
            }
            if (m_InvoicePrintSettingDA.GetStringLowByName("SarTitrOneFontStyle").ToLower().IndexOf("italic") >= 0)
            {
                fostyle1 = fostyle1 | System.Drawing.FontStyle.Italic;
            }
            if (m_InvoicePrintSettingDA.GetStringLowByName("SarTitrOneFontStyle").ToLower().IndexOf("strikeout") >= 0)
            {
                fostyle1 = fostyle1 | System.Drawing.FontStyle.Strikeout;
            }
            if (m_InvoicePrintSettingDA.GetStringLowByName("SarTitrOneFontStyle").ToLower().IndexOf("underline") >= 0)
            {
                fostyle1 = fostyle1 | System.Drawing.FontStyle.Underline;
            }
            // The stored font name and size are used as they are, with no fallback here. An empty
            // name or a zero size goes straight to the Font constructor.
            System.Drawing.Font myfont = new System.Drawing.Font(m_InvoicePrintSettingDA.GetStringLowByName("SarTitrOneFontName"), m_InvoicePrintSettingDA.GetFloatByName("SarTitrOneFontSize"), fostyle1);
            // ApplyFont replaces the field's design font with the one built from the stored
            // settings.
            myField.ApplyFont(myfont);

            // A stored title height of zero counts as unset. It becomes 20 and is written back.
            // The height is then read again from storage, so the saved value is always the one
            // applied.
            int _sat1 = m_SoftwareSettingDA.GetIdByName("ReportTitrHeight");
            if (_sat1 == 0)
            {
                _sat1 = 20;
                m_SoftwareSettingDA.UpdateId("ReportTitrHeight", _sat1);
            }
            // Title height in report units is the setting times 55. The default 20 gives 1100.
            myField.Height = m_SoftwareSettingDA.GetIdByName("ReportTitrHeight") * 55;

            // The second heading reuses myField and the same centring rule as the first. A report
            // parameter with the same name gets the SarTitrTwo text.
            myField = ReportHeaderSection.ReportObjects["Sarbarg2"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            if (((PageWidth - myField.Width) / 2) >= 0)
            {
                myField.Left = (PageWidth - myField.Width) / 2;
            }
            else
            {
                myField.Left = 0;
            }
            myField.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;

            myField.Color = System.Drawing.Color.FromArgb(m_InvoicePrintSettingDA.GetIdByName("SarTitrTwoColorCode"));
            // fostyle1 is reset to Regular before each style is parsed. Without the reset, the
            // flags added with | for the first heading would carry over into this one.
            fostyle1 = System.Drawing.FontStyle.Regular;
            if (m_InvoicePrintSettingDA.GetStringLowByName("SarTitrTwoFontStyle").ToLower().IndexOf("bold") >= 0)
            {
                fostyle1 = System.Drawing.FontStyle.Bold;
            }
            if (m_InvoicePrintSettingDA.GetStringLowByName("SarTitrTwoFontStyle").ToLower().IndexOf("regular") >= 0)
            {
                fostyle1 = System.Drawing.FontStyle.Regular;
            }
            if (m_InvoicePrintSettingDA.GetStringLowByName("SarTitrTwoFontStyle").ToLower().IndexOf("italic") >= 0)
            {
                fostyle1 = fostyle1 | System.Drawing.FontStyle.Italic;
            }
            if (m_InvoicePrintSettingDA.GetStringLowByName("SarTitrTwoFontStyle").ToLower().IndexOf("strikeout") >= 0)
            {
                fostyle1 = fostyle1 | System.Drawing.FontStyle.Strikeout;
            }
            if (m_InvoicePrintSettingDA.GetStringLowByName("SarTitrTwoFontStyle").ToLower().IndexOf("underline") >= 0)
            {
                fostyle1 = fostyle1 | System.Drawing.FontStyle.Underline;
            }
            // As with the first heading, the stored name and size go straight to the Font
            // constructor with no fallback.
            myfont = new System.Drawing.Font(m_InvoicePrintSettingDA.GetStringLowByName("SarTitrTwoFontName"), m_InvoicePrintSettingDA.GetFloatByName("SarTitrTwoFontSize"), fostyle1);
            myField.ApplyFont(myfont);
            // Both headings share the ReportTitrHeight setting. The zero check above has already
            // replaced an unset value, so no check is needed here.
            myField.Height = m_SoftwareSettingDA.GetIdByName("ReportTitrHeight") * 55;

            // Four value and caption pairs for the invoice number, date, time and document number.
            // Each pair is shown or hidden as a unit.
            CrystalDecisions.CrystalReports.Engine.FieldObject myFieldIN, myFieldIN2, myFieldIN3, myFieldIN4;
            CrystalDecisions.CrystalReports.Engine.TextObject myTextIN, myTextIN2, myTextIN3, myTextIN4;

            myFieldIN = ReportHeaderSection.ReportObjects["InvoiceNumber1"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            myTextIN = ReportHeaderSection.ReportObjects["Text_InvoiceNumber"] as CrystalDecisions.CrystalReports.Engine.TextObject;
            // Each label follows its value field's suppress flag, so a caption never prints
            // without its value and a value never prints without its caption.
            myFieldIN.ObjectFormat.EnableSuppress = !m_InvoicePrintSettingDA.GetBoolByName("InvoiceNumberShow");
            myTextIN.ObjectFormat.EnableSuppress = myFieldIN.ObjectFormat.EnableSuppress;

            myFieldIN2 = ReportHeaderSection.ReportObjects["InvoiceDateTime1"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            myTextIN2 = ReportHeaderSection.ReportObjects["Text_InvoiceDate"] as CrystalDecisions.CrystalReports.Engine.TextObject;
            myFieldIN2.ObjectFormat.EnableSuppress = !m_InvoicePrintSettingDA.GetBoolByName("InvoiceDateShow");
            myTextIN2.ObjectFormat.EnableSuppress = myFieldIN2.ObjectFormat.EnableSuppress;

            // The time pair is controlled by the InvoiceHourShow setting.
            myFieldIN3 = ReportHeaderSection.ReportObjects["TimeUser1"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            myTextIN3 = ReportHeaderSection.ReportObjects["Text_InvoiceTime"] as CrystalDecisions.CrystalReports.Engine.TextObject;
            myFieldIN3.ObjectFormat.EnableSuppress = !m_InvoicePrintSettingDA.GetBoolByName("InvoiceHourShow");
            myTextIN3.ObjectFormat.EnableSuppress = myFieldIN3.ObjectFormat.EnableSuppress;

            myFieldIN4 = ReportHeaderSection.ReportObjects["SanadNumber1"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            myTextIN4 = ReportHeaderSection.ReportObjects["Text_SanadNumber"] as CrystalDecisions.CrystalReports.Engine.TextObject;
            myFieldIN4.ObjectFormat.EnableSuppress = !m_InvoicePrintSettingDA.GetBoolByName("InvoiceSanadShow");
            myTextIN4.ObjectFormat.EnableSuppress = myFieldIN4.ObjectFormat.EnableSuppress;

            CrystalDecisions.CrystalReports.Engine.FieldObject MFWaybill1;
            CrystalDecisions.CrystalReports.Engine.TextObject MTWaybill1;

            // Settlement date pair in the header, controlled by the MohlatTasviyeh setting and
            // paired the same way as the four above.
            MFWaybill1 = ReportHeaderSection.ReportObjects["TasviyehDate1"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            MTWaybill1 = ReportHeaderSection.ReportObjects["MohlatTasviyehText"] as CrystalDecisions.CrystalReports.Engine.TextObject;
            MFWaybill1.ObjectFormat.EnableSuppress = !m_InvoicePrintSettingDA.GetBoolByName("MohlatTasviyeh");
            MTWaybill1.ObjectFormat.EnableSuppress = MFWaybill1.ObjectFormat.EnableSuppress;

            // Invoice type heading, centred like the page headings. The report parameter
            // InvoiceType receives its title, tfactor, at the end.
            myField = ReportHeaderSection.ReportObjects["InvoiceType1"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            if (((PageWidth - myField.Width) / 2) >= 0)
            {
                myField.Left = (PageWidth - myField.Width) / 2;
            }
            else
            {
                myField.Left = 0;
            }
            myField.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;
            myField.Color = System.Drawing.Color.FromArgb(m_InvoicePrintSettingDA.GetIdByName("InvoiceTextColorCode"));
            // Reset before parsing this field's style, for the same reason as before the second
            // heading.
            fostyle1 = System.Drawing.FontStyle.Regular;

            if (m_InvoicePrintSettingDA.GetStringLowByName("InvoiceTextFontStyle").ToLower().IndexOf("bold") >= 0)
            {
                fostyle1 = System.Drawing.FontStyle.Bold;
            }
            if (m_InvoicePrintSettingDA.GetStringLowByName("InvoiceTextFontStyle").ToLower().IndexOf("regular") >= 0)
            {
                fostyle1 = System.Drawing.FontStyle.Regular;
            }
            if (m_InvoicePrintSettingDA.GetStringLowByName("InvoiceTextFontStyle").ToLower().IndexOf("italic") >= 0)
            {
                fostyle1 = fostyle1 | System.Drawing.FontStyle.Italic;
            }
            if (m_InvoicePrintSettingDA.GetStringLowByName("InvoiceTextFontStyle").ToLower().IndexOf("strikeout") >= 0)
            {
                fostyle1 = fostyle1 | System.Drawing.FontStyle.Strikeout;
            }
            if (m_InvoicePrintSettingDA.GetStringLowByName("InvoiceTextFontStyle").ToLower().IndexOf("underline") >= 0)
            {
                fostyle1 = fostyle1 | System.Drawing.FontStyle.Underline;
            }
            // This font has no fallback either, so an empty name or a zero size from storage is
            // used as it is.
            myfont = new System.Drawing.Font(m_InvoicePrintSettingDA.GetStringLowByName("InvoiceTextFontName"), m_InvoicePrintSettingDA.GetFloatByName("InvoiceTextFontSize"), fostyle1);
            myField.ApplyFont(myfont);

            // The title is set by the switch below and used only as the InvoiceType parameter
            // value after data binding.
            string tfactor = "";
            CrystalDecisions.CrystalReports.Engine.FieldObject myFieldCustomerCode, myFieldAliasName,
                myFieldOfficeTel, myFieldOfficeMobile,
                myFieldFaxNo, myFieldTarafHesab, myFieldEconomicCode,
                myFieldNationCode, myFieldEmail, myFieldWebSite, myFieldAddress;
            CrystalDecisions.CrystalReports.Engine.TextObject myTextCustomerCode, myTextAliasName,
                myTextOfficeTel, myTextOfficeMobile,
                myTextFaxNo, myTextEconomicCode, myTextNationCode,
                myTextEmail, myTextWebSite, myTextAddress;

            // Chooses the printed title by invoice type letter. A letter not listed leaves the
            // title empty.
            switch (myInvoice.InvoiceType)
            {
                case 'F':
                    {
                        tfactor = m_InvoicePrintSettingDA.GetStringLowByName("TitleOfForosh");
                        break;
                    }
                case 'K':
                    {
                        tfactor = m_InvoicePrintSettingDA.GetStringLowByName("TitleOfKharid");
                        break;
                    }
                case 'X':
                    {
                        tfactor = m_InvoicePrintSettingDA.GetStringLowByName("TitleOfBarKharid");
                        break;
                    }
                case 'Y':
                    {
                        tfactor = m_InvoicePrintSettingDA.GetStringLowByName("TitleOfBarForosh");
                        break;
                    }
                case 'Z':
                    {
                        tfactor = m_InvoicePrintSettingDA.GetStringLowByName("TitleOfZaye");
                        break;
                    }
                case 'Q':
                    {
                        tfactor = m_InvoicePrintSettingDA.GetStringLowByName("TitleOfMasrafi");
                        break;
                    }
                case 'R':
                    {
                        tfactor = m_InvoicePrintSettingDA.GetStringLowByName("TitleOfRest");
                        break;
                    }
            }

            // The account-party field is the right-hand anchor for the first row of customer
            // fields.
            myFieldTarafHesab = ReportHeaderSection.ReportObjects["Tarafhesab1"] as CrystalDecisions.CrystalReports.Engine.FieldObject;

            // The account-party field is right-aligned to the page edge. It is hidden if it is
            // wider than the page.
            if ((PageWidth - myFieldTarafHesab.Width) >= 0)
            {
                // For example, a PageWidth of 10000 and a field 3000 wide put the field at Left
                // 7000, flush with the right edge.
                myFieldTarafHesab.Left = PageWidth - myFieldTarafHesab.Width;
            }
            else
            {
                // A suppressed anchor keeps its design Left. The customer-code chain below still
                // measures from that Left.
                myFieldTarafHesab.ObjectFormat.EnableSuppress = true;
            }

            // Caption and value for the customer code, the first link of the chain that starts at
            // the account party.
            myTextCustomerCode = ReportHeaderSection.ReportObjects["Text_Code"] as CrystalDecisions.CrystalReports.Engine.TextObject;
            myFieldCustomerCode = ReportHeaderSection.ReportObjects["CustomerCode1"] as CrystalDecisions.CrystalReports.Engine.FieldObject;

            // Customer fields are laid out right to left in a chain. Each caption sits left of the
            // previous value with a 50-unit gap, and each value sits directly left of its caption.
            // Any piece that would start left of zero is hidden rather than clipped. Its Left is
            // left where it was, and the next item in the chain still measures from it.
            if (m_InvoicePrintSettingDA.GetBoolByName("CustomerCodeShow"))
            {
                // For example, with the account party at Left 7000 and a caption 1000 wide, the
                // caption goes to 7000 - 1000 - 50 = 5950.
                if (myFieldTarafHesab.Left - myTextCustomerCode.Width - 50 >= 0)
                {
                    myTextCustomerCode.Left = myFieldTarafHesab.Left - myTextCustomerCode.Width - 50;
                }
                else
                {
                    myTextCustomerCode.ObjectFormat.EnableSuppress = true;
                }

                if (myTextCustomerCode.Left - myFieldCustomerCode.Width >= 0)
                {
                    // Continuing the example, a value 1500 wide sits flush at 5950 - 1500 = 4450
                    // with no gap after its caption.
                    myFieldCustomerCode.Left = myTextCustomerCode.Left - myFieldCustomerCode.Width;
                }
                else
                {
                    myFieldCustomerCode.ObjectFormat.EnableSuppress = true;
                }
            }
            else
            {
                // When turned off, both pieces are hidden and keep their design positions.
                myTextCustomerCode.ObjectFormat.EnableSuppress = true;
                myFieldCustomerCode.ObjectFormat.EnableSuppress = true;
            }

            // Phone caption and value. They do not continue the customer-code chain.
            myTextOfficeTel = ReportHeaderSection.ReportObjects["Text_Tel"] as CrystalDecisions.CrystalReports.Engine.TextObject;
            myFieldOfficeTel = ReportHeaderSection.ReportObjects["OfficeTel1"] as CrystalDecisions.CrystalReports.Engine.FieldObject;

            // The phone caption restarts flush at the right edge with no 50-unit gap, so phone,
            // mobile, fax and alias form their own chain.
            if (m_InvoicePrintSettingDA.GetBoolByName("CustomerTelShow"))
            {

                if ((PageWidth - myTextOfficeTel.Width) >= 0)
                {
                    myTextOfficeTel.Left = PageWidth - myTextOfficeTel.Width;
                }
                else
                {
                    myTextOfficeTel.ObjectFormat.EnableSuppress = true;
                }

                // The value sits flush against its caption with no gap, as every value does in
                // these customer rows.
                if (myTextOfficeTel.Left - myFieldOfficeTel.Width >= 0)
                {
                    myFieldOfficeTel.Left = myTextOfficeTel.Left - myFieldOfficeTel.Width;
                }
                else
                {
                    myFieldOfficeTel.ObjectFormat.EnableSuppress = true;
                }
            }
            else
            {
                myTextOfficeTel.ObjectFormat.EnableSuppress = true;
                myFieldOfficeTel.ObjectFormat.EnableSuppress = true;
            }

            // Mobile caption and value, the second link of the phone chain.
            myTextOfficeMobile = ReportHeaderSection.ReportObjects["Text_Mobile"] as CrystalDecisions.CrystalReports.Engine.TextObject;
            myFieldOfficeMobile = ReportHeaderSection.ReportObjects["OfficeMobile1"] as CrystalDecisions.CrystalReports.Engine.FieldObject;

            if (m_InvoicePrintSettingDA.GetBoolByName("CustomerMobileShow"))
            {
                // Mobile continues the chain from the phone value's Left. This holds even when the
                // phone is hidden by its setting, in which case its Left is the position from the
                // report design.
                if (myFieldOfficeTel.Left - myTextOfficeMobile.Width >= 0)
                {
                    myTextOfficeMobile.Left = myFieldOfficeTel.Left - myTextOfficeMobile.Width;
                }
                else
                {
                    myTextOfficeMobile.ObjectFormat.EnableSuppress = true;
                }

                // Flush placement, as with the phone value.
                if (myTextOfficeMobile.Left - myFieldOfficeMobile.Width >= 0)
                {
                    myFieldOfficeMobile.Left = myTextOfficeMobile.Left - myFieldOfficeMobile.Width;
                }
                else
                {
                    myFieldOfficeMobile.ObjectFormat.EnableSuppress = true;
                }
            }
            else
            {
                myTextOfficeMobile.ObjectFormat.EnableSuppress = true;
                myFieldOfficeMobile.ObjectFormat.EnableSuppress = true;
            }

            myTextFaxNo = ReportHeaderSection.ReportObjects["Text_Fax"] as CrystalDecisions.CrystalReports.Engine.TextObject;
            myFieldFaxNo = ReportHeaderSection.ReportObjects["FaxNo1"] as CrystalDecisions.CrystalReports.Engine.FieldObject;

            // Fax continues the chain from the mobile value's Left whether the mobile pieces are
            // shown or hidden.
            if (m_InvoicePrintSettingDA.GetBoolByName("CustomerFaxNoShow"))
            {
                // For example, with the mobile value at Left 4000 and a fax caption 800 wide, the
                // caption goes to 3200.
                if (myFieldOfficeMobile.Left - myTextFaxNo.Width >= 0)
                {
                    myTextFaxNo.Left = myFieldOfficeMobile.Left - myTextFaxNo.Width;
                }
                else
                {
                    myTextFaxNo.ObjectFormat.EnableSuppress = true;
                }

                if (myTextFaxNo.Left - myFieldFaxNo.Width >= 0)
                {
                    myFieldFaxNo.Left = myTextFaxNo.Left - myFieldFaxNo.Width;
                }
                else
                {
                    myFieldFaxNo.ObjectFormat.EnableSuppress = true;
                }
            }
            else
            {
                myTextFaxNo.ObjectFormat.EnableSuppress = true;
                myFieldFaxNo.ObjectFormat.EnableSuppress = true;
            }

            // Alias caption and value, the last link of the phone chain.
            myTextAliasName = ReportHeaderSection.ReportObjects["Text_Alias"] as CrystalDecisions.CrystalReports.Engine.TextObject;
            myFieldAliasName = ReportHeaderSection.ReportObjects["AliasName1"] as CrystalDecisions.CrystalReports.Engine.FieldObject;

            if (m_InvoicePrintSettingDA.GetBoolByName("CustomerAliasShow"))
            {
                // A non-blank custom caption replaces the design-time alias caption. A blank one
                // keeps the design caption.
                if (m_InvoicePrintSettingDA.GetStringLowByName("TileOfAliasName").Trim() != "")
                    myTextAliasName.Text = m_InvoicePrintSettingDA.GetStringLowByName("TileOfAliasName").Trim();

                // The alias caption measures from the fax value's Left, whether the fax pieces are
                // shown or hidden.
                if (myFieldFaxNo.Left - myTextAliasName.Width >= 0)
                {
                    myTextAliasName.Left = myFieldFaxNo.Left - myTextAliasName.Width;
                }
                else
                {
                    myTextAliasName.ObjectFormat.EnableSuppress = true;
                }

                // The alias value takes all the space from the left edge. It is shown only when
                // its caption fitted.
                if (!myTextAliasName.ObjectFormat.EnableSuppress)
                {
                    // Only Left is changed here. The value keeps its design width.
                    myFieldAliasName.Left = 0;
                }
                else
                {
                    myFieldAliasName.ObjectFormat.EnableSuppress = true;
                }
            }
            else
            {
                myTextAliasName.ObjectFormat.EnableSuppress = true;
                myFieldAliasName.ObjectFormat.EnableSuppress = true;
            }


            // Economic code caption and value, the first pieces of the second customer row.
            myTextEconomicCode = ReportHeaderSection.ReportObjects["Text_Economic"] as CrystalDecisions.CrystalReports.Engine.TextObject;
            myFieldEconomicCode = ReportHeaderSection.ReportObjects["EconomicCode1"] as CrystalDecisions.CrystalReports.Engine.FieldObject;

            if (m_InvoicePrintSettingDA.GetBoolByName("CustomerEconomicShow"))
            {
                // Economic code starts a second row of fields, anchored 50 units in from the right
                // edge.
                if (PageWidth - myTextEconomicCode.Width - 50 >= 0)
                {
                    myTextEconomicCode.Left = PageWidth - myTextEconomicCode.Width - 50;
                }
                else
                {
                    myTextEconomicCode.ObjectFormat.EnableSuppress = true;
                }

                if ((myTextEconomicCode.Left - myFieldEconomicCode.Width) >= 0)
                {
                    // Flush against the caption, as in the first row.
                    myFieldEconomicCode.Left = myTextEconomicCode.Left - myFieldEconomicCode.Width;
                }
                else
                {
                    myFieldEconomicCode.ObjectFormat.EnableSuppress = true;
                }
            }
            else
            {
                myTextEconomicCode.ObjectFormat.EnableSuppress = true;
                myFieldEconomicCode.ObjectFormat.EnableSuppress = true;
            }


            // National code caption and value, which continue the economic-code chain.
            myTextNationCode = ReportHeaderSection.ReportObjects["Text_Nation"] as CrystalDecisions.CrystalReports.Engine.TextObject;
            myFieldNationCode = ReportHeaderSection.ReportObjects["NationCode1"] as CrystalDecisions.CrystalReports.Engine.FieldObject;

            if (m_InvoicePrintSettingDA.GetBoolByName("CustomerNationCodeShow"))
            {
                // Measures from the economic value's Left whether that value is shown or hidden.
                if (myFieldEconomicCode.Left - myTextNationCode.Width >= 0)
                {
                    myTextNationCode.Left = myFieldEconomicCode.Left - myTextNationCode.Width;
                }
                else
                {
                    myTextNationCode.ObjectFormat.EnableSuppress = true;
                }

                // This check uses a strict comparison, so a value that would start exactly at zero
                // is hidden.
                if (myTextNationCode.Left - myFieldNationCode.Width > 0)
                {
                    myFieldNationCode.Left = myTextNationCode.Left - myFieldNationCode.Width;
                }
                else
                {
                    myFieldNationCode.ObjectFormat.EnableSuppress = true;
                }
            }
            else
            {
                myTextNationCode.ObjectFormat.EnableSuppress = true;
                myFieldNationCode.ObjectFormat.EnableSuppress = true;
            }

            myTextEmail = ReportHeaderSection.ReportObjects["Text_Email"] as CrystalDecisions.CrystalReports.Engine.TextObject;
            myFieldEmail = ReportHeaderSection.ReportObjects["Email1"] as CrystalDecisions.CrystalReports.Engine.FieldObject;

            if (m_InvoicePrintSettingDA.GetBoolByName("CustomerEmailShow"))
            {
                // Email continues from the national code value's Left.
                if (myFieldNationCode.Left - myTextEmail.Width >= 0)
                {
                    myTextEmail.Left = myFieldNationCode.Left - myTextEmail.Width;
                }
                else
                {
                    myTextEmail.ObjectFormat.EnableSuppress = true;
                }

                // For example, with the email caption at Left 2500 and a value 2000 wide, the
                // value sits at 500. A value 2600 wide would be hidden.
                if (myTextEmail.Left - myFieldEmail.Width >= 0)
                {
                    myFieldEmail.Left = myTextEmail.Left - myFieldEmail.Width;
                }
                else
                {
                    myFieldEmail.ObjectFormat.EnableSuppress = true;
                }
            }
            else
            {
                myTextEmail.ObjectFormat.EnableSuppress = true;
                myFieldEmail.ObjectFormat.EnableSuppress = true;
            }


            myTextWebSite = ReportHeaderSection.ReportObjects["Text_Web"] as CrystalDecisions.CrystalReports.Engine.TextObject;
            myFieldWebSite = ReportHeaderSection.ReportObjects["WebSite1"] as CrystalDecisions.CrystalReports.Engine.FieldObject;

            if (m_InvoicePrintSettingDA.GetBoolByName("CustomerWebsiteShow"))
            {
                // Website continues from the email value's Left, the last link of the second row.
                if (myFieldEmail.Left - myTextWebSite.Width >= 0)
                {
                    myTextWebSite.Left = myFieldEmail.Left - myTextWebSite.Width;
                }
                else
                {
                    myTextWebSite.ObjectFormat.EnableSuppress = true;
                }


                // Like the alias, the website value is pinned to the left edge and depends only on
                // whether its caption fitted.
                if (!myTextWebSite.ObjectFormat.EnableSuppress)
                {
                    myFieldWebSite.Left = 0;
                }
                else
                {
                    myFieldWebSite.ObjectFormat.EnableSuppress = true;
                }
            }
            else
            {
                myTextWebSite.ObjectFormat.EnableSuppress = true;
                myFieldWebSite.ObjectFormat.EnableSuppress = true;
            }


            // Address caption and value, a third row anchored at the right edge.
            myTextAddress = ReportHeaderSection.ReportObjects["Text_Address"] as CrystalDecisions.CrystalReports.Engine.TextObject;
            myFieldAddress = ReportHeaderSection.ReportObjects["Address1"] as CrystalDecisions.CrystalReports.Engine.FieldObject;

            if (m_InvoicePrintSettingDA.GetBoolByName("CustomerAddressShow"))
            {
                // The address caption uses the same 50-unit inset as the economic code.
                if (PageWidth - myTextAddress.Width - 50 >= 0)
                {
                    myTextAddress.Left = PageWidth - myTextAddress.Width - 50;
                }
                else
                {
                    myTextAddress.ObjectFormat.EnableSuppress = true;
                }

                // The address value always starts at the left edge, even when its caption was
                // hidden for lack of room.
                myFieldAddress.Left = 0;
            }
            else
            {
                myTextAddress.ObjectFormat.EnableSuppress = true;
                myFieldAddress.ObjectFormat.EnableSuppress = true;
            }

            // The header box spans the full printable width and stretches to the bottom of the
            // header section.
            myBox = ReportHeaderSection.ReportObjects["TitleBox"] as CrystalDecisions.CrystalReports.Engine.BoxObject;
            // myBox keeps pointing at this header box until the column loop, which uses its Top
            // and Bottom to centre the column captions vertically.
            myBox.Left = 0;
            myBox.Right = PageWidth;
            myBox.EnableExtendToBottomOfSection = true;
            // Frame thickness in report units, fixed here and not taken from any setting.
            myBox.LineThickness = 30;

            // The bold 12-point font here is used for every item column caption in the loop below.
            System.Drawing.FontStyle fo = System.Drawing.FontStyle.Regular;
            fo = System.Drawing.FontStyle.Bold;
            // fo1 is the font later given to every placed column caption in the loop, whatever
            // font the column's values use.
            System.Drawing.Font fo1 = new System.Drawing.Font("B Tehran", 12, fo);

            // Detail frame box stretched to the full printable width.
            myBoxDetail = DetailSection.ReportObjects["BoxDetail"] as CrystalDecisions.CrystalReports.Engine.BoxObject;
            myBoxDetail.Left = 0;
            myBoxDetail.Right = PageWidth;
            // Top and Bottom are both 0, so the detail box is a zero-height frame line across the
            // page.
            myBoxDetail.Top = 0;
            myBoxDetail.Bottom = 0;

            // Horizontal separator between item rows.
            myLine = DetailSection.ReportObjects["LineHorDetail"] as CrystalDecisions.CrystalReports.Engine.LineObject;
            // The row separator line is drawn only when the horizontal-line setting is on.
            if (m_SoftwareSettingDA.GetBoolByName("HorizentileLine"))
            {
                myLine.Left = 0;
                // PageContentWidth is used here instead of PageWidth. The two are still equal,
                // because PageWidth only starts shrinking inside the column loop.
                myLine.Right = CrystalReport.PrintOptions.PageContentWidth;
                myLine.EnableExtendToBottomOfSection = true;
            }
            else
            {
                myLine.ObjectFormat.EnableSuppress = true;
            }

            // Serial description field, stretched across the whole content width.
            myField = DetailSection.ReportObjects["ProductSerialDescription1"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            myField.Left = 0;
            myField.Width = CrystalReport.PrintOptions.PageContentWidth;

            // Line under the serial description, same width.
            myLine = DetailSection.ReportObjects["LineProductSerial"] as CrystalDecisions.CrystalReports.Engine.LineObject;
            myLine.Left = 0;
            myLine.Right = CrystalReport.PrintOptions.PageContentWidth;

            // Total captions are right-aligned 50 units in from the page edge. If they don't fit
            // they go to the left edge instead of being hidden.
            CrystalDecisions.CrystalReports.Engine.TextObject TJameKol, MablaghFactore;
            CrystalDecisions.CrystalReports.Engine.FieldObject MablaghFarsiText;
            TJameKol = DetailSection.ReportObjects["Text_JameKoleFactore"] as CrystalDecisions.CrystalReports.Engine.TextObject;
            // For example, a PageWidth of 10000 and a caption 1200 wide give Left 8750.
            if (PageWidth - TJameKol.Width - 50 >= 0)
            {
                TJameKol.Left = PageWidth - TJameKol.Width - 50;
            }
            else
            {
                TJameKol.Left = 0;
            }

            // Invoice amount caption and the value beside it, placed as a right-to-left pair with
            // a 50-unit gap.
            MablaghFactore = DetailSection.ReportObjects["Text_MablagheFactore"] as CrystalDecisions.CrystalReports.Engine.TextObject;
            MablaghFarsiText = DetailSection.ReportObjects["MablaghFarsiText1"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            if (PageWidth - MablaghFactore.Width - 50 >= 0)
            {
                MablaghFactore.Left = PageWidth - MablaghFactore.Width - 50;

            }
            else
            {
                MablaghFactore.Left = 0;
            }

            // For example, with the caption at 8750 and a value 4000 wide, the value goes to 8750
            // - 4000 - 50 = 4700. If that is negative, it goes to 0.
            if (MablaghFactore.Left - MablaghFarsiText.Width - 50 >= 0)
            {
                MablaghFarsiText.Left = MablaghFactore.Left - MablaghFarsiText.Width - 50;
            }
            else
            {
                MablaghFarsiText.Left = 0;
            }

            // BoxJameKol's Bottom anchors the footer boxes stacked below it, and the charge,
            // discount and grand total values placed in the column loop.
            myBoxJameKol = DetailSection.ReportObjects["BoxJameKol"] as CrystalDecisions.CrystalReports.Engine.BoxObject;
            myBoxJameKol.Left = 0;
            myBoxJameKol.Right = PageWidth;

            // myBox1 gets its Top from BoxJameKol, and in the column loop it also sets the
            // vertical extent of the total-price box.
            myBox1 = DetailSection.ReportObjects["BoxMablagh"] as CrystalDecisions.CrystalReports.Engine.BoxObject;
            // The three footer boxes are stacked: each one's Top is the previous one's Bottom.
            // Moving one box in the design moves the ones below it.
            myBox1.Top = myBoxJameKol.Bottom;
            myBox1.Left = 0;
            myBox1.Right = PageWidth;

            myBoxEnd = DetailSection.ReportObjects["BoxEnd"] as CrystalDecisions.CrystalReports.Engine.BoxObject;
            // BoxEnd follows myBox1, and its width is the base for the description width further
            // down.
            myBoxEnd.Top = myBox1.Bottom;
            myBoxEnd.Left = 0;
            myBoxEnd.Right = PageWidth;

            CrystalDecisions.CrystalReports.Engine.FieldObject tprice, tprice2, tcurency, tdis, tcost;
            CrystalDecisions.CrystalReports.Engine.FieldObject titrforGetDiscount, titrForAdding, tot_price;
            CrystalDecisions.CrystalReports.Engine.BoxObject boxtprice;

            // Total fields and their captions. Their horizontal positions are set only in the
            // column loop, relative to the column they belong to.
            tprice = DetailSection.ReportObjects["TotalProduct"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            tprice2 = DetailSection.ReportObjects["TotalPrice2"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            tcurency = DetailSection.ReportObjects["CurencyText1"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            tdis = DetailSection.ReportObjects["TotalDiscount1"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            titrforGetDiscount = DetailSection.ReportObjects["Text_Kosorat"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            tcost = DetailSection.ReportObjects["TotalCharge1"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            titrForAdding = DetailSection.ReportObjects["Text_Ezafat"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            tot_price = DetailSection.ReportObjects["InvoiceTotalPrice"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            boxtprice = DetailSection.ReportObjects["Box_TotalPrice"] as CrystalDecisions.CrystalReports.Engine.BoxObject;

            // All total fields start hidden. The column loop shows only those whose columns are
            // actually placed: "Few" enables the product count, and "TotalPrice" enables the
            // price, charge, discount and grand total block.
            tprice.ObjectFormat.EnableSuppress = true;
            tprice2.ObjectFormat.EnableSuppress = true;
            tcurency.ObjectFormat.EnableSuppress = true;
            tdis.ObjectFormat.EnableSuppress = true;
            titrforGetDiscount.ObjectFormat.EnableSuppress = true;
            tcost.ObjectFormat.EnableSuppress = true;
            titrForAdding.ObjectFormat.EnableSuppress = true;
            tot_price.ObjectFormat.EnableSuppress = true;
            boxtprice.ObjectFormat.EnableSuppress = true;

            CrystalDecisions.CrystalReports.Engine.TextObject Text_JamAzGhabl, Text_JameKoleBeAzGhabl1,
                Text_JameKoleBeAzGhabl2;
            CrystalDecisions.CrystalReports.Engine.FieldObject BedBesMandehAzGhablText, ABSMandehAzGhabl;
            CrystalDecisions.CrystalReports.Engine.TextObject Text_JameKole, Text_JameKoleFeli1, Text_JameKoleFeli2;
            CrystalDecisions.CrystalReports.Engine.FieldObject BedBesMandehText, ABSMandeh;

            // Objects of the previous-balance row, followed by those of the current-balance row.
            Text_JamAzGhabl = DetailSection.ReportObjects["Text1_JamAzGhabl"] as CrystalDecisions.CrystalReports.Engine.TextObject;
            Text_JameKoleBeAzGhabl1 = DetailSection.ReportObjects["Text2_JamAzGhabl"] as CrystalDecisions.CrystalReports.Engine.TextObject;
            Text_JameKoleBeAzGhabl2 = DetailSection.ReportObjects["Text3_JamAzGhabl"] as CrystalDecisions.CrystalReports.Engine.TextObject;
            BedBesMandehAzGhablText = DetailSection.ReportObjects["BedBesMandehAzGhablText1"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            ABSMandehAzGhabl = DetailSection.ReportObjects["ABSMandehAzGhabl1"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            Text_JameKole = DetailSection.ReportObjects["Text1_JamFeli"] as CrystalDecisions.CrystalReports.Engine.TextObject;
            Text_JameKoleFeli1 = DetailSection.ReportObjects["Text2_JamFeli"] as CrystalDecisions.CrystalReports.Engine.TextObject;
            Text_JameKoleFeli2 = DetailSection.ReportObjects["Text3_JamFeli"] as CrystalDecisions.CrystalReports.Engine.TextObject;
            BedBesMandehText = DetailSection.ReportObjects["BedBesMandehText1"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            ABSMandeh = DetailSection.ReportObjects["ABSMandeh1"] as CrystalDecisions.CrystalReports.Engine.FieldObject;

            // Two independent switches control the balance rows. One shows the previous balance
            // row and the other shows the current balance row. Each row is a right-to-left chain
            // with 50-unit gaps that falls back to Left 0.
            bool _MandehShow = m_InvoicePrintSettingDA.GetBoolByName("MandehHesabShow");

            // This flag also goes to the report as the MandehHesabTafkik parameter after data
            // binding.
            bool _MandehTafsil = m_InvoicePrintSettingDA.GetBoolByName("MandehHesabTafkik");

            // The five pieces of the previous-balance row are shown or hidden together, by one
            // setting.
            Text_JamAzGhabl.ObjectFormat.EnableSuppress = !_MandehShow;
            BedBesMandehAzGhablText.ObjectFormat.EnableSuppress = !_MandehShow;
            Text_JameKoleBeAzGhabl1.ObjectFormat.EnableSuppress = !_MandehShow;
            ABSMandehAzGhabl.ObjectFormat.EnableSuppress = !_MandehShow;
            Text_JameKoleBeAzGhabl2.ObjectFormat.EnableSuppress = !_MandehShow;

            // Positions are computed even when the row is hidden, so turning the setting on later
            // needs no other change.
            if (PageWidth - Text_JamAzGhabl.Width - 50 >= 0)
            {
                Text_JamAzGhabl.Left = PageWidth - Text_JamAzGhabl.Width - 50;
            }
            else
            {
                Text_JamAzGhabl.Left = 0;
            }

            // Unlike the customer fields, a balance piece that does not fit moves to Left 0 and
            // stays visible instead of being hidden.
            if (Text_JamAzGhabl.Left - BedBesMandehAzGhablText.Width - 50 >= 0)
            {
                BedBesMandehAzGhablText.Left = Text_JamAzGhabl.Left - BedBesMandehAzGhablText.Width - 50;
            }
            else
            {
                BedBesMandehAzGhablText.Left = 0;
            }

            // For example, with the value at Left 6000 and a caption 900 wide, the caption goes to
            // 6000 - 900 - 50 = 5050.
            if (BedBesMandehAzGhablText.Left - Text_JameKoleBeAzGhabl1.Width - 50 >= 0)
            {
                Text_JameKoleBeAzGhabl1.Left = BedBesMandehAzGhablText.Left - Text_JameKoleBeAzGhabl1.Width - 50;
            }
            else
            {
                Text_JameKoleBeAzGhabl1.Left = 0;
            }

            if (Text_JameKoleBeAzGhabl1.Left - ABSMandehAzGhabl.Width - 50 >= 0)
            {
                ABSMandehAzGhabl.Left = Text_JameKoleBeAzGhabl1.Left - ABSMandehAzGhabl.Width - 50;
            }
            else
            {
                ABSMandehAzGhabl.Left = 0;
            }

            if (ABSMandehAzGhabl.Left - Text_JameKoleBeAzGhabl2.Width - 50 >= 0)
            {
                Text_JameKoleBeAzGhabl2.Left = ABSMandehAzGhabl.Left - Text_JameKoleBeAzGhabl2.Width - 50;
            }
            else
            {
                Text_JameKoleBeAzGhabl2.Left = 0;
            }


            // The current-balance row follows its own setting, separate from the previous-balance
            // row.
            Text_JameKole.ObjectFormat.EnableSuppress = !_MandehTafsil;
            BedBesMandehText.ObjectFormat.EnableSuppress = !_MandehTafsil;
            Text_JameKoleFeli1.ObjectFormat.EnableSuppress = !_MandehTafsil;
            ABSMandeh.ObjectFormat.EnableSuppress = !_MandehTafsil;
            Text_JameKoleFeli2.ObjectFormat.EnableSuppress = !_MandehTafsil;

            // Same right-to-left chain as the previous-balance row, starting 50 units in from the
            // right edge.
            if (PageWidth - Text_JameKole.Width - 50 >= 0)
            {
                Text_JameKole.Left = PageWidth - Text_JameKole.Width - 50;
            }
            else
            {
                Text_JameKole.Left = 0;
            }

            if (Text_JameKole.Left - BedBesMandehText.Width - 50 >= 0)
            {
                BedBesMandehText.Left = Text_JameKole.Left - BedBesMandehText.Width - 50;
            }
            else
            {
                BedBesMandehText.Left = 0;
            }

            if (BedBesMandehText.Left - Text_JameKoleFeli1.Width - 50 >= 0)
            {
                Text_JameKoleFeli1.Left = BedBesMandehText.Left - Text_JameKoleFeli1.Width - 50;
            }
            else
            {
                Text_JameKoleFeli1.Left = 0;
            }

            if (Text_JameKoleFeli1.Left - ABSMandeh.Width - 50 >= 0)
            {
                ABSMandeh.Left = Text_JameKoleFeli1.Left - ABSMandeh.Width - 50;
            }
            else
            {
                ABSMandeh.Left = 0;
            }


            if (ABSMandeh.Left - Text_JameKoleFeli2.Width - 50 >= 0)
            {
                Text_JameKoleFeli2.Left = ABSMandeh.Left - Text_JameKoleFeli2.Width - 50;
            }
            else
            {
                Text_JameKoleFeli2.Left = 0;
            }

            // This caption is made visible again only in the TotalPrice branch of the column loop,
            // and only if it fits there.
            titrForAdding.ObjectFormat.EnableSuppress = true;
            CrystalDecisions.CrystalReports.Engine.TextObject Text_Tozihat;

            // Caption for the invoice description. Whether it is shown is decided near the end by
            // the InvoiceDescriptionShow setting.
            Text_Tozihat = DetailSection.ReportObjects["Text_Tozihat"] as CrystalDecisions.CrystalReports.Engine.TextObject;
            // Placed 50 units in from the right edge, or at Left 0 when it is too wide.
            if (PageWidth - Text_Tozihat.Width - 50 >= 0)
            {
                Text_Tozihat.Left = PageWidth - Text_Tozihat.Width - 50;
            }
            else
            {
                Text_Tozihat.Left = 0;
            }

            fostyle1 = System.Drawing.FontStyle.Regular;
            // Description style parsing follows the same rules as the headings, using the
            // InvoiceDescription settings.
            if (m_InvoicePrintSettingDA.GetStringLowByName("InvoiceDescriptionFontStyle").ToLower().IndexOf("bold") >= 0)
            {
                fostyle1 = System.Drawing.FontStyle.Bold;
            }
            if (m_InvoicePrintSettingDA.GetStringLowByName("InvoiceDescriptionFontStyle").ToLower().IndexOf("regular") >= 0)
            {
                fostyle1 = System.Drawing.FontStyle.Regular;
            }
            if (m_InvoicePrintSettingDA.GetStringLowByName("InvoiceDescriptionFontStyle").ToLower().IndexOf("italic") >= 0)
            {
                fostyle1 = fostyle1 | System.Drawing.FontStyle.Italic;
            }
            if (m_InvoicePrintSettingDA.GetStringLowByName("InvoiceDescriptionFontStyle").ToLower().IndexOf("strikeout") >= 0)
            {
                fostyle1 = fostyle1 | System.Drawing.FontStyle.Strikeout;
            }
            if (m_InvoicePrintSettingDA.GetStringLowByName("InvoiceDescriptionFontStyle").ToLower().IndexOf("underline") >= 0)
            {
                fostyle1 = fostyle1 | System.Drawing.FontStyle.Underline;
            }
            string _i1 = m_InvoicePrintSettingDA.GetStringLowByName("InvoiceDescriptionFontName");
            float _i2 = m_InvoicePrintSettingDA.GetFloatByName("InvoiceDescriptionFontSize");
            // An empty font name or a zero size falls back to bold 12-point "B Tehran". This also
            // drops any stored style.
            if (_i1 == "" || _i2 == 0)
            {
                _i1 = "B Tehran";
                _i2 = 12;
                fostyle1 = System.Drawing.FontStyle.Bold;
            }

            // The description font is applied before the field is resized, and the field is pinned
            // to the left edge.
            myfont = new System.Drawing.Font(_i1, _i2, fostyle1);
            CrystalDecisions.CrystalReports.Engine.FieldObject docDesc = DetailSection.ReportObjects["Description2"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            docDesc.ApplyFont(myfont);
            // For example, with BoxEnd running from 0 to 10000 and a caption 1500 wide, the
            // description gets Width 8450 and ends 50 units before the caption.
            docDesc.Left = 0;
            // The description field fills the end box width minus its caption and a 50-unit gap.
            docDesc.Width = (myBoxEnd.Right - myBoxEnd.Left) - Text_Tozihat.Width - 50;

            // VasethInvoice1 spans the full page width. Its footer is shown or hidden by the
            // VasetehNameShow setting near the end.
            CrystalDecisions.CrystalReports.Engine.FieldObject docWaybil = DetailSection.ReportObjects["VasethInvoice1"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            fostyle1 = System.Drawing.FontStyle.Regular;
            if (m_InvoicePrintSettingDA.GetStringLowByName("InvoiceButtomVasetehFontStyle").ToLower().IndexOf("bold") >= 0)
            {
                fostyle1 = System.Drawing.FontStyle.Bold;
            }
            if (m_InvoicePrintSettingDA.GetStringLowByName("InvoiceButtomVasetehFontStyle").ToLower().IndexOf("regular") >= 0)
            {
                fostyle1 = System.Drawing.FontStyle.Regular;
            }
            if (m_InvoicePrintSettingDA.GetStringLowByName("InvoiceButtomVasetehFontStyle").ToLower().IndexOf("italic") >= 0)
            {
                fostyle1 = fostyle1 | System.Drawing.FontStyle.Italic;
            }
            if (m_InvoicePrintSettingDA.GetStringLowByName("InvoiceButtomVasetehFontStyle").ToLower().IndexOf("strikeout") >= 0)
            {
                fostyle1 = fostyle1 | System.Drawing.FontStyle.Strikeout;
            }
            if (m_InvoicePrintSettingDA.GetStringLowByName("InvoiceButtomVasetehFontStyle").ToLower().IndexOf("underline") >= 0)
            {
                fostyle1 = fostyle1 | System.Drawing.FontStyle.Underline;
            }
            _i1 = m_InvoicePrintSettingDA.GetStringLowByName("InvoiceButtomVasetehFontName");
            _i2 = m_InvoicePrintSettingDA.GetFloatByName("InvoiceButtomVasetehFontSize");
            // Same fallback rule as the description: an empty name or a zero size switches to bold
            // 12-point "B Tehran".
            if (_i1 == "" || _i2 == 0)
            {
                _i1 = "B Tehran";
                _i2 = 12;
                fostyle1 = System.Drawing.FontStyle.Bold;
            }


            myfont = new System.Drawing.Font(_i1, _i2, fostyle1);

            docWaybil.ApplyFont(myfont);
            docWaybil.Left = 0;
            // The width is the full PageWidth, which still equals the content width at this point.
            docWaybil.Width = PageWidth;

            // DriverTitle1 is styled like the field above. Its footer depends on the
            // DriverNameShow setting.
            CrystalDecisions.CrystalReports.Engine.FieldObject docDriver = DetailSection.ReportObjects["DriverTitle1"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            fostyle1 = System.Drawing.FontStyle.Regular;
            if (m_InvoicePrintSettingDA.GetStringLowByName("InvoiceButtomDriverFontStyle").ToLower().IndexOf("bold") >= 0)
            {
                fostyle1 = System.Drawing.FontStyle.Bold;
            }
            if (m_InvoicePrintSettingDA.GetStringLowByName("InvoiceButtomDriverFontStyle").ToLower().IndexOf("regular") >= 0)
            {
                fostyle1 = System.Drawing.FontStyle.Regular;
            }
            if (m_InvoicePrintSettingDA.GetStringLowByName("InvoiceButtomDriverFontStyle").ToLower().IndexOf("italic") >= 0)
            {
                fostyle1 = fostyle1 | System.Drawing.FontStyle.Italic;
            }
            if (m_InvoicePrintSettingDA.GetStringLowByName("InvoiceButtomDriverFontStyle").ToLower().IndexOf("strikeout") >= 0)
            {
                fostyle1 = fostyle1 | System.Drawing.FontStyle.Strikeout;
            }
            if (m_InvoicePrintSettingDA.GetStringLowByName("InvoiceButtomDriverFontStyle").ToLower().IndexOf("underline") >= 0)
            {
                fostyle1 = fostyle1 | System.Drawing.FontStyle.Underline;
            }
            _i1 = m_InvoicePrintSettingDA.GetStringLowByName("InvoiceButtomDriverFontName");
            _i2 = m_InvoicePrintSettingDA.GetFloatByName("InvoiceButtomDriverFontSize");
            // Same fallback as the description and VasethInvoice1 fonts.
            if (_i1 == "" || _i2 == 0)
            {
                _i1 = "B Tehran";
                _i2 = 12;
                fostyle1 = System.Drawing.FontStyle.Bold;
            }


            myfont = new System.Drawing.Font(_i1, _i2, fostyle1);
            docDriver.ApplyFont(myfont);
            docDriver.Left = 0;
            docDriver.Width = PageWidth;

            // The settlement footer is shown only when the kit string contains "PakhsheSard".
            CrystalReport.GroupFooterSection_Tasviyeh.SectionFormat.EnableSuppress = true;
            // This test uses >= 0, so a kit string that starts with "PakhsheSard" also shows the
            // footer.
            if (Telbelor.WinUI.Forms.SplashForm._Kit.IndexOf("PakhsheSard") >= 0)
            {
                CrystalReport.GroupFooterSection_Tasviyeh.SectionFormat.EnableSuppress = false;
            }



            // The user field gets a fixed Left of 100 units and keeps its design width.
            myField = DetailSection.ReportObjects["InvoiceUser1"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            myField.Left = 100;
            CrystalDecisions.CrystalReports.Engine.TextObject TUser, Cash, Tcheck, Tcart, TBon;
            CrystalDecisions.CrystalReports.Engine.FieldObject CurencyText, Fnaghd, FCheck,
                CurencyText1, Fcart, CurencyText2, Fnesieh, Bon, CurencyTextN, CurencyTextBon;
            // Settlement captions start with this heading, 50 units in from the right edge. Cash
            // follows it to the left.
            TUser = DetailSection.ReportObjects["Text_NahveyeTasviyeh"] as CrystalDecisions.CrystalReports.Engine.TextObject;
            if (PageWidth - TUser.Width - 50 >= 0)
            {
                TUser.Left = PageWidth - TUser.Width - 50;
            }
            else
            {
                TUser.Left = 0;
            }
            Cash = DetailSection.ReportObjects["Text_Naghd"] as CrystalDecisions.CrystalReports.Engine.TextObject;
            // For example, with the heading at Left 8750 and a cash caption 900 wide, the caption
            // goes to 7800.
            if (TUser.Left - Cash.Width - 50 >= 0)
            {
                Cash.Left = TUser.Left - Cash.Width - 50;
            }
            else
            {
                Cash.Left = 0;
            }
            Fnaghd = DetailSection.ReportObjects["Fnaghd1"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            // The cash value sits flush against its caption. With a value 1500 wide it starts at
            // 6300.
            if (Cash.Left - Fnaghd.Width >= 0)
            {
                Fnaghd.Left = Cash.Left - Fnaghd.Width;
            }
            else
            {
                Fnaghd.Left = 0;
            }
            CurencyText = DetailSection.ReportObjects["CurencyText3"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            // The currency text sits flush left of the cash value, at 6300 minus its width.
            if (Fnaghd.Left - CurencyText.Width >= 0)
            {
                CurencyText.Left = Fnaghd.Left - CurencyText.Width;
            }
            else
            {
                CurencyText.Left = 0;
            }
            Tcheck = DetailSection.ReportObjects["Text_Check"] as CrystalDecisions.CrystalReports.Engine.TextObject;
            // The cheque caption copies the cash caption's Left, so the two captions share one
            // column.
            Tcheck.Left = Cash.Left;
            FCheck = DetailSection.ReportObjects["FCheck1"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            // Flush placement, as for cash, so the cheque value lines up under the cash value when
            // their widths match.
            if (Tcheck.Left - FCheck.Width >= 0)
            {
                FCheck.Left = Tcheck.Left - FCheck.Width;
            }
            else
            {
                FCheck.Left = 0;
            }
            CurencyText1 = DetailSection.ReportObjects["CurencyText4"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            if (FCheck.Left - CurencyText1.Width >= 0)
            {
                CurencyText1.Left = FCheck.Left - CurencyText1.Width;
            }
            else
            {
                CurencyText1.Left = 0;
            }
            Tcart = DetailSection.ReportObjects["Text_Fcart"] as CrystalDecisions.CrystalReports.Engine.TextObject;
            // Card caption copies the cheque caption's Left, and the card value is also measured
            // from the cheque caption. This places cash, cheque and card values in one column.
            Tcart.Left = Tcheck.Left;
            Fcart = DetailSection.ReportObjects["FCart1"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            if (Tcheck.Left - Fcart.Width >= 0)
            {
                Fcart.Left = Tcheck.Left - Fcart.Width;
            }
            else
            {
                Fcart.Left = 0;
            }
            // The card currency text sits flush left of the card value.
            CurencyText2 = DetailSection.ReportObjects["CurencyText5"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            if (Fcart.Left - CurencyText2.Width >= 0)
            {
                CurencyText2.Left = Fcart.Left - CurencyText2.Width;
            }
            else
            {
                CurencyText2.Left = 0;
            }
            TBon = DetailSection.ReportObjects["Text_Mandeh"] as CrystalDecisions.CrystalReports.Engine.TextObject;
            // The remaining-balance caption is placed 50 units left of the cheque currency text,
            // forming a second column beside the cheque amount.
            if (CurencyText1.Left - TBon.Width - 50 >= 0)
            {
                TBon.Left = CurencyText1.Left - TBon.Width - 50;
            }
            else
            {
                TBon.Left = 0;
            }
            // The remaining-balance value and its currency text sit flush to the left of their
            // caption.
            Fnesieh = DetailSection.ReportObjects["FNesieh1"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            if (TBon.Left - Fnesieh.Width >= 0)
            {
                Fnesieh.Left = TBon.Left - Fnesieh.Width;
            }
            else
            {
                Fnesieh.Left = 0;
            }

            CurencyTextN = DetailSection.ReportObjects["CurencyText6"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            if (Fnesieh.Left - CurencyTextN.Width >= 0)
            {
                CurencyTextN.Left = Fnesieh.Left - CurencyTextN.Width;
            }
            else
            {
                CurencyTextN.Left = 0;
            }

            // TBon is reassigned here to the bon caption. From this point on it no longer refers
            // to the remaining-balance caption.
            TBon = DetailSection.ReportObjects["Text_Bon"] as CrystalDecisions.CrystalReports.Engine.TextObject;
            // The bon caption sits 50 units left of the card currency text, beside the card
            // amount. Its three pieces may be hidden later by the kit test.
            if (CurencyText2.Left - TBon.Width - 50 >= 0)
            {
                TBon.Left = CurencyText2.Left - TBon.Width - 50;
            }
            else
            {
                TBon.Left = 0;
            }
            // The bon value and its currency text are placed flush, like the other settlement
            // values.
            Bon = DetailSection.ReportObjects["Bon1"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            if (TBon.Left - Bon.Width >= 0)
            {
                Bon.Left = TBon.Left - Bon.Width;
            }
            else
            {
                Bon.Left = 0;
            }

            CurencyTextBon = DetailSection.ReportObjects["CurencyTextBon"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            if (Bon.Left - CurencyTextBon.Width >= 0)
            {
                CurencyTextBon.Left = Bon.Left - CurencyTextBon.Width;
            }
            else
            {
                CurencyTextBon.Left = 0;
            }

            fostyle1 = System.Drawing.FontStyle.Regular;
            // Style parsing for the first comment line, using the same rules as the headings.
            if (m_InvoicePrintSettingDA.GetStringLowByName("InvoiceCommentOneFontStyle").ToLower().IndexOf("bold") >= 0)
            {
                fostyle1 = System.Drawing.FontStyle.Bold;
            }
            if (m_InvoicePrintSettingDA.GetStringLowByName("InvoiceCommentOneFontStyle").ToLower().IndexOf("regular") >= 0)
            {
                fostyle1 = System.Drawing.FontStyle.Regular;
            }
            if (m_InvoicePrintSettingDA.GetStringLowByName("InvoiceCommentOneFontStyle").ToLower().IndexOf("italic") >= 0)
            {
                fostyle1 = fostyle1 | System.Drawing.FontStyle.Italic;
            }
            if (m_InvoicePrintSettingDA.GetStringLowByName("InvoiceCommentOneFontStyle").ToLower().IndexOf("strikeout") >= 0)
            {
                fostyle1 = fostyle1 | System.Drawing.FontStyle.Strikeout;
            }
            if (m_InvoicePrintSettingDA.GetStringLowByName("InvoiceCommentOneFontStyle").ToLower().IndexOf("underline") >= 0)
            {
                fostyle1 = fostyle1 | System.Drawing.FontStyle.Underline;
            }

            // No fallback: the stored name and size are used as they are.
            myfont = new System.Drawing.Font(m_InvoicePrintSettingDA.GetStringLowByName("InvoiceCommentOneFontName"), m_InvoicePrintSettingDA.GetFloatByName("InvoiceCommentOneFontSize"), fostyle1);
            CrystalDecisions.CrystalReports.Engine.FieldObject tozih1 = DetailSection.ReportObjects["Tozihate1"] as CrystalDecisions.CrystalReports.Engine.FieldObject;

            tozih1.ApplyFont(myfont);

            // Colour and full-width placement for the first comment. The report parameter
            // Tozihate1 supplies its text after data binding.
            tozih1.Color = System.Drawing.Color.FromArgb(m_InvoicePrintSettingDA.GetIdByName("InvoiceCommentOneForeColor"));
            tozih1.Left = 0;
            tozih1.Width = PageWidth;

            fostyle1 = System.Drawing.FontStyle.Regular;
            if (m_InvoicePrintSettingDA.GetStringLowByName("InvoiceCommentTwoFontStyle").ToLower().IndexOf("bold") >= 0)
            {
                fostyle1 = System.Drawing.FontStyle.Bold;
            }
            if (m_InvoicePrintSettingDA.GetStringLowByName("InvoiceCommentTwoFontStyle").ToLower().IndexOf("regular") >= 0)
            {
                fostyle1 = System.Drawing.FontStyle.Regular;
            }
            if (m_InvoicePrintSettingDA.GetStringLowByName("InvoiceCommentTwoFontStyle").ToLower().IndexOf("italic") >= 0)
            {
                fostyle1 = fostyle1 | System.Drawing.FontStyle.Italic;
            }
            if (m_InvoicePrintSettingDA.GetStringLowByName("InvoiceCommentTwoFontStyle").ToLower().IndexOf("strikeout") >= 0)
            {
                fostyle1 = fostyle1 | System.Drawing.FontStyle.Strikeout;
            }
            if (m_InvoicePrintSettingDA.GetStringLowByName("InvoiceCommentTwoFontStyle").ToLower().IndexOf("underline") >= 0)
            {
                fostyle1 = fostyle1 | System.Drawing.FontStyle.Underline;
            }
            // The second comment's font is built here and stays in myfont until it is applied to
            // Tozihate2 after the line object is placed.
            myfont = new System.Drawing.Font(m_InvoicePrintSettingDA.GetStringLowByName("InvoiceCommentTwoFontName"), m_InvoicePrintSettingDA.GetFloatByName("InvoiceCommentTwoFontSize"), fostyle1);
            // Full-width line for the comment area, stretched to the bottom of its section.
            CrystalDecisions.CrystalReports.Engine.LineObject myLine1 = DetailSection.ReportObjects["Line_Tozih"] as CrystalDecisions.CrystalReports.Engine.LineObject;
            myLine1.Left = 0;
            myLine1.Right = PageWidth;
            myLine1.EnableExtendToBottomOfSection = true;


            // tozih2 is reused later for the buyer stamp field, so after that point it no longer
            // refers to this comment.
            CrystalDecisions.CrystalReports.Engine.FieldObject tozih2 = DetailSection.ReportObjects["Tozihate2"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            tozih2.ApplyFont(myfont);
            tozih2.Color = System.Drawing.Color.FromArgb(m_InvoicePrintSettingDA.GetIdByName("InvoiceCommentTwoForeColor"));
            tozih2.Left = 0;
            tozih2.Width = PageWidth;


            fostyle1 = System.Drawing.FontStyle.Regular;
            if (m_InvoicePrintSettingDA.GetStringLowByName("InvoiceComment3FontStyle").ToLower().IndexOf("bold") >= 0)
            {
                fostyle1 = System.Drawing.FontStyle.Bold;
            }
            if (m_InvoicePrintSettingDA.GetStringLowByName("InvoiceComment3FontStyle").ToLower().IndexOf("regular") >= 0)
            {
                fostyle1 = System.Drawing.FontStyle.Regular;
            }
            if (m_InvoicePrintSettingDA.GetStringLowByName("InvoiceComment3FontStyle").ToLower().IndexOf("italic") >= 0)
            {
                fostyle1 = fostyle1 | System.Drawing.FontStyle.Italic;
            }
            if (m_InvoicePrintSettingDA.GetStringLowByName("InvoiceComment3FontStyle").ToLower().IndexOf("strikeout") >= 0)
            {
                fostyle1 = fostyle1 | System.Drawing.FontStyle.Strikeout;
            }
            if (m_InvoicePrintSettingDA.GetStringLowByName("InvoiceComment3FontStyle").ToLower().IndexOf("underline") >= 0)
            {
                fostyle1 = fostyle1 | System.Drawing.FontStyle.Underline;
            }
            // Name and size are read into the shared _i1 and _i2 variables and tested before the
            // font is built.
            _i1 = m_InvoicePrintSettingDA.GetStringLowByName("InvoiceComment3FontName");
            _i2 = m_InvoicePrintSettingDA.GetFloatByName("InvoiceComment3FontSize");
            // Comment 3 and the stamp text fall back to "B Tehran" at a fixed size only when the
            // name is empty or the size is zero. The stamp fallback is 10 pt, and a fallback font
            // is always bold.
            if (_i1 == "" || _i2 == 0)
            {
                myfont = new System.Drawing.Font("B Tehran", 12, System.Drawing.FontStyle.Bold);
            }
            else
            {
                myfont = new System.Drawing.Font(_i1, _i2, fostyle1);
            }

            CrystalDecisions.CrystalReports.Engine.FieldObject tozih3 = DetailSection.ReportObjects["Tozihate3"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            tozih3.ApplyFont(myfont);
            tozih3.Color = System.Drawing.Color.FromArgb(m_InvoicePrintSettingDA.GetIdByName("InvoiceComment3ForeColor"));
            tozih3.Left = 0;
            tozih3.Width = PageWidth;


            fostyle1 = System.Drawing.FontStyle.Regular;
            if (m_InvoicePrintSettingDA.GetStringLowByName("MohrFontStyle").ToLower().IndexOf("bold") >= 0)
            {
                fostyle1 = System.Drawing.FontStyle.Bold;
            }
            if (m_InvoicePrintSettingDA.GetStringLowByName("MohrFontStyle").ToLower().IndexOf("regular") >= 0)
            {
                fostyle1 = System.Drawing.FontStyle.Regular;
            }
            if (m_InvoicePrintSettingDA.GetStringLowByName("MohrFontStyle").ToLower().IndexOf("italic") >= 0)
            {
                fostyle1 = fostyle1 | System.Drawing.FontStyle.Italic;
            }
            if (m_InvoicePrintSettingDA.GetStringLowByName("MohrFontStyle").ToLower().IndexOf("strikeout") >= 0)
            {
                fostyle1 = fostyle1 | System.Drawing.FontStyle.Strikeout;
            }
            if (m_InvoicePrintSettingDA.GetStringLowByName("MohrFontStyle").ToLower().IndexOf("underline") >= 0)
            {
                fostyle1 = fostyle1 | System.Drawing.FontStyle.Underline;
            }
            // One font and one colour are shared by both stamp fields below.
            _i1 = m_InvoicePrintSettingDA.GetStringLowByName("MohrFontName");
            _i2 = m_InvoicePrintSettingDA.GetFloatByName("MohrFontSize");
            if (_i1 == "" || _i2 == 0)
            {
                myfont = new System.Drawing.Font("B Tehran", 10, System.Drawing.FontStyle.Bold);
            }
            else
            {
                myfont = new System.Drawing.Font(_i1, _i2, fostyle1);
            }

            CrystalDecisions.CrystalReports.Engine.FieldObject tozihat;
            // Seller stamp field with a fixed Left of 100.
            tozihat = DetailSection.ReportObjects["MohreForoshandeh1"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            tozihat.ApplyFont(myfont);
            tozihat.Color = System.Drawing.Color.FromArgb(m_InvoicePrintSettingDA.GetIdByName("MohrForeColor"));
            tozihat.Left = 100;

            // For example, with the seller stamp at Left 100 and 2000 wide, the buyer stamp starts
            // at 100 + 2000 + 300 = 2400.
            tozih2 = DetailSection.ReportObjects["MohreKharidar1"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            tozih2.ApplyFont(myfont);
            tozih2.Color = System.Drawing.Color.FromArgb(m_InvoicePrintSettingDA.GetIdByName("MohrForeColor"));
            // The buyer stamp sits 300 units to the right of the seller stamp's right edge.
            tozih2.Left = tozihat.Left + tozihat.Width + 300;

            CrystalDecisions.CrystalReports.Engine.Section ReportHeaderSection2, DetailSection2, GroupFooterSection2;
            // The cheque list subreport is looked up by its Persian name. Renaming the subreport
            // in the design breaks this lookup.
            ReportHeaderSection2 = CrystalReport.Subreports["لیست چکها"].ReportDefinition.Sections["ReportHeaderSection2"];

            CrystalDecisions.CrystalReports.Engine.FieldObject myFieldIN8;
            CrystalDecisions.CrystalReports.Engine.BoxObject myBoxCheckTitle, myBoxCheckDetail;

            // Cheque list title, centred on the main report's PageWidth by the same rule as the
            // page headings.
            myFieldIN8 = ReportHeaderSection2.ReportObjects["CheckReportTitle1"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            if (((PageWidth - myFieldIN8.Width) / 2) >= 0)
            {
                myFieldIN8.Left = (PageWidth - myFieldIN8.Width) / 2;
            }
            else
            {
                myFieldIN8.Left = 0;
            }
            myFieldIN8.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;

            // The title box first spans the whole width. It is trimmed below to end at the last
            // caption.
            myBoxCheckTitle = ReportHeaderSection2.ReportObjects["TitleBox"] as CrystalDecisions.CrystalReports.Engine.BoxObject;
            myBoxCheckTitle.Left = 0;
            myBoxCheckTitle.Right = PageWidth;
            myBoxCheckTitle.EnableExtendToBottomOfSection = true;
            myBoxCheckTitle.LineThickness = 30;

            CrystalDecisions.CrystalReports.Engine.TextObject Fprice, FSarreside, FSodoor, Fnumber, FAccount, FBranch, FBank, FBackNumber, FRadif;
            // Cheque header captions are laid out left to right with no gaps, starting at 0. The
            // title box is then trimmed to end at the last caption.
            Fprice = ReportHeaderSection2.ReportObjects["Price1"] as CrystalDecisions.CrystalReports.Engine.TextObject;
            Fprice.Left = 0;
            FSarreside = ReportHeaderSection2.ReportObjects["SarressidDate1"] as CrystalDecisions.CrystalReports.Engine.TextObject;
            FSarreside.Left = Fprice.Left + Fprice.Width;
            FSodoor = ReportHeaderSection2.ReportObjects["SodoorDate1"] as CrystalDecisions.CrystalReports.Engine.TextObject;
            FSodoor.Left = FSarreside.Left + FSarreside.Width;
            Fnumber = ReportHeaderSection2.ReportObjects["CheckNumber1"] as CrystalDecisions.CrystalReports.Engine.TextObject;
            Fnumber.Left = FSodoor.Left + FSodoor.Width;
            FAccount = ReportHeaderSection2.ReportObjects["AccountNumber1"] as CrystalDecisions.CrystalReports.Engine.TextObject;
            FAccount.Left = Fnumber.Left + Fnumber.Width;
            FBranch = ReportHeaderSection2.ReportObjects["BranchName1"] as CrystalDecisions.CrystalReports.Engine.TextObject;
            FBranch.Left = FAccount.Left + FAccount.Width;
            FBank = ReportHeaderSection2.ReportObjects["BankName1"] as CrystalDecisions.CrystalReports.Engine.TextObject;
            FBank.Left = FBranch.Left + FBranch.Width;
            FBackNumber = ReportHeaderSection2.ReportObjects["BackNumber1"] as CrystalDecisions.CrystalReports.Engine.TextObject;
            FBackNumber.Left = FBank.Left + FBank.Width;
            FRadif = ReportHeaderSection2.ReportObjects["Radif1"] as CrystalDecisions.CrystalReports.Engine.TextObject;
            FRadif.Left = FBackNumber.Left + FBackNumber.Width;
            // For example, nine captions each 1000 wide end at 9000, so the title box's Right
            // becomes 9000.
            myBoxCheckTitle.Right = FRadif.Left + FRadif.Width;

            // Detail section of the same cheque subreport, looked up by the same subreport name.
            DetailSection2 = CrystalReport.Subreports["لیست چکها"].ReportDefinition.Sections["DetailSection1"];
            myBoxCheckDetail = DetailSection2.ReportObjects["BoxDetail"] as CrystalDecisions.CrystalReports.Engine.BoxObject;
            myBoxCheckDetail.Left = 0;
            myBoxCheckDetail.Right = PageWidth;
            // Zero height, like the detail box of the main report.
            myBoxCheckDetail.Top = 0;
            myBoxCheckDetail.Bottom = 0;

            CrystalDecisions.CrystalReports.Engine.FieldObject Price, Sarreside, Sodoor;
            // Detail fields follow the same left-to-right order and widths as the header captions.
            // The captions and fields must stay paired in the design for the columns to line up.
            Price = DetailSection2.ReportObjects["Price"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            Price.Left = 0;
            Sarreside = DetailSection2.ReportObjects["SarressidDate"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            Sarreside.Left = Price.Left + Price.Width;
            Sodoor = DetailSection2.ReportObjects["SodoorDate"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            Sodoor.Left = Sarreside.Left + Sarreside.Width;
            CrystalDecisions.CrystalReports.Engine.FieldObject NumberA, AAccount, ABranch, ABank, ABackNumber, ARadif;
            NumberA = DetailSection2.ReportObjects["CheckNumber"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            NumberA.Left = Sodoor.Left + Sodoor.Width;
            AAccount = DetailSection2.ReportObjects["AccountNumber"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            AAccount.Left = NumberA.Left + NumberA.Width;
            ABranch = DetailSection2.ReportObjects["BranchName"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            ABranch.Left = AAccount.Left + AAccount.Width;
            ABank = DetailSection2.ReportObjects["BankName"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            ABank.Left = ABranch.Left + ABranch.Width;
            ABackNumber = DetailSection2.ReportObjects["BackNumber"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            ABackNumber.Left = ABank.Left + ABank.Width;
            ARadif = DetailSection2.ReportObjects["Radif"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            ARadif.Left = ABackNumber.Left + ABackNumber.Width;
            // The detail box and its row line end where the last cheque field ends, matching the
            // trimmed title box.
            myBoxCheckDetail.Right = ARadif.Left + ARadif.Width;
            myLine = DetailSection2.ReportObjects["LineHorDetail"] as CrystalDecisions.CrystalReports.Engine.LineObject;
            myLine.Left = 0;
            myLine.Right = myBoxCheckDetail.Right;
            myLine.EnableExtendToBottomOfSection = true;

            // Footer section of the cheque subreport, holding the cheque total.
            GroupFooterSection2 = CrystalReport.Subreports["لیست چکها"].ReportDefinition.Sections["ReportFooterSection1"];
            CrystalDecisions.CrystalReports.Engine.FieldObject JameCheck1;
            CrystalDecisions.CrystalReports.Engine.TextObject Text_JameCheck;


            JameCheck1 = GroupFooterSection2.ReportObjects["JameCheckha1"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            JameCheck1.Left = 0;
            Text_JameCheck = GroupFooterSection2.ReportObjects["Text_JameCheck"] as CrystalDecisions.CrystalReports.Engine.TextObject;
            // For example, with the total value at 0 and 2000 wide, its caption starts at 2000 +
            // 200 = 2200.
            Text_JameCheck.Left = JameCheck1.Left + JameCheck1.Width + 200;


            // The description visibility is set after it has been positioned, so its Left and
            // Width are already valid when it is shown.
            Text_Tozihat.ObjectFormat.EnableSuppress = !m_InvoicePrintSettingDA.GetBoolByName("InvoiceDescriptionShow");
            docDesc.ObjectFormat.EnableSuppress = Text_Tozihat.ObjectFormat.EnableSuppress;


            // The user, waybill and driver footers each follow one show setting. Hiding a whole
            // section also hides the fields styled above.
            CrystalReport.GroupFooterSection_User.SectionFormat.EnableSuppress = !m_InvoicePrintSettingDA.GetBoolByName("UserNameShow");
            CrystalReport.GroupFooterSection_Vaseteh.SectionFormat.EnableSuppress = !m_InvoicePrintSettingDA.GetBoolByName("VasetehNameShow");
            CrystalReport.GroupFooterSection_Driver.SectionFormat.EnableSuppress = !m_InvoicePrintSettingDA.GetBoolByName("DriverNameShow");

            bool _TasviyehAutoShow = m_InvoicePrintSettingDA.GetBoolByName("NahveTasviyeh");

            // Settlement details are never shown for type 'Z' or 'Q' invoices, whatever the
            // setting says.
            _TasviyehAutoShow = _TasviyehAutoShow && myInvoice.InvoiceType != 'Z' && myInvoice.InvoiceType != 'Q';
            // GroupFooterSection9 shows the settlement details, subject to the type rule just
            // applied.
            CrystalReport.GroupFooterSection9.SectionFormat.EnableSuppress = !_TasviyehAutoShow;


            bool _TasviyehAutoShow2 = m_InvoicePrintSettingDA.GetBoolByName("NahveTasviyehPakhshEntehaee");
            // The local GroupFooterSection, fetched by the name Section4, has its suppress flag
            // set again near the end for some kits and invoice types.
            CrystalReport.Section4.SectionFormat.EnableSuppress = !_TasviyehAutoShow2;


            // A match at position 0 counts as absent here, as does no match, so "bon" must appear
            // after the start of the kit string for the bon fields to show.
            if (Telbelor.WinUI.Forms.SplashForm._Kit.IndexOf("bon") <= 0)
            {
                // TBon now refers to the bon caption, so these three lines hide the bon caption,
                // value and currency text.
                TBon.ObjectFormat.EnableSuppress = true;
                Bon.ObjectFormat.EnableSuppress = true;
                CurencyTextBon.ObjectFormat.EnableSuppress = true;
            }


            CrystalDecisions.CrystalReports.Engine.SubreportObject CrossCheck;
            CrystalDecisions.CrystalReports.Engine.SubreportObject InvoiceEzafat;
            CrystalDecisions.CrystalReports.Engine.SubreportObject InvoiceKosoorat;


            // Each of the three subreport objects follows its own show setting. _TasviyehAutoShow
            // is reused as a scratch flag for them.
            CrossCheck = DetailSection.ReportObjects["PayvasteCheck"] as CrystalDecisions.CrystalReports.Engine.SubreportObject;
            _TasviyehAutoShow = m_InvoicePrintSettingDA.GetBoolByName("OutCheckShow");
            CrossCheck.ObjectFormat.EnableSuppress = !_TasviyehAutoShow;


            InvoiceEzafat = DetailSection.ReportObjects["InvoiceEzafat"] as CrystalDecisions.CrystalReports.Engine.SubreportObject;
            _TasviyehAutoShow = m_InvoicePrintSettingDA.GetBoolByName("InvoiceEzafatShow");
            InvoiceEzafat.ObjectFormat.EnableSuppress = !_TasviyehAutoShow;

            InvoiceKosoorat = DetailSection.ReportObjects["InvoiceKosoorat"] as CrystalDecisions.CrystalReports.Engine.SubreportObject;
            _TasviyehAutoShow = m_InvoicePrintSettingDA.GetBoolByName("InvoiceKosooratShow");
            InvoiceKosoorat.ObjectFormat.EnableSuppress = !_TasviyehAutoShow;


            CrystalDecisions.CrystalReports.Engine.TextObject Text_MandehNahaee;
            // The final balance caption, value, debit or credit text and its currency caption are
            // positioned only in the TotalPrice branch of the column loop.
            Text_MandehNahaee = DetailSection.ReportObjects["Text_MandehNahaee"] as CrystalDecisions.CrystalReports.Engine.TextObject;

            CrystalDecisions.CrystalReports.Engine.FieldObject BedBesMandehText1, ABSMandeh2;
            BedBesMandehText1 = DetailSection.ReportObjects["BedBesMandehText2"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            ABSMandeh2 = DetailSection.ReportObjects["ABSMandeh2"] as CrystalDecisions.CrystalReports.Engine.FieldObject;

            CrystalDecisions.CrystalReports.Engine.TextObject Text_RialMandehNahaee;
            Text_RialMandehNahaee = DetailSection.ReportObjects["Text_RialMandehNahaee"] as CrystalDecisions.CrystalReports.Engine.TextObject;

            CrystalDecisions.CrystalReports.Engine.TextObject Text_MohlatTasviyeh1;
            CrystalDecisions.CrystalReports.Engine.FieldObject MohlatTasviyeh;
            Text_MohlatTasviyeh1 = DetailSection.ReportObjects["MohlatTasviyeh1"] as CrystalDecisions.CrystalReports.Engine.TextObject;
            MohlatTasviyeh = DetailSection.ReportObjects["MohlatTasviyeh"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            // Both settlement-date pieces start hidden. Only the MohlatTasviyeh column branch,
            // with the PakhsheSard kit, shows them.
            Text_MohlatTasviyeh1.ObjectFormat.EnableSuppress = true;
            MohlatTasviyeh.ObjectFormat.EnableSuppress = true;

            CrystalDecisions.CrystalReports.Engine.FieldObject TotalVazn, TotalDiscountSatri, TotalMaliatSatri, TotalAvarezSatri, TotalFewBox;
            // Per-column totals start hidden. Each one is shown and aligned in the loop only when
            // its own column is placed.
            TotalVazn = DetailSection.ReportObjects["TotalVazn"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            TotalVazn.ObjectFormat.EnableSuppress = true;

            TotalDiscountSatri = DetailSection.ReportObjects["TotalDiscountSatri"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            TotalDiscountSatri.ObjectFormat.EnableSuppress = true;

            TotalMaliatSatri = DetailSection.ReportObjects["TotalMaliatSatri"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            TotalMaliatSatri.ObjectFormat.EnableSuppress = true;

            TotalAvarezSatri = DetailSection.ReportObjects["TotalAvarezSatri"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            TotalAvarezSatri.ObjectFormat.EnableSuppress = true;

            TotalFewBox = DetailSection.ReportObjects["TotalFewBox"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            TotalFewBox.ObjectFormat.EnableSuppress = true;

            // The final balance footer starts hidden. It is shown only when the TotalPrice column
            // gets placed, and it is hidden again at the end when the caller asks not to show the
            // final balance.
            CrystalReport.GroupFooterSection6.SectionFormat.EnableSuppress = true;

            // RowIndex is declared outside the loop so the trailing hide loop can read where
            // placement stopped. FooterField starts at 0, so entry 0 gets its border removed if no
            // column is placed.
            int RowIndex = 0, FooterField = 0;
            string _s;


            // Column layout is stored per user under the name of that user's default invoice
            // setup.
            _s = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "InvoiceRepDefaultName");

            // The stored layout is read with the same user id and the setup name read above.
            Telbelor.DA.PrintDA.AdvancedPrintSetupDA AdPrintDA = new Telbelor.DA.PrintDA.AdvancedPrintSetupDA();
            var AdPrintDT = AdPrintDA.GetByName(HomePage.CurrentUser_Data.UserId, "InvoiceSetting", _s);

            // With no stored layout, a built-in column list is used. Position numbers increase in
            // list order. Kit flags add optional columns: fanni code, production series, area, box
            // count and weight. Nothing is written back to storage.
            if (AdPrintDT.Count == 0)
            {
                // The built-in list replaces the empty result only for this print.
                AdPrintDT = new List<Telbelor.Model.Data.PrintDATA.AdvancedPrintSetupDATA>();

                // Position counter. Each Add takes the next number, so an optional entry shifts
                // the numbers of everything after it.
                int radif = 1;


                // List order is placement order. The loop below places columns from the right edge
                // leftwards, so the first entry becomes the rightmost column.
                AdPrintDT.Add(new Telbelor.Model.Data.PrintDATA.AdvancedPrintSetupDATA("Radif", "ردیف", "ردیف", true, radif++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", 2, 8));
                AdPrintDT.Add(new Telbelor.Model.Data.PrintDATA.AdvancedPrintSetupDATA("AnbarName", "نام انبار", "نام انبار", false, radif++, "B Tehran", 10, System.Drawing.Color.Black.ToArgb(), "Bold", 2, 20));
                AdPrintDT.Add(new Telbelor.Model.Data.PrintDATA.AdvancedPrintSetupDATA("ProductMainGroupName", "گروه اصلی", "گروه اصلی", false, radif++, "B Tehran", 10, System.Drawing.Color.Black.ToArgb(), "Bold", 2, 15));
                AdPrintDT.Add(new Telbelor.Model.Data.PrintDATA.AdvancedPrintSetupDATA("ProductSubGroupName", "گروه فرعی", "گروه فرعی", false, radif++, "B Tehran", 10, System.Drawing.Color.Black.ToArgb(), "Bold", 2, 15));
                AdPrintDT.Add(new Telbelor.Model.Data.PrintDATA.AdvancedPrintSetupDATA("ProductCode", "کد کالا", "کد کالا", true, radif++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", 3, 25));
                // The barcode entry is handled by name in the loop. It never takes page width.
                AdPrintDT.Add(new Telbelor.Model.Data.PrintDATA.AdvancedPrintSetupDATA("BarCodeImage", "تصویر بارکد کالا", "تصویر بارکد کالا", false, radif++, "IDAutomationHC39M", 10, System.Drawing.Color.Black.ToArgb(), "Regular", 2, 30));

                // Optional entries are added only when their kit substring is present. Columns
                // missing from the list are never placed.
                if (Telbelor.WinUI.Forms.SplashForm._Kit.IndexOf("ProductFanniCode") >= 0)
                {
                    AdPrintDT.Add(new Telbelor.Model.Data.PrintDATA.AdvancedPrintSetupDATA("ProductFanniCode", "کد فنی کالا", "کد فنی کالا", false, radif++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", 3, 35));
                }
                AdPrintDT.Add(new Telbelor.Model.Data.PrintDATA.AdvancedPrintSetupDATA("PExpireDate", "تاریخ انقضاء", "تاریخ انقضاء", false, radif++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", 3, 60));

                if (Telbelor.WinUI.Forms.SplashForm._Kit.IndexOf("SerisakhtExpireDate") >= 0)
                {
                    AdPrintDT.Add(new Telbelor.Model.Data.PrintDATA.AdvancedPrintSetupDATA("SeriSakht", "سری ساخت", "سری ساخت", false, radif++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", 3, 35));
                }
                AdPrintDT.Add(new Telbelor.Model.Data.PrintDATA.AdvancedPrintSetupDATA("ProductName", "نام کالا", "نام کالا", true, radif++, "B Tehran", 10, System.Drawing.Color.Black.ToArgb(), "Bold", 3, 35));

                if (Telbelor.WinUI.Forms.SplashForm._Kit.IndexOf("ProductArea") >= 0)
                {
                    AdPrintDT.Add(new Telbelor.Model.Data.PrintDATA.AdvancedPrintSetupDATA("Arz", "عرض", "عرض", true, radif++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", 3, 20));
                    AdPrintDT.Add(new Telbelor.Model.Data.PrintDATA.AdvancedPrintSetupDATA("Tool", "طول", "طول", true, radif++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", 3, 20));
                }
                // Placing Few also shows the product count total under it.
                AdPrintDT.Add(new Telbelor.Model.Data.PrintDATA.AdvancedPrintSetupDATA("Few", "تعداد", "تعداد", true, radif++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", 2, 15));

                if (Telbelor.WinUI.Forms.SplashForm._Kit.IndexOf("FewBox") >= 0)
                {
                    AdPrintDT.Add(new Telbelor.Model.Data.PrintDATA.AdvancedPrintSetupDATA("FewBox", "تعداد جعبه", "تعداد جعبه", true, radif++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", 3, 20));
                }
                if (Telbelor.WinUI.Forms.SplashForm._Kit.IndexOf("ProductArea") >= 0)
                {
                    AdPrintDT.Add(new Telbelor.Model.Data.PrintDATA.AdvancedPrintSetupDATA("ProductArea", "جمع متراژ", "جمع متراژ", true, radif++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", 3, 20));
                }
                AdPrintDT.Add(new Telbelor.Model.Data.PrintDATA.AdvancedPrintSetupDATA("UOMName", "نام واحد", "نام واحد", true, radif++, "B Tehran", 10, System.Drawing.Color.Black.ToArgb(), "Bold", 2, 15));
                AdPrintDT.Add(new Telbelor.Model.Data.PrintDATA.AdvancedPrintSetupDATA("UnitMoadel", "واحد معادل", "واحد معادل", false, radif++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", 2, 20));
                AdPrintDT.Add(new Telbelor.Model.Data.PrintDATA.AdvancedPrintSetupDATA("FewInUOM", "مقدار در واحد", "مقدار در واحد", false, radif++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", 2, 15));
                AdPrintDT.Add(new Telbelor.Model.Data.PrintDATA.AdvancedPrintSetupDATA("BaseUOMName", "واحد سنجش", "واحد سنجش", false, radif++, "B Tehran", 10, System.Drawing.Color.Black.ToArgb(), "Bold", 2, 15));
                AdPrintDT.Add(new Telbelor.Model.Data.PrintDATA.AdvancedPrintSetupDATA("JozPrice", "قیمت جزء", "قیمت جزء", false, radif++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", 2, 15));

                if (Telbelor.WinUI.Forms.SplashForm._Kit.IndexOf("PakhsheSard") >= 0)
                {
                    AdPrintDT.Add(new Telbelor.Model.Data.PrintDATA.AdvancedPrintSetupDATA("Vazn", "وزن", "وزن", false, radif++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", 2, 15));
                }
                AdPrintDT.Add(new Telbelor.Model.Data.PrintDATA.AdvancedPrintSetupDATA("Price", "قیمت واحد", "قیمت واحد", true, radif++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", 2, 15));
                AdPrintDT.Add(new Telbelor.Model.Data.PrintDATA.AdvancedPrintSetupDATA("UnitPriceAfterDiscount", "قیمت واحد بعداز تخفیف", "قیمت بعداز تخفیف", false, radif++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", 2, 15));
                AdPrintDT.Add(new Telbelor.Model.Data.PrintDATA.AdvancedPrintSetupDATA("SubTotalPrice", "جمع", "جمع", false, radif++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", 2, 15));
                AdPrintDT.Add(new Telbelor.Model.Data.PrintDATA.AdvancedPrintSetupDATA("DiscountPercent", "درصد تخفیف", "درصد تخفیف", false, radif++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", 2, 10));
                AdPrintDT.Add(new Telbelor.Model.Data.PrintDATA.AdvancedPrintSetupDATA("DiscountValue", "مبلغ تخفیف", "مبلغ تخفیف", false, radif++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", 2, 15));
                AdPrintDT.Add(new Telbelor.Model.Data.PrintDATA.AdvancedPrintSetupDATA("Maliat", "مالیات", "مالیات", false, radif++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", 2, 25));
                AdPrintDT.Add(new Telbelor.Model.Data.PrintDATA.AdvancedPrintSetupDATA("Avarez", "عوارض", "عوارض", false, radif++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", 2, 25));
                // Placing TotalPrice also shows the totals block and the final balance footer.
                AdPrintDT.Add(new Telbelor.Model.Data.PrintDATA.AdvancedPrintSetupDATA("TotalPrice", "جمع خالص", "جمع خالص", true, radif++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", 2, 25));
                AdPrintDT.Add(new Telbelor.Model.Data.PrintDATA.AdvancedPrintSetupDATA("Description", "توضیحات", "توضیحات", true, radif++, "B Tehran", 10, System.Drawing.Color.Black.ToArgb(), "Bold", 2, 15));



            }

            // Becomes the RowBarcode report parameter after data binding.
            bool _RowBarcodeShow = false;
            // Columns are placed right to left. Each one takes Pahna * 55 units plus a 40-unit gap
            // from PageWidth. For example, a PageWidth of 10000 and a Pahna of 8 gives a width of
            // 440, so the column starts at 10000 - 440 - 40 = 9520. The barcode entry is not
            // placed as a column; when shown, it only turns on the RowBarcode parameter.
            for (RowIndex = 0; RowIndex < AdPrintDT.Count; RowIndex++)
            {
                // A hidden barcode entry goes through the normal lookup below and is suppressed
                // only if a value object of that name exists.
                if (AdPrintDT[RowIndex].FieldName == "BarCodeImage" && AdPrintDT[RowIndex].Namayesh)
                {
                    _RowBarcodeShow = true;
                    continue;
                }
                // The value object has the field name and its caption has the same name plus "1".
                // A name without a matching value object is skipped. The caption lookup assumes
                // that when the value exists, its caption exists too.
                myField = DetailSection.ReportObjects[AdPrintDT[RowIndex].FieldName] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                myText = DetailSection.ReportObjects[AdPrintDT[RowIndex].FieldName + "1"] as CrystalDecisions.CrystalReports.Engine.TextObject;
                // Namayesh decides whether the column is wanted at all. Hidden columns take no
                // width.
                if (AdPrintDT[RowIndex].Namayesh)
                {
                    if (myField != null)
                    {
                        fostyle1 = System.Drawing.FontStyle.Regular;
                        // Same substring rules as the heading styles, applied to the column's
                        // stored style text.
                        if (AdPrintDT[RowIndex].GhalamStyle.ToLower().IndexOf("bold") >= 0)
                        {
                            fostyle1 = System.Drawing.FontStyle.Bold;
                        }
                        if (AdPrintDT[RowIndex].GhalamStyle.ToLower().IndexOf("regular") >= 0)
                        {
                            fostyle1 = System.Drawing.FontStyle.Regular;
                        }
                        if (AdPrintDT[RowIndex].GhalamStyle.ToLower().IndexOf("italic") >= 0)
                        {
                            fostyle1 = fostyle1 | System.Drawing.FontStyle.Italic;
                        }
                        if (AdPrintDT[RowIndex].GhalamStyle.ToLower().IndexOf("strikeout") >= 0)
                        {
                            fostyle1 = fostyle1 | System.Drawing.FontStyle.Strikeout;
                        }
                        if (AdPrintDT[RowIndex].GhalamStyle.ToLower().IndexOf("underline") >= 0)
                        {
                            fostyle1 = fostyle1 | System.Drawing.FontStyle.Underline;
                        }
                        // The stored font is used without a fallback. It also becomes the font of
                        // the matching per-column total below.
                        myfont = new System.Drawing.Font(AdPrintDT[RowIndex].GhalamName, AdPrintDT[RowIndex].GhalamSize, fostyle1);
                        myField.ApplyFont(myfont);
                        // Alignment codes 1, 2 and 3 mean left, centre and right. Any other value
                        // keeps the design alignment.
                        switch (AdPrintDT[RowIndex].JahateNamayesh)
                        {
                            case 1:
                                {
                                    myField.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.LeftAlign;
                                    break;
                                }
                            case 2:
                                {
                                    myField.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;
                                    break;
                                }
                            case 3:
                                {
                                    myField.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.RightAlign;
                                    break;
                                }
                        }

                        // Every column takes the full detail height, so row height is controlled
                        // only by the RowHeight setting.
                        myField.Height = DetailSection.Height;
                        myField.Width = AdPrintDT[RowIndex].Pahna * 55;
                        // Continuing the example above, a next column with Pahna 15 is 825 wide
                        // and starts at 9520 - 825 - 40 = 8655. The 40-unit gap separates it from
                        // the column to its right.
                        PageWidth = PageWidth - myField.Width - 40;

                        myField.Top = 0;
                        // PageWidth is reduced before this check, so it has already gone negative
                        // when the column does not fit.
                        if (PageWidth >= 0)
                        {
                            myField.Left = PageWidth;
                            // Captions always use the bold 12-point fo1 font in black, centred
                            // over their column and as wide as it.
                            myText.ApplyFont(fo1);
                            myText.Color = System.Drawing.Color.Black;
                            myText.Left = PageWidth;
                            myText.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;
                            myText.Text = AdPrintDT[RowIndex].OnvaneTitr;
                            myText.Width = myField.Width;
                            // The caption height is a fixed 385 units, independent of the
                            // RowHeight setting.
                            myText.Height = 385;
                            // Captions are vertically centred in the header title box.
                            myText.Top = myBox.Top + (myBox.Bottom - myBox.Top) / 2;
                            // FooterField remembers the last column that fitted. Its left border
                            // is removed after the loop.
                            FooterField = RowIndex;
                            if (AdPrintDT[RowIndex].FieldName == "Few")
                            {
                                // The product count total takes the caption's Left and Width, so
                                // it sits right under the Few column.
                                tprice.Left = myText.Left;
                                tprice.Width = myText.Width;
                                tprice.ObjectFormat.EnableSuppress = false;
                            }
                            else if (AdPrintDT[RowIndex].FieldName == "Vazn")
                            {
                                // myfont still holds this column's font, so the weight total
                                // prints in the same font and alignment as the weight column.
                                TotalVazn.ApplyFont(myfont);
                                TotalVazn.Left = myField.Left;
                                TotalVazn.Width = myField.Width;
                                TotalVazn.ObjectFormat.HorizontalAlignment = myField.ObjectFormat.HorizontalAlignment;
                                TotalVazn.ObjectFormat.EnableSuppress = false;
                            }
                            else if (AdPrintDT[RowIndex].FieldName == "DiscountValue")
                            {
                                // The discount total follows its column the same way.
                                TotalDiscountSatri.ApplyFont(myfont);
                                TotalDiscountSatri.Left = myField.Left;
                                TotalDiscountSatri.Width = myField.Width;
                                TotalDiscountSatri.ObjectFormat.HorizontalAlignment = myField.ObjectFormat.HorizontalAlignment;
                                TotalDiscountSatri.ObjectFormat.EnableSuppress = false;
                            }
                            else if (AdPrintDT[RowIndex].FieldName == "Maliat")
                            {
                                // The tax total follows its column the same way.
                                TotalMaliatSatri.ApplyFont(myfont);
                                TotalMaliatSatri.Left = myField.Left;
                                TotalMaliatSatri.Width = myField.Width;
                                TotalMaliatSatri.ObjectFormat.HorizontalAlignment = myField.ObjectFormat.HorizontalAlignment;
                                TotalMaliatSatri.ObjectFormat.EnableSuppress = false;
                            }
                            else if (AdPrintDT[RowIndex].FieldName == "Avarez")
                            {
                                // The levy total follows its column the same way.
                                TotalAvarezSatri.ApplyFont(myfont);
                                TotalAvarezSatri.Left = myField.Left;
                                TotalAvarezSatri.Width = myField.Width;
                                TotalAvarezSatri.ObjectFormat.HorizontalAlignment = myField.ObjectFormat.HorizontalAlignment;
                                TotalAvarezSatri.ObjectFormat.EnableSuppress = false;
                            }
                            else if (AdPrintDT[RowIndex].FieldName == "FewBox")
                            {
                                // The box count total follows its column the same way.
                                TotalFewBox.ApplyFont(myfont);
                                TotalFewBox.Left = myField.Left;
                                TotalFewBox.Width = myField.Width;
                                TotalFewBox.ObjectFormat.HorizontalAlignment = myField.ObjectFormat.HorizontalAlignment;
                                TotalFewBox.ObjectFormat.EnableSuppress = false;
                            }
                            else if (AdPrintDT[RowIndex].FieldName == "TotalPrice")
                            {
                                // The price box takes myBox1's vertical extent, so it fills the
                                // middle footer box.
                                boxtprice.ObjectFormat.EnableSuppress = false;
                                boxtprice.Top = myBox1.Top;
                                boxtprice.Bottom = myBox1.Bottom;
                                boxtprice.Left = myText.Left;
                                // The total-price box is aligned to this column's caption. The
                                // charge, discount and grand total values are stacked below the
                                // total-sum box, 20 units left of the caption. Math.Abs turns a
                                // negative Left into a positive one.
                                boxtprice.Right = PageWidth + myText.Width;

                                // For example, a caption at Left 3000 gives 2980. A caption at
                                // Left 10 gives |10 - 20| = 10.
                                tprice2.Left = (int)(Math.Abs(myText.Left - 20));
                                tprice2.Width = myText.Width;
                                tprice2.ObjectFormat.EnableSuppress = false;

                                // For example, with the caption at 3000 and a currency text 700
                                // wide, it goes to 2250. It is hidden if that would be negative.
                                if (myText.Left - tcurency.Width - 50 >= 0)
                                {
                                    tcurency.Left = myText.Left - tcurency.Width - 50;
                                    tcurency.ObjectFormat.EnableSuppress = false;
                                }
                                else
                                {
                                    tcurency.ObjectFormat.EnableSuppress = true;
                                }

                                // The charge value sits at the top of the area under BoxJameKol,
                                // as wide as the total price value.
                                tcost.ObjectFormat.EnableSuppress = false;
                                tcost.Left = (int)(Math.Abs(myText.Left - 20));
                                tcost.Top = myBoxJameKol.Bottom;
                                tcost.Width = tprice2.Width;

                                titrForAdding.ObjectFormat.EnableSuppress = false;
                                // For example, with the charge value at 2980 and a caption 900
                                // wide, the caption goes to 2030 on the same Top.
                                if (tcost.Left - titrForAdding.Width - 50 >= 0)
                                {
                                    titrForAdding.Left = tcost.Left - titrForAdding.Width - 50;
                                }
                                else
                                {
                                    titrForAdding.ObjectFormat.EnableSuppress = true;
                                }

                                titrForAdding.Top = tcost.Top;

                                tdis.ObjectFormat.EnableSuppress = false;
                                tdis.Left = (int)(Math.Abs(myText.Left - 20));
                                // The discount value goes one charge-height lower. With
                                // BoxJameKol's Bottom at 5000 and a charge height 300, its Top is
                                // 5300.
                                tdis.Top = myBoxJameKol.Bottom + tcost.Height;
                                tdis.Width = tprice2.Width;

                                titrforGetDiscount.ObjectFormat.EnableSuppress = false;
                                if (tdis.Left - titrforGetDiscount.Width - 50 >= 0)
                                {
                                    titrforGetDiscount.Left = tdis.Left - titrforGetDiscount.Width - 50;
                                }
                                else
                                {
                                    titrforGetDiscount.ObjectFormat.EnableSuppress = true;
                                }
                                titrforGetDiscount.Top = tdis.Top;

                                tot_price.ObjectFormat.EnableSuppress = false;
                                tot_price.Left = (int)(Math.Abs(myText.Left - 20));
                                // The grand total goes below both. Continuing the example with a
                                // discount height of 300, its Top is 5000 + 300 + 300 = 5600.
                                tot_price.Top = myBoxJameKol.Bottom + tdis.Height + tcost.Height;
                                tot_price.Width = tprice2.Width;

                                // Shown here, but hidden again at the end if the caller passes
                                // false for _ShowEndMandehInPrint.
                                CrystalReport.GroupFooterSection6.SectionFormat.EnableSuppress = false;


                                // For example, a grand total at Left 2980 and 1375 wide gives the
                                // final balance value Left 2960 and Width 1395.
                                ABSMandeh2.Left = (int)(Math.Abs(tot_price.Left - 20));
                                ABSMandeh2.Width = tot_price.Width + 20;
                                // The currency caption goes 50 units left of the final balance
                                // value, or is hidden if that does not fit.
                                if (ABSMandeh2.Left - Text_RialMandehNahaee.Width - 50 >= 0)
                                {
                                    Text_RialMandehNahaee.Left = ABSMandeh2.Left - Text_RialMandehNahaee.Width - 50;
                                }
                                else
                                {
                                    Text_RialMandehNahaee.ObjectFormat.EnableSuppress = true;
                                }

                                // Final balance pieces are chained to the right of its value with
                                // 20-unit gaps, unlike the right-to-left chains elsewhere.
                                BedBesMandehText1.Left = ABSMandeh2.Left + ABSMandeh2.Width + 20;


                                // Continuing the example, the debit or credit text starts at 2960
                                // + 1395 + 20 = 4375. If it is 800 wide, the caption starts at
                                // 5195.
                                Text_MandehNahaee.Left = BedBesMandehText1.Left + BedBesMandehText1.Width + 20;


                            }
                            else if (AdPrintDT[RowIndex].FieldName == "MohlatTasviyeh" && Telbelor.WinUI.Forms.SplashForm._Kit.IndexOf("PakhsheSard") >= 0)
                            {
                                // They are shown only when this column fits and the kit has
                                // "PakhsheSard". Otherwise they stay hidden as set before the
                                // loop.
                                Text_MohlatTasviyeh1.ObjectFormat.EnableSuppress = false;
                                MohlatTasviyeh.ObjectFormat.EnableSuppress = false;
                            }

                        }
                        else
                        {
                            // The first column that doesn't fit is hidden, and the loop stops with
                            // RowIndex still pointing at it.
                            myField.ObjectFormat.EnableSuppress = true;
                            // The caption object is assumed to exist whenever its value object
                            // exists.
                            myText.ObjectFormat.EnableSuppress = true;
                            break;
                        }
                        // The left border is added only to placed columns, because columns that do
                        // not fit leave the loop through break above.
                        if (m_SoftwareSettingDA.GetBoolByName("VerticalLine"))
                        {
                            myField.Border.LeftLineStyle = CrystalDecisions.Shared.LineStyle.SingleLine;
                        }
                    }
                }
                else if (myField != null)
                {
                    // A column turned off is hidden along with its caption and takes no width.
                    myField.ObjectFormat.EnableSuppress = true;
                    myText.ObjectFormat.EnableSuppress = true;
                }
            }
            // FooterField is the last placed column, which is the leftmost one because placement
            // runs right to left. Removing its left border stops a line from being drawn at the
            // outer edge.
            myField = DetailSection.ReportObjects[AdPrintDT[FooterField].FieldName] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            myText = DetailSection.ReportObjects[AdPrintDT[FooterField].FieldName + "1"] as CrystalDecisions.CrystalReports.Engine.TextObject;
            myField.Border.LeftLineStyle = CrystalDecisions.Shared.LineStyle.NoLine;
            myText.Border.LeftLineStyle = CrystalDecisions.Shared.LineStyle.NoLine;

            // Hides every column from the first one that didn't fit to the end of the list. When
            // all columns fit, RowIndex equals the count and this loop does nothing.
            for (int K = RowIndex; K < AdPrintDT.Count; K++)
            {
                // Hides the columns from RowIndex onward by the same name pairing as the main
                // loop.
                myField = DetailSection.ReportObjects[AdPrintDT[K].FieldName] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                myText = DetailSection.ReportObjects[AdPrintDT[K].FieldName + "1"] as CrystalDecisions.CrystalReports.Engine.TextObject;
                if (myField != null)
                {
                    myField.ObjectFormat.EnableSuppress = true;
                    myText.ObjectFormat.EnableSuppress = true;
                }
            }


            Telbelor.DA.DataBaseDA m_DataBaseDA = new Telbelor.DA.DataBaseDA();
            // The connection string comes from SplashForm.ConStr. The connection is opened once
            // and shared by every fill below until it is closed after the last query.
            System.Data.SqlClient.SqlConnection cn = new System.Data.SqlClient.SqlConnection();

            cn.ConnectionString = Telbelor.WinUI.Forms.SplashForm.ConStr;

            // cm only carries the SQL text. Each SqlDataAdapter builds its own select command from
            // that text, and the parameters go onto that command.
            System.Data.SqlClient.SqlCommand cm = new System.Data.SqlClient.SqlCommand();
            string ctext;
            // Both the invoice type and the invoice id are sent as parameters, so the same id
            // under another type returns nothing.
            ctext = " Where dbo.Invoice.InvoiceType=@InvoiceType AND dbo.Invoice.InvoiceId= @InvoiceId";

            // Item rows are ordered by item id so that print order matches entry order. The
            // TotalPrice and ItemTotalPrice columns include tax and levies, with nulls counted as
            // 0. JozPrice divides by FewInUOM and UnitPriceAfterDiscount divides by Few, so a row
            // where either is zero makes the query fail.
            cm.CommandText = "SELECT     dbo.Invoice.InvoiceId, dbo.Invoice.CustomerId,   CAST((CASE WHEN dbo.Sanad.sanadnumber2 = 0 THEN CAST(dbo.Sanad.sanadnumber1 AS varchar(10))    ELSE CAST(dbo.Sanad.sanadnumber1 AS varchar(10)) + '/' + CAST(dbo.Sanad.sanadnumber2 AS varchar(5)) END) AS varchar(15)) AS SanadNumber,    dbo.Status.StatusName, dbo.Users.UserName, dbo.Invoice.InvoiceNumber, dbo.Invoice.InvoiceDate, dbo.Invoice.FNaghd, dbo.Invoice.Bon,    dbo.Invoice.Fcart, dbo.Invoice.FCheck, dbo.Invoice.FNesieh, dbo.Invoice.SubTotalPrice, dbo.Invoice.TotalDiscount, dbo.Invoice.TotalCharge,    (dbo.Invoice.TotalPrice  + ISNULL(dbo.Invoice.SumMaliat, 0) + ISNULL(dbo.Invoice.SumAvarez, 0)) AS TotalPrice,    CAST(dbo.Invoice.TotalProduct AS Varchar(20)) AS TotalProduct, dbo.Invoice.Description, dbo.Invoice.TasviehDate, dbo.Invoice.EndComment,    dbo.Invoice.TimeUser, dbo.Invoice.InvoiceType, dbo.Invoice.HasTasviehDate, ISNULL(dbo.Invoice.SumMaliat, 0) AS SumMaliat,    ISNULL(dbo.Invoice.SumAvarez, 0) AS SumAvarez, dbo.InvoiceItem.InvoiceItemId, dbo.Anbar.AnbarName, dbo.Product.ProductName, dbo.Product.ProductFanniCode,    dbo.InvoiceItem.ProductCode, UOM_1.UOMName AS BaseUOMName, dbo.UOM.UOMName, CONVERT(decimal(18, 6),dbo.InvoiceItem.FewInUOM ) AS FewInUOM,   CONVERT(decimal(18, 6),dbo.InvoiceItem.Few ) AS Few, CONVERT(decimal(18, 6),dbo.InvoiceItem.ProductArea ) AS ProductArea, CONVERT(decimal(18, 6),dbo.InvoiceItem.Price) AS Price,    CONVERT(decimal(18, 6), dbo.InvoiceItem.Price / dbo.InvoiceItem.FewInUOM) AS JozPrice, dbo.InvoiceItem.Vazn, dbo.InvoiceItem.DiscountPercent, dbo.InvoiceItem.DiscountValue, CONVERT(decimal(18, 6),dbo.InvoiceItem.Price - (dbo.InvoiceItem.DiscountValue / dbo.InvoiceItem.Few) ) AS  UnitPriceAfterDiscount, dbo.InvoiceItem.SubTotalPrice AS ItemSubTotalPrice,    (  dbo.InvoiceItem.TotalPrice  + ISNULL(dbo.InvoiceItem.Maliat, 0) + ISNULL(dbo.InvoiceItem.Avarez, 0)) AS ItemTotalPrice,    dbo.InvoiceItem.Description AS ItemDescription, dbo.ProductMainGroup.ProductMainGroupName, dbo.ProductSubGroup.ProductSubGroupName,    ISNULL(dbo.InvoiceItem.Maliat, 0) AS Maliat, ISNULL(dbo.InvoiceItem.Avarez, 0) AS Avarez,   ISNULL(dbo.InvoiceItem.SeriSakht, '') AS SeriSakht,dbo.InvoiceItem.PExpireDate,   dbo.Product.ProductId ,ISNULL(dbo.InvoiceItem.MohlatTasviyeh,0) as MohlatTasviyeh ,ISNULL(dbo.Invoice.MohlatTasviyehRaas,0) as MohlatTasviyehRaas,   ISNULL(dbo.InvoiceItem.FewBox, 0) AS FewBox , dbo.InvoiceItem.ProductArea, dbo.InvoiceItem.Arz, dbo.InvoiceItem.Tool   FROM         dbo.Invoice INNER JOIN   dbo.InvoiceItem ON dbo.Invoice.InvoiceId = dbo.InvoiceItem.InvoiceId INNER JOIN   dbo.Product ON dbo.InvoiceItem.ProductId = dbo.Product.ProductId INNER JOIN   dbo.Anbar ON dbo.InvoiceItem.AnbarId = dbo.Anbar.AnbarId INNER JOIN   dbo.UOM ON dbo.InvoiceItem.UOMId = dbo.UOM.UOMId INNER JOIN   dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN   dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId INNER JOIN   dbo.UOM AS UOM_1 ON dbo.InvoiceItem.BaseUOMId = UOM_1.UOMId INNER JOIN   dbo.Sanad ON dbo.Invoice.SanadId = dbo.Sanad.SanadId INNER JOIN   dbo.Users ON dbo.Invoice.UserId = dbo.Users.UserId INNER JOIN   dbo.Status ON dbo.Invoice.StatusId = dbo.Status.StatusId LEFT OUTER JOIN   dbo.Customer ON dbo.Invoice.CustomerId = dbo.Customer.CustomerId ";
            cm.CommandText += ctext;
            cm.CommandText += " Order By dbo.InvoiceItem.InvoiceItemId ";
            cn.Open();
            // The adapter makes its own command from the text and the open connection, so the
            // parameters must be added to SelectCommand.
            System.Data.SqlClient.SqlDataAdapter _SqlDataAdapter = new System.Data.SqlClient.SqlDataAdapter(cm.CommandText, cn);
            // The char type is sent as a one-character string to match the SQL comparison.
            _SqlDataAdapter.SelectCommand.Parameters.AddWithValue("@InvoiceType", myInvoice.InvoiceType.ToString());
            _SqlDataAdapter.SelectCommand.Parameters.AddWithValue("@InvoiceId", myInvoice.InvoiceId);
            Telbelor.WinUI.Forms.DataSet.Invoice_DataSet myInvoice_DataSet = new Telbelor.WinUI.Forms.DataSet.Invoice_DataSet();

            // Fill maps result columns to the typed InvoiceDT table by name. UnitMoadel is not in
            // the query and is filled by the loop below.
            _SqlDataAdapter.Fill(myInvoice_DataSet.Tables["InvoiceDT"]);

            // Runs over every item row after the fill. FixedMyNumber formats the product before
            // the unit name is appended.
            for (int i = 0; i < myInvoice_DataSet.Tables["InvoiceDT"].Rows.Count; i++)
            {
                // The equivalent unit is Few * FewInUOM followed by the base unit name. For
                // example, 3 units of 12 in "Piece" gives "36  Piece".
                myInvoice_DataSet.Tables["InvoiceDT"].Rows[i]["UnitMoadel"] = m_CommonDA.FixedMyNumber((Convert.ToDecimal(myInvoice_DataSet.Tables["InvoiceDT"].Rows[i]["Few"]) * Convert.ToDecimal(myInvoice_DataSet.Tables["InvoiceDT"].Rows[i]["FewInUOM"])).ToString()) + "  " + Convert.ToString(myInvoice_DataSet.Tables["InvoiceDT"].Rows[i]["BaseUOMName"]);
            }

            Telbelor.DA.Product_Serial_InvoiceDA m_Product_Serial_InvoiceDA = new Telbelor.DA.Product_Serial_InvoiceDA();

            System.Data.DataSet _ProductSerial_DataSet = new System.Data.DataSet();
            _ProductSerial_DataSet = m_Product_Serial_InvoiceDA.FindAllSeialOfInvoice(" WHERE (dbo.Product_Serial_Invoice.InvoiceId =" + myInvoice.InvoiceId + " ) ");

            string _RowDCr = "";
            // _Rp3 and _Rp4 hold the product and invoice id of the group being built, and _Rp5
            // walks the serial rows.
            int _Rp3 = 0, _Rp4 = 0, _Rp5 = 0;
            // Serial rows are merged into one description per run of consecutive rows with the
            // same product and invoice. This relies on the order returned by the serial lookup: a
            // product whose rows are not adjacent gets more than one description row. Each serial
            // is followed by " , ", and when the serial has a description it is written as "serial
            // - description".
            if (_ProductSerial_DataSet.Tables["Product_Serial"].Rows.Count > 0)
            {
                // Each group's text starts with a fixed prefix. Because of that prefix, an empty
                // _RowDCr after the loop can only mean there were no serial rows.
                _RowDCr = "سریال ( ها ) : ";
                _Rp3 = Convert.ToInt32(_ProductSerial_DataSet.Tables["Product_Serial"].Rows[0]["ProductId"]);
                _Rp4 = Convert.ToInt32(_ProductSerial_DataSet.Tables["Product_Serial"].Rows[0]["InvoiceId"]);
                if (Convert.ToString(_ProductSerial_DataSet.Tables["Product_Serial"].Rows[0]["Description"]) == "")
                {
                    _RowDCr = _RowDCr + Convert.ToString(_ProductSerial_DataSet.Tables["Product_Serial"].Rows[0]["ProductSerial"]) + " , ";
                }
                else
                {
                    _RowDCr = _RowDCr + Convert.ToString(_ProductSerial_DataSet.Tables["Product_Serial"].Rows[0]["ProductSerial"]) + " - " + Convert.ToString(_ProductSerial_DataSet.Tables["Product_Serial"].Rows[0]["Description"]) + " , ";
                }
            }
            // Starts at 1 because row 0 opened the first group above. With zero or one serial rows
            // the loop body never runs.
            for (_Rp5 = 1; _Rp5 < _ProductSerial_DataSet.Tables["Product_Serial"].Rows.Count; _Rp5++)
            {
                // For example, rows (product 5, S1), (5, S2), (7, S3) give a product 5 row holding
                // "S1 , S2 , " once the product 7 row is reached. The product 7 group is added
                // after the loop.
                if (_Rp3 == Convert.ToInt32(_ProductSerial_DataSet.Tables["Product_Serial"].Rows[_Rp5]["ProductId"]) && _Rp4 == Convert.ToInt32(_ProductSerial_DataSet.Tables["Product_Serial"].Rows[_Rp5]["InvoiceId"]))
                {
                    if (Convert.ToString(_ProductSerial_DataSet.Tables["Product_Serial"].Rows[_Rp5]["Description"]) == "")
                    {
                        _RowDCr = _RowDCr + Convert.ToString(_ProductSerial_DataSet.Tables["Product_Serial"].Rows[_Rp5]["ProductSerial"]) + " , ";
                    }
                    else
                    {
                        _RowDCr = _RowDCr + Convert.ToString(_ProductSerial_DataSet.Tables["Product_Serial"].Rows[_Rp5]["ProductSerial"]) + " - " + Convert.ToString(_ProductSerial_DataSet.Tables["Product_Serial"].Rows[_Rp5]["Description"]) + " , ";
                    }
                }
                else
                {
                    // A change of product or invoice closes the current group into a ProductSerial
                    // row before the new group starts with this row's serial.
                    System.Data.DataRow _Row = myInvoice_DataSet.Tables["ProductSerial"].NewRow();
                    _Row["InvoiceId"] = _Rp4;
                    _Row["ProductId"] = _Rp3;
                    _Row["ProductSerialDescription"] = _RowDCr;
                    myInvoice_DataSet.Tables["ProductSerial"].Rows.Add(_Row);
                    _RowDCr = "سریال ( ها ) : ";
                    _Rp3 = Convert.ToInt32(_ProductSerial_DataSet.Tables["Product_Serial"].Rows[_Rp5]["ProductId"]);
                    _Rp4 = Convert.ToInt32(_ProductSerial_DataSet.Tables["Product_Serial"].Rows[_Rp5]["InvoiceId"]);
                    if (Convert.ToString(_ProductSerial_DataSet.Tables["Product_Serial"].Rows[_Rp5]["Description"]) == "")
                    {
                        _RowDCr = _RowDCr + Convert.ToString(_ProductSerial_DataSet.Tables["Product_Serial"].Rows[_Rp5]["ProductSerial"]) + " , ";
                    }
                    else
                    {
                        _RowDCr = _RowDCr + Convert.ToString(_ProductSerial_DataSet.Tables["Product_Serial"].Rows[_Rp5]["ProductSerial"]) + " - " + Convert.ToString(_ProductSerial_DataSet.Tables["Product_Serial"].Rows[_Rp5]["Description"]) + " , ";
                    }
                }
            }
            // Adds the last open group of serials. If there are no serial rows, the text is still
            // empty and no row is added.
            if (_RowDCr != "")
            {
                // The last group is added here because the loop only adds a group when the next
                // one begins.
                System.Data.DataRow _Row = myInvoice_DataSet.Tables["ProductSerial"].NewRow();
                _Row["InvoiceId"] = _Rp4;
                _Row["ProductId"] = _Rp3;
                _Row["ProductSerialDescription"] = _RowDCr;
                myInvoice_DataSet.Tables["ProductSerial"].Rows.Add(_Row);
            }

            // The inner join with CustomerMandeh means a customer with no row there returns
            // nothing, which leaves CustomerDT empty.
            cm.CommandText = "SELECT     TOP (100) PERCENT dbo.Customer.CustomerId,  FirstName+' '+ LastName AS CustomerName, CustomerCode, AliasName, Address, OfficeTel, OfficeMobile, FaxNo, EconomicCode,  NationCode, Email,  WebSite , dbo.CustomerMandeh.Mandeh,ISNULL(CodePosti,'') as CodePosti  FROM         dbo.Customer INNER JOIN  dbo.CustomerMandeh ON dbo.Customer.CustomerId = dbo.CustomerMandeh.CustomerId Where ( dbo.Customer.CustomerId = @CustomerId) ";
            cm.CommandText += " Order By dbo.Customer.CustomerId ";
            _SqlDataAdapter = new System.Data.SqlClient.SqlDataAdapter(cm.CommandText, cn);
            _SqlDataAdapter.SelectCommand.Parameters.AddWithValue("@CustomerId", myInvoice.CustomerId);
            // A timeout of 0 lets the fill wait with no limit.
            _SqlDataAdapter.SelectCommand.CommandTimeout = 0;
            _SqlDataAdapter.Fill(myInvoice_DataSet.Tables["CustomerDT"]);

            if (Telbelor.WinUI.Forms.SplashForm._Kit.IndexOf("PakhsheSard") > 0)
            {
                // The same DriverNameShow setting also controls whether the driver footer is
                // shown.
                bool _ShowDriver = m_InvoicePrintSettingDA.GetBoolByName("DriverNameShow");
                if (_ShowDriver)
                {
                    // This driver query has no invoice filter, so the driver table gets every
                    // driver-invoice link. It only runs when the kit has "PakhsheSard" after
                    // position 0 and the driver name is set to show.
                    cm.CommandText = "SELECT     dbo.DriverInvoice.DriverId,  dbo.DriverInvoiceItem.InvoiceId, dbo.Customer.FullName AS DriverName   FROM         dbo.DriverInvoice INNER JOIN   dbo.DriverInvoiceItem ON dbo.DriverInvoice.DriverInvoiceId = dbo.DriverInvoiceItem.DriverInvoiceId LEFT OUTER JOIN   dbo.Customer ON dbo.Customer.CustomerId = dbo.DriverInvoice.DriverId ";
                    _SqlDataAdapter = new System.Data.SqlClient.SqlDataAdapter(cm.CommandText, cn);
                    _SqlDataAdapter.Fill(myInvoice_DataSet.Tables["DriverDT"]);
                }
            }

            // The query has no filter, so InvoiceArmDT receives every row of InvoiceArm.
            cm.CommandText = "SELECT     InvoiceArm As Arm FROM         dbo.InvoiceArm";
            _SqlDataAdapter = new System.Data.SqlClient.SqlDataAdapter(cm.CommandText, cn);
            _SqlDataAdapter.SelectCommand.CommandTimeout = 0;
            _SqlDataAdapter.Fill(myInvoice_DataSet.Tables["InvoiceArmDT"]);


            // The CASE turns the type letter into a caption for the cheque list. An unknown letter
            // gives a single space.
            cm.CommandText = "SELECT     dbo.[Check].CheckId, dbo.[Check].BackNumber, dbo.[Check].SodoorDate, dbo.[Check].SarresidDate, dbo.Banks.BankName,  dbo.[Check].AccountNumber, dbo.[Check].BranchName, dbo.[Check].BranchNumber,  dbo.[Check].CheckNumber, dbo.[Check].Price, dbo.[Check].Comment, dbo.Invoice.InvoiceId, dbo.Customer.FirstName + ' ' + dbo.Customer.LastName AS CustomerName, CAST((CASE WHEN dbo.Invoice.InvoiceType = 'F' THEN 'فاکتور فروش'             WHEN dbo.Invoice.InvoiceType = 'K' THEN 'فاکتور خرید'             WHEN dbo.Invoice.InvoiceType= 'X' THEN 'فاکتور برگشت از خرید'             WHEN dbo.Invoice.InvoiceType = 'Y' THEN 'فاکتور برگشت از فروش'             WHEN dbo.Invoice.InvoiceType = 'Z' THEN 'فاکتور ضایعات'             WHEN dbo.Invoice.InvoiceType = 'Q' THEN 'فاکتور مصرفی'             WHEN dbo.Invoice.InvoiceType = 'R' THEN 'فاکتور رستوران'             ELSE ' ' END) AS varchar(50)) AS InvoiceType, dbo.Invoice.InvoiceNumber  FROM         dbo.Invoice INNER JOIN     dbo.SanadIndex ON dbo.Invoice.InvoiceId = dbo.SanadIndex.InvoiceId INNER JOIN     dbo.[Check] ON dbo.SanadIndex.CheckId = dbo.[Check].CheckId INNER JOIN     dbo.Customer ON dbo.Invoice.CustomerId = dbo.Customer.CustomerId INNER JOIN     dbo.Banks ON dbo.[Check].BankId = dbo.Banks.BankId    Where (dbo.Invoice.InvoiceId = @InvoiceId) ";
            cm.CommandText += " Order By dbo.Invoice.InvoiceId ";
            _SqlDataAdapter = new System.Data.SqlClient.SqlDataAdapter(cm.CommandText, cn);
            _SqlDataAdapter.SelectCommand.Parameters.AddWithValue("@InvoiceId", myInvoice.InvoiceId);
            _SqlDataAdapter.SelectCommand.CommandTimeout = 0;
            _SqlDataAdapter.Fill(myInvoice_DataSet.Tables["CheckDT"]);

            Telbelor.DA.InvoiceVasetehDA m_InvoiceVasetehDA = new Telbelor.DA.InvoiceVasetehDA();
            // Each DTO is copied into VasetehDT with only its name and invoice id.
            IList<Telbelor.Model.DTO.InvoiceVasetehDTO> _list = m_InvoiceVasetehDA.FindDTO(" WHERE (dbo.InvoiceVaseteh.InvoiceId = " + myInvoice.InvoiceId + ") ");

            int _Ri;
            for (_Ri = 0; _Ri < _list.Count; _Ri++)
            {
                System.Data.DataRow _Row = myInvoice_DataSet.Tables["VasetehDT"].NewRow();
                _Row["VasetehName"] = _list[_Ri].CustomerName;
                _Row["InvoiceId"] = _list[_Ri].InvoiceId;
                myInvoice_DataSet.Tables["VasetehDT"].Rows.Add(_Row);
            }


            // Adjustment type 1 rows fill the additions subreport and type 2 rows fill the
            // deductions subreport.
            cm.CommandText = "SELECT     dbo.InvoiceAdjustment.InvoiceId,  dbo.Adjustment.AdjustmentAliasName, dbo.InvoiceAdjustment.Amount,  dbo.InvoiceAdjustment.CommentLine  FROM         dbo.InvoiceAdjustment INNER JOIN      dbo.Adjustment ON dbo.InvoiceAdjustment.AdjustmentId = dbo.Adjustment.AdjustmentId  WHERE     (dbo.Adjustment.AdjustmentTypeId = 1)  AND  (dbo.InvoiceAdjustment.InvoiceId = @InvoiceId) ";
            _SqlDataAdapter = new System.Data.SqlClient.SqlDataAdapter(cm.CommandText, cn);
            _SqlDataAdapter.SelectCommand.Parameters.AddWithValue("@InvoiceId", myInvoice.InvoiceId);
            _SqlDataAdapter.SelectCommand.CommandTimeout = 0;
            _SqlDataAdapter.Fill(myInvoice_DataSet.Tables["EzafatDT"]);

            // Same query as above with adjustment type 2, filling KosooratDT.
            cm.CommandText = "SELECT     dbo.InvoiceAdjustment.InvoiceId,  dbo.Adjustment.AdjustmentAliasName, dbo.InvoiceAdjustment.Amount,  dbo.InvoiceAdjustment.CommentLine  FROM         dbo.InvoiceAdjustment INNER JOIN      dbo.Adjustment ON dbo.InvoiceAdjustment.AdjustmentId = dbo.Adjustment.AdjustmentId  WHERE     (dbo.Adjustment.AdjustmentTypeId = 2)  AND  (dbo.InvoiceAdjustment.InvoiceId = @InvoiceId) ";
            _SqlDataAdapter = new System.Data.SqlClient.SqlDataAdapter(cm.CommandText, cn);
            _SqlDataAdapter.SelectCommand.Parameters.AddWithValue("@InvoiceId", myInvoice.InvoiceId);
            _SqlDataAdapter.SelectCommand.CommandTimeout = 0;
            _SqlDataAdapter.Fill(myInvoice_DataSet.Tables["KosooratDT"]);


            // The connection stays open only while the fills run. It is closed before the data is
            // checked or bound.
            cn.Close();
            cm.Dispose();

            // The empty-result check comes after every query has run, and the connection is
            // already closed at this point.
            if (myInvoice_DataSet.Tables["InvoiceDT"].Rows.Count == 0)
            {
                // The message is shown and the method returns before any data is bound or anything
                // is printed.
                System.Windows.Forms.MessageBox.Show("هیچ داده ای برای نمایش یافت نشد");
                return;
            }

            //کنترل نال یا خالی
            for (int i = 0; i < myInvoice_DataSet.Tables["InvoiceDT"].Rows.Count; i++)
            {
                // Blank string cells become "---" and blank decimal cells become 0 before binding.
                // Blank cells of other types are left as they are.
                for (int J = 0; J < myInvoice_DataSet.Tables["InvoiceDT"].Columns.Count; J++)
                {
                    // DBNull.ToString() gives an empty string, so null cells are caught by this
                    // test as well as blank strings. A null Description becomes "---" and a null
                    // decimal becomes 0.
                    if (myInvoice_DataSet.Tables["InvoiceDT"].Rows[i][J].ToString().Trim() == "")
                    {
                        // A cell is tested against both types separately. A cell of any other type
                        // matches neither test and is left as it is.
                        if (myInvoice_DataSet.Tables["InvoiceDT"].Columns[J].DataType == typeof(System.String))
                        {
                            myInvoice_DataSet.Tables["InvoiceDT"].Rows[i][J] = "---";
                        }
                        if (myInvoice_DataSet.Tables["InvoiceDT"].Columns[J].DataType == typeof(System.Decimal))
                        {
                            myInvoice_DataSet.Tables["InvoiceDT"].Rows[i][J] = 0;
                        }
                    }
                }
            }

            //پرنت گرفتن
            CrystalReport.SetDataSource(myInvoice_DataSet);
            // Parameter values are set only after the data source is attached, so every parameter
            // below is given after binding.
            CrystalReport.SetParameterValue("Sarbarg1", m_InvoicePrintSettingDA.GetStringLowByName("SarTitrOne"));
            CrystalReport.SetParameterValue("Sarbarg2", m_InvoicePrintSettingDA.GetStringLowByName("SarTitrTwo"));
            CrystalReport.SetParameterValue("TarafHesabTitle", m_InvoicePrintSettingDA.GetStringLowByName("TitleOfCustomer"));
            // tfactor is the title chosen by invoice type earlier, and it is empty for a type
            // letter outside the switch.
            CrystalReport.SetParameterValue("InvoiceType", tfactor);
            CrystalReport.SetParameterValue("CurencyText", m_InvoicePrintSettingDA.GetStringLowByName("UnitMali"));

            // The report also receives the current-balance switch as a boolean parameter.
            CrystalReport.SetParameterValue("MandehHesabTafkik", _MandehTafsil);
            CrystalReport.SetParameterValue("VasetehTitle", m_InvoicePrintSettingDA.GetStringLowByName("TitleOfVaseteh"));
            CrystalReport.SetParameterValue("DriverTitle", m_InvoicePrintSettingDA.GetStringLowByName("TitleOfDriver"));

            CrystalReport.SetParameterValue("MohreKharidar", m_InvoicePrintSettingDA.GetStringLowByName("TitleOfKharidEmza"));
            CrystalReport.SetParameterValue("MohreForoshandeh", m_InvoicePrintSettingDA.GetStringLowByName("TitleOfForoshEmza"));
            CrystalReport.SetParameterValue("SaderKonandeh", m_InvoicePrintSettingDA.GetStringLowByName("TitleOfUser"));
            CrystalReport.SetParameterValue("Tozihate1", m_InvoicePrintSettingDA.GetStringLowByName("InvoiceCommentOne"));
            // The second and third comments are read with GetStringBigByName, and only the third
            // is trimmed.
            CrystalReport.SetParameterValue("Tozihate2", m_InvoicePrintSettingDA.GetStringBigByName("InvoiceCommentTwo"));
            CrystalReport.SetParameterValue("Tozihate3", m_InvoicePrintSettingDA.GetStringBigByName("InvoiceComment3").Trim());
            // True only when the barcode entry was present and marked to show.
            CrystalReport.SetParameterValue("RowBarcode", _RowBarcodeShow);


            // Each column's text colour is passed to the report as three parameters for its red,
            // green and blue parts, named after the field with "FR", "FG" and "FB" added. Each
            // stored column needs matching parameters in the report.
            for (RowIndex = 0; RowIndex < AdPrintDT.Count; RowIndex++)
            {
                // For example, a column stored as Color.Red.ToArgb() gives FR 255, FG 0 and FB 0.
                CrystalReport.SetParameterValue(AdPrintDT[RowIndex].FieldName + "FR", System.Drawing.Color.FromArgb(AdPrintDT[RowIndex].GhalamForeColorCode).R);
                CrystalReport.SetParameterValue(AdPrintDT[RowIndex].FieldName + "FG", System.Drawing.Color.FromArgb(AdPrintDT[RowIndex].GhalamForeColorCode).G);
                CrystalReport.SetParameterValue(AdPrintDT[RowIndex].FieldName + "FB", System.Drawing.Color.FromArgb(AdPrintDT[RowIndex].GhalamForeColorCode).B);
            }

            // Without the "PakhsheSard" kit, the weight column and its total are hidden and their
            // colour parameters are set to 0. Group footer Section4 is hidden in that case. With
            // the kit, Section4 is also hidden for any invoice that is not a sales invoice ('F').
            if (Telbelor.WinUI.Forms.SplashForm._Kit.IndexOf("PakhsheSard") < 0)
            {
                CrystalDecisions.CrystalReports.Engine.TextObject M1;

                // The weight caption here is fetched from the header section, while the column
                // loop fetched captions from the detail section.
                M1 = ReportHeaderSection.ReportObjects["Vazn1"] as CrystalDecisions.CrystalReports.Engine.TextObject;
                myField = DetailSection.ReportObjects["Vazn"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                M1.ObjectFormat.EnableSuppress = true;
                myField.ObjectFormat.EnableSuppress = true;
                TotalVazn.ObjectFormat.EnableSuppress = true;
                // These zeros replace the colour values set in the loop above, because the last
                // SetParameterValue for a name is the one that holds.
                CrystalReport.SetParameterValue("VaznFR", 0);
                CrystalReport.SetParameterValue("VaznFG", 0);
                CrystalReport.SetParameterValue("VaznFB", 0);
                // Without the kit, the section fetched as Section4 is hidden for every invoice
                // type.
                GroupFooterSection.SectionFormat.EnableSuppress = true;
            }
            else if (myInvoice.InvoiceType != 'F')
            {
                // With the kit, only sales invoices ('F') keep this section visible.
                GroupFooterSection.SectionFormat.EnableSuppress = true;
            }


            // Without the "ProductFanniCode" kit, the fanni code column and its caption are hidden
            // and its colour parameters are set to 0.
            if (Telbelor.WinUI.Forms.SplashForm._Kit.IndexOf("ProductFanniCode") < 0)
            {
                CrystalDecisions.CrystalReports.Engine.TextObject M1;

                M1 = ReportHeaderSection.ReportObjects["ProductFanniCode1"] as CrystalDecisions.CrystalReports.Engine.TextObject;
                myField = DetailSection.ReportObjects["ProductFanniCode"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                M1.ObjectFormat.EnableSuppress = true;
                myField.ObjectFormat.EnableSuppress = true;
                CrystalReport.SetParameterValue("ProductFanniCodeFR", 0);
                CrystalReport.SetParameterValue("ProductFanniCodeFG", 0);
                CrystalReport.SetParameterValue("ProductFanniCodeFB", 0);

            }
            // Unlike the kit tests, the expiry date column depends on the ShowEnghezaKharidInvoice
            // setting.
            if (!m_SoftwareSettingDA.GetBoolByName("ShowEnghezaKharidInvoice"))
            {
                CrystalDecisions.CrystalReports.Engine.TextObject M;
                M = ReportHeaderSection.ReportObjects["PExpireDate1"] as CrystalDecisions.CrystalReports.Engine.TextObject;
                myField = DetailSection.ReportObjects["PExpireDate"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                M.ObjectFormat.EnableSuppress = true;
                myField.ObjectFormat.EnableSuppress = true;
                CrystalReport.SetParameterValue("PExpireDateFR", 0);
                CrystalReport.SetParameterValue("PExpireDateFG", 0);
                CrystalReport.SetParameterValue("PExpireDateFB", 0);

            }
            // Without the "SerisakhtExpireDate" kit, the production series column is hidden and
            // its colour parameters are set to 0.
            if (Telbelor.WinUI.Forms.SplashForm._Kit.IndexOf("SerisakhtExpireDate") < 0)
            {
                CrystalDecisions.CrystalReports.Engine.TextObject M;
                M = ReportHeaderSection.ReportObjects["SeriSakht1"] as CrystalDecisions.CrystalReports.Engine.TextObject;
                myField = DetailSection.ReportObjects["SeriSakht"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                M.ObjectFormat.EnableSuppress = true;
                myField.ObjectFormat.EnableSuppress = true;
                CrystalReport.SetParameterValue("SeriSakhtFR", 0);
                CrystalReport.SetParameterValue("SeriSakhtFG", 0);
                CrystalReport.SetParameterValue("SeriSakhtFB", 0);

            }


            if (Telbelor.WinUI.Forms.SplashForm._Kit.IndexOf("SerisakhtExpireDate") < 0)
            {
                CrystalDecisions.CrystalReports.Engine.TextObject M;
                M = ReportHeaderSection.ReportObjects["SeriSakht1"] as CrystalDecisions.CrystalReports.Engine.TextObject;
                myField = DetailSection.ReportObjects["SeriSakht"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                M.ObjectFormat.EnableSuppress = true;
                myField.ObjectFormat.EnableSuppress = true;
                CrystalReport.SetParameterValue("SeriSakhtFR", 0);
                CrystalReport.SetParameterValue("SeriSakhtFG", 0);
                CrystalReport.SetParameterValue("SeriSakhtFB", 0);
            }

            // Without the "FewBox" kit, the box count column is hidden. Its total stays hidden
            // because it was never placed.
            if (Telbelor.WinUI.Forms.SplashForm._Kit.IndexOf("FewBox") < 0)
            {
                CrystalDecisions.CrystalReports.Engine.TextObject M;
                M = ReportHeaderSection.ReportObjects["FewBox1"] as CrystalDecisions.CrystalReports.Engine.TextObject;
                myField = DetailSection.ReportObjects["FewBox"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                M.ObjectFormat.EnableSuppress = true;
                myField.ObjectFormat.EnableSuppress = true;
                CrystalReport.SetParameterValue("FewBoxFR", 0);
                CrystalReport.SetParameterValue("FewBoxFG", 0);
                CrystalReport.SetParameterValue("FewBoxFB", 0);

            }
            // Without the "ProductArea" kit, four area-related columns are hidden together, each
            // with its colour parameters set to 0.
            if (Telbelor.WinUI.Forms.SplashForm._Kit.IndexOf("ProductArea") < 0)
            {
                CrystalDecisions.CrystalReports.Engine.TextObject M;
                M = ReportHeaderSection.ReportObjects["ProductArea1"] as CrystalDecisions.CrystalReports.Engine.TextObject;
                myField = DetailSection.ReportObjects["ProductArea"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                M.ObjectFormat.EnableSuppress = true;
                myField.ObjectFormat.EnableSuppress = true;
                CrystalReport.SetParameterValue("ProductAreaFR", 0);
                CrystalReport.SetParameterValue("ProductAreaFG", 0);
                CrystalReport.SetParameterValue("ProductAreaFB", 0);

                // ArzBoresh is never in the built-in column list, so it is only ever hidden here,
                // by kit.
                M = ReportHeaderSection.ReportObjects["ArzBoresh1"] as CrystalDecisions.CrystalReports.Engine.TextObject;
                myField = DetailSection.ReportObjects["ArzBoresh"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                M.ObjectFormat.EnableSuppress = true;
                myField.ObjectFormat.EnableSuppress = true;
                CrystalReport.SetParameterValue("ArzBoreshFR", 0);
                CrystalReport.SetParameterValue("ArzBoreshFG", 0);
                CrystalReport.SetParameterValue("ArzBoreshFB", 0);

                M = ReportHeaderSection.ReportObjects["Arz1"] as CrystalDecisions.CrystalReports.Engine.TextObject;
                myField = DetailSection.ReportObjects["Arz"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                M.ObjectFormat.EnableSuppress = true;
                myField.ObjectFormat.EnableSuppress = true;
                CrystalReport.SetParameterValue("ArzFR", 0);
                CrystalReport.SetParameterValue("ArzFG", 0);
                CrystalReport.SetParameterValue("ArzFB", 0);


                M = ReportHeaderSection.ReportObjects["Tool1"] as CrystalDecisions.CrystalReports.Engine.TextObject;
                myField = DetailSection.ReportObjects["Tool"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                M.ObjectFormat.EnableSuppress = true;
                myField.ObjectFormat.EnableSuppress = true;
                CrystalReport.SetParameterValue("ToolFR", 0);
                CrystalReport.SetParameterValue("ToolFG", 0);
                CrystalReport.SetParameterValue("ToolFB", 0);
            }

            // The caller's flag can hide the final balance footer even when the TotalPrice column
            // turned it on.
            if (!_ShowEndMandehInPrint)
            {
                CrystalReport.GroupFooterSection6.SectionFormat.EnableSuppress = true;
            }

            // No page break is forced after the stamp footer.
            CrystalReport.GroupFooterSection_Mohr.SectionFormat.EnableNewPageAfter = false;

            try
            {
                // Prints one uncollated copy. A start and end page of 0 means every page.
                CrystalReport.PrintToPrinter(1, false, 0, 0);
                // These calls run only when printing succeeds. On an exception the catch block
                // runs instead.
                CrystalReport.Close();
                CrystalReport.Dispose();

                // A forced collection followed by a wait for pending finalizers blocks the method
                // until those finalizers have run.
                GC.Collect();
                GC.WaitForPendingFinalizers();

            }
            catch (System.Exception ex)
            {
                // Print errors are shown to the user and not rethrown, so the caller cannot tell
                // whether printing succeeded.
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
            finally
            {


                // The finally block runs after the print attempt whether or not it threw, and
                // drops both dataset references.
                _ProductSerial_DataSet = null;
                myInvoice_DataSet = null;

            }
        }

    }

}
