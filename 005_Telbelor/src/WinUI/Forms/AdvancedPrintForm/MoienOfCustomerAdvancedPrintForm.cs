using Telbelor.DA;
using Telbelor.DA.PrintDA;
using Telbelor.Model;
using Telbelor.Model.PrintDATA;
using Telbelor.Properties;
using Telbelor.WinUI;
using System.IO.Ports;
using System.Windows.Forms;

namespace Telbelor.WinUI.Forms.AdvancedPrintForm
{
    public partial class MoienOfCustomerAdvancedPrintForm : Telbelor.WinUI.Forms.AdvancedPrintForm.BaseAdvanced
    {
        private System.ComponentModel.IContainer components;
        private CheckBox checkBox_ShowProductList;
        private CheckBox checkBox_KholaseCheck;
        private CheckBox checkBox_ShowListCheck;
        private CheckBox checkBox_WithInvoiceItemDescription;
        private CheckBox checkBox_UseA4;
        private CheckBox checkBox_WithProduct;
        private CheckBox checkBox_ShowSanadId;
        private CheckBox checkBox_SharhBaTozihat;
        private CheckBox checkBox_ProgramSharh;
        private CheckBox checkBox_ManghoolZero;
        private CheckBox checkBox_NoShowBedBes;
        private Panel panel_WithDetail;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox_Filter;
        private Label label21;
        private Label label20;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_SanadNumber2;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_SanadNumber1;
        private Janus.Windows.GridEX.EditControls.MaskedEditBox maskedEditBox_TwoDate2;
        private Janus.Windows.GridEX.EditControls.MaskedEditBox maskedEditBox_TwoDate1;
        private Janus.Windows.GridEX.EditControls.MaskedEditBox maskedEditBox_OneDate;
        private RadioButton radioButton_ShowTwoSanadNumber;
        private RadioButton radioButton_ShowTwoDate;
        private RadioButton radioButton_ShowOnDate;
        private RadioButton radioButton_ShowAll;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox_NoeDaftar;
        private ComboBox comboBox_Customer;
        private TextBox textBox_CustomerCode;
        private Label label_CustomerCode;
        private Label label_Customer;
        private ErrorProvider errorProvider1;
        private CheckBox checkBox_ShowUOMName;
        private CheckBox checkBox_GroupByCustomer;
        private CheckBox checkBox_Vaseteh;
        private ComboBox comboBox_Vaseteh;
        private CheckBox checkBox_ShowProductCode;
        private CheckBox checkBox_InvoiceDescription;
        #region Definition
        /// <summary>
        /// These data-access objects are created per form instance, before the constructor body
        /// runs, and are not static, so each open form holds its own.
        /// </summary>
        private AdvancedPrintDATA myAdvancedPrintData = new AdvancedPrintDATA();
        private Telbelor.DA.CommonDA m_CommonDA = new Telbelor.DA.CommonDA();
        private Telbelor.DA.SetupNetDA m_SetupNetDA = new Telbelor.DA.SetupNetDA();
        private Telbelor.DA.SoftwareSettingDA m_SoftwareSettingDA = new Telbelor.DA.SoftwareSettingDA();
        private CustomerDA m_CustomerDA = new CustomerDA();
        /// <summary>
        /// Without an initializer this holds 0 until assigned.
        /// </summary>
        private int TypeofReport;
        private AdvancedPrintSetupDA m_AdvancedPrintSetupDA = new AdvancedPrintSetupDA();
        private MyPcDefaultDA m_MyPcDefaultDA = new MyPcDefaultDA();
        private SarfaslDA m_SarfaslDA = new SarfaslDA();
        /// <summary>
        /// Without an initializer this starts false; the next flag is set to false explicitly with
        /// the same effect.
        /// </summary>
        private bool myTableChenged;
        private bool myTableChangedByUser = false;
        private InvoicePrintSettingDA m_InvoicePrintSettingDA = new InvoicePrintSettingDA();
        #endregion

        protected override void Dispose(bool disposing)
        {
            // Managed components are freed only when disposing is true, meaning an explicit
            // Dispose call rather than finalization; components stays null if nothing was added to
            // it, so the null check is needed.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Called on both paths, after this class's own cleanup, so the base form still
            // releases its controls and window handle.
            base.Dispose(disposing);
        }
    }
}
