/*
 * Shows the "Product_Anbar" table of the given DataSet in a read-only grid, with the passed text
 * as window and label title. The constructor binds the grid, sets Persian column headers,
 * optionally hides the technical-code column and shows the row count. Load hides the toolbar and
 * OK button, so only the exit button remains. Cell formatting passes the four quantity columns
 * through CommonDA.FixedMyNumber, and Esc or the exit button closes the form.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Telbelor.DA;

namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// The products ProductsList found for a stock condition (Product_AnbarDA.FindAllProductInAnbarWithMinValueConditions),
    /// under the condition's title.
    /// </summary>
    public partial class ProductWithConditionsResultForm : BaseForm1
    {
        private CommonDA m_CommonDA;

        public ProductWithConditionsResultForm(System.Data.DataSet result, string titleText)
        {
            InitializeComponent();
            m_CommonDA = new CommonDA();
            this.Text = titleText;
            label_Title.Text = titleText;

            // Binding generates the grid's columns from the table, so each header line below needs
            // a column of that exact name in the table; a missing one makes the indexer return
            // null and the assignment throw.
            dataGridView1.DataSource = result.Tables["Product_Anbar"];
            dataGridView1.Columns["AnbarName"].HeaderText = "نام انبار";
            dataGridView1.Columns["ProductMainGroupName"].HeaderText = "گروه اصلی";
            dataGridView1.Columns["ProductSubGroupName"].HeaderText = "گروه فرعی";
            dataGridView1.Columns["ProductCode"].HeaderText = "کد کالا";
            dataGridView1.Columns["ProductFanniCode"].HeaderText = "کد فنی کالا";
            dataGridView1.Columns["ProductName"].HeaderText = "نام کالا";
            dataGridView1.Columns["Exist"].HeaderText = "موجودی";
            dataGridView1.Columns["UOMName"].HeaderText = "واحد";
            dataGridView1.Columns["MinValue"].HeaderText = "حداقل موجودی";
            dataGridView1.Columns["MaxValue"].HeaderText = "حداکثر موجودی";
            dataGridView1.Columns["ReorderPoint"].HeaderText = "نقطه سفارش";
            // The technical-code column stays visible only when the string "ProductFanniCode"
            // occurs somewhere in SplashForm._Kit.
            if (SplashForm._Kit.IndexOf("ProductFanniCode") < 0)
            {
                dataGridView1.Columns["ProductFanniCode"].Visible = false;
            }
            // The count is read once, at construction; an empty table shows 0.
            label_CountValue.Text = result.Tables["Product_Anbar"].Rows.Count.ToString();
        }

        private void ProductWithConditionsResultForm_Load(object sender, EventArgs e)
        {
            toolStrip1.Visible = false;
            uiButton1.Visible = false;
        }

        private void dataGridView1_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            string name = dataGridView1.Columns[e.ColumnIndex].Name;
            // Null and DBNull cells are skipped and keep the grid's default rendering. Other
            // columns are never touched.
            if ((name == "Exist" || name == "MinValue" || name == "MaxValue" || name == "ReorderPoint") && e.Value != null && e.Value != DBNull.Value)
            {
                e.Value = m_CommonDA.FixedMyNumber(e.Value.ToString());
                // Marks the replaced value as final, so the grid does no further conversion of it.
                e.FormattingApplied = true;
            }
        }

        private void ProductWithConditionsResultForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
        }

        private void uiButton2_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
