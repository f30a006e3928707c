namespace Telbelor.WinUI.Forms
{
    partial class InvoicesTasviehListForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panel1 = new System.Windows.Forms.Panel();
            this.dataGridView_Invoice = new System.Windows.Forms.DataGridView();
            this.contextMenuStrip_Moien = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.نمایشدفترمعینطرفحسابToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.نمایشدفترمعینواسطهToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.panel2 = new System.Windows.Forms.Panel();
            this.dataGridView_InvoiceItem = new System.Windows.Forms.DataGridView();
            this.panel3 = new System.Windows.Forms.Panel();
            this.maskedEditBox_TasviehDate = new Janus.Windows.GridEX.EditControls.MaskedEditBox();
            this.label_TasviehDate = new System.Windows.Forms.Label();
            this.button_Select = new System.Windows.Forms.Button();
            this.button_Namayesh = new System.Windows.Forms.Button();
            this.button_Tasvieh = new System.Windows.Forms.Button();
            this.contextMenuStrip_Select = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.انتخابهمهToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.عدمانتخابهمهToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.معکوسنمودنانتخابToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.label_Description = new System.Windows.Forms.Label();
            this.label_InvoiceDescription = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.panel4 = new System.Windows.Forms.Panel();
            this.numericEditBox_TotalPrice = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.numericEditBox_FNesieh = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).BeginInit();
            this.uiGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).BeginInit();
            this.uiGroupBox2.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_Invoice)).BeginInit();
            this.contextMenuStrip_Moien.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_InvoiceItem)).BeginInit();
            this.panel3.SuspendLayout();
            this.contextMenuStrip_Select.SuspendLayout();
            this.panel4.SuspendLayout();
            this.SuspendLayout();
            // 
            // uiGroupBox1
            // 
            this.uiGroupBox1.Controls.Add(this.panel1);
            this.uiGroupBox1.Controls.Add(this.panel3);
            this.uiGroupBox1.Controls.Add(this.panel2);
            this.uiGroupBox1.Location = new System.Drawing.Point(0, 59);
            this.uiGroupBox1.Size = new System.Drawing.Size(950, 435);
            // 
            // uiGroupBox2
            // 
            this.uiGroupBox2.Controls.Add(this.panel4);
            this.uiGroupBox2.Controls.Add(this.button_Select);
            this.uiGroupBox2.Controls.Add(this.button_Tasvieh);
            this.uiGroupBox2.Controls.Add(this.button_Namayesh);
            this.uiGroupBox2.Location = new System.Drawing.Point(0, 494);
            this.uiGroupBox2.Size = new System.Drawing.Size(950, 79);
            this.uiGroupBox2.Controls.SetChildIndex(this.uiButton2, 0);
            this.uiGroupBox2.Controls.SetChildIndex(this.button_Namayesh, 0);
            this.uiGroupBox2.Controls.SetChildIndex(this.button_Tasvieh, 0);
            this.uiGroupBox2.Controls.SetChildIndex(this.uiButton1, 0);
            this.uiGroupBox2.Controls.SetChildIndex(this.button_Select, 0);
            this.uiGroupBox2.Controls.SetChildIndex(this.panel4, 0);
            // 
            // uiButton2
            // 
            this.uiButton2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.uiButton2.Location = new System.Drawing.Point(508, 42);
            this.uiButton2.Size = new System.Drawing.Size(104, 31);
            this.uiButton2.Text = "انصراف  Esc";
            this.uiButton2.Click += new System.EventHandler(this.uiButton2_Click);
            // 
            // uiButton1
            // 
            this.uiButton1.Location = new System.Drawing.Point(9, 42);
            this.uiButton1.Size = new System.Drawing.Size(113, 31);
            this.uiButton1.Text = "تائید  F3";
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel1.Controls.Add(this.dataGridView_Invoice);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(3, 44);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(944, 251);
            this.panel1.TabIndex = 0;
            // 
            // dataGridView_Invoice
            // 
            this.dataGridView_Invoice.AllowUserToAddRows = false;
            this.dataGridView_Invoice.AllowUserToDeleteRows = false;
            this.dataGridView_Invoice.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView_Invoice.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridView_Invoice.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridView_Invoice.BackgroundColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView_Invoice.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridView_Invoice.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_Invoice.ContextMenuStrip = this.contextMenuStrip_Moien;
            this.dataGridView_Invoice.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView_Invoice.Location = new System.Drawing.Point(0, 0);
            this.dataGridView_Invoice.MultiSelect = false;
            this.dataGridView_Invoice.Name = "dataGridView_Invoice";
            this.dataGridView_Invoice.RowHeadersVisible = false;
            this.dataGridView_Invoice.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dataGridView_Invoice.Size = new System.Drawing.Size(940, 247);
            this.dataGridView_Invoice.TabIndex = 0;
            this.dataGridView_Invoice.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dataGridView_Invoice_CellFormatting);
            this.dataGridView_Invoice.SelectionChanged += new System.EventHandler(this.dataGridView_Invoice_SelectionChanged);
            // 
            // contextMenuStrip_Moien
            // 
            this.contextMenuStrip_Moien.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.contextMenuStrip_Moien.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.نمایشدفترمعینطرفحسابToolStripMenuItem,
            this.نمایشدفترمعینواسطهToolStripMenuItem});
            this.contextMenuStrip_Moien.Name = "contextMenuStrip_Moien";
            this.contextMenuStrip_Moien.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.contextMenuStrip_Moien.Size = new System.Drawing.Size(273, 48);
            // 
            // نمایشدفترمعینطرفحسابToolStripMenuItem
            // 
            this.نمایشدفترمعینطرفحسابToolStripMenuItem.Name = "نمایشدفترمعینطرفحسابToolStripMenuItem";
            this.نمایشدفترمعینطرفحسابToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.M)));
            this.نمایشدفترمعینطرفحسابToolStripMenuItem.Size = new System.Drawing.Size(272, 22);
            this.نمایشدفترمعینطرفحسابToolStripMenuItem.Text = "نمایش دفتر معین طرف حساب ";
            this.نمایشدفترمعینطرفحسابToolStripMenuItem.Click += new System.EventHandler(this.نمایشدفترمعینطرفحسابToolStripMenuItem_Click);
            // 
            // نمایشدفترمعینواسطهToolStripMenuItem
            // 
            this.نمایشدفترمعینواسطهToolStripMenuItem.Name = "نمایشدفترمعینواسطهToolStripMenuItem";
            this.نمایشدفترمعینواسطهToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.V)));
            this.نمایشدفترمعینواسطهToolStripMenuItem.Size = new System.Drawing.Size(272, 22);
            this.نمایشدفترمعینواسطهToolStripMenuItem.Text = "نمایش دفتر معین واسطه";
            this.نمایشدفترمعینواسطهToolStripMenuItem.Click += new System.EventHandler(this.نمایشدفترمعینواسطهToolStripMenuItem_Click);
            // 
            // panel2
            // 
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel2.Controls.Add(this.dataGridView_InvoiceItem);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(3, 295);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(944, 137);
            this.panel2.TabIndex = 1;
            // 
            // dataGridView_InvoiceItem
            // 
            this.dataGridView_InvoiceItem.AllowUserToAddRows = false;
            this.dataGridView_InvoiceItem.AllowUserToDeleteRows = false;
            this.dataGridView_InvoiceItem.AllowUserToResizeRows = false;
            this.dataGridView_InvoiceItem.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridView_InvoiceItem.BackgroundColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView_InvoiceItem.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dataGridView_InvoiceItem.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_InvoiceItem.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView_InvoiceItem.Location = new System.Drawing.Point(0, 0);
            this.dataGridView_InvoiceItem.MultiSelect = false;
            this.dataGridView_InvoiceItem.Name = "dataGridView_InvoiceItem";
            this.dataGridView_InvoiceItem.ReadOnly = true;
            this.dataGridView_InvoiceItem.RowHeadersVisible = false;
            this.dataGridView_InvoiceItem.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dataGridView_InvoiceItem.Size = new System.Drawing.Size(940, 133);
            this.dataGridView_InvoiceItem.TabIndex = 0;
            this.dataGridView_InvoiceItem.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dataGridView_InvoiceItem_CellFormatting);
            // 
            // panel3
            // 
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel3.Controls.Add(this.maskedEditBox_TasviehDate);
            this.panel3.Controls.Add(this.label_TasviehDate);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(3, 2);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(944, 42);
            this.panel3.TabIndex = 2;
            // 
            // maskedEditBox_TasviehDate
            // 
            this.maskedEditBox_TasviehDate.Location = new System.Drawing.Point(746, 7);
            this.maskedEditBox_TasviehDate.Mask = "0000/00/00";
            this.maskedEditBox_TasviehDate.Name = "maskedEditBox_TasviehDate";
            this.maskedEditBox_TasviehDate.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.maskedEditBox_TasviehDate.Size = new System.Drawing.Size(100, 23);
            this.maskedEditBox_TasviehDate.TabIndex = 1;
            this.maskedEditBox_TasviehDate.UseCompatibleTextRendering = true;
            this.maskedEditBox_TasviehDate.Validating += new System.ComponentModel.CancelEventHandler(this.maskedEditBox_TasviehDate_Validating);
            // 
            // label_TasviehDate
            // 
            this.label_TasviehDate.AutoSize = true;
            this.label_TasviehDate.Location = new System.Drawing.Point(852, 11);
            this.label_TasviehDate.Name = "label_TasviehDate";
            this.label_TasviehDate.Size = new System.Drawing.Size(79, 21);
            this.label_TasviehDate.TabIndex = 0;
            this.label_TasviehDate.Text = "تاریخ تسویه :";
            this.label_TasviehDate.UseCompatibleTextRendering = true;
            // 
            // button_Select
            // 
            this.button_Select.Location = new System.Drawing.Point(128, 42);
            this.button_Select.Name = "button_Select";
            this.button_Select.Size = new System.Drawing.Size(136, 31);
            this.button_Select.TabIndex = 3;
            this.button_Select.Text = "انتخاب / عدم انتخاب ";
            this.button_Select.UseCompatibleTextRendering = true;
            this.button_Select.UseVisualStyleBackColor = true;
            this.button_Select.Click += new System.EventHandler(this.button_Select_Click);
            // 
            // button_Namayesh
            // 
            this.button_Namayesh.Location = new System.Drawing.Point(270, 42);
            this.button_Namayesh.Name = "button_Namayesh";
            this.button_Namayesh.Size = new System.Drawing.Size(115, 31);
            this.button_Namayesh.TabIndex = 4;
            this.button_Namayesh.Text = "نمایش ";
            this.button_Namayesh.UseCompatibleTextRendering = true;
            this.button_Namayesh.UseVisualStyleBackColor = true;
            this.button_Namayesh.Click += new System.EventHandler(this.button_Namayesh_Click);
            // 
            // button_Tasvieh
            // 
            this.button_Tasvieh.Location = new System.Drawing.Point(391, 42);
            this.button_Tasvieh.Name = "button_Tasvieh";
            this.button_Tasvieh.Size = new System.Drawing.Size(112, 31);
            this.button_Tasvieh.TabIndex = 5;
            this.button_Tasvieh.Text = "تسویه";
            this.button_Tasvieh.UseCompatibleTextRendering = true;
            this.button_Tasvieh.UseVisualStyleBackColor = true;
            this.button_Tasvieh.Click += new System.EventHandler(this.button_Tasvieh_Click);
            // 
            // contextMenuStrip_Select
            // 
            this.contextMenuStrip_Select.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.contextMenuStrip_Select.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.انتخابهمهToolStripMenuItem,
            this.عدمانتخابهمهToolStripMenuItem,
            this.toolStripMenuItem1,
            this.معکوسنمودنانتخابToolStripMenuItem});
            this.contextMenuStrip_Select.Name = "contextMenuStrip_Select";
            this.contextMenuStrip_Select.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.contextMenuStrip_Select.Size = new System.Drawing.Size(182, 98);
            // 
            // انتخابهمهToolStripMenuItem
            // 
            this.انتخابهمهToolStripMenuItem.Name = "انتخابهمهToolStripMenuItem";
            this.انتخابهمهToolStripMenuItem.Size = new System.Drawing.Size(181, 22);
            this.انتخابهمهToolStripMenuItem.Text = "انتخاب همه";
            this.انتخابهمهToolStripMenuItem.Click += new System.EventHandler(this.انتخابهمهToolStripMenuItem_Click);
            // 
            // عدمانتخابهمهToolStripMenuItem
            // 
            this.عدمانتخابهمهToolStripMenuItem.Name = "عدمانتخابهمهToolStripMenuItem";
            this.عدمانتخابهمهToolStripMenuItem.Size = new System.Drawing.Size(181, 22);
            this.عدمانتخابهمهToolStripMenuItem.Text = "عدم انتخاب همه";
            this.عدمانتخابهمهToolStripMenuItem.Click += new System.EventHandler(this.عدمانتخابهمهToolStripMenuItem_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(178, 6);
            // 
            // معکوسنمودنانتخابToolStripMenuItem
            // 
            this.معکوسنمودنانتخابToolStripMenuItem.Name = "معکوسنمودنانتخابToolStripMenuItem";
            this.معکوسنمودنانتخابToolStripMenuItem.Size = new System.Drawing.Size(181, 22);
            this.معکوسنمودنانتخابToolStripMenuItem.Text = "معکوس نمودن انتخاب";
            this.معکوسنمودنانتخابToolStripMenuItem.Click += new System.EventHandler(this.معکوسنمودنانتخابToolStripMenuItem_Click);
            // 
            // label_Description
            // 
            this.label_Description.AutoSize = true;
            this.label_Description.Location = new System.Drawing.Point(852, 5);
            this.label_Description.Name = "label_Description";
            this.label_Description.Size = new System.Drawing.Size(62, 21);
            this.label_Description.TabIndex = 6;
            this.label_Description.Text = "توضیحات :";
            this.label_Description.UseCompatibleTextRendering = true;
            // 
            // label_InvoiceDescription
            // 
            this.label_InvoiceDescription.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label_InvoiceDescription.Location = new System.Drawing.Point(479, 3);
            this.label_InvoiceDescription.Name = "label_InvoiceDescription";
            this.label_InvoiceDescription.Size = new System.Drawing.Size(367, 30);
            this.label_InvoiceDescription.TabIndex = 7;
            this.label_InvoiceDescription.Text = "label3";
            this.label_InvoiceDescription.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label_InvoiceDescription.UseCompatibleTextRendering = true;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(342, 5);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(131, 29);
            this.button1.TabIndex = 8;
            this.button1.Text = "جمع انتخاب شده ها";
            this.button1.UseCompatibleTextRendering = true;
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // panel4
            // 
            this.panel4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel4.Controls.Add(this.numericEditBox_TotalPrice);
            this.panel4.Controls.Add(this.numericEditBox_FNesieh);
            this.panel4.Controls.Add(this.button1);
            this.panel4.Controls.Add(this.label_InvoiceDescription);
            this.panel4.Controls.Add(this.label_Description);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel4.Location = new System.Drawing.Point(3, 2);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(944, 40);
            this.panel4.TabIndex = 9;
            // 
            // numericEditBox_TotalPrice
            // 
            this.numericEditBox_TotalPrice.DecimalDigits = 0;
            this.numericEditBox_TotalPrice.Location = new System.Drawing.Point(188, 7);
            this.numericEditBox_TotalPrice.MaxLength = 13;
            this.numericEditBox_TotalPrice.Name = "numericEditBox_TotalPrice";
            this.numericEditBox_TotalPrice.ReadOnly = true;
            this.numericEditBox_TotalPrice.Size = new System.Drawing.Size(110, 23);
            this.numericEditBox_TotalPrice.TabIndex = 10;
            this.numericEditBox_TotalPrice.Text = "0";
            this.numericEditBox_TotalPrice.UseCompatibleTextRendering = true;
            // 
            // numericEditBox_FNesieh
            // 
            this.numericEditBox_FNesieh.DecimalDigits = 0;
            this.numericEditBox_FNesieh.Location = new System.Drawing.Point(72, 7);
            this.numericEditBox_FNesieh.MaxLength = 13;
            this.numericEditBox_FNesieh.Name = "numericEditBox_FNesieh";
            this.numericEditBox_FNesieh.ReadOnly = true;
            this.numericEditBox_FNesieh.Size = new System.Drawing.Size(110, 23);
            this.numericEditBox_FNesieh.TabIndex = 9;
            this.numericEditBox_FNesieh.Text = "0";
            // 
            // InvoicesTasviehListForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.uiButton2;
            this.ClientSize = new System.Drawing.Size(950, 573);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.Margin = new System.Windows.Forms.Padding(6);
            this.MaximizeBox = true;
            this.MinimizeBox = true;
            this.Name = "InvoicesTasviehListForm";
            this.Text = "تسویه فاکتورها";
            this.Load += new System.EventHandler(this.InvoicesTasviehListForm_Load);
            this.Controls.SetChildIndex(this.uiGroupBox2, 0);
            this.Controls.SetChildIndex(this.uiGroupBox1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).EndInit();
            this.uiGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).EndInit();
            this.uiGroupBox2.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_Invoice)).EndInit();
            this.contextMenuStrip_Moien.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_InvoiceItem)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.contextMenuStrip_Select.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Panel panel3;
        private Janus.Windows.GridEX.EditControls.MaskedEditBox maskedEditBox_TasviehDate;
        private System.Windows.Forms.Label label_TasviehDate;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.DataGridView dataGridView_Invoice;
        private System.Windows.Forms.DataGridView dataGridView_InvoiceItem;
        private System.Windows.Forms.Button button_Select;
        private System.Windows.Forms.Button button_Tasvieh;
        private System.Windows.Forms.Button button_Namayesh;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip_Moien;
        private System.Windows.Forms.ToolStripMenuItem نمایشدفترمعینطرفحسابToolStripMenuItem;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip_Select;
        private System.Windows.Forms.ToolStripMenuItem انتخابهمهToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem عدمانتخابهمهToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem معکوسنمودنانتخابToolStripMenuItem;
        private System.Windows.Forms.Panel panel4;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_TotalPrice;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_FNesieh;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Label label_InvoiceDescription;
        private System.Windows.Forms.Label label_Description;
        private System.Windows.Forms.ToolStripMenuItem نمایشدفترمعینواسطهToolStripMenuItem;
    }
}
