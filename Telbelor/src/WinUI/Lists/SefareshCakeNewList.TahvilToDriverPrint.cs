/*
 * Prints a driver hand-over receipt and the invoice for the cake order selected in the grid.
 * TahvilToDriverPrint_Click reloads the order from the database, flattens it into one row of a
 * typed DataSet, asks for confirmation and passes the DataSet to SefareshCakeTahvilToDriverPrint.
 * That method sets up a Crystal Reports document from per-machine and per-user settings and prints
 * it. PrintInvoice_Click reloads the order the same way and picks one of two invoice print paths
 * from a setting, while PrintQRBarcodeinPrint requests two barcode images for a purchase amount.
 */
using Telbelor.DA;
using Telbelor.Model.Data;
using System;
using System.Data;
using System.Windows.Forms;
using System.Drawing.Printing;
using System.Security.Principal;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.IO.Ports;
using Telbelor.WinUI.Forms.ReportsForm;
using KFCQRBarcode = Telbelor.Model.Data.KFCQRBarcode;

namespace Telbelor.WinUI.Lists
{
    public partial class SefareshCakeNewList : Form
    {
        /// <summary>
        /// Sets up a new report instance, binds the given DataSet, prints it once and releases it.
        /// The printer name must be set on Pd before the paper-size search, because that search
        /// reads the selected printer's paper list.
        /// </summary>
        private void SefareshCakeTahvilToDriverPrint(WinUI.Forms.DataSet.SefareshCakeTahvilToDriver_DataSet SefareshCakeTahvilToDriverDS)
        {
            SetupNetDA m_SetupNetDA = new SetupNetDA();
            Telbelor.WinUI.Forms.ReportsForm.SefareshCakeTahvilToDriver_CrystalReport KFCInvoiceCr = new SefareshCakeTahvilToDriver_CrystalReport();

            CrystalDecisions.CrystalReports.Engine.Section CrSectionHeader = KFCInvoiceCr.ReportDefinition.Sections["Section2"];
            CrystalDecisions.CrystalReports.Engine.Section CrSectionBody = KFCInvoiceCr.ReportDefinition.Sections["Section3"];
            CrystalDecisions.CrystalReports.Engine.Section CrSectionSide = KFCInvoiceCr.ReportDefinition.Sections["Section4"];
            CrystalDecisions.CrystalReports.Engine.Section CrSectionFooter = KFCInvoiceCr.ReportDefinition.Sections["Section5"];


            PrinterSettings PsSettings = new PrinterSettings();
            PrintDocument Pd = new PrintDocument();

            string MYOldPrinterName = "";
            string MYOldPaperName = "";
            // Printer and paper choices are stored per machine, keyed by the trimmed, lower-cased
            // host name, so each workstation keeps its own.
            MYOldPrinterName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "DefaultPrinterName");
            MYOldPaperName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "DefaultPaperSize");
            // With no stored printer name, the system default printer and its default paper are
            // taken and saved for this host, and later runs reuse them. If only the paper name is
            // missing, it stays empty and the paper search below finds no match.
            if (MYOldPrinterName == "")
            {
                MYOldPrinterName = PsSettings.DefaultPageSettings.PrinterSettings.PrinterName;
                m_MyPcDefaultDA.UpdateString(Dns.GetHostName().Trim().ToLower(), "DefaultPrinterName", MYOldPrinterName);

                MYOldPaperName = PsSettings.DefaultPageSettings.PaperSize.PaperName;
                m_MyPcDefaultDA.UpdateString(Dns.GetHostName().Trim().ToLower(), "DefaultPaperSize", MYOldPaperName);
            }




            // Pd gets the same printer as the report; here it serves only to list that printer's
            // paper sizes.
            Pd.PrinterSettings.PrinterName = MYOldPrinterName;
            KFCInvoiceCr.PrintOptions.PrinterName = MYOldPrinterName;



            CrystalDecisions.Shared.PageMargins pgMargins;
            pgMargins = new CrystalDecisions.Shared.PageMargins();
            // Each stored setting is multiplied by 55, the left margin is fixed at 275 and the
            // right margin adds 275. Example: TopMargin 4, RightMargin 2, BottomHeight 3 give top
            // 220, right 385, left 275, bottom 165.
            pgMargins.topMargin = m_SoftwareSettingDA.GetIdByName("TopMargin") * 55;
            pgMargins.rightMargin = 275 + m_SoftwareSettingDA.GetIdByName("RightMargin") * 55;
            pgMargins.leftMargin = 275;
            pgMargins.bottomMargin = m_SoftwareSettingDA.GetIdByName("BottomHeight") * 55;
            KFCInvoiceCr.PrintOptions.ApplyPageMargins(pgMargins);

