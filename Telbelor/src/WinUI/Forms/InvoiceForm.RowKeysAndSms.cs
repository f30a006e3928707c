/*
 * Moves one item row to the end of a quick-sale invoice grid, moves focus between the payment
 * boxes on arrow and Enter keys, and queues text messages for customers. GotoLastRowInSpeedInvoice
 * copies the grid's record rows into my_SpeedInvoiceDATA.theSpeedInvoiceItem, leaving out the
 * chosen row. It then adds the chosen row last, deletes the grid records and writes the list back,
 * so row order and row numbers follow the list. The KeyDown handlers only change focus and skip
 * boxes that are disabled. Both SMS methods check the same software settings and sender number,
 * then insert SMSCenterDATA rows with SendSMS set to false through m_SMSCenterDA.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using Telbelor.DA;
using Telbelor.Model.Data;
using Janus.Windows.GridEX;
using System.Linq;
using System.Net;

namespace Telbelor.WinUI.Forms
{
    public partial class InvoiceForm : Form
    {
        #region Methods
        //============================================================
        #region GotoLastRowInSpeedInvoice
        void GotoLastRowInSpeedInvoice(int CurRow)
        {
            // The switch is a per-machine setting: the host name is trimmed and lowercased, so the
            // same computer always finds the same setting row whatever case DNS returns. When the
            // setting is off the grid is left untouched.
            if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "GotoLastRowInSpeedInvoice") == false)
                return;
            //--
            if (gridEX1.CurrentRow.RowType != Janus.Windows.GridEX.RowType.Record)
                return;
            //--
            if (CurRow == (gridEX1.RowCount - 1))
                return;
            // Only invoice modes 'S' and 'D' reorder rows. Every other value of mych returns here
            // before the item list is cleared.
            switch (mych)
            {
                // 'S' and 'D' share one path. The break lets them fall through to the rebuild
                // below.
                case 'S':
                case 'D':
                     break;
                default :
                    return;
            }
            //
            #region chagne Order
            //--
            my_SpeedInvoiceDATA.theSpeedInvoiceItem.Clear();
            // This first instance is only a placeholder. Each loop pass and the final block create
            // a new instance, so no two list entries share one object.
            SpeedInvoiceItemDATA theSpeedInvoiceItemDATA = new SpeedInvoiceItemDATA();
            //
            for (int i = 0; i < (gridEX1.RowCount - 1); i++)
            {
                // The chosen row is skipped here and added after the loop. The loop stops before
                // index RowCount - 1, so the grid's final row is never copied. For example, with
                // rows 0 to 4 and CurRow 1, the list order becomes 0, 2, 3, 1.
                if (i == CurRow)
                    continue;
                //
                gridEX1.Row = i;
                //
                theSpeedInvoiceItemDATA = new SpeedInvoiceItemDATA();
                // The ids are read from the current grid row. The warehouse and product objects
                // are then loaded again through the DA classes, because the rebuild below reads
                // group names and UOM names from those objects.
                theSpeedInvoiceItemDATA.AnbarId = Convert.ToInt32(gridEX1.GetValue("AnbarId"));
                theSpeedInvoiceItemDATA.TheAnbar = m_AnbarDA.GetById(theSpeedInvoiceItemDATA.AnbarId);
                theSpeedInvoiceItemDATA.ProductId = Convert.ToInt32(gridEX1.GetValue("ProductId"));
                theSpeedInvoiceItemDATA.TheProduct = m_ProductDA.GetById(theSpeedInvoiceItemDATA.ProductId);
                // Code, technical code and description are text columns that may be null. Null
                // becomes an empty string, so the rewrite never stores null in them.
                if (gridEX1.GetValue("ProductCode") == null)
                    theSpeedInvoiceItemDATA.ProductCode = "";
                else
                    theSpeedInvoiceItemDATA.ProductCode = gridEX1.GetValue("ProductCode").ToString();
                if (gridEX1.GetValue("ProductFanniCode") == null)
                    theSpeedInvoiceItemDATA.ProductFanniCode = "";
                else
                    theSpeedInvoiceItemDATA.ProductFanniCode = gridEX1.GetValue("ProductFanniCode").ToString();
                // The base UOM and the chosen UOM are both kept. Later the chosen UOM is compared
                // with the product's base UOM to decide the conversion factor.
                theSpeedInvoiceItemDATA.BaseUOMId = Convert.ToInt32(gridEX1.GetValue("BaseUOMId"));
                theSpeedInvoiceItemDATA.UOMId = Convert.ToInt32(gridEX1.GetValue("UOMId"));
                theSpeedInvoiceItemDATA.theUOM.UOMId = theSpeedInvoiceItemDATA.UOMId;
                theSpeedInvoiceItemDATA.theUOM.UOMName = gridEX1.GetValue("UOMName").ToString();
                // Numeric cells are read as text, and '/' is replaced with '.' before
                // Convert.ToDecimal parses them with the current culture. For example, "12/5"
                // becomes "12.5", which parses as 12.5 where '.' is the decimal separator.
                theSpeedInvoiceItemDATA.FewInUOM = Convert.ToDecimal(gridEX1.GetValue("FewInUOM").ToString().Replace('/', '.'));
                theSpeedInvoiceItemDATA.Few = Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.'));
                theSpeedInvoiceItemDATA.Price = Convert.ToDecimal(gridEX1.GetValue("Price").ToString().Replace('/', '.'));
                theSpeedInvoiceItemDATA.SubTotalPrice = Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.'));
                theSpeedInvoiceItemDATA.DiscountPercent = Convert.ToDecimal(gridEX1.GetValue("DiscountPercent").ToString().Replace('/', '.'));
                theSpeedInvoiceItemDATA.DiscountValue = Convert.ToDecimal(gridEX1.GetValue("DiscountValue").ToString().Replace('/', '.'));
                theSpeedInvoiceItemDATA.TotalPrice = Convert.ToDecimal(gridEX1.GetValue("TotalPrice").ToString().Replace('/', '.'));
                if (gridEX1.GetValue("Description") == null)
                    theSpeedInvoiceItemDATA.Description = "";
                else
                    theSpeedInvoiceItemDATA.Description = gridEX1.GetValue("Description").ToString();
                theSpeedInvoiceItemDATA.AvePurchasePrice = Convert.ToDecimal(gridEX1.GetValue("AvePurchasePrice").ToString().Replace('/', '.'));
                // The kitchen fields are copied as they are, so the rewritten row keeps its
                // kitchen routing.
                theSpeedInvoiceItemDATA.OtherKitchen = Convert.ToInt32(gridEX1.GetValue("OtherKitchen"));
                theSpeedInvoiceItemDATA.KitchenId = Convert.ToInt32(gridEX1.GetValue("KitchenId"));

                // The list was cleared first, so after the loop it holds only the rows that stay
                // in place, in their original order.
                my_SpeedInvoiceDATA.theSpeedInvoiceItem.Add(theSpeedInvoiceItemDATA);
            }

            //Last
            gridEX1.Row = CurRow;
            //
            theSpeedInvoiceItemDATA = new SpeedInvoiceItemDATA();
            // The chosen row is read with the same field mapping as the loop. Any column added to
            // the loop must also be added here, or the moved row will lose it.
            theSpeedInvoiceItemDATA.AnbarId = Convert.ToInt32(gridEX1.GetValue("AnbarId"));
            theSpeedInvoiceItemDATA.TheAnbar = m_AnbarDA.GetById(theSpeedInvoiceItemDATA.AnbarId);
            theSpeedInvoiceItemDATA.ProductId = Convert.ToInt32(gridEX1.GetValue("ProductId"));
            theSpeedInvoiceItemDATA.TheProduct = m_ProductDA.GetById(theSpeedInvoiceItemDATA.ProductId);
            if (gridEX1.GetValue("ProductCode") == null)
                theSpeedInvoiceItemDATA.ProductCode = "";
            else
                theSpeedInvoiceItemDATA.ProductCode = gridEX1.GetValue("ProductCode").ToString();
            if (gridEX1.GetValue("ProductFanniCode") == null)
                theSpeedInvoiceItemDATA.ProductFanniCode = "";
            else
                theSpeedInvoiceItemDATA.ProductFanniCode = gridEX1.GetValue("ProductFanniCode").ToString();
            theSpeedInvoiceItemDATA.BaseUOMId = Convert.ToInt32(gridEX1.GetValue("BaseUOMId"));
            theSpeedInvoiceItemDATA.UOMId = Convert.ToInt32(gridEX1.GetValue("UOMId"));
            theSpeedInvoiceItemDATA.theUOM.UOMId = theSpeedInvoiceItemDATA.UOMId;
            theSpeedInvoiceItemDATA.theUOM.UOMName = gridEX1.GetValue("UOMName").ToString();
            theSpeedInvoiceItemDATA.FewInUOM = Convert.ToDecimal(gridEX1.GetValue("FewInUOM").ToString().Replace('/', '.'));
            theSpeedInvoiceItemDATA.Few = Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.'));
            theSpeedInvoiceItemDATA.Price = Convert.ToDecimal(gridEX1.GetValue("Price").ToString().Replace('/', '.'));
            theSpeedInvoiceItemDATA.SubTotalPrice = Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.'));
            theSpeedInvoiceItemDATA.DiscountPercent = Convert.ToDecimal(gridEX1.GetValue("DiscountPercent").ToString().Replace('/', '.'));
            theSpeedInvoiceItemDATA.DiscountValue = Convert.ToDecimal(gridEX1.GetValue("DiscountValue").ToString().Replace('/', '.'));
            theSpeedInvoiceItemDATA.TotalPrice = Convert.ToDecimal(gridEX1.GetValue("TotalPrice").ToString().Replace('/', '.'));
            if (gridEX1.GetValue("Description") == null)
                theSpeedInvoiceItemDATA.Description = "";
            else
                theSpeedInvoiceItemDATA.Description = gridEX1.GetValue("Description").ToString();
            theSpeedInvoiceItemDATA.AvePurchasePrice = Convert.ToDecimal(gridEX1.GetValue("AvePurchasePrice").ToString().Replace('/', '.'));
            theSpeedInvoiceItemDATA.OtherKitchen = Convert.ToInt32(gridEX1.GetValue("OtherKitchen"));
            theSpeedInvoiceItemDATA.KitchenId = Convert.ToInt32(gridEX1.GetValue("KitchenId"));

            // Added last, so after the rewrite the chosen item sits at the end of the list.
            my_SpeedInvoiceDATA.theSpeedInvoiceItem.Add(theSpeedInvoiceItemDATA);
            //
            int rowsToDelete = gridEX1.RowCount - 1;
            for (int i = 0; i < rowsToDelete; i++)
            {
                gridEX1.Row = 0;
                if (gridEX1.CurrentRow.RowType == Janus.Windows.GridEX.RowType.Record)
                    gridEX1.CurrentRow.Delete();
            }

            //Show again
            for (int i = 0; i < my_SpeedInvoiceDATA.theSpeedInvoiceItem.Count; i++)
            {
                // List index i maps straight to grid row i. RowNumber is set to i + 1, so the
                // numbers run 1, 2, 3 in the new order.
                gridEX1.Row = i;
                //
                gridEX1.SetValue("InvoiceItemId", my_SpeedInvoiceDATA.theSpeedInvoiceItem[i].SpeedInvoiceItemId);
                gridEX1.SetValue("InvoiceId", my_SpeedInvoiceDATA.theSpeedInvoiceItem[i].SpeedInvoiceId);
                gridEX1.SetValue("AnbarId", my_SpeedInvoiceDATA.theSpeedInvoiceItem[i].AnbarId);
                gridEX1.SetValue("ProductId", my_SpeedInvoiceDATA.theSpeedInvoiceItem[i].ProductId);
                gridEX1.SetValue("BaseUOMId", my_SpeedInvoiceDATA.theSpeedInvoiceItem[i].BaseUOMId);
                gridEX1.SetValue("UOMId", my_SpeedInvoiceDATA.theSpeedInvoiceItem[i].UOMId);
                gridEX1.SetValue("RowNumber", i + 1);
                // The main group and subgroup names are read from the reloaded product, not from
                // the old grid cells.
                gridEX1.SetValue("ProductMainGroupName", my_SpeedInvoiceDATA.theSpeedInvoiceItem[i].TheProduct.theProductSubGroup.TheProductMainGroup.ProductMainGroupName);
                gridEX1.SetValue("ProductSubGroupName", my_SpeedInvoiceDATA.theSpeedInvoiceItem[i].TheProduct.theProductSubGroup.ProductSubGroupName);
                gridEX1.SetValue("ProductCode", my_SpeedInvoiceDATA.theSpeedInvoiceItem[i].ProductCode);
                gridEX1.SetValue("ProductFanniCode", my_SpeedInvoiceDATA.theSpeedInvoiceItem[i].ProductFanniCode);
                gridEX1.SetValue("ProductName", my_SpeedInvoiceDATA.theSpeedInvoiceItem[i].TheProduct.ProductName);
                // Tool, Arz and ProductArea are set to 1 on every row rather than copied from the
                // old row.
                gridEX1.SetValue("Tool", 1);
                gridEX1.SetValue("Arz", 1);
                // FixedMyNumber formats quantities and prices before they are shown.
                // SubTotalPrice, DiscountValue and TotalPrice are written as raw decimals.
                gridEX1.SetValue("Few", m_CommonDA.FixedMyNumber(my_SpeedInvoiceDATA.theSpeedInvoiceItem[i].Few.ToString()));
                gridEX1.SetValue("ProductArea", 1);
                gridEX1.SetValue("UOMName", my_SpeedInvoiceDATA.theSpeedInvoiceItem[i].theUOM.UOMName);
                gridEX1.SetValue("BaseUOMName", my_SpeedInvoiceDATA.theSpeedInvoiceItem[i].TheProduct.theUOM.UOMName);
                // The purchase price comes from the reloaded product record, not from the row's
                // stored AvePurchasePrice.
                gridEX1.SetValue("PurcachPrice", m_CommonDA.FixedMyNumber(my_SpeedInvoiceDATA.theSpeedInvoiceItem[i].TheProduct.PurchasePrice.ToString()));
                //--
                gridEX1.SetValue("Price", m_CommonDA.FixedMyNumber(my_SpeedInvoiceDATA.theSpeedInvoiceItem[i].Price.ToString()));
                gridEX1.SetValue("SubTotalPrice", my_SpeedInvoiceDATA.theSpeedInvoiceItem[i].SubTotalPrice);
                gridEX1.SetValue("DiscountPercent", m_CommonDA.FixedMyNumber(my_SpeedInvoiceDATA.theSpeedInvoiceItem[i].DiscountPercent.ToString()));
                gridEX1.SetValue("DiscountValue", my_SpeedInvoiceDATA.theSpeedInvoiceItem[i].DiscountValue);
                //
                gridEX1.SetValue("TotalBeforMaliatAvarez", my_SpeedInvoiceDATA.theSpeedInvoiceItem[i].SubTotalPrice - my_SpeedInvoiceDATA.theSpeedInvoiceItem[i].DiscountValue);
                //--
                gridEX1.SetValue("TotalPrice", my_SpeedInvoiceDATA.theSpeedInvoiceItem[i].TotalPrice);
                gridEX1.SetValue("Description", my_SpeedInvoiceDATA.theSpeedInvoiceItem[i].Description);
                int UOMId1 = my_SpeedInvoiceDATA.theSpeedInvoiceItem[i].UOMId;
                // The conversion factor depends on the unit. When the row's unit is the product's
                // own UOMId the factor is 1. Otherwise the product-unit pair is looked up.
                ProductData p = m_ProductDA.GetById(my_SpeedInvoiceDATA.theSpeedInvoiceItem[i].ProductId);
                if (p.UOMId == UOMId1)
                {
                    gridEX1.SetValue("FewINUOM", 1);
                }
                else
                {
                    Pro_UOMDATA pro_UOM1 = m_ProUOMDA.GetByProductId_UOMId(my_SpeedInvoiceDATA.theSpeedInvoiceItem[i].ProductId, UOMId1);
                    // The lookup's factor is used only when the returned record carries the
                    // requested UOMId. Any other result falls back to a factor of 1.
                    if (pro_UOM1.UOMId == UOMId1)
                        gridEX1.SetValue("FewInUOM", m_CommonDA.FixedMyNumber(pro_UOM1.ConvertionFactor.ToString()));
                    else
                    {
                        gridEX1.SetValue("FewINUOM", 1);
                    }
                }
                //
                decimal Few = Convert.ToDecimal(gridEX1.GetValue("FewInUOM").ToString().Replace('/', '.'));
                decimal M = Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.'));
                string BaseUOMName = Convert.ToString(gridEX1.GetValue("BaseUOMName"));
                gridEX1.SetValue("UnitMoadel", m_CommonDA.FixedMyNumber((M * Few).ToString()) + " " + BaseUOMName);
                //
                CheckMazadKasriColumn();
                //
                if (mych == 'K')
                {
                    decimal phiTamamShodehAfterMaliatAvarez = 0;
                    if (Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.')) > 0 && Convert.ToDecimal(gridEX1.GetValue("FewINUOM").ToString().Replace('/', '.')) > 0)
                        phiTamamShodehAfterMaliatAvarez = (Convert.ToDecimal(gridEX1.GetValue("TotalPrice").ToString().Replace('/', '.')) /
                                                            Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.'))) / Convert.ToDecimal(gridEX1.GetValue("FewINUOM").ToString().Replace('/', '.'));
                    gridEX1.SetValue("PhiTamamShodehAfterMaliatAvarez", m_CommonDA.FixedMyNumber(phiTamamShodehAfterMaliatAvarez.ToString()));
                }
                // The warehouse name comes from the reloaded warehouse object.
                gridEX1.SetValue("AnbarName", my_SpeedInvoiceDATA.theSpeedInvoiceItem[i].TheAnbar.AnbarName);
                gridEX1.SetValue("AvePurchasePrice", my_SpeedInvoiceDATA.theSpeedInvoiceItem[i].AvePurchasePrice);
                //--
                gridEX1.SetValue("OtherKitchen", my_SpeedInvoiceDATA.theSpeedInvoiceItem[i].OtherKitchen);
                // After the loop, the grid is refreshed and the cursor goes back to index CurRow.
                // That index now holds the item that came right after the moved one. For example,
                // with order 0, 2, 3, 1, CurRow 1 points at the old row 2.
                gridEX1.SetValue("KitchenId", my_SpeedInvoiceDATA.theSpeedInvoiceItem[i].KitchenId);
            }

            //--
            gridEX1.Refresh();
            //--
            gridEX1.Row = CurRow;
            //
            #endregion chagne Order
        }
        #endregion GotoLastRowInSpeedInvoice
        //============================================================
        #region ReplaceRow
        private void ReplaceRow_Click(object sender, EventArgs e)
        {
        }
        #endregion ReplaceRow
        //============================================================
        #region uiGroupBox4_Click
        private void uiGroupBox4_Click(object sender, EventArgs e)
        {
        }
        #endregion uiGroupBox4_Click
        //============================================================
        #region TextBoxes
        private void numericEditBox_TotalPrice_Click(object sender, EventArgs e)
        {
        }

        private void numericEditBox_ServiceDarsad_KeyDown(object sender, KeyEventArgs e)
        {
        }

        /// <summary>
        /// Enter and Down move to the next enabled box in the chain: Afzoodeh, then Discount, then
        /// Naghd. Naghd is the last stop and is selected without checking Enabled. Right moves to
        /// the percentage box beside it.
        /// </summary>
        private void numericEditBox_Service_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Down)
            {
                if (numericEditBox_Afzoodeh.Enabled == true)
                    numericEditBox_Afzoodeh.Select();
                else
                {
                    if (numericEditBox_Discount.Enabled == true)
                        numericEditBox_Discount.Select();
                    else
                        numericEditBox_Naghd.Select();
                }
            }
            else if (e.KeyCode == Keys.Right)
                textBox_ServiceDarsad.Select();
        }

        /// <summary>
        /// Enter and Left return to the amount box beside it. Down goes to the discount percentage
        /// box if it is enabled, otherwise to the received-amount button. Up goes to the service
        /// percentage box if it is enabled, otherwise to the service amount box.
        /// </summary>
        private void numericEditBox_AfzoodehDarsad_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Left)
                numericEditBox_Afzoodeh.Select();
            else if (e.KeyCode == Keys.Down)
            {
                if (textBox_DiscountDarsad.Enabled == true)
                    textBox_DiscountDarsad.Select();
                else
                    button_MablaghDaryafti.Select();
            }
            else if (e.KeyCode == Keys.Up)
            {
                if (textBox_ServiceDarsad.Enabled == true)
                    textBox_ServiceDarsad.Select();
                else
                    numericEditBox_Service.Select();
            }
        }

        /// <summary>
        /// Enter and Down skip to Discount, or to Naghd when Discount is disabled. Up goes back to
        /// Service, or to Naghd when Service is disabled. Right opens the percentage box.
        /// </summary>
        private void numericEditBox_Afzoodeh_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Down)
            {
                if (numericEditBox_Discount.Enabled == true)
                    numericEditBox_Discount.Select();
                else
                    numericEditBox_Naghd.Select();
            }
            else if (e.KeyCode == Keys.Right)
                textBox_AfzoodehDarsad.Select();
            else if (e.KeyCode == Keys.Up)
            {
                if (numericEditBox_Service.Enabled == true)
                    numericEditBox_Service.Select();
                else
                    numericEditBox_Naghd.Select();
            }
        }

        /// <summary>
        /// Up tries the Afzoodeh percentage box, then the service percentage box. If neither is
        /// enabled, focus moves to the discount amount box.
        /// </summary>
        private void numericEditBox_DiscountDarsad_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Left)
                numericEditBox_Discount.Select();
            else if (e.KeyCode == Keys.Down)
                button_MablaghDaryafti.Select();
            else if (e.KeyCode == Keys.Up)
            {
                if (textBox_AfzoodehDarsad.Enabled == true)
                    textBox_AfzoodehDarsad.Select();
                else if (textBox_ServiceDarsad.Enabled == true)
                    textBox_ServiceDarsad.Select();
                else
                    numericEditBox_Discount.Select();
            }
        }

        /// <summary>
        /// Enter and Down always go to Naghd. The Up and Right test is a separate if statement, but
        /// a key event has only one KeyCode, so only one branch runs for each key press.
        /// </summary>
        private void numericEditBox_Discount_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Down)
                numericEditBox_Naghd.Select();
            // Up tries Afzoodeh, then Service, each only if it is enabled. The last test checks
            // Discount's own Enabled state and then selects Naghd.
            if (e.KeyCode == Keys.Up)
            {
                if (numericEditBox_Afzoodeh.Enabled == true)
                    numericEditBox_Afzoodeh.Select();
                else if (numericEditBox_Service.Enabled == true)
                    numericEditBox_Service.Select();
                else if (numericEditBox_Discount.Enabled == true)
                    numericEditBox_Naghd.Select();
            }
            else if (e.KeyCode == Keys.Right)
                textBox_DiscountDarsad.Select();
        }

        /// <summary>
        /// Naghd has no Up handling. Down and Enter go to Nesiyeh, and Right goes to the related
        /// transfer button.
        /// </summary>
        private void numericEditBox_Naghd_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Down)
                numericEditBox_Nesiyeh.Select();
            if (e.KeyCode == Keys.Right)
                button_EnteghlVajhNaghd.Select();
        }

        /// <summary>
        /// Enter and Down move on to Bon, Right goes to the transfer button beside it, and Up goes
        /// back to Naghd.
        /// </summary>
        private void numericEditBox_Nesiyeh_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Down)
                numericEditBox_Bon.Select();
            else if (e.KeyCode == Keys.Right)
                button_EnteghlVajhNesiyeh.Select();
            else if (e.KeyCode == Keys.Up)
                numericEditBox_Naghd.Select();
        }
        #endregion TextBoxes
        //============================================================
        #region SendSMSToOneCustomer
        public void SendSMSToOneCustomer(CustomerData theCustomer, string _SMSText, bool _SendMandehTaraf)
        {
            // Creates the per-machine settings DA on first use. It is needed later to read the
            // per-machine copy setting.
            if (m_MyPcDefaultDA == null)
                m_MyPcDefaultDA = new MyPcDefaultDA();
            //
            //General Setting
            SoftwareSettingDA softwareSettingDA = new SoftwareSettingDA();
            // Used only for the currency unit text in the balance sentence.
            InvoicePrintSettingDA invoicePrintSettingDA = new InvoicePrintSettingDA();
            //

            if (theCustomer.OfficeMobile == "")
            {
                // A customer with an empty mobile number gets a right-to-left warning, and no
                // queue row is written. Only the empty string is tested here.
                MsgBox.ShowMessage(0, " برای طرف حساب   " + theCustomer.FirstName + " " + theCustomer.LastName + " شماره موبایلی ثبت نشده است ", "اخطار  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                return;
            }

            // SendSMS with NahveErsalSMS 0 returns quietly. SendSMS with mode 1 queues rows. Any
            // other mix, including SendSMS off, falls to the else branch and shows the settings
            // prompt.
            if ((softwareSettingDA.GetBoolByName("SendSMS") == true) && (softwareSettingDA.GetIdByName("NahveErsalSMS") == 0))
                return;
            //
            if ((softwareSettingDA.GetBoolByName("SendSMS") == true) && (softwareSettingDA.GetIdByName("NahveErsalSMS") == 1))
            {
                // The sender number is stored in the form field _ShomarehFerestandeh and checked
                // only for emptiness. It is not used later in this method.
                _ShomarehFerestandeh = softwareSettingDA.GetStringByName("ShomarehFerestandeh");
                //
                if (_ShomarehFerestandeh == "")
                {
                    // Stops before anything is inserted, so a missing sender number leaves the
                    // queue unchanged.
                    MsgBox.ShowMessage(0, "کاربر گرامی :\nلطفا در فرم تنظیمات نرم افزار / امنیتی ، شماره فرستنده را وارد نمائید .\nشماره فرستنده را میتوانید از طریق سامانه www.sms-panel.example دریافت نمائید .", "شماره فرستنده", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    return;
                }

                // Work starts from a copy of the caller's text, so appending the balance or
                // signature does not change _SMSText.
                string ToNumber = "";
                string Msg = "";
                string SMSText = _SMSText;
                //
                if (_SendMandehTaraf == true)
                {
                    //
                    decimal Mandeh = m_CustomerDA.RetMandehHesabWithForiNesiyeh(theCustomer.CustomerId);
                    // A positive balance is added as a debt sentence and a negative one as a
                    // credit sentence, using the absolute value. Zero adds a zero-balance
                    // sentence. N0 groups thousands with no decimals, so 1234567 shows as
                    // 1,234,567 where the culture groups with commas.
                    if (Mandeh > 0)
                        SMSText += "اکنون شما مبلغ " + string.Format("{0:N0}", Mandeh) + " " + invoicePrintSettingDA.GetStringLowByName("UnitMali") + " بدهکار می باشید . ";
                    else if (Mandeh < 0)
                        SMSText += "اکنون شما مبلغ " + string.Format("{0:N0}", Math.Abs(Mandeh)) + " " + invoicePrintSettingDA.GetStringLowByName("UnitMali") + " بستانکار می باشید . ";
                    else
                        SMSText += " مانده حساب شما صفر می باشد . ";
                    //
                }
                // Every message ends with a newline and the MyName software setting, added after
                // the optional balance sentence.
                SMSText += "\n" + softwareSettingDA.GetStringByName("MyName");
                ToNumber = theCustomer.OfficeMobile;
                Msg = SMSText;
                // Any exception from here on is shown in a plain MessageBox and the method returns
                // normally. Rows inserted before the failure stay in the table.
                try
                {
                    m_MyPcDefaultDA = new MyPcDefaultDA();
                    //--
                    SMSCenterDATA theSMSCenterDATA = new SMSCenterDATA();
                    // The queue row records the current user, the target number, the customer and
                    // the message. SendSMS is false, and nothing in this method sets it true.
                    theSMSCenterDATA.UserId = HomePage.CurrentUser_Data.UserId;
                    theSMSCenterDATA.Number = ToNumber;
                    theSMSCenterDATA.Message = Msg;
                    theSMSCenterDATA.SendSMS = false;
                    // The current time is converted to a Shamsi string and back to a Miladi value
                    // through m_CommonDA before being stored as InsertDate. The time of day is
                    // stored separately in InsertTime.
                    string ShamsiDate = m_CommonDA.MiladiToShamsi(System.DateTime.Now);
                    theSMSCenterDATA.InsertDate = m_CommonDA.ShamsiToMiladi(ShamsiDate);
                    theSMSCenterDATA.InsertTime = m_CommonDA.CurrentTimeLong();
                    theSMSCenterDATA.CustomerId = theCustomer.CustomerId;
                    m_SMSCenterDA.Insert(theSMSCenterDATA);
                    //
                    //chek mobile to jebi
                    if (m_MyPcDefaultDA == null)
                        m_MyPcDefaultDA = new MyPcDefaultDA();
                    // Extra copies go out only when both the per-machine SmsToMobileJanebi setting
                    // and the customer's own SmsToMobileJanebi flag are true.
                    bool SettingB = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "SmsToMobileJanebi");
                    if (SettingB == true)
                    {
                        if (theCustomer.SmsToMobileJanebi == true)
                        {
                            // The current user name and the customer name are added to the copy's
                            // text only. The customer's own row was already inserted with the
                            // shorter text.
                            Msg += " کاربر:" + HomePage.CurrentUser_Data.UserName + " ، ";
                            Msg += "طرف حساب :" + theCustomer.FirstName + " " + theCustomer.LastName;
                            MobileNumberDA _MobileNumberDA = new MobileNumberDA();
                            // FindDTO with an empty filter returns the mobile numbers that receive
                            // copies. An empty list adds no rows.
                            IList<Telbelor.Model.DTO.MobileNumberDTO> _List1 = _MobileNumberDA.FindDTO("");
                            if (_List1.Count > 0)
                            {
                                // The two arrays are only filled and read inside the loop. Each
                                // number gets its own queue row with the same message, user and
                                // customer id.
                                string[] Numbers = new string[_List1.Count];
                                string[] Messages = new string[_List1.Count];
                                for (int i = 0; i < _List1.Count; i++)
                                {
                                    Numbers[i] = _List1[i].MobileNumber;
                                    Messages[i] = Msg;
                                    //
                                    theSMSCenterDATA = new SMSCenterDATA();
                                    theSMSCenterDATA.UserId = HomePage.CurrentUser_Data.UserId;
                                    theSMSCenterDATA.Number = Numbers[i];
                                    theSMSCenterDATA.Message = Messages[i];
                                    theSMSCenterDATA.SendSMS = false;
                                    ShamsiDate = m_CommonDA.MiladiToShamsi(System.DateTime.Now);
                                    theSMSCenterDATA.InsertDate = m_CommonDA.ShamsiToMiladi(ShamsiDate);
                                    theSMSCenterDATA.InsertTime = m_CommonDA.CurrentTimeLong();
                                    theSMSCenterDATA.CustomerId = theCustomer.CustomerId;
                                    m_SMSCenterDA.Insert(theSMSCenterDATA);
                                    //
                                }
                            }
                        }
                    }
                    //
                }
                catch (Exception excp)
                { MessageBox.Show(excp.Message); }
            }
            else
            {
                // Shown when the SendSMS setting and NahveErsalSMS do not match either case above,
                // telling the user which settings path to enable.
                MsgBox.ShowMessage(0, "کاربر گرامی ، \n برای ارسال اس ام اس لطفااز طریق منوی تنظیمات مدیریتی / تنظیمات نرم افزار / قسمت امنیتی ، \n گزینه در این کامپیوتر ، ارسال اس ام اس انجام گیرد \n را علامتدار کنید .", " تائیدیه ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                return;
            }
        }
        #endregion SendSMSToOneCustomer
        //============================================================
        #region SendSMSTankYouToOneMobileSpeedInvoice
        public void SendSMSTankYouToOneMobileSpeedInvoice(string _MobileNumber, string _SMSText, int custid)
        {
            // Works like SendSMSToOneCustomer, but the target is a given number and the caller
            // supplies the customer id. It adds no balance sentence and sends no extra copies.
            if (m_MyPcDefaultDA == null)
                m_MyPcDefaultDA = new MyPcDefaultDA();
            //
            //General Setting
            SoftwareSettingDA softwareSettingDA = new SoftwareSettingDA();
            InvoicePrintSettingDA invoicePrintSettingDA = new InvoicePrintSettingDA();
            //

            if (_MobileNumber == "")
                return;
            //
            if ((softwareSettingDA.GetBoolByName("SendSMS") == true) && (softwareSettingDA.GetIdByName("NahveErsalSMS") == 0))
                return;
            //
            if ((softwareSettingDA.GetBoolByName("SendSMS") == true) && (softwareSettingDA.GetIdByName("NahveErsalSMS") == 1))
            {
                // The sender number must be set even though this method only queues a row. An
                // empty value stops with the same warning.
                _ShomarehFerestandeh = softwareSettingDA.GetStringByName("ShomarehFerestandeh");
                //
                if (_ShomarehFerestandeh == "")
                {
                    MsgBox.ShowMessage(0, "کاربر گرامی :\nلطفا در فرم تنظیمات نرم افزار / امنیتی ، شماره فرستنده را وارد نمائید .\nشماره فرستنده را میتوانید از طریق سامانه www.sms-panel.example دریافت نمائید .", "شماره فرستنده", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    return;
                }

                string ToNumber = "";
                string Msg = "";
                string SMSText = _SMSText;
                //
                SMSText += "\n" + softwareSettingDA.GetStringByName("MyName");
                //--
                ToNumber = _MobileNumber;
                // The queued text is the caller's text plus a newline and the MyName setting.
                Msg = SMSText;
                try
                {
                    m_MyPcDefaultDA = new MyPcDefaultDA();
                    //--
                    SMSCenterDATA theSMSCenterDATA = new SMSCenterDATA();
                    theSMSCenterDATA.UserId = HomePage.CurrentUser_Data.UserId;
                    theSMSCenterDATA.Number = ToNumber;
                    theSMSCenterDATA.Message = Msg;
                    theSMSCenterDATA.SendSMS = false;
                    string ShamsiDate = m_CommonDA.MiladiToShamsi(System.DateTime.Now);
                    theSMSCenterDATA.InsertDate = m_CommonDA.ShamsiToMiladi(ShamsiDate);
                    theSMSCenterDATA.InsertTime = m_CommonDA.CurrentTimeLong();
                    // The row is linked to custid as given, with no check that a customer with
                    // that id exists.
                    theSMSCenterDATA.CustomerId = custid;
                    m_SMSCenterDA.Insert(theSMSCenterDATA);
                    //
                }
                catch (Exception excp)
                { MessageBox.Show(excp.Message); }
            }
            else
            {
                // Same settings prompt as the per-customer method, shown when SMS sending is off
                // or the mode is neither 0 nor 1.
                MsgBox.ShowMessage(0, "کاربر گرامی ، \n برای ارسال اس ام اس لطفااز طریق منوی تنظیمات مدیریتی / تنظیمات نرم افزار / قسمت امنیتی ، \n گزینه در این کامپیوتر ، ارسال اس ام اس انجام گیرد \n را علامتدار کنید .", " تائیدیه ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                return;
            }
        }
        #endregion SendSMSTankYouToOneMobileSpeedInvoice

        #endregion Methods
    }
}
