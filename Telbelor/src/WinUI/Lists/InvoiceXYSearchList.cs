/*
 * Shows earlier invoices of one type and date in a grid and, when its button is clicked, copies
 * the selected row into the public myInvoice field. The constructor maps the incoming type to the
 * code passed to FindInvoiceXYList, binds the result and enables the button only when rows came
 * back. Load then hides the parts of the shared list layout that this view does not use.
 */
using System;
using System.Windows.Forms;
using Telbelor.Model.DTO;
using Telbelor.WinUI.Forms;
using Telbelor;

namespace Telbelor.WinUI.Lists
{
    public partial class InvoiceXYSearchList : BaseList1
    {
        public InvoiceXYDTO myInvoice;
        char MyInvoiceType;
        DateTime myInvoiceDate;
        InvoiceDA m_InvoiceDA;

        #region Forms methodes

        public InvoiceXYSearchList()
        {
            InitializeComponent();
        }

        public InvoiceXYSearchList(char Invoice_Type, DateTime Invoice_Date)
        {
            InitializeComponent();

            // Only 'X' and 'Y' are mapped, to 'K' and 'F'; any other type leaves MyInvoiceType at
            // its default char value.
            if (Invoice_Type == 'X')
            {
                MyInvoiceType = 'K';
            }
            else if (Invoice_Type == 'Y')
            {
                MyInvoiceType = 'F';
            }

            myInvoiceDate = Invoice_Date;
            m_InvoiceDA = new InvoiceDA();
            dataGridView1.DataSource = m_InvoiceDA.FindInvoiceXYList(MyInvoiceType, myInvoiceDate);

            // Column settings must come after the binding, because the columns named here come
            // from the bound list.
            dataGridView1.Columns["InvoiceId"].Visible = false;
            dataGridView1.Columns["InvoiceNumber"].HeaderText = "شماره فاكتور";
            dataGridView1.Columns["InvoiceDate"].HeaderText = "تاريخ فاكتور";

            if (dataGridView1.RowCount > 0)
            {
                uiButton1.Enabled = true;
            }
            else
            {
                uiButton1.Enabled = false;
            }
        }

        private void InvoiceXYSearchList_Load(object sender, EventArgs e)
        {
            dataGridView2.Visible = false;
            splitContainer1.Panel1Collapsed = true;
            toolStrip1.Visible = false;

            this.Text = "فاكتورهاي قبل";
            tabControl1.TabPages[0].Text = "ليست فاكتورهاي قبل";

            Sayer_toolStripButton.Visible = false;
            toolStripSeparator5.Visible = false;

        }

        private void uiButton1_Click(object sender, EventArgs e)
        {
            // In this class only this handler assigns myInvoice, so it stays null if the button is
            // clicked while no row is current.
            if (dataGridView1.CurrentRow != null)
            {
                myInvoice = new InvoiceXYDTO(); ;
                myInvoice.InvoiceId = Convert.ToInt32(dataGridView1.CurrentRow.Cells["InvoiceId"].Value);
                myInvoice.InvoiceNumber  = Convert.ToInt32(dataGridView1.CurrentRow.Cells["InvoiceNumber"].Value);
                myInvoice.InvoiceDate = Convert.ToDateTime(dataGridView1.CurrentRow.Cells["InvoiceDate"].Value);
                
            }

        }
        #endregion




    }


}
