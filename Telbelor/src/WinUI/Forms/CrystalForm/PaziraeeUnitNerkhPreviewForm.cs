/*
 * Builds a Crystal report in the constructor, lays it out for the chosen printer, paper and
 * columns, and shows it in the viewer that the designer part of the class creates. The constructor
 * reads page, margin and column settings from the AdvancedPrintDATA argument, and fonts, colours
 * and texts for the title, subtitle, end comments and Emza fields from InvoicePrintSettingDA. Any
 * of those font settings that are found empty are filled with defaults and written back. Every
 * layout change is made before SetDataSource and the parameter values, and the report goes to the
 * viewer last. The Load handler hides the viewer's extra chrome, and the FormClosed handler
 * releases the viewer and the report.
 */
using System;
using System.Windows.Forms;

namespace Telbelor.WinUI.Forms.CrystalForm
{
    public partial class PaziraeeUnitNerkhPreviewForm : Telbelor.WinUI.Forms.BasePrintPreviewForm
    {
        /// <summary>
        /// Kept as a field, not a constructor local, so that FormClosed can close and dispose the
        /// same report document that the viewer shows.
        /// </summary>
        private Telbelor.WinUI.Forms.ReportsForm.PaziraeeUnitNerkh_CrystalReport rpt;
        private Telbelor.DA.SoftwareSettingDA m_SoftwareSettingDA;
        /// <summary>
        /// Named settings store used to read and write the font, style, size, colour and text of
        /// each header and footer field. The font lookups write defaults back when a font name is
        /// empty.
        /// </summary>
        private Telbelor.DA.InvoicePrintSettingDA m_InvoicePrintSettingDA;

