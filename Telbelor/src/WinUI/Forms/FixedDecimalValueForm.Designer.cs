namespace Telbelor.WinUI.Forms
{
    partial class FixedDecimalValueForm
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
            this.numericEditBox_FixedValue = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.label_FixedValue = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).BeginInit();
            this.uiGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).BeginInit();
            this.uiGroupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // uiGroupBox1
            // 
            this.uiGroupBox1.Controls.Add(this.numericEditBox_FixedValue);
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
            // numericEditBox_FixedValue
            // 
            this.numericEditBox_FixedValue.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold);
            this.numericEditBox_FixedValue.Location = new System.Drawing.Point(20, 25);
            this.numericEditBox_FixedValue.Margin = new System.Windows.Forms.Padding(2);
            this.numericEditBox_FixedValue.DecimalDigits = 0;
            this.numericEditBox_FixedValue.FormatString = "#,##0";
            this.numericEditBox_FixedValue.Name = "numericEditBox_FixedValue";
            this.numericEditBox_FixedValue.Size = new System.Drawing.Size(330, 33);
            this.numericEditBox_FixedValue.TabIndex = 0;
            this.numericEditBox_FixedValue.KeyDown += new System.Windows.Forms.KeyEventHandler(this.numericEditBox_FixedValue_KeyDown);
            // 
            // label_FixedValue
            // 
            this.label_FixedValue.AutoSize = true;
            this.label_FixedValue.Location = new System.Drawing.Point(360, 32);
            this.label_FixedValue.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label_FixedValue.Name = "label_FixedValue";
            this.label_FixedValue.Size = new System.Drawing.Size(40, 21);
            this.label_FixedValue.TabIndex = 1;
            this.label_FixedValue.Text = "مبلغ :";
            this.label_FixedValue.UseCompatibleTextRendering = true;
            // 
            // FixedDecimalValueForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(461, 211);
            this.Margin = new System.Windows.Forms.Padding(6);
            this.Name = "FixedDecimalValueForm";
            this.Text = "FixedDecimalValueForm";
            this.Load += new System.EventHandler(this.FixedDecimalValueForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).EndInit();
            this.uiGroupBox1.ResumeLayout(false);
            this.uiGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).EndInit();
            this.uiGroupBox2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_FixedValue;
        private System.Windows.Forms.Label label_FixedValue;
    }
}
