using System;
using System.Windows.Forms;
using Telbelor.DA;

namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// The instalment settings that GhestForm's schedule is calculated from (SoftwareSettingDA): the interest type
    /// (GhestSoodType 0 monthly, 1 yearly), the interest rate (DarsadSoodGhest, kept as a fraction: 2 percent is 0.02),
    /// the spacing of the instalments (KindPayGhest 0 days, 1 weeks, 2 months, CountPayGhest of them), the months
    /// added to a yearly interest (FewMonthAddInRaasGhest) and half the interest by the instalments' average date
    /// (RaasSoodGhest). GhestForm recalculates when this closes with OK.
    /// </summary>
    public partial class GhestSettingForm : BaseForm1
    {
        private SoftwareSettingDA m_SoftwareSettingDA;

        public GhestSettingForm()
        {
            InitializeComponent();
            this.Text = "تنظيمات قسط";
            m_SoftwareSettingDA = new SoftwareSettingDA();

            if (m_SoftwareSettingDA.GetIdByName("GhestSoodType") == 1)
                radioButton_Yearly.Checked = true;
            else
                radioButton_Monthly.Checked = true;
            numericEditBox_DarsadSood.Value = m_SoftwareSettingDA.GetDecimalByName("DarsadSoodGhest") * 100;
            int kindPay = m_SoftwareSettingDA.GetIdByName("KindPayGhest");
            comboBox_KindPay.SelectedIndex = kindPay >= 0 && kindPay <= 2 ? kindPay : 0;
            numericEditBox_CountPay.Value = m_SoftwareSettingDA.GetIdByName("CountPayGhest");
            numericEditBox_FewMonthAdd.Value = m_SoftwareSettingDA.GetIdByName("FewMonthAddInRaasGhest");
            checkBox_RaasSood.Checked = m_SoftwareSettingDA.GetBoolByName("RaasSoodGhest");
            numericEditBox_FewMonthAdd.Enabled = radioButton_Yearly.Checked;
        }

        private void GhestSettingForm_Load(object sender, EventArgs e)
        {
            toolStrip1.Visible = false;
            this.Height -= toolStrip1.Height;
        }

        private void radioButton_Yearly_CheckedChanged(object sender, EventArgs e)
        {
            // The added months are read only for a yearly interest.
            numericEditBox_FewMonthAdd.Enabled = radioButton_Yearly.Checked;
        }

        private void uiButton1_Click(object sender, EventArgs e)
        {
            if (Convert.ToInt32(numericEditBox_CountPay.Value) <= 0)
            {
                errorProvider1.SetError(numericEditBox_CountPay, "لطفا فاصله بين اقساط را وارد کنید");
                return;
            }
            m_SoftwareSettingDA.UpdateId("GhestSoodType", radioButton_Yearly.Checked ? 1 : 0);
            m_SoftwareSettingDA.UpdateDecimal("DarsadSoodGhest", Convert.ToDecimal(numericEditBox_DarsadSood.Value) / 100);
            m_SoftwareSettingDA.UpdateId("KindPayGhest", comboBox_KindPay.SelectedIndex);
            m_SoftwareSettingDA.UpdateId("CountPayGhest", Convert.ToInt32(numericEditBox_CountPay.Value));
            m_SoftwareSettingDA.UpdateId("FewMonthAddInRaasGhest", radioButton_Yearly.Checked ? Convert.ToInt32(numericEditBox_FewMonthAdd.Value) : 0);
            m_SoftwareSettingDA.UpdateBool("RaasSoodGhest", checkBox_RaasSood.Checked);
            this.DialogResult = DialogResult.OK;
        }

        private void uiButton2_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        private void numericEditBox_CountPay_TextChanged(object sender, EventArgs e)
        {
            if (Convert.ToInt32(numericEditBox_CountPay.Value) > 0)
                errorProvider1.SetError(numericEditBox_CountPay, "");
        }
    }
}
