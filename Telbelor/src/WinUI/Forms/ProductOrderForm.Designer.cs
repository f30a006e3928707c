namespace Telbelor.WinUI.Forms
{
    public partial class ProductOrderForm : BaseForm1
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel panel3;
        private Janus.Windows.GridEX.GridEX gridEX1;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox textBox_Description;
        private System.Windows.Forms.Button button_CustomerCode;
        private System.Windows.Forms.ComboBox comboBox_Customer;
        private System.Windows.Forms.TextBox textBox_OfficeMobile;
        private System.Windows.Forms.Label label7;
        private Janus.Windows.GridEX.EditControls.MaskedEditBox maskedEditBox_OrderDate;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox textBox_OfficeTel;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox textBox_CustomerCode;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label_OrderNumber;
        private System.Windows.Forms.TextBox textBox_OrderNumber;
        private System.Windows.Forms.TextBox textBox_Address;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.FontDialog fontDialog1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem DelOneRow;
        private System.Windows.Forms.ToolStripMenuItem DelAllRow;
        private System.Windows.Forms.CheckBox checkBox_SendEmail;
        private Janus.Windows.GridEX.EditControls.IntegerUpDown integerUpDown1;
        private System.Windows.Forms.Label label_FewPrint;
        private System.Windows.Forms.CheckBox checkBox_Print;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem EstelamPrice;
        private System.Windows.Forms.ToolStripMenuItem EstelamPriceF;
        private System.Windows.Forms.ToolStripMenuItem EstelamPriceK;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem EstelamPriceFCustomer;
        private System.Windows.Forms.ToolStripMenuItem EstelamPriceKCustomer;
        private System.Windows.Forms.ToolStripMenuItem GetFromProductOrder;
        private System.Windows.Forms.ToolStripMenuItem ChangeFewColumn;
        private System.Windows.Forms.Label label_Wait;

        private char _OrderType;
        private bool _NewMode;
        private CustomerDA m_CustomerDA;
        private Telbelor.DA.ProductOrderDA m_ProductOrderDA;
        private Telbelor.DA.CommonDA m_CommonDA;
        private Telbelor.DA.SoftwareSettingDA m_SoftwareSettingDA;
        private Telbelor.DA.SetupNetDA m_SetupNetDA;
        private Telbelor.DA.MyPcDefaultDA m_MyPcDefaultDA;
        private Telbelor.DA.Rest_ProductMenuDA m_Rest_ProductMenuDA;
        private Telbelor.DA.Rest_ProductMenuItemDA m_Rest_ProductMenuItemDA;
        private Telbelor.DA.Product_AnbarDA m_Product_AnbarDA;
        private ProductDA m_ProductDA;
        private Telbelor.DA.Pro_UOMDA m_Pro_UOMDA;
        private Telbelor.DA.ProductCodeDA m_ProductCodeDA;
        private Telbelor.DA.SanadDA m_SanadDA;
        private Telbelor.DA.AnbarDA m_AnbarDA;
        private Telbelor.DA.InvoicePrintSettingDA m_InvoicePrintSettingDA;
        private InvoiceDA m_InvoiceDA;
        private ProductData ProData_Current;
        private System.Windows.Forms.Button b;
        public Telbelor.Model.Data.ProductOrderDATA my_ProductOrderDATA;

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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panel1 = new System.Windows.Forms.Panel();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.panel2 = new System.Windows.Forms.Panel();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.panel4 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.gridEX1 = new Janus.Windows.GridEX.GridEX();
            this.label9 = new System.Windows.Forms.Label();
            this.textBox_Description = new System.Windows.Forms.TextBox();
            this.button_CustomerCode = new System.Windows.Forms.Button();
            this.comboBox_Customer = new System.Windows.Forms.ComboBox();
            this.textBox_OfficeMobile = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.maskedEditBox_OrderDate = new Janus.Windows.GridEX.EditControls.MaskedEditBox();
            this.label6 = new System.Windows.Forms.Label();
            this.textBox_OfficeTel = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.textBox_CustomerCode = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label_OrderNumber = new System.Windows.Forms.Label();
            this.textBox_OrderNumber = new System.Windows.Forms.TextBox();
            this.textBox_Address = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.fontDialog1 = new System.Windows.Forms.FontDialog();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.DelOneRow = new System.Windows.Forms.ToolStripMenuItem();
            this.DelAllRow = new System.Windows.Forms.ToolStripMenuItem();
            this.checkBox_SendEmail = new System.Windows.Forms.CheckBox();
            this.integerUpDown1 = new Janus.Windows.GridEX.EditControls.IntegerUpDown();
            this.label_FewPrint = new System.Windows.Forms.Label();
            this.checkBox_Print = new System.Windows.Forms.CheckBox();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.EstelamPrice = new System.Windows.Forms.ToolStripMenuItem();
            this.EstelamPriceF = new System.Windows.Forms.ToolStripMenuItem();
            this.EstelamPriceK = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.EstelamPriceFCustomer = new System.Windows.Forms.ToolStripMenuItem();
            this.EstelamPriceKCustomer = new System.Windows.Forms.ToolStripMenuItem();
            this.GetFromProductOrder = new System.Windows.Forms.ToolStripMenuItem();
            this.ChangeFewColumn = new System.Windows.Forms.ToolStripMenuItem();
            this.label_Wait = new System.Windows.Forms.Label();
            this.b = new System.Windows.Forms.Button();
            this.panel1.Name = "panel1";
            this.panel1.SetBounds(8, 16, 200, 24);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.SetBounds(218, 16, 200, 24);
            this.panel2.Name = "panel2";
            this.panel2.SetBounds(428, 16, 200, 24);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SetBounds(638, 16, 200, 24);
            this.panel4.Name = "panel4";
            this.panel4.SetBounds(8, 46, 200, 24);
            this.panel3.Name = "panel3";
            this.panel3.SetBounds(218, 46, 200, 24);
            this.gridEX1.Name = "gridEX1";
            this.gridEX1.SetBounds(428, 46, 200, 24);
            this.gridEX1.AllowAddNew = Janus.Windows.GridEX.InheritableBoolean.True;
            this.gridEX1.NewRowPosition = Janus.Windows.GridEX.NewRowPosition.BottomRow;
            // The lines' columns in the layout's order, the ids hidden.
            foreach (string key in new[] { "RowNumber", "ProductCode", "ProductFanniCode", "ProductName", "ProductMainGroupName", "ProductSubGroupName", "AnbarName", "SellTypeName", "UOMName", "Few", "FewInUOM", "BaseUOMName", "Price", "SubTotalPrice", "DiscountPercent", "DiscountValue", "TotalBeforMaliatAvarez", "Maliat", "Avarez", "TotalPrice", "Description" }) this.gridEX1.RootTable.Columns.Add(key);
            foreach (string key in new[] { "AnbarId", "ProductId", "ProductOrderItemId", "ProductOrderId", "BaseUOMId", "UOMId", "Pro_SellTypeId" }) this.gridEX1.RootTable.Columns.Add(key).Visible = false;
            this.label9.Name = "label9";
            this.label9.SetBounds(638, 46, 200, 24);
            this.textBox_Description.Name = "textBox_Description";
            this.textBox_Description.SetBounds(8, 76, 200, 24);
            this.button_CustomerCode.Name = "button_CustomerCode";
            this.button_CustomerCode.SetBounds(218, 76, 200, 24);
            this.comboBox_Customer.Name = "comboBox_Customer";
            this.comboBox_Customer.SetBounds(428, 76, 200, 24);
            this.textBox_OfficeMobile.Name = "textBox_OfficeMobile";
            this.textBox_OfficeMobile.SetBounds(638, 76, 200, 24);
            this.label7.Name = "label7";
            this.label7.SetBounds(8, 106, 200, 24);
            this.maskedEditBox_OrderDate.Name = "maskedEditBox_OrderDate";
            this.maskedEditBox_OrderDate.SetBounds(218, 106, 200, 24);
            this.label6.Name = "label6";
            this.label6.SetBounds(428, 106, 200, 24);
            this.textBox_OfficeTel.Name = "textBox_OfficeTel";
            this.textBox_OfficeTel.SetBounds(638, 106, 200, 24);
            this.label3.Name = "label3";
            this.label3.SetBounds(8, 136, 200, 24);
            this.textBox_CustomerCode.Name = "textBox_CustomerCode";
            this.textBox_CustomerCode.SetBounds(218, 136, 200, 24);
            this.label2.Name = "label2";
            this.label2.SetBounds(428, 136, 200, 24);
            this.label1.Name = "label1";
            this.label1.SetBounds(638, 136, 200, 24);
            this.label_OrderNumber.Name = "label_OrderNumber";
            this.label_OrderNumber.SetBounds(8, 166, 200, 24);
            this.textBox_OrderNumber.Name = "textBox_OrderNumber";
            this.textBox_OrderNumber.SetBounds(218, 166, 200, 24);
            this.textBox_Address.Name = "textBox_Address";
            this.textBox_Address.SetBounds(428, 166, 200, 24);
            this.label4.Name = "label4";
            this.label4.SetBounds(638, 166, 200, 24);
            this.checkBox_SendEmail.Name = "checkBox_SendEmail";
            this.checkBox_SendEmail.SetBounds(8, 196, 200, 24);
            this.integerUpDown1.Name = "integerUpDown1";
            this.integerUpDown1.SetBounds(218, 196, 200, 24);
            this.label_FewPrint.Name = "label_FewPrint";
            this.label_FewPrint.SetBounds(428, 196, 200, 24);
            this.checkBox_Print.Name = "checkBox_Print";
            this.checkBox_Print.SetBounds(638, 196, 200, 24);
            this.label_Wait.Name = "label_Wait";
            this.label_Wait.SetBounds(8, 226, 200, 24);
            this.b.Name = "b";
            this.b.SetBounds(218, 226, 200, 24);
            this.uiGroupBox1.Controls.AddRange(new System.Windows.Forms.Control[] {
                this.panel1, this.splitContainer1, this.panel2, this.tabControl1, this.panel4, this.panel3, this.gridEX1, this.label9,
                this.textBox_Description, this.button_CustomerCode, this.comboBox_Customer, this.textBox_OfficeMobile, this.label7,
                this.maskedEditBox_OrderDate, this.label6, this.textBox_OfficeTel, this.label3, this.textBox_CustomerCode, this.label2, this.label1,
                this.label_OrderNumber, this.textBox_OrderNumber, this.textBox_Address, this.label4, this.checkBox_SendEmail, this.integerUpDown1,
                this.label_FewPrint, this.checkBox_Print, this.label_Wait, this.b });
            this.uiGroupBox1.Size = new System.Drawing.Size(850, 264);
            this.uiGroupBox2.Location = new System.Drawing.Point(0, 323);
            this.ClientSize = new System.Drawing.Size(850, 390);
            this.ChangeFewColumn.Click += this.ChangeFewColumn_Click;
            this.DelAllRow.Click += this.DelAllRow_Click;
            this.DelOneRow.Click += this.DelOneRow_Click;
            this.EstelamPriceF.Click += this.EstelamPriceF_Click;
            this.EstelamPriceFCustomer.Click += this.EstelamPriceFCustomer_Click;
            this.EstelamPriceK.Click += this.EstelamPriceK_Click;
            this.EstelamPriceKCustomer.Click += this.EstelamPriceKCustomer_Click;
            this.FormClosed += this.ProductOrderForm_FormClosed;
            this.GetFromProductOrder.Click += this.GetFromProductOrder_Click;
            this.Load += this.ProductOrderForm_Load;
            this.b.Click += this.b_Click;
            this.button_CustomerCode.Click += this.button_CustomerCode_Click;
            this.comboBox_Customer.KeyPress += this.comboBox_Customer_KeyPress;
            this.comboBox_Customer.SelectionChangeCommitted += this.comboBox_Customer_SelectionChangeCommitted;
            this.gridEX1.CellEdited += this.gridEX1_CellEdited;
            this.gridEX1.CellValueChanged += this.gridEX1_CellValueChanged;
            this.gridEX1.ColumnButtonClick += this.gridEX1_ColumnButtonClick;
            this.gridEX1.ColumnHeaderClick += this.gridEX1_ColumnHeaderClick;
            this.gridEX1.CurrentCellChanged += this.gridEX1_CurrentCellChanged;
            this.gridEX1.DropDown += this.gridEX1_DropDown;
            this.gridEX1.DropDownHide += this.gridEX1_DropDownHide;
            this.gridEX1.EditingCell += this.gridEX1_EditingCell;
            this.gridEX1.KeyDown += this.gridEX1_KeyDown;
            this.gridEX1.KeyPress += this.gridEX1_KeyPress;
            this.gridEX1.SelectionChanged += this.gridEX1_SelectionChanged;
            this.maskedEditBox_OrderDate.Validating += this.maskedEditBox_OrderDate_Validating;
            this.textBox_CustomerCode.KeyDown += this.textBox_CustomerCode_KeyDown;
            this.textBox_OfficeMobile.KeyDown += this.textBox_OfficeMobile_KeyDown;
            this.textBox_OfficeTel.KeyDown += this.textBox_OfficeTel_KeyDown;
            this.uiButton1.Click += this.uiButton1_Click;
        }
    }
}
