using System;
using System.Linq;
using System.Windows.Forms;
using Telbelor.DA;
using Telbelor.WinUI.Lists;

namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// A unit of measure, opened by UOMList. It saves through UOMDA itself and reloads the list's
    /// grid, as ProductColorForm does.
    /// </summary>
    public partial class UOMForm : BaseForm1
    {
        /// <summary>
        /// NewMode decides the save path: true inserts UOM_Data, false updates it.
        /// </summary>
        public UOMData UOM_Data;
        private UOMDA m_UOMDA;
        private bool NewMode;

        public UOMForm()
        {
            InitializeComponent();
            m_UOMDA = new UOMDA();
            this.Text = "معرفي واحد";
            UOM_Data = new UOMData();
            NewMode = true;
        }

        public UOMForm(UOMData uom_Data)
        {
            InitializeComponent();
            m_UOMDA = new UOMDA();
            this.Text = "اصلاح واحد";
            NewMode = false;
            UOM_Data = uom_Data;
            textBox_UOMName.Text = UOM_Data.UOMName;
        }

        /// <summary>
        /// Makes row p of the list current and loads its unit from the database for editing.
        /// </summary>
        private void ShowRow(int p)
        {
            NewMode = false;
            UOMList.dv.CurrentCell = UOMList.dv.Rows[p].Cells[UOMList.ColumnSearch];
            UOM_Data = m_UOMDA.GetById(Convert.ToInt32(UOMList.dv.CurrentRow.Cells["UOMId"].Value));
            textBox_UOMName.Text = UOM_Data.UOMName;
        }

        protected override void First_toolStripButton_Click(object sender, EventArgs e)
        {
            if (UOMList.dv.RowCount > 0) ShowRow(0);
        }

        protected override void Previous_toolStripButton_Click(object sender, EventArgs e)
        {
            if (UOMList.dv.CurrentRow != null && UOMList.dv.CurrentRow.Index > 0)
                ShowRow(UOMList.dv.CurrentRow.Index - 1);
        }

        protected override void Next_toolStripButton_Click(object sender, EventArgs e)
        {
            if (UOMList.dv.CurrentRow != null && UOMList.dv.CurrentRow.Index < UOMList.dv.RowCount - 1)
                ShowRow(UOMList.dv.CurrentRow.Index + 1);
        }

        protected override void Last_toolStripButton_Click(object sender, EventArgs e)
        {
            if (UOMList.dv.RowCount > 0) ShowRow(UOMList.dv.RowCount - 1);
        }

        /// <summary>
        /// Saves the unit: the name is required and may not repeat (a unit is known by its name),
        /// then insert or update, and the list is reloaded with the saved row selected. Returns
        /// false when nothing was saved.
        /// </summary>
        private bool SaveUOM()
        {
            if (textBox_UOMName.Text.Trim() == "")
            {
                errorProvider1.SetError(textBox_UOMName, "لطفا نام واحد را وارد کنید");
                return false;
            }
            string name = SafeFarsiStr(textBox_UOMName.Text.Trim());
            if (m_UOMDA.FindDTO("").Any(u => u.UOMName == name && (NewMode || u.UOMId != UOM_Data.UOMId)))
            {
                MsgBox.ShowMessage(0, "نام واحد تكراري است . لطفا اصلاح فرمایید", " ", "تایید", "", "",
                   MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1,
                   MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                return false;
            }

            UOM_Data.UOMName = name;
            if (NewMode)
            {
                UOM_Data.UOMId = m_UOMDA.Insert(UOM_Data);
            }
            else
            {
                int NetWorkCode = 0;
                m_UOMDA.Update(UOM_Data, out NetWorkCode);
                if (NetWorkCode != 0)
                {
                    MessageBox.Show("واحد مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                }
                NewMode = true;
            }

            UOMList.dv.DataSource = m_UOMDA.FindDTO(UOMList.myWhereStr + " order by " + UOMList.ColumnSearch + UOMList._SortMode);
            for (int i = 0; i < UOMList.dv.RowCount; i++)
            {
                if (Convert.ToInt32(UOMList.dv.Rows[i].Cells["UOMId"].Value) == UOM_Data.UOMId)
                {
                    UOMList.dv.CurrentCell = UOMList.dv.Rows[i].Cells[UOMList.ColumnSearch];
                    UOMList.dv.FirstDisplayedScrollingRowIndex = i;
                    break;
                }
            }
            return true;
        }

        /// <summary>
        /// Saves and keeps the form open for another unit.
        /// </summary>
        private void uiButton1_Click(object sender, EventArgs e)
        {
            if (SaveUOM())
            {
                textBox_UOMName.Text = "";
                UOM_Data = new UOMData();
                textBox_UOMName.Select();
            }
        }

        /// <summary>
        /// Saves and closes the form.
        /// </summary>
        private void uiButton2_Click(object sender, EventArgs e)
        {
            if (SaveUOM()) this.Close();
        }

        private void textBox_UOMName_TextChanged(object sender, EventArgs e)
        {
            if (textBox_UOMName.Text.Trim() != "")
                errorProvider1.SetError(textBox_UOMName, "");
        }

        private void textBox_UOMName_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) uiButton1.Select();
        }
    }
}
