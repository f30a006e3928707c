/*
 * Provides a right-to-left base form for list screens, holding a tool strip, a search pane in the
 * first split panel, a tab with a main grid and a narrow grid below it, a confirm and exit button
 * panel, and a status strip. InitializeComponent builds and lays out these controls and wires
 * every button, menu item and grid event to an empty virtual handler. A derived list therefore
 * overrides only the handlers it needs. F3 is routed to the confirm button, and SafeFarsiStr swaps
 * two Persian letters in text passed to it.
 */
using System;
using System.Windows.Forms;
using Janus.Windows.EditControls;

namespace Telbelor.WinUI.Lists
{
    /// <summary>
    /// Base of the lists: a tool strip (new, edit, delete, print, other), a search pane
    /// (starts with, contains, equal to; search column and sort order), a grid in a tab,
    /// and a bottom panel with the confirm (F3) and exit buttons. The grid and tool strip
    /// handlers are virtual and filled in by each list.
    /// </summary>
    public class BaseList1 : Form
    {
        private System.ComponentModel.IContainer components = null;
        protected ToolStrip toolStrip1;
        protected ToolStripButton New_toolStripButton, Edit_toolStripButton, Delete_toolStripButton, Print_toolStripButton;
        protected ToolStripDropDownButton Sayer_toolStripButton;
        protected ToolStripMenuItem ToolStripMenuItem_Sayer1, ToolStripMenuItem_Sayer2, ToolStripMenuItem_Sayer3, ToolStripMenuItem_Sayer4, ToolStripMenuItem_Sayer5;
        protected ToolStripSeparator toolStripSeparator1, toolStripSeparator2, toolStripSeparator3, toolStripSeparator4, toolStripSeparator5;
        protected SplitContainer splitContainer1;
        protected UIGroupBox uiGroupBox_SearchType;
        protected RadioButton radioButton_StartWith, radioButton_Contain, radioButton_EqualTo;
        protected TextBox textBox_StartWith, textBox_Contain, textBox_EqualTo;
        protected Button button_Biyab, button_BiyabEqual;
        protected Label label_SearchText, label_SearchValue, label_NoeSortText, label_NoeSortValue;
        protected TabControl tabControl1;
        protected TabPage tabPage1;
        protected DataGridView dataGridView1, dataGridView2;
        protected Panel panel1;
        protected Button uiButton1, uiButton2;
        protected StatusStrip statusStrip1;
        protected ToolStripStatusLabel toolStripStatusLabel1;

