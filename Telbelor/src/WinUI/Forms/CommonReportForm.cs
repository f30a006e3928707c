/*
 * Collects filter choices for several reports and opens the matching print form as a modal dialog.
 * The second tab, which Load selects, builds SQL fragments for the debtor/creditor list from four
 * inputs: the price condition, the date condition, the chosen intermediary person or group, and
 * the ticked moien accounts. It passes them to CustomerBedBesAdvancedPrintForm. The first tab
 * passes check-list options to CommonReportMyCheckAndCustomerAdvancedPrintForm.
 * MoienSarfaslCodeList is the only selection state kept outside the controls: the checked-combo
 * handlers write and read it, and unticking the condition checkbox resets it. Load must run before
 * any handler, because it sets the defaults and date texts the handlers rely on.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Telbelor.WinUI.Forms.AdvancedPrintForm;
using System.Data.SqlTypes;
using Telbelor.DA;
using Telbelor.Model.Data;
using System.Linq;


namespace Telbelor.WinUI.Forms
{
    public partial class CommonReportForm : BaseForm1
    {
        /// <summary>
        /// Converts between Shamsi text and DateTime and validates Shamsi date text; used by Load,
        /// the date validators and the report button.
        /// </summary>
        private CommonDA m_CommonDA;
        private CustomerDA m_CustomerDA;
        private SarfaslDA m_SarfaslDA;
        /// <summary>
        /// Codes of the ticked moien accounts, or null when none is ticked. CheckedValuesChanged
        /// fills it, Click re-ticks rows from it, and button11 passes it to the print form.
        /// </summary>
        private IList<string> MoienSarfaslCodeList;
        private VasetehGroupDA m_VasetehGroupDA;

        /// <summary>
        /// The data access objects are created right after InitializeComponent; no event handler
        /// runs before Load, so they exist by the time any handler queries them.
        /// </summary>
        public CommonReportForm()
        {
            InitializeComponent();

            m_CommonDA = new CommonDA();
            m_CustomerDA = new CustomerDA();
            m_SarfaslDA = new SarfaslDA();
            m_VasetehGroupDA = new VasetehGroupDA();
        }

        private void CommonReportForm_Load(object sender, EventArgs e)
        {
            button7.Visible = false;
            button8.Visible = false;
            // The tool strip is hidden and the form is shortened by its height, so no empty band
            // is left at the top.
            toolStrip1.Visible = false;
            Height -= toolStrip1.Height;
            // Setting SelectedIndex in code does not raise SelectionChangeCommitted, which fires
            // only on a user choice, so the lines below set the initial visibility themselves.
            comboBox_ReportType.SelectedIndex = 0;
            uiGroupBox_Price.Visible = false;
            uiGroupBox_Date.Visible = false;
            checkBox_ZeroPriceNo.Visible = false;
            radioButton_Greater.Checked = true;
            // Checking this radio raises its CheckedChanged handler, which enables the single date
            // box; the date group is still hidden at this point.
            radioButton_UpDate.Checked = true;
            uiButton1.Visible = false;
            checkedComboBox1.Visible = false;
            label_SelectMoien.Visible = false;
            checkBox_Vaseteh.Visible = false;
            comboBox_Vaseteh.Visible = false;
            comboBox_Vaseteh.Enabled = false;
            checkBox_VasetehGroup.Visible = false;
            comboBox_VasetehGroup.Visible = false;
            comboBox_VasetehGroup.Enabled = false;

            // The first six characters plus "01" turn today's Shamsi date into the first day of
            // the same month, e.g. "YYYY/MM/DD" gives "YYYY/MM/01"; the range then runs from the
            // month's start to today.
            maskedEditBox_Update.Text = m_CommonDA.MiladiToShamsi(DateTime.Now);
            maskedEditBox_FromDate.Text = maskedEditBox_Update.Text.Substring(0, 8) + "01";
            maskedEditBox_ToDate.Text = maskedEditBox_Update.Text;

            // The check due-date range starts with the same month-to-date span as the ledger date
            // range.
            maskedEditBox_SarresidFrom.Text = maskedEditBox_FromDate.Text;
            maskedEditBox_SarresidTo.Text = maskedEditBox_ToDate.Text;

            // Checking radioButton_MyCheck fires its handler, which hides the owner group.
            // Checking radioButton_OneCustomer fires its handler, which loads every customer into
            // comboBox_Customer during Load.
            radioButton_MyCheck.Checked = true;
            radioButton_OneCustomer.Checked = true;
            uiGroupBox_CheckOwner.Visible = false;

            // Index 0 is the first status item; button1 passes this index on unchanged.
            comboBox_CheckStatus.SelectedIndex = 0;
            maskedEditBox_SarresidFrom.Enabled = false;
            label_TaSarresidDate.Enabled = false;
            maskedEditBox_SarresidTo.Enabled = false;


            // The form opens on the debtor/creditor tab rather than the check tab.
            tabControl1.SelectedTab = tabPage2;
        }

        /// <summary>
        /// Index 0 is the debtor list and index 1 the creditor list; both relabel the price
        /// checkbox and show the condition groups only if checkBox_SelectCondition is ticked. Index
        /// 2 lists all people: the price group stays hidden, because button11 builds no price
        /// clause for that index, and only then is the zero-balance option shown.
        /// </summary>
        private void comboBox_ReportType_SelectionChangeCommitted(object sender, EventArgs e)
        {
            switch (comboBox_ReportType.SelectedIndex)
            {
                case 0:
                    checkBox_Price.Text = "مبلغ بدهكاري  ";
                    checkBox_ZeroPriceNo.Visible = false;
                    uiGroupBox_Price.Visible = checkBox_SelectCondition.Checked;
                    uiGroupBox_Date.Visible = checkBox_SelectCondition.Checked;
                    break;
                case 1:
                    checkBox_Price.Text = "مبلغ بستانكاري";
                    checkBox_ZeroPriceNo.Visible = false;
                    uiGroupBox_Price.Visible = checkBox_SelectCondition.Checked;
                    uiGroupBox_Date.Visible = checkBox_SelectCondition.Checked;
                    break;
                case 2:
                    checkBox_ZeroPriceNo.Visible = true;
                    uiGroupBox_Price.Visible = false;
                    uiGroupBox_Date.Visible = checkBox_SelectCondition.Checked;
                    break;
            }
        }

        /// <summary>
        /// Ticking shows the condition groups and reloads the moien picker; unticking hides them
        /// and clears every selection so that a later run sends no moien, intermediary or group
        /// filter. The last two blocks then re-sync the enabled state of the price and date
        /// controls with their checkboxes, since the groups may have just become visible.
        /// </summary>
        private void checkBox_SelectCondition_CheckedChanged(object sender, EventArgs e)
        {
            //اگر چک شد
            if (checkBox_SelectCondition.Checked)
            {
                // Only TAG_CODE values 13, 19, 23 and 29 show the moien picker; any other value
                // leaves it hidden. The intermediary person and group controls are shown only for
                // 13 and 19, and only when the SplashForm._Kit test passes.
                switch (HomePage.TAG_CODE)
                {
                    case "13":
                    case "19":
                        checkedComboBox1.Visible = true;
                        label_SelectMoien.Visible = true;

                        if (SplashForm._Kit.IndexOf("PakhsheSard") > 0)
                        {
                            checkBox_Vaseteh.Visible = true;
                            comboBox_Vaseteh.Visible = true;

                            checkBox_VasetehGroup.Visible = true;
                            comboBox_VasetehGroup.Visible = true;
                        }
                        break;
                    case "23":
                        checkedComboBox1.Visible = true;
                        label_SelectMoien.Visible = true;
                        break;
                    case "29":
                        checkedComboBox1.Visible = true;
                        label_SelectMoien.Visible = true;
                        break;
                }

                // The date group is always shown when the box is ticked; the price group is shown
                // only for report types 0 and 1.
                uiGroupBox_Date.Visible = true;
                if (comboBox_ReportType.SelectedIndex == 2)
                    uiGroupBox_Price.Visible = false;
                else
                    uiGroupBox_Price.Visible = true;


                System.Data.DataSet dt = new System.Data.DataSet();
                // Loads rows whose Col_Code is 103 or 401, with a moien code and with no tafzili
                // code or description.
                dt = m_SarfaslDA.FindSarfaslDataSet(" Where (Col_Code='103' OR Col_Code='401') AND Moien_Code<>'' AND Tafzili_Code='' AND Description=''");
                // The list is cleared and rebuilt on every tick, so every row starts with
                // IsSelected set to false.
                checkedComboBox1.DropDownList.ClearItems();
                for (int i = 0; i < dt.Tables["Sarfasl"].Rows.Count; i++)
                {
                    // AddItem appends the row, and Row must then point at index i so that the
                    // SetValue calls write into that new row and not the previous one.
                    checkedComboBox1.DropDownList.AddItem();
                    checkedComboBox1.DropDownList.Row = i;
                    checkedComboBox1.DropDownList.SetValue("SarfaslCode", dt.Tables["Sarfasl"].Rows[i]["SarfaslCode"]);
                    checkedComboBox1.DropDownList.SetValue("SarfaslName", dt.Tables["Sarfasl"].Rows[i]["SarfaslName"]);
                    checkedComboBox1.DropDownList.SetValue("IsSelected", false);
                }


            }
            else// اگر چک نشده
            {
                //پنل انتخابها را پنهان-فعال     می کنیم
                uiGroupBox_Price.Visible = false;
                uiGroupBox_Date.Visible = false;
                //روش فراخوانی گزارش نحوه کار را به حالت قبل برگردان
                checkedComboBox1.DropDownList.ClearItems();
                // With the list set to null, button11 passes no moien filter to the print form.
                MoienSarfaslCodeList = null;

                checkedComboBox1.Visible = false;
                label_SelectMoien.Visible = false;
                // Unticking these boxes fires their own handlers, which also clear the combo data
                // sources.
                checkBox_Vaseteh.Checked = false;
                checkBox_Vaseteh.Visible = false;
                comboBox_Vaseteh.Visible = false;

                checkBox_VasetehGroup.Checked = false;
                checkBox_VasetehGroup.Visible = false;
                comboBox_VasetehGroup.Visible = false;
            }
            if (checkBox_Price.Checked)
            {
                radioButton_Greater.Enabled = true;
                radioButton_Less.Enabled = true;
                radioButton_Equal.Enabled = true;
                numericEditBox_Price.Enabled = true;

            }
            else
            {
                radioButton_Greater.Enabled = false;
                radioButton_Less.Enabled = false;
                radioButton_Equal.Enabled = false;
                numericEditBox_Price.Enabled = false;
            }
            if (checkBox_Date.Checked)
            {
                radioButton_TwinDate.Enabled = true;
                radioButton_UpDate.Enabled = true;
                // radioButton_UpDate selects a single cut-off date; otherwise the from/to pair is
                // used and the single box is disabled.
                if (radioButton_UpDate.Checked)
                {
                    maskedEditBox_Update.Enabled = true;
                    maskedEditBox_FromDate.Enabled = false;
                    label_Until.Enabled = false;
                    maskedEditBox_ToDate.Enabled = false;
                }
                else
                {
                    maskedEditBox_Update.Enabled = false;
                    maskedEditBox_FromDate.Enabled = true;
                    label_Until.Enabled = true;
                    maskedEditBox_ToDate.Enabled = true;
                }

            }
            else
            {
                radioButton_TwinDate.Enabled = false;
                radioButton_UpDate.Enabled = false;
                maskedEditBox_Update.Enabled = false;
                maskedEditBox_FromDate.Enabled = false;
                maskedEditBox_FromDate.Enabled = false;
                label_Until.Enabled = false;
                maskedEditBox_ToDate.Enabled = false;
            }

        }

        /// <summary>
        /// Uses the same enabling rule as the price block in
        /// checkBox_SelectCondition_CheckedChanged: the comparison radios and the amount box are
        /// usable only while the price box is ticked.
        /// </summary>
        private void checkBox_Price_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_Price.Checked)
            {
                radioButton_Greater.Enabled = true;
                radioButton_Less.Enabled = true;
                radioButton_Equal.Enabled = true;
                numericEditBox_Price.Enabled = true;

            }
            else
            {
                radioButton_Greater.Enabled = false;
                radioButton_Less.Enabled = false;
                radioButton_Equal.Enabled = false;
                numericEditBox_Price.Enabled = false;
            }
        }

        /// <summary>
        /// Uses the same enabling rule as the date block in
        /// checkBox_SelectCondition_CheckedChanged, so both entry points leave the date controls in
        /// the same state.
        /// </summary>
        private void checkBox_Date_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_Date.Checked)
            {
                radioButton_TwinDate.Enabled = true;
                radioButton_UpDate.Enabled = true;
                if (radioButton_UpDate.Checked)
                {
                    maskedEditBox_Update.Enabled = true;
                    maskedEditBox_FromDate.Enabled = false;
                    label_Until.Enabled = false;
                    maskedEditBox_ToDate.Enabled = false;
                }
                else
                {
                    maskedEditBox_Update.Enabled = false;
                    maskedEditBox_FromDate.Enabled = true;
                    label_Until.Enabled = true;
                    maskedEditBox_ToDate.Enabled = true;
                }

            }
            else
            {
                radioButton_TwinDate.Enabled = false;
                radioButton_UpDate.Enabled = false;
                maskedEditBox_Update.Enabled = false;
                maskedEditBox_FromDate.Enabled = false;
                maskedEditBox_FromDate.Enabled = false;
                label_Until.Enabled = false;
                maskedEditBox_ToDate.Enabled = false;
            }
        }

        /// <summary>
        /// The two date radios share one container, so switching one also raises the other's
        /// CheckedChanged; between the two handlers both sets of boxes are updated.
        /// </summary>
        private void radioButton_UpDate_CheckedChanged(object sender, EventArgs e)
        {
            maskedEditBox_Update.Enabled = radioButton_UpDate.Checked;
        }

        private void radioButton_TwinDate_CheckedChanged(object sender, EventArgs e)
        {
            maskedEditBox_FromDate.Enabled = radioButton_TwinDate.Checked;
            maskedEditBox_ToDate.Enabled = radioButton_TwinDate.Checked;
        }

        /// <summary>
        /// Every fragment starts empty and is filled only when checkBox_SelectCondition is ticked.
        /// With the box unticked, the print form receives only the report type, the zero-balance
        /// flag and MoienSarfaslCodeList, which is null after unticking. Each fragment is built in
        /// two or three copies that differ only in table alias, one copy per alias it must filter.
        /// </summary>
        private void button11_Click(object sender, EventArgs e)
        {
            string strWhereTime = "";
            string strWhereTime1 = "";
            string strWhereTime2 = "";
            string strWherePrice = "";
            string strWherePrice1 = "";
            string strWhereVasethPersonCode = "";
            string strWhereVasetehGroupId = "";


            if (checkBox_SelectCondition.Checked)
            {
                #region شرط
                // The price condition is a HAVING clause on the summed balance. Debtors use Bed
                // minus Bes and creditors use Bes minus Bed. For example, with Bed 500, Bes 200,
                // "greater" and an amount of 100, the balance is 300, which is above 100, so the
                // account is kept. Index 2 has no case and gets no price clause.
                switch (comboBox_ReportType.SelectedIndex)
                {
                    case 0:
                        if (checkBox_Price.Checked)
                        {

                            if (radioButton_Greater.Checked)
                            {
                                // The amount box has zero decimal digits and a maximum length of
                                // 13, so a whole number is appended to the clause.
                                strWherePrice = "Having SUM(ISNULL(dbo.SanadDetail.Bed, 0)) - SUM(ISNULL(dbo.SanadDetail.Bes, 0)) >" + Convert.ToDecimal(numericEditBox_Price.Value);
                                strWherePrice1 = "Having SUM(ISNULL(SanadDetail_1.Bed, 0)) - SUM(ISNULL(SanadDetail_1.Bes, 0))>" + Convert.ToDecimal(numericEditBox_Price.Value);
                            }
                            else if (radioButton_Less.Checked)
                            {
                                strWherePrice = "Having SUM(ISNULL(dbo.SanadDetail.Bed, 0)) - SUM(ISNULL(dbo.SanadDetail.Bes, 0))<" + Convert.ToDecimal(numericEditBox_Price.Value);
                                strWherePrice1 = "Having SUM(ISNULL(SanadDetail_1.Bed, 0)) - SUM(ISNULL(SanadDetail_1.Bes, 0))<" + Convert.ToDecimal(numericEditBox_Price.Value);
                            }
                            else
                            {
                                strWherePrice = "Having SUM(ISNULL(dbo.SanadDetail.Bed, 0)) - SUM(ISNULL(dbo.SanadDetail.Bes, 0))=" + Convert.ToDecimal(numericEditBox_Price.Value);
                                strWherePrice1 = "Having SUM(ISNULL(SanadDetail_1.Bed, 0)) - SUM(ISNULL(SanadDetail_1.Bes, 0))=" + Convert.ToDecimal(numericEditBox_Price.Value);
                            }
                        }
                        break;

                    case 1:
                        if (checkBox_Price.Checked)
                        {


                            if (radioButton_Greater.Checked)
                            {
                                strWherePrice = "Having SUM(ISNULL(dbo.SanadDetail.Bes, 0)) - SUM(ISNULL(dbo.SanadDetail.Bed, 0))>" + Convert.ToDecimal(numericEditBox_Price.Value);
                                strWherePrice1 = "Having SUM(ISNULL(SanadDetail_1.Bes, 0)) - SUM(ISNULL(SanadDetail_1.Bed, 0))>" + Convert.ToDecimal(numericEditBox_Price.Value);
                            }
                            else if (radioButton_Less.Checked)
                            {
                                strWherePrice = "Having SUM(ISNULL(dbo.SanadDetail.Bes, 0)) - SUM(ISNULL(dbo.SanadDetail.Bed, 0))<" + Convert.ToDecimal(numericEditBox_Price.Value);
                                strWherePrice1 = "Having SUM(ISNULL(SanadDetail_1.Bes, 0)) - SUM(ISNULL(SanadDetail_1.Bed, 0))<" + Convert.ToDecimal(numericEditBox_Price.Value);
                            }
                            else
                            {
                                strWherePrice = "Having SUM(ISNULL(dbo.SanadDetail.Bes, 0)) - SUM(ISNULL(dbo.SanadDetail.Bed, 0))=" + Convert.ToDecimal(numericEditBox_Price.Value);
                                strWherePrice1 = "Having SUM(ISNULL(SanadDetail_1.Bes, 0)) - SUM(ISNULL(SanadDetail_1.Bed, 0))=" + Convert.ToDecimal(numericEditBox_Price.Value);
                            }
                        }
                        break;
                }


                // In single-date mode the test is strictly earlier than the chosen day. In range
                // mode both ends are inclusive. Each bound is the first ten characters of the
                // converted DateTime's string form.
                if (checkBox_Date.Checked)
                {
                    if (radioButton_UpDate.Checked)
                    {
                        strWhereTime = " AND (dbo.Sanad.SanadDate<'" + m_CommonDA.ShamsiToMiladi(maskedEditBox_Update.Text).ToString().Substring(0, 10) + "')";
                        strWhereTime1 = " AND (Sanad_2.SanadDate<'" + m_CommonDA.ShamsiToMiladi(maskedEditBox_Update.Text).ToString().Substring(0, 10) + "')";
                        strWhereTime2 = " AND (Sanad_1.SanadDate<'" + m_CommonDA.ShamsiToMiladi(maskedEditBox_Update.Text).ToString().Substring(0, 10) + "')";
                    }
                    else
                    {
                        strWhereTime = " AND (dbo.Sanad.SanadDate>='" + m_CommonDA.ShamsiToMiladi(maskedEditBox_FromDate.Text).ToString().Substring(0, 10) + "' ) AND (dbo.Sanad.SanadDate<='" + m_CommonDA.ShamsiToMiladi(maskedEditBox_ToDate.Text).ToString().Substring(0, 10) + "' )";
                        strWhereTime1 = " AND (Sanad_2.SanadDate>='" + m_CommonDA.ShamsiToMiladi(maskedEditBox_FromDate.Text).ToString().Substring(0, 10) + "' ) AND (Sanad_2.SanadDate<='" + m_CommonDA.ShamsiToMiladi(maskedEditBox_ToDate.Text).ToString().Substring(0, 10) + "' )";
                        strWhereTime2 = " AND (Sanad_1.SanadDate>='" + m_CommonDA.ShamsiToMiladi(maskedEditBox_FromDate.Text).ToString().Substring(0, 10) + "' ) AND (Sanad_1.SanadDate<='" + m_CommonDA.ShamsiToMiladi(maskedEditBox_ToDate.Text).ToString().Substring(0, 10) + "' )";
                    }


                }

                // The intermediary filter is added only when its box is ticked and the combo has a
                // value, meaning its data source is loaded; it compares against
                // Customer_3.CustomerId.
                if (checkBox_Vaseteh.Checked && comboBox_Vaseteh.SelectedValue != null)
                {
                    strWhereVasethPersonCode = " AND (Customer_3.CustomerId = " + Convert.ToInt32(comboBox_Vaseteh.SelectedValue) + ") ";
                }


                // A value of 0 comes from the unnamed row that
                // checkBox_VasetehGroup_CheckedChanged inserts first, so choosing it filters on
                // VasetehGroupId = 0.
                if (checkBox_VasetehGroup.Checked && comboBox_VasetehGroup.SelectedValue != null)
                {
                    strWhereVasetehGroupId = " AND (Customer_3.VasetehGroupId = " + Convert.ToInt32(comboBox_VasetehGroup.SelectedValue) + ") ";
                }
                #endregion
            }


            // The print form is shown modally, so this form waits until it closes.
            CustomerBedBesAdvancedPrintForm frm = new CustomerBedBesAdvancedPrintForm(comboBox_ReportType.SelectedIndex, strWhereTime, strWhereTime1, strWhereTime2, strWherePrice, strWherePrice1, checkBox_ZeroPriceNo.Checked, MoienSarfaslCodeList, strWhereVasethPersonCode, strWhereVasetehGroupId);
            frm.ShowDialog();
        }

        /// <summary>
        /// A length other than 10 means the "0000/00/00" mask is not fully filled. Otherwise
        /// ShamsiDateIsTrue checks the date itself. Setting Cancel keeps focus in the box until the
        /// text passes. The other four date validators follow the same steps.
        /// </summary>
        private void maskedEditBox_Update_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (maskedEditBox_Update.Text.Length != 10)
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_Update.Select();
                e.Cancel = true;
            }
            else if (!m_CommonDA.ShamsiDateIsTrue(maskedEditBox_Update.Text))
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_Update.Select();
                e.Cancel = true;
            }
        }

        private void maskedEditBox_FromDate_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (maskedEditBox_FromDate.Text.Length != 10)
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_FromDate.Select();
                e.Cancel = true;
            }
            else if (!m_CommonDA.ShamsiDateIsTrue(maskedEditBox_FromDate.Text))
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_FromDate.Select();
                e.Cancel = true;
            }
        }

        private void maskedEditBox_ToDate_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (maskedEditBox_ToDate.Text.Length != 10)
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_ToDate.Select();
                e.Cancel = true;
            }
            else if (!m_CommonDA.ShamsiDateIsTrue(maskedEditBox_ToDate.Text))
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_ToDate.Select();
                e.Cancel = true;
            }
        }


        /// <summary>
        /// Any exception from building or showing the customer moien form is shown as a message
        /// instead of leaving this handler.
        /// </summary>
        private void button_MoienCustomer_Click(object sender, EventArgs e)
        {
            try
            {
                MoienOfCustomerAdvancedPrintForm frm = new MoienOfCustomerAdvancedPrintForm();
                frm.ShowDialog();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void button_MoienCash_Click(object sender, EventArgs e)
        {
            // The cash button passes 3 and the bank button 4 as the first argument; the other two
            // arguments are the same.
            Sarfasl1AdvancedPrintForm frm = new Sarfasl1AdvancedPrintForm(3, null, false);
            frm.ShowDialog();
        }

        private void button_MoienBank_Click(object sender, EventArgs e)
        {
            Sarfasl1AdvancedPrintForm frm = new Sarfasl1AdvancedPrintForm(4, null, false);
            frm.ShowDialog();
        }

        /// <summary>
        /// The owner group is shown only for customer checks; for own checks it is hidden.
        /// </summary>
        private void radioButton_MyCheck_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_MyCheck.Checked)
                uiGroupBox_CheckOwner.Visible = false;
            else
                uiGroupBox_CheckOwner.Visible = true;
        }

        private void checkBox_SarresidDate_CheckedChanged(object sender, EventArgs e)
        {
            maskedEditBox_SarresidFrom.Enabled = checkBox_SarresidDate.Checked;
            label_TaSarresidDate.Enabled = checkBox_SarresidDate.Checked;
            maskedEditBox_SarresidTo.Enabled = checkBox_SarresidDate.Checked;
        }

        /// <summary>
        /// Every time the radio is checked, the full customer list is fetched again and bound. When
        /// the radio is unchecked the source is cleared, so SelectedValue becomes null and button1
        /// then sends an empty CustomerData.
        /// </summary>
        private void radioButton_OneCustomer_CheckedChanged(object sender, EventArgs e)
        {
            comboBox_Customer.Enabled = radioButton_OneCustomer.Checked;
            if (radioButton_OneCustomer.Checked)
            {
                System.Data.DataSet dt = new System.Data.DataSet();
                dt = m_CustomerDA.FindAllCustomer("");
                comboBox_Customer.DataSource = dt.Tables["Customer"];
                comboBox_Customer.DisplayMember = "CustomerName";
                comboBox_Customer.ValueMember = "CustomerId";
                dt = null;
            }
            else
                comboBox_Customer.DataSource = null;
        }

        private void maskedEditBox_SarresidFrom_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (maskedEditBox_SarresidFrom.Text.Length != 10)
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_SarresidFrom.Select();
                e.Cancel = true;
            }
            else if (!m_CommonDA.ShamsiDateIsTrue(maskedEditBox_SarresidFrom.Text))
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_SarresidFrom.Select();
                e.Cancel = true;
            }
        }

        private void maskedEditBox_SarresidTo_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (maskedEditBox_SarresidTo.Text.Length != 10)
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_SarresidTo.Select();
                e.Cancel = true;
            }
            else if (!m_CommonDA.ShamsiDateIsTrue(maskedEditBox_SarresidTo.Text))
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_SarresidTo.Select();
                e.Cancel = true;
            }
        }

        /// <summary>
        /// The flag passed to the print form is true when the customer-checks radio is chosen and
        /// false for own checks. Load checks radioButton_OneCustomer and its group is only hidden,
        /// so a selected customer is still looked up when own checks are chosen. The due-date texts
        /// are passed even when the due-date box is unticked; its Checked value travels with them.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            bool MyCheck = !radioButton_MyCheck.Checked;

            CustomerData customer = new CustomerData();
            if (radioButton_OneCustomer.Checked && comboBox_Customer.SelectedValue != null)
                customer = m_CustomerDA.GetById(Convert.ToInt32(comboBox_Customer.SelectedValue));

            CommonReportMyCheckAndCustomerAdvancedPrintForm frm = new CommonReportMyCheckAndCustomerAdvancedPrintForm(MyCheck, customer, comboBox_CheckStatus.SelectedIndex, checkBox_SarresidDate.Checked, maskedEditBox_SarresidFrom.Text, maskedEditBox_SarresidTo.Text);
            frm.ShowDialog();
        }

        private void button9_Click(object sender, EventArgs e)
        {
            ProductKardexForm frm = new ProductKardexForm();
            frm.ShowDialog();
        }

        /// <summary>
        /// Restores the tick on every row whose SarfaslCode is in MoienSarfaslCodeList. For each
        /// code the inner loop stops at the first matching row, so the work is at most codes times
        /// rows.
        /// </summary>
        private void checkedComboBox1_Click(object sender, EventArgs e)
        {
            if (MoienSarfaslCodeList != null)
            {
                for (int j = 0; j < MoienSarfaslCodeList.Count; j++)
                {
                    for (int i = 0; i < checkedComboBox1.DropDownList.RowCount; i++)
                    {
                        checkedComboBox1.DropDownList.Row = i;
                        if (Convert.ToString(checkedComboBox1.DropDownList.GetValue("SarfaslCode")) == MoienSarfaslCodeList[j])
                        {
                            checkedComboBox1.DropDownList.SetValue("IsSelected", true);
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Rebuilds the list from scratch by reading every row, and writes the ticked codes into
        /// the combo text, each followed by a comma. For example, ticking two codes A and B gives
        /// "A,B,".
        /// </summary>
        private void checkedComboBox1_CheckedValuesChanged(object sender, EventArgs e)
        {
            MoienSarfaslCodeList = new List<string>();
            checkedComboBox1.Text = "";
            for (int i = 0; i < checkedComboBox1.DropDownList.RowCount; i++)
            {
                checkedComboBox1.DropDownList.Row = i;
                bool isSelected = Convert.ToBoolean(checkedComboBox1.DropDownList.GetValue("IsSelected"));
                string code = Convert.ToString(checkedComboBox1.DropDownList.GetValue("SarfaslCode"));
                if (isSelected)
                {
                    MoienSarfaslCodeList.Add(code);
                    checkedComboBox1.Text += code + ",";
                }
            }

            // An empty result becomes null, so button11 sends null rather than an empty list when
            // nothing is ticked.
            if (MoienSarfaslCodeList.Count == 0)
                MoienSarfaslCodeList = null;
        }

        /// <summary>
        /// Only customers with Vaseteh = 1 and IsActive = 1 are loaded. Unticking clears the
        /// source, which makes SelectedValue null, so button11 adds no intermediary filter.
        /// </summary>
        private void checkBox_Vaseteh_CheckedChanged(object sender, EventArgs e)
        {
            comboBox_Vaseteh.Enabled = checkBox_Vaseteh.Checked;
            if (checkBox_Vaseteh.Checked)
            {
                System.Data.DataSet dt = new System.Data.DataSet();
                dt = m_CustomerDA.FindAllCustomer(" WHERE     ( Vaseteh = 1 ) AND (IsActive=1) ");
                comboBox_Vaseteh.DataSource = dt.Tables["Customer"];
                comboBox_Vaseteh.DisplayMember = "CustomerName";
                comboBox_Vaseteh.ValueMember = "CustomerId";
            }
            else
                comboBox_Vaseteh.DataSource = null;
        }

        /// <summary>
        /// A row named "نامشخص" with Id 0 is inserted at index 0 of the loaded groups, so it is the
        /// first item and the default selection after binding. Unticking clears the source, and
        /// button11 then adds no group filter.
        /// </summary>
        private void checkBox_VasetehGroup_CheckedChanged(object sender, EventArgs e)
        {
            comboBox_VasetehGroup.Enabled = checkBox_VasetehGroup.Checked;
            if (checkBox_VasetehGroup.Checked)
            {
                System.Data.DataSet dt = new System.Data.DataSet();
                dt = m_VasetehGroupDA.FindAllVasetehGroup("");
                System.Data.DataRow dtr = dt.Tables["VasetehGroup"].NewRow();
                dtr["VasetehGroupName"] = "نامشخص";
                dtr["VasetehGroupId"] = 0;
                dt.Tables["VasetehGroup"].Rows.InsertAt(dtr, 0);
                comboBox_VasetehGroup.DataSource = dt.Tables["VasetehGroup"];
                comboBox_VasetehGroup.DisplayMember = "VasetehGroupName";
                comboBox_VasetehGroup.ValueMember = "VasetehGroupId";
            }
            else
                comboBox_VasetehGroup.DataSource = null;
        }
    }
}
