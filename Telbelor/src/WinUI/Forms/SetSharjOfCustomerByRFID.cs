/*
 * Resolves a typed card number to an active card record and its customer, and shows that
 * customer's contact details and balance. It then posts a two-line SanadDATA for the entered
 * amount, split between the chosen Sarfasl and the customer's codes. The constructor fills
 * comboBox_SarfaslForHazineh and preselects the id saved under the SarfaslIdForHazinehSharjRFID
 * setting, and a successful insert writes the current choice back. Enter in textBox_RFID must run
 * before uiButton1 is clicked, because posting needs the _CustomerId and name it fills. _Error
 * links the button handlers to FormClosing, keeping the dialog open while true.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Telbelor.DA;
using Telbelor.Model.Data;
using Telbelor.WinUI.Lists;

namespace Telbelor.WinUI.Forms
{
    public partial class SetSharjOfCustomerByRFID : BaseForm1
    {
        /// <summary>
        /// Not assigned in this class; the generated Dispose only disposes it when non-null.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private Telbelor.DA.CustomerRFIDDA m_CustomerRFIDDA;
        private CustomerDA m_CustomerDA;
        private Telbelor.DA.CommonDA m_CommonDA;
        private Telbelor.DA.SanadDA m_SanadDA;
        private SarfaslDA m_SarfaslDA;
        private SoftwareSettingDA m_SoftwareSettingDA;

        public SetSharjOfCustomerByRFID()
        {
            InitializeComponent();
            m_CustomerRFIDDA = new Telbelor.DA.CustomerRFIDDA();
            m_CustomerDA = new Telbelor.CustomerDA();
            m_CommonDA = new Telbelor.DA.CommonDA();
            m_SanadDA = new Telbelor.DA.SanadDA();
            m_SarfaslDA = new SarfaslDA();
            m_SoftwareSettingDA = new SoftwareSettingDA();
            // The filter keeps rows with GroupsId 6, a non-empty Col_Code and empty Moien_Code and
            // Tafzili_Code; comboBox_SarfaslForHazineh_KeyPress repeats it so both pickers offer
            // the same rows.
            System.Data.DataSet ds = m_SarfaslDA.FindSarfasl(" where dbo.Groups.GroupsId=6 AND Col_Code<>'' AND Moien_Code='' AND Tafzili_Code='' ");
            comboBox_SarfaslForHazineh.DataSource = ds.Tables["Sarfasl"];
            comboBox_SarfaslForHazineh.DisplayMember = "SarfaslName";
            comboBox_SarfaslForHazineh.ValueMember = "SarfaslId";
            ds = null;
            // An id of zero or less counts as no saved choice and leaves the combo's own initial
            // selection.
            int tmp_SarfaslIdForHazinehSharjRFID = m_SoftwareSettingDA.GetIdByName("SarfaslIdForHazinehSharjRFID");
            if (tmp_SarfaslIdForHazinehSharjRFID > 0)
            {
                comboBox_SarfaslForHazineh.SelectedValue = tmp_SarfaslIdForHazinehSharjRFID;
            }
            // SelectedValue is null when nothing is selected, which happens for example when the
            // table has no rows; the code box is then left empty.
            if (comboBox_SarfaslForHazineh.SelectedValue != null)
            {
                SarfaslDATA tmp_SarfaslData = m_SarfaslDA.GetById(Convert.ToInt32(comboBox_SarfaslForHazineh.SelectedValue));
                textBox_HazinehSarfaslCode.Text = tmp_SarfaslData.SarfaslCode;
            }
        }

        private void SetSharjOfCustomerByRFID_Load(object sender, EventArgs e)
        {
            toolStrip1.Visible = false;
            // Shrinking by the toolbar's height stops the hidden toolbar from leaving blank space
            // in the dialog.
            this.Height = this.Height - toolStrip1.Height;
        }

        /// <summary>
        /// While true, FormClosing cancels the close, so a failed OK click keeps the dialog open;
        /// uiButton2_Click clears it.
        /// </summary>
        private bool _Error = false;
        /// <summary>
        /// Zero means no customer is resolved; textBox_RFID_KeyDown sets it and uiButton1_Click
        /// requires it above zero.
        /// </summary>
        int _CustomerId = 0;

        private void textBox_RFID_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                CustomerRFIDDA tmp_CustomerRFIDDA = new CustomerRFIDDA();
                // This returns before _CustomerId is reset, so a customer resolved earlier stays
                // loaded.
                if (textBox_RFID.Text == "0" || textBox_RFID.Text.Trim() == "")
                {
                    textBox_RFID.Text = "";
                    return;
                }
                // The id and name cleared here are exactly what uiButton1_Click checks, so any
                // failed lookup below blocks posting.
                _CustomerId = 0;
                textBox_FullName.Text = "";
                // The lookup checks four things in turn: the card exists, the card is active, a
                // linked customer id is found, and the customer record is found. Each of the first
                // three failures writes its own message to label_RFID_Message.
                CustomerRFIDDATA tmp_CustomerRFIDDATA = tmp_CustomerRFIDDA.GetById(textBox_RFID.Text.Trim());
                if (tmp_CustomerRFIDDATA != null)
                {
                    if (tmp_CustomerRFIDDATA.IsActive)
                    {
                        int tmp_CustomerId = m_CustomerDA.GetCustomerIdByRFID(textBox_RFID.Text.Trim());
                        if (tmp_CustomerId > 0)
                        {
                            CustomerData tmp_CustomerData = m_CustomerDA.GetById(tmp_CustomerId);
                            // A null customer shows no message and leaves _CustomerId at zero.
                            if (tmp_CustomerData != null)
                            {
                                _CustomerId = tmp_CustomerData.CustomerId;
                                label_RFID_Message.Text = "کارت شناسایی شد ";
                                // Update repaints the label at once, before the slower balance
                                // query runs.
                                label_RFID_Message.Update();
                                textBox_FullName.Text = tmp_CustomerData.FullName;
                                textBox_Tel.Text = tmp_CustomerData.OfficeTel;
                                textBox_Mobile.Text = tmp_CustomerData.OfficeMobile;
                                // Only the sign chooses the label text, and the box shows the
                                // magnitude; for example, -1500 shows 1500 with the negative-case
                                // text, and 0 clears the label.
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
                                numericEditBox_Sharj.Select();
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
            // Only characters passing Char.IsNumber and backspace (8) get through. Enter arrives
            // as '\r', is marked handled here, and its lookup has already run in KeyDown.
            if (!(Char.IsNumber(e.KeyChar)) && e.KeyChar != 8)
            {
                e.Handled = true;
                return;
            }
        }

        private void uiButton2_Click(object sender, EventArgs e)
        {
            // Clearing the flag lets FormClosing accept the Cancel close even after a failed OK
            // attempt.
            _Error = false;
        }

        private void SetSharjOfCustomerByRFID_FormClosing(object sender, FormClosingEventArgs e)
        {
            // uiButton1 carries DialogResult.OK, so every click on it tries to close the form;
            // this is where that close is stopped.
            e.Cancel = _Error;
        }

        private void uiButton1_Click(object sender, EventArgs e)
        {
            // Reset on each click so that only this attempt's checks decide whether the dialog
            // closes.
            _Error = false;
            if (comboBox_SarfaslForHazineh.SelectedValue == null)
            {
                _Error = true;
                MessageBox.Show("لطفا سرفصل هزینه مرتبط را مشخص نمایید ");
                return;
            }
            if (_CustomerId > 0 && textBox_FullName.Text.Trim() != "")
            {
                CustomerData tmp_CustomerData = m_CustomerDA.GetById(_CustomerId);
                SanadDATA tmp_SanadDATA = new SanadDATA();
                tmp_SanadDATA.StatusId = 1;
                // SanadDate comes from DateTime.Now passed through MiladiToShamsi and back through
                // ShamsiToMiladi. SanadTime carries the time separately from CurrentTimeLong.
                string s_date = m_CommonDA.MiladiToShamsi(DateTime.Now);
                tmp_SanadDATA.SanadDate = m_CommonDA.ShamsiToMiladi(s_date);
                tmp_SanadDATA.UserId = HomePage.CurrentUser_Data.UserId;
                tmp_SanadDATA.theUser = HomePage.CurrentUser_Data;
                tmp_SanadDATA.Comment = SafeFarsiStr("تخصیص شارژ به کارت تخفیف") + " " + textBox_RFID.Text;
                tmp_SanadDATA.AtfNumber = 0;
                tmp_SanadDATA.SaveFromAuto = false;
                tmp_SanadDATA.SaveFromInvoice = false;
                tmp_SanadDATA.End_Save = false;
                tmp_SanadDATA.SanadTime = m_CommonDA.CurrentTimeLong();
                // DateOfFirstDaemiSanad can set _Error through its ref parameter. The check after
                // this if returns when it did, and a true value also keeps the dialog open.
                if (tmp_SanadDATA.SanadDate < m_SanadDA.DateOfFirstDaemiSanad(ref _Error))
                {
                    MessageBox.Show("شما در این تاریخ نمیتوانید سند دیگری وارد کنید ، \n چون اسناد وارده بعد از این تاریخ قطعی شده اند. ");
                    return;
                }
                if (_Error == true)
                {
                    return;
                }
                int sanadNumber1 = 0;
                int sanadNumber2 = 0;
                // Both numbers are filled by reference; a SanadNumber1 of zero abandons the post
                // before any detail is built.
                m_SanadDA.Calc_Sanad1_Sanad2_ForNew(tmp_SanadDATA.SanadDate, ref sanadNumber1, ref  sanadNumber2);
                tmp_SanadDATA.SanadNumber1 = sanadNumber1;
                tmp_SanadDATA.SanadNumber2 = sanadNumber2;
                if (tmp_SanadDATA.SanadNumber1 == 0)
                {
                    return;
                }
                // Two lines with equal amounts are built. For example, a charge of 50000 gives
                // line one Bed 50000 and Bes 0 on the chosen Sarfasl's codes, and line two Bed 0
                // and Bes 50000 on the customer's codes.
                tmp_SanadDATA.SanadDetails.Clear();
                int m_SarfaslId = Convert.ToInt32(comboBox_SarfaslForHazineh.SelectedValue);
                SarfaslDATA tmp_SarfaslData = m_SarfaslDA.GetById(m_SarfaslId);
                SanadDetailDATA tmp_SanadDetailDATA = new SanadDetailDATA();
                tmp_SanadDetailDATA.Col_Code = tmp_SarfaslData.Col_Code;
                tmp_SanadDetailDATA.Moien_Code = tmp_SarfaslData.Moien_Code;
                tmp_SanadDetailDATA.Tafzili_Code = tmp_SarfaslData.Tafzili_Code;
                tmp_SanadDetailDATA.CommentLine = "تخصیص شارژ به  " + tmp_CustomerData.FullName;
                tmp_SanadDetailDATA.Bed = Convert.ToDecimal(numericEditBox_Sharj.Value);
                tmp_SanadDetailDATA.Bes = 0;
                tmp_SanadDetailDATA.ExpenseCenterId = 0;
                tmp_SanadDATA.SanadDetails.Add(tmp_SanadDetailDATA);
                tmp_SanadDetailDATA = new SanadDetailDATA();
                // The customer's Bes codes are used unless Col_Code_Bes is exactly the empty
                // string, in which case the Bed codes are used.
                if (tmp_CustomerData.Col_Code_Bes != "")
                {
                    tmp_SanadDetailDATA.Col_Code = tmp_CustomerData.Col_Code_Bes;
                    tmp_SanadDetailDATA.Moien_Code = tmp_CustomerData.Moien_Code_Bes;
                    tmp_SanadDetailDATA.Tafzili_Code = tmp_CustomerData.Tafzili_Code_Bes;
                }
                else
                {
                    tmp_SanadDetailDATA.Col_Code = tmp_CustomerData.Col_Code_Bed;
                    tmp_SanadDetailDATA.Moien_Code = tmp_CustomerData.Moien_Code_Bed;
                    tmp_SanadDetailDATA.Tafzili_Code = tmp_CustomerData.Tafzili_Code_Bed;
                }
                tmp_SanadDetailDATA.CommentLine = SafeFarsiStr("تخصیص شارژ به کارت تخفیف") + " " + textBox_RFID.Text + " " + textBox_CommentLine.Text;
                // The prefix, card number and user text can exceed the 500 characters that
                // textBox_CommentLine alone allows. For example, a 20-digit card plus 500 typed
                // characters is cut back to 500.
                if (tmp_SanadDetailDATA.CommentLine.Length > 500)
                {
                    tmp_SanadDetailDATA.CommentLine = tmp_SanadDetailDATA.CommentLine.Substring(0, 500);
                }
                tmp_SanadDetailDATA.Bed = 0;
                tmp_SanadDetailDATA.Bes = Convert.ToDecimal(numericEditBox_Sharj.Value);
                tmp_SanadDetailDATA.ExpenseCenterId = 0;
                tmp_SanadDATA.SanadDetails.Add(tmp_SanadDetailDATA);
                // Insert returns the new id, and a value above zero is treated as success.
                int sanadId = m_SanadDA.Insert(tmp_SanadDATA);
                if (sanadId > 0)
                {
                    // The Sarfasl choice is saved as the next default only after a successful
                    // insert.
                    m_SoftwareSettingDA.UpdateId("SarfaslIdForHazinehSharjRFID", Convert.ToInt32(comboBox_SarfaslForHazineh.SelectedValue));

                    string s_SanadNumber = "";
                    // The number shown is SanadNumber1 alone, or both numbers joined by a slash;
                    // for example, 120 and 3 give "120/3".
                    if (tmp_SanadDATA.SanadNumber2 == 0)
                    {
                        s_SanadNumber = tmp_SanadDATA.SanadNumber1.ToString();
                        SabtSanadForm tmp_SabtSanadForm = new SabtSanadForm(sanadId, s_SanadNumber);
                        tmp_SabtSanadForm.ShowDialog();
                    }
                    else
                    {
                        s_SanadNumber = tmp_SanadDATA.SanadNumber1.ToString() + '/' + tmp_SanadDATA.SanadNumber2.ToString();
                        SabtSanadForm tmp_SabtSanadForm = new SabtSanadForm(sanadId, s_SanadNumber);
                        tmp_SabtSanadForm.ShowDialog();
                    }
                }
                else
                {
                    MessageBox.Show("ثبت سند با اشكال مواجه شد ");
                }
            }
            else
            {
                _Error = true;
                MessageBox.Show("طرف حساب نامشخص است");
            }
        }

        /// <summary>
        /// Enter passes through unchanged. Any other key is swallowed and opens a DynamicSearchList
        /// over the same filtered rows. Setting SelectedValue from code does not raise
        /// SelectionChangeCommitted, so the code box is refreshed here directly.
        /// </summary>
        private void comboBox_SarfaslForHazineh_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                return;
            }
            e.Handled = true;

            System.Data.DataSet ds = m_SarfaslDA.FindSarfasl(" where dbo.Groups.GroupsId=6 AND Col_Code<>'' AND Moien_Code='' AND Tafzili_Code='' ");
            DynamicSearchList dtl = new DynamicSearchList(' ', ds, "Sarfasl", "SarfaslId", "Sarfaslcode", "کد سرفصل", "SarfaslName", "نام سرفصل");
            if (dtl.ShowDialog() == DialogResult.OK)
            {
                // Only a positive id returned from the list changes the selection.
                if (dtl._ret > 0)
                {
                    comboBox_SarfaslForHazineh.SelectedValue = dtl._ret;
                    SarfaslDATA tmp_SarfaslData = m_SarfaslDA.GetById(dtl._ret);
                    textBox_HazinehSarfaslCode.Text = tmp_SarfaslData.SarfaslCode;
                }
            }
            ds = null;
        }

        private void comboBox_SarfaslForHazineh_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // This event fires on a pick by the user, and the handler keeps
            // textBox_HazinehSarfaslCode matching the selected Sarfasl's SarfaslCode.
            int m_SarfaslId = Convert.ToInt32(comboBox_SarfaslForHazineh.SelectedValue);
            SarfaslDATA tmp_SarfaslData = m_SarfaslDA.GetById(m_SarfaslId);
            textBox_HazinehSarfaslCode.Text = tmp_SarfaslData.SarfaslCode;
        }
    }
}
