/*
 * Builds and shows a print preview of a Crystal report from a caller's dataset and print settings.
 * The constructor does all the work in order: it sets printer, margins, paper size and
 * orientation, then reads the resulting page content width, centres the header fields, and lays
 * out the configured data columns from right to left, hiding any that do not fit. Only after the
 * layout is done does it bind the dataset, set the report parameters and hand the report to the
 * viewer. Load hides viewer chrome, and FormClosed releases the viewer and the report.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;

using Telbelor.DA;
using Telbelor.Model.PrintDATA;

namespace Telbelor.WinUI.Forms.CrystalForm
{
    public partial class PazireshPreviewForm : BasePrintPreviewForm
    {
        /// <summary>
        /// Report instance created in the constructor, shown by the viewer, and closed and disposed
        /// in PazireshPreviewForm_FormClosed.
        /// </summary>
        ReportsForm.Paziresh_CrystalReport rpt;
        MyPcDefaultDA m_MyPcDefaultDA;
        InvoicePrintSettingDA m_InvoicePrintSettingDA;
        CommonDA m_CommonDA;
        public PazireshPreviewForm(WinUI.Forms.DataSet.Paziresh_DataSet myDS, AdvancedPrintDATA AdvancedPrint_Data)
        {
            InitializeComponent();
            m_MyPcDefaultDA = new MyPcDefaultDA();
            m_CommonDA = new CommonDA();
            m_InvoicePrintSettingDA = new InvoicePrintSettingDA();
            this.rpt = new ReportsForm.Paziresh_CrystalReport();
            //**********************************************************
            CrystalDecisions.CrystalReports.Engine.Section DetailSection = rpt.ReportDefinition.Sections["Section2"];
            CrystalDecisions.CrystalReports.Engine.Section myDataSection = rpt.ReportDefinition.Sections["Section3"];
            CrystalDecisions.CrystalReports.Engine.Section mySJ2Section = rpt.ReportDefinition.Sections["Section4"];
            // The data row height comes from the settings, scaled by 55 and reduced by 20. For
            // example, a ReportRow_Height of 2 gives 2 * 55 - 20 = 90. Each shown column field
            // later takes this same height.
            myDataSection.Height = AdvancedPrint_Data.ReportRow_Height * 55 - 20;


            CrystalDecisions.CrystalReports.Engine.FieldObject myField;
            CrystalDecisions.CrystalReports.Engine.TextObject myTxt;

            CrystalDecisions.CrystalReports.Engine.LineObject myLine;

            CrystalDecisions.CrystalReports.Engine.BoxObject TitleBox, DetailBox;


            PrintDocument pd = new PrintDocument();
            // The printer name is set both on the PrintDocument, so that its PaperSizes list comes
            // from that printer, and on the report itself.
            pd.PrinterSettings.PrinterName = AdvancedPrint_Data.MyPrinter;
            rpt.PrintOptions.PrinterName = AdvancedPrint_Data.MyPrinter;
            PageMargins margins;
            margins = new PageMargins();

            margins.topMargin = AdvancedPrint_Data.UpMargin * 55;

            // Left margin is fixed at 275, while the right margin is 275 plus the configured value
            // times 55. For example, a RigthMargin of 2 gives 275 + 110 = 385.
            margins.rightMargin = 275 + AdvancedPrint_Data.RigthMargin * 55;
            margins.leftMargin = 275;
            margins.bottomMargin = AdvancedPrint_Data.BottomMargin * 55;
            rpt.PrintOptions.ApplyPageMargins(margins);
            int RawindKind;
            // Searches the chosen printer's paper sizes for the first one whose name equals the
            // configured PaperName. If none matches, the report's paper size is left unchanged.
            for (int k = 0; k < pd.PrinterSettings.PaperSizes.Count; k++)
            {
                RawindKind = 0;
                if (pd.PrinterSettings.PaperSizes[k].PaperName == AdvancedPrint_Data.PaperName)
                {
                    // The matched paper's raw kind (RawKind) is cast straight to the
                    // Crystal paper size.
                    RawindKind = Convert.ToInt32(
                        pd.PrinterSettings.PaperSizes[k].RawKind);
                    rpt.PrintOptions.PaperSize = (CrystalDecisions.Shared.PaperSize)RawindKind;
                    break;
                }
            }
            rpt.PrintOptions.PaperSource = CrystalDecisions.Shared.PaperSource.Auto;
            if (AdvancedPrint_Data.IsLandScape)
            {
                rpt.PrintOptions.PaperOrientation = PaperOrientation.Landscape;
            }
            else
            {
                rpt.PrintOptions.PaperOrientation = PaperOrientation.Portrait;
            }


            CrystalDecisions.CrystalReports.Engine.FieldObject PrintArea1FieldObject = DetailSection.ReportObjects["Sarbarg1"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            // Read only after the margins, paper size and orientation above have been applied, so
            // every width calculation below uses that page setup. The variable is later reused as
            // a running right-to-left cursor in the column loop.
            int A4SizeAmount = rpt.PrintOptions.PageContentWidth;
            // Centres the header field horizontally. For example, a content width of 10000 and a
            // field width of 4000 give Left = 3000. A field wider than the page is pinned at 0
            // instead of getting a negative offset.
            if (A4SizeAmount - PrintArea1FieldObject.Width >= 0)
            {
                PrintArea1FieldObject.Left = (A4SizeAmount - PrintArea1FieldObject.Width) / 2;
            }
            else
            {
                PrintArea1FieldObject.Left = 0;
            }
            PrintArea1FieldObject.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
            //**********************************************************
            CrystalDecisions.CrystalReports.Engine.FieldObject PrintArea2FieldObject = DetailSection.ReportObjects["TozihateTitr"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            if (A4SizeAmount - PrintArea2FieldObject.Width >= 0)
            {
                PrintArea2FieldObject.Left = (A4SizeAmount - PrintArea2FieldObject.Width) / 2;
            }
            else
            {
                PrintArea2FieldObject.Left = 0;
            }
            PrintArea2FieldObject.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
            PrintArea2FieldObject.Color = Color.FromArgb(AdvancedPrint_Data.TozihateTitrColorCode);
            FontStyle myTozihateTitrFontStyle = FontStyle.Regular;
            // The style text is matched case-insensitively by substring. "regular" is checked
            // after "bold", so it resets the style, while italic, strikeout and underline are
            // OR-ed in. For example, "Bold, Italic" gives Bold|Italic, and "Bold Regular" gives
            // Regular.
            if (AdvancedPrint_Data.TozihateTitrFontStyle.ToLower().IndexOf("bold") >= 0)
            {
                myTozihateTitrFontStyle = FontStyle.Bold;
            }
            if (AdvancedPrint_Data.TozihateTitrFontStyle.ToLower().IndexOf("regular") >= 0)
            {
                myTozihateTitrFontStyle = FontStyle.Regular;
            }
            if (AdvancedPrint_Data.TozihateTitrFontStyle.ToLower().IndexOf("italic") >= 0)
            {
                myTozihateTitrFontStyle = myTozihateTitrFontStyle | FontStyle.Italic;
            }
            if (AdvancedPrint_Data.TozihateTitrFontStyle.ToLower().IndexOf("strikeout") >= 0)
            {
                myTozihateTitrFontStyle = myTozihateTitrFontStyle | FontStyle.Strikeout;
            }
            if (AdvancedPrint_Data.TozihateTitrFontStyle.ToLower().IndexOf("underline") >= 0)
            {
                myTozihateTitrFontStyle = myTozihateTitrFontStyle | FontStyle.Underline;
            }
            PrintArea2FieldObject.ApplyFont(new Font(AdvancedPrint_Data.TozihateTitrFontName, AdvancedPrint_Data.TozihateTitrFontSize, myTozihateTitrFontStyle));
            //**********************************************************
            TitleBox = DetailSection.ReportObjects["TitleBox"] as CrystalDecisions.CrystalReports.Engine.BoxObject;
            // The title box spans the full content width and stretches to the bottom of its
            // section. Its vertical midpoint is later used to position each column title.
            TitleBox.Left = 0;
            TitleBox.Right = A4SizeAmount;
            TitleBox.EnableExtendToBottomOfSection = true;
            TitleBox.FillColor = Color.FromArgb(AdvancedPrint_Data.TitrBackColor);
            TitleBox.LineThickness = 30;

            FontStyle mytitrFontStyle = FontStyle.Regular;
            if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("bold") >= 0)
            {
                mytitrFontStyle = FontStyle.Bold;
            }
            if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("regular") >= 0)
            {
                mytitrFontStyle = FontStyle.Regular;
            }
            if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("italic") >= 0)
            {
                mytitrFontStyle = mytitrFontStyle | FontStyle.Italic;
            }
            if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("strikeout") >= 0)
            {
                mytitrFontStyle = mytitrFontStyle | FontStyle.Strikeout;
            }
            if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("underline") >= 0)
            {
                mytitrFontStyle = mytitrFontStyle | FontStyle.Underline;
            }
            // A single title font is built once here and applied to every column title in the loop
            // below.
            Font mytitrFont = new Font(AdvancedPrint_Data.TitrFontName, AdvancedPrint_Data.TitrFontSize, mytitrFontStyle);

            //**********************************************************
            DetailBox = myDataSection.ReportObjects["BoxDetail"] as CrystalDecisions.CrystalReports.Engine.BoxObject;
            // The detail box spans the full content width with top and bottom both set to 0.
            DetailBox.Left = 0;
            DetailBox.Right = A4SizeAmount;
            DetailBox.Top = 0;
            DetailBox.Bottom = 0;
            DetailBox.LineThickness = 30;
            //**********************************************************
            myLine = myDataSection.ReportObjects["LineHorDetail"] as CrystalDecisions.CrystalReports.Engine.LineObject;
            // When horizontal lines are enabled, the line spans the content width and extends to
            // the bottom of the section, so it follows each row. Otherwise it is suppressed.
            if (AdvancedPrint_Data.HorizentalLine)
            {
                myLine.Left = 0;
                myLine.Right = rpt.PrintOptions.PageContentWidth;
                myLine.EnableExtendToBottomOfSection = true;
            }
            else
            {
                myLine.ObjectFormat.EnableSuppress = true;
            }
            int i = 0;
            int lastindex = i;
            // Each configured column is matched to the field named by FieldName and to its title,
            // a text object whose name is FieldName plus "1". Columns not marked for display are
            // suppressed, and so are fields absent from the section.
            for (i = 0; i < AdvancedPrint_Data.Cust_Print.Count; i++)
            {
                PrintArea1FieldObject = myDataSection.ReportObjects[AdvancedPrint_Data.Cust_Print[i].FieldName] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                myTxt = myDataSection.ReportObjects[AdvancedPrint_Data.Cust_Print[i].FieldName + "1"] as CrystalDecisions.CrystalReports.Engine.TextObject;


                if (AdvancedPrint_Data.Cust_Print[i].Namayesh)
                {
                    if (PrintArea1FieldObject != null)
                    {
                        myTozihateTitrFontStyle = FontStyle.Regular;
                        // Uses the same substring rules as the header style, applied to this
                        // column's own font style.
                        if (AdvancedPrint_Data.Cust_Print[i].GhalamStyle.ToLower().IndexOf("bold") >= 0)
                        {
                            myTozihateTitrFontStyle = FontStyle.Bold;
                        }
                        if (AdvancedPrint_Data.Cust_Print[i].GhalamStyle.ToLower().IndexOf("regular") >= 0)
                        {
                            myTozihateTitrFontStyle = FontStyle.Regular;
                        }
                        if (AdvancedPrint_Data.Cust_Print[i].GhalamStyle.ToLower().IndexOf("italic") >= 0)
                        {
                            myTozihateTitrFontStyle = myTozihateTitrFontStyle | FontStyle.Italic;
                        }
                        if (AdvancedPrint_Data.Cust_Print[i].GhalamStyle.ToLower().IndexOf("strikeout") >= 0)
                        {
                            myTozihateTitrFontStyle = myTozihateTitrFontStyle | FontStyle.Strikeout;
                        }
                        if (AdvancedPrint_Data.Cust_Print[i].GhalamStyle.ToLower().IndexOf("underline") >= 0)
                        {
                            myTozihateTitrFontStyle = myTozihateTitrFontStyle | FontStyle.Underline;
                        }
                        PrintArea1FieldObject.ApplyFont(new Font(AdvancedPrint_Data.Cust_Print[i].GhalamName, AdvancedPrint_Data.Cust_Print[i].GhalamSize, myTozihateTitrFontStyle));
                        // A JahateNamayesh of 1, 2 or 3 maps to left, centre or right alignment.
                        // Any other value keeps the field's existing alignment.
                        switch (AdvancedPrint_Data.Cust_Print[i].JahateNamayesh)
                        {
                            case 1: PrintArea1FieldObject.ObjectFormat.HorizontalAlignment = Alignment.LeftAlign; break;
                            case 2: PrintArea1FieldObject.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign; break;
                            case 3: PrintArea1FieldObject.ObjectFormat.HorizontalAlignment = Alignment.RightAlign; break;
                        }
                        PrintArea1FieldObject.Height = myDataSection.Height;
                        PrintArea1FieldObject.Width = AdvancedPrint_Data.Cust_Print[i].Pahna * 55;
                        // Columns are placed right to left: each one takes its width plus a gap of
                        // 40 from the cursor. For example, with a content width of 10000, a Pahna
                        // of 20 gives width 1100 and Left 8860, and a following Pahna of 10 gives
                        // Left 8860 - 550 - 40 = 8270.
                        A4SizeAmount = A4SizeAmount - PrintArea1FieldObject.Width - 40;
                        // A column that would start left of the page edge is suppressed along with
                        // its title, and the loop stops. The index i is then left pointing at that
                        // column for the cleanup loop below.
                        if (A4SizeAmount >= 0)
                        {
                            PrintArea1FieldObject.Left = A4SizeAmount;
                            PrintArea1FieldObject.Top = 0;
                            myTxt.ApplyFont(mytitrFont);
                            myTxt.Color = Color.FromArgb(AdvancedPrint_Data.TitrColorCode);
                            myTxt.Left = A4SizeAmount;
                            myTxt.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                            myTxt.Text = AdvancedPrint_Data.Cust_Print[i].OnvaneTitr;
                            myTxt.Width = PrintArea1FieldObject.Width;
                            myTxt.Height = AdvancedPrint_Data.ReportColTitleHeight * 55;
                            // The title's top is set to the vertical midpoint of TitleBox,
                            // computed from its Top and Bottom.
                            myTxt.Top = TitleBox.Top + (TitleBox.Bottom - TitleBox.Top) / 2;
                            // Remembers the last column actually placed, which is the leftmost one
                            // on the page.
                            lastindex = i;
                        }
                        else
                        {
                            PrintArea1FieldObject.ObjectFormat.EnableSuppress = true;
                            myTxt.ObjectFormat.EnableSuppress = true;
                            break;
                        }
                        // With vertical lines on, each placed column draws a left border, which
                        // separates it from the column to its left.
                        if (AdvancedPrint_Data.VerticalLine)
                        {
                            PrintArea1FieldObject.Border.LeftLineStyle = LineStyle.SingleLine;
                        }
                    }
                }
                else if (PrintArea1FieldObject != null)
                {
                    PrintArea1FieldObject.ObjectFormat.EnableSuppress = true;
                    myTxt.ObjectFormat.EnableSuppress = true;
                }
            }
            // The leftmost placed column has no neighbour to its left, so its own and its title's
            // left borders are cleared. If no column was placed, lastindex stays 0 and the first
            // configured entry is used.
            PrintArea1FieldObject = myDataSection.ReportObjects[AdvancedPrint_Data.Cust_Print[lastindex].FieldName] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            myTxt = myDataSection.ReportObjects[AdvancedPrint_Data.Cust_Print[lastindex].FieldName + "1"] as CrystalDecisions.CrystalReports.Engine.TextObject;
            PrintArea1FieldObject.Border.LeftLineStyle = LineStyle.NoLine;
            myTxt.Border.LeftLineStyle = LineStyle.NoLine;

            // Suppresses every column from the one that did not fit to the end of the list. If the
            // loop finished without breaking, i equals the count and nothing runs.
            for (int j = i; j < AdvancedPrint_Data.Cust_Print.Count; j++)
            {
                PrintArea1FieldObject = myDataSection.ReportObjects[AdvancedPrint_Data.Cust_Print[j].FieldName] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                myTxt = myDataSection.ReportObjects[AdvancedPrint_Data.Cust_Print[j].FieldName + "1"] as CrystalDecisions.CrystalReports.Engine.TextObject;
                if (PrintArea1FieldObject != null)
                {
                    PrintArea1FieldObject.ObjectFormat.EnableSuppress = true;
                    myTxt.ObjectFormat.EnableSuppress = true;
                }
            }

            //**********************************************************
            rpt.SetDataSource(myDS);
            //**********************************************************

            rpt.SetParameterValue("Sarbarg1", m_InvoicePrintSettingDA.GetStringLowByName("SarTitrOne"));
            // The parameters are set after SetDataSource. Sarbarg1 comes from the stored setting
            // "SarTitrOne", and ReportDate is today's date passed through MiladiToShamsi.
            rpt.SetParameterValue("TozihateTitr", AdvancedPrint_Data.TozihateTitr);
            rpt.SetParameterValue("ReportDate", m_CommonDA.MiladiToShamsi(DateTime.Now));
            // Clears only the local parameter reference. The report keeps the dataset it was
            // given.
            myDS = null;
            crystalReportViewer1.ReportSource = this.rpt;
            crystalReportViewer1.Zoom(100);
        }

        private void PazireshPreviewForm_Load(object sender, EventArgs e)
        {
            // Hides the viewer's close, group tree and refresh buttons, its group tree, status bar
            // and background edge, and replaces the title set by the designer.
            crystalReportViewer1.ShowCloseButton = false;
            crystalReportViewer1.ShowGroupTreeButton = false;
            crystalReportViewer1.ShowRefreshButton = false;
            crystalReportViewer1.DisplayBackgroundEdge = false;
            crystalReportViewer1.DisplayGroupTree = false;
            crystalReportViewer1.DisplayStatusBar = false;
            crystalReportViewer1.BorderStyle = BorderStyle.Fixed3D;

            crystalReportViewer1.Dock = DockStyle.Fill;
            this.Text = "صورت وضعيت ";
        }

        private void PazireshPreviewForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Disposes the viewer, then closes and disposes the report it displayed, and finally
            // forces a garbage collection and waits for pending finalizers.
            crystalReportViewer1.Dispose();
            rpt.Close();
            rpt.Dispose();
            GC.Collect();
            GC.WaitForPendingFinalizers();
        }
    }
}
