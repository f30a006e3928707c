using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using Telbelor.DA;
using Telbelor.Model;
using Telbelor.Model.PrintDATA;
using Telbelor.WinUI.Forms.DataSet;
using Telbelor.WinUI.Forms.ReportsForm;
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Reflection;
using System.Windows.Forms;

namespace Telbelor.WinUI.Forms.CrystalForm
{
    /// <summary>
    /// Preview form for the issue note. It lays out the report from the saved print settings before
    /// the data source is bound.
    /// </summary>
    public class HavalehPreviewForm : BasePrintPreviewForm
    {
        #region Variable

        private System.ComponentModel.IContainer components;
        private CrystalDecisions.Windows.Forms.CrystalReportViewer crystalReportViewer1;
        #endregion
        #region Constructor

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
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
            this.crystalReportViewer1.Size = new System.Drawing.Size(676, 491);
            this.crystalReportViewer1.TabIndex = 0;
            this.crystalReportViewer1.ViewTimeSelectionFormula = "";
            // 
            // HavalehPreviewForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(676, 491);
            this.Controls.Add(this.crystalReportViewer1);
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "HavalehPreviewForm";
            this.Text = "لطفا کمی صبر نمائید ... ";
            this.Load += new System.EventHandler(this.HavalehPreviewForm_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.HavalehPreviewForm_FormClosed);
            this.ResumeLayout(false);
        }

