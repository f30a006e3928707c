using System;
using System.Linq;
using System.Windows.Forms;
using Telbelor.DA;
using Telbelor.Model.Data;
using Telbelor.WinUI.Lists;

namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// A sub group of the products, opened by ProductSubGroupList. It saves through
    /// ProductSubGroupDA itself and reloads the list's grid, as ProductColorForm does.
    /// </summary>
    public partial class ProductSubGroupForm : BaseForm1
    {
        /// <summary>
        /// NewMode decides the save path: true inserts ProductSubGroup_Data, false updates it.
        /// </summary>
        public ProductSubGroupDATA ProductSubGroup_Data;
        private ProductSubGroupDA m_ProductSubGroupDA;
        private bool NewMode;
        /// <summary>
        /// The main group whose sub groups the list shows; every save keeps the group under it.
        /// </summary>
        private int MainGroupId;

        /// <summary>
        /// Opens the form for a new sub group of the given main group; the code box is prefilled
        /// from RetMaxProductSubGroupCode, and "1" is used when that returns an empty string.
        /// </summary>
        public ProductSubGroupForm(ProductMainGroupDATA productMainGroup_Data)
        {
            InitializeComponent();
            m_ProductSubGroupDA = new ProductSubGroupDA();
            this.Text = "معرفي گروه فرعي " + productMainGroup_Data.ProductMainGroupName;
            MainGroupId = productMainGroup_Data.ProductMainGroupId;
            ProductSubGroup_Data = new ProductSubGroupDATA();
            textBox_ProductSubGroupCode.Text = m_ProductSubGroupDA.RetMaxProductSubGroupCode();
            if (textBox_ProductSubGroupCode.Text == "") textBox_ProductSubGroupCode.Text = "1";
            NewMode = true;
        }

        /// <summary>
        /// Opens the form to edit a group; the code box is disabled.
        /// </summary>
        public ProductSubGroupForm(ProductSubGroupDATA productSubGroup_Data)
        {
            InitializeComponent();
            m_ProductSubGroupDA = new ProductSubGroupDA();
            this.Text = "اصلاح گروه فرعي";
            MainGroupId = productSubGroup_Data.ProductMainGroupId;
            NewMode = false;
            textBox_ProductSubGroupCode.Enabled = false;
            ProductSubGroup_Data = productSubGroup_Data;
            FillForm(ProductSubGroup_Data);
        }

        private void FillForm(ProductSubGroupDATA myProductSubGroup)
        {
            textBox_ProductSubGroupName.Text = myProductSubGroup.ProductSubGroupName;
            textBox_ProductSubGroupCode.Text = myProductSubGroup.ProductSubGroupCode;
        }

        /// <summary>
        /// Resets the form for the next new entry and re-enables the code box.
        /// </summary>
        private void ClearMyForm()
        {
            textBox_ProductSubGroupName.Text = "";
            textBox_ProductSubGroupCode.Text = m_ProductSubGroupDA.RetMaxProductSubGroupCode();
            if (textBox_ProductSubGroupCode.Text == "") textBox_ProductSubGroupCode.Text = "1";
            textBox_ProductSubGroupCode.Enabled = true;
        }

        private void ProductSubGroupForm_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Makes the list's row at rowIndex current and loads its group from the database for editing.
        /// </summary>
        private void ShowRow(int rowIndex)
        {
            NewMode = false;
            ProductSubGroupList.dv.CurrentCell = ProductSubGroupList.dv.Rows[rowIndex].Cells[ProductSubGroupList.ColumnSearch];
            int id = Convert.ToInt32(ProductSubGroupList.dv.CurrentRow.Cells["ProductSubGroupId"].Value);
            ProductSubGroup_Data = m_ProductSubGroupDA.GetById(id);
            textBox_ProductSubGroupCode.Enabled = false;
            FillForm(ProductSubGroup_Data);
        }

        protected override void First_toolStripButton_Click(object sender, EventArgs e)
        {
            if (ProductSubGroupList.dv.RowCount > 0) ShowRow(0);
        }

        protected override void Previous_toolStripButton_Click(object sender, EventArgs e)
        {
            if (ProductSubGroupList.dv.CurrentRow != null && ProductSubGroupList.dv.CurrentRow.Index > 0)
                ShowRow(ProductSubGroupList.dv.CurrentRow.Index - 1);
        }

        protected override void Next_toolStripButton_Click(object sender, EventArgs e)
        {
            if (ProductSubGroupList.dv.CurrentRow != null && ProductSubGroupList.dv.CurrentRow.Index < ProductSubGroupList.dv.RowCount - 1)
                ShowRow(ProductSubGroupList.dv.CurrentRow.Index + 1);
        }

        protected override void Last_toolStripButton_Click(object sender, EventArgs e)
        {
            if (ProductSubGroupList.dv.RowCount > 0) ShowRow(ProductSubGroupList.dv.RowCount - 1);
        }

        /// <summary>
        /// Saves the group: required fields, duplicate checks (a repeated name is asked about, a
        /// repeated code is refused), insert or update, then the list is reloaded and the saved row
        /// selected. Returns false when nothing was saved.
        /// </summary>
        private bool SaveGroup()
        {
            if (textBox_ProductSubGroupName.Text.Trim() == "")
            {
                errorProvider1.SetError(textBox_ProductSubGroupName, "لطفا نام گروه را وارد کنید");
                return false;
            }
            if (textBox_ProductSubGroupCode.Text.Trim() == "")
            {
                errorProvider1.SetError(textBox_ProductSubGroupCode, "لطفا کد گروه را وارد کنید");
                return false;
            }

            string name = SafeFarsiStr(textBox_ProductSubGroupName.Text.Trim());
            string code = textBox_ProductSubGroupCode.Text.Trim();
            // In edit mode the group itself is not counted as its own duplicate. A name repeats
            // within its main group; the code is numbered over all sub groups
            // (RETURN_MAX_ProductSubGroupCode), so it repeats over all of them.
            var sameMain = m_ProductSubGroupDA.FindAllSub(MainGroupId).Tables["ProductSubGroup"].Rows.Cast<System.Data.DataRow>()
                .Where(r => NewMode || Convert.ToInt32(r["ProductSubGroupId"]) != ProductSubGroup_Data.ProductSubGroupId);
            var others = m_ProductSubGroupDA.FindDTOAll("").Where(g => NewMode || g.ProductSubGroupId != ProductSubGroup_Data.ProductSubGroupId).ToList();
            if (sameMain.Any(r => Convert.ToString(r["ProductSubGroupName"]) == name))
            {
                if (MsgBox.ShowMessage(0, "نام گروه تكراري است . آيا ثبت شود ؟", " ", "بله", "خیر", "",
                    MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1,
                    MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) != DialogResult.OK) return false;
            }
            if (others.Any(g => g.ProductSubGroupCode == code))
            {
                MsgBox.ShowMessage(0, "کد گروه تكراري است . لطفا اصلاح فرمایید", " ", "تایید", "", "",
                   MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1,
                   MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                return false;
            }

            ProductSubGroup_Data.ProductMainGroupId = MainGroupId;
            ProductSubGroup_Data.ProductSubGroupName = name;
            ProductSubGroup_Data.ProductSubGroupCode = code;
            if (NewMode)
            {
                ProductSubGroup_Data.ProductSubGroupId = m_ProductSubGroupDA.Insert(ProductSubGroup_Data);
            }
            else
            {
                // A nonzero NetWorkCode means another user changed or deleted this group; the list is
                // still reloaded.
                int NetWorkCode = 0;
                m_ProductSubGroupDA.Update(ProductSubGroup_Data, out NetWorkCode);
                if (NetWorkCode != 0)
                {
                    MessageBox.Show("گروه مورد نظر توسط کاربر دیگری تغییر داده شده است \n" +
                                    "لطفا فرم را بسته و جهت اصلاح گروه ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");
                }
                NewMode = true;
            }

            // The list's own query for the sub groups of this main group.
            ProductSubGroupList.dv.DataSource = m_ProductSubGroupDA.FindDTO(" where dbo.ProductSubGroup.ProductMainGroupId=" + MainGroupId + ProductSubGroupList.myWhereStr + " Order by " +
              ProductSubGroupList.ColumnSearch + ProductSubGroupList._SortMode);
            for (int i = 0; i < ProductSubGroupList.dv.RowCount; i++)
            {
                if (Convert.ToInt32(ProductSubGroupList.dv.Rows[i].Cells["ProductSubGroupId"].Value) == ProductSubGroup_Data.ProductSubGroupId)
                {
                    ProductSubGroupList.dv.CurrentCell = ProductSubGroupList.dv.Rows[i].Cells[ProductSubGroupList.ColumnSearch];
                    ProductSubGroupList.dv.FirstDisplayedScrollingRowIndex = i;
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
                // A fresh ProductSubGroupDATA, so the next save inserts a new group.
                ClearMyForm();
                ProductSubGroup_Data = new ProductSubGroupDATA();
                textBox_ProductSubGroupName.Select();
            }
        }

        /// <summary>
        /// Saves and closes the form.
        /// </summary>
        private void uiButton2_Click(object sender, EventArgs e)
        {
            if (SaveGroup()) this.Close();
        }

        private void textBox_ProductSubGroupName_TextChanged(object sender, EventArgs e)
        {
            if (textBox_ProductSubGroupName.Text.Trim() != "")
                errorProvider1.SetError(textBox_ProductSubGroupName, "");
        }

        private void textBox_ProductSubGroupCode_TextChanged(object sender, EventArgs e)
        {
            if (textBox_ProductSubGroupCode.Text.Trim() != "")
                errorProvider1.SetError(textBox_ProductSubGroupCode, "");
        }

        /// <summary>
        /// Enter moves focus from name to code to the save button.
        /// </summary>
        private void textBox_ProductSubGroupName_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) textBox_ProductSubGroupCode.Select();
        }

        private void textBox_ProductSubGroupCode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) uiButton1.Select();
        }

        /// <summary>
        /// Only digits and backspace (8) are accepted: the code is a number (RETURN_MAX_ProductSubGroupCode casts it).
        /// </summary>
        private void textBox_ProductSubGroupCode_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsNumber(e.KeyChar) && e.KeyChar != 8) e.Handled = true;
        }
    }
}
