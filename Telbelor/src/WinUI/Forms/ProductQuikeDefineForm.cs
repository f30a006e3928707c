/*
 * Validates the entered fields, rejects a product code that already exists, builds a product with
 * its store row and saves them in a single insert call. The constructor fills the group, unit and
 * store lists, and the Load handler then focuses the name box. F3 and the confirm button share one
 * save path, while Esc and the cancel button only close the form. The form returns DialogResult.OK
 * only when a lookup after the insert finds the new code.
 */
using System;
using System.Globalization;
using System.Windows.Forms;
using Telbelor.DA;
using Telbelor.Model.Data;

namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// The quick definition of a product whose code the sale forms could not find (InvoiceForm,
    /// MarketSpeedInvoiceForm): the code they pass, a name, its group, unit, store and sale price; saved with its
    /// store row (no stock) by Product_AnbarDA.Insert1.
    /// </summary>
    public partial class ProductQuikeDefineForm : BaseForm1
    {
        private ProductDA m_ProductDA;
        private Product_AnbarDA m_Product_AnbarDA;
        private CommonDA m_CommonDA;

        public ProductQuikeDefineForm(string productCode)
        {
            InitializeComponent();
            m_ProductDA = new ProductDA();
            m_Product_AnbarDA = new Product_AnbarDA();
            m_CommonDA = new CommonDA();
            this.Text = "معرفي سريع كالا";
            textBox_ProductCode.Text = productCode;

            // The group list is sorted by main group name and then by subgroup name, and each
            // entry shows the combined MainSub text while carrying the subgroup id as its value.
            comboBox_SubGroup.DataSource = new ProductSubGroupDA().FindAllSubMain(" Order By dbo.ProductMainGroup.ProductMainGroupName,dbo.ProductSubGroup.ProductSubGroupName ").Tables["ProductSubGroup"];
            comboBox_SubGroup.DisplayMember = "MainSub";
            comboBox_SubGroup.ValueMember = "ProductSubGroupId";
            comboBox_UOM.DataSource = new UOMDA().FindUOM().Tables["UOM"];
            comboBox_UOM.DisplayMember = "UOMName";
            comboBox_UOM.ValueMember = "UOMId";
            comboBox_Anbar.DataSource = new AnbarDA().FindAllAnbar().Tables["Anbar"];
            comboBox_Anbar.DisplayMember = "AnbarName";
            comboBox_Anbar.ValueMember = "AnbarId";
        }

        private void ProductQuikeDefineForm_Load(object sender, EventArgs e)
        {
            // Hides the toolStrip1 inherited from BaseForm1, since this dialog uses only its two
            // buttons.
            toolStrip1.Visible = false;
            textBox_ProductName.Select();
        }

        private void textBox_SalePrice_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Rejects every key except numeric characters, backspace (char 8), '/' and '.',
            // because '/' is accepted as a decimal mark and converted before parsing.
            if (!char.IsNumber(e.KeyChar) && e.KeyChar != 8 && e.KeyChar != '/' && e.KeyChar != '.') e.Handled = true;
        }

        private void ProductQuikeDefineForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F3)
            {
                // Pressing F3 runs the same validation and save as clicking the confirm button.
                uiButton1_Click(sender, e);
            }
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
        }

        private void uiButton1_Click(object sender, EventArgs e)
        {
            bool error = false;
            // Each check either sets or clears its error icon, so icons left by an earlier attempt
            // disappear once the field is fixed, and every check runs before returning so all
            // problems show at once.
            if (textBox_ProductCode.Text.Trim() == "")
            {
                error = true;
                errorProvider1.SetError(textBox_ProductCode, "لطفا کد کالا را وارد کنید");
            }
            else errorProvider1.SetError(textBox_ProductCode, "");
            if (textBox_ProductName.Text.Trim() == "")
            {
                error = true;
                errorProvider1.SetError(textBox_ProductName, "لطفا نام کالا را وارد کنید");
            }
            else errorProvider1.SetError(textBox_ProductName, "");
            // SelectedValue is null when a list is empty or has no selection; all three lists
            // report through one icon placed on the group box.
            if (comboBox_SubGroup.SelectedValue == null || comboBox_UOM.SelectedValue == null || comboBox_Anbar.SelectedValue == null)
            {
                error = true;
                errorProvider1.SetError(comboBox_SubGroup, "لطفا گروه ، واحد و انبار کالا را انتخاب کنید");
            }
            else errorProvider1.SetError(comboBox_SubGroup, "");
            if (error)
            {
                return;
            }
            // An existing code stops the save here, before anything is inserted.
            if (m_ProductDA.GetByCode(textBox_ProductCode.Text.Trim()) != null)
            {
                MsgBox.ShowMessage(0, "کد کالا تكراري است . لطفا اصلاح فرمایید", " ", "تایید", "", "",
                   MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1,
                   MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                return;
            }

            decimal salePrice;
            // A failed parse leaves salePrice at 0. For example, "12/5" becomes "12.5", which
            // parses as 12.5.
            decimal.TryParse(textBox_SalePrice.Text.Trim().Replace("/", "."), NumberStyles.Number, CultureInfo.InvariantCulture, out salePrice);

            // The same store id goes into both the product and its store row, so the two records
            // agree.
            int anbarId = Convert.ToInt32(comboBox_Anbar.SelectedValue);
            ProductData p = new ProductData();
            p.ProductCode = textBox_ProductCode.Text.Trim();
            p.ProductName = SafeFarsiStr(textBox_ProductName.Text.Trim());
            p.theProductSubGroup = new ProductSubGroupDATA();
            p.theProductSubGroup.ProductSubGroupId = Convert.ToInt32(comboBox_SubGroup.SelectedValue);
            p.UOMId = Convert.ToInt32(comboBox_UOM.SelectedValue);
            p.AnbarId = anbarId;
            p.SalePrice = salePrice;
            p.IsActive = true;
            // Optional text fields are set to empty strings rather than left null.
            p.Model = "";
            p.P_Country = "";
            p.Description = "";
            p.ProductFanniCode = "";
            p.BarcodeForScale = "";
            p.Makan = "";
            p.ProductSize = "";
            p.ProductColor = "";
            p.TaminkonandehBarcode = "";
            p.Taminkonandehcode = "";
            p.Jens = "";

            Product_AnbarDATA pa = new Product_AnbarDATA();
            pa.TheProduct = p;
            pa.AnbarId = anbarId;
            pa.FirstDate = m_CommonDA.ShamsiToMiladi(m_CommonDA.MiladiToShamsi(DateTime.Now));
            m_Product_AnbarDA.Insert1(pa);

            // Success is judged by reading the code back. If it is not found, the form stays open
            // and DialogResult is not set to OK.
            if (m_ProductDA.GetByCode(p.ProductCode) != null)
            {
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }

        private void uiButton2_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
