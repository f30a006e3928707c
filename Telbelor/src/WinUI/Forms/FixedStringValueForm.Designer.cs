namespace Telbelor.WinUI.Forms
{
    partial class FixedStringValueForm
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
            this.textBox_FixedValue = new System.Windows.Forms.TextBox();
            this.label_FixedValue = new System.Windows.Forms.Label();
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
            this.uiGroupBox1.Controls.Add(this.textBox_FixedValue);
            this.uiGroupBox1.Controls.Add(this.label_FixedValue);
            this.uiGroupBox1.Location = new System.Drawing.Point(0, 59);
            this.uiGroupBox1.Size = new System.Drawing.Size(461, 85);
            // 
            // uiGroupBox2
            // 
            this.uiGroupBox2.Location = new System.Drawing.Point(0, 144);
            this.uiGroupBox2.Size = new System.Drawing.Size(461, 67);
            // 
            // uiButton2
            // 
            this.uiButton2.Text = "انصراف  ESC";
            this.uiButton2.Click += new System.EventHandler(this.uiButton2_Click);
            // 
            // uiButton1
            // 
            this.uiButton1.Text = "تایید  F3";
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // textBox_FixedValue
            // 
            this.textBox_FixedValue.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold);
            this.textBox_FixedValue.Location = new System.Drawing.Point(20, 25);
            this.textBox_FixedValue.Margin = new System.Windows.Forms.Padding(2);
            this.textBox_FixedValue.MaxLength = 250;
            this.textBox_FixedValue.Name = "textBox_FixedValue";
            this.textBox_FixedValue.Size = new System.Drawing.Size(330, 33);
            this.textBox_FixedValue.TabIndex = 0;
            this.textBox_FixedValue.TextChanged += new System.EventHandler(this.textBox_FixedValue_TextChanged);
            this.textBox_FixedValue.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_FixedValue_KeyDown);
            // 
            // label_FixedValue
            // 
            this.label_FixedValue.AutoSize = true;
            this.label_FixedValue.Location = new System.Drawing.Point(360, 32);
            this.label_FixedValue.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label_FixedValue.Name = "label_FixedValue";
            this.label_FixedValue.Size = new System.Drawing.Size(40, 21);
            this.label_FixedValue.TabIndex = 1;
            this.label_FixedValue.Text = "شرح :";
            this.label_FixedValue.UseCompatibleTextRendering = true;
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // FixedStringValueForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(461, 211);
            this.Margin = new System.Windows.Forms.Padding(6);
            this.Name = "FixedStringValueForm";
            this.Text = "FixedStringValueForm";
            this.Load += new System.EventHandler(this.FixedStringValueForm_Load);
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

        private System.Windows.Forms.TextBox textBox_FixedValue;
        private System.Windows.Forms.Label label_FixedValue;
        private System.Windows.Forms.ErrorProvider errorProvider1;
    }
}
