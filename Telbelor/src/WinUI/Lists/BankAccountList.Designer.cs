namespace Telbelor.WinUI.Lists
{
    partial class BankAccountList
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.uiGroupBox_Status = new Janus.Windows.EditControls.UIGroupBox();
            this.radioButton_AllUser = new System.Windows.Forms.RadioButton();
            this.radioButton_NotActive = new System.Windows.Forms.RadioButton();
            this.radioButton_IsActive = new System.Windows.Forms.RadioButton();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.comboBox_Moien = new System.Windows.Forms.ComboBox();
            this.checkBox_Moien = new System.Windows.Forms.CheckBox();
            this.panel1.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox_SearchType)).BeginInit();
            this.uiGroupBox_SearchType.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox_Status)).BeginInit();
            this.uiGroupBox_Status.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Location = new System.Drawing.Point(0, 470);
            this.panel1.Margin = new System.Windows.Forms.Padding(1);
            this.panel1.Size = new System.Drawing.Size(881, 60);
            // 
            // uiButton2
            // 
            this.uiButton2.Location = new System.Drawing.Point(130, 6);
            // 
            // uiButton1
            // 
            this.uiButton1.Location = new System.Drawing.Point(19, 6);
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Location = new System.Drawing.Point(0, 59);
            this.splitContainer1.Margin = new System.Windows.Forms.Padding(1);
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.checkBox_Moien);
            this.splitContainer1.Panel1.Controls.Add(this.comboBox_Moien);
            this.splitContainer1.Panel1.Controls.Add(this.uiGroupBox_Status);
            this.splitContainer1.Size = new System.Drawing.Size(881, 411);
            this.splitContainer1.SplitterDistance = 291;
            this.splitContainer1.SplitterWidth = 2;
            // 
            // label_SearchValue
            // 
            this.label_SearchValue.Location = new System.Drawing.Point(2, 51);
            // 
            // textBox_StartWith
            // 
            this.textBox_StartWith.Margin = new System.Windows.Forms.Padding(4);
            this.textBox_StartWith.TextChanged += new System.EventHandler(this.textBox1_TextChanged);
            this.textBox_StartWith.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox1_KeyDown);
            // 
            // label_SearchText
            // 
            this.label_SearchText.Location = new System.Drawing.Point(153, 53);
            // 
            // tabPage1
            // 
            this.tabPage1.Size = new System.Drawing.Size(576, 375);
            // 
            // tabControl1
            // 
            this.tabControl1.Margin = new System.Windows.Forms.Padding(1);
            this.tabControl1.Size = new System.Drawing.Size(584, 407);
            // 
            // label_NoeSortValue
            // 
            this.label_NoeSortValue.Location = new System.Drawing.Point(35, 18);
            // 
            // label_NoeSortText
            // 
            this.label_NoeSortText.Location = new System.Drawing.Point(150, 22);
            // 
            // textBox_Contain
            // 
            this.textBox_Contain.TextChanged += new System.EventHandler(this.textBox_Contain_TextChanged);
            this.textBox_Contain.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_Contain_KeyDown);
            // 
            // radioButton_StartWith
            // 
            this.radioButton_StartWith.Checked = true;
            this.radioButton_StartWith.TabStop = true;
            this.radioButton_StartWith.CheckedChanged += new System.EventHandler(this.radioButton_StartWith_CheckedChanged);
            // 
            // uiGroupBox_SearchType
            // 
            this.uiGroupBox_SearchType.Location = new System.Drawing.Point(16, 83);
            // 
            // button_Biyab
            // 
            this.button_Biyab.Click += new System.EventHandler(this.button_Biyab_Click);
            // 
            // uiGroupBox_Status
            // 
            this.uiGroupBox_Status.Controls.Add(this.radioButton_AllUser);
            this.uiGroupBox_Status.Controls.Add(this.radioButton_NotActive);
            this.uiGroupBox_Status.Controls.Add(this.radioButton_IsActive);
            this.uiGroupBox_Status.Location = new System.Drawing.Point(16, 203);
            this.uiGroupBox_Status.Name = "uiGroupBox_Status";
            this.uiGroupBox_Status.Size = new System.Drawing.Size(261, 107);
            this.uiGroupBox_Status.TabIndex = 11;
            this.uiGroupBox_Status.Text = "  وضعیت حساب بانکی  ";
            this.uiGroupBox_Status.UseCompatibleTextRendering = true;
            // 
            // radioButton_AllUser
            // 
            this.radioButton_AllUser.AutoSize = true;
            this.radioButton_AllUser.Location = new System.Drawing.Point(202, 78);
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
            this.radioButton_NotActive.Location = new System.Drawing.Point(180, 50);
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
            this.radioButton_IsActive.Location = new System.Drawing.Point(203, 22);
            this.radioButton_IsActive.Name = "radioButton_IsActive";
            this.radioButton_IsActive.Size = new System.Drawing.Size(47, 22);
            this.radioButton_IsActive.TabIndex = 0;
            this.radioButton_IsActive.TabStop = true;
            this.radioButton_IsActive.Text = "فعال";
            this.radioButton_IsActive.UseCompatibleTextRendering = true;
            this.radioButton_IsActive.UseVisualStyleBackColor = true;
            this.radioButton_IsActive.CheckedChanged += new System.EventHandler(this.radioButton_IsActive_CheckedChanged);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.contextMenuStrip1.Size = new System.Drawing.Size(61, 4);
            this.contextMenuStrip1.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.contextMenuStrip1_ItemClicked);
            // 
            // comboBox_Moien
            // 
            this.comboBox_Moien.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Moien.DropDownWidth = 275;
            this.comboBox_Moien.FormattingEnabled = true;
            this.comboBox_Moien.Location = new System.Drawing.Point(16, 330);
            this.comboBox_Moien.Name = "comboBox_Moien";
            this.comboBox_Moien.Size = new System.Drawing.Size(175, 24);
            this.comboBox_Moien.TabIndex = 58;
            this.comboBox_Moien.SelectionChangeCommitted += new System.EventHandler(this.comboBox_Moien_SelectionChangeCommitted);
            // 
            // checkBox_Moien
            // 
            this.checkBox_Moien.AutoSize = true;
            this.checkBox_Moien.Location = new System.Drawing.Point(196, 330);
            this.checkBox_Moien.Name = "checkBox_Moien";
            this.checkBox_Moien.Size = new System.Drawing.Size(84, 22);
            this.checkBox_Moien.TabIndex = 59;
            this.checkBox_Moien.Text = "معین خاص";
            this.checkBox_Moien.UseCompatibleTextRendering = true;
            this.checkBox_Moien.UseVisualStyleBackColor = true;
            this.checkBox_Moien.CheckedChanged += new System.EventHandler(this.checkBox_Moien_CheckedChanged);
            // 
            // BankAccountList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(881, 552);
            this.Margin = new System.Windows.Forms.Padding(7);
            this.Name = "BankAccountList";
            this.Text = "BankAccountList";
            this.Load += new System.EventHandler(this.BankAccountList_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.BankAccountList_FormClosed);
            this.Resize += new System.EventHandler(this.BankAccountList_Resize);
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
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox_Status)).EndInit();
            this.uiGroupBox_Status.ResumeLayout(false);
            this.uiGroupBox_Status.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private Janus.Windows.EditControls.UIGroupBox uiGroupBox_Status;
        private System.Windows.Forms.RadioButton radioButton_AllUser;
        private System.Windows.Forms.RadioButton radioButton_NotActive;
        private System.Windows.Forms.RadioButton radioButton_IsActive;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.CheckBox checkBox_Moien;
        private System.Windows.Forms.ComboBox comboBox_Moien;
    }
}
