/*
 * Builds a receipts report for one agent over a Shamsi date range and shows it in a modal preview.
 * The constructor fills the agent list and sets both dates to today. The two masked boxes check
 * their dates as focus leaves them, and Enter moves focus from the start date to the end date and
 * then to the confirm button. On confirm, the click handler converts the dates and gets the
 * matching voucher ids. For each voucher it builds amount rows from the detail lines and one row
 * per cheque, appending them all to one report dataset. The data-access objects created in the
 * constructor are shared by every handler, and the checkbox only decides which preview form
 * receives the finished dataset.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using Telbelor.WinUI.Forms.CrystalForm;
using Telbelor.DA;
using Telbelor.Model.Data;
using Telbelor.WinUI.Forms.DataSet;
using Telbelor.WinUI.Lists;

namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// Report form for one agent's receipts in a date range. It builds amount rows per voucher line
    /// and one row per received cheque, then hands them to one of two preview forms.
    /// </summary>
    public class SumDaryaftiFromVisitorForm : BaseForm1
    {
        #region ControlDefinition
        /// <summary>
        /// Dispose disposes this only when the form is disposed explicitly and the container is
        /// non-null.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private Label label3;
        private Label label2;
        /// <summary>
        /// The constructor binds this to the Customer table, so SelectedValue is a CustomerId and
        /// Text is the shown CustomerName. The DropDownList style set in InitializeComponent rules
        /// out free text, and any typed key other than Enter opens the picker instead.
        /// </summary>
        private ComboBox comboBox_Vaseteh;
        private Label label1;
        /// <summary>
        /// Holds the end date as Shamsi text in the 0000/00/00 mask. The text is converted with
        /// ShamsiToMiladi for the query and is passed unchanged to the preview form.
        /// </summary>
        private Janus.Windows.GridEX.EditControls.MaskedEditBox maskedEditBox_ToDate;
        /// <summary>
        /// Holds the start date in the same form as the end date. It is validated when focus leaves
        /// and is set to today by the constructor.
        /// </summary>
        private Janus.Windows.GridEX.EditControls.MaskedEditBox maskedEditBox_FromDate;
        /// <summary>
        /// Unchecked opens SumDaryaftiFromVisitorPreviewForm and checked opens
        /// SumDaryaftiFromVisitorGroupedByCustomerPreviewForm. The rows handed over are built the
        /// same way in both cases.
        /// </summary>
        private CheckBox checkBox_GroupBySanad;
        #endregion

        #region Declarations   
        /// <summary>
        /// Converts between Miladi dates and the Shamsi text in the boxes, and checks Shamsi text.
        /// The constructor, both Validating handlers and the click handler use it.
        /// </summary>
        private Telbelor.DA.CommonDA m_CommonDA;
        /// <summary>
        /// Supplies the active-agent list for the combo, the two account-code lookups that find a
        /// voucher's customer, and the lookup that confirms a picked agent exists.
        /// </summary>
        private CustomerDA m_CustomerDA;
        /// <summary>
        /// Returns the voucher id list for a filter text and loads each voucher with its detail
        /// lines.
        /// </summary>
        private Telbelor.DA.SanadDA m_SanadDA;
        /// <summary>
        /// Returns the cheque ids linked to a voucher.
        /// </summary>
        private Telbelor.DA.SanadIndexDA m_SanadIndexDA;
        /// <summary>
        /// Loads one cheque per id, and its bank name is read through it.
        /// </summary>
        private Telbelor.DA.CheckDA m_CheckDA;
        /// <summary>
        /// Loads the voucher's user, so that every report row can carry the user name.
        /// </summary>
        private Telbelor.DA.UserDA m_UserDA;
        #endregion

        #region Methods
        /// <summary>
        /// VasetehId preselects an agent in the combo, and zero or less leaves the default choice.
        /// The data-access objects are created before the combo is bound, because the binding and
        /// the default dates both call into them.
        /// </summary>
        public SumDaryaftiFromVisitorForm(int VasetehId)
        {
            // Creates the combo and the date boxes. Every later line of the constructor touches
            // them, so this call has to come first.
            InitializeComponent();

            m_CommonDA = new Telbelor.DA.CommonDA();
            m_CustomerDA = new CustomerDA();
            m_SanadDA = new Telbelor.DA.SanadDA();
            m_SanadIndexDA = new Telbelor.DA.SanadIndexDA();
            m_CheckDA = new Telbelor.DA.CheckDA();
            m_UserDA = new Telbelor.DA.UserDA();

            System.Data.DataSet ds = new System.Data.DataSet();
            // Only rows flagged as Vaseteh and active are offered. The combo shows CustomerName
            // and returns CustomerId.
            ds = m_CustomerDA.FindAllCustomer(" Where (Vaseteh=1) AND (IsActive=1) ");

            // The combo reads its rows from the table named "Customer" in the returned dataset.
            // DisplayMember and ValueMember name columns of that table.
            comboBox_Vaseteh.DataSource = ds.Tables["Customer"];
            comboBox_Vaseteh.DisplayMember = "CustomerName";
            comboBox_Vaseteh.ValueMember = "CustomerId";
            // Only the local variable is dropped. The combo keeps the table through DataSource, so
            // its list stays filled.
            ds = null;

            // Preselection has to follow the binding so the id is matched against CustomerId. Zero
            // or a negative id leaves the default selection.
            if (VasetehId > 0)
            {
                // The value is matched only against the bound rows, which are the active agents
                // returned by the query above.
                comboBox_Vaseteh.SelectedValue = VasetehId;
            }
            // Both bounds start at today, so the default report covers a single day.
            maskedEditBox_FromDate.Text = m_CommonDA.MiladiToShamsi(System.DateTime.Now);
            maskedEditBox_ToDate.Text = m_CommonDA.MiladiToShamsi(System.DateTime.Now);
            // Focus starts in the start-date box, so the user can type over today's date at once.
            // Enter then moves on as set up in the KeyDown handlers.
            maskedEditBox_FromDate.Select();
        }
        #endregion        

        #region ControlEvents
        /// <summary>
        /// Runs when the form is first shown, after the constructor has filled the combo and the
        /// dates. The tool strip comes from the base form.
        /// </summary>
        private void SumDaryaftiFromVisitorForm_Load(object sender, EventArgs e)
        {
            // Hiding the tool strip and shrinking the form by its height keeps the rest of the
            // layout from showing an empty band.
            toolStrip1.Visible = false;
            this.Height -= toolStrip1.Height;
        }        
        #endregion

        #region Validation Events

        /// <summary>
        /// Fires when focus leaves the start-date box, including when Enter moves focus to the
        /// end-date box. Both failures show the same message, so the user is not told which check
        /// failed.
        /// </summary>
        private void maskedEditBox_FromDate_Validating(object sender, CancelEventArgs e)
        {
            // The mask 0000/00/00 makes a full date exactly ten characters, so anything shorter is
            // rejected before the calendar check. The return keeps the message from showing twice.
            if (maskedEditBox_FromDate.Text.Length != 10)
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_FromDate.Select();
                // Cancel keeps focus in the box until a valid date is entered.
                e.Cancel = true;
                return;
            }
            // Only full-length text reaches ShamsiDateIsTrue, and its answer decides whether the
            // text is accepted.
            if (m_CommonDA.ShamsiDateIsTrue(maskedEditBox_FromDate.Text) == false)
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_FromDate.Select();
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Each box is validated on its own, and nothing compares the two dates. A start date after
        /// the end date therefore reaches the query, where the two bounds match no voucher and the
        /// empty-result message appears.
        /// </summary>
        private void maskedEditBox_ToDate_Validating(object sender, CancelEventArgs e)
        {
            // The same rules apply as for the from-date box.
            if (maskedEditBox_ToDate.Text.Length != 10)
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_ToDate.Select();
                e.Cancel = true;
                return;
            }
            if (m_CommonDA.ShamsiDateIsTrue(maskedEditBox_ToDate.Text) == false)
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_ToDate.Select();
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Enter moves from the from-date box to the to-date box, and from there to the confirm
        /// button.
        /// </summary>
        private void maskedEditBox_FromDate_KeyDown(object sender, KeyEventArgs e)
        {
            // Select moves focus away, which raises Validating on the start-date box. If that
            // handler cancels, focus stays in the start-date box.
            if (e.KeyCode == Keys.Enter)
            {
                maskedEditBox_ToDate.Select();
            }
        }

        /// <summary>
        /// Moving focus to the confirm button also makes the end-date box validate its text first.
        /// </summary>
        private void maskedEditBox_ToDate_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                uiButton1.Select();
            }
        }  
        #endregion

        #region MainEvents(ok-..)
        /// <summary>
        /// Builds and shows the report in one synchronous pass on the UI thread. It makes one data
        /// call for the voucher ids, then for each voucher one voucher load, one user load, one
        /// lookup per 103 or 401 line, one cheque id query and one load per cheque. For example, 50
        /// vouchers with 2 cheques each and no customer lines make 1 + 50 × (3 + 2) = 251 calls
        /// before the preview opens.
        /// </summary>
        private void uiButton1_Click(object sender, EventArgs e)
        {
            // Without a selected agent there is nothing to filter on.
            if (comboBox_Vaseteh.SelectedValue == null)
            {
                MessageBox.Show("لطفا نام واسطه را انتخاب نمایید");
                return;
            }

            // ValueMember is CustomerId, so this is the agent's customer id. ShamsiToMiladi
            // receives the box text as it stands.
            int VasetehId = Convert.ToInt32(comboBox_Vaseteh.SelectedValue);
            DateTime FromDate = m_CommonDA.ShamsiToMiladi(maskedEditBox_FromDate.Text);
            DateTime ToDate = m_CommonDA.ShamsiToMiladi(maskedEditBox_ToDate.Text);

            // Both branches collect rows the same way and differ in the preview form they open. A
            // change to how rows are built has to be made in both.
            if (checkBox_GroupBySanad.Checked == false)
            {
                // Only vouchers whose index rows carry no invoice (InvoiceId 0 or NULL) are
                // picked, for the chosen agent, with both date bounds inclusive. Both bounds are
                // written as "yyyyMMdd" with the invariant culture, whatever the machine's culture.
                string filter = " WHERE   (dbo.SanadIndex.InvoiceId = 0 OR dbo.SanadIndex.InvoiceId IS NULL)  AND (dbo.Sanad.VasetehId = " + VasetehId.ToString() + ")  AND (dbo.Sanad.SanadDate >= '" + FromDate.ToString("yyyyMMdd", CultureInfo.InvariantCulture) + "') AND "
                   + " (dbo.Sanad.SanadDate <= '" + ToDate.ToString("yyyyMMdd", CultureInfo.InvariantCulture) + "')";

                // The result is read from its "Sanad" table, one SanadId per row. Each row is
                // processed as it comes, with no check for repeats.
                System.Data.DataSet ds_SanadIdList = m_SanadDA.FindSanadIdListOfPakhshVasetehDaryafti(filter);

                // Collects every row from every voucher and is the only dataset handed to the
                // preview. It is created once, before the loop, so rows from all vouchers pile up
                // in it.
                SumDaryaftiFromVisitorGroupedByCustomer_DataSet ds_ToReportAbstract = new SumDaryaftiFromVisitorGroupedByCustomer_DataSet();
                Telbelor.CustomerData d = new CustomerData();
                SumDaryaftiFromVisitorGroupedByCustomer_DataSet ds_SumDaryaftiFromVisitorGroupedByCustomer = new SumDaryaftiFromVisitorGroupedByCustomer_DataSet();

                // With zero voucher ids the loop does not run and the report dataset stays empty,
                // which leads to the empty-result message. Each pass goes through three stages in
                // a fixed order: amount rows from the detail lines, then filtering and copying
                // them, then cheque rows.
                for (int SanadIdListRows = 0; SanadIdListRows < ds_SanadIdList.Tables["Sanad"].Rows.Count; SanadIdListRows++)
                {
                    // A new scratch dataset for each voucher keeps one voucher's lines from mixing
                    // into the next.
                    ds_SumDaryaftiFromVisitorGroupedByCustomer = new SumDaryaftiFromVisitorGroupedByCustomer_DataSet();

                    // Reads the SanadId column of the current id row. The rest of the pass works
                    // from the voucher loaded with this id.
                    int SanadId = Convert.ToInt32(ds_SanadIdList.Tables["Sanad"].Rows[SanadIdListRows]["SanadId"]);

                    // The loaded voucher supplies the header fields copied into every row and the
                    // SanadDetails list that is walked below.
                    SanadDATA dataSanad = m_SanadDA.GetById(SanadId);

                    // Every row built below reads the user name from theUser, so it is loaded once
                    // per voucher here.
                    dataSanad.theUser = m_UserDA.GetById(dataSanad.UserId);

                    // The voucher number is SanadNumber1, with "/" and SanadNumber2 appended only
                    // when SanadNumber2 is non-zero. 125 and 3 give "125/3"; 125 and 0 give "125".
                    string SanadNumber = dataSanad.SanadNumber1.ToString();

                    if (dataSanad.SanadNumber2 != 0)
                        SanadNumber = SanadNumber + "/" + dataSanad.SanadNumber2;

                    // This is reset per voucher so a customer found on an earlier voucher is not
                    // carried into this voucher's rows.
                    d = new CustomerData();

                    #region Peyda kardane Naghd Mcart Takhfif
                    // Every detail line gets one scratch row, whatever its account code. Which
                    // rows survive is decided only after the whole voucher has been read.
                    for (int SanadDetailRows = 0; SanadDetailRows < dataSanad.SanadDetails.Count; SanadDetailRows++)
                    {
                        // NewRow gives a row with the table's columns, but the row stays outside
                        // the table until Rows.Add at the end of this pass.
                        DataRow dr = ds_SumDaryaftiFromVisitorGroupedByCustomer.Tables["SumDaryaftiFromVisitorGroupedByCustomerDT"].NewRow();
                        dr["SanadId"] = dataSanad.SanadId;
                        dr["SanadNumber"] = SanadNumber;
                        dr["SanadDate"] = dataSanad.SanadDate;
                        dr["UserId"] = dataSanad.UserId;
                        dr["UserName"] = dataSanad.theUser.UserName;

                        // The three amount columns are exclusive per line. Bed goes into Naghd for
                        // code 101, MCart for 102 and MDiscount for 601. Every other line gets
                        // zero in all three and is dropped by the loop further down.
                        if (dataSanad.SanadDetails[SanadDetailRows].Col_Code == "101")
                            dr["Naghd"] = dataSanad.SanadDetails[SanadDetailRows].Bed;
                        else
                            dr["Naghd"] = 0;

                        // For example, a line with code 102 and Bed 500000 gives Naghd 0, MCart
                        // 500000 and MDiscount 0.
                        if (dataSanad.SanadDetails[SanadDetailRows].Col_Code == "102")
                            dr["MCart"] = dataSanad.SanadDetails[SanadDetailRows].Bed;
                        else
                            dr["MCart"] = 0;

                        // A 601 line carries its Bed as MDiscount. The filter below keeps it, like
                        // a Naghd or MCart row, as long as Bed is above zero.
                        if (dataSanad.SanadDetails[SanadDetailRows].Col_Code == "601")
                            dr["MDiscount"] = dataSanad.SanadDetails[SanadDetailRows].Bed;
                        else
                            dr["MDiscount"] = 0;

                        // Codes 103 and 401 find the customer through different lookups. Each
                        // match replaces d, so when a voucher has several such lines the last one
                        // wins.
                        if (dataSanad.SanadDetails[SanadDetailRows].Col_Code == "103")
                        {
                            // The 103 line's Col_Code, Moien_Code and Tafzili_Code are passed to
                            // GetByColMoienTafziliBedehkaran. Code 103 is none of 101, 102 or 601,
                            // so this row has zero in all three amount columns and is always
                            // removed later. Its only lasting effect is the new value of d.
                            d = m_CustomerDA.GetByColMoienTafziliBedehkaran(dataSanad.SanadDetails[SanadDetailRows].Col_Code, dataSanad.SanadDetails[SanadDetailRows].Moien_Code, dataSanad.SanadDetails[SanadDetailRows].Tafzili_Code);
                            dr["CustomerId"] = d.CustomerId;
                            dr["CustomerName"] = d.FullName;
                            dr["CustomerCode"] = d.CustomerCode;
                        }
                        else
                            if (dataSanad.SanadDetails[SanadDetailRows].Col_Code == "401")
                            {
                                // A 401 line works the same way through
                                // GetByColMoienTafziliBestankaran. Its row also holds no amount
                                // and is dropped later, so only d carries the lookup result
                                // forward.
                                d = m_CustomerDA.GetByColMoienTafziliBestankaran(dataSanad.SanadDetails[SanadDetailRows].Col_Code, dataSanad.SanadDetails[SanadDetailRows].Moien_Code, dataSanad.SanadDetails[SanadDetailRows].Tafzili_Code);
                                dr["CustomerId"] = d.CustomerId;
                                dr["CustomerName"] = d.FullName;
                                dr["CustomerCode"] = d.CustomerCode;
                            }
                            else
                            {
                                // These blanks matter only for rows that are kept. Kept rows get
                                // d's customer in the filtering loop, so the blanks never reach
                                // the report.
                                dr["CustomerId"] = 0;
                                dr["CustomerName"] = "";
                                dr["CustomerCode"] = "";
                            }

                        // Amount rows leave the cheque columns at neutral values: zero for
                        // numbers, empty text, and the current time in both date columns.
                        dr["BackNumber"] = 0;
                        dr["BankName"] = "";
                        dr["CheckNumber"] = "";
                        dr["AccountNumber"] = "";
                        dr["SarresidDate"] = DateTime.Now;
                        dr["SodoorDate"] = DateTime.Now;
                        dr["Price"] = 0;

                        // The row joins the scratch table for this voucher, not the report.
                        ds_SumDaryaftiFromVisitorGroupedByCustomer.Tables["SumDaryaftiFromVisitorGroupedByCustomerDT"].Rows.Add(dr);
                    }
                    #endregion

                    #region Daryaftha
                    // This runs only after every detail line has been read, because d then holds
                    // the customer from the last 103 or 401 line of this voucher. That customer is
                    // stamped on every kept amount row, whichever line the amount came from. If
                    // the voucher has no such line, d is the empty CustomerData created above.
                    for (int i = 0; i < ds_SumDaryaftiFromVisitorGroupedByCustomer.Tables["SumDaryaftiFromVisitorGroupedByCustomerDT"].Rows.Count; i++)
                    {
                        // For example, a 101 line with Bed 300, a 103 line and a 601 line with Bed
                        // 20 give scratch rows (300, 0, 0), (0, 0, 0) and (0, 0, 20). The middle
                        // row is removed, and the other two get the customer found for the 103
                        // line. A negative Bed also fails this test, so its row is dropped.
                        if (Convert.ToDecimal(ds_SumDaryaftiFromVisitorGroupedByCustomer.Tables["SumDaryaftiFromVisitorGroupedByCustomerDT"].Rows[i]["Naghd"]) > 0 ||
                            Convert.ToDecimal(ds_SumDaryaftiFromVisitorGroupedByCustomer.Tables["SumDaryaftiFromVisitorGroupedByCustomerDT"].Rows[i]["MCart"]) > 0 ||
                            Convert.ToDecimal(ds_SumDaryaftiFromVisitorGroupedByCustomer.Tables["SumDaryaftiFromVisitorGroupedByCustomerDT"].Rows[i]["MDiscount"]) > 0)
                        {
                            // Overwrites the blank or line-specific customer fields that were set
                            // when the row was built.
                            ds_SumDaryaftiFromVisitorGroupedByCustomer.Tables["SumDaryaftiFromVisitorGroupedByCustomerDT"].Rows[i]["CustomerId"] = d.CustomerId;
                            ds_SumDaryaftiFromVisitorGroupedByCustomer.Tables["SumDaryaftiFromVisitorGroupedByCustomerDT"].Rows[i]["CustomerName"] = d.FullName;
                            ds_SumDaryaftiFromVisitorGroupedByCustomer.Tables["SumDaryaftiFromVisitorGroupedByCustomerDT"].Rows[i]["CustomerCode"] = d.CustomerCode;
                        }
                        else
                        {
                            // Rows with no positive Naghd, MCart or MDiscount are dropped.
                            // RemoveAt shifts the following rows down, so i-- makes the next pass
                            // read the row that moved into slot i.
                            ds_SumDaryaftiFromVisitorGroupedByCustomer.Tables["SumDaryaftiFromVisitorGroupedByCustomerDT"].Rows.RemoveAt(i); i--;
                        }
                    }

                    // Add Naghd ba CustomerName
                    for (int i = 0; i < ds_SumDaryaftiFromVisitorGroupedByCustomer.Tables["SumDaryaftiFromVisitorGroupedByCustomerDT"].Rows.Count; i++)
                    {
                        // Adds one report row per kept amount row, in the order in which the
                        // detail lines appeared.
                        DataRow dr = ds_ToReportAbstract.Tables["SumDaryaftiFromVisitorGroupedByCustomerDT"].NewRow();
                        dr["SanadId"] = dataSanad.SanadId;
                        dr["SanadNumber"] = SanadNumber;
                        dr["SanadDate"] = dataSanad.SanadDate;
                        // Customer fields are taken from d again rather than from the scratch row,
                        // which already holds the same values.
                        dr["Naghd"] = Convert.ToDecimal(ds_SumDaryaftiFromVisitorGroupedByCustomer.Tables["SumDaryaftiFromVisitorGroupedByCustomerDT"].Rows[i]["Naghd"]);                        
                        // The amounts are read back from the scratch row with Convert.ToDecimal,
                        // so the report holds decimal values whatever type Bed had.
                        dr["MCart"] = Convert.ToDecimal(ds_SumDaryaftiFromVisitorGroupedByCustomer.Tables["SumDaryaftiFromVisitorGroupedByCustomerDT"].Rows[i]["MCart"]);
                        dr["MDiscount"] = Convert.ToDecimal(ds_SumDaryaftiFromVisitorGroupedByCustomer.Tables["SumDaryaftiFromVisitorGroupedByCustomerDT"].Rows[i]["MDiscount"]);
                        dr["CustomerId"] = d.CustomerId;
                        dr["CustomerName"] = d.FullName;
                        dr["CustomerCode"] = d.CustomerCode;
                        // The user fields come from the voucher, so every row of one voucher shows
                        // the same user.
                        dr["UserId"] = dataSanad.UserId;
                        dr["UserName"] = dataSanad.theUser.UserName;
                        dr["BackNumber"] = 0;
                        dr["BankName"] = "";
                        dr["CheckNumber"] = "";
                        dr["AccountNumber"] = "";
                        dr["SarresidDate"] = DateTime.Now;
                        dr["SodoorDate"] = DateTime.Now;
                        dr["Price"] = 0;
                        // The row goes into the report dataset, which outlives this voucher's
                        // pass.
                        ds_ToReportAbstract.Tables["SumDaryaftiFromVisitorGroupedByCustomerDT"].Rows.Add(dr);
                    }
                    #endregion
                    // The scratch table is emptied before the cheque rows go into it. Without
                    // this, the copy loop below would copy the amount rows into the report a
                    // second time.
                    ds_SumDaryaftiFromVisitorGroupedByCustomer.Tables["SumDaryaftiFromVisitorGroupedByCustomerDT"].Rows.Clear();

                    #region Checkha
                    // Every cheque id returned for this voucher becomes one row with zero amounts
                    // and the cheque's Price, bank and dates. The customer is the same d used for
                    // the amount rows.
                    IList<int> CheckId = m_SanadIndexDA.FindCheckId(SanadId, 0);
                    // Runs once per id that FindCheckId returns for this voucher. An empty list
                    // adds no cheque rows, and the voucher then contributes only its amount rows.
                    for (int i = 0; i < CheckId.Count; i++)
                    {
                        DataRow dr = ds_SumDaryaftiFromVisitorGroupedByCustomer.Tables["SumDaryaftiFromVisitorGroupedByCustomerDT"].NewRow();
                        // The bank name is read through the cheque's theBank member.
                        CheckDATA dataCheck = m_CheckDA.GetById(CheckId[i]);
                        dr["SanadId"] = dataSanad.SanadId;
                        dr["SanadNumber"] = SanadNumber;
                        dr["SanadDate"] = dataSanad.SanadDate;
                        dr["Naghd"] = 0;
                        dr["MCart"] = 0;
                        dr["MDiscount"] = 0;
                        dr["CustomerId"] = d.CustomerId;
                        dr["CustomerName"] = d.FullName;
                        dr["CustomerCode"] = d.CustomerCode;
                        dr["UserId"] = dataSanad.UserId;
                        dr["UserName"] = dataSanad.theUser.UserName;
                        dr["BackNumber"] = dataCheck.BackNumber;
                        dr["BankName"] = dataCheck.theBank.BankName;
                        dr["CheckNumber"] = dataCheck.CheckNumber;
                        dr["AccountNumber"] = dataCheck.AccountNumber;
                        dr["SarresidDate"] = dataCheck.SarresidDate;
                        dr["SodoorDate"] = dataCheck.SodoorDate;
                        dr["Price"] = dataCheck.Price;
                        // Cheque rows go first into the scratch table, which was emptied just
                        // before, and are then copied to the report.
                        ds_SumDaryaftiFromVisitorGroupedByCustomer.Tables["SumDaryaftiFromVisitorGroupedByCustomerDT"].Rows.Add(dr);
                    }
                    // Copies the cheque rows into the report dataset. The scratch table is not
                    // cleared here, because the next voucher starts with a new scratch dataset.
                    for (int i = 0; i < ds_SumDaryaftiFromVisitorGroupedByCustomer.Tables["SumDaryaftiFromVisitorGroupedByCustomerDT"].Rows.Count; i++)
                    {
                        // Each cheque row is rebuilt field by field for the report. The amount
                        // fields and customer fields are set again from constants and d, not read
                        // back from the scratch row.
                        DataRow dr = ds_ToReportAbstract.Tables["SumDaryaftiFromVisitorGroupedByCustomerDT"].NewRow();
                        dr["SanadId"] = dataSanad.SanadId;
                        dr["SanadNumber"] = SanadNumber;
                        dr["SanadDate"] = dataSanad.SanadDate;
                        dr["Naghd"] = 0;                        
                        dr["MCart"] = 0;
                        dr["MDiscount"] = 0;
                        dr["CustomerId"] = d.CustomerId;
                        dr["CustomerName"] = d.FullName;
                        dr["CustomerCode"] = d.CustomerCode;
                        dr["UserId"] = dataSanad.UserId;
                        dr["UserName"] = dataSanad.theUser.UserName;
                        // The cheque fields are read back from the scratch row with Convert calls,
                        // so BackNumber, the two dates and Price reach the report as the scratch
                        // row held them.
                        dr["BackNumber"] = Convert.ToInt32(ds_SumDaryaftiFromVisitorGroupedByCustomer.Tables["SumDaryaftiFromVisitorGroupedByCustomerDT"].Rows[i]["BackNumber"]);
                        dr["BankName"] = Convert.ToString(ds_SumDaryaftiFromVisitorGroupedByCustomer.Tables["SumDaryaftiFromVisitorGroupedByCustomerDT"].Rows[i]["BankName"]);
                        dr["CheckNumber"] = Convert.ToString(ds_SumDaryaftiFromVisitorGroupedByCustomer.Tables["SumDaryaftiFromVisitorGroupedByCustomerDT"].Rows[i]["CheckNumber"]);
                        dr["AccountNumber"] = Convert.ToString(ds_SumDaryaftiFromVisitorGroupedByCustomer.Tables["SumDaryaftiFromVisitorGroupedByCustomerDT"].Rows[i]["AccountNumber"]);
                        dr["SarresidDate"] = Convert.ToDateTime(ds_SumDaryaftiFromVisitorGroupedByCustomer.Tables["SumDaryaftiFromVisitorGroupedByCustomerDT"].Rows[i]["SarresidDate"]);
                        dr["SodoorDate"] = Convert.ToDateTime(ds_SumDaryaftiFromVisitorGroupedByCustomer.Tables["SumDaryaftiFromVisitorGroupedByCustomerDT"].Rows[i]["SodoorDate"]);
                        dr["Price"] = Convert.ToDecimal(ds_SumDaryaftiFromVisitorGroupedByCustomer.Tables["SumDaryaftiFromVisitorGroupedByCustomerDT"].Rows[i]["Price"]);
                        ds_ToReportAbstract.Tables["SumDaryaftiFromVisitorGroupedByCustomerDT"].Rows.Add(dr);
                    }
                    #endregion
                }

                // An empty result shows a message instead of opening an empty preview.
                if (ds_ToReportAbstract.Tables["SumDaryaftiFromVisitorGroupedByCustomerDT"].Rows.Count > 0)
                {
                    // The preview gets the agent name and the date texts as typed in Shamsi form,
                    // not the converted dates used in the query.
                    SumDaryaftiFromVisitorPreviewForm frmRep = new SumDaryaftiFromVisitorPreviewForm(ds_ToReportAbstract, comboBox_Vaseteh.Text, maskedEditBox_FromDate.Text, maskedEditBox_ToDate.Text);
                    frmRep.ShowDialog();
                }
                else
                {
                    // Shown instead of the preview when no voucher gave a row. Either the query
                    // found no voucher, or every voucher it found had no positive amount and no
                    // cheque.
                    System.Windows.Forms.MessageBox.Show("اطلاعاتی برای نمایش یافت نشد ");

                }

                // ShowDialog blocks, so the preview has already closed here. These assignments
                // only drop the references.
                ds_ToReportAbstract = null;
                ds_SumDaryaftiFromVisitorGroupedByCustomer = null;
                ds_SanadIdList = null;
            }
            else
            {
                // The filter and row building match the other branch.
                string filter = " WHERE  (dbo.SanadIndex.InvoiceId = 0 OR dbo.SanadIndex.InvoiceId IS NULL) AND  (dbo.Sanad.VasetehId = " + VasetehId.ToString() + ")  AND (dbo.Sanad.SanadDate >= '" + FromDate.ToString("yyyyMMdd", CultureInfo.InvariantCulture) + "') AND "
                   + " (dbo.Sanad.SanadDate <= '" + ToDate.ToString("yyyyMMdd", CultureInfo.InvariantCulture) + "')";

                System.Data.DataSet ds_SanadIdList = m_SanadDA.FindSanadIdListOfPakhshVasetehDaryafti(filter);

                // As in the other branch, this dataset gathers the rows of every voucher and is
                // the one handed to the preview.
                SumDaryaftiFromVisitorGroupedByCustomer_DataSet ds_ToReportAbstract = new SumDaryaftiFromVisitorGroupedByCustomer_DataSet();
                Telbelor.CustomerData d = new CustomerData();
                SumDaryaftiFromVisitorGroupedByCustomer_DataSet ds_SumDaryaftiFromVisitorGroupedByCustomer = new SumDaryaftiFromVisitorGroupedByCustomer_DataSet();

                for (int SanadIdListRows = 0; SanadIdListRows < ds_SanadIdList.Tables["Sanad"].Rows.Count; SanadIdListRows++)
                {
                    // Each voucher gets a fresh scratch dataset here, as in the unchecked branch.
                    ds_SumDaryaftiFromVisitorGroupedByCustomer = new SumDaryaftiFromVisitorGroupedByCustomer_DataSet();

                    int SanadId = Convert.ToInt32(ds_SanadIdList.Tables["Sanad"].Rows[SanadIdListRows]["SanadId"]);

                    SanadDATA dataSanad = m_SanadDA.GetById(SanadId);

                    dataSanad.theUser = m_UserDA.GetById(dataSanad.UserId);

                    string SanadNumber = dataSanad.SanadNumber1.ToString();

                    if (dataSanad.SanadNumber2 != 0)
                        SanadNumber = SanadNumber + "/" + dataSanad.SanadNumber2;

                    // Reset for each voucher, so d holds only a customer found on this voucher's
                    // 103 or 401 lines.
                    d = new CustomerData();

                    #region Peyda kardane Naghd Mcart Takhfif
                    for (int SanadDetailRows = 0; SanadDetailRows < dataSanad.SanadDetails.Count; SanadDetailRows++)
                    {
                        DataRow dr = ds_SumDaryaftiFromVisitorGroupedByCustomer.Tables["SumDaryaftiFromVisitorGroupedByCustomerDT"].NewRow();
                        // This branch writes the loop's SanadId, which is the id used to load the
                        // voucher, while the other branch reads dataSanad.SanadId.
                        dr["SanadId"] = SanadId;
                        dr["SanadNumber"] = SanadNumber;
                        dr["SanadDate"] = dataSanad.SanadDate;
                        dr["UserId"] = dataSanad.UserId;
                        dr["UserName"] = dataSanad.theUser.UserName;

                        // Uses the same mapping: code 101 into Naghd, 102 into MCart and 601 into
                        // MDiscount, and zero in the other two columns.
                        if (dataSanad.SanadDetails[SanadDetailRows].Col_Code == "101")
                            dr["Naghd"] = dataSanad.SanadDetails[SanadDetailRows].Bed;
                        else
                            dr["Naghd"] = 0;

                        if (dataSanad.SanadDetails[SanadDetailRows].Col_Code == "102")
                            dr["MCart"] = dataSanad.SanadDetails[SanadDetailRows].Bed;
                        else
                            dr["MCart"] = 0;

                        if (dataSanad.SanadDetails[SanadDetailRows].Col_Code == "601")
                            dr["MDiscount"] = dataSanad.SanadDetails[SanadDetailRows].Bed;
                        else
                            dr["MDiscount"] = 0;

                        if (dataSanad.SanadDetails[SanadDetailRows].Col_Code == "103")
                        {
                            // As in the other branch, this row holds no amount and is removed
                            // later, so the lookup result lives on only in d.
                            d = m_CustomerDA.GetByColMoienTafziliBedehkaran(dataSanad.SanadDetails[SanadDetailRows].Col_Code, dataSanad.SanadDetails[SanadDetailRows].Moien_Code, dataSanad.SanadDetails[SanadDetailRows].Tafzili_Code);
                            dr["CustomerId"] = d.CustomerId;
                            dr["CustomerName"] = d.FullName;
                            dr["CustomerCode"] = d.CustomerCode;
                        }
                        else
                            if (dataSanad.SanadDetails[SanadDetailRows].Col_Code == "401")
                            {
                                // The 401 lookup replaces d in the same way, and its own row is
                                // also dropped later.
                                d = m_CustomerDA.GetByColMoienTafziliBestankaran(dataSanad.SanadDetails[SanadDetailRows].Col_Code, dataSanad.SanadDetails[SanadDetailRows].Moien_Code, dataSanad.SanadDetails[SanadDetailRows].Tafzili_Code);
                                dr["CustomerId"] = d.CustomerId;
                                dr["CustomerName"] = d.FullName;
                                dr["CustomerCode"] = d.CustomerCode;
                            }
                            else
                            {
                                dr["CustomerId"] = 0;
                                dr["CustomerName"] = "";
                                dr["CustomerCode"] = "";
                            }

                        dr["BackNumber"] = 0;
                        dr["BankName"] = "";
                        dr["CheckNumber"] = "";
                        dr["AccountNumber"] = "";
                        dr["SarresidDate"] = DateTime.Now;
                        dr["SodoorDate"] = DateTime.Now;
                        dr["Price"] = 0;

                        ds_SumDaryaftiFromVisitorGroupedByCustomer.Tables["SumDaryaftiFromVisitorGroupedByCustomerDT"].Rows.Add(dr);
                    }
                    #endregion

                    #region Daryaftha
                    // Keeps the rows with a positive amount and stamps them with the voucher's
                    // final d. RemoveAt together with i-- drops the rest without skipping a row.
                    for (int i = 0; i < ds_SumDaryaftiFromVisitorGroupedByCustomer.Tables["SumDaryaftiFromVisitorGroupedByCustomerDT"].Rows.Count; i++)
                    {
                        if (Convert.ToDecimal(ds_SumDaryaftiFromVisitorGroupedByCustomer.Tables["SumDaryaftiFromVisitorGroupedByCustomerDT"].Rows[i]["Naghd"]) > 0 ||
                            Convert.ToDecimal(ds_SumDaryaftiFromVisitorGroupedByCustomer.Tables["SumDaryaftiFromVisitorGroupedByCustomerDT"].Rows[i]["MCart"]) > 0 ||
                            Convert.ToDecimal(ds_SumDaryaftiFromVisitorGroupedByCustomer.Tables["SumDaryaftiFromVisitorGroupedByCustomerDT"].Rows[i]["MDiscount"]) > 0)
                        {
                            ds_SumDaryaftiFromVisitorGroupedByCustomer.Tables["SumDaryaftiFromVisitorGroupedByCustomerDT"].Rows[i]["CustomerId"] = d.CustomerId;
                            ds_SumDaryaftiFromVisitorGroupedByCustomer.Tables["SumDaryaftiFromVisitorGroupedByCustomerDT"].Rows[i]["CustomerName"] = d.FullName;
                            ds_SumDaryaftiFromVisitorGroupedByCustomer.Tables["SumDaryaftiFromVisitorGroupedByCustomerDT"].Rows[i]["CustomerCode"] = d.CustomerCode;
                        }
                        else
                        {
                            ds_SumDaryaftiFromVisitorGroupedByCustomer.Tables["SumDaryaftiFromVisitorGroupedByCustomerDT"].Rows.RemoveAt(i); i--;
                        }
                    }

                    // Add Naghd ba CustomerName
                    for (int i = 0; i < ds_SumDaryaftiFromVisitorGroupedByCustomer.Tables["SumDaryaftiFromVisitorGroupedByCustomerDT"].Rows.Count; i++)
                    {
                        // Copies each kept amount row into the report dataset, taking the customer
                        // fields from d.
                        DataRow dr = ds_ToReportAbstract.Tables["SumDaryaftiFromVisitorGroupedByCustomerDT"].NewRow();
                        dr["SanadId"] = SanadId;
                        dr["SanadNumber"] = SanadNumber;
                        dr["SanadDate"] = dataSanad.SanadDate;
                        dr["Naghd"] = Convert.ToDecimal(ds_SumDaryaftiFromVisitorGroupedByCustomer.Tables["SumDaryaftiFromVisitorGroupedByCustomerDT"].Rows[i]["Naghd"]);
                        dr["MCart"] = Convert.ToDecimal(ds_SumDaryaftiFromVisitorGroupedByCustomer.Tables["SumDaryaftiFromVisitorGroupedByCustomerDT"].Rows[i]["MCart"]);
                        dr["MDiscount"] = Convert.ToDecimal(ds_SumDaryaftiFromVisitorGroupedByCustomer.Tables["SumDaryaftiFromVisitorGroupedByCustomerDT"].Rows[i]["MDiscount"]);
                        dr["CustomerId"] = d.CustomerId;
                        dr["CustomerName"] = d.FullName;
                        dr["CustomerCode"] = d.CustomerCode;
                        dr["UserId"] = dataSanad.UserId;
                        dr["UserName"] = dataSanad.theUser.UserName;
                        dr["BackNumber"] = 0;
                        dr["BankName"] = "";
                        dr["CheckNumber"] = "";
                        dr["AccountNumber"] = "";
                        dr["SarresidDate"] = DateTime.Now;
                        dr["SodoorDate"] = DateTime.Now;
                        dr["Price"] = 0;
                        ds_ToReportAbstract.Tables["SumDaryaftiFromVisitorGroupedByCustomerDT"].Rows.Add(dr);
                    }
                    #endregion
                    // Emptied so that the cheque copy loop below sees only cheque rows.
                    ds_SumDaryaftiFromVisitorGroupedByCustomer.Tables["SumDaryaftiFromVisitorGroupedByCustomerDT"].Rows.Clear();

                    #region Checkha
                    // Gets the cheque ids for this voucher with the same arguments as in the other
                    // branch.
                    IList<int> CheckId = m_SanadIndexDA.FindCheckId(SanadId, 0);
                    for (int i = 0; i < CheckId.Count; i++)
                    {
                        DataRow dr = ds_SumDaryaftiFromVisitorGroupedByCustomer.Tables["SumDaryaftiFromVisitorGroupedByCustomerDT"].NewRow();
                        // Loads the cheque whose number, account, dates, Price and bank name fill
                        // the row.
                        CheckDATA dataCheck = m_CheckDA.GetById(CheckId[i]);
                        dr["SanadId"] = SanadId;
                        dr["SanadNumber"] = SanadNumber;
                        dr["SanadDate"] = dataSanad.SanadDate;
                        dr["Naghd"] = 0;
                        dr["MCart"] = 0;
                        dr["MDiscount"] = 0;
                        dr["CustomerId"] = d.CustomerId;
                        dr["CustomerName"] = d.FullName;
                        dr["CustomerCode"] = d.CustomerCode;
                        dr["UserId"] = dataSanad.UserId;
                        dr["UserName"] = dataSanad.theUser.UserName;
                        dr["BackNumber"] = dataCheck.BackNumber;
                        dr["BankName"] = dataCheck.theBank.BankName;
                        dr["CheckNumber"] = dataCheck.CheckNumber;
                        dr["AccountNumber"] = dataCheck.AccountNumber;
                        dr["SarresidDate"] = dataCheck.SarresidDate;
                        dr["SodoorDate"] = dataCheck.SodoorDate;
                        dr["Price"] = dataCheck.Price;
                        ds_SumDaryaftiFromVisitorGroupedByCustomer.Tables["SumDaryaftiFromVisitorGroupedByCustomerDT"].Rows.Add(dr);
                    }
                    // Copies only the cheque rows, because the table was cleared before they were
                    // added.
                    for (int i = 0; i < ds_SumDaryaftiFromVisitorGroupedByCustomer.Tables["SumDaryaftiFromVisitorGroupedByCustomerDT"].Rows.Count; i++)
                    {
                        DataRow dr = ds_ToReportAbstract.Tables["SumDaryaftiFromVisitorGroupedByCustomerDT"].NewRow();
                        dr["SanadId"] = dataSanad.SanadId;
                        dr["SanadNumber"] = SanadNumber;
                        dr["SanadDate"] = dataSanad.SanadDate;
                        dr["Naghd"] = 0;
                        dr["MCart"] = 0;
                        dr["MDiscount"] = 0;
                        dr["CustomerId"] = d.CustomerId;
                        dr["CustomerName"] = d.FullName;
                        dr["CustomerCode"] = d.CustomerCode;
                        dr["UserId"] = dataSanad.UserId;
                        dr["UserName"] = dataSanad.theUser.UserName;
                        dr["BackNumber"] = Convert.ToInt32(ds_SumDaryaftiFromVisitorGroupedByCustomer.Tables["SumDaryaftiFromVisitorGroupedByCustomerDT"].Rows[i]["BackNumber"]);
                        dr["BankName"] = Convert.ToString(ds_SumDaryaftiFromVisitorGroupedByCustomer.Tables["SumDaryaftiFromVisitorGroupedByCustomerDT"].Rows[i]["BankName"]);
                        dr["CheckNumber"] = Convert.ToString(ds_SumDaryaftiFromVisitorGroupedByCustomer.Tables["SumDaryaftiFromVisitorGroupedByCustomerDT"].Rows[i]["CheckNumber"]);
                        dr["AccountNumber"] = Convert.ToString(ds_SumDaryaftiFromVisitorGroupedByCustomer.Tables["SumDaryaftiFromVisitorGroupedByCustomerDT"].Rows[i]["AccountNumber"]);
                        dr["SarresidDate"] = Convert.ToDateTime(ds_SumDaryaftiFromVisitorGroupedByCustomer.Tables["SumDaryaftiFromVisitorGroupedByCustomerDT"].Rows[i]["SarresidDate"]);
                        dr["SodoorDate"] = Convert.ToDateTime(ds_SumDaryaftiFromVisitorGroupedByCustomer.Tables["SumDaryaftiFromVisitorGroupedByCustomerDT"].Rows[i]["SodoorDate"]);
                        dr["Price"] = Convert.ToDecimal(ds_SumDaryaftiFromVisitorGroupedByCustomer.Tables["SumDaryaftiFromVisitorGroupedByCustomerDT"].Rows[i]["Price"]);
                        ds_ToReportAbstract.Tables["SumDaryaftiFromVisitorGroupedByCustomerDT"].Rows.Add(dr);
                    }
                    #endregion
                }

                // The same empty check as in the other branch, but this one opens the preview
                // grouped by customer.
                if (ds_ToReportAbstract.Tables["SumDaryaftiFromVisitorGroupedByCustomerDT"].Rows.Count > 0)
                {
                    // This preview receives the same kind of dataset and arguments as the other
                    // one. Only the form that shows them differs.
                    SumDaryaftiFromVisitorGroupedByCustomerPreviewForm frmRep = new SumDaryaftiFromVisitorGroupedByCustomerPreviewForm(ds_ToReportAbstract, comboBox_Vaseteh.Text, maskedEditBox_FromDate.Text, maskedEditBox_ToDate.Text);
                    frmRep.ShowDialog();
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show("اطلاعاتی برای نمایش یافت نشد ");
                }

                // ShowDialog has returned by now, so dropping these references does not affect the
                // closed preview.
                ds_ToReportAbstract = null;
                ds_SumDaryaftiFromVisitorGroupedByCustomer = null;
                ds_SanadIdList = null;
            }            
        }
        #endregion

        #region AnotherEvents
        /// <summary>
        /// Enter passes through untouched. Every other key is swallowed and opens the agent picker
        /// instead of typing into the list.
        /// </summary>
        private void comboBox_Vaseteh_KeyPress(object sender, KeyPressEventArgs e)
        {
            // 13 is the carriage-return character that Enter produces, so Enter is not handled
            // here and the picker does not open.
            if (e.KeyChar == 13)
                return;

            // Setting Handled stops the character from reaching the combo, so no key types into
            // the list.
            e.Handled = true;
            // The picker is modal. Its VasetehId is read only after it closes with OK, and any
            // other result leaves the combo unchanged.
            VasetehList list = new VasetehList();
            if (list.ShowDialog() == DialogResult.OK)
            {
                // The pick is applied only when the picker returns a positive id that still
                // resolves to a customer. Otherwise the current selection stays.
                if (list.VasetehId > 0)
                {
                    int VasetehId = list.VasetehId;
                    // GetById confirms that the picked id still has a customer record before it is
                    // applied.
                    CustomerData VasetehData = m_CustomerDA.GetById(VasetehId);
                    if (VasetehData != null)
                    {
                        // Setting SelectedValue selects the row with this CustomerId among the
                        // bound active agents.
                        comboBox_Vaseteh.SelectedValue = VasetehId;
                    }
                }
            }
        }       
        #endregion

        #region CodeControlDefinition
        /// <summary>
        /// Disposes the designer container when the form is disposed explicitly, then lets the base
        /// form release its own resources.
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
        /// Creates this form's labels, combo, date boxes and checkbox and places them in the base
        /// form's first group box. It wires every handler in this class: the confirm button's
        /// Click, the combo's KeyPress, Validating and KeyDown on both date boxes, and the form's
        /// Load. Both date boxes use the 0000/00/00 mask with MaxLength 10, and uiButton2 is the
        /// CancelButton and returns DialogResult.Cancel.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.comboBox_Vaseteh = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.maskedEditBox_FromDate = new Janus.Windows.GridEX.EditControls.MaskedEditBox();
            this.maskedEditBox_ToDate = new Janus.Windows.GridEX.EditControls.MaskedEditBox();
            this.checkBox_GroupBySanad = new System.Windows.Forms.CheckBox();
            this.uiGroupBox1.BeginInit();
            this.uiGroupBox1.SuspendLayout();
            this.uiGroupBox2.BeginInit();
            this.uiGroupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // uiGroupBox1
            // 
            this.uiGroupBox1.Controls.Add(this.checkBox_GroupBySanad);
            this.uiGroupBox1.Controls.Add(this.maskedEditBox_ToDate);
            this.uiGroupBox1.Controls.Add(this.maskedEditBox_FromDate);
            this.uiGroupBox1.Controls.Add(this.label3);
            this.uiGroupBox1.Controls.Add(this.label2);
            this.uiGroupBox1.Controls.Add(this.comboBox_Vaseteh);
            this.uiGroupBox1.Controls.Add(this.label1);
            this.uiGroupBox1.Location = new System.Drawing.Point(0, 59);
            this.uiGroupBox1.Size = new System.Drawing.Size(457, 209);
            // 
            // uiGroupBox2
            // 
            this.uiGroupBox2.Location = new System.Drawing.Point(0, 268);
            this.uiGroupBox2.Size = new System.Drawing.Size(457, 67);
            this.uiButton2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.uiButton2.Text = "انصراف  ESC";
            this.uiButton1.Text = "تایید  F3";
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(320, 36);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(93, 21);
            this.label1.TabIndex = 0;
            this.label1.Text = "انتخاب واسطه :";
            this.label1.UseCompatibleTextRendering = true;
            // 
            // comboBox_Vaseteh
            // 
            this.comboBox_Vaseteh.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Vaseteh.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.comboBox_Vaseteh.FormattingEnabled = true;
            this.comboBox_Vaseteh.Location = new System.Drawing.Point(70, 23);
            this.comboBox_Vaseteh.Name = "comboBox_Vaseteh";
            this.comboBox_Vaseteh.Size = new System.Drawing.Size(237, 34);
            this.comboBox_Vaseteh.TabIndex = 1;
            this.comboBox_Vaseteh.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_Vaseteh_KeyPress);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(320, 92);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(52, 21);
            this.label2.TabIndex = 2;
            this.label2.Text = "از تاریخ :";
            this.label2.UseCompatibleTextRendering = true;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(163, 92);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(51, 21);
            this.label3.TabIndex = 3;
            this.label3.Text = "تا تاریخ :";
            this.label3.UseCompatibleTextRendering = true;
            // 
            // maskedEditBox_FromDate
            // 
            this.maskedEditBox_FromDate.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.maskedEditBox_FromDate.Location = new System.Drawing.Point(218, 86);
            this.maskedEditBox_FromDate.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.maskedEditBox_FromDate.Mask = "0000/00/00";
            this.maskedEditBox_FromDate.MaxLength = 10;
            this.maskedEditBox_FromDate.Name = "maskedEditBox_FromDate";
            this.maskedEditBox_FromDate.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.maskedEditBox_FromDate.Size = new System.Drawing.Size(89, 33);
            this.maskedEditBox_FromDate.TabIndex = 13;
            this.maskedEditBox_FromDate.UseCompatibleTextRendering = true;
            this.maskedEditBox_FromDate.Validating += new System.ComponentModel.CancelEventHandler(this.maskedEditBox_FromDate_Validating);
            this.maskedEditBox_FromDate.KeyDown += new System.Windows.Forms.KeyEventHandler(this.maskedEditBox_FromDate_KeyDown);
            // 
            // maskedEditBox_ToDate
            // 
            this.maskedEditBox_ToDate.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.maskedEditBox_ToDate.Location = new System.Drawing.Point(70, 86);
            this.maskedEditBox_ToDate.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.maskedEditBox_ToDate.Mask = "0000/00/00";
            this.maskedEditBox_ToDate.MaxLength = 10;
            this.maskedEditBox_ToDate.Name = "maskedEditBox_ToDate";
            this.maskedEditBox_ToDate.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.maskedEditBox_ToDate.Size = new System.Drawing.Size(89, 33);
            this.maskedEditBox_ToDate.TabIndex = 14;
            this.maskedEditBox_ToDate.UseCompatibleTextRendering = true;
            this.maskedEditBox_ToDate.Validating += new System.ComponentModel.CancelEventHandler(this.maskedEditBox_ToDate_Validating);
            this.maskedEditBox_ToDate.KeyDown += new System.Windows.Forms.KeyEventHandler(this.maskedEditBox_ToDate_KeyDown);
            // 
            // checkBox_GroupBySanad
            // 
            this.checkBox_GroupBySanad.AutoSize = true;
            this.checkBox_GroupBySanad.Location = new System.Drawing.Point(268, 143);
            this.checkBox_GroupBySanad.Name = "checkBox_GroupBySanad";
            this.checkBox_GroupBySanad.Size = new System.Drawing.Size(104, 22);
            this.checkBox_GroupBySanad.TabIndex = 16;
            this.checkBox_GroupBySanad.Text = "به تفکیک سند";
            this.checkBox_GroupBySanad.UseCompatibleTextRendering = true;
            this.checkBox_GroupBySanad.UseVisualStyleBackColor = true;
            // 
            // SumDaryaftiFromVisitorForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.uiButton2;
            this.ClientSize = new System.Drawing.Size(457, 335);
            this.Margin = new System.Windows.Forms.Padding(6);
            this.Name = "SumDaryaftiFromVisitorForm";
            this.Text = "جمع دریافتی از واسطه   ( بازاریاب )";
            this.Load += new System.EventHandler(this.SumDaryaftiFromVisitorForm_Load);
            this.uiGroupBox1.EndInit();
            this.uiGroupBox1.ResumeLayout(false);
            this.uiGroupBox1.PerformLayout();
            this.uiGroupBox2.EndInit();
            this.uiGroupBox2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
