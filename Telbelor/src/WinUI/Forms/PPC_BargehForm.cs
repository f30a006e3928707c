/*
 * Edits one sale-menu tab record. Both constructors bind the category list through Init, and the
 * second one also loads an existing record into the controls. The OK button checks the name,
 * writes every control back into myPPC_ProductMenuDATA and closes with DialogResult.OK so the
 * caller can save it. The other button closes without changing the record.
 */
using System;
using System.Windows.Forms;
using Telbelor.DA;
using Telbelor.Model.Data;

namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// سربرگ منوی فروش (PPCUserControl): a tab of the sale screen's product menu, with its name,
    /// order, identifier, category and whether it is shown. On OK the caller reads
    /// myPPC_ProductMenuDATA and saves it (PPC_ProductMenuDA.Insert / Update).
    /// </summary>
    public partial class PPC_BargehForm : BaseForm1
    {
        private PPC_ProductMenuCategoryDA m_PPC_ProductMenuCategoryDA;
        public PPC_ProductMenuDATA myPPC_ProductMenuDATA;

        public PPC_BargehForm()
        {
            InitializeComponent();
            Init();
            this.Text = "سربرگ جدید";
            myPPC_ProductMenuDATA = new PPC_ProductMenuDATA();
            checkBox_IsActive.Checked = true;
            // Starts with no category selected, so unless the user picks one, OK stores 0 as the
            // category id.
            comboBox_Category.SelectedIndex = -1;
        }

        public PPC_BargehForm(PPC_ProductMenuDATA PPC_ProductMenu)
        {
            InitializeComponent();
            Init();
            this.Text = "اصلاح سربرگ";
            myPPC_ProductMenuDATA = PPC_ProductMenu;
            textBox_TabName.Text = PPC_ProductMenu.TabName;
            integerUpDown_TabOrder.Value = PPC_ProductMenu.TabOrder;
            integerUpDown_Shenaseh.Value = PPC_ProductMenu.Shenaseh;
            checkBox_IsActive.Checked = PPC_ProductMenu.IsActive;
            // This works only because Init has already bound the DataSource, so SelectedValue can
            // be matched against the rows' PPC_ProductMenuCategoryId values.
            comboBox_Category.SelectedValue = PPC_ProductMenu.PPC_ProductMenuCategoryId;
        }

        private void Init()
        {
            m_PPC_ProductMenuCategoryDA = new PPC_ProductMenuCategoryDA();
            // An empty filter goes to FindMenuCategory and the result's Category table is shown.
            // DisplayMember and ValueMember make SelectedValue the row's id rather than its name.
            comboBox_Category.DataSource = m_PPC_ProductMenuCategoryDA.FindMenuCategory("").Tables["Category"];
            comboBox_Category.DisplayMember = "CategoryName";
            comboBox_Category.ValueMember = "PPC_ProductMenuCategoryId";
        }

        private void PPC_BargehForm_Load(object sender, EventArgs e)
        {
            toolStrip1.Visible = false;
            // Shrinks the form by the hidden toolbar's height so no empty strip is left at the
            // top.
            Height -= toolStrip1.Height;
        }

        private void textBox_TabName_TextChanged(object sender, EventArgs e)
        {
            // Only clears the error mark; setting it is done in uiButton1_Click.
            if (textBox_TabName.Text.Trim() != "")
                errorProvider1.SetError(textBox_TabName, "");
        }

        private void uiButton1_Click(object sender, EventArgs e)
        {
            if (textBox_TabName.Text.Trim() == "")
            {
                errorProvider1.SetError(textBox_TabName, "لطفا نام سربرگ را وارد کنید");
                return;
            }
            // The name is trimmed and passed through SafeFarsiStr, while the up-down values and
            // check box are copied as they are.
            myPPC_ProductMenuDATA.TabName = SafeFarsiStr(textBox_TabName.Text.Trim());
            myPPC_ProductMenuDATA.TabOrder = integerUpDown_TabOrder.Value;
            myPPC_ProductMenuDATA.Shenaseh = integerUpDown_Shenaseh.Value;
            myPPC_ProductMenuDATA.IsActive = checkBox_IsActive.Checked;
            // A null SelectedValue, meaning no category was chosen, is stored as 0.
            myPPC_ProductMenuDATA.PPC_ProductMenuCategoryId = comboBox_Category.SelectedValue == null ? 0 : Convert.ToInt32(comboBox_Category.SelectedValue);
            // Setting DialogResult before Close lets the caller that showed the form tell OK apart
            // from the other button.
            DialogResult = DialogResult.OK;
            Close();
        }

        private void uiButton2_Click(object sender, EventArgs e)
        {
            // Leaves myPPC_ProductMenuDATA unchanged, because only uiButton1_Click writes the
            // controls into it.
            Close();
        }
    }
}
