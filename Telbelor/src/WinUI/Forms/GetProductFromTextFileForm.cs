/*
 * Builds a list of products from a text file of codes, for a caller to read after the dialog
 * closes. The user must pick an Anbar first, then choose a file. ReadTextFile looks up each code,
 * first as a product's own code and then through ProductCodeDA, and adds a DTO carrying the chosen
 * Anbar for every match. ShowList rebinds the grid to myList. The OK button closes the form with
 * DialogResult.OK only when at least one product was found.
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
    /// کالاها از فایل متنی : a text file of product codes (a line "code" or "code,few", as the data collector
    /// writes them) read, each code found among the products (or their other codes) and listed; on OK the list
    /// is handed back in myList (the ticket print and the product price list read it).
    /// </summary>
    public partial class GetProductFromTextFileForm : BaseForm1
    {
        /// <summary>
        /// Starts empty and is replaced, not appended to, on every file read, so the caller should
        /// read it only after the dialog returns OK.
        /// </summary>
        public IList<ProductFromTextfileBarcodeDTO> myList;
        private AnbarDA m_AnbarDA;
        private ProductDA m_ProductDA;
        private ProductCodeDA m_ProductCodeDA;

        public GetProductFromTextFileForm()
        {
            InitializeComponent();
            m_AnbarDA = new AnbarDA();
            m_ProductDA = new ProductDA();
            m_ProductCodeDA = new ProductCodeDA();
            this.Text = "دریافت کالاها از فایل متنی";
            toolStrip1.Visible = false;
            myList = new List<ProductFromTextfileBarcodeDTO>();
            // AnbarId is the combo's value, which ReadTextFile converts to int for each DTO.
            comboBox_Anbar.DataSource = m_AnbarDA.FindAllAnbar().Tables["Anbar"];
            comboBox_Anbar.DisplayMember = "AnbarName";
            comboBox_Anbar.ValueMember = "AnbarId";
            ShowList();
        }

        private void ShowList()
        {
            // A plain List raises no change notifications, so the grid is unbound first to force
            // it to rebuild from the current myList.
            dataGridView1.DataSource = null;
            dataGridView1.DataSource = myList;
            // Columns are found by the DTO's property names, so renaming one of those properties
            // makes these lookups fail.
            dataGridView1.Columns["ProductId"].Visible = false;
            dataGridView1.Columns["AnbarId"].Visible = false;
            dataGridView1.Columns["Shenaseh"].Visible = false;
            dataGridView1.Columns["AnbarName"].HeaderText = "نام انبار";
            dataGridView1.Columns["ProductCode"].HeaderText = "كد كالا";
            dataGridView1.Columns["ProductName"].HeaderText = "نام كالا";
            dataGridView1.Columns["Few"].HeaderText = "تعداد";
        }

        private void button_SelectTextFile_Click(object sender, EventArgs e)
        {
            openFileDialog1.Filter = "TEXT Files(*.txt)|*.txt";
            // Cleared so the dialog does not reopen on the last file chosen.
            openFileDialog1.FileName = "";
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                textBox_FileName.Text = openFileDialog1.FileName;
                ReadTextFile(openFileDialog1.FileName);
            }
        }

        /// <summary>
        /// Each line: a product code, and after a comma the few (1 when none, "/" as decimal mark). A
        /// code found neither as a product's code nor as one of its other codes is said by its line.
        /// </summary>
        private void ReadTextFile(string FileName)
        {
            // Checked before reading so that every DTO gets an Anbar.
            if (comboBox_Anbar.SelectedValue == null)
            {
                MessageBox.Show("کاربر گرامی \n\nابتدا انبار مورد نظر را انتخاب فرمایید");
                return;
            }
            int AnbarId = Convert.ToInt32(comboBox_Anbar.SelectedValue);
            string AnbarName = comboBox_Anbar.Text;
            // A new list on each read, so rows from an earlier file are dropped rather than
            // merged.
            myList = new List<ProductFromTextfileBarcodeDTO>();
            string NotFound = "";
            // Counts blank lines too, so the numbers in messages match the file's own line
            // numbers.
            int index = 0;
            try
            {
                foreach (string line in File.ReadAllLines(FileName))
                {
                    index++;
                    if (line.Trim().Length == 0) continue;
                    // Example: "A12,2/5" gives Code "A12" and Few 2.5; "A12" or "A12," leaves Few
                    // at 1. Text after a second comma is ignored.
                    string[] parts = line.Split(',');
                    string Code = parts[0].Trim();
                    decimal Few = 1;
                    if (parts.Length > 1 && parts[1].Trim() != "")
                        Few = Convert.ToDecimal(parts[1].Trim().Replace('/', '.'), System.Globalization.CultureInfo.InvariantCulture);

                    ProductData productData = m_ProductDA.GetByCode(Code);
                    if (productData == null)
                    {
                        // The second lookup is used only when the first finds nothing, and only a
                        // ProductId above zero is followed.
                        ProductCodeDATA productCodeData = m_ProductCodeDA.GetByCode(Code);
                        if (productCodeData != null && productCodeData.ProductId > 0)
                            productData = m_ProductDA.GetById(productCodeData.ProductId);
                    }
                    if (productData == null)
                    {
                        NotFound += "\n" + index + " : " + Code;
                        continue;
                    }
                    ProductFromTextfileBarcodeDTO dto = new ProductFromTextfileBarcodeDTO();
                    dto.AnbarId = AnbarId;
                    dto.AnbarName = AnbarName;
                    dto.ProductId = productData.ProductId;
                    // The code is stored as it was read, which may be the other code rather than
                    // the product's own.
                    dto.ProductCode = Code;
                    dto.ProductName = productData.ProductName;
                    dto.Few = Few;
                    myList.Add(dto);
                }
            }
            catch (Exception ex)
            {
                // Rows added before the failing line stay in myList and are still shown, and the
                // not-found codes are still reported.
                MessageBox.Show("خطا در سطر " + index + " فایل : " + ex.Message);
            }
            ShowList();
            if (NotFound != "")
                MessageBox.Show("کالای این کدها یافت نشد :" + NotFound);
        }

        private void uiButton1_Click(object sender, EventArgs e)
        {
            // OK is refused on an empty list; setting DialogResult closes the modal form.
            if (myList.Count == 0)
            {
                errorProvider1.SetError(textBox_FileName, "لطفا فایل متنی کالاها را انتخاب نمایید");
                return;
            }
            this.DialogResult = DialogResult.OK;
        }
    }
}
