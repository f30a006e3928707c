/*
 * Edits the list of cheques tied to one of two fixed sanads, chosen by the type character passed
 * to the constructor: 'F' lists cheques whose DaryaftSanadId is SanadOneId, and 'K' lists those
 * whose PardakhtSanadId is SanadTwoId. The constructor reads those cheques into gridEX1. The
 * grid's edit and key handlers replace typed input with picker dialogs that fill id and name
 * columns together, and the context menu removes rows from the grid only. uiButton1_Click
 * validates the rows, looks for repeated cheque numbers, rebuilds one CheckDATA per row and passes
 * the whole list to CheckDA in one call. Window geometry is read per user in Load and written back
 * in FormClosed, and closing goes through a confirmation in FormClosing.
 */
using Telbelor.Model;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace Telbelor.WinUI.Forms
{
    public partial class EditAvvaleDorehCheckInOutCheckFormList : BaseForm1
    {
        /// <summary>
        /// Created only in the Load handler, not in the constructor, so the bank lookups in the
        /// grid handlers and in the save rely on Load having run; it runs before any user input
        /// reaches the form.
        /// </summary>
        Telbelor.DA.BanksDA m_BankDA;
        /// <summary>
        /// Set once from the constructor argument and read everywhere: 'F' selects the Source
        /// customer side, BankList and UpdateAvvaleDorehCheckIn, while 'K' selects the Dest side,
        /// BankAccountList and UpdateAvvaleDorehCheckOut. Any other character matches none of the
        /// branches, so the grid stays unloaded and the save switch does nothing.
        /// </summary>
        char myCheckType;
        Telbelor.DA.CommonDA m_CommonDA;
        Telbelor.DA.SanadDA m_SanadDA;
        Telbelor.DA.CheckDA m_CheckDA;
        CustomerDA m_CustomerDA;
        /// <summary>
        /// SanadOneId and SanadTwoId are looked up once in the constructor. Loading filters on
        /// them, saving stamps them on every row, and the 'K' cheque-number check treats SanadTwoId
        /// as the one sanad a number may already belong to.
        /// </summary>
        int SanadOneId;
        int SanadTwoId;
        Telbelor.DA.BankAccountsDA m_BankAccountsDA;

        /// <summary>
        /// Filled with the rebuilt rows in uiButton1_Click and handed as a whole to the CheckDA
        /// update call for the current type.
        /// </summary>
        IList<Model.Data.CheckDATA> LastCheckList;
        Telbelor.DA.SetupNetDA m_SetupNetDA;
        /// <summary>
        /// Used only by the 'K' validation, which requires each cheque number to be registered for
        /// the chosen bank account.
        /// </summary>
        Telbelor.DA.CheckNumbersDA m_CheckNumbersDA;

        public EditAvvaleDorehCheckInOutCheckFormList(char CheckType)
        {
            // Must run first: everything below writes into gridEX1 and its RootTable columns,
            // which exist only after InitializeComponent.
            InitializeComponent();
            m_SanadDA = new DA.SanadDA();
            m_CheckDA = new DA.CheckDA();
            m_CommonDA = new DA.CommonDA();
            m_CustomerDA = new CustomerDA();
            m_BankAccountsDA = new DA.BankAccountsDA();

            LastCheckList = new List<Model.Data.CheckDATA>();
            m_SetupNetDA = new DA.SetupNetDA();
            m_CheckNumbersDA = new DA.CheckNumbersDA();
            // Both ids are fetched before the type branch because the save, the validation and the
            // print button use them too, not only the loading query.
            SanadOneId = m_SanadDA.GetSanadIdBySanadNumber(1, 0);
            SanadTwoId = m_SanadDA.GetSanadIdBySanadNumber(2, 0);

            myCheckType = CheckType;

            if (myCheckType == 'F')
            {
                this.Text = "لیست اسناد دریافتی سال قبل";

                // Returns only ids. Each cheque is then loaded on its own with GetById, so the
                // list makes one query plus one GetById call per cheque.
                IList<int> CheckRowIdList = m_CheckDA.FindDTOAll(" Where DaryaftSanadId='" + SanadOneId + "'");
                for (int i = 0; i < CheckRowIdList.Count; i++)
                {
                    Telbelor.Model.Data.CheckDATA td = m_CheckDA.GetById(CheckRowIdList[i]);

                    // Rows are filled by making row i the current row and writing each column
                    // through SetValue, so cheque i of the id list goes to grid row i.
                    gridEX1.Row = i;
                    // The CustomerId column holds either a customer id or a sarfasl id, and the
                    // grid keeps no mark of which one it is. The save tells them apart by
                    // comparing the number with the stored record. A cheque with neither id set is
                    // skipped before any of its columns are written.
                    if (td.CustomerSourceId != 0)
                    {
                        gridEX1.SetValue("CustomerId", td.CustomerSourceId);
                        gridEX1.SetValue("CustomerName", td.theCustomerSource.FirstName + " " + td.theCustomerSource.LastName);
                    }
                    else
                        if (td.SarfaslSourceId != 0)
                        {
                            gridEX1.SetValue("CustomerId", td.SarfaslSourceId);
                            gridEX1.SetValue("CustomerName", td.theSarfaslSource.SarfaslName);
                        }
                        else
                            continue;
                    gridEX1.SetValue("CheckId", td.CheckId);
                    gridEX1.SetValue("BackNumber", td.BackNumber);
                    // Dates are shown as strings converted by MiladiToShamsi. The save reverses
                    // this with ShamsiToMiladi, after ShamsiDateIsTrue has checked the edited
                    // text.
                    gridEX1.SetValue("SodoorDate", m_CommonDA.MiladiToShamsi(td.SodoorDate));
                    gridEX1.SetValue("BankId", td.BankId);
                    gridEX1.SetValue("BankName", td.theBank.BankName);
                    gridEX1.SetValue("BranchName", td.BranchName);
                    gridEX1.SetValue("BranchNumber", td.BranchNumber);
                    gridEX1.SetValue("CheckNumber", td.CheckNumber);
                    gridEX1.SetValue("AccountNumber", td.AccountNumber);
                    gridEX1.SetValue("SarresidDate", m_CommonDA.MiladiToShamsi(td.SarresidDate));
                    gridEX1.SetValue("Price", td.Price);
                }
                // Gives the grid focus, moves the current row to index RowCount (past the loaded
                // records) and selects the BackNumber text, so typing begins a new cheque there.
                this.gridEX1.Select();
                gridEX1.Row = gridEX1.RowCount;
                gridEX1.CurrentColumn = gridEX1.RootTable.Columns["BackNumber"];
                gridEX1.SelectCurrentCellText();
            }
            else if (myCheckType == 'K')
            {
                this.Text = "لیست اسناد پرداختی سال قبل";
                // Same loading pattern as 'F', but filtered on PardakhtSanadId and reading the
                // Dest customer or sarfasl.
                IList<int> CheckRowIdList = m_CheckDA.FindDTOAll(" Where PardakhtSanadId='" + SanadTwoId + "'");
                for (int i = 0; i < CheckRowIdList.Count; i++)
                {
                    Telbelor.Model.Data.CheckDATA td = m_CheckDA.GetById(CheckRowIdList[i]);

                    gridEX1.Row = i;
                    if (td.CustomerDestId != 0)
                    {
                        gridEX1.SetValue("CustomerId", td.CustomerDestId);
                        gridEX1.SetValue("CustomerName", td.theCustomerDest.FirstName + " " + td.theCustomerDest.LastName);
                    }
                    else
                        if (td.SarfaslDestId != 0)
                        {
                            gridEX1.SetValue("CustomerId", td.SarfaslDestId);
                            gridEX1.SetValue("CustomerName", td.theSarfaslDest.SarfaslName);
                        }
                        else
                            continue;

                    gridEX1.SetValue("CheckId", td.CheckId);
                    gridEX1.SetValue("BackNumber", td.BackNumber);
                    gridEX1.SetValue("SodoorDate", m_CommonDA.MiladiToShamsi(td.SodoorDate));
                    // For 'K' the bank columns come from the source bank account
                    // (theAccountSource), not from the cheque's own bank fields. AccountId is kept
                    // in the grid so the save can reload that account.
                    gridEX1.SetValue("BankId", td.theAccountSource.BankId);
                    gridEX1.SetValue("AccountId", td.AccountIdSource);
                    gridEX1.SetValue("BankName", td.theAccountSource.theBank.BankName);
                    gridEX1.SetValue("BranchName", td.theAccountSource.BranchName);
                    gridEX1.SetValue("BranchNumber", td.theAccountSource.BranchNumber);
                    gridEX1.SetValue("CheckNumber", td.CheckNumber);
                    gridEX1.SetValue("AccountNumber", td.theAccountSource.AccountNumber);
                    gridEX1.SetValue("SarresidDate", m_CommonDA.MiladiToShamsi(td.SarresidDate));
                    gridEX1.SetValue("Price", td.Price);
                }
                this.gridEX1.Select();
                gridEX1.Row = gridEX1.RowCount;
                // Selection starts at SodoorDate here because BackNumber is hidden for 'K' lists
                // just below.
                gridEX1.CurrentColumn = gridEX1.RootTable.Columns["SodoorDate"];
                gridEX1.SelectCurrentCellText();
                // Hidden only for 'K' lists. On save, a 'K' row still reads BackNumber from the
                // grid but takes BranchName from the bank account record.
                gridEX1.RootTable.Columns["BackNumber"].Visible = false;
                gridEX1.RootTable.Columns["BranchName"].Visible = false;
            }
        }

        private void EditAvvaleDorehCheckInOutCheckFormList_Load(object sender, EventArgs e)
        {
            // Replaces the CommonDA instance created in the constructor; the constructor's loading
            // calls have already used the earlier one.
            m_BankDA = new Telbelor.DA.BanksDA();
            m_CommonDA = new Telbelor.DA.CommonDA();
            // toolStrip1 is not declared in this form's files. Once it is hidden, the form's
            // height shrinks by the toolbar's height, and a saved size below overrides that.
            toolStrip1.Visible = false;
            this.Height = this.Height - toolStrip1.Height;
            // The button caption is set per type at load time, replacing the designer text.
            if (myCheckType == 'F')
                button1.Text = "گزارش اسناد دریافتی تائید شده سال قبل   Ctrl+P";
            else
                button1.Text = "گزارش اسناد پرداختی تائید شده سال قبل   Ctrl+P";
            // Per-user values are stored by name through SetupNetDA. The locals Left, Top, Height
            // and Width hide the form properties of the same names, which is why the assignments
            // below go through this.
            int Left = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "EditAvvaleDorehCheckInOutCheckFormLeft");
            int Top = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "EditAvvaleDorehCheckInOutCheckFormTop");
            int Height = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "EditAvvaleDorehCheckInOutCheckFormHeight");
            int Width = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "EditAvvaleDorehCheckInOutCheckFormWidth");
            // The saved geometry is applied only when both Height and Width are positive. Left and
            // Top are applied together with them, whatever their values, and otherwise the
            // designer geometry stays.
            if (Height > 0 && Width > 0)
            {
                this.Left = Left;
                this.Top = Top;
                this.Height = Height;
                this.Width = Width;
            }
        }

        private void gridEX1_EditingCell(object sender, Janus.Windows.GridEX.EditingCellEventArgs e)
        {
            // An existing cheque (CheckId > 0) that has any of VosoolSanadId, KharjSanadId or
            // BargashtSanadId set cannot have any of its cells edited. Rows still being typed have
            // CheckId 0 and skip this database read.
            if (System.Convert.ToInt32(gridEX1.GetValue("CheckId")) > 0)
            {
                Telbelor.Model.Data.CheckDATA cd = m_CheckDA.GetById(System.Convert.ToInt32(gridEX1.GetValue("CheckId")));
                if (cd.VosoolSanadId > 0 || cd.KharjSanadId > 0 || cd.BargashtSanadId > 0)
                {
                    MessageBox.Show("چکهای وصولی ، خرجی و یا برگشتی در این فرم قابل اصلاح نیستند ");
                    e.Cancel = true;
                    return;
                }
            }

            // BankName is never edited as text. e.Cancel is set before the dialog opens, so
            // cancelling the dialog leaves the cell as it was.
            if (e.Column.Key == "BankName")
            {
                e.Cancel = true;
                if (myCheckType == 'F')
                {
                    // 'F' picks a bank. Both BankId and BankName are written so the save, which
                    // reads BankId, matches what is displayed.
                    Telbelor.WinUI.Lists.BankList d = new Telbelor.WinUI.Lists.BankList();
                    if (d.ShowDialog() == DialogResult.OK)
                    {
                        gridEX1.SetValue("BankId", d.Bank_Data.BankId);
                        gridEX1.SetValue("BankName", d.Bank_Data.BankName);
                        gridEX1.CurrentColumn = gridEX1.RootTable.Columns["BranchName"];
                    }
                }
                else
                    if (myCheckType == 'K')
                    {
                        // 'K' picks a bank account rather than a bank. The bank name is looked up
                        // through m_BankDA by the account's BankId, and AccountId, BankName and
                        // AccountNumber are written together.
                        Telbelor.WinUI.Lists.BankAccountList d = new Telbelor.WinUI.Lists.BankAccountList(1);
                        if (d.ShowDialog() == DialogResult.OK)
                        {
                            Telbelor.Model.Data.BankAccountsDATA dr = d.BankAccount_Data;
                            Telbelor.Model.Data.BanksDATA bd = m_BankDA.GetById(dr.BankId);
                            gridEX1.SetValue("AccountId", dr.AccountId);
                            gridEX1.SetValue("BankName", bd.BankName);
                            gridEX1.SetValue("AccountNumber", dr.AccountNumber);
                            gridEX1.CurrentColumn = gridEX1.RootTable.Columns["SarresidDate"];
                        }
                    }
            }

            // Typing into AccountNumber on a 'K' list opens the same account picker, which keeps
            // AccountId, BankName and AccountNumber from drifting apart.
            if (e.Column.Key == "AccountNumber" && myCheckType == 'K')
            {
                e.Cancel = true;
                Telbelor.WinUI.Lists.BankAccountList d = new Telbelor.WinUI.Lists.BankAccountList(1);
                if (d.ShowDialog() == DialogResult.OK)
                {
                    Telbelor.Model.Data.BankAccountsDATA dr = d.BankAccount_Data;
                    Telbelor.Model.Data.BanksDATA bd = m_BankDA.GetById(dr.BankId);
                    gridEX1.SetValue("AccountId", dr.AccountId);
                    gridEX1.SetValue("BankName", bd.BankName);
                    gridEX1.SetValue("AccountNumber", dr.AccountNumber);
                    gridEX1.CurrentColumn = gridEX1.RootTable.Columns["SarresidDate"];
                }
            }

            // The customer picker returns only customers. After a pick, CustomerId holds a
            // customer id even on a row that came from a sarfasl, and the save handles that in its
            // last branch.
            if (e.Column.Key == "CustomerName")
            {
                e.Cancel = true;
                Telbelor.WinUI.Lists.CustomersList CustomerList = new Telbelor.WinUI.Lists.CustomersList(1);
                if (CustomerList.ShowDialog() == DialogResult.OK)
                {
                    gridEX1.SetValue("CustomerId", CustomerList.myCustomerData.CustomerId);
                    gridEX1.SetValue("CustomerName", CustomerList.myCustomerData.FirstName + " " + CustomerList.myCustomerData.LastName);
                    gridEX1.CurrentColumn = gridEX1.RootTable.Columns["CustomerName"];
                }
            }
        }

        private void gridEX1_CellValueChanged(object sender, Janus.Windows.GridEX.ColumnActionEventArgs e)
        {

        }

        private void gridEX1_CurrentCellChanged(object sender, EventArgs e)
        {

        }

        private void حذفیکسطرToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Acts only on a Record row, so group, total or new rows are never deleted, and only
            // after the user confirms.
            if (gridEX1.CurrentRow.RowType == Janus.Windows.GridEX.RowType.Record && MsgBox.ShowMessage(0, " آیا از حذف سطر مربوطه مطمئن هستید ؟", " ", "بله", "خیر", "", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == DialogResult.OK)
            {
                // A row with CheckId 0 has not been saved yet and can always be removed. A saved
                // cheque carrying a Vosool, Kharj or Bargasht sanad id cannot.
                if (System.Convert.ToInt32(gridEX1.GetValue("CheckId")) > 0)
                {
                    Telbelor.Model.Data.CheckDATA cd = m_CheckDA.GetById(System.Convert.ToInt32(gridEX1.GetValue("CheckId")));
                    if (cd.VosoolSanadId > 0 || cd.KharjSanadId > 0 || cd.BargashtSanadId > 0)
                    {
                        MessageBox.Show("چکهای وصولی ، خرجی و یا برگشتی در این فرم قابل حذف نیستند ");
                        return;
                    }
                }
                // Removes the row from the grid only. Nothing reaches the database until
                // uiButton1_Click rebuilds the list.
                gridEX1.CurrentRow.Delete();
                gridEX1.Refresh();
            }
        }

        private void حذفکللیستToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (MsgBox.ShowMessage(0, "آیا میخواهید همه سطرها حذف شود ؟", " ", "بله", "خیر", "", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == DialogResult.OK)
            {
                // This first pass only checks rows. One blocked cheque anywhere aborts the command
                // before any row is removed, so the list is deleted entirely or not at all.
                for (int i = 0; i < gridEX1.RowCount - 1; i++)
                {
                    gridEX1.Row = i;
                    if (System.Convert.ToInt32(gridEX1.GetValue("CheckId")) > 0)
                    {
                        Telbelor.Model.Data.CheckDATA cd = m_CheckDA.GetById(System.Convert.ToInt32(gridEX1.GetValue("CheckId")));
                        if (cd.VosoolSanadId > 0 || cd.KharjSanadId > 0 || cd.BargashtSanadId > 0)
                        {
                            MessageBox.Show("بدلیل وجود چکهای وصول شده ، خرج شده و یا برگشتی در لیست ، نمیتوانید کل لیست را حذف نمائید  ");
                            return;
                        }
                    }
                }
                // The start value is read once, so the loop runs RowCount - 1 times and removes
                // row 0 each time, because every deletion shifts the next row up. With 3 records
                // plus the bottom new row, i runs 3, 2, 1, which means three deletions and an
                // empty list.
                for (int i = gridEX1.RowCount - 1; i > 0; i--)
                {
                    gridEX1.Row = 0;
                    if (gridEX1.CurrentRow.RowType == Janus.Windows.GridEX.RowType.Record)
                        gridEX1.CurrentRow.Delete();
                }
                gridEX1.Refresh();
            }
        }

        private void gridEX1_FormattingRow(object sender, Janus.Windows.GridEX.RowLoadEventArgs e)
        {
            
        }

        private void uiButton2_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void uiButton1_Click(object sender, EventArgs e)
        {

            // Created here because it is needed only when saving, to reload the sarfasl of a row
            // that keeps its sarfasl.
            DA.SarfaslDA m_SarfaslDA = new DA.SarfaslDA();

            // The validation pass stops at the first failing row and field, focuses that cell with
            // its text selected and returns without saving. Within a row the order is SodoorDate,
            // SarresidDate, CustomerName, BankName, CheckNumber, AccountNumber, Price. The bound
            // RowCount - 1 leaves out the last row, the bottom new-row position.
            for (int i = 0; i < gridEX1.RowCount - 1; i++)
            {
                gridEX1.Row = i;
                if (!m_CommonDA.ShamsiDateIsTrue(System.Convert.ToString(gridEX1.GetValue("SodoorDate"))))
                {
                    MessageBox.Show("تاریخ را تصحیح نمائید .", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    gridEX1.Select();
                    gridEX1.Row = i;
                    gridEX1.CurrentColumn = gridEX1.RootTable.Columns["SodoorDate"];
                    gridEX1.SelectCurrentCellText();
                    return;
                }
                if (!m_CommonDA.ShamsiDateIsTrue(System.Convert.ToString(gridEX1.GetValue("SarresidDate"))))
                {
                    MessageBox.Show("تاریخ را تصحیح نمائید .", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    gridEX1.Select();
                    gridEX1.Row = i;
                    gridEX1.CurrentColumn = gridEX1.RootTable.Columns["SarresidDate"];
                    gridEX1.SelectCurrentCellText();
                    return;
                }
                if (System.Convert.ToString(gridEX1.GetValue("CustomerName")) == "")
                {
                    MessageBox.Show("نام طرف حساب را وارد کنید", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    gridEX1.Select();
                    gridEX1.Row = i;
                    gridEX1.CurrentColumn = gridEX1.RootTable.Columns["CustomerName"];
                    gridEX1.SelectCurrentCellText();
                    return;
                }
                if (System.Convert.ToString(gridEX1.GetValue("BankName")) == "")
                {
                    MessageBox.Show("نام بانک  را وارد کنید", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    gridEX1.Select();
                    gridEX1.Row = i;
                    gridEX1.CurrentColumn = gridEX1.RootTable.Columns["BankName"];
                    gridEX1.SelectCurrentCellText();
                    return;
                }
                if (System.Convert.ToString(gridEX1.GetValue("CheckNumber")) == "")
                {
                    MessageBox.Show("شماره چک را وارد کنید", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    gridEX1.Select();
                    gridEX1.Row = i;
                    gridEX1.CurrentColumn = gridEX1.RootTable.Columns["CheckNumber"];
                    gridEX1.SelectCurrentCellText();
                    return;
                }
                if (System.Convert.ToString(gridEX1.GetValue("AccountNumber")) == "")
                {
                    MessageBox.Show("شماره حساب را وارد کنید", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    gridEX1.Select();
                    gridEX1.Row = i;
                    gridEX1.CurrentColumn = gridEX1.RootTable.Columns["AccountNumber"];
                    gridEX1.SelectCurrentCellText();
                    return;
                }
                // Convert.ToDecimal turns a null cell into 0, so an empty Price is reported the
                // same way as a zero amount.
                if (System.Convert.ToDecimal(gridEX1.GetValue("Price")) == 0)
                {
                    MessageBox.Show("مبلغ چک را وارد کنید", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    gridEX1.Select();
                    gridEX1.Row = i;
                    gridEX1.CurrentColumn = gridEX1.RootTable.Columns["Price"];
                    gridEX1.SelectCurrentCellText();
                    return;
                }
                // 'K' cheques are drawn on this business's own accounts, so each number must be
                // registered for the row's AccountId in CheckNumbers and not yet used by another
                // sanad.
                if (myCheckType == 'K')
                {
                    int accountId = System.Convert.ToInt32(gridEX1.GetValue("AccountId"));
                    String checkNumber = System.Convert.ToString(gridEX1.GetValue("CheckNumber"));
                    // A null result means no registered cheque range contains this number for the
                    // account.
                    Telbelor.Model.Data.CheckNumbersDATA checkNumber_data = m_CheckNumbersDA.GetByAccountIdAndCheckNumber(accountId, checkNumber);
                    if (checkNumber_data == null)
                    {
                        MsgBox.ShowMessageFarsi(0, " کاربر گرامی : \n\n" +
                                        "شماره چک وارد شده برای این حساب بانکی تعریف نشده است \n" +
                                        "می توانید از طریق لیست حسابهای بانکی / سایر / معرفی دسته چک \n" +
                                        "دسته چک خود را تعریف نمایید "
                                        , " "
                                        , "تایید"
                                        , ""
                                        , ""
                                        , MessageBoxButtons.OK
                                        , MessageBoxIcon.Error
                                        , MessageBoxDefaultButton.Button1
                                        );
                        gridEX1.Select();
                        gridEX1.Row = i;
                        gridEX1.CurrentColumn = gridEX1.RootTable.Columns["CheckNumber"];
                        gridEX1.SelectCurrentCellText();
                        return;
                    }
                    else
                        if (checkNumber_data.SanadId > 0 && checkNumber_data.SanadId != SanadTwoId)
                        {
                            // The sanad is shown as SanadNumber1, with "/SanadNumber2" appended
                            // only when SanadNumber2 is positive: 15 and 2 give "15/2", while 15
                            // and 0 give "15".
                            String monde = (checkNumber_data.TheSanad.SanadNumber1).ToString();
                            if (checkNumber_data.TheSanad.SanadNumber2 > 0)
                                monde = monde + "/" + (checkNumber_data.TheSanad.SanadNumber2).ToString();
                            MsgBox.ShowMessageFarsi(0, " کاربر گرامی : \n\n" +
                                      "شماره چک وارد شده قبلا در یک سند استفاده شده است \n" +
                                        "شماره سند = " + monde
                                        , " "
                                        , "تایید"
                                        , ""
                                        , ""
                                        , MessageBoxButtons.OK
                                        , MessageBoxIcon.Error
                                        , MessageBoxDefaultButton.Button1
                                        );
                            gridEX1.Select();
                            gridEX1.Row = i;
                            gridEX1.CurrentColumn = gridEX1.RootTable.Columns["CheckNumber"];
                            gridEX1.SelectCurrentCellText();
                            return;
                        }
                }
            }
            // Each row is compared with every later row by exact string, and the first match is
            // added to test2 before breaking. For numbers A, B, A, A the result is "A , A": row 0
            // matches row 2, and row 2 matches row 3.
            string test = "";
            string test2 = "";
            for (int i = 0; i < gridEX1.RowCount - 2; i++)
            {
                gridEX1.Row = i;
                test = System.Convert.ToString(gridEX1.GetValue("CheckNumber"));
                for (int j = i + 1; j < gridEX1.RowCount - 1; j++)
                {
                    gridEX1.Row = j;
                    if (test == System.Convert.ToString(gridEX1.GetValue("CheckNumber")))
                    {
                        if (test2 != "")
                            test2 = test2 + " , ";
                        test2 = test2 + test;
                        break;
                    }
                }
            }
            // Repeated numbers are only a warning for 'F' and can be accepted with Yes. For 'K'
            // they block the save until they are corrected.
            if (test2 != "")
            {
                if (myCheckType == 'F')
                {
                    if (MessageBox.Show("توجه : شماره چکهای " + test2 + " در لیست فوق تکراری می باشد \n آیا از ثبت چکهای فوق با شماره های تکراری مطمئن هستید ؟      "
                         , ""
                         , MessageBoxButtons.YesNo
                         , MessageBoxIcon.Question
                         , MessageBoxDefaultButton.Button1) == DialogResult.No)
                        return;
                }
                else
                {
                    MessageBox.Show("توجه : شماره چکهای " + test2 + " در لیست فوق تکراری می باشد \n لطفا اصلاح فرمایید "
                       , ""
                       , MessageBoxButtons.OK
                       , MessageBoxIcon.Warning
                       , MessageBoxDefaultButton.Button1);
                    return;
                }
            }

            // Answering No returns with the grid unchanged, and nothing is written.
            if (MessageBox.Show("آیا از انجام عملیات مطمئن هستید ؟"
                    , ""
                    , MessageBoxButtons.YesNo
                    , MessageBoxIcon.Question
                    , MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                Telbelor.Model.Data.CheckDATA cd = new Telbelor.Model.Data.CheckDATA();
                switch (myCheckType)
                {
                    case 'F':
                        // One CheckDATA is built for each row above the bottom new row, in grid
                        // order.
                        for (int i = 0; i < gridEX1.RowCount - 1; i++)
                        {
                            cd = new Telbelor.Model.Data.CheckDATA();
                            gridEX1.Row = i;
                            cd = new Telbelor.Model.Data.CheckDATA();
                            int CheckIdOne = System.Convert.ToInt32(gridEX1.GetValue("CheckId"));
                            cd.CheckId = CheckIdOne;

                            // A saved cheque starts from its stored record, so fields the grid
                            // does not hold keep their stored values. Only the columns read below
                            // are overwritten.
                            if (cd.CheckId > 0)
                            {
                                Telbelor.Model.Data.CheckDATA d_cd = m_CheckDA.GetById(cd.CheckId);
                                cd = d_cd;
                                // The stored record decides whether CustomerId holds a customer id
                                // or a sarfasl id. The grid keeps only the number, so the existing
                                // side is kept and the other side is left as stored, unless a
                                // sarfasl cheque's row holds another number: the pickers give
                                // customers only, so that number is a customer picked for it.
                                if (d_cd.CustomerSourceId > 0)
                                {
                                    cd.CustomerSourceId = System.Convert.ToInt32(gridEX1.GetValue("CustomerId"));
                                    cd.theCustomerSource = m_CustomerDA.GetById(cd.CustomerSourceId);
                                }
                                else if (System.Convert.ToInt32(gridEX1.GetValue("CustomerId")) == d_cd.SarfaslSourceId)
                                {
                                    cd.SarfaslSourceId = System.Convert.ToInt32(gridEX1.GetValue("CustomerId"));
                                    cd.theSarfaslSource = m_SarfaslDA.GetById(cd.SarfaslSourceId);
                                }
                                else
                                {
                                    cd.SarfaslSourceId = 0;
                                    cd.CustomerSourceId = System.Convert.ToInt32(gridEX1.GetValue("CustomerId"));
                                    cd.theCustomerSource = m_CustomerDA.GetById(cd.CustomerSourceId);
                                }
                            }
                            else
                            {
                                // A new row (CheckId 0) always gets a customer as its source,
                                // since the pickers give only customers.
                                cd.CustomerSourceId = System.Convert.ToInt32(gridEX1.GetValue("CustomerId"));
                                cd.theCustomerSource = m_CustomerDA.GetById(cd.CustomerSourceId);
                            }
                            // These columns overwrite the same fields on both new and existing
                            // rows. BackNumber goes through Convert.ToInt32, so a null cell
                            // becomes 0.
                            cd.BackNumber = System.Convert.ToInt32(gridEX1.GetValue("BackNumber"));
                            cd.SodoorDate = m_CommonDA.ShamsiToMiladi(System.Convert.ToString(gridEX1.GetValue("SodoorDate")));
                            cd.BankId = System.Convert.ToInt32(gridEX1.GetValue("BankId"));
                            cd.theBank = m_BankDA.GetById(cd.BankId);
                            cd.BranchName = System.Convert.ToString(gridEX1.GetValue("BranchName"));
                            cd.BranchNumber = System.Convert.ToString(gridEX1.GetValue("BranchNumber"));
                            cd.CheckNumber = System.Convert.ToString(gridEX1.GetValue("CheckNumber"));
                            cd.AccountNumber = System.Convert.ToString(gridEX1.GetValue("AccountNumber"));
                            cd.SarresidDate = m_CommonDA.ShamsiToMiladi(System.Convert.ToString(gridEX1.GetValue("SarresidDate")));
                            cd.Price = System.Convert.ToDecimal(gridEX1.GetValue("Price"));
                            cd.Comment = "";
                            // Stamping SanadOneId keeps the row in the list that the constructor
                            // reloads next time.
                            cd.DaryaftSanadId = SanadOneId;
                            LastCheckList.Add(cd);
                        }
                        // The whole list goes to the database in one call, after every row has
                        // passed validation.
                        m_CheckDA.UpdateAvvaleDorehCheckIn(LastCheckList);
                        break;
                    case 'K':
                        for (int i = 0; i < gridEX1.RowCount - 1; i++)
                        {
                            cd = new Telbelor.Model.Data.CheckDATA();
                            gridEX1.Row = i;
                            cd = new Telbelor.Model.Data.CheckDATA();
                            int CheckIdTwo = System.Convert.ToInt32(gridEX1.GetValue("CheckId"));
                            cd.CheckId = CheckIdTwo;

                            if (cd.CheckId > 0)
                            {
                                Telbelor.Model.Data.CheckDATA d_cd = m_CheckDA.GetById(cd.CheckId);
                                cd = d_cd;
                                // Same rule as the 'F' branch, applied to the Dest side: keep a
                                // customer, keep an unchanged sarfasl, or switch a sarfasl row to
                                // the customer picked for it.
                                if (d_cd.CustomerDestId > 0)
                                {
                                    cd.CustomerDestId = System.Convert.ToInt32(gridEX1.GetValue("CustomerId"));
                                    cd.theCustomerDest = m_CustomerDA.GetById(cd.CustomerDestId);
                                }
                                else if (System.Convert.ToInt32(gridEX1.GetValue("CustomerId")) == d_cd.SarfaslDestId)
                                {
                                    cd.SarfaslDestId = System.Convert.ToInt32(gridEX1.GetValue("CustomerId"));
                                    cd.theSarfaslDest = m_SarfaslDA.GetById(cd.SarfaslDestId);
                                }
                                else
                                {
                                    cd.SarfaslDestId = 0;
                                    cd.CustomerDestId = System.Convert.ToInt32(gridEX1.GetValue("CustomerId"));
                                    cd.theCustomerDest = m_CustomerDA.GetById(cd.CustomerDestId);
                                }
                            }
                            else
                            {
                                cd.CustomerDestId = System.Convert.ToInt32(gridEX1.GetValue("CustomerId"));
                                cd.theCustomerDest = m_CustomerDA.GetById(cd.CustomerDestId);
                            }
                            cd.CustomerSourceId = 1;   //  بنام بانک
                            cd.BackNumber = System.Convert.ToInt32(gridEX1.GetValue("BackNumber"));
                            cd.SodoorDate = m_CommonDA.ShamsiToMiladi(System.Convert.ToString(gridEX1.GetValue("SodoorDate")));
                            // Bank, branch and account number are reloaded from the BankAccounts
                            // record for AccountId. The grid's BankName and AccountNumber cells
                            // only display them.
                            cd.AccountIdSource = System.Convert.ToInt32(gridEX1.GetValue("AccountId"));
                            Telbelor.Model.Data.BankAccountsDATA ad = m_BankAccountsDA.GetById(cd.AccountIdSource);
                            cd.BankId = ad.BankId;
                            cd.theBank = m_BankDA.GetById(cd.BankId);
                            cd.BranchName = ad.BranchName;
                            cd.BranchNumber = ad.BranchNumber;
                            cd.CheckNumber = System.Convert.ToString(gridEX1.GetValue("CheckNumber"));
                            cd.AccountNumber = ad.AccountNumber;
                            cd.SarresidDate = m_CommonDA.ShamsiToMiladi(System.Convert.ToString(gridEX1.GetValue("SarresidDate")));
                            cd.Price = System.Convert.ToDecimal(gridEX1.GetValue("Price"));
                            cd.Comment = "";
                            // Stamping SanadTwoId is also what lets the 'K' validation accept
                            // these cheque numbers again on the next save.
                            cd.PardakhtSanadId = SanadTwoId;
                            LastCheckList.Add(cd);
                        }
                        m_CheckDA.UpdateAvvaleDorehCheckOut(LastCheckList);
                        break;
                }
                // Close raises FormClosing, which asks for confirmation again. Answering No there
                // keeps the form open after the save has already run.
                this.Close();
            }
        }

        private void gridEX1_KeyDown(object sender, KeyEventArgs e)
        {
            // Only Enter is intercepted. In other columns e.Handled stays false, and the grid's
            // NextCell Enter behaviour applies.
            if (e.KeyCode == Keys.Return)
                if (gridEX1.CurrentColumn != null)
                {
                    // Enter on SodoorDate opens the customer picker. Choosing a customer moves the
                    // current column to CustomerName, so the check below fires in the same key
                    // press and the bank picker opens at once. Cancelling stops after the first
                    // dialog.
                    if (gridEX1.CurrentColumn.Key == "SodoorDate")
                    {
                        e.Handled = true;
                        Telbelor.WinUI.Lists.CustomersList CustomerList = new Telbelor.WinUI.Lists.CustomersList(1);
                        if (CustomerList.ShowDialog() == DialogResult.OK)
                        {
                            gridEX1.SetValue("CustomerId", CustomerList.myCustomerData.CustomerId);
                            gridEX1.SetValue("CustomerName", CustomerList.myCustomerData.FirstName + " " + CustomerList.myCustomerData.LastName);
                            gridEX1.CurrentColumn = gridEX1.RootTable.Columns["CustomerName"];
                        }
                    }


                    // On CustomerName, Enter opens the bank picker ('F') or the account picker
                    // ('K').
                    if (gridEX1.CurrentColumn.Key == "CustomerName")
                    {
                        e.Handled = true;
                        if (myCheckType == 'F')
                        {
                            Telbelor.WinUI.Lists.BankList BankList = new Telbelor.WinUI.Lists.BankList();
                            if (BankList.ShowDialog() == DialogResult.OK)
                            {
                                gridEX1.SetValue("BankId", BankList.Bank_Data.BankId);
                                gridEX1.SetValue("BankName", BankList.Bank_Data.BankName);
                                gridEX1.CurrentColumn = gridEX1.RootTable.Columns["BranchName"];
                            }
                        }
                        else
                            if (myCheckType == 'K')
                            {
                                // This route moves to CheckNumber after a pick, while the
                                // EditingCell route moves to SarresidDate.
                                Telbelor.WinUI.Lists.BankAccountList BankAccountList = new Telbelor.WinUI.Lists.BankAccountList(1);
                                if (BankAccountList.ShowDialog() == DialogResult.OK)
                                {
                                    Telbelor.Model.Data.BankAccountsDATA t = BankAccountList.BankAccount_Data;
                                    Telbelor.Model.Data.BanksDATA bd = m_BankDA.GetById(t.BankId);
                                    gridEX1.SetValue("AccountId", t.AccountId);
                                    gridEX1.SetValue("BankName", bd.BankName);
                                    gridEX1.SetValue("AccountNumber", t.AccountNumber);
                                    gridEX1.CurrentColumn = gridEX1.RootTable.Columns["CheckNumber"];
                                }
                            }
                    }
                }
        }


        private void button1_Click(object sender, EventArgs e)
        {
            // The print form gets the type together with the sanad id that matches it, the same
            // pair the constructor used to load the list.
            if (myCheckType == 'F')
            {
                Telbelor.WinUI.Forms.AdvancedPrintForm.EditAvvaleDorehCheckInOutAdvancedPrintForm x = new AdvancedPrintForm.EditAvvaleDorehCheckInOutAdvancedPrintForm(myCheckType, SanadOneId);
                x.ShowDialog();
            }
            else
            {
                Telbelor.WinUI.Forms.AdvancedPrintForm.EditAvvaleDorehCheckInOutAdvancedPrintForm x = new AdvancedPrintForm.EditAvvaleDorehCheckInOutAdvancedPrintForm(myCheckType, SanadTwoId);
                x.ShowDialog();
            }
        }

        private void EditAvvaleDorehCheckInOutCheckFormList_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Writes back the four values Load reads under the same names. Height is the current
            // form height, so the toolbar adjustment made in Load is not applied on top of it next
            // time.
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "EditAvvaleDorehCheckInOutCheckFormLeft", this.Location.X);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "EditAvvaleDorehCheckInOutCheckFormTop", this.Location.Y);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "EditAvvaleDorehCheckInOutCheckFormHeight", this.Height);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "EditAvvaleDorehCheckInOutCheckFormWidth", this.Width);
        }

        private void EditAvvaleDorehCheckInOutCheckFormList_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Runs for every close, including the ones from uiButton1 and uiButton2. Answering No
            // cancels the close.
            if (MsgBox.ShowMessage(0, "آیا از بستن این فرم مطمئن هستید ؟", " ", "بله", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == DialogResult.No)
                e.Cancel = true;
        }
    }
}
