/*
 * Fills the invoice form from a remote order picked in a list, moves row discounts into the bon
 * payment box, and watches local printer queues. RemoteOrderToInvoice_Click loads the customer and
 * balance, empties the grid, rewrites one row per order item, and, when mych is 'D' or 'S', works
 * out the header service, addition, discount, rounding and default payment boxes. The grid methods
 * act on whichever row gridEX1.Row selects, so each GetValue or SetValue depends on the Row
 * assignment before it. A timer polls the print queues against a per-machine limit and shows a
 * button that opens the queue form.
 */
using System;
using System.Windows.Forms;
using System.Data;
using Telbelor.DA;
using Telbelor.Model.Data;
using Janus.Windows.GridEX;
using System.Data.SqlClient;
using System.Net;
using System.ServiceProcess;
using TosanProtocol;
using Newtonsoft.Json.Linq;
using Excel = Microsoft.Office.Interop.Excel;

using System.Drawing.Imaging;
using System.Printing;
using CrystalDecisions.CrystalReports.Engine;



namespace Telbelor.WinUI.Forms
{
    public partial class InvoiceForm : Form
    {
        #region Bargah Control                    
        private void Kardex_Click(object sender, EventArgs e)
        {
            // Both ids must be present on the selected row; on an empty or new row nothing
            // happens.
            if (gridEX1.GetValue("AnbarId") != null && gridEX1.GetValue("ProductId") != null)
            {
                int AnbarId = Convert.ToInt32(gridEX1.GetValue("AnbarId"));
                int ProductId = Convert.ToInt32(gridEX1.GetValue("ProductId"));
                // The product-in-warehouse record is looked up again because it may have been
                // deleted since the grid was filled; a null result shows the network error message
                // instead of the kardex form.
                Product_AnbarDATA my_Product_AnbarDATA = m_Product_AnbarDA.GetByAnbarIdProductId(AnbarId, ProductId);
                if (my_Product_AnbarDATA != null)
                {
                    ProductKardexForm theForm = new ProductKardexForm(my_Product_AnbarDATA);
                    theForm.ShowDialog();
                }
                else MessageBox.Show("کالای مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
            }
        }

        /// <summary>
        /// Opens the remote order list, and on OK replaces the customer, description and every grid
        /// row with the chosen order's data, then for 'D' and 'S' invoices fills the header
        /// amounts.
        /// </summary>
        private void RemoteOrderToInvoice_Click(object sender, EventArgs e)
        {
            Telbelor.WinUI.Lists.RemoteOrderList f = new Telbelor.WinUI.Lists.RemoteOrderList(true);
            if (f.ShowDialog() == DialogResult.OK)
            {
                // m_InvoiceDA is created on first use here because FindLastPhiForoshForCustomer is
                // called on it further down.
                if (m_InvoiceDA == null) m_InvoiceDA = new InvoiceDA();

                RemoteOrderDATA rem = f.my_RemoteOrderDATA;
                comboBox_Customer.SelectedValue = rem.CustomerId;
                // The customer id is read back through comboBox_Customer.SelectedValue, so the
                // lookup uses whatever value the combo accepted for rem.CustomerId.
                Telbelor.CustomerData my_CustomerDATA = m_CustomerDA.GetById(Convert.ToInt32(comboBox_Customer.SelectedValue));
                if (my_CustomerDATA == null)
                {
                    MessageBox.Show("طرف حساب مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    return;
                }
                // The balance sign picks the label: positive shows the debtor text, negative the
                // creditor text, zero clears it; the box always shows the absolute value, so -250
                // shows the creditor text and 250.
                decimal mandehHesabValue = m_CustomerDA.RetMandehHesabWithForiNesiyeh(my_CustomerDATA.CustomerId);
                if (mandehHesabValue == 0) label_BedBesMandehHesab.Text = "";
                if (mandehHesabValue > 0) label_BedBesMandehHesab.Text = "بدهكار";
                if (mandehHesabValue < 0) label_BedBesMandehHesab.Text = "بستانكار";
                numericEditBox_MandehHesab.Value = Math.Abs(mandehHesabValue);
                textBox_CustomerCode.Text = my_CustomerDATA.CustomerCode;
                textBox_Address.Text = my_CustomerDATA.Address;
                textBox_OfficeTel.Text = my_CustomerDATA.OfficeTel;
                textBox_OfficeMobile.Text = my_CustomerDATA.OfficeMobile;

                // 'F' and 'R' write the customer into my_InvoiceDATA, 'D' and 'S' into
                // my_SpeedInvoiceDATA; any other mych value, such as 'K', updates neither object.
                switch (mych)
                {
                    case 'F':
                    case 'R': my_InvoiceDATA.CustomerId = rem.CustomerId;
                        my_InvoiceDATA.theCustomer = my_CustomerDATA;
                        break;
                    case 'D':
                    case 'S':
                        my_SpeedInvoiceDATA.CustomerId = rem.CustomerId;
                        my_SpeedInvoiceDATA.theCustomer = my_CustomerDATA;
                        break;
                }
                textBox_InvoiceDescription.Text = rem.Description;

                // p sums each item's SubTotalPrice and is used only as the header total for 'D'
                // and 'S' invoices.
                decimal p = 0;

                // j counts every row but the last; each pass selects row 0 and deletes it only
                // when it is a record row, so existing items are removed from the top before the
                // order is written.
                int j = gridEX1.RowCount - 1;
                for (int i = 0; i < j; i++)
                {
                    gridEX1.Row = 0;
                    if (gridEX1.CurrentRow.RowType == Janus.Windows.GridEX.RowType.Record) gridEX1.CurrentRow.Delete();
                }

                // Each order item is written into row i with InvoiceItemId and InvoiceId set to 0,
                // no discount, and both TotalBeforMaliatAvarez and TotalPrice equal to
                // SubTotalPrice.
                for (int i = 0; i < rem.TheRemoteOrderItem.Count; i++)
                {
                    gridEX1.Row = i;
                    gridEX1.SetValue("InvoiceItemId", 0);
                    gridEX1.SetValue("InvoiceId", 0);
                    gridEX1.SetValue("AnbarId", rem.TheRemoteOrderItem[i].AnbarId);
                    gridEX1.SetValue("ProductId", rem.TheRemoteOrderItem[i].ProductId);
                    // BaseUOMId takes the product's own unit and UOMId the order item's unit; the
                    // base unit name below also comes from the product's own unit.
                    gridEX1.SetValue("BaseUOMId", rem.TheRemoteOrderItem[i].TheProduct.UOMId);
                    gridEX1.SetValue("UOMId", rem.TheRemoteOrderItem[i].UOMId);
                    // RowNumber is one-based: the first item gets 1.
                    gridEX1.SetValue("RowNumber", i + 1);
                    gridEX1.SetValue("ProductMainGroupName", rem.TheRemoteOrderItem[i].TheProduct.theProductSubGroup.TheProductMainGroup.ProductMainGroupName);
                    gridEX1.SetValue("ProductSubGroupName", rem.TheRemoteOrderItem[i].TheProduct.theProductSubGroup.ProductSubGroupName);
                    gridEX1.SetValue("ProductCode", rem.TheRemoteOrderItem[i].ProductCode);
                    gridEX1.SetValue("ProductName", rem.TheRemoteOrderItem[i].TheProduct.ProductName);
                    gridEX1.SetValue("Few", m_CommonDA.FixedMyNumber(rem.TheRemoteOrderItem[i].Few.ToString()));
                    gridEX1.SetValue("UOMName", rem.TheRemoteOrderItem[i].TheProduct.theUOM.UOMName);
                    gridEX1.SetValue("BaseUOMName", rem.TheRemoteOrderItem[i].TheProduct.theUOM.UOMName);
                    gridEX1.SetValue("Price", m_CommonDA.FixedMyNumber(rem.TheRemoteOrderItem[i].Price.ToString()));
                    // The running total p is added to on the same line, once per item.
                    gridEX1.SetValue("SubTotalPrice", rem.TheRemoteOrderItem[i].SubTotalPrice); p += rem.TheRemoteOrderItem[i].SubTotalPrice;
                    gridEX1.SetValue("DiscountPercent", 0);
                    gridEX1.SetValue("DiscountValue", 0);
                    gridEX1.SetValue("TotalBeforMaliatAvarez", rem.TheRemoteOrderItem[i].SubTotalPrice);
                    gridEX1.SetValue("TotalPrice", rem.TheRemoteOrderItem[i].SubTotalPrice);
                    gridEX1.SetValue("Description", rem.TheRemoteOrderItem[i].Description);

                    // FewINUOM is 1 when the item's unit is the product's own unit; otherwise it
                    // is the conversion factor stored for that product and unit, or 1 when the
                    // returned record carries a different unit.
                    int uomId = rem.TheRemoteOrderItem[i].UOMId;
                    ProductData theProduct = m_ProductDA.GetById(rem.TheRemoteOrderItem[i].ProductId);
                    if (theProduct.UOMId == uomId)
                        gridEX1.SetValue("FewINUOM", 1);
                    else
                    {
                        Pro_UOMDATA m_Pro_UOMData = m_ProUOMDA.GetByProductId_UOMId(rem.TheRemoteOrderItem[i].ProductId, uomId);
                        if (m_Pro_UOMData.UOMId == uomId) gridEX1.SetValue("FewInUOM", m_CommonDA.FixedMyNumber(m_Pro_UOMData.ConvertionFactor.ToString()));
                        else gridEX1.SetValue("FewINUOM", 1);
                    }
                    // Tool and Arz are both 1, so ProductArea equals Few: a quantity of 3 gives an
                    // area of 3.
                    gridEX1.SetValue("Tool", 1);
                    gridEX1.SetValue("Arz", 1);
                    // The '/' to '.' replacement lets grid values written with '/' as the decimal
                    // mark be parsed by Convert.ToDecimal.
                    decimal ProductArea = Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.')) * Convert.ToDecimal(gridEX1.GetValue("Tool").ToString().Replace('/', '.')) * Convert.ToDecimal(gridEX1.GetValue("Arz").ToString().Replace('/', '.'));
                    gridEX1.SetValue("ProductArea", m_CommonDA.FixedMyNumber(ProductArea.ToString()));

                    decimal FewInUOM = Convert.ToDecimal(gridEX1.GetValue("FewInUOM").ToString().Replace('/', '.'));
                    decimal P_Few = Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.'));
                    string P_UOMName = Convert.ToString(gridEX1.GetValue("BaseUOMName"));
                    // UnitMoadel shows the quantity in the base unit followed by the base unit
                    // name: Few 2 with a factor of 12 gives "24 " plus the name.
                    gridEX1.SetValue("UnitMoadel", m_CommonDA.FixedMyNumber((P_Few * FewInUOM).ToString()) + " " + P_UOMName);


                    // Called once per item after the quantity and price columns of the current row
                    // are set.
                    CheckMazadKasriColumn();

                    // For 'K' invoices the per-base-unit cost after tax is TotalPrice / Few /
                    // FewINUOM, e.g. 600 / 2 / 3 = 100; it stays 0 unless both divisors are above
                    // zero, which avoids a division by zero.
                    if (mych == 'K')
                    {
                        decimal PhiTamamShodehAfterMaliatAvarez = 0;
                        if (Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.')) > 0 && Convert.ToDecimal(gridEX1.GetValue("FewINUOM").ToString().Replace('/', '.')) > 0)
                            PhiTamamShodehAfterMaliatAvarez = Convert.ToDecimal(gridEX1.GetValue("TotalPrice").ToString().Replace('/', '.')) / Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.')) / Convert.ToDecimal(gridEX1.GetValue("FewINUOM").ToString().Replace('/', '.'));
                        gridEX1.SetValue("PhiTamamShodehAfterMaliatAvarez", m_CommonDA.FixedMyNumber(PhiTamamShodehAfterMaliatAvarez.ToString()));
                    }

                    // The purchase price comes from RetLastPurchasePriceForSoodLIFO for the
                    // product, using the text in the invoice date box.
                    gridEX1.SetValue("PurcachPrice", m_CommonDA.FixedMyNumber(RetLastPurchasePriceForSoodLIFO(rem.TheRemoteOrderItem[i].ProductId, maskedEditBox_InvoiceDate.Text).ToString()));
                    // The customer's last selling price is looked up only for 'F' invoices and
                    // only while the LastPhiForosh column is visible.
                    if (mych == 'F' && gridEX1.RootTable.Columns["LastPhiForosh"].Visible)
                        gridEX1.SetValue("LastPhiForosh", m_CommonDA.FixedMyNumber(
                              m_InvoiceDA.FindLastPhiForoshForCustomer(rem.TheRemoteOrderItem[i].AnbarId, rem.TheRemoteOrderItem[i].ProductId, Convert.ToInt32(comboBox_Customer.SelectedValue)).ToString()));

                    // The Vaseteh value list is rebuilt from active customers marked Vaseteh on
                    // every item pass; entry 0, with value 0, is always the first in the list.
                    System.Data.DataSet m_DataSet = new System.Data.DataSet();
                    m_DataSet = m_CustomerDA.FindAllCustomer(" WHERE     ( Vaseteh = 1 ) AND (IsActive=1) ");
                    gridEX1.RootTable.Columns["Vaseteh"].ValueList.Clear();
                    gridEX1.RootTable.Columns["Vaseteh"].ValueList.Add("واسطه ندارد", "واسطه ندارد", 0);
                    for (int m = 0; m < m_DataSet.Tables["Customer"].Rows.Count; m++)
                        gridEX1.RootTable.Columns["Vaseteh"].ValueList.Add(Convert.ToString(m_DataSet.Tables["Customer"].Rows[m]["CustomerName"]),
                            Convert.ToString(m_DataSet.Tables["Customer"].Rows[m]["CustomerName"]),
                            Convert.ToInt32(m_DataSet.Tables["Customer"].Rows[m]["CustomerId"]));
                    m_DataSet = null;

                    // Each row starts with no intermediary: VasetehId 0, the text of list entry 0,
                    // and zero share and commission.
                    gridEX1.SetValue("VasetehId", 0);
                    gridEX1.SetValue("Vaseteh", gridEX1.RootTable.Columns["Vaseteh"].ValueList[0].Text);
                    gridEX1.SetValue("SahmVaseteh", 0);
                    gridEX1.SetValue("Porsant", 0);
                    gridEX1.SetValue("AnbarName", rem.TheRemoteOrderItem[i].TheAnbar.AnbarName);
                    gridEX1.SetValue("AvePurchasePrice", rem.TheRemoteOrderItem[i].TheProduct.AvePurchasePrice);

                }
                // Selection moves to the last grid row after all items are written.
                gridEX1.Row = gridEX1.RowCount - 1;

                // Only 'D' and 'S' invoices get header amounts here; other kinds keep the grid
                // rows only.
                if (mych == 'D' || mych == 'S')
                {
                    numericEditBox_TotalPrice.Value = p;
                    Telbelor.DA.AdjustmentDA m_AdjustmentDA = new Telbelor.DA.AdjustmentDA();
                    Telbelor.Model.Data.AdjustmentDATA m_AdjustmentDATA = new Telbelor.Model.Data.AdjustmentDATA();

                    // Per-machine flags are keyed by the trimmed lower-case host name; with the
                    // flag off, or no adjustment found, the service boxes are disabled and the
                    // amount is set to 0.
                    if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "ForiService"))
                    {
                        int ForiServiceAdjustmentId = m_SoftwareSettingDA.GetIdByName("ForiServiceAdjustmentId");
                        m_AdjustmentDATA = m_AdjustmentDA.GetById(ForiServiceAdjustmentId);
                        if (m_AdjustmentDATA != null)
                        {
                            ServiceIsByPercent = m_AdjustmentDATA.IsPercent;
                            // A percent adjustment stores a fraction, so a BaseValue of 0.09 is
                            // shown as 9 in the percent box; otherwise BaseValue goes straight
                            // into the amount box.
                            if (ServiceIsByPercent) textBox_ServiceDarsad.Text = m_CommonDA.FixedMyNumber((m_AdjustmentDATA.BaseValue * 100).ToString());
                            else numericEditBox_Service.Value = m_AdjustmentDATA.BaseValue;
                        }
                        else
                        {
                            textBox_ServiceDarsad.Enabled = false;
                            numericEditBox_Service.Enabled = false;
                            numericEditBox_Service.Value = 0;
                        }
                    }
                    else
                    {
                        textBox_ServiceDarsad.Enabled = false;
                        numericEditBox_Service.Enabled = false;
                        numericEditBox_Service.Value = 0;
                    }

                    // The addition adjustment follows the same rules as service: percent text,
                    // fixed amount, or disabled with a zero amount.
                    if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "ForiAfzoodeh"))
                    {
                        m_AdjustmentDATA = m_AdjustmentDA.GetById(m_SoftwareSettingDA.GetIdByName("ForiAfzoodehAdjustmentId"));
                        if (m_AdjustmentDATA != null)
                        {
                            AfzoodehIsPercent = m_AdjustmentDATA.IsPercent;
                            if (AfzoodehIsPercent) textBox_AfzoodehDarsad.Text = m_CommonDA.FixedMyNumber((m_AdjustmentDATA.BaseValue * 100).ToString());
                            else numericEditBox_Afzoodeh.Value = m_AdjustmentDATA.BaseValue;
                        }
                        else
                        {
                            textBox_AfzoodehDarsad.Enabled = false;
                            numericEditBox_Afzoodeh.Enabled = false; numericEditBox_Afzoodeh.Value = 0;
                        }
                    }
                    else
                    {
                        textBox_AfzoodehDarsad.Enabled = false;
                        numericEditBox_Afzoodeh.Enabled = false; numericEditBox_Afzoodeh.Value = 0;
                    }

                    // The discount adjustment is loaded whatever the ForiTakhfif flag says; a
                    // missing adjustment disables the boxes and zeroes the amount.
                    m_AdjustmentDATA = m_AdjustmentDA.GetById(((int)m_SoftwareSettingDA.GetIdByName("ForiTakhfifAdjustmentId")));
                    if (m_AdjustmentDATA != null)
                    {
                        DiscountIsByPercent = m_AdjustmentDATA.IsPercent;
                        if (DiscountIsByPercent) textBox_DiscountDarsad.Text = m_CommonDA.FixedMyNumber((m_AdjustmentDATA.BaseValue * 100).ToString());
                        else numericEditBox_Discount.Value = m_AdjustmentDATA.BaseValue;
                    }
                    else
                    {
                        textBox_DiscountDarsad.Enabled = false;
                        numericEditBox_Discount.Enabled = false; numericEditBox_Discount.Value = 0;
                    }

                    
                    // With ForiTakhfif off the discount boxes are only disabled, so a value set
                    // just above is kept and still counts in the payable amount.
                    if (!m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "ForiTakhfif"))
                    {
                        textBox_DiscountDarsad.Enabled = false;
                        numericEditBox_Discount.Enabled = false;
                    }

                    // When the kit check for RFID passes and automatic RFID charging is on, the
                    // discount is left out of the payable amount if the minimum is 0 or the total
                    // reaches it; below the minimum it is subtracted unless
                    // NotChangeTotalPriceAfterDiscountRFID is set. With a minimum of 500000 and a
                    // total of 300000 the discount is subtracted.
                    if (SplashForm._Kit.IndexOf("RFID") > 0 && m_SoftwareSettingDA.GetBoolByName("AutoShajRFIDAfterZakhirehInvoice"))
                    {
                        decimal MinKharidForGettingRFIDSharj = m_SoftwareSettingDA.GetDecimalByName("MinKharidForGettingRFIDSharj");
                        if (MinKharidForGettingRFIDSharj == 0) numericEditBox_GhabelePardakht.Value = Convert.ToDecimal(numericEditBox_TotalPrice.Value) + Convert.ToDecimal(numericEditBox_Service.Value) + Convert.ToDecimal(numericEditBox_Afzoodeh.Value);
                        else
                        {
                            if (Convert.ToDecimal(numericEditBox_TotalPrice.Value) >= MinKharidForGettingRFIDSharj) numericEditBox_GhabelePardakht.Value = Convert.ToDecimal(numericEditBox_TotalPrice.Value) + Convert.ToDecimal(numericEditBox_Service.Value) + Convert.ToDecimal(numericEditBox_Afzoodeh.Value);
                            else
                            {
                                bool NotChangeTotalPriceAfterDiscountRFID = m_SoftwareSettingDA.GetBoolByName("NotChangeTotalPriceAfterDiscountRFID");
                                if (NotChangeTotalPriceAfterDiscountRFID) numericEditBox_GhabelePardakht.Value = Convert.ToDecimal(numericEditBox_TotalPrice.Value) + Convert.ToDecimal(numericEditBox_Service.Value) + Convert.ToDecimal(numericEditBox_Afzoodeh.Value);
                                else numericEditBox_GhabelePardakht.Value = Convert.ToDecimal(numericEditBox_TotalPrice.Value) + Convert.ToDecimal(numericEditBox_Service.Value) + Convert.ToDecimal(numericEditBox_Afzoodeh.Value) - Convert.ToDecimal(numericEditBox_Discount.Value);
                            }
                        }
                    }
                    else
                        numericEditBox_GhabelePardakht.Value = Convert.ToDecimal(numericEditBox_TotalPrice.Value) + Convert.ToDecimal(numericEditBox_Service.Value) + Convert.ToDecimal(numericEditBox_Afzoodeh.Value) - Convert.ToDecimal(numericEditBox_Discount.Value);

                    // A positive payable amount is passed through Gerdkardan, and GerdShodeh keeps
                    // the rounded value minus the unrounded one: 11980 turned into 12000 shows 20.
                    // Zero or negative amounts skip rounding and the customer display.
                    if (Convert.ToDecimal(numericEditBox_GhabelePardakht.Value) > 0)
                    {
                        // Convert.ToInt64 drops the fraction by rounding before Gerdkardan sees
                        // the amount.
                        long PardakhtNaghdi = Convert.ToInt64(numericEditBox_GhabelePardakht.Value);
                        numericEditBox_GhabelePardakht.Value = m_CommonDA.Gerdkardan(PardakhtNaghdi);
                        numericEditBox_GerdShodeh.Value = Convert.ToInt64(numericEditBox_GhabelePardakht.Value) - PardakhtNaghdi;

                        WriteTotalToCustomerDisplay(Convert.ToDecimal(numericEditBox_GhabelePardakht.Value));
                    }
                    else numericEditBox_GerdShodeh.Value = 0;


                    // The AfterForoshOk setting picks where the payable amount goes: 1 cash, 2
                    // credit, 4 card reader only when a card bank is selected; any other value
                    // fills none.
                    if (!_IsBargashti)
                    {
                        int AfterForoshOk = m_SoftwareSettingDA.GetIdByName("AfterForoshOk");
                        switch (AfterForoshOk)
                        {
                            case 1: numericEditBox_Naghd.Value = Convert.ToDecimal(numericEditBox_GhabelePardakht.Value); break;
                            case 2: numericEditBox_Nesiyeh.Value = Convert.ToDecimal(numericEditBox_GhabelePardakht.Value); break;
                            case 4: if (comboBox_CartBank.SelectedValue != null) numericEditBox_Pos.Value = Convert.ToDecimal(numericEditBox_GhabelePardakht.Value); break;
                        }
                    }
                    else
                    {
                        // For _IsBargashti only AfterKharidOk values 1 and 2 fill a payment box.
                        int AfterKharidOk = m_SoftwareSettingDA.GetIdByName("AfterKharidOk");
                        switch (AfterKharidOk)
                        {
                            case 1: numericEditBox_Naghd.Value = Convert.ToDecimal(numericEditBox_GhabelePardakht.Value); break;
                            case 2: numericEditBox_Nesiyeh.Value = Convert.ToDecimal(numericEditBox_GhabelePardakht.Value); break;
                        }
                    }

                }


            }
        }
        #endregion

        #region چاپگر بن
        private void numericEditBox_Bon_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Marking these keys as handled stops '-', '+' and space from reaching the bon box.
            if (e.KeyChar == '-' || e.KeyChar == '+' || e.KeyChar == ' ')
            {
                e.Handled = true;
            }
        }

        private void numericEditBox_Bon_KeyDown(object sender, KeyEventArgs e)
        {
            // Return or Down moves to the card reader box, Right to the transfer button, Up to the
            // credit box.
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Down)
            {
                numericEditBox_Pos.Select();
            }
            if (e.KeyCode == Keys.Right) button_EnteghlVajhBon.Select();
            if (e.KeyCode == Keys.Up) numericEditBox_Nesiyeh.Select();
        }
        /// <summary>
        /// Runs only for 'S' invoices when bon printing is on, the kit mentions bon and the bon
        /// checkbox is clear; it strips each row's percent discount, adds it to the bon amount and
        /// recomputes the row's taxes and totals.
        /// </summary>
        private void PardakhteBon()
        {
            if (mych == 'S' && PrintBonPaperInFori && (SplashForm._Kit.ToLower().IndexOf("bon") > 0) && !checkBox_UseBon.Checked)
            {
                decimal TotalBonValue = 0;
                // The last grid row is skipped by the loop bound.
                for (int i = 0; i < gridEX1.RowCount - 1; i++)
                {
                    gridEX1.Row = i;
                    // A negative total or price, or a quantity of zero or less, stops the method
                    // with the one-based row number; rows already passed keep their new values and
                    // the totals are not refreshed.
                    if (Convert.ToDecimal(gridEX1.GetValue("TotalPrice").ToString().Replace('/', '.')) < 0 || Convert.ToDecimal(gridEX1.GetValue("Price").ToString().Replace('/', '.')) < 0 || Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.')) <= 0)
                    {
                        MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nمبلغ در ردیف " + (i + 1).ToString() + " منفی شده است ، لطفا اصلاح فرمایید", " ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                        return;
                    }
                    int ProductId = Convert.ToInt32(gridEX1.GetValue("ProductId"));
                    ProductData theProduct = m_ProductDA.GetById(ProductId);
                    // The discount is taken from SubTotalPrice times DiscountPercent / 100 before
                    // both are zeroed: 1000 at 10 percent adds 100 to the bon.
                    decimal DiscountValue = Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) * Convert.ToDecimal(gridEX1.GetValue("DiscountPercent").ToString().Replace('/', '.')) / 100;
                    TotalBonValue += DiscountValue;
                    gridEX1.SetValue("DiscountPercent", 0);
                    gridEX1.SetValue("DiscountValue", 0);


                    // Because DiscountValue is now 0, tax and duty are percentages of the full
                    // SubTotalPrice: Maliat 9 on 1000 gives 90. Products without
                    // Include_MaliatAvarez, and 'S', 'D' or 'R' invoices when
                    // SetAvarezMaliatInFori is off, get 0 for both.
                    if (theProduct.Include_MaliatAvarez)
                    {
                        if (mych == 'S' || mych == 'D' || mych == 'R')
                        {
                            if (SetAvarezMaliatInFori)
                            {
                                gridEX1.SetValue("Maliat", m_CommonDA.FixedMyNumber((theProduct.Maliat * (Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) - Convert.ToDecimal(gridEX1.GetValue("DiscountValue").ToString().Replace('/', '.'))) / 100).ToString()));
                                gridEX1.SetValue("Avarez", m_CommonDA.FixedMyNumber((theProduct.Avarez * (Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) - Convert.ToDecimal(gridEX1.GetValue("DiscountValue").ToString().Replace('/', '.'))) / 100).ToString()));
                            }
                            else
                            {
                                gridEX1.SetValue("Maliat", 0);
                                gridEX1.SetValue("Avarez", 0);
                            }
                        }
                        else
                        {
                            gridEX1.SetValue("Maliat", m_CommonDA.FixedMyNumber((theProduct.Maliat * (Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) - Convert.ToDecimal(gridEX1.GetValue("DiscountValue").ToString().Replace('/', '.'))) / 100).ToString()));
                            gridEX1.SetValue("Avarez", m_CommonDA.FixedMyNumber((theProduct.Avarez * (Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) - Convert.ToDecimal(gridEX1.GetValue("DiscountValue").ToString().Replace('/', '.'))) / 100).ToString()));
                        }
                    }
                    else
                    {
                        gridEX1.SetValue("Maliat", 0);
                        gridEX1.SetValue("Avarez", 0);
                    }

                    gridEX1.SetValue("TotalBeforMaliatAvarez", Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) - Convert.ToDecimal(gridEX1.GetValue("DiscountValue").ToString().Replace('/', '.')));
                    // TotalPrice is SubTotalPrice plus tax and duty minus the zeroed discount, so
                    // 1000 with 90 tax and no duty becomes 1090.
                    gridEX1.SetValue("TotalPrice", Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) + Convert.ToDecimal(gridEX1.GetValue("Maliat").ToString().Replace('/', '.')) + Convert.ToDecimal(gridEX1.GetValue("Avarez").ToString().Replace('/', '.')) - Convert.ToDecimal(gridEX1.GetValue("DiscountValue").ToString().Replace('/', '.')));
                }
                // The header totals are refreshed from the rewritten rows before the bon amount is
                // shown.
                Refresh_NumericTotalPrice();
                numericEditBox_Bon.Value = TotalBonValue;
            }
        }
        private void button_EnteghlVajhBon_Click(object sender, EventArgs e)
        {
            PardakhteBon();
        }

        private void numericEditBox_Bon_Enter(object sender, EventArgs e)
        {
            NumericEditBox_Flag = 11;
        }
        #endregion
        #region کنترل صف چاپ

        private void timer_PrinterQueue_Tick(object sender, EventArgs e)
        {
            // The button is only shown here; it is hidden again after the queue form closes.
            if (GetNumberOfPrintJobs())
            {
                button_PrinterQueue.Visible = true;
                button_PrinterQueue.Update();
            }
        }

        /// <summary>
        /// Returns true as soon as any local print queue holds at least the per-machine
        /// MaxDocPrinterQueue number of jobs.
        /// </summary>
        private bool GetNumberOfPrintJobs()
        {
            int MyMaxDocPrinterQueue = m_MyPcDefaultDA.GetIdByName(System.Net.Dns.GetHostName().Trim().ToLower(), "MaxDocPrinterQueue");
            bool Message = false;
            try
            {
                PrintServer ps = new PrintServer();
                PrintQueueCollection queues = ps.GetPrintQueues();
                foreach (PrintQueue pq in queues)
                {                    
                    {
                        if (pq.NumberOfJobs >= MyMaxDocPrinterQueue)
                        {
                            Message = true;
                            break;
                        }
                    }
                }
            }
            catch (Exception) { }
            return Message;

        }

        private void button_PrinterQueue_Click(object sender, EventArgs e)
        {
            // The timer is stopped while the queue form is open so a tick cannot show the button
            // again meanwhile; it restarts and the button hides after the form closes.
            timer_PrinterQueue.Enabled = false;
            PrinterQueueForm f = new PrinterQueueForm();
            f.ShowDialog();
            timer_PrinterQueue.Enabled = true;
            button_PrinterQueue.Visible = false;
            button_PrinterQueue.Update();
        }

        #endregion
    }

}
