/*
 * Builds a pre-invoice print preview by reshaping a Crystal report template at run time and
 * showing it in the form's viewer. The second constructor does all the work in one pass. It sets
 * the printer, margins, paper and orientation, and then reads the resulting content width. Next it
 * positions, sizes, styles and hides header, detail and group-footer objects using invoice print
 * settings and the AdvancedPrintDATA column list, then binds the data set, fills the report
 * parameters and hands the report to the viewer. Most horizontal layout runs right to left: each
 * object is placed to the left of the one before it, and an object that would start left of zero
 * is hidden or pinned at zero. The Load handler trims the viewer toolbar, and FormClosed disposes
 * the viewer and the report held in rpt.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Telbelor.DA;
using Telbelor.Model.PrintDATA;
using Telbelor.WinUI.Forms.DataSet;
using Telbelor.WinUI.Forms.ReportsForm;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using System.Drawing.Printing;

namespace Telbelor.WinUI.Forms.CrystalForm
{
    public partial class PreInvoicePreviewForm : BasePrintPreviewForm
    {
        /// <summary>
        /// Settings store read by key name throughout the constructor for flags, fonts, titles and
        /// texts. It is written to once, when the DiscountHajmiInPreInvoice entry is empty.
        /// </summary>
        private InvoicePrintSettingDA m_InvoicePrintSettingDA;
        private SoftwareSettingDA m_SoftwareSettingDA;
        /// <summary>
        /// Report instance shaped by the constructor, given to the viewer, and closed and disposed
        /// in FormClosed. Only the parameterized constructor assigns it.
        /// </summary>
        private PreInvoice_CrystalReport1 rpt;

        /// <summary>
        /// Runs only the designer setup: the setting stores and rpt stay null and no report is
        /// attached to the viewer.
        /// </summary>
        public PreInvoicePreviewForm()
        {
            InitializeComponent();
        }
        /// <summary>
        /// ds becomes the report data source, and AdvancedPrint_Data supplies printer, paper,
        /// margins, heights, fonts and the column list. MandehHesabShow toggles the
        /// GroupFooterSectionMandehHesab section. PrintFromFactor picks which title setting is used
        /// when FacType is 'P'.
        /// </summary>
        public PreInvoicePreviewForm(PreInvoice_DataSet ds, AdvancedPrintDATA AdvancedPrint_Data, bool MandehHesabShow, bool PrintFromFactor)
        {
            InitializeComponent();
            m_InvoicePrintSettingDA = new InvoicePrintSettingDA();
            m_SoftwareSettingDA = new SoftwareSettingDA();
            this.rpt = new PreInvoice_CrystalReport1();
            // Sections are looked up by their template names. The code below puts title, customer
            // and column-header objects in Section2 and row fields, totals and comment fields in
            // Section3.
            CrystalDecisions.CrystalReports.Engine.Section SectionHeader = rpt.ReportDefinition.Sections["Section2"];
            CrystalDecisions.CrystalReports.Engine.Section SectionDetail = rpt.ReportDefinition.Sections["Section3"];
            CrystalDecisions.CrystalReports.Engine.Section SectionFooter = rpt.ReportDefinition.Sections["Section4"];

            // Row height in page units. For example, ReportRow_Height 10 gives 10 * 55 - 20 = 530.
            // Each visible column field later takes this same height.
            SectionDetail.Height = AdvancedPrint_Data.ReportRow_Height * 55 - 20;

            CrystalDecisions.CrystalReports.Engine.FieldObject FieldObjectBody;
            CrystalDecisions.CrystalReports.Engine.LineObject Line;
            CrystalDecisions.CrystalReports.Engine.TextObject TextObjectBody;
            CrystalDecisions.CrystalReports.Engine.BoxObject boxDetail;
            CrystalDecisions.CrystalReports.Engine.BoxObject boxFooter;
            // This PrintDocument is used only to list the paper sizes offered by the selected
            // printer. The same printer name is also set on the report.
            System.Drawing.Printing.PrintDocument pd = new System.Drawing.Printing.PrintDocument();
            pd.PrinterSettings.PrinterName = AdvancedPrint_Data.MyPrinter;

            rpt.PrintOptions.PrinterName = AdvancedPrint_Data.MyPrinter;

            CrystalDecisions.Shared.PageMargins PageMargin;
            PageMargin = new PageMargins();
            // Margin settings are scaled by 55 like every other size from AdvancedPrint_Data. For
            // example, UpMargin 5 becomes 275.
            PageMargin.topMargin = AdvancedPrint_Data.UpMargin * 55;
            // The right margin adds a fixed 275 to the setting, and the left margin is fixed at
            // 275 whatever the settings say. For example, RigthMargin 2 gives 275 + 110 = 385 on
            // the right.
            PageMargin.rightMargin = 275 + AdvancedPrint_Data.RigthMargin * 55;
            // +275 for problempr printposan dar miane dota sotoon , baraye inke baraye fish normal drost surat nagirad
            PageMargin.leftMargin = 275;
            PageMargin.bottomMargin = AdvancedPrint_Data.BottomMargin * 55;

            // Margins, paper size and orientation must all be set before PageContentWidth is read
            // below, because every horizontal position is derived from that width.
            rpt.PrintOptions.ApplyPageMargins(PageMargin);

            // The search compares PaperName exactly, and the first match ends it.
            for (int PaperIndex = 0; PaperIndex < pd.PrinterSettings.PaperSizes.Count; PaperIndex++)
            {
                int RawKind = 0;
                if (pd.PrinterSettings.PaperSizes[PaperIndex].PaperName == AdvancedPrint_Data.PaperName)
                {
                    // The matched paper's raw kind (RawKind) is cast straight to the Crystal
                    // paper size. This relies on Crystal using the same numbering as the
                    // Windows paper kinds. If no name matches, the paper size stays at the
                    // report's own setting.
                    RawKind = Convert.ToInt32(pd.PrinterSettings.PaperSizes[PaperIndex].RawKind);
                    rpt.PrintOptions.PaperSize = (CrystalDecisions.Shared.PaperSize)RawKind;
                    break;
                }
            }
            // Paper source is always left to the printer's automatic choice. Orientation follows
            // IsLandScape.
            rpt.PrintOptions.PaperSource = CrystalDecisions.Shared.PaperSource.Auto;
            if (AdvancedPrint_Data.IsLandScape)
                rpt.PrintOptions.PaperOrientation = PaperOrientation.Landscape;
            else
                rpt.PrintOptions.PaperOrientation = PaperOrientation.Portrait;


            // Content width after margins, paper and orientation. It is the right edge for every
            // right-to-left layout chain. The column loop later reuses this variable as a running
            // cursor, so anything reading it after that loop would see the leftover width.
            int PageWidth = rpt.PrintOptions.PageContentWidth;

            // The lookups in this constructor use "as". A missing or differently typed object
            // gives null, and the following member access then throws. Arm1 is set flush right
            // with a 10-unit gap. For example, PageWidth 10000 and width 1500 give Left 8490.
            BlobFieldObject ArmBlob = SectionHeader.ReportObjects["Arm1"] as BlobFieldObject;
            ArmBlob.Left = PageWidth - ArmBlob.Width - 10;

            // Hidden when the HasArm setting is false.
            ArmBlob.ObjectFormat.EnableSuppress = (!m_InvoicePrintSettingDA.GetBoolByName("HasArm"));
            FieldObjectBody = SectionHeader.ReportObjects["Sarbarg1"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            // Centers the title using integer division. For example, PageWidth 10000 and width
            // 4000 give Left 3000. A title wider than the page gives a negative value, so it is
            // pinned at 0 instead.
            if ((PageWidth - FieldObjectBody.Width) / 2 >= 0)
                FieldObjectBody.Left = (PageWidth - FieldObjectBody.Width) / 2;
            else
                FieldObjectBody.Left = 0;
            FieldObjectBody.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;

            FontStyle MyFontStyle = FontStyle.Regular;
            // Style parsing works on substrings, in this order. "bold" sets Bold, and a later
            // "regular" match resets the style to Regular, discarding Bold. Italic, strikeout and
            // underline are OR-ed on top. For example, "Bold, Italic" gives Bold|Italic, and
            // "Regular Bold" gives Regular.
            if (m_InvoicePrintSettingDA.GetStringLowByName("SarTitrOneFontStyle").ToLower().IndexOf("bold") >= 0) MyFontStyle = System.Drawing.FontStyle.Bold;
            if (m_InvoicePrintSettingDA.GetStringLowByName("SarTitrOneFontStyle").ToLower().IndexOf("regular") >= 0) MyFontStyle = System.Drawing.FontStyle.Regular;
            if (m_InvoicePrintSettingDA.GetStringLowByName("SarTitrOneFontStyle").ToLower().IndexOf("italic") >= 0) MyFontStyle |= System.Drawing.FontStyle.Italic;
            if (m_InvoicePrintSettingDA.GetStringLowByName("SarTitrOneFontStyle").ToLower().IndexOf("strikeout") >= 0) MyFontStyle |= System.Drawing.FontStyle.Strikeout;
            if (m_InvoicePrintSettingDA.GetStringLowByName("SarTitrOneFontStyle").ToLower().IndexOf("underline") >= 0) MyFontStyle |= System.Drawing.FontStyle.Underline;

            FontStyle FontStyle_ReportTitle = MyFontStyle;
            // Font name, size and parsed style all come from the SarTitrOne settings keys. There
            // is no fallback here for an empty name or zero size.
            Font FontReportTitle = new System.Drawing.Font(m_InvoicePrintSettingDA.GetStringLowByName("SarTitrOneFontName"), m_InvoicePrintSettingDA.GetFloatByName("SarTitrOneFontSize"), FontStyle_ReportTitle);
            FieldObjectBody.ApplyFont(FontReportTitle);

            // Both title fields get the same height, ReportTitle_Height * 55.
            FieldObjectBody.Height = AdvancedPrint_Data.ReportTitle_Height * 55;

            // The second title repeats the centering and style parsing above, using the SarTitrTwo
            // keys.
            FieldObjectBody = SectionHeader.ReportObjects["Sarbarg2"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            if ((PageWidth - FieldObjectBody.Width) / 2 >= 0)
                FieldObjectBody.Left = (PageWidth - FieldObjectBody.Width) / 2;
            else
                FieldObjectBody.Left = 0;
            FieldObjectBody.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
            MyFontStyle = FontStyle.Regular;
            if (m_InvoicePrintSettingDA.GetStringLowByName("SarTitrTwoFontStyle").ToLower().IndexOf("bold") >= 0) MyFontStyle = System.Drawing.FontStyle.Bold;
            if (m_InvoicePrintSettingDA.GetStringLowByName("SarTitrTwoFontStyle").ToLower().IndexOf("regular") >= 0) MyFontStyle = System.Drawing.FontStyle.Regular;
            if (m_InvoicePrintSettingDA.GetStringLowByName("SarTitrTwoFontStyle").ToLower().IndexOf("italic") >= 0) MyFontStyle |= System.Drawing.FontStyle.Italic;
            if (m_InvoicePrintSettingDA.GetStringLowByName("SarTitrTwoFontStyle").ToLower().IndexOf("strikeout") >= 0) MyFontStyle |= System.Drawing.FontStyle.Strikeout;
            if (m_InvoicePrintSettingDA.GetStringLowByName("SarTitrTwoFontStyle").ToLower().IndexOf("underline") >= 0) MyFontStyle |= System.Drawing.FontStyle.Underline;

            FontStyle_ReportTitle = MyFontStyle;
            FontReportTitle = new System.Drawing.Font(m_InvoicePrintSettingDA.GetStringLowByName("SarTitrTwoFontName"), m_InvoicePrintSettingDA.GetFloatByName("SarTitrTwoFontSize"), FontStyle_ReportTitle);
            FieldObjectBody.ApplyFont(FontReportTitle);

            FieldObjectBody.Height = AdvancedPrint_Data.ReportTitle_Height * 55;


            FieldObjectBody = SectionHeader.ReportObjects["PreInvoiceNumber1"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            CrystalDecisions.CrystalReports.Engine.TextObject Text_InvoiceNumber = SectionHeader.ReportObjects["Text_InvoiceNumber"] as CrystalDecisions.CrystalReports.Engine.TextObject;
            // For each of the number, date and time pairs, the caption text object copies its
            // field's suppression, so a caption never shows without its value.
            FieldObjectBody.ObjectFormat.EnableSuppress = (!m_InvoicePrintSettingDA.GetBoolByName("InvoiceNumberShow"));
            Text_InvoiceNumber.ObjectFormat.EnableSuppress = (FieldObjectBody.ObjectFormat.EnableSuppress);
            FieldObjectBody = SectionHeader.ReportObjects["InvoiceDateTime1"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            CrystalDecisions.CrystalReports.Engine.TextObject Text_InvoiceDate = SectionHeader.ReportObjects["Text_InvoiceDate"] as CrystalDecisions.CrystalReports.Engine.TextObject;
            FieldObjectBody.ObjectFormat.EnableSuppress = (!m_InvoicePrintSettingDA.GetBoolByName("InvoiceDateShow"));
            Text_InvoiceDate.ObjectFormat.EnableSuppress = (FieldObjectBody.ObjectFormat.EnableSuppress);
            FieldObjectBody = SectionHeader.ReportObjects["TimeUser1"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            CrystalDecisions.CrystalReports.Engine.TextObject Text_InvoiceTime = SectionHeader.ReportObjects["Text_InvoiceTime"] as CrystalDecisions.CrystalReports.Engine.TextObject;
            FieldObjectBody.ObjectFormat.EnableSuppress = (!m_InvoicePrintSettingDA.GetBoolByName("InvoiceHourShow"));
            Text_InvoiceTime.ObjectFormat.EnableSuppress = (FieldObjectBody.ObjectFormat.EnableSuppress);
            // InvoiceType1 is centered like the titles and styled from the InvoiceText keys. Its
            // text is the InvoiceType parameter, which is filled later from TitleInvoice.
            FieldObjectBody = SectionHeader.ReportObjects["InvoiceType1"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            if ((PageWidth - FieldObjectBody.Width) / 2 >= 0)
                FieldObjectBody.Left = (PageWidth - FieldObjectBody.Width) / 2;
            else
                FieldObjectBody.Left = 0;

            FieldObjectBody.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;



            MyFontStyle = FontStyle.Regular;
            if (m_InvoicePrintSettingDA.GetStringLowByName("InvoiceTextFontStyle").ToLower().IndexOf("bold") >= 0) MyFontStyle = System.Drawing.FontStyle.Bold;
            if (m_InvoicePrintSettingDA.GetStringLowByName("InvoiceTextFontStyle").ToLower().IndexOf("regular") >= 0) MyFontStyle = System.Drawing.FontStyle.Regular;
            if (m_InvoicePrintSettingDA.GetStringLowByName("InvoiceTextFontStyle").ToLower().IndexOf("italic") >= 0) MyFontStyle |= System.Drawing.FontStyle.Italic;
            if (m_InvoicePrintSettingDA.GetStringLowByName("InvoiceTextFontStyle").ToLower().IndexOf("strikeout") >= 0) MyFontStyle |= System.Drawing.FontStyle.Strikeout;
            if (m_InvoicePrintSettingDA.GetStringLowByName("InvoiceTextFontStyle").ToLower().IndexOf("underline") >= 0) MyFontStyle |= System.Drawing.FontStyle.Underline;

            FontReportTitle = new System.Drawing.Font(m_InvoicePrintSettingDA.GetStringLowByName("InvoiceTextFontName"), m_InvoicePrintSettingDA.GetFloatByName("InvoiceTextFontSize"), MyFontStyle);
            FieldObjectBody.ApplyFont(FontReportTitle);
            // Stays empty for any FacType other than 'A', 'B' or 'P'.
            string TitleInvoice = "";

            switch (AdvancedPrint_Data.FacType)
            {
                // 'A' and 'B' use fixed titles written in the code. Only 'P' reads its title from
                // settings.
                case 'A':
                    TitleInvoice = "فاکتور امانی پرداختی";
                    break;
                case 'B':
                    TitleInvoice = "فاکتور امانی دریافتی";
                    break;
                case 'P':
                    // PrintFromFactor selects the TitleOfForosh setting; otherwise TitleOfPish is
                    // used.
                    if (PrintFromFactor)
                    {
                        TitleInvoice = m_InvoicePrintSettingDA.GetStringLowByName("TitleOfForosh");
                    }
                    else
                    {
                        TitleInvoice = m_InvoicePrintSettingDA.GetStringLowByName("TitleOfPish");
                    }
                    break;
            }
            // Tarafhesab1 is set flush against the right edge. If it is wider than the page it is
            // hidden and keeps its template Left, and the customer-code chain below still starts
            // from that value.
            FieldObjectBody = SectionHeader.ReportObjects["Tarafhesab1"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            if (PageWidth - FieldObjectBody.Width >= 0)
                FieldObjectBody.Left = PageWidth - FieldObjectBody.Width;
            else
                FieldObjectBody.ObjectFormat.EnableSuppress = true;


            CrystalDecisions.CrystalReports.Engine.TextObject Text_Code = SectionHeader.ReportObjects["Text_Code"] as CrystalDecisions.CrystalReports.Engine.TextObject;
            CrystalDecisions.CrystalReports.Engine.FieldObject CustomerCode = SectionHeader.ReportObjects["CustomerCode1"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            // The chain runs right to left with a 50-unit gap before the label. For example,
            // Tarafhesab1 at 7000, Text_Code width 800 and CustomerCode width 1500 give Text_Code
            // at 6150 and CustomerCode at 4650. When the label does not fit it is hidden, but its
            // Left still feeds the next check.
            if (m_InvoicePrintSettingDA.GetBoolByName("CustomerCodeShow"))
            {
                if (FieldObjectBody.Left - Text_Code.Width - 50 >= 0)
                    Text_Code.Left = FieldObjectBody.Left - Text_Code.Width - 50;
                else
                    Text_Code.ObjectFormat.EnableSuppress = true;
                if (Text_Code.Left - CustomerCode.Width >= 0)
                    CustomerCode.Left = Text_Code.Left - CustomerCode.Width;
                else
                    CustomerCode.ObjectFormat.EnableSuppress = true;
            }
            else
            {
                Text_Code.ObjectFormat.EnableSuppress = true;
                CustomerCode.ObjectFormat.EnableSuppress = true;
            }

            CrystalDecisions.CrystalReports.Engine.TextObject Text_Tel = SectionHeader.ReportObjects["Text_Tel"] as CrystalDecisions.CrystalReports.Engine.TextObject;
            CrystalDecisions.CrystalReports.Engine.FieldObject OfficeTel = SectionHeader.ReportObjects["OfficeTel1"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            // The phone pair starts a new chain at the right edge with no gap, independent of the
            // Tarafhesab1 chain.
            if (m_InvoicePrintSettingDA.GetBoolByName("CustomerTelShow"))
            {

                if (PageWidth - Text_Tel.Width >= 0)
                    Text_Tel.Left = PageWidth - Text_Tel.Width;
                else
                    Text_Tel.ObjectFormat.EnableSuppress = true;
                if (Text_Tel.Left - OfficeTel.Width >= 0)
                    OfficeTel.Left = Text_Tel.Left - OfficeTel.Width;
                else
                    OfficeTel.ObjectFormat.EnableSuppress = true;

            }
            else
            {
                Text_Tel.ObjectFormat.EnableSuppress = true;
                OfficeTel.ObjectFormat.EnableSuppress = true;
            }

            CrystalDecisions.CrystalReports.Engine.TextObject Text_Mobile = SectionHeader.ReportObjects["Text_Mobile"] as CrystalDecisions.CrystalReports.Engine.TextObject;
            CrystalDecisions.CrystalReports.Engine.FieldObject OfficeMobile = SectionHeader.ReportObjects["OfficeMobile1"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            if (m_InvoicePrintSettingDA.GetBoolByName("CustomerMobileShow"))
            {


                // The mobile pair is placed from OfficeTel.Left whether or not the phone pair is
                // shown. If CustomerTelShow is false, OfficeTel keeps its template Left and the
                // mobile pair is placed from that.
                if (OfficeTel.Left - Text_Mobile.Width >= 0)
                    Text_Mobile.Left = OfficeTel.Left - Text_Mobile.Width;
                else
                    Text_Mobile.ObjectFormat.EnableSuppress = true;
                if (Text_Mobile.Left - OfficeMobile.Width >= 0)
                    OfficeMobile.Left = Text_Mobile.Left - OfficeMobile.Width;
                else
                    OfficeMobile.ObjectFormat.EnableSuppress = true;

            }
            else
            {
                Text_Mobile.ObjectFormat.EnableSuppress = true;
                OfficeMobile.ObjectFormat.EnableSuppress = true;
            }

            CrystalDecisions.CrystalReports.Engine.TextObject Text_Fax = SectionHeader.ReportObjects["Text_Fax"] as CrystalDecisions.CrystalReports.Engine.TextObject;
            CrystalDecisions.CrystalReports.Engine.FieldObject FaxNo = SectionHeader.ReportObjects["FaxNo1"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            if (m_InvoicePrintSettingDA.GetBoolByName("CustomerFaxNoShow"))
            {
                // The fax pair continues the chain from OfficeMobile.Left in the same way.
                if (OfficeMobile.Left - Text_Fax.Width >= 0)
                    Text_Fax.Left = OfficeMobile.Left - Text_Fax.Width;
                else
                    Text_Fax.ObjectFormat.EnableSuppress = true;
                if (Text_Fax.Left - FaxNo.Width >= 0)
                    FaxNo.Left = Text_Fax.Left - FaxNo.Width;
                else
                    FaxNo.ObjectFormat.EnableSuppress = true;
            }
            else
            {
                Text_Fax.ObjectFormat.EnableSuppress = true;
                FaxNo.ObjectFormat.EnableSuppress = true;
            }

            CrystalDecisions.CrystalReports.Engine.TextObject Text_Alias = SectionHeader.ReportObjects["Text_Alias"] as CrystalDecisions.CrystalReports.Engine.TextObject;
            CrystalDecisions.CrystalReports.Engine.FieldObject AliasNameField = SectionHeader.ReportObjects["AliasName1"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            if (m_InvoicePrintSettingDA.GetBoolByName("CustomerAliasShow"))
            {
                // The alias label continues left of FaxNo. The alias value is not chained: it is
                // placed at the page's left edge with its template width, and only when the label
                // fits.
                if (FaxNo.Left - Text_Alias.Width >= 0)
                    Text_Alias.Left = FaxNo.Left - Text_Alias.Width;
                else
                    Text_Alias.ObjectFormat.EnableSuppress = true;
                if (Text_Alias.ObjectFormat.EnableSuppress == false)
                {
                    AliasNameField.Left = 0;
                }
                else
                {
                    AliasNameField.ObjectFormat.EnableSuppress = true;
                }
            }
            else
            {
                Text_Alias.ObjectFormat.EnableSuppress = true;
                AliasNameField.ObjectFormat.EnableSuppress = true;
            }



            CrystalDecisions.CrystalReports.Engine.TextObject Text_Economic = SectionHeader.ReportObjects["Text_Economic"] as CrystalDecisions.CrystalReports.Engine.TextObject;
            CrystalDecisions.CrystalReports.Engine.FieldObject EconomicCode = SectionHeader.ReportObjects["EconomicCode1"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            if (m_InvoicePrintSettingDA.GetBoolByName("CustomerEconomicShow"))
            {
                // The economic-code pair starts another chain, 50 units in from the right edge.
                // For example, PageWidth 10000 and label width 1000 put the label at 8950.
                if (PageWidth - Text_Economic.Width - 50 >= 0)
                    Text_Economic.Left = PageWidth - Text_Economic.Width - 50;
                else
                    Text_Economic.ObjectFormat.EnableSuppress = true;

                if (Text_Economic.Left - EconomicCode.Width >= 0)
                    EconomicCode.Left = Text_Economic.Left - EconomicCode.Width;
                else
                    EconomicCode.ObjectFormat.EnableSuppress = true;
            }
            else
            {
                Text_Economic.ObjectFormat.EnableSuppress = true;
                EconomicCode.ObjectFormat.EnableSuppress = true;
            }

            CrystalDecisions.CrystalReports.Engine.TextObject Text_Nation = SectionHeader.ReportObjects["Text_Nation"] as CrystalDecisions.CrystalReports.Engine.TextObject;
            CrystalDecisions.CrystalReports.Engine.FieldObject NationCode = SectionHeader.ReportObjects["NationCode1"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            if (m_InvoicePrintSettingDA.GetBoolByName("CustomerNationCodeShow"))
            {

                if (EconomicCode.Left - Text_Nation.Width >= 0)
                    Text_Nation.Left = EconomicCode.Left - Text_Nation.Width;
                else
                    Text_Nation.ObjectFormat.EnableSuppress = true;

                // This check is strict, so a result of exactly 0 hides NationCode. The other
                // checks in this chain accept 0.
                if (Text_Nation.Left - NationCode.Width > 0)
                    NationCode.Left = Text_Nation.Left - NationCode.Width;
                else
                    NationCode.ObjectFormat.EnableSuppress = true;

            }
            else
            {
                Text_Nation.ObjectFormat.EnableSuppress = true;
                NationCode.ObjectFormat.EnableSuppress = true;
            }

            CrystalDecisions.CrystalReports.Engine.TextObject Text_Email = SectionHeader.ReportObjects["Text_Email"] as CrystalDecisions.CrystalReports.Engine.TextObject;
            CrystalDecisions.CrystalReports.Engine.FieldObject Email = SectionHeader.ReportObjects["Email1"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            if (m_InvoicePrintSettingDA.GetBoolByName("CustomerEmailShow"))
            {


                // The email pair continues from NationCode.Left, which is the template value if
                // the nation pair was hidden by setting.
                if (NationCode.Left - Text_Email.Width >= 0)
                    Text_Email.Left = NationCode.Left - Text_Email.Width;
                else
                    Text_Email.ObjectFormat.EnableSuppress = true;

                if (Text_Email.Left - Email.Width >= 0)
                    Email.Left = Text_Email.Left - Email.Width;
                else
                    Email.ObjectFormat.EnableSuppress = true;
            }
            else
            {

                Text_Email.ObjectFormat.EnableSuppress = true;
                Email.ObjectFormat.EnableSuppress = true;
            }


            CrystalDecisions.CrystalReports.Engine.TextObject Text_Web = SectionHeader.ReportObjects["Text_Web"] as CrystalDecisions.CrystalReports.Engine.TextObject;
            CrystalDecisions.CrystalReports.Engine.FieldObject WebSite = SectionHeader.ReportObjects["WebSite1"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            if (m_InvoicePrintSettingDA.GetBoolByName("CustomerWebsiteShow"))
            {
                // The website label continues left of Email. As with the alias, the value is
                // pinned at Left 0 only when the label fits and is hidden otherwise.
                if (Email.Left - Text_Web.Width >= 0)
                    Text_Web.Left = Email.Left - Text_Web.Width;
                else
                    Text_Web.ObjectFormat.EnableSuppress = true;

                if (Text_Web.ObjectFormat.EnableSuppress == false)
                {
                    WebSite.Left = 0;
                }
                else
                {
                    WebSite.ObjectFormat.EnableSuppress = true;
                }
            }
            else
            {
                Text_Web.ObjectFormat.EnableSuppress = true;
                WebSite.ObjectFormat.EnableSuppress = true;
            }


            CrystalDecisions.CrystalReports.Engine.TextObject Text_Address = SectionHeader.ReportObjects["Text_Address"] as CrystalDecisions.CrystalReports.Engine.TextObject;
            CrystalDecisions.CrystalReports.Engine.FieldObject Address = SectionHeader.ReportObjects["Address1"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            if (m_InvoicePrintSettingDA.GetBoolByName("CustomerAddressShow"))
            {
                // The address label sits 50 units in from the right. The value spans from 0 to 50
                // units short of the label. For example, PageWidth 10000 and label width 1200 put
                // the label at 8750, with the value 8700 wide. The value's width is set even when
                // the label is hidden.
                if (PageWidth - Text_Address.Width - 50 >= 0)
                    Text_Address.Left = PageWidth - Text_Address.Width - 50;
                else
                    Text_Address.ObjectFormat.EnableSuppress = true;

                Address.Left = 0;
                Address.Width = PageWidth - Text_Address.Width - 100;
            }
            else
            {
                Text_Address.ObjectFormat.EnableSuppress = true;
                Address.ObjectFormat.EnableSuppress = true;
            }

            // The title box spans the full content width and stretches to the bottom of the header
            // section. The column headers below are centered vertically using its Top and Bottom.
            boxDetail = SectionHeader.ReportObjects["TitleBox"] as CrystalDecisions.CrystalReports.Engine.BoxObject;
            boxDetail.Left = 0;
            boxDetail.Right = PageWidth;
            boxDetail.EnableExtendToBottomOfSection = true;
            boxDetail.LineThickness = 30;

            // The column-header font comes from AdvancedPrint_Data.TitrFont*, parsed with the same
            // substring rules. It is applied to each placed column header in the loop.
            FontStyle FontStyle_ReportTitle_Col;
            FontStyle_ReportTitle_Col = FontStyle.Regular;
            if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("bold") >= 0) FontStyle_ReportTitle_Col = FontStyle.Bold;
            if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("regular") >= 0) FontStyle_ReportTitle_Col = FontStyle.Regular;
            if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("italic") >= 0) FontStyle_ReportTitle_Col |= System.Drawing.FontStyle.Italic;
            if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("strikeout") >= 0) FontStyle_ReportTitle_Col |= System.Drawing.FontStyle.Strikeout;
            if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("underline") >= 0) FontStyle_ReportTitle_Col |= System.Drawing.FontStyle.Underline;

            Font FontReportTitle_Col = new System.Drawing.Font(AdvancedPrint_Data.TitrFontName, AdvancedPrint_Data.TitrFontSize, FontStyle_ReportTitle_Col);

            // boxFooter holds the detail section's BoxDetail object. It is widened to the full
            // content width with Top and Bottom both 0.
            boxFooter = SectionDetail.ReportObjects["BoxDetail"] as CrystalDecisions.CrystalReports.Engine.BoxObject;
            boxFooter.Left = 0;
            boxFooter.Right = PageWidth;
            boxFooter.Top = 0;
            boxFooter.Bottom = 0;

            Line = SectionDetail.ReportObjects["LineHorDetail"] as CrystalDecisions.CrystalReports.Engine.LineObject;
            // When HorizentalLine is set, LineHorDetail spans the content width and extends to the
            // bottom of the detail section. Otherwise it is hidden.
            if (AdvancedPrint_Data.HorizentalLine)
            {

                Line.Left = 0;
                Line.Right = rpt.PrintOptions.PageContentWidth;
                Line.EnableExtendToBottomOfSection = true;
            }
            else
            {
                Line.ObjectFormat.EnableSuppress = true;
            }

            // The separator lines in the group-footer sections all span the content width. They
            // read PageContentWidth directly, which still equals PageWidth because the column loop
            // has not run yet.
            CrystalDecisions.CrystalReports.Engine.LineObject LineJameFaktor = rpt.GroupFooterSection_Discount.ReportObjects["LineJameFaktor"] as CrystalDecisions.CrystalReports.Engine.LineObject;

            LineJameFaktor.Left = 0;
            LineJameFaktor.Right = rpt.PrintOptions.PageContentWidth;


            CrystalDecisions.CrystalReports.Engine.LineObject LineDiscount = rpt.GroupFooterSection_Discount.ReportObjects["LineDiscount"] as CrystalDecisions.CrystalReports.Engine.LineObject;
            LineDiscount.Left = 0;
            LineDiscount.Right = rpt.PrintOptions.PageContentWidth;


            CrystalDecisions.CrystalReports.Engine.LineObject LineDiscountHajmi = rpt.GroupFooterSection_DiscountHajmi.ReportObjects["LineDiscountHajmi"] as CrystalDecisions.CrystalReports.Engine.LineObject;
            LineDiscountHajmi.Left = 0;
            LineDiscountHajmi.Right = rpt.PrintOptions.PageContentWidth;

            CrystalDecisions.CrystalReports.Engine.LineObject LinePardakhti = rpt.GroupFooterSectionPardakhti.ReportObjects["LinePardakhti"] as CrystalDecisions.CrystalReports.Engine.LineObject;
            LinePardakhti.Left = 0;
            LinePardakhti.Right = rpt.PrintOptions.PageContentWidth;

            CrystalDecisions.CrystalReports.Engine.LineObject LineTozihat = rpt.GroupFooterSection_Description.ReportObjects["LineTozihat"] as CrystalDecisions.CrystalReports.Engine.LineObject;
            LineTozihat.Left = 0;
            LineTozihat.Right = rpt.PrintOptions.PageContentWidth;


            CrystalDecisions.CrystalReports.Engine.LineObject LineVaseteh = rpt.GroupFooterSection_Vaseteh.ReportObjects["LineVaseteh"] as CrystalDecisions.CrystalReports.Engine.LineObject;
            LineVaseteh.Left = 0;
            LineVaseteh.Right = rpt.PrintOptions.PageContentWidth;

            CrystalDecisions.CrystalReports.Engine.LineObject LineTozihat1 = rpt.GroupFooterSection_Tozihate1.ReportObjects["LineTozihat1"] as CrystalDecisions.CrystalReports.Engine.LineObject;
            LineTozihat1.Left = 0;
            LineTozihat1.Right = rpt.PrintOptions.PageContentWidth;

            // Placed 50 units in from the right edge, or pinned at 0 when it is too wide. It is
            // never hidden.
            CrystalDecisions.CrystalReports.Engine.TextObject Text_JameKoleFactore = SectionDetail.ReportObjects["Text_JameKoleFactore"] as CrystalDecisions.CrystalReports.Engine.TextObject;
            if (PageWidth - Text_JameKoleFactore.Width - 50 >= 0)
                Text_JameKoleFactore.Left = PageWidth - Text_JameKoleFactore.Width - 50;
            else
                Text_JameKoleFactore.Left = 0;

            // BoxJameKol and BoxEnd span 0 to PageWidth. BoxEnd's span later sets the widths of
            // the Tozihate fields.
            CrystalDecisions.CrystalReports.Engine.BoxObject BoxJameKol = SectionDetail.ReportObjects["BoxJameKol"] as CrystalDecisions.CrystalReports.Engine.BoxObject;
            BoxJameKol.Left = 0;
            BoxJameKol.Right = (int)PageWidth;
            CrystalDecisions.CrystalReports.Engine.BoxObject BoxEnd = SectionDetail.ReportObjects["BoxEnd"] as CrystalDecisions.CrystalReports.Engine.BoxObject;
            BoxEnd.Left = 0;
            BoxEnd.Right = (int)PageWidth;

            // These totals start hidden. The column loop reveals only those whose column is
            // visible and fits, so this step must stay before the loop.
            CrystalDecisions.CrystalReports.Engine.FieldObject TotalProduct = SectionDetail.ReportObjects["TotalProduct"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            CrystalDecisions.CrystalReports.Engine.FieldObject TotalPrice2 = SectionDetail.ReportObjects["TotalPrice2"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            CrystalDecisions.CrystalReports.Engine.FieldObject CurencyText1 = SectionDetail.ReportObjects["CurencyText1"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            TotalProduct.ObjectFormat.EnableSuppress = true;
            CurencyText1.ObjectFormat.EnableSuppress = true;
            TotalPrice2.ObjectFormat.EnableSuppress = true;
            CrystalDecisions.CrystalReports.Engine.TextObject Text_Tozihat = SectionDetail.ReportObjects["Text_Tozihat"] as CrystalDecisions.CrystalReports.Engine.TextObject;
            CrystalDecisions.CrystalReports.Engine.FieldObject Description2 = SectionDetail.ReportObjects["Description2"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            // Description2 fills the space left of its label with a 30-unit gap. For example,
            // PageWidth 10000 and label width 900 give a width of 9020 and a label Left of 9050.
            Description2.Left = 0;
            Description2.Width = PageWidth - Text_Tozihat.Width - 80;

            if (PageWidth - Text_Tozihat.Width - 50 >= 0)
                Text_Tozihat.Left = PageWidth - Text_Tozihat.Width - 50;
            else
                Text_Tozihat.Left = 0;
            // VasetehInvoice1 gets its own font. An empty font name or a zero size switches to a
            // fixed 12-point bold font, which ignores the parsed style.
            CrystalDecisions.CrystalReports.Engine.FieldObject VasetehInvoice1 = SectionDetail.ReportObjects["VasethInvoice1"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            MyFontStyle = FontStyle.Regular;
            if (m_InvoicePrintSettingDA.GetStringLowByName("InvoiceButtomVasetehFontStyle").ToLower().IndexOf("bold") >= 0) MyFontStyle = System.Drawing.FontStyle.Bold;
            if (m_InvoicePrintSettingDA.GetStringLowByName("InvoiceButtomVasetehFontStyle").ToLower().IndexOf("regular") >= 0) MyFontStyle = System.Drawing.FontStyle.Regular;
            if (m_InvoicePrintSettingDA.GetStringLowByName("InvoiceButtomVasetehFontStyle").ToLower().IndexOf("italic") >= 0) MyFontStyle |= System.Drawing.FontStyle.Italic;
            if (m_InvoicePrintSettingDA.GetStringLowByName("InvoiceButtomVasetehFontStyle").ToLower().IndexOf("strikeout") >= 0) MyFontStyle |= System.Drawing.FontStyle.Strikeout;
            if (m_InvoicePrintSettingDA.GetStringLowByName("InvoiceButtomVasetehFontStyle").ToLower().IndexOf("underline") >= 0) MyFontStyle |= System.Drawing.FontStyle.Underline;

            string fontnameinvoicebottom = m_InvoicePrintSettingDA.GetStringLowByName("InvoiceButtomVasetehFontName");
            float fontsizeinvoicebottom = m_InvoicePrintSettingDA.GetFloatByName("InvoiceButtomVasetehFontSize");
            if (fontnameinvoicebottom == "" || fontsizeinvoicebottom == 0)
                FontReportTitle = new System.Drawing.Font("B Tehran", 12, System.Drawing.FontStyle.Bold);
            else
                FontReportTitle = new System.Drawing.Font(fontnameinvoicebottom, fontsizeinvoicebottom, MyFontStyle);
            VasetehInvoice1.ApplyFont(FontReportTitle);
            VasetehInvoice1.Left = 0;
            VasetehInvoice1.Width = PageWidth;

            CrystalDecisions.CrystalReports.Engine.FieldObject InvoiceUser1 = SectionDetail.ReportObjects["InvoiceUser1"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            // The user field has a fixed Left of 120. Its visibility is set later from the
            // UserNameShow setting.
            InvoiceUser1.Left = 120;
            MyFontStyle = FontStyle.Regular;
            if (m_InvoicePrintSettingDA.GetStringLowByName("PishCommentOneFontStyle").ToLower().IndexOf("bold") >= 0) MyFontStyle = System.Drawing.FontStyle.Bold;
            if (m_InvoicePrintSettingDA.GetStringLowByName("PishCommentOneFontStyle").ToLower().IndexOf("regular") >= 0) MyFontStyle = System.Drawing.FontStyle.Regular;
            if (m_InvoicePrintSettingDA.GetStringLowByName("PishCommentOneFontStyle").ToLower().IndexOf("italic") >= 0) MyFontStyle |= System.Drawing.FontStyle.Italic;
            if (m_InvoicePrintSettingDA.GetStringLowByName("PishCommentOneFontStyle").ToLower().IndexOf("strikeout") >= 0) MyFontStyle |= System.Drawing.FontStyle.Strikeout;
            if (m_InvoicePrintSettingDA.GetStringLowByName("PishCommentOneFontStyle").ToLower().IndexOf("underline") >= 0) MyFontStyle |= System.Drawing.FontStyle.Underline;

            string fontnameCommentOne = m_InvoicePrintSettingDA.GetStringLowByName("PishCommentOneFontName");
            float fontsizeCommentOne = m_InvoicePrintSettingDA.GetFloatByName("PishCommentOneFontSize");
            // The same fallback applies as for VasetehInvoice1: an empty name or zero size gives a
            // fixed 12-point bold font.
            if (fontnameCommentOne == "" || fontsizeCommentOne == 0)
                FontReportTitle = new System.Drawing.Font("B Tehran", 12, System.Drawing.FontStyle.Bold);
            else
                FontReportTitle = new System.Drawing.Font(fontnameCommentOne, fontsizeCommentOne, MyFontStyle);
            CrystalDecisions.CrystalReports.Engine.FieldObject Tozihate1 = SectionDetail.ReportObjects["Tozihate1"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            Tozihate1.ApplyFont(FontReportTitle);
            Tozihate1.Left = 0;
            // BoxEnd spans 0 to PageWidth, so this width is PageWidth - 50. For example, 10000
            // gives 9950. In the else branch Left is set to 0 again and the template width is
            // kept.
            if (BoxEnd.Right - BoxEnd.Left - 50 >= 0)
                Tozihate1.Width = BoxEnd.Right - BoxEnd.Left - 50;
            else
                Tozihate1.Left = 0;


            MyFontStyle = FontStyle.Regular;
            if (m_InvoicePrintSettingDA.GetStringLowByName("PishCommentTwoFontStyle").ToLower().IndexOf("bold") >= 0) MyFontStyle = System.Drawing.FontStyle.Bold;
            if (m_InvoicePrintSettingDA.GetStringLowByName("PishCommentTwoFontStyle").ToLower().IndexOf("regular") >= 0) MyFontStyle = System.Drawing.FontStyle.Regular;
            if (m_InvoicePrintSettingDA.GetStringLowByName("PishCommentTwoFontStyle").ToLower().IndexOf("italic") >= 0) MyFontStyle |= System.Drawing.FontStyle.Italic;
            if (m_InvoicePrintSettingDA.GetStringLowByName("PishCommentTwoFontStyle").ToLower().IndexOf("strikeout") >= 0) MyFontStyle |= System.Drawing.FontStyle.Strikeout;
            if (m_InvoicePrintSettingDA.GetStringLowByName("PishCommentTwoFontStyle").ToLower().IndexOf("underline") >= 0) MyFontStyle |= System.Drawing.FontStyle.Underline;

            string fontnameCommentTwo = m_InvoicePrintSettingDA.GetStringLowByName("PishCommentTwoFontName");
            float fontsizeCommentTwo = m_InvoicePrintSettingDA.GetFloatByName("PishCommentTwoFontSize");
            if (fontnameCommentTwo == "" || fontsizeCommentTwo == 0)
                FontReportTitle = new System.Drawing.Font("B Tehran", 12, System.Drawing.FontStyle.Bold);
            else
                FontReportTitle = new System.Drawing.Font(fontnameCommentTwo, fontsizeCommentTwo, MyFontStyle);

            // Tozihate2 repeats the Tozihate1 sizing, with its font from the PishCommentTwo keys.
            CrystalDecisions.CrystalReports.Engine.FieldObject Tozihate2 = SectionDetail.ReportObjects["Tozihate2"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            Tozihate2.ApplyFont(FontReportTitle);
            Tozihate2.Left = 0;
            if (BoxEnd.Right - BoxEnd.Left - 50 >= 0)
                Tozihate2.Width = BoxEnd.Right - BoxEnd.Left - 50;
            else
                Tozihate2.Left = 0;

            MyFontStyle = FontStyle.Regular;
            if (m_InvoicePrintSettingDA.GetStringLowByName("MohrFontStyle").ToLower().IndexOf("bold") >= 0) MyFontStyle = System.Drawing.FontStyle.Bold;
            if (m_InvoicePrintSettingDA.GetStringLowByName("MohrFontStyle").ToLower().IndexOf("regular") >= 0) MyFontStyle = System.Drawing.FontStyle.Regular;
            if (m_InvoicePrintSettingDA.GetStringLowByName("MohrFontStyle").ToLower().IndexOf("italic") >= 0) MyFontStyle |= System.Drawing.FontStyle.Italic;
            if (m_InvoicePrintSettingDA.GetStringLowByName("MohrFontStyle").ToLower().IndexOf("strikeout") >= 0) MyFontStyle |= System.Drawing.FontStyle.Strikeout;
            if (m_InvoicePrintSettingDA.GetStringLowByName("MohrFontStyle").ToLower().IndexOf("underline") >= 0) MyFontStyle |= System.Drawing.FontStyle.Underline;
            string fontnameMohr = m_InvoicePrintSettingDA.GetStringLowByName("MohrFontName");
            float fontsizeMohr = m_InvoicePrintSettingDA.GetFloatByName("MohrFontSize");
            // The stamp fallback font is 10-point bold, smaller than the 12-point fallbacks above.
            if (fontnameMohr == "" || fontsizeMohr == 0)
                FontReportTitle = new System.Drawing.Font("B Tehran", 10, System.Drawing.FontStyle.Bold);
            else
                FontReportTitle = new System.Drawing.Font(fontnameMohr, fontsizeMohr, MyFontStyle);
            CrystalDecisions.CrystalReports.Engine.FieldObject MohreForoshandeh = SectionDetail.ReportObjects["MohreForoshandeh1"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            MohreForoshandeh.ApplyFont(FontReportTitle);
            // The MohrForeColor setting is read as an integer and passed to Color.FromArgb, which
            // treats it as a packed 32-bit ARGB value. Both stamp fields share this colour and
            // font.
            MohreForoshandeh.Color = Color.FromArgb(m_InvoicePrintSettingDA.GetIdByName("MohrForeColor"));
            MohreForoshandeh.Left = 200;
            CrystalDecisions.CrystalReports.Engine.FieldObject MohreKharidar = SectionDetail.ReportObjects["MohreKharidar1"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            MohreKharidar.ApplyFont(FontReportTitle);
            MohreKharidar.Color = Color.FromArgb(m_InvoicePrintSettingDA.GetIdByName("MohrForeColor"));
            // The buyer stamp starts 250 units right of the seller stamp's end. For example,
            // seller Left 200 and width 2000 give 2450.
            MohreKharidar.Left = (MohreForoshandeh.Left + MohreForoshandeh.Width + 250);



            // FacType 'A' and 'B' hide both comment fields. Other types keep the visibility set by
            // the template.
            switch (AdvancedPrint_Data.FacType)
            {
                case 'A':
                case 'B':
                    Tozihate1.ObjectFormat.EnableSuppress = true;
                    Tozihate2.ObjectFormat.EnableSuppress = true;
                    break;
            }
            // These settings suppress whole group-footer sections, not single objects.
            bool DescriptionSuppress = (!m_InvoicePrintSettingDA.GetBoolByName("InvoiceDescriptionShow"));
            rpt.GroupFooterSection_Description.SectionFormat.EnableSuppress = DescriptionSuppress;

            bool VasetehSuppress = (!m_InvoicePrintSettingDA.GetBoolByName("VasetehNameShow"));
            rpt.GroupFooterSection_Vaseteh.SectionFormat.EnableSuppress = VasetehSuppress;

            InvoiceUser1.ObjectFormat.EnableSuppress = (!m_InvoicePrintSettingDA.GetBoolByName("UserNameShow"));

            CrystalDecisions.CrystalReports.Engine.TextObject Text1_JamAzGhabl = SectionDetail.ReportObjects["Text1_JamAzGhabl"] as CrystalDecisions.CrystalReports.Engine.TextObject;
            CrystalDecisions.CrystalReports.Engine.TextObject Text2_JamAzGhabl = SectionDetail.ReportObjects["Text2_JamAzGhabl"] as CrystalDecisions.CrystalReports.Engine.TextObject;
            CrystalDecisions.CrystalReports.Engine.TextObject Text3_JamFeli = SectionDetail.ReportObjects["Text3_JamFeli"] as CrystalDecisions.CrystalReports.Engine.TextObject;
            CrystalDecisions.CrystalReports.Engine.FieldObject BedBesMandehText = SectionDetail.ReportObjects["BedBesMandehText1"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            CrystalDecisions.CrystalReports.Engine.FieldObject ABSMandeh1 = SectionDetail.ReportObjects["ABSMandeh1"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            // The balance section follows the MandehHesabShow constructor argument rather than a
            // stored setting.
            rpt.GroupFooterSectionMandehHesab.SectionFormat.EnableSuppress = !MandehHesabShow;

            // The balance chain runs right to left with 50-unit gaps. For example, PageWidth 10000
            // and widths 1000 and 2000 put Text1 at 8950 and BedBesMandehText at 6900. An object
            // with no room is pinned at 0 rather than hidden.
            if (PageWidth - Text1_JamAzGhabl.Width - 50 >= 0)
                Text1_JamAzGhabl.Left = PageWidth - Text1_JamAzGhabl.Width - 50;
            else
                Text1_JamAzGhabl.Left = 0;
            if (Text1_JamAzGhabl.Left - BedBesMandehText.Width - 50 >= 0)
                BedBesMandehText.Left = Text1_JamAzGhabl.Left - BedBesMandehText.Width - 50;
            else
                BedBesMandehText.Left = 0;
            if (BedBesMandehText.Left - Text2_JamAzGhabl.Width - 50 >= 0)
                Text2_JamAzGhabl.Left = BedBesMandehText.Left - Text2_JamAzGhabl.Width - 50;
            else
                Text2_JamAzGhabl.Left = 0;
            if (Text2_JamAzGhabl.Left - ABSMandeh1.Width - 50 >= 0)
                ABSMandeh1.Left = Text2_JamAzGhabl.Left - ABSMandeh1.Width - 50;
            else
                ABSMandeh1.Left = 0;
            if (ABSMandeh1.Left - Text3_JamFeli.Width - 50 >= 0)
                Text3_JamFeli.Left = ABSMandeh1.Left - Text3_JamFeli.Width - 50;
            else
                Text3_JamFeli.Left = 0;

            // The footer totals also start hidden. Only a visible, fitting TotalPrice column
            // reveals and aligns them.
            CrystalDecisions.CrystalReports.Engine.FieldObject TotalDiscount = rpt.GroupFooterSection_Discount.ReportObjects["TotalDiscount"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            CrystalDecisions.CrystalReports.Engine.FieldObject DiscountHajmi = rpt.GroupFooterSection_Discount.ReportObjects["DiscountHajmi"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            CrystalDecisions.CrystalReports.Engine.FieldObject GhabelePardakht = rpt.GroupFooterSectionPardakhti.ReportObjects["GhabelePardakht"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            TotalDiscount.ObjectFormat.EnableSuppress = true;
            DiscountHajmi.ObjectFormat.EnableSuppress = true;
            GhabelePardakht.ObjectFormat.EnableSuppress = true;
			
            FieldObject TotalVazn = SectionDetail.ReportObjects["TotalVazn"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            TotalVazn.ObjectFormat.EnableSuppress = true;

            // LastLeftBodyField holds the index of the last column actually placed, which is the
            // leftmost one. It stays 0 if none is placed.
            int i = 0;
            int LastLeftBodyField = i;
            FontStyle FontStyle_BodyText;
            // Columns are laid out in list order from the right edge toward the left. Each entry's
            // field is found by FieldName and its header text by FieldName + "1". Entries whose
            // field is not found are skipped and use no width.
            for (i = 0; i < AdvancedPrint_Data.Cust_Print.Count; i++)
            {
                FieldObjectBody = SectionDetail.ReportObjects[AdvancedPrint_Data.Cust_Print[i].FieldName] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                TextObjectBody = SectionDetail.ReportObjects[AdvancedPrint_Data.Cust_Print[i].FieldName + "1"] as CrystalDecisions.CrystalReports.Engine.TextObject;


                // An entry with Namayesh false has its field and header hidden.
                if (AdvancedPrint_Data.Cust_Print[i].Namayesh)
                {

                    if (FieldObjectBody != null)
                    {
                        FontStyle_BodyText = FontStyle.Regular;
                        // The row font for this column uses the same substring style rules, built
                        // from GhalamName, GhalamSize and GhalamStyle.
                        if (AdvancedPrint_Data.Cust_Print[i].GhalamStyle.ToLower().IndexOf("bold") >= 0) FontStyle_BodyText = System.Drawing.FontStyle.Bold;
                        if (AdvancedPrint_Data.Cust_Print[i].GhalamStyle.ToLower().IndexOf("regular") >= 0) FontStyle_BodyText = System.Drawing.FontStyle.Regular;
                        if (AdvancedPrint_Data.Cust_Print[i].GhalamStyle.ToLower().IndexOf("italic") >= 0) FontStyle_BodyText |= System.Drawing.FontStyle.Italic;
                        if (AdvancedPrint_Data.Cust_Print[i].GhalamStyle.ToLower().IndexOf("strikeout") >= 0) FontStyle_BodyText |= System.Drawing.FontStyle.Strikeout;
                        if (AdvancedPrint_Data.Cust_Print[i].GhalamStyle.ToLower().IndexOf("underline") >= 0) FontStyle_BodyText |= System.Drawing.FontStyle.Underline;
                        Font FontBodyText = new System.Drawing.Font(AdvancedPrint_Data.Cust_Print[i].GhalamName, AdvancedPrint_Data.Cust_Print[i].GhalamSize, FontStyle_BodyText);
                        FieldObjectBody.ApplyFont(FontBodyText);
                        // JahateNamayesh 1, 2 and 3 give left, center and right alignment. Any
                        // other value keeps the template's alignment.
                        switch (AdvancedPrint_Data.Cust_Print[i].JahateNamayesh)
                        {
                            case 1:
                                FieldObjectBody.ObjectFormat.HorizontalAlignment = Alignment.LeftAlign;
                                break;
                            case 2:
                                FieldObjectBody.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                                break;
                            case 3:
                                FieldObjectBody.ObjectFormat.HorizontalAlignment = Alignment.RightAlign;
                                break;
                        }
                        FieldObjectBody.Height = SectionDetail.Height;
                        FieldObjectBody.Width = AdvancedPrint_Data.Cust_Print[i].Pahna * 55;//convert Point to Page Unit

                        // The cursor moves left by the column width plus a 40-unit gap, and the
                        // column starts at the new cursor. For example, PageWidth 10000 and Pahna
                        // 20 give width 1100 and Left 8860. Pahna 30 next gives 1650 and Left
                        // 7170.
                        PageWidth = PageWidth - FieldObjectBody.Width - 40;

                        FieldObjectBody.Top = 0;
                        // If the column would start left of zero, it and its header are hidden and
                        // the loop stops. Columns after it are never placed.
                        if (PageWidth >= 0)
                        {
                            FieldObjectBody.Left = PageWidth;

                            TextObjectBody.ApplyFont(FontReportTitle_Col);
                            TextObjectBody.Left = PageWidth;
                            TextObjectBody.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                            TextObjectBody.Text = AdvancedPrint_Data.Cust_Print[i].OnvaneTitr;
                            TextObjectBody.Width = FieldObjectBody.Width;
                            TextObjectBody.Height = AdvancedPrint_Data.ReportColTitleHeight * 55;
                            // The header's top is set to the vertical middle of TitleBox. For
                            // example, Top 100 and Bottom 700 give 400.
                            TextObjectBody.Top = boxDetail.Top + (boxDetail.Bottom - boxDetail.Top) / 2;
                            LastLeftBodyField = i;

                            // The column named "Few" reveals TotalProduct under its header, with
                            // the same font, position, width and alignment.
                            if (AdvancedPrint_Data.Cust_Print[i].FieldName == "Few")
                            {
                                TotalProduct.ApplyFont(FontBodyText);
                                TotalProduct.Left = TextObjectBody.Left;
                                TotalProduct.Width = TextObjectBody.Width;
                                TotalProduct.ObjectFormat.HorizontalAlignment = FieldObjectBody.ObjectFormat.HorizontalAlignment;
                                TotalProduct.ObjectFormat.EnableSuppress = false;
                            }
                            else
                            if (AdvancedPrint_Data.Cust_Print[i].FieldName == "Vazn")
                            {

                                // The "Vazn" column reveals TotalVazn aligned to its field. The
                                // PakhsheSard check after the loop can hide it again.
                                TotalVazn.ApplyFont(FontBodyText);
                                TotalVazn.Left = FieldObjectBody.Left;
                                TotalVazn.Width = FieldObjectBody.Width;
                                TotalVazn.ObjectFormat.HorizontalAlignment = FieldObjectBody.ObjectFormat.HorizontalAlignment;
                                TotalVazn.ObjectFormat.EnableSuppress = false;


                            }
                            else
                                if (AdvancedPrint_Data.Cust_Print[i].FieldName == "TotalPrice")
                                {
                                    // TotalPrice2 sits 20 units left of the header. For example,
                                    // Left 5000 gives 4980. Math.Abs keeps the value non-negative
                                    // when Left is below 20.
                                    TotalPrice2.Left = Math.Abs(TextObjectBody.Left - 20);
                                    TotalPrice2.Width = TextObjectBody.Width;
                                    TotalPrice2.ObjectFormat.EnableSuppress = false;
                                    // The currency text goes left of the TotalPrice header with a
                                    // 50-unit gap. It is hidden when there is no room.
                                    if (TextObjectBody.Left - CurencyText1.Width - 50 >= 0)
                                    {
                                        CurencyText1.Left = TextObjectBody.Left - CurencyText1.Width - 50;
                                        CurencyText1.ObjectFormat.EnableSuppress = false;
                                    }
                                    else
                                        CurencyText1.ObjectFormat.EnableSuppress = true;

                                    TotalPrice2.ObjectFormat.EnableSuppress = false;
                                    TotalPrice2.Left = Math.Abs(TextObjectBody.Left - 20); ;
                                    TotalPrice2.Width = FieldObjectBody.Width;

                                    // The three footer totals take the TotalPrice column's font,
                                    // Left, width and alignment, so they line up under that
                                    // column.
                                    TotalDiscount.ApplyFont(FontBodyText);
                                    TotalDiscount.Left = FieldObjectBody.Left;
                                    TotalDiscount.Width = FieldObjectBody.Width;
                                    TotalDiscount.ObjectFormat.HorizontalAlignment = FieldObjectBody.ObjectFormat.HorizontalAlignment;
                                    TotalDiscount.ObjectFormat.EnableSuppress = false;

                                    DiscountHajmi.ApplyFont(FontBodyText);
                                    DiscountHajmi.Left = FieldObjectBody.Left;
                                    DiscountHajmi.Width = FieldObjectBody.Width;
                                    DiscountHajmi.ObjectFormat.HorizontalAlignment = FieldObjectBody.ObjectFormat.HorizontalAlignment;
                                    DiscountHajmi.ObjectFormat.EnableSuppress = false;

                                    GhabelePardakht.ApplyFont(FontBodyText);
                                    GhabelePardakht.Left = FieldObjectBody.Left;
                                    GhabelePardakht.Width = FieldObjectBody.Width;
                                    GhabelePardakht.ObjectFormat.HorizontalAlignment = FieldObjectBody.ObjectFormat.HorizontalAlignment;
                                    GhabelePardakht.ObjectFormat.EnableSuppress = false;

                                }
                        }
                        else
                        {
                            // break skips the loop's i++, so i stays on the column that did not
                            // fit. The clean-up loop below starts from that index.
                            FieldObjectBody.ObjectFormat.EnableSuppress = true;
                            TextObjectBody.ObjectFormat.EnableSuppress = true;
                            break;
                        }

                        // VerticalLine gives each placed column field a single left border.
                        if (AdvancedPrint_Data.VerticalLine) FieldObjectBody.Border.LeftLineStyle = CrystalDecisions.Shared.LineStyle.SingleLine;

                    }
                }
                else
                {
                    if (FieldObjectBody != null)
                    {
                        FieldObjectBody.ObjectFormat.EnableSuppress = true;
                        TextObjectBody.ObjectFormat.EnableSuppress = true;
                    }
                }

            }
            // The left border is removed from the leftmost placed column and its header.
            // Cust_Print must hold at least one entry, because this index is read even when no
            // column was placed.
            FieldObjectBody = SectionDetail.ReportObjects[AdvancedPrint_Data.Cust_Print[LastLeftBodyField].FieldName] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            TextObjectBody = SectionDetail.ReportObjects[AdvancedPrint_Data.Cust_Print[LastLeftBodyField].FieldName + "1"] as CrystalDecisions.CrystalReports.Engine.TextObject;

            FieldObjectBody.Border.LeftLineStyle = CrystalDecisions.Shared.LineStyle.NoLine;
            TextObjectBody.Border.LeftLineStyle = CrystalDecisions.Shared.LineStyle.NoLine;

            // After a full pass i equals Count and nothing runs. After a break it hides the column
            // that did not fit and every later entry whose field exists.
            for (int j = i; j < AdvancedPrint_Data.Cust_Print.Count; j++)
            {
                FieldObjectBody = SectionDetail.ReportObjects[AdvancedPrint_Data.Cust_Print[j].FieldName] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                TextObjectBody = SectionDetail.ReportObjects[AdvancedPrint_Data.Cust_Print[j].FieldName + "1"] as CrystalDecisions.CrystalReports.Engine.TextObject;
                if (FieldObjectBody != null)
                {
                    FieldObjectBody.ObjectFormat.EnableSuppress = true;
                    TextObjectBody.ObjectFormat.EnableSuppress = true;
                }
            }
            // The data set is bound after all layout changes. The parameters below take their
            // values from settings, and InvoiceType takes the TitleInvoice chosen from FacType.
            rpt.SetDataSource(ds);
            rpt.SetParameterValue("Sarbarg1", m_InvoicePrintSettingDA.GetStringLowByName("SarTitrOne"));
            rpt.SetParameterValue("Sarbarg2", m_InvoicePrintSettingDA.GetStringLowByName("SarTitrTwo"));
            rpt.SetParameterValue("InvoiceType", TitleInvoice);

            rpt.SetParameterValue("TarafHesabTitle", m_InvoicePrintSettingDA.GetStringLowByName("TitleOfCustomer"));
            rpt.SetParameterValue("CurencyText", m_InvoicePrintSettingDA.GetStringLowByName("UnitMali"));
            rpt.SetParameterValue("VasetehTitle", m_InvoicePrintSettingDA.GetStringLowByName("TitleOfVaseteh"));
            rpt.SetParameterValue("MohreKharidar", m_InvoicePrintSettingDA.GetStringLowByName("TitleOfKharidEmza"));
            rpt.SetParameterValue("MohreForoshandeh", m_InvoicePrintSettingDA.GetStringLowByName("TitleOfForoshEmza"));
            rpt.SetParameterValue("SaderKonandeh", m_InvoicePrintSettingDA.GetStringLowByName("TitleOfUser"));
            rpt.SetParameterValue("Tozihate1", m_InvoicePrintSettingDA.GetStringLowByName("PishCommentOne"));
            // Tozihate2 is read with GetStringBigByName, while every other text here uses
            // GetStringLowByName.
            rpt.SetParameterValue("Tozihate2", m_InvoicePrintSettingDA.GetStringBigByName("PishCommentTwo"));

            string DiscountTextInPreInvoice = m_InvoicePrintSettingDA.GetStringLowByName("DiscountTextInPreInvoice");
            bool ShowCustomerPercentPercentInPreInvoice = m_InvoicePrintSettingDA.GetBoolByName("ShowCustomerPercentDiscountInPreInvoice");
            rpt.SetParameterValue("DiscountTextInPreInvoice", DiscountTextInPreInvoice);
            rpt.SetParameterValue("ShowCustomerPercentDiscountInPreInvoice", ShowCustomerPercentPercentInPreInvoice);



            string DiscountHajmiInPreInvoice = m_InvoicePrintSettingDA.GetStringLowByName("DiscountHajmiInPreInvoice");

            // An empty setting is replaced with a fixed default and saved back through
            // UpdateStringLow. Later previews then read the stored value.
            if (DiscountHajmiInPreInvoice == "")
            {
                DiscountHajmiInPreInvoice = "تخفیف حجمی";
                m_InvoicePrintSettingDA.UpdateStringLow("DiscountHajmiInPreInvoice", DiscountHajmiInPreInvoice);
            }
            bool UseDiscountHajmiInPreInvoice = m_InvoicePrintSettingDA.GetBoolByName("UseDiscountHajmiInPreInvoice");

            rpt.SetParameterValue("DiscountHajmiInPreInvoice", DiscountHajmiInPreInvoice);
            rpt.SetParameterValue("UseDiscountHajmiInPreInvoice", UseDiscountHajmiInPreInvoice);

            #region CodingForpakhshesard

            // This check runs after the column loop, so it also hides TotalVazn when the loop has
            // just revealed it. It applies when _Kit does not contain "PakhsheSard".
            if (SplashForm._Kit.IndexOf("PakhsheSard") < 0)
            {
                CrystalDecisions.CrystalReports.Engine.TextObject JozPrice1 = SectionHeader.ReportObjects["JozPrice1"] as CrystalDecisions.CrystalReports.Engine.TextObject;
                CrystalDecisions.CrystalReports.Engine.FieldObject JozPrice = SectionDetail.ReportObjects["JozPrice"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                JozPrice1.ObjectFormat.EnableSuppress = true;
                JozPrice.ObjectFormat.EnableSuppress = true;

                CrystalDecisions.CrystalReports.Engine.TextObject Vazn1 = SectionHeader.ReportObjects["Vazn1"] as CrystalDecisions.CrystalReports.Engine.TextObject;
                CrystalDecisions.CrystalReports.Engine.FieldObject Vazn = SectionDetail.ReportObjects["Vazn"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                Vazn1.ObjectFormat.EnableSuppress = true;
                Vazn.ObjectFormat.EnableSuppress = true;
                TotalVazn.ObjectFormat.EnableSuppress = true;

            }
            #endregion
            // NewPage controls whether a page break follows the GroupFooterSectionMohr section.
            rpt.GroupFooterSectionMohr.SectionFormat.EnableNewPageAfter = AdvancedPrint_Data.NewPage;
            crystalReportViewer1.ReportSource = rpt;
            crystalReportViewer1.Zoom(100);
            // Clears only the local parameter. The caller's reference is unaffected.
            ds = null;
        }


        /// <summary>
        /// Hides the group tree, refresh control, background edge and status bar, and sets the
        /// window caption.
        /// </summary>
        private void PreInvoicePreviewForm_Load(object sender, EventArgs e)
        {
            this.crystalReportViewer1.ShowGroupTreeButton = false;
            this.crystalReportViewer1.ShowRefreshButton = false;
            this.crystalReportViewer1.DisplayBackgroundEdge = false;
            this.crystalReportViewer1.DisplayGroupTree = false;
            this.crystalReportViewer1.DisplayStatusBar = false;
            this.crystalReportViewer1.BorderStyle = BorderStyle.Fixed3D;
            this.crystalReportViewer1.Dock = DockStyle.Fill;
            this.Text = "گزارش فاکتور ";
            // TAG_CODE values 10, 11, 12, 21 and 22 hide the export button. Any other code keeps
            // the viewer's default.
            switch (HomePage.TAG_CODE)
            {
                case "10":
                case "11":
                case "12":
                    this.crystalReportViewer1.ShowExportButton = false;
                    break;
                case "21":
                case "22":
                    this.crystalReportViewer1.ShowExportButton = false;
                    break;
            }
        }

        /// <summary>
        /// Disposes the viewer and then closes and disposes rpt, and forces a collection with
        /// finalizers. rpt is only set by the parameterized constructor.
        /// </summary>
        private void PreInvoicePreviewForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            crystalReportViewer1.Dispose();
            rpt.Close();
            rpt.Dispose();
            GC.Collect();
            GC.WaitForPendingFinalizers();
        }
    }
}
