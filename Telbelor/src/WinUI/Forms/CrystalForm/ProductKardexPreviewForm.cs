/*
 * Builds a Crystal Reports preview of kardex rows, laying the report out at runtime from an
 * AdvancedPrintDATA settings object before the form is shown. The parameterized constructor
 * applies printer, paper, margins and orientation, then centers or right-aligns header objects
 * against the resulting page content width. Next it places detail columns right to left in
 * Cust_Print order, suppressing any that are hidden, that no longer fit, or that hold prices when
 * _NoeKardex is 0. It then binds the dataset, the date and carry-over parameters, and per-column
 * RGB colour parameters, and hands the report to the viewer. The Load handler trims the viewer's
 * toolbar, and FormClosed releases the viewer and the report.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using Telbelor.WinUI.Forms.DataSet;
using Telbelor.Model.PrintDATA;
using System.Reflection;

namespace Telbelor.WinUI.Forms.CrystalForm
{
    /// <summary>
    /// Form hosting one CrystalReportViewer. The parameterless constructor only builds the
    /// controls. The parameterized one also creates, lays out and attaches the report.
    /// </summary>
    public class ProductKardexPreviewForm : BasePrintPreviewForm
    {
        /// <summary>
        /// Designer container, disposed in Dispose only when it is not null.
        /// </summary>
        private IContainer components;
        private CrystalDecisions.Windows.Forms.CrystalReportViewer crystalReportViewer1;
        /// <summary>
        /// Report instance created by the parameterized constructor and set as the viewer's source.
        /// It is closed and disposed in FormClosed.
        /// </summary>
        private WinUI.Forms.ReportsForm.ProductKardex_CrystalReport rpt;
        /// <summary>
        /// Used only to look up the customer's full name when a positive CustomerId is passed.
        /// </summary>
        private CustomerDA m_CustomerDA;
        /// <summary>
        /// Stays empty unless CustomerId &gt; 0, and is always sent to the report as the
        /// "MyCustomerName" parameter.
        /// </summary>
        string MyCustomerName = "";

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls only; no report is created, so rpt stays null.
        /// </summary>
        public ProductKardexPreviewForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// All layout happens here, before the viewer gets the report. FreeDate, FromDate, ToDate
        /// and the four Manghool amounts go straight into report parameters. _NoeKardex == 0 hides
        /// every price column. CustomerId &gt; 0 fetches the customer name and hides the
        /// CustomerName column. Note that this constructor writes to the caller's
        /// AdvancedPrint_Data (Cust_Print[..].Namayesh), so the change outlives this form.
        /// </summary>
        public ProductKardexPreviewForm(WinUI.Forms.DataSet.ProductKardex_DataSet ds, AdvancedPrintDATA AdvancedPrint_Data, bool FreeDate, string FromDate, string ToDate, int _NoeKardex, decimal ManghoolVaredeh, decimal ManghoolSadereh, decimal ManghoolPhiKolVaredeh, decimal ManghoolPhiKoleSadereh, int CustomerId)
        {
            InitializeComponent();
            m_CustomerDA = new CustomerDA();
            if (CustomerId>0)
            {
                // GetById is only reached for positive ids; its FullName becomes the report's
                // customer-name parameter.
                MyCustomerName =m_CustomerDA.GetById(CustomerId).FullName;
            }
            rpt = new WinUI.Forms.ReportsForm.ProductKardex_CrystalReport();
            // Sections are found by their designer names. Renaming a section in the report
            // definition breaks these lookups.
            Section PageHeaderSection = rpt.ReportDefinition.Sections["Section2"];
            Section DetailSection = rpt.ReportDefinition.Sections["Section3"];
            Section ReportFooterSection = rpt.ReportDefinition.Sections["Section4"];
            Section GroupFooterSection = rpt.ReportDefinition.Sections["Section5"];

            // Row height setting scaled by 55, minus 20. Example: ReportRow_Height 6 gives 6*55-20
            // = 310.
            DetailSection.Height = AdvancedPrint_Data.ReportRow_Height * 55 - 20;
            FieldObject myColoumn;
            TextObject myTitleColumm;
            LineObject LineObj;

            // This PrintDocument only exposes the chosen printer's paper list for the loop below;
            // it never prints.
            PrintDocument pd1 = new PrintDocument();

            pd1.PrinterSettings.PrinterName = AdvancedPrint_Data.MyPrinter;

            rpt.PrintOptions.PrinterName = AdvancedPrint_Data.MyPrinter;
            BoxObject mybox;
            BoxObject mybox1;


            // Top and bottom margins are the settings scaled by 55. Left is a fixed 275, and right
            // is 275 plus the scaled setting. Example: RigthMargin 2 gives 275 + 110 = 385.
            CrystalDecisions.Shared.PageMargins pm1 = new CrystalDecisions.Shared.PageMargins();
            pm1.topMargin = AdvancedPrint_Data.UpMargin * 55;
            pm1.rightMargin = 275 + AdvancedPrint_Data.RigthMargin * 55;
            pm1.leftMargin = 275;
            pm1.bottomMargin = AdvancedPrint_Data.BottomMargin * 55;
            rpt.PrintOptions.ApplyPageMargins(pm1);

            int i1,KindPaper;
            for (i1 = 0; i1 < pd1.PrinterSettings.PaperSizes.Count; i1++)
            {
                // KindPaper is reset on every pass and only used on the first name match, after
                // which the loop stops.
                KindPaper = 0;
                if (pd1.PrinterSettings.PaperSizes[i1].PaperName == AdvancedPrint_Data.PaperName)
                {
                    // The matched paper's raw kind (RawKind) is cast straight to the Crystal
                    // paper size. If no paper name matches, the report keeps its designed paper
                    // size.
                    KindPaper = Convert.ToInt32(pd1.PrinterSettings.PaperSizes[i1].RawKind);
                    rpt.PrintOptions.PaperSize = (CrystalDecisions.Shared.PaperSize)KindPaper;
                    break;
                }
            }
            // Paper source is always left to the printer's automatic choice.
            rpt.PrintOptions.PaperSource = CrystalDecisions.Shared.PaperSource.Auto;

            if (AdvancedPrint_Data.IsLandScape)
            {
                rpt.PrintOptions.PaperOrientation = PaperOrientation.Landscape;
            }
            else
            {
                rpt.PrintOptions.PaperOrientation = PaperOrientation.Portrait;
            }

            int PageContentWidth;
            // Read after margins, paper and orientation are applied, so the width reflects them.
            // The same variable is later used as a right-to-left placement cursor that shrinks as
            // columns are placed.
            PageContentWidth = rpt.PrintOptions.PageContentWidth;

            // Centers the report title horizontally. If it is wider than the content area it is
            // pinned at 0. Example: content 10000, title 4000 gives Left (10000-4000)/2 = 3000.
            myTitleColumm = PageHeaderSection.ReportObjects["ReportTitle1"] as TextObject;
            if (PageContentWidth  - myTitleColumm.Width >= 0)
            {
                myTitleColumm.Left = (PageContentWidth - myTitleColumm.Width) / 2;
            }
            else
            {
                myTitleColumm.Left = 0;
            }
            myTitleColumm.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;


            // Same centering for the TozihateTitr field, which also gets its own colour, font and
            // a height of ReportTitle_Height*55.
            myColoumn = PageHeaderSection.ReportObjects["TozihateTitr"] as FieldObject;
            if (PageContentWidth  - myColoumn.Width >= 0)
            {
                myColoumn.Left = (PageContentWidth - myColoumn.Width) / 2;
            }
            else
            {
                myColoumn.Left = 0;
            }
            myColoumn.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;
            myColoumn.Color = Color.FromArgb( AdvancedPrint_Data.TozihateTitrColorCode);
            // Style text is matched by lowercase substring. "bold" sets Bold, then "regular"
            // resets to Regular, overriding bold if both appear. Italic, strikeout and underline
            // are OR-ed on top. Example: "Bold Italic" gives Bold|Italic, while "Bold Regular"
            // gives Regular. The same parse repeats for the column titles and for each column.
            FontStyle myfontst1 = FontStyle.Regular;
            if (AdvancedPrint_Data.TozihateTitrFontStyle.ToLower().IndexOf("bold") >= 0)
            { myfontst1 = FontStyle.Bold; }
            if (AdvancedPrint_Data.TozihateTitrFontStyle.ToLower().IndexOf("regular") >= 0)
            { myfontst1 = FontStyle.Regular; }
            if (AdvancedPrint_Data.TozihateTitrFontStyle.ToLower().IndexOf("italic") >= 0)
            { myfontst1 |= FontStyle.Italic; }
            if (AdvancedPrint_Data.TozihateTitrFontStyle.ToLower().IndexOf("strikeout") >= 0)
            { myfontst1 |= FontStyle.Strikeout; }
            if (AdvancedPrint_Data.TozihateTitrFontStyle.ToLower().IndexOf("underline") >= 0)
            { myfontst1 |= FontStyle.Underline; }
            // Font family, size and the parsed style come from the TozihateTitr settings; the font
            // is applied, then the height is set from ReportTitle_Height.
            Font myfont1 = new Font(AdvancedPrint_Data.TozihateTitrFontName, AdvancedPrint_Data.TozihateTitrFontSize, myfontst1);
            myColoumn.ApplyFont(myfont1);
            myColoumn.Height = AdvancedPrint_Data.ReportTitle_Height * 55;

            // Each header label is pinned to the right content edge, with its field directly to
            // its left. Example: content 10000, label width 1500 gives label Left 8500; a field
            // width of 3000 then gives field Left 5500.
            myTitleColumm = PageHeaderSection.ReportObjects["ProductName"] as TextObject;
            myTitleColumm.Left = PageContentWidth  - myTitleColumm.Width;
            myColoumn = PageHeaderSection.ReportObjects["ProductName1"] as FieldObject;
            myColoumn.Left = myTitleColumm.Left - myColoumn.Width;
            myTitleColumm = PageHeaderSection.ReportObjects["AnbarName"] as TextObject;
            myTitleColumm.Left = PageContentWidth  - myTitleColumm.Width;
            myColoumn = PageHeaderSection.ReportObjects["AnbarName1"] as FieldObject;
            myColoumn.Left = myTitleColumm.Left - myColoumn.Width;

            // The title box spans the full content width and is ReportColTitleHeight*55 tall.
            // Column titles are later placed at its vertical midpoint.
            mybox = PageHeaderSection.ReportObjects["TitleBox"] as BoxObject;
            mybox.Bottom = mybox.Top + (AdvancedPrint_Data.ReportColTitleHeight * 55);
            mybox.Left = 0;
            mybox.Right = PageContentWidth ;
            mybox.EnableExtendToBottomOfSection = true;
            mybox.LineThickness = 30;

            // Same substring parse as above, now for the shared column-title font.
            myfontst1 = FontStyle.Regular;
            if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("bold") >= 0)
            { myfontst1 = FontStyle.Bold; }
            if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("regular") >= 0)
            { myfontst1 = FontStyle.Regular; }
            if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("italic") >= 0)
            { myfontst1 |= FontStyle.Italic; }
            if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("strikeout") >= 0)
            { myfontst1 |= FontStyle.Strikeout; }
            if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("underline") >= 0)
            { myfontst1 |= FontStyle.Underline; }


            // Shared font for every column title and for the top/bottom carry-forward labels.
            Font myfont = new Font(AdvancedPrint_Data.TitrFontName, AdvancedPrint_Data.TitrFontSize, myfontst1);

            // The detail box spans the full width but is collapsed to zero height.
            mybox1 = (DetailSection.ReportObjects["BoxDetail"] as BoxObject);
            mybox1.Left = 0;
            mybox1.Right = PageContentWidth ;
            mybox1.Top =0;
            mybox1.Bottom = 0;
            mybox1.LineThickness = 30;

            // The horizontal row line either spans the content width and extends to the section
            // bottom, or is suppressed entirely.
            LineObj = (DetailSection.ReportObjects["LineHorDetail"] as LineObject);
            if (AdvancedPrint_Data.HorizentalLine)
            {
                LineObj.Left = 0;
                LineObj.Right = rpt.PrintOptions.PageContentWidth;
                LineObj.EnableExtendToBottomOfSection = true;
            }
            else
            {
                LineObj.ObjectFormat.EnableSuppress = true;
            }

            // Four groups of six objects (detail field, its title, top carry label, bottom carry
            // label, detail carry field, footer sum field) for Varedeh, Sadereh, PhiKolVaredeh and
            // PhiKolSadereh. All start suppressed. The detail field and title are looked up by the
            // same names the column loop uses, so a group becomes visible again only if its column
            // is actually placed below.
            FieldObject mydetfield = DetailSection.ReportObjects["Varedeh"] as FieldObject;
            TextObject mydettext = DetailSection.ReportObjects["Varedeh1"] as TextObject;
            TextObject mylabtxt = DetailSection.ReportObjects["VaredehNaghlTop1"] as TextObject;
            TextObject FootertxtObject = GroupFooterSection.ReportObjects["VaredehNaghlBottom1"] as TextObject;
            FieldObject MSaldoDetField = DetailSection.ReportObjects["ManghoolVaredehTXT1"] as FieldObject;
            FieldObject MSaldoFotField = GroupFooterSection.ReportObjects["SumManghoolVaredehBottomTXT1"] as FieldObject;

            mydetfield.ObjectFormat.EnableSuppress = true;
            mydettext.ObjectFormat.EnableSuppress = true;
            mylabtxt.ObjectFormat.EnableSuppress = true;
            FootertxtObject.ObjectFormat.EnableSuppress = true;
            MSaldoDetField.ObjectFormat.EnableSuppress = true;
            MSaldoFotField.ObjectFormat.EnableSuppress = true;

            FieldObject mydetfield1 = DetailSection.ReportObjects["Sadereh"] as FieldObject;
            TextObject mydettext1 = DetailSection.ReportObjects["Sadereh1"] as TextObject;
            TextObject mylabtxt1 = DetailSection.ReportObjects["SaderehNaghlTop1"] as TextObject;
            TextObject FootertxtObject1 = GroupFooterSection.ReportObjects["SaderehNaghlBottom1"] as TextObject;
            FieldObject MSaldoDetField1 = DetailSection.ReportObjects["ManghoolSaderehTXT1"] as FieldObject;
            FieldObject MSaldoFotField1 = GroupFooterSection.ReportObjects["SumManghoolSaderehBottomTXT1"] as FieldObject;
            mydetfield1.ObjectFormat.EnableSuppress = true;
            mydettext1.ObjectFormat.EnableSuppress = true;
            mylabtxt1.ObjectFormat.EnableSuppress = true;
            FootertxtObject1.ObjectFormat.EnableSuppress = true;
            MSaldoDetField1.ObjectFormat.EnableSuppress = true;
            MSaldoFotField1.ObjectFormat.EnableSuppress = true;

            FieldObject mydetfield2 = DetailSection.ReportObjects["PhiKolVaredeh"] as FieldObject;
            TextObject mydettext2 = DetailSection.ReportObjects["PhiKolVaredeh1"] as TextObject;
            TextObject mylabtxt2 = DetailSection.ReportObjects["PhiKoleVaredehNaghlTop1"] as TextObject;
            TextObject FootertxtObject2 = GroupFooterSection.ReportObjects["PhiKoleVaredehNaghlBottom1"] as TextObject;
            FieldObject MSaldoDetField2 = DetailSection.ReportObjects["ManghoolPhiKoleVaredehTXT1"] as FieldObject;
            FieldObject MSaldoFotField2 = GroupFooterSection.ReportObjects["SumManghoolPhiKoleVaredehBottomTXT1"] as FieldObject;
            mydetfield2.ObjectFormat.EnableSuppress = true;
            mydettext2.ObjectFormat.EnableSuppress = true;
            mylabtxt2.ObjectFormat.EnableSuppress = true;
            FootertxtObject2.ObjectFormat.EnableSuppress = true;
            MSaldoDetField2.ObjectFormat.EnableSuppress = true;
            MSaldoFotField2.ObjectFormat.EnableSuppress = true;

            FieldObject mydetfield3 = DetailSection.ReportObjects["PhiKolSadereh"] as FieldObject;
            TextObject mydettext3 = DetailSection.ReportObjects["PhiKolSadereh1"] as TextObject;
            TextObject mylabtxt3 = DetailSection.ReportObjects["PhiKoleSaderehNaghlTop1"] as TextObject;
            TextObject FootertxtObject3 = GroupFooterSection.ReportObjects["PhiKoleSaderehNaghlBottom1"] as TextObject;
            FieldObject MSaldoDetField3 = DetailSection.ReportObjects["ManghoolPhiKoleSaderehTXT1"] as FieldObject;
            FieldObject MSaldoFotField3 = GroupFooterSection.ReportObjects["SumManghoolPhiKoleSaderehBottomTXT1"] as FieldObject;
            mydetfield3.ObjectFormat.EnableSuppress = true;
            mydettext3.ObjectFormat.EnableSuppress = true;
            mylabtxt3.ObjectFormat.EnableSuppress = true;
            FootertxtObject3.ObjectFormat.EnableSuppress = true;
            MSaldoDetField3.ObjectFormat.EnableSuppress = true;
            MSaldoFotField3.ObjectFormat.EnableSuppress = true;

            // baza is shared with the suppression loop after this one. When every column fits it
            // ends equal to Cust_Print.Count; otherwise it is the index of the first column that
            // did not fit. EndCustomer tracks the last placed column and stays 0 if none is
            // placed.
            int baza = 0;
            int EndCustomer = baza;
            baza = 0;
            for (; baza < AdvancedPrint_Data.Cust_Print.Count; baza++)
            {
                // The column object is found by FieldName and its title by FieldName + "1". A name
                // that is not a FieldObject yields null and the entry is skipped. When the field
                // exists, its title object is assumed to exist too.
                myColoumn = DetailSection.ReportObjects[AdvancedPrint_Data.Cust_Print[baza].FieldName] as FieldObject;
                myTitleColumm = DetailSection.ReportObjects[(AdvancedPrint_Data.Cust_Print[baza].FieldName) + "1"] as TextObject;


                // With a specific customer chosen, the customer-name column is hidden by writing
                // false into the caller's settings list.
                if (CustomerId>0 && AdvancedPrint_Data.Cust_Print[baza].FieldName == "CustomerName")
                {
                    AdvancedPrint_Data.Cust_Print[baza].Namayesh = false;
                }
                // A column is laid out only when Namayesh is true and it is not a price field
                // while _NoeKardex is 0.
                if (AdvancedPrint_Data.Cust_Print[baza].Namayesh && !(_NoeKardex == 0 && IsPriceField(AdvancedPrint_Data.Cust_Print[baza].FieldName)))
                {
                    if (myColoumn != null)
                    {

                        myfontst1 = FontStyle.Regular;
                        if (AdvancedPrint_Data.Cust_Print[baza].GhalamStyle.ToLower().IndexOf("bold") >= 0)
                        { myfontst1 = FontStyle.Bold; }
                        if (AdvancedPrint_Data.Cust_Print[baza].GhalamStyle.ToLower().IndexOf("regular") >= 0)
                        { myfontst1 = FontStyle.Regular; }
                        if (AdvancedPrint_Data.Cust_Print[baza].GhalamStyle.ToLower().IndexOf("italic") >= 0)
                        { myfontst1 |= FontStyle.Italic; }
                        if (AdvancedPrint_Data.Cust_Print[baza].GhalamStyle.ToLower().IndexOf("strikeout") >= 0)
                        { myfontst1 |= FontStyle.Strikeout; }
                        if (AdvancedPrint_Data.Cust_Print[baza].GhalamStyle.ToLower().IndexOf("underline") >= 0)
                        { myfontst1 |= FontStyle.Underline; }

                        Font myfont11 = new Font(AdvancedPrint_Data.Cust_Print[baza].GhalamName, AdvancedPrint_Data.Cust_Print[baza].GhalamSize, myfontst1);
                        myColoumn.ApplyFont(myfont11);

                        // JahateNamayesh 1, 2 and 3 map to left, center and right. Any other value
                        // keeps the alignment set in the report design.
                        switch (AdvancedPrint_Data.Cust_Print[baza].JahateNamayesh)
                        {
                            case 1:
                                myColoumn.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.LeftAlign;
                                break;
                            case 2:
                                myColoumn.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;
                                break;
                            case 3:
                                myColoumn.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.RightAlign;
                                break;
                        }

                        myColoumn.Height = DetailSection.Height;
                        // Width is Pahna*55. The cursor then moves left by the width plus a 40
                        // gap. Example: content 10000 and Pahna 20 give width 1100, so Left =
                        // 10000-1100-40 = 8860. A next Pahna of 10 gives width 550 and Left
                        // 8860-590 = 8270.
                        myColoumn.Width = AdvancedPrint_Data.Cust_Print[baza].Pahna * 55;

                        PageContentWidth  = PageContentWidth  - myColoumn.Width-40;

                        // A negative cursor means the column does not fit. It and its title are
                        // suppressed and the loop stops; the loop after it hides every later
                        // entry.
                        if (PageContentWidth  >= 0)
                        {
                            myColoumn.Left = PageContentWidth;
                            myColoumn.Top = 0;

                            myTitleColumm.ApplyFont(myfont);
                            myTitleColumm.Color=Color.FromArgb(AdvancedPrint_Data.TitrColorCode);
                            myTitleColumm.Left = PageContentWidth;
                            myTitleColumm.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;
                            myTitleColumm.Text = AdvancedPrint_Data.Cust_Print[baza].OnvaneTitr;
                            myTitleColumm.Width = myColoumn.Width;
                            myTitleColumm.Height = AdvancedPrint_Data.ReportColTitleHeight * 55;
                            // The title's Top is the title box's midpoint, and its width matches
                            // the column so header and data line up.
                            myTitleColumm.Top = mybox.Top + ((mybox.Bottom - mybox.Top) / 2);
                            // Updated only for columns that were placed, so after the loop it
                            // names the leftmost placed column.
                            EndCustomer = baza;
                            // For the four amount columns, the grouped objects are switched back
                            // on. The detail field takes the column's font, position and
                            // alignment. The top and bottom carry labels take the title text and
                            // title font. The carry and sum fields take the column font and
                            // alignment but keep their designed positions.
                            if (AdvancedPrint_Data.Cust_Print[baza].FieldName == "Varedeh")
                            {
                                mydetfield.ApplyFont(myfont11);
                                mydetfield.Left = myTitleColumm.Left;
                                mydetfield.Width = myTitleColumm.Width;
                                mydetfield.ObjectFormat.HorizontalAlignment = myColoumn.ObjectFormat.HorizontalAlignment;
                                mydetfield.ObjectFormat.EnableSuppress = false;
                                mydettext.ObjectFormat.EnableSuppress = false;

                                mylabtxt.Text = AdvancedPrint_Data.Cust_Print[baza].OnvaneTitr;
                                mylabtxt.ObjectFormat.EnableSuppress = false;
                                mylabtxt.ApplyFont(myfont);

                                FootertxtObject.Text = AdvancedPrint_Data.Cust_Print[baza].OnvaneTitr;
                                FootertxtObject.ObjectFormat.EnableSuppress = false;
                                FootertxtObject.ApplyFont(myfont);

                                MSaldoDetField.ObjectFormat.EnableSuppress = false;
                                MSaldoDetField.ApplyFont(myfont11);
                                MSaldoDetField.ObjectFormat.HorizontalAlignment = myColoumn.ObjectFormat.HorizontalAlignment;
                                MSaldoFotField.ObjectFormat.EnableSuppress = false;
                                MSaldoFotField.ApplyFont(myfont11);
                                MSaldoFotField.ObjectFormat.HorizontalAlignment = myColoumn.ObjectFormat.HorizontalAlignment;
                            }
                            else if (AdvancedPrint_Data.Cust_Print[baza].FieldName == "Sadereh")
                            {
                                mydetfield1.ApplyFont(myfont11);
                                mydetfield1.Left = myTitleColumm.Left;
                                mydetfield1.Width = myTitleColumm.Width;
                                mydetfield1.ObjectFormat.HorizontalAlignment = myColoumn.ObjectFormat.HorizontalAlignment;
                                mydetfield1.ObjectFormat.EnableSuppress = false;
                                mydettext1.ObjectFormat.EnableSuppress = false;
                                mylabtxt1.Text = AdvancedPrint_Data.Cust_Print[baza].OnvaneTitr;
                                mylabtxt1.ObjectFormat.EnableSuppress = false;
                                mylabtxt1.ApplyFont(myfont);
                                FootertxtObject1.Text = AdvancedPrint_Data.Cust_Print[baza].OnvaneTitr;
                                FootertxtObject1.ObjectFormat.EnableSuppress = false;
                                FootertxtObject1.ApplyFont(myfont);
                                MSaldoDetField1.ObjectFormat.EnableSuppress = false;
                                MSaldoDetField1.ApplyFont(myfont11);
                                MSaldoDetField1.ObjectFormat.HorizontalAlignment = myColoumn.ObjectFormat.HorizontalAlignment;
                                MSaldoFotField1.ObjectFormat.EnableSuppress = false;
                                MSaldoFotField1.ApplyFont(myfont11);
                                MSaldoFotField1.ObjectFormat.HorizontalAlignment = myColoumn.ObjectFormat.HorizontalAlignment;

                            }

                            else if (AdvancedPrint_Data.Cust_Print[baza].FieldName == "PhiKolVaredeh")
                            {
                                mydetfield2.ApplyFont(myfont11);
                                mydetfield2.Left = myTitleColumm.Left;
                                mydetfield2.Width = myTitleColumm.Width;
                                mydetfield2.ObjectFormat.HorizontalAlignment = myColoumn.ObjectFormat.HorizontalAlignment;
                                mydetfield2.ObjectFormat.EnableSuppress = false;
                                mydettext2.ObjectFormat.EnableSuppress = false;
                                mylabtxt2.Text = AdvancedPrint_Data.Cust_Print[baza].OnvaneTitr;
                                mylabtxt2.ObjectFormat.EnableSuppress = false;
                                mylabtxt2.ApplyFont(myfont);
                                FootertxtObject2.Text = AdvancedPrint_Data.Cust_Print[baza].OnvaneTitr;
                                FootertxtObject2.ObjectFormat.EnableSuppress = false;
                                FootertxtObject2.ApplyFont(myfont);
                                MSaldoDetField2.ObjectFormat.EnableSuppress = false;
                                MSaldoDetField2.ApplyFont(myfont11);
                                MSaldoDetField2.ObjectFormat.HorizontalAlignment = myColoumn.ObjectFormat.HorizontalAlignment;
                                MSaldoFotField2.ObjectFormat.EnableSuppress = false;
                                MSaldoFotField2.ApplyFont(myfont11);
                                MSaldoFotField2.ObjectFormat.HorizontalAlignment = myColoumn.ObjectFormat.HorizontalAlignment;
                            }
                            else if (AdvancedPrint_Data.Cust_Print[baza].FieldName == "PhiKolSadereh")
                            {
                                mydetfield3.ApplyFont(myfont11);
                                mydetfield3.Left = myTitleColumm.Left;
                                mydetfield3.Width = myTitleColumm.Width;
                                mydetfield3.ObjectFormat.HorizontalAlignment = myColoumn.ObjectFormat.HorizontalAlignment;
                                mydetfield3.ObjectFormat.EnableSuppress = false;
                                mydettext3.ObjectFormat.EnableSuppress = false;
                                mylabtxt3.Text = AdvancedPrint_Data.Cust_Print[baza].OnvaneTitr;
                                mylabtxt3.ObjectFormat.EnableSuppress = false;
                                mylabtxt3.ApplyFont(myfont);
                                FootertxtObject3.Text = AdvancedPrint_Data.Cust_Print[baza].OnvaneTitr;
                                FootertxtObject3.ObjectFormat.EnableSuppress = false;
                                FootertxtObject3.ApplyFont(myfont);
                                MSaldoDetField3.ObjectFormat.EnableSuppress = false;
                                MSaldoDetField3.ApplyFont(myfont11);
                                MSaldoDetField3.ObjectFormat.HorizontalAlignment = myColoumn.ObjectFormat.HorizontalAlignment;
                                MSaldoFotField3.ObjectFormat.EnableSuppress = false;
                                MSaldoFotField3.ApplyFont(myfont11);
                                MSaldoFotField3.ObjectFormat.HorizontalAlignment = myColoumn.ObjectFormat.HorizontalAlignment;
                            }
                        }
                        else
                        {
                            myColoumn.ObjectFormat.EnableSuppress = true;
                            myTitleColumm.ObjectFormat.EnableSuppress = true;
                            break;
                        }

                        // Each placed column gets a left border when vertical lines are enabled;
                        // the outermost one has it removed after the loop.
                        if (AdvancedPrint_Data.VerticalLine)
                        {
                            myColoumn.Border.LeftLineStyle = LineStyle.SingleLine;
                        }
                    }
                }
                else
                {

                    // A hidden or filtered-out column is suppressed, provided it exists as a
                    // field.
                    if (myColoumn != null)
                    {
                        myColoumn.ObjectFormat.EnableSuppress = true;
                        myTitleColumm.ObjectFormat.EnableSuppress = true;
                    }
                }
            }

            // Clears the left border of the leftmost placed column and its title, so no line is
            // drawn at the outer edge. This indexing expects Cust_Print to be non-empty and that
            // entry's FieldName to name a FieldObject.
            myColoumn = DetailSection.ReportObjects[AdvancedPrint_Data.Cust_Print[EndCustomer].FieldName] as FieldObject;
            myTitleColumm = DetailSection.ReportObjects[(AdvancedPrint_Data.Cust_Print[EndCustomer].FieldName) + "1"] as TextObject;
            myColoumn.Border.LeftLineStyle = LineStyle.NoLine;
            myTitleColumm.Border.LeftLineStyle = LineStyle.NoLine;
            // Suppresses every entry from the first non-fitting index onward. When all columns
            // fit, baza equals Count and this loop does nothing.
            for (int i = baza; i < AdvancedPrint_Data.Cust_Print.Count; i++)
            {
                myColoumn = DetailSection.ReportObjects[(AdvancedPrint_Data.Cust_Print[i].FieldName)] as FieldObject;
                myTitleColumm = DetailSection.ReportObjects[(AdvancedPrint_Data.Cust_Print[i].FieldName) + "1"] as TextObject;
                if (myColoumn != null)
                {
                    myColoumn.ObjectFormat.EnableSuppress = true;
                    myTitleColumm.ObjectFormat.EnableSuppress = true;
                }
            }
            // With _NoeKardex 0, all six price columns and their titles are suppressed by name,
            // including any that are not listed in Cust_Print.
            if (_NoeKardex == 0)
            {
                FieldObject mydetfield5 = DetailSection.ReportObjects["PhiVaredeh"] as FieldObject;
                TextObject mydettext5 = DetailSection.ReportObjects["PhiVaredeh1"] as TextObject;

                mydetfield5.ObjectFormat.EnableSuppress = true;
                mydettext5.ObjectFormat.EnableSuppress = true;
                mydetfield2.ObjectFormat.EnableSuppress = true;
                mydettext2.ObjectFormat.EnableSuppress = true;

                FieldObject mydetfield6 = DetailSection.ReportObjects["PhiSadereh"] as FieldObject;
                TextObject mydettext6 = DetailSection.ReportObjects["PhiSadereh1"] as TextObject;

                mydetfield6.ObjectFormat.EnableSuppress = true;
                mydettext6.ObjectFormat.EnableSuppress = true;
                mydetfield3.ObjectFormat.EnableSuppress = true;
                mydettext3.ObjectFormat.EnableSuppress = true;

                FieldObject mydetfield7 = DetailSection.ReportObjects["PhiMandeh"] as FieldObject;
                TextObject mydettext7 = DetailSection.ReportObjects["PhiMandeh1"] as TextObject;

                mydetfield7.ObjectFormat.EnableSuppress = true;
                mydettext7.ObjectFormat.EnableSuppress = true;

                FieldObject mydetfield8 = DetailSection.ReportObjects["PhiKolMandeh"] as FieldObject;
                TextObject mydettext8 = DetailSection.ReportObjects["PhiKolMandeh1"] as TextObject;

                mydetfield8.ObjectFormat.EnableSuppress = true;
                mydettext8.ObjectFormat.EnableSuppress = true;

            }
            // Parameter names must exist in the report definition. The four Manghool values are
            // passed through unchanged.
            rpt.SetDataSource(ds);
            rpt.SetParameterValue("ReportDate", AdvancedPrint_Data.ReportDate);
            rpt.SetParameterValue("TozihateTitr", AdvancedPrint_Data.TozihateTitr);
            rpt.SetParameterValue("FreeDate", FreeDate);
            rpt.SetParameterValue("FromDate", FromDate);
            rpt.SetParameterValue("ToDate", ToDate);
            rpt.SetParameterValue("ManghoolVaredeh", ManghoolVaredeh);
            rpt.SetParameterValue("ManghoolSadereh", ManghoolSadereh);
            rpt.SetParameterValue("ManghoolPhiKolVaredeh", ManghoolPhiKolVaredeh);
            rpt.SetParameterValue("ManghoolPhiKoleSadereh", ManghoolPhiKoleSadereh);
            rpt.SetParameterValue("MyCustomerName", MyCustomerName);
            baza = 0;
            // Each listed column, visible or not, gets three parameters named FieldName +
            // "FR"/"FG"/"FB". They hold the red, green and blue bytes of GhalamForeColorCode.
            // Example: 0xFF336699 gives R 51, G 102, B 153.
            for (; baza < AdvancedPrint_Data.Cust_Print.Count; baza++)
            {
                rpt.SetParameterValue(AdvancedPrint_Data.Cust_Print[baza].FieldName + "FR", Color.FromArgb(AdvancedPrint_Data.Cust_Print[baza].GhalamForeColorCode).R);
                rpt.SetParameterValue(AdvancedPrint_Data.Cust_Print[baza].FieldName + "FG", Color.FromArgb(AdvancedPrint_Data.Cust_Print[baza].GhalamForeColorCode).G);
                rpt.SetParameterValue(AdvancedPrint_Data.Cust_Print[baza].FieldName + "FB", Color.FromArgb(AdvancedPrint_Data.Cust_Print[baza].GhalamForeColorCode).B);
            }

            // When prices are hidden, all six price colour parameters are overwritten with black
            // (0, 0, 0), after the values set by the loop above.
            if (_NoeKardex == 0)
            {
                rpt.SetParameterValue("PhiVaredehFR", Color.Black.R);
                rpt.SetParameterValue("PhiVaredehFG", Color.Black.G);
                rpt.SetParameterValue("PhiVaredehFB", Color.Black.B);
                rpt.SetParameterValue("PhiKolVaredehFR", Color.Black.R);
                rpt.SetParameterValue("PhiKolVaredehFG", Color.Black.G);
                rpt.SetParameterValue("PhiKolVaredehFB", Color.Black.B);
                rpt.SetParameterValue("PhiSaderehFR", Color.Black.R);
                rpt.SetParameterValue("PhiSaderehFG", Color.Black.G);
                rpt.SetParameterValue("PhiSaderehFB", Color.Black.B);
                rpt.SetParameterValue("PhiKolSaderehFR", Color.Black.R);
                rpt.SetParameterValue("PhiKolSaderehFG", Color.Black.G);
                rpt.SetParameterValue("PhiKolSaderehFB", Color.Black.B);
                rpt.SetParameterValue("PhiMandehFR", Color.Black.R);
                rpt.SetParameterValue("PhiMandehFG", Color.Black.G);
                rpt.SetParameterValue("PhiMandehFB", Color.Black.B);
                rpt.SetParameterValue("PhiKolMandehFR", Color.Black.R);
                rpt.SetParameterValue("PhiKolMandehFG", Color.Black.G);
                rpt.SetParameterValue("PhiKolMandehFB", Color.Black.B);
            }
 
            // The report is attached only after layout and parameters are complete, then shown at
            // 100% zoom.
            crystalReportViewer1.ReportSource = rpt;
            crystalReportViewer1.Zoom(100);
            // Clears only the local parameter; the report keeps its own reference to the data
            // source.
            ds = null;
        }

        /// <summary>
        /// Exact, case-sensitive match against the six price column names; it drives the _NoeKardex
        /// == 0 filter in the column loop.
        /// </summary>
        private static bool IsPriceField(string fieldName)
        {
            return fieldName == "PhiVaredeh" || fieldName == "PhiSadereh" || fieldName == "PhiMandeh"
                || fieldName == "PhiKolVaredeh" || fieldName == "PhiKolSadereh" || fieldName == "PhiKolMandeh";
        }

        /// <summary>
        /// Creates the viewer filling the form and wires the Load and FormClosed handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.crystalReportViewer1 = new CrystalDecisions.Windows.Forms.CrystalReportViewer();
            this.SuspendLayout();
            // 
            // crystalReportViewer1
            // 
            this.crystalReportViewer1.ActiveViewIndex = -1;
            this.crystalReportViewer1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.crystalReportViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.crystalReportViewer1.Location = new System.Drawing.Point(0, 0);
            this.crystalReportViewer1.Name = "crystalReportViewer1";
            this.crystalReportViewer1.SelectionFormula = "";
            this.crystalReportViewer1.Size = new System.Drawing.Size(777, 503);
            this.crystalReportViewer1.TabIndex = 0;
            this.crystalReportViewer1.ViewTimeSelectionFormula = "";
            // 
            // ProductKardexPreviewForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(777, 503);
            this.Controls.Add(this.crystalReportViewer1);
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "ProductKardexPreviewForm";
   
            this.Load += new System.EventHandler(this.ProductKardexPreviewForm_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.ProductKardexPreviewForm_FormClosed);
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Hides the close, group-tree and refresh buttons, the group tree, the status bar and the
        /// background edge, and sets a fixed window caption.
        /// </summary>
        private void ProductKardexPreviewForm_Load(object sender, EventArgs e)
        {
            this.crystalReportViewer1.ShowCloseButton = false;
            this.crystalReportViewer1.ShowGroupTreeButton = false;
            this.crystalReportViewer1.ShowRefreshButton = false;

            this.crystalReportViewer1.DisplayBackgroundEdge = false;
            this.crystalReportViewer1.DisplayGroupTree = false;
            this.crystalReportViewer1.DisplayStatusBar = false;
            this.crystalReportViewer1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.crystalReportViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Text = "صورت وضعیت ";
            // The export button is hidden for TAG_CODE values 10, 11, 12, 21 and 22. Both branches
            // do the same thing, and any other code keeps the viewer's default.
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

                default: break;
            }

        }

        /// <summary>
        /// Disposes the viewer, closes and disposes the report, then forces a collection and waits
        /// for finalizers. rpt is set only by the parameterized constructor.
        /// </summary>
        private void ProductKardexPreviewForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            this.crystalReportViewer1.Dispose();
            this.rpt.Close();
            this.rpt.Dispose();
            GC.Collect();
            GC.WaitForPendingFinalizers();
        }
    }
}
