namespace Telbelor.WinUI.Forms
{
    partial class VasetehTasviehOuterForm
    {
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.comboBox_Peik = new System.Windows.Forms.ComboBox();
            this.printDialog1 = new System.Windows.Forms.PrintDialog();
            this.panel1 = new System.Windows.Forms.Panel();
            this.button_PrintAllVaseteh = new System.Windows.Forms.Button();
            this.button_PrintOneVaseteh = new System.Windows.Forms.Button();
            this.numericEditBox_GhabeleDaryaft = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.numericEditBox_SahmePeik = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.numericEditBox_Total = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.انتخابهمهToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.عدمانتخابهمهToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.انتخابمعکوسToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).BeginInit();
            this.uiGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).BeginInit();
            this.uiGroupBox2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // uiGroupBox1
            // 
            this.uiGroupBox1.Controls.Add(this.panel2);
            this.uiGroupBox1.Controls.Add(this.panel1);
            this.uiGroupBox1.Location = new System.Drawing.Point(0, 59);
            this.uiGroupBox1.Size = new System.Drawing.Size(723, 466);
            // 
            // uiGroupBox2
            // 
            this.uiGroupBox2.Location = new System.Drawing.Point(0, 525);
            this.uiGroupBox2.Size = new System.Drawing.Size(723, 67);
            // 
            // uiButton2
            // 
            this.uiButton2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.uiButton2.Text = "خروج  ESC";
            // 
            // uiButton1
            // 
            this.uiButton1.Text = "تایید  F3";
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // comboBox_Peik
            // 
            this.comboBox_Peik.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Peik.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.comboBox_Peik.FormattingEnabled = true;
            this.comboBox_Peik.Location = new System.Drawing.Point(329, 54);
            this.comboBox_Peik.Name = "comboBox_Peik";
            this.comboBox_Peik.Size = new System.Drawing.Size(238, 27);
            this.comboBox_Peik.TabIndex = 1;
            this.comboBox_Peik.SelectionChangeCommitted += new System.EventHandler(this.comboBox_Peik_SelectionChangeCommitted);
            // 
            // printDialog1
            // 
            this.printDialog1.UseEXDialog = true;
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel1.Controls.Add(this.button_PrintAllVaseteh);
            this.panel1.Controls.Add(this.button_PrintOneVaseteh);
            this.panel1.Controls.Add(this.numericEditBox_GhabeleDaryaft);
            this.panel1.Controls.Add(this.numericEditBox_SahmePeik);
            this.panel1.Controls.Add(this.numericEditBox_Total);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.comboBox_Peik);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(3, 2);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(717, 160);
            this.panel1.TabIndex = 2;
            // 
            // button_PrintAllVaseteh
            // 
            this.button_PrintAllVaseteh.Location = new System.Drawing.Point(24, 113);
            this.button_PrintAllVaseteh.Name = "button_PrintAllVaseteh";
            this.button_PrintAllVaseteh.Size = new System.Drawing.Size(299, 39);
            this.button_PrintAllVaseteh.TabIndex = 10;
            this.button_PrintAllVaseteh.Text = "چاپ صورت حساب همه پیک ها";
            this.button_PrintAllVaseteh.UseCompatibleTextRendering = true;
            this.button_PrintAllVaseteh.UseVisualStyleBackColor = true;
            this.button_PrintAllVaseteh.Click += new System.EventHandler(this.button_PrintAllVaseteh_Click);
            // 
            // button_PrintOneVaseteh
            // 
            this.button_PrintOneVaseteh.Location = new System.Drawing.Point(329, 113);
            this.button_PrintOneVaseteh.Name = "button_PrintOneVaseteh";
            this.button_PrintOneVaseteh.Size = new System.Drawing.Size(299, 39);
            this.button_PrintOneVaseteh.TabIndex = 9;
            this.button_PrintOneVaseteh.Text = "چاپ صورت حساب پیک انتخاب شده";
            this.button_PrintOneVaseteh.UseCompatibleTextRendering = true;
            this.button_PrintOneVaseteh.UseVisualStyleBackColor = true;
            this.button_PrintOneVaseteh.Click += new System.EventHandler(this.button_PrintOneVaseteh_Click);
            // 
            // numericEditBox_GhabeleDaryaft
            // 
            this.numericEditBox_GhabeleDaryaft.DecimalDigits = 0;
            this.numericEditBox_GhabeleDaryaft.Location = new System.Drawing.Point(7, 69);
            this.numericEditBox_GhabeleDaryaft.Name = "numericEditBox_GhabeleDaryaft";
            this.numericEditBox_GhabeleDaryaft.ReadOnly = true;
            this.numericEditBox_GhabeleDaryaft.Size = new System.Drawing.Size(148, 23);
            this.numericEditBox_GhabeleDaryaft.TabIndex = 8;
            this.numericEditBox_GhabeleDaryaft.Text = "0";
            this.numericEditBox_GhabeleDaryaft.UseCompatibleTextRendering = true;
            // 
            // numericEditBox_SahmePeik
            // 
            this.numericEditBox_SahmePeik.DecimalDigits = 0;
            this.numericEditBox_SahmePeik.Location = new System.Drawing.Point(7, 40);
            this.numericEditBox_SahmePeik.Name = "numericEditBox_SahmePeik";
            this.numericEditBox_SahmePeik.ReadOnly = true;
            this.numericEditBox_SahmePeik.Size = new System.Drawing.Size(148, 23);
            this.numericEditBox_SahmePeik.TabIndex = 7;
            this.numericEditBox_SahmePeik.Text = "0";
            this.numericEditBox_SahmePeik.UseCompatibleTextRendering = true;
            // 
            // numericEditBox_Total
            // 
            this.numericEditBox_Total.DecimalDigits = 0;
            this.numericEditBox_Total.Location = new System.Drawing.Point(7, 11);
            this.numericEditBox_Total.Name = "numericEditBox_Total";
            this.numericEditBox_Total.ReadOnly = true;
            this.numericEditBox_Total.Size = new System.Drawing.Size(148, 23);
            this.numericEditBox_Total.TabIndex = 6;
            this.numericEditBox_Total.Text = "0";
            this.numericEditBox_Total.UseCompatibleTextRendering = true;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(170, 74);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(97, 21);
            this.label4.TabIndex = 5;
            this.label4.Text = "مبلغ قابل دریافت";
            this.label4.UseCompatibleTextRendering = true;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(170, 45);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(89, 21);
            this.label3.TabIndex = 4;
            this.label3.Text = "جمع سهم پیک";
            this.label3.UseCompatibleTextRendering = true;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(170, 16);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(153, 21);
            this.label2.TabIndex = 3;
            this.label2.Text = "جمع مبلغ فاکتورهای نسیه";
            this.label2.UseCompatibleTextRendering = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(582, 60);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(46, 21);
            this.label1.TabIndex = 2;
            this.label1.Text = "نام پیک";
            this.label1.UseCompatibleTextRendering = true;
            // 
            // panel2
            // 
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel2.Controls.Add(this.dataGridView1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(3, 162);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(717, 301);
            this.panel2.TabIndex = 3;
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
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
            this.dataGridView1.Location = new System.Drawing.Point(0, 0);
            this.dataGridView1.MultiSelect = false;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.RowHeadersWidth = 60;
            this.dataGridView1.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dataGridView1.RowTemplate.Height = 30;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.Size = new System.Drawing.Size(713, 297);
            this.dataGridView1.TabIndex = 2;
            this.dataGridView1.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.dataGridView1_RowPostPaint);
            this.dataGridView1.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dataGridView1_CellFormatting);
            this.dataGridView1.ColumnWidthChanged += new System.Windows.Forms.DataGridViewColumnEventHandler(this.dataGridView1_ColumnWidthChanged);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.انتخابهمهToolStripMenuItem,
            this.عدمانتخابهمهToolStripMenuItem,
            this.انتخابمعکوسToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(199, 70);
            this.contextMenuStrip1.Text = "انتخاب معکوس";
            // 
            // انتخابهمهToolStripMenuItem
            // 
            this.انتخابهمهToolStripMenuItem.Name = "انتخابهمهToolStripMenuItem";
            this.انتخابهمهToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.G)));
            this.انتخابهمهToolStripMenuItem.Size = new System.Drawing.Size(198, 22);
            this.انتخابهمهToolStripMenuItem.Text = "انتخاب همه";
            this.انتخابهمهToolStripMenuItem.Click += new System.EventHandler(this.انتخابهمهToolStripMenuItem_Click);
            // 
            // عدمانتخابهمهToolStripMenuItem
            // 
            this.عدمانتخابهمهToolStripMenuItem.Name = "عدمانتخابهمهToolStripMenuItem";
            this.عدمانتخابهمهToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.H)));
            this.عدمانتخابهمهToolStripMenuItem.Size = new System.Drawing.Size(198, 22);
            this.عدمانتخابهمهToolStripMenuItem.Text = "عدم انتخاب همه";
            this.عدمانتخابهمهToolStripMenuItem.Click += new System.EventHandler(this.عدمانتخابهمهToolStripMenuItem_Click);
            // 
            // انتخابمعکوسToolStripMenuItem
            // 
            this.انتخابمعکوسToolStripMenuItem.Name = "انتخابمعکوسToolStripMenuItem";
            this.انتخابمعکوسToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.I)));
            this.انتخابمعکوسToolStripMenuItem.Size = new System.Drawing.Size(198, 22);
            this.انتخابمعکوسToolStripMenuItem.Text = "انتخاب معکوس";
            this.انتخابمعکوسToolStripMenuItem.Click += new System.EventHandler(this.انتخابمعکوسToolStripMenuItem_Click);
            // 
            // VasetehTasviehOuterForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.uiButton2;
            this.ClientSize = new System.Drawing.Size(723, 592);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.Margin = new System.Windows.Forms.Padding(6);
            this.MaximizeBox = true;
            this.MinimumSize = new System.Drawing.Size(730, 400);
            this.Name = "VasetehTasviehOuterForm";
            this.Text = "تسویه فاکتورهای نسیه بیرون بر پیک";
            this.Load += new System.EventHandler(this.VasetehTasviehOuterForm_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.VasetehTasviehOuterForm_FormClosed);
            this.Controls.SetChildIndex(this.uiGroupBox2, 0);
            this.Controls.SetChildIndex(this.uiGroupBox1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).EndInit();
            this.uiGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).EndInit();
            this.uiGroupBox2.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ComboBox comboBox_Peik;
        private System.Windows.Forms.PrintDialog printDialog1;
        private System.Windows.Forms.Panel panel1;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_Total;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_GhabeleDaryaft;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_SahmePeik;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem انتخابهمهToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem عدمانتخابهمهToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem انتخابمعکوسToolStripMenuItem;
        private System.Windows.Forms.Button button_PrintAllVaseteh;
        private System.Windows.Forms.Button button_PrintOneVaseteh;
    }
}
