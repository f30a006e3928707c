/*
 * Builds and shows a print preview of a customer report in a Crystal Reports viewer, laying the
 * report out at run time from the print settings passed in. The constructor applies printer,
 * paper, margins and orientation first, then reads the resulting content width and uses it to
 * position the header objects and to place the detail columns from right to left. Columns that do
 * not fit, or are not marked for display, are suppressed. The data set, date range, filter text
 * and seller details from the software settings are then bound as report parameters, and the
 * report is released when the form closes.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using System.Drawing.Printing;
using Telbelor.WinUI.Forms.DataSet;
using Telbelor.DA;
using Telbelor.Model;
using Telbelor.Model.PrintDATA;
using Telbelor.WinUI.Forms.ReportsForm;
using System.Reflection;

namespace Telbelor.WinUI.Forms.CrystalForm
{
    /// <summary>
    /// Preview form whose whole layout is decided once, in the constructor; nothing is recalculated
    /// after the form is shown.
    /// </summary>
    public class RakedCustomerPreviewForm : BasePrintPreviewForm
    {
        private System.ComponentModel.IContainer components;
        private CrystalDecisions.Windows.Forms.CrystalReportViewer crystalReportViewer1;
        /// <summary>
        /// Report instance created in the constructor, given to the viewer, and closed and disposed
        /// in the FormClosed handler.
        /// </summary>
        private RakedCustomer_CrystalReport rpt;
        /// <summary>
        /// Used only to read the seller's name, contact details and the show flag by setting name
        /// when the report parameters are bound.
        /// </summary>
        private Telbelor.DA.SoftwareSettingDA m_SoftwareSettingDA;
        /// <summary>
        /// FromDate, ToDate and WhereStr are passed straight to report parameters without parsing,
        /// so any text the report can print is accepted.
        /// </summary>
        public RakedCustomerPreviewForm(RakedCustomer_DataSet ds, AdvancedPrintDATA AdvancedPrint_Data,
            string FromDate, string ToDate, string WhereStr)
        {
            InitializeComponent();
            m_SoftwareSettingDA = new SoftwareSettingDA();

            rpt = new RakedCustomer_CrystalReport();
            Section section1 = this.rpt.ReportDefinition.Sections["Section1"];
            Section section2 = this.rpt.ReportDefinition.Sections["Section2"];
            Section section3 = this.rpt.ReportDefinition.Sections["Section3"];
            Section section4 = this.rpt.ReportDefinition.Sections["Section4"];

            int l_ReportPageWidth;
            LineObject l_LineHorDetail;
            TextObject l_TextObject;
            BoxObject l_box;
            BoxObject l_BoxDetail;

            // The detail section height is set before the columns are laid out, because each
            // column field later copies section3.Height; for ReportRow_Height 5 this gives 5 * 55
            // - 20 = 255.
            section3.Height = AdvancedPrint_Data.ReportRow_Height * 55 - 20;

            // This PrintDocument is only used to list the paper sizes of the chosen printer so a
            // paper can be matched by name below.
            PrintDocument m_PrintDocument = new PrintDocument();
            m_PrintDocument.PrinterSettings.PrinterName = AdvancedPrint_Data.MyPrinter;
            //-------------------------------Printer And Paper---------------
            rpt.PrintOptions.PrinterName = AdvancedPrint_Data.MyPrinter;
            PageMargins margins = new PageMargins();
            margins.topMargin = AdvancedPrint_Data.UpMargin * 55;
            // The right margin adds the user's margin to the same fixed 275 used on the left; with
            // RigthMargin 2 it is 275 + 110 = 385.
            margins.rightMargin = 275 + AdvancedPrint_Data.RigthMargin * 55;
            margins.leftMargin = 275;
            margins.bottomMargin = AdvancedPrint_Data.BottomMargin * 55;
            rpt.PrintOptions.ApplyPageMargins(margins);
            for (int i = 0; i < m_PrintDocument.PrinterSettings.PaperSizes.Count; i++)
            {
                int rawKind = 0;
                if (m_PrintDocument.PrinterSettings.PaperSizes[i].PaperName == AdvancedPrint_Data.PaperName)
                {
                    // The raw kind (RawKind) is read rather than the public Kind property,
                    // because Kind reports driver-specific paper numbers as Custom while the raw
                    // value keeps the driver's number. That number is then cast straight to the
                    // Crystal paper size. Only the first paper whose name matches exactly is used.
                    // If none matches, the report keeps its designed paper size.
                    rawKind = Convert.ToInt32(m_PrintDocument.PrinterSettings.PaperSizes[i].RawKind);
                    rpt.PrintOptions.PaperSize = (CrystalDecisions.Shared.PaperSize)rawKind;
                    break;
                }
            }
            rpt.PrintOptions.PaperSource = CrystalDecisions.Shared.PaperSource.Auto;
            if (AdvancedPrint_Data.IsLandScape)
            { rpt.PrintOptions.PaperOrientation = PaperOrientation.Landscape; }
            else { rpt.PrintOptions.PaperOrientation = PaperOrientation.Portrait; }
            // Read only after margins, paper size and orientation are applied, so the width
            // reflects them; this variable is later reduced column by column in the detail loop.
            l_ReportPageWidth = rpt.PrintOptions.PageContentWidth;
            //--------------------seting section of header-----------

            #region Section 1

            BoxObject l_BoxReportHeader = (section1.ReportObjects["BoxReportHeader"] as BoxObject);
            l_BoxReportHeader.Left = 0;
            // The header box stops 50 short of the content width, matching the right edge used for
            // the date box and the filter text.
            l_BoxReportHeader.Right = l_ReportPageWidth-50;
            l_BoxReportHeader.LineThickness = 30;

            #endregion
            #region Section 2
            //-------------------------------Tozihat Titr-------------
            l_TextObject = (section2.ReportObjects["Title"] as TextObject);
            // Centers the title, falling back to 0 when it is wider than the page; with width 9000
            // and a title 3000 wide, Left is (9000 - 3000) / 2 = 3000.
            if ((l_ReportPageWidth - l_TextObject.Width) / 2 >= 0)
                l_TextObject.Left = (l_ReportPageWidth - l_TextObject.Width) / 2;
            else l_TextObject.Left = 0;
            l_TextObject.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
            //-------------------------------Tozihat--------------------
            FieldObject l_Tozihat = (section2.ReportObjects["TozihateTitr"] as FieldObject);
            if ((l_ReportPageWidth - l_Tozihat.Width) / 2 >= 0)
                l_Tozihat.Left = (l_ReportPageWidth - l_Tozihat.Width) / 2;
            else l_Tozihat.Left = 0;
            l_Tozihat.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
            //--------------------------------WhereStr--------------
            FieldObject l_WhereStr = (section2.ReportObjects["WhereStr"] as FieldObject);
            // Right-aligns the filter text so its right edge sits 50 inside the content width.
            l_WhereStr.Left = l_ReportPageWidth - l_WhereStr.Width-50;
            //--------------------------------FromToDate-----------------

            BoxObject l_Box_FromToDate = (section2.ReportObjects["Box_FromToDate"] as BoxObject);
            l_Box_FromToDate.Right = l_ReportPageWidth-50;

            TextObject l_FromDateText = (section2.ReportObjects["FromDateText"] as TextObject);
            // Both date labels sit 200 left of the date box's right edge, and each date value sits
            // 50 left of its label, so the pair reads right to left.
            l_FromDateText.Left = l_Box_FromToDate.Right - l_FromDateText.Width - 200;

            FieldObject l_FromDate = (section2.ReportObjects["FromDate"] as FieldObject);
            l_FromDate.Left = l_FromDateText.Left - l_FromDate.Width - 50;

            TextObject l_ToDateText = (section2.ReportObjects["ToDateText"] as TextObject);
            l_ToDateText.Left = l_Box_FromToDate.Right - l_ToDateText.Width - 200;

            FieldObject l_ToDate = (section2.ReportObjects["ToDate"] as FieldObject);
            l_ToDate.Left = l_ToDateText.Left - l_ToDate.Width - 50;

            // The box's left edge follows only the ToDate value, 55 to its left, so it encloses
            // the to-date row exactly.
            l_Box_FromToDate.Left = l_ToDate.Left - 55;


            FontStyle rkeyEditFontStyle = FontStyle.Regular;
            // Style names are matched as case-insensitive substrings: "bold" and "regular" replace
            // the style, and because "regular" is tested after "bold" it wins when both occur,
            // while italic, strikeout and underline are added on top; "Bold, Italic" yields Bold |
            // Italic.
            if (AdvancedPrint_Data.TozihateTitrFontStyle.ToLower().IndexOf("bold") >= 0)
            { rkeyEditFontStyle = FontStyle.Bold; }
            if (AdvancedPrint_Data.TozihateTitrFontStyle.ToLower().IndexOf("regular") >= 0)
            { rkeyEditFontStyle = FontStyle.Regular; }
            if (AdvancedPrint_Data.TozihateTitrFontStyle.ToLower().IndexOf("italic") >= 0)
            { rkeyEditFontStyle = rkeyEditFontStyle | FontStyle.Italic; }
            if (AdvancedPrint_Data.TozihateTitrFontStyle.ToLower().IndexOf("strikeout") >= 0)
            { rkeyEditFontStyle = rkeyEditFontStyle | FontStyle.Strikeout; }
            if (AdvancedPrint_Data.TozihateTitrFontStyle.ToLower().IndexOf("underline") >= 0)
            { rkeyEditFontStyle = rkeyEditFontStyle | FontStyle.Underline; }
            Font rKeyEditFont = new Font(AdvancedPrint_Data.TozihateTitrFontName, AdvancedPrint_Data.TozihateTitrFontSize, rkeyEditFontStyle);
            l_Tozihat.ApplyFont(rKeyEditFont);
            // The header text height must be set before TitleBox is placed, since the box top is
            // computed from it.
            l_Tozihat.Height = AdvancedPrint_Data.ReportTitle_Height * 55;
            //-------------------------------------------
            l_box = (section2.ReportObjects["TitleBox"] as BoxObject);
            // TitleBox starts 55 below the header text and is ReportColTitleHeight * 55 tall; its
            // vertical middle is later used as the top of every column heading.
            l_box.Top = l_Tozihat.Top + l_Tozihat.Height + 55;
            l_box.Bottom = l_box.Top + (AdvancedPrint_Data.ReportColTitleHeight * 55);
            l_box.Left = 0;
            l_box.Right = l_ReportPageWidth;
            l_box.EnableExtendToBottomOfSection = true;
            l_box.LineThickness = 30;
            #endregion
            //-------------------------------Detail Font-----------------------------------
            FontStyle rkeyFontStyle1 = FontStyle.Regular;
            if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("bold") >= 0)
            { rkeyFontStyle1 = FontStyle.Bold; }
            if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("regular") >= 0)
            { rkeyFontStyle1 = FontStyle.Regular; }
            if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("italic") >= 0)
            { rkeyFontStyle1 = rkeyFontStyle1 | FontStyle.Italic; }
            if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("strikeout") >= 0)
            { rkeyFontStyle1 = rkeyFontStyle1 | FontStyle.Strikeout; }
            if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("underline") >= 0)
            { rkeyFontStyle1 = rkeyFontStyle1 | FontStyle.Underline; }
            // Heading font shared by every column heading placed in the detail loop; its style
            // string is parsed the same way as above.
            Font rKeyEditFont1 = new Font(AdvancedPrint_Data.TitrFontName, AdvancedPrint_Data.TitrFontSize, rkeyFontStyle1);

            #region Section 3
            l_BoxDetail = (section3.ReportObjects["BoxDetail"] as BoxObject);
            l_BoxDetail.Left = 0;
            l_BoxDetail.Right = l_ReportPageWidth;
            l_BoxDetail.Top = 0;
            // Top and Bottom are both 0, so the detail box has no height of its own at this point.
            l_BoxDetail.Bottom = 0;
            l_BoxDetail.LineThickness = 30;

            l_LineHorDetail = (section3.ReportObjects["LineHorDetail"] as LineObject);
            // The horizontal separator spans the full content width only when enabled; otherwise
            // it is suppressed rather than removed.
            if (AdvancedPrint_Data.HorizentalLine)
            {
                l_LineHorDetail.Left = 0;
                l_LineHorDetail.Right = rpt.PrintOptions.PageContentWidth;
                l_LineHorDetail.EnableExtendToBottomOfSection = true;
            }
            else
            {
                l_LineHorDetail.ObjectFormat.EnableSuppress = true;
            }


            FieldObject l_TotalCustomerMandeh = (section3.ReportObjects["TotalCustomerMandeh"] as FieldObject);
            // The total is hidden by default and only shown again if a column named CustomerMandeh
            // is actually placed on the page.
            l_TotalCustomerMandeh.ObjectFormat.EnableSuppress = true; //Disable Value

            // colIndex is kept outside the loop so the trailing loop can start where this one
            // stopped; streindex records the last column that was placed.
            int colIndex = 0, streindex = 0;
            for (colIndex = 0; colIndex < AdvancedPrint_Data.Cust_Print.Count; colIndex++)
            {
                FieldObject l_DynamicTextObject = null;
                // Each configured column is looked up as a pair: the field named FieldName and its
                // heading text object named FieldName + "1"; a column whose field is not in the
                // section is skipped.
                l_DynamicTextObject = (section3.ReportObjects[AdvancedPrint_Data.Cust_Print[colIndex].FieldName] as FieldObject);
                l_TextObject = (section3.ReportObjects[AdvancedPrint_Data.Cust_Print[colIndex].FieldName + "1"] as TextObject);
                if (AdvancedPrint_Data.Cust_Print[colIndex].Namayesh)
                {
                    if (l_DynamicTextObject != null)
                    {
                        FontStyle rkeyFontStyle = FontStyle.Regular;
                        if (AdvancedPrint_Data.Cust_Print[colIndex].GhalamStyle.ToLower().IndexOf("bold") >= 0)
                        { rkeyFontStyle = FontStyle.Bold; }
                        if (AdvancedPrint_Data.Cust_Print[colIndex].GhalamStyle.ToLower().IndexOf("regular") >= 0)
                        { rkeyFontStyle = FontStyle.Regular; }
                        if (AdvancedPrint_Data.Cust_Print[colIndex].GhalamStyle.ToLower().IndexOf("italic") >= 0)
                        { rkeyFontStyle = rkeyFontStyle | FontStyle.Italic; }
                        if (AdvancedPrint_Data.Cust_Print[colIndex].GhalamStyle.ToLower().IndexOf("strikeout") >= 0)
                        { rkeyFontStyle = rkeyFontStyle | FontStyle.Strikeout; }
                        if (AdvancedPrint_Data.Cust_Print[colIndex].GhalamStyle.ToLower().IndexOf("underline") >= 0)
                        { rkeyFontStyle = rkeyFontStyle | FontStyle.Underline; }
                        Font rKeyEditFont2 = new Font(AdvancedPrint_Data.Cust_Print[colIndex].GhalamName, AdvancedPrint_Data.Cust_Print[colIndex].GhalamSize, rkeyFontStyle);
                        l_DynamicTextObject.ApplyFont(rKeyEditFont2);

                        // Alignment codes 1, 2 and 3 map to left, center and right; any other
                        // value keeps the alignment designed in the report.
                        switch (AdvancedPrint_Data.Cust_Print[colIndex].JahateNamayesh)
                        {
                            case 1:
                                l_DynamicTextObject.ObjectFormat.HorizontalAlignment = Alignment.LeftAlign;
                                break;
                            case 2:
                                l_DynamicTextObject.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                                break;
                            case 3:
                                l_DynamicTextObject.ObjectFormat.HorizontalAlignment = Alignment.RightAlign;
                                break;
                        }
                        l_DynamicTextObject.Height = section3.Height;
                        l_DynamicTextObject.Width = AdvancedPrint_Data.Cust_Print[colIndex].Pahna * 55;
                        // Columns are placed right to left: each one takes its width plus a 40 gap
                        // off the remaining width and sits at what is left, so the first shown
                        // column is rightmost; with 10000 remaining and Pahna 20, width is 1100
                        // and Left becomes 10000 - 1140 = 8860.
                        l_ReportPageWidth -= l_DynamicTextObject.Width+40;
                        if (l_ReportPageWidth >= 0)
                        {
                            l_DynamicTextObject.Left = l_ReportPageWidth;
                            l_DynamicTextObject.Top = 0;
                            l_TextObject.ApplyFont(rKeyEditFont1);
                            l_TextObject.Color = System.Drawing.Color.FromArgb(AdvancedPrint_Data.TitrColorCode);
                            l_TextObject.Left = l_ReportPageWidth;
                            l_TextObject.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                            l_TextObject.Text = AdvancedPrint_Data.Cust_Print[colIndex].OnvaneTitr;
                            l_TextObject.Width = l_DynamicTextObject.Width;
                            l_TextObject.Height = AdvancedPrint_Data.ReportColTitleHeight * 55;
                            // Headings start at the vertical middle of TitleBox rather than its
                            // top.
                            l_TextObject.Top = l_box.Top + ((l_box.Bottom - l_box.Top) / 2);
                            streindex = colIndex;
                            #region Total Customer Mandeh Value

                            // The total is given the same font, position, width and alignment as
                            // the CustomerMandeh column so it lines up under it.
                            if (AdvancedPrint_Data.Cust_Print[colIndex].FieldName == "CustomerMandeh")
                            {
                                l_TotalCustomerMandeh.ApplyFont(rKeyEditFont2);
                                l_TotalCustomerMandeh.Left = l_TextObject.Left;
                                l_TotalCustomerMandeh.Width = l_TextObject.Width;
                                l_TotalCustomerMandeh.ObjectFormat.HorizontalAlignment = l_DynamicTextObject.ObjectFormat.HorizontalAlignment;
                                l_TotalCustomerMandeh.ObjectFormat.EnableSuppress = false; //enable Value
                            }

                            #endregion
                        }
                        else
                        {
                            l_DynamicTextObject.ObjectFormat.EnableSuppress = true;
                            l_TextObject.ObjectFormat.EnableSuppress = true;
                            // A column that no longer fits is hidden with its heading and the loop
                            // stops; colIndex is left on this column, so the trailing loop hides
                            // it again along with every later column, whatever their display flag.
                            break;
                        }
                        if (AdvancedPrint_Data.VerticalLine)
                        {
                            // With vertical lines on, each placed column gets a left border, which
                            // separates it from the next column placed to its left.
                            l_DynamicTextObject.Border.LeftLineStyle = LineStyle.SingleLine;
                        }
                    }
                }
                else if (l_DynamicTextObject != null)
                {
                    l_DynamicTextObject.ObjectFormat.EnableSuppress = true;
                    l_TextObject.ObjectFormat.EnableSuppress = true;
                }
            }
            FieldObject l_DynamicTextObject1 = null;
            // streindex points to the last placed column, which is the leftmost, so its left
            // border is removed to avoid a line at the left end of the table.
            l_DynamicTextObject1 = (section3.ReportObjects[AdvancedPrint_Data.Cust_Print[streindex].FieldName] as FieldObject);
            l_TextObject = (section3.ReportObjects[AdvancedPrint_Data.Cust_Print[streindex].FieldName + "1"] as TextObject);

            //Hide Line Table Header
            l_DynamicTextObject1.Border.LeftLineStyle = LineStyle.NoLine;
            l_TextObject.Border.LeftLineStyle = LineStyle.NoLine;

            // When every column was processed, colIndex equals the count and this loop does
            // nothing; otherwise it hides every column from the one that overflowed onward.
            for (int colIndex1 = colIndex; colIndex1 < AdvancedPrint_Data.Cust_Print.Count; colIndex1++)
            {
                l_DynamicTextObject1 = (section3.ReportObjects[AdvancedPrint_Data.Cust_Print[colIndex1].FieldName] as FieldObject);
                l_TextObject = (section3.ReportObjects[AdvancedPrint_Data.Cust_Print[colIndex1].FieldName + "1"] as TextObject);
                if (l_DynamicTextObject1 != null)
                {
                    l_DynamicTextObject1.ObjectFormat.EnableSuppress = true;
                    l_TextObject.ObjectFormat.EnableSuppress = true;
                }
            }
            #endregion
            // The data source is set before the parameter values are supplied.
            rpt.SetDataSource(ds);
            rpt.SetParameterValue("ReportDate", AdvancedPrint_Data.ReportDate);
            rpt.SetParameterValue("TozihateTitr", AdvancedPrint_Data.TozihateTitr);
            #region Information Reseller
            // Seller details are read from the software settings by name each time the form is
            // built.
            rpt.SetParameterValue("MyspecShow", m_SoftwareSettingDA.GetBoolByName("InsertMySpecInMali"));
            rpt.SetParameterValue("MyName", m_SoftwareSettingDA.GetStringByName("MyName"));
            rpt.SetParameterValue("MyAliasName", m_SoftwareSettingDA.GetStringByName("MyAliasName"));
            rpt.SetParameterValue("MyTel", m_SoftwareSettingDA.GetStringByName("MyTel"));
            rpt.SetParameterValue("MyFax", m_SoftwareSettingDA.GetStringByName("MyFax"));
            rpt.SetParameterValue("MyAddress", m_SoftwareSettingDA.GetStringByName("MyAddress"));
            #endregion
            rpt.SetParameterValue("FromDate", FromDate);
            rpt.SetParameterValue("ToDate", ToDate);
            rpt.SetParameterValue("WhereStr", WhereStr);
            crystalReportViewer1.ReportSource = rpt;
            // The viewer shows the report at 100 percent zoom.
            crystalReportViewer1.Zoom(100);
            ds = null;
        }
        /// <summary>
        /// Standard designer disposal: the components container is disposed only when disposing and
        /// when it exists, then the base form is disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: a single viewer fills the form, and the Load and FormClosed handlers
        /// are attached here.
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
            this.crystalReportViewer1.Size = new System.Drawing.Size(620, 580);
            this.crystalReportViewer1.TabIndex = 0;
            this.crystalReportViewer1.ViewTimeSelectionFormula = "";
            // 
            // RakedCustomerPreviewForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(620, 580);
            this.Controls.Add(this.crystalReportViewer1);
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "RakedCustomerPreviewForm";
            this.Load += new System.EventHandler(this.RakedCustomerPreviewForm_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.RakedCustomerPreviewForm_FormClosed);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Hides the viewer's close, refresh and group tree buttons, the group tree, the status bar
        /// and the background edge, then sets the window title.
        /// </summary>
        private void RakedCustomerPreviewForm_Load(object sender, EventArgs e)
        {
            crystalReportViewer1.ShowCloseButton = false;
            crystalReportViewer1.ShowGroupTreeButton = false;
            crystalReportViewer1.ShowRefreshButton = false;
            crystalReportViewer1.DisplayBackgroundEdge = false;
            crystalReportViewer1.DisplayGroupTree = false;
            crystalReportViewer1.DisplayStatusBar = false;
            crystalReportViewer1.BorderStyle = BorderStyle.Fixed3D;
            crystalReportViewer1.Dock = DockStyle.Fill;
            this.Text = "گزارش مشتریان راکد";
        }
        /// <summary>
        /// The viewer is disposed before the report it displays is closed and disposed, and a full
        /// collection with finalizers is then forced to release report resources at once.
        /// </summary>
        private void RakedCustomerPreviewForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            crystalReportViewer1.Dispose();
            this.rpt.Close();
            this.rpt.Dispose();
            GC.Collect();
            GC.WaitForPendingFinalizers();
        }
    }
}
