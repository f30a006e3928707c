namespace Telbelor.WinUI.Forms
{
    partial class SelectTextFileTypesForm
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
            this.radioButton_Barcode = new System.Windows.Forms.RadioButton();
            this.radioButton_UserForosh = new System.Windows.Forms.RadioButton();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).BeginInit();
            this.uiGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).BeginInit();
            this.uiGroupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // uiGroupBox1
            // 
            this.uiGroupBox1.Controls.Add(this.radioButton_UserForosh);
            this.uiGroupBox1.Controls.Add(this.radioButton_Barcode);
            this.uiGroupBox1.Location = new System.Drawing.Point(0, 59);
            this.uiGroupBox1.Size = new System.Drawing.Size(440, 100);
            // 
            // uiGroupBox2
            // 
            this.uiGroupBox2.Location = new System.Drawing.Point(0, 159);
            this.uiGroupBox2.Size = new System.Drawing.Size(440, 67);
            // 
            // uiButton1
            // 
            this.uiButton1.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.uiButton1.Location = new System.Drawing.Point(230, 18);
            this.uiButton1.Text = "تایید  F3";
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // uiButton2
            // 
            this.uiButton2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.uiButton2.Location = new System.Drawing.Point(90, 18);
            this.uiButton2.Text = "انصراف  ESC";
            this.uiButton2.Click += new System.EventHandler(this.uiButton2_Click);
            // 
            // radioButton_Barcode
            // 
            this.radioButton_Barcode.AutoSize = true;
            this.radioButton_Barcode.Location = new System.Drawing.Point(150, 22);
            this.radioButton_Barcode.Name = "radioButton_Barcode";
            this.radioButton_Barcode.TabIndex = 0;
            this.radioButton_Barcode.Text = "فایل متنی بارکد کالاها";
            // 
            // radioButton_UserForosh
            // 
            this.radioButton_UserForosh.AutoSize = true;
            this.radioButton_UserForosh.Location = new System.Drawing.Point(150, 57);
            this.radioButton_UserForosh.Name = "radioButton_UserForosh";
            this.radioButton_UserForosh.TabIndex = 1;
            this.radioButton_UserForosh.Text = "فایل متنی فروش کاربر";
            // 
            // SelectTextFileTypesForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.uiButton2;
            this.ClientSize = new System.Drawing.Size(440, 226);
            this.Name = "SelectTextFileTypesForm";
            this.Text = "نوع فایل متنی";
            this.Load += new System.EventHandler(this.SelectTextFileTypesForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).EndInit();
            this.uiGroupBox1.ResumeLayout(false);
            this.uiGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).EndInit();
            this.uiGroupBox2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.RadioButton radioButton_Barcode;
        private System.Windows.Forms.RadioButton radioButton_UserForosh;
    }
}
