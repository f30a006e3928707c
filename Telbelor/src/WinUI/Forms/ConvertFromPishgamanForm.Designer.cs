namespace Telbelor.WinUI.Forms
{
    partial class ConvertFromPishgamanForm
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
            this.checkBox_DelPreviuosData = new System.Windows.Forms.CheckBox();
            this.textBox_PishgamanDBName = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).BeginInit();
            this.uiGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).BeginInit();
            this.uiGroupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // uiGroupBox1
            // 
            this.uiGroupBox1.Controls.Add(this.checkBox_DelPreviuosData);
            this.uiGroupBox1.Controls.Add(this.textBox_PishgamanDBName);
            this.uiGroupBox1.Controls.Add(this.label1);
            this.uiGroupBox1.Location = new System.Drawing.Point(0, 59);
            this.uiGroupBox1.Size = new System.Drawing.Size(445, 180);
            // 
            // uiGroupBox2
            // 
            this.uiGroupBox2.Location = new System.Drawing.Point(0, 239);
            this.uiGroupBox2.Size = new System.Drawing.Size(445, 67);
            // 
            // uiButton2
            // 
            this.uiButton2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.uiButton2.Text = "انصراف  ESC";
            // 
            // uiButton1
            // 
            this.uiButton1.Text = "تایید  F3";
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // checkBox_DelPreviuosData
            // 
            this.checkBox_DelPreviuosData.AutoSize = true;
            this.checkBox_DelPreviuosData.Checked = true;
            this.checkBox_DelPreviuosData.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_DelPreviuosData.Location = new System.Drawing.Point(55, 87);
            this.checkBox_DelPreviuosData.Name = "checkBox_DelPreviuosData";
            this.checkBox_DelPreviuosData.Size = new System.Drawing.Size(216, 20);
            this.checkBox_DelPreviuosData.TabIndex = 11;
            this.checkBox_DelPreviuosData.Text = "کل اطلاعات کالای فعلی حذف شود";
            this.checkBox_DelPreviuosData.UseVisualStyleBackColor = true;
            // 
            // textBox_PishgamanDBName
            // 
            this.textBox_PishgamanDBName.Location = new System.Drawing.Point(32, 42);
            this.textBox_PishgamanDBName.MaxLength = 100;
            this.textBox_PishgamanDBName.Name = "textBox_PishgamanDBName";
            this.textBox_PishgamanDBName.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textBox_PishgamanDBName.Size = new System.Drawing.Size(239, 23);
            this.textBox_PishgamanDBName.TabIndex = 10;
            this.textBox_PishgamanDBName.Text = "Pishgaman";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(295, 48);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(136, 16);
            this.label1.TabIndex = 9;
            this.label1.Text = "نام بانک اطلاعاتی پیشگامان";
            // 
            // ConvertFromPishgamanForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.uiButton2;
            this.ClientSize = new System.Drawing.Size(445, 306);
            this.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.Name = "ConvertFromPishgamanForm";
            this.Text = "انتقال اطلاعات بانک اطلاعاتی نرم افزار پیشگامان";
            this.Load += new System.EventHandler(this.ConvertFromPishgamanForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).EndInit();
            this.uiGroupBox1.ResumeLayout(false);
            this.uiGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).EndInit();
            this.uiGroupBox2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
        private System.Windows.Forms.CheckBox checkBox_DelPreviuosData;
        private System.Windows.Forms.TextBox textBox_PishgamanDBName;
        private System.Windows.Forms.Label label1;
    }
}
