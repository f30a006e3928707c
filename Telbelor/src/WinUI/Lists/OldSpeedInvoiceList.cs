/*
 * Holds part of a WinForms list form built on BaseList1: its Janus and standard controls, its
 * data-access objects and its working state, plus the release of its component container. No field
 * here is initialised, so reference fields stay null and value fields keep their defaults until
 * other code in the class assigns them.
 */
using System.Windows.Forms;
using PosInterface;
using Telbelor.DA;
using Telbelor.Model.Data;
using Janus.Windows.GridEX;

namespace Telbelor.WinUI.Lists
{
    public partial class OldSpeedInvoiceList : BaseList1
    {
        /// <summary>
        /// Container for components that need disposal; it may stay null when none were added,
        /// which is why Dispose checks it before use.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TextBox textBox_Barcode;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox1;
        private Janus.Windows.GridEX.EditControls.MaskedEditBox maskedEditBox_Mabayn2;
        private Janus.Windows.GridEX.EditControls.MaskedEditBox maskedEditBox_Mabayn1;
        private Janus.Windows.GridEX.EditControls.MaskedEditBox maskedEditBox_Bishtar;
        private Janus.Windows.GridEX.EditControls.MaskedEditBox maskedEditBox_Kamtar;
        private System.Windows.Forms.RadioButton radioButton_Mabayn;
        private System.Windows.Forms.RadioButton radioButton_Bishtar;
        private System.Windows.Forms.RadioButton radioButton_Kamtar;
        private Janus.Windows.GridEX.EditControls.MaskedEditBox maskedEditBox_Mosavi;
        private System.Windows.Forms.RadioButton radioButton_Hame;
        private System.Windows.Forms.RadioButton radioButton_Mosavi;
        private System.Windows.Forms.ComboBox comboBox_Customer;
        private System.Windows.Forms.TextBox textBox_ProductCode;
        private System.Windows.Forms.CheckBox checkBox_ProductName;
        private System.Windows.Forms.CheckBox checkBox_ProductCode;
        private System.Windows.Forms.CheckBox checkBox_CustomerName;
        private System.Windows.Forms.CheckBox checkBox_SpeedInvoiceBarcode;
        private System.Windows.Forms.TextBox textBox_ProductName;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip2;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip3;
        private System.Windows.Forms.CheckBox checkBox_User;
        private System.Windows.Forms.ComboBox comboBox_User;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox2;
        private System.Windows.Forms.Button button_Search;
        private System.Windows.Forms.PrintDialog printDialog1;
        private System.Windows.Forms.ComboBox comboBox_InvoiceTpe;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textBox_Mobile;
        private System.Windows.Forms.CheckBox checkBox_Mobile;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox_ShowSood;
        private System.Windows.Forms.RadioButton radioButton_SoodCurrent;
        private System.Windows.Forms.RadioButton radioButton_SoodAll;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_SoodByPurchasePrice;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_SoodByAvePurchasePrice;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label12;

        #region Members
        /// <summary>
        /// Data-access objects the form works through; each starts null and must be assigned before
        /// any call on it.
        /// </summary>
        private OldSpeedInvoiceDA m_OldSpeedInvoiceDA;
        private CommonDA m_CommonDA;
        private CustomerDA m_CustomerDA;
        private UserDA m_UserDA;
        private string myWhereStr;
        private UserDATA myUser;
        /// <summary>
        /// As a char this starts as '\0' until a value is assigned.
        /// </summary>
        private char MyInvoiceType;
        private SoftwareSettingDA m_SoftwareSettingDA;
        private OldSpeedInvoiceItemDA m_OldSpeedInvoiceItemDA;
        private SetupNetDA m_SetupNetDA;
        private ToolStripMenuItem t1;
        private DataGridView dv;
        private InvoicePrintSettingDA m_InvoicePrintSettingDA;
        private MyPcDefaultDA m_MyPcDefaultDA;
        #endregion

        #region TransactionLogMembers

        /// <summary>
        /// Both flags start false until set.
        /// </summary>
        private bool _HasBon, _IsBargashti;
        /// <summary>
        /// Public, so code outside the form can read or replace this record; it is null until
        /// assigned.
        /// </summary>
        public OldSpeedInvoiceDATA my_OldSpeedInvoiceDATA;

        #endregion
        /// <summary>
        /// The disposing flag is true for an explicit Dispose call and false when called from a
        /// finalizer, so the managed component container is released only in the first case, while
        /// base.Dispose runs in both so the base form still cleans up its own resources.
        /// </summary>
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
