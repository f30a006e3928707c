/*
 * Runs the payment-and-confirm step of an invoice form, working on the shared Invoice_Data object.
 * The Load handler sets which controls are shown from four sources: substrings of SplashForm._Kit,
 * the invoice type letter, the current user's flags and software settings. It also resizes the
 * form when it hides the tool strip or the branch panel. uiButton1_Click is the confirm path. It
 * validates the amount boxes and copies them into Invoice_Data, checks the credit limit, rebuilds
 * the adjustment list and totals, and then opens InvoiceAcceptForm, restoring the saved totals if
 * that dialog is cancelled. Every path through confirm sets the _Closing field, and the check
 * dialogs feed their lists and sums back into Invoice_Data and the amount boxes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using SSP1126.PcPos.BaseClasses;
using System.Printing;
using SSP1126.PcPos.Infrastructure;
using Telbelor.WinUI.Lists;

using System.Xml.Serialization;
using Telbelor.Model.Data;


namespace Telbelor.WinUI.Forms
{
    public partial class InvoiceMaliForm : BaseForm1
    {
        /// <summary>
        /// Configures the form once when it loads, before the user can enter anything; later
        /// handlers rely on the visibility and Checked states set here.
        /// </summary>
        private void InvoiceMaliForm_Load(object sender, EventArgs e)
        {
            toolStrip1.Visible = false;
            // The height is cut by the tool strip's own height right after hiding it, so the form
            // does not keep empty space; the branch panel is removed the same way further down.
            Height -= this.toolStrip1.Height;

            // A new PcPosFactory is created on every load, and both of its events are subscribed
            // to this form's handlers.
            _PcPosFactory = new PcPosFactory();
            _PcPosFactory.CardSwiped += new SSPCardSwipedDelegate(_PcPosFactory_CardSwiped);
            _PcPosFactory.PosResultReceived += new SSPPosResultReceivedDelegate(_PcPosFactory_PosResultReceived);

            Parsian_PCPOS = new Intek.PcPosLibrary.PCPOS();

            // IndexOf is a case-sensitive substring test on the kit string, so any kit text
            // containing "SubServer" passes. The checkbox is hidden and unchecked unless the kit
            // has that text and the invoice type is K or X. Unchecking matters because confirm
            // copies its Checked value into _IsTasviyehInMarkaz whether or not it is visible.
            if (SplashForm._Kit.IndexOf("SubServer") < 0)
            {
                this.checkBox_TasviyehInMarkaz.Visible = false;
                this.checkBox_TasviyehInMarkaz.Checked = false;
            }
            else
            {
                if (Invoice_Data.InvoiceType != 'K' && Invoice_Data.InvoiceType != 'X')
                {
                    this.checkBox_TasviyehInMarkaz.Visible = false;
                    this.checkBox_TasviyehInMarkaz.Checked = false;
                }
            }

            // button_Ghest needs the "Aghsat" kit here, and the TAG_CODE switch below hides it
            // again for the listed codes, so it shows only when both allow it.
            if (SplashForm._Kit.IndexOf("Aghsat") < 0)
            {
                button_Ghest.Visible = false;
                button_Ghest.Enabled = false;
            }


            // The GerdShodeh box is shown only for types F and Y, but confirm still copies its
            // value into Invoice_Data.GerdShodeh for every type.
            if (Invoice_Data.InvoiceType == 'F' || Invoice_Data.InvoiceType =='Y')
            {
                label_Gerdshodeh.Visible = true;
                numericEditBox_GerdShodeh.Visible = true;
            }
            else
            {
                label_Gerdshodeh.Visible = false;
                numericEditBox_GerdShodeh.Visible = false;
            }

            // The branch panel survives only when the kit contains "MainServer" and the type is F.
            // In every other case checkBox_Branch is unchecked, which makes confirm write an empty
            // BranchSerial.
            if (SplashForm._Kit.IndexOf("MainServer") < 0)
            {
                panel_Branch.Visible = false;
                Height = this.Height - panel_Branch.Height;
                checkBox_Branch.Checked = false;
            }
            else
            {
                if (Invoice_Data.InvoiceType != 'F')
                {
                    panel_Branch.Visible = false;
                    Height = this.Height - panel_Branch.Height;
                    checkBox_Branch.Checked = false;
                }
            }

            // The check-list print option starts hidden; CheckButtonClick and CheckKharjiClick
            // reveal it once either check sum is above zero.
            checkBox_CheckListShow.Visible = false;
            Last_toolStripButton.Text = "فرم تنظيمات ";
            Previous_toolStripButton.Visible = false;
            Next_toolStripButton.Visible = false;
            First_toolStripButton.Visible = false;

            // Each load gets a fresh InvoiceMaliFormDATA; confirm fills its print and email flags
            // from the checkboxes.
            myFormData = new Model.Data.InvoiceMaliFormDATA();
            maskedEditBox_TasviehDate.Enabled = checkBox_TasviehDate.Checked;

            // Writes the total in words followed by the "UnitMali" print setting. This call passes
            // the raw value, while numericEditBox6_ValueChanged passes its absolute value.
            label_MablaghText.Text = m_CommonDA.GetFigures(numericEditBox_Total.Value.ToString()) + " " + m_InvoicePrintSettingDA.GetStringLowByName("UnitMali") + " ";

            // button_Vaseteh is hidden when the "MoreVaseteh" setting is off, or for type R
            // whatever the setting.
            if (m_SoftwareSettingDA.GetBoolByName("MoreVaseteh") == false || Invoice_Data.InvoiceType == 'R') //برگشت فاکتور
            {
                button_Vaseteh.Visible = false;
            }


            // For non-supervisors editing an existing invoice, the invoice's CaschId is compared
            // with the id of the user's own SandoghSarfaslCode account. When they differ and
            // SelectSandogh is set, a message is shown and Close() is called. Close() does not
            // leave this method, so the rest of the setup below still runs.
            if (HomePage.CurrentUser_Data.SuperVisor == false)
            {
                Telbelor.Model.Data.SarfaslDATA SarfaslData = new Model.Data.SarfaslDATA();
                SarfaslData = m_SarfaslDA.GetSarfaslByCode(HomePage.CurrentUser_Data.SandoghSarfaslCode);

                if (!NewMode)
                {
                    if (Invoice_Data.CaschId > 0)
                    {
                        // A CaschId of 0 or less skips this comparison, so invoices with no cash
                        // box set can still be edited.
                        if (Invoice_Data.CaschId != SarfaslData.SarfaslId && HomePage.CurrentUser_Data.SelectSandogh==true)
                        {
                            MessageBox.Show("از آنجائیکه صندوق شما محدود شده است ، لذا نمی توانید این فاکتور را اصلاح کنید ");
                            Close();
                        }
                        
                    }
                }

            }



            // Locks the cash-box combo to the user's own account when the combo is visible and the
            // user is a restricted non-supervisor; confirm then reads this fixed selection.
            if (comboBox_Sandogh.Visible == true && HomePage.CurrentUser_Data.SelectSandogh == true && HomePage.CurrentUser_Data.SuperVisor==false)
            {
                Telbelor.Model.Data.SarfaslDATA SarfaslData = new Model.Data.SarfaslDATA();
                SarfaslData = m_SarfaslDA.GetSarfaslByCode(HomePage.CurrentUser_Data.SandoghSarfaslCode);

                comboBox_Sandogh.SelectedValue = SarfaslData.SarfaslId;
                comboBox_Sandogh.Enabled = false;
            }


            
                // The SMS group and its checkbox follow the "SendSMS" setting; confirm copies the
                // checkbox states into the SMS fields only when it reaches the acceptance step.
                if (m_SoftwareSettingDA.GetBoolByName("SendSMS") == true)
                {
                    checkBox_SendSMS.Visible = true;
                    this.uiGroupBox_SendSMS.Visible = true;
                }
                else
                {
                    this.uiGroupBox_SendSMS.Visible = false;
                    checkBox_SendSMS.Visible = false;
                }

    

            // Codes 10/11 and 20/21 hide the same set of controls, and 12 and 22 hide only the
            // installment button and the two email checkboxes. Any other code leaves the states
            // set above unchanged.
            switch (HomePage.TAG_CODE)
            {
                case "10": //صدور بりگه فروش
                case "11": //صدور پیشفاکتور فروش
                    checkBox_SendInvoiceToEmail.Visible = false;
                    checkBox_EmailResid.Visible = false;

                    button_Ghest.Visible = false;
                    button_Ghest.Enabled = false;

                    checkBox_HavalehPrint.Visible = false;
                    checkBox_TasviehDate.Visible = false;
                    numericEditBox_TasviyehRooz.Visible = false;
                    label_TasviyehRooz.Visible = false;

                    maskedEditBox_TasviehDate.Visible = false;
                    // The button stays visible here but cannot be used; only its Enabled state
                    // changes.
                    button_Vaseteh.Enabled = false;
                    break;
                case "12": // صدور سفارش فروش
                    button_Ghest.Visible = false;
                    button_Ghest.Enabled = false;

                    checkBox_SendInvoiceToEmail.Visible = false;
                    checkBox_EmailResid.Visible = false;
                    break;
                case "20": // صدور بりگه خرید
                case "21": // صدور پیشفاکتور خرید
                    checkBox_SendInvoiceToEmail.Visible = false;
                    checkBox_EmailResid.Visible = false;

                    button_Ghest.Visible = false;
                    button_Ghest.Enabled = false;

                    checkBox_HavalehPrint.Visible = false;
                    checkBox_TasviehDate.Visible = false;
                    numericEditBox_TasviyehRooz.Visible = false;
                    label_TasviyehRooz.Visible = false;

                    maskedEditBox_TasviehDate.Visible = false;
                    button_Vaseteh.Enabled = false;
                    break;
                case "22": // صدور سفارش خرید           
                    button_Ghest.Visible = false;
                    button_Ghest.Enabled = false;
                    
                    checkBox_SendInvoiceToEmail.Visible = false;
                    checkBox_EmailResid.Visible = false;
                    break;
            }

            // Without "bon" in the kit, both bon boxes are hidden. Their values are still read on
            // confirm, so they count only if already non-zero.
            if (SplashForm._Kit.IndexOf("bon") < 0)
            {
                label_Bon.Visible = false;
                numericEditBox_Bon.Visible = false;
                label_BonBes.Visible = false;
                numericEditBox_BonBes.Visible = false;
            }
            
        }

        private void numericEditBox4_Click(object sender, EventArgs e)
        {

        }

        private void numericEditBox1_TextChanged(object sender, EventArgs e)
        {

        }

        private void numericEditBox7_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Confirms the payment split. Each check runs in order, and any failure sets _Closing to
        /// false, flags the control or shows a message, and returns. Only a zero remaining balance,
        /// a passed credit check and an OK from InvoiceAcceptForm end with _Closing true and the
        /// new totals kept.
        /// </summary>
        private void uiButton1_Click(object sender, EventArgs e)
        {
            // With a cash box selected, its id and account are stored. With none selected, the
            // form is blocked only if the cash amount is positive, so a zero cash amount keeps
            // whatever CaschId was already there.
            if (comboBox_Sandogh.SelectedValue != null)
            {
                Invoice_Data.CaschId = Convert.ToInt32(comboBox_Sandogh.SelectedValue);
                Invoice_Data.theCasch = m_SarfaslDA.GetById(Invoice_Data.CaschId);
            }
            else
            {
                if (Convert.ToDecimal(numericEditBox_Naghd.Value) > 0)
                {
                    errorProvider1.SetError(comboBox_Sandogh, "لطفا یک صندوق را انتخاب نمایید");
                    _Closing = false;
                    return;
                }
            }


            // A positive card amount needs a bank account; with a zero card amount the combo is
            // ignored and the earlier BankAccountIdForCart stays.
            if ((Convert.ToDecimal(numericEditBox_Pos.Value) > 0))
            {
                if (comboBox_CartBank.SelectedValue != null)
                {
                    Invoice_Data.BankAccountIdForCart = Convert.ToInt32(comboBox_CartBank.SelectedValue);
                    Invoice_Data.TheBankAccountForCart = m_BankAccountsDA.GetById(Invoice_Data.BankAccountIdForCart);
                }
                else
                {
                    errorProvider1.SetError(comboBox_CartBank, "لطفا یک حساب بانکی را انتخاب نمایید");
                    _Closing = false;
                    return;
                }
            }
            //<PUBLIC>
            bool kala = false;
            // Any positive BonBes forbids row discounts: the loop stops at the first item whose
            // DiscountValue is above zero, shows the warning and blocks confirm.
            if (Convert.ToDecimal(numericEditBox_BonBes.Value) > 0)
            {
                for(int i=0;i<Invoice_Data.InvoiceItem.Count;i++)
                {
                    if (Invoice_Data.InvoiceItem[i].DiscountValue > 0)
                    {
                        MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nبا توجه به اینکه دریافت بُن دارید در فاکتور ، نمیتوانید از تخفیف سطری استفاده نمایید", " ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                        kala = true;
                        break;
                    }
                }
            }
            if (kala)
            {
                _Closing = false;
                return; 
            }
            //</PUBLIC>


            //<IMPORTANT>



            _IsTasviyehInMarkaz = checkBox_TasviyehInMarkaz.Checked;

            // The amounts are written into Invoice_Data before the negative-value checks below, so
            // a failed check still leaves these new values assigned.
            Invoice_Data.FNaghd = Convert.ToDecimal(numericEditBox_Naghd.Value);
            Invoice_Data.FCart = Convert.ToDecimal(numericEditBox_Pos.Value);
            Invoice_Data.FNesieh = Convert.ToDecimal(numericEditBox_Nesieh.Value);
            Invoice_Data.FCheck = Convert.ToDecimal(numericEditBox_Check.Value);
            Invoice_Data.FCheckKharji = Convert.ToDecimal(numericEditBox_KharjeCheck.Value);
            Invoice_Data.GerdShodeh = Convert.ToDecimal(numericEditBox_GerdShodeh.Value);
            Invoice_Data.Bon = Convert.ToDecimal(numericEditBox_Bon.Value);
            Invoice_Data.BonBes = Convert.ToDecimal(numericEditBox_BonBes.Value);
            // The bon account id comes from the settings each time. Its account is fetched only
            // when the id is positive, and the bon balance check further down reads
            // TheSarfaslForBon.Col_Code.
            Invoice_Data.SarfaslIdForBon = m_SoftwareSettingDA.GetIdByName("SarfaslIdForBon");
            if (Invoice_Data.SarfaslIdForBon > 0)
            {
                Invoice_Data.TheSarfaslForBon = m_SarfaslDA.GetById(Invoice_Data.SarfaslIdForBon);
            }

            #region CheckErrorField

            // These checks reject only negative values; zero passes in every box even though the
            // message asks for more than zero.
            if (Convert.ToDecimal(numericEditBox_Naghd.Value) < 0)
            {
                _Closing = false;
                errorProvider1.SetError(numericEditBox_Naghd, "لطفا ، مبلغ بزرگتر از صفر وارد کنید");
                return;
            }

            if (Convert.ToDecimal(numericEditBox_Pos.Value) < 0)
            {
                _Closing = false;
                errorProvider1.SetError(numericEditBox_Pos, "لطفا ، مبلغ بزرگتر از صفر وارد کنید");
                return;
            }

            if (Convert.ToDecimal(numericEditBox_Nesieh.Value) < 0)
            {
                _Closing = false;
                errorProvider1.SetError(numericEditBox_Nesieh, "لطفا ، مبلغ بزرگتر از صفر وارد کنید");
                return;
            }

            if (Convert.ToDecimal(numericEditBox_Check.Value) < 0)
            {
                _Closing = false;
                errorProvider1.SetError(numericEditBox_Check, "لطفا ، مبلغ بزرگتر از صفر وارد کنید");
                return;
            }

            if (Convert.ToDecimal(numericEditBox_KharjeCheck.Value) < 0)
            {
                _Closing = false;
                errorProvider1.SetError(numericEditBox_KharjeCheck, "لطفا ، مبلغ بزرگتر از صفر وارد کنید");
                return;
            }

            // A customer marked NoNesieh cannot take a positive Nesieh amount on types F, R or X;
            // other types skip this block.
            if (Invoice_Data.theCustomer.NoNesieh == true && Convert.ToDecimal(numericEditBox_Nesieh.Value) > 0)
            {
                if (Invoice_Data.InvoiceType == 'F' || Invoice_Data.InvoiceType == 'R' || Invoice_Data.InvoiceType == 'X')
                {
                    MessageBox.Show("کاربر گرامی : به این طرف حساب نمیتوانید فاکتور نسیه دهید");
                    _Closing = false;
                    return;
                }
            }

            if (Convert.ToDecimal(numericEditBox_Discount.Value) < 0)
            {
                _Closing = false;
                errorProvider1.SetError(numericEditBox_Discount, "لطفا ، مبلغ بزرگتر از صفر وارد کنید");
                return;
            }

            // For non-supervisors with a positive Nesieh on a customer whose ActiveRamz is set,
            // the code is asked for and compared with CustomerRamz freshly read by CustomerId. A
            // stored 0 means no code has been set and always blocks, a mismatch blocks, and
            // cancelling the dialog blocks.
            if (HomePage.CurrentUser_Data.SuperVisor == false)
            {
                if (Invoice_Data.theCustomer.ActiveRamz == true && Convert.ToDecimal(this.numericEditBox_Nesieh.Value) > 0)
                {
                    GetCustomerRamz frm = new GetCustomerRamz();
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        CustomerData CUD = m_CustomerDA.GetById(Invoice_Data.CustomerId);
                        if (CUD.CustomerRamz == 0)
                        {
                            MessageBox.Show("کاربر گرامی : لطفا از مدیر سیستم رمز این طرف حساب را بخواهید");
                            _Closing = false;
                            return;
                        }
                        if (CUD.CustomerRamz != frm._CustomerRamz)
                        {
                            MessageBox.Show("رمز امنیتی را اشتباه وارد کرده اید");
                            _Closing = false;
                            return;
                        }
                    }
                    else
                    {
                        MessageBox.Show("لطفا رمز امنیتی را وارد کنید");
                        _Closing = false;
                        return;
                    }
                }
            }


            // For types K and X, the spent bon may not exceed the balance summed over the bon
            // account's Col_Code. For example, a balance of 500,000 with a Bon of 600,000 is
            // rejected, while 500,000 passes because the test is strict.
            if (Convert.ToDecimal(numericEditBox_Bon.Value) > 0)
            {
                if (Invoice_Data.InvoiceType == 'K' || Invoice_Data.InvoiceType == 'X')
                {
                    decimal SandogMandebBon = m_SarfaslDA.SumBedBesOfSafasl(" AND (dbo.SanadDetail.Col_Code = '" + Invoice_Data.TheSarfaslForBon.Col_Code + "')");
                    if (Convert.ToDecimal(this.numericEditBox_Bon.Value) > SandogMandebBon)
                    {
                        MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \nمبلغ خرج بُن بیشتر از موجودی بُن شده است . \nلطفا اصلاح فرمایید ", "خطای خرج بُن", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                        _Closing = false;
                        return;
                    }
                }
            }


            // For type F with the limit enabled, the allowed discount is FirstTotal times the
            // percent over 100. For example, a FirstTotal of 2,000,000 at 5 percent allows
            // 100,000, so 120,000 is rejected and 100,000 passes. A percent of 0 or less turns the
            // limit off.
            if (Invoice_Data.InvoiceType == 'F')
            {
                if (m_SoftwareSettingDA.GetBoolByName("LimitPercentTakhfifKolli") == true)
                {
                    decimal _PercentDiscount = m_SoftwareSettingDA.GetDecimalByName("LimitPercentTakhfifKolliValue");
                    if (_PercentDiscount > 0)
                    {
                        decimal _DataentryDiscount = (Convert.ToDecimal(numericEditBox_FirstTotal.Value) * _PercentDiscount) / 100;

                        if (Convert.ToDecimal(numericEditBox_Discount.Value) > _DataentryDiscount)
                        {
                            MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\n مقدار تخفیف کلی در نظر گرفته شده ، بیشتر از حد مجاز می باشد ", " ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                            _Closing = false;
                            return;
                        }
                    }

                }
            }

            #endregion CheckErrorField


            // The due date is converted from the masked text even when HasTasviehDate is false, so
            // the date box must still hold text that ShamsiToMiladi accepts.
            Invoice_Data.TasviehDate = m_CommonDA.ShamsiToMiladi(this.maskedEditBox_TasviehDate.Text);
            Invoice_Data.HasTasviehDate = this.checkBox_TasviehDate.Checked;
            Invoice_Data.EndComment = SafeFarsiStr(textBox_Tozihat.Text);
            // These flags travel in myFormData and are set before the remaining-balance gate, so a
            // later failure still leaves them updated.
            myFormData.PrintInvoice = checkBox_InvoicePrint.Checked;
            myFormData.PrintResid = checkBox_ResidPrint.Checked;
            myFormData.PrintCheckList = checkBox_CheckListShow.Checked;
            myFormData.PrintHavaleh = checkBox_HavalehPrint.Checked;
            myFormData.EmailInvoice = checkBox_SendInvoiceToEmail.Checked;
            myFormData.EmailResid = checkBox_EmailResid.Checked;
            myFormData.ShowEndMandeh = checkBox_ShowEndMandeh.Checked;

            #region SabteFaktor Branch

            // BranchSerial is set only when the kit contains "MainServer", the branch box is
            // checked and a branch is selected. In that case every item must have a ProductCode
            // that is not blank after Trim. In all other cases BranchSerial is cleared to an empty
            // string.
            if (SplashForm._Kit.IndexOf("MainServer") >= 0)
            {
                if (checkBox_Branch.Checked == true)
                {
                    if (comboBox_Branch.SelectedValue != null)
                    {
                        for (int i = 0; i < Invoice_Data.InvoiceItem.Count; i++)
                        {
                            if (Invoice_Data.InvoiceItem[i].ProductCode.Trim() == "")
                            {
                                MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nجهت ثبت فاکتور برای شعبه ، کالاهایی که کد ندارند را نمی توانید فاکتور نمایید", " ", "بله", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                                _Closing = false; 
                                return;
                            }

                        }

                        Invoice_Data.BranchSerial = Convert.ToString(comboBox_Branch.SelectedValue);
                    }
                    else
                    {
                        Invoice_Data.BranchSerial = "";
                    }
                }
                else
                {
                    Invoice_Data.BranchSerial = "";
                }
            }
            else
            {
                Invoice_Data.BranchSerial = "";
            }

            #endregion SabteFaktor Branch


            // The split must balance exactly: any non-zero Mandeh, positive or negative, flags the
            // box and ends confirm with _Closing false.
            if (Convert.ToDecimal(this.numericEditBox_Mandeh.Value) == 0)// باقیمانده باید صفر شود
            {
                _Closing = true;

                //<PUBLIC>
                if (Convert.ToBoolean(m_SoftwareSettingDA.GetBoolByName("WarningEtebar")))
                {
                    // Credit check for F, X and R when "WarningEtebar" is on. The sum is the
                    // account balance, plus this invoice's Nesieh and both check amounts, plus
                    // received checks with VosoolSanadId 0, plus Nesieh not yet posted, minus the
                    // stored Nesieh when editing. For example, a balance of 3,000,000 plus a
                    // Nesieh of 1,000,000 is 4,000,000, which passes a limit of 5,000,000. An
                    // Etebar of 0 means no limit.
                    if (Invoice_Data.InvoiceType == 'F' || Invoice_Data.InvoiceType == 'X'
                        || Invoice_Data.InvoiceType == 'R') //برگشت فروش
                    {
                        decimal MandehHesab = m_CustomerDA.RetMandehHesab(Invoice_Data.CustomerId);
                        DA.CheckDA ch = new DA.CheckDA();

                        decimal JameCheckHayeSanadNashode = ch.SumCheckDaryafti(" AND CustomerSourceId='" + Invoice_Data.CustomerId.ToString() + "' AND VosoolSanadId=0 ");
                        decimal nesiehSanadNashode = m_SpeedInvoiceDA.SumNesiehOfCustomer(Invoice_Data.CustomerId,string.Empty);


                        InvoiceData InvoiceData = new InvoiceData();
                        decimal NesiehEzafeShodeh = 0;
                        decimal CheckDariyafti = 0;

                        // When editing (InvoiceId above zero), the stored invoice's FNesieh is
                        // subtracted from the total used in the comparison below.
                        if (Invoice_Data.InvoiceId > 0) // اصلاح فاکتور
                        {
                            InvoiceDA invocieda = new InvoiceDA();
                            InvoiceData = invocieda.GetById(Invoice_Data.InvoiceId);
                            NesiehEzafeShodeh = InvoiceData.FNesieh; // مبلغ نسیه که در قبل داده شده  
                        }

                        //اینجا جمع بدهکار+جمع چک وصول نشده - نسیه داده با فاکتور فعلی را با حد اعتباری که شخص دارد مقایسه میکند
                        if (MandehHesab+Invoice_Data.FNesieh + Invoice_Data.FCheck + Invoice_Data.FCheckKharji + JameCheckHayeSanadNashode + nesiehSanadNashode - NesiehEzafeShodeh - CheckDariyafti <= Invoice_Data.theCustomer.Etebar || Invoice_Data.theCustomer.Etebar == 0)
                        {
                            _Closing = true;
                        }
                        else
                        {
                            // Going over the limit always shows the warning. It blocks confirm
                            // only when the customer's FactOutOfEtebar is true; otherwise confirm
                            // continues past the warning.
                            MessageBox.Show("جمع بدهکاری شخص + جمع چکهای دریافتی وصول نشده ، از حد اعتبار بیشتر شده است \n لطفا مجددا بررسی نمائید ");

                            if (Invoice_Data.theCustomer.FactOutOfEtebar == true)
                            {
                                _Closing = false;
                                return;
                            }
                            else
                            {
                                _Closing = true; 
                            }

                            
                        }
                    }
                }
                //</PUBLIC>

                if (_Closing == true)
                {
                    bool AdjustDaste = false;
                    //بررسی اینکه آیا قبلا تغییرات به صورت دسته ای اعمال شده است یا خیر ؟
                    //اگر اعمال شده باشد ، یک خط مخصوص تقلیل مبلغ فاکتور ، به آن اضافه می شود که در صورت جمع بندی
                    //مبلغ نهایی فاکتور مشخص گردد
                    //حذف می کند 
                    // The adjustments and totals as they came, put back if the user cancels the
                    // acceptance below.
                    IList<InvoiceAdjustmentDATA> tadjustments = new List<InvoiceAdjustmentDATA>(Invoice_Data.TheInvoiceAdjustment);
                    // Discount and charge are saved with the copied list. The list copy holds the
                    // same adjustment objects, so only additions and removals are undone on
                    // cancel.
                    decimal tdiscount = Invoice_Data.TotalDiscount, tcharge = Invoice_Data.TotalCharge;
                    // The index is declared outside the loop so that after the break it still
                    // points at the match. Only the first adjustment with id 1 or 2 is removed,
                    // and when none is found AdjustDaste stays false so RemoveAt is never called.
                    int i = 0;
                    for (i = 0; i < Invoice_Data.TheInvoiceAdjustment.Count; i++)
                    {
                        if (Invoice_Data.TheInvoiceAdjustment[i].AdjustmentId == 1 ||
                           Invoice_Data.TheInvoiceAdjustment[i].AdjustmentId == 2)
                        {
                            AdjustDaste = true;
                            break;
                        }
                    }

                    if (AdjustDaste == true)
                    {
                        Invoice_Data.TheInvoiceAdjustment.RemoveAt(i);
                    }


                    // A positive total discount is added back as one fixed-amount adjustment, so
                    // repeated confirms replace it rather than stacking it. The type picks
                    // AdjustmentId 1 for F, R and X, or 2 for K and Y; any other type leaves the
                    // id as the constructor set it.
                    if (Convert.ToDecimal(numericEditBox_Discount.Value) > 0) //تخفیف کلی
                    {
                        InvoiceAdjustmentDATA obj = new InvoiceAdjustmentDATA();

                        obj.InvoiceId = Invoice_Data.InvoiceId;

                        switch (Invoice_Data.InvoiceType)
                        {
                            case 'F':
                            case 'R':
                            case 'X':  //فروش - برگشت - فاکتور فروش مادر
                                obj.AdjustmentId = 1; // تخفیف
                                break;
                            case 'K':
                            case 'Y':    //خرید - فاکتور خرید مادر
                                obj.AdjustmentId = 2; // تخفیف
                                break;
                        }

                        obj.Ispercent = false;
                        obj.BaseValue = Convert.ToDecimal(this.numericEditBox_Discount.Value);
                        // BaseValue and Amount are the same figure because Ispercent is false, so
                        // the discount is never scaled.
                        obj.Amount = Convert.ToDecimal(this.numericEditBox_Discount.Value);
                        obj.CommentLine = "";

                        Invoice_Data.TheInvoiceAdjustment.Add(obj);
                    }//تخفیف کلی

                    // Both totals are rebuilt from scratch from the whole adjustment list, so
                    // earlier values cannot carry over into the sums.
                    Invoice_Data.TotalDiscount = 0;
                    Invoice_Data.TotalCharge = 0;

                    DA.AdjustmentDA adjda = new DA.AdjustmentDA();
                    AdjustmentDATA AD = new AdjustmentDATA();

                    for (i = 0; i < Invoice_Data.TheInvoiceAdjustment.Count; i++)  
                    {
                        // Each adjustment's kind is looked up by its AdjustmentId, one GetById per
                        // row. AdjustmentTypeId 1 adds to the charge, and any other value adds to
                        // the discount.
                        AD = adjda.GetById(Invoice_Data.TheInvoiceAdjustment[i].AdjustmentId);
                        if (AD.AdjustmentTypeId == 1)  // 1)افزایش 2)کاهش
                        {
                            Invoice_Data.TotalCharge += Invoice_Data.TheInvoiceAdjustment[i].Amount;
                        }
                        else
                        {
                            Invoice_Data.TotalDiscount += Invoice_Data.TheInvoiceAdjustment[i].Amount;
                        }
                    }

                    //قبل از تایید ، مقدار مبالغ مالی فاکتور ذخیره می شوند
                    //در صورت لغو توسط کاربر دوباره بهمین مقدار ، ترجیع داده می شوند
                    decimal tmoblagefaktor = Invoice_Data.TotalPrice;
                    // The previous TotalPrice is saved first for the cancel path. For example, a
                    // SubTotalPrice of 1,000,000 with a charge of 50,000 and a discount of 100,000
                    // gives 950,000.
                    Invoice_Data.TotalPrice = Invoice_Data.SubTotalPrice + Invoice_Data.TotalCharge - Invoice_Data.TotalDiscount;

                    // The SMS choices and the discount are copied into fields before the
                    // acceptance dialog opens, so they reflect this confirm attempt whatever the
                    // dialog returns.
                    _SendSMS = checkBox_SendSMS.Checked;
                    _SendSMSKoli = radioButton_SMSKoli.Checked;
                    _SendSMSMandeh = checkBox_SendMandeh.Checked;

                    _Takhfif = Convert.ToDecimal(this.numericEditBox_Discount.Value);
                    // The acceptance dialog receives the same Invoice_Data object with the new
                    // totals. OK keeps them; any other result restores TotalPrice, the adjustment
                    // list, TotalDiscount and TotalCharge and clears _Closing.
                    InvoiceAcceptForm frm = new InvoiceAcceptForm(Invoice_Data);
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        _Closing = true;
                    }
                    else
                    {
                        // در صورت لغو فاکتور این مقدار به مقدار قبلی بر می گردد
                        Invoice_Data.TotalPrice = tmoblagefaktor;
                        Invoice_Data.TheInvoiceAdjustment = tadjustments;
                        Invoice_Data.TotalDiscount = tdiscount;
                        Invoice_Data.TotalCharge = tcharge;
                        _Closing = false;
                    }
                }//اعمال تغییرات
            }//مانده
            else
            {
                //تذکر:باقیمانده باید صفر شود
                _Closing = false;
                errorProvider1.SetError(numericEditBox_Mandeh, "باقیمانده باید صفر شود");
            }
            //</IMPORTANT>
        }

        private void numericEditBox8_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Shortcut keys for the numericEditBox_Naghd amount, whatever the sender. '+' multiplies
        /// the amount by 1000 and '-' by 100, and these keys and space are not passed on as typed
        /// characters. For example, 25 followed by '+' becomes 25000. The change is skipped when
        /// the product's text would be longer than 13 characters, and SendKeys then moves the caret
        /// to the end.
        /// </summary>
        private void numericEditBox2_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '-' || e.KeyChar == '+' || e.KeyChar == ' ')
            {
                e.Handled = true;
            }

            if (e.KeyChar == '+')
            {
                if (Convert.ToString(Convert.ToDecimal(numericEditBox_Naghd.Value) * 1000).Length <= 13)
                {
                    numericEditBox_Naghd.Value = Convert.ToDecimal(numericEditBox_Naghd.Value) * 1000;
                    SendKeys.Send("{END}");
                }
            }
            else if (e.KeyChar == '-')
            {
                if (Convert.ToString(Convert.ToDecimal(numericEditBox_Naghd.Value) * 100).Length <= 13)
                {
                    numericEditBox_Naghd.Value = Convert.ToDecimal(numericEditBox_Naghd.Value) * 100;
                    SendKeys.Send("{END}");
                }
            }
        }

        private void numericEditBox2_Click(object sender, EventArgs e)
        {

        }




        #region Button_Click

        /// <summary>
        /// Opens the received-check list with the invoice's current checks. Its result is not
        /// tested, so the list and SumFCheck are taken back even if the dialog is cancelled, and
        /// both the box and Invoice_Data.FCheck follow the sum.
        /// </summary>
        private void CheckButtonClick()
        {
            InvoiceCheckList frm = new InvoiceCheckList(Invoice_Data.SanadId, Invoice_Data.theFCheck, Invoice_Data.InvoiceType, Invoice_Data.InvoiceDate);

            frm.ShowDialog();

            Invoice_Data.theFCheck = frm.myCheckData;
            numericEditBox_Check.Value = frm.SumFCheck;
            Invoice_Data.FCheck = frm.SumFCheck;

            // The print option is shown while either check box is above zero. Hiding it also
            // unchecks it, so confirm never copies a hidden PrintCheckList as true.
            if (Convert.ToDecimal(numericEditBox_Check.Value) > 0 || Convert.ToDecimal(numericEditBox_KharjeCheck.Value) > 0)
            {
                checkBox_CheckListShow.Visible = true;
            }
            else
            {
                checkBox_CheckListShow.Visible = false;
                checkBox_CheckListShow.Checked = false;
            }
        }

        private void numericEditBox3_ButtonClick(object sender, EventArgs e)
        {
            CheckButtonClick();
        }

        /// <summary>
        /// Opens the paid-out check list and applies it only on OK. Each chosen check is traced to
        /// the document it was received on, and a check received after the invoice date is refused.
        /// </summary>
        protected void CheckKharjiClick()
        {
            DA.CheckDA CheckDA = new DA.CheckDA();
            DA.SanadDA SanadDA = new DA.SanadDA();

            bool error = false;

            InvoiceCheckKharjiList frm = new InvoiceCheckKharjiList(Invoice_Data.SanadId, Invoice_Data.theFCheckKharji, NewMode);
            if (frm.ShowDialog() == DialogResult.OK)
            {

                for (int i = 0; i < frm.myCheckKharjiData.Count; i++)
                {
                    Model.Data.CheckDATA CheckData =
                        CheckDA.GetById(frm.myCheckKharjiData[i].CheckId);

                    int DaryaftSanadId = CheckData.DaryaftSanadId;
                    Model.Data.SanadDATA Sanad = SanadDA.GetById(DaryaftSanadId);

                    // The first check dated after the invoice aborts the whole selection: the
                    // invoice's check list is cleared, its sum is set to zero and the loop stops.
                    // In edit mode the message tells the user to leave without confirming and
                    // start the edit again.
                    if (Invoice_Data.InvoiceDate < Sanad.SanadDate)
                    {
                        if (NewMode)
                        {

                            MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \nتاریخ خرج چک از تاریخ دریافت چک نباید کمتر باشد \nلطفا اصلاح نمایید ", " ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                            error = true;

                            Invoice_Data.theFCheckKharji.Clear();
                            Invoice_Data.FCheckKharji = 0;
                            numericEditBox_KharjeCheck.Value = 0;

                            break;
                        }
                        else
                        {
                            MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \nتاریخ خرج چک از تاریخ دریافت چک نباید کمتر باشد \nلطفا بدون اینکه فرم را تایید نمایید ، از اصلاح فاکتور خارج شوید و دوباره اقدام به اصلاح فاکتور نمایید ", " ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                            error = true;

                            Invoice_Data.theFCheckKharji.Clear();
                            Invoice_Data.FCheckKharji = 0;
                            numericEditBox_KharjeCheck.Value = 0;

                            break;
                        }

                    }
                }

                // When every date passes, the dialog's list and sum replace the invoice's, and the
                // print option is toggled as in CheckButtonClick.
                if (error == false)
                {
                    Invoice_Data.theFCheckKharji = frm.myCheckKharjiData;
                    numericEditBox_KharjeCheck.Value = frm.SumFCheckKharji;
                    Invoice_Data.FCheckKharji = frm.SumFCheckKharji;
                    if (Convert.ToDecimal(numericEditBox_Check.Value) > 0 || Convert.ToDecimal(numericEditBox_KharjeCheck.Value) > 0)
                    {
                        checkBox_CheckListShow.Visible = true;
                    }
                    else
                    {
                        checkBox_CheckListShow.Visible = false;
                        checkBox_CheckListShow.Checked = false;
                    }
                }
            }

        }

        private void numericEditBox4_ButtonClick(object sender, EventArgs e)
        {
            CheckKharjiClick();
        }

        #endregion Button_Click




        private void numericEditBox3_Click(object sender, EventArgs e)
        {

        }

        private void numericEditBox5_Click(object sender, EventArgs e)
        {

        }

        private void numericEditBox1_Click(object sender, EventArgs e)
        {

        }

        private void numericEditBox6_Click(object sender, EventArgs e)
        {

        }

        private void numericEditBox2_ButtonClick(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Leaving any of these amount boxes hides textBox_Preview.
        /// </summary>
        private void numericEditBox2_Leave(object sender, EventArgs e)
        {
            textBox_Preview.Visible = false;
        }

        private void numericEditBox5_Leave(object sender, EventArgs e)
        {

        }

        private void numericEditBox8_Leave(object sender, EventArgs e)
        {
            textBox_Preview.Visible = false;
        }

        /// <summary>
        /// Rewrites the amount in words on every change, using the absolute value so a negative
        /// total reads the same as a positive one.
        /// </summary>
        private void numericEditBox6_ValueChanged(object sender, EventArgs e)
        {
            label_MablaghText.Text =
                m_CommonDA.GetFigures(Math.Abs(Convert.ToDecimal(numericEditBox_Total.Value)).ToString()) + " " + m_InvoicePrintSettingDA.GetStringLowByName("UnitMali") + " ";
        }

        private void numericEditBox7_ValueChanged(object sender, EventArgs e)
        {
            // Clears the balance error once Mandeh reaches zero. A non-zero value does not set the
            // error again; only confirm does that.
            if (Convert.ToDecimal(this.numericEditBox_Mandeh.Value) == 0)
            {
                errorProvider1.SetError(numericEditBox_Mandeh, "");
            }
        }

        private void numericEditBox3_Leave(object sender, EventArgs e)
        {
            textBox_Preview.Visible = false;
        }

        private void numericEditBox6_Leave(object sender, EventArgs e)
        {
            textBox_Preview.Visible = false;
        }

        private void numericEditBox7_Leave(object sender, EventArgs e)
        {
            textBox_Preview.Visible = false;
        }

        private void numericEditBox4_Leave(object sender, EventArgs e)
        {
            textBox_Preview.Visible = false;
        }

        private void numericEditBox1_Leave(object sender, EventArgs e)
        {
            textBox_Preview.Visible = false;
        }

        /// <summary>
        /// Any key pressed in the check box opens the check list. Unlike CheckButtonClick, only an
        /// OK result is applied, and Invoice_Data.FCheck is not touched here; confirm later copies
        /// it from the box. For types K and Y, focus then moves to the paid-out check box.
        /// </summary>
        private void numericEditBox3_KeyPress(object sender, KeyPressEventArgs e)
        {
            InvoiceCheckList frm = new InvoiceCheckList(Invoice_Data.SanadId, Invoice_Data.theFCheck, Invoice_Data.InvoiceType, Invoice_Data.InvoiceDate);

            if (frm.ShowDialog() == DialogResult.OK)
            {
                Invoice_Data.theFCheck = frm.myCheckData;
                numericEditBox_Check.Value = frm.SumFCheck;
            }
            if (Invoice_Data.InvoiceType == 'K' || Invoice_Data.InvoiceType == 'Y')
            {
                numericEditBox_KharjeCheck.Select();
            }
        }


   

    }
}
