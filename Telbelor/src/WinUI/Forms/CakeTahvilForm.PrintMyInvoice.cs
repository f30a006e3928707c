/*
 * Prints one invoice through a Crystal report, in two phases inside PrintMyInvoice. First it
 * reshapes the report from stored settings: the printer, paper and margins for this workstation,
 * fonts and colours, which header, footer and column objects show, and each object's position in
 * twips against the page content width w. Then it queries the invoice, items, serials, customer,
 * drivers, cheques, intermediaries and adjustments into one typed DataSet, tidies blank cells,
 * binds the data, sets the parameters and prints. Settings come through the form's reader fields
 * and the static kit string on SplashForm. Layout must finish before binding, binding before
 * parameters, and printing comes last.
 */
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
using Janus.Windows.GridEX;
using Telbelor.DA;
using Telbelor.DA.PrintDA;
using Telbelor.Model.Data.PrintDATA;
using Telbelor.Model.DTO;
using Telbelor.WinUI.Forms.DataSet;
using Telbelor.WinUI.Forms.ReportsForm;

namespace Telbelor.WinUI.Forms
{
    public partial class CakeTahvilForm : BaseForm1
    {
        /// <summary>
        /// Prints myInvoice. Its InvoiceType, InvoiceId and CustomerId select every row fetched
        /// below. _ShowEndMandehInPrint is read only near the end, where a false value hides the
        /// final-balance footer even after the TotalPrice column has revealed it. One copy goes
        /// straight to the printer stored for this workstation, with no preview. The method returns
        /// early with a message when the invoice has no item rows. A printing error is shown in a
        /// message box and is not passed on to the caller.
        /// </summary>
        private void PrintMyInvoice(InvoiceData myInvoice, bool _ShowEndMandehInPrint)
        {
            // The per-workstation defaults reader is created on first use and kept in the form
            // field, so later prints from the same form reuse that instance.
            if (m_MyPcDefaultDA == null)
                m_MyPcDefaultDA = new MyPcDefaultDA();
            // A new report instance is built on every call. Each layout change below alters only
            // this instance and never the report design, so nothing carries over from one print to
            // the next. The instance is closed and disposed after a successful print.
            Invoice1_CrystalReport cr = new Invoice1_CrystalReport();
            // Objects are fetched from these sections and from the subreport by name, then cast
            // with "as" to the expected Crystal object type. The names and types used throughout
            // this method must therefore match the report design exactly. Section2 holds the page
            // header objects and the column titles. Section3 holds the item cells and the footer
            // objects.
            CrystalDecisions.CrystalReports.Engine.Section Section2 = cr.ReportDefinition.Sections["Section2"];
            CrystalDecisions.CrystalReports.Engine.Section Section3 = cr.ReportDefinition.Sections["Section3"];
            CrystalDecisions.CrystalReports.Engine.Section Section4 = cr.ReportDefinition.Sections["Section4"];
            int RowHeight = m_SoftwareSettingDA.GetIdByName("RowHeight");
            // A stored value of 0 is treated as unset. The default is written back so that later
            // reads and the settings screen see 7.
            if (RowHeight == 0)
            {
                RowHeight = 7;
                m_SoftwareSettingDA.UpdateId("RowHeight", RowHeight);
            }
            // Section heights are in twips, and 55 twips is close to one millimetre. RowHeight is
            // in those units, with 20 twips taken off. The default of 7 gives 7 * 55 - 20 = 365.
            Section3.Height = RowHeight * 55 - 20;
            // A new PrinterSettings reflects the system default printer. Its printer name and
            // default paper are used only on the first run for this host, to seed the stored
            // defaults.
            System.Drawing.Printing.PrinterSettings settings = new System.Drawing.Printing.PrinterSettings();
            // pd is never printed. It is used only to read the paper-size list of the chosen
            // printer, so that the stored paper name can be matched to a size the report accepts.
            PrintDocument pd = new PrintDocument();
            string DefaultPrinterName = "";
            string DefaultPaperSize = "";
            // Printer and paper defaults are stored per workstation. The key is the host name,
            // trimmed and lowercased, so the same machine always finds its own row whatever case
            // the name is reported in.
            DefaultPrinterName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "DefaultPrinterName");
            DefaultPaperSize = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "DefaultPaperSize");
            // Both values are seeded only when no printer is stored yet. On this first run the
            // system default printer and its default paper are saved for this host. If a printer
            // is stored but the paper name is empty, the paper stays empty and no paper size
            // matches below.
            if (DefaultPrinterName == "")
            {
                DefaultPrinterName = settings.DefaultPageSettings.PrinterSettings.PrinterName;
                m_MyPcDefaultDA.UpdateString(Dns.GetHostName().Trim().ToLower(), "DefaultPrinterName", DefaultPrinterName);

                DefaultPaperSize = settings.DefaultPageSettings.PaperSize.PaperName;
                m_MyPcDefaultDA.UpdateString(Dns.GetHostName().Trim().ToLower(), "DefaultPaperSize", DefaultPaperSize);
            }
            // The listing document and the report both point at the same stored printer. The
            // paper-size search below therefore looks at the sizes of the printer that will
            // actually print the report.
            pd.PrinterSettings.PrinterName = DefaultPrinterName;
            cr.PrintOptions.PrinterName = DefaultPrinterName;
            // All four margins are filled in before the single ApplyPageMargins call. Every margin
            // value is a stored setting multiplied by 55, except for the fixed parts.
            CrystalDecisions.Shared.PageMargins pm = new CrystalDecisions.Shared.PageMargins();
            // Margin settings are stored in units of 55 twips. A value of 2 gives 110 twips.
            pm.topMargin = m_SoftwareSettingDA.GetIdByName("TopMargin") * 55;
            // The right margin always includes a fixed 275 twips before the stored setting is
            // added. For example, RightMargin = 3 gives 275 + 165 = 440. The left margin is always
            // exactly 275.
            pm.rightMargin = 275 + m_SoftwareSettingDA.GetIdByName("RightMargin") * 55;
            pm.leftMargin = 275;
            // The bottom margin comes from the setting named BottomHeight, again in steps of 55
            // twips. For example, a stored value of 4 gives 220 twips.
            pm.bottomMargin = m_SoftwareSettingDA.GetIdByName("BottomHeight") * 55;
            cr.PrintOptions.ApplyPageMargins(pm);
            // i is declared here and not inside a loop because it is reused. It first walks the
            // paper sizes. Later it walks the column list, and its value when that loop stops is
            // read by the cleanup loop after it.
            int i, pkind;
            // The stored paper is matched by its display name against the printer's list of paper
            // sizes. The match is exact and case-sensitive, and the first match wins.
            for (i = 0; i < pd.PrinterSettings.PaperSizes.Count; i++)
            {
                pkind = 0;
                if (pd.PrinterSettings.PaperSizes[i].PaperName == DefaultPaperSize)
                {
                    // The matched paper's raw kind (RawKind) is cast straight to the Crystal paper
                    // size. If no paper name matches DefaultPaperSize, the report keeps its own
                    // paper size. pkind is reset on every pass and is used only on a match.
                    pkind = Convert.ToInt32(
                        pd.PrinterSettings.PaperSizes[i].RawKind
                    );
                    cr.PrintOptions.PaperSize = (CrystalDecisions.Shared.PaperSize)pkind;
                    break;
                }
            }
            // The paper source is left to the printer so that it chooses the tray itself. Only the
            // paper size and the orientation are forced.
            cr.PrintOptions.PaperSource = CrystalDecisions.Shared.PaperSource.Auto;

            // Any value other than false for the Landscape setting gives landscape. Orientation
            // changes PageContentWidth, so it must be set before w is read.
            if (m_SoftwareSettingDA.GetBoolByName("Landscape") == false)
                cr.PrintOptions.PaperOrientation = CrystalDecisions.Shared.PaperOrientation.Portrait;
            else
                cr.PrintOptions.PaperOrientation = CrystalDecisions.Shared.PaperOrientation.Landscape;

            // w is read only after the margins, paper size and orientation have been applied,
            // because PageContentWidth is computed from them. Every horizontal position below is
            // derived from this value, so moving any of those settings after this line shifts the
            // whole layout.
            int w = cr.PrintOptions.PageContentWidth;

            // Arm2 is pinned to the right content edge with a 10-twip inset. For example, w =
            // 10000 and Width = 1500 give Left = 8490. Only HasArm decides whether it is shown;
            // its position is set either way.
            CrystalDecisions.CrystalReports.Engine.BlobFieldObject Arm2 = Section2.ReportObjects["Arm2"] as CrystalDecisions.CrystalReports.Engine.BlobFieldObject;
            Arm2.Left = w - Arm2.Width - 10;
            Arm2.ObjectFormat.EnableSuppress = ! m_InvoicePrintSettingDA.GetBoolByName("HasArm");

