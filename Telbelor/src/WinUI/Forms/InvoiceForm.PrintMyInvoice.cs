/*
 * Builds one invoice printout with Crystal Reports and sends it straight to the printer, with no
 * preview. PrintMyInvoice first reads stored software, print and per-machine settings through the
 * form's data-access fields. It uses them to pick the printer and paper, set margins, fonts,
 * colors and visibility, and move each report object relative to the page content width. It then
 * lays out the item columns from a per-user column list, or from a built-in default list when none
 * is saved, shrinking a running width from the right edge as each column is placed. Only after the
 * layout is finished does it query SQL Server into a typed dataset, fill blank cells, bind the
 * dataset, set the report parameters and hide the columns the kit string does not enable. The
 * static SplashForm._Kit string gates many optional columns and sections throughout, so the same
 * settings can print differently under another kit.
 */
#region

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
using CrystalDecisions.CrystalReports.Engine;
using Telbelor.DA;
using Telbelor.DA.PrintDA;
using Telbelor.Model;
using Telbelor.Model.Data.PrintDATA;
using Telbelor.Model.DTO;
using Telbelor.WinUI.Forms.ReportsForm;
using Telbelor.WinUI.Forms.DataSet;
using CrystalDecisions.Shared;

#endregion

namespace Telbelor.WinUI.Forms;

