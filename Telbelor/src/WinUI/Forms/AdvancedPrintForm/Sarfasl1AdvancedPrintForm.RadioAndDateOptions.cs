/*
 * Event handlers for a print-options form. The account-level radio buttons reload the account
 * combo box through m_SarfaslDA and show the selected account's code. For detail-level accounts
 * they can also build a checklist of related account codes. The range radio buttons enable one
 * group of date or document-number inputs, and the date boxes reject bad entries while validating.
 * The Moein and Tafzili handlers share state: TypeofReport picks the filter, _theSarfasl presets
 * the choice for report type 4, and _SearchDataset keeps the last loaded dataset.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Telbelor.DA;
using Telbelor.Model.Data;
namespace Telbelor.WinUI.Forms.AdvancedPrintForm
{
    public partial class Sarfasl1AdvancedPrintForm : BaseAdvanced
    {
        /// <summary>
        /// Acts only when the Moein button becomes checked. It loads accounts that have column and
        /// Moien codes but an empty Tafzili code. The similar-code checkbox and checklist are reset
        /// and hidden first, because only the Tafzili handler fills that list.
        /// </summary>
        private void radioButton_Moein_CheckedChanged(object sender, EventArgs e)
        {

            if (radioButton_Moein.Checked == true)
            {
                checkBox_SimilarSarfaslCode.Checked = false;
                checkedComboBox1.DropDownList.ClearItems();
                checkedComboBox1.Text = "";
                checkBox_SimilarSarfaslCode.Visible = false;
                checkedComboBox1.Visible = false;
                System.Data.DataSet reportDataSet = new System.Data.DataSet();
                // TypeofReport picks the filter. Types 0, 1 and 2 share one filter, 3 limits
                // Col_Code to '101' and 4 limits it to '102'. Any other value matches no case, so
                // reportDataSet stays an empty DataSet and the Sarfasl table lookup gives null.
                switch (TypeofReport)
                {
                    case 0:
                        reportDataSet = m_SarfaslDA.FindSarfaslDataSet(" WHERE     Col_Code<>'' and Moien_Code<>'' and Tafzili_Code='' ");
                        break;
                    case 1:
                        reportDataSet = m_SarfaslDA.FindSarfaslDataSet(" WHERE     Col_Code<>'' and Moien_Code<>'' and Tafzili_Code='' ");
                        break;
                    case 2:
                        reportDataSet = m_SarfaslDA.FindSarfaslDataSet(" WHERE     Col_Code<>'' and Moien_Code<>'' and Tafzili_Code='' ");
                        break;
                    case 3:
                        reportDataSet = m_SarfaslDA.FindSarfaslDataSet(" WHERE     Col_Code='101' and Moien_Code<>'' and Tafzili_Code='' ");
                        break;
                    case 4:
                        reportDataSet = m_SarfaslDA.FindSarfaslDataSet(" WHERE     Col_Code='102' and Moien_Code<>'' and Tafzili_Code='' ");
                        break;
                }
                // After binding, SelectedValue comes from the first bound row, or is null when
                // nothing is bound. GetById then loads the full record so its code can be shown.
                comboBox_Sarfasl.DataSource = reportDataSet.Tables["Sarfasl"];
                comboBox_Sarfasl.DisplayMember = "SarfaslName";
                comboBox_Sarfasl.ValueMember = "SarfaslId";
                if (comboBox_Sarfasl.SelectedValue != null)
                {
                    SarfaslDATA theSarfasl = m_SarfaslDA.GetById(Convert.ToInt32(comboBox_Sarfasl.SelectedValue));
                    textBox_SarfaslCode.Text = theSarfasl.SarfaslCode;
                }
                else
                {
                    textBox_SarfaslCode.Text = "";
                }
                // The one-row option is turned off and locked at this level. If it was checked,
                // unchecking it fires its own handler, which re-enables the five dependent
                // checkboxes.
                checkBox_ShowKolInOneRow.Enabled = false;
                checkBox_ShowKolInOneRow.Checked = false;
                // For report type 4, a preset account replaces the first-row choice made by
                // binding. The code box always shows the preset's code, whatever the combo box
                // ends up selecting.
                if (TypeofReport == 4)
                {
                    if (_theSarfasl != null)
                    {
                        comboBox_Sarfasl.SelectedValue = _theSarfasl.SarfaslId;
                        textBox_SarfaslCode.Text = _theSarfasl.SarfaslCode;
                    }
                }
                // Storing the dataset in the form field lets it outlive this handler; setting the
                // local to null only drops the local reference.
                _SearchDataset = reportDataSet;
                reportDataSet = null;
            }
        }

        /// <summary>
        /// Acts only when the Tafzili button becomes checked. It loads accounts whose three code
        /// parts are all non-empty. The similar-code controls are shown only when SplashForm._Kit
        /// contains "SimilarSarfasl".
        /// </summary>
        private void radioButton_Tafzili_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_Tafzili.Checked == true)
            {
                if (SplashForm._Kit.IndexOf("SimilarSarfasl") < 0)
                {
                    checkBox_SimilarSarfaslCode.Visible = false;
                    checkedComboBox1.Visible = false;
                }
                else
                {
                    checkBox_SimilarSarfaslCode.Visible = true;
                    checkedComboBox1.Visible = true;
                }
                // Starting with a new object keeps theSarfasl non-null for the similar-code check
                // below, even when the combo box has no selection.
                SarfaslDATA theSarfasl = new SarfaslDATA();
                System.Data.DataSet reportDataSet = new System.Data.DataSet();
                reportDataSet = m_SarfaslDA.FindSarfaslDataSet(" WHERE     Col_Code<>'' and Moien_Code<>'' and Tafzili_Code<>'' ");
                comboBox_Sarfasl.DataSource = reportDataSet.Tables["Sarfasl"];
                comboBox_Sarfasl.DisplayMember = "SarfaslName";
                comboBox_Sarfasl.ValueMember = "SarfaslId";
                if (comboBox_Sarfasl.SelectedValue != null)
                {
                    theSarfasl = m_SarfaslDA.GetById(Convert.ToInt32(comboBox_Sarfasl.SelectedValue));
                    textBox_SarfaslCode.Text = theSarfasl.SarfaslCode;
                }
                else
                {
                    textBox_SarfaslCode.Text = "";
                }
                checkBox_ShowKolInOneRow.Enabled = false;
                checkBox_ShowKolInOneRow.Checked = false;
                _SearchDataset = reportDataSet;
                reportDataSet = null;
                //تعیین کدحسابهای مشابه
                if ((checkBox_SimilarSarfaslCode.Checked == true)&&(theSarfasl.SarfaslCode!=""))
                {
                    checkedComboBox1.DropDownList.ClearItems();
                    checkedComboBox1.Text = "";
                    SilmilarSarfaslCodeDA theSilmilarSarfaslCodeDA = new SilmilarSarfaslCodeDA();
                    // Looks up the mapping whose destination matches the selected account's three
                    // code parts. If one is found, FindAllData returns every mapping that shares
                    // that mapping's source.
                    SilmilarSarfaslCodeDATA theSilmilarSarfaslCodeDATA = theSilmilarSarfaslCodeDA.FindSourceSarfasl(theSarfasl.Col_Code, theSarfasl.Moien_Code, theSarfasl.Tafzili_Code);
                    if (theSilmilarSarfaslCodeDATA != null)
                    {
                        //پیدا کردن مابقی کدحسابها هایی که در شرط مبدا همین حساب وجود دارند
                        IList<SilmilarSarfaslCodeDATA> theSilmilarSarfaslCodeDataList = theSilmilarSarfaslCodeDA.FindAllData(theSilmilarSarfaslCodeDATA.SourceCol_Code, theSilmilarSarfaslCodeDATA.SourceMoien_Code, theSilmilarSarfaslCodeDATA.SourceTafzili_Code);
                        // irow counts only the rows actually added, so skipping the selected
                        // account leaves no gap. For example, with three mappings where the second
                        // matches the selected code, rows 0 and 1 are filled.
                        int irow = -1;
                        for (int i = 0; i < theSilmilarSarfaslCodeDataList.Count; i++)
                        {
                            // The destination code is the three Dest parts joined as text. For
                            // example, "101", "02" and "0005" give "101020005", which is compared
                            // with SarfaslCode as a whole.
                            string SarfaslCode = theSilmilarSarfaslCodeDataList[i].DestCol_Code + theSilmilarSarfaslCodeDataList[i].DestMoein_Code + theSilmilarSarfaslCodeDataList[i].DestTafzili_Code;
                            if (SarfaslCode != theSarfasl.SarfaslCode)
                            {
                                irow++;
                                checkedComboBox1.DropDownList.AddItem();
                                checkedComboBox1.DropDownList.Row = irow;
                                checkedComboBox1.DropDownList.SetValue("SarfaslCode", SarfaslCode);
                                // Each row's name comes from looking up the joined code.
                                // IsSelected starts false, so no related account is checked at
                                // first.
                                SarfaslDATA destsarfasl = m_SarfaslDA.GetSarfaslByCode(SarfaslCode);
                                checkedComboBox1.DropDownList.SetValue("SarfaslName", destsarfasl.SarfaslName);
                                checkedComboBox1.DropDownList.SetValue("IsSelected", false);
                            }
                        }
                        // When any rows were added, the list cursor goes back to the first row.
                        if (checkedComboBox1.DropDownList.RowCount > 0)
                        {
                            checkedComboBox1.DropDownList.Row = 0;
                            return;
                        }
                    }
                    else
                    {
                        // There is no mapping for the selected account, so the checklist is
                        // emptied.
                        checkedComboBox1.DropDownList.ClearItems();
                        checkedComboBox1.Text = "";
                        return;
                    }
                }
                else
                {
                    // The box is unchecked or the code is empty. Clearing here stops entries left
                    // from an earlier account from staying in the list.
                    checkedComboBox1.DropDownList.ClearItems();
                    checkedComboBox1.Text = "";
                }

            }
        }

        /// <summary>
        /// Each range handler acts only when its own button becomes checked, enables just its
        /// inputs and disables the rest. Show-all disables all five inputs and does not move the
        /// focus.
        /// </summary>
        private void radioButton_ShowAll_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_ShowAll.Checked == true)
            {
                maskedEditBox_OneDate.Enabled = !radioButton_ShowAll.Checked;
                maskedEditBox_TwoDate1.Enabled = !radioButton_ShowAll.Checked;
                maskedEditBox_TwoDate2.Enabled = !radioButton_ShowAll.Checked;
                numericEditBox_SanadNumber1.Enabled = !radioButton_ShowAll.Checked;
                numericEditBox_SanadNumber2.Enabled = !radioButton_ShowAll.Checked;
            }
        }

        /// <summary>
        /// The single-date option enables only maskedEditBox_OneDate and moves the focus into it.
        /// </summary>
        private void radioButton_ShowOnDate_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_ShowOnDate.Checked == true)
            {
                maskedEditBox_OneDate.Enabled = radioButton_ShowOnDate.Checked;
                maskedEditBox_TwoDate1.Enabled = !radioButton_ShowOnDate.Checked;
                maskedEditBox_TwoDate2.Enabled = !radioButton_ShowOnDate.Checked;
                numericEditBox_SanadNumber1.Enabled = !radioButton_ShowOnDate.Checked;
                numericEditBox_SanadNumber2.Enabled = !radioButton_ShowOnDate.Checked;
                maskedEditBox_OneDate.Select();
            }
        }

        /// <summary>
        /// The two-date option enables both range date boxes and puts the focus on the first one.
        /// </summary>
        private void radioButton_ShowTwoDate_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_ShowTwoDate.Checked == true)
            {
                maskedEditBox_OneDate.Enabled = !radioButton_ShowTwoDate.Checked;
                maskedEditBox_TwoDate1.Enabled = radioButton_ShowTwoDate.Checked;
                maskedEditBox_TwoDate2.Enabled = radioButton_ShowTwoDate.Checked;
                numericEditBox_SanadNumber1.Enabled = !radioButton_ShowTwoDate.Checked;
                numericEditBox_SanadNumber2.Enabled = !radioButton_ShowTwoDate.Checked;
                maskedEditBox_TwoDate1.Select();
            }
        }

        /// <summary>
        /// The document-number range enables both numeric boxes and puts the focus on the first
        /// one.
        /// </summary>
        private void radioButton_ShowTwoSanadNumber_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_ShowTwoSanadNumber.Checked == true)
            {
                maskedEditBox_OneDate.Enabled = !radioButton_ShowTwoSanadNumber.Checked;
                maskedEditBox_TwoDate1.Enabled = !radioButton_ShowTwoSanadNumber.Checked;
                maskedEditBox_TwoDate2.Enabled = !radioButton_ShowTwoSanadNumber.Checked;
                numericEditBox_SanadNumber1.Enabled = radioButton_ShowTwoSanadNumber.Checked;
                numericEditBox_SanadNumber2.Enabled = radioButton_ShowTwoSanadNumber.Checked;
                numericEditBox_SanadNumber1.Select();
            }
        }

        /// <summary>
        /// The text must be exactly 10 characters before the date check runs. Any other length
        /// fails at once, without calling m_CommonDA. Setting e.Cancel keeps the focus in the box
        /// until a valid date is entered.
        /// </summary>
        private void maskedEditBox_OneDate_Validating(object sender, CancelEventArgs e)
        {
            if (maskedEditBox_OneDate.Text.Length != 10)
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_OneDate.Select();
                e.Cancel = true;
                return;
            }
            // The empty branch accepts the date; only a false result from ShamsiDateIsTrue shows
            // the message and cancels.
            if (m_CommonDA.ShamsiDateIsTrue(maskedEditBox_OneDate.Text) == true)
            {
            }
            else
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_OneDate.Select();
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Uses the same two steps as the single-date box: a length check of 10, then
        /// ShamsiDateIsTrue. Either failure cancels leaving the box.
        /// </summary>
        private void maskedEditBox_TwoDate1_Validating(object sender, CancelEventArgs e)
        {
            if (maskedEditBox_TwoDate1.Text.Length != 10)
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_TwoDate1.Select();
                e.Cancel = true;
                return;
            }
            if (m_CommonDA.ShamsiDateIsTrue(maskedEditBox_TwoDate1.Text) == true)
            {
            }
            else
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_TwoDate1.Select();
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Follows the same rules for the second range date; it is checked on its own, with no
        /// comparison against the first date.
        /// </summary>
        private void maskedEditBox_TwoDate2_Validating(object sender, CancelEventArgs e)
        {
            if (maskedEditBox_TwoDate2.Text.Length != 10)
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_TwoDate2.Select();
                e.Cancel = true;
                return;
            }
            if (m_CommonDA.ShamsiDateIsTrue(maskedEditBox_TwoDate2.Text) == true)
            {
            }
            else
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_TwoDate2.Select();
                e.Cancel = true;
            }
        }

        private void comboBox_PrinterName_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// While the one-row option is checked, the five detail options are disabled. Their checked
        /// states are left as they are, and unchecking re-enables them.
        /// </summary>
        private void checkBox_ShowKolInOneRow_CheckedChanged(object sender, EventArgs e)
        {
            checkBox_NoShowBedBes.Enabled = !checkBox_ShowKolInOneRow.Checked;
            checkBox_ManghoolZero.Enabled = !checkBox_ShowKolInOneRow.Checked;
            checkBox_SharhBaTozihat.Enabled = !checkBox_ShowKolInOneRow.Checked;
            checkBox_AsnadEdgham.Enabled = !checkBox_ShowKolInOneRow.Checked;
            checkBox_Edgham.Enabled = !checkBox_ShowKolInOneRow.Checked;
        }
    }
}
