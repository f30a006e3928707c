namespace Telbelor.WinUI.Forms
{
    partial class ChangeMoienOfHesabBankiForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label label_Moien;
        private System.Windows.Forms.ComboBox comboBox_Moien;
        private System.Windows.Forms.TextBox textBox_TafziliCode;
        private System.Windows.Forms.Label label_TafziliCode;
        private System.Windows.Forms.TextBox textBox_SarfaslCode;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox textBox_HesabName;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label_ColMoienCode;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.label_Moien = new System.Windows.Forms.Label();
            this.comboBox_Moien = new System.Windows.Forms.ComboBox();
            this.textBox_TafziliCode = new System.Windows.Forms.TextBox();
            this.label_TafziliCode = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.textBox_HesabName = new System.Windows.Forms.TextBox();
            this.textBox_SarfaslCode = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label_ColMoienCode = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).BeginInit();
            this.uiGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).BeginInit();
            this.uiGroupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // uiGroupBox1
            // 
            this.uiGroupBox1.Controls.Add(this.label_ColMoienCode);
            this.uiGroupBox1.Controls.Add(this.textBox_SarfaslCode);
            this.uiGroupBox1.Controls.Add(this.label2);
            this.uiGroupBox1.Controls.Add(this.textBox_HesabName);
            this.uiGroupBox1.Controls.Add(this.label1);
            this.uiGroupBox1.Controls.Add(this.textBox_TafziliCode);
            this.uiGroupBox1.Controls.Add(this.label_TafziliCode);
            this.uiGroupBox1.Controls.Add(this.label_Moien);
            this.uiGroupBox1.Controls.Add(this.comboBox_Moien);
            this.uiGroupBox1.Location = new System.Drawing.Point(0, 59);
            this.uiGroupBox1.Size = new System.Drawing.Size(501, 172);
            // 
            // uiGroupBox2
            // 
            this.uiGroupBox2.Location = new System.Drawing.Point(0, 231);
            this.uiGroupBox2.Size = new System.Drawing.Size(501, 67);
            // 
            // uiButton2
            // 
            this.uiButton2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.uiButton2.Text = "انصراف  ESC";
            this.uiButton2.Click += new System.EventHandler(this.uiButton2_Click);
            // 
            // uiButton1
            // 
            this.uiButton1.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.uiButton1.Text = "تایید  F3";
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // label_Moien
            // 
            this.label_Moien.AutoSize = true;
            this.label_Moien.Location = new System.Drawing.Point(319, 86);
            this.label_Moien.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label_Moien.Name = "label_Moien";
            this.label_Moien.Size = new System.Drawing.Size(67, 21);
            this.label_Moien.TabIndex = 60;
            this.label_Moien.Text = "معین مرتبط";
            this.label_Moien.UseCompatibleTextRendering = true;
            // 
            // comboBox_Moien
            // 
            this.comboBox_Moien.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Moien.DropDownWidth = 275;
            this.comboBox_Moien.FormattingEnabled = true;
            this.comboBox_Moien.Location = new System.Drawing.Point(139, 84);
            this.comboBox_Moien.Name = "comboBox_Moien";
            this.comboBox_Moien.Size = new System.Drawing.Size(175, 24);
            this.comboBox_Moien.TabIndex = 59;
            this.comboBox_Moien.SelectionChangeCommitted += new System.EventHandler(this.comboBox_Moien_SelectionChangeCommitted);
            // 
            // textBox_TafziliCode
            // 
            this.textBox_TafziliCode.Location = new System.Drawing.Point(234, 114);
            this.textBox_TafziliCode.MaxLength = 4;
            this.textBox_TafziliCode.Name = "textBox_TafziliCode";
            this.textBox_TafziliCode.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textBox_TafziliCode.Size = new System.Drawing.Size(80, 23);
            this.textBox_TafziliCode.TabIndex = 62;
            // 
            // label_TafziliCode
            // 
            this.label_TafziliCode.AutoSize = true;
            this.label_TafziliCode.Location = new System.Drawing.Point(319, 116);
            this.label_TafziliCode.Name = "label_TafziliCode";
            this.label_TafziliCode.Size = new System.Drawing.Size(75, 21);
            this.label_TafziliCode.TabIndex = 61;
            this.label_TafziliCode.Text = "کد تفضیلی :";
            this.label_TafziliCode.UseCompatibleTextRendering = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(319, 19);
            this.label1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(107, 21);
            this.label1.TabIndex = 63;
            this.label1.Text = "نام حساب بانکی :";
            this.label1.UseCompatibleTextRendering = true;
            // 
            // textBox_HesabName
            // 
            this.textBox_HesabName.Location = new System.Drawing.Point(12, 16);
            this.textBox_HesabName.Name = "textBox_HesabName";
            this.textBox_HesabName.ReadOnly = true;
            this.textBox_HesabName.Size = new System.Drawing.Size(302, 23);
            this.textBox_HesabName.TabIndex = 64;
            // 
            // textBox_SarfaslCode
            // 
            this.textBox_SarfaslCode.Location = new System.Drawing.Point(12, 45);
            this.textBox_SarfaslCode.Name = "textBox_SarfaslCode";
            this.textBox_SarfaslCode.ReadOnly = true;
            this.textBox_SarfaslCode.Size = new System.Drawing.Size(302, 23);
            this.textBox_SarfaslCode.TabIndex = 66;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(319, 48);
            this.label2.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(168, 21);
            this.label2.TabIndex = 65;
            this.label2.Text = "کد حسابداری حساب بانکی :";
            this.label2.UseCompatibleTextRendering = true;
            // 
            // label_ColMoienCode
            // 
            this.label_ColMoienCode.Location = new System.Drawing.Point(139, 117);
            this.label_ColMoienCode.Name = "label_ColMoienCode";
            this.label_ColMoienCode.Size = new System.Drawing.Size(89, 21);
            this.label_ColMoienCode.TabIndex = 67;
            this.label_ColMoienCode.UseCompatibleTextRendering = true;
            // 
            // ChangeMoienOfHesabBankiForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(501, 298);
            this.Margin = new System.Windows.Forms.Padding(6);
            this.Name = "ChangeMoienOfHesabBankiForm";
            this.Text = "تغییر معین حساب بانکی";
            this.Load += new System.EventHandler(this.ChangeMoienOfHesabBankiForm_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ChangeMoienOfHesabBankiForm_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).EndInit();
            this.uiGroupBox1.ResumeLayout(false);
            this.uiGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).EndInit();
            this.uiGroupBox2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

    }
}
