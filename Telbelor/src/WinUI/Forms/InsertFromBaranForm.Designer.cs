namespace Telbelor.WinUI.Forms
{
    partial class InsertFromBaranForm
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
            this.textBox_BaranDBName = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.checkBox_AddMojodi = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).BeginInit();
            this.uiGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).BeginInit();
            this.uiGroupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // uiGroupBox1
            // 
            this.uiGroupBox1.Controls.Add(this.checkBox_DelPreviuosData);
            this.uiGroupBox1.Controls.Add(this.textBox_BaranDBName);
            this.uiGroupBox1.Controls.Add(this.label1);
            this.uiGroupBox1.Controls.Add(this.checkBox_AddMojodi);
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
            // textBox_BaranDBName
            // 
            this.textBox_BaranDBName.Location = new System.Drawing.Point(32, 42);
            this.textBox_BaranDBName.MaxLength = 100;
            this.textBox_BaranDBName.Name = "textBox_BaranDBName";
            this.textBox_BaranDBName.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textBox_BaranDBName.Size = new System.Drawing.Size(239, 23);
            this.textBox_BaranDBName.TabIndex = 10;
            this.textBox_BaranDBName.Text = "Baran";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(295, 48);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(136, 16);
            this.label1.TabIndex = 9;
            this.label1.Text = "نام بانک اطلاعاتی باران";
            // 
            // checkBox_AddMojodi
            // 
            this.checkBox_AddMojodi.AutoSize = true;
            this.checkBox_AddMojodi.Location = new System.Drawing.Point(123, 113);
            this.checkBox_AddMojodi.Name = "checkBox_AddMojodi";
            this.checkBox_AddMojodi.Size = new System.Drawing.Size(148, 20);
            this.checkBox_AddMojodi.TabIndex = 8;
            this.checkBox_AddMojodi.Text = "موجودی نیز انتقال یابد";
            this.checkBox_AddMojodi.UseVisualStyleBackColor = true;
            // 
            // InsertFromBaranForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.uiButton2;
            this.ClientSize = new System.Drawing.Size(445, 306);
            this.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.Name = "InsertFromBaranForm";
            this.Text = "واکشی کالا از بانک نرم افزار باران";
            this.Load += new System.EventHandler(this.InsertFromBaranForm_Load);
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
        private System.Windows.Forms.TextBox textBox_BaranDBName;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.CheckBox checkBox_AddMojodi;
    }
}
