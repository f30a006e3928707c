/*
 * A Windows form that enters a batch of cheques as one sanad, or edits one, and can print that
 * sanad afterwards. Each cheque is drawn on a bank account picked from a list and made out to a
 * customer or a sarfasl. The parameterless constructor starts with an empty grid. The other
 * constructor takes an existing SanadDATA and fills one grid row per cheque it lists. Users fill
 * rows by typing and through pick-list dialogs opened from cell edits and the Enter key; a row
 * whose cheque already has a VosoolSanadId, KharjSanadId or BargashtSanadId cannot be edited or
 * deleted here. On confirm, uiButton1_Click validates the rows, turns them into LastCheckList,
 * numbers the sanad and inserts or updates it through CheckDA, then optionally prints it with
 * PrintMySanad and closes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using Telbelor.DA;
using Telbelor.DA.PrintDA;
using Telbelor.Model.Data;
using Telbelor.Model.Data.PrintDATA;

namespace Telbelor.WinUI.Forms
{
	/// <summary>
	/// Inherits toolStrip1, uiGroupBox1, uiGroupBox2, uiButton1, uiButton2 and SafeFarsiStr from
	/// BaseForm1, since this class is not partial and does not declare them. uiButton1 runs the
	/// save and uiButton2 only closes the form.
	/// </summary>
	public class CheckInOutGroupAsnadForm : BaseForm1
	{
		/// <summary>
		/// Per-user settings store keyed by the current user's id and a setting name. It holds the
		/// window bounds read on load and written on close, and the report name used when printing.
		/// </summary>
		private SetupNetDA m_SetupNetDA;

		private CheckDA m_CheckDA;

		private BanksDA m_BankDA;

		private UserDA m_UserDA;

		private SanadDA m_SanadDA;

		/// <summary>
		/// True only when the parameterless constructor built the form. It decides whether confirm
		/// inserts or updates, whether UserId is overwritten with the current user, and which
		/// numbering call runs.
		/// </summary>
		private bool NewMode;

		private CommonDA m_CommonDA;

		private CustomerDA m_CustomerDA;

		private BankAccountsDA m_BankAccountsDA;

		/// <summary>
		/// Rebuilt from scratch on every confirm, one CheckDATA per entered grid row in grid order.
		/// It is then handed together with mySanad_Data to CheckDA's insert or update call.
		/// </summary>
		private IList<CheckDATA> LastCheckList;

		/// <summary>
		/// A new object in new mode, or the SanadDATA passed to the edit constructor. Confirm
		/// writes the date, time, status, comment, type and numbers into it before saving.
		/// </summary>
		private SanadDATA mySanad_Data;

		private IContainer components;

		private Panel panel3;

		private Panel panel2;

		private Panel panel1;

		/// <summary>
		/// Bound grid with its new-row line at the bottom. For this reason the methods below treat
		/// RowCount - 1 as the number of entered rows and RowCount == 1 as an empty list. The
		/// CustomerId column holds a customer id, or a sarfasl id for rows loaded from a cheque
		/// with a sarfasl destination.
		/// </summary>
		private Janus.Windows.GridEX.GridEX gridEX1;

		private Label label_SanadNumber;

		/// <summary>
		/// Read-only and shown only in edit mode, because a new sanad gets its numbers only while
		/// saving.
		/// </summary>
		private TextBox textBox_SanadNumber;

		/// <summary>
		/// Sanad date as Shamsi text under the mask 0000/00/00. Confirm converts it back with
		/// ShamsiToMiladi, so an unparsable entry reaches that conversion directly, since the row
		/// checks cover only the grid dates.
		/// </summary>
		private Janus.Windows.GridEX.EditControls.MaskedEditBox maskedEditBox1;

		private Label label3;

		private Button button2;

		private TextBox textBox_Description;

		private Label label2;

		private ContextMenuStrip contextMenuStrip1;

		private ToolStripMenuItem حذفیکسطرToolStripMenuItem;

		private ToolStripMenuItem حذفکللیستToolStripMenuItem;

		private CheckBox checkBox_Print;

		/// <summary>
		/// Visible only while checkBox_Print is ticked. Its state is passed to PrintMySanad to
		/// choose whether the cheque-detail subreport is printed.
		/// </summary>
		private CheckBox checkBox_CheckDetail;

		public CheckInOutGroupAsnadForm()
		{
			InitializeComponent();
			NewMode = true;
			m_UserDA = new UserDA();
			m_SetupNetDA = new SetupNetDA();
			m_CheckDA = new CheckDA();
			m_BankDA = new BanksDA();
			m_CommonDA = new CommonDA();
			m_CustomerDA = new CustomerDA();
			m_SanadDA = new SanadDA();
			m_BankAccountsDA = new BankAccountsDA();
			LastCheckList = new List<CheckDATA>();
			// Shows today's date in Shamsi form as the default sanad date.
			maskedEditBox1.Text = m_CommonDA.MiladiToShamsi(DateTime.Now);
			label_SanadNumber.Visible = false;
			textBox_SanadNumber.Visible = false;
			mySanad_Data = new SanadDATA();
			Text = "صدور چک بصورت گروهی";
			gridEX1.Select();
			// Puts focus on the bottom new-row line in the SodoorDate column, so typing starts a
			// fresh cheque there; pressing Enter in that cell then opens the customer picker in
			// gridEX1_KeyDown.
			gridEX1.Row = gridEX1.RowCount;
			gridEX1.CurrentColumn = gridEX1.RootTable.Columns["SodoorDate"];
			gridEX1.SelectCurrentCellText();
			// These two columns are hidden but still read on save. BackNumber is copied into each
			// CheckDATA, so new rows save whatever the hidden cell holds.
			gridEX1.RootTable.Columns["BackNumber"].Visible = false;
			gridEX1.RootTable.Columns["BranchName"].Visible = false;
		}

		/// <summary>
		/// Edit mode: fills the header from _Sanad and rebuilds one grid row per entry of
		/// TheCheckOut. uiButton1_Click later matches rows back to stored cheques by the hidden
		/// CheckId column.
		/// </summary>
		public CheckInOutGroupAsnadForm(SanadDATA _Sanad)
		{
			InitializeComponent();
			NewMode = false;
			m_UserDA = new UserDA();
			m_SetupNetDA = new SetupNetDA();
			m_CheckDA = new CheckDA();
			m_BankDA = new BanksDA();
			m_CommonDA = new CommonDA();
			m_CustomerDA = new CustomerDA();
			m_SanadDA = new SanadDA();
			m_BankAccountsDA = new BankAccountsDA();
			LastCheckList = new List<CheckDATA>();
			mySanad_Data = _Sanad;
			maskedEditBox1.Text = m_CommonDA.MiladiToShamsi(mySanad_Data.SanadDate);
			textBox_SanadNumber.Text = mySanad_Data.SanadNumber1.ToString();
			// SanadNumber2 is only appended when nonzero. For example, numbers 15 and 2 display as
			// "15/2", while 15 and 0 display as "15".
			if (mySanad_Data.SanadNumber2 != 0)
			{
				textBox_SanadNumber.Text = mySanad_Data.SanadNumber1 + "/" + mySanad_Data.SanadNumber2;
			}
			Text = "اصلاح چکهای گروهی";
			// Each cheque is reloaded by id through CheckDA rather than taken from TheCheckOut, so
			// the grid shows the stored values of every field written below.
			for (int i = 0; i < mySanad_Data.TheCheckOut.Count; i++)
			{
				CheckDATA myCheck_Data = m_CheckDA.GetById(mySanad_Data.TheCheckOut[i].CheckId);
				gridEX1.Row = i;
				// The destination decides what goes into CustomerId and CustomerName. A customer
				// destination gives the customer id and "first last" name; otherwise the sarfasl
				// id and SarfaslName are used.
				if (myCheck_Data.CustomerDestId != 0)
				{
					gridEX1.SetValue("CustomerId", myCheck_Data.CustomerDestId);
					gridEX1.SetValue("CustomerName", myCheck_Data.theCustomerDest.FirstName + " " + myCheck_Data.theCustomerDest.LastName);
				}
				else
				{
					// When a cheque has neither a customer nor a sarfasl destination, nothing is
					// written for index i and the loop moves on to the next entry.
					if (myCheck_Data.SarfaslDestId == 0)
					{
						continue;
					}
					gridEX1.SetValue("CustomerId", myCheck_Data.SarfaslDestId);
					gridEX1.SetValue("CustomerName", myCheck_Data.theSarfaslDest.SarfaslName);
				}
				gridEX1.SetValue("CheckId", myCheck_Data.CheckId);
				gridEX1.SetValue("BackNumber", myCheck_Data.BackNumber);
				gridEX1.SetValue("SodoorDate", m_CommonDA.MiladiToShamsi(myCheck_Data.SodoorDate));
				// Bank, branch and account number are read through the cheque's source account
				// record (theAccountSource), not from copies stored on the cheque itself.
				gridEX1.SetValue("BankId", myCheck_Data.theAccountSource.BankId);
				gridEX1.SetValue("AccountId", myCheck_Data.AccountIdSource);
				gridEX1.SetValue("BankName", myCheck_Data.theAccountSource.theBank.BankName);
				gridEX1.SetValue("BranchName", myCheck_Data.theAccountSource.BranchName);
				gridEX1.SetValue("BranchNumber", myCheck_Data.theAccountSource.BranchNumber);
				gridEX1.SetValue("CheckNumber", myCheck_Data.CheckNumber);
				gridEX1.SetValue("AccountNumber", myCheck_Data.theAccountSource.AccountNumber);
				gridEX1.SetValue("SarresidDate", m_CommonDA.MiladiToShamsi(myCheck_Data.SarresidDate));
				gridEX1.SetValue("Price", myCheck_Data.Price);
			}
			gridEX1.Select();
			gridEX1.Row = gridEX1.RowCount;
			gridEX1.CurrentColumn = gridEX1.RootTable.Columns["SodoorDate"];
			gridEX1.SelectCurrentCellText();
			gridEX1.RootTable.Columns["BackNumber"].Visible = false;
			gridEX1.RootTable.Columns["BranchName"].Visible = false;
		}

		/// <summary>
		/// Hides the inherited toolbar and the detail checkbox, then restores the bounds this user
		/// last left the form at.
		/// </summary>
		private void CheckInOutGroupAsnadForm_Load(object sender, EventArgs e)
		{
			toolStrip1.Visible = false;
			// The form is shrunk by the toolbar's height so that hiding it leaves no empty band.
			Height -= toolStrip1.Height;
			checkBox_CheckDetail.Visible = false;
			int left = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "CheckInOutGroupAsnadFormFormLeft");
			int top = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "CheckInOutGroupAsnadFormFormTop");
			int height = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "CheckInOutGroupAsnadFormFormHeight");
			int width = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "CheckInOutGroupAsnadFormFormWidth");
			// Saved bounds apply only when both saved height and width are above 0. Otherwise the
			// designer size stays, and the saved left and top are ignored as well.
			if (height > 0 && width > 0)
			{
				Left = left;
				Top = top;
				Height = height;
				Width = width;
			}
		}

		/// <summary>
		/// Stores position and size under the same four setting names CheckInOutGroupAsnadForm_Load
		/// reads, so the next opening by this user restores them.
		/// </summary>
		private void CheckInOutGroupAsnadForm_FormClosed(object sender, FormClosedEventArgs e)
		{
			m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "CheckInOutGroupAsnadFormFormLeft", Location.X);
			m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "CheckInOutGroupAsnadFormFormTop", Location.Y);
			m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "CheckInOutGroupAsnadFormFormHeight", Height);
			m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "CheckInOutGroupAsnadFormFormWidth", Width);
		}

		/// <summary>
		/// Runs before a cell enters edit mode. It blocks edits on locked cheques and turns three
		/// columns into pick-list dialogs instead of free text.
		/// </summary>
		private void gridEX1_EditingCell(object sender, Janus.Windows.GridEX.EditingCellEventArgs e)
		{
			// A positive CheckId means the row came from a stored cheque. Such a cheque is
			// reloaded, and once it has a VosoolSanadId, KharjSanadId or BargashtSanadId above 0
			// every cell edit on the row is cancelled.
			if (Convert.ToInt32(gridEX1.GetValue("CheckId")) > 0)
			{
				CheckDATA myCheck_Data = m_CheckDA.GetById(Convert.ToInt32(gridEX1.GetValue("CheckId")));
				if (myCheck_Data.VosoolSanadId > 0 || myCheck_Data.KharjSanadId > 0 || myCheck_Data.BargashtSanadId > 0)
				{
					MessageBox.Show("چکهای وصولی ، خرجی و یا برگشتی در این فرم قابل اصلاح نیستند ");
					e.Cancel = true;
					return;
				}
			}
			// e.Cancel stops in-place typing, so bank data only ever comes from the account
			// picker. Closing the picker without OK leaves the row unchanged. The hidden AccountId
			// set here is what confirm later uses to look up bank, branch and account number.
			if (e.Column.Key == "BankName")
			{
				e.Cancel = true;
				Lists.BankAccountList bankAccountList = new Lists.BankAccountList(1);
				if (bankAccountList.ShowDialog() == DialogResult.OK)
				{
					BankAccountsDATA myBankAccount_Data = bankAccountList.BankAccount_Data;
					BanksDATA bank = m_BankDA.GetById(myBankAccount_Data.BankId);
					gridEX1.SetValue("AccountId", myBankAccount_Data.AccountId);
					gridEX1.SetValue("BankName", bank.BankName);
					gridEX1.SetValue("AccountNumber", myBankAccount_Data.AccountNumber);
					gridEX1.CurrentColumn = gridEX1.RootTable.Columns["SarresidDate"];
				}
			}
			// Same picker and same three values as the BankName branch, so either column can be
			// used to change the source account.
			if (e.Column.Key == "AccountNumber")
			{
				e.Cancel = true;
				Lists.BankAccountList bankAccountList2 = new Lists.BankAccountList(1);
				if (bankAccountList2.ShowDialog() == DialogResult.OK)
				{
					BankAccountsDATA myBankAccount_Data2 = bankAccountList2.BankAccount_Data;
					BanksDATA bank = m_BankDA.GetById(myBankAccount_Data2.BankId);
					gridEX1.SetValue("AccountId", myBankAccount_Data2.AccountId);
					gridEX1.SetValue("BankName", bank.BankName);
					gridEX1.SetValue("AccountNumber", myBankAccount_Data2.AccountNumber);
					gridEX1.CurrentColumn = gridEX1.RootTable.Columns["SarresidDate"];
				}
			}
			// The customer picker replaces both CustomerId and CustomerName. For a row loaded with
			// a sarfasl destination, this turns it into a customer destination on save, because
			// the name no longer matches the stored SarfaslName.
			if (e.Column.Key == "CustomerName")
			{
				e.Cancel = true;
				Lists.CustomersList customersList = new Lists.CustomersList(1);
				if (customersList.ShowDialog() == DialogResult.OK)
				{
					gridEX1.SetValue("CustomerId", customersList.myCustomerData.CustomerId);
					gridEX1.SetValue("CustomerName", customersList.myCustomerData.FirstName + " " + customersList.myCustomerData.LastName);
					gridEX1.CurrentColumn = gridEX1.RootTable.Columns["CustomerName"];
				}
			}
		}

		/// <summary>
		/// Deletes the current row after a confirmation dialog. This also runs from the F4 shortcut
		/// of the context menu.
		/// </summary>
		private void حذفیکسطرToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// The RowType check keeps the new-row line and any non-record row from being offered
			// for deletion.
			if (gridEX1.CurrentRow.RowType == Janus.Windows.GridEX.RowType.Record && MsgBox.ShowMessage(0, " آیا از حذف سطر مربوطه مطمئن هستید ؟", " ", "بله", "خیر", "", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == DialogResult.OK)
			{
				// The same lock as in gridEX1_EditingCell: a stored cheque with a later
				// VosoolSanadId, KharjSanadId or BargashtSanadId cannot be removed from the list.
				if (Convert.ToInt32(gridEX1.GetValue("CheckId")) > 0)
				{
					CheckDATA myCheck_Data = m_CheckDA.GetById(Convert.ToInt32(gridEX1.GetValue("CheckId")));
					if (myCheck_Data.VosoolSanadId > 0 || myCheck_Data.KharjSanadId > 0 || myCheck_Data.BargashtSanadId > 0)
					{
						MessageBox.Show("چکهای وصولی ، خرجی و یا برگشتی در این فرم قابل حذف نیستند ");
						return;
					}
				}
				gridEX1.CurrentRow.Delete();
				gridEX1.Refresh();
			}
		}

		/// <summary>
		/// Clears every entered row after confirmation. This also runs from the F8 shortcut of the
		/// context menu.
		/// </summary>
		private void حذفکللیستToolStripMenuItem_Click(object sender, EventArgs e)
		{
			if (MsgBox.ShowMessage(0, "آیا میخواهید همه سطرها حذف شود ؟", " ", "بله", "خیر", "", MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == DialogResult.OK)
			{
				// All rows are checked before any is deleted. A single locked cheque therefore
				// stops the whole operation and leaves the list as it was.
				for (int i = 0; i < gridEX1.RowCount - 1; i++)
				{
					gridEX1.Row = i;
					if (Convert.ToInt32(gridEX1.GetValue("CheckId")) > 0)
					{
						CheckDATA myCheck_Data = m_CheckDA.GetById(Convert.ToInt32(gridEX1.GetValue("CheckId")));
						if (myCheck_Data.VosoolSanadId > 0 || myCheck_Data.KharjSanadId > 0 || myCheck_Data.BargashtSanadId > 0)
						{
							MessageBox.Show("بدلیل وجود چکهای وصول شده ، خرج شده و یا برگشتی در لیست ، نمیتوانید کل لیست را حذف نمائید  ");
							return;
						}
					}
				}
				int recordRowCount = gridEX1.RowCount - 1;
				// Each delete shifts the remaining rows up, so row 0 is deleted recordRowCount times. recordRowCount is
				// fixed before the loop because RowCount shrinks as rows go. The RowType check
				// keeps the trailing new row.
				for (int j = 0; j < recordRowCount; j++)
				{
					gridEX1.Row = 0;
					if (gridEX1.CurrentRow.RowType == Janus.Windows.GridEX.RowType.Record)
					{
						gridEX1.CurrentRow.Delete();
					}
				}
				gridEX1.Refresh();
			}
		}

		/// <summary>
		/// Handles Enter so that data entry moves through pick lists. Enter in SodoorDate opens the
		/// customer picker, and Enter in CustomerName opens the bank account picker.
		/// </summary>
		private void gridEX1_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return && (object)gridEX1.CurrentColumn != null)
			{
				// After a customer is picked, the current column becomes CustomerName, so the
				// following check is also true on the same keypress and the account picker opens
				// straight away. If the customer picker is cancelled, the column stays SodoorDate
				// and the chain stops.
				if (gridEX1.CurrentColumn.Key == "SodoorDate")
				{
					// Marking the key handled stops the grid's own TabToNextCell move from also
					// running on this Enter.
					e.Handled = true;
					Lists.CustomersList customersList = new Lists.CustomersList(1);
					if (customersList.ShowDialog() == DialogResult.OK)
					{
						gridEX1.SetValue("CustomerId", customersList.myCustomerData.CustomerId);
						gridEX1.SetValue("CustomerName", customersList.myCustomerData.FirstName + " " + customersList.myCustomerData.LastName);
						gridEX1.CurrentColumn = gridEX1.RootTable.Columns["CustomerName"];
					}
				}
				if (gridEX1.CurrentColumn.Key == "CustomerName")
				{
					e.Handled = true;
					Lists.BankAccountList bankAccountList = new Lists.BankAccountList(1);
					if (bankAccountList.ShowDialog() == DialogResult.OK)
					{
						BankAccountsDATA myBankAccount_Data = bankAccountList.BankAccount_Data;
						BanksDATA bank = m_BankDA.GetById(myBankAccount_Data.BankId);
						gridEX1.SetValue("AccountId", myBankAccount_Data.AccountId);
						gridEX1.SetValue("BankName", bank.BankName);
						gridEX1.SetValue("AccountNumber", myBankAccount_Data.AccountNumber);
						// Focus goes to CheckNumber, the next value that has to be typed by hand.
						gridEX1.CurrentColumn = gridEX1.RootTable.Columns["CheckNumber"];
					}
				}
			}
		}

		private void CheckInOutGroupAsnadForm_FormClosing(object sender, FormClosingEventArgs e)
		{
		}

		/// <summary>
		/// Confirm. It validates each row, warns about repeated cheque numbers and asks for a final
		/// yes. It then fills mySanad_Data, builds LastCheckList, numbers and saves the sanad,
		/// prints it if asked, and closes the form.
		/// </summary>
		private void uiButton1_Click(object sender, EventArgs e)
		{
			// RowCount 1 means only the new-row line exists, so no cheque was entered.
			if (gridEX1.RowCount == 1)
			{
				MsgBox.ShowMessage(0, "کاربر گرامی : \n\n هیچ چکی وارد نکرده اید", " ", "بله", "", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
				return;
			}
			// Used only for existing cheques that keep a sarfasl destination, to reload the
			// sarfasl by id.
			SarfaslDA sarfaslDA = new SarfaslDA();
			int recordRowCount = gridEX1.RowCount - 1;
			// Checks run row by row in a fixed order: issue date, due date, party, bank, cheque
			// number, account number, price. The first failure selects that cell and ends the
			// method without saving.
			for (int i = 0; i < recordRowCount; i++)
			{
				gridEX1.Row = i;
				// ShamsiDateIsTrue judges the grid text. Both dates must pass here because the
				// save loop converts them with ShamsiToMiladi without checking again.
				if (!m_CommonDA.ShamsiDateIsTrue(Convert.ToString(gridEX1.GetValue("SodoorDate"))))
				{
					MessageBox.Show("تاریخ را تصحیح نمائید .", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Hand);
					gridEX1.Select();
					gridEX1.Row = i;
					gridEX1.CurrentColumn = gridEX1.RootTable.Columns["SodoorDate"];
					gridEX1.SelectCurrentCellText();
					return;
				}
				if (!m_CommonDA.ShamsiDateIsTrue(Convert.ToString(gridEX1.GetValue("SarresidDate"))))
				{
					MessageBox.Show("تاریخ را تصحیح نمائید .", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Hand);
					gridEX1.Select();
					gridEX1.Row = i;
					gridEX1.CurrentColumn = gridEX1.RootTable.Columns["SarresidDate"];
					gridEX1.SelectCurrentCellText();
					return;
				}
				if (Convert.ToString(gridEX1.GetValue("CustomerName")) == "")
				{
					MessageBox.Show("نام طرف حساب را وارد کنید", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Hand);
					gridEX1.Select();
					gridEX1.Row = i;
					gridEX1.CurrentColumn = gridEX1.RootTable.Columns["CustomerName"];
					gridEX1.SelectCurrentCellText();
					return;
				}
				if (Convert.ToString(gridEX1.GetValue("BankName")) == "")
				{
					MessageBox.Show("نام بانک  را وارد کنید", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Hand);
					gridEX1.Select();
					gridEX1.Row = i;
					gridEX1.CurrentColumn = gridEX1.RootTable.Columns["BankName"];
					gridEX1.SelectCurrentCellText();
					return;
				}
				if (Convert.ToString(gridEX1.GetValue("CheckNumber")) == "")
				{
					MessageBox.Show("شماره چک را وارد کنید", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Hand);
					gridEX1.Select();
					gridEX1.Row = i;
					gridEX1.CurrentColumn = gridEX1.RootTable.Columns["CheckNumber"];
					gridEX1.SelectCurrentCellText();
					return;
				}
				if (Convert.ToString(gridEX1.GetValue("AccountNumber")) == "")
				{
					MessageBox.Show("شماره حساب را وارد کنید", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Hand);
					gridEX1.Select();
					gridEX1.Row = i;
					gridEX1.CurrentColumn = gridEX1.RootTable.Columns["AccountNumber"];
					gridEX1.SelectCurrentCellText();
					return;
				}
				// Only a price of exactly zero is rejected here; negative amounts pass this check.
				if (Convert.ToDecimal(gridEX1.GetValue("Price")) == 0m)
				{
					MessageBox.Show("مبلغ چک را وارد کنید", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Hand);
					gridEX1.Select();
					gridEX1.Row = i;
					gridEX1.CurrentColumn = gridEX1.RootTable.Columns["Price"];
					gridEX1.SelectCurrentCellText();
					return;
				}
			}
			string empty = string.Empty;
			string empty2 = string.Empty;
			// Each row j is compared with every later entered row, and on the first match its
			// number is added once before the inner loop breaks. For example, the numbers A, B, A,
			// A give "A , A": row 0 matches row 2, and row 2 matches row 3.
			for (int j = 0; j < gridEX1.RowCount - 2; j++)
			{
				gridEX1.Row = j;
				empty = Convert.ToString(gridEX1.GetValue("CheckNumber"));
				for (int k = j + 1; k < gridEX1.RowCount - 1; k++)
				{
					gridEX1.Row = k;
					if (!(empty != Convert.ToString(gridEX1.GetValue("CheckNumber"))))
					{
						if (empty2 != "")
						{
							empty2 += " , ";
						}
						empty2 += empty;
						break;
					}
				}
			}
			// Repeats are only a warning. Answering No cancels, while Yes continues to the general
			// confirmation below.
			if (empty2 != "" && MessageBox.Show("توجه : شماره چکهای " + empty2 + " در لیست فوق تکراری می باشد \n آیا از ثبت چکهای فوق با شماره های تکراری مطمئن هستید ؟      ", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.No)
			{
				return;
			}
			if (MessageBox.Show("آیا از انجام عملیات مطمئن هستید ؟", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
			{
				// These fields are set on every save before the mode split, so a failed date or
				// numbering check below returns with mySanad_Data already changed.
				mySanad_Data.StatusId = 1;
				mySanad_Data.SanadDate = m_CommonDA.ShamsiToMiladi(maskedEditBox1.Text);
				mySanad_Data.SanadTime = m_CommonDA.CurrentTimeLong();
				// Only a new sanad takes the current user. An edited one keeps its original
				// UserId, and theUser is reloaded from that id either way.
				if (NewMode)
				{
					mySanad_Data.UserId = HomePage.CurrentUser_Data.UserId;
				}
				mySanad_Data.theUser = m_UserDA.GetById(mySanad_Data.UserId);
				mySanad_Data.Comment = SafeFarsiStr(textBox_Description.Text);
				mySanad_Data.SaveFromAuto = false;
				mySanad_Data.SaveFromInvoice = false;
				mySanad_Data.End_Save = false;
				mySanad_Data.SanadType = 30;
				CheckDATA checkDATA = new CheckDATA();
				// The list is cleared first so that a second confirm after an earlier failed
				// attempt does not add the rows twice.
				LastCheckList.Clear();
				// An existing cheque is reloaded and keeps its kind of destination. If it had a
				// customer destination, the grid's CustomerId becomes the new customer. Otherwise
				// that id goes to SarfaslDestId, unless the row now shows a party picked from the
				// customer list, which becomes a customer destination. New cheques always get a
				// customer destination.
				for (int l = 0; l < gridEX1.RowCount - 1; l++)
				{
					checkDATA = new CheckDATA();
					gridEX1.Row = l;
					checkDATA = new CheckDATA();
					checkDATA.CheckId = Convert.ToInt32(gridEX1.GetValue("CheckId"));
					// An existing cheque is reloaded, and then the fields below overwrite the
					// stored ones. Any field this loop does not set keeps its stored value.
					if (checkDATA.CheckId > 0)
					{
						CheckDATA savedCheck = m_CheckDA.GetById(checkDATA.CheckId);
						checkDATA = savedCheck;
						// Example: a stored cheque with SarfaslDestId 7 whose row still shows
						// CustomerId 7 and the stored SarfaslName stays a sarfasl destination with
						// id 7. If the user picked customer 12 instead, the id differs and the
						// cheque becomes a customer destination with id 12.
						if (savedCheck.CustomerDestId > 0 || Convert.ToInt32(gridEX1.GetValue("CustomerId")) != savedCheck.SarfaslDestId || savedCheck.theSarfaslDest == null || Convert.ToString(gridEX1.GetValue("CustomerName")) != savedCheck.theSarfaslDest.SarfaslName)
						{
							checkDATA.SarfaslDestId = 0;
							checkDATA.CustomerDestId = Convert.ToInt32(gridEX1.GetValue("CustomerId"));
							checkDATA.theCustomerDest = m_CustomerDA.GetById(checkDATA.CustomerDestId);
						}
						else
						{
							checkDATA.SarfaslDestId = Convert.ToInt32(gridEX1.GetValue("CustomerId"));
							checkDATA.theSarfaslDest = sarfaslDA.GetById(checkDATA.SarfaslDestId);
						}
					}
					else
					{
						checkDATA.CustomerDestId = Convert.ToInt32(gridEX1.GetValue("CustomerId"));
						checkDATA.theCustomerDest = m_CustomerDA.GetById(checkDATA.CustomerDestId);
					}
					// BackNumber comes from the hidden column, so it keeps the loaded value for an
					// existing cheque and whatever that cell holds for a new row.
					checkDATA.BackNumber = Convert.ToInt32(gridEX1.GetValue("BackNumber"));
					checkDATA.SodoorDate = m_CommonDA.ShamsiToMiladi(Convert.ToString(gridEX1.GetValue("SodoorDate")));
					checkDATA.AccountIdSource = Convert.ToInt32(gridEX1.GetValue("AccountId"));
					// Bank, branch and account number are taken from the account record behind
					// AccountId. The grid's BankName and AccountNumber texts are for display only
					// and are not saved.
					BankAccountsDATA sourceAccount = m_BankAccountsDA.GetById(checkDATA.AccountIdSource);
					checkDATA.BankId = sourceAccount.BankId;
					checkDATA.theBank = m_BankDA.GetById(checkDATA.BankId);
					checkDATA.BranchName = sourceAccount.BranchName;
					checkDATA.BranchNumber = sourceAccount.BranchNumber;
					checkDATA.CheckNumber = Convert.ToString(gridEX1.GetValue("CheckNumber"));
					checkDATA.AccountNumber = sourceAccount.AccountNumber;
					checkDATA.SarresidDate = m_CommonDA.ShamsiToMiladi(Convert.ToString(gridEX1.GetValue("SarresidDate")));
					checkDATA.Price = Convert.ToDecimal(gridEX1.GetValue("Price"));
					checkDATA.Comment = "";
					LastCheckList.Add(checkDATA);
				}
				// New sanad: it is dated and numbered first, and only then are it and its cheques
				// inserted together.
				if (NewMode)
				{
					bool daemiSanadError = false;
					// A sanad may not be dated before the date returned by DateOfFirstDaemiSanad.
					// For example, with that date at the 10th of a month, a sanad dated the 9th is
					// refused with a message.
					if (mySanad_Data.SanadDate < m_SanadDA.DateOfFirstDaemiSanad(ref daemiSanadError))
					{
						MessageBox.Show("شما در این تاریخ نمیتوانید سند دیگری وارد کنید ، \n چون اسناد وارده بعد از این تاریخ قطعی شده اند. ");
						return;
					}
					// When the lookup reports an error through its flag, the save stops without a
					// message of its own here.
					if (daemiSanadError)
					{
						return;
					}
					int SanadNumber = 0;
					int Comming = 0;
					// The numbering call fills SanadNumber1 and SanadNumber2 for the chosen date
					// through its ref arguments. A SanadNumber1 of 0 stops the save before
					// anything is inserted.
					m_SanadDA.Calc_Sanad1_Sanad2_ForNew(mySanad_Data.SanadDate, ref SanadNumber, ref Comming);
					mySanad_Data.SanadNumber1 = SanadNumber;
					mySanad_Data.SanadNumber2 = Comming;
					if (mySanad_Data.SanadNumber1 == 0)
					{
						return;
					}
					m_CheckDA.InsertCheckInOutGroupList(mySanad_Data, LastCheckList);
				}
				else
				{
					// The stored sanad is reloaded so that deletion or a date change since the
					// form opened can be detected.
					SanadDATA savedSanad = m_SanadDA.GetById(mySanad_Data.SanadId);
					if (savedSanad == null)
					{
						MessageBox.Show("سند مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
						return;
					}
					// The sanad is renumbered only when its date changes. With an unchanged date
					// it keeps its current SanadNumber1 and SanadNumber2.
					if (savedSanad.SanadDate != mySanad_Data.SanadDate)
					{
						bool daemiSanadError = false;
						if (mySanad_Data.SanadDate < m_SanadDA.DateOfFirstDaemiSanad(ref daemiSanadError))
						{
							MessageBox.Show("شما در این تاریخ نمیتوانید سند دیگری وارد کنید ، \n چون اسناد وارده بعد از این تاریخ قطعی شده اند. ");
							return;
						}
						if (daemiSanadError)
						{
							return;
						}
						mySanad_Data.SanadDate = m_CommonDA.ShamsiToMiladi(maskedEditBox1.Text);
						mySanad_Data.SanadTime = m_CommonDA.CurrentTimeLong();
						int SanadNumber = mySanad_Data.SanadNumber1;
						int Comming = mySanad_Data.SanadNumber2;
						// The edit numbering call gets the new date, the stored old date and the
						// current numbers, and returns the numbers to use through the ref
						// arguments.
						m_SanadDA.Calc_Sanad1_Sanad2_ForEdit(mySanad_Data.SanadDate, savedSanad.SanadDate, ref SanadNumber, ref Comming);
						mySanad_Data.SanadNumber1 = SanadNumber;
						mySanad_Data.SanadNumber2 = Comming;
					}
					if (mySanad_Data.SanadNumber1 == 0)
					{
						return;
					}
					int SafeNum = 0;
					// SafeNum reports the outcome of the update. -1 means the sanad was deleted,
					// any other nonzero value means someone else changed it, and 0 means success.
					// The form still goes on to print and close after showing either message.
					m_CheckDA.UpdateCheckInOutGroupList(mySanad_Data, LastCheckList, out SafeNum);
					if (SafeNum == -1)
					{
						MessageBox.Show("سند مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
					}
					else if (SafeNum != 0)
					{
						MessageBox.Show("سند مورد نظر توسط کاربر دیگری تغییر داده شده است \nلطفا فرم را بسته و جهت اصلاح سند ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");
					}
				}
				if (checkBox_Print.Checked)
				{
					// Prints the sanad by whatever SanadId mySanad_Data holds after the save. The
					// detail checkbox decides whether the cheque subreport is shown.
					PrintMySanad(mySanad_Data.SanadId, checkBox_CheckDetail.Checked);
				}
				Close();
			}
		}

		private void uiButton2_Click(object sender, EventArgs e)
		{
			Close();
		}

		private void button2_Click(object sender, EventArgs e)
		{
			SanadCommentClick();
		}

		/// <summary>
		/// Opens the saved-comments list and, on OK, replaces the description text with the chosen
		/// comment. Confirm stores that text as the sanad comment.
		/// </summary>
		private void SanadCommentClick()
		{
			Telbelor.WinUI.Lists.SanadCommentsList sanadCommentsList = new Telbelor.WinUI.Lists.SanadCommentsList();
			if (sanadCommentsList.ShowDialog() == DialogResult.OK)
			{
				textBox_Description.Text = sanadCommentsList.mySanadCommentData.SanadComment;
			}
		}

		/// <summary>
		/// Prints one sanad through the SanadMamooli_Report Crystal report. Printer, paper, margins
		/// and orientation are set first, then header and column fonts from stored settings, then
		/// three dataset tables are filled, and the report is sent to the printer once.
		/// </summary>
		private void PrintMySanad(int mySanad_Id, bool _PrintCheckes)
		{
			InvoicePrintSettingDA invoicePrintSettingDA = new InvoicePrintSettingDA();
			MyPcDefaultDA myPcDefaultDA = new MyPcDefaultDA();
			new SarfaslDA();
			SoftwareSettingDA softwareSettingDA = new SoftwareSettingDA();
			new CommonDA();
			Telbelor.WinUI.Forms.ReportsForm.SanadMamooli_Report sanadMamooli_Report = new Telbelor.WinUI.Forms.ReportsForm.SanadMamooli_Report();
			// Section2 holds the header field Sarbarg1 and the SanadId1 text. Section3 holds the
			// line fields and the Zamimeh subreport, and Section5 holds the SumBed1 and SumBes1
			// totals.
			CrystalDecisions.CrystalReports.Engine.Section section = sanadMamooli_Report.ReportDefinition.Sections["Section2"];
			CrystalDecisions.CrystalReports.Engine.Section section2 = sanadMamooli_Report.ReportDefinition.Sections["Section3"];
			_ = sanadMamooli_Report.ReportDefinition.Sections["Section4"];
			CrystalDecisions.CrystalReports.Engine.Section section3 = sanadMamooli_Report.ReportDefinition.Sections["Section5"];
			CrystalDecisions.CrystalReports.Engine.FieldObject reportObjectAs = (CrystalDecisions.CrystalReports.Engine.FieldObject)section.ReportObjects["Sarbarg1"];
			System.Drawing.Printing.PrinterSettings printerSettings = new System.Drawing.Printing.PrinterSettings();
			System.Drawing.Printing.PrintDocument printDocument = new System.Drawing.Printing.PrintDocument();
			string printerName = "";
			string paperName = "";
			// Printer and paper choices are stored per machine, keyed by the lower-cased, trimmed
			// host name. This way every user on one computer shares them.
			printerName = myPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "DefaultPrinterName");
			paperName = myPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "DefaultPaperSize");
			// On the first print from a machine, the system default printer and its default paper
			// name are used and stored, so later prints reuse them.
			if (printerName == "")
			{
				printerName = printerSettings.DefaultPageSettings.PrinterSettings.PrinterName;
				myPcDefaultDA.UpdateString(System.Net.Dns.GetHostName().Trim().ToLower(), "DefaultPrinterName", printerName);
				paperName = printerSettings.DefaultPageSettings.PaperSize.PaperName;
				myPcDefaultDA.UpdateString(System.Net.Dns.GetHostName().Trim().ToLower(), "DefaultPaperSize", paperName);
			}
			printDocument.PrinterSettings.PrinterName = printerName;
			sanadMamooli_Report.PrintOptions.PrinterName = printerName;
			PageMargins margins;
			// Stored margin settings are scaled by 55. For example, TopMargin 2 gives 110, and
			// RightMargin 1 gives 275 + 55 = 330.
			margins = new PageMargins
			{
				topMargin = softwareSettingDA.GetIdByName("TopMargin") * 55,
				rightMargin = 275 + softwareSettingDA.GetIdByName("RightMargin") * 55,
				leftMargin = 275,
				bottomMargin = softwareSettingDA.GetIdByName("BottomHeight") * 55
			};
			sanadMamooli_Report.PrintOptions.ApplyPageMargins(margins);
			// The stored paper name is looked up among the chosen printer's paper sizes. If no
			// name matches, the report's paper size is left unchanged.
			for (int i = 0; i < printDocument.PrinterSettings.PaperSizes.Count; i++)
			{
				int paperSize = 0;
				if (printDocument.PrinterSettings.PaperSizes[i].PaperName == paperName)
				{
					// The matched paper's raw kind (RawKind) is cast straight to the Crystal
					// paper size.
					paperSize = Convert.ToInt32(printDocument.PrinterSettings.PaperSizes[i].RawKind);
					sanadMamooli_Report.PrintOptions.PaperSize = (PaperSize)paperSize;
					break;
				}
			}
			sanadMamooli_Report.PrintOptions.PaperSource = PaperSource.Auto;
			if (!softwareSettingDA.GetBoolByName("Landscape"))
			{
				sanadMamooli_Report.PrintOptions.PaperOrientation = PaperOrientation.Portrait;
			}
			else
			{
				sanadMamooli_Report.PrintOptions.PaperOrientation = PaperOrientation.Landscape;
			}
			// The header colour is stored as a single ARGB integer and rebuilt with
			// Color.FromArgb.
			reportObjectAs.Color = Color.FromArgb(invoicePrintSettingDA.GetIdByName("SarTitrOneColorCode"));
			FontStyle fontStyle = FontStyle.Regular;
			// The style text is matched by substring. "bold" sets Bold, but a later "regular"
			// match resets the style, so "regular bold" ends as Regular. Italic, strikeout and
			// underline are then added, so "Bold Italic" gives Bold | Italic.
			if (invoicePrintSettingDA.GetStringLowByName("SarTitrOneFontStyle").Trim().ToLower()
				.IndexOf("bold") >= 0)
			{
				fontStyle = FontStyle.Bold;
			}
			if (invoicePrintSettingDA.GetStringLowByName("SarTitrOneFontStyle").Trim().ToLower()
				.IndexOf("regular") >= 0)
			{
				fontStyle = FontStyle.Regular;
			}
			if (invoicePrintSettingDA.GetStringLowByName("SarTitrOneFontStyle").Trim().ToLower()
				.IndexOf("italic") >= 0)
			{
				fontStyle |= FontStyle.Italic;
			}
			if (invoicePrintSettingDA.GetStringLowByName("SarTitrOneFontStyle").Trim().ToLower()
				.IndexOf("strikeout") >= 0)
			{
				fontStyle |= FontStyle.Strikeout;
			}
			if (invoicePrintSettingDA.GetStringLowByName("SarTitrOneFontStyle").Trim().ToLower()
				.IndexOf("underline") >= 0)
			{
				fontStyle |= FontStyle.Underline;
			}
			Font font = new Font(invoicePrintSettingDA.GetStringLowByName("SarTitrOneFontName"), invoicePrintSettingDA.GetFloatByName("SarTitrOneFontSize"), fontStyle);
			reportObjectAs.ApplyFont(font);
			// A stored height of 0 is replaced by 20 and saved back. The value is then read again
			// and scaled by 55, for example 20 × 55 = 1100.
			int reportTitrHeight = softwareSettingDA.GetIdByName("ReportTitrHeight");
			if (reportTitrHeight == 0)
			{
				reportTitrHeight = 20;
				softwareSettingDA.UpdateId("ReportTitrHeight", reportTitrHeight);
			}
			reportObjectAs.Height = softwareSettingDA.GetIdByName("ReportTitrHeight") * 55;
			int columnIndex = 0;
			// Column styles come from the AdvancedPrintSetup entries for this user under
			// "SanadSetting" and the user's default report name.
			string sanadRepDefaultName = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SanadRepDefaultName");
			AdvancedPrintSetupDA advancedPrintSetupDA = new AdvancedPrintSetupDA();
			IList<AdvancedPrintSetupDATA> columnSettings = advancedPrintSetupDA.GetByName(HomePage.CurrentUser_Data.UserId, "SanadSetting", sanadRepDefaultName);
			// When nothing is stored, a default list of eight columns is built. The code below
			// reads entries by position, not by FieldName, so the list is expected in this order:
			// 0 Radif, 1 SanadId, 2 SarfaslCode, 3 SarfaslName, 4 CommentLine, 5 Joz, 6 Bed, 7
			// Bes.
			if (columnSettings.Count == 0)
			{
				columnSettings = new List<AdvancedPrintSetupDATA>();
				int columnOrder = 1;
				columnSettings.Add(new AdvancedPrintSetupDATA("Radif", "ردیف", "ردیف", isVisible: true, columnOrder++, "B Nazanin", 11, Color.Black.ToArgb(), "Bold", 2, 20));
				columnSettings.Add(new AdvancedPrintSetupDATA("SanadId", "شماره ثابت سند", "شماره ثابت سند", isVisible: true, columnOrder++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", 2, 20));
				columnSettings.Add(new AdvancedPrintSetupDATA("SarfaslCode", "کد حساب", "کد حساب", isVisible: true, columnOrder++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", 2, 15));
				columnSettings.Add(new AdvancedPrintSetupDATA("SarfaslName", "عنوان حساب", "عنوان حساب", isVisible: true, columnOrder++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", 3, 15));
				columnSettings.Add(new AdvancedPrintSetupDATA("CommentLine", "شرح", "شرح", isVisible: true, columnOrder++, "B Tehran", 12, Color.Black.ToArgb(), "Bold", 3, 15));
				columnSettings.Add(new AdvancedPrintSetupDATA("Joz", "جزء", "جزء", isVisible: true, columnOrder++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", 3, 20));
				columnSettings.Add(new AdvancedPrintSetupDATA("Bed", "بدهکار", "بدهکار", isVisible: true, columnOrder++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", 3, 20));
				columnSettings.Add(new AdvancedPrintSetupDATA("Bes", "بستانکار", "بستانکار", isVisible: true, columnOrder++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", 3, 15));
			}
			// Entry 0 styles the Radif field using the same style-text rule as the header.
			CrystalDecisions.CrystalReports.Engine.FieldObject reportObjectAs2 = (CrystalDecisions.CrystalReports.Engine.FieldObject)section2.ReportObjects["Radif"];
			fontStyle = FontStyle.Regular;
			if (columnSettings[0].GhalamStyle.Trim().ToLower()
				.IndexOf("bold") >= 0)
			{
				fontStyle = FontStyle.Bold;
			}
			if (columnSettings[0].GhalamStyle.Trim().ToLower()
				.IndexOf("regular") >= 0)
			{
				fontStyle = FontStyle.Regular;
			}
			if (columnSettings[0].GhalamStyle.Trim().ToLower()
				.IndexOf("italic") >= 0)
			{
				fontStyle |= FontStyle.Italic;
			}
			if (columnSettings[0].GhalamStyle.Trim().ToLower()
				.IndexOf("strikeout") >= 0)
			{
				fontStyle |= FontStyle.Strikeout;
			}
			if (columnSettings[0].GhalamStyle.Trim().ToLower()
				.IndexOf("underline") >= 0)
			{
				fontStyle |= FontStyle.Underline;
			}
			Font font2 = new Font(columnSettings[0].GhalamName, columnSettings[0].GhalamSize, fontStyle);
			reportObjectAs2.ApplyFont(font2);
			// JahateNamayesh 1 aligns left, 2 centres and 3 aligns right. Any other value leaves
			// the report's own alignment in place.
			switch (columnSettings[0].JahateNamayesh)
			{
			case 1:
				((ReportObject)reportObjectAs2).ObjectFormat.HorizontalAlignment = Alignment.LeftAlign;
				break;
			case 2:
				((ReportObject)reportObjectAs2).ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
				break;
			case 3:
				((ReportObject)reportObjectAs2).ObjectFormat.HorizontalAlignment = Alignment.RightAlign;
				break;
			}
			CrystalDecisions.CrystalReports.Engine.FieldObject reportObjectAs3 = (CrystalDecisions.CrystalReports.Engine.FieldObject)section2.ReportObjects["SanadId"];
			fontStyle = FontStyle.Regular;
			if (columnSettings[1].GhalamStyle.Trim().ToLower()
				.IndexOf("bold") >= 0)
			{
				fontStyle = FontStyle.Bold;
			}
			if (columnSettings[1].GhalamStyle.Trim().ToLower()
				.IndexOf("regular") >= 0)
			{
				fontStyle = FontStyle.Regular;
			}
			if (columnSettings[1].GhalamStyle.Trim().ToLower()
				.IndexOf("italic") >= 0)
			{
				fontStyle |= FontStyle.Italic;
			}
			if (columnSettings[1].GhalamStyle.Trim().ToLower()
				.IndexOf("strikeout") >= 0)
			{
				fontStyle |= FontStyle.Strikeout;
			}
			if (columnSettings[1].GhalamStyle.Trim().ToLower()
				.IndexOf("underline") >= 0)
			{
				fontStyle |= FontStyle.Underline;
			}
			font2 = new Font(columnSettings[1].GhalamName, columnSettings[1].GhalamSize, fontStyle);
			reportObjectAs3.ApplyFont(font2);
			switch (columnSettings[1].JahateNamayesh)
			{
			case 1:
				((ReportObject)reportObjectAs3).ObjectFormat.HorizontalAlignment = Alignment.LeftAlign;
				break;
			case 2:
				((ReportObject)reportObjectAs3).ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
				break;
			case 3:
				((ReportObject)reportObjectAs3).ObjectFormat.HorizontalAlignment = Alignment.RightAlign;
				break;
			}
			((ReportObject)reportObjectAs3).ObjectFormat.EnableSuppress = !softwareSettingDA.GetBoolByName("ShomarehSabet");
			CrystalDecisions.CrystalReports.Engine.TextObject textObjectAs = (CrystalDecisions.CrystalReports.Engine.TextObject)section.ReportObjects["SanadId1"];
			((ReportObject)textObjectAs).ObjectFormat.EnableSuppress = !softwareSettingDA.GetBoolByName("ShomarehSabet");
			CrystalDecisions.CrystalReports.Engine.FieldObject reportObjectAs4 = (CrystalDecisions.CrystalReports.Engine.FieldObject)section2.ReportObjects["SarfaslCode"];
			fontStyle = FontStyle.Regular;
			if (columnSettings[2].GhalamStyle.Trim().ToLower()
				.IndexOf("bold") >= 0)
			{
				fontStyle = FontStyle.Bold;
			}
			if (columnSettings[2].GhalamStyle.Trim().ToLower()
				.IndexOf("regular") >= 0)
			{
				fontStyle = FontStyle.Regular;
			}
			if (columnSettings[2].GhalamStyle.Trim().ToLower()
				.IndexOf("italic") >= 0)
			{
				fontStyle |= FontStyle.Italic;
			}
			if (columnSettings[2].GhalamStyle.Trim().ToLower()
				.IndexOf("strikeout") >= 0)
			{
				fontStyle |= FontStyle.Strikeout;
			}
			if (columnSettings[2].GhalamStyle.Trim().ToLower()
				.IndexOf("underline") >= 0)
			{
				fontStyle |= FontStyle.Underline;
			}
			font2 = new Font(columnSettings[2].GhalamName, columnSettings[2].GhalamSize, fontStyle);
			reportObjectAs4.ApplyFont(font2);
			switch (columnSettings[2].JahateNamayesh)
			{
			case 1:
				((ReportObject)reportObjectAs4).ObjectFormat.HorizontalAlignment = Alignment.LeftAlign;
				break;
			case 2:
				((ReportObject)reportObjectAs4).ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
				break;
			case 3:
				((ReportObject)reportObjectAs4).ObjectFormat.HorizontalAlignment = Alignment.RightAlign;
				break;
			}
			CrystalDecisions.CrystalReports.Engine.FieldObject reportObjectAs5 = (CrystalDecisions.CrystalReports.Engine.FieldObject)section2.ReportObjects["SarfaslName"];
			fontStyle = FontStyle.Regular;
			if (columnSettings[3].GhalamStyle.Trim().ToLower()
				.IndexOf("bold") >= 0)
			{
				fontStyle = FontStyle.Bold;
			}
			if (columnSettings[3].GhalamStyle.Trim().ToLower()
				.IndexOf("regular") >= 0)
			{
				fontStyle = FontStyle.Regular;
			}
			if (columnSettings[3].GhalamStyle.Trim().ToLower()
				.IndexOf("italic") >= 0)
			{
				fontStyle |= FontStyle.Italic;
			}
			if (columnSettings[3].GhalamStyle.Trim().ToLower()
				.IndexOf("strikeout") >= 0)
			{
				fontStyle |= FontStyle.Strikeout;
			}
			if (columnSettings[3].GhalamStyle.Trim().ToLower()
				.IndexOf("underline") >= 0)
			{
				fontStyle |= FontStyle.Underline;
			}
			font2 = new Font(columnSettings[3].GhalamName, columnSettings[3].GhalamSize, fontStyle);
			reportObjectAs5.ApplyFont(font2);
			switch (columnSettings[3].JahateNamayesh)
			{
			case 1:
				((ReportObject)reportObjectAs5).ObjectFormat.HorizontalAlignment = Alignment.LeftAlign;
				break;
			case 2:
				((ReportObject)reportObjectAs5).ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
				break;
			case 3:
				((ReportObject)reportObjectAs5).ObjectFormat.HorizontalAlignment = Alignment.RightAlign;
				break;
			}
			CrystalDecisions.CrystalReports.Engine.FieldObject reportObjectAs6 = (CrystalDecisions.CrystalReports.Engine.FieldObject)section2.ReportObjects["CommentLine"];
			fontStyle = FontStyle.Regular;
			if (columnSettings[4].GhalamStyle.Trim().ToLower()
				.IndexOf("bold") >= 0)
			{
				fontStyle = FontStyle.Bold;
			}
			if (columnSettings[4].GhalamStyle.Trim().ToLower()
				.IndexOf("regular") >= 0)
			{
				fontStyle = FontStyle.Regular;
			}
			if (columnSettings[4].GhalamStyle.Trim().ToLower()
				.IndexOf("italic") >= 0)
			{
				fontStyle |= FontStyle.Italic;
			}
			if (columnSettings[4].GhalamStyle.Trim().ToLower()
				.IndexOf("strikeout") >= 0)
			{
				fontStyle |= FontStyle.Strikeout;
			}
			if (columnSettings[4].GhalamStyle.Trim().ToLower()
				.IndexOf("underline") >= 0)
			{
				fontStyle |= FontStyle.Underline;
			}
			font2 = new Font(columnSettings[4].GhalamName, columnSettings[4].GhalamSize, fontStyle);
			reportObjectAs6.ApplyFont(font2);
			switch (columnSettings[4].JahateNamayesh)
			{
			case 1:
				((ReportObject)reportObjectAs6).ObjectFormat.HorizontalAlignment = Alignment.LeftAlign;
				break;
			case 2:
				((ReportObject)reportObjectAs6).ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
				break;
			case 3:
				((ReportObject)reportObjectAs6).ObjectFormat.HorizontalAlignment = Alignment.RightAlign;
				break;
			}
			// Entry 6 styles both the Bed line field and its SumBed1 total, so a column and its
			// sum always match. Entry 5, Joz, gets no font or alignment in this method.
			CrystalDecisions.CrystalReports.Engine.FieldObject reportObjectAs7 = (CrystalDecisions.CrystalReports.Engine.FieldObject)section2.ReportObjects["Bed"];
			CrystalDecisions.CrystalReports.Engine.FieldObject reportObjectAs8 = (CrystalDecisions.CrystalReports.Engine.FieldObject)section3.ReportObjects["SumBed1"];
			fontStyle = FontStyle.Regular;
			if (columnSettings[6].GhalamStyle.Trim().ToLower()
				.IndexOf("bold") >= 0)
			{
				fontStyle = FontStyle.Bold;
			}
			if (columnSettings[6].GhalamStyle.Trim().ToLower()
				.IndexOf("regular") >= 0)
			{
				fontStyle = FontStyle.Regular;
			}
			if (columnSettings[6].GhalamStyle.Trim().ToLower()
				.IndexOf("italic") >= 0)
			{
				fontStyle |= FontStyle.Italic;
			}
			if (columnSettings[6].GhalamStyle.Trim().ToLower()
				.IndexOf("strikeout") >= 0)
			{
				fontStyle |= FontStyle.Strikeout;
			}
			if (columnSettings[6].GhalamStyle.Trim().ToLower()
				.IndexOf("underline") >= 0)
			{
				fontStyle |= FontStyle.Underline;
			}
			font2 = new Font(columnSettings[6].GhalamName, columnSettings[6].GhalamSize, fontStyle);
			reportObjectAs7.ApplyFont(font2);
			reportObjectAs8.ApplyFont(font2);
			switch (columnSettings[6].JahateNamayesh)
			{
			case 1:
				((ReportObject)reportObjectAs7).ObjectFormat.HorizontalAlignment = Alignment.LeftAlign;
				((ReportObject)reportObjectAs8).ObjectFormat.HorizontalAlignment = Alignment.LeftAlign;
				break;
			case 2:
				((ReportObject)reportObjectAs7).ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
				((ReportObject)reportObjectAs8).ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
				break;
			case 3:
				((ReportObject)reportObjectAs7).ObjectFormat.HorizontalAlignment = Alignment.RightAlign;
				((ReportObject)reportObjectAs8).ObjectFormat.HorizontalAlignment = Alignment.RightAlign;
				break;
			}
			// Entry 7 styles Bes and SumBes1 together in the same way.
			CrystalDecisions.CrystalReports.Engine.FieldObject reportObjectAs9 = (CrystalDecisions.CrystalReports.Engine.FieldObject)section2.ReportObjects["Bes"];
			CrystalDecisions.CrystalReports.Engine.FieldObject reportObjectAs10 = (CrystalDecisions.CrystalReports.Engine.FieldObject)section3.ReportObjects["SumBes1"];
			fontStyle = FontStyle.Regular;
			if (columnSettings[7].GhalamStyle.Trim().ToLower()
				.IndexOf("bold") >= 0)
			{
				fontStyle = FontStyle.Bold;
			}
			if (columnSettings[7].GhalamStyle.Trim().ToLower()
				.IndexOf("regular") >= 0)
			{
				fontStyle = FontStyle.Regular;
			}
			if (columnSettings[7].GhalamStyle.Trim().ToLower()
				.IndexOf("italic") >= 0)
			{
				fontStyle |= FontStyle.Italic;
			}
			if (columnSettings[7].GhalamStyle.Trim().ToLower()
				.IndexOf("strikeout") >= 0)
			{
				fontStyle |= FontStyle.Strikeout;
			}
			if (columnSettings[7].GhalamStyle.Trim().ToLower()
				.IndexOf("underline") >= 0)
			{
				fontStyle |= FontStyle.Underline;
			}
			font2 = new Font(columnSettings[7].GhalamName, columnSettings[7].GhalamSize, fontStyle);
			reportObjectAs9.ApplyFont(font2);
			reportObjectAs10.ApplyFont(font2);
			switch (columnSettings[7].JahateNamayesh)
			{
			case 1:
				((ReportObject)reportObjectAs9).ObjectFormat.HorizontalAlignment = Alignment.LeftAlign;
				((ReportObject)reportObjectAs10).ObjectFormat.HorizontalAlignment = Alignment.LeftAlign;
				break;
			case 2:
				((ReportObject)reportObjectAs9).ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
				((ReportObject)reportObjectAs10).ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
				break;
			case 3:
				((ReportObject)reportObjectAs9).ObjectFormat.HorizontalAlignment = Alignment.RightAlign;
				((ReportObject)reportObjectAs10).ObjectFormat.HorizontalAlignment = Alignment.RightAlign;
				break;
			}
			_ = section3.ReportObjects["UserName"];
			_ = section3.ReportObjects["UserNameText"];
			_ = section3.ReportObjects["TanzimKonandeText"];
			_ = section3.ReportObjects["ModirMaliText"];
			_ = section3.ReportObjects["ModirAmelText"];
			new DataBaseDA();
			// The connection string comes from SplashForm.ConStr. The connection is opened once
			// for all three fills and closed after the last one.
			System.Data.SqlClient.SqlConnection sqlConnection = new System.Data.SqlClient.SqlConnection
			{
				ConnectionString = SplashForm.ConStr
			};
			System.Data.SqlClient.SqlCommand sqlCommand = new System.Data.SqlClient.SqlCommand();
			string orderBy = "";
			orderBy = " ORDER BY dbo.Sanad.SanadDate, dbo.Sanad.SanadNumber1, dbo.Sanad.SanadNumber2,dbo.SanadDetail.SanadDetailId ";
			// SanadDT is filled with every detail line of every sanad whose StatusId is 1, joined
			// to its sarfasl by the concatenated Col, Moien and Tafzili codes. SanadNumber is
			// built as "N1", or as "N1/N2" when SanadNumber2 is nonzero.
			sqlCommand.CommandText = "SELECT     TOP (100) PERCENT dbo.Sanad.SanadId,  dbo.Sarfasl.SarfaslCode, dbo.Sarfasl.SarfaslName, dbo.Sanad.SanadNumber1, dbo.Sanad.SanadNumber2, dbo.Sanad.SanadDate, dbo.Sanad.Comment, dbo.SanadDetail.CommentLine, dbo.SanadDetail.Bed, dbo.SanadDetail.Bes ,dbo.Users.UserName , CAST((CASE WHEN dbo.Sanad.sanadnumber2 = 0 THEN CAST(dbo.Sanad.sanadnumber1 AS varchar(10))  ELSE CAST(dbo.Sanad.sanadnumber1 AS varchar(10)) + '/' + CAST(dbo.Sanad.sanadnumber2 AS varchar(5)) END) AS varchar(15))  AS SanadNumber  FROM         dbo.Sanad INNER JOIN  dbo.SanadDetail ON dbo.Sanad.SanadId = dbo.SanadDetail.SanadId INNER JOIN  dbo.Sarfasl ON dbo.SanadDetail.Col_Code + dbo.SanadDetail.Moien_Code +  dbo.SanadDetail.Tafzili_Code = dbo.Sarfasl.SarfaslCode INNER JOIN  dbo.Users ON dbo.Sanad.UserId = dbo.Users.UserId   Where (dbo.Sanad.StatusId = 1)  " + orderBy;
			sqlConnection.Open();
			System.Data.SqlClient.SqlDataAdapter sqlDataAdapter = new System.Data.SqlClient.SqlDataAdapter(sqlCommand.CommandText, sqlConnection);
			Telbelor.WinUI.Forms.DataSet.Sanad_DataSet sanad_DataSet = new Telbelor.WinUI.Forms.DataSet.Sanad_DataSet();
			sqlDataAdapter.Fill(sanad_DataSet.Tables["SanadDT"]);
			// SanadDTWhere is the only table filled using mySanad_Id, passed as the @SanadId
			// parameter. It yields that sanad's id once, because of DISTINCT.
			sqlCommand.CommandText = "SELECT    DISTINCT  TOP (100) PERCENT dbo.Sanad.SanadId  FROM         dbo.Sanad INNER JOIN  dbo.SanadDetail ON dbo.Sanad.SanadId = dbo.SanadDetail.SanadId INNER JOIN  dbo.Sarfasl ON dbo.SanadDetail.Col_Code + dbo.SanadDetail.Moien_Code +  dbo.SanadDetail.Tafzili_Code = dbo.Sarfasl.SarfaslCode INNER JOIN  dbo.Users ON dbo.Sanad.UserId = dbo.Users.UserId  Where (dbo.Sanad.SanadId=@SanadId)";
			sqlCommand.Parameters.AddWithValue("@SanadId", mySanad_Id);
			sqlCommand.Connection = sqlConnection;
			sqlDataAdapter = new System.Data.SqlClient.SqlDataAdapter(sqlCommand);
			sqlDataAdapter.Fill(sanad_DataSet.Tables["SanadDTWhere"]);
			// ZamimehDT gets cheque rows through four branches merged by UNION, which also drops
			// identical rows. The branches join the cheque to a destination customer together with
			// CustomerSourceId 1, to a source customer, to a source sarfasl, and to a destination
			// sarfasl.
			sqlCommand.CommandText = " SELECT     dbo.Sanad.SanadId, dbo.Sanad.SanadNumber1, dbo.Sanad.SanadNumber2, dbo.Sanad.SanadDate, dbo.[Check].BackNumber,  dbo.[Check].SodoorDate, dbo.[Check].SarresidDate, dbo.Banks.BankName,  dbo.[Check].AccountNumber, dbo.[Check].BranchName, dbo.[Check].BranchNumber,  dbo.[Check].CheckNumber, dbo.[Check].Price, dbo.[Check].DaryaftSanadId,  dbo.[Check].PardakhtSanadId, dbo.[Check].BargashtSanadId,   dbo.[Check].KharjSanadId, dbo.SanadIndex.CheckId, Customer_1.FirstName +  ' ' + Customer_1.LastName AS InvoiceCustomerName, dbo.Invoice.InvoiceType,  dbo.Invoice.InvoiceNumber,dbo.[Check].VosoolSanadId ,  CAST((CASE WHEN dbo.Sanad.sanadnumber2 = 0 THEN CAST(dbo.Sanad.sanadnumber1 AS varchar(10))  ELSE CAST(dbo.Sanad.sanadnumber1 AS varchar(10)) + '/' + CAST(dbo.Sanad.sanadnumber2 AS  varchar(5)) END) AS varchar(15)) AS SanadNumber  FROM         dbo.Sanad INNER JOIN  dbo.SanadIndex ON dbo.Sanad.SanadId = dbo.SanadIndex.SanadId AND dbo.SanadIndex.CheckId > 0 INNER JOIN  dbo.[Check] ON dbo.SanadIndex.CheckId = dbo.[Check].CheckId INNER JOIN  dbo.Banks ON dbo.[Check].BankId = dbo.Banks.BankId INNER JOIN  dbo.Customer ON dbo.[Check].CustomerDestId = dbo.Customer.CustomerId AND  dbo.[Check].CustomerSourceId = 1 LEFT OUTER JOIN  dbo.Invoice ON dbo.Sanad.SanadId = dbo.Invoice.SanadId LEFT OUTER JOIN  dbo.Customer AS Customer_1 ON dbo.Invoice.CustomerId = Customer_1.CustomerId  UNION  SELECT     Sanad_1.SanadId, Sanad_1.SanadNumber1, Sanad_1.SanadNumber2,  Sanad_1.SanadDate, Check_1.BackNumber, Check_1.SodoorDate,   Check_1.SarresidDate, Banks_1.BankName, Check_1.AccountNumber, Check_1.BranchName,  Check_1.BranchNumber, Check_1.CheckNumber, Check_1.Price, Check_1.DaryaftSanadId,  Check_1.PardakhtSanadId, Check_1.BargashtSanadId, Check_1.KharjSanadId,  SanadIndex_1.CheckId, Customer_1.FirstName + ' ' + Customer_1.LastName AS  InvoiceCustomerName, Invoice_1.InvoiceType, Invoice_1.InvoiceNumber ,Check_1.VosoolSanadId , CAST((CASE WHEN Sanad_1.sanadnumber2 = 0  THEN CAST(Sanad_1.sanadnumber1 AS varchar(10)) ELSE CAST(Sanad_1.sanadnumber1  AS varchar(10)) + '/' + CAST(Sanad_1.sanadnumber2 AS varchar(5)) END) AS  varchar(15)) AS SanadNumber  FROM         dbo.Sanad AS Sanad_1 INNER JOIN  dbo.SanadIndex AS SanadIndex_1 ON Sanad_1.SanadId = SanadIndex_1.SanadId  AND SanadIndex_1.CheckId > 0 INNER JOIN  dbo.[Check] AS Check_1 ON SanadIndex_1.CheckId = Check_1.CheckId INNER JOIN  dbo.Banks AS Banks_1 ON Check_1.BankId = Banks_1.BankId INNER JOIN  dbo.Customer AS Customer_2 ON Check_1.CustomerSourceId =  Customer_2.CustomerId  LEFT OUTER JOIN  dbo.Invoice AS Invoice_1 ON Sanad_1.SanadId = Invoice_1.SanadId LEFT OUTER JOIN  dbo.Customer AS Customer_1 ON Invoice_1.CustomerId = Customer_1.CustomerId  UNION  SELECT     Sanad_1.SanadId, Sanad_1.SanadNumber1, Sanad_1.SanadNumber2, Sanad_1.SanadDate, Check_1.BackNumber, Check_1.SodoorDate, Check_1.SarresidDate, Banks_1.BankName, Check_1.AccountNumber, Check_1.BranchName, Check_1.BranchNumber,  Check_1.CheckNumber, Check_1.Price, Check_1.DaryaftSanadId, Check_1.PardakhtSanadId,  Check_1.BargashtSanadId, Check_1.KharjSanadId, SanadIndex_1.CheckId,   Customer_1.FirstName + ' ' + Customer_1.LastName AS InvoiceCustomerName,  Invoice_1.InvoiceType, Invoice_1.InvoiceNumber,Check_1.VosoolSanadId  ,  CAST((CASE WHEN Sanad_1.sanadnumber2 = 0 THEN CAST(Sanad_1.sanadnumber1 AS varchar(10))  ELSE CAST(Sanad_1.sanadnumber1 AS varchar(10)) + '/' + CAST(Sanad_1.sanadnumber2 AS varchar(5)) END) AS varchar(15)) AS SanadNumber  FROM         dbo.Sanad AS Sanad_1 INNER JOIN  dbo.SanadIndex AS SanadIndex_1 ON Sanad_1.SanadId = SanadIndex_1.SanadId  AND SanadIndex_1.CheckId > 0 INNER JOIN  dbo.[Check] AS Check_1 ON SanadIndex_1.CheckId = Check_1.CheckId INNER JOIN  dbo.Banks AS Banks_1 ON Check_1.BankId = Banks_1.BankId INNER JOIN  dbo.Sarfasl ON dbo.Sarfasl.SarfaslId = Check_1.SarfaslSourceId LEFT OUTER JOIN  dbo.Invoice AS Invoice_1 ON Sanad_1.SanadId = Invoice_1.SanadId LEFT OUTER JOIN  dbo.Customer AS Customer_1 ON Invoice_1.CustomerId = Customer_1.CustomerId  UNION  SELECT     Sanad_1.SanadId, Sanad_1.SanadNumber1, Sanad_1.SanadNumber2,  Sanad_1.SanadDate, Check_1.BackNumber, Check_1.SodoorDate,   Check_1.SarresidDate, Banks_1.BankName, Check_1.AccountNumber, Check_1.BranchName, Check_1.BranchNumber, Check_1.CheckNumber, Check_1.Price, Check_1.DaryaftSanadId,  Check_1.PardakhtSanadId, Check_1.BargashtSanadId, Check_1.KharjSanadId,  SanadIndex_1.CheckId, Customer_1.FirstName + ' ' + Customer_1.LastName AS  InvoiceCustomerName, Invoice_1.InvoiceType, Invoice_1.InvoiceNumber ,Check_1.VosoolSanadId , CAST((CASE WHEN Sanad_1.sanadnumber2 = 0 THEN  CAST(Sanad_1.sanadnumber1 AS varchar(10)) ELSE CAST(Sanad_1.sanadnumber1  AS varchar(10)) + '/' + CAST(Sanad_1.sanadnumber2 AS varchar(5)) END)  AS varchar(15)) AS SanadNumber  FROM         dbo.Sanad AS Sanad_1 INNER JOIN  dbo.SanadIndex AS SanadIndex_1 ON Sanad_1.SanadId = SanadIndex_1.SanadId AND  SanadIndex_1.CheckId > 0 INNER JOIN  dbo.[Check] AS Check_1 ON SanadIndex_1.CheckId = Check_1.CheckId INNER JOIN  dbo.Banks AS Banks_1 ON Check_1.BankId = Banks_1.BankId INNER JOIN   dbo.Sarfasl AS Sarfasl_1 ON Sarfasl_1.SarfaslId = Check_1.SarfaslDestId LEFT OUTER JOIN  dbo.Invoice AS Invoice_1 ON Sanad_1.SanadId = Invoice_1.SanadId LEFT OUTER JOIN  dbo.Customer AS Customer_1 ON Invoice_1.CustomerId = Customer_1.CustomerId ";
			sqlDataAdapter = new System.Data.SqlClient.SqlDataAdapter(sqlCommand.CommandText, sqlConnection);
			sqlDataAdapter.Fill(sanad_DataSet.Tables["ZamimehDT"]);
			sqlConnection.Close();
			// The data source is set only after all three tables are filled, and the parameters
			// after that.
			sanadMamooli_Report.SetDataSource(sanad_DataSet);
			sanadMamooli_Report.SetParameterValue("Sarbarg1", softwareSettingDA.GetStringByName("MyName"));
			sanadMamooli_Report.SetParameterValue("ModirAmelCaption", softwareSettingDA.GetStringByName("ModirAmelCaption"));
			sanadMamooli_Report.SetParameterValue("ModirAmelText", softwareSettingDA.GetStringByName("ModirAmelText"));
			sanadMamooli_Report.SetParameterValue("ModirMaliCaption", softwareSettingDA.GetStringByName("ModirMaliCaption"));
			sanadMamooli_Report.SetParameterValue("ModirMaliText", softwareSettingDA.GetStringByName("ModirMaliText"));
			sanadMamooli_Report.SetParameterValue("TanzimKonandeCaption", softwareSettingDA.GetStringByName("TanzimKonandeCaption"));
			sanadMamooli_Report.SetParameterValue("TanzimKonandeText", softwareSettingDA.GetStringByName("TanzimKonandeText"));
			// Each column except Joz gets three colour parameters named FieldName plus FR, FG and
			// FB. For example, the Bed entry sets BedFR, BedFG and BedFB from the red, green and
			// blue parts of its stored colour.
			for (columnIndex = 0; columnIndex < columnSettings.Count; columnIndex++)
			{
				if (columnSettings[columnIndex].FieldName != "Joz")
				{
					sanadMamooli_Report.SetParameterValue(columnSettings[columnIndex].FieldName + "FR", Color.FromArgb(columnSettings[columnIndex].GhalamForeColorCode).R);
					sanadMamooli_Report.SetParameterValue(columnSettings[columnIndex].FieldName + "FG", Color.FromArgb(columnSettings[columnIndex].GhalamForeColorCode).G);
					sanadMamooli_Report.SetParameterValue(columnSettings[columnIndex].FieldName + "FB", Color.FromArgb(columnSettings[columnIndex].GhalamForeColorCode).B);
				}
			}
			sanadMamooli_Report.GroupFooterSection5.SectionFormat.EnableNewPageAfter = false;
			CrystalDecisions.CrystalReports.Engine.SubreportObject subreportObjectAs = (CrystalDecisions.CrystalReports.Engine.SubreportObject)section2.ReportObjects["Zamimeh"];
			// Without the detail option, the Zamimeh subreport is suppressed and only the sanad
			// lines print.
			if (!_PrintCheckes)
			{
				((ReportObject)subreportObjectAs).ObjectFormat.EnableSuppress = true;
			}
			try
			{
				// Sends one copy, not collated, with start and end page 0. The report is then
				// closed and disposed.
				sanadMamooli_Report.PrintToPrinter(1, false, 0, 0);
				sanad_DataSet = null;
				sanadMamooli_Report.Close();
				sanadMamooli_Report.Dispose();
				GC.Collect();
				GC.WaitForPendingFinalizers();
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// Keeps the detail option visible only while printing after confirm is ticked.
		/// </summary>
		private void checkBox_Print_CheckedChanged(object sender, EventArgs e)
		{
			checkBox_CheckDetail.Visible = checkBox_Print.Checked;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				components?.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the designer layout: a date and number panel at the top, the grid filling the
		/// middle, and the description box with its F6 comment button at the bottom. The grid's
		/// EnterKeyBehavior is TabToNextCell and its new row sits at the bottom, which the RowCount
		/// - 1 counts rely on. It also wires the load, close, grid, context-menu and button
		/// handlers used above.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			Janus.Windows.GridEX.GridEXLayout layout = new Janus.Windows.GridEX.GridEXLayout();
			System.ComponentModel.ComponentResourceManager componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof(Telbelor.WinUI.Forms.CheckInOutGroupAsnadForm));
			this.panel1 = new System.Windows.Forms.Panel();
			this.label_SanadNumber = new System.Windows.Forms.Label();
			this.textBox_SanadNumber = new System.Windows.Forms.TextBox();
			this.maskedEditBox1 = new Janus.Windows.GridEX.EditControls.MaskedEditBox();
			this.label3 = new System.Windows.Forms.Label();
			this.panel2 = new System.Windows.Forms.Panel();
			this.button2 = new System.Windows.Forms.Button();
			this.textBox_Description = new System.Windows.Forms.TextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.panel3 = new System.Windows.Forms.Panel();
			this.gridEX1 = new Janus.Windows.GridEX.GridEX();
			this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.حذفیکسطرToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.حذفکللیستToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.checkBox_Print = new System.Windows.Forms.CheckBox();
			this.checkBox_CheckDetail = new System.Windows.Forms.CheckBox();
			((System.ComponentModel.ISupportInitialize)this.uiGroupBox1).BeginInit();
			this.uiGroupBox1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.uiGroupBox2).BeginInit();
			this.uiGroupBox2.SuspendLayout();
			this.panel1.SuspendLayout();
			this.panel2.SuspendLayout();
			this.panel3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.gridEX1).BeginInit();
			this.contextMenuStrip1.SuspendLayout();
			base.SuspendLayout();
			this.uiGroupBox1.Controls.Add(this.panel3);
			this.uiGroupBox1.Controls.Add(this.panel2);
			this.uiGroupBox1.Controls.Add(this.panel1);
			this.uiGroupBox1.Location = new System.Drawing.Point(0, 59);
			this.uiGroupBox1.Size = new System.Drawing.Size(908, 485);
			this.uiGroupBox2.Controls.Add(this.checkBox_CheckDetail);
			this.uiGroupBox2.Controls.Add(this.checkBox_Print);
			this.uiGroupBox2.Location = new System.Drawing.Point(0, 544);
			this.uiGroupBox2.Size = new System.Drawing.Size(908, 72);
			this.uiGroupBox2.Controls.SetChildIndex(this.uiButton1, 0);
			this.uiGroupBox2.Controls.SetChildIndex(this.uiButton2, 0);
			this.uiGroupBox2.Controls.SetChildIndex(this.checkBox_Print, 0);
			this.uiGroupBox2.Controls.SetChildIndex(this.checkBox_CheckDetail, 0);
			this.uiButton2.Location = new System.Drawing.Point(148, 18);
			this.uiButton2.Size = new System.Drawing.Size(132, 45);
			this.uiButton2.Text = "انصراف  ESC";
			this.uiButton2.Click += new System.EventHandler(uiButton2_Click);
			this.uiButton1.Location = new System.Drawing.Point(6, 17);
			this.uiButton1.Size = new System.Drawing.Size(132, 46);
			this.uiButton1.Text = "تایید  F3";
			this.uiButton1.Click += new System.EventHandler(uiButton1_Click);
			this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.panel1.Controls.Add(this.label_SanadNumber);
			this.panel1.Controls.Add(this.textBox_SanadNumber);
			this.panel1.Controls.Add(this.maskedEditBox1);
			this.panel1.Controls.Add(this.label3);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel1.Location = new System.Drawing.Point(3, 2);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(902, 87);
			this.panel1.TabIndex = 0;
			this.label_SanadNumber.AutoSize = true;
			this.label_SanadNumber.Font = new System.Drawing.Font("Tahoma", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
			this.label_SanadNumber.Location = new System.Drawing.Point(109, 53);
			this.label_SanadNumber.Name = "label_SanadNumber";
			this.label_SanadNumber.Size = new System.Drawing.Size(82, 21);
			this.label_SanadNumber.TabIndex = 12;
			this.label_SanadNumber.Text = "شماره سند :";
			this.label_SanadNumber.UseCompatibleTextRendering = true;
			this.textBox_SanadNumber.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
			this.textBox_SanadNumber.Font = new System.Drawing.Font("B Nazanin", 14.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
			this.textBox_SanadNumber.Location = new System.Drawing.Point(3, 43);
			this.textBox_SanadNumber.Name = "textBox_SanadNumber";
			this.textBox_SanadNumber.ReadOnly = true;
			this.textBox_SanadNumber.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.textBox_SanadNumber.Size = new System.Drawing.Size(100, 38);
			this.textBox_SanadNumber.TabIndex = 11;
			this.textBox_SanadNumber.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.maskedEditBox1.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
			this.maskedEditBox1.Font = new System.Drawing.Font("B Nazanin", 14.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
			this.maskedEditBox1.Location = new System.Drawing.Point(3, 3);
			this.maskedEditBox1.Mask = "0000/00/00";
			this.maskedEditBox1.Name = "maskedEditBox1";
			this.maskedEditBox1.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.maskedEditBox1.Size = new System.Drawing.Size(100, 38);
			this.maskedEditBox1.TabIndex = 10;
			this.label3.AutoSize = true;
			this.label3.Font = new System.Drawing.Font("Tahoma", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
			this.label3.Location = new System.Drawing.Point(109, 18);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(72, 21);
			this.label3.TabIndex = 9;
			this.label3.Text = "تاريخ سند :";
			this.label3.UseCompatibleTextRendering = true;
			this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.panel2.Controls.Add(this.button2);
			this.panel2.Controls.Add(this.textBox_Description);
			this.panel2.Controls.Add(this.label2);
			this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panel2.Location = new System.Drawing.Point(3, 442);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(902, 40);
			this.panel2.TabIndex = 1;
			this.button2.Location = new System.Drawing.Point(1, 4);
			this.button2.Name = "button2";
			this.button2.Size = new System.Drawing.Size(30, 23);
			this.button2.TabIndex = 11;
			this.button2.Text = "F6";
			this.button2.UseCompatibleTextRendering = true;
			this.button2.UseVisualStyleBackColor = true;
			this.button2.Click += new System.EventHandler(button2_Click);
			this.textBox_Description.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.textBox_Description.Location = new System.Drawing.Point(37, 4);
			this.textBox_Description.MaxLength = 500;
			this.textBox_Description.Name = "textBox_Description";
			this.textBox_Description.Size = new System.Drawing.Size(770, 23);
			this.textBox_Description.TabIndex = 10;
			this.label2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(813, 4);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(77, 21);
			this.label2.TabIndex = 9;
			this.label2.Text = "توضيح سند :";
			this.label2.UseCompatibleTextRendering = true;
			this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.panel3.Controls.Add(this.gridEX1);
			this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel3.Location = new System.Drawing.Point(3, 89);
			this.panel3.Name = "panel3";
			this.panel3.Size = new System.Drawing.Size(902, 353);
			this.panel3.TabIndex = 2;
			this.gridEX1.AcceptsEscape = false;
			this.gridEX1.AllowColumnDrag = false;
			this.gridEX1.AlternatingColors = true;
			this.gridEX1.AlternatingRowFormatStyle.BackColor = System.Drawing.Color.LightGray;
			this.gridEX1.BoundMode = Janus.Windows.GridEX.BoundMode.Bound;
			this.gridEX1.ColumnAutoResize = true;
			this.gridEX1.ContextMenuStrip = this.contextMenuStrip1;
			layout.LayoutString = componentResourceManager.GetString("gridEX1_DesignTimeLayout.LayoutString");
			this.gridEX1.DesignTimeLayout = layout;
			this.gridEX1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gridEX1.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.TabToNextCell;
			this.gridEX1.FocusCellFormatStyle.BackColor = System.Drawing.Color.Blue;
			this.gridEX1.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
			this.gridEX1.Font = new System.Drawing.Font("Tahoma", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.gridEX1.GroupByBoxVisible = false;
			this.gridEX1.Location = new System.Drawing.Point(0, 0);
			this.gridEX1.Name = "gridEX1";
			this.gridEX1.NewRowPosition = Janus.Windows.GridEX.NewRowPosition.BottomRow;
			this.gridEX1.RowHeaders = Janus.Windows.GridEX.InheritableBoolean.True;
			this.gridEX1.SelectedFormatStyle.BackColor = System.Drawing.Color.Transparent;
			this.gridEX1.SelectedFormatStyle.ForeColor = System.Drawing.Color.Black;
			this.gridEX1.Size = new System.Drawing.Size(898, 349);
			this.gridEX1.TabIndex = 1;
			this.gridEX1.TotalRowPosition = Janus.Windows.GridEX.TotalRowPosition.BottomFixed;
			this.gridEX1.TreeLineColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.gridEX1.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
			this.gridEX1.KeyDown += new System.Windows.Forms.KeyEventHandler(gridEX1_KeyDown);
			this.gridEX1.EditingCell += new Janus.Windows.GridEX.EditingCellEventHandler(gridEX1_EditingCell);
			this.contextMenuStrip1.Font = new System.Drawing.Font("Tahoma", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[2] { this.حذفیکسطرToolStripMenuItem, this.حذفکللیستToolStripMenuItem });
			this.contextMenuStrip1.Name = "contextMenuStrip1";
			this.contextMenuStrip1.Size = new System.Drawing.Size(174, 48);
			this.حذفیکسطرToolStripMenuItem.Name = "حذفیکسطرToolStripMenuItem";
			this.حذفیکسطرToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F4;
			this.حذفیکسطرToolStripMenuItem.Size = new System.Drawing.Size(173, 22);
			this.حذفیکسطرToolStripMenuItem.Text = "حذف یک سطر";
			this.حذفیکسطرToolStripMenuItem.Click += new System.EventHandler(حذفیکسطرToolStripMenuItem_Click);
			this.حذفکللیستToolStripMenuItem.Name = "حذفکللیستToolStripMenuItem";
			this.حذفکللیستToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F8;
			this.حذفکللیستToolStripMenuItem.Size = new System.Drawing.Size(173, 22);
			this.حذفکللیستToolStripMenuItem.Text = "حذف کل لیست";
			this.حذفکللیستToolStripMenuItem.Click += new System.EventHandler(حذفکللیستToolStripMenuItem_Click);
			this.checkBox_Print.AutoSize = true;
			this.checkBox_Print.Location = new System.Drawing.Point(312, 18);
			this.checkBox_Print.Name = "checkBox_Print";
			this.checkBox_Print.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.checkBox_Print.Size = new System.Drawing.Size(117, 22);
			this.checkBox_Print.TabIndex = 12;
			this.checkBox_Print.Text = "چاپ پس از تائید ";
			this.checkBox_Print.UseCompatibleTextRendering = true;
			this.checkBox_Print.UseVisualStyleBackColor = true;
			this.checkBox_Print.CheckedChanged += new System.EventHandler(checkBox_Print_CheckedChanged);
			this.checkBox_CheckDetail.AutoSize = true;
			this.checkBox_CheckDetail.Location = new System.Drawing.Point(312, 44);
			this.checkBox_CheckDetail.Name = "checkBox_CheckDetail";
			this.checkBox_CheckDetail.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.checkBox_CheckDetail.Size = new System.Drawing.Size(111, 22);
			this.checkBox_CheckDetail.TabIndex = 13;
			this.checkBox_CheckDetail.Text = "نمایش ریز چکها";
			this.checkBox_CheckDetail.UseCompatibleTextRendering = true;
			this.checkBox_CheckDetail.UseVisualStyleBackColor = true;
			base.AutoScaleDimensions = new System.Drawing.SizeF(7f, 16f);
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			base.ClientSize = new System.Drawing.Size(908, 616);
			base.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
			this.Margin = new System.Windows.Forms.Padding(6);
			base.MaximizeBox = true;
			base.Name = "CheckInOutGroupAsnadForm";
			this.Text = "CheckInOutGroupAsnadForm";
			base.Load += new System.EventHandler(CheckInOutGroupAsnadForm_Load);
			base.FormClosed += new System.Windows.Forms.FormClosedEventHandler(CheckInOutGroupAsnadForm_FormClosed);
			base.FormClosing += new System.Windows.Forms.FormClosingEventHandler(CheckInOutGroupAsnadForm_FormClosing);
			base.Controls.SetChildIndex(this.uiGroupBox2, 0);
			base.Controls.SetChildIndex(this.uiGroupBox1, 0);
			((System.ComponentModel.ISupportInitialize)this.uiGroupBox1).EndInit();
			this.uiGroupBox1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)this.uiGroupBox2).EndInit();
			this.uiGroupBox2.ResumeLayout(false);
			this.uiGroupBox2.PerformLayout();
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			this.panel2.ResumeLayout(false);
			this.panel2.PerformLayout();
			this.panel3.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)this.gridEX1).EndInit();
			this.contextMenuStrip1.ResumeLayout(false);
			base.ResumeLayout(false);
			base.PerformLayout();
		}
	}
}
