/*
 * Prints two kinds of slips from a quick invoice through Crystal Reports. One is a paper bon with
 * a barcode, amount, validity date and styled text; the other is a fish slip listing selected
 * items. Both instance methods first find this computer's printer and paper in per-host settings
 * keyed by the lower-cased host name. When none is stored, they save the system default printer
 * and its default paper; then they apply the user's side margins and a matching paper size before
 * printing one copy. Fonts, captions and comments come from the invoice print and software
 * settings, while the bon's arm table is read straight from the database. PrintGhabz is static,
 * builds its own data access objects, and prints a receipt on the stored printer without the
 * margin and paper steps.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Windows.Forms;
using Commander;
using Janus.Windows.GridEX;
using Telbelor.WinUI;
using Telbelor.Model.Data;
using Telbelor.DA;
using Telbelor.WinUI.Forms.ReportsForm;
using Telbelor.WinUI.Forms.DataSet;
using System.Reflection;
using POS_PC_v3;


namespace Telbelor.WinUI.Forms
{
    partial class InvoiceForm
    {
        #region متد چاپ فاکتور بن کاغذی
        /// <summary>
        /// Builds and prints one paper bon for the given quick invoice. BonPrice, InvoiceDate and
        /// UserName go straight into report parameters, and InvoiceDate is also the base of the
        /// validity date. The barcode, however, is built from the stored invoice's own start date
        /// and time, which are fetched by SpeedInvoiceId.
        /// </summary>
        private void PrintBonPaper(int SpeedInvoiceId, DateTime InvoiceDate, decimal BonPrice, string UserName)
        {
            BonPaper_CrystalReport BonPaper_CrystalReport = new BonPaper_CrystalReport();

            // Section2 holds the subtitle, price and currency objects styled below, and Section4
            // holds the two end comments.
            CrystalDecisions.CrystalReports.Engine.Section mySection2 = BonPaper_CrystalReport.ReportDefinition.Sections["Section2"];
            CrystalDecisions.CrystalReports.Engine.Section mySection3 = BonPaper_CrystalReport.ReportDefinition.Sections["Section3"];
            CrystalDecisions.CrystalReports.Engine.Section mySection4 = BonPaper_CrystalReport.ReportDefinition.Sections["Section4"];

            PrinterSettings PrinterOBJ = new PrinterSettings();
            System.Drawing.Printing.PrintDocument MyPrint = new System.Drawing.Printing.PrintDocument();
            string PrinterName = "";
            string PaperName = "";

            // Printer and paper are stored per computer, keyed by the host name trimmed and
            // lower-cased, so a machine matches its row whatever case its name resolves in.
            PrinterName = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "1PrinterName");
            PaperName = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "1PaperName");
            // With no stored printer, the system default printer and its default paper are taken
            // and saved for this host, so later bon and fish prints reuse them. A stored printer
            // with an empty stored paper name keeps the empty paper name.
            if (PrinterName == "")
            {
                PrinterName = PrinterOBJ.DefaultPageSettings.PrinterSettings.PrinterName;
                m_MyPcDefaultDA.UpdateString(System.Net.Dns.GetHostName().Trim().ToLower(), "1PrinterName", PrinterName);

                PaperName = PrinterOBJ.DefaultPageSettings.PaperSize.PaperName;
                m_MyPcDefaultDA.UpdateString(System.Net.Dns.GetHostName().Trim().ToLower(), "1PaperName", PaperName);
            }
            // The PrintDocument only supplies the chosen printer's paper list for the match below;
            // the report itself prints through its own PrintOptions.
            MyPrint.PrinterSettings.PrinterName = PrinterName;
            BonPaper_CrystalReport.PrintOptions.PrinterName = PrinterName; ;
            CrystalDecisions.Shared.PageMargins myPageMargins;
            myPageMargins = new CrystalDecisions.Shared.PageMargins();
            // Side margins are integers from the current user's settings, scaled by 55 before they
            // go to Crystal; for example, a stored right value of 2 gives rightMargin 110. Top and
            // bottom are forced to zero.
            int rightMargin = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRightFori");
            int leftMargin = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceLeftFori");
            myPageMargins.topMargin = 0;
            myPageMargins.rightMargin = rightMargin * 55;
            myPageMargins.leftMargin = leftMargin * 55;
            myPageMargins.bottomMargin = 0;

            BonPaper_CrystalReport.PrintOptions.ApplyPageMargins(myPageMargins);
            int PaperKind;
            // Paper sizes are compared by exact, case-sensitive name against the stored paper
            // name, and the first match wins.
            for (int i = 0; i < MyPrint.PrinterSettings.PaperSizes.Count; ++i)
            {
                PaperKind = 0;
                if (MyPrint.PrinterSettings.PaperSizes[i].PaperName == PaperName)
                {
                    // The matched paper's raw kind (RawKind) is cast straight to the Crystal
                    // paper size. If no size on the printer matches the stored name, the report
                    // keeps the paper size it was designed with.
                    PaperKind = System.Convert.ToInt32(MyPrint.PrinterSettings.PaperSizes[i].RawKind);
                    BonPaper_CrystalReport.PrintOptions.PaperSize = (CrystalDecisions.Shared.PaperSize)PaperKind;
                    break;
                }
            }
            BonPaper_CrystalReport.PrintOptions.PaperSource = CrystalDecisions.Shared.PaperSource.Auto;
            BonPaper_CrystalReport.PrintOptions.PaperOrientation = CrystalDecisions.Shared.PaperOrientation.Portrait;


            int mySpace = BonPaper_CrystalReport.PrintOptions.PageContentWidth;

            #region تنظیمات قلم چاپ فاکتور بن کاغذی
            // The subtitle style is free text parsed by substring. "bold" sets Bold, then
            // "regular" resets to Regular even if bold was found, and italic, strikeout and
            // underline are OR-ed onto what remains. For example, "Bold Italic" gives Bold|Italic,
            // while "Bold Regular Underline" gives Underline only.
            CrystalDecisions.CrystalReports.Engine.FieldObject MySubTitle = mySection2.ReportObjects["SubTitle"] as CrystalDecisions.CrystalReports.Engine.FieldObject;

            FontStyle theFontStyle = FontStyle.Regular;
            string theStyle = m_InvoicePrintSettingDA.GetStringLowByName("BonSubTitleFontStyle");
            if (theStyle.ToLower().IndexOf("bold") >= 0)
            {
                theFontStyle = FontStyle.Bold;
            }

            if (theStyle.ToLower().IndexOf("regular") >= 0)
            {
                theFontStyle = FontStyle.Regular;
            }

            if (theStyle.ToLower().IndexOf("italic") >= 0)
            {
                theFontStyle = theFontStyle | FontStyle.Italic;
            }

            if (theStyle.ToLower().IndexOf("strikeout") >= 0)
            {
                theFontStyle = theFontStyle | FontStyle.Strikeout;
            }

            if (theStyle.ToLower().IndexOf("underline") >= 0)
            {
                theFontStyle = theFontStyle | FontStyle.Underline;
            }

            // Font name and size come from the same print settings, and the font built from them
            // and the parsed style replaces the field's design-time font.
            Font theFont = new Font(m_InvoicePrintSettingDA.GetStringLowByName("BonSubTitleFontName"),
                                        m_InvoicePrintSettingDA.GetFloatByName("BonSubTitleFontSize"), theFontStyle);

            MySubTitle.ApplyFont(theFont);


            // The price field repeats the same style parsing, with its own BonPrice setting keys.
            CrystalDecisions.CrystalReports.Engine.FieldObject BonPriceField = mySection2.ReportObjects["BonPrice"] as CrystalDecisions.CrystalReports.Engine.FieldObject;

            theFontStyle = FontStyle.Regular;
            theStyle = m_InvoicePrintSettingDA.GetStringLowByName("BonPriceFontStyle");


            if (theStyle.ToLower().IndexOf("bold") >= 0)
            {
                theFontStyle = FontStyle.Bold;
            }
            if (theStyle.ToLower().IndexOf("regular") >= 0)
            {
                theFontStyle = FontStyle.Regular;
            }
            if (theStyle.ToLower().IndexOf("italic") >= 0)
            {
                theFontStyle = theFontStyle | FontStyle.Italic;
            }
            if (theStyle.ToLower().IndexOf("strikeout") >= 0)
            {
                theFontStyle = theFontStyle | FontStyle.Strikeout;
            }
            if (theStyle.ToLower().IndexOf("underline") >= 0)
            {
                theFontStyle = theFontStyle | FontStyle.Underline;
            }
            theFont = new Font(m_InvoicePrintSettingDA.GetStringLowByName("BonPriceFontName"),
                                        m_InvoicePrintSettingDA.GetFloatByName("BonPriceFontSize"), theFontStyle);
            BonPriceField.ApplyFont(theFont);


            // The currency caption is written as literal text on a text object, not passed as a
            // parameter.
            string Currency = m_InvoicePrintSettingDA.GetStringLowByName("UnitMali");
            CrystalDecisions.CrystalReports.Engine.TextObject CurrencyText = mySection2.ReportObjects["Text_Currency"] as CrystalDecisions.CrystalReports.Engine.TextObject;
            CurrencyText.Text = Currency;


            // Both end-comment fields in Section4 repeat the same style parsing with their own
            // setting keys; their text is supplied later as parameters.
            CrystalDecisions.CrystalReports.Engine.FieldObject EndComment1 = mySection4.ReportObjects["EndComment1"] as CrystalDecisions.CrystalReports.Engine.FieldObject;

            theFontStyle = FontStyle.Regular;
            theStyle = m_InvoicePrintSettingDA.GetStringLowByName("BonEndComment1FontStyle");

            if (theStyle.ToLower().IndexOf("bold") >= 0)
            {
                theFontStyle = FontStyle.Bold;
            }
            if (theStyle.ToLower().IndexOf("regular") >= 0)
            {
                theFontStyle = FontStyle.Regular;
            }
            if (theStyle.ToLower().IndexOf("italic") >= 0)
            {
                theFontStyle = theFontStyle | FontStyle.Italic;
            }
            if (theStyle.ToLower().IndexOf("strikeout") >= 0)
            {
                theFontStyle = theFontStyle | FontStyle.Strikeout;
            }
            if (theStyle.ToLower().IndexOf("underline") >= 0)
            {
                theFontStyle = theFontStyle | FontStyle.Underline;
            }
            theFont = new Font(m_InvoicePrintSettingDA.GetStringLowByName("BonEndComment1FontName"),
                                        m_InvoicePrintSettingDA.GetFloatByName("BonEndComment1FontSize"), theFontStyle);
            EndComment1.ApplyFont(theFont);



            CrystalDecisions.CrystalReports.Engine.FieldObject EndComment2 = mySection4.ReportObjects["EndComment2"] as CrystalDecisions.CrystalReports.Engine.FieldObject;

            theFontStyle = FontStyle.Regular;
            theStyle = m_InvoicePrintSettingDA.GetStringLowByName("BonEndComment2FontStyle");


            if (theStyle.ToLower().IndexOf("bold") >= 0)
            {
                theFontStyle = FontStyle.Bold;
            }
            if (theStyle.ToLower().IndexOf("regular") >= 0)
            {
                theFontStyle = FontStyle.Regular;
            }
            if (theStyle.ToLower().IndexOf("italic") >= 0)
            {
                theFontStyle = theFontStyle | FontStyle.Italic;
            }
            if (theStyle.ToLower().IndexOf("strikeout") >= 0)
            {
                theFontStyle = theFontStyle | FontStyle.Strikeout;
            }
            if (theStyle.ToLower().IndexOf("underline") >= 0)
            {
                theFontStyle = theFontStyle | FontStyle.Underline;
            }
            theFont = new Font(m_InvoicePrintSettingDA.GetStringLowByName("BonEndComment2FontName"),
                                        m_InvoicePrintSettingDA.GetFloatByName("BonEndComment2FontSize"), theFontStyle);
            EndComment2.ApplyFont(theFont);

            #endregion

            #region تکمیل مشخصات گزارش فاکتور بن کاغذی
            // The arm table is loaded over a fresh connection, opened from the splash form's
            // connection string, into the ArmDT table of the report data set. CommandTimeout 0
            // lets the query run with no time limit.
            BonPaper_DataSet myBonPaper_DataSet = new BonPaper_DataSet();
            string ConStr = SplashForm.ConStr;
            using (SqlConnection myConnection = new SqlConnection(ConStr))
            {
                using (SqlCommand myCommand = new SqlCommand())
                {
                    myCommand.Connection = myConnection;
                    myCommand.CommandType = CommandType.Text;
                    myCommand.CommandText = @"SELECT     InvoiceArm As Arm  FROM         dbo.InvoiceArm";
                    myCommand.Parameters.Clear();
                    try
                    {
                        myConnection.Open();
                        using (SqlDataAdapter myDataAdapter = new SqlDataAdapter(myCommand))
                        {
                            myDataAdapter.SelectCommand = myCommand;
                            myDataAdapter.SelectCommand.CommandTimeout = 0;
                            myDataAdapter.Fill(myBonPaper_DataSet, "ArmDT");
                        }
                    }
                    catch (Exception ex)
                    {
                        // On any failure the error is shown and the method carries on, so the bon
                        // still prints with whatever ArmDT holds, possibly no rows.
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1,
                                    MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }
                }
            }
            // The data source is set only after the fill, so the report binds to the loaded arm
            // rows.
            BonPaper_CrystalReport.SetDataSource(myBonPaper_DataSet);

            SpeedInvoiceDATA mySpeedInvoiceDA = m_SpeedInvoiceDA.GetById(SpeedInvoiceId);

            // The barcode relies on fixed positions: the Shamsi date string must read YYYY?MM?DD
            // and StartTime HH?MM?SS, each with single-character separators, or Substring throws
            // on a shorter string. The parts are joined as YYYYMMDD, then HHMMSS, then the invoice
            // id, so id 123 gives a 14-digit date-time prefix followed by 123.
            string ShamsiyK = m_CommonDA.MiladiToShamsi(mySpeedInvoiceDA.StartDate);
            string Sh1 = ShamsiyK.Substring(0, 4);
            string Sh2 = ShamsiyK.Substring(5, 2);
            string Sh3 = ShamsiyK.Substring(8, 2);

            string ENo = mySpeedInvoiceDA.SpeedInvoiceId.ToString();

            string K1 = mySpeedInvoiceDA.StartTime.Substring(0, 2);
            string K2 = mySpeedInvoiceDA.StartTime.Substring(3, 2);
            string K3 = mySpeedInvoiceDA.StartTime.Substring(6, 2);

            string K4 = K1 + K2 + K3;
            string BarCodeNumber = Sh1 + Sh2 + Sh3 + K4 + ENo;

            BonPaper_CrystalReport.SetParameterValue("TotalBarcode", BarCodeNumber);

            bool PrintArm = m_SoftwareSettingDA.GetBoolByName("PrintBonArm");//ارم مشتری چاپ شود
            BonPaper_CrystalReport.SetParameterValue("PrintArm", PrintArm);

            // The validity date is InvoiceDate plus the BonEtebarDay setting in days, converted to
            // Shamsi like the other printed dates; a setting of 30, for example, prints the date
            // 30 days after InvoiceDate.
            int EtebarByDay = m_SoftwareSettingDA.GetIdByName("BonEtebarDay");
            DateTime EtebarDateMiladyK = InvoiceDate.AddDays(EtebarByDay);
            string EtebarDateK = m_CommonDA.MiladiToShamsi(EtebarDateMiladyK);

            // MyName receives the user's SpeedInvoiceSarbarg1 text, the same value the fish slip
            // prints as its Sarbarg1 header.
            string TheSarbarg = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceSarbarg1");
            BonPaper_CrystalReport.SetParameterValue("MyName", TheSarbarg);

            BonPaper_CrystalReport.SetParameterValue("SubTitle", m_SoftwareSettingDA.GetStringByName("BonSubTitle"));
            BonPaper_CrystalReport.SetParameterValue("BonPrice", BonPrice);
            BonPaper_CrystalReport.SetParameterValue("InvoiceDate", m_CommonDA.MiladiToShamsi(InvoiceDate));
            BonPaper_CrystalReport.SetParameterValue("EtebarDate", EtebarDateK);
            BonPaper_CrystalReport.SetParameterValue("EndComment1", m_SoftwareSettingDA.GetStringByName("BonEndComment1"));
            BonPaper_CrystalReport.SetParameterValue("EndComment2", m_SoftwareSettingDA.GetStringByName("BonEndComment2"));
            BonPaper_CrystalReport.SetParameterValue("SpeedInvoiceId", SpeedInvoiceId);
            BonPaper_CrystalReport.SetParameterValue("UserName", UserName);
            #endregion

            // Prints one copy without collation; zero for both the start and end page asks Crystal
            // for all pages. Close and Dispose then release the report document.
            BonPaper_CrystalReport.PrintToPrinter(1, false, 0, 0);
            BonPaper_CrystalReport.Close();
            BonPaper_CrystalReport.Dispose();
        }
        #endregion

        #region متد چاپ فیش
        /// <summary>
        /// Prints a fish slip listing only the invoice items whose product has ForFishPrinting set.
        /// When no item qualifies, nothing is printed and no printer settings are read or saved.
        /// </summary>
        private void Print_ForFishPrinting(SpeedInvoiceDATA mySpeedInvoiceForFishPrinting)
        {
            Fish_DataSet Fish_DataSet = new Fish_DataSet();

            for (int i = 0; i < mySpeedInvoiceForFishPrinting.theSpeedInvoiceItem.Count; i++)
            {
                if (mySpeedInvoiceForFishPrinting.theSpeedInvoiceItem[i].TheProduct.ForFishPrinting == true)
                {
                    // Each row repeats the invoice id, date, time and invoice description next to
                    // the item's name, quantity and item description.
                    DataRow myRow = Fish_DataSet.Tables["FishDT"].NewRow();
                    myRow["SpeedInvoiceId"] = mySpeedInvoiceForFishPrinting.SpeedInvoiceId;
                    myRow["StartDate"] = mySpeedInvoiceForFishPrinting.StartDate;
                    myRow["StartTime"] = mySpeedInvoiceForFishPrinting.StartTime;
                    myRow["ProductName"] = mySpeedInvoiceForFishPrinting.theSpeedInvoiceItem[i].TheProduct.ProductName;
                    myRow["Few"] = mySpeedInvoiceForFishPrinting.theSpeedInvoiceItem[i].Few;
                    myRow["ItemDescription"] = mySpeedInvoiceForFishPrinting.theSpeedInvoiceItem[i].Description;
                    myRow["Description"] = mySpeedInvoiceForFishPrinting.Description;

                    Fish_DataSet.Tables["FishDT"].Rows.Add(myRow);
                }
            }

            if (Fish_DataSet.Tables["FishDT"].Rows.Count > 0)
            {
                // Printer, paper and margin setup mirrors PrintBonPaper and shares its per-host
                // printer keys and user margin keys, so both slips go to the same printer with the
                // same side margins.
                Fish_CrystalReport Fish_CrystalReport = new Fish_CrystalReport();

                PrinterSettings PrinterOBJ = new PrinterSettings();
                System.Drawing.Printing.PrintDocument MyPrint = new System.Drawing.Printing.PrintDocument();
                string PrinterName = "";
                string PaperName = "";

                PrinterName = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "1PrinterName");
                PaperName = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "1PaperName");
                if (PrinterName == "")
                {
                    PrinterName = PrinterOBJ.DefaultPageSettings.PrinterSettings.PrinterName;
                    m_MyPcDefaultDA.UpdateString(System.Net.Dns.GetHostName().Trim().ToLower(), "1PrinterName", PrinterName);

                    PaperName = PrinterOBJ.DefaultPageSettings.PaperSize.PaperName;
                    m_MyPcDefaultDA.UpdateString(System.Net.Dns.GetHostName().Trim().ToLower(), "1PaperName", PaperName);
                }
                MyPrint.PrinterSettings.PrinterName = PrinterName;
                Fish_CrystalReport.PrintOptions.PrinterName = PrinterName; ;
                CrystalDecisions.Shared.PageMargins myPageMargins;
                myPageMargins = new CrystalDecisions.Shared.PageMargins();
                int rightMargin = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRightFori");
                int leftMargin = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceLeftFori");
                myPageMargins.topMargin = 0;
                myPageMargins.rightMargin = rightMargin * 55;
                myPageMargins.leftMargin = leftMargin * 55;
                myPageMargins.bottomMargin = 0;

                Fish_CrystalReport.PrintOptions.ApplyPageMargins(myPageMargins);
                int PaperKind;
                for (int i = 0; i < MyPrint.PrinterSettings.PaperSizes.Count; ++i)
                {
                    PaperKind = 0;
                    if (MyPrint.PrinterSettings.PaperSizes[i].PaperName == PaperName)
                    {
                        // The matched paper's raw kind (RawKind) is cast straight to the
                        // Crystal paper size.
                        PaperKind = System.Convert.ToInt32(MyPrint.PrinterSettings.PaperSizes[i].RawKind);
                        Fish_CrystalReport.PrintOptions.PaperSize = (CrystalDecisions.Shared.PaperSize)PaperKind;
                        break;
                    }
                }
                Fish_CrystalReport.PrintOptions.PaperSource = CrystalDecisions.Shared.PaperSource.Auto;
                Fish_CrystalReport.PrintOptions.PaperOrientation = CrystalDecisions.Shared.PaperOrientation.Portrait;

                Fish_CrystalReport.SetDataSource(Fish_DataSet);

                string Sarbarg1 = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceSarbarg1");

                // The header section is suppressed only when the user's border option is off and
                // the header text is blank or whitespace; either one alone keeps it visible.
                if (m_SetupNetDA.GetBoolByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRepBorder") == false && Sarbarg1.Trim() == "")
                {
                    Fish_CrystalReport.Section2.SectionFormat.EnableSuppress = true;
                }

                Fish_CrystalReport.SetParameterValue("Sarbarg1", Sarbarg1);
                Fish_CrystalReport.PrintToPrinter(1, false, 0, 0);

                Fish_CrystalReport.Close();
                Fish_CrystalReport.Dispose();
                // After disposal a full collection is forced and the thread waits for pending
                // finalizers, so the report's finalizable objects are finalized before the method
                // returns.
                GC.Collect();
                GC.WaitForPendingFinalizers();
            }
        }

        /// <summary>A receipt (Ghabz) of a quick invoice on the fish slip: one row per receipt item, on this computer's slip printer.</summary>
        internal static void PrintGhabz(GhabzDATA myGhabz, int SpeedInvoiceId)
        {
            // Every receipt item becomes a row, with the receipt's date, time and description
            // repeated on each. With no items, the report is still printed over an empty table.
            Fish_DataSet Fish_DataSet = new Fish_DataSet();
            foreach (GhabzItemDATA item in myGhabz.TheGhabzItem)
            {
                DataRow myRow = Fish_DataSet.Tables["FishDT"].NewRow();
                myRow["SpeedInvoiceId"] = SpeedInvoiceId;
                myRow["StartDate"] = myGhabz.GhabzDate;
                myRow["StartTime"] = myGhabz.GhabzTime;
                myRow["ProductName"] = item.TheProduct.ProductName;
                myRow["Few"] = item.Few;
                myRow["ItemDescription"] = item.Description;
                myRow["Description"] = myGhabz.Description;
                Fish_DataSet.Tables["FishDT"].Rows.Add(myRow);
            }
            // Only the stored printer name is applied. Unlike the instance methods, there is no
            // default-printer fallback and no margin or paper-size step, so an unset name is
            // passed on as stored.
            Fish_CrystalReport Fish_CrystalReport = new Fish_CrystalReport();
            Fish_CrystalReport.PrintOptions.PrinterName = new MyPcDefaultDA().GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "1PrinterName");
            Fish_CrystalReport.SetDataSource(Fish_DataSet);
            // Being static, this method cannot reach the form's data access fields, so it creates
            // its own MyPcDefaultDA and SetupNetDA for each lookup.
            Fish_CrystalReport.SetParameterValue("Sarbarg1", new SetupNetDA().GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceSarbarg1"));
            Fish_CrystalReport.PrintToPrinter(1, false, 0, 0);
            Fish_CrystalReport.Close();
            Fish_CrystalReport.Dispose();
        }
        #endregion
    }
}
