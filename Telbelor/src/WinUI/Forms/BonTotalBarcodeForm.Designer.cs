namespace Telbelor.WinUI.Forms
{
    partial class BonTotalBarcodeForm : BaseForm1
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
            this.label_Barcode = new System.Windows.Forms.Label();
            this.textBox_Barcode = new System.Windows.Forms.TextBox();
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
            this.uiGroupBox1.Controls.Add(this.textBox_Barcode);
            this.uiGroupBox1.Controls.Add(this.label_Barcode);
            this.uiGroupBox1.Location = new System.Drawing.Point(0, 59);
            this.uiGroupBox1.Size = new System.Drawing.Size(409, 90);
            // 
            // uiGroupBox2
            // 
            this.uiGroupBox2.Location = new System.Drawing.Point(0, 149);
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
            // label_Barcode
            // 
            this.label_Barcode.AutoSize = true;
            this.label_Barcode.Location = new System.Drawing.Point(300, 33);
            this.label_Barcode.Name = "label_Barcode";
            this.label_Barcode.Size = new System.Drawing.Size(60, 21);
            this.label_Barcode.TabIndex = 0;
            this.label_Barcode.Text = "بارکد بن :";
            this.label_Barcode.UseCompatibleTextRendering = true;
            // 
            // textBox_Barcode
            // 
            this.textBox_Barcode.Location = new System.Drawing.Point(40, 30);
            this.textBox_Barcode.Name = "textBox_Barcode";
            this.textBox_Barcode.MaxLength = 30;
            this.textBox_Barcode.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textBox_Barcode.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.textBox_Barcode.Size = new System.Drawing.Size(250, 23);
            this.textBox_Barcode.TabIndex = 1;
            this.textBox_Barcode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_Barcode_KeyPress);
            this.textBox_Barcode.TextChanged += new System.EventHandler(this.textBox_Barcode_TextChanged);
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // BonTotalBarcodeForm
            // 
            this.AcceptButton = this.uiButton1;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.uiButton2;
            this.ClientSize = new System.Drawing.Size(409, 216);
            this.Margin = new System.Windows.Forms.Padding(6);
            this.Name = "BonTotalBarcodeForm";
            this.Text = "بارکد بن تخفیف";
            this.Load += new System.EventHandler(this.BonTotalBarcodeForm_Load);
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
        private System.Windows.Forms.Label label_Barcode;
        private System.Windows.Forms.TextBox textBox_Barcode;
        private System.Windows.Forms.ErrorProvider errorProvider1;
    }
}
