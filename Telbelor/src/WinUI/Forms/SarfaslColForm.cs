using System;
using System.Data;
using System.Windows.Forms;
using Telbelor.DA;
using Telbelor.Model.Data;

namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// Dialog for a new Col account or for editing one. It saves nothing itself: on confirm it
    /// fills Sarfasl_Data and closes with OK, and SarfaslList inserts or updates that row.
    /// </summary>
    public partial class SarfaslColForm : BaseForm1
    {
        public SarfaslDATA Sarfasl_Data;
        private SarfaslDA m_SarfaslDA;
        private GroupsDA m_GroupsDA;
        private bool NewMode;

        /// <summary>
        /// New mode: the code box is prefilled with the next free Col code from RetMaxColCode.
        /// </summary>
        public SarfaslColForm()
        {
            InitializeComponent();
            this.NewMode = true;
            this.Text = "تعريف حساب كل";
            this.m_SarfaslDA = new SarfaslDA();
            this.m_GroupsDA = new GroupsDA();
            this.Sarfasl_Data = new SarfaslDATA();
            FillGroups();
            this.textBox_ColCode.Text = this.m_SarfaslDA.RetMaxColCode();
            this.textBox_ColName.Select();
        }

        /// <summary>
        /// Edit mode: the code can't change, only the name and the group.
        /// </summary>
        public SarfaslColForm(SarfaslDATA mySarfasl)
        {
            InitializeComponent();
            this.NewMode = false;
            this.Text = "اصلاح حساب كل";
            this.m_SarfaslDA = new SarfaslDA();
            this.m_GroupsDA = new GroupsDA();
            this.Sarfasl_Data = mySarfasl;
            FillGroups();
            this.textBox_ColCode.Text = this.Sarfasl_Data.Col_Code;
            this.textBox_ColCode.Enabled = false;
            this.textBox_ColName.Text = this.Sarfasl_Data.SarfaslName;
            if (this.Sarfasl_Data.GroupsId > 0)
                this.comboBox_Groups.SelectedValue = this.Sarfasl_Data.GroupsId;
            this.textBox_ColName.Select();
        }

        private void FillGroups()
        {
            System.Data.DataSet ds = this.m_GroupsDA.FindGroupDataSet("");
            if (ds.Tables.Contains("Groups"))
            {
                this.comboBox_Groups.DataSource = ds.Tables["Groups"];
                this.comboBox_Groups.DisplayMember = "GroupsName";
                this.comboBox_Groups.ValueMember = "GroupsId";
            }
            this.comboBox_Groups.SelectedIndex = -1;
        }

        private void SarfaslColForm_Load(object sender, EventArgs e)
        {
            this.toolStrip1.Visible = false;
            this.Height -= this.toolStrip1.Height;
        }

        private void textBox_ColName_TextChanged(object sender, EventArgs e)
        {
            if (this.textBox_ColName.Text.Trim() != "")
                this.errorProvider1.SetError(this.textBox_ColName, "");
        }

        /// <summary>
        /// Only backspace and digits get through.
        /// </summary>
        private void textBox_ColCode_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\b' || char.IsNumber(e.KeyChar))
                return;
            e.Handled = true;
        }

        private void uiButton1_Click(object sender, EventArgs e)
        {
            if (this.textBox_ColName.Text.Trim() == "")
            {
                this.errorProvider1.SetError(this.textBox_ColName, "لطفا نام حساب كل را وارد كنيد ");
                return;
            }
            string colCode = this.textBox_ColCode.Text.Trim();
            if (this.NewMode)
            {
                // A Col code is three digits, e.g. 105.
                if (colCode.Length != 3)
                {
                    MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nلطفا کد کل را سه رقمی وارد نمایید", " ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                    return;
                }
                if (this.m_SarfaslDA.GetColNameByCode(colCode) != "")
                {
                    MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nکد کل وارد شده تکراری است . لطفا آنرا تغییر دهید", " ", " تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                    return;
                }
                this.Sarfasl_Data.Col_Code = colCode;
                this.Sarfasl_Data.Moien_Code = "";
                this.Sarfasl_Data.Tafzili_Code = "";
                this.Sarfasl_Data.SarfaslCode = colCode;
                this.Sarfasl_Data.CanDelete = true;
                this.Sarfasl_Data.Mandeh = 0;
                this.Sarfasl_Data.Description = "";
                this.Sarfasl_Data.ExpenseCenterId = 0;
            }
            this.Sarfasl_Data.SarfaslName = SafeFarsiStr(this.textBox_ColName.Text.Trim());
            if (this.comboBox_Groups.SelectedValue != null)
            {
                this.Sarfasl_Data.GroupsId = Convert.ToInt32(this.comboBox_Groups.SelectedValue);
                this.Sarfasl_Data.Eccense_GroupId = this.m_GroupsDA.GetById(this.Sarfasl_Data.GroupsId).Eccense_GroupId;
            }
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void uiButton2_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void textBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                this.SelectNextControl((Control)sender, true, true, true, true);
        }
    }
}
