/*
 * Looks up one product serial typed by the user and fills a read-only grid with the rows
 * FindSerialKardex returns for it. Enter in the serial box, F3 and the search button all run the
 * same handler. That handler checks the input, binds the result, relabels its columns and warns
 * when nothing came back. While the grid paints, CellFormatting uses CommonDA to turn invoice
 * dates into Shamsi text and prices into display numbers.
 */
using System;
using System.Windows.Forms;
using Telbelor.DA;

namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// The kardex of one product serial: every invoice the serial went through (purchase, sale, returns, waste,
    /// transfers), with its product, price, store, customer, date and user, from
    /// Product_Serial_InvoiceDA.FindSerialKardex.
    /// </summary>
    public partial class ProductSerialKardexFrom : BaseForm1
    {
        private Product_Serial_InvoiceDA m_Product_Serial_InvoiceDA;
        private CommonDA m_CommonDA;

        public ProductSerialKardexFrom()
        {
            InitializeComponent();
            m_Product_Serial_InvoiceDA = new Product_Serial_InvoiceDA();
            m_CommonDA = new CommonDA();
            this.Text = "كاردكس سريال كالا";
        }

        private void ProductSerialKardexFrom_Load(object sender, EventArgs e)
        {
            toolStrip1.Visible = false;
            // Focus starts in the serial box, so the user can type a serial and press Enter
            // straight away.
            textBox_ProductSerial.Select();
        }

        private void textBox_ProductSerial_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter runs the button's search handler, so a keyboard search gets the same checks as
            // a button search.
            if (e.KeyCode == Keys.Return)
            {
                uiButton1_Click(sender, e);
            }
        }

        private void ProductSerialKardexFrom_KeyDown(object sender, KeyEventArgs e)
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
            // A blank or whitespace-only serial stops the search and puts an error mark on the
            // box; the grid keeps the rows it already shows.
            if (textBox_ProductSerial.Text.Trim() == "")
            {
                errorProvider1.SetError(textBox_ProductSerial, "لطفا سریال کالا را وارد کنید");
                textBox_ProductSerial.Select();
                return;
            }
            // Clears any mark left by an earlier empty attempt before the lookup runs.
            errorProvider1.SetError(textBox_ProductSerial, "");

            // The trimmed serial passes through SafeFarsiStr before it reaches the lookup.
            dataGridView1.DataSource = m_Product_Serial_InvoiceDA.FindSerialKardex(SafeFarsiStr(textBox_ProductSerial.Text.Trim()));
            // Each column renamed here must exist in the bound result; if one is missing, the name
            // lookup returns no column and setting its header fails.
            dataGridView1.Columns["ProductSerial"].HeaderText = "سریال";
            dataGridView1.Columns["Description"].HeaderText = "توضیحات";
            dataGridView1.Columns["ProductCode"].HeaderText = "کد کالا";
            dataGridView1.Columns["ProductName"].HeaderText = "نام کالا";
            dataGridView1.Columns["Price"].HeaderText = "فی";
            dataGridView1.Columns["InvoiceType"].HeaderText = "شرح";
            dataGridView1.Columns["AnbarName"].HeaderText = "نام انبار";
            dataGridView1.Columns["CustomerName"].HeaderText = "طرف حساب";
            dataGridView1.Columns["InvoiceDate"].HeaderText = "تاریخ";
            dataGridView1.Columns["TimeUser"].HeaderText = "ساعت";
            dataGridView1.Columns["UserName"].HeaderText = "نام کاربر";
            // Zero rows means the serial has no movements; the grid is still bound to the empty
            // result.
            if (dataGridView1.Rows.Count == 0)
            {
                MessageBox.Show("برای این سریال گردشی یافت نشد");
            }
        }

        private void dataGridView1_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            string name = dataGridView1.Columns[e.ColumnIndex].Name;
            // The type check leaves null or DBNull dates as they are instead of converting them.
            if (name == "InvoiceDate" && e.Value is DateTime)
            {
                e.Value = m_CommonDA.MiladiToShamsi((DateTime)e.Value);
                e.FormattingApplied = true;
            }
            else if (name == "Price" && e.Value != null)
            {
                e.Value = m_CommonDA.FixedMyNumber(e.Value.ToString());
                e.FormattingApplied = true;
            }
        }

        private void uiButton2_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
