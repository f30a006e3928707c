/*
 * Builds and prints the cake-order report and handles the order form's input events.
 * Print_SefareshCake reads printer and paper choices per machine (keyed by the lower-cased host
 * name) and header and footer fonts and texts per user. It then copies one order and its first
 * item into a typed dataset and sends the report straight to the printer. The remaining handlers
 * keep the form's price fields consistent: quantity or unit-price changes recompute totals, option
 * combos add or reverse a per-option surcharge tracked in myAddedPriceList, and '+'/'-' keys scale
 * amounts. The _Error field decides whether the form may close.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Telbelor;
using Telbelor.DA;
using Telbelor.Model.Data;
using Telbelor.WinUI.Lists;

namespace Telbelor.WinUI.Forms
{
    public partial class SefareshCakeNewForm : BaseForm1
    {
        #region تابع پرینت

        /// <summary>
        /// Prints one order, identified by _SefareshCakeId, as a single report with no preview.
        /// Steps run in a fixed order: printer, margins, paper and orientation first; then fonts on
        /// the report's field objects; then the data source; and parameters only after
        /// SetDataSource. The order must have at least one item, because item index 0 is read
        /// without a check.
        /// </summary>
        private void Print_SefareshCake(int _SefareshCakeId)
        {
            SetupNetDA mysetupDA = new SetupNetDA();
            Telbelor.WinUI.Forms.ReportsForm.SefareshCake_CrystalReport mySefareshCake_CrystalReport = new Telbelor.WinUI.Forms.ReportsForm.SefareshCake_CrystalReport();

            CrystalDecisions.CrystalReports.Engine.Section mySection2 = mySefareshCake_CrystalReport.ReportDefinition.Sections["Section2"];
            CrystalDecisions.CrystalReports.Engine.Section mySection3 = mySefareshCake_CrystalReport.ReportDefinition.Sections["Section3"];
            CrystalDecisions.CrystalReports.Engine.Section mySection4 = mySefareshCake_CrystalReport.ReportDefinition.Sections["Section4"];
            CrystalDecisions.CrystalReports.Engine.Section mySection5 = mySefareshCake_CrystalReport.ReportDefinition.Sections["Section5"];

            System.Drawing.Printing.PrinterSettings PrinterSettings1 = new System.Drawing.Printing.PrinterSettings();
            System.Drawing.Printing.PrintDocument pd = new System.Drawing.Printing.PrintDocument();
            string DefaultPrinterName = "";
            string DefaultPaperSize = "";
            // Printer and paper are stored per machine, keyed by the trimmed, lower-cased host
            // name, so each workstation keeps its own printer.
            DefaultPrinterName = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "DefaultPrinterName");
            DefaultPaperSize = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "DefaultPaperSize");
            // On first use, when no printer name is stored, the system default printer and its
            // default paper are read and both are saved. Later prints then reuse them. If a
            // printer name exists but the paper name is empty, nothing is refreshed, and the paper
            // loop below finds no match unless a paper has an empty name.
            if (DefaultPrinterName == "")
            {
                DefaultPrinterName = PrinterSettings1.DefaultPageSettings.PrinterSettings.PrinterName;
                m_MyPcDefaultDA.UpdateString(System.Net.Dns.GetHostName().Trim().ToLower(), "DefaultPrinterName", DefaultPrinterName);
                DefaultPaperSize = PrinterSettings1.DefaultPageSettings.PaperSize.PaperName;
                m_MyPcDefaultDA.UpdateString(System.Net.Dns.GetHostName().Trim().ToLower(), "DefaultPaperSize", DefaultPaperSize);
            }
            // Both the PrintDocument and the Crystal report get the same printer name. The
            // PrintDocument is needed only to list that printer's installed paper sizes for the
            // match below.
            pd.PrinterSettings.PrinterName = DefaultPrinterName;
            mySefareshCake_CrystalReport.PrintOptions.PrinterName = DefaultPrinterName;

            CrystalDecisions.Shared.PageMargins margins = new CrystalDecisions.Shared.PageMargins();
            // Each margin setting is a step count multiplied by 55. The left margin is a fixed
            // 275, and the right margin is 275 plus its steps. For example, TopMargin 2 gives 110,
            // and RightMargin 3 gives 275 + 165 = 440. BottomHeight feeds the bottom margin.
            margins.topMargin = m_SoftwareSettingDA.GetIdByName("TopMargin") * 55;
            margins.rightMargin = 275 + m_SoftwareSettingDA.GetIdByName("RightMargin") * 55;
            margins.leftMargin = 275;
            margins.bottomMargin = m_SoftwareSettingDA.GetIdByName("BottomHeight") * 55;
            mySefareshCake_CrystalReport.PrintOptions.ApplyPageMargins(margins);

            int i, DefaultPaperSizeID;
            // Walks the selected printer's paper sizes and stops at the first paper whose name
            // equals the saved paper name exactly, case included.
            for (i = 0; i <= pd.PrinterSettings.PaperSizes.Count - 1; i++)
            {
                DefaultPaperSizeID = 0;
                if (pd.PrinterSettings.PaperSizes[i].PaperName == DefaultPaperSize)
                {
                    // The matched paper's raw kind (RawKind) is cast straight to the Crystal
                    // paper size. If no installed paper name matches the saved name, the loop
                    // ends without setting PaperSize and the report keeps its designed size.
                    DefaultPaperSizeID = Convert.ToInt32(pd.PrinterSettings.PaperSizes[i].RawKind);
                    mySefareshCake_CrystalReport.PrintOptions.PaperSize = (CrystalDecisions.Shared.PaperSize)DefaultPaperSizeID;
                    break;
                }
            }
            // Paper source is always automatic. Orientation follows the global Landscape setting,
            // so false or missing gives Portrait.
            mySefareshCake_CrystalReport.PrintOptions.PaperSource = CrystalDecisions.Shared.PaperSource.Auto;
            if (!(m_SoftwareSettingDA.GetBoolByName("Landscape")))
            {
                mySefareshCake_CrystalReport.PrintOptions.PaperOrientation = CrystalDecisions.Shared.PaperOrientation.Portrait;
            }
            else
            {
                mySefareshCake_CrystalReport.PrintOptions.PaperOrientation = CrystalDecisions.Shared.PaperOrientation.Landscape;
            }

            //تنظیم فونت سر برگ
            CrystalDecisions.CrystalReports.Engine.FieldObject myFieldObject = (mySection2.ReportObjects["SefareshCakePrintSarbarg"] as CrystalDecisions.CrystalReports.Engine.FieldObject);
            // Header font name, style and size are per-user settings, keyed by the current user's
            // id rather than the machine.
            string myfontname = mysetupDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SefareshCakePrintSarbargFontName");
            string myfontstyle = mysetupDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SefareshCakePrintSarbargFontStyle");
            int myfontsize = mysetupDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SefareshCakePrintSarbargFontSize");

            // Builds the FontStyle from keywords found anywhere in the saved style text, ignoring
            // case. "bold" sets Bold, then "regular" resets to Regular, so text holding both words
            // ends up non-bold. Italic, strikeout and underline are OR-ed on top. For example,
            // "Bold, Italic" gives Bold|Italic, and "Regular Bold Underline" gives
            // Regular|Underline.
            FontStyle fs = FontStyle.Regular;
            if (myfontstyle.ToLower().IndexOf("bold") >= 0)
            {
                fs = FontStyle.Bold;
            }
            if (myfontstyle.ToLower().IndexOf("regular") >= 0)
            {
                fs = FontStyle.Regular;
            }
            if (myfontstyle.ToLower().IndexOf("italic") >= 0)
            {
                fs = fs | FontStyle.Italic;
            }
            if (myfontstyle.ToLower().IndexOf("strikeout") >= 0)
            {
                fs = fs | FontStyle.Strikeout;
            }
            if (myfontstyle.ToLower().IndexOf("underline") >= 0)
            {
                fs = fs | FontStyle.Underline;
            }

            // The header falls back to Tahoma 14 bold unless both a non-empty font name and a size
            // above zero are saved. A name with size 0 still uses the fallback.
            Font tahomaFont = new Font("Tahoma", 14, FontStyle.Bold);
            if (myfontname != "" && myfontsize > 0)
            {
                tahomaFont = new Font(myfontname, myfontsize, fs);
            }
            myFieldObject.ApplyFont(tahomaFont);


            //تنظیم فونت پایان
            myFieldObject = (mySection2.ReportObjects["SefareshCakePrintEndComment1"] as CrystalDecisions.CrystalReports.Engine.FieldObject);
            // Each of the four end-comment fields repeats the header's style parsing. Their
            // fallback is Tahoma 10 regular instead of 14 bold.
            myfontname = mysetupDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SefareshCakePrintEndComment1FontName");
            myfontstyle = mysetupDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SefareshCakePrintEndComment1FontStyle");
            myfontsize = mysetupDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SefareshCakePrintEndComment1FontSize");

            fs = FontStyle.Regular;
            if (myfontstyle.ToLower().IndexOf("bold") >= 0)
            {
                fs = FontStyle.Bold;
            }
            if (myfontstyle.ToLower().IndexOf("regular") >= 0)
            {
                fs = FontStyle.Regular;
            }
            if (myfontstyle.ToLower().IndexOf("italic") >= 0)
            {
                fs = fs | FontStyle.Italic;
            }
            if (myfontstyle.ToLower().IndexOf("strikeout") >= 0)
            {
                fs = fs | FontStyle.Strikeout;
            }
            if (myfontstyle.ToLower().IndexOf("underline") >= 0)
            {
                fs = fs | FontStyle.Underline;
            }

            // The font object is rebuilt for every field before ApplyFont, so each field gets its
            // own size and style.
            tahomaFont = new Font("Tahoma", 10, FontStyle.Regular);
            if (myfontname != "" && myfontsize > 0)
            {
                tahomaFont = new Font(myfontname, myfontsize, fs);
            }
            myFieldObject.ApplyFont(tahomaFont);

            //تنظیم فونت پایان
            myFieldObject = (mySection2.ReportObjects["SefareshCakePrintEndComment2"] as CrystalDecisions.CrystalReports.Engine.FieldObject);
            myfontname = mysetupDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SefareshCakePrintEndComment2FontName");
            myfontstyle = mysetupDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SefareshCakePrintEndComment2FontStyle");
            myfontsize = mysetupDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SefareshCakePrintEndComment2FontSize");

            fs = FontStyle.Regular;
            if (myfontstyle.ToLower().IndexOf("bold") >= 0)
            {
                fs = FontStyle.Bold;
            }
            if (myfontstyle.ToLower().IndexOf("regular") >= 0)
            {
                fs = FontStyle.Regular;
            }
            if (myfontstyle.ToLower().IndexOf("italic") >= 0)
            {
                fs = fs | FontStyle.Italic;
            }
            if (myfontstyle.ToLower().IndexOf("strikeout") >= 0)
            {
                fs = fs | FontStyle.Strikeout;
            }
            if (myfontstyle.ToLower().IndexOf("underline") >= 0)
            {
                fs = fs | FontStyle.Underline;
            }

            tahomaFont = new Font("Tahoma", 10, FontStyle.Regular);
            if (myfontname != "" && myfontsize > 0)
            {
                tahomaFont = new Font(myfontname, myfontsize, fs);
            }
            myFieldObject.ApplyFont(tahomaFont);

            //تنظیم فونت پایان
            myFieldObject = (mySection2.ReportObjects["SefareshCakePrintEndComment3"] as CrystalDecisions.CrystalReports.Engine.FieldObject);
            myfontname = mysetupDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SefareshCakePrintEndComment3FontName");
            myfontstyle = mysetupDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SefareshCakePrintEndComment3FontStyle");
            myfontsize = mysetupDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SefareshCakePrintEndComment3FontSize");

            fs = FontStyle.Regular;
            if (myfontstyle.ToLower().IndexOf("bold") >= 0)
            {
                fs = FontStyle.Bold;
            }
            if (myfontstyle.ToLower().IndexOf("regular") >= 0)
            {
                fs = FontStyle.Regular;
            }
            if (myfontstyle.ToLower().IndexOf("italic") >= 0)
            {
                fs = fs | FontStyle.Italic;
            }
            if (myfontstyle.ToLower().IndexOf("strikeout") >= 0)
            {
                fs = fs | FontStyle.Strikeout;
            }
            if (myfontstyle.ToLower().IndexOf("underline") >= 0)
            {
                fs = fs | FontStyle.Underline;
            }

            tahomaFont = new Font("Tahoma", 10, FontStyle.Regular);
            if (myfontname != "" && myfontsize > 0)
            {
                tahomaFont = new Font(myfontname, myfontsize, fs);
            }
            myFieldObject.ApplyFont(tahomaFont);

            //تنظیم فونت پایان
            myFieldObject = (mySection2.ReportObjects["SefareshCakePrintEndComment4"] as CrystalDecisions.CrystalReports.Engine.FieldObject);
            myfontname = mysetupDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SefareshCakePrintEndComment4FontName");
            myfontstyle = mysetupDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SefareshCakePrintEndComment4FontStyle");
            myfontsize = mysetupDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SefareshCakePrintEndComment4FontSize");

            fs = FontStyle.Regular;
            if (myfontstyle.ToLower().IndexOf("bold") >= 0)
            {
                fs = FontStyle.Bold;
            }
            if (myfontstyle.ToLower().IndexOf("regular") >= 0)
            {
                fs = FontStyle.Regular;
            }
            if (myfontstyle.ToLower().IndexOf("italic") >= 0)
            {
                fs = fs | FontStyle.Italic;
            }
            if (myfontstyle.ToLower().IndexOf("strikeout") >= 0)
            {
                fs = fs | FontStyle.Strikeout;
            }
            if (myfontstyle.ToLower().IndexOf("underline") >= 0)
            {
                fs = fs | FontStyle.Underline;
            }

            tahomaFont = new Font("Tahoma", 10, FontStyle.Regular);
            if (myfontname != "" && myfontsize > 0)
            {
                tahomaFont = new Font(myfontname, myfontsize, fs);
            }
            myFieldObject.ApplyFont(tahomaFont);

            SefareshCakeDATA theFactor = new SefareshCakeDATA();
            // Loads the order with its items. The fields below are copied one by one into the
            // report's typed dataset, and the dataset is the only data the report sees.
            theFactor = m_SefareshCakeDA.GetById(_SefareshCakeId);


            // SefareshCakeDT receives exactly one row for the order header. SefareshCakeItemDT
            // receives one row built from the first item only.
            Telbelor.WinUI.Forms.DataSet.SefareshCake_DataSet thems = new Forms.DataSet.SefareshCake_DataSet();
            DataRow dr = thems.Tables["SefareshCakeDT"].NewRow();
            dr["SefareshCakeId"] = _SefareshCakeId;
            dr["SefareshCakeNumber"] = theFactor.SefareshCakeNumber;
            dr["SefareshDate"] = theFactor.SefareshDate;
            dr["SefareshTime"] = theFactor.SefareshTime;
            dr["SefareshDahandehName"] = theFactor.SefareshDahandehName;
            dr["SefareshDahandehTel"] = theFactor.SefareshDahandehTel;
            dr["TahivilGirandehName"] = theFactor.TahivilGirandehName;
            dr["TahivilGirandehTel"] = theFactor.TahivilGirandehTel;
            dr["TahvilDate"] = theFactor.TahvilDate;
            dr["TahvilTime"] = theFactor.TahvilTime;
            dr["MasoolSefareshOfCake"] = theFactor.MasoolSefareshOfCake;

            // TahvilType 0 and 1 map to two fixed labels. Any other value leaves the TahvilType
            // column unset in the row.
            switch (theFactor.TahvilType)
            {
                case 0:
                    dr["TahvilType"] = "حضوری";
                    break;
                case 1:
                    dr["TahvilType"] = "راننده";
                    break;
            }
            // When AmaniProductId is 0 or negative, no product lookup is made. The three Amani
            // columns get the placeholders "---", "---" and 0 so the report never shows blanks.
            if (theFactor.AmaniProductId > 0)
            {
                ProductDA myProductDA = new ProductDA();
                ProductData myProductData = myProductDA.GetById(theFactor.AmaniProductId);
                dr["AmaniProductName"] = myProductData.ProductName;
                dr["AmaniComment"] = theFactor.AmaniComment;
                dr["AmaniTotalPrice"] = theFactor.AmaniTotalPrice;
            }
            else
            {
                dr["AmaniProductName"] = "---";
                dr["AmaniComment"] = "---";
                dr["AmaniTotalPrice"] = 0;
            }
            dr["Comment"] = theFactor.Comment;
            // The printed deposit is the sum of the two deposit parts. For example, BeyanehNaghd
            // 50000 and BeyanehCart 30000 print as 80000.
            dr["BeyanehNaghdCart"] = theFactor.BeyanehNaghd + theFactor.BeyanehCart;
            dr["TahvilAddress"] = theFactor.TahvilAddress;
            dr["SefareshCakeBarcode"] = theFactor.SefareshCakeBarcode;

            thems.Tables["SefareshCakeDT"].Rows.Add(dr);

            DataRow dt;
            dt = thems.Tables["SefareshCakeItemDT"].NewRow();
            // Only TheSefareshCakeItem[0] is read, so extra items on the order are not printed.
            dt["SefareshCakeItemId"] = theFactor.TheSefareshCakeItem[0].SefareshCakeItemId;
            dt["SefareshCakeId"] = theFactor.TheSefareshCakeItem[0].SefareshCakeId;
            dt["CakeName"] = theFactor.TheSefareshCakeItem[0].TheProduct.ProductName;
            // Picture type 0 takes the product's stored picture. Type 1 loads the customer's file
            // from CakePicturePath and re-encodes it as JPEG bytes for the image column. Any other
            // type leaves CakePicture unset.
            switch (theFactor.TheSefareshCakeItem[0].CakePictureTarhType)
            {
                case 0:
                    dt["CakePictureTarh"] = "آرشیوی";
                    dt["CakePicture"] = theFactor.TheSefareshCakeItem[0].TheProduct.Picture;
                    break;
                case 1:
                    dt["CakePictureTarh"] = "فایل مشتری";
                    if (theFactor.TheSefareshCakeItem[0].CakePicturePath != "")
                    {
                        // The file is read from disk at print time, so the path must still exist
                        // on this machine. A missing file makes Image.FromFile throw and stops the
                        // print.
                        Image image = System.Drawing.Image.FromFile(theFactor.TheSefareshCakeItem[0].CakePicturePath);
                        using (var ms = new MemoryStream())
                        {
                            image.Save(ms, System.Drawing.Imaging.ImageFormat.Jpeg);
                            byte[] result = ms.ToArray();
                            dt["CakePicture"] = result;
                        }
                    }
                    else
                    {
                        dt["CakePicture"] = null;
                    }
                    break;
            }
            dt["ProductCode"] = theFactor.TheSefareshCakeItem[0].TheProduct.ProductCode;
            // Each option id above zero is turned into its display name through its own lookup
            // class. An id of 0 or less prints "---".
            if (theFactor.TheSefareshCakeItem[0].CakeTypeId > 0)
            {
                CakeTypeDA myCakeTypeDA = new CakeTypeDA();
                dt["CakeTypeName"] = myCakeTypeDA.GetById(theFactor.TheSefareshCakeItem[0].CakeTypeId).CakeTypeName;
            }
            else
            {
                dt["CakeTypeName"] = "---";
            }
            if (theFactor.TheSefareshCakeItem[0].CakeKhamehTypeId > 0)
            {
                CakeKhamehTypeDA myCakeKhamehTypeDA = new CakeKhamehTypeDA();
                dt["CakeKhamehTypeName"] = myCakeKhamehTypeDA.GetById(theFactor.TheSefareshCakeItem[0].CakeKhamehTypeId).CakeKhamehTypeName;
            }
            else
            {
                dt["CakeKhamehTypeName"] = "---";
            }
            if (theFactor.TheSefareshCakeItem[0].CakeSponchTypeId > 0)
            {
                CakeSponchTypeDA myCakeSponchTypeDA = new CakeSponchTypeDA();
                dt["CakeSponchTypeName"] = myCakeSponchTypeDA.GetById(theFactor.TheSefareshCakeItem[0].CakeSponchTypeId).CakeSponchTypeName;
            }
            else
            {
                dt["CakeSponchTypeName"] = "---";
            }
            if (theFactor.TheSefareshCakeItem[0].CakeMaghzTypeId > 0)
            {
                CakeMaghzTypeDA myCakeMaghzTypeDA = new CakeMaghzTypeDA();
                dt["CakeMaghzTypeName"] = myCakeMaghzTypeDA.GetById(theFactor.TheSefareshCakeItem[0].CakeMaghzTypeId).CakeMaghzTypeName;
            }
            else
            {
                dt["CakeMaghzTypeName"] = "---";
            }
            dt["Few"] = theFactor.TheSefareshCakeItem[0].Few;
            dt["Price"] = theFactor.TheSefareshCakeItem[0].Price;
            dt["TotalPrice"] = theFactor.TheSefareshCakeItem[0].TotalPrice;
            dt["TextOnCake"] = theFactor.TheSefareshCakeItem[0].TextOnCake;
            dt["AlbumCakeCode"] = theFactor.TheSefareshCakeItem[0].AlbumCakeCode;

            // Both surcharge flags default to one fixed label and switch to the other only when
            // the flag is true.
            dt["HazinehChap"] = "ندارد";
            if (theFactor.TheSefareshCakeItem[0].HazinehChap == true)
            {
                dt["HazinehChap"] = "دارد";
            }
            dt["HazinehTazeenat"] = "ندارد";
            if (theFactor.TheSefareshCakeItem[0].HazinehTazeenat == true)
            {
                dt["HazinehTazeenat"] = "دارد";
            }

            thems.Tables["SefareshCakeItemDT"].Rows.Add(dt);

            // The data source must be set before SetParameterValue. Loading a dataset into the
            // report can reset parameter values that were set earlier.
            mySefareshCake_CrystalReport.SetDataSource(thems);

            //تنظیم مقدار پارامتر ها
            //تنظیم مقدار فیلد مخفی سازی زمان
            bool DontPrintTahvilTime = mysetupDA.GetBoolByName(HomePage.CurrentUser_Data.UserId, "DontPrintSefareshCakeTahvilTime");
            // The header and end-comment texts are per-user settings passed as report parameters,
            // while their fonts were applied to the matching field objects above. The
            // DontPrintSefareshCakeTahvilTime flag is passed the same way.
            string SefareshCakePrintSarbarg = mysetupDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SefareshCakePrintSarbarg");
            string SefareshCakePrintEndComment1 = mysetupDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SefareshCakePrintEndComment1");
            string SefareshCakePrintEndComment2 = mysetupDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SefareshCakePrintEndComment2");
            string SefareshCakePrintEndComment3 = mysetupDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SefareshCakePrintEndComment3");
            string SefareshCakePrintEndComment4 = mysetupDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SefareshCakePrintEndComment4");
            // Parameter names must match the names defined in the report exactly. An unknown name
            // makes SetParameterValue throw.
            mySefareshCake_CrystalReport.SetParameterValue("SefareshCakePrintSarbarg", SefareshCakePrintSarbarg);
            mySefareshCake_CrystalReport.SetParameterValue("SefareshCakePrintEndComment1", SefareshCakePrintEndComment1);
            mySefareshCake_CrystalReport.SetParameterValue("SefareshCakePrintEndComment2", SefareshCakePrintEndComment2);
            mySefareshCake_CrystalReport.SetParameterValue("SefareshCakePrintEndComment3", SefareshCakePrintEndComment3);
            mySefareshCake_CrystalReport.SetParameterValue("SefareshCakePrintEndComment4", SefareshCakePrintEndComment4);
            mySefareshCake_CrystalReport.SetParameterValue("DontPrintSefareshCakeTahvilTime", DontPrintTahvilTime);
            //----------- پایان تنظیم مقدار پارامتر ها

            mySefareshCake_CrystalReport.PrintToPrinter(1, false, 0, 0);
            thems = null;
            // PrintToPrinter above prints one copy, uncollated, with start and end page 0, which
            // Crystal treats as the whole report. The report is then closed and disposed so its
            // engine resources are released.
            mySefareshCake_CrystalReport.Close();
            mySefareshCake_CrystalReport.Dispose();

            // Forces a collection and waits for finalizers so the disposed report's unmanaged
            // resources are reclaimed before the method returns.
            GC.Collect();
            GC.WaitForPendingFinalizers();
        }

        #endregion

        /// <summary>
        /// Closing is cancelled while _Error is true. uiButton2_Click clears the flag so the form
        /// can close.
        /// </summary>
        private void SefareshCakeNewForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            e.Cancel = _Error;
        }

        /// <summary>
        /// On a committed Amani product choice, copies the product's sale price into the unit-price
        /// box and recomputes the Amani total.
        /// </summary>
        private void comboBox_Amani_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if (comboBox_Amani.SelectedValue != null)
            {
                ProductData myProductData = m_ProductDA.GetById(Convert.ToInt32(comboBox_Amani.SelectedValue));
                numericEditBox_AmaniPrice.Value = myProductData.SalePrice;
                // Quantity text may use '/' as the decimal separator, so '/' is turned into '.'
                // before parsing. For example, "1/5" at price 20000 gives 30000. Text that does
                // not parse throws here.
                numericEditBox_AmaniTotalPrice.Value = (Convert.ToDecimal(textBox_AmaniFew.Text.Replace('/', '.'))) * (Convert.ToDecimal(numericEditBox_AmaniPrice.Value));
            }
        }

        /// <summary>
        /// Shortcut keys for the price box. '+' multiplies the value by 1000 and '-' by 100, and
        /// the space key is swallowed. For example, typing 25 then '+' gives 25000, and '-' instead
        /// gives 2500.
        /// </summary>
        private void numericEditBox_Price_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Marking '+', '-' and space as handled keeps them out of the box, so they act only as
            // commands and a value can never be negated by typing.
            if (e.KeyChar == '-' || e.KeyChar == '+' || e.KeyChar == System.Convert.ToChar(32))
            {
                e.Handled = true;
            }

            if (e.KeyChar == '+')
            {
                // The scaled value is applied only if its text form is 13 characters or fewer. For
                // example, 5000000000 * 1000 = 5000000000000 (13 digits) is allowed, but
                // 50000000000 * 1000 (14 digits) leaves the value unchanged. A decimal point
                // counts toward the 13.
                if ((Convert.ToDecimal(numericEditBox_Price.Value) * 1000).ToString().Length <= 13)
                {
                    numericEditBox_Price.Value = Convert.ToDecimal(numericEditBox_Price.Value) * 1000;
                    // Sends an End key after rewriting the value so the caret sits after the last
                    // digit for further typing.
                    System.Windows.Forms.SendKeys.Send("{END}");
                }
            }
            else if (e.KeyChar == '-')
            {
                if ((Convert.ToDecimal(numericEditBox_Price.Value) * 100).ToString().Length <= 13)
                {
                    numericEditBox_Price.Value = Convert.ToDecimal(numericEditBox_Price.Value) * 100;
                    System.Windows.Forms.SendKeys.Send("{END}");
                }
            }
        }

        /// <summary>
        /// Same '+' ×1000 and '-' ×100 shortcut and 13-character limit as the price box, applied to
        /// the deposit box.
        /// </summary>
        private void numericEditBox_Beyaneh_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '-' || e.KeyChar == '+' || e.KeyChar == System.Convert.ToChar(32))
            {
                e.Handled = true;
            }

            if (e.KeyChar == '+')
            {
                if ((Convert.ToDecimal(numericEditBox_Beyaneh.Value) * 1000).ToString().Length <= 13)
                {
                    numericEditBox_Beyaneh.Value = Convert.ToDecimal(numericEditBox_Beyaneh.Value) * 1000;
                    System.Windows.Forms.SendKeys.Send("{END}");
                }
            }
            else if (e.KeyChar == '-')
            {
                if ((Convert.ToDecimal(numericEditBox_Beyaneh.Value) * 100).ToString().Length <= 13)
                {
                    numericEditBox_Beyaneh.Value = Convert.ToDecimal(numericEditBox_Beyaneh.Value) * 100;
                    System.Windows.Forms.SendKeys.Send("{END}");
                }
            }
        }

        /// <summary>
        /// Same shortcut and limit again for the Amani unit price. Its ValueChanged handler then
        /// recomputes the Amani total.
        /// </summary>
        private void numericEditBox_AmaniPrice_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '-' || e.KeyChar == '+' || e.KeyChar == System.Convert.ToChar(32))
            {
                e.Handled = true;
            }

            if (e.KeyChar == '+')
            {
                if ((Convert.ToDecimal(numericEditBox_AmaniPrice.Value) * 1000).ToString().Length <= 13)
                {
                    numericEditBox_AmaniPrice.Value = Convert.ToDecimal(numericEditBox_AmaniPrice.Value) * 1000;
                    System.Windows.Forms.SendKeys.Send("{END}");
                }
            }
            else if (e.KeyChar == '-')
            {
                if ((Convert.ToDecimal(numericEditBox_AmaniPrice.Value) * 100).ToString().Length <= 13)
                {
                    numericEditBox_AmaniPrice.Value = Convert.ToDecimal(numericEditBox_AmaniPrice.Value) * 100;
                    System.Windows.Forms.SendKeys.Send("{END}");
                }
            }
        }

        /// <summary>
        /// Clears _Error so that the FormClosing handler no longer cancels the close.
        /// </summary>
        private void uiButton2_Click(object sender, EventArgs e)
        {
            _Error = false;
        }

        /// <summary>
        /// Saves the spinner value for this machine, keyed by host name, under
        /// FewSefareshCakePrint, on every change.
        /// </summary>
        private void integerUpDown1_ValueChanged(object sender, EventArgs e)
        {
            m_MyPcDefaultDA.UpdateId(System.Net.Dns.GetHostName().Trim().ToLower(), "FewSefareshCakePrint", Convert.ToInt32(integerUpDown1.Value));
        }

        /// <summary>
        /// Any key other than Enter is swallowed and opens the product search dialog, seeded with
        /// that key as the first character. Enter passes through untouched.
        /// </summary>
        private void comboBox_Amani_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                return;
            }
            e.Handled = true;
            ProductsList myProductsList = new ProductsList("ProductName", e.KeyChar, 'F', false, false);
            if (myProductsList.ShowDialog() == DialogResult.OK)
            {
                System.Data.DataSet myDataSet = new System.Data.DataSet();
                // The combo is rebound to all active products whether the dialog is confirmed or
                // cancelled. This rebinding replaces any earlier selection.
                myDataSet = m_ProductDA.FindAllProductForVasetehForosh(" WHERE     ( IsActive = 1 ) ");
                comboBox_Amani.DataSource = myDataSet.Tables["Product"];
                comboBox_Amani.DisplayMember = "ProductName";
                comboBox_Amani.ValueMember = "ProductId";
                myDataSet = null;

                // On OK, the dialog's chosen product becomes the selected value. Its sale price is
                // copied and the total recomputed. The selection only sticks if that product is in
                // the active list just bound.
                Telbelor.Model.Data.Product_AnbarDATA MyProductAnbar_Data = (myProductsList.myProductAnbar_Data as Telbelor.Model.Data.Product_AnbarDATA);
                comboBox_Amani.SelectedValue = MyProductAnbar_Data.ProductId;
                numericEditBox_AmaniPrice.Value = MyProductAnbar_Data.TheProduct.SalePrice;
                numericEditBox_AmaniTotalPrice.Value = (Convert.ToDecimal(textBox_AmaniFew.Text.Replace('/', '.'))) * (Convert.ToDecimal(numericEditBox_AmaniPrice.Value));
            }
            else
            {
                System.Data.DataSet myDataSet = new System.Data.DataSet();
                myDataSet = m_ProductDA.FindAllProductForVasetehForosh(" WHERE     ( IsActive = 1 ) ");
                comboBox_Amani.DataSource = myDataSet.Tables["Product"];
                comboBox_Amani.DisplayMember = "ProductName";
                comboBox_Amani.ValueMember = "ProductId";
                myDataSet = null;
            }
        }

        private void textBox_TahivilGirandehName_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Adjusts the unit price when the cake type changes. Each option's surcharge is stored in
        /// myAddedPriceList under its own key so it can be reversed later. The four option combos
        /// share the list and the price box but use separate keys, so their surcharges stack
        /// independently.
        /// </summary>
        private void comboBox_CakeType_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // While the key-press flag is true, committed selections change nothing. The price
            // then keeps whatever surcharge the earlier choice added.
            if (_CakeType_KeyPress == false)
            {
                if (comboBox_CakeType.SelectedValue != null)
                {
                    int SelectedKeyId = Convert.ToInt32(comboBox_CakeType.SelectedValue);
                    CakeTypeDATA myCakeType = m_CakeTypeDA.GetById(SelectedKeyId);

                    // Any surcharge this option added before is subtracted and forgotten first.
                    // This keeps the price from double-counting when the user switches choices.
                    if (myAddedPriceList.ContainsKey("CakeTypeId"))
                    {
                        decimal myPriceParts = 0;
                        myAddedPriceList.TryGetValue("CakeTypeId", out myPriceParts);

                        numericEditBox_Price.Value = Convert.ToDecimal(numericEditBox_Price.Value) - myPriceParts;
                        myAddedPriceList.Remove("CakeTypeId");
                    }

                    // A new surcharge is added only when the chosen type's PriceAddedValue is
                    // positive. It equals quantity times that value. For example, price 100000,
                    // quantity 2 and PriceAddedValue 5000 give 110000, with 10000 stored.
                    // Switching to a type worth 0 subtracts the 10000 and adds nothing.
                    if (myCakeType.PriceAddedValue > 0)
                    {
                        // The quantity is read at selection time. A later quantity change does not
                        // update the stored surcharge, so reversing it subtracts the old amount.
                        decimal Few = Convert.ToDecimal(textBox_Few.Text.Replace('/', '.'));
                        decimal myNewAdd = Few * myCakeType.PriceAddedValue;
                        numericEditBox_Price.Value = Convert.ToDecimal(numericEditBox_Price.Value) + myNewAdd;
                        myAddedPriceList.Add("CakeTypeId", myNewAdd);
                    }
                }
            }
        }

        /// <summary>
        /// Same reverse-then-add surcharge rule as the cake type, under the key CakeKhamehTypeId.
        /// </summary>
        private void comboBox_CakeKhamehType_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if (_CakeKhamehType_KeyPress == false)
            {
                if (comboBox_CakeKhamehType.SelectedValue != null)
                {
                    int SelectedKeyId = Convert.ToInt32(comboBox_CakeKhamehType.SelectedValue);
                    CakeKhamehTypeDATA myCakeKhamehType = m_CakeKhamehTypeDA.GetById(SelectedKeyId);
                    if (myAddedPriceList.ContainsKey("CakeKhamehTypeId"))
                    {
                        decimal myPriceParts = 0;
                        myAddedPriceList.TryGetValue("CakeKhamehTypeId", out myPriceParts);
                        numericEditBox_Price.Value = Convert.ToDecimal(numericEditBox_Price.Value) - myPriceParts;
                        myAddedPriceList.Remove("CakeKhamehTypeId");
                    }
                    if (myCakeKhamehType.PriceAddedValue > 0)
                    {
                        decimal Few = Convert.ToDecimal(textBox_Few.Text.Replace('/', '.'));
                        decimal myNewAdd = Few * myCakeKhamehType.PriceAddedValue;
                        numericEditBox_Price.Value = Convert.ToDecimal(numericEditBox_Price.Value) + myNewAdd;
                        myAddedPriceList.Add("CakeKhamehTypeId", myNewAdd);
                    }
                }
            }
        }

        /// <summary>
        /// Same reverse-then-add surcharge rule, under the key CakeSponchTypeId.
        /// </summary>
        private void comboBox_CakeSponchType_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if (_CakeSponchType_KeyPress == false)
            {
                if (comboBox_CakeSponchType.SelectedValue != null)
                {
                    int SelectedKeyId = Convert.ToInt32(comboBox_CakeSponchType.SelectedValue);
                    CakeSponchTypeDATA myCakeSponchType = m_CakeSponchTypeDA.GetById(SelectedKeyId);
                    if (myAddedPriceList.ContainsKey("CakeSponchTypeId"))
                    {
                        decimal myPriceParts = 0;
                        myAddedPriceList.TryGetValue("CakeSponchTypeId", out myPriceParts);
                        numericEditBox_Price.Value = Convert.ToDecimal(numericEditBox_Price.Value) - myPriceParts;
                        myAddedPriceList.Remove("CakeSponchTypeId");
                    }
                    if (myCakeSponchType.PriceAddedValue > 0)
                    {
                        decimal Few = Convert.ToDecimal(textBox_Few.Text.Replace('/', '.'));
                        decimal myNewAdd = Few * myCakeSponchType.PriceAddedValue;
                        numericEditBox_Price.Value = Convert.ToDecimal(numericEditBox_Price.Value) + myNewAdd;
                        myAddedPriceList.Add("CakeSponchTypeId", myNewAdd);
                    }
                }
            }
        }

        /// <summary>
        /// Same reverse-then-add surcharge rule, under the key CakeMaghzTypeId.
        /// </summary>
        private void comboBox_CakeMaghzType_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if (_CakeMaghzType_KeyPress == false)
            {
                if (comboBox_CakeMaghzType.SelectedValue != null)
                {
                    int SelectedKeyId = Convert.ToInt32(comboBox_CakeMaghzType.SelectedValue);
                    CakeMaghzTypeDATA myCakeMaghzType = m_CakeMaghzTypeDA.GetById(SelectedKeyId);
                    if (myAddedPriceList.ContainsKey("CakeMaghzTypeId"))
                    {
                        decimal myPriceParts = 0;
                        myAddedPriceList.TryGetValue("CakeMaghzTypeId", out myPriceParts);
                        numericEditBox_Price.Value = Convert.ToDecimal(numericEditBox_Price.Value) - myPriceParts;
                        myAddedPriceList.Remove("CakeMaghzTypeId");
                    }
                    if (myCakeMaghzType.PriceAddedValue > 0)
                    {
                        decimal Few = Convert.ToDecimal(textBox_Few.Text.Replace('/', '.'));
                        decimal myNewAdd = Few * myCakeMaghzType.PriceAddedValue;
                        numericEditBox_Price.Value = Convert.ToDecimal(numericEditBox_Price.Value) + myNewAdd;
                        myAddedPriceList.Add("CakeMaghzTypeId", myNewAdd);
                    }
                }
            }
        }

        /// <summary>
        /// Recomputes the line total as quantity times unit price on every edit of the quantity.
        /// </summary>
        private void textBox_Few_TextChanged(object sender, EventArgs e)
        {
            // Empty text is replaced with "1", which raises TextChanged again, so the total is
            // computed for a quantity of 1 instead of failing to parse.
            if (textBox_Few.Text.Trim() == "")
                textBox_Few.Text = "1";
            try
            {
                // Text that does not parse, such as a lone '/', shows the exception message and
                // leaves the previous total in place.
                numericEditBox_TotalPrice.Value = Convert.ToDecimal(textBox_Few.Text.Replace('/', '.')) * Convert.ToDecimal(numericEditBox_Price.Value);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// After validation succeeds, the text is passed through FixedMyNumber and the result is
        /// written back. This again triggers TextChanged and the total recompute.
        /// </summary>
        private void textBox_Few_Validated(object sender, EventArgs e)
        {
            textBox_Few.Text = m_CommonDA.FixedMyNumber(textBox_Few.Text);
        }

        /// <summary>
        /// Blocks leaving the quantity box until its text parses as a decimal, with '/' read as the
        /// decimal point. Empty text becomes "0" and is accepted without a parse.
        /// </summary>
        private void textBox_Few_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (textBox_Few.Text.Trim() == "")
            {
                textBox_Few.Text = "0";
                return;
            }
            try
            {
                // The parsed value is discarded. The call only tests whether the text is parsable.
                Convert.ToDecimal(textBox_Few.Text.Replace('/', '.'));
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Keeps the total in step when the unit price changes, including changes made by the
        /// surcharge handlers and the '+'/'-' shortcuts. Unlike TextChanged, a quantity that fails
        /// to parse throws here, because there is no catch.
        /// </summary>
        private void numericEditBox_Price_ValueChanged(object sender, EventArgs e)
        {
            numericEditBox_TotalPrice.Value = Convert.ToDecimal(textBox_Few.Text.Replace('/', '.')) * Convert.ToDecimal(numericEditBox_Price.Value);
        }

        /// <summary>
        /// Amani counterpart of the quantity handler: empty text becomes "1", and the Amani total
        /// is recomputed as quantity times Amani unit price.
        /// </summary>
        private void textBox_AmaniFew_TextChanged(object sender, EventArgs e)
        {
            if (textBox_AmaniFew.Text.Trim() == "")
                textBox_AmaniFew.Text = "1";
            try
            {
                numericEditBox_AmaniTotalPrice.Value = Convert.ToDecimal(textBox_AmaniFew.Text.Replace('/', '.')) * Convert.ToDecimal(numericEditBox_AmaniPrice.Value);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Normalizes the Amani quantity text through FixedMyNumber once it has validated.
        /// </summary>
        private void textBox_AmaniFew_Validated(object sender, EventArgs e)
        {
            textBox_AmaniFew.Text = m_CommonDA.FixedMyNumber(textBox_AmaniFew.Text);
        }

        /// <summary>
        /// The Amani quantity must parse as a decimal, with '/' as the point, before focus can
        /// leave. Empty text becomes "0".
        /// </summary>
        private void textBox_AmaniFew_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (textBox_AmaniFew.Text.Trim() == "")
            {
                textBox_AmaniFew.Text = "0";
                return;
            }
            try
            {
                Convert.ToDecimal(textBox_AmaniFew.Text.Replace('/', '.'));
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Recomputes the Amani total whenever the Amani unit price changes, whether from typing, a
        /// product choice or the shortcuts.
        /// </summary>
        private void numericEditBox_AmaniPrice_ValueChanged(object sender, EventArgs e)
        {
            numericEditBox_AmaniTotalPrice.Value = Convert.ToDecimal(textBox_AmaniFew.Text.Replace('/', '.')) * Convert.ToDecimal(numericEditBox_AmaniPrice.Value);
        }

        /// <summary>
        /// The order date must be exactly 10 characters and pass ShamsiDateIsTrue. Otherwise a
        /// message is shown, focus goes back to the box and leaving it is cancelled.
        /// </summary>
        private void maskedEditBox_SefareshDate_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (maskedEditBox_SefareshDate.Text.Length != 10 || !m_CommonDA.ShamsiDateIsTrue(maskedEditBox_SefareshDate.Text))
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_SefareshDate.Select();
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Same 10-character and ShamsiDateIsTrue check for the delivery date box.
        /// </summary>
        private void maskedEditBox_TahvilDate_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (maskedEditBox_TahvilDate.Text.Length != 10 || !m_CommonDA.ShamsiDateIsTrue(maskedEditBox_TahvilDate.Text))
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_TahvilDate.Select();
                e.Cancel = true;
            }
        }
    }
}
