/*
 * Builds a Crystal report preview from a data set and user print settings, all inside the
 * constructor. The constructor first applies printer, margins, paper and orientation, then reads
 * the resulting content width. It positions the header objects and lays out the detail columns
 * from the Cust_Print list right to left until the width runs out, suppressing what does not fit
 * or is hidden. Only after layout does it bind the data set, fill parameters (partly from
 * SoftwareSettingDA) and give the report to the viewer. Load adjusts the viewer's chrome, and
 * FormClosed releases the viewer and the report.
 */
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using Telbelor.WinUI.Forms.DataSet;
using Telbelor.DA;
using Telbelor.Model.PrintDATA;
using Telbelor.WinUI.Forms.ReportsForm;

namespace Telbelor.WinUI.Forms.CrystalForm
{
    public class NoRakedCustomerPreviewForm : BasePrintPreviewForm
    {
        /// <summary>
        /// Designer container; Dispose releases it only when it was created.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Viewer docked over the whole client area; its report source is set at the end of the
        /// constructor.
        /// </summary>
        private CrystalDecisions.Windows.Forms.CrystalReportViewer crystalReportViewer1;
        /// <summary>
        /// Report whose definition the constructor edits in place; it is closed and disposed in
        /// FormClosed, not in Dispose.
        /// </summary>
        private NoRakedCustomer_CrystalReport rpt;
        /// <summary>
        /// Settings access used only to read the company parameters passed to the report.
        /// </summary>
        private Telbelor.DA.SoftwareSettingDA m_SoftwareSettingDA;
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only the designer container is released here; the viewer and report are released by
            // the FormClosed handler.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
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
            this.crystalReportViewer1.Size = new System.Drawing.Size(545, 388);
            this.crystalReportViewer1.TabIndex = 0;
            this.crystalReportViewer1.ViewTimeSelectionFormula = "";
            // 
            // NoRakedCustomerPreviewForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(545, 388);
            this.Controls.Add(this.crystalReportViewer1);
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "NoRakedCustomerPreviewForm";
            this.Load += new System.EventHandler(this.NoRakedCustomerPreviewForm_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(NoRakedCustomerPreviewForm_FormClosed);
            this.ResumeLayout(false);
        }

        #endregion


