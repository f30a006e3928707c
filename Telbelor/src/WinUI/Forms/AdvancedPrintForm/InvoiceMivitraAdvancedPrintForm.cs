/*
 * Lets the user edit and save an advanced print layout for invoices, with prompts to save edits
 * when leaving a tab or closing the form. The flags myTableChangedByUser and myTableChenged must
 * both be true, and the tab must not be tabPage_Default, before either prompt appears; saving goes
 * through SavemyTable. Resetting to defaults deletes the stored layout through
 * m_AdvancedPrintSetupDA, keyed by the current user's id, a setting name chosen by the report
 * type, and a name passed through SafeFarsiStr.
 */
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

        /// <summary>
        /// Cleared in tabControl1_Deselecting before its prompt and in button_BackToDefault_Click
        /// before Close, which stops later prompts for the same edits.
        /// </summary>
        bool myTableChenged = false;
        bool myTableChangedByUser = false;

        Telbelor.DA.InvoicePrintSettingDA m_InvoicePrintSettingDA;


        public InvoiceMivitraAdvancedPrintForm(int _ReportType, char _InvoiceType , int _ProductMainGroupId)
        {
            InitializeComponent();
            myAdvancedPrintData = new Telbelor.Model.PrintDATA.AdvancedPrintDATA();
            m_CustomerDA = new CustomerDA();
            // Only 0 and 1 are handled by button_BackToDefault_Click; any other value makes that
            // button do nothing.
            myReportType = _ReportType;
            _FacType = _InvoiceType;
            ProductMAinGroupId = _ProductMainGroupId;


            m_AdvancedPrintSetupDA = new Telbelor.DA.PrintDA.AdvancedPrintSetupDA();


        }

        /// <summary>
        /// Asks to save only for edits made after Load, never when leaving the default tab; the
        /// flag is cleared first so No is not asked again for the same edits.
        /// </summary>
        private void tabControl1_Deselecting(object sender, TabControlCancelEventArgs e)
        {
            if (e.TabPage != null && myTableChangedByUser && myTableChenged && e.TabPage.Name.Trim() != "tabPage_Default")
            {
                myTableChenged = false;
                if (MsgBox.ShowMessage(0, "آیا تغییرات اعمال شده ، ذخیره گردد ؟", " ", "بله", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == DialogResult.Yes)
                    SavemyTable();
            }
        }

        /// <summary>
        /// First asks whether to leave (No cancels closing), then whether to save the layout.
        /// </summary>
        private void InvoiceMivitraAdvancedPrintForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing has no tab being left, so the selected tab is tested instead; closing from
            // the default tab gives no prompt.
            if (myTableChangedByUser && myTableChenged && tabControl1.SelectedTab.Name.Trim() != "tabPage_Default")
            {
                // On No the flags stay set, so the next close attempt asks again.
                if (MsgBox.ShowMessage(0, "آیا میخواهید از این فرم خارج شوید ؟", " ", "بله", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == DialogResult.Yes)
                {
                    if (MsgBox.ShowMessage(0, "آیا تغییرات اعمال شده ، ذخیره گردد ؟", " ", "بله", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == DialogResult.Yes)
                        SavemyTable();
                }
                else
                    e.Cancel = true;
            }
        }

        /// <summary>
        /// Deletes the stored last-shown layout of the current report type and closes the form.
        /// </summary>
        private void button_BackToDefault_Click(object sender, System.EventArgs e)
        {
            if ((myReportType == 0 || myReportType == 1) && MessageBox.Show("آیا از برگشت به تنظیمات پیش فرض مطمئن هستید ؟", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                    MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                // For example, report type 0 deletes "InvoiceMivitraSetting" and report type 1
                // deletes "InvoiceTitrSetting".
                m_AdvancedPrintSetupDA.Delete(HomePage.CurrentUser_Data.UserId, myReportType == 0 ? "InvoiceMivitraSetting" : "InvoiceTitrSetting", SafeFarsiStr("آخرین نمایش"));
                // Cleared before Close so FormClosing does not offer to save the layout that was
                // just deleted.
                myTableChenged = false;
                this.Close();
            }
        }

    }
}
