using System;
using System.Windows.Forms;

namespace Telbelor.WinUI.Lists
{
    partial class PrintOfTicketDiscountList
    {
        /// <summary>
        /// پروتکت مورد استفاده در هنگام طراحی فرم 
        /// </summary>
        System.ComponentModel.IContainer components = null;
        DataGridView dataGridView3;
        Janus.Windows.EditControls.UIGroupBox uiGroupBox1;
        ComboBox comboBox_MainGroup;
        ComboBox comboBox_SubGroup;
        RadioButton radioButton_MainGroup;
        RadioButton radioButton_SubGroup;
        Janus.Windows.EditControls.UIGroupBox uiGroupBox_StatusMahdoodeh;
        RadioButton radioButton6;
        RadioButton radioButton5;
        RadioButton radioButton4;
        ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem انتخابهمهToolStripMenuItem;
        private ToolStripMenuItem عدمانتخابهمهToolStripMenuItem;
        private ToolStripMenuItem انتخابمعToolStripMenuItem;
        CheckBox checkBox_Preview;
        System.Drawing.Printing.PrintDocument printDocument1;
        PrintDialog printDialog1;
        Button button_GetFromTextFile;
        Janus.Windows.EditControls.UIGroupBox uiGroupBox_Anbar;
        ComboBox comboBox_Anbar;
        RadioButton radioButton_DefaultAnbar;
        CheckBox checkBox_FewBargehByExist;
        RadioButton radioButton_AllGroup;
        CheckBox checkBox_JustExist;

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
            this.dataGridView3 = new System.Windows.Forms.DataGridView();
            this.uiGroupBox1 = new Janus.Windows.EditControls.UIGroupBox();
            this.comboBox_MainGroup = new System.Windows.Forms.ComboBox();
            this.comboBox_SubGroup = new System.Windows.Forms.ComboBox();
            this.radioButton_MainGroup = new System.Windows.Forms.RadioButton();
            this.radioButton_SubGroup = new System.Windows.Forms.RadioButton();
            this.uiGroupBox_StatusMahdoodeh = new Janus.Windows.EditControls.UIGroupBox();
            this.radioButton6 = new System.Windows.Forms.RadioButton();
            this.radioButton5 = new System.Windows.Forms.RadioButton();
            this.radioButton4 = new System.Windows.Forms.RadioButton();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.انتخابهمهToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.عدمانتخابهمهToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.انتخابمعToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.checkBox_Preview = new System.Windows.Forms.CheckBox();
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            this.printDialog1 = new System.Windows.Forms.PrintDialog();
            this.button_GetFromTextFile = new System.Windows.Forms.Button();
            this.uiGroupBox_Anbar = new Janus.Windows.EditControls.UIGroupBox();
            this.comboBox_Anbar = new System.Windows.Forms.ComboBox();
            this.radioButton_DefaultAnbar = new System.Windows.Forms.RadioButton();
            this.checkBox_FewBargehByExist = new System.Windows.Forms.CheckBox();
            this.radioButton_AllGroup = new System.Windows.Forms.RadioButton();
            this.checkBox_JustExist = new System.Windows.Forms.CheckBox();
            this.panel1.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox_SearchType)).BeginInit();
            this.uiGroupBox_SearchType.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).BeginInit();
            this.uiGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox_StatusMahdoodeh)).BeginInit();
            this.uiGroupBox_StatusMahdoodeh.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox_Anbar)).BeginInit();
            this.uiGroupBox_Anbar.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.checkBox_Preview);
            this.panel1.Location = new System.Drawing.Point(0, 570);
            this.panel1.Size = new System.Drawing.Size(808, 59);
            this.panel1.Controls.SetChildIndex(this.checkBox_Preview, 0);
            this.panel1.Controls.SetChildIndex(this.uiButton1, 0);
            this.panel1.Controls.SetChildIndex(this.uiButton2, 0);
            // 
            // uiButton1
            // 
            this.uiButton1.DialogResult = System.Windows.Forms.DialogResult.None;
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Location = new System.Drawing.Point(0, 59);
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.checkBox_JustExist);
            this.splitContainer1.Panel1.Controls.Add(this.uiGroupBox_Anbar);
            this.splitContainer1.Panel1.Controls.Add(this.uiGroupBox_StatusMahdoodeh);
            this.splitContainer1.Panel1.Controls.Add(this.uiGroupBox1);
            this.splitContainer1.Panel1.Controls.Add(this.checkBox_FewBargehByExist);
            this.splitContainer1.Panel1.Controls.Add(this.button_GetFromTextFile);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.dataGridView3);
            this.splitContainer1.Size = new System.Drawing.Size(808, 511);
            this.splitContainer1.SplitterDistance = 306;
            // 
            // textBox_StartWith
            // 
            this.textBox_StartWith.TextChanged += new System.EventHandler(this.textBox_StartWith_TextChanged);
            // 
            // tabPage1
            // 
            this.tabPage1.Size = new System.Drawing.Size(273, 278);
            // 
            // tabControl1
            // 
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.None;
            this.tabControl1.Location = new System.Drawing.Point(105, 162);
            this.tabControl1.Size = new System.Drawing.Size(281, 310);
            this.tabControl1.Visible = false;
            // 
            // textBox_Contain
            // 
            this.textBox_Contain.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.textBox_Contain.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_Contain_KeyDown);
            // 
            // radioButton_StartWith
            // 
            this.radioButton_StartWith.CheckedChanged += new System.EventHandler(this.radioButton_StartWith_CheckedChanged);
            // 
            // button_Biyab
            // 
            this.button_Biyab.Click += new System.EventHandler(this.button_Biyab_Click);
            // 
            // dataGridView3
            // 
            this.dataGridView3.AllowUserToAddRows = false;
            this.dataGridView3.AllowUserToDeleteRows = false;
            this.dataGridView3.BackgroundColor = System.Drawing.Color.LightSteelBlue;
            this.dataGridView3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dataGridView3.ColumnHeadersHeight = 40;
            this.dataGridView3.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGridView3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView3.Location = new System.Drawing.Point(0, 0);
            this.dataGridView3.MultiSelect = false;
            this.dataGridView3.Name = "dataGridView3";
            this.dataGridView3.RowHeadersWidth = 60;
            this.dataGridView3.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView3.Size = new System.Drawing.Size(493, 507);
            this.dataGridView3.TabIndex = 1;
            this.dataGridView3.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridView3_ColumnHeaderMouseClick);
            this.dataGridView3.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.dataGridView3_RowPostPaint);
            this.dataGridView3.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dataGridView3_CellFormatting);
            this.dataGridView3.ColumnWidthChanged += new System.Windows.Forms.DataGridViewColumnEventHandler(this.dataGridView3_ColumnWidthChanged);
            // 
            // uiGroupBox1
            // 
            this.uiGroupBox1.Controls.Add(this.radioButton_AllGroup);
            this.uiGroupBox1.Controls.Add(this.comboBox_MainGroup);
            this.uiGroupBox1.Controls.Add(this.comboBox_SubGroup);
            this.uiGroupBox1.Controls.Add(this.radioButton_MainGroup);
            this.uiGroupBox1.Controls.Add(this.radioButton_SubGroup);
            this.uiGroupBox1.FrameStyle = Janus.Windows.EditControls.FrameStyle.Top;
            this.uiGroupBox1.Location = new System.Drawing.Point(13, 247);
            this.uiGroupBox1.Name = "uiGroupBox1";
            this.uiGroupBox1.Size = new System.Drawing.Size(266, 91);
            this.uiGroupBox1.TabIndex = 13;
            this.uiGroupBox1.Text = "محدوده گروه ";
            this.uiGroupBox1.UseCompatibleTextRendering = true;
            // 
            // comboBox_MainGroup
            // 
            this.comboBox_MainGroup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_MainGroup.FormattingEnabled = true;
            this.comboBox_MainGroup.Location = new System.Drawing.Point(13, 20);
            this.comboBox_MainGroup.Name = "comboBox_MainGroup";
            this.comboBox_MainGroup.Size = new System.Drawing.Size(152, 24);
            this.comboBox_MainGroup.TabIndex = 9;
            this.comboBox_MainGroup.SelectionChangeCommitted += new System.EventHandler(this.comboBox_MainGroup_SelectionChangeCommitted);
            // 
            // comboBox_SubGroup
            // 
            this.comboBox_SubGroup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_SubGroup.FormattingEnabled = true;
            this.comboBox_SubGroup.Location = new System.Drawing.Point(13, 46);
            this.comboBox_SubGroup.Name = "comboBox_SubGroup";
            this.comboBox_SubGroup.Size = new System.Drawing.Size(152, 24);
            this.comboBox_SubGroup.TabIndex = 10;
            this.comboBox_SubGroup.SelectionChangeCommitted += new System.EventHandler(this.comboBox_SubGroup_SelectionChangeCommitted);
            // 
            // radioButton_MainGroup
            // 
            this.radioButton_MainGroup.AutoSize = true;
            this.radioButton_MainGroup.Checked = true;
            this.radioButton_MainGroup.Location = new System.Drawing.Point(171, 21);
            this.radioButton_MainGroup.Name = "radioButton_MainGroup";
            this.radioButton_MainGroup.Size = new System.Drawing.Size(82, 22);
            this.radioButton_MainGroup.TabIndex = 0;
            this.radioButton_MainGroup.TabStop = true;
            this.radioButton_MainGroup.Text = "گروه اصلي";
            this.radioButton_MainGroup.UseCompatibleTextRendering = true;
            this.radioButton_MainGroup.UseVisualStyleBackColor = true;
            this.radioButton_MainGroup.CheckedChanged += new System.EventHandler(this.radioButton_MainGroup_CheckedChanged);
            // 
            // radioButton_SubGroup
            // 
            this.radioButton_SubGroup.AutoSize = true;
            this.radioButton_SubGroup.Location = new System.Drawing.Point(170, 47);
            this.radioButton_SubGroup.Name = "radioButton_SubGroup";
            this.radioButton_SubGroup.Size = new System.Drawing.Size(83, 22);
            this.radioButton_SubGroup.TabIndex = 0;
            this.radioButton_SubGroup.Text = "گروه فرعي";
            this.radioButton_SubGroup.UseCompatibleTextRendering = true;
            this.radioButton_SubGroup.UseVisualStyleBackColor = true;
            this.radioButton_SubGroup.CheckedChanged += new System.EventHandler(this.radioButton_SubGroup_CheckedChanged);
            // 
            // uiGroupBox_StatusMahdoodeh
            // 
            this.uiGroupBox_StatusMahdoodeh.Controls.Add(this.radioButton6);
            this.uiGroupBox_StatusMahdoodeh.Controls.Add(this.radioButton5);
            this.uiGroupBox_StatusMahdoodeh.Controls.Add(this.radioButton4);
            this.uiGroupBox_StatusMahdoodeh.FrameStyle = Janus.Windows.EditControls.FrameStyle.Top;
            this.uiGroupBox_StatusMahdoodeh.Location = new System.Drawing.Point(14, 344);
            this.uiGroupBox_StatusMahdoodeh.Name = "uiGroupBox_StatusMahdoodeh";
            this.uiGroupBox_StatusMahdoodeh.Size = new System.Drawing.Size(260, 77);
            this.uiGroupBox_StatusMahdoodeh.TabIndex = 14;
            this.uiGroupBox_StatusMahdoodeh.Text = "محدوده وضعيت  ";
            this.uiGroupBox_StatusMahdoodeh.UseCompatibleTextRendering = true;
            // 
            // radioButton6
            // 
            this.radioButton6.AutoSize = true;
            this.radioButton6.Location = new System.Drawing.Point(205, 48);
            this.radioButton6.Name = "radioButton6";
            this.radioButton6.Size = new System.Drawing.Size(48, 22);
            this.radioButton6.TabIndex = 2;
            this.radioButton6.Text = "همه";
            this.radioButton6.UseCompatibleTextRendering = true;
            this.radioButton6.UseVisualStyleBackColor = true;
            this.radioButton6.CheckedChanged += new System.EventHandler(this.radioButton6_CheckedChanged);
            // 
            // radioButton5
            // 
            this.radioButton5.AutoSize = true;
            this.radioButton5.Location = new System.Drawing.Point(19, 22);
            this.radioButton5.Name = "radioButton5";
            this.radioButton5.Size = new System.Drawing.Size(113, 22);
            this.radioButton5.TabIndex = 1;
            this.radioButton5.Text = "كالاهاي غيرفعال";
            this.radioButton5.UseCompatibleTextRendering = true;
            this.radioButton5.UseVisualStyleBackColor = true;
            this.radioButton5.CheckedChanged += new System.EventHandler(this.radioButton5_CheckedChanged);
            // 
            // radioButton4
            // 
            this.radioButton4.AutoSize = true;
            this.radioButton4.Checked = true;
            this.radioButton4.Location = new System.Drawing.Point(158, 22);
            this.radioButton4.Name = "radioButton4";
            this.radioButton4.Size = new System.Drawing.Size(95, 22);
            this.radioButton4.TabIndex = 0;
            this.radioButton4.TabStop = true;
            this.radioButton4.Text = "كالاهاي فعال";
            this.radioButton4.UseCompatibleTextRendering = true;
            this.radioButton4.UseVisualStyleBackColor = true;
            this.radioButton4.CheckedChanged += new System.EventHandler(this.radioButton4_CheckedChanged);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.انتخابهمهToolStripMenuItem,
            this.عدمانتخابهمهToolStripMenuItem,
            this.انتخابمعToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.contextMenuStrip1.Size = new System.Drawing.Size(199, 70);
            // 
            // انتخابهمهToolStripMenuItem
            // 
            this.انتخابهمهToolStripMenuItem.Name = "انتخابهمهToolStripMenuItem";
            this.انتخابهمهToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.G | System.Windows.Forms.Keys.Control)));
            this.انتخابهمهToolStripMenuItem.Size = new System.Drawing.Size(198, 22);
            this.انتخابهمهToolStripMenuItem.Text = "انتخاب همه";
            this.انتخابهمهToolStripMenuItem.Click += new System.EventHandler(this.انتخابهمهToolStripMenuItem_Click);
            // 
            // عدمانتخابهمهToolStripMenuItem
            // 
            this.عدمانتخابهمهToolStripMenuItem.Name = "عدمانتخابهمهToolStripMenuItem";
            this.عدمانتخابهمهToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.H | System.Windows.Forms.Keys.Control)));
            this.عدمانتخابهمهToolStripMenuItem.Size = new System.Drawing.Size(198, 22);
            this.عدمانتخابهمهToolStripMenuItem.Text = "عدم انتخاب همه";
            this.عدمانتخابهمهToolStripMenuItem.Click += new System.EventHandler(this.عدمانتخابهمهToolStripMenuItem_Click);
            // 
            // انتخابمعToolStripMenuItem
            // 
            this.انتخابمعToolStripMenuItem.Name = "انتخابمعToolStripMenuItem";
            this.انتخابمعToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.I | System.Windows.Forms.Keys.Control)));
            this.انتخابمعToolStripMenuItem.Size = new System.Drawing.Size(198, 22);
            this.انتخابمعToolStripMenuItem.Text = "انتخاب معکوس";
            this.انتخابمعToolStripMenuItem.Click += new System.EventHandler(this.انتخابمعToolStripMenuItem_Click);
            // 
            // checkBox_Preview
            // 
            this.checkBox_Preview.AutoSize = true;
            this.checkBox_Preview.Location = new System.Drawing.Point(254, 15);
            this.checkBox_Preview.Name = "checkBox_Preview";
            this.checkBox_Preview.Size = new System.Drawing.Size(91, 22);
            this.checkBox_Preview.TabIndex = 15;
            this.checkBox_Preview.Text = "پیش نمایش";
            this.checkBox_Preview.UseCompatibleTextRendering = true;
            this.checkBox_Preview.UseVisualStyleBackColor = true;
            // 
            // printDocument1
            // 
            this.printDocument1.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument1_PrintPage);
            this.printDocument1.BeginPrint += new System.Drawing.Printing.PrintEventHandler(this.printDocument1_BeginPrint);
            // 
            // printDialog1
            // 
            this.printDialog1.UseEXDialog = true;
            // 
            // button_GetFromTextFile
            // 
            this.button_GetFromTextFile.Location = new System.Drawing.Point(85, 475);
            this.button_GetFromTextFile.Name = "button_GetFromTextFile";
            this.button_GetFromTextFile.Size = new System.Drawing.Size(181, 32);
            this.button_GetFromTextFile.TabIndex = 15;
            this.button_GetFromTextFile.Text = "فراخوانی از فایل متنی";
            this.button_GetFromTextFile.UseCompatibleTextRendering = true;
            this.button_GetFromTextFile.UseVisualStyleBackColor = true;
            this.button_GetFromTextFile.Click += new System.EventHandler(this.button_GetFromTextFile_Click);
            // 
            // uiGroupBox_Anbar
            // 
            this.uiGroupBox_Anbar.Controls.Add(this.comboBox_Anbar);
            this.uiGroupBox_Anbar.Controls.Add(this.radioButton_DefaultAnbar);
            this.uiGroupBox_Anbar.FrameStyle = Janus.Windows.EditControls.FrameStyle.Top;
            this.uiGroupBox_Anbar.Location = new System.Drawing.Point(13, 194);
            this.uiGroupBox_Anbar.Name = "uiGroupBox_Anbar";
            this.uiGroupBox_Anbar.Size = new System.Drawing.Size(270, 47);
            this.uiGroupBox_Anbar.TabIndex = 16;
            this.uiGroupBox_Anbar.Text = "محدوده انبار  ";
            this.uiGroupBox_Anbar.UseCompatibleTextRendering = true;
            // 
            // comboBox_Anbar
            // 
            this.comboBox_Anbar.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Anbar.FormattingEnabled = true;
            this.comboBox_Anbar.Location = new System.Drawing.Point(7, 18);
            this.comboBox_Anbar.Name = "comboBox_Anbar";
            this.comboBox_Anbar.Size = new System.Drawing.Size(152, 24);
            this.comboBox_Anbar.TabIndex = 4;
            this.comboBox_Anbar.SelectionChangeCommitted += new System.EventHandler(this.comboBox_Anbar_SelectionChangeCommitted);
            // 
            // radioButton_DefaultAnbar
            // 
            this.radioButton_DefaultAnbar.AutoSize = true;
            this.radioButton_DefaultAnbar.Checked = true;
            this.radioButton_DefaultAnbar.Location = new System.Drawing.Point(170, 20);
            this.radioButton_DefaultAnbar.Name = "radioButton_DefaultAnbar";
            this.radioButton_DefaultAnbar.Size = new System.Drawing.Size(63, 22);
            this.radioButton_DefaultAnbar.TabIndex = 0;
            this.radioButton_DefaultAnbar.TabStop = true;
            this.radioButton_DefaultAnbar.Text = "نام انبار";
            this.radioButton_DefaultAnbar.UseCompatibleTextRendering = true;
            this.radioButton_DefaultAnbar.UseVisualStyleBackColor = true;
            // 
            // checkBox_FewBargehByExist
            // 
            this.checkBox_FewBargehByExist.AutoSize = true;
            this.checkBox_FewBargehByExist.Location = new System.Drawing.Point(26, 429);
            this.checkBox_FewBargehByExist.Name = "checkBox_FewBargehByExist";
            this.checkBox_FewBargehByExist.Size = new System.Drawing.Size(256, 22);
            this.checkBox_FewBargehByExist.TabIndex = 17;
            this.checkBox_FewBargehByExist.Text = "تعداد برگه هر کالا بر اساس موجودی باشد";
            this.checkBox_FewBargehByExist.UseCompatibleTextRendering = true;
            this.checkBox_FewBargehByExist.UseVisualStyleBackColor = true;
            // 
            // radioButton_AllGroup
            // 
            this.radioButton_AllGroup.AutoSize = true;
            this.radioButton_AllGroup.Location = new System.Drawing.Point(205, 69);
            this.radioButton_AllGroup.Name = "radioButton_AllGroup";
            this.radioButton_AllGroup.Size = new System.Drawing.Size(48, 22);
            this.radioButton_AllGroup.TabIndex = 11;
            this.radioButton_AllGroup.Text = "همه";
            this.radioButton_AllGroup.UseCompatibleTextRendering = true;
            this.radioButton_AllGroup.UseVisualStyleBackColor = true;
            this.radioButton_AllGroup.CheckedChanged += new System.EventHandler(this.radioButton_AllGroup_CheckedChanged);
            // 
            // checkBox_JustExist
            // 
            this.checkBox_JustExist.AutoSize = true;
            this.checkBox_JustExist.Location = new System.Drawing.Point(107, 450);
            this.checkBox_JustExist.Name = "checkBox_JustExist";
            this.checkBox_JustExist.Size = new System.Drawing.Size(176, 22);
            this.checkBox_JustExist.TabIndex = 18;
            this.checkBox_JustExist.Text = "فقط کالاهای دارای موجودی";
            this.checkBox_JustExist.UseCompatibleTextRendering = true;
            this.checkBox_JustExist.UseVisualStyleBackColor = true;
            this.checkBox_JustExist.CheckedChanged += new System.EventHandler(this.checkBox_JustExist_CheckedChanged);
            // 
            // PrintOfTicketDiscountList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(808, 651);
            this.Margin = new System.Windows.Forms.Padding(6);
            this.Name = "PrintOfTicketDiscountList";
            this.Text = "چاپ گروهی برگه تخفیف کالا ";
            this.Load += new System.EventHandler(this.PrintOfTicketDiscountList_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.PrintOfTicketDiscountList_FormClosed);
            this.Resize += new System.EventHandler(this.PrintOfTicketDiscountList_Resize);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.splitContainer1, 0);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox_SearchType)).EndInit();
            this.uiGroupBox_SearchType.ResumeLayout(false);
            this.uiGroupBox_SearchType.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).EndInit();
            this.uiGroupBox1.ResumeLayout(false);
            this.uiGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox_StatusMahdoodeh)).EndInit();
            this.uiGroupBox_StatusMahdoodeh.ResumeLayout(false);
            this.uiGroupBox_StatusMahdoodeh.PerformLayout();
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox_Anbar)).EndInit();
            this.uiGroupBox_Anbar.ResumeLayout(false);
            this.uiGroupBox_Anbar.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

    }
}
