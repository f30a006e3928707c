/*
 * Shows the checks of one accounting document in a grid and lets the user add, edit and delete
 * them through CheckInForm. It is opened in one of two ways. One constructor takes an
 * AutomaliFormDATA and picks its columns by SanadType. The other takes a SanadDATA, a caller-owned
 * check list and a CheckIn flag. NewMode decides whether edit and delete work only on grid rows or
 * first check the stored record through CheckDA. uiButton1_Click writes every row back into the
 * caller's list, totals SumMCheck and flags duplicate check numbers in _ERROR, and FormClosing
 * then refuses to close while the flag is set. The form's position and size are saved per user
 * through SetupNetDA on close and restored on load.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

using Telbelor.DA;
using Telbelor.Model.Data;
using Telbelor.Model.DTO;
using Telbelor.WinUI.Forms;
using Janus.Windows.GridEX.EditControls;
using System.ComponentModel;


namespace Telbelor.WinUI.Lists
{
    /// <summary>
    /// The grid, toolbar buttons, panel1, splitContainer1 and the two uiButtons used below are
    /// inherited from BaseList1. This class adds only the date box and its label, and overrides the
    /// toolbar click handlers.
    /// </summary>
    public class CheckList : BaseList1
    {
       
        private System.ComponentModel.IContainer components = null;
        
       //component
        private Janus.Windows.GridEX.EditControls.MaskedEditBox maskedEditBox1;
        /// <summary>
        /// label3 and maskedEditBox1 are shown only when the form was opened with an
        /// AutomaliFormDATA whose SanadType is 30. CheckList_Load hides both in every other case.
        /// </summary>
        private System.Windows.Forms.Label label3;
        


        //Class
        public AutomaliFormDATA AutoMali_Data;
        /// <summary>
        /// Only one of AutoMali_Data and MySanad_Data is set, depending on which constructor ran.
        /// Most handlers branch first on AutoMali_Data != null, so the MySanad_Data paths run only
        /// when AutoMali_Data is null.
        /// </summary>
        public SanadDATA MySanad_Data;
        
        /// <summary>
        /// _CheckIn is set only by the SanadDATA constructor. When true, the grid holds incoming
        /// checks with a BackNumber column; when false, it holds outgoing checks with an AccountId
        /// column. It also selects which list, _myCheckIn or _myCheckOut, is rebuilt and cleared.
        /// </summary>
        bool _CheckIn;
        
        /// <summary>
        /// SumMCheck is the total of the Price column. uiButton1_Click recomputes it from zero on
        /// each click. Delete sets it back to 0 when the last row of an AutomaliFormDATA grid is
        /// removed.
        /// </summary>
        public decimal SumMCheck = 0;

        /// <summary>
        /// m_BankDA is created only in the constructor branches that build grid columns. It is used
        /// to reload each row's bank object from its BankId when a row is turned back into a
        /// CheckDATA.
        /// </summary>
        private BanksDA m_BankDA;
        /// <summary>
        /// m_CheckDA loads stored checks by id. Edit and delete use it outside NewMode, and
        /// uiButton1_Click uses it for rows that already carry a non-zero CheckId.
        /// </summary>
        private CheckDA m_CheckDA;

        /// <summary>
        /// NewMode is fixed at construction. When true, edit builds the check from the grid cells
        /// and delete only removes rows. When false, both reload the check from the database first
        /// and refuse if it is missing or has already been used.
        /// </summary>
        private bool NewMode;

        /// <summary>
        /// dv is static, so it is shared by every CheckList instance. CheckList_Load points it at
        /// this form's grid, and opening a second CheckList points it at the newer grid.
        /// </summary>
        public static DataGridView dv;
        /// <summary>
        /// m_CommonDA converts between the DateTime values stored on checks and the date strings
        /// shown in the grid and the date box, through MiladiToShamsi and ShamsiToMiladi.
        /// </summary>
        CommonDA m_CommonDA = null;
        /// <summary>
        /// m_SarfaslDA is created only by the SanadDATA constructor. It is used only in the
        /// MySanad_Data paths, to resolve names and ids for the SarfaslSourceId and SarfaslDestId
        /// columns.
        /// </summary>
        SarfaslDA m_SarfaslDA = null;
        /// <summary>
        /// m_CustomerDA resolves customer records by id. It supplies the CustomerName column for
        /// SanadType 30, the Sarfasl code lookups in the SanadDATA constructor, and theCustomerDest
        /// when saving.
        /// </summary>
        CustomerDA m_CustomerDA = null;
        
        /// <summary>
        /// _myds is passed through unchanged to every CheckInForm opened from the SanadDATA path.
        /// CheckList_FormClosed drops the reference.
        /// </summary>
        DataSet _myds;
        /// <summary>
        /// _myCheckIn and _myCheckOut hold the same list object the caller passed in, not a copy.
        /// When uiButton1_Click clears and refills one of them, the caller's list changes with it.
        /// </summary>
        public IList<CheckDATA> _myCheckIn;
        public IList<CheckDATA> _myCheckOut;
        /// <summary>
        /// m_SetupNetDA reads and writes per-user integer settings keyed by name. Here it stores
        /// the form's left, top, height and width between sessions.
        /// </summary>
        private SetupNetDA m_SetupNetDA;

        /// <summary>
        /// _SanadDate is filled only for SanadType 30. CheckList_Load sets it from today's date or
        /// from AutoMali_Data.SanadDate, and uiButton1_Click sets it again from whatever is in the
        /// date box.
        /// </summary>
        public DateTime _SanadDate;


        /// <summary>
        /// Disposes the designer container when one exists, then lets BaseList1 dispose everything
        /// it owns.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the date box and its label inside panel1 and resizes the inherited controls. It
        /// hides uiButton2 and makes uiButton1 the CancelButton, so pressing Escape runs the same
        /// save-and-check logic as clicking it. It also hooks Load, FormClosing and FormClosed. The
        /// date box mask "0000/00/00" is ten characters long, which is the exact length
        /// maskedEditBox1_Validating requires.
        /// </summary>
        private void InitializeComponent()
        {
            this.maskedEditBox1 = new Janus.Windows.GridEX.EditControls.MaskedEditBox();
            this.label3 = new System.Windows.Forms.Label();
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
            this.panel1.Controls.Add(this.maskedEditBox1);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Location = new System.Drawing.Point(0, 450);
            this.panel1.Size = new System.Drawing.Size(978, 61);
            this.panel1.Controls.SetChildIndex(this.uiButton1, 0);
            this.panel1.Controls.SetChildIndex(this.uiButton2, 0);
            this.panel1.Controls.SetChildIndex(this.label3, 0);
            this.panel1.Controls.SetChildIndex(this.maskedEditBox1, 0);
            // 
            // uiButton2
            // 
            this.uiButton2.Location = new System.Drawing.Point(115, 6);
            this.uiButton2.Size = new System.Drawing.Size(101, 38);
            this.uiButton2.Visible = false;
            this.uiButton2.Click += new System.EventHandler(this.uiButton2_Click);
            // 
            // uiButton1
            // 
            this.uiButton1.Size = new System.Drawing.Size(102, 38);
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Location = new System.Drawing.Point(0, 59);
            this.splitContainer1.Size = new System.Drawing.Size(978, 391);
            this.splitContainer1.SplitterDistance = 252;
            // 
            // tabPage1
            // 
            this.tabPage1.Size = new System.Drawing.Size(709, 355);
            // 
            // tabControl1
            // 
            this.tabControl1.Size = new System.Drawing.Size(717, 387);
            // 
            // radioButton_StartWith
            // 
            this.radioButton_StartWith.Checked = true;
            this.radioButton_StartWith.TabStop = true;
            // 
            // maskedEditBox1
            // 
            this.maskedEditBox1.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.maskedEditBox1.Font = new System.Drawing.Font("B Nazanin", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.maskedEditBox1.Location = new System.Drawing.Point(276, 6);
            this.maskedEditBox1.Mask = "0000/00/00";
            this.maskedEditBox1.Name = "maskedEditBox1";
            this.maskedEditBox1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.maskedEditBox1.Size = new System.Drawing.Size(100, 38);
            this.maskedEditBox1.TabIndex = 3;
            this.maskedEditBox1.Validating += new System.ComponentModel.CancelEventHandler(this.maskedEditBox1_Validating);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label3.Location = new System.Drawing.Point(382, 15);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(72, 21);
            this.label3.TabIndex = 2;
            this.label3.Text = "تاريخ سند :";
            this.label3.UseCompatibleTextRendering = true;
            // 
            // CheckList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.uiButton1;
            this.ClientSize = new System.Drawing.Size(978, 533);
            this.ControlBox = false;
            this.Margin = new System.Windows.Forms.Padding(6);
            this.Name = "CheckList";
            this.Text = "CheckList";
            this.Load += new System.EventHandler(this.CheckList_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.CheckList_FormClosed);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.CheckList_FormClosing);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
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

        /// <summary>
        /// myMessage carries a refusal text between the checks and the MessageBox call in Edit and
        /// Delete. Only the non-NewMode branches set it to anything other than "", so in NewMode it
        /// stays "" and the dialog or removal always goes ahead.
        /// </summary>
        private string myMessage = "";

        /// <summary>
        /// Creates only m_CommonDA, and leaves both data objects, the grid columns and the other
        /// data-access fields unset.
        /// </summary>
        public CheckList()
        {
            InitializeComponent();
            m_CommonDA = new CommonDA();
        }

        /// <summary>
        /// Builds the grid from myAutoMaliData.theCheck. SanadType picks one of two column layouts,
        /// or none at all.
        /// </summary>
        public CheckList(AutomaliFormDATA myAutoMaliData, bool _newMode)
        {
            InitializeComponent();
            m_CommonDA = new CommonDA();
            m_CustomerDA=new CustomerDA();
            m_SetupNetDA=new SetupNetDA();
            // The search pane on the left is collapsed because the grid is filled from the given
            // document rather than from a search.
            tabControl1.TabPages[0].Text = "ليست چكها" ;
            splitContainer1.Panel1Collapsed = true;
            AutoMali_Data = myAutoMaliData;
            NewMode = _newMode;
            m_CheckDA = new CheckDA();
            // Types 1, 3, 5, 7, 9 and 30 get the layout with AccountId. Types 4, 8 and 11 get the
            // layout with BackNumber. Types 2, 6 and 10, and any value not listed, add no columns
            // and leave the grid empty, and Edit and uiButton1_Click do nothing for them either.
            switch (AutoMali_Data.SanadType)
            {
                case 1:
                case 3:
                case 5:
                case 7:
                case 9:
                case 30:
                    this.Text = "ليست چكهاي پرداختي";
                    // Cells are later read back by these column names, so renaming a column here
                    // means changing every Cells["..."] lookup in Edit and uiButton1_Click as
                    // well. A column added with an empty header is hidden just below.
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
                    // Only SanadType 30 adds the receiving-customer columns. Edit and
                    // uiButton1_Click read CustomerDestId only when the type is 30, because the
                    // column does not exist for the other types.
                    if (AutoMali_Data.SanadType == 30)
                    {
                        dataGridView1.Columns.Add("CustomerDestId", "");
                        dataGridView1.Columns.Add("CustomerName", "گیرنده چک");
                        dataGridView1.Columns["CustomerDestId"].Visible = false;

                    }
                    
                    // CheckId, AccountId, BankId and Comment stay hidden. They still carry values,
                    // so the row can be turned back into a full CheckDATA without another lookup.
                    dataGridView1.Columns["Comment"].Visible = false;
                    dataGridView1.Columns["CheckId"].Visible = false;
                    dataGridView1.Columns["AccountId"].Visible = false;
                    dataGridView1.Columns["BankId"].Visible = false;
                    dataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
                    // "N0" shows the price with group separators and no decimals. The stored cell
                    // value is still the decimal itself, so Convert.ToDecimal reads back the exact
                    // amount.
                    dataGridView1.Columns["Price"].DefaultCellStyle.Format="N0";
                    m_BankDA =new BanksDA();
                    // Adds one row per check in list order, so row i matches theCheck[i] until the
                    // user adds, edits or deletes rows.
                    for (int i = 0; i < myAutoMaliData.theCheck.Count; i++)
                    {
                        dataGridView1.Rows.Add();
                        // Moving the current cell to the new row makes CurrentRow point at it, and
                        // every cell below is written through CurrentRow. BankName is used because
                        // DataGridView does not allow a cell in a hidden column, such as CheckId,
                        // to become the current cell.
                        dataGridView1.CurrentCell = dataGridView1.Rows[i].Cells["BankName"];
                        
                        dataGridView1.CurrentRow.Cells["CheckId"].Value = myAutoMaliData.theCheck[i].CheckId;
                        // Both dates are stored in the grid as the strings MiladiToShamsi returns.
                        // Every reader later parses them back with ShamsiToMiladi, so the two
                        // conversions have to round-trip.
                        dataGridView1.CurrentRow.Cells["SodoorDate"].Value = m_CommonDA.MiladiToShamsi(myAutoMaliData.theCheck[i].SodoorDate);
                        dataGridView1.CurrentRow.Cells["AccountId"].Value = myAutoMaliData.theCheck[i].AccountIdSource;
                        dataGridView1.CurrentRow.Cells["BankId"].Value = myAutoMaliData.theCheck[i].BankId;
                        // Each check must already carry a theBank object; only its name is shown,
                        // and BankId keeps the key.
                        dataGridView1.CurrentRow.Cells["BankName"].Value = myAutoMaliData.theCheck[i].theBank.BankName;
                        dataGridView1.CurrentRow.Cells["BranchName"].Value = myAutoMaliData.theCheck[i].BranchName;
                        dataGridView1.CurrentRow.Cells["BranchNumber"].Value = myAutoMaliData.theCheck[i].BranchNumber;
                        dataGridView1.CurrentRow.Cells["AccountNumber"].Value = myAutoMaliData.theCheck[i].AccountNumber;
                        dataGridView1.CurrentRow.Cells["CheckNumber"].Value = myAutoMaliData.theCheck[i].CheckNumber;
                        dataGridView1.CurrentRow.Cells["SarresidDate"].Value = m_CommonDA.MiladiToShamsi(myAutoMaliData.theCheck[i].SarresidDate);
                        dataGridView1.CurrentRow.Cells["Price"].Value = myAutoMaliData.theCheck[i].Price;
                        dataGridView1.CurrentRow.Cells["Comment"].Value = myAutoMaliData.theCheck[i].Comment;
                        if (myAutoMaliData.SanadType==30)
                        {
                            dataGridView1.CurrentRow.Cells["CustomerDestId"].Value = myAutoMaliData.theCheck[i].CustomerDestId;
                            // Looks up the receiving customer for every row and shows first and
                            // last name joined by one space. This means one customer query per
                            // check.
                            CustomerData theCustomer = m_CustomerDA.GetById(myAutoMaliData.theCheck[i].CustomerDestId);
                            dataGridView1.CurrentRow.Cells["CustomerName"].Value = theCustomer.FirstName + ' '+ theCustomer.LastName;
                        }
                    }
                    break;
                // These types add no columns and no rows.
                case 2:
                case 6:
                case 10:
                    break;
                // The BackNumber layout has no AccountId column, so this grid cannot be read by
                // the code paths that expect AccountId.
                case 4:
                case 8:
                case 11:
                    this.Text = "ليست چكهاي دريافتي";
                    dataGridView1.Columns.Add("CheckId", "");
                    // BackNumber appears only in this layout and in the CheckIn layout. Edit and
                    // save read it with Convert.ToInt32, which turns an empty cell into 0.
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
                    dataGridView1.Columns["Price"].DefaultCellStyle.Format="N0";

                    m_BankDA =new BanksDA();
                    for (int i = 0; i < myAutoMaliData.theCheck.Count; i++)
                    {
                        dataGridView1.Rows.Add();
                        dataGridView1.CurrentCell = dataGridView1.Rows[i].Cells["BankName"];
                        
                        dataGridView1.CurrentRow.Cells["CheckId"].Value = myAutoMaliData.theCheck[i].CheckId;
                        dataGridView1.CurrentRow.Cells["BackNumber"].Value = myAutoMaliData.theCheck[i].BackNumber;
                        dataGridView1.CurrentRow.Cells["SodoorDate"].Value = m_CommonDA.MiladiToShamsi(myAutoMaliData.theCheck[i].SodoorDate);
                        dataGridView1.CurrentRow.Cells["BankId"].Value = myAutoMaliData.theCheck[i].BankId;
                        dataGridView1.CurrentRow.Cells["BankName"].Value = myAutoMaliData.theCheck[i].theBank.BankName;
                        dataGridView1.CurrentRow.Cells["BranchName"].Value = myAutoMaliData.theCheck[i].BranchName;
                        dataGridView1.CurrentRow.Cells["BranchNumber"].Value = myAutoMaliData.theCheck[i].BranchNumber;
                        dataGridView1.CurrentRow.Cells["AccountNumber"].Value = myAutoMaliData.theCheck[i].AccountNumber;
                        dataGridView1.CurrentRow.Cells["CheckNumber"].Value = myAutoMaliData.theCheck[i].CheckNumber;
                        dataGridView1.CurrentRow.Cells["SarresidDate"].Value = m_CommonDA.MiladiToShamsi(myAutoMaliData.theCheck[i].SarresidDate);
                        dataGridView1.CurrentRow.Cells["Price"].Value = myAutoMaliData.theCheck[i].Price;
                        dataGridView1.CurrentRow.Cells["Comment"].Value = myAutoMaliData.theCheck[i].Comment;
                    }
                    break;

            }

        }

        /// <summary>
        /// Builds the grid from a caller-owned list for a SanadDATA. CheckIn picks the incoming or
        /// outgoing layout, and both layouts add hidden SarfaslSourceId and SarfaslDestId columns
        /// plus a visible SarfaslName column.
        /// </summary>
        public CheckList(SanadDATA MySanad,bool CheckIn,DataSet myds,IList<CheckDATA> _MyCheckList,bool _newMode)
        {
            InitializeComponent();

            m_CommonDA = new CommonDA();
            tabControl1.TabPages[0].Text = "ليست چكها";
            m_SarfaslDA = new SarfaslDA();
            m_CustomerDA=new CustomerDA();
            m_SetupNetDA = new SetupNetDA();
            splitContainer1.Panel1Collapsed = true;
            MySanad_Data=MySanad;
            _myds = myds;
            _CheckIn = CheckIn;
            NewMode = _newMode;
            m_CheckDA=new CheckDA();
            // The incoming layout resolves who the check came from. The outgoing layout below
            // resolves who it goes to.
            if (CheckIn)
            {
                this.Text = "ليست چكهاي دريافتي";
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
                // These two hidden id columns hold whatever Sarfasl id the loop resolves.
                // uiButton1_Click reads them back to decide what goes on the saved check.
                dataGridView1.Columns.Add("SarfaslSourceId", "");
                dataGridView1.Columns.Add("SarfaslDestId", "");
                dataGridView1.Columns.Add("SarfaslName", "صاحب چک");

                dataGridView1.Columns["Comment"].Visible = false;
                dataGridView1.Columns["CheckId"].Visible = false;
                dataGridView1.Columns["BankId"].Visible = false;
                dataGridView1.Columns["SarfaslSourceId"].Visible = false;
                dataGridView1.Columns["SarfaslDestId"].Visible = false;
                dataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
                dataGridView1.Columns["Price"].DefaultCellStyle.Format="N0";
                
                m_BankDA =new BanksDA();
                // Keeps the caller's list itself, so the save in uiButton1_Click refills that same
                // list.
                _myCheckIn=_MyCheckList;
                for (int i = 0; i < _myCheckIn.Count; i++)
                {
                    
                    dataGridView1.Rows.Add();
                    dataGridView1.CurrentCell = dataGridView1.Rows[i].Cells["BankName"];
                    dataGridView1.CurrentRow.Cells["CheckId"].Value = _myCheckIn[i].CheckId ;
                    
                    dataGridView1.CurrentRow.Cells["BackNumber"].Value = _myCheckIn[i].BackNumber;
                    dataGridView1.CurrentRow.Cells["SodoorDate"].Value = m_CommonDA.MiladiToShamsi(_myCheckIn[i].SodoorDate);
                    dataGridView1.CurrentRow.Cells["BankId"].Value = _myCheckIn[i].BankId;
                    dataGridView1.CurrentRow.Cells["BankName"].Value = _myCheckIn[i].theBank.BankName;
                    dataGridView1.CurrentRow.Cells["BranchName"].Value = _myCheckIn[i].BranchName;
                    dataGridView1.CurrentRow.Cells["BranchNumber"].Value = _myCheckIn[i].BranchNumber;
                    dataGridView1.CurrentRow.Cells["AccountNumber"].Value = _myCheckIn[i].AccountNumber;
                    dataGridView1.CurrentRow.Cells["CheckNumber"].Value = _myCheckIn[i].CheckNumber;
                    dataGridView1.CurrentRow.Cells["SarresidDate"].Value = m_CommonDA.MiladiToShamsi(_myCheckIn[i].SarresidDate);
                    dataGridView1.CurrentRow.Cells["Price"].Value = _myCheckIn[i].Price;
                    dataGridView1.CurrentRow.Cells["Comment"].Value = _myCheckIn[i].Comment;
                    // The source name is found in this order. First, an explicit SarfaslSourceId.
                    // Then, the customer's Sarfasl, found by code. Finally, id 0 and an empty
                    // name. When a customer has neither code set, both cells are left empty.
                    if (_myCheckIn[i].SarfaslSourceId > 0)
                    {
                        dataGridView1.CurrentRow.Cells["SarfaslSourceId"].Value = _myCheckIn[i].SarfaslSourceId;
                        SarfaslDATA theSrs =  m_SarfaslDA.GetById(_myCheckIn[i].SarfaslSourceId);
                        dataGridView1.CurrentRow.Cells["SarfaslName"].Value = theSrs.SarfaslName;
                   
                    }
                    else if (_myCheckIn[i].CustomerSourceId > 0)
                    {
                        CustomerData theCus = m_CustomerDA.GetById(_myCheckIn[i].CustomerSourceId);
                        // For an incoming check, the customer's Bed codes are tried before the Bes
                        // codes. The outgoing branch tries them the other way round.
                        if (theCus.Col_Code_Bed != "")
                        {
                            // The three codes are joined as plain strings without separators. For
                            // example, "1", "02" and "0003" become "1020003", and that string is
                            // passed to GetSarfaslByCode.
                            SarfaslDATA theSrsReal =
                                m_SarfaslDA.GetSarfaslByCode(theCus.Col_Code_Bed + theCus.Moien_Code_Bed +
                                                             theCus.Tafzili_Code_Bed);
                            dataGridView1.CurrentRow.Cells["SarfaslSourceId"].Value = theSrsReal.SarfaslId;
                            dataGridView1.CurrentRow.Cells["SarfaslName"].Value = theSrsReal.SarfaslName;
                        }
                        else if (theCus.Col_Code_Bes != "")
                        {
                            SarfaslDATA theSrsReal = m_SarfaslDA.GetSarfaslByCode(theCus.Col_Code_Bes + theCus.Moien_Code_Bes + theCus.Tafzili_Code_Bes);
                            dataGridView1.CurrentRow.Cells["SarfaslSourceId"].Value = theSrsReal.SarfaslId;
                            dataGridView1.CurrentRow.Cells["SarfaslName"].Value = theSrsReal.SarfaslName;
                        }
                       
                    }
                    else
                    {
                        // With neither a Sarfasl nor a customer source, the id cell gets 0 and the
                        // name is blank.
                        dataGridView1.CurrentRow.Cells["SarfaslSourceId"].Value = 0;
                        dataGridView1.CurrentRow.Cells["SarfaslName"].Value = "";
                    }
                    
                    // SarfaslDestId is copied as stored, whatever it holds; only the source side
                    // is resolved for incoming checks.
                    dataGridView1.CurrentRow.Cells["SarfaslDestId"].Value = _myCheckIn[i].SarfaslDestId;
                }

            }
            else
            {
                // The outgoing layout matches the AutomaliFormDATA layout for types 1, 3, 5, 7, 9
                // and 30, so Edit's non-AutoMali branch reads the same AccountId column.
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
                dataGridView1.Columns.Add("SarfaslSourceId", "");
                dataGridView1.Columns.Add("SarfaslDestId", "");
                dataGridView1.Columns.Add("SarfaslName", "گیرنده چک");

                dataGridView1.Columns["Comment"].Visible = false;
                dataGridView1.Columns["CheckId"].Visible = false;
                dataGridView1.Columns["AccountId"].Visible = false;
                dataGridView1.Columns["BankId"].Visible = false;
                dataGridView1.Columns["SarfaslSourceId"].Visible = false;
                dataGridView1.Columns["SarfaslDestId"].Visible = false;
                dataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
                dataGridView1.Columns["Price"].DefaultCellStyle.Format="N0";
                m_BankDA =new BanksDA();
                // As with _myCheckIn, this is the caller's own list, and uiButton1_Click clears
                // and refills it.
                _myCheckOut = _MyCheckList;
                for (int i = 0; i < _myCheckOut.Count; i++)
                {
                    dataGridView1.Rows.Add();
                    dataGridView1.CurrentCell = dataGridView1.Rows[i].Cells["BankName"];
                    dataGridView1.CurrentRow.Cells["CheckId"].Value = _myCheckOut[i].CheckId;

                    dataGridView1.CurrentRow.Cells["SodoorDate"].Value =
                        m_CommonDA.MiladiToShamsi(_myCheckOut[i].SodoorDate);
                    dataGridView1.CurrentRow.Cells["AccountId"].Value = _myCheckOut[i].AccountIdSource;
                    dataGridView1.CurrentRow.Cells["BankId"].Value = _myCheckOut[i].BankId;
                    dataGridView1.CurrentRow.Cells["BankName"].Value = _myCheckOut[i].theBank.BankName;
                    dataGridView1.CurrentRow.Cells["BranchName"].Value = _myCheckOut[i].BranchName;
                    dataGridView1.CurrentRow.Cells["BranchNumber"].Value = _myCheckOut[i].BranchNumber;
                    dataGridView1.CurrentRow.Cells["AccountNumber"].Value = _myCheckOut[i].AccountNumber;
                    dataGridView1.CurrentRow.Cells["CheckNumber"].Value = _myCheckOut[i].CheckNumber;
                    dataGridView1.CurrentRow.Cells["SarresidDate"].Value =
                        m_CommonDA.MiladiToShamsi(_myCheckOut[i].SarresidDate);
                    dataGridView1.CurrentRow.Cells["Price"].Value = _myCheckOut[i].Price;
                    dataGridView1.CurrentRow.Cells["Comment"].Value = _myCheckOut[i].Comment;
                    // For an outgoing check, the source id is copied as stored, and the
                    // destination side is resolved below.
                    dataGridView1.CurrentRow.Cells["SarfaslSourceId"].Value = _myCheckOut[i].SarfaslSourceId;
                
                    // The destination is found in the reverse order of the incoming branch. A
                    // customer comes first, then an explicit SarfaslDestId, and finally 0 with an
                    // empty name.
                    if (_myCheckOut[i].CustomerDestId > 0)
                    {
                        
                        CustomerData theCus = m_CustomerDA.GetById(_myCheckOut[i].CustomerDestId);
                        // Bes codes are tried before Bed codes here; when both are empty, the
                        // destination cells stay unset.
                        if (theCus.Col_Code_Bes != "")
                        {
                            SarfaslDATA theSrsReal =
                                m_SarfaslDA.GetSarfaslByCode(theCus.Col_Code_Bes + theCus.Moien_Code_Bes +
                                                             theCus.Tafzili_Code_Bes);
                            dataGridView1.CurrentRow.Cells["SarfaslDestId"].Value = theSrsReal.SarfaslId;
                            dataGridView1.CurrentRow.Cells["SarfaslName"].Value = theSrsReal.SarfaslName;
                        }
                        else if (theCus.Col_Code_Bed != "")
                        {
                            SarfaslDATA theSrsReal = m_SarfaslDA.GetSarfaslByCode(theCus.Col_Code_Bed + theCus.Moien_Code_Bed + theCus.Tafzili_Code_Bed);
                            dataGridView1.CurrentRow.Cells["SarfaslDestId"].Value = theSrsReal.SarfaslId;
                            dataGridView1.CurrentRow.Cells["SarfaslName"].Value = theSrsReal.SarfaslName;
                        }
                        
                        
                    }
                    else if (_myCheckOut[i].SarfaslDestId > 0)
                    {
                        dataGridView1.CurrentRow.Cells["SarfaslDestId"].Value = _myCheckOut[i].SarfaslDestId;
                        SarfaslDATA theSrsReal =  m_SarfaslDA.GetById(_myCheckOut[i].SarfaslDestId);
                        dataGridView1.CurrentRow.Cells["SarfaslName"].Value = theSrsReal.SarfaslName;
                   
                    }
                    else
                    {
                        // Rows with no destination get id 0 and an empty name, so the save reads 0
                        // from SarfaslDestId.
                        dataGridView1.CurrentRow.Cells["SarfaslDestId"].Value = 0;
                        dataGridView1.CurrentRow.Cells["SarfaslName"].Value = "";
                    }
                }

            }
        }

        /// <summary>
        /// Sets up what depends on how the form was opened and on the current user: the date box,
        /// the toolbar, the saved position and size, and the print button.
        /// </summary>
        private void CheckList_Load(object sender, EventArgs e)
        {
            
            // The date box is shown only for an AutomaliFormDATA with SanadType 30. Every other
            // way of opening the form hides it and its label.
            if (AutoMali_Data != null)
            {
                if (AutoMali_Data.SanadType!=30)
                {
                    maskedEditBox1.Visible = false;
                    label3.Visible = false;
                }
                else
                {
                    // A new document starts from today's date. An existing one starts from its own
                    // SanadDate.
                    if (NewMode)
                    {
                        // Converting to the display string and back makes _SanadDate equal to what
                        // ShamsiToMiladi gives for the text in the box. uiButton1_Click later
                        // re-parses the box the same way.
                        string myDate = m_CommonDA.MiladiToShamsi(DateTime.Now);
                        maskedEditBox1.Text=myDate;
                        _SanadDate = m_CommonDA.ShamsiToMiladi(myDate);
                    }
                    else
                    {
                        string myDate = m_CommonDA.MiladiToShamsi(AutoMali_Data.SanadDate);
                        maskedEditBox1.Text=myDate;
                        _SanadDate=
                            m_CommonDA.ShamsiToMiladi(myDate);
                    }
                }
            }
            else
            {
                maskedEditBox1.Visible = false;
                label3.Visible = false;
            }

            // When the database name contains "_" after its first character, the New, Edit and
            // Delete buttons and their separators are hidden. New and Delete also re-check the
            // same condition in their handlers and return at once.
            if (SplashForm.myDataBase.IndexOf("_") > 0)
            {
                New_toolStripButton.Visible = false;
                New_toolStripButton.Enabled = false;
                Edit_toolStripButton.Visible = false;
                Edit_toolStripButton.Enabled = false;
                Delete_toolStripButton.Visible = false;
                Delete_toolStripButton.Enabled = false;
                toolStripSeparator1.Visible = false;
                toolStripSeparator2.Visible = false;
                toolStripSeparator3.Visible = false;
                toolStripSeparator4.Visible = false;
                Sayer_toolStripButton.Visible = false;
            }
            // Widens the print button to fit its longer label, which names the F9 key.
            Print_toolStripButton.Width += 50;
            Print_toolStripButton.Text = "راس چکها  F9";
            dataGridView2.Visible = false;
            // From here on, dv refers to this instance's grid.
            dv = dataGridView1;
            Sayer_toolStripButton.Visible = false;
            toolStripSeparator4.Visible = false;
            toolStripSeparator5.Visible = false;
            // Reads four per-user settings. The variable named width receives the stored height
            // and is assigned to Height, and height receives the stored width and is assigned to
            // Width, so each value returns to the dimension CheckList_FormClosed saved it from.
            int left = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "CheckListFormLeft");
            int top = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "CheckListFormTop");
            int width = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "CheckListFormHeight");
            int height = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "CheckListFormWidth");
            // Position and size are restored only when both stored size values are positive;
            // otherwise the designer's placement is kept.
            if (width > 0 && height > 0)
            {
                Left = left;
                Top = top;
                Height = width;
                Width = height;

            }
            // For these TAG_CODE values the print button is hidden and disabled.
            // Print_toolStripButton_Click repeats the same list, so an F9 press or another route
            // to the handler does nothing for these codes either.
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
            }
        }

        /// <summary>
        /// Builds a RaasDTO per grid row from its price and due-date text and shows them in
        /// RaaseCheckForm as a modal dialog. This runs only for users with RaasCheck or SuperVisor.
        /// </summary>
        protected override void Print_toolStripButton_Click(object sender, EventArgs e)
        {
            // This list must stay the same as the one in CheckList_Load, or a hidden button's
            // action could still be reached.
            switch (HomePage.TAG_CODE)
            {
                case "10":
                case "11":
                case "12":
                case "21":
                case "22":

                    return;
                   
            }

            if (HomePage.CurrentUser_Data.RaasCheck || HomePage.CurrentUser_Data.SuperVisor)
            {
                IList<RaasDTO> MyList = new List<RaasDTO>();
                // Every row is included. An empty Price cell becomes 0 through Convert.ToDecimal,
                // and an empty SarresidDate cell becomes "" through Convert.ToString.
                for (int i = 0; i < dataGridView1.RowCount; i++)
                {
                    RaasDTO theRaas=new RaasDTO();
                    theRaas.MyPrice=Convert.ToDecimal(dataGridView1.Rows[i].Cells["Price"].Value);
                    theRaas.MyDate = Convert.ToString(dataGridView1.Rows[i].Cells["SarresidDate"].Value);
                    MyList.Add(theRaas);
                }
                RaaseCheckForm theFrm=new RaaseCheckForm(MyList);
                theFrm.ShowDialog();
            }
           
        }

        /// <summary>
        /// Opens CheckInForm to add a check, passing the same objects this form was built from.
        /// Nothing here touches the grid after the dialog closes.
        /// </summary>
        protected override void New_toolStripButton_Click(object sender, EventArgs e)
        {
            if (SplashForm.myDataBase.IndexOf("_") > 0)
            {
                return;
            }
            // The AutomaliFormDATA path passes only that object. The SanadDATA path also passes
            // the direction flag and _myds.
            if (AutoMali_Data != null)
            {
                CheckInForm CheckFrm = new CheckInForm(AutoMali_Data);
                CheckFrm.ShowDialog();
            }
            else
            {
                CheckInForm CheckFrm = new CheckInForm(MySanad_Data, _CheckIn, _myds);
                CheckFrm.ShowDialog();
            }
        }

        /// <summary>
        /// Opens CheckInForm for the current row. The dialog is given a CheckDATA and the row
        /// index. In NewMode the CheckDATA is rebuilt from the row's cells. Otherwise it is
        /// reloaded from the database, and a check that is missing or already used is refused
        /// instead.
        /// </summary>
        protected override void Edit_toolStripButton_Click(object sender, EventArgs e)
        {
           
            // With no current row nothing happens. Each branch below also picks its columns to
            // match the layout its constructor built, so the cell names must stay in step with the
            // constructors.
            if (dataGridView1.CurrentRow != null)
                if (AutoMali_Data != null)
                {
                    switch (AutoMali_Data.SanadType)
                    {
                      
                        
                      
                        // These types have no grid columns, so there is nothing to edit.
                        case 2:
                        case 6:
                        case 10:
                           
                            break;
                        // Types 1 and 3 use the AccountId layout. They differ from types 5, 7, 9
                        // and 30 below only in that those also carry CustomerDestId for type 30.
                        case 1:
                        case 3:

                            // Keeps the same row current while moving to a visible cell, so
                            // CurrentRow and CurrentRow.Index below still refer to the row that
                            // was selected.
                            dataGridView1.CurrentCell = dataGridView1.CurrentRow.Cells["BankName"];

                            CheckDATA _check_DRLM=new CheckDATA();
                            // In NewMode the row may not be stored yet, so every field comes from
                            // the cells. The bank is reloaded by id so the dialog gets a full bank
                            // object.
                            if (NewMode)
                            {
                                _check_DRLM.CheckId =Convert.ToInt32(dataGridView1.CurrentRow.Cells["CheckId"].Value);
                                _check_DRLM.SodoorDate =  m_CommonDA.ShamsiToMiladi(dataGridView1.CurrentRow.Cells["SodoorDate"].Value.ToString());
                                _check_DRLM.AccountIdSource = Convert.ToInt32(dataGridView1.CurrentRow.Cells["AccountId"].Value);
                                _check_DRLM.BankId = Convert.ToInt32(dataGridView1.CurrentRow.Cells["BankId"].Value);
                                _check_DRLM.theBank.BankId=_check_DRLM.BankId;
                                _check_DRLM.theBank = m_BankDA.GetById(_check_DRLM.BankId);
                                _check_DRLM.AccountNumber = dataGridView1.CurrentRow.Cells["AccountNumber"].Value.ToString();
                                _check_DRLM.BranchName = dataGridView1.CurrentRow.Cells["BranchName"].Value.ToString();
                                _check_DRLM.BranchNumber = dataGridView1.CurrentRow.Cells["BranchNumber"].Value.ToString();
                                _check_DRLM.SarresidDate =m_CommonDA.ShamsiToMiladi(dataGridView1.CurrentRow.Cells["SarresidDate"].Value.ToString());

                                _check_DRLM.Price = Convert.ToDecimal(dataGridView1.CurrentRow.Cells["Price"].Value);
                                _check_DRLM.CheckNumber = dataGridView1.CurrentRow.Cells["CheckNumber"].Value.ToString();
                                _check_DRLM.Comment = dataGridView1.CurrentRow.Cells["Comment"].Value.ToString();
                            }
                            else
                            {
                                // Outside NewMode, the row's CheckId is the stored key. A null
                                // result means the record no longer exists, and the handler stops
                                // after telling the user.
                                _check_DRLM= m_CheckDA.GetById(Convert.ToInt32(dataGridView1.CurrentRow.Cells["CheckId"].Value));
                                if (_check_DRLM == null)
                                {
                                    MessageBox.Show(@"چک مورد نظر توسط کاربر دیگری حذف شده است ", @"خطای شبکه ");
                                    return;
                                }
                                // Cleared before the checks so a message from an earlier click
                                // cannot block this one. Only the first of VosoolSanadId,
                                // BargashtSanadId and KharjSanadId that is positive produces a
                                // message.
                                myMessage = "";
                                if (_check_DRLM.VosoolSanadId>0)
                                {
                                    myMessage = @"چك وصول شده قابل اصلاح نمي باشد ";
                                }
                                else if (_check_DRLM.BargashtSanadId>0)
                                {
                                    myMessage = @"چك برگشتي  قابل اصلاح نمي باشد ";
                                }
                                else if (_check_DRLM.KharjSanadId>0)
                                {
                                    myMessage = @"چك خرج شده قابل اصلاح نمي باشد ";
                                }
                            }
                            // An empty myMessage means no refusal, so the dialog opens. Otherwise
                            // only the message is shown.
                            if (myMessage == "")
                            {
                                // The row index goes with the check so the dialog knows which grid
                                // row it came from.
                                CheckInForm FrmDRLMCheckIn =
                                    new CheckInForm(AutoMali_Data, _check_DRLM,
                                                    dataGridView1.CurrentRow.Index);
                                FrmDRLMCheckIn.ShowDialog();
                            }
                            else
                            {
                                MessageBox.Show(myMessage);
                            }
                            break;
                        // The BackNumber layout has no AccountId column, so AccountIdSource is not
                        // read for these types.
                        case 4:
                        case 8:
                        case 11:
                            dataGridView1.CurrentCell = dataGridView1.CurrentRow.Cells["BankName"];

                            CheckDATA _check_MALI=new CheckDATA();
                            if (NewMode)
                            {
                                _check_MALI.CheckId = Convert.ToInt32(dataGridView1.CurrentRow.Cells["CheckId"].Value);
                                // An empty BackNumber cell becomes 0 through Convert.ToInt32
                                // rather than failing.
                                _check_MALI.BackNumber=Convert.ToInt32(dataGridView1.CurrentRow.Cells["BackNumber"].Value);
                                _check_MALI.SodoorDate = m_CommonDA.ShamsiToMiladi(dataGridView1.CurrentRow.Cells["SodoorDate"].Value.ToString());
                                _check_MALI.BankId = Convert.ToInt32(dataGridView1.CurrentRow.Cells["BankId"].Value);
                                _check_MALI.theBank.BankId = _check_MALI.BankId;
                                _check_MALI.theBank = m_BankDA.GetById(_check_MALI.BankId);
                                _check_MALI.BranchName = dataGridView1.CurrentRow.Cells["BranchName"].Value.ToString();
                                _check_MALI.BranchNumber = dataGridView1.CurrentRow.Cells["BranchNumber"].Value.ToString();
                                _check_MALI.AccountNumber = dataGridView1.CurrentRow.Cells["AccountNumber"].Value.ToString();
                                _check_MALI.SarresidDate = m_CommonDA.ShamsiToMiladi(dataGridView1.CurrentRow.Cells["SarresidDate"].Value.ToString());

                                _check_MALI.Price = Convert.ToDecimal(dataGridView1.CurrentRow.Cells["Price"].Value);
                                _check_MALI.CheckNumber = dataGridView1.CurrentRow.Cells["CheckNumber"].Value.ToString();
                                _check_MALI.Comment = dataGridView1.CurrentRow.Cells["Comment"].Value.ToString();

          
                                
                            }
                            else
                            {
                                _check_MALI= m_CheckDA.GetById(Convert.ToInt32(dataGridView1.CurrentRow.Cells["CheckId"].Value));
                                if (_check_MALI == null)
                                {
                                    MessageBox.Show(@"چک مورد نظر توسط کاربر دیگری حذف شده است ", @"خطای شبکه ");
                                    return;
                                }
                                myMessage = "";
                                if (_check_MALI.VosoolSanadId>0)
                                {
                                    myMessage = @"چك وصول شده قابل اصلاح نمي باشد ";
                                }
                                else if (_check_MALI.BargashtSanadId>0)
                                {
                                    myMessage = @"چك برگشتي  قابل اصلاح نمي باشد ";
                                }
                                else if (_check_MALI.KharjSanadId>0)
                                {
                                    myMessage = @"چك خرج شده قابل اصلاح نمي باشد ";
                                }
                            }
                               
                            if (myMessage == "")
                            {
                                CheckInForm FrmMALICheckIn =
                                    new CheckInForm(AutoMali_Data, _check_MALI,
                                                    dataGridView1.CurrentRow.Index);

                                FrmMALICheckIn.ShowDialog();
                            }
                            else
                            {
                                MessageBox.Show(myMessage);
                            }
                                
                           
                            
                            break;
                        // Same as types 1 and 3, except that type 30 also reads the hidden
                        // CustomerDestId column, which only that type's layout has.
                        case 5:
                        case 7:
                        case 9:
                        case 30:
                            dataGridView1.CurrentCell = dataGridView1.CurrentRow.Cells["BankName"];
                            CheckDATA _check_DRLM_pardakht=new CheckDATA();
                            if (NewMode)
                            {
                                _check_DRLM_pardakht.CheckId = Convert.ToInt32(dataGridView1.CurrentRow.Cells["CheckId"].Value);
                                _check_DRLM_pardakht.SodoorDate=m_CommonDA.ShamsiToMiladi(dataGridView1.CurrentRow.Cells["SodoorDate"].Value.ToString());
                                _check_DRLM_pardakht.AccountIdSource= Convert.ToInt32(dataGridView1.CurrentRow.Cells["AccountId"].Value);
                                _check_DRLM_pardakht.BankId= Convert.ToInt32(dataGridView1.CurrentRow.Cells["BankId"].Value);
                                _check_DRLM_pardakht.theBank.BankId=_check_DRLM_pardakht.BankId;
                                _check_DRLM_pardakht.theBank = m_BankDA.GetById(_check_DRLM_pardakht.BankId);
                                _check_DRLM_pardakht.BranchName=dataGridView1.CurrentRow.Cells["BranchName"].Value.ToString();
                                _check_DRLM_pardakht.BranchNumber=dataGridView1.CurrentRow.Cells["BranchNumber"].Value.ToString();
                                _check_DRLM_pardakht.AccountNumber=dataGridView1.CurrentRow.Cells["AccountNumber"].Value.ToString();
                                _check_DRLM_pardakht.SarresidDate=m_CommonDA.ShamsiToMiladi(dataGridView1.CurrentRow.Cells["SarresidDate"].Value.ToString());

                                _check_DRLM_pardakht.Price=Convert.ToDecimal(dataGridView1.CurrentRow.Cells["Price"].Value);
                                _check_DRLM_pardakht.CheckNumber=dataGridView1.CurrentRow.Cells["CheckNumber"].Value.ToString();
                                _check_DRLM_pardakht.Comment=dataGridView1.CurrentRow.Cells["Comment"].Value.ToString();
                                // Only type 30 has a CustomerDestId column, so reading it for the
                                // other types here would fail.
                                if (AutoMali_Data.SanadType== 30)
                                {
                                    _check_DRLM_pardakht.CustomerDestId=Convert.ToInt32(dataGridView1.CurrentRow.Cells["CustomerDestId"].Value);
                                }
                            }
                            else
                            {
                                _check_DRLM_pardakht= m_CheckDA.GetById(Convert.ToInt32(dataGridView1.CurrentRow.Cells["CheckId"].Value));
                                if (_check_DRLM_pardakht == null)
                                {
                                    MessageBox.Show(@"چک مورد نظر توسط کاربر دیگری حذف شده است ", @"خطای شبکه ");
                                    return;
                                }
                                myMessage = "";
                                if (_check_DRLM_pardakht.VosoolSanadId>0)
                                {
                                    myMessage = @"چك وصول شده قابل اصلاح نمي باشد ";
                                }
                                else if (_check_DRLM_pardakht.BargashtSanadId>0)
                                {
                                    myMessage = @"چك برگشتي  قابل اصلاح نمي باشد ";
                                }
                                else if (_check_DRLM_pardakht.KharjSanadId>0)
                                {
                                    myMessage = @"چك خرج شده قابل اصلاح نمي باشد ";
                                }
                            }
                            if (myMessage == "")
                            {
                                CheckInForm FrmDRLMCheckOut =
                                    new CheckInForm(AutoMali_Data, _check_DRLM_pardakht,
                                                    dataGridView1.CurrentRow.Index);

                                FrmDRLMCheckOut.ShowDialog();
                            }
                            else
                            {
                                MessageBox.Show(myMessage);
                            }
                            break;

                    }
                }
                else if (_CheckIn==true)
                {
                    // SanadDATA path for incoming checks. This uses the BackNumber layout and
                    // passes MySanad_Data, _CheckIn and _myds to CheckInForm instead of
                    // AutoMali_Data.
                    dataGridView1.CurrentCell = dataGridView1.CurrentRow.Cells["BankName"];
                    CheckDATA _checkSN=new CheckDATA();
                    if (NewMode)
                    {
                        _checkSN.CheckId = Convert.ToInt32(dataGridView1.CurrentRow.Cells["CheckId"].Value);
                        _checkSN.BackNumber = Convert.ToInt32(dataGridView1.CurrentRow.Cells["BackNumber"].Value);
                        _checkSN.SodoorDate = m_CommonDA.ShamsiToMiladi(dataGridView1.CurrentRow.Cells["SodoorDate"].Value.ToString());
                        _checkSN.BankId = Convert.ToInt32(dataGridView1.CurrentRow.Cells["BankId"].Value);
                        _checkSN.theBank.BankId = _checkSN.BankId;
                        _checkSN.theBank = m_BankDA.GetById(_checkSN.BankId);
                        _checkSN.BranchName = dataGridView1.CurrentRow.Cells["BranchName"].Value.ToString();
                        _checkSN.BranchNumber = dataGridView1.CurrentRow.Cells["BranchNumber"].Value.ToString();
                        _checkSN.AccountNumber = dataGridView1.CurrentRow.Cells["AccountNumber"].Value.ToString();

                        _checkSN.SarresidDate = m_CommonDA.ShamsiToMiladi(dataGridView1.CurrentRow.Cells["SarresidDate"].Value.ToString());
                        _checkSN.Price = Convert.ToDecimal(dataGridView1.CurrentRow.Cells["Price"].Value);
                        _checkSN.CheckNumber = dataGridView1.CurrentRow.Cells["CheckNumber"].Value.ToString();
                        _checkSN.Comment = dataGridView1.CurrentRow.Cells["Comment"].Value.ToString();
                    }
                    else
                    {
                        _checkSN= m_CheckDA.GetById(Convert.ToInt32(dataGridView1.CurrentRow.Cells["CheckId"].Value));
                        if (_checkSN == null)
                        {
                            MessageBox.Show(@"چک مورد نظر توسط کاربر دیگری حذف شده است ", @"خطای شبکه ");
                            return;
                        }
                        myMessage = "";
                        if (_checkSN.VosoolSanadId>0)
                        {
                            myMessage = @"چك وصول شده قابل اصلاح نمي باشد ";
                        }
                        else if (_checkSN.BargashtSanadId>0)
                        {
                            myMessage = @"چك برگشتي  قابل اصلاح نمي باشد ";
                        }
                        else if (_checkSN.KharjSanadId>0)
                        {
                            myMessage = @"چك خرج شده قابل اصلاح نمي باشد ";
                        }
                    }
                    if (myMessage == "")
                    {
                        // The same CheckInForm constructor serves both directions, and _CheckIn
                        // tells it which one.
                        CheckInForm CheckIn = new CheckInForm(MySanad_Data, _CheckIn, _checkSN, _myds, dataGridView1.CurrentRow.Index);
                        CheckIn.ShowDialog();
                    }
                    else
                    {
                        MessageBox.Show(myMessage);
                    }
                   
                }
                else
                {
                    // SanadDATA path for outgoing checks. This reads AccountId instead of
                    // BackNumber, matching the outgoing layout.
                    dataGridView1.CurrentCell = dataGridView1.CurrentRow.Cells["BankName"];
                    CheckDATA _checkSN=new CheckDATA();
                    if (NewMode)
                    {
                        _checkSN.CheckId = Convert.ToInt32(dataGridView1.CurrentRow.Cells["CheckId"].Value);
                        _checkSN.SodoorDate = m_CommonDA.ShamsiToMiladi(dataGridView1.CurrentRow.Cells["SodoorDate"].Value.ToString());
                        _checkSN.AccountIdSource = Convert.ToInt32(dataGridView1.CurrentRow.Cells["AccountId"].Value);
                        _checkSN.BankId = Convert.ToInt32(dataGridView1.CurrentRow.Cells["BankId"].Value);
                        _checkSN.theBank.BankId = _checkSN.BankId;
                        _checkSN.theBank = m_BankDA.GetById(_checkSN.BankId);
                        _checkSN.BranchName = dataGridView1.CurrentRow.Cells["BranchName"].Value.ToString();
                        _checkSN.BranchNumber = dataGridView1.CurrentRow.Cells["BranchNumber"].Value.ToString();
                        _checkSN.AccountNumber = dataGridView1.CurrentRow.Cells["AccountNumber"].Value.ToString();

                        _checkSN.SarresidDate = m_CommonDA.ShamsiToMiladi(dataGridView1.CurrentRow.Cells["SarresidDate"].Value.ToString());
                        _checkSN.Price = Convert.ToDecimal(dataGridView1.CurrentRow.Cells["Price"].Value);
                        _checkSN.CheckNumber = dataGridView1.CurrentRow.Cells["CheckNumber"].Value.ToString();
                        _checkSN.Comment = dataGridView1.CurrentRow.Cells["Comment"].Value.ToString();
                    }
                    else
                    {
                        _checkSN= m_CheckDA.GetById(Convert.ToInt32(dataGridView1.CurrentRow.Cells["CheckId"].Value));
                        if (_checkSN == null)
                        {
                            MessageBox.Show(@"چک مورد نظر توسط کاربر دیگری حذف شده است ", @"خطای شبکه ");
                            return;
                        }
                        myMessage = "";
                        if (_checkSN.VosoolSanadId>0)
                        {
                            myMessage = @"چك وصول شده قابل اصلاح نمي باشد ";
                        }
                        else if (_checkSN.BargashtSanadId>0)
                        {
                            myMessage = @"چك برگشتي  قابل اصلاح نمي باشد ";
                        }
                        else if (_checkSN.KharjSanadId>0)
                        {
                            myMessage = @"چك خرج شده قابل اصلاح نمي باشد ";
                        }
                    }
                    if (myMessage == "")
                    {
                        CheckInForm CheckOut = new CheckInForm(MySanad_Data, _CheckIn, _checkSN, _myds, dataGridView1.CurrentRow.Index);
                        CheckOut.ShowDialog();
                    }
                    else
                    {
                        MessageBox.Show(myMessage);
                    }
                }

        }

       

        /// <summary>
        /// Removes the current row after a confirmation. In NewMode only the grid changes.
        /// Otherwise the stored check is reloaded first, and its id is queued in
        /// CheckIdListForDelete for the caller. The grid rows that remain are written back to the
        /// caller's list only when uiButton1_Click runs.
        /// </summary>
        protected override void Delete_toolStripButton_Click(object sender, EventArgs e)
        {
            // Same database-name rule as CheckList_Load; the handler is a no-op when the buttons
            // are meant to be hidden.
            if (SplashForm.myDataBase.IndexOf("_") > 0)
            {
                return;
            }
            if (dataGridView1.CurrentRow!= null)
            {
                // Only OK continues; any other answer leaves the grid unchanged.
                DialogResult result = MsgBox.ShowMessage(0, " آیا از حذف سطر مربوطه مطمئن هستید ؟", " ", "بله", "خیر", "",
                                            MessageBoxButtons.OKCancel,
                                            MessageBoxIcon.Question, MessageBoxDefaultButton.Button1,
                                            MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);

                if (result == DialogResult.OK)
                {
                    // In NewMode the row is dropped without touching the database or any delete
                    // list.
                    if (NewMode)
                    {
                        dataGridView1.Rows.RemoveAt(dataGridView1.CurrentRow.Index);
                        // The backing list is cleared only when the last row goes. With rows left,
                        // it still holds the removed check until uiButton1_Click rebuilds it from
                        // the grid.
                        if (dataGridView1.RowCount == 0)
                        {
                            if (AutoMali_Data != null)
                            {
                                AutoMali_Data.theCheck.Clear();
                                AutoMali_Data.MCheck = 0;
                                SumMCheck = 0;
                            }
                            else if (_CheckIn)
                                MySanad_Data.TheCheckIn.Clear();
                            else
                                MySanad_Data.TheCheckOut.Clear();
                        }
                    }
                    else
                    {
                        // The new CheckDATA is replaced at once by the stored record; a null
                        // result means the check is gone and nothing is removed.
                        CheckDATA _check = new CheckDATA();
                        int iCheckId = Convert.ToInt32(dataGridView1.CurrentRow.Cells["CheckId"].Value);
                        _check = m_CheckDA.GetById(iCheckId);
                        if (_check == null)
                        {
                            MessageBox.Show(@"چک مورد نظر توسط کاربر دیگری حذف شده است ", @"خطای شبکه ");
                            return;
                        }
                        // Finds the document that owns this check and loads it so its SanadType
                        // can be tested; iSanadId starts at -1 and takes whatever
                        // FindSanadIdByCheckId returns.
                        SanadIndexDA m_SanadIndex=new SanadIndexDA();
                        int iSanadId=-1;
                        iSanadId = m_SanadIndex.FindSanadIdByCheckId(_check.CheckId);
                        SanadDA m_SDA=new SanadDA();
                        SanadDATA theSanad=m_SDA.GetById(iSanadId);
                        myMessage = "";
                        // When the owning document has SanadType 1 or 3, deletion skips the three
                        // used-check tests. Any other type blocks a check whose VosoolSanadId,
                        // BargashtSanadId or KharjSanadId is positive.
                        if (theSanad.SanadType!=1 && theSanad.SanadType!=3)
                        {
                            if (_check.VosoolSanadId>0)
                            {
                                myMessage = @"چك وصول شده قابل حذف نمي باشد ";
                            }
                            else if (_check.BargashtSanadId>0)
                            {
                                myMessage = @"چك برگشتي  قابل حذف نمي باشد ";
                            }
                            else if (_check.KharjSanadId>0)
                            {
                                myMessage = @"چك خرج شده قابل حذف نمي باشد ";
                            }
                        }
                        
                        if (myMessage == "")
                        {

                            // A positive AccountIdDest asks one more Yes/No question, and only Yes
                            // removes the row. With AccountIdDest at 0 or below, the row is
                            // removed without asking.
                            if (_check.AccountIdDest > 0)
                            {
                                DialogResult Result = MessageBox.Show(
                                    @"اين چك به حساب خوابانده شده است .آيا ميخواهيد چك حذف شود ؟", "",
                                    MessageBoxButtons.YesNo,
                                    MessageBoxIcon.Question);
                                if (Result == DialogResult.Yes)
                                {
                                    // On the AutomaliFormDATA path, the id is queued only for
                                    // SanadType 1 or 3. For other types the row is removed from
                                    // the grid without being queued.
                                    if (AutoMali_Data != null)
                                    {
                                        if (iCheckId > 0)
                                        {
                                            // A CheckId of 0 is never queued, since such a row was
                                            // not stored.
                                            if (AutoMali_Data.SanadType==1 || AutoMali_Data.SanadType==3)
                                            {
                                                AutoMali_Data.CheckIdListForDelete.Add(iCheckId);
                                            }
                                        }

                                        // Removing the last row also clears theCheck and zeroes
                                        // both MCheck and SumMCheck, so the caller sees no checks
                                        // and no total.
                                        dataGridView1.Rows.RemoveAt(dataGridView1.CurrentRow.Index);
                                        if (dataGridView1.RowCount == 0)
                                        {
                                            AutoMali_Data.theCheck.Clear();
                                            AutoMali_Data.MCheck = 0;
                                            SumMCheck = 0;
                                        }
                                    }
                                    else if (_CheckIn)
                                    {
                                        // On the SanadDATA path, every positive id is queued,
                                        // whatever the document type.
                                        if (iCheckId > 0)
                                        {
                                            MySanad_Data.CheckIdListForDelete.Add(iCheckId);
                                        }

                                        dataGridView1.Rows.RemoveAt(dataGridView1.CurrentRow.Index);
                                        if (dataGridView1.RowCount == 0)
                                            MySanad_Data.TheCheckIn.Clear();
                                    }
                                    else
                                    {
                                        if (iCheckId > 0)
                                        {
                                            MySanad_Data.CheckIdListForDelete.Add(iCheckId);
                                        }

                                        dataGridView1.Rows.RemoveAt(dataGridView1.CurrentRow.Index);
                                        if (dataGridView1.RowCount == 0)
                                            MySanad_Data.TheCheckOut.Clear();
                                    }
                                }
                            }
                            else
                            {
                                // This mirrors the Yes branch above; only the extra question
                                // differs.
                                if (AutoMali_Data != null)
                                {
                                    if (iCheckId > 0)
                                    {
                                        if (AutoMali_Data.SanadType == 1 || AutoMali_Data.SanadType == 3)
                                        {
                                            AutoMali_Data.CheckIdListForDelete.Add(iCheckId);
                                        }
                                    }

                                    dataGridView1.Rows.RemoveAt(dataGridView1.CurrentRow.Index);
                                    if (dataGridView1.RowCount == 0)
                                    {
                                        AutoMali_Data.theCheck.Clear();
                                        AutoMali_Data.MCheck = 0;
                                        SumMCheck = 0;
                                    }
                                }
                                else if (_CheckIn)
                                {
                                    if (iCheckId > 0)
                                    {
                                        MySanad_Data.CheckIdListForDelete.Add(iCheckId);
                                    }

                                    dataGridView1.Rows.RemoveAt(dataGridView1.CurrentRow.Index);
                                    if (dataGridView1.RowCount == 0)
                                        MySanad_Data.TheCheckIn.Clear();
                                }
                                else
                                {
                                    if (iCheckId > 0)
                                    {
                                        MySanad_Data.CheckIdListForDelete.Add(iCheckId);
                                    }

                                    dataGridView1.Rows.RemoveAt(dataGridView1.CurrentRow.Index);
                                    if (dataGridView1.RowCount == 0)
                                        MySanad_Data.TheCheckOut.Clear();
                                }
                            }
                        }
                        else
                        {
                            MessageBox.Show(myMessage);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Writes the grid back into the caller's list for the current mode. SumMCheck is
        /// recomputed along the way, and then duplicate check numbers are looked for. A duplicate
        /// shows a message and leaves _ERROR true, and CheckList_FormClosing then refuses to close.
        /// </summary>
        private void uiButton1_Click(object sender, EventArgs e)
        {
            // Starts from zero so repeated clicks recompute the total instead of adding to it. For
            // example, rows of 1,000,000 and 2,500,000 give 3,500,000 every time.
            SumMCheck = 0;
            if (AutoMali_Data!=null)
            {
                switch (AutoMali_Data.SanadType)
                {
                    // These types have no grid, so theCheck is left untouched and SumMCheck stays
                    // 0.
                    case 2:
                    case 6:
                    case 10:
                       
                        break;
                    case 1:
                    case 3:
                    case 5:
                    case 7:
                    case 9:
                    case 30:
                        // For type 30, the date box text is parsed again so _SanadDate follows any
                        // change the user made.
                        if(AutoMali_Data.SanadType==30)
                        {
                            
                            _SanadDate=m_CommonDA.ShamsiToMiladi(maskedEditBox1.Text);
                        }

                        // theCheck is emptied and rebuilt in grid order, so rows deleted, added or
                        // reordered in the grid are reflected exactly.
                        AutoMali_Data.theCheck.Clear();
                        for (int i = 0; i < dataGridView1.RowCount; i++)
                        {
                            dataGridView1.CurrentCell = dataGridView1.Rows[i].Cells["BankName"];
                            CheckDATA _check=new CheckDATA();
                            // Convert.ToInt32 turns an empty CheckId cell into 0.
                            _check.CheckId = Convert.ToInt32(dataGridView1.CurrentRow.Cells["CheckId"].Value);
                            // A non-zero id loads the stored record, so fields the grid does not
                            // show are kept, and the visible fields are then overwritten from the
                            // cells. A zero id keeps a fresh CheckDATA.
                            if (_check.CheckId != 0)
                            {
                                _check= m_CheckDA.GetById(_check.CheckId);
                            }
                            // Each date cell must hold text that ShamsiToMiladi accepts, because
                            // it is parsed back into a DateTime.
                            _check.SodoorDate = m_CommonDA.ShamsiToMiladi(dataGridView1.CurrentRow.Cells["SodoorDate"].Value.ToString());
                            _check.AccountIdSource = Convert.ToInt32(dataGridView1.CurrentRow.Cells["AccountId"].Value);
                            _check.BankId = Convert.ToInt32(dataGridView1.CurrentRow.Cells["BankId"].Value);
                            _check.theBank.BankId = _check.BankId;
                            _check.theBank = m_BankDA.GetById(_check.BankId);
                            _check.BranchName = dataGridView1.CurrentRow.Cells["BranchName"].Value.ToString();
                            _check.BranchNumber = dataGridView1.CurrentRow.Cells["BranchNumber"].Value.ToString();
                            _check.AccountNumber = dataGridView1.CurrentRow.Cells["AccountNumber"].Value.ToString();

                            _check.SarresidDate = m_CommonDA.ShamsiToMiladi(dataGridView1.CurrentRow.Cells["SarresidDate"].Value.ToString());
                            _check.Price = Convert.ToDecimal(dataGridView1.CurrentRow.Cells["Price"].Value);
                            // The total is taken from the parsed cell values, so it matches the
                            // prices stored on the rebuilt checks.
                            SumMCheck += _check.Price;
                            _check.CheckNumber = dataGridView1.CurrentRow.Cells["CheckNumber"].Value.ToString();
                            _check.Comment = dataGridView1.CurrentRow.Cells["Comment"].Value.ToString();
                                if (AutoMali_Data.SanadType==30)
                                {
                                    _check.CustomerDestId = Convert.ToInt32(dataGridView1.CurrentRow.Cells["CustomerDestId"].Value);
                                    _check.SarfaslSourceId = 1;
                                    _check.theCustomerDest=m_CustomerDA.GetById(_check.CustomerDestId);
                                }
                            // The check goes into the list whether or not duplicates are found
                            // later; only closing is blocked.
                            AutoMali_Data.theCheck.Add(_check);
                        }
                        // The pairwise scan compares each check with every later one, stops at the
                        // first match, shows one message and breaks out, so a list with several
                        // duplicates still produces a single message.
                        _ERROR = false;
                        for (int i = 0; i < AutoMali_Data.theCheck.Count; i++)
                        {
                            int iAccount = AutoMali_Data.theCheck[i].AccountIdSource;
                            string iCheckNumber = AutoMali_Data.theCheck[i].CheckNumber;
                            for (int z = i + 1; z < AutoMali_Data.theCheck.Count; z++)
                            {
                                // For these types, a duplicate needs both the same AccountIdSource
                                // and the same CheckNumber. For example, "100" on account 5 and
                                // "100" on account 6 do not clash.
                                if (iAccount == AutoMali_Data.theCheck[z].AccountIdSource && iCheckNumber == AutoMali_Data.theCheck[z].CheckNumber)
                                {
                                    _ERROR = true;
                                    break;
                                }
                            }
                            if (_ERROR)
                            {
                                MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nشماره چک تکراری را اصلاح نمایید "," ","تایید","","",
                                                    MessageBoxButtons.OK,
                                                  MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                                break;

                            }
                        }
                    break;

                    // The BackNumber layout has no AccountId, so AccountIdSource is not set on
                    // these checks.
                    case 4:
                    case 8:
                    case 11:
                        AutoMali_Data.theCheck.Clear();
                        for (int i = 0; i < dataGridView1.RowCount; i++)
                        {
                            dataGridView1.CurrentCell = dataGridView1.Rows[i].Cells["BankName"];
                            CheckDATA _check= new CheckDATA();
                            _check.CheckId = Convert.ToInt32(dataGridView1.CurrentRow.Cells["CheckId"].Value);
                            if (_check.CheckId != 0)
                            {
                                _check = m_CheckDA.GetById(_check.CheckId);
                            }
                            _check.BackNumber = Convert.ToInt32(dataGridView1.CurrentRow.Cells["BackNumber"].Value);
                            _check.SodoorDate = m_CommonDA.ShamsiToMiladi(dataGridView1.CurrentRow.Cells["SodoorDate"].Value.ToString());
                            _check.BankId = Convert.ToInt32(dataGridView1.CurrentRow.Cells["BankId"].Value);
                            _check.theBank.BankId = _check.BankId;
                            _check.theBank = m_BankDA.GetById(_check.BankId);
                            _check.BranchName = dataGridView1.CurrentRow.Cells["BranchName"].Value.ToString();
                            _check.BranchNumber = dataGridView1.CurrentRow.Cells["BranchNumber"].Value.ToString();
                            _check.AccountNumber = dataGridView1.CurrentRow.Cells["AccountNumber"].Value.ToString();
                            _check.SarresidDate = m_CommonDA.ShamsiToMiladi(dataGridView1.CurrentRow.Cells["SarresidDate"].Value.ToString());

                            _check.Price = Convert.ToDecimal(dataGridView1.CurrentRow.Cells["Price"].Value);
                            SumMCheck += _check.Price;
                            _check.CheckNumber = dataGridView1.CurrentRow.Cells["CheckNumber"].Value.ToString();
                            _check.Comment = dataGridView1.CurrentRow.Cells["Comment"].Value.ToString();

                            AutoMali_Data.theCheck.Add(_check);
                        }
                        _ERROR = false;
                        for (int i = 0; i < AutoMali_Data.theCheck.Count; i++)
                        {
                            string iCheckNumber = AutoMali_Data.theCheck[i].CheckNumber;
                            for (int z = i + 1; z < AutoMali_Data.theCheck.Count; z++)
                            {
                                // Here CheckNumber alone decides. For example, "100" twice is a
                                // duplicate even if the banks differ.
                                if (iCheckNumber == AutoMali_Data.theCheck[z].CheckNumber)
                                {
                                    _ERROR = true;
                                    break;
                                }
                            }
                            if (_ERROR)
                            {
                                MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nشماره چک تکراری را اصلاح نمایید ", " ", "تایید", "", "",
                                                    MessageBoxButtons.OK,
                                                  MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                                break;

                            }
                        }
                        break;

                }


            }
            else if (_CheckIn)
            {
                // Clears and refills the caller's incoming list, in grid order, from the same
                // cells the incoming layout defines.
                _myCheckIn.Clear();
                decimal myTotalCheck = 0;
                for (int i = 0; i < dataGridView1.RowCount; i++)
                {
                    dataGridView1.CurrentCell = dataGridView1.Rows[i].Cells["BankName"];
                    CheckDATA _check= new CheckDATA();
                    _check.CheckId = Convert.ToInt32(dataGridView1.CurrentRow.Cells["CheckId"].Value);
                    if (_check.CheckId != 0)
                    {
                        _check = m_CheckDA.GetById(_check.CheckId);
                    }
                    _check.BackNumber = Convert.ToInt32(dataGridView1.CurrentRow.Cells["BackNumber"].Value);
                    _check.SodoorDate = m_CommonDA.ShamsiToMiladi(dataGridView1.CurrentRow.Cells["SodoorDate"].Value.ToString());
                    _check.BankId = Convert.ToInt32(dataGridView1.CurrentRow.Cells["BankId"].Value);
                    _check.theBank.BankId = _check.BankId;
                    _check.theBank = m_BankDA.GetById(_check.BankId);
                    _check.BranchName = dataGridView1.CurrentRow.Cells["BranchName"].Value.ToString();
                    _check.BranchNumber = dataGridView1.CurrentRow.Cells["BranchNumber"].Value.ToString();
                    _check.AccountNumber = dataGridView1.CurrentRow.Cells["AccountNumber"].Value.ToString();

                    _check.SarresidDate = m_CommonDA.ShamsiToMiladi(dataGridView1.CurrentRow.Cells["SarresidDate"].Value.ToString());

                    _check.Price = Convert.ToDecimal(dataGridView1.CurrentRow.Cells["Price"].Value);
                    myTotalCheck += _check.Price;
                    SumMCheck += _check.Price;
                    _check.CheckNumber = dataGridView1.CurrentRow.Cells["CheckNumber"].Value.ToString();
                    _check.Comment = dataGridView1.CurrentRow.Cells["Comment"].Value.ToString();
                    // Loads the Sarfasl held in the row's hidden SarfaslSourceId column to decide
                    // whether the check records a customer or a Sarfasl as its source.
                    SarfaslDATA theS = m_SarfaslDA.GetById(
                         Convert.ToInt32(dataGridView1.Rows[i].Cells["SarfaslSourceId"].Value));
                    // For Col_Code "103" or "401", a non-empty Description is parsed with
                    // Convert.ToInt32 and stored as CustomerSourceId, and SarfaslSourceId is left
                    // as loaded. Text that is not numeric makes Convert.ToInt32 throw. Every other
                    // case stores the column's id as SarfaslSourceId.
                    if (theS.Col_Code=="103" || theS.Col_Code=="401")
                    {
                        if (theS.Description != "")
                            _check.CustomerSourceId = Convert.ToInt32(theS.Description);
                        else
                        {
                            _check.SarfaslSourceId =
                                   Convert.ToInt32(dataGridView1.Rows[i].Cells["SarfaslSourceId"].Value);
                        }
                    }
                    else
                    {
                        _check.SarfaslSourceId =
                                   Convert.ToInt32(dataGridView1.Rows[i].Cells["SarfaslSourceId"].Value);
                    }
                        
                    
                    _myCheckIn.Add(_check);
                }
                _ERROR = false;
                for (int i = 0; i < _myCheckIn.Count; i++)
                {
                   
                    string iCheckNumber = _myCheckIn[i].CheckNumber;
                    for (int z = i + 1; z < _myCheckIn.Count; z++)
                    {
                        if (iCheckNumber == _myCheckIn[z].CheckNumber)
                        {
                            _ERROR = true;
                            break;
                        }
                    }
                    if (_ERROR)
                    {
                        MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nشماره چک تکراری را اصلاح نمایید ", " ", "تایید", "", "",
                                            MessageBoxButtons.OK,
                                          MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                        break;

                    }
                }
            }
            else
            {
                // Outgoing list: the same rebuild as the incoming one, but the hidden
                // SarfaslDestId column decides between CustomerDestId and SarfaslDestId.
                _myCheckOut.Clear();
                for (int i = 0; i < dataGridView1.RowCount; i++)
                {
                    dataGridView1.CurrentCell = dataGridView1.Rows[i].Cells["BankName"];
                    CheckDATA _check=new CheckDATA();
                    _check.CheckId = Convert.ToInt32(dataGridView1.CurrentRow.Cells["CheckId"].Value);
                    if (_check.CheckId != 0)
                    {
                        _check = m_CheckDA.GetById(_check.CheckId);
                    }
                    _check.SodoorDate = m_CommonDA.ShamsiToMiladi(dataGridView1.CurrentRow.Cells["SodoorDate"].Value.ToString());
                    _check.AccountIdSource = Convert.ToInt32(dataGridView1.CurrentRow.Cells["AccountId"].Value);
                    _check.BankId = Convert.ToInt32(dataGridView1.CurrentRow.Cells["BankId"].Value);
                    _check.theBank.BankId = _check.BankId;
                    _check.theBank = m_BankDA.GetById(_check.BankId);
                    _check.BranchName = dataGridView1.CurrentRow.Cells["BranchName"].Value.ToString();
                    _check.BranchNumber = dataGridView1.CurrentRow.Cells["BranchNumber"].Value.ToString();
                    _check.AccountNumber = dataGridView1.CurrentRow.Cells["AccountNumber"].Value.ToString();
                    _check.SarresidDate = m_CommonDA.ShamsiToMiladi(dataGridView1.CurrentRow.Cells["SarresidDate"].Value.ToString());

                    _check.Price = Convert.ToDecimal(dataGridView1.CurrentRow.Cells["Price"].Value);
                    SumMCheck += _check.Price;
                    _check.CheckNumber = dataGridView1.CurrentRow.Cells["CheckNumber"].Value.ToString();
                    _check.Comment = dataGridView1.CurrentRow.Cells["Comment"].Value.ToString();
                    // Same two Col_Code values and the same Description rule as the incoming
                    // branch, applied to the destination side.
                    SarfaslDATA theS = m_SarfaslDA.GetById(
                       Convert.ToInt32(dataGridView1.Rows[i].Cells["SarfaslDestId"].Value));
                    if (theS.Col_Code == "103" || theS.Col_Code == "401")
                    {
                        if (theS.Description != "")
                            _check.CustomerDestId = Convert.ToInt32(theS.Description);
                        else
                        {
                            _check.SarfaslDestId =
                                   Convert.ToInt32(dataGridView1.Rows[i].Cells["SarfaslDestId"].Value);
                        }
                    }
                    else
                    {
                        _check.SarfaslDestId =
                                   Convert.ToInt32(dataGridView1.Rows[i].Cells["SarfaslDestId"].Value);
                    }

                    
                    _myCheckOut.Add(_check);
                }
                // Outgoing checks, like the AccountId layouts above, count as duplicates only when
                // account and number both match.
                _ERROR = false;
                for (int i = 0; i < _myCheckOut.Count; i++)
                {
                    int iAccount = _myCheckOut[i].AccountIdSource;
                    string iCheckNumber = _myCheckOut[i].CheckNumber;
                    for (int z = i + 1; z < _myCheckOut.Count; z++)
                    {
                        if (iAccount ==_myCheckOut[z].AccountIdSource && iCheckNumber == _myCheckOut[z].CheckNumber)
                        {
                            _ERROR = true;
                            break;
                        }
                    }
                    if (_ERROR)
                    {
                        MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nشماره چک تکراری را اصلاح نمایید ", " ", "تایید", "", "",
                                            MessageBoxButtons.OK,
                                          MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                        break;

                    }
                }
            }
        }

        private void uiButton2_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// _ERROR is shared by uiButton1_Click, which sets it, and CheckList_FormClosing, which
        /// reads it. It starts false, so the form can close before any save has run.
        /// </summary>
        private bool _ERROR = false;
        /// <summary>
        /// Saves the form's left, top, height and width under the keys CheckList_Load reads. This
        /// runs on every close, whichever way the form was opened.
        /// </summary>
        private void CheckList_FormClosed(object sender, FormClosedEventArgs e)
        {
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "CheckListFormLeft", Location.X);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "CheckListFormTop", Location.Y);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "CheckListFormHeight", Height);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "CheckListFormWidth", Width);
            // Drops this form's reference to the caller's DataSet once the form is closed.
            _myds = null;
            
        }
        
        /// <summary>
        /// A duplicate found by the last uiButton1_Click keeps the form open. The flag clears only
        /// when a later click finds no duplicates.
        /// </summary>
        private void CheckList_FormClosing(object sender, FormClosingEventArgs e)
        {
            e.Cancel=_ERROR;
        }

        /// <summary>
        /// Blocks leaving the date box until its text passes both tests.
        /// </summary>
        private void maskedEditBox1_Validating(object sender, CancelEventArgs e)
        {
            // The length test matches the ten-character mask "0000/00/00". ShamsiDateIsTrue then
            // checks whether the date itself is valid.
            if (maskedEditBox1.Text.Length != 10)
            {
                MessageBox.Show(@"لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox1.Select();
                e.Cancel = true;

            }
            else if (!m_CommonDA.ShamsiDateIsTrue(maskedEditBox1.Text))
            {
                // Setting Cancel and reselecting the box keeps focus in it, so an invalid date
                // never reaches ShamsiToMiladi in uiButton1_Click.
                MessageBox.Show(@"لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox1.Select();
                e.Cancel = true;
            }
        }
    }
}
