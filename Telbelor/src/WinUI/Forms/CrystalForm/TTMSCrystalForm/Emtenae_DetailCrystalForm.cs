/*
 * Builds a Crystal Reports preview of a detail data set whose column layout is computed at runtime
 * from print settings. The constructor sizes the report sections and applies the printer, margins,
 * paper size and orientation. It then walks the column list from the right edge of the page
 * leftward, placing each visible field and its title until the width runs out, and suppresses the
 * rest. Finally it binds the data set and the string parameters and hands the report to the
 * viewer. The Load handler trims the viewer's toolbar, and FormClosed releases the viewer and the
 * report.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;

using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;

using Telbelor.Model.PrintDATA;
using Telbelor.WinUI.Forms.DataSet.TTMSDataSet;
using System.Media;
using Telbelor.WinUI.Forms.ReportsForm.TTMSReportForm;

namespace Telbelor.WinUI.Forms.CrystalForm.TTMSCrystalForm
{
    /// <summary>
    /// Preview form built on BasePrintPreviewForm; all layout work happens in the constructor
    /// before the form is shown.
    /// </summary>
    public class Emtenae_DetailCrystalForm : BasePrintPreviewForm
    {

        /// <summary>
        /// Created in the constructor and kept as a field so FormClosed can close and dispose the
        /// same report instance.
        /// </summary>
        Emtenae_Detail_CrystalReport rpt;
        /// <summary>
        /// Expects AdvancedPrint_Data.Cust_Print to hold at least one entry, because the entry at
        /// index Last_Style (0 by default) is read after the column loop; the string arguments are
        /// passed to report parameters by name.
        /// </summary>
        public Emtenae_DetailCrystalForm(Emtenae_Detail_DataSet ds , AdvancedPrintDATA AdvancedPrint_Data ,
            string Month , string Year , string ForoshandehName , string Address , string PostalCode , string EconomicCode , string SabtNumber , string Tel )
        {
            InitializeComponent();
            rpt = new Emtenae_Detail_CrystalReport();

            // Sections are looked up by name; Section2 holds the title boxes and Section3 the
            // detail row objects that the loop below positions.
            var Section2 = rpt.ReportDefinition.Sections["Section2"];
            var Section3 = rpt.ReportDefinition.Sections["Section3"];
            var Section4 = rpt.ReportDefinition.Sections["Section4"];

            // Detail row height is set first because each placed field copies Section3.Height; for
            // example ReportRow_Height 5 gives 5 * 55 - 20 = 255.
            Section3.Height = AdvancedPrint_Data.ReportRow_Height * 55 - 20;

            LineObject LineObject1;
            TextObject TextObject1 ;
            BoxObject BoxObject1 , BoxObject2;

            // Used only to list the paper sizes that the named printer offers, so a paper name can
            // be mapped to a size.
            System.Drawing.Printing.PrintDocument pdoc = new System.Drawing.Printing.PrintDocument();

            pdoc.PrinterSettings.PrinterName = AdvancedPrint_Data.MyPrinter;

            rpt.PrintOptions.PrinterName = AdvancedPrint_Data.MyPrinter;
            CrystalDecisions.Shared.PageMargins margins;
            margins = new CrystalDecisions.Shared.PageMargins();
            margins.topMargin = AdvancedPrint_Data.UpMargin * 55;
            // Left margin is fixed at 275, and the right margin adds the user setting to the same
            // 275; for example RigthMargin 2 gives 275 + 110 = 385.
            margins.rightMargin = 275 + AdvancedPrint_Data.RigthMargin * 55;
            margins.leftMargin = 275;
            margins.bottomMargin = AdvancedPrint_Data.BottomMargin * 55;
            rpt.PrintOptions.ApplyPageMargins(margins);

            // Takes the first paper whose name equals PaperName exactly, by case-sensitive
            // comparison; if none matches, the report keeps its own paper size.
            for (int k = 0; k < pdoc.PrinterSettings.PaperSizes.Count; k++)
            {
                int rawKind = 0;
                if (pdoc.PrinterSettings.PaperSizes[k].PaperName == AdvancedPrint_Data.PaperName)
                {
                    // The matched paper's raw kind (RawKind) is cast straight to the Crystal
                    // paper size.
                    rawKind = Convert.ToInt32(pdoc.PrinterSettings.PaperSizes[k].RawKind);
                    rpt.PrintOptions.PaperSize = (PaperSize)rawKind;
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

            // Read only after margins, paper and orientation are applied, so the width reflects
            // them; from here on this variable is a cursor that moves from the right edge toward 0
            // as columns are placed.
            int hed_relative_left = rpt.PrintOptions.PageContentWidth;

            #region box detail section BoxObject1
            // Both header boxes are stretched across the full content width and down to the bottom
            // of Section2.
            BoxObject2 = Section2.ReportObjects["Box1"] as BoxObject;
            BoxObject2.Left = 0;
            BoxObject2.Right = hed_relative_left;
            BoxObject2.EnableExtendToBottomOfSection = true;
            BoxObject2.LineThickness = 30;
            #endregion
            #region box title BoxObject1
            BoxObject1 = Section2.ReportObjects["TitleBox"] as BoxObject;
            BoxObject1.Left = 0;
            BoxObject1.Right = hed_relative_left;
            BoxObject1.EnableExtendToBottomOfSection = true;
            BoxObject1.LineThickness = 30;
            #endregion
            #region titles
            FontStyle titr_FontStyle = System.Drawing.FontStyle.Regular;

            // The checks run in order, so "regular" clears an earlier Bold, while italic,
            // strikeout and underline are OR-ed on top; for example "Bold Italic" gives
            // Bold|Italic.
            if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("bold") >= 0)
            {
                titr_FontStyle = System.Drawing.FontStyle.Bold;
            }

            if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("regular") >= 0)
            {
                titr_FontStyle = System.Drawing.FontStyle.Regular;
            }

            if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("italic") >= 0)
            {
                titr_FontStyle = titr_FontStyle | System.Drawing.FontStyle.Italic;
            }

            if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("strikeout") >= 0)
            {
                titr_FontStyle = titr_FontStyle | System.Drawing.FontStyle.Strikeout;
            }

            if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("underline") >= 0)
            {
                titr_FontStyle = titr_FontStyle | System.Drawing.FontStyle.Underline;
            }

            var titr_font = new System.Drawing.Font(AdvancedPrint_Data.TitrFontName
                , AdvancedPrint_Data.TitrFontSize
                , titr_FontStyle);
            #endregion
            #region Box in detail
            // The detail box spans the content width with Top and Bottom both 0.
            BoxObject2 = Section3.ReportObjects["BoxDetail"] as BoxObject;
            BoxObject2.Left = 0;
            BoxObject2.Right = hed_relative_left;
            BoxObject2.Top = 0;
            BoxObject2.Bottom = 0;
            BoxObject2.LineThickness = 30;
            #endregion
            #region horizental Line 
            LineObject1 = Section3.ReportObjects["LineHorDetail"] as LineObject;
            // The horizontal row line is stretched across the page when enabled, otherwise it is
            // hidden.
            if (AdvancedPrint_Data.HorizentalLine)
            {
                LineObject1.Left = 0;
                LineObject1.Right = rpt.PrintOptions.PageContentWidth;
                LineObject1.EnableExtendToBottomOfSection = true;
            }
            else
            {
                LineObject1.ObjectFormat.EnableSuppress = true;
            }
            #endregion
            #region vertical Line and namayesh Ghalam ha va vahde amar giri ghaleman
            // Last_Style ends up as the index of the last column actually placed, which is the
            // leftmost one; i is declared outside the loop so the suppress loop below can start
            // where this loop stopped.
            int Last_Style = 0;
            int i = Last_Style;
            for (i = 0; i < AdvancedPrint_Data.Cust_Print.Count; i++)
            {
                // Each entry's FieldName names a detail field, and its title text object has the
                // same name with "1" appended.
                FieldObject Field1 = Section3.ReportObjects[AdvancedPrint_Data.Cust_Print[i].FieldName] as FieldObject;
                TextObject1 = Section3.ReportObjects[AdvancedPrint_Data.Cust_Print[i].FieldName + "1"] as TextObject;

                // An entry with Namayesh false has both objects hidden; an entry with Namayesh
                // true but no matching field is left untouched.
                if (AdvancedPrint_Data.Cust_Print[i].Namayesh)
                {
                    if (Field1 != null)
                    {
                        FontStyle myFontStyle = System.Drawing.FontStyle.Regular;

                        // Same style parsing as for the titles, applied per column from
                        // GhalamStyle.
                        if (AdvancedPrint_Data.Cust_Print[i].GhalamStyle.ToLower().IndexOf("bold") >= 0)
                        {
                            myFontStyle = System.Drawing.FontStyle.Bold;
                        }

                        if (AdvancedPrint_Data.Cust_Print[i].GhalamStyle.ToLower().IndexOf("regular") >= 0)
                        {
                            myFontStyle = System.Drawing.FontStyle.Regular;
                        }


                        if (AdvancedPrint_Data.Cust_Print[i].GhalamStyle.ToLower().IndexOf("italic") >= 0)
                        {
                            myFontStyle = myFontStyle | System.Drawing.FontStyle.Italic;
                        }

                        if (AdvancedPrint_Data.Cust_Print[i].GhalamStyle.ToLower().IndexOf("strikeout") >= 0)
                        {
                            myFontStyle = myFontStyle | System.Drawing.FontStyle.Strikeout;
                        }

                        if (AdvancedPrint_Data.Cust_Print[i].GhalamStyle.ToLower().IndexOf("underline") >= 0)
                        {
                            myFontStyle = myFontStyle | System.Drawing.FontStyle.Underline;
                        }

                        var myFont = new System.Drawing.Font(AdvancedPrint_Data.Cust_Print[i].GhalamName, AdvancedPrint_Data.Cust_Print[i].GhalamSize, myFontStyle);

                        Field1.ApplyFont(myFont);

                        // 1, 2 and 3 select left, center and right alignment; any other value
                        // keeps the alignment stored in the report.
                        switch (AdvancedPrint_Data.Cust_Print[i].JahateNamayesh)
                        {
                            case 1:
                                Field1.ObjectFormat.HorizontalAlignment = Alignment.LeftAlign;
                                break;

                            case 2:
                                Field1.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                                break;

                            case 3:
                                Field1.ObjectFormat.HorizontalAlignment = Alignment.RightAlign;
                                break;
                        }

                        Field1.Height = Section3.Height;
                        Field1.Width = AdvancedPrint_Data.Cust_Print[i].Pahna * 55;

                        // Moves the cursor left by the column width plus a 40 gap. Example: with a
                        // content width of 10000 and Pahna 20, the width is 1100 and the cursor
                        // becomes 10000 - 1100 - 40 = 8860; a next column with Pahna 10 moves it
                        // to 8860 - 550 - 40 = 8270.
                        hed_relative_left = (hed_relative_left -= Field1.Width) - 40;

                        // A column that would start left of 0 is hidden along with its title, and
                        // the loop stops with i at this entry so the suppress loop hides it and
                        // every later entry.
                        if (hed_relative_left < 0)
                        {
                            Field1.ObjectFormat.EnableSuppress = true;
                            TextObject1.ObjectFormat.EnableSuppress = true;
                            break;
                        }
                        else
                        {
                            Field1.Left = hed_relative_left;
                            Field1.Top = 0;

                            #region titles Ghalam ha
                            TextObject1.ApplyFont(titr_font);
                            TextObject1.Color = Color.FromArgb(AdvancedPrint_Data.TitrColorCode);
                            TextObject1.Left = hed_relative_left;
                            TextObject1.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;

                            TextObject1.Text = AdvancedPrint_Data.Cust_Print[i].OnvaneTitr;
                            TextObject1.Width = Field1.Width;
                            TextObject1.Height = AdvancedPrint_Data.ReportColTitleHeight * 55;
                            // The title's top is placed at the vertical midpoint of TitleBox.
                            TextObject1.Top = BoxObject1.Top + ((BoxObject1.Bottom - BoxObject1.Top) / 2);
                            #endregion

                            Last_Style = i;
                        }

                        // With VerticalLine enabled, each placed field draws a left border that
                        // acts as a column separator.
                        if (AdvancedPrint_Data.VerticalLine)
                        {
                            Field1.Border.LeftLineStyle = CrystalDecisions.Shared.LineStyle.SingleLine;
                        }
                    }
                }
                else
                {
                    Field1.ObjectFormat.EnableSuppress = true;
                    TextObject1.ObjectFormat.EnableSuppress = true;
                }
            }

            // Clears the left border of the leftmost placed column and of its title, so no
            // separator is drawn against the box edge.
            FieldObject Field2 = Section3.ReportObjects[AdvancedPrint_Data.Cust_Print[Last_Style].FieldName] as FieldObject;
            Field2.Border.LeftLineStyle = CrystalDecisions.Shared.LineStyle.NoLine;
            TextObject TextObject2 = Section3.ReportObjects[AdvancedPrint_Data.Cust_Print[Last_Style].FieldName + "1"] as TextObject;
            TextObject2.Border.LeftLineStyle = CrystalDecisions.Shared.LineStyle.NoLine;

            #region extra field suppress
            // If the loop ran through every entry, i equals Count and nothing happens here; after
            // an overflow break, this hides the remaining entries and skips names with no field.
            for (int dda = i; dda < AdvancedPrint_Data.Cust_Print.Count; dda++)
            {
                Field2 = Section3.ReportObjects[AdvancedPrint_Data.Cust_Print[dda].FieldName] as FieldObject;
                TextObject2 = Section3.ReportObjects[AdvancedPrint_Data.Cust_Print[dda].FieldName + "1"] as TextObject;
                if (Field2 != null)
                {
                    Field2.ObjectFormat.EnableSuppress = true;
                    TextObject2.ObjectFormat.EnableSuppress = true;
                }
            }

            #endregion

            #endregion

            // Data and parameters are bound after the layout; each parameter name must exist in
            // the report definition.
            rpt.SetDataSource(ds);
            rpt.SetParameterValue("MonthName", Month);
            rpt.SetParameterValue("YearValue", Year);
            rpt.SetParameterValue("ForoshandehName", ForoshandehName);
            rpt.SetParameterValue("ForshandehAddress", Address);
            rpt.SetParameterValue("EconomicCode", EconomicCode);
            rpt.SetParameterValue("SabtNumber", SabtNumber);
            rpt.SetParameterValue("Tel", Tel);
            rpt.SetParameterValue("PostalCode", PostalCode);

            crystalReportViewer1.ReportSource = rpt;
            crystalReportViewer1.Zoom(100);
        }
        /// <summary>
        /// Hides the close, group tree and refresh buttons and the status bar, and replaces the
        /// designer's FixedSingle border with Fixed3D.
        /// </summary>
        private void Emtenae_DetailCrystalForm_Load(object sender, EventArgs e)
        {
            crystalReportViewer1.ShowCloseButton = false;
            crystalReportViewer1.ShowGroupTreeButton = false;
            crystalReportViewer1.ShowRefreshButton = false;
            crystalReportViewer1.DisplayBackgroundEdge = false;
            crystalReportViewer1.DisplayGroupTree = false;
            crystalReportViewer1.DisplayStatusBar = false;
            crystalReportViewer1.BorderStyle = BorderStyle.Fixed3D;
            crystalReportViewer1.Dock = DockStyle.Fill;
            this.Text = "گزارش لیست امتناع";
        }

        /// <summary>
        /// The viewer is disposed before the report it displays is closed and disposed; a
        /// collection is then forced and the handler waits for finalizers.
        /// </summary>
        private void Emtenae_DetailCrystalForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            crystalReportViewer1.Dispose();
            rpt.Close();
            rpt.Dispose();
            GC.Collect();
            GC.WaitForPendingFinalizers();
        }
        #region Component Designer generated code

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private CrystalDecisions.Windows.Forms.CrystalReportViewer crystalReportViewer1;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes only the designer container; rpt is released in FormClosed, not here.
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        #endregion
        /// <summary>
        /// Besides placing the viewer, this wires the Load and FormClosed handlers, without which
        /// the toolbar setup and report cleanup above would not run.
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
            this.crystalReportViewer1.Size = new System.Drawing.Size(689, 495);
            this.crystalReportViewer1.TabIndex = 0;
            this.crystalReportViewer1.ViewTimeSelectionFormula = "";
            // 
            // Emtenae_DetailCrystalForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(689, 495);
            this.Controls.Add(this.crystalReportViewer1);
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "Emtenae_DetailCrystalForm";
            this.Load += new System.EventHandler(this.Emtenae_DetailCrystalForm_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Emtenae_DetailCrystalForm_FormClosed);
            this.ResumeLayout(false);

        }
    }
}
