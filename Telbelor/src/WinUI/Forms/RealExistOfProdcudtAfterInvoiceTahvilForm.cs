/*
 * Builds one product's sales and delivery history from a start date and shows it with three
 * totals: the stock held in product_Anbar.Exist, the quantity sold but not yet delivered, and
 * their sum. All of the work is done in the constructor, which writes a running balance into each
 * row before binding the list to the grid. CellFormatting then shows dates in the Shamsi calendar
 * and quantities through FixedMyNumber. It uses the m_CommonDA made in the constructor, so that
 * object must exist before any cell is drawn.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Telbelor.DA;
using Telbelor.Model.Data;
using Telbelor.Model.DTO;

namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// A product's real stock when sold goods are delivered later (InvoiceTahvil): from the product's first sale
    /// invoice on, its sales and its deliveries (InvoiceTahvilItemDA.FindRizGardeshDTO) with what is still to be
    /// delivered after each line; the real stock is the stock the program holds plus what is sold but not
    /// delivered yet.
    /// </summary>
    public partial class RealExistOfProdcudtAfterInvoiceTahvilForm : BaseForm1
    {
        private CommonDA m_CommonDA;

        public RealExistOfProdcudtAfterInvoiceTahvilForm(Product_AnbarDATA product_Anbar, DateTime startDate)
        {
            InitializeComponent();
            m_CommonDA = new CommonDA();
            this.Text = "موجودی واقعی کالا بعد از تحویل کالا در فاکتور";

            // Rows keep the order FindRizGardeshDTO returns them in, and the running balance below
            // follows that order.
            IList<ProductInvoiceTahvilRizGardeshDTO> list = new InvoiceTahvilItemDA().FindRizGardeshDTO(product_Anbar.ProductId, startDate);
            decimal notDelivered = 0;
            foreach (ProductInvoiceTahvilRizGardeshDTO line in list)
            {
                // Each row adds what was sold minus what was delivered, so Mandeh is the balance
                // after that row. Example: a sale of 10 gives 10, and a later delivery of 4 gives
                // 6. notDelivered ends at 6, and with Exist 20 the real stock shown is 26. An
                // empty list shows Exist, 0 and Exist.
                notDelivered += line.FewInvoice - line.FewTahvil;
                line.Mandeh = notDelivered;
            }

            label_ProductValue.Text = product_Anbar.TheProduct.ProductCode + "   " + product_Anbar.TheProduct.ProductName;
            label_StartDateValue.Text = m_CommonDA.MiladiToShamsi(startDate);
            label_ExistValue.Text = m_CommonDA.FixedMyNumber(product_Anbar.Exist.ToString());
            label_NotDeliveredValue.Text = m_CommonDA.FixedMyNumber(notDelivered.ToString());
            label_RealExistValue.Text = m_CommonDA.FixedMyNumber((product_Anbar.Exist + notDelivered).ToString());

            // Column names come from the DTO's property names. A name used below that matches no
            // property makes the indexer return null and the line throw.
            dataGridView1.DataSource = list;
            dataGridView1.Columns["Flag"].Visible = false;
            dataGridView1.Columns["Title"].HeaderText = "شرح";
            dataGridView1.Columns["InvoiceNumber"].HeaderText = "شماره فاکتور";
            dataGridView1.Columns["InvoiceTahvilNumber"].HeaderText = "شماره تحویل";
            dataGridView1.Columns["MyDate"].HeaderText = "تاریخ";
            dataGridView1.Columns["CustomerName"].HeaderText = "طرف حساب / تحویل گیرنده";
            dataGridView1.Columns["FewInvoice"].HeaderText = "تعداد فروش";
            dataGridView1.Columns["FewTahvil"].HeaderText = "تعداد تحویل";
            dataGridView1.Columns["Mandeh"].HeaderText = "مانده تحویل نشده";
        }

        private void RealExistOfProdcudtAfterInvoiceTahvilForm_Load(object sender, EventArgs e)
        {
            toolStrip1.Visible = false;
            // Only the exit button stays visible, since the form only shows data.
            uiButton1.Visible = false;
        }

        private void dataGridView1_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            string name = dataGridView1.Columns[e.ColumnIndex].Name;
            // Cells that are null or not DateTime keep their default text.
            if (name == "MyDate" && e.Value is DateTime)
            {
                e.Value = m_CommonDA.MiladiToShamsi((DateTime)e.Value);
                e.FormattingApplied = true;
            }
            else if ((name == "FewInvoice" || name == "FewTahvil" || name == "Mandeh") && e.Value != null)
            {
                e.Value = m_CommonDA.FixedMyNumber(e.Value.ToString());
                e.FormattingApplied = true;
            }
        }

        private void RealExistOfProdcudtAfterInvoiceTahvilForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
        }

        private void uiButton2_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
