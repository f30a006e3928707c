using CrystalDecisions.CrystalReports.Engine;

namespace Telbelor.WinUI.Forms.ReportsForm
{
    public class InvoiceOfCustomer_CrystalReport : CrystalDecisions.CrystalReports.Engine.ReportClass
    {
        /// <summary>
        /// The objects InvoiceOfCustomerPreviewForm lays out: the title box, the title text, the
        /// invoice number and date fields, and the detail box and line.
        /// </summary>
        public InvoiceOfCustomer_CrystalReport()
        {
            ReportDefinition.Sections["Section2"].ReportObjects.Add(new BoxObject { Name = "TitleBox" });
            Section s3 = ReportDefinition.Sections["Section3"];
            s3.ReportObjects.Add(new TextObject { Name = "Text_Sartitr" });
            s3.ReportObjects.Add(new FieldObject { Name = "InvoiceNumber1" });
            s3.ReportObjects.Add(new FieldObject { Name = "InvoiceDate1" });
            s3.ReportObjects.Add(new BoxObject { Name = "BoxDetail" });
            s3.ReportObjects.Add(new LineObject { Name = "LineHorDetail" });
        }
    }
}
