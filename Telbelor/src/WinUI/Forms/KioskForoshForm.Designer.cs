namespace Telbelor.WinUI.Forms
{
    partial class KioskForoshForm
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panel_Bottom = new System.Windows.Forms.Panel();
            this.label4 = new System.Windows.Forms.Label();
            this.numericEditBox_TotalPrice = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.numericEditBox_Afzoodeh = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.label9 = new System.Windows.Forms.Label();
            this.numericEditBox_Service = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.label5 = new System.Windows.Forms.Label();
            this.numericEditBox_Discount = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.button_Zakhireh = new System.Windows.Forms.Button();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripLabel_MyDate = new System.Windows.Forms.ToolStripLabel();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.serialPort1 = new System.IO.Ports.SerialPort();
            this.serialPort2 = new System.IO.Ports.SerialPort();
            this.printDialog1 = new System.Windows.Forms.PrintDialog();
            this.panel_Top = new System.Windows.Forms.Panel();
            this.button1 = new System.Windows.Forms.Button();
            this.label_PullCart = new System.Windows.Forms.Label();
            this.timer_PullCartBlinking = new System.Windows.Forms.Timer(this.components);
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripLabel_Welvevik = new System.Windows.Forms.ToolStripLabel();
            this.panel_PcCategory = new System.Windows.Forms.Panel();
            this.panel_Sarbarg = new System.Windows.Forms.Panel();
            this.textBox_ServiceDarsad = new System.Windows.Forms.TextBox();
            this.textBox_AfzoodehDarsad = new System.Windows.Forms.TextBox();
            this.textBox_DiscountDarsad = new System.Windows.Forms.TextBox();
            this.numericEditBox_GerdShodeh = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.ParsianTimer = new System.Windows.Forms.Timer(this.components);
            this.uiTab_Products = new Janus.Windows.UI.Tab.UITab();
            this.uiTabPage1 = new Janus.Windows.UI.Tab.UITabPage();
            this.numericEditBox_GhabelePardakht = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.fontDialog1 = new System.Windows.Forms.FontDialog();
            this.gridEX1 = new Janus.Windows.GridEX.GridEX();
            this.panel_Bottom.Name = "panel_Bottom";
            this.panel_Bottom.SetBounds(0, 580, 1000, 100);
            this.label4.Name = "label4";
            this.label4.SetBounds(920, 8, 72, 24);
            this.label4.Text = "جمع";
            this.numericEditBox_TotalPrice.Name = "numericEditBox_TotalPrice";
            this.numericEditBox_TotalPrice.SetBounds(760, 8, 155, 24);
            this.numericEditBox_Afzoodeh.Name = "numericEditBox_Afzoodeh";
            this.numericEditBox_Afzoodeh.SetBounds(505, 38, 120, 24);
            this.label9.Name = "label9";
            this.label9.SetBounds(920, 68, 72, 24);
            this.label9.Text = "جمع خالص";
            this.numericEditBox_Service.Name = "numericEditBox_Service";
            this.numericEditBox_Service.SetBounds(760, 38, 95, 24);
            this.label5.Name = "label5";
            this.label5.SetBounds(690, 8, 65, 24);
            this.label5.Text = "تخفیف";
            this.numericEditBox_Discount.Name = "numericEditBox_Discount";
            this.numericEditBox_Discount.SetBounds(505, 8, 120, 24);
            this.label6.Name = "label6";
            this.label6.SetBounds(920, 38, 72, 24);
            this.label6.Text = "حق سرویس";
            this.label8.Name = "label8";
            this.label8.SetBounds(690, 38, 65, 24);
            this.label8.Text = "ارزش افزوده";
            this.button_Zakhireh.Name = "button_Zakhireh";
            this.button_Zakhireh.SetBounds(300, 8, 190, 50);
            this.button_Zakhireh.Text = "ثبت";
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.SetBounds(0, 0, 1000, 25);
            this.panel_Top.Name = "panel_Top";
            this.panel_Top.SetBounds(0, 25, 1000, 130);
            this.button1.Name = "button1";
            this.button1.SetBounds(8, 64, 0, 0);
            this.label_PullCart.Name = "label_PullCart";
            this.label_PullCart.SetBounds(8, 8, 285, 50);
            this.label_PullCart.Text = "لطفا کارت را بکشید";
            this.panel_PcCategory.Name = "panel_PcCategory";
            this.panel_PcCategory.SetBounds(0, 0, 1000, 60);
            this.panel_Sarbarg.Name = "panel_Sarbarg";
            this.panel_Sarbarg.SetBounds(0, 60, 1000, 70);
            this.textBox_ServiceDarsad.Name = "textBox_ServiceDarsad";
            this.textBox_ServiceDarsad.SetBounds(860, 38, 55, 24);
            this.textBox_ServiceDarsad.Text = "0";
            this.textBox_AfzoodehDarsad.Name = "textBox_AfzoodehDarsad";
            this.textBox_AfzoodehDarsad.SetBounds(630, 38, 55, 24);
            this.textBox_AfzoodehDarsad.Text = "0";
            this.textBox_DiscountDarsad.Name = "textBox_DiscountDarsad";
            this.textBox_DiscountDarsad.SetBounds(630, 8, 55, 24);
            this.textBox_DiscountDarsad.Text = "0";
            this.numericEditBox_GerdShodeh.Name = "numericEditBox_GerdShodeh";
            this.numericEditBox_GerdShodeh.SetBounds(630, 68, 120, 24);
            this.uiTab_Products.Name = "uiTab_Products";
            this.uiTab_Products.SetBounds(0, 155, 640, 425);
            this.uiTabPage1.Name = "uiTabPage1";
            this.numericEditBox_GhabelePardakht.Name = "numericEditBox_GhabelePardakht";
            this.numericEditBox_GhabelePardakht.SetBounds(760, 68, 155, 24);
            this.gridEX1.Name = "gridEX1";
            this.gridEX1.SetBounds(640, 155, 360, 425);
            this.gridEX1.AllowAddNew = Janus.Windows.GridEX.InheritableBoolean.True;
            this.gridEX1.NewRowPosition = Janus.Windows.GridEX.NewRowPosition.BottomRow;
            // The lines' columns in the layout's order, the ids hidden.
            foreach (string key in new[] { "RowNumber", "ProductCode", "ProductFanniCode", "ProductName", "ProductMainGroupName", "ProductSubGroupName", "AnbarName", "UOMName", "FewBox", "Tool", "Arz", "ProductArea", "Few", "FewInUOM", "BaseUOMName", "UOM2Value", "Vazn", "Price", "SubTotalPrice", "DiscountPercent", "DiscountValue", "TotalBeforMaliatAvarez", "Maliat", "Avarez", "PhiTamamShodehAfterMaliatAvarez", "TotalPrice", "Description", "Vaseteh", "SahmVaseteh", "Porsant", "FirstTime", "EndTime", "TimeWork", "MohlatTasviyeh", "Less", "Plus", "Del" }) this.gridEX1.RootTable.Columns.Add(key);
            foreach (string key in new[] { "AnbarId", "ProductId", "BaseUOMId", "UOMId", "UOMId2", "AvePurchasePrice", "PurcachPrice", "OtherKitchen", "KitchenId", "InvoiceItemId", "InvoiceId", "VasetehId" }) this.gridEX1.RootTable.Columns.Add(key).Visible = false;
            this.uiTab_Products.TabPages.Add(this.uiTabPage1);
            this.panel_Top.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_PcCategory.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_Sarbarg.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_Bottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.gridEX1.Dock = System.Windows.Forms.DockStyle.Right;
            this.uiTab_Products.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uiTabPage1.Text = "کالاها";
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.toolStripLabel_MyDate, this.toolStripSeparator1, this.toolStripLabel_Welvevik });
            this.panel_Top.Controls.AddRange(new System.Windows.Forms.Control[] { this.panel_Sarbarg, this.panel_PcCategory });
            this.panel_Bottom.Controls.AddRange(new System.Windows.Forms.Control[] {
                this.label4, this.numericEditBox_TotalPrice, this.label5, this.textBox_DiscountDarsad, this.numericEditBox_Discount,
                this.label6, this.textBox_ServiceDarsad, this.numericEditBox_Service, this.label8, this.textBox_AfzoodehDarsad,
                this.numericEditBox_Afzoodeh, this.label9, this.numericEditBox_GhabelePardakht, this.numericEditBox_GerdShodeh,
                this.button_Zakhireh, this.label_PullCart, this.button1 });
            this.Controls.AddRange(new System.Windows.Forms.Control[] {
                this.uiTab_Products, this.gridEX1, this.panel_Bottom, this.panel_Top, this.toolStrip1 });
            this.ClientSize = new System.Drawing.Size(1000, 680);
            this.FormClosed += this.KioskForoshForm_FormClosed;
            this.Load += this.KioskForoshForm_Load;
            this.ParsianTimer.Tick += this.ParsianTimer_Tick;
            this.gridEX1.CellEdited += this.gridEX1_CellEdited;
            this.gridEX1.CellValueChanged += this.gridEX1_CellValueChanged;
            this.gridEX1.EditingCell += this.gridEX1_EditingCell;
            this.gridEX1.SelectionChanged += this.gridEX1_SelectionChanged;
            this.label_PullCart.Click += this.label_PullCart_Click;
            this.button_Zakhireh.Click += delegate { this.SendToPos(); };
            this.timer_PullCartBlinking.Tick += this.timer_PullCartBlinking_Tick;
            this.gridEX1.ColumnButtonClick += this.gridEX1_ColumnButtonClick;
            this.gridEX1.ColumnHeaderClick += this.gridEX1_ColumnHeaderClick;
            this.Text = "کیوسک فروش";
        }
    }
}
