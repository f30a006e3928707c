using System.Drawing;
using System.Windows.Forms;
using Janus.Windows.GridEX.EditControls;

namespace Telbelor.WinUI.Lists
{
    public partial class SefareshCakeNewList : Form
    {
        private System.ComponentModel.IContainer components = null;
        private ToolStrip toolStrip1;
        private ToolStripButton Delete_toolStripButton, Print_toolStripButton;
        private Panel panel1;
        private GroupBox groupBox1, groupBox2;
        private RadioButton radioButton_Mosavi, radioButton_Kamtar, radioButton_Bishtar, radioButton_Mabayn, radioButton_Hame;
        private MaskedEditBox maskedEditBox_Mosavi, maskedEditBox_Kamtar, maskedEditBox_Bishtar, maskedEditBox_Mabayn1, maskedEditBox_Mabayn2;
        private Button button_Mosavi, button_Kamtar, button_Bishtar, button_Mabayn, button_Hame, button_Biyab, uiButton1;
        private RadioButton radioButton_StartWith, radioButton_Contain, radioButton_EqualTo;
        private TextBox textBox_StartWith, textBox_Contain, textBox_EqualTo;
        private Label label1, label2, label4, label_SearchText, label_SearchValue, label_NoeSortText, label_NoeSortValue;
        private ComboBox comboBox1, comboBox_User;
        private NumericEditBox numericEditBox_SumBeyaneh;
        private SplitContainer splitContainer1;
        private DataGridView dataGridView1, dataGridView2, dataGridView3;
        private ContextMenuStrip contextMenuStrip1, contextMenuStrip2, contextMenuStrip3, contextMenuStrip4;
        private ToolStripMenuItem EditSefaresh, PrintSefaresh, ChangeStatusToAmadehTahvil, UndoStatusFromAmadehTahvil, GotoBlackList, UndoBlackList, UndoTahvilDadehShodeh, SendSMStoAmadehTahvil, TahvilToDriverPrint, PrintInvoice, AmaniOdat, AmaniOdatSanadDelete;
        private PrintDialog printDialog1;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.toolStrip1 = new ToolStrip();
            this.Delete_toolStripButton = new ToolStripButton("حذف");
            this.Print_toolStripButton = new ToolStripButton("تنظیمات چاپ");
            this.panel1 = new Panel();
            this.groupBox1 = new GroupBox();
            this.groupBox2 = new GroupBox();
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
            this.button_Biyab = new Button();
            this.uiButton1 = new Button();
            this.radioButton_StartWith = new RadioButton();
            this.radioButton_Contain = new RadioButton();
            this.radioButton_EqualTo = new RadioButton();
            this.textBox_StartWith = new TextBox();
            this.textBox_Contain = new TextBox();
            this.textBox_EqualTo = new TextBox();
            this.label1 = new Label();
            this.label2 = new Label();
            this.label4 = new Label();
            this.label_SearchText = new Label();
            this.label_SearchValue = new Label();
            this.label_NoeSortText = new Label();
            this.label_NoeSortValue = new Label();
            this.comboBox1 = new ComboBox();
            this.comboBox_User = new ComboBox();
            this.numericEditBox_SumBeyaneh = new NumericEditBox();
            this.splitContainer1 = new SplitContainer();
            this.dataGridView1 = new DataGridView();
            this.dataGridView2 = new DataGridView();
            this.dataGridView3 = new DataGridView();
            this.contextMenuStrip1 = new ContextMenuStrip(this.components);
            this.contextMenuStrip2 = new ContextMenuStrip(this.components);
            this.contextMenuStrip3 = new ContextMenuStrip(this.components);
            this.contextMenuStrip4 = new ContextMenuStrip(this.components);
            this.EditSefaresh = new ToolStripMenuItem("اصلاح سفارش");
            this.PrintSefaresh = new ToolStripMenuItem("چاپ سفارش");
            this.ChangeStatusToAmadehTahvil = new ToolStripMenuItem("تبدیل به آماده تحویل");
            this.UndoStatusFromAmadehTahvil = new ToolStripMenuItem("خروج از حالت آماده تحویل");
            this.GotoBlackList = new ToolStripMenuItem("تبدیل به لیست سیاه");
            this.UndoBlackList = new ToolStripMenuItem("خروج از حالت لیست سیاه");
            this.UndoTahvilDadehShodeh = new ToolStripMenuItem("خروج از حالت تحویل داده شده");
            this.SendSMStoAmadehTahvil = new ToolStripMenuItem("ارسال پیامک به سفارشهای آماده تحویل");
            this.TahvilToDriverPrint = new ToolStripMenuItem("چاپ رسید راننده");
            this.PrintInvoice = new ToolStripMenuItem("چاپ فاکتور مشتری");
            this.AmaniOdat = new ToolStripMenuItem("سند عودت کالای امانی");
            this.AmaniOdatSanadDelete = new ToolStripMenuItem("حذف سند عودت کالای امانی");
            this.printDialog1 = new PrintDialog();
            this.splitContainer1.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new ToolStripItem[] { this.Delete_toolStripButton, this.Print_toolStripButton });
            this.Delete_toolStripButton.Click += new System.EventHandler(this.Delete_toolStripButton_Click);
            this.Print_toolStripButton.Click += new System.EventHandler(this.Print_toolStripButton_Click);
            // 
            // panel1: delivery date, status, user, search, sum of deposits, confirm
            // 
            this.panel1.Dock = DockStyle.Right;
            this.panel1.Width = 340;
            this.panel1.Controls.AddRange(new Control[] { this.groupBox1, this.label1, this.comboBox1, this.label4, this.comboBox_User, this.groupBox2, this.label_SearchText, this.label_SearchValue, this.label_NoeSortText, this.label_NoeSortValue, this.label2, this.numericEditBox_SumBeyaneh, this.uiButton1 });
            this.groupBox1.Bounds = new Rectangle(5, 3, 330, 143);
            this.groupBox1.Text = "محدوده تاريخ تحویل";
            this.groupBox1.Controls.AddRange(new Control[] { this.radioButton_Mosavi, this.maskedEditBox_Mosavi, this.button_Mosavi, this.radioButton_Kamtar, this.maskedEditBox_Kamtar, this.button_Kamtar, this.radioButton_Bishtar, this.maskedEditBox_Bishtar, this.button_Bishtar, this.radioButton_Mabayn, this.maskedEditBox_Mabayn1, this.maskedEditBox_Mabayn2, this.button_Mabayn, this.radioButton_Hame, this.button_Hame });
            this.radioButton_Mosavi.Bounds = new Rectangle(250, 20, 75, 22);
            this.radioButton_Mosavi.Text = "مساوي";
            this.radioButton_Kamtar.Bounds = new Rectangle(250, 44, 75, 22);
            this.radioButton_Kamtar.Text = "كمتر از";
            this.radioButton_Bishtar.Bounds = new Rectangle(250, 68, 75, 22);
            this.radioButton_Bishtar.Text = "بيشتر از";
            this.radioButton_Mabayn.Bounds = new Rectangle(250, 92, 75, 22);
            this.radioButton_Mabayn.Text = "مابين";
            this.radioButton_Hame.Bounds = new Rectangle(250, 116, 75, 22);
            this.radioButton_Hame.Text = "همه";
            this.maskedEditBox_Mosavi.Bounds = new Rectangle(155, 20, 90, 22);
            this.maskedEditBox_Kamtar.Bounds = new Rectangle(155, 44, 90, 22);
            this.maskedEditBox_Bishtar.Bounds = new Rectangle(155, 68, 90, 22);
            this.maskedEditBox_Mabayn1.Bounds = new Rectangle(155, 92, 90, 22);
            this.maskedEditBox_Mabayn2.Bounds = new Rectangle(60, 92, 90, 22);
            this.maskedEditBox_Mosavi.Mask = this.maskedEditBox_Kamtar.Mask = this.maskedEditBox_Bishtar.Mask = this.maskedEditBox_Mabayn1.Mask = this.maskedEditBox_Mabayn2.Mask = "0000/00/00";
            this.button_Mosavi.Bounds = new Rectangle(5, 19, 50, 24);
            this.button_Kamtar.Bounds = new Rectangle(5, 43, 50, 24);
            this.button_Bishtar.Bounds = new Rectangle(5, 67, 50, 24);
            this.button_Mabayn.Bounds = new Rectangle(5, 91, 50, 24);
            this.button_Hame.Bounds = new Rectangle(5, 115, 50, 24);
            this.button_Mosavi.Text = this.button_Kamtar.Text = this.button_Bishtar.Text = this.button_Mabayn.Text = this.button_Hame.Text = "بیاب";
            // Each date option enables its own box and button when checked.
            this.maskedEditBox_Mosavi.Enabled = this.maskedEditBox_Kamtar.Enabled = this.maskedEditBox_Bishtar.Enabled = this.maskedEditBox_Mabayn1.Enabled = this.maskedEditBox_Mabayn2.Enabled = false;
            this.button_Mosavi.Enabled = this.button_Kamtar.Enabled = this.button_Bishtar.Enabled = this.button_Mabayn.Enabled = this.button_Hame.Enabled = false;
            this.label1.Bounds = new Rectangle(235, 152, 100, 22);
            this.label1.Text = "وضعیت سفارش";
            this.comboBox1.Bounds = new Rectangle(5, 150, 225, 24);
            this.comboBox1.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBox1.Items.AddRange(new object[] { "تحویل داده نشده", "تحویل داده شده", "آماده تحویل", "لیست سیاه", "همه" });
            this.label4.Bounds = new Rectangle(235, 182, 100, 22);
            this.label4.Text = "كاربر :";
            this.comboBox_User.Bounds = new Rectangle(5, 180, 225, 24);
            this.comboBox_User.DropDownStyle = ComboBoxStyle.DropDownList;
            this.groupBox2.Bounds = new Rectangle(5, 210, 330, 110);
            this.groupBox2.Text = "نوع شرط";
            this.groupBox2.Controls.AddRange(new Control[] { this.radioButton_StartWith, this.textBox_StartWith, this.radioButton_Contain, this.textBox_Contain, this.button_Biyab, this.radioButton_EqualTo, this.textBox_EqualTo });
            this.radioButton_StartWith.Bounds = new Rectangle(235, 20, 90, 22);
            this.radioButton_StartWith.Text = "شروع با";
            this.radioButton_StartWith.Checked = true;
            this.textBox_StartWith.Bounds = new Rectangle(5, 20, 225, 23);
            this.radioButton_Contain.Bounds = new Rectangle(235, 50, 90, 22);
            this.radioButton_Contain.Text = "شامل";
            this.textBox_Contain.Bounds = new Rectangle(60, 50, 170, 23);
            this.button_Biyab.Bounds = new Rectangle(5, 49, 50, 25);
            this.button_Biyab.Text = "بیاب";
            this.radioButton_EqualTo.Bounds = new Rectangle(235, 80, 90, 22);
            this.radioButton_EqualTo.Text = "برابر با";
            this.textBox_EqualTo.Bounds = new Rectangle(60, 80, 170, 23);
            this.label_SearchText.Bounds = new Rectangle(205, 325, 130, 22);
            this.label_SearchText.Text = "جستجو بر حسب :";
            this.label_SearchValue.Bounds = new Rectangle(5, 325, 195, 22);
            this.label_NoeSortText.Bounds = new Rectangle(205, 350, 130, 22);
            this.label_NoeSortText.Text = "نوع مرتب سازی :";
            this.label_NoeSortValue.Bounds = new Rectangle(5, 350, 195, 22);
            this.label2.Bounds = new Rectangle(235, 380, 100, 22);
            this.label2.Text = "جمع بیعانه :";
            this.numericEditBox_SumBeyaneh.Bounds = new Rectangle(5, 378, 225, 23);
            this.numericEditBox_SumBeyaneh.DecimalDigits = 0;
            this.numericEditBox_SumBeyaneh.ReadOnly = true;
            this.uiButton1.Bounds = new Rectangle(5, 410, 111, 40);
            this.uiButton1.DialogResult = DialogResult.OK;
            this.uiButton1.Text = "تایید  F3";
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
            this.comboBox1.SelectionChangeCommitted += new System.EventHandler(this.comboBox1_SelectionChangeCommitted);
            this.comboBox_User.SelectionChangeCommitted += new System.EventHandler(this.comboBox_User_SelectionChangeCommitted);
            this.radioButton_StartWith.CheckedChanged += new System.EventHandler(this.radioButton_StartWith_CheckedChanged);
            this.textBox_StartWith.TextChanged += new System.EventHandler(this.textBox_StartWith_TextChanged);
            this.textBox_StartWith.Enter += new System.EventHandler(this.textBox_StartWith_Enter);
            this.textBox_Contain.Enter += new System.EventHandler(this.textBox_Contain_Enter);
            this.textBox_Contain.KeyPress += new KeyPressEventHandler(this.textBox_Contain_KeyPress);
            this.textBox_EqualTo.Enter += new System.EventHandler(this.textBox_EqualTo_Enter);
            this.textBox_EqualTo.KeyPress += new KeyPressEventHandler(this.textBox_EqualTo_KeyPress);
            this.button_Biyab.Click += new System.EventHandler(this.button_Biyab_Click);
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // splitContainer1: the orders above, their cakes and deposited items below
            // 
            this.splitContainer1.Dock = DockStyle.Fill;
            this.splitContainer1.Orientation = Orientation.Horizontal;
            this.splitContainer1.Panel1.Controls.Add(this.dataGridView1);
            this.splitContainer1.Panel2.Controls.Add(this.dataGridView2);
            this.splitContainer1.Panel2.Controls.Add(this.dataGridView3);
            this.splitContainer1.Size = new Size(560, 600);
            this.splitContainer1.SplitterDistance = 291;
            foreach (DataGridView g in new[] { this.dataGridView1, this.dataGridView2, this.dataGridView3 })
            {
                g.AllowUserToAddRows = false;
                g.AllowUserToDeleteRows = false;
                g.ReadOnly = true;
                g.MultiSelect = false;
                g.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
                g.Dock = DockStyle.Fill;
            }
            this.dataGridView3.Dock = DockStyle.Bottom;
            this.dataGridView3.Height = 130;
            this.dataGridView1.ColumnHeaderMouseClick += new DataGridViewCellMouseEventHandler(this.dataGridView1_ColumnHeaderMouseClick);
            this.dataGridView1.MouseDoubleClick += new MouseEventHandler(this.dataGridView1_MouseDoubleClick);
            this.dataGridView1.CellDoubleClick += new DataGridViewCellEventHandler(this.dataGridView1_CellDoubleClick);
            this.dataGridView1.CellFormatting += new DataGridViewCellFormattingEventHandler(this.dataGridView1_CellFormatting);
            this.dataGridView1.RowEnter += new DataGridViewCellEventHandler(this.dataGridView1_RowEnter);
            this.dataGridView1.ColumnWidthChanged += new DataGridViewColumnEventHandler(this.dataGridView1_ColumnWidthChanged);
            this.dataGridView1.RowPostPaint += new DataGridViewRowPostPaintEventHandler(this.dataGridView1_RowPostPaint);
            this.dataGridView2.CellFormatting += new DataGridViewCellFormattingEventHandler(this.dataGridView2_CellFormatting);
            this.dataGridView2.ColumnWidthChanged += new DataGridViewColumnEventHandler(this.dataGridView2_ColumnWidthChanged);
            this.dataGridView2.RowPostPaint += new DataGridViewRowPostPaintEventHandler(this.dataGridView2_RowPostPaint);
            this.dataGridView3.CellFormatting += new DataGridViewCellFormattingEventHandler(this.dataGridView3_CellFormatting);
            this.dataGridView3.ColumnWidthChanged += new DataGridViewColumnEventHandler(this.dataGridView3_ColumnWidthChanged);
            this.dataGridView3.RowPostPaint += new DataGridViewRowPostPaintEventHandler(this.dataGridView3_RowPostPaint);
            // 
            // contextMenuStrip1-3: the grids' columns; contextMenuStrip4: what can be done with the current order
            // 
            this.contextMenuStrip1.ItemClicked += new ToolStripItemClickedEventHandler(this.contextMenuStrip1_ItemClicked);
            this.contextMenuStrip2.ItemClicked += new ToolStripItemClickedEventHandler(this.contextMenuStrip2_ItemClicked);
            this.contextMenuStrip3.ItemClicked += new ToolStripItemClickedEventHandler(this.contextMenuStrip3_ItemClicked);
            this.contextMenuStrip4.Items.AddRange(new ToolStripItem[] { this.EditSefaresh, this.PrintSefaresh, new ToolStripSeparator(), this.ChangeStatusToAmadehTahvil, this.UndoStatusFromAmadehTahvil, this.GotoBlackList, this.UndoBlackList, this.UndoTahvilDadehShodeh, new ToolStripSeparator(), this.SendSMStoAmadehTahvil, this.TahvilToDriverPrint, this.PrintInvoice, new ToolStripSeparator(), this.AmaniOdat, this.AmaniOdatSanadDelete });
            this.EditSefaresh.Click += new System.EventHandler(this.EditSefaresh_Click);
            this.PrintSefaresh.Click += new System.EventHandler(this.PrintSefaresh_Click);
            this.ChangeStatusToAmadehTahvil.Click += new System.EventHandler(this.ChangeStatusToAmadehTahvil_Click);
            this.UndoStatusFromAmadehTahvil.Click += new System.EventHandler(this.UndoStatusFromAmadehTahvil_Click);
            this.GotoBlackList.Click += new System.EventHandler(this.GotoBlackList_Click);
            this.UndoBlackList.Click += new System.EventHandler(this.UndoBlackList_Click);
            this.UndoTahvilDadehShodeh.Click += new System.EventHandler(this.UndoTahvilDadehShodeh_Click);
            this.SendSMStoAmadehTahvil.Click += new System.EventHandler(this.SendSMStoAmadehTahvil_Click);
            this.TahvilToDriverPrint.Click += new System.EventHandler(this.TahvilToDriverPrint_Click);
            this.PrintInvoice.Click += new System.EventHandler(this.PrintInvoice_Click);
            this.AmaniOdat.Click += new System.EventHandler(this.AmaniOdat_Click);
            this.AmaniOdatSanadDelete.Click += new System.EventHandler(this.AmaniOdatSanadDelete_Click);
            // 
            // SefareshCakeNewList
            // 
            this.ClientSize = new Size(900, 650);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.toolStrip1);
            this.KeyPreview = true;
            this.Name = "SefareshCakeNewList";
            this.Text = "سفارشات کیک";
            this.FormClosed += new FormClosedEventHandler(this.SefareshCakeNewList_FormClosed);
            this.Resize += new System.EventHandler(this.SefareshCakeNewList_Resize);
            this.KeyDown += new KeyEventHandler(this.SefareshCakeNewList_KeyDown);
            this.splitContainer1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
