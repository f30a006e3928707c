/*
 * A dialog that edits a phone book group's name and, for supervisors editing an existing group,
 * the users linked to that group. The constructor chosen decides the mode: a new empty record, or
 * the caller's record with its name prefilled. The OK click checks and trims the name into
 * myPhoneBookGroup, and FormClosing keeps the dialog open while that check has failed. Clicking
 * the user picker reloads every user into its list. Each change of checked users rewrites the
 * group's link rows at once through PhoneBookGroupUserDA, whether the dialog later ends with OK or
 * Cancel.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Janus.Windows.GridEX.EditControls;
using Telbelor.DA;
using Telbelor.Model.Data;

namespace Telbelor.WinUI.Forms
{
    public class PhoneBookGroupForm : BaseForm1
    {
        /// <summary>
        /// The group being edited. A successful OK click writes the trimmed name here; nothing in
        /// this form saves the record itself.
        /// </summary>
        public PhoneBookGroupDATA myPhoneBookGroup;
        /// <summary>
        /// Set by the OK click and read by FormClosing. It stays false until the first OK click, so
        /// closing before that is never blocked.
        /// </summary>
        bool _Error;
        UserDA m_UserDA;
        PhoneBookGroupUserDA m_PhoneBookGroupUserDA;

        #region constructors

        /// <summary>
        /// سازنده فرم برای افزودن گروه
        /// </summary>
        public PhoneBookGroupForm()
        {
            InitializeComponent();
            m_UserDA = new UserDA();
            m_PhoneBookGroupUserDA = new PhoneBookGroupUserDA();
            this.Text = "گروه جدید";
            // In add mode the user picker is hidden. In edit mode only supervisors see it.
            label_Users.Visible = false;
            checkedComboBox_User.Visible = false;
            myPhoneBookGroup = new PhoneBookGroupDATA();
            textBox_PhoneBookGroupName.Select();
        }
        /// <summary>
        /// سازنده فرم برای ویرایش گروه
        /// </summary>
        public PhoneBookGroupForm(PhoneBookGroupDATA my_PhoneBookGroup)
        {
            InitializeComponent();
            m_UserDA = new UserDA();
            m_PhoneBookGroupUserDA = new PhoneBookGroupUserDA();
            this.Text = "اصلاح گروه";
            myPhoneBookGroup = my_PhoneBookGroup;
            textBox_PhoneBookGroupName.Text = myPhoneBookGroup.PhoneBookGroupName;
            // Only non-supervisors lose the picker; supervisors keep the designer's visible
            // setting.
            if (!HomePage.CurrentUser_Data.SuperVisor)
            {
                label_Users.Visible = false;
                checkedComboBox_User.Visible = false;
            }
            textBox_PhoneBookGroupName.Select();
        }
        #endregion
        
        #region events
        
        /// <summary>
        /// Hides the tool strip and shrinks the form by its height, so no empty band is left where
        /// it was.
        /// </summary>
        private void PhoneBookGroupForm_Load(object sender, EventArgs e)
        {
            toolStrip1.Visible = false;
            // For example, a 25-pixel tool strip makes the form 25 pixels shorter.
            this.Height -= toolStrip1.Height;
        }

        /// <summary>
        /// The OK button closes the dialog through its DialogResult, so a failed name check must
        /// cancel the close here.
        /// </summary>
        private void PhoneBookGroupForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The close is held back only for a failed check combined with an OK result. Escape
            // gives DialogResult.Cancel, so it still closes after a failed check.
            e.Cancel = _Error && this.DialogResult == DialogResult.OK;
        }

        /// <summary>
        /// Rejects a name that is empty or only whitespace. A valid name is stored trimmed.
        /// </summary>
        private void uiButton1_Click(object sender, EventArgs e)
        {
            // Reset on each click so that a corrected name lets the close go through.
            _Error = false;
            // A name of only spaces, such as "   ", trims to "" and is rejected.
            if (textBox_PhoneBookGroupName.Text.Trim() == "")
            {
                _Error = true;
                errorProvider1.SetError(textBox_PhoneBookGroupName, "لطفا نام گروه را وارد نمایید");
                return;
            }
            myPhoneBookGroup.PhoneBookGroupName = textBox_PhoneBookGroupName.Text.Trim();

        }
        /// <summary>
        /// Opening the list leaves the existing user links of this group as they are. The links are
        /// written only by the checked-values handler, which replaces them with the checked rows on
        /// each change.
        /// </summary>
        private void checkedComboBox_User_Click(object sender, EventArgs e)
        {
            // Clearing first keeps repeated clicks from adding the same users again.
            checkedComboBox_User.DropDownList.ClearItems();
            checkedComboBox_User.Text = "";
            // The result must hold a "Users" table with UserId and UserName columns, which the
            // loop reads by name.
            System.Data.DataSet dst_User = m_UserDA.FindAllUser("");
            for (int i = 0; i < dst_User.Tables["Users"].Rows.Count; i++)
            {
                checkedComboBox_User.DropDownList.AddItem();
                // Makes the new row current, so the following SetValue calls fill that row.
                checkedComboBox_User.DropDownList.Row = i;
                checkedComboBox_User.DropDownList.SetValue("UserId", Convert.ToInt32(dst_User.Tables["Users"].Rows[i]["UserId"]));
                checkedComboBox_User.DropDownList.SetValue("UserName", Convert.ToString(dst_User.Tables["Users"].Rows[i]["UserName"]));
                
            }
            // Leaves the first row current whenever the list is not empty.
            if (checkedComboBox_User.DropDownList.RowCount > 0)
            {
                checkedComboBox_User.DropDownList.Row = 0;
            }
            
        }
        /// <summary>
        /// Rebuilds the shown text from the checked rows. On each change the links of this group are
        /// replaced by one link row per checked user, and the text ends with a trailing ", ".
        /// </summary>
        private void checkedComboBox_User_CheckedValuesChanged(object sender, EventArgs e)
        {
            checkedComboBox_User.Text = "";
            // Deleting before inserting makes the stored links match the checked rows exactly.
            // With three users and only the first and third checked, two link rows remain
            // afterwards.
            m_PhoneBookGroupUserDA.DeleteAllUserByPhoneBookGroupId(myPhoneBookGroup.PhoneBookGroupId);
            for (int i = 0; i < checkedComboBox_User.DropDownList.RowCount; i++)
            {
                // GetValue reads from the current row, so each row must be made current first.
                checkedComboBox_User.DropDownList.Row = i;
                object Ischecked = checkedComboBox_User.DropDownList.GetValue("IsSelected");
                bool IsTrue = Convert.ToBoolean(Ischecked);
                int UserId = Convert.ToInt32(checkedComboBox_User.DropDownList.GetValue("UserId"));
                string UserName = Convert.ToString(checkedComboBox_User.DropDownList.GetValue("UserName"));
                if (IsTrue == true)
                {
                    PhoneBookGroupUserDATA my_PhoneBookGroupUser = new PhoneBookGroupUserDATA();
                    my_PhoneBookGroupUser.UserId = UserId;
                    my_PhoneBookGroupUser.PhoneBookGroupId = myPhoneBookGroup.PhoneBookGroupId;
                    m_PhoneBookGroupUserDA.Insert(my_PhoneBookGroupUser);
                    // With users "A" and "C" checked, the text becomes "A, C, ".
                    checkedComboBox_User.Text += UserName + ", ";
                }
            }
        }

        #endregion

        #region dispose
        protected override void Dispose(bool disposing)
        {
            // The container is disposed only on an explicit Dispose, not from a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Windows Designer

        private IContainer components;

        /// <summary>
        /// Besides layout, this wires the OK click, the picker's Click and CheckedValuesChanged,
        /// Load and FormClosing. AcceptButton and CancelButton map Enter and Escape to the two
        /// buttons. Because uiButton1 carries DialogResult.OK, the form starts closing after its
        /// click handler returns, which is why validation failures are caught in FormClosing.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Janus.Windows.GridEX.GridEXLayout checkedComboBox_User_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PhoneBookGroupForm));
            this.textBox_PhoneBookGroupName = new System.Windows.Forms.TextBox();
            this.label_PhoneBookGroupName = new System.Windows.Forms.Label();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.checkedComboBox_User = new Janus.Windows.GridEX.EditControls.CheckedComboBox();
            this.label_Users = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).BeginInit();
            this.uiGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).BeginInit();
            this.uiGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // uiGroupBox1
            // 
            this.uiGroupBox1.Controls.Add(this.label_Users);
            this.uiGroupBox1.Controls.Add(this.checkedComboBox_User);
            this.uiGroupBox1.Controls.Add(this.textBox_PhoneBookGroupName);
            this.uiGroupBox1.Controls.Add(this.label_PhoneBookGroupName);
            this.uiGroupBox1.Location = new System.Drawing.Point(0, 59);
            this.uiGroupBox1.Size = new System.Drawing.Size(519, 131);
            // 
            // uiGroupBox2
            // 
            this.uiGroupBox2.Location = new System.Drawing.Point(0, 190);
            this.uiGroupBox2.Size = new System.Drawing.Size(519, 67);
            // 
            // uiButton2
            // 
            this.uiButton2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.uiButton2.Text = "انصراف  ESC";
            // 
            // uiButton1
            // 
            this.uiButton1.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.uiButton1.Text = "تایید  F3";
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // textBox_PhoneBookGroupName
            // 
            this.textBox_PhoneBookGroupName.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold);
            this.textBox_PhoneBookGroupName.Location = new System.Drawing.Point(53, 28);
            this.textBox_PhoneBookGroupName.Margin = new System.Windows.Forms.Padding(2);
            this.textBox_PhoneBookGroupName.MaxLength = 50;
            this.textBox_PhoneBookGroupName.Name = "textBox_PhoneBookGroupName";
            this.textBox_PhoneBookGroupName.Size = new System.Drawing.Size(314, 33);
            this.textBox_PhoneBookGroupName.TabIndex = 11;
            // 
            // label_PhoneBookGroupName
            // 
            this.label_PhoneBookGroupName.AutoSize = true;
            this.label_PhoneBookGroupName.Location = new System.Drawing.Point(371, 35);
            this.label_PhoneBookGroupName.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label_PhoneBookGroupName.Name = "label_PhoneBookGroupName";
            this.label_PhoneBookGroupName.Size = new System.Drawing.Size(57, 21);
            this.label_PhoneBookGroupName.TabIndex = 10;
            this.label_PhoneBookGroupName.Text = "نام گروه :";
            this.label_PhoneBookGroupName.UseCompatibleTextRendering = true;
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // checkedComboBox_User
            // 
            this.checkedComboBox_User.ButtonCancelText = "انصراف";
            this.checkedComboBox_User.ButtonOKText = "تایید";
            this.checkedComboBox_User.ComboStyle = Janus.Windows.GridEX.ComboStyle.DropDownList;
            checkedComboBox_User_DesignTimeLayout.LayoutString = resources.GetString("gridEXLayout1.LayoutString");
            this.checkedComboBox_User.DesignTimeLayout = checkedComboBox_User_DesignTimeLayout;
            this.checkedComboBox_User.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.checkedComboBox_User.HoverMode = Janus.Windows.GridEX.HoverMode.Highlight;
            this.checkedComboBox_User.Location = new System.Drawing.Point(53, 72);
            this.checkedComboBox_User.Name = "checkedComboBox_User";
            this.checkedComboBox_User.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.checkedComboBox_User.SaveSettings = false;
            this.checkedComboBox_User.Size = new System.Drawing.Size(227, 27);
            this.checkedComboBox_User.TabIndex = 35;
            this.checkedComboBox_User.UseCompatibleTextRendering = true;
            this.checkedComboBox_User.ValuesDataMember = null;
            this.checkedComboBox_User.CheckedValuesChanged += new System.EventHandler(this.checkedComboBox_User_CheckedValuesChanged);
            this.checkedComboBox_User.Click += new System.EventHandler(this.checkedComboBox_User_Click);
            // 
            // label_Users
            // 
            this.label_Users.AutoSize = true;
            this.label_Users.Location = new System.Drawing.Point(283, 75);
            this.label_Users.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label_Users.Name = "label_Users";
            this.label_Users.Size = new System.Drawing.Size(223, 21);
            this.label_Users.TabIndex = 36;
            this.label_Users.Text = "کاربرانی که به این گروه دسترسی دارند";
            this.label_Users.UseCompatibleTextRendering = true;
            // 
            // PhoneBookGroupForm
            // 
            this.AcceptButton = this.uiButton1;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.uiButton2;
            this.ClientSize = new System.Drawing.Size(519, 257);
            this.Margin = new System.Windows.Forms.Padding(6);
            this.Name = "PhoneBookGroupForm";
            this.Text = "PhoneBookGroupForm";
            this.Load += new System.EventHandler(this.PhoneBookGroupForm_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.PhoneBookGroupForm_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).EndInit();
            this.uiGroupBox1.ResumeLayout(false);
            this.uiGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).EndInit();
            this.uiGroupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.TextBox textBox_PhoneBookGroupName;
        private System.Windows.Forms.Label label_PhoneBookGroupName;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private System.Windows.Forms.Label label_Users;
        private CheckedComboBox checkedComboBox_User;
        #endregion
    }
}
