/*
 * Switches the invoice form into sales-return mode for an earlier quick invoice chosen in a
 * barcode dialog. The click handler hides controls used only for sales, creates its data-access
 * objects and fills the customer, shift, courier and card-bank fields. It then empties the grid,
 * rebuilds one row per invoice item with derived unit, area and price columns, recomputes the
 * discount and payable amount, and puts the grid focus on a product column. Ten numbered slot
 * buttons, 11 to 20, pass their number to shared click, delete and hover helpers.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Net;
using System.Data;
using System.Collections;
using Janus.Windows.GridEX;
using CrystalDecisions.CrystalReports.Engine;
using Excel = Microsoft.Office.Interop.Excel;
using System.Data.SqlClient;
using POS_PC;
using System.IO.Ports;
using Telbelor.Model.Data;
using Telbelor.Model.DTO;
namespace Telbelor.WinUI.Forms
{
    public partial class InvoiceForm : Form
    {
        /// <summary>
        /// Loads a chosen invoice as a return. The order matters: totals are cleared and
        /// data-access objects created before any lookup, and the grid is emptied before rows are
        /// written. Results are kept in form fields such as _IsBargashti, my_SpeedInvoiceDATA and
        /// DiscountIsByPercent.
        /// </summary>
        private void button_Bargashti_Click(object sender, EventArgs e)
        {

            // The dialog supplies the invoice to return through its MySpeedInvoice property, which
            // may be null even when it closes with OK.
            SpeedInvoiceBargashtiFromBarcodeForm frm = new SpeedInvoiceBargashtiFromBarcodeForm();

            // Cancelling leaves the form exactly as it was, because nothing has been changed
            // before this check.
            if (frm.ShowDialog() != DialogResult.OK)
                return;

            // All amount boxes start at zero, so values from a sale shown earlier do not carry
            // into the return.
            numericEditBox_TotalPrice.Value = 0;
            numericEditBox_Service.Value = 0;
            numericEditBox_Afzoodeh.Value = 0;
            numericEditBox_GerdShodeh.Value = 0;
            numericEditBox_Naghd.Value = 0;
            numericEditBox_Nesiyeh.Value = 0;
            numericEditBox_Pos.Value = 0;
            this.button_SendToPos.Visible = false;

            // The cake order and delivery buttons are hidden and _TahvilCake cleared only when
            // IndexOf finds the text past position zero of the kit string.
            if (SplashForm._Kit.IndexOf("SefareshCake") > 0)
            {
                button_SefareshCake.Visible = false;
                button_TahvilCake.Visible = false;
                _TahvilCake = false;
            }


            // From here on the form is flagged as a return, and controls that move money, take POS
            // payment or save at once are hidden.
            _IsBargashti = true;
            button_EnteghlVajhBon.Visible = false;
            checkBox_PersoneliFood.Visible = false;
            this.button_ZakhirehFori.Visible = false;
            this.button_ZakhirehFori.Enabled = false;
            // The temporary-save button stays visible and enabled, with new caption text, as the
            // way out of return mode.
            this.button_ZakhirehMovaghat.Text = "خروج از برگشتی";
            this.button_ZakhirehMovaghat.Visible = true;
            this.button_ZakhirehMovaghat.Enabled = true;
            button_EnteghlVajhPos.Visible = false;
            label8.Visible = false;
            label26.Visible = false;
            this.numericEditBox_Pos.Visible = false;
            label10.Visible = false;
            comboBox_CartBank.Visible = false;

            // If the dialog gave no invoice, my_SpeedInvoiceDATA keeps whatever it held before and
            // is still read further down.
            Telbelor.Model.Data.SpeedInvoiceDATA mySpeedInvoice = frm.MySpeedInvoice;
            if (mySpeedInvoice != null)
            {
                my_SpeedInvoiceDATA = mySpeedInvoice;
            }
            this.Text = "فاکتور برگشت از فروش";

            label6.Visible = false;
            maskedEditBox_InvoiceDate.Visible = false;
            toolStripTextBox1.Visible = false;
            toolStripLabel1.Visible = false;
            this.toolStripLabel2.Text = "فاکتور برگشت از فروش";

            // The user name comes from the invoice's own user when there is an invoice, otherwise
            // from the logged-in user.
            if (mySpeedInvoice != null)
                this.textBox_UserName.Text = mySpeedInvoice.theUser.UserName;
            else
                this.textBox_UserName.Text = HomePage.CurrentUser_Data.UserName;

            // Fresh data-access instances replace any held in the fields each time this handler
            // runs.
            m_CustomerDA = new CustomerDA();
            m_SpeedInvoiceDA = new Telbelor.DA.SpeedInvoiceDA();
            m_SpeedInvoiceItemDA = new Telbelor.DA.SpeedInvoiceItemDA();
            m_ProductDA = new ProductDA();
            m_ProUOMDA = new Telbelor.DA.Pro_UOMDA();
            m_ProductCodeDA = new Telbelor.DA.ProductCodeDA();
            m_SoftwareSettingDA = new Telbelor.DA.SoftwareSettingDA();
            m_InvoiceDA = new InvoiceDA();
            m_CommonDA = new Telbelor.DA.CommonDA();
            m_RestShiftDA = new Telbelor.DA.RestShiftDA();
            m_BankAccountsDA = new Telbelor.DA.BankAccountsDA();

            if (mySpeedInvoice != null)
            {
                System.Data.DataSet ds = new System.Data.DataSet();
                // Only active customers with Kharid set are listed. If the invoice's customer is
                // not among them, the SelectedValue set below finds no match.
                ds = m_CustomerDA.FindAllCustomer(" WHERE     ( Kharid = 1 )  AND (IsActive=1)");

                comboBox_Customer.DataSource = ds.Tables["Customer"];
                comboBox_Customer.DisplayMember = "CustomerName";
                comboBox_Customer.ValueMember = "CustomerId";
                ds = null;

                // SelectedValue is set only after DataSource, DisplayMember and ValueMember, so
                // the value can be matched against the bound rows.
                comboBox_Customer.SelectedValue = my_SpeedInvoiceDATA.CustomerId;
                textBox_CustomerCode.Text = my_SpeedInvoiceDATA.theCustomer.CustomerCode;
                textBox_Address.Text = my_SpeedInvoiceDATA.theCustomer.Address;
                textBox_OfficeTel.Text = my_SpeedInvoiceDATA.theCustomer.OfficeTel;
                textBox_OfficeMobile.Text = my_SpeedInvoiceDATA.theCustomer.OfficeMobile;
                maskedEditBox_InvoiceDate.Text = m_CommonDA.MiladiToShamsi(my_SpeedInvoiceDATA.StartDate);

                // The balance sign picks the label and the box shows the absolute value. For
                // example, -50000 shows 50000 with the creditor label, 50000 shows the debtor
                // label, and 0 clears the label.
                decimal MandehHesab = m_CustomerDA.RetMandehHesabWithForiNesiyeh(my_SpeedInvoiceDATA.theCustomer.CustomerId);
                numericEditBox_MandehHesab.Value = Math.Abs(MandehHesab);
                if (MandehHesab == 0)
                {
                    label_BedBesMandehHesab.Text = "";
                }
                if (MandehHesab > 0)
                {
                    label_BedBesMandehHesab.Text = "بدهكار";
                }
                if (MandehHesab < 0)
                {
                    label_BedBesMandehHesab.Text = "بستانكار";
                }
                textBox_InvoiceDescription.Text = my_SpeedInvoiceDATA.Description;

            }
            else
            {
                textBox_InvoiceDescription.Text = "";
            }

            // This runs on both branches and reads my_SpeedInvoiceDATA, so without an invoice it
            // reflects the earlier field value.
            checkBox_BiroonBar.Checked = my_SpeedInvoiceDATA.Outer_Order;

            // A courier id above zero ticks the courier box and selects that courier; zero or
            // below leaves the box unticked.
            if (my_SpeedInvoiceDATA.SpeedInvoiceVasetehId > 0)
            {
                checkBox_Peik.Checked = true;
                comboBox_Peik.SelectedValue = my_SpeedInvoiceDATA.SpeedInvoiceVasetehId;
            }
            else
            {
                checkBox_Peik.Checked = false;
            }


            if (mySpeedInvoice != null)
            {
                // Only when mych is 'D' is the shift list loaded and the outer-order and courier
                // controls made visible to match the invoice.
                if (mych == 'D')
                {
                    System.Data.DataSet ds = new System.Data.DataSet();
                    ds = m_RestShiftDA.FindAllShift(" ");

                    comboBox_Shift.DataSource = ds.Tables["RestShift"];
                    comboBox_Shift.DisplayMember = "ShiftName";
                    comboBox_Shift.ValueMember = "ShiftId";
                    ds = null;

                    comboBox_Shift.SelectedValue = my_SpeedInvoiceDATA.ShiftId;
                   
                    checkBox_BiroonBar.Visible = true;
                    if (my_SpeedInvoiceDATA.Outer_Order)
                    {
                        checkBox_BiroonBar.Checked = true;
                        checkBox_Peik.Visible = true;

                        if (my_SpeedInvoiceDATA.SpeedInvoiceVasetehId > 0)
                        {
                            checkBox_Peik.Checked = true;
                            comboBox_Peik.Visible = true;
                            comboBox_Peik.SelectedValue = my_SpeedInvoiceDATA.SpeedInvoiceVasetehId;
                        }

                    }
                    else
                    {
                        checkBox_BiroonBar.Checked = false;
                    }
                }

                // The staff-food box was hidden above but its checked state still mirrors the
                // invoice.
                checkBox_PersoneliFood.Checked = my_SpeedInvoiceDATA.Personeli;

            }

            System.Data.DataSet ds99 = new System.Data.DataSet();

            // The host name is trimmed and lower-cased so it can match the PcName filter for this
            // machine.
            string ThisPCHostName = Dns.GetHostName().Trim().ToLower();
            // Only online, POS-connected, active accounts with CustomerId 0 for this PC are
            // listed. Single quotes in the host name are doubled to keep the SQL string literal
            // intact.
            ds99 = m_BankAccountsDA.FindAllPosBankInForoshFori(" where  (dbo.BankAccounts.CustomerId = 0)  AND (dbo.BankAccounts.Pos_Connected = 1) AND (dbo.BankAccounts.IsActive = 1) AND  (dbo.BankAccount_Pos.IsOnline = 1) AND (PcName='" + ThisPCHostName.Replace("'", "''") + "')");

            comboBox_CartBank.DataSource = ds99.Tables["BankAccounts"];
            comboBox_CartBank.DisplayMember = "AccountNumber";
            comboBox_CartBank.ValueMember = "AccountId";
            ds99 = null;
            


            // With no account bound, the POS amount is zeroed and locked, and the POS transfer
            // button is disabled.
            if (comboBox_CartBank.SelectedValue != null)
            {
                this.numericEditBox_Pos.Enabled = true;
            }
            else
            {
                button_EnteghlVajhPos.Enabled = false;
                numericEditBox_Pos.Value = 0;
                this.numericEditBox_Pos.Enabled = false;
            }


            // The loop runs RowCount minus one times, each time moving to row 0 and deleting it if
            // it is a record row. This clears the existing items while keeping the new-row line at
            // the end.
            for (int i1 = gridEX1.RowCount - 1, j1 = 0; j1 < i1; j1++)
            {
                gridEX1.Row = 0;
                if (gridEX1.CurrentRow.RowType == RowType.Record)
                {
                    gridEX1.CurrentRow.Delete();
                }
            }

            if (mySpeedInvoice != null)
            {
                // Row i is written directly, so item i becomes grid row i and RowNumber counts
                // from 1.
                for (int i = 0; i < mySpeedInvoice.theSpeedInvoiceItem.Count; i++)
                {
                    gridEX1.Row = i;

                    gridEX1.SetValue("InvoiceItemId", mySpeedInvoice.theSpeedInvoiceItem[i].SpeedInvoiceItemId);
                    gridEX1.SetValue("InvoiceId", mySpeedInvoice.theSpeedInvoiceItem[i].SpeedInvoiceId);
                    gridEX1.SetValue("AnbarId", mySpeedInvoice.theSpeedInvoiceItem[i].AnbarId);
                    gridEX1.SetValue("ProductId", mySpeedInvoice.theSpeedInvoiceItem[i].ProductId);
                    gridEX1.SetValue("BaseUOMId", mySpeedInvoice.theSpeedInvoiceItem[i].BaseUOMId);
                    gridEX1.SetValue("UOMId", mySpeedInvoice.theSpeedInvoiceItem[i].UOMId);
                    gridEX1.SetValue("RowNumber", i + 1);
                    gridEX1.SetValue("ProductMainGroupName", mySpeedInvoice.theSpeedInvoiceItem[i].TheProduct.theProductSubGroup.TheProductMainGroup.ProductMainGroupName);
                    gridEX1.SetValue("ProductSubGroupName", mySpeedInvoice.theSpeedInvoiceItem[i].TheProduct.theProductSubGroup.ProductSubGroupName);
                    gridEX1.SetValue("ProductCode", mySpeedInvoice.theSpeedInvoiceItem[i].ProductCode);
                    gridEX1.SetValue("ProductName", mySpeedInvoice.theSpeedInvoiceItem[i].TheProduct.ProductName);
                    gridEX1.SetValue("Few", m_CommonDA.FixedMyNumber(mySpeedInvoice.theSpeedInvoiceItem[i].Few.ToString()));
                    gridEX1.SetValue("UOMName", mySpeedInvoice.theSpeedInvoiceItem[i].theUOM.UOMName);
                    gridEX1.SetValue("BaseUOMName", mySpeedInvoice.theSpeedInvoiceItem[i].TheProduct.theUOM.UOMName);
                    gridEX1.SetValue("Price", m_CommonDA.FixedMyNumber(mySpeedInvoice.theSpeedInvoiceItem[i].Price.ToString()));
                    gridEX1.SetValue("SubTotalPrice", mySpeedInvoice.theSpeedInvoiceItem[i].SubTotalPrice);
                    gridEX1.SetValue("DiscountPercent", mySpeedInvoice.theSpeedInvoiceItem[i].DiscountPercent);
                    gridEX1.SetValue("DiscountValue", mySpeedInvoice.theSpeedInvoiceItem[i].DiscountValue);
                    gridEX1.SetValue("Maliat", m_CommonDA.FixedMyNumber(mySpeedInvoice.theSpeedInvoiceItem[i].Maliat.ToString()));
                    gridEX1.SetValue("Avarez", m_CommonDA.FixedMyNumber(mySpeedInvoice.theSpeedInvoiceItem[i].Avarez.ToString()));
                    // The amount before tax is the line subtotal minus its discount; for example,
                    // 100000 - 10000 gives 90000.
                    gridEX1.SetValue("TotalBeforMaliatAvarez", (mySpeedInvoice.theSpeedInvoiceItem[i].SubTotalPrice - mySpeedInvoice.theSpeedInvoiceItem[i].DiscountValue));
                    // The row total adds Maliat and Avarez to the item's TotalPrice; for example,
                    // 90000 + 8100 + 900 gives 99000.
                    gridEX1.SetValue("TotalPrice", (mySpeedInvoice.theSpeedInvoiceItem[i].TotalPrice + mySpeedInvoice.theSpeedInvoiceItem[i].Maliat + mySpeedInvoice.theSpeedInvoiceItem[i].Avarez));
                    gridEX1.SetValue("Description", mySpeedInvoice.theSpeedInvoiceItem[i].Description);
                    // FewINUOM is the number of base units in the line's unit: 1 when the line
                    // uses the product's own unit, else the ConvertionFactor from Pro_UOM. It
                    // falls back to 1 when the lookup returns a different UOMId.
                    int UOMIdAfteriirr = mySpeedInvoice.theSpeedInvoiceItem[i].UOMId;
                    ProductData myProductData = m_ProductDA.GetById(mySpeedInvoice.theSpeedInvoiceItem[i].ProductId);
                    if (myProductData.UOMId ==   UOMIdAfteriirr)
                    {
                        gridEX1.SetValue("FewINUOM", 1);
                    }
                    else
                    {
                        Telbelor.Model.Data.Pro_UOMDATA myPro_UOMDATAu1 = m_ProUOMDA.GetByProductId_UOMId(mySpeedInvoice.theSpeedInvoiceItem[i].ProductId, UOMIdAfteriirr);
                        if (myPro_UOMDATAu1.UOMId == UOMIdAfteriirr)
                        {
                            gridEX1.SetValue("FewInUOM", m_CommonDA.FixedMyNumber(myPro_UOMDATAu1.ConvertionFactor.ToString()));
                        }
                        else
                        {
                            gridEX1.SetValue("FewINUOM", 1);
                        }
                    }

                    

                    // Tool and Arz are fixed at 1, so ProductArea equals Few for return rows.
                    gridEX1.SetValue("Tool", 1);
                    gridEX1.SetValue("Arz", 1);

                    // Slashes are turned into dots before each Convert.ToDecimal, so numbers
                    // written with '/' as the decimal mark parse.
                    decimal productArea = System.Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.')) * System.Convert.ToDecimal(gridEX1.GetValue("Tool").ToString().Replace('/', '.')) * System.Convert.ToDecimal(gridEX1.GetValue("Arz").ToString().Replace('/', '.'));
                    gridEX1.SetValue("ProductArea", m_CommonDA.FixedMyNumber(productArea.ToString()));

                    // UnitMoadel shows the quantity in base units followed by the base unit name.
                    // For example, Few 3 with FewInUOM 12 gives 36 and the name.
                    decimal FewINUOM1 = System.Convert.ToDecimal(gridEX1.GetValue("FewInUOM").ToString().Replace('/', '.'));
                    decimal Few1 = System.Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.'));
                    string BaseUOMName1 = System.Convert.ToString(gridEX1.GetValue("BaseUOMName"));
                    gridEX1.SetValue("UnitMoadel", m_CommonDA.FixedMyNumber((Few1 * FewINUOM1).ToString()) + " " + BaseUOMName1);


                    // This is called for every row, after Few and the unit columns are filled.
                    CheckMazadKasriColumn();

                    // Only when mych is 'K' is the per-base-unit price filled. For example,
                    // TotalPrice 360000 with Few 3 and FewINUOM 12 gives 10000.
                    if (mych == 'K')
                    {
                        decimal PhiTamamShodehAfterMaliatAvarez = 0;
                        // Both divisors must be above zero, otherwise the value stays 0 and no
                        // division by zero occurs.
                        if (System.Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.')) > 0 && System.Convert.ToDecimal(gridEX1.GetValue("FewINUOM").ToString().Replace('/', '.')) > 0)
                            PhiTamamShodehAfterMaliatAvarez = System.Convert.ToDecimal(gridEX1.GetValue("TotalPrice").ToString().Replace('/', '.')) / System.Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.')) / System.Convert.ToDecimal(gridEX1.GetValue("FewINUOM").ToString().Replace('/', '.'));

                        gridEX1.SetValue("PhiTamamShodehAfterMaliatAvarez", m_CommonDA.FixedMyNumber(PhiTamamShodehAfterMaliatAvarez.ToString()));
                    }



                    gridEX1.SetValue("AnbarName", mySpeedInvoice.theSpeedInvoiceItem[i].TheAnbar.AnbarName);
                    gridEX1.SetValue("AvePurchasePrice", mySpeedInvoice.theSpeedInvoiceItem[i].AvePurchasePrice);
                    // The purchase price is looked up with the date box text, which was filled
                    // from the invoice start date even though the box is hidden.
                    gridEX1.SetValue("PurcachPrice", m_CommonDA.FixedMyNumber(this.RetLastPurchasePriceForSoodLIFO(mySpeedInvoice.theSpeedInvoiceItem[i].ProductId, this.maskedEditBox_InvoiceDate.Text).ToString()));
                }

                //the last plus row header of janus
                gridEX1.Row = gridEX1.RowCount - 1;

                // The total comes from the invoice subtotal, not by summing the grid rows written
                // above.
                numericEditBox_TotalPrice.Value = my_SpeedInvoiceDATA.SubTotalPrice;


              }
            else
            {
                // Without an invoice, the grid only moves to its last row.
                gridEX1.Row = gridEX1.RowCount - 1;
            }

            if (mySpeedInvoice != null)
            {
                Telbelor.DA.AdjustmentDA m_AdjustmentDA1 = new Telbelor.DA.AdjustmentDA();

                // The discount rule is the adjustment whose id is stored under the
                // ForiTakhfifAdjustmentId setting.
                Telbelor.Model.Data.AdjustmentDATA myAdjustmentDATA1 = m_AdjustmentDA1.GetById(m_SoftwareSettingDA.GetIdByName("ForiTakhfifAdjustmentId"));
                if (myAdjustmentDATA1 != null)
                {

                    this.DiscountIsByPercent = myAdjustmentDATA1.IsPercent;
                    // In percent mode, a customer percentage above zero wins. Otherwise BaseValue
                    // is shown times 100, so 0.05 appears as 5.
                    if (this.DiscountIsByPercent == true)
                    {

                        if (my_SpeedInvoiceDATA.theCustomer.TakhfifPersent > 0)
                        {
                            this.textBox_DiscountDarsad.Text = m_CommonDA.FixedMyNumber(my_SpeedInvoiceDATA.theCustomer.TakhfifPersent.ToString()); ;
                        }
                        else
                        {
                            this.textBox_DiscountDarsad.Text = m_CommonDA.FixedMyNumber((myAdjustmentDATA1.BaseValue * 100).ToString());
                        }

                    }
                    else
                    {
                        // In amount mode, BaseValue goes straight into the discount amount box.
                        this.numericEditBox_Discount.Value = myAdjustmentDATA1.BaseValue;

                    }
                }
                else
                {
                    // Without an adjustment, both discount inputs are locked and the amount is
                    // zero.
                    this.textBox_DiscountDarsad.Enabled = false;
                    this.numericEditBox_Discount.Enabled = false;

                    this.numericEditBox_Discount.Value = 0;
                }

                // If this PC's ForiTakhfif flag is false, the discount inputs are locked but keep
                // the values set above.
                if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "ForiTakhfif") == false)
                {
                    this.textBox_DiscountDarsad.Enabled = false;
                    this.numericEditBox_Discount.Enabled = false;
                }


                numericEditBox_GerdShodeh.Value = my_SpeedInvoiceDATA.GerdShodeh;

                // With the RFID kit and auto-charge enabled, the discount is left out of the
                // payable amount when the minimum setting is 0, when the total reaches the
                // minimum, or when NotChangeTotalPriceAfterDiscountRFID is true. Only when the
                // total is below the minimum and that flag is false is it subtracted.
                if (SplashForm._Kit.IndexOf("RFID") > 0 && m_SoftwareSettingDA.GetBoolByName("AutoShajRFIDAfterZakhirehInvoice") == true)
                {
                    decimal MinKharidForGettingRFIDSharjSoftSetting = m_SoftwareSettingDA.GetDecimalByName("MinKharidForGettingRFIDSharj");
                    if (MinKharidForGettingRFIDSharjSoftSetting == 0)
                    {
                        numericEditBox_GhabelePardakht.Value = System.Convert.ToDecimal(numericEditBox_TotalPrice.Value) + System.Convert.ToDecimal(numericEditBox_Service.Value) + System.Convert.ToDecimal(numericEditBox_Afzoodeh.Value); ;
                    }
                    else
                    {
                        if (System.Convert.ToDecimal(numericEditBox_TotalPrice.Value) >= MinKharidForGettingRFIDSharjSoftSetting)
                        {
                            numericEditBox_GhabelePardakht.Value = System.Convert.ToDecimal(numericEditBox_TotalPrice.Value) + System.Convert.ToDecimal(numericEditBox_Service.Value) + System.Convert.ToDecimal(numericEditBox_Afzoodeh.Value); ;
                        }
                        else
                        {
                            bool NotChangeTotalPriceAfterDiscountRFIDSS = m_SoftwareSettingDA.GetBoolByName("NotChangeTotalPriceAfterDiscountRFID");
                            if (NotChangeTotalPriceAfterDiscountRFIDSS == true)
                            {
                                numericEditBox_GhabelePardakht.Value = System.Convert.ToDecimal(numericEditBox_TotalPrice.Value) + System.Convert.ToDecimal(numericEditBox_Service.Value) + System.Convert.ToDecimal(numericEditBox_Afzoodeh.Value); ;
                            }
                            else
                            {
                                numericEditBox_GhabelePardakht.Value = System.Convert.ToDecimal(numericEditBox_TotalPrice.Value) + System.Convert.ToDecimal(numericEditBox_Service.Value) + System.Convert.ToDecimal(numericEditBox_Afzoodeh.Value) - System.Convert.ToDecimal(numericEditBox_Discount.Value); ;
                            }

                        }

                    }
                }
                else
                {
                    // Outside the RFID case, the payable amount is total plus service plus extra,
                    // minus discount. Service and extra were zeroed at the start of this handler.
                    numericEditBox_GhabelePardakht.Value = System.Convert.ToDecimal(numericEditBox_TotalPrice.Value) + System.Convert.ToDecimal(numericEditBox_Service.Value) + System.Convert.ToDecimal(numericEditBox_Afzoodeh.Value) - System.Convert.ToDecimal(numericEditBox_Discount.Value); ;
                }


                //این قسامت محاسبه گرد شده مبلغ قابل پرداخت می باشد
                if (System.Convert.ToDecimal(numericEditBox_GhabelePardakht.Value) > 0)
                {
                    // Rounding works on the whole-number amount, and the difference is kept as
                    // GerdShodeh. If Gerdkardan turned 124730 into 125000, GerdShodeh would be
                    // 270. The rounded total is also sent to the customer display.
                    long valueLong = System.Convert.ToInt64(numericEditBox_GhabelePardakht.Value);
                    numericEditBox_GhabelePardakht.Value = m_CommonDA.Gerdkardan(valueLong);
                    numericEditBox_GerdShodeh.Value = System.Convert.ToInt64(numericEditBox_GhabelePardakht.Value) - valueLong;
                    //for Customer Display
                    this.WriteTotalToCustomerDisplay(System.Convert.ToDecimal(numericEditBox_GhabelePardakht.Value));
                    
                }
                else
                {
                    // A payable amount of zero or less is not rounded, and the rounding box is set
                    // to 0.
                    numericEditBox_GerdShodeh.Value = 0;
                }
                //این قسامت محاسبه گرد شده مبلغ قابل پرداخت می باشد


                numericEditBox_Naghd.Value = my_SpeedInvoiceDATA.FNaghd + my_SpeedInvoiceDATA.Fcart;
                // The cash box above combines the invoice's cash and card parts, credit is copied
                // as is, and the bon and POS amounts start at zero.
                numericEditBox_Nesiyeh.Value = my_SpeedInvoiceDATA.FNesieh;
                numericEditBox_Bon.Value = (decimal)0;
                numericEditBox_Pos.Value= (decimal)0;
                // The card bank is selected only when the invoice has a card account id above
                // zero.
                if (my_SpeedInvoiceDATA.BankAccountIdForCart > 0)
                {
                    comboBox_CartBank.SelectedValue = my_SpeedInvoiceDATA.BankAccountIdForCart;
                }
                else
                {
                    numericEditBox_Pos.Value = (decimal)0;
                }
            }


            // The grid takes focus before the column is chosen, so typing starts in it.
            gridEX1.Select();
         
            // The column settings for this user's ProductList decide which column gets the cursor.
            System.Collections.Generic.IList<ListColumnDTO> listColunmProductListSetupNet = m_SetupNetDA.FindDTO(HomePage.CurrentUser_Data.UserId, "ProductList");
         
            // The first entry named ProductListProductCode or ProductListProductName with HasShow
            // false moves the cursor to the ProductCode or ProductName column, and the loop stops
            // there.
            for (int i = 0; i < listColunmProductListSetupNet.Count; i++)
            {
                if (listColunmProductListSetupNet[i].Name == "ProductListProductCode" && !listColunmProductListSetupNet[i].HasShow)
                {
                    gridEX1.Col = gridEX1.RootTable.Columns["ProductCode"].Index;
                    break;
                }
                if (listColunmProductListSetupNet[i].Name == "ProductListProductName" && !listColunmProductListSetupNet[i].HasShow)
                {
                    gridEX1.Col = gridEX1.RootTable.Columns["ProductName"].Index;
                    break;
                }
            }
          

            if (listColunmProductListSetupNet.Count == 0) //means all columns was showed
                gridEX1.Col = gridEX1.RootTable.Columns["ProductCode"].Index;
        }

        /// <summary>
        /// Each slot button passes its fixed number, 11 to 20, to one shared helper, so slot
        /// behaviour lives in a single place.
        /// </summary>
        void button_Movaghat11_Click(object sender, EventArgs e)
        {
            ButtonMovaghatClick(11);
        }

        void button_Movaghat12_Click(object sender, EventArgs e)
        {
            ButtonMovaghatClick(12);
        }

        void button_Movaghat13_Click(object sender, EventArgs e)
        {
            ButtonMovaghatClick(13);
        }

        void button_Movaghat14_Click(object sender, EventArgs e)
        {
            ButtonMovaghatClick(14);
        }

        void button_Movaghat15_Click(object sender, EventArgs e)
        {
            ButtonMovaghatClick(15);
        }

        void button_Movaghat16_Click(object sender, EventArgs e)
        {
            ButtonMovaghatClick(16);
        }

        void button_Movaghat17_Click(object sender, EventArgs e)
        {
            ButtonMovaghatClick(17);
        }

        void button_Movaghat18_Click(object sender, EventArgs e)
        {
            ButtonMovaghatClick(18);
        }

        void button_Movaghat19_Click(object sender, EventArgs e)
        {
            ButtonMovaghatClick(19);
        }

        void button_Movaghat20_Click(object sender, EventArgs e)
        {
            ButtonMovaghatClick(20);
        }

        /// <summary>
        /// The delete buttons follow the same pattern: the slot number tells the shared helper
        /// which slot to clear.
        /// </summary>
        void button_DelMovaghat11_Click(object sender, EventArgs e)
        {
            ButtonDelMovaghatClick(11);
        }

        void button_DelMovaghat12_Click(object sender, EventArgs e)
        {
            ButtonDelMovaghatClick(12);
        }

        void button_DelMovaghat13_Click(object sender, EventArgs e)
        {
            ButtonDelMovaghatClick(13);
        }

        void button_DelMovaghat14_Click(object sender, EventArgs e)
        {
            ButtonDelMovaghatClick(14);
        }

        void button_DelMovaghat15_Click(object sender, EventArgs e)
        {
            ButtonDelMovaghatClick(15);
        }

        void button_DelMovaghat16_Click(object sender, EventArgs e)
        {
            ButtonDelMovaghatClick(16);
        }

        void button_DelMovaghat17_Click(object sender, EventArgs e)
        {
            ButtonDelMovaghatClick(17);
        }

        void button_DelMovaghat18_Click(object sender, EventArgs e)
        {
            ButtonDelMovaghatClick(18);
        }

        void button_DelMovaghat19_Click(object sender, EventArgs e)
        {
            ButtonDelMovaghatClick(19);
        }

        void button_DelMovaghat20_Click(object sender, EventArgs e)
        {
            ButtonDelMovaghatClick(20);
        }

        /// <summary>
        /// Hovering over a slot button passes its number to the shared hover helper.
        /// </summary>
        void button_Movaghat11_MouseHover(object sender, EventArgs e)
        {
            ButtonMovaghatMouseHover(11);
        }

        void button_Movaghat12_MouseHover(object sender, EventArgs e)
        {
            ButtonMovaghatMouseHover(12);
        }

        void button_Movaghat13_MouseHover(object sender, EventArgs e)
        {
            ButtonMovaghatMouseHover(13);
        }

        void button_Movaghat14_MouseHover(object sender, EventArgs e)
        {
            ButtonMovaghatMouseHover(14);
        }

        void button_Movaghat15_MouseHover(object sender, EventArgs e)
        {
            ButtonMovaghatMouseHover(15);
        }

        void button_Movaghat16_MouseHover(object sender, EventArgs e)
        {
            ButtonMovaghatMouseHover(16);
        }

        void button_Movaghat17_MouseHover(object sender, EventArgs e)
        {
            ButtonMovaghatMouseHover(17);
        }

        void button_Movaghat18_MouseHover(object sender, EventArgs e)
        {
            ButtonMovaghatMouseHover(18);
        }

        void button_Movaghat19_MouseHover(object sender, EventArgs e)
        {
            ButtonMovaghatMouseHover(19);
        }

        void button_Movaghat20_MouseHover(object sender, EventArgs e)
        {
            ButtonMovaghatMouseHover(20);
        }

        private void FewChange_Click(object sender, EventArgs e)
        {
          
        }

    }
}
