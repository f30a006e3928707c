/*
 * Lets the user show or hide columns of the lower grid (dataGridView2) from a context menu, and
 * saves each user's grid layout and window placement through m_SetupNetDA, keyed by
 * HomePage.CurrentUser_Data.UserId plus a string key. Lower-grid column keys start with
 * "SpeedInvoiceListDown", upper-grid column keys start with "ColSpeedInvoiceList", and the form's
 * position and size use fixed "SpeedInvoiceListForm..." keys. When the form closes, the
 * auto-registration timer is also stopped. A separate helper sends a purchase total to an HTTP
 * service and returns two barcode images, leaving both empty when the call yields nothing usable.
 */
using System;
using System.Windows.Forms;
using Telbelor.DA;
using Telbelor.WinUI.Forms;
using Telbelor.Model.Data.KFCQRBarcode;
using System.Collections.Generic;
using Telbelor.Model.DTO;

namespace Telbelor.WinUI.Lists
{
    public partial class SpeedInvoiceList : BaseList1
    {
        #region Events

        /// <summary>
        /// Each menu item's Name must match a column name in dataGridView2, because the same string
        /// is used both to find the column and to build the settings key. For "Price" the key is
        /// "SpeedInvoiceListDownPrice". Every branch ends by saving the column's resulting
        /// visibility, so the stored value always matches what is on screen.
        /// </summary>
        private void contextMenuStrip3_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            #region Code Is Here
            switch (e.ClickedItem.Name)
            {
                // Columns without price data simply flip their visibility. Any user may toggle
                // them.
                case "AnbarName":
                    dataGridView2.Columns["AnbarName"].Visible = !dataGridView2.Columns["AnbarName"].Visible;
                    m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceListDown" + e.ClickedItem.Name, dataGridView2.Columns[e.ClickedItem.Name].Visible);
                    break;
                case "ProductMainGroupName":
                    dataGridView2.Columns["ProductMainGroupName"].Visible = !dataGridView2.Columns["ProductMainGroupName"].Visible;
                    m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceListDown" + e.ClickedItem.Name, dataGridView2.Columns[e.ClickedItem.Name].Visible);
                    break;
                case "ProductSubGroupName":
                    dataGridView2.Columns["ProductSubGroupName"].Visible = !dataGridView2.Columns["ProductSubGroupName"].Visible;
                    m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceListDown" + e.ClickedItem.Name, dataGridView2.Columns[e.ClickedItem.Name].Visible);
                    break;
                case "ProductCode":
                    dataGridView2.Columns["ProductCode"].Visible = !dataGridView2.Columns["ProductCode"].Visible;
                    m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceListDown" + e.ClickedItem.Name, dataGridView2.Columns[e.ClickedItem.Name].Visible);
                    break;
                case "ProductName":
                    dataGridView2.Columns["ProductName"].Visible = !dataGridView2.Columns["ProductName"].Visible;
                    m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceListDown" + e.ClickedItem.Name, dataGridView2.Columns[e.ClickedItem.Name].Visible);
                    break;
                case "Few":
                    dataGridView2.Columns["Few"].Visible = !dataGridView2.Columns["Few"].Visible;
                    m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceListDown" + e.ClickedItem.Name, dataGridView2.Columns[e.ClickedItem.Name].Visible);
                    break;
                case "UOMName":
                    dataGridView2.Columns["UOMName"].Visible = !dataGridView2.Columns["UOMName"].Visible;
                    m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceListDown" + e.ClickedItem.Name, dataGridView2.Columns[e.ClickedItem.Name].Visible);
                    break;
                // Money columns (Price through TotalPrice) can only be toggled when the user is a
                // SuperVisor, is UserMiani, or the "PriceViewJustForModirInFori" setting is true.
                // Otherwise the column is forced hidden. For example, an ordinary user with that
                // setting false who clicks Price on a visible column hides it, and clicking again
                // leaves it hidden. The false value is saved either way.
                case "Price":
                    if (HomePage.CurrentUser_Data.SuperVisor || HomePage.CurrentUser_Data.UserMiani || m_SoftwareSettingDA.GetBoolByName("PriceViewJustForModirInFori"))
                    {
                        dataGridView2.Columns["Price"].Visible = !dataGridView2.Columns["Price"].Visible;       
                    }
                    else
                    {
                        dataGridView2.Columns["Price"].Visible = false;
                    }
                    m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceListDown" + e.ClickedItem.Name, dataGridView2.Columns[e.ClickedItem.Name].Visible);
                    break;
                case "SubTotalPrice":
                    if (HomePage.CurrentUser_Data.SuperVisor || HomePage.CurrentUser_Data.UserMiani || m_SoftwareSettingDA.GetBoolByName("PriceViewJustForModirInFori"))
                    {
                        dataGridView2.Columns["SubTotalPrice"].Visible = !dataGridView2.Columns["SubTotalPrice"].Visible;
                    }
                    else
                    {
                        dataGridView2.Columns["SubTotalPrice"].Visible = false;
                    }
                    m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceListDown" + e.ClickedItem.Name, dataGridView2.Columns[e.ClickedItem.Name].Visible);
                    break;
                case "DiscountPercent":
                    if (HomePage.CurrentUser_Data.SuperVisor || HomePage.CurrentUser_Data.UserMiani || m_SoftwareSettingDA.GetBoolByName("PriceViewJustForModirInFori"))
                    {
                        dataGridView2.Columns["DiscountPercent"].Visible = !dataGridView2.Columns["DiscountPercent"].Visible;
                    }
                    else
                    {
                        dataGridView2.Columns["DiscountPercent"].Visible = false;
                    }
                    m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceListDown" + e.ClickedItem.Name, dataGridView2.Columns[e.ClickedItem.Name].Visible);
                    break;
                case "DiscountValue":
                    if (HomePage.CurrentUser_Data.SuperVisor || HomePage.CurrentUser_Data.UserMiani || m_SoftwareSettingDA.GetBoolByName("PriceViewJustForModirInFori"))
                    {
                        dataGridView2.Columns["DiscountValue"].Visible = !dataGridView2.Columns["DiscountValue"].Visible;
                    }
                    else
                    {
                        dataGridView2.Columns["DiscountValue"].Visible = false;
                    }
                    m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceListDown" + e.ClickedItem.Name, dataGridView2.Columns[e.ClickedItem.Name].Visible);
                    break;
                case "Maliat":
                    if (HomePage.CurrentUser_Data.SuperVisor || HomePage.CurrentUser_Data.UserMiani || m_SoftwareSettingDA.GetBoolByName("PriceViewJustForModirInFori"))
                    {
                        dataGridView2.Columns["Maliat"].Visible = !dataGridView2.Columns["Maliat"].Visible;
                    }
                    else
                    {
                        dataGridView2.Columns["Maliat"].Visible = false;
                    }
                    m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceListDown" + e.ClickedItem.Name, dataGridView2.Columns[e.ClickedItem.Name].Visible);
                    break;
                case "Avarez":
                    if (HomePage.CurrentUser_Data.SuperVisor || HomePage.CurrentUser_Data.UserMiani || m_SoftwareSettingDA.GetBoolByName("PriceViewJustForModirInFori"))
                    {
                        dataGridView2.Columns["Avarez"].Visible = !dataGridView2.Columns["Avarez"].Visible;
                    }
                    else
                    {
                        dataGridView2.Columns["Avarez"].Visible = false;
                    }
                    m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceListDown" + e.ClickedItem.Name, dataGridView2.Columns[e.ClickedItem.Name].Visible);
                    break;
                case "TotalPrice":
                    if (HomePage.CurrentUser_Data.SuperVisor || HomePage.CurrentUser_Data.UserMiani || m_SoftwareSettingDA.GetBoolByName("PriceViewJustForModirInFori"))
                    {
                        dataGridView2.Columns["TotalPrice"].Visible = !dataGridView2.Columns["TotalPrice"].Visible;
                    }
                    else
                    {
                        dataGridView2.Columns["TotalPrice"].Visible = false;
                    }
                    m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceListDown" + e.ClickedItem.Name, dataGridView2.Columns[e.ClickedItem.Name].Visible);
                    break;
                case "Description":
                    dataGridView2.Columns["Description"].Visible = !dataGridView2.Columns["Description"].Visible;
                    m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceListDown" + e.ClickedItem.Name, dataGridView2.Columns[e.ClickedItem.Name].Visible);
                    break;
                // An item with no case of its own keeps its current visibility. Its state is saved
                // as it is, without being toggled.
                default:
                    m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceListDown" + e.ClickedItem.Name, dataGridView2.Columns[e.ClickedItem.Name].Visible);
                    break;
            }
            #endregion
            // The same key is written twice on each click: once with the visibility flag
            // (UpdateBool) and once with the column's current width (UpdateId). This keeps the
            // width record in step with the visibility record.
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceListDown" + e.ClickedItem.Name, dataGridView2.Columns[e.ClickedItem.Name].Width);
        }

