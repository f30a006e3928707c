/*
 * Builds the criteria screen for a sales-and-returns summary report and hands the results to one
 * of two preview forms. The constructor and Load fill the user list, set both dates to today and
 * decide which options the current user sees. The two masked date boxes validate themselves, and
 * Enter moves focus from start date to end date to the preview button. On preview, the shown dates
 * are converted with ShamsiToMiladi and the customer ids in the grid are collected; these are sent
 * with the selected user and selected Vaseteh id to either the summary totals or the detailed
 * query. The grid is filled and emptied through the add and delete buttons.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Telbelor.DA;
using CrystalDecisions.Shared;
using Microsoft.Win32;

using Janus.Windows.GridEX;
using Janus.Windows.GridEX.EditControls;
using Janus.Windows.UI.Dock;
using Janus.Windows.EditControls;

using Telbelor.WinUI.Lists;
using Telbelor.WinUI.Forms.AdvancedPrintForm;


namespace Telbelor.WinUI.Forms
{
    public partial class KholaseForoshVaBarghastForm : BaseForm1
    {
        /// <summary>
        /// Data-access helpers created once in the constructor and shared by every handler below.
        /// </summary>
        private Telbelor.DA.UserDA  m_UserDA;
        private Telbelor.DA.CommonDA m_CommonDA;
        private InvoiceDA m_InvoiceDA;
        private CustomerDA m_CustomerDA;
        public KholaseForoshVaBarghastForm()
        {
            InitializeComponent();
            m_UserDA = new Telbelor.DA.UserDA();
            m_CommonDA = new Telbelor.DA.CommonDA();
            m_InvoiceDA = new InvoiceDA();
            m_CustomerDA = new CustomerDA();

            // Both dates start as today's date, formatted by MiladiToShamsi so that it fits the
            // masked boxes.
            maskedEditBox_StartDate.Text = m_CommonDA.MiladiToShamsi(DateTime.Now);
            maskedEditBox_EndDate.Text = maskedEditBox_StartDate.Text;

            System.Data.DataSet ds = new System.Data.DataSet();
            ds = m_UserDA.FindAllUser(" Where ( IsActive = 1 )  AND  (ISNULL(Hidden, 0) = 0) ");
            // An extra row with UserId 0 is added to the active, non-hidden users, so the selected
            // value can be 0 as well as a real user id.
            DataRow _ravecRow = ds.Tables["Users"].NewRow();
            _ravecRow["UserName"] = "همه کاربران";
            _ravecRow["UserId"] = 0;

            ds.Tables["Users"].Rows.Add(_ravecRow);
            comboBox_User.DataSource = ds.Tables["Users"];
            comboBox_User.DisplayMember = "UserName";
            comboBox_User.ValueMember = "UserId";
            
            // The current user starts selected; selected values are later passed on with
            // Convert.ToInt32.
            comboBox_User.SelectedValue = HomePage.CurrentUser_Data.UserId;

            ds = null;


            // The source group stays hidden until the detail check box is ticked; its
            // CheckedChanged handler toggles it.
            uiGroupBox_Vakeshi.Visible = false;
            bool show=false;
            // Length / 3 is used as the row count, which matches a table whose rows hold a serial
            // in column 0, a user id in column 1 and a percentage in column 2. A null serial acts
            // as an end marker and stops the scan early.
            for (int i = 0; i < SplashForm._Serial_UserIdForDaraee_DarsadForoshList.Length / 3; i++)
            {
                if (SplashForm._Serial_UserIdForDaraee_DarsadForoshList[i, 0] == null)
                    break;

                if ((SplashForm._Serial == SplashForm._Serial_UserIdForDaraee_DarsadForoshList[i, 0]) && (HomePage.CurrentUser_Data.UserId == Convert.ToInt32(SplashForm._Serial_UserIdForDaraee_DarsadForoshList[i, 1])))
                {
                    show = true;
                    break;
                }
            }
            // A user who matches the current serial gets no detail option, so preview always takes
            // the summary path, where their percentage is applied.
            if (show)
            {
                checkBox_WithDetail.Visible = false;
            }

        }

        private void KholaseForoshVaBarghastForm_Load(object sender, EventArgs e)
        {
            toolStrip1.Visible = false;
            // The hidden tool strip's height is taken from the form so no empty band is left at
            // the top.
            this.Height -= toolStrip1.Height;

            comboBox_Vaseteh.Enabled = false;
        }

        private void maskedEditBox_StartDate_Validating(object sender, CancelEventArgs e)
        {
            // The mask 0000/00/00 fills ten characters when complete, so any other length means an
            // unfinished date. Cancelling the event keeps focus in the box until it is fixed.
            if (maskedEditBox_StartDate.Text.Length != 10)
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_StartDate.Select();
                e.Cancel = true;
                return;
            }

            // A full-length text can still be an impossible date, so ShamsiDateIsTrue checks it as
            // well.
            if (m_CommonDA.ShamsiDateIsTrue(maskedEditBox_StartDate.Text) == false)
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_StartDate.Select();
                e.Cancel = true;
            }
        }

        private void maskedEditBox_EndDate_Validating(object sender, CancelEventArgs e)
        {
            // Same two-step check as the start date: length first, then ShamsiDateIsTrue.
            if (maskedEditBox_EndDate.Text.Length != 10)
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_EndDate.Select();
                e.Cancel = true;
                return;
            }

            if (m_CommonDA.ShamsiDateIsTrue(maskedEditBox_EndDate.Text) == false)
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_EndDate.Select();
                e.Cancel = true;
            }
        }

        private void maskedEditBox_StartDate_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                maskedEditBox_EndDate.Select();
        }

        private void maskedEditBox_StartDate_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        private void maskedEditBox_EndDate_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                uiButton1.Select();
        }

        private void uiButton1_Click(object sender, EventArgs e)
        {
            #region MyRegion


            DateTime _StartDate, _EndDate;

            // Both dates are converted before either path runs; the validators above are what keep
            // these texts well formed.
            _StartDate = m_CommonDA.ShamsiToMiladi(maskedEditBox_StartDate.Text);
            _EndDate = m_CommonDA.ShamsiToMiladi(maskedEditBox_EndDate.Text);

            // Ids come from the hidden CustomerId column of each grid row. An empty grid gives an
            // empty list, and the list is passed to whichever query runs below.
            IList<int> _CustomerId = new List<int>();
            for (int i = 0; i < dataGridView1.Rows.Count; i++)
            {
                _CustomerId.Add(Convert.ToInt32(dataGridView1.Rows[i].Cells["CustomerId"].Value));
            }


            if (!checkBox_WithDetail.Checked)
            {
                // When the Vaseteh box has no data source its SelectedValue is null, and
                // Convert.ToInt32(null) yields 0, so an unticked Vaseteh check box sends 0.
                decimal _TotalForoosh = m_InvoiceDA.SumTotalForoshOfUserKholaseFY(_StartDate, _EndDate, Convert.ToInt32(comboBox_User.SelectedValue),Convert.ToInt32(comboBox_Vaseteh.SelectedValue), _CustomerId);
                decimal _TotalBargasht = m_InvoiceDA.SumTotalBargashtOfUserKholaseFY(_StartDate, _EndDate, Convert.ToInt32(comboBox_User.SelectedValue),Convert.ToInt32(comboBox_Vaseteh.SelectedValue), _CustomerId);


                bool userFound = false;
                // 100 is the neutral factor, so without a match the sales total stays as it is.
                decimal darsad = 100;
                for (int i = 0; i < SplashForm._Serial_UserIdForDaraee_DarsadForoshList.Length / 3; i++)
                {
                    if (SplashForm._Serial_UserIdForDaraee_DarsadForoshList[i, 0] == null)
                        break;

                    if ((SplashForm._Serial == SplashForm._Serial_UserIdForDaraee_DarsadForoshList[i, 0]) && (HomePage.CurrentUser_Data.UserId == Convert.ToInt32(SplashForm._Serial_UserIdForDaraee_DarsadForoshList[i, 1])))
                    {
                        userFound = true;
                        darsad = Convert.ToDecimal(SplashForm._Serial_UserIdForDaraee_DarsadForoshList[i, 2]);
                        break;
                    }
                }
                if (userFound)
                {
                    // Only the sales total is scaled; the returns total is not. For example, a
                    // total of 2,000,000 with a percentage of 80 becomes 1,600,000.
                    _TotalForoosh = (_TotalForoosh * darsad) / 100;
                }

                CrystalForm.KholaseFY_PreviewForm _FormReportVorodKhorooj = new CrystalForm.KholaseFY_PreviewForm(maskedEditBox_StartDate.Text, maskedEditBox_EndDate.Text, comboBox_User.Text,comboBox_Vaseteh.Text, _TotalForoosh, _TotalBargasht);
                _FormReportVorodKhorooj.ShowDialog();
            }
            else
            {
                // Receives the text of the chosen source option, which goes to the print form with
                // the data.
                string rasmi = "";
                DataSet.KholasehFYWithDetail_DataSet _DataSet = new DataSet.KholasehFYWithDetail_DataSet();

                // Exactly one radio button is checked; the last one is checked by default, and the
                // final else takes the remaining option.
                if (radioButton_OldSpeedInvoice.Checked)
                {
                    rasmi = radioButton_OldSpeedInvoice.Text;
                    OldSpeedInvoiceDA _OldSpeedInvoiceDA = new OldSpeedInvoiceDA();
                    _DataSet = _OldSpeedInvoiceDA.KholaseFYWithDetail(_StartDate, _EndDate, Convert.ToInt32(comboBox_User.SelectedValue), Convert.ToInt32(comboBox_Vaseteh.SelectedValue), _CustomerId);
                }
                else if (radioButton_SpeedInvoice.Checked)
                {
                    rasmi = radioButton_SpeedInvoice.Text;
                    SpeedInvoiceDA _SpeedInvoiceDA = new SpeedInvoiceDA();
                    _DataSet = _SpeedInvoiceDA.KholaseFYWithDetail(_StartDate, _EndDate, Convert.ToInt32(comboBox_User.SelectedValue), Convert.ToInt32(comboBox_Vaseteh.SelectedValue), _CustomerId);
                }
                else
                {
                    rasmi = radioButton_Invoice.Text;
                    _DataSet = m_InvoiceDA.KholaseFYWithDetail(_StartDate, _EndDate, Convert.ToInt32(comboBox_User.SelectedValue), Convert.ToInt32(comboBox_Vaseteh.SelectedValue), _CustomerId);
                }



                // An empty result table stops here with a message instead of opening an empty
                // print form.
                if (_DataSet.Tables["KholasehFYWithDetailDT"].Rows.Count == 0)
                {
                    MessageBox.Show("هیچ داده ای برای نمایش یافت نشد");
                }
                else
                {
                    KholasehFYWithDetailAdvancedPrintForm _Form = new KholasehFYWithDetailAdvancedPrintForm(_DataSet,maskedEditBox_StartDate.Text, maskedEditBox_EndDate.Text, comboBox_User.Text, comboBox_Vaseteh.Text,rasmi);
                    _Form.ShowDialog();
                }
            }
            #endregion
        }

        private void button_AddToList_Click(object sender, EventArgs e)
        {
            CustomersList _Form = new CustomersList(1);
            // The grid changes only when the picker returns OK.
            if (_Form.ShowDialog() == DialogResult.OK)
            {
                CustomerData _CustomerData = _Form.myCustomerData;

                // Adds one blank row and fills it; the new row is the last one, at index Count -
                // 1. No check is made for a customer already in the grid.
                dataGridView1.Rows.Add(1);
                int _Row = dataGridView1.Rows.Count;
                dataGridView1.Rows[_Row - 1].Cells["CustomerId"].Value = _CustomerData.CustomerId;
                dataGridView1.Rows[_Row - 1].Cells["CustomerName"].Value = _CustomerData.FullName;
            }
        }

        private void button_DeleteFromList_Click(object sender, EventArgs e)
        {
            // CurrentRow is null when the grid is empty, so the delete button does nothing then.
            if (dataGridView1.CurrentRow != null)
            {
                dataGridView1.Rows.RemoveAt(dataGridView1.CurrentRow.Index);
            }
        }

        

        /// <summary>
        /// Ctrl+P rebuilds the user list, filtering on IsActive alone, so hidden users appear too.
        /// The current user is selected again afterwards.
        /// </summary>
        private void KholaseForoshVaBarghastForm_KeyDown(object sender, KeyEventArgs e)
        {
            if(e.Control && e.KeyCode==Keys.P)
            {
                System.Data.DataSet ds = new System.Data.DataSet();
                ds = m_UserDA.FindAllUser(" Where ( IsActive = 1 )  ");
                DataRow _ravecRow = ds.Tables["Users"].NewRow();
                _ravecRow["UserName"] = "همه کاربران";
                _ravecRow["UserId"] = 0;
                ds.Tables["Users"].Rows.Add(_ravecRow);
                comboBox_User.DataSource = ds.Tables["Users"];
                comboBox_User.DisplayMember = "UserName";
                comboBox_User.ValueMember = "UserId";

                comboBox_User.SelectedValue = HomePage.CurrentUser_Data.UserId;
                ds = null;
            }
        }

        private void checkBox_WithDetail_CheckedChanged(object sender, EventArgs e)
        {
            // The source choice matters only on the detail path, so it is shown only while that
            // path is selected.
            uiGroupBox_Vakeshi.Visible = checkBox_WithDetail.Checked;
        }

        private void checkBox_Vaseteh_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_Vaseteh.Checked)
            {
                // The Vaseteh list is loaded again from active customers each time the box is
                // ticked. Unticking clears the data source, which makes the selected value 0 at
                // preview time.
                comboBox_Vaseteh.Enabled = true;

                System.Data.DataSet ds = new System.Data.DataSet();
                ds = m_CustomerDA.FindAllCustomer(" Where (Vaseteh=1) AND (IsActive=1) ");
                comboBox_Vaseteh.DataSource = ds.Tables["Customer"];
                comboBox_Vaseteh.DisplayMember = "CustomerName";
                comboBox_Vaseteh.ValueMember = "CustomerId";
                ds=null;
            }
            else
            {
                comboBox_Vaseteh.Enabled = false;
                comboBox_Vaseteh.DataSource = null;
            }
        }

        private void comboBox_Vaseteh_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter keeps its normal handling. Any other key is swallowed and opens the
            // VasetehList picker instead.
            if (e.KeyChar == (char)Keys.Enter)
                return;

            e.Handled = true;

            VasetehList _Form = new VasetehList();
            if (_Form.ShowDialog() == DialogResult.OK)
            {
                // A selection is applied only for a positive id; otherwise the previous selection
                // stays.
                if (_Form.VasetehId > 0)
                {
                    comboBox_Vaseteh.SelectedValue = _Form.VasetehId;
                }
            }
        }
    }
}
