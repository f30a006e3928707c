/*
 * Builds a Crystal report from a typed dataset and an AdvancedPrintDATA settings object, lays it
 * out for the chosen printer and paper, and shows it in the form's viewer. The parameterized
 * constructor does all the work in a fixed order: window title, page setup, centering of the
 * heading fields, placing each configured column right to left across the content width, binding
 * data and parameters, and then hiding the columns chosen by CheckIn_Out. The report instance in
 * rpt is shared with the close handler, which releases it along with the viewer. The load handler
 * only adjusts the viewer's toolbar and display flags.
 */
using System;
using System.Windows.Forms;
using Telbelor.Model;
using System.Data;
using System.Printing;
using Telbelor.WinUI.Forms.ReportsForm;
using System.Drawing.Printing;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using System.Drawing;
using Telbelor.Model.PrintDATA;

namespace Telbelor.WinUI.Forms.CrystalForm
{
    public partial class CheckInAndKharjiPreviewForm : BasePrintPreviewForm
    {
        #region Ctor / Init
        /// <summary>
        /// Report instance shared by the constructor and the close handler. Only the parameterized
        /// constructor assigns it, so the close handler relies on that constructor having run.
        /// </summary>
        Telbelor.WinUI.Forms.ReportsForm.CheckInAndKharji_CrystalReport rpt;
        /// <summary>
        /// Leaves rpt unassigned and the viewer empty; only the designer controls are created.
        /// </summary>
        public CheckInAndKharjiPreviewForm()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Every size the settings object supplies is multiplied by 55 before it reaches the
        /// report, and the code needs the report to contain the named sections, heading objects,
        /// detail objects and parameters it looks up. Cust_Print must hold at least one entry,
        /// because the code after the layout loop indexes it at Last_i2, which starts at 0.
        /// </summary>
        public CheckInAndKharjiPreviewForm(Telbelor.WinUI.Forms.DataSet.CheckInAndKharji_DataSet ds, AdvancedPrintDATA AdvancedPrint_Data, bool CheckIn_Out)
        {
            InitializeComponent();
            // The title chosen here is stored in Text, which is later passed as the Sarbarg1
            // parameter, so this must run before the parameters are set.
            if (CheckIn_Out)
            {
                this.Text = "گزارش چک دریافتی ";
            }
            else
            {
                this.Text = "گزارش چک پرداختی ";
            }

            rpt = new Telbelor.WinUI.Forms.ReportsForm.CheckInAndKharji_CrystalReport();
            // Sections are fetched by their names in the report design: the heading objects, the
            // repeated detail row and the sum field each live in one of these three.
            CrystalDecisions.CrystalReports.Engine.Section SectionTop = rpt.ReportDefinition.Sections["Section2"];
            CrystalDecisions.CrystalReports.Engine.Section SectionDetails = rpt.ReportDefinition.Sections["Section3"];
            CrystalDecisions.CrystalReports.Engine.Section SectionSum = rpt.ReportDefinition.Sections["Section4"];
            // Row height comes from the settings, scaled by 55 and reduced by 20; for example
            // ReportRow_Height 10 gives 530. Each placed column field later copies this height.
            SectionDetails.Height = AdvancedPrint_Data.ReportRow_Height * 55 - 20;
            CrystalDecisions.CrystalReports.Engine.FieldObject a;
            CrystalDecisions.CrystalReports.Engine.LineObject borderheader;
            CrystalDecisions.CrystalReports.Engine.TextObject tt;
            CrystalDecisions.CrystalReports.Engine.BoxObject bo;
            CrystalDecisions.CrystalReports.Engine.BoxObject boD;

            //باید ار تنظیماست پرینتر این مقدار را پیدا کنیم
            //سپس با استفاده از کلاس 
            // PaperSizes 
            System.Drawing.Printing.PrintDocument pd = new System.Drawing.Printing.PrintDocument();
            // The PrintDocument serves only to read the paper sizes that the named printer offers;
            // the report itself is pointed at the same printer on the next line.
            pd.PrinterSettings.PrinterName = AdvancedPrint_Data.MyPrinter;
            rpt.PrintOptions.PrinterName = AdvancedPrint_Data.MyPrinter;

            CrystalDecisions.Shared.PageMargins marginss;
            marginss = new CrystalDecisions.Shared.PageMargins();
            // Top and bottom margins are the settings scaled by 55 and truncated by the int cast,
            // e.g. UpMargin 1.5 gives 82. The left margin is a fixed 275, and the right one is 275
            // plus the scaled RigthMargin, so RigthMargin 2 gives 385.
            marginss.topMargin = (int)(AdvancedPrint_Data.UpMargin * 55);
            marginss.rightMargin = 275 + (int)(AdvancedPrint_Data.RigthMargin * 55);
            marginss.leftMargin = 275;
            marginss.bottomMargin = (int)(AdvancedPrint_Data.BottomMargin * 55);
            rpt.PrintOptions.ApplyPageMargins(marginss);

            // Searches the printer's paper list for an exact name match and stops at the first
            // hit.
            for (int i = 0; i < pd.PrinterSettings.PaperSizes.Count; i++)
            {
                int loomi = 0;
                if (pd.PrinterSettings.PaperSizes[i].PaperName == AdvancedPrint_Data.PaperName)
                {
                    // The matched paper's raw kind (RawKind) is cast straight to the Crystal paper
                    // size. The paper size is only set when PaperName matches one of the printer's
                    // paper names exactly. Otherwise the report keeps the paper size from its
                    // design.
                    loomi = Convert.ToInt32(pd.PrinterSettings.PaperSizes[i].RawKind);
                    rpt.PrintOptions.PaperSize = (CrystalDecisions.Shared.PaperSize)loomi;
                    break;
                }
            }
            // Paper source and orientation are set before PageContentWidth is read below, so that
            // width reflects the paper, orientation and margins chosen above.
            rpt.PrintOptions.PaperSource = CrystalDecisions.Shared.PaperSource.Auto;

            if (AdvancedPrint_Data.IsLandScape)
            {
                rpt.PrintOptions.PaperOrientation = CrystalDecisions.Shared.PaperOrientation.Landscape;
            }
            else
            {
                rpt.PrintOptions.PaperOrientation = CrystalDecisions.Shared.PaperOrientation.Portrait;
            }

            // PageContentWidth starts as the full usable width. The column loop later consumes it
            // from the right edge toward the left.
            int PageContentWidth = rpt.PrintOptions.PageContentWidth;

            a = SectionTop.ReportObjects["Sarbarg1"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            // Centers the field in the content width, clamped at 0 when the field is wider than
            // the page. With a width of 10000 and a field 4000 wide, Left becomes 3000.
            if (((PageContentWidth - a.Width) / 2) >= 0)
            {
                a.Left = (PageContentWidth - a.Width) / 2;
            }
            else
            {
                a.Left = 0;
            }
            a.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;

            a = SectionTop.ReportObjects["TozihateTitr"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            if (((PageContentWidth - a.Width) / 2) >= 0)
            {
                a.Left = (PageContentWidth - a.Width) / 2;
            }
            else
            {
                a.Left = 0;
            }
            a.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
            // FromArgb(int) unpacks a packed ARGB color code.
            a.Color = System.Drawing.Color.FromArgb(AdvancedPrint_Data.TozihateTitrColorCode);
            System.Drawing.FontStyle TozihateTitrFontStyle = FontStyle.Regular;
            // The style text is matched by substrings after ToLower, so it must not be null.
            // "bold" sets Bold, a later "regular" resets to Regular, and italic, strikeout and
            // underline are OR'd on top. "Bold Italic" thus gives Bold|Italic, while "Regular Bold
            // Italic" gives Regular|Italic.
            if (AdvancedPrint_Data.TozihateTitrFontStyle.ToLower().IndexOf("bold") >= 0)
            {
                TozihateTitrFontStyle = FontStyle.Bold;
            }
            if (AdvancedPrint_Data.TozihateTitrFontStyle.ToLower().IndexOf("regular") >= 0)
            {
                TozihateTitrFontStyle = FontStyle.Regular;
            }
            if (AdvancedPrint_Data.TozihateTitrFontStyle.ToLower().IndexOf("italic") >= 0)
            {
                TozihateTitrFontStyle |= FontStyle.Italic;
            }
            if (AdvancedPrint_Data.TozihateTitrFontStyle.ToLower().IndexOf("strikeout") >= 0)
            {
                TozihateTitrFontStyle |= FontStyle.Strikeout;
            }
            if (AdvancedPrint_Data.TozihateTitrFontStyle.ToLower().IndexOf("underline") >= 0)
            {
                TozihateTitrFontStyle |= FontStyle.Underline;
            }
            System.Drawing.Font BifeTitr = new Font(AdvancedPrint_Data.TozihateTitrFontName, (float)AdvancedPrint_Data.TozihateTitrFontSize, TozihateTitrFontStyle);
            a.ApplyFont(BifeTitr);
            // The title height must be set before TitleBox is positioned, because the box's top is
            // computed from the title's top plus its height.
            a.Height = AdvancedPrint_Data.ReportTitle_Height * 55;


            // The box sits 55 units below the title, is ReportColTitleHeight times 55 tall and
            // spans the whole content width. The column headers are later centered vertically
            // inside it.
            bo = SectionTop.ReportObjects["TitleBox"] as CrystalDecisions.CrystalReports.Engine.BoxObject;
            bo.Top = a.Top + a.Height + 55;
            bo.Bottom = bo.Top + (AdvancedPrint_Data.ReportColTitleHeight * 55);
            bo.Left = 0;
            bo.Right = PageContentWidth;
            bo.EnableExtendToBottomOfSection = true;
            bo.FillColor = System.Drawing.Color.FromArgb(AdvancedPrint_Data.TitrBackColor);

            bo.LineThickness = 30;

            // Same substring rules as the title style above; this font is shared by every column
            // header placed in the loop.
            System.Drawing.FontStyle TitrFontStyle = FontStyle.Regular;
            if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("bold") >= 0)
            {
                TitrFontStyle = FontStyle.Bold;
            }
            if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("regular") >= 0)
            {
                TitrFontStyle = FontStyle.Regular;
            }
            if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("italic") >= 0)
            {
                TitrFontStyle |= FontStyle.Italic;
            }
            if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("strikeout") >= 0)
            {
                TitrFontStyle |= FontStyle.Strikeout;
            }
            if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("underline") >= 0)
            {
                TitrFontStyle |= FontStyle.Underline;
            }
            System.Drawing.Font BifeGhalam = new Font(AdvancedPrint_Data.TitrFontName, (float)AdvancedPrint_Data.TitrFontSize, TitrFontStyle);

            // The detail box is stretched across the content width with zero height at the top of
            // the section.
            boD = SectionDetails.ReportObjects["BoxDetail"] as CrystalDecisions.CrystalReports.Engine.BoxObject;
            boD.Left = 0;
            boD.Right = PageContentWidth;
            boD.Top = 0;
            boD.Bottom = 0;
            boD.LineThickness = 30;
            borderheader = SectionDetails.ReportObjects["LineHorDetail"] as CrystalDecisions.CrystalReports.Engine.LineObject;
            // The horizontal detail line either spans the full content width and extends to the
            // section bottom, or is hidden entirely.
            if (AdvancedPrint_Data.HorizentalLine)
            {
                borderheader.Left = 0;
                borderheader.Right = rpt.PrintOptions.PageContentWidth;
                borderheader.EnableExtendToBottomOfSection = true;
            }
            else
            {
                borderheader.ObjectFormat.EnableSuppress = true;
            }

            // The sum field starts hidden and is shown again only if a column named Price is
            // placed on the page.
            CrystalDecisions.CrystalReports.Engine.FieldObject rightB = SectionSum.ReportObjects["SumPrice"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            rightB.ObjectFormat.EnableSuppress = true;
            // Last_i2 ends up as the index of the last column actually placed, which is the
            // leftmost one. It stays 0 when none is placed.
            int i2 = 0;
            int Last_i2 = i2;
            i2 = 0;
            // Each entry names a detail field and its header text object, which shares the field's
            // name with "1" appended. Hidden entries are suppressed and skipped. Visible ones get
            // a font, alignment, height and width, and are placed right to left. When a column no
            // longer fits, it is suppressed and the loop stops with i2 at that index.
            for (; i2 < AdvancedPrint_Data.Cust_Print.Count; i2++)
            {
                a = SectionDetails.ReportObjects[AdvancedPrint_Data.Cust_Print[i2].FieldName] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                tt = SectionDetails.ReportObjects[AdvancedPrint_Data.Cust_Print[i2].FieldName + "1"] as CrystalDecisions.CrystalReports.Engine.TextObject;

                // Only entries with Namayesh set are laid out; a missing field object (a == null)
                // is passed over without changes.
                if (AdvancedPrint_Data.Cust_Print[i2].Namayesh)
                {
                    if (a != null)
                    {

                        System.Drawing.FontStyle GhalamStyle = FontStyle.Regular;
                        // Per-column style parsing follows the same substring rules as the title
                        // style.
                        if (AdvancedPrint_Data.Cust_Print[i2].GhalamStyle.ToLower().IndexOf("bold") >= 0)
                        {
                            GhalamStyle = FontStyle.Bold;
                        }
                        if (AdvancedPrint_Data.Cust_Print[i2].GhalamStyle.ToLower().IndexOf("regular") >= 0)
                        {
                            GhalamStyle = FontStyle.Regular;
                        }
                        if (AdvancedPrint_Data.Cust_Print[i2].GhalamStyle.ToLower().IndexOf("italic") >= 0)
                        {
                            GhalamStyle |= FontStyle.Italic;
                        }
                        if (AdvancedPrint_Data.Cust_Print[i2].GhalamStyle.ToLower().IndexOf("strikeout") >= 0)
                        {
                            GhalamStyle |= FontStyle.Strikeout;
                        }
                        if (AdvancedPrint_Data.Cust_Print[i2].GhalamStyle.ToLower().IndexOf("underline") >= 0)
                        {
                            GhalamStyle |= FontStyle.Underline;
                        }

                        System.Drawing.Font Bife = new Font(AdvancedPrint_Data.Cust_Print[i2].GhalamName, (float)AdvancedPrint_Data.Cust_Print[i2].GhalamSize, GhalamStyle);
                        a.ApplyFont(Bife);

                        // JahateNamayesh 1, 2 and 3 pick left, center and right alignment. Any
                        // other value keeps the alignment from the report design.
                        switch (AdvancedPrint_Data.Cust_Print[i2].JahateNamayesh)
                        {
                            case 1:
                                a.ObjectFormat.HorizontalAlignment = Alignment.LeftAlign;
                                break;
                            case 2:
                                a.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                                break;
                            case 3:
                                a.ObjectFormat.HorizontalAlignment = Alignment.RightAlign;
                                break;
                        }

                        a.Height = SectionDetails.Height;
                        // Pahna is scaled by 55. For example Pahna 20 gives a width of 1100.
                        a.Width = AdvancedPrint_Data.Cust_Print[i2].Pahna * 55;

                        // Each column takes its width plus a 40-unit gap from the remaining width,
                        // and its Left is what is left over, so the first entries land at the
                        // right edge. Starting at 10000, Pahna 20 gives Left 8860; a next Pahna 30
                        // gives 8860 - 1650 - 40 = 7170.
                        PageContentWidth = PageContentWidth - a.Width - 40;
                        // A negative remainder means the column would start past the left edge.
                        // The else branch then suppresses it and its header and ends the loop.
                        if (PageContentWidth >= 0)
                        {
                            a.Left = PageContentWidth;
                            a.Top = 0;

                            // The header matches its column's Left and Width and takes the shared
                            // header font and color.
                            tt.ApplyFont(BifeGhalam);
                            tt.Color = System.Drawing.Color.FromArgb(AdvancedPrint_Data.TitrColorCode);
                            tt.Left = PageContentWidth;
                            tt.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                            tt.Text = AdvancedPrint_Data.Cust_Print[i2].OnvaneTitr;
                            tt.Width = a.Width;
                            tt.Height = AdvancedPrint_Data.ReportColTitleHeight * 55;
                            // Vertical middle of the title box: with a box from 1000 to 1550, the
                            // header's top is 1275.
                            tt.Top = bo.Top + ((bo.Bottom - bo.Top) / 2);

                            Last_i2 = i2;
                            // The sum field is lined up under the Price column and copies that
                            // column's font and alignment.
                            if (AdvancedPrint_Data.Cust_Print[i2].FieldName == "Price")
                            {
                                rightB.ApplyFont(Bife);
                                rightB.Left = tt.Left;
                                rightB.Width = tt.Width;
                                rightB.ObjectFormat.HorizontalAlignment = a.ObjectFormat.HorizontalAlignment;
                                rightB.ObjectFormat.EnableSuppress = false;
                            }
                        }
                        else
                        {
                            a.ObjectFormat.EnableSuppress = true;
                            tt.ObjectFormat.EnableSuppress = true;
                            break;
                        }

                        // The vertical separator is drawn as the left border of each placed field.
                        if (AdvancedPrint_Data.VerticalLine)
                        {
                            a.Border.LeftLineStyle = LineStyle.SingleLine;
                        }
                    }
                }
                else
                {
                    if (a != null)
                    {
                        a.ObjectFormat.EnableSuppress = true;
                        tt.ObjectFormat.EnableSuppress = true;
                    }
                    continue;
                }
            }
            // Clears the left border of the leftmost placed column and its header. When nothing
            // was placed, Last_i2 is 0 and entry 0 is used.
            a = SectionDetails.ReportObjects[AdvancedPrint_Data.Cust_Print[Last_i2].FieldName] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            tt = SectionDetails.ReportObjects[AdvancedPrint_Data.Cust_Print[Last_i2].FieldName + "1"] as CrystalDecisions.CrystalReports.Engine.TextObject;
            a.Border.LeftLineStyle = LineStyle.NoLine;
            tt.Border.LeftLineStyle = LineStyle.NoLine;
            // After a break, i2 is the index of the column that did not fit, and this loop
            // suppresses it and every entry after it. After a full pass i2 equals Count and
            // nothing runs here.
            for (int i = i2; i < AdvancedPrint_Data.Cust_Print.Count; i++)
            {
                a = SectionDetails.ReportObjects[AdvancedPrint_Data.Cust_Print[i].FieldName] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                tt = SectionDetails.ReportObjects[AdvancedPrint_Data.Cust_Print[i].FieldName + "1"] as CrystalDecisions.CrystalReports.Engine.TextObject;
                if (a != null)
                {
                    a.ObjectFormat.EnableSuppress = true;
                    tt.ObjectFormat.EnableSuppress = true;
                }
            }



            // Data and parameters are bound only after all layout changes to the report objects
            // are done.
            rpt.SetDataSource(ds);
            // Sarbarg1 receives the title chosen at the start of the constructor.
            rpt.SetParameterValue("Sarbarg1", Text);
            rpt.SetParameterValue("ReportDate", AdvancedPrint_Data.ReportDate);
            rpt.SetParameterValue("TozihateTitr", AdvancedPrint_Data.TozihateTitr);
            rpt.SetParameterValue("ConditionIsForBackOrForeColor", AdvancedPrint_Data.ConditionIsForBackOrForeColor);
            i2 = 0;
            // Every entry, shown or not, gets three parameters named by its field name plus FR, FG
            // and FB, holding the red, green and blue bytes of its color code; alpha is dropped.
            // The code 0xFF336699 gives 51, 102 and 153.
            for (; i2 < AdvancedPrint_Data.Cust_Print.Count; i2++)
            {
                rpt.SetParameterValue(AdvancedPrint_Data.Cust_Print[i2].FieldName + "FR", System.Drawing.Color.FromArgb(AdvancedPrint_Data.Cust_Print[i2].GhalamForeColorCode).R);
                rpt.SetParameterValue(AdvancedPrint_Data.Cust_Print[i2].FieldName + "FG", System.Drawing.Color.FromArgb(AdvancedPrint_Data.Cust_Print[i2].GhalamForeColorCode).G);
                rpt.SetParameterValue(AdvancedPrint_Data.Cust_Print[i2].FieldName + "FB", System.Drawing.Color.FromArgb(AdvancedPrint_Data.Cust_Print[i2].GhalamForeColorCode).B);
            }

            // Depending on CheckIn_Out, a fixed set of detail columns and their headers is hidden
            // and their color parameters are set to 0, overwriting what the previous loop gave
            // them. This runs after the layout loop, so the positions computed there for the other
            // columns stay as they are.
            if (CheckIn_Out)
            {
                // When CheckIn_Out is true, only PardakhtSanadId is hidden.
                rpt.SetParameterValue("PardakhtSanadIdFR", 0);
                rpt.SetParameterValue("PardakhtSanadIdFG", 0);
                rpt.SetParameterValue("PardakhtSanadIdFB", 0);
                CrystalDecisions.CrystalReports.Engine.FieldObject BargashtDate = SectionDetails.ReportObjects["PardakhtSanadId"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                CrystalDecisions.CrystalReports.Engine.TextObject BargashtDate1 = SectionDetails.ReportObjects["PardakhtSanadId1"] as CrystalDecisions.CrystalReports.Engine.TextObject;
                BargashtDate.ObjectFormat.EnableSuppress = true;
                BargashtDate1.ObjectFormat.EnableSuppress = true;
            }
            else
            {
                // When CheckIn_Out is false, this branch hides every column from BargashtDate
                // through SourceSarfaslName, each looked up by name together with its "1" header.
                rpt.SetParameterValue("BargashtDateFR", 0);
                rpt.SetParameterValue("BargashtDateFG", 0);
                rpt.SetParameterValue("BargashtDateFB", 0);
                CrystalDecisions.CrystalReports.Engine.FieldObject BargashtDate = SectionDetails.ReportObjects["BargashtDate"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                CrystalDecisions.CrystalReports.Engine.TextObject BargashtDate1 = SectionDetails.ReportObjects["BargashtDate1"] as CrystalDecisions.CrystalReports.Engine.TextObject;
                BargashtDate.ObjectFormat.EnableSuppress = true;
                BargashtDate1.ObjectFormat.EnableSuppress = true;

                rpt.SetParameterValue("BargashtSanadIdFR", 0);
                rpt.SetParameterValue("BargashtSanadIdFG", 0);
                rpt.SetParameterValue("BargashtSanadIdFB", 0);
                CrystalDecisions.CrystalReports.Engine.FieldObject BargashtSanadId = SectionDetails.ReportObjects["BargashtSanadId"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                CrystalDecisions.CrystalReports.Engine.TextObject BargashtSanadId1 = SectionDetails.ReportObjects["BargashtSanadId1"] as CrystalDecisions.CrystalReports.Engine.TextObject;
                BargashtSanadId.ObjectFormat.EnableSuppress = true;
                BargashtSanadId1.ObjectFormat.EnableSuppress = true;

                rpt.SetParameterValue("BargashtSanadNumberFR", 0);
                rpt.SetParameterValue("BargashtSanadNumberFG", 0);
                rpt.SetParameterValue("BargashtSanadNumberFB", 0);
                CrystalDecisions.CrystalReports.Engine.FieldObject BargashtSanadNumber = SectionDetails.ReportObjects["BargashtSanadNumber"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                CrystalDecisions.CrystalReports.Engine.TextObject BargashtSanadNumber1 = SectionDetails.ReportObjects["BargashtSanadNumber1"] as CrystalDecisions.CrystalReports.Engine.TextObject;
                BargashtSanadNumber.ObjectFormat.EnableSuppress = true;
                BargashtSanadNumber1.ObjectFormat.EnableSuppress = true;

                rpt.SetParameterValue("KharjiDateFR", 0);
                rpt.SetParameterValue("KharjiDateFG", 0);
                rpt.SetParameterValue("KharjiDateFB", 0);
                CrystalDecisions.CrystalReports.Engine.FieldObject KharjiDate = SectionDetails.ReportObjects["KharjiDate"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                CrystalDecisions.CrystalReports.Engine.TextObject KharjiDate1 = SectionDetails.ReportObjects["KharjiDate1"] as CrystalDecisions.CrystalReports.Engine.TextObject;
                KharjiDate.ObjectFormat.EnableSuppress = true;
                KharjiDate1.ObjectFormat.EnableSuppress = true;

                rpt.SetParameterValue("KharjSanadIdFR", 0);
                rpt.SetParameterValue("KharjSanadIdFG", 0);
                rpt.SetParameterValue("KharjSanadIdFB", 0);
                CrystalDecisions.CrystalReports.Engine.FieldObject KharjSanadId = SectionDetails.ReportObjects["KharjSanadId"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                CrystalDecisions.CrystalReports.Engine.TextObject KharjSanadId1 = SectionDetails.ReportObjects["KharjSanadId1"] as CrystalDecisions.CrystalReports.Engine.TextObject;
                KharjSanadId.ObjectFormat.EnableSuppress = true;
                KharjSanadId1.ObjectFormat.EnableSuppress = true;

                rpt.SetParameterValue("KharjSanadNumberFR", 0);
                rpt.SetParameterValue("KharjSanadNumberFG", 0);
                rpt.SetParameterValue("KharjSanadNumberFB", 0);
                CrystalDecisions.CrystalReports.Engine.FieldObject KharjSanadNumber = SectionDetails.ReportObjects["KharjSanadNumber"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                CrystalDecisions.CrystalReports.Engine.TextObject KharjSanadNumber1 = SectionDetails.ReportObjects["KharjSanadNumber1"] as CrystalDecisions.CrystalReports.Engine.TextObject;
                KharjSanadNumber.ObjectFormat.EnableSuppress = true;
                KharjSanadNumber1.ObjectFormat.EnableSuppress = true;

                rpt.SetParameterValue("GirandehNameFR", 0);
                rpt.SetParameterValue("GirandehNameFG", 0);
                rpt.SetParameterValue("GirandehNameFB", 0);
                CrystalDecisions.CrystalReports.Engine.FieldObject GirandehName = SectionDetails.ReportObjects["GirandehName"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                CrystalDecisions.CrystalReports.Engine.TextObject GirandehName1 = SectionDetails.ReportObjects["GirandehName1"] as CrystalDecisions.CrystalReports.Engine.TextObject;
                GirandehName.ObjectFormat.EnableSuppress = true;
                GirandehName1.ObjectFormat.EnableSuppress = true;

                rpt.SetParameterValue("GirandehCodeFR", 0);
                rpt.SetParameterValue("GirandehCodeFG", 0);
                rpt.SetParameterValue("GirandehCodeFB", 0);
                CrystalDecisions.CrystalReports.Engine.FieldObject GirandehCode = SectionDetails.ReportObjects["GirandehCode"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                CrystalDecisions.CrystalReports.Engine.TextObject GirandehCode1 = SectionDetails.ReportObjects["GirandehCode1"] as CrystalDecisions.CrystalReports.Engine.TextObject;
                GirandehCode.ObjectFormat.EnableSuppress = true;
                GirandehCode1.ObjectFormat.EnableSuppress = true;

                rpt.SetParameterValue("GirandehTelFR", 0);
                rpt.SetParameterValue("GirandehTelFG", 0);
                rpt.SetParameterValue("GirandehTelFB", 0);
                CrystalDecisions.CrystalReports.Engine.FieldObject GirandehTel = SectionDetails.ReportObjects["GirandehTel"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                CrystalDecisions.CrystalReports.Engine.TextObject GirandehTel1 = SectionDetails.ReportObjects["GirandehTel1"] as CrystalDecisions.CrystalReports.Engine.TextObject;
                GirandehTel.ObjectFormat.EnableSuppress = true;
                GirandehTel1.ObjectFormat.EnableSuppress = true;

                rpt.SetParameterValue("GirandehMandehFR", 0);
                rpt.SetParameterValue("GirandehMandehFG", 0);
                rpt.SetParameterValue("GirandehMandehFB", 0);
                CrystalDecisions.CrystalReports.Engine.FieldObject GirandehMandeh = SectionDetails.ReportObjects["GirandehMandeh"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                CrystalDecisions.CrystalReports.Engine.TextObject GirandehMandeh1 = SectionDetails.ReportObjects["GirandehMandeh1"] as CrystalDecisions.CrystalReports.Engine.TextObject;
                GirandehMandeh.ObjectFormat.EnableSuppress = true;
                GirandehMandeh1.ObjectFormat.EnableSuppress = true;

                rpt.SetParameterValue("DarjaryanDateFR", 0);
                rpt.SetParameterValue("DarjaryanDateFG", 0);
                rpt.SetParameterValue("DarjaryanDateFB", 0);
                CrystalDecisions.CrystalReports.Engine.FieldObject DarjaryanDate = SectionDetails.ReportObjects["DarjaryanDate"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                CrystalDecisions.CrystalReports.Engine.TextObject DarjaryanDate1 = SectionDetails.ReportObjects["DarjaryanDate1"] as CrystalDecisions.CrystalReports.Engine.TextObject;
                DarjaryanDate.ObjectFormat.EnableSuppress = true;
                DarjaryanDate1.ObjectFormat.EnableSuppress = true;

                rpt.SetParameterValue("DaryaftSanadIdFR", 0);
                rpt.SetParameterValue("DaryaftSanadIdFG", 0);
                rpt.SetParameterValue("DaryaftSanadIdFB", 0);
                CrystalDecisions.CrystalReports.Engine.FieldObject DaryaftSanadId = SectionDetails.ReportObjects["DaryaftSanadId"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                CrystalDecisions.CrystalReports.Engine.TextObject DaryaftSanadId1 = SectionDetails.ReportObjects["DaryaftSanadId1"] as CrystalDecisions.CrystalReports.Engine.TextObject;
                DaryaftSanadId.ObjectFormat.EnableSuppress = true;
                DaryaftSanadId1.ObjectFormat.EnableSuppress = true;

                rpt.SetParameterValue("BackNumberFR", 0);
                rpt.SetParameterValue("BackNumberFG", 0);
                rpt.SetParameterValue("BackNumberFB", 0);
                CrystalDecisions.CrystalReports.Engine.FieldObject BackNumber = SectionDetails.ReportObjects["BackNumber"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                CrystalDecisions.CrystalReports.Engine.TextObject BackNumber1 = SectionDetails.ReportObjects["BackNumber1"] as CrystalDecisions.CrystalReports.Engine.TextObject;
                BackNumber.ObjectFormat.EnableSuppress = true;
                BackNumber1.ObjectFormat.EnableSuppress = true;

                rpt.SetParameterValue("SourceSarfaslNameFR", 0);
                rpt.SetParameterValue("SourceSarfaslNameFG", 0);
                rpt.SetParameterValue("SourceSarfaslNameFB", 0);
                CrystalDecisions.CrystalReports.Engine.FieldObject SourceSarfaslName = SectionDetails.ReportObjects["SourceSarfaslName"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                CrystalDecisions.CrystalReports.Engine.TextObject SourceSarfaslName1 = SectionDetails.ReportObjects["SourceSarfaslName1"] as CrystalDecisions.CrystalReports.Engine.TextObject;
                SourceSarfaslName.ObjectFormat.EnableSuppress = true;
                SourceSarfaslName1.ObjectFormat.EnableSuppress = true;
            }

            // The viewer shows the configured report at 100 percent zoom.
            crystalReportViewer1.ReportSource = rpt;
            crystalReportViewer1.Zoom(100);
            // Clears only the local parameter; the report keeps the data source it was given.
            ds = null;
        }
        #endregion

        /// <summary>
        /// Strips the viewer down to the report itself by hiding close, refresh and group-tree
        /// controls, the group tree, the status bar and the background edge.
        /// </summary>
        private void CheckInAndKharjiPreviewForm_Load(object sender, EventArgs e)
        {
            crystalReportViewer1.ShowCloseButton = false;
            crystalReportViewer1.ShowGroupTreeButton = false;
            crystalReportViewer1.ShowRefreshButton = false;
            crystalReportViewer1.DisplayBackgroundEdge = false;
            crystalReportViewer1.DisplayGroupTree = false;
            crystalReportViewer1.DisplayStatusBar = false;
            crystalReportViewer1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            crystalReportViewer1.Dock = DockStyle.Fill;
            // The export button is hidden when HomePage.TAG_CODE is one of the six listed codes;
            // for any other value it keeps the viewer's default.
            switch (HomePage.TAG_CODE)
            {
                case "10":
                case "11":
                case "12":
                    crystalReportViewer1.ShowExportButton = false;
                    break;
                case "20":
                case "21":
                case "22":
                    crystalReportViewer1.ShowExportButton = false;
                    break;
            }
        }

        /// <summary>
        /// Releases the viewer and the shared report, then forces a collection and waits for
        /// finalizers. This relies on rpt having been assigned by the parameterized constructor.
        /// </summary>
        private void CheckInAndKharjiPreviewForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            crystalReportViewer1.Dispose();
            rpt.Close();
            rpt.Dispose();
            GC.Collect();
            GC.WaitForPendingFinalizers();
        }
    }
}
