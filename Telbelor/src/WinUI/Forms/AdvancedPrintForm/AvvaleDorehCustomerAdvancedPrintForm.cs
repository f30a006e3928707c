/*
 * A partial Windows Forms form deriving from BaseAdvanced that holds an advanced print data model,
 * several data-access objects, three change flags, and a label and masked edit box declared
 * outside the designer region. Its constructor builds the designer controls and then creates the
 * print model and three of the data-access objects.
 */
namespace Telbelor.WinUI.Forms.AdvancedPrintForm
{
    public partial class AvvaleDorehCustomerAdvancedPrintForm : BaseAdvanced
    {
        #region متغیرها

        private Telbelor.Model.PrintDATA.AdvancedPrintDATA myAdvancedPrintData;
        private Telbelor.DA.CommonDA m_CommonDA;
        private Telbelor.DA.SetupNetDA m_SetupNetDA;
        private Telbelor.DA.PrintDA.AdvancedPrintSetupDA m_AdvancedPrintSetupDA;
        private Telbelor.DA.AdvancedPrintSetupSaveDetailDA m_AdvancedPrintSetupSaveDetailDA;
        private Telbelor.DA.MyPcDefaultDA m_MyPcDefaultDA;
        private bool myTableChenged;
        private bool myTableChangedByUser;
        private bool myWhereChanged;
        private Telbelor.DA.SoftwareSettingDA m_SoftwareSettingDA;
        private Telbelor.DA.InvoicePrintSettingDA m_InvoicePrintSettingDA;

        #endregion


        #region متد سازنده

        /// <summary>
        /// InitializeComponent runs first so the designer-built controls exist, then each new form
        /// instance gets its own print model and data-access objects.
        /// </summary>
        public AvvaleDorehCustomerAdvancedPrintForm()
        {
            InitializeComponent();

            #region ایجاد اشیاء تجاری

            this.myAdvancedPrintData = new Telbelor.Model.PrintDATA.AdvancedPrintDATA();
            this.m_AdvancedPrintSetupDA = new Telbelor.DA.PrintDA.AdvancedPrintSetupDA();
            this.m_AdvancedPrintSetupSaveDetailDA = new Telbelor.DA.AdvancedPrintSetupSaveDetailDA();
            this.m_CommonDA = new Telbelor.DA.CommonDA();




            #endregion


        }

        #endregion

        private System.Windows.Forms.Label label_CustomerMandehWithDate;
        private Janus.Windows.GridEX.EditControls.MaskedEditBox maskedEditBox_MandehDate;
        #region متد جنریتور فرم های ویندوزی

        /// <summary>
        /// Designer container for components; it stays null until designer code assigns it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #endregion
    }
}
