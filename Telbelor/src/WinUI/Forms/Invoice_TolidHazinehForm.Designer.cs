namespace Telbelor.WinUI.Forms
{
    partial class Invoice_TolidHazinehForm : BaseForm1
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            this.components = new System.ComponentModel.Container();
            this.label_Sarfasl = new System.Windows.Forms.Label();
            this.comboBox_Sarfasl = new System.Windows.Forms.ComboBox();
            this.label_SarfaslCode = new System.Windows.Forms.Label();
            this.label_SarfaslCodeValue = new System.Windows.Forms.Label();
            this.label_HazinehValue = new System.Windows.Forms.Label();
            this.numericEditBox_HazinehValue = new Janus.Windows.GridEX.EditControls.NumericEditBox();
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
            this.uiGroupBox1.Controls.Add(this.numericEditBox_HazinehValue);
            this.uiGroupBox1.Controls.Add(this.label_HazinehValue);
            this.uiGroupBox1.Controls.Add(this.label_SarfaslCodeValue);
            this.uiGroupBox1.Controls.Add(this.label_SarfaslCode);
            this.uiGroupBox1.Controls.Add(this.comboBox_Sarfasl);
            this.uiGroupBox1.Controls.Add(this.label_Sarfasl);
            this.uiGroupBox1.Location = new System.Drawing.Point(0, 59);
            this.uiGroupBox1.Size = new System.Drawing.Size(409, 125);
            // 
            // uiGroupBox2
            // 
            this.uiGroupBox2.Location = new System.Drawing.Point(0, 184);
            this.uiGroupBox2.Size = new System.Drawing.Size(409, 67);
            // 
            // uiButton2
            // 
            this.uiButton2.Click += new System.EventHandler(this.uiButton2_Click);
            this.uiButton2.Text = "انصراف  ESC";
            // 
            // uiButton1
            // 
            this.uiButton1.Text = "تایید  F3";
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // label_Sarfasl
            // 
            this.label_Sarfasl.AutoSize = true;
            this.label_Sarfasl.Location = new System.Drawing.Point(300, 15);
            this.label_Sarfasl.Name = "label_Sarfasl";
            this.label_Sarfasl.Size = new System.Drawing.Size(60, 21);
            this.label_Sarfasl.TabIndex = 0;
            this.label_Sarfasl.Text = "حساب هزینه :";
            this.label_Sarfasl.UseCompatibleTextRendering = true;
            // 
            // comboBox_Sarfasl
            // 
            this.comboBox_Sarfasl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Sarfasl.Location = new System.Drawing.Point(60, 13);
            this.comboBox_Sarfasl.Name = "comboBox_Sarfasl";
            this.comboBox_Sarfasl.Size = new System.Drawing.Size(220, 24);
            this.comboBox_Sarfasl.TabIndex = 1;
            // 
            // label_SarfaslCode
            // 
            this.label_SarfaslCode.AutoSize = true;
            this.label_SarfaslCode.Location = new System.Drawing.Point(300, 50);
            this.label_SarfaslCode.Name = "label_SarfaslCode";
            this.label_SarfaslCode.Size = new System.Drawing.Size(60, 21);
            this.label_SarfaslCode.TabIndex = 2;
            this.label_SarfaslCode.Text = "کد حساب :";
            this.label_SarfaslCode.UseCompatibleTextRendering = true;
            // 
            // label_SarfaslCodeValue
            // 
            this.label_SarfaslCodeValue.AutoSize = true;
            this.label_SarfaslCodeValue.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold);
            this.label_SarfaslCodeValue.Location = new System.Drawing.Point(60, 45);
            this.label_SarfaslCodeValue.Name = "label_SarfaslCodeValue";
            this.label_SarfaslCodeValue.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label_SarfaslCodeValue.Size = new System.Drawing.Size(14, 24);
            this.label_SarfaslCodeValue.TabIndex = 3;
            this.label_SarfaslCodeValue.Text = "";
            this.label_SarfaslCodeValue.UseCompatibleTextRendering = true;
            // 
            // label_HazinehValue
            // 
            this.label_HazinehValue.AutoSize = true;
            this.label_HazinehValue.Location = new System.Drawing.Point(300, 85);
            this.label_HazinehValue.Name = "label_HazinehValue";
            this.label_HazinehValue.Size = new System.Drawing.Size(60, 21);
            this.label_HazinehValue.TabIndex = 4;
            this.label_HazinehValue.Text = "مبلغ هزینه :";
            this.label_HazinehValue.UseCompatibleTextRendering = true;
            // 
            // numericEditBox_HazinehValue
            // 
            this.numericEditBox_HazinehValue.DecimalDigits = 0;
            this.numericEditBox_HazinehValue.Location = new System.Drawing.Point(130, 83);
            this.numericEditBox_HazinehValue.MaxLength = 13;
            this.numericEditBox_HazinehValue.Name = "numericEditBox_HazinehValue";
            this.numericEditBox_HazinehValue.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.numericEditBox_HazinehValue.Size = new System.Drawing.Size(150, 23);
            this.numericEditBox_HazinehValue.TabIndex = 5;
            this.numericEditBox_HazinehValue.Text = "0";
            this.numericEditBox_HazinehValue.TextAlignment = Janus.Windows.GridEX.TextAlignment.Near;
            this.numericEditBox_HazinehValue.UseCompatibleTextRendering = true;
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // Invoice_TolidHazinehForm
            // 
            this.AcceptButton = this.uiButton1;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.uiButton2;
            this.ClientSize = new System.Drawing.Size(409, 251);
            this.Margin = new System.Windows.Forms.Padding(6);
            this.Name = "Invoice_TolidHazinehForm";
            this.Text = "هزینه تولید";
            this.Load += new System.EventHandler(this.Invoice_TolidHazinehForm_Load);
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
        private System.Windows.Forms.Label label_Sarfasl;
        private System.Windows.Forms.ComboBox comboBox_Sarfasl;
        private System.Windows.Forms.Label label_SarfaslCode;
        private System.Windows.Forms.Label label_SarfaslCodeValue;
        private System.Windows.Forms.Label label_HazinehValue;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_HazinehValue;
        private System.Windows.Forms.ErrorProvider errorProvider1;
    }
}
