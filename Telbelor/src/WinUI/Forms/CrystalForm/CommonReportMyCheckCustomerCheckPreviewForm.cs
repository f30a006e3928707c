/*
 * Builds a print preview of a checks-and-customers Crystal report whose layout is rewritten at
 * runtime from the AdvancedPrintDATA settings. The constructor does all the work. It applies the
 * printer, margins, paper and orientation, then reads the resulting content width. It lays the
 * chosen columns out from right to left, each one shrinking the remaining width, and suppresses
 * every column that is hidden or no longer fits. Only after the layout is final does it bind the
 * data set and parameters and hand the report to the viewer. Load trims the viewer's toolbar, and
 * FormClosed releases the viewer and the report.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Telbelor.Model.PrintDATA; 
using Telbelor.WinUI.Forms.DataSet; 
using Telbelor.WinUI.Forms.ReportsForm;
using System.Drawing;
using System.Drawing.Printing;

namespace Telbelor.WinUI.Forms.CrystalForm
{
    public partial class CommonReportMyCheckCustomerCheckPreviewForm : BasePrintPreviewForm
    {
        /// <summary>
        /// Builds only the designer controls and assigns no report to the viewer.
        /// </summary>
        public CommonReportMyCheckCustomerCheckPreviewForm()
        {
            InitializeComponent();
        }
        
        /// <summary>
        /// When Customer_MyCheck is false, the BackNumber fields are hidden. ReportTilte becomes
        /// both the window caption and the ReportTitle parameter. Sizes taken from
        /// AdvancedPrint_Data are multiplied by 55 before they are given to the report.
        /// </summary>
        public CommonReportMyCheckCustomerCheckPreviewForm(CommonReportMyCheckAndCustomer_DataSet ds,AdvancedPrintDATA AdvancedPrint_Data,bool Customer_MyCheck,string ReportTilte)
        {
            InitializeComponent();
            this.Text = ReportTilte;
            rpt = new CommonReportMyCheckAndCustomer_CrystalReport();
            CrystalDecisions.CrystalReports.Engine.Section Section2;
            CrystalDecisions.CrystalReports.Engine.Section Section3;
            CrystalDecisions.CrystalReports.Engine.Section Section4;
            Section2 = rpt.ReportDefinition.Sections["Section2"];
            Section3 = rpt.ReportDefinition.Sections["Section3"];
            Section4 = rpt.ReportDefinition.Sections["Section4"];
            // Detail row height, e.g. ReportRow_Height 4 gives 4*55-20 = 200; every placed column
            // later takes this height.
            Section3.Height=AdvancedPrint_Data.ReportRow_Height*55-20;            
            CrystalDecisions.CrystalReports.Engine.FieldObject FieldObject;
            CrystalDecisions.CrystalReports.Engine.LineObject LineObject;
            CrystalDecisions.CrystalReports.Engine.TextObject FieldTitle;
            CrystalDecisions.CrystalReports.Engine.BoxObject BoxObject1;
            CrystalDecisions.CrystalReports.Engine.BoxObject BoxObject2;
            System.Drawing.Printing.PrintDocument Doc1 = new PrintDocument();

            // The same printer name goes to the report and to a PrintDocument, which is used here
            // only to list that printer's paper sizes.
            Doc1.PrinterSettings.PrinterName = AdvancedPrint_Data.MyPrinter;
            rpt.PrintOptions.PrinterName = AdvancedPrint_Data.MyPrinter;
            CrystalDecisions.Shared.PageMargins myMarg;
            myMarg = new CrystalDecisions.Shared.PageMargins();
            // Left margin is fixed at 275 and the right one is 275 plus the setting, so
            // RigthMargin 2 gives 275+110 = 385; top and bottom are just the setting times 55.
            myMarg.topMargin = AdvancedPrint_Data.UpMargin * 55;            
            myMarg.rightMargin =275+ AdvancedPrint_Data.RigthMargin * 55;            
            myMarg.leftMargin = 275;
            myMarg.bottomMargin = AdvancedPrint_Data.BottomMargin * 55;
            rpt.PrintOptions.ApplyPageMargins(myMarg);
            int iSel;
            int Ikind;
            // Looks for the printer paper whose name equals PaperName; if none matches, the report
            // keeps the paper size it already had.
            for (iSel = 0; iSel < Doc1.PrinterSettings.PaperSizes.Count; iSel++)
            {
                Ikind = 0;
                if (Doc1.PrinterSettings.PaperSizes[iSel].PaperName == AdvancedPrint_Data.PaperName)
                {
                    // The matched paper's raw kind (RawKind) is cast straight to the Crystal paper
                    // size.
                    Ikind =Convert.ToInt32(Doc1.PrinterSettings.PaperSizes[iSel].RawKind);                    
                    rpt.PrintOptions.PaperSize = (CrystalDecisions.Shared.PaperSize)Ikind;                    
                    // Stops at the first match, so a later paper with the same name is never used.
                    break;
                }
            }
            rpt.PrintOptions.PaperSource = CrystalDecisions.Shared.PaperSource.Auto;
            if (AdvancedPrint_Data.IsLandScape)
            {
                rpt.PrintOptions.PaperOrientation = CrystalDecisions.Shared.PaperOrientation.Landscape;
            }
            else
            {
                rpt.PrintOptions.PaperOrientation = CrystalDecisions.Shared.PaperOrientation.Portrait;
            }
            // Content width is read only after margins, paper and orientation are set, because
            // everything below is laid out inside it; w is later reused as the running right edge
            // for the columns.
            int w = rpt.PrintOptions.PageContentWidth;

            CrystalDecisions.CrystalReports.Engine.FieldObject fieldTitle1;
            fieldTitle1 = Section2.ReportObjects["ReportTitle1"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            // Centres the title: with w 10000 and width 4000, Left = 3000; a title wider than the
            // content width is pinned to 0 instead.
            if ((w ) - (fieldTitle1.Width) >= 0)
            { 
                fieldTitle1.Left = ((w - fieldTitle1.Width) / 2);
            }
            else
            { 
                fieldTitle1.Left =  (0);
            }
            fieldTitle1.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;



            FieldObject = Section2.ReportObjects["TozihateTitr"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            if ((w) - (FieldObject.Width) >= 0)
            {
                FieldObject.Left = ((w - FieldObject.Width) / 2);
            }
            else
            {
                FieldObject.Left =  (0);
            }
            FieldObject.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;
            // The colour setting is read as a packed ARGB integer.
            FieldObject.Color = Color.FromArgb(AdvancedPrint_Data.TozihateTitrColorCode);
            // Style words are matched anywhere in the lower-cased string. "bold" sets Bold,
            // "regular" resets to Regular even after bold, and italic, strikeout and underline are
            // added on top, so "Bold Italic" gives Bold|Italic.
            System.Drawing.FontStyle FS = System.Drawing.FontStyle.Regular;            
            if (AdvancedPrint_Data.TozihateTitrFontStyle.ToLower().IndexOf("bold") >= 0)
            {
                FS = System.Drawing.FontStyle.Bold;
            }
            if (AdvancedPrint_Data.TozihateTitrFontStyle.ToLower().IndexOf("regular") >= 0)
            {
                FS = System.Drawing.FontStyle.Regular;
            }
            if (AdvancedPrint_Data.TozihateTitrFontStyle.ToLower().IndexOf("italic") >= 0)
            {
                FS = FS | System.Drawing.FontStyle.Italic;
            }

            if (AdvancedPrint_Data.TozihateTitrFontStyle.ToLower().IndexOf("strikeout") >= 0)
            {
                FS = FS | System.Drawing.FontStyle.Strikeout; 
            }

            if (AdvancedPrint_Data.TozihateTitrFontStyle.ToLower().IndexOf("underline") >= 0)
            {
                FS = FS | System.Drawing.FontStyle.Underline; 
            }
            System.Drawing.Font Fo = new System.Drawing.Font(AdvancedPrint_Data.TozihateTitrFontName, AdvancedPrint_Data.TozihateTitrFontSize, FS);
            FieldObject.ApplyFont(Fo);
            // Height is changed after centring, which depends only on the width.
            FieldObject.Height = AdvancedPrint_Data.ReportTitle_Height * 55;

            BoxObject1 = Section2.ReportObjects["TitleBox"] as CrystalDecisions.CrystalReports.Engine.BoxObject;
            // The column-title box starts 55 below the description field, is
            // ReportColTitleHeight*55 tall and spans the whole content width.
            BoxObject1.Top = FieldObject.Top+FieldObject.Height+55;
            BoxObject1.Bottom = BoxObject1.Top+(AdvancedPrint_Data.ReportColTitleHeight*55);            
            BoxObject1.Left = 0;
            BoxObject1.Right =  (w);
            BoxObject1.EnableExtendToBottomOfSection = true;
            BoxObject1.LineThickness = 30;


            // Same style parsing, here for the column titles; font G is applied to each placed
            // column title in the loop below.
            FS = System.Drawing.FontStyle.Regular;
            if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("bold") >= 0)
            {
                FS = System.Drawing.FontStyle.Bold;
            }
            if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("regular") >= 0)
            {
                FS = System.Drawing.FontStyle.Regular;
            }
            if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("italic") >= 0)
            {
                FS = FS | System.Drawing.FontStyle.Italic;
            }

            if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("strikeout") >= 0)
            {
                FS = FS | System.Drawing.FontStyle.Strikeout;
            }

            if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("underline") >= 0)
            {
                FS = FS | System.Drawing.FontStyle.Underline;
            }
            System.Drawing.Font G = new System.Drawing.Font(AdvancedPrint_Data.TitrFontName, AdvancedPrint_Data.TitrFontSize, FS);


            // The detail box spans the content width horizontally, with top and bottom both at 0.
            BoxObject2 = Section3.ReportObjects["BoxDetail"] as CrystalDecisions.CrystalReports.Engine.BoxObject;
            BoxObject2.Left = 0;
            BoxObject2.Right =   (w);
            BoxObject2.Top = 0;
            BoxObject2.Bottom =  0;
            BoxObject2.LineThickness = 30;

            LineObject = Section3.ReportObjects["LineHorDetail"] as CrystalDecisions.CrystalReports.Engine.LineObject;
            // When enabled, the horizontal separator is stretched across the content width and
            // down to the section bottom; otherwise it is suppressed.
            if (AdvancedPrint_Data.HorizentalLine)
            {
                LineObject.Left = 0;
                LineObject.Right = rpt.PrintOptions.PageContentWidth;
                LineObject.EnableExtendToBottomOfSection = true;
            }
            else
            {
                LineObject.ObjectFormat.EnableSuppress = true;
            }
            CrystalDecisions.CrystalReports.Engine.FieldObject BackNumber;
            CrystalDecisions.CrystalReports.Engine.TextObject BackNumber1;
            // BackNumber and its title BackNumber1 are shown only when Customer_MyCheck is true.
            if (!Customer_MyCheck)
            {
                BackNumber = Section2.ReportObjects["BackNumber"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                BackNumber.ObjectFormat.EnableSuppress = true;
                BackNumber1 = Section2.ReportObjects["BackNumber1"] as CrystalDecisions.CrystalReports.Engine.TextObject;
                BackNumber1.ObjectFormat.EnableSuppress = true;
            }
            CrystalDecisions.CrystalReports.Engine.FieldObject SumPrice;
            // The total and its text form start suppressed and are shown again only if a Price
            // column is actually placed.
            SumPrice = Section4.ReportObjects["SumPrice"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            SumPrice.ObjectFormat.EnableSuppress=true;

            CrystalDecisions.CrystalReports.Engine.FieldObject MablaghFarsiText;
            MablaghFarsiText = Section4.ReportObjects["MablaghFarsiText"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            MablaghFarsiText.ObjectFormat.EnableSuppress = true;
            int a;
            // an keeps the index of the last column placed, which is the leftmost one; it stays 0
            // if no column is placed.
            int an=0;
            // Each field is looked up in the detail section by FieldName and its title in the
            // header section by FieldName plus "1". Entries with no matching detail field are
            // skipped.
            for (a = 0; a < AdvancedPrint_Data.Cust_Print.Count; a++)
            {
                FieldObject = Section3.ReportObjects[AdvancedPrint_Data.Cust_Print[a].FieldName] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                FieldTitle = Section2.ReportObjects[AdvancedPrint_Data.Cust_Print[a].FieldName + "1"] as CrystalDecisions.CrystalReports.Engine.TextObject;
                if (AdvancedPrint_Data.Cust_Print[a].Namayesh)
                {
                    if (FieldObject!=null)
                    {                        
                        FS = System.Drawing.FontStyle.Regular;
                        if (AdvancedPrint_Data.Cust_Print[a].GhalamStyle.ToLower().IndexOf("bold") >= 0)
                        {
                            FS = System.Drawing.FontStyle.Bold;
                        }
                        if (AdvancedPrint_Data.Cust_Print[a].GhalamStyle.ToLower().IndexOf("regular") >= 0)
                        {
                            FS = System.Drawing.FontStyle.Regular;
                        }
                        if (AdvancedPrint_Data.Cust_Print[a].GhalamStyle.ToLower().IndexOf("italic") >= 0)
                        {
                            FS = FS | System.Drawing.FontStyle.Italic;
                        }
                        if (AdvancedPrint_Data.Cust_Print[a].GhalamStyle.ToLower().IndexOf("strikeout") >= 0)
                        {
                            FS = FS | System.Drawing.FontStyle.Strikeout;
                        }
                        if (AdvancedPrint_Data.Cust_Print[a].GhalamStyle.ToLower().IndexOf("underline") >= 0)
                        {
                            FS = FS | System.Drawing.FontStyle.Underline;
                        }
                        System.Drawing.Font F = new System.Drawing.Font(AdvancedPrint_Data.Cust_Print[a].GhalamName, AdvancedPrint_Data.Cust_Print[a].GhalamSize, FS);
                        FieldObject.ApplyFont(F);
                        // 1 is left, 2 is centre and 3 is right; any other value keeps the
                        // alignment set in the report design.
                        switch (AdvancedPrint_Data.Cust_Print[a].JahateNamayesh)
                        {
                            case 1:
                                FieldObject.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.LeftAlign;
                                break;
                            case 2:
                                FieldObject.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;
                                break;

                            case 3:
                                FieldObject.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.RightAlign;
                                break;
                        }
                       
                        FieldObject.Height = Section3.Height;
                        FieldObject.Width = AdvancedPrint_Data.Cust_Print[a].Pahna*55;
                        // Columns are packed right to left with a gap of 40. From w 10000, a
                        // column of Pahna 20 is 1100 wide, leaving w 8860, which becomes its Left.
                        // A next column of Pahna 10 then lands at 8860-550-40 = 8270.
                        w = w - FieldObject.Width-40;
                        if (w >= 0)
                        {
                            FieldObject.Left = (w);
                            FieldObject.Top = 0;

                            FieldTitle.ApplyFont(G);
                            FieldTitle.Color = Color.FromArgb(AdvancedPrint_Data.TitrColorCode);
                            FieldTitle.Left = w;
                            FieldTitle.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;
                            FieldTitle.Text = AdvancedPrint_Data.Cust_Print[a].OnvaneTitr;
                            FieldTitle.Width = FieldObject.Width;
                            FieldTitle.Height = AdvancedPrint_Data.ReportColTitleHeight*55;
                            // The title's top is set to the vertical middle of the title box.
                            FieldTitle.Top = BoxObject1.Top + (BoxObject1.Bottom - BoxObject1.Top) / 2;

                            an = a;
                            // The sum sits under the Price column, 10 wider and with the same
                            // alignment, and its text form goes 30 to the right of it.
                            if (AdvancedPrint_Data.Cust_Print[a].FieldName=="Price")
                            { 
                                SumPrice.ObjectFormat.EnableSuppress = false;
                                MablaghFarsiText.ObjectFormat.EnableSuppress = false;
                                SumPrice.Width = FieldObject.Width+10;
                                SumPrice.ObjectFormat.HorizontalAlignment = FieldObject.ObjectFormat.HorizontalAlignment;
                                SumPrice.Left = FieldObject.Left;
                                MablaghFarsiText.Left = SumPrice.Left+SumPrice.Width + 30;
                                
                                
                            }
                        }
                        else
                        {                            
                            // A column that would start left of 0 is hidden and the loop stops,
                            // leaving a at its index for the clean-up loop below.
                            FieldObject.ObjectFormat.EnableSuppress =true;
                            FieldTitle.ObjectFormat.EnableSuppress =true;                                                  
                            break;
                        }
                        // Vertical separators are drawn as each placed column's left border.
                        if (AdvancedPrint_Data.VerticalLine)
                        {
                            FieldObject.Border.LeftLineStyle = CrystalDecisions.Shared.LineStyle.SingleLine;
                        }
                        
                    }
                }
                else if (FieldObject != null)
                {
                    // Columns marked not to show are hidden together with their titles.
                    FieldObject.ObjectFormat.EnableSuppress = true;
                    FieldTitle.ObjectFormat.EnableSuppress = true;                    
                }
            }
            // The leftmost placed column loses its left border, so no separator is drawn at the
            // left page edge.
            FieldObject = Section3.ReportObjects[AdvancedPrint_Data.Cust_Print[an].FieldName] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            FieldTitle = Section2.ReportObjects[AdvancedPrint_Data.Cust_Print[an].FieldName + "1"] as CrystalDecisions.CrystalReports.Engine.TextObject;
            FieldObject.Border.LeftLineStyle = CrystalDecisions.Shared.LineStyle.NoLine;
            FieldTitle.Border.LeftLineStyle = CrystalDecisions.Shared.LineStyle.NoLine;
            // After a break, a is the column that did not fit, and it and all later columns are
            // hidden. If the loop ran to the end, a equals Count and nothing happens here.
            for (int b = a; b < AdvancedPrint_Data.Cust_Print.Count; b++)
            {

                FieldObject = Section3.ReportObjects[AdvancedPrint_Data.Cust_Print[b].FieldName] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                FieldTitle = Section2.ReportObjects[AdvancedPrint_Data.Cust_Print[b].FieldName + "1"] as CrystalDecisions.CrystalReports.Engine.TextObject;
                if (FieldObject != null)
                {
                    FieldObject.ObjectFormat.EnableSuppress = true;
                    FieldTitle.ObjectFormat.EnableSuppress = true;
                }
            }
            // Data and parameters are bound only after the layout is final, and then the report is
            // shown at 100% zoom.
            rpt.SetDataSource(ds);            
            rpt.SetParameterValue("ReportDate", AdvancedPrint_Data.ReportDate);            
            rpt.SetParameterValue("ReportTitle", ReportTilte);
            rpt.SetParameterValue("TozihateTitr", AdvancedPrint_Data.TozihateTitr);
            crystalReportViewer1.ReportSource = rpt;  
            crystalReportViewer1.Zoom(100);
           
            // This clears only the parameter's reference; the caller's variable is not affected.
            ds = null;            
        }

        /// <summary>
        /// Viewer chrome is trimmed on load. The export button is hidden only for TAG_CODE values
        /// 10 to 12 and 20 to 22; other codes keep the viewer's default.
        /// </summary>
        private void CommonReportMyCheckCustomerCheckPreviewForm_Load(object sender, EventArgs e)
        {
            crystalReportViewer1.ShowCloseButton = false;
            crystalReportViewer1.ShowGroupTreeButton = false;
            crystalReportViewer1.ShowRefreshButton = false;
            crystalReportViewer1.DisplayBackgroundEdge = false;
            crystalReportViewer1.DisplayGroupTree = false;
            crystalReportViewer1.DisplayStatusBar = false;
            crystalReportViewer1.BorderStyle = BorderStyle.Fixed3D;
            crystalReportViewer1.Dock = DockStyle.Fill;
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
        /// Disposes the viewer, then closes and disposes the report it shows. It then forces a
        /// garbage collection and waits for pending finalizers.
        /// </summary>
        private void CommonReportMyCheckCustomerCheckPreviewForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            crystalReportViewer1.Dispose();
            rpt.Close();
            rpt.Dispose();
            GC.Collect();
            GC.WaitForPendingFinalizers();
        }
    }
}