public partial class InvoiceForm : Form
{
    
    
    /// <summary>
    /// Prints the invoice identified by myInvoice.InvoiceId and myInvoice.InvoiceType, and uses
    /// myInvoice.CustomerId for the customer query. Passing false for _ShowEndMandehInPrint hides
    /// the balance footer even when the net-total column would show it. After the queries, an
    /// invoice with no item rows shows a message and the method returns without printing. Only
    /// exceptions from the print call are caught and shown; exceptions raised during layout or the
    /// queries are not caught here.
    /// </summary>
    private void PrintMyInvoice(InvoiceData myInvoice, bool _ShowEndMandehInPrint)
    {
  
        // The per-machine settings accessor is created on first use and kept in the field, so
        // later prints on the same form reuse the same instance.
        if (m_MyPcDefaultDA == null) m_MyPcDefaultDA = new MyPcDefaultDA();

        // A new report object is built for every print and is disposed after a successful print.
        // The three sections are fetched by their designer names: Section2 holds the header
        // objects, Section3 holds the detail objects placed below, and Section4 is the footer that
        // is hidden for some kit and invoice type combinations near the end.
        Invoice1_CrystalReport myReport = new();
        Section ReportHeaderSection = myReport.ReportDefinition.Sections["Section2"];
        Section DetailSection = myReport.ReportDefinition.Sections["Section3"];
        Section ReportFooterSection1 = myReport.ReportDefinition.Sections["Section4"];

        FieldObject myFieldObj;

        int heightPhysical;
        
        // RowHeight is stored as a whole number of 55-twip steps. It sets the height of the detail
        // section, and that height is copied to every item column placed later.
        heightPhysical = m_SoftwareSettingDA.GetIdByName("RowHeight");
        // A stored value of 0 is treated as unset. The default is written back, so the next print
        // reads it from storage.
        if (heightPhysical == 0)
        {
            
            heightPhysical = 7;
            
            m_SoftwareSettingDA.UpdateId("RowHeight", heightPhysical);
            
            
        }
        
        // Stored heights are counted in steps of 55 twips. The default of 7 gives a row of 7 × 55
        // = 385 twips, and the detail section is set 20 twips shorter, at 365.
        heightPhysical = heightPhysical * 55;
        DetailSection.Height = heightPhysical - 20;

        LineObject myLineObj;
        TextObject myTextObj;
        BoxObject myBoxObj;

        // A new PrinterSettings object starts out on the Windows default printer, and it is read
        // only when this machine has no stored printer. The PrintDocument is used only to list the
        // paper sizes of the chosen printer.
        PrinterSettings settings = new();
        PrintDocument doc = new();
        string defaultPrinterName = "";
        string defaultPaperSize = "";
        
        // Printer and paper are stored per machine, keyed by the trimmed, lower-cased host name.
        // On first use, Windows' default printer and its default paper are read and saved for this
        // host.
        defaultPrinterName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "DefaultPrinterName");
        defaultPaperSize = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "DefaultPaperSize");
        // The stored paper name is replaced only together with an empty printer name. A stored
        // printer with an empty paper name keeps the empty paper name, and the paper loop then
        // finds no match.
        if (defaultPrinterName == "")
        {
            defaultPrinterName = settings.DefaultPageSettings.PrinterSettings.PrinterName;
            
            // The host name is computed again for each call in the same way, so the key used to
            // save the values is the key used to read them on the same machine.
            m_MyPcDefaultDA.UpdateString(Dns.GetHostName().Trim().ToLower(), "DefaultPrinterName", defaultPrinterName);
            
            // The paper name is read from the same default settings as the printer name, so the
            // saved printer and saved paper come from one source.
            defaultPaperSize = settings.DefaultPageSettings.PaperSize.PaperName;
            
            m_MyPcDefaultDA.UpdateString(Dns.GetHostName().Trim().ToLower(), "DefaultPaperSize", defaultPaperSize);
        }

        // Assigning the printer name here, before the paper loop, makes
        // doc.PrinterSettings.PaperSizes list the papers of the stored printer rather than those
        // of the Windows default printer.
        doc.PrinterSettings.PrinterName = defaultPrinterName;

        // The report prints to the same printer whose paper list is searched below.
        myReport.PrintOptions.PrinterName = defaultPrinterName;
        PageMargins Margin = new();
        // The top and bottom margins have no fixed base and use the stored values directly in
        // 55-twip steps. A setting of 3 gives 165 twips, and a setting of 0 gives no margin at
        // all.
        Margin.topMargin = m_SoftwareSettingDA.GetIdByName("TopMargin") * 55;

        // Both side margins start at 275 twips, and the right margin adds the stored setting in
        // 55-twip steps. For example, a setting of 2 gives 275 + 110 = 385.
        Margin.rightMargin = 275 + m_SoftwareSettingDA.GetIdByName("RightMargin") * 55;
        Margin.leftMargin = 275;
        Margin.bottomMargin = m_SoftwareSettingDA.GetIdByName("BottomHeight") * 55;
        myReport.PrintOptions.ApplyPageMargins(Margin);

        int j, PSize;

        // Only the first paper whose name matches the stored one is applied. If no printer paper
        // matches, the report keeps the paper size it was designed with.
        for (j = 0; j < doc.PrinterSettings.PaperSizes.Count; j++)
        {
            // PSize is reset on every pass but is used only inside the match branch.
            PSize = 0;
            if (doc.PrinterSettings.PaperSizes[j].PaperName == defaultPaperSize)
            {
                // The matched paper's raw kind (RawKind) is cast straight to the Crystal paper
                // size.
                PSize = Convert.ToInt32(doc.PrinterSettings.PaperSizes[j].RawKind);
                myReport.PrintOptions.PaperSize = (CrystalDecisions.Shared.PaperSize)PSize;

                break;
            }
        }

        // No stored setting affects the paper source. The tray is left to the printer.
        myReport.PrintOptions.PaperSource = CrystalDecisions.Shared.PaperSource.Auto;


        // The orientation is set before the content width is read, so landscape gives a wider
        // layout for every column below.
        if (m_SoftwareSettingDA.GetBoolByName("Landscape") == false)
            myReport.PrintOptions.PaperOrientation = PaperOrientation.Portrait;
        else
            myReport.PrintOptions.PaperOrientation = PaperOrientation.Landscape;

        // This is read after the margins and orientation are applied, because every horizontal
        // position below is computed from this content width.
        int Pagewidth = myReport.PrintOptions.PageContentWidth;


        BlobFieldObject myBlobFieldObject;


        // The logo image is pinned 10 twips inside the right edge of the content width. For
        // example, a width of 10000 and an image 1500 wide give Left = 8490. When the HasArm print
        // setting is false the image is hidden, but its position is still computed.
        myBlobFieldObject = ReportHeaderSection.ReportObjects["Arm2"] as BlobFieldObject;
        myBlobFieldObject.Left = Pagewidth - myBlobFieldObject.Width - 10;
        myBlobFieldObject.ObjectFormat.EnableSuppress = !m_InvoicePrintSettingDA.GetBoolByName("HasArm");
        // The first header title is centered below. A report parameter with the same name,
        // Sarbarg1, is set from the SarTitrOne setting after the data source is bound.
        myFieldObj = (ReportHeaderSection.ReportObjects["Sarbarg1"] as FieldObject)!;

        // This centers the title in the content width. For example, a page of 10000 and a field of
        // 4000 give Left = 3000. A field wider than the page is pinned to 0 instead of getting a
        // negative Left.
        if ((Pagewidth - myFieldObj.Width) / 2 >= 0)
            myFieldObj.Left = (Pagewidth - myFieldObj.Width) / 2;
        else
            myFieldObj.Left = 0;

        myFieldObj.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
        // Colors are stored as 32-bit ARGB integers and turned back into a Color with
        // Color.FromArgb.
        myFieldObj.Color = Color.FromArgb(m_InvoicePrintSettingDA.GetIdByName("SarTitrOneColorCode"));
        FontStyle MyStyle = FontStyle.Regular;

        // The style text is matched as substrings. "bold" sets Bold, "regular" then resets it to
        // Regular, and italic, strikeout and underline are added on top. So "Bold, Italic" gives
        // Bold|Italic, but any text containing "regular" drops the bold.
        if (m_InvoicePrintSettingDA.GetStringLowByName("SarTitrOneFontStyle").ToLower().IndexOf("bold") >= 0)
            MyStyle = FontStyle.Bold;

        if (m_InvoicePrintSettingDA.GetStringLowByName("SarTitrOneFontStyle").ToLower().IndexOf("regular") >= 0)
            MyStyle = FontStyle.Regular;

        if (m_InvoicePrintSettingDA.GetStringLowByName("SarTitrOneFontStyle").ToLower().IndexOf("italic") >= 0)
            MyStyle |= FontStyle.Italic;

        if (m_InvoicePrintSettingDA.GetStringLowByName("SarTitrOneFontStyle").ToLower().IndexOf("strikeout") >= 0)
            MyStyle |= FontStyle.Strikeout;

        if (m_InvoicePrintSettingDA.GetStringLowByName("SarTitrOneFontStyle").ToLower().IndexOf("underline") >= 0)
            MyStyle |= FontStyle.Underline;

        // Unlike the description, intermediary and driver fonts further down, this font has no
        // fallback. The stored name and size go straight to the Font constructor.
        Font myFont = new(
            m_InvoicePrintSettingDA.GetStringLowByName("SarTitrOneFontName"),
            m_InvoicePrintSettingDA.GetFloatByName("SarTitrOneFontSize"), MyStyle);
        myFieldObj.ApplyFont(myFont);
        int reportTitrHeight;
        // ReportTitrHeight follows the same read, default-on-zero and save pattern as RowHeight.
        // Its default of 20 steps gives 20 × 55 = 1100 twips.
        reportTitrHeight = m_SoftwareSettingDA.GetIdByName("ReportTitrHeight");
        if (reportTitrHeight == 0)
        {
            reportTitrHeight = 20;
            
            m_SoftwareSettingDA.UpdateId("ReportTitrHeight", reportTitrHeight);
            
            
        }
        
        // This reads the setting again rather than using reportTitrHeight. It gives the same
        // value, because a zero was already replaced and saved above.
        myFieldObj.Height = m_SoftwareSettingDA.GetIdByName("ReportTitrHeight") * 55;

        // The second title repeats the first title's centering, style parsing and height, using
        // the SarTitrTwo keys for its font and color.
        myFieldObj = ReportHeaderSection.ReportObjects["Sarbarg2"] as FieldObject;
        if ((Pagewidth - myFieldObj!.Width) / 2 >= 0)
            myFieldObj.Left = (Pagewidth - myFieldObj.Width) / 2;
        else
            myFieldObj.Left = 0;

        myFieldObj.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
        myFieldObj.Color = Color.FromArgb(m_InvoicePrintSettingDA.GetIdByName("SarTitrTwoColorCode"));


        MyStyle = FontStyle.Regular;

        if (m_InvoicePrintSettingDA.GetStringLowByName("SarTitrTwoFontStyle").ToLower().IndexOf("bold") >= 0)
            MyStyle = FontStyle.Bold;

        if (m_InvoicePrintSettingDA.GetStringLowByName("SarTitrTwoFontStyle").ToLower().IndexOf("regular") >= 0)
            MyStyle = FontStyle.Regular;

        if (m_InvoicePrintSettingDA.GetStringLowByName("SarTitrTwoFontStyle").ToLower().IndexOf("italic") >= 0)
            MyStyle |= FontStyle.Italic;

        if (m_InvoicePrintSettingDA.GetStringLowByName("SarTitrTwoFontStyle").ToLower().IndexOf("strikeout") >= 0)
            MyStyle |= FontStyle.Strikeout;

        if (m_InvoicePrintSettingDA.GetStringLowByName("SarTitrTwoFontStyle").ToLower().IndexOf("underline") >= 0)
            MyStyle |= FontStyle.Underline;

        myFont = new Font(m_InvoicePrintSettingDA.GetStringLowByName("SarTitrTwoFontName"),
            m_InvoicePrintSettingDA.GetFloatByName("SarTitrTwoFontSize"), MyStyle);
        myFieldObj.ApplyFont(myFont);

        // Both titles read the same ReportTitrHeight setting, so they always have the same height.
        myFieldObj.Height = m_SoftwareSettingDA.GetIdByName("ReportTitrHeight") * 55;
        
        
        

        myFieldObj = ReportHeaderSection.ReportObjects["InvoiceNumber1"] as FieldObject;
        TextObject myTextObject = ReportHeaderSection.ReportObjects["Text_InvoiceNumber"] as TextObject;
        // Each header value and its caption share one suppress flag. The value's flag comes from
        // the setting, and the caption copies it, so the pair is always shown or hidden together.
        // The date, time and document-number pairs below follow the same rule, each with its own
        // setting.
        myFieldObj.ObjectFormat.EnableSuppress = !m_InvoicePrintSettingDA.GetBoolByName("InvoiceNumberShow");
        myTextObject!.ObjectFormat.EnableSuppress = myFieldObj!.ObjectFormat.EnableSuppress;

        myFieldObj = ReportHeaderSection.ReportObjects["InvoiceDateTime1"] as FieldObject;
        myTextObject = ReportHeaderSection.ReportObjects["Text_InvoiceDate"] as TextObject;
        myFieldObj!.ObjectFormat.EnableSuppress = !m_InvoicePrintSettingDA.GetBoolByName("InvoiceDateShow");
        myTextObject!.ObjectFormat.EnableSuppress = myFieldObj!.ObjectFormat.EnableSuppress;


        myFieldObj = ReportHeaderSection.ReportObjects["TimeUser1"] as FieldObject;
        myTextObject = ReportHeaderSection.ReportObjects["Text_InvoiceTime"] as TextObject;
        myFieldObj!.ObjectFormat.EnableSuppress = !m_InvoicePrintSettingDA.GetBoolByName("InvoiceHourShow");
        myTextObject!.ObjectFormat.EnableSuppress = myFieldObj!.ObjectFormat.EnableSuppress;


        myFieldObj = ReportHeaderSection.ReportObjects["SanadNumber1"] as FieldObject;
        myTextObject = ReportHeaderSection.ReportObjects["Text_SanadNumber"] as TextObject;
        myFieldObj!.ObjectFormat.EnableSuppress = !m_InvoicePrintSettingDA.GetBoolByName("InvoiceSanadShow");
        myTextObject!.ObjectFormat.EnableSuppress = myFieldObj!.ObjectFormat.EnableSuppress;

        // The settlement-deadline pair in the header follows the MohlatTasviyeh setting. This is
        // separate from the NahveTasviyeh setting, which controls the payment-method footer
        // further down.
        myFieldObj = ReportHeaderSection.ReportObjects["TasviyehDate1"] as FieldObject;
        myTextObject = ReportHeaderSection.ReportObjects["MohlatTasviyehText"] as TextObject;
        myFieldObj!.ObjectFormat.EnableSuppress = !m_InvoicePrintSettingDA.GetBoolByName("MohlatTasviyeh");
        myTextObject!.ObjectFormat.EnableSuppress = myFieldObj!.ObjectFormat.EnableSuppress;

        // The invoice type heading is centered like the titles and styled from the InvoiceText
        // settings. The title text chosen below from the invoice type letter is passed to the
        // report as the InvoiceType parameter.
        myFieldObj = ReportHeaderSection.ReportObjects["InvoiceType1"] as FieldObject;

        if ((Pagewidth - myFieldObj!.Width) / 2 >= 0)
            myFieldObj.Left = (Pagewidth - myFieldObj.Width) / 2;
        else
            myFieldObj.Left = 0;

        myFieldObj.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
        myFieldObj.Color = Color.FromArgb(m_InvoicePrintSettingDA.GetIdByName("InvoiceTextColorCode"));

        MyStyle = FontStyle.Regular;

        if (m_InvoicePrintSettingDA.GetStringLowByName("InvoiceTextFontStyle").ToLower().IndexOf("bold") >= 0)
            MyStyle = FontStyle.Bold;

        if (m_InvoicePrintSettingDA.GetStringLowByName("InvoiceTextFontStyle").ToLower().IndexOf("regular") >= 0)
            MyStyle = FontStyle.Regular;

        if (m_InvoicePrintSettingDA.GetStringLowByName("InvoiceTextFontStyle").ToLower().IndexOf("italic") >= 0)
            MyStyle |= FontStyle.Italic;

        if (m_InvoicePrintSettingDA.GetStringLowByName("InvoiceTextFontStyle").ToLower().IndexOf("strikeout") >= 0)
            MyStyle |= FontStyle.Strikeout;

        if (m_InvoicePrintSettingDA.GetStringLowByName("InvoiceTextFontStyle").ToLower().IndexOf("underline") >= 0)
            MyStyle |= FontStyle.Underline;

        myFont = new Font(m_InvoicePrintSettingDA.GetStringLowByName("InvoiceTextFontName"),
            m_InvoicePrintSettingDA.GetFloatByName("InvoiceTextFontSize"), MyStyle);
        myFieldObj.ApplyFont(myFont);

        // Title stays empty for any type letter not handled in the switch. It is passed as the
        // InvoiceType parameter, and near the end it also decides whether the consumer-price
        // profit footer may show.
        string Title = "";

        switch (myInvoice.InvoiceType)
        {
            case 'F':
                Title = m_InvoicePrintSettingDA.GetStringLowByName("TitleOfForosh");
                break;
            case 'K':
                Title = m_InvoicePrintSettingDA.GetStringLowByName("TitleOfKharid");
                break;
            case 'X':
                Title = m_InvoicePrintSettingDA.GetStringLowByName("TitleOfBarKharid");

                break;
            case 'Y':
                Title = m_InvoicePrintSettingDA.GetStringLowByName("TitleOfBarForosh");
                break;
            case 'Z':
                Title = m_InvoicePrintSettingDA.GetStringLowByName("TitleOfZaye");

                break;
            case 'Q':
                Title = m_InvoicePrintSettingDA.GetStringLowByName("TitleOfMasrafi");

                break;
            case 'R':
                Title = m_InvoicePrintSettingDA.GetStringLowByName("TitleOfRest");

                break;
        }

        // The customer line is chained leftward from the right edge. Each caption sits 50 twips
        // left of the previous field, and its value sits directly left of the caption. Anything
        // that would start before 0 is hidden instead of clipped.
        myFieldObj = (ReportHeaderSection.ReportObjects["Tarafhesab1"] as FieldObject)!;


        // The customer field sits flush against the right edge with no gap. If it is wider than
        // the page it is hidden, and its designer Left stays in place as the anchor for the code
        // caption.
        if (Pagewidth - myFieldObj.Width >= 0)
            myFieldObj.Left = Pagewidth - myFieldObj.Width;
        else
            myFieldObj.ObjectFormat.EnableSuppress = true;

        FieldObject myPrevFieldObj;

        myPrevFieldObj = myFieldObj;
        myTextObject = ReportHeaderSection.ReportObjects["Text_Code"] as TextObject;
        myFieldObj = ReportHeaderSection.ReportObjects["CustomerCode1"] as FieldObject;
        if (m_InvoicePrintSettingDA.GetBoolByName("CustomerCodeShow"))
        {
            // For example, with a content width of 10000 and a customer field 3000 wide, the field
            // starts at 7000. A code caption 800 wide then starts at 7000 − 800 − 50 = 6150, and a
            // code value 1500 wide starts at 6150 − 1500 = 4650.
            if (myPrevFieldObj.Left - myTextObject!.Width - 50 >= 0)
                myTextObject.Left = myPrevFieldObj.Left - myTextObject.Width - 50;
            else
                myTextObject.ObjectFormat.EnableSuppress = true;

            if (myTextObject.Left - myFieldObj!.Width >= 0)
                myFieldObj.Left = myTextObject.Left - myFieldObj.Width;
            else
                myFieldObj.ObjectFormat.EnableSuppress = true;
        }
        else
        {
            // When the code is turned off, both pieces are hidden and keep their designer
            // positions.
            myTextObject!.ObjectFormat.EnableSuppress = true;

            myFieldObj!.ObjectFormat.EnableSuppress = true;
        }

        myTextObject = ReportHeaderSection.ReportObjects["Text_Tel"] as TextObject;
        myFieldObj = ReportHeaderSection.ReportObjects["OfficeTel1"] as FieldObject;
        if (m_InvoicePrintSettingDA.GetBoolByName("CustomerTelShow"))
        {
            // The telephone starts a second line, flush against the right edge with no 50-twip
            // gap, unlike the customer line above.
            if (Pagewidth - myTextObject!.Width >= 0)
                myTextObject.Left = Pagewidth - myTextObject.Width;
            else
                myTextObject.ObjectFormat.EnableSuppress = true;

            if (myTextObject.Left - myFieldObj!.Width >= 0)
                myFieldObj.Left = myTextObject.Left - myFieldObj.Width;
            else
                myFieldObj.ObjectFormat.EnableSuppress = true;
        }
        else
        {
            myTextObject!.ObjectFormat.EnableSuppress = true;

            myFieldObj!.ObjectFormat.EnableSuppress = true;
        }


        // The chain continues from the telephone field's Left even when that field was hidden, so
        // hiding it does not shift the mobile, fax or alias fields.
        myPrevFieldObj = myFieldObj;
        myTextObject = ReportHeaderSection.ReportObjects["Text_Mobile"] as TextObject;
        myFieldObj = ReportHeaderSection.ReportObjects["OfficeMobile1"] as FieldObject;
        if (m_InvoicePrintSettingDA.GetBoolByName("CustomerMobileShow"))
        {
            // The mobile caption is chained from the telephone value with no gap, and the mobile
            // value sits directly left of its caption.
            if (myPrevFieldObj!.Left - myTextObject!.Width >= 0)
                myTextObject.Left = myPrevFieldObj.Left - myTextObject.Width;
            else
                myTextObject.ObjectFormat.EnableSuppress = true;

            if (myTextObject.Left - myFieldObj!.Width >= 0)
                myFieldObj.Left = myTextObject.Left - myFieldObj.Width;
            else
                myFieldObj.ObjectFormat.EnableSuppress = true;
        }
        else
        {
            myTextObject!.ObjectFormat.EnableSuppress = true;

            myFieldObj!.ObjectFormat.EnableSuppress = true;
        }

        myPrevFieldObj = myFieldObj;
        myTextObject = ReportHeaderSection.ReportObjects["Text_Fax"] as TextObject;
        myFieldObj = ReportHeaderSection.ReportObjects["FaxNo1"] as FieldObject;
        if (m_InvoicePrintSettingDA.GetBoolByName("CustomerFaxNoShow"))
        {
            // Fax continues the chain from the mobile value in the same way, including when the
            // mobile pieces were hidden.
            if (myPrevFieldObj!.Left - myTextObject!.Width >= 0)
                myTextObject.Left = myPrevFieldObj.Left - myTextObject.Width;
            else
                myTextObject.ObjectFormat.EnableSuppress = true;

            if (myTextObject.Left - myFieldObj!.Width >= 0)
                myFieldObj.Left = myTextObject.Left - myFieldObj.Width;
            else
                myFieldObj.ObjectFormat.EnableSuppress = true;
        }
        else
        {
            myTextObject!.ObjectFormat.EnableSuppress = true;

            myFieldObj!.ObjectFormat.EnableSuppress = true;
        }

        myPrevFieldObj = myFieldObj;
        myTextObject = ReportHeaderSection.ReportObjects["Text_Alias"] as TextObject;
        myFieldObj = ReportHeaderSection.ReportObjects["AliasName1"] as FieldObject;
        if (m_InvoicePrintSettingDA.GetBoolByName("CustomerAliasShow"))
        {
            // A non-blank stored caption replaces the designer text of the alias caption, and a
            // blank one keeps the designer text. The stored value is read twice, once to test it
            // and once to assign it.
            if (m_InvoicePrintSettingDA.GetStringLowByName("TileOfAliasName").Trim() != "")
                myTextObject!.Text = m_InvoicePrintSettingDA.GetStringLowByName("TileOfAliasName").Trim();

            if (myPrevFieldObj!.Left - myTextObject!.Width >= 0)
                myTextObject.Left = myPrevFieldObj.Left - myTextObject.Width;
            else
                myTextObject.ObjectFormat.EnableSuppress = true;


            // The alias value starts at the left edge and fills whatever space remains up to its
            // caption. It is hidden together with the caption when the caption does not fit.
            if (myTextObject.ObjectFormat.EnableSuppress == false)
                myFieldObj!.Left = 0;

            else
                myFieldObj!.ObjectFormat.EnableSuppress = true;
        }
        else
        {
            myTextObject!.ObjectFormat.EnableSuppress = true;

            myFieldObj!.ObjectFormat.EnableSuppress = true;
        }

        myTextObject = ReportHeaderSection.ReportObjects["Text_Economic"] as TextObject;
        myFieldObj = ReportHeaderSection.ReportObjects["EconomicCode1"] as FieldObject;
        if (m_InvoicePrintSettingDA.GetBoolByName("CustomerEconomicShow"))
        {
            // The economic code starts a third line, with its caption 50 twips inside the right
            // edge.
            if (Pagewidth - myTextObject!.Width - 50 >= 0)
                myTextObject.Left = Pagewidth - myTextObject.Width - 50;
            else
                myTextObject.ObjectFormat.EnableSuppress = true;

            if (myTextObject.Left - myFieldObj!.Width >= 0)
                myFieldObj.Left = myTextObject.Left - myFieldObj.Width;
            else
                myFieldObj.ObjectFormat.EnableSuppress = true;
        }
        else
        {
            myTextObject!.ObjectFormat.EnableSuppress = true;

            myFieldObj!.ObjectFormat.EnableSuppress = true;
        }

        myPrevFieldObj = myFieldObj;
        myTextObject = ReportHeaderSection.ReportObjects["Text_Nation"] as TextObject;
        myFieldObj = ReportHeaderSection.ReportObjects["NationCode1"] as FieldObject;
        if (m_InvoicePrintSettingDA.GetBoolByName("CustomerNationCodeShow"))
        {
            // The national code is chained from the economic code value with no gap.
            if (myPrevFieldObj!.Left - myTextObject!.Width >= 0)
                myTextObject.Left = myPrevFieldObj.Left - myTextObject.Width;
            else
                myTextObject.ObjectFormat.EnableSuppress = true;

            // Unlike the other fields on this line, the national code value is also hidden when it
            // would start exactly at 0.
            if (myTextObject.Left - myFieldObj!.Width > 0)
                myFieldObj.Left = myTextObject.Left - myFieldObj.Width;
            else
                myFieldObj.ObjectFormat.EnableSuppress = true;
        }
        else
        {
            myTextObject!.ObjectFormat.EnableSuppress = true;

            myFieldObj!.ObjectFormat.EnableSuppress = true;
        }


        myPrevFieldObj = myFieldObj;
        myTextObject = ReportHeaderSection.ReportObjects["Text_Email"] as TextObject;
        myFieldObj = ReportHeaderSection.ReportObjects["Email1"] as FieldObject;
        if (m_InvoicePrintSettingDA.GetBoolByName("CustomerEmailShow"))
        {
            // The email caption continues from the national code value.
            if (myPrevFieldObj!.Left - myTextObject!.Width >= 0)
                myTextObject.Left = myPrevFieldObj.Left - myTextObject.Width;
            else
                myTextObject.ObjectFormat.EnableSuppress = true;

            if (myTextObject.Left - myFieldObj!.Width >= 0)
                myFieldObj.Left = myTextObject.Left - myFieldObj.Width;
            else
                myFieldObj.ObjectFormat.EnableSuppress = true;
        }
        else
        {
            myTextObject!.ObjectFormat.EnableSuppress = true;

            myFieldObj!.ObjectFormat.EnableSuppress = true;
        }

        myPrevFieldObj = myFieldObj;
        myTextObject = ReportHeaderSection.ReportObjects["Text_Web"] as TextObject;
        myFieldObj = ReportHeaderSection.ReportObjects["WebSite1"] as FieldObject;
        if (m_InvoicePrintSettingDA.GetBoolByName("CustomerWebsiteShow"))
        {
            // The website is the last piece on this line, chained from the email value.
            if (myPrevFieldObj!.Left - myTextObject!.Width >= 0)
                myTextObject.Left = myPrevFieldObj.Left - myTextObject.Width;
            else
                myTextObject.ObjectFormat.EnableSuppress = true;

            // Like the alias field, the website value takes the remaining space from the left edge
            // and is hidden together with its caption.
            if (myTextObject.ObjectFormat.EnableSuppress == false)
                myFieldObj!.Left = 0;

            else
                myFieldObj!.ObjectFormat.EnableSuppress = true;
        }
        else
        {
            myTextObject!.ObjectFormat.EnableSuppress = true;

            myFieldObj!.ObjectFormat.EnableSuppress = true;
        }


        myTextObject = ReportHeaderSection.ReportObjects["Text_Address"] as TextObject;
        myFieldObj = ReportHeaderSection.ReportObjects["Address1"] as FieldObject;
        if (m_InvoicePrintSettingDA.GetBoolByName("CustomerAddressShow"))
        {
            // The address takes a line of its own, with its caption 50 twips inside the right
            // edge.
            if (Pagewidth - myTextObject!.Width - 50 >= 0)
                myTextObject.Left = Pagewidth - myTextObject.Width - 50;
            else
                myTextObject.ObjectFormat.EnableSuppress = true;
           
            // The address value always starts at the left edge. It is not hidden when its caption
            // does not fit.
            myFieldObj!.Left = 0;
        }
        else
        {
            myTextObject!.ObjectFormat.EnableSuppress = true;

            myFieldObj!.ObjectFormat.EnableSuppress = true;
        }


        BoxObject myTitleBoxObj;
        // The header title box spans the full content width and stretches to the bottom of its
        // section. Its Top and Bottom are read later, in the column loop, to place every column
        // header at its vertical middle.
        myTitleBoxObj = ReportHeaderSection.ReportObjects["TitleBox"] as BoxObject;
        myTitleBoxObj!.Left = 0;
        myTitleBoxObj.Right = Pagewidth;
        myTitleBoxObj.EnableExtendToBottomOfSection = true;
        myTitleBoxObj.LineThickness = 30;


        MyStyle = FontStyle.Regular;
        // The first assignment is overwritten at once, so the column header font is always bold.
        MyStyle = FontStyle.Bold;

        // All item column headers use this fixed bold font, whatever font is configured for the
        // column itself.
        Font myFontTitr = new("B Tehran", 12, MyStyle);

        // The detail box spans the content width with Top and Bottom both set to 0, which places
        // it at the very top of the detail row.
        myBoxObj = DetailSection.ReportObjects["BoxDetail"] as BoxObject;
        myBoxObj!.Left = 0;
        myBoxObj.Right = Pagewidth;
        myBoxObj.Top = 0;
        myBoxObj.Bottom = 0;


        myLineObj = DetailSection.ReportObjects["LineHorDetail"] as LineObject;
        // The row separator line is drawn only when the HorizentileLine setting is true. Otherwise
        // it is hidden and keeps its designer size.
        if (m_SoftwareSettingDA.GetBoolByName("HorizentileLine"))
        {
            myLineObj!.Left = 0;
            // PageContentWidth is still equal to Pagewidth here, because Pagewidth is only reduced
            // later, inside the column loop.
            myLineObj.Right = myReport.PrintOptions.PageContentWidth;
            myLineObj.EnableExtendToBottomOfSection = true;
        }
        else
        {
            myLineObj!.ObjectFormat.EnableSuppress = true;
        }


        // The serial text field spans the whole row. Its name matches the ProductSerialDescription
        // column that is filled in the ProductSerial table after the queries.
        myFieldObj = DetailSection.ReportObjects["ProductSerialDescription1"] as FieldObject;
        myFieldObj!.Left = 0;
        myFieldObj.Width = myReport.PrintOptions.PageContentWidth;


        myLineObj = DetailSection.ReportObjects["LineProductSerial"] as LineObject;
        myLineObj!.Left = 0;
        myLineObj.Right = myReport.PrintOptions.PageContentWidth;


        myTextObj = DetailSection.ReportObjects["Text_JameKoleFactore"] as TextObject;
        // Unlike the customer line in the header, the totals captions are pinned to 0 when they do
        // not fit, not hidden.
        if (Pagewidth - myTextObj!.Width - 50 >= 0)
            myTextObj.Left = Pagewidth - myTextObj.Width - 50;
        else
            myTextObj.Left = 0;

        TextObject myTextObj2;

        myTextObj2 = DetailSection.ReportObjects["Text_MablagheFactore"] as TextObject;
        FieldObject _myFieldObj = DetailSection.ReportObjects["MablaghFarsiText1"] as FieldObject;
        if (Pagewidth - myTextObj2!.Width - 50 >= 0)
            myTextObj2.Left = Pagewidth - myTextObj2.Width - 50;
        else
            myTextObj2.Left = 0;


        // The MablaghFarsiText1 field sits 50 twips left of its caption. For example, a width of
        // 10000, a caption 1200 wide and a field 5000 wide put the caption at 8750 and the field
        // at 8750 − 5000 − 50 = 3700.
        if (myTextObj2.Left - _myFieldObj!.Width - 50 >= 0)
            _myFieldObj.Left = myTextObj2.Left - _myFieldObj.Width - 50;
        else
            _myFieldObj.Left = 0;

        BoxObject myBoxJameKol;
        BoxObject myBoxMablagh;
        BoxObject myBoxEnd;

        myBoxJameKol = DetailSection.ReportObjects["BoxJameKol"] as BoxObject;
        myBoxJameKol!.Left = 0;
        myBoxJameKol.Right = Pagewidth;
        myBoxMablagh = DetailSection.ReportObjects["BoxMablagh"] as BoxObject;
        // Each box starts where the previous one ends, so a taller BoxJameKol in the designer
        // moves BoxMablagh and BoxEnd down with it. The totals placed in the column loop take
        // their Top values from these boxes.
        myBoxMablagh!.Top = myBoxJameKol.Bottom;
        myBoxMablagh.Left = 0;
        myBoxMablagh.Right = Pagewidth;

        myBoxEnd = DetailSection.ReportObjects["BoxEnd"] as BoxObject;
        myBoxEnd!.Top = myBoxMablagh.Bottom;
        myBoxEnd.Left = 0;
        myBoxEnd.Right = Pagewidth;


        FieldObject myTotalProductField;
        FieldObject myTotalSubTotalPriceField;
        FieldObject myTotalPriceField;
        FieldObject TotalPriceCurency;
        FieldObject myTotalDiscountField;
        FieldObject MyTotalDiscountText;
        FieldObject myTotalChargeField;
        FieldObject MyTotalChargeText;
        FieldObject myInvoiceTotalPriceField;


        // These totals are looked up once here. They are positioned and shown only from inside the
        // column loop.
        myTotalProductField = DetailSection.ReportObjects["TotalProduct"] as FieldObject;
        myTotalSubTotalPriceField = DetailSection.ReportObjects["TotalSubTotalPrice"] as FieldObject;
        myTotalPriceField = DetailSection.ReportObjects["TotalPrice2"] as FieldObject;
        TotalPriceCurency = DetailSection.ReportObjects["CurencyText1"] as FieldObject;
        myTotalDiscountField = DetailSection.ReportObjects["TotalDiscount1"] as FieldObject;
        // The charge and discount captions are fetched as field objects, not as text objects.
        MyTotalDiscountText = DetailSection.ReportObjects["Text_Kosorat"] as FieldObject;
        myTotalChargeField = DetailSection.ReportObjects["TotalCharge1"] as FieldObject;
        MyTotalChargeText = DetailSection.ReportObjects["Text_Ezafat"] as FieldObject;
        myInvoiceTotalPriceField = DetailSection.ReportObjects["InvoiceTotalPrice"] as FieldObject;
        BoxObject myTotalBoxObject;
        myTotalBoxObject = DetailSection.ReportObjects["Box_TotalPrice"] as BoxObject;

        // All total fields and the total box start hidden. Each one is shown and aligned only when
        // its matching column is placed in the loop below, so totals never appear without a column
        // above them.
        myTotalProductField.ObjectFormat.EnableSuppress = true;
        myTotalSubTotalPriceField.ObjectFormat.EnableSuppress = true;
        myTotalPriceField.ObjectFormat.EnableSuppress = true;
        TotalPriceCurency.ObjectFormat.EnableSuppress = true;
        myTotalDiscountField.ObjectFormat.EnableSuppress = true;
        MyTotalDiscountText.ObjectFormat.EnableSuppress = true;
        myTotalChargeField.ObjectFormat.EnableSuppress = true;
        MyTotalChargeText.ObjectFormat.EnableSuppress = true;
        myInvoiceTotalPriceField.ObjectFormat.EnableSuppress = true;
        myTotalBoxObject.ObjectFormat.EnableSuppress = true;


        // The previous-balance line is made of three captions and two values. The current-balance
        // line further down has the same shape.
        myTextObj = DetailSection.ReportObjects["Text1_JamAzGhabl"] as TextObject;
        myTextObject = DetailSection.ReportObjects["Text2_JamAzGhabl"] as TextObject;
        TextObject myTextObject3 = DetailSection.ReportObjects["Text3_JamAzGhabl"] as TextObject;
        myFieldObj = DetailSection.ReportObjects["BedBesMandehAzGhablText1"] as FieldObject;
        FieldObject MyBedBesMandehAzGhablText = DetailSection.ReportObjects["ABSMandehAzGhabl1"] as FieldObject;

        TextObject myTextObj5;
        TextObject myTextObj6;
        TextObject myTextObj7;
        FieldObject myFieldObj3;
        FieldObject myFieldObj4;

        bool _MandehHesabShow;
        bool _MandehHesabTafkik;


        // Both settings are read once here. _MandehHesabTafkik is also passed to the report later
        // as the MandehHesabTafkik parameter.
        _MandehHesabShow = m_InvoicePrintSettingDA.GetBoolByName("MandehHesabShow");
        _MandehHesabTafkik = m_InvoicePrintSettingDA.GetBoolByName("MandehHesabTafkik");
        // The previous-balance line depends on the Tafkik setting, while the current-balance line
        // below depends on MandehHesabShow. The two are switched on and off independently.
        myTextObj!.ObjectFormat.EnableSuppress = !_MandehHesabTafkik;
        myTextObject!.ObjectFormat.EnableSuppress = !_MandehHesabTafkik;
        myTextObject3!.ObjectFormat.EnableSuppress = !_MandehHesabTafkik;
        myFieldObj!.ObjectFormat.EnableSuppress = !_MandehHesabTafkik;
        MyBedBesMandehAzGhablText!.ObjectFormat.EnableSuppress = !_MandehHesabTafkik;

        // Each caption and value pair in the previous-balance line is placed 50 twips left of the
        // one before it. Any piece that would fall below 0 is pinned to 0, so on a narrow page the
        // pieces can overlap instead of disappearing.
        if (Pagewidth - myTextObj.Width - 50 >= 0)
            myTextObj.Left = Pagewidth - myTextObj.Width - 50;
        else
            myTextObj.Left = 0;

        // For example, a width of 10000 and a first caption 1000 wide put the caption at 8950. A
        // value 2000 wide then starts at 8950 − 2000 − 50 = 6900, and so on down the chain.
        if (myTextObj.Left - myFieldObj!.Width - 50 >= 0)
            myFieldObj.Left = myTextObj.Left - myFieldObj.Width - 50;
        else
            myFieldObj.Left = 0;

        if (myFieldObj.Left - myTextObject.Width - 50 >= 0)
            myTextObject.Left = myFieldObj.Left - myTextObject.Width - 50;
        else
            myTextObject.Left = 0;

        if (myTextObject.Left - MyBedBesMandehAzGhablText.Width - 50 >= 0)
            MyBedBesMandehAzGhablText.Left = myTextObject.Left - MyBedBesMandehAzGhablText.Width - 50;
        else
            MyBedBesMandehAzGhablText.Left = 0;

        if (MyBedBesMandehAzGhablText.Left - myTextObject3.Width - 50 >= 0)
            myTextObject3.Left = MyBedBesMandehAzGhablText.Left - myTextObject3.Width - 50;
        else
            myTextObject3.Left = 0;


        // The current-balance pieces are laid out exactly like the previous-balance ones. Each one
        // is placed 50 twips left of the one before, and any piece short of room is pinned to 0.
        myTextObj5 = DetailSection.ReportObjects["Text1_JamFeli"] as TextObject;
        myTextObj6 = DetailSection.ReportObjects["Text2_JamFeli"] as TextObject;
        myTextObj7 = DetailSection.ReportObjects["Text3_JamFeli"] as TextObject;
        myFieldObj3 = DetailSection.ReportObjects["BedBesMandehText1"] as FieldObject;
        myFieldObj4 = DetailSection.ReportObjects["ABSMandeh1"] as FieldObject;
        // These five pieces follow MandehHesabShow, not the Tafkik setting that controls the
        // previous-balance line.
        myTextObj5!.ObjectFormat.EnableSuppress = !_MandehHesabShow;
        myFieldObj3!.ObjectFormat.EnableSuppress = !_MandehHesabShow;
        myTextObj6!.ObjectFormat.EnableSuppress = !_MandehHesabShow;
        myFieldObj4!.ObjectFormat.EnableSuppress = !_MandehHesabShow;
        myTextObj7!.ObjectFormat.EnableSuppress = !_MandehHesabShow;
        if (Pagewidth - myTextObj5.Width - 50 >= 0)
            myTextObj5.Left = Pagewidth - myTextObj5.Width - 50;
        else
            myTextObj5.Left = 0;

        if (myTextObj5.Left - myFieldObj3.Width - 50 >= 0)
            myFieldObj3.Left = myTextObj5.Left - myFieldObj3.Width - 50;
        else
            myFieldObj3.Left = 0;

        if (myFieldObj3.Left - myTextObj6.Width - 50 >= 0)
            myTextObj6.Left = myFieldObj3.Left - myTextObj6.Width - 50;
        else
            myTextObj6.Left = 0;

        if (myTextObj6.Left - myFieldObj4.Width - 50 >= 0)
            myFieldObj4.Left = myTextObj6.Left - myFieldObj4.Width - 50;
        else
            myFieldObj4.Left = 0;

        if (myFieldObj4.Left - myTextObj7.Width - 50 >= 0)
            myTextObj7.Left = myFieldObj4.Left - myTextObj7.Width - 50;
        else
            myTextObj7.Left = 0;


        // The charge caption was already hidden with the other totals. It can only become visible
        // again in the net-total branch of the column loop.
        MyTotalChargeText.ObjectFormat.EnableSuppress = true;


        TextObject myTozihatText;
        myTozihatText = DetailSection.ReportObjects["Text_Tozihat"] as TextObject;
        // The description caption sits 50 twips inside the right edge, or at 0 when it is too
        // wide.
        if (Pagewidth - myTozihatText!.Width - 50 >= 0)
            myTozihatText.Left = Pagewidth - myTozihatText.Width - 50;
        else
            myTozihatText.Left = 0;


        MyStyle = FontStyle.Regular;


        if (m_InvoicePrintSettingDA.GetStringLowByName("InvoiceDescriptionFontStyle").ToLower().IndexOf("bold") >= 0)
            MyStyle = FontStyle.Bold;

        if (m_InvoicePrintSettingDA.GetStringLowByName("InvoiceDescriptionFontStyle").ToLower().IndexOf("regular") >= 0)
            MyStyle = FontStyle.Regular;

        if (m_InvoicePrintSettingDA.GetStringLowByName("InvoiceDescriptionFontStyle").ToLower().IndexOf("italic") >= 0)
            MyStyle |= FontStyle.Italic;

        if (m_InvoicePrintSettingDA.GetStringLowByName("InvoiceDescriptionFontStyle").ToLower().IndexOf("strikeout") >= 0)
            MyStyle |= FontStyle.Strikeout;

        if (m_InvoicePrintSettingDA.GetStringLowByName("InvoiceDescriptionFontStyle").ToLower().IndexOf("underline") >=
            0)
            MyStyle |= FontStyle.Underline;

        string sName;
        float sSize;

        // The name and size are read into locals first, so the fallback below can test them before
        // any font is created.
        sName = m_InvoicePrintSettingDA.GetStringLowByName("InvoiceDescriptionFontName");
        sSize = m_InvoicePrintSettingDA.GetFloatByName("InvoiceDescriptionFontSize");
        // If either the font name or the size is missing, all three are replaced with a fixed bold
        // 12-point default, and the configured style is ignored.
        if (sName == "" || sSize == 0)
        {
            sName = "B Tehran";
            sSize = 12;
            MyStyle = FontStyle.Bold;
        }

        myFont = new Font(sName, sSize, MyStyle);

        FieldObject myDescriptionField;
        myDescriptionField = DetailSection.ReportObjects["Description2"] as FieldObject;
        myDescriptionField!.ApplyFont(myFont);
        myDescriptionField.Left = 0;
        // The description takes the full width of the end box minus its caption and a 50-twip gap.
        myDescriptionField.Width = myBoxEnd.Right - myBoxEnd.Left - myTozihatText.Width - 50;


        // The intermediary line uses its own font settings with the same fallback as the
        // description and spans the full content width.
        myFieldObj = DetailSection.ReportObjects["VasethInvoice1"] as FieldObject;


        MyStyle = FontStyle.Regular;


        if (m_InvoicePrintSettingDA.GetStringLowByName("InvoiceButtomVasetehFontStyle").ToLower().IndexOf("bold") >= 0)
            MyStyle = FontStyle.Bold;

        if (m_InvoicePrintSettingDA.GetStringLowByName("InvoiceButtomVasetehFontStyle").ToLower().IndexOf("regular") >=
            0)
            MyStyle = FontStyle.Regular;

        if (m_InvoicePrintSettingDA.GetStringLowByName("InvoiceButtomVasetehFontStyle").ToLower().IndexOf("italic") >= 0)
            MyStyle |= FontStyle.Italic;

        if (m_InvoicePrintSettingDA.GetStringLowByName("InvoiceButtomVasetehFontStyle").ToLower().IndexOf("strikeout") >=
            0)
            MyStyle |= FontStyle.Strikeout;

        if (m_InvoicePrintSettingDA.GetStringLowByName("InvoiceButtomVasetehFontStyle").ToLower().IndexOf("underline") >=
            0)
            MyStyle |= FontStyle.Underline;


        sName = m_InvoicePrintSettingDA.GetStringLowByName("InvoiceButtomVasetehFontName");
        sSize = m_InvoicePrintSettingDA.GetFloatByName("InvoiceButtomVasetehFontSize");
        if (sName == "" || sSize == 0)
        {
            sName = "B Tehran";
            sSize = 12;
            MyStyle = FontStyle.Bold;
        }

        myFont = new Font(sName, sSize, MyStyle);


        myFieldObj!.ApplyFont(myFont);
        myFieldObj.Left = 0;
        myFieldObj.Width = Pagewidth;


        // The driver line is styled the same way from the InvoiceButtomDriver keys and also spans
        // the full width.
        myFieldObj = DetailSection.ReportObjects["DriverTitle1"] as FieldObject;


        MyStyle = FontStyle.Regular;


        if (m_InvoicePrintSettingDA.GetStringLowByName("InvoiceButtomDriverFontStyle").ToLower().IndexOf("bold") >= 0)
            MyStyle = FontStyle.Bold;

        if (m_InvoicePrintSettingDA.GetStringLowByName("InvoiceButtomDriverFontStyle").ToLower().IndexOf("regular") >=
            0)
            MyStyle = FontStyle.Regular;

        if (m_InvoicePrintSettingDA.GetStringLowByName("InvoiceButtomDriverFontStyle").ToLower().IndexOf("italic") >= 0)
            MyStyle |= FontStyle.Italic;

        if (m_InvoicePrintSettingDA.GetStringLowByName("InvoiceButtomDriverFontStyle").ToLower().IndexOf("strikeout") >=
            0)
            MyStyle |= FontStyle.Strikeout;

        if (m_InvoicePrintSettingDA.GetStringLowByName("InvoiceButtomDriverFontStyle").ToLower().IndexOf("underline") >=
            0)
            MyStyle |= FontStyle.Underline;


        sName = m_InvoicePrintSettingDA.GetStringLowByName("InvoiceButtomDriverFontName");
        sSize = m_InvoicePrintSettingDA.GetFloatByName("InvoiceButtomDriverFontSize");
        if (sName == "" || sSize == 0)
        {
            sName = "B Tehran";
            sSize = 12;
            MyStyle = FontStyle.Bold;
        }

        myFont = new Font(sName, sSize, MyStyle);


        myFieldObj!.ApplyFont(myFont);
        myFieldObj.Left = 0;
        myFieldObj.Width = Pagewidth;
        myReport.GroupFooterSection_Tasviyeh!.SectionFormat.EnableSuppress = true;
        // The settlement footer is hidden by default and shown only when the kit string contains
        // PakhsheSard.
        if (SplashForm._Kit.IndexOf("PakhsheSard") >= 0) myReport.GroupFooterSection_Tasviyeh.SectionFormat.EnableSuppress = false;
       



        FieldObject myUserField;
        // The three sections of the cheque subreport are looked up by the subreport's name and by
        // section name. Their objects are laid out after the detail section objects below.
        Section myReportHeaderSection2 =
            myReport.Subreports["لیست چکها"].ReportDefinition.Sections["ReportHeaderSection2"];
        Section myDetailSection =
            myReport.Subreports["لیست چکها"].ReportDefinition.Sections["DetailSection1"];
        Section myReportFooterSection1 =
            myReport.Subreports["لیست چکها"].ReportDefinition.Sections["ReportFooterSection1"];

        myUserField = DetailSection.ReportObjects["InvoiceUser1"] as FieldObject;

        // The issuing user's field has a fixed Left of 100 twips, whatever the page width.
        myUserField!.Left = 100;
        myTextObj = DetailSection.ReportObjects["Text_NahveyeTasviyeh"] as TextObject;
        // The payment block starts with this caption 50 twips inside the right edge, and the cash,
        // cheque, card, credit and voucher pieces are all chained from it.
        if (Pagewidth - myTextObj!.Width - 50 >= 0)
            myTextObj.Left = Pagewidth - myTextObj.Width - 50;
        else
            myTextObj.Left = 0;


        TextObject myTextObj4;
        myTextObj4 = DetailSection.ReportObjects["Text_Naghd"] as TextObject;
        // The cash caption sits 50 twips left of the payment-method caption. The cash value and
        // its currency text then follow directly to its left with no gap.
        if (myTextObj.Left - myTextObj4!.Width - 50 >= 0)
            myTextObj4.Left = myTextObj.Left - myTextObj4.Width - 50;
        else
            myTextObj4.Left = 0;


        myFieldObj = DetailSection.ReportObjects["Fnaghd1"] as FieldObject;
        if (myTextObj4.Left - myFieldObj!.Width >= 0)
            myFieldObj.Left = myTextObj4.Left - myFieldObj.Width;
        else
            myFieldObj.Left = 0;

        _myFieldObj = DetailSection.ReportObjects["CurencyText3"] as FieldObject;
        if (myFieldObj.Left - _myFieldObj!.Width >= 0)
            _myFieldObj.Left = myFieldObj.Left - _myFieldObj.Width;
        else
            _myFieldObj.Left = 0;

        TextObject myTextObj9;
        myTextObj9 = DetailSection.ReportObjects["Text_Check"] as TextObject;

        // The cheque caption copies the cash caption's Left, so the captions line up in one column
        // under each other.
        myTextObj9!.Left = myTextObj4.Left;

        myFieldObj = DetailSection.ReportObjects["FCheck1"] as FieldObject;
        if (myTextObj9.Left - myFieldObj!.Width >= 0)
            myFieldObj.Left = myTextObj9.Left - myFieldObj.Width;
        else
            myFieldObj.Left = 0;

        _myFieldObj = DetailSection.ReportObjects["CurencyText4"] as FieldObject;
        if (myFieldObj.Left - _myFieldObj!.Width >= 0)
            _myFieldObj.Left = myFieldObj.Left - _myFieldObj.Width;
        else
            _myFieldObj.Left = 0;

        // The cheque currency text is kept because the credit caption on the same row is
        // positioned from it.
        FieldObject myCurencyText4 = _myFieldObj;

        TextObject myTextObj10;
        myTextObj10 = DetailSection.ReportObjects["Text_Fcart"] as TextObject;

        // The card caption takes the cheque caption's Left. The card value is then positioned from
        // the cheque caption, which gives the same result because the two captions share one Left.
        myTextObj10!.Left = myTextObj9.Left;

        myFieldObj = DetailSection.ReportObjects["FCart1"] as FieldObject;
        if (myTextObj9.Left - myFieldObj!.Width >= 0)
            myFieldObj.Left = myTextObj9.Left - myFieldObj.Width;
        else
            myFieldObj.Left = 0;

        _myFieldObj = DetailSection.ReportObjects["CurencyText5"] as FieldObject;
        if (myFieldObj.Left - _myFieldObj!.Width >= 0)
            _myFieldObj.Left = myFieldObj.Left - _myFieldObj.Width;
        else
            _myFieldObj.Left = 0;

        // The card currency text is kept as the anchor for the voucher caption on the card row.
        FieldObject myCurencyText5 = _myFieldObj;


        TextObject myTextObj11;
        myTextObj11 = DetailSection.ReportObjects["Text_Mandeh"] as TextObject;
        // The credit caption starts a second column on the cheque row, 50 twips left of the cheque
        // currency text. For example, a currency text at 4000 and a caption 900 wide give 4000 −
        // 900 − 50 = 3050.
        if (myCurencyText4.Left - myTextObj11!.Width - 50 >= 0)
            myTextObj11.Left = myCurencyText4.Left - myTextObj11.Width - 50;
        else
            myTextObj11.Left = 0;

        myFieldObj = DetailSection.ReportObjects["FNesieh1"] as FieldObject;
        if (myTextObj11.Left - myFieldObj!.Width >= 0)
            myFieldObj.Left = myTextObj11.Left - myFieldObj.Width;
        else
            myFieldObj.Left = 0;

        _myFieldObj = DetailSection.ReportObjects["CurencyText6"] as FieldObject;
        if (myFieldObj.Left - _myFieldObj!.Width >= 0)
            _myFieldObj.Left = myFieldObj.Left - _myFieldObj.Width;
        else
            _myFieldObj.Left = 0;

        TextObject myTextObj12;
        myTextObj12 = DetailSection.ReportObjects["Text_Bon"] as TextObject;
        // The voucher caption starts a second column on the card row in the same way, 50 twips
        // left of the card currency text.
        if (myCurencyText5.Left - myTextObj12!.Width - 50 >= 0)
            myTextObj12.Left = myCurencyText5.Left - myTextObj12.Width - 50;
        else
            myTextObj12.Left = 0;

        FieldObject MyFieldObj;
        MyFieldObj = DetailSection.ReportObjects["Bon1"] as FieldObject;
        if (myTextObj12.Left - MyFieldObj!.Width >= 0)
            MyFieldObj.Left = myTextObj12.Left - MyFieldObj.Width;
        else
            MyFieldObj.Left = 0;

        FieldObject MyFieldBon;
        MyFieldBon = DetailSection.ReportObjects["CurencyTextBon"] as FieldObject;
        if (MyFieldObj.Left - MyFieldBon!.Width >= 0)
            MyFieldBon.Left = MyFieldObj.Left - MyFieldBon.Width;
        else
            MyFieldBon.Left = 0;
        MyStyle = FontStyle.Regular;


        if (m_InvoicePrintSettingDA.GetStringLowByName("InvoiceCommentOneFontStyle").ToLower().IndexOf("bold") >= 0)
            MyStyle = FontStyle.Bold;

        if (m_InvoicePrintSettingDA.GetStringLowByName("InvoiceCommentOneFontStyle").ToLower().IndexOf("regular") >= 0)
            MyStyle = FontStyle.Regular;

        if (m_InvoicePrintSettingDA.GetStringLowByName("InvoiceCommentOneFontStyle").ToLower().IndexOf("italic") >= 0)
            MyStyle |= FontStyle.Italic;

        if (m_InvoicePrintSettingDA.GetStringLowByName("InvoiceCommentOneFontStyle").ToLower().IndexOf("strikeout") >=
            0)
            MyStyle |= FontStyle.Strikeout;

        if (m_InvoicePrintSettingDA.GetStringLowByName("InvoiceCommentOneFontStyle").ToLower().IndexOf("underline") >= 0)
            MyStyle |= FontStyle.Underline;


        // Comment one uses its stored font with no fallback and its own color, and it spans the
        // full content width.
        myFont = new Font(m_InvoicePrintSettingDA.GetStringLowByName("InvoiceCommentOneFontName"),
            m_InvoicePrintSettingDA.GetFloatByName("InvoiceCommentOneFontSize"), MyStyle);
        myFieldObj = DetailSection.ReportObjects["Tozihate1"] as FieldObject;
        myFieldObj!.ApplyFont(myFont);
        myFieldObj.Color = Color.FromArgb(m_InvoicePrintSettingDA.GetIdByName("InvoiceCommentOneForeColor"));
        myFieldObj.Left = 0;
        myFieldObj.Width = Pagewidth;

        MyStyle = FontStyle.Regular;


        if (m_InvoicePrintSettingDA.GetStringLowByName("InvoiceCommentTwoFontStyle").ToLower().IndexOf("bold") >= 0)
            MyStyle = FontStyle.Bold;

        if (m_InvoicePrintSettingDA.GetStringLowByName("InvoiceCommentTwoFontStyle").ToLower().IndexOf("regular") >= 0)
            MyStyle = FontStyle.Regular;

        if (m_InvoicePrintSettingDA.GetStringLowByName("InvoiceCommentTwoFontStyle").ToLower().IndexOf("italic") >= 0)
            MyStyle |= FontStyle.Italic;

        if (m_InvoicePrintSettingDA.GetStringLowByName("InvoiceCommentTwoFontStyle").ToLower().IndexOf("strikeout") >=
            0)
            MyStyle |= FontStyle.Strikeout;

        if (m_InvoicePrintSettingDA.GetStringLowByName("InvoiceCommentTwoFontStyle").ToLower().IndexOf("underline") >= 0)
            MyStyle |= FontStyle.Underline;


        // Comment two is built the same way from the InvoiceCommentTwo keys.
        myFont = new Font(m_InvoicePrintSettingDA.GetStringLowByName("InvoiceCommentTwoFontName"),
            m_InvoicePrintSettingDA.GetFloatByName("InvoiceCommentTwoFontSize"), MyStyle);
        // The separator line for the comments spans the content width and stretches to the bottom
        // of the section.
        myLineObj = DetailSection.ReportObjects["Line_Tozih"] as LineObject;
        myLineObj!.Left = 0;
        myLineObj.Right = Pagewidth;
        myLineObj.EnableExtendToBottomOfSection = true;

        myFieldObj = DetailSection.ReportObjects["Tozihate2"] as FieldObject;
        myFieldObj!.ApplyFont(myFont);
        myFieldObj.Color = Color.FromArgb(m_InvoicePrintSettingDA.GetIdByName("InvoiceCommentTwoForeColor"));
        myFieldObj.Left = 0;
        myFieldObj.Width = Pagewidth;


        MyStyle = FontStyle.Regular;


        if (m_InvoicePrintSettingDA.GetStringLowByName("InvoiceComment3FontStyle").ToLower().IndexOf("bold") >= 0)
            MyStyle = FontStyle.Bold;

        if (m_InvoicePrintSettingDA.GetStringLowByName("InvoiceComment3FontStyle").ToLower().IndexOf("regular") >= 0)
            MyStyle = FontStyle.Regular;

        if (m_InvoicePrintSettingDA.GetStringLowByName("InvoiceComment3FontStyle").ToLower().IndexOf("italic") >= 0)
            MyStyle |= FontStyle.Italic;

        if (m_InvoicePrintSettingDA.GetStringLowByName("InvoiceComment3FontStyle").ToLower().IndexOf("strikeout") >=
            0)
            MyStyle |= FontStyle.Strikeout;

        if (m_InvoicePrintSettingDA.GetStringLowByName("InvoiceComment3FontStyle").ToLower().IndexOf("underline") >= 0)
            MyStyle |= FontStyle.Underline;


        string MyFontName;
        float MyFontSize;

        MyFontName = m_InvoicePrintSettingDA.GetStringLowByName("InvoiceComment3FontName");
        MyFontSize = m_InvoicePrintSettingDA.GetFloatByName("InvoiceComment3FontSize");
        // As with the fonts above, a missing name or size falls back to a fixed bold font and
        // ignores the stored style. The stamp font below falls back to a 10-point size instead.
        if ((MyFontName == "" || MyFontSize == 0) == true)
        {
            myFont = new Font("B Tehran", 12, FontStyle.Bold);
        }
        else
        {
            myFont = new Font(MyFontName, MyFontSize, MyStyle);
        }


        myFieldObj = DetailSection.ReportObjects["Tozihate3"] as FieldObject;
        myFieldObj!.ApplyFont(myFont);
        myFieldObj.Color = Color.FromArgb(m_InvoicePrintSettingDA.GetIdByName("InvoiceComment3ForeColor"));
        myFieldObj.Left = 0;
        myFieldObj.Width = Pagewidth;
        MyStyle = FontStyle.Regular;


        if (m_InvoicePrintSettingDA.GetStringLowByName("MohrFontStyle").ToLower().IndexOf("bold") >= 0)
            MyStyle = FontStyle.Bold;

        if (m_InvoicePrintSettingDA.GetStringLowByName("MohrFontStyle").ToLower().IndexOf("regular") >= 0)
            MyStyle = FontStyle.Regular;

        if (m_InvoicePrintSettingDA.GetStringLowByName("MohrFontStyle").ToLower().IndexOf("italic") >= 0)
            MyStyle |= FontStyle.Italic;

        if (m_InvoicePrintSettingDA.GetStringLowByName("MohrFontStyle").ToLower().IndexOf("strikeout") >= 0)
            MyStyle |= FontStyle.Strikeout;

        if (m_InvoicePrintSettingDA.GetStringLowByName("MohrFontStyle").ToLower().IndexOf("underline") >= 0)
            MyStyle |= FontStyle.Underline;

        MyFontName = m_InvoicePrintSettingDA.GetStringLowByName("MohrFontName");
        MyFontSize = m_InvoicePrintSettingDA.GetFloatByName("MohrFontSize");
        if ((MyFontName == "" || MyFontSize == 0) == true)
        {
            myFont = new Font("B Tehran", 10, FontStyle.Bold);
        }
        else
        {
            myFont = new Font(MyFontName, MyFontSize, MyStyle);
        }


        // The seller's stamp has a fixed Left of 100 twips, and the buyer's stamp below is
        // positioned from it.
        myFieldObj = DetailSection.ReportObjects["MohreForoshandeh1"] as FieldObject;
        myFieldObj!.ApplyFont(myFont);
        myFieldObj.Color = Color.FromArgb(m_InvoicePrintSettingDA.GetIdByName("MohrForeColor"));
        myFieldObj.Left = 100;


        myPrevFieldObj = myFieldObj;
        myFieldObj = DetailSection.ReportObjects["MohreKharidar1"] as FieldObject;

        myFieldObj!.ApplyFont(myFont);
        myFieldObj.Color = Color.FromArgb(m_InvoicePrintSettingDA.GetIdByName("MohrForeColor"));
        // The buyer's stamp is placed 300 twips to the right of the seller's stamp, whose Left is
        // fixed at 100.
        myFieldObj.Left = myPrevFieldObj.Left + myPrevFieldObj.Width + 300;


        myFieldObj = myReportHeaderSection2.ReportObjects["CheckReportTitle1"] as FieldObject;
        // The cheque list title is centered within the main report's content width, not within any
        // width of the subreport.
        if ((Pagewidth - myFieldObj!.Width) / 2 >= 0)
            myFieldObj.Left = (Pagewidth - myFieldObj.Width) / 2;
        else
            myFieldObj.Left = 0;
        myFieldObj.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;

        // The subreport title box also starts at full width. Its Right is cut back once the last
        // header has been placed.
        myBoxObj = myReportHeaderSection2.ReportObjects["TitleBox"] as BoxObject;
        myBoxObj!.Left = 0;
        myBoxObj.Right = Pagewidth;
        myBoxObj.EnableExtendToBottomOfSection = true;
        myBoxObj.LineThickness = 30;

        TextObject myPrevTextObj;

        // In the cheque subreport, the headers run left to right from 0, each starting where the
        // previous one ends. The title box is then cut back to end at the last header instead of
        // the page edge.
        myTextObj = myReportHeaderSection2.ReportObjects["Price1"] as TextObject;
        myTextObj!.Left = 0;
        // For example, Price1 800 wide at 0 and SarressidDate1 1200 wide put SarressidDate1 at 800
        // and the next header at 2000.
        myPrevTextObj = myTextObj;
        myTextObj = myReportHeaderSection2.ReportObjects["SarressidDate1"] as TextObject;
        myTextObj!.Left = myPrevTextObj.Left + myPrevTextObj.Width;

        myPrevTextObj = myTextObj;
        myTextObj = myReportHeaderSection2.ReportObjects["SodoorDate1"] as TextObject;
        myTextObj!.Left = myPrevTextObj.Left + myPrevTextObj.Width;

        myPrevTextObj = myTextObj;
        myTextObj = myReportHeaderSection2.ReportObjects["CheckNumber1"] as TextObject;
        myTextObj!.Left = myPrevTextObj.Left + myPrevTextObj.Width;

        myPrevTextObj = myTextObj;
        myTextObj = myReportHeaderSection2.ReportObjects["AccountNumber1"] as TextObject;
        myTextObj!.Left = myPrevTextObj.Left + myPrevTextObj.Width;

        myPrevTextObj = myTextObj;
        myTextObj = myReportHeaderSection2.ReportObjects["BranchName1"] as TextObject;
        myTextObj!.Left = myPrevTextObj.Left + myPrevTextObj.Width;

        myPrevTextObj = myTextObj;
        myTextObj = myReportHeaderSection2.ReportObjects["BankName1"] as TextObject;
        myTextObj!.Left = myPrevTextObj.Left + myPrevTextObj.Width;

        myPrevTextObj = myTextObj;
        myTextObj = myReportHeaderSection2.ReportObjects["BackNumber1"] as TextObject;
        myTextObj!.Left = myPrevTextObj.Left + myPrevTextObj.Width;

        myPrevTextObj = myTextObj;
        myTextObj = myReportHeaderSection2.ReportObjects["Radif1"] as TextObject;
        myTextObj!.Left = myPrevTextObj.Left + myPrevTextObj.Width;
        myBoxObj.Right = myTextObj.Left + myTextObj.Width;


        myBoxObj = myDetailSection.ReportObjects["BoxDetail"] as BoxObject;
        myBoxObj!.Left = 0;
        myBoxObj.Right = Pagewidth;
        myBoxObj.Top = 0;
        myBoxObj.Bottom = 0;

        FieldObject mySubFieldObj;
        FieldObject myPrevSubFieldObj;
        // The cheque detail fields use the same left-to-right chain as the headers. The detail box
        // and its line end at the last field, so they line up with the header only while each pair
        // has the same width.
        mySubFieldObj = myDetailSection.ReportObjects["Price"] as FieldObject;
        mySubFieldObj!.Left = 0;

        myPrevSubFieldObj = mySubFieldObj;
        mySubFieldObj = myDetailSection.ReportObjects["SarressidDate"] as FieldObject;
        mySubFieldObj!.Left = myPrevSubFieldObj.Left + myPrevSubFieldObj.Width;

        myPrevSubFieldObj = mySubFieldObj;
        mySubFieldObj = myDetailSection.ReportObjects["SodoorDate"] as FieldObject;
        mySubFieldObj!.Left = myPrevSubFieldObj.Left + myPrevSubFieldObj.Width;

        myPrevSubFieldObj = mySubFieldObj;
        mySubFieldObj = myDetailSection.ReportObjects["CheckNumber"] as FieldObject;
        mySubFieldObj!.Left = myPrevSubFieldObj.Left + myPrevSubFieldObj.Width;

        myPrevSubFieldObj = mySubFieldObj;
        mySubFieldObj = myDetailSection.ReportObjects["AccountNumber"] as FieldObject;
        mySubFieldObj!.Left = myPrevSubFieldObj.Left + myPrevSubFieldObj.Width;

        myPrevSubFieldObj = mySubFieldObj;
        mySubFieldObj = myDetailSection.ReportObjects["BranchName"] as FieldObject;
        mySubFieldObj!.Left = myPrevSubFieldObj.Left + myPrevSubFieldObj.Width;

        myPrevSubFieldObj = mySubFieldObj;
        mySubFieldObj = myDetailSection.ReportObjects["BankName"] as FieldObject;
        mySubFieldObj!.Left = myPrevSubFieldObj.Left + myPrevSubFieldObj.Width;

        myPrevSubFieldObj = mySubFieldObj;
        mySubFieldObj = myDetailSection.ReportObjects["BackNumber"] as FieldObject;
        mySubFieldObj!.Left = myPrevSubFieldObj.Left + myPrevSubFieldObj.Width;

        myPrevSubFieldObj = mySubFieldObj;
        mySubFieldObj = myDetailSection.ReportObjects["Radif"] as FieldObject;
        mySubFieldObj!.Left = myPrevSubFieldObj.Left + myPrevSubFieldObj.Width;
        myBoxObj.Right = mySubFieldObj.Left + mySubFieldObj.Width;


        myLineObj = myDetailSection.ReportObjects["LineHorDetail"] as LineObject;
        myLineObj!.Left = 0;
        // The detail line ends where the detail box ends, not at the page edge.
        myLineObj.Right = myBoxObj.Right;
        myLineObj.EnableExtendToBottomOfSection = true;


        myFieldObj = myReportFooterSection1.ReportObjects["JameCheckha1"] as FieldObject;
        // The cheque total value starts at 0, and its caption follows 200 twips to the right of
        // it.
        myFieldObj!.Left = 0;
        myTextObject = myReportFooterSection1.ReportObjects["Text_JameCheck"] as TextObject;
        myTextObject!.Left = myFieldObj.Left + myFieldObj.Width + 200;

        // Visibility is set here, after positioning. The caption's flag comes from the
        // InvoiceDescriptionShow setting, and the description field copies it, so both are hidden
        // or shown together.
        myTozihatText.ObjectFormat.EnableSuppress = !m_InvoicePrintSettingDA.GetBoolByName("InvoiceDescriptionShow");
        myDescriptionField.ObjectFormat.EnableSuppress = myTozihatText.ObjectFormat.EnableSuppress;

        // Each of these group footers is shown or hidden directly from its own print setting, with
        // no kit check.
        myReport.GroupFooterSection_User!.SectionFormat.EnableSuppress =
            !m_InvoicePrintSettingDA.GetBoolByName("UserNameShow");
        myReport.GroupFooterSection_Vaseteh!.SectionFormat.EnableSuppress =
            !m_InvoicePrintSettingDA.GetBoolByName("VasetehNameShow");
        myReport.GroupFooterSection_Driver!.SectionFormat.EnableSuppress =
            !m_InvoicePrintSettingDA.GetBoolByName("DriverNameShow");

        bool MohlatTasviyehBool;

        // MohlatTasviyehBool is reused as a scratch flag for several unrelated settings below.
        // Only its value at each use matters.
        MohlatTasviyehBool = m_InvoicePrintSettingDA.GetBoolByName("NahveTasviyeh");

        // The payment-method footer is never shown for waste (Z) or consumption (Q) invoices,
        // whatever the setting is.
        if (MohlatTasviyehBool == true && myInvoice.InvoiceType != 'Z' && myInvoice.InvoiceType != 'Q')
            myReport.GroupFooterSection9.SectionFormat.EnableSuppress = false;

        else
            myReport.GroupFooterSection9.SectionFormat.EnableSuppress = true;


        MohlatTasviyehBool = m_InvoicePrintSettingDA.GetBoolByName("NahveTasviyehPakhshEntehaee");

        // The Section4 property is hidden when the NahveTasviyehPakhshEntehaee setting is false.
        myReport.Section4!.SectionFormat.EnableSuppress = !MohlatTasviyehBool;


        // The voucher (bon) payment row is kept only when "bon" appears in the lower-cased kit
        // string after position 0.
        if (SplashForm._Kit.ToLower().IndexOf("bon") <= 0)
        {
            myTextObj12.ObjectFormat.EnableSuppress = true;
            MyFieldObj.ObjectFormat.EnableSuppress = true;
            MyFieldBon.ObjectFormat.EnableSuppress = true;
        }


        SubreportObject mySubreport;

        // Each subreport is shown only when its setting is true: PayvasteCheck under OutCheckShow,
        // InvoiceEzafat under InvoiceEzafatShow, and InvoiceKosoorat under InvoiceKosooratShow.
        mySubreport = DetailSection.ReportObjects["PayvasteCheck"] as SubreportObject;
        MohlatTasviyehBool = m_InvoicePrintSettingDA.GetBoolByName("OutCheckShow");
        mySubreport!.ObjectFormat.EnableSuppress = !MohlatTasviyehBool;

        mySubreport = DetailSection.ReportObjects["InvoiceEzafat"] as SubreportObject;
        MohlatTasviyehBool = m_InvoicePrintSettingDA.GetBoolByName("InvoiceEzafatShow");
        mySubreport!.ObjectFormat.EnableSuppress = !MohlatTasviyehBool;

        mySubreport = DetailSection.ReportObjects["InvoiceKosoorat"] as SubreportObject;
        MohlatTasviyehBool = m_InvoicePrintSettingDA.GetBoolByName("InvoiceKosooratShow");
        mySubreport!.ObjectFormat.EnableSuppress = !MohlatTasviyehBool;


        TextObject myTextMandehNahaee;
        FieldObject myMandehRiali;
        FieldObject myMandehVaziyat;

        TextObject myTextRialiNahaee;
        // These objects make up the final balance line. MyBedBesMandehAzGhablText and myTextObj2
        // now point to different objects, so their earlier roles no longer apply below.
        myTextMandehNahaee = DetailSection.ReportObjects["Text_MandehNahaee"] as TextObject;
        MyBedBesMandehAzGhablText = DetailSection.ReportObjects["BedBesMandehText2"] as FieldObject;
        myMandehVaziyat = DetailSection.ReportObjects["ABSMandeh2"] as FieldObject;
        myTextRialiNahaee = DetailSection.ReportObjects["Text_RialMandehNahaee"] as TextObject;
        myTextObj2 = DetailSection.ReportObjects["MohlatTasviyeh1"] as TextObject;

        // The settlement-deadline caption and value start hidden. They are shown in the loop only
        // when the MohlatTasviyeh column is placed and the kit contains PakhsheSard.
        myTextObj2!.ObjectFormat.EnableSuppress = true;

        // myMandehRiali holds the MohlatTasviyeh value field. It starts hidden with its caption
        // and is shown only in the loop.
        myMandehRiali = DetailSection.ReportObjects["MohlatTasviyeh"] as FieldObject;
        myMandehRiali!.ObjectFormat.EnableSuppress = true;


        FieldObject MyVaznText;
        FieldObject MyDiscountText;
        FieldObject MyMaliatText;
        FieldObject MyAvarezText;
        FieldObject myTotalFewBoxField;

        // The per-row totals for weight, discount, tax, duties and box count start hidden. Each is
        // shown only when its column is placed.
        MyVaznText = DetailSection.ReportObjects["TotalVazn"] as FieldObject;
        MyVaznText!.ObjectFormat.EnableSuppress = true;

        MyDiscountText = DetailSection.ReportObjects["TotalDiscountSatri"] as FieldObject;
        MyDiscountText!.ObjectFormat.EnableSuppress = true;

        MyMaliatText = DetailSection.ReportObjects["TotalMaliatSatri"] as FieldObject;
        MyMaliatText!.ObjectFormat.EnableSuppress = true;

        MyAvarezText = DetailSection.ReportObjects["TotalAvarezSatri"] as FieldObject;
        MyAvarezText!.ObjectFormat.EnableSuppress = true;

        myTotalFewBoxField = DetailSection.ReportObjects["TotalFewBox"] as FieldObject;
        myTotalFewBoxField!.ObjectFormat.EnableSuppress = true;
        // The balance footer also starts hidden and is turned on only by the net-total column.
        myReport.GroupFooterSection6.SectionFormat.EnableSuppress = true;


        long k = 0;
        int x;

        x = (int)k;
        string ReportName;
        AdvancedPrintSetupDA myAda;
        IList<AdvancedPrintSetupDATA> myList;

        // The column setup is chosen per user. The report name saved for the current user selects
        // which saved column list is loaded.
        ReportName = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "InvoiceRepDefaultName");
        myAda = new AdvancedPrintSetupDA();

        // The loop below reads each entry's FieldName, Namayesh, GhalamName, GhalamSize,
        // GhalamStyle, GhalamForeColorCode, JahateNamayesh, Pahna and OnvaneTitr.
        myList = myAda.GetByName(HomePage.CurrentUser_Data.UserId, "InvoiceSetting", ReportName);


        // With no saved column setup for this user and report name, a built-in default list is
        // used. i++ numbers the entries in the order they are added, and the optional columns are
        // added only when the kit string names them. The last two numbers of each entry are the
        // alignment code (1 left, 2 center, 3 right) and the width in units of 55 twips.
        if (myList.Count == 0)
        {
            // The default list exists only for this print. Nothing here saves it.
            myList = new List<AdvancedPrintSetupDATA>();

            int i;
            i = 1;
            // For example, the Radif entry is shown, numbered 1, uses B Nazanin 12 in black bold,
            // is centered (code 2) and is 8 × 55 = 440 twips wide.
            myList.Add(new AdvancedPrintSetupDATA("Radif", "ردیف", "ردیف", true, i++, "B Nazanin", 12,
                Color.Black.ToArgb(), "Bold", 2, 8));
            myList.Add(new AdvancedPrintSetupDATA("AnbarName", "نام انبار", "نام انبار", false, i++, "B Tehran", 10,
                Color.Black.ToArgb(), "Bold", 2, 20));
            myList.Add(new AdvancedPrintSetupDATA("ProductMainGroupName", "گروه اصلی", "گروه اصلی", false, i++,
                "B Tehran", 10, Color.Black.ToArgb(), "Bold", 2,15));
            myList.Add(new AdvancedPrintSetupDATA("ProductSubGroupName", "گروه فرعی", "گروه فرعی", false, i++,
                "B Tehran", 10, Color.Black.ToArgb(), "Bold", 2,15));
            myList.Add(new AdvancedPrintSetupDATA("ProductCode", "کد کالا", "کد کالا", true, i++, "B Nazanin", 12,
                Color.Black.ToArgb(), "Bold", 3, 25));
            myList.Add(new AdvancedPrintSetupDATA("BarCodeImage", "تصویر بارکد کالا", "تصویر بارکد کالا", false, i++,
                "IDAutomationHC39M",  10, Color.Black.ToArgb(), "Regular", 2,30));
            // Each kit check adds its column at this point in the order. i advances only when a
            // column is added, so the numbers stay consecutive whichever kits are present.
            if (SplashForm._Kit.IndexOf("ProductFanniCode") >= 0)
                myList.Add(new AdvancedPrintSetupDATA("ProductFanniCode", "کد فنی کالا", "کد فنی کالا", false, i++,
                    "B Nazanin", 12, Color.Black.ToArgb(), "Bold", 3,35));

            myList.Add(new AdvancedPrintSetupDATA("PExpireDate", "تاریخ انقضاء", "تاریخ انقضاء", false, i++,
                "B Nazanin", 12,
                Color.Black.ToArgb(), "Bold", 3,60));
            if (SplashForm._Kit.IndexOf("SerisakhtExpireDate") >= 0)
                myList.Add(new AdvancedPrintSetupDATA("SeriSakht", "سری ساخت", "سری ساخت", false, i++, "B Nazanin",
                    12,
                    Color.Black.ToArgb(), "Bold",3, 35));
            myList.Add(new AdvancedPrintSetupDATA("ProductName", "نام کالا", "نام کالا", true, i++, "B Tehran", 10,
                Color.Black.ToArgb(), "Bold", 3,35));
            if (SplashForm._Kit.IndexOf("ProductArea") >= 0)
            {
                myList.Add(new AdvancedPrintSetupDATA("ArzBoresh", "عرض برش", "عرض برش", true, i++, "B Nazanin",
                    12, Color.Black.ToArgb(), "Bold",3, 20));
                myList.Add(new AdvancedPrintSetupDATA("Arz", "عرض", "عرض", true, i++, "B Nazanin", 12,
                    Color.Black.ToArgb(), "Bold",3, 20));
                myList.Add(new AdvancedPrintSetupDATA("Tool", "طول", "طول", true, i++, "B Nazanin", 12,
                    Color.Black.ToArgb(), "Bold",3, 20));
            }

            myList.Add(new AdvancedPrintSetupDATA("Few", "تعداد", "تعداد", true, i++, "B Nazanin", 12,
                Color.Black.ToArgb(), "Bold",2, 15));
            if (SplashForm._Kit.IndexOf("FewBox") >= 0)
                myList.Add(new AdvancedPrintSetupDATA("FewBox", "تعداد جعبه", "تعداد جعبه", true, i++, "B Nazanin",
                    12,
                    Color.Black.ToArgb(), "Bold",3, 20));

            if (SplashForm._Kit.IndexOf("ProductArea") >= 0)
                myList.Add(new AdvancedPrintSetupDATA("ProductArea", "جمع متراژ", "جمع متراژ", true, i++, "B Nazanin",
                    12, Color.Black.ToArgb(), "Bold",3, 20));

            myList.Add(new AdvancedPrintSetupDATA("UOMName", "نام واحد", "نام واحد", true, i++, "B Tehran", 10,
                Color.Black.ToArgb(), "Bold",2, 15));
            myList.Add(new AdvancedPrintSetupDATA("UnitMoadel", "واحد معادل", "واحد معادل", false, i++, "B Nazanin",
                12,
                Color.Black.ToArgb(), "Bold",2, 20));
            myList.Add(new AdvancedPrintSetupDATA("FewInUOM", "مقدار در واحد", "مقدار در واحد", false, i++,
                "B Nazanin", 12,
                Color.Black.ToArgb(), "Bold",2, 15));
            myList.Add(new AdvancedPrintSetupDATA("BaseUOMName", "واحد سنجش", "واحد سنجش", false, i++, "B Tehran",
                10,
                Color.Black.ToArgb(), "Bold",2, 15));
            myList.Add(new AdvancedPrintSetupDATA("JozPrice", "قیمت جزء", "قیمت جزء", false, i++, "B Nazanin", 12,
                Color.Black.ToArgb(), "Bold",2, 15));

            // The weight column is added for any of three kit names. This matches the test near
            // the end that hides the weight column when none of them is present.
            if (SplashForm._Kit.IndexOf("PakhsheSard") >= 0 || SplashForm._Kit.IndexOf("PakhsheGarm") >= 0 || SplashForm._Kit.IndexOf("Vazn") >= 0)
                myList.Add(new AdvancedPrintSetupDATA("Vazn", "وزن", "وزن", false, i++, "B Nazanin", 12,
                    Color.Black.ToArgb(),"Bold", 2,15));

            myList.Add(new AdvancedPrintSetupDATA("Price", "قیمت واحد", "قیمت واحد", true, i++, "B Nazanin", 12,
                Color.Black.ToArgb(), "Bold",2, 15));
            myList.Add(new AdvancedPrintSetupDATA("UnitPriceAfterDiscount", "قیمت واحد بعداز تخفیف",
                "قیمت بعداز تخفیف", false, i++,
                "B Nazanin", 12, Color.Black.ToArgb(), "Bold",2, 15));
            myList.Add(new AdvancedPrintSetupDATA("SubTotalPrice", "جمع", "جمع", false, i++, "B Nazanin", 12,
                Color.Black.ToArgb(), "Bold",2, 15));

            myList.Add(new AdvancedPrintSetupDATA("DiscountPercent", "درصد تخفیف", "درصد تخفیف", false, i++,
                "B Nazanin", 12,
                Color.Black.ToArgb(), "Bold",2, 10));
            myList.Add(new AdvancedPrintSetupDATA("DiscountValue", "مبلغ تخفیف", "مبلغ تخفیف", false, i++,
                "B Nazanin", 12, Color.Black.ToArgb(), "Bold",2, 15));
            myList.Add(new AdvancedPrintSetupDATA("Maliat", "مالیات", "مالیات", false, i++, "B Nazanin", 12,
                Color.Black.ToArgb(), "Bold",2, 25));
            myList.Add(new AdvancedPrintSetupDATA("Avarez", "عوارض", "عوارض", false, i++, "B Nazanin", 12,
                Color.Black.ToArgb(), "Bold",2, 25));
            myList.Add(new AdvancedPrintSetupDATA("TotalPrice", "جمع خالص", "جمع خالص", true, i++, "B Nazanin", 12,
                Color.Black.ToArgb(), "Bold",2, 25));

            myList.Add(new AdvancedPrintSetupDATA("Makan", "مکان", "مکان", false, i++, "B Tehran", 10,
                Color.Black.ToArgb(), "Bold",2, 15));
            myList.Add(new AdvancedPrintSetupDATA("Description", "توضیحات", "توضیحات", true, i++, "B Tehran", 10,
                Color.Black.ToArgb(), "Bold",2, 15));

            // These two columns are added only when the kit name appears after position 0, so a
            // kit string that starts with one of these names does not add them.
            if (SplashForm._Kit.IndexOf("PakhsheSard") > 0 || SplashForm._Kit.IndexOf("PakhsheGarm") > 0 || SplashForm._Kit.IndexOf("ResidVaseteh")> 0)
            {
                myList.Add(new AdvancedPrintSetupDATA("MohlatTasviyeh", "مهلت تسویه", "مهلت تسویه", false, i++,
                    "B Nazanin", 12,
                    Color.Black.ToArgb(), "Bold",2, 15));

                myList.Add(new AdvancedPrintSetupDATA("MasrafkonandehPrice", "قیمت مصرف کننده", "قیمت مصرف کننده",
                    false, i++, "B Nazanin", 12,
                    Color.Black.ToArgb(), "Bold",2, 25));
            }
        }


        bool HasBarCode;
        bool Pakhsh;

        HasBarCode = false;
        Pakhsh = false;
        // Columns are placed in list order, so the first entry ends up at the right edge and later
        // entries move further left.
        for (j = 0; j < myList.Count; j++)
        {
            // The barcode column is not positioned here like the other columns. It only sets
            // HasBarCode, which goes to the report as the RowBarcode parameter.
            if (myList[j].FieldName == "BarCodeImage" && myList[j].Namayesh)
            {
                HasBarCode = true;
            }
            else
            {
                // Pakhsh becomes true only when the consumer-price column is listed as shown under
                // one of the two distribution kits. It is passed to the report as the Pakhsh
                // parameter.
                if (SplashForm._Kit.IndexOf("PakhsheSard") >= 0 || SplashForm._Kit.IndexOf("PakhsheGarm") >= 0)
                {
                    if (myList[j].FieldName == "MasrafkonandehPrice" && myList[j].Namayesh) Pakhsh = true;
                }


                // The detail field has the same name as the column's FieldName, and its header
                // text has the same name with "1" added. A name with no matching field gives null
                // and is skipped in the shown branch.
                myFieldObj = DetailSection.ReportObjects[myList[j].FieldName] as FieldObject;
                myTextObj = DetailSection.ReportObjects[myList[j].FieldName + "1"] as TextObject;


                if (myList[j].Namayesh)
                {
                    if (myFieldObj != null)
                    {
                        // Column styles are parsed with the same substring rules as the header
                        // fonts, so "regular" anywhere in the text also drops bold here.
                        MyStyle = FontStyle.Regular;

                        if (myList[j].GhalamStyle.ToLower().IndexOf("bold") >= 0)
                            MyStyle = FontStyle.Bold;

                        if (myList[j].GhalamStyle.ToLower().IndexOf("regular") >= 0)
                            MyStyle = FontStyle.Regular;

                        if (myList[j].GhalamStyle.ToLower().IndexOf("italic") >= 0) MyStyle |= FontStyle.Italic;

                        if (myList[j].GhalamStyle.ToLower().IndexOf("strikeout") >= 0) MyStyle |= FontStyle.Strikeout;

                        if (myList[j].GhalamStyle.ToLower().IndexOf("underline") >= 0) MyStyle |= FontStyle.Underline;

                        // The column font is kept in myFont, so the totals placed under this
                        // column below get the same font.
                        myFont = new Font(myList[j].GhalamName, myList[j].GhalamSize, MyStyle);

                        myFieldObj.ApplyFont(myFont);

                        // Codes other than 1, 2 and 3 leave the field's designer alignment
                        // unchanged.
                        switch (myList[j].JahateNamayesh)
                        {
                            case 1:
                                myFieldObj.ObjectFormat.HorizontalAlignment = Alignment.LeftAlign;
                                break;
                            case 2:
                                myFieldObj.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                                break;
                            case 3:
                                myFieldObj.ObjectFormat.HorizontalAlignment = Alignment.RightAlign;
                                break;
                        }


                        // Every placed column takes the full height of the detail row, which was
                        // set from the RowHeight setting.
                        myFieldObj.Height = DetailSection.Height;
                        // Pahna is the width in 55-twip steps, the same unit as the other stored
                        // sizes.
                        myFieldObj.Width = myList[j].Pahna * 55;

                        // Item columns are laid out from the right edge toward the left, because
                        // the invoice reads right to left. Each visible column uses its own width
                        // plus a 40-twip gap, and Pagewidth becomes that column's left edge. For
                        // example, a content width of 10000 and a Pahna of 15 give 15 × 55 = 825
                        // twips, so Pagewidth becomes 10000 − 825 − 40 = 9135.
                        Pagewidth = Pagewidth - myFieldObj.Width - 40;
                        myFieldObj.Top = 0;

                        // When a column no longer fits, it and its header are hidden and the loop
                        // stops. j still holds this index, so the loop after this one hides every
                        // later column in the list.
                        if (Pagewidth < 0) // صفحه چاپ پر شده است
                        {
                            myFieldObj.ObjectFormat.EnableSuppress = true;
                            myTextObj.ObjectFormat.EnableSuppress = true;
                            break;
                        }

                        // The field and its header share Left and Width, so each header sits
                        // exactly above its column.
                        myFieldObj.Left = Pagewidth;

                        // myFontTitr is used for every header instead of the column's own font,
                        // and the header color is always black.
                        myTextObj.ApplyFont(myFontTitr);
                        myTextObj.Color = Color.Black;
                        myTextObj.Left = Pagewidth;
                        myTextObj.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                        myTextObj.Text = myList[j].OnvaneTitr;

                        myTextObj.Width = myFieldObj.Width;
                        myTextObj.Height = 55 * 7;
                        // The header text is placed from the vertical middle of the title box. Its
                        // height is fixed at 55 × 7 = 385 twips.
                        myTextObj.Top = myTitleBoxObj.Top + (myTitleBoxObj.Bottom - myTitleBoxObj.Top) / 2;

                        // x keeps the index of the last column that was placed, which is the
                        // leftmost one printed. After the loop it is used to take the divider
                        // border off that column.
                        x = j;


                        if (myList[j].FieldName == "Few")
                        {
                            myTotalProductField.Left = myTextObj.Left;
                            // Only the quantity total takes its position from the header. The
                            // other totals copy the detail field's position, font and alignment.
                            myTotalProductField.Width = myTextObj.Width;
                            myTotalProductField.ObjectFormat.EnableSuppress = false;
                        }
                        else if (myList[j].FieldName == "Vazn" )
                        {
                            // The weight total copies the column's font, position, width and
                            // alignment, then is shown. The discount, tax, duties, subtotal and
                            // box count totals below do the same for their own columns.
                            MyVaznText.ApplyFont(myFont);
                            MyVaznText.Left = myFieldObj.Left;
                            MyVaznText.Width = myFieldObj.Width;
                            MyVaznText.ObjectFormat.HorizontalAlignment = myFieldObj.ObjectFormat.HorizontalAlignment;
                            MyVaznText.ObjectFormat.EnableSuppress = false;
                            
                            
                        }
                        else if (myList[j].FieldName == "DiscountValue")
                        {
                            MyDiscountText.ApplyFont(myFont);
                            MyDiscountText.Left = myFieldObj.Left;
                            MyDiscountText.Width = myFieldObj.Width;
                            MyDiscountText.ObjectFormat.HorizontalAlignment = myFieldObj.ObjectFormat.HorizontalAlignment;
                            MyDiscountText.ObjectFormat.EnableSuppress = false;
                        }
                        else if (myList[j].FieldName == "Maliat")
                        {
                            MyMaliatText.ApplyFont(myFont);
                            MyMaliatText.Left = myFieldObj.Left;
                            MyMaliatText.Width = myFieldObj.Width;
                            MyMaliatText.ObjectFormat.HorizontalAlignment = myFieldObj.ObjectFormat.HorizontalAlignment;
                            MyMaliatText.ObjectFormat.EnableSuppress = false;
                        }

                        else if (myList[j].FieldName == "Avarez")
                        {
                            MyAvarezText.ApplyFont(myFont);
                            MyAvarezText.Left = myFieldObj.Left;
                            MyAvarezText.Width = myFieldObj.Width;
                            MyAvarezText.ObjectFormat.HorizontalAlignment = myFieldObj.ObjectFormat.HorizontalAlignment;
                            MyAvarezText.ObjectFormat.EnableSuppress = false;
                        }

                        else if (myList[j].FieldName == "SubTotalPrice")
                        {
                            myTotalSubTotalPriceField.ApplyFont(myFont);
                            myTotalSubTotalPriceField.Left = myFieldObj.Left;
                            myTotalSubTotalPriceField.Width = myFieldObj.Width;
                            myTotalSubTotalPriceField.ObjectFormat.HorizontalAlignment =
                                myFieldObj.ObjectFormat.HorizontalAlignment;
                            myTotalSubTotalPriceField.ObjectFormat.EnableSuppress = false;
                        }

                        else if (myList[j].FieldName == "FewBox")
                        {
                            myTotalFewBoxField.ApplyFont(myFont);
                            myTotalFewBoxField.Left = myFieldObj.Left;
                            myTotalFewBoxField.Width = myFieldObj.Width;
                            myTotalFewBoxField.ObjectFormat.HorizontalAlignment =
                                myFieldObj.ObjectFormat.HorizontalAlignment;
                            myTotalFewBoxField.ObjectFormat.EnableSuppress = false;
                        }
                        else if (myList[j].FieldName == "TotalPrice")
                        {
                            // The net-total column drives the whole totals block: the total box,
                            // the price, charge, discount and invoice total fields, their
                            // captions, and the final balance line.
                            myTotalBoxObject.ObjectFormat.EnableSuppress = false;
                            // The box takes its top and bottom from BoxMablagh, so it sits inside
                            // that band.
                            myTotalBoxObject.Top = myBoxMablagh.Top;
                            myTotalBoxObject.Bottom = myBoxMablagh.Bottom;
                            myTotalBoxObject.Left = myTextObj.Left;
                            // Pagewidth is equal to this column's Left at this point, so adding
                            // the width makes the total box span exactly the net-total column.
                            myTotalBoxObject.Right = Pagewidth + myTextObj.Width;


                            // This shifts the field 20 twips to the left of the column. Math.Abs
                            // keeps the value positive, so a column that starts at 5 gives 15
                            // instead of −15.
                            myTotalPriceField.Left = Math.Abs(myTextObj.Left - 20);
                            myTotalPriceField.Width = myTextObj.Width;
                            myTotalPriceField.ObjectFormat.EnableSuppress = false;

                            // The currency caption sits 50 twips left of the net-total column. It
                            // is hidden when there is no room for it.
                            if (myTextObj.Left - TotalPriceCurency.Width - 50 >= 0)
                            {
                                TotalPriceCurency.Left = myTextObj.Left - TotalPriceCurency.Width - 50;
                                TotalPriceCurency.ObjectFormat.EnableSuppress = false;
                            }
                            else
                            {
                                TotalPriceCurency.ObjectFormat.EnableSuppress = true;
                            }

                            // The charge, discount and invoice total fields share the price
                            // total's Left and width, so they line up in one column under it.
                            myTotalChargeField.ObjectFormat.EnableSuppress = false;
                            myTotalChargeField.Left = Math.Abs(myTextObj.Left - 20);
                            myTotalChargeField.Top = myBoxJameKol.Bottom;
                            myTotalChargeField.Width = myTotalPriceField.Width;


                            MyTotalChargeText.ObjectFormat.EnableSuppress = false;

                            // The charge caption is shown first and then hidden again when it
                            // would start before 0.
                            if (myTotalChargeField.Left - MyTotalChargeText.Width - 50 >= 0)
                                MyTotalChargeText.Left = myTotalChargeField.Left - MyTotalChargeText.Width - 50;
                            else
                                MyTotalChargeText.ObjectFormat.EnableSuppress = true;

                            MyTotalChargeText.Top = myTotalChargeField.Top;


                            myTotalDiscountField.ObjectFormat.EnableSuppress = false;
                            myTotalDiscountField.Left = Math.Abs(myTextObj.Left - 20);
                            // The totals stack down from the bottom of the JameKol box: first the
                            // charges, then the discounts below them, then the invoice total below
                            // both. Each Top adds the heights of the fields above it.
                            myTotalDiscountField.Top = myBoxJameKol.Bottom + myTotalChargeField.Height;
                            myTotalDiscountField.Width = myTotalPriceField.Width;

                            MyTotalDiscountText.ObjectFormat.EnableSuppress = false;

                            if (myTotalDiscountField.Left - MyTotalDiscountText.Width - 50 >= 0)
                                MyTotalDiscountText.Left = myTotalDiscountField.Left - MyTotalDiscountText.Width - 50;
                            else
                                MyTotalDiscountText.ObjectFormat.EnableSuppress = true;

                            MyTotalDiscountText.Top = myTotalDiscountField.Top;


                            myInvoiceTotalPriceField.ObjectFormat.EnableSuppress = false;
                            myInvoiceTotalPriceField.Left = Math.Abs(myTextObj.Left - 20);
                            // For example, with the JameKol box ending at 2000 and charge and
                            // discount fields each 300 high, the charge starts at 2000, the
                            // discount at 2300, and the invoice total at 2000 + 300 + 300 = 2600.
                            myInvoiceTotalPriceField.Top = myBoxJameKol.Bottom + myTotalDiscountField.Height + myTotalChargeField.Height;
                            myInvoiceTotalPriceField.Width = myTotalPriceField.Width;


                            // The balance footer is shown only when the net-total column is
                            // placed. Line 2200 can still hide it when the caller asks not to
                            // print the ending balance.
                            myReport.GroupFooterSection6.SectionFormat.EnableSuppress = false;

                            // The final balance is widened by 20 twips and placed 20 twips left of
                            // the invoice total. The debit/credit text and its caption then follow
                            // to the right of it, with a 20-twip gap between each.
                            myMandehVaziyat.Left = Math.Abs(myInvoiceTotalPriceField.Left - 20);
                            // For example, an invoice total at 3000 and 2000 wide puts the balance
                            // at 2980 with a width of 2020. The debit/credit text then starts at
                            // 2980 + 2020 + 20 = 5020.
                            myMandehVaziyat.Width = myInvoiceTotalPriceField.Width + 20;


                            // The caption of the final balance is placed 50 twips left of the
                            // balance and hidden when it would start before 0, like the other
                            // captions in this block.
                            if (myMandehVaziyat.Left - myTextRialiNahaee.Width - 50 >= 0)
                                myTextRialiNahaee.Left = myMandehVaziyat.Left - myTextRialiNahaee.Width - 50;
                            else
                                myTextRialiNahaee.ObjectFormat.EnableSuppress = true;

                            MyBedBesMandehAzGhablText.Left = myMandehVaziyat.Left + myMandehVaziyat.Width + 20;
                            myTextMandehNahaee.Left = MyBedBesMandehAzGhablText.Left + MyBedBesMandehAzGhablText.Width + 20;
                        }

                        else if (myList[j].FieldName == "MohlatTasviyeh" && SplashForm._Kit.IndexOf("PakhsheSard") >= 0)
                        {
                            // The deadline caption and value are shown only in this branch, so
                            // listing the MohlatTasviyeh column is not enough without PakhsheSard
                            // in the kit.
                            myTextObj2.ObjectFormat.EnableSuppress = false;
                            myMandehRiali.ObjectFormat.EnableSuppress = false;
                        }

                        // The vertical divider is the left border of each placed column.
                        if (m_SoftwareSettingDA.GetBoolByName("VerticalLine"))
                            myFieldObj.Border.LeftLineStyle = LineStyle.SingleLine;
                    }
                }
                else
                {
                    // Entries listed as not shown have their field and header hidden, even when
                    // the designer shows them.
                    myFieldObj.ObjectFormat.EnableSuppress = true;
                    myTextObj.ObjectFormat.EnableSuppress = true;
                }
            }
        }

        // This clears the left border of the leftmost printed column, so the optional vertical
        // divider does not show on the outer edge. If no column was placed, x is still 0 and the
        // first list entry is used.
        myFieldObj = DetailSection.ReportObjects[myList[x].FieldName] as FieldObject;
        myTextObj = DetailSection.ReportObjects[myList[x].FieldName + "1"] as TextObject;
        myFieldObj!.Border.LeftLineStyle = LineStyle.NoLine;
        myTextObj.Border.LeftLineStyle = LineStyle.NoLine;

        // This continues from where the layout loop stopped. Any column after an overflow, shown
        // or not, is hidden together with its header text.
        for (int xx = j; xx < myList.Count; xx++)
        {
            myFieldObj = DetailSection.ReportObjects[myList[xx].FieldName] as FieldObject;
            // Entries with no matching detail field give null and are skipped.
            myTextObj = DetailSection.ReportObjects[myList[xx].FieldName + "1"] as TextObject;

            if (myFieldObj != null)
            {
                myFieldObj.ObjectFormat.EnableSuppress = true;
                myTextObj.ObjectFormat.EnableSuppress = true;
            }
        }


        DataBaseDA myDataBaseDA;
        myDataBaseDA = new DataBaseDA();


        // One connection on the shared SplashForm.ConStr string is opened once and reused by every
        // adapter below until it is closed after the last query.
        SqlConnection myCn = new();

        myCn.ConnectionString = SplashForm.ConStr;
        SqlCommand myCmd = new();
        // The item query is filtered by both invoice type and invoice id, and both are passed as
        // parameters.
        string WhereCommand = " Where dbo.Invoice.InvoiceType=@InvoiceType AND dbo.Invoice.InvoiceId= @InvoiceId";

        // The document number is shown as "n1" when the second part is 0, and as "n1/n2"
        // otherwise, for example 120 and 3 give "120/3". The header and item totals include tax
        // and duties, with null treated as 0. JozPrice divides by FewInUOM and
        // UnitPriceAfterDiscount divides by Few, so a zero in either makes SQL Server raise a
        // divide-by-zero error and the fill fails. The inner joins return an item only when all of
        // its linked rows exist; only the customer is joined optionally.
        myCmd.CommandText = "SELECT     dbo.Invoice.InvoiceId, dbo.Invoice.CustomerId, " +
                            "  CAST((CASE WHEN dbo.Sanad.sanadnumber2 = 0 THEN CAST(dbo.Sanad.sanadnumber1 AS varchar(10)) " +
                            "   ELSE CAST(dbo.Sanad.sanadnumber1 AS varchar(10)) + '/' + CAST(dbo.Sanad.sanadnumber2 AS varchar(5)) END) AS varchar(15)) AS SanadNumber, " +
                            "   dbo.Status.StatusName, dbo.Users.UserName, dbo.Invoice.InvoiceNumber, dbo.Invoice.InvoiceDate, dbo.Invoice.FNaghd, dbo.Invoice.Bon, " +
                            "   dbo.Invoice.Fcart, dbo.Invoice.FCheck, dbo.Invoice.FNesieh, dbo.Invoice.SubTotalPrice, dbo.Invoice.TotalDiscount, dbo.Invoice.TotalCharge, " +
                            "   (dbo.Invoice.TotalPrice  + ISNULL(dbo.Invoice.SumMaliat, 0) + ISNULL(dbo.Invoice.SumAvarez, 0)) AS TotalPrice, " +
                            "   CAST(dbo.Invoice.TotalProduct AS Varchar(20)) AS TotalProduct, dbo.Invoice.Description, dbo.Invoice.TasviehDate, dbo.Invoice.EndComment, " +
                            "   dbo.Invoice.TimeUser, dbo.Invoice.InvoiceType, dbo.Invoice.HasTasviehDate, ISNULL(dbo.Invoice.SumMaliat, 0) AS SumMaliat, " +
                            "   ISNULL(dbo.Invoice.SumAvarez, 0) AS SumAvarez, dbo.InvoiceItem.InvoiceItemId, dbo.Anbar.AnbarName, dbo.Product.ProductName, dbo.Product.ProductFanniCode, " +
                            "   dbo.InvoiceItem.ProductCode, UOM_1.UOMName AS BaseUOMName, dbo.UOM.UOMName, CONVERT(decimal(18, 6),dbo.InvoiceItem.FewInUOM ) AS FewInUOM,  " +
                            "  CONVERT(decimal(18, 6),dbo.InvoiceItem.Few ) AS Few, CONVERT(decimal(18, 6),dbo.InvoiceItem.ProductArea ) AS ProductArea, CONVERT(decimal(18, 6),dbo.InvoiceItem.Price) AS Price, " +
                            "   CONVERT(decimal(18, 6), dbo.InvoiceItem.Price / dbo.InvoiceItem.FewInUOM) AS JozPrice, dbo.InvoiceItem.Vazn, dbo.InvoiceItem.DiscountPercent, dbo.InvoiceItem.DiscountValue, CONVERT(decimal(18, 6),dbo.InvoiceItem.Price - (dbo.InvoiceItem.DiscountValue / dbo.InvoiceItem.Few) ) AS " +
                            " UnitPriceAfterDiscount, dbo.InvoiceItem.SubTotalPrice AS ItemSubTotalPrice, " +
                            "   (  dbo.InvoiceItem.TotalPrice  + ISNULL(dbo.InvoiceItem.Maliat, 0) + ISNULL(dbo.InvoiceItem.Avarez, 0)) AS ItemTotalPrice, " +
                            "   dbo.InvoiceItem.Description AS ItemDescription, dbo.ProductMainGroup.ProductMainGroupName, dbo.ProductSubGroup.ProductSubGroupName, " +
                            "   ISNULL(dbo.InvoiceItem.Maliat, 0) AS Maliat, ISNULL(dbo.InvoiceItem.Avarez, 0) AS Avarez,  " +
                            "  ISNULL(dbo.InvoiceItem.SeriSakht, '') AS SeriSakht,dbo.InvoiceItem.PExpireDate,  " +
                            "  dbo.Product.ProductId " +
                            ",ISNULL(dbo.InvoiceItem.MohlatTasviyeh,0) as MohlatTasviyeh " +
                            ",ISNULL(dbo.Invoice.MohlatTasviyehRaas,0) as MohlatTasviyehRaas,  " +
                            "  ISNULL(dbo.InvoiceItem.FewBox, 0) AS FewBox , dbo.InvoiceItem.ProductArea, dbo.InvoiceItem.Arz, dbo.InvoiceItem.Tool " +
                            ",dbo.InvoiceItem.MasrafkonandehPrice" +
                            ",ISNULL(dbo.Product.Makan, '') AS Makan" +
                            "    FROM         dbo.Invoice INNER JOIN  " +
                            "  dbo.InvoiceItem ON dbo.Invoice.InvoiceId = dbo.InvoiceItem.InvoiceId INNER JOIN  " +
                            "  dbo.Product ON dbo.InvoiceItem.ProductId = dbo.Product.ProductId INNER JOIN  " +
                            "  dbo.Anbar ON dbo.InvoiceItem.AnbarId = dbo.Anbar.AnbarId INNER JOIN  " +
                            "  dbo.UOM ON dbo.InvoiceItem.UOMId = dbo.UOM.UOMId INNER JOIN  " +
                            "  dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN  " +
                            "  dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId INNER JOIN  " +
                            "  dbo.UOM AS UOM_1 ON dbo.InvoiceItem.BaseUOMId = UOM_1.UOMId INNER JOIN  " +
                            "  dbo.Sanad ON dbo.Invoice.SanadId = dbo.Sanad.SanadId INNER JOIN  " +
                            "  dbo.Users ON dbo.Invoice.UserId = dbo.Users.UserId INNER JOIN  " +
                            "  dbo.Status ON dbo.Invoice.StatusId = dbo.Status.StatusId LEFT OUTER JOIN  " +
                            "  dbo.Customer ON dbo.Invoice.CustomerId = dbo.Customer.CustomerId ";

        myCmd.CommandText += WhereCommand;


        // Items are listed in the order they were stored, by item id.
        myCmd.CommandText += " Order By dbo.InvoiceItem.InvoiceItemId ";
        // The connection is opened before the first Fill. Because it is already open, each adapter
        // leaves it open after filling, and the next query reuses it.
        myCn.Open();

        SqlDataAdapter myDt_Adapter;

        // The adapter builds its own select command from the text, so the parameters are added to
        // that command and not to myCmd.
        myDt_Adapter = new SqlDataAdapter(myCmd.CommandText, myCn);
        // The type char is sent as a one-character string.
        myDt_Adapter.SelectCommand!.Parameters.AddWithValue("@InvoiceType", myInvoice.InvoiceType.ToString());
        myDt_Adapter.SelectCommand.Parameters.AddWithValue("@InvoiceId", myInvoice.InvoiceId);


        // The typed dataset supplies every table the report binds to: InvoiceDT, ProductSerial,
        // CustomerDT, DriverDT, InvoiceArmDT, CheckDT, VasetehDT, EzafatDT and KosooratDT.
        Invoice_DataSet myds = new();

        // Fill adds rows to the dataset's existing InvoiceDT table, matching result columns to
        // table columns by name.
        myDt_Adapter.Fill(myds.Tables["InvoiceDT"]);
        int myRow;
        for (myRow = 0; myRow < myds.Tables["InvoiceDT"].Rows.Count; myRow++)
        {
            // UnitMoadel is not returned by the query. It is computed here for every row from the
            // row's own Few, FewInUOM and BaseUOMName.
            DataRow _MyRow = myds.Tables["InvoiceDT"].Rows[myRow];
            // UnitMoadel is the quantity in base units followed by the base unit name. For
            // example, Few 3 and FewInUOM 12 give "36  " plus the base unit name, with the number
            // formatted by FixedMyNumber.
            _MyRow["UnitMoadel"] = m_CommonDA.FixedMyNumber((Convert.ToDecimal(myds.Tables["InvoiceDT"].Rows[myRow]["Few"]) * Convert.ToDecimal(myds.Tables["InvoiceDT"].Rows[myRow]["FewInUOM"])).ToString()) +"  "+
                Convert.ToString(myds.Tables["InvoiceDT"].Rows[myRow]["BaseUOMName"]);
        }



        Product_Serial_InvoiceDA mypsda;

        mypsda = new Product_Serial_InvoiceDA();
        System.Data.DataSet myproductserial_ds;
        myproductserial_ds = new System.Data.DataSet();

        // The serial filter is built from the integer invoice id. The data layer returns the table
        // named Product_Serial.
        myproductserial_ds =
            mypsda.FindAllSeialOfInvoice(" WHERE (dbo.Product_Serial_Invoice.InvoiceId =" + myInvoice.InvoiceId +
                                         " ) ");


        string MyProductSerial = "";
        int NewProductId;
        int NewInvoiceId;
        NewProductId = 0;
        NewInvoiceId = 0;
        // Serial rows are merged into one text per product and invoice. Only consecutive rows are
        // merged, so the same product appears more than once if its rows are not next to each
        // other. The first row starts the text here, and each serial ends with " , ", with its
        // description added after " - " when one exists.
        if (myproductserial_ds.Tables["Product_Serial"].Rows.Count > 0)
        {
            MyProductSerial = "سریال ( ها ) : ";
            NewProductId = Convert.ToInt32(myproductserial_ds.Tables["Product_Serial"].Rows[0]["ProductId"]);
            NewInvoiceId = Convert.ToInt32(myproductserial_ds.Tables["Product_Serial"].Rows[0]["InvoiceId"]);
            if (Convert.ToString(myproductserial_ds.Tables["Product_Serial"].Rows[0]["Description"]) == "")
                MyProductSerial += Convert.ToString(myproductserial_ds.Tables["Product_Serial"].Rows[0]["ProductSerial"]) + " , ";
            else
                MyProductSerial = MyProductSerial + Convert.ToString(myproductserial_ds.Tables["Product_Serial"].Rows[0]["ProductSerial"]) + " - " +
                                  Convert.ToString(myproductserial_ds.Tables["Product_Serial"].Rows[0]["Description"]) + " , ";
        }

        // The loop starts at 1 because row 0 was already used above to start the first group.
        for (myRow = 1; myRow < myproductserial_ds.Tables["Product_Serial"].Rows.Count; myRow++)
        {
            if (NewProductId == Convert.ToInt32(myproductserial_ds.Tables["Product_Serial"].Rows[myRow]["ProductId"]) &&
                NewInvoiceId ==
                Convert.ToInt32(myproductserial_ds.Tables["Product_Serial"].Rows[myRow]["InvoiceId"]))
            {
                if (Convert.ToString(myproductserial_ds.Tables["Product_Serial"].Rows[myRow]["Description"]) == "")
                    MyProductSerial += Convert.ToString(myproductserial_ds.Tables["Product_Serial"].Rows[myRow]["ProductSerial"]) + " , ";
                else
                    MyProductSerial = MyProductSerial + Convert.ToString(myproductserial_ds.Tables["Product_Serial"].Rows[myRow]["ProductSerial"]) + " - " +
                                      Convert.ToString(myproductserial_ds.Tables["Product_Serial"].Rows[myRow]["Description"]) +
                                      " , ";
            }
            else
            {
                // When the product changes, the collected text is stored as a row and a new text
                // starts from the current serial.
                DataRow drNew = myds.Tables["ProductSerial"].NewRow();
                // The group being closed is stored under the ids of the earlier rows. They are
                // captured here before being overwritten with the current row's ids.
                drNew["InvoiceId"] = NewInvoiceId;
                drNew["ProductId"] = NewProductId;
                drNew["ProductSerialDescription"] = MyProductSerial;
                myds.Tables["ProductSerial"].Rows.Add(drNew);

                MyProductSerial = "سریال ( ها ) : ";
                NewProductId = Convert.ToInt32(myproductserial_ds.Tables["Product_Serial"].Rows[myRow]["ProductId"]);
                NewInvoiceId = Convert.ToInt32(myproductserial_ds.Tables["Product_Serial"].Rows[myRow]["InvoiceId"]);
                if (Convert.ToString(myproductserial_ds.Tables["Product_Serial"].Rows[myRow]["Description"]) == "")
                    MyProductSerial += Convert.ToString(myproductserial_ds.Tables["Product_Serial"].Rows[myRow]["ProductSerial"]) + " , ";
                else
                    MyProductSerial = MyProductSerial + Convert.ToString(myproductserial_ds.Tables["Product_Serial"].Rows[myRow]["ProductSerial"]) + " - " +
                                      Convert.ToString(
                                          myproductserial_ds.Tables["Product_Serial"].Rows[myRow]["Description"]) +
                                      " , ";
            }
        }

        // This writes the last group. If the invoice has no serials, the text is still empty and
        // no row is added.
        if (MyProductSerial != "")
        {
            DataRow drNew = myds.Tables["ProductSerial"].NewRow();
            // NewInvoiceId and NewProductId still hold the ids of the last group at this point.
            drNew["InvoiceId"] = NewInvoiceId;
            drNew["ProductId"] = NewProductId;
            drNew["ProductSerialDescription"] = MyProductSerial;
            myds.Tables["ProductSerial"].Rows.Add(drNew);
        }


        // CustomerMandeh is joined with an inner join, so a customer with no balance row returns
        // nothing and CustomerDT gets no row.
        myCmd.CommandText =
            "SELECT     TOP (100) PERCENT dbo.Customer.CustomerId, " +
            " FirstName+' '+ LastName AS CustomerName, CustomerCode, AliasName, Address, OfficeTel, OfficeMobile, FaxNo, EconomicCode,  NationCode, Email,  WebSite , dbo.CustomerMandeh.Mandeh,ISNULL(CodePosti,'') as CodePosti " +
            " FROM         dbo.Customer INNER JOIN " +
            " dbo.CustomerMandeh ON dbo.Customer.CustomerId = dbo.CustomerMandeh.CustomerId ";


        myCmd.CommandText += " Where " + "( dbo.Customer.CustomerId = @CustomerId) ";

        myCmd.CommandText += " Order By dbo.Customer.CustomerId ";

        // Each query gets a new adapter on the shared connection. myCmd is used only to hold the
        // command text.
        myDt_Adapter = new SqlDataAdapter(myCmd.CommandText, myCn);
        // A CommandTimeout of 0 means the query waits with no time limit.
        myDt_Adapter.SelectCommand!.CommandTimeout = 0;
        myDt_Adapter.SelectCommand.Parameters.AddWithValue("@CustomerId", myInvoice.CustomerId);
        myDt_Adapter.Fill(myds.Tables["CustomerDT"]);


        // Drivers are loaded only when PakhsheSard appears after position 0 in the kit string and
        // driver names are enabled. The query has no WHERE, so it fills DriverDT with every driver
        // row.
        if (SplashForm._Kit.IndexOf("PakhsheSard") > 0)
        {
            if (m_InvoicePrintSettingDA.GetBoolByName("DriverNameShow"))
            {
                myCmd.CommandText =
                    "SELECT     dbo.DriverInvoice.DriverId,  dbo.DriverInvoiceItem.InvoiceId, dbo.Customer.FullName AS DriverName " +
                    "  FROM         dbo.DriverInvoice INNER JOIN " +
                    "  dbo.DriverInvoiceItem ON dbo.DriverInvoice.DriverInvoiceId = dbo.DriverInvoiceItem.DriverInvoiceId LEFT OUTER JOIN " +
                    "  dbo.Customer ON dbo.Customer.CustomerId = dbo.DriverInvoice.DriverId ";


                myDt_Adapter = new SqlDataAdapter(myCmd.CommandText, myCn);
                // DriverDT is filled with the rows from the unfiltered driver query, on the same
                // open connection.
                myDt_Adapter.Fill(myds.Tables["DriverDT"]);
            }
        }


        // Every stored logo row is loaded into the header image table.
        myCmd.CommandText = "SELECT     InvoiceArm As Arm FROM         dbo.InvoiceArm";


        // The logo query has no filter.
        myDt_Adapter = new SqlDataAdapter(myCmd.CommandText, myCn);
        myDt_Adapter.SelectCommand!.CommandTimeout = 0;
        myDt_Adapter.Fill(myds.Tables["InvoiceArmDT"]);


        // Cheques are linked to the invoice through SanadIndex. The CASE expression turns the type
        // letter into a text for each row, and any other letter gives a single space.
        myCmd.CommandText =
            "SELECT     dbo.[Check].CheckId, dbo.[Check].BackNumber, dbo.[Check].SodoorDate, dbo.[Check].SarresidDate, dbo.Banks.BankName, " +
            " dbo.[Check].AccountNumber, dbo.[Check].BranchName, dbo.[Check].BranchNumber, " +
            " dbo.[Check].CheckNumber, dbo.[Check].Price, dbo.[Check].Comment, dbo.Invoice.InvoiceId, dbo.Customer.FirstName + ' ' + dbo.Customer.LastName AS CustomerName, " +
            " CAST((CASE WHEN dbo.Invoice.InvoiceType = 'F' THEN 'فاکتور فروش' " +
            "            WHEN dbo.Invoice.InvoiceType = 'K' THEN 'فاکتور خرید' " +
            "            WHEN dbo.Invoice.InvoiceType= 'X' THEN 'فاکتور برگشت از خرید' " +
            "            WHEN dbo.Invoice.InvoiceType = 'Y' THEN 'فاکتور برگشت از فروش' " +
            "            WHEN dbo.Invoice.InvoiceType = 'Z' THEN 'فاکتور ضایعات' " +
            "            WHEN dbo.Invoice.InvoiceType = 'Q' THEN 'فاکتور مصرفی' " +
            "            WHEN dbo.Invoice.InvoiceType = 'R' THEN 'فاکتور رستوران' " +
            "            ELSE ' ' END) AS varchar(50)) AS InvoiceType, dbo.Invoice.InvoiceNumber " +
            " FROM         dbo.Invoice INNER JOIN" +
            "    dbo.SanadIndex ON dbo.Invoice.InvoiceId = dbo.SanadIndex.InvoiceId INNER JOIN" +
            "    dbo.[Check] ON dbo.SanadIndex.CheckId = dbo.[Check].CheckId INNER JOIN" +
            "    dbo.Customer ON dbo.Invoice.CustomerId = dbo.Customer.CustomerId INNER JOIN" +
            "    dbo.Banks ON dbo.[Check].BankId = dbo.Banks.BankId" +
            " Where (dbo.Invoice.InvoiceId = @InvoiceId) ";
        
        myCmd.CommandText += " Order By dbo.Invoice.InvoiceId ";
        myDt_Adapter = new SqlDataAdapter(myCmd.CommandText, myCn);
        myDt_Adapter.SelectCommand!.CommandTimeout = 0;
        myDt_Adapter.SelectCommand.Parameters.AddWithValue("@InvoiceId", myInvoice.InvoiceId);
        // Rows come back ordered by invoice id, and only this invoice's cheques are returned.
        myDt_Adapter.Fill(myds.Tables["CheckDT"]);

        InvoiceVasetehDA MyInvoiceVasetehDA;
        IList<InvoiceVasetehDTO> IL_InvoiceVasetehDTO;
        // The intermediary rows are built by hand from the DTO list instead of by an adapter. The
        // filter string is built from the integer invoice id.
        MyInvoiceVasetehDA = new InvoiceVasetehDA();
        // Each intermediary for this invoice becomes one row, with its name and the invoice id.
        IL_InvoiceVasetehDTO = MyInvoiceVasetehDA.FindDTO(" WHERE (dbo.InvoiceVaseteh.InvoiceId = " +
                                                          myInvoice.InvoiceId + ") ");
        for (int i = 0; i < IL_InvoiceVasetehDTO.Count; i++)
        {
            DataRow drNew = myds.Tables["VasetehDT"].NewRow();
            // The DTO's CustomerName becomes the VasetehName column.
            drNew["VasetehName"] = IL_InvoiceVasetehDTO[i].CustomerName;
            drNew["InvoiceId"] = IL_InvoiceVasetehDTO[i].InvoiceId;
            myds.Tables["VasetehDT"].Rows.Add(drNew);
        }


        // Type 1 adjustments fill the charges subreport, and type 2 (below) fill the deductions
        // subreport. The two queries differ only in that id.
        myCmd.CommandText =
            "SELECT     dbo.InvoiceAdjustment.InvoiceId, " +
            " dbo.Adjustment.AdjustmentAliasName, dbo.InvoiceAdjustment.Amount, " +
            " dbo.InvoiceAdjustment.CommentLine " +
            " FROM         dbo.InvoiceAdjustment INNER JOIN " +
            "  dbo.Adjustment ON dbo.InvoiceAdjustment.AdjustmentId = dbo.Adjustment.AdjustmentId " +
            " WHERE     (dbo.Adjustment.AdjustmentTypeId = 1) " +
            " AND (dbo.InvoiceAdjustment.InvoiceId = @InvoiceId) ";

        myDt_Adapter = new SqlDataAdapter(myCmd.CommandText, myCn);
        myDt_Adapter.SelectCommand!.CommandTimeout = 0;
        myDt_Adapter.SelectCommand.Parameters.AddWithValue("@InvoiceId", myInvoice.InvoiceId);
        myDt_Adapter.Fill(myds.Tables["EzafatDT"]);


        myCmd.CommandText =
            "SELECT     dbo.InvoiceAdjustment.InvoiceId, " +
            " dbo.Adjustment.AdjustmentAliasName, dbo.InvoiceAdjustment.Amount, " +
            " dbo.InvoiceAdjustment.CommentLine " +
            " FROM         dbo.InvoiceAdjustment INNER JOIN " +
            "  dbo.Adjustment ON dbo.InvoiceAdjustment.AdjustmentId = dbo.Adjustment.AdjustmentId " +
            " WHERE     (dbo.Adjustment.AdjustmentTypeId = 2) " +
            " AND (dbo.InvoiceAdjustment.InvoiceId = @InvoiceId) ";
        myDt_Adapter = new SqlDataAdapter(myCmd.CommandText, myCn);
        myDt_Adapter.SelectCommand!.CommandTimeout = 0;
        myDt_Adapter.SelectCommand.Parameters.AddWithValue("@InvoiceId", myInvoice.InvoiceId);
        // The deductions query fills KosooratDT with the same columns as the charges query.
        myDt_Adapter.Fill(myds.Tables["KosooratDT"]);


        // The connection is closed once all adapter queries have run. The serial and intermediary
        // data-access calls are not given this connection.
        myCn.Close();

        myCmd.Dispose();


        // This check runs only after all queries have finished. An invoice with no item rows shows
        // a message and prints nothing.
        if (myds.Tables["InvoiceDT"].Rows.Count == 0)
        {
            // The message is shown and the method returns before any data is bound or printed.
            MessageBox.Show("هیچ داده ای برای نمایش یافت نشد");
            return;
        }

        int H;
        int W;
        // Blank cells are filled before binding: string columns get "---" and decimal columns get
        // 0. A database null also turns into an empty string here, so nulls are replaced as well.
        for (H = 0; H < myds.Tables["InvoiceDT"].Rows.Count; H++)
        {
            for (W = 0; W < myds.Tables["InvoiceDT"].Columns.Count; W++)
            {
                // Columns that are neither string nor decimal, such as dates or integers, keep
                // their blank or null value.
                if (myds.Tables["InvoiceDT"].Rows[H][W].ToString().Trim() == "")
                {
                    if (myds.Tables["InvoiceDT"].Columns[W].DataType == typeof(string))
                        myds.Tables["InvoiceDT"].Rows[H][W] = "---";

                    if (myds.Tables["InvoiceDT"].Columns[W].DataType == typeof(decimal))
                        myds.Tables["InvoiceDT"].Rows[H][W] = 0;
                }
            }
        }


        // The dataset is bound only after all layout changes. The parameters below are set on the
        // bound report.
        myReport.SetDataSource(myds);


        // The header texts and captions are passed as parameters after the data source is bound.
        myReport.SetParameterValue("Sarbarg1", m_InvoicePrintSettingDA.GetStringLowByName("SarTitrOne"));

        myReport.SetParameterValue("Sarbarg2", m_InvoicePrintSettingDA.GetStringLowByName("SarTitrTwo"));

        // The customer caption, the invoice type title and the currency unit text all come from
        // stored print settings.
        myReport.SetParameterValue("TarafHesabTitle", m_InvoicePrintSettingDA.GetStringLowByName("TitleOfCustomer"));

        myReport.SetParameterValue("InvoiceType", Title);
        myReport.SetParameterValue("CurencyText", m_InvoicePrintSettingDA.GetStringLowByName("UnitMali"));
        myReport.SetParameterValue("MandehHesabTafkik", _MandehHesabTafkik);
        myReport.SetParameterValue("VasetehTitle", m_InvoicePrintSettingDA.GetStringLowByName("TitleOfVaseteh"));
        myReport.SetParameterValue("DriverTitle", m_InvoicePrintSettingDA.GetStringLowByName("TitleOfDriver"));
        myReport.SetParameterValue("MohreKharidar", m_InvoicePrintSettingDA.GetStringLowByName("TitleOfKharidEmza"));
        myReport.SetParameterValue("MohreForoshandeh", m_InvoicePrintSettingDA.GetStringLowByName("TitleOfForoshEmza"));
        myReport.SetParameterValue("SaderKonandeh", m_InvoicePrintSettingDA.GetStringLowByName("TitleOfUser"));
        myReport.SetParameterValue("Tozihate1",
            m_InvoicePrintSettingDA.GetStringLowByName("InvoiceCommentOne"));
        // Comments two and three are read with GetStringBigByName, and only comment three is
        // trimmed.
        myReport.SetParameterValue("Tozihate2",
            m_InvoicePrintSettingDA.GetStringBigByName("InvoiceCommentTwo"));
        myReport.SetParameterValue("Tozihate3",
            m_InvoicePrintSettingDA.GetStringBigByName("InvoiceComment3").Trim());
        // HasBarCode and Pakhsh were both set in the column loop.
        myReport.SetParameterValue("RowBarcode", HasBarCode);
        myReport.SetParameterValue("Pakhsh", Pakhsh);



        // Each column's font color is passed to the report as three parameters: FieldName plus FR,
        // FG and FB. The report must define these parameters for every FieldName in the list.
        for (j = 0; j < myList.Count; j++)
        {
            // The stored color is converted once per channel. For example, a stored
            // Color.Black.ToArgb() gives 0 for each of R, G and B.
            myReport.SetParameterValue(myList[j].FieldName + "FR", Color.FromArgb(myList[j].GhalamForeColorCode).R);
            myReport.SetParameterValue(myList[j].FieldName + "FG", Color.FromArgb(myList[j].GhalamForeColorCode).G);
            myReport.SetParameterValue(myList[j].FieldName + "FB", Color.FromArgb(myList[j].GhalamForeColorCode).B);
        }


        bool isExist;
        isExist = false;
        for (j = 0; j < myList.Count; j++)
        {
            // isExist only records whether the list has a Makan entry, whether it is shown or not.
            if (myList[j].FieldName == "Makan")
            {
                isExist = true;
            }
        }


        // When the list has no Makan entry, the loop above never touched its parameters. They are
        // set to 0 here so the report has values for them, and the column is hidden.
        if (isExist == false)
        {
            // Without a Makan entry, the Makan1 header is taken from the header section and the
            // Makan field from the detail section. Both are hidden, and the three color parameters
            // get 0.
            myTextObj = ReportHeaderSection.ReportObjects["Makan1"] as TextObject;
            myFieldObj = DetailSection.ReportObjects["Makan"] as FieldObject;

            myTextObj!.ObjectFormat.EnableSuppress = true;
            myFieldObj!.ObjectFormat.EnableSuppress = true;
            myReport.SetParameterValue("MakanFR", 0);
            myReport.SetParameterValue("MakanFG", 0);
            myReport.SetParameterValue("MakanFB", 0);
        }

        // Without a weight-related kit, the weight column, its total and the report footer are all
        // hidden. With one, the footer is kept only for sales invoices (F).
        if (SplashForm._Kit.IndexOf("PakhsheSard")<0 && SplashForm._Kit.IndexOf("PakhsheGarm") < 0 && SplashForm._Kit.IndexOf("Vazn") < 0)
        {
            
            // The weight column follows the same hide-and-zero pattern, and its row total is
            // hidden with it.
            myTextObj = ReportHeaderSection.ReportObjects["Vazn1"] as TextObject;
            myFieldObj = DetailSection.ReportObjects["Vazn"] as FieldObject;

            myTextObj!.ObjectFormat.EnableSuppress = true;
            myFieldObj!.ObjectFormat.EnableSuppress = true;
            MyVaznText!.ObjectFormat.EnableSuppress = true;
            myReport.SetParameterValue("VaznFR", 0);
            myReport.SetParameterValue("VaznFG", 0);
            myReport.SetParameterValue("VaznFB", 0);
            ReportFooterSection1!.SectionFormat.EnableSuppress = true;

        }
        else
        {
            if(myInvoice.InvoiceType!='F')
            {
                ReportFooterSection1!.SectionFormat.EnableSuppress = true;
            }

        }

        if ((SplashForm._Kit.IndexOf("PakhsheSard") < 0 && SplashForm._Kit.IndexOf("PakhsheGarm") < 0 && SplashForm._Kit.IndexOf("ResidVaseteh")<0))
        {
            // Without PakhsheSard, PakhsheGarm or ResidVaseteh in the kit, the consumer-price
            // column is hidden, its color parameters get 0, and the consumer-price profit footer
            // is hidden.
            myTextObj = ReportHeaderSection.ReportObjects["MasrafkonandehPrice1"] as TextObject;
            myFieldObj = DetailSection.ReportObjects["MasrafkonandehPrice"] as FieldObject;

            myTextObj!.ObjectFormat.EnableSuppress = true;
            myFieldObj!.ObjectFormat.EnableSuppress = true;
            myReport.SetParameterValue("MasrafkonandehPriceFR", 0);
            myReport.SetParameterValue("MasrafkonandehPriceFG", 0);
            myReport.SetParameterValue("MasrafkonandehPriceFB", 0);
            myReport.GroupFooterSection_SoodByMasrafkonandehPrice!.SectionFormat.EnableSuppress = true;
        }


        // The consumer-price profit footer appears only when the configured invoice title,
        // trimmed, equals this exact text. Changing the saved title hides it.
        if (Title.Trim() != "فروش")
        {
            myReport.GroupFooterSection_SoodByMasrafkonandehPrice!.SectionFormat.EnableSuppress = true;
        }

        // The technical code column follows the ProductFanniCode kit, the same name that adds it
        // to the default list.
        if (SplashForm._Kit.IndexOf("ProductFanniCode") < 0)
        {
            myTextObj = ReportHeaderSection.ReportObjects["ProductFanniCode1"] as TextObject;
            myFieldObj = DetailSection.ReportObjects["ProductFanniCode"] as FieldObject;

            myTextObj!.ObjectFormat.EnableSuppress = true;
            myFieldObj!.ObjectFormat.EnableSuppress = true;
            myReport.SetParameterValue("ProductFanniCodeFR", 0);
            myReport.SetParameterValue("ProductFanniCodeFG", 0);
            myReport.SetParameterValue("ProductFanniCodeFB", 0);
        }

        // The expiry date column is controlled by a software setting, not by the kit.
        if (m_SoftwareSettingDA.GetBoolByName("ShowEnghezaKharidInvoice") == false)
        {
            myTextObj = ReportHeaderSection.ReportObjects["PExpireDate1"] as TextObject;
            myFieldObj = DetailSection.ReportObjects["PExpireDate"] as FieldObject;

            myTextObj!.ObjectFormat.EnableSuppress = true;
            myFieldObj!.ObjectFormat.EnableSuppress = true;
            myReport.SetParameterValue("PExpireDateFR", 0);
            myReport.SetParameterValue("PExpireDateFG", 0);
            myReport.SetParameterValue("PExpireDateFB", 0);
        }

        if (SplashForm._Kit.IndexOf("SerisakhtExpireDate") < 0)
        {
            myTextObj = ReportHeaderSection.ReportObjects["SeriSakht1"] as TextObject;
            myFieldObj = DetailSection.ReportObjects["SeriSakht"] as FieldObject;

            myTextObj!.ObjectFormat.EnableSuppress = true;
            myFieldObj!.ObjectFormat.EnableSuppress = true;
            myReport.SetParameterValue("SeriSakhtFR", 0);
            myReport.SetParameterValue("SeriSakhtFG", 0);
            myReport.SetParameterValue("SeriSakhtFB", 0);
        }
        // The box count column follows the FewBox kit, the same name that adds it to the default
        // list.
        if (SplashForm._Kit.IndexOf("FewBox") < 0)
        {
            myTextObj = ReportHeaderSection.ReportObjects["FewBox1"] as TextObject;
            myFieldObj = DetailSection.ReportObjects["FewBox"] as FieldObject;

            myTextObj!.ObjectFormat.EnableSuppress = true;
            myFieldObj!.ObjectFormat.EnableSuppress = true;
            myReport.SetParameterValue("FewBoxFR", 0);
            myReport.SetParameterValue("FewBoxFG", 0);
            myReport.SetParameterValue("FewBoxFB", 0);
        }

        
        // This repeats the batch-number hiding above with the same values, so running it twice
        // leaves the same result.
        if (SplashForm._Kit.IndexOf("SerisakhtExpireDate") < 0)
        {
            myTextObj = ReportHeaderSection.ReportObjects["SeriSakht1"] as TextObject;
            myFieldObj = DetailSection.ReportObjects["SeriSakht"] as FieldObject;

            myTextObj!.ObjectFormat.EnableSuppress = true;
            myFieldObj!.ObjectFormat.EnableSuppress = true;
            myReport.SetParameterValue("SeriSakhtFR", 0);
            myReport.SetParameterValue("SeriSakhtFG", 0);
            myReport.SetParameterValue("SeriSakhtFB", 0);
        }

        if (SplashForm._Kit.IndexOf("ProductArea") < 0)
        {
            // ProductArea, ArzBoresh, Arz and Tool are hidden together, matching the default list,
            // which adds the three dimension columns and the area total under the same kit name.
            myTextObj = ReportHeaderSection.ReportObjects["ProductArea1"] as TextObject;
            myFieldObj = DetailSection.ReportObjects["ProductArea"] as FieldObject;

            myTextObj!.ObjectFormat.EnableSuppress = true;
            myFieldObj!.ObjectFormat.EnableSuppress = true;
            myReport.SetParameterValue("ProductAreaFR", 0);
            myReport.SetParameterValue("ProductAreaFG", 0);
            myReport.SetParameterValue("ProductAreaFB", 0);

            myTextObj = ReportHeaderSection.ReportObjects["ArzBoresh1"] as TextObject;
            myFieldObj = DetailSection.ReportObjects["ArzBoresh"] as FieldObject;

            myTextObj!.ObjectFormat.EnableSuppress = true;
            myFieldObj!.ObjectFormat.EnableSuppress = true;
            myReport.SetParameterValue("ArzBoreshFR", 0);
            myReport.SetParameterValue("ArzBoreshFG", 0);
            myReport.SetParameterValue("ArzBoreshFB", 0);

            myTextObj = ReportHeaderSection.ReportObjects["Arz1"] as TextObject;
            myFieldObj = DetailSection.ReportObjects["Arz"] as FieldObject;

            myTextObj!.ObjectFormat.EnableSuppress = true;
            myFieldObj!.ObjectFormat.EnableSuppress = true;
            myReport.SetParameterValue("ArzFR", 0);
            myReport.SetParameterValue("ArzFG", 0);
            myReport.SetParameterValue("ArzFB", 0);


            myTextObj = ReportHeaderSection.ReportObjects["Tool1"] as TextObject;
            myFieldObj = DetailSection.ReportObjects["Tool"] as FieldObject;

            myTextObj!.ObjectFormat.EnableSuppress = true;
            myFieldObj!.ObjectFormat.EnableSuppress = true;
            myReport.SetParameterValue("ToolFR", 0);
            myReport.SetParameterValue("ToolFG", 0);
            myReport.SetParameterValue("ToolFB", 0);
        }


        // This runs after the column loop, so turning the balance off here overrides the footer
        // being shown when the net-total column was placed.
        if (_ShowEndMandehInPrint == false) myReport.GroupFooterSection6!.SectionFormat.EnableSuppress = true;


        // The stamp footer does not force a page break after it.
        myReport.GroupFooterSection_Mohr!.SectionFormat.EnableNewPageAfter = false;
        
        
     

        // Any printing error is shown as a message box and not rethrown, so the caller does not
        // see it as an exception.
        try
        {
            // This prints one copy without collation, and the page range 0 to 0 prints all pages.
            // It goes to the printer set earlier, with no preview.
            myReport.PrintToPrinter(1, false, 0, 0);

            // Closing, disposing and the forced garbage collection all run only after
            // PrintToPrinter returns without an exception.
            myReport.Close();
            
            myReport.Dispose();
            // GC.WaitForPendingFinalizers makes the method wait until the finalizers queued by the
            // collection have run.
            GC.Collect();
            GC.WaitForPendingFinalizers();
        }
        catch (Exception ex)
        {
            // Only the exception message is shown to the user.
            MessageBox.Show(ex.Message);
        }
        finally
        {
            // The finally block clears both dataset locals, whether printing succeeded or failed.
            myproductserial_ds = null;

            myds = null;
        }
    }
}
