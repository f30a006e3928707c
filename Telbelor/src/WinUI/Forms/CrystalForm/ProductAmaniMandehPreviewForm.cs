/*
 * Builds a Crystal Reports print preview from a dataset and a set of user print settings, and
 * shows it in a viewer that fills the form. All of the layout work happens in the three-argument
 * constructor, in this order: printer, margins, paper and orientation are applied first, then the
 * title fields are centred, then the configured columns are placed from the right edge leftward
 * until the page width runs out, and finally the data and parameters are bound. The Load handler
 * trims the viewer's toolbar and may hide export depending on HomePage.TAG_CODE. The FormClosed
 * handler releases the viewer and the report that the constructor created.
 */
namespace Telbelor.WinUI.Forms.CrystalForm
{
    using CrystalDecisions.Shared;
    using Telbelor.Model.PrintDATA;
    using System;
    using System.ComponentModel;
    using System.Drawing.Printing;

    public class ProductAmaniMandehPreviewForm : BasePrintPreviewForm
    {
        private IContainer components;
        private CrystalDecisions.Windows.Forms.CrystalReportViewer crystalReportViewer1;
        /// <summary>
        /// Created by the constructor and kept in a field so that FormClosed can close and dispose
        /// the same instance.
        /// </summary>
        private ReportsForm.ProductAmaniMandeh_CrystalReport rpt;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.crystalReportViewer1 = new CrystalDecisions.Windows.Forms.CrystalReportViewer();
            base.SuspendLayout();
            this.crystalReportViewer1.ActiveViewIndex = -1;
            this.crystalReportViewer1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.crystalReportViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.crystalReportViewer1.Location = new System.Drawing.Point(0, 0);
            this.crystalReportViewer1.Name = "crystalReportViewer1";
            this.crystalReportViewer1.SelectionFormula = "";
            this.crystalReportViewer1.Size = new System.Drawing.Size(0x220, 0x181);
            this.crystalReportViewer1.TabIndex = 0;
            this.crystalReportViewer1.ViewTimeSelectionFormula = "";
            base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            base.ClientSize = new System.Drawing.Size(0x220, 0x181);
            base.Controls.Add(this.crystalReportViewer1);
            base.Location = new System.Drawing.Point(0, 0);
            base.Name = "ProductAmaniMandehPreviewForm";
            base.Load += new EventHandler(this.ProductAmaniMandehPreviewForm_Load);
            base.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.ProductAmaniMandehPreviewForm_FormClosed);
            base.ResumeLayout(false);
        }

        /// <summary>
        /// Builds only the empty viewer. No report is created or bound, and rpt stays null.
        /// </summary>
        public ProductAmaniMandehPreviewForm()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// _PreInvoiceType 'A' selects one fixed window title and any other character selects the
        /// other. That title is also passed to the report as the ReportTitle1 parameter.
        /// </summary>
        public ProductAmaniMandehPreviewForm(WinUI.Forms.DataSet.PreInvoiceAmaniMandeh_DataSet ds, AdvancedPrintDATA AdvancedPrint_Data, char _PreInvoiceType)
        {
            this.InitializeComponent();
            if (_PreInvoiceType == 'A')
            {
                this.Text = "گزارش کالای امانت داده شده ";
            }
            else
            {
                this.Text = "گزارش کالای امانت گرفته شده ";
            }
            new CrystalDecisions.CrystalReports.Engine.ReportDocument();
            this.rpt = new ReportsForm.ProductAmaniMandeh_CrystalReport();
            CrystalDecisions.CrystalReports.Engine.Section section = this.rpt.ReportDefinition.Sections["Section2"];
            CrystalDecisions.CrystalReports.Engine.Section section2 = this.rpt.ReportDefinition.Sections["Section3"];
            CrystalDecisions.CrystalReports.Engine.Section section3 = this.rpt.ReportDefinition.Sections["Section4"];
            // Row height from settings is scaled by 0x37 (55), less 20. For example,
            // ReportRow_Height 5 gives 5 * 55 - 20 = 255. Each shown column later takes this
            // section height.
            section2.Height = (AdvancedPrint_Data.ReportRow_Height * 0x37) - 20;
            PrintDocument document = new PrintDocument();
            // The printer name goes to a PrintDocument as well as to the report, because that
            // document's PaperSizes list is what the paper name is matched against below.
            document.PrinterSettings.PrinterName = AdvancedPrint_Data.MyPrinter;
            this.rpt.PrintOptions.PrinterName = AdvancedPrint_Data.MyPrinter;
            PageMargins margins = new PageMargins();
            // Top and bottom margins are the setting times 55. The right margin adds the setting
            // on top of a fixed 0x113 (275), and the left margin is always 275. For example,
            // RigthMargin 3 gives 275 + 165 = 440.
            margins.topMargin = AdvancedPrint_Data.UpMargin * 0x37;
            margins.rightMargin = 0x113 + (AdvancedPrint_Data.RigthMargin * 0x37);
            margins.leftMargin = 0x113;
            margins.bottomMargin = AdvancedPrint_Data.BottomMargin * 0x37;
            this.rpt.PrintOptions.ApplyPageMargins(margins);
            for (int i = 0; i < document.PrinterSettings.PaperSizes.Count; i++)
            {
                int rawKind = 0;
                if (document.PrinterSettings.PaperSizes[i].PaperName == AdvancedPrint_Data.PaperName)
                {
                    // The matched paper's raw kind (RawKind) is cast straight to the Crystal
                    // paper size. Only the first printer paper whose name matches is used. If
                    // none matches, the report keeps its own paper size.
                    rawKind = Convert.ToInt32(document.PrinterSettings.PaperSizes[i].RawKind);
                    this.rpt.PrintOptions.PaperSize = (CrystalDecisions.Shared.PaperSize) rawKind;
                    break;
                }
            }
            this.rpt.PrintOptions.PaperSource = CrystalDecisions.Shared.PaperSource.Auto;
            if (AdvancedPrint_Data.IsLandScape)
            {
                this.rpt.PrintOptions.PaperOrientation = PaperOrientation.Landscape;
            }
            else
            {
                this.rpt.PrintOptions.PaperOrientation = PaperOrientation.Portrait;
            }
            // This width is read only after the margins, paper and orientation have been applied.
            // It is the budget that the column loop spends from the right edge leftward.
            int pageContentWidth = this.rpt.PrintOptions.PageContentWidth;
            CrystalDecisions.CrystalReports.Engine.FieldObject reportTitleField = section.ReportObjects["ReportTitle1"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            // Centres the title when it fits. With a content width of 10000 and a field width of
            // 3000, Left becomes 3500. A field wider than the page is pinned to Left 0 instead.
            if ((pageContentWidth - reportTitleField.Width) >= 0)
            {
                reportTitleField.Left = (pageContentWidth - reportTitleField.Width) / 2;
            }
            else
            {
                reportTitleField.Left = 0;
            }
            reportTitleField.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
            // fieldObject first holds the description title here. It is reused later as the
            // current column's field while the columns are laid out.
            CrystalDecisions.CrystalReports.Engine.FieldObject fieldObject = section.ReportObjects["TozihateTitr"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            if ((pageContentWidth - fieldObject.Width) >= 0)
            {
                fieldObject.Left = (pageContentWidth - fieldObject.Width) / 2;
            }
            else
            {
                fieldObject.Left = 0;
            }
            fieldObject.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
            fieldObject.Color = System.Drawing.Color.FromArgb(AdvancedPrint_Data.TozihateTitrColorCode);
            System.Drawing.FontStyle regular = System.Drawing.FontStyle.Regular;
            // Style words are matched as substrings, case-insensitively. Order matters: "regular"
            // is checked after "bold" and resets to Regular, so a string holding both words ends
            // up not bold. Italic, strikeout and underline are then OR-ed on top.
            if (AdvancedPrint_Data.TozihateTitrFontStyle.ToLower().IndexOf("bold") >= 0)
            {
                regular = System.Drawing.FontStyle.Bold;
            }
            if (AdvancedPrint_Data.TozihateTitrFontStyle.ToLower().IndexOf("regular") >= 0)
            {
                regular = System.Drawing.FontStyle.Regular;
            }
            if (AdvancedPrint_Data.TozihateTitrFontStyle.ToLower().IndexOf("italic") >= 0)
            {
                regular |= System.Drawing.FontStyle.Italic;
            }
            if (AdvancedPrint_Data.TozihateTitrFontStyle.ToLower().IndexOf("strikeout") >= 0)
            {
                regular |= System.Drawing.FontStyle.Strikeout;
            }
            if (AdvancedPrint_Data.TozihateTitrFontStyle.ToLower().IndexOf("underline") >= 0)
            {
                regular |= System.Drawing.FontStyle.Underline;
            }
            System.Drawing.Font font = new System.Drawing.Font(AdvancedPrint_Data.TozihateTitrFontName, (float) AdvancedPrint_Data.TozihateTitrFontSize, regular);
            fieldObject.ApplyFont(font);
            // The description field's height is ReportTitle_Height * 55.
            fieldObject.Height = AdvancedPrint_Data.ReportTitle_Height * 0x37;
            CrystalDecisions.CrystalReports.Engine.BoxObject titleBox = section.ReportObjects["TitleBox"] as CrystalDecisions.CrystalReports.Engine.BoxObject;
            // The column-title box starts 55 below the bottom of the description field and is
            // ReportColTitleHeight * 55 tall. For example, top 200 and height 165 put the box top
            // at 420, and a column title height of 2 puts its bottom at 530.
            titleBox.Top = (fieldObject.Top + fieldObject.Height) + 0x37;
            titleBox.Bottom = titleBox.Top + (AdvancedPrint_Data.ReportColTitleHeight * 0x37);
            titleBox.Left = 0;
            titleBox.Right = pageContentWidth;
            titleBox.EnableExtendToBottomOfSection = true;
            titleBox.FillColor = System.Drawing.Color.FromArgb(AdvancedPrint_Data.TitrBackColor);
            titleBox.LineThickness = 30;
            System.Drawing.FontStyle style2 = System.Drawing.FontStyle.Regular;
            if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("bold") >= 0)
            {
                style2 = System.Drawing.FontStyle.Bold;
            }
            if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("regular") >= 0)
            {
                style2 = System.Drawing.FontStyle.Regular;
            }
            if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("italic") >= 0)
            {
                style2 |= System.Drawing.FontStyle.Italic;
            }
            if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("strikeout") >= 0)
            {
                style2 |= System.Drawing.FontStyle.Strikeout;
            }
            if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("underline") >= 0)
            {
                style2 |= System.Drawing.FontStyle.Underline;
            }
            // font2 is applied to every placed column title in the loop below.
            System.Drawing.Font font2 = new System.Drawing.Font(AdvancedPrint_Data.TitrFontName, (float) AdvancedPrint_Data.TitrFontSize, style2);
            CrystalDecisions.CrystalReports.Engine.BoxObject boxDetail = section2.ReportObjects["BoxDetail"] as CrystalDecisions.CrystalReports.Engine.BoxObject;
            boxDetail.Left = 0;
            boxDetail.Right = pageContentWidth;
            boxDetail.Top = 0;
            boxDetail.Bottom = 0;
            boxDetail.LineThickness = 30;
            CrystalDecisions.CrystalReports.Engine.LineObject lineHorDetail = section2.ReportObjects["LineHorDetail"] as CrystalDecisions.CrystalReports.Engine.LineObject;
            // When horizontal lines are on, the detail line spans the full content width and
            // extends to the bottom of the section. Otherwise the line is suppressed.
            if (AdvancedPrint_Data.HorizentalLine)
            {
                lineHorDetail.Left = 0;
                lineHorDetail.Right = this.rpt.PrintOptions.PageContentWidth;
                lineHorDetail.EnableExtendToBottomOfSection = true;
            }
            else
            {
                lineHorDetail.ObjectFormat.EnableSuppress = true;
            }
            CrystalDecisions.CrystalReports.Engine.FieldObject totalFewField = section2.ReportObjects["TotalFew"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            // The total field starts hidden. It is shown again only if a column named "Few" gets
            // placed.
            totalFewField.ObjectFormat.EnableSuppress = true;
            int columnIndex = 0;
            int lastColumnIndex = columnIndex;
            for (columnIndex = 0; columnIndex < AdvancedPrint_Data.Cust_Print.Count; columnIndex++)
            {
                // Each setting entry finds its detail field by FieldName and its header text by
                // FieldName + "1". Entries with no matching field are left as the report defines
                // them.
                fieldObject = section2.ReportObjects[AdvancedPrint_Data.Cust_Print[columnIndex].FieldName] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                CrystalDecisions.CrystalReports.Engine.TextObject columnTitle = section2.ReportObjects[AdvancedPrint_Data.Cust_Print[columnIndex].FieldName + "1"] as CrystalDecisions.CrystalReports.Engine.TextObject;
                if (AdvancedPrint_Data.Cust_Print[columnIndex].Namayesh)
                {
                    if (fieldObject != null)
                    {
                        regular = System.Drawing.FontStyle.Regular;
                        // Same substring rules as the title styles: "regular" overrides "bold",
                        // and the other three words add flags.
                        if (AdvancedPrint_Data.Cust_Print[columnIndex].GhalamStyle.ToLower().IndexOf("bold") >= 0)
                        {
                            regular = System.Drawing.FontStyle.Bold;
                        }
                        if (AdvancedPrint_Data.Cust_Print[columnIndex].GhalamStyle.ToLower().IndexOf("regular") >= 0)
                        {
                            regular = System.Drawing.FontStyle.Regular;
                        }
                        if (AdvancedPrint_Data.Cust_Print[columnIndex].GhalamStyle.ToLower().IndexOf("italic") >= 0)
                        {
                            regular |= System.Drawing.FontStyle.Italic;
                        }
                        if (AdvancedPrint_Data.Cust_Print[columnIndex].GhalamStyle.ToLower().IndexOf("strikeout") >= 0)
                        {
                            regular |= System.Drawing.FontStyle.Strikeout;
                        }
                        if (AdvancedPrint_Data.Cust_Print[columnIndex].GhalamStyle.ToLower().IndexOf("underline") >= 0)
                        {
                            regular |= System.Drawing.FontStyle.Underline;
                        }
                        System.Drawing.Font font3 = new System.Drawing.Font(AdvancedPrint_Data.Cust_Print[columnIndex].GhalamName, (float) AdvancedPrint_Data.Cust_Print[columnIndex].GhalamSize, regular);
                        fieldObject.ApplyFont(font3);
                        // 1 is left, 2 is centre and 3 is right. Any other value keeps the
                        // alignment from the report definition.
                        switch (AdvancedPrint_Data.Cust_Print[columnIndex].JahateNamayesh)
                        {
                            case 1:
                                fieldObject.ObjectFormat.HorizontalAlignment = Alignment.LeftAlign;
                                break;

                            case 2:
                                fieldObject.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                                break;

                            case 3:
                                fieldObject.ObjectFormat.HorizontalAlignment = Alignment.RightAlign;
                                break;
                        }
                        fieldObject.Height = section2.Height;
                        // Column width is Pahna * 55. The extra 40 subtracted is a gap between
                        // columns. For example, with 10000 left, Pahna 20 gives a width of 1100
                        // and Left 8860. A next column with Pahna 30 gets width 1650 and Left
                        // 7170.
                        fieldObject.Width = AdvancedPrint_Data.Cust_Print[columnIndex].Pahna * 0x37;
                        pageContentWidth -= fieldObject.Width + 40;
                        // The first column that no longer fits is hidden and the loop stops. columnIndex
                        // then still holds that column's index, and the loop after this one hides
                        // it and every later column.
                        if (pageContentWidth >= 0)
                        {
                            fieldObject.Left = pageContentWidth;
                            fieldObject.Top = 0;
                            columnTitle.ApplyFont(font2);
                            columnTitle.Color = System.Drawing.Color.FromArgb(AdvancedPrint_Data.TitrColorCode);
                            columnTitle.Left = pageContentWidth;
                            columnTitle.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                            columnTitle.Text = AdvancedPrint_Data.Cust_Print[columnIndex].OnvaneTitr;
                            columnTitle.Width = fieldObject.Width;
                            columnTitle.Height = AdvancedPrint_Data.ReportColTitleHeight * 0x37;
                            // The column title's top is set to the vertical midpoint of the title
                            // box.
                            columnTitle.Top = titleBox.Top + ((titleBox.Bottom - titleBox.Top) / 2);
                            // lastColumnIndex tracks the last column that was placed, which is the leftmost
                            // one. It stays 0 if no column fits.
                            lastColumnIndex = columnIndex;
                            // The total field copies the placed "Few" column's font, position,
                            // width and alignment, so the total lines up under that column.
                            if (AdvancedPrint_Data.Cust_Print[columnIndex].FieldName == "Few")
                            {
                                totalFewField.ApplyFont(font3);
                                totalFewField.Left = columnTitle.Left;
                                totalFewField.Width = columnTitle.Width;
                                totalFewField.ObjectFormat.HorizontalAlignment = fieldObject.ObjectFormat.HorizontalAlignment;
                                totalFewField.ObjectFormat.EnableSuppress = false;
                            }
                        }
                        else
                        {
                            fieldObject.ObjectFormat.EnableSuppress = true;
                            columnTitle.ObjectFormat.EnableSuppress = true;
                            break;
                        }
                        // Every placed column gets a left border. The border on the leftmost
                        // placed column is removed after the loop, so lines appear only between
                        // columns.
                        if (AdvancedPrint_Data.VerticalLine)
                        {
                            fieldObject.Border.LeftLineStyle = LineStyle.SingleLine;
                        }
                    }
                }
                else if (fieldObject != null)
                {
                    // Entries marked not to show are suppressed and use none of the width budget.
                    fieldObject.ObjectFormat.EnableSuppress = true;
                    columnTitle.ObjectFormat.EnableSuppress = true;
                }
            }
            CrystalDecisions.CrystalReports.Engine.TextObject textObject = null;
            if (AdvancedPrint_Data.Cust_Print.Count > 0)
            {
                // Removes the left border from the column at lastColumnIndex. Entries that were
                // not shown never update that index. If no column fit, the index stays 0 and the
                // first entry is used.
                fieldObject = section2.ReportObjects[AdvancedPrint_Data.Cust_Print[lastColumnIndex].FieldName] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                textObject = section2.ReportObjects[AdvancedPrint_Data.Cust_Print[lastColumnIndex].FieldName + "1"] as CrystalDecisions.CrystalReports.Engine.TextObject;
                if (fieldObject != null)
                {
                    fieldObject.Border.LeftLineStyle = LineStyle.NoLine;
                    textObject.Border.LeftLineStyle = LineStyle.NoLine;
                }
            }
            // After a full pass columnIndex equals Count, so this loop does nothing. It runs only when
            // the layout loop stopped early.
            for (int j = columnIndex; j < AdvancedPrint_Data.Cust_Print.Count; j++)
            {
                // Entries whose FieldName matches no field object are skipped here as well.
                fieldObject = section2.ReportObjects[AdvancedPrint_Data.Cust_Print[j].FieldName] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                textObject = section2.ReportObjects[AdvancedPrint_Data.Cust_Print[j].FieldName + "1"] as CrystalDecisions.CrystalReports.Engine.TextObject;
                if (fieldObject != null)
                {
                    fieldObject.ObjectFormat.EnableSuppress = true;
                    textObject.ObjectFormat.EnableSuppress = true;
                }
            }
            // Data and parameters are bound only after all layout changes to the report objects
            // have been made.
            this.rpt.SetDataSource(ds);
            this.rpt.SetParameterValue("ReportDate", AdvancedPrint_Data.ReportDate);
            this.rpt.SetParameterValue("ReportTitle1", this.Text);
            this.rpt.SetParameterValue("TozihateTitr", AdvancedPrint_Data.TozihateTitr);
            this.rpt.SetParameterValue("ConditionIsForBackOrForeColor", AdvancedPrint_Data.ConditionIsForBackOrForeColor);
            // Every entry, shown or hidden, gets three parameters holding the red, green and blue
            // bytes of its fore colour. For example, a code of 0x00336699 sets FieldName+"FR" to
            // 51, "FG" to 102 and "FB" to 153.
            for (columnIndex = 0; columnIndex < AdvancedPrint_Data.Cust_Print.Count; columnIndex++)
            {
                this.rpt.SetParameterValue(AdvancedPrint_Data.Cust_Print[columnIndex].FieldName + "FR", System.Drawing.Color.FromArgb(AdvancedPrint_Data.Cust_Print[columnIndex].GhalamForeColorCode).R);
                this.rpt.SetParameterValue(AdvancedPrint_Data.Cust_Print[columnIndex].FieldName + "FG", System.Drawing.Color.FromArgb(AdvancedPrint_Data.Cust_Print[columnIndex].GhalamForeColorCode).G);
                this.rpt.SetParameterValue(AdvancedPrint_Data.Cust_Print[columnIndex].FieldName + "FB", System.Drawing.Color.FromArgb(AdvancedPrint_Data.Cust_Print[columnIndex].GhalamForeColorCode).B);
            }
            // The viewer shows the report that was built above, at 100% zoom.
            this.crystalReportViewer1.ReportSource = this.rpt;
            this.crystalReportViewer1.Zoom(100);
            ds = null;
        }

        /// <summary>
        /// Disposes the viewer first, then closes and disposes the report created in the
        /// constructor, then forces a garbage collection and waits for finalizers.
        /// </summary>
        private void ProductAmaniMandehPreviewForm_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
        {
            this.crystalReportViewer1.Dispose();
            this.rpt.Close();
            this.rpt.Dispose();
            GC.Collect();
            GC.WaitForPendingFinalizers();
        }

        /// <summary>
        /// Hides the close, group tree and refresh buttons, the group tree itself, the status bar
        /// and the background edge, and gives the viewer a 3D border.
        /// </summary>
        private void ProductAmaniMandehPreviewForm_Load(object sender, EventArgs e)
        {
            this.crystalReportViewer1.ShowCloseButton = false;
            this.crystalReportViewer1.ShowGroupTreeButton = false;
            this.crystalReportViewer1.ShowRefreshButton = false;
            this.crystalReportViewer1.DisplayBackgroundEdge = false;
            this.crystalReportViewer1.DisplayGroupTree = false;
            this.crystalReportViewer1.DisplayStatusBar = false;
            this.crystalReportViewer1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.crystalReportViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
            // Tag codes "10", "11", "12", "21" and "22" hide the export button. Any other code, or
            // null, leaves export as the viewer sets it. For example, "21" fails the first test,
            // passes the second and reaches the hide after the if.
            string tAG_CODE = HomePage.TAG_CODE;
            if (tAG_CODE != null)
            {
                if (!(tAG_CODE == "10") && !(tAG_CODE == "11") && !(tAG_CODE == "12"))
                {
                    if (!(tAG_CODE == "21") && !(tAG_CODE == "22"))
                    {
                        return;
                    }
                }
                else
                {
                    this.crystalReportViewer1.ShowExportButton = false;
                    return;
                }
                this.crystalReportViewer1.ShowExportButton = false;
            }
        }
    }
}
