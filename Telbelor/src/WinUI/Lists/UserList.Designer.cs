namespace Telbelor.WinUI.Lists
{
    partial class UserList
    {
        private System.ComponentModel.IContainer components = null;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox1;
        private System.Windows.Forms.RadioButton radioButton_NotActive;
        private System.Windows.Forms.RadioButton radioButton_IsActive;
        private System.Windows.Forms.RadioButton radioButton_AllUser;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.uiGroupBox1 = new Janus.Windows.EditControls.UIGroupBox();
            this.radioButton_AllUser = new System.Windows.Forms.RadioButton();
            this.radioButton_NotActive = new System.Windows.Forms.RadioButton();
            this.radioButton_IsActive = new System.Windows.Forms.RadioButton();
            this.panel1.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox_SearchType)).BeginInit();
            this.uiGroupBox_SearchType.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).BeginInit();
            this.uiGroupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Location = new System.Drawing.Point(0, 430);
            this.panel1.Size = new System.Drawing.Size(691, 58);
            // 
            // uiButton1
            // 
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Location = new System.Drawing.Point(0, 59);
            this.splitContainer1.Panel1.Controls.Add(this.uiGroupBox1);
            this.splitContainer1.Size = new System.Drawing.Size(691, 371);
            this.splitContainer1.SplitterDistance = 290;
            // 
            // textBox_StartWith
            // 
            this.textBox_StartWith.TextChanged += new System.EventHandler(this.textBox_StartWith_TextChanged);
            // 
            // tabPage1
            // 
            this.tabPage1.Size = new System.Drawing.Size(384, 335);
            // 
            // tabControl1
            // 
            this.tabControl1.Size = new System.Drawing.Size(392, 367);
            // 
            // radioButton_StartWith
            // 
            this.radioButton_StartWith.Checked = true;
            this.radioButton_StartWith.TabStop = true;
            this.radioButton_StartWith.CheckedChanged += new System.EventHandler(this.radioButton_StartWith_CheckedChanged);
            // 
            // button_Biyab
            // 
            this.button_Biyab.Click += new System.EventHandler(this.button_Biyab_Click);
            // 
            // uiGroupBox1
            // 
            this.uiGroupBox1.Controls.Add(this.radioButton_AllUser);
            this.uiGroupBox1.Controls.Add(this.radioButton_NotActive);
            this.uiGroupBox1.Controls.Add(this.radioButton_IsActive);
            this.uiGroupBox1.Location = new System.Drawing.Point(13, 197);
            this.uiGroupBox1.Name = "uiGroupBox1";
            this.uiGroupBox1.Size = new System.Drawing.Size(261, 72);
            this.uiGroupBox1.TabIndex = 9;
            this.uiGroupBox1.Text = "  وضعیت کاربر  ";
            this.uiGroupBox1.UseCompatibleTextRendering = true;
            // 
            // radioButton_AllUser
            // 
            this.radioButton_AllUser.AutoSize = true;
            this.radioButton_AllUser.Location = new System.Drawing.Point(33, 34);
            this.radioButton_AllUser.Name = "radioButton_AllUser";
            this.radioButton_AllUser.Size = new System.Drawing.Size(48, 22);
            this.radioButton_AllUser.TabIndex = 2;
            this.radioButton_AllUser.TabStop = true;
            this.radioButton_AllUser.Text = "همه";
            this.radioButton_AllUser.UseCompatibleTextRendering = true;
            this.radioButton_AllUser.UseVisualStyleBackColor = true;
            this.radioButton_AllUser.CheckedChanged += new System.EventHandler(this.radioButton_AllUser_CheckedChanged);
            // 
            // radioButton_NotActive
            // 
            this.radioButton_NotActive.AutoSize = true;
            this.radioButton_NotActive.Location = new System.Drawing.Point(110, 34);
            this.radioButton_NotActive.Name = "radioButton_NotActive";
            this.radioButton_NotActive.Size = new System.Drawing.Size(70, 22);
            this.radioButton_NotActive.TabIndex = 1;
            this.radioButton_NotActive.TabStop = true;
            this.radioButton_NotActive.Text = "غیر فعال";
            this.radioButton_NotActive.UseCompatibleTextRendering = true;
            this.radioButton_NotActive.UseVisualStyleBackColor = true;
            this.radioButton_NotActive.CheckedChanged += new System.EventHandler(this.radioButton_NotActive_CheckedChanged);
            // 
            // radioButton_IsActive
            // 
            this.radioButton_IsActive.AutoSize = true;
            this.radioButton_IsActive.Location = new System.Drawing.Point(203, 34);
            this.radioButton_IsActive.Name = "radioButton_IsActive";
            this.radioButton_IsActive.Size = new System.Drawing.Size(47, 22);
            this.radioButton_IsActive.TabIndex = 0;
            this.radioButton_IsActive.TabStop = true;
            this.radioButton_IsActive.Text = "فعال";
            this.radioButton_IsActive.UseCompatibleTextRendering = true;
            this.radioButton_IsActive.UseVisualStyleBackColor = true;
            this.radioButton_IsActive.CheckedChanged += new System.EventHandler(this.radioButton_IsActive_CheckedChanged);
            // 
            // UserList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(691, 510);
            this.Margin = new System.Windows.Forms.Padding(6);
            this.Name = "UserList";
            this.Text = "UserList";
            this.Load += new System.EventHandler(this.UserList_Load);
            this.Resize += new System.EventHandler(this.UserList_Resize);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.UserList_KeyDown);
            this.panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox_SearchType)).EndInit();
            this.uiGroupBox_SearchType.ResumeLayout(false);
            this.uiGroupBox_SearchType.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).EndInit();
            this.uiGroupBox1.ResumeLayout(false);
            this.uiGroupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
