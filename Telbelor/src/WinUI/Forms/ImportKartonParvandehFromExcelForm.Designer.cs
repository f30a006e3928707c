namespace Telbelor.WinUI.Forms
{
    partial class ImportKartonParvandehFromExcelForm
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
            this.label_ExcelPath = new System.Windows.Forms.Label();
            this.textBox_ExcelPath = new System.Windows.Forms.TextBox();
            this.button_ExcelPath = new System.Windows.Forms.Button();
            this.label_SheetName = new System.Windows.Forms.Label();
            this.textBox_SheetName = new System.Windows.Forms.TextBox();
            this.button_ReadFromExcelFile = new System.Windows.Forms.Button();
            this.label_Help = new System.Windows.Forms.Label();
            this.label_Radif = new System.Windows.Forms.Label();
            this.integerUpDown_RadifColIndex = new Janus.Windows.GridEX.EditControls.IntegerUpDown();
            this.label_KartonNumber1 = new System.Windows.Forms.Label();
            this.integerUpDown_KartonNumber1ColIndex = new Janus.Windows.GridEX.EditControls.IntegerUpDown();
            this.label_PooshehNo = new System.Windows.Forms.Label();
            this.integerUpDown_PooshehNoColIndex = new Janus.Windows.GridEX.EditControls.IntegerUpDown();
            this.label_Sharh = new System.Windows.Forms.Label();
            this.integerUpDown_SharhColIndex = new Janus.Windows.GridEX.EditControls.IntegerUpDown();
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
            this.uiGroupBox1.Controls.Add(this.label_ExcelPath);
            this.uiGroupBox1.Controls.Add(this.textBox_ExcelPath);
            this.uiGroupBox1.Controls.Add(this.button_ExcelPath);
            this.uiGroupBox1.Controls.Add(this.label_SheetName);
            this.uiGroupBox1.Controls.Add(this.textBox_SheetName);
            this.uiGroupBox1.Controls.Add(this.button_ReadFromExcelFile);
            this.uiGroupBox1.Controls.Add(this.label_Help);
            this.uiGroupBox1.Controls.Add(this.label_Radif);
            this.uiGroupBox1.Controls.Add(this.integerUpDown_RadifColIndex);
            this.uiGroupBox1.Controls.Add(this.label_KartonNumber1);
            this.uiGroupBox1.Controls.Add(this.integerUpDown_KartonNumber1ColIndex);
            this.uiGroupBox1.Controls.Add(this.label_PooshehNo);
            this.uiGroupBox1.Controls.Add(this.integerUpDown_PooshehNoColIndex);
            this.uiGroupBox1.Controls.Add(this.label_Sharh);
            this.uiGroupBox1.Controls.Add(this.integerUpDown_SharhColIndex);
            this.uiGroupBox1.Controls.Add(this.dataGridView1);
            this.uiGroupBox1.Location = new System.Drawing.Point(0, 59);
            this.uiGroupBox1.Size = new System.Drawing.Size(760, 460);
            // 
            // uiGroupBox2
            // 
            this.uiGroupBox2.Location = new System.Drawing.Point(0, 519);
            this.uiGroupBox2.Size = new System.Drawing.Size(760, 67);
            // 
            // uiButton1
            // 
            this.uiButton1.Text = "تایید  F3";
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // uiButton2
            // 
            this.uiButton2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.uiButton2.Text = "انصراف  ESC";
            // 
            // label_ExcelPath
            // 
            this.label_ExcelPath.Location = new System.Drawing.Point(660, 23);
            this.label_ExcelPath.Name = "label_ExcelPath";
            this.label_ExcelPath.AutoSize = true;
            this.label_ExcelPath.TabIndex = 1;
            this.label_ExcelPath.Text = "فایل اکسل :";
            this.label_ExcelPath.UseCompatibleTextRendering = true;
            // 
            // textBox_ExcelPath
            // 
            this.textBox_ExcelPath.Location = new System.Drawing.Point(240, 20);
            this.textBox_ExcelPath.Name = "textBox_ExcelPath";
            this.textBox_ExcelPath.Size = new System.Drawing.Size(415, 23);
            this.textBox_ExcelPath.ReadOnly = true;
            this.textBox_ExcelPath.TabIndex = 2;
            // 
            // button_ExcelPath
            // 
            this.button_ExcelPath.Location = new System.Drawing.Point(190, 18);
            this.button_ExcelPath.Name = "button_ExcelPath";
            this.button_ExcelPath.Size = new System.Drawing.Size(45, 27);
            this.button_ExcelPath.TabIndex = 3;
            this.button_ExcelPath.Text = "...";
            this.button_ExcelPath.UseVisualStyleBackColor = true;
            this.button_ExcelPath.Click += new System.EventHandler(this.button_ExcelPath_Click);
            // 
            // label_SheetName
            // 
            this.label_SheetName.Location = new System.Drawing.Point(660, 53);
            this.label_SheetName.Name = "label_SheetName";
            this.label_SheetName.AutoSize = true;
            this.label_SheetName.TabIndex = 4;
            this.label_SheetName.Text = "SheetName :";
            this.label_SheetName.UseCompatibleTextRendering = true;
            // 
            // textBox_SheetName
            // 
            this.textBox_SheetName.Location = new System.Drawing.Point(505, 50);
            this.textBox_SheetName.Name = "textBox_SheetName";
            this.textBox_SheetName.Size = new System.Drawing.Size(150, 23);
            this.textBox_SheetName.MaxLength = 50;
            this.textBox_SheetName.TabIndex = 5;
            // 
            // button_ReadFromExcelFile
            // 
            this.button_ReadFromExcelFile.Location = new System.Drawing.Point(360, 48);
            this.button_ReadFromExcelFile.Name = "button_ReadFromExcelFile";
            this.button_ReadFromExcelFile.Size = new System.Drawing.Size(140, 27);
            this.button_ReadFromExcelFile.TabIndex = 6;
            this.button_ReadFromExcelFile.Text = "خواندن از فایل";
            this.button_ReadFromExcelFile.UseVisualStyleBackColor = true;
            this.button_ReadFromExcelFile.Click += new System.EventHandler(this.button_ReadFromExcelFile_Click);
            // 
            // label_Help
            // 
            this.label_Help.Location = new System.Drawing.Point(10, 85);
            this.label_Help.Name = "label_Help";
            this.label_Help.AutoSize = true;
            this.label_Help.TabIndex = 7;
            this.label_Help.Text = "شماره گذاری ستونها از سمت راست جدول زیر و از شماره صفر شروع میشود";
            this.label_Help.UseCompatibleTextRendering = true;
            // 
            // label_Radif
            // 
            this.label_Radif.Location = new System.Drawing.Point(660, 118);
            this.label_Radif.Name = "label_Radif";
            this.label_Radif.AutoSize = true;
            this.label_Radif.TabIndex = 8;
            this.label_Radif.Text = "ردیف :";
            this.label_Radif.UseCompatibleTextRendering = true;
            // 
            // integerUpDown_RadifColIndex
            // 
            this.integerUpDown_RadifColIndex.Location = new System.Drawing.Point(600, 115);
            this.integerUpDown_RadifColIndex.Name = "integerUpDown_RadifColIndex";
            this.integerUpDown_RadifColIndex.Size = new System.Drawing.Size(55, 23);
            this.integerUpDown_RadifColIndex.Minimum = -1;
            this.integerUpDown_RadifColIndex.Value = 0;
            this.integerUpDown_RadifColIndex.TabIndex = 9;
            // 
            // label_KartonNumber1
            // 
            this.label_KartonNumber1.Location = new System.Drawing.Point(485, 118);
            this.label_KartonNumber1.Name = "label_KartonNumber1";
            this.label_KartonNumber1.AutoSize = true;
            this.label_KartonNumber1.TabIndex = 10;
            this.label_KartonNumber1.Text = "شماره کارتن :";
            this.label_KartonNumber1.UseCompatibleTextRendering = true;
            // 
            // integerUpDown_KartonNumber1ColIndex
            // 
            this.integerUpDown_KartonNumber1ColIndex.Location = new System.Drawing.Point(425, 115);
            this.integerUpDown_KartonNumber1ColIndex.Name = "integerUpDown_KartonNumber1ColIndex";
            this.integerUpDown_KartonNumber1ColIndex.Size = new System.Drawing.Size(55, 23);
            this.integerUpDown_KartonNumber1ColIndex.Minimum = -1;
            this.integerUpDown_KartonNumber1ColIndex.Value = 1;
            this.integerUpDown_KartonNumber1ColIndex.TabIndex = 11;
            // 
            // label_PooshehNo
            // 
            this.label_PooshehNo.Location = new System.Drawing.Point(310, 118);
            this.label_PooshehNo.Name = "label_PooshehNo";
            this.label_PooshehNo.AutoSize = true;
            this.label_PooshehNo.TabIndex = 12;
            this.label_PooshehNo.Text = "شماره پوشه :";
            this.label_PooshehNo.UseCompatibleTextRendering = true;
            // 
            // integerUpDown_PooshehNoColIndex
            // 
            this.integerUpDown_PooshehNoColIndex.Location = new System.Drawing.Point(250, 115);
            this.integerUpDown_PooshehNoColIndex.Name = "integerUpDown_PooshehNoColIndex";
            this.integerUpDown_PooshehNoColIndex.Size = new System.Drawing.Size(55, 23);
            this.integerUpDown_PooshehNoColIndex.Minimum = -1;
            this.integerUpDown_PooshehNoColIndex.Value = 2;
            this.integerUpDown_PooshehNoColIndex.TabIndex = 13;
            // 
            // label_Sharh
            // 
            this.label_Sharh.Location = new System.Drawing.Point(135, 118);
            this.label_Sharh.Name = "label_Sharh";
            this.label_Sharh.AutoSize = true;
            this.label_Sharh.TabIndex = 14;
            this.label_Sharh.Text = "نام پوشه :";
            this.label_Sharh.UseCompatibleTextRendering = true;
            // 
            // integerUpDown_SharhColIndex
            // 
            this.integerUpDown_SharhColIndex.Location = new System.Drawing.Point(75, 115);
            this.integerUpDown_SharhColIndex.Name = "integerUpDown_SharhColIndex";
            this.integerUpDown_SharhColIndex.Size = new System.Drawing.Size(55, 23);
            this.integerUpDown_SharhColIndex.Minimum = -1;
            this.integerUpDown_SharhColIndex.Value = 3;
            this.integerUpDown_SharhColIndex.TabIndex = 15;
            // 
            // dataGridView1
            // 
            this.dataGridView1.Location = new System.Drawing.Point(10, 150);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.Size = new System.Drawing.Size(740, 300);
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.TabIndex = 16;
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // ImportKartonParvandehFromExcelForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(760, 586);
            this.Margin = new System.Windows.Forms.Padding(6);
            this.Name = "ImportKartonParvandehFromExcelForm";
            this.CancelButton = this.uiButton2;
            this.Text = "ImportKartonParvandehFromExcelForm";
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

        private System.Windows.Forms.Label label_ExcelPath;
        private System.Windows.Forms.TextBox textBox_ExcelPath;
        private System.Windows.Forms.Button button_ExcelPath;
        private System.Windows.Forms.Label label_SheetName;
        private System.Windows.Forms.TextBox textBox_SheetName;
        private System.Windows.Forms.Button button_ReadFromExcelFile;
        private System.Windows.Forms.Label label_Help;
        private System.Windows.Forms.Label label_Radif;
        private Janus.Windows.GridEX.EditControls.IntegerUpDown integerUpDown_RadifColIndex;
        private System.Windows.Forms.Label label_KartonNumber1;
        private Janus.Windows.GridEX.EditControls.IntegerUpDown integerUpDown_KartonNumber1ColIndex;
        private System.Windows.Forms.Label label_PooshehNo;
        private Janus.Windows.GridEX.EditControls.IntegerUpDown integerUpDown_PooshehNoColIndex;
        private System.Windows.Forms.Label label_Sharh;
        private Janus.Windows.GridEX.EditControls.IntegerUpDown integerUpDown_SharhColIndex;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.ErrorProvider errorProvider1;
    }
}
