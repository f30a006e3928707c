using System;

namespace Telbelor.WinUI.Forms
{
    partial class PrintBarcodeListiForm : BaseForm1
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
            this.comboBox_RepName = new System.Windows.Forms.ComboBox();
            this.label_SubGroup = new System.Windows.Forms.Label();
            this.comboBox_SubGroup = new System.Windows.Forms.ComboBox();
            this.button_AddGroup = new System.Windows.Forms.Button();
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
            this.uiGroupBox1.Controls.Add(this.label_RepName);
            this.uiGroupBox1.Controls.Add(this.comboBox_RepName);
            this.uiGroupBox1.Controls.Add(this.label_SubGroup);
            this.uiGroupBox1.Controls.Add(this.comboBox_SubGroup);
            this.uiGroupBox1.Controls.Add(this.button_AddGroup);
            this.uiGroupBox1.Controls.Add(this.dataGridView1);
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
            this.uiButton1.Text = "چاپ  F3";
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // label_RepName
            // 
            this.label_RepName.AutoSize = true;
            this.label_RepName.Location = new System.Drawing.Point(690, 24);
            this.label_RepName.Name = "label_RepName";
            this.label_RepName.Text = "طرح بارکد :";
            this.label_RepName.UseCompatibleTextRendering = true;
            // 
            // comboBox_RepName
            // 
            this.comboBox_RepName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_RepName.FormattingEnabled = true;
            this.comboBox_RepName.Location = new System.Drawing.Point(530, 20);
            this.comboBox_RepName.Name = "comboBox_RepName";
            this.comboBox_RepName.Size = new System.Drawing.Size(150, 24);
            this.comboBox_RepName.TabIndex = 0;
            // 
            // label_SubGroup
            // 
            this.label_SubGroup.AutoSize = true;
            this.label_SubGroup.Location = new System.Drawing.Point(440, 24);
            this.label_SubGroup.Name = "label_SubGroup";
            this.label_SubGroup.Text = "گروه کالا :";
            this.label_SubGroup.UseCompatibleTextRendering = true;
            // 
            // comboBox_SubGroup
            // 
            this.comboBox_SubGroup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_SubGroup.FormattingEnabled = true;
            this.comboBox_SubGroup.Location = new System.Drawing.Point(150, 20);
            this.comboBox_SubGroup.Name = "comboBox_SubGroup";
            this.comboBox_SubGroup.Size = new System.Drawing.Size(280, 24);
            this.comboBox_SubGroup.TabIndex = 2;
            // 
            // button_AddGroup
            // 
            this.button_AddGroup.Location = new System.Drawing.Point(20, 18);
            this.button_AddGroup.Name = "button_AddGroup";
            this.button_AddGroup.Size = new System.Drawing.Size(120, 27);
            this.button_AddGroup.TabIndex = 4;
            this.button_AddGroup.Text = "درج کالاهای گروه";
            this.button_AddGroup.UseCompatibleTextRendering = true;
            this.button_AddGroup.UseVisualStyleBackColor = true;
            this.button_AddGroup.Click += new System.EventHandler(this.button_AddGroup_Click);
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Location = new System.Drawing.Point(20, 56);
            this.dataGridView1.Name = "dataGridView1";
                        this.dataGridView1.Size = new System.Drawing.Size(720, 350);
            this.dataGridView1.TabIndex = 3;
            this.dataGridView1.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dataGridView1_DataError);
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // PrintBarcodeListiForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(760, 586);
            this.Margin = new System.Windows.Forms.Padding(6);
            this.Name = "PrintBarcodeListiForm";
            this.Text = "PrintBarcodeListiForm";
            this.Load += new System.EventHandler(this.PrintBarcodeListiForm_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.PrintBarcodeListiForm_KeyDown);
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

        private System.Windows.Forms.Label label_RepName;
        private System.Windows.Forms.ComboBox comboBox_RepName;
        private System.Windows.Forms.Label label_SubGroup;
        private System.Windows.Forms.ComboBox comboBox_SubGroup;
        private System.Windows.Forms.Button button_AddGroup;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.ErrorProvider errorProvider1;
    }
}
