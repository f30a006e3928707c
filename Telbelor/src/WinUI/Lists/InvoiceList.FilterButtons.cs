/*
 * Handles the invoice list's menu, keyboard and filter events: it creates invoices of each type
 * through a modal InvoiceForm, narrows the grid by type, date and text, and opens print views for
 * the selected row. Every filter handler rewrites one of the shared fragments
 * WhereInvoiceTypeSqlDataGrid, WhereInvoiceDateSqlDataGrid or WhereCustomerSqlDataGrid. It then
 * rebuilds WhereSqlDataGrid from them and reloads dataGridView1 through
 * m_InvoiceDA.FindInvoiceListDTO, using ColumnSearch and _SortMode as the ORDER BY. Any reload
 * that returns no rows is followed by ClearDataGridViewDown. Creation and print actions are gated
 * by per-action flags on HomePage.CurrentUser_Data or by SuperVisor, and the grid is queried again
 * after each modal dialog closes.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Globalization;
using Telbelor.WinUI.Forms;
using Telbelor.WinUI.Forms.DataSet;
using Telbelor.WinUI.Forms.AdvancedPrintForm;
using Telbelor.WinUI.Forms.CrystalForm;
   

namespace Telbelor.WinUI.Lists
{
    public partial class InvoiceList : Telbelor.WinUI.Lists.BaseList1
    {

        /// <summary>
        /// Opens a new 'X' invoice, but only when at least one customer with Kharid = 1 exists.
        /// This differs from فاكتوربرگشتازخريدToolStripMenuItem_Click, which opens the same invoice
        /// type without checking customers.
        /// </summary>
        private void كتوربرگشتازخريدToolStripMenuItem_Click(object sender, EventArgs e)
        {



            // Creation is refused silently whenever the name in SplashForm.myDataBase contains an
            // underscore after its first character. An underscore at index 0 gives 0 and does not
            // block.
            if (SplashForm.myDataBase.IndexOf("_") > 0)
                return;

           

            // Only users with NewXInvoice or SuperVisor get past this check; for everyone else the
            // click does nothing and shows no message.
            if (HomePage.CurrentUser_Data.NewXInvoice || HomePage.CurrentUser_Data.SuperVisor)
            {

                CustomerDA aCustomerDA = new CustomerDA();
                DataSet data = new DataSet();
                // The filter is passed to FindAllCustomer as a raw WHERE fragment, and the result
                // is read from its "Customer" table, so that table must be in the returned
                // DataSet.
                data = aCustomerDA.FindAllCustomer(" WHERE     ( Kharid = 1 ) ");
                if (data.Tables["Customer"].Rows.Count > 0)
                {
                    // ShowDialog blocks until the form closes, so the requery below always runs
                    // after any save made in the form.
                    InvoiceForm aF = new InvoiceForm('X');
                    aF.ShowDialog();
                    // Reloads the grid with the current filter and sort so a newly saved invoice
                    // appears if it matches. _SortMode holds " ASC " or " DESC " with surrounding
                    // spaces, so it can be concatenated straight after the column name.
                    this.dataGridView1.DataSource = m_InvoiceDA.FindInvoiceListDTO(WhereSqlDataGrid + " Order by " + ColumnSearch + _SortMode);
                    if (this.dataGridView1.Rows.Count <= 0)
                    {
                        ClearDataGridViewDown();
                    }
                }
                else
                    MessageBox.Show("هيچ طرف حسابي تعريف نكرده ايد . لطفا ابتدا از قسمت طرف حساب ، شخصي را تعريف كنيد");

                // Dropping the reference here has no effect beyond the method, since the variable
                // goes out of scope anyway.
                data = null;
            }
        }
       
        /// <summary>
        /// Follows the same flow as the 'X' creation handler, but for type 'Y'. It requires
        /// NewYInvoice and at least one customer with Foroosh = 1.
        /// </summary>
        private void فاToolStripMenuItem_Click(object sender, EventArgs e)
        {
            //اضافه كردن فاكتور برگشت از فروش
            if (SplashForm.myDataBase.IndexOf("_") > 0)
                return;

           

           

            if (HomePage.CurrentUser_Data.NewYInvoice || HomePage.CurrentUser_Data.SuperVisor)
            {

                CustomerDA aCustomerDA = new CustomerDA();
                DataSet data = new DataSet();
                data = aCustomerDA.FindAllCustomer(" WHERE     ( Foroosh = 1 ) ");
                if (data.Tables["Customer"].Rows.Count > 0)
                {
                    InvoiceForm aF = new InvoiceForm('Y');
                    aF.ShowDialog();
                    this.dataGridView1.DataSource = m_InvoiceDA.FindInvoiceListDTO(WhereSqlDataGrid + " Order by " + ColumnSearch + _SortMode);
                    if (this.dataGridView1.Rows.Count <= 0)
                    {
                        ClearDataGridViewDown();
                    }
                }
                else
                    MessageBox.Show("هيچ طرف حسابي تعريف نكرده ايد . لطفا ابتدا از قسمت طرف حساب ، شخصي را تعريف كنيد");

                data = null;
            }
        }
        /// <summary>
        /// Rebuilds the whole grid filter from the selected invoice type, keeps any date and
        /// customer fragments, then reloads and adjusts the profit group box.
        /// </summary>
        private void comboBox1_SelectionChangeCommitted(object sender, EventArgs e)
        {
            //تغيير نوع فاكتور
            int aInd = comboBox1.SelectedIndex;

            // Indexes outside 0 to 6, such as -1 when nothing is selected, match no case, so the
            // previous type fragment stays in force.
            switch (aInd)
            {
                case 0: //فاكتور فروش
                    WhereInvoiceTypeSqlDataGrid = " (dbo.Invoice.InvoiceType='F')  ";
                    break;
                case 1: //فاكتور خريد
                    WhereInvoiceTypeSqlDataGrid = " (dbo.Invoice.InvoiceType='K') ";
                    break;
                case 2: //فاكتور برگشت از فروش
                    WhereInvoiceTypeSqlDataGrid = " (dbo.Invoice.InvoiceType='Y') ";
                    break;
                case 3: //فاكتور برگشت از خريد
                    WhereInvoiceTypeSqlDataGrid = " (dbo.Invoice.InvoiceType='X') ";
                    break;
                case 4: //فاكتور ضايعات
                    WhereInvoiceTypeSqlDataGrid = " (dbo.Invoice.InvoiceType='Z') ";
                    break;
                case 5:
                    WhereInvoiceTypeSqlDataGrid = " (dbo.Invoice.InvoiceType='Q') ";
                    break;
                case 6: //همه فاكتورها
                    // The "all" choice ORs the six codes instead of dropping the clause. This
                    // keeps the WHERE non-empty, so date fragments can always be joined with AND.
                    WhereInvoiceTypeSqlDataGrid = "( (dbo.Invoice.InvoiceType='F') OR  (dbo.Invoice.InvoiceType='K') OR  (dbo.Invoice.InvoiceType='Y') OR  (dbo.Invoice.InvoiceType='X') OR  (dbo.Invoice.InvoiceType='Z') OR  (dbo.Invoice.InvoiceType='Q') )";
                    break;
            }           
            
            // The date fragment is joined with AND only when one is set. WhereCustomerSqlDataGrid
            // is appended with no connector, so it must be empty or start with its own operator.
            if (WhereInvoiceDateSqlDataGrid != "")
                WhereSqlDataGrid = " where " + WhereInvoiceTypeSqlDataGrid + " AND " + WhereInvoiceDateSqlDataGrid + WhereCustomerSqlDataGrid;
            else
                WhereSqlDataGrid = " where " + WhereInvoiceTypeSqlDataGrid + WhereCustomerSqlDataGrid;

            
            this.dataGridView1.DataSource = m_InvoiceDA.FindInvoiceListDTO(WhereSqlDataGrid + " Order by " + ColumnSearch + _SortMode);
            if (this.dataGridView1.Rows.Count <= 0)
            {
                ClearDataGridViewDown();
            }

            // The group box is shown only for index 0 and hidden for 1 to 4. For indexes 5 and 6
            // it keeps whatever visibility it already had.
            switch (comboBox1.SelectedIndex)
            {
                case 0: //فاكتور فروش
                    this.uiGroupBox_ShowSood.Visible = true;                    
                    break;
                case 1: //فاكتور خريد
                case 2: //فاكتور برگشت از فروش
                case 3: //فاكتور برگشت از خريد
                case 4: //فاكتور ضايعات
                    this.uiGroupBox_ShowSood.Visible = false;                    
                    break;
            }
            // Puts focus back in the prefix search box so the user can type straight after
            // changing the type.
            this.textBox_StartWith.Focus();
        }
        
        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {

        }
        
        private void maskedEditBox1_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Only a tab named "tabpage3", compared case-insensitively through ToLower, changes the
        /// layout. Choosing any other tab does not restore the tool strip or the collapsed panel
        /// here.
        /// </summary>
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch (tabControl1.SelectedTab.Name.ToLower())
            {
                case "tabpage3": //گزارشات مديريتي
                    toolStrip1.Visible = false;
                    splitContainer1.Panel1Collapsed = true;
                    break;
            }
        }

        private void tabControl1_TabIndexChanged(object sender, EventArgs e)
        {

        }

        private void InvoiceList_KeyDown(object sender, KeyEventArgs e)
        {
            // Modifiers must equal Control exactly, so these letter shortcuts fire for Ctrl alone
            // and not for Ctrl+Shift or Ctrl+Alt. The KeyEventArgs is passed on as plain
            // EventArgs.
            if (e.Modifiers == Keys.Control)
            {


                switch (e.KeyCode)
                {
                    case Keys.N: اصلاحنامطرفحسابToolStripMenuItem_Click(sender, e); break;
                    case Keys.K: اصلاحكليفاكتورToolStripMenuItem_Click(sender, e); break;
                    case Keys.P: نمایشفاکتورمربوطهToolStripMenuItem_Click(sender, e); break;
                    case Keys.R: نمایشرسیدفاکتورToolStripMenuItem_Click(sender, e); break;
                    case Keys.S: نمایشسندToolStripMenuItem_Click(sender, e); break;
                    case Keys.H: PrintHavalehInvoice_Click(sender, e); break;
                    case Keys.U: ChangeUser_Click(sender, e); break;
                    case Keys.I: ChangeClockOfInvoice_Click(sender, e); break;
                   case Keys.F: SaveInvoiceToTextFile_Click(sender, e); break;
                }
            }
            // e.Control is true whenever Ctrl is held, even with Shift or Alt. So the arrow
            // shortcuts below also work with extra modifiers, unlike the letter shortcuts above.
            if (e.Control)
            {
                // Ctrl+Left flips the sort direction and moves the sort to the next visible column
                // to the right, wrapping at the end.
                if (e.KeyCode == Keys.Left)
                {
                    // The direction is flipped before the header click is simulated, so
                    // dataGridView1_ColumnHeaderMouseClick sees the new _SortMode.
                    if (_SortMode == " ASC ")
                        _SortMode = " DESC ";
                    else
                        _SortMode = " ASC ";
                    // ColumnSearch must name an existing grid column, or the indexer throws.
                    int aColInd = dataGridView1.Columns[ColumnSearch].Index;
                    int aNewInd = 5;
                    Boolean aFound = false;
                    // Scans forward from the current column and wraps to index 5, so columns 0 to
                    // 4 are never chosen. Example with 9 columns and current index 7: index 8 is
                    // tried; if it is hidden, 9 wraps to 5, then 6 follows, and so on. The loop
                    // ends only on a visible column at index 5 or above, so at least one must
                    // exist.
                    do
                    {
                        aColInd = aColInd + 1;
                        if (aColInd >= dataGridView1.Columns.Count)
                            aNewInd = 5;
                        else
                            aNewInd = aColInd;
                        aColInd = aNewInd;
                        if (dataGridView1.Columns[aNewInd].Visible == false)
                            aFound = false;
                        else
                            aFound = true;
                    }
                    while (aFound != true);


                    // Builds header-click arguments for the chosen column with row -1, the left
                    // button and one click. The sort change then goes through the same handler as
                    // a real header click.
                    DataGridViewCellMouseEventArgs aE = new DataGridViewCellMouseEventArgs(aNewInd, -1, 0, 0,
                new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
                    dataGridView1_ColumnHeaderMouseClick(sender, aE);
                }
                // Ctrl+Right mirrors Ctrl+Left, scanning toward lower indexes.
                if (e.KeyCode == Keys.Right)
                {


                    if (_SortMode == " ASC ")
                        _SortMode = " DESC ";
                    else
                        _SortMode = " ASC ";
                    int aColInd = dataGridView1.Columns[ColumnSearch].Index;
                    int aNewInd = 5;
                    Boolean aFound = false;
                    do
                    {
                        // Going below index 5 wraps to the last column. Example with 9 columns and
                        // current index 5: 4 is below 5, so index 8 is tried next.
                        aColInd = aColInd - 1;
                        if (aColInd < 5)
                            aNewInd = dataGridView1.Columns.Count - 1;
                        else
                            aNewInd = aColInd;
                        aColInd = aNewInd;
                        if (dataGridView1.Columns[aNewInd].Visible == false)
                            aFound = false;
                        else
                            aFound = true;
                    }
                    while (aFound != true);


                    DataGridViewCellMouseEventArgs aE = new DataGridViewCellMouseEventArgs(aNewInd, -1, 0, 0,
                new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
                    dataGridView1_ColumnHeaderMouseClick(sender, aE);
                }


            }
        }



        /// <summary>
        /// Opens a new 'F' invoice for users with NewFInvoice or SuperVisor. No customer check is
        /// made, then the grid is reloaded after the form closes.
        /// </summary>
        private void فاكتورفروشToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            //فروش

            if (SplashForm.myDataBase.IndexOf("_") > 0)
                return;

           

            if (HomePage.CurrentUser_Data.NewFInvoice || HomePage.CurrentUser_Data.SuperVisor)
            {
                InvoiceForm aF = new InvoiceForm('F');
                aF.ShowDialog();
                this.dataGridView1.DataSource = m_InvoiceDA.FindInvoiceListDTO(WhereSqlDataGrid + " Order by " + ColumnSearch + _SortMode);
                if (this.dataGridView1.Rows.Count <= 0)
                {
                    ClearDataGridViewDown();
                }
            }
        }

        /// <summary>
        /// Opens a new 'K' invoice for users with NewKInvoice or SuperVisor and reloads the grid
        /// afterward. No customer check is made.
        /// </summary>
        private void فاكتورخريدToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            //خريد
            if (SplashForm.myDataBase.IndexOf("_") > 0)
                return;

            if (HomePage.CurrentUser_Data.NewKInvoice || HomePage.CurrentUser_Data.SuperVisor)
            {

                InvoiceForm aF32 = new InvoiceForm('K');
                aF32.ShowDialog();
                this.dataGridView1.DataSource = m_InvoiceDA.FindInvoiceListDTO(WhereSqlDataGrid + " Order by " + ColumnSearch + _SortMode);
                if (this.dataGridView1.Rows.Count <= 0)
                {
                    ClearDataGridViewDown();
                }
            }
        }
        
        /// <summary>
        /// Opens a 'Y' invoice like فاToolStripMenuItem_Click, but without first requiring a
        /// customer with Foroosh = 1.
        /// </summary>
        private void فاكتوربرگشتازفروشToolStripMenuItem_Click(object sender, EventArgs e)
        {
            //اضافه كردن فاكتور برگشت از فروش
            if (SplashForm.myDataBase.IndexOf("_") > 0)
                return;

           

            if (HomePage.CurrentUser_Data.NewYInvoice || HomePage.CurrentUser_Data.SuperVisor)
            {


                InvoiceForm aF = new InvoiceForm('Y');
                aF.ShowDialog();
                this.dataGridView1.DataSource = m_InvoiceDA.FindInvoiceListDTO(WhereSqlDataGrid + " Order by " + ColumnSearch + _SortMode);
                if (this.dataGridView1.Rows.Count <= 0)
                {
                    ClearDataGridViewDown();
                }
            }
        }

        /// <summary>
        /// Opens an 'X' invoice like كتوربرگشتازخريدToolStripMenuItem_Click, but without first
        /// requiring a customer with Kharid = 1.
        /// </summary>
        private void فاكتوربرگشتازخريدToolStripMenuItem_Click(object sender, EventArgs e)
        {

            if (SplashForm.myDataBase.IndexOf("_") > 0)
                return;

           

            if (HomePage.CurrentUser_Data.NewXInvoice || HomePage.CurrentUser_Data.SuperVisor)
            {


                InvoiceForm aF = new InvoiceForm('X');
                aF.ShowDialog();
                this.dataGridView1.DataSource = m_InvoiceDA.FindInvoiceListDTO(WhereSqlDataGrid + " Order by " + ColumnSearch + _SortMode);
                if (this.dataGridView1.Rows.Count <= 0)
                {
                    ClearDataGridViewDown();
                }
            }
        }

        /// <summary>
        /// Opens a new 'Z' invoice for users with NewZInvoice or SuperVisor, with the same
        /// database-name guard and reload as the other creation handlers.
        /// </summary>
        private void فاكتورضايعاتToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            if (SplashForm.myDataBase.IndexOf("_") > 0)
                return;

           

            if (HomePage.CurrentUser_Data.NewZInvoice || HomePage.CurrentUser_Data.SuperVisor)
            {

                InvoiceForm aF = new InvoiceForm('Z');
                aF.ShowDialog();
                this.dataGridView1.DataSource = m_InvoiceDA.FindInvoiceListDTO(WhereSqlDataGrid + " Order by " + ColumnSearch + _SortMode);
                if (this.dataGridView1.Rows.Count <= 0)
                {
                    ClearDataGridViewDown();
                }
            }
        }
       
        private void اصلاحToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Opening the context menu moves focus to textBox_StartWith. The menu is not cancelled
        /// because e.Cancel is left unchanged.
        /// </summary>
        private void contextMenuStrip3_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {

            this.textBox_StartWith.Focus();       
        }

        private void maskedEditBox2_TextChanged(object sender, EventArgs e)
        {

        }

        private void maskedEditBox3_TextChanged(object sender, EventArgs e)
        {

        }

        private void maskedEditBox4_TextChanged(object sender, EventArgs e)
        {

        }

        private void maskedEditBox5_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Validates maskedEditBox_Mosavi despite the handler's name. Setting e.Cancel keeps focus
        /// in the box, so the user cannot leave it until a valid date is typed.
        /// </summary>
        private void maskedEditBox1_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // The length check runs first so ShamsiDateIsTrue only ever sees 10-character text.
            // The return prevents a second identical message.
            if (maskedEditBox_Mosavi.Text.Length != 10)
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_Mosavi.Select();
                e.Cancel = true;
                return;
            }

            if (m_CommonDA.ShamsiDateIsTrue(maskedEditBox_Mosavi.Text) == false)
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_Mosavi.Select();
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Applies the same two checks to maskedEditBox_Kamtar: exactly 10 characters, then
        /// ShamsiDateIsTrue. On failure focus stays in that box.
        /// </summary>
        private void maskedEditBox2_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (maskedEditBox_Kamtar.Text.Length != 10)
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_Kamtar.Select();
                e.Cancel = true;
                return;
            }

            if (m_CommonDA.ShamsiDateIsTrue(maskedEditBox_Kamtar.Text) == false)
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_Kamtar.Select();
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Applies the same two checks to maskedEditBox_Bishtar, cancelling the focus change on
        /// failure.
        /// </summary>
        private void maskedEditBox3_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (maskedEditBox_Bishtar.Text.Length != 10)
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_Bishtar.Select();
                e.Cancel = true;
                return;
            }

            if (m_CommonDA.ShamsiDateIsTrue(maskedEditBox_Bishtar.Text) == false)
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_Bishtar.Select();
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Applies the same two checks to maskedEditBox_Mabayn1, the start of the range filter.
        /// </summary>
        private void maskedEditBox4_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (maskedEditBox_Mabayn1.Text.Length != 10)
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_Mabayn1.Select();
                e.Cancel = true;
                return;
            }

            if (m_CommonDA.ShamsiDateIsTrue(maskedEditBox_Mabayn1.Text) == false)
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_Mabayn1.Select();
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Applies the same two checks to maskedEditBox_Mabayn2, the end of the range filter.
        /// </summary>
        private void maskedEditBox5_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (maskedEditBox_Mabayn2.Text.Length != 10)
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_Mabayn2.Select();
                e.Cancel = true;
                return;
            }

            if (m_CommonDA.ShamsiDateIsTrue(maskedEditBox_Mabayn2.Text) == false)
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_Mabayn2.Select();
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Filters to invoices whose date equals the entered Shamsi date, after converting it to a
        /// Gregorian date string.
        /// </summary>
        private void button_Mosavi_Click(object sender, EventArgs e)
        {
            DateTime aTime = m_CommonDA.ShamsiToMiladi(this.maskedEditBox_Mosavi.Text);
            // Formatting with the invariant culture keeps the output Gregorian with ASCII digits
            // whatever the thread culture. Cutting at the first space leaves eight digits: a
            // DateTime of 2021-03-05 14:30:00 gives "20210305 14:30:00", which becomes "20210305".
            string aSt = aTime.ToString("yyyyMMdd HH:mm:ss", CultureInfo.InvariantCulture);
            string aStyy = aSt.Substring(0, aSt.IndexOf(' '));

            // The date is compared as a quoted string literal, so the comparison depends on the
            // server's conversion of the yyyyMMdd text.
            WhereInvoiceDateSqlDataGrid = " ( dbo.Invoice.InvoiceDate='" + aStyy + "') ";

            // The AND is added unconditionally, so WhereInvoiceTypeSqlDataGrid must already be
            // non-empty when a date button is pressed.
            WhereSqlDataGrid = " where " + WhereInvoiceTypeSqlDataGrid + " AND " + WhereInvoiceDateSqlDataGrid + WhereCustomerSqlDataGrid;
            this.dataGridView1.DataSource = m_InvoiceDA.FindInvoiceListDTO(WhereSqlDataGrid + " Order by " + ColumnSearch + _SortMode);
            if (this.dataGridView1.Rows.Count <= 0)
            {
                ClearDataGridViewDown();
            }
        }

        /// <summary>
        /// Filters to invoices strictly before the entered date, so that day itself is excluded.
        /// </summary>
        private void button_Kamtar_Click(object sender, EventArgs e)
        {
            DateTime aTime = m_CommonDA.ShamsiToMiladi(this.maskedEditBox_Kamtar.Text);
            string aSt = aTime.ToString("yyyyMMdd HH:mm:ss", CultureInfo.InvariantCulture);
            string aStyy = aSt.Substring(0, aSt.IndexOf(' '));

            WhereInvoiceDateSqlDataGrid = " ( dbo.Invoice.InvoiceDate<'" + aStyy + "') ";

            WhereSqlDataGrid = " where " + WhereInvoiceTypeSqlDataGrid + " AND " + WhereInvoiceDateSqlDataGrid + WhereCustomerSqlDataGrid;
            
            this.dataGridView1.DataSource = m_InvoiceDA.FindInvoiceListDTO(WhereSqlDataGrid + " Order by " + ColumnSearch + _SortMode);
            if (this.dataGridView1.Rows.Count <= 0)
            {
                ClearDataGridViewDown();
            }
        }

        /// <summary>
        /// Filters to invoices strictly after the entered date, so that day itself is excluded.
        /// </summary>
        private void button_Bishtar_Click(object sender, EventArgs e)
        {
            DateTime aTime = m_CommonDA.ShamsiToMiladi(this.maskedEditBox_Bishtar.Text);
            string aSt = aTime.ToString("yyyyMMdd HH:mm:ss", CultureInfo.InvariantCulture);
            string aStyy = aSt.Substring(0, aSt.IndexOf(' '));

            WhereInvoiceDateSqlDataGrid = " ( dbo.Invoice.InvoiceDate>'" + aStyy + "') ";

            WhereSqlDataGrid = " where " + WhereInvoiceTypeSqlDataGrid + " AND " + WhereInvoiceDateSqlDataGrid + WhereCustomerSqlDataGrid;
            
            this.dataGridView1.DataSource = m_InvoiceDA.FindInvoiceListDTO(WhereSqlDataGrid + " Order by " + ColumnSearch + _SortMode);
            if (this.dataGridView1.Rows.Count <= 0)
            {
                ClearDataGridViewDown();
            }
        }

        /// <summary>
        /// Filters to an inclusive range between the two entered dates. The order of the dates is
        /// not checked, so a reversed range returns no rows.
        /// </summary>
        private void button_Mabayn_Click(object sender, EventArgs e)
        {
            DateTime aTime1 = m_CommonDA.ShamsiToMiladi(this.maskedEditBox_Mabayn1.Text);
            string aSt1 = aTime1.ToString("yyyyMMdd HH:mm:ss", CultureInfo.InvariantCulture);
            string aSt1y = aSt1.Substring(0, aSt1.IndexOf(' '));

            DateTime aTime2 = m_CommonDA.ShamsiToMiladi(this.maskedEditBox_Mabayn2.Text);
            string aSt2 = aTime2.ToString("yyyyMMdd HH:mm:ss", CultureInfo.InvariantCulture);
            string aSt2y = aSt2.Substring(0, aSt2.IndexOf(' '));
            
            WhereInvoiceDateSqlDataGrid = " ( dbo.Invoice.InvoiceDate>='" + aSt1y + "')  AND ( dbo.Invoice.InvoiceDate<='" + aSt2y + "') ";
            WhereSqlDataGrid = " where " + WhereInvoiceTypeSqlDataGrid + " AND " + WhereInvoiceDateSqlDataGrid + WhereCustomerSqlDataGrid;
            
            this.dataGridView1.DataSource = m_InvoiceDA.FindInvoiceListDTO(WhereSqlDataGrid + " Order by " + ColumnSearch + _SortMode);
            if (this.dataGridView1.Rows.Count <= 0)
            {
                ClearDataGridViewDown();
            }
        }

        /// <summary>
        /// Clearing the date fragment also makes later type changes and text searches omit the date
        /// clause, since they test for an empty string.
        /// </summary>
        private void button_Hame_Click(object sender, EventArgs e)
        {
            WhereInvoiceDateSqlDataGrid = "";
            WhereSqlDataGrid = " where " + WhereInvoiceTypeSqlDataGrid + WhereCustomerSqlDataGrid;
            
            this.dataGridView1.DataSource = m_InvoiceDA.FindInvoiceListDTO(WhereSqlDataGrid + " Order by " + ColumnSearch + _SortMode);
            if (this.dataGridView1.Rows.Count <= 0)
            {
                ClearDataGridViewDown();
            }
        }

        /// <summary>
        /// CheckedChanged fires both when a radio is checked and when it is unchecked. Each input
        /// box and button therefore follows its radio's state in both directions.
        /// </summary>
        private void radioButton_Mosavi_CheckedChanged(object sender, EventArgs e)
        {
            this.maskedEditBox_Mosavi.Enabled = radioButton_Mosavi.Checked;
            this.button_Mosavi.Enabled = radioButton_Mosavi.Checked;
            this.textBox_StartWith.Focus();

        }
        private void radioButton_Kamtar_CheckedChanged(object sender, EventArgs e)
        {
            this.button_Kamtar.Enabled = radioButton_Kamtar.Checked;
            this.maskedEditBox_Kamtar.Enabled = radioButton_Kamtar.Checked;
            this.textBox_StartWith.Focus();

        }
        private void radioButton_Bishtar_CheckedChanged(object sender, EventArgs e)
        {
            this.maskedEditBox_Bishtar.Enabled = radioButton_Bishtar.Checked;
            this.button_Bishtar.Enabled = radioButton_Bishtar.Checked;
            this.textBox_StartWith.Focus();


        }
        private void radioButton_Mabayn_CheckedChanged(object sender, EventArgs e)
        {
            this.maskedEditBox_Mabayn1.Enabled = radioButton_Mabayn.Checked;
            this.maskedEditBox_Mabayn2.Enabled = radioButton_Mabayn.Checked;
            this.button_Mabayn.Enabled = radioButton_Mabayn.Checked;
            this.textBox_StartWith.Focus();


        }
        private void radioButton_Hame_CheckedChanged(object sender, EventArgs e)
        {
            this.button_Hame.Enabled = radioButton_Hame.Checked;
            this.textBox_StartWith.Focus();


        }

        /// <summary>
        /// Prints the selected invoice or, depending on a print setting, the pre-invoice it was
        /// made from. This requires PrintOneInvoice or SuperVisor.
        /// </summary>
        private void نمایشفاکتورمربوطهToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow != null)
            {
                if (HomePage.CurrentUser_Data.PrintOneInvoice || HomePage.CurrentUser_Data.SuperVisor)
                {
                    // Convert.ToInt32 reads the row's InvoiceId cell, so the grid must contain a
                    // column with that name.
                    int aInvoiceId = Convert.ToInt32(dataGridView1.CurrentRow.Cells["InvoiceId"].Value);

                    InvoiceData aInvoice = m_InvoiceDA.GetById(aInvoiceId);
                    bool aFactorByPishFactor = m_InvoicePrintSettingDA.GetBoolByName("FactorByPishFactor");

                    // The invoice itself is printed when the FactorByPishFactor setting is off,
                    // when the invoice no longer exists, or when PreInvoiceId is 0. Only a found
                    // invoice with a non-zero PreInvoiceId under the setting leads to the
                    // pre-invoice branch.
                    if ((!aFactorByPishFactor) || aInvoice == null || aInvoice.PreInvoiceId == 0)
                    {
                        if (aInvoice != null)
                        {
                            InvoiceAdvancedPrintForm aInvoiceAPF = new InvoiceAdvancedPrintForm(aInvoice);
                            aInvoiceAPF.ShowDialog();
                        }
                        else
                        {
                            // The invoice was not found, so the grid is reloaded to drop the stale
                            // row. Unlike other reloads, ClearDataGridViewDown is not called here.
                            MessageBox.Show("فاکتور مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                            this.dataGridView1.DataSource = m_InvoiceDA.FindInvoiceListDTO(WhereSqlDataGrid + " Order by " + ColumnSearch + _SortMode);
                        }
                    }
                    else
                    {
                        // Loads the linked pre-invoice and prints it with the flag set to true. If
                        // it cannot be found, a Farsi message box says so.
                        Telbelor.Model.Data.PreInvoiceDATA aPreInvoice = m_PreInvoiceDA.GetById(aInvoice.PreInvoiceId);
                        if (aPreInvoice != null)
                        {
                            PreInvoiceAdvancedPrintForm aPreInvoiceAPF = new PreInvoiceAdvancedPrintForm(aPreInvoice, true);
                            aPreInvoiceAPF.ShowDialog();
                        }
                        else
                        {
                            MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nپیش فاکتور مربوط به این فاکتور یافت نشد ", " ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                        }
                    }

                }
            }
        }

        /// <summary>
        /// Prints the accounting document in the selected row's SanadId cell for users with
        /// PrintSanadInvoice or SuperVisor. If that document no longer exists, the grid is reloaded
        /// instead.
        /// </summary>
        private void نمایشسندToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow != null)
            {
                if (HomePage.CurrentUser_Data.PrintSanadInvoice || HomePage.CurrentUser_Data.SuperVisor)
                {
                    Telbelor.DA.SanadDA aSanadDA = new Telbelor.DA.SanadDA();
                    int aSId = Convert.ToInt32(dataGridView1.CurrentRow.Cells["SanadId"].Value);

                    Telbelor.Model.Data.SanadDATA aSanad = aSanadDA.GetById(aSId);
                    if (aSanad != null)
                    {
                        Telbelor.WinUI.Forms.AdvancedPrintForm.SanadAdvancedForm aSanadAPF = new SanadAdvancedForm(aSanad);
                        aSanadAPF.ShowDialog();
                    }
                    else
                    {
                        MessageBox.Show("سند مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                        this.dataGridView1.DataSource = m_InvoiceDA.FindInvoiceListDTO(WhereSqlDataGrid + " Order by " + ColumnSearch + _SortMode);
                    }
                }
            }
        }
       
        /// <summary>
        /// Runs a "contains" search on the current sort column and does nothing when the box is
        /// empty. It replaces WhereSqlDataGrid completely, so the next type or date change rebuilds
        /// the filter from fragments and drops this text condition.
        /// </summary>
        private void button_Biyab_Click(object sender, EventArgs e)
        {
            if (textBox_Contain.Text.Length > 0)
            {
                if (ColumnSearch == "SanadNumber")
                {
                    // SanadNumber is not a single column, so the two parts are joined as text:
                    // SanadNumber1 12 and SanadNumber2 3 give "12/3". The "(1=1)" lets every later
                    // clause start with AND.
                    WhereSqlDataGrid = " Where (1=1) AND (CAST(dbo.Sanad.SanadNumber1 AS varchar(30)) +  '/' + CAST(dbo.Sanad.SanadNumber2 AS varchar(10))  Like '%" + SafeFarsiStr(textBox_Contain.Text) + "%') ";
                }
                else
                    if (ColumnSearch == "Description")
                    {
                        // Description is qualified with dbo.Invoice, while every other
                        // ColumnSearch value is used bare in the LIKE.
                        WhereSqlDataGrid = " Where (1=1) AND ( dbo.Invoice." + ColumnSearch + " Like '%" + SafeFarsiStr(textBox_Contain.Text) + "%') ";
                    }
                    else
                        WhereSqlDataGrid = " Where (1=1) AND (" + ColumnSearch + " Like '%" + SafeFarsiStr(textBox_Contain.Text) + "%') ";

                // Unlike the date buttons, this search adds the type fragment only when it is
                // non-empty.
                if (WhereInvoiceTypeSqlDataGrid != "")
                {
                    WhereSqlDataGrid = WhereSqlDataGrid + " AND " + WhereInvoiceTypeSqlDataGrid;
                }

                if (WhereInvoiceDateSqlDataGrid != "")
                    WhereSqlDataGrid = WhereSqlDataGrid + " AND " + WhereInvoiceDateSqlDataGrid;
                WhereSqlDataGrid += WhereCustomerSqlDataGrid;

                this.dataGridView1.DataSource = m_InvoiceDA.FindInvoiceListDTO(WhereSqlDataGrid + " Order by " + ColumnSearch + _SortMode);
                if (this.dataGridView1.Rows.Count <= 0)
                {
                    ClearDataGridViewDown();
                }
                // Focus returns to the prefix box after a search, including one that found
                // nothing.
                textBox_StartWith.Select();
            }
        }

        /// <summary>
        /// Prints the receipt for the selected invoice, listing the cheques recorded under its
        /// accounting document. This requires PrintResidInvoice or SuperVisor.
        /// </summary>
        private void نمایشرسیدفاکتورToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow != null)
            {
                if (HomePage.CurrentUser_Data.PrintResidInvoice || HomePage.CurrentUser_Data.SuperVisor)
                {
                    int aInvoiceId = Convert.ToInt32(dataGridView1.CurrentRow.Cells["InvoiceId"].Value);

                    InvoiceData aInvoice = m_InvoiceDA.GetById(aInvoiceId);
                    // If the invoice was deleted, the grid is reloaded, cleared when empty, and
                    // the method stops before any printing.
                    if (aInvoice == null)
                    {
                        MessageBox.Show("فاکتور مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                        this.dataGridView1.DataSource = m_InvoiceDA.FindInvoiceListDTO(WhereSqlDataGrid + " Order by " + ColumnSearch + _SortMode);
                        if (this.dataGridView1.Rows.Count <= 0)
                        {
                            ClearDataGridViewDown();
                        }
                        return;
                    }
                    Telbelor.WinUI.Forms.DataSet.Resid_DataSet aDS2 = new Resid_DataSet();
                    string aConSt = SplashForm.ConStr;
                    using (SqlConnection aSqlCon = new SqlConnection(aConSt))
                    {
                        using (SqlCommand aComm = new SqlCommand())
                        {
                            aComm.Connection = aSqlCon;
                            aComm.CommandType = CommandType.Text;
                            // The inner joins to SanadIndex and Users return rows only for a
                            // document that has index rows and a matching user. The outer joins to
                            // Check and Banks keep index rows without a cheque, leaving their
                            // cheque columns null.
                            aComm.CommandText = " SELECT    dbo.[Check].BackNumber, dbo.Banks.BankName, dbo.[Check].AccountNumber, " +
                                "                        dbo.[Check].CheckNumber, dbo.[Check].SarresidDate, dbo.[Check].SodoorDate, " +
                                "                       dbo.[Check].Price, dbo.[Check].CheckId " +
                                " FROM         dbo.Sanad INNER JOIN " +
                                "                      dbo.SanadIndex ON dbo.Sanad.SanadId = dbo.SanadIndex.SanadId INNER JOIN " +
                                "                      dbo.Users ON dbo.Sanad.UserId = dbo.Users.UserId LEFT OUTER JOIN " +
                                "                      dbo.[Check] ON dbo.SanadIndex.CheckId = dbo.[Check].CheckId LEFT OUTER JOIN " +
                                "                      dbo.Banks ON dbo.[Check].BankId = dbo.Banks.BankId " +
                                " WHERE     (dbo.Sanad.SanadId = @SanadId)";
                            aComm.Parameters.Clear();
                            // The document id is bound as a parameter rather than concatenated
                            // into the SQL text.
                            aComm.Parameters.AddWithValue("@SanadId", aInvoice.SanadId);
                            try
                            {
                                aSqlCon.Open();
                                using (SqlDataAdapter aAdapter = new SqlDataAdapter(aComm))
                                {
                                    aAdapter.SelectCommand = aComm;
                                    // In ADO.NET a CommandTimeout of 0 means the fill waits with
                                    // no time limit.
                                    aAdapter.SelectCommand.CommandTimeout = 0;
                                    // Rows go into the "ResidDT" table of the typed dataset, which
                                    // the receipt print form receives.
                                    aAdapter.Fill(aDS2, "ResidDT");
                                }                              
                            }
                            catch (Exception aEx)
                            {
                                // A failure is only reported, and the method carries on, so the
                                // print form still opens with whatever rows were loaded, possibly
                                // none.
                                MsgBox.ShowMessage(0, aEx.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                            }
                        }
                    }
                 
                    
                    {
                        // Passes the invoice, its theSanad, the filled dataset and true to the
                        // receipt print form, then shows it modally.
                        ResidPrintFormCrystal aRPF = new ResidPrintFormCrystal(aInvoice, aInvoice.theSanad, aDS2,true);
                    aRPF.ShowDialog();}
                }
            }
        }


    }
}
