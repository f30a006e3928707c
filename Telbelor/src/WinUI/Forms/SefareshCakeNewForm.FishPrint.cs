/*
 * Prints a slip for one cake order through a Crystal Reports template, in a single pass that sets
 * up the report, fills it with data, prints it and releases it. The printer and paper come from
 * settings stored per machine, keyed by the host name and a slot number from 1 to 6. When a slot
 * has no printer stored yet, it is filled from the system default printer. Margins, fonts,
 * borders, lines and the text parameters come from settings stored for the current user. The page
 * content width is read only after the margins and paper are applied, and is then used to stretch
 * boxes and lines across the page. The order and only its first item are copied into a typed
 * DataSet, one row per table, with lookup ids turned into names or a dash placeholder, before the
 * data source and parameters are set and one copy is sent to the printer.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using Janus.Windows.GridEX;
using Telbelor.Model.Data;
using Telbelor.DA;
using Telbelor.WinUI.Forms.ReportsForm;
using Telbelor.WinUI.Forms.DataSet;


namespace Telbelor.WinUI.Forms
{
    public partial class SefareshCakeNewForm : BaseForm1
    {
        /// <summary>
        /// Data-access object that loads the whole order by its id, with its item list, for the
        /// slip built below.
        /// </summary>
        SefareshCakeDA m_SefareshCakeDA = new SefareshCakeDA();

        /// <summary>
        /// Builds and prints one slip for the order _SefareshCakeId. FewOfPrint selects one of six
        /// stored printer slots (1 to 6). Any other value matches no case, so no printer name is
        /// set on the report and PaperName stays empty, which means no paper size is matched below.
        /// The order must have at least one item, because item 0 is read without a check.
        /// </summary>
        private void SefareshCakeFishprintBySefareshCakeId(int _SefareshCakeId, int FewOfPrint)
        {
            // TheSetupNetDA reads settings keyed by the current user id, while TheMyPcDefaultDA
            // reads and writes settings keyed by the trimmed, lowercased host name. The printer
            // choice therefore follows the machine, and the layout follows the user.
            SoftwareSettingDA TheSoftwareSettingDA = new SoftwareSettingDA();
            SetupNetDA TheSetupNetDA = new SetupNetDA();
            MyPcDefaultDA TheMyPcDefaultDA = new MyPcDefaultDA();
            SefareshCakeOnFishPrint_CrystalReport TheSefareshCakeOnFishPrint_CrystalReport = new SefareshCakeOnFishPrint_CrystalReport();
            // A fresh PrinterSettings describes the system default printer and is used only to
            // fill empty slots. printdoc is later pointed at the chosen printer so that its
            // PaperSizes list can be searched by name.
            PrinterSettings printersettings = new PrinterSettings();
            PrintDocument printdoc = new PrintDocument();

            string PrinterName = "";
            string PaperName = "";
            // The cases differ only in the digit that starts the setting keys; for example,
            // FewOfPrint 3 reads 3PrinterName and 3PaperName. A new slot needs its own case with
            // matching keys.
            switch (FewOfPrint)
            {
                case 1:
                    PrinterName = TheMyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "1PrinterName");
                    PaperName = TheMyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "1PaperName");
                    // This runs on the first use of a slot on this machine: the default printer
                    // and its default paper are stored under the slot's keys so later prints reuse
                    // them. Only an empty printer name triggers it, so a stored printer with an
                    // empty paper name is kept and PaperName stays empty.
                    if (PrinterName == "")
                    {
                        PrinterName = printersettings.DefaultPageSettings.PrinterSettings.PrinterName;
                        TheMyPcDefaultDA.UpdateString(Dns.GetHostName().Trim().ToLower(), "1PrinterName", PrinterName);
                        PaperName = printersettings.DefaultPageSettings.PaperSize.PaperName;
                        TheMyPcDefaultDA.UpdateString(Dns.GetHostName().Trim().ToLower(), "1PaperName", PaperName);
                    }
                    // Both objects get the same printer. The PrintDocument needs it so the paper
                    // loop searches that printer's sizes, and the report needs it so the print
                    // goes there.
                    printdoc.PrinterSettings.PrinterName = PrinterName;
                    TheSefareshCakeOnFishPrint_CrystalReport.PrintOptions.PrinterName = PrinterName;
                    break;
                case 2:
                    PrinterName = TheMyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "2PrinterName");
                    PaperName = TheMyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "2PaperName");
                    if (PrinterName == "")
                    {
                        PrinterName = printersettings.DefaultPageSettings.PrinterSettings.PrinterName;
                        TheMyPcDefaultDA.UpdateString(Dns.GetHostName().Trim().ToLower(), "2PrinterName", PrinterName);
                        PaperName = printersettings.DefaultPageSettings.PaperSize.PaperName;
                        TheMyPcDefaultDA.UpdateString(Dns.GetHostName().Trim().ToLower(), "2PaperName", PaperName);
                    }
                    printdoc.PrinterSettings.PrinterName = PrinterName;
                    TheSefareshCakeOnFishPrint_CrystalReport.PrintOptions.PrinterName = PrinterName;
                    break;
                case 3:
                    PrinterName = TheMyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "3PrinterName");
                    PaperName = TheMyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "3PaperName");
                    if (PrinterName == "")
                    {
                        PrinterName = printersettings.DefaultPageSettings.PrinterSettings.PrinterName;
                        TheMyPcDefaultDA.UpdateString(Dns.GetHostName().Trim().ToLower(), "3PrinterName", PrinterName);
                        PaperName = printersettings.DefaultPageSettings.PaperSize.PaperName;
                        TheMyPcDefaultDA.UpdateString(Dns.GetHostName().Trim().ToLower(), "3PaperName", PaperName);
                    }
                    printdoc.PrinterSettings.PrinterName = PrinterName;
                    TheSefareshCakeOnFishPrint_CrystalReport.PrintOptions.PrinterName = PrinterName;
                    break;
                case 4:
                    PrinterName = TheMyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "4PrinterName");
                    PaperName = TheMyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "4PaperName");
                    if (PrinterName == "")
                    {
                        PrinterName = printersettings.DefaultPageSettings.PrinterSettings.PrinterName;
                        TheMyPcDefaultDA.UpdateString(Dns.GetHostName().Trim().ToLower(), "4PrinterName", PrinterName);
                        PaperName = printersettings.DefaultPageSettings.PaperSize.PaperName;
                        TheMyPcDefaultDA.UpdateString(Dns.GetHostName().Trim().ToLower(), "4PaperName", PaperName);
                    }
                    printdoc.PrinterSettings.PrinterName = PrinterName;
                    TheSefareshCakeOnFishPrint_CrystalReport.PrintOptions.PrinterName = PrinterName;
                    break;
                case 5:
                    PrinterName = TheMyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "5PrinterName");
                    PaperName = TheMyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "5PaperName");
                    if (PrinterName == "")
                    {
                        PrinterName = printersettings.DefaultPageSettings.PrinterSettings.PrinterName;
                        TheMyPcDefaultDA.UpdateString(Dns.GetHostName().Trim().ToLower(), "5PrinterName", PrinterName);
                        PaperName = printersettings.DefaultPageSettings.PaperSize.PaperName;
                        TheMyPcDefaultDA.UpdateString(Dns.GetHostName().Trim().ToLower(), "5PaperName", PaperName);
                    }
                    printdoc.PrinterSettings.PrinterName = PrinterName;
                    TheSefareshCakeOnFishPrint_CrystalReport.PrintOptions.PrinterName = PrinterName;
                    break;
                case 6:
                    PrinterName = TheMyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "6PrinterName");
                    PaperName = TheMyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "6PaperName");
                    if (PrinterName == "")
                    {
                        PrinterName = printersettings.DefaultPageSettings.PrinterSettings.PrinterName;
                        TheMyPcDefaultDA.UpdateString(Dns.GetHostName().Trim().ToLower(), "6PrinterName", PrinterName);
                        PaperName = printersettings.DefaultPageSettings.PaperSize.PaperName;
                        TheMyPcDefaultDA.UpdateString(Dns.GetHostName().Trim().ToLower(), "6PaperName", PaperName);
                    }
                    printdoc.PrinterSettings.PrinterName = PrinterName;
                    TheSefareshCakeOnFishPrint_CrystalReport.PrintOptions.PrinterName = PrinterName;
                    break;
            }

            // Top and bottom margins are fixed at 0. Left and right are the user's stored counts
            // multiplied by 55; for example, SpeedInvoiceRightFori 4 gives a right margin of 220,
            // and 0 gives none.
            PageMargins Margin = new PageMargins();
            int SpeedInvoiceRightFori = TheSetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRightFori");
            int SpeedInvoiceLeftFori = TheSetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceLeftFori");
            Margin.topMargin = 0;
            Margin.rightMargin = SpeedInvoiceRightFori * 55;
            Margin.leftMargin = SpeedInvoiceLeftFori * 55;
            Margin.bottomMargin = 0;
            TheSefareshCakeOnFishPrint_CrystalReport.PrintOptions.ApplyPageMargins(Margin);
            // Takes the first size in the chosen printer's list whose name equals PaperName
            // exactly, a case-sensitive comparison. If nothing matches, the report keeps the paper
            // size it already has.
            for (int i = 0; i < printdoc.PrinterSettings.PaperSizes.Count; i++)
            {
                int rawKind = 0;
                if (printdoc.PrinterSettings.PaperSizes[i].PaperName == PaperName)
                {
                    // The matched paper's raw kind (RawKind) is cast straight to the Crystal paper
                    // size. This relies on both using the same Windows paper-kind numbers.
                    rawKind = Convert.ToInt32(printdoc.PrinterSettings.PaperSizes[i].RawKind);
                    TheSefareshCakeOnFishPrint_CrystalReport.PrintOptions.PaperSize = (CrystalDecisions.Shared.PaperSize)rawKind;
                    break;
                }
            }
            // The tray choice is left to Auto, and the slip is always printed portrait.
            TheSefareshCakeOnFishPrint_CrystalReport.PrintOptions.PaperSource = CrystalDecisions.Shared.PaperSource.Auto;
            TheSefareshCakeOnFishPrint_CrystalReport.PrintOptions.PaperOrientation = PaperOrientation.Portrait;
            // This is read after the margins and paper size are set, so the width reflects them.
            // It becomes the right edge for the boxes and lines stretched below.
            int PageContentWidth = TheSefareshCakeOnFishPrint_CrystalReport.PrintOptions.PageContentWidth;
            // Sections and report objects are looked up by their names in the template, so these
            // names must match the template exactly.
            Section Section1_Header = TheSefareshCakeOnFishPrint_CrystalReport.ReportDefinition.Sections["Section1"];
            Section Section2_TitleHeader = TheSefareshCakeOnFishPrint_CrystalReport.ReportDefinition.Sections["Section2"];
            Section Section3_BodyDetail = TheSefareshCakeOnFishPrint_CrystalReport.ReportDefinition.Sections["Section3"];
            Section Section4_Footer = TheSefareshCakeOnFishPrint_CrystalReport.ReportDefinition.Sections["Section4"];

            // Each text field gets its font from three user settings: name, style and size. The
            // style text is lowercased and searched by substring. "bold" sets Bold, and a later
            // "regular" resets it to Regular; then italic, strikeout and underline are added. For
            // example, "Bold Italic" gives Bold|Italic, while "Regular Bold" gives Regular,
            // because regular is checked after bold.
            FieldObject Sarbarg1 = Section2_TitleHeader.ReportObjects["Sarbarg1"] as FieldObject;
            string Txt_FontName = TheSetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SefareshCakePrintSarbargFontName");
            string Txt_FontStyle = TheSetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SefareshCakePrintSarbargFontStyle");
            int Txt_FontSize = TheSetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SefareshCakePrintSarbargFontSize");
            FontStyle MyStyle = FontStyle.Regular;
            if (Txt_FontStyle.ToLower().IndexOf("bold") >= 0)
            {
                MyStyle = FontStyle.Bold;
            }
            if (Txt_FontStyle.ToLower().IndexOf("regular") >= 0)
            {
                MyStyle = FontStyle.Regular;
            }
            if (Txt_FontStyle.ToLower().IndexOf("italic") >= 0)
            {
                MyStyle = MyStyle | FontStyle.Italic;
            }
            if (Txt_FontStyle.ToLower().IndexOf("strikeout") >= 0)
            {
                MyStyle = MyStyle | FontStyle.Strikeout;
            }
            if (Txt_FontStyle.ToLower().IndexOf("underline") >= 0)
            {
                MyStyle = MyStyle | FontStyle.Underline;
            }
            // This fallback is used when no font name is stored or the size is 0 or less, and any
            // stored style is then ignored. This field falls back to Tahoma 14 bold; the four
            // comment fields fall back to Tahoma 10 regular.
            Font TxtFont = new Font("Tahoma", 14, FontStyle.Bold);
            if (Txt_FontName != "" && Txt_FontSize > 0)
            {
                TxtFont = new Font(Txt_FontName, Txt_FontSize, MyStyle);
            }
            // The as cast yields null if the named object is not a FieldObject, so the template
            // must hold a field object under this name before ApplyFont is called.
            Sarbarg1.ApplyFont(TxtFont);

            // Of the four comment fields, only this one is taken from the footer section; the
            // other three are in Section2.
            FieldObject SefareshCakePrintEndComment1 = Section4_Footer.ReportObjects["SefareshCakePrintEndComment1"] as FieldObject;
            string Txt2_FontName = TheSetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SefareshCakePrintEndComment1FontName");
            string Txt2_FontStyle = TheSetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SefareshCakePrintEndComment1FontStyle");
            int Txt2_FontSize = TheSetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SefareshCakePrintEndComment1FontSize");
            // MyStyle is reset before each field's style is parsed, so flags from the previous
            // field do not carry over.
            MyStyle = FontStyle.Regular;
            if (Txt2_FontStyle.ToLower().IndexOf("bold") >= 0)
            {
                MyStyle = FontStyle.Bold;
            }
            if (Txt2_FontStyle.ToLower().IndexOf("regular") >= 0)
            {
                MyStyle = FontStyle.Regular;
            }
            if (Txt2_FontStyle.ToLower().IndexOf("italic") >= 0)
            {
                MyStyle = MyStyle | FontStyle.Italic;
            }
            if (Txt2_FontStyle.ToLower().IndexOf("strikeout") >= 0)
            {
                MyStyle = MyStyle | FontStyle.Strikeout;
            }
            if (Txt2_FontStyle.ToLower().IndexOf("underline") >= 0)
            {
                MyStyle = MyStyle | FontStyle.Underline;
            }
            TxtFont = new Font("Tahoma", 10, FontStyle.Regular);
            if (Txt2_FontName != "" && Txt2_FontSize > 0)
            {
                TxtFont = new Font(Txt2_FontName, Txt2_FontSize, MyStyle);
            }
            SefareshCakePrintEndComment1.ApplyFont(TxtFont);

            // Comment fields 2 to 4 repeat the same font steps, each with its own three setting
            // keys and the Tahoma 10 regular fallback.
            FieldObject SefareshCakePrintEndComment2 = Section2_TitleHeader.ReportObjects["SefareshCakePrintEndComment2"] as FieldObject;
            string Txt3_FontName = TheSetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SefareshCakePrintEndComment2FontName");
            string Txt3_FontStyle = TheSetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SefareshCakePrintEndComment2FontStyle");
            int Txt3_FontSize = TheSetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SefareshCakePrintEndComment2FontSize");
            MyStyle = FontStyle.Regular;
            if (Txt3_FontStyle.ToLower().IndexOf("bold") >= 0)
            {
                MyStyle = FontStyle.Bold;
            }
            if (Txt3_FontStyle.ToLower().IndexOf("regular") >= 0)
            {
                MyStyle = FontStyle.Regular;
            }
            if (Txt3_FontStyle.ToLower().IndexOf("italic") >= 0)
            {
                MyStyle = MyStyle | FontStyle.Italic;
            }
            if (Txt3_FontStyle.ToLower().IndexOf("strikeout") >= 0)
            {
                MyStyle = MyStyle | FontStyle.Strikeout;
            }
            if (Txt3_FontStyle.ToLower().IndexOf("underline") >= 0)
            {
                MyStyle = MyStyle | FontStyle.Underline;
            }
            TxtFont = new Font("Tahoma", 10, FontStyle.Regular);
            if (Txt3_FontName != "" && Txt3_FontSize > 0)
            {
                TxtFont = new Font(Txt3_FontName, Txt3_FontSize, MyStyle);
            }
            SefareshCakePrintEndComment2.ApplyFont(TxtFont);

            FieldObject SefareshCakePrintEndComment3 = Section2_TitleHeader.ReportObjects["SefareshCakePrintEndComment3"] as FieldObject;
            string Txt4_FontName = TheSetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SefareshCakePrintEndComment3FontName");
            string Txt4_FontStyle = TheSetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SefareshCakePrintEndComment3FontStyle");
            int Txt4_FontSize = TheSetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SefareshCakePrintEndComment3FontSize");
            MyStyle = FontStyle.Regular;
            if (Txt4_FontStyle.ToLower().IndexOf("bold") >= 0)
            {
                MyStyle = FontStyle.Bold;
            }
            if (Txt4_FontStyle.ToLower().IndexOf("regular") >= 0)
            {
                MyStyle = FontStyle.Regular;
            }
            if (Txt4_FontStyle.ToLower().IndexOf("italic") >= 0)
            {
                MyStyle = MyStyle | FontStyle.Italic;
            }
            if (Txt4_FontStyle.ToLower().IndexOf("strikeout") >= 0)
            {
                MyStyle = MyStyle | FontStyle.Strikeout;
            }
            if (Txt4_FontStyle.ToLower().IndexOf("underline") >= 0)
            {
                MyStyle = MyStyle | FontStyle.Underline;
            }
            TxtFont = new Font("Tahoma", 10, FontStyle.Regular);
            if (Txt4_FontName != "" && Txt4_FontSize > 0)
            {
                TxtFont = new Font(Txt4_FontName, Txt4_FontSize, MyStyle);
            }
            SefareshCakePrintEndComment3.ApplyFont(TxtFont);

            FieldObject SefareshCakePrintEndComment4 = Section2_TitleHeader.ReportObjects["SefareshCakePrintEndComment4"] as FieldObject;
            string Txt5_FontName = TheSetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SefareshCakePrintEndComment4FontName");
            string Txt5_FontStyle = TheSetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SefareshCakePrintEndComment4FontStyle");
            int Txt5_FontSize = TheSetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SefareshCakePrintEndComment4FontSize");
            MyStyle = FontStyle.Regular;
            if (Txt5_FontStyle.ToLower().IndexOf("bold") >= 0)
            {
                MyStyle = FontStyle.Bold;
            }
            if (Txt5_FontStyle.ToLower().IndexOf("regular") >= 0)
            {
                MyStyle = FontStyle.Regular;
            }
            if (Txt5_FontStyle.ToLower().IndexOf("italic") >= 0)
            {
                MyStyle = MyStyle | FontStyle.Italic;
            }
            if (Txt5_FontStyle.ToLower().IndexOf("strikeout") >= 0)
            {
                MyStyle = MyStyle | FontStyle.Strikeout;
            }
            if (Txt5_FontStyle.ToLower().IndexOf("underline") >= 0)
            {
                MyStyle = MyStyle | FontStyle.Underline;
            }
            TxtFont = new Font("Tahoma", 10, FontStyle.Regular);
            if (Txt5_FontName != "" && Txt5_FontSize > 0)
            {
                TxtFont = new Font(Txt5_FontName, Txt5_FontSize, MyStyle);
            }
            SefareshCakePrintEndComment4.ApplyFont(TxtFont);

            // Each box and line is set to span from 0 to PageContentWidth, so its width follows
            // the paper and margins chosen above.
            BoxObject Box1_top = Section2_TitleHeader.ReportObjects["Box_Top"] as BoxObject;
            Box1_top.Left = 0;
            Box1_top.Right = PageContentWidth;
            // When the SefareshFishPrintRepBorder setting is false, the top box is suppressed;
            // otherwise it stays visible at full width.
            if (TheSetupNetDA.GetBoolByName(HomePage.CurrentUser_Data.UserId, "SefareshFishPrintRepBorder")==false)
            {
                Box1_top.ObjectFormat.EnableSuppress = true;                
            }            
            LineObject Line_End1 = Section4_Footer.ReportObjects["Line_End1"] as LineObject;
            Line_End1.Left = 0;
            Line_End1.Right = PageContentWidth;

            // The title box spans the full width and extends to the bottom of its section, so it
            // grows with the section's height.
            BoxObject TitleBox = Section2_TitleHeader.ReportObjects["TitleBox"] as BoxObject;
            TitleBox.Left = 0;
            TitleBox.Right = PageContentWidth;
            TitleBox.EnableExtendToBottomOfSection = true;

            BoxObject BoxDetail = Section3_BodyDetail.ReportObjects["BoxDetail"] as BoxObject;
            BoxDetail.Left = 0;
            BoxDetail.Right = PageContentWidth;
            BoxDetail.Top = 0;
            BoxDetail.Bottom = 0;

            // The SefareshFishPrintHorLine user setting decides whether the detail line shows.
            // When it is false, the line is suppressed but keeps the width set here.
            LineObject LineHorDetail = Section3_BodyDetail.ReportObjects["LineHorDetail"] as LineObject;
            LineHorDetail.Left = 0;
            LineHorDetail.Right = TheSefareshCakeOnFishPrint_CrystalReport.PrintOptions.PageContentWidth;
            LineHorDetail.EnableExtendToBottomOfSection = true;
            if (TheSetupNetDA.GetBoolByName(HomePage.CurrentUser_Data.UserId, "SefareshFishPrintHorLine") == true)
            {
                LineHorDetail.Left = 0;
                LineHorDetail.Right = TheSefareshCakeOnFishPrint_CrystalReport.PrintOptions.PageContentWidth;
                LineHorDetail.EnableExtendToBottomOfSection = true;
            }
            else
            {
                LineHorDetail.ObjectFormat.EnableSuppress = true;
            }
            DataBaseDA TheDataBaseDA = new DataBaseDA();
            SqlConnection myConn = new SqlConnection();
            myConn.ConnectionString = SplashForm.ConStr;
            SqlCommand myCommand = new SqlCommand();
            SefareshCakeDATA mySefareshCakeObj = new SefareshCakeDATA();


            // The order is loaded with its items. The values below go into a new typed DataSet,
            // whose table and column names must match the fields the template binds to.
            mySefareshCakeObj = m_SefareshCakeDA.GetById(_SefareshCakeId);
            SefareshCake_DataSet TheMy_DataSet = new SefareshCake_DataSet();
            // SefareshCakeDT receives exactly one row, holding the order's own fields.
            DataRow myRow = TheMy_DataSet.Tables["SefareshCakeDT"].NewRow();
            myRow["SefareshCakeId"] = _SefareshCakeId;
            myRow["SefareshCakeNumber"] = mySefareshCakeObj.SefareshCakeNumber;
            myRow["SefareshDate"] = mySefareshCakeObj.SefareshDate;
            myRow["SefareshTime"] = mySefareshCakeObj.SefareshTime;
            myRow["SefareshDahandehName"] = mySefareshCakeObj.SefareshDahandehName;
            myRow["SefareshDahandehTel"] = mySefareshCakeObj.SefareshDahandehTel;
            myRow["TahivilGirandehName"] = mySefareshCakeObj.TahivilGirandehName;
            myRow["TahivilGirandehTel"] = mySefareshCakeObj.TahivilGirandehTel;
            myRow["TahvilDate"] = mySefareshCakeObj.TahvilDate;
            myRow["TahvilTime"] = mySefareshCakeObj.TahvilTime;
            myRow["MasoolSefareshOfCake"] = mySefareshCakeObj.MasoolSefareshOfCake;
            // TahvilType values 0 and 1 map to two fixed labels. Any other value leaves the column
            // unset in this row.
            switch (mySefareshCakeObj.TahvilType)
            {
                case 0:
                    myRow["TahvilType"] = "حضوری";
                    break;
                case 1:
                    myRow["TahvilType"] = "راننده";
                    break;
            }
            // When AmaniProductId is above 0, the product name is looked up and the stored comment
            // and price are copied. For 0 or less, dash placeholders and a price of 0 are filled
            // in, so those columns are never left empty.
            if (mySefareshCakeObj.AmaniProductId > 0)
            {
                ProductDA TheProductDA = new ProductDA();
                ProductData TheProductData = TheProductDA.GetById(mySefareshCakeObj.AmaniProductId);
                myRow["AmaniProductName"] = TheProductData.ProductName;
                myRow["AmaniComment"] = mySefareshCakeObj.AmaniComment;
                myRow["AmaniTotalPrice"] = mySefareshCakeObj.AmaniTotalPrice;
            }
            else
            {
                myRow["AmaniProductName"] = "---";
                myRow["AmaniComment"] = "---";
                myRow["AmaniTotalPrice"] = 0;
            }
            myRow["Comment"] = mySefareshCakeObj.Comment;
            // The two Beyaneh amounts are added into one column; for example, BeyanehNaghd 500000
            // and BeyanehCart 300000 print as 800000.
            myRow["BeyanehNaghdCart"] = mySefareshCakeObj.BeyanehNaghd + mySefareshCakeObj.BeyanehCart;
            myRow["TahvilAddress"] = mySefareshCakeObj.TahvilAddress;
            myRow["SefareshCakeBarcode"] = mySefareshCakeObj.SefareshCakeBarcode;

            TheMy_DataSet.Tables["SefareshCakeDT"].Rows.Add(myRow);


            // SefareshCakeItemDT gets a single row built from item 0, so any further items of the
            // order do not appear on the slip.
            DataRow myRow2 = TheMy_DataSet.Tables["SefareshCakeItemDT"].NewRow();
            myRow2["SefareshCakeItemId"] = mySefareshCakeObj.TheSefareshCakeItem[0].SefareshCakeItemId;
            myRow2["SefareshCakeId"] = mySefareshCakeObj.TheSefareshCakeItem[0].SefareshCakeId;
            myRow2["CakeName"] = mySefareshCakeObj.TheSefareshCakeItem[0].TheProduct.ProductName;
            // CakePictureTarhType 0 uses the product's stored picture. Type 1 loads the file at
            // CakePicturePath and re-encodes it as JPEG bytes for the image column, or sets null
            // when the path is empty. Any other value leaves CakePicture unset. Image.FromFile
            // throws if the path does not lead to a readable image file.
            switch (mySefareshCakeObj.TheSefareshCakeItem[0].CakePictureTarhType)
            {
                case 0:
                    myRow2["CakePictureTarh"] = "آرشیوی";
                    myRow2["CakePicture"] = mySefareshCakeObj.TheSefareshCakeItem[0].TheProduct.Picture;
                    break;
                case 1:
                    myRow2["CakePictureTarh"] = "فایل مشتری";
                    if (mySefareshCakeObj.TheSefareshCakeItem[0].CakePicturePath != "")
                    {
                        Image img = Image.FromFile(mySefareshCakeObj.TheSefareshCakeItem[0].CakePicturePath);
                        using(MemoryStream ms = new MemoryStream())
                        {
                           img.Save(ms, ImageFormat.Jpeg);
                           byte[] bytes = ms.ToArray();
                           myRow2["CakePicture"] = bytes;
                        }

                    }
                    else
                    {
                        myRow2["CakePicture"] = null;
                    }
                    break;
            }
            // Each of the four lookup ids below is turned into a name only when it is above 0, so
            // the lookups run only for set ids. A value of 0 or less prints a dash placeholder
            // instead.
            myRow2["ProductCode"] = mySefareshCakeObj.TheSefareshCakeItem[0].TheProduct.ProductCode;
            if (mySefareshCakeObj.TheSefareshCakeItem[0].CakeTypeId > 0)
            {
                CakeTypeDA TheCakeTypeDA = new CakeTypeDA();
                myRow2["CakeTypeName"] = TheCakeTypeDA.GetById(mySefareshCakeObj.TheSefareshCakeItem[0].CakeTypeId).CakeTypeName;
            }
            else
            {
                myRow2["CakeTypeName"] = "---";
            }
            if (mySefareshCakeObj.TheSefareshCakeItem[0].CakeKhamehTypeId > 0)
            {
                CakeKhamehTypeDA TheCakeKhamehTypeDA = new CakeKhamehTypeDA();
                myRow2["CakeKhamehTypeName"] = TheCakeKhamehTypeDA.GetById(mySefareshCakeObj.TheSefareshCakeItem[0].CakeKhamehTypeId).CakeKhamehTypeName;
            }
            else
            {
                myRow2["CakeKhamehTypeName"] = "---";
            }
            if (mySefareshCakeObj.TheSefareshCakeItem[0].CakeSponchTypeId > 0)
            {
                CakeSponchTypeDA TheCakeSponchTypeDA = new CakeSponchTypeDA();
                myRow2["CakeSponchTypeName"] = TheCakeSponchTypeDA.GetById(mySefareshCakeObj.TheSefareshCakeItem[0].CakeSponchTypeId).CakeSponchTypeName;
            }
            else
            {
                myRow2["CakeSponchTypeName"] = "---";
            }
            if (mySefareshCakeObj.TheSefareshCakeItem[0].CakeMaghzTypeId > 0)
            {
                CakeMaghzTypeDA TheCakeMaghzTypeDA = new CakeMaghzTypeDA();
                myRow2["CakeMaghzTypeName"] = TheCakeMaghzTypeDA.GetById(mySefareshCakeObj.TheSefareshCakeItem[0].CakeMaghzTypeId).CakeMaghzTypeName;
            }
            else
            {
                myRow2["CakeMaghzTypeName"] = "---";
            }
            myRow2["Few"] = mySefareshCakeObj.TheSefareshCakeItem[0].Few;
            myRow2["Price"] = mySefareshCakeObj.TheSefareshCakeItem[0].Price;
            myRow2["TotalPrice"] = mySefareshCakeObj.TheSefareshCakeItem[0].TotalPrice;
            myRow2["TextOnCake"] = mySefareshCakeObj.TheSefareshCakeItem[0].TextOnCake;
            myRow2["AlbumCakeCode"] = mySefareshCakeObj.TheSefareshCakeItem[0].AlbumCakeCode;


            // Each flag column starts with the first label and is overwritten with the second when
            // the item's flag is true.
            myRow2["HazinehChap"] = "ندارد";
            if (mySefareshCakeObj.TheSefareshCakeItem[0].HazinehChap)
            {
                myRow2["HazinehChap"] = "دارد";
            }
            myRow2["HazinehTazeenat"] = "ندارد";
            if (mySefareshCakeObj.TheSefareshCakeItem[0].HazinehTazeenat)
            {
                myRow2["HazinehTazeenat"] = "دارد";
            }
            TheMy_DataSet.Tables["SefareshCakeItemDT"].Rows.Add(myRow2);


            // The DataSet is bound only after both tables have their rows, so the report receives
            // the complete order and item data.
            TheSefareshCakeOnFishPrint_CrystalReport.SetDataSource(TheMy_DataSet);

            // The stored texts are passed as report parameters. Only the first one is renamed: the
            // SefareshCakePrintSarbarg setting feeds the Sarbarg1 parameter, while the four
            // comment texts use the same name for setting key and parameter.
            bool DontPrintSefareshCakeTahvilTime = TheSetupNetDA.GetBoolByName(HomePage.CurrentUser_Data.UserId, "DontPrintSefareshCakeTahvilTime");
            string MyPart1 = TheSetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SefareshCakePrintSarbarg");
            string MyPart2 = TheSetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SefareshCakePrintEndComment1");
            string MyPart3 = TheSetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SefareshCakePrintEndComment2");
            string MyPart4 = TheSetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SefareshCakePrintEndComment3");
            string MyPart5 = TheSetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SefareshCakePrintEndComment4");


            // The text from GetKalam is passed to the report as the Kalam parameter, next to the
            // user's texts.
            KalamDA TheKalamDA = new KalamDA();
            string Kalam = TheKalamDA.GetKalam();

            TheSefareshCakeOnFishPrint_CrystalReport.SetParameterValue("Sarbarg1", MyPart1);
            TheSefareshCakeOnFishPrint_CrystalReport.SetParameterValue("SefareshCakePrintEndComment1", MyPart2);
            TheSefareshCakeOnFishPrint_CrystalReport.SetParameterValue("SefareshCakePrintEndComment2", MyPart3);
            TheSefareshCakeOnFishPrint_CrystalReport.SetParameterValue("SefareshCakePrintEndComment3", MyPart4);
            TheSefareshCakeOnFishPrint_CrystalReport.SetParameterValue("SefareshCakePrintEndComment4", MyPart5);
            TheSefareshCakeOnFishPrint_CrystalReport.SetParameterValue("Kalam", Kalam);
            // The setting is passed through unchanged as a boolean parameter, so the template
            // decides how it is used.
            TheSefareshCakeOnFishPrint_CrystalReport.SetParameterValue("DontPrintSefareshCakeTahvilTime", DontPrintSefareshCakeTahvilTime);

            // Prints one uncollated copy; a start and end page of 0 select all pages. All
            // parameters above are set before this call.
            TheSefareshCakeOnFishPrint_CrystalReport.PrintToPrinter(1, false, 0, 0);

            // After printing, the report is closed and disposed. A collection is then forced and
            // the method waits for pending finalizers, so the objects released here are finalized
            // before it returns.
            TheMy_DataSet = null;
            TheSefareshCakeOnFishPrint_CrystalReport.Close();
            TheSefareshCakeOnFishPrint_CrystalReport.Dispose();
            GC.Collect();
            GC.WaitForPendingFinalizers();
        }

    }


}
