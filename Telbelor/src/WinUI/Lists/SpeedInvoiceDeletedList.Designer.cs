using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using Telbelor.DA;
using Telbelor.WinUI.Forms.ReportsForm;
using Telbelor.Model;
using Telbelor.Model.Data;
using System.Data.SqlClient;
using System.Drawing.Printing;
using System.Drawing.Text;
using System.Net.NetworkInformation;
using System.Net;
using System.Net.Sockets;
using Telbelor.Model.Data.KFCQRBarcode;
using CrystalDecisions.Shared;
using DataTable = System.Data.DataTable;
using Exception = System.Exception;

namespace Telbelor.WinUI.Lists
{
    public partial class SpeedInvoiceDeletedList : BaseList1
    {
        private void __DeleteSpeedInvoiceDeleted()
        {
            if (dataGridView1.CurrentRow != null)
            {
                DialogResult res = MsgBox.ShowMessage(0, "آیا از حذف مطمئن هستید ؟", " ", "بله", "خیر", "",
                    MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1,
                    MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                if (res == DialogResult.OK)
                {
                    Int64 SpeedInvoiceDeletedId = Convert.ToInt64(dataGridView1.CurrentRow.Cells["SpeedInvoiceDeletedId".ToString()].Value);
                    m_SpeedInvoiceDeletedDA.Delete(SpeedInvoiceDeletedId);

                    dataGridView1.DataSource = m_SpeedInvoiceDeletedDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);

                    if (dataGridView1.Rows.Count > 0)
                    {
                        Int64 SpeedInvoiceDeletedId2 = Convert.ToInt64(dataGridView1.Rows[0].Cells["SpeedInvoiceDeletedId".ToString()].Value);
                        dataGridView2.DataSource =
                            m_SpeedInvoiceDeletedItemDA.FindDTO(
                                " WHERE     (dbo.SpeedInvoiceDeletedItem.SpeedInvoiceDeletedId = " +
                                SpeedInvoiceDeletedId2 + ")");
                    }
                    else
                    {
                        dataGridView2.DataSource =
                            m_SpeedInvoiceDeletedItemDA.FindDTO(
                                " WHERE     (dbo.SpeedInvoiceDeletedItem.SpeedInvoiceDeletedId = 0 )");
                    }

                }
            }
        }



        internal static void PrintLotteryPaper(string LotteryId, DateTime LotteryDate, string TotalBarcode, string OfficeMobile)
        {
            CommonDA m_CommonDA = new CommonDA(); MyPcDefaultDA m_MyPcDefaultDA = new MyPcDefaultDA(); SetupNetDA m_SetupNetDA = new SetupNetDA(); SoftwareSettingDA m_SoftwareSettingDA = new SoftwareSettingDA();
            Lottery_CrystalReport crystalRpt = new Lottery_CrystalReport();
            PrinterSettings prnSettings = new PrinterSettings();
            PrintDocument PrintDox = new PrintDocument();
            try
            {
            string MyDefaultPrinter = "";
            string MyDefaultPaper = "";
            MyDefaultPrinter = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "1PrinterName");
            MyDefaultPaper = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "1PaperName");
            if (MyDefaultPrinter == "")
            {
                MyDefaultPrinter = prnSettings.DefaultPageSettings.PrinterSettings.PrinterName;
                m_MyPcDefaultDA.UpdateString(Dns.GetHostName().Trim().ToLower(), "1PrinterName", MyDefaultPrinter);

                MyDefaultPaper = prnSettings.DefaultPageSettings.PaperSize.PaperName;
                m_MyPcDefaultDA.UpdateString(Dns.GetHostName().Trim().ToLower(), "1PaperName", MyDefaultPaper);
            }

            PrintDox.PrinterSettings.PrinterName = MyDefaultPrinter;
            crystalRpt.PrintOptions.PrinterName = MyDefaultPrinter;

            // Setting the Page Margins............//............Setting Paper.........
            PageMargins marginse = new PageMargins();
            int MyRightMargin = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRightFori");
            int MyLeftMargin = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceLeftFori");

            marginse.topMargin = 0;
            marginse.rightMargin = MyRightMargin * 55;
            marginse.leftMargin = MyLeftMargin * 55;
            marginse.bottomMargin = 0;

            crystalRpt.PrintOptions.ApplyPageMargins(marginse);
            // Setting the Page Margins..................//.............Setting Paper.........

