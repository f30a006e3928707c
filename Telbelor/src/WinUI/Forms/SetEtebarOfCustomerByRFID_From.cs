/*
 * Looks up a customer by a discount card number typed or scanned into the card box and, on
 * confirm, adds the entered amount to that customer's stored credit. Pressing Enter in the card
 * box runs the lookup, which fills the read-only name, phone, balance and current-credit boxes and
 * keeps the customer id in _CustomerId. The confirm click reads that id, reads the customer again
 * and saves the old credit plus the amount. The confirm button closes the form with OK, and
 * FormClosing holds the form open when the click has set _Error.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Telbelor.DA;
using Telbelor.Model.Data;

namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// تخصیص اعتبار به طرف حساب بر اساس کارت تخفیف ، از لیست طرف حسابها باز می شود
    /// طرف حساب با کارت شناسایی و مبلغ وارد شده به اعتبار او افزوده می شود (CustomerDA.UpdateEtebarByRFID)
    /// </summary>
    public partial class SetEtebarOfCustomerByRFID_From : BaseForm1
    {
        /// <summary>
        /// The designer's Dispose reads this container and skips it while it is null.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private CustomerDA m_CustomerDA;

        public SetEtebarOfCustomerByRFID_From()
        {
            InitializeComponent();
            m_CustomerDA = new Telbelor.CustomerDA();
        }

        private void SetEtebarOfCustomerByRFID_From_Load(object sender, EventArgs e)
        {
            toolStrip1.Visible = false;
            this.Height = this.Height - toolStrip1.Height;
        }

        /// <summary>
        /// While true, FormClosing cancels the close that uiButton1's DialogResult.OK triggers, so
        /// the user can correct input.
        /// </summary>
        private bool _Error = false;
        /// <summary>
        /// Set by a successful card lookup and read when the credit is saved.
        /// </summary>
        int _CustomerId = 0;

        private void textBox_RFID_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                CustomerRFIDDA tmp_CustomerRFIDDA = new CustomerRFIDDA();
                // A blank or "0" card number only clears the box and returns before _CustomerId is
                // reset, so a customer found earlier stays selected.
                if (textBox_RFID.Text == "0" || textBox_RFID.Text.Trim() == "")
                {
                    textBox_RFID.Text = "";
                    return;
                }
                // Clearing the id and the name first means any failed lookup below leaves nothing
                // for the confirm click to save, since that click needs both.
                _CustomerId = 0;
                textBox_FullName.Text = "";
                CustomerRFIDDATA tmp_CustomerRFIDDATA = tmp_CustomerRFIDDA.GetById(textBox_RFID.Text.Trim());
                if (tmp_CustomerRFIDDATA != null)
                {
                    // The card must exist and be active, and it must map to a customer id above
                    // zero whose row can be loaded; each of the three failure branches below shows
                    // its own message.
                    if (tmp_CustomerRFIDDATA.IsActive)
                    {
                        int tmp_CustomerId = m_CustomerDA.GetCustomerIdByRFID(textBox_RFID.Text.Trim());
                        if (tmp_CustomerId > 0)
                        {
                            CustomerData tmp_CustomerData = m_CustomerDA.GetById(tmp_CustomerId);
                            if (tmp_CustomerData != null)
                            {
                                _CustomerId = tmp_CustomerData.CustomerId;
                                label_RFID_Message.Text = "کارت شناسایی شد ";
                                label_RFID_Message.Update();
                                textBox_FullName.Text = tmp_CustomerData.FullName;
                                textBox_Tel.Text = tmp_CustomerData.OfficeTel;
                                textBox_Mobile.Text = tmp_CustomerData.OfficeMobile;
                                // The sign of the balance picks the label, and its absolute value
                                // is shown: -250000 shows 250000 with بستانكار, 250000 shows
                                // 250000 with بدهكار, and 0 shows no label.
                                decimal tmp_MandehHesab = m_CustomerDA.RetMandehHesab(tmp_CustomerData.CustomerId);
                                if (tmp_MandehHesab == 0)
                                {
                                    label_BedBesMandehHesab.Text = "";
                                }
                                if (tmp_MandehHesab > 0)
                                {
                                    label_BedBesMandehHesab.Text = "بدهكار";
                                }
                                if (tmp_MandehHesab < 0)
                                {
                                    label_BedBesMandehHesab.Text = "بستانكار";
                                }
                                numericEditBox_MandehHesab.Value = Math.Abs(tmp_MandehHesab);
                                numericEditBox_EtebarFeli.Value = tmp_CustomerData.Etebar;
                                // Focus moves to the amount box so the amount can be typed
                                // straight after the scan.
                                numericEditBox_Etebar.Select();
                            }
                        }
                        else
                        {
                            label_RFID_Message.Text = "طرف حساب مرتبط با این کارت یافت نشد ";
                            label_RFID_Message.Update();
                        }
                    }
                    else
                    {
                        label_RFID_Message.Text = "کارت غیر فعال است ";
                        label_RFID_Message.Update();
                    }
                }
                else
                {
                    label_RFID_Message.Text = "کارت شناسایی نشد ";
                    label_RFID_Message.Update();
                }
            }
        }

        private void textBox_RFID_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only digits and backspace (char 8) get through, and Char.IsNumber also accepts other
            // Unicode digits.
            if (!(Char.IsNumber(e.KeyChar)) && e.KeyChar != 8)
            {
                e.Handled = true;
                return;
            }
        }

        private void uiButton2_Click(object sender, EventArgs e)
        {
            // Clearing the flag lets the cancel button close the form even after a failed confirm.
            _Error = false;
        }

        private void SetEtebarOfCustomerByRFID_From_FormClosing(object sender, FormClosingEventArgs e)
        {
            e.Cancel = _Error;
        }

        private void uiButton1_Click(object sender, EventArgs e)
        {
            _Error = false;
            // A customer must have been found by a card scan before the credit is saved.
            if (_CustomerId > 0 && textBox_FullName.Text.Trim() != "")
            {
                // The credit is read again at save time rather than taken from the current-credit
                // box: a stored 100000 plus an entered 50000 saves 150000.
                CustomerData tmp_CustomerData = m_CustomerDA.GetById(_CustomerId);
                m_CustomerDA.UpdateEtebarByRFID(_CustomerId, tmp_CustomerData.Etebar + Convert.ToDecimal(numericEditBox_Etebar.Value));
            }
            else
            {
                // Setting the flag makes FormClosing cancel the close that the OK button starts.
                _Error = true;
                MessageBox.Show("طرف حساب نامشخص است");
            }
        }
    }
}
