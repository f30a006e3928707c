using System;

namespace Telbelor.WinUI.Forms
{
    partial class GetBarcodeAndFewFromTextFileForm : BaseForm1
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
            this.button_SelectTextFile = new System.Windows.Forms.Button();
            this.textBox_FileName = new System.Windows.Forms.TextBox();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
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
            this.uiGroupBox1.Controls.Add(this.label_Anbar);
            this.uiGroupBox1.Controls.Add(this.comboBox_Anbar);
            this.uiGroupBox1.Controls.Add(this.button_SelectTextFile);
            this.uiGroupBox1.Controls.Add(this.textBox_FileName);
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
            this.uiButton2.Text = "انصراف  ESC";
            this.uiButton2.Click += new System.EventHandler(this.uiButton2_Click);
            // 
            // uiButton1
            // 
            this.uiButton1.Text = "تایید  F3";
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
            // button_SelectTextFile
            // 
            this.button_SelectTextFile.Location = new System.Drawing.Point(30, 18);
            this.button_SelectTextFile.Name = "button_SelectTextFile";
            this.button_SelectTextFile.Size = new System.Drawing.Size(100, 27);
            this.button_SelectTextFile.TabIndex = 4;
            this.button_SelectTextFile.Text = "انتخاب فایل";
            this.button_SelectTextFile.UseCompatibleTextRendering = true;
            this.button_SelectTextFile.UseVisualStyleBackColor = true;
            this.button_SelectTextFile.Click += new System.EventHandler(this.button_SelectTextFile_Click);
            // 
            // textBox_FileName
            // 
            this.textBox_FileName.Location = new System.Drawing.Point(140, 20);
            this.textBox_FileName.Name = "textBox_FileName";
            this.textBox_FileName.ReadOnly = true;
            this.textBox_FileName.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textBox_FileName.Size = new System.Drawing.Size(330, 23);
            this.textBox_FileName.TabIndex = 5;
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
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // GetBarcodeAndFewFromTextFileForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(760, 586);
            this.Margin = new System.Windows.Forms.Padding(6);
            this.Name = "GetBarcodeAndFewFromTextFileForm";
            this.Text = "GetBarcodeAndFewFromTextFileForm";
            this.Load += new System.EventHandler(this.GetBarcodeAndFewFromTextFileForm_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.GetBarcodeAndFewFromTextFileForm_KeyDown);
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
        private System.Windows.Forms.Button button_SelectTextFile;
        private System.Windows.Forms.TextBox textBox_FileName;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.ErrorProvider errorProvider1;
    }
}
