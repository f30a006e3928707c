/*
 * Builds a Crystal Reports preview of a tabular dataset and shows it in a viewer. The page, the
 * header and the columns are laid out at run time from saved print settings. The constructor does
 * all layout in a fixed order: page setup, header fields, grid boxes, hiding every total field,
 * then placing the chosen columns from right to left and showing the totals of those that fit, and
 * last binding data and parameters. The load handler only trims the viewer's chrome, and the close
 * handler releases the viewer and the report. The report held in rpt is the only state the
 * constructor and both handlers share.
 */
using System;
using System.Windows.Forms;
using Telbelor.DA;
using Telbelor.Model;
using Telbelor.Model.PrintDATA;
using Telbelor.WinUI.Forms.CrystalForm;
using Telbelor.WinUI.Forms.DataSet.HoghoghDataSet;
using Telbelor.WinUI.Forms.ReportsForm.HoghoghReportForm;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;

namespace Telbelor.WinUI.Forms.CrystalForm.Hoghogh
{
    public partial class HoghoghDastmozdPreviewForm : BasePrintPreviewForm
    {
        /// <summary>
        /// Multiplier that turns every saved size, margin and width setting into report object
        /// coordinates. For example, a saved value of 10 becomes 550.
        /// </summary>
        private const int visittimes = 55;
        /// <summary>
        /// Subtracted only from the detail section height. For example, a row height of 10 gives 10
        /// * 55 - 20 = 530.
        /// </summary>
        private const int borderminus = 20;
        /// <summary>
        /// Fixed left page margin. The right margin also starts from this value, so both sides get
        /// at least this much.
        /// </summary>
        private const int LetfMargin = 275;
        /// <summary>
        /// Supplies the general settings used here: the stored header height, which may also be
        /// written back, and the name bound to the CompanyName parameter at the end of the
        /// constructor.
        /// </summary>
        private SoftwareSettingDA m_SoftwareSettingDA;
        /// <summary>
        /// Supplies the colour, style string, font name and font size of the company name field,
        /// each looked up by a setting name rather than taken from the print settings passed in.
        /// </summary>
        private InvoicePrintSettingDA m_InvoicePrintSettingDA;
        /// <summary>
        /// Created in the constructor and changed there in place, then handed to the viewer, and
        /// closed and disposed only in the FormClosed handler.
        /// </summary>
        private HoghoghDatsmozd_CrystalReport rpt;
        /// <summary>
        /// Builds the whole report layout before the form is shown. Paper, orientation and margins
        /// come first because the content width read afterwards must reflect them. Then come the
        /// header objects and the grid boxes. The total fields are hidden, then the columns are
        /// placed right to left, and last the data and parameters are bound. The report must
        /// contain every section and named object looked up here, because the casts are used
        /// without null checks.
        /// </summary>
        public HoghoghDastmozdPreviewForm(HoghoghDastmozd_DataSet ds, AdvancedPrintDATA AdvancedPrint_Data)
        {
            // Creates crystalReportViewer1 and the other designer controls, which must exist
            // before the end of the constructor assigns the report to the viewer.
            InitializeComponent();
            this.m_SoftwareSettingDA = new SoftwareSettingDA();
            this.m_InvoicePrintSettingDA = new InvoicePrintSettingDA();
            // Every layout change below is made on this instance, which is created once per form.
            this.rpt = new HoghoghDatsmozd_CrystalReport();


            // Section2 holds the company name, the description title and the column title box.
            // Section3 holds the row fields, their "_1" labels and the grid objects. Section4
            // holds both sets of totals and their captions.
            Section s = rpt.ReportDefinition.Sections["Section2"];
            Section secDetail = rpt.ReportDefinition.Sections["Section3"];
            // secEnd is used only for the two captions, the two total boxes and the 110 total
            // field objects, 55 without a suffix and 55 with "_1".
            Section secEnd = rpt.ReportDefinition.Sections["Section4"];

            // Every field placed later copies this height, so it must be set before the column
            // loop. For example, ReportRow_Height 12 gives 12 * 55 - 20 = 640.
            secDetail.Height = (int)AdvancedPrint_Data.ReportRow_Height * visittimes - borderminus;
            // This PrintDocument is used only to list the paper sizes of the chosen printer.
            System.Drawing.Printing.PrintDocument MyPrintDoc;
            // Created without any document to print. Only its PrinterSettings are read, in the
            // paper search below.
            MyPrintDoc = new System.Drawing.Printing.PrintDocument();
            // The printer name must be set before PaperSizes is read, otherwise the list comes
            // from the default printer.
            MyPrintDoc.PrinterSettings.PrinterName = AdvancedPrint_Data.MyPrinter;
            // The report prints to the same named printer whose paper list is searched, so a
            // matched paper size comes from the printer that will use it.
            rpt.PrintOptions.PrinterName = AdvancedPrint_Data.MyPrinter;



            PageMargins margins;
            // Each side is given a value below before the margins are applied as one unit.
            margins = new PageMargins();
            // Top and bottom margins are the saved values scaled. For example, UpMargin 10 gives
            // 550.
            margins.topMargin = (int)AdvancedPrint_Data.UpMargin * visittimes;
            // The right margin is the fixed left margin plus the saved value. For example,
            // RigthMargin 5 gives 275 + 5 * 55 = 550.
            margins.rightMargin = LetfMargin + (int)AdvancedPrint_Data.RigthMargin * visittimes;
            // The left margin is always the constant, whatever the print settings hold, while the
            // other three sides come from saved values.
            margins.leftMargin = LetfMargin;
            // For example, BottomMargin 8 gives 8 * 55 = 440.
            margins.bottomMargin = (int)AdvancedPrint_Data.BottomMargin * visittimes;
            // Applied before PageContentWidth is read, so the width used for every later position
            // already has these margins taken off.
            rpt.PrintOptions.ApplyPageMargins(margins);

            // Finds the printer's paper whose name equals the saved PaperName. Only the first
            // match is used. If nothing matches, the report keeps the paper size it already had.
            for (int i = 0; i < MyPrintDoc.PrinterSettings.PaperSizes.Count; i++)
            {
                int rawKind;
                // rawKind is reset for each paper, but it is used only inside the match branch.
                rawKind = 0;
                // Names are compared with exact, case-sensitive string equality, so a saved name
                // that differs only in case or spacing matches no paper.
                if (MyPrintDoc.PrinterSettings.PaperSizes[i].PaperName == AdvancedPrint_Data.PaperName)
                {
                    // The matched paper's raw kind (RawKind) is cast straight to the Crystal
                    // paper size. The two enums are assumed to share numbering.
                    rawKind = Convert.ToInt32(MyPrintDoc.PrinterSettings.PaperSizes[i].RawKind);
                    // The number is carried across unchanged. For example, a RawKind of n becomes
                    // PaperSize n, with no range check.
                    rpt.PrintOptions.PaperSize = (PaperSize)rawKind;
                    // Leaves at the first match, so a later paper with the same name is never
                    // used.
                    break;
                }
            }
            // The paper source is always left to the printer, whatever is saved.
            rpt.PrintOptions.PaperSource = PaperSource.Auto;
            // Orientation is set after paper and margins and before the content width is read, so
            // that width reflects the chosen orientation.
            if (AdvancedPrint_Data.IsLandScape == true)
            {
                rpt.PrintOptions.PaperOrientation = PaperOrientation.Landscape;
            }
            else
            {
                // Every case other than IsLandScape being true gives portrait.
                rpt.PrintOptions.PaperOrientation = PaperOrientation.Portrait;
            }

            // Read only after paper, orientation and margins are applied, so it is the usable
            // width. The column loop later shrinks this variable as it places columns, so
            // everything sized against the full width must come before that loop.
            int CrPageWidth = rpt.PrintOptions.PageContentWidth;
            // Only the position, colour, font and height of this field are set here; its value is
            // left to the report itself.
            FieldObject txt_Com = s.ReportObjects["CompanyName"] as FieldObject;
            // Centres the company name. For example, a width of 10000 and a field of 4000 give
            // Left = 3000. A field wider than the page is pinned to 0.
            if (((CrPageWidth - txt_Com.Width) / 2) >= 0)
            {
                // Integer division drops a half unit. For example, a width of 10001 and a field of
                // 4000 give 6001 / 2 = 3000.
                txt_Com.Left = ((CrPageWidth - txt_Com.Width) / 2);
            }
            else
            {
                // A field wider than the content starts at its left edge and runs past the right
                // edge.
                txt_Com.Left = 0;
            }

            // The text is centred inside the field as well, so it stays centred when it is shorter
            // than the field.
            txt_Com.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
            // The stored integer is read as a packed ARGB value with alpha in the top byte.
            txt_Com.Color = System.Drawing.Color.FromArgb(m_InvoicePrintSettingDA.GetIdByName("SarTitrOneColorCode"));
            // The style string is matched by substring in a fixed order. "bold" sets Bold, and
            // then "regular" resets to Regular and drops Bold. Italic, strikeout and underline are
            // OR-ed on afterwards. So "Bold, Italic" gives Bold|Italic, while a string holding
            // both "bold" and "regular" ends up not bold. The same order is used for every font
            // built in this constructor.
            System.Drawing.FontStyle ss = System.Drawing.FontStyle.Regular;
            // Each of the five tests reads the style setting again through the data-access object,
            // so one style string costs five lookups.
            if (m_InvoicePrintSettingDA.GetStringLowByName("SarTitrOneFontStyle").ToLower().IndexOf("bold") >= 0)
            {
                ss = System.Drawing.FontStyle.Bold;
            }
            if (m_InvoicePrintSettingDA.GetStringLowByName("SarTitrOneFontStyle").ToLower().IndexOf("regular") >= 0)
            {
                ss = System.Drawing.FontStyle.Regular;
            }
            // Regular is zero, so a string holding only "italic" gives plain Italic.
            if (m_InvoicePrintSettingDA.GetStringLowByName("SarTitrOneFontStyle").ToLower().IndexOf("italic") >= 0)
            {
                ss = ss | System.Drawing.FontStyle.Italic;
            }
            if (m_InvoicePrintSettingDA.GetStringLowByName("SarTitrOneFontStyle").ToLower().IndexOf("strikeout") >= 0)
            {
                ss = ss | System.Drawing.FontStyle.Strikeout;
            }
            // For example, "Bold Underline" gives Bold|Underline.
            if (m_InvoicePrintSettingDA.GetStringLowByName("SarTitrOneFontStyle").ToLower().IndexOf("underline") >= 0)
            {
                ss = ss | System.Drawing.FontStyle.Underline;
            }
            // A size of zero or less, or an unusable family name, makes the Font constructor throw
            // before the report is shown.
            var f = new System.Drawing.Font(m_InvoicePrintSettingDA.GetStringLowByName("SarTitrOneFontName"), m_InvoicePrintSettingDA.GetFloatByName("SarTitrOneFontSize"), ss);
            // f is reused for the description font below, so this font must be applied before f is
            // replaced.
            txt_Com.ApplyFont(f);
            // A stored height of 0 is treated as unset. The default 20 is written back so later
            // reads and other reports get it too.
            int tsSarTitrOneHeight = m_SoftwareSettingDA.GetIdByName("ReportTitrHeight");
            if (tsSarTitrOneHeight == 0)
            {
                tsSarTitrOneHeight = 20;
                m_SoftwareSettingDA.UpdateId("ReportTitrHeight", tsSarTitrOneHeight);
            }
            // Read again after the possible write, so the height is never 0. For example, the
            // default 20 gives 1100.
            txt_Com.Height = ((int)m_SoftwareSettingDA.GetIdByName("ReportTitrHeight")) * visittimes;
            //end reportTitr


            FieldObject txt_Tozi = s.ReportObjects["TozihateTitr"] as FieldObject;
            // The same centring rule as the company name. For example, a width of 10000 and a
            // field of 6000 give Left = 2000.
            if ((CrPageWidth - txt_Tozi.Width) >= 0)
            {
                // For example, a width of 10000 and a field of 10001 fail the test, and Left is
                // pinned to 0.
                txt_Tozi.Left = ((CrPageWidth - txt_Tozi.Width) / 2);
            }
            else
            {
                txt_Tozi.Left = 0;
            }

            // As with the company name, the text is also centred inside its field.
            txt_Tozi.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
            // The colour comes from the print settings passed in, not from stored settings, and is
            // read as packed ARGB like the company name colour.
            txt_Tozi.Color = System.Drawing.Color.FromArgb(AdvancedPrint_Data.TozihateTitrColorCode);
            // ss is reset first, otherwise the company name's style would be OR-ed into this font.
            ss = System.Drawing.FontStyle.Regular;
            // This style string, the font name and the size all come from AdvancedPrint_Data,
            // unlike the company name font.
            if (AdvancedPrint_Data.TozihateTitrFontStyle.ToLower().IndexOf("bold") >= 0)
            {
                ss = System.Drawing.FontStyle.Bold;
            }
            if (AdvancedPrint_Data.TozihateTitrFontStyle.ToLower().IndexOf("regular") >= 0)
            {
                ss = System.Drawing.FontStyle.Regular;
            }
            if (AdvancedPrint_Data.TozihateTitrFontStyle.ToLower().IndexOf("italic") >= 0)
            {
                ss = ss | System.Drawing.FontStyle.Italic;
            }
            if (AdvancedPrint_Data.TozihateTitrFontStyle.ToLower().IndexOf("strikeout") >= 0)
            {
                ss = ss | System.Drawing.FontStyle.Strikeout;
            }
            if (AdvancedPrint_Data.TozihateTitrFontStyle.ToLower().IndexOf("underline") >= 0)
            {
                ss = ss | System.Drawing.FontStyle.Underline;
            }
            // The size is cast to float for the Font constructor, which throws here too on a size
            // of zero or less or an unusable family name.
            f = new System.Drawing.Font(AdvancedPrint_Data.TozihateTitrFontName, (float)AdvancedPrint_Data.TozihateTitrFontSize, ss);
            txt_Tozi.ApplyFont(f);
            // Column titles are positioned below this field, so its height has to be final before
            // the title box is placed.
            txt_Tozi.Height = (int)AdvancedPrint_Data.ReportTitle_Height * visittimes;

            // The labels placed later take their vertical position from this box's Top and Bottom,
            // so the box must be set before the column loop.
            BoxObject boxTitle = s.ReportObjects["TitleBox"] as BoxObject;
            // The column title box starts 110 below the bottom of the description title. For
            // example, Top 1500 plus Height 550 gives 2160.
            boxTitle.Top = (txt_Tozi.Top + txt_Tozi.Height) + 110;
            // For example, a box Top of 2160 and ReportColTitleHeight 10 give a Bottom of 2710.
            boxTitle.Bottom = boxTitle.Top + (int)AdvancedPrint_Data.ReportColTitleHeight * visittimes;
            // The box runs from the content's left edge across the full width, so it frames every
            // column placed later.
            boxTitle.Left = 0;
            // Spans the full content width. This is taken before the column loop reduces
            // CrPageWidth.
            boxTitle.Right = CrPageWidth;
            // The box stretches to the bottom of its section, so its frame closes even when the
            // section grows.
            boxTitle.EnableExtendToBottomOfSection = true;
            // 30 is used for every box frame set here, so the title, detail and both total boxes
            // share one line weight.
            boxTitle.LineThickness = 30;
            // ss2 holds the title style here and is reused later for each column's value style.
            System.Drawing.FontStyle ss2 = System.Drawing.FontStyle.Regular;
            // The title style string is matched in the same order as the other style strings.
            if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("bold") >= 0)
            {
                ss2 = System.Drawing.FontStyle.Bold;
            }
            if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("regular") >= 0)
            {
                ss2 = System.Drawing.FontStyle.Regular;
            }
            if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("italic") >= 0)
            {
                ss2 = ss2 | System.Drawing.FontStyle.Italic;
            }
            if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("strikeout") >= 0)
            {
                ss2 = ss2 | System.Drawing.FontStyle.Strikeout;
            }
            if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("underline") >= 0)
            {
                ss2 = ss2 | System.Drawing.FontStyle.Underline;
            }
            // One title font is shared by every column label. Only the per-column value fonts
            // differ.
            var titleFont = new System.Drawing.Font(AdvancedPrint_Data.TitrFontName, (float)AdvancedPrint_Data.TitrFontSize, ss2);

            //end BoxTitle
            BoxObject boxDetail = secDetail.ReportObjects["BoxDetail"] as BoxObject;
            // The detail box spans the whole content width and gives the row grid its outer frame.
            boxDetail.Left = 0;
            // The full content width is used here as well, read before the column loop changes it.
            boxDetail.Right = CrPageWidth;
            // Top and Bottom are both 0, so the box is given no height of its own.
            boxDetail.Top = (int)0;
            boxDetail.Bottom = (int)0;
            boxDetail.LineThickness = 30;
            // The horizontal grid line in the detail section, drawn with each row when enabled.
            LineObject lineDetail = secDetail.ReportObjects["LineHorDetail"] as LineObject;
            // The horizontal grid line is drawn only when enabled. Otherwise it stays in the
            // report and is only suppressed.
            if (AdvancedPrint_Data.HorizentalLine == true)
            {
                lineDetail.Left = 0;
                // Reads PageContentWidth directly, so this value does not depend on where
                // CrPageWidth has got to.
                lineDetail.Right = rpt.PrintOptions.PageContentWidth;
                // Stretching to the section bottom ties the line to the row height set from
                // ReportRow_Height.
                lineDetail.EnableExtendToBottomOfSection = true;
            }
            else
            {
                // The line is suppressed, not removed, so the report still contains LineHorDetail.
                lineDetail.ObjectFormat.EnableSuppress = true;
            }

            // The final total caption. Its Width in the report decides where Box_End stops.
            TextObject jamText = secEnd.ReportObjects["JamText"] as TextObject;
            // The caption text is set here, so whatever text the report file has for JamText is
            // replaced.
            jamText.Text = " جمـــع نهایی : ";
            // The frame round the final totals.
            BoxObject txt_End = secEnd.ReportObjects["Box_End"] as BoxObject;
            txt_End.Left = 0;
            // The total box stops short of the caption on the right. For example, a width of 10000
            // and a caption width of 2000 give Right = 10000 - 2000 - 1500 = 6500. This must run
            // before the column loop shrinks CrPageWidth.
            txt_End.Right = CrPageWidth - jamText.Width - 1500;
            txt_End.LineThickness = 30;


            // The per-page total caption, laid out like the final total caption.
            TextObject jamTextInBottomPage = secEnd.ReportObjects["JamTextInBottomPage"] as TextObject;
            // As with JamText, the caption text in the report file is replaced here.
            jamTextInBottomPage.Text = "جمـــع این صفحه : ";
            BoxObject txt_End2 = secEnd.ReportObjects["Box_End2"] as BoxObject;
            txt_End2.Left = 0;
            // The same layout rule as Box_End, using the width of JamTextInBottomPage.
            txt_End2.Right = CrPageWidth - jamTextInBottomPage.Width - 1500;
            txt_End2.LineThickness = 30;

            // Every total field starts hidden. Only the ones whose column is actually placed in
            // the loop below are shown again. Each column has two total objects: one named without
            // a suffix and one with "_1". Both are shown, moved and styled together.
            FieldObject fo0_1 = secEnd.ReportObjects["SumHoghoghMahaneh"] as FieldObject;
            // fo0_1 to fo0_5 are the five totals named after single fields, placed before the
            // numbered ones.
            fo0_1.ObjectFormat.EnableSuppress = true;
            FieldObject fo0_2 = secEnd.ReportObjects["SumPriceEzafehKar"] as FieldObject;
            fo0_2.ObjectFormat.EnableSuppress = true;
            FieldObject fo0_3 = secEnd.ReportObjects["SumMaskan"] as FieldObject;
            fo0_3.ObjectFormat.EnableSuppress = true;
            FieldObject fo0_4 = secEnd.ReportObjects["SumJazb"] as FieldObject;
            fo0_4.ObjectFormat.EnableSuppress = true;
            FieldObject fo0_5 = secEnd.ReportObjects["SumOlad"] as FieldObject;
            fo0_5.ObjectFormat.EnableSuppress = true;
            // fo0_6 to fo0_25 follow SumMaz1 to SumMaz20, so fo0_n is SumMaz(n - 5). For example,
            // fo0_10 is SumMaz5.
            FieldObject fo0_6 = secEnd.ReportObjects["SumMaz1"] as FieldObject;
            fo0_6.ObjectFormat.EnableSuppress = true;
            FieldObject fo0_7 = secEnd.ReportObjects["SumMaz2"] as FieldObject;
            fo0_7.ObjectFormat.EnableSuppress = true;
            FieldObject fo0_8 = secEnd.ReportObjects["SumMaz3"] as FieldObject;
            fo0_8.ObjectFormat.EnableSuppress = true;
            FieldObject fo0_9 = secEnd.ReportObjects["SumMaz4"] as FieldObject;
            fo0_9.ObjectFormat.EnableSuppress = true;
            FieldObject fo0_10 = secEnd.ReportObjects["SumMaz5"] as FieldObject;
            fo0_10.ObjectFormat.EnableSuppress = true;
            FieldObject fo0_11 = secEnd.ReportObjects["SumMaz6"] as FieldObject;
            fo0_11.ObjectFormat.EnableSuppress = true;
            FieldObject fo0_12 = secEnd.ReportObjects["SumMaz7"] as FieldObject;
            fo0_12.ObjectFormat.EnableSuppress = true;
            FieldObject fo0_13 = secEnd.ReportObjects["SumMaz8"] as FieldObject;
            fo0_13.ObjectFormat.EnableSuppress = true;
            FieldObject fo0_14 = secEnd.ReportObjects["SumMaz9"] as FieldObject;
            fo0_14.ObjectFormat.EnableSuppress = true;
            FieldObject fo0_15 = secEnd.ReportObjects["SumMaz10"] as FieldObject;
            fo0_15.ObjectFormat.EnableSuppress = true;
            FieldObject fo0_16 = secEnd.ReportObjects["SumMaz11"] as FieldObject;
            fo0_16.ObjectFormat.EnableSuppress = true;
            FieldObject fo0_17 = secEnd.ReportObjects["SumMaz12"] as FieldObject;
            fo0_17.ObjectFormat.EnableSuppress = true;
            FieldObject fo0_18 = secEnd.ReportObjects["SumMaz13"] as FieldObject;
            fo0_18.ObjectFormat.EnableSuppress = true;
            FieldObject fo0_19 = secEnd.ReportObjects["SumMaz14"] as FieldObject;
            fo0_19.ObjectFormat.EnableSuppress = true;
            FieldObject fo0_20 = secEnd.ReportObjects["SumMaz15"] as FieldObject;
            fo0_20.ObjectFormat.EnableSuppress = true;
            FieldObject fo0_21 = secEnd.ReportObjects["SumMaz16"] as FieldObject;
            fo0_21.ObjectFormat.EnableSuppress = true;
            FieldObject fo0_22 = secEnd.ReportObjects["SumMaz17"] as FieldObject;
            fo0_22.ObjectFormat.EnableSuppress = true;
            FieldObject fo0_23 = secEnd.ReportObjects["SumMaz18"] as FieldObject;
            fo0_23.ObjectFormat.EnableSuppress = true;
            FieldObject fo0_24 = secEnd.ReportObjects["SumMaz19"] as FieldObject;
            fo0_24.ObjectFormat.EnableSuppress = true;
            FieldObject fo0_25 = secEnd.ReportObjects["SumMaz20"] as FieldObject;
            fo0_25.ObjectFormat.EnableSuppress = true;
            // fo0_26 to fo0_28 are reached by cases whose FieldName itself starts with "Sum", so
            // their object names start with "SumSum".
            FieldObject fo0_26 = secEnd.ReportObjects["SumSumHoghoghMazaya"] as FieldObject;
            fo0_26.ObjectFormat.EnableSuppress = true;
            FieldObject fo0_27 = secEnd.ReportObjects["SumSumHoghoghMashmoolMaliat"] as FieldObject;
            fo0_27.ObjectFormat.EnableSuppress = true;
            FieldObject fo0_28 = secEnd.ReportObjects["SumSumHoghoghMashmoolBimeh"] as FieldObject;
            fo0_28.ObjectFormat.EnableSuppress = true;
            FieldObject fo0_29 = secEnd.ReportObjects["SumSahmeBimeh"] as FieldObject;
            fo0_29.ObjectFormat.EnableSuppress = true;
            // fo0_30 to fo0_32 are reached by the Maliat, Mosaedeh and Vam cases in that order.
            FieldObject fo0_30 = secEnd.ReportObjects["SumMaliat"] as FieldObject;
            fo0_30.ObjectFormat.EnableSuppress = true;
            FieldObject fo0_31 = secEnd.ReportObjects["SumMosaedeh"] as FieldObject;
            fo0_31.ObjectFormat.EnableSuppress = true;
            FieldObject fo0_32 = secEnd.ReportObjects["SumVam"] as FieldObject;
            fo0_32.ObjectFormat.EnableSuppress = true;
            // fo0_33 to fo0_52 follow SumKasr1 to SumKasr20, so fo0_n is SumKasr(n - 32). For
            // example, fo0_40 is SumKasr8.
            FieldObject fo0_33 = secEnd.ReportObjects["SumKasr1"] as FieldObject;
            fo0_33.ObjectFormat.EnableSuppress = true;
            FieldObject fo0_34 = secEnd.ReportObjects["SumKasr2"] as FieldObject;
            fo0_34.ObjectFormat.EnableSuppress = true;
            FieldObject fo0_35 = secEnd.ReportObjects["SumKasr3"] as FieldObject;
            fo0_35.ObjectFormat.EnableSuppress = true;
            FieldObject fo0_36 = secEnd.ReportObjects["SumKasr4"] as FieldObject;
            fo0_36.ObjectFormat.EnableSuppress = true;
            FieldObject fo0_37 = secEnd.ReportObjects["SumKasr5"] as FieldObject;
            fo0_37.ObjectFormat.EnableSuppress = true;
            FieldObject fo0_38 = secEnd.ReportObjects["SumKasr6"] as FieldObject;
            fo0_38.ObjectFormat.EnableSuppress = true;
            FieldObject fo0_39 = secEnd.ReportObjects["SumKasr7"] as FieldObject;
            fo0_39.ObjectFormat.EnableSuppress = true;
            FieldObject fo0_40 = secEnd.ReportObjects["SumKasr8"] as FieldObject;
            fo0_40.ObjectFormat.EnableSuppress = true;
            FieldObject fo0_41 = secEnd.ReportObjects["SumKasr9"] as FieldObject;
            fo0_41.ObjectFormat.EnableSuppress = true;
            FieldObject fo0_42 = secEnd.ReportObjects["SumKasr10"] as FieldObject;
            fo0_42.ObjectFormat.EnableSuppress = true;
            FieldObject fo0_43 = secEnd.ReportObjects["SumKasr11"] as FieldObject;
            fo0_43.ObjectFormat.EnableSuppress = true;
            FieldObject fo0_44 = secEnd.ReportObjects["SumKasr12"] as FieldObject;
            fo0_44.ObjectFormat.EnableSuppress = true;
            FieldObject fo0_45 = secEnd.ReportObjects["SumKasr13"] as FieldObject;
            fo0_45.ObjectFormat.EnableSuppress = true;
            FieldObject fo0_46 = secEnd.ReportObjects["SumKasr14"] as FieldObject;
            fo0_46.ObjectFormat.EnableSuppress = true;
            FieldObject fo0_47 = secEnd.ReportObjects["SumKasr15"] as FieldObject;
            fo0_47.ObjectFormat.EnableSuppress = true;
            FieldObject fo0_48 = secEnd.ReportObjects["SumKasr16"] as FieldObject;
            fo0_48.ObjectFormat.EnableSuppress = true;
            FieldObject fo0_49 = secEnd.ReportObjects["SumKasr17"] as FieldObject;
            fo0_49.ObjectFormat.EnableSuppress = true;
            FieldObject fo0_50 = secEnd.ReportObjects["SumKasr18"] as FieldObject;
            fo0_50.ObjectFormat.EnableSuppress = true;
            FieldObject fo0_51 = secEnd.ReportObjects["SumKasr19"] as FieldObject;
            fo0_51.ObjectFormat.EnableSuppress = true;
            FieldObject fo0_52 = secEnd.ReportObjects["SumKasr20"] as FieldObject;
            fo0_52.ObjectFormat.EnableSuppress = true;
            // fo0_53 to fo0_55 are the last three pairs, reached by the last three cases of the
            // column switch.
            FieldObject fo0_53 = secEnd.ReportObjects["SumSumMaz"] as FieldObject;
            fo0_53.ObjectFormat.EnableSuppress = true;
            FieldObject fo0_54 = secEnd.ReportObjects["SumSumKasr"] as FieldObject;
            fo0_54.ObjectFormat.EnableSuppress = true;
            FieldObject fo0_55 = secEnd.ReportObjects["SumKhalesePardakhti"] as FieldObject;
            fo0_55.ObjectFormat.EnableSuppress = true;

            // The "_1" set mirrors the unsuffixed set object for object. Both are needed because
            // the switch below updates the pair together.
            FieldObject fo1_1 = secEnd.ReportObjects["SumHoghoghMahaneh_1"] as FieldObject;
            fo1_1.ObjectFormat.EnableSuppress = true;
            FieldObject fo1_2 = secEnd.ReportObjects["SumPriceEzafehKar_1"] as FieldObject;
            fo1_2.ObjectFormat.EnableSuppress = true;
            FieldObject fo1_3 = secEnd.ReportObjects["SumMaskan_1"] as FieldObject;
            fo1_3.ObjectFormat.EnableSuppress = true;
            FieldObject fo1_4 = secEnd.ReportObjects["SumJazb_1"] as FieldObject;
            fo1_4.ObjectFormat.EnableSuppress = true;
            FieldObject fo1_5 = secEnd.ReportObjects["SumOlad_1"] as FieldObject;
            fo1_5.ObjectFormat.EnableSuppress = true;
            // fo1_n uses the same number as fo0_n, so fo1_6 is SumMaz1_1 and pairs with fo0_6,
            // which is SumMaz1.
            FieldObject fo1_6 = secEnd.ReportObjects["SumMaz1_1"] as FieldObject;
            fo1_6.ObjectFormat.EnableSuppress = true;
            FieldObject fo1_7 = secEnd.ReportObjects["SumMaz2_1"] as FieldObject;
            fo1_7.ObjectFormat.EnableSuppress = true;
            FieldObject fo1_8 = secEnd.ReportObjects["SumMaz3_1"] as FieldObject;
            fo1_8.ObjectFormat.EnableSuppress = true;
            FieldObject fo1_9 = secEnd.ReportObjects["SumMaz4_1"] as FieldObject;
            fo1_9.ObjectFormat.EnableSuppress = true;
            FieldObject fo1_10 = secEnd.ReportObjects["SumMaz5_1"] as FieldObject;
            fo1_10.ObjectFormat.EnableSuppress = true;
            FieldObject fo1_11 = secEnd.ReportObjects["SumMaz6_1"] as FieldObject;
            fo1_11.ObjectFormat.EnableSuppress = true;
            FieldObject fo1_12 = secEnd.ReportObjects["SumMaz7_1"] as FieldObject;
            fo1_12.ObjectFormat.EnableSuppress = true;
            FieldObject fo1_13 = secEnd.ReportObjects["SumMaz8_1"] as FieldObject;
            fo1_13.ObjectFormat.EnableSuppress = true;
            FieldObject fo1_14 = secEnd.ReportObjects["SumMaz9_1"] as FieldObject;
            fo1_14.ObjectFormat.EnableSuppress = true;
            FieldObject fo1_15 = secEnd.ReportObjects["SumMaz10_1"] as FieldObject;
            fo1_15.ObjectFormat.EnableSuppress = true;
            FieldObject fo1_16 = secEnd.ReportObjects["SumMaz11_1"] as FieldObject;
            fo1_16.ObjectFormat.EnableSuppress = true;
            FieldObject fo1_17 = secEnd.ReportObjects["SumMaz12_1"] as FieldObject;
            fo1_17.ObjectFormat.EnableSuppress = true;
            FieldObject fo1_18 = secEnd.ReportObjects["SumMaz13_1"] as FieldObject;
            fo1_18.ObjectFormat.EnableSuppress = true;
            FieldObject fo1_19 = secEnd.ReportObjects["SumMaz14_1"] as FieldObject;
            fo1_19.ObjectFormat.EnableSuppress = true;
            FieldObject fo1_20 = secEnd.ReportObjects["SumMaz15_1"] as FieldObject;
            fo1_20.ObjectFormat.EnableSuppress = true;
            FieldObject fo1_21 = secEnd.ReportObjects["SumMaz16_1"] as FieldObject;
            fo1_21.ObjectFormat.EnableSuppress = true;
            FieldObject fo1_22 = secEnd.ReportObjects["SumMaz17_1"] as FieldObject;
            fo1_22.ObjectFormat.EnableSuppress = true;
            FieldObject fo1_23 = secEnd.ReportObjects["SumMaz18_1"] as FieldObject;
            fo1_23.ObjectFormat.EnableSuppress = true;
            FieldObject fo1_24 = secEnd.ReportObjects["SumMaz19_1"] as FieldObject;
            fo1_24.ObjectFormat.EnableSuppress = true;
            FieldObject fo1_25 = secEnd.ReportObjects["SumMaz20_1"] as FieldObject;
            fo1_25.ObjectFormat.EnableSuppress = true;
            FieldObject fo1_26 = secEnd.ReportObjects["SumSumHoghoghMazaya_1"] as FieldObject;
            fo1_26.ObjectFormat.EnableSuppress = true;
            FieldObject fo1_27 = secEnd.ReportObjects["SumSumHoghoghMashmoolMaliat_1"] as FieldObject;
            fo1_27.ObjectFormat.EnableSuppress = true;
            FieldObject fo1_28 = secEnd.ReportObjects["SumSumHoghoghMashmoolBimeh_1"] as FieldObject;
            fo1_28.ObjectFormat.EnableSuppress = true;
            FieldObject fo1_29 = secEnd.ReportObjects["SumSahmeBimeh_1"] as FieldObject;
            fo1_29.ObjectFormat.EnableSuppress = true;
            FieldObject fo1_30 = secEnd.ReportObjects["SumMaliat_1"] as FieldObject;
            fo1_30.ObjectFormat.EnableSuppress = true;
            FieldObject fo1_31 = secEnd.ReportObjects["SumMosaedeh_1"] as FieldObject;
            fo1_31.ObjectFormat.EnableSuppress = true;
            FieldObject fo1_32 = secEnd.ReportObjects["SumVam_1"] as FieldObject;
            fo1_32.ObjectFormat.EnableSuppress = true;
            // fo1_33 is SumKasr1_1, matching fo0_33. Each switch case relies on the two numbers
            // being equal to reach a matching pair.
            FieldObject fo1_33 = secEnd.ReportObjects["SumKasr1_1"] as FieldObject;
            fo1_33.ObjectFormat.EnableSuppress = true;
            FieldObject fo1_34 = secEnd.ReportObjects["SumKasr2_1"] as FieldObject;
            fo1_34.ObjectFormat.EnableSuppress = true;
            FieldObject fo1_35 = secEnd.ReportObjects["SumKasr3_1"] as FieldObject;
            fo1_35.ObjectFormat.EnableSuppress = true;
            FieldObject fo1_36 = secEnd.ReportObjects["SumKasr4_1"] as FieldObject;
            fo1_36.ObjectFormat.EnableSuppress = true;
            FieldObject fo1_37 = secEnd.ReportObjects["SumKasr5_1"] as FieldObject;
            fo1_37.ObjectFormat.EnableSuppress = true;
            FieldObject fo1_38 = secEnd.ReportObjects["SumKasr6_1"] as FieldObject;
            fo1_38.ObjectFormat.EnableSuppress = true;
            FieldObject fo1_39 = secEnd.ReportObjects["SumKasr7_1"] as FieldObject;
            fo1_39.ObjectFormat.EnableSuppress = true;
            FieldObject fo1_40 = secEnd.ReportObjects["SumKasr8_1"] as FieldObject;
            fo1_40.ObjectFormat.EnableSuppress = true;
            FieldObject fo1_41 = secEnd.ReportObjects["SumKasr9_1"] as FieldObject;
            fo1_41.ObjectFormat.EnableSuppress = true;
            FieldObject fo1_42 = secEnd.ReportObjects["SumKasr10_1"] as FieldObject;
            fo1_42.ObjectFormat.EnableSuppress = true;
            FieldObject fo1_43 = secEnd.ReportObjects["SumKasr11_1"] as FieldObject;
            fo1_43.ObjectFormat.EnableSuppress = true;
            FieldObject fo1_44 = secEnd.ReportObjects["SumKasr12_1"] as FieldObject;
            fo1_44.ObjectFormat.EnableSuppress = true;
            FieldObject fo1_45 = secEnd.ReportObjects["SumKasr13_1"] as FieldObject;
            fo1_45.ObjectFormat.EnableSuppress = true;
            FieldObject fo1_46 = secEnd.ReportObjects["SumKasr14_1"] as FieldObject;
            fo1_46.ObjectFormat.EnableSuppress = true;
            FieldObject fo1_47 = secEnd.ReportObjects["SumKasr15_1"] as FieldObject;
            fo1_47.ObjectFormat.EnableSuppress = true;
            FieldObject fo1_48 = secEnd.ReportObjects["SumKasr16_1"] as FieldObject;
            fo1_48.ObjectFormat.EnableSuppress = true;
            FieldObject fo1_49 = secEnd.ReportObjects["SumKasr17_1"] as FieldObject;
            fo1_49.ObjectFormat.EnableSuppress = true;
            FieldObject fo1_50 = secEnd.ReportObjects["SumKasr18_1"] as FieldObject;
            fo1_50.ObjectFormat.EnableSuppress = true;
            FieldObject fo1_51 = secEnd.ReportObjects["SumKasr19_1"] as FieldObject;
            fo1_51.ObjectFormat.EnableSuppress = true;
            FieldObject fo1_52 = secEnd.ReportObjects["SumKasr20_1"] as FieldObject;
            fo1_52.ObjectFormat.EnableSuppress = true;
            FieldObject fo1_53 = secEnd.ReportObjects["SumSumMaz_1"] as FieldObject;
            fo1_53.ObjectFormat.EnableSuppress = true;
            FieldObject fo1_54 = secEnd.ReportObjects["SumSumKasr_1"] as FieldObject;
            fo1_54.ObjectFormat.EnableSuppress = true;
            FieldObject fo1_55 = secEnd.ReportObjects["SumKhalesePardakhti_1"] as FieldObject;
            // With both sets hidden, a total object becomes visible only through the column switch
            // below.
            fo1_55.ObjectFormat.EnableSuppress = true;

            // j is declared outside the loop because its value afterwards is the index where
            // layout stopped. It equals Count when every column fitted, and the cleanup loop
            // starts from it. it holds the index of the last placed column and stays 0 if none was
            // placed.
            int j = 0;
            int it = j;
            // Columns are taken in list order and laid out from the right edge towards the left.
            // Each entry's FieldName must name a field object in the detail section, and FieldName
            // + "_1" must name its title text object there.
            for (j = 0; j < AdvancedPrint_Data.Cust_Print.Count; j++)
            {
                // The field is looked up before the Namayesh test, so both branches use the same
                // fd and lbl. A FieldName listed twice reaches the same objects, so the later
                // entry's layout replaces the earlier one while both still use up width.
                FieldObject fd = secDetail.ReportObjects[AdvancedPrint_Data.Cust_Print[j].FieldName] as FieldObject;
                // The label must exist whenever fd does, because lbl is used without a null check
                // in both branches.
                TextObject lbl = secDetail.ReportObjects[AdvancedPrint_Data.Cust_Print[j].FieldName + "_1"] as TextObject;
                // An entry whose FieldName has no field object in the detail section is skipped
                // without touching its label.
                if (AdvancedPrint_Data.Cust_Print[j].Namayesh)
                {
                    if (fd != null)
                    {
                        // The style string uses the same matching order as the header fonts, so
                        // "regular" anywhere in it drops Bold.
                        ss2 = System.Drawing.FontStyle.Regular;
                        // ss2 was reset just before, so no style from the title or from an earlier
                        // column carries into this one.
                        if (AdvancedPrint_Data.Cust_Print[j].GhalamStyle.ToLower().IndexOf("bold") >= 0)
                        {
                            ss2 = System.Drawing.FontStyle.Bold;
                        }
                        if (AdvancedPrint_Data.Cust_Print[j].GhalamStyle.ToLower().IndexOf("regular") >= 0)
                        {
                            ss2 = System.Drawing.FontStyle.Regular;
                        }
                        if (AdvancedPrint_Data.Cust_Print[j].GhalamStyle.ToLower().IndexOf("italic") >= 0)
                        {
                            ss2 = ss2 | System.Drawing.FontStyle.Italic;
                        }
                        if (AdvancedPrint_Data.Cust_Print[j].GhalamStyle.ToLower().IndexOf("strikeout") >= 0)
                        {
                            ss2 = ss2 | System.Drawing.FontStyle.Strikeout;
                        }
                        if (AdvancedPrint_Data.Cust_Print[j].GhalamStyle.ToLower().IndexOf("underline") >= 0)
                        {
                            ss2 = ss2 | System.Drawing.FontStyle.Underline;
                        }
                        // Each column's own font is applied to its field and to both of its total
                        // fields.
                        var f1 = new System.Drawing.Font(AdvancedPrint_Data.Cust_Print[j].GhalamName, (float)AdvancedPrint_Data.Cust_Print[j].GhalamSize, ss2);

                        // Only the value field gets the column font here. The label gets titleFont
                        // below, and the totals get f1 only inside the switch.
                        fd.ApplyFont(f1);

                        // 1 gives left, 2 gives centre and 3 gives right. Any other value keeps
                        // the alignment already stored in the report. The total fields copy
                        // whichever alignment results.
                        switch (AdvancedPrint_Data.Cust_Print[j].JahateNamayesh)
                        {
                            case 1:
                                fd.ObjectFormat.HorizontalAlignment = Alignment.LeftAlign;
                                break;
                            case 2:
                                fd.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                                break;
                            case 3:
                                fd.ObjectFormat.HorizontalAlignment = Alignment.RightAlign;
                                break;
                        }

                        // The field takes the full row height set from ReportRow_Height above.
                        fd.Height = secDetail.Height;
                        // For example, Pahna 20 gives a width of 1100.
                        fd.Width = AdvancedPrint_Data.Cust_Print[j].Pahna * visittimes;

                        // CrPageWidth becomes the left edge of this column, with a gap of 40 to
                        // the column on its right. For example, widths of 10000, then 1100, then
                        // 1650 give Left values of 8860 and then 7170.
                        CrPageWidth = CrPageWidth - fd.Width - 40;
                        // A negative result means the column no longer fits on the page.
                        if (CrPageWidth >= 0)
                        {
                            // Placement happens only after the fit test, so an overflowing field
                            // keeps the Left it has in the report and is hidden instead.
                            fd.Left = CrPageWidth;
                            // Values start at the top of the detail row and fill its full height.
                            fd.Top = 0;
                            // Every label gets the same title font and colour, whatever the
                            // column's own font is.
                            lbl.ApplyFont(titleFont);
                            lbl.Color = System.Drawing.Color.FromArgb(AdvancedPrint_Data.TitrColorCode);
                            lbl.Left = CrPageWidth;
                            // Titles are always centred, whatever JahateNamayesh sets for the
                            // values.
                            lbl.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                            // The title text comes from the settings entry and replaces the
                            // label's text in the report.
                            lbl.Text = AdvancedPrint_Data.Cust_Print[j].OnvaneTitr;
                            // The label, the field and both totals share the same Left and Width,
                            // so title, values and totals line up vertically.
                            lbl.Width = fd.Width;
                            // For example, ReportColTitleHeight 10 gives 550, the same height as
                            // the title box.
                            lbl.Height = (int)AdvancedPrint_Data.ReportColTitleHeight * visittimes;
                            // The label top is the vertical midpoint of the title box. For
                            // example, Top 2160 and Bottom 2710 give 2435.
                            lbl.Top = boxTitle.Top + (boxTitle.Bottom - boxTitle.Top) / 2;
                            // Records the last column that actually fitted. Its left border is
                            // removed after the loop.
                            it = j;
                            // Shows and aligns the two total fields belonging to this column. A
                            // FieldName not listed here gets no total. The pairs are bound by
                            // report object name, not by list position, so several cases reach
                            // pairs out of numeric order.
                            switch (AdvancedPrint_Data.Cust_Print[j].FieldName)
                            {
                                // HoghoghMahaneh shows pair 1. Every case repeats the same steps
                                // for both objects of its pair: column font, Left and Width from
                                // the label, alignment from the field, then unsuppress. Each of
                                // the 55 pairs is reached by exactly one case.
                                case "HoghoghMahaneh":
                                    fo0_1.ApplyFont(f1);
                                    // Left and Width come from the label, which equals the field,
                                    // so the total sits under its column. For example, a column at
                                    // Left 8860 with Width 1100 puts both totals at Left 8860 with
                                    // Width 1100.
                                    fo0_1.Left = lbl.Left;
                                    fo0_1.Width = lbl.Width;
                                    // Read after the JahateNamayesh switch, so the total follows
                                    // the column's chosen alignment, or the one the field had in
                                    // the report when no case matched.
                                    fo0_1.ObjectFormat.HorizontalAlignment = fd.ObjectFormat.HorizontalAlignment;
                                    // Unsuppressing comes last, so only a column that passed the
                                    // fit test can ever show a total.
                                    fo0_1.ObjectFormat.EnableSuppress = false;

                                    // The "_1" object gets exactly the same settings, so both
                                    // total objects of a column line up with it and with each
                                    // other.
                                    fo1_1.ApplyFont(f1);
                                    fo1_1.Left = lbl.Left;
                                    fo1_1.Width = lbl.Width;
                                    fo1_1.ObjectFormat.HorizontalAlignment = fd.ObjectFormat.HorizontalAlignment;
                                    fo1_1.ObjectFormat.EnableSuppress = false;
                                    break;
                                // PriceEzafehKar shows pair 2.
                                case "PriceEzafehKar":
                                    fo0_2.ApplyFont(f1);
                                    fo0_2.Left = lbl.Left;
                                    fo0_2.Width = lbl.Width;
                                    fo0_2.ObjectFormat.HorizontalAlignment = fd.ObjectFormat.HorizontalAlignment;
                                    fo0_2.ObjectFormat.EnableSuppress = false;

                                    fo1_2.ApplyFont(f1);
                                    fo1_2.Left = lbl.Left;
                                    fo1_2.Width = lbl.Width;
                                    fo1_2.ObjectFormat.HorizontalAlignment = fd.ObjectFormat.HorizontalAlignment;
                                    fo1_2.ObjectFormat.EnableSuppress = false;
                                    break;
                                // Maskan shows pair 3.
                                case "Maskan":
                                    fo0_3.ApplyFont(f1);
                                    fo0_3.Left = lbl.Left;
                                    fo0_3.Width = lbl.Width;
                                    fo0_3.ObjectFormat.HorizontalAlignment = fd.ObjectFormat.HorizontalAlignment;
                                    fo0_3.ObjectFormat.EnableSuppress = false;

                                    fo1_3.ApplyFont(f1);
                                    fo1_3.Left = lbl.Left;
                                    fo1_3.Width = lbl.Width;
                                    fo1_3.ObjectFormat.HorizontalAlignment = fd.ObjectFormat.HorizontalAlignment;
                                    fo1_3.ObjectFormat.EnableSuppress = false;
                                    break;
                                // Jazb shows pair 4.
                                case "Jazb":
                                    fo0_4.ApplyFont(f1);
                                    fo0_4.Left = lbl.Left;
                                    fo0_4.Width = lbl.Width;
                                    fo0_4.ObjectFormat.HorizontalAlignment = fd.ObjectFormat.HorizontalAlignment;
                                    fo0_4.ObjectFormat.EnableSuppress = false;

                                    fo1_4.ApplyFont(f1);
                                    fo1_4.Left = lbl.Left;
                                    fo1_4.Width = lbl.Width;
                                    fo1_4.ObjectFormat.HorizontalAlignment = fd.ObjectFormat.HorizontalAlignment;
                                    fo1_4.ObjectFormat.EnableSuppress = false;
                                    break;
                                // Olad shows pair 5, the last of the single-name pairs before the
                                // numbered ones.
                                case "Olad":
                                    fo0_5.ApplyFont(f1);
                                    fo0_5.Left = lbl.Left;
                                    fo0_5.Width = lbl.Width;
                                    fo0_5.ObjectFormat.HorizontalAlignment = fd.ObjectFormat.HorizontalAlignment;
                                    fo0_5.ObjectFormat.EnableSuppress = false;

                                    fo1_5.ApplyFont(f1);
                                    fo1_5.Left = lbl.Left;
                                    fo1_5.Width = lbl.Width;
                                    fo1_5.ObjectFormat.HorizontalAlignment = fd.ObjectFormat.HorizontalAlignment;
                                    fo1_5.ObjectFormat.EnableSuppress = false;
                                    break;
                                // Maz1 shows pair 6. The numbered cases run from here to Maz20,
                                // each showing pair n + 5 for Maz n.
                                case "Maz1":
                                    // For example, Maz1 placed at Left 7170 with Width 1650 gives
                                    // SumMaz1 and SumMaz1_1 the same Left 7170 and Width 1650.
                                    fo0_6.ApplyFont(f1);
                                    fo0_6.Left = lbl.Left;
                                    fo0_6.Width = lbl.Width;
                                    fo0_6.ObjectFormat.HorizontalAlignment = fd.ObjectFormat.HorizontalAlignment;
                                    fo0_6.ObjectFormat.EnableSuppress = false;

                                    fo1_6.ApplyFont(f1);
                                    fo1_6.Left = lbl.Left;
                                    fo1_6.Width = lbl.Width;
                                    fo1_6.ObjectFormat.HorizontalAlignment = fd.ObjectFormat.HorizontalAlignment;
                                    fo1_6.ObjectFormat.EnableSuppress = false;
                                    break;
                                // Maz2 shows pair 7.
                                case "Maz2":
                                    fo0_7.ApplyFont(f1);
                                    fo0_7.Left = lbl.Left;
                                    fo0_7.Width = lbl.Width;
                                    fo0_7.ObjectFormat.HorizontalAlignment = fd.ObjectFormat.HorizontalAlignment;
                                    fo0_7.ObjectFormat.EnableSuppress = false;

                                    fo1_7.ApplyFont(f1);
                                    fo1_7.Left = lbl.Left;
                                    fo1_7.Width = lbl.Width;
                                    fo1_7.ObjectFormat.HorizontalAlignment = fd.ObjectFormat.HorizontalAlignment;
                                    fo1_7.ObjectFormat.EnableSuppress = false;
                                    break;
                                // Maz3 shows pair 8.
                                case "Maz3":
                                    fo0_8.ApplyFont(f1);
                                    fo0_8.Left = lbl.Left;
                                    fo0_8.Width = lbl.Width;
                                    fo0_8.ObjectFormat.HorizontalAlignment = fd.ObjectFormat.HorizontalAlignment;
                                    fo0_8.ObjectFormat.EnableSuppress = false;

                                    fo1_8.ApplyFont(f1);
                                    fo1_8.Left = lbl.Left;
                                    fo1_8.Width = lbl.Width;
                                    fo1_8.ObjectFormat.HorizontalAlignment = fd.ObjectFormat.HorizontalAlignment;
                                    fo1_8.ObjectFormat.EnableSuppress = false;
                                    break;
                                // Maz4 shows pair 9.
                                case "Maz4":
                                    fo0_9.ApplyFont(f1);
                                    fo0_9.Left = lbl.Left;
                                    fo0_9.Width = lbl.Width;
                                    fo0_9.ObjectFormat.HorizontalAlignment = fd.ObjectFormat.HorizontalAlignment;
                                    fo0_9.ObjectFormat.EnableSuppress = false;

                                    fo1_9.ApplyFont(f1);
                                    fo1_9.Left = lbl.Left;
                                    fo1_9.Width = lbl.Width;
                                    fo1_9.ObjectFormat.HorizontalAlignment = fd.ObjectFormat.HorizontalAlignment;
                                    fo1_9.ObjectFormat.EnableSuppress = false;
                                    break;
                                // Maz5 shows pair 10.
                                case "Maz5":
                                    fo0_10.ApplyFont(f1);
                                    fo0_10.Left = lbl.Left;
                                    fo0_10.Width = lbl.Width;
                                    fo0_10.ObjectFormat.HorizontalAlignment = fd.ObjectFormat.HorizontalAlignment;
                                    fo0_10.ObjectFormat.EnableSuppress = false;

                                    fo1_10.ApplyFont(f1);
                                    fo1_10.Left = lbl.Left;
                                    fo1_10.Width = lbl.Width;
                                    fo1_10.ObjectFormat.HorizontalAlignment = fd.ObjectFormat.HorizontalAlignment;
                                    fo1_10.ObjectFormat.EnableSuppress = false;
                                    break;
                                // Maz6 shows pair 11.
                                case "Maz6":
                                    fo0_11.ApplyFont(f1);
                                    fo0_11.Left = lbl.Left;
                                    fo0_11.Width = lbl.Width;
                                    fo0_11.ObjectFormat.HorizontalAlignment = fd.ObjectFormat.HorizontalAlignment;
                                    fo0_11.ObjectFormat.EnableSuppress = false;

                                    fo1_11.ApplyFont(f1);
                                    fo1_11.Left = lbl.Left;
                                    fo1_11.Width = lbl.Width;
                                    fo1_11.ObjectFormat.HorizontalAlignment = fd.ObjectFormat.HorizontalAlignment;
                                    fo1_11.ObjectFormat.EnableSuppress = false;
                                    break;
                                // Maz7 shows pair 12.
                                case "Maz7":
                                    fo0_12.ApplyFont(f1);
                                    fo0_12.Left = lbl.Left;
                                    fo0_12.Width = lbl.Width;
                                    fo0_12.ObjectFormat.HorizontalAlignment = fd.ObjectFormat.HorizontalAlignment;
                                    fo0_12.ObjectFormat.EnableSuppress = false;

                                    fo1_12.ApplyFont(f1);
                                    fo1_12.Left = lbl.Left;
                                    fo1_12.Width = lbl.Width;
                                    fo1_12.ObjectFormat.HorizontalAlignment = fd.ObjectFormat.HorizontalAlignment;
                                    fo1_12.ObjectFormat.EnableSuppress = false;
                                    break;
                                // Maz8 shows pair 13.
                                case "Maz8":
                                    fo0_13.ApplyFont(f1);
                                    fo0_13.Left = lbl.Left;
                                    fo0_13.Width = lbl.Width;
                                    fo0_13.ObjectFormat.HorizontalAlignment = fd.ObjectFormat.HorizontalAlignment;
                                    fo0_13.ObjectFormat.EnableSuppress = false;

                                    fo1_13.ApplyFont(f1);
                                    fo1_13.Left = lbl.Left;
                                    fo1_13.Width = lbl.Width;
                                    fo1_13.ObjectFormat.HorizontalAlignment = fd.ObjectFormat.HorizontalAlignment;
                                    fo1_13.ObjectFormat.EnableSuppress = false;
                                    break;
                                // Maz9 shows pair 14.
                                case "Maz9":
                                    fo0_14.ApplyFont(f1);
                                    fo0_14.Left = lbl.Left;
                                    fo0_14.Width = lbl.Width;
                                    fo0_14.ObjectFormat.HorizontalAlignment = fd.ObjectFormat.HorizontalAlignment;
                                    fo0_14.ObjectFormat.EnableSuppress = false;

                                    fo1_14.ApplyFont(f1);
                                    fo1_14.Left = lbl.Left;
                                    fo1_14.Width = lbl.Width;
                                    fo1_14.ObjectFormat.HorizontalAlignment = fd.ObjectFormat.HorizontalAlignment;
                                    fo1_14.ObjectFormat.EnableSuppress = false;
                                    break;
                                // Maz10 shows pair 15, that is 10 + 5.
                                case "Maz10":
                                    fo0_15.ApplyFont(f1);
                                    fo0_15.Left = lbl.Left;
                                    fo0_15.Width = lbl.Width;
                                    fo0_15.ObjectFormat.HorizontalAlignment = fd.ObjectFormat.HorizontalAlignment;
                                    fo0_15.ObjectFormat.EnableSuppress = false;

                                    fo1_15.ApplyFont(f1);
                                    fo1_15.Left = lbl.Left;
                                    fo1_15.Width = lbl.Width;
                                    fo1_15.ObjectFormat.HorizontalAlignment = fd.ObjectFormat.HorizontalAlignment;
                                    fo1_15.ObjectFormat.EnableSuppress = false;
                                    break;
                                // Maz11 shows pair 16.
                                case "Maz11":
                                    fo0_16.ApplyFont(f1);
                                    fo0_16.Left = lbl.Left;
                                    fo0_16.Width = lbl.Width;
                                    fo0_16.ObjectFormat.HorizontalAlignment = fd.ObjectFormat.HorizontalAlignment;
                                    fo0_16.ObjectFormat.EnableSuppress = false;

                                    fo1_16.ApplyFont(f1);
                                    fo1_16.Left = lbl.Left;
                                    fo1_16.Width = lbl.Width;
                                    fo1_16.ObjectFormat.HorizontalAlignment = fd.ObjectFormat.HorizontalAlignment;
                                    fo1_16.ObjectFormat.EnableSuppress = false;
                                    break;
                                // Maz12 shows pair 17.
                                case "Maz12":
                                    fo0_17.ApplyFont(f1);
                                    fo0_17.Left = lbl.Left;
                                    fo0_17.Width = lbl.Width;
                                    fo0_17.ObjectFormat.HorizontalAlignment = fd.ObjectFormat.HorizontalAlignment;
                                    fo0_17.ObjectFormat.EnableSuppress = false;

                                    fo1_17.ApplyFont(f1);
                                    fo1_17.Left = lbl.Left;
                                    fo1_17.Width = lbl.Width;
                                    fo1_17.ObjectFormat.HorizontalAlignment = fd.ObjectFormat.HorizontalAlignment;
                                    fo1_17.ObjectFormat.EnableSuppress = false;
                                    break;
                                // Maz13 shows pair 18.
                                case "Maz13":
                                    fo0_18.ApplyFont(f1);
                                    fo0_18.Left = lbl.Left;
                                    fo0_18.Width = lbl.Width;
                                    fo0_18.ObjectFormat.HorizontalAlignment = fd.ObjectFormat.HorizontalAlignment;
                                    fo0_18.ObjectFormat.EnableSuppress = false;

                                    fo1_18.ApplyFont(f1);
                                    fo1_18.Left = lbl.Left;
                                    fo1_18.Width = lbl.Width;
                                    fo1_18.ObjectFormat.HorizontalAlignment = fd.ObjectFormat.HorizontalAlignment;
                                    fo1_18.ObjectFormat.EnableSuppress = false;
                                    break;
                                // Maz14 shows pair 19.
                                case "Maz14":
                                    fo0_19.ApplyFont(f1);
                                    fo0_19.Left = lbl.Left;
                                    fo0_19.Width = lbl.Width;
                                    fo0_19.ObjectFormat.HorizontalAlignment = fd.ObjectFormat.HorizontalAlignment;
                                    fo0_19.ObjectFormat.EnableSuppress = false;

                                    fo1_19.ApplyFont(f1);
                                    fo1_19.Left = lbl.Left;
                                    fo1_19.Width = lbl.Width;
                                    fo1_19.ObjectFormat.HorizontalAlignment = fd.ObjectFormat.HorizontalAlignment;
                                    fo1_19.ObjectFormat.EnableSuppress = false;
                                    break;
                                // Maz15 shows pair 20.
                                case "Maz15":
                                    fo0_20.ApplyFont(f1);
                                    fo0_20.Left = lbl.Left;
                                    fo0_20.Width = lbl.Width;
                                    fo0_20.ObjectFormat.HorizontalAlignment = fd.ObjectFormat.HorizontalAlignment;
                                    fo0_20.ObjectFormat.EnableSuppress = false;

                                    fo1_20.ApplyFont(f1);
                                    fo1_20.Left = lbl.Left;
                                    fo1_20.Width = lbl.Width;
                                    fo1_20.ObjectFormat.HorizontalAlignment = fd.ObjectFormat.HorizontalAlignment;
                                    fo1_20.ObjectFormat.EnableSuppress = false;
                                    break;
                                // Maz16 shows pair 21.
                                case "Maz16":
                                    fo0_21.ApplyFont(f1);
                                    fo0_21.Left = lbl.Left;
                                    fo0_21.Width = lbl.Width;
                                    fo0_21.ObjectFormat.HorizontalAlignment = fd.ObjectFormat.HorizontalAlignment;
                                    fo0_21.ObjectFormat.EnableSuppress = false;

                                    fo1_21.ApplyFont(f1);
                                    fo1_21.Left = lbl.Left;
                                    fo1_21.Width = lbl.Width;
                                    fo1_21.ObjectFormat.HorizontalAlignment = fd.ObjectFormat.HorizontalAlignment;
                                    fo1_21.ObjectFormat.EnableSuppress = false;
                                    break;
                                // Maz17 shows pair 22.
                                case "Maz17":
                                    fo0_22.ApplyFont(f1);
                                    fo0_22.Left = lbl.Left;
                                    fo0_22.Width = lbl.Width;
                                    fo0_22.ObjectFormat.HorizontalAlignment = fd.ObjectFormat.HorizontalAlignment;
                                    fo0_22.ObjectFormat.EnableSuppress = false;

                                    fo1_22.ApplyFont(f1);
                                    fo1_22.Left = lbl.Left;
                                    fo1_22.Width = lbl.Width;
                                    fo1_22.ObjectFormat.HorizontalAlignment = fd.ObjectFormat.HorizontalAlignment;
                                    fo1_22.ObjectFormat.EnableSuppress = false;
                                    break;
                                // Maz18 shows pair 23.
                                case "Maz18":
                                    fo0_23.ApplyFont(f1);
                                    fo0_23.Left = lbl.Left;
                                    fo0_23.Width = lbl.Width;
                                    fo0_23.ObjectFormat.HorizontalAlignment = fd.ObjectFormat.HorizontalAlignment;
                                    fo0_23.ObjectFormat.EnableSuppress = false;

                                    fo1_23.ApplyFont(f1);
                                    fo1_23.Left = lbl.Left;
                                    fo1_23.Width = lbl.Width;
                                    fo1_23.ObjectFormat.HorizontalAlignment = fd.ObjectFormat.HorizontalAlignment;
                                    fo1_23.ObjectFormat.EnableSuppress = false;
                                    break;
                                // Maz19 shows pair 24.
                                case "Maz19":
                                    fo0_24.ApplyFont(f1);
                                    fo0_24.Left = lbl.Left;
                                    fo0_24.Width = lbl.Width;
                                    fo0_24.ObjectFormat.HorizontalAlignment = fd.ObjectFormat.HorizontalAlignment;
                                    fo0_24.ObjectFormat.EnableSuppress = false;

                                    fo1_24.ApplyFont(f1);
                                    fo1_24.Left = lbl.Left;
                                    fo1_24.Width = lbl.Width;
                                    fo1_24.ObjectFormat.HorizontalAlignment = fd.ObjectFormat.HorizontalAlignment;
                                    fo1_24.ObjectFormat.EnableSuppress = false;
                                    break;
                                // Maz20 shows pair 25, the last of the Maz cases.
                                case "Maz20":
                                    fo0_25.ApplyFont(f1);
                                    fo0_25.Left = lbl.Left;
                                    fo0_25.Width = lbl.Width;
                                    fo0_25.ObjectFormat.HorizontalAlignment = fd.ObjectFormat.HorizontalAlignment;
                                    fo0_25.ObjectFormat.EnableSuppress = false;

                                    fo1_25.ApplyFont(f1);
                                    fo1_25.Left = lbl.Left;
                                    fo1_25.Width = lbl.Width;
                                    fo1_25.ObjectFormat.HorizontalAlignment = fd.ObjectFormat.HorizontalAlignment;
                                    fo1_25.ObjectFormat.EnableSuppress = false;
                                    break;
                                // This case shows pair 27, and the next case shows pair 26. The
                                // two objects are matched by name.
                                case "SumHoghoghMashmoolMaliat":
                                    fo0_27.ApplyFont(f1);
                                    fo0_27.Left = lbl.Left;
                                    fo0_27.Width = lbl.Width;
                                    fo0_27.ObjectFormat.HorizontalAlignment = fd.ObjectFormat.HorizontalAlignment;
                                    fo0_27.ObjectFormat.EnableSuppress = false;

                                    fo1_27.ApplyFont(f1);
                                    fo1_27.Left = lbl.Left;
                                    fo1_27.Width = lbl.Width;
                                    fo1_27.ObjectFormat.HorizontalAlignment = fd.ObjectFormat.HorizontalAlignment;
                                    fo1_27.ObjectFormat.EnableSuppress = false;
                                    break;
                                case "SumHoghoghMazaya":
                                    fo0_26.ApplyFont(f1);
                                    fo0_26.Left = lbl.Left;
                                    fo0_26.Width = lbl.Width;
                                    fo0_26.ObjectFormat.HorizontalAlignment = fd.ObjectFormat.HorizontalAlignment;
                                    fo0_26.ObjectFormat.EnableSuppress = false;

                                    fo1_26.ApplyFont(f1);
                                    fo1_26.Left = lbl.Left;
                                    fo1_26.Width = lbl.Width;
                                    fo1_26.ObjectFormat.HorizontalAlignment = fd.ObjectFormat.HorizontalAlignment;
                                    fo1_26.ObjectFormat.EnableSuppress = false;
                                    break;
                                // SumHoghoghMashmoolBimeh shows pair 28. Its FieldName already
                                // begins with "Sum", so its total objects are named
                                // SumSumHoghoghMashmoolBimeh and SumSumHoghoghMashmoolBimeh_1.
                                case "SumHoghoghMashmoolBimeh":
                                    fo0_28.ApplyFont(f1);
                                    fo0_28.Left = lbl.Left;
                                    fo0_28.Width = lbl.Width;
                                    fo0_28.ObjectFormat.HorizontalAlignment = fd.ObjectFormat.HorizontalAlignment;
                                    fo0_28.ObjectFormat.EnableSuppress = false;

                                    fo1_28.ApplyFont(f1);
                                    fo1_28.Left = lbl.Left;
                                    fo1_28.Width = lbl.Width;
                                    fo1_28.ObjectFormat.HorizontalAlignment = fd.ObjectFormat.HorizontalAlignment;
                                    fo1_28.ObjectFormat.EnableSuppress = false;
                                    break;
                                // Maliat shows pair 30.
                                case "Maliat":
                                    fo0_30.ApplyFont(f1);
                                    fo0_30.Left = lbl.Left;
                                    fo0_30.Width = lbl.Width;
                                    fo0_30.ObjectFormat.HorizontalAlignment = fd.ObjectFormat.HorizontalAlignment;
                                    fo0_30.ObjectFormat.EnableSuppress = false;

                                    fo1_30.ApplyFont(f1);
                                    fo1_30.Left = lbl.Left;
                                    fo1_30.Width = lbl.Width;
                                    fo1_30.ObjectFormat.HorizontalAlignment = fd.ObjectFormat.HorizontalAlignment;
                                    fo1_30.ObjectFormat.EnableSuppress = false;
                                    break;
                                // Mosaedeh shows pair 31.
                                case "Mosaedeh":
                                    fo0_31.ApplyFont(f1);
                                    fo0_31.Left = lbl.Left;
                                    fo0_31.Width = lbl.Width;
                                    fo0_31.ObjectFormat.HorizontalAlignment = fd.ObjectFormat.HorizontalAlignment;
                                    fo0_31.ObjectFormat.EnableSuppress = false;

                                    fo1_31.ApplyFont(f1);
                                    fo1_31.Left = lbl.Left;
                                    fo1_31.Width = lbl.Width;
                                    fo1_31.ObjectFormat.HorizontalAlignment = fd.ObjectFormat.HorizontalAlignment;
                                    fo1_31.ObjectFormat.EnableSuppress = false;
                                    break;
                                // Vam shows pair 32.
                                case "Vam":
                                    fo0_32.ApplyFont(f1);
                                    fo0_32.Left = lbl.Left;
                                    fo0_32.Width = lbl.Width;
                                    fo0_32.ObjectFormat.HorizontalAlignment = fd.ObjectFormat.HorizontalAlignment;
                                    fo0_32.ObjectFormat.EnableSuppress = false;

                                    fo1_32.ApplyFont(f1);
                                    fo1_32.Left = lbl.Left;
                                    fo1_32.Width = lbl.Width;
                                    fo1_32.ObjectFormat.HorizontalAlignment = fd.ObjectFormat.HorizontalAlignment;
                                    fo1_32.ObjectFormat.EnableSuppress = false;
                                    break;
                                // SahmeBimeh shows pair 29, although it comes after the cases for
                                // pairs 30 to 32.
                                case "SahmeBimeh":
                                    fo0_29.ApplyFont(f1);
                                    fo0_29.Left = lbl.Left;
                                    fo0_29.Width = lbl.Width;
                                    fo0_29.ObjectFormat.HorizontalAlignment = fd.ObjectFormat.HorizontalAlignment;
                                    fo0_29.ObjectFormat.EnableSuppress = false;

                                    fo1_29.ApplyFont(f1);
                                    fo1_29.Left = lbl.Left;
                                    fo1_29.Width = lbl.Width;
                                    fo1_29.ObjectFormat.HorizontalAlignment = fd.ObjectFormat.HorizontalAlignment;
                                    fo1_29.ObjectFormat.EnableSuppress = false;
                                    break;
                                // Kasr1 shows pair 33. The Kasr cases run to Kasr20, each showing
                                // pair n + 32 for Kasr n.
                                case "Kasr1":
                                    // For example, Kasr1 placed at Left 5480 with Width 1100 puts
                                    // SumKasr1 and SumKasr1_1 at Left 5480 with Width 1100, in
                                    // Kasr1's font.
                                    fo0_33.ApplyFont(f1);
                                    fo0_33.Left = lbl.Left;
                                    fo0_33.Width = lbl.Width;
                                    fo0_33.ObjectFormat.HorizontalAlignment = fd.ObjectFormat.HorizontalAlignment;
                                    fo0_33.ObjectFormat.EnableSuppress = false;

                                    fo1_33.ApplyFont(f1);
                                    fo1_33.Left = lbl.Left;
                                    fo1_33.Width = lbl.Width;
                                    fo1_33.ObjectFormat.HorizontalAlignment = fd.ObjectFormat.HorizontalAlignment;
                                    fo1_33.ObjectFormat.EnableSuppress = false;
                                    break;
                                // Kasr2 shows pair 34.
                                case "Kasr2":
                                    fo0_34.ApplyFont(f1);
                                    fo0_34.Left = lbl.Left;
                                    fo0_34.Width = lbl.Width;
                                    fo0_34.ObjectFormat.HorizontalAlignment = fd.ObjectFormat.HorizontalAlignment;
                                    fo0_34.ObjectFormat.EnableSuppress = false;

                                    fo1_34.ApplyFont(f1);
                                    fo1_34.Left = lbl.Left;
                                    fo1_34.Width = lbl.Width;
                                    fo1_34.ObjectFormat.HorizontalAlignment = fd.ObjectFormat.HorizontalAlignment;
                                    fo1_34.ObjectFormat.EnableSuppress = false;
                                    break;
                                // Kasr3 shows pair 35.
                                case "Kasr3":
                                    fo0_35.ApplyFont(f1);
                                    fo0_35.Left = lbl.Left;
                                    fo0_35.Width = lbl.Width;
                                    fo0_35.ObjectFormat.HorizontalAlignment = fd.ObjectFormat.HorizontalAlignment;
                                    fo0_35.ObjectFormat.EnableSuppress = false;

                                    fo1_35.ApplyFont(f1);
                                    fo1_35.Left = lbl.Left;
                                    fo1_35.Width = lbl.Width;
                                    fo1_35.ObjectFormat.HorizontalAlignment = fd.ObjectFormat.HorizontalAlignment;
                                    fo1_35.ObjectFormat.EnableSuppress = false;
                                    break;
                                // Kasr4 shows pair 36.
                                case "Kasr4":
                                    fo0_36.ApplyFont(f1);
                                    fo0_36.Left = lbl.Left;
                                    fo0_36.Width = lbl.Width;
                                    fo0_36.ObjectFormat.HorizontalAlignment = fd.ObjectFormat.HorizontalAlignment;
                                    fo0_36.ObjectFormat.EnableSuppress = false;

                                    fo1_36.ApplyFont(f1);
                                    fo1_36.Left = lbl.Left;
                                    fo1_36.Width = lbl.Width;
                                    fo1_36.ObjectFormat.HorizontalAlignment = fd.ObjectFormat.HorizontalAlignment;
                                    fo1_36.ObjectFormat.EnableSuppress = false;
                                    break;
                                // Kasr5 shows pair 37.
                                case "Kasr5":
                                    fo0_37.ApplyFont(f1);
                                    fo0_37.Left = lbl.Left;
                                    fo0_37.Width = lbl.Width;
                                    fo0_37.ObjectFormat.HorizontalAlignment = fd.ObjectFormat.HorizontalAlignment;
                                    fo0_37.ObjectFormat.EnableSuppress = false;

                                    fo1_37.ApplyFont(f1);
                                    fo1_37.Left = lbl.Left;
                                    fo1_37.Width = lbl.Width;
                                    fo1_37.ObjectFormat.HorizontalAlignment = fd.ObjectFormat.HorizontalAlignment;
                                    fo1_37.ObjectFormat.EnableSuppress = false;
                                    break;
                                // Kasr6 shows pair 38.
                                case "Kasr6":
                                    fo0_38.ApplyFont(f1);
                                    fo0_38.Left = lbl.Left;
                                    fo0_38.Width = lbl.Width;
                                    fo0_38.ObjectFormat.HorizontalAlignment = fd.ObjectFormat.HorizontalAlignment;
                                    fo0_38.ObjectFormat.EnableSuppress = false;

                                    fo1_38.ApplyFont(f1);
                                    fo1_38.Left = lbl.Left;
                                    fo1_38.Width = lbl.Width;
                                    fo1_38.ObjectFormat.HorizontalAlignment = fd.ObjectFormat.HorizontalAlignment;
                                    fo1_38.ObjectFormat.EnableSuppress = false;
                                    break;
                                // Kasr7 shows pair 39.
                                case "Kasr7":
                                    fo0_39.ApplyFont(f1);
                                    fo0_39.Left = lbl.Left;
                                    fo0_39.Width = lbl.Width;
                                    fo0_39.ObjectFormat.HorizontalAlignment = fd.ObjectFormat.HorizontalAlignment;
                                    fo0_39.ObjectFormat.EnableSuppress = false;

                                    fo1_39.ApplyFont(f1);
                                    fo1_39.Left = lbl.Left;
                                    fo1_39.Width = lbl.Width;
                                    fo1_39.ObjectFormat.HorizontalAlignment = fd.ObjectFormat.HorizontalAlignment;
                                    fo1_39.ObjectFormat.EnableSuppress = false;
                                    break;
                                // Kasr8 shows pair 40, that is 8 + 32.
                                case "Kasr8":
                                    fo0_40.ApplyFont(f1);
                                    fo0_40.Left = lbl.Left;
                                    fo0_40.Width = lbl.Width;
                                    fo0_40.ObjectFormat.HorizontalAlignment = fd.ObjectFormat.HorizontalAlignment;
                                    fo0_40.ObjectFormat.EnableSuppress = false;

                                    fo1_40.ApplyFont(f1);
                                    fo1_40.Left = lbl.Left;
                                    fo1_40.Width = lbl.Width;
                                    fo1_40.ObjectFormat.HorizontalAlignment = fd.ObjectFormat.HorizontalAlignment;
                                    fo1_40.ObjectFormat.EnableSuppress = false;
                                    break;
                                // Kasr9 shows pair 41.
                                case "Kasr9":
                                    fo0_41.ApplyFont(f1);
                                    fo0_41.Left = lbl.Left;
                                    fo0_41.Width = lbl.Width;
                                    fo0_41.ObjectFormat.HorizontalAlignment = fd.ObjectFormat.HorizontalAlignment;
                                    fo0_41.ObjectFormat.EnableSuppress = false;

                                    fo1_41.ApplyFont(f1);
                                    fo1_41.Left = lbl.Left;
                                    fo1_41.Width = lbl.Width;
                                    fo1_41.ObjectFormat.HorizontalAlignment = fd.ObjectFormat.HorizontalAlignment;
                                    fo1_41.ObjectFormat.EnableSuppress = false;
                                    break;
                                // Kasr10 shows pair 42.
                                case "Kasr10":
                                    fo0_42.ApplyFont(f1);
                                    fo0_42.Left = lbl.Left;
                                    fo0_42.Width = lbl.Width;
                                    fo0_42.ObjectFormat.HorizontalAlignment = fd.ObjectFormat.HorizontalAlignment;
                                    fo0_42.ObjectFormat.EnableSuppress = false;

                                    fo1_42.ApplyFont(f1);
                                    fo1_42.Left = lbl.Left;
                                    fo1_42.Width = lbl.Width;
                                    fo1_42.ObjectFormat.HorizontalAlignment = fd.ObjectFormat.HorizontalAlignment;
                                    fo1_42.ObjectFormat.EnableSuppress = false;
                                    break;
                                // Kasr11 shows pair 43.
                                case "Kasr11":
                                    fo0_43.ApplyFont(f1);
                                    fo0_43.Left = lbl.Left;
                                    fo0_43.Width = lbl.Width;
                                    fo0_43.ObjectFormat.HorizontalAlignment = fd.ObjectFormat.HorizontalAlignment;
                                    fo0_43.ObjectFormat.EnableSuppress = false;

                                    fo1_43.ApplyFont(f1);
                                    fo1_43.Left = lbl.Left;
                                    fo1_43.Width = lbl.Width;
                                    fo1_43.ObjectFormat.HorizontalAlignment = fd.ObjectFormat.HorizontalAlignment;
                                    fo1_43.ObjectFormat.EnableSuppress = false;
                                    break;
                                // Kasr12 shows pair 44.
                                case "Kasr12":
                                    fo0_44.ApplyFont(f1);
                                    fo0_44.Left = lbl.Left;
                                    fo0_44.Width = lbl.Width;
                                    fo0_44.ObjectFormat.HorizontalAlignment = fd.ObjectFormat.HorizontalAlignment;
                                    fo0_44.ObjectFormat.EnableSuppress = false;

                                    fo1_44.ApplyFont(f1);
                                    fo1_44.Left = lbl.Left;
                                    fo1_44.Width = lbl.Width;
                                    fo1_44.ObjectFormat.HorizontalAlignment = fd.ObjectFormat.HorizontalAlignment;
                                    fo1_44.ObjectFormat.EnableSuppress = false;
                                    break;
                                // Kasr13 shows pair 45.
                                case "Kasr13":
                                    fo0_45.ApplyFont(f1);
                                    fo0_45.Left = lbl.Left;
                                    fo0_45.Width = lbl.Width;
                                    fo0_45.ObjectFormat.HorizontalAlignment = fd.ObjectFormat.HorizontalAlignment;
                                    fo0_45.ObjectFormat.EnableSuppress = false;

                                    fo1_45.ApplyFont(f1);
                                    fo1_45.Left = lbl.Left;
                                    fo1_45.Width = lbl.Width;
                                    fo1_45.ObjectFormat.HorizontalAlignment = fd.ObjectFormat.HorizontalAlignment;
                                    fo1_45.ObjectFormat.EnableSuppress = false;
                                    break;
                                // Kasr14 shows pair 46.
                                case "Kasr14":
                                    fo0_46.ApplyFont(f1);
                                    fo0_46.Left = lbl.Left;
                                    fo0_46.Width = lbl.Width;
                                    fo0_46.ObjectFormat.HorizontalAlignment = fd.ObjectFormat.HorizontalAlignment;
                                    fo0_46.ObjectFormat.EnableSuppress = false;

                                    fo1_46.ApplyFont(f1);
                                    fo1_46.Left = lbl.Left;
                                    fo1_46.Width = lbl.Width;
                                    fo1_46.ObjectFormat.HorizontalAlignment = fd.ObjectFormat.HorizontalAlignment;
                                    fo1_46.ObjectFormat.EnableSuppress = false;
                                    break;
                                // Kasr15 shows pair 47.
                                case "Kasr15":
                                    fo0_47.ApplyFont(f1);
                                    fo0_47.Left = lbl.Left;
                                    fo0_47.Width = lbl.Width;
                                    fo0_47.ObjectFormat.HorizontalAlignment = fd.ObjectFormat.HorizontalAlignment;
                                    fo0_47.ObjectFormat.EnableSuppress = false;

                                    fo1_47.ApplyFont(f1);
                                    fo1_47.Left = lbl.Left;
                                    fo1_47.Width = lbl.Width;
                                    fo1_47.ObjectFormat.HorizontalAlignment = fd.ObjectFormat.HorizontalAlignment;
                                    fo1_47.ObjectFormat.EnableSuppress = false;
                                    break;
                                // Kasr16 shows pair 48.
                                case "Kasr16":
                                    fo0_48.ApplyFont(f1);
                                    fo0_48.Left = lbl.Left;
                                    fo0_48.Width = lbl.Width;
                                    fo0_48.ObjectFormat.HorizontalAlignment = fd.ObjectFormat.HorizontalAlignment;
                                    fo0_48.ObjectFormat.EnableSuppress = false;

                                    fo1_48.ApplyFont(f1);
                                    fo1_48.Left = lbl.Left;
                                    fo1_48.Width = lbl.Width;
                                    fo1_48.ObjectFormat.HorizontalAlignment = fd.ObjectFormat.HorizontalAlignment;
                                    fo1_48.ObjectFormat.EnableSuppress = false;
                                    break;
                                // Kasr17 shows pair 49.
                                case "Kasr17":
                                    fo0_49.ApplyFont(f1);
                                    fo0_49.Left = lbl.Left;
                                    fo0_49.Width = lbl.Width;
                                    fo0_49.ObjectFormat.HorizontalAlignment = fd.ObjectFormat.HorizontalAlignment;
                                    fo0_49.ObjectFormat.EnableSuppress = false;

                                    fo1_49.ApplyFont(f1);
                                    fo1_49.Left = lbl.Left;
                                    fo1_49.Width = lbl.Width;
                                    fo1_49.ObjectFormat.HorizontalAlignment = fd.ObjectFormat.HorizontalAlignment;
                                    fo1_49.ObjectFormat.EnableSuppress = false;
                                    break;
                                // Kasr18 shows pair 50.
                                case "Kasr18":
                                    fo0_50.ApplyFont(f1);
                                    fo0_50.Left = lbl.Left;
                                    fo0_50.Width = lbl.Width;
                                    fo0_50.ObjectFormat.HorizontalAlignment = fd.ObjectFormat.HorizontalAlignment;
                                    fo0_50.ObjectFormat.EnableSuppress = false;

                                    fo1_50.ApplyFont(f1);
                                    fo1_50.Left = lbl.Left;
                                    fo1_50.Width = lbl.Width;
                                    fo1_50.ObjectFormat.HorizontalAlignment = fd.ObjectFormat.HorizontalAlignment;
                                    fo1_50.ObjectFormat.EnableSuppress = false;
                                    break;
                                // Kasr19 shows pair 51.
                                case "Kasr19":
                                    fo0_51.ApplyFont(f1);
                                    fo0_51.Left = lbl.Left;
                                    fo0_51.Width = lbl.Width;
                                    fo0_51.ObjectFormat.HorizontalAlignment = fd.ObjectFormat.HorizontalAlignment;
                                    fo0_51.ObjectFormat.EnableSuppress = false;

                                    fo1_51.ApplyFont(f1);
                                    fo1_51.Left = lbl.Left;
                                    fo1_51.Width = lbl.Width;
                                    fo1_51.ObjectFormat.HorizontalAlignment = fd.ObjectFormat.HorizontalAlignment;
                                    fo1_51.ObjectFormat.EnableSuppress = false;
                                    break;
                                // Kasr20 shows pair 52, the last of the Kasr cases.
                                case "Kasr20":
                                    fo0_52.ApplyFont(f1);
                                    fo0_52.Left = lbl.Left;
                                    fo0_52.Width = lbl.Width;
                                    fo0_52.ObjectFormat.HorizontalAlignment = fd.ObjectFormat.HorizontalAlignment;
                                    fo0_52.ObjectFormat.EnableSuppress = false;

                                    fo1_52.ApplyFont(f1);
                                    fo1_52.Left = lbl.Left;
                                    fo1_52.Width = lbl.Width;
                                    fo1_52.ObjectFormat.HorizontalAlignment = fd.ObjectFormat.HorizontalAlignment;
                                    fo1_52.ObjectFormat.EnableSuppress = false;
                                    break;
                                // SumMaz shows pair 53. Here too the FieldName begins with "Sum",
                                // so its objects are SumSumMaz and SumSumMaz_1.
                                case "SumMaz":
                                    fo0_53.ApplyFont(f1);
                                    fo0_53.Left = lbl.Left;
                                    fo0_53.Width = lbl.Width;
                                    fo0_53.ObjectFormat.HorizontalAlignment = fd.ObjectFormat.HorizontalAlignment;
                                    fo0_53.ObjectFormat.EnableSuppress = false;

                                    fo1_53.ApplyFont(f1);
                                    fo1_53.Left = lbl.Left;
                                    fo1_53.Width = lbl.Width;
                                    fo1_53.ObjectFormat.HorizontalAlignment = fd.ObjectFormat.HorizontalAlignment;
                                    fo1_53.ObjectFormat.EnableSuppress = false;
                                    break;
                                // SumKasr shows pair 54, named SumSumKasr and SumSumKasr_1.
                                case "SumKasr":
                                    fo0_54.ApplyFont(f1);
                                    fo0_54.Left = lbl.Left;
                                    fo0_54.Width = lbl.Width;
                                    fo0_54.ObjectFormat.HorizontalAlignment = fd.ObjectFormat.HorizontalAlignment;
                                    fo0_54.ObjectFormat.EnableSuppress = false;

                                    fo1_54.ApplyFont(f1);
                                    fo1_54.Left = lbl.Left;
                                    fo1_54.Width = lbl.Width;
                                    fo1_54.ObjectFormat.HorizontalAlignment = fd.ObjectFormat.HorizontalAlignment;
                                    fo1_54.ObjectFormat.EnableSuppress = false;
                                    break;
                                // KhalesePardakhti shows pair 55, the last pair of total objects.
                                case "KhalesePardakhti":
                                    fo0_55.ApplyFont(f1);
                                    fo0_55.Left = lbl.Left;
                                    fo0_55.Width = lbl.Width;
                                    fo0_55.ObjectFormat.HorizontalAlignment = fd.ObjectFormat.HorizontalAlignment;
                                    fo0_55.ObjectFormat.EnableSuppress = false;

                                    fo1_55.ApplyFont(f1);
                                    fo1_55.Left = lbl.Left;
                                    fo1_55.Width = lbl.Width;
                                    fo1_55.ObjectFormat.HorizontalAlignment = fd.ObjectFormat.HorizontalAlignment;
                                    fo1_55.ObjectFormat.EnableSuppress = false;
                                    break;
                            }
                        }
                        else
                        {
                            // The first column that does not fit is hidden together with its
                            // label, and the loop stops there. Every later entry is hidden by the
                            // cleanup loop, which starts again at this index.
                            fd.ObjectFormat.EnableSuppress = true;
                            lbl.ObjectFormat.EnableSuppress = true;

                            // This break leaves the for loop, because the switch is already
                            // closed, so j keeps this column's index for the cleanup loop.
                            break;
                        }

                        // Reached only for columns that were placed, because the overflow branch
                        // leaves the loop first. The vertical grid line is drawn as the left
                        // border of each value field.
                        if (AdvancedPrint_Data.VerticalLine == true)
                        {
                            // Only placed value fields get this left border. The labels keep
                            // whatever borders they have in the report.
                            fd.Border.LeftLineStyle = LineStyle.SingleLine;
                        }
                    }
                }
                else
                {
                    // A column turned off in the settings is hidden together with its label, but
                    // it still takes part in the loop.
                    if (fd != null)
                    {
                        // A hidden column takes no width, because CrPageWidth is reduced only in
                        // the visible branch.
                        fd.ObjectFormat.EnableSuppress = true;
                        lbl.ObjectFormat.EnableSuppress = true;
                    }
                }
            }

            // Removes the left border from the last placed column, so no vertical line is drawn on
            // the left of the leftmost column. This needs at least one entry in Cust_Print, and
            // the entry at index it must exist as a field and a label in the detail section. If no
            // column was placed, entry 0 is used.
            FieldObject fo = secDetail.ReportObjects[AdvancedPrint_Data.Cust_Print[it].FieldName] as FieldObject;
            TextObject lbl_1 = secDetail.ReportObjects[AdvancedPrint_Data.Cust_Print[it].FieldName + "_1"] as TextObject;
            // For example, with columns placed at indexes 0 to 2 and index 3 turned off, it is 2,
            // so only the column at index 2 loses its left border.
            fo.Border.LeftLineStyle = LineStyle.NoLine;
            // Clearing the label as well removes any left border the label has in the report above
            // that column.
            lbl_1.Border.LeftLineStyle = LineStyle.NoLine;

            // Runs only when a column overflowed, because otherwise j equals Count. It hides the
            // overflowing column and every entry after it, whatever their Namayesh value is.
            for (int k = j; k < AdvancedPrint_Data.Cust_Print.Count; k++)
            {
                // For example, with 10 entries and an overflow at index 6, entries 6 to 9 are
                // hidden, and entry 6 is hidden a second time.
                fo = secDetail.ReportObjects[AdvancedPrint_Data.Cust_Print[k].FieldName] as FieldObject;
                lbl_1 = secDetail.ReportObjects[AdvancedPrint_Data.Cust_Print[k].FieldName + "_1"] as TextObject;
                if (fo != null)
                {
                    fo.ObjectFormat.EnableSuppress = true;
                    // The label is hidden with its field, under the same rule that a label exists
                    // whenever its field does.
                    lbl_1.ObjectFormat.EnableSuppress = true;
                }
            }

            // Data and parameters are bound only after all layout changes, just before the viewer
            // gets the report. The report must declare the CompanyName and TozihateTitr
            // parameters.
            rpt.SetDataSource(ds);
            // CompanyName takes the stored MyName setting, read through the general settings
            // object.
            rpt.SetParameterValue("CompanyName", m_SoftwareSettingDA.GetStringByName("MyName"));
            // TozihateTitr takes the text passed in with the print settings.
            rpt.SetParameterValue("TozihateTitr", AdvancedPrint_Data.TozihateTitr);
            // The viewer gets the report only after layout, data and parameters are all set.
            crystalReportViewer1.ReportSource = rpt;
            // Shows the page at 100 percent.
            crystalReportViewer1.Zoom(100);


        }

        /// <summary>
        /// Viewer toolbar and panels are configured at load. The constructor has already assigned
        /// ReportSource by then.
        /// </summary>
        private void HoghoghDastmozdPreviewForm_Load(object sender, EventArgs e)
        {
            // The close, group-tree and refresh buttons are hidden. The viewer's other toolbar
            // buttons are left as they are.
            crystalReportViewer1.ShowCloseButton = false;
            crystalReportViewer1.ShowGroupTreeButton = false;
            crystalReportViewer1.ShowRefreshButton = false;
            crystalReportViewer1.DisplayBackgroundEdge = false;
            // The group tree panel is hidden as well as its button.
            crystalReportViewer1.DisplayGroupTree = false;
            crystalReportViewer1.DisplayStatusBar = false;
            crystalReportViewer1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            // Filling the form keeps the viewer sized with the window.
            crystalReportViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
            // The window caption is set here, so it replaces any text the base form sets before
            // load.
            this.Text = "گزارش لیست حقوق و دستمزد";
        }

        /// <summary>
        /// Releases the viewer first and then the report document it displays. Close and Dispose
        /// run only on this path, so the report is released only when the form closes.
        /// </summary>
        private void HoghoghDastmozdPreviewForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The viewer is disposed first, so it is gone before the report it shows is closed.
            crystalReportViewer1.Dispose();
            // Close is called before Dispose, so the loaded report is closed before the document
            // object itself is released.
            rpt.Close();
            rpt.Dispose();
            // Forces a collection and then blocks until the finalizers queued by it have run. The
            // report's finalizable objects are therefore cleaned up before this handler returns.
            GC.Collect();
            GC.WaitForPendingFinalizers();
        }
    }
}
