/*
 * Handles the events of the invoice payment dialog, built around a row of numericEditBox amount
 * fields whose ValueChanged handlers all call RefereshTotalMandeh. That method recomputes the
 * shared SumMali field and writes the total and the remainder against numericEditBox_FirstTotal.
 * In an amount field, F2 overwrites that field so the remainder comes out at zero, '+' and '-'
 * multiply its value by 1000 or 100, and Enter moves focus along a fixed chain that depends on
 * Invoice_Data.InvoiceType and on which fields are enabled or visible. Modal helper forms write
 * their results back into Invoice_Data or into the fields. Closing is cancelled until _Closing is
 * set, and only then are the Pasargad and IranKish terminal objects released.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.IO.Ports;
using Telbelor.WinUI.Lists;
using Telbelor.Model.Data;
using CrystalDecisions.CrystalReports.Engine;
using System.Net.Mail;
using CrystalDecisions.Shared;
using Janus.Windows.GridEX;
using Commander;
using System.Linq;
using System.Printing;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using SSP1126.PcPos.Infrastructure;



namespace Telbelor.WinUI.Forms
{
    public partial class InvoiceMaliForm : BaseForm1
    {
        /// <summary>
        /// Any key press opens InvoiceCheckKharjiList on the invoice's SanadId and current list. On
        /// OK, the returned list replaces Invoice_Data.theFCheckKharji and its sum goes into
        /// numericEditBox_KharjeCheck, whose ValueChanged then refreshes the totals.
        /// </summary>
        private void numericEditBox4_KeyPress(object sender, KeyPressEventArgs e)
        {
            InvoiceCheckKharjiList formList = new InvoiceCheckKharjiList(Invoice_Data.SanadId, Invoice_Data.theFCheckKharji, NewMode);
            if (formList.ShowDialog() == DialogResult.OK)
            {
                Invoice_Data.theFCheckKharji = formList.myCheckKharjiData;
                numericEditBox_KharjeCheck.Value = formList.SumFCheckKharji;
            }

        }

        /// <summary>
        /// Enter jumps straight to uiButton1 so the entry can be confirmed from the keyboard.
        /// </summary>
        private void textBox2_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                uiButton1.Select();
            }
        }



        /// <summary>
        /// Enter moves on to numericEditBox_Naghd, the first field of the payment chain.
        /// </summary>
        private void numericEditBox1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                numericEditBox_Naghd.Select();
            }
        }
        /// <summary>
        /// checkBox_TasviehDate switches the date box, the day-count box and its label on and off
        /// together, so the two ways of giving the date are always enabled or disabled as a pair.
        /// </summary>
        private void checkBox3_CheckedChanged(object sender, EventArgs e)
        {
            maskedEditBox_TasviehDate.Enabled = checkBox_TasviehDate.Checked;
            numericEditBox_TasviyehRooz.Enabled = checkBox_TasviehDate.Checked;
            label_TasviyehRooz.Enabled = checkBox_TasviehDate.Checked;
        }
        private void numericEditBox9_Click(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Handles numericEditBox_Pos in the same way as ThousandsKeyPress. '-', '+' and space are
        /// swallowed, so they are never typed. '+' multiplies by 1000 and '-' by 100, but only if
        /// the product's text is at most 13 characters long. For example, 25 with '+' becomes
        /// 25000, while 10,000,000,000 with '+' would give 14 digits and stays unchanged.
        /// </summary>
        private void numericEditBox9_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '-' || e.KeyChar == '+' || e.KeyChar == ' ')
                e.Handled = true;
            if (e.KeyChar == '+')
            {
                if (Convert.ToString(Convert.ToDecimal(numericEditBox_Pos.Value) * 1000).Length <= 13)
                {
                    numericEditBox_Pos.Value = Convert.ToDecimal(numericEditBox_Pos.Value) * 1000;
                    // SendKeys moves the caret to the end of the rewritten value so that typing
                    // continues after it.
                    SendKeys.Send("{END}");
                }
            }
            else if (e.KeyChar == '-')
            {
                if (Convert.ToString(Convert.ToDecimal(numericEditBox_Pos.Value) * 100).Length <= 13)
                {
                    numericEditBox_Pos.Value = Convert.ToDecimal(numericEditBox_Pos.Value) * 100;
                    SendKeys.Send("{END}");
                }
            }
        }
        /// <summary>
        /// Two checks run in order: the text must be exactly 10 characters, then
        /// m_CommonDA.ShamsiDateIsTrue must accept it. Either failure shows the same message, puts
        /// focus back on the box and cancels validation, so focus cannot leave until the date
        /// passes.
        /// </summary>
        private void maskedEditBox1_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (maskedEditBox_TasviehDate.Text.Length != 10)
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_TasviehDate.Select();
                e.Cancel = true;
                return;
            }
            if (!m_CommonDA.ShamsiDateIsTrue(maskedEditBox_TasviehDate.Text))
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_TasviehDate.Select();
                e.Cancel = true;
            }
        }
        /// <summary>
        /// لیست نمایش واسطه
        /// </summary>
        protected void VasetehClick()
        {
            // All four groups of TAG_CODE values open InvoiceVasetehForm on the current
            // Invoice_Data and, on OK, replace Invoice_Data with the form's myInvoiceData. Any
            // other TAG_CODE value does nothing.
            switch (HomePage.TAG_CODE)
            {
                case "12":
                case "13":
                    InvoiceVasetehForm formList = new InvoiceVasetehForm(Invoice_Data);
                    if (formList.ShowDialog() == DialogResult.OK)
                        Invoice_Data = formList.myInvoiceData;
                    break;
                case "22":
                case "23":
                    InvoiceVasetehForm formList1 = new InvoiceVasetehForm(Invoice_Data);
                    if (formList1.ShowDialog() == DialogResult.OK)
                        Invoice_Data = formList1.myInvoiceData;
                    break;
                case "19":
                    InvoiceVasetehForm formList2 = new InvoiceVasetehForm(Invoice_Data);
                    if (formList2.ShowDialog() == DialogResult.OK)
                        Invoice_Data = formList2.myInvoiceData;
                    break;
                case "29":
                    InvoiceVasetehForm formList3 = new InvoiceVasetehForm(Invoice_Data);
                    if (formList3.ShowDialog() == DialogResult.OK)
                        Invoice_Data = formList3.myInvoiceData;
                    break;
            }

        }


        private void button1_Click(object sender, EventArgs e)
        {
            VasetehClick();
        }

        /// <summary>
        /// Runs on every close attempt, including the window's own close button; the closing flag
        /// decides whether anything below is reached.
        /// </summary>
        private void InvoiceMaliForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (!_Closing)
            {
                e.Cancel = true;
                return;
            }
            if (PasargadPos != null)
            {
                // Any pending transaction on the Pasargad terminal is cancelled before the
                // connection is closed.
                PasargadPos.cancelTrans();
                PasargadPos.Close();
            }
            if (IranKishPos != null)
            {
                IranKishPos.Dispose();
            }

            // The form only closes once _Closing has been set. In the shown code that happens
            // through uiButton2 or through a positive discount. The terminal connections above are
            // only cancelled and released once the close is allowed.
            e.Cancel = !_Closing;
        }
        /// <summary>
        /// Setting the flag does not close the form by itself; it only lets the next close attempt
        /// through InvoiceMaliForm_FormClosing.
        /// </summary>
        private void uiButton2_Click(object sender, EventArgs e)
        {
            _Closing = true;
        }

        private void toolStripStatusLabel2_Click(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// The check-list box only matters when numericEditBox_Check or numericEditBox_KharjeCheck
        /// holds an amount. In that case it is visible only while the receipt box is ticked, and
        /// its ticked state is set to the opposite of the receipt box. With no check amounts it is
        /// hidden and unticked whatever the receipt box says.
        /// </summary>
        private void checkBox_ResidPrint_CheckedChanged(object sender, EventArgs e)
        {
            if (Convert.ToDecimal(numericEditBox_Check.Value) > 0 || Convert.ToDecimal(numericEditBox_KharjeCheck.Value) > 0)
            {
                checkBox_CheckListShow.Visible = checkBox_ResidPrint.Checked;
                checkBox_CheckListShow.Checked = (!checkBox_ResidPrint.Checked);
            }
            else
            {
                checkBox_CheckListShow.Visible = false;
                checkBox_CheckListShow.Checked = false;
            }

        }

        /// <summary>
        /// GhestList is opened modally and its result is ignored; F10 in InvoiceMaliForm_KeyDown
        /// reaches a button of this kind through button_Ghest.
        /// </summary>
        private void button1_Click_1(object sender, EventArgs e)
        {
            GhestList formList = new GhestList();
            formList.ShowDialog();
        }

        /// <summary>
        /// Enter skips numericEditBox_Pos when it is disabled and goes straight to
        /// numericEditBox_Check.
        /// </summary>
        private void numericEditBox_Naghd_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (numericEditBox_Pos.Enabled)
                {
                    numericEditBox_Pos.Select();
                }
                else
                {
                    numericEditBox_Check.Select();
                }
            }
            if (e.KeyCode == Keys.F2)
            {
                if (Invoice_Data.InvoiceType == 'Y')
                {
                    // F2 fills the cash field with whatever is still unpaid: the first total minus
                    // every entered payment, discounts and line discounts, plus the rounding
                    // amount. For invoice type 'Y' the bon balance is left out of the sum. For
                    // example, a total of 1,000,000 with card 300,000, discount 50,000, everything
                    // else 0 and an empty cash field fills cash with 650,000. This field's
                    // current value is taken back out of the sum below, so it is replaced
                    // rather than counted.
                    SumMali = Convert.ToDecimal(numericEditBox_Naghd.Value) + Convert.ToDecimal(numericEditBox_Pos.Value) + Convert.ToDecimal(numericEditBox_Check.Value) + Convert.ToDecimal(numericEditBox_KharjeCheck.Value) + Convert.ToDecimal(numericEditBox_Nesieh.Value) + Convert.ToDecimal(numericEditBox_Discount.Value) + Convert.ToDecimal(numericEditBox_SumTakhfifSatri.Value) - Convert.ToDecimal(numericEditBox_GerdShodeh.Value);

                }
                else
                {
                    SumMali = Convert.ToDecimal(numericEditBox_Naghd.Value) + Convert.ToDecimal(numericEditBox_Pos.Value) + Convert.ToDecimal(numericEditBox_Check.Value) + Convert.ToDecimal(numericEditBox_KharjeCheck.Value) + Convert.ToDecimal(numericEditBox_Nesieh.Value) + Convert.ToDecimal(numericEditBox_BonBes.Value) + Convert.ToDecimal(numericEditBox_Discount.Value) + Convert.ToDecimal(numericEditBox_SumTakhfifSatri.Value) - Convert.ToDecimal(numericEditBox_GerdShodeh.Value);

                }
                // The example in the comment above continues here: SumMali 350,000 drops by this
                // field's old value before the remainder is written back. If FirstTotal minus
                // SumMali is negative, the field keeps its value, but focus still moves to
                // uiButton1.
                SumMali -= Convert.ToDecimal(numericEditBox_Naghd.Value);

                if (Convert.ToDecimal(numericEditBox_FirstTotal.Value) - SumMali >= 0)
                {
                    numericEditBox_Naghd.Value = Convert.ToDecimal(numericEditBox_FirstTotal.Value) - SumMali;
                }
                uiButton1.Select();
            }
        }

        /// <summary>
        /// Enter always moves on to numericEditBox_Check.
        /// </summary>
        private void numericEditBox_Pos_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                numericEditBox_Check.Select();
            }
            // F2 works as it does in numericEditBox_Naghd_KeyDown, but refills numericEditBox_Pos.
            // With FirstTotal 1,000,000, Naghd 400,000, Pos 100,000 and everything else 0, SumMali
            // is 500,000, drops to 400,000 once Pos is taken out, and Pos becomes 600,000.
            if (e.KeyCode == Keys.F2)
            {
                if (Invoice_Data.InvoiceType == 'Y')
                {
                    SumMali = Convert.ToDecimal(numericEditBox_Naghd.Value) + Convert.ToDecimal(numericEditBox_Pos.Value) + Convert.ToDecimal(numericEditBox_Check.Value) + Convert.ToDecimal(numericEditBox_KharjeCheck.Value) + Convert.ToDecimal(numericEditBox_Nesieh.Value) + Convert.ToDecimal(numericEditBox_Discount.Value) + Convert.ToDecimal(numericEditBox_SumTakhfifSatri.Value) - Convert.ToDecimal(numericEditBox_GerdShodeh.Value);

                }
                else
                {
                    SumMali = Convert.ToDecimal(numericEditBox_Naghd.Value) + Convert.ToDecimal(numericEditBox_Pos.Value) + Convert.ToDecimal(numericEditBox_Check.Value) + Convert.ToDecimal(numericEditBox_KharjeCheck.Value) + Convert.ToDecimal(numericEditBox_Nesieh.Value) + Convert.ToDecimal(numericEditBox_BonBes.Value) + Convert.ToDecimal(numericEditBox_Discount.Value) + Convert.ToDecimal(numericEditBox_SumTakhfifSatri.Value) - Convert.ToDecimal(numericEditBox_GerdShodeh.Value);

                }
                SumMali -= Convert.ToDecimal(numericEditBox_Pos.Value);
                if (Convert.ToDecimal(numericEditBox_FirstTotal.Value) - SumMali >= 0)
                {
                    numericEditBox_Pos.Value = Convert.ToDecimal(numericEditBox_FirstTotal.Value) - SumMali;
                }

                uiButton1.Select();
            }

        }

        /// <summary>
        /// Only invoice types 'K' and 'Y' pass through numericEditBox_KharjeCheck; every other type
        /// jumps to numericEditBox_Nesieh.
        /// </summary>
        private void numericEditBox_Check_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (Invoice_Data.InvoiceType == 'K' || Invoice_Data.InvoiceType == 'Y')
                {
                    numericEditBox_KharjeCheck.Select();
                }
                else
                {
                    numericEditBox_Nesieh.Select();
                }
            }
        }

        /// <summary>
        /// Enter always moves on to numericEditBox_Nesieh.
        /// </summary>
        private void numericEditBox_KharjeCheck_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                numericEditBox_Nesieh.Select();
            }
        }

        private void numericEditBox_Nesieh_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                numericEditBox_Discount.Select();
            }
            // F2 fills numericEditBox_Nesieh with the unpaid rest in the same way: the sum of all
            // fields, minus this field's own value, is taken from FirstTotal. If that would be
            // negative, the field is left as it is.
            if (e.KeyCode == Keys.F2)
            {
                if (Invoice_Data.InvoiceType == 'Y')
                {
                    SumMali = Convert.ToDecimal(numericEditBox_Naghd.Value) + Convert.ToDecimal(numericEditBox_Pos.Value) + Convert.ToDecimal(numericEditBox_Check.Value) + Convert.ToDecimal(numericEditBox_KharjeCheck.Value) + Convert.ToDecimal(numericEditBox_Nesieh.Value) + Convert.ToDecimal(numericEditBox_Discount.Value) + Convert.ToDecimal(numericEditBox_SumTakhfifSatri.Value) - Convert.ToDecimal(numericEditBox_GerdShodeh.Value);

                }
                else
                {
                    SumMali = Convert.ToDecimal(numericEditBox_Naghd.Value) + Convert.ToDecimal(numericEditBox_Pos.Value) + Convert.ToDecimal(numericEditBox_Check.Value) + Convert.ToDecimal(numericEditBox_KharjeCheck.Value) + Convert.ToDecimal(numericEditBox_Nesieh.Value) + Convert.ToDecimal(numericEditBox_BonBes.Value) + Convert.ToDecimal(numericEditBox_Discount.Value) + Convert.ToDecimal(numericEditBox_SumTakhfifSatri.Value) - Convert.ToDecimal(numericEditBox_GerdShodeh.Value);

                }
                SumMali -= Convert.ToDecimal(numericEditBox_Nesieh.Value);
                if (Convert.ToDecimal(numericEditBox_FirstTotal.Value) - SumMali >= 0)
                {
                    numericEditBox_Nesieh.Value = Convert.ToDecimal(numericEditBox_FirstTotal.Value) - SumMali;
                }

                uiButton1.Select();
            }
        }

        /// <summary>
        /// InvoicePrintSettingForm is shown modally; any exception raised while creating or showing
        /// it is reported as a message box and not rethrown.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            try
            {
                InvoicePrintSettingForm formView = new InvoicePrintSettingForm();
                formView.ShowDialog();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// The settlement date is today plus the day count, converted to a Shamsi string by
        /// m_CommonDA.MiladiToShamsi. For example, 30 sets the box to the date 30 days from now. A
        /// fractional count adds part of a day, because AddDays takes a double.
        /// </summary>
        private void numericEditBox_TasviyehRooz_ValueChanged(object sender, EventArgs e)
        {
            DateTime miladiDate = (DateTime.Now).AddDays(Convert.ToDouble(numericEditBox_TasviyehRooz.Value));
            maskedEditBox_TasviehDate.Text = m_CommonDA.MiladiToShamsi(miladiDate);
        }

        /// <summary>
        /// Enter goes to numericEditBox_Bon only while it is visible; otherwise it goes to the
        /// notes box textBox_Tozihat.
        /// </summary>
        private void numericEditBox_Discount_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (numericEditBox_Bon.Visible)
                {
                    numericEditBox_Bon.Select();
                }
                else
                {
                    textBox_Tozihat.Select();
                }
            }
            // F2 sets the discount to whatever closes the gap: with FirstTotal 1,000,000, Naghd
            // 700,000 and everything else 0, the discount becomes 300,000. The ValueChanged
            // handler then runs and, since the value is positive, sets _Closing.
            if (e.KeyCode == Keys.F2)
            {
                if (Invoice_Data.InvoiceType == 'Y')
                {
                    SumMali = Convert.ToDecimal(numericEditBox_Naghd.Value) + Convert.ToDecimal(numericEditBox_Pos.Value) + Convert.ToDecimal(numericEditBox_Check.Value) + Convert.ToDecimal(numericEditBox_KharjeCheck.Value) + Convert.ToDecimal(numericEditBox_Nesieh.Value) + Convert.ToDecimal(numericEditBox_Discount.Value) + Convert.ToDecimal(numericEditBox_SumTakhfifSatri.Value) - Convert.ToDecimal(numericEditBox_GerdShodeh.Value);

                }
                else
                {
                    SumMali = Convert.ToDecimal(numericEditBox_Naghd.Value) + Convert.ToDecimal(numericEditBox_Pos.Value) + Convert.ToDecimal(numericEditBox_Check.Value) + Convert.ToDecimal(numericEditBox_KharjeCheck.Value) + Convert.ToDecimal(numericEditBox_Nesieh.Value) + Convert.ToDecimal(numericEditBox_BonBes.Value) + Convert.ToDecimal(numericEditBox_Discount.Value) + Convert.ToDecimal(numericEditBox_SumTakhfifSatri.Value) - Convert.ToDecimal(numericEditBox_GerdShodeh.Value);

                }
                SumMali -= Convert.ToDecimal(numericEditBox_Discount.Value);
                if (Convert.ToDecimal(numericEditBox_FirstTotal.Value) - SumMali >= 0)
                {
                    numericEditBox_Discount.Value = Convert.ToDecimal(numericEditBox_FirstTotal.Value) - SumMali;
                }

                uiButton1.Select();
            }
        }

        /// <summary>
        /// '+' multiplies the discount by 1000 and '-' by 100, capped at 13 characters of text, as
        /// in ThousandsKeyPress.
        /// </summary>
        private void numericEditBox_Discount_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '-' || e.KeyChar == '+' || e.KeyChar == ' ')
                e.Handled = true;
            if (e.KeyChar == '+')
            {
                if (Convert.ToString(Convert.ToDecimal(numericEditBox_Discount.Value) * 1000).Length <= 13)
                {
                    numericEditBox_Discount.Value = Convert.ToDecimal(numericEditBox_Discount.Value) * 1000;
                    SendKeys.Send("{END}");
                }
            }
            else if (e.KeyChar == '-')
            {
                if (Convert.ToString(Convert.ToDecimal(numericEditBox_Discount.Value) * 100).Length <= 13)
                {
                    numericEditBox_Discount.Value = Convert.ToDecimal(numericEditBox_Discount.Value) * 100;
                    SendKeys.Send("{END}");
                }
            }
        }

        /// <summary>
        /// Totals and the preview are refreshed on every change. A positive discount also sets
        /// _Closing, so the next close attempt is allowed, and clears any error shown by
        /// errorProvider1 on this box. Setting the discount back to 0 does not reset _Closing.
        /// </summary>
        private void numericEditBox_Discount_ValueChanged(object sender, EventArgs e)
        {
            RefereshTotalMandeh();
            textBox_Preview.Text = string.Format("{0:N0}", numericEditBox_Discount.Value);
            if (Convert.ToDecimal(numericEditBox_Discount.Value) > 0)
            {
                _Closing = true;
                errorProvider1.SetError(numericEditBox_Discount, "");
            }
        }
        /// <summary>
        /// کلیک امکان تخفیف
        /// </summary>
        private void TakhfifClick()
        {
            InvoiceMaliDarsadTakhfifForm formList = new InvoiceMaliDarsadTakhfifForm();
            if (formList.ShowDialog() == DialogResult.OK)
            {
                numericEditBox_Discount.Value = (Convert.ToDecimal(numericEditBox_FirstTotal.Value) * formList._DarsadTakhfif) / 100;
            }

        }
        private void numericEditBox_Discount_ButtonClick(object sender, EventArgs e)
        {
            TakhfifClick();
        }

        private void checkBox_SendInvoiceToEmail_CheckedChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Each Enter handler shows textBox_Preview with the focused field's value in N0 grouped
        /// format, for example 1234567 as 1,234,567. The ValueChanged handlers keep that text
        /// current while the user types.
        /// </summary>
        private void numericEditBox_Naghd_Enter(object sender, EventArgs e)
        {
            textBox_Preview.Visible = true;
            textBox_Preview.Text = string.Format("{0:N0}", numericEditBox_Naghd.Value);
        }

        private void numericEditBox_Pos_Enter(object sender, EventArgs e)
        {
            textBox_Preview.Visible = true;
            textBox_Preview.Text = string.Format("{0:N0}", numericEditBox_Pos.Value);
        }

        /// <summary>
        /// The preview is hidden again when focus leaves numericEditBox_Pos.
        /// </summary>
        private void numericEditBox_Pos_Leave(object sender, EventArgs e)
        {
            textBox_Preview.Visible = false;
        }

        private void numericEditBox_Check_Enter(object sender, EventArgs e)
        {
            textBox_Preview.Visible = true;
            textBox_Preview.Text = string.Format("{0:N0}", numericEditBox_Check.Value);
        }

        private void numericEditBox_KharjeCheck_Enter(object sender, EventArgs e)
        {
            textBox_Preview.Visible = true;
            textBox_Preview.Text = string.Format("{0:N0}", numericEditBox_KharjeCheck.Value);
        }

        private void numericEditBox_Nesieh_Enter(object sender, EventArgs e)
        {
            textBox_Preview.Visible = true;
            textBox_Preview.Text = string.Format("{0:N0}", numericEditBox_Nesieh.Value);
        }

        private void numericEditBox_Discount_Enter(object sender, EventArgs e)
        {
            textBox_Preview.Visible = true;
            textBox_Preview.Text = string.Format("{0:N0}", numericEditBox_Discount.Value);
        }

        private void numericEditBox_Discount_Leave(object sender, EventArgs e)
        {
            textBox_Preview.Visible = false;
        }

        /// <summary>
        /// numericEditBox_Nesieh uses the same '+' ×1000 and '-' ×100 shortcut with the
        /// 13-character cap.
        /// </summary>
        private void numericEditBox_Nesieh_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '-' || e.KeyChar == '+' || e.KeyChar == ' ')
                e.Handled = true;
            if (e.KeyChar == '+')
            {
                if (Convert.ToString(Convert.ToDecimal(numericEditBox_Nesieh.Value) * 1000).Length <= 13)
                {
                    numericEditBox_Nesieh.Value = Convert.ToDecimal(numericEditBox_Nesieh.Value) * 1000;
                    SendKeys.Send("{END}");
                }
            }
            else if (e.KeyChar == '-')
            {
                if (Convert.ToString(Convert.ToDecimal(numericEditBox_Nesieh.Value) * 100).Length <= 13)
                {
                    numericEditBox_Nesieh.Value = Convert.ToDecimal(numericEditBox_Nesieh.Value) * 100;
                    SendKeys.Send("{END}");
                }
            }
        }

        /// <summary>
        /// The read-only totals also show their value in the preview when focused.
        /// </summary>
        private void numericEditBox_FirstTotal_Enter(object sender, EventArgs e)
        {
            textBox_Preview.Visible = true;
            textBox_Preview.Text = string.Format("{0:N0}", numericEditBox_FirstTotal.Value);
        }

        private void numericEditBox_Total_Enter(object sender, EventArgs e)
        {
            textBox_Preview.Visible = true;
            textBox_Preview.Text = string.Format("{0:N0}", numericEditBox_Total.Value);
        }

        private void numericEditBox_Mandeh_Enter(object sender, EventArgs e)
        {
            textBox_Preview.Visible = true;
            textBox_Preview.Text = string.Format("{0:N0}", numericEditBox_Mandeh.Value);
        }

        /// <summary>
        /// The base form's navigation buttons are given other actions here: Previous runs
        /// CheckButtonClick, Next runs CheckKharjiClick and First opens the discount-percent
        /// dialog.
        /// </summary>
        protected override void Previous_toolStripButton_Click(object sender, EventArgs e)
        {
            CheckButtonClick();
        }

        protected override void Next_toolStripButton_Click(object sender, EventArgs e)
        {
            CheckKharjiClick();

        }

        protected override void First_toolStripButton_Click(object sender, EventArgs e)
        {
            TakhfifClick();
        }

        /// <summary>
        /// F9, F4 and F10 work from anywhere on the form. F10 focuses button_Ghest and sends Enter
        /// to press it. Ctrl with R, P, H, Z, E, D or W flips one output checkbox each. Flipping
        /// the receipt box also fires checkBox_ResidPrint_CheckedChanged, which can change the
        /// check-list box in the same step.
        /// </summary>
        private void InvoiceMaliForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F9)
            {

                VasetehClick();
            }
            if (e.KeyCode == Keys.F4)
            {
                SabeghehClick();
            }
            if (e.KeyCode == Keys.F10)
            {
                button_Ghest.Select();
                SendKeys.Send("{ENTER}");
            }
            if (e.Control)
            {
                if (e.KeyCode == Keys.R)
                {
                    checkBox_ResidPrint.Checked = (!checkBox_ResidPrint.Checked);
                }

                if (e.KeyCode == Keys.P)
                {
                    checkBox_InvoicePrint.Checked = (!checkBox_InvoicePrint.Checked);
                }

                if (e.KeyCode == Keys.H)
                {
                    checkBox_HavalehPrint.Checked = (!checkBox_HavalehPrint.Checked);
                }
                if (e.KeyCode == Keys.Z)
                {
                    checkBox_CheckListShow.Checked = (!checkBox_CheckListShow.Checked);
                }
                if (e.KeyCode == Keys.E)
                {
                    checkBox_SendInvoiceToEmail.Checked = (!checkBox_SendInvoiceToEmail.Checked);
                }
                if (e.KeyCode == Keys.D)
                {
                    checkBox_EmailResid.Checked = (!checkBox_EmailResid.Checked);
                }
                if (e.KeyCode == Keys.W)
                {
                    checkBox_SendSMS.Checked = (!checkBox_SendSMS.Checked);
                }

            }

        }
        /// <summary>
        /// کلیک سابقه مشتري
        /// </summary>
        protected void SabeghehClick()
        {
            // CustomerSabeghehForm opens modally on the invoice's customer; nothing is read back
            // from it.
            CustomerSabeghehForm formView1 = new CustomerSabeghehForm(Invoice_Data.theCustomer);
            formView1.ShowDialog();
        }

        private void button_Sabegheh_Click(object sender, EventArgs e)
        {
            SabeghehClick();
        }

        /// <summary>
        /// Same '+' ×1000 and '-' ×100 shortcut as the other amount boxes, applied to
        /// numericEditBox_Bon.
        /// </summary>
        private void numericEditBox_Bon_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '-' || e.KeyChar == '+' || e.KeyChar == ' ')
                e.Handled = true;
            if (e.KeyChar == '+')
            {
                if (Convert.ToString(Convert.ToDecimal(numericEditBox_Bon.Value) * 1000).Length <= 13)
                {
                    numericEditBox_Bon.Value = Convert.ToDecimal(numericEditBox_Bon.Value) * 1000;
                    SendKeys.Send("{END}");
                }
            }
            else if (e.KeyChar == '-')
            {
                if (Convert.ToString(Convert.ToDecimal(numericEditBox_Bon.Value) * 100).Length <= 13)
                {
                    numericEditBox_Bon.Value = Convert.ToDecimal(numericEditBox_Bon.Value) * 100;
                    SendKeys.Send("{END}");
                }
            }
        }

        private void numericEditBox_Bon_Leave(object sender, EventArgs e)
        {
            textBox_Preview.Visible = false;
        }

        /// <summary>
        /// Enter goes on to the notes box textBox_Tozihat.
        /// </summary>
        private void numericEditBox_Bon_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                textBox_Tozihat.Select();
            }
            // Unlike the other F2 handlers, nothing is taken back out here, because
            // numericEditBox_Bon is not one of the summed fields. The box is set to FirstTotal
            // minus the whole sum, or left as it is when that would be negative.
            if (e.KeyCode == Keys.F2)
            {
                if (Invoice_Data.InvoiceType == 'Y')
                {
                    SumMali = Convert.ToDecimal(numericEditBox_Naghd.Value) + Convert.ToDecimal(numericEditBox_Pos.Value) + Convert.ToDecimal(numericEditBox_Check.Value) + Convert.ToDecimal(numericEditBox_KharjeCheck.Value) + Convert.ToDecimal(numericEditBox_Nesieh.Value) + Convert.ToDecimal(numericEditBox_Discount.Value) + Convert.ToDecimal(numericEditBox_SumTakhfifSatri.Value) - Convert.ToDecimal(numericEditBox_GerdShodeh.Value);

                }
                else
                {
                    SumMali = Convert.ToDecimal(numericEditBox_Naghd.Value) + Convert.ToDecimal(numericEditBox_Pos.Value) + Convert.ToDecimal(numericEditBox_Check.Value) + Convert.ToDecimal(numericEditBox_KharjeCheck.Value) + Convert.ToDecimal(numericEditBox_Nesieh.Value) + Convert.ToDecimal(numericEditBox_BonBes.Value) + Convert.ToDecimal(numericEditBox_Discount.Value) + Convert.ToDecimal(numericEditBox_SumTakhfifSatri.Value) - Convert.ToDecimal(numericEditBox_GerdShodeh.Value);

                }
                if (Convert.ToDecimal(numericEditBox_FirstTotal.Value) - SumMali >= 0)
                {
                    numericEditBox_Bon.Value = Convert.ToDecimal(numericEditBox_FirstTotal.Value) - SumMali;
                }

                uiButton1.Select();
            }
        }

        /// <summary>
        /// numericEditBox_Bon is not part of RefereshTotalMandeh's sum, so changing it refreshes
        /// the total and remainder without moving them.
        /// </summary>
        private void numericEditBox_Bon_ValueChanged(object sender, EventArgs e)
        {
            RefereshTotalMandeh();
            textBox_Preview.Text = string.Format("{0:N0}", numericEditBox_Bon.Value);
        }

        private void comboBox_Branch_SelectedValueChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Copies the chosen branch's value into textBox_BranchSerial, or clears that box when
        /// nothing is selected.
        /// </summary>
        private void comboBox_Branch_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if (comboBox_Branch.SelectedValue != null)
            {
                textBox_BranchSerial.Text = Convert.ToString(comboBox_Branch.SelectedValue);
            }
            else
            {
                textBox_BranchSerial.Text = "";
            }
        }

        /// <summary>
        /// Enter passes through to the combo. Any other key is swallowed and opens BranchesList,
        /// seeded with the typed character and the "BranchName" column. In both outcomes the combo
        /// is rebound to the active branches, with BranchName shown and BranchSerial as the value.
        /// Only a confirmed, non-null choice is then selected; otherwise textBox_BranchSerial takes
        /// whatever value the rebound combo selects.
        /// </summary>
        private void comboBox_Branch_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == Convert.ToChar(13))
            {
                return;
            }
            else
                e.Handled = true;

            BranchesList formList = new BranchesList(e.KeyChar, "BranchName");
            if (formList.ShowDialog() == DialogResult.OK)
            {
                BranchesDATA BranchData = formList.Branch_Data;
                if (BranchData != null)
                {
                    System.Data.DataSet theDataSet = new System.Data.DataSet();
                    theDataSet = m_BranchesDA.FindAllBranch(" WHERE ( IsActive=1 ) ");
                    comboBox_Branch.DataSource = theDataSet.Tables["Branches"];
                    comboBox_Branch.DisplayMember = "BranchName";
                    comboBox_Branch.ValueMember = "BranchSerial";
                    comboBox_Branch.SelectedValue = BranchData.BranchSerial;
                    textBox_BranchSerial.Text = Convert.ToString(comboBox_Branch.SelectedValue);
                    theDataSet = null;
                }
            }
            else
            {
                System.Data.DataSet theDataSet = new System.Data.DataSet();
                theDataSet = m_BranchesDA.FindAllBranch(" WHERE ( IsActive=1 ) ");
                comboBox_Branch.DataSource = theDataSet.Tables["Branches"];
                comboBox_Branch.DisplayMember = "BranchName";
                comboBox_Branch.ValueMember = "BranchSerial";
                textBox_BranchSerial.Text = Convert.ToString(comboBox_Branch.SelectedValue);
                theDataSet = null;

            }

        }





        #region Pos

        /// <summary>
        /// The media, COM port or LAN address, is chosen from _mediaType inside
        /// TransactionMediaInitialization, before _PcPosFactory.Initialization is called with
        /// Persian responses and async mode.
        /// </summary>
        private bool PurchaseInitialization(string ComPort, string PosIP)
        {
            if (TransactionMediaInitialization(ComPort, PosIP))
            {
                return false;
            }
            _PcPosFactory.Initialization(ResponseLanguage.Persian, 0, AsyncType.Async);
            return false;
        }

        /// <summary>
        /// Serial media uses ComPort and network media uses PosIP. Any other _mediaType sets
        /// neither before Initialization runs.
        /// </summary>
        private bool TransactionMediaInitialization(string ComPort, string PosIP)
        {
            if (_mediaType == MediaType.Serial)
            {
                _PcPosFactory.SetCom(ComPort);
            }
            if (_mediaType == MediaType.Network)
            {
                _PcPosFactory.SetLan(PosIP);
            }
            _PcPosFactory.Initialization(ResponseLanguage.Persian, 0, AsyncType.Async);
            return false;
        }

        private void _PcPosFactory_CardSwiped(PosResult posResult)
        {
        }

        /// <summary>
        /// A null result is ignored; otherwise the terminal's ResponseDescription is shown as is.
        /// </summary>
        private void _PcPosFactory_PosResultReceived(PosResult posResult)
        {
            if (posResult == null)
            {
                return;
            }
            MessageBox.Show(posResult.ResponseDescription);
        }

        private void PurchaseResultReceived(PosResult posResult)
        {
        }

        #endregion

        

        // Members the other pieces call or the designer wires.
        /// <summary>
        /// Total is the sum the F2 keys use (bon balance left out for 'Y'); the remainder is the
        /// first total minus that sum.
        /// </summary>
        private void RefereshTotalMandeh()
        {
            // SumMali is a shared field, so this recomputation overwrites whatever an F2 handler
            // last left in it. GerdShodeh is subtracted, not added. For example, FirstTotal
            // 1,000,000, Naghd 600,000 and GerdShodeh 5,000 give a total of 595,000 and a
            // remainder of 405,000. The remainder can go negative when more than FirstTotal has
            // been entered.
            SumMali = Convert.ToDecimal(numericEditBox_Naghd.Value) + Convert.ToDecimal(numericEditBox_Pos.Value) + Convert.ToDecimal(numericEditBox_Check.Value) + Convert.ToDecimal(numericEditBox_KharjeCheck.Value) + Convert.ToDecimal(numericEditBox_Nesieh.Value) + (Invoice_Data.InvoiceType == 'Y' ? 0 : Convert.ToDecimal(numericEditBox_BonBes.Value)) + Convert.ToDecimal(numericEditBox_Discount.Value) + Convert.ToDecimal(numericEditBox_SumTakhfifSatri.Value) - Convert.ToDecimal(numericEditBox_GerdShodeh.Value);
            numericEditBox_Total.Value = SumMali;
            numericEditBox_Mandeh.Value = Convert.ToDecimal(numericEditBox_FirstTotal.Value) - SumMali;
        }

        /// <summary>
        /// Each of these handlers refreshes the total and remainder first, then updates the preview
        /// text with that field's N0 value, even while the preview is hidden.
        /// </summary>
        private void numericEditBox_FirstTotal_ValueChanged(object sender, EventArgs e) { RefereshTotalMandeh(); textBox_Preview.Text = string.Format("{0:N0}", numericEditBox_FirstTotal.Value); }
        private void numericEditBox_BonBes_ValueChanged(object sender, EventArgs e) { RefereshTotalMandeh(); textBox_Preview.Text = string.Format("{0:N0}", numericEditBox_BonBes.Value); }
        private void numericEditBox_SumTakhfifSatri_ValueChanged(object sender, EventArgs e) { RefereshTotalMandeh(); textBox_Preview.Text = string.Format("{0:N0}", numericEditBox_SumTakhfifSatri.Value); }
        private void numericEditBox_Pos_ValueChanged(object sender, EventArgs e) { RefereshTotalMandeh(); textBox_Preview.Text = string.Format("{0:N0}", numericEditBox_Pos.Value); }
        private void numericEditBox_Nesieh_ValueChanged(object sender, EventArgs e) { RefereshTotalMandeh(); textBox_Preview.Text = string.Format("{0:N0}", numericEditBox_Nesieh.Value); }
        private void numericEditBox_GerdShodeh_ValueChanged(object sender, EventArgs e) { RefereshTotalMandeh(); textBox_Preview.Text = string.Format("{0:N0}", numericEditBox_GerdShodeh.Value); }
        private void numericEditBox_KharjeCheck_ValueChanged(object sender, EventArgs e) { RefereshTotalMandeh(); textBox_Preview.Text = string.Format("{0:N0}", numericEditBox_KharjeCheck.Value); }
        private void numericEditBox_Check_ValueChanged(object sender, EventArgs e) { RefereshTotalMandeh(); textBox_Preview.Text = string.Format("{0:N0}", numericEditBox_Check.Value); }
        private void numericEditBox_Naghd_ValueChanged(object sender, EventArgs e) { RefereshTotalMandeh(); textBox_Preview.Text = string.Format("{0:N0}", numericEditBox_Naghd.Value); }

        /// <summary>
        /// Both boxes share the '+'/'-' scaling helper below instead of having their own copy.
        /// </summary>
        private void numericEditBox_BonBes_KeyPress(object sender, KeyPressEventArgs e) { ThousandsKeyPress(numericEditBox_BonBes, e); }
        private void numericEditBox_GerdShodeh_KeyPress(object sender, KeyPressEventArgs e) { ThousandsKeyPress(numericEditBox_GerdShodeh, e); }

        /// <summary>As numericEditBox_Bon_KeyPress: '+' multiplies by 1000, '-' by 100, neither is typed.</summary>
        private static void ThousandsKeyPress(Janus.Windows.GridEX.EditControls.NumericEditBox box, KeyPressEventArgs e)
        {
            if (e.KeyChar == '-' || e.KeyChar == '+' || e.KeyChar == ' ')
                e.Handled = true;
            // Any key other than '+' or '-' gives factor 0, so nothing is scaled; for example, 7
            // with '-' becomes 700.
            decimal factor = e.KeyChar == '+' ? 1000 : e.KeyChar == '-' ? 100 : 0;
            if (factor > 0 && Convert.ToString(Convert.ToDecimal(box.Value) * factor).Length <= 13)
            {
                box.Value = Convert.ToDecimal(box.Value) * factor;
                SendKeys.Send("{END}");
            }
        }

        /// <summary>As ReceptionForm's: an error only shows its message; else the reference number is shown and the session finished and closed.</summary>
        private void PasargadPos_DataReceived(object sender, PcPosClassLibrary.DataRecievedArgs e)
        {
            if (e.recievedData.HasError)
            {
                MessageBox.Show(e.recievedData.ErrorMessage, "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // An empty reference number skips only the success message. Finish and Close still run
            // for every result without an error; a result with an error leaves the terminal open.
            if (e.recievedData.ReferenceNumber != "")
                MessageBox.Show("تراکنش با موفقیت انجام شد\nشماره ارجاء = " + e.recievedData.ReferenceNumber, "", MessageBoxButtons.OK, MessageBoxIcon.Information);
            PasargadPos.Finish();
            PasargadPos.Close();
        }

        /// <summary>As the till forms': the Sedad terminal's answer is shown.</summary>
        private void PcPosSaleResult(object sender, PcPosDll.PosResult posResult)
        {
            // A null result from the Sedad terminal is ignored.
            if (posResult == null)
                return;
            MessageBox.Show(posResult.ResponseDescription);
        }

        /// <summary>As comboBox_Branch_KeyPress: any key but Enter opens the POS-connected account list and the combo is rebound as in the constructor.</summary>
        private void comboBox_CartBank_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == Convert.ToChar(13))
                return;
            e.Handled = true;
            BankAccountList formList = new BankAccountList(true);
            // The dialog result is captured first, and the combo is rebound to the POS-connected,
            // active bank accounts with no customer whether or not a choice was made. Only a
            // confirmed, non-null choice is selected afterwards.
            bool ok = formList.ShowDialog() == DialogResult.OK && formList.BankAccount_Data != null;
            comboBox_CartBank.DataSource = m_BankAccountsDA.FindAllPosBank(" where CustomerId=0 AND Pos_Connected=1    And IsActive = 1").Tables["BankAccounts"];
            comboBox_CartBank.DisplayMember = "AccountNumber";
            comboBox_CartBank.ValueMember = "AccountId";
            if (ok)
                comboBox_CartBank.SelectedValue = formList.BankAccount_Data.AccountId;
        }

        /// <summary>Enter goes on to the next field in tab order, the notes box.</summary>
        private void numericEditBox_GerdShodeh_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                textBox_Tozihat.Select();
        }

        // Both boxes are only read when saving (_IsTasviyehInMarkaz, BranchSerial); no control depends on them.
        private void checkBox_TasviyehInMarkaz_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void checkBox_Branch_CheckedChanged(object sender, EventArgs e)
        {
        }
    }
}
