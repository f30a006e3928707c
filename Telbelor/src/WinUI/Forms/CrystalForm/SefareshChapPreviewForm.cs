/*
 * Builds a Crystal Reports print preview for a data set, laying out the report at run time from an
 * AdvancedPrintDATA settings object before showing it. The constructor does everything in order:
 * it sets the printer, margins, paper size and orientation, which fix the page content width, then
 * centers the title and sub-title, sizes the header box and places the column fields from right to
 * left until that width runs out. Only after the layout does it bind the data set and parameters
 * and hand the report to the viewer. The Load handler trims the viewer's toolbar, and FormClosing
 * releases the viewer and the report.
 */
using System;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using Telbelor.WinUI.Forms.ReportsForm;
using Telbelor.DA;
using Telbelor.Model;
using CrystalDecisions.Shared;
using Telbelor.Model.PrintDATA;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Drawing.Imaging;


namespace Telbelor.WinUI.Forms.CrystalForm
{
    public class SefareshChapPreviewForm : BasePrintPreviewForm
    {
        private System.ComponentModel.IContainer components;
        private CrystalDecisions.Windows.Forms.CrystalReportViewer crystalReportViewer1;
        /// <summary>
        /// Created in the constructor and closed and disposed in FormClosing.
        /// </summary>
        private SefareshChap_CrystalReport rpt;
        private SoftwareSettingDA m_SoftwareSettingDA;

