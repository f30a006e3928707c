/*
 * Builds and prints a pre-invoice through a typed Crystal report, all inside this one InvoiceForm
 * method. It first sets the page options from stored settings: printer, paper, margins and
 * orientation. It then reads the printable width once and positions every report object against
 * it. Header objects are centered or chained right to left, footer lines and boxes stretch across
 * the width, and item columns are placed right to left from a per-user column list or a built-in
 * default. Four SQL queries then fill one typed DataSet, each item row gets a computed text
 * column, and report parameters are set from print settings before printing. A failed query shows
 * a message box and printing still goes ahead with whatever was loaded.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Data.SqlClient;
using System.Data;
using System.ComponentModel;
using System.Data.Sql;
using System.Reflection;


using System.IO.Ports;
using CrystalDecisions.CrystalReports.Engine;
using System.Drawing.Drawing2D;
using CrystalDecisions.Shared;
using Janus.Windows.GridEX;
using Janus.Windows.GridEX.EditControls;
using Janus.Windows.UI;


using System.Data.Common;
using System.Drawing.Printing;
using Janus.Windows.ExplorerBar;
using Janus.Windows.UI.Dock;
using System.Timers;
using System.Collections.Generic;
using System.Net;

using Microsoft.Win32;
using Newtonsoft.Json;
using System;
using System.Net;
using System.IO.Ports;

namespace Telbelor.WinUI.Forms
{
    public partial class InvoiceForm : System.Windows.Forms.Form
    {


        private void PrintMyPreInvoice(Model.Data.PreInvoiceDATA myPreInvoice, string TitleOfPishFactorFromInvoice)
        {

            // Both setting readers are created fresh on every call and stored in form fields. The
            // other readers used below (m_MyPcDefaultDA, m_SetupNetDA, m_CommonDA) are used as the
            // form already holds them.
            m_InvoicePrintSettingDA = new Telbelor.DA.InvoicePrintSettingDA();
            m_SoftwareSettingDA = new Telbelor.DA.SoftwareSettingDA();
            // Read here but used only near the end of the layout, where a false value hides the
            // whole balance footer section.
            bool MandehHesabInPreInvoice = m_SoftwareSettingDA.GetBoolByName("ShowMandehHesabPreInvoice");
            WinUI.Forms.ReportsForm.PreInvoice_CrystalReport1 PreInvoice_CrystalReport1_1 = new WinUI.Forms.ReportsForm.PreInvoice_CrystalReport1();
            // The layout code works on sections fetched by name. section receives the title and
            // customer objects, and section2 receives the row columns, totals, comments and
            // balance texts.
            Section section = PreInvoice_CrystalReport1_1.ReportDefinition.Sections["Section2"];
            Section section2 = PreInvoice_CrystalReport1_1.ReportDefinition.Sections["Section3"];
            Section section3 = PreInvoice_CrystalReport1_1.ReportDefinition.Sections["Section4"];
            FieldObject fieldObject4;
            LineObject lineObject26;
            TextObject textObject122;
            BoxObject boxObject5;
            BoxObject boxObject10;

            // A stored row height of zero counts as unset, so it becomes 7 and is written back,
            // and later prints read 7 directly. With 7 the detail section is 7 * 55 - 20 = 365
            // units high, and each visible column field later takes that height.
            int rowHeight = m_SoftwareSettingDA.GetIdByName("RowHeight");
            if (rowHeight == 0)
            {
                rowHeight = 7;
                m_SoftwareSettingDA.UpdateId("RowHeight", rowHeight);
            }
            section2.Height = ((rowHeight * 55)) - 20;

            // settings starts on the system default printer and only supplies fallback names. p is
            // pointed at the chosen printer so that its PaperSizes list belongs to that printer.
            PrinterSettings settings = new PrinterSettings();
            PrintDocument p = new PrintDocument();
            string DefaultPrinterName = "";
            string DefaultPaperSize = "";
            // Printer and paper names are stored per machine, keyed by the host name trimmed and
            // lowercased, so each workstation keeps its own choice.
            DefaultPrinterName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "DefaultPrinterName");
            DefaultPaperSize = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "DefaultPaperSize");
            // An empty stored printer name triggers a first-time capture that saves the system
            // default printer and its default paper name for this machine. A stored printer with
            // an empty paper name is left as it is.
            if (DefaultPrinterName == "")
            {
                DefaultPrinterName = settings.DefaultPageSettings.PrinterSettings.PrinterName;
                m_MyPcDefaultDA.UpdateString(Dns.GetHostName().Trim().ToLower(), "DefaultPrinterName", DefaultPrinterName);

                DefaultPaperSize = settings.DefaultPageSettings.PaperSize.PaperName;
                m_MyPcDefaultDA.UpdateString(Dns.GetHostName().Trim().ToLower(), "DefaultPaperSize", DefaultPaperSize);
            }

            // The same printer name goes to the PrintDocument, for listing papers, and to the
            // report, for the actual print.
            p.PrinterSettings.PrinterName = DefaultPrinterName;

            PreInvoice_CrystalReport1_1.PrintOptions.PrinterName = DefaultPrinterName;


            // Margins come from whole-number settings scaled by 55, with left fixed at 275 and
            // right set to 275 plus the scaled setting. Example: TopMargin 2, RightMargin 1 and
            // BottomHeight 3 give top 110, right 330, left 275 and bottom 165.
            PageMargins mpageMargins = new PageMargins();
            mpageMargins.topMargin = (m_SoftwareSettingDA.GetIdByName("TopMargin") * 55);
            mpageMargins.rightMargin = 275 + (m_SoftwareSettingDA.GetIdByName("RightMargin") * 55);
            mpageMargins.leftMargin = 275;
            mpageMargins.bottomMargin = (m_SoftwareSettingDA.GetIdByName("BottomHeight") * 55);
            PreInvoice_CrystalReport1_1.PrintOptions.ApplyPageMargins(mpageMargins);

            // Only the first paper whose name exactly equals the stored name is used. With no
            // match, the report keeps the paper size it was designed with.
            for (int i = 0; i < p.PrinterSettings.PaperSizes.Count; i++)
            {
                int rawKind = 0;
                if (p.PrinterSettings.PaperSizes[i].PaperName == DefaultPaperSize)
                {
                    // The matched paper's raw kind (RawKind) is cast straight to the Crystal
                    // paper size.
                    rawKind = Convert.ToInt32(p.PrinterSettings.PaperSizes[i].RawKind);
                    PreInvoice_CrystalReport1_1.PrintOptions.PaperSize = (CrystalDecisions.Shared.PaperSize)rawKind;
                    break;
                }
            }

            // Orientation is portrait unless the Landscape setting is true.
            PreInvoice_CrystalReport1_1.PrintOptions.PaperSource = CrystalDecisions.Shared.PaperSource.Auto;
            if (m_SoftwareSettingDA.GetBoolByName("Landscape") == false)
            {
                PreInvoice_CrystalReport1_1.PrintOptions.PaperOrientation = PaperOrientation.Portrait;
            }
            else
            {
                PreInvoice_CrystalReport1_1.PrintOptions.PaperOrientation = PaperOrientation.Landscape;
            }

            // The printable width is read once, after paper, margins and orientation are set, and
            // every position below is computed from it. The column loop later uses this same
            // variable as a running cursor that shrinks with each placed column.
            int PageContWidth = PreInvoice_CrystalReport1_1.PrintOptions.PageContentWidth;


            ///////////////////////////////////Arm ////////////////////////////////
            BlobFieldObject blobFieldObject = section.ReportObjects["Arm1"] as BlobFieldObject;
            // The Arm image is pinned to the right edge with a 10-unit gap. Example: a width of
            // 10000 and an image width of 1500 give Left 8490. It is hidden whenever HasArm is
            // false.
            blobFieldObject.Left = PageContWidth - (blobFieldObject.Width) - (10);
            blobFieldObject.ObjectFormat.EnableSuppress = !m_InvoicePrintSettingDA.GetBoolByName("HasArm");

            ///////////////////////////////////////////////sarTitr1  ///////////////////////////////////////////
            fieldObject4 = section.ReportObjects["Sarbarg1"] as FieldObject;
            // Centering rule shared with Sarbarg2 and InvoiceType1: Left is half of the spare
            // width, or 0 when the object is wider than the page. Example: a 10000-wide page and a
            // 4000-wide field give Left 3000, while a 12000-wide field gives -1000 and so Left 0.
            if ((PageContWidth - (fieldObject4.Width)) / 2 >= 0)
            {
                fieldObject4.Left = ((PageContWidth - (fieldObject4.Width)) / 2);
            }

            else
            {
                fieldObject4.Left = (0);
            }
            fieldObject4.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;

            // The style text is lowercased and searched for keywords. bold replaces the style with
            // Bold, and regular then resets it, so a text holding both words ends up without bold.
            // italic, strikeout and underline are added on top. Example: "Bold Italic" gives Bold
            // | Italic. Every font built from settings below follows this same pattern.
            System.Drawing.FontStyle FontStyle122 = System.Drawing.FontStyle.Regular;
            if (m_InvoicePrintSettingDA.GetStringLowByName("SarTitrOneFontStyle").ToLower().IndexOf("bold") >= 0) { FontStyle122 = System.Drawing.FontStyle.Bold; }
            if (m_InvoicePrintSettingDA.GetStringLowByName("SarTitrOneFontStyle").ToLower().IndexOf("regular") >= 0) { FontStyle122 = System.Drawing.FontStyle.Regular; }
            if (m_InvoicePrintSettingDA.GetStringLowByName("SarTitrOneFontStyle").ToLower().IndexOf("italic") >= 0) { FontStyle122 |= System.Drawing.FontStyle.Italic; }
            if (m_InvoicePrintSettingDA.GetStringLowByName("SarTitrOneFontStyle").ToLower().IndexOf("strikeout") >= 0) { FontStyle122 |= System.Drawing.FontStyle.Strikeout; }
            if (m_InvoicePrintSettingDA.GetStringLowByName("SarTitrOneFontStyle").ToLower().IndexOf("underline") >= 0) { FontStyle122 |= System.Drawing.FontStyle.Underline; }
            // Font name and size come straight from the settings, with no fallback for an empty
            // name or a zero size.
            System.Drawing.Font font3 = new Font(m_InvoicePrintSettingDA.GetStringLowByName("SarTitrOneFontName"), (float)m_InvoicePrintSettingDA.GetFloatByName("SarTitrOneFontSize"), FontStyle122);
            fieldObject4.ApplyFont(font3);

            fieldObject4.ApplyFont(font3);
            // A zero title height counts as unset, so it is replaced by 20 and saved. The Height
            // line re-reads the setting rather than using the local value, so after the fallback
            // it depends on UpdateId having stored 20. With 20 the height is 20 * 55 = 1100.
            int ReportTitrHeight = m_SoftwareSettingDA.GetIdByName("ReportTitrHeight");
            if (ReportTitrHeight == 0)
            {
                ReportTitrHeight = 20;
                m_SoftwareSettingDA.UpdateId("ReportTitrHeight", ReportTitrHeight);
            }
            fieldObject4.Height = ((m_SoftwareSettingDA.GetIdByName("ReportTitrHeight")) * 55);

            /////////////////////////////////         SarTitr2 //////////////////////////////
            fieldObject4 = section.ReportObjects["Sarbarg2"] as FieldObject;
            if ((PageContWidth - (fieldObject4.Width)) / 2 >= 0)
            {
                fieldObject4.Left = ((PageContWidth - (fieldObject4.Width)) / 2);
            }

            else
            {
                fieldObject4.Left = (0);
            }
            fieldObject4.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;

            FontStyle122 = System.Drawing.FontStyle.Regular;
            if (m_InvoicePrintSettingDA.GetStringLowByName("SarTitrTwoFontStyle").ToLower().IndexOf("bold") >= 0) { FontStyle122 = System.Drawing.FontStyle.Bold; }
            if (m_InvoicePrintSettingDA.GetStringLowByName("SarTitrTwoFontStyle").ToLower().IndexOf("regular") >= 0) { FontStyle122 = System.Drawing.FontStyle.Regular; }
            if (m_InvoicePrintSettingDA.GetStringLowByName("SarTitrTwoFontStyle").ToLower().IndexOf("italic") >= 0) { FontStyle122 |= System.Drawing.FontStyle.Italic; }
            if (m_InvoicePrintSettingDA.GetStringLowByName("SarTitrTwoFontStyle").ToLower().IndexOf("strikeout") >= 0) { FontStyle122 |= System.Drawing.FontStyle.Strikeout; }
            if (m_InvoicePrintSettingDA.GetStringLowByName("SarTitrTwoFontStyle").ToLower().IndexOf("underline") >= 0) { FontStyle122 |= System.Drawing.FontStyle.Underline; }
            font3 = new Font(m_InvoicePrintSettingDA.GetStringLowByName("SarTitrTwoFontName"), m_InvoicePrintSettingDA.GetFloatByName("SarTitrTwoFontSize"), FontStyle122);
            fieldObject4.ApplyFont(font3);

            // The second title gets a fixed height of 7 * 55 = 385, whatever ReportTitrHeight
            // holds.
            fieldObject4.Height = (7 * 55);

            /////////////// PreInvoieNumber///////////////
            FieldObject fieldObject32 = section.ReportObjects["PreInvoiceNumber1"] as FieldObject;
            TextObject textObject97 = section.ReportObjects["Text_InvoiceNumber"] as TextObject;
            // Each caption follows its field, so hiding the number also hides its label text. The
            // date and time pairs below use the same rule.
            fieldObject32.ObjectFormat.EnableSuppress = !m_InvoicePrintSettingDA.GetBoolByName("InvoiceNumberShow");
            textObject97.ObjectFormat.EnableSuppress = fieldObject32.ObjectFormat.EnableSuppress;

            /////////////////////////////////InvoiceDate
            FieldObject fieldObject33 = section.ReportObjects["InvoiceDateTime1"] as FieldObject;
            TextObject textObject99 = section.ReportObjects["Text_InvoiceDate"] as TextObject;
            fieldObject33.ObjectFormat.EnableSuppress = !m_InvoicePrintSettingDA.GetBoolByName("InvoiceDateShow");
            textObject99.ObjectFormat.EnableSuppress = fieldObject33.ObjectFormat.EnableSuppress;

            /////////////////////////////////InvoiceHour
            FieldObject fieldObject34 = section.ReportObjects["TimeUser1"] as FieldObject;
            TextObject textObject100 = section.ReportObjects["Text_InvoiceTime"] as TextObject;
            fieldObject34.ObjectFormat.EnableSuppress = !m_InvoicePrintSettingDA.GetBoolByName("InvoiceHourShow");
            textObject100.ObjectFormat.EnableSuppress = fieldObject34.ObjectFormat.EnableSuppress;

            /////////////////////////////InvoiceType ////////////////////////
            FieldObject fieldObject35 = section.ReportObjects["InvoiceType1"] as FieldObject;

            if ((PageContWidth - (fieldObject35.Width)) / 2 >= 0)
            {
                fieldObject35.Left = ((PageContWidth - (fieldObject35.Width)) / 2);
            }

            else
            {
                fieldObject35.Left = (0);
            }
            fieldObject35.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;


            FontStyle122 = System.Drawing.FontStyle.Regular;
            if (m_InvoicePrintSettingDA.GetStringLowByName("InvoiceTextFontStyle").ToLower().IndexOf("bold") >= 0) { FontStyle122 = System.Drawing.FontStyle.Bold; }
            if (m_InvoicePrintSettingDA.GetStringLowByName("InvoiceTextFontStyle").ToLower().IndexOf("regular") >= 0) { FontStyle122 = System.Drawing.FontStyle.Regular; }
            if (m_InvoicePrintSettingDA.GetStringLowByName("InvoiceTextFontStyle").ToLower().IndexOf("italic") >= 0) { FontStyle122 |= System.Drawing.FontStyle.Italic; }
            if (m_InvoicePrintSettingDA.GetStringLowByName("InvoiceTextFontStyle").ToLower().IndexOf("strikeout") >= 0) { FontStyle122 |= System.Drawing.FontStyle.Strikeout; }
            if (m_InvoicePrintSettingDA.GetStringLowByName("InvoiceTextFontStyle").ToLower().IndexOf("underline") >= 0) { FontStyle122 |= System.Drawing.FontStyle.Underline; }
            font3 = new Font(m_InvoicePrintSettingDA.GetStringLowByName("InvoiceTextFontName"), m_InvoicePrintSettingDA.GetFloatByName("InvoiceTextFontSize"), FontStyle122);
            fieldObject35.ApplyFont(font3);


            // Builds the title later passed as the InvoiceType parameter. Types A and B get fixed
            // texts, P gets the caller's title, and any other type leaves it empty.
            string mmmtitle = "";
            switch (myPreInvoice.PreInvoiceType)
            {
                case 'A':
                    mmmtitle = "فاکتور امانی پرداختی";
                    break;
                case 'B':
                    mmmtitle = "فاکتور امانی دریافتی";
                    break;
                case 'P':
                    mmmtitle = TitleOfPishFactorFromInvoice;
                    break;

            }
            //////////////////////////////////////////Tarafhesab////////////////////////////
            FieldObject fieldObject8 = section.ReportObjects["Tarafhesab1"] as FieldObject;
            // The customer name field is aligned to the right page edge. If it is wider than the
            // page it is hidden and keeps its designed Left, which the code label below still
            // chains from.
            if ((PageContWidth - (fieldObject8.Width)) >= 0)
            {
                fieldObject8.Left = (PageContWidth - (fieldObject8.Width));
            }
            else { fieldObject8.ObjectFormat.EnableSuppress = true; }


            //////////////////////////////////////////Code////////////////////////////
            TextObject textObject32 = section.ReportObjects["Text_Code"] as TextObject;
            FieldObject fieldObject87 = section.ReportObjects["CustomerCode1"] as FieldObject;
            // The code label sits 50 units left of the customer name field, and the code value
            // sits directly left of the label. Example: a name Left of 6000 and a label width of
            // 800 give label Left 5150, and a value width of 1500 then gives 3650. Any piece that
            // would start left of 0 is hidden instead of moved.
            if (m_InvoicePrintSettingDA.GetBoolByName("CustomerCodeShow"))
            {
                if ((fieldObject8.Left - textObject32.Width - 50) >= 0)
                {
                    textObject32.Left = (fieldObject8.Left - textObject32.Width - 50);
                }
                else { textObject32.ObjectFormat.EnableSuppress = true; }

                if ((textObject32.Left - fieldObject87.Width) >= 0)
                {
                    fieldObject87.Left = (textObject32.Left - fieldObject87.Width);
                }
                else { fieldObject87.ObjectFormat.EnableSuppress = true; }
            }
            else
            {
                textObject32.ObjectFormat.EnableSuppress = true;
                fieldObject87.ObjectFormat.EnableSuppress = true;
            }


            //////////////////////////////////////////Tel////////////////////////////
            TextObject textObject33 = section.ReportObjects["Text_Tel"] as TextObject;
            FieldObject fieldObject88 = section.ReportObjects["OfficeTel1"] as FieldObject;
            // Tel starts a new right-aligned chain at the page edge, and Mobile, Fax and Alias
            // each chain off the Left of the previous value field with no gap. A hidden
            // predecessor still lends its Left, which is either the value set before it was hidden
            // or its designed position.
            if (m_InvoicePrintSettingDA.GetBoolByName("CustomerTelShow"))
            {
                if ((PageContWidth - (textObject33.Width)) >= 0)
                {
                    textObject33.Left = (PageContWidth - (textObject33.Width));
                }
                else { textObject33.ObjectFormat.EnableSuppress = true; }


                if ((textObject33.Left - fieldObject88.Width) >= 0)
                {
                    fieldObject88.Left = (textObject33.Left - fieldObject88.Width);
                }
                else { fieldObject88.ObjectFormat.EnableSuppress = true; }

            }
            else
            {
                textObject33.ObjectFormat.EnableSuppress = true;
                fieldObject88.ObjectFormat.EnableSuppress = true;
            }


            /////////////////////////////////////////////// Mobile///////////////////////////////////
            TextObject textObject34 = section.ReportObjects["Text_Mobile"] as TextObject;
            FieldObject fieldObject104 = section.ReportObjects["OfficeMobile1"] as FieldObject;
            // The mobile label is placed directly left of the tel value, and the mobile value
            // directly left of its own label.
            if (m_InvoicePrintSettingDA.GetBoolByName("CustomerMobileShow"))
            {
                if ((fieldObject88.Left - textObject34.Width) >= 0)
                {
                    textObject34.Left = (fieldObject88.Left - textObject34.Width);
                }
                else { textObject34.ObjectFormat.EnableSuppress = true; }


                if ((textObject34.Left - fieldObject104.Width) >= 0)
                {
                    fieldObject104.Left = (textObject34.Left - fieldObject104.Width);
                }
                else { fieldObject104.ObjectFormat.EnableSuppress = true; }
            }
            else
            {
                textObject34.ObjectFormat.EnableSuppress = true;
                fieldObject104.ObjectFormat.EnableSuppress = true;
            }




            /////////////////////////////////////////////// Fax///////////////////////////////////
            TextObject textObject35 = section.ReportObjects["Text_Fax"] as TextObject;
            FieldObject fieldObject105 = section.ReportObjects["FaxNo1"] as FieldObject;
            // Fax continues the same chain from the mobile value, label first and then value.
            if (m_InvoicePrintSettingDA.GetBoolByName("CustomerFaxNoShow"))
            {
                if ((fieldObject104.Left - textObject35.Width) >= 0)
                {
                    textObject35.Left = (fieldObject104.Left - textObject35.Width);
                }
                else { textObject35.ObjectFormat.EnableSuppress = true; }


                if ((textObject35.Left - fieldObject105.Width) >= 0)
                {
                    fieldObject105.Left = (textObject35.Left - fieldObject105.Width);
                }
                else { fieldObject105.ObjectFormat.EnableSuppress = true; }
            }
            else
            {
                textObject35.ObjectFormat.EnableSuppress = true;
                fieldObject105.ObjectFormat.EnableSuppress = true;
            }


            ////////////////////////////////Title2//////////////////////
            TextObject textObject36 = section.ReportObjects["Text_Alias"] as TextObject;
            FieldObject fieldObject106 = section.ReportObjects["AliasName1"] as FieldObject;
            // The alias label continues the chain from the fax value. The alias value is pinned to
            // Left 0 with its designed width and is shown only when its label could be placed.
            if (m_InvoicePrintSettingDA.GetBoolByName("CustomerAliasShow"))
            {
                if ((fieldObject105.Left - textObject36.Width) >= 0)
                {
                    textObject36.Left = (fieldObject105.Left - textObject36.Width);
                }
                else { textObject36.ObjectFormat.EnableSuppress = true; }

                if (textObject36.ObjectFormat.EnableSuppress == false)
                {
                    fieldObject106.Left = 0;

                }
                else { fieldObject106.ObjectFormat.EnableSuppress = true; }

            }
            else
            {
                textObject36.ObjectFormat.EnableSuppress = true;
                fieldObject106.ObjectFormat.EnableSuppress = true;
            }


            /////////////////////////////////////////////// EconomicCode///////////////////////////////////
            TextObject textObject37 = section.ReportObjects["Text_Economic"] as TextObject;
            FieldObject fieldObject107 = section.ReportObjects["EconomicCode1"] as FieldObject;
            // Economic code starts another chain 50 units in from the right edge, with its value
            // directly left of its label.
            if (m_InvoicePrintSettingDA.GetBoolByName("CustomerEconomicShow"))
            {
                if ((PageContWidth - (textObject37.Width) - 50) >= 0)
                {
                    textObject37.Left = (PageContWidth - (textObject37.Width) - 50);
                }
                else
                {
                    textObject37.ObjectFormat.EnableSuppress = true;

                }

                if ((textObject37.Left - fieldObject107.Width) >= 0)
                {
                    fieldObject107.Left = ((textObject37.Left) - (fieldObject107.Width));
                }
                else
                {
                    fieldObject107.ObjectFormat.EnableSuppress = true;
                }
            }
            else
            {
                textObject37.ObjectFormat.EnableSuppress = true;
                fieldObject107.ObjectFormat.EnableSuppress = true;
            }

            /////////////////////////////////////////////// NationCode///////////////////////////////////
            TextObject textObject38 = section.ReportObjects["Text_Nation"] as TextObject;
            FieldObject fieldObject108 = section.ReportObjects["NationCode1"] as FieldObject;
            // The national code label is placed directly left of the economic label's Left. Its
            // value uses a strict greater-than test, so a value that would start exactly at 0 is
            // hidden, unlike the other chains.
            if (m_InvoicePrintSettingDA.GetBoolByName("CustomerNationCodeShow"))
            {
                if ((textObject37.Left - textObject38.Width) >= 0)
                {
                    textObject38.Left = (textObject37.Left - textObject38.Width);
                }
                else
                {
                    textObject38.ObjectFormat.EnableSuppress = true;

                }

                if (((textObject38.Left) - (fieldObject108.Width)) > 0)
                {
                    fieldObject108.Left = ((textObject38.Left) - (fieldObject108.Width));
                }
                else
                {
                    fieldObject108.ObjectFormat.EnableSuppress = true;
                }
            }
            else
            {
                textObject38.ObjectFormat.EnableSuppress = true;
                fieldObject108.ObjectFormat.EnableSuppress = true;
            }

            /////////////////////////////////////////////// Email///////////////////////////////////
            TextObject textObject39 = section.ReportObjects["Text_Email"] as TextObject;
            FieldObject fieldObject109 = section.ReportObjects["Email1"] as FieldObject;
            // Email chains from the national code value. The website label then chains from the
            // email value, and the website value is pinned to Left 0 and shown only when its label
            // fits.
            if (m_InvoicePrintSettingDA.GetBoolByName("CustomerEmailShow"))
            {
                if ((fieldObject108.Left - textObject39.Width) >= 0)
                {
                    textObject39.Left = (fieldObject108.Left - textObject39.Width);
                }
                else { textObject39.ObjectFormat.EnableSuppress = true; }


                if ((textObject39.Left - fieldObject109.Width) >= 0)
                {
                    fieldObject109.Left = (textObject39.Left - fieldObject109.Width);
                }
                else { fieldObject109.ObjectFormat.EnableSuppress = true; }
            }
            else
            {
                textObject39.ObjectFormat.EnableSuppress = true;
                fieldObject109.ObjectFormat.EnableSuppress = true;
            }


            /////////////////////////////////////////////// Web///////////////////////////////////
            TextObject textObject40 = section.ReportObjects["Text_Web"] as TextObject;
            FieldObject fieldObject110 = section.ReportObjects["WebSite1"] as FieldObject;
            if (m_InvoicePrintSettingDA.GetBoolByName("CustomerWebsiteShow"))
            {
                if ((fieldObject109.Left - textObject40.Width) >= 0)
                {
                    textObject40.Left = (fieldObject109.Left - textObject40.Width);
                }
                else { textObject40.ObjectFormat.EnableSuppress = true; }


                if (textObject40.ObjectFormat.EnableSuppress == false)
                {
                    fieldObject110.Left = 0;

                }
                else { fieldObject110.ObjectFormat.EnableSuppress = true; }
            }
            else
            {
                textObject40.ObjectFormat.EnableSuppress = true;
                fieldObject110.ObjectFormat.EnableSuppress = true;
            }

            //////////////customerAddress/////////
            TextObject textObject41 = section.ReportObjects["Text_Address"] as TextObject;
            FieldObject fieldObject111 = section.ReportObjects["Address1"] as FieldObject;
            // The address label sits 50 units in from the right edge. The address value starts at
            // 0 and is sized to leave a 50-unit gap before the label. Example: a page of 10000 and
            // a label width of 1000 give label Left 8950 and value width 8900. This width is set
            // even when the label was hidden.
            if (m_InvoicePrintSettingDA.GetBoolByName("CustomerAddressShow"))
            {
                if ((PageContWidth - (textObject41.Width) - 50) >= 0)
                {
                    textObject41.Left = (PageContWidth - (textObject41.Width) - 50);
                }
                else { textObject41.ObjectFormat.EnableSuppress = true; }

                fieldObject111.Left = 0;
                fieldObject111.Width = PageContWidth - (textObject41.Width) - 100;

            }
            else
            {
                textObject41.ObjectFormat.EnableSuppress = true;
                fieldObject111.ObjectFormat.EnableSuppress = true;
            }




            /////////////////////////TitleBox/////////////////////
            boxObject5 = section.ReportObjects["TitleBox"] as BoxObject;
            boxObject5.Left = 0;
            boxObject5.Right = PageContWidth;
            boxObject5.EnableExtendToBottomOfSection = true;
            boxObject5.LineThickness = 30;

            ////////////////////////////////////////Detail/////////////////////
            System.Drawing.FontStyle FontStyleByUser = System.Drawing.FontStyle.Regular;
            System.Drawing.Font font = new Font("B Tehran", 12, FontStyleByUser);

            // The detail box is collapsed to zero height at the top of the row section and
            // stretched across the printable width.
            boxObject10 = section2.ReportObjects["BoxDetail"] as BoxObject;
            boxObject10.Left = 0;
            boxObject10.Right = PageContWidth;
            boxObject10.Top = 0;
            boxObject10.Bottom = 0;

            lineObject26 = section2.ReportObjects["LineHorDetail"] as LineObject;
            // The horizontal row line is drawn full width and stretched to the section bottom only
            // when HorizentileLine is on; otherwise it is hidden.
            if (m_SoftwareSettingDA.GetBoolByName("HorizentileLine"))
            {
                lineObject26.Left = 0;
                lineObject26.Right = PreInvoice_CrystalReport1_1.PrintOptions.PageContentWidth;
                lineObject26.EnableExtendToBottomOfSection = true;
            }
            else
            {
                lineObject26.ObjectFormat.EnableSuppress = true;
            }

            // The separator lines in the footer group sections are each stretched from 0 to the
            // printable width, so they follow the chosen paper and margins.
            LineObject lineObject = PreInvoice_CrystalReport1_1.GroupFooterSection_Discount.ReportObjects["LineJameFaktor"] as LineObject;
            lineObject.Left = 0;
            lineObject.Right = PreInvoice_CrystalReport1_1.PrintOptions.PageContentWidth;

            LineObject lineObject2 = PreInvoice_CrystalReport1_1.GroupFooterSection_Discount.ReportObjects["LineDiscount"] as LineObject;
            lineObject2.Left = 0;
            lineObject2.Right = PreInvoice_CrystalReport1_1.PrintOptions.PageContentWidth;


            LineObject lineObject3 = PreInvoice_CrystalReport1_1.GroupFooterSection_DiscountHajmi.ReportObjects["LineDiscountHajmi"] as LineObject;
            lineObject3.Left = 0;
            lineObject3.Right = PreInvoice_CrystalReport1_1.PrintOptions.PageContentWidth;


            LineObject lineObject5 = PreInvoice_CrystalReport1_1.GroupFooterSectionPardakhti.ReportObjects["LinePardakhti"] as LineObject;
            lineObject5.Left = 0;
            lineObject5.Right = PreInvoice_CrystalReport1_1.PrintOptions.PageContentWidth;

            LineObject lineObject6 = PreInvoice_CrystalReport1_1.GroupFooterSection_Description.ReportObjects["LineTozihat"] as LineObject;
            lineObject6.Left = 0;
            lineObject6.Right = PreInvoice_CrystalReport1_1.PrintOptions.PageContentWidth;

            LineObject lineObject8 = PreInvoice_CrystalReport1_1.GroupFooterSection_Vaseteh.ReportObjects["LineVaseteh"] as LineObject;
            lineObject8.Left = 0;
            lineObject8.Right = PreInvoice_CrystalReport1_1.PrintOptions.PageContentWidth;


            LineObject lineObject9 = PreInvoice_CrystalReport1_1.GroupFooterSection_Tozihate1.ReportObjects["LineTozihat1"] as LineObject;
            lineObject9.Left = 0;
            lineObject9.Right = PreInvoice_CrystalReport1_1.PrintOptions.PageContentWidth;


            #region Setting Tozihate
            // The grand-total label is aligned 50 units in from the right edge and falls back to
            // Left 0 when it does not fit. This fit-or-zero rule recurs through the rest of this
            // region.
            textObject122 = section2.ReportObjects["Text_JameKoleFactore"] as TextObject;
            if ((PageContWidth - (textObject122.Width) - 50) >= 0)
            {
                textObject122.Left = (PageContWidth - (textObject122.Width) - 50);
            }
            else { textObject122.Left = (0); }

            ///////////BoxTotal/////
            BoxObject boxObject2 = section2.ReportObjects["BoxJameKol"] as BoxObject;
            // The total box and end box are stretched across the full width. The two comment
            // fields below take their widths from BoxEnd.
            boxObject2.Left = 0;
            boxObject2.Right = PageContWidth;


            ///////////////////////// BoxEnd
            BoxObject boxObject1 = section2.ReportObjects["BoxEnd"] as BoxObject;
            boxObject1.Left = 0;
            boxObject1.Right = PageContWidth;
            ///////////////////////Total

            FieldObject fieldObject77 = section2.ReportObjects["TotalProduct"] as FieldObject;
            FieldObject fieldObject75 = section2.ReportObjects["TotalPrice2"] as FieldObject;
            FieldObject fieldObject73 = section2.ReportObjects["CurencyText1"] as FieldObject;
            fieldObject77.ObjectFormat.EnableSuppress = true;
            fieldObject73.ObjectFormat.EnableSuppress = true;
            fieldObject75.ObjectFormat.EnableSuppress = true;


            ///////////////////////Description
            TextObject textObject71 = section2.ReportObjects["Text_Tozihat"] as TextObject;
            FieldObject fieldObject71 = section2.ReportObjects["Description2"] as FieldObject;
            fieldObject71.Left = (0);
            fieldObject71.Width = ((PageContWidth - textObject71.Width) - (80));
            if ((PageContWidth - (textObject71.Width) - 50) >= 0)
            {
                textObject71.Left = (PageContWidth - (textObject71.Width) - 50);
            }
            else { textObject71.Left = (0); }

            ///////////////////////vaseteh
            FieldObject fieldObject180 = section2.ReportObjects["VasethInvoice1"] as FieldObject;
            FontStyleByUser = System.Drawing.FontStyle.Regular;

            if (m_InvoicePrintSettingDA.GetStringLowByName("InvoiceButtomVasetehFontStyle").ToLower().IndexOf("bold") >= 0) { FontStyleByUser = System.Drawing.FontStyle.Bold; }
            if (m_InvoicePrintSettingDA.GetStringLowByName("InvoiceButtomVasetehFontStyle").ToLower().IndexOf("regular") >= 0) { FontStyleByUser = System.Drawing.FontStyle.Regular; }
            if (m_InvoicePrintSettingDA.GetStringLowByName("InvoiceButtomVasetehFontStyle").ToLower().IndexOf("italic") >= 0) { FontStyleByUser |= System.Drawing.FontStyle.Italic; }
            if (m_InvoicePrintSettingDA.GetStringLowByName("InvoiceButtomVasetehFontStyle").ToLower().IndexOf("strikeout") >= 0) { FontStyleByUser |= System.Drawing.FontStyle.Strikeout; }
            if (m_InvoicePrintSettingDA.GetStringLowByName("InvoiceButtomVasetehFontStyle").ToLower().IndexOf("underline") >= 0) { FontStyleByUser |= System.Drawing.FontStyle.Underline; }

            string InvoiceFootVasetehFontName = m_InvoicePrintSettingDA.GetStringLowByName("InvoiceButtomVasetehFontName");
            float InvoiceFootVasetehFontSize = m_InvoicePrintSettingDA.GetFloatByName("InvoiceButtomVasetehFontSize");
            if (InvoiceFootVasetehFontName == "" || InvoiceFootVasetehFontSize == 0)
            {
                InvoiceFootVasetehFontName = "B Tehran";
                InvoiceFootVasetehFontSize = 12;
                FontStyleByUser = System.Drawing.FontStyle.Bold;
            }
            font3 = new Font(InvoiceFootVasetehFontName, InvoiceFootVasetehFontSize, FontStyleByUser);

            fieldObject180.ApplyFont(font3);




            // The Vaseteh value spans the whole printable width, and the user name value is fixed
            // at Left 120.
            fieldObject180.Left = 0;
            fieldObject180.Width = PageContWidth;
            FieldObject fieldObject72 = section2.ReportObjects["InvoiceUser1"] as FieldObject;
            fieldObject72.Left = 120;

            FontStyleByUser = System.Drawing.FontStyle.Regular;
            if (m_InvoicePrintSettingDA.GetStringLowByName("PishCommentOneFontStyle").ToLower().IndexOf("bold") >= 0) { FontStyleByUser = System.Drawing.FontStyle.Bold; }
            if (m_InvoicePrintSettingDA.GetStringLowByName("PishCommentOneFontStyle").ToLower().IndexOf("regular") >= 0) { FontStyleByUser = System.Drawing.FontStyle.Regular; }
            if (m_InvoicePrintSettingDA.GetStringLowByName("PishCommentOneFontStyle").ToLower().IndexOf("italic") >= 0) { FontStyleByUser |= System.Drawing.FontStyle.Italic; }
            if (m_InvoicePrintSettingDA.GetStringLowByName("PishCommentOneFontStyle").ToLower().IndexOf("strikeout") >= 0) { FontStyleByUser |= System.Drawing.FontStyle.Strikeout; }
            if (m_InvoicePrintSettingDA.GetStringLowByName("PishCommentOneFontStyle").ToLower().IndexOf("underline") >= 0) { FontStyleByUser |= System.Drawing.FontStyle.Underline; }
            // Each comment field gets its own font and a width of BoxEnd's width minus 50, which
            // is the printable width minus 50 because BoxEnd was stretched from 0 above. When that
            // would be negative, the designed width stays.
            font3 = new Font(m_InvoicePrintSettingDA.GetStringLowByName("PishCommentOneFontName"), m_InvoicePrintSettingDA.GetFloatByName("PishCommentOneFontSize"), FontStyleByUser);
            FieldObject fieldObject76 = section2.ReportObjects["Tozihate1"] as FieldObject;
            fieldObject76.ApplyFont(font3);


            fieldObject76.Left = (0);
            if ((boxObject1.Right - boxObject1.Left - 50) >= 0)
            {
                fieldObject76.Width = (boxObject1.Right - boxObject1.Left - 50);
            }
            else { fieldObject76.Left = (0); }


            FontStyleByUser = System.Drawing.FontStyle.Regular;
            if (m_InvoicePrintSettingDA.GetStringLowByName("PishCommentTwoFontStyle").ToLower().IndexOf("bold") >= 0) { FontStyleByUser = System.Drawing.FontStyle.Bold; }
            if (m_InvoicePrintSettingDA.GetStringLowByName("PishCommentTwoFontStyle").ToLower().IndexOf("regular") >= 0) { FontStyleByUser = System.Drawing.FontStyle.Regular; }
            if (m_InvoicePrintSettingDA.GetStringLowByName("PishCommentTwoFontStyle").ToLower().IndexOf("italic") >= 0) { FontStyleByUser |= System.Drawing.FontStyle.Italic; }
            if (m_InvoicePrintSettingDA.GetStringLowByName("PishCommentTwoFontStyle").ToLower().IndexOf("strikeout") >= 0) { FontStyleByUser |= System.Drawing.FontStyle.Strikeout; }
            if (m_InvoicePrintSettingDA.GetStringLowByName("PishCommentTwoFontStyle").ToLower().IndexOf("underline") >= 0) { FontStyleByUser |= System.Drawing.FontStyle.Underline; }
            font3 = new Font(m_InvoicePrintSettingDA.GetStringLowByName("PishCommentTwoFontName"), m_InvoicePrintSettingDA.GetFloatByName("PishCommentTwoFontSize"), FontStyleByUser);

            FieldObject fieldObject79 = section2.ReportObjects["Tozihate2"] as FieldObject;
            fieldObject79.ApplyFont(font3);

            fieldObject79.Left = (0);
            if ((boxObject1.Right - boxObject1.Left - 50) >= 0)
            {
                fieldObject79.Width = (boxObject1.Right - boxObject1.Left - 50);
            }
            else { fieldObject79.Left = (0); }

            // Both stamp fields share one font and one color. An empty font name or a zero size
            // gives a fixed 10-point bold font and ignores the style setting.
            FieldObject fieldObject82 = section2.ReportObjects["MohreForoshandeh1"] as FieldObject;
            FieldObject fieldObject83 = section2.ReportObjects["MohreKharidar1"] as FieldObject;
            FontStyleByUser = System.Drawing.FontStyle.Regular;

            if (m_InvoicePrintSettingDA.GetStringLowByName("MohrFontStyle").ToLower().IndexOf("bold") >= 0) { FontStyleByUser = System.Drawing.FontStyle.Bold; }
            if (m_InvoicePrintSettingDA.GetStringLowByName("MohrFontStyle").ToLower().IndexOf("regular") >= 0) { FontStyleByUser = System.Drawing.FontStyle.Regular; }
            if (m_InvoicePrintSettingDA.GetStringLowByName("MohrFontStyle").ToLower().IndexOf("italic") >= 0) { FontStyleByUser |= System.Drawing.FontStyle.Italic; }
            if (m_InvoicePrintSettingDA.GetStringLowByName("MohrFontStyle").ToLower().IndexOf("strikeout") >= 0) { FontStyleByUser |= System.Drawing.FontStyle.Strikeout; }
            if (m_InvoicePrintSettingDA.GetStringLowByName("MohrFontStyle").ToLower().IndexOf("underline") >= 0) { FontStyleByUser |= System.Drawing.FontStyle.Underline; }
            string MohrFontName = m_InvoicePrintSettingDA.GetStringLowByName("MohrFontName");
            float MohrFontSize = m_InvoicePrintSettingDA.GetFloatByName("MohrFontSize");

            if (MohrFontName == "" || MohrFontSize == 0)
            {
                font3 = new System.Drawing.Font("B Tehran", 10, System.Drawing.FontStyle.Bold);
            }
            else
            {
                font3 = new System.Drawing.Font(MohrFontName, MohrFontSize, FontStyleByUser);
            }

            fieldObject82.ApplyFont(font3);
            // The color comes from the stored integer read as an ARGB value.
            fieldObject82.Color = Color.FromArgb(m_InvoicePrintSettingDA.GetIdByName("MohrForeColor"));

            // The seller stamp sits at Left 200, and the buyer stamp 250 units past the seller's
            // right edge. Example: a seller width of 2000 gives buyer Left 2450.
            fieldObject82.Left = (200);
            fieldObject83.ApplyFont(font3);
            fieldObject83.Color = Color.FromArgb(m_InvoicePrintSettingDA.GetIdByName("MohrForeColor"));
            fieldObject83.Left = fieldObject82.Left + fieldObject82.Width + 250;

            // Types A and B always hide the two comment fields, whatever the settings say. Other
            // types keep the layout set above.
            switch (myPreInvoice.PreInvoiceType)
            {
                case 'A':
                case 'B':
                    fieldObject76.ObjectFormat.EnableSuppress = true;
                    fieldObject79.ObjectFormat.EnableSuppress = true;
                    break;
            }

            // The description and Vaseteh settings hide whole footer sections through their
            // section format. The user name setting hides only its field.
            bool mmm = !m_InvoicePrintSettingDA.GetBoolByName("InvoiceDescriptionShow");
            PreInvoice_CrystalReport1_1.GroupFooterSection_Description.SectionFormat.EnableSuppress = mmm;

            mmm = !m_InvoicePrintSettingDA.GetBoolByName("VasetehNameShow");
            PreInvoice_CrystalReport1_1.GroupFooterSection_Vaseteh.SectionFormat.EnableSuppress = mmm;

            mmm = !m_InvoicePrintSettingDA.GetBoolByName("UserNameShow");
            fieldObject72.ObjectFormat.EnableSuppress = mmm;

            /////////////////////// Mandeh Hesab ///////////////////////////
            TextObject textObject123 = section2.ReportObjects["Text1_JamAzGhabl"] as TextObject;
            TextObject textObject124 = section2.ReportObjects["Text2_JamAzGhabl"] as TextObject;
            TextObject textObject125 = section2.ReportObjects["Text3_JamFeli"] as TextObject;

            FieldObject fieldObject201 = section2.ReportObjects["BedBesMandehText1"] as FieldObject;
            FieldObject fieldObject202 = section2.ReportObjects["ABSMandeh1"] as FieldObject;

            // The balance texts are chained right to left with 50-unit gaps, starting 50 units in
            // from the right edge. Unlike the customer chains, anything that does not fit moves to
            // Left 0 rather than being hidden. Example: a page of 10000, label widths of 1000 and
            // value widths of 1500 give Lefts 8950, 7400, 6350, 4800 and 3750 in chain order.
            PreInvoice_CrystalReport1_1.GroupFooterSectionMandehHesab.SectionFormat.EnableSuppress = !MandehHesabInPreInvoice;

            if ((PageContWidth - (textObject123.Width) - 50) >= 0)
            {
                textObject123.Left = (PageContWidth - (textObject123.Width) - 50);
            }
            else { textObject123.Left = (0); }


            if ((textObject123.Left - fieldObject201.Width - 50) >= 0)
            {
                fieldObject201.Left = (textObject123.Left - fieldObject201.Width - 50);
            }
            else { fieldObject201.Left = (0); }

            if ((fieldObject201.Left - textObject124.Width - 50) >= 0)
            {
                textObject124.Left = (fieldObject201.Left - textObject124.Width - 50);
            }
            else { textObject124.Left = (0); }

            if ((textObject124.Left - fieldObject202.Width - 50) >= 0)
            {
                fieldObject202.Left = (textObject124.Left - fieldObject202.Width - 50);
            }
            else { fieldObject202.Left = (0); }

            if ((fieldObject202.Left - textObject125.Width - 50) >= 0)
            {
                textObject125.Left = (fieldObject202.Left - textObject125.Width - 50);
            }
            else { textObject125.Left = (0); }

            // The discount, volume discount and payable fields are given the TotalPrice column's
            // font, position, width and alignment when that column is placed.
            FieldObject fieldObject210 = PreInvoice_CrystalReport1_1.GroupFooterSection_Discount.ReportObjects["TotalDiscount"] as FieldObject;
            FieldObject fieldObject211 = PreInvoice_CrystalReport1_1.GroupFooterSection_Discount.ReportObjects["DiscountHajmi"] as FieldObject;
            FieldObject fieldObject212 = PreInvoice_CrystalReport1_1.GroupFooterSectionPardakhti.ReportObjects["GhabelePardakht"] as FieldObject;

            fieldObject210.ObjectFormat.EnableSuppress = true;
            fieldObject210.ObjectFormat.EnableSuppress = true;
            fieldObject212.ObjectFormat.EnableSuppress = true;


            // The total weight field starts hidden and is shown only when the Vazn column is
            // placed.
            FieldObject fieldObject130 = section2.ReportObjects["TotalVazn"] as FieldObject;
            fieldObject130.ObjectFormat.EnableSuppress = true;

            #endregion
            // n keeps its value after the first column loop: after a break, it indexes the column
            // that did not fit. nNamayesheghalam ends as the index of the last column actually
            // placed, or 0 if none was placed.
            int n = 0;
            int nNamayesheghalam = 0;

            // Column layout is chosen per user: the user's stored layout name selects which saved
            // column rows are loaded.
            string CurrentUser_PreInvoiceRepDefaultName = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "PreInvoiceRepDefaultName");
            Telbelor.DA.PrintDA.AdvancedPrintSetupDA th = new Telbelor.DA.PrintDA.AdvancedPrintSetupDA();

            IList<Model.Data.PrintDATA.AdvancedPrintSetupDATA> PreInvoiceSetting = th.GetByName(HomePage.CurrentUser_Data.UserId, "PreInvoiceSetting", CurrentUser_PreInvoiceRepDefaultName);
            // With no saved rows, a default column list is built in memory for this print only,
            // and nothing here writes it back. Sortnumber numbers the entries 1, 2, 3 and so on in
            // list order.
            if (PreInvoiceSetting.Count == 0)
            {
                PreInvoiceSetting = new List<Model.Data.PrintDATA.AdvancedPrintSetupDATA>();
                int Sortnumber = 1;
                PreInvoiceSetting.Add(new Model.Data.PrintDATA.AdvancedPrintSetupDATA("Radif", "ردیف", "ردیف", true, Sortnumber++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", 2, 8));

                PreInvoiceSetting.Add(new Model.Data.PrintDATA.AdvancedPrintSetupDATA("AnbarName", "نام انبار", "نام انبار", false, Sortnumber++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", 2, 20));

                PreInvoiceSetting.Add(new Model.Data.PrintDATA.AdvancedPrintSetupDATA("ProductMainGroupName", "گروه اصلی", "گروه اصلی", false, Sortnumber++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", 2, 15));

                PreInvoiceSetting.Add(new Model.Data.PrintDATA.AdvancedPrintSetupDATA("ProductSubGroupName", "گروه فرعی", "گروه فرعی", false, Sortnumber++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", 2, 15));



                PreInvoiceSetting.Add(new Model.Data.PrintDATA.AdvancedPrintSetupDATA("ProductCode", "کد کالا", "کد کالا", true, Sortnumber++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", 2, 15));

                PreInvoiceSetting.Add(new Model.Data.PrintDATA.AdvancedPrintSetupDATA("ProductName", "نام کالا", "نام کالا", true, Sortnumber++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", 2, 20));

                PreInvoiceSetting.Add(new Model.Data.PrintDATA.AdvancedPrintSetupDATA("Few", "تعداد", "تعداد", true, Sortnumber++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", 2, 15));

                PreInvoiceSetting.Add(new Model.Data.PrintDATA.AdvancedPrintSetupDATA("UOMName", "نام واحد", "نام واحد", true, Sortnumber++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", 2, 15));

                PreInvoiceSetting.Add(new Model.Data.PrintDATA.AdvancedPrintSetupDATA("UnitMoadel", "واحد معادل", "واحد معادل", false, Sortnumber++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", 2, 20));


                PreInvoiceSetting.Add(new Model.Data.PrintDATA.AdvancedPrintSetupDATA("FewInUOM", "مقدار در واحد", "مقدار در واحد", false, Sortnumber++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", 2, 15));

                PreInvoiceSetting.Add(new Model.Data.PrintDATA.AdvancedPrintSetupDATA("BaseUOMName", "واحد سنجش", "واحد سنجش", false, Sortnumber++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", 2, 15));

                PreInvoiceSetting.Add(new Model.Data.PrintDATA.AdvancedPrintSetupDATA("JozPrice", "قیمت جزء", "قیمت جزء", false, Sortnumber++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", 2, 15));


                // The weight column joins the defaults only when the kit string contains one of
                // these three names. The same test hides the weight objects near the end.
                if (SplashForm._Kit.IndexOf("PakhsheSard") >= 0 ||
   SplashForm._Kit.IndexOf("PakhsheGarm") >= 0 ||
      SplashForm._Kit.IndexOf("Vazn") >= 0)
                {
                    PreInvoiceSetting.Add(new Model.Data.PrintDATA.AdvancedPrintSetupDATA("Vazn", "وزن", "وزن", false, Sortnumber++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", 2, 15));
                }
                PreInvoiceSetting.Add(new Model.Data.PrintDATA.AdvancedPrintSetupDATA("Price", "قیمت واحد", "قیمت واحد", true, Sortnumber++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", 2, 15));

                PreInvoiceSetting.Add(new Model.Data.PrintDATA.AdvancedPrintSetupDATA("SubTotalPrice", "جمع", "جمع", false, Sortnumber++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", 2, 15));

                PreInvoiceSetting.Add(new Model.Data.PrintDATA.AdvancedPrintSetupDATA("DiscountPercent", "درصد تخفیف", "درصد تخفیف", false, Sortnumber++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", 2, 10));

                PreInvoiceSetting.Add(new Model.Data.PrintDATA.AdvancedPrintSetupDATA("DiscountValue", "مبلغ تخفیف", "مبلغ تخفیف", false, Sortnumber++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", 2, 15));

                PreInvoiceSetting.Add(new Model.Data.PrintDATA.AdvancedPrintSetupDATA("Maliat", "مالیات", "مالیات", false, Sortnumber++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", 2, 15));

                PreInvoiceSetting.Add(new Model.Data.PrintDATA.AdvancedPrintSetupDATA("Avarez", "عوارض", "عوارض", false, Sortnumber++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", 2, 15));

                PreInvoiceSetting.Add(new Model.Data.PrintDATA.AdvancedPrintSetupDATA("TotalPrice", "جمع خالص", "جمع خالص", true, Sortnumber++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", 2, 25));



                PreInvoiceSetting.Add(new Model.Data.PrintDATA.AdvancedPrintSetupDATA("Description", "توضیحات", "توضیحات", true, Sortnumber++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", 2, 15));

                PreInvoiceSetting.Add(new Model.Data.PrintDATA.AdvancedPrintSetupDATA("Makan", "مکان", "مکان", false, Sortnumber++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", 2, 15));

            }



            // Columns are laid out right to left in list order. Each visible column is Pahna * 55
            // wide, its width plus a 40-unit gap is subtracted from the running PageContWidth, and
            // it starts at what remains. Example: from 10000, Pahna 8 gives width 440 and Left
            // 9520, and a next Pahna 15 gives width 825 and Left 8655.
            for (n = 0; n < PreInvoiceSetting.Count; n++)
            {
                // The value field is found by FieldName and its header label by FieldName plus
                // "1". For a visible column whose name does not give a FieldObject, nothing is
                // changed.
                fieldObject4 = section2.ReportObjects[PreInvoiceSetting[n].FieldName] as FieldObject;
                textObject122 = section2.ReportObjects[PreInvoiceSetting[n].FieldName + "1"] as TextObject;
                if (PreInvoiceSetting[n].Namayesh == true)
                {
                    if (fieldObject4 != null)
                    {


                        FontStyleByUser = System.Drawing.FontStyle.Regular;
                        if (PreInvoiceSetting[n].GhalamStyle.ToLower().IndexOf("bold") >= 0) { FontStyleByUser = System.Drawing.FontStyle.Bold; }
                        if (PreInvoiceSetting[n].GhalamStyle.ToLower().IndexOf("regular") >= 0) { FontStyleByUser = System.Drawing.FontStyle.Regular; }
                        if (PreInvoiceSetting[n].GhalamStyle.ToLower().IndexOf("italic") >= 0) { FontStyleByUser |= System.Drawing.FontStyle.Italic; }
                        if (PreInvoiceSetting[n].GhalamStyle.ToLower().IndexOf("strikeout") >= 0) { FontStyleByUser |= System.Drawing.FontStyle.Strikeout; }
                        if (PreInvoiceSetting[n].GhalamStyle.ToLower().IndexOf("underline") >= 0) { FontStyleByUser |= System.Drawing.FontStyle.Underline; }
                        font3 = new Font(PreInvoiceSetting[n].GhalamName, PreInvoiceSetting[n].GhalamSize, FontStyleByUser);
                        fieldObject4.ApplyFont(font3);

                        // JahateNamayesh values 1, 2 and 3 give left, center and right alignment.
                        // Any other value keeps the designed alignment.
                        switch (PreInvoiceSetting[n].JahateNamayesh)
                        {
                            case 1:
                                fieldObject4.ObjectFormat.HorizontalAlignment = Alignment.LeftAlign;
                                break;
                            case 2:
                                fieldObject4.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                                break;
                            case 3:
                                fieldObject4.ObjectFormat.HorizontalAlignment = Alignment.RightAlign;
                                break;
                        }

                        // Each column field is as tall as the detail section, using the row height
                        // set at the top, and sits at its top.
                        fieldObject4.Height = (section2.Height);
                        fieldObject4.Width = (PreInvoiceSetting[n].Pahna * 55);
                        PageContWidth -= fieldObject4.Width + (40);

                        fieldObject4.Top = 0;
                        // A negative remaining width means the column does not fit, so it and its
                        // label are hidden and the loop stops. The second loop below then hides
                        // the rest.
                        if (PageContWidth >= 0)
                        {
                            fieldObject4.Left = (PageContWidth);
                            // The header label copies the column's Left and width and shows
                            // OnvaneTitr centered, 385 units high. Its Top is the vertical middle
                            // of the title box.
                            textObject122.ApplyFont(font);
                            textObject122.Left = PageContWidth;
                            textObject122.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                            textObject122.Text = PreInvoiceSetting[n].OnvaneTitr;
                            textObject122.Width = fieldObject4.Width;
                            textObject122.Height = 7 * 55;
                            textObject122.Top = boxObject5.Top + (boxObject5.Bottom - boxObject5.Top) / 2;
                            nNamayesheghalam = n;
                            // Totals follow their columns. The quantity total takes the Few
                            // column's header position and font, and the weight total takes the
                            // Vazn column's field position and font.
                            if (PreInvoiceSetting[n].FieldName == "Few")
                            {

                                fieldObject77.ApplyFont(font3);
                                fieldObject77.Left = textObject122.Left;
                                fieldObject77.Width = textObject122.Width;
                                fieldObject77.ObjectFormat.HorizontalAlignment = fieldObject4.ObjectFormat.HorizontalAlignment;
                                fieldObject77.ObjectFormat.EnableSuppress = false;
                            }

                            else if (PreInvoiceSetting[n].FieldName == "Vazn")
                            {

                                fieldObject130.ApplyFont(font3);
                                fieldObject130.Left = fieldObject4.Left;
                                fieldObject130.Width = fieldObject4.Width;
                                fieldObject130.ObjectFormat.HorizontalAlignment = fieldObject4.ObjectFormat.HorizontalAlignment;
                                fieldObject130.ObjectFormat.EnableSuppress = false;
                            }
                            else if (PreInvoiceSetting[n].FieldName == "TotalPrice")
                            {
                                fieldObject75.Left = System.Math.Abs(textObject122.Left - 20);
                                fieldObject75.Width = textObject122.Width;
                                fieldObject75.ObjectFormat.EnableSuppress = false;
                                if ((textObject122.Left - fieldObject73.Width - 50) >= 0)
                                {
                                    fieldObject73.Left = (textObject122.Left - fieldObject73.Width - 50);
                                    fieldObject73.ObjectFormat.EnableSuppress = false;
                                }
                                else { fieldObject73.ObjectFormat.EnableSuppress = true; }

                                fieldObject75.ObjectFormat.EnableSuppress = false;
                                fieldObject75.Left = System.Math.Abs(textObject122.Left - 20);
                                fieldObject75.Width = fieldObject4.Width;
                                fieldObject210.ApplyFont(font3);
                                fieldObject210.Left = fieldObject4.Left;
                                fieldObject210.Width = fieldObject4.Width;
                                fieldObject210.ObjectFormat.HorizontalAlignment = fieldObject4.ObjectFormat.HorizontalAlignment;
                                fieldObject210.ObjectFormat.EnableSuppress = false;

                                fieldObject211.ApplyFont(font3);
                                fieldObject211.Left = fieldObject4.Left;
                                fieldObject211.Width = fieldObject4.Width;
                                fieldObject211.ObjectFormat.HorizontalAlignment = fieldObject4.ObjectFormat.HorizontalAlignment;
                                fieldObject211.ObjectFormat.EnableSuppress = false;

                                fieldObject212.ApplyFont(font3);
                                fieldObject212.Left = fieldObject4.Left;
                                fieldObject212.Width = fieldObject4.Width;
                                fieldObject212.ObjectFormat.HorizontalAlignment = fieldObject4.ObjectFormat.HorizontalAlignment;
                                fieldObject212.ObjectFormat.EnableSuppress = false;
                            }


                        }
                        else
                        {
                            fieldObject4.ObjectFormat.EnableSuppress = true;
                            textObject122.ObjectFormat.EnableSuppress = true;
                            break;

                        }
                        // With VerticalLine on, every placed column gets a left border, which acts
                        // as the divider between neighbouring columns.
                        if (m_SoftwareSettingDA.GetBoolByName("VerticalLine"))
                        {
                            fieldObject4.Border.LeftLineStyle = LineStyle.SingleLine;
                        }
                    }
                }
                else
                {
                    fieldObject4.ObjectFormat.EnableSuppress = true;
                    textObject122.ObjectFormat.EnableSuppress = true;
                }

            }
            // The last placed column is the leftmost one, so its left border is removed to leave
            // no line at the outer edge. If no column was placed, index 0 is used.
            fieldObject4 = section2.ReportObjects[PreInvoiceSetting[nNamayesheghalam].FieldName] as FieldObject;
            textObject122 = section2.ReportObjects[PreInvoiceSetting[nNamayesheghalam].FieldName + "1"] as TextObject;
            fieldObject4.Border.LeftLineStyle = LineStyle.NoLine;
            textObject122.Border.LeftLineStyle = LineStyle.NoLine;
            // After a full pass n equals the count, so this loop does nothing. After a break it
            // hides the column that did not fit and every later column whose field resolves.
            for (; n < PreInvoiceSetting.Count; n++)
            {
                fieldObject4 = section2.ReportObjects[PreInvoiceSetting[n].FieldName] as FieldObject;
                textObject122 = section2.ReportObjects[PreInvoiceSetting[n].FieldName + "1"] as TextObject;
                if (fieldObject4 != null)
                {

                    fieldObject4.ObjectFormat.EnableSuppress = true;
                    textObject122.ObjectFormat.EnableSuppress = true;

                }
            }

            #region DataBaseVariables
            new Telbelor.DA.DataBaseDA();
            System.Data.SqlClient.SqlConnection MyConnection = new SqlConnection();
            MyConnection.ConnectionString = SplashForm.ConStr;
            System.Data.SqlClient.SqlCommand sqlSelectCommand;
            // The header filter is appended to the header query. Both values travel as parameters,
            // with the type sent as a one-character string.
            string mySelectQuery = " Where dbo.PreInvoice.PreInvoiceType=@PreInvoiceType " +
                                  " AND dbo.PreInvoice.PreInvoiceId= @PreInvoiceId";
            // One typed DataSet collects all four result tables. Each query uses its own
            // connection, which is opened inside the try and closed when its using block ends.
            var PreInvoice_DataSet = new WinUI.Forms.DataSet.PreInvoice_DataSet();

            string strcon;
            strcon = SplashForm.ConStr;

            using (SqlConnection sqlcon = new SqlConnection(strcon))
            {
                using (sqlSelectCommand = new SqlCommand())
                {
                    sqlSelectCommand.Connection = sqlcon;
                    sqlSelectCommand.CommandType = CommandType.Text;
                    // The header row joins customer, user and status with inner joins, so a
                    // pre-invoice missing any of those rows returns nothing. The Vaseteh customer
                    // is a left join, and a missing one gives an empty VasetehName.
                    sqlSelectCommand.CommandText = " SELECT     " +
                    " dbo.PreInvoice.PreInvoiceId, dbo.PreInvoice.CustomerId, dbo.Status.StatusName,  " +
                    " dbo.Users.UserName, dbo.PreInvoice.PreInvoiceNumber, dbo.PreInvoice.PreInvoiceDate, dbo.PreInvoice.SubTotalPrice,  " +
                    " dbo.PreInvoice.TotalDiscount, dbo.PreInvoice.TotalCharge, dbo.PreInvoice.TotalPrice  " +
                    " ,  dbo.PreInvoice.TotalProduct, dbo.PreInvoice.Description, dbo.PreInvoice.TimeUser , ISNULL(Customer_1.FullName,'')" +
                    "  AS VasetehName,  dbo.PreInvoice.SumMaliat, dbo.PreInvoice.SumAvarez,dbo.PreInvoice.CustomerDiscount,dbo.PreInvoice.DiscountHajmi,  dbo.PreInvoice.DiscountNaghdi ,dbo.PreInvoice.CustomerDiscountPercent  " +
                    " FROM         dbo.PreInvoice INNER JOIN " +
                    "   dbo.Customer ON dbo.PreInvoice.CustomerId = dbo.Customer.CustomerId INNER JOIN  " +
                    "   dbo.Users ON dbo.PreInvoice.UserId = dbo.Users.UserId INNER JOIN " +
                    "   dbo.Status ON dbo.PreInvoice.StatusId = dbo.Status.StatusId LEFT OUTER JOIN  " +
                    "   dbo.Customer AS Customer_1 ON dbo.PreInvoice.VasetehId = Customer_1.CustomerId ";
                    sqlSelectCommand.CommandText = sqlSelectCommand.CommandText + mySelectQuery;

                    sqlSelectCommand.Parameters.Clear();
                    sqlSelectCommand.Parameters.AddWithValue("@PreInvoiceType", myPreInvoice.PreInvoiceType.ToString());
                    sqlSelectCommand.Parameters.AddWithValue("@PreInvoiceId", myPreInvoice.PreInvoiceId);

                    try
                    {
                        sqlcon.Open();
                        using (SqlDataAdapter sda = new SqlDataAdapter(sqlSelectCommand))
                        {
                            sda.SelectCommand = sqlSelectCommand;
                            // A CommandTimeout of 0 lets the query run with no time limit.
                            sda.SelectCommand.CommandTimeout = 0;


                            sda.Fill(PreInvoice_DataSet, "PreInvoiceDT");

                        }

                    }
                    catch (Exception ex)
                    {
                        // A failure in a query only shows its message in a right-to-left box; the
                        // method carries on, so the report can print with that table empty.
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);

                    }
                }
            }
            using (SqlConnection sqlcon = new SqlConnection(strcon))
            {
                using (sqlSelectCommand = new SqlCommand())
                {
                    sqlSelectCommand.Connection = sqlcon;
                    sqlSelectCommand.CommandType = CommandType.Text;
                    // Item rows are returned in PreInvoiceItemId order. JozPrice is Price divided
                    // by FewInUOM, kept to six decimals (Price 120000 and FewInUOM 12 give
                    // 10000.000000). TotalPrice is the row total plus Maliat and Avarez, with a
                    // missing value counted as 0, converted to a whole number.
                    sqlSelectCommand.CommandText = "SELECT     dbo.PreInvoiceItem.PreInvoiceItemId, dbo.PreInvoiceItem.PreInvoiceId, dbo.Anbar.AnbarName, dbo.Product.ProductName, dbo.PreInvoiceItem.ProductCode, UOM_1.UOMName AS BaseUOMName, dbo.UOM.UOMName, dbo.PreInvoiceItem.FewInUOM, dbo.PreInvoiceItem.Few, dbo.PreInvoiceItem.Price,  CONVERT(decimal(18, 6),dbo.PreInvoiceItem.Price / dbo.PreInvoiceItem.FewInUOM) AS JozPrice, dbo.PreInvoiceItem.Vazn,dbo.PreInvoiceItem.DiscountPercent, dbo.PreInvoiceItem.DiscountValue, dbo.PreInvoiceItem.SubTotalPrice,   cast((  dbo.PreInvoiceItem.TotalPrice  + ISNULL(dbo.PreInvoiceItem.Maliat, 0) + ISNULL(dbo.PreInvoiceItem.Avarez, 0)) as decimal(18,0)) AS TotalPrice , dbo.PreInvoiceItem.Description, dbo.ProductMainGroup.ProductMainGroupName,  dbo.ProductSubGroup.ProductSubGroupName,dbo.PreInvoiceItem.Maliat, dbo.PreInvoiceItem.Avarez,ISNULL(dbo.Product.Makan, '') AS Makan " +
                    " FROM         dbo.PreInvoiceItem INNER JOIN " +
                    "  dbo.Product_Anbar ON dbo.PreInvoiceItem.AnbarId = dbo.Product_Anbar.AnbarId AND   dbo.PreInvoiceItem.ProductId = dbo.Product_Anbar.ProductId INNER JOIN  " +
                    " dbo.Product ON dbo.Product_Anbar.ProductId = dbo.Product.ProductId INNER JOIN " +
                    "  dbo.Anbar ON dbo.Product_Anbar.AnbarId = dbo.Anbar.AnbarId INNER JOIN  " +
                    "dbo.UOM ON dbo.PreInvoiceItem.UOMId = dbo.UOM.UOMId INNER JOIN  " +
                    "dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN  " +
                    "dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId INNER JOIN  " +
                    "dbo.UOM AS UOM_1 ON dbo.PreInvoiceItem.BaseUOMId = UOM_1.UOMId" +
                    "  Where PreInvoiceItem.PreInvoiceId= @PreInvoiceId";
                    sqlSelectCommand.CommandText = sqlSelectCommand.CommandText + " Order By dbo.PreInvoiceItem.PreInvoiceItemId ";

                    sqlSelectCommand.Parameters.Clear();
                    sqlSelectCommand.Parameters.AddWithValue("@PreInvoiceId", myPreInvoice.PreInvoiceId);

                    try
                    {
                        sqlcon.Open();

                        using (SqlDataAdapter sda = new SqlDataAdapter(sqlSelectCommand))
                        {
                            sda.SelectCommand = sqlSelectCommand;
                            sda.SelectCommand.CommandTimeout = 0;
                            sda.Fill(PreInvoice_DataSet, "PreInvoiceItemDT");
                        }
                    }
                    catch (Exception ex)
                    {
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);

                    }
                }
            }

            // UnitMoadel is not selected by the query, so each item row gets it here and the typed
            // table must define the column. It is Few times FewInUOM, formatted by
            // m_CommonDA.FixedMyNumber, then two spaces and BaseUOMName. Example: Few 3 and
            // FewInUOM 12 give the number 36 before formatting.
            for (int i = 0; i < PreInvoice_DataSet.Tables["PreInvoiceItemDT"].Rows.Count; i++)
            {
                PreInvoice_DataSet.Tables["PreInvoiceItemDT"].Rows[i]["UnitMoadel"] = m_CommonDA.FixedMyNumber((Convert.ToDecimal(PreInvoice_DataSet.Tables["PreInvoiceItemDT"].Rows[i]["Few"]) * Convert.ToDecimal(PreInvoice_DataSet.Tables["PreInvoiceItemDT"].Rows[i]["FewInUOM"])).ToString()) + "  " + Convert.ToString(PreInvoice_DataSet.Tables["PreInvoiceItemDT"].Rows[i]["BaseUOMName"]);

            }


            using (SqlConnection sqlcon = new SqlConnection(strcon))
            {
                using (sqlSelectCommand = new SqlCommand())
                {
                    sqlSelectCommand.Connection = sqlcon;
                    sqlSelectCommand.CommandType = CommandType.Text;
                    // The customer row comes from an inner join with CustomerMandehAll, so a
                    // customer with no row there loads no customer data. The name is the first and
                    // last name joined by a space.
                    sqlSelectCommand.CommandText = "SELECT  TOP (100) PERCENT dbo.Customer.CustomerId, " +
                     " dbo.Customer.FirstName+' '+ dbo.Customer.LastName AS CustomerName, dbo.Customer.CustomerCode, dbo.Customer.AliasName, dbo.Customer.Address,  " +
                     " dbo.Customer.OfficeTel, dbo.Customer.OfficeMobile, dbo.Customer.FaxNo, dbo.Customer.EconomicCode,  " +
                     " dbo.Customer.NationCode, dbo.Customer.Email,  " +
                     " dbo.Customer.WebSite , dbo.CustomerMandehAll.Mandeh , dbo.Customer.TakhfifPersent " +
                     " FROM         dbo.Customer INNER JOIN " +
                     "  dbo.CustomerMandehAll ON dbo.Customer.CustomerId = dbo.CustomerMandehAll.CustomerId  " +
                     " Where dbo.Customer.CustomerId=@CustomerId";
                    sqlSelectCommand.CommandText = sqlSelectCommand.CommandText + " Order By dbo.Customer.CustomerId ";

                    sqlSelectCommand.Parameters.Clear();
                    sqlSelectCommand.Parameters.AddWithValue("@CustomerId", myPreInvoice.CustomerId);

                    try
                    {
                        sqlcon.Open();

                        using (SqlDataAdapter sda = new SqlDataAdapter(sqlSelectCommand))
                        {
                            sda.SelectCommand = sqlSelectCommand;
                            sda.SelectCommand.CommandTimeout = 0;
                            sda.Fill(PreInvoice_DataSet, "CustomerDT");
                        }
                    }
                    catch (Exception ex)
                    {
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);

                    }
                }
            }

            ////////////////////////////////////Arm////////////////////////////// 

            using (SqlConnection sqlcon = new SqlConnection(strcon))
            {
                using (sqlSelectCommand = new SqlCommand())
                {
                    sqlSelectCommand.Connection = sqlcon;
                    sqlSelectCommand.CommandType = CommandType.Text;
                    // The Arm data is loaded with no filter, taking every row of InvoiceArm into
                    // its own table.
                    sqlSelectCommand.CommandText = " SELECT     InvoiceArm As Arm FROM         dbo.InvoiceArm";
                    sqlSelectCommand.Parameters.Clear();

                    try
                    {
                        sqlcon.Open();

                        using (SqlDataAdapter sda = new SqlDataAdapter(sqlSelectCommand))
                        {
                            sda.SelectCommand = sqlSelectCommand;
                            sda.SelectCommand.CommandTimeout = 0;
                            sda.Fill(PreInvoice_DataSet, "PreInvoiceArmDT");
                        }
                    }
                    catch (Exception ex)
                    {
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);

                    }
                }
            }
            #endregion
            // The data source is bound only after all tables are filled and the layout is done,
            // and the parameters are set after binding.
            PreInvoice_CrystalReport1_1.SetDataSource(PreInvoice_DataSet);



            // Title, caption and comment texts come from print settings, and InvoiceType receives
            // the title chosen from the pre-invoice type earlier. The second comment is read
            // through GetStringBigByName, unlike the other texts.
            PreInvoice_CrystalReport1_1.SetParameterValue("Sarbarg1", m_InvoicePrintSettingDA.GetStringLowByName("SarTitrOne"));
            PreInvoice_CrystalReport1_1.SetParameterValue("Sarbarg2", m_InvoicePrintSettingDA.GetStringLowByName("SarTitrTwo"));
            PreInvoice_CrystalReport1_1.SetParameterValue("InvoiceType", mmmtitle);
            PreInvoice_CrystalReport1_1.SetParameterValue("TarafHesabTitle", m_InvoicePrintSettingDA.GetStringLowByName("TitleOfCustomer"));
            PreInvoice_CrystalReport1_1.SetParameterValue("CurencyText", m_InvoicePrintSettingDA.GetStringLowByName("UnitMali"));
            PreInvoice_CrystalReport1_1.SetParameterValue("VasetehTitle", m_InvoicePrintSettingDA.GetStringLowByName("TitleOfVaseteh"));
            PreInvoice_CrystalReport1_1.SetParameterValue("MohreKharidar", m_InvoicePrintSettingDA.GetStringLowByName("TitleOfKharidEmza"));
            PreInvoice_CrystalReport1_1.SetParameterValue("MohreForoshandeh", m_InvoicePrintSettingDA.GetStringLowByName("TitleOfForoshEmza"));
            PreInvoice_CrystalReport1_1.SetParameterValue("SaderKonandeh", m_InvoicePrintSettingDA.GetStringLowByName("TitleOfUser"));
            PreInvoice_CrystalReport1_1.SetParameterValue("Tozihate1", m_InvoicePrintSettingDA.GetStringLowByName("PishCommentOne"));
            PreInvoice_CrystalReport1_1.SetParameterValue("Tozihate2", m_InvoicePrintSettingDA.GetStringBigByName("PishCommentTwo"));
            string DiscountTextInPreInvoice = m_InvoicePrintSettingDA.GetStringLowByName("DiscountTextInPreInvoice");
            bool ShowCustomerPercentDiscountInPreInvoice = m_InvoicePrintSettingDA.GetBoolByName("ShowCustomerPercentDiscountInPreInvoice");
            PreInvoice_CrystalReport1_1.SetParameterValue("DiscountTextInPreInvoice", DiscountTextInPreInvoice);
            PreInvoice_CrystalReport1_1.SetParameterValue("ShowCustomerPercentDiscountInPreInvoice", ShowCustomerPercentDiscountInPreInvoice);

            // An empty volume discount caption is replaced by a fixed default text and saved, so
            // later prints read it directly.
            string DiscountHajmiInPreInvoice = m_InvoicePrintSettingDA.GetStringLowByName("DiscountHajmiInPreInvoice");
            if (DiscountHajmiInPreInvoice == "")
            {
                DiscountHajmiInPreInvoice = "تخفیف حجمی";
                m_InvoicePrintSettingDA.UpdateStringLow("DiscountHajmiInPreInvoice", DiscountHajmiInPreInvoice);
            }
            bool UseDiscountHajmiInPreInvoice = m_InvoicePrintSettingDA.GetBoolByName("UseDiscountHajmiInPreInvoice");
            PreInvoice_CrystalReport1_1.SetParameterValue("DiscountHajmiInPreInvoice", DiscountHajmiInPreInvoice);
            PreInvoice_CrystalReport1_1.SetParameterValue("UseDiscountHajmiInPreInvoice", UseDiscountHajmiInPreInvoice);



            // When the kit string contains none of the three names, the weight header label,
            // weight column and weight total are all hidden. This matches the default column list,
            // which leaves the weight column out under the same test.
            if (SplashForm._Kit.IndexOf("PakhsheSard") < 0 &&
   SplashForm._Kit.IndexOf("PakhsheGarm") < 0 &&
      SplashForm._Kit.IndexOf("Vazn") < 0)
            {
                TextObject textObject = section.ReportObjects["Vazn1"] as TextObject;
                FieldObject fieldObject = section2.ReportObjects["Vazn"] as FieldObject;

                textObject.ObjectFormat.EnableSuppress = true;
                fieldObject.ObjectFormat.EnableSuppress = true;
                fieldObject130.ObjectFormat.EnableSuppress = true;

            }


            // Keeps the stamp footer section from forcing a page break after itself.
            PreInvoice_CrystalReport1_1.GroupFooterSectionMohr.SectionFormat.EnableNewPageAfter = false;



            try
            {
                // Prints one uncollated copy with start and end pages 0, which Crystal treats as
                // all pages. The report is then closed and disposed, followed by a forced
                // collection that waits for finalizers.
                PreInvoice_CrystalReport1_1.PrintToPrinter(1, false, 0, 0);
                PreInvoice_CrystalReport1_1.Close();

                PreInvoice_CrystalReport1_1.Dispose();

                GC.Collect();
                GC.WaitForPendingFinalizers();
            }
            catch (Exception ex)
            {
                // Any print failure is shown as a plain message box with the exception text.
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
            finally
            {
                // Only the local reference is cleared here; the DataSet itself is not disposed.
                PreInvoice_DataSet = null;
            }
        }
    }
}