            int MyPaperSizeKind, i;
            // The stored paper name is matched exactly and case-sensitively, and the search stops
            // at the first hit.
            for (i = 0; i < Pd.PrinterSettings.PaperSizes.Count; i++)
            {
                MyPaperSizeKind = 0;
                if (Pd.PrinterSettings.PaperSizes[i].PaperName == MYOldPaperName)
                {
                    // The matched paper's raw kind (RawKind) is cast straight to the Crystal paper
                    // size. If no paper name matches, the report keeps its own paper size.
                    MyPaperSizeKind = Convert.ToInt32(Pd.PrinterSettings.PaperSizes[i].RawKind);
                    KFCInvoiceCr.PrintOptions.PaperSize = (CrystalDecisions.Shared.PaperSize)MyPaperSizeKind;
                    break;
                }
            }

            KFCInvoiceCr.PrintOptions.PaperSource = CrystalDecisions.Shared.PaperSource.Auto;
            if (m_SoftwareSettingDA.GetBoolByName("Landscape") == false)// عمودی
            {
                KFCInvoiceCr.PrintOptions.PaperOrientation = CrystalDecisions.Shared.PaperOrientation.Portrait;
            }
            else//افقی
            {
                KFCInvoiceCr.PrintOptions.PaperOrientation = CrystalDecisions.Shared.PaperOrientation.Landscape;
            }

