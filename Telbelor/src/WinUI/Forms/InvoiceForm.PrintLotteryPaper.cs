/*
 * Prints one lottery slip through a Crystal report on a printer chosen per machine. Printer and
 * paper names are read from settings keyed by the host name; when no printer is stored, the system
 * default printer and paper are used and saved for later runs. Margins come from per-user
 * settings. The paper size is found by matching the stored paper name among the chosen printer's
 * sizes. The report parameters are filled before a single print call, after which the report and
 * print document are released.
 */
using System;
using System.Windows.Forms;
using Telbelor.DA;
using System.Drawing.Printing;
using System.Reflection;

namespace Telbelor.WinUI.Forms
{
    public partial class InvoiceForm : Form
    {
        private void PrintLotteryPaper(string LotteryId, DateTime LotteryDate, string TotalBarcode, string OfficeMobile)
        {
            ReportsForm.Lottery_CrystalReport objReport = new ReportsForm.Lottery_CrystalReport();
            PrinterSettings objPrinterSettings = new PrinterSettings();

            PrintDocument objPrintDoc = new PrintDocument();

            #region Printer and Paper Size
            string strPrinterName = "";
            string strPaperName = "";

            // The host name is trimmed and lowercased so the same machine always maps to one
            // settings key regardless of case.
            strPrinterName = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "1PrinterName");
            strPaperName = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "1PaperName");

            // Only an empty printer name triggers the fallback; a stored printer with an empty
            // paper name keeps the empty paper name, so the size match below finds nothing.
            if (strPrinterName == "")
            {
                strPrinterName = objPrinterSettings.DefaultPageSettings.PrinterSettings.PrinterName;
                m_MyPcDefaultDA.UpdateString(System.Net.Dns.GetHostName().Trim().ToLower(), "1PrinterName", strPrinterName);

                strPaperName = objPrinterSettings.DefaultPageSettings.PaperSize.PaperName;
                m_MyPcDefaultDA.UpdateString(System.Net.Dns.GetHostName().Trim().ToLower(), "1PaperName", strPaperName);
            }

            // The PrintDocument gets the printer name so the loop below lists that printer's paper
            // sizes rather than the default printer's.
            objPrintDoc.PrinterSettings.PrinterName = strPrinterName;
            objReport.PrintOptions.PrinterName = strPrinterName;
            #endregion

            //تنظیمات مارجین در صفحه
            #region Page Margin
            CrystalDecisions.Shared.PageMargins myMargins;
            myMargins = new CrystalDecisions.Shared.PageMargins();
            int intSpeedInvoiceRightFori = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRightFori");
            int intSpeedInvoiceLeftFori = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceLeftFori");
            myMargins.topMargin = 0;
            // Each stored margin value is scaled by 55, e.g. a right setting of 3 gives a right
            // margin of 165; top and bottom stay zero.
            myMargins.rightMargin = intSpeedInvoiceRightFori * 55;
            myMargins.leftMargin = intSpeedInvoiceLeftFori * 55;
            myMargins.bottomMargin = 0;
            objReport.PrintOptions.ApplyPageMargins(myMargins);
            #endregion

            #region Set Paper Size
            int intKindPaperSize;

            for (int i = 0; i < objPrintDoc.PrinterSettings.PaperSizes.Count; i++)
            {
                intKindPaperSize = 0;

                // Names are compared exactly and case-sensitively; if no size matches, the report
                // keeps its own paper size.
                if (objPrintDoc.PrinterSettings.PaperSizes[i].PaperName == strPaperName)
                {
                    // The matched paper's raw kind (RawKind) is cast straight to the Crystal paper
                    // size.
                    intKindPaperSize = Convert.ToInt32(objPrintDoc.PrinterSettings.PaperSizes[i].RawKind);

                    objReport.PrintOptions.PaperSize = (CrystalDecisions.Shared.PaperSize)intKindPaperSize;

                    break;
                }
            }
            objReport.PrintOptions.PaperSource = CrystalDecisions.Shared.PaperSource.Auto;
            objReport.PrintOptions.PaperOrientation = CrystalDecisions.Shared.PaperOrientation.Portrait;

            //این عدد نشان می دهد عرض استاندارد در آن کاغذ چه مقدار می باشد
            //و برای تنظیم در مورد Paddingها به کار می آید
            int intPageContentWidth = objReport.PrintOptions.PageContentWidth;
            #endregion

            objReport.SetParameterValue("LotteryId", LotteryId);

            // The date reaches the report as a Shamsi string produced by m_CommonDA, not as a
            // DateTime.
            string strLottery_Date_Shamsi = m_CommonDA.MiladiToShamsi(LotteryDate);

            objReport.SetParameterValue("LotteryDate", strLottery_Date_Shamsi);
            objReport.SetParameterValue("TotalBarcode", TotalBarcode);

            bool blnDontPrintLotteryDate = m_SoftwareSettingDA.GetBoolByName("DontPrintLotteryDate");
            objReport.SetParameterValue("DontPrintLotteryDate", blnDontPrintLotteryDate);

            objReport.SetParameterValue("OfficeMobile", OfficeMobile);

            // Sends one uncollated copy straight to the printer set above.
            objReport.PrintToPrinter(1, false, 0, 0);

            objReport.Close();
            objReport.Dispose();
            objPrintDoc.Dispose();
        }
    }
}
