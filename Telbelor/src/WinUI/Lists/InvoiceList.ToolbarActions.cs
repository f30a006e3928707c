/*
 * Lists invoices in a grid and drives the toolbar, context-menu and keyboard actions that edit,
 * delete and create them. Each action reads the InvoiceId from the grid's current row and checks
 * the current user's rights in HomePage.CurrentUser_Data. It also asks m_InvoiceDA whether the
 * invoice still exists, then runs further database checks that can stop it early. Create, edit and
 * delete actions open InvoiceForm modally or call m_InvoiceDA.Delete. After that, the grid is
 * rebound through FindInvoiceListDTO with the shared WhereSqlDataGrid filter, ColumnSearch and
 * _SortMode, and ClearDataGridViewDown is called when the refreshed grid is empty. The handlers
 * that create, edit or delete refuse when SplashForm.myDataBase contains an underscore after its
 * first character; the keyboard shortcuts refuse when it contains one anywhere.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using Telbelor.Model.DTO;
using Telbelor.Model.Data;
using Telbelor.WinUI.Forms;
using Telbelor.DA;
namespace Telbelor.WinUI.Lists
{
    public partial class InvoiceList : BaseList1
    {
        /// <summary>
        /// Doesn't edit anything itself. For the selected row it checks rights and existence, then
        /// sets the enabled and visible state of the edit menu items and pops up contextMenuStrip2,
        /// whose item handlers below do the actual edits.
        /// </summary>
        protected override void Edit_toolStripButton_Click(object sender, EventArgs e)
        {
            // With no selected row the method does nothing, so the InvoiceId cell read below
            // always has a row to read from.
            if (dataGridView1.CurrentRow != null)
            {
                // A user with neither EditInvoice nor supervisor rights gets no menu and no
                // message.
                if (HomePage.CurrentUser_Data.EditInvoice == false & HomePage.CurrentUser_Data.SuperVisor == false)
                {
                    return;
                }
                
                int p_Id = 0;
                p_Id = Convert.ToInt32(dataGridView1.CurrentRow.Cells["InvoiceId"].Value);
                // The grid can be stale, so the database is asked whether the invoice still exists
                // before the menu is offered.
                Boolean IsValid = m_InvoiceDA.InvoiceIsValid(p_Id);
                if (IsValid == false)
                {
                    System.Windows.Forms.MessageBox.Show("فاکتور مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    // The list is rebuilt with the current filter and sort so the missing invoice
                    // drops out. The parts are joined with no extra spacing: with ColumnSearch
                    // "InvoiceId" and a _SortMode of " DESC", the text ends in "Order by InvoiceId
                    // DESC", so _SortMode needs its own leading space when not empty.
                    dataGridView1.DataSource = m_InvoiceDA.FindInvoiceListDTO(WhereSqlDataGrid + " Order by " + ColumnSearch + _SortMode);
                    // After any refresh, an empty grid is handed to ClearDataGridViewDown; the
                    // same pattern follows every rebinding in this class.
                    if (dataGridView1.Rows.Count <= 0)
                    {
                        ClearDataGridViewDown();
                    }
                    return;
                }
              // The stored invoice type, not the grid, decides the menu state. Types 'Z' and 'Q'
              // disable EditNameInvoice, which matches the name-edit handler below refusing those
              // two types.
              char c = m_InvoiceDA.GetInvoiceTypeByInvoiceId(p_Id);
                if ((c == 'Z' ) || 
                    (c == 'Q'))
                {
                    EditNameInvoice.Enabled = false;
                }
                else
                {
                 
                    EditNameInvoice.Enabled = true;
                  
                }
                // For 'F' and 'K', PrintJustToDaraee is shown and enabled only when the
                // ShowMaliatInvoice setting is true; when it is false, the item keeps whatever
                // state an earlier call left. Every other type hides and disables it.
                switch (c)
                {
                    case 'F': 
                    case 'K': 
                        {
                            if (m_SoftwareSettingDA.GetBoolByName("ShowMaliatInvoice"))
                            {
                                if ((c == 'F') || (c == 'K') )
                                {
                                    PrintJustToDaraee.Visible = true;
                                    PrintJustToDaraee.Enabled = true;

                                }
                            }
                            break;
                        }
                    default:
                        {
                            PrintJustToDaraee.Visible = false;
                            PrintJustToDaraee.Enabled = false;
                            break;
                        }
                }
                // The menu is placed at x = toolStrip1.Right - 80 and y = toolStrip1.Top +
                // toolStrip1.Height, given relative to toolStrip1. For example, Right 600, Top 0
                // and Height 25 give the point (520, 25).
                contextMenuStrip2.Show(toolStrip1, toolStrip1.Right - 80, toolStrip1.Top + toolStrip1.Height);
          
            }

        }
        /// <summary>
        /// Deletes the selected invoice only after a fixed chain of checks, each of which can
        /// return early with or without a message. The order is database name, row, rights,
        /// existence, confirmation, ownership, tax lock, cake link, existence, cheques, existence,
        /// stock-count link and driver list. Only then is m_InvoiceDA.Delete called and the grid
        /// rebound.
        /// </summary>
        protected override void Delete_toolStripButton_Click(object sender, EventArgs e)
        {
            // IndexOf returns -1 when there is no underscore and 0 for a leading one, and both of
            // those let deletion continue; an underscore at any later position ends the method
            // silently.
            if (SplashForm.myDataBase.IndexOf("_") > 0)
            {
                return;
            }
            if (dataGridView1.CurrentRow != null)
            {
                if (HomePage.CurrentUser_Data.DeleteInvoice == false & HomePage.CurrentUser_Data.SuperVisor == false)
                {
                    return;
                }
                
                int p_Id = 0;
                p_Id = Convert.ToInt32(dataGridView1.CurrentRow.Cells["InvoiceId"].Value);
                Boolean IsValid = m_InvoiceDA.InvoiceIsValid(p_Id);
                if (IsValid == false)
                {
                    System.Windows.Forms.MessageBox.Show("فاکتور مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    dataGridView1.DataSource = m_InvoiceDA.FindInvoiceListDTO(WhereSqlDataGrid + " Order by " + ColumnSearch + _SortMode);
                    if (dataGridView1.Rows.Count <= 0)
                    {
                        ClearDataGridViewDown();
                    }
                    return;
                }
                // The invoice's owner is fetched before the confirmation dialog so the ownership
                // rule can be tested once the user agrees.
                int UserId = m_InvoiceDA.GetUserIdByInvoiceId(p_Id);
                // Only DialogResult.OK continues; any other answer leaves the empty branch and the
                // method ends with nothing changed.
                if (MsgBox.ShowMessage(0, " آیا از حذف سطر مربوطه مطمئن هستید ؟", " ", "بله", "خیر", "",
                          MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1,
                          MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) != System.Windows.Forms.DialogResult.OK)
                {
                }
                else
                {
                    // A non-supervisor who has DeleteAsnad and DontDeleteOtherAsnad may delete
                    // only their own invoices, and the refusal is silent. A user without
                    // DeleteAsnad doesn't match this test.
                    if (HomePage.CurrentUser_Data.DeleteAsnad == true && HomePage.CurrentUser_Data.SuperVisor == false
                     && HomePage.CurrentUser_Data.DontDeleteOtherAsnad == true && HomePage.CurrentUser_Data.UserId != UserId)
                    {
                        return;
                    }
                    TaxAdvantageDA m_TaxAdvantageDA = new TaxAdvantageDA();
                    DateTime m_IDate;
                    m_IDate = m_InvoiceDA.GetInvoiceDateByInvoiceId(p_Id);

                    // This setting chooses the tax lock test. A value of 0 locks by date against
                    // stored TaxAdvantage periods; any other value locks only invoices whose
                    // SanadId FindTahatorSanadId reports.
                    int InsEditInvoiceAfterTahator = m_SoftwareSettingDA.GetIdByName("InsEditInvoiceAfterTahator");
                    bool CanHazfTahator = true;
                    string msg = "";
                    int SanadId = m_InvoiceDA.GetSanadIdByInvoiceId(p_Id);
                    if (InsEditInvoiceAfterTahator == 0)
                    {

                        // The invoice date is written as a culture-independent yyyyMMdd literal
                        // and compared with ToDate in the query. Only the first matching period
                        // is used for the message.
                        IList<TaxAdvantageDTO> TempDTOList = m_TaxAdvantageDA.FindDTO(" WHERE   ('" + m_IDate.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + "' <= ToDate )");
                        // Any match locks the invoice. The first row's ToDate is reloaded through
                        // GetById, converted with MiladiToShamsi and shown in the warning, and
                        // deletion stops.
                        if (TempDTOList.Count > 0)
                        {
                            long TaxAdvantageId = TempDTOList[0].TaxAdvantageId;
                            TaxAdvantageDATA m_TaxAdvantage_Data = m_TaxAdvantageDA.GetById(TaxAdvantageId);
                            string m_ToDate = m_CommonDA.MiladiToShamsi(m_TaxAdvantage_Data.ToDate);
                            msg = "مالیات و عوارض تا تاریخ  " + m_ToDate + " محاسبه و ثبت شده است ، امکان حذف فاکتور وجود ندارد ";
                            MsgBox.ShowMessageFarsi(0, "کاربر گرامی :\n\n" + msg, " ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Warning,
                                                 MessageBoxDefaultButton.Button1);
                            return;
                        }
                    }
                    else
                    {
                        // CanHazfTahator holds the negation of the lookup, so a found SanadId
                        // gives false and stops deletion with a warning.
                        CanHazfTahator = (!m_TaxAdvantageDA.FindTahatorSanadId(SanadId));
                        if (CanHazfTahator == false)
                        {
                            msg = "مبلغ مالیات و عوارض تاریخ این فاکتور محاسبه و سند تهاتر ثبت گردیده است ، امکان حذف فاکتور وجود ندارد";
                            MsgBox.ShowMessage(0, "کابر گرامی : \n\n " + msg,
                                                    " ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1,
                                                    MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                            return;
                        }
                    }
                    // An invoice whose SanadId is tied to a SefareshCake record can't be deleted
                    // here; any positive id returned stops the method with a warning.
                    SefareshCakeDA m_SefareshCakeDA = new SefareshCakeDA();
                    int msiSefareshCakeInvoiceId = m_SefareshCakeDA.FindSefareshCakeInvoiceIdFromSanadId(SanadId);
                    if (msiSefareshCakeInvoiceId > 0)
                    {
                        MsgBox.ShowMessageFarsi(0, "کاربر گرامی \n\nسند انتخاب شده مربوط به فاکتور تحویل کیک می باشد \nلذا با حذف تحویل کیک مربوطه این سند بطور اتوماتیک حذف می شود",
                                         " ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                        return;
                    }
                    CheckDA m_CheckDA = new CheckDA();
                    SanadIndexDA m_SanadIndexDA = new SanadIndexDA();
                    // The confirmation and warnings above can keep the user waiting, so existence
                    // is checked again before the cheque lookups.
                    IsValid = m_InvoiceDA.InvoiceIsValid(p_Id);
                    if (IsValid == false)
                    {
                        System.Windows.Forms.MessageBox.Show("فاکتور مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                        dataGridView1.DataSource = m_InvoiceDA.FindInvoiceListDTO(WhereSqlDataGrid + " Order by " + ColumnSearch + _SortMode);
                        if (dataGridView1.Rows.Count <= 0)
                        {
                            ClearDataGridViewDown();
                        }
                        return;
                    }

                    // The cheque ids are looked up by both the invoice's SanadId and its id.
                    IList<int> msiCheckId = m_SanadIndexDA.FindCheckId(SanadId,p_Id );
                    bool IsDeleteAllowed = true;
                    // A cheque blocks deletion when any of KharjSanadId, BargashtSanadId or
                    // VosoolSanadId is above 0. The message names every such state of that cheque,
                    // and the first blocking cheque ends the method. For example, Kharj 0,
                    // Bargasht 12 and Vosool 30 add two phrases and refuse deletion.
                    for (int i = 0; i < msiCheckId.Count; i++)
                    {
                        CheckDATA m_CheckData = m_CheckDA.GetById(msiCheckId[i]);
                        string TmpMsg = "بدليل داشتن ";
                        if (m_CheckData.KharjSanadId > 0)
                        {
                            TmpMsg = TmpMsg + " چك خرجي ";
                            IsDeleteAllowed = false;
                        }
                        if (m_CheckData.BargashtSanadId > 0)
                        {
                            TmpMsg = TmpMsg + " چك برگشتي ";
                            IsDeleteAllowed = false;
                        }
                        if (m_CheckData.VosoolSanadId > 0)
                        {
                            TmpMsg = TmpMsg + " چك وصول شده ";
                            IsDeleteAllowed = false;
                        }
                        // The closing phrase is appended for every cheque, but the message is
                        // shown only when that cheque set IsDeleteAllowed to false.
                        TmpMsg = TmpMsg + " اين فاكتور ، قابل حذف نيست  ";
                        if (IsDeleteAllowed == false)
                        {
                            MessageBox.Show(TmpMsg);
                            return;
                        }
                    }
                    // A third existence check runs right before the last link checks and the
                    // delete.
                    IsValid = m_InvoiceDA.InvoiceIsValid(p_Id);
                    if (IsValid == false)
                    {
                        System.Windows.Forms.MessageBox.Show("فاکتور مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                        dataGridView1.DataSource = m_InvoiceDA.FindInvoiceListDTO(WhereSqlDataGrid + " Order by " + ColumnSearch + _SortMode);
                        if (dataGridView1.Rows.Count <= 0)
                        {
                            ClearDataGridViewDown();
                        }
                        return;
                    }
                    AnbarGardaniDA m_AnbarGardaniDA = new AnbarGardaniDA();
                    // An invoice tied to an AnbarGardani record can't be deleted here; the warning
                    // includes that record's id.
                    int AnbarGardaniId = m_AnbarGardaniDA.GetAnbarGardaniIdFromInvoiceId(p_Id);
                    if (AnbarGardaniId > 0)
                    {
                        MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nفاکتور مورد نظر مربوط به انبارگردانی شماره " + AnbarGardaniId.ToString() + " می باشد \n" +
                            "لذا جهت حذف این فاکتور ، انبارگردانی مربوطه را حذف نمایید",
                                               " ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                        return;
                    }
                    DriverInvoiceItemDA m_DriverInvoiceItemDA = new DriverInvoiceItemDA();
                    // An invoice listed in a DriverInvoice can't be deleted here; the warning
                    // includes the DriverInvoice id.
                    int DriverInvoiceId = m_DriverInvoiceItemDA.FindDriverInvoiceIdByInvoiceId(p_Id);
                    if (DriverInvoiceId > 0)
                    {
                        MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nفاکتور مورد نظر در لیست فاکتورهای راننده پخش به شماره ثبت  " + DriverInvoiceId.ToString() + " می باشد \n"+
                            "لذا جهت حذف این فاکتور ، باید از لیست فاکتورهای اختصاص داده شده به راننده پخش حذف گردد",
                                             " ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                        return;
                    }


                    // Reached only when every check above passed; the second argument is passed as
                    // false.
                    m_InvoiceDA.Delete(p_Id,false);


                    dataGridView1.DataSource = m_InvoiceDA.FindInvoiceListDTO(WhereSqlDataGrid + " Order by " + ColumnSearch + _SortMode);
                    if (dataGridView1.Rows.Count <= 0)
                    {
                        ClearDataGridViewDown();
                    }
                }
            }

        }
        protected override void Print_toolStripButton_Click(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Marks every key as handled. Up and Down move dv's current cell one row within bounds in
        /// the ColumnSearch column, and Alt+F3 to Alt+F8 open a new InvoiceForm of a fixed type
        /// after rights and customer checks.
        /// </summary>
        private void textBox1_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
            if (dv.CurrentRow != null)
            {
                // Down acts only below the last row index (RowCount - 1) and Up only above index
                // 0, so at either end the key does nothing and no out-of-range row is touched.
                if (e.KeyCode ==Keys.Down  && dv.CurrentRow.Index < dv.RowCount - 1)
                {
                    dv.CurrentCell = dv.Rows[dv.CurrentRow.Index + 1].Cells[ColumnSearch];
                }
                if (e.KeyCode == Keys.Up && dv.CurrentRow.Index > 0)
                {
                    dv.CurrentCell = dv.Rows[dv.CurrentRow.Index - 1].Cells[ColumnSearch];
                }
            }

            // Shortcuts run only when the database name has no underscore at all, which is
            // stricter than the > 0 guards repeated inside each key branch.
            if (SplashForm.myDataBase.IndexOf("_") < 0)
            {
                if (e.Alt == true)
                {
                    if (e.KeyCode == Keys.F3)
                    {
                        if (SplashForm.myDataBase.IndexOf("_") > 0)
                        {
                            return;
                        }
                        // Alt+F3 needs NewFInvoice or supervisor rights and opens a type 'F' form.
                        if (HomePage.CurrentUser_Data.NewFInvoice == false && HomePage.CurrentUser_Data.SuperVisor == false)
                        {
                            return;
                        }

                        CustomerDA m_AshkhasDA = new CustomerDA();
                        DataSet ds = new DataSet();
                        // The returned DataSet must hold a table named "Customer". The form opens
                        // only when at least one customer with Kharid = 1 exists; otherwise a
                        // message is shown instead.
                        ds = m_AshkhasDA.FindAllCustomer(" WHERE     ( Kharid = 1 ) ");
                        if (ds.Tables["Customer"].Rows.Count > 0)
                        {
                            InvoiceForm m_InvoiceForm = new InvoiceForm('F');

                            // ShowDialog blocks until the form closes, and only then is the list
                            // rebound so a newly saved invoice appears.
                            m_InvoiceForm.ShowDialog();
                            dataGridView1.DataSource = m_InvoiceDA.FindInvoiceListDTO(WhereSqlDataGrid + " Order by " + ColumnSearch + _SortMode);
                            if (dataGridView1.Rows.Count <= 0)
                            {
                                ClearDataGridViewDown();
                            }
                        }
                        else
                        {
                            System.Windows.Forms.MessageBox.Show("هيچ طرف حسابي تعريف نكرده ايد . لطفا ابتدا از قسمت طرف حساب ، شخصي را تعريف كنيد");
                        }
                        ds = null;
                        // Returning here stops the handler from testing the remaining keys.
                        return;
                    }
                    if (e.KeyCode == Keys.F4)
                    {
                        if (SplashForm.myDataBase.IndexOf("_") > 0)
                        {
                            return;
                        }
                        // Alt+F4 needs NewKInvoice or supervisor rights and opens a type 'K' form
                        // once a customer with Foroosh = 1 exists.
                        if (HomePage.CurrentUser_Data.NewKInvoice == false & HomePage.CurrentUser_Data.SuperVisor == false)
                        {
                            return;
                        }

                        CustomerDA m_AshkhasDA = new CustomerDA();
                        DataSet ds = new DataSet();
                        ds = m_AshkhasDA.FindAllCustomer(" WHERE     ( Foroosh = 1 ) ");
                        if (ds.Tables["Customer"].Rows.Count > 0)
                        {
                            InvoiceForm m_InvoiceForm = new InvoiceForm('K');
                            m_InvoiceForm.ShowDialog();
                            dataGridView1.DataSource = m_InvoiceDA.FindInvoiceListDTO(WhereSqlDataGrid + " Order by " + ColumnSearch + _SortMode);
                            if (dataGridView1.Rows.Count <= 0)
                            {
                                ClearDataGridViewDown();
                            }
                        }
                        else
                        {
                            System.Windows.Forms.MessageBox.Show("هيچ طرف حسابي تعريف نكرده ايد . لطفا ابتدا از قسمت طرف حساب ، شخصي را تعريف كنيد");
                        }
                        ds = null;
                        return;
                    }

                    if (e.KeyCode == Keys.F5)
                    {
                        if (SplashForm.myDataBase.IndexOf("_") > 0)
                        {
                            return;
                        }
                        // Alt+F5 needs NewYInvoice or supervisor rights and, like Alt+F4, needs a
                        // customer with Foroosh = 1 before opening a type 'Y' form.
                        if (HomePage.CurrentUser_Data.NewYInvoice == false && HomePage.CurrentUser_Data.SuperVisor == false)
                        {
                            return;
                        }

                        CustomerDA m_AshkhasDA = new CustomerDA();
                        DataSet ds = new DataSet();
                        ds = m_AshkhasDA.FindAllCustomer(" WHERE     ( Foroosh = 1 ) ");
                        if (ds.Tables["Customer"].Rows.Count > 0)
                        {
                            InvoiceForm m_InvoiceForm = new InvoiceForm('Y');
                            m_InvoiceForm.ShowDialog();
                            dataGridView1.DataSource = m_InvoiceDA.FindInvoiceListDTO(WhereSqlDataGrid + " Order by " + ColumnSearch + _SortMode);
                            if (dataGridView1.Rows.Count <= 0)
                            {
                                ClearDataGridViewDown();
                            }
                        }
                        else
                        {
                            System.Windows.Forms.MessageBox.Show("هيچ طرف حسابي تعريف نكرده ايد . لطفا ابتدا از قسمت طرف حساب ، شخصي را تعريف كنيد");
                        }
                        ds = null;
                        return;
                    }


                    if (e.KeyCode == Keys.F6)
                    {
                        if (SplashForm.myDataBase.IndexOf("_") > 0)
                        {
                            return;
                        }
                        // Alt+F6 needs NewXInvoice or supervisor rights and, like Alt+F3, needs a
                        // customer with Kharid = 1 before opening a type 'X' form.
                        if (HomePage.CurrentUser_Data.NewXInvoice == false && HomePage.CurrentUser_Data.SuperVisor == false)
                        {
                            return;
                        }

                        CustomerDA m_AshkhasDA = new CustomerDA();
                        DataSet ds = new DataSet();
                        ds = m_AshkhasDA.FindAllCustomer(" WHERE     ( Kharid = 1 ) ");
                        if (ds.Tables["Customer"].Rows.Count > 0)
                        {
                            InvoiceForm m_InvoiceForm = new InvoiceForm('X');
                            m_InvoiceForm.ShowDialog();
                            dataGridView1.DataSource = m_InvoiceDA.FindInvoiceListDTO(WhereSqlDataGrid + " Order by " + ColumnSearch + _SortMode);
                            if (dataGridView1.Rows.Count <= 0)
                            {
                                ClearDataGridViewDown();
                            }
                        }
                        else
                        {
                            System.Windows.Forms.MessageBox.Show("هيچ طرف حسابي تعريف نكرده ايد . لطفا ابتدا از قسمت طرف حساب ، شخصي را تعريف كنيد");
                        }

                        ds = null;
                        return;
                    }
                    if (e.KeyCode == Keys.F7)
                    {
                        if (SplashForm.myDataBase.IndexOf("_") > 0)
                        {
                            return;
                        }
                        // Alt+F7 opens a type 'Z' form with no customer lookup, so it works even
                        // when no customers are defined.
                        if (HomePage.CurrentUser_Data.NewZInvoice == false && HomePage.CurrentUser_Data.SuperVisor == false)
                        {
                            return;
                        }
                        InvoiceForm m_InvoiceForm = new InvoiceForm('Z');
                        m_InvoiceForm.ShowDialog();
                        dataGridView1.DataSource = m_InvoiceDA.FindInvoiceListDTO(WhereSqlDataGrid + " Order by " + ColumnSearch + _SortMode);
                        if (dataGridView1.Rows.Count <= 0)
                        {
                            ClearDataGridViewDown();
                        }
                    }
                    else if (e.KeyCode == Keys.F8)
                    {

                        if (SplashForm.myDataBase.IndexOf("_") > 0)
                        {
                            return;
                        }
                        // Alt+F8 is checked against NewZInvoice, the same right as Alt+F7, and
                        // opens a type 'Q' form with no customer lookup.
                        if (HomePage.CurrentUser_Data.NewZInvoice == false && HomePage.CurrentUser_Data.SuperVisor == false)
                        {
                            return;
                        }
                        InvoiceForm m_InvoiceForm = new InvoiceForm('Q');
                        m_InvoiceForm.ShowDialog();
                        dataGridView1.DataSource = m_InvoiceDA.FindInvoiceListDTO(WhereSqlDataGrid + " Order by " + ColumnSearch + _SortMode);
                        if (dataGridView1.Rows.Count <= 0)
                        {
                            ClearDataGridViewDown();
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Scans the grid from the top for the first row whose ColumnSearch cell text starts with
        /// SafeFarsiStr of the trimmed textBox_StartWith text. That row becomes current and is
        /// scrolled to the top, and no match leaves the selection alone. With rows "312", "120" and
        /// "125" and typed " 12", the row at index 1 is chosen.
        /// </summary>
        private void textBox1_TextChanged(object sender, EventArgs e)
        {
            for (int i = 0; i < dataGridView1.RowCount; i++)
            {
                // string.StartsWith(string) compares using the current culture, not ordinal rules.
                if ((dataGridView1.Rows[i].Cells[ColumnSearch].Value.ToString().StartsWith(SafeFarsiStr(textBox_StartWith.Text.Trim()))))
                {
                    dataGridView1.CurrentCell = dataGridView1.Rows[i].Cells[ColumnSearch];
                    dataGridView1.FirstDisplayedScrollingRowIndex = i;
                    return;
                }
            }
        }
        /// <summary>
        /// Opens the selected invoice for a full edit in InvoiceForm mode 2. It first runs the same
        /// database-name, rights, existence, ownership, tax-lock and cake-link checks as deletion,
        /// plus a limit on how many days back a non-supervisor may edit.
        /// </summary>
        private void اصلاحكليفاكتورToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow != null)
            {

                if (SplashForm.myDataBase.IndexOf("_") > 0)
                {
                    return;
                }
                // Read before the rights test but used only by the day limit further down.
                int DayForEdittingSanad = HomePage.CurrentUser_Data.DayForEdittingSanad;
                // A user with neither EditKolliInvoice nor supervisor rights is refused, as the
                // menu item is disabled for them; DayForEdittingSanad only limits the days below.
                if (HomePage.CurrentUser_Data.EditKolliInvoice == false & HomePage.CurrentUser_Data.SuperVisor == false)
                {
                    return;
                }
                int p_Id = 0;
                p_Id = Convert.ToInt32(dataGridView1.CurrentRow.Cells["InvoiceId"].Value);
                Boolean IsValid = m_InvoiceDA.InvoiceIsValid(p_Id);
                if (IsValid == false)
                {
                    System.Windows.Forms.MessageBox.Show("فاکتور مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    dataGridView1.DataSource = m_InvoiceDA.FindInvoiceListDTO(WhereSqlDataGrid + " Order by " + ColumnSearch + _SortMode);
                    if (dataGridView1.Rows.Count <= 0)
                    {
                        ClearDataGridViewDown();
                    }
                    return;
                }
                int UserId = m_InvoiceDA.GetUserIdByInvoiceId(p_Id);

                // A non-supervisor with EditKolliInvoice and DontEditOtherAsnad can't edit another
                // user's invoice; unlike deletion, this refusal shows a message.
                if (HomePage.CurrentUser_Data.EditKolliInvoice == true && HomePage.CurrentUser_Data.SuperVisor == false
                   && HomePage.CurrentUser_Data.DontEditOtherAsnad == true && HomePage.CurrentUser_Data.UserId != UserId)
                {

                    System.Windows.Forms.MessageBox.Show("شما مجاز به اصلاح فاکتور کاربر دیگر نمی باشید . ", "خطای کاربر ");
                    return;
                }
                // Today is taken as DateTime.Now converted to Shamsi text and back to Miladi, and
                // that value is what the invoice date plus the allowance is compared with.
                string m_Date = m_CommonDA.MiladiToShamsi(DateTime.Now);
                DateTime m_NowDate = m_CommonDA.ShamsiToMiladi(m_Date);
                DateTime m_dt_Date = m_InvoiceDA.GetInvoiceDateByInvoiceId(p_Id); 
               
                // A negative DayForEdittingSanad turns the limit off. With 2, an invoice dated the
                // 10th is still editable on the 12th (12 < 12 is false) and refused on the 13th.
                // With 0, only invoices dated on or after today pass.
                if (HomePage.CurrentUser_Data.SuperVisor == false &&  DayForEdittingSanad >= 0 && m_dt_Date.AddDays(DayForEdittingSanad) < m_NowDate )
                {
                    System.Windows.Forms.MessageBox.Show("شما مجاز به اصلاح فاکتور روزهای قبل نمی باشید ", "خطای شبکه ");
                    return;
                }

                TaxAdvantageDA m_TaxAdvantageDA = new TaxAdvantageDA();

                // Same tax lock rule as deletion: setting 0 locks by date against stored periods,
                // any other value locks by the SanadId lookup.
                int InsEditInvoiceAfterTahator = m_SoftwareSettingDA.GetIdByName("InsEditInvoiceAfterTahator");
                bool CanHazfTahator = true;
                string msg = "";
                int SanadId = m_InvoiceDA.GetSanadIdByInvoiceId(p_Id);
                if (InsEditInvoiceAfterTahator == 0)
                {

                    IList<TaxAdvantageDTO> TempDTOList = m_TaxAdvantageDA.FindDTO(" WHERE   ('" + m_dt_Date.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + "' <= ToDate )");
                    if (TempDTOList.Count > 0)
                    {
                        long TaxAdvantageId = TempDTOList[0].TaxAdvantageId;
                        TaxAdvantageDATA m_TaxAdvantage_Data = m_TaxAdvantageDA.GetById(TaxAdvantageId);
                        string m_ToDate = m_CommonDA.MiladiToShamsi(m_TaxAdvantage_Data.ToDate);
                        msg = "مالیات و عوارض تا تاریخ  " + m_ToDate + " محاسبه و ثبت شده است ، امکان اصلاح فاکتور وجود ندارد ";
                        MsgBox.ShowMessageFarsi(0, "کاربر گرامی :\n\n" + msg, " ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Warning,
                                             MessageBoxDefaultButton.Button1);
                        return;
                    }
                }
                else
                {
                    CanHazfTahator = (!m_TaxAdvantageDA.FindTahatorSanadId(SanadId));
                    if (CanHazfTahator == false)
                    {
                        msg = "مبلغ مالیات و عوارض تاریخ این فاکتور محاسبه و سند تهاتر ثبت گردیده است ، امکان اصلاح فاکتور وجود ندارد";
                        MsgBox.ShowMessageFarsi(0, "کاربر گرامی :\n\n" + msg, " ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Warning,
                                                MessageBoxDefaultButton.Button1);
                        return;
                    }
                }

                SefareshCakeDA m_SefareshCakeDA = new SefareshCakeDA();
                // As in deletion, an invoice whose SanadId is tied to a SefareshCake record is
                // refused here.
                int msiSefareshCakeInvoiceId = m_SefareshCakeDA.FindSefareshCakeInvoiceIdFromSanadId(SanadId);
                if (msiSefareshCakeInvoiceId > 0)
                {
                    MsgBox.ShowMessageFarsi(0, "کاربر گرامی \n\nسند انتخاب شده مربوط به فاکتور تحویل کیک می باشد \nلذا با اصلاح تحویل کیک مربوطه این سند بطور اتوماتیک اصلاح می شود",
                     " ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    return;
                }
                // The full invoice is loaded only after every check has passed, then opened
                // modally in mode 2.
                InvoiceData m_InvoiceData = m_InvoiceDA.GetById(p_Id);

                InvoiceForm m_InvoiceForm = new InvoiceForm(m_InvoiceData, 2);
                m_InvoiceForm.ShowDialog();
                dataGridView1.DataSource = m_InvoiceDA.FindInvoiceListDTO(WhereSqlDataGrid + " Order by " + ColumnSearch + _SortMode);
                // After rebinding, the cell in the ColumnSearch column of whatever row the grid
                // reports as current is made current again.
                if (dataGridView1.CurrentRow != null)
                {
                    int I = dataGridView1.CurrentRow.Index;
                    if (dataGridView1.Rows.Count <= 0)
                    {
                        ClearDataGridViewDown();
                    }
                    dataGridView1.CurrentCell = dataGridView1.Rows[I].Cells[ColumnSearch];
                }
            
            }
        }
        /// <summary>
        /// Opens the selected invoice in InvoiceForm mode 1 for changing its customer. Types 'Z'
        /// and 'Q' are refused, as is any invoice holding a cheque with a VosoolSanadId.
        /// </summary>
        private void اصلاحنامطرفحسابToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow != null)
            {
                if (SplashForm.myDataBase.IndexOf("_") > 0)
                {
                    return;
                }
                if (HomePage.CurrentUser_Data.EditNameInvoice == false & HomePage.CurrentUser_Data.SuperVisor == false)
                {
                    return;
                }

                int p_Id = 0;
                p_Id = Convert.ToInt32(dataGridView1.CurrentRow.Cells["InvoiceId"].Value);

                // Existence is tested here by GetById returning null rather than by
                // InvoiceIsValid, and the loaded data then feeds the owner, type and cheque
                // checks.
                InvoiceData m_InvoiceData = m_InvoiceDA.GetById(p_Id);
                if (m_InvoiceData == null)
                {
                    System.Windows.Forms.MessageBox.Show("فاکتور مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    dataGridView1.DataSource = m_InvoiceDA.FindInvoiceListDTO(WhereSqlDataGrid + " Order by " + ColumnSearch + _SortMode);
                    if (dataGridView1.Rows.Count <= 0)
                    {
                        ClearDataGridViewDown();
                    }
                    return;
                }

                // A non-supervisor with EditNameInvoice and DontEditOtherAsnad can't change
                // another user's invoice, and the refusal is silent.
                if (HomePage.CurrentUser_Data.EditNameInvoice == true && HomePage.CurrentUser_Data.SuperVisor == false
                   && HomePage.CurrentUser_Data.DontEditOtherAsnad == true && HomePage.CurrentUser_Data.UserId != m_InvoiceData.UserId)
                {

                    return;
                }

                if (m_InvoiceData.InvoiceType != 'Z' && m_InvoiceData.InvoiceType != 'Q')
                {
                    bool CanEdit = true;
                    // Only when FCheck is above 0 is theFCheck scanned. The first cheque with a
                    // VosoolSanadId blocks the edit and shows two messages, the second carrying
                    // that sanad's number.
                    if ( m_InvoiceData.FCheck > 0)
                    {

                        for (int j = 0; j < m_InvoiceData.theFCheck.Count; j++)
                        {
                            if (m_InvoiceData.theFCheck[j].VosoolSanadId > 0)
                            {
                                CanEdit = false;

                                MessageBox.Show("در اين فاكتور ، چك وصول شده وجود دارد \n تغيير نام طرف حساب ، مجاز نيست ");

                                SanadDA tmpSanadDA = new SanadDA();
                                Telbelor.Model.Data.SanadDATA TmpSanad = tmpSanadDA.GetById(m_InvoiceData.theFCheck[j].VosoolSanadId);
                                string TmpstrSanad = "";
                                // The number is SanadNumber1 alone when SanadNumber2 is 0, else
                                // "SanadNumber1/SanadNumber2"; for example, 125 and 3 give
                                // "125/3".
                                if (TmpSanad.SanadNumber2 == 0)
                                {
                                    TmpstrSanad = string.Format("{0:G0}", TmpSanad.SanadNumber1);
                                }
                                else
                                {
                                    TmpstrSanad = string.Format("{0:G0}", TmpSanad.SanadNumber1) + "/" + string.Format("{0:G0}", TmpSanad.SanadNumber2);
                                }
                                MessageBox.Show(TmpstrSanad + " = شماره سند چك وصول شده   ");

                                // The scan stops at the first blocking cheque, so at most one pair
                                // of messages is shown.
                                break;
                            }
                        }
                    }
                    if (CanEdit)
                    {
                        InvoiceForm m_InvoiceForm = new InvoiceForm(m_InvoiceData, 1);
                        m_InvoiceForm.ShowDialog();
                        dataGridView1.DataSource = m_InvoiceDA.FindInvoiceListDTO(WhereSqlDataGrid + " Order by " + ColumnSearch + _SortMode);
                        if (dataGridView1.CurrentRow != null)
                        {
                            int I = dataGridView1.CurrentRow.Index;
                            if (dataGridView1.Rows.Count <= 0)
                            {
                                ClearDataGridViewDown();
                            }
                            dataGridView1.CurrentCell = dataGridView1.Rows[I].Cells[ColumnSearch];
                        }
                    }
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show("طرف حساب فاكتور ضايعات ، ثابت ميباشد ");
                }
            }

        }
       
        private void tabPage2_Click(object sender, EventArgs e)
        {

        }

        private void groupBox1_Enter(object sender, EventArgs e)
        {

        }

        private void groupBox1_Enter_1(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Menu version of Alt+F3, with the same database-name and NewFInvoice checks and the same
        /// Kharid = 1 customer test, before opening a type 'F' form and rebinding the list.
        /// </summary>
        private void فاكتورفروشToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (SplashForm.myDataBase.IndexOf("_") > 0)
            {
                return;
            }
            if (HomePage.CurrentUser_Data.NewFInvoice == false && HomePage.CurrentUser_Data.SuperVisor == false)
            {
                return;
            }

            CustomerDA m_AshkhasDA = new CustomerDA();
            DataSet ds = new DataSet();
            ds = m_AshkhasDA.FindAllCustomer(" WHERE     ( Kharid = 1 ) ");
            if (ds.Tables["Customer"].Rows.Count > 0)
            {
                InvoiceForm m_InvoiceForm = new InvoiceForm('F');

                m_InvoiceForm.ShowDialog();
                dataGridView1.DataSource = m_InvoiceDA.FindInvoiceListDTO(WhereSqlDataGrid + " Order by " + ColumnSearch + _SortMode);
                if (dataGridView1.Rows.Count <= 0)
                {
                    ClearDataGridViewDown();
                }
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("هيچ طرف حسابي تعريف نكرده ايد . لطفا ابتدا از قسمت طرف حساب ، شخصي را تعريف كنيد");
            }
            ds = null;
        }

        /// <summary>
        /// Menu version of Alt+F4, with the same NewKInvoice check and Foroosh = 1 customer test,
        /// before opening a type 'K' form and rebinding the list.
        /// </summary>
        private void فاكتورخريدToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (SplashForm.myDataBase.IndexOf("_") > 0)
            {
                return;
            }
            if (HomePage.CurrentUser_Data.NewKInvoice == false && HomePage.CurrentUser_Data.SuperVisor == false)
            {
                return;
            }

            CustomerDA m_AshkhasDA = new CustomerDA();
            DataSet ds = new DataSet();
            ds = m_AshkhasDA.FindAllCustomer(" WHERE     ( Foroosh = 1 ) ");
            if (ds.Tables["Customer"].Rows.Count > 0)
            {
                InvoiceForm m_InvoiceForm = new InvoiceForm('K');
                m_InvoiceForm.ShowDialog();
                dataGridView1.DataSource = m_InvoiceDA.FindInvoiceListDTO(WhereSqlDataGrid + " Order by " + ColumnSearch + _SortMode);
                if (dataGridView1.Rows.Count <= 0)
                {
                    ClearDataGridViewDown();
                }
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("هيچ طرف حسابي تعريف نكرده ايد . لطفا ابتدا از قسمت طرف حساب ، شخصي را تعريف كنيد");
            }
            ds = null;

        }

        /// <summary>
        /// Menu version of Alt+F7. It checks NewZInvoice and opens a type 'Z' form with no customer
        /// lookup, then rebinds the list and clears the details when it is empty.
        /// </summary>
        private void فاكتورضايعاتToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (SplashForm.myDataBase.IndexOf("_") > 0)
            {
                return;
            }
            if (HomePage.CurrentUser_Data.NewZInvoice == false && HomePage.CurrentUser_Data.SuperVisor == false)
            {
                return;
            }

            InvoiceForm m_InvoiceForm = new InvoiceForm('Z');
            m_InvoiceForm.ShowDialog();
            dataGridView1.DataSource = m_InvoiceDA.FindInvoiceListDTO(WhereSqlDataGrid + " Order by " + ColumnSearch + _SortMode);
            if (dataGridView1.Rows.Count <= 0)
            {
                ClearDataGridViewDown();
            }



        }
    }
}
