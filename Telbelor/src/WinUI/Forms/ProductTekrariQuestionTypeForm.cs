using System;
using System.Windows.Forms;
using Telbelor.DA;

namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// ProductsList's search for repeated product codes: asks whether to look among the products' own codes or
    /// among their other codes (ProductCodes), and lists each repeated code with the products that hold it
    /// (Product_AnbarDA.ReturnRepeatedProductCode / ReturnRepeatedProductCodeInSayerCodeha; rows of one code
    /// share their Flag).
    /// </summary>
    public partial class ProductTekrariQuestionTypeForm : BaseForm1
    {
        private Product_AnbarDA m_Product_AnbarDA;

        public ProductTekrariQuestionTypeForm()
        {
            InitializeComponent();
            m_Product_AnbarDA = new Product_AnbarDA();
            this.Text = "کدهای تکراری کالا";
            radioButton_ProductCode.Checked = true;
        }

        private void ProductTekrariQuestionTypeForm_Load(object sender, EventArgs e)
        {
            toolStrip1.Visible = false;
        }

        private void ProductTekrariQuestionTypeForm_KeyDown(object sender, KeyEventArgs e)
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
            dataGridView1.DataSource = radioButton_ProductCode.Checked
                ? m_Product_AnbarDA.ReturnRepeatedProductCode()
                : m_Product_AnbarDA.ReturnRepeatedProductCodeInSayerCodeha();
            dataGridView1.Columns["ProductId"].Visible = false;
            dataGridView1.Columns["Flag"].Visible = false;
            dataGridView1.Columns["ProductMainGroupName"].HeaderText = "گروه اصلی";
            dataGridView1.Columns["ProductSubGroupName"].HeaderText = "گروه فرعی";
            dataGridView1.Columns["ProductCode"].HeaderText = "کد کالا";
            dataGridView1.Columns["ProductName"].HeaderText = "نام کالا";
            if (dataGridView1.Rows.Count == 0)
            {
                MessageBox.Show("کد تکراری یافت نشد");
            }
        }

        private void uiButton2_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
