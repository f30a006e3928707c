/*
 * Saves the invoice on this form in two ways, a temporary (Movaghat) save and an immediate (Fori)
 * save, and exits the form. Both save paths first enforce the invoice cap for an "Amoozeshgahi"
 * kit, then validate the form's amounts and customer, then call SabtMovaghat or SabtFori, and
 * afterwards replay RepeatedRadinInvoiceList and clear the RFID text and any RFID-driven discount.
 * The _IsBargashti flag changes what the Movaghat button does: instead of saving, it clears the
 * flag, restores the sale layout, empties the grid and picks the entry column. The Fori path adds
 * checks that each amount is non-negative, that the totals and payment split agree, a discount
 * ceiling, a customer credit limit, stock on hand and an RFID balance.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Telbelor.DA;
using Telbelor.Model.Data;
using Telbelor.Model.DTO;

namespace Telbelor.WinUI.Forms
{
    public partial class InvoiceForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Stays null unless set outside these methods; both save paths pass each entry to
        /// ReceiptHeaderDA.UpdateBeforeScaned after saving and never clear the list.
        /// </summary>
        List<RepeatedRadinInvoiceDTO> RepeatedRadinInvoiceList = null;
        /// <summary>
        /// When true, the Movaghat button resets the form instead of saving, and the Fori path
        /// ignores the Bon amount.
        /// </summary>
        private bool _IsBargashti;
        /// <summary>
        /// When true, a successful save clears the discount percent text and the discount amount,
        /// then sets the flag back to false.
        /// </summary>
        private bool _DiscountWithRFID;

        private void ZakhirehMovaghatButtonClick()
        {
            // IndexOf(...) > 0 counts a match only past position 0, so a kit string that begins
            // with the word skips this cap; the cap blocks only when the count is strictly greater
            // than the maximum.
            if (SplashForm._Kit.IndexOf("Amoozeshgahi") > 0)
            {
                int CountOfSpeedInvoice = m_SpeedInvoiceDA.RetCountOfSpeedInvoice();
                if (CountOfSpeedInvoice > SplashForm._MaxCountOfSpeedInvoiceInAmozeshgahi)
                {
                    System.Windows.Forms.MessageBox.Show("کاربر گرامی : \n\n در نسخه آموزشگاهی نرم افزار کهکشان ، نمیتوانید بیشتر از این تعداد ، فاکتور صادر نمایید ");
                    return;
                }
            }


            // The permission check applies only when editing an existing invoice (NewMode false);
            // a user without ForiKamelToNaghes cannot re-save an invoice whose StatusId is 1
            // through this button.
            if (HomePage.CurrentUser_Data.ForiKamelToNaghes == false && NewMode == false)
            {
                if (my_SpeedInvoiceDATA.StatusId == 1)
                {
                    MsgBox.ShowMessage(0, "کاربر گرامی : \n\n شما اجازه تبدیل فاکتور کامل به موقت را از طرف مدیر سیستم ندارید .  ", "  ", "تائید", "", "",
                        MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1,
                        MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    return;
                }
            }


            if (_IsBargashti == false)
            {
                // Sood is zeroed before saving, the same as in the Fori path.
                numericEditBox_Sood.Value = 0;
                if (comboBox_Customer.SelectedValue != null)
                {
                    if (checkBox_PersoneliFood.Checked)
                    {
                        // A personnel-food invoice is refused unless the selected customer is
                        // flagged as personnel.
                        bool IsPersonel = m_CustomerDA.IsPersonelGetById(Convert.ToInt32(comboBox_Customer.SelectedValue));
                        if (IsPersonel == false)
                        {
                            MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\n طرف حساب فاکتور ، جزء کارمندان نمی باشد ، لذا نمی توانید از غذای پرسنلی استفاده نمایید ");
                            return;
                        }
                    }

                    SabtMovaghat();

                    // After a temporary save, the Bon transfer button is shown only for mych 'S'
                    // with "bon" in the kit, matched case-insensitively.
                    if (mych == 'S' && SplashForm._Kit.ToLower().IndexOf("bon") > 0)
                    {
                        this.button_EnteghlVajhBon.Visible = true;
                        this.button_EnteghlVajhBon.Enabled = true;
                    }


                    if (SplashForm._Kit.IndexOf("radin") > 0)
                    {
                        if (RepeatedRadinInvoiceList != null)
                        {
                            ReceiptHeaderDA m_ReceiptHeaderDA = new ReceiptHeaderDA();
                            for (int i = 0; i < RepeatedRadinInvoiceList.Count; i++)
                            {
                                m_ReceiptHeaderDA.UpdateBeforeScaned(RepeatedRadinInvoiceList[i]);
                            }
                        }
                    }
                    // Clearing the RFID text after the save stops the next invoice from reusing
                    // the previous scan.
                    this.textBox_RFID.Text = "";
                    if (_DiscountWithRFID)
                    {
                        _DiscountWithRFID = false;
                        this.textBox_DiscountDarsad.Text = "0";
                        this.numericEditBox_Discount.Value = 0;
                    }
                }
                else
                {
                    MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\n طرف حسابی انتخاب نشده است . ");
                    return;
                }
            }
            else
            {
                // The flag is cleared first, so the next click on this button performs a normal
                // temporary save.
                _IsBargashti = false;
                if (SplashForm._Kit.IndexOf("SefareshCake") > 0)
                {
                    this.button_SefareshCake.Visible = true;
                    this.button_TahvilCake.Visible = true;
                }
                if (mych == 'S' && SplashForm._Kit.ToLower().IndexOf("bon") > 0)
                {
                    this.button_EnteghlVajhBon.Visible = true;
                    this.button_EnteghlVajhBon.Enabled = true;
                }
                this.checkBox_PersoneliFood.Visible = true;
                this.checkBox_BiroonBar.Visible = true;
                this.checkBox_Peik.Visible = true;
                this.checkBox_Peik.Checked = false;
                this.button_ZakhirehFori.Visible = true;
                this.button_ZakhirehFori.Enabled = true;
                this.button_ZakhirehMovaghat.Text = "ذخیره موقت";
                // A non-supervisor without MovaghatSpeedInvoice loses this very button once the
                // form is restored.
                if (HomePage.CurrentUser_Data.SuperVisor == false)
                {
                    if (HomePage.CurrentUser_Data.MovaghatSpeedInvoice == false)
                    {
                        this.button_ZakhirehMovaghat.Visible = false;
                        this.button_ZakhirehMovaghat.Enabled = false;
                    }
                }
                this.button_EnteghlVajhPos.Visible = true;
                this.label8.Visible = true;
                this.label26.Visible = true;
                this.numericEditBox_Pos.Visible = true;
                this.label10.Visible = true;
                this.comboBox_CartBank.Visible = true;

                this.button_SendToPos.Visible = true;

                Text = "فاکتور فروش فوری";
                toolStripLabel2.Text = "فاکتور فروش فوری";

                // The current column is moved to RowNumber before rows are deleted; it stays there
                // unless the column-settings loop below moves it.
                gridEX1.Col = gridEX1.RootTable.Columns["RowNumber"].Index;
                // The loop runs one pass fewer than RowCount and always selects row 0, because
                // each delete shifts the remaining rows up; for example, RowCount 4 gives 3
                // passes, so the last row is never targeted, and a non-record row at 0 uses up a
                // pass without being deleted.
                int j = gridEX1.RowCount - 1;
                for (int i = 0; i < j; i++)
                {
                    gridEX1.Row = 0;
                    if (gridEX1.CurrentRow.RowType == Janus.Windows.GridEX.RowType.Record)
                    {
                        gridEX1.CurrentRow.Delete();
                    }
                }
                // Totals are recalculated after the rows are removed so the amount boxes match the
                // emptied grid.
                Refresh_NumericTotalPrice();
                gridEX1.Select();
                gridEX1.Row = 0;



                // The user's saved "ProductList" column settings decide where entry starts: the
                // first of the two named settings found with HasShow false moves the cursor to
                // ProductCode or ProductName and ends the loop; if neither is hidden, the column
                // stays on RowNumber.
                System.Collections.Generic.IList<ListColumnDTO> m_ListColumnDTO = m_SetupNetDA.FindDTO(HomePage.CurrentUser_Data.UserId, "ProductList");
                for (int i = 0; i < m_ListColumnDTO.Count; i++)
                {
                    if (m_ListColumnDTO[i].Name == "ProductListProductCode")
                    {
                        if (m_ListColumnDTO[i].HasShow == false)
                        {
                            gridEX1.Col = gridEX1.RootTable.Columns["ProductCode"].Index;
                            break;
                        }
                    }
                    else if (m_ListColumnDTO[i].Name == "ProductListProductName")
                    {
                        if (m_ListColumnDTO[i].HasShow == false)
                        {
                            gridEX1.Col = gridEX1.RootTable.Columns["ProductName"].Index;
                            break;
                        }
                    }
                }
                // With no saved settings at all, entry starts in ProductCode.
                if (m_ListColumnDTO.Count == 0)
                {
                    gridEX1.Col = gridEX1.RootTable.Columns["ProductCode"].Index;
                }
                // With nothing payable, any leftover Pos amount is cleared so it cannot carry into
                // the next invoice.
                if (Convert.ToDecimal(this.numericEditBox_GhabelePardakht.Value) == 0)
                {
                    this.numericEditBox_Pos.Value = 0;
                }
            }
        }
        /// <summary>
        /// Delegates to ZakhirehMovaghatButtonClick so the same logic can run without a click
        /// event.
        /// </summary>
        private void button_ZakhirehMovaghat_Click(object sender, EventArgs e)
        {
            ZakhirehMovaghatButtonClick();
        }

        /// <summary>
        /// Checks run in order, and each failure shows a message and returns before SabtFori, so
        /// nothing is saved unless every check passes.
        /// </summary>
        private void ZakhirehForiClick()
        {
            if (SplashForm._Kit.IndexOf("Amoozeshgahi") > 0)
            {
                int CountOfSpeedInvoice = m_SpeedInvoiceDA.RetCountOfSpeedInvoice();
                if (CountOfSpeedInvoice > SplashForm._MaxCountOfSpeedInvoiceInAmozeshgahi)
                {
                    System.Windows.Forms.MessageBox.Show("کاربر گرامی : \n\n در نسخه آموزشگاهی نرم افزار کهکشان ، نمیتوانید بیشتر از این تعداد ، فاکتور صادر نمایید ");
                    return;
                }
            }
            numericEditBox_Sood.Value = 0;
            // All five payment boxes must be zero or more; a single negative value rejects the
            // whole save.
            if (Convert.ToDecimal(numericEditBox_Naghd.Value) >= 0 && Convert.ToDecimal(numericEditBox_Nesiyeh.Value) >= 0 && Convert.ToDecimal(numericEditBox_Bon.Value) >= 0 && Convert.ToDecimal(numericEditBox_Pos.Value) >= 0 && Convert.ToDecimal(numericEditBox_GhabelePardakht.Value) >= 0)
            {
                // For personnel food the extras and discount are zeroed and the whole payable is
                // moved into Nesiyeh; GhabelePardakht itself is unchanged, so the total check
                // below then compares TotalPrice plus GerdShodeh with it.
                if (checkBox_PersoneliFood.Checked)
                {
                    numericEditBox_Afzoodeh.Value = 0;
                    numericEditBox_Service.Value = 0;
                    numericEditBox_Discount.Value = 0;
                    numericEditBox_Naghd.Value = 0;
                    numericEditBox_Nesiyeh.Value = Convert.ToDecimal(numericEditBox_GhabelePardakht.Value);
                    numericEditBox_Bon.Value = 0;
                    numericEditBox_Pos.Value = 0;
                }

                decimal NetAmount = Convert.ToDecimal(numericEditBox_TotalPrice.Value);
                decimal ServiceAmount = Convert.ToDecimal(numericEditBox_Service.Value);
                decimal AfzoodehAmount = Convert.ToDecimal(numericEditBox_Afzoodeh.Value);
                decimal DiscountAmount = Convert.ToDecimal(numericEditBox_Discount.Value);
                decimal PishPardakhtAmount = Convert.ToDecimal(numericEditBox_GhabelePardakht.Value);
                decimal GerdShodeh = Convert.ToDecimal(numericEditBox_GerdShodeh.Value);
                // When the amounts already match without rounding, GerdShodeh is reset to 0; for
                // example, 100000 + 0 + 9000 - 5000 = 104000 equal to a payable of 104000 zeroes
                // it, while a payable of 104500 keeps a GerdShodeh of 500 and still passes the
                // next check.
                if ((NetAmount + ServiceAmount + AfzoodehAmount - DiscountAmount) == PishPardakhtAmount)
                {
                    this.numericEditBox_GerdShodeh.Value = 0;
                    GerdShodeh = 0;
                }
                if ((NetAmount + ServiceAmount + AfzoodehAmount - DiscountAmount + GerdShodeh) ==
                    PishPardakhtAmount)
                {
                    // The ceiling is a percent of TotalPrice only; for example, with a limit of 10
                    // and TotalPrice 200000 the ceiling is 20000, so a discount of 25000 is
                    // refused, and a limit of 0 or less disables the check.
                    if (HomePage.CurrentUser_Data.LimitPercentTakhfifKolli == true)
                    {
                        decimal LimitPercentTakhfifKolliValue =
                            HomePage.CurrentUser_Data
                                .LimitPercentTakhfifKolliValue;
                        if (LimitPercentTakhfifKolliValue > 0)
                        {
                            decimal ZarerbDarsad = NetAmount * LimitPercentTakhfifKolliValue / 100;
                            if (DiscountAmount > ZarerbDarsad)
                            {
                                MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\n مقدار تخفیف کلی در نظر گرفته شده ، بیشتر از حد مجاز می باشد ");
                                return;
                            }
                        }
                    }
                    decimal NaghdAmount, NesiyeAmount, BonAmount, PosAmount, TotalAmount;
                    NaghdAmount = Convert.ToDecimal(numericEditBox_Naghd.Value);
                    NesiyeAmount = Convert.ToDecimal(numericEditBox_Nesiyeh.Value);
                    // Bon counts toward the split only when not _IsBargashti and checkBox_UseBon
                    // is checked; otherwise any value left in the Bon box is ignored and the other
                    // three amounts must cover the payable alone.
                    BonAmount = 0;
                    if (_IsBargashti == false)
                    {
                        if (checkBox_UseBon.Checked == true)
                        {
                            BonAmount = Convert.ToDecimal(numericEditBox_Bon.Value);
                        }
                    }
                    PosAmount = Convert.ToDecimal(numericEditBox_Pos.Value);
                    TotalAmount = Convert.ToDecimal(numericEditBox_GhabelePardakht.Value);
                    // The split must match exactly; for example, a payable of 50000 passes with
                    // Naghd 30000 and Pos 20000.
                    if (NaghdAmount + NesiyeAmount + PosAmount +
                        BonAmount == TotalAmount)
                    {
                        if (comboBox_Customer.SelectedValue != null)
                        {
                            if (checkBox_PersoneliFood.Checked)
                            {
                                bool IsPersonel =
                                    m_CustomerDA
                                        .IsPersonelGetById(Convert
                                            .ToInt32(comboBox_Customer
                                                .SelectedValue));
                                if (IsPersonel == false)
                                {
                                    MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\n طرف حساب فاکتور ، جزء کارمندان نمی باشد ، لذا نمی توانید از غذای پرسنلی استفاده نمایید ");
                                    return;
                                }
                            }

                            // For 'S' and 'D' the credit check uses my_SpeedInvoiceDATA and leaves
                            // out this invoice's own Nesiyeh through the SpeedInvoiceId
                            // expression, so re-saving an invoice does not count it twice.
                            if (mych == 'S' || mych == 'D')
                            {
                                if (Convert.ToDecimal(numericEditBox_Nesiyeh.Value) > 0)
                                {
                                    // The check runs only when the customer's Etebar is positive;
                                    // an Etebar of zero or less means no limit is enforced here.
                                    if (my_SpeedInvoiceDATA.theCustomer.Etebar > 0)
                                    {
                                        int CustomerId =
                                            Convert.ToInt32(comboBox_Customer.SelectedValue);

                                        decimal Sum = m_CustomerDA.RetMandehHesabWithForiNesiyeh(CustomerId);

                                        CheckDA m_CheckDA = new CheckDA();
                                        // Sums this customer's received checks that have
                                        // VosoolSanadId=0 and adds them to the exposure.
                                        decimal DaryaftiCheck = m_CheckDA.SumCheckDaryafti(
                                            " AND CustomerSourceId='" + CustomerId + "' AND VosoolSanadId=0 ");

                                        string Expr = " AND (SpeedInvoiceId <> " +
                                                      my_SpeedInvoiceDATA.SpeedInvoiceId + ")";

                                        decimal SumNesieh = m_SpeedInvoiceDA.SumNesiehOfCustomer(CustomerId, Expr);

                                        // Exposure is balance + new Nesiyeh + those checks + other
                                        // Nesiyeh; for example, 600000 + 200000 + 150000 + 100000
                                        // = 1050000 exceeds an Etebar of 1000000.
                                        if (Sum + Convert.ToDecimal(numericEditBox_Nesiyeh.Value) +
                                            DaryaftiCheck + SumNesieh >
                                            my_SpeedInvoiceDATA.theCustomer.Etebar)
                                        {
                                            // The WarningEtebar setting only shows a warning; the
                                            // save is blocked only when the customer has
                                            // FactOutOfEtebar set.
                                            bool HasWarning = m_SoftwareSettingDA.GetBoolByName("WarningEtebar");
                                            if (HasWarning == true)
                                            {
                                                System.Windows.Forms.MessageBox.Show("جمع بدهکاری شخص + جمع چکهای دریافتی وصول نشده ، از حد اعتبار بیشتر شده است \n لطفا مجددا بررسی نمائید ");
                                            }
                                            if (my_SpeedInvoiceDATA.theCustomer.FactOutOfEtebar)
                                            {
                                                System.Windows.Forms.MessageBox.Show("جمع بدهکاری شخص + جمع چکهای دریافتی وصول نشده ، از حد اعتبار بیشتر شده است \n به همین علت ، شما قادر به ثبت فاکتور نخواهید بود ");
                                                return;
                                            }
                                        }
                                    }
                                }
                            }
                            else if (mych == 'R')
                            {
                                if (Convert.ToDecimal(numericEditBox_Nesiyeh.Value) > 0)
                                {
                                    // For 'R' the limit comes from my_InvoiceDATA and no invoice
                                    // is left out of SumNesiehOfCustomer.
                                    if (my_InvoiceDATA.theCustomer.Etebar > 0)
                                    {
                                        int CustomerId =
                                            Convert.ToInt32(comboBox_Customer.SelectedValue);

                                        decimal Sum = m_CustomerDA.RetMandehHesabWithForiNesiyeh(CustomerId);

                                        CheckDA m_CheckDA = new CheckDA();
                                        decimal DaryaftiCheck = m_CheckDA.SumCheckDaryafti(
                                            " AND CustomerSourceId='" + CustomerId + "' AND VosoolSanadId=0 ");

                                        // The shared m_SpeedInvoiceDA field is replaced with a
                                        // fresh instance here, and later calls on this form use
                                        // that instance.
                                        m_SpeedInvoiceDA = new SpeedInvoiceDA();
                                        decimal SumNesieh = m_SpeedInvoiceDA.SumNesiehOfCustomer(CustomerId, "");

                                        if (Sum + Convert.ToDecimal(numericEditBox_Nesiyeh.Value) +
                                            DaryaftiCheck + SumNesieh >
                                            my_InvoiceDATA.theCustomer.Etebar)
                                        {
                                            bool HasWarning =
                                                m_SoftwareSettingDA.GetBoolByName(
                                                    "WarningEtebar");
                                            if (HasWarning == true)
                                            {
                                                System.Windows.Forms.MessageBox.Show("جمع بدهکاری شخص + جمع چکهای دریافتی وصول نشده ، از حد اعتبار بیشتر شده است \n لطفا مجددا بررسی نمائید ");
                                            }
                                            if (my_InvoiceDATA.theCustomer.FactOutOfEtebar)
                                            {
                                                System.Windows.Forms.MessageBox.Show("جمع بدهکاری شخص + جمع چکهای دریافتی وصول نشده ، از حد اعتبار بیشتر شده است \n به همین علت ، شما قادر به ثبت فاکتور نخواهید بود ");
                                                return;
                                            }
                                        }
                                    }
                                }
                            }
                            string ProductMojod = "";
                            // On failure, ProductMojod names the product that blocked the save and
                            // is shown in the message below.
                            bool Positive = ControlMojodiKalaInSpeedInvoice(out ProductMojod);
                            if (Positive)
                            {
                                // With RFID charge checked, the Nesiyeh must be covered by the
                                // customer's credit: a balance of -80000 allows up to 80000, so
                                // 100000 is refused, and a balance of zero or more refuses any
                                // Nesiyeh.
                                if (SplashForm._Kit.IndexOf("RFID") > 0)
                                {
                                    if (checkBox_GetRFIDSharj.Checked == true)
                                    {
                                        if (Convert.ToDecimal(numericEditBox_Nesiyeh.Value) > 0)
                                        {
                                            int CustomerId =
                                                Convert.ToInt32(comboBox_Customer.SelectedValue);

                                            decimal Sum = m_CustomerDA.RetMandehHesabWithForiNesiyeh(CustomerId);
                                            if (Sum < 0)
                                            {
                                                Sum = Math.Abs(Sum);
                                                if (Convert.ToDecimal(numericEditBox_Nesiyeh.Value) > Sum)
                                                {
                                                    System.Windows.Forms.MessageBox.Show("مبلغ نسیه بیشتر از طلبکاری مشتری شده است ، لطفا مبلغ نسیه را اصلاح فرمایید");
                                                    return;
                                                }
                                            }
                                            else
                                            {
                                                System.Windows.Forms.MessageBox.Show("این مشتری مبلغی طلبکار نمی باشد");
                                                return;
                                            }
                                        }
                                    }
                                }
                                // _NoPrintJustSabteFish is set to false before SabtFori is called.
                                _NoPrintJustSabteFish = false;
                                SabtFori();

                                // The same replay as in the temporary path, run only after a
                                // successful immediate save.
                                if (SplashForm._Kit.IndexOf("radin") > 0)
                                {
                                    if (RepeatedRadinInvoiceList != null)
                                    {
                                        ReceiptHeaderDA m_ReceiptHeaderDA = new ReceiptHeaderDA();
                                        for (int i = 0; i < RepeatedRadinInvoiceList.Count; i++)
                                        {
                                            m_ReceiptHeaderDA.UpdateBeforeScaned(RepeatedRadinInvoiceList[i]);
                                        }
                                    }
                                }
                                this.textBox_RFID.Text = "";
                                if (_DiscountWithRFID)
                                {
                                    _DiscountWithRFID = false;
                                    this.textBox_DiscountDarsad.Text = "0";
                                    this.numericEditBox_Discount.Value = 0;
                                }
                                // Only the immediate path refreshes the temporary-invoice panel
                                // after saving.
                                RefreshPanelMovaghat();
                            }
                            else
                            {
                                MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\n موجودی کالای " + ProductMojod + " \n" +
                                    "برای فروش در انبار موجود نمی باشد ");
                                return;
                            }
                        }
                        else
                        {
                            MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\n طرف حسابی انتخاب نشده است . ");
                            return;
                        }
                    }
                    else
                    {
                        MsgBox.ShowMessage(0, "جمع مبالغ نقد ، نسیه و کارت با مبلغ خالص برابر نمی باشد ");
                        return;
                    }
                }
                else
                {
                    MsgBox.ShowMessage(0, "جمع جبری مبالغ خالص ، سرویس ، تخفیف و ارزش افزوده با مبلغ قابل پرداخت برابر نمی باشد \nلطفا بررسی فرمایید");
                    return;
                }
            }
            else
            {
                MsgBox.ShowMessage(0, "مبلغ منفی مورد قبول نمی باشد ");
                return;
            }
        }
        /// <summary>
        /// Delegates to ZakhirehForiClick, the entry point for the immediate save.
        /// </summary>
        private void button_ZakhirehFori_Click(object sender,
            EventArgs e)
        {
            ZakhirehForiClick();
        }

        /// <summary>
        /// Closes the form without saving.
        /// </summary>
        private void button_Exit_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
