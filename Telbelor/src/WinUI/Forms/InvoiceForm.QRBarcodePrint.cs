using CrystalDecisions.Shared;
using CrystalDecisions.CrystalReports.Engine;
using System.IO.Ports;
using System.Windows.Forms;
using System.Data.SqlClient;
using Janus.Windows.GridEX;
using System.Drawing;
using System.ServiceProcess;
using System.Drawing.Printing;
using Telbelor.Model.Data.KFCQRBarcode;
using Newtonsoft.Json;

namespace Telbelor.WinUI.Forms
{
    public partial class InvoiceForm : Form
    {
        private System.Windows.Forms.Button actionButton;
        #region تابع ایجاد QR در رسید

        /// <summary>
        /// Both outputs start empty and stay empty unless the service replies with a non-empty body
        /// whose status is true, so callers must handle empty strings. No exception is caught here.
        /// </summary>
        private void PrintQRBarcodeinPrint(long MyTotalPrice ,out string _QR1,out string _QR2)
        {
            _QR1 = "";
            _QR2 = "";
            // فراخوانی تابع ایجاد بارکد
            HTTP_Helper_Request _HTTP_Helper_Request = new HTTP_Helper_Request();

            // پر کردن اطلاعات مربوط به ایجاد بارکد 
            Requset _Requset = new Requset();

            // کلید سرویس بارکد
            _Requset.Header.ApiKey = "YOUR_API_KEY";

            // نام کلاسی که باید فراخوانی شود
            _Requset.Command.ClassName = "Ticket";

            // نام متدی که باید فراخوانی شود
            _Requset.Command.MethodName = "RequestTicket";
            // شناسه کسب و کار
            _Requset.Parameters.BusinessId = "YOUR_BUSINESS_ID";
            // شناسه شعبه کسب و کار
            _Requset.Parameters.BusinessBranchId = "YOUR_BUSINESS_BRANCH_ID";

            // شماره سفارش
            _Requset.Parameters.OrderId = 1;

            // روش ترفیع
            _Requset.Parameters.OperateType = "Manual";

            _Requset.Parameters.IssueType = "Percentage";

            // اعتبار هر بارکد
            _Requset.Parameters.CreditAmount = 0;

            // شماره گروهی که در آن ریز فاکتورها قرار بگیرند
            _Requset.Parameters.GroupId = string.Empty;

            // موبایل مشتری
            _Requset.Parameters.UserMobile = string.Empty;

            _Requset.Parameters.SpendId = string.Empty;

            // میزان مبلغ فاکتور    
            long MyMyTotalPrice = MyTotalPrice;
            // The invoice total is sent as given, with no rounding or unit conversion.
            _Requset.Parameters.BuyAmount = MyMyTotalPrice;


            // آدرس سرویس تبلیغ
            string _Response = string.Empty;
            // The whole request object is serialized to JSON and sent in one call. An empty reply
            // skips parsing entirely.
            _Response = _HTTP_Helper_Request.get_Response("https://startoff.net/api/", Serialize.ToJson(_Requset));
            if (_Response != "")
            {
                Response response = new Response();
                response = Response.FromJson(_Response);
                // Barcode images are read only when the service reports success. Otherwise the
                // outputs keep their empty defaults.
                if ((response.General.Status == true))
                { 
                    // Image values are passed on exactly as the service returns them, without
                    // decoding.
                    _QR1 = response.Data.Barcode1.Image;
                    _QR2 = response.Data.Barcode2.Image;
                }

            }
        }

        #endregion

        #region متد ارسال فاکتور سرعت پز به مدیر رستوران
        private void RestSpeedInvoicePrintForModir(int _SpeedInvoiceId)
        {
        }
        #endregion

    }
}
