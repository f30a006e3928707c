/*
 * Declares the state of a Windows Forms print form built on BaseAdvanced. Its constructor first
 * builds the designer controls, then creates the print data object and two print-setup data-access
 * objects, and stores the caller's mode flag.
 */
using System.ComponentModel;
using System.Windows.Forms;
using Telbelor.DA;
using Telbelor.Model.PrintDATA;
using CrystalDecisions.CrystalReports.Engine;
using Telbelor.DA.PrintDA;
using System.ServiceProcess;

namespace Telbelor.WinUI.Forms.AdvancedPrintForm
{
    public partial class CheckInAndKharjiAdvancedPrintForm : BaseAdvanced
    {
        private AdvancedPrintDATA myAdvancedPrintData;
        private System.Globalization.PersianCalendar farsiDate;
        private Telbelor.DA.CommonDA m_CommonDA;
        private Telbelor.DA.SetupNetDA m_SetupNetDA;
        private Telbelor.DA.PrintDA.AdvancedPrintSetupDA m_AdvancedPrintSetupDA;
        private Telbelor.DA.AdvancedPrintSetupSaveDetailDA m_AdvancedPrintSetupSaveDetailDA;
        /// <summary>
        /// Copied from the constructor argument; nothing shown here changes it afterwards.
        /// </summary>
        private bool myCheckIn_Out;
        /// <summary>
        /// The constructor does not assign this field or the other data-access fields it skips, so
        /// they stay null.
        /// </summary>
        private Telbelor.DA.MyPcDefaultDA m_MyPcDefaultDA;
        private bool myTableChenged;
        private bool myTableChangedByUser;
        private bool myWhereChanged;
        private Telbelor.DA.SoftwareSettingDA m_SoftwareSettingDA;
        private Telbelor.DA.InvoicePrintSettingDA m_InvoicePrintSettingDA;
        private System.ComponentModel.IContainer components;


        #region Constructors
        public CheckInAndKharjiAdvancedPrintForm(bool _CheckIn_Out)
        {

            // Runs before the fields below are assigned, so the designer-built controls exist
            // before any later setup.
            InitializeComponent();
            myAdvancedPrintData = new AdvancedPrintDATA();
            m_AdvancedPrintSetupDA = new AdvancedPrintSetupDA();
            myCheckIn_Out = _CheckIn_Out;
            m_AdvancedPrintSetupSaveDetailDA = new AdvancedPrintSetupSaveDetailDA();
        }
        #endregion

    }
}