        protected override void Dispose(bool disposing)
        {
            // InitializeComponent never creates components, so it stays null here and only the
            // base disposal runs.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer-style layout; the Load handler later sets BorderStyle to Fixed3D and docks the
        /// viewer again.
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
            this.crystalReportViewer1.Size = new System.Drawing.Size(742, 445);
            this.crystalReportViewer1.TabIndex = 0;
            this.crystalReportViewer1.ViewTimeSelectionFormula = "";
            // 
            // SefareshChapPreviewForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(742, 445);
            this.Controls.Add(this.crystalReportViewer1);
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "SefareshChapPreviewForm";
            this.Load += new System.EventHandler(this.SefareshChapPreviewForm_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.SefareshChapPreviewForm_FormClosing);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Every size taken from AdvancedPrint_Data is multiplied by 55 to get report units, so a
        /// setting of 3 becomes 165. Cust_Print must hold at least one entry, because the code
        /// after the column loop indexes it even when no column was placed.
        /// </summary>
        public SefareshChapPreviewForm(Telbelor.WinUI.Forms.DataSet.SefareshChap_DataSet ds, AdvancedPrintDATA AdvancedPrint_Data)
        {
            InitializeComponent();
            rpt = new SefareshChap_CrystalReport();

            CrystalDecisions.CrystalReports.Engine.Section oSec_Rep2;
            CrystalDecisions.CrystalReports.Engine.Section oSec_Rep3;
            CrystalDecisions.CrystalReports.Engine.Section oSec_Rep4;
            // The section names must exist in the report definition: Section2 holds the title
            // objects and Section3 the detail fields placed below.
            oSec_Rep2 = rpt.ReportDefinition.Sections["Section2"];
            oSec_Rep3 = rpt.ReportDefinition.Sections["Section3"];
            oSec_Rep4 = rpt.ReportDefinition.Sections["Section4"];

            // Set before the column loop because each field's height is copied from this section;
            // for example, ReportRow_Height 5 gives 5 * 55 - 20 = 255.
            oSec_Rep3.Height = AdvancedPrint_Data.ReportRow_Height * 55 - 20;

            CrystalDecisions.CrystalReports.Engine.FieldObject oField;
            CrystalDecisions.CrystalReports.Engine.LineObject oLineAzad;
            CrystalDecisions.CrystalReports.Engine.TextObject oText;
            CrystalDecisions.CrystalReports.Engine.BoxObject oBox1;
            CrystalDecisions.CrystalReports.Engine.BoxObject oBox2;

            // This PrintDocument serves only to list the paper sizes of the named printer.
            System.Drawing.Printing.PrintDocument prtD = new System.Drawing.Printing.PrintDocument();

            prtD.PrinterSettings.PrinterName = AdvancedPrint_Data.MyPrinter; // مشخص کردن چاپگر در نرم افزار کریستال ریپرت
            rpt.PrintOptions.PrinterName = AdvancedPrint_Data.MyPrinter;
            PageMargins margins;
            margins = new PageMargins();
            // The left margin is fixed at 275 and the right one is 275 plus the setting, so
            // RigthMargin 2 gives 275 + 110 = 385.
            margins.topMargin = AdvancedPrint_Data.UpMargin * 55;
            margins.rightMargin = 275 + AdvancedPrint_Data.RigthMargin * 55;
            margins.leftMargin = 275;
            margins.bottomMargin = AdvancedPrint_Data.BottomMargin * 55;

            rpt.PrintOptions.ApplyPageMargins(margins);
            int i;
            for (i = 0; i < prtD.PrinterSettings.PaperSizes.Count; i++)
            {
                int RawKind;
                if (prtD.PrinterSettings.PaperSizes[i].PaperName == AdvancedPrint_Data.PaperName)
                {
                    // The matched paper's raw kind (RawKind) is cast straight to the Crystal
                    // paper size. Only the first paper whose name matches is used. If none
                    // matches, the report keeps its own paper size.
                    RawKind = Convert.ToInt32(prtD.PrinterSettings.PaperSizes[i].RawKind);  //نوع کاغذ
                    rpt.PrintOptions.PaperSize = (CrystalDecisions.Shared.PaperSize)RawKind;  //اندازه کاغذ
                    break;
                }
            }
            rpt.PrintOptions.PaperSource = CrystalDecisions.Shared.PaperSource.Auto;
            if (AdvancedPrint_Data.IsLandScape)
            {
                rpt.PrintOptions.PaperOrientation = PaperOrientation.Landscape;  //حالت عرضی یا طولی برای کاغذ
            }
            else
            {
                rpt.PrintOptions.PaperOrientation = PaperOrientation.Portrait;
            }




            // PageContentWidth is read only after printer, margins, paper and orientation are set,
            // since it depends on them. CRWidth later becomes a right-to-left cursor for the
            // columns.
            int CRWidth = rpt.PrintOptions.PageContentWidth;

            oText = oSec_Rep2.ReportObjects["ReportTitle1"] as CrystalDecisions.CrystalReports.Engine.TextObject;
            // Centers the title: with a width of 10000 and a title of 4000, Left is 3000. A title
            // wider than the page is pinned at 0.
            if (CRWidth - oText.Width >= 0)
            {
                oText.Left = (CRWidth - oText.Width) / 2;
            }
            else
            {
                oText.Left = 0;   //تنظیم ایتدای عنوان گزارش
            }
            oText.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;//تنظیم جهت عنوان با توجه به متنی که در قسمت عنوان گزارش نوشته می شود. اگر بیشتر از عرض کاغذ باشد عنوان گزارش چپ می شود

            oField = oSec_Rep2.ReportObjects["TozihateTitr"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            if (CRWidth - oField.Width >= 0)
            {
                oField.Left = (CRWidth - oField.Width) / 2;
            }
            else
            {
                oField.Left = 0;  //تنظیم ایتدای توضیحات زیرعنوان گزارش
            }
            oField.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;//تنظیم جهت عنوان با توجه به متنی که در قسمت عنوان گزارش نوشته می شود. اگر بیشتر از عرض کاغذ باشد توضیحات زیر عنوان گزارش چپ می شود
            oField.Color = Color.FromArgb(AdvancedPrint_Data.TozihateTitrColorCode);

            // The style string is matched by lowercase substrings. "bold" sets Bold, but a later
            // "regular" match resets the style to Regular and drops Bold, while italic, strikeout
            // and underline are OR-ed in. So "Bold, Italic" gives Bold|Italic, and an empty string
            // gives Regular.
            FontStyle STyleGhalam = FontStyle.Regular;
            if (AdvancedPrint_Data.TozihateTitrFontStyle.ToLower().IndexOf("bold") >= 0)
            {
                STyleGhalam = FontStyle.Bold;
            }
            if (AdvancedPrint_Data.TozihateTitrFontStyle.ToLower().IndexOf("regular") >= 0)
            {
                STyleGhalam = FontStyle.Regular;
            }
            if (AdvancedPrint_Data.TozihateTitrFontStyle.ToLower().IndexOf("italic") >= 0)
            {
                STyleGhalam = STyleGhalam | FontStyle.Italic;
            }
            if (AdvancedPrint_Data.TozihateTitrFontStyle.ToLower().IndexOf("strikeout") >= 0)
            {
                STyleGhalam = STyleGhalam | FontStyle.Strikeout;
            }
            if (AdvancedPrint_Data.TozihateTitrFontStyle.ToLower().IndexOf("underline") >= 0)
            {
                STyleGhalam = STyleGhalam | FontStyle.Underline;
            }
            Font MyFont = new Font(AdvancedPrint_Data.TozihateTitrFontName, AdvancedPrint_Data.TozihateTitrFontSize, STyleGhalam);
            oField.ApplyFont(MyFont);
            // Height is set after the font so the field keeps the configured height whatever the
            // font size.
            oField.Height = AdvancedPrint_Data.ReportTitle_Height * 55;

            oBox1 = oSec_Rep2.ReportObjects["TitleBox"] as CrystalDecisions.CrystalReports.Engine.BoxObject;
            // The header box starts 55 units below the sub-title: with Top 500 and Height 165 it
            // starts at 720, and ReportColTitleHeight 4 puts its bottom at 940.
            oBox1.Top = oField.Top + oField.Height + 55;
            oBox1.Bottom = oBox1.Top + (AdvancedPrint_Data.ReportColTitleHeight * 55);
            oBox1.Left = 0;
            oBox1.Right = CRWidth;
            oBox1.EnableExtendToBottomOfSection = true;
            oBox1.FillColor = System.Drawing.Color.FromArgb(AdvancedPrint_Data.TitrBackColor);
            oBox1.LineThickness = 30;

            // Same parsing rules as above; this font is applied to every column heading that gets
            // placed.
            FontStyle STyleTitr = FontStyle.Regular;
            if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("bold") >= 0)
            {
                STyleTitr = FontStyle.Bold;
            }
            if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("regular") >= 0)
            {
                STyleTitr = FontStyle.Regular;
            }
            if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("italic") >= 0)
            {
                STyleTitr = STyleTitr | FontStyle.Italic;
            }
            if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("strikeout") >= 0)
            {
                STyleTitr = STyleTitr | FontStyle.Strikeout;
            }
            if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("underline") >= 0)
            {
                STyleTitr = STyleTitr | FontStyle.Underline;
            }
            Font MyFontTitr = new Font(AdvancedPrint_Data.TitrFontName, AdvancedPrint_Data.TitrFontSize, STyleTitr);

            //**سربرگ
            oBox2 = oSec_Rep3.ReportObjects["BoxDetail"] as CrystalDecisions.CrystalReports.Engine.BoxObject;
            // BoxDetail is collapsed to zero height across the full content width.
            oBox2.Left = 0;
            oBox2.Right = CRWidth;
            oBox2.Top = 0;
            oBox2.Bottom = 0;
            oBox2.LineThickness = 30;
            oLineAzad = oSec_Rep3.ReportObjects["LineHorDetail"] as CrystalDecisions.CrystalReports.Engine.LineObject;
            // The horizontal detail line either spans the content width and stretches to the
            // section bottom, or is suppressed.
            if (AdvancedPrint_Data.HorizentalLine == true)
            {
                oLineAzad.Left = 0;
                oLineAzad.Right = rpt.PrintOptions.PageContentWidth;
                oLineAzad.EnableExtendToBottomOfSection = true;
            }
            else
            {
                oLineAzad.ObjectFormat.EnableSuppress = true;
            }

            // TmpIndexForZeroSize holds the index of the last column placed, which is the leftmost
            // one. It stays 0 if none is placed.
            int repIndex = 0;
            int TmpIndexForZeroSize = repIndex;
            repIndex = 0;
            // Columns are placed from right to left, each using Pahna * 55 plus a 40-unit gap.
            // With CRWidth 10000 and Pahna 20, the field is 1100 wide at Left 8860; a next Pahna
            // of 30 gives 1650 at Left 7170.
            for (; repIndex < AdvancedPrint_Data.Cust_Print.Count; repIndex++)
            {
                // The field and its heading are found by name, and the heading's name is FieldName
                // plus "1". Entries whose field is not in the section are skipped.
                oField = oSec_Rep3.ReportObjects[AdvancedPrint_Data.Cust_Print[repIndex].FieldName] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                oText = oSec_Rep3.ReportObjects[AdvancedPrint_Data.Cust_Print[repIndex].FieldName + "1"] as CrystalDecisions.CrystalReports.Engine.TextObject;
                if (AdvancedPrint_Data.Cust_Print[repIndex].Namayesh == true)
                {
                    if (oField != null)
                    {
                        STyleGhalam = FontStyle.Regular;
                        if (AdvancedPrint_Data.Cust_Print[repIndex].GhalamStyle.ToLower().IndexOf("bold") >= 0)
                        {
                            STyleGhalam = FontStyle.Bold;
                        }
                        if (AdvancedPrint_Data.Cust_Print[repIndex].GhalamStyle.ToLower().IndexOf("regular") >= 0)
                        {
                            STyleGhalam = FontStyle.Regular;
                        }
                        if (AdvancedPrint_Data.Cust_Print[repIndex].GhalamStyle.ToLower().IndexOf("italic") >= 0)
                        {
                            STyleGhalam = STyleGhalam | FontStyle.Italic;
                        }
                        if (AdvancedPrint_Data.Cust_Print[repIndex].GhalamStyle.ToLower().IndexOf("strikeout") >= 0)
                        {
                            STyleGhalam = STyleGhalam | FontStyle.Strikeout;
                        }
                        if (AdvancedPrint_Data.Cust_Print[repIndex].GhalamStyle.ToLower().IndexOf("underline") >= 0)
                        {
                            STyleGhalam = STyleGhalam | FontStyle.Underline;
                        }
                        MyFont = new Font(AdvancedPrint_Data.Cust_Print[repIndex].GhalamName, AdvancedPrint_Data.Cust_Print[repIndex].GhalamSize, STyleGhalam);
                        oField.ApplyFont(MyFont);
                        // JahateNamayesh 1, 2 and 3 map to left, center and right. Any other value
                        // keeps the alignment designed in the report.
                        switch (AdvancedPrint_Data.Cust_Print[repIndex].JahateNamayesh)
                        {
                            case 1:
                                oField.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.LeftAlign;
                                break;
                            case 2:
                                oField.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;
                                break;
                            case 3:
                                oField.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.RightAlign;
                                break;
                        }
                        oField.Height = oSec_Rep3.Height;
                        oField.Width = AdvancedPrint_Data.Cust_Print[repIndex].Pahna * 55;
                        CRWidth = CRWidth - oField.Width - 40;
                        oField.Top = 0;
                        // Once a column no longer fits, it is suppressed and the loop breaks,
                        // leaving repIndex on that entry for the suppression loop further down.
                        if (CRWidth >= 0)
                        {
                            oField.Left = CRWidth;
                            oText.ApplyFont(MyFontTitr);
                            oText.Color = Color.FromArgb(AdvancedPrint_Data.TitrColorCode);
                            oText.Left = CRWidth;
                            oText.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;
                            oText.Text = (AdvancedPrint_Data.Cust_Print[repIndex].OnvaneTitr);
                            oText.Width = oField.Width;
                            oText.Height = AdvancedPrint_Data.ReportColTitleHeight * 55;
                            // The heading's Top is the vertical middle of TitleBox: 720 + (940 -
                            // 720) / 2 = 830.
                            oText.Top = (oBox1.Top + ((oBox1.Bottom - oBox1.Top) / 2));
                            TmpIndexForZeroSize = repIndex;
                        }
                        else
                        {
                            oField.ObjectFormat.EnableSuppress = true;
                            oText.ObjectFormat.EnableSuppress = true;
                            break;
                        }
                        // Vertical rules are drawn as the left border of each placed field.
                        if (AdvancedPrint_Data.VerticalLine == true)
                        {
                            oField.Border.LeftLineStyle = LineStyle.SingleLine;
                        }

                    }
                }
                else
                {
                    if (oField != null)
                    {
                        oField.ObjectFormat.EnableSuppress = true;
                        oText.ObjectFormat.EnableSuppress = true;
                    }
                }
            }
            // Clears the left border of the last placed column. If none was placed, entry 0 is
            // used, so its field and heading must exist.
            oField = oSec_Rep3.ReportObjects[AdvancedPrint_Data.Cust_Print[TmpIndexForZeroSize].FieldName] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            oText = oSec_Rep3.ReportObjects[AdvancedPrint_Data.Cust_Print[TmpIndexForZeroSize].FieldName + "1"] as CrystalDecisions.CrystalReports.Engine.TextObject;
            oField.Border.LeftLineStyle = LineStyle.NoLine;
            oText.Border.LeftLineStyle = LineStyle.NoLine;
            // Runs only after the loop above broke: if every column fit, repIndex equals Count and
            // nothing is left. Otherwise it suppresses the column that did not fit and all that
            // follow.
            for (int j = repIndex; j < AdvancedPrint_Data.Cust_Print.Count; j++)
            {
                oField = oSec_Rep3.ReportObjects[AdvancedPrint_Data.Cust_Print[j].FieldName] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                oText = oSec_Rep3.ReportObjects[AdvancedPrint_Data.Cust_Print[j].FieldName + "1"] as CrystalDecisions.CrystalReports.Engine.TextObject;
                if (oField != null)
                {
                    oField.ObjectFormat.EnableSuppress = true;
                    oText.ObjectFormat.EnableSuppress = true;
                }
            }


            // Data and parameters are bound only after layout. The ReportDate and TozihateTitr
            // parameters must be defined in the report.
            rpt.SetDataSource(ds);
            rpt.SetParameterValue("ReportDate", AdvancedPrint_Data.ReportDate);
            rpt.SetParameterValue("TozihateTitr", AdvancedPrint_Data.TozihateTitr);
            crystalReportViewer1.ReportSource = rpt;
            crystalReportViewer1.Zoom(100);
            // This clears only the local parameter; the caller's reference is unaffected.
            ds = null;
        }

        /// <summary>
        /// این تابع جهت قرار دادن حالتهای استانداشت برروی فرم پیشن استفاده می شود
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SefareshChapPreviewForm_Load(object sender, EventArgs e)
        {
            // Hides the viewer controls that this preview does not offer and keeps the status bar
            // for page numbers and messages.
            crystalReportViewer1.ShowCloseButton = false;
            crystalReportViewer1.ShowGroupTreeButton = false;
            crystalReportViewer1.ShowRefreshButton = false;
            crystalReportViewer1.DisplayBackgroundEdge = false;
            crystalReportViewer1.DisplayGroupTree = false;
            crystalReportViewer1.DisplayStatusBar = true; //نمایش نوار زیرین پیش نمایش متن خطا یا ثبت شماره صفحه
            crystalReportViewer1.BorderStyle = BorderStyle.Fixed3D; // سایز حاشیه کادر پیش نمایش گزارش
            crystalReportViewer1.Dock = DockStyle.Fill; // قرار دادن کادر گزارش در تمام قسمت فرم پیش نمایش گزارش

            this.Text = "گزارش سفارش چاپخانه";
        }
        /// <summary>
        /// این تابع در زمانی که فرم بسته می شود رکوردها و گزارشها بسته شده و کالکتور استفاده شده جمع می شود
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SefareshChapPreviewForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The viewer is disposed before the report it shows is closed and disposed, and then a
            // full collection is forced and finalizers are waited on.
            crystalReportViewer1.Dispose();
            rpt.Close();
            rpt.Dispose();
            GC.Collect();
            GC.WaitForPendingFinalizers();
        }

    }
}
