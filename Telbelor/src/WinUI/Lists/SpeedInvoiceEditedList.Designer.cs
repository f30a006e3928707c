using System.Drawing;
using System.Windows.Forms;
using Janus.Windows.GridEX.EditControls;

namespace Telbelor.WinUI.Lists
{
    public partial class SpeedInvoiceEditedList : Form
    {
        private System.ComponentModel.IContainer components = null;
        private Panel panel1;
        private GroupBox groupBox1;
        private RadioButton radioButton_Mosavi, radioButton_Kamtar, radioButton_Bishtar, radioButton_Mabayn, radioButton_Hame;
        private MaskedEditBox maskedEditBox_Mosavi, maskedEditBox_Kamtar, maskedEditBox_Bishtar, maskedEditBox_Mabayn1, maskedEditBox_Mabayn2;
        private Button button_Mosavi, button_Kamtar, button_Bishtar, button_Mabayn, button_Hame, button_Print;
        private Label label1;
        private ComboBox comboBox_User;
        private SplitContainer splitContainer2;
        private DataGridView dataGridView_Source, dataGridView_SourceItem, dataGridView_Dest, dataGridView_DestItem;
        private ContextMenuStrip contextMenuStrip_Source, contextMenuStrip_SourceItem, contextMenuStrip_Dest, contextMenuStrip_DestItem;
        private PrintDialog printDialog1;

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
            this.panel1 = new Panel();
            this.groupBox1 = new GroupBox();
            this.radioButton_Mosavi = new RadioButton();
            this.radioButton_Kamtar = new RadioButton();
            this.radioButton_Bishtar = new RadioButton();
            this.radioButton_Mabayn = new RadioButton();
            this.radioButton_Hame = new RadioButton();
            this.maskedEditBox_Mosavi = new MaskedEditBox();
            this.maskedEditBox_Kamtar = new MaskedEditBox();
            this.maskedEditBox_Bishtar = new MaskedEditBox();
            this.maskedEditBox_Mabayn1 = new MaskedEditBox();
            this.maskedEditBox_Mabayn2 = new MaskedEditBox();
            this.button_Mosavi = new Button();
            this.button_Kamtar = new Button();
            this.button_Bishtar = new Button();
            this.button_Mabayn = new Button();
            this.button_Hame = new Button();
            this.button_Print = new Button();
            this.label1 = new Label();
            this.comboBox_User = new ComboBox();
            this.splitContainer2 = new SplitContainer();
            this.dataGridView_Source = new DataGridView();
            this.dataGridView_SourceItem = new DataGridView();
            this.dataGridView_Dest = new DataGridView();
            this.dataGridView_DestItem = new DataGridView();
            this.contextMenuStrip_Source = new ContextMenuStrip(this.components);
            this.contextMenuStrip_SourceItem = new ContextMenuStrip(this.components);
            this.contextMenuStrip_Dest = new ContextMenuStrip(this.components);
            this.contextMenuStrip_DestItem = new ContextMenuStrip(this.components);
            this.printDialog1 = new PrintDialog();
            this.splitContainer2.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1: date range, cashier and print
            // 
            this.panel1.Dock = DockStyle.Top;
            this.panel1.Height = 150;
            this.panel1.Controls.Add(this.groupBox1);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.comboBox_User);
            this.panel1.Controls.Add(this.button_Print);
            this.groupBox1.Bounds = new Rectangle(5, 3, 420, 143);
            this.groupBox1.Text = "محدوده تاريخ";
            this.groupBox1.Controls.AddRange(new Control[] { this.radioButton_Mosavi, this.maskedEditBox_Mosavi, this.button_Mosavi, this.radioButton_Kamtar, this.maskedEditBox_Kamtar, this.button_Kamtar, this.radioButton_Bishtar, this.maskedEditBox_Bishtar, this.button_Bishtar, this.radioButton_Mabayn, this.maskedEditBox_Mabayn1, this.maskedEditBox_Mabayn2, this.button_Mabayn, this.radioButton_Hame, this.button_Hame });
            this.radioButton_Mosavi.Bounds = new Rectangle(10, 20, 90, 22);
            this.radioButton_Mosavi.Text = "مساوي";
            this.radioButton_Kamtar.Bounds = new Rectangle(10, 44, 90, 22);
            this.radioButton_Kamtar.Text = "كمتر از";
            this.radioButton_Bishtar.Bounds = new Rectangle(10, 68, 90, 22);
            this.radioButton_Bishtar.Text = "بيشتر از";
            this.radioButton_Mabayn.Bounds = new Rectangle(10, 92, 90, 22);
            this.radioButton_Mabayn.Text = "مابين";
            this.radioButton_Hame.Bounds = new Rectangle(10, 116, 90, 22);
            this.radioButton_Hame.Text = "همه";
            this.maskedEditBox_Mosavi.Bounds = new Rectangle(105, 20, 90, 22);
            this.maskedEditBox_Kamtar.Bounds = new Rectangle(105, 44, 90, 22);
            this.maskedEditBox_Bishtar.Bounds = new Rectangle(105, 68, 90, 22);
            this.maskedEditBox_Mabayn1.Bounds = new Rectangle(105, 92, 90, 22);
            this.maskedEditBox_Mabayn2.Bounds = new Rectangle(200, 92, 90, 22);
            this.maskedEditBox_Mosavi.Mask = this.maskedEditBox_Kamtar.Mask = this.maskedEditBox_Bishtar.Mask = this.maskedEditBox_Mabayn1.Mask = this.maskedEditBox_Mabayn2.Mask = "0000/00/00";
            this.button_Mosavi.Bounds = new Rectangle(300, 19, 60, 24);
            this.button_Kamtar.Bounds = new Rectangle(300, 43, 60, 24);
            this.button_Bishtar.Bounds = new Rectangle(300, 67, 60, 24);
            this.button_Mabayn.Bounds = new Rectangle(300, 91, 60, 24);
            this.button_Hame.Bounds = new Rectangle(300, 115, 60, 24);
            this.button_Mosavi.Text = this.button_Kamtar.Text = this.button_Bishtar.Text = this.button_Mabayn.Text = this.button_Hame.Text = "بیاب";
            this.label1.Bounds = new Rectangle(435, 20, 60, 22);
            this.label1.Text = "كاربر :";
            this.comboBox_User.Bounds = new Rectangle(500, 18, 180, 24);
            this.comboBox_User.DropDownStyle = ComboBoxStyle.DropDownList;
            this.button_Print.Bounds = new Rectangle(500, 60, 180, 30);
            this.button_Print.Text = "چاپ فاکتور اصلی و ویرایش شده";
            this.radioButton_Mosavi.CheckedChanged += new System.EventHandler(this.radioButton_Mosavi_CheckedChanged);
            this.radioButton_Kamtar.CheckedChanged += new System.EventHandler(this.radioButton_Kamtar_CheckedChanged);
            this.radioButton_Bishtar.CheckedChanged += new System.EventHandler(this.radioButton_Bishtar_CheckedChanged);
            this.radioButton_Mabayn.CheckedChanged += new System.EventHandler(this.radioButton_Mabayn_CheckedChanged);
            this.radioButton_Hame.CheckedChanged += new System.EventHandler(this.radioButton_Hame_CheckedChanged);
            this.maskedEditBox_Mosavi.Validating += new System.ComponentModel.CancelEventHandler(this.maskedEditBox_Mosavi_Validating);
            this.maskedEditBox_Kamtar.Validating += new System.ComponentModel.CancelEventHandler(this.maskedEditBox_Kamtar_Validating);
            this.maskedEditBox_Bishtar.Validating += new System.ComponentModel.CancelEventHandler(this.maskedEditBox_Bishtar_Validating);
            this.maskedEditBox_Mabayn1.Validating += new System.ComponentModel.CancelEventHandler(this.maskedEditBox_Mabayn1_Validating);
            this.maskedEditBox_Mabayn2.Validating += new System.ComponentModel.CancelEventHandler(this.maskedEditBox_Mabayn2_Validating);
            this.button_Mosavi.Click += new System.EventHandler(this.button_Mosavi_Click);
            this.button_Kamtar.Click += new System.EventHandler(this.button_Kamtar_Click);
            this.button_Bishtar.Click += new System.EventHandler(this.button_Bishtar_Click);
            this.button_Mabayn.Click += new System.EventHandler(this.button_Mabayn_Click);
            this.button_Hame.Click += new System.EventHandler(this.button_Hame_Click);
            this.button_Print.Click += new System.EventHandler(this.button_Print_Click);
            this.comboBox_User.SelectionChangeCommitted += new System.EventHandler(this.comboBox_User_SelectionChangeCommitted);
            // 
            // splitContainer2: the original invoices (and their items) beside their edited versions
            // 
            this.splitContainer2.Dock = DockStyle.Fill;
            this.splitContainer2.Panel1.Controls.Add(this.dataGridView_Source);
            this.splitContainer2.Panel1.Controls.Add(this.dataGridView_SourceItem);
            this.splitContainer2.Panel2.Controls.Add(this.dataGridView_Dest);
            this.splitContainer2.Panel2.Controls.Add(this.dataGridView_DestItem);
            this.splitContainer2.Size = new Size(1000, 500);
            this.splitContainer2.SplitterDistance = 500;
            this.splitContainer2.SplitterMoved += new SplitterEventHandler(this.splitContainer2_SplitterMoved);
            foreach (DataGridView g in new[] { this.dataGridView_Source, this.dataGridView_SourceItem, this.dataGridView_Dest, this.dataGridView_DestItem })
            {
                g.AllowUserToAddRows = false;
                g.AllowUserToDeleteRows = false;
                g.ReadOnly = true;
                g.MultiSelect = false;
                g.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
                g.Dock = DockStyle.Fill;
            }
            this.dataGridView_SourceItem.Dock = this.dataGridView_DestItem.Dock = DockStyle.Bottom;
            this.dataGridView_SourceItem.Height = this.dataGridView_DestItem.Height = 200;
            this.dataGridView_Source.CellFormatting += new DataGridViewCellFormattingEventHandler(this.dataGridView_Source_CellFormatting);
            this.dataGridView_Source.RowEnter += new DataGridViewCellEventHandler(this.dataGridView_Source_RowEnter);
            this.dataGridView_Source.ColumnWidthChanged += new DataGridViewColumnEventHandler(this.dataGridView_Source_ColumnWidthChanged);
            this.dataGridView_Source.RowPostPaint += new DataGridViewRowPostPaintEventHandler(this.dataGridView_Source_RowPostPaint);
            this.dataGridView_SourceItem.CellFormatting += new DataGridViewCellFormattingEventHandler(this.dataGridView_SourceItem_CellFormatting);
            this.dataGridView_SourceItem.ColumnWidthChanged += new DataGridViewColumnEventHandler(this.dataGridView_SourceItem_ColumnWidthChanged);
            this.dataGridView_SourceItem.RowPostPaint += new DataGridViewRowPostPaintEventHandler(this.dataGridView_SourceItem_RowPostPaint);
            this.dataGridView_Dest.CellFormatting += new DataGridViewCellFormattingEventHandler(this.dataGridView_Dest_CellFormatting);
            this.dataGridView_Dest.ColumnWidthChanged += new DataGridViewColumnEventHandler(this.dataGridView_Dest_ColumnWidthChanged);
            this.dataGridView_Dest.RowPostPaint += new DataGridViewRowPostPaintEventHandler(this.dataGridView_Dest_RowPostPaint);
            this.dataGridView_DestItem.CellFormatting += new DataGridViewCellFormattingEventHandler(this.dataGridView_DestItem_CellFormatting);
            this.dataGridView_DestItem.ColumnWidthChanged += new DataGridViewColumnEventHandler(this.dataGridView_DestItem_ColumnWidthChanged);
            this.dataGridView_DestItem.RowPostPaint += new DataGridViewRowPostPaintEventHandler(this.dataGridView_DestItem_RowPostPaint);
            this.contextMenuStrip_Source.ItemClicked += new ToolStripItemClickedEventHandler(this.contextMenuStrip_Source_ItemClicked);
            this.contextMenuStrip_SourceItem.ItemClicked += new ToolStripItemClickedEventHandler(this.contextMenuStrip_SourceItem_ItemClicked);
            this.contextMenuStrip_Dest.ItemClicked += new ToolStripItemClickedEventHandler(this.contextMenuStrip_Dest_ItemClicked);
            this.contextMenuStrip_DestItem.ItemClicked += new ToolStripItemClickedEventHandler(this.contextMenuStrip_DestItem_ItemClicked);
            // 
            // SpeedInvoiceEditedList
            // 
            this.ClientSize = new Size(1000, 650);
            this.Controls.Add(this.splitContainer2);
            this.Controls.Add(this.panel1);
            this.Name = "SpeedInvoiceEditedList";
            this.Text = "لیست فاکتورهای ویرایش شده";
            this.Load += new System.EventHandler(this.SpeedInvoiceEditedList_Load);
            this.FormClosed += new FormClosedEventHandler(this.SpeedInvoiceEditedList_FormClosed);
            this.splitContainer2.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