        /// <summary>
        /// The protected controls exist only once InitializeComponent has run here, and this
        /// constructor runs before any derived constructor, so derived lists can use the controls
        /// straight away.
        /// </summary>
        public BaseList1()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The form's controls are added in reverse docking order. splitContainer1 (Fill) goes in
        /// before panel1, toolStrip1 and statusStrip1, so it takes only the space they leave.
        /// Likewise dataGridView1 (Fill) goes in before dataGridView2 (Bottom, 30 pixels high), so
        /// the narrow grid sits under the main one. Layout stays suspended until every property is
        /// set.
        /// </summary>
        private void InitializeComponent()
        {
            this.toolStrip1 = new ToolStrip();
            this.New_toolStripButton = new ToolStripButton("جدید");
            this.Edit_toolStripButton = new ToolStripButton("اصلاح");
            this.Delete_toolStripButton = new ToolStripButton("حذف");
            this.Print_toolStripButton = new ToolStripButton("چاپ");
            this.Sayer_toolStripButton = new ToolStripDropDownButton("سایر");
            this.ToolStripMenuItem_Sayer1 = new ToolStripMenuItem();
            this.ToolStripMenuItem_Sayer2 = new ToolStripMenuItem();
            this.ToolStripMenuItem_Sayer3 = new ToolStripMenuItem();
            this.ToolStripMenuItem_Sayer4 = new ToolStripMenuItem();
            this.ToolStripMenuItem_Sayer5 = new ToolStripMenuItem();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.toolStripSeparator2 = new ToolStripSeparator();
            this.toolStripSeparator3 = new ToolStripSeparator();
            this.toolStripSeparator4 = new ToolStripSeparator();
            this.toolStripSeparator5 = new ToolStripSeparator();
            this.splitContainer1 = new SplitContainer();
            this.uiGroupBox_SearchType = new UIGroupBox();
            this.radioButton_StartWith = new RadioButton();
            this.radioButton_Contain = new RadioButton();
            this.radioButton_EqualTo = new RadioButton();
            this.textBox_StartWith = new TextBox();
            this.textBox_Contain = new TextBox();
            this.textBox_EqualTo = new TextBox();
            this.button_Biyab = new Button();
            this.button_BiyabEqual = new Button();
            this.label_SearchText = new Label();
            this.label_SearchValue = new Label();
            this.label_NoeSortText = new Label();
            this.label_NoeSortValue = new Label();
            this.tabControl1 = new TabControl();
            this.tabPage1 = new TabPage();
            this.dataGridView1 = new DataGridView();
            this.dataGridView2 = new DataGridView();
            this.panel1 = new Panel();
            this.uiButton1 = new Button();
            this.uiButton2 = new Button();
            this.statusStrip1 = new StatusStrip();
            this.toolStripStatusLabel1 = new ToolStripStatusLabel();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.uiGroupBox_SearchType.BeginInit();
            this.uiGroupBox_SearchType.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.Sayer_toolStripButton.DropDownItems.AddRange(new ToolStripItem[] { this.ToolStripMenuItem_Sayer1, this.ToolStripMenuItem_Sayer2, this.ToolStripMenuItem_Sayer3, this.ToolStripMenuItem_Sayer4, this.ToolStripMenuItem_Sayer5 });
            this.toolStrip1.Items.AddRange(new ToolStripItem[] { this.New_toolStripButton, this.toolStripSeparator1, this.Edit_toolStripButton, this.toolStripSeparator2, this.Delete_toolStripButton, this.toolStripSeparator3, this.Print_toolStripButton, this.toolStripSeparator4, this.Sayer_toolStripButton, this.toolStripSeparator5 });
            this.toolStrip1.Name = "toolStrip1";
            this.New_toolStripButton.Click += new EventHandler(this.New_toolStripButton_Click);
            this.Edit_toolStripButton.Click += new EventHandler(this.Edit_toolStripButton_Click);
            this.Delete_toolStripButton.Click += new EventHandler(this.Delete_toolStripButton_Click);
            this.Print_toolStripButton.Click += new EventHandler(this.Print_toolStripButton_Click);
            this.ToolStripMenuItem_Sayer1.Click += new EventHandler(this.ToolStripMenuItem_Sayer1_Click);
            this.ToolStripMenuItem_Sayer2.Click += new EventHandler(this.ToolStripMenuItem_Sayer2_Click);
            this.ToolStripMenuItem_Sayer3.Click += new EventHandler(this.ToolStripMenuItem_Sayer3_Click);
            this.ToolStripMenuItem_Sayer4.Click += new EventHandler(this.ToolStripMenuItem_Sayer4_Click);
            this.ToolStripMenuItem_Sayer5.Click += new EventHandler(this.ToolStripMenuItem_Sayer5_Click);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = DockStyle.Fill;
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Panel1.Controls.Add(this.uiGroupBox_SearchType);
            this.splitContainer1.Panel1.Controls.Add(this.label_SearchText);
            this.splitContainer1.Panel1.Controls.Add(this.label_SearchValue);
            this.splitContainer1.Panel1.Controls.Add(this.label_NoeSortText);
            this.splitContainer1.Panel1.Controls.Add(this.label_NoeSortValue);
            this.splitContainer1.Panel2.Controls.Add(this.tabControl1);
            this.splitContainer1.Size = new System.Drawing.Size(658, 379);
            this.splitContainer1.SplitterDistance = 300;
            // 
            // uiGroupBox_SearchType
            // 
            this.uiGroupBox_SearchType.Controls.Add(this.radioButton_StartWith);
            this.uiGroupBox_SearchType.Controls.Add(this.textBox_StartWith);
            this.uiGroupBox_SearchType.Controls.Add(this.radioButton_Contain);
            this.uiGroupBox_SearchType.Controls.Add(this.textBox_Contain);
            this.uiGroupBox_SearchType.Controls.Add(this.button_Biyab);
            this.uiGroupBox_SearchType.Controls.Add(this.radioButton_EqualTo);
            this.uiGroupBox_SearchType.Controls.Add(this.textBox_EqualTo);
            this.uiGroupBox_SearchType.Controls.Add(this.button_BiyabEqual);
            this.uiGroupBox_SearchType.Location = new System.Drawing.Point(3, 90);
            this.uiGroupBox_SearchType.Name = "uiGroupBox_SearchType";
            this.uiGroupBox_SearchType.Size = new System.Drawing.Size(290, 130);
            this.uiGroupBox_SearchType.Text = "نوع شرط";
            this.radioButton_StartWith.Location = new System.Drawing.Point(184, 22);
            this.radioButton_StartWith.Size = new System.Drawing.Size(95, 22);
            this.radioButton_StartWith.Text = "شروع با";
            this.textBox_StartWith.Location = new System.Drawing.Point(7, 19);
            this.textBox_StartWith.Size = new System.Drawing.Size(170, 23);
            this.radioButton_Contain.Location = new System.Drawing.Point(184, 58);
            this.radioButton_Contain.Size = new System.Drawing.Size(95, 22);
            this.radioButton_Contain.Text = "شامل";
            this.textBox_Contain.Location = new System.Drawing.Point(55, 56);
            this.textBox_Contain.Size = new System.Drawing.Size(122, 23);
            this.button_Biyab.Location = new System.Drawing.Point(7, 54);
            this.button_Biyab.Size = new System.Drawing.Size(44, 27);
            this.button_Biyab.Text = "بیاب";
            this.radioButton_EqualTo.Location = new System.Drawing.Point(184, 94);
            this.radioButton_EqualTo.Size = new System.Drawing.Size(95, 22);
            this.radioButton_EqualTo.Text = "برابر با";
            this.textBox_EqualTo.Location = new System.Drawing.Point(55, 92);
            this.textBox_EqualTo.Size = new System.Drawing.Size(122, 23);
            this.button_BiyabEqual.Location = new System.Drawing.Point(7, 90);
            this.button_BiyabEqual.Size = new System.Drawing.Size(44, 27);
            this.button_BiyabEqual.Text = "بیاب";
            // 
            // labels
            // 
            this.label_SearchText.Location = new System.Drawing.Point(160, 15);
            this.label_SearchText.Size = new System.Drawing.Size(130, 25);
            this.label_SearchText.Text = "جستجو بر حسب :";
            this.label_SearchValue.Location = new System.Drawing.Point(3, 15);
            this.label_SearchValue.Size = new System.Drawing.Size(150, 25);
            this.label_NoeSortText.Location = new System.Drawing.Point(160, 50);
            this.label_NoeSortText.Size = new System.Drawing.Size(130, 25);
            this.label_NoeSortText.Text = "نوع مرتب سازی :";
            this.label_NoeSortValue.Location = new System.Drawing.Point(3, 50);
            this.label_NoeSortValue.Size = new System.Drawing.Size(150, 25);
            // 
            // tabControl1, dataGridView1, dataGridView2
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Dock = DockStyle.Fill;
            this.tabControl1.Name = "tabControl1";
            this.tabPage1.Controls.Add(this.dataGridView1);
            this.tabPage1.Controls.Add(this.dataGridView2);
            this.tabPage1.Name = "tabPage1";
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.Dock = DockStyle.Fill;
            this.dataGridView1.MultiSelect = false;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.CellDoubleClick += new DataGridViewCellEventHandler(this.dataGridView1_CellDoubleClick);
            this.dataGridView1.CellFormatting += new DataGridViewCellFormattingEventHandler(this.dataGridView1_CellFormatting);
            this.dataGridView1.CellMouseClick += new DataGridViewCellMouseEventHandler(this.dataGridView1_CellMouseClick);
            this.dataGridView1.CellPainting += new DataGridViewCellPaintingEventHandler(this.dataGridView1_CellPainting);
            this.dataGridView1.CellValueChanged += new DataGridViewCellEventHandler(this.dataGridView1_CellValueChanged);
            this.dataGridView1.ColumnHeaderMouseClick += new DataGridViewCellMouseEventHandler(this.dataGridView1_ColumnHeaderMouseClick);
            this.dataGridView1.ColumnWidthChanged += new DataGridViewColumnEventHandler(this.dataGridView1_ColumnWidthChanged);
            this.dataGridView1.RowEnter += new DataGridViewCellEventHandler(this.dataGridView1_RowEnter);
            this.dataGridView1.RowPostPaint += new DataGridViewRowPostPaintEventHandler(this.dataGridView1_RowPostPaint);
            this.dataGridView1.KeyDown += new KeyEventHandler(this.dataGridView1_KeyDown);
            this.dataGridView1.MouseClick += new MouseEventHandler(this.dataGridView1_MouseClick);
            this.dataGridView1.MouseDoubleClick += new MouseEventHandler(this.dataGridView1_MouseDoubleClick);
            this.dataGridView2.AllowUserToAddRows = false;
            this.dataGridView2.AllowUserToDeleteRows = false;
            this.dataGridView2.ColumnHeadersVisible = false;
            this.dataGridView2.Dock = DockStyle.Bottom;
            this.dataGridView2.Height = 30;
            this.dataGridView2.Name = "dataGridView2";
            this.dataGridView2.ReadOnly = true;
            this.dataGridView2.CellFormatting += new DataGridViewCellFormattingEventHandler(this.dataGridView2_CellFormatting);
            this.dataGridView2.ColumnWidthChanged += new DataGridViewColumnEventHandler(this.dataGridView2_ColumnWidthChanged);
            this.dataGridView2.RowPostPaint += new DataGridViewRowPostPaintEventHandler(this.dataGridView2_RowPostPaint);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.uiButton1);
            this.panel1.Controls.Add(this.uiButton2);
            this.panel1.Dock = DockStyle.Bottom;
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(658, 59);
            this.uiButton1.DialogResult = DialogResult.OK;
            this.uiButton1.Location = new System.Drawing.Point(3, 5);
            this.uiButton1.Name = "uiButton1";
            this.uiButton1.Size = new System.Drawing.Size(111, 43);
            this.uiButton1.Text = "تایید  F3";
            this.uiButton2.DialogResult = DialogResult.Cancel;
            this.uiButton2.Location = new System.Drawing.Point(120, 5);
            this.uiButton2.Name = "uiButton2";
            this.uiButton2.Size = new System.Drawing.Size(111, 43);
            this.uiButton2.Text = "خروج";
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.Add(this.toolStripStatusLabel1);
            this.statusStrip1.Name = "statusStrip1";
            // 
            // BaseList1
            // 
            this.ClientSize = new System.Drawing.Size(658, 519);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.statusStrip1);
            this.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Name = "BaseList1";
            this.RightToLeft = RightToLeft.Yes;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.uiGroupBox_SearchType.EndInit();
            this.uiGroupBox_SearchType.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>F3 confirms, as the confirm buttons of the lists say.</summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // F3 is caught here rather than in a KeyDown handler so it works whichever control has
            // focus, and a hidden or disabled confirm button lets the key pass on. The click
            // applies the button's DialogResult.OK to the form, and returning true stops the
            // focused grid from also seeing the key.
            if (keyData == Keys.F3 && uiButton1.Visible && uiButton1.Enabled)
            {
                uiButton1.PerformClick();
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>برای اصلاح خطای عدم نمایش حروف ی و ک</summary>
        protected string SafeFarsiStr(string input)
        {
            // Replaces the Persian yeh and keheh with their Arabic forms, so "کتاب" becomes
            // "كتاب", and leaves all other characters unchanged. A null input throws
            // NullReferenceException.
            return input.Replace("ی", "ي").Replace("ک", "ك");
        }

        /// <summary>
        /// These handlers are empty by default and are already subscribed in InitializeComponent,
        /// so overriding one is enough. Subscribing it again in a derived list would make it run
        /// twice per event.
        /// </summary>
        protected virtual void New_toolStripButton_Click(object sender, EventArgs e) { }
        protected virtual void Edit_toolStripButton_Click(object sender, EventArgs e) { }
        protected virtual void Delete_toolStripButton_Click(object sender, EventArgs e) { }
        protected virtual void Print_toolStripButton_Click(object sender, EventArgs e) { }
        protected virtual void ToolStripMenuItem_Sayer1_Click(object sender, EventArgs e) { }
        protected virtual void ToolStripMenuItem_Sayer2_Click(object sender, EventArgs e) { }
        protected virtual void ToolStripMenuItem_Sayer3_Click(object sender, EventArgs e) { }
        protected virtual void ToolStripMenuItem_Sayer4_Click(object sender, EventArgs e) { }
        protected virtual void ToolStripMenuItem_Sayer5_Click(object sender, EventArgs e) { }
        protected virtual void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e) { }
        protected virtual void dataGridView1_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e) { }
        protected virtual void dataGridView1_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e) { }
        protected virtual void dataGridView1_CellPainting(object sender, DataGridViewCellPaintingEventArgs e) { }
        protected virtual void dataGridView1_CellValueChanged(object sender, DataGridViewCellEventArgs e) { }
        protected virtual void dataGridView1_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e) { }
        protected virtual void dataGridView1_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e) { }
        protected virtual void dataGridView1_RowEnter(object sender, DataGridViewCellEventArgs e) { }
        protected virtual void dataGridView1_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e) { }
        protected virtual void dataGridView1_KeyDown(object sender, KeyEventArgs e) { }
        protected virtual void dataGridView1_MouseClick(object sender, MouseEventArgs e) { }
        protected virtual void dataGridView1_MouseDoubleClick(object sender, MouseEventArgs e) { }
        /// <summary>
        /// These handlers serve the read-only, header-less strip grid below the main grid, and do
        /// nothing unless a list overrides them.
        /// </summary>
        protected virtual void dataGridView2_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e) { }
        protected virtual void dataGridView2_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e) { }
        protected virtual void dataGridView2_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e) { }
    }
}
