/*
 * Builds and shows a print preview of one cake order in a Crystal Reports viewer. The constructor
 * does all the work in one fixed sequence: it picks the printer and paper for this machine,
 * applies margins and orientation from global settings, applies per-user fonts to the header and
 * four end-comment fields, loads the order and copies it into a typed dataset as one order row and
 * one item row, binds that dataset, sets the report parameters and hands the report to the viewer.
 * The Load handler only trims the viewer's toolbar and sets the title. FormClosed releases the
 * viewer and the report held in the rpt field.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Telbelor.DA;
using Telbelor.Model.Data;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using Telbelor.WinUI.Forms.DataSet;

namespace Telbelor.WinUI.Forms.CrystalForm
{
    public partial class SefareshCakePrintPreviewForm : BasePrintPreviewForm
    {
        /// <summary>
        /// Data-access objects created in the constructor and used only there. Keys show three
        /// scopes: m_SetupNetDA is read by current user id, m_MyPcDefaultDA by machine host name,
        /// and m_SoftwareSettingDA by setting name alone.
        /// </summary>
        SetupNetDA m_SetupNetDA;
        MyPcDefaultDA m_MyPcDefaultDA;
        SoftwareSettingDA m_SoftwareSettingDA;
        SefareshCakeDA m_SefareshCakeDA;
        /// <summary>
        /// Kept as a field, not a local, so FormClosed can close and dispose the same report
        /// instance that the viewer shows.
        /// </summary>
        ReportsForm.SefareshCake_CrystalReport rpt;
        /// <summary>
        /// Builds the whole report before the form is shown; _SefareshCakeId selects the order to
        /// load. There is no try/catch, so an exception from any lookup, font or file read leaves
        /// the constructor and the form is never created.
        /// </summary>
        public SefareshCakePrintPreviewForm(int _SefareshCakeId)
        {
            this.InitializeComponent();
            m_SetupNetDA = new SetupNetDA();
            m_MyPcDefaultDA = new MyPcDefaultDA();
            m_SoftwareSettingDA = new SoftwareSettingDA();
            m_SefareshCakeDA = new SefareshCakeDA();


            this.rpt = new ReportsForm.SefareshCake_CrystalReport();
            // Section2 is the section whose field objects get their fonts below.
            CrystalDecisions.CrystalReports.Engine.Section Section2 = this.rpt.ReportDefinition.Sections["Section2"];
            CrystalDecisions.CrystalReports.Engine.Section Section3 = this.rpt.ReportDefinition.Sections["Section3"];
            CrystalDecisions.CrystalReports.Engine.Section Section4 = this.rpt.ReportDefinition.Sections["Section4"];
            CrystalDecisions.CrystalReports.Engine.Section Section5 = this.rpt.ReportDefinition.Sections["Section5"];
            // ObjPrinterSettings starts on the system default printer and supplies the fallback
            // values. ObjPrintDocument serves only to list the paper sizes of whichever printer is
            // chosen below.
            System.Drawing.Printing.PrinterSettings ObjPrinterSettings = new System.Drawing.Printing.PrinterSettings();
            System.Drawing.Printing.PrintDocument ObjPrintDocument = new System.Drawing.Printing.PrintDocument();
            string _PrinterName = "";
            string _PrintSize = "";

            // Printer and paper choices are stored per machine, keyed by the host name trimmed and
            // lowercased, so each computer keeps its own printer and paper.
            _PrinterName = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "DefaultPrinterName");
            _PrintSize = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "DefaultPaperSize");
            // Only an empty printer name triggers the fallback. The system default printer and its
            // default paper name are then used and written back, so the next preview on this
            // machine reads them. If a printer name is stored but the paper name is empty, the
            // paper name stays empty and the loop below finds no match.
            if (_PrinterName == "")
            {
                _PrinterName = ObjPrinterSettings.DefaultPageSettings.PrinterSettings.PrinterName;
                m_MyPcDefaultDA.UpdateString(System.Net.Dns.GetHostName().Trim().ToLower(), "DefaultPrinterName", _PrinterName);

                _PrintSize = ObjPrinterSettings.DefaultPageSettings.PaperSize.PaperName;
                m_MyPcDefaultDA.UpdateString(System.Net.Dns.GetHostName().Trim().ToLower(), "DefaultPaperSize", _PrintSize);
            }
            // Setting the printer name on the print document makes its PaperSizes collection list
            // that printer's sizes, which the loop below searches. The report is sent to the same
            // printer.
            ObjPrintDocument.PrinterSettings.PrinterName = _PrinterName;
            this.rpt.PrintOptions.PrinterName = _PrinterName;

            // Top and bottom margins are the stored setting times 55; left is fixed at 275; right
            // is 275 plus its setting times 55. Example: TopMargin 2, RightMargin 3 and
            // BottomHeight 0 give top 110, right 440, bottom 0 and left 275.
            CrystalDecisions.Shared.PageMargins marg;
            marg = new CrystalDecisions.Shared.PageMargins();
            marg.topMargin = m_SoftwareSettingDA.GetIdByName("TopMargin") * 55;
            marg.rightMargin = 275 + (m_SoftwareSettingDA.GetIdByName("RightMargin") * 55);
            marg.leftMargin = 275;
            marg.bottomMargin = m_SoftwareSettingDA.GetIdByName("BottomHeight") * 55;
            this.rpt.PrintOptions.ApplyPageMargins(marg);

            // Linear search for the first paper whose name equals the stored name exactly; the
            // string comparison is case-sensitive.
            for (int i = 0; i < ObjPrintDocument.PrinterSettings.PaperSizes.Count; i++)
            {
                int rawKind;
                rawKind = 0;
                if (ObjPrintDocument.PrinterSettings.PaperSizes[i].PaperName == _PrintSize)
                {
                    // The matched paper's raw kind (RawKind) is cast straight to the Crystal paper
                    // size. This only works while both enums use the same numbers for a size. If
                    // no paper name matches _PrintSize, the loop never assigns, and the report
                    // keeps the paper size it was designed with.
                    rawKind = Convert.ToInt32(ObjPrintDocument.PrinterSettings.PaperSizes[i].RawKind);
                    this.rpt.PrintOptions.PaperSize = (PaperSize)rawKind;
                    break;
                }
            }

            // Paper source is left to the printer. Orientation follows the global Landscape flag:
            // false gives portrait, true gives landscape.
            this.rpt.PrintOptions.PaperSource = PaperSource.Auto;
            if (m_SoftwareSettingDA.GetBoolByName("Landscape") == false)
            {
                this.rpt.PrintOptions.PaperOrientation = PaperOrientation.Portrait;
            }
            else
            {
                this.rpt.PrintOptions.PaperOrientation = PaperOrientation.Landscape;
            }


            // Header field of the report. The as cast yields null if the named object is not a
            // FieldObject, and ApplyFont below would then throw a NullReferenceException.
            FieldObject SefareshCakePrintSarbarg = Section2.ReportObjects["SefareshCakePrintSarbarg"] as FieldObject;
            // Font name, style text and size are read per user id; the size comes through the
            // integer getter.
            string FontName = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SefareshCakePrintSarbargFontName");
            string FontStyle = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SefareshCakePrintSarbargFontStyle");
            int FontSize = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SefareshCakePrintSarbargFontSize");

            // The style text is matched by substring, case-insensitively, in a fixed order: bold
            // sets Bold, then regular resets to Regular and so overrides bold, then italic,
            // strikeout and underline are ORed in. Example: Bold Italic gives Bold plus Italic,
            // Bold Regular gives Regular, and text with none of these words gives Regular.
            System.Drawing.FontStyle Ustyle = System.Drawing.FontStyle.Regular;
            if (FontStyle.ToLower().IndexOf("bold") >= 0)
            {
                Ustyle = System.Drawing.FontStyle.Bold;
            }

            if (FontStyle.ToLower().IndexOf("regular") >= 0)
            {
                Ustyle = System.Drawing.FontStyle.Regular;
            }

            if (FontStyle.ToLower().IndexOf("italic") >= 0)
            {
                Ustyle |= System.Drawing.FontStyle.Italic;
            }

            if (FontStyle.ToLower().IndexOf("strikeout") >= 0)
            {
                Ustyle |= System.Drawing.FontStyle.Strikeout;
            }

            if (FontStyle.ToLower().IndexOf("underline") >= 0)
            {
                Ustyle |= System.Drawing.FontStyle.Underline;
            }



            // The header defaults to Tahoma 14 bold. The stored font replaces it only when the
            // name is non-empty and the size is above zero, so a stored name with size 0 still
            // prints in the default.
            System.Drawing.Font theFont = new System.Drawing.Font("Tahoma", 14, System.Drawing.FontStyle.Bold);
            if (FontName != "" && FontSize > 0)
            {
                theFont = new System.Drawing.Font(FontName, FontSize, Ustyle);
            }
            SefareshCakePrintSarbarg.ApplyFont(theFont);
            // First of four end-comment fields; each repeats the header's steps with its own
            // setting keys, and only the default font differs.
            FieldObject SefareshCakePrintEndComment1 = Section2.ReportObjects["SefareshCakePrintEndComment1"] as FieldObject;
            string FontName_SefareshCakePrintEndComment1 = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SefareshCakePrintEndComment1FontName");
            string FontStyle_SefareshCakePrintEndComment1 = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SefareshCakePrintEndComment1FontStyle");
            int FontSize_SefareshCakePrintEndComment1 = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SefareshCakePrintEndComment1FontSize");

            // Ustyle is reset before each field so that flags ORed in for the previous field do
            // not carry over.
            Ustyle = System.Drawing.FontStyle.Regular;
            if (FontStyle_SefareshCakePrintEndComment1.ToLower().IndexOf("bold") >= 0)
            {
                Ustyle = System.Drawing.FontStyle.Bold;
            }

            if (FontStyle_SefareshCakePrintEndComment1.ToLower().IndexOf("regular") >= 0)
            {
                Ustyle = System.Drawing.FontStyle.Regular;
            }

            if (FontStyle_SefareshCakePrintEndComment1.ToLower().IndexOf("italic") >= 0)
            {
                Ustyle |= System.Drawing.FontStyle.Italic;
            }

            if (FontStyle_SefareshCakePrintEndComment1.ToLower().IndexOf("strikeout") >= 0)
            {
                Ustyle |= System.Drawing.FontStyle.Strikeout;
            }

            if (FontStyle_SefareshCakePrintEndComment1.ToLower().IndexOf("underline") >= 0)
            {
                Ustyle |= System.Drawing.FontStyle.Underline;
            }



            // Default for end comments is Tahoma 10 regular, kept unless both a name and a
            // positive size are stored.
            theFont = new System.Drawing.Font("Tahoma", 10, System.Drawing.FontStyle.Regular);
            if (FontName_SefareshCakePrintEndComment1 != "" && FontSize_SefareshCakePrintEndComment1 > 0)
            {
                theFont = new System.Drawing.Font(FontName_SefareshCakePrintEndComment1, FontSize_SefareshCakePrintEndComment1, Ustyle);
            }
            SefareshCakePrintEndComment1.ApplyFont(theFont);
            // Second end-comment field, same steps as the first with its own keys.
            FieldObject SefareshCakePrintEndComment2 = Section2.ReportObjects["SefareshCakePrintEndComment2"] as FieldObject;
            string FontName_SefareshCakePrintEndComment2 = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SefareshCakePrintEndComment2FontName");
            string FontStyle_SefareshCakePrintEndComment2 = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SefareshCakePrintEndComment2FontStyle");
            int FontSize_SefareshCakePrintEndComment2 = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SefareshCakePrintEndComment2FontSize");

            Ustyle = System.Drawing.FontStyle.Regular;
            if (FontStyle_SefareshCakePrintEndComment2.ToLower().IndexOf("bold") >= 0)
            {
                Ustyle = System.Drawing.FontStyle.Bold;
            }

            if (FontStyle_SefareshCakePrintEndComment2.ToLower().IndexOf("regular") >= 0)
            {
                Ustyle = System.Drawing.FontStyle.Regular;
            }

            if (FontStyle_SefareshCakePrintEndComment2.ToLower().IndexOf("italic") >= 0)
            {
                Ustyle |= System.Drawing.FontStyle.Italic;
            }

            if (FontStyle_SefareshCakePrintEndComment2.ToLower().IndexOf("strikeout") >= 0)
            {
                Ustyle |= System.Drawing.FontStyle.Strikeout;
            }

            if (FontStyle_SefareshCakePrintEndComment2.ToLower().IndexOf("underline") >= 0)
            {
                Ustyle |= System.Drawing.FontStyle.Underline;
            }



            theFont = new System.Drawing.Font("Tahoma", 10, System.Drawing.FontStyle.Regular);
            if (FontName_SefareshCakePrintEndComment2 != "" && FontSize_SefareshCakePrintEndComment2 > 0)
            {
                theFont = new System.Drawing.Font(FontName_SefareshCakePrintEndComment2, FontSize_SefareshCakePrintEndComment2, Ustyle);
            }
            SefareshCakePrintEndComment2.ApplyFont(theFont);
            // Third end-comment field, same steps with its own keys.
            FieldObject SefareshCakePrintEndComment3 = Section2.ReportObjects["SefareshCakePrintEndComment3"] as FieldObject;
            string FontName_SefareshCakePrintEndComment3 = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SefareshCakePrintEndComment3FontName");
            string FontStyle_SefareshCakePrintEndComment3 = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SefareshCakePrintEndComment3FontStyle");
            int FontSize_SefareshCakePrintEndComment3 = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SefareshCakePrintEndComment3FontSize");

            Ustyle = System.Drawing.FontStyle.Regular;
            if (FontStyle_SefareshCakePrintEndComment3.ToLower().IndexOf("bold") >= 0)
            {
                Ustyle = System.Drawing.FontStyle.Bold;
            }

            if (FontStyle_SefareshCakePrintEndComment3.ToLower().IndexOf("regular") >= 0)
            {
                Ustyle = System.Drawing.FontStyle.Regular;
            }

            if (FontStyle_SefareshCakePrintEndComment3.ToLower().IndexOf("italic") >= 0)
            {
                Ustyle |= System.Drawing.FontStyle.Italic;
            }

            if (FontStyle_SefareshCakePrintEndComment3.ToLower().IndexOf("strikeout") >= 0)
            {
                Ustyle |= System.Drawing.FontStyle.Strikeout;
            }

            if (FontStyle_SefareshCakePrintEndComment3.ToLower().IndexOf("underline") >= 0)
            {
                Ustyle |= System.Drawing.FontStyle.Underline;
            }



            theFont = new System.Drawing.Font("Tahoma", 10, System.Drawing.FontStyle.Regular);
            if (FontName_SefareshCakePrintEndComment3 != "" && FontSize_SefareshCakePrintEndComment3 > 0)
            {
                theFont = new System.Drawing.Font(FontName_SefareshCakePrintEndComment3, FontSize_SefareshCakePrintEndComment3, Ustyle);
            }
            SefareshCakePrintEndComment3.ApplyFont(theFont);
            // Fourth end-comment field, same steps with its own keys.
            FieldObject SefareshCakePrintEndComment4 = Section2.ReportObjects["SefareshCakePrintEndComment4"] as FieldObject;
            string FontName_SefareshCakePrintEndComment4 = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SefareshCakePrintEndComment4FontName");
            string FontStyle_SefareshCakePrintEndComment4= m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SefareshCakePrintEndComment4FontStyle");
            int FontSize_SefareshCakePrintEndComment4 = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SefareshCakePrintEndComment4FontSize");

            Ustyle = System.Drawing.FontStyle.Regular;
            if (FontStyle_SefareshCakePrintEndComment4.ToLower().IndexOf("bold") >= 0)
            {
                Ustyle = System.Drawing.FontStyle.Bold;
            }

            if (FontStyle_SefareshCakePrintEndComment4.ToLower().IndexOf("regular") >= 0)
            {
                Ustyle = System.Drawing.FontStyle.Regular;
            }

            if (FontStyle_SefareshCakePrintEndComment4.ToLower().IndexOf("italic") >= 0)
            {
                Ustyle |= System.Drawing.FontStyle.Italic;
            }

            if (FontStyle_SefareshCakePrintEndComment4.ToLower().IndexOf("strikeout") >= 0)
            {
                Ustyle |= System.Drawing.FontStyle.Strikeout;
            }

            if (FontStyle_SefareshCakePrintEndComment4.ToLower().IndexOf("underline") >= 0)
            {
                Ustyle |= System.Drawing.FontStyle.Underline;
            }



            theFont = new System.Drawing.Font("Tahoma", 10, System.Drawing.FontStyle.Regular);
            if (FontName_SefareshCakePrintEndComment4 != "" && FontSize_SefareshCakePrintEndComment4 > 0)
            {
                theFont = new System.Drawing.Font(FontName_SefareshCakePrintEndComment4, FontSize_SefareshCakePrintEndComment4, Ustyle);
            }
            SefareshCakePrintEndComment4.ApplyFont(theFont);

            // This new instance is replaced on the next statement by the loaded order, so only the
            // loaded one is used.
            SefareshCakeDATA ObjData = new SefareshCakeDATA();
            
            // Loads the order together with its item list; the item list is read below through
            // TheSefareshCakeItem.
            ObjData = m_SefareshCakeDA.GetById(_SefareshCakeId);

            // Typed dataset the report binds to; each of its two tables gets exactly one row here.
            SefareshCake_DataSet ds = new SefareshCake_DataSet();

            System.Data.DataRow r = ds.Tables["SefareshCakeDT"].NewRow();
            r["SefareshCakeId"] = _SefareshCakeId;
            r["SefareshCakeNumber"] = ObjData.SefareshCakeNumber;
            r["SefareshDate"] = ObjData.SefareshDate;
            r["SefareshTime"] = ObjData.SefareshTime;
            r["SefareshDahandehName"] = ObjData.SefareshDahandehName;
            r["SefareshDahandehTel"] = ObjData.SefareshDahandehTel;
            r["TahivilGirandehName"] = ObjData.TahivilGirandehName;
            r["TahivilGirandehTel"] = ObjData.TahivilGirandehTel;
            r["TahvilDate"] = ObjData.TahvilDate;
            r["TahvilTime"] = ObjData.TahvilTime;
            // TahvilType 0 and 1 map to two fixed Persian labels; any other value leaves the
            // TahvilType column unset in the row.
            switch (ObjData.TahvilType)
            {
                case 0:
                    r["TahvilType"] = "حضوری";
                    break;
                case 1:
                    r["TahvilType"] = "راننده";
                    break;
            }
            r["MasoolSefareshOfCake"] = ObjData.MasoolSefareshOfCake;

            // An AmaniProductId above zero means a product is linked, so its name is looked up and
            // the stored comment and price copied. Otherwise the placeholders --- and a price of 0
            // are written so the report has values to show.
            if (ObjData.AmaniProductId > 0)
            {
                ProductDA m_ProductDA = new ProductDA();
                ProductData TheProduct = m_ProductDA.GetById(ObjData.AmaniProductId);
                r["AmaniProductName"] = TheProduct.ProductName;
                r["AmaniComment"] = ObjData.AmaniComment;
                r["AmaniTotalPrice"] = ObjData.AmaniTotalPrice;
            }
            else
            {
                r["AmaniProductName"] = "---";
                r["AmaniComment"] = "---";
                r["AmaniTotalPrice"] = 0;
            }
            r["Comment"] = ObjData.Comment;
            // The report shows one combined amount, the two stored parts added: 500 and 300 give
            // 800.
            r["BeyanehNaghdCart"] = ObjData.BeyanehNaghd + ObjData.BeyanehCart;
            r["TahvilAddress"] = ObjData.TahvilAddress;
            r["SefareshCakeBarcode"] = ObjData.SefareshCakeBarcode;
            ds.Tables["SefareshCakeDT"].Rows.Add(r);



            // Only the first item, TheSefareshCakeItem[0], is written to the item table. An order
            // with no items throws an index error here, and any further items do not appear in the
            // preview.
            System.Data.DataRow r1 = ds.Tables["SefareshCakeItemDT"].NewRow();
            r1["SefareshCakeItemId"] = ObjData.TheSefareshCakeItem[0].SefareshCakeItemId;
            r1["SefareshCakeId"] = ObjData.TheSefareshCakeItem[0].SefareshCakeId;
            r1["CakeName"] = ObjData.TheSefareshCakeItem[0].TheProduct.ProductName;

            // Picture source depends on CakePictureTarhType: 0 copies the product's stored
            // picture, 1 loads the customer's file from CakePicturePath. Any other value leaves
            // both picture columns unset.
            switch (ObjData.TheSefareshCakeItem[0].CakePictureTarhType)
            {
                case 0:
                    r1["CakePictureTarh"] = "آرشیوی";
                    r1["CakePicture"] = ObjData.TheSefareshCakeItem[0].TheProduct.Picture;
                    break;
                case 1:
                    r1["CakePictureTarh"] = "فایل مشتری";
                    if (ObjData.TheSefareshCakeItem[0].CakePicturePath != "")
                    {
                        // The file is read from disk at preview time, so a stored path that no
                        // longer exists throws here. The image is saved as JPEG into memory and
                        // stored as a byte array in the row.
                        System.Drawing.Image m_image = System.Drawing.Image.FromFile(ObjData.TheSefareshCakeItem[0].CakePicturePath);
                        using (System.IO.MemoryStream ms = new System.IO.MemoryStream())
                        {
                            m_image.Save(ms, System.Drawing.Imaging.ImageFormat.Jpeg);
                            byte[] imgData = ms.ToArray();
                            r1["CakePicture"] = imgData;
                        }
                    }
                    else
                    {
                        r1["CakePicture"] = null;
                    }
                    break;
            }

            // Product code comes from the item's product; product name and code are always taken,
            // whatever the picture type.
            r1["ProductCode"] = ObjData.TheSefareshCakeItem[0].TheProduct.ProductCode;
            // Each lookup id above zero is resolved to its name through its own data-access
            // object. Zero or a negative id prints ---. The same rule holds for cream, sponge and
            // filling types below.
            if (ObjData.TheSefareshCakeItem[0].CakeTypeId > 0)
            {
                DA.CakeTypeDA m_CakeTypeDA;
                m_CakeTypeDA = new CakeTypeDA();
                r1["CakeTypeName"] = m_CakeTypeDA.GetById(ObjData.TheSefareshCakeItem[0].CakeTypeId).CakeTypeName;
            }
            else
            {
                r1["CakeTypeName"] = "---";
            }

            if (ObjData.TheSefareshCakeItem[0].CakeKhamehTypeId > 0)
            {
                DA.CakeKhamehTypeDA m_CakeKhamehTypeDA;
                m_CakeKhamehTypeDA = new CakeKhamehTypeDA();
                r1["CakeKhamehTypeName"] = m_CakeKhamehTypeDA.GetById(ObjData.TheSefareshCakeItem[0].CakeKhamehTypeId).CakeKhamehTypeName;
            }
            else
            {
                r1["CakeKhamehTypeName"] = "---";
            }

            if (ObjData.TheSefareshCakeItem[0].CakeSponchTypeId > 0)
            {
                DA.CakeSponchTypeDA m_CakeSponchTypeDA;
                m_CakeSponchTypeDA = new CakeSponchTypeDA();
                r1["CakeSponchTypeName"] = m_CakeSponchTypeDA.GetById(ObjData.TheSefareshCakeItem[0].CakeSponchTypeId).CakeSponchTypeName;
            }
            else
            {
                r1["CakeSponchTypeName"] = "---";
            }

            if (ObjData.TheSefareshCakeItem[0].CakeMaghzTypeId > 0)
            {
                DA.CakeMaghzTypeDA m_CakeMaghzTypeDA;
                m_CakeMaghzTypeDA = new CakeMaghzTypeDA();
                r1["CakeMaghzTypeName"] = m_CakeMaghzTypeDA.GetById(ObjData.TheSefareshCakeItem[0].CakeMaghzTypeId).CakeMaghzTypeName;
            }
            else
            {
                r1["CakeMaghzTypeName"] = "---";
            }

            r1["Few"] = ObjData.TheSefareshCakeItem[0].Few;
            r1["Price"] = ObjData.TheSefareshCakeItem[0].Price;
            r1["TotalPrice"] = ObjData.TheSefareshCakeItem[0].TotalPrice;
            r1["TextOnCake"] = ObjData.TheSefareshCakeItem[0].TextOnCake;
            r1["AlbumCakeCode"] = ObjData.TheSefareshCakeItem[0].AlbumCakeCode;
            // Each yes/no flag prints as one of two fixed Persian words. The word for false is
            // written first and replaced only when the flag is true, so the column always holds
            // one of the two.
            r1["HazinehChap"] = "ندارد";
            if (ObjData.TheSefareshCakeItem[0].HazinehChap == true)
                r1["HazinehChap"] = "دارد";

            r1["HazinehTazeenat"] = "ندارد";
            if (ObjData.TheSefareshCakeItem[0].HazinehTazeenat == true)
                r1["HazinehTazeenat"] = "دارد";
            ds.Tables["SefareshCakeItemDT"].Rows.Add(r1);

            // Binds both filled tables to the report; the report's fields read from the
            // SefareshCakeDT and SefareshCakeItemDT tables named above.
            this.rpt.SetDataSource(ds);

            bool _DontPrintSefareshCakeTahvilTime;
            string _SefareshCakePrintSarbarg;
            string _SefareshCakePrintEndComment1;
            string _SefareshCakePrintEndComment2;
            string _SefareshCakePrintEndComment3;
            string _SefareshCakePrintEndComment4;
            // The header and end-comment texts, plus the flag that hides the delivery time, are
            // read per user. The fonts above style these same header and comment fields.
            _DontPrintSefareshCakeTahvilTime = m_SetupNetDA.GetBoolByName(HomePage.CurrentUser_Data.UserId, "DontPrintSefareshCakeTahvilTime");
            _SefareshCakePrintSarbarg = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SefareshCakePrintSarbarg");
            _SefareshCakePrintEndComment1 = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SefareshCakePrintEndComment1");
            _SefareshCakePrintEndComment2 = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SefareshCakePrintEndComment2");
            _SefareshCakePrintEndComment3 = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SefareshCakePrintEndComment3");
            _SefareshCakePrintEndComment4 = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SefareshCakePrintEndComment4");

            // Each parameter name passed here has to exist in the report, since the values are set
            // by name.
            this.rpt.SetParameterValue("SefareshCakePrintSarbarg", _SefareshCakePrintSarbarg);
            this.rpt.SetParameterValue("SefareshCakePrintEndComment1", _SefareshCakePrintEndComment1);
            this.rpt.SetParameterValue("SefareshCakePrintEndComment2", _SefareshCakePrintEndComment2);
            this.rpt.SetParameterValue("SefareshCakePrintEndComment3", _SefareshCakePrintEndComment3);
            this.rpt.SetParameterValue("SefareshCakePrintEndComment4", _SefareshCakePrintEndComment4);
            this.rpt.SetParameterValue("DontPrintSefareshCakeTahvilTime", _DontPrintSefareshCakeTahvilTime);
            // The viewer shows the report configured above, opened at 100 percent zoom.
            crystalReportViewer1.ReportSource = rpt;
            crystalReportViewer1.Zoom(100);

            // Clears only the local variable; the report keeps the data it was given by
            // SetDataSource and remains what the viewer shows.
            ds = null;
        }

        /// <summary>
        /// Runs when the form loads: hides the viewer's close, group-tree and refresh buttons, the
        /// group tree, status bar and background edge, and switches the border to 3D. The form
        /// title is a fixed Persian string.
        /// </summary>
        private void SefareshCakePrintPreviewForm_Load(object sender, EventArgs e)
        {
            crystalReportViewer1.ShowCloseButton = false;
            crystalReportViewer1.ShowGroupTreeButton = false;
            crystalReportViewer1.ShowRefreshButton = false;
            crystalReportViewer1.DisplayBackgroundEdge = false;
            crystalReportViewer1.DisplayGroupTree = false;
            crystalReportViewer1.DisplayStatusBar = false;
            crystalReportViewer1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            crystalReportViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Text = "گزارش اسناد پرداخت شده اول دوره";
        }

        /// <summary>
        /// Disposes the viewer first, then closes and disposes the report in rpt. The forced
        /// collection and the wait for finalizers make released objects finish their cleanup before
        /// the handler returns.
        /// </summary>
        private void SefareshCakePrintPreviewForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            crystalReportViewer1.Dispose();
            this.rpt.Close();
            this.rpt.Dispose();
            GC.Collect();
            GC.WaitForPendingFinalizers();
        }
    }
}
