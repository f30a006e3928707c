using System;

namespace Telbelor.WinUI.Forms
{
    partial class StatusAnbarForm : BaseForm1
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
            this.label_Anbar = new System.Windows.Forms.Label();
            this.comboBox_Anbar = new System.Windows.Forms.ComboBox();
            this.label_MainGroup = new System.Windows.Forms.Label();
            this.comboBox_MainGroup = new System.Windows.Forms.ComboBox();
            this.label_SubGroup = new System.Windows.Forms.Label();
            this.comboBox_SubGroup = new System.Windows.Forms.ComboBox();
            this.button_Print = new System.Windows.Forms.Button();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.label_SumFew = new System.Windows.Forms.Label();
            this.label_SumFewValue = new System.Windows.Forms.Label();
            this.label_SumPrice = new System.Windows.Forms.Label();
            this.label_SumPriceValue = new System.Windows.Forms.Label();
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
            this.uiGroupBox1.Controls.Add(this.label_Anbar);
            this.uiGroupBox1.Controls.Add(this.comboBox_Anbar);
            this.uiGroupBox1.Controls.Add(this.label_MainGroup);
            this.uiGroupBox1.Controls.Add(this.comboBox_MainGroup);
            this.uiGroupBox1.Controls.Add(this.label_SubGroup);
            this.uiGroupBox1.Controls.Add(this.comboBox_SubGroup);
            this.uiGroupBox1.Controls.Add(this.button_Print);
            this.uiGroupBox1.Controls.Add(this.dataGridView1);
            this.uiGroupBox1.Controls.Add(this.label_SumFew);
            this.uiGroupBox1.Controls.Add(this.label_SumFewValue);
            this.uiGroupBox1.Controls.Add(this.label_SumPrice);
            this.uiGroupBox1.Controls.Add(this.label_SumPriceValue);
            this.uiGroupBox1.Location = new System.Drawing.Point(0, 59);
            this.uiGroupBox1.Size = new System.Drawing.Size(760, 460);
            // 
            // uiGroupBox2
            // 
            this.uiGroupBox2.Location = new System.Drawing.Point(0, 519);
            this.uiGroupBox2.Size = new System.Drawing.Size(760, 67);
            // 
            // uiButton2
            // 
            this.uiButton2.Text = "خروج  ESC";
            this.uiButton2.Click += new System.EventHandler(this.uiButton2_Click);
            // 
            // uiButton1
            // 
            this.uiButton1.Text = "نمایش  F3";
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // label_Anbar
            // 
            this.label_Anbar.AutoSize = true;
            this.label_Anbar.Location = new System.Drawing.Point(690, 24);
            this.label_Anbar.Name = "label_Anbar";
            this.label_Anbar.Text = "انبار :";
            this.label_Anbar.UseCompatibleTextRendering = true;
            // 
            // comboBox_Anbar
            // 
            this.comboBox_Anbar.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Anbar.FormattingEnabled = true;
            this.comboBox_Anbar.Location = new System.Drawing.Point(530, 20);
            this.comboBox_Anbar.Name = "comboBox_Anbar";
            this.comboBox_Anbar.Size = new System.Drawing.Size(150, 24);
            this.comboBox_Anbar.TabIndex = 0;
            // 
            // label_MainGroup
            // 
            this.label_MainGroup.AutoSize = true;
            this.label_MainGroup.Location = new System.Drawing.Point(440, 24);
            this.label_MainGroup.Name = "label_MainGroup";
            this.label_MainGroup.Text = "گروه اصلی :";
            this.label_MainGroup.UseCompatibleTextRendering = true;
            // 
            // comboBox_MainGroup
            // 
            this.comboBox_MainGroup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_MainGroup.FormattingEnabled = true;
            this.comboBox_MainGroup.Location = new System.Drawing.Point(280, 20);
            this.comboBox_MainGroup.Name = "comboBox_MainGroup";
            this.comboBox_MainGroup.Size = new System.Drawing.Size(150, 24);
            this.comboBox_MainGroup.TabIndex = 1;
            this.comboBox_MainGroup.SelectionChangeCommitted += new System.EventHandler(this.comboBox_MainGroup_SelectionChangeCommitted);
            // 
            // label_SubGroup
            // 
            this.label_SubGroup.AutoSize = true;
            this.label_SubGroup.Location = new System.Drawing.Point(190, 24);
            this.label_SubGroup.Name = "label_SubGroup";
            this.label_SubGroup.Text = "گروه فرعی :";
            this.label_SubGroup.UseCompatibleTextRendering = true;
            // 
            // comboBox_SubGroup
            // 
            this.comboBox_SubGroup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_SubGroup.FormattingEnabled = true;
            this.comboBox_SubGroup.Location = new System.Drawing.Point(30, 20);
            this.comboBox_SubGroup.Name = "comboBox_SubGroup";
            this.comboBox_SubGroup.Size = new System.Drawing.Size(150, 24);
            this.comboBox_SubGroup.TabIndex = 2;
            // 
            // button_Print
            // 
            this.button_Print.Location = new System.Drawing.Point(30, 420);
            this.button_Print.Name = "button_Print";
            this.button_Print.Size = new System.Drawing.Size(100, 27);
            this.button_Print.TabIndex = 4;
            this.button_Print.Text = "چاپ";
            this.button_Print.UseCompatibleTextRendering = true;
            this.button_Print.UseVisualStyleBackColor = true;
            this.button_Print.Click += new System.EventHandler(this.button_Print_Click);
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Location = new System.Drawing.Point(20, 56);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.Size = new System.Drawing.Size(720, 350);
            this.dataGridView1.TabIndex = 3;
            this.dataGridView1.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dataGridView1_CellFormatting);
            // 
            // label_SumFew
            // 
            this.label_SumFew.AutoSize = true;
            this.label_SumFew.Location = new System.Drawing.Point(650, 424);
            this.label_SumFew.Name = "label_SumFew";
            this.label_SumFew.Text = "جمع موجودی :";
            this.label_SumFew.UseCompatibleTextRendering = true;
            // 
            // label_SumFewValue
            // 
            this.label_SumFewValue.AutoSize = true;
            this.label_SumFewValue.Location = new System.Drawing.Point(500, 424);
            this.label_SumFewValue.Name = "label_SumFewValue";
            this.label_SumFewValue.UseCompatibleTextRendering = true;
            // 
            // label_SumPrice
            // 
            this.label_SumPrice.AutoSize = true;
            this.label_SumPrice.Location = new System.Drawing.Point(400, 424);
            this.label_SumPrice.Name = "label_SumPrice";
            this.label_SumPrice.Text = "جمع مبلغ :";
            this.label_SumPrice.UseCompatibleTextRendering = true;
            // 
            // label_SumPriceValue
            // 
            this.label_SumPriceValue.AutoSize = true;
            this.label_SumPriceValue.Location = new System.Drawing.Point(250, 424);
            this.label_SumPriceValue.Name = "label_SumPriceValue";
            this.label_SumPriceValue.UseCompatibleTextRendering = true;
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // StatusAnbarForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(760, 586);
            this.Margin = new System.Windows.Forms.Padding(6);
            this.Name = "StatusAnbarForm";
            this.Text = "StatusAnbarForm";
            this.Load += new System.EventHandler(this.StatusAnbarForm_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.StatusAnbarForm_KeyDown);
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

        private System.Windows.Forms.Label label_Anbar;
        private System.Windows.Forms.ComboBox comboBox_Anbar;
        private System.Windows.Forms.Label label_MainGroup;
        private System.Windows.Forms.ComboBox comboBox_MainGroup;
        private System.Windows.Forms.Label label_SubGroup;
        private System.Windows.Forms.ComboBox comboBox_SubGroup;
        private System.Windows.Forms.Button button_Print;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.Label label_SumFew;
        private System.Windows.Forms.Label label_SumFewValue;
        private System.Windows.Forms.Label label_SumPrice;
        private System.Windows.Forms.Label label_SumPriceValue;
        private System.Windows.Forms.ErrorProvider errorProvider1;
    }
}
