/*
 * Loads a price list from the first sheet of an Excel workbook into the in-memory table
 * ChangePriceByExcellDT, which the grid shows live because the table is its data source. Choosing
 * a file clears the table and refills it. Each row keeps the code from cell 1, the product name
 * found by that code, and the parsed price. OK closes with DialogResult.OK only when at least one
 * row was read, leaving the data set for the caller, while Cancel and Esc close without it.
 */
using System;
using System.Data;
using System.Globalization;
using System.Windows.Forms;
using Excel = Microsoft.Office.Interop.Excel;

namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// Reads new sale prices from an Excel file for ProductsList: a row a product, its code in the first column and
    /// its new sale price in the second (a row whose price is not a number, such as a title row, is left out).
    /// ProductsList saves the prices of my_ChangePriceByExcell_DS's table ChangePriceByExcellDT after OK.
    /// </summary>
    public partial class ChangePriceByExcellForm : BaseForm1
    {
        public System.Data.DataSet my_ChangePriceByExcell_DS;
        private ProductDA m_ProductDA;

        public ChangePriceByExcellForm()
        {
            InitializeComponent();
            m_ProductDA = new ProductDA();
            this.Text = "تغییر قیمت فروش کالاها از طریق فایل اکسل";
            my_ChangePriceByExcell_DS = new System.Data.DataSet();
            // The table is built and bound before the headers are renamed, because the grid
            // creates its columns from the table's columns when it is bound.
            DataTable t = my_ChangePriceByExcell_DS.Tables.Add("ChangePriceByExcellDT");
            t.Columns.Add("ProductCode", typeof(string));
            t.Columns.Add("ProductName", typeof(string));
            t.Columns.Add("NewSalePrice", typeof(decimal));
            dataGridView1.DataSource = t;
            dataGridView1.Columns["ProductCode"].HeaderText = "كد كالا";
            dataGridView1.Columns["ProductName"].HeaderText = "نام كالا";
            dataGridView1.Columns["NewSalePrice"].HeaderText = "قیمت فروش جدید";
        }

        private void ChangePriceByExcellForm_Load(object sender, EventArgs e)
        {
            this.toolStrip1.Visible = false;
        }

        private void button_SelectFile_Click(object sender, EventArgs e)
        {
            openFileDialog1.InitialDirectory = System.Windows.Forms.Application.StartupPath;
            openFileDialog1.Filter = "Excel Files(*.xlsx;*.xls)|*.xlsx;*.xls";
            // Cleared so the dialog never opens with a previous file name already filled in.
            openFileDialog1.FileName = "";
            if (openFileDialog1.ShowDialog() == DialogResult.OK && openFileDialog1.FileName != "")
            {
                ReadExcelFile(openFileDialog1.FileName);
            }
        }

        /// <summary>
        /// Fills ChangePriceByExcellDT from the first sheet of the file.
        /// </summary>
        private void ReadExcelFile(string fileName)
        {
            textBox_FileName.Text = fileName;
            DataTable t = my_ChangePriceByExcell_DS.Tables["ChangePriceByExcellDT"];
            // Rows are cleared before reading, so a second file replaces the first file's rows
            // rather than adding to them; if the read throws, the rows read before the error stay.
            t.Rows.Clear();
            Excel.Application app = new Excel.ApplicationClass();
            try
            {
                Excel.Workbook book = app.Workbooks.Open(fileName);
                Excel.Worksheet sheet = (Excel.Worksheet)book.Worksheets.get_Item(1);
                for (int row = 1; Convert.ToString(sheet.Cells[row, 1]).Trim() != ""; row++)
                {
                    decimal price;
                    // The price text is read with the invariant culture after '/' is turned into
                    // '.'. So "12/5" parses as 12.5, and "1,250" parses as 1250 because
                    // NumberStyles.Number allows thousands separators. Text that does not parse
                    // skips the row.
                    if (!decimal.TryParse(Convert.ToString(sheet.Cells[row, 2], CultureInfo.InvariantCulture).Trim().Replace('/', '.'), NumberStyles.Number, CultureInfo.InvariantCulture, out price))
                    {
                        continue;
                    }
                    string code = Convert.ToString(sheet.Cells[row, 1], CultureInfo.InvariantCulture).Trim();
                    ProductData product = m_ProductDA.GetByCode(code);
                    // A code with no matching product is still added, with an empty name.
                    t.Rows.Add(code, product == null ? "" : product.ProductName, price);
                }
                // Closed without saving changes to the workbook.
                book.Close(false, fileName, false);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                // Quit is in finally so the Excel instance started above is told to exit even when
                // opening or reading throws.
                app.Quit();
            }
        }

        private void ChangePriceByExcellForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F3)
            {
                // F3 goes through the same empty-table check as the OK button.
                uiButton1_Click(sender, e);
            }
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
        }

        private void uiButton1_Click(object sender, EventArgs e)
        {
            // An empty table means no file was read or no row had a numeric price; the error is
            // shown on the file box and the form stays open.
            if (my_ChangePriceByExcell_DS.Tables["ChangePriceByExcellDT"].Rows.Count == 0)
            {
                errorProvider1.SetError(textBox_FileName, "لطفا فایل اکسل را انتخاب کنید");
                return;
            }
            errorProvider1.SetError(textBox_FileName, "");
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
