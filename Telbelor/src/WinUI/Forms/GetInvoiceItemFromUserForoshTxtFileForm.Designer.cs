namespace Telbelor.WinUI.Forms
{
    partial class GetInvoiceItemFromUserForoshTxtFileForm : BaseForm1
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
            this.label_FilePath = new System.Windows.Forms.Label();
            this.textBox_FilePath = new System.Windows.Forms.TextBox();
            this.button_FilePath = new System.Windows.Forms.Button();
            this.label_Anbar = new System.Windows.Forms.Label();
            this.comboBox_Anbar = new System.Windows.Forms.ComboBox();
            this.button_Read = new System.Windows.Forms.Button();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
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
            this.uiGroupBox1.Controls.Add(this.dataGridView1);
            this.uiGroupBox1.Controls.Add(this.button_Read);
            this.uiGroupBox1.Controls.Add(this.comboBox_Anbar);
            this.uiGroupBox1.Controls.Add(this.label_Anbar);
            this.uiGroupBox1.Controls.Add(this.button_FilePath);
            this.uiGroupBox1.Controls.Add(this.textBox_FilePath);
            this.uiGroupBox1.Controls.Add(this.label_FilePath);
            this.uiGroupBox1.Location = new System.Drawing.Point(0, 59);
            this.uiGroupBox1.Size = new System.Drawing.Size(540, 295);
            // 
            // uiGroupBox2
            // 
            this.uiGroupBox2.Location = new System.Drawing.Point(0, 354);
            this.uiGroupBox2.Size = new System.Drawing.Size(540, 67);
            // 
            // uiButton2
            // 
            this.uiButton2.Click += new System.EventHandler(this.uiButton2_Click);
            this.uiButton2.Text = "انصراف  ESC";
            // 
            // uiButton1
            // 
            this.uiButton1.Text = "تایید  F3";
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // label_FilePath
            // 
            this.label_FilePath.AutoSize = true;
            this.label_FilePath.Location = new System.Drawing.Point(450, 15);
            this.label_FilePath.Name = "label_FilePath";
            this.label_FilePath.Size = new System.Drawing.Size(60, 21);
            this.label_FilePath.TabIndex = 0;
            this.label_FilePath.Text = "مسیر فایل :";
            this.label_FilePath.UseCompatibleTextRendering = true;
            // 
            // textBox_FilePath
            // 
            this.textBox_FilePath.Location = new System.Drawing.Point(100, 13);
            this.textBox_FilePath.Name = "textBox_FilePath";
            this.textBox_FilePath.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textBox_FilePath.Size = new System.Drawing.Size(330, 23);
            this.textBox_FilePath.TabIndex = 1;
            this.textBox_FilePath.TextChanged += new System.EventHandler(this.textBox_FilePath_TextChanged);
            // 
            // button_FilePath
            // 
            this.button_FilePath.Location = new System.Drawing.Point(50, 11);
            this.button_FilePath.Name = "button_FilePath";
            this.button_FilePath.Size = new System.Drawing.Size(40, 27);
            this.button_FilePath.TabIndex = 2;
            this.button_FilePath.Text = "...";
            this.button_FilePath.UseCompatibleTextRendering = true;
            this.button_FilePath.UseVisualStyleBackColor = true;
            this.button_FilePath.Click += new System.EventHandler(this.button_FilePath_Click);
            // 
            // label_Anbar
            // 
            this.label_Anbar.AutoSize = true;
            this.label_Anbar.Location = new System.Drawing.Point(450, 50);
            this.label_Anbar.Name = "label_Anbar";
            this.label_Anbar.Size = new System.Drawing.Size(60, 21);
            this.label_Anbar.TabIndex = 3;
            this.label_Anbar.Text = "انبار :";
            this.label_Anbar.UseCompatibleTextRendering = true;
            // 
            // comboBox_Anbar
            // 
            this.comboBox_Anbar.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Anbar.Location = new System.Drawing.Point(230, 48);
            this.comboBox_Anbar.Name = "comboBox_Anbar";
            this.comboBox_Anbar.Size = new System.Drawing.Size(200, 24);
            this.comboBox_Anbar.TabIndex = 4;
            // 
            // button_Read
            // 
            this.button_Read.Location = new System.Drawing.Point(100, 45);
            this.button_Read.Name = "button_Read";
            this.button_Read.Size = new System.Drawing.Size(120, 30);
            this.button_Read.TabIndex = 5;
            this.button_Read.Text = "خواندن فایل";
            this.button_Read.UseCompatibleTextRendering = true;
            this.button_Read.UseVisualStyleBackColor = true;
            this.button_Read.Click += new System.EventHandler(this.button_Read_Click);
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.Location = new System.Drawing.Point(10, 85);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.Size = new System.Drawing.Size(520, 200);
            this.dataGridView1.TabIndex = 6;
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // GetInvoiceItemFromUserForoshTxtFileForm
            // 
            this.AcceptButton = this.uiButton1;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.uiButton2;
            this.ClientSize = new System.Drawing.Size(540, 421);
            this.Margin = new System.Windows.Forms.Padding(6);
            this.Name = "GetInvoiceItemFromUserForoshTxtFileForm";
            this.Text = "اقلام فاکتور از فایل متنی";
            this.Load += new System.EventHandler(this.GetInvoiceItemFromUserForoshTxtFileForm_Load);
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
        private System.Windows.Forms.Label label_FilePath;
        private System.Windows.Forms.TextBox textBox_FilePath;
        private System.Windows.Forms.Button button_FilePath;
        private System.Windows.Forms.Label label_Anbar;
        private System.Windows.Forms.ComboBox comboBox_Anbar;
        private System.Windows.Forms.Button button_Read;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.ErrorProvider errorProvider1;
    }
}
