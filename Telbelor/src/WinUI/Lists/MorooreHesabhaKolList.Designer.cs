namespace Telbelor.WinUI.Lists
{
    partial class MorooreHesabhaKolList
    {
        private System.ComponentModel.IContainer components;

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
            this.maskedEditBox_Mabayn2 = new Janus.Windows.GridEX.EditControls.MaskedEditBox();
            this.maskedEditBox_Mabayn1 = new Janus.Windows.GridEX.EditControls.MaskedEditBox();
            this.checkBox_WithDate = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox_SearchType)).BeginInit();
            this.uiGroupBox_SearchType.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Location = new System.Drawing.Point(0, 538);
            this.panel1.Size = new System.Drawing.Size(806, 59);
            // 
            // uiButton2
            // 
            this.uiButton2.Location = new System.Drawing.Point(135, 6);
            this.uiButton2.Size = new System.Drawing.Size(125, 37);
            // 
            // uiButton1
            // 
            this.uiButton1.DialogResult = System.Windows.Forms.DialogResult.None;
            this.uiButton1.Size = new System.Drawing.Size(122, 37);
            this.uiButton1.Text = "تهیه گزارش  F3";
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Location = new System.Drawing.Point(0, 59);
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.maskedEditBox_Mabayn1);
            this.splitContainer1.Panel1.Controls.Add(this.maskedEditBox_Mabayn2);
            this.splitContainer1.Panel1.Controls.Add(this.label1);
            this.splitContainer1.Panel1.Controls.Add(this.checkBox_WithDate);
            this.splitContainer1.Size = new System.Drawing.Size(806, 479);
            this.splitContainer1.SplitterDistance = 304;
            // 
            // textBox_StartWith
            // 
            this.textBox_StartWith.TextChanged += new System.EventHandler(this.textBox_StartWith_TextChanged);
            this.textBox_StartWith.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_StartWith_KeyDown);
            // 
            // tabPage1
            // 
            this.tabPage1.Size = new System.Drawing.Size(485, 443);
            // 
            // tabControl1
            // 
            this.tabControl1.Size = new System.Drawing.Size(493, 475);
            // 
            // textBox_Contain
            // 
            this.textBox_Contain.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.textBox_Contain.TextChanged += new System.EventHandler(this.textBox_Contain_TextChanged);
            this.textBox_Contain.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_Contain_KeyDown);
            // 
            // radioButton_Contain
            // 
            this.radioButton_Contain.CheckedChanged += new System.EventHandler(this.radioButton_Contain_CheckedChanged);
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
            // maskedEditBox_Mabayn2
            // 
            this.maskedEditBox_Mabayn2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.maskedEditBox_Mabayn2.Location = new System.Drawing.Point(22, 223);
            this.maskedEditBox_Mabayn2.Mask = "0000/00/00";
            this.maskedEditBox_Mabayn2.Name = "maskedEditBox_Mabayn2";
            this.maskedEditBox_Mabayn2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.maskedEditBox_Mabayn2.Size = new System.Drawing.Size(80, 23);
            this.maskedEditBox_Mabayn2.TabIndex = 14;
            this.maskedEditBox_Mabayn2.TextChanged += new System.EventHandler(this.maskedEditBox_Mabayn2_TextChanged);
            this.maskedEditBox_Mabayn2.Validating += new System.ComponentModel.CancelEventHandler(this.maskedEditBox_Mabayn2_Validating);
            // 
            // maskedEditBox_Mabayn1
            // 
            this.maskedEditBox_Mabayn1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.maskedEditBox_Mabayn1.Location = new System.Drawing.Point(127, 223);
            this.maskedEditBox_Mabayn1.Mask = "0000/00/00";
            this.maskedEditBox_Mabayn1.Name = "maskedEditBox_Mabayn1";
            this.maskedEditBox_Mabayn1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.maskedEditBox_Mabayn1.Size = new System.Drawing.Size(80, 23);
            this.maskedEditBox_Mabayn1.TabIndex = 13;
            this.maskedEditBox_Mabayn1.TextChanged += new System.EventHandler(this.maskedEditBox_Mabayn1_TextChanged);
            this.maskedEditBox_Mabayn1.Validating += new System.ComponentModel.CancelEventHandler(this.maskedEditBox_Mabayn1_Validating);
            // 
            // checkBox_WithDate
            // 
            this.checkBox_WithDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBox_WithDate.AutoSize = true;
            this.checkBox_WithDate.Location = new System.Drawing.Point(210, 223);
            this.checkBox_WithDate.Name = "checkBox_WithDate";
            this.checkBox_WithDate.Size = new System.Drawing.Size(62, 22);
            this.checkBox_WithDate.TabIndex = 16;
            this.checkBox_WithDate.Text = "تاریخ از";
            this.checkBox_WithDate.UseCompatibleTextRendering = true;
            this.checkBox_WithDate.UseVisualStyleBackColor = true;
            this.checkBox_WithDate.CheckedChanged += new System.EventHandler(this.checkBox_WithDate_CheckedChanged);
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(108, 227);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(13, 21);
            this.label1.TabIndex = 17;
            this.label1.Text = "تا";
            this.label1.UseCompatibleTextRendering = true;
            // 
            // MorooreHesabhaKolList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(806, 619);
            this.Margin = new System.Windows.Forms.Padding(6);
            this.Name = "MorooreHesabhaKolList";
            this.Text = "MorooreHesabhaKolList";
            this.Load += new System.EventHandler(this.MorooreHesabhaKolList_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.MorooreHesabhaKolList_FormClosed);
            this.Resize += new System.EventHandler(this.MorooreHesabhaKolList_Resize);
            this.panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox_SearchType)).EndInit();
            this.uiGroupBox_SearchType.ResumeLayout(false);
            this.uiGroupBox_SearchType.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.CheckBox checkBox_WithDate;
        private Janus.Windows.GridEX.EditControls.MaskedEditBox maskedEditBox_Mabayn2;
        private Janus.Windows.GridEX.EditControls.MaskedEditBox maskedEditBox_Mabayn1;
    }
}
