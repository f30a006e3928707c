/*
 * A print-preview form derived from BasePrintPreviewForm that holds data-access objects and
 * several Crystal report instances; its constructor only runs the designer setup.
 */
using System.Windows.Forms;
using CrystalDecisions.Shared;
using CrystalDecisions.CrystalReports.Engine;
using Telbelor.DA;

using Telbelor.WinUI.Forms.ReportsForm;

namespace Telbelor.WinUI.Forms.CrystalForm
{
    public partial class SarfaslPreviewForm : BasePrintPreviewForm
    {
        /// <summary>
        /// None of these data-access fields is set by the constructor, so each stays null until
        /// assigned.
        /// </summary>
        private InvoicePrintSettingDA m_InvoicePrintSettingDA;
        private SoftwareSettingDA m_SoftwareSettingDA;
        private SarfaslDA m_SarfaslDA;
        private CommonDA m_CommonDA;

        /// <summary>
        /// One field per Crystal report type, each null until assigned.
        /// </summary>
        private DaftarRooznameh_Report1 rpt;
        private DaftarRooznamehOneRow_Report rpt1;
        private DaftarRooznameh_Report2 rpt2;
        private Sarfasl1_CrystalReport rpt3;
        private Sarfasl1GroupByDate_CrystalReport rpt4;
        private SarfaslKolInOneRow_CrystalReport rpt5;
        private SarfaslColMoienTafziliMerge_CrystalReport rpt6;
        private DaftarRooznamehMergeSanad_Report rptMerge;

        public SarfaslPreviewForm()
        {
            InitializeComponent();
        }
    }
}
