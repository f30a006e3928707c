/*
 * Lets the user settle a customer's open consignment lines for one side. The constructor fixes the
 * side, fills the customer list and loads the grid through FillItems. Each customer change and
 * each recorded row reload the grid, so it only shows lines with a remainder above zero.
 * uiButton1_Click checks the date and the count against the selected row, builds a
 * PreInvoiceResidDATA and hands it to PreInvoiceResidDA.Insert. CommonDA converts Shamsi text to
 * and from DateTime and formats counts.
 */
using System;
using System.Windows.Forms;
using Telbelor.DA;
using Telbelor.Model.Data;

namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// The settlement of consignment goods, from PreInvoiceList: 'A' the goods given on
    /// consignment (paid), 'B' the goods taken on consignment (received). A customer's items still
    /// open are listed (PreInvoiceItem.Few is what is left of each); a count of the chosen item is
    /// returned (ResidType 'y' / 'x') or settled ('f' / 'k') as a PreInvoiceResid row, which
    /// PreInvoiceResidDA.Insert records with its stock change and takes off the item's remainder.
    /// </summary>
    public partial class PreInvoicePardakhtiTasviehForm : BaseForm1
    {
        private Telbelor.DA.CommonDA m_CommonDA;
        private PreInvoiceDA m_PreInvoiceDA;
        private PreInvoiceItemDA m_PreInvoiceItemDA;
        private PreInvoiceResidDA m_PreInvoiceResidDA;
        /// <summary>
        /// The side, 'A' or otherwise; it sets the title, filters FillItems' query and picks the
        /// ResidType letter.
        /// </summary>
        private char myPreInvoiceType;

        public PreInvoicePardakhtiTasviehForm(char _PreInvoiceType)
        {
            InitializeComponent();
            myPreInvoiceType = _PreInvoiceType;
            if (myPreInvoiceType == 'A')
                this.Text = "تسويه حساب كالاي اماني پرداختي";
            else
                this.Text = "تسويه حساب كالاي اماني دريافتي";

            m_CommonDA = new Telbelor.DA.CommonDA();
            m_PreInvoiceDA = new PreInvoiceDA();
            m_PreInvoiceItemDA = new PreInvoiceItemDA();
            m_PreInvoiceResidDA = new PreInvoiceResidDA();

            // Starts the date box at today as Shamsi text, the form that the save check and
            // ShamsiToMiladi expect.
            maskedEditBox_Date.Text = m_CommonDA.MiladiToShamsi(DateTime.Now);

            //طرف حسابهایی که کالای امانی تسویه نشده دارند
            System.Data.DataSet myDS = m_PreInvoiceDA.FindAllCustomerForPreInvoiceId(myPreInvoiceType);
            comboBox_Customer.DataSource = myDS.Tables["PreInvoice"];
            comboBox_Customer.DisplayMember = "CustomerName";
            comboBox_Customer.ValueMember = "CustomerId";
            // Attached only after ValueMember is set, so the index changes raised by binding the
            // DataSource don't run FillItems while SelectedValue is still the whole row rather
            // than the id.
            comboBox_Customer.SelectedIndexChanged += new EventHandler(this.comboBox_Customer_SelectedIndexChanged);
            // With no customers SelectedValue is null, Convert.ToInt32 gives 0 and the query asks
            // for CustomerId 0.
            FillItems();
        }

        private void PreInvoicePardakhtiTasviehForm_Load(object sender, EventArgs e)
        {
            toolStrip1.Visible = false;
            // The hidden tool strip's height is taken off the form so no empty band is left.
            this.Height = this.Height - toolStrip1.Height;
        }

        /// <summary>
        /// The chosen customer's consignment items of this side that still have a remainder.
        /// </summary>
        private void FillItems()
        {
            int CustomerId = Convert.ToInt32(comboBox_Customer.SelectedValue);
            dataGridView1.DataSource = m_PreInvoiceItemDA.FindDTO(
                " WHERE (dbo.PreInvoice.PreInvoiceType = '" + myPreInvoiceType + "') AND (dbo.PreInvoice.CustomerId = " + CustomerId + ")" +
                " AND (dbo.PreInvoiceItem.Few > 0) ORDER BY dbo.PreInvoice.PreInvoiceNumber, dbo.PreInvoiceItem.PreInvoiceItemId");

            // PreInvoiceItemId stays in the row, only hidden, because uiButton1_Click reads it;
            // every name used here must be a column of FindDTO's result or the lookup returns null
            // and the line throws.
            dataGridView1.Columns["PreInvoiceItemId"].Visible = false;
            dataGridView1.Columns["BaseUOMName"].Visible = false;
            dataGridView1.Columns["PreInvoiceNumber"].HeaderText = "شماره";
            dataGridView1.Columns["PreInvoiceDate"].HeaderText = "تاریخ";
            dataGridView1.Columns["ProductCode"].HeaderText = "کد کالا";
            dataGridView1.Columns["ProductName"].HeaderText = "نام کالا";
            dataGridView1.Columns["UOMName"].HeaderText = "واحد";
            dataGridView1.Columns["FirstFew"].HeaderText = "تعداد اولیه";
            dataGridView1.Columns["Few"].HeaderText = "مانده";
            dataGridView1.Columns["Price"].HeaderText = "قیمت واحد";
            dataGridView1.Columns["MaxReturnDate"].HeaderText = "مهلت برگشت";
            dataGridView1.Columns["Price"].DefaultCellStyle.Format = "N0";
        }

        private void comboBox_Customer_SelectedIndexChanged(object sender, EventArgs e)
        {
            FillItems();
        }

        private void dataGridView1_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            string Column = dataGridView1.Columns[e.ColumnIndex].Name;
            if ((Column == "PreInvoiceDate" || Column == "MaxReturnDate") && e.Value is DateTime)
            {
                DateTime Date = (DateTime)e.Value;
                // DateTime.MinValue is shown blank and any other date as Shamsi text; cells not
                // holding a DateTime are left as they are.
                e.Value = Date == DateTime.MinValue ? "" : m_CommonDA.MiladiToShamsi(Date);
                e.FormattingApplied = true;
            }
            else if (Column == "FirstFew" || Column == "Few")
            {
                // Only the display changes, so uiButton1_Click still reads the raw value of Few.
                e.Value = m_CommonDA.FixedMyNumber(Convert.ToString(e.Value));
                e.FormattingApplied = true;
            }
        }

        private void uiButton1_Click(object sender, EventArgs e)
        {
            // An empty grid, as after a customer's last remainder is settled, leaves nothing to
            // record.
            if (dataGridView1.CurrentRow == null)
                return;

            // A complete mask is ten characters; a shorter text, or one ShamsiDateIsTrue rejects,
            // stops the save before anything is written.
            if (maskedEditBox_Date.Text.Length != 10 || !m_CommonDA.ShamsiDateIsTrue(maskedEditBox_Date.Text))
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_Date.Select();
                return;
            }

            // Checked against the selected row's remainder: with a remainder of 5, a count of 0 or
            // 6 is refused and 1 to 5 is accepted.
            decimal Few = Convert.ToDecimal(numericEditBox_Few.Value);
            decimal Mandeh = Convert.ToDecimal(dataGridView1.CurrentRow.Cells["Few"].Value);
            if (Few <= 0 || Few > Mandeh)
            {
                errorProvider1.SetError(numericEditBox_Few, "لطفا تعداد را بطور صحیح وارد کنید ( حداکثر مانده كالا )");
                numericEditBox_Few.Select();
                return;
            }
            // Clears an error left by an earlier refused count.
            errorProvider1.SetError(numericEditBox_Few, "");

            //عودت : y پرداختی و x دریافتی - تسویه : f پرداختی و k دریافتی
            char ResidType;
            if (myPreInvoiceType == 'A')
                ResidType = radioButton_Odat.Checked ? 'y' : 'f';
            else
                ResidType = radioButton_Odat.Checked ? 'x' : 'k';

            PreInvoiceResidDATA myResid = new PreInvoiceResidDATA();
            myResid.CustomerId = Convert.ToInt32(comboBox_Customer.SelectedValue);
            myResid.PreInvoiceItemId = Convert.ToInt64(dataGridView1.CurrentRow.Cells["PreInvoiceItemId"].Value);
            myResid.Few = Few;
            myResid.Price = Convert.ToDecimal(dataGridView1.CurrentRow.Cells["Price"].Value);
            myResid.ResidType = ResidType;
            // The number is asked for this ResidType, so it can only be read once ResidType is
            // chosen.
            myResid.PreInvoiceResidNumber = m_PreInvoiceResidDA.MaxPreInvoiceResidNumber(ResidType);
            myResid.PreInvoiceResidDate = m_CommonDA.ShamsiToMiladi(maskedEditBox_Date.Text);
            myResid.PreInvoiceResidTime = DateTime.Now.ToString("HH:mm");
            myResid.InvoiceId = 0;
            myResid.UserId = HomePage.CurrentUser_Data.UserId;
            m_PreInvoiceResidDA.Insert(myResid, ResidType);

            // The grid is reloaded so the row shows the remainder Insert left, and a line with
            // nothing left drops out.
            numericEditBox_Few.Text = "";
            FillItems();
        }

        private void uiButton2_Click(object sender, EventArgs e)
        {
            // ESC closes too, because the designer makes this button the form's CancelButton.
            this.Close();
        }
    }
}
