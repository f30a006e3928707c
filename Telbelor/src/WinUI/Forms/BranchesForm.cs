/*
 * Lets a user enter a new branch or edit an existing one: serial, name, address, phones, fax, IP,
 * port, a sale-share percent, an active flag, and a linked customer whose debit and credit
 * accounting codes appear in two read-only labels. The parameterless constructor opens the form
 * blank in new mode. The constructor taking a BranchesDATA fills the form from that record in edit
 * mode. NewMode and Branches_Data are shared by the navigation buttons and by both save handlers.
 * The navigation buttons reload a record by the serial in BranchesList.dv; the save handlers
 * validate, insert or update through BranchesDA, rebind BranchesList.dv and reselect the saved
 * serial, after which uiButton1 clears the form and uiButton2 closes it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Telbelor.WinUI.Lists;
using Telbelor.Model.Data;
using System.Collections;
using Excel = Microsoft.Office.Interop.Excel;
using Telbelor.DA;
using Janus.Windows.GridEX;
using Telbelor.Model.DTO;

namespace Telbelor.WinUI.Forms
{
    public partial class BranchesForm : BaseForm1
    {
        #region Constructor 
        /// <summary>
        /// New-entry constructor: the data-access objects must exist before the combo is bound and
        /// ClearForm runs, because both call into m_CustomerDA.
        /// </summary>
        public BranchesForm()
        {
            InitializeComponent();
            
            m_BranchesDA= new BranchesDA();
            m_CommonDA = new CommonDA();
            m_CustomerDA = new CustomerDA();
            // NewMode true makes the save handlers call Insert and enables the duplicate serial
            // and name checks.
            NewMode = true;
            this.Text = "معرفي شعبه";
            Branches_Data = new BranchesDATA();
            // A new branch is always saved as active, because the checkbox is hidden and checked;
            // only edit mode shows it.
            checkBox_IsActive.Visible = false;
            checkBox_IsActive.Checked = true;
            System.Data.DataSet DS = new System.Data.DataSet();
            // Only customers with Kharid = 1 and IsActive = 1 are offered, so a branch can only be
            // linked to such a customer from this list.
            DS = m_CustomerDA.FindAllCustomer(" WHERE     ( Kharid = 1 )  AND (IsActive=1) ");
            comboBox_Customer.DataSource = DS.Tables["Customer"];
            comboBox_Customer.DisplayMember = "CustomerName";
            comboBox_Customer.ValueMember = "CustomerId";
            DS = null;

            // Binding usually selects the first row, so the labels show that customer's codes;
            // with no matching customers SelectedValue stays null and both labels are blanked.
            if (comboBox_Customer.SelectedValue != null)
            {
                CustomerData myData = m_CustomerDA.GetById(Convert.ToInt32(comboBox_Customer.SelectedValue));
                // The whole code is blanked when only the Col part is empty; otherwise the three
                // parts are joined with no separator, e.g. Col "1", Moien "02", Tafzili "0003"
                // gives "1020003".
                if (myData.Col_Code_Bes == "")
                {
                    label_CodeHesabdariBes.Text = "";
                }
                else
                {
                    label_CodeHesabdariBes.Text = myData.Col_Code_Bes + myData.Moien_Code_Bes + myData.Tafzili_Code_Bes;
                }
                if (myData.Col_Code_Bed == "")
                {
                    label_CodeHesabdariBed.Text = "";
                }
                else
                {
                    label_CodeHesabdariBed.Text = myData.Col_Code_Bed + myData.Moien_Code_Bed + myData.Tafzili_Code_Bed;
                }
            }
            else
            {
                label_CodeHesabdariBes.Text = "";
                label_CodeHesabdariBed.Text = "";
            }

            // ClearForm resets every input and re-derives both labels from the current selection.
            ClearForm();
        }

        /// <summary>
        /// Edit constructor: the given record becomes Branches_Data, so a later save writes the
        /// form's values into it and calls Update instead of Insert.
        /// </summary>
        public BranchesForm(BranchesDATA Branch)
        {
            InitializeComponent();
            
            m_BranchesDA = new BranchesDA();
            m_CommonDA = new CommonDA();
            m_CustomerDA = new CustomerDA();
            Branches_Data = Branch;
            NewMode = false;
            this.Text = "اصلاح شعبه";
            // The serial is locked in edit mode because it is the key used to reload records in
            // navigation and to find the saved row again after rebinding.
            textBox_BranchSerial.Enabled = false ; 


            // The customer list must be bound before FilForm, because FilForm selects the branch's
            // customer by value.
            System.Data.DataSet DS = new System.Data.DataSet();
            DS = m_CustomerDA.FindAllCustomer(" WHERE   ( Kharid = 1 )  AND (IsActive=1) ");
            comboBox_Customer.DataSource = DS.Tables["Customer"];
            comboBox_Customer.DisplayMember = "CustomerName";
            comboBox_Customer.ValueMember = "CustomerId";
            DS = null;

            FilForm(Branch);
        }
        #endregion

        #region Function

        /// <summary>
        /// Copies every field of the record into the controls and shows the active checkbox, which
        /// only edit mode exposes, then refreshes the accounting-code labels.
        /// </summary>
        private void FilForm(BranchesDATA Branch)
        {
            textBox_BranchSerial.Text=Branch.BranchSerial;
            textBox_BranchSerial.Enabled = false ;
            textBox_BranchName.Text=Branch.BranchName;
            textBox_BranchAddress.Text=Branch.BranchAddress;
            textBox_BranchTel1.Text=Branch.BranchTel1;
            textBox_BranchTel2.Text=Branch.BranchTel2;
            textBox_BranchFax.Text=Branch.BranchFax;
            textBox_BranchIP.Text=Branch.BranchIp;
            textBox_BranchPort.Text=Branch.BranchPort;
            textBox_SalePercent.Text=m_CommonDA.FixedMyNumber(Branch.SalePercent.ToString());
            checkBox_IsActive.Visible = true;
            checkBox_IsActive.Checked = Branch.IsActive;
            // When Branch.CustomerId is not among the bound customers (for example, the customer
            // is no longer active), the selection test below fails and both labels are blanked.
            comboBox_Customer.SelectedValue = Branch.CustomerId;
            if (comboBox_Customer.SelectedValue != null)
            {
                // The codes are read by Branch.CustomerId, not by the combo value; the two agree
                // whenever the selection test passed.
                CustomerData myData = m_CustomerDA.GetById(Branch.CustomerId);
                if (myData.Col_Code_Bes == "")
                {
                    label_CodeHesabdariBes.Text = "";
                }
                else
                {
                    label_CodeHesabdariBes.Text = myData.Col_Code_Bes + myData.Moien_Code_Bes + myData.Tafzili_Code_Bes;
                }
                if (myData.Col_Code_Bed == "")
                {
                    label_CodeHesabdariBed.Text = "";
                }
                else
                {
                    label_CodeHesabdariBed.Text = myData.Col_Code_Bed + myData.Moien_Code_Bed + myData.Tafzili_Code_Bed;
                }
            }
            else
            {
                label_CodeHesabdariBes.Text = "";
                label_CodeHesabdariBed.Text = "";
            }
            textBox_BranchSerial.Select();
        }

        /// <summary>
        /// Puts the form back into its new-entry state: empty text fields, sale percent "0", hidden
        /// and checked active flag, and an editable serial; the customer selection is kept.
        /// </summary>
        private void ClearForm()
        {
            textBox_BranchSerial.Text = "";
            textBox_BranchName.Text="";
            textBox_BranchAddress.Text = "";
            textBox_BranchTel1.Text="";
            textBox_BranchTel2.Text="";
            textBox_BranchFax.Text="";
            textBox_BranchIP.Text="";
            textBox_BranchPort.Text="";
            textBox_SalePercent.Text = "0";
            checkBox_IsActive.Visible = false;
            checkBox_IsActive.Checked = true;
            textBox_BranchSerial.Enabled = true ;

            // The customer combo is not reset, so the labels are recomputed for whatever customer
            // is still selected.
            if (comboBox_Customer.SelectedValue != null)
            {
                CustomerData myData = m_CustomerDA.GetById(Convert.ToInt32(comboBox_Customer.SelectedValue));
                if (myData.Col_Code_Bes == "")
                {
                    label_CodeHesabdariBes.Text = "";
                }
                else
                {
                    label_CodeHesabdariBes.Text = myData.Col_Code_Bes + myData.Moien_Code_Bes + myData.Tafzili_Code_Bes;
                }
                if (myData.Col_Code_Bed == "")
                {
                    label_CodeHesabdariBed.Text = "";
                }
                else
                {
                    label_CodeHesabdariBed.Text = myData.Col_Code_Bed + myData.Moien_Code_Bed + myData.Tafzili_Code_Bed;
                }
            }
            else
            {
                label_CodeHesabdariBes.Text = "";
                label_CodeHesabdariBed.Text = "";
            }
            textBox_BranchSerial.Select();
        }
        #endregion 

        #region Event 

        private void BranchesForm_Load(object sender, EventArgs e)
        {

        }

        #region ناوبر
        /// <summary>
        /// Navigation handlers move the current cell of BranchesList.dv and reload that row's
        /// record by serial, switching the form to edit mode so that a save updates it. The last
        /// row index is RowCount - 1, e.g. 5 rows gives index 4; with no rows it is -1 and nothing
        /// happens.
        /// </summary>
        protected override void Last_toolStripButton_Click(object sender, EventArgs e)
        {
            int LastIndex=BranchesList.dv.RowCount-1;
            if (LastIndex >= 0)
            {
                NewMode = false;
                BranchesList.dv.CurrentCell = BranchesList.dv.Rows[LastIndex].Cells["BranchSerial"];
                string MyBranchSerial = Convert.ToString(BranchesList.dv.CurrentRow.Cells["BranchSerial"].Value);
                // The record comes fresh from BranchesDA by serial, not from the row's cells, so
                // the form shows stored values, including IsActive and CustomerId.
                Branches_Data = m_BranchesDA.GetByBranchSerial(MyBranchSerial);
                FilForm(Branches_Data);
            }
        }

        /// <summary>
        /// Steps forward only while the current index is below RowCount - 1; with 5 rows, index 3
        /// moves to 4, and at index 4 nothing changes.
        /// </summary>
        protected override void Next_toolStripButton_Click(object sender, EventArgs e)
        {
            if (BranchesList.dv.CurrentRow != null)
            {
                int CurrentRow = BranchesList.dv.CurrentRow.Index;
                if (CurrentRow < BranchesList.dv.RowCount - 1)
                {
                    NewMode = false;
                    BranchesList.dv.CurrentCell = BranchesList.dv.Rows[CurrentRow + 1].Cells["BranchSerial"];
                    string MyBranchSerial = Convert.ToString(BranchesList.dv.CurrentRow.Cells["BranchSerial"].Value);
                    Branches_Data = m_BranchesDA.GetByBranchSerial(MyBranchSerial);
                    FilForm(Branches_Data);
                }
            }
        }

        /// <summary>
        /// Steps back only while the current index is above 0, so the first row stays put.
        /// </summary>
        protected override void Previous_toolStripButton_Click(object sender, EventArgs e)
        {
            if (BranchesList.dv.CurrentRow != null)
            {
                int CurrentRow = BranchesList.dv.CurrentRow.Index;
                if (CurrentRow > 0)
                {
                    NewMode = false;
                    BranchesList.dv.CurrentCell = BranchesList.dv.Rows[CurrentRow - 1].Cells["BranchSerial"];
                    string MyBranchSerial = Convert.ToString(BranchesList.dv.CurrentRow.Cells["BranchSerial"].Value);
                    Branches_Data = m_BranchesDA.GetByBranchSerial(MyBranchSerial);

                    FilForm(Branches_Data);
                }
            }
        }

        /// <summary>
        /// Jumps to row 0 when any rows exist; an empty BranchesList.dv is ignored.
        /// </summary>
        protected override void First_toolStripButton_Click(object sender, EventArgs e)
        {
            if (BranchesList.dv.RowCount > 0)
            {
                NewMode = false;
                BranchesList.dv.CurrentCell = BranchesList.dv.Rows[0].Cells["BranchSerial"];
                string MyBranchSerial = Convert.ToString(BranchesList.dv.CurrentRow.Cells["BranchSerial"].Value);
                Branches_Data = m_BranchesDA.GetByBranchSerial(MyBranchSerial);
                FilForm(Branches_Data);
            }
        }
        #endregion

        /// <summary>
        /// Save-and-continue: validates, checks duplicates, writes the form into Branches_Data,
        /// inserts or updates, rebinds BranchesList.dv on the saved serial, then clears the form
        /// and starts a fresh record.
        /// </summary>
        private void uiButton1_Click(object sender, EventArgs e)
        {
            _Error = false;

             // Each empty required input gets its own error icon, and all three checks run before
             // returning so the user sees every missing field at once.
             if (textBox_BranchSerial.Text.Trim() == "")
            {
                errorProvider1.SetError(textBox_BranchSerial, "لطفا کد شعبه را وارد كنيد ");
                _Error = true;
            }
             
             if (comboBox_Customer.SelectedValue == null)
             {
                 errorProvider1.SetError(comboBox_Customer, "لطفا طرف حساب مرتبط را وارد كنيد ");
                 _Error = true;
             }

            if(textBox_BranchName.Text.Trim()=="")
            {
                errorProvider1.SetError(textBox_BranchName, "لطفا نام شعبه را وارد كنيد ");
                _Error = true ;
            }

            if (_Error)
            {
                return;
            }
            bool ok = true ;
            // Single quotes in the serial are doubled so the value stays inside its quoted literal
            // in the where clause passed to FindDTO.
            IList<BranchesDTO> IList = m_BranchesDA.FindDTO(" where BranchSerial='" + textBox_BranchSerial.Text.Trim().Replace("'", "''") + "'");
            // The duplicate checks block a save only in new mode; while editing, matches
            // (including the record itself) are ignored.
            if((IList.Count>0) && (NewMode))
            {
                MessageBox.Show("کد شعبه وارد شده ، تكراري است ");
                ok = false;
            }

            // The name is checked only when the serial was not already a duplicate, so at most one
            // duplicate message is shown.
            if (ok)
            {
                IList = m_BranchesDA.FindDTO(" where BranchName='" + textBox_BranchName.Text.Trim().Replace("'", "''") + "'");
                if ((IList.Count > 0) && (NewMode))
                {
                    MessageBox.Show("نام شعبه وارد شده ، تكراري است ");
                    ok = false;
                }
            }

            // Runs even when a duplicate was found: a serial equal to SplashForm._Serial, compared
            // after SafeFarsiStr, is always rejected with its own message and stops the save.
            if (SafeFarsiStr(textBox_BranchSerial.Text.Trim()) == SplashForm._Serial)
            {
                MessageBox.Show("کاربر گرامی : \n\nسریال وارد شده مربوط به سریال مرکز می باشد \nلطفا شماره سریال مربوط به شعبه را وارد نمایید");
                return;
            }

            if (!_Error)
            {
                if (ok)
                {
                    // Every text field goes through Trim and SafeFarsiStr before storage, so the
                    // stored serial is the transformed one and the refresh loop below matches on
                    // that value.
                    Branches_Data.BranchSerial = SafeFarsiStr(textBox_BranchSerial.Text.Trim());
                    Branches_Data.BranchName = SafeFarsiStr((textBox_BranchName.Text.Trim()));
                    Branches_Data.BranchAddress = SafeFarsiStr(textBox_BranchAddress.Text.Trim());
                    Branches_Data.BranchTel1 = SafeFarsiStr(textBox_BranchTel1.Text.Trim());
                    Branches_Data.BranchTel2 = SafeFarsiStr(textBox_BranchTel2.Text.Trim());
                    Branches_Data.BranchFax = SafeFarsiStr(textBox_BranchFax.Text.Trim());
                    Branches_Data.BranchIp = SafeFarsiStr(textBox_BranchIP.Text.Trim());
                    Branches_Data.BranchPort = SafeFarsiStr(textBox_BranchPort.Text.Trim());
                    // A slash in the percent is turned into a dot before Convert.ToDecimal; the
                    // Validating handler has already rejected text that cannot be parsed.
                    Branches_Data.SalePercent = Convert.ToDecimal(textBox_SalePercent.Text.Replace('/', '.'));
                    Branches_Data.IsActive = checkBox_IsActive.Checked;
                    Branches_Data.CustomerId = Convert.ToInt32(comboBox_Customer.SelectedValue);
                    if (NewMode)
                    {
                        m_BranchesDA.Insert(Branches_Data);
                    }
                    else
                    {
                        int NewUpdateVersion = 0;
                        // A non-zero NewUpdateVersion out of Update triggers a message that the
                        // branch was changed by another user, but the handler still goes on to
                        // refresh and clear the form.
                        m_BranchesDA.Update(Branches_Data, out NewUpdateVersion);
                        if (NewUpdateVersion != 0)
                        {
                            MessageBox.Show("شعبه مورد نظر توسط کاربر دیگری تغییر داده شده است \nلطفا فرم را بسته و جهت اصلاح شعبه ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");
                        }
                        // After an update the form drops back to new mode, so the next save on the
                        // cleared form inserts.
                        NewMode = true;
                    }
                    // Rebinding reuses BranchesList's stored filter, sort column and sort
                    // direction, so the saved record shows up in the same view the list had.
                    BranchesList.dv.DataSource = m_BranchesDA.FindDTO(BranchesList.myWhereStr + " order by " + BranchesList.ColumnSearch + BranchesList._SortMode);
                    // Linear scan for the saved serial; e.g. a match at row 7 makes row 7 current
                    // in the ColumnSearch column and scrolls it to the top. With no match the
                    // position is left as the rebinding set it.
                    for (int i = 0; i < BranchesList.dv.RowCount; i++)
                    {
                        if (Convert.ToString(BranchesList.dv.Rows[i].Cells["BranchSerial"].Value) == Branches_Data.BranchSerial)
                        {
                            BranchesList.dv.CurrentCell = BranchesList.dv.Rows[i].Cells[BranchesList.ColumnSearch];
                            BranchesList.dv.FirstDisplayedScrollingRowIndex = i;
                            break;
                        }
                    }
                    ClearForm();
                    // A new BranchesDATA is needed because Branches_Data still refers to the
                    // record just saved, and the next Insert must not reuse it.
                    Branches_Data = new Telbelor.Model.Data.BranchesDATA();
                }
            }
        }

        /// <summary>
        /// Save-and-close: the same validation, duplicate, serial and write steps as
        /// uiButton1_Click, but after refreshing BranchesList.dv the form closes instead of
        /// clearing.
        /// </summary>
        private void uiButton2_Click(object sender, EventArgs e)
        {
            _Error = false;

            if (textBox_BranchSerial.Text.Trim() == "")
            {
                errorProvider1.SetError(textBox_BranchSerial, "لطفا کد شعبه را وارد كنيد ");
                _Error = true;
            }

            if (comboBox_Customer.SelectedValue == null)
            {
                errorProvider1.SetError(comboBox_Customer, "لطفا طرف حساب مرتبط را وارد كنيد ");
                _Error = true;
            }

            if (textBox_BranchName.Text.Trim() == "")
            {
                errorProvider1.SetError(textBox_BranchName, "لطفا نام شعبه را وارد كنيد ");
                _Error = true;
            }

            if (_Error)
            {
                return;
            }
            bool ok = true;
            IList<BranchesDTO> IList = m_BranchesDA.FindDTO(" where BranchSerial='" + textBox_BranchSerial.Text.Trim().Replace("'", "''") + "'");
            if ((IList.Count > 0) && (NewMode))
            {
                MessageBox.Show("کد شعبه وارد شده ، تكراري است ");
                ok = false;
            }

            if (ok)
            {
                IList = m_BranchesDA.FindDTO(" where BranchName='" + textBox_BranchName.Text.Trim().Replace("'", "''") + "'");
                if ((IList.Count > 0) && (NewMode))
                {
                    MessageBox.Show("نام شعبه وارد شده ، تكراري است ");
                    ok = false;
                }
            }

            // As in uiButton1_Click, a serial matching SplashForm._Serial aborts the save even
            // after the duplicate checks.
            if (SafeFarsiStr(textBox_BranchSerial.Text.Trim()) == SplashForm._Serial)
            {
                MessageBox.Show("کاربر گرامی : \n\nسریال وارد شده مربوط به سریال مرکز می باشد \nلطفا شماره سریال مربوط به شعبه را وارد نمایید");
                return;
            }

            if (!_Error)
            {
                if (ok)
                {
                    Branches_Data.BranchSerial = SafeFarsiStr(textBox_BranchSerial.Text.Trim());
                    Branches_Data.BranchName = SafeFarsiStr((textBox_BranchName.Text.Trim()));
                    Branches_Data.BranchAddress = SafeFarsiStr(textBox_BranchAddress.Text.Trim());
                    Branches_Data.BranchTel1 = SafeFarsiStr(textBox_BranchTel1.Text.Trim());
                    Branches_Data.BranchTel2 = SafeFarsiStr(textBox_BranchTel2.Text.Trim());
                    Branches_Data.BranchFax = SafeFarsiStr(textBox_BranchFax.Text.Trim());
                    Branches_Data.BranchIp = SafeFarsiStr(textBox_BranchIP.Text.Trim());
                    Branches_Data.BranchPort = SafeFarsiStr(textBox_BranchPort.Text.Trim());
                    Branches_Data.SalePercent = Convert.ToDecimal(textBox_SalePercent.Text.Replace('/', '.'));
                    Branches_Data.IsActive = checkBox_IsActive.Checked;
                    Branches_Data.CustomerId = Convert.ToInt32(comboBox_Customer.SelectedValue);
                    if (NewMode)
                    {
                        m_BranchesDA.Insert(Branches_Data);
                    }
                    else
                    {
                        int NewUpdateVersion = 0;
                        m_BranchesDA.Update(Branches_Data, out NewUpdateVersion);
                        if (NewUpdateVersion != 0)
                        {
                            MessageBox.Show("شعبه مورد نظر توسط کاربر دیگری تغییر داده شده است \nلطفا فرم را بسته و جهت اصلاح شعبه ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");
                        }
                        // NewMode is reset after an update here too, although the form closes
                        // right after.
                        NewMode = true;
                    }
                    BranchesList.dv.DataSource = m_BranchesDA.FindDTO(BranchesList.myWhereStr + " order by " + BranchesList.ColumnSearch + BranchesList._SortMode);
                    for (int i = 0; i < BranchesList.dv.RowCount; i++)
                    {
                        if (Convert.ToString(BranchesList.dv.Rows[i].Cells["BranchSerial"].Value) == Branches_Data.BranchSerial)
                        {
                            BranchesList.dv.CurrentCell = BranchesList.dv.Rows[i].Cells[BranchesList.ColumnSearch];
                            BranchesList.dv.FirstDisplayedScrollingRowIndex = i;
                            break;
                        }
                    }
                    // Close is reached only after a successful write; every failed check returns
                    // or skips this block, leaving the form open.
                    Close();
                }
            }
        }

        /// <summary>
        /// Empty text becomes "0". Parsable text above 100 is clamped, e.g. "150" becomes "100";
        /// only the upper bound is applied. Unparsable text shows the exception message, and
        /// setting Cancel keeps focus in the box.
        /// </summary>
        private void textBox_SalePercent_Validating(object sender, CancelEventArgs e)
        {
            if (textBox_SalePercent.Text.Trim() != "")
            {
                try
                {
                    // The slash-to-dot replacement matches the one in the save handlers, so text
                    // that passes here also converts there.
                    decimal SalePercent = Convert.ToDecimal(textBox_SalePercent.Text.Replace('/', '.'));
                    if (SalePercent > 100)
                    {
                        textBox_SalePercent.Text = ("100");
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                    e.Cancel = true;
                }


            }
            else
            {
                textBox_SalePercent.Text = "0";
            }
        }

        /// <summary>
        /// Runs only after Validating succeeded, so the text is already a number, "0" or "100"
        /// before FixedMyNumber formats it.
        /// </summary>
        private void textBox_SalePercent_Validated(object sender, EventArgs e)
        {
            textBox_SalePercent.Text = m_CommonDA.FixedMyNumber(textBox_SalePercent.Text);
        }

        /// <summary>
        /// The error icon is removed as soon as the serial has non-blank text; blank text leaves
        /// any existing error in place.
        /// </summary>
        private void textBox_BranchSerial_TextChanged(object sender, EventArgs e)
        {
            if (textBox_BranchSerial.Text.Trim() != "")
            {
                errorProvider1.SetError(textBox_BranchSerial, "");
            }
        }

        private void textBox_BranchName_TextChanged(object sender, EventArgs e)
        {
            if (textBox_BranchName.Text.Trim() != "")
            {
                errorProvider1.SetError(textBox_BranchName, "");
            }
        }

        /// <summary>
        /// Enter moves focus along a fixed chain: serial, name, address, tel 1, tel 2, fax, sale
        /// percent, IP, port, active flag, then uiButton1. This order differs from the tab indexes
        /// for IP and port.
        /// </summary>
        private void textBox_BranchSerial_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                textBox_BranchName.Select();
            }
        }

        private void textBox_BranchName_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                textBox_BranchAddress.Select();
            }
        }

        private void textBox_BranchAddress_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                textBox_BranchTel1.Select();
            }
        }

        private void textBox_BranchTel1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                textBox_BranchTel2.Select();
            }
        }

        private void textBox_BranchTel2_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                textBox_BranchFax.Select();
            }
        }

        private void textBox_BranchFax_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                textBox_SalePercent.Select();
            }
        }

        private void textBox_SalePercent_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // IP comes after the sale percent here, although it sits lower in the layout next
                // to the port.
                textBox_BranchIP.Select();
            }
        }

        private void textBox_BranchIP_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                textBox_BranchPort.Select();
            }
        }

        private void textBox_BranchPort_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                checkBox_IsActive.Select();
            }
        }

        /// <summary>
        /// Enter on the active flag ends the chain on the save-and-continue button rather than
        /// saving.
        /// </summary>
        private void checkBox_IsActive_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                uiButton1.Select();
            }
        }

        /// <summary>
        /// Typing into the drop-down list opens a CustomersList search seeded with the typed
        /// character, instead of letting the list jump to a matching item; Enter is let through
        /// unchanged.
        /// </summary>
        private void comboBox_Customer_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                return;
            }

            // Marking the key handled stops the combo from applying the typed character as its own
            // item search.
            e.Handled = true;

            CustomersList myCustomersList = new CustomersList(e.KeyChar, "FullName", false);
            if (myCustomersList.ShowDialog() == DialogResult.OK)
            {
               
               
                // The filtered customers are re-read and rebound before the chosen customer is
                // selected. A chosen customer outside the Kharid and IsActive filter cannot be
                // matched, so the selection check below fails.
                System.Data.DataSet DS = new System.Data.DataSet();
                DS = m_CustomerDA.FindAllCustomer(" WHERE     ( Kharid = 1 )  AND (IsActive=1)");
                comboBox_Customer.DataSource = DS.Tables["Customer"];
                comboBox_Customer.DisplayMember = "CustomerName";
                comboBox_Customer.ValueMember = "CustomerId";
                comboBox_Customer.SelectedValue = myCustomersList.myCustomerData.CustomerId;
                DS = null;
            }
            else {
                // On cancel the list is also rebound, which drops the previous selection back to
                // the binding's default, usually the first customer.
                System.Data.DataSet DS = new System.Data.DataSet();
                DS = m_CustomerDA.FindAllCustomer(" WHERE     ( Kharid = 1 ) AND (IsActive=1) ");
                comboBox_Customer.DataSource = DS.Tables["Customer"];
                comboBox_Customer.DisplayMember = "CustomerName";
                comboBox_Customer.ValueMember = "CustomerId";
                DS = null;
            }

            // The labels are updated here explicitly, because a selection set in code does not
            // raise SelectionChangeCommitted.
            if (comboBox_Customer.SelectedValue != null)
            {
                CustomerData myData = m_CustomerDA.GetById(Convert.ToInt32(comboBox_Customer.SelectedValue));
                if (myData.Col_Code_Bes == "")
                {
                    label_CodeHesabdariBes.Text = "";
                }
                else
                {
                    label_CodeHesabdariBes.Text = myData.Col_Code_Bes + myData.Moien_Code_Bes + myData.Tafzili_Code_Bes;
                }
                if (myData.Col_Code_Bed == "")
                {
                    label_CodeHesabdariBed.Text = "";
                }
                else
                {
                    label_CodeHesabdariBed.Text = myData.Col_Code_Bed + myData.Moien_Code_Bed + myData.Tafzili_Code_Bed;
                }
            }
            else
            {
                label_CodeHesabdariBes.Text = "";
                label_CodeHesabdariBed.Text = "";
            }

        }

        /// <summary>
        /// Raised only when the user commits a new choice in the list; it recomputes both
        /// accounting-code labels with the same Col-empty rule used elsewhere.
        /// </summary>
        private void comboBox_Customer_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if (comboBox_Customer.SelectedValue != null)
            {
                CustomerData myData = m_CustomerDA.GetById(Convert.ToInt32(comboBox_Customer.SelectedValue));
                if (myData.Col_Code_Bes == "")
                {
                    label_CodeHesabdariBes.Text = "";
                }
                else
                {
                    label_CodeHesabdariBes.Text = myData.Col_Code_Bes + myData.Moien_Code_Bes + myData.Tafzili_Code_Bes;
                }
                if (myData.Col_Code_Bed == "")
                {
                    label_CodeHesabdariBed.Text = "";
                }
                else
                {
                    label_CodeHesabdariBed.Text = myData.Col_Code_Bed + myData.Moien_Code_Bed + myData.Tafzili_Code_Bed;
                }
            }
            else
            {
                label_CodeHesabdariBes.Text = "";
                label_CodeHesabdariBed.Text = "";
            }
        }

        #endregion

        #region Declare Variable 
        /// <summary>
        /// The record being entered or edited; the save handlers write into it, and it is replaced
        /// by navigation and after a save in uiButton1_Click.
        /// </summary>
        public BranchesDATA Branches_Data;
        BranchesDA m_BranchesDA;
        CommonDA m_CommonDA;
        CustomerDA m_CustomerDA;
        /// <summary>
        /// Set by the save handlers' required-field checks; when true they return before any lookup
        /// or write.
        /// </summary>
        private bool _Error;
        /// <summary>
        /// True for a new entry (Insert, duplicate checks active) and false while editing (Update,
        /// duplicates ignored); navigation sets it false, and a completed update sets it back to
        /// true.
        /// </summary>
        bool NewMode;
        #endregion

    }
}
