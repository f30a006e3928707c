/*
 * A dialog that lists an invoice's checks in a grid and lets the user add, edit, delete and
 * confirm them. The constructor fills the grid from the caller's CheckDATA list, with one column
 * layout for invoice types F/R/X (received checks, with BackNumber) and another for K/Y (paid
 * checks, with a source AccountId). Edit and delete first load the stored check and refuse if it
 * is already collected, returned or spent. Confirming through uiButton1 clears the caller's list,
 * rebuilds it from the grid and totals SumFCheck. When a check number is duplicated, _ERROR is
 * set, and FormClosing then keeps the form open.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Telbelor.DA;
using Telbelor.Model.Data;
using Telbelor.Model.DTO;

namespace Telbelor.WinUI.Lists
{
    public partial class InvoiceCheckList : BaseList1
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        IContainer components;


        #region property
        /// <summary>
        /// The caller's own list object, kept by reference, so clearing and refilling it in
        /// uiButton1_Click changes what the caller sees; each grid row matches one entry.
        /// </summary>
        public IList<CheckDATA> myCheckData;
        private char myInvoiceType;
        /// <summary>
        /// Total of every grid Price, recomputed on each confirm and reset to 0 when the last row
        /// is deleted.
        /// </summary>
        public decimal SumFCheck;
        private BanksDA m_BankDA;
        /// <summary>
        /// Static, so it holds the grid of whichever InvoiceCheckList ran Load most recently,
        /// shared across all instances.
        /// </summary>
        public static DataGridView dv;
        private CommonDA m_CommonDA;
        /// <summary>
        /// Passed on unchanged to InvoiceCheckInForm when a new check is added.
        /// </summary>
        private DateTime _InvoiceDate;
        private int myInvoiceSanadId;
        /// <summary>
        /// Set by the duplicate check in uiButton1_Click and read by FormClosing; it stays true
        /// until a later confirm finds no duplicates.
        /// </summary>
        private bool _ERROR = false;
        #endregion;

        #region Overrides
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components is only non-null when the designer has created components, so it is
            // guarded before disposal.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Windows Form Designer generated code


        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox_SearchType)).BeginInit();
            this.uiGroupBox_SearchType.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Location = new System.Drawing.Point(0, 464);
            this.panel1.Size = new System.Drawing.Size(822, 59);
            // 
            // uiButton2
            // 
            this.uiButton2.Location = new System.Drawing.Point(109, 6);
            this.uiButton2.Size = new System.Drawing.Size(101, 35);
            this.uiButton2.Visible = false;
            // 
            // uiButton1
            // 
            this.uiButton1.Size = new System.Drawing.Size(96, 35);
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Location = new System.Drawing.Point(0, 59);
            this.splitContainer1.Size = new System.Drawing.Size(822, 405);
            this.splitContainer1.SplitterDistance = 269;
            // 
            // tabPage1
            // 
            this.tabPage1.Size = new System.Drawing.Size(536, 369);
            // 
            // tabControl1
            // 
            this.tabControl1.Size = new System.Drawing.Size(544, 401);
            // 
            // radioButton_StartWith
            // 
            this.radioButton_StartWith.Checked = true;
            this.radioButton_StartWith.TabStop = true;
            // 
            // InvoiceCheckList
            // 
            this.AcceptButton = this.uiButton1;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.uiButton1;
            this.ClientSize = new System.Drawing.Size(822, 545);
            this.ControlBox = false;
            this.Margin = new System.Windows.Forms.Padding(6);
            this.Name = "InvoiceCheckList";
            this.Text = "InvoiceCheckList";
            this.Load += new System.EventHandler(this.InvoiceCheckList_Load);
            this.Validating += new System.ComponentModel.CancelEventHandler(this.InvoiceCheckList_Validating);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.InvoiceCheckList_FormClosing);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.InvoiceCheckList_KeyDown);
            this.panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox_SearchType)).EndInit();
            this.uiGroupBox_SearchType.ResumeLayout(false);
            this.uiGroupBox_SearchType.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
        /// <summary>
        /// Only runs InitializeComponent, leaving m_CommonDA, m_BankDA and myCheckData null, so
        /// edit, delete and confirm need the other constructor.
        /// </summary>
        public InvoiceCheckList()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Builds the grid columns for the invoice type and copies each CheckDATA into a row,
        /// converting dates to Shamsi strings for display.
        /// </summary>
        public InvoiceCheckList(int _InvoiceSanadId, IList<CheckDATA> myData, char InvoiceType, DateTime InvoiceDate)
        {
            InitializeComponent();
            m_CommonDA = new CommonDA();
            myInvoiceSanadId = _InvoiceSanadId;
            myCheckData = myData;
            myInvoiceType = InvoiceType;
            _InvoiceDate = InvoiceDate;
            tabControl1.TabPages[0].Text = "ليست چكها";
            // Collapses the left search panel, because this list is filled from the passed data
            // rather than by searching.
            this.splitContainer1.Panel1Collapsed = true;
            // Only F, R, X, K and Y build columns and create m_BankDA; any other type leaves the
            // grid empty and m_BankDA null.
            switch (myInvoiceType)
            {
                case 'F':
                case 'R':
                case 'X':
                    this.Text = "ليست چكهاي دريافتي";
                    // CheckId, BankId and Comment are hidden columns whose values carry each
                    // check's identity and extra data so they can be read back on edit and
                    // confirm.
                    dataGridView1.Columns.Add("CheckId", "");
                    dataGridView1.Columns.Add("BackNumber", "پ نمره");
                    dataGridView1.Columns.Add("SodoorDate", "تاريخ صدور");
                    dataGridView1.Columns.Add("BankId", "");
                    dataGridView1.Columns.Add("BankName", "نام بانك");
                    dataGridView1.Columns.Add("BranchName", "نام شعبه");
                    dataGridView1.Columns.Add("BranchNumber", "كد شعبه");
                    dataGridView1.Columns.Add("AccountNumber", "شماره حساب");
                    dataGridView1.Columns.Add("CheckNumber", "شماره چك");
                    dataGridView1.Columns.Add("SarresidDate", "تاريخ سررسيد");
                    dataGridView1.Columns.Add("Price", "مبلغ چك");
                    dataGridView1.Columns.Add("Comment", "");
                    dataGridView1.Columns["Comment"].Visible = false;
                    dataGridView1.Columns["CheckId"].Visible = false;
                    dataGridView1.Columns["BankId"].Visible = false;
                    dataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
                    // N0 shows the price with group separators and no decimals in the current
                    // culture, for example 1500000 as 1,500,000.
                    dataGridView1.Columns["Price"].DefaultCellStyle.Format = "N0";
                    m_BankDA = new BanksDA();
                    // An empty myCheckData produces no rows; a null list throws here.
                    for (int i = 0; i < myCheckData.Count; i++)
                    {
                        dataGridView1.Rows.Add();
                        // Making a cell in row i current makes CurrentRow point at the new row so
                        // the writes below land in it; a visible column is used because a hidden
                        // cell cannot become current.
                        dataGridView1.CurrentCell = dataGridView1.Rows[i].Cells["BankName"];
                        dataGridView1.CurrentRow.Cells["CheckId"].Value = myCheckData[i].CheckId;
                        dataGridView1.CurrentRow.Cells["BackNumber"].Value = myCheckData[i].BackNumber;
                        // Dates are stored as Shamsi strings in the grid and are turned back with
                        // ShamsiToMiladi when rows are read, so both conversions must stay
                        // matched.
                        dataGridView1.CurrentRow.Cells["SodoorDate"].Value = m_CommonDA.MiladiToShamsi(myCheckData[i].SodoorDate);
                        dataGridView1.CurrentRow.Cells["BankId"].Value = myCheckData[i].BankId;
                        // Each check must already have theBank loaded, otherwise reading BankName
                        // throws.
                        dataGridView1.CurrentRow.Cells["BankName"].Value = myCheckData[i].theBank.BankName;
                        dataGridView1.CurrentRow.Cells["BranchName"].Value = myCheckData[i].BranchName;
                        dataGridView1.CurrentRow.Cells["BranchNumber"].Value = myCheckData[i].BranchNumber;
                        dataGridView1.CurrentRow.Cells["AccountNumber"].Value = myCheckData[i].AccountNumber;
                        dataGridView1.CurrentRow.Cells["CheckNumber"].Value = myCheckData[i].CheckNumber;
                        dataGridView1.CurrentRow.Cells["SarresidDate"].Value = m_CommonDA.MiladiToShamsi(myCheckData[i].SarresidDate);
                        dataGridView1.CurrentRow.Cells["Price"].Value = myCheckData[i].Price;
                        dataGridView1.CurrentRow.Cells["Comment"].Value = myCheckData[i].Comment;
                    }
                    break;
                // Paid checks have no BackNumber column and instead keep AccountIdSource in a
                // hidden AccountId column, which the duplicate rule in uiButton1_Click also uses.
                case 'K':
                case 'Y':
                    this.Text = "ليست چكهاي پرداختي";
                    dataGridView1.Columns.Add("CheckId", "");
                    dataGridView1.Columns.Add("SodoorDate", "تاريخ صدور");
                    dataGridView1.Columns.Add("AccountId", "");
                    dataGridView1.Columns.Add("BankId", "");
                    dataGridView1.Columns.Add("BankName", "نام بانك");
                    dataGridView1.Columns.Add("BranchName", "نام شعبه");
                    dataGridView1.Columns.Add("BranchNumber", "كد شعبه");
                    dataGridView1.Columns.Add("AccountNumber", "شماره حساب");
                    dataGridView1.Columns.Add("CheckNumber", "شماره چك");
                    dataGridView1.Columns.Add("SarresidDate", "تاريخ سررسيد");
                    dataGridView1.Columns.Add("Price", "مبلغ چك");
                    dataGridView1.Columns.Add("Comment", "");
                    dataGridView1.Columns["Comment"].Visible = false;
                    dataGridView1.Columns["CheckId"].Visible = false;
                    dataGridView1.Columns["AccountId"].Visible = false;
                    dataGridView1.Columns["BankId"].Visible = false;
                    dataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
                    dataGridView1.Columns["Price"].DefaultCellStyle.Format = "N0";
                    m_BankDA = new BanksDA();
                    for (int i = 0; i < myCheckData.Count; i++)
                    {
                        dataGridView1.Rows.Add();
                        dataGridView1.CurrentCell = dataGridView1.Rows[i].Cells["BankName"];
                        dataGridView1.CurrentRow.Cells["CheckId"].Value = myCheckData[i].CheckId;
                        dataGridView1.CurrentRow.Cells["SodoorDate"].Value = m_CommonDA.MiladiToShamsi(myCheckData[i].SodoorDate);
                        dataGridView1.CurrentRow.Cells["AccountId"].Value = myCheckData[i].AccountIdSource;
                        dataGridView1.CurrentRow.Cells["BankId"].Value = myCheckData[i].BankId;
                        dataGridView1.CurrentRow.Cells["BankName"].Value = myCheckData[i].theBank.BankName;
                        dataGridView1.CurrentRow.Cells["BranchName"].Value = myCheckData[i].BranchName;
                        dataGridView1.CurrentRow.Cells["BranchNumber"].Value = myCheckData[i].BranchNumber;
                        dataGridView1.CurrentRow.Cells["AccountNumber"].Value = myCheckData[i].AccountNumber;
                        dataGridView1.CurrentRow.Cells["CheckNumber"].Value = myCheckData[i].CheckNumber;
                        dataGridView1.CurrentRow.Cells["SarresidDate"].Value = m_CommonDA.MiladiToShamsi(myCheckData[i].SarresidDate);
                        dataGridView1.CurrentRow.Cells["Price"].Value = myCheckData[i].Price;
                        dataGridView1.CurrentRow.Cells["Comment"].Value = myCheckData[i].Comment;
                    }
                    break;
            }

        }
        #region callings
        /// <summary>
        /// Hides the second grid and the unused toolbar items, turns the print button into the
        /// due-date button, and publishes dataGridView1 through the static dv.
        /// </summary>
        private void InvoiceCheckList_Load(object sender, EventArgs e)
        {
            dataGridView2.Visible = false;
            dv = dataGridView1;
            Print_toolStripButton.Width += 50;
            Print_toolStripButton.Text = "راس چکها  F9";

            Sayer_toolStripButton.Visible = false;
            toolStripSeparator4.Visible = false;
            toolStripSeparator5.Visible = false;

            // For these TAG_CODE values the due-date button is hidden and disabled;
            // Print_toolStripButton_Click repeats the same list, so both must change together.
            switch (HomePage.TAG_CODE)
            {
                case "10":
                case "11":
                case "12":
                case "21":
                case "22":
                    Print_toolStripButton.Visible = false;
                    Print_toolStripButton.Enabled = false;
                    break;
                default:
                    break;
            }

        }
        #endregion

        #region click
        /// <summary>
        /// Collects each row's price and due date into RaasDTO items and shows them in
        /// RaaseCheckForm, only for users with RaasCheck or SuperVisor rights.
        /// </summary>
        protected override void Print_toolStripButton_Click(object sender, EventArgs e)
        {

            // The early return blocks the action even if the click is raised some other way than
            // through the hidden button.
            switch (HomePage.TAG_CODE)
            {
                case "10":
                case "11":
                case "12":
                case "21":
                case "22":
                    return;
            }

            if (HomePage.CurrentUser_Data.RaasCheck || HomePage.CurrentUser_Data.SuperVisor )
            {
                IList<RaasDTO> pPrices = new List<RaasDTO>();
                for (int i = 0; i < dataGridView1.RowCount; i++)
                {
                    RaasDTO item = new RaasDTO();
                    // Values come straight from the grid cells, so the due date is passed on as
                    // the displayed Shamsi string, and an empty price cell becomes 0.
                    item.MyPrice = Convert.ToDecimal(dataGridView1.Rows[i].Cells["Price"].Value);
                    item.MyDate = Convert.ToString(dataGridView1.Rows[i].Cells["SarresidDate"].Value);

                    pPrices.Add(item);
                }

                Forms.RaaseCheckForm frm = new Forms.RaaseCheckForm(pPrices);
                frm.ShowDialog();
            }

        }
        /// <summary>
        /// Opens the entry form with the caller's list and invoice data; any rows it adds are not
        /// read back into this grid here.
        /// </summary>
        protected override void New_toolStripButton_Click(object sender, EventArgs e)
        {
            Forms.InvoiceCheckInForm f = new Forms.InvoiceCheckInForm(myInvoiceSanadId, myCheckData, myInvoiceType, _InvoiceDate);
            f.ShowDialog();
        }
        /// <summary>
        /// Shared by the Edit button and a double-click; it rebuilds a CheckDATA from the current
        /// row and opens InvoiceCheckInForm with it and the row index.
        /// </summary>
        void edit()
        {
            if (dataGridView1.CurrentRow != null)
            {
                bool pEdit = true;
                // Convert.ToInt32 turns an empty cell into 0, and a CheckId of 0 skips the
                // database check below, so rows that were never stored can always be edited.
                int pCheckId = Convert.ToInt32(dataGridView1.CurrentRow.Cells["CheckId"].Value);

                if (pCheckId > 0)
                {
                    var _checkDA = new CheckDA();
                    var pChk = _checkDA.GetById(pCheckId);

                    // The first of collection, return or spending that has a sanad id above 0
                    // shows its own message and blocks editing; only one message is shown.
                    if (pChk.VosoolSanadId > 0)
                    {
                        MessageBox.Show("چك وصول شده ، قابل اصلاح نمي باشد");
                        pEdit = false;
                    }
                    else if (pChk.BargashtSanadId > 0)
                    {
                        MessageBox.Show("چك برگشت شده ، قابل اصلاح نمي باشد");
                        pEdit = false;
                    }
                    else if (pChk.KharjSanadId > 0)
                    {
                        MessageBox.Show("چك خرج شده ، قابل اصلاح نمي باشد");
                        pEdit = false;
                    }
                }

                // Without a matching invoice type nothing opens, even when editing is allowed.
                if (pEdit)
                {
                    switch (myInvoiceType)
                    {
                        case 'F':
                        case 'R':
                        case 'X':
                            dataGridView1.CurrentCell = dataGridView1.CurrentRow.Cells["BankName"];
                            CheckDATA check = new CheckDATA();
                            check.CheckId = Convert.ToInt32(dataGridView1.CurrentRow.Cells["CheckId"].Value);
                            check.BackNumber = Convert.ToInt32(dataGridView1.CurrentRow.Cells["BackNumber"].Value);
                            // Each text cell must be non-null, because ToString is called directly
                            // on the Value and a null throws.
                            check.SodoorDate = m_CommonDA.ShamsiToMiladi(dataGridView1.CurrentRow.Cells["SodoorDate"].Value.ToString());
                            check.BankId = Convert.ToInt32(dataGridView1.CurrentRow.Cells["BankId"].Value);
                            check.theBank.BankId = check.BankId;
                            // The bank is reloaded by id, so the final theBank comes from BanksDA
                            // rather than from the grid's BankName text.
                            check.theBank = m_BankDA.GetById(check.BankId);
                            check.BranchName = dataGridView1.CurrentRow.Cells["BranchName"].Value.ToString();
                            check.BranchNumber = dataGridView1.CurrentRow.Cells["BranchNumber"].Value.ToString();
                            check.AccountNumber = dataGridView1.CurrentRow.Cells["AccountNumber"].Value.ToString();
                            check.SarresidDate = m_CommonDA.ShamsiToMiladi(dataGridView1.CurrentRow.Cells["SarresidDate"].Value.ToString());
                            check.Price = Convert.ToDecimal(dataGridView1.CurrentRow.Cells["Price"].Value);
                            check.CheckNumber = dataGridView1.CurrentRow.Cells["CheckNumber"].Value.ToString();
                            check.Comment = dataGridView1.CurrentRow.Cells["Comment"].Value.ToString();
                            // The row index tells InvoiceCheckInForm which entry of the list is
                            // being edited.
                            Forms.InvoiceCheckInForm f = new Forms.InvoiceCheckInForm(myInvoiceSanadId, myCheckData, check, dataGridView1.CurrentRow.Index, myInvoiceType);
                            f.ShowDialog();
                            break;
                        case 'K':
                        case 'Y':
                            dataGridView1.CurrentCell = dataGridView1.CurrentRow.Cells["BankName"];
                            CheckDATA check2 = new CheckDATA();
                            check2.CheckId = Convert.ToInt32(dataGridView1.CurrentRow.Cells["CheckId"].Value);
                            check2.SodoorDate = m_CommonDA.ShamsiToMiladi(dataGridView1.CurrentRow.Cells["SodoorDate"].Value.ToString());
                            // The hidden AccountId cell supplies the source account, which is
                            // needed for the K/Y duplicate rule.
                            check2.AccountIdSource = Convert.ToInt32(dataGridView1.CurrentRow.Cells["AccountId"].Value);
                            check2.BankId = Convert.ToInt32(dataGridView1.CurrentRow.Cells["BankId"].Value);
                            check2.theBank.BankId = check2.BankId;
                            check2.theBank = m_BankDA.GetById(check2.BankId);
                            check2.BranchName = dataGridView1.CurrentRow.Cells["BranchName"].Value.ToString();
                            check2.BranchNumber = dataGridView1.CurrentRow.Cells["BranchNumber"].Value.ToString();
                            check2.AccountNumber = dataGridView1.CurrentRow.Cells["AccountNumber"].Value.ToString();
                            check2.SarresidDate = m_CommonDA.ShamsiToMiladi(dataGridView1.CurrentRow.Cells["SarresidDate"].Value.ToString());
                            check2.Price = Convert.ToDecimal(dataGridView1.CurrentRow.Cells["Price"].Value);
                            check2.CheckNumber = dataGridView1.CurrentRow.Cells["CheckNumber"].Value.ToString();
                            check2.Comment = dataGridView1.CurrentRow.Cells["Comment"].Value.ToString();
                            Forms.InvoiceCheckInForm q = new Forms.InvoiceCheckInForm(myInvoiceSanadId, myCheckData, check2, dataGridView1.CurrentRow.Index, myInvoiceType);
                            q.ShowDialog();
                            break;
                    }
                }
            }
        }
        protected override void Edit_toolStripButton_Click(object sender, EventArgs e)
        {
            edit();
        }
        /// <summary>
        /// Asks for confirmation, refuses checks that are already collected, returned or spent,
        /// then removes only the grid row.
        /// </summary>
        protected override void Delete_toolStripButton_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow != null)
            {
                // Only an OK answer continues; any other result leaves the row as it is.
                if (MsgBox.ShowMessage(0, " آیا از حذف سطر مربوطه مطمئن هستید ؟", " ", "بله", "خیر", "", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == DialogResult.OK)
                {
                    bool pDelete = true;
                    int pCheckId = Convert.ToInt32(dataGridView1.CurrentRow.Cells["CheckId"].Value);

                    if (pCheckId > 0)
                    {
                        var _checkDA = new CheckDA();
                        var pChk = _checkDA.GetById(pCheckId);

                        if (pChk.VosoolSanadId > 0)
                        {
                            MessageBox.Show("چك وصول شده ، قابل حذف نمي باشد");
                            pDelete = false;
                        }
                        else if (pChk.BargashtSanadId > 0)
                        {
                            MessageBox.Show("چك برگشت شده ، قابل حذف نمي باشد");
                            pDelete = false;
                        }
                        else if (pChk.KharjSanadId > 0)
                        {
                            MessageBox.Show("چك خرج شده ، قابل حذف نمي باشد");
                            pDelete = false;
                        }
                    }

                    if (pDelete)
                    {
                        // myCheckData is not updated here row by row; it is rebuilt from the
                        // remaining rows on the next confirm.
                        dataGridView1.Rows.RemoveAt(dataGridView1.CurrentRow.Index);

                        // Once the last row is gone, the caller's list and total are emptied at
                        // once, so they also stay empty if the form closes without a confirm.
                        if (dataGridView1.RowCount == 0)
                        {
                            myCheckData.Clear();
                            SumFCheck = 0;
                        }
                    }
                }
            }
        }
        protected override void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            edit();
        }
        /// <summary>
        /// Bound as both AcceptButton and CancelButton, so Enter and Esc also run this; it rebuilds
        /// the caller's list and total from the grid, then rejects duplicate check numbers.
        /// </summary>
        private void uiButton1_Click(object sender, EventArgs e)
        {
            // Clearing before the loop means the list always ends up matching the grid rows
            // exactly, in grid order.
            myCheckData.Clear();
            CheckDA m_CheckDA = new CheckDA();
            SumFCheck = 0;
            switch (myInvoiceType)
            {
                case 'F':
                case 'R':
                case 'X':
                    for (int i = 0; i < dataGridView1.RowCount; i++)
                    {
                        dataGridView1.CurrentCell = dataGridView1.Rows[i].Cells["BankName"];
                        CheckDATA check = new CheckDATA();
                        check.CheckId = Convert.ToInt32(dataGridView1.CurrentRow.Cells["CheckId"].Value);

                        // Stored checks are reloaded so fields not shown in the grid keep their
                        // saved values, and the grid columns then overwrite the editable ones; a
                        // CheckId of 0 starts a fresh CheckDATA.
                        if (check.CheckId != 0)
                        {
                            check = m_CheckDA.GetById(check.CheckId);

                        }
                        check.BackNumber = Convert.ToInt32(dataGridView1.CurrentRow.Cells["BackNumber"].Value);
                        check.SodoorDate = m_CommonDA.ShamsiToMiladi(dataGridView1.CurrentRow.Cells["SodoorDate"].Value.ToString());
                        check.BankId = Convert.ToInt32(dataGridView1.CurrentRow.Cells["BankId"].Value);
                        check.theBank.BankId = check.BankId;
                        check.theBank = m_BankDA.GetById(check.BankId);
                        check.BranchName = dataGridView1.CurrentRow.Cells["BranchName"].Value.ToString();
                        check.BranchNumber = dataGridView1.CurrentRow.Cells["BranchNumber"].Value.ToString();
                        check.AccountNumber = dataGridView1.CurrentRow.Cells["AccountNumber"].Value.ToString();
                        check.SarresidDate = m_CommonDA.ShamsiToMiladi(dataGridView1.CurrentRow.Cells["SarresidDate"].Value.ToString());
                        check.Price = Convert.ToDecimal(dataGridView1.CurrentRow.Cells["Price"].Value);
                        // The sum covers every row, including rows the duplicate check rejects
                        // later, and the list is already refilled when that rejection returns.
                        SumFCheck = SumFCheck + check.Price;
                        check.CheckNumber = dataGridView1.CurrentRow.Cells["CheckNumber"].Value.ToString();
                        check.Comment = dataGridView1.CurrentRow.Cells["Comment"].Value.ToString();
                        myCheckData.Add(check);
                    }
                    // Any two received checks with the same CheckNumber count as duplicates; for
                    // example "100", "200", "100" match at i=0 and j=2, and the scan stops there.
                    _ERROR = false;
                    for (int i = 0; i < myCheckData.Count; i++)
                    {
                        string ChkNumber = myCheckData[i].CheckNumber;

                        for (int j = i + 1; j < myCheckData.Count; j++)
                        {
                            if (ChkNumber == myCheckData[j].CheckNumber)
                            {
                                _ERROR = true;
                                break;
                            }
                        }
                        // One message is shown and the method returns at once, so _ERROR stays
                        // true and FormClosing blocks closing until the numbers are corrected and
                        // confirmed again.
                        if (_ERROR)
                        {
                            MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nشماره چک تکراری را اصلاح نمایید ", " ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                            return;
                        }

                    }

                    break;
                case 'K':
                case 'Y':
                    for (int i = 0; i < dataGridView1.RowCount; i++)
                    {
                        dataGridView1.CurrentCell = dataGridView1.Rows[i].Cells["BankName"];
                        CheckDATA check = new CheckDATA();
                        check.CheckId = Convert.ToInt32(dataGridView1.CurrentRow.Cells["CheckId"].Value);
                        if (check.CheckId != 0)
                        {
                            check = m_CheckDA.GetById(check.CheckId);
                        }
                        check.SodoorDate = m_CommonDA.ShamsiToMiladi(dataGridView1.CurrentRow.Cells["SodoorDate"].Value.ToString());
                        check.AccountIdSource = Convert.ToInt32(dataGridView1.CurrentRow.Cells["AccountId"].Value);
                        check.BankId = Convert.ToInt32(dataGridView1.CurrentRow.Cells["BankId"].Value);
                        check.theBank.BankId = check.BankId;
                        check.theBank = m_BankDA.GetById(check.BankId);
                        check.BranchName = dataGridView1.CurrentRow.Cells["BranchName"].Value.ToString();
                        check.BranchNumber = dataGridView1.CurrentRow.Cells["BranchNumber"].Value.ToString();
                        check.AccountNumber = dataGridView1.CurrentRow.Cells["AccountNumber"].Value.ToString();
                        check.SarresidDate = m_CommonDA.ShamsiToMiladi(dataGridView1.CurrentRow.Cells["SarresidDate"].Value.ToString());
                        check.Price = Convert.ToDecimal(dataGridView1.CurrentRow.Cells["Price"].Value);
                        SumFCheck = SumFCheck + check.Price;
                        check.CheckNumber = dataGridView1.CurrentRow.Cells["CheckNumber"].Value.ToString();
                        check.Comment = dataGridView1.CurrentRow.Cells["Comment"].Value.ToString();
                        myCheckData.Add(check);
                    }
                    _ERROR = false;

                    // For paid checks, a duplicate needs the same source account and the same
                    // number; account 5 with "100" and account 6 with "100" pass, but two rows of
                    // account 5 with "100" fail.
                    for (int i = 0; i < myCheckData.Count; i++)
                    {
                        int pAccountIdSource = myCheckData[i].AccountIdSource;
                        string ChkNumber = myCheckData[i].CheckNumber;

                        for (int j = i + 1; j < myCheckData.Count; j++)
                        {
                            if (pAccountIdSource == myCheckData[j].AccountIdSource && ChkNumber == myCheckData[j].CheckNumber)
                            {
                                _ERROR = true;
                                break;
                            }
                        }
                        if (_ERROR)
                        {
                            MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nشماره چک تکراری را اصلاح نمایید ", " ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                            return;
                        }

                    }

                    break;
            }

        }
        #endregion

        #region keys & validating
        private void InvoiceCheckList_KeyDown(object sender, KeyEventArgs e)
        {
        }
        private void InvoiceCheckList_Validating(object sender, CancelEventArgs e)
        {
        }
        /// <summary>
        /// Cancels closing while the last confirm found duplicates; since ControlBox is off, the
        /// form closes only through code and closing is refused while _ERROR holds.
        /// </summary>
        private void InvoiceCheckList_FormClosing(object sender, FormClosingEventArgs e)
        {
            e.Cancel = _ERROR;
        }
        #endregion

    }
}
