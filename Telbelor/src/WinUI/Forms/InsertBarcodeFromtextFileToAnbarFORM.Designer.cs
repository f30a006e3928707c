namespace Telbelor.WinUI.Forms
{
    partial class InsertBarcodeFromtextFileToAnbarFORM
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
            this.label1 = new System.Windows.Forms.Label();
            this.button_SelectTextFile = new System.Windows.Forms.Button();
            this.textBox_FileName = new System.Windows.Forms.TextBox();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label_AddRepeat = new System.Windows.Forms.Label();
            this.uiGroupBox3 = new Janus.Windows.EditControls.UIGroupBox();
            this.button_Filter = new System.Windows.Forms.Button();
            this.numericEditBox_Shenaseh = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.radioButton_ShenasehKhas = new System.Windows.Forms.RadioButton();
            this.radioButton_AllShenaseh = new System.Windows.Forms.RadioButton();
            this.panel2 = new System.Windows.Forms.Panel();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.label_Anbar = new System.Windows.Forms.Label();
            this.comboBox_Anbar = new System.Windows.Forms.ComboBox();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).BeginInit();
            this.uiGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).BeginInit();
            this.uiGroupBox2.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox3)).BeginInit();
            this.uiGroupBox3.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // uiGroupBox1
            // 
            this.uiGroupBox1.Controls.Add(this.panel2);
            this.uiGroupBox1.Controls.Add(this.panel1);
            this.uiGroupBox1.Location = new System.Drawing.Point(0, 59);
            this.uiGroupBox1.Size = new System.Drawing.Size(723, 457);
            // 
            // uiGroupBox2
            // 
            this.uiGroupBox2.Controls.Add(this.comboBox_Anbar);
            this.uiGroupBox2.Controls.Add(this.label_Anbar);
            this.uiGroupBox2.Location = new System.Drawing.Point(0, 516);
            this.uiGroupBox2.Size = new System.Drawing.Size(723, 76);
            this.uiGroupBox2.Controls.SetChildIndex(this.label_Anbar, 0);
            this.uiGroupBox2.Controls.SetChildIndex(this.comboBox_Anbar, 0);
            this.uiGroupBox2.Controls.SetChildIndex(this.uiButton1, 0);
            this.uiGroupBox2.Controls.SetChildIndex(this.uiButton2, 0);
            // 
            // uiButton2
            // 
            this.uiButton2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.uiButton2.Size = new System.Drawing.Size(132, 43);
            this.uiButton2.Text = "انصراف  ESC";
            // 
            // uiButton1
            // 
            this.uiButton1.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.uiButton1.Size = new System.Drawing.Size(132, 44);
            this.uiButton1.Text = "تایید  F3";
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label1.Location = new System.Drawing.Point(281, 22);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(70, 21);
            this.label1.TabIndex = 20;
            this.label1.Text = "انتخاب فایل";
            this.label1.UseCompatibleTextRendering = true;
            // 
            // button_SelectTextFile
            // 
            this.button_SelectTextFile.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button_SelectTextFile.Location = new System.Drawing.Point(6, 16);
            this.button_SelectTextFile.Name = "button_SelectTextFile";
            this.button_SelectTextFile.Size = new System.Drawing.Size(37, 28);
            this.button_SelectTextFile.TabIndex = 21;
            this.button_SelectTextFile.Text = "...";
            this.button_SelectTextFile.UseCompatibleTextRendering = true;
            this.button_SelectTextFile.UseVisualStyleBackColor = true;
            this.button_SelectTextFile.Click += new System.EventHandler(this.button_SelectTextFile_Click);
            // 
            // textBox_FileName
            // 
            this.textBox_FileName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox_FileName.Location = new System.Drawing.Point(46, 19);
            this.textBox_FileName.Name = "textBox_FileName";
            this.textBox_FileName.ReadOnly = true;
            this.textBox_FileName.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textBox_FileName.Size = new System.Drawing.Size(229, 23);
            this.textBox_FileName.TabIndex = 22;
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel1.Controls.Add(this.label_AddRepeat);
            this.panel1.Controls.Add(this.uiGroupBox3);
            this.panel1.Controls.Add(this.textBox_FileName);
            this.panel1.Controls.Add(this.button_SelectTextFile);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(3, 2);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(717, 116);
            this.panel1.TabIndex = 23;
            // 
            // label_AddRepeat
            // 
            this.label_AddRepeat.AutoSize = true;
            this.label_AddRepeat.BackColor = System.Drawing.Color.Yellow;
            this.label_AddRepeat.Location = new System.Drawing.Point(7, 67);
            this.label_AddRepeat.Name = "label_AddRepeat";
            this.label_AddRepeat.Size = new System.Drawing.Size(331, 21);
            this.label_AddRepeat.TabIndex = 24;
            this.label_AddRepeat.Text = "در صورت وجود بارکد تکراری ، به مقدار قبلی اضافه می گردد";
            this.label_AddRepeat.UseCompatibleTextRendering = true;
            // 
            // uiGroupBox3
            // 
            this.uiGroupBox3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.uiGroupBox3.Controls.Add(this.button_Filter);
            this.uiGroupBox3.Controls.Add(this.numericEditBox_Shenaseh);
            this.uiGroupBox3.Controls.Add(this.radioButton_ShenasehKhas);
            this.uiGroupBox3.Controls.Add(this.radioButton_AllShenaseh);
            this.uiGroupBox3.Location = new System.Drawing.Point(368, 3);
            this.uiGroupBox3.Name = "uiGroupBox3";
            this.uiGroupBox3.Size = new System.Drawing.Size(323, 105);
            this.uiGroupBox3.TabIndex = 23;
            this.uiGroupBox3.Text = "محدوده شناسه ";
            this.uiGroupBox3.UseCompatibleTextRendering = true;
            // 
            // button_Filter
            // 
            this.button_Filter.Location = new System.Drawing.Point(16, 31);
            this.button_Filter.Name = "button_Filter";
            this.button_Filter.Size = new System.Drawing.Size(72, 33);
            this.button_Filter.TabIndex = 3;
            this.button_Filter.Text = "فیلتر کن";
            this.button_Filter.UseCompatibleTextRendering = true;
            this.button_Filter.UseVisualStyleBackColor = true;
            this.button_Filter.Click += new System.EventHandler(this.button_Filter_Click);
            // 
            // numericEditBox_Shenaseh
            // 
            this.numericEditBox_Shenaseh.DecimalDigits = 0;
            this.numericEditBox_Shenaseh.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.numericEditBox_Shenaseh.Location = new System.Drawing.Point(114, 50);
            this.numericEditBox_Shenaseh.Name = "numericEditBox_Shenaseh";
            this.numericEditBox_Shenaseh.Size = new System.Drawing.Size(59, 33);
            this.numericEditBox_Shenaseh.TabIndex = 2;
            this.numericEditBox_Shenaseh.Text = "0";
            this.numericEditBox_Shenaseh.KeyDown += new System.Windows.Forms.KeyEventHandler(this.numericEditBox_Shenaseh_KeyDown);
            // 
            // radioButton_ShenasehKhas
            // 
            this.radioButton_ShenasehKhas.AutoSize = true;
            this.radioButton_ShenasehKhas.Location = new System.Drawing.Point(179, 55);
            this.radioButton_ShenasehKhas.Name = "radioButton_ShenasehKhas";
            this.radioButton_ShenasehKhas.Size = new System.Drawing.Size(138, 22);
            this.radioButton_ShenasehKhas.TabIndex = 1;
            this.radioButton_ShenasehKhas.Text = "انتخاب شناسه خاص";
            this.radioButton_ShenasehKhas.UseCompatibleTextRendering = true;
            this.radioButton_ShenasehKhas.UseVisualStyleBackColor = true;
            this.radioButton_ShenasehKhas.CheckedChanged += new System.EventHandler(this.radioButton_ShenasehKhas_CheckedChanged);
            // 
            // radioButton_AllShenaseh
            // 
            this.radioButton_AllShenaseh.AutoSize = true;
            this.radioButton_AllShenaseh.Checked = true;
            this.radioButton_AllShenaseh.Location = new System.Drawing.Point(165, 22);
            this.radioButton_AllShenaseh.Name = "radioButton_AllShenaseh";
            this.radioButton_AllShenaseh.Size = new System.Drawing.Size(151, 22);
            this.radioButton_AllShenaseh.TabIndex = 0;
            this.radioButton_AllShenaseh.TabStop = true;
            this.radioButton_AllShenaseh.Text = "انتخاب همه شناسه ها";
            this.radioButton_AllShenaseh.UseCompatibleTextRendering = true;
            this.radioButton_AllShenaseh.UseVisualStyleBackColor = true;
            this.radioButton_AllShenaseh.CheckedChanged += new System.EventHandler(this.radioButton_AllShenaseh_CheckedChanged);
            // 
            // panel2
            // 
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel2.Controls.Add(this.dataGridView1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(3, 118);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(717, 336);
            this.panel2.TabIndex = 24;
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView1.Location = new System.Drawing.Point(0, 0);
            this.dataGridView1.MultiSelect = false;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RowHeadersWidth = 60;
            this.dataGridView1.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.Size = new System.Drawing.Size(713, 332);
            this.dataGridView1.TabIndex = 0;
            this.dataGridView1.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.dataGridView1_RowPostPaint);
            this.dataGridView1.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dataGridView1_CellFormatting);
            // 
            // label_Anbar
            // 
            this.label_Anbar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label_Anbar.AutoSize = true;
            this.label_Anbar.BackColor = System.Drawing.Color.Yellow;
            this.label_Anbar.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label_Anbar.Location = new System.Drawing.Point(564, 27);
            this.label_Anbar.Name = "label_Anbar";
            this.label_Anbar.Size = new System.Drawing.Size(27, 21);
            this.label_Anbar.TabIndex = 19;
            this.label_Anbar.Text = "انبار";
            this.label_Anbar.UseCompatibleTextRendering = true;
            this.label_Anbar.Visible = false;
            // 
            // comboBox_Anbar
            // 
            this.comboBox_Anbar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBox_Anbar.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Anbar.FormattingEnabled = true;
            this.comboBox_Anbar.Location = new System.Drawing.Point(398, 24);
            this.comboBox_Anbar.Name = "comboBox_Anbar";
            this.comboBox_Anbar.Size = new System.Drawing.Size(160, 24);
            this.comboBox_Anbar.TabIndex = 18;
            this.comboBox_Anbar.Visible = false;
            this.comboBox_Anbar.SelectionChangeCommitted += new System.EventHandler(this.comboBox_Anbar_SelectionChangeCommitted);
            // 
            // InsertBarcodeFromtextFileToAnbarFORM
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.uiButton2;
            this.ClientSize = new System.Drawing.Size(723, 592);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.Margin = new System.Windows.Forms.Padding(6);
            this.MaximizeBox = true;
            this.Name = "InsertBarcodeFromtextFileToAnbarFORM";
            this.Text = "انتخاب فایل متنی";
            this.Load += new System.EventHandler(this.InsertBarcodeFromtextFileToAnbarFORM_Load);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).EndInit();
            this.uiGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).EndInit();
            this.uiGroupBox2.ResumeLayout(false);
            this.uiGroupBox2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox3)).EndInit();
            this.uiGroupBox3.ResumeLayout(false);
            this.uiGroupBox3.PerformLayout();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textBox_FileName;
        private System.Windows.Forms.Button button_SelectTextFile;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.Panel panel1;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox3;
        private System.Windows.Forms.RadioButton radioButton_ShenasehKhas;
        private System.Windows.Forms.RadioButton radioButton_AllShenaseh;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_Shenaseh;
        private System.Windows.Forms.Button button_Filter;
        private System.Windows.Forms.Label label_AddRepeat;
        private System.Windows.Forms.ComboBox comboBox_Anbar;
        private System.Windows.Forms.Label label_Anbar;
    }
}
