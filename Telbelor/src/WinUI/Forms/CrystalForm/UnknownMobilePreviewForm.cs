/*
 * Shows a Crystal Reports preview of a mobile-number dataset and reshapes the report layout at run
 * time from a print-settings object before display. The constructor does all of the work in a
 * fixed order: printer, margins, paper size and orientation first, then the page content width is
 * read and used to centre the title fields, size the title box and place the detail columns.
 * Columns are laid out right to left, and any column that is hidden or no longer fits is
 * suppressed. Data and parameters are bound last and the report is handed to the viewer. The Load
 * handler trims the viewer toolbar, and the FormClosed handler releases the viewer and the report.
 */
using System;
using System.Windows.Forms;
using Telbelor.WinUI.Forms.DataSet;
using Telbelor.WinUI.Forms.ReportsForm;
using D = System.Drawing;


namespace Telbelor.WinUI.Forms.CrystalForm
{
    /// <summary>
    /// Preview window that owns one report instance, created in the constructor and closed and
    /// disposed when the form closes.
    /// </summary>
    public class UnknownMobilePreviewForm :BasePrintPreviewForm
    {
        /// <summary>
        /// Designer container released in Dispose; the viewer and report are released separately in
        /// the FormClosed handler.
        /// </summary>
        private System.ComponentModel.IContainer components;

        private CrystalDecisions.Windows.Forms.CrystalReportViewer crystalReportViewer1;
        /// <summary>
        /// Report whose layout objects the constructor edits in place before it is assigned to the
        /// viewer.
        /// </summary>
        private UnknownMobile_CrystalReport rpt;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only managed components are released, and only on an explicit dispose, not from a
            // finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the docked viewer and wires the Load and FormClosed handlers, so it must run
        /// before the constructor touches crystalReportViewer1.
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
            this.crystalReportViewer1.Size = new System.Drawing.Size(641, 488);
            this.crystalReportViewer1.TabIndex = 0;
            this.crystalReportViewer1.ViewTimeSelectionFormula = "";
            // 
            // UnknownMobilePreviewForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(641, 488);
            this.Controls.Add(this.crystalReportViewer1);
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "UnknownMobilePreviewForm";
            this.Load += new System.EventHandler(this.UnknownMobilePreviewForm_Load);
            this.FormClosed += new FormClosedEventHandler(UnknownMobilePreviewForm_FormClosed);
            this.ResumeLayout(false);

        }

