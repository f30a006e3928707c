namespace Telbelor.WinUI.Forms
{
    partial class KholaseForoshVaBarghastForm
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.comboBox_User = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.maskedEditBox_StartDate = new Janus.Windows.GridEX.EditControls.MaskedEditBox();
            this.maskedEditBox_EndDate = new Janus.Windows.GridEX.EditControls.MaskedEditBox();
            this.uiGroupBox3 = new Janus.Windows.EditControls.UIGroupBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.CustomerId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CustomerName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel1 = new System.Windows.Forms.Panel();
            this.button_DeleteFromList = new System.Windows.Forms.Button();
            this.button_AddToList = new System.Windows.Forms.Button();
            this.checkBox_WithDetail = new System.Windows.Forms.CheckBox();
            this.uiGroupBox_Vakeshi = new Janus.Windows.EditControls.UIGroupBox();
            this.radioButton_Invoice = new System.Windows.Forms.RadioButton();
            this.radioButton_SpeedInvoice = new System.Windows.Forms.RadioButton();
            this.radioButton_OldSpeedInvoice = new System.Windows.Forms.RadioButton();
            this.comboBox_Vaseteh = new System.Windows.Forms.ComboBox();
            this.checkBox_Vaseteh = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).BeginInit();
            this.uiGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).BeginInit();
            this.uiGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox3)).BeginInit();
            this.uiGroupBox3.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox_Vakeshi)).BeginInit();
            this.uiGroupBox_Vakeshi.SuspendLayout();
            this.SuspendLayout();
            // 
            // uiGroupBox1
            // 
            this.uiGroupBox1.Controls.Add(this.checkBox_Vaseteh);
            this.uiGroupBox1.Controls.Add(this.comboBox_Vaseteh);
            this.uiGroupBox1.Controls.Add(this.uiGroupBox_Vakeshi);
            this.uiGroupBox1.Controls.Add(this.checkBox_WithDetail);
            this.uiGroupBox1.Controls.Add(this.uiGroupBox3);
            this.uiGroupBox1.Controls.Add(this.maskedEditBox_EndDate);
            this.uiGroupBox1.Controls.Add(this.maskedEditBox_StartDate);
            this.uiGroupBox1.Controls.Add(this.comboBox_User);
            this.uiGroupBox1.Controls.Add(this.label4);
            this.uiGroupBox1.Controls.Add(this.label2);
            this.uiGroupBox1.Controls.Add(this.label1);
            this.uiGroupBox1.Location = new System.Drawing.Point(0, 59);
            this.uiGroupBox1.Size = new System.Drawing.Size(450, 516);
            // 
            // uiGroupBox2
            // 
            this.uiGroupBox2.Location = new System.Drawing.Point(0, 575);
            this.uiGroupBox2.Size = new System.Drawing.Size(450, 67);
            // 
            // uiButton2
            // 
            this.uiButton2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.uiButton2.Text = "انصراف  ESC";
            // 
            // uiButton1
            // 
            this.uiButton1.Text = "پیش نمایش  F3";
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(338, 21);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(52, 21);
            this.label1.TabIndex = 0;
            this.label1.Text = "از تاریخ :";
            this.label1.UseCompatibleTextRendering = true;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(144, 21);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(51, 21);
            this.label2.TabIndex = 1;
            this.label2.Text = "تا تاریخ :";
            this.label2.UseCompatibleTextRendering = true;
            // 
            // comboBox_User
            // 
            this.comboBox_User.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_User.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.comboBox_User.FormattingEnabled = true;
            this.comboBox_User.Location = new System.Drawing.Point(144, 54);
            this.comboBox_User.Name = "comboBox_User";
            this.comboBox_User.Size = new System.Drawing.Size(189, 27);
            this.comboBox_User.TabIndex = 48;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(339, 60);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(38, 21);
            this.label4.TabIndex = 47;
            this.label4.Text = "كاربر :";
            this.label4.UseCompatibleTextRendering = true;
            // 
            // maskedEditBox_StartDate
            // 
            this.maskedEditBox_StartDate.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.maskedEditBox_StartDate.Location = new System.Drawing.Point(233, 15);
            this.maskedEditBox_StartDate.Mask = "0000/00/00";
            this.maskedEditBox_StartDate.Name = "maskedEditBox_StartDate";
            this.maskedEditBox_StartDate.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.maskedEditBox_StartDate.Size = new System.Drawing.Size(100, 33);
            this.maskedEditBox_StartDate.TabIndex = 49;
            this.maskedEditBox_StartDate.Validating += new System.ComponentModel.CancelEventHandler(this.maskedEditBox_StartDate_Validating);
            this.maskedEditBox_StartDate.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.maskedEditBox_StartDate_KeyPress);
            this.maskedEditBox_StartDate.KeyDown += new System.Windows.Forms.KeyEventHandler(this.maskedEditBox_StartDate_KeyDown);
            // 
            // maskedEditBox_EndDate
            // 
            this.maskedEditBox_EndDate.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.maskedEditBox_EndDate.Location = new System.Drawing.Point(38, 15);
            this.maskedEditBox_EndDate.Mask = "0000/00/00";
            this.maskedEditBox_EndDate.Name = "maskedEditBox_EndDate";
            this.maskedEditBox_EndDate.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.maskedEditBox_EndDate.Size = new System.Drawing.Size(100, 33);
            this.maskedEditBox_EndDate.TabIndex = 50;
            this.maskedEditBox_EndDate.Validating += new System.ComponentModel.CancelEventHandler(this.maskedEditBox_EndDate_Validating);
            this.maskedEditBox_EndDate.KeyDown += new System.Windows.Forms.KeyEventHandler(this.maskedEditBox_EndDate_KeyDown);
            // 
            // uiGroupBox3
            // 
            this.uiGroupBox3.Controls.Add(this.panel2);
            this.uiGroupBox3.Controls.Add(this.panel1);
            this.uiGroupBox3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.uiGroupBox3.Location = new System.Drawing.Point(3, 213);
            this.uiGroupBox3.Name = "uiGroupBox3";
            this.uiGroupBox3.Size = new System.Drawing.Size(444, 300);
            this.uiGroupBox3.TabIndex = 51;
            this.uiGroupBox3.Text = "فاکتورهای مربوط به طرف حسابهای زیر در نظر گرفته نشود  ";
            this.uiGroupBox3.UseCompatibleTextRendering = true;
            // 
            // panel2
            // 
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel2.Controls.Add(this.dataGridView1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(3, 77);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(438, 220);
            this.panel2.TabIndex = 1;
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.AllowUserToResizeColumns = false;
            this.dataGridView1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.CustomerId,
            this.CustomerName});
            this.dataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView1.Location = new System.Drawing.Point(0, 0);
            this.dataGridView1.MultiSelect = false;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.Size = new System.Drawing.Size(434, 216);
            this.dataGridView1.TabIndex = 0;
            // 
            // CustomerId
            // 
            this.CustomerId.HeaderText = "CustomerId";
            this.CustomerId.Name = "CustomerId";
            this.CustomerId.ReadOnly = true;
            this.CustomerId.Visible = false;
            // 
            // CustomerName
            // 
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.CustomerName.DefaultCellStyle = dataGridViewCellStyle1;
            this.CustomerName.HeaderText = "طرف حساب";
            this.CustomerName.Name = "CustomerName";
            this.CustomerName.ReadOnly = true;
            this.CustomerName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel1.Controls.Add(this.button_DeleteFromList);
            this.panel1.Controls.Add(this.button_AddToList);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(3, 19);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(438, 58);
            this.panel1.TabIndex = 0;
            // 
            // button_DeleteFromList
            // 
            this.button_DeleteFromList.Location = new System.Drawing.Point(58, 6);
            this.button_DeleteFromList.Name = "button_DeleteFromList";
            this.button_DeleteFromList.Size = new System.Drawing.Size(137, 34);
            this.button_DeleteFromList.TabIndex = 1;
            this.button_DeleteFromList.Text = "حذف از لیست";
            this.button_DeleteFromList.UseCompatibleTextRendering = true;
            this.button_DeleteFromList.UseVisualStyleBackColor = true;
            this.button_DeleteFromList.Click += new System.EventHandler(this.button_DeleteFromList_Click);
            // 
            // button_AddToList
            // 
            this.button_AddToList.Location = new System.Drawing.Point(212, 6);
            this.button_AddToList.Name = "button_AddToList";
            this.button_AddToList.Size = new System.Drawing.Size(137, 34);
            this.button_AddToList.TabIndex = 0;
            this.button_AddToList.Text = "افزودن به لیست ";
            this.button_AddToList.UseCompatibleTextRendering = true;
            this.button_AddToList.UseVisualStyleBackColor = true;
            this.button_AddToList.Click += new System.EventHandler(this.button_AddToList_Click);
            // 
            // checkBox_WithDetail
            // 
            this.checkBox_WithDetail.AutoSize = true;
            this.checkBox_WithDetail.Location = new System.Drawing.Point(38, 58);
            this.checkBox_WithDetail.Name = "checkBox_WithDetail";
            this.checkBox_WithDetail.Size = new System.Drawing.Size(73, 22);
            this.checkBox_WithDetail.TabIndex = 52;
            this.checkBox_WithDetail.Text = "با جزئیات";
            this.checkBox_WithDetail.UseCompatibleTextRendering = true;
            this.checkBox_WithDetail.UseVisualStyleBackColor = true;
            this.checkBox_WithDetail.CheckedChanged += new System.EventHandler(this.checkBox_WithDetail_CheckedChanged);
            // 
            // uiGroupBox_Vakeshi
            // 
            this.uiGroupBox_Vakeshi.Controls.Add(this.radioButton_Invoice);
            this.uiGroupBox_Vakeshi.Controls.Add(this.radioButton_SpeedInvoice);
            this.uiGroupBox_Vakeshi.Controls.Add(this.radioButton_OldSpeedInvoice);
            this.uiGroupBox_Vakeshi.Location = new System.Drawing.Point(12, 121);
            this.uiGroupBox_Vakeshi.Name = "uiGroupBox_Vakeshi";
            this.uiGroupBox_Vakeshi.Size = new System.Drawing.Size(432, 86);
            this.uiGroupBox_Vakeshi.TabIndex = 53;
            this.uiGroupBox_Vakeshi.Text = "واکشی اطلاعات از    ";
            this.uiGroupBox_Vakeshi.UseCompatibleTextRendering = true;
            // 
            // radioButton_Invoice
            // 
            this.radioButton_Invoice.AutoSize = true;
            this.radioButton_Invoice.Location = new System.Drawing.Point(243, 61);
            this.radioButton_Invoice.Name = "radioButton_Invoice";
            this.radioButton_Invoice.Size = new System.Drawing.Size(122, 22);
            this.radioButton_Invoice.TabIndex = 2;
            this.radioButton_Invoice.Text = "فاکتورهای رسمی";
            this.radioButton_Invoice.UseCompatibleTextRendering = true;
            this.radioButton_Invoice.UseVisualStyleBackColor = true;
            // 
            // radioButton_SpeedInvoice
            // 
            this.radioButton_SpeedInvoice.AutoSize = true;
            this.radioButton_SpeedInvoice.Location = new System.Drawing.Point(154, 39);
            this.radioButton_SpeedInvoice.Name = "radioButton_SpeedInvoice";
            this.radioButton_SpeedInvoice.Size = new System.Drawing.Size(211, 22);
            this.radioButton_SpeedInvoice.TabIndex = 1;
            this.radioButton_SpeedInvoice.Text = "فاکتورهای فروش فوری تایید نشده";
            this.radioButton_SpeedInvoice.UseCompatibleTextRendering = true;
            this.radioButton_SpeedInvoice.UseVisualStyleBackColor = true;
            // 
            // radioButton_OldSpeedInvoice
            // 
            this.radioButton_OldSpeedInvoice.AutoSize = true;
            this.radioButton_OldSpeedInvoice.Checked = true;
            this.radioButton_OldSpeedInvoice.Location = new System.Drawing.Point(74, 18);
            this.radioButton_OldSpeedInvoice.Name = "radioButton_OldSpeedInvoice";
            this.radioButton_OldSpeedInvoice.Size = new System.Drawing.Size(291, 22);
            this.radioButton_OldSpeedInvoice.TabIndex = 0;
            this.radioButton_OldSpeedInvoice.TabStop = true;
            this.radioButton_OldSpeedInvoice.Text = "فاکتورهای فروش فوری تایید شده و بایگانی شده";
            this.radioButton_OldSpeedInvoice.UseCompatibleTextRendering = true;
            this.radioButton_OldSpeedInvoice.UseVisualStyleBackColor = true;
            // 
            // comboBox_Vaseteh
            // 
            this.comboBox_Vaseteh.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Vaseteh.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.comboBox_Vaseteh.FormattingEnabled = true;
            this.comboBox_Vaseteh.Location = new System.Drawing.Point(144, 88);
            this.comboBox_Vaseteh.Name = "comboBox_Vaseteh";
            this.comboBox_Vaseteh.Size = new System.Drawing.Size(189, 27);
            this.comboBox_Vaseteh.TabIndex = 54;
            this.comboBox_Vaseteh.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_Vaseteh_KeyPress);
            // 
            // checkBox_Vaseteh
            // 
            this.checkBox_Vaseteh.AutoSize = true;
            this.checkBox_Vaseteh.Location = new System.Drawing.Point(339, 92);
            this.checkBox_Vaseteh.Name = "checkBox_Vaseteh";
            this.checkBox_Vaseteh.Size = new System.Drawing.Size(95, 22);
            this.checkBox_Vaseteh.TabIndex = 56;
            this.checkBox_Vaseteh.Text = "واسطه خاص";
            this.checkBox_Vaseteh.UseCompatibleTextRendering = true;
            this.checkBox_Vaseteh.UseVisualStyleBackColor = true;
            this.checkBox_Vaseteh.CheckedChanged += new System.EventHandler(this.checkBox_Vaseteh_CheckedChanged);
            // 
            // KholaseForoshVaBarghastForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.uiButton2;
            this.ClientSize = new System.Drawing.Size(450, 642);
            this.Margin = new System.Windows.Forms.Padding(6);
            this.Name = "KholaseForoshVaBarghastForm";
            this.Text = "خلاصه فروش و برگشت از فروش";
            this.Load += new System.EventHandler(this.KholaseForoshVaBarghastForm_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KholaseForoshVaBarghastForm_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).EndInit();
            this.uiGroupBox1.ResumeLayout(false);
            this.uiGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).EndInit();
            this.uiGroupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox3)).EndInit();
            this.uiGroupBox3.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox_Vakeshi)).EndInit();
            this.uiGroupBox_Vakeshi.ResumeLayout(false);
            this.uiGroupBox_Vakeshi.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox comboBox_User;
        private System.Windows.Forms.Label label4;
        private Janus.Windows.GridEX.EditControls.MaskedEditBox maskedEditBox_StartDate;
        private Janus.Windows.GridEX.EditControls.MaskedEditBox maskedEditBox_EndDate;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox3;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.Button button_DeleteFromList;
        private System.Windows.Forms.Button button_AddToList;
        private System.Windows.Forms.DataGridViewTextBoxColumn CustomerId;
        private System.Windows.Forms.DataGridViewTextBoxColumn CustomerName;
        private System.Windows.Forms.CheckBox checkBox_WithDetail;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox_Vakeshi;
        private System.Windows.Forms.RadioButton radioButton_Invoice;
        private System.Windows.Forms.RadioButton radioButton_SpeedInvoice;
        private System.Windows.Forms.RadioButton radioButton_OldSpeedInvoice;
        private System.Windows.Forms.ComboBox comboBox_Vaseteh;
        private System.Windows.Forms.CheckBox checkBox_Vaseteh;
    }
}
