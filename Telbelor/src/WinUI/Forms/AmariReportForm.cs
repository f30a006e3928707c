/*
 * Declares the state of one partial form class derived from BaseForm1 and releases its component
 * container when the form is disposed. The fields come in per-report sets named after the tab
 * pages (Invoice, Customer, Ayyam, Product, Vaseteh, VasetehCustomer, Kharid): a DataGridView, a
 * Panel of radio buttons and, for several reports, a date-range group. Beside the controls sit the
 * data-access objects, a typed dataset and one bool flag for each of five tabs, all shared across
 * the partial class. Dispose is the only method here; it frees the container only on an explicit
 * dispose and then always defers to the base class.
 */
using System.Windows.Forms;
using Janus.Windows.GridEX;
using Telbelor.DA;
using Telbelor.WinUI.Forms.DataSet;

namespace Telbelor.WinUI.Forms {
    public partial class AmariReportForm : BaseForm1 {
        
        #region Components
        /// <summary>
        /// Holds components that must be disposed with the form. It starts as null and stays null
        /// unless assigned, which is why Dispose checks it before use.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage_Invoice;
        private System.Windows.Forms.TabPage tabPage_Customer;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.TabPage tabPage_Ayyam;
        private System.Windows.Forms.TabPage tabPage_Product;
        private System.Windows.Forms.TabPage tabPage_Vaseteh;
        private System.Windows.Forms.TabPage tabPage_VasetehCustomer;
        /// <summary>
        /// These radio buttons come as Down/UP pairs, one pair per letter suffix (X, Y, K, F).
        /// WinForms makes radio buttons in the same parent container mutually exclusive, so if they
        /// share a panel, only one ordering can be checked at a time.
        /// </summary>
        private System.Windows.Forms.RadioButton radioButton_InvoiceDownX;
        private System.Windows.Forms.RadioButton radioButton_InvoiceUPX;
        private System.Windows.Forms.RadioButton radioButton_InvoiceDownY;
        private System.Windows.Forms.RadioButton radioButton_InvoiceUPY;
        private System.Windows.Forms.RadioButton radioButton_InvoiceDownK;
        private System.Windows.Forms.RadioButton radioButton_InvoiceUPK;
        private System.Windows.Forms.RadioButton radioButton_InvoiceDownF;
        private System.Windows.Forms.RadioButton radioButton_InvoiceUPF;
        private System.Windows.Forms.DataGridView dataGridView_AmarInvoice;
        private System.Windows.Forms.DataGridView dataGridView_Customer;
        private System.Windows.Forms.Panel panel5;
        /// <summary>
        /// Only two radio buttons here, Bes and Bed, so in a shared container exactly one of the
        /// two is normally checked.
        /// </summary>
        private System.Windows.Forms.RadioButton radioButton_CustomerBes;
        private System.Windows.Forms.RadioButton radioButton_CustomerBed;
        private System.Windows.Forms.DataGridView dataGridView_Ayyam;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.DataGridView dataGridView_AmarProduct;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.RadioButton radioButton_ProductDownX;
        private System.Windows.Forms.RadioButton radioButton_ProductUPX;
        private System.Windows.Forms.RadioButton radioButton_ProductDownY;
        private System.Windows.Forms.RadioButton radioButton_ProductUPY;
        private System.Windows.Forms.RadioButton radioButton_ProductDownK;
        private System.Windows.Forms.RadioButton radioButton_ProductUPK;
        private System.Windows.Forms.RadioButton radioButton_ProductDownF;
        private System.Windows.Forms.RadioButton radioButton_ProductUPF;
        private System.Windows.Forms.DataGridView dataGridView_AmarVaseteh;
        private System.Windows.Forms.Panel panel8;
        /// <summary>
        /// The Vaseteh set mixes suffix styles (FewMoshtari, Y, Porsant, F) but keeps the same
        /// Down/UP pairing as the invoice and product sets.
        /// </summary>
        private System.Windows.Forms.RadioButton radioButton_VasetehDownFewMoshtari;
        private System.Windows.Forms.RadioButton radioButton_VasetehUPFewMoshtari;
        private System.Windows.Forms.RadioButton radioButton_VasetehDownY;
        private System.Windows.Forms.RadioButton radioButton_VasetehUPY;
        private System.Windows.Forms.RadioButton radioButton_VasetehPorsantDown;
        private System.Windows.Forms.RadioButton radioButton_VasetehPorsantUP;
        private System.Windows.Forms.RadioButton radioButton_VasetehDownF;
        private System.Windows.Forms.RadioButton radioButton_VasetehUPF;
        private System.Windows.Forms.DataGridView dataGridView_AmarVasetehCustomer;
        private System.Windows.Forms.Panel panel9;
        /// <summary>
        /// The VasetehCustomer set has three Down/Up pairs with the suffixes InvoiceNesieh, Nesieh
        /// and Few.
        /// </summary>
        private System.Windows.Forms.RadioButton radioButton_VasetehCustomerDownInvoiceNesieh;
        private System.Windows.Forms.RadioButton radioButton_VasetehCustomerUpInvoiceNesieh;
        private System.Windows.Forms.RadioButton radioButton_VasetehCustomerDownNesieh;
        private System.Windows.Forms.RadioButton radioButton_VasetehCustomerUpNesieh;
        private System.Windows.Forms.RadioButton radioButton_VasetehCustomerDownFew;
        private System.Windows.Forms.RadioButton radioButton_VasetehCustomerUpFew;
        /// <summary>
        /// This Janus IntegerUpDown holds a whole number. Label_KamForoshtarinMah and
        /// label_PorForoshtarinMah, declared just after it, form a Kam/Por pair of output labels.
        /// </summary>
        private Janus.Windows.GridEX.EditControls.IntegerUpDown integerUpDown_YearAmar;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label_KamForoshtarinMah;
        private System.Windows.Forms.Label label_PorForoshtarinMah;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox3;
        /// <summary>
        /// uiGroupBox3 to uiGroupBox6 repeat one shape: an AllDate and a TwinDAte radio button,
        /// From and To masked edit boxes and two labels. The masked boxes expose text, so any code
        /// that takes a range from them must parse both ends.
        /// </summary>
        private System.Windows.Forms.RadioButton radioButton_AmarInvoiceTwinDAte;
        private System.Windows.Forms.RadioButton radioButton_AmarInvoiceAllDate;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private Janus.Windows.GridEX.EditControls.MaskedEditBox maskedEditBox_AmarInvoiceDateTo;
        private Janus.Windows.GridEX.EditControls.MaskedEditBox maskedEditBox_AmarInvoiceDateFrom;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private Janus.Windows.GridEX.EditControls.MaskedEditBox maskedEditBox_AmarProductDateTo;
        private Janus.Windows.GridEX.EditControls.MaskedEditBox maskedEditBox_AmarProductDateFrom;
        private System.Windows.Forms.RadioButton radioButton_AmarProductTwinDAte;
        private System.Windows.Forms.RadioButton radioButton_AmarProductAllDate;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox5;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private Janus.Windows.GridEX.EditControls.MaskedEditBox maskedEditBox_AmarVasetehDateTo;
        private Janus.Windows.GridEX.EditControls.MaskedEditBox maskedEditBox_AmarVasetehDateFrom;
        private System.Windows.Forms.RadioButton radioButton_AmarVasetehTwinDAte;
        private System.Windows.Forms.RadioButton radioButton_AmarVasetehAllDate;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox6;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private Janus.Windows.GridEX.EditControls.MaskedEditBox maskedEditBox_AmarVasetehCustomerDateTo;
        private Janus.Windows.GridEX.EditControls.MaskedEditBox maskedEditBox_AmarVasetehCustomerDateFrom;
        private System.Windows.Forms.RadioButton radioButton_AmarVasetehCustomerTwinDAte;
        private System.Windows.Forms.RadioButton radioButton_AmarVasetehCustomerAllDate;
        /// <summary>
        /// The Kharid tab mirrors the Ayyam controls: its own grid, IntegerUpDown and Kam/Por label
        /// pair, kept as separate fields so the two reports do not share state.
        /// </summary>
        private System.Windows.Forms.TabPage tabPage_Kharid;
        private System.Windows.Forms.DataGridView dataGridView_KharidAyyam;
        private System.Windows.Forms.Panel panel1;
        private Janus.Windows.GridEX.EditControls.IntegerUpDown integerUpDown_YearAmarKharid;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label_KamKharidtarinMah;
        private System.Windows.Forms.Label label_PorKharidtarinMah;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label16;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox7;
        /// <summary>
        /// A two-way choice inside uiGroupBox7, between SortBySumFew and SortBySumTotalPrice.
        /// </summary>
        private System.Windows.Forms.RadioButton radioButton_SortBySumFew;
        private System.Windows.Forms.RadioButton radioButton_SortBySumTotalPrice;
        /// <summary>
        /// Twenty grid columns in two mirrored blocks of ten. Each Forosh column has a Kharid twin
        /// with the same stem (Sub, Ezafat, EzafatBar, EzafatKhales, Kosorat, KosoratBar,
        /// KosoratKhales, Bargashtaz, VasetehPorsant, Khales). Holding them as fields lets code
        /// reach a column directly rather than look it up by name.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn SubForosh;
        private System.Windows.Forms.DataGridViewTextBoxColumn EzafatForosh;
        private System.Windows.Forms.DataGridViewTextBoxColumn EzafatBarForosh;
        private System.Windows.Forms.DataGridViewTextBoxColumn EzafatForoshKhales;
        private System.Windows.Forms.DataGridViewTextBoxColumn KosoratForosh;
        private System.Windows.Forms.DataGridViewTextBoxColumn KosoratBarForosh;
        private System.Windows.Forms.DataGridViewTextBoxColumn KosoratForoshKhales;
        private System.Windows.Forms.DataGridViewTextBoxColumn BargashtazForosh;
        private System.Windows.Forms.DataGridViewTextBoxColumn VasetehPorsant;
        private System.Windows.Forms.DataGridViewTextBoxColumn ForoshKhales;
        private System.Windows.Forms.DataGridViewTextBoxColumn SubKharid;
        private System.Windows.Forms.DataGridViewTextBoxColumn EzafatKharid;
        private System.Windows.Forms.DataGridViewTextBoxColumn EzafatBarKharid;
        private System.Windows.Forms.DataGridViewTextBoxColumn EzafatKharidKhales;
        private System.Windows.Forms.DataGridViewTextBoxColumn KosoratKharid;
        private System.Windows.Forms.DataGridViewTextBoxColumn KosoratBarKharid;
        private System.Windows.Forms.DataGridViewTextBoxColumn KosoratKharidKhales;
        private System.Windows.Forms.DataGridViewTextBoxColumn BargashtazKharid;
        private System.Windows.Forms.DataGridViewTextBoxColumn VasetehPorsantKharid;
        private System.Windows.Forms.DataGridViewTextBoxColumn KharidKhales;
        /// <summary>
        /// A check box paired with a customer combo box. The combo's selection is only meaningful
        /// together with the check box state.
        /// </summary>
        private System.Windows.Forms.CheckBox checkBox_ByOneCustomer;
        private System.Windows.Forms.ComboBox comboBox_Customer;
        #endregion
        /// <summary>
        /// These fields sit outside the Components region. They add Q and Z Down/UP pairs to the
        /// product sort set.
        /// </summary>
        private System.Windows.Forms.RadioButton radioButton_ProductDownQ;
        private System.Windows.Forms.RadioButton radioButton_ProductUPQ;
        private System.Windows.Forms.RadioButton radioButton_ProductDownZ;
        private System.Windows.Forms.RadioButton radioButton_ProductUPZ;
        /// <summary>
        /// Uses a long composite name. It is a plain bool toggle that is read separately from the
        /// product radio sets.
        /// </summary>
        private System.Windows.Forms.CheckBox checkBox_DontTafkikMainProductCodeAndSayerCodha;
        /// <summary>
        /// uiGroupBox8 offers three radio buttons (AllGroup, MainGroup, SubGroup) alongside a
        /// main-group and a sub-group combo box. When the three share that box, exactly one group
        /// scope can be selected.
        /// </summary>
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox8;
        private System.Windows.Forms.ComboBox comboBox_MainGroup;
        private System.Windows.Forms.ComboBox comboBox_SubGroup;
        private System.Windows.Forms.RadioButton radioButton_AllGroup;
        private System.Windows.Forms.RadioButton radioButton_MainGroup;
        private System.Windows.Forms.RadioButton radioButton_SubGroup;
        /// <summary>
        /// These data-access objects are declared without initializers, so each is null until
        /// assigned. Calling a member on one before that throws a NullReferenceException.
        /// </summary>
        private InvoiceDA m_InvoiceDA;
        private Telbelor.DA.Product_AnbarDA m_Product_AnbarDA;
        private Telbelor.DA.CommonDA m_CommonDA;
        private CustomerDA m_CustomerDA;
        private Telbelor.DA.ProductMainGroupDA m_MainDA;
        private Telbelor.DA.ProductSubGroupDA m_SubDA;
        /// <summary>
        /// A typed dataset from the Telbelor.WinUI.Forms.DataSet namespace. Like the data-access
        /// fields, it is null until assigned.
        /// </summary>
        private AyyamAmar_DataSet AyyamAmarDS;
        /// <summary>
        /// There are five flags, one each for the Invoice, Customer, Product, Vaseteh and
        /// VasetehCustomer tabs, with none for Ayyam or Kharid. Being bool fields, all start as
        /// false.
        /// </summary>
        private bool InvoiceTabShow;
        private bool CustTabShow;
        private bool ProductTabShow;
        private bool VasetehTabShow;
        private bool VasetehCustomerTabShow;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Both checks are needed. When disposing is false, the call comes from a finalizer and
            // other managed objects may already be gone. When components was never assigned,
            // calling Dispose on it would throw.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Runs on both paths, so BaseForm1 and Form can release their own resources, such as
            // the window handle, even when components is null.
            base.Dispose(disposing);
        }
    }
}
