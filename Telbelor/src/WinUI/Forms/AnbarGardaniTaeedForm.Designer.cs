using System;

namespace Telbelor.WinUI.Forms
{
    partial class AnbarGardaniTaeedForm : BaseForm1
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
            this.label_AnbarGardani = new System.Windows.Forms.Label();
            this.label_AnbarGardaniValue = new System.Windows.Forms.Label();
            this.label_InvoiceDate = new System.Windows.Forms.Label();
            this.maskedEditBox_InvoiceDate = new Janus.Windows.GridEX.EditControls.MaskedEditBox();
            this.label_Customer = new System.Windows.Forms.Label();
            this.comboBox_Customer = new System.Windows.Forms.ComboBox();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).BeginInit();
            this.uiGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).BeginInit();
            this.uiGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // uiGroupBox1
            // 
            this.uiGroupBox1.Controls.Add(this.label_AnbarGardani);
            this.uiGroupBox1.Controls.Add(this.label_AnbarGardaniValue);
            this.uiGroupBox1.Controls.Add(this.label_InvoiceDate);
            this.uiGroupBox1.Controls.Add(this.maskedEditBox_InvoiceDate);
            this.uiGroupBox1.Controls.Add(this.label_Customer);
            this.uiGroupBox1.Controls.Add(this.comboBox_Customer);
            this.uiGroupBox1.Controls.Add(this.dataGridView1);
            this.uiGroupBox1.Location = new System.Drawing.Point(0, 59);
            this.uiGroupBox1.Size = new System.Drawing.Size(680, 380);
            // 
            // uiGroupBox2
            // 
            this.uiGroupBox2.Location = new System.Drawing.Point(0, 439);
            this.uiGroupBox2.Size = new System.Drawing.Size(680, 67);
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
            // label_AnbarGardani
            // 
            this.label_AnbarGardani.AutoSize = true;
            this.label_AnbarGardani.Location = new System.Drawing.Point(540, 22);
            this.label_AnbarGardani.Name = "label_AnbarGardani";
            this.label_AnbarGardani.Text = "انبارگردانی شماره :";
            this.label_AnbarGardani.UseCompatibleTextRendering = true;
            // 
            // label_AnbarGardaniValue
            // 
            this.label_AnbarGardaniValue.AutoSize = true;
            this.label_AnbarGardaniValue.Location = new System.Drawing.Point(380, 22);
            this.label_AnbarGardaniValue.Name = "label_AnbarGardaniValue";
            this.label_AnbarGardaniValue.UseCompatibleTextRendering = true;
            // 
            // label_InvoiceDate
            // 
            this.label_InvoiceDate.AutoSize = true;
            this.label_InvoiceDate.Location = new System.Drawing.Point(560, 56);
            this.label_InvoiceDate.Name = "label_InvoiceDate";
            this.label_InvoiceDate.Text = "تاریخ فاکتور :";
            this.label_InvoiceDate.UseCompatibleTextRendering = true;
            // 
            // maskedEditBox_InvoiceDate
            // 
            this.maskedEditBox_InvoiceDate.Location = new System.Drawing.Point(450, 52);
            this.maskedEditBox_InvoiceDate.Mask = "0000/00/00";
            this.maskedEditBox_InvoiceDate.Name = "maskedEditBox_InvoiceDate";
            this.maskedEditBox_InvoiceDate.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.maskedEditBox_InvoiceDate.Size = new System.Drawing.Size(100, 23);
            this.maskedEditBox_InvoiceDate.TabIndex = 0;
            // 
            // label_Customer
            // 
            this.label_Customer.AutoSize = true;
            this.label_Customer.Location = new System.Drawing.Point(340, 56);
            this.label_Customer.Name = "label_Customer";
            this.label_Customer.Text = "طرف حساب :";
            this.label_Customer.UseCompatibleTextRendering = true;
            // 
            // comboBox_Customer
            // 
            this.comboBox_Customer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Customer.FormattingEnabled = true;
            this.comboBox_Customer.Location = new System.Drawing.Point(120, 52);
            this.comboBox_Customer.Name = "comboBox_Customer";
            this.comboBox_Customer.Size = new System.Drawing.Size(210, 24);
            this.comboBox_Customer.TabIndex = 1;
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.ColumnCount = 6;
            this.dataGridView1.Columns[0].HeaderText = "نام انبار";
            this.dataGridView1.Columns[1].HeaderText = "کد کالا";
            this.dataGridView1.Columns[2].HeaderText = "نام کالا";
            this.dataGridView1.Columns[3].HeaderText = "موجودی";
            this.dataGridView1.Columns[4].HeaderText = "تعداد/مقدار شمارش شده";
            this.dataGridView1.Columns[5].HeaderText = "اختلاف";
            this.dataGridView1.Location = new System.Drawing.Point(20, 90);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.Size = new System.Drawing.Size(640, 275);
            this.dataGridView1.TabIndex = 2;
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // AnbarGardaniTaeedForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(680, 506);
            this.Margin = new System.Windows.Forms.Padding(6);
            this.Name = "AnbarGardaniTaeedForm";
            this.Text = "AnbarGardaniTaeedForm";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.AnbarGardaniTaeedForm_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).EndInit();
            this.uiGroupBox1.ResumeLayout(false);
            this.uiGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).EndInit();
            this.uiGroupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private System.Windows.Forms.Label label_AnbarGardani;
        private System.Windows.Forms.Label label_AnbarGardaniValue;
        private System.Windows.Forms.Label label_InvoiceDate;
        private Janus.Windows.GridEX.EditControls.MaskedEditBox maskedEditBox_InvoiceDate;
        private System.Windows.Forms.Label label_Customer;
        private System.Windows.Forms.ComboBox comboBox_Customer;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.ErrorProvider errorProvider1;
    }
}
