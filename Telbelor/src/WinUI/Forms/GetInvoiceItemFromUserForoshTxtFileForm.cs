/*
 * Reads a comma-separated sales text file, one product per line, into a list of invoice items and
 * shows the list in a grid. The user picks the file and a store. The read handler parses each line
 * and fills in the product's ID, name and store only when the code exists in that store. If
 * nothing has been read yet, OK reads the file first; after OK the caller takes the public list.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using Telbelor.DA;
using Telbelor.Model.Data;
using Telbelor.Model.DTO;

namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// اقلام فاکتور از فایل متنی فروش کاربران (InvoiceForm): reads the text file that the users' sales
    /// report saves (UsersForoshPreviewForm, one line a product: ProductCode,SumFew,Price,DiscountValue,
    /// Maliat,Avarez) and finds each product by its code in the chosen store. On OK the caller reads
    /// myList; a line whose product is not in that store keeps AnbarId and ProductId 0, and the
    /// caller asks the user about it.
    /// </summary>
    public partial class GetInvoiceItemFromUserForoshTxtFileForm : BaseForm1
    {
        private ProductDA m_ProductDA;
        private AnbarDA m_AnbarDA;
        private Product_AnbarDA m_Product_AnbarDA;
        /// <summary>
        /// Replaced, not cleared, on each read, so the grid and the caller always see the last read
        /// as a whole.
        /// </summary>
        public IList<GetInvoiceItemFromUserForoshTxtFileDTO> myList;

        public GetInvoiceItemFromUserForoshTxtFileForm()
        {
            InitializeComponent();
            m_ProductDA = new ProductDA();
            m_AnbarDA = new AnbarDA();
            m_Product_AnbarDA = new Product_AnbarDA();
            myList = new List<GetInvoiceItemFromUserForoshTxtFileDTO>();
            // The store list shows each AnbarName and gives its AnbarId as the selected value,
            // which the read handler uses.
            comboBox_Anbar.DataSource = m_AnbarDA.FindAllAnbar().Tables["Anbar"];
            comboBox_Anbar.DisplayMember = "AnbarName";
            comboBox_Anbar.ValueMember = "AnbarId";
        }

        private void GetInvoiceItemFromUserForoshTxtFileForm_Load(object sender, EventArgs e)
        {
            toolStrip1.Visible = false;
            Height -= toolStrip1.Height;
        }

        private void button_FilePath_Click(object sender, EventArgs e)
        {
            OpenFileDialog theDialog = new OpenFileDialog();
            theDialog.Filter = "TEXT FILE (*.txt;*.csv)|*.txt;*.csv";
            if (theDialog.ShowDialog() == DialogResult.OK)
            {
                textBox_FilePath.Text = theDialog.FileName;
            }
        }

        private void textBox_FilePath_TextChanged(object sender, EventArgs e)
        {
            // The error mark is cleared once the box holds any text; only a failed read sets it
            // again.
            if (textBox_FilePath.Text.Trim() != "")
                errorProvider1.SetError(textBox_FilePath, "");
        }

        private static decimal ToDecimal(string s)
        {
            // A slash is read as the decimal point, so "12/5" becomes "12.5" before conversion; a
            // blank field gives 0, and text that is not a number throws, which the read handler
            // catches.
            s = s.Trim().Replace('/', '.');
            return s == "" ? 0 : Convert.ToDecimal(s);
        }

        /// <summary>
        /// Reads the file into myList and shows it; the lines whose product is not found show no name.
        /// </summary>
        private void button_Read_Click(object sender, EventArgs e)
        {
            if (textBox_FilePath.Text.Trim() == "" || !File.Exists(textBox_FilePath.Text.Trim()))
            {
                errorProvider1.SetError(textBox_FilePath, "لطفا فایل را انتخاب نمایید");
                return;
            }
            // With no store selected the ID is 0, so no line gets a product.
            int anbarId = comboBox_Anbar.SelectedValue == null ? 0 : Convert.ToInt32(comboBox_Anbar.SelectedValue);
            myList = new List<GetInvoiceItemFromUserForoshTxtFileDTO>();
            try
            {
                foreach (string line in File.ReadAllLines(textBox_FilePath.Text.Trim()))
                {
                    // Blank lines are skipped. Split always returns at least one field, so f[0]
                    // exists, and missing later fields read as 0.
                    if (line.Trim() == "") continue;
                    string[] f = line.Split(',');
                    GetInvoiceItemFromUserForoshTxtFileDTO item = new GetInvoiceItemFromUserForoshTxtFileDTO();
                    item.ProductCode = f[0].Trim();
                    item.ProductName = "";
                    item.SumFew = f.Length > 1 ? ToDecimal(f[1]) : 0;
                    // The file's third column, the price, goes into SumPrice.
                    item.SumPrice = f.Length > 2 ? ToDecimal(f[2]) : 0;
                    item.DiscountValue = f.Length > 3 ? ToDecimal(f[3]) : 0;
                    item.Maliat = f.Length > 4 ? ToDecimal(f[4]) : 0;
                    item.Avarez = f.Length > 5 ? ToDecimal(f[5]) : 0;
                    ProductData theProduct = m_ProductDA.GetByCode(item.ProductCode);
                    // A line is matched only when its code finds a product and that product has a
                    // row in the chosen store.
                    if (theProduct != null && anbarId > 0 && m_Product_AnbarDA.GetByAnbarIdProductId(anbarId, theProduct.ProductId) != null)
                    {
                        item.AnbarId = anbarId;
                        item.ProductId = theProduct.ProductId;
                        item.ProductName = theProduct.ProductName;
                    }
                    myList.Add(item);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                // On any error the list is emptied, so a half-read file is never handed back.
                myList = new List<GetInvoiceItemFromUserForoshTxtFileDTO>();
            }
            dataGridView1.DataSource = myList;
        }

        private void uiButton1_Click(object sender, EventArgs e)
        {
            if (myList.Count == 0)
            {
                // With nothing read yet, OK reads the file first; if that still yields no line,
                // the dialog stays open.
                button_Read_Click(sender, e);
                if (myList.Count == 0) return;
            }
            DialogResult = DialogResult.OK;
            Close();
        }

        private void uiButton2_Click(object sender, EventArgs e)
        {
            // Closes without setting DialogResult, so a modal caller sees Cancel.
            Close();
        }
    }
}
