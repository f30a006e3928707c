namespace Telbelor.WinUI.Forms
{
    partial class SarfaslSimpleNewEditForm
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TextBox textBox_HesabName;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label_HesabCol;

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
            this.textBox_HesabName = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.label_HesabCol = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).BeginInit();
            this.uiGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).BeginInit();
            this.uiGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // uiGroupBox1
            // 
            this.uiGroupBox1.Controls.Add(this.label_HesabCol);
            this.uiGroupBox1.Controls.Add(this.label1);
            this.uiGroupBox1.Controls.Add(this.textBox_HesabName);
            this.uiGroupBox1.Controls.Add(this.label2);
            this.uiGroupBox1.Location = new System.Drawing.Point(0, 59);
            this.uiGroupBox1.Size = new System.Drawing.Size(516, 154);
            // 
            // uiGroupBox2
            // 
            this.uiGroupBox2.Location = new System.Drawing.Point(0, 213);
            this.uiGroupBox2.Size = new System.Drawing.Size(516, 58);
            // 
            // uiButton2
            // 
            this.uiButton2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.uiButton2.Location = new System.Drawing.Point(148, 16);
            this.uiButton2.Size = new System.Drawing.Size(132, 36);
            this.uiButton2.Text = "انصراف  Esc";
            this.uiButton2.Click += new System.EventHandler(this.uiButton2_Click);
            // 
            // uiButton1
            // 
            this.uiButton1.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.uiButton1.Location = new System.Drawing.Point(6, 16);
            this.uiButton1.Size = new System.Drawing.Size(132, 36);
            this.uiButton1.Text = "تائید  F3";
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // textBox_HesabName
            // 
            this.textBox_HesabName.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textBox_HesabName.Location = new System.Drawing.Point(80, 83);
            this.textBox_HesabName.MaxLength = 60;
            this.textBox_HesabName.Name = "textBox_HesabName";
            this.textBox_HesabName.Size = new System.Drawing.Size(268, 27);
            this.textBox_HesabName.TabIndex = 5;
            this.textBox_HesabName.TextChanged += new System.EventHandler(this.textBox_HesabName_TextChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(354, 86);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(71, 21);
            this.label2.TabIndex = 4;
            this.label2.Text = "نام حساب :";
            this.label2.UseCompatibleTextRendering = true;
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(354, 36);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(92, 21);
            this.label1.TabIndex = 6;
            this.label1.Text = "نام حساب کل :";
            this.label1.UseCompatibleTextRendering = true;
            // 
            // label_HesabCol
            // 
            this.label_HesabCol.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label_HesabCol.Location = new System.Drawing.Point(75, 28);
            this.label_HesabCol.Name = "label_HesabCol";
            this.label_HesabCol.Size = new System.Drawing.Size(273, 34);
            this.label_HesabCol.TabIndex = 7;
            this.label_HesabCol.Text = "label3";
            this.label_HesabCol.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label_HesabCol.UseCompatibleTextRendering = true;
            // 
            // SarfaslSimpleNewEditForm
            // 
            this.AcceptButton = this.uiButton1;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.uiButton2;
            this.ClientSize = new System.Drawing.Size(516, 271);
            this.Margin = new System.Windows.Forms.Padding(6);
            this.Name = "SarfaslSimpleNewEditForm";
            this.Text = "SarfaslSimpleNewEditForm";
            this.Load += new System.EventHandler(this.SarfaslSimpleNewEditForm_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.SarfaslSimpleNewEditForm_FormClosing);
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
