/*
 * Requests a ticket from a remote web service for a sale total and hands back the two barcode
 * images in the reply. The request object is filled in, serialized to JSON and sent by an HTTP
 * helper. The reply text is then parsed into a typed response, and the images are copied out only
 * when it reports success.
 */
using Telbelor.Model.Data;
using KFCQRBarcode = Telbelor.Model.Data.KFCQRBarcode;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;



namespace Telbelor.WinUI.Forms
{
    public partial class RestaurantForoshForm : Form
    {
        /// <summary>
        /// Both outputs start as empty strings so they are assigned even when no reply arrives or
        /// the reply reports failure.
        /// </summary>
        private void PrintQRBarcodeinPrint(long MyTotalPrice, out string _QR1, out string _QR2)
        {
            _QR1 = "";
            _QR2 = "";
            KFCQRBarcode.HTTP_Helper_Request http_Helper_Request = new Telbelor.Model.Data.KFCQRBarcode.HTTP_Helper_Request();
            Telbelor.Model.Data.KFCQRBarcode.Requset requset = new Telbelor.Model.Data.KFCQRBarcode.Requset();
            requset.Header.ApiKey = "YOUR_API_KEY";
            requset.Command.ClassName = "Ticket";
            requset.Command.MethodName = "RequestTicket";
            requset.Parameters.BusinessId = "YOUR_BUSINESS_ID";
            requset.Parameters.BusinessBranchId = "YOUR_BUSINESS_BRANCH_ID";
            requset.Parameters.OrderId = new System.Nullable<long>((long)1);
            requset.Parameters.OperateType = "Manual";
            requset.Parameters.IssueType = "Percentage";
            requset.Parameters.CreditAmount = new System.Nullable<long>((long)0);
            requset.Parameters.GroupId = string.Empty;
            requset.Parameters.UserMobile = string.Empty;
            requset.Parameters.SpendId = string.Empty;
            long MyTotalPriceCreditAmount = MyTotalPrice;
            // The sale total passes through unchanged as the buy amount, so a total of 250000 is
            // sent as BuyAmount 250000, while CreditAmount stays 0.
            requset.Parameters.BuyAmount = new System.Nullable<long>((long)MyTotalPriceCreditAmount);
            string body = string.Empty;
            body = http_Helper_Request.get_Response("https://startoff.net/api/", KFCQRBarcode.Serialize.ToJson(requset));
            // An empty body leaves nothing to parse, so the outputs keep their empty values.
            if (body != "")
            {
                KFCQRBarcode.Response c = new Telbelor.Model.Data.KFCQRBarcode.Response();
                c = Telbelor.Model.Data.KFCQRBarcode.Response.FromJson(body);
                System.Nullable<bool> _status = c.General.Status;
                // A missing status counts as failure, as does false; only an explicit true copies
                // the two images.
                if (_status.GetValueOrDefault() == true && _status.HasValue == true)
                {
                    _QR1 = c.Data.Barcode1.Image;
                    _QR2 = c.Data.Barcode2.Image;
                }
            }
        }
    }
}
