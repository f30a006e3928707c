using System;

namespace Telbelor.WinUI.Forms
{
    partial class AnbarGardaniForm : BaseForm1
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
            this.label_SabtDate = new System.Windows.Forms.Label();
            this.maskedEditBox_SabtDate = new Janus.Windows.GridEX.EditControls.MaskedEditBox();
            this.label_Description = new System.Windows.Forms.Label();
            this.textBox_Description = new System.Windows.Forms.TextBox();
            this.checkBox_HasExistDate = new System.Windows.Forms.CheckBox();
            this.maskedEditBox_ExistDate = new Janus.Windows.GridEX.EditControls.MaskedEditBox();
            this.label_Anbar = new System.Windows.Forms.Label();
            this.comboBox_Anbar = new System.Windows.Forms.ComboBox();
            this.label_ProductCode = new System.Windows.Forms.Label();
            this.textBox_ProductCode = new System.Windows.Forms.TextBox();
            this.label_Shomaresh = new System.Windows.Forms.Label();
            this.textBox_Shomaresh = new System.Windows.Forms.TextBox();
            this.button_Add = new System.Windows.Forms.Button();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.AnbarId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ProductId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AnbarName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ProductCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ProductFanniCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ProductName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Exist = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Shomaresh = new System.Windows.Forms.DataGridViewTextBoxColumn();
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
            this.uiGroupBox1.Controls.Add(this.label_SabtDate);
            this.uiGroupBox1.Controls.Add(this.maskedEditBox_SabtDate);
            this.uiGroupBox1.Controls.Add(this.label_Description);
            this.uiGroupBox1.Controls.Add(this.textBox_Description);
            this.uiGroupBox1.Controls.Add(this.checkBox_HasExistDate);
            this.uiGroupBox1.Controls.Add(this.maskedEditBox_ExistDate);
            this.uiGroupBox1.Controls.Add(this.label_Anbar);
            this.uiGroupBox1.Controls.Add(this.comboBox_Anbar);
            this.uiGroupBox1.Controls.Add(this.label_ProductCode);
            this.uiGroupBox1.Controls.Add(this.textBox_ProductCode);
            this.uiGroupBox1.Controls.Add(this.label_Shomaresh);
            this.uiGroupBox1.Controls.Add(this.textBox_Shomaresh);
            this.uiGroupBox1.Controls.Add(this.button_Add);
            this.uiGroupBox1.Controls.Add(this.dataGridView1);
            this.uiGroupBox1.Location = new System.Drawing.Point(0, 59);
            this.uiGroupBox1.Size = new System.Drawing.Size(760, 440);
            // 
            // uiGroupBox2
            // 
            this.uiGroupBox2.Location = new System.Drawing.Point(0, 499);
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
            // label_SabtDate
            // 
            this.label_SabtDate.AutoSize = true;
            this.label_SabtDate.Location = new System.Drawing.Point(670, 24);
            this.label_SabtDate.Name = "label_SabtDate";
            this.label_SabtDate.Text = "تاریخ ثبت :";
            this.label_SabtDate.UseCompatibleTextRendering = true;
            // 
            // maskedEditBox_SabtDate
            // 
            this.maskedEditBox_SabtDate.Location = new System.Drawing.Point(560, 20);
            this.maskedEditBox_SabtDate.Mask = "0000/00/00";
            this.maskedEditBox_SabtDate.Name = "maskedEditBox_SabtDate";
            this.maskedEditBox_SabtDate.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.maskedEditBox_SabtDate.Size = new System.Drawing.Size(100, 23);
            this.maskedEditBox_SabtDate.TabIndex = 0;
            // 
            // label_Description
            // 
            this.label_Description.AutoSize = true;
            this.label_Description.Location = new System.Drawing.Point(480, 24);
            this.label_Description.Name = "label_Description";
            this.label_Description.Text = "توضیحات :";
            this.label_Description.UseCompatibleTextRendering = true;
            // 
            // textBox_Description
            // 
            this.textBox_Description.Location = new System.Drawing.Point(20, 20);
            this.textBox_Description.MaxLength = 500;
            this.textBox_Description.Name = "textBox_Description";
            this.textBox_Description.Size = new System.Drawing.Size(450, 23);
            this.textBox_Description.TabIndex = 1;
            // 
            // checkBox_HasExistDate
            // 
            this.checkBox_HasExistDate.AutoSize = true;
            this.checkBox_HasExistDate.Location = new System.Drawing.Point(600, 55);
            this.checkBox_HasExistDate.Name = "checkBox_HasExistDate";
            this.checkBox_HasExistDate.TabIndex = 2;
            this.checkBox_HasExistDate.Text = "موجودی تا تاریخ";
            this.checkBox_HasExistDate.UseCompatibleTextRendering = true;
            this.checkBox_HasExistDate.UseVisualStyleBackColor = true;
            this.checkBox_HasExistDate.CheckedChanged += new System.EventHandler(this.checkBox_HasExistDate_CheckedChanged);
            // 
            // maskedEditBox_ExistDate
            // 
            this.maskedEditBox_ExistDate.Location = new System.Drawing.Point(490, 53);
            this.maskedEditBox_ExistDate.Mask = "0000/00/00";
            this.maskedEditBox_ExistDate.Name = "maskedEditBox_ExistDate";
            this.maskedEditBox_ExistDate.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.maskedEditBox_ExistDate.Size = new System.Drawing.Size(100, 23);
            this.maskedEditBox_ExistDate.TabIndex = 3;
            // 
            // label_Anbar
            // 
            this.label_Anbar.AutoSize = true;
            this.label_Anbar.Location = new System.Drawing.Point(690, 92);
            this.label_Anbar.Name = "label_Anbar";
            this.label_Anbar.Text = "انبار :";
            this.label_Anbar.UseCompatibleTextRendering = true;
            // 
            // comboBox_Anbar
            // 
            this.comboBox_Anbar.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Anbar.FormattingEnabled = true;
            this.comboBox_Anbar.Location = new System.Drawing.Point(530, 88);
            this.comboBox_Anbar.Name = "comboBox_Anbar";
            this.comboBox_Anbar.Size = new System.Drawing.Size(150, 24);
            this.comboBox_Anbar.TabIndex = 4;
            this.comboBox_Anbar.SelectionChangeCommitted += new System.EventHandler(this.comboBox_Anbar_SelectionChangeCommitted);
            // 
            // label_ProductCode
            // 
            this.label_ProductCode.AutoSize = true;
            this.label_ProductCode.Location = new System.Drawing.Point(460, 92);
            this.label_ProductCode.Name = "label_ProductCode";
            this.label_ProductCode.Text = "کد کالا :";
            this.label_ProductCode.UseCompatibleTextRendering = true;
            // 
            // textBox_ProductCode
            // 
            this.textBox_ProductCode.Location = new System.Drawing.Point(330, 88);
            this.textBox_ProductCode.Name = "textBox_ProductCode";
            this.textBox_ProductCode.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textBox_ProductCode.Size = new System.Drawing.Size(120, 23);
            this.textBox_ProductCode.TabIndex = 5;
            this.textBox_ProductCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_ProductCode_KeyDown);
            // 
            // label_Shomaresh
            // 
            this.label_Shomaresh.AutoSize = true;
            this.label_Shomaresh.Location = new System.Drawing.Point(240, 92);
            this.label_Shomaresh.Name = "label_Shomaresh";
            this.label_Shomaresh.Text = "شمارش :";
            this.label_Shomaresh.UseCompatibleTextRendering = true;
            // 
            // textBox_Shomaresh
            // 
            this.textBox_Shomaresh.Location = new System.Drawing.Point(140, 88);
            this.textBox_Shomaresh.Name = "textBox_Shomaresh";
            this.textBox_Shomaresh.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textBox_Shomaresh.Size = new System.Drawing.Size(90, 23);
            this.textBox_Shomaresh.TabIndex = 6;
            this.textBox_Shomaresh.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_Shomaresh_KeyDown);
            this.textBox_Shomaresh.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_Shomaresh_KeyPress);
            // 
            // button_Add
            // 
            this.button_Add.Location = new System.Drawing.Point(20, 86);
            this.button_Add.Name = "button_Add";
            this.button_Add.Size = new System.Drawing.Size(100, 27);
            this.button_Add.TabIndex = 7;
            this.button_Add.Text = "افزودن";
            this.button_Add.UseCompatibleTextRendering = true;
            this.button_Add.UseVisualStyleBackColor = true;
            this.button_Add.Click += new System.EventHandler(this.button_Add_Click);
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = true;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.AnbarId,
            this.ProductId,
            this.AnbarName,
            this.ProductCode,
            this.ProductFanniCode,
            this.ProductName,
            this.Exist,
            this.Shomaresh});
            this.dataGridView1.Location = new System.Drawing.Point(20, 125);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.Size = new System.Drawing.Size(720, 300);
            this.dataGridView1.TabIndex = 8;
            this.dataGridView1.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dataGridView1_CellFormatting);
            this.dataGridView1.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dataGridView1_DataError);
            // 
            // AnbarId
            // 
            this.AnbarId.Name = "AnbarId";
            this.AnbarId.Visible = false;
            // 
            // ProductId
            // 
            this.ProductId.Name = "ProductId";
            this.ProductId.Visible = false;
            // 
            // AnbarName
            // 
            this.AnbarName.HeaderText = "نام انبار";
            this.AnbarName.Name = "AnbarName";
            this.AnbarName.ReadOnly = true;
            // 
            // ProductCode
            // 
            this.ProductCode.HeaderText = "کد کالا";
            this.ProductCode.Name = "ProductCode";
            this.ProductCode.ReadOnly = true;
            // 
            // ProductFanniCode
            // 
            this.ProductFanniCode.HeaderText = "کد فنی کالا";
            this.ProductFanniCode.Name = "ProductFanniCode";
            this.ProductFanniCode.ReadOnly = true;
            // 
            // ProductName
            // 
            this.ProductName.HeaderText = "نام کالا";
            this.ProductName.Name = "ProductName";
            this.ProductName.ReadOnly = true;
            this.ProductName.Width = 180;
            // 
            // Exist
            // 
            this.Exist.HeaderText = "موجودی";
            this.Exist.Name = "Exist";
            this.Exist.ReadOnly = true;
            this.Exist.ValueType = typeof(decimal);
            // 
            // Shomaresh
            // 
            this.Shomaresh.HeaderText = "تعداد/مقدار شمارش شده";
            this.Shomaresh.Name = "Shomaresh";
            this.Shomaresh.ValueType = typeof(decimal);
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // AnbarGardaniForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(760, 566);
            this.Margin = new System.Windows.Forms.Padding(6);
            this.Name = "AnbarGardaniForm";
            this.Text = "AnbarGardaniForm";
            this.Load += new System.EventHandler(this.AnbarGardaniForm_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.AnbarGardaniForm_KeyDown);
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

        private System.Windows.Forms.Label label_SabtDate;
        private Janus.Windows.GridEX.EditControls.MaskedEditBox maskedEditBox_SabtDate;
        private System.Windows.Forms.Label label_Description;
        private System.Windows.Forms.TextBox textBox_Description;
        private System.Windows.Forms.CheckBox checkBox_HasExistDate;
        private Janus.Windows.GridEX.EditControls.MaskedEditBox maskedEditBox_ExistDate;
        private System.Windows.Forms.Label label_Anbar;
        private System.Windows.Forms.ComboBox comboBox_Anbar;
        private System.Windows.Forms.Label label_ProductCode;
        private System.Windows.Forms.TextBox textBox_ProductCode;
        private System.Windows.Forms.Label label_Shomaresh;
        private System.Windows.Forms.TextBox textBox_Shomaresh;
        private System.Windows.Forms.Button button_Add;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.DataGridViewTextBoxColumn AnbarId;
        private System.Windows.Forms.DataGridViewTextBoxColumn ProductId;
        private System.Windows.Forms.DataGridViewTextBoxColumn AnbarName;
        private System.Windows.Forms.DataGridViewTextBoxColumn ProductCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn ProductFanniCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn ProductName;
        private System.Windows.Forms.DataGridViewTextBoxColumn Exist;
        private System.Windows.Forms.DataGridViewTextBoxColumn Shomaresh;
        private System.Windows.Forms.ErrorProvider errorProvider1;
    }
}
