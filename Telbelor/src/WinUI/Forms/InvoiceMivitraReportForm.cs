using System;
using System.Windows.Forms;
using Telbelor.DA;
using Telbelor.WinUI.Forms.AdvancedPrintForm;

namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// گزارش فاکتورها (HomePage, InvoiceList, RestInvoiceList): picks the kind of report — one row per
    /// invoice item (ستونی, 0) or one row per invoice (تیتر, 1) — the invoice type and, if wanted, one
    /// product main group, and opens InvoiceMivitraAdvancedPrintForm with them.
    /// </summary>
    public partial class InvoiceMivitraReportForm : BaseForm1
    {
        private ProductMainGroupDA m_ProductMainGroupDA;
        // The invoice type of each item of comboBox_InvoiceType.
        private readonly char[] InvoiceTypes = { 'F', 'K', 'Y', 'X', 'Z', 'Q', 'R' };

        public InvoiceMivitraReportForm()
        {
            InitializeComponent();
            m_ProductMainGroupDA = new ProductMainGroupDA();
            comboBox_InvoiceType.SelectedIndex = 0;
            radioButton_Sotoni.Checked = true;
            comboBox_MainGroup.DataSource = m_ProductMainGroupDA.FindAllMain().Tables["ProductMainGroup"];
            comboBox_MainGroup.DisplayMember = "ProductMainGroupName";
            comboBox_MainGroup.ValueMember = "ProductMainGroupId";
            comboBox_MainGroup.Enabled = false;
        }

        private void InvoiceMivitraReportForm_Load(object sender, EventArgs e)
        {
            toolStrip1.Visible = false;
            Height -= toolStrip1.Height;
        }

        private void checkBox_MainGroup_CheckedChanged(object sender, EventArgs e)
        {
            comboBox_MainGroup.Enabled = checkBox_MainGroup.Checked;
        }

        private void uiButton1_Click(object sender, EventArgs e)
        {
            int _ReportType = radioButton_Sotoni.Checked ? 0 : 1;
            int _MainGroupId = 0;
            if (checkBox_MainGroup.Checked && comboBox_MainGroup.SelectedValue != null)
            {
                _MainGroupId = Convert.ToInt32(comboBox_MainGroup.SelectedValue);
            }
            InvoiceMivitraAdvancedPrintForm frm = new InvoiceMivitraAdvancedPrintForm(_ReportType, InvoiceTypes[comboBox_InvoiceType.SelectedIndex], _MainGroupId);
            frm.ShowDialog();
        }

        private void uiButton2_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
