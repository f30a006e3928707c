/*
 * Builds a print preview of a product list report from stored print settings and lets the user
 * email it as a PDF. The second constructor loads the Crystal report and sets printer, paper,
 * margins and orientation. It then lays the chosen columns out right to left across the page width
 * and styles the title and column headers. Footer totals are shown only for columns that were
 * placed, and the data set and parameters are passed in before the viewer gets the report. The
 * Load handler trims the viewer toolbar and hides email and export for some access codes; the
 * email handler exports this same report object, and closing the form disposes the viewer and the
 * report.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using Telbelor.DA;
using CrystalDecisions.Shared;
using System.Drawing.Printing;

namespace Telbelor.WinUI.Forms.CrystalForm
{
    public class ProductPreviewForm : BasePrintPreviewForm
    {
        /// <summary>
        /// The report built by the second constructor. The viewer displays it, the email handler
        /// exports it to PDF, and FormClosed closes and disposes it, so all three work on one
        /// instance.
        /// </summary>
        Telbelor.WinUI.Forms.ReportsForm.Product_CrystalReport rpt;

        /// <summary>
        /// Created only inside the email handler, where it reads the "MyName" setting that goes
        /// into the message subject.
        /// </summary>
        SoftwareSettingDA m_SoftwareSettingDA;

        private System.ComponentModel.IContainer components;
        private CrystalDecisions.Windows.Forms.CrystalReportViewer crystalReportViewer1;
        private System.Windows.Forms.Button button_Email;

        /// <summary>
        /// Disposes designer components only when called from Dispose(), then lets the base form
        /// release the rest; the viewer and the report are also released in FormClosed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The viewer is docked to fill the whole client area and the email button is anchored
        /// top-right above it. The button is added to Controls first, which puts it in front of the
        /// viewer in z-order, so it stays visible and clickable over the report.
        /// </summary>
        private void InitializeComponent()
        {
            this.crystalReportViewer1 = new CrystalDecisions.Windows.Forms.CrystalReportViewer();
            this.button_Email = new System.Windows.Forms.Button();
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
            this.crystalReportViewer1.Size = new System.Drawing.Size(631, 509);
            this.crystalReportViewer1.TabIndex = 0;
            this.crystalReportViewer1.ViewTimeSelectionFormula = "";
            // 
            // button_Email
            // 
            this.button_Email.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button_Email.Location = new System.Drawing.Point(511, 0);
            this.button_Email.Name = "button_Email";
            this.button_Email.Size = new System.Drawing.Size(120, 29);
            this.button_Email.TabIndex = 2;
            this.button_Email.Text = "ارسال ایمیل";
            this.button_Email.UseCompatibleTextRendering = true;
            this.button_Email.UseVisualStyleBackColor = true;
            this.button_Email.Click += new System.EventHandler(this.button_Email_Click);
            // 
            // ProductPreviewForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(631, 509);
            this.Controls.Add(this.button_Email);
            this.Controls.Add(this.crystalReportViewer1);
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "ProductPreviewForm";
            this.Load += new System.EventHandler(this.ProductPreviewForm_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.ProductPreviewForm_FormClosed);
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Builds the controls only. The report is created and attached to the viewer only by the
        /// other constructor.
        /// </summary>
        public ProductPreviewForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Does all report setup before the form is shown. ds supplies the rows, AdvancedPrint_Data
        /// holds every layout and style choice, and the two flags go straight into report
        /// parameters of the same names.
        /// </summary>
        public ProductPreviewForm(Telbelor.WinUI.Forms.DataSet.Product_DataSet ds, Model.PrintDATA.AdvancedPrintDATA AdvancedPrint_Data,
            bool SayerCodeha, bool SayerPrice)
        {
            InitializeComponent();

            rpt = new ReportsForm.Product_CrystalReport();

            // Sections are looked up by their design names. The variable names treat them as the
            // title area, the repeating detail row and the footer.
            Section sfirst = rpt.ReportDefinition.Sections["Section2"];
            Section sdetail = rpt.ReportDefinition.Sections["Section3"];
            Section sfoot = rpt.ReportDefinition.Sections["Section4"];

            // Settings sizes are multiplied by 55 to get report units throughout this constructor.
            // For example, ReportRow_Height 5 gives a detail height of 5*55-20 = 255.
            sdetail.Height = AdvancedPrint_Data.ReportRow_Height * 55 - 20;
            FieldObject fieldObject;
            LineObject lineObject;
            TextObject textObject;
            BoxObject box, BoxDetail;

            // This PrintDocument is used only to read the paper sizes that the named printer
            // offers; it is never printed.
            PrintDocument pd = new PrintDocument();
            pd.PrinterSettings.PrinterName = AdvancedPrint_Data.MyPrinter;
            rpt.PrintOptions.PrinterName = AdvancedPrint_Data.MyPrinter;

            //گذاشتن حاشیه، قابل تغییر در برنامه
            PageMargins pagemargins = new PageMargins();
            pagemargins.topMargin = (int)AdvancedPrint_Data.UpMargin * 55;
            // Left and right margins both start from a fixed 275, and only the right one adds the
            // user value. For example, RigthMargin 2 gives 275 + 110 = 385 on the right and 275 on
            // the left.
            pagemargins.rightMargin = 275 + ((int)AdvancedPrint_Data.RigthMargin * 55);
            pagemargins.leftMargin = 275;
            pagemargins.bottomMargin = (int)AdvancedPrint_Data.BottomMargin * 55;
            rpt.PrintOptions.ApplyPageMargins(pagemargins);

            int i, PageSizeCode = 0;
            for (i = 0; i < pd.PrinterSettings.PaperSizes.Count; i++)
            {
                PageSizeCode = 0;

                // Papers are matched by exact name and the first match wins.
                if (pd.PrinterSettings.PaperSizes[i].PaperName == AdvancedPrint_Data.PaperName)
                {
                    // The matched paper's raw kind (RawKind) is cast straight to the Crystal
                    // paper size. If no paper name matches the setting, the report keeps the
                    // paper size from its design.
                    PageSizeCode = Convert.ToInt32(pd.PrinterSettings.PaperSizes[i].RawKind);
                    // If no paper name matches the setting, the report keeps the paper size from
                    // its design.
                    rpt.PrintOptions.PaperSize = (CrystalDecisions.Shared.PaperSize)PageSizeCode;
                    break;
                }
            }
            rpt.PrintOptions.PaperSource = CrystalDecisions.Shared.PaperSource.Auto;

            if (AdvancedPrint_Data.IsLandScape)
                rpt.PrintOptions.PaperOrientation = PaperOrientation.Landscape;
            else
                rpt.PrintOptions.PaperOrientation = PaperOrientation.Portrait;




            // Read after paper, margins and orientation are applied, so it is the printable width
            // for those settings. It also seeds the right-to-left column layout below.
            int pageWidth = rpt.PrintOptions.PageContentWidth;

            textObject = sfirst.ReportObjects["ReportTitle1"] as TextObject;
            // Centers the title horizontally. For example, width 10000 and a title 4000 wide give
            // Left = 3000; a title wider than the page is pinned to 0.
            if ((pageWidth - textObject.Width) >= 0)
                textObject.Left = ((pageWidth - textObject.Width) / 2);
            else
                textObject.Left = 0;
            textObject.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;

            fieldObject = sfirst.ReportObjects["TozihateTitr"] as FieldObject;
            if ((pageWidth - fieldObject.Width) >= 0)
                fieldObject.Left = ((pageWidth - fieldObject.Width) / 2);
            else
                fieldObject.Left = 0;
            fieldObject.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
            fieldObject.Color = Color.FromArgb(AdvancedPrint_Data.TozihateTitrColorCode);
            // The style string is searched for substrings. "bold" starts from Bold, and a
            // "regular" anywhere resets to Regular, dropping Bold. "italic", "strikeout" and
            // "underline" are then OR-ed in, so "Bold, Italic" gives Bold|Italic. The same parsing
            // is repeated for the column header font and for each column's font.
            FontStyle theStyle = FontStyle.Regular;
            if (AdvancedPrint_Data.TozihateTitrFontStyle.ToLower().IndexOf("bold") >= 0)
                theStyle = FontStyle.Bold;
            if (AdvancedPrint_Data.TozihateTitrFontStyle.ToLower().IndexOf("regular") >= 0)
                theStyle = FontStyle.Regular;
            if (AdvancedPrint_Data.TozihateTitrFontStyle.ToLower().IndexOf("italic") >= 0)
                theStyle = theStyle | FontStyle.Italic;
            if (AdvancedPrint_Data.TozihateTitrFontStyle.ToLower().IndexOf("strikeout") >= 0)
                theStyle = theStyle | FontStyle.Strikeout;
            if (AdvancedPrint_Data.TozihateTitrFontStyle.ToLower().IndexOf("underline") >= 0)
                theStyle = theStyle | FontStyle.Underline;
            Font printFont = new Font(AdvancedPrint_Data.TozihateTitrFontName, (float)AdvancedPrint_Data.TozihateTitrFontSize, theStyle);
            fieldObject.ApplyFont(printFont);
            // The height is set from ReportTitle_Height, and the TitleBox below is positioned from
            // this field's Top + Height. Any change here moves the header band.
            fieldObject.Height = AdvancedPrint_Data.ReportTitle_Height * 55;


            box = sfirst.ReportObjects["TitleBox"] as BoxObject;
            // The header band starts 55 units under the description field, is
            // ReportColTitleHeight*55 tall and spans the full content width. Column header texts
            // are later centered vertically inside it.
            box.Top = fieldObject.Top + fieldObject.Height + 55;
            box.Bottom = box.Top + AdvancedPrint_Data.ReportColTitleHeight * 55;
            box.Left = 0;
            box.Right = pageWidth;
            box.EnableExtendToBottomOfSection = true;
            box.FillColor = Color.FromArgb(AdvancedPrint_Data.TitrBackColor);
            box.LineThickness = 30;


            theStyle = FontStyle.Regular;
            if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("bold") >= 0)
                theStyle = FontStyle.Bold;
            if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("regular") >= 0)
                theStyle = FontStyle.Regular;
            if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("italic") >= 0)
                theStyle = theStyle | FontStyle.Italic;
            if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("strikeout") >= 0)
                theStyle = theStyle | FontStyle.Strikeout;
            if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("underline") >= 0)
                theStyle = theStyle | FontStyle.Underline;
            // This header font is built once here and applied to every placed column's header text
            // in the layout loop.
            Font printFontTitle = new Font(AdvancedPrint_Data.TitrFontName, (float)AdvancedPrint_Data.TitrFontSize, theStyle);




            // The detail box spans the content width but is given zero height at the top of the
            // row.
            BoxDetail = sdetail.ReportObjects["BoxDetail"] as BoxObject;
            BoxDetail.Left = 0;
            BoxDetail.Right = pageWidth;
            BoxDetail.Top = 0;
            BoxDetail.Bottom = 0;
            BoxDetail.LineThickness = 30;


            lineObject = sdetail.ReportObjects["LineHorDetail"] as LineObject;
            // The horizontal row separator is kept only when HorizentalLine is set; otherwise it
            // is suppressed rather than removed.
            if (AdvancedPrint_Data.HorizentalLine)
            {
                lineObject.Left = 0;
                lineObject.Right = rpt.PrintOptions.PageContentWidth;
                lineObject.EnableExtendToBottomOfSection = true;
            }
            else
            {
                lineObject.ObjectFormat.EnableSuppress = true;
            }

            // Unlike the row separator, these two lines are always stretched to the full content
            // width and extended to the section bottom, whatever the settings.
            LineObject lineObject_ProductCode = sdetail.ReportObjects["Line_ProductCode"] as LineObject;
            lineObject_ProductCode.Left = 0;
            lineObject_ProductCode.Right = rpt.PrintOptions.PageContentWidth;
            lineObject_ProductCode.EnableExtendToBottomOfSection = true;

            LineObject lineObject_SayerPrice = sdetail.ReportObjects["Line_SayerPrice"] as LineObject;
            lineObject_SayerPrice.Left = 0;
            lineObject_SayerPrice.Right = rpt.PrintOptions.PageContentWidth;
            lineObject_SayerPrice.EnableExtendToBottomOfSection = true;


            //Footer
            FieldObject TotalExist = sfoot.ReportObjects["TotalExist"] as FieldObject;
            FieldObject TotalExistDarLastKharid = sfoot.ReportObjects["TotalExistDarLastKharid"] as FieldObject;
            FieldObject TotalExistDarAve = sfoot.ReportObjects["TotalExistDarAve"] as FieldObject;
            FieldObject TotalExistDarSalePrice = sfoot.ReportObjects["TotalExistDarSalePrice"] as FieldObject;
            FieldObject TotalFirstExist = sfoot.ReportObjects["TotalFirstExist"] as FieldObject;
            FieldObject TotalFirstExistDarFirstPurchasePrice = sfoot.ReportObjects["TotalFirstExistDarFirstPurchasePrice"] as FieldObject;
            FieldObject TotalFirstPurchasePrice = sfoot.ReportObjects["TotalFirstPurchasePrice"] as FieldObject;
            FieldObject TotalExistInOtherUOM = sfoot.ReportObjects["TotalExistInOtherUOM"] as FieldObject;
            FieldObject TotalExistDarSalePriceAfterDiscount = sfoot.ReportObjects["TotalExistDarSalePriceAfterDiscount"] as FieldObject;
            FieldObject ExistDarVazn = sfoot.ReportObjects["TotalExistDarVazn"] as FieldObject;
            // Every footer total starts hidden. The layout loop unhides a total only when its
            // column is actually placed, so totals for hidden or overflowing columns stay
            // suppressed.
            TotalExist.ObjectFormat.EnableSuppress = true;
            TotalExistDarLastKharid.ObjectFormat.EnableSuppress = true;
            TotalExistDarAve.ObjectFormat.EnableSuppress = true;
            TotalExistDarSalePrice.ObjectFormat.EnableSuppress = true;
            TotalFirstExist.ObjectFormat.EnableSuppress = true;
            TotalFirstExistDarFirstPurchasePrice.ObjectFormat.EnableSuppress = true;
            TotalFirstPurchasePrice.ObjectFormat.EnableSuppress = true;
            TotalExistInOtherUOM.ObjectFormat.EnableSuppress = true;
            TotalExistDarSalePriceAfterDiscount.ObjectFormat.EnableSuppress = true;
            ExistDarVazn.ObjectFormat.EnableSuppress = true;

            int lastIndex = 0;
            // lastIndex2 tracks the index of the most recently placed column. After the loop it
            // picks out the leftmost visible column, whose left border is removed.
            int lastIndex2 = lastIndex;
            lastIndex = 0;
            Font footFont;
            // Cust_Print is walked in order, and each entry becomes the next column to the left.
            // The loop stops early at the first visible column that no longer fits, and lastIndex
            // then marks where the cleanup loop below resumes.
            for (; lastIndex < AdvancedPrint_Data.Cust_Print.Count; lastIndex++)
            {
                // An entry's FieldName names the detail field, and FieldName + "1" names its
                // header text. An entry with no matching field object is skipped without any
                // change.
                fieldObject = sdetail.ReportObjects[AdvancedPrint_Data.Cust_Print[lastIndex].FieldName] as FieldObject;
                textObject = sdetail.ReportObjects[AdvancedPrint_Data.Cust_Print[lastIndex].FieldName + "1"] as TextObject;

                if (AdvancedPrint_Data.Cust_Print[lastIndex].Namayesh)
                {
                    if (fieldObject != null)
                    {
                        theStyle = FontStyle.Regular;
                        if (AdvancedPrint_Data.Cust_Print[lastIndex].GhalamStyle.ToLower().IndexOf("bold") >= 0)
                            theStyle = FontStyle.Bold;
                        if (AdvancedPrint_Data.Cust_Print[lastIndex].GhalamStyle.ToLower().IndexOf("regular") >= 0)
                            theStyle = FontStyle.Regular;
                        if (AdvancedPrint_Data.Cust_Print[lastIndex].GhalamStyle.ToLower().IndexOf("italic") >= 0)
                            theStyle = theStyle | FontStyle.Italic;
                        if (AdvancedPrint_Data.Cust_Print[lastIndex].GhalamStyle.ToLower().IndexOf("strikeout") >= 0)
                            theStyle = theStyle | FontStyle.Strikeout;
                        if (AdvancedPrint_Data.Cust_Print[lastIndex].GhalamStyle.ToLower().IndexOf("underline") >= 0)
                            theStyle = theStyle | FontStyle.Underline;

                        footFont = new Font(AdvancedPrint_Data.Cust_Print[lastIndex].GhalamName, (float)AdvancedPrint_Data.Cust_Print[lastIndex].GhalamSize, theStyle);
                        fieldObject.ApplyFont(footFont);

                        // Codes 1, 2 and 3 map to left, center and right alignment. Any other
                        // value keeps the alignment from the report design.
                        switch (AdvancedPrint_Data.Cust_Print[lastIndex].JahateNamayesh)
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

                        // Each column fills the full detail row height, and its width comes from
                        // Pahna.
                        fieldObject.Height = sdetail.Height;
                        fieldObject.Width = AdvancedPrint_Data.Cust_Print[lastIndex].Pahna * 55;

                        // Columns are placed right to left with a 40-unit gap. With a width of
                        // 10000 and Pahna 20 (1100 wide), Left becomes 10000 - 1100 - 40 = 8860. A
                        // next column with Pahna 30 (1650 wide) then gets Left = 8860 - 1650 - 40
                        // = 7170.
                        pageWidth = pageWidth - fieldObject.Width - 40;
                        fieldObject.Top = 0;
                        if (pageWidth >= 0)
                        {
                            fieldObject.Left = pageWidth;

                            textObject.ApplyFont(printFontTitle);
                            textObject.Color = Color.FromArgb(AdvancedPrint_Data.TitrColorCode);
                            textObject.Left = pageWidth;
                            textObject.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                            textObject.Text = AdvancedPrint_Data.Cust_Print[lastIndex].OnvaneTitr;
                            textObject.Width = fieldObject.Width;
                            textObject.Height = AdvancedPrint_Data.ReportColTitleHeight * 55;
                            // The top of the header text is set to the vertical middle of the
                            // title box. For example, a box from 1000 to 1550 gives Top = 1275.
                            textObject.Top = box.Top + ((box.Bottom - box.Top) / 2);

                            lastIndex2 = lastIndex;
                            // Only these ten field names have a footer total. Each one is given
                            // the column's font, left edge, width and alignment so it sits
                            // directly under its column. Other fields get no total.
                            if (AdvancedPrint_Data.Cust_Print[lastIndex].FieldName == "Exist")
                            {
                                TotalExist.ApplyFont(footFont);
                                TotalExist.Left = textObject.Left;
                                TotalExist.Width = textObject.Width;
                                TotalExist.ObjectFormat.HorizontalAlignment = fieldObject.ObjectFormat.HorizontalAlignment;
                                TotalExist.ObjectFormat.EnableSuppress = false;
                            }
                            else if (AdvancedPrint_Data.Cust_Print[lastIndex].FieldName == "ExistDarLastKharid")
                            {
                                TotalExistDarLastKharid.ApplyFont(footFont);
                                TotalExistDarLastKharid.Left = textObject.Left;
                                TotalExistDarLastKharid.Width = textObject.Width;
                                TotalExistDarLastKharid.ObjectFormat.HorizontalAlignment = fieldObject.ObjectFormat.HorizontalAlignment;
                                TotalExistDarLastKharid.ObjectFormat.EnableSuppress = false;
                            }
                            else if (AdvancedPrint_Data.Cust_Print[lastIndex].FieldName == "ExistDarAve")
                            {
                                TotalExistDarAve.ApplyFont(footFont);
                                TotalExistDarAve.Left = textObject.Left;
                                TotalExistDarAve.Width = textObject.Width;
                                TotalExistDarAve.ObjectFormat.HorizontalAlignment = fieldObject.ObjectFormat.HorizontalAlignment;
                                TotalExistDarAve.ObjectFormat.EnableSuppress = false;
                            }
                            else if (AdvancedPrint_Data.Cust_Print[lastIndex].FieldName == "ExistDarSalePrice")
                            {
                                TotalExistDarSalePrice.ApplyFont(footFont);
                                TotalExistDarSalePrice.Left = textObject.Left;
                                TotalExistDarSalePrice.Width = textObject.Width;
                                TotalExistDarSalePrice.ObjectFormat.HorizontalAlignment = fieldObject.ObjectFormat.HorizontalAlignment;
                                TotalExistDarSalePrice.ObjectFormat.EnableSuppress = false;
                            }
                            else if (AdvancedPrint_Data.Cust_Print[lastIndex].FieldName == "FirstPurchasePrice")
                            {
                                TotalFirstPurchasePrice.ApplyFont(footFont);
                                TotalFirstPurchasePrice.Left = textObject.Left;
                                TotalFirstPurchasePrice.Width = textObject.Width;
                                TotalFirstPurchasePrice.ObjectFormat.HorizontalAlignment = fieldObject.ObjectFormat.HorizontalAlignment;
                                TotalFirstPurchasePrice.ObjectFormat.EnableSuppress = false;
                            }
                            else if (AdvancedPrint_Data.Cust_Print[lastIndex].FieldName == "FirstExist")
                            {
                                TotalFirstExist.ApplyFont(footFont);
                                TotalFirstExist.Left = textObject.Left;
                                TotalFirstExist.Width = textObject.Width;
                                TotalFirstExist.ObjectFormat.HorizontalAlignment = fieldObject.ObjectFormat.HorizontalAlignment;
                                TotalFirstExist.ObjectFormat.EnableSuppress = false;
                            }
                            else if (AdvancedPrint_Data.Cust_Print[lastIndex].FieldName == "FirstExistDarFirstPurchasePrice")
                            {
                                TotalFirstExistDarFirstPurchasePrice.ApplyFont(footFont);
                                TotalFirstExistDarFirstPurchasePrice.Left = textObject.Left;
                                TotalFirstExistDarFirstPurchasePrice.Width = textObject.Width;
                                TotalFirstExistDarFirstPurchasePrice.ObjectFormat.HorizontalAlignment = fieldObject.ObjectFormat.HorizontalAlignment;
                                TotalFirstExistDarFirstPurchasePrice.ObjectFormat.EnableSuppress = false;
                            }
                            else if (AdvancedPrint_Data.Cust_Print[lastIndex].FieldName == "ExistInOtherUOM")
                            {
                                TotalExistInOtherUOM.ApplyFont(footFont);
                                TotalExistInOtherUOM.Left = textObject.Left;
                                TotalExistInOtherUOM.Width = textObject.Width;
                                TotalExistInOtherUOM.ObjectFormat.HorizontalAlignment = fieldObject.ObjectFormat.HorizontalAlignment;
                                TotalExistInOtherUOM.ObjectFormat.EnableSuppress = false;
                            }
                            else if (AdvancedPrint_Data.Cust_Print[lastIndex].FieldName == "ExistDarSalePriceAfterDiscount")
                            {
                                TotalExistDarSalePriceAfterDiscount.ApplyFont(footFont);
                                TotalExistDarSalePriceAfterDiscount.Left = textObject.Left;
                                TotalExistDarSalePriceAfterDiscount.Width = textObject.Width;
                                TotalExistDarSalePriceAfterDiscount.ObjectFormat.HorizontalAlignment = fieldObject.ObjectFormat.HorizontalAlignment;
                                TotalExistDarSalePriceAfterDiscount.ObjectFormat.EnableSuppress = false;
                            }
                            else if (AdvancedPrint_Data.Cust_Print[lastIndex].FieldName == "ExistDarVazn")
                            {
                                ExistDarVazn.ApplyFont(footFont);
                                ExistDarVazn.Left = textObject.Left;
                                ExistDarVazn.Width = textObject.Width;
                                ExistDarVazn.ObjectFormat.HorizontalAlignment = fieldObject.ObjectFormat.HorizontalAlignment;
                                ExistDarVazn.ObjectFormat.EnableSuppress = false;
                            }
                        }
                        else
                        {
                            // The first visible column that would start left of zero is hidden
                            // together with its header, and the loop ends. Every later entry is
                            // then hidden by the loop after this one.
                            fieldObject.ObjectFormat.EnableSuppress = true;
                            textObject.ObjectFormat.EnableSuppress = true;
                            break;
                        }

                        // With VerticalLine set, each placed field gets a left border, which draws
                        // the separators between columns.
                        if (AdvancedPrint_Data.VerticalLine)
                        {
                            fieldObject.Border.LeftLineStyle = LineStyle.SingleLine;
                        }
                    }
                }
                else
                {
                    if (fieldObject != null)
                    {
                        fieldObject.ObjectFormat.EnableSuppress = true;
                        textObject.ObjectFormat.EnableSuppress = true;
                    }
                }
            }

            // The leftmost placed column gets no left border on its field or its header, so no
            // separator is drawn past the last column.
            fieldObject = sdetail.ReportObjects[AdvancedPrint_Data.Cust_Print[lastIndex2].FieldName] as FieldObject;
            textObject = sdetail.ReportObjects[AdvancedPrint_Data.Cust_Print[lastIndex2].FieldName + "1"] as TextObject;
            fieldObject.Border.LeftLineStyle = LineStyle.NoLine;
            textObject.Border.LeftLineStyle = LineStyle.NoLine;

            int nextIndex;
            // Starts at the entry that overflowed and hides it and every entry after it. When the
            // first loop finished without overflowing, lastIndex equals Count and this loop does
            // nothing.
            for (nextIndex = lastIndex; nextIndex < AdvancedPrint_Data.Cust_Print.Count; nextIndex++)
            {
                fieldObject = sdetail.ReportObjects[AdvancedPrint_Data.Cust_Print[nextIndex].FieldName] as FieldObject;
                textObject = sdetail.ReportObjects[AdvancedPrint_Data.Cust_Print[nextIndex].FieldName + "1"] as TextObject;
                if (fieldObject != null)
                {
                    fieldObject.ObjectFormat.EnableSuppress = true;
                    textObject.ObjectFormat.EnableSuppress = true;
                }
            }

            //پاس دادن داده به گزارش
            rpt.SetDataSource(ds);
            // These parameter names must match the parameters defined in the report.
            rpt.SetParameterValue("ReportDate", AdvancedPrint_Data.ReportDate);
            rpt.SetParameterValue("TozihateTitr", AdvancedPrint_Data.TozihateTitr);
            rpt.SetParameterValue("ConditionIsForBackOrForeColor", AdvancedPrint_Data.ConditionIsForBackOrForeColor);

            rpt.SetParameterValue("SayerCodeha", SayerCodeha);
            rpt.SetParameterValue("SayerPrice", SayerPrice);

            lastIndex = 0;
            for (; lastIndex < AdvancedPrint_Data.Cust_Print.Count; lastIndex++)
            {
                // Every entry gets its font color split into red, green and blue bytes, passed as
                // FieldName plus FR, FG and FB, whether or not the column is shown. For example, a
                // code of 0x00FF8000 gives R 255, G 128, B 0.
                rpt.SetParameterValue(AdvancedPrint_Data.Cust_Print[lastIndex].FieldName + "FR", Color.FromArgb(AdvancedPrint_Data.Cust_Print[lastIndex].GhalamForeColorCode).R);
                rpt.SetParameterValue(AdvancedPrint_Data.Cust_Print[lastIndex].FieldName + "FG", Color.FromArgb(AdvancedPrint_Data.Cust_Print[lastIndex].GhalamForeColorCode).G);
                rpt.SetParameterValue(AdvancedPrint_Data.Cust_Print[lastIndex].FieldName + "FB", Color.FromArgb(AdvancedPrint_Data.Cust_Print[lastIndex].GhalamForeColorCode).B);
            }

            //هیچکود فانی بودن محصول مشتری فعال نیست
            if (SplashForm._Kit.IndexOf("ProductFanniCode") < 0)
            {
                // When _Kit has no "ProductFanniCode", that header and field are hidden and their
                // color parameters are set to 0. These run after the color loop, so the zeros
                // replace any color that loop set.
                TextObject ProductFanniCode1 = sfirst.ReportObjects["ProductFanniCode1"] as TextObject;
                FieldObject ProductFanniCode = sdetail.ReportObjects["ProductFanniCode"] as FieldObject;

                ProductFanniCode1.ObjectFormat.EnableSuppress = true;
                ProductFanniCode.ObjectFormat.EnableSuppress = true;

                rpt.SetParameterValue("ProductFanniCodeFR", 0);
                rpt.SetParameterValue("ProductFanniCodeFG", 0);
                rpt.SetParameterValue("ProductFanniCodeFB", 0);
            }

            //اگر اندازه و رنگ در نرم افزار فعال نباشد
            if (SplashForm._Kit.IndexOf("SizeColor") < 0)
            {
                // When "SizeColor" is absent from _Kit, the size and color columns are hidden and
                // their color parameters are zeroed, overriding the loop above.
                TextObject ProductSize1 = sfirst.ReportObjects["ProductSize1"] as TextObject;
                FieldObject ProductSize = sdetail.ReportObjects["ProductSize"] as FieldObject;
                TextObject ProductColor1 = sfirst.ReportObjects["ProductColor1"] as TextObject;
                FieldObject ProductColor = sdetail.ReportObjects["ProductColor"] as FieldObject;

                ProductSize1.ObjectFormat.EnableSuppress = true;
                ProductSize.ObjectFormat.EnableSuppress = true;
                ProductColor1.ObjectFormat.EnableSuppress = true;
                ProductColor.ObjectFormat.EnableSuppress = true;

                rpt.SetParameterValue("ProductSizeFR", 0);
                rpt.SetParameterValue("ProductSizeFG", 0);
                rpt.SetParameterValue("ProductSizeFB", 0);
                rpt.SetParameterValue("ProductColorFR", 0);
                rpt.SetParameterValue("ProductColorFG", 0);
                rpt.SetParameterValue("ProductColorFB", 0);
            }

            //اگر پخش سرد گرم نداشته باشد
            if (SplashForm._Kit.IndexOf("PakhsheSard") < 0 && SplashForm._Kit.IndexOf("PakhsheGarm") < 0)
            {
                // The weight columns are hidden only when neither "PakhsheSard" nor "PakhsheGarm"
                // is present in _Kit. ExistDarVazn2 is the detail field, separate from the footer
                // total held in ExistDarVazn.
                TextObject Vazn1 = sfirst.ReportObjects["Vazn1"] as TextObject;
                FieldObject Vazn = sdetail.ReportObjects["Vazn"] as FieldObject;
                TextObject ExistDarVazn1 = sfirst.ReportObjects["ExistDarVazn1"] as TextObject;
                FieldObject ExistDarVazn2 = sdetail.ReportObjects["ExistDarVazn"] as FieldObject;

                Vazn1.ObjectFormat.EnableSuppress = true;
                Vazn.ObjectFormat.EnableSuppress = true;
                ExistDarVazn1.ObjectFormat.EnableSuppress = true;
                ExistDarVazn2.ObjectFormat.EnableSuppress = true;

                rpt.SetParameterValue("VaznFR", 0);
                rpt.SetParameterValue("VaznFG", 0);
                rpt.SetParameterValue("VaznFB", 0);
                rpt.SetParameterValue("ExistDarVaznFR", 0);
                rpt.SetParameterValue("ExistDarVaznFG", 0);
                rpt.SetParameterValue("ExistDarVaznFB", 0);
            }




            // The report is assigned only after all layout, data and parameters are set, so the
            // viewer renders the final configuration at 100% zoom.
            crystalReportViewer1.ReportSource = rpt;
            crystalReportViewer1.Zoom(100);




            // This clears only the local parameter. The report keeps the data it was given through
            // SetDataSource.
            ds = null;
        }

        /// <summary>
        /// Runs when the form loads and adjusts the toolbar on the viewer that the constructor
        /// filled.
        /// </summary>
        private void ProductPreviewForm_Load(object sender, EventArgs e)
        {
            crystalReportViewer1.ShowCloseButton = true;
            crystalReportViewer1.ShowGroupTreeButton = false;
            crystalReportViewer1.ShowRefreshButton = false;
            crystalReportViewer1.DisplayBackgroundEdge = false;
            crystalReportViewer1.DisplayGroupTree = false;
            crystalReportViewer1.DisplayStatusBar = false;
            crystalReportViewer1.BorderStyle = BorderStyle.Fixed3D;
            crystalReportViewer1.Dock = DockStyle.Fill;

            this.Text = "گزارش کالا";

            // Codes 10, 11, 12, 21 and 22 hide the email button, and the next switch hides the
            // viewer's export button for the same codes. Any other code keeps both.
            switch (HomePage.TAG_CODE)
            {
                case "10": //دسترسی های گزارشی
                case "11":
                case "12":
                    this.button_Email.Visible = false;
                    break;
                case "21":
                case "22":
                    this.button_Email.Visible = false;
                    break;
            }

            switch (HomePage.TAG_CODE)
            {
                case "10": //دسترسی های گزارشی
                case "11":
                case "12":
                    this.crystalReportViewer1.ShowExportButton = false;
                    break;
                case "21":
                case "22":
                    this.crystalReportViewer1.ShowExportButton = false;
                    break;
            }
        }

        /// <summary>
        /// Nothing is exported unless the dialog returns OK and at least one recipient was chosen.
        /// </summary>
        private void button_Email_Click(object sender, EventArgs e)
        {
            //ارسال ایمل

            Telbelor.DA.CommonDA cda = new Telbelor.DA.CommonDA();
            string localFilePath = "";
            SelectCustomersForEmailForm frm = new SelectCustomersForEmailForm();
            DialogResult res = frm.ShowDialog();
            if (res == DialogResult.OK)
            {
                if (frm._Count == 0)
                {
                    return;
                }

                m_SoftwareSettingDA = new SoftwareSettingDA();

                try
                {
                    System.Random random = new Random();
                    // Next(1, 1000) yields 1 to 999, so two exports on the same day can still get
                    // the same file name.
                    int random_num = random.Next(1, 1000);
                    string date = cda.MiladiToShamsi(System.DateTime.Now);
                    string hour = System.DateTime.Now.Hour.ToString();
                    if (hour.Length == 1)
                        hour = "0" + hour;
                    string minute = System.DateTime.Now.Minute.ToString();
                    if (minute.Length == 1)
                        minute = "0" + minute;
                    string second = System.DateTime.Now.Second.ToString();
                    if (second.Length == 1)
                        second = "0" + second;
                    // The code expects the Shamsi date to have a four-digit year, a separator, a
                    // two-digit month, a separator and a two-digit day. Characters 0-3, 5-6 and
                    // 8-9 become eight digits, and the file is named like that plus "_347.pdf".
                    string shamsiDate = date.Substring(0, 4) + date.Substring(5, 2) + date.Substring(8, 2);
                    localFilePath = shamsiDate + "_" + random_num.ToString() + ".pdf";

                    
                    DiskFileDestinationOptions dfdo = new DiskFileDestinationOptions();
                    PdfRtfWordFormatOptions pdfoptions = new PdfRtfWordFormatOptions();
                    // The path is relative, so the PDF is written to the process's current working
                    // directory.
                    dfdo.DiskFileName = localFilePath;
                    ExportOptions eo = new ExportOptions();
                    eo.ExportDestinationType = ExportDestinationType.DiskFile;
                    eo.ExportFormatType = ExportFormatType.PortableDocFormat;
                    eo.DestinationOptions = dfdo;
                    eo.FormatOptions = pdfoptions;
                    // Exports the same report object shown in the viewer, with the same layout and
                    // parameters, as a PDF. The file path is then handed to the message form as
                    // the attachment.
                    rpt.Export(eo);

                    EmailMessageForm frmMessage = new EmailMessageForm(frm.EmailList,
                        " لیست کالاها از طرف " + m_SoftwareSettingDA.GetStringByName("MyName"),
                        frm._Body, localFilePath);
                    frmMessage.ShowDialog();
                }
                catch (Exception ex)
                {
                    // Any failure from the export, the settings lookup or the message form is
                    // shown as the full exception text, and the form stays open.
                    System.Windows.Forms.MessageBox.Show(ex.ToString());
                }
            }

        }

        /// <summary>
        /// Releases the viewer before closing and disposing the report it displays. It then forces
        /// a collection and waits for finalizers so the report resources are released now rather
        /// than later.
        /// </summary>
        private void ProductPreviewForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            this.crystalReportViewer1.Dispose();
            rpt.Close();
            rpt.Dispose();
            GC.Collect();
            GC.WaitForPendingFinalizers();
        }
    }
}
