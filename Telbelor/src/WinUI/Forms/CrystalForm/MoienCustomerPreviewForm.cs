/*
 * Configures and shows one of two Crystal Reports customer statements in a preview form, then
 * offers a PDF export by email and releases the report when the form closes. Each parameterised
 * constructor builds its own report instance and styles its objects by name, section by section,
 * using page layout and per-column font settings from an AdvancedPrintDATA object and stored print
 * and software settings. It then binds the data set, fills the parameters and hands the report to
 * crystalReportViewer1. Load tunes the viewer from _WithTree and HomePage.TAG_CODE.
 * button_Email_Click relies on rpt, _customer and m_CommonDA from the statement constructor, and
 * FormClosed disposes whichever report exists.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using CrystalDecisions.Shared;
using Telbelor.WinUI.Forms.ReportsForm;

namespace Telbelor.WinUI.Forms.CrystalForm
{
    public partial class MoienCustomerPreviewForm : BasePrintPreviewForm
    {
        /// <summary>
        /// Print preview for a customer account statement. It uses one of two report instances: rpt
        /// for the per-customer statement or rpt1 for the grouped version. Only the one built by
        /// the chosen constructor is non-null.
        /// </summary>
        private Telbelor.DA.InvoicePrintSettingDA m_InvoicePrintSettingDA;
        /// <summary>
        /// Supplies the MyName and EndCommentMoien texts. Both parameterised constructors read it,
        /// and button_Email_Click reads MyName again for the mail subject, so it has to be set
        /// before that handler can run.
        /// </summary>
        private Telbelor.DA.SoftwareSettingDA m_SoftwareSettingDA;
        private Telbelor.DA.SarfaslDA m_SarfaslDA;
        /// <summary>
        /// Read only by button_Email_Click, which asks it for the current date string that becomes
        /// the start of the PDF file name. Both parameterised constructors create it. After the
        /// parameterless constructor it stays null.
        /// </summary>
        private Telbelor.DA.CommonDA m_CommonDA;
        /// <summary>
        /// Assigned only by the statement constructor. It is the viewer's source, the object
        /// button_Email_Click exports, and one of the two reports FormClosed closes. Replacing it
        /// after construction would make the export and the preview differ.
        /// </summary>
        private MoienCustomer_CrystalReport rpt;
        /// <summary>
        /// Assigned only by the grouped constructor. Apart from that constructor, only FormClosed
        /// touches it, to close and dispose it.
        /// </summary>
        private MoienCustomerGrouped_CrystalReport rpt1;
        /// <summary>
        /// A bool field starts as false, so the statement form and the parameterless form hide the
        /// group tree, its button and the viewer's close button. Only the grouped constructor sets
        /// it to true. Load copies it into three viewer flags.
        /// </summary>
        private bool _WithTree;
        /// <summary>
        /// Stays null unless the statement constructor ran. button_Email_Click reads its Email
        /// property directly, so it must be non-null whenever the email button can be clicked.
        /// </summary>
        private CustomerData _customer;
        /// <summary>
        /// This constructor creates the controls only. No report, customer or data access object is
        /// set.
        /// </summary>
        public MoienCustomerPreviewForm()
        {
            // After this constructor, rpt, rpt1, _customer and every data access field are null,
            // and _WithTree keeps false. FormClosed therefore only disposes the viewer, because
            // both of its report branches are skipped.
            InitializeComponent();
        }
        /// <summary>
        /// Builds the per-customer statement. Page layout comes from AdvancedPrint_Data, title font
        /// and colour come from stored print settings, and the two brought-forward amounts and the
        /// customer fill the header parameters. myCustomer is kept for the email button, which
        /// dereferences it.
        /// </summary>
        public MoienCustomerPreviewForm(Telbelor.WinUI.Forms.DataSet.MoienCustomer_DataSet ds, Telbelor.Model.PrintDATA.AdvancedPrintDATA AdvancedPrint_Data, decimal ManghoolBed,decimal MangoolBes, CustomerData myCustomer)
        {
            InitializeComponent();
            // The customer is only stored here, not dereferenced. The first access to myCustomer
            // comes when the customer parameters are set near the end of the constructor, after
            // all formatting and the data binding.
            _customer = myCustomer;
            // All four data access objects are created before any report formatting, because the
            // title colour, font and caption below are read through m_InvoicePrintSettingDA and
            // the parameters through m_SoftwareSettingDA. Creating them any later would leave
            // those fields null at their first use.
            m_InvoicePrintSettingDA = new Telbelor.DA.InvoicePrintSettingDA();
            m_SarfaslDA = new Telbelor.DA.SarfaslDA();
            m_SoftwareSettingDA = new Telbelor.DA.SoftwareSettingDA();
            m_CommonDA = new Telbelor.DA.CommonDA();

            // Every section lookup, formatting change and parameter value below acts on this one
            // in-memory instance. The same instance later becomes the viewer's ReportSource and
            // the email export source.
            rpt = new MoienCustomer_CrystalReport();
            // Section2 to Section5 are looked up by their names in the report file: title, rows,
            // report end and page bottom, in that order.
            CrystalDecisions.CrystalReports.Engine.Section SectionReportTitle_CrystalReport = rpt.ReportDefinition.Sections["Section2"];
            // These four Section variables are reused for every object lookup in this constructor.
            // If a section is renamed in the report file, these string names must change with it,
            // and every object below must still sit in the section named here.
            CrystalDecisions.CrystalReports.Engine.Section SectionReportRows_CrystalReport = rpt.ReportDefinition.Sections["Section3"];
            CrystalDecisions.CrystalReports.Engine.Section SectionReportEnd_CrystalReport = rpt.ReportDefinition.Sections["Section4"];
            CrystalDecisions.CrystalReports.Engine.Section SectionBottomOfPage_CrystalReport = rpt.ReportDefinition.Sections["Section5"];
            // Row height is the stored row setting times 55, less 20. For example,
            // ReportRow_Height 10 gives 10 * 55 - 20 = 530. A stored 0 gives -20, which is passed
            // to Crystal unchanged.
            SectionReportRows_CrystalReport.Height = AdvancedPrint_Data.ReportRow_Height * 55 - 20;

            // Declared early but assigned only after the print options are complete, from the
            // title section's Sarbarg1 object.
            CrystalDecisions.CrystalReports.Engine.FieldObject Sarbarg;
            // This PrintDocument is only used to enumerate the paper sizes of the chosen printer.
            // It is never printed.
            System.Drawing.Printing.PrintDocument d_PrintDocument = new System.Drawing.Printing.PrintDocument();
            // The printer name has to be set on the PrintDocument before the loop reads
            // PaperSizes, because that list describes the printer named in PrinterSettings.
            // Reading the list first would give the paper sizes of whichever printer was named
            // before.
            d_PrintDocument.PrinterSettings.PrinterName = AdvancedPrint_Data.MyPrinter;
            // The report is given the same printer name, so the paper size picked below by name
            // comes from the printer the report is set to print on.
            rpt.PrintOptions.PrinterName = AdvancedPrint_Data.MyPrinter;
            PageMargins myPageMargins = new PageMargins();
            // Page margins go to Crystal in twips. Top and bottom are the stored value times 55.
            // The right margin adds a fixed 275 on top of that, and the left margin is always 275.
            // For example, UpMargin 4 gives 220, and RigthMargin 3 gives 275 + 165 = 440.
            myPageMargins.topMargin = AdvancedPrint_Data.UpMargin * 55;
            myPageMargins.rightMargin = 275 + AdvancedPrint_Data.RigthMargin * 55;
            myPageMargins.leftMargin = 275;
            myPageMargins.bottomMargin = AdvancedPrint_Data.BottomMargin * 55;
            // The four margin fields are all filled in first and then handed over in this single
            // ApplyPageMargins call. Changing myPageMargins after this line would not reach the
            // report unless it is applied again.
            rpt.PrintOptions.ApplyPageMargins(myPageMargins);
            // Scans the named printer's paper list for an exact, case-sensitive match on PaperName
            // and stops at the first hit, so a duplicated name always takes the earlier entry. If
            // no name matches, PaperSize is left as the report file defines it.
            for (int i = 0; i < d_PrintDocument.PrinterSettings.PaperSizes.Count; i++)
            {
                // kind is reset on every pass and only read inside the matching branch, so its
                // initial 0 never reaches the report.
                int kind = 0;
                // The string == operator also handles null. If AdvancedPrint_Data.PaperName is
                // null, no entry matches, the loop runs to the end, and the report keeps its
                // designed paper size.
                if (d_PrintDocument.PrinterSettings.PaperSizes[i].PaperName == AdvancedPrint_Data.PaperName)
                {
                    // The matched paper's raw kind (RawKind) is cast straight to the Crystal
                    // paper size.
                    kind = Convert.ToInt32(
                             d_PrintDocument.PrinterSettings.PaperSizes[i].RawKind);
                    // RawKind is already an int, so Convert.ToInt32 returns it unchanged. Casting
                    // an int to an enum does not check it against the named members, so a
                    // driver-specific raw kind without a matching PaperSize member is still
                    // assigned, as an unnamed enum value.
                    rpt.PrintOptions.PaperSize = (PaperSize)kind;
                    break;
                }
            }

            // The paper tray does not come from the stored settings. This constructor always asks
            // for automatic source selection.
            rpt.PrintOptions.PaperSource = PaperSource.Auto;
            // IsLandScape is the only orientation input. Both branches write PaperOrientation, so
            // the orientation saved in the report file is always overwritten.
            if (AdvancedPrint_Data.IsLandScape)
            {
                rpt.PrintOptions.PaperOrientation = PaperOrientation.Landscape;
            }
            else
            {
                rpt.PrintOptions.PaperOrientation = PaperOrientation.Portrait;
            }
            // Each "as" cast gives null if the named object is missing or is of another type, and
            // the next member access then throws NullReferenceException. Object names must match
            // the report file.
            Sarbarg = SectionReportTitle_CrystalReport.ReportObjects["Sarbarg1"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            // The stored int is taken as a full ARGB value. A value with alpha 0 yields a
            // transparent title colour.
            Sarbarg.Color = Color.FromArgb(m_InvoicePrintSettingDA.GetIdByName("SarTitrOneColorCode"));
            // Builds the style from the setting text by substring match after lowercasing. "bold"
            // sets Bold, then "regular" resets to Regular, then italic, strikeout and underline
            // are OR-ed on. "Bold Italic" gives Bold|Italic, but any text that also contains
            // "regular" loses Bold. The setting is read again for every test.
            FontStyle fs_Style = FontStyle.Regular;
            // The matches are plain substrings after ToLower, so "BOLD", "Bold" and even
            // "semibold" all set Bold, and "Italics" would set Italic. If the setting text is
            // null, ToLower throws NullReferenceException. An empty string matches none of the
            // five tests and leaves Regular.
            if (m_InvoicePrintSettingDA.GetStringLowByName("SarTitrOneFontStyle").ToLower().IndexOf("bold") >= 0)
            {
                fs_Style = FontStyle.Bold;
            };
            if (m_InvoicePrintSettingDA.GetStringLowByName("SarTitrOneFontStyle").ToLower().IndexOf("regular") >= 0)
            {
                fs_Style = FontStyle.Regular;
            };
            if (m_InvoicePrintSettingDA.GetStringLowByName("SarTitrOneFontStyle").ToLower().IndexOf("italic") >= 0)
            {
                fs_Style = fs_Style | FontStyle.Italic;
            };
            if (m_InvoicePrintSettingDA.GetStringLowByName("SarTitrOneFontStyle").ToLower().IndexOf("strikeout") >= 0)
            {
                fs_Style = fs_Style | FontStyle.Strikeout;
            };
            if (m_InvoicePrintSettingDA.GetStringLowByName("SarTitrOneFontStyle").ToLower().IndexOf("underline") >= 0)
            {
                fs_Style = fs_Style | FontStyle.Underline;
            };
            // Face and size come straight from the print settings, and the style comes from the
            // parse just above. A size of 0 or less makes the Font constructor throw
            // ArgumentException, which propagates out of this constructor.
            Font myFont = new Font(m_InvoicePrintSettingDA.GetStringLowByName("SarTitrOneFontName"), m_InvoicePrintSettingDA.GetFloatByName("SarTitrOneFontSize"), fs_Style);
            Sarbarg.ApplyFont(myFont);
            // Unlike the row height, there is no -20 offset: ReportTitle_Height 8 gives 8 * 55 =
            // 440. Only the Sarbarg1 object gets this height. Section2 itself is not resized here.
            Sarbarg.Height = AdvancedPrint_Data.ReportTitle_Height * 55;

            CrystalDecisions.CrystalReports.Engine.TextObject Text_Hesab3 = SectionReportTitle_CrystalReport.ReportObjects["Text_Hesab"] as CrystalDecisions.CrystalReports.Engine.TextObject;
            // Whatever text is designed into Text_Hesab is replaced by the TitleOfCustomer print
            // setting.
            Text_Hesab3.Text = m_InvoicePrintSettingDA.GetStringLowByName("TitleOfCustomer");
            // SanadId sits in the rows section, while its column header SanadId1 is looked up in
            // the title section further down. Both must exist under these exact names and types
            // for the casts to succeed.
            CrystalDecisions.CrystalReports.Engine.FieldObject SanadId = SectionReportRows_CrystalReport.ReportObjects["SanadId"] as CrystalDecisions.CrystalReports.Engine.FieldObject;

            // Same style parsing as the title, taken from Cust_Print[0]. A null GhalamStyle throws
            // NullReferenceException at ToLower. Cust_Print must hold at least six entries,
            // because indexes 0 to 5 are read without a check.
            fs_Style = FontStyle.Regular;
            // GhalamStyle of Cust_Print[0] follows the same rules as the title style. For example,
            // "Underline" alone gives Regular | Underline. That equals Underline, because
            // FontStyle.Regular is zero.
            if (AdvancedPrint_Data.Cust_Print[0].GhalamStyle.ToLower().IndexOf("bold") >= 0)
            {
                fs_Style = FontStyle.Bold;
            };
            if (AdvancedPrint_Data.Cust_Print[0].GhalamStyle.ToLower().IndexOf("regular") >= 0)
            {
                fs_Style = FontStyle.Regular;
            };
            if (AdvancedPrint_Data.Cust_Print[0].GhalamStyle.ToLower().IndexOf("italic") >= 0)
            {
                fs_Style = fs_Style | FontStyle.Italic;
            };
            if (AdvancedPrint_Data.Cust_Print[0].GhalamStyle.ToLower().IndexOf("strikeout") >= 0)
            {
                fs_Style = fs_Style | FontStyle.Strikeout;
            };
            if (AdvancedPrint_Data.Cust_Print[0].GhalamStyle.ToLower().IndexOf("underline") >= 0)
            {
                fs_Style = fs_Style | FontStyle.Underline;
            };
            Font myFont1 = new Font(AdvancedPrint_Data.Cust_Print[0].GhalamName, AdvancedPrint_Data.Cust_Print[0].GhalamSize, fs_Style);



            // myFont1 is reassigned for each column, so each ApplyFont call uses the font built
            // immediately before it.
            SanadId.ApplyFont(myFont1);
            // JahateNamayesh 1 is left, 2 is centre and 3 is right. Any other value leaves the
            // alignment designed in the report.
            switch (AdvancedPrint_Data.Cust_Print[0].JahateNamayesh)
            {
                case 1:
                    {
                       SanadId.ObjectFormat.HorizontalAlignment = Alignment.LeftAlign;
                        break;
                    };
                case 2:
                    {
                        SanadId.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                        break;
                    };
                case 3:
                    {
                        SanadId.ObjectFormat.HorizontalAlignment = Alignment.RightAlign;
                        break;
                    };

            }
            // SanadId is shown only when ShowSanadId is true, and its header SanadId1 follows the
            // same flag.
            SanadId.ObjectFormat.EnableSuppress = !AdvancedPrint_Data.ShowSanadId;
            CrystalDecisions.CrystalReports.Engine.TextObject SanadId1 = SectionReportTitle_CrystalReport.ReportObjects["SanadId1"] as CrystalDecisions.CrystalReports.Engine.TextObject;
            SanadId1.ObjectFormat.EnableSuppress = !AdvancedPrint_Data.ShowSanadId;

            // SanadNumber reuses the Cust_Print[0] font and alignment settings, the same entry as
            // SanadId, so both columns always look alike.
            CrystalDecisions.CrystalReports.Engine.FieldObject SanadNumber = SectionReportRows_CrystalReport.ReportObjects["SanadNumber"] as CrystalDecisions.CrystalReports.Engine.FieldObject;

            // This reset matters because the italic, strikeout and underline tests only OR flags
            // in. Without it, a style text containing neither "bold" nor "regular" would keep
            // flags left over from the previous column's font.
            fs_Style = FontStyle.Regular;
            if (AdvancedPrint_Data.Cust_Print[0].GhalamStyle.ToLower().IndexOf("bold") >= 0)
            {
                fs_Style = FontStyle.Bold;
            };
            if (AdvancedPrint_Data.Cust_Print[0].GhalamStyle.ToLower().IndexOf("regular") >= 0)
            {
                fs_Style = FontStyle.Regular;
            };
            if (AdvancedPrint_Data.Cust_Print[0].GhalamStyle.ToLower().IndexOf("italic") >= 0)
            {
                fs_Style = fs_Style | FontStyle.Italic;
            };
            if (AdvancedPrint_Data.Cust_Print[0].GhalamStyle.ToLower().IndexOf("strikeout") >= 0)
            {
                fs_Style = fs_Style | FontStyle.Strikeout;
            };
            if (AdvancedPrint_Data.Cust_Print[0].GhalamStyle.ToLower().IndexOf("underline") >= 0)
            {
                fs_Style = fs_Style | FontStyle.Underline;
            };

            myFont1 = new Font(AdvancedPrint_Data.Cust_Print[0].GhalamName, AdvancedPrint_Data.Cust_Print[0].GhalamSize, fs_Style);
            // SanadNumber gets a font built from the same entry as SanadId. If
            // Cust_Print[0].GhalamStyle is "Bold Italic", both columns get Bold | Italic, even
            // though only one of them is visible at a time.
            SanadNumber.ApplyFont(myFont1);
            switch (AdvancedPrint_Data.Cust_Print[0].JahateNamayesh)
            {
                case 1:
                    {
                        SanadNumber.ObjectFormat.HorizontalAlignment = Alignment.LeftAlign;
                        break;
                    };
                case 2:
                    {
                        SanadNumber.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                        break;
                    };
                case 3:
                    {
                        SanadNumber.ObjectFormat.HorizontalAlignment = Alignment.RightAlign;
                        break;
                    };

            }
            // This is the opposite of the SanadId flag above. When ShowSanadId is true,
            // SanadNumber and its header are suppressed, so exactly one of the two voucher columns
            // prints.
            SanadNumber.ObjectFormat.EnableSuppress = AdvancedPrint_Data.ShowSanadId;
            CrystalDecisions.CrystalReports.Engine.TextObject SanadNumber1 = SectionReportTitle_CrystalReport.ReportObjects["SanadNumber1"] as CrystalDecisions.CrystalReports.Engine.TextObject;
            SanadNumber1.ObjectFormat.EnableSuppress = AdvancedPrint_Data.ShowSanadId;



            // SanadDate takes its font and alignment from Cust_Print[1]. No flag in this
            // constructor changes its suppression, so the date column keeps whatever visibility
            // the report file gives it.
            CrystalDecisions.CrystalReports.Engine.FieldObject SanadDate = SectionReportRows_CrystalReport.ReportObjects["SanadDate"] as CrystalDecisions.CrystalReports.Engine.FieldObject;

            fs_Style = FontStyle.Regular;
            if (AdvancedPrint_Data.Cust_Print[1].GhalamStyle.ToLower().IndexOf("bold") >= 0)
            {
                fs_Style = FontStyle.Bold;
            };
            if (AdvancedPrint_Data.Cust_Print[1].GhalamStyle.ToLower().IndexOf("regular") >= 0)
            {
                fs_Style = FontStyle.Regular;
            };
            if (AdvancedPrint_Data.Cust_Print[1].GhalamStyle.ToLower().IndexOf("italic") >= 0)
            {
                fs_Style = fs_Style | FontStyle.Italic;
            };
            if (AdvancedPrint_Data.Cust_Print[1].GhalamStyle.ToLower().IndexOf("strikeout") >= 0)
            {
                fs_Style = fs_Style | FontStyle.Strikeout;
            };
            if (AdvancedPrint_Data.Cust_Print[1].GhalamStyle.ToLower().IndexOf("underline") >= 0)
            {
                fs_Style = fs_Style | FontStyle.Underline;
            };

            myFont1 = new Font(AdvancedPrint_Data.Cust_Print[1].GhalamName, AdvancedPrint_Data.Cust_Print[1].GhalamSize, fs_Style);
            SanadDate.ApplyFont(myFont1);
            switch (AdvancedPrint_Data.Cust_Print[1].JahateNamayesh)
            {
                case 1:
                    {
                        SanadDate.ObjectFormat.HorizontalAlignment = Alignment.LeftAlign;
                        break;
                    };
                case 2:
                    {
                        SanadDate.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                        break;
                    };
                case 3:
                    {
                        SanadDate.ObjectFormat.HorizontalAlignment = Alignment.RightAlign;
                        break;
                    };

            }

            // Sharh is styled from Cust_Print[2]. Like the date, its visibility is never changed
            // by this code.
            CrystalDecisions.CrystalReports.Engine.FieldObject Sharh = SectionReportRows_CrystalReport.ReportObjects["Sharh"] as CrystalDecisions.CrystalReports.Engine.FieldObject;


            fs_Style = FontStyle.Regular;
            if (AdvancedPrint_Data.Cust_Print[2].GhalamStyle.ToLower().IndexOf("bold") >= 0)
            {
                fs_Style = FontStyle.Bold;
            };
            if (AdvancedPrint_Data.Cust_Print[2].GhalamStyle.ToLower().IndexOf("regular") >= 0)
            {
                fs_Style = FontStyle.Regular;
            };
            if (AdvancedPrint_Data.Cust_Print[2].GhalamStyle.ToLower().IndexOf("italic") >= 0)
            {
                fs_Style = fs_Style | FontStyle.Italic;
            };
            if (AdvancedPrint_Data.Cust_Print[2].GhalamStyle.ToLower().IndexOf("strikeout") >= 0)
            {
                fs_Style = fs_Style | FontStyle.Strikeout;
            };
            if (AdvancedPrint_Data.Cust_Print[2].GhalamStyle.ToLower().IndexOf("underline") >= 0)
            {
                fs_Style = fs_Style | FontStyle.Underline;
            };

            myFont1 = new Font(AdvancedPrint_Data.Cust_Print[2].GhalamName, AdvancedPrint_Data.Cust_Print[2].GhalamSize, fs_Style);
            Sharh.ApplyFont(myFont1);
            switch (AdvancedPrint_Data.Cust_Print[2].JahateNamayesh)
            {
                case 1:
                    {
                        Sharh.ObjectFormat.HorizontalAlignment = Alignment.LeftAlign;
                        break;
                    };
                case 2:
                    {
                        Sharh.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                        break;
                    };
                case 3:
                    {
                        Sharh.ObjectFormat.HorizontalAlignment = Alignment.RightAlign;
                        break;
                    };

            }


            // NoShowBedBes hides the brought-forward debit in the title, the end-of-report sum and
            // the bottom-of-page sum. The row field Bed is never suppressed here.
            CrystalDecisions.CrystalReports.Engine.FieldObject ManghoolBedFormul = SectionReportTitle_CrystalReport.ReportObjects["ManghoolBedFormul1"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            ManghoolBedFormul.ObjectFormat.EnableSuppress = AdvancedPrint_Data.NoShowBedBes;

            // Bed, the per-row debit field, is fetched here only so that it can receive the shared
            // Cust_Print[3] font and alignment further down.
            CrystalDecisions.CrystalReports.Engine.FieldObject Bed = SectionReportRows_CrystalReport.ReportObjects["Bed"] as CrystalDecisions.CrystalReports.Engine.FieldObject;

            // Among the sum and balance objects, names ending in 2 are read from the report-end
            // section (Section4) and names ending in 1 from the bottom-of-page section (Section5).
            // MandehBottomOfPage2 and MandehBottomOfPage1 below follow the same split. Moving one
            // of these objects to another section in the report file breaks its lookup.
            CrystalDecisions.CrystalReports.Engine.FieldObject SumBed2 = SectionReportEnd_CrystalReport.ReportObjects["SumBed2"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            SumBed2.ObjectFormat.EnableSuppress = AdvancedPrint_Data.NoShowBedBes;
            CrystalDecisions.CrystalReports.Engine.FieldObject SumBed1 = SectionBottomOfPage_CrystalReport.ReportObjects["SumBed1"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            SumBed1.ObjectFormat.EnableSuppress = AdvancedPrint_Data.NoShowBedBes;

            // Example parses for Cust_Print[3]: "Italic Underline" gives Italic | Underline.
            // "Regular Bold" first sets Bold and then falls back to plain Regular. An empty string
            // gives Regular.
            fs_Style = FontStyle.Regular;
            if (AdvancedPrint_Data.Cust_Print[3].GhalamStyle.ToLower().IndexOf("bold") >= 0)
            {
                fs_Style = FontStyle.Bold;
            };
            if (AdvancedPrint_Data.Cust_Print[3].GhalamStyle.ToLower().IndexOf("regular") >= 0)
            {
                fs_Style = FontStyle.Regular;
            };
            if (AdvancedPrint_Data.Cust_Print[3].GhalamStyle.ToLower().IndexOf("italic") >= 0)
            {
                fs_Style = fs_Style | FontStyle.Italic;
            };
            if (AdvancedPrint_Data.Cust_Print[3].GhalamStyle.ToLower().IndexOf("strikeout") >= 0)
            {
                fs_Style = fs_Style | FontStyle.Strikeout;
            };
            if (AdvancedPrint_Data.Cust_Print[3].GhalamStyle.ToLower().IndexOf("underline") >= 0)
            {
                fs_Style = fs_Style | FontStyle.Underline;
            };

            // One Cust_Print[3] font and alignment is applied to all four debit objects:
            // brought-forward, row, end sum and page sum. This keeps the column aligned top to
            // bottom.
            myFont1 = new Font(AdvancedPrint_Data.Cust_Print[3].GhalamName, AdvancedPrint_Data.Cust_Print[3].GhalamSize, fs_Style);
            ManghoolBedFormul.ApplyFont(myFont1);
            Bed.ApplyFont(myFont1);
            SumBed2.ApplyFont(myFont1);
            SumBed1.ApplyFont(myFont1);
            switch (AdvancedPrint_Data.Cust_Print[3].JahateNamayesh)
            {
                case 1:
                    {
                        ManghoolBedFormul.ObjectFormat.HorizontalAlignment = Alignment.LeftAlign;
                        Bed.ObjectFormat.HorizontalAlignment = Alignment.LeftAlign;
                        SumBed2.ObjectFormat.HorizontalAlignment = Alignment.LeftAlign;
                        SumBed1.ObjectFormat.HorizontalAlignment = Alignment.LeftAlign;
                        break;
                    };
                case 2:
                    {
                        ManghoolBedFormul.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                        Bed.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                        SumBed2.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                        SumBed1.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                        break;
                    };
                case 3:
                    {
                        ManghoolBedFormul.ObjectFormat.HorizontalAlignment = Alignment.RightAlign;
                        Bed.ObjectFormat.HorizontalAlignment = Alignment.RightAlign;
                        SumBed2.ObjectFormat.HorizontalAlignment = Alignment.RightAlign;
                        SumBed1.ObjectFormat.HorizontalAlignment = Alignment.RightAlign;
                        break;
                    };

            }

            // The credit brought-forward object in the title uses the same NoShowBedBes flag as
            // the debit one, so both brought-forward amounts are hidden or shown together.
            CrystalDecisions.CrystalReports.Engine.FieldObject ManghoolBesFormul = SectionReportTitle_CrystalReport.ReportObjects["ManghoolBesFormul1"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            ManghoolBesFormul.ObjectFormat.EnableSuppress = AdvancedPrint_Data.NoShowBedBes;

            // Bes, the per-row credit field, keeps its designed visibility and only receives the
            // Cust_Print[4] styling below.
            CrystalDecisions.CrystalReports.Engine.FieldObject Bes = SectionReportRows_CrystalReport.ReportObjects["Bes"] as CrystalDecisions.CrystalReports.Engine.FieldObject;

            CrystalDecisions.CrystalReports.Engine.FieldObject SumBes2 = SectionReportEnd_CrystalReport.ReportObjects["SumBes2"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            SumBes2.ObjectFormat.EnableSuppress = AdvancedPrint_Data.NoShowBedBes;
            CrystalDecisions.CrystalReports.Engine.FieldObject SumBes1 = SectionBottomOfPage_CrystalReport.ReportObjects["SumBes1"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            SumBes1.ObjectFormat.EnableSuppress = AdvancedPrint_Data.NoShowBedBes;

            fs_Style = FontStyle.Regular;
            if (AdvancedPrint_Data.Cust_Print[4].GhalamStyle.ToLower().IndexOf("bold") >= 0)
            {
                fs_Style = FontStyle.Bold;
            };
            if (AdvancedPrint_Data.Cust_Print[4].GhalamStyle.ToLower().IndexOf("regular") >= 0)
            {
                fs_Style = FontStyle.Regular;
            };
            if (AdvancedPrint_Data.Cust_Print[4].GhalamStyle.ToLower().IndexOf("italic") >= 0)
            {
                fs_Style = fs_Style | FontStyle.Italic;
            };
            if (AdvancedPrint_Data.Cust_Print[4].GhalamStyle.ToLower().IndexOf("strikeout") >= 0)
            {
                fs_Style = fs_Style | FontStyle.Strikeout;
            };
            if (AdvancedPrint_Data.Cust_Print[4].GhalamStyle.ToLower().IndexOf("underline") >= 0)
            {
                fs_Style = fs_Style | FontStyle.Underline;
            };

            // Cust_Print[4] drives all four credit objects in the same way as the debit group.
            myFont1 = new Font(AdvancedPrint_Data.Cust_Print[4].GhalamName, AdvancedPrint_Data.Cust_Print[4].GhalamSize, fs_Style);
            ManghoolBesFormul.ApplyFont(myFont1);
            Bes.ApplyFont(myFont1);
            SumBes2.ApplyFont(myFont1);
            SumBes1.ApplyFont(myFont1);
            switch (AdvancedPrint_Data.Cust_Print[4].JahateNamayesh)
            {
                case 1:
                    {
                        ManghoolBesFormul.ObjectFormat.HorizontalAlignment = Alignment.LeftAlign;
                        Bes.ObjectFormat.HorizontalAlignment = Alignment.LeftAlign;
                        SumBes2.ObjectFormat.HorizontalAlignment = Alignment.LeftAlign;
                        SumBes1.ObjectFormat.HorizontalAlignment = Alignment.LeftAlign;
                        break;
                    };
                case 2:
                    {
                        ManghoolBesFormul.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                        Bes.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                        SumBes2.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                        SumBes1.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                        break;
                    };
                case 3:
                    {
                        ManghoolBesFormul.ObjectFormat.HorizontalAlignment = Alignment.RightAlign;
                        Bes.ObjectFormat.HorizontalAlignment = Alignment.RightAlign;
                        SumBes2.ObjectFormat.HorizontalAlignment = Alignment.RightAlign;
                        SumBes1.ObjectFormat.HorizontalAlignment = Alignment.RightAlign;
                        break;
                    };

            }

            // NoShowBedBes affects none of the four balance objects. With that flag set, the
            // brought-forward amounts and the debit and credit totals disappear, but the balance
            // column still prints in the title, the rows, the report end and the page bottom.
            CrystalDecisions.CrystalReports.Engine.FieldObject ManghoolMandeh = SectionReportTitle_CrystalReport.ReportObjects["ManghoolMandeh1"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            CrystalDecisions.CrystalReports.Engine.FieldObject mandehRow = SectionReportRows_CrystalReport.ReportObjects["mandehRow1"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            CrystalDecisions.CrystalReports.Engine.FieldObject MandehBottomOfPage2 = SectionReportEnd_CrystalReport.ReportObjects["MandehBottomOfPage2"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            CrystalDecisions.CrystalReports.Engine.FieldObject MandehBottomOfPage1 = SectionBottomOfPage_CrystalReport.ReportObjects["MandehBottomOfPage1"] as CrystalDecisions.CrystalReports.Engine.FieldObject;


            fs_Style = FontStyle.Regular;
            if (AdvancedPrint_Data.Cust_Print[5].GhalamStyle.ToLower().IndexOf("bold") >= 0)
            {
                fs_Style = FontStyle.Bold;
            };
            if (AdvancedPrint_Data.Cust_Print[5].GhalamStyle.ToLower().IndexOf("regular") >= 0)
            {
                fs_Style = FontStyle.Regular;
            };
            if (AdvancedPrint_Data.Cust_Print[5].GhalamStyle.ToLower().IndexOf("italic") >= 0)
            {
                fs_Style = fs_Style | FontStyle.Italic;
            };
            if (AdvancedPrint_Data.Cust_Print[5].GhalamStyle.ToLower().IndexOf("strikeout") >= 0)
            {
                fs_Style = fs_Style | FontStyle.Strikeout;
            };
            if (AdvancedPrint_Data.Cust_Print[5].GhalamStyle.ToLower().IndexOf("underline") >= 0)
            {
                fs_Style = fs_Style | FontStyle.Underline;
            };

            // Cust_Print[5] drives the running-balance objects: brought-forward balance, row
            // balance, end balance and bottom-of-page balance.
            myFont1 = new Font(AdvancedPrint_Data.Cust_Print[5].GhalamName, AdvancedPrint_Data.Cust_Print[5].GhalamSize, fs_Style);
            ManghoolMandeh.ApplyFont(myFont1);
            mandehRow.ApplyFont(myFont1);
            MandehBottomOfPage2.ApplyFont(myFont1);
            MandehBottomOfPage1.ApplyFont(myFont1);
            switch (AdvancedPrint_Data.Cust_Print[5].JahateNamayesh)
            {
                case 1:
                    {
                        ManghoolMandeh.ObjectFormat.HorizontalAlignment = Alignment.LeftAlign;
                        mandehRow.ObjectFormat.HorizontalAlignment = Alignment.LeftAlign;
                        MandehBottomOfPage2.ObjectFormat.HorizontalAlignment = Alignment.LeftAlign;
                        MandehBottomOfPage1.ObjectFormat.HorizontalAlignment = Alignment.LeftAlign;
                        break;
                    };
                case 2:
                    {
                        ManghoolMandeh.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                        mandehRow.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                        MandehBottomOfPage2.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                        MandehBottomOfPage1.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                        break;
                    };
                case 3:
                    {
                        ManghoolMandeh.ObjectFormat.HorizontalAlignment = Alignment.RightAlign;
                        mandehRow.ObjectFormat.HorizontalAlignment = Alignment.RightAlign;
                        MandehBottomOfPage2.ObjectFormat.HorizontalAlignment = Alignment.RightAlign;
                        MandehBottomOfPage1.ObjectFormat.HorizontalAlignment = Alignment.RightAlign;
                        break;
                    };

            }




            // The data set is bound before any parameter values are set on the report.
            rpt.SetDataSource(ds);
            // This parameter shares its name with the Sarbarg1 title object styled above. Its
            // value is the MyName software setting, the same text that button_Email_Click later
            // puts into the mail subject.
            rpt.SetParameterValue("Sarbarg1", m_SoftwareSettingDA.GetStringByName("MyName"));

            // First and last name are joined with a single space character. A null part becomes
            // empty, so only the space remains.
            rpt.SetParameterValue("CustomerName", myCustomer.FirstName + ' ' + myCustomer.LastName);
            // The remaining customer values go to the report exactly as CustomerData holds them,
            // with no trimming or default. If myCustomer is null, the line above already throws
            // NullReferenceException, after all formatting and the data binding have run.
            rpt.SetParameterValue("CustomerCode", myCustomer.CustomerCode);
            rpt.SetParameterValue("OfficeTel", myCustomer.OfficeTel);
            rpt.SetParameterValue("OfficeMobile", myCustomer.OfficeMobile);
            rpt.SetParameterValue("Address", myCustomer.Address);

            // Four of these values come straight from AdvancedPrint_Data, and UnitMali comes from
            // the print settings. Each string here must match a parameter declared in the report
            // file.
            rpt.SetParameterValue("ReportDate", AdvancedPrint_Data.ReportDate);
            rpt.SetParameterValue("SharhBaTozihat", AdvancedPrint_Data.SharhBaTozihat);
            rpt.SetParameterValue("ProgramSharh", AdvancedPrint_Data.ProgramSharh);
            rpt.SetParameterValue("UnitMali", m_InvoicePrintSettingDA.GetStringLowByName("UnitMali"));
            rpt.SetParameterValue("InvoiceDescription", AdvancedPrint_Data.InvoiceDescription);
            // With ManghoolZero set, both brought-forward amounts are zeroed before being passed
            // to the report. The caller's values are otherwise printed as given.
            if (AdvancedPrint_Data.ManghoolZero)
            {
                // Only the two values sent as parameters change here. The data set already bound
                // to the report is not touched by this zeroing.
                ManghoolBed = 0;
                MangoolBes = 0;
            }
               // The brought-forward amounts are decimals, a value type. Zeroing them above
               // therefore changes only what is sent here and never the caller's own variables.
               rpt.SetParameterValue("ManghoolBed", ManghoolBed);
               rpt.SetParameterValue("ManghoolBes", MangoolBes);
            // The end-of-report comment text is the EndCommentMoien software setting. Both
            // constructors set this parameter the same way.
            rpt.SetParameterValue("EndCommentOfMoienAshkhas", m_SoftwareSettingDA.GetStringByName("EndCommentMoien"));
            CrystalDecisions.CrystalReports.Engine.FieldObject EndCommentOfMoienAshkhas = SectionReportEnd_CrystalReport.ReportObjects["EndCommentOfMoienAshkhas"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            // Each Cust_Print entry sets three report parameters named FieldName + "FR", "FG" and
            // "FB", so the report must declare one such parameter per entry's FieldName. Alpha is
            // dropped. For example, code 0xFF336699 (-13408615) gives R 51, G 102, B 153.
            for (int i = 0; i < AdvancedPrint_Data.Cust_Print.Count; i++)
            {
                
                // Example: for a FieldName of "Abc" with GhalamForeColorCode -16777216 (opaque
                // black, 0xFF000000), the loop sets AbcFR, AbcFG and AbcFB all to 0. The loop runs
                // to Count, so any entries past index 5 also get colour parameters.
                rpt.SetParameterValue(AdvancedPrint_Data.Cust_Print[i].FieldName + "FR", Color.FromArgb(AdvancedPrint_Data.Cust_Print[i].GhalamForeColorCode).R);
                rpt.SetParameterValue(AdvancedPrint_Data.Cust_Print[i].FieldName + "FG", Color.FromArgb(AdvancedPrint_Data.Cust_Print[i].GhalamForeColorCode).G);
                rpt.SetParameterValue(AdvancedPrint_Data.Cust_Print[i].FieldName + "FB", Color.FromArgb(AdvancedPrint_Data.Cust_Print[i].GhalamForeColorCode).B);

            }
            // The viewer is attached only after all formatting and parameters are applied, and is
            // shown at 100% zoom.
            crystalReportViewer1.ReportSource = rpt;
            crystalReportViewer1.Zoom(100);
            // This clears only the constructor's own parameter. The caller's reference and the
            // report's bound data are not affected.
            ds = null;
        }

        /// <summary>
        /// Builds the grouped statement. It takes no customer and no brought-forward amounts, so
        /// the customer header parameters, InvoiceDescription and ManghoolBed/ManghoolBes are not
        /// set here. Formatting rules match the statement constructor.
        /// </summary>
        public MoienCustomerPreviewForm(Telbelor.WinUI.Forms.DataSet.MoienCustomerGrouped_DataSet ds, Telbelor.Model.PrintDATA.AdvancedPrintDATA AdvancedPrint_Data)
        {
            InitializeComponent();
            // As in the statement constructor, every data access object exists before any setting
            // is read. m_CommonDA is created here even though this form hides its email button.
            m_InvoicePrintSettingDA = new Telbelor.DA.InvoicePrintSettingDA();
            m_SarfaslDA = new Telbelor.DA.SarfaslDA();
            m_SoftwareSettingDA = new Telbelor.DA.SoftwareSettingDA();
            m_CommonDA = new Telbelor.DA.CommonDA();
               // Turns on the group tree, group tree button and close button in Load.
               _WithTree = true;
               // Email is hidden because button_Email_Click exports rpt and reads _customer, and
               // neither is set by this constructor.
               button_Email.Visible = false;
            // Only rpt1 is created. rpt stays null for the life of this form, so FormClosed skips
            // it and the email handler must not be reached.
            rpt1 = new MoienCustomerGrouped_CrystalReport();
            CrystalDecisions.CrystalReports.Engine.Section SectionReportTitle_CrystalReport = rpt1.ReportDefinition.Sections["Section2"];
            CrystalDecisions.CrystalReports.Engine.Section SectionReportRows_CrystalReport = rpt1.ReportDefinition.Sections["Section3"];
            CrystalDecisions.CrystalReports.Engine.Section SectionReportEnd_CrystalReport = rpt1.ReportDefinition.Sections["Section4"];
            CrystalDecisions.CrystalReports.Engine.Section SectionBottomOfPage_CrystalReport = rpt1.ReportDefinition.Sections["Section5"];
            // Same row height rule as the statement: stored value * 55 - 20.
            SectionReportRows_CrystalReport.Height = AdvancedPrint_Data.ReportRow_Height * 55 - 20;

            CrystalDecisions.CrystalReports.Engine.FieldObject Sarbarg;
            // This PrintDocument is used only to read the named printer's paper list and is never
            // printed. Its PrinterName is set on the next line, before the loop reads PaperSizes.
            System.Drawing.Printing.PrintDocument d_PrintDocument = new System.Drawing.Printing.PrintDocument();
            d_PrintDocument.PrinterSettings.PrinterName = AdvancedPrint_Data.MyPrinter;
            rpt1.PrintOptions.PrinterName = AdvancedPrint_Data.MyPrinter;
            // Same margin rule as the statement: fixed 275 twips on the left, and 275 plus the
            // setting on the right.
            PageMargins myPageMargins = new PageMargins();
            myPageMargins.topMargin = AdvancedPrint_Data.UpMargin * 55;
            myPageMargins.rightMargin = 275 + AdvancedPrint_Data.RigthMargin * 55;
            myPageMargins.leftMargin = 275;
            myPageMargins.bottomMargin = AdvancedPrint_Data.BottomMargin * 55;
            rpt1.PrintOptions.ApplyPageMargins(myPageMargins);
            // The matched paper's raw kind (RawKind) is cast straight to the Crystal paper size.
            // The first exact name match wins, and no match keeps the report's paper size.
            for (int i = 0; i < d_PrintDocument.PrinterSettings.PaperSizes.Count; i++)
            {
                int kind = 0;
                if (d_PrintDocument.PrinterSettings.PaperSizes[i].PaperName == AdvancedPrint_Data.PaperName)
                {
                    kind = Convert.ToInt32(
                             d_PrintDocument.PrinterSettings.PaperSizes[i].RawKind);
                    rpt1.PrintOptions.PaperSize = (PaperSize)kind;
                    break;
                }
            }

            // Paper source and orientation follow the statement rules: automatic tray, and
            // landscape only when IsLandScape is true.
            rpt1.PrintOptions.PaperSource = PaperSource.Auto;
            if (AdvancedPrint_Data.IsLandScape)
            {
                rpt1.PrintOptions.PaperOrientation = PaperOrientation.Landscape;
            }
            else
            {
                rpt1.PrintOptions.PaperOrientation = PaperOrientation.Portrait;
            }
            // The grouped report must also hold Sarbarg1 as a FieldObject in its Section2, or the
            // colour assignment on the next line throws NullReferenceException.
            Sarbarg = SectionReportTitle_CrystalReport.ReportObjects["Sarbarg1"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            Sarbarg.Color = Color.FromArgb(m_InvoicePrintSettingDA.GetIdByName("SarTitrOneColorCode"));
            // Same substring-based style parsing as the statement title, including "regular"
            // cancelling "bold".
            FontStyle fs_Style = FontStyle.Regular;
            if (m_InvoicePrintSettingDA.GetStringLowByName("SarTitrOneFontStyle").ToLower().IndexOf("bold") >= 0)
            {
                fs_Style = FontStyle.Bold;
            };
            if (m_InvoicePrintSettingDA.GetStringLowByName("SarTitrOneFontStyle").ToLower().IndexOf("regular") >= 0)
            {
                fs_Style = FontStyle.Regular;
            };
            if (m_InvoicePrintSettingDA.GetStringLowByName("SarTitrOneFontStyle").ToLower().IndexOf("italic") >= 0)
            {
                fs_Style = fs_Style | FontStyle.Italic;
            };
            if (m_InvoicePrintSettingDA.GetStringLowByName("SarTitrOneFontStyle").ToLower().IndexOf("strikeout") >= 0)
            {
                fs_Style = fs_Style | FontStyle.Strikeout;
            };
            if (m_InvoicePrintSettingDA.GetStringLowByName("SarTitrOneFontStyle").ToLower().IndexOf("underline") >= 0)
            {
                fs_Style = fs_Style | FontStyle.Underline;
            };
            Font myFont = new Font(m_InvoicePrintSettingDA.GetStringLowByName("SarTitrOneFontName"), m_InvoicePrintSettingDA.GetFloatByName("SarTitrOneFontSize"), fs_Style);
            Sarbarg.ApplyFont(myFont);
            // Title height is ReportTitle_Height * 55 with no offset. For example, 6 gives 330.
            Sarbarg.Height = AdvancedPrint_Data.ReportTitle_Height * 55;

            CrystalDecisions.CrystalReports.Engine.TextObject Text_Hesab3 = SectionReportTitle_CrystalReport.ReportObjects["Text_Hesab"] as CrystalDecisions.CrystalReports.Engine.TextObject;
            // Both report versions show the same TitleOfCustomer caption from the print settings,
            // replacing the designed text.
            Text_Hesab3.Text = m_InvoicePrintSettingDA.GetStringLowByName("TitleOfCustomer");
            // Each column block below uses the same Cust_Print index mapping as the statement: 0
            // for SanadId and SanadNumber, 1 for SanadDate, 2 for Sharh, and 3, 4 and 5 for the
            // debit, credit and balance groups. The grouped report therefore also needs at least
            // six entries, and its object names must match the statement's.
            CrystalDecisions.CrystalReports.Engine.FieldObject SanadId = SectionReportRows_CrystalReport.ReportObjects["SanadId"] as CrystalDecisions.CrystalReports.Engine.FieldObject;

            // Starting again from Regular keeps the title's style flags out of this column's font.
            fs_Style = FontStyle.Regular;
            if (AdvancedPrint_Data.Cust_Print[0].GhalamStyle.ToLower().IndexOf("bold") >= 0)
            {
                fs_Style = FontStyle.Bold;
            };
            if (AdvancedPrint_Data.Cust_Print[0].GhalamStyle.ToLower().IndexOf("regular") >= 0)
            {
                fs_Style = FontStyle.Regular;
            };
            if (AdvancedPrint_Data.Cust_Print[0].GhalamStyle.ToLower().IndexOf("italic") >= 0)
            {
                fs_Style = fs_Style | FontStyle.Italic;
            };
            if (AdvancedPrint_Data.Cust_Print[0].GhalamStyle.ToLower().IndexOf("strikeout") >= 0)
            {
                fs_Style = fs_Style | FontStyle.Strikeout;
            };
            if (AdvancedPrint_Data.Cust_Print[0].GhalamStyle.ToLower().IndexOf("underline") >= 0)
            {
                fs_Style = fs_Style | FontStyle.Underline;
            };
            Font myFont1 = new Font(AdvancedPrint_Data.Cust_Print[0].GhalamName, AdvancedPrint_Data.Cust_Print[0].GhalamSize, fs_Style);



            SanadId.ApplyFont(myFont1);
            switch (AdvancedPrint_Data.Cust_Print[0].JahateNamayesh)
            {
                case 1:
                    {
                        SanadId.ObjectFormat.HorizontalAlignment = Alignment.LeftAlign;
                        break;
                    };
                case 2:
                    {
                        SanadId.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                        break;
                    };
                case 3:
                    {
                        SanadId.ObjectFormat.HorizontalAlignment = Alignment.RightAlign;
                        break;
                    };

            }
            // SanadId and SanadNumber are mutually exclusive on ShowSanadId, as in the statement.
            SanadId.ObjectFormat.EnableSuppress = !AdvancedPrint_Data.ShowSanadId;
            CrystalDecisions.CrystalReports.Engine.TextObject SanadId1 = SectionReportTitle_CrystalReport.ReportObjects["SanadId1"] as CrystalDecisions.CrystalReports.Engine.TextObject;
            SanadId1.ObjectFormat.EnableSuppress = !AdvancedPrint_Data.ShowSanadId;

            CrystalDecisions.CrystalReports.Engine.FieldObject SanadNumber = SectionReportRows_CrystalReport.ReportObjects["SanadNumber"] as CrystalDecisions.CrystalReports.Engine.FieldObject;

            fs_Style = FontStyle.Regular;
            if (AdvancedPrint_Data.Cust_Print[0].GhalamStyle.ToLower().IndexOf("bold") >= 0)
            {
                fs_Style = FontStyle.Bold;
            };
            if (AdvancedPrint_Data.Cust_Print[0].GhalamStyle.ToLower().IndexOf("regular") >= 0)
            {
                fs_Style = FontStyle.Regular;
            };
            if (AdvancedPrint_Data.Cust_Print[0].GhalamStyle.ToLower().IndexOf("italic") >= 0)
            {
                fs_Style = fs_Style | FontStyle.Italic;
            };
            if (AdvancedPrint_Data.Cust_Print[0].GhalamStyle.ToLower().IndexOf("strikeout") >= 0)
            {
                fs_Style = fs_Style | FontStyle.Strikeout;
            };
            if (AdvancedPrint_Data.Cust_Print[0].GhalamStyle.ToLower().IndexOf("underline") >= 0)
            {
                fs_Style = fs_Style | FontStyle.Underline;
            };

            myFont1 = new Font(AdvancedPrint_Data.Cust_Print[0].GhalamName, AdvancedPrint_Data.Cust_Print[0].GhalamSize, fs_Style);
            SanadNumber.ApplyFont(myFont1);
            switch (AdvancedPrint_Data.Cust_Print[0].JahateNamayesh)
            {
                case 1:
                    {
                        SanadNumber.ObjectFormat.HorizontalAlignment = Alignment.LeftAlign;
                        break;
                    };
                case 2:
                    {
                        SanadNumber.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                        break;
                    };
                case 3:
                    {
                        SanadNumber.ObjectFormat.HorizontalAlignment = Alignment.RightAlign;
                        break;
                    };

            }
            // With ShowSanadId false, SanadNumber and SanadNumber1 print and SanadId with its
            // header is hidden. With true it is the other way round, exactly as in the statement.
            SanadNumber.ObjectFormat.EnableSuppress = AdvancedPrint_Data.ShowSanadId;
            CrystalDecisions.CrystalReports.Engine.TextObject SanadNumber1 = SectionReportTitle_CrystalReport.ReportObjects["SanadNumber1"] as CrystalDecisions.CrystalReports.Engine.TextObject;
            SanadNumber1.ObjectFormat.EnableSuppress = AdvancedPrint_Data.ShowSanadId;



            // The grouped report's date column is styled from Cust_Print[1] and keeps its designed
            // visibility.
            CrystalDecisions.CrystalReports.Engine.FieldObject SanadDate = SectionReportRows_CrystalReport.ReportObjects["SanadDate"] as CrystalDecisions.CrystalReports.Engine.FieldObject;

            fs_Style = FontStyle.Regular;
            if (AdvancedPrint_Data.Cust_Print[1].GhalamStyle.ToLower().IndexOf("bold") >= 0)
            {
                fs_Style = FontStyle.Bold;
            };
            if (AdvancedPrint_Data.Cust_Print[1].GhalamStyle.ToLower().IndexOf("regular") >= 0)
            {
                fs_Style = FontStyle.Regular;
            };
            if (AdvancedPrint_Data.Cust_Print[1].GhalamStyle.ToLower().IndexOf("italic") >= 0)
            {
                fs_Style = fs_Style | FontStyle.Italic;
            };
            if (AdvancedPrint_Data.Cust_Print[1].GhalamStyle.ToLower().IndexOf("strikeout") >= 0)
            {
                fs_Style = fs_Style | FontStyle.Strikeout;
            };
            if (AdvancedPrint_Data.Cust_Print[1].GhalamStyle.ToLower().IndexOf("underline") >= 0)
            {
                fs_Style = fs_Style | FontStyle.Underline;
            };

            myFont1 = new Font(AdvancedPrint_Data.Cust_Print[1].GhalamName, AdvancedPrint_Data.Cust_Print[1].GhalamSize, fs_Style);
            SanadDate.ApplyFont(myFont1);
            switch (AdvancedPrint_Data.Cust_Print[1].JahateNamayesh)
            {
                case 1:
                    {
                        SanadDate.ObjectFormat.HorizontalAlignment = Alignment.LeftAlign;
                        break;
                    };
                case 2:
                    {
                        SanadDate.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                        break;
                    };
                case 3:
                    {
                        SanadDate.ObjectFormat.HorizontalAlignment = Alignment.RightAlign;
                        break;
                    };

            }

            CrystalDecisions.CrystalReports.Engine.FieldObject Sharh = SectionReportRows_CrystalReport.ReportObjects["Sharh"] as CrystalDecisions.CrystalReports.Engine.FieldObject;


            fs_Style = FontStyle.Regular;
            if (AdvancedPrint_Data.Cust_Print[2].GhalamStyle.ToLower().IndexOf("bold") >= 0)
            {
                fs_Style = FontStyle.Bold;
            };
            if (AdvancedPrint_Data.Cust_Print[2].GhalamStyle.ToLower().IndexOf("regular") >= 0)
            {
                fs_Style = FontStyle.Regular;
            };
            if (AdvancedPrint_Data.Cust_Print[2].GhalamStyle.ToLower().IndexOf("italic") >= 0)
            {
                fs_Style = fs_Style | FontStyle.Italic;
            };
            if (AdvancedPrint_Data.Cust_Print[2].GhalamStyle.ToLower().IndexOf("strikeout") >= 0)
            {
                fs_Style = fs_Style | FontStyle.Strikeout;
            };
            if (AdvancedPrint_Data.Cust_Print[2].GhalamStyle.ToLower().IndexOf("underline") >= 0)
            {
                fs_Style = fs_Style | FontStyle.Underline;
            };

            myFont1 = new Font(AdvancedPrint_Data.Cust_Print[2].GhalamName, AdvancedPrint_Data.Cust_Print[2].GhalamSize, fs_Style);
            Sharh.ApplyFont(myFont1);
            switch (AdvancedPrint_Data.Cust_Print[2].JahateNamayesh)
            {
                case 1:
                    {
                        Sharh.ObjectFormat.HorizontalAlignment = Alignment.LeftAlign;
                        break;
                    };
                case 2:
                    {
                        Sharh.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                        break;
                    };
                case 3:
                    {
                        Sharh.ObjectFormat.HorizontalAlignment = Alignment.RightAlign;
                        break;
                    };

            }


            CrystalDecisions.CrystalReports.Engine.FieldObject ManghoolBedFormul = SectionReportTitle_CrystalReport.ReportObjects["ManghoolBedFormul1"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            // NoShowBedBes suppresses the brought-forward and sum fields, but not the row amounts.
            ManghoolBedFormul.ObjectFormat.EnableSuppress = AdvancedPrint_Data.NoShowBedBes;

            CrystalDecisions.CrystalReports.Engine.FieldObject Bed = SectionReportRows_CrystalReport.ReportObjects["Bed"] as CrystalDecisions.CrystalReports.Engine.FieldObject;

            CrystalDecisions.CrystalReports.Engine.FieldObject SumBed2 = SectionReportEnd_CrystalReport.ReportObjects["SumBed2"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            SumBed2.ObjectFormat.EnableSuppress = AdvancedPrint_Data.NoShowBedBes;
            CrystalDecisions.CrystalReports.Engine.FieldObject SumBed1 = SectionBottomOfPage_CrystalReport.ReportObjects["SumBed1"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            SumBed1.ObjectFormat.EnableSuppress = AdvancedPrint_Data.NoShowBedBes;

            fs_Style = FontStyle.Regular;
            if (AdvancedPrint_Data.Cust_Print[3].GhalamStyle.ToLower().IndexOf("bold") >= 0)
            {
                fs_Style = FontStyle.Bold;
            };
            if (AdvancedPrint_Data.Cust_Print[3].GhalamStyle.ToLower().IndexOf("regular") >= 0)
            {
                fs_Style = FontStyle.Regular;
            };
            if (AdvancedPrint_Data.Cust_Print[3].GhalamStyle.ToLower().IndexOf("italic") >= 0)
            {
                fs_Style = fs_Style | FontStyle.Italic;
            };
            if (AdvancedPrint_Data.Cust_Print[3].GhalamStyle.ToLower().IndexOf("strikeout") >= 0)
            {
                fs_Style = fs_Style | FontStyle.Strikeout;
            };
            if (AdvancedPrint_Data.Cust_Print[3].GhalamStyle.ToLower().IndexOf("underline") >= 0)
            {
                fs_Style = fs_Style | FontStyle.Underline;
            };

            // The debit font from Cust_Print[3] goes to all four debit objects, as in the
            // statement, so the brought-forward, row, end and page values always share face, size,
            // style and alignment.
            myFont1 = new Font(AdvancedPrint_Data.Cust_Print[3].GhalamName, AdvancedPrint_Data.Cust_Print[3].GhalamSize, fs_Style);
            ManghoolBedFormul.ApplyFont(myFont1);
            Bed.ApplyFont(myFont1);
            SumBed2.ApplyFont(myFont1);
            SumBed1.ApplyFont(myFont1);
            switch (AdvancedPrint_Data.Cust_Print[3].JahateNamayesh)
            {
                case 1:
                    {
                        ManghoolBedFormul.ObjectFormat.HorizontalAlignment = Alignment.LeftAlign;
                        Bed.ObjectFormat.HorizontalAlignment = Alignment.LeftAlign;
                        SumBed2.ObjectFormat.HorizontalAlignment = Alignment.LeftAlign;
                        SumBed1.ObjectFormat.HorizontalAlignment = Alignment.LeftAlign;
                        break;
                    };
                case 2:
                    {
                        ManghoolBedFormul.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                        Bed.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                        SumBed2.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                        SumBed1.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                        break;
                    };
                case 3:
                    {
                        ManghoolBedFormul.ObjectFormat.HorizontalAlignment = Alignment.RightAlign;
                        Bed.ObjectFormat.HorizontalAlignment = Alignment.RightAlign;
                        SumBed2.ObjectFormat.HorizontalAlignment = Alignment.RightAlign;
                        SumBed1.ObjectFormat.HorizontalAlignment = Alignment.RightAlign;
                        break;
                    };

            }

            CrystalDecisions.CrystalReports.Engine.FieldObject ManghoolBesFormul = SectionReportTitle_CrystalReport.ReportObjects["ManghoolBesFormul1"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            ManghoolBesFormul.ObjectFormat.EnableSuppress = AdvancedPrint_Data.NoShowBedBes;

            CrystalDecisions.CrystalReports.Engine.FieldObject Bes = SectionReportRows_CrystalReport.ReportObjects["Bes"] as CrystalDecisions.CrystalReports.Engine.FieldObject;

            CrystalDecisions.CrystalReports.Engine.FieldObject SumBes2 = SectionReportEnd_CrystalReport.ReportObjects["SumBes2"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            SumBes2.ObjectFormat.EnableSuppress = AdvancedPrint_Data.NoShowBedBes;
            CrystalDecisions.CrystalReports.Engine.FieldObject SumBes1 = SectionBottomOfPage_CrystalReport.ReportObjects["SumBes1"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            SumBes1.ObjectFormat.EnableSuppress = AdvancedPrint_Data.NoShowBedBes;

            fs_Style = FontStyle.Regular;
            if (AdvancedPrint_Data.Cust_Print[4].GhalamStyle.ToLower().IndexOf("bold") >= 0)
            {
                fs_Style = FontStyle.Bold;
            };
            if (AdvancedPrint_Data.Cust_Print[4].GhalamStyle.ToLower().IndexOf("regular") >= 0)
            {
                fs_Style = FontStyle.Regular;
            };
            if (AdvancedPrint_Data.Cust_Print[4].GhalamStyle.ToLower().IndexOf("italic") >= 0)
            {
                fs_Style = fs_Style | FontStyle.Italic;
            };
            if (AdvancedPrint_Data.Cust_Print[4].GhalamStyle.ToLower().IndexOf("strikeout") >= 0)
            {
                fs_Style = fs_Style | FontStyle.Strikeout;
            };
            if (AdvancedPrint_Data.Cust_Print[4].GhalamStyle.ToLower().IndexOf("underline") >= 0)
            {
                fs_Style = fs_Style | FontStyle.Underline;
            };

            myFont1 = new Font(AdvancedPrint_Data.Cust_Print[4].GhalamName, AdvancedPrint_Data.Cust_Print[4].GhalamSize, fs_Style);
            ManghoolBesFormul.ApplyFont(myFont1);
            Bes.ApplyFont(myFont1);
            SumBes2.ApplyFont(myFont1);
            SumBes1.ApplyFont(myFont1);
            switch (AdvancedPrint_Data.Cust_Print[4].JahateNamayesh)
            {
                case 1:
                    {
                        ManghoolBesFormul.ObjectFormat.HorizontalAlignment = Alignment.LeftAlign;
                        Bes.ObjectFormat.HorizontalAlignment = Alignment.LeftAlign;
                        SumBes2.ObjectFormat.HorizontalAlignment = Alignment.LeftAlign;
                        SumBes1.ObjectFormat.HorizontalAlignment = Alignment.LeftAlign;
                        break;
                    };
                case 2:
                    {
                        ManghoolBesFormul.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                        Bes.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                        SumBes2.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                        SumBes1.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                        break;
                    };
                case 3:
                    {
                        ManghoolBesFormul.ObjectFormat.HorizontalAlignment = Alignment.RightAlign;
                        Bes.ObjectFormat.HorizontalAlignment = Alignment.RightAlign;
                        SumBes2.ObjectFormat.HorizontalAlignment = Alignment.RightAlign;
                        SumBes1.ObjectFormat.HorizontalAlignment = Alignment.RightAlign;
                        break;
                    };

            }

            // The grouped report must contain ManghoolMandeh1, mandehRow1, MandehBottomOfPage2 and
            // MandehBottomOfPage1 under these exact names in the sections used here. As in the
            // statement, NoShowBedBes leaves them visible.
            CrystalDecisions.CrystalReports.Engine.FieldObject ManghoolMandeh = SectionReportTitle_CrystalReport.ReportObjects["ManghoolMandeh1"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            CrystalDecisions.CrystalReports.Engine.FieldObject mandehRow = SectionReportRows_CrystalReport.ReportObjects["mandehRow1"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            CrystalDecisions.CrystalReports.Engine.FieldObject MandehBottomOfPage2 = SectionReportEnd_CrystalReport.ReportObjects["MandehBottomOfPage2"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            CrystalDecisions.CrystalReports.Engine.FieldObject MandehBottomOfPage1 = SectionBottomOfPage_CrystalReport.ReportObjects["MandehBottomOfPage1"] as CrystalDecisions.CrystalReports.Engine.FieldObject;


            fs_Style = FontStyle.Regular;
            if (AdvancedPrint_Data.Cust_Print[5].GhalamStyle.ToLower().IndexOf("bold") >= 0)
            {
                fs_Style = FontStyle.Bold;
            };
            if (AdvancedPrint_Data.Cust_Print[5].GhalamStyle.ToLower().IndexOf("regular") >= 0)
            {
                fs_Style = FontStyle.Regular;
            };
            if (AdvancedPrint_Data.Cust_Print[5].GhalamStyle.ToLower().IndexOf("italic") >= 0)
            {
                fs_Style = fs_Style | FontStyle.Italic;
            };
            if (AdvancedPrint_Data.Cust_Print[5].GhalamStyle.ToLower().IndexOf("strikeout") >= 0)
            {
                fs_Style = fs_Style | FontStyle.Strikeout;
            };
            if (AdvancedPrint_Data.Cust_Print[5].GhalamStyle.ToLower().IndexOf("underline") >= 0)
            {
                fs_Style = fs_Style | FontStyle.Underline;
            };

            myFont1 = new Font(AdvancedPrint_Data.Cust_Print[5].GhalamName, AdvancedPrint_Data.Cust_Print[5].GhalamSize, fs_Style);
            ManghoolMandeh.ApplyFont(myFont1);
            mandehRow.ApplyFont(myFont1);
            MandehBottomOfPage2.ApplyFont(myFont1);
            MandehBottomOfPage1.ApplyFont(myFont1);
            switch (AdvancedPrint_Data.Cust_Print[5].JahateNamayesh)
            {
                case 1:
                    {
                        ManghoolMandeh.ObjectFormat.HorizontalAlignment = Alignment.LeftAlign;
                        mandehRow.ObjectFormat.HorizontalAlignment = Alignment.LeftAlign;
                        MandehBottomOfPage2.ObjectFormat.HorizontalAlignment = Alignment.LeftAlign;
                        MandehBottomOfPage1.ObjectFormat.HorizontalAlignment = Alignment.LeftAlign;
                        break;
                    };
                case 2:
                    {
                        ManghoolMandeh.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                        mandehRow.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                        MandehBottomOfPage2.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                        MandehBottomOfPage1.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                        break;
                    };
                case 3:
                    {
                        ManghoolMandeh.ObjectFormat.HorizontalAlignment = Alignment.RightAlign;
                        mandehRow.ObjectFormat.HorizontalAlignment = Alignment.RightAlign;
                        MandehBottomOfPage2.ObjectFormat.HorizontalAlignment = Alignment.RightAlign;
                        MandehBottomOfPage1.ObjectFormat.HorizontalAlignment = Alignment.RightAlign;
                        break;
                    };

            }




            // Binds the grouped data set before parameters are set, in the same order as the
            // statement constructor.
            rpt1.SetDataSource(ds);
            // The Sarbarg1 title parameter comes from the MyName software setting in both
            // versions.
            rpt1.SetParameterValue("Sarbarg1", m_SoftwareSettingDA.GetStringByName("MyName"));

           
            rpt1.SetParameterValue("ReportDate", AdvancedPrint_Data.ReportDate);
            rpt1.SetParameterValue("SharhBaTozihat", AdvancedPrint_Data.SharhBaTozihat);
            rpt1.SetParameterValue("ProgramSharh", AdvancedPrint_Data.ProgramSharh);
            // UnitMali is read from the print settings each time a report is built, so a changed
            // setting shows up on the next preview form that is created.
            rpt1.SetParameterValue("UnitMali", m_InvoicePrintSettingDA.GetStringLowByName("UnitMali"));
           
            rpt1.SetParameterValue("EndCommentOfMoienAshkhas", m_SoftwareSettingDA.GetStringByName("EndCommentMoien"));
            CrystalDecisions.CrystalReports.Engine.FieldObject EndCommentOfMoienAshkhas = SectionReportEnd_CrystalReport.ReportObjects["EndCommentOfMoienAshkhas"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            // Sets the per-field FR, FG and FB colour parameters. The report must declare them for
            // every FieldName.
            for (int i = 0; i < AdvancedPrint_Data.Cust_Print.Count; i++)
            {

                rpt1.SetParameterValue(AdvancedPrint_Data.Cust_Print[i].FieldName + "FR", Color.FromArgb(AdvancedPrint_Data.Cust_Print[i].GhalamForeColorCode).R);
                rpt1.SetParameterValue(AdvancedPrint_Data.Cust_Print[i].FieldName + "FG", Color.FromArgb(AdvancedPrint_Data.Cust_Print[i].GhalamForeColorCode).G);
                rpt1.SetParameterValue(AdvancedPrint_Data.Cust_Print[i].FieldName + "FB", Color.FromArgb(AdvancedPrint_Data.Cust_Print[i].GhalamForeColorCode).B);

            }
            // The viewer gets rpt1 only after formatting, data binding and every parameter above
            // are in place.
            crystalReportViewer1.ReportSource = rpt1;
            crystalReportViewer1.Zoom(100);
            ds = null;
        }
        /// <summary>
        /// Runs after the constructor, so it can only hide buttons already set visible. It never
        /// re-shows the email button hidden by the grouped constructor.
        /// </summary>
        private void MoienCustomerPreviewForm_Load(object sender, EventArgs e)
        {
            // For the statement form these three flags are false, so the viewer shows no group
            // tree, no tree button and no close button. The grouped form turns all three on.
            crystalReportViewer1.ShowCloseButton = _WithTree;
            crystalReportViewer1.ShowGroupTreeButton = _WithTree;
            // Refresh, the background edge and the status bar are switched off whichever
            // constructor built the form.
            crystalReportViewer1.ShowRefreshButton = false;
            crystalReportViewer1.DisplayBackgroundEdge = false;
            crystalReportViewer1.DisplayGroupTree = _WithTree;
            crystalReportViewer1.DisplayStatusBar = false;
            // These override the designer's FixedSingle border. Dock is set to Fill again.
            crystalReportViewer1.BorderStyle=BorderStyle.Fixed3D;
            crystalReportViewer1.Dock=DockStyle.Fill;
            // The window caption is a fixed literal with trailing spaces, and it replaces any text
            // given to the form earlier.
            this.Text = "صورت وضعیت  ";
            // For TAG_CODE 10, 11, 12, 21 and 22, the email button is hidden. Any other code
            // leaves its visibility as the constructor left it.
            switch (HomePage.TAG_CODE)
            {
                case "10":
                case "11":
                case "12":
                    {
                        button_Email.Visible = false;
                        break;
                    }
                case "21":
                case "22":
                    {
                        button_Email.Visible = false;
                        break;
                    }
            }
            // The same codes also remove the viewer's export button. For other codes it keeps the
            // viewer default.
            switch (HomePage.TAG_CODE)
            {
                case "10":
                case "11":
                case "12":
                    {
                        crystalReportViewer1.ShowExportButton = false;
                        break;
                    }
                case "21":
                case "22":
                    {
                        crystalReportViewer1.ShowExportButton = false;
                        break;
                    }
            }
        }

     


        /// <summary>
        /// Only shows a fixed message. Unlike button_Email_Click, it exports nothing and needs
        /// neither a report nor a customer.
        /// </summary>
        private void EmailBTN_Click(object sender, EventArgs e)
        {
            MessageBox.Show("ارسال ایمیل");
        }

        private void crystalReportViewer1_Paint(object sender, PaintEventArgs e)
        {

        }
        /// <summary>
        /// Exports the per-customer report to a PDF and opens the email form with the customer's
        /// address, a subject built from the MyName setting, and the file name. Any exception is
        /// caught and its full text is shown in a message box.
        /// </summary>
        private void button_Email_Click(object sender, EventArgs e)
        {
            // Every step runs inside this try: building the file name, the export and the modal
            // email dialog. A failure at any of them, including inside EmailMessageForm, ends in
            // the message box below instead of leaving the handler.
            try
            {


                // Random.Next(1, 1000) returns 1 to 999, because the upper bound is exclusive.
                Random r = new Random();
                int myRndVal;
                myRndVal = r.Next(1, 1000);
                // The converted date string is expected in yyyy/MM/dd form, and characters 0–3,
                // 5–6 and 8–9 are read. A shorter string makes Substring throw, which is caught
                // below.
                String MyShamsi = m_CommonDA.MiladiToShamsi(System.DateTime.Now);
                String h = System.DateTime.Now.Hour.ToString();
                if (h.Length == 1)
                {
                    h = "0" + h;
                }
                String mi = System.DateTime.Now.Minute.ToString();
                if (mi.Length == 1)
                {
                    mi = "0" + mi;
                }
                String s = System.DateTime.Now.Second.ToString();
                if (s.Length == 1)
                {
                    s = "0" + s;
                }

                // The name is the eight date digits, an underscore, the random number and ".pdf",
                // as in yyyyMMdd_417.pdf.
                String myFileName = MyShamsi.Substring(0, 4) + MyShamsi.Substring(5, 2) + MyShamsi.Substring(8, 2);
                // The random part is not zero-padded, so it has one to three digits. For example,
                // myRndVal 7 gives yyyyMMdd_7.pdf.
                String myFileName1 = myFileName + "_" + myRndVal.ToString() + ".pdf";
                ExportOptions CrystalReportExportOptions = new ExportOptions();
                DiskFileDestinationOptions CrystalReportDiskFileDestinationOptions = new DiskFileDestinationOptions();
                // The PDF format options are left at their defaults. Only the destination, the
                // format type and the two option objects are filled in before the export.
                PdfRtfWordFormatOptions CrystalReportFormatTypeOptions = new PdfRtfWordFormatOptions();

                // The file name is relative, so the PDF is written to the process's current
                // directory. The same relative name is passed to the email form.
                CrystalReportDiskFileDestinationOptions.DiskFileName = myFileName1;
                // DiskFile is the destination type described by the DiskFileDestinationOptions
                // object assigned below.
                CrystalReportExportOptions.ExportDestinationType = CrystalDecisions.Shared.ExportDestinationType.DiskFile;

                CrystalReportExportOptions.ExportFormatType = CrystalDecisions.Shared.ExportFormatType.PortableDocFormat;
                CrystalReportExportOptions.DestinationOptions = CrystalReportDiskFileDestinationOptions;
                CrystalReportExportOptions.FormatOptions = CrystalReportFormatTypeOptions;

                // Exports rpt directly, not the viewer's current view, so it only works with the
                // statement constructor.
                rpt.Export(CrystalReportExportOptions);
                // The recipient is the customer's stored Email, and the subject is a fixed literal
                // followed by the MyName setting. The third argument is the same relative PDF name
                // just written by the export.
                EmailMessageForm MyEmailMessageForm = new EmailMessageForm(_customer.Email, " صورت وضعیت از طرف " + m_SoftwareSettingDA.GetStringByName("MyName"), myFileName1);
                // ShowDialog blocks this handler until the email form is closed.
                MyEmailMessageForm.ShowDialog();
            }
            catch (Exception errA)
            {
                // Exception.ToString includes the exception type, message and stack trace, so the
                // user sees the full technical text rather than a short message.
                MessageBox.Show(errA.ToString());
            }
        }



      

        /// <summary>
        /// Disposes the viewer first, then closes and disposes whichever report was built. The null
        /// checks are needed because each constructor creates only one of rpt and rpt1.
        /// </summary>
        private void MoienCustomerPreviewForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The viewer, whose ReportSource is rpt or rpt1, is disposed before either report is
            // closed.
            crystalReportViewer1.Dispose();
            // Each branch runs only for the report its constructor built. After the parameterless
            // constructor both fields are null, and only the viewer is disposed.
            if (rpt != null)
            {
                rpt.Close();
                rpt.Dispose();
            }
            if (rpt1 != null)
            {
                rpt1.Close();
                rpt1.Dispose();
            }
            // Forces a full collection and waits for pending finalizers, so the released report
            // objects are finalized before the form finishes closing.
            GC.Collect();
            GC.WaitForPendingFinalizers();
        }


     
    }
}
