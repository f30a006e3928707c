using System;
using System.Linq;
using System.Windows.Forms;
using Telbelor.DA;
using Telbelor.Model.Data;
using Telbelor.WinUI.Lists;

namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// A main group of the products, opened by ProductMainGroupList. It saves through
    /// ProductMainGroupDA itself and reloads the list's grid, as ProductColorForm does.
    /// </summary>
    public partial class ProductMainGroupForm : BaseForm1
    {
        /// <summary>
        /// NewMode decides the save path: true inserts ProductMainGroup_Data, false updates it.
        /// </summary>
        public ProductMainGroupDATA ProductMainGroup_Data;
        private ProductMainGroupDA m_ProductMainGroupDA;
        private bool NewMode;

        /// <summary>
        /// Opens the form for a new group; the code box is prefilled from
        /// RetMaxProductMainGroupCode, and "1" is used when that returns an empty string.
        /// </summary>
        public ProductMainGroupForm()
        {
            InitializeComponent();
            m_ProductMainGroupDA = new ProductMainGroupDA();
            this.Text = "معرفي گروه اصلي";
            ProductMainGroup_Data = new ProductMainGroupDATA();
            textBox_ProductMainGroupCode.Text = m_ProductMainGroupDA.RetMaxProductMainGroupCode();
            if (textBox_ProductMainGroupCode.Text == "") textBox_ProductMainGroupCode.Text = "1";
            NewMode = true;
        }

        /// <summary>
        /// Opens the form to edit a group; the code box is disabled.
        /// </summary>
        public ProductMainGroupForm(ProductMainGroupDATA productMainGroup_Data)
        {
            InitializeComponent();
            m_ProductMainGroupDA = new ProductMainGroupDA();
            this.Text = "اصلاح گروه اصلي";
            NewMode = false;
            textBox_ProductMainGroupCode.Enabled = false;
            ProductMainGroup_Data = productMainGroup_Data;
            FillForm(ProductMainGroup_Data);
        }

        private void FillForm(ProductMainGroupDATA myProductMainGroup)
        {
            textBox_ProductMainGroupName.Text = myProductMainGroup.ProductMainGroupName;
            textBox_ProductMainGroupCode.Text = myProductMainGroup.ProductMainGroupCode;
        }

        /// <summary>
        /// Resets the form for the next new entry and re-enables the code box.
        /// </summary>
        private void ClearMyForm()
        {
            textBox_ProductMainGroupName.Text = "";
            textBox_ProductMainGroupCode.Text = m_ProductMainGroupDA.RetMaxProductMainGroupCode();
            if (textBox_ProductMainGroupCode.Text == "") textBox_ProductMainGroupCode.Text = "1";
            textBox_ProductMainGroupCode.Enabled = true;
        }

        private void ProductMainGroupForm_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Makes the list's row at rowIndex current and loads its group from the database for editing.
        /// </summary>
        private void ShowRow(int rowIndex)
        {
            NewMode = false;
            ProductMainGroupList.dv.CurrentCell = ProductMainGroupList.dv.Rows[rowIndex].Cells[ProductMainGroupList.ColumnSearch];
            int id = Convert.ToInt32(ProductMainGroupList.dv.CurrentRow.Cells["ProductMainGroupId"].Value);
            ProductMainGroup_Data = m_ProductMainGroupDA.GetById(id);
            textBox_ProductMainGroupCode.Enabled = false;
            FillForm(ProductMainGroup_Data);
        }

        protected override void First_toolStripButton_Click(object sender, EventArgs e)
        {
            if (ProductMainGroupList.dv.RowCount > 0) ShowRow(0);
        }

        protected override void Previous_toolStripButton_Click(object sender, EventArgs e)
        {
            if (ProductMainGroupList.dv.CurrentRow != null && ProductMainGroupList.dv.CurrentRow.Index > 0)
                ShowRow(ProductMainGroupList.dv.CurrentRow.Index - 1);
        }

        protected override void Next_toolStripButton_Click(object sender, EventArgs e)
        {
            if (ProductMainGroupList.dv.CurrentRow != null && ProductMainGroupList.dv.CurrentRow.Index < ProductMainGroupList.dv.RowCount - 1)
                ShowRow(ProductMainGroupList.dv.CurrentRow.Index + 1);
        }

        protected override void Last_toolStripButton_Click(object sender, EventArgs e)
        {
            if (ProductMainGroupList.dv.RowCount > 0) ShowRow(ProductMainGroupList.dv.RowCount - 1);
        }

        /// <summary>
        /// Saves the group: required fields, duplicate checks (a repeated name is asked about, a
        /// repeated code is refused), insert or update, then the list is reloaded and the saved row
        /// selected. Returns false when nothing was saved.
        /// </summary>
        private bool SaveGroup()
        {
            if (textBox_ProductMainGroupName.Text.Trim() == "")
            {
                errorProvider1.SetError(textBox_ProductMainGroupName, "لطفا نام گروه را وارد کنید");
                return false;
            }
            if (textBox_ProductMainGroupCode.Text.Trim() == "")
            {
                errorProvider1.SetError(textBox_ProductMainGroupCode, "لطفا کد گروه را وارد کنید");
                return false;
            }

            string name = SafeFarsiStr(textBox_ProductMainGroupName.Text.Trim());
            string code = textBox_ProductMainGroupCode.Text.Trim();
            // In edit mode the group itself is not counted as its own duplicate.
            var others = m_ProductMainGroupDA.FindDTO("").Where(g => NewMode || g.ProductMainGroupId != ProductMainGroup_Data.ProductMainGroupId).ToList();
            if (others.Any(g => g.ProductMainGroupName == name))
            {
                if (MsgBox.ShowMessage(0, "نام گروه تكراري است . آيا ثبت شود ؟", " ", "بله", "خیر", "",
                    MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1,
                    MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) != DialogResult.OK) return false;
            }
            if (others.Any(g => g.ProductMainGroupCode == code))
            {
                MsgBox.ShowMessage(0, "کد گروه تكراري است . لطفا اصلاح فرمایید", " ", "تایید", "", "",
                   MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1,
                   MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                return false;
            }

            ProductMainGroup_Data.ProductMainGroupName = name;
            ProductMainGroup_Data.ProductMainGroupCode = code;
            if (NewMode)
            {
                ProductMainGroup_Data.ProductMainGroupId = m_ProductMainGroupDA.Insert(ProductMainGroup_Data);
            }
            else
            {
                // A nonzero NetWorkCode means another user changed or deleted this group; the list is
                // still reloaded.
                int NetWorkCode = 0;
                m_ProductMainGroupDA.Update(ProductMainGroup_Data, out NetWorkCode);
                if (NetWorkCode != 0)
                {
                    MessageBox.Show("گروه مورد نظر توسط کاربر دیگری تغییر داده شده است \n" +
                                    "لطفا فرم را بسته و جهت اصلاح گروه ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");
                }
                NewMode = true;
            }

            ProductMainGroupList.dv.DataSource = m_ProductMainGroupDA.FindDTO(ProductMainGroupList.myWhereStr + " Order by " +
              ProductMainGroupList.ColumnSearch + ProductMainGroupList._SortMode);
            for (int i = 0; i < ProductMainGroupList.dv.RowCount; i++)
            {
                if (Convert.ToInt32(ProductMainGroupList.dv.Rows[i].Cells["ProductMainGroupId"].Value) == ProductMainGroup_Data.ProductMainGroupId)
                {
                    ProductMainGroupList.dv.CurrentCell = ProductMainGroupList.dv.Rows[i].Cells[ProductMainGroupList.ColumnSearch];
                    ProductMainGroupList.dv.FirstDisplayedScrollingRowIndex = i;
                    break;
                }
            }
            return true;
        }

        /// <summary>
        /// Saves and keeps the form open for another group.
        /// </summary>
        private void uiButton1_Click(object sender, EventArgs e)
        {
            if (SaveGroup())
            {
                // A fresh ProductMainGroupDATA, so the next save inserts a new group.
                ClearMyForm();
                ProductMainGroup_Data = new ProductMainGroupDATA();
                textBox_ProductMainGroupName.Select();
            }
        }

        /// <summary>
        /// Saves and closes the form.
        /// </summary>
        private void uiButton2_Click(object sender, EventArgs e)
        {
            if (SaveGroup()) this.Close();
        }

        private void textBox_ProductMainGroupName_TextChanged(object sender, EventArgs e)
        {
            if (textBox_ProductMainGroupName.Text.Trim() != "")
                errorProvider1.SetError(textBox_ProductMainGroupName, "");
        }

        private void textBox_ProductMainGroupCode_TextChanged(object sender, EventArgs e)
        {
            if (textBox_ProductMainGroupCode.Text.Trim() != "")
                errorProvider1.SetError(textBox_ProductMainGroupCode, "");
        }

        /// <summary>
        /// Enter moves focus from name to code to the save button.
        /// </summary>
        private void textBox_ProductMainGroupName_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) textBox_ProductMainGroupCode.Select();
        }

        private void textBox_ProductMainGroupCode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) uiButton1.Select();
        }

        /// <summary>
        /// Only digits and backspace (8) are accepted: the code is a number (RETURN_MAX_ProductMainGroupCode casts it).
        /// </summary>
        private void textBox_ProductMainGroupCode_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsNumber(e.KeyChar) && e.KeyChar != 8) e.Handled = true;
        }
    }
}