            CrystalDecisions.CrystalReports.Engine.FieldObject Sarbarg1 = Section2.ReportObjects["Sarbarg1"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            // The title is centred within the content width. For example, w = 10000 and Width =
            // 4000 give Left = 3000. An object wider than the page is pinned at 0.
            if (w - Sarbarg1.Width >= 0)
                Sarbarg1.Left = (w - Sarbarg1.Width) / 2;
            else
                Sarbarg1.Left = 0;
            // Centre alignment inside the object keeps the text centred even when the object has
            // been pinned at 0 because it is wider than the page.
            Sarbarg1.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;

            // The colour is stored as one packed ARGB integer and unpacked by Color.FromArgb. The
            // alpha byte is part of the stored value, so the stored number decides both
            // transparency and hue.
            Sarbarg1.Color =Color.FromArgb(m_InvoicePrintSettingDA.GetIdByName("SarTitrOneColorCode"));
            FontStyle Sarbarg1FontStyle = FontStyle.Regular;
            // Style keywords are applied in a fixed order. "bold" replaces the style, and
            // "regular" then resets it, so text containing both ends up not bold. Italic,
            // strikeout and underline are added on top afterwards. Matching is by substring, so
            // any text that contains a keyword counts.
            if (m_InvoicePrintSettingDA.GetStringLowByName("SarTitrOneFontStyle").ToLower().IndexOf("bold") >= 0)
                Sarbarg1FontStyle = FontStyle.Bold;
            if (m_InvoicePrintSettingDA.GetStringLowByName("SarTitrOneFontStyle").ToLower().IndexOf("regular") >= 0)
                Sarbarg1FontStyle = FontStyle.Regular;
            if (m_InvoicePrintSettingDA.GetStringLowByName("SarTitrOneFontStyle").ToLower().IndexOf("italic") >= 0)
                Sarbarg1FontStyle = Sarbarg1FontStyle | FontStyle.Italic;
            if (m_InvoicePrintSettingDA.GetStringLowByName("SarTitrOneFontStyle").ToLower().IndexOf("strikeout") >= 0)
                Sarbarg1FontStyle = Sarbarg1FontStyle | FontStyle.Strikeout;
            if (m_InvoicePrintSettingDA.GetStringLowByName("SarTitrOneFontStyle").ToLower().IndexOf("underline") >= 0)
                Sarbarg1FontStyle = Sarbarg1FontStyle | FontStyle.Underline;

            // As with the description, comment-three and stamp fonts further down, this font falls
            // back to the default when the stored name is empty or the size is 0.
            string SarTitrOneFontName = m_InvoicePrintSettingDA.GetStringLowByName("SarTitrOneFontName");
            float SarTitrOneFontSize = m_InvoicePrintSettingDA.GetFloatByName("SarTitrOneFontSize");
            Font f;
            if (SarTitrOneFontName == "" || SarTitrOneFontSize == 0)
                f = new Font("B Tehran", 12, FontStyle.Bold);
            else
                f = new Font(SarTitrOneFontName, SarTitrOneFontSize, Sarbarg1FontStyle);
            // ApplyFont applies the chosen Font to the report object. The report keeps no link to
            // the local variable f, which is why f can be reused for each object that follows.
            Sarbarg1.ApplyFont(f);


            // A stored value of 0 counts as unset. The default of 20 is saved, so the height below
            // becomes 20 * 55 = 1100 twips.
            int ReportTitrHeight = m_SoftwareSettingDA.GetIdByName("ReportTitrHeight");
            if (ReportTitrHeight == 0)
            {
                ReportTitrHeight = 20;
                m_SoftwareSettingDA.UpdateId("ReportTitrHeight", ReportTitrHeight);
            }
            // Both title lines read this same setting for their height, so they always stay the
            // same height.
            Sarbarg1.Height = m_SoftwareSettingDA.GetIdByName("ReportTitrHeight") * 55;


            // The second title line follows the same centring rule as the first: it is centred in
            // w, or pinned at 0 when it is wider than the page.
            CrystalDecisions.CrystalReports.Engine.FieldObject Sarbarg2 = Section2.ReportObjects["Sarbarg2"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            if (w - Sarbarg2.Width >= 0)
                Sarbarg2.Left = (w - Sarbarg2.Width) / 2;
            else
                Sarbarg2.Left = 0;
            Sarbarg2.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;
            Sarbarg2.Color = Color.FromArgb(m_InvoicePrintSettingDA.GetIdByName("SarTitrTwoColorCode"));
            FontStyle Sarbarg2FontStyle = FontStyle.Regular;
            if (m_InvoicePrintSettingDA.GetStringLowByName("SarTitrTwoFontStyle").ToLower().IndexOf("bold") >= 0)
                Sarbarg2FontStyle = FontStyle.Bold;
            if (m_InvoicePrintSettingDA.GetStringLowByName("SarTitrTwoFontStyle").ToLower().IndexOf("regular") >= 0)
                Sarbarg2FontStyle = FontStyle.Regular;
            if (m_InvoicePrintSettingDA.GetStringLowByName("SarTitrTwoFontStyle").ToLower().IndexOf("italic") >= 0)
                Sarbarg2FontStyle = Sarbarg2FontStyle | FontStyle.Italic;
            if (m_InvoicePrintSettingDA.GetStringLowByName("SarTitrTwoFontStyle").ToLower().IndexOf("strikeout") >= 0)
                Sarbarg2FontStyle = Sarbarg2FontStyle | FontStyle.Strikeout;
            if (m_InvoicePrintSettingDA.GetStringLowByName("SarTitrTwoFontStyle").ToLower().IndexOf("underline") >= 0)
                Sarbarg2FontStyle = Sarbarg2FontStyle | FontStyle.Underline;

            // Unlike the first title, the second title has no fallback. The stored font name and
            // size are passed to the Font constructor as they are.
            f = new Font(m_InvoicePrintSettingDA.GetStringLowByName("SarTitrTwoFontName"), m_InvoicePrintSettingDA.GetFloatByName("SarTitrTwoFontSize"), Sarbarg2FontStyle);
            Sarbarg2.ApplyFont(f);
            // The height again comes from ReportTitrHeight, so the two title lines stay equal.
            // After the default has been written back, both are 1100 twips.
            Sarbarg2.Height = m_SoftwareSettingDA.GetIdByName("ReportTitrHeight") * 55;

            /*----------------------------تاریخ و زمان فاکتور------------------------------------*/

            CrystalDecisions.CrystalReports.Engine.FieldObject InvoiceNumber1 = Section2.ReportObjects["InvoiceNumber1"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            CrystalDecisions.CrystalReports.Engine.TextObject Text_InvoiceNumber = Section2.ReportObjects["Text_InvoiceNumber"] as CrystalDecisions.CrystalReports.Engine.TextObject;

            // Each header value has a caption object. The caption copies its value's suppression
            // flag, so each pair is always shown or hidden together and is controlled by one
            // setting.
            InvoiceNumber1.ObjectFormat.EnableSuppress = !m_InvoicePrintSettingDA.GetBoolByName("InvoiceNumberShow");
            Text_InvoiceNumber.ObjectFormat.EnableSuppress = InvoiceNumber1.ObjectFormat.EnableSuppress;


            CrystalDecisions.CrystalReports.Engine.FieldObject InvoiceDateTime1 = Section2.ReportObjects["InvoiceDateTime1"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            CrystalDecisions.CrystalReports.Engine.TextObject Text_InvoiceDate = Section2.ReportObjects["Text_InvoiceDate"] as CrystalDecisions.CrystalReports.Engine.TextObject;

            // The date pair is switched by InvoiceDateShow, in the same way as the invoice-number
            // pair above and the time and document-number pairs below.
            InvoiceDateTime1.ObjectFormat.EnableSuppress = !m_InvoicePrintSettingDA.GetBoolByName("InvoiceDateShow");
            Text_InvoiceDate.ObjectFormat.EnableSuppress = InvoiceDateTime1.ObjectFormat.EnableSuppress;

            CrystalDecisions.CrystalReports.Engine.FieldObject TimeUser1 = Section2.ReportObjects["TimeUser1"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            CrystalDecisions.CrystalReports.Engine.TextObject Text_InvoiceTime = Section2.ReportObjects["Text_InvoiceTime"] as CrystalDecisions.CrystalReports.Engine.TextObject;

            TimeUser1.ObjectFormat.EnableSuppress = !m_InvoicePrintSettingDA.GetBoolByName("InvoiceHourShow");
            Text_InvoiceTime.ObjectFormat.EnableSuppress = TimeUser1.ObjectFormat.EnableSuppress;

            CrystalDecisions.CrystalReports.Engine.FieldObject SanadNumber1 = Section2.ReportObjects["SanadNumber1"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            CrystalDecisions.CrystalReports.Engine.TextObject Text_SanadNumber = Section2.ReportObjects["Text_SanadNumber"] as CrystalDecisions.CrystalReports.Engine.TextObject;

            // SanadNumber1 shows the SanadNumber column built by the item query, in the form "n1"
            // or "n1/n2".
            SanadNumber1.ObjectFormat.EnableSuppress = !m_InvoicePrintSettingDA.GetBoolByName("InvoiceSanadShow");
            Text_SanadNumber.ObjectFormat.EnableSuppress = SanadNumber1.ObjectFormat.EnableSuppress;


            CrystalDecisions.CrystalReports.Engine.FieldObject TasviyehDate1 = Section2.ReportObjects["TasviyehDate1"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            CrystalDecisions.CrystalReports.Engine.TextObject MohlatTasviyehText = Section2.ReportObjects["MohlatTasviyehText"] as CrystalDecisions.CrystalReports.Engine.TextObject;
            // This pair is switched by the MohlatTasviyeh invoice print setting. That setting is
            // separate from the MohlatTasviyeh item column handled in the placement loop and from
            // the MohlatTasviyeh footer objects.
            TasviyehDate1.ObjectFormat.EnableSuppress = !m_InvoicePrintSettingDA.GetBoolByName("MohlatTasviyeh");
            MohlatTasviyehText.ObjectFormat.EnableSuppress = TasviyehDate1.ObjectFormat.EnableSuppress;

            // The invoice-type caption is centred across the content width like the two titles. It
            // takes its colour and font from the InvoiceText settings. The text itself comes from
            // the InvoiceType parameter chosen by the switch below.
            CrystalDecisions.CrystalReports.Engine.FieldObject InvoiceType1 = Section2.ReportObjects["InvoiceType1"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            if (w - InvoiceType1.Width >= 0)
                InvoiceType1.Left = (w - InvoiceType1.Width) / 2;
            else
                InvoiceType1.Left = 0;

            InvoiceType1.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;

            InvoiceType1.Color = Color.FromArgb(m_InvoicePrintSettingDA.GetIdByName("InvoiceTextColorCode"));

            FontStyle InvoiceTextFontStyle = FontStyle.Regular;
            if (m_InvoicePrintSettingDA.GetStringLowByName("InvoiceTextFontStyle").ToLower().IndexOf("bold") >= 0)
                InvoiceTextFontStyle = FontStyle.Bold;
            if (m_InvoicePrintSettingDA.GetStringLowByName("InvoiceTextFontStyle").ToLower().IndexOf("regular") >= 0)
                InvoiceTextFontStyle = FontStyle.Regular;
            if (m_InvoicePrintSettingDA.GetStringLowByName("InvoiceTextFontStyle").ToLower().IndexOf("italic") >= 0)
                InvoiceTextFontStyle = InvoiceTextFontStyle | FontStyle.Italic;
            if (m_InvoicePrintSettingDA.GetStringLowByName("InvoiceTextFontStyle").ToLower().IndexOf("strikeout") >= 0)
                InvoiceTextFontStyle = InvoiceTextFontStyle | FontStyle.Strikeout;
            if (m_InvoicePrintSettingDA.GetStringLowByName("InvoiceTextFontStyle").ToLower().IndexOf("underline") >= 0)
                InvoiceTextFontStyle = InvoiceTextFontStyle | FontStyle.Underline;

            // The invoice-type font has no fallback. The stored name and size are used directly,
            // together with the style built from the keywords above.
            f = new Font(m_InvoicePrintSettingDA.GetStringLowByName("InvoiceTextFontName"), m_InvoicePrintSettingDA.GetFloatByName("InvoiceTextFontSize"), InvoiceTextFontStyle);
            InvoiceType1.ApplyFont(f);

            // InvoiceType starts empty. A type letter that the switch does not list leaves it
            // empty, and the empty text is then passed as the InvoiceType parameter. It also fails
            // the sales-title test near the end, which hides the consumer-price profit footer.
            string InvoiceType = "";
            // Each invoice type letter selects its own configured title key. The seven letters
            // here match the letters that the cheque query maps to fixed text.
            switch(myInvoice.InvoiceType)
            {
                case 'F':
                    InvoiceType = m_InvoicePrintSettingDA.GetStringLowByName("TitleOfForosh");
                    break;
                case 'K':
                    InvoiceType = m_InvoicePrintSettingDA.GetStringLowByName("TitleOfKharid");
                    break;
                case 'X':
                    InvoiceType = m_InvoicePrintSettingDA.GetStringLowByName("TitleOfBarKharid");
                    break;
                case 'Y':
                    InvoiceType = m_InvoicePrintSettingDA.GetStringLowByName("TitleOfBarForosh");
                    break;
                case 'Z':
                    InvoiceType = m_InvoicePrintSettingDA.GetStringLowByName("TitleOfZaye");
                    break;
                case 'Q':
                    InvoiceType = m_InvoicePrintSettingDA.GetStringLowByName("TitleOfMasrafi");
                    break;
                case 'R':
                    InvoiceType = m_InvoicePrintSettingDA.GetStringLowByName("TitleOfRest");
                    break;
            }
            CrystalDecisions.CrystalReports.Engine.FieldObject Tarafhesab1 = Section2.ReportObjects["Tarafhesab1"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            // The customer name is right-aligned to the content edge. When it does not fit, it is
            // hidden, but its Left keeps the value from the report design. The customer-code
            // positions below are still computed from that Left.
            if (w - Tarafhesab1.Width >= 0)
                Tarafhesab1.Left = w - Tarafhesab1.Width;
            else
                Tarafhesab1.ObjectFormat.EnableSuppress = true;

            CrystalDecisions.CrystalReports.Engine.TextObject Text_Code = Section2.ReportObjects["Text_Code"] as CrystalDecisions.CrystalReports.Engine.TextObject;
            CrystalDecisions.CrystalReports.Engine.FieldObject CustomerCode1 = Section2.ReportObjects["CustomerCode1"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            if (m_InvoicePrintSettingDA.GetBoolByName("CustomerCodeShow"))
            {
                // The customer header fields form chains that run right to left. Each label sits
                // left of the previous field, and each field sits left of its label. The 50-twip
                // subtraction leaves a gap before the label. When a step does not fit, only that
                // object is hidden. The next step still reads the hidden object's Left, which is
                // then its designed position.
                if (Tarafhesab1.Left - Text_Code.Width - 50 >= 0)
                    Text_Code.Left = Tarafhesab1.Left - Text_Code.Width - 50;
                else
                    Text_Code.ObjectFormat.EnableSuppress = true;
                if (Text_Code.Left - CustomerCode1.Width >= 0)
                    CustomerCode1.Left = Text_Code.Left - CustomerCode1.Width;
                else
                    CustomerCode1.ObjectFormat.EnableSuppress = true;
            }
            else
            {
                Text_Code.ObjectFormat.EnableSuppress = true;
                CustomerCode1.ObjectFormat.EnableSuppress = true;
            }

            // The telephone chain starts at the right content edge with no 50-twip gap, unlike the
            // customer-code and economic-code chains. The value sits directly to the left of its
            // caption, with no gap.
            CrystalDecisions.CrystalReports.Engine.TextObject Text_Tel = Section2.ReportObjects["Text_Tel"] as CrystalDecisions.CrystalReports.Engine.TextObject;
            CrystalDecisions.CrystalReports.Engine.FieldObject OfficeTel1 = Section2.ReportObjects["OfficeTel1"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            if (m_InvoicePrintSettingDA.GetBoolByName("CustomerTelShow"))
            {
                if (w - Text_Tel.Width  >= 0)
                    Text_Tel.Left = w - Text_Tel.Width;
                else
                    Text_Tel.ObjectFormat.EnableSuppress = true;
                if (Text_Tel.Left - OfficeTel1.Width >= 0)
                    OfficeTel1.Left = Text_Tel.Left - OfficeTel1.Width;
                else
                    OfficeTel1.ObjectFormat.EnableSuppress = true;
            }
            else
            {
                Text_Tel.ObjectFormat.EnableSuppress = true;
                OfficeTel1.ObjectFormat.EnableSuppress = true;
            }

            CrystalDecisions.CrystalReports.Engine.TextObject Text_Mobile = Section2.ReportObjects["Text_Mobile"] as CrystalDecisions.CrystalReports.Engine.TextObject;
            CrystalDecisions.CrystalReports.Engine.FieldObject OfficeMobile1 = Section2.ReportObjects["OfficeMobile1"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            if (m_InvoicePrintSettingDA.GetBoolByName("CustomerMobileShow"))
            {
                // The mobile pair continues the row from the telephone field. Because of this, the
                // telephone block must be positioned before this one.
                if (OfficeTel1.Left - Text_Mobile.Width >= 0)
                    Text_Mobile.Left = OfficeTel1.Left - Text_Mobile.Width;
                else
                    Text_Mobile.ObjectFormat.EnableSuppress = true;
                if (Text_Mobile.Left - OfficeMobile1.Width >= 0)
                    OfficeMobile1.Left = Text_Mobile.Left - OfficeMobile1.Width;
                else
                    OfficeMobile1.ObjectFormat.EnableSuppress = true;
            }
            else
            {
                Text_Mobile.ObjectFormat.EnableSuppress = true;
                OfficeMobile1.ObjectFormat.EnableSuppress = true;
            }

            // The fax pair is placed from the mobile field's Left. The telephone, mobile, fax and
            // alias pairs therefore form one chain. When the mobile pair is switched off,
            // OfficeMobile1 keeps its designed Left, and the fax pair is placed from that.
            CrystalDecisions.CrystalReports.Engine.TextObject Text_Fax = Section2.ReportObjects["Text_Fax"] as CrystalDecisions.CrystalReports.Engine.TextObject;
            CrystalDecisions.CrystalReports.Engine.FieldObject FaxNo1 = Section2.ReportObjects["FaxNo1"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            if (m_InvoicePrintSettingDA.GetBoolByName("CustomerFaxNoShow"))
            {
                if (OfficeMobile1.Left - Text_Fax.Width >= 0)
                    Text_Fax.Left = OfficeMobile1.Left - Text_Fax.Width;
                else
                    Text_Fax.ObjectFormat.EnableSuppress =true;
                if (Text_Fax.Left - FaxNo1.Width >= 0)
                    FaxNo1.Left = Text_Fax.Left - FaxNo1.Width;
                else
                    FaxNo1.ObjectFormat.EnableSuppress = true;
            }
            else
            {
                Text_Fax.ObjectFormat.EnableSuppress = true;
                FaxNo1.ObjectFormat.EnableSuppress = true;
            }
            CrystalDecisions.CrystalReports.Engine.TextObject Text_Alias = Section2.ReportObjects["Text_Alias"] as CrystalDecisions.CrystalReports.Engine.TextObject;
            CrystalDecisions.CrystalReports.Engine.FieldObject AliasName1 = Section2.ReportObjects["AliasName1"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            if (m_InvoicePrintSettingDA.GetBoolByName("CustomerAliasShow"))
            {
                // The alias caption text is replaced by TileOfAliasName only when that setting is
                // not blank after trimming. Otherwise the caption keeps its designed text.
                if (m_InvoicePrintSettingDA.GetStringLowByName("TileOfAliasName").Trim() != "")
                    Text_Alias.Text = m_InvoicePrintSettingDA.GetStringLowByName("TileOfAliasName").Trim();
                if (FaxNo1.Left - Text_Alias.Width >= 0)
                    Text_Alias.Left = FaxNo1.Left - Text_Alias.Width;
                else
                    Text_Alias.ObjectFormat.EnableSuppress = true;
                // The alias value starts at 0 and takes whatever space is left on the line. It is
                // shown only while its label is visible.
                if (Text_Alias.ObjectFormat.EnableSuppress==false)
                    AliasName1.Left = 0;
                else
                    AliasName1.ObjectFormat.EnableSuppress = true;
            }
            else
            {
                Text_Alias.ObjectFormat.EnableSuppress = true;
                AliasName1.ObjectFormat.EnableSuppress = true;
            }
            CrystalDecisions.CrystalReports.Engine.TextObject Text_Economic = Section2.ReportObjects["Text_Economic"] as CrystalDecisions.CrystalReports.Engine.TextObject;
            CrystalDecisions.CrystalReports.Engine.FieldObject EconomicCode1 = Section2.ReportObjects["EconomicCode1"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            if (m_InvoicePrintSettingDA.GetBoolByName("CustomerEconomicShow"))
            {
                // The economic-code chain starts a new row at the right edge, leaving a 50-twip
                // gap, in the same way as the address row below.
                if (w - Text_Economic.Width - 50 >= 0)
                    Text_Economic.Left = w - Text_Economic.Width -50;
                else
                    Text_Economic.ObjectFormat.EnableSuppress = true;
                if (Text_Economic.Left - EconomicCode1.Width >= 0)
                    EconomicCode1.Left = Text_Economic.Left - EconomicCode1.Width;
                else
                    EconomicCode1.ObjectFormat.EnableSuppress = true;
            }
            else
            {
                Text_Economic.ObjectFormat.EnableSuppress = true;
                EconomicCode1.ObjectFormat.EnableSuppress = true;
            }
            CrystalDecisions.CrystalReports.Engine.TextObject Text_Nation = Section2.ReportObjects["Text_Nation"] as CrystalDecisions.CrystalReports.Engine.TextObject;
            CrystalDecisions.CrystalReports.Engine.FieldObject NationCode1 = Section2.ReportObjects["NationCode1"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            // The national-code pair continues the row started by the economic code, and the
            // e-mail and website pairs continue from it in turn.
            if (m_InvoicePrintSettingDA.GetBoolByName("CustomerNationCodeShow"))
            {
                if (EconomicCode1.Left - Text_Nation.Width >= 0)
                    Text_Nation.Left = EconomicCode1.Left - Text_Nation.Width;
                else
                    Text_Nation.ObjectFormat.EnableSuppress = true;
                // This test uses > 0 where the other steps use >= 0. A national code that would
                // start exactly at 0 is hidden.
                if (Text_Nation.Left - NationCode1.Width > 0)
                    NationCode1.Left = Text_Nation.Left - NationCode1.Width;
                else
                    NationCode1.ObjectFormat.EnableSuppress = true;
            }
            else
            {
                Text_Nation.ObjectFormat.EnableSuppress = true;
                NationCode1.ObjectFormat.EnableSuppress = true;
            }
            CrystalDecisions.CrystalReports.Engine.TextObject Text_Email = Section2.ReportObjects["Text_Email"] as CrystalDecisions.CrystalReports.Engine.TextObject;
            CrystalDecisions.CrystalReports.Engine.FieldObject Email1 = Section2.ReportObjects["Email1"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            if (m_InvoicePrintSettingDA.GetBoolByName("CustomerEmailShow"))
            {
                // The e-mail caption is placed from NationCode1's Left. If the national code was
                // hidden because it did not fit, or was switched off, its Left is whatever it held
                // before, and the e-mail pair is placed from that.
                if (NationCode1.Left - Text_Email.Width >= 0)
                    Text_Email.Left = NationCode1.Left - Text_Email.Width;
                else
                    Text_Email.ObjectFormat.EnableSuppress = true;
                if (Text_Email.Left - Email1.Width >= 0)
                    Email1.Left = Text_Email.Left - Email1.Width;
                else
                    Email1.ObjectFormat.EnableSuppress = true;
            }
            else
            {
                Text_Email.ObjectFormat.EnableSuppress = true;
                Email1.ObjectFormat.EnableSuppress = true;
            }
            CrystalDecisions.CrystalReports.Engine.TextObject Text_Web = Section2.ReportObjects["Text_Web"] as CrystalDecisions.CrystalReports.Engine.TextObject;
            CrystalDecisions.CrystalReports.Engine.FieldObject WebSite1 = Section2.ReportObjects["WebSite1"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            if (m_InvoicePrintSettingDA.GetBoolByName("CustomerWebsiteShow"))
            {
                if (Email1.Left - Text_Web.Width >= 0)
                    Text_Web.Left = Email1.Left - Text_Web.Width;
                else
                    Text_Web.ObjectFormat.EnableSuppress = true;
                // The website value is pinned at 0 to fill the rest of the row, as with the alias,
                // and it appears only when its label is visible.
                if (Text_Web.ObjectFormat.EnableSuppress==false)
                    WebSite1.Left = 0;
                else
                    WebSite1.ObjectFormat.EnableSuppress = true;
            }
            else
            {
                Text_Web.ObjectFormat.EnableSuppress = true;
                WebSite1.ObjectFormat.EnableSuppress = true;
            }
            CrystalDecisions.CrystalReports.Engine.TextObject Text_Address = Section2.ReportObjects["Text_Address"] as CrystalDecisions.CrystalReports.Engine.TextObject;
            CrystalDecisions.CrystalReports.Engine.FieldObject Address1 = Section2.ReportObjects["Address1"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            if (m_InvoicePrintSettingDA.GetBoolByName("CustomerAddressShow"))
            {
                if (w - Text_Address.Width - 50 >= 0)
                    Text_Address.Left = w - Text_Address.Width - 50;
                else
                    Text_Address.ObjectFormat.EnableSuppress = true;
                // The address always starts at 0, even when its label has been hidden for lack of
                // width.
                Address1.Left = 0;
            }
            else
            {
                Text_Address.ObjectFormat.EnableSuppress = true;
                Address1.ObjectFormat.EnableSuppress = true;
            }

            // The header box spans the full content width. Column titles are centred vertically
            // inside it further down.
            CrystalDecisions.CrystalReports.Engine.BoxObject TitleBox = Section2.ReportObjects["TitleBox"] as CrystalDecisions.CrystalReports.Engine.BoxObject;
            TitleBox.Left = 0;
            TitleBox.Right = w;
            // Extending to the bottom of the section makes the header box grow with Section2. The
            // column titles placed in the loop use this box's Top and Bottom to find the vertical
            // middle.
            TitleBox.EnableExtendToBottomOfSection = true;
            TitleBox.LineThickness = 30;

            FontStyle titlestyle = FontStyle.Regular;
            titlestyle = FontStyle.Bold;
            // Column titles always use this fixed font, whatever the per-column settings are.
            Font TitleFont = new Font("B Tehran", 12, titlestyle);


            // At this point w is still the full content width because the column loop has not run
            // yet. The detail box, the serial line and the footer boxes set here all span the
            // whole page.
            CrystalDecisions.CrystalReports.Engine.BoxObject BoxDetail = Section3.ReportObjects["BoxDetail"] as CrystalDecisions.CrystalReports.Engine.BoxObject;
            BoxDetail.Left = 0;
            BoxDetail.Right = w;
            BoxDetail.Top = 0;
            // A top and bottom of 0 leave only the box's horizontal extent under control here. Its
            // height comes from the report design.
            BoxDetail.Bottom = 0;

            CrystalDecisions.CrystalReports.Engine.LineObject LineHorDetail = Section3.ReportObjects["LineHorDetail"] as CrystalDecisions.CrystalReports.Engine.LineObject;
            // Row separators are switched by a software setting, not by the invoice print
            // settings. They span the page content width, which matches w as it stood before the
            // columns consumed it.
            if (m_SoftwareSettingDA.GetBoolByName("HorizentileLine"))
            {
                LineHorDetail.Left = 0;
                LineHorDetail.Right = cr.PrintOptions.PageContentWidth;
                LineHorDetail.EnableExtendToBottomOfSection = true;
            }
            else
                LineHorDetail.ObjectFormat.EnableSuppress = true;

            // The serial text field and its rule run across the full content width. The field
            // shows ProductSerialDescription, which the serial-merging loop further down fills
            // with one run of serials per product.
            CrystalDecisions.CrystalReports.Engine.FieldObject ProductSerialDescription1 = Section3.ReportObjects["ProductSerialDescription1"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            ProductSerialDescription1.Left = 0;
            ProductSerialDescription1.Width = cr.PrintOptions.PageContentWidth;

            CrystalDecisions.CrystalReports.Engine.LineObject LineProductSerial = Section3.ReportObjects["LineProductSerial"] as CrystalDecisions.CrystalReports.Engine.LineObject;
            LineProductSerial.Left = 0;
            LineProductSerial.Right = cr.PrintOptions.PageContentWidth;
            //Footer
            CrystalDecisions.CrystalReports.Engine.TextObject Text_JameKoleFactore = Section3.ReportObjects["Text_JameKoleFactore"] as CrystalDecisions.CrystalReports.Engine.TextObject;
            // Unlike the header chains, the footer captions are pinned at 0 when they do not fit,
            // and are never hidden. This keeps totals and amounts in the report even on a very
            // narrow page.
            if (w - Text_JameKoleFactore.Width - 50 >= 0)
                Text_JameKoleFactore.Left = w - Text_JameKoleFactore.Width-50;
            else
                Text_JameKoleFactore.Left = 0;
            CrystalDecisions.CrystalReports.Engine.TextObject Text_MablagheFactore = Section3.ReportObjects["Text_MablagheFactore"] as CrystalDecisions.CrystalReports.Engine.TextObject;
            CrystalDecisions.CrystalReports.Engine.FieldObject MablaghFarsiText1 = Section3.ReportObjects["MablaghFarsiText1"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            if (w - Text_MablagheFactore.Width - 50 >= 0)
                Text_MablagheFactore.Left = w - Text_MablagheFactore.Width - 50;
            else
                Text_MablagheFactore.Left = 0;
            // The amount-in-words field sits left of its caption with another 50-twip gap. For
            // example, w = 10000 and a caption width of 2000 give a caption Left of 7950. A field
            // width of 5000 then gives 7950 - 5000 - 50 = 2900.
            if (Text_MablagheFactore.Left - MablaghFarsiText1.Width - 50 >= 0)
                MablaghFarsiText1.Left = Text_MablagheFactore.Left - MablaghFarsiText1.Width-50;
            else
                MablaghFarsiText1.Left = 0;

            // BoxJameKol is the first of the stacked footer boxes. Its Bottom is the anchor for
            // BoxMablagh and for the charge, discount and total rows that the TotalPrice column
            // places.
            CrystalDecisions.CrystalReports.Engine.BoxObject BoxJameKol = Section3.ReportObjects["BoxJameKol"] as CrystalDecisions.CrystalReports.Engine.BoxObject;
            BoxJameKol.Left = 0;
            BoxJameKol.Right = w;

            CrystalDecisions.CrystalReports.Engine.BoxObject BoxMablagh = Section3.ReportObjects["BoxMablagh"] as CrystalDecisions.CrystalReports.Engine.BoxObject;
            // The three footer boxes are stacked. Each one starts where the box above it ends, so
            // BoxJameKol must be sized first.
            BoxMablagh.Top = BoxJameKol.Bottom;
            BoxMablagh.Left = 0;
            BoxMablagh.Right = w;
            CrystalDecisions.CrystalReports.Engine.BoxObject BoxEnd = Section3.ReportObjects["BoxEnd"] as CrystalDecisions.CrystalReports.Engine.BoxObject;
            BoxEnd.Top = BoxMablagh.Bottom;
            BoxEnd.Left = 0;
            BoxEnd.Right = w;


            //Footer2
            CrystalDecisions.CrystalReports.Engine.FieldObject TotalProduct = Section3.ReportObjects["TotalProduct"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            // These footer objects are positioned only inside the TotalPrice and other column
            // branches of the placement loop, because their positions depend on where the matching
            // column lands.
            CrystalDecisions.CrystalReports.Engine.FieldObject TotalSubTotalPrice = Section3.ReportObjects["TotalSubTotalPrice"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            CrystalDecisions.CrystalReports.Engine.FieldObject TotalPrice2 = Section3.ReportObjects["TotalPrice2"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            CrystalDecisions.CrystalReports.Engine.FieldObject CurencyText1 = Section3.ReportObjects["CurencyText1"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            CrystalDecisions.CrystalReports.Engine.FieldObject TotalDiscount1 = Section3.ReportObjects["TotalDiscount1"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            CrystalDecisions.CrystalReports.Engine.FieldObject Text_Kosorat = Section3.ReportObjects["Text_Kosorat"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            CrystalDecisions.CrystalReports.Engine.FieldObject TotalCharge1 = Section3.ReportObjects["TotalCharge1"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            CrystalDecisions.CrystalReports.Engine.FieldObject Text_Ezafat = Section3.ReportObjects["Text_Ezafat"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            CrystalDecisions.CrystalReports.Engine.FieldObject InvoiceTotalPrice = Section3.ReportObjects["InvoiceTotalPrice"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            CrystalDecisions.CrystalReports.Engine.BoxObject Box_TotalPrice = Section3.ReportObjects["Box_TotalPrice"] as CrystalDecisions.CrystalReports.Engine.BoxObject;
            
            // All footer totals start hidden. Each one is shown only while its matching column is
            // placed in the loop below, so a total never appears without its column.
            TotalProduct.ObjectFormat.EnableSuppress = true;
            TotalSubTotalPrice.ObjectFormat.EnableSuppress = true;
            TotalPrice2.ObjectFormat.EnableSuppress = true;
            CurencyText1.ObjectFormat.EnableSuppress = true;
            TotalDiscount1.ObjectFormat.EnableSuppress = true;
            Text_Kosorat.ObjectFormat.EnableSuppress = true;
            TotalCharge1.ObjectFormat.EnableSuppress = true;
            Text_Ezafat.ObjectFormat.EnableSuppress = true;
            InvoiceTotalPrice.ObjectFormat.EnableSuppress = true;
            Box_TotalPrice.ObjectFormat.EnableSuppress = true;

            // The two balance rows each have three captions and two values. A row is laid out as
            // caption, sign text, caption, absolute amount, caption, from right to left.
            CrystalDecisions.CrystalReports.Engine.TextObject Text1_JamAzGhabl = Section3.ReportObjects["Text1_JamAzGhabl"] as CrystalDecisions.CrystalReports.Engine.TextObject;
            CrystalDecisions.CrystalReports.Engine.TextObject Text2_JamAzGhabl = Section3.ReportObjects["Text2_JamAzGhabl"] as CrystalDecisions.CrystalReports.Engine.TextObject;
            CrystalDecisions.CrystalReports.Engine.TextObject Text3_JamAzGhabl = Section3.ReportObjects["Text3_JamAzGhabl"] as CrystalDecisions.CrystalReports.Engine.TextObject;
            CrystalDecisions.CrystalReports.Engine.FieldObject BedBesMandehAzGhablText1 = Section3.ReportObjects["BedBesMandehAzGhablText1"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            CrystalDecisions.CrystalReports.Engine.FieldObject ABSMandehAzGhabl1 = Section3.ReportObjects["ABSMandehAzGhabl1"] as CrystalDecisions.CrystalReports.Engine.FieldObject;

            CrystalDecisions.CrystalReports.Engine.TextObject Text1_JamFeli = Section3.ReportObjects["Text1_JamFeli"] as CrystalDecisions.CrystalReports.Engine.TextObject;
            CrystalDecisions.CrystalReports.Engine.TextObject Text2_JamFeli = Section3.ReportObjects["Text2_JamFeli"] as CrystalDecisions.CrystalReports.Engine.TextObject;
            CrystalDecisions.CrystalReports.Engine.TextObject Text3_JamFeli = Section3.ReportObjects["Text3_JamFeli"] as CrystalDecisions.CrystalReports.Engine.TextObject;
            CrystalDecisions.CrystalReports.Engine.FieldObject BedBesMandehText1 = Section3.ReportObjects["BedBesMandehText1"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            CrystalDecisions.CrystalReports.Engine.FieldObject ABSMandeh1 = Section3.ReportObjects["ABSMandeh1"] as CrystalDecisions.CrystalReports.Engine.FieldObject;

            
            // MandehHesabTafkik is also passed to the report as a parameter of the same name, so
            // the report can react to it as well as to the suppression set here.
            bool MandehHesabShow = m_InvoicePrintSettingDA.GetBoolByName("MandehHesabShow");
            bool MandehHesabTafkik = m_InvoicePrintSettingDA.GetBoolByName("MandehHesabTafkik");

            // The previous-balance row depends on MandehHesabShow, and the current-balance row
            // depends on MandehHesabTafkik. Both rows are laid out right to left in the same way,
            // with 50-twip gaps, and an object is pinned at 0 when it does not fit.
            Text1_JamAzGhabl.ObjectFormat.EnableSuppress = !MandehHesabShow;
            BedBesMandehAzGhablText1.ObjectFormat.EnableSuppress = !MandehHesabShow;
            Text2_JamAzGhabl.ObjectFormat.EnableSuppress = !MandehHesabShow;
            ABSMandehAzGhabl1.ObjectFormat.EnableSuppress = !MandehHesabShow;
            Text3_JamAzGhabl.ObjectFormat.EnableSuppress = !MandehHesabShow;

            // A worked example for the previous-balance row, with w = 10000 and caption, sign and
            // amount widths of 1000, 1500, 800, 2000 and 600. The positions come out as 8950,
            // 7400, 6550, 4500 and finally 3850.
            if (w - Text1_JamAzGhabl.Width - 50 >= 0)
                Text1_JamAzGhabl.Left = w - Text1_JamAzGhabl.Width - 50;
            else
                Text1_JamAzGhabl.Left = 0;

            if (Text1_JamAzGhabl.Left - BedBesMandehAzGhablText1.Width - 50 >= 0)
                BedBesMandehAzGhablText1.Left = Text1_JamAzGhabl.Left - BedBesMandehAzGhablText1.Width - 50;
            else
                BedBesMandehAzGhablText1.Left = 0;

            if (BedBesMandehAzGhablText1.Left - Text2_JamAzGhabl.Width - 50 >= 0)
                Text2_JamAzGhabl.Left = BedBesMandehAzGhablText1.Left - Text2_JamAzGhabl.Width-50;
            else
                Text2_JamAzGhabl.Left = 0;
            if (Text2_JamAzGhabl.Left - ABSMandehAzGhabl1.Width - 50 >= 0)
                ABSMandehAzGhabl1.Left = Text2_JamAzGhabl.Left - ABSMandehAzGhabl1.Width-50;
            else
                ABSMandehAzGhabl1.Left = 0;
            if (ABSMandehAzGhabl1.Left - Text3_JamAzGhabl.Width - 50 >= 0)
                Text3_JamAzGhabl.Left = ABSMandehAzGhabl1.Left - Text3_JamAzGhabl.Width - 50;
            else
                Text3_JamAzGhabl.Left = 0;

            Text1_JamFeli.ObjectFormat.EnableSuppress = !MandehHesabTafkik;
            BedBesMandehText1.ObjectFormat.EnableSuppress = !MandehHesabTafkik;
            Text2_JamFeli.ObjectFormat.EnableSuppress = !MandehHesabTafkik;
            ABSMandeh1.ObjectFormat.EnableSuppress = !MandehHesabTafkik;
            Text3_JamFeli.ObjectFormat.EnableSuppress = !MandehHesabTafkik;

            // The current-balance row repeats the same right-to-left steps from w. With equal
            // widths, its objects line up in columns under the previous-balance row.
            if (w - Text1_JamFeli.Width - 50 >= 0)
                Text1_JamFeli.Left = w - Text1_JamFeli.Width - 50;
            else
                Text1_JamFeli.Left = 0;

            if (Text1_JamFeli.Left - BedBesMandehText1.Width - 50 >= 0)
                BedBesMandehText1.Left = Text1_JamFeli.Left - BedBesMandehText1.Width - 50;
            else
                BedBesMandehText1.Left = 0;

            if (BedBesMandehText1.Left - Text2_JamFeli.Width - 50 >= 0)
                Text2_JamFeli.Left = BedBesMandehText1.Left - Text2_JamFeli.Width - 50;
            else
                Text2_JamFeli.Left = 0;

            if (Text2_JamFeli.Left - ABSMandeh1.Width - 50 >= 0)
                ABSMandeh1.Left = Text2_JamFeli.Left - ABSMandeh1.Width - 50;
            else
                ABSMandeh1.Left = 0;

            if (ABSMandeh1.Left - Text3_JamFeli.Width - 50 >= 0)
                Text3_JamFeli.Left = ABSMandeh1.Left - Text3_JamFeli.Width-50;
            else
                Text3_JamFeli.Left = 0;

            // Text_Ezafat is suppressed once more here. Only the TotalPrice branch of the column
            // loop turns it back on, and places it beside the charge amount.
            Text_Ezafat.ObjectFormat.EnableSuppress = true;

            // The description caption sits at the right edge with a 50-twip gap. Its width feeds
            // the Description2 width computed a few steps below.
            CrystalDecisions.CrystalReports.Engine.TextObject Text_Tozihat = Section3.ReportObjects["Text_Tozihat"] as CrystalDecisions.CrystalReports.Engine.TextObject;
            if (w - Text_Tozihat.Width - 50 >= 0)
                Text_Tozihat.Left = w - Text_Tozihat.Width - 50;
            else
                Text_Tozihat.Left = 0;
            CrystalDecisions.CrystalReports.Engine.FieldObject Description2 = Section3.ReportObjects["Description2"] as CrystalDecisions.CrystalReports.Engine.FieldObject;

            FontStyle InvoiceDescriptionFontStyle = FontStyle.Regular;
            if (m_InvoicePrintSettingDA.GetStringLowByName("InvoiceDescriptionFontStyle").ToLower().IndexOf("bold") >= 0)
                InvoiceDescriptionFontStyle = FontStyle.Bold;
            if (m_InvoicePrintSettingDA.GetStringLowByName("InvoiceDescriptionFontStyle").ToLower().IndexOf("regular") >= 0)
                InvoiceDescriptionFontStyle = FontStyle.Regular;
            if (m_InvoicePrintSettingDA.GetStringLowByName("InvoiceDescriptionFontStyle").ToLower().IndexOf("italic") >= 0)
                InvoiceDescriptionFontStyle = InvoiceDescriptionFontStyle | FontStyle.Italic;
            if (m_InvoicePrintSettingDA.GetStringLowByName("InvoiceDescriptionFontStyle").ToLower().IndexOf("strikeout") >= 0)
                InvoiceDescriptionFontStyle = InvoiceDescriptionFontStyle | FontStyle.Strikeout;
            if (m_InvoicePrintSettingDA.GetStringLowByName("InvoiceDescriptionFontStyle").ToLower().IndexOf("underline") >= 0)
                InvoiceDescriptionFontStyle = InvoiceDescriptionFontStyle | FontStyle.Underline;

            string InvoiceDescriptionFontName= m_InvoicePrintSettingDA.GetStringLowByName("InvoiceDescriptionFontName");
            float InvoiceDescriptionFontSize= m_InvoicePrintSettingDA.GetFloatByName("InvoiceDescriptionFontSize");
            // An empty font name or a size of 0 counts as unset. The name, the size and the style
            // all fall back together, so a leftover style from the setting is not combined with
            // the default font.
            if (InvoiceDescriptionFontName == "" || InvoiceDescriptionFontSize==0)
            {
                InvoiceDescriptionFontName = "B Tehran";
                InvoiceDescriptionFontSize =12;
                InvoiceDescriptionFontStyle = FontStyle.Bold;
            }
        
            f = new Font(InvoiceDescriptionFontName, InvoiceDescriptionFontSize, InvoiceDescriptionFontStyle);
            Description2.ApplyFont(f);

            Description2.Left = 0;
            // The description takes the width of the end box minus its label and a 50-twip gap.
            // For example, a box of 10000 with a label of 1500 gives 8450.
            Description2.Width = BoxEnd.Right - BoxEnd.Left - Text_Tozihat.Width - 50;

            // The intermediary field keeps the description's fallback rule. An empty name or a
            // size of 0 resets the name, the size and the style together.
            CrystalDecisions.CrystalReports.Engine.FieldObject VasethInvoice1 = Section3.ReportObjects["VasethInvoice1"] as CrystalDecisions.CrystalReports.Engine.FieldObject;

            FontStyle InvoiceButtomVasetehstyle = FontStyle.Regular;
            if (m_InvoicePrintSettingDA.GetStringLowByName("InvoiceButtomVasetehFontStyle").ToLower().IndexOf("bold") >= 0)
                InvoiceButtomVasetehstyle = FontStyle.Bold;
            if (m_InvoicePrintSettingDA.GetStringLowByName("InvoiceButtomVasetehFontStyle").ToLower().IndexOf("regular") >= 0)
                InvoiceButtomVasetehstyle = FontStyle.Regular;
            if (m_InvoicePrintSettingDA.GetStringLowByName("InvoiceButtomVasetehFontStyle").ToLower().IndexOf("italic") >= 0)
                InvoiceButtomVasetehstyle = InvoiceButtomVasetehstyle | FontStyle.Italic;
            if (m_InvoicePrintSettingDA.GetStringLowByName("InvoiceButtomVasetehFontStyle").ToLower().IndexOf("strikeout") >= 0)
                InvoiceButtomVasetehstyle = InvoiceButtomVasetehstyle | FontStyle.Strikeout;
            if (m_InvoicePrintSettingDA.GetStringLowByName("InvoiceButtomVasetehFontStyle").ToLower().IndexOf("underline") >= 0)
                InvoiceButtomVasetehstyle = InvoiceButtomVasetehstyle | FontStyle.Underline;

            string InvoiceButtomVasetehFontName= m_InvoicePrintSettingDA.GetStringLowByName("InvoiceButtomVasetehFontName");
            float InvoiceButtomVasetehFontSize= m_InvoicePrintSettingDA.GetFloatByName("InvoiceButtomVasetehFontSize");
            if (InvoiceButtomVasetehFontName == "" || InvoiceButtomVasetehFontSize==0)
            {
                InvoiceButtomVasetehFontName = "B Tehran";
                InvoiceButtomVasetehFontSize = 12;
                InvoiceButtomVasetehstyle = FontStyle.Bold;
            }
        
            f = new Font(InvoiceButtomVasetehFontName, InvoiceButtomVasetehFontSize, InvoiceButtomVasetehstyle);
            VasethInvoice1.ApplyFont(f);
            // The intermediary and driver fields span the full content width. w has not been
            // consumed yet at this point.
            VasethInvoice1.Left = 0;
            VasethInvoice1.Width = w;

            // The driver field follows the same font and fallback rules as the intermediary field.
            CrystalDecisions.CrystalReports.Engine.FieldObject DriverTitle1 = Section3.ReportObjects["DriverTitle1"] as CrystalDecisions.CrystalReports.Engine.FieldObject;

            FontStyle InvoiceButtomDriverstyle = FontStyle.Regular;
            if (m_InvoicePrintSettingDA.GetStringLowByName("InvoiceButtomDriverFontStyle").ToLower().IndexOf("bold") >= 0)
                InvoiceButtomDriverstyle = FontStyle.Bold;
            if (m_InvoicePrintSettingDA.GetStringLowByName("InvoiceButtomDriverFontStyle").ToLower().IndexOf("regular") >= 0)
                InvoiceButtomDriverstyle = FontStyle.Regular;
            if (m_InvoicePrintSettingDA.GetStringLowByName("InvoiceButtomDriverFontStyle").ToLower().IndexOf("italic") >= 0)
                InvoiceButtomDriverstyle = InvoiceButtomDriverstyle | FontStyle.Italic;
            if (m_InvoicePrintSettingDA.GetStringLowByName("InvoiceButtomDriverFontStyle").ToLower().IndexOf("strikeout") >= 0)
                InvoiceButtomDriverstyle = InvoiceButtomDriverstyle | FontStyle.Strikeout;
            if (m_InvoicePrintSettingDA.GetStringLowByName("InvoiceButtomDriverFontStyle").ToLower().IndexOf("underline") >= 0)
                InvoiceButtomDriverstyle = InvoiceButtomDriverstyle | FontStyle.Underline;

            string InvoiceButtomDriverFontName= m_InvoicePrintSettingDA.GetStringLowByName("InvoiceButtomDriverFontName");
            float InvoiceButtomDriverFontSize= m_InvoicePrintSettingDA.GetFloatByName("InvoiceButtomDriverFontSize");
            if (InvoiceButtomDriverFontName == "" || InvoiceButtomDriverFontSize==0)
            {
                InvoiceButtomDriverFontName = "B Tehran";
                InvoiceButtomDriverFontSize = 12;
                InvoiceButtomDriverstyle = FontStyle.Bold;
            }
        
            f = new Font(InvoiceButtomDriverFontName, InvoiceButtomDriverFontSize, InvoiceButtomDriverstyle);
            DriverTitle1.ApplyFont(f);
            DriverTitle1.Left = 0;
            DriverTitle1.Width = w;

            // The settlement-date footer is hidden by default and appears only when the kit string
            // contains "PakhsheSard".
            cr.GroupFooterSection_Tasviyeh.SectionFormat.EnableSuppress = true;
            if (SplashForm._Kit.IndexOf("PakhsheSard") >= 0)
                cr.GroupFooterSection_Tasviyeh.SectionFormat.EnableSuppress = false;

            // The user field is fixed 100 twips from the left edge. It does not depend on w.
            CrystalDecisions.CrystalReports.Engine.FieldObject InvoiceUser1 = Section3.ReportObjects["InvoiceUser1"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            InvoiceUser1.Left = 100;
            CrystalDecisions.CrystalReports.Engine.TextObject Text_NahveyeTasviyeh = Section3.ReportObjects["Text_NahveyeTasviyeh"] as CrystalDecisions.CrystalReports.Engine.TextObject;
            // The settlement-method block runs right to left: caption, cash caption, cash amount,
            // currency text. For example, w = 10000 with widths 2000, 1000, 1500 and 500 gives
            // 7950, 6900, 5400 and 4900. Amounts and their currency texts touch with no gap.
            if (w - Text_NahveyeTasviyeh.Width - 50 >= 0)
                Text_NahveyeTasviyeh.Left = w - Text_NahveyeTasviyeh.Width-50;
            else
                Text_NahveyeTasviyeh.Left = 0;

            CrystalDecisions.CrystalReports.Engine.TextObject Text_Naghd = Section3.ReportObjects["Text_Naghd"] as CrystalDecisions.CrystalReports.Engine.TextObject;
            if (Text_NahveyeTasviyeh.Left - Text_Naghd.Width - 50 >= 0)
                Text_Naghd.Left = Text_NahveyeTasviyeh.Left - Text_Naghd.Width - 50;
            else
                Text_Naghd.Left = 0;
            CrystalDecisions.CrystalReports.Engine.FieldObject FNaghd1 = Section3.ReportObjects["Fnaghd1"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            // Values sit directly against their captions with no gap. When a value does not fit,
            // it is pinned at 0 rather than hidden.
            if (Text_Naghd.Left - FNaghd1.Width >= 0)
                FNaghd1.Left = Text_Naghd.Left - FNaghd1.Width;
            else
                FNaghd1.Left = 0;
            CrystalDecisions.CrystalReports.Engine.FieldObject CurencyText3 = Section3.ReportObjects["CurencyText3"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            if (FNaghd1.Left - CurencyText3.Width >= 0)
                CurencyText3.Left = FNaghd1.Left - CurencyText3.Width;
            else
                CurencyText3.Left = 0;

            CrystalDecisions.CrystalReports.Engine.TextObject Text_Check = Section3.ReportObjects["Text_Check"] as CrystalDecisions.CrystalReports.Engine.TextObject;
            // The cheque and card rows share the cash label's Left, so their labels form one
            // column under it.
            Text_Check.Left = Text_Naghd.Left;
            CrystalDecisions.CrystalReports.Engine.FieldObject FCheck1 = Section3.ReportObjects["FCheck1"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            // The cheque amount and its currency text follow the same rules as the cash amount.
            // They start from the shared caption Left.
            if (Text_Check.Left - FCheck1.Width >= 0)
                FCheck1.Left = Text_Check.Left - FCheck1.Width;
            else
                FCheck1.Left = 0;
            CrystalDecisions.CrystalReports.Engine.FieldObject CurencyText4 = Section3.ReportObjects["CurencyText4"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            if (FCheck1.Left - CurencyText4.Width >= 0)
                CurencyText4.Left = FCheck1.Left - CurencyText4.Width;
            else
                CurencyText4.Left = 0;

            CrystalDecisions.CrystalReports.Engine.TextObject Text_Fcart = Section3.ReportObjects["Text_Fcart"] as CrystalDecisions.CrystalReports.Engine.TextObject;
            Text_Fcart.Left = Text_Check.Left;
            CrystalDecisions.CrystalReports.Engine.FieldObject FCart1 = Section3.ReportObjects["FCart1"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            // The card amount is placed from the cheque label's Left, not its own. This works only
            // while both labels share a Left, as set above.
            if (Text_Check.Left - FCart1.Width >= 0)
                FCart1.Left = Text_Check.Left - FCart1.Width;
            else
                FCart1.Left = 0;
            CrystalDecisions.CrystalReports.Engine.FieldObject CurencyText5 = Section3.ReportObjects["CurencyText5"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            if (FCart1.Left - CurencyText5.Width >= 0)
                CurencyText5.Left = FCart1.Left - CurencyText5.Width;
            else
                CurencyText5.Left = 0;

            CrystalDecisions.CrystalReports.Engine.TextObject Text_Mandeh = Section3.ReportObjects["Text_Mandeh"] as CrystalDecisions.CrystalReports.Engine.TextObject;
            // The remainder and voucher blocks form a second column of pairs. Each is positioned
            // from the currency text of the row beside it.
            if (CurencyText4.Left - Text_Mandeh.Width - 50 >= 0)
                Text_Mandeh.Left = CurencyText4.Left - Text_Mandeh.Width-50;
            else
                Text_Mandeh.Left = 0;
            CrystalDecisions.CrystalReports.Engine.FieldObject FNesieh1 = Section3.ReportObjects["FNesieh1"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            if (Text_Mandeh.Left - FNesieh1.Width >= 0)
                FNesieh1.Left = Text_Mandeh.Left - FNesieh1.Width;
            else
                FNesieh1.Left = 0;
            CrystalDecisions.CrystalReports.Engine.FieldObject CurencyText6 = Section3.ReportObjects["CurencyText6"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            if (FNesieh1.Left - CurencyText6.Width >= 0)
                CurencyText6.Left = FNesieh1.Left - CurencyText6.Width;
            else
                CurencyText6.Left = 0;

            // The voucher block is placed from the card row's currency text, just as the remainder
            // block is placed from the cheque row's. The voucher objects are hidden later unless
            // the kit string mentions "bon" after its first character.
            CrystalDecisions.CrystalReports.Engine.TextObject Text_Bon = Section3.ReportObjects["Text_Bon"] as CrystalDecisions.CrystalReports.Engine.TextObject;
            if (CurencyText5.Left - Text_Bon.Width - 50 >= 0)
                Text_Bon.Left = CurencyText5.Left - Text_Bon.Width -50;
            else
                Text_Bon.Left = 0;
            CrystalDecisions.CrystalReports.Engine.FieldObject Bon1 = Section3.ReportObjects["Bon1"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            if (Text_Bon.Left - Bon1.Width >= 0)
                Bon1.Left = Text_Bon.Left - Bon1.Width;
            else
                Bon1.Left = 0;
            CrystalDecisions.CrystalReports.Engine.FieldObject CurencyTextBon = Section3.ReportObjects["CurencyTextBon"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            if (Bon1.Left - CurencyTextBon.Width >= 0)
                CurencyTextBon.Left = Bon1.Left - CurencyTextBon.Width;
            else
                CurencyTextBon.Left = 0;

            // The first comment line takes its style keywords in the same fixed order as the
            // titles. On fallback the whole font becomes the default at size 12 bold.
            FontStyle InvoiceCommentOneFontStyle = FontStyle.Regular;
            if (m_InvoicePrintSettingDA.GetStringLowByName("InvoiceCommentOneFontStyle").ToLower().IndexOf("bold") >= 0)
                InvoiceCommentOneFontStyle = FontStyle.Bold;
            if (m_InvoicePrintSettingDA.GetStringLowByName("InvoiceCommentOneFontStyle").ToLower().IndexOf("regular") >= 0)
                InvoiceCommentOneFontStyle = FontStyle.Regular;
            if (m_InvoicePrintSettingDA.GetStringLowByName("InvoiceCommentOneFontStyle").ToLower().IndexOf("italic") >= 0)
                InvoiceCommentOneFontStyle = InvoiceCommentOneFontStyle | FontStyle.Italic;
            if (m_InvoicePrintSettingDA.GetStringLowByName("InvoiceCommentOneFontStyle").ToLower().IndexOf("strikeout") >= 0)
                InvoiceCommentOneFontStyle = InvoiceCommentOneFontStyle | FontStyle.Strikeout;
            if (m_InvoicePrintSettingDA.GetStringLowByName("InvoiceCommentOneFontStyle").ToLower().IndexOf("underline") >= 0)
                InvoiceCommentOneFontStyle = InvoiceCommentOneFontStyle | FontStyle.Underline;

            string InvoiceCommentOneFontName = m_InvoicePrintSettingDA.GetStringLowByName("InvoiceCommentOneFontName");
            float InvoiceCommentOneFontSize = m_InvoicePrintSettingDA.GetFloatByName("InvoiceCommentOneFontSize");
            if (InvoiceCommentOneFontName == "" || InvoiceCommentOneFontSize == 0)
                f = new Font("B Tehran", 12, FontStyle.Bold);
            else
                f = new Font(InvoiceCommentOneFontName, InvoiceCommentOneFontSize, InvoiceCommentOneFontStyle);
            CrystalDecisions.CrystalReports.Engine.FieldObject Tozihate1 = Section3.ReportObjects["Tozihate1"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            Tozihate1.ApplyFont(f);
            // The comment colour is a packed ARGB integer like the title colours. The comment text
            // itself comes from the Tozihate1 parameter set after binding.
            Tozihate1.Color = Color.FromArgb(m_InvoicePrintSettingDA.GetIdByName("InvoiceCommentOneForeColor"));

            // The comment lines span the full content width from 0, so long text wraps within the
            // page and not within the column area.
            Tozihate1.Left = 0;
            Tozihate1.Width = w;

            FontStyle InvoiceCommentTwoFontStyle = FontStyle.Regular;
            if (m_InvoicePrintSettingDA.GetStringLowByName("InvoiceCommentTwoFontStyle").ToLower().IndexOf("bold") >= 0)
                InvoiceCommentTwoFontStyle = FontStyle.Bold;
            if (m_InvoicePrintSettingDA.GetStringLowByName("InvoiceCommentTwoFontStyle").ToLower().IndexOf("regular") >= 0)
                InvoiceCommentTwoFontStyle = FontStyle.Regular;
            if (m_InvoicePrintSettingDA.GetStringLowByName("InvoiceCommentTwoFontStyle").ToLower().IndexOf("italic") >= 0)
                InvoiceCommentTwoFontStyle =InvoiceCommentTwoFontStyle | FontStyle.Italic;
            if (m_InvoicePrintSettingDA.GetStringLowByName("InvoiceCommentTwoFontStyle").ToLower().IndexOf("strikeout") >= 0)
                InvoiceCommentTwoFontStyle = InvoiceCommentTwoFontStyle | FontStyle.Strikeout;
            if (m_InvoicePrintSettingDA.GetStringLowByName("InvoiceCommentTwoFontStyle").ToLower().IndexOf("underline") >= 0)
                InvoiceCommentTwoFontStyle = InvoiceCommentTwoFontStyle | FontStyle.Underline;

            string InvoiceCommentTwoFontName = m_InvoicePrintSettingDA.GetStringLowByName("InvoiceCommentTwoFontName");
            float InvoiceCommentTwoFontSize = m_InvoicePrintSettingDA.GetFloatByName("InvoiceCommentTwoFontSize");
            if (InvoiceCommentTwoFontName == "" || InvoiceCommentTwoFontSize == 0)
                f = new Font("B Tehran", 12, FontStyle.Bold);
            else
                f = new Font(InvoiceCommentTwoFontName, InvoiceCommentTwoFontSize, InvoiceCommentTwoFontStyle);

            // f still holds the second comment font here. Setting up the separator line does not
            // touch f, and the font is applied to Tozihate2 right after.
            CrystalDecisions.CrystalReports.Engine.LineObject Line_Tozih = Section3.ReportObjects["Line_Tozih"] as CrystalDecisions.CrystalReports.Engine.LineObject;
            Line_Tozih.Left = 0;
            Line_Tozih.Right = w;
            Line_Tozih.EnableExtendToBottomOfSection = true;
        
            CrystalDecisions.CrystalReports.Engine.FieldObject Tozihate2 = Section3.ReportObjects["Tozihate2"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            Tozihate2.ApplyFont(f);
            Tozihate2.Color = Color.FromArgb(m_InvoicePrintSettingDA.GetIdByName("InvoiceCommentTwoForeColor"));
            Tozihate2.Left = 0;
            Tozihate2.Width = w;

            FontStyle InvoiceComment3FontStyle = FontStyle.Regular;
            if (m_InvoicePrintSettingDA.GetStringLowByName("InvoiceComment3FontStyle").ToLower().IndexOf("bold") >= 0)
                InvoiceComment3FontStyle = FontStyle.Bold;
            if (m_InvoicePrintSettingDA.GetStringLowByName("InvoiceComment3FontStyle").ToLower().IndexOf("regular") >= 0)
                InvoiceComment3FontStyle = FontStyle.Regular;
            if (m_InvoicePrintSettingDA.GetStringLowByName("InvoiceComment3FontStyle").ToLower().IndexOf("italic") >= 0)
                InvoiceComment3FontStyle = InvoiceComment3FontStyle | FontStyle.Italic;
            if (m_InvoicePrintSettingDA.GetStringLowByName("InvoiceComment3FontStyle").ToLower().IndexOf("strikeout") >= 0)
                InvoiceComment3FontStyle = InvoiceComment3FontStyle | FontStyle.Strikeout;
            if (m_InvoicePrintSettingDA.GetStringLowByName("InvoiceComment3FontStyle").ToLower().IndexOf("underline") >= 0)
                InvoiceComment3FontStyle = InvoiceComment3FontStyle | FontStyle.Underline;

            string InvoiceComment3FontName= m_InvoicePrintSettingDA.GetStringLowByName("InvoiceComment3FontName");
            float  InvoiceComment3FontSize= m_InvoicePrintSettingDA.GetFloatByName("InvoiceComment3FontSize");
            // Here the fallback replaces the whole font, including the style, with the default.
            if (InvoiceComment3FontName == "" || InvoiceComment3FontSize==0)
                f = new Font("B Tehran", 12, FontStyle.Bold);
            else
                f = new Font(InvoiceComment3FontName, InvoiceComment3FontSize, InvoiceComment3FontStyle);
            CrystalDecisions.CrystalReports.Engine.FieldObject Tozihate3 = Section3.ReportObjects["Tozihate3"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            Tozihate3.ApplyFont(f);
            Tozihate3.Color = Color.FromArgb(m_InvoicePrintSettingDA.GetIdByName("InvoiceComment3ForeColor"));

            Tozihate3.Left = 0;
            Tozihate3.Width = w;

            // The stamp captions use their own style keywords. On fallback the default size is 10,
            // not the 12 used by the other fallbacks.
            FontStyle MohrFontStyle = FontStyle.Regular;
            if (m_InvoicePrintSettingDA.GetStringLowByName("MohrFontStyle").ToLower().IndexOf("bold") >= 0)
                MohrFontStyle = FontStyle.Bold;
            if (m_InvoicePrintSettingDA.GetStringLowByName("MohrFontStyle").ToLower().IndexOf("regular") >= 0)
                MohrFontStyle = FontStyle.Regular;
            if (m_InvoicePrintSettingDA.GetStringLowByName("MohrFontStyle").ToLower().IndexOf("italic") >= 0)
                MohrFontStyle = MohrFontStyle | FontStyle.Italic;
            if (m_InvoicePrintSettingDA.GetStringLowByName("MohrFontStyle").ToLower().IndexOf("strikeout") >= 0)
                MohrFontStyle = MohrFontStyle | FontStyle.Strikeout;
            if (m_InvoicePrintSettingDA.GetStringLowByName("MohrFontStyle").ToLower().IndexOf("underline") >= 0)
                MohrFontStyle = MohrFontStyle | FontStyle.Underline;
            string MohrFontName= m_InvoicePrintSettingDA.GetStringLowByName("MohrFontName");
            float  MohrFontSize= m_InvoicePrintSettingDA.GetFloatByName("MohrFontSize");
            if (MohrFontName == "" || MohrFontSize == 0)
                f = new Font("B Tehran", 10, FontStyle.Bold);
            else
                f = new Font( MohrFontName, MohrFontSize, MohrFontStyle);
            // The seller's stamp is fixed 100 twips from the left edge. The buyer's stamp is
            // placed from its right edge.
            CrystalDecisions.CrystalReports.Engine.FieldObject MohreForoshandeh1 = Section3.ReportObjects["MohreForoshandeh1"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            MohreForoshandeh1.ApplyFont(f);
            MohreForoshandeh1.Color = Color.FromArgb(m_InvoicePrintSettingDA.GetIdByName("MohrForeColor"));
            MohreForoshandeh1.Left = 100;


            // The buyer's stamp reuses the same font object f and the same MohrForeColor as the
            // seller's stamp, so both stamps always look the same.
            CrystalDecisions.CrystalReports.Engine.FieldObject MohreKharidar1 = Section3.ReportObjects["MohreKharidar1"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            MohreKharidar1.ApplyFont(f);
            MohreKharidar1.Color = Color.FromArgb(m_InvoicePrintSettingDA.GetIdByName("MohrForeColor"));
            // The buyer's stamp sits 300 twips to the right of the seller's stamp, so the seller's
            // stamp must be sized and placed first.
            MohreKharidar1.Left = MohreForoshandeh1.Left + MohreForoshandeh1.Width+300;

            /*----------------Cheque SubReport ------------------*/
            CrystalDecisions.CrystalReports.Engine.Section Report = cr.Subreports["لیست چکها"].ReportDefinition.Sections["ReportHeaderSection2"];
            // Subreport sections are reached through cr.Subreports by the subreport's name. Their
            // objects are then looked up by name, just as in the main report.
            CrystalDecisions.CrystalReports.Engine.FieldObject CheckReportTitle1 = Report.ReportObjects["CheckReportTitle1"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            // The cheque subreport is laid out in the opposite direction to the main columns. Its
            // columns run left to right from 0, starting with Price. The header order must match
            // the detail order below, or the titles will not line up with the values.
            if (w - CheckReportTitle1.Width >= 0)
                CheckReportTitle1.Left = (w - CheckReportTitle1.Width) / 2;
            else
                CheckReportTitle1.Left = 0;

            CheckReportTitle1.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;

            // This TitleBox is a separate object inside the subreport, with the same name as the
            // main header box. It is first set to full width here and then narrowed to the cheque
            // columns.
            CrystalDecisions.CrystalReports.Engine.BoxObject TitleBox2 = Report.ReportObjects["TitleBox"] as CrystalDecisions.CrystalReports.Engine.BoxObject;
            TitleBox2.Left = 0;
            TitleBox2.Right = w;
            TitleBox2.EnableExtendToBottomOfSection = true;
            TitleBox2.LineThickness = 30;

            CrystalDecisions.CrystalReports.Engine.TextObject Price1 = Report.ReportObjects["Price1"] as CrystalDecisions.CrystalReports.Engine.TextObject;
            Price1.Left = 0;
            CrystalDecisions.CrystalReports.Engine.TextObject SarressidDate1 = Report.ReportObjects["SarressidDate1"] as CrystalDecisions.CrystalReports.Engine.TextObject;
            // Each cheque title starts where the previous one ends, with no gap. For example,
            // Price1 Width 1500 puts SarressidDate1 at 1500, and a width of 1200 then puts
            // SodoorDate1 at 2700. Positions are only added up here, and no width test or
            // suppression takes part.
            SarressidDate1.Left = Price1.Left + Price1.Width;
            CrystalDecisions.CrystalReports.Engine.TextObject SodoorDate1 = Report.ReportObjects["SodoorDate1"] as CrystalDecisions.CrystalReports.Engine.TextObject;
            SodoorDate1.Left = SarressidDate1.Left + SarressidDate1.Width;
            CrystalDecisions.CrystalReports.Engine.TextObject CheckNumber1 = Report.ReportObjects["CheckNumber1"] as CrystalDecisions.CrystalReports.Engine.TextObject;
            CheckNumber1.Left = SodoorDate1.Left + SodoorDate1.Width;
            CrystalDecisions.CrystalReports.Engine.TextObject AccountNumber1 = Report.ReportObjects["AccountNumber1"] as CrystalDecisions.CrystalReports.Engine.TextObject;
            AccountNumber1.Left = CheckNumber1.Left + CheckNumber1.Width;
            CrystalDecisions.CrystalReports.Engine.TextObject BranchName1 = Report.ReportObjects["BranchName1"] as CrystalDecisions.CrystalReports.Engine.TextObject;
            BranchName1.Left = AccountNumber1.Left + AccountNumber1.Width;
            CrystalDecisions.CrystalReports.Engine.TextObject BankName1 = Report.ReportObjects["BankName1"] as CrystalDecisions.CrystalReports.Engine.TextObject;
            BankName1.Left = BranchName1.Left + BranchName1.Width;
            CrystalDecisions.CrystalReports.Engine.TextObject BackNumber1 = Report.ReportObjects["BackNumber1"] as CrystalDecisions.CrystalReports.Engine.TextObject;
            BackNumber1.Left = BankName1.Left + BankName1.Width;
            CrystalDecisions.CrystalReports.Engine.TextObject Radif1 = Report.ReportObjects["Radif1"] as CrystalDecisions.CrystalReports.Engine.TextObject;
            Radif1.Left = BackNumber1.Left + BackNumber1.Width;

            // The title box is narrowed to the end of the last cheque column, which overrides the
            // full-width value set above.
            TitleBox2.Right = Radif1.Left + Radif1.Width;


            // The detail row repeats the same left-to-right order and the same running sum as the
            // title row. Titles and values share their Left values only while the designed widths
            // of each title and its value match.
            CrystalDecisions.CrystalReports.Engine.Section Report1 = cr.Subreports["لیست چکها"].ReportDefinition.Sections["DetailSection1"];
            CrystalDecisions.CrystalReports.Engine.BoxObject BoxDetail1 = Report1.ReportObjects["BoxDetail"] as CrystalDecisions.CrystalReports.Engine.BoxObject;
            // Like the main detail box, the cheque detail box gets a top and bottom of 0 here. It
            // is then narrowed to the last column.
            BoxDetail1.Left = 0;
            BoxDetail1.Right = w;
            BoxDetail1.Top = 0;
            BoxDetail1.Bottom = 0;
            CrystalDecisions.CrystalReports.Engine.FieldObject Price = Report1.ReportObjects["Price"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            Price.Left = 0;
            CrystalDecisions.CrystalReports.Engine.FieldObject SarressidDate = Report1.ReportObjects["SarressidDate"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            SarressidDate.Left = Price.Left + Price.Width;
            CrystalDecisions.CrystalReports.Engine.FieldObject SodoorDate = Report1.ReportObjects["SodoorDate"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            SodoorDate.Left = SarressidDate.Left + SarressidDate.Width;
            CrystalDecisions.CrystalReports.Engine.FieldObject CheckNumber = Report1.ReportObjects["CheckNumber"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            CheckNumber.Left = SodoorDate.Left + SodoorDate.Width;
            CrystalDecisions.CrystalReports.Engine.FieldObject AccountNumber = Report1.ReportObjects["AccountNumber"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            AccountNumber.Left = CheckNumber.Left + CheckNumber.Width;
            CrystalDecisions.CrystalReports.Engine.FieldObject BranchName = Report1.ReportObjects["BranchName"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            BranchName.Left = AccountNumber.Left + AccountNumber.Width;
            CrystalDecisions.CrystalReports.Engine.FieldObject BankName = Report1.ReportObjects["BankName"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            BankName.Left = BranchName.Left + BranchName.Width;
            CrystalDecisions.CrystalReports.Engine.FieldObject BackNumber = Report1.ReportObjects["BackNumber"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            BackNumber.Left = BankName.Left + BankName.Width;
            CrystalDecisions.CrystalReports.Engine.FieldObject Radif = Report1.ReportObjects["Radif"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            Radif.Left = BackNumber.Left + BackNumber.Width;

            // The same narrowing is applied to the detail box, and the separator line then follows
            // it.
            BoxDetail1.Right = Radif.Left + Radif.Width;

            CrystalDecisions.CrystalReports.Engine.LineObject LineHorDetail1 = Report1.ReportObjects["LineHorDetail"] as CrystalDecisions.CrystalReports.Engine.LineObject;
            LineHorDetail1.Left = 0;
            LineHorDetail1.Right = BoxDetail1.Right;
            LineHorDetail1.EnableExtendToBottomOfSection = true;

            CrystalDecisions.CrystalReports.Engine.Section Report2 = cr.Subreports["لیست چکها"].ReportDefinition.Sections["ReportFooterSection1"];
            CrystalDecisions.CrystalReports.Engine.FieldObject JameCheckha1 = Report2.ReportObjects["JameCheckha1"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            // The cheque total sits at the left edge, and its caption sits 200 twips to its right.
            // For example, a total Width of 2000 puts the caption at 2200.
            JameCheckha1.Left = 0;
            CrystalDecisions.CrystalReports.Engine.TextObject Text_JameCheck = Report2.ReportObjects["Text_JameCheck"] as CrystalDecisions.CrystalReports.Engine.TextObject;
            Text_JameCheck.Left = JameCheckha1.Left + JameCheckha1.Width + 200;

            CrystalDecisions.CrystalReports.Engine.TextObject Text_FCart = Section3.ReportObjects["Text_FCart"] as CrystalDecisions.CrystalReports.Engine.TextObject;
            CrystalDecisions.CrystalReports.Engine.FieldObject FNaghd = Section3.ReportObjects["FNaghd1"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            CrystalDecisions.CrystalReports.Engine.FieldObject Fcart = Section3.ReportObjects["Fcart1"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
        

            //-----------Hide-Show-------------------------------

            Text_Tozihat.ObjectFormat.EnableSuppress = !m_InvoicePrintSettingDA.GetBoolByName("InvoiceDescriptionShow");
            // Description2 copies its caption's suppression, so the description and its caption
            // are shown or hidden as one unit.
            Description2.ObjectFormat.EnableSuppress = Text_Tozihat.ObjectFormat.EnableSuppress;
            // The user, intermediary and driver footers are each controlled only by their own show
            // setting.
            cr.GroupFooterSection_User.SectionFormat.EnableSuppress = !m_InvoicePrintSettingDA.GetBoolByName("UserNameShow");
            cr.GroupFooterSection_Vaseteh.SectionFormat.EnableSuppress = !m_InvoicePrintSettingDA.GetBoolByName("VasetehNameShow");
            cr.GroupFooterSection_Driver.SectionFormat.EnableSuppress = !m_InvoicePrintSettingDA.GetBoolByName("DriverNameShow");

            bool NahveTasviyeh = m_InvoicePrintSettingDA.GetBoolByName("NahveTasviyeh");
            // The settlement-method block never appears on Z or Q invoices, whatever the setting
            // says.
            bool bol = (NahveTasviyeh == true) && (myInvoice.InvoiceType != 'Z') && (myInvoice.InvoiceType != 'Q');
            cr.GroupFooterSection9.SectionFormat.EnableSuppress = !bol;

            bool NahveTasviyehPakhshEntehaee = m_InvoicePrintSettingDA.GetBoolByName("NahveTasviyehPakhshEntehaee");
            // Section4 here depends on NahveTasviyehPakhshEntehaee. Further down, the Section4
            // variable taken from Sections["Section4"] is set to suppressed when the kit lacks
            // PakhsheSard or the invoice is not type F. Those later steps only ever hide the
            // section and never show it.
            cr.Section4.SectionFormat.EnableSuppress = ! NahveTasviyehPakhshEntehaee;

            // IndexOf returns -1 when "bon" is absent and 0 when the kit string starts with it.
            // Both of these results hide the voucher fields.
            if (SplashForm._Kit.ToLower().IndexOf("bon") <= 0)
            {
                Bon1.ObjectFormat.EnableSuppress = true;
                CurencyTextBon.ObjectFormat.EnableSuppress = true;
                Text_Bon.ObjectFormat.EnableSuppress = true;

            }

            // The cheque, charges and deductions subreports are each switched by their own show
            // setting. Their objects stay in place, and only their visibility changes.
            CrystalDecisions.CrystalReports.Engine.SubreportObject PayvasteCheck = Section3.ReportObjects["PayvasteCheck"] as CrystalDecisions.CrystalReports.Engine.SubreportObject;
            bol = m_InvoicePrintSettingDA.GetBoolByName("OutCheckShow");
            PayvasteCheck.ObjectFormat.EnableSuppress = !bol;

            CrystalDecisions.CrystalReports.Engine.SubreportObject InvoiceEzafat = Section3.ReportObjects["InvoiceEzafat"] as CrystalDecisions.CrystalReports.Engine.SubreportObject;
            bol = m_InvoicePrintSettingDA.GetBoolByName("InvoiceEzafatShow");
            InvoiceEzafat.ObjectFormat.EnableSuppress = !bol;

            CrystalDecisions.CrystalReports.Engine.SubreportObject InvoiceKosoorat = Section3.ReportObjects["InvoiceKosoorat"] as CrystalDecisions.CrystalReports.Engine.SubreportObject;
            bol = m_InvoicePrintSettingDA.GetBoolByName("InvoiceKosooratShow");
            InvoiceKosoorat.ObjectFormat.EnableSuppress = !bol;

            CrystalDecisions.CrystalReports.Engine.TextObject Text_MandehNahaee = Section3.ReportObjects["Text_MandehNahaee"] as CrystalDecisions.CrystalReports.Engine.TextObject;
            CrystalDecisions.CrystalReports.Engine.FieldObject BedBesMandehText2 = Section3.ReportObjects["BedBesMandehText2"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            CrystalDecisions.CrystalReports.Engine.FieldObject ABSMandeh2 = Section3.ReportObjects["ABSMandeh2"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            CrystalDecisions.CrystalReports.Engine.TextObject Text_RialMandehNahaee = Section3.ReportObjects["Text_RialMandehNahaee"] as CrystalDecisions.CrystalReports.Engine.TextObject;
            CrystalDecisions.CrystalReports.Engine.TextObject MohlatTasviyeh1 = Section3.ReportObjects["MohlatTasviyeh1"] as CrystalDecisions.CrystalReports.Engine.TextObject;
            CrystalDecisions.CrystalReports.Engine.FieldObject MohlatTasviyeh = Section3.ReportObjects["MohlatTasviyeh"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            // The settlement-date total pair starts hidden. Only the MohlatTasviyeh branch of the
            // placement loop shows it, and only for the PakhsheSard kit.
            MohlatTasviyeh1.ObjectFormat.EnableSuppress = true;
            MohlatTasviyeh.ObjectFormat.EnableSuppress = true;

            CrystalDecisions.CrystalReports.Engine.FieldObject TotalVazn = Section3.ReportObjects["TotalVazn"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            // These per-column totals follow the same rule as the footer totals above. They are
            // hidden now, and a total is shown again only when the loop places its column.
            TotalVazn.ObjectFormat.EnableSuppress = true;

            CrystalDecisions.CrystalReports.Engine.FieldObject TotalDiscountSatri = Section3.ReportObjects["TotalDiscountSatri"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            TotalDiscountSatri.ObjectFormat.EnableSuppress = true;
            CrystalDecisions.CrystalReports.Engine.FieldObject TotalMaliatSatri = Section3.ReportObjects["TotalMaliatSatri"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            TotalMaliatSatri.ObjectFormat.EnableSuppress = true;
            CrystalDecisions.CrystalReports.Engine.FieldObject TotalAvarezSatri = Section3.ReportObjects["TotalAvarezSatri"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            TotalAvarezSatri.ObjectFormat.EnableSuppress = true;
            CrystalDecisions.CrystalReports.Engine.FieldObject TotalFewBox= Section3.ReportObjects["TotalFewBox"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            TotalFewBox.ObjectFormat.EnableSuppress = true;

            // This footer stays hidden unless the TotalPrice column is placed below. Even then,
            // _ShowEndMandehInPrint can hide it again near the end.
            cr.GroupFooterSection6.SectionFormat.EnableSuppress = true;
            // i2 starts at 0, so the border cleanup after the loop always has a valid index when
            // pspr is not empty.
            int i1 = 0;
            int i2 = i1;

            // The layout name is stored per user through m_SetupNetDA. Together with the user id
            // and the fixed group name "InvoiceSetting", it selects which saved column list is
            // loaded.
            string InvoiceRepDefaultName = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "InvoiceRepDefaultName");
            AdvancedPrintSetupDA printSetupDA = new AdvancedPrintSetupDA();
            IList<AdvancedPrintSetupDATA> pspr = printSetupDA.GetByName(HomePage.CurrentUser_Data.UserId, "InvoiceSetting", InvoiceRepDefaultName);
            // When the user has no saved column layout under the chosen name, a default set is
            // built in memory and nothing is saved. The list order is the order in which columns
            // are placed from the right. The fourth argument marks a column as visible, and radif
            // numbers the entries in list order. Optional columns are added only when their
            // feature name appears in the kit string.
            if (pspr.Count == 0)
            {
                pspr = new List<AdvancedPrintSetupDATA>();
                int radif = 1;
                // Radif is the first entry, so when it is visible it is placed at the right edge
                // of the page. Every later visible entry lands further to the left.
                pspr.Add(new AdvancedPrintSetupDATA("Radif", "ردیف", "ردیف", true, radif++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", 2, 8));
                pspr.Add(new AdvancedPrintSetupDATA("AnbarName", "نام انبار", "نام انبار", false, radif++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", 2, 20));
                pspr.Add(new AdvancedPrintSetupDATA("ProductMainGroupName", "گروه اصلی", "گروه اصلی", false, radif++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", 2, 15));
                pspr.Add(new AdvancedPrintSetupDATA("ProductSubGroupName", "گروه فرعی", "گروه فرعی", false, radif++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", 2, 15));
                pspr.Add(new AdvancedPrintSetupDATA("ProductCode", "کد کالا", "کد کالا", true, radif++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", 3, 25));
                // The barcode entry is hidden by default. When a saved layout marks it visible, it
                // never becomes a column and only sets the RowBarcode parameter.
                pspr.Add(new AdvancedPrintSetupDATA("BarCodeImage", "تصویر بارکد کالا", "تصویر بارکد کالا", false, radif++, "IDAutomationHC39M", 10, Color.Black.ToArgb(), "Regular", 2, 30));
                if (SplashForm._Kit.IndexOf("ProductFanniCode") >= 0)
                    pspr.Add(new AdvancedPrintSetupDATA("ProductFanniCode", "کد فنی کالا", "کد فنی کالا", false, radif++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", 3, 35));
                pspr.Add(new AdvancedPrintSetupDATA("PExpireDate", "تاریخ انقضاء", "تاریخ انقضاء", false, radif++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", 3, 60));
                if (SplashForm._Kit.IndexOf("SerisakhtExpireDate") >= 0)
                    pspr.Add(new AdvancedPrintSetupDATA("SeriSakht", "سری ساخت", "سری ساخت", false, radif++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", 3, 35));
                pspr.Add(new AdvancedPrintSetupDATA("ProductName", "نام کالا", "نام کالا", true, radif++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", 3, 35));
                if (SplashForm._Kit.IndexOf("ProductArea") >= 0)
                {
                    pspr.Add(new AdvancedPrintSetupDATA("ArzBoresh", "عرض برش", "عرض برش", true, radif++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", 3, 20));
                    pspr.Add(new AdvancedPrintSetupDATA("Arz", "عرض", "عرض", true, radif++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", 3, 20));
                    pspr.Add(new AdvancedPrintSetupDATA("Tool", "طول", "طول", true, radif++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", 3, 20));
                }
                pspr.Add(new AdvancedPrintSetupDATA("Few", "تعداد", "تعداد", true, radif++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", 2, 15));
                if (SplashForm._Kit.IndexOf("FewBox") >= 0)
                    pspr.Add(new AdvancedPrintSetupDATA("FewBox", "تعداد جعبه", "تعداد جعبه", true, radif++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", 3, 20));
                if (SplashForm._Kit.IndexOf("ProductArea") >= 0)
                    pspr.Add(new AdvancedPrintSetupDATA("ProductArea", "جمع متراژ", "جمع متراژ", true, radif++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", 3, 20));
                pspr.Add(new AdvancedPrintSetupDATA("UOMName", "نام واحد", "نام واحد", true, radif++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", 2, 15));
                pspr.Add(new AdvancedPrintSetupDATA("UnitMoadel", "واحد معادل", "واحد معادل", false, radif++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", 2, 20));
                pspr.Add(new AdvancedPrintSetupDATA("FewInUOM", "مقدار در واحد", "مقدار در واحد", false, radif++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", 2, 15));
                pspr.Add(new AdvancedPrintSetupDATA("BaseUOMName", "واحد سنجش", "واحد سنجش", false, radif++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", 2, 15));
                pspr.Add(new AdvancedPrintSetupDATA("JozPrice", "قیمت جزء", "قیمت جزء", false, radif++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", 2, 15));
                if (SplashForm._Kit.IndexOf("PakhsheSard") >= 0)
                    pspr.Add(new AdvancedPrintSetupDATA("Vazn", "وزن", "وزن", false, radif++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", 2, 15));
                pspr.Add(new AdvancedPrintSetupDATA("Price", "قیمت واحد", "قیمت واحد", true, radif++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", 2, 15));
                pspr.Add(new AdvancedPrintSetupDATA("UnitPriceAfterDiscount", "قیمت واحد بعداز تخفیف", "قیمت بعداز تخفیف", false, radif++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", 2, 15));
                pspr.Add(new AdvancedPrintSetupDATA("SubTotalPrice", "جمع", "جمع", false, radif++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", 2, 15));
                pspr.Add(new AdvancedPrintSetupDATA("DiscountPercent", "درصد تخفیف", "درصد تخفیف", false, radif++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", 2, 10));
                pspr.Add(new AdvancedPrintSetupDATA("DiscountValue", "مبلغ تخفیف", "مبلغ تخفیف", false, radif++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", 2, 15));
                pspr.Add(new AdvancedPrintSetupDATA("Maliat", "مالیات", "مالیات", false, radif++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", 2, 25));
                pspr.Add(new AdvancedPrintSetupDATA("Avarez", "عوارض", "عوارض", false, radif++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", 2, 25));
                // TotalPrice is visible by default. Placing it is what reveals the grand-total
                // block and the final-balance footer, so a layout that hides it hides those as
                // well.
                pspr.Add(new AdvancedPrintSetupDATA("TotalPrice", "جمع خالص", "جمع خالص", true, radif++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", 2, 25));
                pspr.Add(new AdvancedPrintSetupDATA("Makan", "مکان", "مکان", false, radif++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", 2, 15));
                pspr.Add(new AdvancedPrintSetupDATA("Description", "توضیحات", "توضیحات", true, radif++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", 2, 15));
                // These checks use > 0, so a feature name at the very start of the kit string does
                // not add these two columns. The checks at the placement loop use >= 0.
                if (SplashForm._Kit.IndexOf("PakhsheSard") > 0 || SplashForm._Kit.IndexOf("PakhsheGarm") > 0 || SplashForm._Kit.IndexOf("ResidVaseteh") > 0)
                {
                    pspr.Add(new AdvancedPrintSetupDATA("MohlatTasviyeh", "مهلت تسویه", "مهلت تسویه", false, radif++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", 2, 15));
                    pspr.Add(new AdvancedPrintSetupDATA("MasrafkonandehPrice", "قیمت مصرف کننده", "قیمت مصرف کننده", false, radif++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", 2, 25));
                }
            }

            // These two flags collect facts found during the column loop. They are passed to the
            // report as the RowBarcode and Pakhsh parameters once the data is bound.
            bool RowBarcode = false;
            bool pakhsh = false;
            CrystalDecisions.CrystalReports.Engine.FieldObject fieldObj;
            CrystalDecisions.CrystalReports.Engine.TextObject t;
            for (i = 0; i < pspr.Count; i++)
            {
                // The barcode entry is never placed as a column. It only sets the RowBarcode
                // parameter for the report.
                if (pspr[i].FieldName == "BarCodeImage" && pspr[i].Namayesh == true)
                {
                    // A hidden barcode entry does not match this test. It falls through to the
                    // normal path, which suppresses any BarCodeImage objects in the detail
                    // section.
                    RowBarcode = true;
                }
                else
                {
                    // MasrafkonandehPrice turns on the Pakhsh parameter only when the column is
                    // visible and the kit contains one of the two distribution features.
                    if (SplashForm._Kit.IndexOf("PakhsheSard") >= 0 || SplashForm._Kit.IndexOf("PakhsheGarm") >= 0)
                    {
                        // pakhsh stays false for saved layouts that lack a visible
                        // MasrafkonandehPrice entry, even when the kit includes a distribution
                        // feature.
                        if (pspr[i].FieldName == "MasrafkonandehPrice" && pspr[i].Namayesh == true)
                        {
                            pakhsh = true;
                        }
                    }
                    // Each column needs a data field named exactly like FieldName in the detail
                    // section and a title object with "1" appended. A visible entry with no data
                    // field is skipped and does not use up any width.
                    fieldObj = Section3.ReportObjects[pspr[i].FieldName] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                    t = Section3.ReportObjects[pspr[i].FieldName + "1"] as CrystalDecisions.CrystalReports.Engine.TextObject;
                    // Entries marked hidden skip the width step entirely. Their objects are
                    // suppressed in the else branch, and w is not changed.
                    if (pspr[i].Namayesh == true)
                    {
                        if (fieldObj != null)
                        {
                            // The column style keywords are applied in the same order as the
                            // header fonts. A GhalamStyle containing both "bold" and "regular"
                            // therefore ends up not bold.
                            FontStyle ColumnFontStyle = FontStyle.Regular;
                            if (pspr[i].GhalamStyle.ToLower().IndexOf("bold") >= 0)
                                ColumnFontStyle = FontStyle.Bold;
                            if (pspr[i].GhalamStyle.ToLower().IndexOf("regular") >= 0)
                                ColumnFontStyle = FontStyle.Regular;
                            if (pspr[i].GhalamStyle.ToLower().IndexOf("italic") >= 0)
                                ColumnFontStyle = ColumnFontStyle | FontStyle.Italic;
                            if (pspr[i].GhalamStyle.ToLower().IndexOf("strikeout") >= 0)
                                ColumnFontStyle = ColumnFontStyle | FontStyle.Strikeout;
                            if (pspr[i].GhalamStyle.ToLower().IndexOf("underline") >= 0)
                                ColumnFontStyle = ColumnFontStyle | FontStyle.Underline;
                            // The data font comes straight from the entry's GhalamName and
                            // GhalamSize, with no fallback. The fo object is reused below for any
                            // total that belongs to this column.
                            Font fo = new Font(pspr[i].GhalamName, pspr[i].GhalamSize, ColumnFontStyle);
                            fieldObj.ApplyFont(fo);
                            // JahateNamayesh chooses the alignment: 1 for left, 2 for centre and 3
                            // for right. Any other value leaves the alignment from the report
                            // design.
                            switch(pspr[i].JahateNamayesh)
                            {
                                case 1:
                                    fieldObj.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.LeftAlign;
                                    break;
                                case 2:
                                    fieldObj.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;
                                    break;
                                case 3:
                                    fieldObj.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.RightAlign;
                                    break;
                            }
                            // Every data cell takes the full row height, so a multi-line value
                            // stays inside its row.
                            fieldObj.Height = Section3.Height;
                            fieldObj.Width = pspr[i].Pahna * 55;
                            // Columns use up the page width from right to left. Each column takes
                            // Pahna * 55 twips plus a 40-twip gap. For example, with w = 10000 and
                            // Pahna = 8, the width is 440 and w becomes 10000 - 440 - 40 = 9520.
                            // From this point w is the left edge of the current column, not the
                            // page width. Any code below that reads w expects this consumed value.
                            w = w - fieldObj.Width - 40;

                            // Cells start at the top of the detail section, so with the full-row
                            // height set above, each cell fills its row exactly.
                            fieldObj.Top = 0;

                            // The first column that no longer fits ends the layout. That column's
                            // objects are hidden, and the loop breaks so that the cleanup loop
                            // below hides the rest.
                            if (w >= 0)
                            {
                                // The data cell's left edge is the consumed w. The cell therefore
                                // sits just left of the previous column, with the 40-twip gap
                                // between them.
                                fieldObj.Left = w;

                                t.ApplyFont(TitleFont);
                                t.Color = Color.Black;
                                // The title shares the data cell's Left and width, so each header
                                // lines up exactly with its column. The header text is the entry's
                                // OnvaneTitr.
                                t.Left = w;
                                t.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;
                                t.Text = pspr[i].OnvaneTitr;
                                t.Width = fieldObj.Width;
                                // Title objects get a fixed height of 385 twips, and their top
                                // sits at the vertical middle of the header box.
                                t.Height = 385;
                                 t.Top = TitleBox.Top + (TitleBox.Bottom - TitleBox.Top) / 2;
                                 // i2 is updated only for columns that fit, so after the loop it
                                 // points at the leftmost placed column.
                                 i2 = i;
                                 if (pspr[i].FieldName== "Few")
                                 {
                                     // The product count total copies the title's position. The
                                     // other totals below copy the data field's position, font and
                                     // alignment.
                                     TotalProduct.Left = t.Left;
                                     TotalProduct.Width = t.Width;
                                     TotalProduct.ObjectFormat.EnableSuppress = false;
                                 }
                                 else if(pspr[i].FieldName == "Vazn")
                                 {
                                     TotalVazn.ApplyFont(fo);
                                     TotalVazn.Left = fieldObj.Left;
                                     TotalVazn.Width = fieldObj.Width;
                                     TotalVazn.ObjectFormat.HorizontalAlignment = fieldObj.ObjectFormat.HorizontalAlignment;
                                     TotalVazn.ObjectFormat.EnableSuppress = false;
                                 }
                                 else if (pspr[i].FieldName == "DiscountValue")
                                 {
                                     TotalDiscountSatri.ApplyFont(fo);
                                     TotalDiscountSatri.Left = fieldObj.Left;
                                     TotalDiscountSatri.Width = fieldObj.Width;
                                     TotalDiscountSatri.ObjectFormat.HorizontalAlignment = fieldObj.ObjectFormat.HorizontalAlignment;
                                     TotalDiscountSatri.ObjectFormat.EnableSuppress = false;
                                 }
                                 else if (pspr[i].FieldName == "Maliat")
                                 {
                                     TotalMaliatSatri.ApplyFont(fo);
                                     TotalMaliatSatri.Left = fieldObj.Left;
                                     TotalMaliatSatri.Width = fieldObj.Width;
                                     TotalMaliatSatri.ObjectFormat.HorizontalAlignment = fieldObj.ObjectFormat.HorizontalAlignment;
                                     TotalMaliatSatri.ObjectFormat.EnableSuppress = false;
                                 }
                                 else if (pspr[i].FieldName == "Avarez")
                                 {
                                     TotalAvarezSatri.ApplyFont(fo);
                                     TotalAvarezSatri.Left = fieldObj.Left;
                                     TotalAvarezSatri.Width = fieldObj.Width;
                                     TotalAvarezSatri.ObjectFormat.HorizontalAlignment = fieldObj.ObjectFormat.HorizontalAlignment;
                                     TotalAvarezSatri.ObjectFormat.EnableSuppress = false;
                                 }
                                 else if (pspr[i].FieldName == "SubTotalPrice")
                                 {
                                     TotalSubTotalPrice.ApplyFont(fo);
                                     TotalSubTotalPrice.Left = fieldObj.Left;
                                     TotalSubTotalPrice.Width = fieldObj.Width;
                                     TotalSubTotalPrice.ObjectFormat.HorizontalAlignment = fieldObj.ObjectFormat.HorizontalAlignment;
                                     TotalSubTotalPrice.ObjectFormat.EnableSuppress = false;
                                 }
                                 else if (pspr[i].FieldName == "FewBox")
                                 {
                                     TotalFewBox.ApplyFont(fo);
                                     TotalFewBox.Left = fieldObj.Left;
                                     TotalFewBox.Width = fieldObj.Width;
                                     TotalFewBox.ObjectFormat.HorizontalAlignment = fieldObj.ObjectFormat.HorizontalAlignment;
                                     TotalFewBox.ObjectFormat.EnableSuppress = false;
                                 }
                                 else if (pspr[i].FieldName == "TotalPrice")
                                 {
                                     // The grand-total block is anchored to the TotalPrice column.
                                     // It holds the charges, the discounts and the invoice total
                                     // stacked downward from the bottom of BoxJameKol, and each
                                     // labelled amount sits 50 twips to the right of its label's
                                     // edge.
                                     Box_TotalPrice.ObjectFormat.EnableSuppress = false;
                                     // The total box takes its height from BoxMablagh. Its Right
                                     // is w + t.Width, and because w equals t.Left at this point,
                                     // the box spans exactly the TotalPrice column.
                                     Box_TotalPrice.Top = BoxMablagh.Top;
                                     Box_TotalPrice.Bottom = BoxMablagh.Bottom;
                                     Box_TotalPrice.Left = t.Left;
                                     Box_TotalPrice.Right = w +t.Width ;
                                     // The amount is shifted 20 twips left of the column. When the
                                     // column starts within 20 twips of the edge, Math.Abs turns
                                     // the negative result into a small positive offset.
                                     TotalPrice2.Left = Math.Abs(t.Left - 20);
                                     TotalPrice2.Width = t.Width;
                                     TotalPrice2.ObjectFormat.EnableSuppress = false;
                                     // The currency text goes left of the column with a 50-twip
                                     // gap. When it does not fit, it is hidden rather than pinned.
                                     if (t.Left - CurencyText1.Width - 50 >= 0)
                                     {
                                         CurencyText1.Left = t.Left - CurencyText1.Width - 50;
                                         CurencyText1.ObjectFormat.EnableSuppress = false;
                                     }
                                     else
                                         CurencyText1.ObjectFormat.EnableSuppress = true;

                                     TotalCharge1.ObjectFormat.EnableSuppress = false;
                                     TotalCharge1.Left = Math.Abs(t.Left - 20);
                                     TotalCharge1.Top = BoxJameKol.Bottom;
                                     TotalCharge1.Width = TotalPrice2.Width;
                                     Text_Ezafat.ObjectFormat.EnableSuppress = false;
                                     // For example, a charge amount at Left 3000 and a caption
                                     // Width of 1200 give a caption Left of 3000 - 1200 - 50 =
                                     // 1750. A caption that would fall below 0 is hidden, and its
                                     // Top is still set.
                                     if (TotalCharge1.Left - Text_Ezafat.Width - 50 >= 0)
                                     {
                                         Text_Ezafat.Left = TotalCharge1.Left - Text_Ezafat.Width - 50;
                                     }
                                     else
                                     {
                                         Text_Ezafat.ObjectFormat.EnableSuppress = true;
                                     }
                                     Text_Ezafat.Top = TotalCharge1.Top;
                                     TotalDiscount1.ObjectFormat.EnableSuppress = false;
                                     TotalDiscount1.Left = Math.Abs(t.Left - 20);
                                     TotalDiscount1.Top = BoxJameKol.Bottom + TotalCharge1.Height;
                                     TotalDiscount1.Width = TotalPrice2.Width;
                                     Text_Kosorat.ObjectFormat.EnableSuppress = false;
                                     if (TotalDiscount1.Left - Text_Kosorat.Width - 50 >= 0)
                                     {
                                         Text_Kosorat.Left = TotalDiscount1.Left - Text_Kosorat.Width - 50;
                                     }
                                     else
                                     {
                                         Text_Kosorat.ObjectFormat.EnableSuppress = true;
                                     }
                                     Text_Kosorat.Top = TotalDiscount1.Top;
                                     InvoiceTotalPrice.ObjectFormat.EnableSuppress = false;
                                     InvoiceTotalPrice.Left = Math.Abs(t.Left - 20);
                                     // The stacking order is charge, then discount, then total.
                                     // Each Top adds the heights of the rows above it, so changing
                                     // one row's height moves the rows below it.
                                     InvoiceTotalPrice.Top = BoxJameKol.Bottom + TotalDiscount1.Height + TotalCharge1.Height;
                                     InvoiceTotalPrice.Width = TotalPrice2.Width;

                                     // Showing the final-balance footer is tied to the TotalPrice
                                     // column. Its amount is 20 twips left of the invoice total
                                     // and 20 twips wider. The sign text and the title follow to
                                     // its right, each with a 20-twip gap.
                                     cr.GroupFooterSection6.SectionFormat.EnableSuppress = false;
                                     // For example, an invoice total at Left 3000 and Width 1400
                                     // gives the balance amount a Left of 2980 and a Width of
                                     // 1420. The sign text then starts at 2980 + 1420 + 20 = 4420.
                                     ABSMandeh2.Left = Math.Abs(InvoiceTotalPrice.Left - 20);
                                     ABSMandeh2.Width = InvoiceTotalPrice.Width + 20;
                                     if (ABSMandeh2.Left - Text_RialMandehNahaee.Width - 50 >= 0)
                                     {
                                         Text_RialMandehNahaee.Left = ABSMandeh2.Left - Text_RialMandehNahaee.Width - 50;
                                     }
                                     else
                                     {
                                         Text_RialMandehNahaee.ObjectFormat.EnableSuppress = true;
                                     }
                                     // The sign text and the title run to the right of the amount,
                                     // each 20 twips after the previous object. They are not
                                     // checked against the page edge.
                                     BedBesMandehText2.Left = ABSMandeh2.Left + ABSMandeh2.Width + 20;
                                     Text_MandehNahaee.Left = BedBesMandehText2.Left + BedBesMandehText2.Width + 20;

                                 }
                                 else if (pspr[i].FieldName == "MohlatTasviyeh")
                                 {
                                    // The settlement-date total appears only for the PakhsheSard
                                    // kit, even when the column itself is placed.
                                    if (SplashForm._Kit.IndexOf("PakhsheSard") >= 0)
                                    {
                                        MohlatTasviyeh1.ObjectFormat.EnableSuppress = false;
                                        MohlatTasviyeh.ObjectFormat.EnableSuppress = false;
                                    }
                                }
                            }
                            else
                            {
                                fieldObj.ObjectFormat.EnableSuppress = true;
                                t.ObjectFormat.EnableSuppress = true;
                                break;
                            }
                            // The setting is read again for every placed column, and it adds a
                            // left rule between neighbouring columns.
                            if (m_SoftwareSettingDA.GetBoolByName("VerticalLine"))
                            {
                                fieldObj.Border.LeftLineStyle = CrystalDecisions.Shared.LineStyle.SingleLine;
                               
                            }
                        }
                    }
                    else
                    {
                        // Entries marked hidden have both their data cell and their title
                        // suppressed. The cleanup loop after the placement loop handles only the
                        // entries from the stopping index onwards.
                        fieldObj.ObjectFormat.EnableSuppress = true;                  
                        t.ObjectFormat.EnableSuppress = true;
                    }
                }
            }
            // After the placement loop, i2 holds the index of the last column that was placed,
            // which is the leftmost one on the page. Its left border is removed so that no
            // vertical rule is drawn against the outer edge of the box. If no column was placed,
            // i2 keeps its starting value of 0, and the first entry in pspr loses its border
            // instead.
            fieldObj = Section3.ReportObjects[pspr[i2].FieldName] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            t = Section3.ReportObjects[pspr[i2].FieldName + "1"] as CrystalDecisions.CrystalReports.Engine.TextObject;
            fieldObj.Border.LeftLineStyle = CrystalDecisions.Shared.LineStyle.NoLine;
            t.Border.LeftLineStyle = CrystalDecisions.Shared.LineStyle.NoLine;
            // i is the index at which the placement loop stopped. If a column did not fit, the
            // loop breaks at that entry, and this loop hides that entry and every one after it. If
            // every column fit, i equals pspr.Count and this loop does nothing. The loop must run
            // after the first one, because it depends on where that loop stopped.
            for (i1 = i; i1 < pspr.Count; i1++)
            {
                fieldObj = Section3.ReportObjects[pspr[i1].FieldName] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                t = Section3.ReportObjects[pspr[i1].FieldName + "1"] as CrystalDecisions.CrystalReports.Engine.TextObject;
                if (fieldObj != null)
                {
                    fieldObj.ObjectFormat.EnableSuppress = true;
                    t.ObjectFormat.EnableSuppress = true;
                }
            }

            DataBaseDA dbda = new DataBaseDA();
            // The connection string is the shared SplashForm.ConStr. The connection is opened once
            // before the first fill and closed after the last one. Because it is already open,
            // each adapter uses it and leaves it open; otherwise Fill would open and close it for
            // each query.
            SqlConnection MyConnection = new SqlConnection();
            MyConnection.ConnectionString = SplashForm.ConStr;
            // MyCommand serves only as a holder for query text. Each adapter builds its own
            // SelectCommand from that text, and the parameters are added to that SelectCommand,
            // not to MyCommand.
            SqlCommand MyCommand = new SqlCommand();
            // Both keys are bound as parameters. The item rows come back ordered by InvoiceItemId,
            // which is the order in which they print.
            string strwhere = @" Where dbo.Invoice.InvoiceType=@InvoiceType AND dbo.Invoice.InvoiceId= @InvoiceId";
            // SanadNumber reads "n1/n2" when the second part is non-zero and "n1" otherwise. For
            // example, 12 and 3 give "12/3", and 12 and 0 give "12". TotalPrice includes tax and
            // duty, with NULL treated as 0. UnitPriceAfterDiscount spreads the line discount over
            // the quantity. For example, a price of 1000, a discount value of 300 and Few = 3 give
            // 900. JozPrice divides the price by FewInUOM. A Few or FewInUOM of 0 gives NULL for
            // the quotient instead of failing the query.
            MyCommand.CommandText = @"SELECT     dbo.Invoice.InvoiceId, dbo.Invoice.CustomerId, 
                      CAST((CASE WHEN dbo.Sanad.sanadnumber2 = 0 THEN CAST(dbo.Sanad.sanadnumber1 AS varchar(10)) 
                      ELSE CAST(dbo.Sanad.sanadnumber1 AS varchar(10)) + '/' + CAST(dbo.Sanad.sanadnumber2 AS varchar(5)) END) AS varchar(15)) AS SanadNumber, 
                      dbo.Status.StatusName, dbo.Users.UserName, dbo.Invoice.InvoiceNumber, dbo.Invoice.InvoiceDate, dbo.Invoice.FNaghd, dbo.Invoice.Bon, 
                      dbo.Invoice.Fcart, dbo.Invoice.FCheck, dbo.Invoice.FNesieh, dbo.Invoice.SubTotalPrice, dbo.Invoice.TotalDiscount, dbo.Invoice.TotalCharge, 
                      (dbo.Invoice.TotalPrice  + ISNULL(dbo.Invoice.SumMaliat, 0) + ISNULL(dbo.Invoice.SumAvarez, 0)) AS TotalPrice, 
                      CAST(dbo.Invoice.TotalProduct AS Varchar(20)) AS TotalProduct, dbo.Invoice.Description, dbo.Invoice.TasviehDate, dbo.Invoice.EndComment, 
                      dbo.Invoice.TimeUser, dbo.Invoice.InvoiceType, dbo.Invoice.HasTasviehDate, ISNULL(dbo.Invoice.SumMaliat, 0) AS SumMaliat, 
                      ISNULL(dbo.Invoice.SumAvarez, 0) AS SumAvarez, dbo.InvoiceItem.InvoiceItemId, dbo.Anbar.AnbarName, dbo.Product.ProductName, dbo.Product.ProductFanniCode,
                      dbo.InvoiceItem.ProductCode, UOM_1.UOMName AS BaseUOMName, dbo.UOM.UOMName, CONVERT(decimal(18, 6),dbo.InvoiceItem.FewInUOM ) AS FewInUOM,  
                      CONVERT(decimal(18, 6),dbo.InvoiceItem.Few ) AS Few, CONVERT(decimal(18, 6),dbo.InvoiceItem.ProductArea ) AS ProductArea, CONVERT(decimal(18, 6),dbo.InvoiceItem.Price) AS Price, 
                   CONVERT(decimal(18, 6), dbo.InvoiceItem.Price / NULLIF(dbo.InvoiceItem.FewInUOM, 0)) AS JozPrice, dbo.InvoiceItem.Vazn, dbo.InvoiceItem.DiscountPercent, dbo.InvoiceItem.DiscountValue, CONVERT(decimal(18, 6),dbo.InvoiceItem.Price - (dbo.InvoiceItem.DiscountValue / NULLIF(dbo.InvoiceItem.Few, 0)) ) AS 
                      UnitPriceAfterDiscount, dbo.InvoiceItem.SubTotalPrice AS ItemSubTotalPrice, 
                      (  dbo.InvoiceItem.TotalPrice  + ISNULL(dbo.InvoiceItem.Maliat, 0) + ISNULL(dbo.InvoiceItem.Avarez, 0)) AS ItemTotalPrice, 
                      dbo.InvoiceItem.Description AS ItemDescription, dbo.ProductMainGroup.ProductMainGroupName, dbo.ProductSubGroup.ProductSubGroupName, 
                      ISNULL(dbo.InvoiceItem.Maliat, 0) AS Maliat, ISNULL(dbo.InvoiceItem.Avarez, 0) AS Avarez,
                      ISNULL(dbo.InvoiceItem.SeriSakht, '') AS SeriSakht,dbo.InvoiceItem.PExpireDate,  
                      dbo.Product.ProductId ,ISNULL(dbo.InvoiceItem.MohlatTasviyeh,0) as MohlatTasviyeh ,ISNULL(dbo.Invoice.MohlatTasviyehRaas,0) as MohlatTasviyehRaas,  
                      ISNULL(dbo.InvoiceItem.FewBox, 0) AS FewBox , dbo.InvoiceItem.ProductArea, dbo.InvoiceItem.Arz, dbo.InvoiceItem.Tool ,dbo.InvoiceItem.MasrafkonandehPrice,ISNULL(dbo.Product.Makan, '') AS Makan
   FROM         dbo.Invoice INNER JOIN
                      dbo.InvoiceItem ON dbo.Invoice.InvoiceId = dbo.InvoiceItem.InvoiceId INNER JOIN
                      dbo.Product ON dbo.InvoiceItem.ProductId = dbo.Product.ProductId INNER JOIN
                      dbo.Anbar ON dbo.InvoiceItem.AnbarId = dbo.Anbar.AnbarId INNER JOIN
                      dbo.UOM ON dbo.InvoiceItem.UOMId = dbo.UOM.UOMId INNER JOIN
                      dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN
                      dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId INNER JOIN
                      dbo.UOM AS UOM_1 ON dbo.InvoiceItem.BaseUOMId = UOM_1.UOMId INNER JOIN
                      dbo.Sanad ON dbo.Invoice.SanadId = dbo.Sanad.SanadId INNER JOIN
                      dbo.Users ON dbo.Invoice.UserId = dbo.Users.UserId INNER JOIN
                      dbo.Status ON dbo.Invoice.StatusId = dbo.Status.StatusId LEFT OUTER JOIN
                      dbo.Customer ON dbo.Invoice.CustomerId = dbo.Customer.CustomerId " + strwhere;
            MyCommand.CommandText += " Order By dbo.InvoiceItem.InvoiceItemId ";
            MyConnection.Open();
            // A new adapter is built for each query on the same open connection. The parameters
            // added next belong to this adapter's SelectCommand only.
            SqlDataAdapter dadap = new SqlDataAdapter(MyCommand.CommandText, MyConnection);
            // The invoice type is a char in the model and is passed as a one-character string to
            // match the column.
            dadap.SelectCommand.Parameters.AddWithValue("@InvoiceType", myInvoice.InvoiceType.ToString());
            dadap.SelectCommand.Parameters.AddWithValue("@InvoiceId", myInvoice.InvoiceId);
            // The typed DataSet holds one table for each query or list filled below. Fill maps the
            // returned columns by name. UnitMoadel is not in the SELECT list; it is a column of
            // the typed table that the loop below fills.
            Invoice_DataSet ds = new Invoice_DataSet();
            dadap.Fill(ds.Tables["InvoiceDT"]);
            for (int i3 = 0; i3 < ds.Tables["InvoiceDT"].Rows.Count; i3++)
            {
                // UnitMoadel is the quantity in base units followed by the base unit's name. For
                // example, Few = 3 and FewInUOM = 12 give "36  " followed by BaseUOMName,
                // formatted by FixedMyNumber.
                ds.Tables["InvoiceDT"].Rows[i3]["UnitMoadel"] = m_CommonDA.FixedMyNumber((Convert.ToDecimal(ds.Tables["InvoiceDT"].Rows[i3]["Few"]) * Convert.ToDecimal(ds.Tables["InvoiceDT"].Rows[i3]["FewInUOM"])).ToString()) + "  " + Convert.ToString(ds.Tables["InvoiceDT"].Rows[i3]["BaseUOMName"]);
            }

            Product_Serial_InvoiceDA pind = new Product_Serial_InvoiceDA();
            System.Data.DataSet ds1 = new System.Data.DataSet();
            // The serial rows for this invoice come back in the table named Product_Serial. Each
            // row carries ProductId, InvoiceId, ProductSerial and Description.
            ds1 = pind.FindAllSeialOfInvoice(" WHERE (dbo.Product_Serial_Invoice.InvoiceId =" + myInvoice.InvoiceId + " ) ");
            string pro = "";
            int P_Id=0;
            int S_Id = 0;
            // Serial rows are merged into one text for each consecutive run that has the same
            // ProductId and InvoiceId. The code relies on rows for the same product arriving next
            // to each other, because a product that reappears later starts a new row. Each serial
            // ends with " , ", and a description, when present, is joined with " - ".
            if (ds1.Tables["Product_Serial"].Rows.Count > 0)
            {
                // Each run's text starts with the fixed prefix literal. For example, serials A1
                // with no description and A2 with description x give the prefix followed by "A1 ,
                // A2 - x , ".
                pro = "سریال ( ها ) : ";
                P_Id = System.Convert.ToInt32(ds1.Tables["Product_Serial"].Rows[0]["ProductId"]);
                S_Id = System.Convert.ToInt32(ds1.Tables["Product_Serial"].Rows[0]["InvoiceId"]);
                if (System.Convert.ToString(ds1.Tables["Product_Serial"].Rows[0]["Description"]) == "")
                    pro = pro + System.Convert.ToString(ds1.Tables["Product_Serial"].Rows[0]["ProductSerial"]) + " , ";
                else
                    pro = pro + System.Convert.ToString(ds1.Tables["Product_Serial"].Rows[0]["ProductSerial"]) + " - " + System.Convert.ToString(ds1.Tables["Product_Serial"].Rows[0]["Description"]) + " , ";
            }
            int ik = 0;
            // The loop starts at 1 because row 0 already opened the first run. With zero or one
            // serial rows, the loop does not run, and only the final flush can add a row.
            for (ik = 1; ik < ds1.Tables["Product_Serial"].Rows.Count; ik++)
            {
                if (P_Id == System.Convert.ToInt32(ds1.Tables["Product_Serial"].Rows[ik]["ProductId"]) && S_Id == System.Convert.ToInt32(ds1.Tables["Product_Serial"].Rows[ik]["InvoiceId"]))
                {
                    if (System.Convert.ToString(ds1.Tables["Product_Serial"].Rows[ik]["Description"]) == "")
                        pro = pro + System.Convert.ToString(ds1.Tables["Product_Serial"].Rows[ik]["ProductSerial"]) + " , ";
                    else
                        pro = pro + System.Convert.ToString(ds1.Tables["Product_Serial"].Rows[ik]["ProductSerial"]) + " - " + System.Convert.ToString(ds1.Tables["Product_Serial"].Rows[ik]["Description"]) + " , ";
                }
                else
                {
                    // A change of product flushes the text gathered so far as one ProductSerial
                    // row, then starts a new text from the current row.
                    DataRow dr = ds.Tables["ProductSerial"].NewRow();
                    dr["InvoiceId"] = S_Id;
                    dr["ProductId"] = P_Id;
                    dr["ProductSerialDescription"] = pro;
                    ds.Tables["ProductSerial"].Rows.Add(dr);
                    pro = "سریال ( ها ) : ";
                    P_Id = System.Convert.ToInt32(ds1.Tables["Product_Serial"].Rows[ik]["ProductId"]);
                    S_Id = System.Convert.ToInt32(ds1.Tables["Product_Serial"].Rows[ik]["InvoiceId"]);
                    if (System.Convert.ToString(ds1.Tables["Product_Serial"].Rows[ik]["Description"]) == "")
                        pro = pro + System.Convert.ToString(ds1.Tables["Product_Serial"].Rows[ik]["ProductSerial"]) + " , ";
                    else
                        pro = pro + System.Convert.ToString(ds1.Tables["Product_Serial"].Rows[ik]["ProductSerial"]) + " - " + System.Convert.ToString(ds1.Tables["Product_Serial"].Rows[ik]["Description"]) + " , ";
                }
                

            }
            // The last run is flushed here. pro is non-empty only if at least one serial row
            // existed, so an invoice with no serials adds no row.
            if (pro != "")
            {
                DataRow dr = ds.Tables["ProductSerial"].NewRow();
                dr["InvoiceId"] = S_Id;
                dr["ProductId"] = P_Id;
                dr["ProductSerialDescription"] = pro;
                ds.Tables["ProductSerial"].Rows.Add(dr);
            }

           // The customer name joins first and last name with one space. Because CustomerMandeh is
           // joined with INNER JOIN, a customer who has no balance row returns nothing, and
           // CustomerDT stays empty. A NULL postal code becomes an empty string.
           MyCommand.CommandText = @"SELECT     TOP (100) PERCENT dbo.Customer.CustomerId, 
                      FirstName+' '+ LastName AS CustomerName, CustomerCode, AliasName, Address, OfficeTel, OfficeMobile, FaxNo, EconomicCode, 
                      NationCode, Email, 
                      WebSite , dbo.CustomerMandeh.Mandeh,ISNULL(CodePosti,'') as CodePosti
FROM         dbo.Customer INNER JOIN
                      dbo.CustomerMandeh ON dbo.Customer.CustomerId = dbo.CustomerMandeh.CustomerId Where ( dbo.Customer.CustomerId = @CustomerId) "; 
            MyCommand.CommandText += " Order By dbo.Customer.CustomerId ";
            dadap = new SqlDataAdapter(MyCommand.CommandText, MyConnection);
            dadap.SelectCommand.Parameters.AddWithValue("@CustomerId", myInvoice.CustomerId);
            // A CommandTimeout of 0 means the fill waits without a time limit.
            dadap.SelectCommand.CommandTimeout = 0;
            dadap.Fill(ds.Tables["CustomerDT"]);

            // Driver names are loaded only when the kit contains "PakhsheSard" after position 0
            // and the driver footer is enabled. Otherwise DriverDT stays empty.
            if (SplashForm._Kit.IndexOf("PakhsheSard") > 0)
            {
                bool DriverNameShow = m_InvoicePrintSettingDA.GetBoolByName("DriverNameShow");
                if (DriverNameShow == true)
                {
                    // This driver query has no filter, so DriverDT receives every driver link,
                    // each carrying its InvoiceId. Through the LEFT join, a driver id with no
                    // matching customer gives a NULL DriverName.
                    MyCommand.CommandText = @"SELECT     dbo.DriverInvoice.DriverId,  dbo.DriverInvoiceItem.InvoiceId, dbo.Customer.FullName AS DriverName 
  FROM         dbo.DriverInvoice INNER JOIN
                      dbo.DriverInvoiceItem ON dbo.DriverInvoice.DriverInvoiceId = dbo.DriverInvoiceItem.DriverInvoiceId LEFT OUTER JOIN
                      dbo.Customer ON dbo.Customer.CustomerId = dbo.DriverInvoice.DriverId ";

                    dadap = new SqlDataAdapter(MyCommand.CommandText, MyConnection);
                    dadap.Fill(ds.Tables["DriverDT"]);
                }
                
            }

            // Every InvoiceArm row is loaded, and the column is aliased Arm to match the typed
            // table's column name.
            MyCommand.CommandText = @"SELECT     InvoiceArm As Arm FROM         dbo.InvoiceArm";
            dadap = new SqlDataAdapter(MyCommand.CommandText, MyConnection);
            dadap.SelectCommand.CommandTimeout = 0;
            dadap.Fill(ds.Tables["InvoiceArmDT"]);

            // Cheques are reached through SanadIndex for this invoice. INNER joins drop any cheque
            // whose bank or customer row is missing. The CASE turns each invoice type letter into
            // a fixed text, and any other letter into a single space.
            MyCommand.CommandText = @"SELECT     dbo.[Check].CheckId, dbo.[Check].BackNumber, dbo.[Check].SodoorDate, dbo.[Check].SarresidDate, dbo.Banks.BankName, 
                      dbo.[Check].AccountNumber, dbo.[Check].BranchName, dbo.[Check].BranchNumber, 
                      dbo.[Check].CheckNumber, dbo.[Check].Price, dbo.[Check].Comment, dbo.Invoice.InvoiceId, dbo.Customer.FirstName + ' ' + dbo.Customer.LastName AS CustomerName,
                       CAST((CASE WHEN dbo.Invoice.InvoiceType = 'F' THEN 'فاکتور فروش'
            WHEN dbo.Invoice.InvoiceType = 'K' THEN 'فاکتور خرید' 
            WHEN dbo.Invoice.InvoiceType= 'X' THEN 'فاکتور برگشت از خرید' 
            WHEN dbo.Invoice.InvoiceType = 'Y' THEN 'فاکتور برگشت از فروش' 
            WHEN dbo.Invoice.InvoiceType = 'Z' THEN 'فاکتور ضایعات' 
            WHEN dbo.Invoice.InvoiceType = 'Q' THEN 'فاکتور مصرفی' 
            WHEN dbo.Invoice.InvoiceType = 'R' THEN 'فاکتور رستوران' 
       ELSE ' ' END) AS varchar(50)) AS InvoiceType, dbo.Invoice.InvoiceNumber
FROM         dbo.Invoice INNER JOIN
    dbo.SanadIndex ON dbo.Invoice.InvoiceId = dbo.SanadIndex.InvoiceId INNER JOIN
       dbo.[Check] ON dbo.SanadIndex.CheckId = dbo.[Check].CheckId INNER JOIN
    dbo.Customer ON dbo.Invoice.CustomerId = dbo.Customer.CustomerId INNER JOIN
    dbo.Banks ON dbo.[Check].BankId = dbo.Banks.BankId    Where (dbo.Invoice.InvoiceId = @InvoiceId) "; 
            MyCommand.CommandText += " Order By dbo.Invoice.InvoiceId ";
            dadap = new SqlDataAdapter(MyCommand.CommandText, MyConnection);
            dadap.SelectCommand.Parameters.AddWithValue("@InvoiceId", myInvoice.InvoiceId);
            dadap.SelectCommand.CommandTimeout = 0;
            dadap.Fill(ds.Tables["CheckDT"]);

            InvoiceVasetehDA MyInvoiceVasetehDA = new InvoiceVasetehDA();
            // Each intermediary DTO becomes one VasetehDT row, with its CustomerName copied into
            // VasetehName.
            IList<InvoiceVasetehDTO> l = MyInvoiceVasetehDA.FindDTO(" WHERE (dbo.InvoiceVaseteh.InvoiceId = " + myInvoice.InvoiceId +") ");
            for (int i1w = 0; i1w < l.Count; i1w++)
            {
                DataRow dr = ds.Tables["VasetehDT"].NewRow();
                dr["VasetehName"] = l[i1w].CustomerName;
                dr["InvoiceId"] = l[i1w].InvoiceId;
                ds.Tables["VasetehDT"].Rows.Add(dr);
            }

            // Adjustments with AdjustmentTypeId 1 fill EzafatDT. The next query differs only in
            // type id 2, which fills KosooratDT.
            MyCommand.CommandText = @"SELECT     dbo.InvoiceAdjustment.InvoiceId, 
dbo.Adjustment.AdjustmentAliasName, dbo.InvoiceAdjustment.Amount, 
dbo.InvoiceAdjustment.CommentLine
FROM         dbo.InvoiceAdjustment INNER JOIN 
      dbo.Adjustment ON dbo.InvoiceAdjustment.AdjustmentId = dbo.Adjustment.AdjustmentId 
WHERE     (dbo.Adjustment.AdjustmentTypeId = 1) 
 AND  (dbo.InvoiceAdjustment.InvoiceId = @InvoiceId) ";
            dadap = new SqlDataAdapter(MyCommand.CommandText, MyConnection);
            dadap.SelectCommand.Parameters.AddWithValue("@InvoiceId", myInvoice.InvoiceId);
            dadap.SelectCommand.CommandTimeout = 0;
            dadap.Fill(ds.Tables["EzafatDT"]);
            
                        MyCommand.CommandText = @"SELECT     dbo.InvoiceAdjustment.InvoiceId, 
dbo.Adjustment.AdjustmentAliasName, dbo.InvoiceAdjustment.Amount, 
dbo.InvoiceAdjustment.CommentLine
FROM         dbo.InvoiceAdjustment INNER JOIN 
      dbo.Adjustment ON dbo.InvoiceAdjustment.AdjustmentId = dbo.Adjustment.AdjustmentId 
WHERE     (dbo.Adjustment.AdjustmentTypeId = 2) 
 AND  (dbo.InvoiceAdjustment.InvoiceId = @InvoiceId) ";
            dadap = new SqlDataAdapter(MyCommand.CommandText, MyConnection);
            dadap.SelectCommand.Parameters.AddWithValue("@InvoiceId", myInvoice.InvoiceId);
            dadap.SelectCommand.CommandTimeout = 0;
            dadap.Fill(ds.Tables["KosooratDT"]);

            // The connection is closed only after every fill has run. The command is then
            // disposed; the adapters keep no open resources after that.
            MyConnection.Close();
            MyCommand.Dispose();

            // This check runs only after all the queries. An invoice with no item rows therefore
            // still costs every round trip before the message is shown.
            if (ds.Tables["InvoiceDT"].Rows.Count == 0)
            {
                // The message is a fixed text. The method returns without binding, setting
                // parameters or printing.
                MessageBox.Show("هیچ داده ای برای نمایش یافت نشد");
                return;
            }
            for (int i1w = 0; i1w < ds.Tables["InvoiceDT"].Rows.Count; i1w++)
            {
                for (int j1w = 0; j1w < ds.Tables["InvoiceDT"].Columns.Count; j1w++)
                {
                    // DBNull converts to an empty string, so null cells are caught here too. Blank
                    // string cells become "---" and blank decimal cells become 0. Columns of other
                    // types keep their nulls.
                    if (ds.Tables["InvoiceDT"].Rows[i1w][j1w].ToString().Trim() == "")
                    {
                        if (ds.Tables["InvoiceDT"].Columns[j1w].DataType == typeof(string))
                            ds.Tables["InvoiceDT"].Rows[i1w][j1w] = "---";
                        if (ds.Tables["InvoiceDT"].Columns[j1w].DataType == typeof(decimal))
                            ds.Tables["InvoiceDT"].Rows[i1w][j1w] = 0;
                    }
                }
            }

            // The data source must be set before the parameter values, because Crystal checks
            // parameters against the loaded report.
            cr.SetDataSource(ds);
            // Each parameter name must exist in the report, because the report checks names
            // against the loaded report. Most texts come from the invoice print settings by key.
            cr.SetParameterValue("Sarbarg1", m_InvoicePrintSettingDA.GetStringLowByName("SarTitrOne"));
            cr.SetParameterValue("Sarbarg2", m_InvoicePrintSettingDA.GetStringLowByName("SarTitrTwo"));
            cr.SetParameterValue("TarafHesabTitle", m_InvoicePrintSettingDA.GetStringLowByName("TitleOfCustomer"));
            cr.SetParameterValue("InvoiceType", InvoiceType);
            cr.SetParameterValue("CurencyText", m_InvoicePrintSettingDA.GetStringLowByName("UnitMali"));
            cr.SetParameterValue("MandehHesabTafkik", MandehHesabTafkik);
            cr.SetParameterValue("VasetehTitle", m_InvoicePrintSettingDA.GetStringLowByName("TitleOfVaseteh"));
            cr.SetParameterValue("DriverTitle", m_InvoicePrintSettingDA.GetStringLowByName("TitleOfDriver"));
            cr.SetParameterValue("MohreKharidar", m_InvoicePrintSettingDA.GetStringLowByName("TitleOfKharidEmza"));
            cr.SetParameterValue("MohreForoshandeh", m_InvoicePrintSettingDA.GetStringLowByName("TitleOfForoshEmza"));
            cr.SetParameterValue("SaderKonandeh", m_InvoicePrintSettingDA.GetStringLowByName("TitleOfUser"));
            cr.SetParameterValue("Tozihate1", m_InvoicePrintSettingDA.GetStringLowByName("InvoiceCommentOne"));
            // The two later comment lines are read with GetStringBigByName, while the other texts
            // use GetStringLowByName. Only the third comment is trimmed before it is passed.
            cr.SetParameterValue("Tozihate2", m_InvoicePrintSettingDA.GetStringBigByName("InvoiceCommentTwo"));
            cr.SetParameterValue("Tozihate3", m_InvoicePrintSettingDA.GetStringBigByName("InvoiceComment3").Trim());
            cr.SetParameterValue("RowBarcode", RowBarcode);
            cr.SetParameterValue("Pakhsh", pakhsh);

            bool IsTotalMakanExists = false;
            for (int j = 0; j < pspr.Count; j++)
            {
                if (pspr[j].FieldName == "Makan")
                {
                    IsTotalMakanExists = true;
                }
                // Every column in pspr gets FR, FG and FB parameters taken from its saved fore
                // colour. The blocks below set these to 0 for feature columns missing from pspr,
                // so each of these parameters has a value.
                cr.SetParameterValue(pspr[j].FieldName + "FR", Color.FromArgb(pspr[j].GhalamForeColorCode).R);
                // For the default column list, every entry uses Color.Black.ToArgb(), so R, G and
                // B are all 0.
                cr.SetParameterValue(pspr[j].FieldName + "FG", Color.FromArgb(pspr[j].GhalamForeColorCode).G);
                cr.SetParameterValue(pspr[j].FieldName + "FB", Color.FromArgb(pspr[j].GhalamForeColorCode).B);
            }
            // Makan's parameters are filled here only when pspr has no Makan entry. Its header and
            // data objects are hidden as well.
            if (IsTotalMakanExists == false)
            {
                CrystalDecisions.CrystalReports.Engine.TextObject Total_MakanText = Section2.ReportObjects["Makan1"] as CrystalDecisions.CrystalReports.Engine.TextObject;
                CrystalDecisions.CrystalReports.Engine.FieldObject Total_MakanData = Section3.ReportObjects["Makan"] as CrystalDecisions.CrystalReports.Engine.FieldObject;

                Total_MakanText.ObjectFormat.EnableSuppress = true;
                Total_MakanData.ObjectFormat.EnableSuppress = true;
                cr.SetParameterValue("MakanFR", 0);
                cr.SetParameterValue("MakanFG", 0);
                cr.SetParameterValue("MakanFB", 0);
            }
            // Without the PakhsheSard kit, the weight column, its total and its colour parameters
            // are cleared, and Section4 is hidden.
            if (SplashForm._Kit.IndexOf("PakhsheSard")<0)
            {
                CrystalDecisions.CrystalReports.Engine.TextObject Total_WeightText = Section2.ReportObjects["Vazn1"] as CrystalDecisions.CrystalReports.Engine.TextObject;
                CrystalDecisions.CrystalReports.Engine.FieldObject Total_WeightData = Section3.ReportObjects["Vazn"] as CrystalDecisions.CrystalReports.Engine.FieldObject;

                Total_WeightText.ObjectFormat.EnableSuppress = true;
                Total_WeightData.ObjectFormat.EnableSuppress = true;
                TotalVazn.ObjectFormat.EnableSuppress = true;
                cr.SetParameterValue("VaznFR", 0);
                cr.SetParameterValue("VaznFG", 0);
                cr.SetParameterValue("VaznFB", 0);
                Section4.SectionFormat.EnableSuppress = true;

            }
            else //PakhsheSard Kit
            {
                // In the PakhsheSard kit, Section4 is shown only for sales (F) invoices.
                if (myInvoice.InvoiceType != 'F')
                {
                    Section4.SectionFormat.EnableSuppress = true;
                }
            }
            // The consumer-price column and the profit-by-consumer-price footer are removed only
            // when none of the three distribution features appears in the kit string.
            if (SplashForm._Kit.IndexOf("PakhsheSard") < 0 && SplashForm._Kit.IndexOf("PakhsheGarm") < 0 && SplashForm._Kit.IndexOf("ResidVaseteh") < 0   )
            {
                CrystalDecisions.CrystalReports.Engine.TextObject MasrafkonandehPrice1Text = Section2.ReportObjects["MasrafkonandehPrice1"] as CrystalDecisions.CrystalReports.Engine.TextObject;
                CrystalDecisions.CrystalReports.Engine.FieldObject MasrafkonandehPriceText = Section3.ReportObjects["MasrafkonandehPrice"] as CrystalDecisions.CrystalReports.Engine.FieldObject;

                MasrafkonandehPrice1Text.ObjectFormat.EnableSuppress = true;
                MasrafkonandehPriceText.ObjectFormat.EnableSuppress = true;
                cr.SetParameterValue("MasrafkonandehPriceFR", 0);
                cr.SetParameterValue("MasrafkonandehPriceFG", 0);
                cr.SetParameterValue("MasrafkonandehPriceFB", 0);
                cr.GroupFooterSection_SoodByMasrafkonandehPrice.SectionFormat.EnableSuppress = true;

            }
            // This test compares the configured sales title text with the literal. Any other
            // title, including a differently worded sales title, hides the
            // profit-by-consumer-price footer.
            if (InvoiceType.Trim() != "فروش")
            {
                cr.GroupFooterSection_SoodByMasrafkonandehPrice.SectionFormat.EnableSuppress = true;
            }
            // The technical-code column is hidden, and its colour parameters are zeroed, when the
            // kit lacks ProductFanniCode.
            if (SplashForm._Kit.IndexOf("ProductFanniCode") < 0)
            {
                CrystalDecisions.CrystalReports.Engine.TextObject PTitle= Section2.ReportObjects["ProductFanniCode1"] as CrystalDecisions.CrystalReports.Engine.TextObject;
                CrystalDecisions.CrystalReports.Engine.FieldObject Data = Section3.ReportObjects["ProductFanniCode"] as CrystalDecisions.CrystalReports.Engine.FieldObject;

                PTitle.ObjectFormat.EnableSuppress = true;
                Data.ObjectFormat.EnableSuppress = true;
                cr.SetParameterValue("ProductFanniCodeFR", 0);
                cr.SetParameterValue("ProductFanniCodeFG", 0);
                cr.SetParameterValue("ProductFanniCodeFB", 0);
            }

            // The expiry-date column depends on a software setting, not on the kit. When
            // ShowEnghezaKharidInvoice is false, the column is hidden and its colour parameters
            // are zeroed.
            if (m_SoftwareSettingDA.GetBoolByName("ShowEnghezaKharidInvoice") == false)
            {
                CrystalDecisions.CrystalReports.Engine.TextObject PTitle = Section2.ReportObjects["PExpireDate1"] as CrystalDecisions.CrystalReports.Engine.TextObject;
                CrystalDecisions.CrystalReports.Engine.FieldObject Data = Section3.ReportObjects["PExpireDate"] as CrystalDecisions.CrystalReports.Engine.FieldObject;

                PTitle.ObjectFormat.EnableSuppress = true;
                Data.ObjectFormat.EnableSuppress = true;
                cr.SetParameterValue("PExpireDateFR", 0);
                cr.SetParameterValue("PExpireDateFG", 0);
                cr.SetParameterValue("PExpireDateFB", 0);
            }
            // The manufacturing-series column is hidden, and its colour parameters are zeroed,
            // when the kit lacks SerisakhtExpireDate.
            if (SplashForm._Kit.IndexOf("SerisakhtExpireDate") < 0)
            {
                CrystalDecisions.CrystalReports.Engine.TextObject PTitle = Section2.ReportObjects["SeriSakht1"] as CrystalDecisions.CrystalReports.Engine.TextObject;
                CrystalDecisions.CrystalReports.Engine.FieldObject Data = Section3.ReportObjects["SeriSakht"] as CrystalDecisions.CrystalReports.Engine.FieldObject;

                PTitle.ObjectFormat.EnableSuppress = true;
                Data.ObjectFormat.EnableSuppress = true;
                cr.SetParameterValue("SeriSakhtFR", 0);
                cr.SetParameterValue("SeriSakhtFG", 0);
                cr.SetParameterValue("SeriSakhtFB", 0);
            }
            if (SplashForm._Kit.IndexOf("SerisakhtExpireDate") < 0)
            {
                CrystalDecisions.CrystalReports.Engine.TextObject PTitle = Section2.ReportObjects["SeriSakht1"] as CrystalDecisions.CrystalReports.Engine.TextObject;
                CrystalDecisions.CrystalReports.Engine.FieldObject Data = Section3.ReportObjects["SeriSakht"] as CrystalDecisions.CrystalReports.Engine.FieldObject;

                PTitle.ObjectFormat.EnableSuppress = true;
                Data.ObjectFormat.EnableSuppress = true;
                cr.SetParameterValue("SeriSakhtFR", 0);
                cr.SetParameterValue("SeriSakhtFG", 0);
                cr.SetParameterValue("SeriSakhtFB", 0);
            }
            // The box-count column is hidden, and its colour parameters are zeroed, when the kit
            // lacks FewBox.
            if (SplashForm._Kit.IndexOf("FewBox") < 0)
            {                  

                CrystalDecisions.CrystalReports.Engine.TextObject PTitle = Section2.ReportObjects["FewBox1"] as CrystalDecisions.CrystalReports.Engine.TextObject;
                CrystalDecisions.CrystalReports.Engine.FieldObject Data = Section3.ReportObjects["FewBox"] as CrystalDecisions.CrystalReports.Engine.FieldObject;

                PTitle.ObjectFormat.EnableSuppress = true;
                Data.ObjectFormat.EnableSuppress = true;
                cr.SetParameterValue("FewBoxFR", 0);
                cr.SetParameterValue("FewBoxFG", 0);
                cr.SetParameterValue("FewBoxFB", 0);
            }
            // The ProductArea feature covers four columns: ProductArea, ArzBoresh, Arz and Tool.
            // All four are hidden together, and their colour parameters are zeroed, matching the
            // four entries the default list adds under the same feature.
            if (SplashForm._Kit.IndexOf("ProductArea") < 0)
            {
                CrystalDecisions.CrystalReports.Engine.TextObject PTitle = Section2.ReportObjects["ProductArea1"] as CrystalDecisions.CrystalReports.Engine.TextObject;
                CrystalDecisions.CrystalReports.Engine.FieldObject Data = Section3.ReportObjects["ProductArea"] as CrystalDecisions.CrystalReports.Engine.FieldObject;

                PTitle.ObjectFormat.EnableSuppress = true;
                Data.ObjectFormat.EnableSuppress = true;
                cr.SetParameterValue("ProductAreaFR", 0);
                cr.SetParameterValue("ProductAreaFG", 0);
                cr.SetParameterValue("ProductAreaFB", 0);

                CrystalDecisions.CrystalReports.Engine.TextObject PTitle1 = Section2.ReportObjects["ArzBoresh1"] as CrystalDecisions.CrystalReports.Engine.TextObject;
                CrystalDecisions.CrystalReports.Engine.FieldObject Data1 = Section3.ReportObjects["ArzBoresh"] as CrystalDecisions.CrystalReports.Engine.FieldObject;

                PTitle1.ObjectFormat.EnableSuppress = true;
                Data1.ObjectFormat.EnableSuppress = true;
                cr.SetParameterValue("ArzBoreshFR", 0);
                cr.SetParameterValue("ArzBoreshFG", 0);
                cr.SetParameterValue("ArzBoreshFB", 0);

                CrystalDecisions.CrystalReports.Engine.TextObject PTitle2 = Section2.ReportObjects["Arz1"] as CrystalDecisions.CrystalReports.Engine.TextObject;
                CrystalDecisions.CrystalReports.Engine.FieldObject Data2 = Section3.ReportObjects["Arz"] as CrystalDecisions.CrystalReports.Engine.FieldObject;

                PTitle2.ObjectFormat.EnableSuppress = true;
                Data2.ObjectFormat.EnableSuppress = true;
                cr.SetParameterValue("ArzFR", 0);
                cr.SetParameterValue("ArzFG", 0);
                cr.SetParameterValue("ArzFB", 0);

                CrystalDecisions.CrystalReports.Engine.TextObject PTitle3 = Section2.ReportObjects["Tool1"] as CrystalDecisions.CrystalReports.Engine.TextObject;
                CrystalDecisions.CrystalReports.Engine.FieldObject Data3 = Section3.ReportObjects["Tool"] as CrystalDecisions.CrystalReports.Engine.FieldObject;

                PTitle3.ObjectFormat.EnableSuppress = true;
                Data3.ObjectFormat.EnableSuppress = true;
                cr.SetParameterValue("ToolFR", 0);
                cr.SetParameterValue("ToolFG", 0);
                cr.SetParameterValue("ToolFB", 0);
            }
            // The caller's flag wins over the TotalPrice column. A false value hides the
            // final-balance footer even after the column shows it.
            if (_ShowEndMandehInPrint == false)
                cr.GroupFooterSection6.SectionFormat.EnableSuppress = true;

            // Turning off the page break after the stamp footer keeps whatever follows it on the
            // same page.
            cr.GroupFooterSection_Mohr.SectionFormat.EnableNewPageAfter = false;
            try
            {
                // One copy, not collated, and start and end pages of 0, which means all pages. The
                // document is closed and disposed only when printing succeeds, and any error is
                // shown as a message box.
                cr.PrintToPrinter(1, false, 0, 0);

                cr.Close();
                cr.Dispose();
                // Forcing a collection right after Dispose releases the report engine's native
                // resources immediately rather than at the next collection.
                GC.Collect();
                GC.WaitForPendingFinalizers();
            }
            catch (Exception e1)
            {
                MessageBox.Show(e1.Message);
            }
              finally
            {
                // Both datasets are released here whether or not printing succeeded.
                ds = null;
                ds1 = null;
            }
        }
    }
}
