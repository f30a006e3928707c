/*
 * Builds an invoice preview in a Crystal Reports viewer, either as a fully configurable invoice or
 * as one of three compact formats picked by a stored id. Each data constructor creates its data
 * access objects and exactly one report, then reads print settings, software settings and per-PC
 * values. It moves, sizes, styles and suppresses named report objects, binds the data set, sets
 * the parameters and assigns the report to the viewer. The full layout measures everything from
 * the page content width and places the configured columns from right to left, and each total
 * copies the font and position of the column it sums. Static state in SplashForm._Kit and
 * HomePage.TAG_CODE turns optional parts on or off, while the Load handler adjusts the viewer's
 * buttons and border and FormClosed disposes the viewer and whichever report was created.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using Telbelor.Model.PrintDATA;
using Telbelor.DA;

namespace Telbelor.WinUI.Forms.CrystalForm
{
    public partial class Invoice1PreviewForm : BasePrintPreviewForm
    {
        #region Data

        #region DAs
        /// <summary>
        /// Reads invoice print settings by key: titles, font names, sizes and styles, packed colour
        /// codes, show flags and the PrintCustom format id. Both data constructors create it before
        /// their first lookup, and almost every header, footer and title decision below goes
        /// through it. The parameterless constructor leaves it null.
        /// </summary>
        InvoicePrintSettingDA m_InvoicePrintSettingDA;
        /// <summary>
        /// Supplies the seller's telephone, fax and address to the compact formats, and the
        /// ShowEnghezaKharidInvoice flag to the full layout. These keys come from the software
        /// settings store, not from the invoice print settings.
        /// </summary>
        SoftwareSettingDA m_SoftwareSettingDA;
        SarfaslDA m_SarfaslDA;
        /// <summary>
        /// The compact formats read two per-workstation values through this object: the
        /// SampleInvoiceUseDefaultRowFont flag and the SampleInvoice1FewRowInPage row count. Both
        /// are keyed by host name as well as by setting name.
        /// </summary>
        MyPcDefaultDA m_MyPcDefaultDA;
        #endregion

        #region CrystalReports
        /// <summary>
        /// Only the report created by the constructor that was called gets assigned. The others
        /// stay null.
        /// </summary>
        WinUI.Forms.ReportsForm.Invoice1_CrystalReport rpt;
        /// <summary>
        /// Assigned only when the stored PrintCustom id is 1.
        /// </summary>
        WinUI.Forms.ReportsForm.InvoiceKetabForoshi_CrystalReport rptCustom1;
        /// <summary>
        /// Assigned only when the stored PrintCustom id is 2.
        /// </summary>
        WinUI.Forms.ReportsForm.InvoiceKetabForoshi2_CrystalReport rptCustom2;
        /// <summary>
        /// Assigned only when the stored PrintCustom id is 3.
        /// </summary>
        WinUI.Forms.ReportsForm.InvoiceA5_CrystalReport rptCustom3;
        #endregion

        #endregion

        #region Constructor
        /// <summary>
        /// Leaves every data access object and report null. This is why FormClosed checks each
        /// report for null.
        /// </summary>
        public Invoice1PreviewForm()
        {
            // Only the designer initialisation runs here, so no report source is assigned to the
            // viewer by this constructor.
            InitializeComponent();
        }
        /// <summary>
        /// Builds one of three compact invoice formats. Each format fixes its own set of columns.
        /// Font and alignment come from the stored column settings, and only when the per-PC flag
        /// SampleInvoiceUseDefaultRowFont is off.
        /// </summary>
        public Invoice1PreviewForm(Telbelor.WinUI.Forms.DataSet.Invoice_DataSet ds, Telbelor.Model.PrintDATA.AdvancedPrintDATA AdvancedPrint_Data)
        {
            // The four data access objects are created before the first setting lookup. Every
            // value the switch below reads goes through them, and the report instance itself is
            // created inside the chosen case.
            InitializeComponent();
            m_InvoicePrintSettingDA = new InvoicePrintSettingDA();
            m_SarfaslDA = new SarfaslDA();
            m_SoftwareSettingDA = new SoftwareSettingDA();
            m_MyPcDefaultDA = new MyPcDefaultDA();

            // The stored PrintCustom id picks one of three compact formats. Any other value leaves
            // the viewer without a report source.
            var CustomPrintFormatID = m_InvoicePrintSettingDA.GetIdByName("PrintCustom");
            // Each case label builds its own report from start to finish: create it, set the
            // printer, optionally restyle the columns, bind the data, fetch titles and contact
            // details, set the parameters and show it. The three blocks differ in report class, in
            // the fixed list of shown columns, in which footer totals copy column styling, and in
            // the extra currency parameter of case 3.
            switch (CustomPrintFormatID)
            {
                case 1:
                    #region FormatSampleKetabForoshi
                    // Format 1 shows seven fixed columns: Radif, ProductCode, ProductName, Few,
                    // UOMName, Price and TotalPrice. Its footer has two totals, TotalProduct and
                    // SumItemTotalPrice, which copy the styling of Few and TotalPrice.
                    rptCustom1 = new WinUI.Forms.ReportsForm.InvoiceKetabForoshi_CrystalReport();

                    System.Drawing.Printing.PrintDocument doc = new System.Drawing.Printing.PrintDocument();
                    doc.PrinterSettings.PrinterName = AdvancedPrint_Data.MyPrinter;
                    // Only the printer name is set on this report. Margins, paper size and
                    // orientation stay as the report definition stores them, whereas the full
                    // layout computes all of these.
                    rptCustom1.PrintOptions.PrinterName = AdvancedPrint_Data.MyPrinter;

                    // Per-PC settings are keyed by the trimmed, lowercased host name, so each
                    // workstation keeps its own values.
                    bool DefaultCustomRowFont = m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "SampleInvoiceUseDefaultRowFont");
                    // A true flag skips the whole styling block. Cust_Print is then left as it
                    // was, and every detail and footer field keeps the font, alignment and height
                    // stored in the report definition.
                    if (!DefaultCustomRowFont)
                    {

                        // Section3 holds one row per invoice line, and Section4 is the group
                        // footer whose totals are restyled below. These are design-time names and
                        // must exist in this report class.
                        Section GroupHeaderSection = rptCustom1.ReportDefinition.Sections["Section2"];
                        Section DetailSection = rptCustom1.ReportDefinition.Sections["Section3"];
                        Section GroupFooterSection = rptCustom1.ReportDefinition.Sections["Section4"];
                        // These footer objects are used without a null check, so the report must
                        // contain them.
                        FieldObject txt_TotalProduct_Object = GroupFooterSection.ReportObjects["TotalProduct"] as FieldObject;
                        FieldObject txt_SumTotalPrice_Object = GroupFooterSection.ReportObjects["SumItemTotalPrice"] as FieldObject;
                        // This loop sets Namayesh from a fixed list of field names, overwriting
                        // the stored flag on the entries of AdvancedPrint_Data.Cust_Print. The
                        // second loop then styles only those entries.
                        for (int i = 0; i < AdvancedPrint_Data.Cust_Print.Count; i++)
                        {
                            if (AdvancedPrint_Data.Cust_Print[i].FieldName == "Radif" || AdvancedPrint_Data.Cust_Print[i].FieldName == "ProductCode" || AdvancedPrint_Data.Cust_Print[i].FieldName == "ProductName" || AdvancedPrint_Data.Cust_Print[i].FieldName == "Few" || AdvancedPrint_Data.Cust_Print[i].FieldName == "UOMName" || AdvancedPrint_Data.Cust_Print[i].FieldName == "Price" || AdvancedPrint_Data.Cust_Print[i].FieldName == "TotalPrice")
                            {
                                AdvancedPrint_Data.Cust_Print[i].Namayesh = true;
                            }
                            else
                            {
                                AdvancedPrint_Data.Cust_Print[i].Namayesh = false;
                            }
                        }
                        for (int i = 0; i < AdvancedPrint_Data.Cust_Print.Count; i++)
                        {
                            if (AdvancedPrint_Data.Cust_Print[i].FieldName == "Radif" || AdvancedPrint_Data.Cust_Print[i].FieldName == "ProductCode" || AdvancedPrint_Data.Cust_Print[i].FieldName == "ProductName" || AdvancedPrint_Data.Cust_Print[i].FieldName == "Few" || AdvancedPrint_Data.Cust_Print[i].FieldName == "UOMName" || AdvancedPrint_Data.Cust_Print[i].FieldName == "Price" || AdvancedPrint_Data.Cust_Print[i].FieldName == "TotalPrice")
                            {
                                if (AdvancedPrint_Data.Cust_Print[i].FieldName == "TotalPrice")
                                {
                                    // The detail object for this column is named ItemTotalPrice.
                                    // The name is changed before the lookup below, and the changed
                                    // name is also what the footer total test checks.
                                    AdvancedPrint_Data.Cust_Print[i].FieldName = "ItemTotalPrice";
                                }
                                // The lookup uses FieldName after any rename. A name with no
                                // object in Section3, or an object of another type, yields null
                                // through the as-cast, and the null test below then leaves that
                                // column unstyled.
                                FieldObject txt_Object = DetailSection.ReportObjects[AdvancedPrint_Data.Cust_Print[i].FieldName] as FieldObject;

                                if (AdvancedPrint_Data.Cust_Print[i].Namayesh)
                                {
                                    if (txt_Object != null)
                                    {
                                        FontStyle GhalamStyle = System.Drawing.FontStyle.Regular;
                                        // Same style rule as the main layout: "regular" overrides
                                        // "bold", and the other three styles are added on top.
                                        if (AdvancedPrint_Data.Cust_Print[i].GhalamStyle.ToLower().IndexOf("bold") >= 0)
                                            GhalamStyle = System.Drawing.FontStyle.Bold;
                                        if (AdvancedPrint_Data.Cust_Print[i].GhalamStyle.ToLower().IndexOf("regular") >= 0)
                                            GhalamStyle = System.Drawing.FontStyle.Regular;

                                        if (AdvancedPrint_Data.Cust_Print[i].GhalamStyle.ToLower().IndexOf("italic") >= 0)
                                            GhalamStyle = GhalamStyle | System.Drawing.FontStyle.Italic;
                                        if (AdvancedPrint_Data.Cust_Print[i].GhalamStyle.ToLower().IndexOf("strikeout") >= 0)
                                            GhalamStyle = GhalamStyle | System.Drawing.FontStyle.Strikeout;
                                        if (AdvancedPrint_Data.Cust_Print[i].GhalamStyle.ToLower().IndexOf("underline") >= 0)
                                            GhalamStyle = GhalamStyle | System.Drawing.FontStyle.Underline;

                                        // The Font is built from the entry's GhalamName, its
                                        // GhalamSize cast to float, and the parsed style.
                                        // ApplyFont gives it to the detail field, and the same
                                        // instance is passed to a footer total when this column
                                        // has one.
                                        Font GhalamNamayeshFont = new Font(AdvancedPrint_Data.Cust_Print[i].GhalamName, (float)AdvancedPrint_Data.Cust_Print[i].GhalamSize, GhalamStyle);
                                        txt_Object.ApplyFont(GhalamNamayeshFont);
                                        // A value outside 1 to 3 matches no case, so the field
                                        // keeps the horizontal alignment stored in the report
                                        // definition.
                                        switch (AdvancedPrint_Data.Cust_Print[i].JahateNamayesh)
                                        {
                                            case 1: // Left
                                                txt_Object.ObjectFormat.HorizontalAlignment = Alignment.LeftAlign;
                                                break;
                                            case 2: // Center
                                                txt_Object.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                                                break;
                                            case 3: // Right
                                                txt_Object.ObjectFormat.HorizontalAlignment = Alignment.RightAlign;
                                                break;
                                        }
                                        // The field takes the full height of the detail section
                                        // from the report definition.
                                        txt_Object.Height = DetailSection.Height * 1;
                                        // In this format only Few and the renamed ItemTotalPrice
                                        // have footer totals. Any other styled column changes only
                                        // its own field.
                                        if (AdvancedPrint_Data.Cust_Print[i].FieldName == "Few")
                                        {
                                            // The footer total copies its column's font and
                                            // alignment so that the two line up.
                                            txt_TotalProduct_Object.ApplyFont(GhalamNamayeshFont);
                                            txt_TotalProduct_Object.ObjectFormat.HorizontalAlignment = txt_Object.ObjectFormat.HorizontalAlignment;
                                        }
                                        else if (AdvancedPrint_Data.Cust_Print[i].FieldName == "ItemTotalPrice")
                                        {
                                            txt_SumTotalPrice_Object.ApplyFont(GhalamNamayeshFont);
                                            txt_SumTotalPrice_Object.ObjectFormat.HorizontalAlignment = txt_Object.ObjectFormat.HorizontalAlignment;
                                        }
                                    }
                                }

                            }
                        }
                    }

                    // The data is bound after every layout change, and the parameters are set
                    // after the binding.
                    rptCustom1.SetDataSource(ds);
                    // All three compact formats read these same three keys, so a stored title,
                    // subtitle or end comment appears in whichever format is active. The end
                    // comment is fetched with GetStringBigByName, while the title and subtitle use
                    // GetStringLowByName.
                    System.String InvoiceTitle = m_InvoicePrintSettingDA.GetStringLowByName("InvoiceTitle1InCustomPrint");
                    System.String InvoiceSubTitle = m_InvoicePrintSettingDA.GetStringLowByName("InvoiceSubTitle1InCustomPrint");
                    System.String InvoiceEndComment = m_InvoicePrintSettingDA.GetStringBigByName("InvoiceEndComment1InCustomPrint");

                    System.String InvoiceType = "";
                    // An unknown FacType leaves the type title empty.
                    switch (AdvancedPrint_Data.FacType)
                    {
                        // Example: FacType 'K' fetches the TitleOfKharid text, which is then sent
                        // as the InvoiceType parameter. 'F' fetches TitleOfForosh, and so on down
                        // the list.
                        case 'F':
                            InvoiceType = m_InvoicePrintSettingDA.GetStringLowByName("TitleOfForosh");
                            break;
                        case 'K':
                            InvoiceType = m_InvoicePrintSettingDA.GetStringLowByName("TitleOfKharid");
                            break;
                        case 'R':
                            InvoiceType = m_InvoicePrintSettingDA.GetStringLowByName("TitleOfRest");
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
                    }
                    // The seller's contact details come from the software settings store rather
                    // than from the invoice print settings.
                    System.String MyTel = m_SoftwareSettingDA.GetStringByName("MyTel");
                    System.String MyFax = m_SoftwareSettingDA.GetStringByName("MyFax");
                    System.String MyAddress = m_SoftwareSettingDA.GetStringByName("MyAddress");
                    // All three formats read the same per-PC row-count key. A stored 0 becomes 25
                    // rows.
                    int FewRowInPageCurrentPC = m_MyPcDefaultDA.GetIdByName(System.Net.Dns.GetHostName().Trim().ToLower(), "SampleInvoice1FewRowInPage");
                    if (FewRowInPageCurrentPC == 0)
                        FewRowInPageCurrentPC = 25;

                    // Each name passed to SetParameterValue must match a parameter declared in
                    // this report class. The title goes to Sarbarg, and the row count goes to
                    // SampleInvoice1FewRowInPage. Example: a stored row count of 18 is passed as
                    // 18, and a stored 0 is passed as 25.
                    rptCustom1.SetParameterValue("Sarbarg", InvoiceTitle);
                    rptCustom1.SetParameterValue("SubTitle", InvoiceSubTitle);
                    rptCustom1.SetParameterValue("InvoiceType", InvoiceType);
                    rptCustom1.SetParameterValue("EndComment", InvoiceEndComment);
                    rptCustom1.SetParameterValue("MyTel", MyTel);
                    rptCustom1.SetParameterValue("MyFax", MyFax);
                    rptCustom1.SetParameterValue("MyAddress", MyAddress);
                    rptCustom1.SetParameterValue("SampleInvoice1FewRowInPage", FewRowInPageCurrentPC);

                    // Assigning ReportSource hands the finished report to the viewer, and
                    // Zoom(100) displays it at full size.
                    this.crystalReportViewer1.ReportSource = rptCustom1;
                    this.crystalReportViewer1.Zoom(100);
                    // This only clears the local parameter. The report keeps the data it was
                    // given, and the caller's reference is untouched.
                    ds = null;
                    break;
                    #endregion FormatSampleKetabForoshi

                case 2:
                    #region FormatSampleKetabForoshi2
                    // Format 2 keeps the seven columns of format 1 and adds SubTotalPrice,
                    // DiscountPercent and DiscountValue. Its footer has four totals, which copy
                    // the styling of Few, TotalPrice, SubTotalPrice and DiscountValue.
                    rptCustom2 = new WinUI.Forms.ReportsForm.InvoiceKetabForoshi2_CrystalReport();

                    // doc, DefaultCustomRowFont and the string and int locals were declared in
                    // case 1. All sections of a C# switch share one scope, so these lines assign
                    // without redeclaring. Moving this case textually ahead of case 1 would mean
                    // moving the declarations with it.
                    doc = new System.Drawing.Printing.PrintDocument();
                    doc.PrinterSettings.PrinterName = AdvancedPrint_Data.MyPrinter;
                    rptCustom2.PrintOptions.PrinterName = AdvancedPrint_Data.MyPrinter;

                    // The same per-PC flag as in format 1 is read here, so keeping the design
                    // fonts applies to every compact format on that workstation.
                    DefaultCustomRowFont = m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "SampleInvoiceUseDefaultRowFont");
                    if (!DefaultCustomRowFont)
                    {

                        Section GroupHeaderSection = rptCustom2.ReportDefinition.Sections["Section2"];
                        Section DetailSection = rptCustom2.ReportDefinition.Sections["Section3"];
                        Section GroupFooterSection = rptCustom2.ReportDefinition.Sections["Section4"];
                        // Four footer totals are fetched here and used without a null check
                        // whenever their column is styled. Each of these names must therefore
                        // exist in Section4 of this report class.
                        FieldObject txt_TotalProduct_Object = GroupFooterSection.ReportObjects["TotalProduct"] as FieldObject;
                        FieldObject txt_SumTotalPrice_Object = GroupFooterSection.ReportObjects["SumItemTotalPrice"] as FieldObject;
                        FieldObject txt_SumSubTotalPrice_Object = GroupFooterSection.ReportObjects["SumItemSubTotalPrice"] as FieldObject;
                        FieldObject txt_SumTozifSatr_Object = GroupFooterSection.ReportObjects["SumDiscountValue"] as FieldObject;
                        for (int i = 0; i < AdvancedPrint_Data.Cust_Print.Count; i++)
                        {
                            if (AdvancedPrint_Data.Cust_Print[i].FieldName == "Radif" || AdvancedPrint_Data.Cust_Print[i].FieldName == "ProductCode" || AdvancedPrint_Data.Cust_Print[i].FieldName == "ProductName" || AdvancedPrint_Data.Cust_Print[i].FieldName == "Few" || AdvancedPrint_Data.Cust_Print[i].FieldName == "UOMName" || AdvancedPrint_Data.Cust_Print[i].FieldName == "Price" || AdvancedPrint_Data.Cust_Print[i].FieldName == "SubTotalPrice" || AdvancedPrint_Data.Cust_Print[i].FieldName == "DiscountPercent" || AdvancedPrint_Data.Cust_Print[i].FieldName == "DiscountValue" || AdvancedPrint_Data.Cust_Print[i].FieldName == "TotalPrice")
                            {
                                AdvancedPrint_Data.Cust_Print[i].Namayesh = true;
                            }
                            else
                            {
                                AdvancedPrint_Data.Cust_Print[i].Namayesh = false;
                            }
                        }
                        for (int i = 0; i < AdvancedPrint_Data.Cust_Print.Count; i++)
                        {
                            if (AdvancedPrint_Data.Cust_Print[i].FieldName == "Radif" || AdvancedPrint_Data.Cust_Print[i].FieldName == "ProductCode" || AdvancedPrint_Data.Cust_Print[i].FieldName == "ProductName" || AdvancedPrint_Data.Cust_Print[i].FieldName == "Few" || AdvancedPrint_Data.Cust_Print[i].FieldName == "UOMName" || AdvancedPrint_Data.Cust_Print[i].FieldName == "Price" || AdvancedPrint_Data.Cust_Print[i].FieldName == "SubTotalPrice" || AdvancedPrint_Data.Cust_Print[i].FieldName == "DiscountPercent" || AdvancedPrint_Data.Cust_Print[i].FieldName == "DiscountValue" || AdvancedPrint_Data.Cust_Print[i].FieldName == "TotalPrice")
                            {
                                // Both renames happen before the lookup, so the detail objects are
                                // found under ItemSubTotalPrice and ItemTotalPrice. The footer
                                // tests further down also compare against these new names.
                                if (AdvancedPrint_Data.Cust_Print[i].FieldName == "SubTotalPrice")
                                {
                                    // Both SubTotalPrice and TotalPrice are renamed to the Item
                                    // names used by this format's detail objects.
                                    AdvancedPrint_Data.Cust_Print[i].FieldName = "ItemSubTotalPrice";
                                }
                                if (AdvancedPrint_Data.Cust_Print[i].FieldName == "TotalPrice")
                                {
                                    AdvancedPrint_Data.Cust_Print[i].FieldName = "ItemTotalPrice";
                                }
                                FieldObject txt_Object = DetailSection.ReportObjects[AdvancedPrint_Data.Cust_Print[i].FieldName] as FieldObject;

                                if (AdvancedPrint_Data.Cust_Print[i].Namayesh)
                                {
                                    if (txt_Object != null)
                                    {
                                        FontStyle GhalamStyle = System.Drawing.FontStyle.Regular;
                                        if (AdvancedPrint_Data.Cust_Print[i].GhalamStyle.ToLower().IndexOf("bold") >= 0)
                                            GhalamStyle = System.Drawing.FontStyle.Bold;
                                        if (AdvancedPrint_Data.Cust_Print[i].GhalamStyle.ToLower().IndexOf("regular") >= 0)
                                            GhalamStyle = System.Drawing.FontStyle.Regular;

                                        if (AdvancedPrint_Data.Cust_Print[i].GhalamStyle.ToLower().IndexOf("italic") >= 0)
                                            GhalamStyle = GhalamStyle | System.Drawing.FontStyle.Italic;
                                        if (AdvancedPrint_Data.Cust_Print[i].GhalamStyle.ToLower().IndexOf("strikeout") >= 0)
                                            GhalamStyle = GhalamStyle | System.Drawing.FontStyle.Strikeout;
                                        if (AdvancedPrint_Data.Cust_Print[i].GhalamStyle.ToLower().IndexOf("underline") >= 0)
                                            GhalamStyle = GhalamStyle | System.Drawing.FontStyle.Underline;

                                        Font GhalamNamayeshFont = new Font(AdvancedPrint_Data.Cust_Print[i].GhalamName, (float)AdvancedPrint_Data.Cust_Print[i].GhalamSize, GhalamStyle);
                                        txt_Object.ApplyFont(GhalamNamayeshFont);
                                        switch (AdvancedPrint_Data.Cust_Print[i].JahateNamayesh)
                                        {
                                            case 1: // Left
                                                txt_Object.ObjectFormat.HorizontalAlignment = Alignment.LeftAlign;
                                                break;
                                            case 2: // Center
                                                txt_Object.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                                                break;
                                            case 3: // Right
                                                txt_Object.ObjectFormat.HorizontalAlignment = Alignment.RightAlign;
                                                break;
                                        }
                                        txt_Object.Height = DetailSection.Height * 1;
                                        // DiscountValue keeps its original name, so its footer
                                        // test compares the unrenamed FieldName, while the two
                                        // price columns are tested under their Item names.
                                        if (AdvancedPrint_Data.Cust_Print[i].FieldName == "Few")
                                        {
                                            txt_TotalProduct_Object.ApplyFont(GhalamNamayeshFont);
                                            txt_TotalProduct_Object.ObjectFormat.HorizontalAlignment = txt_Object.ObjectFormat.HorizontalAlignment;
                                        }
                                        else if (AdvancedPrint_Data.Cust_Print[i].FieldName == "ItemTotalPrice")
                                        {
                                            txt_SumTotalPrice_Object.ApplyFont(GhalamNamayeshFont);
                                            txt_SumTotalPrice_Object.ObjectFormat.HorizontalAlignment = txt_Object.ObjectFormat.HorizontalAlignment;
                                        }
                                        else if (AdvancedPrint_Data.Cust_Print[i].FieldName == "ItemSubTotalPrice")
                                        {
                                            txt_SumSubTotalPrice_Object.ApplyFont(GhalamNamayeshFont);
                                            txt_SumSubTotalPrice_Object.ObjectFormat.HorizontalAlignment = txt_Object.ObjectFormat.HorizontalAlignment;
                                        }
                                        else if (AdvancedPrint_Data.Cust_Print[i].FieldName == "DiscountValue")
                                        {
                                            txt_SumTozifSatr_Object.ApplyFont(GhalamNamayeshFont);
                                            txt_SumTozifSatr_Object.ObjectFormat.HorizontalAlignment = txt_Object.ObjectFormat.HorizontalAlignment;
                                        }
                                    }
                                }

                            }
                        }
                    }

                    // As in case 1, the data is bound after the restyling and before the
                    // parameters.
                    rptCustom2.SetDataSource(ds);
                    InvoiceTitle = m_InvoicePrintSettingDA.GetStringLowByName("InvoiceTitle1InCustomPrint");
                    InvoiceSubTitle = m_InvoicePrintSettingDA.GetStringLowByName("InvoiceSubTitle1InCustomPrint");
                    InvoiceEndComment = m_InvoicePrintSettingDA.GetStringBigByName("InvoiceEndComment1InCustomPrint");

                    InvoiceType = "";
                    switch (AdvancedPrint_Data.FacType)
                    {
                        case 'F':
                            InvoiceType = m_InvoicePrintSettingDA.GetStringLowByName("TitleOfForosh");
                            break;
                        case 'K':
                            InvoiceType = m_InvoicePrintSettingDA.GetStringLowByName("TitleOfKharid");
                            break;
                        case 'R':
                            InvoiceType = m_InvoicePrintSettingDA.GetStringLowByName("TitleOfRest");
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
                    }
                    MyTel = m_SoftwareSettingDA.GetStringByName("MyTel");
                    MyFax = m_SoftwareSettingDA.GetStringByName("MyFax");
                    MyAddress = m_SoftwareSettingDA.GetStringByName("MyAddress");
                    FewRowInPageCurrentPC = m_MyPcDefaultDA.GetIdByName(System.Net.Dns.GetHostName().Trim().ToLower(), "SampleInvoice1FewRowInPage");
                    if (FewRowInPageCurrentPC == 0)
                        FewRowInPageCurrentPC = 25;

                    rptCustom2.SetParameterValue("Sarbarg", InvoiceTitle);
                    rptCustom2.SetParameterValue("SubTitle", InvoiceSubTitle);
                    rptCustom2.SetParameterValue("InvoiceType", InvoiceType);
                    rptCustom2.SetParameterValue("EndComment", InvoiceEndComment);
                    rptCustom2.SetParameterValue("MyTel", MyTel);
                    rptCustom2.SetParameterValue("MyFax", MyFax);
                    rptCustom2.SetParameterValue("MyAddress", MyAddress);
                    rptCustom2.SetParameterValue("SampleInvoice1FewRowInPage", FewRowInPageCurrentPC);

                    this.crystalReportViewer1.ReportSource = rptCustom2;
                    this.crystalReportViewer1.Zoom(100);
                    ds = null;
                    break;
                    #endregion FormatSampleKetabForoshi2

                case 3:
                    #region FormaA5
                    // Format 3 drops ProductCode and Price from the format 1 list and adds
                    // FewInUOM and JozPrice. Besides TotalProduct, its footer has the
                    // GhabelePardakht, PardhatShodeh and Mandeh totals.
                    rptCustom3 = new WinUI.Forms.ReportsForm.InvoiceA5_CrystalReport();

                    doc = new System.Drawing.Printing.PrintDocument();
                    doc.PrinterSettings.PrinterName = AdvancedPrint_Data.MyPrinter;
                    rptCustom3.PrintOptions.PrinterName = AdvancedPrint_Data.MyPrinter;

                    DefaultCustomRowFont = m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "SampleInvoiceUseDefaultRowFont");
                    if (!DefaultCustomRowFont)
                    {

                        Section GroupHeaderSection = rptCustom3.ReportDefinition.Sections["Section2"];
                        Section DetailSection = rptCustom3.ReportDefinition.Sections["Section3"];
                        Section GroupFooterSection = rptCustom3.ReportDefinition.Sections["Section4"];
                        // These four footer objects are used without a null check. The second one
                        // is looked up under the exact name PardhatShodeh, so that name must exist
                        // in the A5 report.
                        FieldObject txt_TotalProduct_Object = GroupFooterSection.ReportObjects["TotalProduct"] as FieldObject;
                        FieldObject txt_GhabelePardakht_Object = GroupFooterSection.ReportObjects["GhabelePardakht"] as FieldObject;
                        FieldObject txt_PardakhtShodeh_Object = GroupFooterSection.ReportObjects["PardhatShodeh"] as FieldObject;
                        FieldObject txt_Mandeh_Object = GroupFooterSection.ReportObjects["Mandeh"] as FieldObject;
                        for (int i = 0; i < AdvancedPrint_Data.Cust_Print.Count; i++)
                        {
                            if (AdvancedPrint_Data.Cust_Print[i].FieldName == "Radif" || AdvancedPrint_Data.Cust_Print[i].FieldName == "ProductName" || AdvancedPrint_Data.Cust_Print[i].FieldName == "Few" || AdvancedPrint_Data.Cust_Print[i].FieldName == "UOMName" || AdvancedPrint_Data.Cust_Print[i].FieldName == "FewInUOM" || AdvancedPrint_Data.Cust_Print[i].FieldName == "JozPrice" || AdvancedPrint_Data.Cust_Print[i].FieldName == "TotalPrice")
                            {
                                AdvancedPrint_Data.Cust_Print[i].Namayesh = true;
                            }
                            else
                            {
                                AdvancedPrint_Data.Cust_Print[i].Namayesh = false;
                            }
                        }
                        for (int i = 0; i < AdvancedPrint_Data.Cust_Print.Count; i++)
                        {
                            if (AdvancedPrint_Data.Cust_Print[i].FieldName == "Radif" || AdvancedPrint_Data.Cust_Print[i].FieldName == "ProductName" || AdvancedPrint_Data.Cust_Print[i].FieldName == "Few" || AdvancedPrint_Data.Cust_Print[i].FieldName == "UOMName" || AdvancedPrint_Data.Cust_Print[i].FieldName == "FewInUOM" || AdvancedPrint_Data.Cust_Print[i].FieldName == "JozPrice" || AdvancedPrint_Data.Cust_Print[i].FieldName == "TotalPrice")
                            {
                                // Only TotalPrice is renamed in this format. JozPrice and FewInUOM
                                // are looked up under their own names.
                                if (AdvancedPrint_Data.Cust_Print[i].FieldName == "TotalPrice")
                                {
                                    AdvancedPrint_Data.Cust_Print[i].FieldName = "ItemTotalPrice";
                                }
                                FieldObject txt_Object = DetailSection.ReportObjects[AdvancedPrint_Data.Cust_Print[i].FieldName] as FieldObject;

                                if (AdvancedPrint_Data.Cust_Print[i].Namayesh)
                                {
                                    if (txt_Object != null)
                                    {
                                        FontStyle GhalamStyle = System.Drawing.FontStyle.Regular;
                                        if (AdvancedPrint_Data.Cust_Print[i].GhalamStyle.ToLower().IndexOf("bold") >= 0)
                                            GhalamStyle = System.Drawing.FontStyle.Bold;
                                        if (AdvancedPrint_Data.Cust_Print[i].GhalamStyle.ToLower().IndexOf("regular") >= 0)
                                            GhalamStyle = System.Drawing.FontStyle.Regular;

                                        if (AdvancedPrint_Data.Cust_Print[i].GhalamStyle.ToLower().IndexOf("italic") >= 0)
                                            GhalamStyle = GhalamStyle | System.Drawing.FontStyle.Italic;
                                        if (AdvancedPrint_Data.Cust_Print[i].GhalamStyle.ToLower().IndexOf("strikeout") >= 0)
                                            GhalamStyle = GhalamStyle | System.Drawing.FontStyle.Strikeout;
                                        if (AdvancedPrint_Data.Cust_Print[i].GhalamStyle.ToLower().IndexOf("underline") >= 0)
                                            GhalamStyle = GhalamStyle | System.Drawing.FontStyle.Underline;

                                        Font GhalamNamayeshFont = new Font(AdvancedPrint_Data.Cust_Print[i].GhalamName, (float)AdvancedPrint_Data.Cust_Print[i].GhalamSize, GhalamStyle);
                                        txt_Object.ApplyFont(GhalamNamayeshFont);
                                        switch (AdvancedPrint_Data.Cust_Print[i].JahateNamayesh)
                                        {
                                            case 1: // Left
                                                txt_Object.ObjectFormat.HorizontalAlignment = Alignment.LeftAlign;
                                                break;
                                            case 2: // Center
                                                txt_Object.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                                                break;
                                            case 3: // Right
                                                txt_Object.ObjectFormat.HorizontalAlignment = Alignment.RightAlign;
                                                break;
                                        }
                                        txt_Object.Height = DetailSection.Height * 1;
                                        if (AdvancedPrint_Data.Cust_Print[i].FieldName == "Few")
                                        {
                                            txt_TotalProduct_Object.ApplyFont(GhalamNamayeshFont);
                                            txt_TotalProduct_Object.ObjectFormat.HorizontalAlignment = txt_Object.ObjectFormat.HorizontalAlignment;
                                        }
                                        else if (AdvancedPrint_Data.Cust_Print[i].FieldName == "ItemTotalPrice")
                                        {
                                            // In the A5 format, the payable, paid and balance
                                            // totals all take the TotalPrice column's font and
                                            // alignment.
                                            txt_GhabelePardakht_Object.ApplyFont(GhalamNamayeshFont);
                                            txt_GhabelePardakht_Object.ObjectFormat.HorizontalAlignment = txt_Object.ObjectFormat.HorizontalAlignment;
                                            txt_PardakhtShodeh_Object.ApplyFont(GhalamNamayeshFont);
                                            txt_PardakhtShodeh_Object.ObjectFormat.HorizontalAlignment = txt_Object.ObjectFormat.HorizontalAlignment;
                                            txt_Mandeh_Object.ApplyFont(GhalamNamayeshFont);
                                            txt_Mandeh_Object.ObjectFormat.HorizontalAlignment = txt_Object.ObjectFormat.HorizontalAlignment;
                                        }
                                    }
                                }

                            }
                        }
                    }

                    // The order is the same as in the other compact formats: layout first, then
                    // data, then parameters.
                    rptCustom3.SetDataSource(ds);
                    InvoiceTitle = m_InvoicePrintSettingDA.GetStringLowByName("InvoiceTitle1InCustomPrint");
                    InvoiceSubTitle = m_InvoicePrintSettingDA.GetStringLowByName("InvoiceSubTitle1InCustomPrint");
                    InvoiceEndComment = m_InvoicePrintSettingDA.GetStringBigByName("InvoiceEndComment1InCustomPrint");

                    InvoiceType = "";
                    switch (AdvancedPrint_Data.FacType)
                    {
                        case 'F':
                            InvoiceType = m_InvoicePrintSettingDA.GetStringLowByName("TitleOfForosh");
                            break;
                        case 'K':
                            InvoiceType = m_InvoicePrintSettingDA.GetStringLowByName("TitleOfKharid");
                            break;
                        case 'R':
                            InvoiceType = m_InvoicePrintSettingDA.GetStringLowByName("TitleOfRest");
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
                    }
                    MyTel = m_SoftwareSettingDA.GetStringByName("MyTel");
                    MyFax = m_SoftwareSettingDA.GetStringByName("MyFax");
                    MyAddress = m_SoftwareSettingDA.GetStringByName("MyAddress");
                    FewRowInPageCurrentPC = m_MyPcDefaultDA.GetIdByName(System.Net.Dns.GetHostName().Trim().ToLower(), "SampleInvoice1FewRowInPage");
                    if (FewRowInPageCurrentPC == 0)
                        FewRowInPageCurrentPC = 25;

                    rptCustom3.SetParameterValue("Sarbarg", InvoiceTitle);
                    rptCustom3.SetParameterValue("SubTitle", InvoiceSubTitle);
                    rptCustom3.SetParameterValue("InvoiceType", InvoiceType);
                    rptCustom3.SetParameterValue("EndComment", InvoiceEndComment);
                    rptCustom3.SetParameterValue("MyTel", MyTel);
                    rptCustom3.SetParameterValue("MyFax", MyFax);
                    rptCustom3.SetParameterValue("MyAddress", MyAddress);
                    rptCustom3.SetParameterValue("SampleInvoice1FewRowInPage", FewRowInPageCurrentPC);
                    // Only the A5 format receives the currency parameter.
                    rptCustom3.SetParameterValue("CurencyText", m_InvoicePrintSettingDA.GetStringLowByName("UnitMali"));

                    this.crystalReportViewer1.ReportSource = rptCustom3;
                    this.crystalReportViewer1.Zoom(100);
                    ds = null;
                    break;
                    #endregion FormaA5
            }
        }

        #endregion Constructor

        #region Main
        /// <summary>
        /// Builds the full invoice in this order: page setup, header, body, cheque subreport,
        /// columns, and finally data and parameters. Lengths from AdvancedPrint_Data are multiplied
        /// by 55 to get report units.
        /// </summary>
        public Invoice1PreviewForm(Telbelor.WinUI.Forms.DataSet.Invoice_DataSet ds, Telbelor.Model.PrintDATA.AdvancedPrintDATA AdvancedPrint_Data, bool _MandehHesabShow)
        {
            InitializeComponent();
            m_InvoicePrintSettingDA = new InvoicePrintSettingDA();
            m_SarfaslDA = new SarfaslDA();
            m_SoftwareSettingDA = new SoftwareSettingDA();
            m_MyPcDefaultDA = new MyPcDefaultDA();
            // Every object lookup below goes through this one report instance, so all layout
            // changes land on the report that the viewer shows at the end.
            rpt = new WinUI.Forms.ReportsForm.Invoice1_CrystalReport();
            #region show Assistance Data
            // Section2 holds the invoice titles and customer details. Section3 holds the column
            // fields and their titles together with the totals, balances, comments and stamps.
            // Section4 is hidden or shown as a whole near the end.
            Section GroupHeaderSection = rpt.ReportDefinition.Sections["Section2"];
            Section DetailSection = rpt.ReportDefinition.Sections["Section3"];
            Section GroupFooterSection = rpt.ReportDefinition.Sections["Section4"];
            // Example: ReportRow_Height 6 gives 6*55-20 = 310. Every shown column field is later
            // set to this height.
            DetailSection.Height = (AdvancedPrint_Data.ReportRow_Height * 55) - 20 /* جعبه ریز ها جادیی که جمع کل باشد*/;

            // The PrintDocument is used to list the chosen printer's paper sizes for the lookup
            // below, and the report gets the same printer name on the next lines.
            System.Drawing.Printing.PrintDocument doc = new System.Drawing.Printing.PrintDocument();
            doc.PrinterSettings.PrinterName = AdvancedPrint_Data.MyPrinter;
            rpt.PrintOptions.PrinterName = AdvancedPrint_Data.MyPrinter;

            #region printSetup
            // PageMargins is a struct declared without an initialiser, so all four fields must be
            // assigned before it is passed to ApplyPageMargins. Leaving one out does not compile.
            PageMargins m;
            // Margins are scaled by 55. The left margin is fixed at 275, and the right margin adds
            // RigthMargin*55 to 275. Example: RigthMargin 10 gives 825, and UpMargin 8 gives a top
            // margin of 440.
            m.topMargin = AdvancedPrint_Data.UpMargin * 55;
            m.rightMargin = 275 + AdvancedPrint_Data.RigthMargin * 55;
            m.leftMargin = 275;
            m.bottomMargin = AdvancedPrint_Data.BottomMargin * 55;
            rpt.PrintOptions.ApplyPageMargins(m);

            for (int k = 0; k < doc.PrinterSettings.PaperSizes.Count; k++)
            {
                // rawKind is reset on every pass, and the break means only the first paper with a
                // matching name is used.
                int rawKind = 0;
                // The names are compared with ==, so the match is exact and case-sensitive. A
                // stored name that differs from the printer's list only in case counts as no
                // match.
                if (doc.PrinterSettings.PaperSizes[k].PaperName == AdvancedPrint_Data.PaperName)
                {
                    // The matched paper's raw kind (RawKind) is cast straight to the Crystal paper
                    // size. When no paper name matches, the report keeps the paper size from its
                    // own definition.
                    rawKind = Convert.ToInt32(doc.PrinterSettings.PaperSizes[k].RawKind);

                    // The cast passes the printer's raw kind number unchanged. Example: a RawKind
                    // of 9 becomes PaperSize value 9.
                    rpt.PrintOptions.PaperSize = (CrystalDecisions.Shared.PaperSize)(rawKind);
                    break;
                }
            }

            // The paper source is set to Auto for every invoice built here.
            rpt.PrintOptions.PaperSource = CrystalDecisions.Shared.PaperSource.Auto;
            if (AdvancedPrint_Data.IsLandScape)
            {
                rpt.PrintOptions.PaperOrientation = CrystalDecisions.Shared.PaperOrientation.Landscape;/*کاغذ به صورت افقی چاپ می شود*/
            }
            else
            {
                rpt.PrintOptions.PaperOrientation = CrystalDecisions.Shared.PaperOrientation.Portrait;
            }

            // PageContentWidth depends on the paper size, orientation and margins, so it is read
            // only after ApplyPageMargins, PaperSize and PaperOrientation have been set. Every
            // horizontal position below is measured from this value, and the column loop later
            // uses ContentWidth as a running remainder.
            int ContentWidth = rpt.PrintOptions.PageContentWidth;
            #endregion
            #region Arm
            // The object named Arm2 is cast to BlobFieldObject and used without a null check, so
            // the report must contain an image field under that name.
            CrystalDecisions.CrystalReports.Engine.BlobFieldObject Arm1 = GroupHeaderSection.ReportObjects["Arm2"] as CrystalDecisions.CrystalReports.Engine.BlobFieldObject;
            // The image is right-aligned with a 10-unit margin. Example: ContentWidth 10000 and
            // Width 1500 give Left 8490.
            Arm1.Left = ContentWidth - Arm1.Width - 10;
            // HasArm set to false hides the image, but its position is still computed above.
            Arm1.ObjectFormat.EnableSuppress = (!m_InvoicePrintSettingDA.GetBoolByName("HasArm"));
            #endregion
            #region Header
            #region Sarbarg
            // Sarbarg1 and Sarbarg2 go through the same steps with separate SarTitrOne and
            // SarTitrTwo keys: centre on the page, centre the text, colour, font, then height.
            CrystalDecisions.CrystalReports.Engine.FieldObject Sarbarg1 = GroupHeaderSection.ReportObjects["Sarbarg1"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            // The title is centred using integer division, and its Left is clamped at 0 when the
            // title is wider than the content. Example: ContentWidth 10000 and Width 4000 give
            // Left 3000.
            if ((ContentWidth - Sarbarg1.Width) / 2 >= 0)
                Sarbarg1.Left = ((ContentWidth - Sarbarg1.Width) / 2);
            else
                Sarbarg1.Left = 0;
            Sarbarg1.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
            // The stored integer is read as a packed ARGB value, so the top byte is alpha.
            // Example: -16777216 (0xFF000000) is opaque black, while any value whose top byte is
            // zero gives alpha 0.
            Sarbarg1.Color = System.Drawing.Color.FromArgb(m_InvoicePrintSettingDA.GetIdByName("SarTitrOneColorCode"));

            FontStyle Sarbarg1Style = System.Drawing.FontStyle.Regular;
            // Style names are matched by substring, in this order. "bold" sets Bold, then
            // "regular" resets the style to Regular, and italic, strikeout and underline are added
            // on top. Examples: "Bold Italic" gives Bold|Italic, "Regular, Bold" gives Regular,
            // and an empty string gives Regular. Every font built below uses the same rule.
            if (m_InvoicePrintSettingDA.GetStringLowByName("SarTitrOneFontStyle").ToLower().IndexOf("bold") >= 0)
                Sarbarg1Style = System.Drawing.FontStyle.Bold;
            if (m_InvoicePrintSettingDA.GetStringLowByName("SarTitrOneFontStyle").ToLower().IndexOf("regular") >= 0)
                Sarbarg1Style = System.Drawing.FontStyle.Regular;

            if (m_InvoicePrintSettingDA.GetStringLowByName("SarTitrOneFontStyle").ToLower().IndexOf("italic") >= 0)
                Sarbarg1Style = Sarbarg1Style | System.Drawing.FontStyle.Italic;
            if (m_InvoicePrintSettingDA.GetStringLowByName("SarTitrOneFontStyle").ToLower().IndexOf("strikeout") >= 0)
                Sarbarg1Style = Sarbarg1Style | System.Drawing.FontStyle.Strikeout;
            if (m_InvoicePrintSettingDA.GetStringLowByName("SarTitrOneFontStyle").ToLower().IndexOf("underline") >= 0)
                Sarbarg1Style = Sarbarg1Style | System.Drawing.FontStyle.Underline;

            // No fallback font applies to the title lines. Description2, VasetehInvoice1,
            // DriverInvoice1 and the comment and stamp fields further down switch to a fixed font
            // when the name is empty or the size is 0, but these do not.
            System.Drawing.Font Sarbarg1Font = new Font(m_InvoicePrintSettingDA.GetStringLowByName("SarTitrOneFontName"),
                m_InvoicePrintSettingDA.GetFloatByName("SarTitrOneFontSize"), Sarbarg1Style);

            Sarbarg1.ApplyFont(Sarbarg1Font);
            // Both title lines get the same height from ReportTitle_Height. Example:
            // ReportTitle_Height 4 gives 220.
            Sarbarg1.Height = AdvancedPrint_Data.ReportTitle_Height * 55;



            CrystalDecisions.CrystalReports.Engine.FieldObject Sarbarg2 = GroupHeaderSection.ReportObjects["Sarbarg2"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            if ((ContentWidth - Sarbarg2.Width) / 2 >= 0)
                Sarbarg2.Left = ((ContentWidth - Sarbarg2.Width) / 2);
            else
                Sarbarg2.Left = 0;
            Sarbarg2.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
            // The colour is read as a packed ARGB integer, the same way as SarTitrOneColorCode.
            Sarbarg2.Color = System.Drawing.Color.FromArgb(m_InvoicePrintSettingDA.GetIdByName("SarTitrTwoColorCode"));

            FontStyle Sarbarg2Style = System.Drawing.FontStyle.Regular;
            if (m_InvoicePrintSettingDA.GetStringLowByName("SarTitrTwoFontStyle").ToLower().IndexOf("bold") >= 0)
                Sarbarg2Style = System.Drawing.FontStyle.Bold;
            if (m_InvoicePrintSettingDA.GetStringLowByName("SarTitrTwoFontStyle").ToLower().IndexOf("regular") >= 0)
                Sarbarg2Style = System.Drawing.FontStyle.Regular;

            if (m_InvoicePrintSettingDA.GetStringLowByName("SarTitrTwoFontStyle").ToLower().IndexOf("italic") >= 0)
                Sarbarg2Style = Sarbarg2Style | System.Drawing.FontStyle.Italic;
            if (m_InvoicePrintSettingDA.GetStringLowByName("SarTitrTwoFontStyle").ToLower().IndexOf("strikeout") >= 0)
                Sarbarg2Style = Sarbarg2Style | System.Drawing.FontStyle.Strikeout;
            if (m_InvoicePrintSettingDA.GetStringLowByName("SarTitrTwoFontStyle").ToLower().IndexOf("underline") >= 0)
                Sarbarg2Style = Sarbarg2Style | System.Drawing.FontStyle.Underline;

            System.Drawing.Font Sarbarg2Font = new Font(m_InvoicePrintSettingDA.GetStringLowByName("SarTitrTwoFontName"),
                m_InvoicePrintSettingDA.GetFloatByName("SarTitrTwoFontSize"), Sarbarg2Style);

            Sarbarg2.ApplyFont(Sarbarg2Font);

            Sarbarg2.Height = AdvancedPrint_Data.ReportTitle_Height * 55;
            #endregion
            #region InvoiceNmber
            CrystalDecisions.CrystalReports.Engine.FieldObject InvoiceNumber1 = GroupHeaderSection.ReportObjects["InvoiceNumber1"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            CrystalDecisions.CrystalReports.Engine.TextObject Text_InvoiceNumber = GroupHeaderSection.ReportObjects["Text_InvoiceNumber"] as CrystalDecisions.CrystalReports.Engine.TextObject;
            // A false InvoiceNumberShow makes EnableSuppress true and hides the number, and the
            // label then copies that state.
            InvoiceNumber1.ObjectFormat.EnableSuppress = (!m_InvoicePrintSettingDA.GetBoolByName("InvoiceNumberShow"));
            // The label copies the field's suppress state, so the field must be set first. The
            // same pattern repeats for date, time, document and due date.
            Text_InvoiceNumber.ObjectFormat.EnableSuppress = InvoiceNumber1.ObjectFormat.EnableSuppress;
            #endregion
            #region InvoiceDate
            CrystalDecisions.CrystalReports.Engine.FieldObject InvoiceDate1 = GroupHeaderSection.ReportObjects["InvoiceDateTime1"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            CrystalDecisions.CrystalReports.Engine.TextObject Text_InvoiceDate = GroupHeaderSection.ReportObjects["Text_InvoiceDate"] as CrystalDecisions.CrystalReports.Engine.TextObject;
            InvoiceDate1.ObjectFormat.EnableSuppress = (!m_InvoicePrintSettingDA.GetBoolByName("InvoiceDateShow"));
            Text_InvoiceDate.ObjectFormat.EnableSuppress = InvoiceDate1.ObjectFormat.EnableSuppress;
            #endregion
            #region InvoiceTime
            CrystalDecisions.CrystalReports.Engine.FieldObject InvoiceTime1 = GroupHeaderSection.ReportObjects["TimeUser1"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            CrystalDecisions.CrystalReports.Engine.TextObject Text_InvoiceTime = GroupHeaderSection.ReportObjects["Text_InvoiceTime"] as CrystalDecisions.CrystalReports.Engine.TextObject;
            InvoiceTime1.ObjectFormat.EnableSuppress = (!m_InvoicePrintSettingDA.GetBoolByName("InvoiceHourShow"));
            Text_InvoiceTime.ObjectFormat.EnableSuppress = InvoiceTime1.ObjectFormat.EnableSuppress;
            #endregion
            #region InvoiceSanad
            CrystalDecisions.CrystalReports.Engine.FieldObject InvoiceSanad1 = GroupHeaderSection.ReportObjects["SanadNumber1"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            CrystalDecisions.CrystalReports.Engine.TextObject Text_InvoiceSanad = GroupHeaderSection.ReportObjects["Text_SanadNumber"] as CrystalDecisions.CrystalReports.Engine.TextObject;
            InvoiceSanad1.ObjectFormat.EnableSuppress = (!m_InvoicePrintSettingDA.GetBoolByName("InvoiceSanadShow"));
            Text_InvoiceSanad.ObjectFormat.EnableSuppress = InvoiceSanad1.ObjectFormat.EnableSuppress;
            #endregion
            #region MohlatTasviyeh
            CrystalDecisions.CrystalReports.Engine.FieldObject TasviyehDate1 = GroupHeaderSection.ReportObjects["TasviyehDate1"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            CrystalDecisions.CrystalReports.Engine.TextObject MohlatTasviyehText = GroupHeaderSection.ReportObjects["MohlatTasviyehText"] as CrystalDecisions.CrystalReports.Engine.TextObject;
            // The header due date follows the MohlatTasviyeh setting. The separate detail objects
            // MohlatTasviyeh1 and MohlatTasviyeh are controlled only by the column loop.
            TasviyehDate1.ObjectFormat.EnableSuppress = (!m_InvoicePrintSettingDA.GetBoolByName("MohlatTasviyeh"));
            MohlatTasviyehText.ObjectFormat.EnableSuppress = TasviyehDate1.ObjectFormat.EnableSuppress;
            #endregion
            #region InvoiceTypeTitle
            // The title chosen here is used several more times. It becomes the InvoiceType
            // parameter, and its text is tested to decide the driver footer, GroupFooterSection
            // under a weight kit, and the consumer-price profit footer.
            System.String InvoiceTypeTitle = "";
            switch (AdvancedPrint_Data.FacType)
            {
                case 'F':
                    InvoiceTypeTitle = m_InvoicePrintSettingDA.GetStringLowByName("TitleOfForosh");
                    break;
                case 'K':
                    InvoiceTypeTitle = m_InvoicePrintSettingDA.GetStringLowByName("TitleOfKharid");
                    break;
                case 'R':
                    InvoiceTypeTitle = m_InvoicePrintSettingDA.GetStringLowByName("TitleOfRest");
                    break;
                case 'X':
                    InvoiceTypeTitle = m_InvoicePrintSettingDA.GetStringLowByName("TitleOfBarKharid");
                    break;
                case 'Y':
                    InvoiceTypeTitle = m_InvoicePrintSettingDA.GetStringLowByName("TitleOfBarForosh");
                    break;
                case 'Z':
                    InvoiceTypeTitle = m_InvoicePrintSettingDA.GetStringLowByName("TitleOfZaye");
                    break;
                case 'Q':
                    InvoiceTypeTitle = m_InvoicePrintSettingDA.GetStringLowByName("TitleOfMasrafi");
                    break;
            }


            // The variable InvoiceType holds the report object InvoiceType1. It is distinct from
            // the InvoiceType report parameter, which receives InvoiceTypeTitle at the end.
            CrystalDecisions.CrystalReports.Engine.FieldObject InvoiceType = GroupHeaderSection.ReportObjects["InvoiceType1"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            if ((ContentWidth - InvoiceType.Width) / 2 >= 0)
                InvoiceType.Left = ((ContentWidth - InvoiceType.Width) / 2);
            else
                InvoiceType.Left = 0;
            InvoiceType.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
            // The colour comes from InvoiceTextColorCode and the font from the InvoiceText keys,
            // not from the SarTitr keys used by the two title lines.
            InvoiceType.Color = System.Drawing.Color.FromArgb(m_InvoicePrintSettingDA.GetIdByName("InvoiceTextColorCode"));
            FontStyle InvoiceTypeStyle = System.Drawing.FontStyle.Regular;
            if (m_InvoicePrintSettingDA.GetStringLowByName("InvoiceTextFontStyle").ToLower().IndexOf("bold") >= 0)
                InvoiceTypeStyle = System.Drawing.FontStyle.Bold;
            if (m_InvoicePrintSettingDA.GetStringLowByName("InvoiceTextFontStyle").ToLower().IndexOf("regular") >= 0)
                InvoiceTypeStyle = System.Drawing.FontStyle.Regular;

            if (m_InvoicePrintSettingDA.GetStringLowByName("InvoiceTextFontStyle").ToLower().IndexOf("italic") >= 0)
                InvoiceTypeStyle = InvoiceTypeStyle | System.Drawing.FontStyle.Italic;
            if (m_InvoicePrintSettingDA.GetStringLowByName("InvoiceTextFontStyle").ToLower().IndexOf("strikeout") >= 0)
                InvoiceTypeStyle = InvoiceTypeStyle | System.Drawing.FontStyle.Strikeout;
            if (m_InvoicePrintSettingDA.GetStringLowByName("InvoiceTextFontStyle").ToLower().IndexOf("underline") >= 0)
                InvoiceTypeStyle = InvoiceTypeStyle | System.Drawing.FontStyle.Underline;

            System.Drawing.Font InvoiceTypeFont = new Font(m_InvoicePrintSettingDA.GetStringLowByName("InvoiceTextFontName"),
                m_InvoicePrintSettingDA.GetFloatByName("InvoiceTextFontSize"), InvoiceTypeStyle);

            InvoiceType.ApplyFont(InvoiceTypeFont);
            #endregion
            #region CustomerCode
            CrystalDecisions.CrystalReports.Engine.FieldObject CustomerTitle1 = GroupHeaderSection.ReportObjects["Tarafhesab1"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            // When the customer title is too wide, it is hidden but keeps the Left from the report
            // definition. Text_Code below is still placed relative to that Left.
            if ((ContentWidth - CustomerTitle1.Width) >= 0)
                CustomerTitle1.Left = ContentWidth - CustomerTitle1.Width;
            else
                CustomerTitle1.ObjectFormat.EnableSuppress = true;

            // The code pair runs right to left from the customer title. Example: a title Left of
            // 7000 and a Text_Code Width of 800 give Text_Code Left 6150, and a value Width of
            // 1500 then gives Left 4650.
            CrystalDecisions.CrystalReports.Engine.TextObject Text_Code = GroupHeaderSection.ReportObjects["Text_Code"] as CrystalDecisions.CrystalReports.Engine.TextObject;
            CrystalDecisions.CrystalReports.Engine.FieldObject CustomerCode1 = GroupHeaderSection.ReportObjects["CustomerCode1"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            if (m_InvoicePrintSettingDA.GetBoolByName("CustomerCodeShow"))
            {
                if ((CustomerTitle1.Left - Text_Code.Width - 50) >= 0)
                    Text_Code.Left = (CustomerTitle1.Left - Text_Code.Width - 50);
                else
                    Text_Code.ObjectFormat.EnableSuppress = true;

                // When the label was hidden for lack of room, its Left stays at the design value
                // and the value is still placed from that old Left.
                if ((Text_Code.Left - CustomerCode1.Width) >= 0)
                    CustomerCode1.Left = (Text_Code.Left - CustomerCode1.Width);
                else
                    CustomerCode1.ObjectFormat.EnableSuppress = true;
            }
            else
            {
                Text_Code.ObjectFormat.EnableSuppress = true;
                CustomerCode1.ObjectFormat.EnableSuppress = true;
            }
            // Types Z and Q never show customer details, whatever the settings say. This check
            // runs after the settings, so it always wins. The same rule is repeated for every
            // customer field below.
            if (AdvancedPrint_Data.FacType == 'Z' ||
                AdvancedPrint_Data.FacType == 'Q')
            {
                Text_Code.ObjectFormat.EnableSuppress = true;
                CustomerCode1.ObjectFormat.EnableSuppress = true;
            }
            #endregion
            #region CustomerTel

            CrystalDecisions.CrystalReports.Engine.TextObject Text_Tel = GroupHeaderSection.ReportObjects["Text_Tel"] as CrystalDecisions.CrystalReports.Engine.TextObject;
            CrystalDecisions.CrystalReports.Engine.FieldObject CustomerTel1 = GroupHeaderSection.ReportObjects["OfficeTel1"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            if (m_InvoicePrintSettingDA.GetBoolByName("CustomerTelShow"))
            {
                // The telephone row starts flush with the right edge. Unlike the code, economic
                // and address labels, it has no 50-unit gap.
                if ((ContentWidth - Text_Tel.Width) >= 0)
                    Text_Tel.Left = ContentWidth - Text_Tel.Width;
                else
                    Text_Tel.ObjectFormat.EnableSuppress = true;

                // Example: ContentWidth 10000 and Text_Tel Width 700 give label Left 9300, and a
                // value Width of 2000 then gives Left 7300.
                if ((Text_Tel.Left - CustomerTel1.Width) >= 0)
                    CustomerTel1.Left = (Text_Tel.Left - CustomerTel1.Width);
                else
                    CustomerTel1.ObjectFormat.EnableSuppress = true;
            }
            else
            {
                Text_Tel.ObjectFormat.EnableSuppress = true;
                CustomerTel1.ObjectFormat.EnableSuppress = true;
            }
            if (AdvancedPrint_Data.FacType == 'Z' ||
                AdvancedPrint_Data.FacType == 'Q')
            {
                Text_Tel.ObjectFormat.EnableSuppress = true;
                CustomerTel1.ObjectFormat.EnableSuppress = true;
            }
            #endregion
            #region CustomerMobile
            CrystalDecisions.CrystalReports.Engine.TextObject Text_Mobile = GroupHeaderSection.ReportObjects["Text_Mobile"] as CrystalDecisions.CrystalReports.Engine.TextObject;
            CrystalDecisions.CrystalReports.Engine.FieldObject CustomerMobile1 = GroupHeaderSection.ReportObjects["OfficeMobile1"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            if (m_InvoicePrintSettingDA.GetBoolByName("CustomerMobileShow"))
            {
                // The mobile pair is placed from CustomerTel1.Left even when the telephone is
                // turned off, and in that case the telephone keeps the position from the report
                // definition. Each pair below chains from the previous value's Left in the same
                // way, so taking a pair out of the chain shifts every pair after it.
                if ((CustomerTel1.Left - Text_Mobile.Width) >= 0)
                    Text_Mobile.Left = (CustomerTel1.Left - Text_Mobile.Width);
                else
                    Text_Mobile.ObjectFormat.EnableSuppress = true;

                if ((Text_Mobile.Left - CustomerMobile1.Width) >= 0)
                    CustomerMobile1.Left = (Text_Mobile.Left - CustomerMobile1.Width);
                else
                    CustomerMobile1.ObjectFormat.EnableSuppress = true;
            }
            else
            {
                Text_Mobile.ObjectFormat.EnableSuppress = true;
                CustomerMobile1.ObjectFormat.EnableSuppress = true;
            }
            if (AdvancedPrint_Data.FacType == 'Z' ||
                AdvancedPrint_Data.FacType == 'Q')
            {
                Text_Mobile.ObjectFormat.EnableSuppress = true;
                CustomerMobile1.ObjectFormat.EnableSuppress = true;
            }
            #endregion
            #region CustomerFax
            CrystalDecisions.CrystalReports.Engine.TextObject Text_Fax = GroupHeaderSection.ReportObjects["Text_Fax"] as CrystalDecisions.CrystalReports.Engine.TextObject;
            CrystalDecisions.CrystalReports.Engine.FieldObject CustomerFax1 = GroupHeaderSection.ReportObjects["FaxNo1"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            if (m_InvoicePrintSettingDA.GetBoolByName("CustomerFaxNoShow"))
            {
                // The fax pair chains from CustomerMobile1.Left, whether the mobile pair was
                // placed, hidden for lack of room, or turned off.
                if ((CustomerMobile1.Left - Text_Fax.Width) >= 0)
                    Text_Fax.Left = (CustomerMobile1.Left - Text_Fax.Width);
                else
                    Text_Fax.ObjectFormat.EnableSuppress = true;

                if ((Text_Fax.Left - CustomerFax1.Width) >= 0)
                    CustomerFax1.Left = (Text_Fax.Left - CustomerFax1.Width);
                else
                    CustomerFax1.ObjectFormat.EnableSuppress = true;
            }
            else
            {
                Text_Fax.ObjectFormat.EnableSuppress = true;
                CustomerFax1.ObjectFormat.EnableSuppress = true;
            }
            if (AdvancedPrint_Data.FacType == 'Z' ||
                AdvancedPrint_Data.FacType == 'Q')
            {
                Text_Fax.ObjectFormat.EnableSuppress = true;
                CustomerFax1.ObjectFormat.EnableSuppress = true;
            }
            #endregion
            #region CustomerAlias
            CrystalDecisions.CrystalReports.Engine.TextObject Text_Alias = GroupHeaderSection.ReportObjects["Text_Alias"] as CrystalDecisions.CrystalReports.Engine.TextObject;
            CrystalDecisions.CrystalReports.Engine.FieldObject CustomerAlias1 = GroupHeaderSection.ReportObjects["AliasName1"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            if (m_InvoicePrintSettingDA.GetBoolByName("CustomerAliasShow"))
            {

                // The label text is replaced only when TileOfAliasName is not blank. Otherwise the
                // label text from the report definition stays.
                if (m_InvoicePrintSettingDA.GetStringLowByName("TileOfAliasName").Trim() != "")
                    Text_Alias.Text = m_InvoicePrintSettingDA.GetStringLowByName("TileOfAliasName").Trim();
                // The alias label chains from CustomerFax1.Left, the last value on the telephone
                // row.
                if ((CustomerFax1.Left - Text_Alias.Width) >= 0)
                    Text_Alias.Left = (CustomerFax1.Left - Text_Alias.Width);
                else
                    Text_Alias.ObjectFormat.EnableSuppress = true;


                // The alias value starts at the left edge and shows only when its label fit. The
                // label's suppress state decides both objects.
                if (!Text_Alias.ObjectFormat.EnableSuppress)
                    CustomerAlias1.Left = 0;
                else
                    CustomerAlias1.ObjectFormat.EnableSuppress = true;
            }
            else
            {
                Text_Alias.ObjectFormat.EnableSuppress = true;
                CustomerAlias1.ObjectFormat.EnableSuppress = true;
            }
            if (AdvancedPrint_Data.FacType == 'Z' ||
                AdvancedPrint_Data.FacType == 'Q')
            {
                Text_Alias.ObjectFormat.EnableSuppress = true;
                CustomerAlias1.ObjectFormat.EnableSuppress = true;
            }
            #endregion
            #region CustomerEconomic
            CrystalDecisions.CrystalReports.Engine.TextObject Text_Economic = GroupHeaderSection.ReportObjects["Text_Economic"] as CrystalDecisions.CrystalReports.Engine.TextObject;
            CrystalDecisions.CrystalReports.Engine.FieldObject CustomerEconomic1 = GroupHeaderSection.ReportObjects["EconomicCode1"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            if (m_InvoicePrintSettingDA.GetBoolByName("CustomerEconomicShow"))
            {
                // The economic row starts 50 units in from the right edge, and the national code
                // and e-mail chain from it.
                if ((ContentWidth - Text_Economic.Width - 50) >= 0)
                    Text_Economic.Left = (ContentWidth - Text_Economic.Width - 50);
                else
                    Text_Economic.ObjectFormat.EnableSuppress = true;

                if ((Text_Economic.Left - CustomerEconomic1.Width) >= 0)
                    CustomerEconomic1.Left = (Text_Economic.Left - CustomerEconomic1.Width);
                else
                    CustomerEconomic1.ObjectFormat.EnableSuppress = true;
            }
            else
            {
                Text_Economic.ObjectFormat.EnableSuppress = true;
                CustomerEconomic1.ObjectFormat.EnableSuppress = true;
            }
            if (AdvancedPrint_Data.FacType == 'Z' ||
                AdvancedPrint_Data.FacType == 'Q')
            {
                Text_Economic.ObjectFormat.EnableSuppress = true;
                CustomerEconomic1.ObjectFormat.EnableSuppress = true;
            }
            #endregion
            #region CustomerNation
            CrystalDecisions.CrystalReports.Engine.TextObject Text_Nation = GroupHeaderSection.ReportObjects["Text_Nation"] as CrystalDecisions.CrystalReports.Engine.TextObject;
            CrystalDecisions.CrystalReports.Engine.FieldObject CustomerNation1 = GroupHeaderSection.ReportObjects["NationCode1"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            if (m_InvoicePrintSettingDA.GetBoolByName("CustomerNationCodeShow"))
            {
                // The national code chains from CustomerEconomic1.Left, so on this row the order
                // from the right is economic, national code, e-mail and website.
                if ((CustomerEconomic1.Left - Text_Nation.Width) >= 0)
                    Text_Nation.Left = (CustomerEconomic1.Left - Text_Nation.Width);
                else
                    Text_Nation.ObjectFormat.EnableSuppress = true;

                // This test is strict, unlike the other header tests, so a remainder of exactly 0
                // also hides the value.
                if ((Text_Nation.Left - CustomerNation1.Width) > 0)
                    CustomerNation1.Left = (Text_Nation.Left - CustomerNation1.Width);
                else
                    CustomerNation1.ObjectFormat.EnableSuppress = true;
            }
            else
            {
                Text_Nation.ObjectFormat.EnableSuppress = true;
                CustomerNation1.ObjectFormat.EnableSuppress = true;
            }
            if (AdvancedPrint_Data.FacType == 'Z' ||
                AdvancedPrint_Data.FacType == 'Q')
            {
                Text_Nation.ObjectFormat.EnableSuppress = true;
                CustomerNation1.ObjectFormat.EnableSuppress = true;
            }
            #endregion
            #region CustomerEmail
            CrystalDecisions.CrystalReports.Engine.TextObject Text_Email = GroupHeaderSection.ReportObjects["Text_Email"] as CrystalDecisions.CrystalReports.Engine.TextObject;
            CrystalDecisions.CrystalReports.Engine.FieldObject CustomerEmail1 = GroupHeaderSection.ReportObjects["Email1"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            if (m_InvoicePrintSettingDA.GetBoolByName("CustomerEmailShow"))
            {
                // Example: CustomerNation1 at Left 5000 and Text_Email Width 600 give label Left
                // 4400, and a value Width of 2500 then gives 1900.
                if ((CustomerNation1.Left - Text_Email.Width) >= 0)
                    Text_Email.Left = (CustomerNation1.Left - Text_Email.Width);
                else
                    Text_Email.ObjectFormat.EnableSuppress = true;

                if ((Text_Email.Left - CustomerEmail1.Width) >= 0)
                    CustomerEmail1.Left = (Text_Email.Left - CustomerEmail1.Width);
                else
                    CustomerEmail1.ObjectFormat.EnableSuppress = true;
            }
            else
            {
                Text_Email.ObjectFormat.EnableSuppress = true;
                CustomerEmail1.ObjectFormat.EnableSuppress = true;
            }
            if (AdvancedPrint_Data.FacType == 'Z' ||
                AdvancedPrint_Data.FacType == 'Q')
            {
                Text_Email.ObjectFormat.EnableSuppress = true;
                CustomerEmail1.ObjectFormat.EnableSuppress = true;
            }
            #endregion
            #region CustomerWebsite
            CrystalDecisions.CrystalReports.Engine.TextObject Text_Web = GroupHeaderSection.ReportObjects["Text_Web"] as CrystalDecisions.CrystalReports.Engine.TextObject;
            CrystalDecisions.CrystalReports.Engine.FieldObject CustomerWebsite1 = GroupHeaderSection.ReportObjects["WebSite1"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            if (m_InvoicePrintSettingDA.GetBoolByName("CustomerWebsiteShow"))
            {
                // The website label chains from CustomerEmail1.Left. Only the label needs room,
                // because the value is placed at Left 0.
                if ((CustomerEmail1.Left - Text_Web.Width) >= 0)
                    Text_Web.Left = (CustomerEmail1.Left - Text_Web.Width);
                else
                    Text_Web.ObjectFormat.EnableSuppress = true;




                // As with the alias, the website value goes to the left edge and follows its
                // label's suppress state.
                if (!Text_Web.ObjectFormat.EnableSuppress)
                    CustomerWebsite1.Left = 0;
                else
                    CustomerWebsite1.ObjectFormat.EnableSuppress = true;
            }
            else
            {
                Text_Web.ObjectFormat.EnableSuppress = true;
                CustomerWebsite1.ObjectFormat.EnableSuppress = true;
            }
            if (AdvancedPrint_Data.FacType == 'Z' ||
                AdvancedPrint_Data.FacType == 'Q')
            {
                Text_Web.ObjectFormat.EnableSuppress = true;
                CustomerWebsite1.ObjectFormat.EnableSuppress = true;
            }
            #endregion
            #region CustomerAddress
            CrystalDecisions.CrystalReports.Engine.TextObject Text_Address = GroupHeaderSection.ReportObjects["Text_Address"] as CrystalDecisions.CrystalReports.Engine.TextObject;
            CrystalDecisions.CrystalReports.Engine.FieldObject CustomerAddress1 = GroupHeaderSection.ReportObjects["Address1"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            if (m_InvoicePrintSettingDA.GetBoolByName("CustomerAddressShow"))
            {

                // The address label uses the same 50-unit inset as the economic row, but nothing
                // else chains from it.
                if ((ContentWidth - Text_Address.Width - 50) >= 0)
                    Text_Address.Left = (ContentWidth - Text_Address.Width - 50);
                else
                    Text_Address.ObjectFormat.EnableSuppress = true;

                // When the address is shown, its value always goes to Left 0. Only the label can
                // be hidden for lack of room.
                CustomerAddress1.Left = 0;
            }
            else
            {
                Text_Address.ObjectFormat.EnableSuppress = true;
                CustomerAddress1.ObjectFormat.EnableSuppress = true;
            }
            if (AdvancedPrint_Data.FacType == 'Z' ||
                AdvancedPrint_Data.FacType == 'Q')
            {
                Text_Address.ObjectFormat.EnableSuppress = true;
                CustomerAddress1.ObjectFormat.EnableSuppress = true;
            }
            #endregion
            // TitleBox is cast without a null check and must exist in Section2. Its Top and Bottom
            // are left as designed, and the column loop later reads them to place each column
            // title vertically.
            CrystalDecisions.CrystalReports.Engine.BoxObject TitleBox = GroupHeaderSection.ReportObjects["TitleBox"] as CrystalDecisions.CrystalReports.Engine.BoxObject;
            TitleBox.Left = 0;
            TitleBox.Right = ContentWidth;
            TitleBox.EnableExtendToBottomOfSection = true;

            // The title box spans the full content width and extends to the bottom of its section.
            TitleBox.LineThickness = 30;
            #endregion Header

            #region Body
            // BoxDetail spans the content width, and both of its vertical edges are set to 0.
            CrystalDecisions.CrystalReports.Engine.BoxObject BoxDetail = DetailSection.ReportObjects["BoxDetail"] as CrystalDecisions.CrystalReports.Engine.BoxObject;
            BoxDetail.Left = 0;
            BoxDetail.Right = ContentWidth;
            BoxDetail.Top = 0;
            BoxDetail.Bottom = 0;
            // The column-title style, and the HeaderFont built from it, come from
            // AdvancedPrint_Data rather than from the settings store. No fallback applies for an
            // empty name or a zero size.
            FontStyle GhalamStyle = System.Drawing.FontStyle.Regular;
            if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("bold") >= 0)
                GhalamStyle = System.Drawing.FontStyle.Bold;
            if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("regular") >= 0)
                GhalamStyle = System.Drawing.FontStyle.Regular;

            if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("italic") >= 0)
                GhalamStyle = GhalamStyle | System.Drawing.FontStyle.Italic;
            if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("strikeout") >= 0)
                GhalamStyle = GhalamStyle | System.Drawing.FontStyle.Strikeout;
            if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("underline") >= 0)
                GhalamStyle = GhalamStyle | System.Drawing.FontStyle.Underline;

            // This font is applied to every column title in the column loop.
            Font HeaderFont = new Font(AdvancedPrint_Data.TitrFontName, (float)AdvancedPrint_Data.TitrFontSize, GhalamStyle);


            CrystalDecisions.CrystalReports.Engine.LineObject LineHorDetail = DetailSection.ReportObjects["LineHorDetail"] as CrystalDecisions.CrystalReports.Engine.LineObject;
            // The row separator line follows HorizentalLine. The product serial line below is
            // always drawn across the full width.
            if (AdvancedPrint_Data.HorizentalLine)
            {
                LineHorDetail.Left = 0;
                // PageContentWidth is read again here. It still equals ContentWidth, because the
                // column loop has not yet used up any of the width.
                LineHorDetail.Right = rpt.PrintOptions.PageContentWidth;
                LineHorDetail.EnableExtendToBottomOfSection = true;
            }
            else
            {
                LineHorDetail.ObjectFormat.EnableSuppress = true;
            }
            // The product serial description and its line span the full content width from Left 0
            // on every invoice.
            CrystalDecisions.CrystalReports.Engine.FieldObject ProductSerialDescription = DetailSection.ReportObjects["ProductSerialDescription1"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            ProductSerialDescription.Left = 0;
            ProductSerialDescription.Width = rpt.PrintOptions.PageContentWidth; ;
            // LineHorDetail is reused here to refer to a different line object.
            LineHorDetail = DetailSection.ReportObjects["LineProductSerial"] as CrystalDecisions.CrystalReports.Engine.LineObject;
            LineHorDetail.Left = 0;
            LineHorDetail.Right = rpt.PrintOptions.PageContentWidth;

            // The invoice total label sits 50 units in from the right edge. When it would not fit,
            // it is clamped to 0 rather than hidden.
            CrystalDecisions.CrystalReports.Engine.TextObject Text_JameKoleFactore = DetailSection.ReportObjects["Text_JameKoleFactore"] as CrystalDecisions.CrystalReports.Engine.TextObject;
            if ((ContentWidth - Text_JameKoleFactore.Width - 50) >= 0)
                Text_JameKoleFactore.Left = (ContentWidth - Text_JameKoleFactore.Width - 50);
            else
                Text_JameKoleFactore.Left = 0;

            CrystalDecisions.CrystalReports.Engine.TextObject Text_MablagheFactore = DetailSection.ReportObjects["Text_MablagheFactore"] as CrystalDecisions.CrystalReports.Engine.TextObject;
            CrystalDecisions.CrystalReports.Engine.FieldObject MablaghFarsiText1 = DetailSection.ReportObjects["MablaghFarsiText1"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            // Example: ContentWidth 10000, a label Width of 1200 and a MablaghFarsiText1 Width of
            // 5000 give label Left 8750 and value Left 3700.
            if ((ContentWidth - Text_MablagheFactore.Width - 50) >= 0)
                Text_MablagheFactore.Left = (ContentWidth - Text_MablagheFactore.Width - 50);
            else
                Text_MablagheFactore.Left = 0;
            if ((Text_MablagheFactore.Left - MablaghFarsiText1.Width - 50) >= 0)
                MablaghFarsiText1.Left = (Text_MablagheFactore.Left - MablaghFarsiText1.Width - 50);
            else
                MablaghFarsiText1.Left = 0;

            // BoxJameKol keeps its designed Top and Bottom, and only its horizontal edges change.
            CrystalDecisions.CrystalReports.Engine.BoxObject BoxJameKol = DetailSection.ReportObjects["BoxJameKol"] as CrystalDecisions.CrystalReports.Engine.BoxObject;
            BoxJameKol.Left = 0;
            BoxJameKol.Right = ContentWidth;
            CrystalDecisions.CrystalReports.Engine.BoxObject BoxMablagh = DetailSection.ReportObjects["BoxMablagh"] as CrystalDecisions.CrystalReports.Engine.BoxObject;
            // The boxes stack by reading the previous box's Bottom, so BoxJameKol must be final
            // before BoxMablagh is placed, and BoxMablagh before BoxEnd. Box_TotalPrice and the
            // stacked totals in the column loop also read these edges.
            BoxMablagh.Top = BoxJameKol.Bottom;
            BoxMablagh.Left = 0;
            BoxMablagh.Right = ContentWidth;
            // BoxEnd starts where BoxMablagh ends. Description2's width further down is computed
            // from BoxEnd's horizontal edges.
            CrystalDecisions.CrystalReports.Engine.BoxObject BoxEnd = DetailSection.ReportObjects["BoxEnd"] as CrystalDecisions.CrystalReports.Engine.BoxObject;
            BoxEnd.Top = BoxMablagh.Bottom;
            BoxEnd.Left = 0;
            BoxEnd.Right = ContentWidth;

            // Several totals are looked up under design names that differ from their variables,
            // for example TotalSubTotalPrice, TotalPrice2, TotalDiscount1 and TotalCharge1.
            // Text_Kosorat and Text_Ezafat are cast to FieldObject, not TextObject.
            CrystalDecisions.CrystalReports.Engine.FieldObject TotalProduct = DetailSection.ReportObjects["TotalProduct"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            CrystalDecisions.CrystalReports.Engine.FieldObject SumItemSubTotalPrice = DetailSection.ReportObjects["TotalSubTotalPrice"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            CrystalDecisions.CrystalReports.Engine.FieldObject SumItemTotalPrice = DetailSection.ReportObjects["TotalPrice2"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            CrystalDecisions.CrystalReports.Engine.FieldObject CurencyText = DetailSection.ReportObjects["CurencyText1"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            CrystalDecisions.CrystalReports.Engine.FieldObject SumItemDiscountValue = DetailSection.ReportObjects["TotalDiscount1"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            CrystalDecisions.CrystalReports.Engine.FieldObject Text_Kosorat = DetailSection.ReportObjects["Text_Kosorat"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            CrystalDecisions.CrystalReports.Engine.FieldObject SumItemCharge = DetailSection.ReportObjects["TotalCharge1"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            CrystalDecisions.CrystalReports.Engine.FieldObject Text_Ezafat = DetailSection.ReportObjects["Text_Ezafat"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            CrystalDecisions.CrystalReports.Engine.FieldObject InvoiceTotalPrice = DetailSection.ReportObjects["InvoiceTotalPrice"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            CrystalDecisions.CrystalReports.Engine.BoxObject Box_TotalPrice = DetailSection.ReportObjects["Box_TotalPrice"] as CrystalDecisions.CrystalReports.Engine.BoxObject;
            // Every total starts suppressed. The column loop turns one back on only when its
            // column is actually placed, so a total never shows under a column that is hidden or
            // cut off.
            TotalProduct.ObjectFormat.EnableSuppress = true;
            SumItemSubTotalPrice.ObjectFormat.EnableSuppress = true;
            SumItemTotalPrice.ObjectFormat.EnableSuppress = true;
            CurencyText.ObjectFormat.EnableSuppress = true;
            SumItemDiscountValue.ObjectFormat.EnableSuppress = true;
            Text_Kosorat.ObjectFormat.EnableSuppress = true;
            SumItemCharge.ObjectFormat.EnableSuppress = true;
            Text_Ezafat.ObjectFormat.EnableSuppress = true;
            InvoiceTotalPrice.ObjectFormat.EnableSuppress = true;
            Box_TotalPrice.ObjectFormat.EnableSuppress = true;


            CrystalDecisions.CrystalReports.Engine.TextObject Text1_JamAzGhabl = DetailSection.ReportObjects["Text1_JamAzGhabl"] as CrystalDecisions.CrystalReports.Engine.TextObject;
            CrystalDecisions.CrystalReports.Engine.FieldObject BedBesMandehAzGhabl = DetailSection.ReportObjects["BedBesMandehAzGhablText1"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            CrystalDecisions.CrystalReports.Engine.TextObject Text2_JamAzGhabl = DetailSection.ReportObjects["Text2_JamAzGhabl"] as CrystalDecisions.CrystalReports.Engine.TextObject;
            CrystalDecisions.CrystalReports.Engine.FieldObject ABSMandehAzGhabl = DetailSection.ReportObjects["ABSMandehAzGhabl1"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            CrystalDecisions.CrystalReports.Engine.TextObject Text3_JamAzGhabl = DetailSection.ReportObjects["Text3_JamAzGhabl"] as CrystalDecisions.CrystalReports.Engine.TextObject;
            // Each object sits 50 units left of the previous one. Example: ContentWidth 10000 and
            // a label Width 1000 give Left 8950. Body labels that do not fit are clamped to Left 0
            // rather than hidden, as the header pairs are, so clamped objects can overlap.
            if ((ContentWidth - Text1_JamAzGhabl.Width - 50) >= 0)
                Text1_JamAzGhabl.Left = (ContentWidth - Text1_JamAzGhabl.Width - 50);
            else
                Text1_JamAzGhabl.Left = 0;
            if ((Text1_JamAzGhabl.Left - BedBesMandehAzGhabl.Width - 50) >= 0)
                BedBesMandehAzGhabl.Left = (Text1_JamAzGhabl.Left - BedBesMandehAzGhabl.Width - 50);
            else
                BedBesMandehAzGhabl.Left = 0;
            if ((BedBesMandehAzGhabl.Left - Text2_JamAzGhabl.Width - 50) >= 0)
                Text2_JamAzGhabl.Left = (BedBesMandehAzGhabl.Left - Text2_JamAzGhabl.Width - 50);
            else
                Text2_JamAzGhabl.Left = 0;
            if ((Text2_JamAzGhabl.Left - ABSMandehAzGhabl.Width - 50) >= 0)
                ABSMandehAzGhabl.Left = (Text2_JamAzGhabl.Left - ABSMandehAzGhabl.Width - 50);
            else
                ABSMandehAzGhabl.Left = 0;
            if ((ABSMandehAzGhabl.Left - Text3_JamAzGhabl.Width - 50) >= 0)
                Text3_JamAzGhabl.Left = (ABSMandehAzGhabl.Left - Text3_JamAzGhabl.Width - 50);
            else
                Text3_JamAzGhabl.Left = 0;

            // The current-balance row uses the same 50-unit chain. Example: Text1_JamFeli at 8950
            // and a BedBesMandeh Width of 1500 give 7400.
            CrystalDecisions.CrystalReports.Engine.TextObject Text1_JamFeli = DetailSection.ReportObjects["Text1_JamFeli"] as CrystalDecisions.CrystalReports.Engine.TextObject;
            CrystalDecisions.CrystalReports.Engine.FieldObject BedBesMandeh = DetailSection.ReportObjects["BedBesMandehText1"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            CrystalDecisions.CrystalReports.Engine.TextObject Text2_JamFeli = DetailSection.ReportObjects["Text2_JamFeli"] as CrystalDecisions.CrystalReports.Engine.TextObject;
            CrystalDecisions.CrystalReports.Engine.FieldObject ABSMandeh = DetailSection.ReportObjects["ABSMandeh1"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            CrystalDecisions.CrystalReports.Engine.TextObject Text3_JamFeli = DetailSection.ReportObjects["Text3_JamFeli"] as CrystalDecisions.CrystalReports.Engine.TextObject;
            if ((ContentWidth - Text1_JamFeli.Width - 50) >= 0)
                Text1_JamFeli.Left = (ContentWidth - Text1_JamFeli.Width - 50);
            else
                Text1_JamFeli.Left = 0;
            if ((Text1_JamFeli.Left - BedBesMandeh.Width - 50) >= 0)
                BedBesMandeh.Left = (Text1_JamFeli.Left - BedBesMandeh.Width - 50);
            else
                BedBesMandeh.Left = 0;
            if ((BedBesMandeh.Left - Text2_JamFeli.Width - 50) >= 0)
                Text2_JamFeli.Left = (BedBesMandeh.Left - Text2_JamFeli.Width - 50);
            else
                Text2_JamFeli.Left = 0;
            if ((Text2_JamFeli.Left - ABSMandeh.Width - 50) >= 0)
                ABSMandeh.Left = (Text2_JamFeli.Left - ABSMandeh.Width - 50);
            else
                ABSMandeh.Left = 0;
            if ((ABSMandeh.Left - Text3_JamFeli.Width - 50) >= 0)
                Text3_JamFeli.Left = (ABSMandeh.Left - Text3_JamFeli.Width - 50);
            else
                Text3_JamFeli.Left = 0;

            // Both balance rows are forced off for types Z and Q. The earlier-balance row needs
            // MandehHesabTafkik and the current row needs MandehHesabShow. MandehHesabTafkik is
            // also passed to the report as a parameter.
            bool MandehHesabTafkik = m_InvoicePrintSettingDA.GetBoolByName("MandehHesabTafkik") &&
                (AdvancedPrint_Data.FacType != 'Z' &&
                AdvancedPrint_Data.FacType != 'Q');
            // MandehHesab only suppresses the current-balance objects, while MandehHesabTafkik is
            // also passed as a parameter at the end.
            bool MandehHesab = m_InvoicePrintSettingDA.GetBoolByName("MandehHesabShow") &&
                (AdvancedPrint_Data.FacType != 'Z' &&
                AdvancedPrint_Data.FacType != 'Q');
            // Example: MandehHesabTafkik set with FacType 'F' shows all five earlier-balance
            // objects. The same setting with FacType 'Q' hides them.
            Text1_JamAzGhabl.ObjectFormat.EnableSuppress = !MandehHesabTafkik;
            Text2_JamAzGhabl.ObjectFormat.EnableSuppress = !MandehHesabTafkik;
            Text3_JamAzGhabl.ObjectFormat.EnableSuppress = !MandehHesabTafkik;
            BedBesMandehAzGhabl.ObjectFormat.EnableSuppress = !MandehHesabTafkik;
            ABSMandehAzGhabl.ObjectFormat.EnableSuppress = !MandehHesabTafkik;
            Text1_JamFeli.ObjectFormat.EnableSuppress = !MandehHesab;
            Text2_JamFeli.ObjectFormat.EnableSuppress = !MandehHesab;
            Text3_JamFeli.ObjectFormat.EnableSuppress = !MandehHesab;
            BedBesMandeh.ObjectFormat.EnableSuppress = !MandehHesab;
            ABSMandeh.ObjectFormat.EnableSuppress = !MandehHesab;



            Text_Ezafat.ObjectFormat.EnableSuppress = true;
            // Text_Tozihat is placed here, but whether it shows is decided near the end by
            // InvoiceDescriptionShow, and Description2 copies that state.
            CrystalDecisions.CrystalReports.Engine.TextObject Text_Tozihat = DetailSection.ReportObjects["Text_Tozihat"] as CrystalDecisions.CrystalReports.Engine.TextObject;
            if ((ContentWidth - Text_Tozihat.Width - 50) >= 0)
                Text_Tozihat.Left = (ContentWidth - Text_Tozihat.Width - 50);
            else
                Text_Tozihat.Left = 0;

            // GhalamStyle is reused for each bottom-area font in turn, and each block resets it to
            // Regular before parsing its own style key.
            GhalamStyle = System.Drawing.FontStyle.Regular;
            if (m_InvoicePrintSettingDA.GetStringLowByName("InvoiceDescriptionFontStyle").ToLower().IndexOf("bold") >= 0)
                GhalamStyle = System.Drawing.FontStyle.Bold;
            if (m_InvoicePrintSettingDA.GetStringLowByName("InvoiceDescriptionFontStyle").ToLower().IndexOf("regular") >= 0)
                GhalamStyle = System.Drawing.FontStyle.Regular;

            if (m_InvoicePrintSettingDA.GetStringLowByName("InvoiceDescriptionFontStyle").ToLower().IndexOf("italic") >= 0)
                GhalamStyle = GhalamStyle | System.Drawing.FontStyle.Italic;
            if (m_InvoicePrintSettingDA.GetStringLowByName("InvoiceDescriptionFontStyle").ToLower().IndexOf("strikeout") >= 0)
                GhalamStyle = GhalamStyle | System.Drawing.FontStyle.Strikeout;
            if (m_InvoicePrintSettingDA.GetStringLowByName("InvoiceDescriptionFontStyle").ToLower().IndexOf("underline") >= 0)
                GhalamStyle = GhalamStyle | System.Drawing.FontStyle.Underline;
            System.String InvoiceDescriptionFont = m_InvoicePrintSettingDA.GetStringLowByName("InvoiceDescriptionFontName");
            Single InvoiceDescriptionFontSize = m_InvoicePrintSettingDA.GetFloatByName("InvoiceDescriptionFontSize");
            // An empty name or a zero size replaces name, size and style together with the fixed
            // fallback font at 12 bold. In that case the style parsed above is discarded.
            if (InvoiceDescriptionFont == "" || InvoiceDescriptionFontSize == 0)
            {
                InvoiceDescriptionFont = "B Tehran";
                InvoiceDescriptionFontSize = 12;
                GhalamStyle = System.Drawing.FontStyle.Bold;
            }
            // At this point GhalamStyle holds either the parsed InvoiceDescriptionFontStyle or
            // Bold from the fallback.
            Font font = new Font(InvoiceDescriptionFont, InvoiceDescriptionFontSize, GhalamStyle);
            CrystalDecisions.CrystalReports.Engine.FieldObject Description2 = DetailSection.ReportObjects["Description2"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            Description2.ApplyFont(font);
            Description2.Left = 0;
            // The description takes the end box's width less its label and a 50-unit gap. Example:
            // BoxEnd from 0 to 10000 with Text_Tozihat 1200 wide gives 8750.
            Description2.Width = BoxEnd.Right - BoxEnd.Left - Text_Tozihat.Width - 50;

            // VasetehInvoice1 and DriverInvoice1 repeat the description pattern with their own
            // InvoiceButtom keys. The name and size are read, the style is parsed, and all three
            // are replaced together when the name is empty or the size is 0.
            System.String VasetehInvoice1Font = m_InvoicePrintSettingDA.GetStringLowByName("InvoiceButtomVasetehFontName");
            Single VasetehInvoice1FontSize = m_InvoicePrintSettingDA.GetFloatByName("InvoiceButtomVasetehFontSize");
            GhalamStyle = System.Drawing.FontStyle.Regular;
            if (m_InvoicePrintSettingDA.GetStringLowByName("InvoiceButtomVasetehFontStyle").ToLower().IndexOf("bold") >= 0)
                GhalamStyle = System.Drawing.FontStyle.Bold;
            if (m_InvoicePrintSettingDA.GetStringLowByName("InvoiceButtomVasetehFontStyle").ToLower().IndexOf("regular") >= 0)
                GhalamStyle = System.Drawing.FontStyle.Regular;

            if (m_InvoicePrintSettingDA.GetStringLowByName("InvoiceButtomVasetehFontStyle").ToLower().IndexOf("italic") >= 0)
                GhalamStyle = GhalamStyle | System.Drawing.FontStyle.Italic;
            if (m_InvoicePrintSettingDA.GetStringLowByName("InvoiceButtomVasetehFontStyle").ToLower().IndexOf("strikeout") >= 0)
                GhalamStyle = GhalamStyle | System.Drawing.FontStyle.Strikeout;
            if (m_InvoicePrintSettingDA.GetStringLowByName("InvoiceButtomVasetehFontStyle").ToLower().IndexOf("underline") >= 0)
                GhalamStyle = GhalamStyle | System.Drawing.FontStyle.Underline;
            if (VasetehInvoice1Font == "" || VasetehInvoice1FontSize == 0)
            {
                VasetehInvoice1Font = "B Tehran";
                VasetehInvoice1FontSize = 12;
                GhalamStyle = System.Drawing.FontStyle.Bold;
            }
            // Same fallback as the description: an empty name or zero size gives the fixed font at
            // 12 bold.
            font = new Font(VasetehInvoice1Font, VasetehInvoice1FontSize, GhalamStyle);
            CrystalDecisions.CrystalReports.Engine.FieldObject VasetehInvoice1 = DetailSection.ReportObjects["VasethInvoice1"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            VasetehInvoice1.ApplyFont(font);
            VasetehInvoice1.Left = 0;
            // The VasetehInvoice1 field spans from 0 to ContentWidth. Example: on a page 10000
            // wide, the field is 10000 wide.
            VasetehInvoice1.Width = ContentWidth;

            System.String DriverInvoice1Font = m_InvoicePrintSettingDA.GetStringLowByName("InvoiceButtomDriverFontName");
            Single DriverInvoice1FontSize = m_InvoicePrintSettingDA.GetFloatByName("InvoiceButtomDriverFontSize");
            GhalamStyle = System.Drawing.FontStyle.Regular;
            if (m_InvoicePrintSettingDA.GetStringLowByName("InvoiceButtomDriverFontStyle").ToLower().IndexOf("bold") >= 0)
                GhalamStyle = System.Drawing.FontStyle.Bold;
            if (m_InvoicePrintSettingDA.GetStringLowByName("InvoiceButtomDriverFontStyle").ToLower().IndexOf("regular") >= 0)
                GhalamStyle = System.Drawing.FontStyle.Regular;

            if (m_InvoicePrintSettingDA.GetStringLowByName("InvoiceButtomDriverFontStyle").ToLower().IndexOf("italic") >= 0)
                GhalamStyle = GhalamStyle | System.Drawing.FontStyle.Italic;
            if (m_InvoicePrintSettingDA.GetStringLowByName("InvoiceButtomDriverFontStyle").ToLower().IndexOf("strikeout") >= 0)
                GhalamStyle = GhalamStyle | System.Drawing.FontStyle.Strikeout;
            if (m_InvoicePrintSettingDA.GetStringLowByName("InvoiceButtomDriverFontStyle").ToLower().IndexOf("underline") >= 0)
                GhalamStyle = GhalamStyle | System.Drawing.FontStyle.Underline;
            if (DriverInvoice1Font == "" || DriverInvoice1FontSize == 0)
            {
                DriverInvoice1Font = "B Tehran";
                DriverInvoice1FontSize = 12;
                GhalamStyle = System.Drawing.FontStyle.Bold;
            }
            font = new Font(DriverInvoice1Font, DriverInvoice1FontSize, GhalamStyle);

            CrystalDecisions.CrystalReports.Engine.FieldObject DriverInvoice1 = DetailSection.ReportObjects["DriverTitle1"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            // DriverInvoice1 gets its font and full width even when the driver footer is hidden
            // later.
            DriverInvoice1.ApplyFont(font);
            DriverInvoice1.Left = 0;
            DriverInvoice1.Width = ContentWidth;

            rpt.GroupFooterSection_Tasviyeh.SectionFormat.EnableSuppress = true;
            // The settlement footer shows only when SplashForm._Kit contains PakhsheSard. Kit
            // names are matched as substrings.
            if (SplashForm._Kit.IndexOf("PakhsheSard") >= 0)
            {
                rpt.GroupFooterSection_Tasviyeh.SectionFormat.EnableSuppress = false;
            }
            CrystalDecisions.CrystalReports.Engine.FieldObject InvoiceUser1 = DetailSection.ReportObjects["InvoiceUser1"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            // InvoiceUser1 gets a fixed Left of 100 whatever the page width.
            InvoiceUser1.Left = 100;

            // The settlement rows start 50 units in from the right edge, and each amount and
            // currency text follows with no gap. Example: ContentWidth 10000 and a label Width of
            // 1500 give 8450. A Text_Naghd Width of 600 then gives 7800, an FNaghd1 Width of 1400
            // gives 6400, and a currency Width of 500 gives 5900.
            CrystalDecisions.CrystalReports.Engine.TextObject Text_NahveyeTasviyeh = DetailSection.ReportObjects["Text_NahveyeTasviyeh"] as CrystalDecisions.CrystalReports.Engine.TextObject;
            if ((ContentWidth - Text_NahveyeTasviyeh.Width - 50) >= 0)
                Text_NahveyeTasviyeh.Left = (ContentWidth - Text_NahveyeTasviyeh.Width - 50);
            else
                Text_NahveyeTasviyeh.Left = 0;

            CrystalDecisions.CrystalReports.Engine.TextObject Text_Naghd = DetailSection.ReportObjects["Text_Naghd"] as CrystalDecisions.CrystalReports.Engine.TextObject;
            if ((Text_NahveyeTasviyeh.Left - Text_Naghd.Width - 50) >= 0)
                Text_Naghd.Left = (Text_NahveyeTasviyeh.Left - Text_Naghd.Width - 50);
            else
                Text_Naghd.Left = 0;
            CrystalDecisions.CrystalReports.Engine.FieldObject FNaghd1 = DetailSection.ReportObjects["Fnaghd1"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            if ((Text_Naghd.Left - FNaghd1.Width) >= 0)
                FNaghd1.Left = (Text_Naghd.Left - FNaghd1.Width);
            else
                FNaghd1.Left = 0;
            CrystalDecisions.CrystalReports.Engine.FieldObject CurenctyText3 = DetailSection.ReportObjects["CurencyText3"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            if ((FNaghd1.Left - CurenctyText3.Width) >= 0)
                CurenctyText3.Left = (FNaghd1.Left - CurenctyText3.Width);
            else
                CurenctyText3.Left = 0;


            CrystalDecisions.CrystalReports.Engine.TextObject Text_Check = DetailSection.ReportObjects["Text_Check"] as CrystalDecisions.CrystalReports.Engine.TextObject;
            // The cheque and card labels share the cash label's Left, so the three amounts form
            // one column.
            Text_Check.Left = Text_Naghd.Left;
            CrystalDecisions.CrystalReports.Engine.FieldObject FCheck1 = DetailSection.ReportObjects["FCheck1"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            if ((Text_Check.Left - FCheck1.Width) >= 0)
                FCheck1.Left = (Text_Check.Left - FCheck1.Width);
            else
                FCheck1.Left = 0;
            CrystalDecisions.CrystalReports.Engine.FieldObject CurenctyText4 = DetailSection.ReportObjects["CurencyText4"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            if ((FCheck1.Left - CurenctyText4.Width) >= 0)
                CurenctyText4.Left = (FCheck1.Left - CurenctyText4.Width);
            else
                CurenctyText4.Left = 0;

            CrystalDecisions.CrystalReports.Engine.TextObject Text_Fcart = DetailSection.ReportObjects["Text_Fcart"] as CrystalDecisions.CrystalReports.Engine.TextObject;
            Text_Fcart.Left = Text_Check.Left;
            CrystalDecisions.CrystalReports.Engine.FieldObject FCart1 = DetailSection.ReportObjects["FCart1"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            // FCart1 is placed from Text_Check.Left, which also equals Text_Fcart.Left, so the
            // card amount lines up under the cheque amount.
            if ((Text_Check.Left - FCart1.Width) >= 0)
                FCart1.Left = (Text_Check.Left - FCart1.Width);
            else
                FCart1.Left = 0;
            CrystalDecisions.CrystalReports.Engine.FieldObject CurenctyText5 = DetailSection.ReportObjects["CurencyText5"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            if ((FCart1.Left - CurenctyText5.Width) >= 0)
                CurenctyText5.Left = (FCart1.Left - CurenctyText5.Width);
            else
                CurenctyText5.Left = 0;

            CrystalDecisions.CrystalReports.Engine.TextObject Text_Mandeh = DetailSection.ReportObjects["Text_Mandeh"] as CrystalDecisions.CrystalReports.Engine.TextObject;
            // The balance chains from the cheque row's currency text, and Bon chains from the card
            // row's, which places both as a second column further left.
            if ((CurenctyText4.Left - Text_Mandeh.Width - 50) >= 0)
                Text_Mandeh.Left = (CurenctyText4.Left - Text_Mandeh.Width - 50);
            else
                Text_Mandeh.Left = 0;
            // Example: CurenctyText4 at Left 4000 and a Text_Mandeh Width of 700 give 3250, and an
            // FNesieh1 Width of 1200 then gives 2050.
            CrystalDecisions.CrystalReports.Engine.FieldObject FNesieh1 = DetailSection.ReportObjects["FNesieh1"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            if ((Text_Mandeh.Left - FNesieh1.Width) >= 0)
                FNesieh1.Left = (Text_Mandeh.Left - FNesieh1.Width);
            else
                FNesieh1.Left = 0;
            CrystalDecisions.CrystalReports.Engine.FieldObject CurenctyText6 = DetailSection.ReportObjects["CurencyText6"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            if ((FNesieh1.Left - CurenctyText6.Width) >= 0)
                CurenctyText6.Left = (FNesieh1.Left - CurenctyText6.Width);
            else
                CurenctyText6.Left = 0;

            CrystalDecisions.CrystalReports.Engine.TextObject Text_Bon = DetailSection.ReportObjects["Text_Bon"] as CrystalDecisions.CrystalReports.Engine.TextObject;
            // The Bon label chains from the card row's currency text with a 50-unit gap, and its
            // amount and currency text follow with no gap.
            if ((CurenctyText5.Left - Text_Bon.Width - 50) >= 0)
                Text_Bon.Left = (CurenctyText5.Left - Text_Bon.Width - 50);
            else
                Text_Bon.Left = 0;
            CrystalDecisions.CrystalReports.Engine.FieldObject Bon1 = DetailSection.ReportObjects["Bon1"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            if ((Text_Bon.Left - Bon1.Width) >= 0)
                Bon1.Left = (Text_Bon.Left - Bon1.Width);
            else
                Bon1.Left = 0;
            CrystalDecisions.CrystalReports.Engine.FieldObject CurenctyTextBon = DetailSection.ReportObjects["CurencyTextBon"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            if ((Bon1.Left - CurenctyTextBon.Width) >= 0)
                CurenctyTextBon.Left = (Bon1.Left - CurenctyTextBon.Width);
            else
                CurenctyTextBon.Left = 0;

            // Comments one and two build the fallback Font directly. Otherwise they read the name
            // and size from the store a second time when building the Font.
            GhalamStyle = System.Drawing.FontStyle.Regular;
            if (m_InvoicePrintSettingDA.GetStringLowByName("InvoiceCommentOneFontStyle").ToLower().IndexOf("bold") >= 0)
                GhalamStyle = System.Drawing.FontStyle.Bold;
            if (m_InvoicePrintSettingDA.GetStringLowByName("InvoiceCommentOneFontStyle").ToLower().IndexOf("regular") >= 0)
                GhalamStyle = System.Drawing.FontStyle.Regular;

            if (m_InvoicePrintSettingDA.GetStringLowByName("InvoiceCommentOneFontStyle").ToLower().IndexOf("italic") >= 0)
                GhalamStyle = GhalamStyle | System.Drawing.FontStyle.Italic;
            if (m_InvoicePrintSettingDA.GetStringLowByName("InvoiceCommentOneFontStyle").ToLower().IndexOf("strikeout") >= 0)
                GhalamStyle = GhalamStyle | System.Drawing.FontStyle.Strikeout;
            if (m_InvoicePrintSettingDA.GetStringLowByName("InvoiceCommentOneFontStyle").ToLower().IndexOf("underline") >= 0)
                GhalamStyle = GhalamStyle | System.Drawing.FontStyle.Underline;
            if (m_InvoicePrintSettingDA.GetStringLowByName("InvoiceCommentOneFontName") == "" || m_InvoicePrintSettingDA.GetFloatByName("InvoiceCommentOneFontSize") == 0)
            {
                font = new Font("B Tehran", 12, System.Drawing.FontStyle.Bold);
            }
            else
                font = new Font(m_InvoicePrintSettingDA.GetStringLowByName("InvoiceCommentOneFontName"), m_InvoicePrintSettingDA.GetFloatByName("InvoiceCommentOneFontSize"), GhalamStyle);

            CrystalDecisions.CrystalReports.Engine.FieldObject Tozihate1 = DetailSection.ReportObjects["Tozihate1"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            Tozihate1.ApplyFont(font);
            // Each comment line has its own colour key, read as packed ARGB like the header
            // titles.
            Tozihate1.Color = System.Drawing.Color.FromArgb(m_InvoicePrintSettingDA.GetIdByName("InvoiceCommentOneForeColor"));
            Tozihate1.Left = 0;
            Tozihate1.Width = ContentWidth;

            GhalamStyle = System.Drawing.FontStyle.Regular;
            if (m_InvoicePrintSettingDA.GetStringLowByName("InvoiceCommentTwoFontStyle").ToLower().IndexOf("bold") >= 0)
                GhalamStyle = System.Drawing.FontStyle.Bold;
            if (m_InvoicePrintSettingDA.GetStringLowByName("InvoiceCommentTwoFontStyle").ToLower().IndexOf("regular") >= 0)
                GhalamStyle = System.Drawing.FontStyle.Regular;

            if (m_InvoicePrintSettingDA.GetStringLowByName("InvoiceCommentTwoFontStyle").ToLower().IndexOf("italic") >= 0)
                GhalamStyle = GhalamStyle | System.Drawing.FontStyle.Italic;
            if (m_InvoicePrintSettingDA.GetStringLowByName("InvoiceCommentTwoFontStyle").ToLower().IndexOf("strikeout") >= 0)
                GhalamStyle = GhalamStyle | System.Drawing.FontStyle.Strikeout;
            if (m_InvoicePrintSettingDA.GetStringLowByName("InvoiceCommentTwoFontStyle").ToLower().IndexOf("underline") >= 0)
                GhalamStyle = GhalamStyle | System.Drawing.FontStyle.Underline;
            if (m_InvoicePrintSettingDA.GetStringLowByName("InvoiceCommentTwoFontName") == "" || m_InvoicePrintSettingDA.GetFloatByName("InvoiceCommentTwoFontSize") == 0)
            {
                font = new Font("B Tehran", 12, System.Drawing.FontStyle.Bold);
            }
            else
                font = new Font(m_InvoicePrintSettingDA.GetStringLowByName("InvoiceCommentTwoFontName"), m_InvoicePrintSettingDA.GetFloatByName("InvoiceCommentTwoFontSize"), GhalamStyle);

            // Line_Tozih spans the content width and extends to the bottom of its section.
            CrystalDecisions.CrystalReports.Engine.LineObject Line_Tozih = DetailSection.ReportObjects["Line_Tozih"] as CrystalDecisions.CrystalReports.Engine.LineObject;
            Line_Tozih.Left = 0;
            Line_Tozih.Right = ContentWidth;
            Line_Tozih.EnableExtendToBottomOfSection = true;

            CrystalDecisions.CrystalReports.Engine.FieldObject Tozihate2 = DetailSection.ReportObjects["Tozihate2"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            Tozihate2.ApplyFont(font);
            Tozihate2.Color = System.Drawing.Color.FromArgb(m_InvoicePrintSettingDA.GetIdByName("InvoiceCommentTwoForeColor"));
            Tozihate2.Left = 0;
            Tozihate2.Width = ContentWidth;

            GhalamStyle = System.Drawing.FontStyle.Regular;
            if (m_InvoicePrintSettingDA.GetStringLowByName("InvoiceComment3FontStyle").ToLower().IndexOf("bold") >= 0)
                GhalamStyle = System.Drawing.FontStyle.Bold;
            if (m_InvoicePrintSettingDA.GetStringLowByName("InvoiceComment3FontStyle").ToLower().IndexOf("regular") >= 0)
                GhalamStyle = System.Drawing.FontStyle.Regular;

            if (m_InvoicePrintSettingDA.GetStringLowByName("InvoiceComment3FontStyle").ToLower().IndexOf("italic") >= 0)
                GhalamStyle = GhalamStyle | System.Drawing.FontStyle.Italic;
            if (m_InvoicePrintSettingDA.GetStringLowByName("InvoiceComment3FontStyle").ToLower().IndexOf("strikeout") >= 0)
                GhalamStyle = GhalamStyle | System.Drawing.FontStyle.Strikeout;
            if (m_InvoicePrintSettingDA.GetStringLowByName("InvoiceComment3FontStyle").ToLower().IndexOf("underline") >= 0)
                GhalamStyle = GhalamStyle | System.Drawing.FontStyle.Underline;
            System.String InvoiceComment3Font = m_InvoicePrintSettingDA.GetStringLowByName("InvoiceComment3FontName");
            Single InvoiceComment3FontSize = m_InvoicePrintSettingDA.GetFloatByName("InvoiceComment3FontSize");
            // Comment 3 falls back to size 12 bold. The Mohr fonts below fall back to size 10
            // bold.
            if (InvoiceComment3Font == "" || InvoiceComment3FontSize == 0)
            {
                font = new Font("B Tehran", 12, System.Drawing.FontStyle.Bold);
            }
            else
                font = new Font(InvoiceComment3Font, InvoiceComment3FontSize, GhalamStyle);

            CrystalDecisions.CrystalReports.Engine.FieldObject Tozihate3 = DetailSection.ReportObjects["Tozihate3"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            Tozihate3.ApplyFont(font);
            Tozihate3.Color = System.Drawing.Color.FromArgb(m_InvoicePrintSettingDA.GetIdByName("InvoiceComment3ForeColor"));
            Tozihate3.Left = 0;
            Tozihate3.Width = ContentWidth;


            GhalamStyle = System.Drawing.FontStyle.Regular;
            if (m_InvoicePrintSettingDA.GetStringLowByName("MohrFontStyle").ToLower().IndexOf("bold") >= 0)
                GhalamStyle = System.Drawing.FontStyle.Bold;
            if (m_InvoicePrintSettingDA.GetStringLowByName("MohrFontStyle").ToLower().IndexOf("regular") >= 0)
                GhalamStyle = System.Drawing.FontStyle.Regular;

            if (m_InvoicePrintSettingDA.GetStringLowByName("MohrFontStyle").ToLower().IndexOf("italic") >= 0)
                GhalamStyle = GhalamStyle | System.Drawing.FontStyle.Italic;
            if (m_InvoicePrintSettingDA.GetStringLowByName("MohrFontStyle").ToLower().IndexOf("strikeout") >= 0)
                GhalamStyle = GhalamStyle | System.Drawing.FontStyle.Strikeout;
            if (m_InvoicePrintSettingDA.GetStringLowByName("MohrFontStyle").ToLower().IndexOf("underline") >= 0)
                GhalamStyle = GhalamStyle | System.Drawing.FontStyle.Underline;
            System.String MohrFont = m_InvoicePrintSettingDA.GetStringLowByName("MohrFontName");
            Single MohrFontSize = m_InvoicePrintSettingDA.GetFloatByName("MohrFontSize");
            if (MohrFont == "" || MohrFontSize == 0)
            {
                font = new Font("B Tehran", 10, System.Drawing.FontStyle.Bold);
            }
            else
                font = new Font(MohrFont, MohrFontSize, GhalamStyle);

            // The variable MohreKharidar1 holds the report object named MohreForoshandeh1, and the
            // variable MohreForoshandeh1 below holds MohreKharidar1. Positions follow the
            // variables, so the object named MohreForoshandeh1 sits at Left 100.
            CrystalDecisions.CrystalReports.Engine.FieldObject MohreKharidar1 = DetailSection.ReportObjects["MohreForoshandeh1"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            MohreKharidar1.ApplyFont(font);
            // Both stamp fields share the font built above and the MohrForeColor colour.
            MohreKharidar1.Color = System.Drawing.Color.FromArgb(m_InvoicePrintSettingDA.GetIdByName("MohrForeColor"));
            MohreKharidar1.Left = 100;

            CrystalDecisions.CrystalReports.Engine.FieldObject MohreForoshandeh1 = DetailSection.ReportObjects["MohreKharidar1"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            MohreForoshandeh1.ApplyFont(font);
            MohreForoshandeh1.Color = System.Drawing.Color.FromArgb(m_InvoicePrintSettingDA.GetIdByName("MohrForeColor"));
            // The second stamp field sits 300 units right of the first. Example: Left 100 and
            // Width 2000 give 2400.
            MohreForoshandeh1.Left =  MohreKharidar1.Left+MohreKharidar1.Width+300;
            #endregion

            #region LCheck
            // The subreport name and section names must match the report definition exactly, or
            // these lookups fail.
            CrystalDecisions.CrystalReports.Engine.Section ReportHeader = rpt.Subreports["لیست چکها"].ReportDefinition.Sections["ReportHeaderSection2"];
            CrystalDecisions.CrystalReports.Engine.FieldObject CheckReportTitle = ReportHeader.ReportObjects["CheckReportTitle1"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            // The cheque list title is centred in the subreport by the same clamped rule as the
            // invoice titles.
            if ((ContentWidth - CheckReportTitle.Width) / 2 >= 0)
                CheckReportTitle.Left = ((ContentWidth - CheckReportTitle.Width) / 2);
            else
                CheckReportTitle.Left = 0;
            CheckReportTitle.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
            CrystalDecisions.CrystalReports.Engine.BoxObject TitleBox_CheckReport = ReportHeader.ReportObjects["TitleBox"] as CrystalDecisions.CrystalReports.Engine.BoxObject;
            TitleBox_CheckReport.Left = 0;
            TitleBox_CheckReport.Right = ContentWidth;
            TitleBox_CheckReport.EnableExtendToBottomOfSection = true;
            TitleBox_CheckReport.LineThickness = 30;

            // The header labels here are TextObjects, while their detail counterparts below are
            // FieldObjects.
            CrystalDecisions.CrystalReports.Engine.TextObject Sum_Check = ReportHeader.ReportObjects["Price1"] as CrystalDecisions.CrystalReports.Engine.TextObject;
            Sum_Check.Left = 0;
            CrystalDecisions.CrystalReports.Engine.TextObject SarresidDate_Check = ReportHeader.ReportObjects["SarressidDate1"] as CrystalDecisions.CrystalReports.Engine.TextObject;
            // The cheque list is laid out from left to right starting at 0, each column beginning
            // where the previous one ends. Example: widths 1500, 1200 and 1200 put the third
            // column at 2700.
            SarresidDate_Check.Left = Sum_Check.Left + Sum_Check.Width;
            CrystalDecisions.CrystalReports.Engine.TextObject SodorDate_Check = ReportHeader.ReportObjects["SodoorDate1"] as CrystalDecisions.CrystalReports.Engine.TextObject;
            SodorDate_Check.Left = SarresidDate_Check.Left + SarresidDate_Check.Width;
            CrystalDecisions.CrystalReports.Engine.TextObject CheckNumber_Check = ReportHeader.ReportObjects["CheckNumber1"] as CrystalDecisions.CrystalReports.Engine.TextObject;
            CheckNumber_Check.Left = SodorDate_Check.Left + SodorDate_Check.Width;
            CrystalDecisions.CrystalReports.Engine.TextObject HesabNumber_Check = ReportHeader.ReportObjects["AccountNumber1"] as CrystalDecisions.CrystalReports.Engine.TextObject;
            HesabNumber_Check.Left = CheckNumber_Check.Left + CheckNumber_Check.Width;
            CrystalDecisions.CrystalReports.Engine.TextObject BankShobe_Check = ReportHeader.ReportObjects["BranchName1"] as CrystalDecisions.CrystalReports.Engine.TextObject;
            BankShobe_Check.Left = HesabNumber_Check.Left + HesabNumber_Check.Width;
            CrystalDecisions.CrystalReports.Engine.TextObject Bank_Check = ReportHeader.ReportObjects["BankName1"] as CrystalDecisions.CrystalReports.Engine.TextObject;
            Bank_Check.Left = BankShobe_Check.Left + BankShobe_Check.Width;
            CrystalDecisions.CrystalReports.Engine.TextObject Back_Check = ReportHeader.ReportObjects["BackNumber1"] as CrystalDecisions.CrystalReports.Engine.TextObject;
            Back_Check.Left = Bank_Check.Left + Bank_Check.Width;
            CrystalDecisions.CrystalReports.Engine.TextObject Radif_Check = ReportHeader.ReportObjects["Radif1"] as CrystalDecisions.CrystalReports.Engine.TextObject;
            Radif_Check.Left = Back_Check.Left + Back_Check.Width;
            // This replaces the ContentWidth set just above, so the title box ends at the last
            // cheque column instead of at the page edge.
            TitleBox_CheckReport.Right = Radif_Check.Left + Radif_Check.Width;

            CrystalDecisions.CrystalReports.Engine.Section DetailCheckReport = rpt.Subreports["لیست چکها"].ReportDefinition.Sections["DetailSection1"];
            // The subreport's detail box first spans the full content width. Its Right is replaced
            // further down by the end of the last cheque column.
            CrystalDecisions.CrystalReports.Engine.BoxObject BoxDetail_CheckReport = DetailCheckReport.ReportObjects["BoxDetail"] as CrystalDecisions.CrystalReports.Engine.BoxObject;
            BoxDetail_CheckReport.Left = 0;
            BoxDetail_CheckReport.Right = ContentWidth;
            BoxDetail_CheckReport.Top = 0;
            BoxDetail_CheckReport.Bottom = 0;
            // The detail values also start at 0, so the Price column is the leftmost one in both
            // header and detail.
            CrystalDecisions.CrystalReports.Engine.FieldObject Sum_Check1 = DetailCheckReport.ReportObjects["Price"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            Sum_Check1.Left = 0;
            CrystalDecisions.CrystalReports.Engine.FieldObject SarresidDate_Check1 = DetailCheckReport.ReportObjects["SarressidDate"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            // The detail columns repeat the header chain using their own widths. Header and detail
            // objects must keep equal widths for the columns to line up.
            SarresidDate_Check1.Left = Sum_Check1.Left + Sum_Check1.Width;
            CrystalDecisions.CrystalReports.Engine.FieldObject SodorDate_Check1 = DetailCheckReport.ReportObjects["SodoorDate"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            SodorDate_Check1.Left = SarresidDate_Check1.Left + SarresidDate_Check1.Width;
            CrystalDecisions.CrystalReports.Engine.FieldObject CheckNumber_Check1 = DetailCheckReport.ReportObjects["CheckNumber"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            CheckNumber_Check1.Left = SodorDate_Check1.Left + SodorDate_Check1.Width;
            CrystalDecisions.CrystalReports.Engine.FieldObject HesabNumber_Check1 = DetailCheckReport.ReportObjects["AccountNumber"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            HesabNumber_Check1.Left = CheckNumber_Check1.Left + CheckNumber_Check1.Width;
            CrystalDecisions.CrystalReports.Engine.FieldObject BankShobe_Check1 = DetailCheckReport.ReportObjects["BranchName"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            BankShobe_Check1.Left = HesabNumber_Check1.Left + HesabNumber_Check1.Width;
            CrystalDecisions.CrystalReports.Engine.FieldObject Bank_Check1 = DetailCheckReport.ReportObjects["BankName"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            Bank_Check1.Left = BankShobe_Check1.Left + BankShobe_Check1.Width;
            CrystalDecisions.CrystalReports.Engine.FieldObject Back_Check1 = DetailCheckReport.ReportObjects["BackNumber"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            Back_Check1.Left = Bank_Check1.Left + Bank_Check1.Width;
            CrystalDecisions.CrystalReports.Engine.FieldObject Radif_Check1 = DetailCheckReport.ReportObjects["Radif"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            Radif_Check1.Left = Back_Check1.Left + Back_Check1.Width;
            // As in the header, the box ends at the last column rather than at ContentWidth. The
            // line below copies this Right.
            BoxDetail_CheckReport.Right = Radif_Check1.Left + Radif_Check1.Width;
            CrystalDecisions.CrystalReports.Engine.LineObject LineHorDetail_CheckReport = DetailCheckReport.ReportObjects["LineHorDetail"] as CrystalDecisions.CrystalReports.Engine.LineObject;
            LineHorDetail_CheckReport.Left = 0;
            LineHorDetail_CheckReport.Right = BoxDetail_CheckReport.Right;
            LineHorDetail_CheckReport.EnableExtendToBottomOfSection = true;

            // The cheque total starts at Left 0 in the subreport footer, and its label sits to its
            // right.
            CrystalDecisions.CrystalReports.Engine.Section ReportFooter = rpt.Subreports["لیست چکها"].ReportDefinition.Sections["ReportFooterSection1"];
            CrystalDecisions.CrystalReports.Engine.FieldObject SumGhabelePardakht = ReportFooter.ReportObjects["JameCheckha1"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            SumGhabelePardakht.Left = 0;
            CrystalDecisions.CrystalReports.Engine.TextObject Text_SumGhabelePardakht = ReportFooter.ReportObjects["Text_JameCheck"] as CrystalDecisions.CrystalReports.Engine.TextObject;
            // The label sits 200 units right of the total.
            Text_SumGhabelePardakht.Left = SumGhabelePardakht.Left + SumGhabelePardakht.Width + 200;
            #endregion
            _ = DetailSection.ReportObjects["Text_FCart"];
            _ = DetailSection.ReportObjects["FNaghd1"];
            _ = DetailSection.ReportObjects["Fcart1"];
            // A false InvoiceDescriptionShow hides both the description label and Description2,
            // whatever room they were given above.
            Text_Tozihat.ObjectFormat.EnableSuppress = !m_InvoicePrintSettingDA.GetBoolByName("InvoiceDescriptionShow");
            Description2.ObjectFormat.EnableSuppress = Text_Tozihat.ObjectFormat.EnableSuppress;
            // The user, Vaseteh and driver footers follow UserNameShow, VasetehNameShow and
            // DriverNameShow. The driver footer can then be hidden again by the title test.
            rpt.GroupFooterSection_User.SectionFormat.EnableSuppress = !m_InvoicePrintSettingDA.GetBoolByName("UserNameShow");
            rpt.GroupFooterSection_Vaseteh.SectionFormat.EnableSuppress = !m_InvoicePrintSettingDA.GetBoolByName("VasetehNameShow");
            rpt.GroupFooterSection_Driver.SectionFormat.EnableSuppress = !m_InvoicePrintSettingDA.GetBoolByName("DriverNameShow");
            // Whether the driver footer shows depends on the text of the configured type title,
            // not on FacType. A title without the word tested here hides it, and so does the empty
            // title of an unknown FacType. Changing the stored TitleOfForosh text therefore
            // changes this result.
            if (InvoiceTypeTitle.IndexOf("فروش") < 0)
            {
                rpt.GroupFooterSection_Driver.SectionFormat.EnableSuppress = true;
            }

            bool NahveTasviyeh = m_InvoicePrintSettingDA.GetBoolByName("NahveTasviyeh");
            bool IsNormalInvoice = NahveTasviyeh && (AdvancedPrint_Data.FacType != 'Z' &&
                AdvancedPrint_Data.FacType != 'Q');
            // GroupFooterSection9 shows only when NahveTasviyeh is on and the type is neither Z
            // nor Q.
            rpt.GroupFooterSection9.SectionFormat.EnableSuppress = !IsNormalInvoice;
            // Section4 is shown only when NahveTasviyehPakhshEntehaee is set.
            bool NahveTasviyehPakhshEntehaee = m_InvoicePrintSettingDA.GetBoolByName("NahveTasviyehPakhshEntehaee");
            rpt.Section4.SectionFormat.EnableSuppress = !NahveTasviyehPakhshEntehaee;
            // The Bon row stays visible only when IndexOf returns a position greater than 0. A
            // result of -1 or 0 hides the label, the amount and the currency text together.
            if (SplashForm._Kit.IndexOf("bon") <= 0)
            {
                Text_Bon.ObjectFormat.EnableSuppress = true;
                Bon1.ObjectFormat.EnableSuppress = true;
                CurenctyTextBon.ObjectFormat.EnableSuppress = true;
            }
            CrystalDecisions.CrystalReports.Engine.SubreportObject PayvasteCheck = DetailSection.ReportObjects["PayvasteCheck"] as CrystalDecisions.CrystalReports.Engine.SubreportObject;
            // NahveTasviyeh is reused here for three unrelated show flags. From this line on it no
            // longer holds the NahveTasviyeh setting.
            NahveTasviyeh = m_InvoicePrintSettingDA.GetBoolByName("OutCheckShow");
            PayvasteCheck.ObjectFormat.EnableSuppress = (!NahveTasviyeh);

            CrystalDecisions.CrystalReports.Engine.SubreportObject InvoiceEzafat = DetailSection.ReportObjects["InvoiceEzafat"] as CrystalDecisions.CrystalReports.Engine.SubreportObject;
            NahveTasviyeh = m_InvoicePrintSettingDA.GetBoolByName("InvoiceEzafatShow");
            // InvoiceEzafatShow and InvoiceKosooratShow each control their own subreport object in
            // the same way.
            InvoiceEzafat.ObjectFormat.EnableSuppress = (!NahveTasviyeh);

            CrystalDecisions.CrystalReports.Engine.SubreportObject InvoiceKosoorat = DetailSection.ReportObjects["InvoiceKosoorat"] as CrystalDecisions.CrystalReports.Engine.SubreportObject;
            NahveTasviyeh = m_InvoicePrintSettingDA.GetBoolByName("InvoiceKosooratShow");
            InvoiceKosoorat.ObjectFormat.EnableSuppress = (!NahveTasviyeh);

            // These four objects are positioned only when a TotalPrice column is placed in the
            // loop. Otherwise they keep their designed positions.
            CrystalDecisions.CrystalReports.Engine.TextObject Text_MandehNahaee = DetailSection.ReportObjects["Text_MandehNahaee"] as CrystalDecisions.CrystalReports.Engine.TextObject;
            CrystalDecisions.CrystalReports.Engine.FieldObject BedBesMandehText2 = DetailSection.ReportObjects["BedBesMandehText2"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            CrystalDecisions.CrystalReports.Engine.FieldObject ABSMandeh2 = DetailSection.ReportObjects["ABSMandeh2"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            CrystalDecisions.CrystalReports.Engine.TextObject Text_RialMandehNahaee = DetailSection.ReportObjects["Text_RialMandehNahaee"] as CrystalDecisions.CrystalReports.Engine.TextObject;
            rpt.GroupFooterSection6.SectionFormat.EnableSuppress = true;

            CrystalDecisions.CrystalReports.Engine.TextObject MohlatTasviyeh1 = DetailSection.ReportObjects["MohlatTasviyeh1"] as CrystalDecisions.CrystalReports.Engine.TextObject;
            CrystalDecisions.CrystalReports.Engine.FieldObject MohlatTasviyeh = DetailSection.ReportObjects["MohlatTasviyeh"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            // These objects start hidden. Only the column loop shows them, and only under
            // PakhsheSard.
            MohlatTasviyeh1.ObjectFormat.EnableSuppress = true;
            MohlatTasviyeh.ObjectFormat.EnableSuppress = true;
            // TotalVazn, TotalDiscountSatri, TotalMaliatSatri, TotalAvarezSatri and TotalFewBox
            // start hidden. Each one is shown only when the loop places the column named Vazn,
            // DiscountValue, Maliat, Avarez or FewBox.
            CrystalDecisions.CrystalReports.Engine.FieldObject TotalVazn = DetailSection.ReportObjects["TotalVazn"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            TotalVazn.ObjectFormat.EnableSuppress = true;
            CrystalDecisions.CrystalReports.Engine.FieldObject TotalDiscountSatri = DetailSection.ReportObjects["TotalDiscountSatri"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            TotalDiscountSatri.ObjectFormat.EnableSuppress = true;
            CrystalDecisions.CrystalReports.Engine.FieldObject TotalMaliatSatri = DetailSection.ReportObjects["TotalMaliatSatri"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            TotalMaliatSatri.ObjectFormat.EnableSuppress = true;
            CrystalDecisions.CrystalReports.Engine.FieldObject TotalAvarezSatri = DetailSection.ReportObjects["TotalAvarezSatri"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            TotalAvarezSatri.ObjectFormat.EnableSuppress = true;
            CrystalDecisions.CrystalReports.Engine.FieldObject TotalFewBox = DetailSection.ReportObjects["TotalFewBox"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            TotalFewBox.ObjectFormat.EnableSuppress = true;
            rpt.GroupFooterSection_SoodByMasrafkonandehPrice.SectionFormat.EnableSuppress = true;
            #region Namayesh
            // Both flags start false and are sent after the binding as the RowBarcode and Pakhsh
            // parameters.
            bool ShowBarcode = false;
            bool ShowMasrafkonandehPrice = false;
            int RowBarcodeIndex = 0;
            RowBarcodeIndex = 0;
            // txt_Object and txt__TitrObject are reused after the loop, first for the leftmost
            // column and then in the cleanup loop.
            FieldObject txt_Object;
            CrystalDecisions.CrystalReports.Engine.TextObject txt__TitrObject;
            // i is declared outside the loop so that it keeps the index where placement stopped.
            // It equals Cust_Print.Count when every column fit, and in that case the cleanup loop
            // below does nothing.
            int i;
            // Entries are processed in list order, so the first placed entry becomes the rightmost
            // column and each later one goes further left.
            for (i = 0; i < AdvancedPrint_Data.Cust_Print.Count; i++)
            {
                // BarCodeImage never takes a column. It only switches on the RowBarcode parameter
                // and skips the object lookup, so its Pahna has no effect on the layout.
                if (AdvancedPrint_Data.Cust_Print[i].FieldName == "BarCodeImage" && AdvancedPrint_Data.Cust_Print[i].Namayesh)
                {
                    ShowBarcode = true;
                    continue;
                }
                // The consumer price flag is set only under the PakhsheSard or PakhsheGarm kit.
                // The entry still goes through normal column placement below.
                if ((SplashForm._Kit.IndexOf("PakhsheSard") >= 0) || (SplashForm._Kit.IndexOf("PakhsheGarm") >= 0))
                {
                    if (AdvancedPrint_Data.Cust_Print[i].FieldName == "MasrafkonandehPrice" && AdvancedPrint_Data.Cust_Print[i].Namayesh)
                    {
                        ShowMasrafkonandehPrice = true;
                    }
                }
                // Both lookups run before the Namayesh test, so hidden entries are resolved too
                // and then suppressed in the else branch.
                txt_Object = DetailSection.ReportObjects[AdvancedPrint_Data.Cust_Print[i].FieldName] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                // Title objects follow the naming rule FieldName plus "1". A shown column whose
                // title object is missing fails at the first title access below.
                txt__TitrObject = DetailSection.ReportObjects[AdvancedPrint_Data.Cust_Print[i].FieldName + "1"] as CrystalDecisions.CrystalReports.Engine.TextObject;

                if (AdvancedPrint_Data.Cust_Print[i].Namayesh)
                {
                    // A shown entry with no matching detail object is passed over: it takes no
                    // width and moves no other column.
                    if (txt_Object != null)
                    {
                        GhalamStyle = System.Drawing.FontStyle.Regular;
                        if (AdvancedPrint_Data.Cust_Print[i].GhalamStyle.ToLower().IndexOf("bold") >= 0)
                            GhalamStyle = System.Drawing.FontStyle.Bold;
                        if (AdvancedPrint_Data.Cust_Print[i].GhalamStyle.ToLower().IndexOf("regular") >= 0)
                            GhalamStyle = System.Drawing.FontStyle.Regular;

                        if (AdvancedPrint_Data.Cust_Print[i].GhalamStyle.ToLower().IndexOf("italic") >= 0)
                            GhalamStyle = GhalamStyle | System.Drawing.FontStyle.Italic;
                        if (AdvancedPrint_Data.Cust_Print[i].GhalamStyle.ToLower().IndexOf("strikeout") >= 0)
                            GhalamStyle = GhalamStyle | System.Drawing.FontStyle.Strikeout;
                        if (AdvancedPrint_Data.Cust_Print[i].GhalamStyle.ToLower().IndexOf("underline") >= 0)
                            GhalamStyle = GhalamStyle | System.Drawing.FontStyle.Underline;

                        // Each placed column gets a new Font built from its own entry, and that
                        // same instance is handed to the matching total below.
                        Font GhalamNamayeshFont = new Font(AdvancedPrint_Data.Cust_Print[i].GhalamName, (float)AdvancedPrint_Data.Cust_Print[i].GhalamSize, GhalamStyle);
                        txt_Object.ApplyFont(GhalamNamayeshFont);
                        switch (AdvancedPrint_Data.Cust_Print[i].JahateNamayesh)
                        {
                            case 1: // Left
                                txt_Object.ObjectFormat.HorizontalAlignment = Alignment.LeftAlign;
                                break;
                            case 2: // Center
                                txt_Object.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                                break;
                            case 3: // Right
                                txt_Object.ObjectFormat.HorizontalAlignment = Alignment.RightAlign;
                                break;
                        }
                        // Field height follows the detail height derived from ReportRow_Height,
                        // not the font size.
                        txt_Object.Height = DetailSection.Height;
                        // Example: Pahna 20 gives a width of 1100.
                        txt_Object.Width = AdvancedPrint_Data.Cust_Print[i].Pahna * 55;
                        // Columns are laid out from right to left. Each shown column takes
                        // Pahna*55 plus a 40-unit gap off the remaining width, and what is left
                        // becomes that column's Left. Example: ContentWidth 10000 and Pahna 20
                        // give Width 1100, ContentWidth 8860 and Left 8860. A next column with
                        // Pahna 30 then gets Width 1650 and Left 7170.
                        ContentWidth = ContentWidth - txt_Object.Width - 40;
                        // Every placed field sits at the top of the detail section.
                        txt_Object.Top = 0;
                        // The test is on the remainder after the width and the gap, so a remainder
                        // of exactly 0 still places the column at Left 0.
                        if (ContentWidth >= 0)
                        {
                            txt_Object.Left = ContentWidth;

                            // The title takes the shared HeaderFont, the TitrColorCode colour and
                            // the entry's OnvaneTitr text. It is centred and gets the same Left
                            // and Width as its field.
                            txt__TitrObject.ApplyFont(HeaderFont);
                            txt__TitrObject.Color = System.Drawing.Color.FromArgb(AdvancedPrint_Data.TitrColorCode);
                            txt__TitrObject.Left = ContentWidth;
                            txt__TitrObject.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                            txt__TitrObject.Text = AdvancedPrint_Data.Cust_Print[i].OnvaneTitr;

                            txt__TitrObject.Width = txt_Object.Width;
                            // Title height comes from ReportColTitleHeight*55 and is independent
                            // of the row height.
                            txt__TitrObject.Height = AdvancedPrint_Data.ReportColTitleHeight * 55;
                            // The title's top edge is placed at TitleBox's vertical midpoint.
                            // Example: Top 100 and Bottom 500 give 300.
                            txt__TitrObject.Top = TitleBox.Top + ((TitleBox.Bottom - TitleBox.Top) / 2);
                            // This records the column just placed, so after the loop it points at
                            // the leftmost placed column.
                            RowBarcodeIndex = i;

                            #region Font

                            // Each per-column total copies its column's font, position, width and
                            // alignment and is unsuppressed, so it stays aligned under its column.
                            if (AdvancedPrint_Data.Cust_Print[i].FieldName == "Few")
                            {
                                TotalProduct.ApplyFont(GhalamNamayeshFont);
                                // TotalProduct takes its Left and Width from the title, which here
                                // equal the field's. The other totals read the field directly.
                                TotalProduct.Left = txt__TitrObject.Left;
                                TotalProduct.Width = txt__TitrObject.Width;
                                TotalProduct.ObjectFormat.HorizontalAlignment = txt_Object.ObjectFormat.HorizontalAlignment;
                                TotalProduct.ObjectFormat.EnableSuppress = false;
                            }
                            else if (AdvancedPrint_Data.Cust_Print[i].FieldName == "Vazn")
                            {
                                // TotalVazn is shown here, but it is hidden again after the loop
                                // when no PakhsheSard, PakhsheGarm or Vazn kit is present.
                                TotalVazn.ApplyFont(GhalamNamayeshFont);
                                TotalVazn.Left = txt_Object.Left;
                                TotalVazn.Width = txt_Object.Width;
                                TotalVazn.ObjectFormat.HorizontalAlignment = txt_Object.ObjectFormat.HorizontalAlignment;
                                TotalVazn.ObjectFormat.EnableSuppress = false;
                            }
                            else if (AdvancedPrint_Data.Cust_Print[i].FieldName == "DiscountValue")
                            {
                                // The DiscountValue, Maliat and Avarez totals follow the same
                                // pattern as TotalVazn: font, Left, Width and alignment from the
                                // field, then unsuppressed.
                                TotalDiscountSatri.ApplyFont(GhalamNamayeshFont);
                                TotalDiscountSatri.Left = txt_Object.Left;
                                TotalDiscountSatri.Width = txt_Object.Width;
                                TotalDiscountSatri.ObjectFormat.HorizontalAlignment = txt_Object.ObjectFormat.HorizontalAlignment;
                                TotalDiscountSatri.ObjectFormat.EnableSuppress = false;
                            }
                            else if (AdvancedPrint_Data.Cust_Print[i].FieldName == "Maliat")
                            {
                                TotalMaliatSatri.ApplyFont(GhalamNamayeshFont);
                                TotalMaliatSatri.Left = txt_Object.Left;
                                TotalMaliatSatri.Width = txt_Object.Width;
                                TotalMaliatSatri.ObjectFormat.HorizontalAlignment = txt_Object.ObjectFormat.HorizontalAlignment;
                                TotalMaliatSatri.ObjectFormat.EnableSuppress = false;
                            }
                            else if (AdvancedPrint_Data.Cust_Print[i].FieldName == "Avarez")
                            {
                                TotalAvarezSatri.ApplyFont(GhalamNamayeshFont);
                                TotalAvarezSatri.Left = txt_Object.Left;
                                TotalAvarezSatri.Width = txt_Object.Width;
                                TotalAvarezSatri.ObjectFormat.HorizontalAlignment = txt_Object.ObjectFormat.HorizontalAlignment;
                                TotalAvarezSatri.ObjectFormat.EnableSuppress = false;
                            }
                            else if (AdvancedPrint_Data.Cust_Print[i].FieldName == "SubTotalPrice")
                            {
                                // SubTotalPrice is tested under its own name here, because the
                                // main constructor renames no entries.
                                SumItemSubTotalPrice.ApplyFont(GhalamNamayeshFont);
                                SumItemSubTotalPrice.Left = txt_Object.Left;
                                SumItemSubTotalPrice.Width = txt_Object.Width;
                                SumItemSubTotalPrice.ObjectFormat.HorizontalAlignment = txt_Object.ObjectFormat.HorizontalAlignment;
                                SumItemSubTotalPrice.ObjectFormat.EnableSuppress = false;
                            }
                            else if (AdvancedPrint_Data.Cust_Print[i].FieldName == "FewBox")
                            {
                                TotalFewBox.ApplyFont(GhalamNamayeshFont);
                                TotalFewBox.Left = txt_Object.Left;
                                TotalFewBox.Width = txt_Object.Width;
                                TotalFewBox.ObjectFormat.HorizontalAlignment = txt_Object.ObjectFormat.HorizontalAlignment;
                                TotalFewBox.ObjectFormat.EnableSuppress = false;
                            }
                            else if (AdvancedPrint_Data.Cust_Print[i].FieldName == "TotalPrice")
                            {

                                Box_TotalPrice.ObjectFormat.EnableSuppress = false;

                                #region اندازه گداری جمع کل سمت راست  
                                // The box takes BoxMablagh's vertical span, which was set earlier
                                // from BoxJameKol.Bottom.
                                Box_TotalPrice.Top = BoxMablagh.Top;
                                Box_TotalPrice.Bottom = BoxMablagh.Bottom;
                                Box_TotalPrice.Left = txt__TitrObject.Left;
                                // Here ContentWidth still equals the title's Left, so Right is the
                                // column's right edge and the box spans exactly the TotalPrice
                                // column.
                                Box_TotalPrice.Right = ContentWidth + txt__TitrObject.Width;

                                // The sums sit 20 units left of the column, and Math.Abs keeps
                                // Left non-negative. Example: Left 3000 gives 2980, but Left 5
                                // gives 15.
                                SumItemTotalPrice.Left = (System.Math.Abs(txt__TitrObject.Left - 20));
                                SumItemTotalPrice.Width = txt__TitrObject.Width;
                                SumItemTotalPrice.ObjectFormat.EnableSuppress = false;
                                // The currency label shows only when it fits to the left of the
                                // column with a 50-unit gap.
                                if ((txt__TitrObject.Left - CurencyText.Width - 50) >= 0)
                                {
                                    CurencyText.Left = txt__TitrObject.Left - CurencyText.Width - 50;
                                    CurencyText.ObjectFormat.EnableSuppress = false;

                                }
                                else
                                {
                                    CurencyText.ObjectFormat.EnableSuppress = true;
                                }

                                // SumItemCharge shares its Left with SumItemTotalPrice and starts
                                // at BoxJameKol.Bottom, as the first of the three stacked rows.
                                SumItemCharge.ObjectFormat.EnableSuppress = false;
                                SumItemCharge.Left = (System.Math.Abs(txt__TitrObject.Left - 20));
                                SumItemCharge.Top = BoxJameKol.Bottom;
                                SumItemCharge.Width = SumItemTotalPrice.Width;

                                Text_Ezafat.ObjectFormat.EnableSuppress = false;
                                // Each stacked label goes 50 units left of its amount, or is
                                // hidden when that would fall below 0.
                                if ((SumItemCharge.Left - Text_Ezafat.Width - 50) >= 0)
                                {
                                    Text_Ezafat.Left = SumItemCharge.Left - Text_Ezafat.Width - 50;
                                }
                                else
                                {
                                    Text_Ezafat.ObjectFormat.EnableSuppress = true;
                                }
                                Text_Ezafat.Top = SumItemCharge.Top;

                                // SumItemDiscountValue is the second stacked row, directly below
                                // SumItemCharge, with the same Left and Width.
                                SumItemDiscountValue.ObjectFormat.EnableSuppress = false;
                                SumItemDiscountValue.Left = (System.Math.Abs(txt__TitrObject.Left - 20));
                                // Charge, discount and invoice total stack downward from
                                // BoxJameKol.Bottom, each one lowered by the heights of those
                                // above it. This depends on SumItemCharge being positioned first.
                                SumItemDiscountValue.Top = BoxJameKol.Bottom + SumItemCharge.Height;
                                SumItemDiscountValue.Width = SumItemTotalPrice.Width;

                                Text_Kosorat.ObjectFormat.EnableSuppress = false;
                                if ((SumItemDiscountValue.Left - Text_Kosorat.Width - 50) >= 0)
                                {
                                    Text_Kosorat.Left = SumItemDiscountValue.Left - Text_Kosorat.Width - 50;
                                }
                                else
                                {
                                    Text_Kosorat.ObjectFormat.EnableSuppress = true;
                                }
                                Text_Kosorat.Top = SumItemDiscountValue.Top;

                                InvoiceTotalPrice.ObjectFormat.EnableSuppress = false;
                                InvoiceTotalPrice.Left = (System.Math.Abs(txt__TitrObject.Left - 20));
                                // Example: BoxJameKol.Bottom 2000 and rows 250 high give the
                                // charge Top 2000, the discount Top 2250 and the invoice total Top
                                // 2500.
                                InvoiceTotalPrice.Top = BoxJameKol.Bottom + SumItemDiscountValue.Height + SumItemCharge.Height;
                                InvoiceTotalPrice.Width = SumItemTotalPrice.Width;
                                rpt.GroupFooterSection6.SectionFormat.EnableSuppress = false;

                                // Example: InvoiceTotalPrice at Left 2980 with Width 1100 gives
                                // ABSMandeh2 Left 2960 and Width 1120. BedBesMandehText2 then goes
                                // to Left 4100, 20 units to its right, and Text_MandehNahaee
                                // follows 20 units further right.
                                ABSMandeh2.Left = Math.Abs(InvoiceTotalPrice.Left - 20);
                                ABSMandeh2.Width = InvoiceTotalPrice.Width + 20;

                                if ((ABSMandeh2.Left - Text_RialMandehNahaee.Width - 50) >= 0)
                                {
                                    Text_RialMandehNahaee.Left = ABSMandeh2.Left - Text_RialMandehNahaee.Width - 50;
                                }
                                else
                                {
                                    Text_RialMandehNahaee.ObjectFormat.EnableSuppress = true;
                                }

                                // These two are placed to the right of ABSMandeh2, each starting
                                // 20 units after the previous object's right edge. Unlike the
                                // label on the left, neither is hidden for lack of room.
                                BedBesMandehText2.Left = ABSMandeh2.Left + ABSMandeh2.Width + 20;
                                Text_MandehNahaee.Left = BedBesMandehText2.Left + BedBesMandehText2.Width + 20;
                                #endregion


                            }
                            else if (AdvancedPrint_Data.Cust_Print[i].FieldName == "MohlatTasviyeh" && SplashForm._Kit.IndexOf("PakhsheSard") >= 0)
                            {
                                // The extra MohlatTasviyeh objects show only when the column is
                                // placed and the PakhsheSard kit is present.
                                MohlatTasviyeh1.ObjectFormat.EnableSuppress = false;
                                MohlatTasviyeh.ObjectFormat.EnableSuppress = false;
                            }
                            #endregion

                        }
                        else
                        {
                            txt_Object.ObjectFormat.EnableSuppress = true;
                            txt__TitrObject.ObjectFormat.EnableSuppress = true;
                            // When a column no longer fits, it and its title are hidden and the
                            // loop stops. The cleanup loop after this one hides every later entry,
                            // so all columns after the first one that overflows disappear, even
                            // narrower ones that would still fit.
                            break;
                        }
                        // Vertical lines are drawn as each field's left border. After the loop,
                        // the leftmost placed column has this border removed.
                        if (AdvancedPrint_Data.VerticalLine)
                        {
                            // Only the field's left border is set to a line here. The title's left
                            // border is changed only after the loop, and only for the leftmost
                            // column.
                            txt_Object.Border.LeftLineStyle = CrystalDecisions.Shared.LineStyle.SingleLine;
                        }

                    }
                }
                else
                {
                    // Hidden entries are used without a null check. Every FieldName in Cust_Print
                    // must therefore have a detail object of that name and a title object named
                    // FieldName plus "1".
                    txt_Object.ObjectFormat.EnableSuppress = true;
                    txt__TitrObject.ObjectFormat.EnableSuppress = true;
                }
            }
            // RowBarcodeIndex holds the last column placed, which is the leftmost one. Its left
            // border and its title's left border are removed so that no vertical line is drawn on
            // the outer left edge. If no column was placed, it stays 0, so Cust_Print must hold at
            // least one entry for this lookup to work.
            txt_Object = DetailSection.ReportObjects[AdvancedPrint_Data.Cust_Print[RowBarcodeIndex].FieldName] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            txt__TitrObject = DetailSection.ReportObjects[AdvancedPrint_Data.Cust_Print[RowBarcodeIndex].FieldName + "1"] as CrystalDecisions.CrystalReports.Engine.TextObject;
            txt_Object.Border.LeftLineStyle = CrystalDecisions.Shared.LineStyle.NoLine;
            txt__TitrObject.Border.LeftLineStyle = CrystalDecisions.Shared.LineStyle.NoLine;

            // The cleanup starts at i, so it also hides the entry that broke the loop. An entry
            // with no detail object is skipped, but an entry whose detail object exists must also
            // have its title object.
            for (int j = i; j < AdvancedPrint_Data.Cust_Print.Count; j++)
            {
                txt_Object = DetailSection.ReportObjects[AdvancedPrint_Data.Cust_Print[j].FieldName] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                txt__TitrObject = DetailSection.ReportObjects[AdvancedPrint_Data.Cust_Print[j].FieldName + "1"] as CrystalDecisions.CrystalReports.Engine.TextObject;
                if (txt_Object != null)
                {
                    txt_Object.ObjectFormat.EnableSuppress = true;
                    txt__TitrObject.ObjectFormat.EnableSuppress = true;
                }
            }
            #endregion
            #endregion
            // In all four report builds, parameters are set after SetDataSource. Keep that order
            // when adding parameters.
            rpt.SetDataSource(ds);
            // The two title lines receive the stored SarTitrOne and SarTitrTwo text, and
            // TarafHesabTitle receives TitleOfCustomer.
            rpt.SetParameterValue("Sarbarg1", m_InvoicePrintSettingDA.GetStringLowByName("SarTitrOne"));
            rpt.SetParameterValue("Sarbarg2", m_InvoicePrintSettingDA.GetStringLowByName("SarTitrTwo"));
            rpt.SetParameterValue("TarafHesabTitle", m_InvoicePrintSettingDA.GetStringLowByName("TitleOfCustomer"));
            // InvoiceTypeTitle is still empty for an unknown FacType, so the parameter then
            // receives an empty string.
            rpt.SetParameterValue("InvoiceType", InvoiceTypeTitle);

            rpt.SetParameterValue("CurencyText", m_InvoicePrintSettingDA.GetStringLowByName("UnitMali"));
            // The boolean passed here is the one already forced false for FacType Z and Q.
            rpt.SetParameterValue("MandehHesabTafkik", MandehHesabTafkik);

            // The Vaseteh, driver, stamp and issuer labels each come from their own TitleOf key.
            rpt.SetParameterValue("VasetehTitle", m_InvoicePrintSettingDA.GetStringLowByName("TitleOfVaseteh"));
            rpt.SetParameterValue("DriverTitle", m_InvoicePrintSettingDA.GetStringLowByName("TitleOfDriver"));
            rpt.SetParameterValue("MohreKharidar", m_InvoicePrintSettingDA.GetStringLowByName("TitleOfKharidEmza"));
            rpt.SetParameterValue("MohreForoshandeh", m_InvoicePrintSettingDA.GetStringLowByName("TitleOfForoshEmza"));
            rpt.SetParameterValue("SaderKonandeh", m_InvoicePrintSettingDA.GetStringLowByName("TitleOfUser"));
            // Comment one is read with GetStringLowByName, and comments two and three with
            // GetStringBigByName. All three are trimmed before they are passed.
            rpt.SetParameterValue("Tozihate1", m_InvoicePrintSettingDA.GetStringLowByName("InvoiceCommentOne").Trim());
            rpt.SetParameterValue("Tozihate2", m_InvoicePrintSettingDA.GetStringBigByName("InvoiceCommentTwo").Trim());
            rpt.SetParameterValue("Tozihate3", m_InvoicePrintSettingDA.GetStringBigByName("InvoiceComment3").Trim());


            // RowBarcode is true only when a shown BarCodeImage entry came before the point where
            // placement stopped, because the loop breaks at the first column that does not fit.
            rpt.SetParameterValue("RowBarcode", ShowBarcode);
            // Pakhsh is true only when a PakhsheSard or PakhsheGarm kit is present and a shown
            // MasrafkonandehPrice entry was reached before the loop stopped.
            rpt.SetParameterValue("Pakhsh", ShowMasrafkonandehPrice);

            #region FontTahyelAnjam
            // This loop reuses i but restarts at 0, so it covers every entry whatever point
            // placement stopped at.
            bool IsMakanColorPareEstekhdam = false;
            for (i = 0; i < AdvancedPrint_Data.Cust_Print.Count; i++)
            {
                // Any entry named Makan counts, shown or hidden, and its objects are then left as
                // the column loop set them.
                if (AdvancedPrint_Data.Cust_Print[i].FieldName == "Makan")
                {
                    IsMakanColorPareEstekhdam = true;
                }
                // Every Cust_Print entry, shown or hidden, needs report parameters named FieldName
                // plus "FR", "FG" and "FB". The stored colour is a packed ARGB integer. Example:
                // 0xFF336699 gives R 51, G 102 and B 153.
                rpt.SetParameterValue(AdvancedPrint_Data.Cust_Print[i].FieldName + "FR", System.Drawing.Color.FromArgb(AdvancedPrint_Data.Cust_Print[i].GhalamForeColorCode).R);
                rpt.SetParameterValue(AdvancedPrint_Data.Cust_Print[i].FieldName + "FG", System.Drawing.Color.FromArgb(AdvancedPrint_Data.Cust_Print[i].GhalamForeColorCode).G);
                rpt.SetParameterValue(AdvancedPrint_Data.Cust_Print[i].FieldName + "FB", System.Drawing.Color.FromArgb(AdvancedPrint_Data.Cust_Print[i].GhalamForeColorCode).B);
            }
            if (!IsMakanColorPareEstekhdam)
            {
                // Makan1 is looked up in the group header, while the column loop read its titles
                // from the detail section.
                CrystalDecisions.CrystalReports.Engine.TextObject Text_MakanPareEstekhdam = GroupHeaderSection.ReportObjects["Makan1"] as CrystalDecisions.CrystalReports.Engine.TextObject;
                CrystalDecisions.CrystalReports.Engine.FieldObject MakanPareEstekhdam = DetailSection.ReportObjects["Makan"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                Text_MakanPareEstekhdam.ObjectFormat.EnableSuppress = true;
                MakanPareEstekhdam.ObjectFormat.EnableSuppress = true;
                // When no Makan entry exists, the loop above set none of its colour parameters.
                // Zeros are supplied here so these parameters still receive a value.
                rpt.SetParameterValue("MakanFR", 0);
                rpt.SetParameterValue("MakanFG", 0);
                rpt.SetParameterValue("MakanFB", 0);
            }
            // The weight objects, their colours and the whole GroupFooterSection are hidden unless
            // a PakhsheSard, PakhsheGarm or Vazn kit is present.
            if ((SplashForm._Kit.IndexOf("PakhsheSard") < 0) && (SplashForm._Kit.IndexOf("PakhsheGarm") < 0) && (SplashForm._Kit.IndexOf("Vazn") < 0))
            {
                CrystalDecisions.CrystalReports.Engine.TextObject Vazn1 = GroupHeaderSection.ReportObjects["Vazn1"] as CrystalDecisions.CrystalReports.Engine.TextObject;
                CrystalDecisions.CrystalReports.Engine.FieldObject Vazn = DetailSection.ReportObjects["Vazn"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                Vazn1.ObjectFormat.EnableSuppress = true;
                Vazn.ObjectFormat.EnableSuppress = true;
                TotalVazn.ObjectFormat.EnableSuppress = true;
                // Fields turned off by the kit get zero colours even if Cust_Print listed them.
                // Because these lines run after the colour loop, the zeros replace the colours set
                // there.
                rpt.SetParameterValue("VaznFR", 0);
                rpt.SetParameterValue("VaznFG", 0);
                rpt.SetParameterValue("VaznFB", 0);
                // The whole GroupFooterSection is hidden here together with the weight objects.
                GroupFooterSection.SectionFormat.EnableSuppress = true;
            }
            else
            {
                // When a weight kit is present, GroupFooterSection is still hidden for titles that
                // lack the tested word, and for the one exact trimmed title tested second.
                if ((InvoiceTypeTitle.IndexOf("فروش") < 0) || (InvoiceTypeTitle.Trim() == "برگشت از فروش"))
                {
                    GroupFooterSection.SectionFormat.EnableSuppress = true;
                }
            }
            // The consumer price column and the profit footer are hidden unless a PakhsheSard,
            // PakhsheGarm or ResidVaseteh kit is present.
            if ((SplashForm._Kit.IndexOf("PakhsheSard") < 0) && (SplashForm._Kit.IndexOf("PakhsheGarm") < 0) && (SplashForm._Kit.IndexOf("ResidVaseteh") < 0))
            {
                // The consumer price title and field are hidden and their colours zeroed, the same
                // as for the other kit-gated columns.
                CrystalDecisions.CrystalReports.Engine.TextObject MasrafkonandehPrice1 = GroupHeaderSection.ReportObjects["MasrafkonandehPrice1"] as CrystalDecisions.CrystalReports.Engine.TextObject;
                CrystalDecisions.CrystalReports.Engine.FieldObject MasrafkonandehPrice = DetailSection.ReportObjects["MasrafkonandehPrice"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                MasrafkonandehPrice1.ObjectFormat.EnableSuppress = true;
                MasrafkonandehPrice.ObjectFormat.EnableSuppress = true;
                rpt.SetParameterValue("MasrafkonandehPriceFR", 0);
                rpt.SetParameterValue("MasrafkonandehPriceFG", 0);
                rpt.SetParameterValue("MasrafkonandehPriceFB", 0);
                rpt.GroupFooterSection_SoodByMasrafkonandehPrice.SectionFormat.EnableSuppress = true;
            }
            // This compares against one exact title after Trim. A sale title with any extra
            // wording therefore also hides this section.
            if (InvoiceTypeTitle.Trim() != "فروش")
            {
                rpt.GroupFooterSection_SoodByMasrafkonandehPrice.SectionFormat.EnableSuppress = true;
            }

            // Each kit-gated column below follows one pattern: hide the header title and the
            // detail field, then set its three colour parameters to 0. These lines run after the
            // colour loop, so the zeros replace any colours set there.
            if (SplashForm._Kit.IndexOf("ProductFanniCode") < 0)
            {
                CrystalDecisions.CrystalReports.Engine.TextObject ProductFanniCode1 = GroupHeaderSection.ReportObjects["ProductFanniCode1"] as CrystalDecisions.CrystalReports.Engine.TextObject;
                CrystalDecisions.CrystalReports.Engine.FieldObject ProductFanniCode = DetailSection.ReportObjects["ProductFanniCode"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                ProductFanniCode1.ObjectFormat.EnableSuppress = true;
                ProductFanniCode.ObjectFormat.EnableSuppress = true;
                rpt.SetParameterValue("ProductFanniCodeFR", 0);
                rpt.SetParameterValue("ProductFanniCodeFG", 0);
                rpt.SetParameterValue("ProductFanniCodeFB", 0);
            }

            // Without the FewBox kit, the FewBox title and field are hidden.
            if (SplashForm._Kit.IndexOf("FewBox") < 0)
            {
                CrystalDecisions.CrystalReports.Engine.TextObject FewBox1 = GroupHeaderSection.ReportObjects["FewBox1"] as CrystalDecisions.CrystalReports.Engine.TextObject;
                CrystalDecisions.CrystalReports.Engine.FieldObject FewBox = DetailSection.ReportObjects["FewBox"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                FewBox1.ObjectFormat.EnableSuppress = true;
                FewBox.ObjectFormat.EnableSuppress = true;
                rpt.SetParameterValue("FewBoxFR", 0);
                rpt.SetParameterValue("FewBoxFG", 0);
                rpt.SetParameterValue("FewBoxFB", 0);
            }

            // This flag comes from the software settings, not from the invoice print settings.
            if (!m_SoftwareSettingDA.GetBoolByName("ShowEnghezaKharidInvoice"))
            {
                CrystalDecisions.CrystalReports.Engine.TextObject PExpireDate1 = GroupHeaderSection.ReportObjects["PExpireDate1"] as CrystalDecisions.CrystalReports.Engine.TextObject;
                CrystalDecisions.CrystalReports.Engine.FieldObject PExpireDate = DetailSection.ReportObjects["PExpireDate"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                PExpireDate1.ObjectFormat.EnableSuppress = true;
                PExpireDate.ObjectFormat.EnableSuppress = true;
                rpt.SetParameterValue("PExpireDateFR", 0);
                rpt.SetParameterValue("PExpireDateFG", 0);
                rpt.SetParameterValue("PExpireDateFB", 0);
            }
            // Without the SerisakhtExpireDate kit, the SeriSakht title and field are hidden.
            if (SplashForm._Kit.IndexOf("SerisakhtExpireDate") < 0)
            {
                CrystalDecisions.CrystalReports.Engine.TextObject SeriSakht1 = GroupHeaderSection.ReportObjects["SeriSakht1"] as CrystalDecisions.CrystalReports.Engine.TextObject;
                CrystalDecisions.CrystalReports.Engine.FieldObject SeriSakht = DetailSection.ReportObjects["SeriSakht"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                SeriSakht1.ObjectFormat.EnableSuppress = true;
                SeriSakht.ObjectFormat.EnableSuppress = true;
                rpt.SetParameterValue("SeriSakhtFR", 0);
                rpt.SetParameterValue("SeriSakhtFG", 0);
                rpt.SetParameterValue("SeriSakhtFB", 0);
            }
            // Without the ProductArea kit, these four columns and their colour parameters are
            // hidden together.
            if (SplashForm._Kit.IndexOf("ProductArea") < 0)
            {
                CrystalDecisions.CrystalReports.Engine.TextObject ProductArea1 = GroupHeaderSection.ReportObjects["ProductArea1"] as CrystalDecisions.CrystalReports.Engine.TextObject;
                CrystalDecisions.CrystalReports.Engine.FieldObject ProductArea = DetailSection.ReportObjects["ProductArea"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                ProductArea1.ObjectFormat.EnableSuppress = true;
                ProductArea.ObjectFormat.EnableSuppress = true;
                rpt.SetParameterValue("ProductAreaFR", 0);
                rpt.SetParameterValue("ProductAreaFG", 0);
                rpt.SetParameterValue("ProductAreaFB", 0);

                CrystalDecisions.CrystalReports.Engine.TextObject ArzBoresh1 = GroupHeaderSection.ReportObjects["ArzBoresh1"] as CrystalDecisions.CrystalReports.Engine.TextObject;
                CrystalDecisions.CrystalReports.Engine.FieldObject ArzBoresh = DetailSection.ReportObjects["ArzBoresh"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                ArzBoresh1.ObjectFormat.EnableSuppress = true;
                ArzBoresh.ObjectFormat.EnableSuppress = true;
                rpt.SetParameterValue("ArzBoreshFR", 0);
                rpt.SetParameterValue("ArzBoreshFG", 0);
                rpt.SetParameterValue("ArzBoreshFB", 0);

                CrystalDecisions.CrystalReports.Engine.TextObject Arz1 = GroupHeaderSection.ReportObjects["Arz1"] as CrystalDecisions.CrystalReports.Engine.TextObject;
                CrystalDecisions.CrystalReports.Engine.FieldObject Arz = DetailSection.ReportObjects["Arz"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                Arz1.ObjectFormat.EnableSuppress = true;
                Arz.ObjectFormat.EnableSuppress = true;
                rpt.SetParameterValue("ArzFR", 0);
                rpt.SetParameterValue("ArzFG", 0);
                rpt.SetParameterValue("ArzFB", 0);

                CrystalDecisions.CrystalReports.Engine.TextObject Tool1 = GroupHeaderSection.ReportObjects["Tool1"] as CrystalDecisions.CrystalReports.Engine.TextObject;
                CrystalDecisions.CrystalReports.Engine.FieldObject Tool = DetailSection.ReportObjects["Tool"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                Tool1.ObjectFormat.EnableSuppress = true;
                Tool.ObjectFormat.EnableSuppress = true;
                rpt.SetParameterValue("ToolFR", 0);
                rpt.SetParameterValue("ToolFG", 0);
                rpt.SetParameterValue("ToolFB", 0);
            }
            bool ShowEndMandeh = m_InvoicePrintSettingDA.GetBoolByName("ShowEndMandehInInvoicePrint");
            // This runs after the column loop and decides GroupFooterSection6 from
            // ShowEndMandehInInvoicePrint alone. Both the suppress set before the loop and the
            // unsuppress set for the TotalPrice column are overwritten here.
            rpt.GroupFooterSection6.SectionFormat.EnableSuppress = !ShowEndMandeh;
            #endregion
            // NewPage only adds a page break after the Mohr footer section.
            rpt.GroupFooterSection_Mohr.SectionFormat.EnableNewPageAfter = AdvancedPrint_Data.NewPage;
            // The report is assigned to the viewer only after every layout change and parameter
            // has been applied.
            this.crystalReportViewer1.ReportSource = rpt;
            this.crystalReportViewer1.Zoom(100);
            // This only clears the constructor's own parameter. The report keeps the data it was
            // given, and the caller's reference is untouched.
            ds = null;
        }

        #endregion

        #region Methods

        protected void crystalReportViewer1_Unload()
        {


        }


        #endregion

        #region Events
        private void Invoice1PreviewForm_Load(object sender, EventArgs e)
        {
            // Load runs after the constructor, so these settings apply to a viewer that already
            // has its report. Fixed3D replaces the FixedSingle border set in InitializeComponent.
            this.crystalReportViewer1.ShowRefreshButton = false;
            this.crystalReportViewer1.DisplayBackgroundEdge = false;
            // The group tree and the status bar are hidden, so the report page fills the viewer.
            this.crystalReportViewer1.DisplayGroupTree = false;
            this.crystalReportViewer1.DisplayStatusBar = false;
            this.crystalReportViewer1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            // Dock Fill makes the viewer take the whole client area of the form.
            this.crystalReportViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
            // The window title is set here rather than in the constructors, so every constructor
            // gets the same title.
            this.Text = "گزارش فاکتور ";
            // Tag codes 10 to 12 and 20 to 22 hide the export button. Any other code keeps the
            // viewer's setting.
            switch (HomePage.TAG_CODE)
            {
                // Both groups of codes take the same action, and any other code falls to the empty
                // default.
                case "10":
                case "11":
                case "12":
                    this.crystalReportViewer1.ShowExportButton = false;
                    break;

                case "20":
                case "21":
                case "22":
                    this.crystalReportViewer1.ShowExportButton = false;
                    break;

                default:

                    break;
            }
        }

        private void Invoice1PreviewForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The viewer is disposed before the reports it shows, and each report is closed before
            // it is disposed. Only reports that were actually created are non-null here.
            crystalReportViewer1.Dispose();
            if (rpt != null)
            {
                // Close runs before Dispose for each report that exists.
                rpt.Close();
                rpt.Dispose();
            }
            if (rptCustom1 != null)
            {
                rptCustom1.Close();
                rptCustom1.Dispose();
            }
            if (rptCustom2 != null)
            {
                rptCustom2.Close();
                rptCustom2.Dispose();
            }
            if (rptCustom3 != null)
            {
                rptCustom3.Close();
                rptCustom3.Dispose();
            }
            // Forces a collection and waits for finalizers, so report resources are released
            // before the handler returns.
            GC.Collect();
            GC.WaitForPendingFinalizers();
        }

        #endregion
    }
}
