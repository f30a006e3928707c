namespace Telbelor.WinUI.Lists
{
    partial class PhoneBookList
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.uiGroupBox_CustomerStatus = new Janus.Windows.EditControls.UIGroupBox();
            this.radioButton_AllUser = new System.Windows.Forms.RadioButton();
            this.radioButton_NotActive = new System.Windows.Forms.RadioButton();
            this.radioButton_IsActive = new System.Windows.Forms.RadioButton();
            this.comboBox_PhoneBookGroup = new System.Windows.Forms.ComboBox();
            this.checkBox_PhoneBookGroup = new System.Windows.Forms.CheckBox();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.panel1.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox_SearchType)).BeginInit();
            this.uiGroupBox_SearchType.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox_CustomerStatus)).BeginInit();
            this.uiGroupBox_CustomerStatus.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Location = new System.Drawing.Point(0, 485);
            this.panel1.Size = new System.Drawing.Size(773, 59);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Location = new System.Drawing.Point(0, 59);
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.comboBox_PhoneBookGroup);
            this.splitContainer1.Panel1.Controls.Add(this.checkBox_PhoneBookGroup);
            this.splitContainer1.Panel1.Controls.Add(this.uiGroupBox_CustomerStatus);
            this.splitContainer1.Size = new System.Drawing.Size(773, 426);
            this.splitContainer1.SplitterDistance = 293;
            // 
            // textBox_StartWith
            // 
            this.textBox_StartWith.TextChanged += new System.EventHandler(this.textBox_StartWith_TextChanged);
            // 
            // tabPage1
            // 
            this.tabPage1.Size = new System.Drawing.Size(463, 390);
            // 
            // tabControl1
            // 
            this.tabControl1.Size = new System.Drawing.Size(471, 422);
            // 
            // textBox_Contain
            // 
            this.textBox_Contain.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            // 
            // radioButton_StartWith
            // 
            this.radioButton_StartWith.CheckedChanged += new System.EventHandler(this.radioButton_StartWith_CheckedChanged);
            // 
            // button_Biyab
            // 
            this.button_Biyab.Click += new System.EventHandler(this.button_Biyab_Click);
            // 
            // button_BiyabEqual
            // 
            this.button_BiyabEqual.Click += new System.EventHandler(this.button_BiyabEqual_Click);
            // 
            // textBox_EqualTo
            // 
            this.textBox_EqualTo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            // 
            // uiGroupBox_CustomerStatus
            // 
            this.uiGroupBox_CustomerStatus.Controls.Add(this.radioButton_AllUser);
            this.uiGroupBox_CustomerStatus.Controls.Add(this.radioButton_NotActive);
            this.uiGroupBox_CustomerStatus.Controls.Add(this.radioButton_IsActive);
            this.uiGroupBox_CustomerStatus.Location = new System.Drawing.Point(16, 194);
            this.uiGroupBox_CustomerStatus.Name = "uiGroupBox_CustomerStatus";
            this.uiGroupBox_CustomerStatus.Size = new System.Drawing.Size(261, 45);
            this.uiGroupBox_CustomerStatus.TabIndex = 11;
            this.uiGroupBox_CustomerStatus.Text = "  وضعیت  ";
            this.uiGroupBox_CustomerStatus.UseCompatibleTextRendering = true;
            // 
            // radioButton_AllUser
            // 
            this.radioButton_AllUser.AutoSize = true;
            this.radioButton_AllUser.Location = new System.Drawing.Point(26, 17);
            this.radioButton_AllUser.Name = "radioButton_AllUser";
            this.radioButton_AllUser.Size = new System.Drawing.Size(48, 22);
            this.radioButton_AllUser.TabIndex = 2;
            this.radioButton_AllUser.Text = "همه";
            this.radioButton_AllUser.UseCompatibleTextRendering = true;
            this.radioButton_AllUser.UseVisualStyleBackColor = true;
            this.radioButton_AllUser.CheckedChanged += new System.EventHandler(this.radioButton_AllUser_CheckedChanged);
            // 
            // radioButton_NotActive
            // 
            this.radioButton_NotActive.AutoSize = true;
            this.radioButton_NotActive.Location = new System.Drawing.Point(101, 17);
            this.radioButton_NotActive.Name = "radioButton_NotActive";
            this.radioButton_NotActive.Size = new System.Drawing.Size(70, 22);
            this.radioButton_NotActive.TabIndex = 1;
            this.radioButton_NotActive.Text = "غیر فعال";
            this.radioButton_NotActive.UseCompatibleTextRendering = true;
            this.radioButton_NotActive.UseVisualStyleBackColor = true;
            this.radioButton_NotActive.CheckedChanged += new System.EventHandler(this.radioButton_NotActive_CheckedChanged);
            // 
            // radioButton_IsActive
            // 
            this.radioButton_IsActive.AutoSize = true;
            this.radioButton_IsActive.Checked = true;
            this.radioButton_IsActive.Location = new System.Drawing.Point(203, 17);
            this.radioButton_IsActive.Name = "radioButton_IsActive";
            this.radioButton_IsActive.Size = new System.Drawing.Size(47, 22);
            this.radioButton_IsActive.TabIndex = 0;
            this.radioButton_IsActive.TabStop = true;
            this.radioButton_IsActive.Text = "فعال";
            this.radioButton_IsActive.UseCompatibleTextRendering = true;
            this.radioButton_IsActive.UseVisualStyleBackColor = true;
            this.radioButton_IsActive.CheckedChanged += new System.EventHandler(this.radioButton_IsActive_CheckedChanged);
            // 
            // comboBox_PhoneBookGroup
            // 
            this.comboBox_PhoneBookGroup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_PhoneBookGroup.FormattingEnabled = true;
            this.comboBox_PhoneBookGroup.Location = new System.Drawing.Point(13, 245);
            this.comboBox_PhoneBookGroup.Name = "comboBox_PhoneBookGroup";
            this.comboBox_PhoneBookGroup.Size = new System.Drawing.Size(180, 24);
            this.comboBox_PhoneBookGroup.TabIndex = 19;
            this.comboBox_PhoneBookGroup.SelectionChangeCommitted += new System.EventHandler(this.comboBox_PhoneBookGroup_SelectionChangeCommitted);
            // 
            // checkBox_PhoneBookGroup
            // 
            this.checkBox_PhoneBookGroup.AutoSize = true;
            this.checkBox_PhoneBookGroup.Location = new System.Drawing.Point(199, 247);
            this.checkBox_PhoneBookGroup.Name = "checkBox_PhoneBookGroup";
            this.checkBox_PhoneBookGroup.Size = new System.Drawing.Size(80, 22);
            this.checkBox_PhoneBookGroup.TabIndex = 18;
            this.checkBox_PhoneBookGroup.Text = "گروه خاص";
            this.checkBox_PhoneBookGroup.UseCompatibleTextRendering = true;
            this.checkBox_PhoneBookGroup.UseVisualStyleBackColor = true;
            this.checkBox_PhoneBookGroup.CheckedChanged += new System.EventHandler(this.checkBox_PhoneBookGroup_CheckedChanged);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.contextMenuStrip1.Size = new System.Drawing.Size(61, 4);
            this.contextMenuStrip1.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.contextMenuStrip1_ItemClicked);
            // 
            // PhoneBookList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(773, 566);
            this.Margin = new System.Windows.Forms.Padding(6);
            this.Name = "PhoneBookList";
            this.Text = "PhoneBookList";
            this.Load += new System.EventHandler(this.PhoneBookList_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.PhoneBookList_FormClosed);
            this.Resize += new System.EventHandler(this.PhoneBookList_Resize);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.splitContainer1, 0);
            this.panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox_SearchType)).EndInit();
            this.uiGroupBox_SearchType.ResumeLayout(false);
            this.uiGroupBox_SearchType.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox_CustomerStatus)).EndInit();
            this.uiGroupBox_CustomerStatus.ResumeLayout(false);
            this.uiGroupBox_CustomerStatus.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Janus.Windows.EditControls.UIGroupBox uiGroupBox_CustomerStatus;
        private System.Windows.Forms.RadioButton radioButton_AllUser;
        private System.Windows.Forms.RadioButton radioButton_NotActive;
        private System.Windows.Forms.RadioButton radioButton_IsActive;
        private System.Windows.Forms.ComboBox comboBox_PhoneBookGroup;
        private System.Windows.Forms.CheckBox checkBox_PhoneBookGroup;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
    }
}
