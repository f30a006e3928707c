using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Telbelor.DA;
using Telbelor.Model.Data;

namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// A broker's place in the brokers' tree, opened by VasetehLevelList: the broker (a customer
    /// marked Vaseteh), the broker one level up and the level's code and name. It saves through
    /// VasetehLevelDA itself; the list reloads its grid when the dialog closes.
    /// ParentVasetehLevelId holds the upper broker's customer id, as VasetehLevelDA's FindDTO
    /// joins it and FindParentVasetehLevelIdUpToRootList walks it: a broker at the top is its own
    /// parent.
    /// </summary>
    public partial class VasetehLevelForm : BaseForm1
    {
        public VasetehLevelDATA VasetehLevel_Data;
        private VasetehLevelDA m_VasetehLevelDA;
        private CustomerDA m_CustomerDA;
        private bool NewMode;

        public VasetehLevelForm()
        {
            InitializeComponent();
            m_VasetehLevelDA = new VasetehLevelDA();
            m_CustomerDA = new CustomerDA();
            this.Text = "معرفي سطح واسطه";
            NewMode = true;
            VasetehLevel_Data = new VasetehLevelDATA();
            FillVasetehs();
            textBox_LevelCode.Text = m_VasetehLevelDA.RetMaxProductMainGroupCode();
            if (textBox_LevelCode.Text == "") textBox_LevelCode.Text = "1";
        }

        public VasetehLevelForm(VasetehLevelDATA vasetehLevel_Data)
        {
            InitializeComponent();
            m_VasetehLevelDA = new VasetehLevelDA();
            m_CustomerDA = new CustomerDA();
            this.Text = "اصلاح سطح واسطه";
            NewMode = false;
            VasetehLevel_Data = vasetehLevel_Data;
            FillVasetehs();
            textBox_LevelCode.Text = VasetehLevel_Data.LevelCode;
            textBox_LevelName.Text = VasetehLevel_Data.LevelName;
            comboBox_Vaseteh.SelectedValue = VasetehLevel_Data.VasetehId;
            // A broker that is its own parent is at the top: "ندارد".
            comboBox_ParentVaseteh.SelectedValue = VasetehLevel_Data.ParentVasetehLevelId == VasetehLevel_Data.VasetehId ? 0 : VasetehLevel_Data.ParentVasetehLevelId;
        }

        /// <summary>
        /// The active brokers, as VasetehLevelProductForm lists them; the upper broker's list starts
        /// with "ندارد" (id 0) for a broker at the top.
        /// </summary>
        private void FillVasetehs()
        {
            System.Data.DataSet ds = m_CustomerDA.FindAllCustomer(" Where ( Vaseteh=1 )  AND (IsActive=1)");
            comboBox_Vaseteh.DataSource = ds.Tables["Customer"];
            comboBox_Vaseteh.DisplayMember = "CustomerName";
            comboBox_Vaseteh.ValueMember = "CustomerId";
            comboBox_Vaseteh.SelectedIndex = -1;

            DataTable parents = ds.Tables["Customer"].Copy();
            DataRow none = parents.NewRow();
            none["CustomerId"] = 0;
            none["CustomerName"] = "ندارد";
            parents.Rows.InsertAt(none, 0);
            comboBox_ParentVaseteh.DataSource = parents;
            comboBox_ParentVaseteh.DisplayMember = "CustomerName";
            comboBox_ParentVaseteh.ValueMember = "CustomerId";
            comboBox_ParentVaseteh.SelectedIndex = 0;
        }

        private void VasetehLevelForm_Load(object sender, EventArgs e)
        {
            toolStrip1.Visible = false;
            this.Height -= toolStrip1.Height;
        }

        /// <summary>
        /// Checks the fields, refuses a broker that already has a level (each broker has one place
        /// in the tree) or a repeated code, then inserts or updates and closes with OK.
        /// </summary>
        private void uiButton1_Click(object sender, EventArgs e)
        {
            if (textBox_LevelCode.Text.Trim() == "")
            {
                errorProvider1.SetError(textBox_LevelCode, "لطفا کد سطح را وارد کنید");
                return;
            }
            if (textBox_LevelName.Text.Trim() == "")
            {
                errorProvider1.SetError(textBox_LevelName, "لطفا نام سطح را وارد کنید");
                return;
            }
            if (comboBox_Vaseteh.SelectedValue == null)
            {
                errorProvider1.SetError(comboBox_Vaseteh, "لطفا واسطه را انتخاب کنید");
                return;
            }
            int vasetehId = Convert.ToInt32(comboBox_Vaseteh.SelectedValue);
            int parentId = Convert.ToInt32(comboBox_ParentVaseteh.SelectedValue ?? 0);
            if (parentId == 0) parentId = vasetehId;

            var others = m_VasetehLevelDA.FindDTO("").Where(l => NewMode || l.VasetehLevelId != VasetehLevel_Data.VasetehLevelId)
                .Select(l => m_VasetehLevelDA.GetById(l.VasetehLevelId)).Where(l => l != null).ToList();
            if (others.Any(l => l.VasetehId == vasetehId))
            {
                MsgBox.ShowMessage(0, "این واسطه قبلا در سطوح ثبت شده است", " ", "تایید", "", "",
                   MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1,
                   MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                return;
            }
            if (others.Any(l => l.LevelCode == textBox_LevelCode.Text.Trim()))
            {
                MsgBox.ShowMessage(0, "کد سطح تكراري است . لطفا اصلاح فرمایید", " ", "تایید", "", "",
                   MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1,
                   MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                return;
            }

            VasetehLevel_Data.LevelCode = textBox_LevelCode.Text.Trim();
            VasetehLevel_Data.LevelName = SafeFarsiStr(textBox_LevelName.Text.Trim());
            VasetehLevel_Data.VasetehId = vasetehId;
            VasetehLevel_Data.ParentVasetehLevelId = parentId;
            if (NewMode)
            {
                VasetehLevel_Data.VasetehLevelId = m_VasetehLevelDA.Insert(VasetehLevel_Data);
            }
            else
            {
                int NetWorkCode = 0;
                m_VasetehLevelDA.Update(VasetehLevel_Data, out NetWorkCode);
                if (NetWorkCode != 0)
                {
                    MessageBox.Show("سطح واسطه مورد نظر توسط کاربر دیگری تغییر داده شده است \n" +
                                    "لطفا فرم را بسته و جهت اصلاح سطح واسطه ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");
                }
            }
            this.DialogResult = DialogResult.OK;
        }

        private void textBox_LevelCode_TextChanged(object sender, EventArgs e)
        {
            if (textBox_LevelCode.Text.Trim() != "")
                errorProvider1.SetError(textBox_LevelCode, "");
        }

        private void textBox_LevelName_TextChanged(object sender, EventArgs e)
        {
            if (textBox_LevelName.Text.Trim() != "")
                errorProvider1.SetError(textBox_LevelName, "");
        }

        private void comboBox_Vaseteh_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_Vaseteh.SelectedValue != null)
                errorProvider1.SetError(comboBox_Vaseteh, "");
        }

        /// <summary>
        /// Only digits and backspace (8): RETURN_MAX_VasetehLevelCode reads the codes as numbers.
        /// </summary>
        private void textBox_LevelCode_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsNumber(e.KeyChar) && e.KeyChar != 8) e.Handled = true;
        }
    }
}