        readonly InvoicePrintSettingDA m_InvoicePrintSettingDA;
        readonly SoftwareSettingDA m_SoftwareSettingDA;
        readonly SarfaslDA m_SarfaslDA;
        readonly Havaleh_CrystalReport rpt;
        /// <summary>
        /// Builds the whole report layout in this order: page setup, then title, header box and
        /// detail row, then the columns, and finally data binding.
        /// </summary>
        public HavalehPreviewForm(Havaleh_DataSet ds, AdvancedPrintDATA AdvancedPrint_Data)
        {
            InitializeComponent();

            m_InvoicePrintSettingDA = new InvoicePrintSettingDA();
            m_SarfaslDA = new SarfaslDA();
            m_SoftwareSettingDA = new SoftwareSettingDA();


            rpt = new Havaleh_CrystalReport();


            // Sections are looked up by their names in the report design. Renaming them there
            // breaks these lookups.
            Section menuReportHeaderRow = rpt.ReportDefinition.Sections["Section2"];
            Section menuReportDetailRow = rpt.ReportDefinition.Sections["Section3"];
            Section menuReportFooterRow = rpt.ReportDefinition.Sections["Section4"];


            // The detail row height comes from the saved row height times 55, less 20. For
            // example, a row height of 10 gives 530.
            menuReportDetailRow.Height = AdvancedPrint_Data.ReportRow_Height * 55 - 20;



            FieldObject txtObj;
            FieldObject txtObject;
            LineObject lObj;
            TextObject txtObjRPage;
            BoxObject bObjectHeader;
            BoxObject bObjectDetaili;

            // Used only to list the paper sizes of the chosen printer, so that the saved paper
            // name can be matched.
            PrintDocument pd = new PrintDocument();
            pd.PrinterSettings.PrinterName = AdvancedPrint_Data.MyPrinter;
            rpt.PrintOptions.PrinterName = AdvancedPrint_Data.MyPrinter;


            PageMargins objPageMargins;
            // Only the right margin follows the saved setting, added to a fixed 275. The left
            // margin is always 275. For example, a right margin of 4 gives 495. The top and bottom
            // margins are the saved values times 55.
            objPageMargins = new PageMargins
            {
                topMargin = AdvancedPrint_Data.UpMargin * 55,
                rightMargin = 275 + (AdvancedPrint_Data.RigthMargin * 55),
                leftMargin = 275,
                bottomMargin = AdvancedPrint_Data.BottomMargin * 55
            };

            rpt.PrintOptions.ApplyPageMargins(objPageMargins);

            int i;
            for (i = 0; i < pd.PrinterSettings.PaperSizes.Count; i++)
            {
                int rawKind = 0;

                if (pd.PrinterSettings.PaperSizes[i].PaperName == AdvancedPrint_Data.PaperName)
                {
                    // The matched paper's raw kind (RawKind) is cast straight to the Crystal
                    // paper size. If no paper name matches, the report keeps its own paper
                    // size.
                    rawKind = Convert.ToInt32(pd.PrinterSettings.PaperSizes[i].RawKind);

                    rpt.PrintOptions.PaperSize = (CrystalDecisions.Shared.PaperSize)rawKind;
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

            // Read only after the margins, paper size and orientation are applied, because the
            // content width depends on all three. Every column position below is worked out from
            // this value.
            int PageContentWidth = rpt.PrintOptions.PageContentWidth;

            //هدر اصلی
            txtObj = menuReportHeaderRow.ReportObjects["TozihateTitr"] as FieldObject;

            // Centres the title across the content width. When the title is wider than the page,
            // it is pinned to the left edge instead of getting a negative Left.
            if (PageContentWidth - txtObj.Width >= 0)
            {
                txtObj.Left = (PageContentWidth - txtObj.Width) / 2;
            }
            else
            {
                txtObj.Left = 0;
            }

            txtObj.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;


            //رنگ هدر اصلی
            txtObj.Color = Color.FromArgb(AdvancedPrint_Data.TozihateTitrColorCode);

            //فونت هدر اصلی
            FontStyle style = FontStyle.Regular;
            // Order matters here. "regular" is checked after "bold" and overwrites it, so a style
            // naming both comes out regular. Italic, strikeout and underline are then added on
            // top. A null style string throws at ToLower.
            if (AdvancedPrint_Data.TozihateTitrFontStyle.ToLower().IndexOf("bold") >= 0)
            {
                style = FontStyle.Bold;
            }

            if (AdvancedPrint_Data.TozihateTitrFontStyle.ToLower().IndexOf("regular") >= 0)
            {
                style = FontStyle.Regular;
            }

            if (AdvancedPrint_Data.TozihateTitrFontStyle.ToLower().IndexOf("italic") >= 0)
            {

                style |= FontStyle.Italic;
            }

            if (AdvancedPrint_Data.TozihateTitrFontStyle.ToLower().IndexOf("strikeout") >= 0)
            {

                style |= FontStyle.Strikeout;
            }

            if (AdvancedPrint_Data.TozihateTitrFontStyle.ToLower().IndexOf("underline") >= 0)
            {

                style |= FontStyle.Underline;
            }

            Font txtFont = new Font(AdvancedPrint_Data.TozihateTitrFontName,
                ((float)AdvancedPrint_Data.TozihateTitrFontSize), style);
            txtObj.ApplyFont(txtFont);


            //ارتفاع هدر اصلی
            txtObj.Height = AdvancedPrint_Data.ReportTitle_Height * 55;



            //هدر ستون عنوان
            bObjectHeader = menuReportHeaderRow.ReportObjects["TitleBox"] as BoxObject;

            bObjectHeader.Left = 0;
            bObjectHeader.Right = PageContentWidth;
            bObjectHeader.EnableExtendToBottomOfSection = true;
            bObjectHeader.LineThickness = 30;

            //فونت هدر ستون عنوان
            FontStyle style1 = FontStyle.Regular;
            // Same parsing as the title style: "regular" overrides "bold", and the other flags are
            // added on top.
            if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("bold") >= 0)
            {
                style1 = FontStyle.Bold;
            }

            if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("regular") >= 0)
            {
                style1 = FontStyle.Regular;
            }

            if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("italic") >= 0)
            {

                style1 |= FontStyle.Italic;
            }

