namespace Telbelor.WinUI.Forms
{
    partial class PakhshCenterForm
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TextBox textBox_PakhshCenterName;
        private System.Windows.Forms.Label label_MasirName;
        private System.Windows.Forms.TextBox textBox_PakhshCenterCode;
        private System.Windows.Forms.Label label_MasirCode;
        private System.Windows.Forms.ErrorProvider errorProvider1;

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
            this.textBox_PakhshCenterName = new System.Windows.Forms.TextBox();
            this.label_MasirName = new System.Windows.Forms.Label();
            this.textBox_PakhshCenterCode = new System.Windows.Forms.TextBox();
            this.label_MasirCode = new System.Windows.Forms.Label();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).BeginInit();
            this.uiGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).BeginInit();
            this.uiGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // uiGroupBox1
            // 
            this.uiGroupBox1.Controls.Add(this.textBox_PakhshCenterName);
            this.uiGroupBox1.Controls.Add(this.label_MasirName);
            this.uiGroupBox1.Controls.Add(this.textBox_PakhshCenterCode);
            this.uiGroupBox1.Controls.Add(this.label_MasirCode);
            this.uiGroupBox1.Location = new System.Drawing.Point(0, 59);
            this.uiGroupBox1.Size = new System.Drawing.Size(446, 176);
            // 
            // uiGroupBox2
            // 
            this.uiGroupBox2.Location = new System.Drawing.Point(0, 235);
            this.uiGroupBox2.Size = new System.Drawing.Size(446, 67);
            // 
            // uiButton2
            // 
            this.uiButton2.Click += new System.EventHandler(this.uiButton2_Click);
            // 
            // uiButton1
            // 
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // textBox_PakhshCenterName
            // 
            this.textBox_PakhshCenterName.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textBox_PakhshCenterName.Location = new System.Drawing.Point(27, 50);
            this.textBox_PakhshCenterName.MaxLength = 50;
            this.textBox_PakhshCenterName.Name = "textBox_PakhshCenterName";
            this.textBox_PakhshCenterName.Size = new System.Drawing.Size(291, 33);
            this.textBox_PakhshCenterName.TabIndex = 11;
            this.textBox_PakhshCenterName.TextChanged += new System.EventHandler(this.textBox_PakhshCenterName_TextChanged);
            this.textBox_PakhshCenterName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_PakhshCenterName_KeyDown);
            // 
            // label_MasirName
            // 
            this.label_MasirName.AutoSize = true;
            this.label_MasirName.Location = new System.Drawing.Point(324, 60);
            this.label_MasirName.Name = "label_MasirName";
            this.label_MasirName.Size = new System.Drawing.Size(83, 21);
            this.label_MasirName.TabIndex = 10;
            this.label_MasirName.Text = "نام مرکز پخش";
            this.label_MasirName.UseCompatibleTextRendering = true;
            // 
            // textBox_PakhshCenterCode
            // 
            this.textBox_PakhshCenterCode.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textBox_PakhshCenterCode.Location = new System.Drawing.Point(128, 94);
            this.textBox_PakhshCenterCode.MaxLength = 15;
            this.textBox_PakhshCenterCode.Name = "textBox_PakhshCenterCode";
            this.textBox_PakhshCenterCode.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.textBox_PakhshCenterCode.Size = new System.Drawing.Size(190, 33);
            this.textBox_PakhshCenterCode.TabIndex = 9;
            this.textBox_PakhshCenterCode.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox_PakhshCenterCode.TextChanged += new System.EventHandler(this.textBox_PakhshCenterCode_TextChanged);
            this.textBox_PakhshCenterCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_PakhshCenterCode_KeyDown);
            this.textBox_PakhshCenterCode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_PakhshCenterCode_KeyPress);
            // 
            // label_MasirCode
            // 
            this.label_MasirCode.AutoSize = true;
            this.label_MasirCode.Location = new System.Drawing.Point(324, 104);
            this.label_MasirCode.Name = "label_MasirCode";
            this.label_MasirCode.Size = new System.Drawing.Size(82, 21);
            this.label_MasirCode.TabIndex = 8;
            this.label_MasirCode.Text = "کد مرکز پخش";
            this.label_MasirCode.UseCompatibleTextRendering = true;
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // PakhshCenterForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(446, 302);
            this.Margin = new System.Windows.Forms.Padding(6);
            this.Name = "PakhshCenterForm";
            this.Text = "PakhshCenterForm";
            this.Load += new System.EventHandler(this.PakhshCenterForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).EndInit();
            this.uiGroupBox1.ResumeLayout(false);
            this.uiGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).EndInit();
            this.uiGroupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
