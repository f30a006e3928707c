namespace Telbelor.WinUI.Lists
{
    partial class CalcMaliatBarAvarezAfzoodehList
    {
        private System.ComponentModel.IContainer components;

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
            this.checkBox_Doreh = new System.Windows.Forms.CheckBox();
            this.textBox_Doreh = new System.Windows.Forms.TextBox();
            this.textBox_AmalkardYear = new System.Windows.Forms.TextBox();
            this.checkBox_AmalkardYear = new System.Windows.Forms.CheckBox();
            this.uiGroupBox_Status = new Janus.Windows.EditControls.UIGroupBox();
            this.checkBox_EzharNameh = new System.Windows.Forms.CheckBox();
            this.checkBox_Tasviyeh = new System.Windows.Forms.CheckBox();
            this.checkBox_Tahator = new System.Windows.Forms.CheckBox();
            this.contextMenuStrip_MaliatBarArzesheAfzoodeh = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.NewMaliatBarArzesheAfzoodeh = new System.Windows.Forms.ToolStripMenuItem();
            this.EditMaliatBarArzesheAfzoodeh = new System.Windows.Forms.ToolStripMenuItem();
            this.DeleteMaliatBarArzesheAfzoodeh = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStrip_HesabdariTahator = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.NewHesabdariTahator = new System.Windows.Forms.ToolStripMenuItem();
            this.EditHesabdariTahator = new System.Windows.Forms.ToolStripMenuItem();
            this.DeleteHesabdariTahator = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStrip_TasviyehMaliatAvarez = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.NewTasviyehMaliatAvarez = new System.Windows.Forms.ToolStripMenuItem();
            this.EditTasviyehMaliatAvarez = new System.Windows.Forms.ToolStripMenuItem();
            this.DeleteTasviyehMaliatAvarez = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStrip_EzharNameh = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.NewEzharNameh = new System.Windows.Forms.ToolStripMenuItem();
            this.DeleteEzharNameh = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.ExportToTextFile = new System.Windows.Forms.ToolStripMenuItem();
            this.ExportToHtmlFile = new System.Windows.Forms.ToolStripMenuItem();
            this.ExportToExcelFile = new System.Windows.Forms.ToolStripMenuItem();
            this.panel1.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox_SearchType)).BeginInit();
            this.uiGroupBox_SearchType.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox_Status)).BeginInit();
            this.uiGroupBox_Status.SuspendLayout();
            this.contextMenuStrip_MaliatBarArzesheAfzoodeh.SuspendLayout();
            this.contextMenuStrip_HesabdariTahator.SuspendLayout();
            this.contextMenuStrip_TasviyehMaliatAvarez.SuspendLayout();
            this.contextMenuStrip_EzharNameh.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Location = new System.Drawing.Point(0, 527);
            this.panel1.Size = new System.Drawing.Size(810, 59);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Location = new System.Drawing.Point(0, 59);
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.textBox_Doreh);
            this.splitContainer1.Panel1.Controls.Add(this.uiGroupBox_Status);
            this.splitContainer1.Panel1.Controls.Add(this.checkBox_AmalkardYear);
            this.splitContainer1.Panel1.Controls.Add(this.checkBox_Doreh);
            this.splitContainer1.Panel1.Controls.Add(this.textBox_AmalkardYear);
            this.splitContainer1.Size = new System.Drawing.Size(810, 468);
            this.splitContainer1.SplitterDistance = 307;
            // 
            // label_SearchValue
            // 
            this.label_SearchValue.Visible = false;
            // 
            // label_SearchText
            // 
            this.label_SearchText.Visible = false;
            // 
            // tabPage1
            // 
            this.tabPage1.Size = new System.Drawing.Size(486, 432);
            // 
            // tabControl1
            // 
            this.tabControl1.Size = new System.Drawing.Size(494, 464);
            // 
            // label_NoeSortValue
            // 
            this.label_NoeSortValue.Visible = false;
            // 
            // label_NoeSortText
            // 
            this.label_NoeSortText.Visible = false;
            // 
            // textBox_Contain
            // 
            this.textBox_Contain.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            // 
            // uiGroupBox_SearchType
            // 
            this.uiGroupBox_SearchType.Size = new System.Drawing.Size(261, 32);
            this.uiGroupBox_SearchType.Visible = false;
            // 
            // textBox_EqualTo
            // 
            this.textBox_EqualTo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            // 
            // checkBox_Doreh
            // 
            this.checkBox_Doreh.AutoSize = true;
            this.checkBox_Doreh.Location = new System.Drawing.Point(137, 134);
            this.checkBox_Doreh.Name = "checkBox_Doreh";
            this.checkBox_Doreh.Size = new System.Drawing.Size(132, 22);
            this.checkBox_Doreh.TabIndex = 9;
            this.checkBox_Doreh.Text = "شماره دوره مالیاتی";
            this.checkBox_Doreh.UseCompatibleTextRendering = true;
            this.checkBox_Doreh.UseVisualStyleBackColor = true;
            this.checkBox_Doreh.CheckedChanged += new System.EventHandler(this.checkBox_Doreh_CheckedChanged);
            // 
            // textBox_Doreh
            // 
            this.textBox_Doreh.Font = new System.Drawing.Font("B Nazanin", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textBox_Doreh.Location = new System.Drawing.Point(31, 126);
            this.textBox_Doreh.MaxLength = 10;
            this.textBox_Doreh.Name = "textBox_Doreh";
            this.textBox_Doreh.Size = new System.Drawing.Size(100, 38);
            this.textBox_Doreh.TabIndex = 10;
            this.textBox_Doreh.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox_Doreh.Validated += new System.EventHandler(this.textBox_Doreh_Validated);
            this.textBox_Doreh.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_Doreh_KeyDown);
            this.textBox_Doreh.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_Doreh_KeyPress);
            this.textBox_Doreh.Validating += new System.ComponentModel.CancelEventHandler(this.textBox_Doreh_Validating);
            // 
            // textBox_AmalkardYear
            // 
            this.textBox_AmalkardYear.Font = new System.Drawing.Font("B Nazanin", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textBox_AmalkardYear.Location = new System.Drawing.Point(31, 173);
            this.textBox_AmalkardYear.MaxLength = 10;
            this.textBox_AmalkardYear.Name = "textBox_AmalkardYear";
            this.textBox_AmalkardYear.Size = new System.Drawing.Size(100, 38);
            this.textBox_AmalkardYear.TabIndex = 11;
            this.textBox_AmalkardYear.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox_AmalkardYear.Validated += new System.EventHandler(this.textBox_AmalkardYear_Validated);
            this.textBox_AmalkardYear.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_AmalkardYear_KeyDown);
            this.textBox_AmalkardYear.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_AmalkardYear_KeyPress);
            this.textBox_AmalkardYear.Validating += new System.ComponentModel.CancelEventHandler(this.textBox_AmalkardYear_Validating);
            // 
            // checkBox_AmalkardYear
            // 
            this.checkBox_AmalkardYear.AutoSize = true;
            this.checkBox_AmalkardYear.Location = new System.Drawing.Point(175, 181);
            this.checkBox_AmalkardYear.Name = "checkBox_AmalkardYear";
            this.checkBox_AmalkardYear.Size = new System.Drawing.Size(94, 22);
            this.checkBox_AmalkardYear.TabIndex = 12;
            this.checkBox_AmalkardYear.Text = "سال عملکرد";
            this.checkBox_AmalkardYear.UseCompatibleTextRendering = true;
            this.checkBox_AmalkardYear.UseVisualStyleBackColor = true;
            this.checkBox_AmalkardYear.CheckedChanged += new System.EventHandler(this.checkBox_AmalkardYear_CheckedChanged);
            // 
            // uiGroupBox_Status
            // 
            this.uiGroupBox_Status.Controls.Add(this.checkBox_EzharNameh);
            this.uiGroupBox_Status.Controls.Add(this.checkBox_Tasviyeh);
            this.uiGroupBox_Status.Controls.Add(this.checkBox_Tahator);
            this.uiGroupBox_Status.Location = new System.Drawing.Point(17, 228);
            this.uiGroupBox_Status.Name = "uiGroupBox_Status";
            this.uiGroupBox_Status.Size = new System.Drawing.Size(261, 100);
            this.uiGroupBox_Status.TabIndex = 13;
            this.uiGroupBox_Status.Text = "وضعیت دوره   ";
            this.uiGroupBox_Status.UseCompatibleTextRendering = true;
            // 
            // checkBox_EzharNameh
            // 
            this.checkBox_EzharNameh.AutoSize = true;
            this.checkBox_EzharNameh.Location = new System.Drawing.Point(24, 41);
            this.checkBox_EzharNameh.Name = "checkBox_EzharNameh";
            this.checkBox_EzharNameh.Size = new System.Drawing.Size(74, 22);
            this.checkBox_EzharNameh.TabIndex = 2;
            this.checkBox_EzharNameh.Text = "اظهارنامه";
            this.checkBox_EzharNameh.UseCompatibleTextRendering = true;
            this.checkBox_EzharNameh.UseVisualStyleBackColor = true;
            this.checkBox_EzharNameh.CheckedChanged += new System.EventHandler(this.checkBox_EzharNameh_CheckedChanged);
            // 
            // checkBox_Tasviyeh
            // 
            this.checkBox_Tasviyeh.AutoSize = true;
            this.checkBox_Tasviyeh.Location = new System.Drawing.Point(121, 41);
            this.checkBox_Tasviyeh.Name = "checkBox_Tasviyeh";
            this.checkBox_Tasviyeh.Size = new System.Drawing.Size(59, 22);
            this.checkBox_Tasviyeh.TabIndex = 1;
            this.checkBox_Tasviyeh.Text = "تسویه";
            this.checkBox_Tasviyeh.UseCompatibleTextRendering = true;
            this.checkBox_Tasviyeh.UseVisualStyleBackColor = true;
            this.checkBox_Tasviyeh.CheckedChanged += new System.EventHandler(this.checkBox_Tasviyeh_CheckedChanged);
            // 
            // checkBox_Tahator
            // 
            this.checkBox_Tahator.AutoSize = true;
            this.checkBox_Tahator.Location = new System.Drawing.Point(199, 41);
            this.checkBox_Tahator.Name = "checkBox_Tahator";
            this.checkBox_Tahator.Size = new System.Drawing.Size(48, 22);
            this.checkBox_Tahator.TabIndex = 0;
            this.checkBox_Tahator.Text = "تهاتر";
            this.checkBox_Tahator.UseCompatibleTextRendering = true;
            this.checkBox_Tahator.UseVisualStyleBackColor = true;
            this.checkBox_Tahator.CheckedChanged += new System.EventHandler(this.checkBox_Tahator_CheckedChanged);
            // 
            // contextMenuStrip_MaliatBarArzesheAfzoodeh
            // 
            this.contextMenuStrip_MaliatBarArzesheAfzoodeh.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.contextMenuStrip_MaliatBarArzesheAfzoodeh.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.NewMaliatBarArzesheAfzoodeh,
            this.EditMaliatBarArzesheAfzoodeh,
            this.DeleteMaliatBarArzesheAfzoodeh});
            this.contextMenuStrip_MaliatBarArzesheAfzoodeh.Name = "contextMenuStrip_MaliatBarArzesheAfzoodeh";
            this.contextMenuStrip_MaliatBarArzesheAfzoodeh.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.contextMenuStrip_MaliatBarArzesheAfzoodeh.Size = new System.Drawing.Size(153, 92);
            // 
            // NewMaliatBarArzesheAfzoodeh
            // 
            this.NewMaliatBarArzesheAfzoodeh.Name = "NewMaliatBarArzesheAfzoodeh";
            this.NewMaliatBarArzesheAfzoodeh.Size = new System.Drawing.Size(152, 22);
            this.NewMaliatBarArzesheAfzoodeh.Text = "محاسبه";
            this.NewMaliatBarArzesheAfzoodeh.Click += new System.EventHandler(this.NewMaliatBarArzesheAfzoodeh_Click);
            // 
            // EditMaliatBarArzesheAfzoodeh
            // 
            this.EditMaliatBarArzesheAfzoodeh.Name = "EditMaliatBarArzesheAfzoodeh";
            this.EditMaliatBarArzesheAfzoodeh.Size = new System.Drawing.Size(152, 22);
            this.EditMaliatBarArzesheAfzoodeh.Text = "اصلاح";
            this.EditMaliatBarArzesheAfzoodeh.Click += new System.EventHandler(this.EditMaliatBarArzesheAfzoodeh_Click);
            // 
            // DeleteMaliatBarArzesheAfzoodeh
            // 
            this.DeleteMaliatBarArzesheAfzoodeh.Name = "DeleteMaliatBarArzesheAfzoodeh";
            this.DeleteMaliatBarArzesheAfzoodeh.Size = new System.Drawing.Size(152, 22);
            this.DeleteMaliatBarArzesheAfzoodeh.Text = "حذف";
            this.DeleteMaliatBarArzesheAfzoodeh.Click += new System.EventHandler(this.DeleteMaliatBarArzesheAfzoodeh_Click);
            // 
            // contextMenuStrip_HesabdariTahator
            // 
            this.contextMenuStrip_HesabdariTahator.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.contextMenuStrip_HesabdariTahator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.NewHesabdariTahator,
            this.EditHesabdariTahator,
            this.DeleteHesabdariTahator});
            this.contextMenuStrip_HesabdariTahator.Name = "contextMenuStrip_HesabdariTahator";
            this.contextMenuStrip_HesabdariTahator.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.contextMenuStrip_HesabdariTahator.Size = new System.Drawing.Size(103, 70);
            // 
            // NewHesabdariTahator
            // 
            this.NewHesabdariTahator.Name = "NewHesabdariTahator";
            this.NewHesabdariTahator.Size = new System.Drawing.Size(102, 22);
            this.NewHesabdariTahator.Text = "ثبت";
            this.NewHesabdariTahator.Click += new System.EventHandler(this.NewHesabdariTahator_Click);
            // 
            // EditHesabdariTahator
            // 
            this.EditHesabdariTahator.Name = "EditHesabdariTahator";
            this.EditHesabdariTahator.Size = new System.Drawing.Size(102, 22);
            this.EditHesabdariTahator.Text = "اصلاح";
            this.EditHesabdariTahator.Click += new System.EventHandler(this.EditHesabdariTahator_Click);
            // 
            // DeleteHesabdariTahator
            // 
            this.DeleteHesabdariTahator.Name = "DeleteHesabdariTahator";
            this.DeleteHesabdariTahator.Size = new System.Drawing.Size(102, 22);
            this.DeleteHesabdariTahator.Text = "حذف";
            this.DeleteHesabdariTahator.Click += new System.EventHandler(this.DeleteHesabdariTahator_Click);
            // 
            // contextMenuStrip_TasviyehMaliatAvarez
            // 
            this.contextMenuStrip_TasviyehMaliatAvarez.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.contextMenuStrip_TasviyehMaliatAvarez.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.NewTasviyehMaliatAvarez,
            this.EditTasviyehMaliatAvarez,
            this.DeleteTasviyehMaliatAvarez});
            this.contextMenuStrip_TasviyehMaliatAvarez.Name = "contextMenuStrip_TasviyehMaliatAvarez";
            this.contextMenuStrip_TasviyehMaliatAvarez.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.contextMenuStrip_TasviyehMaliatAvarez.Size = new System.Drawing.Size(103, 70);
            // 
            // NewTasviyehMaliatAvarez
            // 
            this.NewTasviyehMaliatAvarez.Name = "NewTasviyehMaliatAvarez";
            this.NewTasviyehMaliatAvarez.Size = new System.Drawing.Size(102, 22);
            this.NewTasviyehMaliatAvarez.Text = "ثبت";
            this.NewTasviyehMaliatAvarez.Click += new System.EventHandler(this.NewTasviyehMaliatAvarez_Click);
            // 
            // EditTasviyehMaliatAvarez
            // 
            this.EditTasviyehMaliatAvarez.Name = "EditTasviyehMaliatAvarez";
            this.EditTasviyehMaliatAvarez.Size = new System.Drawing.Size(102, 22);
            this.EditTasviyehMaliatAvarez.Text = "اصلاح";
            this.EditTasviyehMaliatAvarez.Click += new System.EventHandler(this.EditTasviyehMaliatAvarez_Click);
            // 
            // DeleteTasviyehMaliatAvarez
            // 
            this.DeleteTasviyehMaliatAvarez.Name = "DeleteTasviyehMaliatAvarez";
            this.DeleteTasviyehMaliatAvarez.Size = new System.Drawing.Size(102, 22);
            this.DeleteTasviyehMaliatAvarez.Text = "حذف";
            this.DeleteTasviyehMaliatAvarez.Click += new System.EventHandler(this.DeleteTasviyehMaliatAvarez_Click);
            // 
            // contextMenuStrip_EzharNameh
            // 
            this.contextMenuStrip_EzharNameh.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.contextMenuStrip_EzharNameh.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.NewEzharNameh,
            this.DeleteEzharNameh});
            this.contextMenuStrip_EzharNameh.Name = "contextMenuStrip_EzharNameh";
            this.contextMenuStrip_EzharNameh.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.contextMenuStrip_EzharNameh.Size = new System.Drawing.Size(100, 48);
            // 
            // NewEzharNameh
            // 
            this.NewEzharNameh.Name = "NewEzharNameh";
            this.NewEzharNameh.Size = new System.Drawing.Size(99, 22);
            this.NewEzharNameh.Text = "ثبت";
            this.NewEzharNameh.Click += new System.EventHandler(this.NewEzharNameh_Click);
            // 
            // DeleteEzharNameh
            // 
            this.DeleteEzharNameh.Name = "DeleteEzharNameh";
            this.DeleteEzharNameh.Size = new System.Drawing.Size(99, 22);
            this.DeleteEzharNameh.Text = "حذف";
            this.DeleteEzharNameh.Click += new System.EventHandler(this.DeleteEzharNameh_Click);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ExportToTextFile,
            this.ExportToHtmlFile,
            this.ExportToExcelFile});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.contextMenuStrip1.Size = new System.Drawing.Size(201, 70);
            // 
            // ExportToTextFile
            // 
            this.ExportToTextFile.Name = "ExportToTextFile";
            this.ExportToTextFile.Size = new System.Drawing.Size(200, 22);
            this.ExportToTextFile.Text = "فایل متنی  Text File";
            // 
            // ExportToHtmlFile
            // 
            this.ExportToHtmlFile.Name = "ExportToHtmlFile";
            this.ExportToHtmlFile.Size = new System.Drawing.Size(200, 22);
            this.ExportToHtmlFile.Text = "فایل تحت وب  HTML File";
            // 
            // ExportToExcelFile
            // 
            this.ExportToExcelFile.Name = "ExportToExcelFile";
            this.ExportToExcelFile.Size = new System.Drawing.Size(200, 22);
            this.ExportToExcelFile.Text = "فایل اکسل  Xls File";
            // 
            // CalcMaliatBarAvarezAfzoodehList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(810, 608);
            this.Margin = new System.Windows.Forms.Padding(6);
            this.Name = "CalcMaliatBarAvarezAfzoodehList";
            this.Text = "محاسبه و تسویه مالیات بر ارزش افزوده  ";
            this.Load += new System.EventHandler(this.CalcMaliatBarAvarezAfzoodehList_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.CalcMaliatBarAvarezAfzoodehList_FormClosed);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.CalcMaliatBarAvarezAfzoodehList_FormClosing);
            this.Resize += new System.EventHandler(this.CalcMaliatBarAvarezAfzoodehList_Resize);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.splitContainer1, 0);
            this.panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox_SearchType)).EndInit();
            this.uiGroupBox_SearchType.ResumeLayout(false);
            this.uiGroupBox_SearchType.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox_Status)).EndInit();
            this.uiGroupBox_Status.ResumeLayout(false);
            this.uiGroupBox_Status.PerformLayout();
            this.contextMenuStrip_MaliatBarArzesheAfzoodeh.ResumeLayout(false);
            this.contextMenuStrip_HesabdariTahator.ResumeLayout(false);
            this.contextMenuStrip_TasviyehMaliatAvarez.ResumeLayout(false);
            this.contextMenuStrip_EzharNameh.ResumeLayout(false);
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem ExportToTextFile;
        private System.Windows.Forms.ToolStripMenuItem ExportToHtmlFile;
        private System.Windows.Forms.ToolStripMenuItem ExportToExcelFile;
    }
}
