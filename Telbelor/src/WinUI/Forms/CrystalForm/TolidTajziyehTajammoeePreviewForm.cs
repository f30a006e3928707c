/*
 * Builds and shows a print preview of a production report whose page setup, header styling and
 * column layout come from the saved AdvancedPrintDATA settings. The constructor loads the report,
 * applies the printer, margins, paper size and orientation, and then reads the page content width.
 * It centres the header objects, places each visible column from the right edge leftwards, hides
 * the columns that do not fit, and fills the data and parameters. Load trims the viewer's toolbar,
 * and FormClosed releases the viewer and the report.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using CrystalDecisions.Shared;
using CrystalDecisions.CrystalReports.Engine;
using System.Reflection;
using System.Data;

namespace Telbelor.WinUI.Forms.CrystalForm
{
  public  class TolidTajziyehTajammoeePreviewForm : BasePrintPreviewForm
    {
        private IContainer components;
        private CrystalDecisions.Windows.Forms.CrystalReportViewer crystalReportViewer1;
        /// <summary>
        /// The report built in the constructor; it is closed and disposed in the FormClosed
        /// handler.
        /// </summary>
        private Telbelor.WinUI.Forms.ReportsForm.TolidTajziyehTajammoee_CrystalReport rpt;
        private Telbelor.DA.MyPcDefaultDA m_MyPcDefaultDA;
        /// <summary>
        /// Supplies the "SarTitrOne" setting that fills the Sarbarg1 parameter.
        /// </summary>
        private Telbelor.DA.InvoicePrintSettingDA m_InvoicePrintSettingDA;
        /// <summary>
        /// Supplies the date conversion used for the ReportDate parameter.
        /// </summary>
        private Telbelor.DA.CommonDA m_CommonDA;
        /// <summary>
        /// Disposes the designer container when disposing; the viewer and the report are released
        /// in the FormClosed handler.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Creates the viewer docked to fill the form and wires the Load and FormClosed handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.crystalReportViewer1 = new CrystalDecisions.Windows.Forms.CrystalReportViewer();
            this.SuspendLayout();
            this.crystalReportViewer1.ActiveViewIndex = -1;
            this.crystalReportViewer1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.crystalReportViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.crystalReportViewer1.Location = new System.Drawing.Point(0, 0);
            this.crystalReportViewer1.Name = "crystalReportViewer1";
            this.crystalReportViewer1.SelectionFormula = "";
            this.crystalReportViewer1.Size = new System.Drawing.Size(596, 470);
            this.crystalReportViewer1.TabIndex = 0;
            this.crystalReportViewer1.ViewTimeSelectionFormula = "";
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(596, 470);
            this.Controls.Add(this.crystalReportViewer1);
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "TolidTajziyehTajammoeePreviewForm";
            this.Load += new System.EventHandler(this.TolidTajziyehTajammoeePreviewForm_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.TolidTajziyehTajammoeePreviewForm_FormClosed);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Does all report layout here, so by the time the form loads the viewer already holds a
        /// fully configured report.
        /// </summary>
        public TolidTajziyehTajammoeePreviewForm(Telbelor.WinUI.Forms.DataSet.TolidTajziyehTajammoee_DataSet myDS, Telbelor.Model.PrintDATA.AdvancedPrintDATA AdvancedPrint_Data, string DateSTR, string _Title)
        {

            // Must run first so that crystalReportViewer1 exists before ReportSource and Zoom are
            // set at the end.
            InitializeComponent();
            #region "Fill Variable"
            this.m_MyPcDefaultDA = new Telbelor.DA.MyPcDefaultDA();
            this.m_CommonDA = new Telbelor.DA.CommonDA();
            this.m_InvoicePrintSettingDA = new Telbelor.DA.InvoicePrintSettingDA();
            rpt = new Telbelor.WinUI.Forms.ReportsForm.TolidTajziyehTajammoee_CrystalReport();

            int i, j;
            // Section2 holds the header objects (Sarbarg1, TozihateTitr, TitleBox); Section3 holds
            // the per-row objects that are laid out as columns.
            Section s = rpt.ReportDefinition.Sections["Section2"];
            Section sd = rpt.ReportDefinition.Sections["Section3"];
            Section sf = rpt.ReportDefinition.Sections["Section4"];

            // Setting values are scaled by 55 throughout; here a ReportRow_Height of 1 gives a
            // detail height of 55 - 20 = 35.
            sd.Height = AdvancedPrint_Data.ReportRow_Height * 55 - 20;

            #endregion
            FieldObject GholvSarbarg;

            #region "CrystalFormariet"
            // This PrintDocument is used only to name the printer and read that printer's list of
            // paper sizes.
            PrintDocument myPrint = new PrintDocument();
            myPrint.PrinterSettings.PrinterName = AdvancedPrint_Data.MyPrinter;
            rpt.PrintOptions.PrinterName = AdvancedPrint_Data.MyPrinter;

            PageMargins margins = new PageMargins();
            // Left margin is fixed at 275; the right margin adds the setting to 275, so a
            // RigthMargin of 2 gives 275 + 110 = 385.
            margins.topMargin = AdvancedPrint_Data.UpMargin * 55;
           // Increase this Value if You Need
            margins.rightMargin = 275 + AdvancedPrint_Data.RigthMargin * 55;
            // Increase this Value if You Need
            margins.leftMargin = 275;
            // Increase this Value if You Need
            margins.bottomMargin = AdvancedPrint_Data.BottomMargin * 55;
            rpt.PrintOptions.ApplyPageMargins(margins);

            // Compares paper names exactly and stops at the first match.
            for (i = 0; i <= myPrint.PrinterSettings.PaperSizes.Count - 1; i++)
            {
                j = 0;
                if (myPrint.PrinterSettings.PaperSizes[i].PaperName == AdvancedPrint_Data.PaperName)
                {
                    // The matched paper's raw kind (RawKind) is cast straight to the Crystal
                    // paper size. If no paper name matches the saved one, the report keeps its
                    // own paper size.
                    j = Convert.ToInt32(myPrint.PrinterSettings.PaperSizes[i].RawKind);
                    rpt.PrintOptions.PaperSize = ((CrystalDecisions.Shared.PaperSize)j);
                    break;
                }
            }
            // Orientation is applied before the content width is read below, so it affects the
            // space the columns get.
            rpt.PrintOptions.PaperSource = CrystalDecisions.Shared.PaperSource.Auto;
            if (AdvancedPrint_Data.IsLandScape == true)
            {
                rpt.PrintOptions.PaperOrientation = PaperOrientation.Landscape;
            }
            else
            {
                rpt.PrintOptions.PaperOrientation = PaperOrientation.Portrait;
            }
            #endregion

            // Read only after margins, paper size and orientation are set, so the layout below
            // uses the width those settings leave; this value is later consumed column by column.
            int rptWidth = rpt.PrintOptions.PageContentWidth;

            // Centres the heading horizontally; if it is wider than the content width, it is
            // pinned to Left 0 instead.
            GholvSarbarg = (s.ReportObjects["Sarbarg1"]) as FieldObject;
            if ((rptWidth - GholvSarbarg.Width) >= 0)
                GholvSarbarg.Left = (rptWidth - GholvSarbarg.Width) / 2;
            else
                GholvSarbarg.Left = 0;
            GholvSarbarg.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;

            FieldObject C = (s.ReportObjects["TozihateTitr"]) as FieldObject;
            if ((rptWidth - C.Width) >= 0)
                C.Left = (rptWidth - C.Width) / 2;
            else
                C.Left = 0;
            C.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;

            // The colour setting is an ARGB integer passed straight to Color.FromArgb.
            C.Color = Color.FromArgb(AdvancedPrint_Data.TozihateTitrColorCode);
            // Style names are matched as case-insensitive substrings: "bold" sets Bold and
            // "regular" resets to Regular after it, so "Bold Regular" ends Regular; italic,
            // strikeout and underline are then OR-ed in, so "Bold Italic" gives Bold|Italic.
            FontStyle FontStyleTemp = FontStyle.Regular;
            if (AdvancedPrint_Data.TozihateTitrFontStyle.ToLower().IndexOf("bold") >= 0)
            {
                FontStyleTemp = FontStyle.Bold;
            }
            if (AdvancedPrint_Data.TozihateTitrFontStyle.ToLower().IndexOf("regular") >= 0)
            {
                FontStyleTemp = FontStyle.Regular;
            }
            if (AdvancedPrint_Data.TozihateTitrFontStyle.ToLower().IndexOf("italic") >= 0)
            {
                FontStyleTemp = FontStyleTemp | FontStyle.Italic;
            }
            if (AdvancedPrint_Data.TozihateTitrFontStyle.ToLower().IndexOf("strikeout") >= 0)
            {
                FontStyleTemp = FontStyleTemp | FontStyle.Strikeout;
            }
            if (AdvancedPrint_Data.TozihateTitrFontStyle.ToLower().IndexOf("underline") >= 0)
            {
                FontStyleTemp = FontStyleTemp | FontStyle.Underline;
            }
            Font GhalamTemp = new Font(AdvancedPrint_Data.TozihateTitrFontName, (float)AdvancedPrint_Data.TozihateTitrFontSize, FontStyleTemp);
            C.ApplyFont(GhalamTemp);
            // The title height setting is scaled by 55 like the other sizes.
            C.Height = AdvancedPrint_Data.ReportTitle_Height * 55;


            //Adding Box To row Header
            BoxObject box;
            // The column-title box starts 55 below the title's bottom edge, spans the whole
            // content width and is ReportColTitleHeight*55 tall.
            box = (s.ReportObjects["TitleBox"]) as BoxObject;
            box.Top = C.Top + C.Height + 55;
            box.Bottom = box.Top + (AdvancedPrint_Data.ReportColTitleHeight * 55);
            box.Left = 0;
            box.Right = rptWidth;
            box.EnableExtendToBottomOfSection = true;
            box.FillColor = Color.FromArgb(AdvancedPrint_Data.TitrBackColor);
            box.LineThickness = 30;

            // Same style-string rules as above, applied to the column titles; the resulting font
            // is used for every placed column title.
            FontStyleTemp = FontStyle.Regular;
            if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("bold") >= 0)
            {
                FontStyleTemp = FontStyle.Bold;
            }
            if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("regular") >= 0)
            {
                FontStyleTemp = FontStyle.Regular;
            }
            if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("italic") >= 0)
            {
                FontStyleTemp = FontStyleTemp | FontStyle.Italic;
            }
            if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("strikeout") >= 0)
            {
                FontStyleTemp = FontStyleTemp | FontStyle.Strikeout;
            }
            if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("underline") >= 0)
            {
                FontStyleTemp = FontStyleTemp | FontStyle.Underline;
            }
            Font TitrFontTemp = new Font(AdvancedPrint_Data.TitrFontName, (float)AdvancedPrint_Data.TitrFontSize, FontStyleTemp);

            //Adding Box To row Detail
            BoxObject boxD;
            // The detail box spans the full content width with zero height.
            boxD = (sd.ReportObjects["BoxDetail"]) as BoxObject;
            boxD.Left = 0;
            boxD.Right = rptWidth;
            boxD.Top = 0;
            boxD.Bottom = 0;
            boxD.LineThickness = 30;


            //Adding Horizentalline

            LineObject HorLineDetail;
            HorLineDetail = (sd.ReportObjects["LineHorDetail"]) as LineObject;
            // When horizontal lines are off, the line is suppressed rather than removed.
            if (AdvancedPrint_Data.HorizentalLine == true)
            {
                HorLineDetail.Left = 0;
                HorLineDetail.Right = rpt.PrintOptions.PageContentWidth;
                HorLineDetail.EnableExtendToBottomOfSection = true;
            }
            else
            {
                HorLineDetail.ObjectFormat.EnableSuppress = true;
            }
            //'کنترل پهنای کل صفحه گزارش

            int i1 = 0, i2 = 0;
            // Remembers the index of the last column that was actually placed; it stays 0 if none
            // is placed.
            int GhabliTemp = i1;
            for (i1 = 0; i1 <= AdvancedPrint_Data.Cust_Print.Count - 1; i1++)
            {
                // Each entry names a detail field and, with "1" appended, its column-title text
                // object; entries whose field is missing from the section are skipped.
                GholvSarbarg = (sd.ReportObjects[AdvancedPrint_Data.Cust_Print[i1].FieldName]) as FieldObject;
                TextObject r = (sd.ReportObjects[AdvancedPrint_Data.Cust_Print[i1].FieldName + "1"]) as TextObject;
                // Hidden entries are suppressed and use no width, so the next visible column moves
                // right into their space.
                if (AdvancedPrint_Data.Cust_Print[i1].Namayesh == true)
                {
                    if (GholvSarbarg != null)
                    {
                        FontStyleTemp = FontStyle.Regular;
                        if (AdvancedPrint_Data.Cust_Print[i1].GhalamStyle.ToLower().IndexOf("bold") >= 0)
                        {
                            FontStyleTemp = FontStyle.Bold;
                        }
                        if (AdvancedPrint_Data.Cust_Print[i1].GhalamStyle.ToLower().IndexOf("regular") >= 0)
                        {
                            FontStyleTemp = FontStyle.Regular;
                        }
                        if (AdvancedPrint_Data.Cust_Print[i1].GhalamStyle.ToLower().IndexOf("italic") >= 0)
                        {
                            FontStyleTemp = FontStyleTemp | FontStyle.Italic;
                        }
                        if (AdvancedPrint_Data.Cust_Print[i1].GhalamStyle.ToLower().IndexOf("strikeout") >= 0)
                        {
                            FontStyleTemp = FontStyleTemp | FontStyle.Strikeout;
                        }
                        if (AdvancedPrint_Data.Cust_Print[i1].GhalamStyle.ToLower().IndexOf("underline") >= 0)
                        {
                            FontStyleTemp = FontStyleTemp | FontStyle.Underline;
                        }

                        Font GhalamTemp1 = new Font(AdvancedPrint_Data.Cust_Print[i1].GhalamName, (float)AdvancedPrint_Data.Cust_Print[i1].GhalamSize, FontStyleTemp);
                        GholvSarbarg.ApplyFont(GhalamTemp1);
                        // Values 1, 2 and 3 give left, centre and right alignment; any other value
                        // keeps the alignment already in the report.
                        switch (AdvancedPrint_Data.Cust_Print[i1].JahateNamayesh)
                        {
                            case 1:
                                GholvSarbarg.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.LeftAlign;
                                break;
                            case 2:
                                GholvSarbarg.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;
                                break;
                            case 3:
                                GholvSarbarg.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.RightAlign;
                                break;
                        }
                        // Each field fills the full detail height so that vertical border lines
                        // run the whole row.
                        GholvSarbarg.Height = sd.Height;
                        // Pahna is scaled by 55, so Pahna 20 gives a width of 1100.
                        GholvSarbarg.Width = AdvancedPrint_Data.Cust_Print[i1].Pahna * 55;


                        // Columns are placed right to left: with 10000 remaining and a width of
                        // 1100, the new left edge is 10000 - 1100 - 40 = 8860, and the next column
                        // ends there.
                        rptWidth = rptWidth - GholvSarbarg.Width - 40; ///40 is Margin
                        if (rptWidth >= 0)
                        {
                            GholvSarbarg.Left = rptWidth;
                            GholvSarbarg.Top = 0;
                            ////*************Row Reports Title (FieldName1 in CrystalReport1
                            r.ApplyFont(TitrFontTemp);
                            r.Color = Color.FromArgb(AdvancedPrint_Data.TitrColorCode);
                            r.Left = rptWidth;
                            r.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;
                            r.Text = AdvancedPrint_Data.Cust_Print[i1].OnvaneTitr;
                            r.Width = GholvSarbarg.Width;
                            r.Height = AdvancedPrint_Data.ReportColTitleHeight * 55;
                            // Places the column title's top at the vertical middle of the title
                            // box.
                            r.Top = box.Top + ((box.Bottom - box.Top) / 2);

                            GhabliTemp = i1;

                        }
                        else
                        {
                            // The first column that does not fit is suppressed, and the loop stops
                            // with i1 still pointing at it.
                            GholvSarbarg.ObjectFormat.EnableSuppress = true;
                            r.ObjectFormat.EnableSuppress = true;
                            break;
                        }
                        // A vertical separator is drawn as the left border of each placed field.
                        if (AdvancedPrint_Data.VerticalLine == true)
                        {
                            GholvSarbarg.Border.LeftLineStyle = LineStyle.SingleLine;
                        }
                    }
                }
                else if (GholvSarbarg != null)
                {
                    // Hides the field and title of an entry switched off in the settings.
                    GholvSarbarg.ObjectFormat.EnableSuppress = true;
                    r.ObjectFormat.EnableSuppress = true;
                }
            }
            //'Hide Res Field Here 
            if (AdvancedPrint_Data.Cust_Print.Count > 0 && sd.ReportObjects[AdvancedPrint_Data.Cust_Print[GhabliTemp].FieldName] is FieldObject)
            {
                // Because placement runs right to left, the last placed column is the leftmost,
                // and it gets no left border line.
                GholvSarbarg = (sd.ReportObjects[AdvancedPrint_Data.Cust_Print[GhabliTemp].FieldName]) as FieldObject;
                TextObject rt = (sd.ReportObjects[AdvancedPrint_Data.Cust_Print[GhabliTemp].FieldName + "1"]) as TextObject;
                GholvSarbarg.Border.LeftLineStyle = LineStyle.NoLine;
                rt.Border.LeftLineStyle = LineStyle.NoLine;
            }
            // Starts at the entry that stopped the first loop and hides it and every later entry;
            // if every entry fitted, i1 equals Count and nothing runs.
            for (i2 = i1; i2 <= AdvancedPrint_Data.Cust_Print.Count - 1; i2++)
            {
                GholvSarbarg = (sd.ReportObjects[AdvancedPrint_Data.Cust_Print[i2].FieldName]) as FieldObject;
                TextObject rtt = (sd.ReportObjects[AdvancedPrint_Data.Cust_Print[i2].FieldName + "1"]) as TextObject;
                if (GholvSarbarg != null)
                {
                    GholvSarbarg.ObjectFormat.EnableSuppress = true;
                    rtt.ObjectFormat.EnableSuppress = true;
                }
            }

            //' Set The Values

            rpt.SetDataSource(myDS);

            // Parameter names must match those defined in the report, or the values are not
            // applied.
            rpt.SetParameterValue("Sarbarg1", m_InvoicePrintSettingDA.GetStringLowByName("SarTitrOne"));
            rpt.SetParameterValue("TozihateTitr", AdvancedPrint_Data.TozihateTitr);
            // The report date is the current time passed through m_CommonDA.MiladiToShamsi.
            rpt.SetParameterValue("ReportDate", m_CommonDA.MiladiToShamsi(DateTime.Now));
            rpt.SetParameterValue("DateSTR", DateSTR);
            rpt.SetParameterValue("Title", _Title);

            // Clears only this constructor's parameter variable; the caller's reference is not
            // affected.
            myDS = null;
            crystalReportViewer1.ReportSource = rpt;
            // Attaches the report only after all layout and data are set, then shows it at 100%
            // zoom.
            crystalReportViewer1.Zoom(100);
        }
        private void TolidTajziyehTajammoeePreviewForm_Load(object sender, EventArgs e)
        {
            // Hides the close, group-tree and refresh buttons, the group tree and the status bar;
            // the Fixed3D border replaces the FixedSingle style set by the designer.
            this.crystalReportViewer1.ShowCloseButton = false;
            this.crystalReportViewer1.ShowGroupTreeButton = false;
            this.crystalReportViewer1.ShowRefreshButton = false;
            this.crystalReportViewer1.DisplayBackgroundEdge = false;
            this.crystalReportViewer1.DisplayGroupTree = false;
            this.crystalReportViewer1.DisplayStatusBar = false;
            this.crystalReportViewer1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.crystalReportViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
            Text = "صورت وضعيت ";

        }

        /// <summary>
        /// Disposes the viewer before closing and disposing the report it shows, then forces a
        /// collection and waits for finalizers so the report's resources are released when the form
        /// closes.
        /// </summary>
        private void TolidTajziyehTajammoeePreviewForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            crystalReportViewer1.Dispose();

            rpt.Close();
            rpt.Dispose();

            System.GC.Collect();
            System.GC.WaitForPendingFinalizers();
        }

    }
}
