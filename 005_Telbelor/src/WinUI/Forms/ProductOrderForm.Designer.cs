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
    }
}
