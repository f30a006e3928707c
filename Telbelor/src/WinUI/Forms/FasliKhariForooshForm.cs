/*
 * Declares the private state of a Windows Forms form that derives from BaseForm1: the controls
 * that make up its layout and menu, references to several data-access objects, an integer field,
 * and the disposal logic. The class is partial, so every other declaration of the same class
 * shares these fields and can read or set them. Nothing here creates or wires the controls. The
 * fields start as null, and _FaslNumber starts at 0, until code assigns them. On disposal, the
 * owned components are released first, and then the base form runs its own cleanup.
 */
#region Using Directives

using System.Windows.Forms;

using System.Data.SqlClient;

using Telbelor.DA;








#endregion

namespace Telbelor.WinUI.Forms
{
	public partial class FasliKhariForooshForm : BaseForm1
	{
        /// <summary>
        /// Container for components the form owns. It may stay null when nothing was added to it,
        /// which is why Dispose checks it before use.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// The control fields below are plain references. A control appears on the form only after
        /// it is added to a parent's Controls collection. Renaming a field means updating every
        /// place in the class that uses it.
        /// </summary>
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label1;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox_DorehName;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.ComboBox comboBox_ReportType;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox comboBox_Customer;
        private System.Windows.Forms.CheckBox checkBox_Customer;
        private System.Windows.Forms.TextBox textBox_AmalkardYear;
        private System.Windows.Forms.RadioButton radioButton_Zemestan;
        private System.Windows.Forms.RadioButton radioButton_Paeez;
        private System.Windows.Forms.RadioButton radioButton_Tabestan;
        private System.Windows.Forms.RadioButton radioButton_Bahar;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.CheckBox checkBox_TotalPrice;
        private System.Windows.Forms.CheckBox checkBox_BarKharidOrBarForosh;
        private System.Windows.Forms.CheckBox checkBox_KharidOrForosh;
        private System.Windows.Forms.CheckBox checkBox_InvoiceDate;
        /// <summary>
        /// This text box and textBox_BarKharidOrBarForoshFromNumber, like the KharidOrForosh and
        /// TotalPrice From/To pairs, hold raw text. Any numeric meaning has to come from parsing,
        /// and parsing can fail on empty or non-numeric input.
        /// </summary>
        private System.Windows.Forms.TextBox textBox_BarKharidOrBarForoshToNumber;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox textBox_BarKharidOrBarForoshFromNumber;
        private System.Windows.Forms.TextBox textBox_KharidOrForoshToNumber;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox textBox_KharidOrForoshFromNumber;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Label label11;
        /// <summary>
        /// This is a numeric edit box rather than a TextBox, so its value is edited as a number
        /// instead of as free text.
        /// </summary>
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_HadeNesabDolati;
        private System.Windows.Forms.CheckBox checkBox_DontTransforWithoutMelliCode;
        private System.Windows.Forms.CheckBox checkBox_RedColorForBargashti;
        private System.Windows.Forms.TextBox textBox_TotalPriceTo;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox textBox_TotalPriceFrom;
        private Janus.Windows.GridEX.EditControls.MaskedEditBox maskedEditBox_FromDate;
        private Janus.Windows.GridEX.EditControls.MaskedEditBox maskedEditBox_ToDate;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.Label label_Tabeiat;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label_MoadyName;
        private System.Windows.Forms.Label label_CompanyNameField;
        private System.Windows.Forms.TextBox textBox_Address;
        private System.Windows.Forms.TextBox textBox_PostalCodeField;
        private System.Windows.Forms.TextBox textBox_FaxNoField;
        private System.Windows.Forms.TextBox textBox_MobileNo;
        private System.Windows.Forms.TextBox textBox_TelNoField;
        private System.Windows.Forms.TextBox textBox_MoadyName;
        private System.Windows.Forms.TextBox textBox_CompanyNameField;
        private System.Windows.Forms.Button button_TTMSFilePath;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.TextBox textBox_TTMSFilePath;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.ComboBox comboBox_Tabeiyat;
        /// <summary>
        /// ShowDialog on a FolderBrowserDialog returns DialogResult.OK only when the user confirms.
        /// SelectedPath reflects a new choice only in that case; otherwise it can still hold an
        /// earlier value.
        /// </summary>
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
        private System.Windows.Forms.MenuStrip menuStrip1;
        /// <summary>
        /// Menu item fields can use non-ASCII identifiers like these, since C# accepts them. They
        /// must be spelled exactly the same wherever they are referenced, or the reference will not
        /// compile.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem تهیهگزارشToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem انتقالاطلاعاتToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ReportFasli;
        private System.Windows.Forms.ToolStripMenuItem ReportCustomerNoEconomicCode;
        private System.Windows.Forms.ToolStripMenuItem TransferKharid;
        private System.Windows.Forms.ToolStripMenuItem TransferForosh;
        private System.Windows.Forms.ToolStripMenuItem TransferCustomerNoEconomicCode;
        private System.Windows.Forms.ToolStripMenuItem TransferSahebeNarmafzar;
        private System.Windows.Forms.ToolStripMenuItem TransferAllInfomation;
        private System.Windows.Forms.ToolStripMenuItem Exit;
        private System.Windows.Forms.TextBox textBox_RegistrationNoField;
        private System.Windows.Forms.Label label_RegistrationNoField;
        /// <summary>
        /// WinForms radio buttons uncheck each other automatically only when they share the same
        /// parent container. So the season buttons and these two buttons are exclusive within
        /// separate groups only if they sit in separate containers.
        /// </summary>
        private System.Windows.Forms.RadioButton radioButton_BandeB;
        private System.Windows.Forms.RadioButton radioButton_BandeAlef;
        private System.Windows.Forms.ComboBox comboBox_TaxPayerTypeField;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.ComboBox comboBox_EdareKolName;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.TextBox textBox_NationalCodeField;
        private System.Windows.Forms.Label label_NationalCodeField;
        private System.Windows.Forms.TextBox textBox_UserName;
        private System.Windows.Forms.Label label_UserName;
        private System.Windows.Forms.TextBox textBox_NewEconomicNoField;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.TextBox textBox_OldEconomicNoField;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.ComboBox comboBox_SabteNam;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.ComboBox comboBox_CityName;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.TextBox textBox_ShahrCode;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label_Band;
        /// <summary>
        /// An ErrorProvider shows its icon next to a control after SetError is called with
        /// non-empty text for that control. Calling it again with an empty string clears the icon.
        /// </summary>
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private System.Windows.Forms.Label label12;
        /// <summary>
        /// One ToolTip component can serve many controls, since each control's text is set through
        /// SetToolTip on this one instance.
        /// </summary>
        private System.Windows.Forms.ToolTip toolTip1;
        /// <summary>
        /// These data-access references default to null, so calling through any of them before it
        /// is assigned throws NullReferenceException.
        /// </summary>
        private Telbelor.DA.CommonDA m_CommonDA;
        private CustomerDA m_CustomerDA;
        private Telbelor.DA.CityDA m_CityDA;
        private InvoiceDA m_InvoiceDA;
        private Telbelor.DA.SoftwareSettingDA m_SoftwareSettingDA;
        /// <summary>
        /// This field defaults to 0, so reading it before any assignment yields 0.
        /// </summary>
        private int _FaslNumber;

        /// <summary>
        /// Releases the form's resources. With disposing true it comes from an explicit Dispose or
        /// Close path, and owned components are released here. With disposing false it comes from
        /// the finalizer, where other managed objects may already be finalized and must not be
        /// touched.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Both checks are needed. Touching components during finalization, or when no
            // container was ever created, would throw or act on an object already finalized.
            if (disposing && components != null)
            {
                // Disposing the container also disposes every component that was added to it.
                // Those components therefore need no separate Dispose calls here.
                components.Dispose();
            }
            // Runs in both the disposing and finalizing paths so the base form can release its
            // window handle. It comes after the owned components so they are gone before the
            // handle they may depend on.
            base.Dispose(disposing);
        }
    }
}
