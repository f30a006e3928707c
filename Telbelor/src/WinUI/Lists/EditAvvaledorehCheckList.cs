/*
 * Shows checks of type 'F' or 'K' in dataGridView1, bound to the static in-memory myList rather
 * than to a query, and opens EditAvvaleDorehCheckInOutForm to add or edit them. To edit, a row's
 * cells are copied into a new EditAvvaledorehCheckDTO, which is passed to the form with myType and
 * the row's index. The static myList and dv expose the list and grid of the most recently
 * constructed instance. Date cells hold DateTime values and are shown converted through
 * m_CommonDA.MiladiToShamsi in CellFormatting.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing.Printing;
using System.Windows.Forms;
using Telbelor.DA;
using Telbelor.Model.DTO;
using Telbelor.WinUI.Forms;
using Microsoft.Office.Interop.Excel;
using _Excel = Microsoft.Office.Interop.Excel;

namespace Telbelor.WinUI.Lists
{
    public partial class EditAvvaledorehCheckList : BaseList1
    {
        /// <summary>
        /// The check type given to the constructor; 'F' and 'K' choose the title and visible
        /// columns, and the value is passed to every edit form opened here.
        /// </summary>
        private char myType;
        public static  DataGridView dv;
        private CommonDA m_CommonDA;
        /// <summary>
        /// Each CheckType constructor replaces it with a new empty list, so entries from an earlier
        /// instance are no longer shown.
        /// </summary>
        public static IList<EditAvvaledorehCheckDTO> myList;   

        /// <summary>
        /// Runs only the designer setup: m_CommonDA, myType, myList and dv stay unset, and the grid
        /// has no data source.
        /// </summary>
        public EditAvvaledorehCheckList()
        {
            InitializeComponent();
        }
        public EditAvvaledorehCheckList(char CheckType)
        {
            InitializeComponent();
            m_CommonDA = new CommonDA(); 
            myType = CheckType;
            myList = new List<EditAvvaledorehCheckDTO>();
            // Binding generates one column per EditAvvaledorehCheckDTO property, and the header
            // and visibility lines below rely on those columns. A plain List raises no change
            // events, so later additions appear only after a rebind or refresh.
            dataGridView1.DataSource = myList;
            dataGridView1.Columns["BackNumber"].HeaderText = "پشت نمره";
            dataGridView1.Columns["SodoorDate"].HeaderText = "تاريخ صدور";
            dataGridView1.Columns["CustomerName"].HeaderText = "نام طرف حساب";
            dataGridView1.Columns["BankName"].HeaderText = "نام بانك";
            dataGridView1.Columns["BranchName"].HeaderText = "نام شعبه";
            dataGridView1.Columns["CheckNumber"].HeaderText = "شماره چك";
            dataGridView1.Columns["AccountNumber"].HeaderText = "شماره حساب";
            dataGridView1.Columns["SarresidDate"].HeaderText = "تاريخ سررسيد";
            dataGridView1.Columns["Price"].HeaderText = "مبلغ چك";
            // With N0 the amount shows with no decimals and with group separators; for example
            // 1234567 shows as 1,234,567 under a culture that uses commas.
            dataGridView1.Columns["Price"].DefaultCellStyle.Format = "N0";       
            dataGridView1.Columns["BranchNumber"].Visible = false;
            dataGridView1.Columns["Comment"].Visible = false;
            dataGridView1.Columns["BankId"].Visible = false;
            dataGridView1.Columns["CustomerId"].Visible = false;

            // Any type other than 'F' or 'K' keeps the designer title, and BackNumber stays
            // visible.
            switch (CheckType)
            {
                case 'F':
                    this.Text = "افزودن چکهای دریافتی سال قبل";
                    break;
                case 'K':
                    this.Text = "افزودن چکهای پرداختی سال قبل";
                    dataGridView1.Columns["BackNumber"].Visible = false;
                    break;
              
            }     
                  dv = dataGridView1;
        }
        private void EditAvvaledorehCheckList_Load(object sender, EventArgs e)
        {
            this.dataGridView2.Visible = false;
            // Collapsing Panel1 hides the search side of the split, and the list takes the full
            // width.
            this.splitContainer1.Panel1Collapsed = true;
            tabControl1.TabPages[0].Text = "لیست اسناد";
            Sayer_toolStripButton.Visible = false;
            toolStripSeparator5.Visible = false;
        }
        /// <summary>
        /// Columns 1 and 10 are chosen by position, so this depends on the order of columns
        /// generated from the DTO. Only the displayed text changes; the cell Value stays a
        /// DateTime, which is why the edit handlers read it with Convert.ToDateTime.
        /// </summary>
        protected override void dataGridView1_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.ColumnIndex == 1 || e.ColumnIndex == 10)
            {
                e.Value = m_CommonDA.MiladiToShamsi(Convert.ToDateTime(e.Value)); 
            }
        }
        protected override void New_toolStripButton_Click(object sender, EventArgs e)
        { 

            // A new entry starts from an empty form that receives only the type.
            EditAvvaleDorehCheckInOutForm editAvvaleDorehCheckInOutForm = new EditAvvaleDorehCheckInOutForm(myType);    
            editAvvaleDorehCheckInOutForm.ShowDialog();
        }  
        /// <summary>
        /// Left empty, so a header click does nothing in this list.
        /// </summary>
        protected override void dataGridView1_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
           
        } 
        /// <summary>
        /// A double-click on a data row, not the header (index -1), builds the same DTO as the edit
        /// button and opens the same form.
        /// </summary>
        protected override void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dataGridView1.CurrentRow != null && e.RowIndex != -1)
            {
                EditAvvaledorehCheckDTO editAvvaledorehCheckDTO = new EditAvvaledorehCheckDTO();
                // Convert treats an empty cell as 0 for ints, as DateTime.MinValue for dates and
                // as the empty string for text, so no copy here fails on null.
                editAvvaledorehCheckDTO.BackNumber = Convert.ToInt32(dataGridView1.CurrentRow.Cells["BackNumber"].Value);
                editAvvaledorehCheckDTO.SodoorDate = Convert.ToDateTime(dataGridView1.CurrentRow.Cells["SodoorDate"].Value); 
                editAvvaledorehCheckDTO.CustomerId = Convert.ToInt32(dataGridView1.CurrentRow.Cells["CustomerId"].Value);
                editAvvaledorehCheckDTO.CustomerName = Convert.ToString(dataGridView1.CurrentRow.Cells["CustomerName"].Value); 
                editAvvaledorehCheckDTO.BankId = Convert.ToInt32(dataGridView1.CurrentRow.Cells["BankId"].Value);
                editAvvaledorehCheckDTO.BankName = Convert.ToString(dataGridView1.CurrentRow.Cells["BankName"].Value);
                editAvvaledorehCheckDTO.BranchName = Convert.ToString(dataGridView1.CurrentRow.Cells["BranchName"].Value); 
                editAvvaledorehCheckDTO.BranchNumber = Convert.ToString(dataGridView1.CurrentRow.Cells["BranchNumber"].Value);
                editAvvaledorehCheckDTO.AccountNumber = Convert.ToString(dataGridView1.CurrentRow.Cells["AccountNumber"].Value);
                editAvvaledorehCheckDTO.SarresidDate = Convert.ToDateTime(dataGridView1.CurrentRow.Cells["SarresidDate"].Value);
                editAvvaledorehCheckDTO.Price = Convert.ToDecimal(dataGridView1.CurrentRow.Cells["Price"].Value);
                editAvvaledorehCheckDTO.Comment = Convert.ToString(dataGridView1.CurrentRow.Cells["Comment"].Value); 

                EditAvvaleDorehCheckInOutForm editAvvaleDorehCheckInOutForm = new EditAvvaleDorehCheckInOutForm(editAvvaledorehCheckDTO, myType, dataGridView1.CurrentRow.Index); 
                editAvvaleDorehCheckInOutForm.ShowDialog();                
            }
        }

        protected override void Edit_toolStripButton_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow != null)
            {
                EditAvvaledorehCheckDTO editAvvaledorehCheckDTO = new EditAvvaledorehCheckDTO();
                editAvvaledorehCheckDTO.BackNumber = Convert.ToInt32(dataGridView1.CurrentRow.Cells["BackNumber"].Value);
                editAvvaledorehCheckDTO.SodoorDate = Convert.ToDateTime(dataGridView1.CurrentRow.Cells["SodoorDate"].Value);
                editAvvaledorehCheckDTO.CustomerId = Convert.ToInt32(dataGridView1.CurrentRow.Cells["CustomerId"].Value);
                editAvvaledorehCheckDTO.CustomerName = Convert.ToString(dataGridView1.CurrentRow.Cells["CustomerName"].Value);
                editAvvaledorehCheckDTO.BankId = Convert.ToInt32(dataGridView1.CurrentRow.Cells["BankId"].Value);
                editAvvaledorehCheckDTO.BankName = Convert.ToString(dataGridView1.CurrentRow.Cells["BankName"].Value);
                editAvvaledorehCheckDTO.BranchName = Convert.ToString(dataGridView1.CurrentRow.Cells["BranchName"].Value);
                editAvvaledorehCheckDTO.BranchNumber = Convert.ToString(dataGridView1.CurrentRow.Cells["BranchNumber"].Value);
                editAvvaledorehCheckDTO.AccountNumber = Convert.ToString(dataGridView1.CurrentRow.Cells["AccountNumber"].Value);
                editAvvaledorehCheckDTO.SarresidDate = Convert.ToDateTime(dataGridView1.CurrentRow.Cells["SarresidDate"].Value);
                editAvvaledorehCheckDTO.Price = Convert.ToDecimal(dataGridView1.CurrentRow.Cells["Price"].Value);
                editAvvaledorehCheckDTO.Comment = Convert.ToString(dataGridView1.CurrentRow.Cells["Comment"].Value);                                  

                EditAvvaleDorehCheckInOutForm editAvvaleDorehCheckInOutForm = new EditAvvaleDorehCheckInOutForm(editAvvaledorehCheckDTO, myType, dataGridView1.CurrentRow.Index);    
               
                editAvvaleDorehCheckInOutForm.ShowDialog();      
            }
        }
        /// <summary>
        /// Unlike the two edit handlers, this reads the date cells as text and converts them with
        /// ShamsiToMiladi instead of Convert.ToDateTime.
        /// </summary>
        private void myEdit()
        {
            if (dataGridView1.CurrentRow != null)
            {
                EditAvvaledorehCheckDTO editAvvaledorehCheckDTO = new EditAvvaledorehCheckDTO();
                editAvvaledorehCheckDTO.BackNumber = Convert.ToInt32(dataGridView1.CurrentRow.Cells["BackNumber"].Value);
                editAvvaledorehCheckDTO.SodoorDate = m_CommonDA.ShamsiToMiladi(Convert.ToString(dataGridView1.CurrentRow.Cells["SodoorDate"].Value));
                editAvvaledorehCheckDTO.CustomerId = Convert.ToInt32(dataGridView1.CurrentRow.Cells["CustomerId"].Value);
                editAvvaledorehCheckDTO.CustomerName = Convert.ToString(dataGridView1.CurrentRow.Cells["CustomerName"].Value);
                editAvvaledorehCheckDTO.BankId = Convert.ToInt32(dataGridView1.CurrentRow.Cells["BankId"].Value);
                editAvvaledorehCheckDTO.BankName = Convert.ToString(dataGridView1.CurrentRow.Cells["BankName"].Value);
                editAvvaledorehCheckDTO.BranchName = Convert.ToString(dataGridView1.CurrentRow.Cells["BranchName"].Value);
                editAvvaledorehCheckDTO.BranchNumber = Convert.ToString(dataGridView1.CurrentRow.Cells["BranchNumber"].Value);
                editAvvaledorehCheckDTO.AccountNumber = Convert.ToString(dataGridView1.CurrentRow.Cells["AccountNumber"].Value);
                editAvvaledorehCheckDTO.SarresidDate = m_CommonDA.ShamsiToMiladi(Convert.ToString(dataGridView1.CurrentRow.Cells["SarresidDate"].Value));
                editAvvaledorehCheckDTO.Price = Convert.ToDecimal(dataGridView1.CurrentRow.Cells["Price"].Value);
                editAvvaledorehCheckDTO.Comment = Convert.ToString(dataGridView1.CurrentRow.Cells["Comment"].Value);                                                 

                EditAvvaleDorehCheckInOutForm editAvvaleDorehCheckInOutForm = new EditAvvaleDorehCheckInOutForm(editAvvaledorehCheckDTO, myType, dataGridView1.CurrentRow.Index);  
                 
                editAvvaleDorehCheckInOutForm.ShowDialog();                
            }
        }
        /// <summary>
        /// Wired to uiButton1 by the designer and does nothing.
        /// </summary>
        private void uiButton1_Click(object sender, EventArgs e)
        { 
        }
       
    }
}
