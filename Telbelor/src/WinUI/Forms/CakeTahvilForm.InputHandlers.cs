/*
 * Handles the input events of CakeTahvilForm. An order is loaded by barcode or from a list dialog,
 * its details are shown, and a chain of value-changed handlers keeps the amount boxes consistent.
 * Quantity × price gives numericEditBox_TotalPrice, and percentages of total minus discount give
 * numericEditBox_Maliat and numericEditBox_Avarez. Those, plus numericEditBox_Kerayeh and minus
 * the discount, give numericEditBox_SefareshTotalPrice, and subtracting numericEditBox_Beyaneh
 * from that gives numericEditBox_GhabelePardakht, which can be copied into the Naghd, Nesiyeh or
 * Pos boxes. The loaded order is held in my_SefareshCakeData, which checkBox_Peik_CheckedChanged
 * also reads for the regional courier fee.
 */
using System;
using System.Data;
using System.Windows.Forms;

using Telbelor.DA;

using Telbelor.Model.Data;

namespace Telbelor.WinUI.Forms
{
    public partial class CakeTahvilForm : BaseForm1
    {

        #region *******************  Event Handler  *********************

        /// <summary>
        /// Copies the whole payable amount into numericEditBox_Pos. The Naghd and Nesiyeh boxes are
        /// left as they are, so pressing more than one of these buttons puts the full amount in
        /// each.
        /// </summary>
        private void button_EnteghlVajhPos_Click(object sender, EventArgs e)
        {
            numericEditBox_Pos.Value = Convert.ToDecimal(numericEditBox_GhabelePardakht.Value);
        }

        private void comboBox_CartBank_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void numericEditBox_Pos_Click(object sender, EventArgs e)
        {

        }

        private void label7_Click(object sender, EventArgs e)
        {

        }

        private void label20_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Same copy as the Pos button, into numericEditBox_Naghd.
        /// </summary>
        private void button_EnteghlVajhNaghd_Click(object sender, EventArgs e)
        {
            numericEditBox_Naghd.Value = Convert.ToDecimal(numericEditBox_GhabelePardakht.Value);
        }

        /// <summary>
        /// Same copy as the Pos button, into numericEditBox_Nesiyeh.
        /// </summary>
        private void button_EnteghlVajhNesiyeh_Click(object sender, EventArgs e)
        {
            numericEditBox_Nesiyeh.Value = Convert.ToDecimal(numericEditBox_GhabelePardakht.Value);
        }

        private void numericEditBox_Naghd_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Key shortcuts for numericEditBox_Price: '+' multiplies the value by 1000 and '-' by 100,
        /// so typing 25 and then '+' gives 25000.
        /// </summary>
        private void numericEditBox_Price_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Marking the key handled keeps '+', '-' and space from being typed into the box;
            // space is only swallowed and has no other effect.
            if (e.KeyChar == '-' || e.KeyChar == '+' || e.KeyChar == ' ')
            {
                e.Handled = true;
            }

            if (e.KeyChar == '+')
            {
                // The scaled value is written only when its string form is at most 13 characters,
                // counting every character, including any sign, separator or fraction digits. For
                // example 1234567890 then '+' gives 13 digits and is accepted, while 12345678901
                // then '+' would give 14 and the key does nothing.
                if ((Convert.ToString(Convert.ToDecimal(numericEditBox_Price.Value) * 1000).Length) <= 13)
                {
                    numericEditBox_Price.Value = Convert.ToDecimal(numericEditBox_Price.Value) * 1000;
                    // Sends an End key press so the caret moves to the end of the newly written
                    // value.
                    SendKeys.Send("{END}");
                }
            }
            else if (e.KeyChar == '-')
            {
                if ((Convert.ToString(Convert.ToDecimal(numericEditBox_Price.Value) * 100).Length) <= 13)
                {
                    numericEditBox_Price.Value = Convert.ToDecimal(numericEditBox_Price.Value) * 100;
                    SendKeys.Send("{END}");
                }
            }
        }