            //=================================یافتن کد پیکسل کاغذ در تنظیمات گزارش
            for (int j = 0; j < PrintDox.PrinterSettings.PaperSizes.Count; j++)
            {
                int rawKind;
                if (PrintDox.PrinterSettings.PaperSizes[j].PaperName == MyDefaultPaper)
                {
                    rawKind = Convert.ToInt32(PrintDox.PrinterSettings.PaperSizes[j].RawKind);
                    crystalRpt.PrintOptions.PaperSize = (CrystalDecisions.Shared.PaperSize)rawKind;
                    break;
                }
            }
            //============================== Setting Paper
            crystalRpt.PrintOptions.PaperSource = CrystalDecisions.Shared.PaperSource.Auto;
            crystalRpt.PrintOptions.PaperOrientation = CrystalDecisions.Shared.PaperOrientation.Portrait;

            int PageboduWidth = crystalRpt.PrintOptions.PageContentWidth;

            crystalRpt.SetParameterValue("LotteryId", LotteryId);
            string ShamsiLotteryDate = m_CommonDA.MiladiToShamsi(LotteryDate);
            crystalRpt.SetParameterValue("LotteryDate", ShamsiLotteryDate);

            crystalRpt.SetParameterValue("TotalBarcode", TotalBarcode);
            bool DontPrintLotteryDate = m_SoftwareSettingDA.GetBoolByName("DontPrintLotteryDate");
            crystalRpt.SetParameterValue("DontPrintLotteryDate", DontPrintLotteryDate);

            crystalRpt.SetParameterValue("OfficeMobile", OfficeMobile);
            crystalRpt.PrintToPrinter(1, false, 0, 0);
            }
            finally
            {
                crystalRpt.Close();
                crystalRpt.Dispose();
                PrintDox.Dispose();
            }
        }

        internal static void PrintQRBarcodeinPrint(long MyTotalPrice, out string _QR1, out string _QR2)
        {
            _QR1 = "";
            _QR2 = "";

            HTTP_Helper_Request _HTTP_Helper_Request = new HTTP_Helper_Request();

            Requset MyReq2 = new Requset();

            MyReq2.Header.ApiKey = "YOUR_API_KEY";
            MyReq2.Command.ClassName = "Ticket";
            MyReq2.Command.MethodName = "RequestTicket";

            MyReq2.Parameters.BusinessId = "YOUR_BUSINESS_ID";
            MyReq2.Parameters.BusinessBranchId = "YOUR_BUSINESS_BRANCH_ID";
            //حتما بایستی ایدی فاکتور ارسال شود
            MyReq2.Parameters.OrderId = 1;

            MyReq2.Parameters.OperateType = "Manual";
            MyReq2.Parameters.IssueType = "Percentage";
            MyReq2.Parameters.CreditAmount = 0;//اعتبار مصرفی به تومان
                                               //کد گروهی از مشتریان
            MyReq2.Parameters.GroupId = "";
            //شماره تلفن همراه مشتری
            MyReq2.Parameters.UserMobile = "";
            //کد راهیاب خوانا مصرف کننده
            MyReq2.Parameters.SpendId = "";
            //میزان خرید نهایی به تومان بدون احتساب تخفیف
            long MyPrice = MyTotalPrice;
            MyReq2.Parameters.BuyAmount = MyPrice;

            string ResponseJson = "";
            ResponseJson = _HTTP_Helper_Request.get_Response("https://startoff.net/api/", Serialize.ToJson(MyReq2));

            if (ResponseJson != "")
            {
                Response MyResponse = new Response();
                MyResponse = Response.FromJson(ResponseJson);
                if (MyResponse.General.Status == true)
                {
                    _QR1 = MyResponse.Data.Barcode1.Image; _QR2 = MyResponse.Data.Barcode2.Image;
                }

            }
        }


        private void button_DeleteSpeedInvoiceDeleted_Click(object sender, EventArgs e)
        {
            __DeleteSpeedInvoiceDeleted();
        }
        //*********************** PressKey
        private void SpeedInvoiceDeletedList_KeyDown(object sender, KeyEventArgs e)
        {
            if (Telbelor.WinUI.Forms.SplashForm._Kit.IndexOf("DeleteSpeedInvoiceDeleted") > 0 && e.Control && e.KeyCode == Keys.D)
            {
                __DeleteSpeedInvoiceDeleted();
            }
        }
    }
}
