/*
 * Loads product codes and places from the first sheet of a chosen Excel workbook into an in-memory
 * table shown in the grid, then writes each matched place back through ProductDA when the user
 * confirms. Each file selection clears and refills the table, looking up every code with GetByCode
 * as it is read. Confirming works only on what the last read left in the table. The table is the
 * only state that reading and confirming share. Rows whose product was not found stay in it with
 * id 0 and are reported instead of saved.
 */
using System;
using System.Data;
using System.Globalization;
using System.Windows.Forms;
using Excel = Microsoft.Office.Interop.Excel;

namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// AnbarGardaniList's change of the products' places (Makan) from an Excel file: a row a product, its code in
    /// the first column and its place in the second; on confirm each product found gets its place
    /// (ProductDA.UpdateMakan), and the codes not found are told.
    /// </summary>
    public partial class EditMakanOfProductFromExcellForm : BaseForm1
    {
        private ProductDA m_ProductDA;
        /// <summary>
        /// Backs dataGridView1. Its column order (ProductId, ProductCode, ProductName, Makan) is
        /// the order in which ReadExcelFile passes values to Rows.Add, so the two must change
        /// together.
        /// </summary>
        private DataTable Rows;

        public EditMakanOfProductFromExcellForm()
        {
            InitializeComponent();
            m_ProductDA = new ProductDA();
            this.Text = "اصلاح مکان کالا از طریق فایل اکسل";
            Rows = new DataTable("EditMakanDT");
            Rows.Columns.Add("ProductId", typeof(int));
            Rows.Columns.Add("ProductCode", typeof(string));
            Rows.Columns.Add("ProductName", typeof(string));
            Rows.Columns.Add("Makan", typeof(string));
            dataGridView1.DataSource = Rows;
            // ProductId stays in the table for the save step but is hidden from the user; a 0
            // there marks a code that was not matched.
            dataGridView1.Columns["ProductId"].Visible = false;
            dataGridView1.Columns["ProductCode"].HeaderText = "كد كالا";
            dataGridView1.Columns["ProductName"].HeaderText = "نام كالا";
            dataGridView1.Columns["Makan"].HeaderText = "مکان کالا";
        }

        private void EditMakanOfProductFromExcellForm_Load(object sender, EventArgs e)
        {
            this.toolStrip1.Visible = false;
        }

        private void button_SelectFile_Click(object sender, EventArgs e)
        {
            openFileDialog1.InitialDirectory = System.Windows.Forms.Application.StartupPath;
            openFileDialog1.Filter = "Excel Files(*.xlsx;*.xls)|*.xlsx;*.xls";
            openFileDialog1.FileName = "";
            // A cancelled dialog leaves the current rows untouched; only a confirmed, non-empty
            // file name triggers a reload.
            if (openFileDialog1.ShowDialog() == DialogResult.OK && openFileDialog1.FileName != "")
            {
                ReadExcelFile(openFileDialog1.FileName);
            }
        }

        /// <summary>
        /// Fills the rows from the first sheet of the file; a product not found keeps ProductId 0.
        /// </summary>
        private void ReadExcelFile(string fileName)
        {
            textBox_FileName.Text = fileName;
            // Cleared before opening so rows from an earlier file never mix with the new ones; a
            // read that fails part-way keeps the rows added before the failure.
            Rows.Rows.Clear();
            // A new Excel instance is started for each read and quit in the finally block, whether
            // or not the workbook opened.
            Excel.Application app = new Excel.ApplicationClass();
            try
            {
                Excel.Workbook book = app.Workbooks.Open(fileName);
                Excel.Worksheet sheet = (Excel.Worksheet)book.Worksheets.get_Item(1);
                // Reading starts at row 1, so that row is data and not a header. The loop ends at
                // the first row whose first cell converts to an empty trimmed string.
                for (int row = 1; Convert.ToString(sheet.Cells[row, 1]).Trim() != ""; row++)
                {
                    string code = Convert.ToString(sheet.Cells[row, 1], CultureInfo.InvariantCulture).Trim();
                    // Each code is looked up as it is read. A null result stores id 0 and an empty
                    // name, and the code is kept so it can be listed on confirm.
                    ProductData product = m_ProductDA.GetByCode(code);
                    Rows.Rows.Add(product == null ? 0 : product.ProductId, code, product == null ? "" : product.ProductName,
                        SafeFarsiStr(Convert.ToString(sheet.Cells[row, 2], CultureInfo.InvariantCulture).Trim()));
                }
                // The workbook is closed without saving changes.
                book.Close(false, fileName, false);
            }
            catch (Exception ex)
            {
                // Any failure while opening or reading only shows its message; rows added before
                // it stay in the table.
                MessageBox.Show(ex.Message);
            }
            finally
            {
                app.Quit();
            }
        }

        private void EditMakanOfProductFromExcellForm_KeyDown(object sender, KeyEventArgs e)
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
            // An empty table means no file was read or the file gave no rows, so nothing is saved
            // and the error is shown beside the file name box.
            if (Rows.Rows.Count == 0)
            {
                errorProvider1.SetError(textBox_FileName, "لطفا فایل اکسل را انتخاب کنید");
                return;
            }
            errorProvider1.SetError(textBox_FileName, "");

            int count = 0;
            string notFound = "";
            foreach (DataRow r in Rows.Rows)
            {
                int productId = Convert.ToInt32(r["ProductId"]);
                // Unmatched codes are skipped and collected, one per line, for the summary.
                if (productId == 0)
                {
                    notFound += Convert.ToString(r["ProductCode"]) + "\n";
                    continue;
                }
                // Each matched row is saved with its own call, in table order.
                m_ProductDA.UpdateMakan(productId, Convert.ToString(r["Makan"]));
                count++;
            }
            // The summary shows the saved count. For example, 3 rows with one unknown code give 2
            // and list that code under the notice; the notice is left out when every code matched.
            MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nتعداد کالاهای اصلاح شده = " + count + (notFound != "" ? "\nکدهای زیر در سیستم تعریف نشده است :\n" + notFound : ""), " ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
            // OK is returned even when no row matched, once the summary is dismissed.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void uiButton2_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
