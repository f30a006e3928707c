/*
 * Prints one cake-order slip through a Crystal Reports layout, and handles two grid buttons on the
 * same order list form. The print method works in a fixed order. It picks the printer and paper
 * for the requested slot from per-machine settings. It applies margins and fonts from per-user
 * settings and stretches layout objects to the printable width. It then fills a typed DataSet with
 * one order row and one item row, sets the report parameters, prints one copy and disposes the
 * report. The button handlers read SefareshCakeId from dataGridView1's current row and reload that
 * order through m_SefareshCakeDA, the same data-access object the print method uses.
 */
using System;
using System.Net;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using System.Drawing;
using System.Drawing.Imaging;
using Janus.Windows.GridEX;
using CrystalDecisions.Shared;
using System.Net.Mail;
using System.Net.Mime;
using System.Printing;
using CrystalDecisions.Windows.Forms;
using Telbelor.DA;
using Telbelor.Model;
using Telbelor.Model.Data;
using Telbelor.WinUI.Forms;
using Telbelor.WinUI.Forms.DataSet;
using System.Data.SqlClient;

using System.Data.OleDb;

using Telbelor.WinUI.Forms.ReportsForm;

namespace Telbelor.WinUI.Lists
{
    public partial class SefareshCakeNewList : Form
    {
        #region Function
        /// <summary>
        /// Builds and prints the slip for order _SefareshCakeId. FewOfPrint chooses which of six
        /// per-machine printer slots (1 to 6) receives it. A value outside 1 to 6 matches no case,
        /// so PrinterName and PaperName stay empty and no printer name is assigned to the report or
        /// to doc. The order must have at least one item, because only item [0] is read and
        /// printed.
        /// </summary>
        void SefareshCakeFishprintBySefareshCakeId(int _SefareshCakeId, int FewOfPrint)
        {
            // Settings come from two stores. SoftwareSetting_DA is created but not read below.
            // MyPcDefault_DA holds values keyed by this machine's host name. SetupNet_DA holds
            // values keyed by the current user's id.
            SoftwareSettingDA SoftwareSetting_DA = new SoftwareSettingDA();
            SetupNetDA SetupNet_DA = new SetupNetDA();
            MyPcDefaultDA MyPcDefault_DA = new MyPcDefaultDA();
            SefareshCakeOnFishPrint_CrystalReport myReport = new SefareshCakeOnFishPrint_CrystalReport();
            // A fresh PrinterSettings starts on the system default printer, so it supplies the
            // fallback printer and paper when this machine has no saved slot.
            System.Drawing.Printing.PrinterSettings setting = new System.Drawing.Printing.PrinterSettings();
            // doc exists only to list the paper sizes of the chosen printer in the loop below; it
            // is never printed itself.
            System.Drawing.Printing.PrintDocument doc = new System.Drawing.Printing.PrintDocument();            
            string PrinterName = "";
            string PaperName = "";
            // The six cases are identical except for the digit prefix of the setting names. With
            // slot 3, for example, they read "3PrinterName" and "3PaperName". A change to one case
            // usually has to be copied to all six.
            switch (FewOfPrint)
            {
                case 1:
                    // The host name is trimmed and lowercased before each lookup and save, so the
                    // same machine always maps to the same key whatever case the system reports.
                    PrinterName = MyPcDefault_DA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "1PrinterName");
                    PaperName = MyPcDefault_DA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "1PaperName");            
                    // An empty saved printer name means this machine has never used this slot. The
                    // system default printer and its default paper are then saved under the slot's
                    // keys, so later prints read them back instead of falling back again. Any
                    // saved paper name is replaced at the same time.
                    if (PrinterName == "")
                    {
                        PrinterName = setting.DefaultPageSettings.PrinterSettings.PrinterName;
                        MyPcDefault_DA.UpdateString(Dns.GetHostName().Trim().ToLower(), "1PrinterName", PrinterName);
                        PaperName = setting.DefaultPageSettings.PaperSize.PaperName;
                        MyPcDefault_DA.UpdateString(Dns.GetHostName().Trim().ToLower(), "1PaperName", PaperName);
                    }
                    // The printer name goes to both objects. doc needs it so its PaperSizes list
                    // belongs to this printer, and the report needs it so PrintToPrinter sends the
                    // job there.
                    doc.PrinterSettings.PrinterName = PrinterName;
                    myReport.PrintOptions.PrinterName = PrinterName;
                    break;
                // Same steps as slot 1, using the "2" setting keys.
                case 2:
                    PrinterName = MyPcDefault_DA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "2PrinterName");
                    PaperName = MyPcDefault_DA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "2PaperName");                    
                    if (PrinterName == "")
                    {
                        PrinterName = setting.DefaultPageSettings.PrinterSettings.PrinterName;
                        MyPcDefault_DA.UpdateString(Dns.GetHostName().Trim().ToLower(), "2PrinterName", PrinterName);
                        PaperName = setting.DefaultPageSettings.PaperSize.PaperName;
                        MyPcDefault_DA.UpdateString(Dns.GetHostName().Trim().ToLower(), "2PaperName", PaperName);
                    }
                    doc.PrinterSettings.PrinterName = PrinterName;
                    myReport.PrintOptions.PrinterName = PrinterName;
                    break;
                // Same steps as slot 1, using the "3" setting keys.
                case 3:
                    PrinterName = MyPcDefault_DA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "3PrinterName");
                    PaperName = MyPcDefault_DA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "3PaperName");
                    if (PrinterName == "")
                    {
                        PrinterName = setting.DefaultPageSettings.PrinterSettings.PrinterName;
                        MyPcDefault_DA.UpdateString(Dns.GetHostName().Trim().ToLower(), "3PrinterName", PrinterName);
                        PaperName = setting.DefaultPageSettings.PaperSize.PaperName;
                        MyPcDefault_DA.UpdateString(Dns.GetHostName().Trim().ToLower(), "3PaperName", PaperName);
                    }
                    doc.PrinterSettings.PrinterName = PrinterName;
                    myReport.PrintOptions.PrinterName = PrinterName;
                    break;
                // Same steps as slot 1, using the "4" setting keys.
                case 4:
                    PrinterName = MyPcDefault_DA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "4PrinterName");
                    PaperName = MyPcDefault_DA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "4PaperName");            
                    if (PrinterName == "")
                    {
                        PrinterName = setting.DefaultPageSettings.PrinterSettings.PrinterName;
                        MyPcDefault_DA.UpdateString(Dns.GetHostName().Trim().ToLower(), "4PrinterName", PrinterName);
                        PaperName = setting.DefaultPageSettings.PaperSize.PaperName;
                        MyPcDefault_DA.UpdateString(Dns.GetHostName().Trim().ToLower(), "4PaperName", PaperName);
                    }
                    doc.PrinterSettings.PrinterName = PrinterName;
                    myReport.PrintOptions.PrinterName = PrinterName;
                    break;
                // Same steps as slot 1, using the "5" setting keys.
                case 5:
                    PrinterName = MyPcDefault_DA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "5PrinterName");
                    PaperName = MyPcDefault_DA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "5PaperName");                    
                    if (PrinterName == "")
                    {
                        PrinterName = setting.DefaultPageSettings.PrinterSettings.PrinterName;
                        MyPcDefault_DA.UpdateString(Dns.GetHostName().Trim().ToLower(), "5PrinterName", PrinterName);
                        PaperName = setting.DefaultPageSettings.PaperSize.PaperName;
                        MyPcDefault_DA.UpdateString(Dns.GetHostName().Trim().ToLower(), "5PaperName", PaperName);
                    }
                    doc.PrinterSettings.PrinterName = PrinterName;
                    myReport.PrintOptions.PrinterName = PrinterName;
                    break;
                // Same steps as slot 1, using the "6" setting keys.
                case 6:
                    PrinterName = MyPcDefault_DA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "6PrinterName");
                    PaperName = MyPcDefault_DA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "6PaperName");
                    if (PrinterName == "")
                    {
                        PrinterName = setting.DefaultPageSettings.PrinterSettings.PrinterName;
                        MyPcDefault_DA.UpdateString(Dns.GetHostName().Trim().ToLower(), "6PrinterName", PrinterName);
                        PaperName = setting.DefaultPageSettings.PaperSize.PaperName;
                        MyPcDefault_DA.UpdateString(Dns.GetHostName().Trim().ToLower(), "6PaperName", PaperName);
                    }
                    doc.PrinterSettings.PrinterName = PrinterName;
                    myReport.PrintOptions.PrinterName = PrinterName;
                    break;
            }           
            // Top and bottom margins are always zero. Only the left and right margins come from
            // per-user settings.
            PageMargins pageMargins = new PageMargins();
            int SpeedInvoiceRightFori = SetupNet_DA.GetIdByName(HomePage.CurrentUser_Data.UserId,"SpeedInvoiceRightFori");
            int SpeedInvoiceLeftFori = SetupNet_DA.GetIdByName(HomePage.CurrentUser_Data.UserId,"SpeedInvoiceLeftFori");
            pageMargins.topMargin = 0;
            // Each margin is the stored whole-number setting multiplied by 55. For example, a
            // stored 2 gives a margin of 110 and a stored 0 gives none.
            pageMargins.rightMargin = ((int)SpeedInvoiceRightFori) * 55;
            pageMargins.leftMargin = ((int)SpeedInvoiceLeftFori) * 55;
            pageMargins.bottomMargin = 0;
            myReport.PrintOptions.ApplyPageMargins(pageMargins);
            // Searches the chosen printer's paper list for the first entry whose name equals the
            // saved PaperName exactly. If nothing matches, the report keeps the paper size defined
            // in its own layout.
            for (var i = 0; i < doc.PrinterSettings.PaperSizes.Count; i++)
            {
                var ret = 0;
                if (doc.PrinterSettings.PaperSizes[i].PaperName == PaperName)
                {
                    // The matched paper's raw kind (RawKind) is cast straight to the Crystal
                    // PaperSize enum, which only works where both enums share the same numbering.
                    ret = Convert.ToInt32(doc.PrinterSettings.PaperSizes[i].RawKind);
                    myReport.PrintOptions.PaperSize = (CrystalDecisions.Shared.PaperSize)ret;
                    break;
                }
            }
            // Paper source and portrait orientation are fixed here and do not depend on any
            // setting.
            myReport.PrintOptions.PaperSource = CrystalDecisions.Shared.PaperSource.Auto;
            myReport.PrintOptions.PaperOrientation = CrystalDecisions.Shared.PaperOrientation.Portrait; ;

            // Width is read only after margins, paper and orientation are set. The boxes and lines
            // below are stretched from 0 to this value, so moving this line earlier would size
            // them against different print options.
            int Width = myReport.PrintOptions.PageContentWidth;

            _ = myReport.ReportDefinition.Sections["Section1"] as CrystalDecisions.CrystalReports.Engine.Section;

            CrystalDecisions.CrystalReports.Engine.Section sectionRight = myReport.ReportDefinition.Sections["Section2"] as CrystalDecisions.CrystalReports.Engine.Section;

            CrystalDecisions.CrystalReports.Engine.Section Section3 = myReport.ReportDefinition.Sections["Section3"] as CrystalDecisions.CrystalReports.Engine.Section;

            CrystalDecisions.CrystalReports.Engine.Section EndSection = myReport.ReportDefinition.Sections["Section4"] as CrystalDecisions.CrystalReports.Engine.Section;

            // Sarbarg1 sits in Section2. The lookups below cast with "as", so a renamed object or
            // section in the report layout shows up as a null reference at the first use.
            CrystalDecisions.CrystalReports.Engine.FieldObject txtSarbarg1 = sectionRight.ReportObjects["Sarbarg1"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            string sarbargFontName = SetupNet_DA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SefareshCakePrintSarbargFontName");
            string sarbargFontStyle = SetupNet_DA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SefareshCakePrintSarbargFontStyle");
            int sarbargFontSize = SetupNet_DA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SefareshCakePrintSarbargFontSize");
            // The style is built from substrings of the lowercased stored text, checked in this
            // order. "bold" sets Bold, then "regular" resets the style to Regular, then italic,
            // strikeout and underline are added on top.
            FontStyle myFontStyle = FontStyle.Regular;
            if (sarbargFontStyle.ToLower().IndexOf("bold") >= 0) { myFontStyle = FontStyle.Bold; }
            // The reset means text containing both words loses Bold. For example, "Bold Regular
            // Italic" ends as Regular|Italic, while "Bold Italic" ends as Bold|Italic.
            if (sarbargFontStyle.ToLower().IndexOf("regular") >= 0) { myFontStyle = FontStyle.Regular; }
            if (sarbargFontStyle.ToLower().IndexOf("italic") >= 0) { myFontStyle |= FontStyle.Italic; }
            if (sarbargFontStyle.ToLower().IndexOf("strikeout") >= 0) { myFontStyle |= FontStyle.Strikeout; }
            if (sarbargFontStyle.ToLower().IndexOf("underline") >= 0) { myFontStyle |= FontStyle.Underline; }
            // The default is Tahoma 14 bold. It is replaced only when a font name is stored and
            // the stored size is above zero, so a name with size 0 still prints in the default
            // font.
            System.Drawing.Font myFont = new Font("Tahoma", 14, FontStyle.Bold);
            if (sarbargFontName != "" && sarbargFontSize > 0)
            {
                myFont = new System.Drawing.Font(sarbargFontName, sarbargFontSize, myFontStyle);
            }
            // The font applies to the report object itself, so it affects only this print of this
            // report instance.
            txtSarbarg1.ApplyFont(myFont);


            // The first end comment lives in Section4 and uses the same style rules as Sarbarg1.
            // Its default is Tahoma 10 regular.
            CrystalDecisions.CrystalReports.Engine.FieldObject txtSefareshCakePrintEndComment1 = EndSection.ReportObjects["SefareshCakePrintEndComment1"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            string hesabFontName = SetupNet_DA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SefareshCakePrintEndComment1FontName");
            string hesabFontStyle = SetupNet_DA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SefareshCakePrintEndComment1FontStyle");
            int hesabFontSize = SetupNet_DA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SefareshCakePrintEndComment1FontSize");
            FontStyle myFontStyle_Hesab = FontStyle.Regular;
            if (hesabFontStyle.ToLower().IndexOf("bold") >= 0) { myFontStyle_Hesab = FontStyle.Bold; }
            if (hesabFontStyle.ToLower().IndexOf("regular") >= 0) { myFontStyle_Hesab = FontStyle.Regular; }
            if (hesabFontStyle.ToLower().IndexOf("italic") >= 0) { myFontStyle_Hesab |= FontStyle.Italic; }
            if (hesabFontStyle.ToLower().IndexOf("strikeout") >= 0) { myFontStyle_Hesab |= FontStyle.Strikeout; }
            if (hesabFontStyle.ToLower().IndexOf("underline") >= 0) { myFontStyle_Hesab |= FontStyle.Underline; }
            System.Drawing.Font myFont_SefareshCakePrintEndComment1_Hesab = new Font("Tahoma", 10, FontStyle.Regular);
            if (hesabFontName != "" && hesabFontSize > 0)
            {
                myFont_SefareshCakePrintEndComment1_Hesab = new System.Drawing.Font(hesabFontName, hesabFontSize, myFontStyle_Hesab);
            }
            txtSefareshCakePrintEndComment1.ApplyFont(myFont_SefareshCakePrintEndComment1_Hesab);



            // End comments 2, 3 and 4 are looked up in Section2, not in Section4 with comment 1.
            // Each one repeats the same name, style and size rules with a Tahoma 10 regular
            // default.
            CrystalDecisions.CrystalReports.Engine.FieldObject txtSefareshCakePrintEndComment2 = sectionRight.ReportObjects["SefareshCakePrintEndComment2"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            string SefareshCakePrintEndComment2FontName = SetupNet_DA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SefareshCakePrintEndComment2FontName");
            string SefareshCakePrintEndComment2FontStyle = SetupNet_DA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SefareshCakePrintEndComment2FontStyle");
            int SefareshCakePrintEndComment2FontSize = SetupNet_DA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SefareshCakePrintEndComment2FontSize");
            FontStyle myFontStyle_SefareshCakePrintEndComment2 = FontStyle.Regular;
            if (SefareshCakePrintEndComment2FontStyle.ToLower().IndexOf("bold") >= 0) { myFontStyle_SefareshCakePrintEndComment2 = FontStyle.Bold; }
            if (SefareshCakePrintEndComment2FontStyle.ToLower().IndexOf("regular") >= 0) { myFontStyle_SefareshCakePrintEndComment2 = FontStyle.Regular; }
            if (SefareshCakePrintEndComment2FontStyle.ToLower().IndexOf("italic") >= 0) { myFontStyle_SefareshCakePrintEndComment2 |= FontStyle.Italic; }
            if (SefareshCakePrintEndComment2FontStyle.ToLower().IndexOf("strikeout") >= 0) { myFontStyle_SefareshCakePrintEndComment2 |= FontStyle.Strikeout; }
            if (SefareshCakePrintEndComment2FontStyle.ToLower().IndexOf("underline") >= 0) { myFontStyle_SefareshCakePrintEndComment2 |= FontStyle.Underline; }
            System.Drawing.Font myFont_SefareshCakePrintEndComment2 = new Font("Tahoma", 10, FontStyle.Regular);
            if (SefareshCakePrintEndComment2FontName != "" && SefareshCakePrintEndComment2FontSize > 0)
            {
                myFont_SefareshCakePrintEndComment2 = new System.Drawing.Font(SefareshCakePrintEndComment2FontName, SefareshCakePrintEndComment2FontSize, myFontStyle_SefareshCakePrintEndComment2);
            }
            txtSefareshCakePrintEndComment2.ApplyFont(myFont_SefareshCakePrintEndComment2);

            CrystalDecisions.CrystalReports.Engine.FieldObject txtSefareshCakePrintEndComment3 = sectionRight.ReportObjects["SefareshCakePrintEndComment3"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            string SefareshCakePrintEndComment3FontName = SetupNet_DA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SefareshCakePrintEndComment3FontName");
            string SefareshCakePrintEndComment3FontStyle = SetupNet_DA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SefareshCakePrintEndComment3FontStyle");
            int SefareshCakePrintEndComment3FontSize = SetupNet_DA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SefareshCakePrintEndComment3FontSize");
            FontStyle myFontStyle_SefareshCakePrintEndComment3 = FontStyle.Regular;
            if (SefareshCakePrintEndComment3FontStyle.ToLower().IndexOf("bold") >= 0) { myFontStyle_SefareshCakePrintEndComment3 = FontStyle.Bold; }
            if (SefareshCakePrintEndComment3FontStyle.ToLower().IndexOf("regular") >= 0) { myFontStyle_SefareshCakePrintEndComment3 = FontStyle.Regular; }
            if (SefareshCakePrintEndComment3FontStyle.ToLower().IndexOf("italic") >= 0) { myFontStyle_SefareshCakePrintEndComment3 |= FontStyle.Italic; }
            if (SefareshCakePrintEndComment3FontStyle.ToLower().IndexOf("strikeout") >= 0) { myFontStyle_SefareshCakePrintEndComment3 |= FontStyle.Strikeout; }
            if (SefareshCakePrintEndComment3FontStyle.ToLower().IndexOf("underline") >= 0) { myFontStyle_SefareshCakePrintEndComment3 |= FontStyle.Underline; }
            System.Drawing.Font myFont_SefareshCakePrintEndComment3 = new Font("Tahoma", 10, FontStyle.Regular);
            if (SefareshCakePrintEndComment3FontName != "" && SefareshCakePrintEndComment3FontSize > 0)
            {
                myFont_SefareshCakePrintEndComment3 = new System.Drawing.Font(SefareshCakePrintEndComment3FontName, SefareshCakePrintEndComment3FontSize, myFontStyle_SefareshCakePrintEndComment3);
            }
            txtSefareshCakePrintEndComment3.ApplyFont(myFont_SefareshCakePrintEndComment3);

            CrystalDecisions.CrystalReports.Engine.FieldObject txtSefareshCakePrintEndComment4 = sectionRight.ReportObjects["SefareshCakePrintEndComment4"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            string SefareshCakePrintEndComment4FontName = SetupNet_DA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SefareshCakePrintEndComment4FontName");
            string SefareshCakePrintEndComment4FontStyle = SetupNet_DA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SefareshCakePrintEndComment4FontStyle");
            int SefareshCakePrintEndComment4FontSize = SetupNet_DA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SefareshCakePrintEndComment4FontSize");
            FontStyle myFontStyle_SefareshCakePrintEndComment4 = FontStyle.Regular;
            if (SefareshCakePrintEndComment4FontStyle.ToLower().IndexOf("bold") >= 0) { myFontStyle_SefareshCakePrintEndComment4 = FontStyle.Bold; }
            if (SefareshCakePrintEndComment4FontStyle.ToLower().IndexOf("regular") >= 0) { myFontStyle_SefareshCakePrintEndComment4 = FontStyle.Regular; }
            if (SefareshCakePrintEndComment4FontStyle.ToLower().IndexOf("italic") >= 0) { myFontStyle_SefareshCakePrintEndComment4 |= FontStyle.Italic; }
            if (SefareshCakePrintEndComment4FontStyle.ToLower().IndexOf("strikeout") >= 0) { myFontStyle_SefareshCakePrintEndComment4 |= FontStyle.Strikeout; }
            if (SefareshCakePrintEndComment4FontStyle.ToLower().IndexOf("underline") >= 0) { myFontStyle_SefareshCakePrintEndComment4 |= FontStyle.Underline; }
            System.Drawing.Font myFont_SefareshCakePrintEndComment4 = new Font("Tahoma", 10, FontStyle.Regular);
            if (SefareshCakePrintEndComment4FontName != "" && SefareshCakePrintEndComment4FontSize > 0)
            {
                myFont_SefareshCakePrintEndComment4 = new System.Drawing.Font(SefareshCakePrintEndComment4FontName, SefareshCakePrintEndComment4FontSize, myFontStyle_SefareshCakePrintEndComment4);
            }
            txtSefareshCakePrintEndComment4.ApplyFont(myFont_SefareshCakePrintEndComment4);



            // The top box spans the full content width. It is hidden unless the per-user
            // SefareshFishPrintRepBorder setting is true.
            CrystalDecisions.CrystalReports.Engine.BoxObject BoxObject_Top = sectionRight.ReportObjects["Box_Top"] as CrystalDecisions.CrystalReports.Engine.BoxObject;
            BoxObject_Top.Left = 0;
            BoxObject_Top.Right = Width;

            bool SefareshFishPrintRepBorder = SetupNet_DA.GetBoolByName(HomePage.CurrentUser_Data.UserId, "SefareshFishPrintRepBorder");

            if (SefareshFishPrintRepBorder == false)
            {
                BoxObject_Top.ObjectFormat.EnableSuppress = true;
            }
            // The closing line in Section4 is stretched to the full content width with no setting
            // to hide it.
            CrystalDecisions.CrystalReports.Engine.LineObject LineEnd1 = EndSection.ReportObjects["Line_End1"] as CrystalDecisions.CrystalReports.Engine.LineObject;
            LineEnd1.Left = 0;
            LineEnd1.Right = Width;

            CrystalDecisions.CrystalReports.Engine.BoxObject BoxObject_Header = sectionRight.ReportObjects["TitleBox"] as CrystalDecisions.CrystalReports.Engine.BoxObject;
            BoxObject_Header.Left = 0;
            BoxObject_Header.Right = Width;
            // The header box is set to extend to the bottom of its section, so it grows with a
            // section that expands to fit its content.
            BoxObject_Header.EnableExtendToBottomOfSection = true;
            // Setting Top and Bottom to 0 collapses the detail box's height while keeping it full
            // width.
            CrystalDecisions.CrystalReports.Engine.BoxObject BoxObject_Detail = Section3.ReportObjects["BoxDetail"] as CrystalDecisions.CrystalReports.Engine.BoxObject;
            BoxObject_Detail.Left = 0;
            BoxObject_Detail.Right = Width;
            BoxObject_Detail.Top = 0;
            BoxObject_Detail.Bottom = 0;


            // The horizontal detail line is first given full width and bottom extension. After
            // that, the per-user SefareshFishPrintHorLine setting decides whether it stays visible
            // or is suppressed.
            CrystalDecisions.CrystalReports.Engine.LineObject LineHorDetail = Section3.ReportObjects["LineHorDetail"] as CrystalDecisions.CrystalReports.Engine.LineObject;
            LineHorDetail.Left = 0;
            LineHorDetail.Right = myReport.PrintOptions.PageContentWidth;
            LineHorDetail.EnableExtendToBottomOfSection = true;
            //HorLine
            bool SefareshFishPrintHorLine = SetupNet_DA.GetBoolByName(HomePage.CurrentUser_Data.UserId, "SefareshFishPrintHorLine");

            if (SefareshFishPrintHorLine == true)
            {
                LineHorDetail.Left = 0;
                LineHorDetail.Right = myReport.PrintOptions.PageContentWidth;
                LineHorDetail.EnableExtendToBottomOfSection = true;
            }
            else
            {
                LineHorDetail.ObjectFormat.EnableSuppress = true;
            }

            DataBaseDA myDBData = new DataBaseDA();
            SqlConnection cn = new SqlConnection();
            cn.ConnectionString = SplashForm.ConStr;

            SqlCommand cm = new SqlCommand();

            SefareshCakeDATA SefareshCakeItemData = new SefareshCakeDATA();
            // Loads the order with its items. The two rows below are filled from this object and
            // nothing else.
            SefareshCakeItemData = m_SefareshCakeDA.GetById(_SefareshCakeId);
            // The typed DataSet holds two tables. SefareshCakeDT receives exactly one order row
            // and SefareshCakeItemDT exactly one item row.
            SefareshCake_DataSet ds = new SefareshCake_DataSet();
            #region پر کردن اطلاعات فکتور فروش
            //---------------- بدست آوردن و پر کردن اطلاعات فکتور فروش-----------------------
            DataRow dr = ds.Tables["SefareshCakeDT"].NewRow();
            // Columns are set by name, so any column renamed in the DataSet schema fails here at
            // run time.
            dr["SefareshCakeId"] = _SefareshCakeId;
            dr["SefareshCakeNumber"] = SefareshCakeItemData.SefareshCakeNumber;
            dr["SefareshDate"] = SefareshCakeItemData.SefareshDate;
            dr["SefareshTime"] = SefareshCakeItemData.SefareshTime;
            dr["SefareshDahandehName"] = SefareshCakeItemData.SefareshDahandehName;
            dr["SefareshDahandehTel"] = SefareshCakeItemData.SefareshDahandehTel;
            dr["TahivilGirandehName"] = SefareshCakeItemData.TahivilGirandehName;
            dr["TahivilGirandehTel"] = SefareshCakeItemData.TahivilGirandehTel;
            dr["TahvilDate"] = SefareshCakeItemData.TahvilDate;
            dr["TahvilTime"] = SefareshCakeItemData.TahvilTime;
            dr["MasoolSefareshOfCake"] = SefareshCakeItemData.MasoolSefareshOfCake;
            // TahvilType 0 and 1 each map to a fixed text label. Any other value leaves the
            // TahvilType column unset in the row.
            switch (SefareshCakeItemData.TahvilType)
            {
                case 0: dr["TahvilType"] = "حضوری"; break;
                case 1: dr["TahvilType"] = "راننده"; break;
            }
            // When AmaniProductId is above zero, the product's name is fetched and printed with
            // its comment and price. Otherwise the two text columns get "---" and the price gets
            // 0.
            if (SefareshCakeItemData.AmaniProductId > 0)
            {
                ProductDA AmaniProduct_DA = new ProductDA();
                ProductData AmaniProduct_Data = AmaniProduct_DA.GetById(SefareshCakeItemData.AmaniProductId);
                dr["AmaniProductName"] = AmaniProduct_Data.ProductName;
                dr["AmaniComment"] = SefareshCakeItemData.AmaniComment;
                dr["AmaniTotalPrice"] = SefareshCakeItemData.AmaniTotalPrice;
            }
            else
            {
                dr["AmaniProductName"] = "---";
                dr["AmaniComment"] = "---";
                dr["AmaniTotalPrice"] = 0;
            }

            dr["Comment"] = SefareshCakeItemData.Comment;
            // The printed amount is the sum of the two stored fields. For example, BeyanehNaghd
            // 500 and BeyanehCart 300 print as 800.
            dr["BeyanehNaghdCart"] = SefareshCakeItemData.BeyanehNaghd + SefareshCakeItemData.BeyanehCart;
            dr["TahvilAddress"] = SefareshCakeItemData.TahvilAddress;
            dr["SefareshCakeBarcode"] = SefareshCakeItemData.SefareshCakeBarcode;

            // The row has to be added to the table; a row from NewRow that is never added does not
            // reach the report.
            ds.Tables["SefareshCakeDT"].Rows.Add(dr);
            #endregion
            #region پر کردن اطلاعات فکتور فروش جزئیات
            //---------------- بدست آوردن و پر کردن اطلاعات فکتور فروش جزئیات-----S---------------
            DataRow drdetail = ds.Tables["SefareshCakeItemDT"].NewRow();
            // Only the first item is read. Further items are ignored, and an order with no items
            // fails at this index.
            drdetail["SefareshCakeItemId"] = SefareshCakeItemData.TheSefareshCakeItem[0].SefareshCakeItemId;
            drdetail["SefareshCakeId"] = SefareshCakeItemData.TheSefareshCakeItem[0].SefareshCakeId;
            drdetail["CakeName"] = SefareshCakeItemData.TheSefareshCakeItem[0].TheProduct.ProductName;

            // The picture comes from one of two places. Type 0 uses the product's stored picture.
            // Type 1 uses an image file whose path is saved on the item. Any other type leaves
            // both picture columns unset.
            switch (SefareshCakeItemData.TheSefareshCakeItem[0].CakePictureTarhType)
            {
                case 0:
                    drdetail["CakePictureTarh"] = "آرشیوی";
                    drdetail["CakePicture"] = SefareshCakeItemData.TheSefareshCakeItem[0].TheProduct.Picture;
                    break;
                case 1:
                    drdetail["CakePictureTarh"] = "فایل مشتری";
                    // An empty path prints no picture. A non-empty path must point to a readable
                    // image file, because Image.FromFile is called on it directly.
                    if (SefareshCakeItemData.TheSefareshCakeItem[0].CakePicturePath != "")
                    {
                        Image myImage = Image.FromFile(SefareshCakeItemData.TheSefareshCakeItem[0].CakePicturePath);
                        using (MemoryStream ms = new MemoryStream())
                        {
                            // The file is re-encoded as JPEG into memory, and the resulting bytes
                            // become the CakePicture value, whatever format the file was in.
                            myImage.Save(ms, ImageFormat.Jpeg);
                            byte[] ByteArrayImage = ms.ToArray();
                            drdetail["CakePicture"] = ByteArrayImage;
                        }

                    }
                    else
                    {
                        drdetail["CakePicture"] = null;
                    }
                    break;
            }

            drdetail["ProductCode"] = SefareshCakeItemData.TheSefareshCakeItem[0].TheProduct.ProductCode;
            // Each lookup type (cake type, khameh, sponch, maghz) follows the same rule. An id
            // above zero is resolved to its name through its data-access class, and zero or below
            // prints "---".
            if (SefareshCakeItemData.TheSefareshCakeItem[0].CakeTypeId > 0)
            {
                CakeTypeDA CakeType_DA = new CakeTypeDA();
                drdetail["CakeTypeName"] = CakeType_DA.GetById(SefareshCakeItemData.TheSefareshCakeItem[0].CakeTypeId).CakeTypeName;
            }
            else { drdetail["CakeTypeName"] = "---"; }

            if (SefareshCakeItemData.TheSefareshCakeItem[0].CakeKhamehTypeId > 0)
            {
                CakeKhamehTypeDA CakeKhamehType_DA = new CakeKhamehTypeDA();
                drdetail["CakeKhamehTypeName"] = CakeKhamehType_DA.GetById(SefareshCakeItemData.TheSefareshCakeItem[0].CakeKhamehTypeId).CakeKhamehTypeName;
            }
            else { drdetail["CakeKhamehTypeName"] = "---"; }

            if (SefareshCakeItemData.TheSefareshCakeItem[0].CakeSponchTypeId > 0)
            {
                CakeSponchTypeDA CakeSponchType_DA = new CakeSponchTypeDA();
                drdetail["CakeSponchTypeName"] = CakeSponchType_DA.GetById(SefareshCakeItemData.TheSefareshCakeItem[0].CakeSponchTypeId).CakeSponchTypeName;
            }
            else { drdetail["CakeSponchTypeName"] = "---"; }
            if (SefareshCakeItemData.TheSefareshCakeItem[0].CakeMaghzTypeId > 0)
            {
                CakeMaghzTypeDA CakeMaghzType_DA = new CakeMaghzTypeDA();
                drdetail["CakeMaghzTypeName"] = CakeMaghzType_DA.GetById(SefareshCakeItemData.TheSefareshCakeItem[0].CakeMaghzTypeId).CakeMaghzTypeName;
            }
            else { drdetail["CakeMaghzTypeName"] = "---"; }


            // Few, Price and TotalPrice are copied as stored. TotalPrice is not recalculated from
            // Few and Price here.
            drdetail["Few"] = SefareshCakeItemData.TheSefareshCakeItem[0].Few;
            drdetail["Price"] = SefareshCakeItemData.TheSefareshCakeItem[0].Price;
            drdetail["TotalPrice"] = SefareshCakeItemData.TheSefareshCakeItem[0].TotalPrice;
            drdetail["TextOnCake"] = SefareshCakeItemData.TheSefareshCakeItem[0].TextOnCake;
            drdetail["AlbumCakeCode"] = SefareshCakeItemData.TheSefareshCakeItem[0].AlbumCakeCode;
            // Each flag starts with the fixed "no" label and is switched to the "yes" label only
            // when the item's flag is true.
            drdetail["HazinehChap"] = "ندارد";
            if (SefareshCakeItemData.TheSefareshCakeItem[0].HazinehChap == true) { drdetail["HazinehChap"] = "دارد"; }
            drdetail["HazinehTazeenat"] = "ندارد";
            if (SefareshCakeItemData.TheSefareshCakeItem[0].HazinehTazeenat == true) { drdetail["HazinehTazeenat"] = "دارد"; }
            ds.Tables["SefareshCakeItemDT"].Rows.Add(drdetail);
            //---------------- بدست آوردن و پر کردن اطلاعات جزئیات فکتور فروش-----E---------------
            #endregion
            myReport.SetDataSource(ds);
            // These values reach the report as parameters rather than as DataSet columns, all read
            // from per-user settings.
            bool DontPrintSefareshCakeTahvilTime = SetupNet_DA.GetBoolByName(HomePage.CurrentUser_Data.UserId, "DontPrintSefareshCakeTahvilTime");
            string SefareshCakePrintSarbarg = SetupNet_DA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SefareshCakePrintSarbarg");
            
            string SefareshCakePrintEndComment1 = SetupNet_DA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SefareshCakePrintEndComment1");
            string SefareshCakePrintEndComment2 = SetupNet_DA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SefareshCakePrintEndComment2");
            string SefareshCakePrintEndComment3 = SetupNet_DA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SefareshCakePrintEndComment3");
            string SefareshCakePrintEndComment4 = SetupNet_DA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SefareshCakePrintEndComment4");

            KalamDA kalam_DA = new KalamDA();
            string kalam = kalam_DA.GetKalam();
            // Each name passed to SetParameterValue must match a parameter defined in the report.
            // Kalam is the value returned by KalamDA.GetKalam.
            myReport.SetParameterValue("Sarbarg1", SefareshCakePrintSarbarg);
            myReport.SetParameterValue("SefareshCakePrintEndComment1", SefareshCakePrintEndComment1);
            myReport.SetParameterValue("SefareshCakePrintEndComment2", SefareshCakePrintEndComment2);
            myReport.SetParameterValue("SefareshCakePrintEndComment3", SefareshCakePrintEndComment3);
            myReport.SetParameterValue("SefareshCakePrintEndComment4", SefareshCakePrintEndComment4);
            myReport.SetParameterValue("Kalam", kalam);
            myReport.SetParameterValue("DontPrintSefareshCakeTahvilTime", DontPrintSefareshCakeTahvilTime);
            // Prints one copy without collation. Start and end page 0 send every page to the
            // printer set earlier in PrintOptions.
            myReport.PrintToPrinter(1, false, 0, 0);            
            // The report is closed and disposed after every print. A garbage collection then runs
            // and waits for finalizers before the method returns.
            ds = null; myReport.Close();
            myReport.Dispose(); System.GC.Collect(); System.GC.WaitForPendingFinalizers();
        }
        #endregion

        #region event
        /// <summary>
        /// Opens the SMS dialog for the selected order only when its Status is 2. The order is
        /// reloaded first so the check uses current data, not the grid's copy.
        /// </summary>
        private void SendSMStoAmadehTahvil_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow != null)
            {
                int _SefareshCakeId = 0;
                // The id comes from the grid's SefareshCakeId cell. A null or non-numeric cell
                // value makes Convert.ToInt32 return 0 or throw.
                _SefareshCakeId = Convert.ToInt32(dataGridView1.CurrentRow.Cells["SefareshCakeId"].Value);
                SefareshCakeDATA theSefareshCake = m_SefareshCakeDA.GetById(_SefareshCakeId);
                // A null result means the row no longer exists. A message is shown and the grid is
                // refreshed so the stale row disappears.
                if (theSefareshCake == null) { MessageBox.Show("سفارش مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه "); RefreshGrid(); return; }
                // Any status other than 2 shows a message and opens nothing.
                if (theSefareshCake.Status == 2)
                {
                    SendSMSToSefareshAmadehTahvilFrom frmsendsms = new SendSMSToSefareshAmadehTahvilFrom(theSefareshCake);
                    // ShowDialog blocks until the SMS form closes. The loaded order object is
                    // passed to that form's constructor.
                    frmsendsms.ShowDialog(); return;
                }
                else { MessageBox.Show("کاربر گرامی \n\nاین سفارش آماده تحویل نیست"); return; }
            }
        }
        /// <summary>
        /// Reloads the selected row's order into the form field My_SefareshCakeDATA. With no
        /// current row the field keeps its previous value.
        /// </summary>
        private void uiButton1_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow != null)
            {
                My_SefareshCakeDATA = m_SefareshCakeDA.GetById(Convert.ToInt32(dataGridView1.CurrentRow.Cells["SefareshCakeId"].Value));
            }
        }
        #endregion
    }
}