        /// <summary>
        /// Saves the new width of an upper-grid column under "ColSpeedInvoiceList" plus the column
        /// name. The width is read from dv's column of that name, not from the event's column
        /// object.
        /// </summary>
        protected override void dataGridView1_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ColSpeedInvoiceList" + e.Column.Name, dv.Columns[e.Column.Name].Width);
        }

        /// <summary>
        /// Lower-grid widths are saved only when FindDTO returns at least one entry for this user
        /// under the "SpeedInvoiceListDown" prefix. Until such an entry exists, resizing a
        /// lower-grid column is not persisted.
        /// </summary>
        protected override void dataGridView2_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            IList<ListColumnDTO> Res = m_SetupNetDA.FindDTO(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceListDown");
            if (Res.Count > 0)
            {
                m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceListDown" + e.Column.Name, dataGridView2.Columns[e.Column.Name].Width); 
            }
        }

        /// <summary>
        /// Stores the form's last X, Y, height and width under four separate keys. These values are
        /// presumably read back when the form opens.
        /// </summary>
        private void SpeedInvoiceList_FormClosed(object sender, FormClosedEventArgs e)
        {            
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceListFormLeft", this.Location.X);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceListFormTop", this.Location.Y);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceListFormHeight", this.Height);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceListFormWidth", this.Width);
            // The timer is only checked when IndexOf returns a position above 0 for both markers
            // in SplashForm._Kit. It is then disabled only if the "AutoSabtSpeedInvoiceInDibal"
            // setting is also true, so the timer does not keep firing after the form has closed.
            if (SplashForm._Kit.IndexOf("dibal") > 0 && SplashForm._Kit.IndexOf("AutoSabtSpeedInvoiceInDibal") > 0)
            {
                bool MyAutoSabtSpeedInvoiceInDibal = m_SoftwareSettingDA.GetBoolByName("AutoSabtSpeedInvoiceInDibal");
                if (MyAutoSabtSpeedInvoiceInDibal)
                {
                    if (timer_AutoSabtSpeedInvoiceInDibal.Enabled)
                    {
                        timer_AutoSabtSpeedInvoiceInDibal.Enabled = false;
                    }
                }
            }
        }

        #endregion
        /// <summary>
        /// Requests a ticket for a purchase of MyTotalPrice and returns the two barcode images
        /// through _QR1 and _QR2. The caller gets both as empty strings when the response is empty
        /// or its General.Status is not true.
        /// </summary>
        private void PrintQRBarcodeinPrint(long MyTotalPrice,out string _QR1,out string _QR2)
        {
            // The out parameters are assigned empty strings first, as C# requires. This way every
            // path that skips the success branch still returns a defined value.
            _QR1 = "";
            _QR2 = "";
            var http = new HTTP_Helper_Request();

            // The request object names the remote class ("Ticket") and method ("RequestTicket") to
            // invoke. The parameters below describe a manual, percentage-type issue with no mobile
            // number, group or spend id, and zero credit.
            var RequestDTO = new Requset();
            RequestDTO.Header.ApiKey = "YOUR_API_KEY";
            RequestDTO.Command.ClassName = "Ticket";
            RequestDTO.Command.MethodName = "RequestTicket";

            RequestDTO.Parameters.BusinessId = "YOUR_BUSINESS_ID";
            RequestDTO.Parameters.BusinessBranchId = "YOUR_BUSINESS_BRANCH_ID";
            RequestDTO.Parameters.OrderId = 1;

            RequestDTO.Parameters.OperateType = "Manual";
            RequestDTO.Parameters.UserMobile = string.Empty;
            RequestDTO.Parameters.IssueType = "Percentage";
            RequestDTO.Parameters.CreditAmount = 0;
            RequestDTO.Parameters.GroupId = string.Empty;
            RequestDTO.Parameters.SpendId = string.Empty;
            // The total is passed on unchanged. For example, 250000 becomes BuyAmount 250000.
            long MyNewMyTotalPrice = MyTotalPrice;
            RequestDTO.Parameters.BuyAmount = MyNewMyTotalPrice;
            string result = string.Empty;
            // The request is serialized to JSON and sent with get_Response. The raw response text
            // is kept for the emptiness check below.
            result = http.get_Response("https://startoff.net/api/", Serialize.ToJson(RequestDTO));
            // Only a non-empty response is parsed. An empty result skips parsing, so
            // Response.FromJson is never called on an empty string.
            if (result != "")
            {
                var resultDTO = new Response();
                resultDTO = Response.FromJson(result);
                // Only a response whose General.Status is true yields images. Any other status
                // leaves both outputs empty.
                if (resultDTO.General.Status == true)
                {
                    // Each output takes the Image field of its matching barcode in the response
                    // data (Barcode1 to _QR1, Barcode2 to _QR2).
                    _QR1 = resultDTO.Data.Barcode1.Image;
                    _QR2 = resultDTO.Data.Barcode2.Image;
                }
            }
        }
    }
}
