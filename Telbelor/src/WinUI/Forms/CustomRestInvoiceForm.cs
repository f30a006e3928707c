/*
 * Holds one part of the invoice form class: the designer-generated control fields, the disposal
 * override and the form's working state. The controls include combo boxes, check boxes, Janus
 * numeric and masked edit boxes, a tab control, a tool strip and a status strip. The data-access
 * objects are created once per form instance by field initializers, and the form's methods can
 * share them without creating their own. The invoice object, running totals and flags stored here
 * carry values between those methods for the life of the form.
 */
#region Using Directives
using System.Windows.Forms;
using Telbelor.Model.Data;
using Commander;
using Telbelor.DA;
#endregion

namespace Telbelor.WinUI.Forms
{
    public partial class CustomRestInvoiceForm : BaseForm1
    {
        #region Generated Fields
        /// <summary>
        /// Container for designer-created components that need disposal; it stays null unless the
        /// designer code assigns it, and Dispose checks for that.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.CheckBox checkBox_BiroonBar;
        private System.Windows.Forms.ComboBox comboBox_Peik;
        private System.Windows.Forms.CheckBox checkBox_Peik;
        private System.Windows.Forms.ComboBox comboBox_Customer;
        private Janus.Windows.GridEX.EditControls.MaskedEditBox maskedEditBox_InvoiceDate;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel panel_Item;
        private System.Windows.Forms.Panel panel_Mali;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.ToolStrip toolStrip2;
        private System.Windows.Forms.ToolStripTextBox toolStripTextBox1;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripLabel toolStripLabel2;
        private System.Windows.Forms.ToolStripLabel toolStripLabel3;
        private System.Windows.Forms.ToolStripLabel toolStripLabel4;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_TotalPrice;
        private System.Windows.Forms.Label label5;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_ServiceDarsad;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_Kerayeh;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label8;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_Service;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_Discount;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox3;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_GhabelePardakht;
        private System.Windows.Forms.Label label12;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_DeskNumber;
        private System.Windows.Forms.CheckBox checkBox_PrintInvoice;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox4;
        private System.Windows.Forms.ComboBox comboBox_BankAccountPos;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_Pos;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label13;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_Nesiyeh;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_Naghd;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_Mandeh;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private System.Windows.Forms.ComboBox comboBox_Sandogh;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel2;
        private System.Windows.Forms.TextBox textBox_InvoiceDescription;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.ComboBox comboBox_Shift;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox comboBox_Location;

        /// <summary>
        /// Releases the component container only on an explicit dispose, not during finalization,
        /// then always passes the call to BaseForm1 so the base form can release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The null check covers forms whose designer code never created the container; calling
            // Dispose on it without the check would throw.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            // This runs outside the if so the base disposal happens even when components is null
            // or disposing is false.
            base.Dispose(disposing);
        }
        #endregion

        #region Variables


        /// <summary>
        /// Each data-access object is built by a field initializer, so in C# it exists before any
        /// constructor body of this form or BaseForm1 runs and is available to code called during
        /// construction.
        /// </summary>
        Telbelor.DA.Rest_ProductMenuDA m_Rest_ProductMenuDA = new Telbelor.DA.Rest_ProductMenuDA();
        Telbelor.DA.SoftwareSettingDA m_SoftwareSettingDA = new Telbelor.DA.SoftwareSettingDA();
        Telbelor.DA.Product_AnbarDA m_Product_AnbarDA = new Telbelor.DA.Product_AnbarDA();
        Telbelor.DA.Rest_ProductMenuItemDA m_Rest_ProductMenuItemDA = new Telbelor.DA.Rest_ProductMenuItemDA();
        CustomerDA m_CustomerDA = new CustomerDA();
        Telbelor.DA.CommonDA m_CommonDA = new Telbelor.DA.CommonDA();
        InvoiceDA m_InvoiceDA = new InvoiceDA();
        Telbelor.DA.InvoiceAdjustmentDA m_InvoiceAdjustmentDA = new Telbelor.DA.InvoiceAdjustmentDA();
        Telbelor.DA.AdjustmentDA m_AdjustmentDA = new Telbelor.DA.AdjustmentDA();
        Telbelor.DA.BankAccountsDA m_BankAccountsDA = new Telbelor.DA.BankAccountsDA();
        Telbelor.DA.SarfaslDA m_SarfaslDA = new Telbelor.DA.SarfaslDA();
        Telbelor.DA.InvoicePrintSettingDA m_InvoicePrintSettingDA = new Telbelor.DA.InvoicePrintSettingDA();
        Telbelor.DA.RestInvoiceLocationDA m_RestInvoiceLocationDA = new Telbelor.DA.RestInvoiceLocationDA();
        Telbelor.DA.RestShiftDA m_RestShiftDA = new Telbelor.DA.RestShiftDA();

        /// <summary>
        /// Public and created up front, so code outside the form can read or fill it without a null
        /// check while the form is open.
        /// </summary>
        public InvoiceData my_InvoiceDATA = new InvoiceData();
        /// <summary>
        /// These two have no initializer and start at the C# default of 0 until a method assigns
        /// them.
        /// </summary>
        decimal OldPrice;
        decimal OldFew;
        /// <summary>
        /// Both start at zero, so a computation that reads them before any amount has been entered
        /// sees zero rather than an unset value.
        /// </summary>
        decimal Mandeh = 0;
        decimal SumMali = 0;
        int _ShiftId = 0;
        /// <summary>
        /// Stays null until a shift record is loaded, so code that reads it before then must handle
        /// null; _ShiftId above starts at 0.
        /// </summary>
        RestShiftDATA myShiftData = null;
        Telbelor.DA.SetupNetDA m_SetupNetDA = new Telbelor.DA.SetupNetDA();
        /// <summary>
        /// These three start at 0, 0 and false; any method that reads them before another method
        /// sets them sees those defaults.
        /// </summary>
        int _OldInvoiceNumber = 0;
        int _MyEditType = 0;
        bool _CloseForm = false;
        
        /// <summary>
        /// Created by a field initializer like the data-access objects above, so it also exists
        /// before the constructors run.
        /// </summary>
        Telbelor.DA.MyPcDefaultDA m_MyPcDefaultDA = new Telbelor.DA.MyPcDefaultDA();
        #endregion
    }
}
