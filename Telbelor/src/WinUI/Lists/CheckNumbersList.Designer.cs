namespace Telbelor.WinUI.Lists
{
    partial class CheckNumbersList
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
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.uiGroupBox1 = new Janus.Windows.EditControls.UIGroupBox();
            this.radioButton_All = new System.Windows.Forms.RadioButton();
            this.radioButton_SaderShodeh = new System.Windows.Forms.RadioButton();
            this.radioButton_SaderNashodeh = new System.Windows.Forms.RadioButton();
            this.comboBox_Account = new System.Windows.Forms.ComboBox();
            this.checkBox_Hesab = new System.Windows.Forms.CheckBox();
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
            this.panel1.Location = new System.Drawing.Point(0, 539);
            this.panel1.Size = new System.Drawing.Size(756, 59);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Location = new System.Drawing.Point(0, 59);
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.checkBox_Hesab);
            this.splitContainer1.Panel1.Controls.Add(this.comboBox_Account);
            this.splitContainer1.Panel1.Controls.Add(this.uiGroupBox1);
            this.splitContainer1.Size = new System.Drawing.Size(756, 480);
            this.splitContainer1.SplitterDistance = 285;
            // 
            // textBox_StartWith
            // 
            this.textBox_StartWith.TextChanged += new System.EventHandler(this.textBox_StartWith_TextChanged);
            this.textBox_StartWith.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_StartWith_KeyDown);
            // 
            // tabPage1
            // 
            this.tabPage1.Size = new System.Drawing.Size(454, 444);
            // 
            // tabControl1
            // 
            this.tabControl1.Size = new System.Drawing.Size(462, 476);
            // 
            // textBox_Contain
            // 
            this.textBox_Contain.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.textBox_Contain.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_Contain_KeyDown);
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
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.contextMenuStrip1.Size = new System.Drawing.Size(61, 4);
            this.contextMenuStrip1.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.contextMenuStrip1_ItemClicked);
            // 
            // uiGroupBox1
            // 
            this.uiGroupBox1.Controls.Add(this.radioButton_All);
            this.uiGroupBox1.Controls.Add(this.radioButton_SaderShodeh);
            this.uiGroupBox1.Controls.Add(this.radioButton_SaderNashodeh);
            this.uiGroupBox1.Location = new System.Drawing.Point(13, 195);
            this.uiGroupBox1.Name = "uiGroupBox1";
            this.uiGroupBox1.Size = new System.Drawing.Size(261, 140);
            this.uiGroupBox1.TabIndex = 9;
            this.uiGroupBox1.Text = "وضعیت شماره چک   ";
            this.uiGroupBox1.UseCompatibleTextRendering = true;
            // 
            // radioButton_All
            // 
            this.radioButton_All.AutoSize = true;
            this.radioButton_All.Location = new System.Drawing.Point(180, 92);
            this.radioButton_All.Name = "radioButton_All";
            this.radioButton_All.Size = new System.Drawing.Size(48, 22);
            this.radioButton_All.TabIndex = 2;
            this.radioButton_All.Text = "همه";
            this.radioButton_All.UseCompatibleTextRendering = true;
            this.radioButton_All.UseVisualStyleBackColor = true;
            this.radioButton_All.CheckedChanged += new System.EventHandler(this.radioButton_All_CheckedChanged);
            // 
            // radioButton_SaderShodeh
            // 
            this.radioButton_SaderShodeh.AutoSize = true;
            this.radioButton_SaderShodeh.Location = new System.Drawing.Point(149, 64);
            this.radioButton_SaderShodeh.Name = "radioButton_SaderShodeh";
            this.radioButton_SaderShodeh.Size = new System.Drawing.Size(79, 22);
            this.radioButton_SaderShodeh.TabIndex = 1;
            this.radioButton_SaderShodeh.Text = "صادر شده";
            this.radioButton_SaderShodeh.UseCompatibleTextRendering = true;
            this.radioButton_SaderShodeh.UseVisualStyleBackColor = true;
            this.radioButton_SaderShodeh.CheckedChanged += new System.EventHandler(this.radioButton_SaderShodeh_CheckedChanged);
            // 
            // radioButton_SaderNashodeh
            // 
            this.radioButton_SaderNashodeh.AutoSize = true;
            this.radioButton_SaderNashodeh.Checked = true;
            this.radioButton_SaderNashodeh.Location = new System.Drawing.Point(144, 36);
            this.radioButton_SaderNashodeh.Name = "radioButton_SaderNashodeh";
            this.radioButton_SaderNashodeh.Size = new System.Drawing.Size(84, 22);
            this.radioButton_SaderNashodeh.TabIndex = 0;
            this.radioButton_SaderNashodeh.TabStop = true;
            this.radioButton_SaderNashodeh.Text = "صادر نشده";
            this.radioButton_SaderNashodeh.UseCompatibleTextRendering = true;
            this.radioButton_SaderNashodeh.UseVisualStyleBackColor = true;
            this.radioButton_SaderNashodeh.CheckedChanged += new System.EventHandler(this.radioButton_SaderNashodeh_CheckedChanged);
            // 
            // comboBox_Account
            // 
            this.comboBox_Account.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Account.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.comboBox_Account.FormattingEnabled = true;
            this.comboBox_Account.Location = new System.Drawing.Point(13, 380);
            this.comboBox_Account.Name = "comboBox_Account";
            this.comboBox_Account.Size = new System.Drawing.Size(261, 31);
            this.comboBox_Account.TabIndex = 10;
            this.comboBox_Account.SelectedIndexChanged += new System.EventHandler(this.comboBox_Account_SelectedIndexChanged);
            // 
            // checkBox_Hesab
            // 
            this.checkBox_Hesab.AutoSize = true;
            this.checkBox_Hesab.Location = new System.Drawing.Point(172, 352);
            this.checkBox_Hesab.Name = "checkBox_Hesab";
            this.checkBox_Hesab.Size = new System.Drawing.Size(102, 22);
            this.checkBox_Hesab.TabIndex = 12;
            this.checkBox_Hesab.Text = "شماره حساب";
            this.checkBox_Hesab.UseCompatibleTextRendering = true;
            this.checkBox_Hesab.UseVisualStyleBackColor = true;
            this.checkBox_Hesab.CheckedChanged += new System.EventHandler(this.checkBox_Hesab_CheckedChanged);
            // 
            // CheckNumbersList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(756, 620);
            this.Margin = new System.Windows.Forms.Padding(6);
            this.Name = "CheckNumbersList";
            this.Text = "لیست دسته چک";
            this.Load += new System.EventHandler(this.CheckNumbersList_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.CheckNumbersList_FormClosed);
            this.Resize += new System.EventHandler(this.CheckNumbersList_Resize);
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
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).EndInit();
            this.uiGroupBox1.ResumeLayout(false);
            this.uiGroupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox1;
        private System.Windows.Forms.RadioButton radioButton_All;
        private System.Windows.Forms.RadioButton radioButton_SaderShodeh;
        private System.Windows.Forms.RadioButton radioButton_SaderNashodeh;
        private System.Windows.Forms.ComboBox comboBox_Account;
        private System.Windows.Forms.CheckBox checkBox_Hesab;
    }
}
