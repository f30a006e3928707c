namespace Telbelor.WinUI.Forms
{
    partial class PreInvoicePardakhtiTasviehForm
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
            this.label_Customer = new System.Windows.Forms.Label();
            this.comboBox_Customer = new System.Windows.Forms.ComboBox();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.radioButton_Odat = new System.Windows.Forms.RadioButton();
            this.radioButton_Tasvieh = new System.Windows.Forms.RadioButton();
            this.label_Few = new System.Windows.Forms.Label();
            this.numericEditBox_Few = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.label_Date = new System.Windows.Forms.Label();
            this.maskedEditBox_Date = new Janus.Windows.GridEX.EditControls.MaskedEditBox();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).BeginInit();
            this.uiGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).BeginInit();
            this.uiGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // uiGroupBox1
            // 
            this.uiGroupBox1.Controls.Add(this.maskedEditBox_Date);
            this.uiGroupBox1.Controls.Add(this.label_Date);
            this.uiGroupBox1.Controls.Add(this.numericEditBox_Few);
            this.uiGroupBox1.Controls.Add(this.label_Few);
            this.uiGroupBox1.Controls.Add(this.groupBox1);
            this.uiGroupBox1.Controls.Add(this.dataGridView1);
            this.uiGroupBox1.Controls.Add(this.comboBox_Customer);
            this.uiGroupBox1.Controls.Add(this.label_Customer);
            this.uiGroupBox1.Location = new System.Drawing.Point(0, 59);
            this.uiGroupBox1.Size = new System.Drawing.Size(760, 390);
            // 
            // uiGroupBox2
            // 
            this.uiGroupBox2.Location = new System.Drawing.Point(0, 449);
            this.uiGroupBox2.Size = new System.Drawing.Size(760, 67);
            // 
            // uiButton2
            // 
            this.uiButton2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.uiButton2.Text = "خروج  ESC";
            this.uiButton2.Click += new System.EventHandler(this.uiButton2_Click);
            // 
            // uiButton1
            // 
            this.uiButton1.Text = "ثبت  F3";
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // label_Customer
            // 
            this.label_Customer.AutoSize = true;
            this.label_Customer.Location = new System.Drawing.Point(660, 22);
            this.label_Customer.Name = "label_Customer";
            this.label_Customer.TabIndex = 0;
            this.label_Customer.Text = "طرف حساب :";
            this.label_Customer.UseCompatibleTextRendering = true;
            // 
            // comboBox_Customer
            // 
            this.comboBox_Customer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Customer.FormattingEnabled = true;
            this.comboBox_Customer.Location = new System.Drawing.Point(347, 19);
            this.comboBox_Customer.Name = "comboBox_Customer";
            this.comboBox_Customer.Size = new System.Drawing.Size(307, 24);
            this.comboBox_Customer.TabIndex = 1;
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Location = new System.Drawing.Point(12, 55);
            this.dataGridView1.MultiSelect = false;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.Size = new System.Drawing.Size(736, 240);
            this.dataGridView1.TabIndex = 2;
            this.dataGridView1.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dataGridView1_CellFormatting);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.radioButton_Tasvieh);
            this.groupBox1.Controls.Add(this.radioButton_Odat);
            this.groupBox1.Location = new System.Drawing.Point(548, 303);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(200, 78);
            this.groupBox1.TabIndex = 3;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "نوع عملکرد  ";
            this.groupBox1.UseCompatibleTextRendering = true;
            // 
            // radioButton_Odat
            // 
            this.radioButton_Odat.AutoSize = true;
            this.radioButton_Odat.Checked = true;
            this.radioButton_Odat.Location = new System.Drawing.Point(60, 22);
            this.radioButton_Odat.Name = "radioButton_Odat";
            this.radioButton_Odat.TabIndex = 0;
            this.radioButton_Odat.TabStop = true;
            this.radioButton_Odat.Text = "عودت كالاي اماني";
            this.radioButton_Odat.UseCompatibleTextRendering = true;
            this.radioButton_Odat.UseVisualStyleBackColor = true;
            // 
            // radioButton_Tasvieh
            // 
            this.radioButton_Tasvieh.AutoSize = true;
            this.radioButton_Tasvieh.Location = new System.Drawing.Point(60, 48);
            this.radioButton_Tasvieh.Name = "radioButton_Tasvieh";
            this.radioButton_Tasvieh.TabIndex = 1;
            this.radioButton_Tasvieh.Text = "تسويه كالاي اماني";
            this.radioButton_Tasvieh.UseCompatibleTextRendering = true;
            this.radioButton_Tasvieh.UseVisualStyleBackColor = true;
            // 
            // label_Few
            // 
            this.label_Few.AutoSize = true;
            this.label_Few.Location = new System.Drawing.Point(460, 312);
            this.label_Few.Name = "label_Few";
            this.label_Few.TabIndex = 4;
            this.label_Few.Text = "تعداد :";
            this.label_Few.UseCompatibleTextRendering = true;
            // 
            // numericEditBox_Few
            // 
            this.numericEditBox_Few.Location = new System.Drawing.Point(330, 309);
            this.numericEditBox_Few.Name = "numericEditBox_Few";
            this.numericEditBox_Few.Size = new System.Drawing.Size(120, 23);
            this.numericEditBox_Few.TabIndex = 5;
            // 
            // label_Date
            // 
            this.label_Date.AutoSize = true;
            this.label_Date.Location = new System.Drawing.Point(460, 348);
            this.label_Date.Name = "label_Date";
            this.label_Date.TabIndex = 6;
            this.label_Date.Text = "تاريخ :";
            this.label_Date.UseCompatibleTextRendering = true;
            // 
            // maskedEditBox_Date
            // 
            this.maskedEditBox_Date.Location = new System.Drawing.Point(350, 345);
            this.maskedEditBox_Date.Mask = "0000/00/00";
            this.maskedEditBox_Date.Name = "maskedEditBox_Date";
            this.maskedEditBox_Date.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.maskedEditBox_Date.Size = new System.Drawing.Size(100, 23);
            this.maskedEditBox_Date.TabIndex = 7;
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // PreInvoicePardakhtiTasviehForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.uiButton2;
            this.ClientSize = new System.Drawing.Size(760, 516);
            this.Margin = new System.Windows.Forms.Padding(6);
            this.Name = "PreInvoicePardakhtiTasviehForm";
            this.Text = "PreInvoicePardakhtiTasviehForm";
            this.Load += new System.EventHandler(this.PreInvoicePardakhtiTasviehForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).EndInit();
            this.uiGroupBox1.ResumeLayout(false);
            this.uiGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).EndInit();
            this.uiGroupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label_Customer;
        private System.Windows.Forms.ComboBox comboBox_Customer;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton radioButton_Odat;
        private System.Windows.Forms.RadioButton radioButton_Tasvieh;
        private System.Windows.Forms.Label label_Few;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_Few;
        private System.Windows.Forms.Label label_Date;
        private Janus.Windows.GridEX.EditControls.MaskedEditBox maskedEditBox_Date;
        private System.Windows.Forms.ErrorProvider errorProvider1;
    }
}