        /// <summary>
        /// All layout sizes come from settings multiplied by 55 to get report units, so a setting
        /// of 2 becomes 110.
        /// </summary>
        public UnknownMobilePreviewForm(UnknownMobile_DataSet ds, Telbelor.Model.PrintDATA.AdvancedPrintDATA AdvancedPrint_Data)
        {
            InitializeComponent();
            rpt = new UnknownMobile_CrystalReport();

            // The report sections are looked up by name: Section2 holds the title objects and
            // Section3 holds the per-row detail objects.
            CrystalDecisions.CrystalReports.Engine.Section mySection = rpt.ReportDefinition.Sections["Section2"];
            CrystalDecisions.CrystalReports.Engine.Section myDetailSection = rpt.ReportDefinition.Sections["Section3"];
            CrystalDecisions.CrystalReports.Engine.Section footersection = rpt.ReportDefinition.Sections["Section4"];

            // Row height setting 2 gives a detail section height of 2*55-20 = 90.
            myDetailSection.Height = (AdvancedPrint_Data.ReportRow_Height * 55) - 20;
            CrystalDecisions.CrystalReports.Engine.FieldObject myFieldObject;
            CrystalDecisions.CrystalReports.Engine.LineObject myLineObject;
            CrystalDecisions.CrystalReports.Engine.TextObject myTextObject;
            CrystalDecisions.CrystalReports.Engine.BoxObject TitleBox_BoxObject, DetailBox_BoxObject;


            // This PrintDocument is used only to read the chosen printer's list of paper sizes.
            System.Drawing.Printing.PrintDocument pd = new System.Drawing.Printing.PrintDocument();
            
            pd.PrinterSettings.PrinterName = AdvancedPrint_Data.MyPrinter;
            rpt.PrintOptions.PrinterName = AdvancedPrint_Data.MyPrinter;

            CrystalDecisions.Shared.PageMargins margins;
            margins = new CrystalDecisions.Shared.PageMargins();
            margins.topMargin = AdvancedPrint_Data.UpMargin * 55;
            // Left margin is fixed at 275 and the right margin adds the setting on top, so a
            // setting of 3 gives a right margin of 275+165 = 440.
            margins.rightMargin = 275 + AdvancedPrint_Data.RigthMargin * 55;
            margins.leftMargin = 275;
            margins.bottomMargin = AdvancedPrint_Data.BottomMargin * 55;

            rpt.PrintOptions.ApplyPageMargins(margins);

            int i;
            // The first paper whose name matches the setting wins and the loop stops; if none
            // matches, the report keeps its existing paper size.
            for (i = 0; i < pd.PrinterSettings.PaperSizes.Count; i++)
            {
                int rawKind;

                int mytype = 0;
                if (pd.PrinterSettings.PaperSizes[i].PaperName == AdvancedPrint_Data.PaperName)
                {
                    // The matched paper's raw kind (RawKind) is cast straight to the Crystal
                    // paper size.
                    rawKind = Convert.ToInt32(pd.PrinterSettings.PaperSizes[i].RawKind);
                    mytype = rawKind;
                    rpt.PrintOptions.PaperSize = (CrystalDecisions.Shared.PaperSize)mytype;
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

            // Read only after the paper, orientation and margins are set, this width is the
            // running budget for centring the titles and placing columns.
            int MyPageWidth = rpt.PrintOptions.PageContentWidth;
            CrystalDecisions.CrystalReports.Engine.FieldObject myReportTitlefield = mySection.ReportObjects["ReportTitle1"] as CrystalDecisions.CrystalReports.Engine.FieldObject;

            // Centres the title when it fits: for a width of 10000 and a field of 4000, Left
            // becomes 3000; a wider field is pinned to the left edge.
            if ((MyPageWidth - myReportTitlefield.Width) >= 0)
            {
                myReportTitlefield.Left = (MyPageWidth - myReportTitlefield.Width) / 2;
            }
            else
            {
                myReportTitlefield.Left = 0;
            }
            myReportTitlefield.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;

            // The description field below the title is centred the same way and then given its own
            // colour, font and height.
            myFieldObject = mySection.ReportObjects["TozihateTitr"] as CrystalDecisions.CrystalReports.Engine.FieldObject;

            if ((MyPageWidth - myFieldObject.Width) >= 0)
            {
                myFieldObject.Left = (MyPageWidth - myFieldObject.Width) / 2;
            }
            else
            {
                myFieldObject.Left = 0;
            }

            myFieldObject.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;
            myFieldObject.Color = D.Color.FromArgb(AdvancedPrint_Data.TozihateTitrColorCode);
            D.FontStyle ghalamstyle = D.FontStyle.Regular;

            // Style words are matched as substrings of the lower-cased text and checked in order,
            // so "Bold Italic" gives Bold|Italic, while any text that contains "regular" drops an
            // earlier Bold and keeps only later flags.
            if (AdvancedPrint_Data.TozihateTitrFontStyle.ToLower().IndexOf("bold") >= 0)
            {
                ghalamstyle = D.FontStyle.Bold;
            }

            if (AdvancedPrint_Data.TozihateTitrFontStyle.ToLower().IndexOf("regular") >= 0)
            {
                ghalamstyle = D.FontStyle.Regular;
            }

            if (AdvancedPrint_Data.TozihateTitrFontStyle.ToLower().IndexOf("italic") >= 0)
            {
                ghalamstyle = ghalamstyle | D.FontStyle.Italic;
            }

            if (AdvancedPrint_Data.TozihateTitrFontStyle.ToLower().IndexOf("strikeout") >= 0)
            {
                ghalamstyle = ghalamstyle | D.FontStyle.Strikeout;
            }

            if (AdvancedPrint_Data.TozihateTitrFontStyle.ToLower().IndexOf("underline") >= 0)
            {
                ghalamstyle = ghalamstyle | D.FontStyle.Underline;
            }

            D.Font myFont = new D.Font(AdvancedPrint_Data.TozihateTitrFontName, AdvancedPrint_Data.TozihateTitrFontSize, ghalamstyle);
            myFieldObject.ApplyFont(myFont);
            myFieldObject.Height = AdvancedPrint_Data.ReportTitle_Height * 55;

            TitleBox_BoxObject = mySection.ReportObjects["TitleBox"] as CrystalDecisions.CrystalReports.Engine.BoxObject;
            // The title box starts 55 units below the description field and its height is the
            // column-title setting times 55.
            TitleBox_BoxObject.Top = myFieldObject.Top + myFieldObject.Height + 55;
            TitleBox_BoxObject.Bottom = TitleBox_BoxObject.Top + (AdvancedPrint_Data.ReportColTitleHeight * 55);
            TitleBox_BoxObject.Left = 0;
            TitleBox_BoxObject.Right = MyPageWidth;
            TitleBox_BoxObject.EnableExtendToBottomOfSection = true;
            TitleBox_BoxObject.FillColor = D.Color.FromArgb(AdvancedPrint_Data.TitrBackColor);
            TitleBox_BoxObject.LineThickness = 30;


            // Same style parsing as above, applied to the column-title font that every visible
            // column heading receives.
            D.FontStyle ghalamstyleTitle = D.FontStyle.Regular;

            if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("bold") >= 0)
            {
                ghalamstyleTitle = D.FontStyle.Bold;
            }

            if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("regular") >= 0)
            {
                ghalamstyleTitle = D.FontStyle.Regular;
            }

            if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("italic") >= 0)
            {
                ghalamstyleTitle = ghalamstyleTitle | D.FontStyle.Italic;
            }

