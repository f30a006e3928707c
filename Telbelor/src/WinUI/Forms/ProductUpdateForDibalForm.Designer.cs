namespace Telbelor.WinUI.Forms
{
    partial class ProductUpdateForDibalForm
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.radioButton_SelectAll = new System.Windows.Forms.RadioButton();
            this.radioButton_NoSelectAll = new System.Windows.Forms.RadioButton();
            this.radioButton_ReverseSelect = new System.Windows.Forms.RadioButton();
            this.button_RefreshOnLineSales = new System.Windows.Forms.Button();
            this.checkBox_SendPriceByTooman = new System.Windows.Forms.CheckBox();
            this.checkBox_SendToD900 = new System.Windows.Forms.CheckBox();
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
            this.uiGroupBox1.Size = new System.Drawing.Size(724, 418);
            // 
            // uiGroupBox2
            // 
            this.uiGroupBox2.Controls.Add(this.checkBox_SendToD900);
            this.uiGroupBox2.Controls.Add(this.checkBox_SendPriceByTooman);
            this.uiGroupBox2.Controls.Add(this.button_RefreshOnLineSales);
            this.uiGroupBox2.Controls.Add(this.radioButton_ReverseSelect);
            this.uiGroupBox2.Controls.Add(this.radioButton_NoSelectAll);
            this.uiGroupBox2.Controls.Add(this.radioButton_SelectAll);
            this.uiGroupBox2.Location = new System.Drawing.Point(0, 477);
            this.uiGroupBox2.Size = new System.Drawing.Size(724, 107);
            this.uiGroupBox2.Controls.SetChildIndex(this.radioButton_SelectAll, 0);
            this.uiGroupBox2.Controls.SetChildIndex(this.uiButton1, 0);
            this.uiGroupBox2.Controls.SetChildIndex(this.uiButton2, 0);
            this.uiGroupBox2.Controls.SetChildIndex(this.radioButton_NoSelectAll, 0);
            this.uiGroupBox2.Controls.SetChildIndex(this.radioButton_ReverseSelect, 0);
            this.uiGroupBox2.Controls.SetChildIndex(this.button_RefreshOnLineSales, 0);
            this.uiGroupBox2.Controls.SetChildIndex(this.checkBox_SendPriceByTooman, 0);
            this.uiGroupBox2.Controls.SetChildIndex(this.checkBox_SendToD900, 0);
            // 
            // uiButton2
            // 
            this.uiButton2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.uiButton2.Location = new System.Drawing.Point(120, 15);
            this.uiButton2.Size = new System.Drawing.Size(110, 62);
            this.uiButton2.Text = "انصراف  Esc";
            // 
            // uiButton1
            // 
            this.uiButton1.Location = new System.Drawing.Point(6, 15);
            this.uiButton1.Size = new System.Drawing.Size(109, 62);
            this.uiButton1.Text = "تایید  F3";
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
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
            this.dataGridView1.Size = new System.Drawing.Size(718, 413);
            this.dataGridView1.TabIndex = 0;
            this.dataGridView1.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.dataGridView1_RowPostPaint);
            this.dataGridView1.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dataGridView1_CellFormatting);
            this.dataGridView1.ColumnWidthChanged += new System.Windows.Forms.DataGridViewColumnEventHandler(this.dataGridView1_ColumnWidthChanged);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.contextMenuStrip1.Size = new System.Drawing.Size(61, 4);
            this.contextMenuStrip1.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.contextMenuStrip1_ItemClicked);
            // 
            // radioButton_SelectAll
            // 
            this.radioButton_SelectAll.AutoSize = true;
            this.radioButton_SelectAll.Location = new System.Drawing.Point(288, 13);
            this.radioButton_SelectAll.Name = "radioButton_SelectAll";
            this.radioButton_SelectAll.Size = new System.Drawing.Size(87, 22);
            this.radioButton_SelectAll.TabIndex = 3;
            this.radioButton_SelectAll.Text = "انتخاب همه";
            this.radioButton_SelectAll.UseCompatibleTextRendering = true;
            this.radioButton_SelectAll.UseVisualStyleBackColor = true;
            this.radioButton_SelectAll.CheckedChanged += new System.EventHandler(this.radioButton_SelectAll_CheckedChanged);
            // 
            // radioButton_NoSelectAll
            // 
            this.radioButton_NoSelectAll.AutoSize = true;
            this.radioButton_NoSelectAll.Checked = true;
            this.radioButton_NoSelectAll.Location = new System.Drawing.Point(261, 35);
            this.radioButton_NoSelectAll.Name = "radioButton_NoSelectAll";
            this.radioButton_NoSelectAll.Size = new System.Drawing.Size(115, 22);
            this.radioButton_NoSelectAll.TabIndex = 4;
            this.radioButton_NoSelectAll.TabStop = true;
            this.radioButton_NoSelectAll.Text = "عدم انتخاب همه";
            this.radioButton_NoSelectAll.UseCompatibleTextRendering = true;
            this.radioButton_NoSelectAll.UseVisualStyleBackColor = true;
            this.radioButton_NoSelectAll.CheckedChanged += new System.EventHandler(this.radioButton_NoSelectAll_CheckedChanged);
            // 
            // radioButton_ReverseSelect
            // 
            this.radioButton_ReverseSelect.AutoSize = true;
            this.radioButton_ReverseSelect.Location = new System.Drawing.Point(270, 60);
            this.radioButton_ReverseSelect.Name = "radioButton_ReverseSelect";
            this.radioButton_ReverseSelect.Size = new System.Drawing.Size(105, 22);
            this.radioButton_ReverseSelect.TabIndex = 5;
            this.radioButton_ReverseSelect.Text = "انتخاب معکوس";
            this.radioButton_ReverseSelect.UseCompatibleTextRendering = true;
            this.radioButton_ReverseSelect.UseVisualStyleBackColor = true;
            this.radioButton_ReverseSelect.CheckedChanged += new System.EventHandler(this.radioButton_ReverseSelect_CheckedChanged);
            // 
            // button_RefreshOnLineSales
            // 
            this.button_RefreshOnLineSales.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button_RefreshOnLineSales.Location = new System.Drawing.Point(402, 16);
            this.button_RefreshOnLineSales.Name = "button_RefreshOnLineSales";
            this.button_RefreshOnLineSales.Size = new System.Drawing.Size(316, 41);
            this.button_RefreshOnLineSales.TabIndex = 6;
            this.button_RefreshOnLineSales.Text = "همسان سازی OnLineSales با نرم افزار کهکشان";
            this.button_RefreshOnLineSales.UseVisualStyleBackColor = true;
            this.button_RefreshOnLineSales.Click += new System.EventHandler(this.button_RefreshOnLineSales_Click);
            // 
            // checkBox_SendPriceByTooman
            // 
            this.checkBox_SendPriceByTooman.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBox_SendPriceByTooman.AutoSize = true;
            this.checkBox_SendPriceByTooman.Location = new System.Drawing.Point(431, 61);
            this.checkBox_SendPriceByTooman.Name = "checkBox_SendPriceByTooman";
            this.checkBox_SendPriceByTooman.Size = new System.Drawing.Size(281, 20);
            this.checkBox_SendPriceByTooman.TabIndex = 10;
            this.checkBox_SendPriceByTooman.Text = "قیمتها بر اساس واحد تومان به ترازو ارسال گردد";
            this.checkBox_SendPriceByTooman.UseVisualStyleBackColor = true;
            // 
            // checkBox_SendToD900
            // 
            this.checkBox_SendToD900.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBox_SendToD900.AutoSize = true;
            this.checkBox_SendToD900.Location = new System.Drawing.Point(473, 81);
            this.checkBox_SendToD900.Name = "checkBox_SendToD900";
            this.checkBox_SendToD900.Size = new System.Drawing.Size(239, 20);
            this.checkBox_SendToD900.TabIndex = 11;
            this.checkBox_SendToD900.Text = "ارسال به سمت ترازوی دیبال مدل D900";
            this.checkBox_SendToD900.UseVisualStyleBackColor = true;
            // 
            // ProductUpdateForDibalForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.uiButton2;
            this.ClientSize = new System.Drawing.Size(724, 584);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.Margin = new System.Windows.Forms.Padding(6);
            this.MaximizeBox = true;
            this.MinimumSize = new System.Drawing.Size(740, 283);
            this.Name = "ProductUpdateForDibalForm";
            this.Text = "اصلاح کالاها در ترازوی دیبال";
            this.Load += new System.EventHandler(this.ProductUpdateForDibalForm_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.ProductUpdateForDibalForm_FormClosed);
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

        #endregion

        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.RadioButton radioButton_ReverseSelect;
        private System.Windows.Forms.RadioButton radioButton_NoSelectAll;
        private System.Windows.Forms.RadioButton radioButton_SelectAll;
        private System.Windows.Forms.Button button_RefreshOnLineSales;
        private System.Windows.Forms.CheckBox checkBox_SendPriceByTooman;
        private System.Windows.Forms.CheckBox checkBox_SendToD900;
    }
}
