/*
 * Turns one product and a saved label layout into a sheet of identical barcode labels in a Crystal
 * Reports preview. The settings constructor does the work in a fixed order: it picks the printer,
 * margins and paper, hides every label object in the detail section, then places and styles FewCol
 * columns of labels with all settings values scaled by 55. It then fills FewRow empty data rows,
 * passes the product's values as report parameters, restyles the price fields for the discount
 * case and checks the product code against the barcode type. Only when that check passes is the
 * report bound to the viewer. Load trims the viewer's toolbar, and FormClosed disposes the viewer
 * and the report that the constructor stored in rpt.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;

namespace Telbelor.WinUI.Forms.CrystalForm
{
    public partial class BarCodePreviewForm : Telbelor.WinUI.Forms.BasePrintPreviewForm
    {
        /// <summary>
        /// Created only by the constructor that takes settings and a product. The default
        /// constructor leaves this and the next two fields null.
        /// </summary>
        private Telbelor.DA.SoftwareSettingDA m_SoftwareSettingDA;
        private Telbelor.DA.SetupNetDA m_SetupNetDA;
        private Telbelor.DA.MyPcDefaultDA m_MyPcDefaultDA;
        /// <summary>
        /// The label report built by the settings constructor. crystalReportViewer1 displays it,
        /// and FormClosed closes and disposes it, so it must be assigned before the form can close
        /// cleanly.
        /// </summary>
        private Telbelor.WinUI.Forms.ReportsForm.BarCode_CrystalReport rpt;

        /// <summary>
        /// Supplies Gerdkardan, which is applied to the discounted price before it becomes the
        /// WithDiscountPrice parameter.
        /// </summary>
        private Telbelor.DA.CommonDA m_CommonDA;
        /// <summary>
        /// Turns ProductSizeCode into a printable size name through GetByCode.
        /// </summary>
        private Telbelor.DA.ProductSizeDA m_ProductSizeDA;
        /// <summary>
        /// Turns ProductColorCode into a printable colour name through GetByCode.
        /// </summary>
        private Telbelor.DA.ProductColorDA m_ProductColorDA;

        /// <summary>
        /// Builds no report. Only the constructor that takes settings and a product assigns rpt and
        /// a report source.
        /// </summary>
        public BarCodePreviewForm()
        {
            InitializeComponent();
            // Only the three lookup helpers are created here. No report object is built.
            m_CommonDA = new DA.CommonDA();
            m_ProductSizeDA = new DA.ProductSizeDA();
            m_ProductColorDA = new DA.ProductColorDA();
        }

        #region PrintBarCode
        /// <summary>
        /// Builds the whole label sheet for one product. It sets the printer, margins, paper,
        /// column layout, fonts, data rows and parameters, then checks the code length for the
        /// barcode type before binding the report to the viewer. myData and myProduct must not be
        /// null.
        /// </summary>
        public BarCodePreviewForm(Telbelor.Model.Data.BarcodeSettingDATA myData, ProductData myProduct)
        {

            // InitializeComponent runs first because crystalReportViewer1 must exist before
            // ReportSource is assigned at the end of this constructor.
            InitializeComponent();
            m_SoftwareSettingDA = new DA.SoftwareSettingDA();
            m_SetupNetDA = new DA.SetupNetDA();
            m_MyPcDefaultDA = new DA.MyPcDefaultDA();
            m_CommonDA = new DA.CommonDA();
            m_ProductSizeDA = new DA.ProductSizeDA();
            m_ProductColorDA = new DA.ProductColorDA();

            //حجم هر بارکد در لیبل

            rpt = new Telbelor.WinUI.Forms.ReportsForm.BarCode_CrystalReport();
            // Only Section3, held in thisSection2, is looked up for label objects and resized
            // later. Its object names must match those used in the loops below.
            CrystalDecisions.CrystalReports.Engine.Section thisSection1 = rpt.ReportDefinition.Sections["Section2"];
            CrystalDecisions.CrystalReports.Engine.Section thisSection2 = rpt.ReportDefinition.Sections["Section3"];
            CrystalDecisions.CrystalReports.Engine.Section thisSection3 = rpt.ReportDefinition.Sections["Section4"];

            // The PrintDocument is used here to read the paper list of the chosen printer. Nothing
            // is printed through it.
            System.Drawing.Printing.PrintDocument pd = new System.Drawing.Printing.PrintDocument();
            // Both names come from the saved settings. The printer and paper may be replaced just
            // below when no printer was saved.
            string defaultPrinter = myData.PrinterName;
            string defaultPaper = myData.PaperName;
            // An empty saved printer name falls back to the system default printer together with
            // its default paper. A saved printer with an empty paper name matches no paper in the
            // loop below.
            if (defaultPrinter == "")
            {
                // A new PrinterSettings starts on the system default printer, so its
                // DefaultPageSettings give that printer's name and its default paper name.
                System.Drawing.Printing.PrinterSettings s = new System.Drawing.Printing.PrinterSettings();
                defaultPrinter = s.DefaultPageSettings.PrinterSettings.PrinterName;
                defaultPaper = s.DefaultPageSettings.PaperSize.PaperName;
            }
            // The PrintDocument gets the printer name before the paper loop, so PaperSizes lists
            // that printer's papers. The same name goes to the report so that preview and print
            // use one printer.
            pd.PrinterSettings.PrinterName = defaultPrinter;
            rpt.PrintOptions.PrinterName = defaultPrinter;
            // PageMargins is a struct, so all four fields must be assigned before it can be passed
            // on. Each saved margin is multiplied by 55, so a TopMargin of 5 becomes 275. The cast
            // truncates any fraction.
            CrystalDecisions.Shared.PageMargins margins;//تنظیم مارجین
            margins.topMargin = (int)(55 * myData.TopMargin);
            margins.rightMargin = (int)(55 * myData.RightMargin);
            margins.leftMargin = (int)(55 * myData.LeftMargin);// its important to assign value , coz otherwise it takes the default
            margins.bottomMargin = (int)(55 * myData.BottomMargin);
            rpt.PrintOptions.ApplyPageMargins(margins);
            // Holds the RawKind of the matched paper. It is reset on every pass, so it keeps a
            // non-zero value only after a match.
            int PaperSize = 0;
            for (int i = 0; i < pd.PrinterSettings.PaperSizes.Count; i++)
            {
                PaperSize = 0;
                if (pd.PrinterSettings.PaperSizes[i].PaperName == defaultPaper)
                {
                    // The matched paper's raw kind (RawKind) is cast straight to the Crystal
                    // paper size. Only the first entry whose name equals defaultPaper exactly is
                    // used. If no name matches, this code leaves the report's paper size
                    // unchanged.
                    PaperSize = System.Convert.ToInt32(pd.PrinterSettings.PaperSizes[i].RawKind);
                    rpt.PrintOptions.PaperSize = (CrystalDecisions.Shared.PaperSize)(PaperSize);
                    break;
                }
            }
            // The paper source and orientation are fixed to automatic and portrait. The saved
            // settings have no say over them.
            rpt.PrintOptions.PaperSource = CrystalDecisions.Shared.PaperSource.Auto;


            rpt.PrintOptions.PaperOrientation = CrystalDecisions.Shared.PaperOrientation.Portrait;


            // ghalam begins as Regular, so the first field reaches Regular plus any italic,
            // strikeout or underline flags when its style string names neither bold nor regular.
            System.Drawing.FontStyle ghalam = System.Drawing.FontStyle.Regular;
            // Reused for every field's lower-cased style string. Each block overwrites it before
            // the block reads it.
            string ghalamStyle = "";
            int PageContentWidth = rpt.PrintOptions.PageContentWidth;

            // Every object in all six column sets is hidden first. The layout loop below then
            // reveals only columns 1..FewCol, so unused columns never print. Each name such as
            // "Box3" or "Price3" must exist in Section3 with the type given here, because the "as"
            // cast yields null for a wrong type and the next line dereferences it. FewCol is
            // therefore expected to lie within 1..6.
            for (int i = 1; i <= 6; i++)
            {
                CrystalDecisions.CrystalReports.Engine.BoxObject boxobj = thisSection2.ReportObjects["Box" + i.ToString()] as CrystalDecisions.CrystalReports.Engine.BoxObject;
                boxobj.ObjectFormat.EnableSuppress = true;
                CrystalDecisions.CrystalReports.Engine.FieldObject feOnvan = thisSection2.ReportObjects["Onvan" + i.ToString()] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                feOnvan.ObjectFormat.EnableSuppress = true;
                CrystalDecisions.CrystalReports.Engine.FieldObject feBarCode = thisSection2.ReportObjects["BarCode" + i.ToString()] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                feBarCode.ObjectFormat.EnableSuppress = true;

                CrystalDecisions.CrystalReports.Engine.FieldObject feProductCode = thisSection2.ReportObjects["ProductCode" + i.ToString()] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                feProductCode.ObjectFormat.EnableSuppress = true;

                CrystalDecisions.CrystalReports.Engine.FieldObject feProductName = thisSection2.ReportObjects["ProductName" + i.ToString()] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                feProductName.ObjectFormat.EnableSuppress = true;

                CrystalDecisions.CrystalReports.Engine.FieldObject fePrice = thisSection2.ReportObjects["Price" + i.ToString()] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                fePrice.ObjectFormat.EnableSuppress = true;

                CrystalDecisions.CrystalReports.Engine.FieldObject feUnitPriceValue = thisSection2.ReportObjects["UnitPriceValue" + i.ToString()] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                feUnitPriceValue.ObjectFormat.EnableSuppress = true;

                CrystalDecisions.CrystalReports.Engine.FieldObject feMakan = thisSection2.ReportObjects["Makan" + i.ToString()] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                feMakan.ObjectFormat.EnableSuppress = true;

                CrystalDecisions.CrystalReports.Engine.FieldObject feSubGroupName = thisSection2.ReportObjects["SubGroupName" + i.ToString()] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                feSubGroupName.ObjectFormat.EnableSuppress = true;


                CrystalDecisions.CrystalReports.Engine.FieldObject feMainGroupName = thisSection2.ReportObjects["MainGroupName" + i.ToString()] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                feMainGroupName.ObjectFormat.EnableSuppress = true;


                CrystalDecisions.CrystalReports.Engine.FieldObject feProductSize = thisSection2.ReportObjects["ProductSize" + i.ToString()] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                feProductSize.ObjectFormat.EnableSuppress = true;


                CrystalDecisions.CrystalReports.Engine.FieldObject feProductColor = thisSection2.ReportObjects["ProductColor" + i.ToString()] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                feProductColor.ObjectFormat.EnableSuppress = true;

                CrystalDecisions.CrystalReports.Engine.FieldObject feWithDiscountPrice = thisSection2.ReportObjects["WithDiscountPrice" + i.ToString()] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                feWithDiscountPrice.ObjectFormat.EnableSuppress = true;


                CrystalDecisions.CrystalReports.Engine.FieldObject feProductFanniBarCode = thisSection2.ReportObjects["ProductFanniBarCode" + i.ToString()] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                feProductFanniBarCode.ObjectFormat.EnableSuppress = true;

                CrystalDecisions.CrystalReports.Engine.FieldObject feProductFanniCode = thisSection2.ReportObjects["ProductFanniCode" + i.ToString()] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                feProductFanniCode.ObjectFormat.EnableSuppress = true;
            }
            // This is 0 while the first box is placed and HorGap * 55 for every later one.
            int PervToLeft = 0;
            // This is the Right edge of the previous box, and 0 before the first box.
            int SumRight = 0;
            // Columns are placed left to right. Each box starts at the previous box's Right plus
            // the horizontal gap, and all label values are multiplied by 55 into report units.
            // Example with LableWidth 40 and HorGap 3: column 1 spans 0..2200 and column 2 spans
            // 2365..4565, because the gap of 165 only applies from the second column onward.
            for (int i = 1; i <= myData.FewCol; i++)
            {

                // The border box is shown only when LableBorder is set. Box width and height
                // define the label area, and its Left is the base for every field in this column.
                CrystalDecisions.CrystalReports.Engine.BoxObject boxobj = thisSection2.ReportObjects["Box" + i.ToString()] as CrystalDecisions.CrystalReports.Engine.BoxObject;
                boxobj.ObjectFormat.EnableSuppress = !myData.LableBorder;
                // Continuing the example with LableWidth 40 and HorGap 3, column 3 gets Left =
                // 4565 + 165 = 4730 and Right = 4730 + 2200 = 6930.
                boxobj.Left = SumRight + PervToLeft;
                boxobj.Right = boxobj.Left + (myData.LableWidth) * 55;

                // SumRight carries this box's right edge to the next column, and PervToLeft
                // carries the gap. Both start at 0, so column 1 sits at the left margin.
                SumRight = boxobj.Right;

                boxobj.Top = 0;
                // The box height is LableHeight * 55, for example 25 * 55 = 1375. The vertical gap
                // is added only to the section height near the end.
                boxobj.Bottom = (myData.LableHeight) * 55;
                // The gap is stored after this box is placed, so it shifts the next column only.
                PervToLeft = (myData.HorGap) * 55;




                // Each field block below repeats the same steps. It finds the object by its name
                // plus the column number, places it relative to boxobj, sets its visibility,
                // builds and applies a font, and then sets the alignment.
                CrystalDecisions.CrystalReports.Engine.FieldObject feOnvan = thisSection2.ReportObjects["Onvan" + i.ToString()] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                // TheBarcodeSettingItems is read by fixed index and must hold at least 14 entries
                // in this order: 0 Onvan, 1 ProductCode, 2 ProductName, 3 Price, 4 UnitPriceValue,
                // 5 BarCode, 6 Makan, 7 SubGroupName, 8 MainGroupName, 9 ProductSize, 10
                // ProductColor, 11 WithDiscountPrice, 12 ProductFanniBarCode, 13 ProductFanniCode.
                // FromLeft is added to the box's Left so each field moves with its column. FromTop
                // is measured from the section top and is the same in every column.
                feOnvan.Left = boxobj.Left + (myData.TheBarcodeSettingItems[0].FromLeft) * 55;
                // For example, FromLeft 2 in column 2 gives Left = 2365 + 110 = 2475, and FromTop
                // 2 gives Top = 110 in every column.
                feOnvan.Top = (myData.TheBarcodeSettingItems[0].FromTop) * 55;
                feOnvan.Height = (myData.TheBarcodeSettingItems[0].Height) * 55;
                feOnvan.Width = (myData.TheBarcodeSettingItems[0].Witdh) * 55;
                feOnvan.ObjectFormat.EnableSuppress = !myData.TheBarcodeSettingItems[0].Namayesh;
                // Style keywords are matched as lower-case substrings. "bold" and "regular"
                // replace the whole flag set, and "regular" is tested last, so it wins when both
                // appear. Italic, strikeout and underline are OR-ed on top. ghalam is declared
                // once outside the loops, so a style string that names neither bold nor regular
                // starts from the flags left by the previous field, or by the previous column.
                // GhalamStyle must not be null, since ToLower is called on it.
                ghalamStyle = myData.TheBarcodeSettingItems[0].GhalamStyle.ToLower();
                if (ghalamStyle.IndexOf("bold") >= 0)
                {
                    ghalam = System.Drawing.FontStyle.Bold;
                }
                if (ghalamStyle.IndexOf("regular") >= 0)
                {
                    ghalam = System.Drawing.FontStyle.Regular;
                }
                if (ghalamStyle.IndexOf("italic") >= 0)
                {
                    ghalam |= System.Drawing.FontStyle.Italic;
                }
                if (ghalamStyle.IndexOf("strikeout") >= 0)
                {
                    ghalam |= System.Drawing.FontStyle.Strikeout;
                }
                if (ghalamStyle.IndexOf("underline") >= 0)
                {
                    ghalam |= System.Drawing.FontStyle.Underline;
                }

                // The font size is cast to float for the Font constructor. A font name that is not
                // installed is replaced by another family rather than causing an error.
                System.Drawing.Font ghalam1 = new System.Drawing.Font(myData.TheBarcodeSettingItems[0].GhalamName, (float)myData.TheBarcodeSettingItems[0].GhalamSize, ghalam);
                feOnvan.ApplyFont(ghalam1);
                // JahateNamayesh codes: 0 is right, 1 is centre, 2 is left, and any other value
                // falls back to centre. The same mapping is repeated for every field below.
                switch (myData.TheBarcodeSettingItems[0].JahateNamayesh)
                {
                    case 0:
                        feOnvan.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.RightAlign;
                        break;
                    case 1:
                        feOnvan.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;
                        break;
                    case 2:
                        feOnvan.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.LeftAlign;
                        break;
                    default:
                        feOnvan.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;
                        break;
                }


                CrystalDecisions.CrystalReports.Engine.FieldObject feBarCode = thisSection2.ReportObjects["BarCode" + i.ToString()] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                // The barcode's position and size come from item 5, with the same Left offset and
                // scaling as the other fields.
                feBarCode.Left = boxobj.Left + (myData.TheBarcodeSettingItems[5].FromLeft) * 55;
                feBarCode.Top = (myData.TheBarcodeSettingItems[5].FromTop) * 55;
                feBarCode.Height = (myData.TheBarcodeSettingItems[5].Height) * 55;
                feBarCode.Width = (myData.TheBarcodeSettingItems[5].Witdh) * 55;
                // The barcode field is always shown, regardless of item 5's Namayesh flag.
                feBarCode.ObjectFormat.EnableSuppress = false;

                // The barcode uses a fixed font family sized by BarcodeSize. Item 5's font name,
                // size and style are not used. If the family is not installed, System.Drawing
                // substitutes another font and the bars do not render.
                ghalam1 = new System.Drawing.Font("arash barcode 128", (float)myData.BarcodeSize, System.Drawing.FontStyle.Regular);
                feBarCode.ApplyFont(ghalam1);
                // Only the alignment of the barcode follows item 5's text settings. Its font was
                // set from BarcodeSize above.
                switch (myData.TheBarcodeSettingItems[5].JahateNamayesh)
                {
                    case 0:
                        feBarCode.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.RightAlign;
                        break;
                    case 1:
                        feBarCode.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;
                        break;
                    case 2:
                        feBarCode.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.LeftAlign;
                        break;
                    default:
                        feBarCode.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;
                        break;
                }




                // The product code text uses item 1 for its position, visibility, font and
                // alignment.
                CrystalDecisions.CrystalReports.Engine.FieldObject feProductCode = thisSection2.ReportObjects["ProductCode" + i.ToString()] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                feProductCode.Left = boxobj.Left + (myData.TheBarcodeSettingItems[1].FromLeft) * 55;
                feProductCode.Top = (myData.TheBarcodeSettingItems[1].FromTop) * 55;
                feProductCode.Height = (myData.TheBarcodeSettingItems[1].Height) * 55;
                feProductCode.Width = (myData.TheBarcodeSettingItems[1].Witdh) * 55;
                feProductCode.ObjectFormat.EnableSuppress = !myData.TheBarcodeSettingItems[1].Namayesh;
                ghalamStyle = myData.TheBarcodeSettingItems[1].GhalamStyle.ToLower();
                if (ghalamStyle.IndexOf("bold") >= 0)
                {
                    ghalam = System.Drawing.FontStyle.Bold;
                }
                if (ghalamStyle.IndexOf("regular") >= 0)
                {
                    ghalam = System.Drawing.FontStyle.Regular;
                }
                if (ghalamStyle.IndexOf("italic") >= 0)
                {
                    ghalam |= System.Drawing.FontStyle.Italic;
                }
                if (ghalamStyle.IndexOf("strikeout") >= 0)
                {
                    ghalam |= System.Drawing.FontStyle.Strikeout;
                }
                if (ghalamStyle.IndexOf("underline") >= 0)
                {
                    ghalam |= System.Drawing.FontStyle.Underline;
                }

                ghalam1 = new System.Drawing.Font(myData.TheBarcodeSettingItems[1].GhalamName, (float)myData.TheBarcodeSettingItems[1].GhalamSize, ghalam);
                feProductCode.ApplyFont(ghalam1);
                switch (myData.TheBarcodeSettingItems[1].JahateNamayesh)
                {
                    case 0:
                        feProductCode.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.RightAlign;
                        break;
                    case 1:
                        feProductCode.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;
                        break;
                    case 2:
                        feProductCode.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.LeftAlign;
                        break;
                    default:
                        feProductCode.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;
                        break;
                }



                // The product name uses item 2.
                CrystalDecisions.CrystalReports.Engine.FieldObject feProductName = thisSection2.ReportObjects["ProductName" + i.ToString()] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                feProductName.Left = boxobj.Left + (myData.TheBarcodeSettingItems[2].FromLeft) * 55;
                feProductName.Top = (myData.TheBarcodeSettingItems[2].FromTop) * 55;
                feProductName.Height = (myData.TheBarcodeSettingItems[2].Height) * 55;
                feProductName.Width = (myData.TheBarcodeSettingItems[2].Witdh) * 55;
                feProductName.ObjectFormat.EnableSuppress = !myData.TheBarcodeSettingItems[2].Namayesh;
                ghalamStyle = myData.TheBarcodeSettingItems[2].GhalamStyle.ToLower();
                if (ghalamStyle.IndexOf("bold") >= 0)
                {
                    ghalam = System.Drawing.FontStyle.Bold;
                }
                if (ghalamStyle.IndexOf("regular") >= 0)
                {
                    ghalam = System.Drawing.FontStyle.Regular;
                }
                if (ghalamStyle.IndexOf("italic") >= 0)
                {
                    ghalam |= System.Drawing.FontStyle.Italic;
                }
                if (ghalamStyle.IndexOf("strikeout") >= 0)
                {
                    ghalam |= System.Drawing.FontStyle.Strikeout;
                }
                if (ghalamStyle.IndexOf("underline") >= 0)
                {
                    ghalam |= System.Drawing.FontStyle.Underline;
                }

                ghalam1 = new System.Drawing.Font(myData.TheBarcodeSettingItems[2].GhalamName, (float)myData.TheBarcodeSettingItems[2].GhalamSize, ghalam);
                feProductName.ApplyFont(ghalam1);
                switch (myData.TheBarcodeSettingItems[2].JahateNamayesh)
                {
                    case 0:
                        feProductName.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.RightAlign;
                        break;
                    case 1:
                        feProductName.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;
                        break;
                    case 2:
                        feProductName.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.LeftAlign;
                        break;
                    default:
                        feProductName.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;
                        break;
                }



                // The price uses item 3. The font set in this block is replaced later by the
                // discount pass, which may add strikeout.
                CrystalDecisions.CrystalReports.Engine.FieldObject fePrice = thisSection2.ReportObjects["Price" + i.ToString()] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                fePrice.Left = boxobj.Left + (myData.TheBarcodeSettingItems[3].FromLeft) * 55;
                fePrice.Top = (myData.TheBarcodeSettingItems[3].FromTop) * 55;
                fePrice.Height = (myData.TheBarcodeSettingItems[3].Height) * 55;
                fePrice.Width = (myData.TheBarcodeSettingItems[3].Witdh) * 55;
                fePrice.ObjectFormat.EnableSuppress = !myData.TheBarcodeSettingItems[3].Namayesh;
                ghalamStyle = myData.TheBarcodeSettingItems[3].GhalamStyle.ToLower();
                if (ghalamStyle.IndexOf("bold") >= 0)
                {
                    ghalam = System.Drawing.FontStyle.Bold;
                }
                if (ghalamStyle.IndexOf("regular") >= 0)
                {
                    ghalam = System.Drawing.FontStyle.Regular;
                }
                if (ghalamStyle.IndexOf("italic") >= 0)
                {
                    ghalam |= System.Drawing.FontStyle.Italic;
                }
                if (ghalamStyle.IndexOf("strikeout") >= 0)
                {
                    ghalam |= System.Drawing.FontStyle.Strikeout;
                }
                if (ghalamStyle.IndexOf("underline") >= 0)
                {
                    ghalam |= System.Drawing.FontStyle.Underline;
                }

                // This font holds only until the discount pass, which rebuilds the price font for
                // columns 1..FewCol.
                ghalam1 = new System.Drawing.Font(myData.TheBarcodeSettingItems[3].GhalamName, (float)myData.TheBarcodeSettingItems[3].GhalamSize, ghalam);
                fePrice.ApplyFont(ghalam1);
                switch (myData.TheBarcodeSettingItems[3].JahateNamayesh)
                {
                    case 0:
                        fePrice.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.RightAlign;
                        break;
                    case 1:
                        fePrice.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;
                        break;
                    case 2:
                        fePrice.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.LeftAlign;
                        break;
                    default:
                        fePrice.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;
                        break;
                }



                // This object uses item 4. Its parameter value comes from the settings' UnitPrice,
                // not from the product.
                CrystalDecisions.CrystalReports.Engine.FieldObject feUnitPriceValue = thisSection2.ReportObjects["UnitPriceValue" + i.ToString()] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                feUnitPriceValue.Left = boxobj.Left + (myData.TheBarcodeSettingItems[4].FromLeft) * 55;
                feUnitPriceValue.Top = (myData.TheBarcodeSettingItems[4].FromTop) * 55;
                feUnitPriceValue.Height = (myData.TheBarcodeSettingItems[4].Height) * 55;
                feUnitPriceValue.Width = (myData.TheBarcodeSettingItems[4].Witdh) * 55;
                feUnitPriceValue.ObjectFormat.EnableSuppress = !myData.TheBarcodeSettingItems[4].Namayesh;
                ghalamStyle = myData.TheBarcodeSettingItems[4].GhalamStyle.ToLower();
                if (ghalamStyle.IndexOf("bold") >= 0)
                {
                    ghalam = System.Drawing.FontStyle.Bold;
                }
                if (ghalamStyle.IndexOf("regular") >= 0)
                {
                    ghalam = System.Drawing.FontStyle.Regular;
                }
                if (ghalamStyle.IndexOf("italic") >= 0)
                {
                    ghalam |= System.Drawing.FontStyle.Italic;
                }
                if (ghalamStyle.IndexOf("strikeout") >= 0)
                {
                    ghalam |= System.Drawing.FontStyle.Strikeout;
                }
                if (ghalamStyle.IndexOf("underline") >= 0)
                {
                    ghalam |= System.Drawing.FontStyle.Underline;
                }

                ghalam1 = new System.Drawing.Font(myData.TheBarcodeSettingItems[4].GhalamName, (float)myData.TheBarcodeSettingItems[4].GhalamSize, ghalam);
                feUnitPriceValue.ApplyFont(ghalam1);
                switch (myData.TheBarcodeSettingItems[4].JahateNamayesh)
                {
                    case 0:
                        feUnitPriceValue.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.RightAlign;
                        break;
                    case 1:
                        feUnitPriceValue.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;
                        break;
                    case 2:
                        feUnitPriceValue.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.LeftAlign;
                        break;
                    default:
                        feUnitPriceValue.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;
                        break;
                }


                // The Makan field uses item 6. Its parameter is the product's Makan value.
                CrystalDecisions.CrystalReports.Engine.FieldObject feMakan = thisSection2.ReportObjects["Makan" + i.ToString()] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                feMakan.Left = boxobj.Left + (myData.TheBarcodeSettingItems[6].FromLeft) * 55;
                feMakan.Top = (myData.TheBarcodeSettingItems[6].FromTop) * 55;
                feMakan.Height = (myData.TheBarcodeSettingItems[6].Height) * 55;
                feMakan.Width = (myData.TheBarcodeSettingItems[6].Witdh) * 55;
                feMakan.ObjectFormat.EnableSuppress = !myData.TheBarcodeSettingItems[6].Namayesh;
                ghalamStyle = myData.TheBarcodeSettingItems[6].GhalamStyle.ToLower();
                if (ghalamStyle.IndexOf("bold") >= 0)
                {
                    ghalam = System.Drawing.FontStyle.Bold;
                }
                if (ghalamStyle.IndexOf("regular") >= 0)
                {
                    ghalam = System.Drawing.FontStyle.Regular;
                }
                if (ghalamStyle.IndexOf("italic") >= 0)
                {
                    ghalam |= System.Drawing.FontStyle.Italic;
                }
                if (ghalamStyle.IndexOf("strikeout") >= 0)
                {
                    ghalam |= System.Drawing.FontStyle.Strikeout;
                }
                if (ghalamStyle.IndexOf("underline") >= 0)
                {
                    ghalam |= System.Drawing.FontStyle.Underline;
                }

                ghalam1 = new System.Drawing.Font(myData.TheBarcodeSettingItems[6].GhalamName, (float)myData.TheBarcodeSettingItems[6].GhalamSize, ghalam);
                feMakan.ApplyFont(ghalam1);
                switch (myData.TheBarcodeSettingItems[6].JahateNamayesh)
                {
                    case 0:
                        feMakan.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.RightAlign;
                        break;
                    case 1:
                        feMakan.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;
                        break;
                    case 2:
                        feMakan.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.LeftAlign;
                        break;
                    default:
                        feMakan.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;
                        break;
                }


                // The subgroup name uses item 7. Its value is read from
                // myProduct.theProductSubGroup when the parameters are set.
                CrystalDecisions.CrystalReports.Engine.FieldObject feSubGroupName = thisSection2.ReportObjects["SubGroupName" + i.ToString()] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                feSubGroupName.Left = boxobj.Left + (myData.TheBarcodeSettingItems[7].FromLeft) * 55;
                feSubGroupName.Top = (myData.TheBarcodeSettingItems[7].FromTop) * 55;
                feSubGroupName.Height = (myData.TheBarcodeSettingItems[7].Height) * 55;
                feSubGroupName.Width = (myData.TheBarcodeSettingItems[7].Witdh) * 55;
                feSubGroupName.ObjectFormat.EnableSuppress = !myData.TheBarcodeSettingItems[7].Namayesh;
                ghalamStyle = myData.TheBarcodeSettingItems[7].GhalamStyle.ToLower();
                if (ghalamStyle.IndexOf("bold") >= 0)
                {
                    ghalam = System.Drawing.FontStyle.Bold;
                }
                if (ghalamStyle.IndexOf("regular") >= 0)
                {
                    ghalam = System.Drawing.FontStyle.Regular;
                }
                if (ghalamStyle.IndexOf("italic") >= 0)
                {
                    ghalam |= System.Drawing.FontStyle.Italic;
                }
                if (ghalamStyle.IndexOf("strikeout") >= 0)
                {
                    ghalam |= System.Drawing.FontStyle.Strikeout;
                }
                if (ghalamStyle.IndexOf("underline") >= 0)
                {
                    ghalam |= System.Drawing.FontStyle.Underline;
                }

                ghalam1 = new System.Drawing.Font(myData.TheBarcodeSettingItems[7].GhalamName, (float)myData.TheBarcodeSettingItems[7].GhalamSize, ghalam);
                feSubGroupName.ApplyFont(ghalam1);
                switch (myData.TheBarcodeSettingItems[7].JahateNamayesh)
                {
                    case 0:
                        feSubGroupName.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.RightAlign;
                        break;
                    case 1:
                        feSubGroupName.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;
                        break;
                    case 2:
                        feSubGroupName.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.LeftAlign;
                        break;
                    default:
                        feSubGroupName.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;
                        break;
                }


                // The main group name uses item 8. Its value is read through the subgroup's
                // TheProductMainGroup.
                CrystalDecisions.CrystalReports.Engine.FieldObject feMainGroupName = thisSection2.ReportObjects["MainGroupName" + i.ToString()] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                feMainGroupName.Left = boxobj.Left + (myData.TheBarcodeSettingItems[8].FromLeft) * 55;
                feMainGroupName.Top = (myData.TheBarcodeSettingItems[8].FromTop) * 55;
                feMainGroupName.Height = (myData.TheBarcodeSettingItems[8].Height) * 55;
                feMainGroupName.Width = (myData.TheBarcodeSettingItems[8].Witdh) * 55;
                feMainGroupName.ObjectFormat.EnableSuppress = !myData.TheBarcodeSettingItems[8].Namayesh;
                ghalamStyle = myData.TheBarcodeSettingItems[8].GhalamStyle.ToLower();
                if (ghalamStyle.IndexOf("bold") >= 0)
                {
                    ghalam = System.Drawing.FontStyle.Bold;
                }
                if (ghalamStyle.IndexOf("regular") >= 0)
                {
                    ghalam = System.Drawing.FontStyle.Regular;
                }
                if (ghalamStyle.IndexOf("italic") >= 0)
                {
                    ghalam |= System.Drawing.FontStyle.Italic;
                }
                if (ghalamStyle.IndexOf("strikeout") >= 0)
                {
                    ghalam |= System.Drawing.FontStyle.Strikeout;
                }
                if (ghalamStyle.IndexOf("underline") >= 0)
                {
                    ghalam |= System.Drawing.FontStyle.Underline;
                }
                ghalam1 = new System.Drawing.Font(myData.TheBarcodeSettingItems[8].GhalamName, (float)myData.TheBarcodeSettingItems[8].GhalamSize, ghalam);
                feMainGroupName.ApplyFont(ghalam1);
                switch (myData.TheBarcodeSettingItems[8].JahateNamayesh)
                {
                    case 0:
                        feMainGroupName.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.RightAlign;
                        break;
                    case 1:
                        feMainGroupName.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;
                        break;
                    case 2:
                        feMainGroupName.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.LeftAlign;
                        break;
                    default:
                        feMainGroupName.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;
                        break;
                }


                // The size name uses item 9. Its text is the name resolved from ProductSizeCode
                // after the layout loop.
                CrystalDecisions.CrystalReports.Engine.FieldObject feProductSize = thisSection2.ReportObjects["ProductSize" + i.ToString()] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                feProductSize.Left = boxobj.Left + (myData.TheBarcodeSettingItems[9].FromLeft) * 55;
                feProductSize.Top = (myData.TheBarcodeSettingItems[9].FromTop) * 55;
                feProductSize.Height = (myData.TheBarcodeSettingItems[9].Height) * 55;
                feProductSize.Width = (myData.TheBarcodeSettingItems[9].Witdh) * 55;
                feProductSize.ObjectFormat.EnableSuppress = !myData.TheBarcodeSettingItems[9].Namayesh;
                ghalamStyle = myData.TheBarcodeSettingItems[9].GhalamStyle.ToLower();
                if (ghalamStyle.IndexOf("bold") >= 0)
                {
                    ghalam = System.Drawing.FontStyle.Bold;
                }
                if (ghalamStyle.IndexOf("regular") >= 0)
                {
                    ghalam = System.Drawing.FontStyle.Regular;
                }
                if (ghalamStyle.IndexOf("italic") >= 0)
                {
                    ghalam |= System.Drawing.FontStyle.Italic;
                }
                if (ghalamStyle.IndexOf("strikeout") >= 0)
                {
                    ghalam |= System.Drawing.FontStyle.Strikeout;
                }
                if (ghalamStyle.IndexOf("underline") >= 0)
                {
                    ghalam |= System.Drawing.FontStyle.Underline;
                }
                ghalam1 = new System.Drawing.Font(myData.TheBarcodeSettingItems[9].GhalamName, (float)myData.TheBarcodeSettingItems[9].GhalamSize, ghalam);
                feProductSize.ApplyFont(ghalam1);
                switch (myData.TheBarcodeSettingItems[9].JahateNamayesh)
                {
                    case 0:
                        feProductSize.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.RightAlign;
                        break;
                    case 1:
                        feProductSize.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;
                        break;
                    case 2:
                        feProductSize.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.LeftAlign;
                        break;
                    default:
                        feProductSize.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;
                        break;
                }


                // The colour name uses item 10. Its text is resolved from ProductColorCode in the
                // same way as the size.
                CrystalDecisions.CrystalReports.Engine.FieldObject feProductColor = thisSection2.ReportObjects["ProductColor" + i.ToString()] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                feProductColor.Left = boxobj.Left + (myData.TheBarcodeSettingItems[10].FromLeft) * 55;
                feProductColor.Top = (myData.TheBarcodeSettingItems[10].FromTop) * 55;
                feProductColor.Height = (myData.TheBarcodeSettingItems[10].Height) * 55;
                feProductColor.Width = (myData.TheBarcodeSettingItems[10].Witdh) * 55;
                feProductColor.ObjectFormat.EnableSuppress = !myData.TheBarcodeSettingItems[10].Namayesh;
                ghalamStyle = myData.TheBarcodeSettingItems[10].GhalamStyle.ToLower();
                if (ghalamStyle.IndexOf("bold") >= 0)
                {
                    ghalam = System.Drawing.FontStyle.Bold;
                }
                if (ghalamStyle.IndexOf("regular") >= 0)
                {
                    ghalam = System.Drawing.FontStyle.Regular;
                }
                if (ghalamStyle.IndexOf("italic") >= 0)
                {
                    ghalam |= System.Drawing.FontStyle.Italic;
                }
                if (ghalamStyle.IndexOf("strikeout") >= 0)
                {
                    ghalam |= System.Drawing.FontStyle.Strikeout;
                }
                if (ghalamStyle.IndexOf("underline") >= 0)
                {
                    ghalam |= System.Drawing.FontStyle.Underline;
                }

                ghalam1 = new System.Drawing.Font(myData.TheBarcodeSettingItems[10].GhalamName, (float)myData.TheBarcodeSettingItems[10].GhalamSize, ghalam);
                feProductColor.ApplyFont(ghalam1);
                switch (myData.TheBarcodeSettingItems[10].JahateNamayesh)
                {
                    case 0:
                        feProductColor.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.RightAlign;
                        break;
                    case 1:
                        feProductColor.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;
                        break;
                    case 2:
                        feProductColor.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.LeftAlign;
                        break;
                    default:
                        feProductColor.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;
                        break;
                }



                // The discounted price uses item 11. When PercentDiscount is 0, the suppression
                // set here is overridden to hidden.
                CrystalDecisions.CrystalReports.Engine.FieldObject feWithDiscountPrice = thisSection2.ReportObjects["WithDiscountPrice" + i.ToString()] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                feWithDiscountPrice.Left = boxobj.Left + (myData.TheBarcodeSettingItems[11].FromLeft) * 55;
                feWithDiscountPrice.Top = (myData.TheBarcodeSettingItems[11].FromTop) * 55;
                feWithDiscountPrice.Height = (myData.TheBarcodeSettingItems[11].Height) * 55;
                feWithDiscountPrice.Width = (myData.TheBarcodeSettingItems[11].Witdh) * 55;
                feWithDiscountPrice.ObjectFormat.EnableSuppress = !myData.TheBarcodeSettingItems[11].Namayesh;


                ghalamStyle = myData.TheBarcodeSettingItems[11].GhalamStyle.ToLower();
                if (ghalamStyle.IndexOf("bold") >= 0)
                {
                    ghalam = System.Drawing.FontStyle.Bold;
                }
                if (ghalamStyle.IndexOf("regular") >= 0)
                {
                    ghalam = System.Drawing.FontStyle.Regular;
                }
                if (ghalamStyle.IndexOf("italic") >= 0)
                {
                    ghalam |= System.Drawing.FontStyle.Italic;
                }
                if (ghalamStyle.IndexOf("strikeout") >= 0)
                {
                    ghalam |= System.Drawing.FontStyle.Strikeout;
                }
                if (ghalamStyle.IndexOf("underline") >= 0)
                {
                    ghalam |= System.Drawing.FontStyle.Underline;
                }

                // When the product has a discount, this font is rebuilt in the discount pass from
                // item 11 without the strikeout flag.
                ghalam1 = new System.Drawing.Font(myData.TheBarcodeSettingItems[11].GhalamName, (float)myData.TheBarcodeSettingItems[11].GhalamSize, ghalam);
                feWithDiscountPrice.ApplyFont(ghalam1);
                switch (myData.TheBarcodeSettingItems[11].JahateNamayesh)
                {
                    case 0:
                        feWithDiscountPrice.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.RightAlign;
                        break;
                    case 1:
                        feWithDiscountPrice.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;
                        break;
                    case 2:
                        feWithDiscountPrice.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.LeftAlign;
                        break;
                    default:
                        feWithDiscountPrice.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;
                        break;
                }



                // This second barcode field uses item 12 for its placement, visibility and
                // alignment.
                CrystalDecisions.CrystalReports.Engine.FieldObject feProductFanniBarCode = thisSection2.ReportObjects["ProductFanniBarCode" + i.ToString()] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                feProductFanniBarCode.Left = boxobj.Left + (myData.TheBarcodeSettingItems[12].FromLeft) * 55;
                feProductFanniBarCode.Top = (myData.TheBarcodeSettingItems[12].FromTop) * 55;
                feProductFanniBarCode.Height = (myData.TheBarcodeSettingItems[12].Height) * 55;
                feProductFanniBarCode.Width = (myData.TheBarcodeSettingItems[12].Witdh) * 55;
                feProductFanniBarCode.ObjectFormat.EnableSuppress = !myData.TheBarcodeSettingItems[12].Namayesh;


                // Like the main barcode, this field uses the fixed barcode font and BarcodeSize.
                // Unlike it, this field follows item 12's Namayesh flag.
                ghalam1 = new System.Drawing.Font("arash barcode 128", (float)myData.BarcodeSize, System.Drawing.FontStyle.Regular);
                feProductFanniBarCode.ApplyFont(ghalam1);
                switch (myData.TheBarcodeSettingItems[12].JahateNamayesh)
                {
                    case 0:
                        feProductFanniBarCode.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.RightAlign;
                        break;
                    case 1:
                        feProductFanniBarCode.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;
                        break;
                    case 2:
                        feProductFanniBarCode.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.LeftAlign;
                        break;
                    default:
                        feProductFanniBarCode.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;
                        break;
                }

                // This field uses item 13. Its parameter is the product's ProductFanniCode.
                CrystalDecisions.CrystalReports.Engine.FieldObject feProductFanniCode = thisSection2.ReportObjects["ProductFanniCode" + i.ToString()] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                feProductFanniCode.Left = boxobj.Left + (myData.TheBarcodeSettingItems[13].FromLeft) * 55;
                feProductFanniCode.Top = (myData.TheBarcodeSettingItems[13].FromTop) * 55;
                feProductFanniCode.Height = (myData.TheBarcodeSettingItems[13].Height) * 55;
                feProductFanniCode.Width = (myData.TheBarcodeSettingItems[13].Witdh) * 55;
                feProductFanniCode.ObjectFormat.EnableSuppress = !myData.TheBarcodeSettingItems[13].Namayesh;
                ghalamStyle = myData.TheBarcodeSettingItems[13].GhalamStyle.ToLower();
                if (ghalamStyle.IndexOf("bold") >= 0)
                {
                    ghalam = System.Drawing.FontStyle.Bold;
                }
                if (ghalamStyle.IndexOf("regular") >= 0)
                {
                    ghalam = System.Drawing.FontStyle.Regular;
                }
                if (ghalamStyle.IndexOf("italic") >= 0)
                {
                    ghalam |= System.Drawing.FontStyle.Italic;
                }
                if (ghalamStyle.IndexOf("strikeout") >= 0)
                {
                    ghalam |= System.Drawing.FontStyle.Strikeout;
                }
                if (ghalamStyle.IndexOf("underline") >= 0)
                {
                    ghalam |= System.Drawing.FontStyle.Underline;
                }

                ghalam1 = new System.Drawing.Font(myData.TheBarcodeSettingItems[13].GhalamName, (float)myData.TheBarcodeSettingItems[13].GhalamSize, ghalam);
                feProductFanniCode.ApplyFont(ghalam1);
                switch (myData.TheBarcodeSettingItems[13].JahateNamayesh)
                {
                    case 0:
                        feProductFanniCode.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.RightAlign;
                        break;
                    case 1:
                        feProductFanniCode.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;
                        break;
                    case 2:
                        feProductFanniCode.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.LeftAlign;
                        break;
                    default:
                        feProductFanniCode.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;
                        break;
                }
            }
            // The report receives FewRow records, numbered 0..FewRow-1 in the "FewRow" column.
            // Each record repeats the label row, and FewRow 0 gives a report with no records. All
            // values come from parameters, so every label on the sheet shows the same product.
            Telbelor.WinUI.Forms.DataSet.BarCode_DataSet ds = new Telbelor.WinUI.Forms.DataSet.BarCode_DataSet();

            int FewRow = 0;
            // FewRow is read once from the settings. A negative value skips the loop just as 0
            // does.
            FewRow = myData.FewRow;
            for (int i = 0; i < FewRow; i++)
            {
                // NewRow returns a row with the BarcodeDT schema. Only its FewRow column is
                // filled, and the label contents come from parameters.
                DataRow dr = ds.Tables["BarcodeDT"].NewRow();
                dr["FewRow"] = i;
                ds.Tables["BarcodeDT"].Rows.Add(dr);
            }
            // The data source is set before the parameters. The SetParameterValue calls below
            // follow this order.
            rpt.SetDataSource(ds);

            // Parameters are set after SetDataSource. The values are shared by all columns and
            // rows. myProduct.theProductSubGroup and its TheProductMainGroup are dereferenced here
            // and must not be null.
            rpt.SetParameterValue("Onvan", myData.TopLableText);
            // The same ProductCode is measured later by the barcode-type length check.
            rpt.SetParameterValue("ProductCode", myProduct.ProductCode);
            rpt.SetParameterValue("ProductName", myProduct.ProductName);
            // Price receives the raw SalePrice. Only WithDiscountPrice goes through the discount
            // and Gerdkardan.
            rpt.SetParameterValue("Price", myProduct.SalePrice);
            // UnitPriceValue comes from the label settings, not from the product.
            rpt.SetParameterValue("UnitPriceValue", myData.UnitPrice);
            rpt.SetParameterValue("Makan", myProduct.Makan);
            rpt.SetParameterValue("SubGroupName", myProduct.theProductSubGroup.ProductSubGroupName);
            rpt.SetParameterValue("MainGroupName", myProduct.theProductSubGroup.TheProductMainGroup.ProductMainGroupName);

            // Both names default to empty, so a skipped or unmatched lookup prints as blank text.
            string ProductSizeName = "";
            string ProductColorName = "";
            // A size or colour code of "" or "$$" skips the lookup. A code with no matching record
            // leaves the name empty.
            if (myProduct.ProductSizeCode != "" && myProduct.ProductSizeCode != "$$")
            {
                // GetByCode can return null for an unknown code, and the next check handles that
                // case.
                Telbelor.Model.Data.ProductSizeDATA dtProductSizeDATA = m_ProductSizeDA.GetByCode(myProduct.ProductSizeCode);
                if (dtProductSizeDATA != null)
                {
                    ProductSizeName = dtProductSizeDATA.ProductSizeName;
                }
            }
            if (myProduct.ProductColorCode != "" && myProduct.ProductColorCode != "$$")
            {
                // The colour lookup mirrors the size lookup, with the same null handling.
                Telbelor.Model.Data.ProductColorDATA dtProductColorDATA = m_ProductColorDA.GetByCode(myProduct.ProductColorCode);
                if (dtProductColorDATA != null)
                {
                    ProductColorName = dtProductColorDATA.ProductColorName;
                }
            }



            // These overrides run after the lookups on purpose. "$$" forces a fixed name, and "00"
            // blanks any name the lookup may have found.
            if (myProduct.ProductSizeCode == "$$")
            {
                // A size code of "$$" prints the fixed name XXL even though no lookup was run.
                ProductSizeName = "XXL";
            }
            if (myProduct.ProductColorCode == "$$")
            {
                // A colour code of "$$" prints a fixed colour name.
                ProductColorName = "سفید";
            }
            // A code of "00" is not excluded from the lookup above, so any name found for it is
            // cleared here.
            if (myProduct.ProductSizeCode == "00")
            {
                ProductSizeName = "";
            }
            if (myProduct.ProductColorCode == "00")
            {
                ProductColorName = "";
            }

            // The resolved names are passed only after all overrides have run.
            rpt.SetParameterValue("ProductSize", ProductSizeName);
            rpt.SetParameterValue("ProductColor", ProductColorName);
            // The discounted price is SalePrice minus PercentDiscount percent of it, before
            // m_CommonDA.Gerdkardan is applied. For example, 125000 at 12 percent gives 125000 -
            // 15000 = 110000. This value is computed and passed even when the discount is zero, in
            // which case it equals the sale price.
            long UnitPriceValueInt = System.Convert.ToInt64(myProduct.SalePrice - myProduct.SalePrice * myProduct.PercentDiscount / 100);
            // The discounted value is passed through m_CommonDA.Gerdkardan, and its result is the
            // value printed.
            long UnitPriceValueGerd = m_CommonDA.Gerdkardan(UnitPriceValueInt);
            rpt.SetParameterValue("WithDiscountPrice", UnitPriceValueGerd);
            // The technical code is passed as a plain parameter. The ProductFanniBarCode object's
            // value is not set by any parameter in this constructor.
            rpt.SetParameterValue("ProductFanniCode", myProduct.ProductFanniCode);
            // With no discount, the discounted-price field is hidden in every column whatever its
            // Namayesh flag says. The price font is then rebuilt from item 3. Strikeout is not
            // parsed in this pass, and ghalam starts from whatever flags it last held.
            if (myProduct.PercentDiscount == 0)
            {
                // Only the visible columns 1..FewCol are touched. Columns beyond them stay hidden
                // from the first loop.
                for (int i = 1; i <= myData.FewCol; i++)
                {

                    CrystalDecisions.CrystalReports.Engine.FieldObject feWithDiscountPrice = thisSection2.ReportObjects["WithDiscountPrice" + i.ToString()] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                    // This hides the discounted price even when item 11's Namayesh is true,
                    // because a zero discount would repeat the sale price.
                    feWithDiscountPrice.ObjectFormat.EnableSuppress = true;

                    CrystalDecisions.CrystalReports.Engine.FieldObject fePrice = thisSection2.ReportObjects["Price" + i.ToString()] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                    ghalamStyle = myData.TheBarcodeSettingItems[3].GhalamStyle.ToLower();
                    if (ghalamStyle.IndexOf("bold") >= 0)
                    {
                        ghalam = System.Drawing.FontStyle.Bold;
                    }
                    if (ghalamStyle.IndexOf("regular") >= 0)
                    {
                        ghalam = System.Drawing.FontStyle.Regular;
                    }
                    if (ghalamStyle.IndexOf("italic") >= 0)
                    {
                        ghalam |= System.Drawing.FontStyle.Italic;
                    }
                    if (ghalamStyle.IndexOf("underline") >= 0)
                    {
                        ghalam |= System.Drawing.FontStyle.Underline;
                    }
                    // This replaces the price font set in the layout loop for this column. Without
                    // a discount the price never gets strikeout.
                    System.Drawing.Font ghalam2 = new System.Drawing.Font(myData.TheBarcodeSettingItems[3].GhalamName, (float)myData.TheBarcodeSettingItems[3].GhalamSize, ghalam);
                    fePrice.ApplyFont(ghalam2);
                }
            }
            else
            {
                // With a discount, both price fonts are rebuilt in every visible column. The
                // discounted field's font comes first, then the price font.
                for (int i = 1; i <= myData.FewCol; i++)
                {

                    CrystalDecisions.CrystalReports.Engine.FieldObject feWithDiscountPrice = thisSection2.ReportObjects["WithDiscountPrice" + i.ToString()] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                    // The discounted field's font is built from item 11 again. Strikeout is not
                    // parsed, so a strikeout style saved for item 11 is dropped.
                    ghalamStyle = myData.TheBarcodeSettingItems[11].GhalamStyle.ToLower();
                    if (ghalamStyle.IndexOf("bold") >= 0)
                    {
                        ghalam = System.Drawing.FontStyle.Bold;
                    }
                    if (ghalamStyle.IndexOf("regular") >= 0)
                    {
                        ghalam = System.Drawing.FontStyle.Regular;
                    }
                    if (ghalamStyle.IndexOf("italic") >= 0)
                    {
                        ghalam |= System.Drawing.FontStyle.Italic;
                    }
                    if (ghalamStyle.IndexOf("underline") >= 0)
                    {
                        ghalam |= System.Drawing.FontStyle.Underline;
                    }
                    System.Drawing.Font ghalam2 = new System.Drawing.Font(myData.TheBarcodeSettingItems[11].GhalamName, (float)myData.TheBarcodeSettingItems[11].GhalamSize, ghalam);
                    // This overrides the item 11 font applied in the layout loop. Its size and
                    // name do not change.
                    feWithDiscountPrice.ApplyFont(ghalam2);

                    CrystalDecisions.CrystalReports.Engine.FieldObject fePrice = thisSection2.ReportObjects["Price" + i.ToString()] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                    // The price style is parsed from item 3 after the item 11 parse, so ghalam
                    // carries the item 11 flags when item 3's style names neither bold nor
                    // regular.
                    ghalamStyle = myData.TheBarcodeSettingItems[3].GhalamStyle.ToLower();
                    if (ghalamStyle.IndexOf("bold") >= 0)
                    {
                        ghalam = System.Drawing.FontStyle.Bold;
                    }
                    if (ghalamStyle.IndexOf("regular") >= 0)
                    {
                        ghalam = System.Drawing.FontStyle.Regular;
                    }
                    if (ghalamStyle.IndexOf("italic") >= 0)
                    {
                        ghalam |= System.Drawing.FontStyle.Italic;
                    }
                    if (ghalamStyle.IndexOf("underline") >= 0)
                    {
                        ghalam |= System.Drawing.FontStyle.Underline;
                    }
                    // With a discount, the original price is struck through only when the
                    // discounted price field is set to show. Otherwise the price keeps its plain
                    // item 3 style. The discounted field's visibility stays as the layout loop set
                    // it from item 11.
                    if (myData.TheBarcodeSettingItems[11].Namayesh)
                    {
                        ghalam2 = new System.Drawing.Font(myData.TheBarcodeSettingItems[3].GhalamName, (float)myData.TheBarcodeSettingItems[3].GhalamSize, ghalam | System.Drawing.FontStyle.Strikeout);
                    }
                    else
                    {
                        ghalam2 = new System.Drawing.Font(myData.TheBarcodeSettingItems[3].GhalamName, (float)myData.TheBarcodeSettingItems[3].GhalamSize, ghalam);
                    }

                    // This is the final price font for the column. Only the discount branch can
                    // produce strikeout here.
                    fePrice.ApplyFont(ghalam2);
                }
            }
            // The code length is checked only after the whole layout and all parameters are set.
            // For type 0 (128C) the length must be even and at least 4, so "123456" passes while
            // "12345" and "12" are rejected. For type 2 (EAN13) the length must be exactly 13.
            // Type 1 has no check. Any other value sets no BarcodeType parameter. Only the
            // character count is tested, not whether the characters are digits.
            switch (myData.BarcodeType)
            {
                case 0://128C

                    int remainder = 0;
                    // DivRem stores the remainder of the length divided by 2. For example, a
                    // length of 7 gives remainder 1 and a length of 8 gives 0.
                    Math.DivRem(myProduct.ProductCode.Length, 2, out remainder);

                    if (myProduct.ProductCode.Length < 4 || remainder != 0)
                    {

                        // The warning is shown with right-aligned, right-to-left reading options
                        // before the constructor returns.
                        MsgBox.ShowMessage(0, "کابر گرامی !  \n\nبعلت اینکه در تنظیمات چاپ بارکد از نوع 128C   استفاده نموده اید \nکد کالا باید زوج و حداقل چهار رقم باشد .", "هشدار بارکد", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                        // Returning here skips the try block below, so the viewer is never given a
                        // report source. rpt is still assigned, though, which FormClosed relies on
                        // when it closes it.
                        return;
                    }
                    // The chosen barcode type reaches the report only through this BarcodeType
                    // parameter.
                    rpt.SetParameterValue("BarcodeType", 0);
                    break;
                case 1://FREE39
                    // Type 1 accepts a ProductCode of any length, including an empty one.
                    rpt.SetParameterValue("BarcodeType", 1);
                    break;
                case 2://EAN13
                    // For example, a 12-character code is rejected here and a 13-character code
                    // passes.
                    if (myProduct.ProductCode.Length != 13)
                    {

                        MsgBox.ShowMessage(0, "کابر گرامی !  \n\nبعلت اینکه در تنظیمات چاپ بارکد از نوع EAN-13  استفاده نموده اید \nکد کالا باید 13 رقمی باشد .", "هشدار بارکد", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                        // As in case 0, returning leaves the viewer without a report source.
                        return;
                    }
                    rpt.SetParameterValue("BarcodeType", 2);
                    break;
            }
            // Only the section height and the viewer binding are inside this try. Every earlier
            // step throws straight out of the constructor.
            try
            {
                // One label row takes the label height plus the vertical gap. For example,
                // LableHeight 25 and VerGap 2 give (25 + 2) * 55 = 1485. If this assignment
                // throws, ReportSource is not set and only the message, with the exception text,
                // is shown.
                thisSection2.Height = (myData.LableHeight) * 55 + (myData.VerGap) * 55;
                // ReportSource is assigned last, so the viewer receives the report with its
                // layout, data and parameters all in place.
                this.crystalReportViewer1.ReportSource = rpt;
                // Only the local reference is cleared here. The report was given the data set
                // earlier through SetDataSource.
                ds = null;
                
            }
            catch (Exception ex)
            {
                // The exception is not rethrown. The form still opens, but with an empty viewer,
                // and the message shows the exception text under a fixed heading.
                System.Windows.Forms.MessageBox.Show("مجموع ارتفاعها از ارتفاع لیبل بیشتر شده است " + "\n" + ex.Message);
            }

        }
        #endregion

        /// <summary>
        /// Runs when the form is first shown, after the constructor has already set or skipped the
        /// report source.
        /// </summary>
        private void BarCodePreviewForm_Load(object sender, EventArgs e)
        {

            // The viewer is stripped to a plain preview with no close, refresh, group tree or
            // status bar. Border and docking are set again at load, and this border overrides the
            // designer's FixedSingle.
            crystalReportViewer1.ShowCloseButton = false;
            crystalReportViewer1.ShowGroupTreeButton = false;
            crystalReportViewer1.ShowRefreshButton = false;
            crystalReportViewer1.DisplayBackgroundEdge = false;
            crystalReportViewer1.DisplayGroupTree = false;
            crystalReportViewer1.DisplayStatusBar = false;


            crystalReportViewer1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            crystalReportViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
            // The caption is a fixed text, whatever the settings or product.
            this.Text = "صورت وضعیت ";
            // Tag codes 10–12 and 20–22 hide the export button. Any other code keeps the viewer's
            // default.
            switch (HomePage.TAG_CODE)
            {
                case "10":
                case "11":
                case "12":
                    crystalReportViewer1.ShowExportButton = false;
                    break;
                case "20":
                case "21":
                case "22":
                    crystalReportViewer1.ShowExportButton = false;
                    break;
            }
        }

        /// <summary>
        /// The viewer is disposed before the report it displays is closed and disposed. The forced
        /// collection and wait for finalizers then release what the report engine still holds. rpt
        /// must be non-null here.
        /// </summary>
        private void BarCodePreviewForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            crystalReportViewer1.Dispose();
            rpt.Close();
            rpt.Dispose();
            // The collection runs after the report's Close and Dispose, so
            // WaitForPendingFinalizers blocks the close handler until the queued finalizers have
            // run.
            GC.Collect();
            GC.WaitForPendingFinalizers();
        }
    }
}
