namespace Telbelor.WinUI.Forms
{
    partial class InvoiceUserControl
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
            this.checkBox_UseMenuInRestInvoice = new System.Windows.Forms.CheckBox();
            this.uiGroupBox6 = new Janus.Windows.EditControls.UIGroupBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.gridEX1 = new Janus.Windows.GridEX.GridEX();
            this.button_New = new System.Windows.Forms.Button();
            this.button_Edit = new System.Windows.Forms.Button();
            this.button_Delete = new System.Windows.Forms.Button();
            this.button_Category = new System.Windows.Forms.Button();
            this.label7 = new System.Windows.Forms.Label();
            this.numericEditBox_FewProductInRestTab = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.label8 = new System.Windows.Forms.Label();
            this.numericEditBox_TedadSoton = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.label9 = new System.Windows.Forms.Label();
            this.numericEditBox_ButtonWitdh = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.label10 = new System.Windows.Forms.Label();
            this.numericEditBox_ButtonHeight = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.button_MenuFont = new System.Windows.Forms.Button();
            this.button_SarbargFont = new System.Windows.Forms.Button();
            this.button_CategoryFont = new System.Windows.Forms.Button();
            this.label11 = new System.Windows.Forms.Label();
            this.numericEditBox_SarbargPictureWidth = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.label12 = new System.Windows.Forms.Label();
            this.numericEditBox_SarbargPictureHeight = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.checkBox_SarbargWithoutCaption = new System.Windows.Forms.CheckBox();
            this.label_Shenaseh = new System.Windows.Forms.Label();
            this.checkedListBox_Shenaseh = new System.Windows.Forms.CheckedListBox();
            this.label_Category = new System.Windows.Forms.Label();
            this.checkedListBox_Category = new System.Windows.Forms.CheckedListBox();
            this.fontDialog1 = new System.Windows.Forms.FontDialog();
            this.checkBox_UseMenuInRestInvoice.Name = "checkBox_UseMenuInRestInvoice";
            this.checkBox_UseMenuInRestInvoice.SetBounds(200, 8, 430, 24);
            this.checkBox_UseMenuInRestInvoice.Text = "در فاکتور رستوران از منوی کالا استفاده شود";
            this.uiGroupBox6.Name = "uiGroupBox6";
            this.uiGroupBox6.SetBounds(8, 38, 625, 260);
            this.uiGroupBox6.Text = "سربرگ های منو";
            this.panel2.Name = "panel2";
            this.panel2.SetBounds(120, 20, 495, 230);
            this.gridEX1.Name = "gridEX1";
            this.gridEX1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridEX1.BoundMode = Janus.Windows.GridEX.BoundMode.Unbound;
            this.gridEX1.AllowAddNew = Janus.Windows.GridEX.InheritableBoolean.True;
            this.gridEX1.NewRowPosition = Janus.Windows.GridEX.NewRowPosition.BottomRow;
            this.gridEX1.GroupByBoxVisible = false;
            // The tabs' columns (the id hidden); Column1 opens the tab's buttons.
            this.gridEX1.RootTable.Columns.Add("Rest_ProductMenuId").Visible = false;
            this.gridEX1.RootTable.Columns.Add("TabName").Caption = "نام سربرگ";
            this.gridEX1.RootTable.Columns.Add("IsActive").Caption = "فعال";
            this.gridEX1.RootTable.Columns.Add("TabOrder").Caption = "ترتیب";
            this.gridEX1.RootTable.Columns.Add("Shenaseh").Caption = "شناسه";
            this.gridEX1.RootTable.Columns.Add("CategoryName").Caption = "دسته";
            this.gridEX1.RootTable.Columns.Add("Column1").Caption = "کلیدها";
            this.gridEX1.RootTable.Columns["Column1"].ButtonStyle = Janus.Windows.GridEX.ButtonStyle.ButtonCell;
            this.button_New.Name = "button_New";
            this.button_New.SetBounds(8, 20, 105, 32);
            this.button_New.Text = "سربرگ جدید";
            this.button_Edit.Name = "button_Edit";
            this.button_Edit.SetBounds(8, 58, 105, 32);
            this.button_Edit.Text = "اصلاح  سربرگ";
            this.button_Delete.Name = "button_Delete";
            this.button_Delete.SetBounds(8, 96, 105, 32);
            this.button_Delete.Text = "حذف سربرگ";
            this.button_Category.Name = "button_Category";
            this.button_Category.SetBounds(8, 134, 105, 32);
            this.button_Category.Text = "دسته بندی ها";
            this.label7.Name = "label7";
            this.label7.SetBounds(480, 308, 150, 24);
            this.label7.Text = "تعداد کلید در هر سربرگ";
            this.numericEditBox_FewProductInRestTab.Name = "numericEditBox_FewProductInRestTab";
            this.numericEditBox_FewProductInRestTab.SetBounds(380, 308, 92, 24);
            this.numericEditBox_FewProductInRestTab.DecimalDigits = 0;
            this.label8.Name = "label8";
            this.label8.SetBounds(225, 308, 150, 24);
            this.label8.Text = "تعداد ستونها";
            this.numericEditBox_TedadSoton.Name = "numericEditBox_TedadSoton";
            this.numericEditBox_TedadSoton.SetBounds(125, 308, 92, 24);
            this.numericEditBox_TedadSoton.DecimalDigits = 0;
            this.label9.Name = "label9";
            this.label9.SetBounds(480, 338, 150, 24);
            this.label9.Text = "پهناي هر كليد";
            this.numericEditBox_ButtonWitdh.Name = "numericEditBox_ButtonWitdh";
            this.numericEditBox_ButtonWitdh.SetBounds(380, 338, 92, 24);
            this.numericEditBox_ButtonWitdh.DecimalDigits = 0;
            this.label10.Name = "label10";
            this.label10.SetBounds(225, 338, 150, 24);
            this.label10.Text = "ارتفاع هر كليد";
            this.numericEditBox_ButtonHeight.Name = "numericEditBox_ButtonHeight";
            this.numericEditBox_ButtonHeight.SetBounds(125, 338, 92, 24);
            this.numericEditBox_ButtonHeight.DecimalDigits = 0;
            this.button_MenuFont.Name = "button_MenuFont";
            this.button_MenuFont.SetBounds(430, 370, 200, 30);
            this.button_MenuFont.Text = "فونت و رنگ کلیدها";
            this.button_SarbargFont.Name = "button_SarbargFont";
            this.button_SarbargFont.SetBounds(225, 370, 200, 30);
            this.button_SarbargFont.Text = "فونت سربرگ ها";
            this.button_CategoryFont.Name = "button_CategoryFont";
            this.button_CategoryFont.SetBounds(20, 370, 200, 30);
            this.button_CategoryFont.Text = "فونت دسته ها";
            this.label11.Name = "label11";
            this.label11.SetBounds(480, 408, 150, 24);
            this.label11.Text = "پهنای تصویر سربرگ";
            this.numericEditBox_SarbargPictureWidth.Name = "numericEditBox_SarbargPictureWidth";
            this.numericEditBox_SarbargPictureWidth.SetBounds(380, 408, 92, 24);
            this.numericEditBox_SarbargPictureWidth.DecimalDigits = 0;
            this.label12.Name = "label12";
            this.label12.SetBounds(225, 408, 150, 24);
            this.label12.Text = "ارتفاع تصویر سربرگ";
            this.numericEditBox_SarbargPictureHeight.Name = "numericEditBox_SarbargPictureHeight";
            this.numericEditBox_SarbargPictureHeight.SetBounds(125, 408, 92, 24);
            this.numericEditBox_SarbargPictureHeight.DecimalDigits = 0;
            this.checkBox_SarbargWithoutCaption.Name = "checkBox_SarbargWithoutCaption";
            this.checkBox_SarbargWithoutCaption.SetBounds(300, 438, 330, 24);
            this.checkBox_SarbargWithoutCaption.Text = "سربرگ دارای تصویر بدون نام نمایش داده شود";
            this.label_Shenaseh.Name = "label_Shenaseh";
            this.label_Shenaseh.SetBounds(330, 470, 300, 24);
            this.label_Shenaseh.Text = "شناسه های نمایش داده شده در این کامپیوتر";
            this.checkedListBox_Shenaseh.Name = "checkedListBox_Shenaseh";
            this.checkedListBox_Shenaseh.SetBounds(330, 498, 300, 120);
            this.checkedListBox_Shenaseh.CheckOnClick = true;
            this.label_Category.Name = "label_Category";
            this.label_Category.SetBounds(20, 470, 300, 24);
            this.label_Category.Text = "دسته های نمایش داده شده در این کامپیوتر";
            this.checkedListBox_Category.Name = "checkedListBox_Category";
            this.checkedListBox_Category.SetBounds(20, 498, 300, 120);
            this.checkedListBox_Category.CheckOnClick = true;
            this.panel2.Controls.Add(this.gridEX1);
            this.uiGroupBox6.Controls.AddRange(new System.Windows.Forms.Control[] { this.panel2, this.button_New, this.button_Edit, this.button_Delete, this.button_Category });
            this.Controls.AddRange(new System.Windows.Forms.Control[] {
                this.checkBox_UseMenuInRestInvoice, this.uiGroupBox6,
                this.label7, this.numericEditBox_FewProductInRestTab, this.label8, this.numericEditBox_TedadSoton,
                this.label9, this.numericEditBox_ButtonWitdh, this.label10, this.numericEditBox_ButtonHeight,
                this.button_MenuFont, this.button_SarbargFont, this.button_CategoryFont,
                this.label11, this.numericEditBox_SarbargPictureWidth, this.label12, this.numericEditBox_SarbargPictureHeight,
                this.checkBox_SarbargWithoutCaption, this.label_Shenaseh, this.checkedListBox_Shenaseh, this.label_Category, this.checkedListBox_Category });
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.LightSteelBlue;
            this.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Name = "InvoiceUserControl";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Size = new System.Drawing.Size(641, 630);
            this.Load += new System.EventHandler(this.InvoiceUserControl_Load);
            this.checkBox_UseMenuInRestInvoice.CheckedChanged += new System.EventHandler(this.checkBox_UseMenuInRestInvoice_CheckedChanged);
            this.gridEX1.ColumnButtonClick += new Janus.Windows.GridEX.ColumnActionEventHandler(this.gridEX1_ColumnButtonClick);
            this.button_New.Click += new System.EventHandler(this.button_New_Click);
            this.button_Edit.Click += new System.EventHandler(this.button_Edit_Click);
            this.button_Delete.Click += new System.EventHandler(this.button_Delete_Click);
            this.button_Category.Click += new System.EventHandler(this.button_Category_Click);
            this.numericEditBox_FewProductInRestTab.ValueChanged += new System.EventHandler(this.numericEditBox_FewProductInRestTab_ValueChanged);
            this.numericEditBox_TedadSoton.ValueChanged += new System.EventHandler(this.numericEditBox_TedadSoton_ValueChanged);
            this.numericEditBox_ButtonWitdh.ValueChanged += new System.EventHandler(this.numericEditBox_ButtonWitdh_ValueChanged);
            this.numericEditBox_ButtonHeight.ValueChanged += new System.EventHandler(this.numericEditBox_ButtonHeight_ValueChanged);
            this.button_MenuFont.Click += new System.EventHandler(this.button_MenuFont_Click);
            this.button_SarbargFont.Click += new System.EventHandler(this.button_SarbargFont_Click);
            this.button_CategoryFont.Click += new System.EventHandler(this.button_CategoryFont_Click);
            this.numericEditBox_SarbargPictureWidth.ValueChanged += new System.EventHandler(this.numericEditBox_SarbargPictureWidth_ValueChanged);
            this.numericEditBox_SarbargPictureHeight.ValueChanged += new System.EventHandler(this.numericEditBox_SarbargPictureHeight_ValueChanged);
            this.checkBox_SarbargWithoutCaption.CheckedChanged += new System.EventHandler(this.checkBox_SarbargWithoutCaption_CheckedChanged);
            this.checkedListBox_Shenaseh.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.checkedListBox_Shenaseh_ItemCheck);
            this.checkedListBox_Category.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.checkedListBox_Category_ItemCheck);
        }

        private System.Windows.Forms.CheckBox checkBox_UseMenuInRestInvoice;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox6;
        private System.Windows.Forms.Panel panel2;
        private Janus.Windows.GridEX.GridEX gridEX1;
        private System.Windows.Forms.Button button_New;
        private System.Windows.Forms.Button button_Edit;
        private System.Windows.Forms.Button button_Delete;
        private System.Windows.Forms.Button button_Category;
        private System.Windows.Forms.Label label7;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_FewProductInRestTab;
        private System.Windows.Forms.Label label8;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_TedadSoton;
        private System.Windows.Forms.Label label9;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_ButtonWitdh;
        private System.Windows.Forms.Label label10;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_ButtonHeight;
        private System.Windows.Forms.Button button_MenuFont;
        private System.Windows.Forms.Button button_SarbargFont;
        private System.Windows.Forms.Button button_CategoryFont;
        private System.Windows.Forms.Label label11;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_SarbargPictureWidth;
        private System.Windows.Forms.Label label12;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_SarbargPictureHeight;
        private System.Windows.Forms.CheckBox checkBox_SarbargWithoutCaption;
        private System.Windows.Forms.Label label_Shenaseh;
        private System.Windows.Forms.CheckedListBox checkedListBox_Shenaseh;
        private System.Windows.Forms.Label label_Category;
        private System.Windows.Forms.CheckedListBox checkedListBox_Category;
        private System.Windows.Forms.FontDialog fontDialog1;
    }
}
