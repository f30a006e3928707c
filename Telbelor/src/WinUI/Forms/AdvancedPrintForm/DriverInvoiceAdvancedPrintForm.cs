/*
 * Prints the items of one driver invoice. The constructor keeps the invoice id and registers eight
 * report columns with the base layout form. ShowReport later loads that invoice's items into a new
 * table and opens the preview dialog with the base form's print data.
 */
using System.Data;
using Telbelor.DA;
using Telbelor.Model.DTO;
using Telbelor.WinUI.Forms.CrystalForm;
using Telbelor.WinUI.Forms.DataSet;

namespace Telbelor.WinUI.Forms.AdvancedPrintForm
{
    /// <summary>
    /// The column layout of one driver's invoice list, which DriverInvoiceList opens, printed
    /// from its items (DriverInvoiceItemDA) through DriverInvoicePreviewForm.
    /// </summary>
    public class DriverInvoiceAdvancedPrintForm : LayoutAdvancedPrintForm
    {
        int _DriverInvoiceId;

        public DriverInvoiceAdvancedPrintForm(int DriverInvoiceId)
            : base("DriverInvoiceSetting", "DriverInvoiceRepDefaultName", "چاپ فاکتورهای راننده")
        {
            _DriverInvoiceId = DriverInvoiceId;
            Add("InvoiceNumber", "شماره فاکتور", true, 10);
            Add("InvoiceDate", "تاریخ", true, 10);
            Add("FullName", "مشتری", true, 25);
            Add("TotalPrice", "مبلغ", true, 15);
            Add("OfficeTel", "تلفن", false, 12);
            Add("OfficeMobile", "موبایل", true, 12);
            Add("Address", "آدرس", true, 30);
            Add("Description", "توضیحات", false, 20);
        }

        protected override void ShowReport()
        {
            DriverInvoice_DataSet ds = new DriverInvoice_DataSet();
            DataTable t = ds.Tables.Add("DriverInvoiceDT");
            // These names match the keys given to Add in the constructor. Rows are added by
            // position, so this column order must match the value order in the Rows.Add call
            // below.
            t.Columns.Add("InvoiceNumber", typeof(int));
            t.Columns.Add("InvoiceDate");
            t.Columns.Add("FullName");
            t.Columns.Add("TotalPrice", typeof(decimal));
            t.Columns.Add("OfficeTel");
            t.Columns.Add("OfficeMobile");
            t.Columns.Add("Address");
            t.Columns.Add("Description");
            // Only items of this driver invoice are read; if there are none, the table stays
            // empty. The date is stored as the text that MiladiToShamsi returns.
            foreach (DriverInvoiceItemDTO d in new DriverInvoiceItemDA().FindDTO(" where dbo.DriverInvoiceItem.DriverInvoiceId = " + _DriverInvoiceId))
                t.Rows.Add(d.InvoiceNumber, m_CommonDA.MiladiToShamsi(d.InvoiceDate), d.FullName, d.TotalPrice, d.OfficeTel, d.OfficeMobile, d.Address, d.Description);
            new DriverInvoicePreviewForm(ds, myAdvancedPrintData).ShowDialog();
        }
    }
}
