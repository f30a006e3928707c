namespace Telbelor.WinUI.Forms
{
    partial class RegionForm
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
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.textBox_RegionName = new System.Windows.Forms.TextBox();
            this.numericEditBox_HazinehPeik = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.textBox_RegionCode = new System.Windows.Forms.TextBox();
            this.label_MasirCode = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).BeginInit();
            this.uiGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).BeginInit();
            this.uiGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // uiGroupBox1
            // 
            this.uiGroupBox1.Controls.Add(this.textBox_RegionCode);
            this.uiGroupBox1.Controls.Add(this.label_MasirCode);
            this.uiGroupBox1.Controls.Add(this.numericEditBox_HazinehPeik);
            this.uiGroupBox1.Controls.Add(this.textBox_RegionName);
            this.uiGroupBox1.Controls.Add(this.label2);
            this.uiGroupBox1.Controls.Add(this.label1);
            this.uiGroupBox1.Location = new System.Drawing.Point(0, 59);
            this.uiGroupBox1.Size = new System.Drawing.Size(551, 206);
            // 
            // uiGroupBox2
            // 
            this.uiGroupBox2.Location = new System.Drawing.Point(0, 265);
            this.uiGroupBox2.Size = new System.Drawing.Size(551, 67);
            // 
            // uiButton2
            // 
            this.uiButton2.Click += new System.EventHandler(this.uiButton2_Click);
            // 
            // uiButton1
            // 
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(377, 46);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(60, 21);
            this.label1.TabIndex = 0;
            this.label1.Text = "نام منطقه";
            this.label1.UseCompatibleTextRendering = true;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(377, 134);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(138, 21);
            this.label2.TabIndex = 1;
            this.label2.Text = "هرینه پیک به این منطقه";
            this.label2.UseCompatibleTextRendering = true;
            // 
            // textBox_RegionName
            // 
            this.textBox_RegionName.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold);
            this.textBox_RegionName.Location = new System.Drawing.Point(12, 40);
            this.textBox_RegionName.MaxLength = 100;
            this.textBox_RegionName.Name = "textBox_RegionName";
            this.textBox_RegionName.Size = new System.Drawing.Size(359, 33);
            this.textBox_RegionName.TabIndex = 2;
            this.textBox_RegionName.TextChanged += new System.EventHandler(this.textBox_RegionName_TextChanged);
            // 
            // numericEditBox_HazinehPeik
            // 
            this.numericEditBox_HazinehPeik.DecimalDigits = 0;
            this.numericEditBox_HazinehPeik.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold);
            this.numericEditBox_HazinehPeik.Location = new System.Drawing.Point(218, 128);
            this.numericEditBox_HazinehPeik.MaxLength = 13;
            this.numericEditBox_HazinehPeik.Name = "numericEditBox_HazinehPeik";
            this.numericEditBox_HazinehPeik.Size = new System.Drawing.Size(153, 33);
            this.numericEditBox_HazinehPeik.TabIndex = 3;
            this.numericEditBox_HazinehPeik.Text = "0";
            this.numericEditBox_HazinehPeik.UseCompatibleTextRendering = true;
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // textBox_RegionCode
            // 
            this.textBox_RegionCode.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textBox_RegionCode.Location = new System.Drawing.Point(181, 82);
            this.textBox_RegionCode.MaxLength = 15;
            this.textBox_RegionCode.Name = "textBox_RegionCode";
            this.textBox_RegionCode.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.textBox_RegionCode.Size = new System.Drawing.Size(190, 33);
            this.textBox_RegionCode.TabIndex = 15;
            this.textBox_RegionCode.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox_RegionCode.TextChanged += new System.EventHandler(this.textBox_RegionCode_TextChanged);
            // 
            // label_MasirCode
            // 
            this.label_MasirCode.AutoSize = true;
            this.label_MasirCode.Location = new System.Drawing.Point(377, 88);
            this.label_MasirCode.Name = "label_MasirCode";
            this.label_MasirCode.Size = new System.Drawing.Size(58, 21);
            this.label_MasirCode.TabIndex = 14;
            this.label_MasirCode.Text = "کد منطقه";
            this.label_MasirCode.UseCompatibleTextRendering = true;
            // 
            // RegionForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(551, 332);
            this.Margin = new System.Windows.Forms.Padding(6);
            this.Name = "RegionForm";
            this.Text = "RegionForm";
            this.Load += new System.EventHandler(this.RegionForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).EndInit();
            this.uiGroupBox1.ResumeLayout(false);
            this.uiGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).EndInit();
            this.uiGroupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_HazinehPeik;
        private System.Windows.Forms.TextBox textBox_RegionName;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private System.Windows.Forms.TextBox textBox_RegionCode;
        private System.Windows.Forms.Label label_MasirCode;
    }
}
