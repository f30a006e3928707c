/*
 * Declares a form derived from BaseAdvanced that holds a print-data model, several data-access
 * objects and three flags. The constructor builds the designer controls first, then creates the
 * print data and the two print-setup data-access objects.
 */
using System.Windows.Forms;
using Janus.Windows.UI;

using Telbelor.Model;
using Telbelor;

namespace Telbelor.WinUI.Forms.AdvancedPrintForm
{
    public partial class ProductAdvancedPrintForm : BaseAdvanced
    {
        Telbelor.Model.PrintDATA.AdvancedPrintDATA myAdvancedPrintData;
        System.Globalization.PersianCalendar farsiDate;
        Telbelor.DA.SetupNetDA m_SetupNetDA;
        Telbelor.DA.PrintDA.AdvancedPrintSetupDA m_AdvancedPrintSetupDA;
        Telbelor.DA.AdvancedPrintSetupSaveDetailDA m_AdvancedPrintSetupSaveDetailDA;
        Telbelor.DA.MyPcDefaultDA m_MyPcDefaultDA;

        /// <summary>
        /// These three flags start as false, since the constructor does not set them.
        /// </summary>
        bool myTableChenged;
        bool myTableChangedByUser;
        bool myWhereChanged;
        
        Telbelor.DA.SoftwareSettingDA m_SoftwareSettingDA;
        Telbelor.DA.InvoicePrintSettingDA m_InvoicePrintSettingDA;
        Telbelor.DA.ProductCodeDA m_ProductCodeDA;

        public ProductAdvancedPrintForm()
        {
            InitializeComponent();
            // The other data-access fields and the calendar are not set by this constructor, so
            // they are null right after construction.
            myAdvancedPrintData = new Model.PrintDATA.AdvancedPrintDATA();
            m_AdvancedPrintSetupDA = new Telbelor.DA.PrintDA.AdvancedPrintSetupDA();
            m_AdvancedPrintSetupSaveDetailDA = new Telbelor.DA.AdvancedPrintSetupSaveDetailDA();
        }

    }
}