            CrystalDecisions.CrystalReports.Engine.FieldObject SarbargFieldObject;
            SarbargFieldObject = CrSectionHeader.ReportObjects["SefareshCakePrintSarbarg"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            string MyFontName = "";
            string MyFontStyle = "";
            int MyFontSize = 0;
            MyFontName = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SefareshCakePrintSarbargFontName");
            MyFontStyle = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SefareshCakePrintSarbargFontStyle");
            MyFontSize = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SefareshCakePrintSarbargFontSize");
            // The style text is scanned case-insensitively for keywords. Bold and Regular replace
            // the style, while Italic, Strikeout and Underline are added on top, so the order of
            // checks matters: "Bold Italic" gives Bold|Italic, but "Bold Regular Underline" gives
            // Regular|Underline because Regular clears Bold.
            System.Drawing.FontStyle MyFontStyle2 = System.Drawing.FontStyle.Regular;
            if (MyFontStyle.ToLower().IndexOf("bold") >= 0)
            {
                MyFontStyle2 = System.Drawing.FontStyle.Bold;
            }
            if (MyFontStyle.ToLower().IndexOf("regular") >= 0)
            {
                MyFontStyle2 = System.Drawing.FontStyle.Regular;
            }
            if (MyFontStyle.ToLower().IndexOf("italic") >= 0)
            {
                MyFontStyle2 = MyFontStyle2 | System.Drawing.FontStyle.Italic;
            }
            if (MyFontStyle.ToLower().IndexOf("strikeout") >= 0)
            {
                MyFontStyle2 = MyFontStyle2 | System.Drawing.FontStyle.Strikeout;
            }
            if (MyFontStyle.ToLower().IndexOf("underline") >= 0)
            {
                MyFontStyle2 = MyFontStyle2 | System.Drawing.FontStyle.Underline;
            }
            // Tahoma 14 bold is used unless both a font name and a positive size are stored; a
            // stored style alone has no effect.
            System.Drawing.Font CrysalReport_ProdcutFont = new System.Drawing.Font("Tahoma", 14, System.Drawing.FontStyle.Bold);
            if (MyFontName != "" && MyFontSize > 0)
            {
                CrysalReport_ProdcutFont = new System.Drawing.Font(MyFontName, (float)MyFontSize, MyFontStyle2);
            }
            SarbargFieldObject.ApplyFont(CrysalReport_ProdcutFont);

            KFCInvoiceCr.SetDataSource(SefareshCakeTahvilToDriverDS);
            
            string MySarbargName = "";
            MySarbargName = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SefareshCakePrintSarbarg");            
            // The heading text is also a per-user setting, passed as the parameter named like the
            // field formatted above.
            KFCInvoiceCr.SetParameterValue("SefareshCakePrintSarbarg", MySarbargName);

            // Prints one uncollated copy; start and end page 0 selects all pages.
            KFCInvoiceCr.PrintToPrinter(1, false, 0, 0);
            SefareshCakeTahvilToDriverDS = null;


            // The report is closed and disposed right after printing, followed by a forced garbage
            // collection that waits for finalizers.
            KFCInvoiceCr.Close();
            KFCInvoiceCr.Dispose();
            GC.Collect();
            GC.WaitForPendingFinalizers();
        }


        
        /// <summary>
        /// The order is re-read by id rather than taken from the grid, so an order that was deleted
        /// is caught and the grid is refreshed instead.
        /// </summary>
        private void TahvilToDriverPrint_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow != null)
            {
                int SefareshCakeId = 0;
                SefareshCakeId = Convert.ToInt32(dataGridView1.CurrentRow.Cells["SefareshCakeId"].Value);
                SefareshCakeDATA TheSefareshCakeDATA = m_SefareshCakeDA.GetById(SefareshCakeId);

                if (TheSefareshCakeDATA == null)
                {
                    MessageBox.Show("سفارش مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");

                    RefreshGrid();
                    return;    
                }

                // A receipt is built only for a delivered order (status 1) whose invoice has at
                // least one Vaseteh entry. A status-1 order without one matches neither branch,
                // and nothing is shown.
                if (TheSefareshCakeDATA.Status == 1 && TheSefareshCakeDATA.TheInvoice.TheInvoiceVaseteh.Count>0)
                {
                    decimal MyKerayeh = 0;
                    // The delivery fee (Kerayeh) is the amount of the first invoice adjustment, or
                    // 0 when there is none.
                    if (TheSefareshCakeDATA.TheInvoice.TheInvoiceAdjustment.Count > 0)
                    {
                        MyKerayeh = TheSefareshCakeDATA.TheInvoice.TheInvoiceAdjustment[0].Amount;
                    }

                    // The typed DataSet gets exactly one row, and only the first order item's
                    // product code is copied.
                    WinUI.Forms.DataSet.SefareshCakeTahvilToDriver_DataSet SefareshCakeTahvilToDriverDS = new WinUI.Forms.DataSet.SefareshCakeTahvilToDriver_DataSet();
                    DataRow SefareshCakeTahvilToDriverNewRow = SefareshCakeTahvilToDriverDS.Tables["SefareshCakeTahvilToDriverDT"].NewRow();
                    SefareshCakeTahvilToDriverNewRow["SefareshCakeId"] = TheSefareshCakeDATA.SefareshCakeId;
                    SefareshCakeTahvilToDriverNewRow["SefareshCakeNumber"] = TheSefareshCakeDATA.SefareshCakeNumber;
                    SefareshCakeTahvilToDriverNewRow["SefareshDate"] = TheSefareshCakeDATA.SefareshDate;
                    SefareshCakeTahvilToDriverNewRow["SefareshTime"] = TheSefareshCakeDATA.SefareshTime;
                    SefareshCakeTahvilToDriverNewRow["TahvilDate"] = TheSefareshCakeDATA.TahvilDate;
                    SefareshCakeTahvilToDriverNewRow["TahvilTime"] = TheSefareshCakeDATA.TahvilTime;
                    SefareshCakeTahvilToDriverNewRow["ProductCode"] = TheSefareshCakeDATA.TheSefareshCakeItem[0].ProductCode;
                    SefareshCakeTahvilToDriverNewRow["SefareshDahandehName"] = TheSefareshCakeDATA.SefareshDahandehName;
                    SefareshCakeTahvilToDriverNewRow["SefareshDahandehTel"] = TheSefareshCakeDATA.SefareshDahandehTel;
                    SefareshCakeTahvilToDriverNewRow["TahivilGirandehName"] = TheSefareshCakeDATA.TahivilGirandehName;
                    SefareshCakeTahvilToDriverNewRow["TahivilGirandehTel"] = TheSefareshCakeDATA.TahivilGirandehTel;
                    SefareshCakeTahvilToDriverNewRow["Few"] = TheSefareshCakeDATA.TheInvoice.TotalProduct;
                    // TotalPrice leaves out the fee, but Mandeh subtracts only the prepayments
                    // from the full total. Example: total 500,000, first adjustment 50,000, cash
                    // deposit 100,000 and card deposit 50,000 give TotalPrice 450,000,
                    // PishPardakht 150,000, Kerayeh 50,000 and Mandeh 350,000.
                    SefareshCakeTahvilToDriverNewRow["TotalPrice"] = TheSefareshCakeDATA.TheInvoice.TotalPrice - MyKerayeh;
                    SefareshCakeTahvilToDriverNewRow["PishPardakht"] = TheSefareshCakeDATA.BeyanehNaghd + TheSefareshCakeDATA.BeyanehCart;
                    SefareshCakeTahvilToDriverNewRow["Kerayeh"] = MyKerayeh;
                    SefareshCakeTahvilToDriverNewRow["Mandeh"] = TheSefareshCakeDATA.TheInvoice.TotalPrice - (TheSefareshCakeDATA.BeyanehNaghd + TheSefareshCakeDATA.BeyanehCart);
                    SefareshCakeTahvilToDriverNewRow["UserName"] = HomePage.CurrentUser_Data.UserName;
                    SefareshCakeTahvilToDriverNewRow["TahvilAddress"] = TheSefareshCakeDATA.TahvilAddress;
                    
                    SefareshCakeTahvilToDriverNewRow["DriverName"] = TheSefareshCakeDATA.TheDriver.FullName;
                    SefareshCakeTahvilToDriverDS.Tables["SefareshCakeTahvilToDriverDT"].Rows.Add(SefareshCakeTahvilToDriverNewRow);

                    // Printing happens only on a Yes answer; otherwise the built DataSet is
                    // dropped.
                    if (MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nآیا" + " رسید راننده" + " چاپ گردد ؟ ", " ", "بله", "خیر", "", System.Windows.Forms.MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                    {
                        SefareshCakeTahvilToDriverPrint(SefareshCakeTahvilToDriverDS);
                    }
                }
                else if(TheSefareshCakeDATA.Status != 1)
                {
                    MessageBox.Show("این سفارش تحویل داده نشده است");
                    
                }





            }
        }

        private void PrintInvoice_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow != null)
            {
                int SefareshCakeId = 0;
                SefareshCakeId = Convert.ToInt32(dataGridView1.CurrentRow.Cells["SefareshCakeId"].Value);
                SefareshCakeDATA TheSefareshCakeDATA = m_SefareshCakeDA.GetById(SefareshCakeId);

                if (TheSefareshCakeDATA == null)
                {
                    MessageBox.Show("سفارش مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");

                    RefreshGrid();
                    return;
                }


                if (TheSefareshCakeDATA.Status == 1)
                {
                    // PrintInvoiceOnFishPrinter chooses between printing by invoice id through
                    // InvoicePrintForCustomer and printing the loaded invoice object through
                    // PrintMyInvoice.
                    if (m_InvoicePrintSettingDA.GetBoolByName("PrintInvoiceOnFishPrinter") == true)
                    {
                        InvoicePrintForCustomer(TheSefareshCakeDATA.InvoiceId, true, true);
                    }
                    else
                    {
                        PrintMyInvoice(TheSefareshCakeDATA.TheInvoice, false);

                    }
                }
                else
                {
                    MessageBox.Show("این سفارش تحویل داده نشده است");

                }
                
            }
        }
        /// <summary>
        /// Both outputs start empty and stay empty unless a non-empty reply parses with
        /// General.Status true.
        /// </summary>
        private void PrintQRBarcodeinPrint(Int64 MyTotalPrice, out string _QR1, out string _QR2)
        {
            _QR1 = "";
            _QR2 = "";

            KFCQRBarcode.HTTP_Helper_Request TheRequest = new KFCQRBarcode.HTTP_Helper_Request();

            KFCQRBarcode.Requset request = new KFCQRBarcode.Requset();

            // Apart from BuyAmount, every request field is fixed: the Ticket class and
            // RequestTicket method, order id 1, a manual, percentage-type issue and zero credit.
            request.Header.ApiKey = "YOUR_API_KEY";
            request.Command.ClassName = "Ticket";
            request.Command.MethodName = "RequestTicket";

            request.Parameters.BusinessId = "YOUR_BUSINESS_ID";
            request.Parameters.BusinessBranchId = "YOUR_BUSINESS_BRANCH_ID";
            request.Parameters.OrderId = 1;
            request.Parameters.OperateType = "Manual";
            request.Parameters.IssueType = "Percentage";
            request.Parameters.CreditAmount = 0;
            request.Parameters.GroupId = string.Empty;
            request.Parameters.UserMobile = string.Empty;
            request.Parameters.SpendId = string.Empty;
            request.Parameters.BuyAmount = MyTotalPrice;

            string _GetResponse = string.Empty;
            // The request is serialized to JSON and passed with the API address to get_Response,
            // and its string reply is parsed below.
            _GetResponse = TheRequest.get_Response("https://startoff.net/api/", KFCQRBarcode.Serialize.ToJson(request));
            if (_GetResponse != "")
            {
                KFCQRBarcode.Response theResponse = new KFCQRBarcode.Response();
                theResponse = KFCQRBarcode.Response.FromJson(_GetResponse);
                if (theResponse.General.Status == true)
                {
                    _QR1 = theResponse.Data.Barcode1.Image;
                    _QR2 = theResponse.Data.Barcode2.Image;

                }

            }
            
        }



    }
}