        /// <summary>
        /// Same shortcuts and 13-character limit as numericEditBox_Price_KeyPress, applied to
        /// numericEditBox_Kerayeh.
        /// </summary>
        private void numericEditBox_Kerayeh_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '-' || e.KeyChar == '+' || e.KeyChar == ' ')
            {
                e.Handled = true;
            }

            if (e.KeyChar == '+')
            {
                if ((Convert.ToString(Convert.ToDecimal(numericEditBox_Kerayeh.Value) * 1000).Length) <= 13)
                {
                    numericEditBox_Kerayeh.Value = Convert.ToDecimal(numericEditBox_Kerayeh.Value) * 1000;
                    SendKeys.Send("{END}");
                }
            }
            else if (e.KeyChar == '-')
            {
                if ((Convert.ToString(Convert.ToDecimal(numericEditBox_Kerayeh.Value) * 100).Length) <= 13)
                {
                    numericEditBox_Kerayeh.Value = Convert.ToDecimal(numericEditBox_Kerayeh.Value) * 100;
                    SendKeys.Send("{END}");
                }
            }
        }

        /// <summary>
        /// Same shortcuts and 13-character limit as numericEditBox_Price_KeyPress, applied to
        /// numericEditBox_Discount.
        /// </summary>
        private void numericEditBox_Discount_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '-' || e.KeyChar == '+' || e.KeyChar == ' ')
            {
                e.Handled = true;
            }

            if (e.KeyChar == '+')
            {
                if ((Convert.ToString(Convert.ToDecimal(numericEditBox_Discount.Value) * 1000).Length) <= 13)
                {
                    numericEditBox_Discount.Value = Convert.ToDecimal(numericEditBox_Discount.Value) * 1000;
                    SendKeys.Send("{END}");
                }
            }
            else if (e.KeyChar == '-')
            {
                if ((Convert.ToString(Convert.ToDecimal(numericEditBox_Discount.Value) * 100).Length) <= 13)
                {
                    numericEditBox_Discount.Value = Convert.ToDecimal(numericEditBox_Discount.Value) * 100;
                    SendKeys.Send("{END}");
                }
            }
        }

        /// <summary>
        /// Same shortcuts and limit as the other key handlers, but the value read and written here
        /// is numericEditBox_Maliat's.
        /// </summary>
        private void numericEditBox_Afzoodeh_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '-' || e.KeyChar == '+' || e.KeyChar == ' ')
            {
                e.Handled = true;
            }

            if (e.KeyChar == '+')
            {
                if ((Convert.ToString(Convert.ToDecimal(numericEditBox_Maliat.Value) * 1000).Length) <= 13)
                {
                    numericEditBox_Maliat.Value = Convert.ToDecimal(numericEditBox_Maliat.Value) * 1000;
                    SendKeys.Send("{END}");
                }
            }
            else if (e.KeyChar == '-')
            {
                if ((Convert.ToString(Convert.ToDecimal(numericEditBox_Maliat.Value) * 100).Length) <= 13)
                {
                    numericEditBox_Maliat.Value = Convert.ToDecimal(numericEditBox_Maliat.Value) * 100;
                    SendKeys.Send("{END}");
                }
            }
        }

        /// <summary>
        /// Same shortcuts and 13-character limit as numericEditBox_Price_KeyPress, applied to
        /// numericEditBox_Naghd.
        /// </summary>
        private void numericEditBox_Naghd_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '-' || e.KeyChar == '+' || e.KeyChar == ' ')
            {
                e.Handled = true;
            }

            if (e.KeyChar == '+')
            {
                if ((Convert.ToString(Convert.ToDecimal(numericEditBox_Naghd.Value) * 1000).Length) <= 13)
                {
                    numericEditBox_Naghd.Value = Convert.ToDecimal(numericEditBox_Naghd.Value) * 1000;
                    SendKeys.Send("{END}");
                }
            }
            else if (e.KeyChar == '-')
            {
                if ((Convert.ToString(Convert.ToDecimal(numericEditBox_Naghd.Value) * 100).Length) <= 13)
                {
                    numericEditBox_Naghd.Value = Convert.ToDecimal(numericEditBox_Naghd.Value) * 100;
                    SendKeys.Send("{END}");
                }
            }
        }

        /// <summary>
        /// Same shortcuts and 13-character limit as numericEditBox_Price_KeyPress, applied to
        /// numericEditBox_Nesiyeh.
        /// </summary>
        private void numericEditBox_Nesiyeh_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '-' || e.KeyChar == '+' || e.KeyChar == ' ')
            {
                e.Handled = true;
            }

            if (e.KeyChar == '+')
            {
                if ((Convert.ToString(Convert.ToDecimal(numericEditBox_Nesiyeh.Value) * 1000).Length) <= 13)
                {
                    numericEditBox_Nesiyeh.Value = Convert.ToDecimal(numericEditBox_Nesiyeh.Value) * 1000;
                    SendKeys.Send("{END}");
                }
            }
            else if (e.KeyChar == '-')
            {
                if ((Convert.ToString(Convert.ToDecimal(numericEditBox_Nesiyeh.Value) * 100).Length) <= 13)
                {
                    numericEditBox_Nesiyeh.Value = Convert.ToDecimal(numericEditBox_Nesiyeh.Value) * 100;
                    SendKeys.Send("{END}");
                }
            }
        }

        /// <summary>
        /// Same shortcuts and 13-character limit as numericEditBox_Price_KeyPress, applied to
        /// numericEditBox_Pos.
        /// </summary>
        private void numericEditBox_Pos_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '-' || e.KeyChar == '+' || e.KeyChar == ' ')
            {
                e.Handled = true;
            }

            if (e.KeyChar == '+')
            {
                if ((Convert.ToString(Convert.ToDecimal(numericEditBox_Pos.Value) * 1000).Length) <= 13)
                {
                    numericEditBox_Pos.Value = Convert.ToDecimal(numericEditBox_Pos.Value) * 1000;
                    SendKeys.Send("{END}");
                }
            }
            else if (e.KeyChar == '-')
            {
                if ((Convert.ToString(Convert.ToDecimal(numericEditBox_Pos.Value) * 100).Length) <= 13)
                {
                    numericEditBox_Pos.Value = Convert.ToDecimal(numericEditBox_Pos.Value) * 100;
                    SendKeys.Send("{END}");
                }
            }
        }

        /// <summary>
        /// Recomputes numericEditBox_TotalPrice as quantity × price whenever the quantity text
        /// changes. Blank or whitespace-only text is first replaced by "1". That assignment raises
        /// TextChanged again, so the nested call computes with "1" and this call then repeats the
        /// same product.
        /// </summary>
        private void textBox_Few_TextChanged(object sender, EventArgs e)
        {
            if (textBox_Few.Text.Trim() == "")
            {
                this.textBox_Few.Text = "1";
            }

            try
            {
                // A '/' in the text is turned into '.' before Convert.ToDecimal, so "2/5" becomes
                // "2.5"; with a price of 100000 the total is 250000. If the text does not convert,
                // the exception message is shown and the total keeps its old value.
                numericEditBox_TotalPrice.Value = Convert.ToDecimal(textBox_Few.Text.Replace('/', '.')) * Convert.ToDecimal(numericEditBox_Price.Value);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Once validation has passed, the text is rewritten through m_CommonDA.FixedMyNumber. If
        /// that changes the text, TextChanged recomputes the total from the new text.
        /// </summary>
        private void textBox_Few_Validated(object sender, EventArgs e)
        {

            this.textBox_Few.Text = m_CommonDA.FixedMyNumber(textBox_Few.Text);
        }

        /// <summary>
        /// Non-blank text must convert to a decimal after '/' is replaced by '.'. If it does not,
        /// the message is shown and e.Cancel keeps focus in the box. Blank text is set to "0",
        /// which makes the total 0 through TextChanged.
        /// </summary>
        private void textBox_Few_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (textBox_Few.Text.Trim() != "")
            {
                try
                {
                    Convert.ToDecimal(textBox_Few.Text.Replace('/','.'));
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                    e.Cancel = true;
                }
            }
            else 
            {
                textBox_Few.Text = "0";
            }
        }

        /// <summary>
        /// Keeps numericEditBox_TotalPrice in step when the unit price changes, using the same
        /// quantity × price formula and '/' handling. The quantity text is parsed here without a
        /// try block, so it relies on textBox_Few already holding a number.
        /// </summary>
        private void numericEditBox_Price_ValueChanged(object sender, EventArgs e)
        {

            numericEditBox_TotalPrice.Value = Convert.ToDecimal(textBox_Few.Text.Replace('/', '.')) * Convert.ToDecimal(numericEditBox_Price.Value);
        }

        /// <summary>
        /// Order total = TotalPrice + Maliat + Avarez + Kerayeh − Discount. For example, 500000 +
        /// 40500 + 13500 + 20000 − 50000 = 524000. numericEditBox_SefareshTotalPrice_ValueChanged
        /// then derives the payable amount from it.
        /// </summary>
        private void numericEditBox_Kerayeh_ValueChanged(object sender, EventArgs e)
        {
            numericEditBox_SefareshTotalPrice.Value = Convert.ToDecimal(numericEditBox_TotalPrice.Value) + Convert.ToDecimal(numericEditBox_Maliat.Value) + Convert.ToDecimal(numericEditBox_Avarez.Value) + Convert.ToDecimal(numericEditBox_Kerayeh.Value) - Convert.ToDecimal(numericEditBox_Discount.Value);
        }

        /// <summary>
        /// A discount change first re-derives both percentage amounts on the discounted base, so
        /// the sum below uses the new Maliat and Avarez. With textBox_MaliatDarsad 9,
        /// textBox_AvarezDarsad 3, a total of 500000 and a discount of 50000, the base is 450000,
        /// Maliat is 40500 and Avarez is 13500. Any exception, such as a percentage text that does
        /// not convert, is swallowed and skips the remaining assignments.
        /// </summary>
        private void numericEditBox_Discount_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                numericEditBox_Maliat.Value = (Convert.ToDecimal(textBox_MaliatDarsad.Text.Replace('/', '.')) * (Convert.ToDecimal(numericEditBox_TotalPrice.Value) - Convert.ToDecimal(numericEditBox_Discount.Value))) / 100;
                numericEditBox_Avarez.Value = (Convert.ToDecimal(textBox_AvarezDarsad.Text.Replace('/', '.')) * (Convert.ToDecimal(numericEditBox_TotalPrice.Value) - Convert.ToDecimal(numericEditBox_Discount.Value))) / 100;
                numericEditBox_SefareshTotalPrice.Value = Convert.ToDecimal(numericEditBox_TotalPrice.Value) + Convert.ToDecimal(numericEditBox_Maliat.Value) + Convert.ToDecimal(numericEditBox_Avarez.Value) + Convert.ToDecimal(numericEditBox_Kerayeh.Value) - Convert.ToDecimal(numericEditBox_Discount.Value);
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Same order-total sum as numericEditBox_Kerayeh_ValueChanged.
        /// </summary>
        private void numericEditBox_Afzoodeh_ValueChanged(object sender, EventArgs e)
        {
            numericEditBox_SefareshTotalPrice.Value = Convert.ToDecimal(numericEditBox_TotalPrice.Value) + Convert.ToDecimal(numericEditBox_Maliat.Value) + Convert.ToDecimal(numericEditBox_Avarez.Value) + Convert.ToDecimal(numericEditBox_Kerayeh.Value) - Convert.ToDecimal(numericEditBox_Discount.Value);
        }

        /// <summary>
        /// Validates textBox_MaliatDarsad. Text that converts is clamped to at most 100, so "120"
        /// becomes "100"; only the upper end is clamped. Text that does not convert shows the
        /// message and cancels the focus change, and blank text becomes "0".
        /// </summary>
        private void textBox_AfzoodehDarsad_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (textBox_MaliatDarsad.Text.Trim() != "")
            {
                try
                {
                    decimal DecimalDarsad = Convert.ToDecimal(textBox_MaliatDarsad.Text.Replace('/', '.'));
                    if (DecimalDarsad > 100)
                    {
                        textBox_MaliatDarsad.Text = "100";
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                    e.Cancel = true;
                }
            }
            else 
            {
                textBox_MaliatDarsad.Text = "0";
            }

        }

        /// <summary>
        /// Rewrites textBox_MaliatDarsad through m_CommonDA.FixedMyNumber once its validation has
        /// passed.
        /// </summary>
        private void textBox_AfzoodehDarsad_Validated(object sender, EventArgs e)
        {
            textBox_MaliatDarsad.Text = m_CommonDA.FixedMyNumber(textBox_MaliatDarsad.Text);
        }

        /// <summary>
        /// Recomputes only numericEditBox_Maliat, as percentage × (TotalPrice − Discount) / 100;
        /// Avarez and the order total are not recalculated in this handler. A failed conversion is
        /// ignored and leaves the previous value.
        /// </summary>
        private void textBox_AfzoodehDarsad_TextChanged(object sender, EventArgs e)
        {
            try
            {
                numericEditBox_Maliat.Value = (Convert.ToDecimal(textBox_MaliatDarsad.Text.Replace('/', '.')) * (Convert.ToDecimal(numericEditBox_TotalPrice.Value) - Convert.ToDecimal(numericEditBox_Discount.Value))) / 100;
            }
            catch (Exception) { }
        }

        /// <summary>
        /// On Enter, looks up an order from the barcode text. Trimmed text shorter than 7
        /// characters hides the three group boxes and stops. Any exception during the lookup or the
        /// loading, including a tail that Convert.ToInt32 rejects, is shown as a message.
        /// </summary>
        private void textBox_SefareshBarcode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (textBox_SefareshBarcode.Text.Trim() == "" || textBox_SefareshBarcode.Text.Trim().Length < 7)
                {
                    uiGroupBox_SefareshCakeSpec.Visible = false;
                    uiGroupBox_SefareshCakeMali.Visible = false;
                    uiGroupBox_Tasviyeh.Visible = false;
                    return;
                }

                try
                {
                    // The id is everything after the first six characters: a trimmed barcode
                    // "ABCDEF0042" gives "0042", which converts to 42.
                    string SefareshCakeNumber = textBox_SefareshBarcode.Text.Trim().Substring(6);
                    int id = Convert.ToInt32(SefareshCakeNumber);
                    my_SefareshCakeData = m_SefareshCakeDA.GetById(id);
                    if (my_SefareshCakeData != null)
                    {
                        // Only status 2 loads the order. Statuses 0, 1 and 3 show a message and
                        // clear my_SefareshCakeData, but leave the group boxes and displayed
                        // fields as they were. Any other status keeps the record without changing
                        // the form.
                        switch (my_SefareshCakeData.Status)
                        {
                            case 0:
                                MessageBox.Show("کاربر گرامی \n\nاین سفارش آماده تحویل نمی باشد");
                                my_SefareshCakeData = null;
                                break;
                            case 1:
                                MessageBox.Show("کاربر گرامی \n\nاین سفارش قبلا تحویل داده شده است");
                                my_SefareshCakeData = null;
                                break;
                            case 2:
                                #region Status = 2
                                // The payment boxes are zeroed before the order's values are
                                // written. Writing those values can run the recalculation that
                                // ends in numericEditBox_SefareshTotalPrice_ValueChanged, which
                                // may prefill one of these boxes, so zeroing them afterwards would
                                // undo it.
                                this.numericEditBox_Naghd.Value = 0;
                                this.numericEditBox_Nesiyeh.Value = 0;
                                this.numericEditBox_Pos.Value = 0;
                                this.uiGroupBox_SefareshCakeSpec.Visible = true;
                                this.uiGroupBox_SefareshCakeMali.Visible = true;
                                this.uiGroupBox_Tasviyeh.Visible = true;

                                this.textBox_Customer.Text = my_SefareshCakeData.TheCustomer.FullName;

                                this.textBox_SefareshNumber.Text = my_SefareshCakeData.SefareshCakeNumber.ToString();
                                this.textBox_SefareshDahandehName.Text = my_SefareshCakeData.SefareshDahandehName;
                                this.textBox_SefareshDahandehTel.Text = my_SefareshCakeData.SefareshDahandehTel;
                                this.textBox_TahivilGirandehName.Text = my_SefareshCakeData.TahivilGirandehName;
                                this.textBox_TahivilGirandehTel.Text = my_SefareshCakeData.TahivilGirandehTel;
                                this.maskedEditBox_SefareshDate.Text = m_CommonDA.MiladiToShamsi(my_SefareshCakeData.SefareshDate);
                                this.maskedEditBox_TahvilDate.Text = m_CommonDA.MiladiToShamsi(my_SefareshCakeData.TahvilDate);
                                this.textBox_TahvilAddress.Text = my_SefareshCakeData.TahvilAddress;
                                // Only the first entry of TheSefareshCakeItem is read, so the
                                // order must have at least one item. Its quantity, price and total
                                // fill the Old boxes.
                                this.textBox_OldFew.Text = m_CommonDA.FixedMyNumber(my_SefareshCakeData.TheSefareshCakeItem[0].Few.ToString());
                                this.numericEditBox_OldPrice.Value = my_SefareshCakeData.TheSefareshCakeItem[0].Price;
                                this.numericEditBox_OldTotalPrice.Value = my_SefareshCakeData.TheSefareshCakeItem[0].TotalPrice;
                                // TahvilType is used directly as the combo index, so it must be a
                                // valid index into comboBox_TahvilType's items.
                                this.comboBox_TahvilType.SelectedIndex = my_SefareshCakeData.TahvilType;
                                // The deposit shown is the sum of both Beyaneh parts. The
                                // payable-amount handler later subtracts it from the order total.
                                this.numericEditBox_Beyaneh.Value = my_SefareshCakeData.BeyanehNaghd + my_SefareshCakeData.BeyanehCart;
                                // Setting the unit price runs numericEditBox_Price_ValueChanged,
                                // which multiplies it by whatever textBox_Few currently holds; the
                                // quantity box is not reset from the order here.
                                this.numericEditBox_Price.Value = my_SefareshCakeData.TheSefareshCakeItem[0].Price;
                                decimal Maliat = my_SefareshCakeData.TheSefareshCakeItem[0].TheProduct.Maliat;
                                
                                // When the product's Include_MaliatAvarez is false, both
                                // percentages are written as 0, so Maliat and Avarez come out as 0
                                // whatever rates the product stores.
                                if (my_SefareshCakeData.TheSefareshCakeItem[0].TheProduct.Include_MaliatAvarez == false)
                                {
                                    Maliat = 0;
                                }

                                this.textBox_MaliatDarsad.Text = m_CommonDA.FixedMyNumber(Maliat.ToString());
                                decimal Avarez = my_SefareshCakeData.TheSefareshCakeItem[0].TheProduct.Avarez;

                                if (my_SefareshCakeData.TheSefareshCakeItem[0].TheProduct.Include_MaliatAvarez == false)
                                {
                                    Avarez = 0;
                                }

                                this.textBox_AvarezDarsad.Text = m_CommonDA.FixedMyNumber(Avarez.ToString());

                                // Checked raises CheckedChanged only when its value actually
                                // changes, so when a courier order is loaded while the box is
                                // already ticked the handler is called directly.
                                if (my_SefareshCakeData.TahvilType == 0)
                                {
                                    // Unticking raises CheckedChanged only if the box was ticked;
                                    // that handler then sets numericEditBox_Kerayeh to 0 and
                                    // unbinds comboBox_Peik.
                                    checkBox_Peik.Checked = false;
                                    checkBox_Peik.Visible = false;
                                    comboBox_Peik.Visible = false;
                                }
                                else
                                {
                                    if (checkBox_Peik.Checked)
                                    {
                                        checkBox_Peik_CheckedChanged(checkBox_Peik, EventArgs.Empty);
                                    }
                                    checkBox_Peik.Checked = true;
                                    checkBox_Peik.Visible = true;
                                    comboBox_Peik.Visible = true;
                                }
                                break;

                                #endregion

                            case 3:
                                MessageBox.Show("کاربر گرامی \n\nاین سفارش در لیست ساه قرار دارد");
                                my_SefareshCakeData = null;
                                break;
                        }
                    }
                    else
                    {
                        // No order with that id: the barcode is cleared and the details are
                        // hidden.
                        MessageBox.Show("بارکد معتبر یافت نشد");
                        this.textBox_SefareshBarcode.Text = "";
                        this.uiGroupBox_SefareshCakeSpec.Visible = false;
                        this.uiGroupBox_SefareshCakeMali.Visible = false;
                        this.uiGroupBox_Tasviyeh.Visible = false;
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
        }

        /// <summary>
        /// Picks an order from the SefareshCakeNewList dialog instead of by barcode.
        /// my_SefareshCakeData is cleared before the dialog opens, so a cancelled dialog leaves no
        /// order loaded while the earlier fields stay on screen.
        /// </summary>
        private void button_SefareshList_Click(object sender, EventArgs e)
        {
            my_SefareshCakeData = null;
            Lists.SefareshCakeNewList frmSefareshFinalList = new Lists.SefareshCakeNewList(2, false,false,0);
            if (frmSefareshFinalList.ShowDialog() == DialogResult.OK)
            {
                // Unlike the barcode path, the payment boxes are zeroed and all three group boxes
                // hidden before the status is checked, so statuses 0, 1 and 3 leave the details
                // hidden here.
                this.numericEditBox_Naghd.Value = 0;
                this.numericEditBox_Nesiyeh.Value = 0;
                this.numericEditBox_Pos.Value = 0;
                this.uiGroupBox_SefareshCakeSpec.Visible = false;
                this.uiGroupBox_SefareshCakeMali.Visible = false;
                this.uiGroupBox_Tasviyeh.Visible = false;
                my_SefareshCakeData = frmSefareshFinalList.My_SefareshCakeDATA;
                
                if (my_SefareshCakeData != null)
                {
                    // Same status handling and field loading as the status 2 case in
                    // textBox_SefareshBarcode_KeyDown; the payment boxes were already zeroed
                    // above.
                    switch (my_SefareshCakeData.Status)
                    {
                        case 0:
                            MessageBox.Show("کاربر گرامی \n\nاین سفارش آماده تحویل نمی باشد");
                            my_SefareshCakeData = null;
                            break;
                        case 1:
                            MessageBox.Show("کاربر گرامی \n\nاین سفارش قبلا تحویل داده شده است");
                            my_SefareshCakeData = null;
                            break;
                        case 2:
                            #region Status = 2

                            this.uiGroupBox_SefareshCakeSpec.Visible = true;
                            this.uiGroupBox_SefareshCakeMali.Visible = true;
                            this.uiGroupBox_Tasviyeh.Visible = true;

                            this.textBox_Customer.Text = my_SefareshCakeData.TheCustomer.FullName;

                            this.textBox_SefareshNumber.Text = my_SefareshCakeData.SefareshCakeNumber.ToString();
                            this.textBox_SefareshDahandehName.Text = my_SefareshCakeData.SefareshDahandehName;
                            this.textBox_SefareshDahandehTel.Text = my_SefareshCakeData.SefareshDahandehTel;
                            this.textBox_TahivilGirandehName.Text = my_SefareshCakeData.TahivilGirandehName;
                            this.textBox_TahivilGirandehTel.Text = my_SefareshCakeData.TahivilGirandehTel;
                            this.maskedEditBox_SefareshDate.Text = m_CommonDA.MiladiToShamsi(my_SefareshCakeData.SefareshDate);
                            this.maskedEditBox_TahvilDate.Text = m_CommonDA.MiladiToShamsi(my_SefareshCakeData.TahvilDate);
                            this.textBox_TahvilAddress.Text = my_SefareshCakeData.TahvilAddress;
                            this.textBox_OldFew.Text = m_CommonDA.FixedMyNumber(my_SefareshCakeData.TheSefareshCakeItem[0].Few.ToString());
                            this.numericEditBox_OldPrice.Value = my_SefareshCakeData.TheSefareshCakeItem[0].Price;
                            this.numericEditBox_OldTotalPrice.Value = my_SefareshCakeData.TheSefareshCakeItem[0].TotalPrice;
                            this.comboBox_TahvilType.SelectedIndex = my_SefareshCakeData.TahvilType;
                            this.numericEditBox_Beyaneh.Value = my_SefareshCakeData.BeyanehNaghd + my_SefareshCakeData.BeyanehCart;

                            this.numericEditBox_Price.Value = my_SefareshCakeData.TheSefareshCakeItem[0].Price;

                            decimal Maliat1 = my_SefareshCakeData.TheSefareshCakeItem[0].TheProduct.Maliat;
                            if (my_SefareshCakeData.TheSefareshCakeItem[0].TheProduct.Include_MaliatAvarez == false)
                            {
                                Maliat1 = 0;
                            }

                            this.textBox_MaliatDarsad.Text = m_CommonDA.FixedMyNumber(Maliat1.ToString());
                            decimal Avarez1 = my_SefareshCakeData.TheSefareshCakeItem[0].TheProduct.Avarez;
                            if (my_SefareshCakeData.TheSefareshCakeItem[0].TheProduct.Include_MaliatAvarez == false)
                            {
                                Avarez1 = 0;
                            }
                            this.textBox_AvarezDarsad.Text = m_CommonDA.FixedMyNumber(Avarez1.ToString());

                            // Mirrors the courier setup in the barcode path: type 0 unticks and
                            // hides the courier controls, and any other type ticks and shows them,
                            // after calling the handler directly when the box is already ticked.
                            if (my_SefareshCakeData.TahvilType == 0)
                            {
                                checkBox_Peik.Checked = false;
                                checkBox_Peik.Visible = false;
                                comboBox_Peik.Visible = false;
                            }
                            else
                            {
                                if (checkBox_Peik.Checked)
                                {
                                    checkBox_Peik_CheckedChanged(checkBox_Peik, EventArgs.Empty);
                                }
                                checkBox_Peik.Checked = true;
                                checkBox_Peik.Visible = true;
                                comboBox_Peik.Visible = true;
                            }
                            break;

                            #endregion

                        case 3:
                            MessageBox.Show("کاربر گرامی \n\nاین سفارش در لیست ساه قرار دارد");
                            my_SefareshCakeData = null;
                            break;
                    }
                }
                else
                {
                    MessageBox.Show("بارکد معتبر یافت نشد");
                    this.textBox_SefareshBarcode.Text = "";
                    this.uiGroupBox_SefareshCakeSpec.Visible = false;
                    this.uiGroupBox_SefareshCakeMali.Visible = false;
                    this.uiGroupBox_Tasviyeh.Visible = false;
                }
            }
        }

        /// <summary>
        /// Ticking binds comboBox_Peik and then sets numericEditBox_Kerayeh according to the
        /// HazinehPeikType setting. A setting of 0 uses the fixed HazinehPeik amount, 1 uses the
        /// regional fee for the loaded order's customer, and 2 uses the selected entry's
        /// GetPorsantById value × (TotalPrice − Discount). Other setting values leave the fee
        /// unchanged.
        /// </summary>
        private void checkBox_Peik_CheckedChanged(object sender, EventArgs e)
        {
            comboBox_Peik.Enabled = checkBox_Peik.Checked;

            if (checkBox_Peik.Checked == true)
            {
                System.Data.DataSet Ds = new System.Data.DataSet();
                // The filter is passed as a WHERE clause, and the rows are read from the result
                // table named "Customer". The combo displays CustomerName and returns CustomerId
                // as SelectedValue.
                Ds = m_CustomerDA.FindAllCustomer(" Where (Vaseteh=1) AND (IsActive=1) ");
                comboBox_Peik.DataSource = Ds.Tables["Customer"];
                comboBox_Peik.DisplayMember = "CustomerName";
                comboBox_Peik.ValueMember = "CustomerId";
                Ds = null;
                // With no selected value, for example when the list is empty, the method returns
                // before any fee is set, so numericEditBox_Kerayeh keeps its previous value.
                if (comboBox_Peik.SelectedValue == null)
                {
                    return;
                }
                // The setting is read on every tick, so a change to it takes effect the next time
                // the box is ticked.
                int HazinehPeikType = m_SoftwareSettingDA.GetIdByName("HazinehPeikType");
                decimal Afzoodeh;
                decimal HazinehPeik;
                switch (HazinehPeikType)
                {
                    case 0://sabet
                        HazinehPeik = m_SoftwareSettingDA.GetDecimalByName("HazinehPeik");
                        numericEditBox_Kerayeh.Value = HazinehPeik;
                        break;
                    case 1://mantaghei
                        // The regional fee is looked up from the loaded order's customer, so this
                        // case is skipped when no order is loaded.
                        if (my_SefareshCakeData == null)
                        {
                            break;
                        }
                        HazinehPeik = m_CustomerDA.GetHazinehPeikInRegionByCustomerId(my_SefareshCakeData.CustomerId);
                        numericEditBox_Kerayeh.Value = HazinehPeik;
                        break;
                    case 2://darsadi
                        if (comboBox_Peik.SelectedValue == null)
                        {
                            return;
                        }
                        // The value is used as a plain multiplier, with no division by 100: 0.05
                        // on a base of 450000 gives 22500.
                        Afzoodeh = m_CustomerDA.GetPorsantById(Convert.ToInt32(comboBox_Peik.SelectedValue));
                        HazinehPeik = Afzoodeh * (Convert.ToDecimal(numericEditBox_TotalPrice.Value) - Convert.ToDecimal(numericEditBox_Discount.Value));
                        numericEditBox_Kerayeh.Value = HazinehPeik;
                        break;
                }
            }
            else
            {
                // Unticking zeroes the fee and clears the combo's data source, so the next tick
                // binds a fresh list.
                numericEditBox_Kerayeh.Value = 0;
                comboBox_Peik.DataSource = null;
            }
        }

        private void comboBox_Customer_SelectionChangeCommitted(object sender, EventArgs e)
        {

        }

        private void numericEditBox_SefareshTotalPrice_ValueChanged(object sender, EventArgs e)
        {
            // Payable = order total − deposit; for example, 524000 − 100000 = 424000.
            numericEditBox_GhabelePardakht.Value = Convert.ToDecimal(numericEditBox_SefareshTotalPrice.Value) - Convert.ToDecimal(numericEditBox_Beyaneh.Value);

            // The AfterForoshOk setting is read on each change and decides where the payable
            // amount is copied: 1 fills Naghd, 2 fills Nesiyeh and 4 fills Pos, while 3 or any
            // other value fills nothing. The boxes that are not chosen keep their current values.
            int AfterForoshOk = m_SoftwareSettingDA.GetIdByName("AfterForoshOk");
            switch (AfterForoshOk)
            {
                case 1:
                    numericEditBox_Naghd.Value = Convert.ToDecimal(numericEditBox_GhabelePardakht.Value);
                    break;
                case 2:
                    numericEditBox_Nesiyeh.Value = Convert.ToDecimal(numericEditBox_GhabelePardakht.Value);
                    break;
                case 4:
                    numericEditBox_Pos.Value = Convert.ToDecimal(numericEditBox_GhabelePardakht.Value);
                    break;
                case 3:
            
                    break;
            }
        }
	    #endregion
    }
}
