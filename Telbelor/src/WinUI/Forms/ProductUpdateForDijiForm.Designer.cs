namespace Telbelor.WinUI.Forms
{
    partial class ProductUpdateForDijiForm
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.radioButton_ReverseSelect = new System.Windows.Forms.RadioButton();
            this.radioButton_NoSelectAll = new System.Windows.Forms.RadioButton();
            this.radioButton_SelectAll = new System.Windows.Forms.RadioButton();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.checkBox_ShowTitleInCSVFile = new System.Windows.Forms.CheckBox();
            this.label_CSVFilePath = new System.Windows.Forms.Label();
            this.textBox_CSVFilePath = new System.Windows.Forms.TextBox();
            this.comboBox_FileType = new System.Windows.Forms.ComboBox();
            this.checkBox_SendPriceByTooman = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).BeginInit();
            this.uiGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).BeginInit();
            this.uiGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // uiGroupBox1
            // 
            this.uiGroupBox1.Controls.Add(this.dataGridView1);
            this.uiGroupBox1.Location = new System.Drawing.Point(0, 59);
            this.uiGroupBox1.Size = new System.Drawing.Size(788, 467);
            // 
            // uiGroupBox2
            // 
            this.uiGroupBox2.Controls.Add(this.checkBox_SendPriceByTooman);
            this.uiGroupBox2.Controls.Add(this.comboBox_FileType);
            this.uiGroupBox2.Controls.Add(this.textBox_CSVFilePath);
            this.uiGroupBox2.Controls.Add(this.label_CSVFilePath);
            this.uiGroupBox2.Controls.Add(this.checkBox_ShowTitleInCSVFile);
            this.uiGroupBox2.Controls.Add(this.radioButton_ReverseSelect);
            this.uiGroupBox2.Controls.Add(this.radioButton_NoSelectAll);
            this.uiGroupBox2.Controls.Add(this.radioButton_SelectAll);
            this.uiGroupBox2.Location = new System.Drawing.Point(0, 526);
            this.uiGroupBox2.Size = new System.Drawing.Size(788, 109);
            this.uiGroupBox2.Controls.SetChildIndex(this.uiButton1, 0);
            this.uiGroupBox2.Controls.SetChildIndex(this.uiButton2, 0);
            this.uiGroupBox2.Controls.SetChildIndex(this.radioButton_SelectAll, 0);
            this.uiGroupBox2.Controls.SetChildIndex(this.radioButton_NoSelectAll, 0);
            this.uiGroupBox2.Controls.SetChildIndex(this.radioButton_ReverseSelect, 0);
            this.uiGroupBox2.Controls.SetChildIndex(this.checkBox_ShowTitleInCSVFile, 0);
            this.uiGroupBox2.Controls.SetChildIndex(this.label_CSVFilePath, 0);
            this.uiGroupBox2.Controls.SetChildIndex(this.textBox_CSVFilePath, 0);
            this.uiGroupBox2.Controls.SetChildIndex(this.comboBox_FileType, 0);
            this.uiGroupBox2.Controls.SetChildIndex(this.checkBox_SendPriceByTooman, 0);
            // 
            // uiButton2
            // 
            this.uiButton2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.uiButton2.Size = new System.Drawing.Size(132, 71);
            this.uiButton2.Text = "انصراف  ESC";
            // 
            // uiButton1
            // 
            this.uiButton1.Size = new System.Drawing.Size(132, 72);
            this.uiButton1.Text = "تایید  F3";
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // radioButton_ReverseSelect
            // 
            this.radioButton_ReverseSelect.AutoSize = true;
            this.radioButton_ReverseSelect.Location = new System.Drawing.Point(308, 71);
            this.radioButton_ReverseSelect.Name = "radioButton_ReverseSelect";
            this.radioButton_ReverseSelect.Size = new System.Drawing.Size(105, 22);
            this.radioButton_ReverseSelect.TabIndex = 8;
            this.radioButton_ReverseSelect.Text = "انتخاب معکوس";
            this.radioButton_ReverseSelect.UseCompatibleTextRendering = true;
            this.radioButton_ReverseSelect.UseVisualStyleBackColor = true;
            this.radioButton_ReverseSelect.CheckedChanged += new System.EventHandler(this.radioButton_ReverseSelect_CheckedChanged);
            // 
            // radioButton_NoSelectAll
            // 
            this.radioButton_NoSelectAll.AutoSize = true;
            this.radioButton_NoSelectAll.Checked = true;
            this.radioButton_NoSelectAll.Location = new System.Drawing.Point(299, 46);
            this.radioButton_NoSelectAll.Name = "radioButton_NoSelectAll";
            this.radioButton_NoSelectAll.Size = new System.Drawing.Size(115, 22);
            this.radioButton_NoSelectAll.TabIndex = 7;
            this.radioButton_NoSelectAll.TabStop = true;
            this.radioButton_NoSelectAll.Text = "عدم انتخاب همه";
            this.radioButton_NoSelectAll.UseCompatibleTextRendering = true;
            this.radioButton_NoSelectAll.UseVisualStyleBackColor = true;
            this.radioButton_NoSelectAll.CheckedChanged += new System.EventHandler(this.radioButton_NoSelectAll_CheckedChanged);
            // 
            // radioButton_SelectAll
            // 
            this.radioButton_SelectAll.AutoSize = true;
            this.radioButton_SelectAll.Location = new System.Drawing.Point(326, 24);
            this.radioButton_SelectAll.Name = "radioButton_SelectAll";
            this.radioButton_SelectAll.Size = new System.Drawing.Size(87, 22);
            this.radioButton_SelectAll.TabIndex = 6;
            this.radioButton_SelectAll.Text = "انتخاب همه";
            this.radioButton_SelectAll.UseCompatibleTextRendering = true;
            this.radioButton_SelectAll.UseVisualStyleBackColor = true;
            this.radioButton_SelectAll.CheckedChanged += new System.EventHandler(this.radioButton_SelectAll_CheckedChanged);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.contextMenuStrip1.Size = new System.Drawing.Size(61, 4);
            this.contextMenuStrip1.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.contextMenuStrip1_ItemClicked);
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridView1.ColumnHeadersHeight = 40;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.SpringGreen;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridView1.DefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView1.Location = new System.Drawing.Point(3, 2);
            this.dataGridView1.MultiSelect = false;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.RowHeadersWidth = 60;
            this.dataGridView1.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dataGridView1.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.dataGridView1.RowTemplate.Height = 30;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.Size = new System.Drawing.Size(782, 462);
            this.dataGridView1.TabIndex = 1;
            this.dataGridView1.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.dataGridView1_RowPostPaint);
            this.dataGridView1.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dataGridView1_CellFormatting);
            this.dataGridView1.ColumnWidthChanged += new System.Windows.Forms.DataGridViewColumnEventHandler(this.dataGridView1_ColumnWidthChanged);
            // 
            // checkBox_ShowTitleInCSVFile
            // 
            this.checkBox_ShowTitleInCSVFile.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBox_ShowTitleInCSVFile.AutoSize = true;
            this.checkBox_ShowTitleInCSVFile.Checked = true;
            this.checkBox_ShowTitleInCSVFile.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_ShowTitleInCSVFile.Location = new System.Drawing.Point(634, 24);
            this.checkBox_ShowTitleInCSVFile.Name = "checkBox_ShowTitleInCSVFile";
            this.checkBox_ShowTitleInCSVFile.Size = new System.Drawing.Size(139, 22);
            this.checkBox_ShowTitleInCSVFile.TabIndex = 9;
            this.checkBox_ShowTitleInCSVFile.Text = "نمایش عنوان ستونها";
            this.checkBox_ShowTitleInCSVFile.UseCompatibleTextRendering = true;
            this.checkBox_ShowTitleInCSVFile.UseVisualStyleBackColor = true;
            // 
            // label_CSVFilePath
            // 
            this.label_CSVFilePath.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label_CSVFilePath.AutoSize = true;
            this.label_CSVFilePath.Location = new System.Drawing.Point(712, 52);
            this.label_CSVFilePath.Name = "label_CSVFilePath";
            this.label_CSVFilePath.Size = new System.Drawing.Size(56, 21);
            this.label_CSVFilePath.TabIndex = 10;
            this.label_CSVFilePath.Text = "نام فایل :";
            this.label_CSVFilePath.UseCompatibleTextRendering = true;
            // 
            // textBox_CSVFilePath
            // 
            this.textBox_CSVFilePath.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox_CSVFilePath.Location = new System.Drawing.Point(541, 49);
            this.textBox_CSVFilePath.Name = "textBox_CSVFilePath";
            this.textBox_CSVFilePath.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textBox_CSVFilePath.Size = new System.Drawing.Size(165, 23);
            this.textBox_CSVFilePath.TabIndex = 11;
            // 
            // comboBox_FileType
            // 
            this.comboBox_FileType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBox_FileType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_FileType.FormattingEnabled = true;
            this.comboBox_FileType.Items.AddRange(new object[] {
            ".txt",
            ".csv"});
            this.comboBox_FileType.Location = new System.Drawing.Point(473, 49);
            this.comboBox_FileType.Name = "comboBox_FileType";
            this.comboBox_FileType.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.comboBox_FileType.Size = new System.Drawing.Size(60, 24);
            this.comboBox_FileType.TabIndex = 12;
            // 
            // checkBox_SendPriceByTooman
            // 
            this.checkBox_SendPriceByTooman.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBox_SendPriceByTooman.AutoSize = true;
            this.checkBox_SendPriceByTooman.Location = new System.Drawing.Point(492, 79);
            this.checkBox_SendPriceByTooman.Name = "checkBox_SendPriceByTooman";
            this.checkBox_SendPriceByTooman.Size = new System.Drawing.Size(281, 20);
            this.checkBox_SendPriceByTooman.TabIndex = 13;
            this.checkBox_SendPriceByTooman.Text = "قیمتها بر اساس واحد تومان به ترازو ارسال گردد";
            this.checkBox_SendPriceByTooman.UseVisualStyleBackColor = true;
            // 
            // ProductUpdateForDijiForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.uiButton2;
            this.ClientSize = new System.Drawing.Size(788, 635);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.Margin = new System.Windows.Forms.Padding(6);
            this.MaximizeBox = true;
            this.Name = "ProductUpdateForDijiForm";
            this.Text = "اصلاح کالاها در ترازوی دیجی";
            this.Load += new System.EventHandler(this.ProductUpdateForDijiForm_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.ProductUpdateForDijiForm_FormClosed);
            this.Controls.SetChildIndex(this.uiGroupBox2, 0);
            this.Controls.SetChildIndex(this.uiGroupBox1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).EndInit();
            this.uiGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).EndInit();
            this.uiGroupBox2.ResumeLayout(false);
            this.uiGroupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.RadioButton radioButton_ReverseSelect;
        private System.Windows.Forms.RadioButton radioButton_NoSelectAll;
        private System.Windows.Forms.RadioButton radioButton_SelectAll;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.CheckBox checkBox_ShowTitleInCSVFile;
        private System.Windows.Forms.TextBox textBox_CSVFilePath;
        private System.Windows.Forms.Label label_CSVFilePath;
        private System.Windows.Forms.ComboBox comboBox_FileType;
        private System.Windows.Forms.CheckBox checkBox_SendPriceByTooman;
    }
}
