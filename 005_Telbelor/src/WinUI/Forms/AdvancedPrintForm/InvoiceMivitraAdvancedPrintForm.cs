using System.Windows.Forms;
using System.Xml.Serialization;
using Telbelor;
using Telbelor.DA.PrintDA;

namespace Telbelor.WinUI.Forms.AdvancedPrintForm
{
    public partial class InvoiceMivitraAdvancedPrintForm : BaseAdvanced 
    {
        int ProductMAinGroupId;
        Telbelor.Model.PrintDATA.AdvancedPrintDATA myAdvancedPrintData;

        System.Globalization.PersianCalendar farsiDate;
        Telbelor.DA.SetupNetDA m_SetupNetDA;
        CustomerDA m_CustomerDA;
        Telbelor.DA.SoftwareSettingDA m_SoftwareSettingDA;
        Telbelor.DA.PrintDA.AdvancedPrintSetupDA m_AdvancedPrintSetupDA;
        Telbelor.DA.MyPcDefaultDA m_MyPcDefaultDA;

        char _FacType;

        bool myTableChenged = false;
        bool myTableChangedByUser = false;

        Telbelor.DA.InvoicePrintSettingDA m_InvoicePrintSettingDA;


        /// <summary>
        /// Opened for one report type, invoice type and product main group; the constructor only
        /// stores these values, so later handlers read them from the fields.
        /// </summary>
        public InvoiceMivitraAdvancedPrintForm(int _ReportType, char _InvoiceType , int _ProductMainGroupId)
        {
            // Runs first so the designer-built controls and their event wiring exist before any
            // form state is set.
            InitializeComponent();
            myAdvancedPrintData = new Telbelor.Model.PrintDATA.AdvancedPrintDATA();
            m_CustomerDA = new CustomerDA();
            myReportType = _ReportType;
            _FacType = _InvoiceType;
            ProductMAinGroupId = _ProductMainGroupId;


            m_AdvancedPrintSetupDA = new Telbelor.DA.PrintDA.AdvancedPrintSetupDA();


        }

    }
}
