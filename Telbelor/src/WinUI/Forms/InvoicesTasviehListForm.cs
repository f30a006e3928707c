/*
 * Shows the invoice list handed in by the caller in an editable grid where the user ticks the
 * IsTasvieh column, and shows the items of the current invoice in a second grid. The confirm
 * button converts the Shamsi date in the masked box to Miladi and passes it to
 * InvoiceDA.UpdateTasvieh for each ticked invoice, then closes. The stored filter string is used
 * again to refetch the list after the per-invoice dialog and to open the print form. Menu items
 * tick all rows, untick all rows or invert the ticks, and a sum button totals the ticked rows.
 * Ledger menu items open a print form for the row's CustomerId or VasetehId, depending on the
 * current user's flags.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Windows.Forms;

using Telbelor.Model;
using Telbelor.Model.DTO;
using Telbelor.DA;
using POS_PC;
using Janus.Windows.GridEX;
using System.Data;
using Telbelor.WinUI.Forms.AdvancedPrintForm;



namespace Telbelor.WinUI.Forms
{
    public partial class InvoicesTasviehListForm : BaseForm1
    {
        /// <summary>
        /// Data-access helpers are created once in the constructor and shared by all handlers.
        /// CommonDA supplies the Shamsi/Miladi conversions and the date check.
        /// </summary>
        Telbelor.DA.CommonDA m_CommonDA;

        InvoiceItemDA m_InvoiceItemDA;
        InvoiceDA m_InvoiceDA;
        CustomerDA m_CustomerDA;

        /// <summary>
        /// The caller's WHERE text is kept so the later refetch and the print form query with the
        /// same criteria.
        /// </summary>
        string myWhereSTR;

        /// <summary>
        /// myList is bound as the grid source, so every column name used below must be a property
        /// of InvoicesTasviehListDTO. Otherwise Columns["..."] returns null and the next property
        /// access throws. This setup has to come after the DataSource assignment, because the
        /// columns are generated from the binding.
        /// </summary>
        public InvoicesTasviehListForm(string _myWhereSTR, IList<InvoicesTasviehListDTO> myList)
        {

            InitializeComponent();

            m_CommonDA = new Telbelor.DA.CommonDA();
            m_InvoiceItemDA = new InvoiceItemDA();
            m_InvoiceDA = new InvoiceDA();
            m_CustomerDA = new CustomerDA();

            myWhereSTR = _myWhereSTR;

            // Clears the designer placeholder text until a row becomes current.
            label_InvoiceDescription.Text = "";


            dataGridView_Invoice.DataSource = myList;

            // These columns stay in the grid but are hidden. Handlers still read InvoiceId,
            // CustomerId, VasetehId and Description from their cells.
            dataGridView_Invoice.Columns["InvoiceId"].Visible = false;
            dataGridView_Invoice.Columns["CustomerId"].Visible = false;
            dataGridView_Invoice.Columns["VasetehId"].Visible = false;
            dataGridView_Invoice.Columns["Description"].Visible = false;
            dataGridView_Invoice.Columns["OfficeTel"].Visible = false;
            dataGridView_Invoice.Columns["VasetehTel"].Visible = false;

            dataGridView_Invoice.Columns["InvoiceNumber"].HeaderText = "شماره فاکتور";
            dataGridView_Invoice.Columns["CustomerName"].HeaderText = "طرف حساب";
            dataGridView_Invoice.Columns["VasetehName"].HeaderText = "واسطه";
            dataGridView_Invoice.Columns["InvoiceDate"].HeaderText = "تاریخ فاکتور";
            dataGridView_Invoice.Columns["TasviehDate"].HeaderText = "مهلت تسویه";       
            dataGridView_Invoice.Columns["TotalPrice"].HeaderText = "مبلغ فاکتور";
            dataGridView_Invoice.Columns["FNesieh"].HeaderText = "مبلغ نسیه";
            dataGridView_Invoice.Columns["IsTasvieh"].HeaderText = "تسویه";

            // IsTasvieh is left out of this list, which makes it the only visible column the user
            // can edit and the source of every tick check below.
            dataGridView_Invoice.Columns["InvoiceNumber"].ReadOnly = true;
            dataGridView_Invoice.Columns["CustomerName"].ReadOnly = true;
            dataGridView_Invoice.Columns["VasetehName"].ReadOnly = true;
            dataGridView_Invoice.Columns["InvoiceDate"].ReadOnly = true;
            dataGridView_Invoice.Columns["TasviehDate"].ReadOnly = true;
            dataGridView_Invoice.Columns["TotalPrice"].ReadOnly = true;
            dataGridView_Invoice.Columns["FNesieh"].ReadOnly = true;


            // N0 groups thousands and rounds away decimals, so 1234567.8 shows as 1,234,568.
            dataGridView_Invoice.Columns["TotalPrice"].DefaultCellStyle.Format = "N0";
            dataGridView_Invoice.Columns["FNesieh"].DefaultCellStyle.Format = "N0";

            // The anchors keep these labels and the date box against the right edge when the
            // sizable form is resized.
            label_Description.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            label_InvoiceDescription.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;

            label_TasviehDate.Anchor= AnchorStyles.Top | AnchorStyles.Right;
            maskedEditBox_TasviehDate.Anchor = AnchorStyles.Top | AnchorStyles.Right;

        }



        #region Events
        private void InvoicesTasviehListForm_Load(object sender, EventArgs e)
        {
            // The base form's toolStrip1 is hidden, and the form shrinks by the strip's height.
            toolStrip1.Visible = false;
            this.Height -= toolStrip1.Height;

            // Defaults the date to today in Shamsi form. That is the format the validator and
            // ShamsiToMiladi expect.
            maskedEditBox_TasviehDate.Text = m_CommonDA.MiladiToShamsi(DateTime.Now);
        }

        private void uiButton2_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void button_Select_Click(object sender, EventArgs e)
        {
            // The coordinates are relative to button_Select because it is passed as the control.
            // With Top 42 and a menu height of 98, y is 42 - 98 - 45 = -101, which puts the menu
            // above the button.
            contextMenuStrip_Select.Show(button_Select, button_Select.Left, button_Select.Top - contextMenuStrip_Select.Height - 45);
        }

        /// <summary>
        /// The first check rejects any text that is not exactly 10 characters. The second asks
        /// CommonDA whether the date is valid. Setting e.Cancel keeps focus in the box until both
        /// checks pass.
        /// </summary>
        private void maskedEditBox_TasviehDate_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (maskedEditBox_TasviehDate.Text.Length != 10)
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_TasviehDate.Select();
                e.Cancel = true;
                return;
            }
            if (!m_CommonDA.ShamsiDateIsTrue(maskedEditBox_TasviehDate.Text ))
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_TasviehDate.Select();
                e.Cancel = true;
            }

       }

        /// <summary>
        /// Runs whenever the current cell moves. Each run fetches the items for that invoice from
        /// the database and rebinds the lower grid. The filter is built from the integer InvoiceId.
        /// Headers and format are set again after every rebind.
        /// </summary>
        private void dataGridView_Invoice_SelectionChanged(object sender, EventArgs e)
        {
            if (dataGridView_Invoice.CurrentRow != null)
            {
                label_InvoiceDescription.Text = Convert.ToString(dataGridView_Invoice.CurrentRow.Cells["Description"].Value);

                int _InvoiceId = Convert.ToInt32(dataGridView_Invoice.CurrentRow.Cells["InvoiceId"].Value);

                IList<InvoicesItemTasviehListDTO> myList = m_InvoiceItemDA.FindInvoicesItemTasviehListDTO(" WHERE     (dbo.InvoiceItem.InvoiceId = " + _InvoiceId + ")");
                dataGridView_InvoiceItem.DataSource = myList;

                dataGridView_InvoiceItem.Columns["ProductCode"].HeaderText = "کد کالا";
                dataGridView_InvoiceItem.Columns["ProductName"].HeaderText = "نام کالا";
                dataGridView_InvoiceItem.Columns["Few"].HeaderText = "تعداد";
                dataGridView_InvoiceItem.Columns["UOMName"].HeaderText = "واحد";
                dataGridView_InvoiceItem.Columns["TotalPrice"].HeaderText = "مبلغ";
                dataGridView_InvoiceItem.Columns["Description"].HeaderText = "شرح کالا";

                dataGridView_InvoiceItem.Columns["TotalPrice"].DefaultCellStyle.Format = "N0";
            }
        }

        /// <summary>
        /// Positions 6 and 7 are matched by index, not name, so reordering the DTO's properties
        /// shifts which columns are converted to Shamsi. Convert.ToDateTime turns a null value into
        /// DateTime.MinValue before the conversion.
        /// </summary>
        private void dataGridView_Invoice_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.ColumnIndex == 6 || e.ColumnIndex == 7)
            {

                e.Value = m_CommonDA.MiladiToShamsi(Convert.ToDateTime(e.Value));

            }

        }
        #endregion



        /// <summary>
        /// Walks every row and sums TotalPrice and FNesieh where IsTasvieh is true.
        /// Convert.ToBoolean treats a null cell as false. For example, ticked rows with 1,000/0 and
        /// 2,500/500 give 3,500 and 500.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            decimal myTotalPrice = 0;
            decimal myFNesieh = 0;

            for (int i = 0; i < dataGridView_Invoice.RowCount; i++)
            {
                if (Convert.ToBoolean(dataGridView_Invoice.Rows[i].Cells["IsTasvieh"].Value))
                {
                    myTotalPrice+=Convert.ToDecimal(dataGridView_Invoice.Rows[i].Cells["TotalPrice"].Value);
                    myFNesieh+=Convert.ToDecimal(dataGridView_Invoice.Rows[i].Cells["FNesieh"].Value);
                } 

            }

            numericEditBox_TotalPrice.Value = myTotalPrice;
            numericEditBox_FNesieh.Value = myFNesieh;
            
       
        }

        /// <summary>
        /// Writes true into each row's check cell, and through it into the bound DTOs, so later
        /// passes read the new value.
        /// </summary>
        private void انتخابهمهToolStripMenuItem_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < dataGridView_Invoice.RowCount; i++)
            {
                  dataGridView_Invoice.Rows[i].Cells["IsTasvieh"].Value= true;
            }
        
        }

        private void عدمانتخابهمهToolStripMenuItem_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < dataGridView_Invoice.RowCount; i++)
            {
                dataGridView_Invoice.Rows[i].Cells["IsTasvieh"].Value = false;
            }
        }

        private void معکوسنمودنانتخابToolStripMenuItem_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < dataGridView_Invoice.RowCount; i++)
            {
                // A null cell reads as false, so it becomes true.
                dataGridView_Invoice.Rows[i].Cells["IsTasvieh"].Value = !Convert.ToBoolean(dataGridView_Invoice.Rows[i].Cells["IsTasvieh"].Value);
            }
        }

        private void dataGridView_InvoiceItem_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Position 3 of the item grid is matched by index. Its text is passed through
            // CommonDA.FixedMyNumber for display only.
            if (e.ColumnIndex == 3)
            {

                e.Value = m_CommonDA.FixedMyNumber(Convert.ToString(e.Value));

            }

        }

        /// <summary>
        /// Each ticked row gets its own UpdateTasvieh call with the same converted date. The form
        /// closes only if at least one row was ticked; otherwise it stays open with a message.
        /// </summary>
        private void uiButton1_Click(object sender, EventArgs e)
        {
            bool IsSelect = false;
            for (int i = 0; i < dataGridView_Invoice.RowCount; i++)
            {
                if (Convert.ToBoolean(dataGridView_Invoice.Rows[i].Cells["IsTasvieh"].Value))
                {
                    int id = Convert.ToInt32(dataGridView_Invoice.Rows[i].Cells["InvoiceId"].Value);

                    m_InvoiceDA.UpdateTasvieh(id, m_CommonDA.ShamsiToMiladi(maskedEditBox_TasviehDate.Text));
                    IsSelect = true;
                }
            }
            if (IsSelect)
            {
                MessageBox.Show("عملیات انجام شد");

                this.Close();
                 
            }
            else
            {
                MessageBox.Show("فاکتوری انتخاب نشده است");
            }
        }

        /// <summary>
        /// Opens AutoMaliForm for the current invoice. If GetById returns null, nothing happens and
        /// the list is not refetched.
        /// </summary>
        private void button_Tasvieh_Click(object sender, EventArgs e)
        {
            if (dataGridView_Invoice.CurrentRow != null)
            {
                int _InvoiceId = Convert.ToInt32(dataGridView_Invoice.CurrentRow.Cells["InvoiceId"].Value);

                InvoiceData _InvoiceData = m_InvoiceDA.GetById(_InvoiceId);

                if (_InvoiceData != null)
                {
                    AutoMaliForm frm = new AutoMaliForm(_InvoiceData);
                    frm.ShowDialog();


                    // Refetches with the filter the form was opened with, so changes made in the
                    // settlement dialog show up in the list.
                    // Keeps the columns configured in the constructor when the list is rebound.
                    dataGridView_Invoice.AutoGenerateColumns = false;
                    dataGridView_Invoice.DataSource = m_InvoiceDA.FindInvoicesTasviehListDTO(myWhereSTR, "");

                    // When the refetched list leaves no current row, the item grid is rebound with
                    // a query for InvoiceId -1. This clears the items of the invoice that is no
                    // longer shown.
                    if (dataGridView_Invoice.CurrentRow==null)
                    {
                        dataGridView_InvoiceItem.DataSource = m_InvoiceItemDA.FindInvoicesItemTasviehListDTO(" WHERE     (dbo.InvoiceItem.InvoiceId = -1 )");
                    }
                }
            }

        }

        /// <summary>
        /// Either the MoienCustomer or the SuperVisor flag allows the action; without both, the
        /// click does nothing. The customer is looked up again before the print form opens, and a
        /// null result is reported. Any exception while building or showing the form becomes a
        /// message box.
        /// </summary>
        private void نمایشدفترمعینطرفحسابToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (dataGridView_Invoice.CurrentRow != null)
            {
                if (!HomePage.CurrentUser_Data.MoienCustomer && !HomePage.CurrentUser_Data.SuperVisor)
                {
                    return;
                }

                int mainId = 0;

                mainId = Convert.ToInt32(dataGridView_Invoice.CurrentRow.Cells["CustomerId"].Value);
                CustomerData m_CustomerCategoryData = m_CustomerDA.GetById(mainId);
                if (m_CustomerCategoryData == null)
                {
                    MessageBox.Show("طرف حساب مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    return;
                }


                try
                {
                    MoienOfCustomerAdvancedPrintForm AdvancePrintForm = new MoienOfCustomerAdvancedPrintForm(mainId);
                    AdvancePrintForm.ShowDialog();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }

            }
        }

        private void نمایشدفترمعینواسطهToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (dataGridView_Invoice.CurrentRow != null)
            {
                if (!HomePage.CurrentUser_Data.MoienCustomer && !HomePage.CurrentUser_Data.SuperVisor)
                {
                    return;
                }

                int mainId = 0;

                // Same flow as the customer ledger, but keyed on the row's VasetehId.
                mainId = Convert.ToInt32(dataGridView_Invoice.CurrentRow.Cells["VasetehId"].Value);
                CustomerData m_CustomerCategoryData = m_CustomerDA.GetById(mainId);
                if (m_CustomerCategoryData == null)
                {
                    MessageBox.Show("واسطه مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    return;
                }


                try
                {
                    MoienOfCustomerAdvancedPrintForm AdvancePrintForm = new MoienOfCustomerAdvancedPrintForm(mainId);
                    AdvancePrintForm.ShowDialog();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }

            }
        }

        /// <summary>
        /// The print form receives myWhereSTR, not the grid rows, so it runs its own query. It
        /// opens only when the grid has at least one row.
        /// </summary>
        private void button_Namayesh_Click(object sender, EventArgs e)
        {
            if (dataGridView_Invoice.Rows.Count>0)
            {
                InvoiceTasviehAdvancedPrintForm frm = new InvoiceTasviehAdvancedPrintForm(myWhereSTR);
                frm.ShowDialog();
            }
            else
            {
                MessageBox.Show("داده ای برای نمایش یافت نشد");
            }

        }




 
    }
}
