/*
 * Builds a Crystal Reports print preview whose layout is set at run time from an AdvancedPrintDATA
 * object. The constructor first sets up the page: printer, margins, paper and orientation. It then
 * centres the title objects and walks the Cust_Print column list, placing each visible detail
 * field and its header text object (field name plus "1") from the right edge leftward, and lining
 * up the matching group-footer sums under it. After the layout it binds the data set, sets two
 * report parameters and the per-RFID page break, and gives the report to the viewer. The rpt field
 * is shared with the FormClosed handler, which closes and disposes it.
 */
using System;
using System.Drawing;
using System.Reflection;
using System.Drawing.Printing;
using System.Windows.Forms;
using CrystalDecisions.Shared;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Windows.Forms;

using Telbelor.Model;
using Telbelor.Model.PrintDATA;
using Telbelor.WinUI.Forms.DataSet;
using Telbelor.WinUI.Forms.ReportsForm;
using System.Data;

namespace Telbelor.WinUI.Forms.CrystalForm {
    public partial class RFIDKardexPrintPreviewForm : BasePrintPreviewForm {
        #region Private Field
        /// <summary>
        /// Report instance built in the constructor; the viewer's ReportSource points to it, and
        /// FormClosed closes and disposes it, so it must not be replaced after construction.
        /// </summary>
        private RFIDKardex_CrystalReport rpt;
        #endregion
        #region Constructor
        /// <summary>
        /// Every size here is a multiple of a setting times 55, so zero settings give zero-sized
        /// areas. _RFIDInOnePage only decides whether a new page starts after each RFID group
        /// header.
        /// </summary>
        public RFIDKardexPrintPreviewForm(RFIDKardex_DataSet ds,
            AdvancedPrintDATA AdvancedPrint_Data, bool _RFIDInOnePage) {
            // Must run first, because crystalReportViewer1 is created here and receives the report
            // at the end of this constructor.
            InitializeComponent();
             //دربرگیرنده مشخصات گزارش
            rpt = new RFIDKardex_CrystalReport();
            Section pmhSection = rpt.ReportDefinition.Sections["Section2"]; // عنوان گزارش
            Section mhSection = rpt.ReportDefinition.Sections["Section3"]; // جزییات گزارش
            Section fSection = rpt.ReportDefinition.Sections["Section4"];
            // The detail section height comes from the row height setting: ReportRow_Height 5
            // gives 5 * 55 - 20 = 255. Each placed detail field later copies this height, so all
            // columns share one row height.
            mhSection.Height = (AdvancedPrint_Data.ReportRow_Height * 55)-20;//ارتفاع جزییات گزارش(گروه) در می آید
            FieldObject cpObject, fpObject;
            TextObject fpObject1;
            BoxObject hpObject, panaBox;
            // This PrintDocument is used only to list the paper sizes of the chosen printer, so it
            // is pointed at the same printer name as the report before PaperSizes is read.
            PrintDocument rptPrintDocument = new PrintDocument();
            rptPrintDocument.PrinterSettings.PrinterName = AdvancedPrint_Data.MyPrinter;
            rpt.PrintOptions.PrinterName = AdvancedPrint_Data.MyPrinter;
            int i;
            PageMargins myMargins = new PageMargins();
            // Top and bottom margins are plain multiples of the settings, so 0 gives no margin.
            // Left is fixed at 275, and right is 275 plus the setting: RigthMargin 2 gives 275 +
            // 110 = 385.
            myMargins.topMargin = (AdvancedPrint_Data.UpMargin * 55);
            myMargins.rightMargin = 275 + (AdvancedPrint_Data.RigthMargin * 55);
            myMargins.leftMargin = 275;
            myMargins.bottomMargin = (AdvancedPrint_Data.BottomMargin * 55);
            rpt.PrintOptions.ApplyPageMargins(myMargins);
            // The first paper whose PaperName exactly equals the configured name (case-sensitive
            // ==) wins and the loop stops.
            for (i = 0; i < rptPrintDocument.PrinterSettings.PaperSizes.Count; i++) {
                int RawKind = 0;
                if (rptPrintDocument.PrinterSettings.PaperSizes[i].PaperName == AdvancedPrint_Data.PaperName) {
                    // Reads the raw kind (RawKind) of the matching PaperSize and casts that
                    // number directly to the Crystal PaperSize. If no paper name matches, the
                    // report keeps its own paper size.
                    RawKind = Convert.ToInt32(rptPrintDocument.PrinterSettings.PaperSizes[i].RawKind);
                    rpt.PrintOptions.PaperSize = (CrystalDecisions.Shared.PaperSize)RawKind;
                    break;
                }
            }
            // Paper source is always Auto and orientation follows IsLandScape; both are set before
            // the content width is read.
            rpt.PrintOptions.PaperSource = CrystalDecisions.Shared.PaperSource.Auto;
            if (AdvancedPrint_Data.IsLandScape == true) {
                rpt.PrintOptions.PaperOrientation = PaperOrientation.Landscape;
            } else {
                rpt.PrintOptions.PaperOrientation = PaperOrientation.Portrait;
            }
            // Read only after margins, paper size and orientation are applied, so it is the final
            // printable width. It is reused below as a cursor that moves from the right edge
            // leftward while columns are placed.
            int thisWidth = rpt.PrintOptions.PageContentWidth;
            // Centring rule for the title: Left = (width - object width) / 2, or 0 when the object
            // is wider than the page. With width 10000 and object width 4000, Left is 3000.
            fpObject1 = pmhSection.ReportObjects["ReportTitle1"] as TextObject;
            if ((thisWidth - fpObject1.Width) >= 0) {
                fpObject1.Left = (thisWidth - fpObject1.Width) / 2;
            } else {
                fpObject1.Left = 0;
            }
            fpObject1.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
            // Same centring rule for the caption field, which also takes its colour, font and
            // height from the TozihateTitr settings.
            cpObject = pmhSection.ReportObjects["TozihateTitr"] as FieldObject;
            if ((thisWidth - cpObject.Width) >= 0) {
                cpObject.Left = (thisWidth - cpObject.Width) / 2;
            } else {
                cpObject.Left = 0;
            }
            cpObject.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
            // The integer setting is read as a packed ARGB colour value.
            cpObject.Color = Color.FromArgb(AdvancedPrint_Data.TozihateTitrColorCode);
            // The style string is matched by lower-case substrings, in order. "bold" sets Bold,
            // then any "regular" resets the style to Regular. "italic", "strikeout" and
            // "underline" are then added as flags. So "Bold Italic" gives Bold|Italic, and "Bold
            // Regular" gives Regular. The same parse is repeated for TitrFontStyle and for each
            // column's GhalamStyle.
            FontStyle FnStyle = FontStyle.Regular;
            if (AdvancedPrint_Data.TozihateTitrFontStyle.ToLower().IndexOf("bold") >= 0) {
                FnStyle = FontStyle.Bold;
            }
            if (AdvancedPrint_Data.TozihateTitrFontStyle.ToLower().IndexOf("regular") >= 0) {
                FnStyle = FontStyle.Regular;
            }
            if (AdvancedPrint_Data.TozihateTitrFontStyle.ToLower().IndexOf("italic") >= 0) {
                FnStyle = FnStyle | FontStyle.Italic;
            }
            if (AdvancedPrint_Data.TozihateTitrFontStyle.ToLower().IndexOf("strikeout") >= 0) {
                FnStyle = FnStyle | FontStyle.Strikeout;
            }
            if (AdvancedPrint_Data.TozihateTitrFontStyle.ToLower().IndexOf("underline") >= 0) {
                FnStyle = FnStyle | FontStyle.Underline;
            }
            Font FnTozihTitl = new Font(
                AdvancedPrint_Data.TozihateTitrFontName,
                AdvancedPrint_Data.TozihateTitrFontSize,
                FnStyle);
            cpObject.ApplyFont(FnTozihTitl);
            // Caption height is ReportTitle_Height * 55. The title box below depends on it, so
            // this must be set before TitleBox is placed.
            cpObject.Height = AdvancedPrint_Data.ReportTitle_Height * 55;
            // TitleBox starts 55 below the caption and is ReportColTitleHeight * 55 tall. With
            // caption Top 100 and height 110, the box starts at 265; with ReportColTitleHeight 3
            // it ends at 430. It spans the full content width.
            hpObject = pmhSection.ReportObjects["TitleBox"] as BoxObject;
            hpObject.Top = cpObject.Top + cpObject.Height + 55;
            hpObject.Bottom = hpObject.Top + AdvancedPrint_Data.ReportColTitleHeight * 55;
            hpObject.Left = 0;
            hpObject.Right = thisWidth;
            hpObject.EnableExtendToBottomOfSection = true;
            hpObject.FillColor = Color.FromArgb(AdvancedPrint_Data.TitrBackColor);
            hpObject.LineThickness = 30;
            // FnTitl is the header font; the column loop applies it to every placed header text
            // object.
            FontStyle FnStyle1 = FontStyle.Regular;
            if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("bold") >= 0) {
                FnStyle1 = FontStyle.Bold;
            }
            if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("regular") >= 0) {
                FnStyle1 = FontStyle.Regular;
            }
            if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("italic") >= 0) {
                FnStyle1 = FnStyle1 | FontStyle.Italic;
            }
            if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("strikeout") >= 0) {
                FnStyle1 = FnStyle1 | FontStyle.Strikeout;
            }
            if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("underline") >= 0) {
                FnStyle1 = FnStyle1 | FontStyle.Underline;
            }
            Font FnTitl = new Font(
                AdvancedPrint_Data.TitrFontName,
                AdvancedPrint_Data.TitrFontSize,
                FnStyle1);
            // The detail box spans the full content width, with Top and Bottom both set to 0.
            panaBox = mhSection.ReportObjects["BoxDetail"] as BoxObject;
            panaBox.Left = 0;
            panaBox.Right = thisWidth;
            panaBox.Top = 0;
            panaBox.Bottom = 0;
            panaBox.LineThickness = 30;
            // The two group-footer sections come from typed properties of the report class, not
            // from a name lookup like the other sections.
            Section GroupFooterSectionDiscountPercent = rpt.GroupFooterSectionDiscountPercent;
            Section GroupFooterSectionRFID = rpt.GroupFooterSectionRFID;
            LineObject LineHorObject;
            LineHorObject = mhSection.ReportObjects["LineHorDetail"] as LineObject;
            // When HorizentalLine is set, the detail line spans the content width and extends to
            // the bottom of the section; otherwise it is hidden.
            if (AdvancedPrint_Data.HorizentalLine == true) {
                LineHorObject.Left = 0;
                LineHorObject.Right = rpt.PrintOptions.PageContentWidth;
                LineHorObject.EnableExtendToBottomOfSection = true;
            } else {
                LineHorObject.ObjectFormat.EnableSuppress = true;
            }
            // All eight sums in each of the two footers start hidden. The column loop shows only
            // the sums whose column is placed, so a total appears only under a column that is
            // printed.
            FieldObject SumnaghdObject = GroupFooterSectionDiscountPercent.ReportObjects["SumFNaghdInDiscountPercent"] as FieldObject;
            FieldObject SumcartObject = GroupFooterSectionDiscountPercent.ReportObjects["SumFCartInDiscountPercent"] as FieldObject;
            FieldObject SumcheckObject = GroupFooterSectionDiscountPercent.ReportObjects["SumFCheckInDiscountPercent"] as FieldObject;
            FieldObject SumnesiehObject = GroupFooterSectionDiscountPercent.ReportObjects["SumFNesiehInDiscountPercent"] as FieldObject;
            FieldObject SumsubTotalPriceObject = GroupFooterSectionDiscountPercent.ReportObjects["SumSubTotalPriceInDiscountPercent"] as FieldObject;
            FieldObject SumtotalDiscount = GroupFooterSectionDiscountPercent.ReportObjects["SumTotalDiscountInDiscountPercent"] as FieldObject;
            FieldObject SumtotalCharge = GroupFooterSectionDiscountPercent.ReportObjects["SumTotalChargeInDiscountPercent"] as FieldObject;
            FieldObject SumtotalPrice = GroupFooterSectionDiscountPercent.ReportObjects["SumTotalPriceInDiscountPercent"] as FieldObject;
            SumnaghdObject.ObjectFormat.EnableSuppress = true;
            SumcartObject.ObjectFormat.EnableSuppress = true;
            SumcheckObject.ObjectFormat.EnableSuppress = true;
            SumnesiehObject.ObjectFormat.EnableSuppress = true;
            SumsubTotalPriceObject.ObjectFormat.EnableSuppress = true;
            SumtotalDiscount.ObjectFormat.EnableSuppress = true;
            SumtotalCharge.ObjectFormat.EnableSuppress = true;
            SumtotalPrice.ObjectFormat.EnableSuppress = true;

            FieldObject FNaghdSum = GroupFooterSectionRFID.ReportObjects["SumFNaghdInRFID"] as FieldObject;
            FieldObject FCartSum = GroupFooterSectionRFID.ReportObjects["SumFCartInRFID"] as FieldObject;
            FieldObject FCheckSum = GroupFooterSectionRFID.ReportObjects["SumFCheckInRFID"] as FieldObject;
            FieldObject FNesiehSum = GroupFooterSectionRFID.ReportObjects["SumFNesiehInRFID"] as FieldObject;
            FieldObject SubTotalPriceSum = GroupFooterSectionRFID.ReportObjects["SumSubTotalPriceInRFID"] as FieldObject;
            FieldObject TotalDiscountSum = GroupFooterSectionRFID.ReportObjects["SumTotalDiscountInRFID"] as FieldObject;
            FieldObject TotalChargeSum = GroupFooterSectionRFID.ReportObjects["SumTotalChargeInRFID"] as FieldObject;
            FieldObject TotalPriceSum = GroupFooterSectionRFID.ReportObjects["SumTotalPriceInRFID"] as FieldObject;
            FNaghdSum.ObjectFormat.EnableSuppress = true;
            FCartSum.ObjectFormat.EnableSuppress = true;
            FCheckSum.ObjectFormat.EnableSuppress = true;
            FNesiehSum.ObjectFormat.EnableSuppress = true;
            SubTotalPriceSum.ObjectFormat.EnableSuppress = true;
            TotalDiscountSum.ObjectFormat.EnableSuppress = true;
            TotalChargeSum.ObjectFormat.EnableSuppress = true;
            TotalPriceSum.ObjectFormat.EnableSuppress = true;
            // GhablyColName is the loop index and is also read after the loop, to see where
            // placement stopped. GhablyColNameSum holds the index of the last column that was
            // placed, and stays 0 if none is.
            int GhablyColName = 0;
            int GhablyColNameSum = GhablyColName;
            // Columns are handled in list order and placed right to left. Each takes Pahna * 55
            // plus a gap of 40 from the cursor. With the cursor at 10000 and Pahna 20, the width
            // is 1100 and Left is 10000 - 1100 - 40 = 8860. A next column with Pahna 10 lands at
            // 8860 - 590 = 8270.
            for (GhablyColName = 0; GhablyColName < AdvancedPrint_Data.Cust_Print.Count; GhablyColName++) {
                // The detail field is looked up by FieldName and its header by FieldName + "1". A
                // list entry with no matching field object is skipped entirely. When the field
                // exists, the code uses the header object without a null check, so each such field
                // needs its "1" text object.
                fpObject = mhSection.ReportObjects[AdvancedPrint_Data.Cust_Print[GhablyColName].FieldName] as FieldObject;
                fpObject1 = mhSection.ReportObjects[AdvancedPrint_Data.Cust_Print[GhablyColName].FieldName + "1"] as TextObject;
                if (AdvancedPrint_Data.Cust_Print[GhablyColName].Namayesh == true) {
                    if (fpObject != null) {
                        FnStyle1 = FontStyle.Regular;
                        if (AdvancedPrint_Data.Cust_Print[GhablyColName].GhalamStyle.ToLower().IndexOf("bold") >= 0) {
                            FnStyle1 = FontStyle.Bold;
                        }
                        if (AdvancedPrint_Data.Cust_Print[GhablyColName].GhalamStyle.ToLower().IndexOf("regular") >= 0) {
                            FnStyle1 = FontStyle.Regular;
                        }
                        if (AdvancedPrint_Data.Cust_Print[GhablyColName].GhalamStyle.ToLower().IndexOf("italic") >= 0) {
                            FnStyle1 = FnStyle1 | FontStyle.Italic;
                        }
                        if (AdvancedPrint_Data.Cust_Print[GhablyColName].GhalamStyle.ToLower().IndexOf("strikeout") >= 0) {
                            FnStyle1 = FnStyle1 | FontStyle.Strikeout;
                        }
                        if (AdvancedPrint_Data.Cust_Print[GhablyColName].GhalamStyle.ToLower().IndexOf("underline") >= 0) {
                            FnStyle1 = FnStyle1 | FontStyle.Underline;
                        }
                        Font FnGhalm = new Font(
                            AdvancedPrint_Data.Cust_Print[GhablyColName].GhalamName,
                            AdvancedPrint_Data.Cust_Print[GhablyColName].GhalamSize,
                            FnStyle1);
                        fpObject.ApplyFont(FnGhalm);
                        // Alignment codes: 1 is left, 2 is centre, 3 is right. Any other value
                        // keeps the alignment stored in the report.
                        switch (AdvancedPrint_Data.Cust_Print[GhablyColName].JahateNamayesh) {
                            case 1:
                                fpObject.ObjectFormat.HorizontalAlignment = Alignment.LeftAlign;
                                break;
                            case 2:
                                fpObject.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                                break;
                            case 3:
                                fpObject.ObjectFormat.HorizontalAlignment = Alignment.RightAlign;
                                break;
                        }
                        // Each placed field fills the whole detail row height, starting from the
                        // top of the section.
                        fpObject.Height = mhSection.Height;
                        fpObject.Width = AdvancedPrint_Data.Cust_Print[GhablyColName].Pahna * 55;
                        // The cursor moves before the fit check. If it goes negative, this column
                        // and its header are hidden and the loop stops. GhablyColName then points
                        // at this column, and the loop after this one hides it and all later
                        // entries.
                        thisWidth = thisWidth - fpObject.Width - (40);
                        fpObject.Top = 0;
                        if (thisWidth >= 0) {
                            fpObject.Left = thisWidth;
                            fpObject1.ApplyFont(FnTitl);
                            fpObject1.Color = Color.FromArgb(AdvancedPrint_Data.TitrColorCode);
                            fpObject1.Left = thisWidth;
                            fpObject1.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                            fpObject1.Text = AdvancedPrint_Data.Cust_Print[GhablyColName].OnvaneTitr;
                            fpObject1.Width = fpObject.Width;
                            fpObject1.Height = AdvancedPrint_Data.ReportColTitleHeight * 55;
                            // The header's top edge is set to the vertical middle of TitleBox,
                            // halfway between its Top and Bottom.
                            fpObject1.Top = hpObject.Top + ((hpObject.Bottom - hpObject.Top) / 2);

                            // Records the most recently placed column, which is also the leftmost
                            // one so far.
                            GhablyColNameSum = GhablyColName;
                            // Field names are compared exactly, including case ("Fcart"). For the
                            // eight money fields, the sums in both footers copy the header's left
                            // edge and width and the column's font and alignment, and are then
                            // shown, so each total sits under its column.
                            if (AdvancedPrint_Data.Cust_Print[GhablyColName].FieldName == "FNaghd") {
                                SumnaghdObject.ApplyFont(FnGhalm);
                                SumnaghdObject.Left = fpObject1.Left;
                                SumnaghdObject.Width = fpObject1.Width;
                                SumnaghdObject.ObjectFormat.HorizontalAlignment = fpObject.ObjectFormat.HorizontalAlignment;
                                SumnaghdObject.ObjectFormat.EnableSuppress = false;
                                FNaghdSum.ApplyFont(FnGhalm);
                                FNaghdSum.Left = fpObject1.Left;
                                FNaghdSum.Width = fpObject1.Width;
                                FNaghdSum.ObjectFormat.HorizontalAlignment = fpObject.ObjectFormat.HorizontalAlignment;
                                FNaghdSum.ObjectFormat.EnableSuppress = false;
                            } else if (AdvancedPrint_Data.Cust_Print[GhablyColName].FieldName == "Fcart") {
                                SumcartObject.ApplyFont(FnGhalm);
                                SumcartObject.Left = fpObject1.Left;
                                SumcartObject.Width = fpObject1.Width;
                                SumcartObject.ObjectFormat.HorizontalAlignment = fpObject.ObjectFormat.HorizontalAlignment;
                                SumcartObject.ObjectFormat.EnableSuppress = false;
                                FCartSum.ApplyFont(FnGhalm);
                                FCartSum.Left = fpObject1.Left;
                                FCartSum.Width = fpObject1.Width;
                                FCartSum.ObjectFormat.HorizontalAlignment = fpObject.ObjectFormat.HorizontalAlignment;
                                FCartSum.ObjectFormat.EnableSuppress = false;
                            } else if (AdvancedPrint_Data.Cust_Print[GhablyColName].FieldName == "FCheck") {
                                SumcheckObject.ApplyFont(FnGhalm);
                                SumcheckObject.Left = fpObject1.Left;
                                SumcheckObject.Width = fpObject1.Width;
                                SumcheckObject.ObjectFormat.HorizontalAlignment = fpObject.ObjectFormat.HorizontalAlignment;
                                SumcheckObject.ObjectFormat.EnableSuppress = false;
                                FCheckSum.ApplyFont(FnGhalm);
                                FCheckSum.Left = fpObject1.Left;
                                FCheckSum.Width = fpObject1.Width;
                                FCheckSum.ObjectFormat.HorizontalAlignment = fpObject.ObjectFormat.HorizontalAlignment;
                                FCheckSum.ObjectFormat.EnableSuppress = false;
                            } else if (AdvancedPrint_Data.Cust_Print[GhablyColName].FieldName == "FNesieh") {
                                SumnesiehObject.ApplyFont(FnGhalm);
                                SumnesiehObject.Left = fpObject1.Left;
                                SumnesiehObject.Width = fpObject1.Width;
                                SumnesiehObject.ObjectFormat.HorizontalAlignment = fpObject.ObjectFormat.HorizontalAlignment;
                                SumnesiehObject.ObjectFormat.EnableSuppress = false;
                                FNesiehSum.ApplyFont(FnGhalm);
                                FNesiehSum.Left = fpObject1.Left;
                                FNesiehSum.Width = fpObject1.Width;
                                FNesiehSum.ObjectFormat.HorizontalAlignment = fpObject.ObjectFormat.HorizontalAlignment;
                                FNesiehSum.ObjectFormat.EnableSuppress = false;
                            } else if (AdvancedPrint_Data.Cust_Print[GhablyColName].FieldName == "SubTotalPrice") {
                                SumsubTotalPriceObject.ApplyFont(FnGhalm);
                                SumsubTotalPriceObject.Left = fpObject1.Left;
                                SumsubTotalPriceObject.Width = fpObject1.Width;
                                SumsubTotalPriceObject.ObjectFormat.HorizontalAlignment = fpObject.ObjectFormat.HorizontalAlignment;
                                SumsubTotalPriceObject.ObjectFormat.EnableSuppress = false;
                                SubTotalPriceSum.ApplyFont(FnGhalm);
                                SubTotalPriceSum.Left = fpObject1.Left;
                                SubTotalPriceSum.Width = fpObject1.Width;
                                SubTotalPriceSum.ObjectFormat.HorizontalAlignment = fpObject.ObjectFormat.HorizontalAlignment;
                                SubTotalPriceSum.ObjectFormat.EnableSuppress = false;
                            } else if (AdvancedPrint_Data.Cust_Print[GhablyColName].FieldName == "TotalDiscount") {
                                SumtotalDiscount.ApplyFont(FnGhalm);
                                SumtotalDiscount.Left = fpObject1.Left;
                                SumtotalDiscount.Width = fpObject1.Width;
                                SumtotalDiscount.ObjectFormat.HorizontalAlignment = fpObject.ObjectFormat.HorizontalAlignment;
                                SumtotalDiscount.ObjectFormat.EnableSuppress = false;
                                TotalDiscountSum.ApplyFont(FnGhalm);
                                TotalDiscountSum.Left = fpObject1.Left;
                                TotalDiscountSum.Width = fpObject1.Width;
                                TotalDiscountSum.ObjectFormat.HorizontalAlignment = fpObject.ObjectFormat.HorizontalAlignment;
                                TotalDiscountSum.ObjectFormat.EnableSuppress = false;
                            } else if (AdvancedPrint_Data.Cust_Print[GhablyColName].FieldName == "TotalCharge") {
                                SumtotalCharge.ApplyFont(FnGhalm);
                                SumtotalCharge.Left = fpObject1.Left;
                                SumtotalCharge.Width = fpObject1.Width;
                                SumtotalCharge.ObjectFormat.HorizontalAlignment = fpObject.ObjectFormat.HorizontalAlignment;
                                SumtotalCharge.ObjectFormat.EnableSuppress = false;
                                TotalChargeSum.ApplyFont(FnGhalm);
                                TotalChargeSum.Left = fpObject1.Left;
                                TotalChargeSum.Width = fpObject1.Width;
                                TotalChargeSum.ObjectFormat.HorizontalAlignment = fpObject.ObjectFormat.HorizontalAlignment;
                                TotalChargeSum.ObjectFormat.EnableSuppress = false;
                            }
                            else if (AdvancedPrint_Data.Cust_Print[GhablyColName].FieldName == "TotalPrice") {
                                SumtotalPrice.ApplyFont(FnGhalm);
                                SumtotalPrice.Left = fpObject1.Left;
                                SumtotalPrice.Width = fpObject1.Width;
                                SumtotalPrice.ObjectFormat.HorizontalAlignment = fpObject.ObjectFormat.HorizontalAlignment;
                                SumtotalPrice.ObjectFormat.EnableSuppress = false;
                                TotalPriceSum.ApplyFont(FnGhalm);
                                TotalPriceSum.Left = fpObject1.Left;
                                TotalPriceSum.Width = fpObject1.Width;
                                TotalPriceSum.ObjectFormat.HorizontalAlignment = fpObject.ObjectFormat.HorizontalAlignment;
                                TotalPriceSum.ObjectFormat.EnableSuppress = false;
                            }

                        } else {
                            fpObject.ObjectFormat.EnableSuppress = true;
                            fpObject1.ObjectFormat.EnableSuppress = true;
                            break;
                        }
                        // Only placed columns reach this point, because an overflowing column
                        // breaks out of the loop first. Each placed column gets a single left
                        // border line when VerticalLine is set.
                        if (AdvancedPrint_Data.VerticalLine == true) {
                            fpObject.Border.LeftLineStyle = LineStyle.SingleLine;
                        }
                    }
                } else {
                    // Columns turned off with Namayesh are hidden together with their header, and
                    // they use no width from the cursor.
                    if (fpObject != null) {
                        fpObject.ObjectFormat.EnableSuppress = true;
                        fpObject1.ObjectFormat.EnableSuppress = true;
                    }
                }
            }


            // The last placed column is the leftmost, so its field and header get no left border.
            // This leaves no vertical line on the outer left edge.
            fpObject = mhSection.ReportObjects[AdvancedPrint_Data.Cust_Print[GhablyColNameSum].FieldName] as FieldObject;
            fpObject1 = mhSection.ReportObjects[AdvancedPrint_Data.Cust_Print[GhablyColNameSum].FieldName + "1"] as TextObject;
            fpObject.Border.LeftLineStyle = LineStyle.NoLine;
            fpObject1.Border.LeftLineStyle = LineStyle.NoLine;
            // If the column loop finished, GhablyColName equals Count and this loop does nothing.
            // If it stopped at an overflowing column, that column and every later one are hidden.
            for (int j = GhablyColName; j < AdvancedPrint_Data.Cust_Print.Count; j++) {
                fpObject = mhSection.ReportObjects[AdvancedPrint_Data.Cust_Print[j].FieldName] as FieldObject;
                fpObject1 = mhSection.ReportObjects[AdvancedPrint_Data.Cust_Print[j].FieldName + "1"] as TextObject;
                if (fpObject != null) {
                    fpObject.ObjectFormat.EnableSuppress = true;
                    fpObject1.ObjectFormat.EnableSuppress = true;
                }
            }
            // Data and parameters are bound after all layout changes. The parameter names
            // ReportDate and TozihateTitr must exist in the report definition.
            rpt.SetDataSource(ds);
            rpt.SetParameterValue("ReportDate", AdvancedPrint_Data.ReportDate);
            rpt.SetParameterValue("TozihateTitr", AdvancedPrint_Data.TozihateTitr);
            
            // When _RFIDInOnePage is true, a new page starts after each RFID group header;
            // otherwise groups run on together.
            rpt.GroupHeaderSectionRFID.SectionFormat.EnableNewPageAfter = _RFIDInOnePage;
            // The viewer shows the fully configured report at 100% zoom.
            crystalReportViewer1.ReportSource = rpt;
            crystalReportViewer1.Zoom(100);
            ds = null;
        }
    #endregion
        #region Private Method
        /// <summary>
        /// Hides the viewer's refresh button, group tree, status bar and background edge, and sets
        /// the window caption. The Fixed3D border here replaces the FixedSingle border set by the
        /// designer.
        /// </summary>
        private void RFIDKardexPrintPreviewForm_Load(object sender, System.EventArgs e) {
            crystalReportViewer1.ShowRefreshButton = false;
            crystalReportViewer1.DisplayBackgroundEdge = false;
            crystalReportViewer1.DisplayGroupTree = false;
            crystalReportViewer1.DisplayStatusBar = false;
            crystalReportViewer1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            crystalReportViewer1.Dock = DockStyle.Fill;
            this.Text = "گزارش کالا";
        }

        /// <summary>
        /// The viewer is disposed first, then the report is closed and disposed. A full garbage
        /// collection is then forced, and the call waits until pending finalizers have run before
        /// the handler returns.
        /// </summary>
        private void RFIDKardexPrintPreviewForm_FormClosed(object sender, FormClosedEventArgs e) {
            crystalReportViewer1.Dispose();
            rpt.Close();
            rpt.Dispose();
            GC.Collect();
            GC.WaitForPendingFinalizers();
        }
        #endregion
    }
}
