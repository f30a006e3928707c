/*
 * Turns one invoice into a PDF and opens an email form for it, all inside PrintMyInvoiceForEmail
 * of the partial InvoiceList class. The method first reads software, print and per-machine
 * settings. It uses them to size, place, style, show or hide objects in a Crystal report
 * definition, including a column table driven by a saved or built-in setup list. It then loads
 * invoice, customer, cheque, adjustment and related rows into a typed dataset, fills blank cells,
 * sets report parameters, exports the file and hands its name to the email form. iPageCenter is
 * shared state: the column loop shrinks it, so every object placed inside that loop is measured
 * from the space still free.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;



using System.Data.SqlClient;
using System.Net;

using Telbelor.WinUI.Forms;

using Telbelor.DA;
using Janus.Windows.GridEX;



using PosInterface;
using System.Drawing.Printing;
using System.Reflection;
using Telbelor.WinUI.Lists;
using PcPosClassLibrary;

using SolriVel;

using Microsoft.Win32;
	

namespace Telbelor.WinUI.Lists
{
	public partial class InvoiceList : BaseList1
	{

        /// <summary>
        /// Lays out the invoice report from the print settings, fills it with this invoice's rows,
        /// exports it as a PDF and opens the email form with that file attached. Layout runs right
        /// to left: each object's Left is worked out from the right edge of the page content or
        /// from the object placed just before it.
        /// </summary>
        private void PrintMyInvoiceForEmail(InvoiceData myInvoice, bool _ShowEndMandehInPrint)
        {
            #region Init Variables
            // Per-machine store for the default printer and paper. Each read and write below
            // passes the machine key first and the setting name second, so two machines sharing
            // one database keep separate values.
            MyPcDefaultDA l_MyPcDefaultDA = new MyPcDefaultDA();
            // Local print-setting store. Every visibility flag, title, font, colour and comment
            // text in this method is read from it, while row heights, margins, lines and other
            // layout switches come from the class's m_SoftwareSettingDA.
            DA.InvoicePrintSettingDA m_PrintSettingDA = new Telbelor.DA.InvoicePrintSettingDA();
            // The report instance whose definition is edited throughout. Every object fetched
            // below belongs to it or to its cheque subreport, so these edits shape only this one
            // export.
            Telbelor.WinUI.Forms.ReportsForm.Invoice1_CrystalReport myReportDoc = new Forms.ReportsForm.Invoice1_CrystalReport();
            // Sections are taken by their design names. Objects such as Arm2, Sarbarg1 and the
            // customer fields are fetched from the first, and BoxDetail, the item columns, totals
            // and footer texts from the second; each later lookup assumes its object lives in the
            // section used for it.
            CrystalDecisions.CrystalReports.Engine.Section myReportHeader = myReportDoc.ReportDefinition.Sections["Section2"];
            CrystalDecisions.CrystalReports.Engine.Section myGroupHeader = myReportDoc.ReportDefinition.Sections["Section3"];
            CrystalDecisions.CrystalReports.Engine.Section myDetail = myReportDoc.ReportDefinition.Sections["Section4"];

            // These holders are reassigned many times. Each use fetches a fresh object by name, so
            // a value only matters until the next fetch replaces it.
            CrystalDecisions.CrystalReports.Engine.FieldObject myFieldObj;
            CrystalDecisions.CrystalReports.Engine.LineObject myLineObj;
            CrystalDecisions.CrystalReports.Engine.TextObject myTextObj;
            CrystalDecisions.CrystalReports.Engine.BoxObject myBoxObj;
            // myFont is assigned once, at the title box, and then applied to every column title
            // inside the column loop.
            Font myFont;
            #endregion

            // A stored 0 means the setting is unset. The default of 7 is saved so the next run
            // reads it back.
            int iRowHeight = m_SoftwareSettingDA.GetIdByName("RowHeight");
            if (iRowHeight == 0)
            {
                iRowHeight = 7;
                m_SoftwareSettingDA.UpdateId("RowHeight", iRowHeight);
            }
            // The group header height is rows times 55, less 20. The default 7 gives 365.
            myGroupHeader.Height = iRowHeight * 55 - 20;

            // A new PrinterSettings describes the system default printer. Its default page
            // settings are read only when this machine has no stored printer yet.
            PrinterSettings PrinterStt = new PrinterSettings();
            // pd is used only to list the paper sizes of the chosen printer. Nothing is printed
            // through it.
            PrintDocument pd = new PrintDocument();
            string sPrinterName = "";
            string sPaperSize = "";

            // Printer and paper defaults are stored per machine, keyed by the trimmed, lower-cased
            // host name.
            sPrinterName = l_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "DefaultPrinterName");
            // The paper name is read even when the printer name comes back empty, but the block
            // below then replaces both values together.
            sPaperSize = l_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "DefaultPaperSize");
            // An empty printer name means this machine has nothing stored yet. The system default
            // printer and its paper are saved together.
            if (sPrinterName == "")
            {
                // Both values come from the same default page settings, so the saved paper name
                // belongs to the saved printer.
                sPrinterName = PrinterStt.DefaultPageSettings.PrinterSettings.PrinterName;
                l_MyPcDefaultDA.UpdateString(Dns.GetHostName().Trim().ToLower(), "DefaultPrinterName", sPrinterName);
                sPaperSize = PrinterStt.DefaultPageSettings.PaperSize.PaperName;
                l_MyPcDefaultDA.UpdateString(Dns.GetHostName().Trim().ToLower(), "DefaultPaperSize", sPaperSize);
            }

            // Setting PrinterName here makes pd.PrinterSettings.PaperSizes, searched below, list
            // the papers of this printer rather than those of the system default.
            pd.PrinterSettings.PrinterName = sPrinterName;
            // The report's print options point at the same printer as pd, so the paper matched
            // below comes from the device the report is set to.
            myReportDoc.PrintOptions.PrinterName = sPrinterName;


            CrystalDecisions.Shared.PageMargins pgMargins = new CrystalDecisions.Shared.PageMargins();
            // Margins are stored in units of 55, so a TopMargin of 2 gives 110. A stored 0 gives
            // no top margin at all.
            pgMargins.topMargin = m_SoftwareSettingDA.GetIdByName("TopMargin") * 55;
            // The right margin is a fixed 275 plus the setting times 55, so a setting of 2 gives
            // 385. The left margin is always 275.
            pgMargins.rightMargin = 275 + m_SoftwareSettingDA.GetIdByName("RightMargin") * 55;
            pgMargins.leftMargin = 275;
            // The bottom margin reads the BottomHeight setting, also in units of 55, so a value of
            // 4 gives 220.
            pgMargins.bottomMargin = m_SoftwareSettingDA.GetIdByName("BottomHeight") * 55;
            // Margins, paper size and orientation are all applied before PageContentWidth is read
            // further down, so that width is taken after these settings.
            myReportDoc.PrintOptions.ApplyPageMargins(pgMargins);

            // i is reused later as the row index when blank cells in InvoiceDT are filled.
            int i, iKindPaper;
            // Paper is matched by name. The matched paper's raw kind (RawKind) is cast straight
            // to the Crystal paper size. If no name matches, the report keeps its designed paper
            // size.
            for (i = 0; i < pd.PrinterSettings.PaperSizes.Count; i++)
            {
                // iKindPaper is reset on every pass and is read only inside the matching branch.
                iKindPaper = 0;
                // The comparison is exact and case-sensitive, so the stored name must equal the
                // driver's PaperName character for character.
                if (pd.PrinterSettings.PaperSizes[i].PaperName == sPaperSize)
                {
                    iKindPaper = Convert.ToInt32(pd.PrinterSettings.PaperSizes[i].RawKind);
                    // A C# enum cast accepts any integer, so the raw kind is assigned as a number
                    // even when no named Crystal PaperSize member has that value.
                    myReportDoc.PrintOptions.PaperSize = (CrystalDecisions.Shared.PaperSize)iKindPaper;
                    // break keeps the first match when a printer lists the same paper name twice.
                    break;
                }
            }
            // The paper source is always Auto; no tray setting is read.
            myReportDoc.PrintOptions.PaperSource = CrystalDecisions.Shared.PaperSource.Auto;
            // Only a true Landscape setting turns the page; any other result keeps portrait.
            if (m_SoftwareSettingDA.GetBoolByName("Landscape") == false)
            {
                myReportDoc.PrintOptions.PaperOrientation = CrystalDecisions.Shared.PaperOrientation.Portrait;
            }
            else
            {
                myReportDoc.PrintOptions.PaperOrientation = CrystalDecisions.Shared.PaperOrientation.Landscape;
            }



            // Although it is named as a centre, this holds the full content width and is used as
            // the right edge. Column layout later shrinks it.
            int iPageCenter = myReportDoc.PrintOptions.PageContentWidth;

            //Arm
            CrystalDecisions.CrystalReports.Engine.BlobFieldObject armFieldObj =
            myReportHeader.ReportObjects["Arm2"] as CrystalDecisions.CrystalReports.Engine.BlobFieldObject;
            // The arm image is pinned 10 in from the right edge. With a content width of 10000 and
            // an image 1500 wide, its Left becomes 8490.
            armFieldObj.Left = iPageCenter - armFieldObj.Width - 10;
            // Suppression is the inverse of HasArm, so the image is hidden unless that flag is
            // true.
            armFieldObj.ObjectFormat.EnableSuppress = !m_PrintSettingDA.GetBoolByName("HasArm");

            //SarbargOne
            myFieldObj = myReportHeader.ReportObjects["Sarbarg1"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            // This centres the object, or pins it to 0 when it is wider than the page. For
            // example, (10000 - 4000) / 2 gives 3000.
            if ((iPageCenter - myFieldObj.Width) / 2 >= 0)
            {
                // Integer division drops any half unit; a free width of 6001 gives a Left of 3000.
                myFieldObj.Left = (iPageCenter - myFieldObj.Width) / 2;
            }
            else
            {
                myFieldObj.Left = 0;
            }
            // The object is centred on the page and its text is centred inside it, so text
            // narrower than the object still lands in the middle.
            myFieldObj.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;
            // Color.FromArgb with one int reads the setting as a packed ARGB value; a stored
            // Color.Black.ToArgb() gives opaque black.
            myFieldObj.Color = Color.FromArgb(m_PrintSettingDA.GetIdByName("SarTitrOneColorCode"));
            // Each style string is read again for every test, so all five checks see the same
            // stored text.
            FontStyle l_sotyleFontSarTitrOne = FontStyle.Regular;
            // A style string containing "bold" sets Bold. "regular" is checked after it and resets
            // to Regular, dropping Bold. "italic", "strikeout" and "underline" are added on top.
            // The same rule is used for every font below.
            if (m_PrintSettingDA.GetStringLowByName("SarTitrOneFontStyle").ToLower().IndexOf("bold") >= 0)
            {
                l_sotyleFontSarTitrOne = FontStyle.Bold;
            }
            if (m_PrintSettingDA.GetStringLowByName("SarTitrOneFontStyle").ToLower().IndexOf("regular") >= 0)
            {
                l_sotyleFontSarTitrOne = FontStyle.Regular;
            }
            if (m_PrintSettingDA.GetStringLowByName("SarTitrOneFontStyle").ToLower().IndexOf("italic") >= 0)
            {
                l_sotyleFontSarTitrOne |= FontStyle.Italic;
            }
            if (m_PrintSettingDA.GetStringLowByName("SarTitrOneFontStyle").ToLower().IndexOf("strikeout") >= 0)
            {
                l_sotyleFontSarTitrOne |= FontStyle.Strikeout;
            }
            if (m_PrintSettingDA.GetStringLowByName("SarTitrOneFontStyle").ToLower().IndexOf("underline") >= 0)
            {
                l_sotyleFontSarTitrOne |= FontStyle.Underline;
            }

            // The name and size are used exactly as stored, unlike the description and footer
            // fonts below, which fall back to a default when either is missing.
            Font myFontSarTitrOne = new Font(m_PrintSettingDA.GetStringLowByName("SarTitrOneFontName"),
                m_PrintSettingDA.GetFloatByName("SarTitrOneFontSize"), l_sotyleFontSarTitrOne);
            // ApplyFont replaces the field's design font with the one built from settings.
            myFieldObj.ApplyFont(myFontSarTitrOne);
            // Same rule as RowHeight: a stored 0 is replaced by a default of 20 and saved.
            int l_ReportTitrHeight = m_SoftwareSettingDA.GetIdByName("ReportTitrHeight");
            if (l_ReportTitrHeight == 0)
            {
                l_ReportTitrHeight = 20;
                m_SoftwareSettingDA.UpdateId("ReportTitrHeight", l_ReportTitrHeight);
            }
            // This reads the setting again, which after the default write above returns 20, so the
            // height becomes 1100.
            myFieldObj.Height = m_SoftwareSettingDA.GetIdByName("ReportTitrHeight") * 55;


            //SarbargTwo
            myFieldObj = myReportHeader.ReportObjects["Sarbarg2"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            // Sarbarg2 is centred with the same formula as Sarbarg1, over the same content width.
            if ((iPageCenter - myFieldObj.Width) / 2 >= 0)
            {
                myFieldObj.Left = (iPageCenter - myFieldObj.Width) / 2;
            }
            else
            {
                myFieldObj.Left = 0;
            }
            myFieldObj.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;
            // The second title's colour comes from SarTitrTwoColorCode, read as a packed ARGB int.
            myFieldObj.Color = Color.FromArgb(m_PrintSettingDA.GetIdByName("SarTitrTwoColorCode"));
            FontStyle l_sotyleFontSarTitrTwo = FontStyle.Regular;
            if (m_PrintSettingDA.GetStringLowByName("SarTitrTwoFontStyle").ToLower().IndexOf("bold") >= 0)
            {
                l_sotyleFontSarTitrTwo = FontStyle.Bold;
            }
            if (m_PrintSettingDA.GetStringLowByName("SarTitrTwoFontStyle").ToLower().IndexOf("regular") >= 0)
            {
                l_sotyleFontSarTitrTwo = FontStyle.Regular;
            }
            if (m_PrintSettingDA.GetStringLowByName("SarTitrTwoFontStyle").ToLower().IndexOf("italic") >= 0)
            {
                l_sotyleFontSarTitrTwo |= FontStyle.Italic;
            }
            if (m_PrintSettingDA.GetStringLowByName("SarTitrTwoFontStyle").ToLower().IndexOf("strikeout") >= 0)
            {
                l_sotyleFontSarTitrTwo |= FontStyle.Strikeout;
            }
            if (m_PrintSettingDA.GetStringLowByName("SarTitrTwoFontStyle").ToLower().IndexOf("underline") >= 0)
            {
                l_sotyleFontSarTitrTwo |= FontStyle.Underline;
            }
            // Second title font; like the first, its name and size are used as stored, with no
            // fallback.
            Font myFontSarTitrTwo = new Font(m_PrintSettingDA.GetStringLowByName("SarTitrTwoFontName"),
                m_PrintSettingDA.GetFloatByName("SarTitrTwoFontSize"),
                l_sotyleFontSarTitrTwo);
            myFieldObj.ApplyFont(myFontSarTitrTwo);


            // Both title fields get the same height, ReportTitrHeight times 55.
            myFieldObj.Height = m_SoftwareSettingDA.GetIdByName("ReportTitrHeight") * 55;

            //InvoiceNumber
            CrystalDecisions.CrystalReports.Engine.FieldObject hFactorShomareh1FieldObj =
                myReportHeader.ReportObjects["InvoiceNumber1"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            CrystalDecisions.CrystalReports.Engine.TextObject hFactorShomareh1TextObj =
                myReportHeader.ReportObjects["Text_InvoiceNumber"] as CrystalDecisions.CrystalReports.Engine.TextObject;
            // Each label follows its value field, so both are shown or both are hidden.
            hFactorShomareh1FieldObj.ObjectFormat.EnableSuppress = !m_PrintSettingDA.GetBoolByName("InvoiceNumberShow");
            hFactorShomareh1TextObj.ObjectFormat.EnableSuppress = hFactorShomareh1FieldObj.ObjectFormat.EnableSuppress;


            //InvoiceDateTime
            CrystalDecisions.CrystalReports.Engine.FieldObject hFactorTarikh1FieldObj =
                myReportHeader.ReportObjects["InvoiceDateTime1"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            CrystalDecisions.CrystalReports.Engine.TextObject hFactorTarikh1TextObj =
                myReportHeader.ReportObjects["Text_InvoiceDate"] as CrystalDecisions.CrystalReports.Engine.TextObject;
            // The date field and its label share one suppression flag, driven by InvoiceDateShow.
            hFactorTarikh1FieldObj.ObjectFormat.EnableSuppress = !m_PrintSettingDA.GetBoolByName("InvoiceDateShow");
            hFactorTarikh1TextObj.ObjectFormat.EnableSuppress = hFactorTarikh1FieldObj.ObjectFormat.EnableSuppress;

            //HourInvoice
            CrystalDecisions.CrystalReports.Engine.FieldObject hFactorSa1FieldObj =
                myReportHeader.ReportObjects["TimeUser1"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            CrystalDecisions.CrystalReports.Engine.TextObject hFactorSa1TextObj =
                myReportHeader.ReportObjects["Text_InvoiceTime"] as CrystalDecisions.CrystalReports.Engine.TextObject;
            // The hour field and its label follow InvoiceHourShow together.
            hFactorSa1FieldObj.ObjectFormat.EnableSuppress = !m_PrintSettingDA.GetBoolByName("InvoiceHourShow");
            hFactorSa1TextObj.ObjectFormat.EnableSuppress = hFactorSa1FieldObj.ObjectFormat.EnableSuppress;

            //SanadNumber
            CrystalDecisions.CrystalReports.Engine.FieldObject sanadFieldObj =
                myReportHeader.ReportObjects["SanadNumber1"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            CrystalDecisions.CrystalReports.Engine.TextObject sanadTextObj =
                myReportHeader.ReportObjects["Text_SanadNumber"] as CrystalDecisions.CrystalReports.Engine.TextObject;
            // The sanad number and its label follow InvoiceSanadShow together.
            sanadFieldObj.ObjectFormat.EnableSuppress = !m_PrintSettingDA.GetBoolByName("InvoiceSanadShow");
            sanadTextObj.ObjectFormat.EnableSuppress = sanadFieldObj.ObjectFormat.EnableSuppress;
            //Tasviyeh Date
            CrystalDecisions.CrystalReports.Engine.FieldObject tasviyehFieldObj =
                myReportHeader.ReportObjects["TasviyehDate1"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            CrystalDecisions.CrystalReports.Engine.TextObject tasviyehTextObj =
                myReportHeader.ReportObjects["MohlatTasviyehText"] as CrystalDecisions.CrystalReports.Engine.TextObject;
            // The header settlement date and its label are both driven by the MohlatTasviyeh print
            // setting.
            tasviyehFieldObj.ObjectFormat.EnableSuppress = !m_PrintSettingDA.GetBoolByName("MohlatTasviyeh");
            tasviyehTextObj.ObjectFormat.EnableSuppress = tasviyehFieldObj.ObjectFormat.EnableSuppress;

            //InvoiceType
            CrystalDecisions.CrystalReports.Engine.FieldObject noeFactor1FieldObj =
                myReportHeader.ReportObjects["InvoiceType1"] as CrystalDecisions.CrystalReports.Engine.FieldObject;

            // The invoice-type field is centred like the page titles, or pinned to 0 when it is
            // wider than the content.
            if ((iPageCenter - noeFactor1FieldObj.Width) / 2 >= 0)
            {
                noeFactor1FieldObj.Left = (iPageCenter - noeFactor1FieldObj.Width) / 2;
            }
            else
            {
                noeFactor1FieldObj.Left = 0;
            }
            noeFactor1FieldObj.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;
            // Its colour comes from InvoiceTextColorCode, read as a packed ARGB int.
            noeFactor1FieldObj.Color = Color.FromArgb(m_PrintSettingDA.GetIdByName("InvoiceTextColorCode"));

            FontStyle l_sotyleFontInvoiceType = FontStyle.Regular;
            if (m_PrintSettingDA.GetStringLowByName("InvoiceTextFontStyle").ToLower().IndexOf("bold") >= 0)
            {
                l_sotyleFontInvoiceType = FontStyle.Bold;
            }
            if (m_PrintSettingDA.GetStringLowByName("InvoiceTextFontStyle").ToLower().IndexOf("regular") >= 0)
            {
                l_sotyleFontInvoiceType = FontStyle.Regular;
            }
            if (m_PrintSettingDA.GetStringLowByName("InvoiceTextFontStyle").ToLower().IndexOf("italic") >= 0)
            {
                l_sotyleFontInvoiceType |= FontStyle.Italic;
            }
            if (m_PrintSettingDA.GetStringLowByName("InvoiceTextFontStyle").ToLower().IndexOf("strikeout") >= 0)
            {
                l_sotyleFontInvoiceType |= FontStyle.Strikeout;
            }
            if (m_PrintSettingDA.GetStringLowByName("InvoiceTextFontStyle").ToLower().IndexOf("underline") >= 0)
            {
                l_sotyleFontInvoiceType |= FontStyle.Underline;
            }
            // The invoice-type font uses the InvoiceText settings, with name and size used as
            // stored.
            Font myFontInvoiceText = new Font(m_PrintSettingDA.GetStringLowByName("InvoiceTextFontName"),
                m_PrintSettingDA.GetFloatByName("InvoiceTextFontSize"), l_sotyleFontInvoiceType);
            noeFactor1FieldObj.ApplyFont(myFontInvoiceText);

            #region InvoiceTitle
            // l_InvoiceTitle is passed to the report as the InvoiceType parameter once the data is
            // loaded.
            string l_InvoiceTitle = "";
            // Any other invoice type leaves the title empty.
            switch (myInvoice.InvoiceType)
            {
                case 'F':
                    l_InvoiceTitle = m_PrintSettingDA.GetStringLowByName("TitleOfForosh");
                    break;
                case 'K':
                    l_InvoiceTitle = m_PrintSettingDA.GetStringLowByName("TitleOfKharid");
                    break;
                case 'X':
                    l_InvoiceTitle = m_PrintSettingDA.GetStringLowByName("TitleOfBarKharid");
                    break;
                case 'Y':
                    l_InvoiceTitle = m_PrintSettingDA.GetStringLowByName("TitleOfBarForosh");
                    break;
                case 'Z':
                    l_InvoiceTitle = m_PrintSettingDA.GetStringLowByName("TitleOfZaye");
                    break;
                case 'Q':
                    l_InvoiceTitle = m_PrintSettingDA.GetStringLowByName("TitleOfMasrafi");
                    break;
                case 'R':
                    l_InvoiceTitle = m_PrintSettingDA.GetStringLowByName("TitleOfRest");
                    break;

            }
            #endregion


            //Tarafhesab
            CrystalDecisions.CrystalReports.Engine.FieldObject tarafHesab1FieldObj =
                myReportHeader.ReportObjects["Tarafhesab1"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            // The customer block is chained leftward from the right edge. Each label sits left of
            // the previous value, and each value sits left of its label. An object with no room is
            // suppressed but keeps its designed Left, and the next object is still placed from
            // that position.
            if (iPageCenter - tarafHesab1FieldObj.Width >= 0)
            {
                // The name field sits flush against the right edge, with no gap.
                tarafHesab1FieldObj.Left = iPageCenter - tarafHesab1FieldObj.Width;
            }
            else
            {
                // When hidden for lack of room, the name still keeps its designed Left, and the
                // code label below is measured from that.
                tarafHesab1FieldObj.ObjectFormat.EnableSuppress = true;
            }

            CrystalDecisions.CrystalReports.Engine.TextObject codeHesabTarafText1TextObj =
                myReportHeader.ReportObjects["Text_Code"] as CrystalDecisions.CrystalReports.Engine.TextObject;
            CrystalDecisions.CrystalReports.Engine.FieldObject codeHesabTarafText1FieldObj =
                myReportHeader.ReportObjects["CustomerCode1"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            // When CustomerCodeShow is false, both objects are hidden and keep their designed
            // positions, which later links in the chain do not read.
            if (m_PrintSettingDA.GetBoolByName("CustomerCodeShow"))
            {
                // A gap of 50 separates the name from the code label.
                if (tarafHesab1FieldObj.Left - codeHesabTarafText1TextObj.Width - 50 >= 0)
                {
                    codeHesabTarafText1TextObj.Left = tarafHesab1FieldObj.Left - codeHesabTarafText1TextObj.Width - 50;
                }
                else
                {
                    codeHesabTarafText1TextObj.ObjectFormat.EnableSuppress = true;
                }

                // The code value sits directly left of its label, with no gap.
                if (codeHesabTarafText1TextObj.Left - codeHesabTarafText1FieldObj.Width >= 0)
                {
                    codeHesabTarafText1FieldObj.Left = codeHesabTarafText1TextObj.Left - codeHesabTarafText1FieldObj.Width;
                }
                else
                {
                    codeHesabTarafText1FieldObj.ObjectFormat.EnableSuppress = true;
                }
            }
            else
            {
                codeHesabTarafText1TextObj.ObjectFormat.EnableSuppress = true;
                codeHesabTarafText1FieldObj.ObjectFormat.EnableSuppress = true;
            }



            // The phone pair starts a new chain at the right edge, with no 50 gap, separate from
            // the name chain.
            CrystalDecisions.CrystalReports.Engine.TextObject tel1TextObj =
                myReportHeader.ReportObjects["Text_Tel"] as CrystalDecisions.CrystalReports.Engine.TextObject;
            CrystalDecisions.CrystalReports.Engine.FieldObject tel1FieldObj =
                myReportHeader.ReportObjects["OfficeTel1"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            if (m_PrintSettingDA.GetBoolByName("CustomerTelShow"))
            {
                if (iPageCenter - tel1TextObj.Width >= 0)
                {
                    tel1TextObj.Left = iPageCenter - tel1TextObj.Width;
                }
                else
                {
                    tel1TextObj.ObjectFormat.EnableSuppress = true;
                }

                // The phone value sits directly left of its label.
                if (tel1TextObj.Left - tel1FieldObj.Width >= 0)
                {
                    tel1FieldObj.Left = tel1TextObj.Left - tel1FieldObj.Width;
                }
                else
                {
                    tel1FieldObj.ObjectFormat.EnableSuppress = true;
                }
            }
            else
            {
                tel1TextObj.ObjectFormat.EnableSuppress = true;
                tel1FieldObj.ObjectFormat.EnableSuppress = true;
            }

            CrystalDecisions.CrystalReports.Engine.TextObject mobile1TextObj =
                myReportHeader.ReportObjects["Text_Mobile"] as CrystalDecisions.CrystalReports.Engine.TextObject;
            CrystalDecisions.CrystalReports.Engine.FieldObject mobile1FieldObj =
                myReportHeader.ReportObjects["OfficeMobile1"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            if (m_PrintSettingDA.GetBoolByName("CustomerMobileShow"))
            {
                // Mobile continues from the phone value's Left. If the phone pair was hidden by
                // its setting, that Left is still its designed position.
                if (tel1FieldObj.Left - mobile1TextObj.Width >= 0)
                {
                    mobile1TextObj.Left = tel1FieldObj.Left - mobile1TextObj.Width;
                }
                else
                {
                    mobile1TextObj.ObjectFormat.EnableSuppress = true;
                }

                // The mobile value sits directly left of its label.
                if (mobile1TextObj.Left - mobile1FieldObj.Width >= 0)
                {
                    mobile1FieldObj.Left = mobile1TextObj.Left - mobile1FieldObj.Width;
                }
                else
                {
                    mobile1FieldObj.ObjectFormat.EnableSuppress = true;
                }
            }
            else
            {
                mobile1TextObj.ObjectFormat.EnableSuppress = true;
                mobile1FieldObj.ObjectFormat.EnableSuppress = true;
            }


            CrystalDecisions.CrystalReports.Engine.TextObject fax1TextObj =
                myReportHeader.ReportObjects["Text_Fax"] as CrystalDecisions.CrystalReports.Engine.TextObject;
            CrystalDecisions.CrystalReports.Engine.FieldObject fax1FieldObj =
                myReportHeader.ReportObjects["FaxNo1"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            if (m_PrintSettingDA.GetBoolByName("CustomerFaxNoShow"))
            {
                // Fax continues the same chain from the mobile value's Left, whether that value is
                // shown or not.
                if (mobile1FieldObj.Left - fax1TextObj.Width >= 0)
                {
                    fax1TextObj.Left = mobile1FieldObj.Left - fax1TextObj.Width;
                }
                else
                {
                    fax1TextObj.ObjectFormat.EnableSuppress = true;
                }

                // The fax value sits directly left of its label.
                if (fax1TextObj.Left - fax1FieldObj.Width >= 0)
                {
                    fax1FieldObj.Left = fax1TextObj.Left - fax1FieldObj.Width;
                }
                else
                {
                    fax1FieldObj.ObjectFormat.EnableSuppress = true;
                }
            }
            else
            {
                fax1TextObj.ObjectFormat.EnableSuppress = true;
                fax1FieldObj.ObjectFormat.EnableSuppress = true;
            }

            CrystalDecisions.CrystalReports.Engine.TextObject alias1TextObj =
                myReportHeader.ReportObjects["Text_Alias"] as CrystalDecisions.CrystalReports.Engine.TextObject;
            CrystalDecisions.CrystalReports.Engine.FieldObject alias1FieldObj =
                myReportHeader.ReportObjects["AliasName1"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            if (m_PrintSettingDA.GetBoolByName("CustomerAliasShow"))
            {
                // The label text is replaced only by a non-blank TileOfAliasName; otherwise the
                // text from the report design stays.
                if (m_PrintSettingDA.GetStringLowByName("TileOfAliasName").Trim() != "")
                {
                    alias1TextObj.Text = m_PrintSettingDA.GetStringLowByName("TileOfAliasName").Trim();
                }

                // The alias label continues the chain from the fax value.
                if (fax1FieldObj.Left - alias1TextObj.Width >= 0)
                {
                    alias1TextObj.Left = fax1FieldObj.Left - alias1TextObj.Width;
                }
                else
                {
                    alias1TextObj.ObjectFormat.EnableSuppress = true;
                }

                // The alias value is stretched from the left edge. It is shown only when its label
                // fits.
                if (alias1TextObj.ObjectFormat.EnableSuppress == false)
                {
                    alias1FieldObj.Left = 0;
                }
                else
                {
                    alias1FieldObj.ObjectFormat.EnableSuppress = true;
                }
            }
            else
            {
                alias1TextObj.ObjectFormat.EnableSuppress = true;
                alias1FieldObj.ObjectFormat.EnableSuppress = true;
            }

            CrystalDecisions.CrystalReports.Engine.TextObject moArefi1TextObj =
                myReportHeader.ReportObjects["Text_Economic"] as CrystalDecisions.CrystalReports.Engine.TextObject;
            CrystalDecisions.CrystalReports.Engine.FieldObject moArefi1FieldObj =
                myReportHeader.ReportObjects["EconomicCode1"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            if (m_PrintSettingDA.GetBoolByName("CustomerEconomicShow"))
            {
                // The economic-code pair starts another chain from the right edge, this time with
                // a 50 gap.
                if (iPageCenter - moArefi1TextObj.Width - 50 >= 0)
                {
                    moArefi1TextObj.Left = iPageCenter - moArefi1TextObj.Width - 50;
                }
                else
                {
                    moArefi1TextObj.ObjectFormat.EnableSuppress = true;
                }

                // The economic-code value sits directly left of its label.
                if (moArefi1TextObj.Left - moArefi1FieldObj.Width >= 0)
                {
                    moArefi1FieldObj.Left = moArefi1TextObj.Left - moArefi1FieldObj.Width;
                }
                else
                {
                    moArefi1FieldObj.ObjectFormat.EnableSuppress = true;
                }
            }
            else
            {
                moArefi1TextObj.ObjectFormat.EnableSuppress = true;
                moArefi1FieldObj.ObjectFormat.EnableSuppress = true;
            }


            CrystalDecisions.CrystalReports.Engine.TextObject koshverTextObj =
                myReportHeader.ReportObjects["Text_Nation"] as CrystalDecisions.CrystalReports.Engine.TextObject;
            CrystalDecisions.CrystalReports.Engine.FieldObject koshverFieldObj =
                myReportHeader.ReportObjects["NationCode1"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            if (m_PrintSettingDA.GetBoolByName("CustomerNationCodeShow"))
            {
                // The nation-code pair continues from the economic-code value.
                if (moArefi1FieldObj.Left - koshverTextObj.Width >= 0)
                {
                    koshverTextObj.Left = moArefi1FieldObj.Left - koshverTextObj.Width;
                }
                else
                {
                    koshverTextObj.ObjectFormat.EnableSuppress = true;
                }

                // The test is strict here, so a value that would start exactly at 0 is hidden.
                if (koshverTextObj.Left - koshverFieldObj.Width > 0)
                {
                    koshverFieldObj.Left = koshverTextObj.Left - koshverFieldObj.Width;
                }
                else
                {
                    koshverFieldObj.ObjectFormat.EnableSuppress = true;
                }
            }
            else
            {
                koshverTextObj.ObjectFormat.EnableSuppress = true;
                koshverFieldObj.ObjectFormat.EnableSuppress = true;
            }

            CrystalDecisions.CrystalReports.Engine.TextObject email1TextObj =
                myReportHeader.ReportObjects["Text_Email"] as CrystalDecisions.CrystalReports.Engine.TextObject;
            CrystalDecisions.CrystalReports.Engine.FieldObject email1FieldObj =
                myReportHeader.ReportObjects["Email1"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            if (m_PrintSettingDA.GetBoolByName("CustomerEmailShow"))
            {
                // The email pair continues from the nation-code value, even when that value was
                // hidden.
                if (koshverFieldObj.Left - email1TextObj.Width >= 0)
                {
                    email1TextObj.Left = koshverFieldObj.Left - email1TextObj.Width;
                }
                else
                {
                    email1TextObj.ObjectFormat.EnableSuppress = true;
                }

                // The email value sits directly left of its label.
                if (email1TextObj.Left - email1FieldObj.Width >= 0)
                {
                    email1FieldObj.Left = email1TextObj.Left - email1FieldObj.Width;
                }
                else
                {
                    email1FieldObj.ObjectFormat.EnableSuppress = true;
                }
            }
            else
            {
                email1TextObj.ObjectFormat.EnableSuppress = true;
                email1FieldObj.ObjectFormat.EnableSuppress = true;
            }

            CrystalDecisions.CrystalReports.Engine.TextObject webSiteTextObj =
                myReportHeader.ReportObjects["Text_Web"] as CrystalDecisions.CrystalReports.Engine.TextObject;
            CrystalDecisions.CrystalReports.Engine.FieldObject webSiteFieldObj =
                myReportHeader.ReportObjects["WebSite1"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            if (m_PrintSettingDA.GetBoolByName("CustomerWebsiteShow"))
            {
                // The website label continues from the email value.
                if (email1FieldObj.Left - webSiteTextObj.Width >= 0)
                {
                    webSiteTextObj.Left = email1FieldObj.Left - webSiteTextObj.Width;
                }
                else
                {
                    webSiteTextObj.ObjectFormat.EnableSuppress = true;
                }

                // Like the alias value, the website value starts at 0 and is shown only when its
                // label fits.
                if (webSiteTextObj.ObjectFormat.EnableSuppress == false)
                {
                    webSiteFieldObj.Left = 0;
                }
                else
                {
                    webSiteFieldObj.ObjectFormat.EnableSuppress = true;
                }
            }
            else
            {
                webSiteTextObj.ObjectFormat.EnableSuppress = true;
                webSiteFieldObj.ObjectFormat.EnableSuppress = true;
            }

            CrystalDecisions.CrystalReports.Engine.TextObject addressTextObj =
                myReportHeader.ReportObjects["Text_Address"] as CrystalDecisions.CrystalReports.Engine.TextObject;
            CrystalDecisions.CrystalReports.Engine.FieldObject addressFieldObj =
                myReportHeader.ReportObjects["Address1"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            if (m_PrintSettingDA.GetBoolByName("CustomerAddressShow"))
            {
                // The address label starts its own chain from the right edge, with a 50 gap.
                if (iPageCenter - addressTextObj.Width - 50 >= 0)
                {
                    addressTextObj.Left = iPageCenter - addressTextObj.Width - 50;
                }
                else
                {
                    addressTextObj.ObjectFormat.EnableSuppress = true;
                }


                // The address value always starts at the left edge. It stays visible even when its
                // label is suppressed.
                addressFieldObj.Left = 0;

            }
            else
            {
                addressTextObj.ObjectFormat.EnableSuppress = true;
                addressFieldObj.ObjectFormat.EnableSuppress = true;
            }



            // TitleBox and myFont are used again in the column loop to position and style the
            // column titles.
            myBoxObj = myReportHeader.ReportObjects["TitleBox"] as CrystalDecisions.CrystalReports.Engine.BoxObject;
            // The title box spans the full content width, and its vertical middle sets where the
            // column titles sit in the loop below.
            myBoxObj.Left = 0;
            myBoxObj.Right = iPageCenter;
            myBoxObj.EnableExtendToBottomOfSection = true;
            // A fixed LineThickness of 30 is applied, whatever the report design holds.
            myBoxObj.LineThickness = 30;
            // The style is set twice and ends as Bold, so column titles always use bold size-12 B
            // Tehran, whatever the print settings hold.
            FontStyle myFontStyle = FontStyle.Regular;
            myFontStyle = FontStyle.Bold;
            myFont = new Font("B Tehran", 12, myFontStyle);


            // BoxDetail in the group header spans the full content width.
            CrystalDecisions.CrystalReports.Engine.BoxObject detailBoxObj =
                myGroupHeader.ReportObjects["BoxDetail"] as CrystalDecisions.CrystalReports.Engine.BoxObject;
            detailBoxObj.Left = 0;
            detailBoxObj.Right = iPageCenter;
            detailBoxObj.Top = 0;
            // Top and Bottom are both set to 0 here, so the box's height is set by the section and
            // not by the design.
            detailBoxObj.Bottom = 0;


            myLineObj = myGroupHeader.ReportObjects["LineHorDetail"] as CrystalDecisions.CrystalReports.Engine.LineObject;
            // LineHorDetail spans the page only when HorizentileLine is set; otherwise it is
            // hidden.
            if (m_SoftwareSettingDA.GetBoolByName("HorizentileLine"))
            {
                myLineObj.Left = 0;
                // This reads PageContentWidth directly, which at this point still equals
                // iPageCenter.
                myLineObj.Right = myReportDoc.PrintOptions.PageContentWidth;
                myLineObj.EnableExtendToBottomOfSection = true;
            }
            else
            {
                myLineObj.ObjectFormat.EnableSuppress = true;
            }

            //Product Description
            CrystalDecisions.CrystalReports.Engine.FieldObject productDescription1FieldObj =
                myGroupHeader.ReportObjects["ProductSerialDescription1"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            // The serial description field spans the whole content width from 0, and its line
            // below does the same.
            productDescription1FieldObj.Left = 0;
            productDescription1FieldObj.Width = myReportDoc.PrintOptions.PageContentWidth;
            myLineObj = myGroupHeader.ReportObjects["LineProductSerial"] as CrystalDecisions.CrystalReports.Engine.LineObject; 
            myLineObj.Left = 0;
            myLineObj.Right = myReportDoc.PrintOptions.PageContentWidth;

            myTextObj = myGroupHeader.ReportObjects["Text_JameKoleFactore"] as CrystalDecisions.CrystalReports.Engine.TextObject;

            // Group-header labels fall back to Left 0 rather than being hidden, unlike the
            // customer block in the report header.
            if (iPageCenter - myTextObj.Width - 50 >= 0)
            {
                myTextObj.Left = iPageCenter - myTextObj.Width - 50;
            }
            else
            {
                myTextObj.Left = 0;
            }

            CrystalDecisions.CrystalReports.Engine.TextObject mablaghFactorText1TextObj =
                myGroupHeader.ReportObjects["Text_MablagheFactore"] as CrystalDecisions.CrystalReports.Engine.TextObject;
            CrystalDecisions.CrystalReports.Engine.FieldObject mablaghFactorText1FieldObj =
                myGroupHeader.ReportObjects["MablaghFarsiText1"] as CrystalDecisions.CrystalReports.Engine.FieldObject;

            // The amount-in-words label sits 50 in from the right edge.
            if (iPageCenter - mablaghFactorText1TextObj.Width - 50 >= 0)
            {
                mablaghFactorText1TextObj.Left = iPageCenter - mablaghFactorText1TextObj.Width - 50;
            }
            else
            {
                mablaghFactorText1TextObj.Left = 0;
            }

            // The amount text sits 50 left of its label, or at 0 when it does not fit.
            if (mablaghFactorText1TextObj.Left - mablaghFactorText1FieldObj.Width - 50 >= 0)
            {
                mablaghFactorText1FieldObj.Left = mablaghFactorText1TextObj.Left - mablaghFactorText1FieldObj.Width - 50;
            }
            else
            {
                mablaghFactorText1FieldObj.Left = 0;
            }

            #region Set BoxBodies HiGHT

            // These three boxes frame the total rows; their Left and Right follow the full content
            // width.
            CrystalDecisions.CrystalReports.Engine.BoxObject jameKolBoxObj =
                myGroupHeader.ReportObjects["BoxJameKol"] as CrystalDecisions.CrystalReports.Engine.BoxObject;
            CrystalDecisions.CrystalReports.Engine.BoxObject mablaghBoxObj =
                myGroupHeader.ReportObjects["BoxMablagh"] as CrystalDecisions.CrystalReports.Engine.BoxObject;
            CrystalDecisions.CrystalReports.Engine.BoxObject endBoxBox =
                myGroupHeader.ReportObjects["BoxEnd"] as CrystalDecisions.CrystalReports.Engine.BoxObject;

            // BoxJameKol keeps its designed Top and height, and the other two boxes hang from it.
            jameKolBoxObj.Left = 0;
            jameKolBoxObj.Right = iPageCenter;

            // The three total boxes stack: each Top is the Bottom of the box above it.
            mablaghBoxObj.Top = jameKolBoxObj.Bottom;
            mablaghBoxObj.Left = 0;
            mablaghBoxObj.Right = iPageCenter;

            // For example, if BoxMablagh spans 500 to 900, BoxEnd starts at 900.
            endBoxBox.Top = mablaghBoxObj.Bottom;
            endBoxBox.Left = 0;
            endBoxBox.Right = iPageCenter;

            #endregion


            // These are the per-column total fields and the final amount rows. The column loop
            // places each one under its column.
            CrystalDecisions.CrystalReports.Engine.FieldObject totalProduct1FieldObj =
                myGroupHeader.ReportObjects["TotalProduct"] as CrystalDecisions.CrystalReports.Engine.FieldObject;

            CrystalDecisions.CrystalReports.Engine.FieldObject totalPrice1FieldObj =
                myGroupHeader.ReportObjects["TotalSubTotalPrice"] as CrystalDecisions.CrystalReports.Engine.FieldObject;

            CrystalDecisions.CrystalReports.Engine.FieldObject totalPrice2FieldObj =
                myGroupHeader.ReportObjects["TotalPrice2"] as CrystalDecisions.CrystalReports.Engine.FieldObject;

            CrystalDecisions.CrystalReports.Engine.FieldObject totalPrice3FieldObj =
                myGroupHeader.ReportObjects["CurencyText1"] as CrystalDecisions.CrystalReports.Engine.FieldObject;

            // The discount, charge and final price objects are positioned only when the TotalPrice
            // column is laid out.
            CrystalDecisions.CrystalReports.Engine.FieldObject totalDiscount1FieldObj =
                myGroupHeader.ReportObjects["TotalDiscount1"] as CrystalDecisions.CrystalReports.Engine.FieldObject;

            CrystalDecisions.CrystalReports.Engine.FieldObject totalDiscount1TextObj =
                myGroupHeader.ReportObjects["Text_Kosorat"] as CrystalDecisions.CrystalReports.Engine.FieldObject;

            CrystalDecisions.CrystalReports.Engine.FieldObject totalExtra1FieldObj =
                myGroupHeader.ReportObjects["TotalCharge1"] as CrystalDecisions.CrystalReports.Engine.FieldObject;

            CrystalDecisions.CrystalReports.Engine.FieldObject totalExtra2FieldObj =
                myGroupHeader.ReportObjects["Text_Ezafat"] as CrystalDecisions.CrystalReports.Engine.FieldObject;

            CrystalDecisions.CrystalReports.Engine.FieldObject finalPriceFieldObj =
                myGroupHeader.ReportObjects["InvoiceTotalPrice"] as CrystalDecisions.CrystalReports.Engine.FieldObject;

            // The TotalPrice box is fitted to that column's span inside the loop.
            CrystalDecisions.CrystalReports.Engine.BoxObject totalPriceBoxObj =
                myGroupHeader.ReportObjects["Box_TotalPrice"] as CrystalDecisions.CrystalReports.Engine.BoxObject;

            // All totals start hidden. The column loop turns back on only those whose column
            // actually lands on the page.
            totalProduct1FieldObj.ObjectFormat.EnableSuppress = true;
            totalPrice2FieldObj.ObjectFormat.EnableSuppress = true;
            totalPrice3FieldObj.ObjectFormat.EnableSuppress = true;
            totalDiscount1FieldObj.ObjectFormat.EnableSuppress = true;
            totalDiscount1TextObj.ObjectFormat.EnableSuppress = true;
            totalExtra1FieldObj.ObjectFormat.EnableSuppress = true;
            totalExtra2FieldObj.ObjectFormat.EnableSuppress = true;
            finalPriceFieldObj.ObjectFormat.EnableSuppress = true;

            totalPriceBoxObj.ObjectFormat.EnableSuppress = true;


            #region Bed Bes Report
            // Two label-and-value chains follow. The three Text*_JamAzGhabl labels and their two
            // fields follow MandehHesabShow; the three Text*_JamFeli labels and their two fields
            // follow MandehHesabTafkik.
            CrystalDecisions.CrystalReports.Engine.TextObject bedBes1TextObj =
                myGroupHeader.ReportObjects["Text1_JamAzGhabl"] as CrystalDecisions.CrystalReports.Engine.TextObject;
            CrystalDecisions.CrystalReports.Engine.TextObject bedBes2TextObj =
                myGroupHeader.ReportObjects["Text2_JamAzGhabl"] as CrystalDecisions.CrystalReports.Engine.TextObject;
            CrystalDecisions.CrystalReports.Engine.TextObject bedBes3TextObj =
                myGroupHeader.ReportObjects["Text3_JamAzGhabl"] as CrystalDecisions.CrystalReports.Engine.TextObject;

            CrystalDecisions.CrystalReports.Engine.FieldObject bedBes4FieldObj =
                myGroupHeader.ReportObjects["BedBesMandehAzGhablText1"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            CrystalDecisions.CrystalReports.Engine.FieldObject bedBes5FieldObj =
                myGroupHeader.ReportObjects["ABSMandehAzGhabl1"] as CrystalDecisions.CrystalReports.Engine.FieldObject;


            CrystalDecisions.CrystalReports.Engine.TextObject bedBes4TextObj =
                myGroupHeader.ReportObjects["Text1_JamFeli"] as CrystalDecisions.CrystalReports.Engine.TextObject;
            CrystalDecisions.CrystalReports.Engine.TextObject bedBes5TextObj =
                myGroupHeader.ReportObjects["Text2_JamFeli"] as CrystalDecisions.CrystalReports.Engine.TextObject;
            CrystalDecisions.CrystalReports.Engine.TextObject bedBes6TextObj =
                myGroupHeader.ReportObjects["Text3_JamFeli"] as CrystalDecisions.CrystalReports.Engine.TextObject;

            CrystalDecisions.CrystalReports.Engine.FieldObject bedBes7FieldObj =
                myGroupHeader.ReportObjects["BedBesMandehText1"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            CrystalDecisions.CrystalReports.Engine.FieldObject bedBes8FieldObj =
                myGroupHeader.ReportObjects["ABSMandeh1"] as CrystalDecisions.CrystalReports.Engine.FieldObject;

            bool mandehHesabShow = m_PrintSettingDA.GetBoolByName("MandehHesabShow");
            // mandehHesabTafkik is also handed to the report as the MandehHesabTafkik parameter.
            bool mandehHesabTafkik = m_PrintSettingDA.GetBoolByName("MandehHesabTafkik");

            bedBes1TextObj.ObjectFormat.EnableSuppress = !mandehHesabShow;
            bedBes4FieldObj.ObjectFormat.EnableSuppress = !mandehHesabShow;

            bedBes2TextObj.ObjectFormat.EnableSuppress = !mandehHesabShow;
            bedBes5FieldObj.ObjectFormat.EnableSuppress = !mandehHesabShow;

            // The third label has no value of its own; it closes the chain.
            bedBes3TextObj.ObjectFormat.EnableSuppress = !mandehHesabShow;

            // Each step places the next object 50 further left; anything that would start below 0
            // is put at 0 instead, so objects can overlap at the left edge.
            if (iPageCenter - bedBes1TextObj.Width - 50 >= 0)
            {
                bedBes1TextObj.Left = iPageCenter - bedBes1TextObj.Width - 50;
            }
            else
            {
                bedBes1TextObj.Left = 0;
            }
            if (bedBes1TextObj.Left - bedBes4FieldObj.Width - 50 >= 0)
            {
                bedBes4FieldObj.Left = bedBes1TextObj.Left - bedBes4FieldObj.Width - 50;
            }
            else
            {
                bedBes4FieldObj.Left = 0;
            }

            // The second label continues from the first value, with the same 50 gap.
            if (bedBes4FieldObj.Left - bedBes2TextObj.Width - 50 >= 0)
            {
                bedBes2TextObj.Left = bedBes4FieldObj.Left - bedBes2TextObj.Width - 50;
            }
            else
            {
                bedBes2TextObj.Left = 0;
            }
            if (bedBes2TextObj.Left - bedBes5FieldObj.Width - 50 >= 0)
            {
                bedBes5FieldObj.Left = bedBes2TextObj.Left - bedBes5FieldObj.Width - 50;
            }
            else
            {
                bedBes5FieldObj.Left = 0;
            }

            if (bedBes5FieldObj.Left - bedBes3TextObj.Width - 50 >= 0)
            {
                bedBes3TextObj.Left = bedBes5FieldObj.Left - bedBes3TextObj.Width - 50;
            }
            else
            {
                bedBes3TextObj.Left = 0;
            }

            bedBes4TextObj.ObjectFormat.EnableSuppress = !mandehHesabTafkik;
            bedBes7FieldObj.ObjectFormat.EnableSuppress = !mandehHesabTafkik;

            bedBes5TextObj.ObjectFormat.EnableSuppress = !mandehHesabTafkik;
            bedBes8FieldObj.ObjectFormat.EnableSuppress = !mandehHesabTafkik;

            bedBes6TextObj.ObjectFormat.EnableSuppress = !mandehHesabTafkik;

            // The second chain repeats the same 50-gap steps, starting again from the right edge.
            if (iPageCenter - bedBes4TextObj.Width - 50 >= 0)
            {
                bedBes4TextObj.Left = iPageCenter - bedBes4TextObj.Width - 50;
            }
            else
            {
                bedBes4TextObj.Left = 0;
            }
            if (bedBes4TextObj.Left - bedBes7FieldObj.Width - 50 >= 0)
            {
                bedBes7FieldObj.Left = bedBes4TextObj.Left - bedBes7FieldObj.Width - 50;
            }
            else
            {
                bedBes7FieldObj.Left = 0;
            }

            if (bedBes7FieldObj.Left - bedBes5TextObj.Width - 50 >= 0)
            {
                bedBes5TextObj.Left = bedBes7FieldObj.Left - bedBes5TextObj.Width - 50;
            }
            else
            {
                bedBes5TextObj.Left = 0;
            }
            if (bedBes5TextObj.Left - bedBes8FieldObj.Width - 50 >= 0)
            {
                bedBes8FieldObj.Left = bedBes5TextObj.Left - bedBes8FieldObj.Width - 50;
            }
            else
            {
                bedBes8FieldObj.Left = 0;
            }

            if (bedBes8FieldObj.Left - bedBes6TextObj.Width - 50 >= 0)
            {
                bedBes6TextObj.Left = bedBes8FieldObj.Left - bedBes6TextObj.Width - 50;
            }
            else
            {
                bedBes6TextObj.Left = 0;
            }
            #endregion

            // Text_Ezafat is hidden again here; only the TotalPrice branch of the column loop can
            // show it.
            totalExtra2FieldObj.ObjectFormat.EnableSuppress = true;

            CrystalDecisions.CrystalReports.Engine.TextObject vtozihatText1TextObj =
                myGroupHeader.ReportObjects["Text_Tozihat"] as CrystalDecisions.CrystalReports.Engine.TextObject;
            // The description label sits 50 in from the right edge, or at 0.
            if (iPageCenter - vtozihatText1TextObj.Width - 50 >= 0)
            {
                vtozihatText1TextObj.Left = iPageCenter - vtozihatText1TextObj.Width - 50;
            }
            else
            {
                vtozihatText1TextObj.Left = 0;
            }


            // Same style rule as the title fonts: "regular" wins over "bold", and the other three
            // are added.
            FontStyle l_sotyleFontInvoiceDescription = FontStyle.Regular;
            if (m_PrintSettingDA.GetStringLowByName("InvoiceDescriptionFontStyle").ToLower().IndexOf("bold") >= 0)
            {
                l_sotyleFontInvoiceDescription = FontStyle.Bold;
            }
            if (m_PrintSettingDA.GetStringLowByName("InvoiceDescriptionFontStyle").ToLower().IndexOf("regular") >= 0)
            {
                l_sotyleFontInvoiceDescription = FontStyle.Regular;
            }
            if (m_PrintSettingDA.GetStringLowByName("InvoiceDescriptionFontStyle").ToLower().IndexOf("italic") >= 0)
            {
                l_sotyleFontInvoiceDescription |= FontStyle.Italic;
            }
            if (m_PrintSettingDA.GetStringLowByName("InvoiceDescriptionFontStyle").ToLower().IndexOf("strikeout") >= 0)
            {
                l_sotyleFontInvoiceDescription |= FontStyle.Strikeout;
            }
            if (m_PrintSettingDA.GetStringLowByName("InvoiceDescriptionFontStyle").ToLower().IndexOf("underline") >= 0)
            {
                l_sotyleFontInvoiceDescription |= FontStyle.Underline;
            }

            string l_InvoiceDescriptionFontName = m_PrintSettingDA.GetStringLowByName("InvoiceDescriptionFontName");
            float l_InvoiceDescriptionFontSize = m_PrintSettingDA.GetFloatByName("InvoiceDescriptionFontSize");
            // A missing font name or a zero size falls back to bold size-12 B Tehran, and the
            // parsed style is ignored.
            if (l_InvoiceDescriptionFontName == "" || l_InvoiceDescriptionFontSize == 0)
            {
                l_InvoiceDescriptionFontName = "B Tehran";
                l_InvoiceDescriptionFontSize = 12;
                l_sotyleFontInvoiceDescription = FontStyle.Bold;
            }
            // The fallback applies when either the name or the size is missing.
            Font myFontInvoiceDescription = new Font(l_InvoiceDescriptionFontName, l_InvoiceDescriptionFontSize, l_sotyleFontInvoiceDescription);


            CrystalDecisions.CrystalReports.Engine.FieldObject vtozihat1FieldObj =
                myGroupHeader.ReportObjects["Description2"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            vtozihat1FieldObj.ApplyFont(myFontInvoiceDescription);
            vtozihat1FieldObj.Left = 0;
            // The description takes the width of the end box, minus its label and a gap of 50.
            vtozihat1FieldObj.Width = endBoxBox.Right - endBoxBox.Left - vtozihatText1TextObj.Width - 50;



            // The VasethInvoice1 field spans the content width, using its own font settings.
            CrystalDecisions.CrystalReports.Engine.FieldObject vaseteh1FieldObj =
                myGroupHeader.ReportObjects["VasethInvoice1"] as CrystalDecisions.CrystalReports.Engine.FieldObject;

            FontStyle l_sotyleFontVasetehTitle = FontStyle.Regular;
            if (m_PrintSettingDA.GetStringLowByName("InvoiceButtomVasetehFontStyle").ToLower().IndexOf("bold") >= 0)
            {
                l_sotyleFontVasetehTitle = FontStyle.Bold;
            }
            if (m_PrintSettingDA.GetStringLowByName("InvoiceButtomVasetehFontStyle").ToLower().IndexOf("regular") >= 0)
            {
                l_sotyleFontVasetehTitle = FontStyle.Regular;
            }
            if (m_PrintSettingDA.GetStringLowByName("InvoiceButtomVasetehFontStyle").ToLower().IndexOf("italic") >= 0)
            {
                l_sotyleFontVasetehTitle |= FontStyle.Italic;
            }
            if (m_PrintSettingDA.GetStringLowByName("InvoiceButtomVasetehFontStyle").ToLower().IndexOf("strikeout") >= 0)
            {
                l_sotyleFontVasetehTitle |= FontStyle.Strikeout;
            }
            if (m_PrintSettingDA.GetStringLowByName("InvoiceButtomVasetehFontStyle").ToLower().IndexOf("underline") >= 0)
            {
                l_sotyleFontVasetehTitle |= FontStyle.Underline;
            }

            string l_InvoiceButtomVasetehFontName = m_PrintSettingDA.GetStringLowByName("InvoiceButtomVasetehFontName");
            float l_InvoiceButtomVasetehFontSize = m_PrintSettingDA.GetFloatByName("InvoiceButtomVasetehFontSize");
            // Same fallback rule as the description font.
            if (l_InvoiceButtomVasetehFontName == "" || l_InvoiceButtomVasetehFontSize == 0)
            {
                l_InvoiceButtomVasetehFontName = "B Tehran";
                l_InvoiceButtomVasetehFontSize = 12;
                l_sotyleFontVasetehTitle = FontStyle.Bold;
            }
            Font myFontVaseteh = new Font(l_InvoiceButtomVasetehFontName, l_InvoiceButtomVasetehFontSize, l_sotyleFontVasetehTitle);

            vaseteh1FieldObj.ApplyFont(myFontVaseteh);
            vaseteh1FieldObj.Left = 0;
            // The field spans the full content width from 0.
            vaseteh1FieldObj.Width = iPageCenter;

            // The driver title field follows the same pattern, with its own settings.
            CrystalDecisions.CrystalReports.Engine.FieldObject driverKala1FieldObj =
                myGroupHeader.ReportObjects["DriverTitle1"] as CrystalDecisions.CrystalReports.Engine.FieldObject;

            FontStyle l_sotyleFontDriverTitle = FontStyle.Regular;
            if (m_PrintSettingDA.GetStringLowByName("InvoiceButtomDriverFontStyle").ToLower().IndexOf("bold") >= 0)
            {
                l_sotyleFontDriverTitle = FontStyle.Bold;
            }
            if (m_PrintSettingDA.GetStringLowByName("InvoiceButtomDriverFontStyle").ToLower().IndexOf("regular") >= 0)
            {
                l_sotyleFontDriverTitle = FontStyle.Regular;
            }
            if (m_PrintSettingDA.GetStringLowByName("InvoiceButtomDriverFontStyle").ToLower().IndexOf("italic") >= 0)
            {
                l_sotyleFontDriverTitle |= FontStyle.Italic;
            }
            if (m_PrintSettingDA.GetStringLowByName("InvoiceButtomDriverFontStyle").ToLower().IndexOf("strikeout") >= 0)
            {
                l_sotyleFontDriverTitle |= FontStyle.Strikeout;
            }
            if (m_PrintSettingDA.GetStringLowByName("InvoiceButtomDriverFontStyle").ToLower().IndexOf("underline") >= 0)
            {
                l_sotyleFontDriverTitle |= FontStyle.Underline;
            }

            string l_InvoiceButtomDriverFontName = m_PrintSettingDA.GetStringLowByName("InvoiceButtomDriverFontName");
            float l_InvoiceButtomDriverFontSize = m_PrintSettingDA.GetFloatByName("InvoiceButtomDriverFontSize");
            if (l_InvoiceButtomDriverFontName == "" || l_InvoiceButtomDriverFontSize == 0)
            {
                l_InvoiceButtomDriverFontName = "B Tehran";
                l_InvoiceButtomDriverFontSize = 12;
                l_sotyleFontDriverTitle = FontStyle.Bold;
            }
            Font myFontDriver = new Font(l_InvoiceButtomDriverFontName, l_InvoiceButtomDriverFontSize, l_sotyleFontDriverTitle);

            driverKala1FieldObj.ApplyFont(myFontDriver);
            driverKala1FieldObj.Left = 0;
            // The field spans the full content width from 0.
            driverKala1FieldObj.Width = iPageCenter;

            // Suppressed first, so it stays hidden unless the kit check below turns it on.
            myReportDoc.GroupFooterSection_Tasviyeh.SectionFormat.EnableSuppress = true;

            // The settlement footer is shown only when the kit string contains PakhsheSard. This
            // check is separate from the NahveTasviyeh section below.
            if (SplashForm._Kit.IndexOf("PakhsheSard") >= 0)
            {
                myReportDoc.GroupFooterSection_Tasviyeh.SectionFormat.EnableSuppress = false;
            }

            CrystalDecisions.CrystalReports.Engine.FieldObject tasviyeh1FieldObj =
                myGroupHeader.ReportObjects["InvoiceUser1"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            // The InvoiceUser1 field is pinned at a fixed Left of 100.
            tasviyeh1FieldObj.Left = 100;


            CrystalDecisions.CrystalReports.Engine.TextObject tasviyehNahaee2TextObj =
                myGroupHeader.ReportObjects["Text_NahveyeTasviyeh"] as CrystalDecisions.CrystalReports.Engine.TextObject;
            // The settlement block forms a chain from the right edge: method label, cash label,
            // cash value and cash currency text, each left of the one before.
            if (iPageCenter - tasviyehNahaee2TextObj.Width - 50 >= 0)
            {
                tasviyehNahaee2TextObj.Left = iPageCenter - tasviyehNahaee2TextObj.Width - 50;
            }
            else
            {
                tasviyehNahaee2TextObj.Left = 0;
            }

            CrystalDecisions.CrystalReports.Engine.TextObject naghd1TextObj =
                myGroupHeader.ReportObjects["Text_Naghd"] as CrystalDecisions.CrystalReports.Engine.TextObject;
            // The cash label sits 50 left of the method label, or at 0.
            if (tasviyehNahaee2TextObj.Left - naghd1TextObj.Width - 50 >= 0)
            {
                naghd1TextObj.Left = tasviyehNahaee2TextObj.Left - naghd1TextObj.Width - 50;
            }
            else
            {
                naghd1TextObj.Left = 0;
            }

            CrystalDecisions.CrystalReports.Engine.FieldObject naghd1FieldObj =
                myGroupHeader.ReportObjects["Fnaghd1"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            // The cash value sits directly left of its label, with no gap.
            if (naghd1TextObj.Left - naghd1FieldObj.Width >= 0)
            {
                naghd1FieldObj.Left = naghd1TextObj.Left - naghd1FieldObj.Width;
            }
            else
            {
                naghd1FieldObj.Left = 0;
            }


            CrystalDecisions.CrystalReports.Engine.FieldObject naghd2FieldObj =
                myGroupHeader.ReportObjects["CurencyText3"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            // The currency text sits directly left of the cash value.
            if (naghd1FieldObj.Left - naghd2FieldObj.Width >= 0)
            {
                naghd2FieldObj.Left = naghd1FieldObj.Left - naghd2FieldObj.Width;
            }
            else
            {
                naghd2FieldObj.Left = 0;
            }


            CrystalDecisions.CrystalReports.Engine.TextObject cheque1TextObj =
                myGroupHeader.ReportObjects["Text_Check"] as CrystalDecisions.CrystalReports.Engine.TextObject;
            // Cheque and card labels are aligned under the cash label, and each value chains
            // leftward from its label.
            cheque1TextObj.Left = naghd1TextObj.Left;


            CrystalDecisions.CrystalReports.Engine.FieldObject cheque1FieldObj =
                myGroupHeader.ReportObjects["FCheck1"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            // The cheque value sits directly left of its label, or at 0.
            if (cheque1TextObj.Left - cheque1FieldObj.Width >= 0)
            {
                cheque1FieldObj.Left = cheque1TextObj.Left - cheque1FieldObj.Width;
            }
            else
            {
                cheque1FieldObj.Left = 0;
            }


            CrystalDecisions.CrystalReports.Engine.FieldObject cheque2FieldObj =
                myGroupHeader.ReportObjects["CurencyText4"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            // The cheque currency text sits directly left of the cheque value.
            if (cheque1FieldObj.Left - cheque2FieldObj.Width >= 0)
            {
                cheque2FieldObj.Left = cheque1FieldObj.Left - cheque2FieldObj.Width;
            }
            else
            {
                cheque2FieldObj.Left = 0;
            }

            CrystalDecisions.CrystalReports.Engine.TextObject cart1TextObj =
                myGroupHeader.ReportObjects["Text_Fcart"] as CrystalDecisions.CrystalReports.Engine.TextObject;
            // The card label copies the cheque label's Left, which was itself copied from the cash
            // label, so all three labels line up.
            cart1TextObj.Left = cheque1TextObj.Left;
            CrystalDecisions.CrystalReports.Engine.FieldObject cart1FieldObj =
                myGroupHeader.ReportObjects["FCart1"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            // The card value is measured from the cheque label's Left, which equals the card
            // label's Left set just above.
            if (cheque1TextObj.Left - cart1FieldObj.Width >= 0)
            {
                cart1FieldObj.Left = cheque1TextObj.Left - cart1FieldObj.Width;
            }
            else
            {
                cart1FieldObj.Left = 0;
            }

            CrystalDecisions.CrystalReports.Engine.FieldObject cart2FieldObj =
                myGroupHeader.ReportObjects["CurencyText5"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            // The card currency text sits directly left of the card value.
            if (cart1FieldObj.Left - cart2FieldObj.Width >= 0)
            {
                cart2FieldObj.Left = cart1FieldObj.Left - cart2FieldObj.Width;
            }
            else
            {
                cart2FieldObj.Left = 0;
            }

            CrystalDecisions.CrystalReports.Engine.TextObject mandehText1TextObj =
                myGroupHeader.ReportObjects["Text_Mandeh"] as CrystalDecisions.CrystalReports.Engine.TextObject;
            // The balance label continues the chain from the cheque currency text, and the voucher
            // label continues from the card currency text.
            if (cheque2FieldObj.Left - mandehText1TextObj.Width - 50 >= 0)
            {
                mandehText1TextObj.Left = cheque2FieldObj.Left - mandehText1TextObj.Width - 50;
            }
            else
            {
                mandehText1TextObj.Left = 0;
            }

            CrystalDecisions.CrystalReports.Engine.FieldObject mandeh1FieldObj =
                myGroupHeader.ReportObjects["FNesieh1"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            // The balance value sits directly left of its label.
            if (mandehText1TextObj.Left - mandeh1FieldObj.Width >= 0)
            {
                mandeh1FieldObj.Left = mandehText1TextObj.Left - mandeh1FieldObj.Width;
            }
            else
            {
                mandeh1FieldObj.Left = 0;
            }


            CrystalDecisions.CrystalReports.Engine.FieldObject mandeh2FieldObj =
                myGroupHeader.ReportObjects["CurencyText6"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            // The balance currency text sits directly left of the balance value.
            if (mandeh1FieldObj.Left - mandeh2FieldObj.Width >= 0)
            {
                mandeh2FieldObj.Left = mandeh1FieldObj.Left - mandeh2FieldObj.Width;
            }
            else
            {
                mandeh2FieldObj.Left = 0;
            }

            CrystalDecisions.CrystalReports.Engine.TextObject bon1TextObj =
                myGroupHeader.ReportObjects["Text_Bon"] as CrystalDecisions.CrystalReports.Engine.TextObject;
            // The voucher label continues from the card currency text with a 50 gap.
            if (cart2FieldObj.Left - bon1TextObj.Width - 50 >= 0)
            {
                bon1TextObj.Left = cart2FieldObj.Left - bon1TextObj.Width - 50;
            }
            else
            {
                bon1TextObj.Left = 0;
            }


            CrystalDecisions.CrystalReports.Engine.FieldObject bon1FieldObj =
                myGroupHeader.ReportObjects["Bon1"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            // The voucher value and its currency text follow the same no-gap pattern.
            if (bon1TextObj.Left - bon1FieldObj.Width >= 0)
            {
                bon1FieldObj.Left = bon1TextObj.Left - bon1FieldObj.Width;
            }
            else
            {
                bon1FieldObj.Left = 0;
            }

            CrystalDecisions.CrystalReports.Engine.FieldObject bon2FieldObj =
                myGroupHeader.ReportObjects["CurencyTextBon"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            if (bon1FieldObj.Left - bon2FieldObj.Width >= 0)
            {
                bon2FieldObj.Left = bon1FieldObj.Left - bon2FieldObj.Width;
            }
            else
            {
                bon2FieldObj.Left = 0;
            }


            // Comment one uses its name and size as stored, with no fallback.
            FontStyle l_sotyleFontComment1 = FontStyle.Regular;
            if (m_PrintSettingDA.GetStringLowByName("InvoiceCommentOneFontStyle").ToLower().IndexOf("bold") >= 0)
            {
                l_sotyleFontComment1 = FontStyle.Bold;
            }
            if (m_PrintSettingDA.GetStringLowByName("InvoiceCommentOneFontStyle").ToLower().IndexOf("regular") >= 0)
            {
                l_sotyleFontComment1 = FontStyle.Regular;
            }
            if (m_PrintSettingDA.GetStringLowByName("InvoiceCommentOneFontStyle").ToLower().IndexOf("italic") >= 0)
            {
                l_sotyleFontComment1 |= FontStyle.Italic;
            }
            if (m_PrintSettingDA.GetStringLowByName("InvoiceCommentOneFontStyle").ToLower().IndexOf("strikeout") >= 0)
            {
                l_sotyleFontComment1 |= FontStyle.Strikeout;
            }
            if (m_PrintSettingDA.GetStringLowByName("InvoiceCommentOneFontStyle").ToLower().IndexOf("underline") >= 0)
            {
                l_sotyleFontComment1 |= FontStyle.Underline;
            }
            Font myFontComment1 = new Font(m_PrintSettingDA.GetStringLowByName("InvoiceCommentOneFontName"),
                m_PrintSettingDA.GetFloatByName("InvoiceCommentOneFontSize"), l_sotyleFontComment1);
            CrystalDecisions.CrystalReports.Engine.FieldObject tozihate1FieldObj =
                myGroupHeader.ReportObjects["Tozihate1"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            tozihate1FieldObj.ApplyFont(myFontComment1);
            // Its colour comes from InvoiceCommentOneForeColor.
            tozihate1FieldObj.Color = Color.FromArgb(m_PrintSettingDA.GetIdByName("InvoiceCommentOneForeColor"));
            tozihate1FieldObj.Left = 0;
            // Comment lines span the full content width from 0.
            tozihate1FieldObj.Width = iPageCenter;

            FontStyle l_sotyleFontComment2 = FontStyle.Regular;
            if (m_PrintSettingDA.GetStringLowByName("InvoiceCommentTwoFontStyle").ToLower().IndexOf("bold") >= 0)
            {
                l_sotyleFontComment2 = FontStyle.Bold;
            }
            if (m_PrintSettingDA.GetStringLowByName("InvoiceCommentTwoFontStyle").ToLower().IndexOf("regular") >= 0)
            {
                l_sotyleFontComment2 = FontStyle.Regular;
            }
            if (m_PrintSettingDA.GetStringLowByName("InvoiceCommentTwoFontStyle").ToLower().IndexOf("italic") >= 0)
            {
                l_sotyleFontComment2 |= FontStyle.Italic;
            }
            if (m_PrintSettingDA.GetStringLowByName("InvoiceCommentTwoFontStyle").ToLower().IndexOf("strikeout") >= 0)
            {
                l_sotyleFontComment2 |= FontStyle.Strikeout;
            }
            if (m_PrintSettingDA.GetStringLowByName("InvoiceCommentTwoFontStyle").ToLower().IndexOf("underline") >= 0)
            {
                l_sotyleFontComment2 |= FontStyle.Underline;
            }
            // Comment two also uses its name and size as stored.
            Font myFontComment2 = new Font(m_PrintSettingDA.GetStringLowByName("InvoiceCommentTwoFontName"),
                m_PrintSettingDA.GetFloatByName("InvoiceCommentTwoFontSize"), l_sotyleFontComment2);

            // Line_Tozih spans the content width and stretches to the section bottom.
            myLineObj = myGroupHeader.ReportObjects["Line_Tozih"] as CrystalDecisions.CrystalReports.Engine.LineObject;
            myLineObj.Left = 0;
            myLineObj.Right = iPageCenter;
            myLineObj.EnableExtendToBottomOfSection = true;

            CrystalDecisions.CrystalReports.Engine.FieldObject tozihate2FieldObj =
                myGroupHeader.ReportObjects["Tozihate2"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            tozihate2FieldObj.ApplyFont(myFontComment2);
            tozihate2FieldObj.Color = Color.FromArgb(m_PrintSettingDA.GetIdByName("InvoiceCommentTwoForeColor"));
            tozihate2FieldObj.Left = 0;
            tozihate2FieldObj.Width = iPageCenter;


            // Comment three's style; the fallback below applies when the name or size is missing.
            FontStyle l_sotyleComment3 = FontStyle.Regular;
            if (m_PrintSettingDA.GetStringLowByName("InvoiceComment3FontStyle").ToLower().IndexOf("bold") >= 0)
            {
                l_sotyleComment3 = FontStyle.Bold;
            }
            if (m_PrintSettingDA.GetStringLowByName("InvoiceComment3FontStyle").ToLower().IndexOf("regular") >= 0)
            {
                l_sotyleComment3 = FontStyle.Regular;
            }
            if (m_PrintSettingDA.GetStringLowByName("InvoiceComment3FontStyle").ToLower().IndexOf("italic") >= 0)
            {
                l_sotyleComment3 |= FontStyle.Italic;
            }
            if (m_PrintSettingDA.GetStringLowByName("InvoiceComment3FontStyle").ToLower().IndexOf("strikeout") >= 0)
            {
                l_sotyleComment3 |= FontStyle.Strikeout;
            }
            if (m_PrintSettingDA.GetStringLowByName("InvoiceComment3FontStyle").ToLower().IndexOf("underline") >= 0)
            {
                l_sotyleComment3 |= FontStyle.Underline;
            }

            string l_InvoiceComment3FontName = m_PrintSettingDA.GetStringLowByName("InvoiceComment3FontName");
            float l_InvoiceComment3FontSize = m_PrintSettingDA.GetFloatByName("InvoiceComment3FontSize");

            if (l_InvoiceComment3FontName == "" || l_InvoiceComment3FontSize == 0)
            {
                // myFontComment2 is reused from here on. Tozihate2 already has the earlier font
                // applied, so replacing the variable does not change it.
                myFontComment2 = new Font("B Tehran", 12, FontStyle.Bold);
            }
            else
            {
                myFontComment2 = new Font(l_InvoiceComment3FontName,
                    l_InvoiceComment3FontSize, l_sotyleComment3);
            }


            // Tozihate3 gets the comment-three font through the reused variable.
            CrystalDecisions.CrystalReports.Engine.FieldObject tozihate2FieldObj1 = myGroupHeader.ReportObjects["Tozihate3"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            tozihate2FieldObj1.ApplyFont(myFontComment2);
            tozihate2FieldObj1.Color = Color.FromArgb(m_PrintSettingDA.GetIdByName("InvoiceComment3ForeColor"));
            tozihate2FieldObj1.Left = 0;
            tozihate2FieldObj1.Width = iPageCenter;



            // One seal font is built here and applied to both seal fields.
            FontStyle l_sotyleMohr = FontStyle.Regular;
            if (m_PrintSettingDA.GetStringLowByName("MohrFontStyle").ToLower().IndexOf("bold") >= 0)
            {
                l_sotyleMohr = FontStyle.Bold;
            }
            if (m_PrintSettingDA.GetStringLowByName("MohrFontStyle").ToLower().IndexOf("regular") >= 0)
            {
                l_sotyleMohr = FontStyle.Regular;
            }
            if (m_PrintSettingDA.GetStringLowByName("MohrFontStyle").ToLower().IndexOf("italic") >= 0)
            {
                l_sotyleMohr |= FontStyle.Italic;
            }
            if (m_PrintSettingDA.GetStringLowByName("MohrFontStyle").ToLower().IndexOf("strikeout") >= 0)
            {
                l_sotyleMohr |= FontStyle.Strikeout;
            }
            if (m_PrintSettingDA.GetStringLowByName("MohrFontStyle").ToLower().IndexOf("underline") >= 0)
            {
                l_sotyleMohr |= FontStyle.Underline;
            }

            string l_MohrFontName = m_PrintSettingDA.GetStringLowByName("MohrFontName");
            float l_MohrFontSize = m_PrintSettingDA.GetFloatByName("MohrFontSize");

            // The seal fallback is bold B Tehran at size 10, smaller than the other fallbacks.
            if (l_MohrFontName == "" || l_MohrFontSize == 0)
            {
                myFontComment2 = new Font("B Tehran", 10, FontStyle.Bold);
            }
            else
            {
                myFontComment2 = new Font(l_MohrFontName,
                    l_MohrFontSize, l_sotyleMohr);
            }

            CrystalDecisions.CrystalReports.Engine.FieldObject mohreForoshandeh1FieldObj =
                myGroupHeader.ReportObjects["MohreForoshandeh1"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            mohreForoshandeh1FieldObj.ApplyFont(myFontComment2);
            // Both seals read their colour from the same MohrForeColor setting.
            mohreForoshandeh1FieldObj.Color = Color.FromArgb(m_PrintSettingDA.GetIdByName("MohrForeColor"));
            // The seller's seal sits at a fixed Left of 100.
            mohreForoshandeh1FieldObj.Left = 100;

            CrystalDecisions.CrystalReports.Engine.FieldObject mohreKharidar1FieldObj =
                myGroupHeader.ReportObjects["MohreKharidar1"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            mohreKharidar1FieldObj.ApplyFont(myFontComment2);
            mohreKharidar1FieldObj.Color = Color.FromArgb(m_PrintSettingDA.GetIdByName("MohrForeColor"));
            // The buyer's seal sits 300 to the right of the seller's seal, which is fixed at a
            // Left of 100.
            mohreKharidar1FieldObj.Left = mohreForoshandeh1FieldObj.Left + mohreForoshandeh1FieldObj.Width + 300;


            #region list chek
            // The cheque-list subreport is looked up by its design name, and its sections by
            // theirs.
            CrystalDecisions.CrystalReports.Engine.Section checkHeaderSection =
                myReportDoc.Subreports["لیست چکها"].ReportDefinition.Sections["ReportHeaderSection2"];
            CrystalDecisions.CrystalReports.Engine.FieldObject sareseidRepNameFieldObj =
                checkHeaderSection.ReportObjects["CheckReportTitle1"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            // The title is centred with the same formula as the page titles, over the full content
            // width.
            if ((iPageCenter - sareseidRepNameFieldObj.Width) / 2 >= 0)
            {
                sareseidRepNameFieldObj.Left = (iPageCenter - sareseidRepNameFieldObj.Width) / 2;
            }
            else
            {
                sareseidRepNameFieldObj.Left = 0;
            }
            sareseidRepNameFieldObj.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;


            CrystalDecisions.CrystalReports.Engine.BoxObject checkTitleBoxObj =
                checkHeaderSection.ReportObjects["TitleBox"] as CrystalDecisions.CrystalReports.Engine.BoxObject;
            // The box first spans the content width and is narrowed to the last header further
            // down.
            checkTitleBoxObj.Left = 0;
            checkTitleBoxObj.Right = iPageCenter;
            checkTitleBoxObj.EnableExtendToBottomOfSection = true;
            checkTitleBoxObj.LineThickness = 30;



            // The cheque list runs left to right. Each header starts where the previous one ends,
            // and the title box ends at the last header's right edge. The detail fields below
            // follow the same order, so each value lines up under its header.
            CrystalDecisions.CrystalReports.Engine.TextObject bBtitle11TextObj = checkHeaderSection.ReportObjects["Price1"] as CrystalDecisions.CrystalReports.Engine.TextObject;
            bBtitle11TextObj.Left = 0;

            CrystalDecisions.CrystalReports.Engine.TextObject bBtitle21TextObj = checkHeaderSection.ReportObjects["SarressidDate1"] as CrystalDecisions.CrystalReports.Engine.TextObject;
            bBtitle21TextObj.Left = bBtitle11TextObj.Left + bBtitle11TextObj.Width;

            CrystalDecisions.CrystalReports.Engine.TextObject bBtitle31TextObj = checkHeaderSection.ReportObjects["SodoorDate1"] as CrystalDecisions.CrystalReports.Engine.TextObject;
            bBtitle31TextObj.Left = bBtitle21TextObj.Left + bBtitle21TextObj.Width;

            CrystalDecisions.CrystalReports.Engine.TextObject bBtitle41TextObj = checkHeaderSection.ReportObjects["CheckNumber1"] as CrystalDecisions.CrystalReports.Engine.TextObject;
            bBtitle41TextObj.Left = bBtitle31TextObj.Left + bBtitle31TextObj.Width;

            CrystalDecisions.CrystalReports.Engine.TextObject bBtitle51TextObj = checkHeaderSection.ReportObjects["AccountNumber1"] as CrystalDecisions.CrystalReports.Engine.TextObject;
            bBtitle51TextObj.Left = bBtitle41TextObj.Left + bBtitle41TextObj.Width;

            CrystalDecisions.CrystalReports.Engine.TextObject bBtitle61TextObj = checkHeaderSection.ReportObjects["BranchName1"] as CrystalDecisions.CrystalReports.Engine.TextObject;
            bBtitle61TextObj.Left = bBtitle51TextObj.Left + bBtitle51TextObj.Width;

            CrystalDecisions.CrystalReports.Engine.TextObject bBtitle71TextObj = checkHeaderSection.ReportObjects["BankName1"] as CrystalDecisions.CrystalReports.Engine.TextObject;
            bBtitle71TextObj.Left = bBtitle61TextObj.Left + bBtitle61TextObj.Width;

            CrystalDecisions.CrystalReports.Engine.TextObject bBtitle81TextObj = checkHeaderSection.ReportObjects["BackNumber1"] as CrystalDecisions.CrystalReports.Engine.TextObject;
            bBtitle81TextObj.Left = bBtitle71TextObj.Left + bBtitle71TextObj.Width;

            CrystalDecisions.CrystalReports.Engine.TextObject bBtitle91TextObj = checkHeaderSection.ReportObjects["Radif1"] as CrystalDecisions.CrystalReports.Engine.TextObject;
            bBtitle91TextObj.Left = bBtitle81TextObj.Left + bBtitle81TextObj.Width;

            // The title box is narrowed to end at the last header. For nine headers each 1000
            // wide, Right becomes 9000, replacing the content width set above.
            checkTitleBoxObj.Right = bBtitle91TextObj.Left + bBtitle91TextObj.Width;

            CrystalDecisions.CrystalReports.Engine.Section checkDetailSection =
                myReportDoc.Subreports["لیست چکها"].ReportDefinition.Sections["DetailSection1"];
            CrystalDecisions.CrystalReports.Engine.BoxObject boBoxObj =
                checkDetailSection.ReportObjects["BoxDetail"] as CrystalDecisions.CrystalReports.Engine.BoxObject;
            // The detail box first spans the content width and is then narrowed to the last field.
            boBoxObj.Left = 0;
            boBoxObj.Right = iPageCenter;
            boBoxObj.Top = 0;
            boBoxObj.Bottom = 0;

            CrystalDecisions.CrystalReports.Engine.FieldObject bBField1FieldObj =
                checkDetailSection.ReportObjects["Price"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            bBField1FieldObj.Left = 0;

            CrystalDecisions.CrystalReports.Engine.FieldObject bBField2FieldObj =
                checkDetailSection.ReportObjects["SarressidDate"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            bBField2FieldObj.Left = bBField1FieldObj.Left + bBField1FieldObj.Width;

            CrystalDecisions.CrystalReports.Engine.FieldObject bBField3FieldObj =
                checkDetailSection.ReportObjects["SodoorDate"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            bBField3FieldObj.Left = bBField2FieldObj.Left + bBField2FieldObj.Width;

            CrystalDecisions.CrystalReports.Engine.FieldObject bBField4FieldObj =
                checkDetailSection.ReportObjects["CheckNumber"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            bBField4FieldObj.Left = bBField3FieldObj.Left + bBField3FieldObj.Width;

            CrystalDecisions.CrystalReports.Engine.FieldObject bBField5FieldObj =
                checkDetailSection.ReportObjects["AccountNumber"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            bBField5FieldObj.Left = bBField4FieldObj.Left + bBField4FieldObj.Width;

            CrystalDecisions.CrystalReports.Engine.FieldObject bBField6FieldObj =
                checkDetailSection.ReportObjects["BranchName"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            bBField6FieldObj.Left = bBField5FieldObj.Left + bBField5FieldObj.Width;

            CrystalDecisions.CrystalReports.Engine.FieldObject bBField7FieldObj =
                checkDetailSection.ReportObjects["BankName"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            bBField7FieldObj.Left = bBField6FieldObj.Left + bBField6FieldObj.Width;

            CrystalDecisions.CrystalReports.Engine.FieldObject bBField8FieldObj =
                checkDetailSection.ReportObjects["BackNumber"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            bBField8FieldObj.Left = bBField7FieldObj.Left + bBField7FieldObj.Width;

            CrystalDecisions.CrystalReports.Engine.FieldObject bBField9FieldObj =
                checkDetailSection.ReportObjects["Radif"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            bBField9FieldObj.Left = bBField8FieldObj.Left + bBField8FieldObj.Width;

            // The box now ends where the last field ends, so it matches the header box when the
            // widths match.
            boBoxObj.Right = bBField9FieldObj.Left + bBField9FieldObj.Width;


            CrystalDecisions.CrystalReports.Engine.LineObject lHDetailLinObj = checkDetailSection.ReportObjects["LineHorDetail"] as CrystalDecisions.CrystalReports.Engine.LineObject;
            lHDetailLinObj.Left = 0;
            // The detail line follows the detail box's right edge.
            lHDetailLinObj.Right = boBoxObj.Right;
            lHDetailLinObj.EnableExtendToBottomOfSection = true;



            CrystalDecisions.CrystalReports.Engine.Section checkFooterSection =
                myReportDoc.Subreports["لیست چکها"].ReportDefinition.Sections["ReportFooterSection1"];
            CrystalDecisions.CrystalReports.Engine.FieldObject kokFieldObj = checkFooterSection.ReportObjects["JameCheckha1"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            // The cheque total is placed at the left edge.
            kokFieldObj.Left = 0;
            CrystalDecisions.CrystalReports.Engine.TextObject jameCheckTextObj =
                checkFooterSection.ReportObjects["Text_JameCheck"] as CrystalDecisions.CrystalReports.Engine.TextObject;
            // The cheque total label sits 200 to the right of the total.
            jameCheckTextObj.Left = kokFieldObj.Left + kokFieldObj.Width + 200;
            #endregion
            #region ZArfers
            CrystalDecisions.CrystalReports.Engine.TextObject ca1TextObj =
                myGroupHeader.ReportObjects["Text_FCart"] as CrystalDecisions.CrystalReports.Engine.TextObject;

            CrystalDecisions.CrystalReports.Engine.FieldObject boo1FieldObj =
                myGroupHeader.ReportObjects["FNaghd1"] as CrystalDecisions.CrystalReports.Engine.FieldObject;

            CrystalDecisions.CrystalReports.Engine.FieldObject myDate12FieldObj =
                myGroupHeader.ReportObjects["Fcart1"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            #endregion


            // The description label and field share the InvoiceDescriptionShow flag.
            vtozihatText1TextObj.ObjectFormat.EnableSuppress = !m_PrintSettingDA.GetBoolByName("InvoiceDescriptionShow");
            vtozihat1FieldObj.ObjectFormat.EnableSuppress = vtozihatText1TextObj.ObjectFormat.EnableSuppress;
            // The user, vaseteh and driver footer sections are each shown or hidden whole by their
            // own setting.
            myReportDoc.GroupFooterSection_User.SectionFormat.EnableSuppress = !m_PrintSettingDA.GetBoolByName("UserNameShow");
            myReportDoc.GroupFooterSection_Vaseteh.SectionFormat.EnableSuppress = !m_PrintSettingDA.GetBoolByName("VasetehNameShow");
            myReportDoc.GroupFooterSection_Driver.SectionFormat.EnableSuppress = !m_PrintSettingDA.GetBoolByName("DriverNameShow");

            // kk is reused as a scratch flag for several visibility settings below.
            bool kk = m_PrintSettingDA.GetBoolByName("NahveTasviyeh");
            // Waste and consumption invoices (types Z and Q) never show the settlement section,
            // whatever the setting says.
            if (myInvoice.InvoiceType == 'Z' || myInvoice.InvoiceType == 'Q')
            {
                kk = false;
            }
            // GroupFooterSection9 is hidden unless NahveTasviyeh is true and the invoice type is
            // neither Z nor Q.
            myReportDoc.GroupFooterSection9.SectionFormat.EnableSuppress = !kk;

            // The test is <= 0, so a "bon" found at position 0 of the kit string is treated like
            // no match, and the voucher row is hidden.
            if (SplashForm._Kit.IndexOf("bon") <= 0)
            {
                bon1TextObj.ObjectFormat.EnableSuppress = true;
                bon1FieldObj.ObjectFormat.EnableSuppress = true;
                bon2FieldObj.ObjectFormat.EnableSuppress = true;
            }



            CrystalDecisions.CrystalReports.Engine.SubreportObject sarresidSubReportObj =
                myGroupHeader.ReportObjects["PayvasteCheck"] as CrystalDecisions.CrystalReports.Engine.SubreportObject;
            // Each subreport object follows its own show setting.
            kk = m_PrintSettingDA.GetBoolByName("OutCheckShow");
            sarresidSubReportObj.ObjectFormat.EnableSuppress = !kk;

            CrystalDecisions.CrystalReports.Engine.SubreportObject ezafatSubReportObj =
                myGroupHeader.ReportObjects["InvoiceEzafat"] as CrystalDecisions.CrystalReports.Engine.SubreportObject;
            kk = m_PrintSettingDA.GetBoolByName("InvoiceEzafatShow");
            ezafatSubReportObj.ObjectFormat.EnableSuppress = !kk;

            CrystalDecisions.CrystalReports.Engine.SubreportObject kosooratSubReportObj =
                myGroupHeader.ReportObjects["InvoiceKosoorat"] as CrystalDecisions.CrystalReports.Engine.SubreportObject;
            kk = m_PrintSettingDA.GetBoolByName("InvoiceKosooratShow");
            kosooratSubReportObj.ObjectFormat.EnableSuppress = !kk;

            // These balance objects are moved only in the TotalPrice branch of the column loop;
            // otherwise they keep their designed positions.
            CrystalDecisions.CrystalReports.Engine.TextObject mandehResidetText1TextObj =
                myGroupHeader.ReportObjects["Text_MandehNahaee"] as CrystalDecisions.CrystalReports.Engine.TextObject;
            CrystalDecisions.CrystalReports.Engine.FieldObject mandehResidetFieldObj =
                myGroupHeader.ReportObjects["BedBesMandehText2"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            CrystalDecisions.CrystalReports.Engine.FieldObject mandehResidetText61FieldObj =
                myGroupHeader.ReportObjects["ABSMandeh2"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            CrystalDecisions.CrystalReports.Engine.TextObject mandehResidetCurrencyTextObj =
                myGroupHeader.ReportObjects["Text_RialMandehNahaee"] as CrystalDecisions.CrystalReports.Engine.TextObject;

            CrystalDecisions.CrystalReports.Engine.TextObject mohlatTasviyehTextObj =
                myGroupHeader.ReportObjects["MohlatTasviyeh1"] as CrystalDecisions.CrystalReports.Engine.TextObject;
            CrystalDecisions.CrystalReports.Engine.FieldObject mohlatTasviyehFieldObj =
                myGroupHeader.ReportObjects["MohlatTasviyeh"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            // These are the same objects a MohlatTasviyeh column uses, so they stay hidden unless
            // that column's branch in the loop shows them.
            mohlatTasviyehTextObj.ObjectFormat.EnableSuppress = true;
            mohlatTasviyehFieldObj.ObjectFormat.EnableSuppress = true;


            CrystalDecisions.CrystalReports.Engine.FieldObject TotalVazn1FieldObj =
                myGroupHeader.ReportObjects["TotalVazn"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            // Each per-column total starts hidden and is shown only when its column is placed.
            TotalVazn1FieldObj.ObjectFormat.EnableSuppress = true;

            CrystalDecisions.CrystalReports.Engine.FieldObject TotalDiscountSatri1FieldObj =
                myGroupHeader.ReportObjects["TotalDiscountSatri"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            TotalDiscountSatri1FieldObj.ObjectFormat.EnableSuppress = true;

            CrystalDecisions.CrystalReports.Engine.FieldObject TotalMaliatSatri1FieldObj =
                myGroupHeader.ReportObjects["TotalMaliatSatri"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            TotalMaliatSatri1FieldObj.ObjectFormat.EnableSuppress = true;

            CrystalDecisions.CrystalReports.Engine.FieldObject TotalAvarezSatri1FieldObj =
                myGroupHeader.ReportObjects["TotalAvarezSatri"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            TotalAvarezSatri1FieldObj.ObjectFormat.EnableSuppress = true;

            CrystalDecisions.CrystalReports.Engine.FieldObject TotalFewBox1FieldObj =
                myGroupHeader.ReportObjects["TotalFewBox"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            TotalFewBox1FieldObj.ObjectFormat.EnableSuppress = true;





            // Hidden until the TotalPrice column is placed.
            myReportDoc.GroupFooterSection6.SectionFormat.EnableSuppress = true;



            #region FormateAdadi
            // radifNamayesh is the column loop's index and keeps its stop value afterwards;
            // letfKhodkar tracks the last placed column and starts at 0.
            int radifNamayesh = 0;
            int letfKhodkar = radifNamayesh;
            // The setup name is stored per user under InvoiceRepDefaultName.
            string l_SetupName = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "InvoiceRepDefaultName");
            Telbelor.DA.PrintDA.AdvancedPrintSetupDA l_AdvancedPrintSetupDA =
                new Telbelor.DA.PrintDA.AdvancedPrintSetupDA();
            IList<Telbelor.Model.Data.PrintDATA.AdvancedPrintSetupDATA> l_AdvancedPrintSetup;

            // Columns come from the user's saved setup with that name, in the order the list
            // returns, and that order sets their right-to-left placement.
            l_AdvancedPrintSetup = l_AdvancedPrintSetupDA.GetByName(HomePage.CurrentUser_Data.UserId, "InvoiceSetting", l_SetupName);

            // When the user has no saved column setup, a built-in one is used. The arguments are:
            // field name, title, header text, shown, order, font name, size, colour, style,
            // alignment (1, 2 or 3) and width in units of 55. Some entries are added only when the
            // kit string contains their keyword, and order numbers are given out in sequence, so
            // they stay without gaps.
            if (l_AdvancedPrintSetup.Count == 0)
            {
                l_AdvancedPrintSetup = new List<Telbelor.Model.Data.PrintDATA.AdvancedPrintSetupDATA>();
                // Order numbers start at 1 and grow by one per entry added.
                int tartibNamayesh = 1;
                // Each FieldName must match a field in the group header, with a text object of the
                // same name plus "1" as its title.
                l_AdvancedPrintSetup.Add(new Telbelor.Model.Data.PrintDATA.AdvancedPrintSetupDATA("Radif", "ردیف",
                    "ردیف",
                    true,
                    tartibNamayesh++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", 2, 8));

                l_AdvancedPrintSetup.Add(new Telbelor.Model.Data.PrintDATA.AdvancedPrintSetupDATA("AnbarName", "نام انبار",
                    "نام انبار",
                    false,
                    tartibNamayesh++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", 2, 20));

                l_AdvancedPrintSetup.Add(new Telbelor.Model.Data.PrintDATA.AdvancedPrintSetupDATA("ProductMainGroupName", "گروه اصلی",
                    "گروه اصلی",
                    false,
                    tartibNamayesh++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", 2, 15));

                l_AdvancedPrintSetup.Add(new Telbelor.Model.Data.PrintDATA.AdvancedPrintSetupDATA("ProductSubGroupName", "گروه فرعی",
                    "گروه فرعی",
                    false,
                    tartibNamayesh++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", 2, 15));

                l_AdvancedPrintSetup.Add(new Telbelor.Model.Data.PrintDATA.AdvancedPrintSetupDATA("ProductCode", "کد کالا",
                    "کد کالا",
                    true,
                    tartibNamayesh++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", 3, 25));

                // The barcode entry is hidden by default; when shown, it only sets RowBarcode.
                l_AdvancedPrintSetup.Add(new Telbelor.Model.Data.PrintDATA.AdvancedPrintSetupDATA("BarCodeImage", "تصویر بارکد کالا",
                    "تصویر بارکد کالا",
                    false,
                    tartibNamayesh++, "IDAutomationHC39M", 10, Color.Black.ToArgb(), "Regular", 2, 30));

                // Kit-gated entries are added only when the kit string contains their key.
                if (SplashForm._Kit.IndexOf("ProductFanniCode") >= 0)
                {
                    l_AdvancedPrintSetup.Add(new Telbelor.Model.Data.PrintDATA.AdvancedPrintSetupDATA("ProductFanniCode", "کد فنی کالا",
                        "کد فنی کالا",
                        false,
                        tartibNamayesh++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", 3, 35));
                }

                l_AdvancedPrintSetup.Add(new Telbelor.Model.Data.PrintDATA.AdvancedPrintSetupDATA("PExpireDate", "تاریخ انقضاء",
                    "تاریخ انقضاء",
                    false,
                    tartibNamayesh++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", 3, 60));

                if (SplashForm._Kit.IndexOf("SerisakhtExpireDate") >= 0)
                {

                    l_AdvancedPrintSetup.Add(new Telbelor.Model.Data.PrintDATA.AdvancedPrintSetupDATA("SeriSakht", "سری ساخت",
                        "سری ساخت",
                        false,
                        tartibNamayesh++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", 3, 35));
                }

                l_AdvancedPrintSetup.Add(new Telbelor.Model.Data.PrintDATA.AdvancedPrintSetupDATA("ProductName", "نام کالا",
                    "نام کالا",
                    true,
                    tartibNamayesh++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", 3, 35));


                if (SplashForm._Kit.IndexOf("ProductArea") >= 0)
                {
                    // Arz and Tool are added together and shown by default when ProductArea is in
                    // the kit.
                    l_AdvancedPrintSetup.Add(new Telbelor.Model.Data.PrintDATA.AdvancedPrintSetupDATA("Arz", "عرض",
                       "عرض",
                       true,
                       tartibNamayesh++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", 3, 20));

                    l_AdvancedPrintSetup.Add(new Telbelor.Model.Data.PrintDATA.AdvancedPrintSetupDATA("Tool", "طول",
                    "طول",
                    true,
                    tartibNamayesh++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", 3, 20));
                }
                
                // The quantity column is shown by default; placing it also places the item-count
                // total.
                l_AdvancedPrintSetup.Add(new Telbelor.Model.Data.PrintDATA.AdvancedPrintSetupDATA("Few", "تعداد",
                    "تعداد",
                    true,
                    tartibNamayesh++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", 2, 15));

                if (SplashForm._Kit.IndexOf("FewBox") >= 0)
                {
                    l_AdvancedPrintSetup.Add(new Telbelor.Model.Data.PrintDATA.AdvancedPrintSetupDATA("FewBox", "تعداد جعبه",
                        "تعداد جعبه",
                        true,
                        tartibNamayesh++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", 3, 20));
                }

                if (SplashForm._Kit.IndexOf("ProductArea") >= 0)
                {
                    l_AdvancedPrintSetup.Add(new Telbelor.Model.Data.PrintDATA.AdvancedPrintSetupDATA("ProductArea", "جمع متراژ",
                    "جمع متراژ",
                    true,
                    tartibNamayesh++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", 3, 20));
                }

                l_AdvancedPrintSetup.Add(new Telbelor.Model.Data.PrintDATA.AdvancedPrintSetupDATA("UOMName", "نام واحد",
                    "نام واحد",
                    true,
                    tartibNamayesh++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", 2, 15));


                l_AdvancedPrintSetup.Add(new Telbelor.Model.Data.PrintDATA.AdvancedPrintSetupDATA("UnitMoadel", "واحد معادل",
                    "واحد معادل",
                    false,
                    tartibNamayesh++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", 2, 20));

                l_AdvancedPrintSetup.Add(new Telbelor.Model.Data.PrintDATA.AdvancedPrintSetupDATA("FewInUOM", "مقدار در واحد",
                    "مقدار در واحد",
                    false,
                    tartibNamayesh++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", 2, 15));

                l_AdvancedPrintSetup.Add(new Telbelor.Model.Data.PrintDATA.AdvancedPrintSetupDATA("BaseUOMName", "واحد سنجش",
                    "واحد سنجش",
                    false,
                    tartibNamayesh++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", 2, 15));

                l_AdvancedPrintSetup.Add(new Telbelor.Model.Data.PrintDATA.AdvancedPrintSetupDATA("JozPrice", "قیمت جزء",
                    "قیمت جزء",
                    false,
                    tartibNamayesh++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", 2, 15));

                if (SplashForm._Kit.IndexOf("PakhsheSard") >= 0)
                {
                    l_AdvancedPrintSetup.Add(new Telbelor.Model.Data.PrintDATA.AdvancedPrintSetupDATA("Vazn", "وزن",
                   "وزن",
                   false,
                   tartibNamayesh++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", 2, 15));
                }

                l_AdvancedPrintSetup.Add(new Telbelor.Model.Data.PrintDATA.AdvancedPrintSetupDATA("Price", "قیمت واحد",
                    "قیمت واحد",
                    true,
                    tartibNamayesh++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", 2, 15));

                l_AdvancedPrintSetup.Add(new Telbelor.Model.Data.PrintDATA.AdvancedPrintSetupDATA("UnitPriceAfterDiscount",
                    "قیمت واحد بعداز تخفیف",
                    "قیمت بعداز تخفیف",
                    false,
                    tartibNamayesh++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", 2, 15));

                l_AdvancedPrintSetup.Add(new Telbelor.Model.Data.PrintDATA.AdvancedPrintSetupDATA("SubTotalPrice", "جمع",
                    "جمع",
                    false,
                    tartibNamayesh++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", 2, 15));

                l_AdvancedPrintSetup.Add(new Telbelor.Model.Data.PrintDATA.AdvancedPrintSetupDATA("DiscountPercent",
                    "درصد تخفیف",
                    "درصد تخفیف",
                    false,
                    tartibNamayesh++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", 2, 10));

                l_AdvancedPrintSetup.Add(new Telbelor.Model.Data.PrintDATA.AdvancedPrintSetupDATA("DiscountValue", "مبلغ تخفیف",
                   "مبلغ تخفیف",
                   false,
                   tartibNamayesh++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", 2, 15));

                l_AdvancedPrintSetup.Add(new Telbelor.Model.Data.PrintDATA.AdvancedPrintSetupDATA("Maliat", "مالیات",
                    "مالیات",
                    false,
                    tartibNamayesh++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", 2, 25));

                l_AdvancedPrintSetup.Add(new Telbelor.Model.Data.PrintDATA.AdvancedPrintSetupDATA("Avarez", "عوارض",
                    "عوارض",
                    false,
                    tartibNamayesh++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", 2, 25));

                // TotalPrice is shown by default; laying it out is what places the total rows and
                // the balance footer.
                l_AdvancedPrintSetup.Add(new Telbelor.Model.Data.PrintDATA.AdvancedPrintSetupDATA("TotalPrice", "جمع خالص",
                    "جمع خالص",
                    true,
                    tartibNamayesh++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", 2, 25));

                l_AdvancedPrintSetup.Add(new Telbelor.Model.Data.PrintDATA.AdvancedPrintSetupDATA("Makan", "مکان",
                    "مکان",
                    false,
                    tartibNamayesh++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", 2, 15));

                l_AdvancedPrintSetup.Add(new Telbelor.Model.Data.PrintDATA.AdvancedPrintSetupDATA("Description", "توضیحات",
                    "توضیحات",
                    true,
                    tartibNamayesh++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", 2, 15));
            }


            // barShow becomes true only when a shown BarCodeImage entry is met.
            bool barShow = false;
            // Columns are placed right to left in list order. Each placed column takes its width
            // plus a 40 gap off iPageCenter, which from here on is the free space left of the
            // columns already placed. For example, 10000 - 440 - 40 leaves 9520. A column that
            // would start below zero is hidden and the loop stops, so radifNamayesh then holds the
            // first index that was not placed.
            for (radifNamayesh = 0; radifNamayesh < l_AdvancedPrintSetup.Count; radifNamayesh++)
            {
                // The barcode column is never laid out here. Showing it only sets the RowBarcode
                // parameter, which is passed to the report later.
                if (l_AdvancedPrintSetup[radifNamayesh].FieldName == "BarCodeImage" && l_AdvancedPrintSetup[radifNamayesh].Namayesh == true)
                {
                    barShow = true;
                }
                else
                {
                    // Each column is a field named after FieldName, and its header text has the
                    // same name plus "1". A name with no field in this section gives null.
                    myFieldObj = myGroupHeader.ReportObjects[l_AdvancedPrintSetup[radifNamayesh].FieldName] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                    myTextObj = myGroupHeader.ReportObjects[l_AdvancedPrintSetup[radifNamayesh].FieldName + "1"] as CrystalDecisions.CrystalReports.Engine.TextObject;


                    if (l_AdvancedPrintSetup[radifNamayesh].Namayesh == true)
                    {
                        // A shown entry whose field is missing is skipped and uses no width.
                        if (myFieldObj != null)
                        {
                            // Same style rule as the print-setting fonts, applied to the entry's
                            // GhalamStyle.
                            FontStyle l_sotyle = FontStyle.Regular;
                            if (l_AdvancedPrintSetup[radifNamayesh].GhalamStyle.ToLower().IndexOf("bold") >= 0)
                            {
                                l_sotyle = FontStyle.Bold;
                            }
                            if (l_AdvancedPrintSetup[radifNamayesh].GhalamStyle.ToLower().IndexOf("regular") >= 0)
                            {
                                l_sotyle = FontStyle.Regular;
                            }
                            if (l_AdvancedPrintSetup[radifNamayesh].GhalamStyle.ToLower().IndexOf("italic") >= 0)
                            {
                                l_sotyle |= FontStyle.Italic;
                            }
                            if (l_AdvancedPrintSetup[radifNamayesh].GhalamStyle.ToLower().IndexOf("strikeout") >= 0)
                            {
                                l_sotyle |= FontStyle.Strikeout;
                            }
                            if (l_AdvancedPrintSetup[radifNamayesh].GhalamStyle.ToLower().IndexOf("underline") >= 0)
                            {
                                l_sotyle |= FontStyle.Underline;
                            }

                            // Each column builds its own font from GhalamName, GhalamSize and the
                            // parsed style.
                            Font myFontNecessaryFee = new Font(l_AdvancedPrintSetup[radifNamayesh].GhalamName,
                                l_AdvancedPrintSetup[radifNamayesh].GhalamSize, l_sotyle);


                            myFieldObj.ApplyFont(myFontNecessaryFee);

                            // JahateNamayesh values: 1 is left, 2 is centre, 3 is right. Any other
                            // value keeps the alignment set in the report design.
                            switch (l_AdvancedPrintSetup[radifNamayesh].JahateNamayesh)
                            {
                                case 1:
                                    myFieldObj.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.LeftAlign;
                                    break;
                                case 2:
                                    myFieldObj.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;
                                    break;
                                case 3:
                                    myFieldObj.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.RightAlign;
                                    break;
                            }

                            // The field height equals the group header height, so RowHeight 7
                            // gives 365.
                            myFieldObj.Height = myGroupHeader.Height;
                            // Widths in the setup are multiplied by 55, so a width of 8 gives 440.
                            myFieldObj.Width = l_AdvancedPrintSetup[radifNamayesh].Pahna * 55;
                            iPageCenter = iPageCenter - myFieldObj.Width - 40;
                            // Fields sit at the top of the group header.
                            myFieldObj.Top = 0;
                            // iPageCenter here is the new Left; a negative value means the column
                            // does not fit.
                            if (iPageCenter >= 0)
                            {
                                myFieldObj.Left = iPageCenter;

                                // Titles use the shared bold header font, not the column's own
                                // font.
                                myTextObj.ApplyFont(myFont);
                                myTextObj.Color = System.Drawing.Color.Black;
                                myTextObj.Left = iPageCenter;
                                myTextObj.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;
                                myTextObj.Text = l_AdvancedPrintSetup[radifNamayesh].OnvaneTitr;
                                // The title takes the field's width, so each title and its values
                                // line up.
                                myTextObj.Width = myFieldObj.Width;
                                // The title height is fixed at 385.
                                myTextObj.Height = 385;
                                // Column titles sit from the vertical middle of the header
                                // TitleBox down, in the bold header font built earlier.
                                myTextObj.Top = myBoxObj.Top + (myBoxObj.Bottom - myBoxObj.Top) / 2;
                                // letfKhodkar records the last placed index, which is the leftmost
                                // column on the page.
                                letfKhodkar = radifNamayesh;

                                #region Set Value of Panel Tafkik
                                // A shown column also shows its own total under it, with the same
                                // left, width, font and alignment. Totals whose column is hidden
                                // or off the page stay suppressed, as set before the loop.
                                if (l_AdvancedPrintSetup[radifNamayesh].FieldName == "Few")
                                {
                                    // The item total takes the title's Left and Width, which equal
                                    // the field's; unlike the other totals, it keeps its design
                                    // font and alignment.
                                    totalProduct1FieldObj.Left = myTextObj.Left;
                                    totalProduct1FieldObj.Width = myTextObj.Width;
                                    totalProduct1FieldObj.ObjectFormat.EnableSuppress = false;
                                }
                                else if (l_AdvancedPrintSetup[radifNamayesh].FieldName == "Vazn")
                                {
                                    TotalVazn1FieldObj.ApplyFont(myFontNecessaryFee);
                                    TotalVazn1FieldObj.Left = myFieldObj.Left;
                                    TotalVazn1FieldObj.Width = myFieldObj.Width;
                                    TotalVazn1FieldObj.ObjectFormat.HorizontalAlignment = myFieldObj.ObjectFormat.HorizontalAlignment;
                                    TotalVazn1FieldObj.ObjectFormat.EnableSuppress = false;
                                    
                                }
                                else if (l_AdvancedPrintSetup[radifNamayesh].FieldName == "DiscountValue")
                                {
                                    TotalDiscountSatri1FieldObj.ApplyFont(myFontNecessaryFee);
                                    TotalDiscountSatri1FieldObj.Left = myFieldObj.Left;
                                    TotalDiscountSatri1FieldObj.Width = myFieldObj.Width;
                                    TotalDiscountSatri1FieldObj.ObjectFormat.HorizontalAlignment = myFieldObj.ObjectFormat.HorizontalAlignment;
                                    TotalDiscountSatri1FieldObj.ObjectFormat.EnableSuppress = false;
                                }
                                else if (l_AdvancedPrintSetup[radifNamayesh].FieldName == "Maliat")
                                {
                                    TotalMaliatSatri1FieldObj.ApplyFont(myFontNecessaryFee);
                                    TotalMaliatSatri1FieldObj.Left = myFieldObj.Left;
                                    TotalMaliatSatri1FieldObj.Width = myFieldObj.Width;
                                    TotalMaliatSatri1FieldObj.ObjectFormat.HorizontalAlignment = myFieldObj.ObjectFormat.HorizontalAlignment;
                                    TotalMaliatSatri1FieldObj.ObjectFormat.EnableSuppress = false;
                                }
                                else if (l_AdvancedPrintSetup[radifNamayesh].FieldName == "Avarez")
                                {
                                    TotalAvarezSatri1FieldObj.ApplyFont(myFontNecessaryFee);
                                    TotalAvarezSatri1FieldObj.Left = myFieldObj.Left;
                                    TotalAvarezSatri1FieldObj.Width = myFieldObj.Width;
                                    TotalAvarezSatri1FieldObj.ObjectFormat.HorizontalAlignment = myFieldObj.ObjectFormat.HorizontalAlignment;
                                    TotalAvarezSatri1FieldObj.ObjectFormat.EnableSuppress = false;
                                }
                                else if (l_AdvancedPrintSetup[radifNamayesh].FieldName == "SubTotalPrice")
                                {
                                    totalPrice1FieldObj.ApplyFont(myFontNecessaryFee);
                                    totalPrice1FieldObj.Left = myFieldObj.Left;
                                    totalPrice1FieldObj.Width = myFieldObj.Width;
                                    totalPrice1FieldObj.ObjectFormat.HorizontalAlignment = myFieldObj.ObjectFormat.HorizontalAlignment;
                                    totalPrice1FieldObj.ObjectFormat.EnableSuppress = false;
                                }
                                else if (l_AdvancedPrintSetup[radifNamayesh].FieldName == "FewBox")
                                {
                                    TotalFewBox1FieldObj.ApplyFont(myFontNecessaryFee);
                                    TotalFewBox1FieldObj.Left = myFieldObj.Left;
                                    TotalFewBox1FieldObj.Width = myFieldObj.Width;
                                    TotalFewBox1FieldObj.ObjectFormat.HorizontalAlignment = myFieldObj.ObjectFormat.HorizontalAlignment;
                                    TotalFewBox1FieldObj.ObjectFormat.EnableSuppress = false;
                                }
                                else if (l_AdvancedPrintSetup[radifNamayesh].FieldName == "TotalPrice")
                                {
                                    // The TotalPrice box is shown and spans the BoxMablagh row
                                    // vertically.
                                    totalPriceBoxObj.ObjectFormat.EnableSuppress = false;

                                    totalPriceBoxObj.Top = mablaghBoxObj.Top;
                                    totalPriceBoxObj.Bottom = mablaghBoxObj.Bottom;
                                    totalPriceBoxObj.Left = myTextObj.Left;
                                    // Right is iPageCenter plus the column width, which equals the
                                    // column's own right edge, because iPageCenter now holds this
                                    // column's Left.
                                    totalPriceBoxObj.Right = iPageCenter + myTextObj.Width;

                                    // The sum fields start 20 to the left of the column. Math.Abs
                                    // keeps Left from going negative when the column starts within
                                    // 20 of the edge; for example, a Left of 10 gives 10 rather
                                    // than -10.
                                    totalPrice2FieldObj.Left = Math.Abs(myTextObj.Left - 20);
                                    totalPrice2FieldObj.Width = myTextObj.Width;
                                    totalPrice2FieldObj.ObjectFormat.EnableSuppress = false;

                                    /////Satr Mabla jam

                                    if (myTextObj.Left - totalPrice3FieldObj.Width - 50 >= 0)
                                    {
                                        totalPrice3FieldObj.Left = myTextObj.Left - totalPrice3FieldObj.Width - 50;
                                        totalPrice3FieldObj.ObjectFormat.EnableSuppress = false;
                                    }
                                    else
                                    {
                                        totalPrice3FieldObj.ObjectFormat.EnableSuppress = true;
                                    }

                                    // The charge row is aligned 20 left of the column, like the
                                    // subtotal field.
                                    totalExtra1FieldObj.ObjectFormat.EnableSuppress = false;
                                    totalExtra1FieldObj.Left = Math.Abs(myTextObj.Left - 20);
                                    // Charge, discount and final price stack below BoxJameKol in
                                    // that order. Each Top adds the heights of the rows above it.
                                    totalExtra1FieldObj.Top = jameKolBoxObj.Bottom;
                                    totalExtra1FieldObj.Width = totalPrice2FieldObj.Width;

                                    totalExtra2FieldObj.ObjectFormat.EnableSuppress = false;
                                    // Its label sits 50 left of the charge field, or is hidden.
                                    if (totalExtra1FieldObj.Left - totalExtra2FieldObj.Width - 50 >= 0)
                                    {
                                        totalExtra2FieldObj.Left = totalExtra1FieldObj.Left - totalExtra2FieldObj.Width - 50;
                                    }
                                    else
                                    {
                                        totalExtra2FieldObj.ObjectFormat.EnableSuppress = true;
                                    }
                                    totalExtra2FieldObj.Top = totalExtra1FieldObj.Top;

                                    totalDiscount1FieldObj.ObjectFormat.EnableSuppress = false;
                                    totalDiscount1FieldObj.Left = Math.Abs(myTextObj.Left - 20);
                                    // The discount sits one charge height below BoxJameKol; a
                                    // bottom of 1000 and a charge height of 250 give 1250.
                                    totalDiscount1FieldObj.Top = jameKolBoxObj.Bottom + totalExtra1FieldObj.Height;
                                    totalDiscount1FieldObj.Width = totalPrice2FieldObj.Width;

                                    totalDiscount1TextObj.ObjectFormat.EnableSuppress = false;
                                    // The discount label sits 50 left of its field, or is hidden.
                                    if (totalDiscount1FieldObj.Left - totalDiscount1TextObj.Width - 50 >= 0)
                                    {
                                        totalDiscount1TextObj.Left = totalDiscount1FieldObj.Left - totalDiscount1TextObj.Width - 50;
                                    }
                                    else
                                    {
                                        totalDiscount1TextObj.ObjectFormat.EnableSuppress = true;
                                    }
                                    totalDiscount1TextObj.Top = totalDiscount1FieldObj.Top;

                                    finalPriceFieldObj.ObjectFormat.EnableSuppress = false;
                                    finalPriceFieldObj.Left = Math.Abs(myTextObj.Left - 20);
                                    // The final price sits below both; continuing the example with
                                    // a discount height of 250 gives 1500.
                                    finalPriceFieldObj.Top = jameKolBoxObj.Bottom + totalDiscount1FieldObj.Height + totalExtra1FieldObj.Height;
                                    finalPriceFieldObj.Width = totalPrice2FieldObj.Width;

                                    // The remaining-balance footer is shown only when the
                                    // TotalPrice column is placed. It is hidden again further down
                                    // if _ShowEndMandehInPrint is false.
                                    myReportDoc.GroupFooterSection6.SectionFormat.EnableSuppress = false;

                                    // The balance amount is moved 20 left of the final price and
                                    // made 20 wider. Its label and sign text are then chained to
                                    // the right of it, 20 apart.
                                    mandehResidetText61FieldObj.Left = Math.Abs(finalPriceFieldObj.Left - 20);
                                    mandehResidetText61FieldObj.Width = finalPriceFieldObj.Width + 20;
                                    // The balance currency text sits 50 left of the amount, or is
                                    // hidden.
                                    if (mandehResidetText61FieldObj.Left - mandehResidetCurrencyTextObj.Width - 50 >= 0)
                                    {
                                        mandehResidetCurrencyTextObj.Left = mandehResidetText61FieldObj.Left - mandehResidetCurrencyTextObj.Width - 50;
                                    }
                                    else
                                    {
                                        mandehResidetCurrencyTextObj.ObjectFormat.EnableSuppress = true;
                                    }

                                    // For example, an amount at 5000 that is 1520 wide puts
                                    // BedBesMandehText2 at 6540; if that field is 800 wide, the
                                    // label lands at 7360.
                                    mandehResidetFieldObj.Left = mandehResidetText61FieldObj.Left + mandehResidetText61FieldObj.Width + 20;
                                    mandehResidetText1TextObj.Left = mandehResidetFieldObj.Left + mandehResidetFieldObj.Width + 20;


                                }
                                else if (l_AdvancedPrintSetup[radifNamayesh].FieldName == "MohlatTasviyeh" && SplashForm._Kit.IndexOf("PakhsheSard") >= 0)
                                {
                                    mohlatTasviyehTextObj.ObjectFormat.EnableSuppress = false;
                                    mohlatTasviyehFieldObj.ObjectFormat.EnableSuppress = false;
                                }
                                #endregion

                            }
                            else
                            {
                                // The column that does not fit is hidden and the loop ends;
                                // iPageCenter keeps its negative value.
                                myFieldObj.ObjectFormat.EnableSuppress = true;
                                myTextObj.ObjectFormat.EnableSuppress = true;
                                break;
                            }

                            // VerticalLine draws a left border on every placed column; the
                            // leftmost one is cleared after the loop.
                            if (m_SoftwareSettingDA.GetBoolByName("VerticalLine"))
                            {
                                myFieldObj.Border.LeftLineStyle = CrystalDecisions.Shared.LineStyle.SingleLine;
                            }
                        }
                    }
                    else
                    {
                        // Columns marked not shown are hidden and take no width.
                        myFieldObj.ObjectFormat.EnableSuppress = true;
                        myTextObj.ObjectFormat.EnableSuppress = true;
                    }
                }
            }

            // letfKhodkar is the last column that was placed, so it is the leftmost one on the
            // page. Its left border is cleared so no line is drawn past the table edge. If no
            // column was placed, it is still 0.
            myFieldObj = myGroupHeader.ReportObjects[l_AdvancedPrintSetup[letfKhodkar].FieldName] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            myTextObj = myGroupHeader.ReportObjects[l_AdvancedPrintSetup[letfKhodkar].FieldName + "1"] as CrystalDecisions.CrystalReports.Engine.TextObject;
            myFieldObj.Border.LeftLineStyle = CrystalDecisions.Shared.LineStyle.NoLine;
            myTextObj.Border.LeftLineStyle = CrystalDecisions.Shared.LineStyle.NoLine;



            // This starts at the index where the placing loop stopped, and hides that column and
            // every later one. If every column fitted, radifNamayesh equals Count and nothing runs
            // here.
            for (letfKhodkar = radifNamayesh; letfKhodkar < l_AdvancedPrintSetup.Count; letfKhodkar++)
            {
                myFieldObj = myGroupHeader.ReportObjects[l_AdvancedPrintSetup[letfKhodkar].FieldName] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                myTextObj = myGroupHeader.ReportObjects[l_AdvancedPrintSetup[letfKhodkar].FieldName + "1"] as CrystalDecisions.CrystalReports.Engine.TextObject;

                // The title is suppressed along with the field, but only the field is tested for
                // null.
                if (myFieldObj != null)
                {
                    myFieldObj.ObjectFormat.EnableSuppress = true;
                    myTextObj.ObjectFormat.EnableSuppress = true;
                }
            }
            #endregion

            #region Get Data For Report

            Telbelor.DA.DataBaseDA m_DataBaseDA = new Telbelor.DA.DataBaseDA();
            System.Data.SqlClient.SqlConnection myDataBaseCon = new System.Data.SqlClient.SqlConnection();
            // The connection string comes from SplashForm.ConStr.
            myDataBaseCon.ConnectionString = SplashForm.ConStr;
            System.Data.SqlClient.SqlCommand myDataBaseCmd = new System.Data.SqlClient.SqlCommand();
            // The @CustomerId parameter added below is not used by this query. It stays on the
            // command because the customer query further down runs on the same command and filters
            // by it.
            string comStr1 = " Where dbo.Invoice.InvoiceType=@InvoiceType AND dbo.Invoice.InvoiceId= @InvoiceId";
            // One row per invoice item, with the invoice columns repeated on each. SanadNumber is
            // sanadnumber1 alone when sanadnumber2 is 0, or both joined with a slash, so 125 and 3
            // give 125/3. Both totals add Maliat and Avarez, with nulls as 0. JozPrice is Price
            // over FewInUOM, so 1200 over 12 gives 100. Customer is a left join, so an invoice
            // without a customer still returns rows.
            myDataBaseCmd.CommandText = "SELECT     dbo.Invoice.InvoiceId, dbo.Invoice.CustomerId,   CAST((CASE WHEN dbo.Sanad.sanadnumber2 = 0 THEN CAST(dbo.Sanad.sanadnumber1 AS varchar(10))" +
                "    ELSE CAST(dbo.Sanad.sanadnumber1 AS varchar(10)) + '/' + CAST(dbo.Sanad.sanadnumber2 AS varchar(5)) END) AS varchar(15)) AS SanadNumber, " +
                "   dbo.Status.StatusName, dbo.Users.UserName, dbo.Invoice.InvoiceNumber, dbo.Invoice.InvoiceDate, dbo.Invoice.FNaghd, dbo.Invoice.Bon," +
                "   dbo.Invoice.Fcart, dbo.Invoice.FCheck, dbo.Invoice.FNesieh, dbo.Invoice.SubTotalPrice, dbo.Invoice.TotalDiscount, dbo.Invoice.TotalCharge," +
                "   dbo.Invoice.TotalPrice + ISNULL(dbo.Invoice.SumMaliat, 0) + ISNULL(dbo.Invoice.SumAvarez, 0) AS TotalPrice," +
                "   CAST(dbo.Invoice.TotalProduct AS Varchar(20)) AS TotalProduct, dbo.Invoice.Description, dbo.Invoice.TasviehDate, dbo.Invoice.EndComment," +
                "   dbo.Invoice.TimeUser, dbo.Invoice.InvoiceType, dbo.Invoice.HasTasviehDate, ISNULL(dbo.Invoice.SumMaliat, 0) AS SumMaliat," +
                "   ISNULL(dbo.Invoice.SumAvarez, 0) AS SumAvarez, dbo.InvoiceItem.InvoiceItemId, dbo.Anbar.AnbarName, dbo.Product.ProductName, dbo.Product.ProductFanniCode," +
                "   dbo.InvoiceItem.ProductCode, UOM_1.UOMName AS BaseUOMName, dbo.UOM.UOMName, CAST(dbo.InvoiceItem.FewInUOM AS Varchar(20))" +
                "   AS FewInUOM, CAST(dbo.InvoiceItem.Few AS Varchar(20)) AS Few, CONVERT(decimal(18, 6),dbo.InvoiceItem.ProductArea ) AS ProductArea,CAST(dbo.InvoiceItem.Price AS Varchar(20)) AS Price," +
                "   CONVERT(decimal(18, 6), dbo.InvoiceItem.Price / dbo.InvoiceItem.FewInUOM) AS JozPrice,dbo.InvoiceItem.DiscountPercent, dbo.InvoiceItem.DiscountValue, dbo.InvoiceItem.SubTotalPrice AS ItemSubTotalPrice," +
                "   dbo.InvoiceItem.TotalPrice + ISNULL(dbo.InvoiceItem.Maliat, 0) + ISNULL(dbo.InvoiceItem.Avarez, 0) AS ItemTotalPrice," +
                "   dbo.InvoiceItem.Description AS ItemDescription, dbo.ProductMainGroup.ProductMainGroupName, dbo.ProductSubGroup.ProductSubGroupName," +
                "   ISNULL(dbo.InvoiceItem.Maliat, 0) AS Maliat, ISNULL(dbo.InvoiceItem.Avarez, 0) AS Avarez," +
                "   ISNULL(dbo.InvoiceItem.SeriSakht, '') AS SeriSakht,dbo.InvoiceItem.PExpireDate,  " +
                " dbo.Product.ProductId ,ISNULL(dbo.InvoiceItem.MohlatTasviyeh,0) as MohlatTasviyeh ,ISNULL(dbo.Invoice.MohlatTasviyehRaas,0) as MohlatTasviyehRaas,  " +
                " ISNULL(dbo.InvoiceItem.FewBox, 0) AS FewBox , dbo.InvoiceItem.ProductArea, dbo.InvoiceItem.ArzBoresh, " +
                " dbo.InvoiceItem.Arz, dbo.InvoiceItem.Tool,dbo.InvoiceItem.MasrafkonandehPrice,ISNULL(dbo.Product.Makan, '') AS Makan  " +
                "  FROM        " +
                " dbo.Invoice INNER JOIN  " +
                " dbo.InvoiceItem ON dbo.Invoice.InvoiceId = dbo.InvoiceItem.InvoiceId INNER JOIN  " +
                " dbo.Product ON dbo.InvoiceItem.ProductId = dbo.Product.ProductId INNER JOIN  " +
                " dbo.Anbar ON dbo.InvoiceItem.AnbarId = dbo.Anbar.AnbarId INNER JOIN  " +
                " dbo.UOM ON dbo.InvoiceItem.UOMId = dbo.UOM.UOMId INNER JOIN  " +
                " dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN  " +
                " dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId INNER JOIN  " +
                " dbo.UOM AS UOM_1 ON dbo.InvoiceItem.BaseUOMId = UOM_1.UOMId INNER JOIN  " +
                " dbo.Sanad ON dbo.Invoice.SanadId = dbo.Sanad.SanadId INNER JOIN  " +
                " dbo.Users ON dbo.Invoice.UserId = dbo.Users.UserId INNER JOIN  " +
                " dbo.Status ON dbo.Invoice.StatusId = dbo.Status.StatusId LEFT OUTER JOIN  " +
                " dbo.Customer ON dbo.Invoice.CustomerId = dbo.Customer.CustomerId " +
                " ";
            myDataBaseCmd.CommandText += comStr1;
            // Rows come back in InvoiceItemId order, so the report lists items in the order they
            // were entered.
            myDataBaseCmd.CommandText += " Order By dbo.InvoiceItem.InvoiceItemId ";
            myDataBaseCmd.Connection = myDataBaseCon;
            // The type char is passed as a one-character string.
            myDataBaseCmd.Parameters.AddWithValue("@InvoiceType", myInvoice.InvoiceType.ToString());
            myDataBaseCmd.Parameters.AddWithValue("@InvoiceId", myInvoice.InvoiceId);
            myDataBaseCmd.Parameters.AddWithValue("@CustomerId", myInvoice.CustomerId);

            // The connection is opened once and reused by every Fill below; Fill leaves an already
            // open connection open.
            myDataBaseCon.Open();
            System.Data.SqlClient.SqlDataAdapter adapter1 = new System.Data.SqlClient.SqlDataAdapter(myDataBaseCmd);
            // The typed dataset's named tables feed the main report and its subreports.
            Telbelor.WinUI.Forms.DataSet.Invoice_DataSet tempDataSet = new Telbelor.WinUI.Forms.DataSet.Invoice_DataSet();
            adapter1.Fill(tempDataSet.Tables["InvoiceDT"]);

	int jj;

            // UnitMoadel is not returned by the query; it is a column of the typed InvoiceDT table
            // that this loop fills.
            for (jj = 0; jj < tempDataSet.Tables["InvoiceDT"].Rows.Count; jj++)
            {
                DataRow login = tempDataSet.Tables["InvoiceDT"].Rows[jj];
                // UnitMoadel is the quantity in base units followed by two spaces and the base
                // unit name. For example, Few 3 and FewInUOM 12 give 36 and then the name.
                login["UnitMoadel"] = m_CommonDA.FixedMyNumber(((decimal)(Convert.ToDecimal(tempDataSet.Tables["InvoiceDT"].Rows[jj]["Few"]) * Convert.ToDecimal(tempDataSet.Tables["InvoiceDT"].Rows[jj]["FewInUOM"]))).ToString()) + "  " + Convert.ToString(tempDataSet.Tables["InvoiceDT"].Rows[jj]["BaseUOMName"]);


            }
            #region Product Serial
            Product_Serial_InvoiceDA l_Product_Serial_InvoiceDA = new Telbelor.DA.Product_Serial_InvoiceDA();
            DataSet l_RefDataSet = new DataSet();

            // Serials are grouped only when they come in a run: consecutive rows with the same
            // ProductId and InvoiceId are joined into one description. The grouping therefore
            // depends on the order these rows are returned.
            l_RefDataSet = l_Product_Serial_InvoiceDA.FindAllSeialOfInvoice(" WHERE (dbo.Product_Serial_Invoice.InvoiceId =" + myInvoice.InvoiceId + " ) ");
            string l_DescriptionSerial = "";
            int l_ProductId = 0;
            int l_InvoiceId = 0;
            // With no serial rows, l_DescriptionSerial stays empty and no ProductSerial row is
            // written.
            if (l_RefDataSet.Tables["Product_Serial"].Rows.Count > 0)
            {
                l_DescriptionSerial = "سریال ( ها ) : ";
                l_ProductId = Convert.ToInt32(l_RefDataSet.Tables["Product_Serial"].Rows[0]["ProductId"]);
                l_InvoiceId = Convert.ToInt32(l_RefDataSet.Tables["Product_Serial"].Rows[0]["InvoiceId"]);

                // The first serial starts the first group, with its description added after " - "
                // when it has one.
                if (Convert.ToString(l_RefDataSet.Tables["Product_Serial"].Rows[0]["Description"]) == "")
                {

                    l_DescriptionSerial = l_DescriptionSerial + Convert.ToString(l_RefDataSet.Tables["Product_Serial"].Rows[0]["ProductSerial"]) +
                        " , ";
                }
                else
                {
                    l_DescriptionSerial = l_DescriptionSerial + Convert.ToString(l_RefDataSet.Tables["Product_Serial"].Rows[0]["ProductSerial"]) +
                    " - " + Convert.ToString(l_RefDataSet.Tables["Product_Serial"].Rows[0]["Description"]) + " , ";
                }
            }

            // The loop sets jj to 1 again; row 0 was already handled above.
            jj = 1;
            // When the product changes, the description built so far is written as a ProductSerial
            // row, and a new one is started from the current serial. Every serial is followed by "
            // , ", and " - description" is added when it has one.
            for (jj = 1; jj < l_RefDataSet.Tables["Product_Serial"].Rows.Count; jj++)
            {
                // A row stays in the current group only when both its ProductId and its InvoiceId
                // match the group's.
                if (l_ProductId == Convert.ToInt32(l_RefDataSet.Tables["Product_Serial"].Rows[jj]["ProductId"]) &&
                    l_InvoiceId == Convert.ToInt32(l_RefDataSet.Tables["Product_Serial"].Rows[jj]["InvoiceId"]))
                {
                    if (Convert.ToString(l_RefDataSet.Tables["Product_Serial"].Rows[jj]["Description"]) == "")
                    {
                        l_DescriptionSerial = l_DescriptionSerial + Convert.ToString(l_RefDataSet.Tables["Product_Serial"].Rows[jj]["ProductSerial"]) + " , ";

                    }
                    else
                    {
                        l_DescriptionSerial = l_DescriptionSerial + Convert.ToString(l_RefDataSet.Tables["Product_Serial"].Rows[jj]["ProductSerial"]) +
                   " - " + Convert.ToString(l_RefDataSet.Tables["Product_Serial"].Rows[jj]["Description"]) + " , ";



                    }

                }
                else
                {
                    // The finished group is written before the keys move on to the new product.
                    DataRow myRow1;
                    myRow1 = tempDataSet.Tables["ProductSerial"].NewRow();
                    myRow1["InvoiceId"] = l_InvoiceId;
                    myRow1["ProductId"] = l_ProductId;
                    myRow1["ProductSerialDescription"] = l_DescriptionSerial;
                    tempDataSet.Tables["ProductSerial"].Rows.Add(myRow1);

                    // A new group starts with the fixed prefix and this row's serial.
                    l_DescriptionSerial = "سریال ( ها ) : ";
                    l_ProductId = Convert.ToInt32(l_RefDataSet.Tables["Product_Serial"].Rows[jj]["ProductId"]);
                    l_InvoiceId = Convert.ToInt32(l_RefDataSet.Tables["Product_Serial"].Rows[jj]["InvoiceId"]);

                    if (Convert.ToString(l_RefDataSet.Tables["Product_Serial"].Rows[jj]["Description"]) == "")
                    {

                        l_DescriptionSerial = l_DescriptionSerial + Convert.ToString(l_RefDataSet.Tables["Product_Serial"].Rows[jj]["ProductSerial"]) +
                            " , ";
                    }
                    else
                    {
                        l_DescriptionSerial = l_DescriptionSerial + Convert.ToString(l_RefDataSet.Tables["Product_Serial"].Rows[jj]["ProductSerial"]) +
                        " - " + Convert.ToString(l_RefDataSet.Tables["Product_Serial"].Rows[jj]["Description"]) + " , ";
                    }


                }
            }
            // This writes the last group, which the loop never writes. The string is non-empty
            // only if at least one serial was found.
            if (l_DescriptionSerial != "")
            {
                DataRow myRow0;
                myRow0 = tempDataSet.Tables["ProductSerial"].NewRow();
                myRow0["InvoiceId"] = l_InvoiceId;
                myRow0["ProductId"] = l_ProductId;
                myRow0["ProductSerialDescription"] = l_DescriptionSerial;
                tempDataSet.Tables["ProductSerial"].Rows.Add(myRow0);
            }
            #endregion




            // This reuses myDataBaseCmd together with its @CustomerId parameter. The inner join
            // means a customer with no CustomerMandeh row gives an empty CustomerDT.
            myDataBaseCmd.CommandText = "SELECT     TOP (100) PERCENT dbo.Customer.CustomerId,  FirstName+' '+ LastName AS CustomerName, CustomerCode, "
                + " AliasName, Address, OfficeTel, OfficeMobile, FaxNo, EconomicCode, "
                + " NationCode, Email, " +
                 " WebSite , dbo.CustomerMandeh.Mandeh,ISNULL(CodePosti,'') as CodePosti  FROM         dbo.Customer INNER JOIN  "
                + " dbo.CustomerMandeh ON dbo.Customer.CustomerId = dbo.CustomerMandeh.CustomerId "
                + " Where ( dbo.Customer.CustomerId = @CustomerId) ";
            myDataBaseCmd.CommandText += " Order By dbo.Customer.CustomerId ";

            adapter1 = new System.Data.SqlClient.SqlDataAdapter(myDataBaseCmd);
            // A CommandTimeout of 0 means the command waits without any time limit.
            adapter1.SelectCommand.CommandTimeout = 0;
            // CustomerDT gets one row per matching CustomerMandeh row of this customer.
            adapter1.Fill(tempDataSet.Tables["CustomerDT"]);

            // The test here is > 0, so a PakhsheSard found at position 0 of the kit string does
            // not load driver data. Other checks on this key use >= 0.
            if (SplashForm._Kit.IndexOf("PakhsheSard")>0)
            {
                bool show = m_PrintSettingDA.GetBoolByName("DriverNameShow");
                if (show)
                {
                    // Driver names come from Customer.FullName through a left join, so a driver
                    // with no customer row gives a null name.
                    myDataBaseCmd.CommandText = "SELECT     dbo.DriverInvoice.DriverId,  dbo.DriverInvoiceItem.InvoiceId, dbo.Customer.FullName AS DriverName " +
                  "  FROM         dbo.DriverInvoice INNER JOIN  " +
                  "  dbo.DriverInvoiceItem ON dbo.DriverInvoice.DriverInvoiceId = dbo.DriverInvoiceItem.DriverInvoiceId LEFT OUTER JOIN  " +
                  "  dbo.Customer ON dbo.Customer.CustomerId = dbo.DriverInvoice.DriverId ";
                    // This adapter is built from text and a connection only, so it has no
                    // parameters. The query itself has no filter, so it returns every driver row.
                    adapter1 = new System.Data.SqlClient.SqlDataAdapter(myDataBaseCmd.CommandText, myDataBaseCon);
                    adapter1.Fill(tempDataSet.Tables["DriverDT"]);

                }
            }
           

            // Arm is read from every row of InvoiceArm, without a filter.
            myDataBaseCmd.CommandText = "SELECT     InvoiceArm As Arm FROM         dbo.InvoiceArm";
            // No parameters are needed, because this query has none.
            adapter1 = new System.Data.SqlClient.SqlDataAdapter(myDataBaseCmd.CommandText, myDataBaseCon);
            adapter1.SelectCommand.CommandTimeout = 0;
            adapter1.Fill(tempDataSet.Tables["InvoiceArmDT"]);


            // Cheques are found through the SanadIndex rows tied to this invoice. The CASE turns
            // the type letter into a label, and any other letter gives a single space.
            myDataBaseCmd.CommandText = "SELECT     dbo.[Check].CheckId, dbo.[Check].BackNumber, dbo.[Check].SodoorDate, dbo.[Check].SarresidDate, dbo.Banks.BankName, "
                + " dbo.[Check].AccountNumber, dbo.[Check].BranchName, dbo.[Check].BranchNumber, "
                + " dbo.[Check].CheckNumber, dbo.[Check].Price, dbo.[Check].Comment, dbo.Invoice.InvoiceId, dbo.Customer.FirstName + ' ' + dbo.Customer.LastName AS CustomerName, " +
                " CAST((CASE WHEN dbo.Invoice.InvoiceType = 'F' THEN 'فاکتور فروش'             WHEN dbo.Invoice.InvoiceType = 'K' THEN 'فاکتور خرید'" +
                "             WHEN dbo.Invoice.InvoiceType= 'X' THEN 'فاکتور برگشت از خرید'             WHEN dbo.Invoice.InvoiceType = 'Y' THEN 'فاکتور برگشت از فروش'" +
                "             WHEN dbo.Invoice.InvoiceType = 'Z' THEN 'فاکتور ضایعات'             WHEN dbo.Invoice.InvoiceType = 'Q' THEN 'فاکتور مصرفی'" +
                "             WHEN dbo.Invoice.InvoiceType = 'R' THEN 'فاکتور رستوران'             ELSE ' ' END) AS varchar(50)) AS InvoiceType, dbo.Invoice.InvoiceNumber " +
                " FROM         dbo.Invoice INNER JOIN " +
                "    dbo.SanadIndex ON dbo.Invoice.InvoiceId = dbo.SanadIndex.InvoiceId INNER JOIN " +
                "    dbo.[Check] ON dbo.SanadIndex.CheckId = dbo.[Check].CheckId INNER JOIN " +
                "    dbo.Customer ON dbo.Invoice.CustomerId = dbo.Customer.CustomerId INNER JOIN " +
                "    dbo.Banks ON dbo.[Check].BankId = dbo.Banks.BankId " +
                "   Where (dbo.Invoice.InvoiceId = @InvoiceId) ";
            myDataBaseCmd.CommandText += " Order By dbo.Invoice.InvoiceId ";

            // Built from the command, so @InvoiceId is carried along.
            adapter1 = new System.Data.SqlClient.SqlDataAdapter(myDataBaseCmd);
            adapter1.SelectCommand.CommandTimeout = 0;
            adapter1.Fill(tempDataSet.Tables["CheckDT"]);



            InvoiceVasetehDA l_InvoiceVasetehDA = new InvoiceVasetehDA();
            // Vaseteh rows are found by the invoice id written into the WHERE text, then copied
            // one by one into VasetehDT with name and invoice id.
            IList<Telbelor.Model.DTO.InvoiceVasetehDTO> l_InvoiceVasetehs = l_InvoiceVasetehDA.FindDTO(" WHERE (dbo.InvoiceVaseteh.InvoiceId = " + myInvoice.InvoiceId + ") ");
            for (jj = 0; jj < l_InvoiceVasetehs.Count; jj++)
            {


                DataRow myRow1;
                myRow1 = tempDataSet.Tables["VasetehDT"].NewRow();
                myRow1["VasetehName"] = l_InvoiceVasetehs[jj].CustomerName;
                myRow1["InvoiceId"] = l_InvoiceVasetehs[jj].InvoiceId;


                tempDataSet.Tables["VasetehDT"].Rows.Add(myRow1);

            }


            // Rows of adjustment type 1 go to EzafatDT, and rows of type 2 go to KosooratDT below.
            // Both use the @InvoiceId parameter that is still on the command.
            myDataBaseCmd.CommandText = "SELECT     dbo.InvoiceAdjustment.InvoiceId, "
                + " dbo.Adjustment.AdjustmentAliasName, dbo.InvoiceAdjustment.Amount, " +
                " dbo.InvoiceAdjustment.CommentLine "
                + " FROM         dbo.InvoiceAdjustment INNER JOIN " +
                "     dbo.Adjustment ON dbo.InvoiceAdjustment.AdjustmentId = dbo.Adjustment.AdjustmentId "
                + " WHERE     (dbo.Adjustment.AdjustmentTypeId = 1)  AND "
                + " (dbo.InvoiceAdjustment.InvoiceId = @InvoiceId) ";

            adapter1 = new System.Data.SqlClient.SqlDataAdapter(myDataBaseCmd);
            adapter1.SelectCommand.CommandTimeout = 0;
            adapter1.Fill(tempDataSet.Tables["EzafatDT"]);

            // The same query as above, with AdjustmentTypeId 2.
            myDataBaseCmd.CommandText = "SELECT     dbo.InvoiceAdjustment.InvoiceId, "
                + " dbo.Adjustment.AdjustmentAliasName, dbo.InvoiceAdjustment.Amount, " +
                " dbo.InvoiceAdjustment.CommentLine "
                + " FROM         dbo.InvoiceAdjustment INNER JOIN " +
                "     dbo.Adjustment ON dbo.InvoiceAdjustment.AdjustmentId = dbo.Adjustment.AdjustmentId "
                + " WHERE     (dbo.Adjustment.AdjustmentTypeId = 2)  AND "
                + " (dbo.InvoiceAdjustment.InvoiceId = @InvoiceId) ";

            adapter1 = new System.Data.SqlClient.SqlDataAdapter(myDataBaseCmd);
            adapter1.SelectCommand.CommandTimeout = 0;
            adapter1.Fill(tempDataSet.Tables["KosooratDT"]);


            // The connection is closed before the empty-result check, so the early return below
            // leaves nothing open.
            myDataBaseCon.Close();
            myDataBaseCmd.Dispose();
            #endregion
            #region Clean DataSet

            // An invoice with no item rows shows a message and exports nothing. Because of the
            // inner joins, a missing product, unit, warehouse, document, user or status also
            // removes a row.
            if (tempDataSet.Tables["InvoiceDT"].Rows.Count == 0)
            {
                // Returning here skips the parameters, the export and the email form.
                System.Windows.Forms.MessageBox.Show("هیچ داده ای برای نمایش یافت نشد");
                return;
            }

	int j;

            // Blank cells are filled in so the report prints no empty values. Null turns to an
            // empty string through ToString, so it is caught too. Blank string columns become
            // "---" and blank decimal columns become 0, while other types are left as they are.
            for (i = 0; i < tempDataSet.Tables["InvoiceDT"].Rows.Count; i++)
            {
                for (j = 0; j < tempDataSet.Tables["InvoiceDT"].Columns.Count; j++)
                {
                    if (tempDataSet.Tables["InvoiceDT"].Rows[i][j].ToString().Trim() == "")
                    {
                        if (tempDataSet.Tables["InvoiceDT"].Columns[j].DataType == typeof(System.String))
                        {
                            tempDataSet.Tables["InvoiceDT"].Rows[i][j] = "---";
                        }

                        if (tempDataSet.Tables["InvoiceDT"].Columns[j].DataType == typeof(System.Decimal))
                        {
                            tempDataSet.Tables["InvoiceDT"].Rows[i][j] = 0;
                        }

                    }
                }
            } 
            #endregion
            #region Set Value of Report Parameter

            // The report parameters are all set after SetDataSource.
            myReportDoc.SetDataSource(tempDataSet);
            // The page titles come from the SarTitrOne and SarTitrTwo settings.
            myReportDoc.SetParameterValue("Sarbarg1", m_PrintSettingDA.GetStringLowByName("SarTitrOne"));
            myReportDoc.SetParameterValue("Sarbarg2", m_PrintSettingDA.GetStringLowByName("SarTitrTwo"));
            myReportDoc.SetParameterValue("TarafHesabTitle", m_PrintSettingDA.GetStringLowByName("TitleOfCustomer"));
            myReportDoc.SetParameterValue("InvoiceType", l_InvoiceTitle);
            // CurencyText takes the UnitMali setting.
            myReportDoc.SetParameterValue("CurencyText", m_PrintSettingDA.GetStringLowByName("UnitMali"));
            myReportDoc.SetParameterValue("MandehHesabTafkik", mandehHesabTafkik);
            myReportDoc.SetParameterValue("VasetehTitle", m_PrintSettingDA.GetStringLowByName("TitleOfVaseteh"));
            myReportDoc.SetParameterValue("DriverTitle", m_PrintSettingDA.GetStringLowByName("TitleOfDriver"));

            // Signature captions for the buyer, the seller and the issuing user.
            myReportDoc.SetParameterValue("MohreKharidar", m_PrintSettingDA.GetStringLowByName("TitleOfKharidEmza"));
            myReportDoc.SetParameterValue("MohreForoshandeh", m_PrintSettingDA.GetStringLowByName("TitleOfForoshEmza"));
            myReportDoc.SetParameterValue("SaderKonandeh", m_PrintSettingDA.GetStringLowByName("TitleOfUser"));


            myReportDoc.SetParameterValue("Tozihate1", m_PrintSettingDA.GetStringLowByName("InvoiceCommentOne"));
            // The two longer comments use GetStringBigByName, and only the third is trimmed.
            myReportDoc.SetParameterValue("Tozihate2", m_PrintSettingDA.GetStringBigByName("InvoiceCommentTwo"));
            myReportDoc.SetParameterValue("Tozihate3", m_PrintSettingDA.GetStringBigByName("InvoiceComment3").Trim());
            // barShow from the column loop decides RowBarcode.
            myReportDoc.SetParameterValue("RowBarcode", barShow);

            bool makanEstefadeShodeDarReport = false;
            // The report must have FR, FG and FB parameters for every configured FieldName. Each
            // one gets one colour channel of the column's foreground colour.
            for (jj = 0; jj < l_AdvancedPrintSetup.Count; jj++)
            {
                if (l_AdvancedPrintSetup[jj].FieldName == "Makan")
                {
                    // The Makan check only notes that the entry is present in the setup, whether
                    // shown or not.
                    makanEstefadeShodeDarReport = true;
                }
                ((Telbelor.WinUI.Forms.ReportsForm.Invoice1_CrystalReport)myReportDoc).SetParameterValue(l_AdvancedPrintSetup[jj].FieldName + "FR",
                    Color.FromArgb(l_AdvancedPrintSetup[jj].GhalamForeColorCode).R);

                ((Telbelor.WinUI.Forms.ReportsForm.Invoice1_CrystalReport)myReportDoc).SetParameterValue(l_AdvancedPrintSetup[jj].FieldName + "FG",
                   Color.FromArgb(l_AdvancedPrintSetup[jj].GhalamForeColorCode).G);

                ((Telbelor.WinUI.Forms.ReportsForm.Invoice1_CrystalReport)myReportDoc).SetParameterValue(l_AdvancedPrintSetup[jj].FieldName + "FB",
                   Color.FromArgb(l_AdvancedPrintSetup[jj].GhalamForeColorCode).B);
            }
            // When the setup has no Makan entry, its objects are hidden, and its colour parameters
            // still get 0 so that none of them is left unset.
            if (makanEstefadeShodeDarReport == false)
            {
                CrystalDecisions.CrystalReports.Engine.TextObject makanTextObj =
                      myReportHeader.ReportObjects["Makan1"] as CrystalDecisions.CrystalReports.Engine.TextObject;

                CrystalDecisions.CrystalReports.Engine.FieldObject makanFieldObj =
                      myGroupHeader.ReportObjects["Makan"] as CrystalDecisions.CrystalReports.Engine.FieldObject;

                makanTextObj.ObjectFormat.EnableSuppress = true;
                makanFieldObj.ObjectFormat.EnableSuppress = true;
                ((Telbelor.WinUI.Forms.ReportsForm.Invoice1_CrystalReport)myReportDoc).SetParameterValue("MakanFR", 0);

                ((Telbelor.WinUI.Forms.ReportsForm.Invoice1_CrystalReport)myReportDoc).SetParameterValue("MakanFG", 0);

                ((Telbelor.WinUI.Forms.ReportsForm.Invoice1_CrystalReport)myReportDoc).SetParameterValue("MakanFB", 0);
            }


            // Kit-gated columns hidden here also get their colour parameters set to 0. The saved
            // setup may leave them out, and their parameters still need values.
            if (SplashForm._Kit.IndexOf("PakhsheSard") < 0)
            {
                CrystalDecisions.CrystalReports.Engine.TextObject vaznTextObj =
                      myReportHeader.ReportObjects["Vazn1"] as CrystalDecisions.CrystalReports.Engine.TextObject;

                CrystalDecisions.CrystalReports.Engine.FieldObject vaznFieldObj =
                      myGroupHeader.ReportObjects["Vazn"] as CrystalDecisions.CrystalReports.Engine.FieldObject;

                vaznTextObj.ObjectFormat.EnableSuppress = true;
                vaznFieldObj.ObjectFormat.EnableSuppress = true;

                // This overrides any enabling of TotalVazn done by the column loop.
                TotalVazn1FieldObj.ObjectFormat.EnableSuppress = true;

                ((Telbelor.WinUI.Forms.ReportsForm.Invoice1_CrystalReport)myReportDoc).SetParameterValue("VaznFR", 0);

                ((Telbelor.WinUI.Forms.ReportsForm.Invoice1_CrystalReport)myReportDoc).SetParameterValue("VaznFG", 0);

                ((Telbelor.WinUI.Forms.ReportsForm.Invoice1_CrystalReport)myReportDoc).SetParameterValue("VaznFB", 0);
            }

            if (SplashForm._Kit.IndexOf("ProductFanniCode") < 0)
            {
                // Without ProductFanniCode in the kit, the technical-code title and field are
                // hidden and their colours set to 0.
                CrystalDecisions.CrystalReports.Engine.TextObject NamayeshKodFanniTextObj =
                      myReportHeader.ReportObjects["ProductFanniCode1"] as CrystalDecisions.CrystalReports.Engine.TextObject;

                CrystalDecisions.CrystalReports.Engine.FieldObject NamayeshKodFanniFieldObj =
                      myGroupHeader.ReportObjects["ProductFanniCode"] as CrystalDecisions.CrystalReports.Engine.FieldObject;

                NamayeshKodFanniTextObj.ObjectFormat.EnableSuppress = true;
                NamayeshKodFanniFieldObj.ObjectFormat.EnableSuppress = true;

                ((Telbelor.WinUI.Forms.ReportsForm.Invoice1_CrystalReport)myReportDoc).SetParameterValue("ProductFanniCodeFR", 0);

                ((Telbelor.WinUI.Forms.ReportsForm.Invoice1_CrystalReport)myReportDoc).SetParameterValue("ProductFanniCodeFG", 0);

                ((Telbelor.WinUI.Forms.ReportsForm.Invoice1_CrystalReport)myReportDoc).SetParameterValue("ProductFanniCodeFB", 0);
            }

            // This is controlled by a software setting and not by the kit string, unlike the
            // blocks around it.
            if (m_SoftwareSettingDA.GetBoolByName("ShowEnghezaKharidInvoice") == false)
            {
                CrystalDecisions.CrystalReports.Engine.TextObject PExpireDateTextObj =
                      myReportHeader.ReportObjects["PExpireDate1"] as CrystalDecisions.CrystalReports.Engine.TextObject;

                CrystalDecisions.CrystalReports.Engine.FieldObject PExpireDateFieldObj =
                      myGroupHeader.ReportObjects["PExpireDate"] as CrystalDecisions.CrystalReports.Engine.FieldObject;

                PExpireDateTextObj.ObjectFormat.EnableSuppress = true;
                PExpireDateFieldObj.ObjectFormat.EnableSuppress = true;

                ((Telbelor.WinUI.Forms.ReportsForm.Invoice1_CrystalReport)myReportDoc).SetParameterValue("PExpireDateFR", 0);

                ((Telbelor.WinUI.Forms.ReportsForm.Invoice1_CrystalReport)myReportDoc).SetParameterValue("PExpireDateFG", 0);

                ((Telbelor.WinUI.Forms.ReportsForm.Invoice1_CrystalReport)myReportDoc).SetParameterValue("PExpireDateFB", 0);
            }
            
            if (SplashForm._Kit.IndexOf("SerisakhtExpireDate") < 0)
            {
                // Without SerisakhtExpireDate in the kit, the SeriSakht title and field are
                // hidden.
                CrystalDecisions.CrystalReports.Engine.TextObject SeriSakhtTextObj =
                      myReportHeader.ReportObjects["SeriSakht1"] as CrystalDecisions.CrystalReports.Engine.TextObject;

                CrystalDecisions.CrystalReports.Engine.FieldObject SeriSakhtFieldObj =
                      myGroupHeader.ReportObjects["SeriSakht"] as CrystalDecisions.CrystalReports.Engine.FieldObject;

                SeriSakhtTextObj.ObjectFormat.EnableSuppress = true;
                SeriSakhtFieldObj.ObjectFormat.EnableSuppress = true;

                ((Telbelor.WinUI.Forms.ReportsForm.Invoice1_CrystalReport)myReportDoc).SetParameterValue("SeriSakhtFR", 0);

                ((Telbelor.WinUI.Forms.ReportsForm.Invoice1_CrystalReport)myReportDoc).SetParameterValue("SeriSakhtFG", 0);

                ((Telbelor.WinUI.Forms.ReportsForm.Invoice1_CrystalReport)myReportDoc).SetParameterValue("SeriSakhtFB", 0);
            }

            if (SplashForm._Kit.IndexOf("FewBox") < 0)
            {
                // Without FewBox in the kit, the box-count title and field are hidden.
                CrystalDecisions.CrystalReports.Engine.TextObject FewBoxTextObj =
                      myReportHeader.ReportObjects["FewBox1"] as CrystalDecisions.CrystalReports.Engine.TextObject;

                CrystalDecisions.CrystalReports.Engine.FieldObject FewBoxFieldObj =
                      myGroupHeader.ReportObjects["FewBox"] as CrystalDecisions.CrystalReports.Engine.FieldObject;

                FewBoxTextObj.ObjectFormat.EnableSuppress = true;
                FewBoxFieldObj.ObjectFormat.EnableSuppress = true;

                ((Telbelor.WinUI.Forms.ReportsForm.Invoice1_CrystalReport)myReportDoc).SetParameterValue("FewBoxFR", 0);

                ((Telbelor.WinUI.Forms.ReportsForm.Invoice1_CrystalReport)myReportDoc).SetParameterValue("FewBoxFG", 0);

                ((Telbelor.WinUI.Forms.ReportsForm.Invoice1_CrystalReport)myReportDoc).SetParameterValue("FewBoxFB", 0);
            }

            if (SplashForm._Kit.IndexOf("ProductArea") < 0)
            {
                CrystalDecisions.CrystalReports.Engine.TextObject ProductAreaTextObj =
                      myReportHeader.ReportObjects["ProductArea1"] as CrystalDecisions.CrystalReports.Engine.TextObject;

                CrystalDecisions.CrystalReports.Engine.FieldObject ProductAreaFieldObj =
                      myGroupHeader.ReportObjects["ProductArea"] as CrystalDecisions.CrystalReports.Engine.FieldObject;

                ProductAreaTextObj.ObjectFormat.EnableSuppress = true;
                ProductAreaFieldObj.ObjectFormat.EnableSuppress = true;

                ((Telbelor.WinUI.Forms.ReportsForm.Invoice1_CrystalReport)myReportDoc).SetParameterValue("ProductAreaFR", 0);

                ((Telbelor.WinUI.Forms.ReportsForm.Invoice1_CrystalReport)myReportDoc).SetParameterValue("ProductAreaFG", 0);

                ((Telbelor.WinUI.Forms.ReportsForm.Invoice1_CrystalReport)myReportDoc).SetParameterValue("ProductAreaFB", 0);

                // ArzBoresh has no entry in the default setup, so it is hidden together with the
                // area columns when ProductArea is not in the kit.
                CrystalDecisions.CrystalReports.Engine.TextObject ArzBoreshdaTextObj =
                      myReportHeader.ReportObjects["ArzBoresh1"] as CrystalDecisions.CrystalReports.Engine.TextObject;

                CrystalDecisions.CrystalReports.Engine.FieldObject ArzBoreshFieldObj =
                      myGroupHeader.ReportObjects["ArzBoresh"] as CrystalDecisions.CrystalReports.Engine.FieldObject;

                ArzBoreshdaTextObj.ObjectFormat.EnableSuppress = true;
                ArzBoreshFieldObj.ObjectFormat.EnableSuppress = true;

                ((Telbelor.WinUI.Forms.ReportsForm.Invoice1_CrystalReport)myReportDoc).SetParameterValue("ArzBoreshFR", 0);

                ((Telbelor.WinUI.Forms.ReportsForm.Invoice1_CrystalReport)myReportDoc).SetParameterValue("ArzBoreshFG", 0);

                ((Telbelor.WinUI.Forms.ReportsForm.Invoice1_CrystalReport)myReportDoc).SetParameterValue("ArzBoreshFB", 0);


                // Arz and Tool are hidden along with the area columns.
                CrystalDecisions.CrystalReports.Engine.TextObject ArzTextObj =
                   myReportHeader.ReportObjects["Arz1"] as CrystalDecisions.CrystalReports.Engine.TextObject;

                CrystalDecisions.CrystalReports.Engine.FieldObject ArzFieldObj =
                      myGroupHeader.ReportObjects["Arz"] as CrystalDecisions.CrystalReports.Engine.FieldObject;

                ArzTextObj.ObjectFormat.EnableSuppress = true;
                ArzFieldObj.ObjectFormat.EnableSuppress = true;

                ((Telbelor.WinUI.Forms.ReportsForm.Invoice1_CrystalReport)myReportDoc).SetParameterValue("ArzFR", 0);

                ((Telbelor.WinUI.Forms.ReportsForm.Invoice1_CrystalReport)myReportDoc).SetParameterValue("ArzFG", 0);

                ((Telbelor.WinUI.Forms.ReportsForm.Invoice1_CrystalReport)myReportDoc).SetParameterValue("ArzFB", 0);


                CrystalDecisions.CrystalReports.Engine.TextObject ToolTextObj =
                  myReportHeader.ReportObjects["Tool1"] as CrystalDecisions.CrystalReports.Engine.TextObject;

                CrystalDecisions.CrystalReports.Engine.FieldObject ToolFieldObj =
                      myGroupHeader.ReportObjects["Tool"] as CrystalDecisions.CrystalReports.Engine.FieldObject;

                ToolTextObj.ObjectFormat.EnableSuppress = true;
                ToolFieldObj.ObjectFormat.EnableSuppress = true;

                ((Telbelor.WinUI.Forms.ReportsForm.Invoice1_CrystalReport)myReportDoc).SetParameterValue("ToolFR", 0);

                ((Telbelor.WinUI.Forms.ReportsForm.Invoice1_CrystalReport)myReportDoc).SetParameterValue("ToolFG", 0);

                ((Telbelor.WinUI.Forms.ReportsForm.Invoice1_CrystalReport)myReportDoc).SetParameterValue("ToolFB", 0);
            }

            // This clears the balance footer even if the TotalPrice column turned it on.
            if (_ShowEndMandehInPrint == false)
            {
                myReportDoc.GroupFooterSection6.SectionFormat.EnableSuppress = true;                
            }

            // No page break is forced after the seal footer.
            myReportDoc.GroupFooterSection_Mohr.SectionFormat.EnableNewPageAfter = false;

            try
            {
                // A new Random is made on each call, seeded from the clock.
                Random myRandom = new Random();
                // Next(1, 1000) gives 1 to 999, so the file name is the date plus one of 999
                // suffixes.
                int riIndex = myRandom.Next(1, 1000);
                // Only fixed character positions of the result are used below.
                string MyDate = m_CommonDA.MiladiToShamsi(DateTime.Now);
                string sHourString;
                int iHour;

                iHour = DateTime.Now.Hour;
                sHourString = iHour.ToString();
                if (sHourString.Length == 1)
                {
                    sHourString = "0" + sHourString;
                }

                string sMinuteString;
                int iMinute;
                iMinute = DateTime.Now.Minute;
                sMinuteString = iMinute.ToString();
                if (sMinuteString.Length == 1)
                {
                    sMinuteString = "0" + sMinuteString;
                }

                string sSecondString;
                int iSecond;
                iSecond = DateTime.Now.Second;
                sSecondString = iSecond.ToString();
                if (sSecondString.Length == 1)
                {
                    sSecondString = "0" + sSecondString;
                }

                string sDate;
                // MiladiToShamsi must return the year in its first four characters, with the month
                // and day at offsets 5 and 8. Those three parts are joined without separators.
                sDate = MyDate.Substring(0, 4) + MyDate.Substring(5, 2) + MyDate.Substring(8, 2);
                string sFileInvoiceName;
                // For example, a random value of 42 gives the eight date digits, then "_42.pdf".
                sFileInvoiceName = sDate + "_" + riIndex.ToString() + ".pdf";

                // The export writes a PDF file to disk, with default PDF format options.
                CrystalDecisions.Shared.ExportOptions l_ExportOptions = new CrystalDecisions.Shared.ExportOptions();
                CrystalDecisions.Shared.DiskFileDestinationOptions l_DiskFileDestinationOptions = new CrystalDecisions.Shared.DiskFileDestinationOptions();
                CrystalDecisions.Shared.PdfRtfWordFormatOptions l_PdfRtfWordFormatOptions = new CrystalDecisions.Shared.PdfRtfWordFormatOptions();

                // This is a bare file name, so the PDF is written to the process's current
                // directory, and the same name is handed to the email form.
                l_DiskFileDestinationOptions.DiskFileName = sFileInvoiceName;
                l_ExportOptions.ExportDestinationType = CrystalDecisions.Shared.ExportDestinationType.DiskFile;
                l_ExportOptions.ExportFormatType = CrystalDecisions.Shared.ExportFormatType.PortableDocFormat;
                l_ExportOptions.DestinationOptions = l_DiskFileDestinationOptions;
                l_ExportOptions.FormatOptions = l_PdfRtfWordFormatOptions;
                // The export runs before the form opens, so the file exists when the email form
                // receives its name.
                myReportDoc.Export(l_ExportOptions);

                Forms.EmailMessageForm frm2;
                // The form gets the customer's email address, a subject made of the invoice number
                // and the MyName setting, and the PDF file name.
                frm2 = new Forms.EmailMessageForm(myInvoice.theCustomer.Email, "فاکتور شماره " + myInvoice.InvoiceNumber.ToString() + " از طرف " +
                    m_SoftwareSettingDA.GetStringByName("MyName"), sFileInvoiceName);
                // ShowDialog blocks until the email form closes, and the finally block runs after
                // that.
                frm2.ShowDialog();

            }
            catch (Exception ex)
            {
                // Any export or email-form failure is shown to the user in full and is not
                // rethrown.
                System.Windows.Forms.MessageBox.Show(ex.ToString());
            }
            finally
            {
                // The references are dropped here; nothing is closed or disposed explicitly.
                myReportDoc = null;
                l_RefDataSet = null;
                tempDataSet = null;
            }
            #endregion
        }
		
	}
}
