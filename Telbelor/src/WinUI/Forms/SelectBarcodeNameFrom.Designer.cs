using System;

namespace Telbelor.WinUI.Forms
{
    partial class SelectBarcodeNameFrom : BaseForm1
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
            this.label_RepName = new System.Windows.Forms.Label();
            this.listBox_RepName = new System.Windows.Forms.ListBox();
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
            this.uiGroupBox1.Controls.Add(this.label_RepName);
            this.uiGroupBox1.Controls.Add(this.listBox_RepName);
            this.uiGroupBox1.Location = new System.Drawing.Point(0, 59);
            this.uiGroupBox1.Size = new System.Drawing.Size(400, 230);
            // 
            // uiGroupBox2
            // 
            this.uiGroupBox2.Location = new System.Drawing.Point(0, 289);
            this.uiGroupBox2.Size = new System.Drawing.Size(400, 67);
            // 
            // uiButton2
            // 
            this.uiButton2.Location = new System.Drawing.Point(60, 18);
            this.uiButton2.Text = "انصراف  ESC";
            this.uiButton2.Click += new System.EventHandler(this.uiButton2_Click);
            // 
            // uiButton1
            // 
            this.uiButton1.Location = new System.Drawing.Point(210, 18);
            this.uiButton1.Text = "تایید  F3";
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // label_RepName
            // 
            this.label_RepName.AutoSize = true;
            this.label_RepName.Location = new System.Drawing.Point(290, 20);
            this.label_RepName.Name = "label_RepName";
            this.label_RepName.Text = "طرح بارکد :";
            this.label_RepName.UseCompatibleTextRendering = true;
            // 
            // listBox_RepName
            // 
            this.listBox_RepName.FormattingEnabled = true;
            this.listBox_RepName.ItemHeight = 16;
            this.listBox_RepName.Location = new System.Drawing.Point(20, 45);
            this.listBox_RepName.Name = "listBox_RepName";
            this.listBox_RepName.Size = new System.Drawing.Size(360, 164);
            this.listBox_RepName.TabIndex = 0;
            this.listBox_RepName.DoubleClick += new System.EventHandler(this.listBox_RepName_DoubleClick);
            this.listBox_RepName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.listBox_RepName_KeyDown);
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // SelectBarcodeNameFrom
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(400, 356);
            this.Margin = new System.Windows.Forms.Padding(6);
            this.Name = "SelectBarcodeNameFrom";
            this.Text = "SelectBarcodeNameFrom";
            this.Load += new System.EventHandler(this.SelectBarcodeNameFrom_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SelectBarcodeNameFrom_KeyDown);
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

        private System.Windows.Forms.Label label_RepName;
        private System.Windows.Forms.ListBox listBox_RepName;
        private System.Windows.Forms.ErrorProvider errorProvider1;
    }
}
