using System;
using System.Windows.Forms;
namespace Telbelor.WinUI.Forms
{
    partial class InsertFromBiriliaFROM
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.CheckBox checkBox_AddMojodi;
        private System.Windows.Forms.TextBox textBox_BirilianDBName;
        private CheckBox checkBox_DelPreviuosData;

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
            this.checkBox_AddMojodi = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.textBox_BirilianDBName = new System.Windows.Forms.TextBox();
            this.checkBox_DelPreviuosData = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).BeginInit();
            this.uiGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).BeginInit();
            this.uiGroupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // uiGroupBox1
            // 
            this.uiGroupBox1.Controls.Add(this.checkBox_DelPreviuosData);
            this.uiGroupBox1.Controls.Add(this.textBox_BirilianDBName);
            this.uiGroupBox1.Controls.Add(this.label1);
            this.uiGroupBox1.Controls.Add(this.checkBox_AddMojodi);
            this.uiGroupBox1.Location = new System.Drawing.Point(0, 59);
            this.uiGroupBox1.Size = new System.Drawing.Size(537, 215);
            // 
            // uiGroupBox2
            // 
            this.uiGroupBox2.Location = new System.Drawing.Point(0, 274);
            this.uiGroupBox2.Size = new System.Drawing.Size(537, 67);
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
            // checkBox_AddMojodi
            // 
            this.checkBox_AddMojodi.AutoSize = true;
            this.checkBox_AddMojodi.Checked = true;
            this.checkBox_AddMojodi.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_AddMojodi.Location = new System.Drawing.Point(150, 124);
            this.checkBox_AddMojodi.Name = "checkBox_AddMojodi";
            this.checkBox_AddMojodi.Size = new System.Drawing.Size(148, 20);
            this.checkBox_AddMojodi.TabIndex = 0;
            this.checkBox_AddMojodi.Text = "موجودی نیز انتقال یابد";
            this.checkBox_AddMojodi.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(322, 59);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(142, 16);
            this.label1.TabIndex = 1;
            this.label1.Text = "نام بانک اطلاعاتی برلیان";
            // 
            // textBox_BirilianDBName
            // 
            this.textBox_BirilianDBName.Location = new System.Drawing.Point(59, 53);
            this.textBox_BirilianDBName.MaxLength = 100;
            this.textBox_BirilianDBName.Name = "textBox_BirilianDBName";
            this.textBox_BirilianDBName.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textBox_BirilianDBName.Size = new System.Drawing.Size(239, 23);
            this.textBox_BirilianDBName.TabIndex = 2;
            this.textBox_BirilianDBName.Text = "Birilian";
            // 
            // checkBox_DelPreviuosData
            // 
            this.checkBox_DelPreviuosData.AutoSize = true;
            this.checkBox_DelPreviuosData.Checked = true;
            this.checkBox_DelPreviuosData.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_DelPreviuosData.Location = new System.Drawing.Point(82, 98);
            this.checkBox_DelPreviuosData.Name = "checkBox_DelPreviuosData";
            this.checkBox_DelPreviuosData.Size = new System.Drawing.Size(216, 20);
            this.checkBox_DelPreviuosData.TabIndex = 3;
            this.checkBox_DelPreviuosData.Text = "کل اطلاعات کالای فعلی حذف شود";
            this.checkBox_DelPreviuosData.UseVisualStyleBackColor = true;
            // 
            // InsertFromBiriliaFROM
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(537, 341);
            this.Margin = new System.Windows.Forms.Padding(6);
            this.Name = "InsertFromBiriliaFROM";
            this.Text = "واکشی کالا از بانک نرم افزار برلیان ";
            this.Load += new System.EventHandler(this.InsertFromBiriliaFROM_Load);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).EndInit();
            this.uiGroupBox1.ResumeLayout(false);
            this.uiGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).EndInit();
            this.uiGroupBox2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }


        #endregion
    }
}
