namespace Telbelor.WinUI.Forms.ReportsForm
{
    public class InvoiceOfCustomer_CrystalReport : CrystalDecisions.CrystalReports.Engine.ReportClass
    {
    }
}
