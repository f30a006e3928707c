/*
 * Builds the column-wise instalment Crystal report in the constructor and shows it in a viewer
 * that fills the form. It binds the data set, then sets the heading, description, date and
 * colour-condition parameters. Each Cust_Print column then gets its own red, green and blue
 * parameters.
 */
using System.Drawing;
using System.Windows.Forms;
using Telbelor.Model.PrintDATA;
using Telbelor.WinUI.Forms.DataSet;
using Telbelor.WinUI.Forms.ReportsForm;

namespace Telbelor.WinUI.Forms.CrystalForm
{
    /// <summary>
    /// Shows the column-wise instalment report. GhestMivitraAdvancedPrintForm's print button hands
    /// it the filled data set and the print settings; the parameters are bound as
    /// GhestTitrPreviewForm binds them.
    /// </summary>
    public class GhestMivitraPreviewForm : BasePrintPreviewForm
    {
        private CrystalDecisions.Windows.Forms.CrystalReportViewer crystalReportViewer1;

        public GhestMivitraPreviewForm(GhestMivitra_DataSet ds, AdvancedPrintDATA AdvancedPrint_Data)
        {
            GhestMivitra_CrystalReport rpt = new GhestMivitra_CrystalReport();
            rpt.SetDataSource(ds);
            rpt.SetParameterValue("Sarbarg1", "گزارش قسط به صورت ستوني");
            rpt.SetParameterValue("TozihateTitr", AdvancedPrint_Data.TozihateTitr);
            rpt.SetParameterValue("TanzimDate", AdvancedPrint_Data.ReportDate);
            rpt.SetParameterValue("ConditionIsForBackOrForeColor", AdvancedPrint_Data.ConditionIsForBackOrForeColor);
            // Every Cust_Print entry, with no exception by name, needs FieldName + "FR", "FG" and
            // "FB" parameters in the report. Color.FromArgb unpacks the stored int and the alpha
            // byte is dropped. For example, 0x00FF8000 gives R 255, G 128 and B 0.
            foreach (var col in AdvancedPrint_Data.Cust_Print)
            {
                Color c = Color.FromArgb(col.GhalamForeColorCode);
                rpt.SetParameterValue(col.FieldName + "FR", c.R);
                rpt.SetParameterValue(col.FieldName + "FG", c.G);
                rpt.SetParameterValue(col.FieldName + "FB", c.B);
            }
            Text = "گزارش قسط به صورت ستوني";
            // The viewer is created in code and docked to fill the form, with the finished report
            // as its source.
            crystalReportViewer1 = new CrystalDecisions.Windows.Forms.CrystalReportViewer { Dock = DockStyle.Fill, ReportSource = rpt };
            Controls.Add(crystalReportViewer1);
        }
    }
}