        #region Constructor
        /// <summary>
        /// Does all the work in one pass, in this order: page setup, header and footer fonts, the
        /// title box and detail box, column placement, data source, parameter values, and finally
        /// handing the report to the viewer. Layout has to come before the report is shown, because
        /// the viewer renders whatever state the report has when ReportSource is assigned.
        /// </summary>
        public PaziraeeUnitNerkhPreviewForm(Telbelor.WinUI.Forms.DataSet.PaziraeeUnitNerkh_DataSet ds, Telbelor.Model.PrintDATA.AdvancedPrintDATA AdvancedPrint_Data)
        {
            // Must run first: it creates crystalReportViewer1 and wires the Load and FormClosed
            // handlers that the rest of the class relies on.
            InitializeComponent();

            m_SoftwareSettingDA = new DA.SoftwareSettingDA();
            m_InvoicePrintSettingDA = new DA.InvoicePrintSettingDA();

            rpt = new ReportsForm.PaziraeeUnitNerkh_CrystalReport();
            
            // The three sections are looked up by their internal names in the report definition.
            // Section2 holds the title, the subtitle, the title box and the column headers.
            // Section3 holds the per-row fields. Section4 holds the end comments and the Emza
            // fields.
            CrystalDecisions.CrystalReports.Engine.Section SecHeader = rpt.ReportDefinition.Sections["Section2"];
            CrystalDecisions.CrystalReports.Engine.Section SecDetail = rpt.ReportDefinition.Sections["Section3"];
            CrystalDecisions.CrystalReports.Engine.Section SecEnd = rpt.ReportDefinition.Sections["Section4"];

            // Each unit of ReportRow_Height adds 55 to the detail section height, minus a fixed
            // 20. For example, a value of 5 gives 5*55-20 = 255. Every placed field later copies
            // this height.
            SecDetail.Height = (AdvancedPrint_Data.ReportRow_Height * 55) - 20;

            // Declared once and reused for each report object that the constructor restyles.
            CrystalDecisions.CrystalReports.Engine.LineObject _LineObj;
            CrystalDecisions.CrystalReports.Engine.TextObject _TextObj;
            CrystalDecisions.CrystalReports.Engine.BoxObject _BoxObj;

            // Used only so that its PrinterSettings can list the paper sizes of the printer named
            // below. It is never printed.
            System.Drawing.Printing.PrintDocument pdoc = new System.Drawing.Printing.PrintDocument();

            // The same printer name goes to the PrintDocument, whose paper list the loop below
            // scans, and to the report, so the matched paper kind belongs to the printer the
            // report will use.
            pdoc.PrinterSettings.PrinterName = AdvancedPrint_Data.MyPrinter;
            rpt.PrintOptions.PrinterName = AdvancedPrint_Data.MyPrinter;

            CrystalDecisions.Shared.PageMargins margins = new CrystalDecisions.Shared.PageMargins();
            // Top, bottom and the variable part of the right margin are each the setting times 55.
            // The left margin, and a base of 275 on the right, are fixed. For example, RigthMargin
            // 2 gives a right margin of 275 + 110 = 385.
            margins.topMargin = AdvancedPrint_Data.UpMargin * 55;
            margins.rightMargin = 275 + (AdvancedPrint_Data.RigthMargin * 55);
            margins.leftMargin = 275;
            margins.bottomMargin = AdvancedPrint_Data.BottomMargin * 55;
            rpt.PrintOptions.ApplyPageMargins(margins);

            int K;
            // Scans the printer's paper sizes in order, looking for a paper whose name equals
            // PaperName.
            for (K = 0; K < pdoc.PrinterSettings.PaperSizes.Count; K++)
            {
                int tmp = 0; ;
                if (pdoc.PrinterSettings.PaperSizes[K].PaperName == AdvancedPrint_Data.PaperName)
                {
                    // The matched paper's raw kind (RawKind) is cast straight to the Crystal paper
                    // size. The first paper whose name matches PaperName exactly wins. If none
                    // matches, the report keeps the paper size stored in its own definition.
                    tmp = Convert.ToInt32(pdoc.PrinterSettings.PaperSizes[K].RawKind);
                    rpt.PrintOptions.PaperSize = (CrystalDecisions.Shared.PaperSize)tmp;
                    break;
                }
            }

            // The paper source is set to FormSource whether or not a paper matched.
            rpt.PrintOptions.PaperSource = CrystalDecisions.Shared.PaperSource.FormSource;
            if (AdvancedPrint_Data.IsLandScape)
            {
                rpt.PrintOptions.PaperOrientation = CrystalDecisions.Shared.PaperOrientation.Landscape;
            }
            else
                rpt.PrintOptions.PaperOrientation = CrystalDecisions.Shared.PaperOrientation.Portrait;

            // Read only after margins, paper size and orientation have been applied, so that the
            // width it reports is taken with those settings in place. j first serves to centre the
            // title and subtitle. It then becomes a cursor that moves from right to left as
            // columns are placed.
            int j = rpt.PrintOptions.PageContentWidth;
            
            CrystalDecisions.CrystalReports.Engine.FieldObject _FieldObj = SecHeader.ReportObjects["PaziraeeUnitNerkhTitle"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            // Centres the title by integer arithmetic and clamps the result at 0. For example,
            // with j = 10000 and width 4000, Left is 3000. With width 12000 the result would be
            // -1000, so Left becomes 0.
            if (((j - _FieldObj.Width) / 2) >= 0)
            {
                _FieldObj.Left = ((j - _FieldObj.Width) / 2);
            }
            else
                _FieldObj.Left = 0;

            // Centres the text inside the field as well, so the field's own box and its text both
            // sit in the middle.
            _FieldObj.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;

            // Reads four separate settings by name: a font name, a style string, a size and an
            // ARGB colour stored as an integer.
            string TitleFontName = m_InvoicePrintSettingDA.GetStringLowByName("PaziraeeUnitNerkhTitleFontName");
            string TitleFontStyle = m_InvoicePrintSettingDA.GetStringLowByName("PaziraeeUnitNerkhTitleFontStyle");
            float TitleFontSize = m_InvoicePrintSettingDA.GetFloatByName("PaziraeeUnitNerkhTitleFontSize");
            int TitleFontColor = m_InvoicePrintSettingDA.GetIdByName("PaziraeeUnitNerkhTitleFontColor");

            // Only the font name is tested. When it is blank, all four title settings are replaced
            // with Tahoma, Bold, 10 and black, and each one is written back, so later runs read
            // stored values. A non-blank name with an empty style or a zero size is used as it is.
            if (TitleFontName.Trim() == "")
            {
                TitleFontName = "Tahoma";
                m_InvoicePrintSettingDA.UpdateStringLow("PaziraeeUnitNerkhTitleFontName", "Tahoma");
                TitleFontStyle = "Bold";
                m_InvoicePrintSettingDA.UpdateStringLow("PaziraeeUnitNerkhTitleFontStyle", "Bold");
                TitleFontSize = 10;
                m_InvoicePrintSettingDA.UpdateFloat("PaziraeeUnitNerkhTitleFontSize", 10);
                // Color.Black.ToArgb() keeps the alpha byte, so FromArgb below turns it back into
                // an opaque black.
                TitleFontColor = System.Drawing.Color.Black.ToArgb();
                m_InvoicePrintSettingDA.UpdateId("PaziraeeUnitNerkhTitleFontColor", System.Drawing.Color.Black.ToArgb());
            }

            // Parses the style string by case-insensitive substring tests, in a fixed order.
            // "bold" sets Bold. "regular" then resets the style to Regular, cancelling a bold
            // found earlier. Italic, strikeout and underline are OR-ed on after that. For example,
            // "Bold, Italic" gives Bold|Italic, and "Regular Bold" gives Regular. The later blocks
            // for other fields follow the same rules.
            System.Drawing.FontStyle fs = System.Drawing.FontStyle.Regular;

            if (TitleFontStyle.ToLower().IndexOf("bold") >= 0)
            {
                fs = System.Drawing.FontStyle.Bold;
            }
            if (TitleFontStyle.ToLower().IndexOf("regular") >= 0)
            {
                fs = System.Drawing.FontStyle.Regular;
            }
            if (TitleFontStyle.ToLower().IndexOf("italic") >= 0)
            {
                fs |= System.Drawing.FontStyle.Italic;
            }
            if (TitleFontStyle.ToLower().IndexOf("strikeout") >= 0)
            {
                fs |= System.Drawing.FontStyle.Strikeout;
            }
            if (TitleFontStyle.ToLower().IndexOf("underline") >= 0)
            {
                fs |= System.Drawing.FontStyle.Underline;
            }

            // The font is built from the stored name, size and parsed style, then given to the
            // Crystal field. Colour is set separately from the stored ARGB integer.
            System.Drawing.Font _Font = new System.Drawing.Font(TitleFontName, TitleFontSize, fs);

            _FieldObj.ApplyFont(_Font);
            _FieldObj.Color = System.Drawing.Color.FromArgb(TitleFontColor);
            
            // The subtitle is centred against the same j as the title, because j has not moved
            // yet. It then goes through the same read, default and parse steps under its own
            // setting names.
            _FieldObj = SecHeader.ReportObjects["PaziraeeUnitNerkhSubTitle"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            if (((j - _FieldObj.Width) / 2) >= 0)
            {
                _FieldObj.Left = ((j - _FieldObj.Width) / 2);
            }
            else
                _FieldObj.Left = 0;

            _FieldObj.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;

            string SubTitleFontName = m_InvoicePrintSettingDA.GetStringLowByName("PaziraeeUnitNerkhSubTitleFontName");
            string SubTitleFontStyle = m_InvoicePrintSettingDA.GetStringLowByName("PaziraeeUnitNerkhSubTitleFontStyle");
            float SubTitleFontSize = m_InvoicePrintSettingDA.GetFloatByName("PaziraeeUnitNerkhSubTitleFontSize");
            int SubTitleFontColor = m_InvoicePrintSettingDA.GetIdByName("PaziraeeUnitNerkhSubTitleFontColor");

            // The same blank-name rule as the title applies: an empty subtitle font name resets
            // and saves all four subtitle settings.
            if (SubTitleFontName.Trim() == "")
            {
                SubTitleFontName = "Tahoma";
                m_InvoicePrintSettingDA.UpdateStringLow("PaziraeeUnitNerkhSubTitleFontName", "Tahoma");
                SubTitleFontStyle = "Bold";
                m_InvoicePrintSettingDA.UpdateStringLow("PaziraeeUnitNerkhSubTitleFontStyle", "Bold");
                SubTitleFontSize = 10;
                m_InvoicePrintSettingDA.UpdateFloat("PaziraeeUnitNerkhSubTitleFontSize", 10);
                SubTitleFontColor = System.Drawing.Color.Black.ToArgb();
                m_InvoicePrintSettingDA.UpdateId("PaziraeeUnitNerkhSubTitleFontColor", System.Drawing.Color.Black.ToArgb());
            }

            // fs has to be reset before each parse, because the italic, strikeout and underline
            // tests OR onto the value already held.
            fs = System.Drawing.FontStyle.Regular;

            if (SubTitleFontStyle.ToLower().IndexOf("bold") >= 0)
            {
                fs = System.Drawing.FontStyle.Bold;
            }
            if (SubTitleFontStyle.ToLower().IndexOf("regular") >= 0)
            {
                fs = System.Drawing.FontStyle.Regular;
            }
            if (SubTitleFontStyle.ToLower().IndexOf("italic") >= 0)
            {
                fs |= System.Drawing.FontStyle.Italic;
            }
            if (SubTitleFontStyle.ToLower().IndexOf("strikeout") >= 0)
            {
                fs |= System.Drawing.FontStyle.Strikeout;
            }
            if (SubTitleFontStyle.ToLower().IndexOf("underline") >= 0)
            {
                fs |= System.Drawing.FontStyle.Underline;
            }

            _Font = new System.Drawing.Font(SubTitleFontName, SubTitleFontSize, fs);

            _FieldObj.ApplyFont(_Font);
            _FieldObj.Color = System.Drawing.Color.FromArgb(SubTitleFontColor);

            #region Comment 1,2 Style

            // The end-comment fields keep their position from the report definition. Only the
            // font, style, size and colour come from the settings, with the same default-and-save
            // rule when the font name is blank.
            _FieldObj = SecEnd.ReportObjects["PaziraeeUnitNerkhEndComment1"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            string EndComment1FontName = m_InvoicePrintSettingDA.GetStringLowByName("PaziraeeUnitNerkhEndComment1FontName");
            string EndComment1FontStyle = m_InvoicePrintSettingDA.GetStringLowByName("PaziraeeUnitNerkhEndComment1FontStyle");
            float EndComment1FontSize = m_InvoicePrintSettingDA.GetFloatByName("PaziraeeUnitNerkhEndComment1FontSize");
            int EndComment1FontColor = m_InvoicePrintSettingDA.GetIdByName("PaziraeeUnitNerkhEndComment1FontColor");

            if (EndComment1FontName.Trim() == "")
            {
                EndComment1FontName = "Tahoma";
                m_InvoicePrintSettingDA.UpdateStringLow("PaziraeeUnitNerkhEndComment1FontName", "Tahoma");
                EndComment1FontStyle = "Bold";
                m_InvoicePrintSettingDA.UpdateStringLow("PaziraeeUnitNerkhEndComment1FontStyle", "Bold");
                EndComment1FontSize = 10;
                m_InvoicePrintSettingDA.UpdateFloat("PaziraeeUnitNerkhEndComment1FontSize", 10);
                EndComment1FontColor = System.Drawing.Color.Black.ToArgb();
                m_InvoicePrintSettingDA.UpdateId("PaziraeeUnitNerkhEndComment1FontColor", System.Drawing.Color.Black.ToArgb());
            }

            fs = System.Drawing.FontStyle.Regular;

            if (EndComment1FontStyle.ToLower().IndexOf("bold") >= 0)
            {
                fs = System.Drawing.FontStyle.Bold;
            }
            if (EndComment1FontStyle.ToLower().IndexOf("regular") >= 0)
            {
                fs = System.Drawing.FontStyle.Regular;
            }
            if (EndComment1FontStyle.ToLower().IndexOf("italic") >= 0)
            {
                fs |= System.Drawing.FontStyle.Italic;
            }
            if (EndComment1FontStyle.ToLower().IndexOf("strikeout") >= 0)
            {
                fs |= System.Drawing.FontStyle.Strikeout;
            }
            if (EndComment1FontStyle.ToLower().IndexOf("underline") >= 0)
            {
                fs |= System.Drawing.FontStyle.Underline;
            }
            
            _Font = new System.Drawing.Font(EndComment1FontName, EndComment1FontSize, fs);

            _FieldObj.ApplyFont(_Font);
            _FieldObj.Color = System.Drawing.Color.FromArgb(EndComment1FontColor);

            // The second end comment repeats the first one's steps under its own setting names.
            _FieldObj = SecEnd.ReportObjects["PaziraeeUnitNerkhEndComment2"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            string EndComment2FontName = m_InvoicePrintSettingDA.GetStringLowByName("PaziraeeUnitNerkhEndComment2FontName");
            string EndComment2FontStyle = m_InvoicePrintSettingDA.GetStringLowByName("PaziraeeUnitNerkhEndComment2FontStyle");
            float EndComment2FontSize = m_InvoicePrintSettingDA.GetFloatByName("PaziraeeUnitNerkhEndComment2FontSize");
            int EndComment2FontColor = m_InvoicePrintSettingDA.GetIdByName("PaziraeeUnitNerkhEndComment2FontColor");

            if (EndComment2FontName.Trim() == "")
            {
                EndComment2FontName = "Tahoma";
                m_InvoicePrintSettingDA.UpdateStringLow("PaziraeeUnitNerkhEndComment2FontName", "Tahoma");
                EndComment2FontStyle = "Bold";
                m_InvoicePrintSettingDA.UpdateStringLow("PaziraeeUnitNerkhEndComment2FontStyle", "Bold");
                EndComment2FontSize = 10;
                m_InvoicePrintSettingDA.UpdateFloat("PaziraeeUnitNerkhEndComment2FontSize", 10);
                EndComment2FontColor = System.Drawing.Color.Black.ToArgb();
                m_InvoicePrintSettingDA.UpdateId("PaziraeeUnitNerkhEndComment2FontColor", System.Drawing.Color.Black.ToArgb());
            }

            fs = System.Drawing.FontStyle.Regular;

            if (EndComment2FontStyle.ToLower().IndexOf("bold") >= 0)
            {
                fs = System.Drawing.FontStyle.Bold;
            }
            if (EndComment2FontStyle.ToLower().IndexOf("regular") >= 0)
            {
                fs = System.Drawing.FontStyle.Regular;
            }
            if (EndComment2FontStyle.ToLower().IndexOf("italic") >= 0)
            {
                fs |= System.Drawing.FontStyle.Italic;
            }
            if (EndComment2FontStyle.ToLower().IndexOf("strikeout") >= 0)
            {
                fs |= System.Drawing.FontStyle.Strikeout;
            }
            if (EndComment2FontStyle.ToLower().IndexOf("underline") >= 0)
            {
                fs |= System.Drawing.FontStyle.Underline;
            }
            
            _Font = new System.Drawing.Font(EndComment2FontName, EndComment2FontSize, fs);

            _FieldObj.ApplyFont(_Font);
            _FieldObj.Color = System.Drawing.Color.FromArgb(EndComment2FontColor);

            #endregion

            #region Emza 1,2 Style

            // The four Emza fields in the end section are styled one after another. Each uses its
            // own setting names, the same defaults of Tahoma, Bold, 10 and black, and the same
            // style parsing. None of them is moved.
            _FieldObj = SecEnd.ReportObjects["PaziraeeUnitNerkhEmzaText1"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            string EmzaText1FontName = m_InvoicePrintSettingDA.GetStringLowByName("PaziraeeUnitNerkhEmzaText1FontName");
            string EmzaText1FontStyle = m_InvoicePrintSettingDA.GetStringLowByName("PaziraeeUnitNerkhEmzaText1FontStyle");
            float EmzaText1FontSize = m_InvoicePrintSettingDA.GetFloatByName("PaziraeeUnitNerkhEmzaText1FontSize");
            int EmzaText1FontColor = m_InvoicePrintSettingDA.GetIdByName("PaziraeeUnitNerkhEmzaText1FontColor");

            if (EmzaText1FontName.Trim() == "")
            {
                EmzaText1FontName = "Tahoma";
                m_InvoicePrintSettingDA.UpdateStringLow("PaziraeeUnitNerkhEmzaText1FontName", "Tahoma");
                EmzaText1FontStyle = "Bold";
                m_InvoicePrintSettingDA.UpdateStringLow("PaziraeeUnitNerkhEmzaText1FontStyle", "Bold");
                EmzaText1FontSize = 10;
                m_InvoicePrintSettingDA.UpdateFloat("PaziraeeUnitNerkhEmzaText1FontSize", 10);
                EmzaText1FontColor = System.Drawing.Color.Black.ToArgb();
                m_InvoicePrintSettingDA.UpdateId("PaziraeeUnitNerkhEmzaText1FontColor", System.Drawing.Color.Black.ToArgb());
            }

            fs = System.Drawing.FontStyle.Regular;

            if (EmzaText1FontStyle.ToLower().IndexOf("bold") >= 0)
            {
                fs = System.Drawing.FontStyle.Bold;
            }
            if (EmzaText1FontStyle.ToLower().IndexOf("regular") >= 0)
            {
                fs = System.Drawing.FontStyle.Regular;
            }
            if (EmzaText1FontStyle.ToLower().IndexOf("italic") >= 0)
            {
                fs |= System.Drawing.FontStyle.Italic;
            }
            if (EmzaText1FontStyle.ToLower().IndexOf("strikeout") >= 0)
            {
                fs |= System.Drawing.FontStyle.Strikeout;
            }
            if (EmzaText1FontStyle.ToLower().IndexOf("underline") >= 0)
            {
                fs |= System.Drawing.FontStyle.Underline;
            }
            
            _Font = new System.Drawing.Font(EmzaText1FontName, EmzaText1FontSize, fs);

            _FieldObj.ApplyFont(_Font);
            _FieldObj.Color = System.Drawing.Color.FromArgb(EmzaText1FontColor);


            // The value field that goes with the first Emza text, with its own font settings.
            _FieldObj = SecEnd.ReportObjects["PaziraeeUnitNerkhEmzaValue1"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            string EmzaValue1FontName = m_InvoicePrintSettingDA.GetStringLowByName("PaziraeeUnitNerkhEmzaValue1FontName");
            string EmzaValue1FontStyle = m_InvoicePrintSettingDA.GetStringLowByName("PaziraeeUnitNerkhEmzaValue1FontStyle");
            float EmzaValue1FontSize = m_InvoicePrintSettingDA.GetFloatByName("PaziraeeUnitNerkhEmzaValue1FontSize");
            int EmzaValue1FontColor = m_InvoicePrintSettingDA.GetIdByName("PaziraeeUnitNerkhEmzaValue1FontColor");

            if (EmzaValue1FontName.Trim() == "")
            {
                EmzaValue1FontName = "Tahoma";
                m_InvoicePrintSettingDA.UpdateStringLow("PaziraeeUnitNerkhEmzaValue1FontName", "Tahoma");
                EmzaValue1FontStyle = "Bold";
                m_InvoicePrintSettingDA.UpdateStringLow("PaziraeeUnitNerkhEmzaValue1FontStyle", "Bold");
                EmzaValue1FontSize = 10;
                m_InvoicePrintSettingDA.UpdateFloat("PaziraeeUnitNerkhEmzaValue1FontSize", 10);
                EmzaValue1FontColor = System.Drawing.Color.Black.ToArgb();
                m_InvoicePrintSettingDA.UpdateId("PaziraeeUnitNerkhEmzaValue1FontColor", System.Drawing.Color.Black.ToArgb());
            }

            fs = System.Drawing.FontStyle.Regular;

            if (EmzaValue1FontStyle.ToLower().IndexOf("bold") >= 0)
            {
                fs = System.Drawing.FontStyle.Bold;
            }
            if (EmzaValue1FontStyle.ToLower().IndexOf("regular") >= 0)
            {
                fs = System.Drawing.FontStyle.Regular;
            }
            if (EmzaValue1FontStyle.ToLower().IndexOf("italic") >= 0)
            {
                fs |= System.Drawing.FontStyle.Italic;
            }
            if (EmzaValue1FontStyle.ToLower().IndexOf("strikeout") >= 0)
            {
                fs |= System.Drawing.FontStyle.Strikeout;
            }
            if (EmzaValue1FontStyle.ToLower().IndexOf("underline") >= 0)
            {
                fs |= System.Drawing.FontStyle.Underline;
            }

            _Font = new System.Drawing.Font(EmzaValue1FontName, EmzaValue1FontSize, fs);

            _FieldObj.ApplyFont(_Font);
            _FieldObj.Color = System.Drawing.Color.FromArgb(EmzaValue1FontColor);


            // The second Emza text field, styled the same way as the first.
            _FieldObj = SecEnd.ReportObjects["PaziraeeUnitNerkhEmzaText2"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            string EmzaText2FontName = m_InvoicePrintSettingDA.GetStringLowByName("PaziraeeUnitNerkhEmzaText2FontName");
            string EmzaText2FontStyle = m_InvoicePrintSettingDA.GetStringLowByName("PaziraeeUnitNerkhEmzaText2FontStyle");
            float EmzaText2FontSize = m_InvoicePrintSettingDA.GetFloatByName("PaziraeeUnitNerkhEmzaText2FontSize");
            int EmzaText2FontColor = m_InvoicePrintSettingDA.GetIdByName("PaziraeeUnitNerkhEmzaText2FontColor");

            if (EmzaText2FontName.Trim() == "")
            {
                EmzaText2FontName = "Tahoma";
                m_InvoicePrintSettingDA.UpdateStringLow("PaziraeeUnitNerkhEmzaText2FontName", "Tahoma");
                EmzaText2FontStyle = "Bold";
                m_InvoicePrintSettingDA.UpdateStringLow("PaziraeeUnitNerkhEmzaText2FontStyle", "Bold");
                EmzaText2FontSize = 10;
                m_InvoicePrintSettingDA.UpdateFloat("PaziraeeUnitNerkhEmzaText2FontSize", 10);
                EmzaText2FontColor = System.Drawing.Color.Black.ToArgb();
                m_InvoicePrintSettingDA.UpdateId("PaziraeeUnitNerkhEmzaText2FontColor", System.Drawing.Color.Black.ToArgb());
            }

            fs = System.Drawing.FontStyle.Regular;

            if (EmzaText2FontStyle.ToLower().IndexOf("bold") >= 0)
            {
                fs = System.Drawing.FontStyle.Bold;
            }
            if (EmzaText2FontStyle.ToLower().IndexOf("regular") >= 0)
            {
                fs = System.Drawing.FontStyle.Regular;
            }
            if (EmzaText2FontStyle.ToLower().IndexOf("italic") >= 0)
            {
                fs |= System.Drawing.FontStyle.Italic;
            }
            if (EmzaText2FontStyle.ToLower().IndexOf("strikeout") >= 0)
            {
                fs |= System.Drawing.FontStyle.Strikeout;
            }
            if (EmzaText2FontStyle.ToLower().IndexOf("underline") >= 0)
            {
                fs |= System.Drawing.FontStyle.Underline;
            }

            _Font = new System.Drawing.Font(EmzaText2FontName, EmzaText2FontSize, fs);

            _FieldObj.ApplyFont(_Font);
            _FieldObj.Color = System.Drawing.Color.FromArgb(EmzaText2FontColor);


            // The value field that goes with the second Emza text. It is the last of the
            // end-section fonts.
            _FieldObj = SecEnd.ReportObjects["PaziraeeUnitNerkhEmzaValue2"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            string EmzaValue2FontName = m_InvoicePrintSettingDA.GetStringLowByName("PaziraeeUnitNerkhEmzaValue2FontName");
            string EmzaValue2FontStyle = m_InvoicePrintSettingDA.GetStringLowByName("PaziraeeUnitNerkhEmzaValue2FontStyle");
            float EmzaValue2FontSize = m_InvoicePrintSettingDA.GetFloatByName("PaziraeeUnitNerkhEmzaValue2FontSize");
            int EmzaValue2FontColor = m_InvoicePrintSettingDA.GetIdByName("PaziraeeUnitNerkhEmzaValue2FontColor");

            if (EmzaValue2FontName.Trim() == "")
            {
                EmzaValue2FontName = "Tahoma";
                m_InvoicePrintSettingDA.UpdateStringLow("PaziraeeUnitNerkhEmzaValue2FontName", "Tahoma");
                EmzaValue2FontStyle = "Bold";
                m_InvoicePrintSettingDA.UpdateStringLow("PaziraeeUnitNerkhEmzaValue2FontStyle", "Bold");
                EmzaValue2FontSize = 10;
                m_InvoicePrintSettingDA.UpdateFloat("PaziraeeUnitNerkhEmzaValue2FontSize", 10);
                EmzaValue2FontColor = System.Drawing.Color.Black.ToArgb();
                m_InvoicePrintSettingDA.UpdateId("PaziraeeUnitNerkhEmzaValue2FontColor", System.Drawing.Color.Black.ToArgb());
            }

            fs = System.Drawing.FontStyle.Regular;

            if (EmzaValue2FontStyle.ToLower().IndexOf("bold") >= 0)
            {
                fs = System.Drawing.FontStyle.Bold;
            }
            if (EmzaValue2FontStyle.ToLower().IndexOf("regular") >= 0)
            {
                fs = System.Drawing.FontStyle.Regular;
            }
            if (EmzaValue2FontStyle.ToLower().IndexOf("italic") >= 0)
            {
                fs |= System.Drawing.FontStyle.Italic;
            }
            if (EmzaValue2FontStyle.ToLower().IndexOf("strikeout") >= 0)
            {
                fs |= System.Drawing.FontStyle.Strikeout;
            }
            if (EmzaValue2FontStyle.ToLower().IndexOf("underline") >= 0)
            {
                fs |= System.Drawing.FontStyle.Underline;
            }

            _Font = new System.Drawing.Font(EmzaValue2FontName, EmzaValue2FontSize, fs);

            _FieldObj.ApplyFont(_Font);
            _FieldObj.Color = System.Drawing.Color.FromArgb(EmzaValue2FontColor);

            #endregion


            // The header box is stretched across the full content width from 0 to j. It extends to
            // the bottom of the header section, with a line thickness of 30. Column header texts
            // are later centred vertically on this box.
            CrystalDecisions.CrystalReports.Engine.BoxObject _TitleBoxObj = SecHeader.ReportObjects["TitleBox"] as CrystalDecisions.CrystalReports.Engine.BoxObject;

            _TitleBoxObj.Left = 0;
            _TitleBoxObj.Right = j;
            _TitleBoxObj.EnableExtendToBottomOfSection = true;
            _TitleBoxObj.LineThickness = 30;
            
            //////  فونت تیتر چاپ
            fs = System.Drawing.FontStyle.Regular;
            // The column header font comes only from AdvancedPrintDATA, with no stored fallback,
            // and is parsed by the same substring rules. One Font instance is applied to every
            // visible column header.
            if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("bold") >= 0)
            {
                fs = System.Drawing.FontStyle.Bold;
            }
            if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("regular") >= 0)
            {
                fs = System.Drawing.FontStyle.Regular;
            }
            if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("italic") >= 0)
            {
                fs |= System.Drawing.FontStyle.Italic;
            }
            if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("strikeout") >= 0)
            {
                fs |= System.Drawing.FontStyle.Strikeout;
            }
            if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("underline") >= 0)
            {
                fs |= System.Drawing.FontStyle.Underline;
            }
            System.Drawing.Font TitrFont = new System.Drawing.Font(AdvancedPrint_Data.TitrFontName, AdvancedPrint_Data.TitrFontSize, fs);

            // The detail box spans the full content width, with both Top and Bottom set to 0.
            _BoxObj = SecDetail.ReportObjects["BoxDetail"] as CrystalDecisions.CrystalReports.Engine.BoxObject;
            _BoxObj.Left = 0;
            _BoxObj.Right = j;
            _BoxObj.Top = 0;
            _BoxObj.Bottom = 0;
            _BoxObj.LineThickness = 30;


            _LineObj = SecDetail.ReportObjects["LineHorDetail"] as CrystalDecisions.CrystalReports.Engine.LineObject;
            // When horizontal lines are on, the line spans the content width and extends to the
            // bottom of the detail section on each row. Otherwise it is suppressed.
            if (AdvancedPrint_Data.HorizentalLine == true)//---- اگر چاپ خط افقی درست باشه
            {
                _LineObj.Left = 0;
                _LineObj.Right = rpt.PrintOptions.PageContentWidth;
                _LineObj.EnableExtendToBottomOfSection = true;
            }
            else
                _LineObj.ObjectFormat.EnableSuppress = true;


            // X is declared outside the loop on purpose: after a break it holds the index of the
            // first column that did not fit, and the cleanup loop further down starts from it.
            // TedadeAmodMoshakhas keeps the index of the last column placed, and stays 0 if none
            // is placed.
            int X = 0;
            int TedadeAmodMoshakhas = X;
            // Columns are handled in Cust_Print order and placed from the right edge towards the
            // left, so the first visible entry becomes the rightmost column.
            for (X = 0; X < AdvancedPrint_Data.Cust_Print.Count; X++)
            {
                // Each column is a field named FieldName in the detail section, with its header
                // text object named FieldName plus "1". The "as" casts yield null when the found
                // object is not of the expected type.
                _FieldObj = SecDetail.ReportObjects[AdvancedPrint_Data.Cust_Print[X].FieldName] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                _TextObj = SecDetail.ReportObjects[AdvancedPrint_Data.Cust_Print[X].FieldName + "1"] as CrystalDecisions.CrystalReports.Engine.TextObject;

                // Only entries with Namayesh set to true, and a matching field object, are placed.
                // Hidden entries with a matching field are suppressed in the else branch.
                if (AdvancedPrint_Data.Cust_Print[X].Namayesh == true)// اگر نمایش درست باشه
                {
                    if (_FieldObj != null)
                    {
                        fs = System.Drawing.FontStyle.Regular;
                        if (AdvancedPrint_Data.Cust_Print[X].GhalamStyle.ToLower().IndexOf("bold") >= 0)
                        {
                            fs = System.Drawing.FontStyle.Bold;
                        }
                        if (AdvancedPrint_Data.Cust_Print[X].GhalamStyle.ToLower().IndexOf("regular") >= 0)
                        {
                            fs = System.Drawing.FontStyle.Regular;
                        }
                        if (AdvancedPrint_Data.Cust_Print[X].GhalamStyle.ToLower().IndexOf("italic") >= 0)
                        {
                            fs |= System.Drawing.FontStyle.Italic;
                        }
                        if (AdvancedPrint_Data.Cust_Print[X].GhalamStyle.ToLower().IndexOf("strikeout") >= 0)
                        {
                            fs |= System.Drawing.FontStyle.Strikeout;
                        }
                        if (AdvancedPrint_Data.Cust_Print[X].GhalamStyle.ToLower().IndexOf("underline") >= 0)
                        {
                            fs |= System.Drawing.FontStyle.Underline;
                        }
                        System.Drawing.Font MyFont = new System.Drawing.Font(AdvancedPrint_Data.Cust_Print[X].GhalamName, AdvancedPrint_Data.Cust_Print[X].GhalamSize, fs);

                        _FieldObj.ApplyFont(MyFont);

                        // JahateNamayesh 1, 2 and 3 map to left, centre and right alignment. Any
                        // other value leaves the alignment stored in the report.
                        switch (AdvancedPrint_Data.Cust_Print[X].JahateNamayesh)
                        {
                            case 1:
                                _FieldObj.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.LeftAlign;
                                break;
                            case 2:
                                _FieldObj.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;
                                break;
                            case 3:
                                _FieldObj.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.RightAlign;
                                break;
                            default:
                                break;
                        }

                        // Every placed field is as tall as the detail section set earlier, and
                        // Pahna times 55 wide. For example, Pahna 20 gives a width of 1100.
                        _FieldObj.Height = SecDetail.Height;
                        _FieldObj.Width = AdvancedPrint_Data.Cust_Print[X].Pahna * 55;

                        // Moves the cursor left by the field width plus a gap of 40. For example,
                        // with j = 10000, a Pahna 20 column leaves j = 10000 - 1100 - 40 = 8860. A
                        // following Pahna 30 column then leaves 8860 - 1650 - 40 = 7170.
                        j = j - _FieldObj.Width - 40;

                        // A column is placed only if its left edge stays at 0 or more. The first
                        // column that does not fit is suppressed together with its header, and the
                        // loop stops. Every later entry is then handled by the cleanup loop.
                        if (j >= 0)
                        {
                            _FieldObj.Left = j;
                            _FieldObj.Top = 0;
                            // The header text gets the shared header font and colour, the same
                            // left edge and width as its field, and a height of
                            // ReportColTitleHeight times 55.
                            _TextObj.ApplyFont(TitrFont);
                            _TextObj.Color = System.Drawing.Color.FromArgb(AdvancedPrint_Data.TitrColorCode);
                            _TextObj.Left = j;
                            _TextObj.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;
                            _TextObj.Text = AdvancedPrint_Data.Cust_Print[X].OnvaneTitr;
                            _TextObj.Width = _FieldObj.Width;
                            _TextObj.Height = AdvancedPrint_Data.ReportColTitleHeight * 55;
                            // Places the header text's top at the vertical midpoint of the title
                            // box, computed from the box's Top and Bottom as they stand at this
                            // point.
                            _TextObj.Top = _TitleBoxObj.Top + ((_TitleBoxObj.Bottom - _TitleBoxObj.Top) / 2);

                            // Updated only for placed columns, so after the loop it names the
                            // leftmost column actually shown.
                            TedadeAmodMoshakhas = X;
                        }
                        else
                        {
                            _FieldObj.ObjectFormat.EnableSuppress = true;
                            _TextObj.ObjectFormat.EnableSuppress = true;
                            break;
                        }

                        // The vertical separators are drawn as the left border of each placed
                        // field, so each column draws the line on its own left side.
                        if (AdvancedPrint_Data.VerticalLine == true)
                        {
                            _FieldObj.Border.LeftLineStyle = CrystalDecisions.Shared.LineStyle.SingleLine;
                        }
                    }

                }
                else if (_FieldObj != null)
                {
                    _FieldObj.ObjectFormat.EnableSuppress = true;
                    _TextObj.ObjectFormat.EnableSuppress = true;
                }
            }

            // Clears the left border on the leftmost placed column and its header, so no separator
            // is drawn on the left side of the last column even when VerticalLine is set. With no
            // column placed, the entry at index 0 is the one used.
            _FieldObj = SecDetail.ReportObjects[AdvancedPrint_Data.Cust_Print[TedadeAmodMoshakhas].FieldName] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            _TextObj = SecDetail.ReportObjects[AdvancedPrint_Data.Cust_Print[TedadeAmodMoshakhas].FieldName + "1"] as CrystalDecisions.CrystalReports.Engine.TextObject;

            _FieldObj.Border.LeftLineStyle = CrystalDecisions.Shared.LineStyle.NoLine;
            _TextObj.Border.LeftLineStyle = CrystalDecisions.Shared.LineStyle.NoLine;

            int i;
            // Suppresses every entry from X to the end. After a normal finish X equals Count, so
            // nothing runs. After a break, this hides the column that did not fit (again) and all
            // entries after it, whatever their Namayesh value.
            for (i = X; i < AdvancedPrint_Data.Cust_Print.Count; i++)
            {
                _FieldObj = SecDetail.ReportObjects[AdvancedPrint_Data.Cust_Print[i].FieldName] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                _TextObj = SecDetail.ReportObjects[AdvancedPrint_Data.Cust_Print[i].FieldName + "1"] as CrystalDecisions.CrystalReports.Engine.TextObject;
                if (_FieldObj != null)
                {
                    _FieldObj.ObjectFormat.EnableSuppress = true;
                    _TextObj.ObjectFormat.EnableSuppress = true;
                }
            }

            // The data set is attached only after all layout changes, and the parameter values
            // below are set after it.
            rpt.SetDataSource(ds);

            string ReportHeader = m_InvoicePrintSettingDA.GetStringLowByName("PaziraeeUnitNerkhTitle");
            string ReportSubTitle = m_InvoicePrintSettingDA.GetStringLowByName("PaziraeeUnitNerkhSubTitle");
            // The two end comments are read with GetStringBigByName. The title, subtitle and Emza
            // texts are read with GetStringLowByName.
            string ReportEndComment1 = m_InvoicePrintSettingDA.GetStringBigByName("PaziraeeUnitNerkhEndComment1");
            string ReportEndComment2 = m_InvoicePrintSettingDA.GetStringBigByName("PaziraeeUnitNerkhEndComment2");
            string EmzaText1 = m_InvoicePrintSettingDA.GetStringLowByName("PaziraeeUnitNerkhEmzaText1");
            string EmzaValue1 = m_InvoicePrintSettingDA.GetStringLowByName("PaziraeeUnitNerkhEmzaValue1");
            string EmzaText2 = m_InvoicePrintSettingDA.GetStringLowByName("PaziraeeUnitNerkhEmzaText2");
            string EmzaValue2 = m_InvoicePrintSettingDA.GetStringLowByName("PaziraeeUnitNerkhEmzaValue2");

            // Each name must match a parameter defined in the report. The values fill the header,
            // Emza and end-comment fields styled above.
            rpt.SetParameterValue("PaziraeeUnitNerkhTitle", ReportHeader);
            rpt.SetParameterValue("PaziraeeUnitNerkhSubTitle", ReportSubTitle);
            rpt.SetParameterValue("PaziraeeUnitNerkhEmzaText1", EmzaText1);
            rpt.SetParameterValue("PaziraeeUnitNerkhEmzaValue1", EmzaValue1);
            rpt.SetParameterValue("PaziraeeUnitNerkhEmzaText2", EmzaText2);
            rpt.SetParameterValue("PaziraeeUnitNerkhEmzaValue2", EmzaValue2);
            rpt.SetParameterValue("PaziraeeUnitNerkhEndComment1", ReportEndComment1);
            rpt.SetParameterValue("PaziraeeUnitNerkhEndComment2", ReportEndComment2);

            // Assigning ReportSource comes last, so the viewer renders the fully configured
            // report, and it is shown at 100 percent zoom.
            crystalReportViewer1.ReportSource = rpt;
            crystalReportViewer1.Zoom(100);
            // Clears only this constructor's parameter. The caller's own variable is unchanged.
            ds = null;
        }
        #endregion

        /// <summary>
        /// Turns off the viewer's group tree, refresh button, background edge and status bar at
        /// load time, and sets a Fixed3D border in place of the FixedSingle border set in the
        /// designer part.
        /// </summary>
        private void PaziraeeUnitNerkhPreviewForm_Load(object sender, EventArgs e)
        {            
            crystalReportViewer1.ShowGroupTreeButton = false;
            crystalReportViewer1.ShowRefreshButton = false;
            crystalReportViewer1.DisplayBackgroundEdge = false;
            crystalReportViewer1.DisplayGroupTree = false;
            crystalReportViewer1.DisplayStatusBar = false;
            crystalReportViewer1.BorderStyle = BorderStyle.Fixed3D;
            crystalReportViewer1.Dock = DockStyle.Fill;
			            
            // Sets the window caption to a fixed string, independent of the report's own title
            // parameter.
            this.Text = "گزارش نرخ مصوب";
        }

        /// <summary>
        /// The viewer is disposed first, then the report document is closed and disposed. The
        /// report object cannot be used after this.
        /// </summary>
        private void PaziraeeUnitNerkhPreviewForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            crystalReportViewer1.Dispose();
            rpt.Close();
            rpt.Dispose();

            // Forces a full collection, then blocks until the finalizers queued by that collection
            // have run, so the form does not return from closing until both steps finish.
            GC.Collect();
            GC.WaitForPendingFinalizers();
        }
    }
}
