using System;
using System.Data;
using Telbelor.DA;

namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// The invoices of one visitor handed to a driver. It is SelectInvoiceNoVisitorForDriverForm
    /// with a visitor and its search type (overall visitor of the invoice, or visitor of its lines)
    /// added: the grid offers only the chosen visitor's invoices, and confirm writes the visitor
    /// and the type into my_DriverInvoiceDATA.
    /// </summary>
    public partial class SelectInvoiceForDriverForm : SelectInvoiceNoVisitorForDriverForm
    {
        /// <summary>
        /// New-record mode: the first visitor and the overall type are chosen.
        /// </summary>
        public SelectInvoiceForDriverForm()
            : base()
        {
            InitializeComponent();
            FillVisitors();
            comboBox_VasetehType.SelectedIndex = 0;
            SetVisitor();
        }

        /// <summary>
        /// Edit mode: the record's visitor and type are chosen again.
        /// </summary>
        public SelectInvoiceForDriverForm(Telbelor.Model.Data.DriverInvoiceDATA DriverInvoice_Data)
            : base(DriverInvoice_Data)
        {
            InitializeComponent();
            FillVisitors();
            comboBox_Visitor.SelectedValue = DriverInvoice_Data.VisitorId;
            comboBox_VasetehType.SelectedIndex = DriverInvoice_Data.VasetehTypeSearch == 1 ? 1 : 0;
            SetVisitor();
        }

        private void FillVisitors()
        {
            System.Data.DataSet DS_Visitor = new CustomerDA().FindAllCustomer(" Where (Vaseteh=1) AND (IsActive=1) ");
            comboBox_Visitor.DataSource = DS_Visitor.Tables["Customer"];
            comboBox_Visitor.DisplayMember = "CustomerName";
            comboBox_Visitor.ValueMember = "CustomerId";
        }

        /// <summary>
        /// The overall visitor is the one kept in InvoiceVaseteh, the line visitor the one of
        /// InvoiceItem. Without any visitor no invoice is offered.
        /// </summary>
        private void SetVisitor()
        {
            _VisitorId = comboBox_Visitor.SelectedValue == null ? 0 : Convert.ToInt32(comboBox_Visitor.SelectedValue);
            _VasetehTypeSearch = comboBox_VasetehType.SelectedIndex;
            if (_VasetehTypeSearch == 0)
                WhereVisitorSqlDataGrid = " AND (dbo.Invoice.InvoiceId IN (SELECT InvoiceId FROM dbo.InvoiceVaseteh WHERE VasetehId=" + _VisitorId + ")) ";
            else
                WhereVisitorSqlDataGrid = " AND (dbo.Invoice.InvoiceId IN (SELECT InvoiceId FROM dbo.InvoiceItem WHERE VasetehId=" + _VisitorId + ")) ";
            RefreshInvoiceGrid();
        }

        private void comboBox_Visitor_SelectionChangeCommitted(object sender, EventArgs e)
        {
            SetVisitor();
        }

        private void comboBox_VasetehType_SelectionChangeCommitted(object sender, EventArgs e)
        {
            SetVisitor();
        }
    }
}