            if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("strikeout") >= 0)
            {

                style1 |= FontStyle.Strikeout;
            }

            if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("underline") >= 0)
            {
                style1 |= FontStyle.Underline;
            }

            Font txtFontHeader = new Font(AdvancedPrint_Data.TitrFontName,
                ((float)AdvancedPrint_Data.TitrFontSize), style1);

            // هدر Detail

            bObjectDetaili = menuReportDetailRow.ReportObjects["BoxDetail"] as BoxObject;

            bObjectDetaili.Left = 0;
            bObjectDetaili.Right = PageContentWidth;
            bObjectDetaili.Top = 0;
            bObjectDetaili.Bottom = 0;


            //فعال شدن یا غیر فعال شدن خطوط افقی در پنل Detail
            lObj = menuReportDetailRow.ReportObjects["LineHorDetail"] as LineObject;
            // When horizontal lines are off, the detail line is hidden rather than removed.
            if (AdvancedPrint_Data.HorizentalLine == true)
            {

                lObj.Left = 0;
                lObj.Right = rpt.PrintOptions.PageContentWidth;
                lObj.EnableExtendToBottomOfSection = true;
            }
            else
            {
                lObj.ObjectFormat.EnableSuppress = true;
            }

            //End Header Detail

            //Header Serial
            txtObject = menuReportDetailRow.ReportObjects["ProductSerialDescription1"] as FieldObject;

            txtObject.Left = 0;
            txtObject.Width = rpt.PrintOptions.PageContentWidth;
            lObj = menuReportDetailRow.ReportObjects["LineProductSerial"] as LineObject;

            lObj.Left = 0;
            lObj.Right = rpt.PrintOptions.PageContentWidth;
            //'''End Header Serial

            //اعمال خاصیت عدم نمایش جمع تعداد در مدت زمانی که دیتا نباشد
            FieldObject txtSumFew = menuReportDetailRow.ReportObjects["SumFew"] as FieldObject;
            // All three sum fields start hidden. Each is shown again only when its own column is
            // visible and fits on the page. It then copies that column's font, Left, width and
            // alignment, so the total sits under its column.
            txtSumFew.ObjectFormat.EnableSuppress = true;

            //اعمال خاصیت عدم نمایش جمع مبلغ کل در مدت زمان که دیتا نباشد
            FieldObject txtSumTotalPrice = menuReportDetailRow.ReportObjects["SumTotalPriceByPurchasePrice"] as FieldObject;

            txtSumTotalPrice.ObjectFormat.EnableSuppress = true;
            //اعمال خاصیت عدم نمایش جمع مبلغ کل در مدت زمان که دیتا نباشد
            FieldObject txtSumTotalPriceAve = menuReportDetailRow.ReportObjects["SumTotalPriceByAvePurchasePrice"] as FieldObject;

            txtSumTotalPriceAve.ObjectFormat.EnableSuppress = true;


            int i1 = 0;
            int WidBase = 0;
            for (i1 = 0; i1 < AdvancedPrint_Data.Cust_Print.Count; i1++)
            {
                txtObj = menuReportDetailRow.ReportObjects[AdvancedPrint_Data.Cust_Print[i1].FieldName] as FieldObject;

                // The column heading object shares the field's name with "1" appended. Both
                // objects must exist in the report for a visible column.
                txtObjRPage = menuReportDetailRow.ReportObjects[AdvancedPrint_Data.Cust_Print[i1].FieldName + "1"] as TextObject;

                if (AdvancedPrint_Data.Cust_Print[i1].Namayesh == true)
                {


                    //فعال شدن یا غیر فعال شدن فیلدهای پروفایل جدول تعریف شده در فرم
                    if (txtObj != null)
                    {

                        FontStyle style2 = FontStyle.Regular;
                        // Same parsing as the title style, applied per column.
                        if (AdvancedPrint_Data.Cust_Print[i1].GhalamStyle.ToLower().IndexOf("bold") >= 0)
                        {
                            style2 = FontStyle.Bold;
                        }

                        if (AdvancedPrint_Data.Cust_Print[i1].GhalamStyle.ToLower().IndexOf("regular") >= 0)
                        {
                            style2 = FontStyle.Regular;
                        }

                        if (AdvancedPrint_Data.Cust_Print[i1].GhalamStyle.ToLower().IndexOf("italic") >= 0)
                        {

                            style2 |= FontStyle.Italic;
                        }

                        if (AdvancedPrint_Data.Cust_Print[i1].GhalamStyle.ToLower().IndexOf("strikeout") >= 0)
                        {

                            style2 |= FontStyle.Strikeout;
                        }

                        if (AdvancedPrint_Data.Cust_Print[i1].GhalamStyle.ToLower().IndexOf("underline") >= 0)
                        {

                            style2 |= FontStyle.Underline;
                        }

                        //اعمال فونت مربوط به مبالغ
                        Font txtFont2 = new Font(AdvancedPrint_Data.Cust_Print[i1].GhalamName,
                            ((float)AdvancedPrint_Data.Cust_Print[i1].GhalamSize), style2);
                        txtObj.ApplyFont(txtFont2);

                        // Only the values 1, 2 and 3 change the alignment. Any other value keeps
                        // the alignment set in the report design.
                        switch (AdvancedPrint_Data.Cust_Print[i1].JahateNamayesh)
                        {
                            case 1:
                                txtObj.ObjectFormat.HorizontalAlignment = Alignment.LeftAlign;
                                break;
                            case 2:
                                txtObj.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                                break;
                            case 3:
                                //''خاصیت آلاینمنت برای 
                                //''ستون مبالغ را راست چین کردیم
                                txtObj.ObjectFormat.HorizontalAlignment = Alignment.RightAlign;
                                break;
                        }


                        txtObj.Height = bObjectDetaili.Height;


                        //عرض تک سلول های مبالغ قابل تعریف در نظر گرفته می شود                  
                        txtObj.Width = AdvancedPrint_Data.Cust_Print[i1].Pahna * 55;

                        // Columns are laid out from the right edge leftwards. Each one uses up its
                        // width plus a 40-unit gap, and its Left is whatever width remains. For
                        // example, a content width of 10000 and a Pahna of 20 give a width of 1100
                        // and a Left of 8860.
                        PageContentWidth -= txtObj.Width;

                        PageContentWidth -= 40;


                        txtObj.Top = 0;

                        // A column that no longer fits is suppressed and the loop stops. i1 is
                        // then left on that column, so the loop at 493 hides it and every later
                        // entry.
                        if (PageContentWidth >= 0)
                        {
                            //موقعیت نمایش هر فیلد
                            txtObj.Left = PageContentWidth;

                            //اعمال فونت مربوط به هدر ستون عنوان
                            txtObjRPage.ApplyFont(txtFontHeader);

                            //تعیین رنگ هدر ستون عنوان
                            txtObjRPage.Color = Color.FromArgb(AdvancedPrint_Data.TitrColorCode);

                            //تعیین خاء لفت مربوط به هدر ستون عنوان
                            txtObjRPage.Left = PageContentWidth;
                            //قرار دادن هدر ستون عنوان ها در وسط تک سلول های مبالغ
                            txtObjRPage.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;

                            //عنوان هدر ستون عنوان
                            txtObjRPage.Text = AdvancedPrint_Data.Cust_Print[i1].OnvaneTitr;

                            //عرض تک سلول های مبالغ
                            txtObjRPage.Width = txtObj.Width;
                            //ارتفاع هدر ستون عنوان
                            txtObjRPage.Height = AdvancedPrint_Data.ReportColTitleHeight * 55;
                            //' عنوان هدر قرار گرفته شده در وسط بدنه هدر ستون عنوان
                            txtObjRPage.Top = bObjectHeader.Top + (bObjectHeader.Bottom - bObjectHeader.Top) / 2;

                            // Tracks the last column that was placed, which is the leftmost one.
                            // It stays 0 if none was placed.
                            WidBase = i1;


                            //نمایش جمع آیتم های عنوان تعدادبر روی فرم
                            if (AdvancedPrint_Data.Cust_Print[i1].FieldName == "Few")
                            {
                                //اعمال فونت های مربوط به جمع آیتم هدر تعداد
                                txtSumFew.ApplyFont(txtFont2);
                                //تعداد سلول در نظر گرفته شده برای جمع آیتم های ستون تعداد در واقع همان سلول مسلع عمل می کند
                                txtSumFew.Left = txtObjRPage.Left;
                                //عرض جمع آیتم های ستون تعداد
                                txtSumFew.Width = txtObjRPage.Width;
                                //موقعیت جمع آیتم تعداد           
                                txtSumFew.ObjectFormat.HorizontalAlignment = txtObj.ObjectFormat.HorizontalAlignment;

                                txtSumFew.ObjectFormat.EnableSuppress = false;
                            }


                            //نمایش جمع آیتم های ستون مبلغ بر روی فرم
                            if (AdvancedPrint_Data.Cust_Print[i1].FieldName == "TotalPriceByPurchasePrice")
                            {

                                //اعمال فونت های مربوط به جمع آیتم هدر مبلغ
                                txtSumTotalPrice.ApplyFont(txtFont2);

                                //''تعداد سلول در نظر گرفته شده برای جمع آیتم های ستون تعداد در واقع همان سلول مسلع عمل می کند
                                txtSumTotalPrice.Left = txtObjRPage.Left;

                                //عرض جمع آیتم های ستون مبلغ
                                txtSumTotalPrice.Width = txtObjRPage.Width;

                                //موقعیت جمع آیتم مبلغ           
                                txtSumTotalPrice.ObjectFormat.HorizontalAlignment = txtObj.ObjectFormat.HorizontalAlignment;


                                txtSumTotalPrice.ObjectFormat.EnableSuppress = false;
                            }

                            //نمایش جمع آیتم های ستون مبلغ بر روی فرم
                            if (AdvancedPrint_Data.Cust_Print[i1].FieldName == "TotalPriceByAvePurchasePrice")
                            {

                                //اعمال فونت های مربوط به جمع آیتم هدر مبلغ
                                txtSumTotalPriceAve.ApplyFont(txtFont2);

                                //''تعداد سلول در نظر گرفته شده برای جمع آیتم های ستون تعداد در واقع همان سلول مسلع عمل می کند
                                txtSumTotalPriceAve.Left = txtObjRPage.Left;

                                //عرض جمع آیتم های ستون مبلغ
                                txtSumTotalPriceAve.Width = txtObjRPage.Width;

                                //موقعیت جمع آیتم مبلغ           
                                txtSumTotalPriceAve.ObjectFormat.HorizontalAlignment = txtObj.ObjectFormat.HorizontalAlignment;


                                txtSumTotalPriceAve.ObjectFormat.EnableSuppress = false;
                            }


                        }
                        else
                        {
                            txtObj.ObjectFormat.EnableSuppress = true;
                            txtObjRPage.ObjectFormat.EnableSuppress = true;
                            break;
                        }

                        //نمایش خطوط غمودی با قرار گیری هر فیلد در داخل سلول های هر کالای تعریف شده در فرم
                        if (AdvancedPrint_Data.VerticalLine == true)
                        {
                            // The vertical grid lines are drawn as the left border of each placed
                            // cell.
                            txtObj.Border.LeftLineStyle = LineStyle.SingleLine;
                        }
                    }
                }
                else if (txtObj != null)
                {
                    txtObj.ObjectFormat.EnableSuppress = true;
                    txtObjRPage.ObjectFormat.EnableSuppress = true;
                }
            }


            //تعریف و عدم نممایش هدر درج شده در هدر ستون عنوان که در آیتم های آخر هدر ستون عنوان قرار می گیرد
            txtObj = menuReportDetailRow.ReportObjects[AdvancedPrint_Data.Cust_Print[WidBase].FieldName] as FieldObject;

            txtObjRPage = menuReportDetailRow.ReportObjects[AdvancedPrint_Data.Cust_Print[WidBase].FieldName + "1"] as TextObject;
            //تعریف حدودخطوط پیراموند هدر ستون عنوان
            txtObj.Border.LeftLineStyle = LineStyle.NoLine;
            txtObjRPage.Border.LeftLineStyle = LineStyle.NoLine;


            //نمایش عدم نمایش آیتتم های که بعد از فیلد خوان های هدر ستون موجود د رکدر کالای در حال تعریف می باشد
            int j;
            // If every column fit, i1 equals Count and this loop does nothing. It only acts on
            // entries that have a detail field.
            for (j = i1; j < AdvancedPrint_Data.Cust_Print.Count; j++)
            {
                txtObj = (menuReportDetailRow.ReportObjects[AdvancedPrint_Data.Cust_Print[j].FieldName] as FieldObject);

                txtObjRPage = menuReportDetailRow.ReportObjects[AdvancedPrint_Data.Cust_Print[j].FieldName + "1"] as TextObject;


                if (txtObj != null)
                {
                    txtObj.ObjectFormat.EnableSuppress = true;
                    txtObjRPage.ObjectFormat.EnableSuppress = true;
                }
            }




            // The data source is bound only after the whole layout has been adjusted.
            rpt.SetDataSource(ds);




            rpt.SetParameterValue("TozihateTitr", AdvancedPrint_Data.TozihateTitr);


            //قرار گیری یک صفحه پس از برش گروه تر

            rpt.GroupFooterSection1.SectionFormat.EnableNewPageAfter = AdvancedPrint_Data.NewPage;



            crystalReportViewer1.ReportSource = rpt;
            crystalReportViewer1.Zoom(100);


            // This clears only the local parameter. The caller's reference to the data set is
            // unchanged.
            ds = null;



        }
        private void HavalehPreviewForm_Load(object sender, EventArgs e)
        {
            crystalReportViewer1.ShowRefreshButton = false;
            crystalReportViewer1.DisplayBackgroundEdge = false;
            crystalReportViewer1.DisplayGroupTree = false;
            crystalReportViewer1.DisplayStatusBar = false;

            crystalReportViewer1.BorderStyle = BorderStyle.Fixed3D;
            crystalReportViewer1.Dock = DockStyle.Fill;
            this.Text = "صورت وضعیت  ";

            // For these role codes the export button is hidden. Any other code keeps the viewer's
            // default.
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
        /// The viewer is disposed first, then the report is closed and disposed. The forced
        /// collection runs pending finalizers before the handler returns.
        /// </summary>
        private void HavalehPreviewForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            crystalReportViewer1.Dispose();
            rpt.Close();
            rpt.Dispose();
            GC.Collect();
            GC.WaitForPendingFinalizers();
        }

        #endregion
    }

}
