/*
 * Turns saved print settings and a prepared data set into a formatted Crystal report, then shows
 * it in an embedded viewer. All the work happens in the constructor: a data constructor picks a
 * layout class by UseA4, sizes sections, sets printer, margins, paper and orientation, restyles
 * named report objects, binds the data set and sets parameters, and only then assigns the viewer's
 * ReportSource. The _Load method later trims the viewer toolbar using _WithTree and
 * HomePage.TAG_CODE. The e-mail click exports the shown ungrouped report to a PDF using _UseA4 and
 * _customer, and the FormClosed handler disposes the viewer and whichever report field was filled.
 * The report fields, _customer, _UseA4, _WithTree and the data-access objects are the only state
 * these members share.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Reflection;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using Telbelor.DA;
using Telbelor.Model.PrintDATA;
using Telbelor.WinUI.Forms.ReportsForm;

namespace Telbelor.WinUI.Forms.CrystalForm
{
    public partial class MoienCustomerWithProductPreviewForm : BasePrintPreviewForm
    {
        /// <summary>
        /// This form previews a customer statement with products. Each data constructor builds
        /// exactly one of four Crystal layouts (ungrouped or grouped, each in an A4 and a Landscape
        /// class), styles its objects from the saved print settings, and hands it to
        /// crystalReportViewer1. The four branches repeat the same steps with small differences, so
        /// a change to one usually belongs in all four.
        /// </summary>
        private InvoicePrintSettingDA m_InvoicePrintSettingDA;
        /// <summary>
        /// Both data constructors create this object. It supplies the MyName and EndCommentMoien
        /// strings for report parameters, and the e-mail handler reads MyName again to build the
        /// message subject. The parameterless constructor never assigns it, so after that
        /// constructor it is null.
        /// </summary>
        private SoftwareSettingDA m_SoftwareSettingDA;
        private SarfaslDA m_SarfaslDA;
        /// <summary>
        /// Within this form, only the e-mail handler reads this object. It asks for the current
        /// date as a Shamsi string, and that string becomes the prefix of the exported PDF's file
        /// name. Both data constructors create it, including the grouped one, whose e-mail button
        /// is hidden.
        /// </summary>
        private CommonDA m_CommonDA;
        /// <summary>
        /// rpt and rpt1 hold the ungrouped layouts, and rpt2 and rpt3 hold the grouped ones. At
        /// most one of the four is non-null on any form.
        /// </summary>
        private MoienCustomerWithProductUseA4_CrystalReport rpt;
        private MoienCustomerWithProductUseA4Landscape_CrystalReport rpt1;
        /// <summary>
        /// The grouped constructor fills rpt2 in its UseA4 branch and rpt3 in its other branch. The
        /// e-mail handler never reads either field, and FormClosed only closes them.
        /// </summary>
        private MoienCustomerWithProductUseA4Grouped_CrystalReport rpt2;
        private MoienCustomerWithProductUseA4LandscapeGrouped_CrystalReport rpt3;
        /// <summary>
        /// _customer is set only by the ungrouped constructor. The e-mail handler reads it for the
        /// recipient address.
        /// </summary>
        private CustomerData _customer;
        /// <summary>
        /// _UseA4 records which layout class was built, so the e-mail handler exports the same
        /// report the viewer shows.
        /// </summary>
        private bool _UseA4;
        /// <summary>
        /// _WithTree stays false unless the grouped constructor runs. Load reads it to decide
        /// whether the group tree and its buttons appear.
        /// </summary>
        private bool _WithTree;

        /// <summary>
        /// This constructor builds the controls only. No report, customer or data-access object is
        /// created, so every report field stays null, FormClosed disposes only the viewer, and
        /// _WithTree stays false.
        /// </summary>
        public MoienCustomerWithProductPreviewForm()
        {
            // After this call only the designer-built controls exist. The viewer has no
            // ReportSource, _UseA4 keeps its default false, and every data-access field stays
            // null.
            InitializeComponent();
        }

        /// <summary>
        /// Builds the ungrouped statement for one customer. ds supplies the rows,
        /// AdvancedPrint_Data the layout, fonts and flags, ManghoolBed and MangoolBes the
        /// carried-over amounts, myCustomer the header parameters and the e-mail recipient, UseA4
        /// the layout class, and ShowUOMName a report parameter. myCustomer is dereferenced when
        /// CustomerName is built in either branch, so a null customer throws NullReferenceException
        /// after all the styling work has been done.
        /// </summary>
        public MoienCustomerWithProductPreviewForm(Telbelor.WinUI.Forms.DataSet.MoienCustomerA4_DataSet ds, AdvancedPrintDATA AdvancedPrint_Data, decimal ManghoolBed, decimal MangoolBes, CustomerData myCustomer, bool UseA4, bool ShowUOMName)
        {
            // This must run first, because each branch ends by assigning
            // crystalReportViewer1.ReportSource, and the viewer exists only once the designer code
            // has created it.
            InitializeComponent();
            _customer = myCustomer;
            _UseA4 = UseA4;
            // All four data-access objects are created before branching. Both branches read
            // m_InvoicePrintSettingDA for the title font, TitleOfCustomer and UnitMali, and read
            // m_SoftwareSettingDA for MyName and EndCommentMoien. The e-mail handler later uses
            // m_CommonDA and m_SoftwareSettingDA.
            m_InvoicePrintSettingDA = new InvoicePrintSettingDA();
            m_SarfaslDA = new SarfaslDA();
            m_SoftwareSettingDA = new SoftwareSettingDA();
            m_CommonDA = new CommonDA();

            // UseA4 picks the layout class. True builds the A4 class into rpt, and false builds
            // the Landscape class into rpt1. Exactly one of the two is created, and the e-mail
            // handler later uses the same flag to choose which one to export.
            if (UseA4)
            {
                // Every section and object lookup in this branch reads from this instance. rpt1
                // stays null for the life of the form, which the null checks in FormClosed and the
                // _UseA4 test in the e-mail handler both depend on.
                this.rpt = new MoienCustomerWithProductUseA4_CrystalReport();
                // Sections are fetched by their design names. Section2 holds Sarbarg1, Text_Hesab
                // and the Manghool objects. Section3 holds the per-row fields. Section4 and
                // section5 hold the Sum and MandehBottomOfPage objects. Every object looked up
                // below must exist under its exact name, and each field lookup must be a
                // FieldObject, or the next member access fails.
                Section section2 = this.rpt.ReportDefinition.Sections["Section2"];
                Section section3 = this.rpt.ReportDefinition.Sections["Section3"];
                Section section4 = this.rpt.ReportDefinition.Sections["Section4"];
                Section section5 = this.rpt.ReportDefinition.Sections["Section5"];
                // The saved row height is scaled by 55 and then reduced by 20 report units. For
                // example, a ReportRow_Height of 10 gives 10 × 55 − 20 = 530, and 6 gives 310. The
                // same formula is used in all four branches.
                section3.Height = ((AdvancedPrint_Data.ReportRow_Height * 55) - 20);

                // This PrintDocument is used only to list the paper sizes the saved printer
                // offers; nothing is printed through it. The same printer name also goes into the
                // report's PrintOptions, so the paper list and the print target refer to the same
                // device.
                PrintDocument pd = new PrintDocument();
                // Once PrinterName is set, the PaperSizes collection read in the loop below lists
                // that device's sizes rather than the default printer's. The search therefore only
                // finds a saved PaperName that this particular printer reports.
                pd.PrinterSettings.PrinterName = AdvancedPrint_Data.MyPrinter;
                this.rpt.PrintOptions.PrinterName = AdvancedPrint_Data.MyPrinter;

                // Margins use the saved values scaled by 55, in the twip units Crystal uses for
                // page margins. Left is fixed at 275, which is what a saved value of 5 would give.
                // Right adds the saved RigthMargin on top of that same 275. For example, UpMargin
                // 4, RigthMargin 2 and BottomMargin 3 give top 220, right 275 + 110 = 385, left
                // 275 and bottom 165.
                PageMargins margins = new PageMargins();
                margins.topMargin = AdvancedPrint_Data.UpMargin * 55;
                // Right is the only margin built from a fixed base plus a setting. A RigthMargin
                // of 0 therefore still gives 275, the same as the fixed left margin, and each
                // extra unit adds 55.
                margins.rightMargin = 275 + AdvancedPrint_Data.RigthMargin * 55;
                margins.leftMargin = 275;
                margins.bottomMargin = AdvancedPrint_Data.BottomMargin * 55;

                // The whole margins value is applied in one call. Any of the four fields left
                // unassigned above would go in as 0, the default of a newly created PageMargins.
                this.rpt.PrintOptions.ApplyPageMargins(margins);

                int i;
                // The loop looks for the saved paper name among the sizes of the saved printer. If
                // there is no match, the loop ends without touching PaperSize.
                for (i = 0; i < pd.PrinterSettings.PaperSizes.Count; i++)
                {
                    int rawKind;
                    // Matching is by exact, case-sensitive equality between the printer's
                    // PaperName and the saved PaperName. The first match wins and the loop stops.
                    // If nothing matches, PaperSize keeps whatever the report definition already
                    // carries.
                    if (pd.PrinterSettings.PaperSizes[i].PaperName == AdvancedPrint_Data.PaperName)
                    {
                        // The matched paper's raw kind (RawKind) is cast straight to the Crystal
                        // paper size.
                        rawKind = Convert.ToInt32(pd.PrinterSettings.PaperSizes[i].RawKind);
                        // The raw driver number is cast straight into Crystal's PaperSize enum, so
                        // both sides must use the same numbering. A C# enum cast does not check
                        // its range, so a number with no named Crystal member is still passed
                        // through unchanged.
                        this.rpt.PrintOptions.PaperSize = (CrystalDecisions.Shared.PaperSize)rawKind;
                        break;
                    }
                }
                // The paper source is always left to the printer's automatic choice. No tray is
                // taken from the saved settings.
                this.rpt.PrintOptions.PaperSource = CrystalDecisions.Shared.PaperSource.Auto;

                // Orientation comes from IsLandScape alone. UseA4 only picks the layout class, so
                // the chosen layout and the printed orientation are set independently of each
                // other.
                if (AdvancedPrint_Data.IsLandScape)
                    this.rpt.PrintOptions.PaperOrientation = PaperOrientation.Landscape;
                else
                    this.rpt.PrintOptions.PaperOrientation = PaperOrientation.Portrait;

                ///////////////////////////////CustomerPages

                FieldObject Sarbarg12 = section2.ReportObjects["Sarbarg1"] as FieldObject;
                // The colour setting is stored as an int and read as a packed ARGB value. For
                // example, −16776961 (0xFF0000FF) gives opaque blue.
                Sarbarg12.Color = Color.FromArgb(this.m_InvoicePrintSettingDA.GetIdByName("SarTitrOneColorCode"));
                // FontStyle.Regular is the zero value of the flags enum. Starting from it and
                // OR-ing flags onto it leaves exactly the flags that were added, so "italic" alone
                // gives just Italic.
                FontStyle ghalamStyle = FontStyle.Regular;
                // The style flags come from substring tests on the lower-cased setting, and their
                // order matters. "bold" sets Bold, and then "regular" resets the style to Regular,
                // so a string containing both words ends up not bold. After that, "italic",
                // "strikeout" and "underline" are OR-ed onto whatever is left. For example, "Bold
                // Italic" gives Bold | Italic, "Regular Bold" gives Regular, and a string naming
                // none of the words stays Regular. Each test reads the setting again through the
                // data-access object.
                if (this.m_InvoicePrintSettingDA.GetStringLowByName("SarTitrOneFontStyle").ToLower().IndexOf("bold") >= 0) ghalamStyle = FontStyle.Bold;
                if (this.m_InvoicePrintSettingDA.GetStringLowByName("SarTitrOneFontStyle").ToLower().IndexOf("regular") >= 0) ghalamStyle = FontStyle.Regular;
                if (this.m_InvoicePrintSettingDA.GetStringLowByName("SarTitrOneFontStyle").ToLower().IndexOf("italic") >= 0) ghalamStyle = ghalamStyle | FontStyle.Italic;
                // Strikeout and underline combine with whatever the bold and regular tests left.
                // For example, "bold underline" gives Bold | Underline, and "strikeout" alone
                // gives Strikeout.
                if (this.m_InvoicePrintSettingDA.GetStringLowByName("SarTitrOneFontStyle").ToLower().IndexOf("strikeout") >= 0) ghalamStyle = ghalamStyle | FontStyle.Strikeout;
                if (this.m_InvoicePrintSettingDA.GetStringLowByName("SarTitrOneFontStyle").ToLower().IndexOf("underline") >= 0) ghalamStyle = ghalamStyle | FontStyle.Underline;
                // For an unknown font name, GDI+ substitutes a default family rather than failing.
                // A size of 0 or less makes the Font constructor throw ArgumentException, and
                // nothing in this constructor catches it.
                Font fnt = new Font(this.m_InvoicePrintSettingDA.GetStringLowByName("SarTitrOneFontName"), this.m_InvoicePrintSettingDA.GetFloatByName("SarTitrOneFontSize"), ghalamStyle);
                // The Font built here only carries name, size and style into ApplyFont. The same
                // variable fnt is reassigned for every column block below, so no block's Font is
                // needed after its ApplyFont call.
                Sarbarg12.ApplyFont(fnt);
                // The title height uses the same ×55 scale as the margins but without the −20 trim
                // used for the row. A ReportTitle_Height of 3 gives 165.
                Sarbarg12.Height = AdvancedPrint_Data.ReportTitle_Height * 55;

                // The as cast yields null if Text_Hesab exists but is not a text object, and the
                // assignment to Text on the next step then throws NullReferenceException.
                TextObject txt_Hesab = section2.ReportObjects["Text_Hesab"] as TextObject;
                // Text_Hesab is a text object, not a field, so its wording is set directly from
                // the TitleOfCustomer setting instead of through a report parameter.
                txt_Hesab.Text = this.m_InvoicePrintSettingDA.GetStringLowByName("TitleOfCustomer");

                ///////////////////////////////Page Content
                FieldObject Radif = section3.ReportObjects["Radif"] as FieldObject;
                // Cust_Print is read by fixed position. Entry 0 is Radif, 1 is SanadDate, 2 is
                // Sharh, 3 is SanadNumber, 4 is Few, 5 is Price, 6 is the Bed group, 7 is the Bes
                // group and 8 is the Mandeh group. The list must hold at least nine entries, or
                // indexing throws ArgumentOutOfRangeException before the report reaches the
                // viewer.
                ghalamStyle = FontStyle.Regular;
                // The same parsing rules apply as for the title font: bold first, then regular
                // resets it, then italic, strikeout and underline are added. A null GhalamStyle
                // throws NullReferenceException at ToLower.
                if (AdvancedPrint_Data.Cust_Print[0].GhalamStyle.ToLower().IndexOf("bold") >= 0)
                    ghalamStyle = FontStyle.Bold;
                if (AdvancedPrint_Data.Cust_Print[0].GhalamStyle.ToLower().IndexOf("regular") >= 0)
                    ghalamStyle = FontStyle.Regular;
                // Matching is by substring on the lowered text, so "Italic", "ITALIC" and any
                // longer word containing "italic" all set the flag.
                if (AdvancedPrint_Data.Cust_Print[0].GhalamStyle.ToLower().IndexOf("italic") >= 0)
                    ghalamStyle = ghalamStyle | FontStyle.Italic;
                if (AdvancedPrint_Data.Cust_Print[0].GhalamStyle.ToLower().IndexOf("strikeout") >= 0)
                    ghalamStyle = ghalamStyle | FontStyle.Strikeout;
                if (AdvancedPrint_Data.Cust_Print[0].GhalamStyle.ToLower().IndexOf("underline") >= 0)
                    ghalamStyle = ghalamStyle | FontStyle.Underline;
                // This Font overload treats GhalamSize as a size in points, its default unit. As
                // with the title, a GhalamSize of 0 or less throws here, so each of the nine
                // styled entries needs a positive size.
                fnt = new Font(AdvancedPrint_Data.Cust_Print[0].GhalamName, AdvancedPrint_Data.Cust_Print[0].GhalamSize, ghalamStyle);
                // ApplyFont replaces the designed face, size and style of the Radif object with
                // entry 0's values. Its colour is not changed here; colour reaches the report only
                // through the FR, FG and FB parameters set near the end.
                Radif.ApplyFont(fnt);
                // JahateNamayesh is compared against int casts of CustomerA4JahateNamayesh, so it
                // holds the enum's numeric value rather than a name.
                switch (AdvancedPrint_Data.Cust_Print[0].JahateNamayesh)
                {
                    // The saved alignment maps as follows: راست sets LeftAlign, وسط centres, and
                    // چپ sets RightAlign. Any other value matches no case and leaves the alignment
                    // designed into the report. Every column below and every constructor branch
                    // uses this same mapping, so a change to it has to be made in all of them
                    // together.
                    case (int)CustomerA4JahateNamayesh.راست:
                        Radif.ObjectFormat.HorizontalAlignment = Alignment.LeftAlign;
                        break;
                    case (int)CustomerA4JahateNamayesh.وسط:
                        Radif.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                        break;
                    case (int)CustomerA4JahateNamayesh.چپ:
                        Radif.ObjectFormat.HorizontalAlignment = Alignment.RightAlign;
                        break;
                }

                // Entry 1 styles the date column. Styling picks entries by fixed index, while the
                // colour loop at the end names parameters by each entry's FieldName. Reordering
                // Cust_Print therefore changes which column gets which font, but not which
                // parameter gets which colour.
                FieldObject SanadDate = section3.ReportObjects["SanadDate"] as FieldObject;
                ghalamStyle = FontStyle.Regular;
                if (AdvancedPrint_Data.Cust_Print[1].GhalamStyle.ToLower().IndexOf("bold") >= 0)
                    ghalamStyle = FontStyle.Bold;
                if (AdvancedPrint_Data.Cust_Print[1].GhalamStyle.ToLower().IndexOf("regular") >= 0)
                    ghalamStyle = FontStyle.Regular;
                if (AdvancedPrint_Data.Cust_Print[1].GhalamStyle.ToLower().IndexOf("italic") >= 0)
                    ghalamStyle = ghalamStyle | FontStyle.Italic;
                if (AdvancedPrint_Data.Cust_Print[1].GhalamStyle.ToLower().IndexOf("strikeout") >= 0)
                    ghalamStyle = ghalamStyle | FontStyle.Strikeout;
                if (AdvancedPrint_Data.Cust_Print[1].GhalamStyle.ToLower().IndexOf("underline") >= 0)
                    ghalamStyle = ghalamStyle | FontStyle.Underline;
                fnt = new Font(AdvancedPrint_Data.Cust_Print[1].GhalamName, AdvancedPrint_Data.Cust_Print[1].GhalamSize, ghalamStyle);
                SanadDate.ApplyFont(fnt);
                switch (AdvancedPrint_Data.Cust_Print[1].JahateNamayesh)
                {
                    case (int)CustomerA4JahateNamayesh.راست:
                        SanadDate.ObjectFormat.HorizontalAlignment = Alignment.LeftAlign;
                        break;
                    case (int)CustomerA4JahateNamayesh.وسط:
                        SanadDate.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                        break;
                    case (int)CustomerA4JahateNamayesh.چپ:
                        SanadDate.ObjectFormat.HorizontalAlignment = Alignment.RightAlign;
                        break;
                }

                // Each column block runs independently and in sequence. If one block throws, for
                // example on a missing object or a null style, the constructor stops there, the
                // later columns stay unstyled, and the viewer never receives the report.
                FieldObject Sharh = section3.ReportObjects["Sharh"] as FieldObject;
                ghalamStyle = FontStyle.Regular;
                if (AdvancedPrint_Data.Cust_Print[2].GhalamStyle.ToLower().IndexOf("bold") >= 0)
                    ghalamStyle = FontStyle.Bold;
                if (AdvancedPrint_Data.Cust_Print[2].GhalamStyle.ToLower().IndexOf("regular") >= 0)
                    ghalamStyle = FontStyle.Regular;
                if (AdvancedPrint_Data.Cust_Print[2].GhalamStyle.ToLower().IndexOf("italic") >= 0)
                    ghalamStyle = ghalamStyle | FontStyle.Italic;
                if (AdvancedPrint_Data.Cust_Print[2].GhalamStyle.ToLower().IndexOf("strikeout") >= 0)
                    ghalamStyle = ghalamStyle | FontStyle.Strikeout;
                if (AdvancedPrint_Data.Cust_Print[2].GhalamStyle.ToLower().IndexOf("underline") >= 0)
                    ghalamStyle = ghalamStyle | FontStyle.Underline;
                fnt = new Font(AdvancedPrint_Data.Cust_Print[2].GhalamName, AdvancedPrint_Data.Cust_Print[2].GhalamSize, ghalamStyle);
                Sharh.ApplyFont(fnt);
                switch (AdvancedPrint_Data.Cust_Print[2].JahateNamayesh)
                {
                    case (int)CustomerA4JahateNamayesh.راست:
                        Sharh.ObjectFormat.HorizontalAlignment = Alignment.LeftAlign;
                        break;
                    case (int)CustomerA4JahateNamayesh.وسط:
                        Sharh.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                        break;
                    case (int)CustomerA4JahateNamayesh.چپ:
                        Sharh.ObjectFormat.HorizontalAlignment = Alignment.RightAlign;
                        break;
                }

                // Entry 3 styles the report object named SanadNumber. Only the ungrouped and
                // grouped A4 branches do this; the Landscape branches skip entry 3.
                FieldObject FactorNumber = section3.ReportObjects["SanadNumber"] as FieldObject;
                // The local is named FactorNumber, but only the string passed to ReportObjects
                // binds it to the design, here SanadNumber. Renaming the report object means
                // editing that string in both A4 branches.
                ghalamStyle = FontStyle.Regular;
                // Entry 3 is read only in the A4 layouts. Here a null GhalamStyle or a
                // non-positive GhalamSize at index 3 stops the constructor, while the Landscape
                // branches never read those two properties of entry 3.
                if (AdvancedPrint_Data.Cust_Print[3].GhalamStyle.ToLower().IndexOf("bold") >= 0)
                    ghalamStyle = FontStyle.Bold;
                if (AdvancedPrint_Data.Cust_Print[3].GhalamStyle.ToLower().IndexOf("regular") >= 0)
                    ghalamStyle = FontStyle.Regular;
                if (AdvancedPrint_Data.Cust_Print[3].GhalamStyle.ToLower().IndexOf("italic") >= 0)
                    ghalamStyle = ghalamStyle | FontStyle.Italic;
                if (AdvancedPrint_Data.Cust_Print[3].GhalamStyle.ToLower().IndexOf("strikeout") >= 0)
                    ghalamStyle = ghalamStyle | FontStyle.Strikeout;
                if (AdvancedPrint_Data.Cust_Print[3].GhalamStyle.ToLower().IndexOf("underline") >= 0)
                    ghalamStyle = ghalamStyle | FontStyle.Underline;
                fnt = new Font(AdvancedPrint_Data.Cust_Print[3].GhalamName, AdvancedPrint_Data.Cust_Print[3].GhalamSize, ghalamStyle);
                FactorNumber.ApplyFont(fnt);
                switch (AdvancedPrint_Data.Cust_Print[3].JahateNamayesh)
                {
                    case (int)CustomerA4JahateNamayesh.راست:
                        FactorNumber.ObjectFormat.HorizontalAlignment = Alignment.LeftAlign;
                        break;
                    case (int)CustomerA4JahateNamayesh.وسط:
                        FactorNumber.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                        break;
                    case (int)CustomerA4JahateNamayesh.چپ:
                        FactorNumber.ObjectFormat.HorizontalAlignment = Alignment.RightAlign;
                        break;
                }

                // The local Nservice is bound to the report object Few. As with SanadNumber, only
                // the lookup string matters to the design.
                FieldObject Nservice = section3.ReportObjects["Few"] as FieldObject;
                ghalamStyle = FontStyle.Regular;
                if (AdvancedPrint_Data.Cust_Print[4].GhalamStyle.ToLower().IndexOf("bold") >= 0)
                    ghalamStyle = FontStyle.Bold;
                if (AdvancedPrint_Data.Cust_Print[4].GhalamStyle.ToLower().IndexOf("regular") >= 0)
                    ghalamStyle = FontStyle.Regular;
                if (AdvancedPrint_Data.Cust_Print[4].GhalamStyle.ToLower().IndexOf("italic") >= 0)
                    ghalamStyle = ghalamStyle | FontStyle.Italic;
                if (AdvancedPrint_Data.Cust_Print[4].GhalamStyle.ToLower().IndexOf("strikeout") >= 0)
                    ghalamStyle = ghalamStyle | FontStyle.Strikeout;
                if (AdvancedPrint_Data.Cust_Print[4].GhalamStyle.ToLower().IndexOf("underline") >= 0)
                    ghalamStyle = ghalamStyle | FontStyle.Underline;
                fnt = new Font(AdvancedPrint_Data.Cust_Print[4].GhalamName, AdvancedPrint_Data.Cust_Print[4].GhalamSize, ghalamStyle);
                Nservice.ApplyFont(fnt);
                switch (AdvancedPrint_Data.Cust_Print[4].JahateNamayesh)
                {
                    case (int)CustomerA4JahateNamayesh.راست:
                        Nservice.ObjectFormat.HorizontalAlignment = Alignment.LeftAlign;
                        break;
                    case (int)CustomerA4JahateNamayesh.وسط:
                        Nservice.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                        break;
                    case (int)CustomerA4JahateNamayesh.چپ:
                        Nservice.ObjectFormat.HorizontalAlignment = Alignment.RightAlign;
                        break;
                }

                // Entry 5 styles Price. Nothing compares an entry's FieldName with the object it
                // styles, so entries 4 and 5 must stay in the order Few then Price for each column
                // to get its own font.
                FieldObject AmountOfService = section3.ReportObjects["Price"] as FieldObject;
                ghalamStyle = FontStyle.Regular;

                if (AdvancedPrint_Data.Cust_Print[5].GhalamStyle.ToLower().IndexOf("bold") >= 0)
                    ghalamStyle = FontStyle.Bold;
                if (AdvancedPrint_Data.Cust_Print[5].GhalamStyle.ToLower().IndexOf("regular") >= 0)
                    ghalamStyle = FontStyle.Regular;
                if (AdvancedPrint_Data.Cust_Print[5].GhalamStyle.ToLower().IndexOf("italic") >= 0)
                    ghalamStyle = ghalamStyle | FontStyle.Italic;
                if (AdvancedPrint_Data.Cust_Print[5].GhalamStyle.ToLower().IndexOf("strikeout") >= 0)
                    ghalamStyle = ghalamStyle | FontStyle.Strikeout;
                if (AdvancedPrint_Data.Cust_Print[5].GhalamStyle.ToLower().IndexOf("underline") >= 0)
                    ghalamStyle = ghalamStyle | FontStyle.Underline;
                fnt = new Font(AdvancedPrint_Data.Cust_Print[5].GhalamName, AdvancedPrint_Data.Cust_Print[5].GhalamSize, ghalamStyle);
                AmountOfService.ApplyFont(fnt);
                switch (AdvancedPrint_Data.Cust_Print[5].JahateNamayesh)
                {
                    case (int)CustomerA4JahateNamayesh.راست:
                        AmountOfService.ObjectFormat.HorizontalAlignment = Alignment.LeftAlign;
                        break;
                    case (int)CustomerA4JahateNamayesh.وسط:
                        AmountOfService.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                        break;
                    case (int)CustomerA4JahateNamayesh.چپ:
                        AmountOfService.ObjectFormat.HorizontalAlignment = Alignment.RightAlign;
                        break;
                }

                // NoShowBedBes hides three things: the ManghoolBedFormul1 object in section2, and
                // the Bed totals in section4 and section5. The per-row Bed field in section3 stays
                // visible either way. The Bes group below follows the same flag. The Mandeh
                // objects are never suppressed here.
                FieldObject ManghoolBedFormul1 = section2.ReportObjects["ManghoolBedFormul1"] as FieldObject;
                ManghoolBedFormul1.ObjectFormat.EnableSuppress = AdvancedPrint_Data.NoShowBedBes;

                // The row field is fetched only so it can receive entry 6's font and alignment.
                // Its EnableSuppress is never assigned, so whatever the design says about showing
                // it still applies.
                FieldObject SabtBed1 = section3.ReportObjects["Bed"] as FieldObject;

                // This is the running Bed total in section4. Its twin SumBed1 sits in section5,
                // and both are suppressed together by the same flag.
                FieldObject SumBed2 = section4.ReportObjects["SumBed2"] as FieldObject;
                SumBed2.ObjectFormat.EnableSuppress = AdvancedPrint_Data.NoShowBedBes;

                FieldObject SumBed1 = section5.ReportObjects["SumBed1"] as FieldObject;
                SumBed1.ObjectFormat.EnableSuppress = AdvancedPrint_Data.NoShowBedBes;

                // One font and one alignment, both from entry 6, are applied to all four Bed
                // objects across three sections, so the opening amount, the row and the totals
                // always look alike. Styling is applied even when NoShowBedBes suppresses three of
                // them.
                ghalamStyle = FontStyle.Regular;
                if (AdvancedPrint_Data.Cust_Print[6].GhalamStyle.ToLower().IndexOf("bold") >= 0)
                    ghalamStyle = FontStyle.Bold;
                if (AdvancedPrint_Data.Cust_Print[6].GhalamStyle.ToLower().IndexOf("regular") >= 0)
                    ghalamStyle = FontStyle.Regular;
                if (AdvancedPrint_Data.Cust_Print[6].GhalamStyle.ToLower().IndexOf("italic") >= 0)
                    ghalamStyle = ghalamStyle | FontStyle.Italic;
                if (AdvancedPrint_Data.Cust_Print[6].GhalamStyle.ToLower().IndexOf("strikeout") >= 0)
                    ghalamStyle = ghalamStyle | FontStyle.Strikeout;
                if (AdvancedPrint_Data.Cust_Print[6].GhalamStyle.ToLower().IndexOf("underline") >= 0)
                    ghalamStyle = ghalamStyle | FontStyle.Underline;
                // One Font built from entry 6 is passed to all four ApplyFont calls that follow,
                // so a single size or style change in the settings moves the header, row and both
                // totals at once.
                fnt = new Font(AdvancedPrint_Data.Cust_Print[6].GhalamName, AdvancedPrint_Data.Cust_Print[6].GhalamSize, ghalamStyle);
                ManghoolBedFormul1.ApplyFont(fnt);
                SabtBed1.ApplyFont(fnt);
                SumBed2.ApplyFont(fnt);
                SumBed1.ApplyFont(fnt);
                // One switch gives all four Bed objects the same alignment. An unrecognised value
                // leaves each object at its own designed alignment, and those designed alignments
                // may differ between the four.
                switch (AdvancedPrint_Data.Cust_Print[6].JahateNamayesh)
                {
                    case (int)CustomerA4JahateNamayesh.راست:
                        ManghoolBedFormul1.ObjectFormat.HorizontalAlignment = Alignment.LeftAlign;
                        SabtBed1.ObjectFormat.HorizontalAlignment = Alignment.LeftAlign;
                        SumBed2.ObjectFormat.HorizontalAlignment = Alignment.LeftAlign;
                        SumBed1.ObjectFormat.HorizontalAlignment = Alignment.LeftAlign;
                        break;
                    case (int)CustomerA4JahateNamayesh.وسط:
                        ManghoolBedFormul1.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                        SabtBed1.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                        SumBed2.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                        SumBed1.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                        break;
                    case (int)CustomerA4JahateNamayesh.چپ:
                        ManghoolBedFormul1.ObjectFormat.HorizontalAlignment = Alignment.RightAlign;
                        SabtBed1.ObjectFormat.HorizontalAlignment = Alignment.RightAlign;
                        SumBed2.ObjectFormat.HorizontalAlignment = Alignment.RightAlign;
                        SumBed1.ObjectFormat.HorizontalAlignment = Alignment.RightAlign;
                        break;
                }

                // The Bes side mirrors Bed object for object: an opening-amount field in section2,
                // the row in section3, and totals in section4 and section5.
                FieldObject ManghoolBesFormul1 = section2.ReportObjects["ManghoolBesFormul1"] as FieldObject;
                // This is the same NoShowBedBes flag used for Bed, so the Bed and Bes objects are
                // always shown or hidden together. No setting read here hides one side without the
                // other.
                ManghoolBesFormul1.ObjectFormat.EnableSuppress = AdvancedPrint_Data.NoShowBedBes;

                FieldObject SabtBes1 = section3.ReportObjects["Bes"] as FieldObject;

                FieldObject SumBes2 = section4.ReportObjects["SumBes2"] as FieldObject;
                SumBes2.ObjectFormat.EnableSuppress = AdvancedPrint_Data.NoShowBedBes;

                FieldObject SumBes1 = section5.ReportObjects["SumBes1"] as FieldObject;
                SumBes1.ObjectFormat.EnableSuppress = AdvancedPrint_Data.NoShowBedBes;

                // Entry 7 styles the four Bes objects together, in the same way entry 6 styles the
                // Bed group.
                ghalamStyle = FontStyle.Regular;
                if (AdvancedPrint_Data.Cust_Print[7].GhalamStyle.ToLower().IndexOf("bold") >= 0)
                    ghalamStyle = FontStyle.Bold;
                if (AdvancedPrint_Data.Cust_Print[7].GhalamStyle.ToLower().IndexOf("regular") >= 0)
                    ghalamStyle = FontStyle.Regular;
                if (AdvancedPrint_Data.Cust_Print[7].GhalamStyle.ToLower().IndexOf("italic") >= 0)
                    ghalamStyle = ghalamStyle | FontStyle.Italic;
                if (AdvancedPrint_Data.Cust_Print[7].GhalamStyle.ToLower().IndexOf("strikeout") >= 0)
                    ghalamStyle = ghalamStyle | FontStyle.Strikeout;
                if (AdvancedPrint_Data.Cust_Print[7].GhalamStyle.ToLower().IndexOf("underline") >= 0)
                    ghalamStyle = ghalamStyle | FontStyle.Underline;
                fnt = new Font(AdvancedPrint_Data.Cust_Print[7].GhalamName, AdvancedPrint_Data.Cust_Print[7].GhalamSize, ghalamStyle);
                ManghoolBesFormul1.ApplyFont(fnt);
                SabtBes1.ApplyFont(fnt);
                SumBes2.ApplyFont(fnt);
                SumBes1.ApplyFont(fnt);
                switch (AdvancedPrint_Data.Cust_Print[7].JahateNamayesh)
                {
                    case (int)CustomerA4JahateNamayesh.راست:
                        ManghoolBesFormul1.ObjectFormat.HorizontalAlignment = Alignment.LeftAlign;
                        SabtBes1.ObjectFormat.HorizontalAlignment = Alignment.LeftAlign;
                        SumBes2.ObjectFormat.HorizontalAlignment = Alignment.LeftAlign;
                        SumBes1.ObjectFormat.HorizontalAlignment = Alignment.LeftAlign;
                        break;
                    case (int)CustomerA4JahateNamayesh.وسط:
                        ManghoolBesFormul1.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                        SabtBes1.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                        SumBes2.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                        SumBes1.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                        break;
                    case (int)CustomerA4JahateNamayesh.چپ:
                        ManghoolBesFormul1.ObjectFormat.HorizontalAlignment = Alignment.RightAlign;
                        SabtBes1.ObjectFormat.HorizontalAlignment = Alignment.RightAlign;
                        SumBes2.ObjectFormat.HorizontalAlignment = Alignment.RightAlign;
                        SumBes1.ObjectFormat.HorizontalAlignment = Alignment.RightAlign;
                        break;
                }

                // The Mandeh objects sit in the same three sections as Bed and Bes, but no setting
                // suppresses them. The row object name begins with a lower-case m and is looked up
                // exactly as written.
                FieldObject ManghoolMandeh1 = section2.ReportObjects["ManghoolMandeh1"] as FieldObject;
                FieldObject MandehRow1 = section3.ReportObjects["mandehRow1"] as FieldObject;

                // MandehBottomOfPage2 shares section4 with SumBed2 and SumBes2, and
                // MandehBottomOfPage1 shares section5 with SumBed1 and SumBes1. This gives each
                // totals band a Bed, a Bes and a Mandeh value.
                FieldObject MandehBottomOfPage2 = section4.ReportObjects["MandehBottomOfPage2"] as FieldObject;

                FieldObject MandehBottomOfPage1 = section5.ReportObjects["MandehBottomOfPage1"] as FieldObject;

                // Entry 8 gives one shared font and alignment to all four Mandeh objects.
                ghalamStyle = FontStyle.Regular;
                if (AdvancedPrint_Data.Cust_Print[8].GhalamStyle.ToLower().IndexOf("bold") >= 0)
                    ghalamStyle = FontStyle.Bold;
                if (AdvancedPrint_Data.Cust_Print[8].GhalamStyle.ToLower().IndexOf("regular") >= 0)
                    ghalamStyle = FontStyle.Regular;
                if (AdvancedPrint_Data.Cust_Print[8].GhalamStyle.ToLower().IndexOf("italic") >= 0)
                    ghalamStyle = ghalamStyle | FontStyle.Italic;
                if (AdvancedPrint_Data.Cust_Print[8].GhalamStyle.ToLower().IndexOf("strikeout") >= 0)
                    ghalamStyle = ghalamStyle | FontStyle.Strikeout;
                if (AdvancedPrint_Data.Cust_Print[8].GhalamStyle.ToLower().IndexOf("underline") >= 0)
                    ghalamStyle = ghalamStyle | FontStyle.Underline;
                // Entry 8 is the highest index read for styling. Any entries after it only feed
                // the colour loop, so adding entries to Cust_Print adds colour parameters but no
                // font or alignment changes.
                fnt = new Font(AdvancedPrint_Data.Cust_Print[8].GhalamName, AdvancedPrint_Data.Cust_Print[8].GhalamSize, ghalamStyle);
                ManghoolMandeh1.ApplyFont(fnt);
                MandehRow1.ApplyFont(fnt);
                MandehBottomOfPage2.ApplyFont(fnt);
                MandehBottomOfPage1.ApplyFont(fnt);
                switch (AdvancedPrint_Data.Cust_Print[8].JahateNamayesh)
                {
                    case (int)CustomerA4JahateNamayesh.راست:
                        ManghoolMandeh1.ObjectFormat.HorizontalAlignment = Alignment.LeftAlign;
                        MandehRow1.ObjectFormat.HorizontalAlignment = Alignment.LeftAlign;
                        MandehBottomOfPage2.ObjectFormat.HorizontalAlignment = Alignment.LeftAlign;
                        MandehBottomOfPage1.ObjectFormat.HorizontalAlignment = Alignment.LeftAlign;
                        break;
                    case (int)CustomerA4JahateNamayesh.وسط:
                        ManghoolMandeh1.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                        MandehRow1.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                        MandehBottomOfPage2.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                        MandehBottomOfPage1.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                        break;
                    case (int)CustomerA4JahateNamayesh.چپ:
                        ManghoolMandeh1.ObjectFormat.HorizontalAlignment = Alignment.RightAlign;
                        MandehRow1.ObjectFormat.HorizontalAlignment = Alignment.RightAlign;
                        MandehBottomOfPage2.ObjectFormat.HorizontalAlignment = Alignment.RightAlign;
                        MandehBottomOfPage1.ObjectFormat.HorizontalAlignment = Alignment.RightAlign;
                        break;
                }


                // The data set must match the schema the report was designed against. The
                // ungrouped constructor passes MoienCustomerA4_DataSet and the grouped one passes
                // MoienCustomerA4Grouped_DataSet. Parameters are set after the data source in
                // every branch.
                this.rpt.SetDataSource(ds);

                // پارامترها
                this.rpt.SetParameterValue("Sarbarg1", m_SoftwareSettingDA.GetStringByName("MyName"));
                // The name is built as FirstName, then a space, then LastName. A null part
                // contributes nothing to the concatenation, so a missing first name yields a
                // leading space.
                this.rpt.SetParameterValue("CustomerName", myCustomer.FirstName + ' ' + myCustomer.LastName);
                // The customer's code, phone numbers and address are passed as they are, with no
                // formatting or defaulting here. What the report prints for an empty value is
                // decided by the design.
                this.rpt.SetParameterValue("CustomerCode", myCustomer.CustomerCode);
                this.rpt.SetParameterValue("OfficeTel", myCustomer.OfficeTel);
                this.rpt.SetParameterValue("OfficeMobile", myCustomer.OfficeMobile);
                this.rpt.SetParameterValue("Address", myCustomer.Address);
                // ReportDate is passed exactly as AdvancedPrint_Data carries it, and no date
                // conversion happens in this form.
                this.rpt.SetParameterValue("ReportDate", AdvancedPrint_Data.ReportDate);
                // SharhBaTozihat and InvoiceDescription are copied from AdvancedPrint_Data without
                // change.
                this.rpt.SetParameterValue("SharhBaTozihat", AdvancedPrint_Data.SharhBaTozihat);
                this.rpt.SetParameterValue("InvoiceDescription", AdvancedPrint_Data.InvoiceDescription);
                this.rpt.SetParameterValue("ProgramSharh", AdvancedPrint_Data.ProgramSharh);
                // UnitMali comes from the invoice print settings through GetStringLowByName, like
                // the font settings. MyName and EndCommentMoien come from SoftwareSettingDA
                // instead.
                this.rpt.SetParameterValue("UnitMali", m_InvoicePrintSettingDA.GetStringLowByName("UnitMali"));
                // ShowUOMName has no other effect in this constructor; the report receives the
                // flag as given.
                this.rpt.SetParameterValue("ShowUOMName", ShowUOMName);
                // When ManghoolZero is set, both carried-over amounts are replaced by 0 before
                // they reach the report. For example, ManghoolBed 1500 and MangoolBes 400 are both
                // sent as 0. Only the local parameters change; the caller's values stay as they
                // were.
                if (AdvancedPrint_Data.ManghoolZero)
                {
                    ManghoolBed = 0;
                    MangoolBes = 0;
                }

                // The report parameters are spelled ManghoolBed and ManghoolBes. The second
                // constructor argument is spelled MangoolBes. Use the report's spelling when
                // adding or renaming parameters.
                this.rpt.SetParameterValue("ManghoolBed", ManghoolBed);
                this.rpt.SetParameterValue("ManghoolBes", MangoolBes);
                // The report parameter is named EndCommentOfMoienAshkhas, while the software
                // setting it reads is named EndCommentMoien. Both spellings must stay as written,
                // each in its own store.
                this.rpt.SetParameterValue("EndCommentOfMoienAshkhas", m_SoftwareSettingDA.GetStringByName("EndCommentMoien"));
                ReportObject EndCommentOfMoienAshkhas = section4.ReportObjects["EndCommentOfMoienAshkhas"];

                // Every Cust_Print entry sends three colour parameters to the report, named
                // FieldName plus "FR", "FG" and "FB", holding the red, green and blue bytes of
                // GhalamForeColorCode. For example, a FieldName of "Abc" with colour 0xFF336699
                // sends AbcFR = 51, AbcFG = 102 and AbcFB = 153. The alpha byte is dropped. Each
                // generated name must match a parameter defined in the report. The loop covers the
                // whole list, including any entries beyond the nine styled above.
                for (int r = 0; r < AdvancedPrint_Data.Cust_Print.Count; r++)
                {
                    // A null FieldName concatenates as an empty string in C#, so that entry would
                    // send parameters named just FR, FG and FB. Two entries with the same
                    // FieldName send the same three names, and the later entry's colour is the one
                    // left in place.
                    this.rpt.SetParameterValue(AdvancedPrint_Data.Cust_Print[r].FieldName + "FR", Color.FromArgb(AdvancedPrint_Data.Cust_Print[r].GhalamForeColorCode).R);
                    this.rpt.SetParameterValue(AdvancedPrint_Data.Cust_Print[r].FieldName + "FG", Color.FromArgb(AdvancedPrint_Data.Cust_Print[r].GhalamForeColorCode).G);
                    this.rpt.SetParameterValue(AdvancedPrint_Data.Cust_Print[r].FieldName + "FB", Color.FromArgb(AdvancedPrint_Data.Cust_Print[r].GhalamForeColorCode).B);
                }

                // The report is handed to the viewer only after every format change and parameter
                // is set, so the first render already shows all of them.
                this.crystalReportViewer1.ReportSource = this.rpt;
                // Zoom(100) shows the report at 100 per cent. It is called after ReportSource so
                // that it applies to the report just assigned.
                this.crystalReportViewer1.Zoom(100);
                // This clears only the constructor's own parameter. The caller's reference to the
                // data set is unchanged.
                ds = null;
            }
            else
            {
                // This branch builds the Landscape layout into rpt1. It repeats the A4 branch step
                // for step, except that Cust_Print[3] and a SanadNumber object are not touched.
                // Any change to the shared steps has to be repeated here and in both grouped
                // branches.
                this.rpt1 = new MoienCustomerWithProductUseA4Landscape_CrystalReport();
                // The Landscape design must use the same four section names as the A4 design,
                // because the lookups here are identical. A renamed section returns nothing
                // usable, and the Height assignment then fails.
                Section section2 = this.rpt1.ReportDefinition.Sections["Section2"];
                Section section3 = this.rpt1.ReportDefinition.Sections["Section3"];
                Section section4 = this.rpt1.ReportDefinition.Sections["Section4"];
                Section section5 = this.rpt1.ReportDefinition.Sections["Section5"];
                // The row height formula is the same as in the A4 branch: ReportRow_Height × 55 −
                // 20.
                section3.Height = ((AdvancedPrint_Data.ReportRow_Height * 55) - 20);

                // Each branch creates its own PrintDocument. Only one branch runs per form, so
                // exactly one PrintDocument is created per data constructor call.
                PrintDocument pd = new PrintDocument();
                pd.PrinterSettings.PrinterName = AdvancedPrint_Data.MyPrinter;
                this.rpt1.PrintOptions.PrinterName = AdvancedPrint_Data.MyPrinter;

                // The margins are the same as in the A4 branch: left is fixed at 275, and right is
                // 275 plus RigthMargin × 55.
                PageMargins margins = new PageMargins();
                // Worked case with zeros: UpMargin 0, RigthMargin 0 and BottomMargin 0 give top 0,
                // right 275, left 275 and bottom 0.
                margins.topMargin = AdvancedPrint_Data.UpMargin * 55;
                margins.rightMargin = 275 + AdvancedPrint_Data.RigthMargin * 55;
                margins.leftMargin = 275;
                margins.bottomMargin = AdvancedPrint_Data.BottomMargin * 55;

                this.rpt1.PrintOptions.ApplyPageMargins(margins);

                int i;
                for (i = 0; i < pd.PrinterSettings.PaperSizes.Count; i++)
                {
                    int rawKind;
                    // Paper names are compared exactly as this printer's driver reports them. A
                    // PaperName saved while another printer was selected may therefore match
                    // nothing here, and PaperSize then keeps the design's value.
                    if (pd.PrinterSettings.PaperSizes[i].PaperName == AdvancedPrint_Data.PaperName)
                    {
                        // The matched paper's raw kind (RawKind) is cast straight to the
                        // Crystal paper size.
                        rawKind = Convert.ToInt32(pd.PrinterSettings.PaperSizes[i].RawKind);
                        // The paper size depends only on the printer and PaperName, not on the
                        // layout class. If both layouts are printed on the same printer with the
                        // same saved name, they get the same Crystal paper size.
                        this.rpt1.PrintOptions.PaperSize = (CrystalDecisions.Shared.PaperSize)rawKind;
                        break;
                    }
                }
                this.rpt1.PrintOptions.PaperSource = CrystalDecisions.Shared.PaperSource.Auto;

                // Orientation again follows IsLandScape alone. When IsLandScape is false, this
                // Landscape class is printed in portrait.
                if (AdvancedPrint_Data.IsLandScape)
                    this.rpt1.PrintOptions.PaperOrientation = PaperOrientation.Landscape;
                else
                    this.rpt1.PrintOptions.PaperOrientation = PaperOrientation.Portrait;

                ///////////////////////////////CustomerPages

                FieldObject Sarbarg12 = section2.ReportObjects["Sarbarg1"] as FieldObject;
                // This branch reads the same SarTitrOne settings as the A4 branch, so both layouts
                // share one title colour and font.
                Sarbarg12.Color = Color.FromArgb(m_InvoicePrintSettingDA.GetIdByName("SarTitrOneColorCode"));
                // The style variable is reset to Regular for the title. It is then reused for
                // every column block, and each block resets it again before its own tests.
                FontStyle ghalamStyle = FontStyle.Regular;
                if (m_InvoicePrintSettingDA.GetStringLowByName("SarTitrOneFontStyle").ToLower().IndexOf("bold") >= 0) ghalamStyle = FontStyle.Bold;
                if (m_InvoicePrintSettingDA.GetStringLowByName("SarTitrOneFontStyle").ToLower().IndexOf("regular") >= 0) ghalamStyle = FontStyle.Regular;
                if (m_InvoicePrintSettingDA.GetStringLowByName("SarTitrOneFontStyle").ToLower().IndexOf("italic") >= 0) ghalamStyle = ghalamStyle | FontStyle.Italic;
                if (m_InvoicePrintSettingDA.GetStringLowByName("SarTitrOneFontStyle").ToLower().IndexOf("strikeout") >= 0) ghalamStyle = ghalamStyle | FontStyle.Strikeout;
                if (m_InvoicePrintSettingDA.GetStringLowByName("SarTitrOneFontStyle").ToLower().IndexOf("underline") >= 0) ghalamStyle = ghalamStyle | FontStyle.Underline;
                // The title's font name and size come from the invoice print settings and not from
                // Cust_Print, so per-column settings never change the title.
                Font fnt = new Font(m_InvoicePrintSettingDA.GetStringLowByName("SarTitrOneFontName"), m_InvoicePrintSettingDA.GetFloatByName("SarTitrOneFontSize"), ghalamStyle);
                Sarbarg12.ApplyFont(fnt);
                // The title height uses the same ×55 scale as the A4 branch. For example, a
                // ReportTitle_Height of 4 gives 220.
                Sarbarg12.Height = AdvancedPrint_Data.ReportTitle_Height * 55;

                TextObject txt_Hesab = section2.ReportObjects["Text_Hesab"] as TextObject;
                txt_Hesab.Text = m_InvoicePrintSettingDA.GetStringLowByName("TitleOfCustomer");



                ///////////////////////////////Page Content
                FieldObject Radif = section3.ReportObjects["Radif"] as FieldObject;
                // This layout reads Cust_Print entries 0, 1, 2, 4, 5, 6, 7 and 8 for styling. The
                // list still needs at least nine entries, because index 8 is read.
                ghalamStyle = FontStyle.Regular;
                if (AdvancedPrint_Data.Cust_Print[0].GhalamStyle.ToLower().IndexOf("bold") >= 0)
                    ghalamStyle = FontStyle.Bold;
                if (AdvancedPrint_Data.Cust_Print[0].GhalamStyle.ToLower().IndexOf("regular") >= 0)
                    ghalamStyle = FontStyle.Regular;
                if (AdvancedPrint_Data.Cust_Print[0].GhalamStyle.ToLower().IndexOf("italic") >= 0)
                    ghalamStyle = ghalamStyle | FontStyle.Italic;
                if (AdvancedPrint_Data.Cust_Print[0].GhalamStyle.ToLower().IndexOf("strikeout") >= 0)
                    ghalamStyle = ghalamStyle | FontStyle.Strikeout;
                if (AdvancedPrint_Data.Cust_Print[0].GhalamStyle.ToLower().IndexOf("underline") >= 0)
                    ghalamStyle = ghalamStyle | FontStyle.Underline;
                fnt = new Font(AdvancedPrint_Data.Cust_Print[0].GhalamName, AdvancedPrint_Data.Cust_Print[0].GhalamSize, ghalamStyle);
                Radif.ApplyFont(fnt);
                switch (AdvancedPrint_Data.Cust_Print[0].JahateNamayesh)
                {
                    // The alignment mapping is the same as in the A4 branch, with the same
                    // fallback for unknown values.
                    case (int)CustomerA4JahateNamayesh.راست:
                        Radif.ObjectFormat.HorizontalAlignment = Alignment.LeftAlign;
                        break;
                    case (int)CustomerA4JahateNamayesh.وسط:
                        Radif.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                        break;
                    case (int)CustomerA4JahateNamayesh.چپ:
                        Radif.ObjectFormat.HorizontalAlignment = Alignment.RightAlign;
                        break;
                }

                // Entry 1 styles the date column here too, exactly as in the A4 branch.
                FieldObject SanadDate = section3.ReportObjects["SanadDate"] as FieldObject;
                ghalamStyle = FontStyle.Regular;
                if (AdvancedPrint_Data.Cust_Print[1].GhalamStyle.ToLower().IndexOf("bold") >= 0)
                    ghalamStyle = FontStyle.Bold;
                if (AdvancedPrint_Data.Cust_Print[1].GhalamStyle.ToLower().IndexOf("regular") >= 0)
                    ghalamStyle = FontStyle.Regular;
                if (AdvancedPrint_Data.Cust_Print[1].GhalamStyle.ToLower().IndexOf("italic") >= 0)
                    ghalamStyle = ghalamStyle | FontStyle.Italic;
                if (AdvancedPrint_Data.Cust_Print[1].GhalamStyle.ToLower().IndexOf("strikeout") >= 0)
                    ghalamStyle = ghalamStyle | FontStyle.Strikeout;
                if (AdvancedPrint_Data.Cust_Print[1].GhalamStyle.ToLower().IndexOf("underline") >= 0)
                    ghalamStyle = ghalamStyle | FontStyle.Underline;
                fnt = new Font(AdvancedPrint_Data.Cust_Print[1].GhalamName, AdvancedPrint_Data.Cust_Print[1].GhalamSize, ghalamStyle);
                SanadDate.ApplyFont(fnt);
                switch (AdvancedPrint_Data.Cust_Print[1].JahateNamayesh)
                {
                    case (int)CustomerA4JahateNamayesh.راست:
                        SanadDate.ObjectFormat.HorizontalAlignment = Alignment.LeftAlign;
                        break;
                    case (int)CustomerA4JahateNamayesh.وسط:
                        SanadDate.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                        break;
                    case (int)CustomerA4JahateNamayesh.چپ:
                        SanadDate.ObjectFormat.HorizontalAlignment = Alignment.RightAlign;
                        break;
                }

                FieldObject Sharh = section3.ReportObjects["Sharh"] as FieldObject;
                ghalamStyle = FontStyle.Regular;
                if (AdvancedPrint_Data.Cust_Print[2].GhalamStyle.ToLower().IndexOf("bold") >= 0)
                    ghalamStyle = FontStyle.Bold;
                if (AdvancedPrint_Data.Cust_Print[2].GhalamStyle.ToLower().IndexOf("regular") >= 0)
                    ghalamStyle = FontStyle.Regular;
                if (AdvancedPrint_Data.Cust_Print[2].GhalamStyle.ToLower().IndexOf("italic") >= 0)
                    ghalamStyle = ghalamStyle | FontStyle.Italic;
                if (AdvancedPrint_Data.Cust_Print[2].GhalamStyle.ToLower().IndexOf("strikeout") >= 0)
                    ghalamStyle = ghalamStyle | FontStyle.Strikeout;
                if (AdvancedPrint_Data.Cust_Print[2].GhalamStyle.ToLower().IndexOf("underline") >= 0)
                    ghalamStyle = ghalamStyle | FontStyle.Underline;
                fnt = new Font(AdvancedPrint_Data.Cust_Print[2].GhalamName, AdvancedPrint_Data.Cust_Print[2].GhalamSize, ghalamStyle);
                Sharh.ApplyFont(fnt);
                switch (AdvancedPrint_Data.Cust_Print[2].JahateNamayesh)
                {
                    case (int)CustomerA4JahateNamayesh.راست:
                        Sharh.ObjectFormat.HorizontalAlignment = Alignment.LeftAlign;
                        break;
                    case (int)CustomerA4JahateNamayesh.وسط:
                        Sharh.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                        break;
                    case (int)CustomerA4JahateNamayesh.چپ:
                        Sharh.ObjectFormat.HorizontalAlignment = Alignment.RightAlign;
                        break;
                }

                // Styling jumps from Sharh (entry 2) straight to Few (entry 4) in this layout. The
                // colour loop at the end still sends entry 3's colour parameters, so this report
                // needs them defined too.
                FieldObject Nservice = section3.ReportObjects["Few"] as FieldObject;
                // The style is reset before entry 4. Entry 3's GhalamStyle, GhalamName and
                // GhalamSize are never read in this branch, so a null style or zero size at index
                // 3 does not throw here. Only its FieldName and colour are used, in the colour
                // loop.
                ghalamStyle = FontStyle.Regular;
                if (AdvancedPrint_Data.Cust_Print[4].GhalamStyle.ToLower().IndexOf("bold") >= 0)
                    ghalamStyle = FontStyle.Bold;
                if (AdvancedPrint_Data.Cust_Print[4].GhalamStyle.ToLower().IndexOf("regular") >= 0)
                    ghalamStyle = FontStyle.Regular;
                if (AdvancedPrint_Data.Cust_Print[4].GhalamStyle.ToLower().IndexOf("italic") >= 0)
                    ghalamStyle = ghalamStyle | FontStyle.Italic;
                if (AdvancedPrint_Data.Cust_Print[4].GhalamStyle.ToLower().IndexOf("strikeout") >= 0)
                    ghalamStyle = ghalamStyle | FontStyle.Strikeout;
                if (AdvancedPrint_Data.Cust_Print[4].GhalamStyle.ToLower().IndexOf("underline") >= 0)
                    ghalamStyle = ghalamStyle | FontStyle.Underline;
                fnt = new Font(AdvancedPrint_Data.Cust_Print[4].GhalamName, AdvancedPrint_Data.Cust_Print[4].GhalamSize, ghalamStyle);
                Nservice.ApplyFont(fnt);
                switch (AdvancedPrint_Data.Cust_Print[4].JahateNamayesh)
                {
                    case (int)CustomerA4JahateNamayesh.راست:
                        Nservice.ObjectFormat.HorizontalAlignment = Alignment.LeftAlign;
                        break;
                    case (int)CustomerA4JahateNamayesh.وسط:
                        Nservice.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                        break;
                    case (int)CustomerA4JahateNamayesh.چپ:
                        Nservice.ObjectFormat.HorizontalAlignment = Alignment.RightAlign;
                        break;
                }

                // Price takes entry 5 in this layout as well, so the Few-then-Price order rule
                // applies to both layouts.
                FieldObject AmountOfService = section3.ReportObjects["Price"] as FieldObject;
                ghalamStyle = FontStyle.Regular;

                if (AdvancedPrint_Data.Cust_Print[5].GhalamStyle.ToLower().IndexOf("bold") >= 0)
                    ghalamStyle = FontStyle.Bold;
                if (AdvancedPrint_Data.Cust_Print[5].GhalamStyle.ToLower().IndexOf("regular") >= 0)
                    ghalamStyle = FontStyle.Regular;
                if (AdvancedPrint_Data.Cust_Print[5].GhalamStyle.ToLower().IndexOf("italic") >= 0)
                    ghalamStyle = ghalamStyle | FontStyle.Italic;
                if (AdvancedPrint_Data.Cust_Print[5].GhalamStyle.ToLower().IndexOf("strikeout") >= 0)
                    ghalamStyle = ghalamStyle | FontStyle.Strikeout;
                if (AdvancedPrint_Data.Cust_Print[5].GhalamStyle.ToLower().IndexOf("underline") >= 0)
                    ghalamStyle = ghalamStyle | FontStyle.Underline;
                fnt = new Font(AdvancedPrint_Data.Cust_Print[5].GhalamName, AdvancedPrint_Data.Cust_Print[5].GhalamSize, ghalamStyle);
                AmountOfService.ApplyFont(fnt);
                switch (AdvancedPrint_Data.Cust_Print[5].JahateNamayesh)
                {
                    case (int)CustomerA4JahateNamayesh.راست:
                        AmountOfService.ObjectFormat.HorizontalAlignment = Alignment.LeftAlign;
                        break;
                    case (int)CustomerA4JahateNamayesh.وسط:
                        AmountOfService.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                        break;
                    case (int)CustomerA4JahateNamayesh.چپ:
                        AmountOfService.ObjectFormat.HorizontalAlignment = Alignment.RightAlign;
                        break;
                }
                
                FieldObject ManghoolBedFormul1 = section2.ReportObjects["ManghoolBedFormul1"] as FieldObject;
                // Suppression follows the A4 branch exactly: the header and the totals are hidden
                // by NoShowBedBes, and the row is not.
                ManghoolBedFormul1.ObjectFormat.EnableSuppress = AdvancedPrint_Data.NoShowBedBes;

                // The Landscape design must also name its row field Bed. Only its font and
                // alignment change, and its suppression is left to the design.
                FieldObject SabtBed1 = section3.ReportObjects["Bed"] as FieldObject;
        
                FieldObject SumBed2 = section4.ReportObjects["SumBed2"] as FieldObject;
                SumBed2.ObjectFormat.EnableSuppress = AdvancedPrint_Data.NoShowBedBes;
          
                FieldObject SumBed1 = section5.ReportObjects["SumBed1"] as FieldObject;
                SumBed1.ObjectFormat.EnableSuppress = AdvancedPrint_Data.NoShowBedBes;

                ghalamStyle = FontStyle.Regular;
                if (AdvancedPrint_Data.Cust_Print[6].GhalamStyle.ToLower().IndexOf("bold") >= 0)
                    ghalamStyle = FontStyle.Bold;
                if (AdvancedPrint_Data.Cust_Print[6].GhalamStyle.ToLower().IndexOf("regular") >= 0)
                    ghalamStyle = FontStyle.Regular;
                if (AdvancedPrint_Data.Cust_Print[6].GhalamStyle.ToLower().IndexOf("italic") >= 0)
                    ghalamStyle = ghalamStyle | FontStyle.Italic;
                if (AdvancedPrint_Data.Cust_Print[6].GhalamStyle.ToLower().IndexOf("strikeout") >= 0)
                    ghalamStyle = ghalamStyle | FontStyle.Strikeout;
                if (AdvancedPrint_Data.Cust_Print[6].GhalamStyle.ToLower().IndexOf("underline") >= 0)
                    ghalamStyle = ghalamStyle | FontStyle.Underline;
                // As in the A4 branch, one Font from entry 6 goes to all four Bed objects.
                fnt = new Font(AdvancedPrint_Data.Cust_Print[6].GhalamName, AdvancedPrint_Data.Cust_Print[6].GhalamSize, ghalamStyle);
                ManghoolBedFormul1.ApplyFont(fnt);
                SabtBed1.ApplyFont(fnt);
                SumBed2.ApplyFont(fnt);
                SumBed1.ApplyFont(fnt);
                switch (AdvancedPrint_Data.Cust_Print[6].JahateNamayesh)
                {
                    case (int)CustomerA4JahateNamayesh.راست:
                        ManghoolBedFormul1.ObjectFormat.HorizontalAlignment = Alignment.LeftAlign;
                        SabtBed1.ObjectFormat.HorizontalAlignment = Alignment.LeftAlign;
                        SumBed2.ObjectFormat.HorizontalAlignment = Alignment.LeftAlign;
                        SumBed1.ObjectFormat.HorizontalAlignment = Alignment.LeftAlign;
                        break;
                    case (int)CustomerA4JahateNamayesh.وسط:
                        ManghoolBedFormul1.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                        SabtBed1.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                        SumBed2.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                        SumBed1.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                        break;
                    case (int)CustomerA4JahateNamayesh.چپ:
                        ManghoolBedFormul1.ObjectFormat.HorizontalAlignment = Alignment.RightAlign;
                        SabtBed1.ObjectFormat.HorizontalAlignment = Alignment.RightAlign;
                        SumBed2.ObjectFormat.HorizontalAlignment = Alignment.RightAlign;
                        SumBed1.ObjectFormat.HorizontalAlignment = Alignment.RightAlign;
                        break;
                }

                FieldObject ManghoolBesFormul1 = section2.ReportObjects["ManghoolBesFormul1"] as FieldObject;
           
                // Bes suppression here matches the Bed objects and the A4 branch, and is driven by
                // the same single flag.
                ManghoolBesFormul1.ObjectFormat.EnableSuppress = AdvancedPrint_Data.NoShowBedBes;

                FieldObject SabtBes1 = section3.ReportObjects["Bes"] as FieldObject;

                FieldObject SumBes2 = section4.ReportObjects["SumBes2"] as FieldObject;
                SumBes2.ObjectFormat.EnableSuppress = AdvancedPrint_Data.NoShowBedBes;

                FieldObject SumBes1 = section5.ReportObjects["SumBes1"] as FieldObject;
                SumBes1.ObjectFormat.EnableSuppress = AdvancedPrint_Data.NoShowBedBes;

                ghalamStyle = FontStyle.Regular;
                if (AdvancedPrint_Data.Cust_Print[7].GhalamStyle.ToLower().IndexOf("bold") >= 0)
                    ghalamStyle = FontStyle.Bold;
                if (AdvancedPrint_Data.Cust_Print[7].GhalamStyle.ToLower().IndexOf("regular") >= 0)
                    ghalamStyle = FontStyle.Regular;
                if (AdvancedPrint_Data.Cust_Print[7].GhalamStyle.ToLower().IndexOf("italic") >= 0)
                    ghalamStyle = ghalamStyle | FontStyle.Italic;
                if (AdvancedPrint_Data.Cust_Print[7].GhalamStyle.ToLower().IndexOf("strikeout") >= 0)
                    ghalamStyle = ghalamStyle | FontStyle.Strikeout;
                if (AdvancedPrint_Data.Cust_Print[7].GhalamStyle.ToLower().IndexOf("underline") >= 0)
                    ghalamStyle = ghalamStyle | FontStyle.Underline;
                fnt = new Font(AdvancedPrint_Data.Cust_Print[7].GhalamName, AdvancedPrint_Data.Cust_Print[7].GhalamSize, ghalamStyle);
                ManghoolBesFormul1.ApplyFont(fnt);
                SabtBes1.ApplyFont(fnt);
                SumBes2.ApplyFont(fnt);
                SumBes1.ApplyFont(fnt);
                switch (AdvancedPrint_Data.Cust_Print[7].JahateNamayesh)
                {
                    case (int)CustomerA4JahateNamayesh.راست:
                        ManghoolBesFormul1.ObjectFormat.HorizontalAlignment = Alignment.LeftAlign;
                        SabtBes1.ObjectFormat.HorizontalAlignment = Alignment.LeftAlign;
                        SumBes2.ObjectFormat.HorizontalAlignment = Alignment.LeftAlign;
                        SumBes1.ObjectFormat.HorizontalAlignment = Alignment.LeftAlign;
                        break;
                    case (int)CustomerA4JahateNamayesh.وسط:
                        ManghoolBesFormul1.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                        SabtBes1.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                        SumBes2.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                        SumBes1.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                        break;
                    case (int)CustomerA4JahateNamayesh.چپ:
                        ManghoolBesFormul1.ObjectFormat.HorizontalAlignment = Alignment.RightAlign;
                        SabtBes1.ObjectFormat.HorizontalAlignment = Alignment.RightAlign;
                        SumBes2.ObjectFormat.HorizontalAlignment = Alignment.RightAlign;
                        SumBes1.ObjectFormat.HorizontalAlignment = Alignment.RightAlign;
                        break;
                }

                // The Mandeh lookups use the same four names as the A4 design, including the
                // lower-case mandehRow1, so both designs must keep those exact object names.
                FieldObject ManghoolMandeh1 = section2.ReportObjects["ManghoolMandeh1"] as FieldObject;
                FieldObject MandehRow1 = section3.ReportObjects["mandehRow1"] as FieldObject;

                FieldObject MandehBottomOfPage2 = section4.ReportObjects["MandehBottomOfPage2"] as FieldObject;
            
                FieldObject MandehBottomOfPage1 = section5.ReportObjects["MandehBottomOfPage1"] as FieldObject;
         
                ghalamStyle = FontStyle.Regular;
                if (AdvancedPrint_Data.Cust_Print[8].GhalamStyle.ToLower().IndexOf("bold") >= 0)
                    ghalamStyle = FontStyle.Bold;
                if (AdvancedPrint_Data.Cust_Print[8].GhalamStyle.ToLower().IndexOf("regular") >= 0)
                    ghalamStyle = FontStyle.Regular;
                if (AdvancedPrint_Data.Cust_Print[8].GhalamStyle.ToLower().IndexOf("italic") >= 0)
                    ghalamStyle = ghalamStyle | FontStyle.Italic;
                if (AdvancedPrint_Data.Cust_Print[8].GhalamStyle.ToLower().IndexOf("strikeout") >= 0)
                    ghalamStyle = ghalamStyle | FontStyle.Strikeout;
                if (AdvancedPrint_Data.Cust_Print[8].GhalamStyle.ToLower().IndexOf("underline") >= 0)
                    ghalamStyle = ghalamStyle | FontStyle.Underline;
                fnt = new Font(AdvancedPrint_Data.Cust_Print[8].GhalamName, AdvancedPrint_Data.Cust_Print[8].GhalamSize, ghalamStyle);
                ManghoolMandeh1.ApplyFont(fnt);
                MandehRow1.ApplyFont(fnt);
                MandehBottomOfPage2.ApplyFont(fnt);
                MandehBottomOfPage1.ApplyFont(fnt);
                switch (AdvancedPrint_Data.Cust_Print[8].JahateNamayesh)
                {
                    case (int)CustomerA4JahateNamayesh.راست:
                        ManghoolMandeh1.ObjectFormat.HorizontalAlignment = Alignment.LeftAlign;
                        MandehRow1.ObjectFormat.HorizontalAlignment = Alignment.LeftAlign;
                        MandehBottomOfPage2.ObjectFormat.HorizontalAlignment = Alignment.LeftAlign;
                        MandehBottomOfPage1.ObjectFormat.HorizontalAlignment = Alignment.LeftAlign;
                        break;
                    case (int)CustomerA4JahateNamayesh.وسط:
                        ManghoolMandeh1.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                        MandehRow1.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                        MandehBottomOfPage2.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                        MandehBottomOfPage1.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                        break;
                    case (int)CustomerA4JahateNamayesh.چپ:
                        ManghoolMandeh1.ObjectFormat.HorizontalAlignment = Alignment.RightAlign;
                        MandehRow1.ObjectFormat.HorizontalAlignment = Alignment.RightAlign;
                        MandehBottomOfPage2.ObjectFormat.HorizontalAlignment = Alignment.RightAlign;
                        MandehBottomOfPage1.ObjectFormat.HorizontalAlignment = Alignment.RightAlign;
                        break;
                }


                // rpt1 is bound to the same ungrouped data set type as rpt, so the A4 and
                // Landscape ungrouped designs read one schema.
                this.rpt1.SetDataSource(ds);

                // پارامترها
                this.rpt1.SetParameterValue("Sarbarg1", m_SoftwareSettingDA.GetStringByName("MyName"));
                // The customer name is built the same way as in the A4 branch: FirstName, one
                // space character, then LastName.
                this.rpt1.SetParameterValue("CustomerName", myCustomer.FirstName + ' ' + myCustomer.LastName);
                this.rpt1.SetParameterValue("CustomerCode", myCustomer.CustomerCode);
                this.rpt1.SetParameterValue("OfficeTel", myCustomer.OfficeTel);
                this.rpt1.SetParameterValue("OfficeMobile", myCustomer.OfficeMobile);
                this.rpt1.SetParameterValue("Address", myCustomer.Address);
                this.rpt1.SetParameterValue("ReportDate", AdvancedPrint_Data.ReportDate);
                this.rpt1.SetParameterValue("SharhBaTozihat", AdvancedPrint_Data.SharhBaTozihat);
                this.rpt1.SetParameterValue("InvoiceDescription", AdvancedPrint_Data.InvoiceDescription);
                this.rpt1.SetParameterValue("ProgramSharh", AdvancedPrint_Data.ProgramSharh);
                // UnitMali is read again from the invoice print settings for this report. Both
                // ungrouped layouts show the same unit text.
                this.rpt1.SetParameterValue("UnitMali", m_InvoicePrintSettingDA.GetStringLowByName("UnitMali"));
                this.rpt1.SetParameterValue("ShowUOMName", ShowUOMName);

                // ManghoolZero zeroes the carried-over amounts here exactly as in the A4 branch.
                if (AdvancedPrint_Data.ManghoolZero)
                {
                    ManghoolBed = 0;
                    MangoolBes = 0;
                }
                // When ManghoolZero is false, the caller's amounts arrive unchanged. For example,
                // ManghoolBed 2500 is sent as 2500.
                this.rpt1.SetParameterValue("ManghoolBed", ManghoolBed);
                this.rpt1.SetParameterValue("ManghoolBes", MangoolBes);
              
                this.rpt1.SetParameterValue("EndCommentOfMoienAshkhas", m_SoftwareSettingDA.GetStringByName("EndCommentMoien"));
          
                ReportObject EndCommentOfMoienAshkhas = section4.ReportObjects["EndCommentOfMoienAshkhas"];
       

                // The colour parameters are sent for every Cust_Print entry, including entry 3,
                // which this layout does not style.
                for (int r = 0; r < AdvancedPrint_Data.Cust_Print.Count; r++)
                {
                    this.rpt1.SetParameterValue(AdvancedPrint_Data.Cust_Print[r].FieldName + "FR", Color.FromArgb(AdvancedPrint_Data.Cust_Print[r].GhalamForeColorCode).R);
                    this.rpt1.SetParameterValue(AdvancedPrint_Data.Cust_Print[r].FieldName + "FG", Color.FromArgb(AdvancedPrint_Data.Cust_Print[r].GhalamForeColorCode).G);
                    this.rpt1.SetParameterValue(AdvancedPrint_Data.Cust_Print[r].FieldName + "FB", Color.FromArgb(AdvancedPrint_Data.Cust_Print[r].GhalamForeColorCode).B);
                }

                // The viewer gets the report last, as in the A4 branch. rpt stays null on this
                // path, and the e-mail handler reads rpt1 because _UseA4 is false.
                this.crystalReportViewer1.ReportSource = this.rpt1;
                this.crystalReportViewer1.Zoom(100);
                ds = null;
            }


        }

        /// <summary>
        /// This is the grouped preview. No customer is passed, so _customer stays null and the
        /// e-mail button is hidden straight away. The grouped reports receive no customer
        /// parameters, no InvoiceDescription and no Manghool amounts, and ManghoolZero is not read.
        /// </summary>
        public MoienCustomerWithProductPreviewForm(Telbelor.WinUI.Forms.DataSet.MoienCustomerA4Grouped_DataSet ds, AdvancedPrintDATA AdvancedPrint_Data, bool UseA4, bool ShowUOMName)
        {
            // The controls are built before button_Email is touched on the next step, because the
            // button exists only after the designer code runs.
            InitializeComponent();
            // The button is hidden before Load runs. Load only ever hides it and never shows it,
            // so it stays hidden for a grouped preview.
            this.button_Email.Visible = false;
            // Only this constructor sets _WithTree. The ungrouped constructors leave it false,
            // which hides the close button, the group-tree button and the group tree in Load.
            this._WithTree = true;
            _UseA4 = UseA4;
            // Both grouped branches read m_InvoicePrintSettingDA and m_SoftwareSettingDA, for the
            // title font, TitleOfCustomer, UnitMali, MyName and EndCommentMoien.
            m_InvoicePrintSettingDA = new InvoicePrintSettingDA();
            m_SarfaslDA = new SarfaslDA();
            m_SoftwareSettingDA = new SoftwareSettingDA();
            m_CommonDA = new CommonDA();

            if (UseA4)
            {
                // The grouped layouts go into rpt2 when UseA4 is true and into rpt3 otherwise, so
                // rpt and rpt1 stay null. The e-mail handler exports only rpt or rpt1, and its
                // button is hidden above, so a grouped preview offers no e-mail action.
                this.rpt2 = new MoienCustomerWithProductUseA4Grouped_CrystalReport();
                // The grouped designs use the same section names, Section2 to Section5, so the
                // lookups and object names from the ungrouped branches apply unchanged.
                Section section2 = this.rpt2.ReportDefinition.Sections["Section2"];
                Section section3 = this.rpt2.ReportDefinition.Sections["Section3"];
                Section section4 = this.rpt2.ReportDefinition.Sections["Section4"];
                Section section5 = this.rpt2.ReportDefinition.Sections["Section5"];
                // The row height, margins, paper lookup and orientation repeat the ungrouped
                // branches unchanged.
                section3.Height = ((AdvancedPrint_Data.ReportRow_Height * 55) - 20);

                PrintDocument pd = new PrintDocument();
                pd.PrinterSettings.PrinterName = AdvancedPrint_Data.MyPrinter;
                // The grouped report carries the saved printer name as its own print target, just
                // as the ungrouped ones do.
                this.rpt2.PrintOptions.PrinterName = AdvancedPrint_Data.MyPrinter;

                PageMargins margins = new PageMargins();
                // Worked case: UpMargin 2 and BottomMargin 2 give 110 each, and RigthMargin 2
                // gives 275 + 110 = 385 on the right.
                margins.topMargin = AdvancedPrint_Data.UpMargin * 55;
                margins.rightMargin = 275 + AdvancedPrint_Data.RigthMargin * 55;
                margins.leftMargin = 275;
                margins.bottomMargin = AdvancedPrint_Data.BottomMargin * 55;

                this.rpt2.PrintOptions.ApplyPageMargins(margins);

                int i;
                // This is the same first-match search over the chosen printer's paper sizes. With
                // no match, the grouped design's paper size stands.
                for (i = 0; i < pd.PrinterSettings.PaperSizes.Count; i++)
                {
                    int rawKind;
                    if (pd.PrinterSettings.PaperSizes[i].PaperName == AdvancedPrint_Data.PaperName)
                    {
                        // The matched paper's raw kind (RawKind) is cast straight to the Crystal
                        // paper size.
                        rawKind = Convert.ToInt32(pd.PrinterSettings.PaperSizes[i].RawKind);
                        this.rpt2.PrintOptions.PaperSize = (CrystalDecisions.Shared.PaperSize)rawKind;
                        break;
                    }
                }
                this.rpt2.PrintOptions.PaperSource = CrystalDecisions.Shared.PaperSource.Auto;

                if (AdvancedPrint_Data.IsLandScape)
                    this.rpt2.PrintOptions.PaperOrientation = PaperOrientation.Landscape;
                else
                    this.rpt2.PrintOptions.PaperOrientation = PaperOrientation.Portrait;

                ///////////////////////////////CustomerPages

                FieldObject Sarbarg12 = section2.ReportObjects["Sarbarg1"] as FieldObject;
                // The title colour comes from the same SarTitrOneColorCode setting as in the
                // ungrouped reports, so grouped and ungrouped titles share one colour.
                Sarbarg12.Color = Color.FromArgb(this.m_InvoicePrintSettingDA.GetIdByName("SarTitrOneColorCode"));
                FontStyle ghalamStyle = FontStyle.Regular;
                if (this.m_InvoicePrintSettingDA.GetStringLowByName("SarTitrOneFontStyle").ToLower().IndexOf("bold") >= 0) ghalamStyle = FontStyle.Bold;
                if (this.m_InvoicePrintSettingDA.GetStringLowByName("SarTitrOneFontStyle").ToLower().IndexOf("regular") >= 0) ghalamStyle = FontStyle.Regular;
                if (this.m_InvoicePrintSettingDA.GetStringLowByName("SarTitrOneFontStyle").ToLower().IndexOf("italic") >= 0) ghalamStyle = ghalamStyle | FontStyle.Italic;
                if (this.m_InvoicePrintSettingDA.GetStringLowByName("SarTitrOneFontStyle").ToLower().IndexOf("strikeout") >= 0) ghalamStyle = ghalamStyle | FontStyle.Strikeout;
                if (this.m_InvoicePrintSettingDA.GetStringLowByName("SarTitrOneFontStyle").ToLower().IndexOf("underline") >= 0) ghalamStyle = ghalamStyle | FontStyle.Underline;
                // The title size from SarTitrOneFontSize must be positive here too, or the grouped
                // preview fails inside its constructor before the viewer receives anything.
                Font fnt = new Font(this.m_InvoicePrintSettingDA.GetStringLowByName("SarTitrOneFontName"), this.m_InvoicePrintSettingDA.GetFloatByName("SarTitrOneFontSize"), ghalamStyle);
                Sarbarg12.ApplyFont(fnt);
                Sarbarg12.Height = AdvancedPrint_Data.ReportTitle_Height * 55;

                TextObject txt_Hesab = section2.ReportObjects["Text_Hesab"] as TextObject;
                // The grouped layout uses the same TitleOfCustomer wording, even though no
                // customer is passed to this constructor.
                txt_Hesab.Text = this.m_InvoicePrintSettingDA.GetStringLowByName("TitleOfCustomer");

                ///////////////////////////////Page Content
                FieldObject Radif = section3.ReportObjects["Radif"] as FieldObject;
                ghalamStyle = FontStyle.Regular;
                // Cust_Print uses the same index layout as in the ungrouped constructor, so the
                // grouped report also needs at least nine entries.
                if (AdvancedPrint_Data.Cust_Print[0].GhalamStyle.ToLower().IndexOf("bold") >= 0)
                    ghalamStyle = FontStyle.Bold;
                if (AdvancedPrint_Data.Cust_Print[0].GhalamStyle.ToLower().IndexOf("regular") >= 0)
                    ghalamStyle = FontStyle.Regular;
                if (AdvancedPrint_Data.Cust_Print[0].GhalamStyle.ToLower().IndexOf("italic") >= 0)
                    ghalamStyle = ghalamStyle | FontStyle.Italic;
                if (AdvancedPrint_Data.Cust_Print[0].GhalamStyle.ToLower().IndexOf("strikeout") >= 0)
                    ghalamStyle = ghalamStyle | FontStyle.Strikeout;
                if (AdvancedPrint_Data.Cust_Print[0].GhalamStyle.ToLower().IndexOf("underline") >= 0)
                    ghalamStyle = ghalamStyle | FontStyle.Underline;
                fnt = new Font(AdvancedPrint_Data.Cust_Print[0].GhalamName, AdvancedPrint_Data.Cust_Print[0].GhalamSize, ghalamStyle);
                Radif.ApplyFont(fnt);
                switch (AdvancedPrint_Data.Cust_Print[0].JahateNamayesh)
                {
                    case (int)CustomerA4JahateNamayesh.راست:
                        Radif.ObjectFormat.HorizontalAlignment = Alignment.LeftAlign;
                        break;
                    case (int)CustomerA4JahateNamayesh.وسط:
                        Radif.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                        break;
                    case (int)CustomerA4JahateNamayesh.چپ:
                        Radif.ObjectFormat.HorizontalAlignment = Alignment.RightAlign;
                        break;
                }

                // Entry 1 styles the date column in the grouped A4 design.
                FieldObject SanadDate = section3.ReportObjects["SanadDate"] as FieldObject;
                ghalamStyle = FontStyle.Regular;
                if (AdvancedPrint_Data.Cust_Print[1].GhalamStyle.ToLower().IndexOf("bold") >= 0)
                    ghalamStyle = FontStyle.Bold;
                if (AdvancedPrint_Data.Cust_Print[1].GhalamStyle.ToLower().IndexOf("regular") >= 0)
                    ghalamStyle = FontStyle.Regular;
                if (AdvancedPrint_Data.Cust_Print[1].GhalamStyle.ToLower().IndexOf("italic") >= 0)
                    ghalamStyle = ghalamStyle | FontStyle.Italic;
                if (AdvancedPrint_Data.Cust_Print[1].GhalamStyle.ToLower().IndexOf("strikeout") >= 0)
                    ghalamStyle = ghalamStyle | FontStyle.Strikeout;
                if (AdvancedPrint_Data.Cust_Print[1].GhalamStyle.ToLower().IndexOf("underline") >= 0)
                    ghalamStyle = ghalamStyle | FontStyle.Underline;
                fnt = new Font(AdvancedPrint_Data.Cust_Print[1].GhalamName, AdvancedPrint_Data.Cust_Print[1].GhalamSize, ghalamStyle);
                SanadDate.ApplyFont(fnt);
                switch (AdvancedPrint_Data.Cust_Print[1].JahateNamayesh)
                {
                    case (int)CustomerA4JahateNamayesh.راست:
                        SanadDate.ObjectFormat.HorizontalAlignment = Alignment.LeftAlign;
                        break;
                    case (int)CustomerA4JahateNamayesh.وسط:
                        SanadDate.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                        break;
                    case (int)CustomerA4JahateNamayesh.چپ:
                        SanadDate.ObjectFormat.HorizontalAlignment = Alignment.RightAlign;
                        break;
                }

                FieldObject Sharh = section3.ReportObjects["Sharh"] as FieldObject;
                ghalamStyle = FontStyle.Regular;
                if (AdvancedPrint_Data.Cust_Print[2].GhalamStyle.ToLower().IndexOf("bold") >= 0)
                    ghalamStyle = FontStyle.Bold;
                if (AdvancedPrint_Data.Cust_Print[2].GhalamStyle.ToLower().IndexOf("regular") >= 0)
                    ghalamStyle = FontStyle.Regular;
                if (AdvancedPrint_Data.Cust_Print[2].GhalamStyle.ToLower().IndexOf("italic") >= 0)
                    ghalamStyle = ghalamStyle | FontStyle.Italic;
                if (AdvancedPrint_Data.Cust_Print[2].GhalamStyle.ToLower().IndexOf("strikeout") >= 0)
                    ghalamStyle = ghalamStyle | FontStyle.Strikeout;
                if (AdvancedPrint_Data.Cust_Print[2].GhalamStyle.ToLower().IndexOf("underline") >= 0)
                    ghalamStyle = ghalamStyle | FontStyle.Underline;
                fnt = new Font(AdvancedPrint_Data.Cust_Print[2].GhalamName, AdvancedPrint_Data.Cust_Print[2].GhalamSize, ghalamStyle);
                Sharh.ApplyFont(fnt);
                switch (AdvancedPrint_Data.Cust_Print[2].JahateNamayesh)
                {
                    case (int)CustomerA4JahateNamayesh.راست:
                        Sharh.ObjectFormat.HorizontalAlignment = Alignment.LeftAlign;
                        break;
                    case (int)CustomerA4JahateNamayesh.وسط:
                        Sharh.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                        break;
                    case (int)CustomerA4JahateNamayesh.چپ:
                        Sharh.ObjectFormat.HorizontalAlignment = Alignment.RightAlign;
                        break;
                }

                // The grouped A4 design styles SanadNumber from entry 3, like the ungrouped A4
                // design. This is the only grouped branch that reads entry 3's style, name and
                // size.
                FieldObject FactorNumber = section3.ReportObjects["SanadNumber"] as FieldObject;
                ghalamStyle = FontStyle.Regular;
                if (AdvancedPrint_Data.Cust_Print[3].GhalamStyle.ToLower().IndexOf("bold") >= 0)
                    ghalamStyle = FontStyle.Bold;
                if (AdvancedPrint_Data.Cust_Print[3].GhalamStyle.ToLower().IndexOf("regular") >= 0)
                    ghalamStyle = FontStyle.Regular;
                if (AdvancedPrint_Data.Cust_Print[3].GhalamStyle.ToLower().IndexOf("italic") >= 0)
                    ghalamStyle = ghalamStyle | FontStyle.Italic;
                if (AdvancedPrint_Data.Cust_Print[3].GhalamStyle.ToLower().IndexOf("strikeout") >= 0)
                    ghalamStyle = ghalamStyle | FontStyle.Strikeout;
                if (AdvancedPrint_Data.Cust_Print[3].GhalamStyle.ToLower().IndexOf("underline") >= 0)
                    ghalamStyle = ghalamStyle | FontStyle.Underline;
                fnt = new Font(AdvancedPrint_Data.Cust_Print[3].GhalamName, AdvancedPrint_Data.Cust_Print[3].GhalamSize, ghalamStyle);
                FactorNumber.ApplyFont(fnt);
                switch (AdvancedPrint_Data.Cust_Print[3].JahateNamayesh)
                {
                    case (int)CustomerA4JahateNamayesh.راست:
                        FactorNumber.ObjectFormat.HorizontalAlignment = Alignment.LeftAlign;
                        break;
                    case (int)CustomerA4JahateNamayesh.وسط:
                        FactorNumber.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                        break;
                    case (int)CustomerA4JahateNamayesh.چپ:
                        FactorNumber.ObjectFormat.HorizontalAlignment = Alignment.RightAlign;
                        break;
                }

                FieldObject Nservice = section3.ReportObjects["Few"] as FieldObject;
                ghalamStyle = FontStyle.Regular;
                if (AdvancedPrint_Data.Cust_Print[4].GhalamStyle.ToLower().IndexOf("bold") >= 0)
                    ghalamStyle = FontStyle.Bold;
                if (AdvancedPrint_Data.Cust_Print[4].GhalamStyle.ToLower().IndexOf("regular") >= 0)
                    ghalamStyle = FontStyle.Regular;
                if (AdvancedPrint_Data.Cust_Print[4].GhalamStyle.ToLower().IndexOf("italic") >= 0)
                    ghalamStyle = ghalamStyle | FontStyle.Italic;
                if (AdvancedPrint_Data.Cust_Print[4].GhalamStyle.ToLower().IndexOf("strikeout") >= 0)
                    ghalamStyle = ghalamStyle | FontStyle.Strikeout;
                if (AdvancedPrint_Data.Cust_Print[4].GhalamStyle.ToLower().IndexOf("underline") >= 0)
                    ghalamStyle = ghalamStyle | FontStyle.Underline;
                fnt = new Font(AdvancedPrint_Data.Cust_Print[4].GhalamName, AdvancedPrint_Data.Cust_Print[4].GhalamSize, ghalamStyle);
                Nservice.ApplyFont(fnt);
                switch (AdvancedPrint_Data.Cust_Print[4].JahateNamayesh)
                {
                    case (int)CustomerA4JahateNamayesh.راست:
                        Nservice.ObjectFormat.HorizontalAlignment = Alignment.LeftAlign;
                        break;
                    case (int)CustomerA4JahateNamayesh.وسط:
                        Nservice.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                        break;
                    case (int)CustomerA4JahateNamayesh.چپ:
                        Nservice.ObjectFormat.HorizontalAlignment = Alignment.RightAlign;
                        break;
                }

                FieldObject AmountOfService = section3.ReportObjects["Price"] as FieldObject;
                // Entry 5 styles Price here, so the grouped A4 design relies on the same fixed
                // index order as every other branch.
                ghalamStyle = FontStyle.Regular;
                if (AdvancedPrint_Data.Cust_Print[5].GhalamStyle.ToLower().IndexOf("bold") >= 0)
                    ghalamStyle = FontStyle.Bold;
                if (AdvancedPrint_Data.Cust_Print[5].GhalamStyle.ToLower().IndexOf("regular") >= 0)
                    ghalamStyle = FontStyle.Regular;
                if (AdvancedPrint_Data.Cust_Print[5].GhalamStyle.ToLower().IndexOf("italic") >= 0)
                    ghalamStyle = ghalamStyle | FontStyle.Italic;
                if (AdvancedPrint_Data.Cust_Print[5].GhalamStyle.ToLower().IndexOf("strikeout") >= 0)
                    ghalamStyle = ghalamStyle | FontStyle.Strikeout;
                if (AdvancedPrint_Data.Cust_Print[5].GhalamStyle.ToLower().IndexOf("underline") >= 0)
                    ghalamStyle = ghalamStyle | FontStyle.Underline;
                fnt = new Font(AdvancedPrint_Data.Cust_Print[5].GhalamName, AdvancedPrint_Data.Cust_Print[5].GhalamSize, ghalamStyle);
                AmountOfService.ApplyFont(fnt);
                switch (AdvancedPrint_Data.Cust_Print[5].JahateNamayesh)
                {
                    case (int)CustomerA4JahateNamayesh.راست:
                        AmountOfService.ObjectFormat.HorizontalAlignment = Alignment.LeftAlign;
                        break;
                    case (int)CustomerA4JahateNamayesh.وسط:
                        AmountOfService.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                        break;
                    case (int)CustomerA4JahateNamayesh.چپ:
                        AmountOfService.ObjectFormat.HorizontalAlignment = Alignment.RightAlign;
                        break;
                }

                FieldObject ManghoolBedFormul1 = section2.ReportObjects["ManghoolBedFormul1"] as FieldObject;
                // The same NoShowBedBes suppression applies to the grouped layout.
                ManghoolBedFormul1.ObjectFormat.EnableSuppress = AdvancedPrint_Data.NoShowBedBes;

                // As in the ungrouped designs, the grouped row field named Bed is only restyled
                // and never suppressed by this code.
                FieldObject SabtBed1 = section3.ReportObjects["Bed"] as FieldObject;

                FieldObject SumBed2 = section4.ReportObjects["SumBed2"] as FieldObject;
                SumBed2.ObjectFormat.EnableSuppress = AdvancedPrint_Data.NoShowBedBes;

                FieldObject SumBed1 = section5.ReportObjects["SumBed1"] as FieldObject;
                SumBed1.ObjectFormat.EnableSuppress = AdvancedPrint_Data.NoShowBedBes;

                ghalamStyle = FontStyle.Regular;
                if (AdvancedPrint_Data.Cust_Print[6].GhalamStyle.ToLower().IndexOf("bold") >= 0)
                    ghalamStyle = FontStyle.Bold;
                if (AdvancedPrint_Data.Cust_Print[6].GhalamStyle.ToLower().IndexOf("regular") >= 0)
                    ghalamStyle = FontStyle.Regular;
                if (AdvancedPrint_Data.Cust_Print[6].GhalamStyle.ToLower().IndexOf("italic") >= 0)
                    ghalamStyle = ghalamStyle | FontStyle.Italic;
                if (AdvancedPrint_Data.Cust_Print[6].GhalamStyle.ToLower().IndexOf("strikeout") >= 0)
                    ghalamStyle = ghalamStyle | FontStyle.Strikeout;
                if (AdvancedPrint_Data.Cust_Print[6].GhalamStyle.ToLower().IndexOf("underline") >= 0)
                    ghalamStyle = ghalamStyle | FontStyle.Underline;
                fnt = new Font(AdvancedPrint_Data.Cust_Print[6].GhalamName, AdvancedPrint_Data.Cust_Print[6].GhalamSize, ghalamStyle);
                ManghoolBedFormul1.ApplyFont(fnt);
                SabtBed1.ApplyFont(fnt);
                SumBed2.ApplyFont(fnt);
                SumBed1.ApplyFont(fnt);
                switch (AdvancedPrint_Data.Cust_Print[6].JahateNamayesh)
                {
                    case (int)CustomerA4JahateNamayesh.راست:
                        ManghoolBedFormul1.ObjectFormat.HorizontalAlignment = Alignment.LeftAlign;
                        SabtBed1.ObjectFormat.HorizontalAlignment = Alignment.LeftAlign;
                        SumBed2.ObjectFormat.HorizontalAlignment = Alignment.LeftAlign;
                        SumBed1.ObjectFormat.HorizontalAlignment = Alignment.LeftAlign;
                        break;
                    case (int)CustomerA4JahateNamayesh.وسط:
                        ManghoolBedFormul1.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                        SabtBed1.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                        SumBed2.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                        SumBed1.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                        break;
                    case (int)CustomerA4JahateNamayesh.چپ:
                        ManghoolBedFormul1.ObjectFormat.HorizontalAlignment = Alignment.RightAlign;
                        SabtBed1.ObjectFormat.HorizontalAlignment = Alignment.RightAlign;
                        SumBed2.ObjectFormat.HorizontalAlignment = Alignment.RightAlign;
                        SumBed1.ObjectFormat.HorizontalAlignment = Alignment.RightAlign;
                        break;
                }

                FieldObject ManghoolBesFormul1 = section2.ReportObjects["ManghoolBesFormul1"] as FieldObject;
                ManghoolBesFormul1.ObjectFormat.EnableSuppress = AdvancedPrint_Data.NoShowBedBes;

                FieldObject SabtBes1 = section3.ReportObjects["Bes"] as FieldObject;

                FieldObject SumBes2 = section4.ReportObjects["SumBes2"] as FieldObject;
                SumBes2.ObjectFormat.EnableSuppress = AdvancedPrint_Data.NoShowBedBes;

                FieldObject SumBes1 = section5.ReportObjects["SumBes1"] as FieldObject;
                SumBes1.ObjectFormat.EnableSuppress = AdvancedPrint_Data.NoShowBedBes;

                ghalamStyle = FontStyle.Regular;
                if (AdvancedPrint_Data.Cust_Print[7].GhalamStyle.ToLower().IndexOf("bold") >= 0)
                    ghalamStyle = FontStyle.Bold;
                if (AdvancedPrint_Data.Cust_Print[7].GhalamStyle.ToLower().IndexOf("regular") >= 0)
                    ghalamStyle = FontStyle.Regular;
                if (AdvancedPrint_Data.Cust_Print[7].GhalamStyle.ToLower().IndexOf("italic") >= 0)
                    ghalamStyle = ghalamStyle | FontStyle.Italic;
                if (AdvancedPrint_Data.Cust_Print[7].GhalamStyle.ToLower().IndexOf("strikeout") >= 0)
                    ghalamStyle = ghalamStyle | FontStyle.Strikeout;
                if (AdvancedPrint_Data.Cust_Print[7].GhalamStyle.ToLower().IndexOf("underline") >= 0)
                    ghalamStyle = ghalamStyle | FontStyle.Underline;
                fnt = new Font(AdvancedPrint_Data.Cust_Print[7].GhalamName, AdvancedPrint_Data.Cust_Print[7].GhalamSize, ghalamStyle);
                ManghoolBesFormul1.ApplyFont(fnt);
                SabtBes1.ApplyFont(fnt);
                SumBes2.ApplyFont(fnt);
                SumBes1.ApplyFont(fnt);
                switch (AdvancedPrint_Data.Cust_Print[7].JahateNamayesh)
                {
                    case (int)CustomerA4JahateNamayesh.راست:
                        ManghoolBesFormul1.ObjectFormat.HorizontalAlignment = Alignment.LeftAlign;
                        SabtBes1.ObjectFormat.HorizontalAlignment = Alignment.LeftAlign;
                        SumBes2.ObjectFormat.HorizontalAlignment = Alignment.LeftAlign;
                        SumBes1.ObjectFormat.HorizontalAlignment = Alignment.LeftAlign;
                        break;
                    case (int)CustomerA4JahateNamayesh.وسط:
                        ManghoolBesFormul1.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                        SabtBes1.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                        SumBes2.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                        SumBes1.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                        break;
                    case (int)CustomerA4JahateNamayesh.چپ:
                        ManghoolBesFormul1.ObjectFormat.HorizontalAlignment = Alignment.RightAlign;
                        SabtBes1.ObjectFormat.HorizontalAlignment = Alignment.RightAlign;
                        SumBes2.ObjectFormat.HorizontalAlignment = Alignment.RightAlign;
                        SumBes1.ObjectFormat.HorizontalAlignment = Alignment.RightAlign;
                        break;
                }

                FieldObject ManghoolMandeh1 = section2.ReportObjects["ManghoolMandeh1"] as FieldObject;
                FieldObject MandehRow1 = section3.ReportObjects["mandehRow1"] as FieldObject;

                FieldObject MandehBottomOfPage2 = section4.ReportObjects["MandehBottomOfPage2"] as FieldObject;

                FieldObject MandehBottomOfPage1 = section5.ReportObjects["MandehBottomOfPage1"] as FieldObject;

                ghalamStyle = FontStyle.Regular;
                if (AdvancedPrint_Data.Cust_Print[8].GhalamStyle.ToLower().IndexOf("bold") >= 0)
                    ghalamStyle = FontStyle.Bold;
                if (AdvancedPrint_Data.Cust_Print[8].GhalamStyle.ToLower().IndexOf("regular") >= 0)
                    ghalamStyle = FontStyle.Regular;
                if (AdvancedPrint_Data.Cust_Print[8].GhalamStyle.ToLower().IndexOf("italic") >= 0)
                    ghalamStyle = ghalamStyle | FontStyle.Italic;
                if (AdvancedPrint_Data.Cust_Print[8].GhalamStyle.ToLower().IndexOf("strikeout") >= 0)
                    ghalamStyle = ghalamStyle | FontStyle.Strikeout;
                if (AdvancedPrint_Data.Cust_Print[8].GhalamStyle.ToLower().IndexOf("underline") >= 0)
                    ghalamStyle = ghalamStyle | FontStyle.Underline;
                fnt = new Font(AdvancedPrint_Data.Cust_Print[8].GhalamName, AdvancedPrint_Data.Cust_Print[8].GhalamSize, ghalamStyle);
                ManghoolMandeh1.ApplyFont(fnt);
                MandehRow1.ApplyFont(fnt);
                MandehBottomOfPage2.ApplyFont(fnt);
                MandehBottomOfPage1.ApplyFont(fnt);
                switch (AdvancedPrint_Data.Cust_Print[8].JahateNamayesh)
                {
                    case (int)CustomerA4JahateNamayesh.راست:
                        ManghoolMandeh1.ObjectFormat.HorizontalAlignment = Alignment.LeftAlign;
                        MandehRow1.ObjectFormat.HorizontalAlignment = Alignment.LeftAlign;
                        MandehBottomOfPage2.ObjectFormat.HorizontalAlignment = Alignment.LeftAlign;
                        MandehBottomOfPage1.ObjectFormat.HorizontalAlignment = Alignment.LeftAlign;
                        break;
                    case (int)CustomerA4JahateNamayesh.وسط:
                        ManghoolMandeh1.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                        MandehRow1.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                        MandehBottomOfPage2.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                        MandehBottomOfPage1.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                        break;
                    case (int)CustomerA4JahateNamayesh.چپ:
                        ManghoolMandeh1.ObjectFormat.HorizontalAlignment = Alignment.RightAlign;
                        MandehRow1.ObjectFormat.HorizontalAlignment = Alignment.RightAlign;
                        MandehBottomOfPage2.ObjectFormat.HorizontalAlignment = Alignment.RightAlign;
                        MandehBottomOfPage1.ObjectFormat.HorizontalAlignment = Alignment.RightAlign;
                        break;
                }

                // The grouped data set must match the schema of the grouped report classes.
                this.rpt2.SetDataSource(ds);

                // پارامترها
                this.rpt2.SetParameterValue("Sarbarg1", m_SoftwareSettingDA.GetStringByName("MyName"));
                // Only these parameters are set for grouped reports. The grouped layouts must not
                // expect the customer, InvoiceDescription or Manghool parameters that the
                // ungrouped constructor sends.
                this.rpt2.SetParameterValue("ReportDate", AdvancedPrint_Data.ReportDate);
                // SharhBaTozihat and ProgramSharh are passed just as they are in the ungrouped
                // reports.
                this.rpt2.SetParameterValue("SharhBaTozihat", AdvancedPrint_Data.SharhBaTozihat);
                this.rpt2.SetParameterValue("ProgramSharh", AdvancedPrint_Data.ProgramSharh);
                // UnitMali comes from the invoice print settings here as well.
                this.rpt2.SetParameterValue("UnitMali", m_InvoicePrintSettingDA.GetStringLowByName("UnitMali"));
                this.rpt2.SetParameterValue("ShowUOMName", ShowUOMName);
                this.rpt2.SetParameterValue("EndCommentOfMoienAshkhas", m_SoftwareSettingDA.GetStringByName("EndCommentMoien"));
                ReportObject EndCommentOfMoienAshkhas = section4.ReportObjects["EndCommentOfMoienAshkhas"];

                // The colour parameters are sent for every Cust_Print entry, the same as in the
                // ungrouped reports.
                for (int r = 0; r < AdvancedPrint_Data.Cust_Print.Count; r++)
                {
                    // Parameter names follow the same pattern, FieldName plus FR, FG or FB, so
                    // each grouped design needs three colour parameters for every Cust_Print
                    // entry, including any beyond the ninth.
                    this.rpt2.SetParameterValue(AdvancedPrint_Data.Cust_Print[r].FieldName + "FR", Color.FromArgb(AdvancedPrint_Data.Cust_Print[r].GhalamForeColorCode).R);
                    this.rpt2.SetParameterValue(AdvancedPrint_Data.Cust_Print[r].FieldName + "FG", Color.FromArgb(AdvancedPrint_Data.Cust_Print[r].GhalamForeColorCode).G);
                    this.rpt2.SetParameterValue(AdvancedPrint_Data.Cust_Print[r].FieldName + "FB", Color.FromArgb(AdvancedPrint_Data.Cust_Print[r].GhalamForeColorCode).B);
                }

                // The report is assigned last, after data and parameters, as in every branch. rpt2
                // is the only report field filled on this path.
                this.crystalReportViewer1.ReportSource = this.rpt2;
                this.crystalReportViewer1.Zoom(100);
                ds = null;
            }
            else
            {
                // This branch builds the grouped Landscape layout into rpt3. Like the ungrouped
                // Landscape branch, it styles no SanadNumber object and skips Cust_Print[3].
                this.rpt3 = new MoienCustomerWithProductUseA4LandscapeGrouped_CrystalReport();
                // The grouped Landscape design is looked up with the same four section names as
                // the other three designs.
                Section section2 = this.rpt3.ReportDefinition.Sections["Section2"];
                Section section3 = this.rpt3.ReportDefinition.Sections["Section3"];
                Section section4 = this.rpt3.ReportDefinition.Sections["Section4"];
                Section section5 = this.rpt3.ReportDefinition.Sections["Section5"];
                // The row height uses the same formula. For example, a ReportRow_Height of 8 gives
                // 8 × 55 − 20 = 420.
                section3.Height = ((AdvancedPrint_Data.ReportRow_Height * 55) - 20);

                PrintDocument pd = new PrintDocument();
                pd.PrinterSettings.PrinterName = AdvancedPrint_Data.MyPrinter;
                this.rpt3.PrintOptions.PrinterName = AdvancedPrint_Data.MyPrinter;

                PageMargins margins = new PageMargins();
                margins.topMargin = AdvancedPrint_Data.UpMargin * 55;
                margins.rightMargin = 275 + AdvancedPrint_Data.RigthMargin * 55;
                margins.leftMargin = 275;
                margins.bottomMargin = AdvancedPrint_Data.BottomMargin * 55;

                this.rpt3.PrintOptions.ApplyPageMargins(margins);

                int i;
                for (i = 0; i < pd.PrinterSettings.PaperSizes.Count; i++)
                {
                    int rawKind;
                    if (pd.PrinterSettings.PaperSizes[i].PaperName == AdvancedPrint_Data.PaperName)
                    {
                        // RawKind is already an int, so Convert.ToInt32 returns the same number.
                        // The cast on the next step is where the driver's value becomes a Crystal
                        // paper size.
                        rawKind = Convert.ToInt32(pd.PrinterSettings.PaperSizes[i].RawKind);
                        this.rpt3.PrintOptions.PaperSize = (CrystalDecisions.Shared.PaperSize)rawKind;
                        break;
                    }
                }
                this.rpt3.PrintOptions.PaperSource = CrystalDecisions.Shared.PaperSource.Auto;

                // IsLandScape still decides the orientation, even though this is a Landscape
                // class. A false value prints it in portrait.
                if (AdvancedPrint_Data.IsLandScape)
                    this.rpt3.PrintOptions.PaperOrientation = PaperOrientation.Landscape;
                else
                    this.rpt3.PrintOptions.PaperOrientation = PaperOrientation.Portrait;

                ///////////////////////////////CustomerPages

                FieldObject Sarbarg12 = section2.ReportObjects["Sarbarg1"] as FieldObject;
                Sarbarg12.Color = Color.FromArgb(m_InvoicePrintSettingDA.GetIdByName("SarTitrOneColorCode"));
                FontStyle ghalamStyle = FontStyle.Regular;
                if (m_InvoicePrintSettingDA.GetStringLowByName("SarTitrOneFontStyle").ToLower().IndexOf("bold") >= 0) ghalamStyle = FontStyle.Bold;
                if (m_InvoicePrintSettingDA.GetStringLowByName("SarTitrOneFontStyle").ToLower().IndexOf("regular") >= 0) ghalamStyle = FontStyle.Regular;
                if (m_InvoicePrintSettingDA.GetStringLowByName("SarTitrOneFontStyle").ToLower().IndexOf("italic") >= 0) ghalamStyle = ghalamStyle | FontStyle.Italic;
                if (m_InvoicePrintSettingDA.GetStringLowByName("SarTitrOneFontStyle").ToLower().IndexOf("strikeout") >= 0) ghalamStyle = ghalamStyle | FontStyle.Strikeout;
                if (m_InvoicePrintSettingDA.GetStringLowByName("SarTitrOneFontStyle").ToLower().IndexOf("underline") >= 0) ghalamStyle = ghalamStyle | FontStyle.Underline;
                Font fnt = new Font(m_InvoicePrintSettingDA.GetStringLowByName("SarTitrOneFontName"), m_InvoicePrintSettingDA.GetFloatByName("SarTitrOneFontSize"), ghalamStyle);
                Sarbarg12.ApplyFont(fnt);
                // The title height follows the same ×55 scale in all four designs. For example, a
                // ReportTitle_Height of 2 gives 110.
                Sarbarg12.Height = AdvancedPrint_Data.ReportTitle_Height * 55;

                TextObject txt_Hesab = section2.ReportObjects["Text_Hesab"] as TextObject;
                txt_Hesab.Text = m_InvoicePrintSettingDA.GetStringLowByName("TitleOfCustomer");

                ///////////////////////////////Page Content
                FieldObject Radif = section3.ReportObjects["Radif"] as FieldObject;
                // Entry 0 again. Cust_Print must still hold at least nine entries, because entries
                // 4 to 8 are read below.
                ghalamStyle = FontStyle.Regular;
                if (AdvancedPrint_Data.Cust_Print[0].GhalamStyle.ToLower().IndexOf("bold") >= 0)
                    ghalamStyle = FontStyle.Bold;
                if (AdvancedPrint_Data.Cust_Print[0].GhalamStyle.ToLower().IndexOf("regular") >= 0)
                    ghalamStyle = FontStyle.Regular;
                if (AdvancedPrint_Data.Cust_Print[0].GhalamStyle.ToLower().IndexOf("italic") >= 0)
                    ghalamStyle = ghalamStyle | FontStyle.Italic;
                if (AdvancedPrint_Data.Cust_Print[0].GhalamStyle.ToLower().IndexOf("strikeout") >= 0)
                    ghalamStyle = ghalamStyle | FontStyle.Strikeout;
                if (AdvancedPrint_Data.Cust_Print[0].GhalamStyle.ToLower().IndexOf("underline") >= 0)
                    ghalamStyle = ghalamStyle | FontStyle.Underline;
                fnt = new Font(AdvancedPrint_Data.Cust_Print[0].GhalamName, AdvancedPrint_Data.Cust_Print[0].GhalamSize, ghalamStyle);
                Radif.ApplyFont(fnt);
                switch (AdvancedPrint_Data.Cust_Print[0].JahateNamayesh)
                {
                    case (int)CustomerA4JahateNamayesh.راست:
                        Radif.ObjectFormat.HorizontalAlignment = Alignment.LeftAlign;
                        break;
                    case (int)CustomerA4JahateNamayesh.وسط:
                        Radif.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                        break;
                    case (int)CustomerA4JahateNamayesh.چپ:
                        Radif.ObjectFormat.HorizontalAlignment = Alignment.RightAlign;
                        break;
                }

                FieldObject SanadDate = section3.ReportObjects["SanadDate"] as FieldObject;
                ghalamStyle = FontStyle.Regular;
                if (AdvancedPrint_Data.Cust_Print[1].GhalamStyle.ToLower().IndexOf("bold") >= 0)
                    ghalamStyle = FontStyle.Bold;
                if (AdvancedPrint_Data.Cust_Print[1].GhalamStyle.ToLower().IndexOf("regular") >= 0)
                    ghalamStyle = FontStyle.Regular;
                if (AdvancedPrint_Data.Cust_Print[1].GhalamStyle.ToLower().IndexOf("italic") >= 0)
                    ghalamStyle = ghalamStyle | FontStyle.Italic;
                if (AdvancedPrint_Data.Cust_Print[1].GhalamStyle.ToLower().IndexOf("strikeout") >= 0)
                    ghalamStyle = ghalamStyle | FontStyle.Strikeout;
                if (AdvancedPrint_Data.Cust_Print[1].GhalamStyle.ToLower().IndexOf("underline") >= 0)
                    ghalamStyle = ghalamStyle | FontStyle.Underline;
                fnt = new Font(AdvancedPrint_Data.Cust_Print[1].GhalamName, AdvancedPrint_Data.Cust_Print[1].GhalamSize, ghalamStyle);
                SanadDate.ApplyFont(fnt);
                switch (AdvancedPrint_Data.Cust_Print[1].JahateNamayesh)
                {
                    case (int)CustomerA4JahateNamayesh.راست:
                        SanadDate.ObjectFormat.HorizontalAlignment = Alignment.LeftAlign;
                        break;
                    case (int)CustomerA4JahateNamayesh.وسط:
                        SanadDate.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                        break;
                    case (int)CustomerA4JahateNamayesh.چپ:
                        SanadDate.ObjectFormat.HorizontalAlignment = Alignment.RightAlign;
                        break;
                }

                FieldObject Sharh = section3.ReportObjects["Sharh"] as FieldObject;
                ghalamStyle = FontStyle.Regular;
                if (AdvancedPrint_Data.Cust_Print[2].GhalamStyle.ToLower().IndexOf("bold") >= 0)
                    ghalamStyle = FontStyle.Bold;
                if (AdvancedPrint_Data.Cust_Print[2].GhalamStyle.ToLower().IndexOf("regular") >= 0)
                    ghalamStyle = FontStyle.Regular;
                if (AdvancedPrint_Data.Cust_Print[2].GhalamStyle.ToLower().IndexOf("italic") >= 0)
                    ghalamStyle = ghalamStyle | FontStyle.Italic;
                if (AdvancedPrint_Data.Cust_Print[2].GhalamStyle.ToLower().IndexOf("strikeout") >= 0)
                    ghalamStyle = ghalamStyle | FontStyle.Strikeout;
                if (AdvancedPrint_Data.Cust_Print[2].GhalamStyle.ToLower().IndexOf("underline") >= 0)
                    ghalamStyle = ghalamStyle | FontStyle.Underline;
                fnt = new Font(AdvancedPrint_Data.Cust_Print[2].GhalamName, AdvancedPrint_Data.Cust_Print[2].GhalamSize, ghalamStyle);
                Sharh.ApplyFont(fnt);
                switch (AdvancedPrint_Data.Cust_Print[2].JahateNamayesh)
                {
                    case (int)CustomerA4JahateNamayesh.راست:
                        Sharh.ObjectFormat.HorizontalAlignment = Alignment.LeftAlign;
                        break;
                    case (int)CustomerA4JahateNamayesh.وسط:
                        Sharh.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                        break;
                    case (int)CustomerA4JahateNamayesh.چپ:
                        Sharh.ObjectFormat.HorizontalAlignment = Alignment.RightAlign;
                        break;
                }

                // Styling jumps from entry 2 to entry 4, as in the other Landscape branch.
                FieldObject Nservice = section3.ReportObjects["Few"] as FieldObject;
                // Entry 3 is not read for styling in this branch either. The style reset leads
                // straight into entry 4.
                ghalamStyle = FontStyle.Regular;
                if (AdvancedPrint_Data.Cust_Print[4].GhalamStyle.ToLower().IndexOf("bold") >= 0)
                    ghalamStyle = FontStyle.Bold;
                if (AdvancedPrint_Data.Cust_Print[4].GhalamStyle.ToLower().IndexOf("regular") >= 0)
                    ghalamStyle = FontStyle.Regular;
                if (AdvancedPrint_Data.Cust_Print[4].GhalamStyle.ToLower().IndexOf("italic") >= 0)
                    ghalamStyle = ghalamStyle | FontStyle.Italic;
                if (AdvancedPrint_Data.Cust_Print[4].GhalamStyle.ToLower().IndexOf("strikeout") >= 0)
                    ghalamStyle = ghalamStyle | FontStyle.Strikeout;
                if (AdvancedPrint_Data.Cust_Print[4].GhalamStyle.ToLower().IndexOf("underline") >= 0)
                    ghalamStyle = ghalamStyle | FontStyle.Underline;
                fnt = new Font(AdvancedPrint_Data.Cust_Print[4].GhalamName, AdvancedPrint_Data.Cust_Print[4].GhalamSize, ghalamStyle);
                Nservice.ApplyFont(fnt);
                switch (AdvancedPrint_Data.Cust_Print[4].JahateNamayesh)
                {
                    case (int)CustomerA4JahateNamayesh.راست:
                        Nservice.ObjectFormat.HorizontalAlignment = Alignment.LeftAlign;
                        break;
                    case (int)CustomerA4JahateNamayesh.وسط:
                        Nservice.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                        break;
                    case (int)CustomerA4JahateNamayesh.چپ:
                        Nservice.ObjectFormat.HorizontalAlignment = Alignment.RightAlign;
                        break;
                }

                FieldObject AmountOfService = section3.ReportObjects["Price"] as FieldObject;
                ghalamStyle = FontStyle.Regular;

                if (AdvancedPrint_Data.Cust_Print[5].GhalamStyle.ToLower().IndexOf("bold") >= 0)
                    ghalamStyle = FontStyle.Bold;
                if (AdvancedPrint_Data.Cust_Print[5].GhalamStyle.ToLower().IndexOf("regular") >= 0)
                    ghalamStyle = FontStyle.Regular;
                if (AdvancedPrint_Data.Cust_Print[5].GhalamStyle.ToLower().IndexOf("italic") >= 0)
                    ghalamStyle = ghalamStyle | FontStyle.Italic;
                if (AdvancedPrint_Data.Cust_Print[5].GhalamStyle.ToLower().IndexOf("strikeout") >= 0)
                    ghalamStyle = ghalamStyle | FontStyle.Strikeout;
                if (AdvancedPrint_Data.Cust_Print[5].GhalamStyle.ToLower().IndexOf("underline") >= 0)
                    ghalamStyle = ghalamStyle | FontStyle.Underline;
                fnt = new Font(AdvancedPrint_Data.Cust_Print[5].GhalamName, AdvancedPrint_Data.Cust_Print[5].GhalamSize, ghalamStyle);
                AmountOfService.ApplyFont(fnt);
                switch (AdvancedPrint_Data.Cust_Print[5].JahateNamayesh)
                {
                    case (int)CustomerA4JahateNamayesh.راست:
                        AmountOfService.ObjectFormat.HorizontalAlignment = Alignment.LeftAlign;
                        break;
                    case (int)CustomerA4JahateNamayesh.وسط:
                        AmountOfService.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                        break;
                    case (int)CustomerA4JahateNamayesh.چپ:
                        AmountOfService.ObjectFormat.HorizontalAlignment = Alignment.RightAlign;
                        break;
                }

                FieldObject ManghoolBedFormul1 = section2.ReportObjects["ManghoolBedFormul1"] as FieldObject;
                ManghoolBedFormul1.ObjectFormat.EnableSuppress = AdvancedPrint_Data.NoShowBedBes;

                FieldObject SabtBed1 = section3.ReportObjects["Bed"] as FieldObject;

                FieldObject SumBed2 = section4.ReportObjects["SumBed2"] as FieldObject;
                SumBed2.ObjectFormat.EnableSuppress = AdvancedPrint_Data.NoShowBedBes;

                FieldObject SumBed1 = section5.ReportObjects["SumBed1"] as FieldObject;
                SumBed1.ObjectFormat.EnableSuppress = AdvancedPrint_Data.NoShowBedBes;

                ghalamStyle = FontStyle.Regular;
                if (AdvancedPrint_Data.Cust_Print[6].GhalamStyle.ToLower().IndexOf("bold") >= 0)
                    ghalamStyle = FontStyle.Bold;
                if (AdvancedPrint_Data.Cust_Print[6].GhalamStyle.ToLower().IndexOf("regular") >= 0)
                    ghalamStyle = FontStyle.Regular;
                if (AdvancedPrint_Data.Cust_Print[6].GhalamStyle.ToLower().IndexOf("italic") >= 0)
                    ghalamStyle = ghalamStyle | FontStyle.Italic;
                if (AdvancedPrint_Data.Cust_Print[6].GhalamStyle.ToLower().IndexOf("strikeout") >= 0)
                    ghalamStyle = ghalamStyle | FontStyle.Strikeout;
                if (AdvancedPrint_Data.Cust_Print[6].GhalamStyle.ToLower().IndexOf("underline") >= 0)
                    ghalamStyle = ghalamStyle | FontStyle.Underline;
                fnt = new Font(AdvancedPrint_Data.Cust_Print[6].GhalamName, AdvancedPrint_Data.Cust_Print[6].GhalamSize, ghalamStyle);
                ManghoolBedFormul1.ApplyFont(fnt);
                SabtBed1.ApplyFont(fnt);
                SumBed2.ApplyFont(fnt);
                SumBed1.ApplyFont(fnt);
                switch (AdvancedPrint_Data.Cust_Print[6].JahateNamayesh)
                {
                    case (int)CustomerA4JahateNamayesh.راست:
                        ManghoolBedFormul1.ObjectFormat.HorizontalAlignment = Alignment.LeftAlign;
                        SabtBed1.ObjectFormat.HorizontalAlignment = Alignment.LeftAlign;
                        SumBed2.ObjectFormat.HorizontalAlignment = Alignment.LeftAlign;
                        SumBed1.ObjectFormat.HorizontalAlignment = Alignment.LeftAlign;
                        break;
                    case (int)CustomerA4JahateNamayesh.وسط:
                        ManghoolBedFormul1.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                        SabtBed1.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                        SumBed2.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                        SumBed1.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                        break;
                    case (int)CustomerA4JahateNamayesh.چپ:
                        ManghoolBedFormul1.ObjectFormat.HorizontalAlignment = Alignment.RightAlign;
                        SabtBed1.ObjectFormat.HorizontalAlignment = Alignment.RightAlign;
                        SumBed2.ObjectFormat.HorizontalAlignment = Alignment.RightAlign;
                        SumBed1.ObjectFormat.HorizontalAlignment = Alignment.RightAlign;
                        break;
                }

                FieldObject ManghoolBesFormul1 = section2.ReportObjects["ManghoolBesFormul1"] as FieldObject;
                ManghoolBesFormul1.ObjectFormat.EnableSuppress = AdvancedPrint_Data.NoShowBedBes;

                FieldObject SabtBes1 = section3.ReportObjects["Bes"] as FieldObject;

                FieldObject SumBes2 = section4.ReportObjects["SumBes2"] as FieldObject;
                SumBes2.ObjectFormat.EnableSuppress = AdvancedPrint_Data.NoShowBedBes;

                FieldObject SumBes1 = section5.ReportObjects["SumBes1"] as FieldObject;
                SumBes1.ObjectFormat.EnableSuppress = AdvancedPrint_Data.NoShowBedBes;

                ghalamStyle = FontStyle.Regular;
                if (AdvancedPrint_Data.Cust_Print[7].GhalamStyle.ToLower().IndexOf("bold") >= 0)
                    ghalamStyle = FontStyle.Bold;
                if (AdvancedPrint_Data.Cust_Print[7].GhalamStyle.ToLower().IndexOf("regular") >= 0)
                    ghalamStyle = FontStyle.Regular;
                if (AdvancedPrint_Data.Cust_Print[7].GhalamStyle.ToLower().IndexOf("italic") >= 0)
                    ghalamStyle = ghalamStyle | FontStyle.Italic;
                if (AdvancedPrint_Data.Cust_Print[7].GhalamStyle.ToLower().IndexOf("strikeout") >= 0)
                    ghalamStyle = ghalamStyle | FontStyle.Strikeout;
                if (AdvancedPrint_Data.Cust_Print[7].GhalamStyle.ToLower().IndexOf("underline") >= 0)
                    ghalamStyle = ghalamStyle | FontStyle.Underline;
                fnt = new Font(AdvancedPrint_Data.Cust_Print[7].GhalamName, AdvancedPrint_Data.Cust_Print[7].GhalamSize, ghalamStyle);
                ManghoolBesFormul1.ApplyFont(fnt);
                SabtBes1.ApplyFont(fnt);
                SumBes2.ApplyFont(fnt);
                SumBes1.ApplyFont(fnt);
                switch (AdvancedPrint_Data.Cust_Print[7].JahateNamayesh)
                {
                    case (int)CustomerA4JahateNamayesh.راست:
                        ManghoolBesFormul1.ObjectFormat.HorizontalAlignment = Alignment.LeftAlign;
                        SabtBes1.ObjectFormat.HorizontalAlignment = Alignment.LeftAlign;
                        SumBes2.ObjectFormat.HorizontalAlignment = Alignment.LeftAlign;
                        SumBes1.ObjectFormat.HorizontalAlignment = Alignment.LeftAlign;
                        break;
                    case (int)CustomerA4JahateNamayesh.وسط:
                        ManghoolBesFormul1.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                        SabtBes1.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                        SumBes2.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                        SumBes1.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                        break;
                    case (int)CustomerA4JahateNamayesh.چپ:
                        ManghoolBesFormul1.ObjectFormat.HorizontalAlignment = Alignment.RightAlign;
                        SabtBes1.ObjectFormat.HorizontalAlignment = Alignment.RightAlign;
                        SumBes2.ObjectFormat.HorizontalAlignment = Alignment.RightAlign;
                        SumBes1.ObjectFormat.HorizontalAlignment = Alignment.RightAlign;
                        break;
                }

                FieldObject ManghoolMandeh1 = section2.ReportObjects["ManghoolMandeh1"] as FieldObject;
                FieldObject MandehRow1 = section3.ReportObjects["mandehRow1"] as FieldObject;

                FieldObject MandehBottomOfPage2 = section4.ReportObjects["MandehBottomOfPage2"] as FieldObject;

                FieldObject MandehBottomOfPage1 = section5.ReportObjects["MandehBottomOfPage1"] as FieldObject;

                ghalamStyle = FontStyle.Regular;
                if (AdvancedPrint_Data.Cust_Print[8].GhalamStyle.ToLower().IndexOf("bold") >= 0)
                    ghalamStyle = FontStyle.Bold;
                if (AdvancedPrint_Data.Cust_Print[8].GhalamStyle.ToLower().IndexOf("regular") >= 0)
                    ghalamStyle = FontStyle.Regular;
                if (AdvancedPrint_Data.Cust_Print[8].GhalamStyle.ToLower().IndexOf("italic") >= 0)
                    ghalamStyle = ghalamStyle | FontStyle.Italic;
                if (AdvancedPrint_Data.Cust_Print[8].GhalamStyle.ToLower().IndexOf("strikeout") >= 0)
                    ghalamStyle = ghalamStyle | FontStyle.Strikeout;
                if (AdvancedPrint_Data.Cust_Print[8].GhalamStyle.ToLower().IndexOf("underline") >= 0)
                    ghalamStyle = ghalamStyle | FontStyle.Underline;
                fnt = new Font(AdvancedPrint_Data.Cust_Print[8].GhalamName, AdvancedPrint_Data.Cust_Print[8].GhalamSize, ghalamStyle);
                ManghoolMandeh1.ApplyFont(fnt);
                MandehRow1.ApplyFont(fnt);
                MandehBottomOfPage2.ApplyFont(fnt);
                MandehBottomOfPage1.ApplyFont(fnt);
                switch (AdvancedPrint_Data.Cust_Print[8].JahateNamayesh)
                {
                    case (int)CustomerA4JahateNamayesh.راست:
                        ManghoolMandeh1.ObjectFormat.HorizontalAlignment = Alignment.LeftAlign;
                        MandehRow1.ObjectFormat.HorizontalAlignment = Alignment.LeftAlign;
                        MandehBottomOfPage2.ObjectFormat.HorizontalAlignment = Alignment.LeftAlign;
                        MandehBottomOfPage1.ObjectFormat.HorizontalAlignment = Alignment.LeftAlign;
                        break;
                    case (int)CustomerA4JahateNamayesh.وسط:
                        ManghoolMandeh1.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                        MandehRow1.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                        MandehBottomOfPage2.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                        MandehBottomOfPage1.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                        break;
                    case (int)CustomerA4JahateNamayesh.چپ:
                        ManghoolMandeh1.ObjectFormat.HorizontalAlignment = Alignment.RightAlign;
                        MandehRow1.ObjectFormat.HorizontalAlignment = Alignment.RightAlign;
                        MandehBottomOfPage2.ObjectFormat.HorizontalAlignment = Alignment.RightAlign;
                        MandehBottomOfPage1.ObjectFormat.HorizontalAlignment = Alignment.RightAlign;
                        break;
                }


                // The grouped data set is bound to rpt3, which is filled only on this path.
                this.rpt3.SetDataSource(ds);

                // پارامترها
                this.rpt3.SetParameterValue("Sarbarg1", m_SoftwareSettingDA.GetStringByName("MyName"));
                // The grouped Landscape report receives the same reduced set of parameters as
                // rpt2: no customer fields, no InvoiceDescription and no Manghool amounts.
                this.rpt3.SetParameterValue("ReportDate", AdvancedPrint_Data.ReportDate);
                this.rpt3.SetParameterValue("SharhBaTozihat", AdvancedPrint_Data.SharhBaTozihat);
                this.rpt3.SetParameterValue("ProgramSharh", AdvancedPrint_Data.ProgramSharh);
                this.rpt3.SetParameterValue("UnitMali", m_InvoicePrintSettingDA.GetStringLowByName("UnitMali"));
                this.rpt3.SetParameterValue("ShowUOMName", ShowUOMName);
                this.rpt3.SetParameterValue("EndCommentOfMoienAshkhas", m_SoftwareSettingDA.GetStringByName("EndCommentMoien"));
                ReportObject EndCommentOfMoienAshkhas = section4.ReportObjects["EndCommentOfMoienAshkhas"];
    

                // The colour parameters include entry 3 even though this layout does not style it.
                for (int r = 0; r < AdvancedPrint_Data.Cust_Print.Count; r++)
                {
                    // Colour parameters for rpt3 are one triple per Cust_Print entry, built the
                    // same way as for the other three designs.
                    this.rpt3.SetParameterValue(AdvancedPrint_Data.Cust_Print[r].FieldName + "FR", Color.FromArgb(AdvancedPrint_Data.Cust_Print[r].GhalamForeColorCode).R);
                    this.rpt3.SetParameterValue(AdvancedPrint_Data.Cust_Print[r].FieldName + "FG", Color.FromArgb(AdvancedPrint_Data.Cust_Print[r].GhalamForeColorCode).G);
                    this.rpt3.SetParameterValue(AdvancedPrint_Data.Cust_Print[r].FieldName + "FB", Color.FromArgb(AdvancedPrint_Data.Cust_Print[r].GhalamForeColorCode).B);
                }

                // ReportSource is assigned last. rpt3 is the only report field filled in this
                // path.
                this.crystalReportViewer1.ReportSource = this.rpt3;
                this.crystalReportViewer1.Zoom(100);
                ds = null;
            }
        }

        /// <summary>
        /// Reads only _WithTree and HomePage.TAG_CODE and never touches the report fields, so it
        /// behaves the same for A4 and Landscape layouts.
        /// </summary>
        private void MoienCustomerWithProductPreviewForm_Load(object sender, EventArgs e)
        {
            // _WithTree is true only for the grouped constructor. It drives the close button, the
            // group-tree button and the group tree itself. Refresh and the status bar are always
            // off here.
            this.crystalReportViewer1.ShowCloseButton = _WithTree;
            // The group-tree button is shown only when _WithTree is true, so the ungrouped reports
            // never offer group navigation in this viewer.
            this.crystalReportViewer1.ShowGroupTreeButton = _WithTree;
            this.crystalReportViewer1.ShowRefreshButton = false;
            this.crystalReportViewer1.DisplayBackgroundEdge = false;
            this.crystalReportViewer1.DisplayGroupTree = _WithTree;
            this.crystalReportViewer1.DisplayStatusBar = false;
            // These two lines override the designer values. The border becomes Fixed3D instead of
            // FixedSingle, and Fill is set again.
            this.crystalReportViewer1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            // Fill makes the viewer take the whole client area of the form.
            this.crystalReportViewer1.Dock = DockStyle.Fill;
            // The window caption is a fixed string with two trailing spaces. It is the same for
            // every layout and includes no customer name.
            this.Text = "صورت وضعیت  ";
            // For TAG_CODE 10, 11, 12, 21 and 22 the e-mail button is hidden. Other codes leave it
            // as the constructor set it: visible for ungrouped previews and already hidden for
            // grouped ones.
            switch (HomePage.TAG_CODE)
            {
                // The case labels fall through to one shared body. TAG_CODE is compared as a
                // string, so only the exact texts "10", "11", "12", "21" and "22" match, and a
                // value such as " 10" would not.
                case "10":
                case "11":
                case "12":
                case "21":
                case "22":
                    this.button_Email.Visible = false;
                    break;
            }

            // The same codes also hide the viewer's export button. Both branches of this switch
            // return, so any code placed after it would not run.
            switch (HomePage.TAG_CODE)
            {
                case "10":
                case "11":
                case "12":
                case "21":
                case "22":
                    // ShowExportButton is only ever set to false by this form. For any other code
                    // the viewer keeps the export setting it already had.
                    this.crystalReportViewer1.ShowExportButton = false;
                    return;
                default:
                    // For codes outside the list, nothing is changed here, and the method ends.
                    return;
            }
        }

        /// <summary>
        /// This handler exports the ungrouped report as a PDF and opens an e-mail form addressed to
        /// the customer, with that file attached by name. Any failure along the way, such as a
        /// short date string or an export error, is caught and shown as the full exception text.
        /// </summary>
        private void button_Email_Click(object sender, EventArgs e)
        {
            // Everything from building the file name to closing the e-mail dialog runs inside this
            // try, so a failure at any step shows a message box instead of propagating out of the
            // click handler.
            try
            {
                // A new Random is created on each click and seeded by the runtime, so the suffix
                // differs between clicks only by chance.
                Random rnd = new Random();
                // Next(1, 1000) excludes its upper bound, so the suffix runs from 1 to 999. Two
                // exports on the same day can draw the same number.
                int rndRslt = rnd.Next(1, 1000);

                // The Shamsi date string is sliced by fixed character positions a few steps below,
                // so its exact format matters more than its type.
                string ShamsiCurrerDate = m_CommonDA.MiladiToShamsi(DateTime.Now);

                string hh = DateTime.Now.Hour.ToString();
                // A single-digit value gets a leading zero. For example, hour 7 becomes "07", and
                // hour 14 stays "14". The minute and second follow the same rule.
                if (hh.Length == 1) hh = "0" + hh;
                string mn = DateTime.Now.Minute.ToString();
                if (mn.Length == 1) mn = "0" + mn;
                string ss = DateTime.Now.Second.ToString();
                if (ss.Length == 1) ss = "0" + ss;
                // The Shamsi date is expected as four digits, a separator, two digits, a separator
                // and two digits. Characters 0–3, 5–6 and 8–9 are joined, so YYYY/MM/DD becomes
                // YYYYMMDD. A string shorter than 10 characters makes Substring throw, which the
                // catch below reports.
                string padidavarande = ShamsiCurrerDate.Substring(0, 4) + ShamsiCurrerDate.Substring(5, 2) + ShamsiCurrerDate.Substring(8, 2);
                // An example name is YYYYMMDD_42.pdf. The name has no folder, so it resolves
                // against the process's current directory, and the same relative name is handed to
                // the e-mail form.
                string fileName = padidavarande + "_" + rndRslt.ToString() + ".pdf";
                // create new ExportOptions
                ExportOptions CrExportOptions = new ExportOptions();
                // create new DiskOptions
                DiskFileDestinationOptions CrDiskFileDestinationOptions = new DiskFileDestinationOptions();
                // create PdfRtf...
                PdfRtfWordFormatOptions CrFormatTypeOptions = new PdfRtfWordFormatOptions();
                // Set Disk file name
                CrDiskFileDestinationOptions.DiskFileName = fileName;
                // Set export destination type
                CrExportOptions.ExportDestinationType = CrystalDecisions.Shared.ExportDestinationType.DiskFile;
                // Set export format type
                CrExportOptions.ExportFormatType = CrystalDecisions.Shared.ExportFormatType.PortableDocFormat;
                // Set format and destination options
                CrExportOptions.DestinationOptions = CrDiskFileDestinationOptions;
                // The PDF options are left at their defaults, and the export goes to a disk file.
                CrExportOptions.FormatOptions = CrFormatTypeOptions;
                // _UseA4 picks rpt or rpt1, the two ungrouped reports. This matches the ungrouped
                // constructor, the only one that does not hide the e-mail button itself.
                if (_UseA4)
                {
                    // Export writes the PDF to fileName before the e-mail form is created, so the
                    // attachment already exists on disk by the time the form receives its name.
                    rpt.Export(CrExportOptions);
                }
                else
                {
                    // When _UseA4 is false, the Landscape ungrouped report is exported, the same
                    // instance the viewer shows.
                    rpt1.Export(CrExportOptions);
                }

                // _customer is set only by the ungrouped constructor, and its Email becomes the
                // recipient. The subject combines a fixed prefix with the MyName setting.
                EmailMessageForm emform = new EmailMessageForm(_customer.Email, " صورت وضعیت از طرف " + m_SoftwareSettingDA.GetStringByName("MyName"), fileName);
                // ShowDialog is modal, so the handler waits here until the e-mail form closes. An
                // exception raised during the dialog is still caught below.
                emform.ShowDialog();
            }
            catch (System.Exception ex)
            {
                // ex.ToString() shows the exception type, message and stack trace to the user.
                MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// Cleans up after the form has closed. Each data constructor fills exactly one report
        /// field, so in practice at most one of the four blocks below does any work.
        /// </summary>
        private void MoienCustomerWithProductPreviewForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The viewer is disposed before the reports it displays. Each report is closed and
            // disposed only if it is non-null. Each data constructor creates exactly one report,
            // and the parameterless one creates none.
            this.crystalReportViewer1.Dispose();
            // Close runs before Dispose for each report. The null check lets this handler run
            // safely after any constructor, including the parameterless one, which fills no report
            // field.
            if (this.rpt != null)
            {
                this.rpt.Close();
                this.rpt.Dispose();
            }

            if (this.rpt1 != null)
            {
                this.rpt1.Close();
                this.rpt1.Dispose();
            }

            if(this.rpt2 != null)
            {
                this.rpt2.Close();
                this.rpt2.Dispose();
            }

            if (this.rpt3 != null)
            {
                this.rpt3.Close();
                this.rpt3.Dispose();
            }

            // This forces a full collection and blocks until pending finalizers have run. The UI
            // thread waits for both before the form finishes closing.
            GC.Collect();
            GC.WaitForPendingFinalizers();
        }
    }
}
