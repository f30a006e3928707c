using System;

namespace Telbelor.WinUI.Forms
{
    partial class ProductQuikeDefineForm : BaseForm1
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
            this.label_ProductCode = new System.Windows.Forms.Label();
            this.textBox_ProductCode = new System.Windows.Forms.TextBox();
            this.label_ProductName = new System.Windows.Forms.Label();
            this.textBox_ProductName = new System.Windows.Forms.TextBox();
            this.label_SubGroup = new System.Windows.Forms.Label();
            this.comboBox_SubGroup = new System.Windows.Forms.ComboBox();
            this.label_UOM = new System.Windows.Forms.Label();
            this.comboBox_UOM = new System.Windows.Forms.ComboBox();
            this.label_Anbar = new System.Windows.Forms.Label();
            this.comboBox_Anbar = new System.Windows.Forms.ComboBox();
            this.label_SalePrice = new System.Windows.Forms.Label();
            this.textBox_SalePrice = new System.Windows.Forms.TextBox();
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
            this.uiGroupBox1.Controls.Add(this.label_ProductCode);
            this.uiGroupBox1.Controls.Add(this.textBox_ProductCode);
            this.uiGroupBox1.Controls.Add(this.label_ProductName);
            this.uiGroupBox1.Controls.Add(this.textBox_ProductName);
            this.uiGroupBox1.Controls.Add(this.label_SubGroup);
            this.uiGroupBox1.Controls.Add(this.comboBox_SubGroup);
            this.uiGroupBox1.Controls.Add(this.label_UOM);
            this.uiGroupBox1.Controls.Add(this.comboBox_UOM);
            this.uiGroupBox1.Controls.Add(this.label_Anbar);
            this.uiGroupBox1.Controls.Add(this.comboBox_Anbar);
            this.uiGroupBox1.Controls.Add(this.label_SalePrice);
            this.uiGroupBox1.Controls.Add(this.textBox_SalePrice);
            this.uiGroupBox1.Location = new System.Drawing.Point(0, 59);
            this.uiGroupBox1.Size = new System.Drawing.Size(461, 230);
            // 
            // uiGroupBox2
            // 
            this.uiGroupBox2.Location = new System.Drawing.Point(0, 289);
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
            // label_ProductCode
            // 
            this.label_ProductCode.AutoSize = true;
            this.label_ProductCode.Location = new System.Drawing.Point(340, 24);
            this.label_ProductCode.Name = "label_ProductCode";
            this.label_ProductCode.Text = "کد کالا :";
            this.label_ProductCode.UseCompatibleTextRendering = true;
            // 
            // textBox_ProductCode
            // 
            this.textBox_ProductCode.Location = new System.Drawing.Point(70, 20);
            this.textBox_ProductCode.Name = "textBox_ProductCode";
            this.textBox_ProductCode.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textBox_ProductCode.Size = new System.Drawing.Size(260, 23);
            this.textBox_ProductCode.TabIndex = 0;
            // 
            // label_ProductName
            // 
            this.label_ProductName.AutoSize = true;
            this.label_ProductName.Location = new System.Drawing.Point(340, 58);
            this.label_ProductName.Name = "label_ProductName";
            this.label_ProductName.Text = "نام کالا :";
            this.label_ProductName.UseCompatibleTextRendering = true;
            // 
            // textBox_ProductName
            // 
            this.textBox_ProductName.Location = new System.Drawing.Point(70, 54);
            this.textBox_ProductName.Name = "textBox_ProductName";
            this.textBox_ProductName.Size = new System.Drawing.Size(260, 23);
            this.textBox_ProductName.TabIndex = 1;
            // 
            // label_SubGroup
            // 
            this.label_SubGroup.AutoSize = true;
            this.label_SubGroup.Location = new System.Drawing.Point(340, 92);
            this.label_SubGroup.Name = "label_SubGroup";
            this.label_SubGroup.Text = "گروه کالا :";
            this.label_SubGroup.UseCompatibleTextRendering = true;
            // 
            // comboBox_SubGroup
            // 
            this.comboBox_SubGroup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_SubGroup.FormattingEnabled = true;
            this.comboBox_SubGroup.Location = new System.Drawing.Point(70, 88);
            this.comboBox_SubGroup.Name = "comboBox_SubGroup";
            this.comboBox_SubGroup.Size = new System.Drawing.Size(260, 24);
            this.comboBox_SubGroup.TabIndex = 2;
            // 
            // label_UOM
            // 
            this.label_UOM.AutoSize = true;
            this.label_UOM.Location = new System.Drawing.Point(340, 126);
            this.label_UOM.Name = "label_UOM";
            this.label_UOM.Text = "واحد :";
            this.label_UOM.UseCompatibleTextRendering = true;
            // 
            // comboBox_UOM
            // 
            this.comboBox_UOM.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_UOM.FormattingEnabled = true;
            this.comboBox_UOM.Location = new System.Drawing.Point(70, 122);
            this.comboBox_UOM.Name = "comboBox_UOM";
            this.comboBox_UOM.Size = new System.Drawing.Size(260, 24);
            this.comboBox_UOM.TabIndex = 3;
            // 
            // label_Anbar
            // 
            this.label_Anbar.AutoSize = true;
            this.label_Anbar.Location = new System.Drawing.Point(340, 160);
            this.label_Anbar.Name = "label_Anbar";
            this.label_Anbar.Text = "انبار :";
            this.label_Anbar.UseCompatibleTextRendering = true;
            // 
            // comboBox_Anbar
            // 
            this.comboBox_Anbar.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Anbar.FormattingEnabled = true;
            this.comboBox_Anbar.Location = new System.Drawing.Point(70, 156);
            this.comboBox_Anbar.Name = "comboBox_Anbar";
            this.comboBox_Anbar.Size = new System.Drawing.Size(260, 24);
            this.comboBox_Anbar.TabIndex = 4;
            // 
            // label_SalePrice
            // 
            this.label_SalePrice.AutoSize = true;
            this.label_SalePrice.Location = new System.Drawing.Point(340, 194);
            this.label_SalePrice.Name = "label_SalePrice";
            this.label_SalePrice.Text = "قیمت فروش :";
            this.label_SalePrice.UseCompatibleTextRendering = true;
            // 
            // textBox_SalePrice
            // 
            this.textBox_SalePrice.Location = new System.Drawing.Point(70, 190);
            this.textBox_SalePrice.Name = "textBox_SalePrice";
            this.textBox_SalePrice.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textBox_SalePrice.Size = new System.Drawing.Size(260, 23);
            this.textBox_SalePrice.TabIndex = 5;
            this.textBox_SalePrice.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_SalePrice_KeyPress);
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // ProductQuikeDefineForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(461, 356);
            this.Margin = new System.Windows.Forms.Padding(6);
            this.Name = "ProductQuikeDefineForm";
            this.Text = "ProductQuikeDefineForm";
            this.Load += new System.EventHandler(this.ProductQuikeDefineForm_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ProductQuikeDefineForm_KeyDown);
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

        private System.Windows.Forms.Label label_ProductCode;
        private System.Windows.Forms.TextBox textBox_ProductCode;
        private System.Windows.Forms.Label label_ProductName;
        private System.Windows.Forms.TextBox textBox_ProductName;
        private System.Windows.Forms.Label label_SubGroup;
        private System.Windows.Forms.ComboBox comboBox_SubGroup;
        private System.Windows.Forms.Label label_UOM;
        private System.Windows.Forms.ComboBox comboBox_UOM;
        private System.Windows.Forms.Label label_Anbar;
        private System.Windows.Forms.ComboBox comboBox_Anbar;
        private System.Windows.Forms.Label label_SalePrice;
        private System.Windows.Forms.TextBox textBox_SalePrice;
        private System.Windows.Forms.ErrorProvider errorProvider1;
    }
}
