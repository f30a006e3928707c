/*
 * Sets up a Crystal Reports preview from a RoozName_DataSet and a set of saved print options, then
 * shows it in crystalReportViewer1. The constructor picks one of two report classes from
 * _WithMergeSanad and runs the same sequence on it. That sequence sets printer, margins, paper and
 * orientation, styles the title from invoice print settings and restyles named field and text
 * objects from positional Cust_Print entries. It then settles which number columns and totals are
 * hidden, binds the data set and fills the report parameters. The data-access objects created
 * first are shared by both paths, and either rpt or rptMerge ends up as the viewer's report
 * source.
 */
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.Reflection;

using Janus.Windows.UI.Tab;
using Janus.Windows.GridEX.EditControls;
using Janus.Windows.GridEX;

using Telbelor.Model.PrintDATA;
using Telbelor.WinUI.Forms.DataSet;
using Telbelor.WinUI.Forms.ReportsForm;
using DataSet = System.Data.DataSet;
using Point = System.Drawing.Point;
using Telbelor.DA;


namespace Telbelor.WinUI.Forms.CrystalForm
{
    public partial class SarfaslPreviewForm : BasePrintPreviewForm
    {
        /// <summary>
        /// Builds one of two report layouts from the same data set and print settings. When
        /// _WithMergeSanad is false it builds the per-voucher layout and returns early; otherwise
        /// it builds the merged-voucher layout. Both paths read AdvancedPrint_Data.Cust_Print[0]
        /// through Cust_Print[6] by position, so that list must hold at least seven entries.
        /// </summary>
        public SarfaslPreviewForm(RoozName_DataSet ds, AdvancedPrintDATA AdvancedPrint_Data, decimal ManghoolBed, decimal MangoolBes, bool _WithMergeSanad)
        {
            // InitializeComponent runs before anything else, and the viewer is only handed a
            // report at the very end, after every setting has been applied.
            InitializeComponent();

            // The data-access objects are created before either path starts, because both paths
            // read the title style through m_InvoicePrintSettingDA and the company name through
            // m_SoftwareSettingDA.
            m_InvoicePrintSettingDA = new InvoicePrintSettingDA();
            m_SarfaslDA = new SarfaslDA();
            m_SoftwareSettingDA = new SoftwareSettingDA();
            m_CommonDA = new CommonDA();

            // The per-voucher path ends with its own return, so the merged-voucher code after this
            // block runs only when _WithMergeSanad is true. A change to one path has to be copied
            // to the other by hand.
            if (_WithMergeSanad == false)
            {
                // rpt holds the report for the per-voucher path. The merged-voucher path assigns
                // rptMerge instead, so one construction sets only one of the two fields here.
                rpt = new DaftarRooznameh_Report1();

                // Sections are looked up by name in the report definition. If the .rpt layout
                // renames them, these lookups fail before any setting is applied.
                Section Section_Sarbarg = rpt.ReportDefinition.Sections["Section2"];
                // Judging by the objects fetched from each below, Section2 holds the title, the
                // column captions and the carried-forward fields. Section3 holds the row fields
                // and Section5 the closing sums.
                Section Section_Jadval = rpt.ReportDefinition.Sections["Section3"];
                Section Section_Firstheader = rpt.ReportDefinition.Sections["Section4"];
                Section Section_SumEnd = rpt.ReportDefinition.Sections["Section5"];

                //----------------------set print option---------------------------
                PrintDocument pd = new PrintDocument();

                // The PrintDocument is used here only to read the chosen printer's paper list.
                // Setting its PrinterName first makes PaperSizes below list that printer's sizes
                // and not the default printer's. The same name goes to the report so that printing
                // from the viewer targets that printer.
                pd.PrinterSettings.PrinterName = AdvancedPrint_Data.MyPrinter;
                rpt.PrintOptions.PrinterName = AdvancedPrint_Data.MyPrinter;

                // All four margins are assigned before ApplyPageMargins is called, so the margins
                // stored in the report layout are replaced on every side.
                CrystalDecisions.Shared.PageMargins pgMargins = new PageMargins();
                // Margins are saved settings multiplied by 55. For example, UpMargin 10 gives a
                // top margin of 550.
                pgMargins.topMargin = AdvancedPrint_Data.UpMargin * 55;
                // The right margin is the saved value times 55 plus a fixed 275, while the left
                // margin is always 275. For example, RigthMargin 4 gives 275 + 220 = 495.
                pgMargins.rightMargin = 275 + (AdvancedPrint_Data.RigthMargin * 55);
                pgMargins.leftMargin = 275;
                // The bottom margin uses the plain factor of 55 with no offset, just like the top.
                // For example, BottomMargin 6 gives 330.
                pgMargins.bottomMargin = AdvancedPrint_Data.BottomMargin * 55;
                rpt.PrintOptions.ApplyPageMargins(pgMargins);

                // Finds the paper by display name on the chosen printer. If no name matches,
                // PaperSize is never assigned and the report keeps the size stored in its layout.
                for (int i = 0; i < pd.PrinterSettings.PaperSizes.Count; i++)
                {
                    // rawkind starts at zero on every pass but is only read inside the matching
                    // branch, so that zero never reaches the report.
                    int rawkind = 0;
                    // The == comparison is an exact, case-sensitive match against the paper name
                    // the printer driver reports. A name saved while another printer was selected
                    // may therefore find nothing. The first matching entry wins, and break ends
                    // the scan.
                    if (pd.PrinterSettings.PaperSizes[i].PaperName == AdvancedPrint_Data.PaperName)
                    {
                        // The matched paper's raw kind (RawKind) is cast straight to the Crystal
                        // paper size.
                        rawkind = Convert.ToInt32(pd.PrinterSettings.PaperSizes[i].RawKind);
                        // A C# enum cast accepts any integer, so a driver-specific raw kind with
                        // no named member in the Crystal paper size enumeration is still passed
                        // through as it is.
                        rpt.PrintOptions.PaperSize = (CrystalDecisions.Shared.PaperSize)rawkind;
                        break;
                    }
                }
                // The tray is set to automatic selection whether or not a paper size matched
                // above.
                rpt.PrintOptions.PaperSource = CrystalDecisions.Shared.PaperSource.Auto;

                // Orientation is always forced one way or the other, so the orientation stored in
                // the layout never survives.
                if (AdvancedPrint_Data.IsLandScape)
                {
                    rpt.PrintOptions.PaperOrientation = PaperOrientation.Landscape;
                }
                else
                {
                    rpt.PrintOptions.PaperOrientation = PaperOrientation.Portrait;
                }

                //---------------Print Define Setting-------------------
                FieldObject field1 = Section_Sarbarg.ReportObjects["Sarbarg1"] as FieldObject;
                // The title colour is stored as a packed ARGB integer under SarTitrOneColorCode
                // and is fetched through GetIdByName.
                field1.Color = System.Drawing.Color.FromArgb(m_InvoicePrintSettingDA.GetIdByName("SarTitrOneColorCode"));

                // fnS is declared once and reused for every font on this path. Each block below
                // resets it to Regular before its checks, so no flag carries over from the field
                // styled before.
                FontStyle fnS = new System.Drawing.FontStyle();
                fnS = System.Drawing.FontStyle.Regular;

                // The style string is matched by lower-cased substring, and the order of the
                // checks matters. "bold" sets Bold, but a later "regular" match resets the style
                // to Regular and drops Bold. Italic, strikeout and underline are then OR-ed onto
                // whatever is left. For example, "Bold, Italic" gives Bold|Italic, but "Bold
                // Regular" gives just Regular.
                if (m_InvoicePrintSettingDA.GetStringLowByName("SarTitrOneFontStyle").ToLower().IndexOf("bold") >= 0)
                {
                    fnS = System.Drawing.FontStyle.Bold;
                }
                // Each check calls GetStringLowByName again for the same key and lower-cases the
                // result again. Matching therefore does not depend on the letter case in which the
                // style text is stored.
                if (m_InvoicePrintSettingDA.GetStringLowByName("SarTitrOneFontStyle").ToLower().IndexOf("regular") >= 0)
                {
                    fnS = System.Drawing.FontStyle.Regular;
                }
                // For example, a stored style of "Italic, Underline" matches neither bold nor
                // regular. fnS stays at Regular, which carries no flags, and ends as
                // Italic|Underline.
                if (m_InvoicePrintSettingDA.GetStringLowByName("SarTitrOneFontStyle").ToLower().IndexOf("italic") >= 0)
                {
                    fnS = fnS | System.Drawing.FontStyle.Italic;
                }
                if (m_InvoicePrintSettingDA.GetStringLowByName("SarTitrOneFontStyle").ToLower().IndexOf("strikeout") >= 0)
                {
                    fnS = fnS | System.Drawing.FontStyle.Strikeout;
                }
                if (m_InvoicePrintSettingDA.GetStringLowByName("SarTitrOneFontStyle").ToLower().IndexOf("underline") >= 0)
                {
                    fnS = fnS | System.Drawing.FontStyle.Underline;
                }

                // The font family, size and style for the title come from the invoice print
                // settings, not from Cust_Print.
                Font ft = new Font(m_InvoicePrintSettingDA.GetStringLowByName("SarTitrOneFontName"),
                    m_InvoicePrintSettingDA.GetFloatByName("SarTitrOneFontSize"), fnS);
                // The colour set earlier is a property of the field and not part of the Font
                // object, so the title needs both the Color assignment and ApplyFont to get its
                // full look.
                field1.ApplyFont(ft);
                // The title height uses the same factor of 55 as the margins. For example,
                // ReportTitle_Height 8 gives 440.
                field1.Height = AdvancedPrint_Data.ReportTitle_Height * 55;


                // From here on each column follows the same recipe. The code looks the field up by
                // name in Section3, rebuilds fnS from a Cust_Print entry's GhalamStyle, builds a
                // Font from GhalamName and GhalamSize, applies it and maps JahateNamayesh to an
                // alignment.
                FieldObject H_SanadId = Section_Jadval.ReportObjects["SanadId"] as FieldObject;
                fnS = System.Drawing.FontStyle.Regular;
                // Cust_Print[0] holds the style for the SanadId column. It uses the same
                // precedence as the title: Regular overrides Bold, and the other flags are added
                // on top.
                if (AdvancedPrint_Data.Cust_Print[0].GhalamStyle.ToLower().IndexOf("bold") >= 0)
                {
                    fnS = System.Drawing.FontStyle.Bold;
                }
                // GhalamStyle must not be null, because ToLower is called on it directly. An empty
                // style string matches none of the words and leaves Regular.
                if (AdvancedPrint_Data.Cust_Print[0].GhalamStyle.ToLower().IndexOf("regular") >= 0)
                {
                    fnS = System.Drawing.FontStyle.Regular;
                }
                if (AdvancedPrint_Data.Cust_Print[0].GhalamStyle.ToLower().IndexOf("italic") >= 0)
                {
                    fnS = fnS | System.Drawing.FontStyle.Italic;
                }
                if (AdvancedPrint_Data.Cust_Print[0].GhalamStyle.ToLower().IndexOf("strikeout") >= 0)
                {
                    fnS = fnS | System.Drawing.FontStyle.Strikeout;
                }
                if (AdvancedPrint_Data.Cust_Print[0].GhalamStyle.ToLower().IndexOf("underline") >= 0)
                {
                    fnS = fnS | System.Drawing.FontStyle.Underline;
                }
                // GhalamSize is cast to float because this Font constructor takes the size in
                // points as a float. A size of zero or less makes the constructor throw, and that
                // would end the whole constructor before the viewer gets a report.
                Font ft_SanadId = new Font(AdvancedPrint_Data.Cust_Print[0].GhalamName,
                    (float)AdvancedPrint_Data.Cust_Print[0].GhalamSize, fnS);
                H_SanadId.ApplyFont(ft_SanadId);

                // JahateNamayesh values 1, 2 and 3 map to left, centre and right. Any other value
                // leaves the alignment set in the report layout.
                switch (AdvancedPrint_Data.Cust_Print[0].JahateNamayesh)
                {
                    case 1:
                        H_SanadId.ObjectFormat.HorizontalAlignment = Alignment.LeftAlign;
                        break;
                    case 2:
                        H_SanadId.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                        break;
                    case 3:
                        H_SanadId.ObjectFormat.HorizontalAlignment = Alignment.RightAlign;
                        break;
                }

                // Both the row field and the matching header text object are hidden together, so
                // the column and its caption always appear or disappear as a pair.
                H_SanadId.ObjectFormat.EnableSuppress = !AdvancedPrint_Data.ShowSanadId;

                // The caption is a TextObject in Section2 while the value is a FieldObject in
                // Section3. Each name must refer to an object of the expected kind, because the as
                // cast gives null otherwise.
                TextObject Valh_SanadId = Section_Sarbarg.ReportObjects["SanadId1"] as TextObject;
                Valh_SanadId.ObjectFormat.EnableSuppress = !AdvancedPrint_Data.ShowSanadId;

                // SanadNumber is styled no matter whether it ends up hidden. Its visibility is
                // decided separately further down, so styling and hiding do not depend on each
                // other.
                FieldObject H_SanadNumber = Section_Jadval.ReportObjects["SanadNumber"] as FieldObject;
                fnS = System.Drawing.FontStyle.Regular;
                // Cust_Print[1] styles the SanadNumber column.
                if (AdvancedPrint_Data.Cust_Print[1].GhalamStyle.ToLower().IndexOf("bold") >= 0)
                {
                    fnS = System.Drawing.FontStyle.Bold;
                }
                if (AdvancedPrint_Data.Cust_Print[1].GhalamStyle.ToLower().IndexOf("regular") >= 0)
                {
                    fnS = System.Drawing.FontStyle.Regular;
                }
                if (AdvancedPrint_Data.Cust_Print[1].GhalamStyle.ToLower().IndexOf("italic") >= 0)
                {
                    fnS = fnS | System.Drawing.FontStyle.Italic;
                }
                if (AdvancedPrint_Data.Cust_Print[1].GhalamStyle.ToLower().IndexOf("strikeout") >= 0)
                {
                    fnS = fnS | System.Drawing.FontStyle.Strikeout;
                }
                if (AdvancedPrint_Data.Cust_Print[1].GhalamStyle.ToLower().IndexOf("underline") >= 0)
                {
                    fnS = fnS | System.Drawing.FontStyle.Underline;
                }
                Font ft_SanadNumber = new Font(AdvancedPrint_Data.Cust_Print[1].GhalamName,
                    (float)AdvancedPrint_Data.Cust_Print[1].GhalamSize, fnS);
                H_SanadNumber.ApplyFont(ft_SanadNumber);

                switch (AdvancedPrint_Data.Cust_Print[1].JahateNamayesh)
                {
                    case 1:
                        H_SanadNumber.ObjectFormat.HorizontalAlignment = Alignment.LeftAlign;
                        break;
                    case 2:
                        H_SanadNumber.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                        break;
                    case 3:
                        H_SanadNumber.ObjectFormat.HorizontalAlignment = Alignment.RightAlign;
                        break;
                }

                // This is not negated, unlike the SanadId line. SanadNumber is hidden when SanadId
                // is shown, so the two columns take turns.
                H_SanadNumber.ObjectFormat.EnableSuppress = AdvancedPrint_Data.ShowSanadId;

                TextObject Valh_SanadNumber = Section_Sarbarg.ReportObjects["SanadNumber1"] as TextObject;
                Valh_SanadNumber.ObjectFormat.EnableSuppress = AdvancedPrint_Data.ShowSanadId;

                FieldObject H_MergeSanadNumber = Section_Jadval.ReportObjects["MergeSanadNumber"] as FieldObject;
                fnS = System.Drawing.FontStyle.Regular;
                // MergeSanadNumber reuses Cust_Print[1], the same style entry as SanadNumber, so
                // both number columns always share font and alignment.
                if (AdvancedPrint_Data.Cust_Print[1].GhalamStyle.ToLower().IndexOf("bold") >= 0)
                {
                    fnS = System.Drawing.FontStyle.Bold;
                }
                if (AdvancedPrint_Data.Cust_Print[1].GhalamStyle.ToLower().IndexOf("regular") >= 0)
                {
                    fnS = System.Drawing.FontStyle.Regular;
                }
                if (AdvancedPrint_Data.Cust_Print[1].GhalamStyle.ToLower().IndexOf("italic") >= 0)
                {
                    fnS = fnS | System.Drawing.FontStyle.Italic;
                }
                if (AdvancedPrint_Data.Cust_Print[1].GhalamStyle.ToLower().IndexOf("strikeout") >= 0)
                {
                    fnS = fnS | System.Drawing.FontStyle.Strikeout;
                }
                if (AdvancedPrint_Data.Cust_Print[1].GhalamStyle.ToLower().IndexOf("underline") >= 0)
                {
                    fnS = fnS | System.Drawing.FontStyle.Underline;
                }
                Font ft_MergeSanadNumber = new Font(AdvancedPrint_Data.Cust_Print[1].GhalamName,
                    (float)AdvancedPrint_Data.Cust_Print[1].GhalamSize, fnS);
                H_MergeSanadNumber.ApplyFont(ft_MergeSanadNumber);

                switch (AdvancedPrint_Data.Cust_Print[1].JahateNamayesh)
                {
                    case 1:
                        H_MergeSanadNumber.ObjectFormat.HorizontalAlignment = Alignment.LeftAlign;
                        break;
                    case 2:
                        H_MergeSanadNumber.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                        break;
                    case 3:
                        H_MergeSanadNumber.ObjectFormat.HorizontalAlignment = Alignment.RightAlign;
                        break;
                }

                // This first pass sets visibility from ShowMergeNumber alone. The block below then
                // resolves conflicts between the three number columns.
                H_MergeSanadNumber.ObjectFormat.EnableSuppress = !AdvancedPrint_Data.ShowMergeNumber;

                // MergeSanadNumber1 is the caption for the merge number column in Section2. It
                // gets the same suppress value as its field in every step, including the override
                // block.
                TextObject Valh_MergeSanadNumber = Section_Sarbarg.ReportObjects["MergeSanadNumber1"] as TextObject;
                Valh_MergeSanadNumber.ObjectFormat.EnableSuppress = !AdvancedPrint_Data.ShowMergeNumber;


                // This block must stay after the individual suppress assignments above, because it
                // overrides them. When ShowSanadId is set, only SanadId is shown. Otherwise, when
                // ShowMergeNumber is set, MergeSanadNumber replaces SanadNumber. With neither flag
                // set, only SanadNumber is shown.
                if (AdvancedPrint_Data.ShowSanadId)
                {
                    // For example, with ShowSanadId and ShowMergeNumber both true, the first pass
                    // hid SanadNumber but left MergeSanadNumber visible. This branch then hides
                    // MergeSanadNumber and its caption as well, so SanadId is the only number
                    // column.
                    H_SanadNumber.ObjectFormat.EnableSuppress = true;
                    Valh_SanadNumber.ObjectFormat.EnableSuppress = true;
                    H_MergeSanadNumber.ObjectFormat.EnableSuppress = true;
                    Valh_MergeSanadNumber.ObjectFormat.EnableSuppress = true;
                }

                else if (AdvancedPrint_Data.ShowMergeNumber)
                {
                    // For example, with ShowSanadId false and ShowMergeNumber true, the first pass
                    // left SanadNumber visible, and this branch hides it and its caption. With
                    // both flags false neither branch runs, and the first pass has already left
                    // only SanadNumber showing.
                    H_SanadNumber.ObjectFormat.EnableSuppress = true;
                    Valh_SanadNumber.ObjectFormat.EnableSuppress = true;
                }


                // SanadDate, ColCode and Sharh receive font and alignment only. No visibility rule
                // or caption is handled for them here, so they print unless the layout itself
                // hides them.
                FieldObject M_SanadDate = Section_Jadval.ReportObjects["SanadDate"] as FieldObject;
                fnS = System.Drawing.FontStyle.Regular;
                // Cust_Print[2] styles the SanadDate column.
                if (AdvancedPrint_Data.Cust_Print[2].GhalamStyle.ToLower().IndexOf("bold") >= 0)
                {
                    fnS = System.Drawing.FontStyle.Bold;
                }
                if (AdvancedPrint_Data.Cust_Print[2].GhalamStyle.ToLower().IndexOf("regular") >= 0)
                {
                    fnS = System.Drawing.FontStyle.Regular;
                }
                if (AdvancedPrint_Data.Cust_Print[2].GhalamStyle.ToLower().IndexOf("italic") >= 0)
                {
                    fnS = fnS | System.Drawing.FontStyle.Italic;
                }
                if (AdvancedPrint_Data.Cust_Print[2].GhalamStyle.ToLower().IndexOf("strikeout") >= 0)
                {
                    fnS = fnS | System.Drawing.FontStyle.Strikeout;
                }
                if (AdvancedPrint_Data.Cust_Print[2].GhalamStyle.ToLower().IndexOf("underline") >= 0)
                {
                    fnS = fnS | System.Drawing.FontStyle.Underline;
                }
                Font ft_Sarfasl_SanadDate = new Font(AdvancedPrint_Data.Cust_Print[2].GhalamName,
                    (float)AdvancedPrint_Data.Cust_Print[2].GhalamSize, fnS);
                M_SanadDate.ApplyFont(ft_Sarfasl_SanadDate);
                switch (AdvancedPrint_Data.Cust_Print[2].JahateNamayesh)
                {
                    case 1:
                        M_SanadDate.ObjectFormat.HorizontalAlignment = Alignment.LeftAlign;
                        break;
                    case 2:
                        M_SanadDate.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                        break;
                    case 3:
                        M_SanadDate.ObjectFormat.HorizontalAlignment = Alignment.RightAlign;
                        break;
                }

                // The position in Cust_Print, not FieldName, ties an entry to a column when fonts
                // are set. Reordering the list therefore changes which column gets which font and
                // alignment.
                FieldObject M_ColCode = Section_Jadval.ReportObjects["ColCode"] as FieldObject;
                fnS = System.Drawing.FontStyle.Regular;
                // Cust_Print[3] styles the ColCode column.
                if (AdvancedPrint_Data.Cust_Print[3].GhalamStyle.ToLower().IndexOf("bold") >= 0)
                {
                    fnS = System.Drawing.FontStyle.Bold;
                }
                if (AdvancedPrint_Data.Cust_Print[3].GhalamStyle.ToLower().IndexOf("regular") >= 0)
                {
                    fnS = System.Drawing.FontStyle.Regular;
                }
                if (AdvancedPrint_Data.Cust_Print[3].GhalamStyle.ToLower().IndexOf("italic") >= 0)
                {
                    fnS = fnS | System.Drawing.FontStyle.Italic;
                }
                if (AdvancedPrint_Data.Cust_Print[3].GhalamStyle.ToLower().IndexOf("strikeout") >= 0)
                {
                    fnS = fnS | System.Drawing.FontStyle.Strikeout;
                }
                if (AdvancedPrint_Data.Cust_Print[3].GhalamStyle.ToLower().IndexOf("underline") >= 0)
                {
                    fnS = fnS | System.Drawing.FontStyle.Underline;
                }
                Font ft_Sarfasl_ColCode = new Font(AdvancedPrint_Data.Cust_Print[3].GhalamName,
                    (float)AdvancedPrint_Data.Cust_Print[3].GhalamSize, fnS);
                M_ColCode.ApplyFont(ft_Sarfasl_ColCode);
                switch (AdvancedPrint_Data.Cust_Print[3].JahateNamayesh)
                {
                    case 1:
                        M_ColCode.ObjectFormat.HorizontalAlignment = Alignment.LeftAlign;
                        break;
                    case 2:
                        M_ColCode.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                        break;
                    case 3:
                        M_ColCode.ObjectFormat.HorizontalAlignment = Alignment.RightAlign;
                        break;
                }

                // Sharh takes Cust_Print[4], the last entry that styles a single field. Indexes 5
                // and 6 each style three fields at once.
                FieldObject M_Sharh = Section_Jadval.ReportObjects["Sharh"] as FieldObject;
                fnS = System.Drawing.FontStyle.Regular;
                // Cust_Print[4] styles the Sharh column.
                if (AdvancedPrint_Data.Cust_Print[4].GhalamStyle.ToLower().IndexOf("bold") >= 0)
                {
                    fnS = System.Drawing.FontStyle.Bold;
                }
                if (AdvancedPrint_Data.Cust_Print[4].GhalamStyle.ToLower().IndexOf("regular") >= 0)
                {
                    fnS = System.Drawing.FontStyle.Regular;
                }
                if (AdvancedPrint_Data.Cust_Print[4].GhalamStyle.ToLower().IndexOf("italic") >= 0)
                {
                    fnS = fnS | System.Drawing.FontStyle.Italic;
                }
                if (AdvancedPrint_Data.Cust_Print[4].GhalamStyle.ToLower().IndexOf("strikeout") >= 0)
                {
                    fnS = fnS | System.Drawing.FontStyle.Strikeout;
                }
                if (AdvancedPrint_Data.Cust_Print[4].GhalamStyle.ToLower().IndexOf("underline") >= 0)
                {
                    fnS = fnS | System.Drawing.FontStyle.Underline;
                }
                Font ft_Sarfasl_Sharh = new Font(AdvancedPrint_Data.Cust_Print[4].GhalamName,
                    (float)AdvancedPrint_Data.Cust_Print[4].GhalamSize, fnS);
                M_Sharh.ApplyFont(ft_Sarfasl_Sharh);
                switch (AdvancedPrint_Data.Cust_Print[4].JahateNamayesh)
                {
                    case 1:
                        M_Sharh.ObjectFormat.HorizontalAlignment = Alignment.LeftAlign;
                        break;
                    case 2:
                        M_Sharh.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                        break;
                    case 3:
                        M_Sharh.ObjectFormat.HorizontalAlignment = Alignment.RightAlign;
                        break;
                }

                // The carried-forward debit field in the header and the debit total in the closing
                // section are both hidden by NoShowBedBes. The debit row field itself stays
                // visible.
                FieldObject Firstheader_ManghoolBedFormul1 = Section_Sarbarg.ReportObjects["ManghoolBedFormul1"] as FieldObject;

                // NoShowBedBes is used without negation, so true hides. It acts independently of
                // ShowSanadId and ShowMergeNumber.
                Firstheader_ManghoolBedFormul1.ObjectFormat.EnableSuppress = AdvancedPrint_Data.NoShowBedBes;


                FieldObject Jadval_Bed = Section_Jadval.ReportObjects["Bed"] as FieldObject;
                // SumBed1 is fetched from Section5, the closing section. The debit total there is
                // hidden by the same flag as the carried-forward debit in the title section.
                FieldObject Endsum_SumBed1 = Section_SumEnd.ReportObjects["SumBed1"] as FieldObject;

                Endsum_SumBed1.ObjectFormat.EnableSuppress = AdvancedPrint_Data.NoShowBedBes;

                fnS = System.Drawing.FontStyle.Regular;
                // Cust_Print[5] styles all three debit fields: the header carried-forward value,
                // the row value and the closing sum. This keeps the debit column uniform from top
                // to bottom.
                if (AdvancedPrint_Data.Cust_Print[5].GhalamStyle.ToLower().IndexOf("bold") >= 0)
                {
                    fnS = System.Drawing.FontStyle.Bold;
                }
                if (AdvancedPrint_Data.Cust_Print[5].GhalamStyle.ToLower().IndexOf("regular") >= 0)
                {
                    fnS = System.Drawing.FontStyle.Regular;
                }
                if (AdvancedPrint_Data.Cust_Print[5].GhalamStyle.ToLower().IndexOf("italic") >= 0)
                {
                    fnS = fnS | System.Drawing.FontStyle.Italic;
                }
                if (AdvancedPrint_Data.Cust_Print[5].GhalamStyle.ToLower().IndexOf("strikeout") >= 0)
                {
                    fnS = fnS | System.Drawing.FontStyle.Strikeout;
                }
                if (AdvancedPrint_Data.Cust_Print[5].GhalamStyle.ToLower().IndexOf("underline") >= 0)
                {
                    fnS = fnS | System.Drawing.FontStyle.Underline;
                }
                // For example, an entry with GhalamSize 9 and GhalamStyle "Bold, Underline" gives
                // a 9-point Bold|Underline font. That font is used for the carried-forward debit,
                // every row's debit and the debit total alike.
                Font ft_Sarfasl_Bed = new Font(AdvancedPrint_Data.Cust_Print[5].GhalamName,
                    (float)AdvancedPrint_Data.Cust_Print[5].GhalamSize, fnS);
                Firstheader_ManghoolBedFormul1.ApplyFont(ft_Sarfasl_Bed);
                Jadval_Bed.ApplyFont(ft_Sarfasl_Bed);
                Endsum_SumBed1.ApplyFont(ft_Sarfasl_Bed);

                // The same alignment is applied to all three debit fields so their figures line up
                // vertically.
                switch (AdvancedPrint_Data.Cust_Print[5].JahateNamayesh)
                {
                    case 1:
                        Firstheader_ManghoolBedFormul1.ObjectFormat.HorizontalAlignment = Alignment.LeftAlign;
                        Jadval_Bed.ObjectFormat.HorizontalAlignment = Alignment.LeftAlign;
                        Endsum_SumBed1.ObjectFormat.HorizontalAlignment = Alignment.LeftAlign;
                        break;
                    case 2:
                        Firstheader_ManghoolBedFormul1.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                        Jadval_Bed.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                        Endsum_SumBed1.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                        break;
                    case 3:
                        Firstheader_ManghoolBedFormul1.ObjectFormat.HorizontalAlignment = Alignment.RightAlign;
                        Jadval_Bed.ObjectFormat.HorizontalAlignment = Alignment.RightAlign;
                        Endsum_SumBed1.ObjectFormat.HorizontalAlignment = Alignment.RightAlign;
                        break;
                }

                // The credit side mirrors the debit side: NoShowBedBes hides the header and
                // closing credit fields but not the row field.
                FieldObject Firstheader_ManghoolBesFormul1 = Section_Sarbarg.ReportObjects["ManghoolBesFormul1"] as FieldObject;
                Firstheader_ManghoolBesFormul1.ObjectFormat.EnableSuppress = AdvancedPrint_Data.NoShowBedBes;

                FieldObject Jadval_Bes = Section_Jadval.ReportObjects["Bes"] as FieldObject;
                FieldObject Endsum_SumBes1 = Section_SumEnd.ReportObjects["SumBes1"] as FieldObject;
                Endsum_SumBes1.ObjectFormat.EnableSuppress = AdvancedPrint_Data.NoShowBedBes;
                fnS = System.Drawing.FontStyle.Regular;
                // Cust_Print[6] styles the header, row and closing credit fields together.
                if (AdvancedPrint_Data.Cust_Print[6].GhalamStyle.ToLower().IndexOf("bold") >= 0)
                {
                    fnS = System.Drawing.FontStyle.Bold;
                }
                if (AdvancedPrint_Data.Cust_Print[6].GhalamStyle.ToLower().IndexOf("regular") >= 0)
                {
                    fnS = System.Drawing.FontStyle.Regular;
                }
                if (AdvancedPrint_Data.Cust_Print[6].GhalamStyle.ToLower().IndexOf("italic") >= 0)
                {
                    fnS = fnS | System.Drawing.FontStyle.Italic;
                }
                if (AdvancedPrint_Data.Cust_Print[6].GhalamStyle.ToLower().IndexOf("strikeout") >= 0)
                {
                    fnS = fnS | System.Drawing.FontStyle.Strikeout;
                }
                if (AdvancedPrint_Data.Cust_Print[6].GhalamStyle.ToLower().IndexOf("underline") >= 0)
                {
                    fnS = fnS | System.Drawing.FontStyle.Underline;
                }
                // One Font built from Cust_Print[6] is shared by the three credit fields, just as
                // the Cust_Print[5] font is shared by the three debit fields.
                Font ft_Sarfasl_Bes = new Font(AdvancedPrint_Data.Cust_Print[6].GhalamName,
                    (float)AdvancedPrint_Data.Cust_Print[6].GhalamSize, fnS);
                Firstheader_ManghoolBesFormul1.ApplyFont(ft_Sarfasl_Bes);
                Jadval_Bes.ApplyFont(ft_Sarfasl_Bes);
                Endsum_SumBes1.ApplyFont(ft_Sarfasl_Bes);

                // The same alignment is applied to all three credit fields so their figures line
                // up vertically.
                switch (AdvancedPrint_Data.Cust_Print[6].JahateNamayesh)
                {
                    case 1:
                        Firstheader_ManghoolBesFormul1.ObjectFormat.HorizontalAlignment = Alignment.LeftAlign;
                        Jadval_Bes.ObjectFormat.HorizontalAlignment = Alignment.LeftAlign;
                        Endsum_SumBes1.ObjectFormat.HorizontalAlignment = Alignment.LeftAlign;
                        break;
                    case 2:
                        Firstheader_ManghoolBesFormul1.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                        Jadval_Bes.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                        Endsum_SumBes1.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                        break;
                    case 3:
                        Firstheader_ManghoolBesFormul1.ObjectFormat.HorizontalAlignment = Alignment.RightAlign;
                        Jadval_Bes.ObjectFormat.HorizontalAlignment = Alignment.RightAlign;
                        Endsum_SumBes1.ObjectFormat.HorizontalAlignment = Alignment.RightAlign;
                        break;
                }

                // CommentLine gets no font or alignment from Cust_Print and keeps the formatting
                // stored in the layout. Only its visibility is set here.
                FieldObject M_CommentLine = Section_Jadval.ReportObjects["CommentLine"] as FieldObject;
                // The comment line in each row is shown only when RoozBaSharh is set.
                M_CommentLine.ObjectFormat.EnableSuppress = !AdvancedPrint_Data.RoozBaSharh;

                // The data set is bound before the parameters are given values.
                rpt.SetDataSource(ds);
                // The company name shown in the title comes from the software settings key MyName
                // and is passed as the Sarbarg1 parameter.
                rpt.SetParameterValue("Sarbarg1", m_SoftwareSettingDA.GetStringByName("MyName"));
                rpt.SetParameterValue("ReportDate", AdvancedPrint_Data.ReportDate);
                // The setting RoozBaHesabKol is sent under the report parameter name
                // RooznamehBaHesabKol. The parameter name must match the report's definition, not
                // the setting's name.
                rpt.SetParameterValue("RooznamehBaHesabKol", AdvancedPrint_Data.RoozBaHesabKol);

                // When ManghoolZero is set, the carried-forward debit and credit are printed as
                // zero. Only these local copies change, and the caller's values are untouched.
                if (AdvancedPrint_Data.ManghoolZero)
                {
                    // Zeroing happens after the data source is bound but before the two
                    // carried-forward parameters are set, so the zero is the value the report
                    // sees.
                    ManghoolBed = 0;
                    MangoolBes = 0;
                }

                // The credit argument is spelled MangoolBes in this constructor, but the report
                // parameter is named ManghoolBes. Only the parameter name has to match the report.
                rpt.SetParameterValue("ManghoolBed", ManghoolBed);
                rpt.SetParameterValue("ManghoolBes", MangoolBes);
                // The ledger title is passed as a fixed literal through the DaftarName parameter.
                rpt.SetParameterValue("DaftarName", "دفتر روزنامـــــه");
                // Each column's text colour is split into R, G and B and passed as three numeric
                // parameters, named after the field with an "FR", "FG" or "FB" suffix. For
                // example, a FieldName of Bed with colour code 0xFF102030 sets BedFR = 16, BedFG =
                // 32 and BedFB = 48.
                for (int i = 0; i < AdvancedPrint_Data.Cust_Print.Count; i++)
                {
                    // Any failure, such as a field with no matching colour parameters, is
                    // swallowed for that entry only, and the loop goes on to the next column.
                    try
                    {
                        // The parameter names are built at run time from FieldName. FR is set
                        // first, so if it throws, FG and FB are skipped for that entry too, while
                        // a failure on FG leaves FR already set.
                        rpt.SetParameterValue(AdvancedPrint_Data.Cust_Print[i].FieldName + "FR",
                            System.Drawing.Color.FromArgb(AdvancedPrint_Data.Cust_Print[i].GhalamForeColorCode).R);
                        // Color.FromArgb is called again for each channel. The alpha byte of
                        // GhalamForeColorCode is never sent, because only the red, green and blue
                        // parts go to the report.
                        rpt.SetParameterValue(AdvancedPrint_Data.Cust_Print[i].FieldName + "FG",
                            System.Drawing.Color.FromArgb(AdvancedPrint_Data.Cust_Print[i].GhalamForeColorCode).G);
                        rpt.SetParameterValue(AdvancedPrint_Data.Cust_Print[i].FieldName + "FB",
                            System.Drawing.Color.FromArgb(AdvancedPrint_Data.Cust_Print[i].GhalamForeColorCode).B);
                    }
                    catch (Exception)
                    {
                    }
                }
                // The viewer gets the report only after every object setting and parameter is in
                // place, so the first page it renders already shows the finished setup.
                crystalReportViewer1.ReportSource = rpt;
                // The viewer opens at 100 percent zoom.
                crystalReportViewer1.Zoom(100);

                // Returning here also stops the merged-voucher code below from replacing the
                // viewer's ReportSource with rptMerge.
                return;
            }

            // This is the merged-voucher path. It repeats every step of the per-voucher path
            // against DaftarRooznamehMergeSanad_Report, so both paths must expect the same section
            // and object names.
            rptMerge = new DaftarRooznamehMergeSanad_Report();

            // These section lookups use rptMerge's own report definition. Changes to the
            // per-voucher layout therefore have no effect here, and each layout has to define its
            // objects separately.
            Section Section_SarbargMerge = rptMerge.ReportDefinition.Sections["Section2"];
            Section Section_JadvalMerge = rptMerge.ReportDefinition.Sections["Section3"];
            Section Section_FirstheaderMerge = rptMerge.ReportDefinition.Sections["Section4"];
            Section Section_SumEndMerge = rptMerge.ReportDefinition.Sections["Section5"];

            //----------------------set print option---------------------------
            PrintDocument pdMerge = new PrintDocument();

            // As on the other path, pdMerge only serves to list the chosen printer's paper sizes.
            // Its PrinterName must be set before PaperSizes is read.
            pdMerge.PrinterSettings.PrinterName = AdvancedPrint_Data.MyPrinter;
            rptMerge.PrintOptions.PrinterName = AdvancedPrint_Data.MyPrinter;

            CrystalDecisions.Shared.PageMargins pgMarginsMerge = new PageMargins();
            // For example, UpMargin 12 gives a top margin of 660.
            pgMarginsMerge.topMargin = AdvancedPrint_Data.UpMargin * 55;
            // The right margin is the saved value times 55 plus a fixed 275, and the left margin
            // is always 275, exactly as in the per-voucher path.
            pgMarginsMerge.rightMargin = 275 + (AdvancedPrint_Data.RigthMargin * 55);
            pgMarginsMerge.leftMargin = 275;
            // For example, BottomMargin 0 gives 0 and removes the bottom margin entirely, while
            // the left margin stays at 275 and the right margin is never below 275.
            pgMarginsMerge.bottomMargin = AdvancedPrint_Data.BottomMargin * 55;
            rptMerge.PrintOptions.ApplyPageMargins(pgMarginsMerge);

            // The scan stops at the first paper whose name matches exactly, including letter case.
            for (int i = 0; i < pdMerge.PrinterSettings.PaperSizes.Count; i++)
            {
                int rawkind = 0;
                if (pdMerge.PrinterSettings.PaperSizes[i].PaperName == AdvancedPrint_Data.PaperName)
                {
                    // The matched paper's raw kind (RawKind) is cast straight to the Crystal
                    // paper size. If no paper name matches, the layout's own paper size stays
                    // in place.
                    rawkind = Convert.ToInt32(pdMerge.PrinterSettings.PaperSizes[i].RawKind);
                    rptMerge.PrintOptions.PaperSize = (CrystalDecisions.Shared.PaperSize)rawkind;
                    break;
                }
            }
            // The tray is set to automatic selection on this path too, whether or not a paper size
            // matched.
            rptMerge.PrintOptions.PaperSource = CrystalDecisions.Shared.PaperSource.Auto;

            // Landscape or Portrait is always forced here, replacing the orientation stored in the
            // merged layout.
            if (AdvancedPrint_Data.IsLandScape)
            {
                rptMerge.PrintOptions.PaperOrientation = PaperOrientation.Landscape;
            }
            else
            {
                rptMerge.PrintOptions.PaperOrientation = PaperOrientation.Portrait;
            }

            //---------------Print Define Setting-------------------
            FieldObject field1Merge = Section_SarbargMerge.ReportObjects["Sarbarg1"] as FieldObject;
            // The title colour and font come from the same SarTitrOne keys as on the other path,
            // so both layouts share one title style. For example, a stored colour code of
            // -16777216 (0xFF000000) gives opaque black.
            field1Merge.Color = System.Drawing.Color.FromArgb(m_InvoicePrintSettingDA.GetIdByName("SarTitrOneColorCode"));

            // fnSMerge is the style variable shared by every font on this path. Each block resets
            // it to Regular before its checks.
            FontStyle fnSMerge = new System.Drawing.FontStyle();
            fnSMerge = System.Drawing.FontStyle.Regular;

            // Same precedence as before: a "regular" match clears Bold, and italic, strikeout and
            // underline are added afterwards.
            if (m_InvoicePrintSettingDA.GetStringLowByName("SarTitrOneFontStyle").ToLower().IndexOf("bold") >= 0)
            {
                fnSMerge = System.Drawing.FontStyle.Bold;
            }
            // For example, a stored style of "Regular Underline" first stays Regular and then
            // gains Underline, giving Underline alone.
            if (m_InvoicePrintSettingDA.GetStringLowByName("SarTitrOneFontStyle").ToLower().IndexOf("regular") >= 0)
            {
                fnSMerge = System.Drawing.FontStyle.Regular;
            }
            if (m_InvoicePrintSettingDA.GetStringLowByName("SarTitrOneFontStyle").ToLower().IndexOf("italic") >= 0)
            {
                fnSMerge = fnSMerge | System.Drawing.FontStyle.Italic;
            }
            if (m_InvoicePrintSettingDA.GetStringLowByName("SarTitrOneFontStyle").ToLower().IndexOf("strikeout") >= 0)
            {
                fnSMerge = fnSMerge | System.Drawing.FontStyle.Strikeout;
            }
            if (m_InvoicePrintSettingDA.GetStringLowByName("SarTitrOneFontStyle").ToLower().IndexOf("underline") >= 0)
            {
                fnSMerge = fnSMerge | System.Drawing.FontStyle.Underline;
            }

            // The title size comes from GetFloatByName and is used as a float directly, while the
            // column sizes from Cust_Print are cast.
            Font ftMerge = new Font(m_InvoicePrintSettingDA.GetStringLowByName("SarTitrOneFontName"),
                m_InvoicePrintSettingDA.GetFloatByName("SarTitrOneFontSize"), fnSMerge);
            field1Merge.ApplyFont(ftMerge);
            // For example, ReportTitle_Height 10 makes the merged layout's title field 550 high.
            field1Merge.Height = AdvancedPrint_Data.ReportTitle_Height * 55;


            // Cust_Print[0] styles SanadId here as well, so the mapping from index to column is
            // the same in both layouts.
            FieldObject H_SanadIdMerge = Section_JadvalMerge.ReportObjects["SanadId"] as FieldObject;
            fnSMerge = System.Drawing.FontStyle.Regular;
            if (AdvancedPrint_Data.Cust_Print[0].GhalamStyle.ToLower().IndexOf("bold") >= 0)
            {
                fnSMerge = System.Drawing.FontStyle.Bold;
            }
            if (AdvancedPrint_Data.Cust_Print[0].GhalamStyle.ToLower().IndexOf("regular") >= 0)
            {
                fnSMerge = System.Drawing.FontStyle.Regular;
            }
            if (AdvancedPrint_Data.Cust_Print[0].GhalamStyle.ToLower().IndexOf("italic") >= 0)
            {
                fnSMerge = fnSMerge | System.Drawing.FontStyle.Italic;
            }
            if (AdvancedPrint_Data.Cust_Print[0].GhalamStyle.ToLower().IndexOf("strikeout") >= 0)
            {
                fnSMerge = fnSMerge | System.Drawing.FontStyle.Strikeout;
            }
            if (AdvancedPrint_Data.Cust_Print[0].GhalamStyle.ToLower().IndexOf("underline") >= 0)
            {
                fnSMerge = fnSMerge | System.Drawing.FontStyle.Underline;
            }
            // For example, GhalamSize 11 with GhalamStyle "Strikeout" gives an 11-point font that
            // is Regular plus Strikeout, which means Strikeout alone.
            Font ft_SanadIdMerge = new Font(AdvancedPrint_Data.Cust_Print[0].GhalamName,
                (float)AdvancedPrint_Data.Cust_Print[0].GhalamSize, fnSMerge);
            H_SanadIdMerge.ApplyFont(ft_SanadIdMerge);

            // For example, JahateNamayesh 2 centres the SanadId values in the merged layout.
            switch (AdvancedPrint_Data.Cust_Print[0].JahateNamayesh)
            {
                case 1:
                    H_SanadIdMerge.ObjectFormat.HorizontalAlignment = Alignment.LeftAlign;
                    break;
                case 2:
                    H_SanadIdMerge.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                    break;
                case 3:
                    H_SanadIdMerge.ObjectFormat.HorizontalAlignment = Alignment.RightAlign;
                    break;
            }

            // The SanadId field and its header caption are hidden together.
            H_SanadIdMerge.ObjectFormat.EnableSuppress = !AdvancedPrint_Data.ShowSanadId;

            // SanadId1 must be a TextObject in the merged layout's Section2 too, because otherwise
            // the as cast yields null and the next line cannot set its suppress flag.
            TextObject Valh_SanadIdMerge = Section_SarbargMerge.ReportObjects["SanadId1"] as TextObject;
            Valh_SanadIdMerge.ObjectFormat.EnableSuppress = !AdvancedPrint_Data.ShowSanadId;

            // SanadNumber takes Cust_Print[1], the same entry that MergeSanadNumber uses below.
            FieldObject H_SanadNumberMerge = Section_JadvalMerge.ReportObjects["SanadNumber"] as FieldObject;
            fnSMerge = System.Drawing.FontStyle.Regular;
            if (AdvancedPrint_Data.Cust_Print[1].GhalamStyle.ToLower().IndexOf("bold") >= 0)
            {
                fnSMerge = System.Drawing.FontStyle.Bold;
            }
            if (AdvancedPrint_Data.Cust_Print[1].GhalamStyle.ToLower().IndexOf("regular") >= 0)
            {
                fnSMerge = System.Drawing.FontStyle.Regular;
            }
            if (AdvancedPrint_Data.Cust_Print[1].GhalamStyle.ToLower().IndexOf("italic") >= 0)
            {
                fnSMerge = fnSMerge | System.Drawing.FontStyle.Italic;
            }
            if (AdvancedPrint_Data.Cust_Print[1].GhalamStyle.ToLower().IndexOf("strikeout") >= 0)
            {
                fnSMerge = fnSMerge | System.Drawing.FontStyle.Strikeout;
            }
            if (AdvancedPrint_Data.Cust_Print[1].GhalamStyle.ToLower().IndexOf("underline") >= 0)
            {
                fnSMerge = fnSMerge | System.Drawing.FontStyle.Underline;
            }
            Font ft_SanadNumberMerge = new Font(AdvancedPrint_Data.Cust_Print[1].GhalamName,
                (float)AdvancedPrint_Data.Cust_Print[1].GhalamSize, fnSMerge);
            H_SanadNumberMerge.ApplyFont(ft_SanadNumberMerge);

            switch (AdvancedPrint_Data.Cust_Print[1].JahateNamayesh)
            {
                case 1:
                    H_SanadNumberMerge.ObjectFormat.HorizontalAlignment = Alignment.LeftAlign;
                    break;
                case 2:
                    H_SanadNumberMerge.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                    break;
                case 3:
                    H_SanadNumberMerge.ObjectFormat.HorizontalAlignment = Alignment.RightAlign;
                    break;
            }

            // This is not negated: SanadNumber is hidden whenever SanadId is shown.
            H_SanadNumberMerge.ObjectFormat.EnableSuppress = AdvancedPrint_Data.ShowSanadId;

            // The SanadNumber1 caption follows the same flag as its field, so column and caption
            // appear or vanish together.
            TextObject Valh_SanadNumberMerge = Section_SarbargMerge.ReportObjects["SanadNumber1"] as TextObject;
            Valh_SanadNumberMerge.ObjectFormat.EnableSuppress = AdvancedPrint_Data.ShowSanadId;

            FieldObject H_MergeSanadNumberMerge = Section_JadvalMerge.ReportObjects["MergeSanadNumber"] as FieldObject;
            // MergeSanadNumber shares the Cust_Print[1] style with SanadNumber.
            fnSMerge = System.Drawing.FontStyle.Regular;
            if (AdvancedPrint_Data.Cust_Print[1].GhalamStyle.ToLower().IndexOf("bold") >= 0)
            {
                fnSMerge = System.Drawing.FontStyle.Bold;
            }
            if (AdvancedPrint_Data.Cust_Print[1].GhalamStyle.ToLower().IndexOf("regular") >= 0)
            {
                fnSMerge = System.Drawing.FontStyle.Regular;
            }
            if (AdvancedPrint_Data.Cust_Print[1].GhalamStyle.ToLower().IndexOf("italic") >= 0)
            {
                fnSMerge = fnSMerge | System.Drawing.FontStyle.Italic;
            }
            if (AdvancedPrint_Data.Cust_Print[1].GhalamStyle.ToLower().IndexOf("strikeout") >= 0)
            {
                fnSMerge = fnSMerge | System.Drawing.FontStyle.Strikeout;
            }
            if (AdvancedPrint_Data.Cust_Print[1].GhalamStyle.ToLower().IndexOf("underline") >= 0)
            {
                fnSMerge = fnSMerge | System.Drawing.FontStyle.Underline;
            }
            Font ft_MergeSanadNumberMerge = new Font(AdvancedPrint_Data.Cust_Print[1].GhalamName,
                (float)AdvancedPrint_Data.Cust_Print[1].GhalamSize, fnSMerge);
            H_MergeSanadNumberMerge.ApplyFont(ft_MergeSanadNumberMerge);

            switch (AdvancedPrint_Data.Cust_Print[1].JahateNamayesh)
            {
                case 1:
                    H_MergeSanadNumberMerge.ObjectFormat.HorizontalAlignment = Alignment.LeftAlign;
                    break;
                case 2:
                    H_MergeSanadNumberMerge.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                    break;
                case 3:
                    H_MergeSanadNumberMerge.ObjectFormat.HorizontalAlignment = Alignment.RightAlign;
                    break;
            }

            // After this first pass MergeSanadNumber is shown exactly when ShowMergeNumber is
            // true. The override block below can still hide it.
            H_MergeSanadNumberMerge.ObjectFormat.EnableSuppress = !AdvancedPrint_Data.ShowMergeNumber;

            TextObject Valh_MergeSanadNumberMerge = Section_SarbargMerge.ReportObjects["MergeSanadNumber1"] as TextObject;
            Valh_MergeSanadNumberMerge.ObjectFormat.EnableSuppress = !AdvancedPrint_Data.ShowMergeNumber;

            // This block must stay after the individual suppress assignments above. It gives
            // SanadId priority over MergeSanadNumber, and MergeSanadNumber priority over
            // SanadNumber.
            if (AdvancedPrint_Data.ShowSanadId)
            {
                // With ShowSanadId true, all four number objects are hidden whatever
                // ShowMergeNumber holds. SanadId and its caption remain the only number column.
                H_SanadNumberMerge.ObjectFormat.EnableSuppress = true;
                Valh_SanadNumberMerge.ObjectFormat.EnableSuppress = true;
                H_MergeSanadNumberMerge.ObjectFormat.EnableSuppress = true;
                Valh_MergeSanadNumberMerge.ObjectFormat.EnableSuppress = true;
            }

            else if (AdvancedPrint_Data.ShowMergeNumber)
            {
                // With ShowSanadId false and ShowMergeNumber true, SanadNumber and its caption are
                // hidden here. MergeSanadNumber stays visible from the first pass.
                H_SanadNumberMerge.ObjectFormat.EnableSuppress = true;
                Valh_SanadNumberMerge.ObjectFormat.EnableSuppress = true;
            }

            // SanadDate, ColCode and Sharh take Cust_Print[2], [3] and [4] in that order, with
            // font and alignment only.
            FieldObject M_SanadDateMerge = Section_JadvalMerge.ReportObjects["SanadDate"] as FieldObject;
            fnSMerge = System.Drawing.FontStyle.Regular;
            if (AdvancedPrint_Data.Cust_Print[2].GhalamStyle.ToLower().IndexOf("bold") >= 0)
            {
                fnSMerge = System.Drawing.FontStyle.Bold;
            }
            if (AdvancedPrint_Data.Cust_Print[2].GhalamStyle.ToLower().IndexOf("regular") >= 0)
            {
                fnSMerge = System.Drawing.FontStyle.Regular;
            }
            if (AdvancedPrint_Data.Cust_Print[2].GhalamStyle.ToLower().IndexOf("italic") >= 0)
            {
                fnSMerge = fnSMerge | System.Drawing.FontStyle.Italic;
            }
            if (AdvancedPrint_Data.Cust_Print[2].GhalamStyle.ToLower().IndexOf("strikeout") >= 0)
            {
                fnSMerge = fnSMerge | System.Drawing.FontStyle.Strikeout;
            }
            if (AdvancedPrint_Data.Cust_Print[2].GhalamStyle.ToLower().IndexOf("underline") >= 0)
            {
                fnSMerge = fnSMerge | System.Drawing.FontStyle.Underline;
            }
            Font ft_Sarfasl_SanadDateMerge = new Font(AdvancedPrint_Data.Cust_Print[2].GhalamName,
                (float)AdvancedPrint_Data.Cust_Print[2].GhalamSize, fnSMerge);
            M_SanadDateMerge.ApplyFont(ft_Sarfasl_SanadDateMerge);
            switch (AdvancedPrint_Data.Cust_Print[2].JahateNamayesh)
            {
                case 1:
                    M_SanadDateMerge.ObjectFormat.HorizontalAlignment = Alignment.LeftAlign;
                    break;
                case 2:
                    M_SanadDateMerge.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                    break;
                case 3:
                    M_SanadDateMerge.ObjectFormat.HorizontalAlignment = Alignment.RightAlign;
                    break;
            }

            // Entries are matched to columns by position, so FieldName plays no part in the
            // styling here. It is only used for the colour parameters near the end.
            FieldObject M_ColCodeMerge = Section_JadvalMerge.ReportObjects["ColCode"] as FieldObject;
            fnSMerge = System.Drawing.FontStyle.Regular;
            if (AdvancedPrint_Data.Cust_Print[3].GhalamStyle.ToLower().IndexOf("bold") >= 0)
            {
                fnSMerge = System.Drawing.FontStyle.Bold;
            }
            if (AdvancedPrint_Data.Cust_Print[3].GhalamStyle.ToLower().IndexOf("regular") >= 0)
            {
                fnSMerge = System.Drawing.FontStyle.Regular;
            }
            if (AdvancedPrint_Data.Cust_Print[3].GhalamStyle.ToLower().IndexOf("italic") >= 0)
            {
                fnSMerge = fnSMerge | System.Drawing.FontStyle.Italic;
            }
            if (AdvancedPrint_Data.Cust_Print[3].GhalamStyle.ToLower().IndexOf("strikeout") >= 0)
            {
                fnSMerge = fnSMerge | System.Drawing.FontStyle.Strikeout;
            }
            if (AdvancedPrint_Data.Cust_Print[3].GhalamStyle.ToLower().IndexOf("underline") >= 0)
            {
                fnSMerge = fnSMerge | System.Drawing.FontStyle.Underline;
            }
            Font ft_Sarfasl_ColCodeMerge = new Font(AdvancedPrint_Data.Cust_Print[3].GhalamName,
                (float)AdvancedPrint_Data.Cust_Print[3].GhalamSize, fnSMerge);
            M_ColCodeMerge.ApplyFont(ft_Sarfasl_ColCodeMerge);
            switch (AdvancedPrint_Data.Cust_Print[3].JahateNamayesh)
            {
                case 1:
                    M_ColCodeMerge.ObjectFormat.HorizontalAlignment = Alignment.LeftAlign;
                    break;
                case 2:
                    M_ColCodeMerge.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                    break;
                case 3:
                    M_ColCodeMerge.ObjectFormat.HorizontalAlignment = Alignment.RightAlign;
                    break;
            }

            FieldObject M_SharhMerge = Section_JadvalMerge.ReportObjects["Sharh"] as FieldObject;
            fnSMerge = System.Drawing.FontStyle.Regular;
            if (AdvancedPrint_Data.Cust_Print[4].GhalamStyle.ToLower().IndexOf("bold") >= 0)
            {
                fnSMerge = System.Drawing.FontStyle.Bold;
            }
            if (AdvancedPrint_Data.Cust_Print[4].GhalamStyle.ToLower().IndexOf("regular") >= 0)
            {
                fnSMerge = System.Drawing.FontStyle.Regular;
            }
            if (AdvancedPrint_Data.Cust_Print[4].GhalamStyle.ToLower().IndexOf("italic") >= 0)
            {
                fnSMerge = fnSMerge | System.Drawing.FontStyle.Italic;
            }
            if (AdvancedPrint_Data.Cust_Print[4].GhalamStyle.ToLower().IndexOf("strikeout") >= 0)
            {
                fnSMerge = fnSMerge | System.Drawing.FontStyle.Strikeout;
            }
            if (AdvancedPrint_Data.Cust_Print[4].GhalamStyle.ToLower().IndexOf("underline") >= 0)
            {
                fnSMerge = fnSMerge | System.Drawing.FontStyle.Underline;
            }
            Font ft_Sarfasl_SharhMerge = new Font(AdvancedPrint_Data.Cust_Print[4].GhalamName,
                (float)AdvancedPrint_Data.Cust_Print[4].GhalamSize, fnSMerge);
            M_SharhMerge.ApplyFont(ft_Sarfasl_SharhMerge);
            switch (AdvancedPrint_Data.Cust_Print[4].JahateNamayesh)
            {
                case 1:
                    M_SharhMerge.ObjectFormat.HorizontalAlignment = Alignment.LeftAlign;
                    break;
                case 2:
                    M_SharhMerge.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                    break;
                case 3:
                    M_SharhMerge.ObjectFormat.HorizontalAlignment = Alignment.RightAlign;
                    break;
            }

            // ManghoolBedFormul1 is looked up in Section2, the same section as the title and the
            // column captions.
            FieldObject Firstheader_ManghoolBedFormul1Merge = Section_SarbargMerge.ReportObjects["ManghoolBedFormul1"] as FieldObject;
            // NoShowBedBes hides the header and closing debit fields, while the row field stays
            // visible.
            Firstheader_ManghoolBedFormul1Merge.ObjectFormat.EnableSuppress = AdvancedPrint_Data.NoShowBedBes;


            FieldObject Jadval_BedMerge = Section_JadvalMerge.ReportObjects["Bed"] as FieldObject;
            FieldObject Endsum_SumBed1Merge = Section_SumEndMerge.ReportObjects["SumBed1"] as FieldObject;

            Endsum_SumBed1Merge.ObjectFormat.EnableSuppress = AdvancedPrint_Data.NoShowBedBes;

            fnSMerge = System.Drawing.FontStyle.Regular;
            if (AdvancedPrint_Data.Cust_Print[5].GhalamStyle.ToLower().IndexOf("bold") >= 0)
            {
                fnSMerge = System.Drawing.FontStyle.Bold;
            }
            if (AdvancedPrint_Data.Cust_Print[5].GhalamStyle.ToLower().IndexOf("regular") >= 0)
            {
                fnSMerge = System.Drawing.FontStyle.Regular;
            }
            if (AdvancedPrint_Data.Cust_Print[5].GhalamStyle.ToLower().IndexOf("italic") >= 0)
            {
                fnSMerge = fnSMerge | System.Drawing.FontStyle.Italic;
            }
            if (AdvancedPrint_Data.Cust_Print[5].GhalamStyle.ToLower().IndexOf("strikeout") >= 0)
            {
                fnSMerge = fnSMerge | System.Drawing.FontStyle.Strikeout;
            }
            if (AdvancedPrint_Data.Cust_Print[5].GhalamStyle.ToLower().IndexOf("underline") >= 0)
            {
                fnSMerge = fnSMerge | System.Drawing.FontStyle.Underline;
            }
            // For example, a GhalamStyle of "BOLD" in any letter case gives Bold for all three
            // debit fields, because the text is lower-cased before matching.
            Font ft_Sarfasl_BedMerge = new Font(AdvancedPrint_Data.Cust_Print[5].GhalamName,
                (float)AdvancedPrint_Data.Cust_Print[5].GhalamSize, fnSMerge);
            // Cust_Print[5] styles all three debit fields so the column stays uniform.
            Firstheader_ManghoolBedFormul1Merge.ApplyFont(ft_Sarfasl_BedMerge);
            Jadval_BedMerge.ApplyFont(ft_Sarfasl_BedMerge);
            Endsum_SumBed1Merge.ApplyFont(ft_Sarfasl_BedMerge);

            // A single JahateNamayesh value sets the alignment of the carried-forward, row and
            // total debit fields together.
            switch (AdvancedPrint_Data.Cust_Print[5].JahateNamayesh)
            {
                case 1:
                    Firstheader_ManghoolBedFormul1Merge.ObjectFormat.HorizontalAlignment = Alignment.LeftAlign;
                    Jadval_BedMerge.ObjectFormat.HorizontalAlignment = Alignment.LeftAlign;
                    Endsum_SumBed1Merge.ObjectFormat.HorizontalAlignment = Alignment.LeftAlign;
                    break;
                case 2:
                    Firstheader_ManghoolBedFormul1Merge.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                    Jadval_BedMerge.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                    Endsum_SumBed1Merge.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                    break;
                case 3:
                    Firstheader_ManghoolBedFormul1Merge.ObjectFormat.HorizontalAlignment = Alignment.RightAlign;
                    Jadval_BedMerge.ObjectFormat.HorizontalAlignment = Alignment.RightAlign;
                    Endsum_SumBed1Merge.ObjectFormat.HorizontalAlignment = Alignment.RightAlign;
                    break;
            }

            FieldObject Firstheader_ManghoolBesFormul1Merge = Section_SarbargMerge.ReportObjects["ManghoolBesFormul1"] as FieldObject;
            // NoShowBedBes hides the header and closing credit fields, while the row field stays
            // visible.
            Firstheader_ManghoolBesFormul1Merge.ObjectFormat.EnableSuppress = AdvancedPrint_Data.NoShowBedBes;

            FieldObject Jadval_BesMerge = Section_JadvalMerge.ReportObjects["Bes"] as FieldObject;
            FieldObject Endsum_SumBes1Merge = Section_SumEndMerge.ReportObjects["SumBes1"] as FieldObject;
            Endsum_SumBes1Merge.ObjectFormat.EnableSuppress = AdvancedPrint_Data.NoShowBedBes;
            // Cust_Print[6] drives the credit side in the same way Cust_Print[5] drives the debit
            // side.
            fnSMerge = System.Drawing.FontStyle.Regular;
            if (AdvancedPrint_Data.Cust_Print[6].GhalamStyle.ToLower().IndexOf("bold") >= 0)
            {
                fnSMerge = System.Drawing.FontStyle.Bold;
            }
            if (AdvancedPrint_Data.Cust_Print[6].GhalamStyle.ToLower().IndexOf("regular") >= 0)
            {
                fnSMerge = System.Drawing.FontStyle.Regular;
            }
            if (AdvancedPrint_Data.Cust_Print[6].GhalamStyle.ToLower().IndexOf("italic") >= 0)
            {
                fnSMerge = fnSMerge | System.Drawing.FontStyle.Italic;
            }
            if (AdvancedPrint_Data.Cust_Print[6].GhalamStyle.ToLower().IndexOf("strikeout") >= 0)
            {
                fnSMerge = fnSMerge | System.Drawing.FontStyle.Strikeout;
            }
            if (AdvancedPrint_Data.Cust_Print[6].GhalamStyle.ToLower().IndexOf("underline") >= 0)
            {
                fnSMerge = fnSMerge | System.Drawing.FontStyle.Underline;
            }
            Font ft_Sarfasl_BesMerge = new Font(AdvancedPrint_Data.Cust_Print[6].GhalamName,
                (float)AdvancedPrint_Data.Cust_Print[6].GhalamSize, fnSMerge);
            // Cust_Print[6] styles all three credit fields so the column stays uniform.
            Firstheader_ManghoolBesFormul1Merge.ApplyFont(ft_Sarfasl_BesMerge);
            Jadval_BesMerge.ApplyFont(ft_Sarfasl_BesMerge);
            Endsum_SumBes1Merge.ApplyFont(ft_Sarfasl_BesMerge);

            // All three credit fields get one shared alignment, so the figures in the title
            // section, the rows and the total line up.
            switch (AdvancedPrint_Data.Cust_Print[6].JahateNamayesh)
            {
                case 1:
                    Firstheader_ManghoolBesFormul1Merge.ObjectFormat.HorizontalAlignment = Alignment.LeftAlign;
                    Jadval_BesMerge.ObjectFormat.HorizontalAlignment = Alignment.LeftAlign;
                    Endsum_SumBes1Merge.ObjectFormat.HorizontalAlignment = Alignment.LeftAlign;
                    break;
                case 2:
                    Firstheader_ManghoolBesFormul1Merge.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                    Jadval_BesMerge.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                    Endsum_SumBes1Merge.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                    break;
                case 3:
                    Firstheader_ManghoolBesFormul1Merge.ObjectFormat.HorizontalAlignment = Alignment.RightAlign;
                    Jadval_BesMerge.ObjectFormat.HorizontalAlignment = Alignment.RightAlign;
                    Endsum_SumBes1Merge.ObjectFormat.HorizontalAlignment = Alignment.RightAlign;
                    break;
            }

            // When RoozBaSharh is false, the comment line is hidden in every row of the merged
            // layout.
            FieldObject M_CommentLineMerge = Section_JadvalMerge.ReportObjects["CommentLine"] as FieldObject;
            M_CommentLineMerge.ObjectFormat.EnableSuppress = !AdvancedPrint_Data.RoozBaSharh;


            // The same data set is bound to the merged layout, so its tables must also supply the
            // fields this layout uses.
            rptMerge.SetDataSource(ds);
            // Sarbarg1 here is a report parameter, distinct from the Sarbarg1 field object styled
            // above. The parameter receives the MyName software setting.
            rptMerge.SetParameterValue("Sarbarg1", m_SoftwareSettingDA.GetStringByName("MyName"));
            rptMerge.SetParameterValue("ReportDate", AdvancedPrint_Data.ReportDate);
            // RoozBaHesabKol goes to the RooznamehBaHesabKol parameter, as on the other path.
            rptMerge.SetParameterValue("RooznamehBaHesabKol", AdvancedPrint_Data.RoozBaHesabKol);

            // The carried-forward totals are zeroed only in these local copies before being passed
            // to the report.
            if (AdvancedPrint_Data.ManghoolZero)
            {
                // For example, with ManghoolZero set, a carried-forward debit of 1500 is sent to
                // the report as 0.
                ManghoolBed = 0;
                MangoolBes = 0;
            }

            // Both carried-forward parameters are always set, whether or not they were zeroed just
            // above.
            rptMerge.SetParameterValue("ManghoolBed", ManghoolBed);
            rptMerge.SetParameterValue("ManghoolBes", MangoolBes);
            // DaftarName receives the same fixed text as on the per-voucher path.
            rptMerge.SetParameterValue("DaftarName", "دفتر روزنامـــــه");
            // Colour parameters follow the same FieldName plus FR, FG, FB naming as the
            // per-voucher path. A failure on one entry is ignored and does not stop the loop.
            for (int i = 0; i < AdvancedPrint_Data.Cust_Print.Count; i++)
            {
                try
                {
                    // For example, FieldName SanadDate with GhalamForeColorCode 0xFF0000FF sets
                    // SanadDateFR = 0, SanadDateFG = 0 and SanadDateFB = 255.
                    rptMerge.SetParameterValue(AdvancedPrint_Data.Cust_Print[i].FieldName + "FR",
                        System.Drawing.Color.FromArgb(AdvancedPrint_Data.Cust_Print[i].GhalamForeColorCode).R);
                    rptMerge.SetParameterValue(AdvancedPrint_Data.Cust_Print[i].FieldName + "FG",
                        System.Drawing.Color.FromArgb(AdvancedPrint_Data.Cust_Print[i].GhalamForeColorCode).G);
                    rptMerge.SetParameterValue(AdvancedPrint_Data.Cust_Print[i].FieldName + "FB",
                        System.Drawing.Color.FromArgb(AdvancedPrint_Data.Cust_Print[i].GhalamForeColorCode).B);
                }
                catch (Exception)
                {
                }
            }
            // Only rptMerge reaches the viewer on this path, and rpt is not assigned during this
            // construction.
            crystalReportViewer1.ReportSource = rptMerge;
            // The merged report also opens at 100 percent zoom.
            crystalReportViewer1.Zoom(100);

        }
    }
}
