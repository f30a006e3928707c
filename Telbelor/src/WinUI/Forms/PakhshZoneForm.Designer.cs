namespace Telbelor.WinUI.Forms
{
    partial class PakhshZoneForm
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
            this.textBox_PakhshZoneName = new System.Windows.Forms.TextBox();
            this.label_MasirName = new System.Windows.Forms.Label();
            this.textBox_PakhshZoneCode = new System.Windows.Forms.TextBox();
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
            this.uiGroupBox1.Controls.Add(this.textBox_PakhshZoneName);
            this.uiGroupBox1.Controls.Add(this.label_MasirName);
            this.uiGroupBox1.Controls.Add(this.label_MasirCode);
            this.uiGroupBox1.Controls.Add(this.textBox_PakhshZoneCode);
            this.uiGroupBox1.Location = new System.Drawing.Point(0, 59);
            this.uiGroupBox1.Size = new System.Drawing.Size(455, 175);
            // 
            // uiGroupBox2
            // 
            this.uiGroupBox2.Location = new System.Drawing.Point(0, 234);
            this.uiGroupBox2.Size = new System.Drawing.Size(455, 67);
            // 
            // uiButton2
            // 
            this.uiButton2.Click += new System.EventHandler(this.uiButton2_Click);
            // 
            // uiButton1
            // 
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // textBox_PakhshZoneName
            // 
            this.textBox_PakhshZoneName.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textBox_PakhshZoneName.Location = new System.Drawing.Point(22, 44);
            this.textBox_PakhshZoneName.MaxLength = 50;
            this.textBox_PakhshZoneName.Name = "textBox_PakhshZoneName";
            this.textBox_PakhshZoneName.Size = new System.Drawing.Size(291, 33);
            this.textBox_PakhshZoneName.TabIndex = 15;
            this.textBox_PakhshZoneName.TextChanged += new System.EventHandler(this.textBox_PakhshZoneName_TextChanged);
            this.textBox_PakhshZoneName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_PakhshZoneName_KeyDown);
            // 
            // label_MasirName
            // 
            this.label_MasirName.AutoSize = true;
            this.label_MasirName.Location = new System.Drawing.Point(319, 54);
            this.label_MasirName.Name = "label_MasirName";
            this.label_MasirName.Size = new System.Drawing.Size(34, 21);
            this.label_MasirName.TabIndex = 14;
            this.label_MasirName.Text = "ناحیه";
            this.label_MasirName.UseCompatibleTextRendering = true;
            // 
            // textBox_PakhshZoneCode
            // 
            this.textBox_PakhshZoneCode.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textBox_PakhshZoneCode.Location = new System.Drawing.Point(123, 88);
            this.textBox_PakhshZoneCode.MaxLength = 15;
            this.textBox_PakhshZoneCode.Name = "textBox_PakhshZoneCode";
            this.textBox_PakhshZoneCode.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.textBox_PakhshZoneCode.Size = new System.Drawing.Size(190, 33);
            this.textBox_PakhshZoneCode.TabIndex = 13;
            this.textBox_PakhshZoneCode.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox_PakhshZoneCode.TextChanged += new System.EventHandler(this.textBox_PakhshZoneCode_TextChanged);
            this.textBox_PakhshZoneCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_PakhshZoneCode_KeyDown);
            this.textBox_PakhshZoneCode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_PakhshZoneCode_KeyPress);
            // 
            // label_MasirCode
            // 
            this.label_MasirCode.AutoSize = true;
            this.label_MasirCode.Location = new System.Drawing.Point(319, 98);
            this.label_MasirCode.Name = "label_MasirCode";
            this.label_MasirCode.Size = new System.Drawing.Size(52, 21);
            this.label_MasirCode.TabIndex = 12;
            this.label_MasirCode.Text = "کد ناحیه";
            this.label_MasirCode.UseCompatibleTextRendering = true;
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // PakhshZoneForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(455, 301);
            this.Margin = new System.Windows.Forms.Padding(6);
            this.Name = "PakhshZoneForm";
            this.Text = "PakhshZoneForm";
            this.Load += new System.EventHandler(this.PakhshZoneForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).EndInit();
            this.uiGroupBox1.ResumeLayout(false);
            this.uiGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).EndInit();
            this.uiGroupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.TextBox textBox_PakhshZoneName;
        private System.Windows.Forms.Label label_MasirName;
        private System.Windows.Forms.Label label_MasirCode;
        private System.Windows.Forms.TextBox textBox_PakhshZoneCode;
        private System.Windows.Forms.ErrorProvider errorProvider1;
    }
}