        public NoRakedCustomerPreviewForm(NoRakedCustomer_DataSet ds, AdvancedPrintDATA AdvancedPrint_Data,
                          char InvoiceType,string FromDate,string ToDate,string WhereStr)
        {
            // InitializeComponent must run first, because the constructor's last steps assign the
            // report to crystalReportViewer1.
            this.InitializeComponent();
            m_SoftwareSettingDA = new SoftwareSettingDA();
            rpt = new NoRakedCustomer_CrystalReport();

            #region Sections
            Section Section1 = rpt.ReportDefinition.Sections["Section1"];
            Section Section2 = rpt.ReportDefinition.Sections["Section2"];
            Section Section3 = rpt.ReportDefinition.Sections["Section3"];
            Section Section4 = rpt.ReportDefinition.Sections["Section4"];
            #endregion
            // Detail row height comes from ReportRow_Height scaled by 55, minus 20; for example, 5
            // gives 255. Every shown column's field later copies this height.
            Section3.Height = AdvancedPrint_Data.ReportRow_Height * 55 - 20;
            #region Types
            BoxObject boxObject;
            TextObject textObject;
            BoxObject boxObject1;
            BoxObject boxObject2;
            FieldObject fieldObject;
            FieldObject tozihateTitrObject;
            #endregion

            // This print document is only used to list the paper sizes of the chosen printer in
            // the loop below.
            System.Drawing.Printing.PrintDocument PrinterDocument = new System.Drawing.Printing.PrintDocument();
            PrinterDocument.PrinterSettings.PrinterName = AdvancedPrint_Data.MyPrinter;

            rpt.PrintOptions.PrinterName = AdvancedPrint_Data.MyPrinter;



            PageMargins myMargin;
            myMargin = new PageMargins();
            // Each margin is the user's value times 55. Left and right also get a fixed 275; for
            // example, RigthMargin 2 gives a right margin of 385.
            myMargin.topMargin = AdvancedPrint_Data.UpMargin * 55;
            myMargin.rightMargin = 275 + AdvancedPrint_Data.RigthMargin * 55;
            myMargin.leftMargin = 275;
            myMargin.bottomMargin = AdvancedPrint_Data.BottomMargin * 55;
            rpt.PrintOptions.ApplyPageMargins(myMargin);

            int i;
            int paperKind;
            paperKind = 0;
            // The first paper whose name matches wins. If no name matches, the report keeps its
            // own paper size. The paper's raw kind (RawKind) is cast straight to the Crystal
            // paper size.
            for (i = 0; i < PrinterDocument.PrinterSettings.PaperSizes.Count - 0; i++)
            {
                paperKind = 0;
                if (PrinterDocument.PrinterSettings.PaperSizes[i].PaperName == AdvancedPrint_Data.PaperName)
                {
                    paperKind = Convert.ToInt32(PrinterDocument.PrinterSettings.PaperSizes[i].RawKind);
                    rpt.PrintOptions.PaperSize = (CrystalDecisions.Shared.PaperSize)paperKind;
                    break;
                }
            }
            rpt.PrintOptions.PaperSource = CrystalDecisions.Shared.PaperSource.Auto;

            if (AdvancedPrint_Data.IsLandScape == true)
            {
                rpt.PrintOptions.PaperOrientation = CrystalDecisions.Shared.PaperOrientation.Landscape;
            }
            else
            {
                rpt.PrintOptions.PaperOrientation = CrystalDecisions.Shared.PaperOrientation.Portrait;
            }
            int mypagewidth;
            // Read only after margins, paper and orientation are applied, since the content width
            // follows from them. Every position below is measured from this value, and the column
            // loop also uses it as the space left to fill.
            mypagewidth = rpt.PrintOptions.PageContentWidth;

            boxObject = rpt.ReportDefinition.Sections["Section1"].ReportObjects["BoxReportHeader"] as BoxObject;
            boxObject.Left = 0;
            // Header box spans from 0 to 50 short of the content width, with a thick 30 line.
            boxObject.Right = mypagewidth - 50;
            boxObject.LineThickness = 30;

            textObject = rpt.ReportDefinition.Sections["Section2"].ReportObjects["Title"] as TextObject;
            // Centres the title when it fits. With width 10000 and title width 3000, Left is 3500;
            // a title wider than the page is pinned to 0 instead of going negative.
            if ((mypagewidth - textObject.Width) / 2 >= 0)
            {
                textObject.Left = (mypagewidth - textObject.Width) / 2;
            }
            else
            {
                textObject.Left = 0;
            }
            textObject.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;


            tozihateTitrObject = rpt.ReportDefinition.Sections["Section2"].ReportObjects["TozihateTitr"] as FieldObject;
            if ((mypagewidth - tozihateTitrObject.Width) / 2 >= 0)
            {
                tozihateTitrObject.Left = (mypagewidth - tozihateTitrObject.Width) / 2;
            }
            else
            {
                tozihateTitrObject.Left = 0;
            }
            tozihateTitrObject.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;


            fieldObject = rpt.ReportDefinition.Sections["Section2"].ReportObjects["WhereStr"] as FieldObject;
            // WhereStr is right-aligned with a 50 gap from the content edge.
            fieldObject.Left = mypagewidth - fieldObject.Width - 50;

            boxObject2 = rpt.ReportDefinition.Sections["Section2"].ReportObjects["Box_FromToDate"] as BoxObject;
            boxObject2.Right = mypagewidth - 50;

            textObject = rpt.ReportDefinition.Sections["Section2"].ReportObjects["FromDateText"] as TextObject;
            // The date labels share this formula, so FromDateText and ToDateText stack in one
            // column 200 inside the box's right edge. With width 10000 and label width 800, the
            // box right is 9950 and the label left is 8950.
            textObject.Left = boxObject2.Right - textObject.Width - 200;

            fieldObject = rpt.ReportDefinition.Sections["Section2"].ReportObjects["FromDate"] as FieldObject;
            // Each date field sits 50 left of its own label; with a label at 8950 and a field
            // width of 1200, the field left is 7700.
            fieldObject.Left = textObject.Left - fieldObject.Width - 50;

            textObject = rpt.ReportDefinition.Sections["Section2"].ReportObjects["ToDateText"] as TextObject;
            textObject.Left = boxObject2.Right - textObject.Width - 200;

            fieldObject = rpt.ReportDefinition.Sections["Section2"].ReportObjects["ToDate"] as FieldObject;
            fieldObject.Left = textObject.Left - fieldObject.Width - 50;
            // The date box's left edge follows the ToDate field, so the box wraps the labels and
            // fields whatever their widths.
            boxObject2.Left = fieldObject.Left - 55;

            FontStyle myfstyle;
            myfstyle = FontStyle.Regular;
            // Style words are matched as lowercase substrings in order. "regular" is tested after
            // "bold" and resets it, while italic, strikeout and underline are OR-ed on; "Bold
            // Italic" gives Bold|Italic.
            if (AdvancedPrint_Data.TozihateTitrFontStyle.ToLower().IndexOf("bold") >= 0)
            {
                myfstyle = FontStyle.Bold;
            }
            if (AdvancedPrint_Data.TozihateTitrFontStyle.ToLower().IndexOf("regular") >= 0)
            {
                myfstyle = FontStyle.Regular;
            }
            if (AdvancedPrint_Data.TozihateTitrFontStyle.ToLower().IndexOf("italic") >= 0)
            {
                myfstyle = myfstyle | FontStyle.Italic;
            }
            if (AdvancedPrint_Data.TozihateTitrFontStyle.ToLower().IndexOf("strikeout") >= 0)
            {
                myfstyle = myfstyle | FontStyle.Strikeout;
            }
            if (AdvancedPrint_Data.TozihateTitrFontStyle.ToLower().IndexOf("underline") >= 0)
            {
                myfstyle = myfstyle | FontStyle.Underline;
            }
            Font fnt = new System.Drawing.Font(AdvancedPrint_Data.TozihateTitrFontName, AdvancedPrint_Data.TozihateTitrFontSize, myfstyle);

            tozihateTitrObject.ApplyFont(fnt);
            // The TozihateTitr height is set before TitleBox is placed, because the box's top is
            // computed from it.
            tozihateTitrObject.Height = AdvancedPrint_Data.ReportTitle_Height * 55;

            boxObject1 = rpt.ReportDefinition.Sections["Section2"].ReportObjects["TitleBox"] as BoxObject;
            // The column-title box starts 55 below TozihateTitr and is ReportColTitleHeight×55
            // tall. For example, top 1000 and height 6 give a bottom of 1330. It spans the full
            // content width.
            boxObject1.Top = tozihateTitrObject.Top + tozihateTitrObject.Height + 55;
            boxObject1.Bottom = boxObject1.Top + (AdvancedPrint_Data.ReportColTitleHeight) * 55;
            boxObject1.Left = 0;
            boxObject1.Right = mypagewidth;
            boxObject1.EnableExtendToBottomOfSection = true;
            boxObject1.LineThickness = 30;

            myfstyle = FontStyle.Regular;
            if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("bold") >= 0)
            {
                myfstyle = FontStyle.Bold;
            }
            if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("regular") >= 0)
            {
                myfstyle = FontStyle.Regular;
            }
            if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("italic") >= 0)
            {
                myfstyle = myfstyle | FontStyle.Italic;
            }
            if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("strikeout") >= 0)
            {
                myfstyle = myfstyle | FontStyle.Strikeout;
            }
            if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("underline") >= 0)
            {
                myfstyle = myfstyle | FontStyle.Underline;
            }
            // Same style parsing as above; this font is applied to every shown column header in
            // the loop.
            Font titrFnt = new System.Drawing.Font(AdvancedPrint_Data.TitrFontName, AdvancedPrint_Data.TitrFontSize, myfstyle);



            boxObject = rpt.ReportDefinition.Sections["Section3"].ReportObjects["BoxDetail"] as BoxObject;
            boxObject.Left = 0;
            boxObject.Right = mypagewidth;
            boxObject.Top = 0;
            boxObject.Bottom = 0;
            boxObject.LineThickness = 30;

            LineObject lineObject;

            lineObject = rpt.ReportDefinition.Sections["Section3"].ReportObjects["LineHorDetail"] as LineObject;
            // When HorizentalLine is off, the separator is suppressed rather than removed, so it
            // stays in the definition.
            if (AdvancedPrint_Data.HorizentalLine == true)
            {
                lineObject.Left = 0;
                lineObject.Right = rpt.PrintOptions.PageContentWidth;
                lineObject.EnableExtendToBottomOfSection = true;
            }
            else
            {
                lineObject.ObjectFormat.EnableSuppress = true;
            }


            FieldObject f_TotalPrice;
            f_TotalPrice = rpt.ReportDefinition.Sections["Section3"].ReportObjects["SumTotalPrice"] as FieldObject;
            // Both sum fields start hidden. The loop shows one only when the TotalPrice or
            // FewInvoice column is actually placed, aligning it under that column.
            f_TotalPrice.ObjectFormat.EnableSuppress = true;
            FieldObject f_FewInvoice;
            f_FewInvoice = rpt.ReportDefinition.Sections["Section3"].ReportObjects["SumFewInvoice"] as FieldObject;
            f_FewInvoice.ObjectFormat.EnableSuppress = true;


            FieldObject fd;

            int AJKHaveSum;
            // AJKHaveSum and lastindex start at 0. After the loop, lastindex holds the index of
            // the last column placed, which is the leftmost one, or 0 when none was placed.
            AJKHaveSum = 0;
            int j;
            int lastindex;
            lastindex = AJKHaveSum;
            j = 0;
            // j is declared outside the loop on purpose, because its final value tells the cleanup
            // loop below where placement stopped.
            for (; j < AdvancedPrint_Data.Cust_Print.Count; j++)
            {
                // Each entry's FieldName names a detail field, and the same name plus "1" names
                // its column header text.
                fd = rpt.ReportDefinition.Sections["Section3"].ReportObjects[AdvancedPrint_Data.Cust_Print[j].FieldName] as FieldObject;
                textObject = rpt.ReportDefinition.Sections["Section3"].ReportObjects[AdvancedPrint_Data.Cust_Print[j].FieldName + "1"] as TextObject;
                if (AdvancedPrint_Data.Cust_Print[j].Namayesh == true)
                {
                    if (fd != null)
                    {
                        myfstyle = FontStyle.Regular;
                        if (AdvancedPrint_Data.Cust_Print[j].GhalamStyle.ToLower().IndexOf("bold") >= 0)
                        {
                            myfstyle = FontStyle.Bold;
                        }
                        if (AdvancedPrint_Data.Cust_Print[j].GhalamStyle.ToLower().IndexOf("regular") >= 0)
                        {
                            myfstyle = FontStyle.Regular;
                        }
                        if (AdvancedPrint_Data.Cust_Print[j].GhalamStyle.ToLower().IndexOf("italic") >= 0)
                        {
                            myfstyle = myfstyle | FontStyle.Italic;
                        }
                        if (AdvancedPrint_Data.Cust_Print[j].GhalamStyle.ToLower().IndexOf("strikeout") >= 0)
                        {
                            myfstyle = myfstyle | FontStyle.Strikeout;
                        }
                        if (AdvancedPrint_Data.Cust_Print[j].GhalamStyle.ToLower().IndexOf("underline") >= 0)
                        {
                            myfstyle = myfstyle | FontStyle.Underline;
                        }

                        fnt = new System.Drawing.Font(AdvancedPrint_Data.Cust_Print[j].GhalamName,
                                               AdvancedPrint_Data.Cust_Print[j].GhalamSize, myfstyle);
                        fd.ApplyFont(fnt);

                        // JahateNamayesh maps 1, 2 and 3 to left, centre and right alignment; any
                        // other value keeps the alignment set in the report.
                        switch (AdvancedPrint_Data.Cust_Print[j].JahateNamayesh)
                        {
                            case 1:
                                fd.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.LeftAlign;
                                break;
                            case 2:
                                fd.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;
                                break;
                            case 3:
                                fd.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.RightAlign;
                                break;
                        }

                        fd.Height = Section3.Height;
                        fd.Width = AdvancedPrint_Data.Cust_Print[j].Pahna * 55;
                        // Columns are packed from the right edge leftwards with a 40 gap. With
                        // 10000 remaining and Pahna 20, the width is 1100 and the column's Left
                        // becomes 8860.
                        mypagewidth = mypagewidth - fd.Width - 40;
                        if ((mypagewidth) >= 0)
                        {
                            fd.Left = mypagewidth;
                            fd.Top = 0;
                            textObject.ApplyFont(titrFnt);
                            textObject.Color = Color.FromArgb(AdvancedPrint_Data.TitrColorCode);

                            textObject.Left = mypagewidth;
                            textObject.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;
                            textObject.Text = AdvancedPrint_Data.Cust_Print[j].OnvaneTitr;
                            textObject.Width = fd.Width;
                            textObject.Height = (AdvancedPrint_Data.ReportColTitleHeight) * 55;
                            // The header's top is placed at the vertical midpoint of TitleBox; for
                            // a box from 1000 to 1330 that is 1165.
                            textObject.Top = boxObject1.Top + ((boxObject1.Bottom - boxObject1.Top) / 2);
                            lastindex = j;
                            if (AdvancedPrint_Data.Cust_Print[j].FieldName == "TotalPrice")
                            {
                                f_TotalPrice.ApplyFont(fnt);
                                f_TotalPrice.Left = textObject.Left;
                                f_TotalPrice.Width = textObject.Width;
                                f_TotalPrice.ObjectFormat.HorizontalAlignment = fd.ObjectFormat.HorizontalAlignment;
                                f_TotalPrice.ObjectFormat.EnableSuppress = false;
                            }
                            else
                            {
                                if (AdvancedPrint_Data.Cust_Print[j].FieldName == "FewInvoice")
                                {
                                    f_FewInvoice.ApplyFont(fnt);
                                    f_FewInvoice.Left = textObject.Left;
                                    f_FewInvoice.Width = textObject.Width;
                                    f_FewInvoice.ObjectFormat.HorizontalAlignment = fd.ObjectFormat.HorizontalAlignment;
                                    f_FewInvoice.ObjectFormat.EnableSuppress = false;
                                }
                            }
                        }
                        else
                        {
                            // When a column would start left of 0, it and its header are hidden
                            // and placement stops. j then still points at this entry.
                            fd.ObjectFormat.EnableSuppress = true;
                            textObject.ObjectFormat.EnableSuppress = true;
                            break;
                        }
                        // With VerticalLine on, every placed column gets a left border, so borders
                        // fall between neighbouring columns.
                        if (AdvancedPrint_Data.VerticalLine == true)
                        {
                            fd.Border.LeftLineStyle = CrystalDecisions.Shared.LineStyle.SingleLine;
                        }
                    }
                }
                else if (fd != null)
                {
                    // Entries with Namayesh off are hidden but take no width, so later columns
                    // close the gap.
                    fd.ObjectFormat.EnableSuppress = true;
                    textObject.ObjectFormat.EnableSuppress = true;
                }
            }
            AJKHaveSum = lastindex;

            // The leftmost placed column has its left border removed, so no line is drawn at the
            // page's left edge.
            fd = rpt.ReportDefinition.Sections["Section3"].ReportObjects[AdvancedPrint_Data.Cust_Print[AJKHaveSum].FieldName] as FieldObject;
            textObject = rpt.ReportDefinition.Sections["Section3"].ReportObjects[AdvancedPrint_Data.Cust_Print[AJKHaveSum].FieldName + "1"] as TextObject;

            fd.Border.LeftLineStyle = CrystalDecisions.Shared.LineStyle.NoLine;
            textObject.Border.LeftLineStyle = CrystalDecisions.Shared.LineStyle.NoLine;
            // Starting at j hides the entry that overflowed and every entry after it. When the
            // loop ran to the end, j equals Count and this loop does nothing.
            for (int ii = j; ii < AdvancedPrint_Data.Cust_Print.Count; ii++)
            {
                fd = rpt.ReportDefinition.Sections["Section3"].ReportObjects[AdvancedPrint_Data.Cust_Print[ii].FieldName] as FieldObject;
                textObject = rpt.ReportDefinition.Sections["Section3"].ReportObjects[AdvancedPrint_Data.Cust_Print[ii].FieldName + "1"] as TextObject;
                if (fd != null)
                {
                    fd.ObjectFormat.EnableSuppress = true;
                    textObject.ObjectFormat.EnableSuppress = true;
                }
            }


            // Data and parameters are bound only after all layout edits to the report definition
            // are done.
            rpt.SetDataSource(ds);
            rpt.SetParameterValue("ReportDate", AdvancedPrint_Data.ReportDate);
            rpt.SetParameterValue("TozihateTitr", AdvancedPrint_Data.TozihateTitr);
            // MyspecShow and the company details come from the settings store at each preview, not
            // from AdvancedPrint_Data.
            rpt.SetParameterValue("MyspecShow", m_SoftwareSettingDA.GetBoolByName("InsertMySpecInMali"));
            rpt.SetParameterValue("MyName", m_SoftwareSettingDA.GetStringByName("MyName"));
            rpt.SetParameterValue("MyAliasName", m_SoftwareSettingDA.GetStringByName("MyAliasName"));
            rpt.SetParameterValue("MyTel", m_SoftwareSettingDA.GetStringByName("MyTel"));
            rpt.SetParameterValue("MyFax", m_SoftwareSettingDA.GetStringByName("MyFax"));
            rpt.SetParameterValue("MyAddress", m_SoftwareSettingDA.GetStringByName("MyAddress"));

            rpt.SetParameterValue("FromDate", FromDate);
            rpt.SetParameterValue("ToDate", ToDate);
            rpt.SetParameterValue("WhereStr", WhereStr);

            crystalReportViewer1.ReportSource = rpt;
            crystalReportViewer1.Zoom(100);
            // This only clears the local parameter; the caller's variable is unaffected.
            ds = null;
        }
        private void NoRakedCustomerPreviewForm_Load(object sender, EventArgs e)
        {
            // These settings hide the viewer's close, group tree and refresh controls, the status
            // bar and the background edge. BorderStyle here replaces the designer's FixedSingle
            // with Fixed3D.
            crystalReportViewer1.ShowCloseButton = false;
            crystalReportViewer1.ShowGroupTreeButton = false;
            crystalReportViewer1.ShowRefreshButton = false;
            crystalReportViewer1.DisplayBackgroundEdge = false;
            crystalReportViewer1.DisplayGroupTree = false;
            crystalReportViewer1.DisplayStatusBar = false;
            crystalReportViewer1.BorderStyle = BorderStyle.Fixed3D;
            crystalReportViewer1.Dock = DockStyle.Fill;
            this.Text = "گزارش مشتریان غیر راکد";
        }


        void NoRakedCustomerPreviewForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The viewer is disposed first, then the report is closed and disposed. A forced
            // collection and a finalizer wait then run on the closing thread.
            crystalReportViewer1.Dispose();
            rpt.Close();
            rpt.Dispose();

            GC.Collect();
            GC.WaitForPendingFinalizers();
        }

    }
}
