using System;

namespace Telbelor.WinUI.Forms
{
    partial class RealExistOfProdcudtAfterInvoiceTahvilForm : BaseForm1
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
            this.label_Product = new System.Windows.Forms.Label();
            this.label_ProductValue = new System.Windows.Forms.Label();
            this.label_StartDate = new System.Windows.Forms.Label();
            this.label_StartDateValue = new System.Windows.Forms.Label();
            this.label_Exist = new System.Windows.Forms.Label();
            this.label_ExistValue = new System.Windows.Forms.Label();
            this.label_NotDelivered = new System.Windows.Forms.Label();
            this.label_NotDeliveredValue = new System.Windows.Forms.Label();
            this.label_RealExist = new System.Windows.Forms.Label();
            this.label_RealExistValue = new System.Windows.Forms.Label();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).BeginInit();
            this.uiGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).BeginInit();
            this.uiGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // uiGroupBox1
            // 
            this.uiGroupBox1.Controls.Add(this.label_Product);
            this.uiGroupBox1.Controls.Add(this.label_ProductValue);
            this.uiGroupBox1.Controls.Add(this.label_StartDate);
            this.uiGroupBox1.Controls.Add(this.label_StartDateValue);
            this.uiGroupBox1.Controls.Add(this.label_Exist);
            this.uiGroupBox1.Controls.Add(this.label_ExistValue);
            this.uiGroupBox1.Controls.Add(this.label_NotDelivered);
            this.uiGroupBox1.Controls.Add(this.label_NotDeliveredValue);
            this.uiGroupBox1.Controls.Add(this.label_RealExist);
            this.uiGroupBox1.Controls.Add(this.label_RealExistValue);
            this.uiGroupBox1.Controls.Add(this.dataGridView1);
            this.uiGroupBox1.Location = new System.Drawing.Point(0, 59);
            this.uiGroupBox1.Size = new System.Drawing.Size(760, 450);
            // 
            // uiGroupBox2
            // 
            this.uiGroupBox2.Location = new System.Drawing.Point(0, 509);
            this.uiGroupBox2.Size = new System.Drawing.Size(760, 67);
            // 
            // uiButton2
            // 
            this.uiButton2.Text = "خروج  ESC";
            this.uiButton2.Click += new System.EventHandler(this.uiButton2_Click);
            // 
            // label_Product
            // 
            this.label_Product.AutoSize = true;
            this.label_Product.Location = new System.Drawing.Point(660, 16);
            this.label_Product.Name = "label_Product";
            this.label_Product.Text = "کالا :";
            this.label_Product.UseCompatibleTextRendering = true;
            // 
            // label_ProductValue
            // 
            this.label_ProductValue.AutoSize = true;
            this.label_ProductValue.Location = new System.Drawing.Point(380, 16);
            this.label_ProductValue.Name = "label_ProductValue";
            this.label_ProductValue.UseCompatibleTextRendering = true;
            // 
            // label_StartDate
            // 
            this.label_StartDate.AutoSize = true;
            this.label_StartDate.Location = new System.Drawing.Point(300, 16);
            this.label_StartDate.Name = "label_StartDate";
            this.label_StartDate.Text = "از تاریخ :";
            this.label_StartDate.UseCompatibleTextRendering = true;
            // 
            // label_StartDateValue
            // 
            this.label_StartDateValue.AutoSize = true;
            this.label_StartDateValue.Location = new System.Drawing.Point(200, 16);
            this.label_StartDateValue.Name = "label_StartDateValue";
            this.label_StartDateValue.UseCompatibleTextRendering = true;
            // 
            // label_Exist
            // 
            this.label_Exist.AutoSize = true;
            this.label_Exist.Location = new System.Drawing.Point(660, 418);
            this.label_Exist.Name = "label_Exist";
            this.label_Exist.Text = "موجودی :";
            this.label_Exist.UseCompatibleTextRendering = true;
            // 
            // label_ExistValue
            // 
            this.label_ExistValue.AutoSize = true;
            this.label_ExistValue.Location = new System.Drawing.Point(580, 418);
            this.label_ExistValue.Name = "label_ExistValue";
            this.label_ExistValue.UseCompatibleTextRendering = true;
            // 
            // label_NotDelivered
            // 
            this.label_NotDelivered.AutoSize = true;
            this.label_NotDelivered.Location = new System.Drawing.Point(470, 418);
            this.label_NotDelivered.Name = "label_NotDelivered";
            this.label_NotDelivered.Text = "تحویل نشده :";
            this.label_NotDelivered.UseCompatibleTextRendering = true;
            // 
            // label_NotDeliveredValue
            // 
            this.label_NotDeliveredValue.AutoSize = true;
            this.label_NotDeliveredValue.Location = new System.Drawing.Point(390, 418);
            this.label_NotDeliveredValue.Name = "label_NotDeliveredValue";
            this.label_NotDeliveredValue.UseCompatibleTextRendering = true;
            // 
            // label_RealExist
            // 
            this.label_RealExist.AutoSize = true;
            this.label_RealExist.Location = new System.Drawing.Point(270, 418);
            this.label_RealExist.Name = "label_RealExist";
            this.label_RealExist.Text = "موجودی واقعی :";
            this.label_RealExist.UseCompatibleTextRendering = true;
            // 
            // label_RealExistValue
            // 
            this.label_RealExistValue.AutoSize = true;
            this.label_RealExistValue.Location = new System.Drawing.Point(180, 418);
            this.label_RealExistValue.Name = "label_RealExistValue";
            this.label_RealExistValue.UseCompatibleTextRendering = true;
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Location = new System.Drawing.Point(20, 46);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.Size = new System.Drawing.Size(720, 360);
            this.dataGridView1.TabIndex = 0;
            this.dataGridView1.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dataGridView1_CellFormatting);
            // 
            // RealExistOfProdcudtAfterInvoiceTahvilForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(760, 576);
            this.Margin = new System.Windows.Forms.Padding(6);
            this.Name = "RealExistOfProdcudtAfterInvoiceTahvilForm";
            this.Text = "RealExistOfProdcudtAfterInvoiceTahvilForm";
            this.Load += new System.EventHandler(this.RealExistOfProdcudtAfterInvoiceTahvilForm_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.RealExistOfProdcudtAfterInvoiceTahvilForm_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).EndInit();
            this.uiGroupBox1.ResumeLayout(false);
            this.uiGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).EndInit();
            this.uiGroupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.Label label_Product;
        private System.Windows.Forms.Label label_ProductValue;
        private System.Windows.Forms.Label label_StartDate;
        private System.Windows.Forms.Label label_StartDateValue;
        private System.Windows.Forms.Label label_Exist;
        private System.Windows.Forms.Label label_ExistValue;
        private System.Windows.Forms.Label label_NotDelivered;
        private System.Windows.Forms.Label label_NotDeliveredValue;
        private System.Windows.Forms.Label label_RealExist;
        private System.Windows.Forms.Label label_RealExistValue;
    }
}
