/*
 * Loads every product, customer and user into three grids, lets the user tick rows, and writes the
 * ticked rows of each list to its own UTF-8 text file in one folder. The folder comes from the
 * InvoiceItemDefaultSaveTextFile setting, or the program's startup folder when that setting is
 * empty, and picking another folder writes it back to that setting. Load fills three lists that
 * the grids bind to directly, so a tick lands on the DTO's IsSelect, and the save reads those
 * lists rather than the grid cells. Once the checks pass, the form closes after the save attempt,
 * whether the writing succeeded or failed.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Telbelor.Model.DTO;

namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// ارسال اطلاعات به دیتا کالکتور: the products, customers and users ticked in its three lists
    /// (DataCollector_ProductDTO, DataCollector_CustomerDTO, DataCollector_UserDTO) are written to text files in the
    /// folder chosen, one row a line, comma separated as SaveInvoiceItemToTextFileForm writes its file:
    ///     Product.txt   ProductCode,ProductName,SalePrice   (the product code is the barcode the reader scans)
    ///     Customer.txt  CustomerCode,CustomerName,OfficeTel,OfficeMobile,Address
    ///     User.txt      UserId,UserName
    /// The device has no layout of its own here; these are plain files.
    /// A list with nothing ticked writes no file.
    /// </summary>
    public partial class SendToDataCollectorForm : BaseForm1
    {
        private readonly ProductDA m_ProductDA;
        private readonly CustomerDA m_CustomerDA;
        private readonly DA.UserDA m_UserDA;
        private readonly DA.SoftwareSettingDA m_SoftwareSettingDA;
        /// <summary>
        /// Bound as grid data sources in Load; each DTO's IsSelect is the tick that the save
        /// filters on.
        /// </summary>
        private List<DataCollector_ProductDTO> m_Products;
        private List<DataCollector_CustomerDTO> m_Customers;
        private List<DataCollector_UserDTO> m_Users;

        public SendToDataCollectorForm()
        {
            InitializeComponent();
            m_ProductDA = new ProductDA();
            m_CustomerDA = new CustomerDA();
            m_UserDA = new DA.UserDA();
            m_SoftwareSettingDA = new DA.SoftwareSettingDA();

            // An empty setting means no folder has been chosen yet, so the program's startup
            // folder is used instead.
            string defaultFolder = m_SoftwareSettingDA.GetStringByName("InvoiceItemDefaultSaveTextFile");
            if (defaultFolder == "")
                defaultFolder = Application.StartupPath;
            textBox_FilePath.Text = defaultFolder;
        }

        private void SendToDataCollectorForm_Load(object sender, EventArgs e)
        {
            // Hiding the toolbar and shrinking the form by the toolbar's height keeps the rest of
            // the layout without a gap.
            toolStrip1.Visible = false;
            Height = Height - toolStrip1.Height;

            // A product kept in several stores comes once a store; it is listed once.
            m_Products = new List<DataCollector_ProductDTO>();
            foreach (DataRow row in m_ProductDA.FindAllProduct(" ORDER BY dbo.Product.ProductName ").Tables["Product"].Rows)
            {
                int productId = Convert.ToInt32(row["ProductId"]);
                // Only the first row returned for a ProductId is kept, so that row's code, name
                // and sale price are the ones listed and exported.
                if (m_Products.Any(x => x.ProductId == productId))
                    continue;
                DataCollector_ProductDTO p = new DataCollector_ProductDTO();
                p.ProductId = productId;
                p.ProductCode = Convert.ToString(row["ProductCode"]);
                p.ProductName = Convert.ToString(row["ProductName"]);
                p.SalePrice = Convert.ToDecimal(row["SalePrice"]);
                m_Products.Add(p);
            }
            m_Customers = m_CustomerDA.FindDataCollectorDTO(" ORDER BY CustomerName ").ToList();
            // Only UserId and UserName are carried over from the user rows.
            m_Users = m_UserDA.FindDTO(" ORDER BY UserName ").Select(u => new DataCollector_UserDTO { UserId = u.UserId, UserName = u.UserName }).ToList();

            // The grids are bound to the lists themselves, so ticking a cell edits the DTO's
            // IsSelect in place.
            dataGridView_Product.DataSource = m_Products;
            dataGridView_Customer.DataSource = m_Customers;
            dataGridView_User.DataSource = m_Users;
            SetColumns(dataGridView_Product, new[] { "ProductCode", "کد کالا", "ProductName", "نام کالا", "SalePrice", "قیمت فروش" });
            SetColumns(dataGridView_Customer, new[] { "CustomerCode", "کد", "CustomerName", "نام", "OfficeTel", "تلفن", "OfficeMobile", "موبایل", "Address", "آدرس" });
            SetColumns(dataGridView_User, new[] { "UserName", "نام کاربر" });
        }

        // Shows the tick column and the named columns (name, header pairs), read-only but the tick.
        private static void SetColumns(DataGridView grid, string[] shown)
        {
            foreach (DataGridViewColumn c in grid.Columns)
            {
                c.Visible = false;
                c.ReadOnly = true;
            }
            // Column names are the bound DTOs' property names, so IsSelect and every name in shown
            // must exist on the type bound to this grid.
            grid.Columns["IsSelect"].Visible = true;
            grid.Columns["IsSelect"].ReadOnly = false;
            grid.Columns["IsSelect"].HeaderText = "انتخاب";
            grid.Columns["IsSelect"].DisplayIndex = 0;
            // shown holds name and header pairs, so it must have an even length; for example,
            // {"UserName", "نام کاربر"} shows one column under that header.
            for (int i = 0; i < shown.Length; i += 2)
            {
                grid.Columns[shown[i]].Visible = true;
                grid.Columns[shown[i]].HeaderText = shown[i + 1];
            }
        }

        private void checkBox_SelectAll_CheckedChanged(object sender, EventArgs e)
        {
            bool all = checkBox_SelectAll.Checked;
            // Only the list on the visible tab is ticked or cleared, and the other two lists keep
            // their ticks.
            if (tabControl1.SelectedTab == tabPage_Product)
                m_Products.ForEach(x => x.IsSelect = all);
            else if (tabControl1.SelectedTab == tabPage_Customer)
                m_Customers.ForEach(x => x.IsSelect = all);
            else
                m_Users.ForEach(x => x.IsSelect = all);
            // A List<T> raises no change events, so the grids are repainted by hand to show the
            // new IsSelect values.
            dataGridView_Product.Refresh();
            dataGridView_Customer.Refresh();
            dataGridView_User.Refresh();
        }

        private void button2_Click(object sender, EventArgs e)
        {
            // The dialog opens on the current folder. A chosen folder is shown and also saved to
            // the same setting the constructor reads, so it is the default the next time the form
            // opens.
            folderBrowserDialog1.SelectedPath = textBox_FilePath.Text;
            folderBrowserDialog1.Description = "انتخاب مسير ذخيره ";
            folderBrowserDialog1.ShowNewFolderButton = true;
            if (folderBrowserDialog1.ShowDialog() == DialogResult.OK)
            {
                textBox_FilePath.Text = folderBrowserDialog1.SelectedPath;
                m_SoftwareSettingDA.UpdateString("InvoiceItemDefaultSaveTextFile", textBox_FilePath.Text);
            }
        }

        // Commas would split a field, so they are taken out of the texts.
        private static string Field(object value)
        {
            // Line breaks also become spaces so that a value cannot split a row, and a null value
            // becomes an empty field.
            return Convert.ToString(value).Replace(",", " ").Replace("\r", " ").Replace("\n", " ");
        }

        private void WriteFile(string name, IEnumerable<string> lines)
        {
            // lines is a lazy query over a list's ticked rows. When nothing is ticked, an existing
            // file of that name in the folder is left untouched; otherwise the file is
            // overwritten, because append is false.
            if (!lines.Any())
                return;
            using (var sw = new StreamWriter(Path.Combine(textBox_FilePath.Text.Trim(), name), false, System.Text.Encoding.UTF8))
            {
                foreach (string line in lines)
                    sw.WriteLine(line);
            }
        }

        private void uiButton1_Click(object sender, EventArgs e)
        {
            // Ending the edits commits a tick still being edited in a cell, so its IsSelect is set
            // before the checks below read the lists.
            dataGridView_Product.EndEdit();
            dataGridView_Customer.EndEdit();
            dataGridView_User.EndEdit();
            if (textBox_FilePath.Text.Trim() == "")
            {
                MessageBox.Show("لطفا مسیر ذخیره فایل را وارد نمایید");
                return;
            }
            // At least one row in any of the three lists must be ticked.
            if (!m_Products.Any(x => x.IsSelect) && !m_Customers.Any(x => x.IsSelect) && !m_Users.Any(x => x.IsSelect))
            {
                MessageBox.Show("لطفا اطلاعات مورد نظر را انتخاب نمایید");
                return;
            }
            try
            {
                // The price uses the invariant culture with at most four decimals and no trailing
                // zeros: 12500.5000 becomes 12500.5 and 12500 stays 12500, always with a dot as
                // the separator.
                WriteFile("Product.txt", m_Products.Where(x => x.IsSelect).Select(x => string.Format("{0},{1},{2}", Field(x.ProductCode), Field(x.ProductName), x.SalePrice.ToString("0.####", System.Globalization.CultureInfo.InvariantCulture))));
                WriteFile("Customer.txt", m_Customers.Where(x => x.IsSelect).Select(x => string.Join(",", Field(x.CustomerCode), Field(x.CustomerName), Field(x.OfficeTel), Field(x.OfficeMobile), Field(x.Address))));
                // UserId is an integer, so only the name goes through Field.
                WriteFile("User.txt", m_Users.Where(x => x.IsSelect).Select(x => x.UserId + "," + Field(x.UserName)));
                MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nفایل درخواستی در مسیر مورد نظر ایجاد شد",
      " ",
      "تایید", "");
            }
            catch (Exception ex)
            {
                // Files written before the one that failed stay in the folder.
                MessageBox.Show(ex.Message);
            }
            Close();
        }
    }
}