            if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("strikeout") >= 0)
            {
                ghalamstyleTitle = ghalamstyleTitle | D.FontStyle.Strikeout;
            }

            if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("underline") >= 0)
            {
                ghalamstyleTitle = ghalamstyleTitle | D.FontStyle.Underline;
            }

            D.Font myFontTitle = new D.Font(AdvancedPrint_Data.TitrFontName, AdvancedPrint_Data.TitrFontSize, ghalamstyleTitle);

            // The detail box spans the full content width with zero height.
            DetailBox_BoxObject = myDetailSection.ReportObjects["BoxDetail"] as CrystalDecisions.CrystalReports.Engine.BoxObject;
            DetailBox_BoxObject.Left = 0;
            DetailBox_BoxObject.Right = MyPageWidth;
            DetailBox_BoxObject.Top = 0;
            DetailBox_BoxObject.Bottom = 0;
            DetailBox_BoxObject.LineThickness = 30;


            myLineObject = myDetailSection.ReportObjects["LineHorDetail"] as CrystalDecisions.CrystalReports.Engine.LineObject;
            // With horizontal lines on, the row line spans the full width and stretches to the
            // section bottom; otherwise it is hidden.
            if (AdvancedPrint_Data.HorizentalLine)
            {
                myLineObject.Left = 0;
                myLineObject.Right = rpt.PrintOptions.PageContentWidth;
                myLineObject.EnableExtendToBottomOfSection = true;
            }
            else
            {
                myLineObject.ObjectFormat.EnableSuppress = true;
            }

            // G records the index of the last column actually placed and stays 0 if none is
            // placed.
            int idxMainField = 0;
            int G = idxMainField;
            // Each settings entry names a detail field object, and a text object with the same
            // name plus "1" serves as its column heading.
            for (idxMainField = 0; idxMainField < AdvancedPrint_Data.Cust_Print.Count; idxMainField++)
            {

                // The lookups use "as", so a name with no matching object of that type yields
                // null.
                myFieldObject = myDetailSection.ReportObjects[AdvancedPrint_Data.Cust_Print[idxMainField].FieldName] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                myTextObject = myDetailSection.ReportObjects[AdvancedPrint_Data.Cust_Print[idxMainField].FieldName + "1"] as CrystalDecisions.CrystalReports.Engine.TextObject;

                if (AdvancedPrint_Data.Cust_Print[idxMainField].Namayesh)
                {
                    if (myFieldObject != null)
                    {
                        ghalamstyle = D.FontStyle.Regular;

                        if (AdvancedPrint_Data.Cust_Print[idxMainField].GhalamStyle.ToLower().IndexOf("bold") >= 0)
                        {
                            ghalamstyle = D.FontStyle.Bold;
                        }

                        if (AdvancedPrint_Data.Cust_Print[idxMainField].GhalamStyle.ToLower().IndexOf("regular") >= 0)
                        {
                            ghalamstyle = D.FontStyle.Regular;
                        }

                        if (AdvancedPrint_Data.Cust_Print[idxMainField].GhalamStyle.ToLower().IndexOf("italic") >= 0)
                        {
                            ghalamstyle = ghalamstyle | D.FontStyle.Italic;
                        }

                        if (AdvancedPrint_Data.Cust_Print[idxMainField].GhalamStyle.ToLower().IndexOf("strikeout") >= 0)
                        {
                            ghalamstyle = ghalamstyle | D.FontStyle.Strikeout;
                        }

                        if (AdvancedPrint_Data.Cust_Print[idxMainField].GhalamStyle.ToLower().IndexOf("underline") >= 0)
                        {
                            ghalamstyle = ghalamstyle | D.FontStyle.Underline;
                        }

                        D.Font myNewFontStyle = new D.Font(AdvancedPrint_Data.Cust_Print[idxMainField].GhalamName, AdvancedPrint_Data.Cust_Print[idxMainField].GhalamSize, ghalamstyle);
                        myFieldObject.ApplyFont(myNewFontStyle);
                        // Alignment codes 1, 2 and 3 map to left, centre and right; any other code
                        // leaves the designed alignment.
                        switch (AdvancedPrint_Data.Cust_Print[idxMainField].JahateNamayesh)
                        {
                            case 1:
                                myFieldObject.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.LeftAlign;
                                break;
                            case 2:
                                myFieldObject.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;
                                break;
                            case 3:
                                myFieldObject.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.RightAlign;
                                break;
                        }

                        myFieldObject.Height = myDetailSection.Height;
                        // Columns fill from the right edge: width 10000 and a column setting of 30
                        // give width 1650, the budget falls to 10000-1650-40 = 8310, and that
                        // becomes the column's Left.
                        myFieldObject.Width = AdvancedPrint_Data.Cust_Print[idxMainField].Pahna * 55;
                        MyPageWidth -= (myFieldObject.Width + 40);

                        // A negative budget means this column would cross the left margin.
                        if (MyPageWidth >= 0)
                        {
                            myFieldObject.Left = MyPageWidth;

                            myFieldObject.Top = 0;

                            myTextObject.ApplyFont(myFontTitle);
                            myTextObject.Color = D.Color.FromArgb(AdvancedPrint_Data.TitrColorCode);
                            // The heading shares the column's Left and Width and is placed halfway
                            // down the title box.
                            myTextObject.Left = MyPageWidth;
                            myTextObject.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;
                            myTextObject.Text = AdvancedPrint_Data.Cust_Print[idxMainField].OnvaneTitr;
                            myTextObject.Width = myFieldObject.Width;
                            myTextObject.Height = AdvancedPrint_Data.ReportColTitleHeight * 55;
                            myTextObject.Top = TitleBox_BoxObject.Top + ((TitleBox_BoxObject.Bottom - TitleBox_BoxObject.Top) / 2);
                            G = idxMainField;
                        }
                        else
                        {
                            // The column that overflows is hidden along with its heading, and the
                            // loop stops with idxMainField still on that entry, so the second loop
                            // below picks up from there.
                            myFieldObject.ObjectFormat.EnableSuppress = true;
                            myTextObject.ObjectFormat.EnableSuppress = true;
                            break;
                        }

                        // Each placed column draws its left border as a column divider when
                        // vertical lines are enabled.
                        if (AdvancedPrint_Data.VerticalLine)
                        {
                            myFieldObject.Border.LeftLineStyle = CrystalDecisions.Shared.LineStyle.SingleLine;
                        }
                    }
                }
                else
                {
                    // A column switched off in the settings is hidden but takes no width from the
                    // budget.
                    myFieldObject.ObjectFormat.EnableSuppress = true;
                    myTextObject.ObjectFormat.EnableSuppress = true;
                }

            }

            // The last placed column is the leftmost one, so its left border is removed to avoid a
            // divider at the page edge.
            myFieldObject = myDetailSection.ReportObjects[AdvancedPrint_Data.Cust_Print[G].FieldName] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            myTextObject = myDetailSection.ReportObjects[AdvancedPrint_Data.Cust_Print[G].FieldName + "1"] as CrystalDecisions.CrystalReports.Engine.TextObject;
            myFieldObject.Border.LeftLineStyle = CrystalDecisions.Shared.LineStyle.NoLine;
            myTextObject.Border.LeftLineStyle = CrystalDecisions.Shared.LineStyle.NoLine;

            // Starting at the index where the first loop ended hides every remaining entry; when
            // all columns fit, the index equals the count and this loop does nothing.
            for (int idxMainField2 = idxMainField; idxMainField2 < AdvancedPrint_Data.Cust_Print.Count; idxMainField2++)
            {
                myFieldObject = myDetailSection.ReportObjects[AdvancedPrint_Data.Cust_Print[idxMainField2].FieldName] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                myTextObject = myDetailSection.ReportObjects[AdvancedPrint_Data.Cust_Print[idxMainField2].FieldName + "1"] as CrystalDecisions.CrystalReports.Engine.TextObject;

                if (myFieldObject != null)
                {
                    myFieldObject.ObjectFormat.EnableSuppress = true;
                    myTextObject.ObjectFormat.EnableSuppress = true;
                }
            }

            // Data and parameters are set after all layout edits; the title parameter gets a fixed
            // text and the other two come from the settings.
            rpt.SetDataSource(ds);
            rpt.SetParameterValue("ReportDate", AdvancedPrint_Data.ReportDate);
            rpt.SetParameterValue("ReportTitle1", "گزارش شماره موبایلهای متفرقه");

            rpt.SetParameterValue("TozihateTitr", AdvancedPrint_Data.TozihateTitr);

            crystalReportViewer1.ReportSource = rpt;
            // The preview opens at 100 percent zoom.
            crystalReportViewer1.Zoom(100);
            // This only clears the constructor's parameter; the caller's reference to the dataset
            // is not affected.
            ds = null;
        }

        /// <summary>
        /// Hides the close, group-tree and refresh buttons, the group tree, the status bar and the
        /// background edge, and sets the window caption.
        /// </summary>
        private void UnknownMobilePreviewForm_Load(object sender, EventArgs e)
        {
            crystalReportViewer1.ShowCloseButton = false;
            crystalReportViewer1.ShowGroupTreeButton = false;
            crystalReportViewer1.ShowRefreshButton = false;
            crystalReportViewer1.DisplayBackgroundEdge = false;
            crystalReportViewer1.DisplayGroupTree = false;
            crystalReportViewer1.DisplayStatusBar = false;
            crystalReportViewer1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            crystalReportViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Text = "صورت وضعیت ";

            // Export is hidden for the listed codes; for any other value the viewer's existing
            // export setting is kept.
            switch (HomePage.TAG_CODE)
            {
                case "10":
                case "11":
                case "12":
                    crystalReportViewer1.ShowExportButton = false;
                    break;
                case "21":
                case "22":
                    crystalReportViewer1.ShowExportButton = false;
                    break;
            }
        }

        /// <summary>
        /// Disposes the viewer, then closes and disposes the report, and finally forces a garbage
        /// collection and waits for finalizers.
        /// </summary>
        private void UnknownMobilePreviewForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            crystalReportViewer1.Dispose();
            rpt.Close();
            rpt.Dispose();
            GC.Collect();
            GC.WaitForPendingFinalizers();
        }




    }
}
