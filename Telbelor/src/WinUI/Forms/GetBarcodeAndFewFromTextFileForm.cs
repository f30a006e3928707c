/*
 * Lets the user pick a store, choose a .txt file and preview its parsed rows in a read-only grid,
 * then returns them in myList when the dialog closes with OK. The store must be picked first
 * because every barcode is matched against that store while the file is read. Changing the store
 * afterwards does not match the rows again; only choosing a file again does. The form's KeyDown
 * maps F3 and Escape to the two buttons.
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
    /// Reads the opening stock of a store from a text file, a line a product: "barcode,count[,opening purchase
    /// price]", as InsertBarcodeFromtextFileToAnbarFORM reads its file. A barcode is a product code of the
    /// store or one of a product's other codes; one found nowhere is kept with no product, which ProductsList
    /// reports. ProductsList saves myList after OK.
    /// </summary>
    public partial class GetBarcodeAndFewFromTextFileForm : BaseForm1
    {
        public IList<ProductFromTextfileForAvvaleDorehDTO> myList;
        private AnbarDA m_AnbarDA;
        private ProductDA m_ProductDA;
        private ProductCodeDA m_ProductCodeDA;
        private Product_AnbarDA m_Product_AnbarDA;

        public GetBarcodeAndFewFromTextFileForm()
        {
            InitializeComponent();
            m_AnbarDA = new AnbarDA();
            m_ProductDA = new ProductDA();
            m_ProductCodeDA = new ProductCodeDA();
            m_Product_AnbarDA = new Product_AnbarDA();
            this.Text = "اصلاح موجودی اول دوره از طریق فایل متنی";
            myList = new List<ProductFromTextfileForAvvaleDorehDTO>();

            // SelectedValue is an AnbarId from here on, and ReadTextFile turns it into the store
            // id for every lookup.
            comboBox_Anbar.DataSource = m_AnbarDA.FindAllAnbar().Tables["Anbar"];
            comboBox_Anbar.DisplayMember = "AnbarName";
            comboBox_Anbar.ValueMember = "AnbarId";
        }

        private void GetBarcodeAndFewFromTextFileForm_Load(object sender, EventArgs e)
        {
            this.toolStrip1.Visible = false;
        }

        private void button_SelectTextFile_Click(object sender, EventArgs e)
        {
            // Null when the Anbar table has no rows.
            if (comboBox_Anbar.SelectedValue == null)
            {
                MessageBox.Show("کاربر گرامی \n\nابتدا انبار مورد نظر را انتخاب فرمایید");
                return;
            }
            openFileDialog1.InitialDirectory = System.Windows.Forms.Application.StartupPath;
            openFileDialog1.Filter = "TEXT Files(*.txt)|*.txt";
            openFileDialog1.FileName = "";
            if (openFileDialog1.ShowDialog() == DialogResult.OK && openFileDialog1.FileName != "")
            {
                ReadTextFile(openFileDialog1.FileName);
            }
        }

        private static decimal Number(string s)
        {
            decimal d;
            // Parses with the invariant culture after mapping '/' to '.', so "12/5" gives 12.5.
            // Text that does not parse, such as "abc", gives 0 because TryParse sets d to zero on
            // failure.
            decimal.TryParse(s.Trim().Replace('/', '.'), System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out d);
            return d;
        }

        /// <summary>
        /// Fills myList and the grid from the file's lines, for the chosen store.
        /// </summary>
        private void ReadTextFile(string fileName)
        {
            textBox_FileName.Text = fileName;
            int anbarId = Convert.ToInt32(comboBox_Anbar.SelectedValue);
            // A new list on each read, so rows from an earlier file never mix with this one.
            myList = new List<ProductFromTextfileForAvvaleDorehDTO>();
            try
            {
                foreach (string line in File.ReadAllLines(fileName))
                {
                    if (line.Trim().Length == 0) continue;
                    string[] parts = line.Split(',');
                    ProductFromTextfileForAvvaleDorehDTO row = new ProductFromTextfileForAvvaleDorehDTO();
                    row.ProductCode = parts[0].Trim();
                    row.ProductName = "";
                    // A line with no comma, such as "1234", gives only a code, with count and
                    // price 0; "1234,3" gives count 3 and price 0.
                    row.FirstExist = parts.Length > 1 ? Number(parts[1]) : 0;
                    row.FirstPurchasePrice = parts.Length > 2 ? Number(parts[2]) : 0;

                    // The store's own product codes are tried first. Failing that, another code of
                    // a product is accepted only if that product is also linked to this store.
                    ProductData product = m_ProductDA.GetByCode(row.ProductCode, anbarId);
                    if (product == null)
                    {
                        ProductCodeDATA other = m_ProductCodeDA.GetByCode(row.ProductCode);
                        if (other != null && other.ProductId > 0 && m_Product_AnbarDA.GetByAnbarIdProductId(anbarId, other.ProductId) != null)
                        {
                            product = m_ProductDA.GetById(other.ProductId);
                        }
                    }
                    // Unmatched rows leave AnbarId and ProductId unset and the name empty.
                    if (product != null)
                    {
                        row.AnbarId = anbarId;
                        row.ProductId = product.ProductId;
                        row.ProductName = product.ProductName;
                    }
                    myList.Add(row);
                }
            }
            catch (Exception ex)
            {
                // Any exception ends the loop; rows read before it stay in myList and are still
                // shown.
                MessageBox.Show(ex.Message);
            }

            dataGridView1.DataSource = myList;
            // The grid's columns come from the DTO's properties; the two ids are hidden and the
            // rest get headers.
            dataGridView1.Columns["AnbarId"].Visible = false;
            dataGridView1.Columns["ProductId"].Visible = false;
            dataGridView1.Columns["ProductCode"].HeaderText = "بارکد";
            dataGridView1.Columns["ProductName"].HeaderText = "نام كالا";
            dataGridView1.Columns["FirstExist"].HeaderText = "موجودی اول دوره";
            dataGridView1.Columns["FirstPurchasePrice"].HeaderText = "فی خرید اول دوره";
        }

        private void GetBarcodeAndFewFromTextFileForm_KeyDown(object sender, KeyEventArgs e)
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
            // Zero before any file is read, for a file of blank lines, or when the first line
            // failed, so OK is refused.
            if (myList.Count == 0)
            {
                errorProvider1.SetError(textBox_FileName, "لطفا فایل متنی را انتخاب کنید");
                return;
            }
            errorProvider1.SetError(textBox_FileName, "");
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void uiButton2_Click(object sender, EventArgs e)
        {
            // Close on a modal dialog leaves DialogResult as Cancel, so the caller does not get
            // OK.
            this.Close();
        }
    }
}
