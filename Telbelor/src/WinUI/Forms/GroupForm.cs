/*
 * Lets the user enter or edit an account group's name, head group and nature, and hands the result
 * back through Group_Data for the caller to save. Both constructors bind the two lookup combos
 * through FillLookups, and the edit constructor then preloads the fields from the given group. The
 * OK handler validates the fields and sets _Error. Because the designer gives both buttons a
 * dialog result, the form then starts to close, and GroupForm_FormClosing cancels that close
 * whenever _Error is set. The change handlers clear each error mark once its field holds a value.
 */
using System;
using System.Windows.Forms;
using Telbelor.DA;
using Telbelor.Model.Data;

namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// معرفی و اصلاح گروه حساب
    /// GroupList saves: on OK it reads Group_Data and inserts or updates it itself.
    /// </summary>
    public partial class GroupForm : BaseForm1
    {
        public GroupsDATA Group_Data;
        private GroupsDA m_GroupsDA;

        //true=دراین فرم ارور داده شده است
        //false=درین فرم ارور وجود ندارد
        private bool _Error;

        //دراین تابع گروه جدید ایجاد می گردد
        public GroupForm()
        {
            InitializeComponent();
            m_GroupsDA = new GroupsDA();
            Group_Data = new GroupsDATA();
            this.Text = "معرفی گروه";
            FillLookups();
            textBox_GroupsName.Select();
        }

        //دراین تابع گروه ارسالی اصلاح می گردد
        public GroupForm(GroupsDATA myGroup)
        {
            InitializeComponent();
            m_GroupsDA = new GroupsDA();
            Group_Data = myGroup;
            this.Text = "اصلاح گروه";
            // The lookups must be bound before SelectedValue is set below; otherwise there are no
            // rows to match the ids against.
            FillLookups();
            textBox_GroupsName.Text = myGroup.GroupsName;
            comboBox_GroupUpside.SelectedValue = myGroup.GroupupsideId;
            comboBox_Eccense_Group.SelectedValue = myGroup.Eccense_GroupId;
            textBox_GroupsName.Select();
        }

        private void FillLookups()
        {
            comboBox_GroupUpside.DataSource = m_GroupsDA.FindGroupUpsideDataSet().Tables["GroupUpside"];
            comboBox_GroupUpside.DisplayMember = "GroupUpsideName";
            comboBox_GroupUpside.ValueMember = "GroupUpsideId";
            comboBox_Eccense_Group.DataSource = m_GroupsDA.FindEssenceGroupsDataSet().Tables["Essence_Groups"];
            comboBox_Eccense_Group.DisplayMember = "Eccense_GroupName";
            comboBox_Eccense_Group.ValueMember = "Eccense_GroupId";
        }

        /// <summary>
        /// تایید : fills Group_Data for the list; an empty name, or no head group or nature
        /// chosen, keeps the form open.
        /// </summary>
        private void uiButton1_Click(object sender, EventArgs e)
        {
            // Set first so that each early return below leaves the form open; it is cleared only
            // after all three checks pass.
            _Error = true;
            if (textBox_GroupsName.Text.Trim() == "")
            {
                errorProvider1.SetError(textBox_GroupsName, "لطفا نام گروه را وارد کنید");
                return;
            }
            if (comboBox_GroupUpside.SelectedValue == null)
            {
                errorProvider1.SetError(comboBox_GroupUpside, "لطفا سرگروه را انتخاب کنید");
                return;
            }
            if (comboBox_Eccense_Group.SelectedValue == null)
            {
                errorProvider1.SetError(comboBox_Eccense_Group, "لطفا ماهيت را انتخاب کنید");
                return;
            }
            _Error = false;
            Group_Data.GroupsName = SafeFarsiStr(textBox_GroupsName.Text);
            // SelectedValue holds the ValueMember column, so these are the GroupUpsideId and
            // Eccense_GroupId of the chosen rows.
            Group_Data.GroupupsideId = Convert.ToInt32(comboBox_GroupUpside.SelectedValue);
            Group_Data.Eccense_GroupId = Convert.ToInt32(comboBox_Eccense_Group.SelectedValue);
        }

        private void uiButton2_Click(object sender, EventArgs e)
        {
            // Cancel clears any error left from a failed confirm, so the close goes through.
            _Error = false;
        }

        private void GroupForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only a failed confirm keeps the form open.
            e.Cancel = _Error;
            // Reset so that the next close, by Cancel or by the window's close box, is not blocked
            // by this failure.
            _Error = false;
        }

        private void textBox_GroupsName_TextChanged(object sender, EventArgs e)
        {
            // A name of only spaces leaves the mark in place, matching the trimmed check in the OK
            // handler.
            if (textBox_GroupsName.Text.Trim() != "")
                errorProvider1.SetError(textBox_GroupsName, "");
        }

        private void textBox_GroupsName_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                comboBox_GroupUpside.Select();
        }

        private void comboBox_GroupUpside_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_GroupUpside.SelectedValue != null)
                errorProvider1.SetError(comboBox_GroupUpside, "");
        }

        private void comboBox_Eccense_Group_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_Eccense_Group.SelectedValue != null)
                errorProvider1.SetError(comboBox_Eccense_Group, "");
        }
    }
}
