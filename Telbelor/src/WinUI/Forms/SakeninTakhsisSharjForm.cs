/*
 * Charges each selected resident unit the same amount and records all of it in one accounting
 * document. The constructor reads the charge account from the software settings and fills the grid
 * with active residents. The confirm handler checks, in order, the configured account, a positive
 * amount, at least one checked row, the document date, and an assigned document number; any
 * failure returns without saving. It then builds one debit line per unit and one balancing credit
 * line, inserts the document and shows it.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Telbelor.DA;
using Telbelor.Model.Data;

namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// تخصیص شارژ به ساکنین ، از لیست طرف حسابها باز می شود (نسخه برج)
    /// مبلغ شارژ هر واحد به بدهکاری ساکنین علامت خورده و جمع آن به بستانکاری سرفصل مرتبط به شارژ (تنظیمات نرم افزار) در یک سند ثبت می شود
    /// </summary>
    public partial class SakeninTakhsisSharjForm : BaseForm1
    {
        private CustomerDA m_CustomerDA;
        private CommonDA m_CommonDA;
        private SanadDA m_SanadDA;
        private SarfaslDA m_SarfaslDA;
        private SoftwareSettingDA m_SoftwareSettingDA;
        /// <summary>
        /// سرفصل مرتبط به شارژ ، از تنظیمات نرم افزار
        /// </summary>
        private int _SarfaslIdForSharj = 0;

        public SakeninTakhsisSharjForm()
        {
            InitializeComponent();
            m_CustomerDA = new CustomerDA();
            m_CommonDA = new CommonDA();
            m_SanadDA = new SanadDA();
            m_SarfaslDA = new SarfaslDA();
            m_SoftwareSettingDA = new SoftwareSettingDA();

            // A value of zero or less means no charge account is configured, so the text box stays
            // empty. uiButton1_Click checks both the id and the text box before saving.
            _SarfaslIdForSharj = m_SoftwareSettingDA.GetIdByName("SarfaslIdForSharj");
            if (_SarfaslIdForSharj > 0)
            {
                SarfaslDATA tmp_SarfaslData = m_SarfaslDA.GetById(_SarfaslIdForSharj);
                if (tmp_SarfaslData != null)
                    textBox_SharjSarfasl.Text = tmp_SarfaslData.SarfaslCode + " - " + tmp_SarfaslData.SarfaslName;
            }

            // ساکنین فعال ، به ترتیب شماره واحد
            dataGridView1.DataSource = m_CustomerDA.FindDTO(" Where (IsSaken = 1 ) AND (IsActive = 1 ) Order by  dbo.TransformCode(CustomerCode) ");
        }

        private void SakeninTakhsisSharjForm_Load(object sender, EventArgs e)
        {
            toolStrip1.Visible = false;
            // The form is shortened by the toolbar's height so the hidden toolbar leaves no empty
            // band.
            this.Height = this.Height - toolStrip1.Height;
        }

        private void checkBox_All_CheckedChanged(object sender, EventArgs e)
        {
            // Any pending cell edit is committed first, so a checkbox still in edit mode does not
            // keep its old value after the loop sets every row.
            dataGridView1.EndEdit();
            foreach (DataGridViewRow r in dataGridView1.Rows)
                r.Cells["Select"].Value = checkBox_All.Checked;
        }

        private void numericEditBox_Sharj_ValueChanged(object sender, EventArgs e)
        {
            // This clears the error that uiButton1_Click sets for a missing amount; a zero or
            // negative value leaves the error showing.
            if (Convert.ToDecimal(numericEditBox_Sharj.Value) > 0)
                errorProvider1.SetError(numericEditBox_Sharj, "");
        }

        private void uiButton1_Click(object sender, EventArgs e)
        {
            if (_SarfaslIdForSharj <= 0 || textBox_SharjSarfasl.Text == "")
            {
                MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nسرفصل مرتبط به شارژ در تنظیمات نرم افزار ، مشخص نشده است ", " ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                return;
            }
            decimal Sharj = Convert.ToDecimal(numericEditBox_Sharj.Value);
            if (Sharj <= 0)
            {
                errorProvider1.SetError(numericEditBox_Sharj, "لطفا مبلغ شارژ را وارد کنید");
                return;
            }
            // Committing the grid edit makes a checkbox the user clicked last count as selected.
            dataGridView1.EndEdit();
            List<int> lstCustomerId = new List<int>();
            foreach (DataGridViewRow r in dataGridView1.Rows)
            {
                // Convert.ToBoolean returns false for a null cell, so rows whose Select cell was
                // never touched are skipped.
                if (Convert.ToBoolean(r.Cells["Select"].Value))
                    lstCustomerId.Add(Convert.ToInt32(r.Cells["CustomerId"].Value));
            }
            if (lstCustomerId.Count == 0)
            {
                MsgBox.ShowMessageFarsi(0, "کاربر گرامی \n\nهیچ واحدی انتخاب نشده است ", " ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                return;
            }

            bool _Error = false;
            SanadDATA tmp_SanadDATA = new SanadDATA();
            tmp_SanadDATA.StatusId = 1;
            tmp_SanadDATA.SanadDate = m_CommonDA.ShamsiToMiladi(m_CommonDA.MiladiToShamsi(DateTime.Now));
            tmp_SanadDATA.UserId = HomePage.CurrentUser_Data.UserId;
            tmp_SanadDATA.theUser = HomePage.CurrentUser_Data;
            tmp_SanadDATA.Comment = SafeFarsiStr("تخصیص شارژ به ساکنین") + " " + SafeFarsiStr(textBox_CommentLine.Text);
            tmp_SanadDATA.AtfNumber = 0;
            tmp_SanadDATA.SaveFromAuto = false;
            tmp_SanadDATA.SaveFromInvoice = false;
            tmp_SanadDATA.End_Save = false;
            tmp_SanadDATA.SanadTime = m_CommonDA.CurrentTimeLong();
            // DateOfFirstDaemiSanad also sets _Error through its ref parameter. A document dated
            // before that returned date is refused with a message, and the next check then stops
            // silently when the call reported an error.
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
            // The document number has two parts. A SanadNumber1 of zero means no number could be
            // assigned, and saving stops without a message.
            m_SanadDA.Calc_Sanad1_Sanad2_ForNew(tmp_SanadDATA.SanadDate, ref sanadNumber1, ref sanadNumber2);
            tmp_SanadDATA.SanadNumber1 = sanadNumber1;
            tmp_SanadDATA.SanadNumber2 = sanadNumber2;
            if (tmp_SanadDATA.SanadNumber1 == 0)
            {
                return;
            }
            tmp_SanadDATA.SanadDetails.Clear();

            // بدهکاری هر واحد : حساب بدهکاری طرف حساب و در صورت نبودن آن ، حساب بستانکاری او
            foreach (int CustomerId in lstCustomerId)
            {
                CustomerData tmp_CustomerData = m_CustomerDA.GetById(CustomerId);
                SanadDetailDATA tmp_SanadDetailDATA = new SanadDetailDATA();
                // A customer's debit account is used when its column code is non-empty; otherwise
                // the debit falls back to the customer's credit-side account codes.
                if (tmp_CustomerData.Col_Code_Bed != "")
                {
                    tmp_SanadDetailDATA.Col_Code = tmp_CustomerData.Col_Code_Bed;
                    tmp_SanadDetailDATA.Moien_Code = tmp_CustomerData.Moien_Code_Bed;
                    tmp_SanadDetailDATA.Tafzili_Code = tmp_CustomerData.Tafzili_Code_Bed;
                }
                else
                {
                    tmp_SanadDetailDATA.Col_Code = tmp_CustomerData.Col_Code_Bes;
                    tmp_SanadDetailDATA.Moien_Code = tmp_CustomerData.Moien_Code_Bes;
                    tmp_SanadDetailDATA.Tafzili_Code = tmp_CustomerData.Tafzili_Code_Bes;
                }
                tmp_SanadDetailDATA.CommentLine = SafeFarsiStr("شارژ واحد") + " " + tmp_CustomerData.CustomerCode + " " + SafeFarsiStr(textBox_CommentLine.Text);
                // Comment lines are cut to their first 500 characters.
                if (tmp_SanadDetailDATA.CommentLine.Length > 500)
                {
                    tmp_SanadDetailDATA.CommentLine = tmp_SanadDetailDATA.CommentLine.Substring(0, 500);
                }
                tmp_SanadDetailDATA.Bed = Sharj;
                tmp_SanadDetailDATA.Bes = 0;
                tmp_SanadDetailDATA.ExpenseCenterId = 0;
                tmp_SanadDATA.SanadDetails.Add(tmp_SanadDetailDATA);
            }

            // بستانکاری سرفصل شارژ به جمع مبالغ
            SarfaslDATA tmp_SarfaslData = m_SarfaslDA.GetById(_SarfaslIdForSharj);
            SanadDetailDATA tmp_SharjDetailDATA = new SanadDetailDATA();
            // The charge account is read again here because the constructor used it only to fill
            // the display text box.
            tmp_SharjDetailDATA.Col_Code = tmp_SarfaslData.Col_Code;
            tmp_SharjDetailDATA.Moien_Code = tmp_SarfaslData.Moien_Code;
            tmp_SharjDetailDATA.Tafzili_Code = tmp_SarfaslData.Tafzili_Code;
            tmp_SharjDetailDATA.CommentLine = SafeFarsiStr("تخصیص شارژ به ساکنین") + " " + SafeFarsiStr(textBox_CommentLine.Text);
            if (tmp_SharjDetailDATA.CommentLine.Length > 500)
            {
                tmp_SharjDetailDATA.CommentLine = tmp_SharjDetailDATA.CommentLine.Substring(0, 500);
            }
            tmp_SharjDetailDATA.Bed = 0;
            // The credit equals the per-unit amount times the number of selected units, so the
            // document balances. For example, 3 units at 1,500,000 give three debits of 1,500,000
            // and one credit of 4,500,000.
            tmp_SharjDetailDATA.Bes = Sharj * lstCustomerId.Count;
            tmp_SharjDetailDATA.ExpenseCenterId = 0;
            tmp_SanadDATA.SanadDetails.Add(tmp_SharjDetailDATA);

            // Insert returns the new document id, and only a positive id is treated as saved.
            int sanadId = m_SanadDA.Insert(tmp_SanadDATA);
            if (sanadId > 0)
            {
                string s_SanadNumber = "";
                // The number is shown as "N" when the second part is zero, otherwise as "N/M", for
                // example 125/2.
                if (tmp_SanadDATA.SanadNumber2 == 0)
                    s_SanadNumber = tmp_SanadDATA.SanadNumber1.ToString();
                else
                    s_SanadNumber = tmp_SanadDATA.SanadNumber1.ToString() + '/' + tmp_SanadDATA.SanadNumber2.ToString();
                SabtSanadForm tmp_SabtSanadForm = new SabtSanadForm(sanadId, s_SanadNumber);
                tmp_SabtSanadForm.ShowDialog();
                // This form closes only after the SabtSanadForm dialog returns.
                this.Close();
            }
            else
            {
                // On failure the form stays open with its selections, so the user can try again.
                MessageBox.Show("ثبت سند با اشكال مواجه شد ");
            }
        }

        private void uiButton2_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
