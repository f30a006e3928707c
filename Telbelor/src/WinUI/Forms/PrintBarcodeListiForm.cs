/*
 * Builds a DataTable of products and label counts, which is either passed in or starts empty, lets
 * the user add whole groups and type counts, then prints. The grid is bound straight to Products,
 * so typed counts and the rows button_AddGroup_Click imports all land in that one table, which
 * uiButton1_Click reads. For each row with a positive count, the chosen layout is read by name,
 * its row count is set from the count and the layout's columns, and BarCodePreviewForm is shown
 * modally, one product after another.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Telbelor.DA;
using Telbelor.Model.Data;
using Telbelor.WinUI.Forms.CrystalForm;

namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// Prints the barcode labels of a list of products (HomePage's group label print, or an invoice's lines given
    /// by InvoiceForm): each product with the number of labels to print (FewPrint), a group's products added at
    /// once, in the chosen label layout; each product is printed by BarCodePreviewForm on as many label rows of
    /// the layout as its labels fill.
    /// </summary>
    public partial class PrintBarcodeListiForm : BaseForm1
    {
        private ProductDA m_ProductDA;
        private BarcodeSettingDA m_BarcodeSettingDA;
        private DataTable Products;

        public PrintBarcodeListiForm() : this(null)
        {
        }

        public PrintBarcodeListiForm(System.Data.DataSet products)
        {
            InitializeComponent();
            m_ProductDA = new ProductDA();
            m_BarcodeSettingDA = new BarcodeSettingDA();
            this.Text = "چاپ گروهی لیبل بارکد کالا";

            if (products == null)
            {
                // A query matching no product supplies the table's columns, and its rows are
                // cleared, so the grid starts empty but the named columns exist.
                products = m_ProductDA.FindAllProductForprintLableBarcodeListi("where (dbo.Product.ProductId=0)");
                products.Tables["Product"].Rows.Clear();
            }
            Products = products.Tables["Product"];
            dataGridView1.DataSource = Products;
            dataGridView1.Columns["ProductId"].Visible = false;
            dataGridView1.Columns["ProductCode"].HeaderText = "کد کالا";
            dataGridView1.Columns["ProductName"].HeaderText = "نام کالا";
            dataGridView1.Columns["FewPrint"].HeaderText = "تعداد چاپ";
            dataGridView1.Columns["ProductFanniCode"].HeaderText = "کد فنی کالا";
            // FewPrint is the only column that can be typed into.
            foreach (DataGridViewColumn c in dataGridView1.Columns) c.ReadOnly = c.Name != "FewPrint";

            comboBox_SubGroup.DataSource = new ProductSubGroupDA().FindAllSubMain(" Order By dbo.ProductMainGroup.ProductMainGroupName,dbo.ProductSubGroup.ProductSubGroupName ").Tables["ProductSubGroup"];
            comboBox_SubGroup.DisplayMember = "MainSub";
            comboBox_SubGroup.ValueMember = "ProductSubGroupId";
            foreach (string name in m_BarcodeSettingDA.GetListOfReportName())
            {
                comboBox_RepName.Items.Add(name);
            }
            // With no layouts the combo stays unselected, and uiButton1_Click reports that instead
            // of printing.
            if (comboBox_RepName.Items.Count > 0) comboBox_RepName.SelectedIndex = 0;
        }

        private void PrintBarcodeListiForm_Load(object sender, EventArgs e)
        {
            toolStrip1.Visible = false;
        }

        /// <summary>
        /// Adds the products of the chosen group that the list does not hold yet, one label each.
        /// </summary>
        private void button_AddGroup_Click(object sender, EventArgs e)
        {
            if (comboBox_SubGroup.SelectedValue == null) return;
            // The group id reaches the SQL text only as an integer.
            DataTable group = m_ProductDA.FindAllProductForprintLableBarcodeListi(" where (dbo.ProductSubGroup.ProductSubGroupId = " + Convert.ToInt32(comboBox_SubGroup.SelectedValue) + ") ").Tables["Product"];
            foreach (DataRow r in group.Rows)
            {
                // Rows without a product code are skipped, and so is a product already in the
                // list, matched by ProductId, so adding the same group twice adds nothing the
                // second time.
                if (Convert.ToString(r["ProductCode"]) == "" || Products.Select("ProductId = " + Convert.ToInt32(r["ProductId"])).Length > 0) continue;
                Products.ImportRow(r);
            }
        }

        private void dataGridView1_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            MessageBox.Show("لطفا عدد وارد کنید");
            // A value that doesn't fit the FewPrint column keeps the cell in edit mode instead of
            // being committed.
            e.Cancel = true;
        }

        private void PrintBarcodeListiForm_KeyDown(object sender, KeyEventArgs e)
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
            // Commits a cell still being edited, so a count typed just before F3 is in Products.
            dataGridView1.EndEdit();
            if (comboBox_RepName.SelectedItem == null)
            {
                MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nهیچ طرح بارکدی تعریف نشده است \nلطفا ابتدا در قسمت تنظیمات بارکد ، طرح مورد نظر را تعریف نمایید", " ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                return;
            }
            if (Products.Rows.Count == 0)
            {
                errorProvider1.SetError(dataGridView1, "لطفا کالاها را وارد کنید");
                return;
            }
            errorProvider1.SetError(dataGridView1, "");

            foreach (DataRow r in Products.Rows)
            {
                // A deleted row's values can't be read, so it is passed over.
                if (r.RowState == DataRowState.Deleted) continue;
                int few;
                // Only the integer part is used: "3/5" becomes "3.5", then "3", giving 3 labels;
                // text that doesn't parse leaves 0 and the row is skipped.
                int.TryParse(Convert.ToString(r["FewPrint"]).Replace('/', '.').Split('.')[0], out few);
                if (few <= 0) continue;
                BarcodeSettingDATA setting = m_BarcodeSettingDA.GetByReportName(Convert.ToString(comboBox_RepName.SelectedItem));
                // A layout name that can't be found ends the whole print, for this row and every
                // row after it.
                if (setting == null) return;
                ProductData product = m_ProductDA.GetById(Convert.ToInt32(r["ProductId"]));
                if (product == null) continue;
                // The code printed is the one in the list row, not the one GetById returned.
                product.ProductCode = Convert.ToString(r["ProductCode"]);
                // As many rows of the layout as the product's labels fill.
                int cols = Math.Max(1, setting.FewCol);
                // Rounds up: 7 labels on a 3-column layout give (7 + 2) / 3 = 3 rows; 0 or fewer
                // columns count as 1, so the divisor is never zero.
                setting.FewRow = (few + cols - 1) / cols;
                BarCodePreviewForm f = new BarCodePreviewForm(setting, product);
                // Modal, so each product's preview is closed before the next one is set up.
                f.ShowDialog();
            }
        }

        private void uiButton2_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
