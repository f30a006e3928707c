using System;
using System.Data;
using System.Windows.Forms;
using Telbelor.DA;

namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// ProductsList's "products with a condition": which condition (_RetCode 1: sale price not above the purchase
    /// price; 2: stock below its minimum; 3: stock above its maximum; 4: stock at its reorder point), its title
    /// (_TitleText) and, for the stock conditions, the store the list is limited to (_WhereSTR, added to the
    /// caller's WHERE).
    /// </summary>
    public partial class ProductWithConditionsForm : BaseForm1
    {
        public int _RetCode;
        public string _TitleText;
        public string _WhereSTR;

        public ProductWithConditionsForm()
        {
            InitializeComponent();
            this.Text = "کالاها با شرط";
            _TitleText = "";
            _WhereSTR = "";

            DataTable anbar = new AnbarDA().FindAllAnbar().Tables["Anbar"];
            DataRow all = anbar.NewRow();
            all["AnbarName"] = "همه انبارها";
            all["AnbarId"] = -1;
            anbar.Rows.InsertAt(all, 0);
            comboBox_Anbar.DataSource = anbar;
            comboBox_Anbar.DisplayMember = "AnbarName";
            comboBox_Anbar.ValueMember = "AnbarId";
            radioButton_SalePrice.Checked = true;
        }

        private void ProductWithConditionsForm_Load(object sender, EventArgs e)
        {
            toolStrip1.Visible = false;
        }

        private void radioButton_CheckedChanged(object sender, EventArgs e)
        {
            comboBox_Anbar.Enabled = !radioButton_SalePrice.Checked;
        }

        private void ProductWithConditionsForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F3)
            {
                uiButton1_Click(sender, e);
            }
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
        }

        private void uiButton1_Click(object sender, EventArgs e)
        {
            RadioButton chosen = radioButton_SalePrice;
            _RetCode = 1;
            if (radioButton_MinValue.Checked) { _RetCode = 2; chosen = radioButton_MinValue; }
            else if (radioButton_MaxValue.Checked) { _RetCode = 3; chosen = radioButton_MaxValue; }
            else if (radioButton_ReorderPoint.Checked) { _RetCode = 4; chosen = radioButton_ReorderPoint; }

            _TitleText = chosen.Text;
            _WhereSTR = "";
            int anbarId = comboBox_Anbar.SelectedValue == null ? -1 : Convert.ToInt32(comboBox_Anbar.SelectedValue);
            if (_RetCode > 1 && anbarId > 0)
            {
                // The store id reaches the SQL text only as an integer.
                _WhereSTR = " AND (dbo.Product_Anbar.AnbarId = " + anbarId + ") ";
                _TitleText += " - " + comboBox_Anbar.Text;
            }
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void uiButton2_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
    }
}
