/*
 * Lists a customer's consignment returns for one side and undoes the ones the user ticks. The
 * radio button picks the side, which fills the customer combo. The chosen customer fills the grid
 * from myList. The delete button removes the ticked rows and then refills everything. ResidType is
 * read fresh from the radio button on every query and delete, so the filter, the grid and the
 * delete always follow the same side.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Telbelor.DA;
using Telbelor.Model.DTO;

namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// برگشت از عودت کالاهای امانی (PreInvoiceList): a customer's returns of consignment goods, paid
    /// (ResidType 'y') or received ('x'), as PreInvoicePardakhtiTasviehForm recorded them, are listed;
    /// the ticked ones are undone by PreInvoiceResidDA.Delete, which gives the count back to the
    /// consignment item's remainder.
    /// </summary>
    public partial class BargashAzOdatForm : BaseForm1
    {
        private CustomerDA m_CustomerDA;
        private PreInvoiceResidDA m_PreInvoiceResidDA;
        private IList<BargashtAzOdatAmaniDTO> myList;

        public BargashAzOdatForm()
        {
            // The radio button is checked before its handler is attached, and both handlers are
            // attached after FillCustomers. So the constructor loads the combo and grid once,
            // through its own explicit call, rather than again through the events.
            InitializeComponent();
            this.Text = "برگشت از عودت كالاهاي اماني دريافتي و پرداختي";
            m_CustomerDA = new CustomerDA();
            m_PreInvoiceResidDA = new PreInvoiceResidDA();
            radioButton_Pardakhti.Checked = true;
            FillCustomers();
            radioButton_Pardakhti.CheckedChanged += new EventHandler(this.radioButton_Pardakhti_CheckedChanged);
            comboBox_Customer.SelectedIndexChanged += new EventHandler(this.comboBox_Customer_SelectedIndexChanged);
        }

        private void BargashAzOdatForm_Load(object sender, EventArgs e)
        {
            // The navigation toolstrip is unused here, so it is hidden and the form shrinks by its
            // height to close the gap.
            toolStrip1.Visible = false;
            this.Height = this.Height - toolStrip1.Height;
        }

        /// <summary>
        /// عودت : y پرداختی و x دریافتی
        /// </summary>
        private char ResidType
        {
            // This char is put into the customer filter, passed to FindDTO and passed to Delete,
            // so all three use the side the radio button shows.
            get { return radioButton_Pardakhti.Checked ? 'y' : 'x'; }
        }

        /// <summary>
        /// The customers who have returns of the chosen side.
        /// </summary>
        private void FillCustomers()
        {
            // The WHERE clause keeps only customers that have at least one PreInvoiceResid row of
            // the current side. The combo binds to the table named "Customer" in the returned
            // DataSet.
            comboBox_Customer.DataSource = m_CustomerDA.FindAllCustomer(" WHERE CustomerId IN (SELECT CustomerId FROM PreInvoiceResid WHERE ResidType = '" + ResidType + "') ").Tables["Customer"];
            comboBox_Customer.DisplayMember = "CustomerName";
            comboBox_Customer.ValueMember = "CustomerId";
            // FillCustomers ends by loading the grid itself, so every change of side also reloads
            // the rows.
            FillItems();
        }

        private void FillItems()
        {
            // With an empty combo SelectedValue is null, and Convert.ToInt32(null) gives 0, so
            // FindDTO is asked for customer 0.
            int CustomerId = Convert.ToInt32(comboBox_Customer.SelectedValue);
            myList = m_PreInvoiceResidDA.FindDTO(ResidType, CustomerId);
            dataGridView1.DataSource = myList;
            // Rebinding regenerates the grid columns from the DTO properties, so headers and
            // read-only flags are set again on every fill. IsSelect is left editable and moved to
            // the first column, so it is the only thing the user can change.
            dataGridView1.Columns["PreInvoiceResidId"].Visible = false;
            dataGridView1.Columns["IsSelect"].HeaderText = "انتخاب";
            dataGridView1.Columns["IsSelect"].DisplayIndex = 0;
            dataGridView1.Columns["PreInvoiceResidNumber"].HeaderText = "شماره عودت";
            dataGridView1.Columns["PreInvoiceResidNumber"].ReadOnly = true;
            dataGridView1.Columns["PreInvoiceNumber"].HeaderText = "شماره";
            dataGridView1.Columns["PreInvoiceNumber"].ReadOnly = true;
            dataGridView1.Columns["ProductName"].HeaderText = "نام کالا";
            dataGridView1.Columns["ProductName"].ReadOnly = true;
            dataGridView1.Columns["FirstFew"].HeaderText = "تعداد اولیه";
            dataGridView1.Columns["FirstFew"].ReadOnly = true;
            dataGridView1.Columns["OdatFew"].HeaderText = "تعداد عودت";
            dataGridView1.Columns["OdatFew"].ReadOnly = true;
            dataGridView1.Columns["Few"].HeaderText = "مانده";
            dataGridView1.Columns["Few"].ReadOnly = true;
        }

        private void radioButton_Pardakhti_CheckedChanged(object sender, EventArgs e)
        {
            FillCustomers();
        }

        private void comboBox_Customer_SelectedIndexChanged(object sender, EventArgs e)
        {
            FillItems();
        }

        private void uiButton1_Click(object sender, EventArgs e)
        {
            // Committing the pending cell edit pushes the last ticked checkbox into its DTO before
            // IsSelect is read.
            dataGridView1.EndEdit();
            List<BargashtAzOdatAmaniDTO> Selected = myList.Where(x => x.IsSelect).ToList();
            if (MsgBox.ShowMessage(0, " آیا از برگشت عودتهای انتخاب شده مطمئن هستید ؟", " ", "بله", "خیر", "", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) != DialogResult.OK)
            {
                return;
            }
            // Each ticked return is deleted with the current side. If nothing is ticked, the loop
            // does nothing, but the lists are still refilled.
            for (int i = 0; i < Selected.Count; i++)
            {
                m_PreInvoiceResidDA.Delete(Selected[i].PreInvoiceResidId, ResidType);
            }
            // Customers and rows are reloaded, because after the deletes a customer may no longer
            // have returns of this side.
            FillCustomers();
        }

        private void uiButton2_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
