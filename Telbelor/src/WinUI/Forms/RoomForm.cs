/*
 * Edits one room record: its number, bed count (FewTakht), one-night price, a linked Sarfasl row
 * picked from a filtered combo, a description, and, for an existing room, its list of
 * RoomPazireshPricing rows. The parameterless constructor starts in new mode, and the RoomDATA
 * constructor loads an existing room. The navigation overrides move the current cell of
 * RoomList.dv and reload the form from the room in that row. Both save handlers run the same
 * validation, duplicate check, insert or update, and RoomList.dv refresh. They differ only in what
 * follows: uiButton1_Click clears the form for the next room, and uiButton2_Click closes it.
 * NewMode is shared by all of these and decides between Insert and Update.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Telbelor.WinUI.Lists;
using Telbelor.DA;
using Telbelor.Model.Data;
using Telbelor.Model.DTO;
namespace Telbelor.WinUI.Forms
{
    public partial class RoomForm : BaseForm1
    {

        /// <summary>
        /// Set by each save handler's validation pass; when true, nothing is written to the
        /// database.
        /// </summary>
        private bool _Error;
        /// <summary>
        /// The room being edited, which each save handler fills from the controls before Insert or
        /// Update. It is replaced on navigation and after a quick save, and it is also the room
        /// passed to the pricing dialog.
        /// </summary>
        public RoomDATA Room_Data;
        private RoomDA m_RoomDA;
        private SarfaslDA m_SarfaslDA;
        private RoomPazireshPricingDA m_RoomPazireshPricingDA;
        /// <summary>
        /// True means the next save calls Insert and the duplicate-number check can block it. False
        /// means the next save calls Update on Room_Data.
        /// </summary>
        bool NewMode;
        /// <summary>
        /// New-room mode: the pricing tab is removed, so pricing rows can only be handled on a form
        /// opened for an existing room.
        /// </summary>
        public RoomForm()
        {
            InitializeComponent();
            NewMode = true;
            m_RoomDA = new RoomDA();
            this.Text = "معرفي اتاق";
            Room_Data = new RoomDATA();
            this.m_SarfaslDA = new SarfaslDA();
           
            
            this.m_RoomPazireshPricingDA = new RoomPazireshPricingDA();
            this.tabControl1.TabPages.Remove(this.tabPage_Pricing);
             //--------------------------------------------------------------LOAD COMBO MOEIN
            System.Data.DataSet MyDs = new System.Data.DataSet();
            // Loads the Sarfasl rows that match these column values into the combo, with
            // SarfaslName shown and SarfaslId as the value.
            MyDs = m_SarfaslDA.FindSarfasl(" WHERE  (Col_Code = '701') AND (Moien_Code = '') AND (Tafzili_Code = '')");
            comboBox_SarfaslMortabet.DataSource = MyDs.Tables["Sarfasl"];
            comboBox_SarfaslMortabet.DisplayMember = "SarfaslName";
            comboBox_SarfaslMortabet.ValueMember = "SarfaslId";
            MyDs = null;
            // Shows the code of whichever row the combo selected after binding. If the table is
            // empty, SelectedValue is null and Convert.ToInt32 gives 0.
            this.textBox_SarfaslCode.Text = this.m_SarfaslDA.GetById(Convert.ToInt32(this.comboBox_SarfaslMortabet.SelectedValue)).SarfaslCode;
        }
        /// <summary>
        /// Edit mode for an existing room: the fields, the combo selection and the pricing grid are
        /// filled from the given RoomDATA.
        /// </summary>
        public RoomForm(RoomDATA Room)
        {
            InitializeComponent();
            NewMode = false;

            this.Text = "اصلاح اتاق";
            m_RoomDA = new RoomDA();
            this.m_SarfaslDA = new SarfaslDA();
            this.m_RoomPazireshPricingDA = new RoomPazireshPricingDA();

            Room_Data = Room;
            textBox_RoomNumber.Text = Room_Data.RoomNumber;
            numericEditBox_FewTakht.Value = Room_Data.FewTakht;
            numericEditBox_RoomPriceInOneDay.Value = Room_Data.RoomPriceInOneDay;
            this.textBox_Description.Text = Room_Data.Description;
            // The room number cannot be changed for an existing room; every pricing query on this
            // form filters by it.
            textBox_RoomNumber.Enabled = false;

             //--------------------------------------------------------------LOAD COMBO MOEIN
            System.Data.DataSet MyDs = new System.Data.DataSet();
            MyDs = m_SarfaslDA.FindSarfasl(" WHERE  (Col_Code = '701') AND (Moien_Code = '') AND (Tafzili_Code = '')");
            comboBox_SarfaslMortabet.DataSource = MyDs.Tables["Sarfasl"];
            comboBox_SarfaslMortabet.DisplayMember = "SarfaslName";
            comboBox_SarfaslMortabet.ValueMember = "SarfaslId";
            MyDs = null;
            // Binding has to come first so that SelectedValue can find the room's SarfaslId among
            // the combo's values.
            this.comboBox_SarfaslMortabet.SelectedValue = Room_Data.SarfaslIdForRent;
            this.textBox_SarfaslCode.Text = Room_Data.TheSarfaslForRent.SarfaslCode;

            // Lists this room's pricing rows. SafeSqlValue doubles any apostrophe in the number so
            // it stays inside the quoted literal.
            this.dataGridView1.DataSource = this.m_RoomPazireshPricingDA.FindDTO(" where (RoomNumber='" + SafeSqlValue(Room_Data.RoomNumber) + "')");
            this.dataGridView1.Columns["RoomPazireshPricingId"].Visible = false;
            this.dataGridView1.Columns["RoomNumber"].HeaderText = "شماره اتاق";
            this.dataGridView1.Columns["RoomPazireshTypeName"].HeaderText = "نام نوع پذیرش";
            this.dataGridView1.Columns["Price"].HeaderText = " قيمت اجاره";
            // N0 shows the price with no decimals and with the current culture's group separator,
            // so 1500000 appears as 1,500,000 under an English culture.
            this.dataGridView1.Columns["Price"].DefaultCellStyle.Format = "N0";  
        }
        private void RoomForm_Load(object sender, EventArgs e)
        {
            // Puts the cursor on the room number when the form opens.
            textBox_RoomNumber.Select();

        }
        #region " MoveRecord "
        /// <summary>
        /// Jumps to the last row of RoomList.dv, reloads that room from the database by its number,
        /// and switches the form to edit mode. It does nothing if the list has no rows.
        /// </summary>
        protected override void Last_toolStripButton_Click(object sender, EventArgs e)
        {
            if (RoomList.dv.RowCount > 0)
            {
                NewMode = false;
                textBox_RoomNumber.Enabled = false;
                // Changing CurrentCell also changes CurrentRow, so the next line reads the room
                // number from the new row.
                RoomList.dv.CurrentCell = RoomList.dv.Rows[RoomList.dv.RowCount - 1].Cells["RoomNumber"];
                string RoomNumber = Convert.ToString(RoomList.dv.CurrentRow.Cells["RoomNumber"].Value);
                Room_Data = m_RoomDA.GetByRoomNumber(RoomNumber);
                textBox_RoomNumber.Text = Room_Data.RoomNumber;
                numericEditBox_FewTakht.Value = Room_Data.FewTakht;
                numericEditBox_RoomPriceInOneDay.Value = Room_Data.RoomPriceInOneDay;
                this.comboBox_SarfaslMortabet.SelectedValue = Room_Data.SarfaslIdForRent;
                this.textBox_SarfaslCode.Text = Room_Data.TheSarfaslForRent.SarfaslCode;
                this.textBox_Description.Text = Room_Data.Description;
                this.dataGridView1.DataSource = this.m_RoomPazireshPricingDA.FindDTO(" where (RoomNumber='" + SafeSqlValue(Room_Data.RoomNumber) + "')");
                this.dataGridView1.Columns["RoomPazireshPricingId"].Visible = false;
                this.dataGridView1.Columns["RoomNumber"].HeaderText = "شماره اتاق";
                this.dataGridView1.Columns["RoomPazireshTypeName"].HeaderText = "نام نوع پذیرش";
                this.dataGridView1.Columns["Price"].HeaderText = " قيمت اجاره";
                this.dataGridView1.Columns["Price"].DefaultCellStyle.Format = "N0";  
            }
        }

        /// <summary>
        /// Moves one row down in RoomList.dv. For example, with 10 rows and the current row at
        /// index 3 it loads index 4; at index 9 (RowCount - 1) it does nothing.
        /// </summary>
        protected override void Next_toolStripButton_Click(object sender, EventArgs e)
        {
            if (RoomList.dv.CurrentRow != null)
            {
                int CurrentRow = RoomList.dv.CurrentRow.Index;
                if (CurrentRow < RoomList.dv.RowCount - 1)
                {
                    NewMode = false;
                    textBox_RoomNumber.Enabled = false;
                    RoomList.dv.CurrentCell = RoomList.dv.Rows[CurrentRow + 1].Cells["RoomNumber"];
                    string RoomNumber = Convert.ToString(RoomList.dv.CurrentRow.Cells["RoomNumber"].Value);
                    Room_Data = m_RoomDA.GetByRoomNumber(RoomNumber);
                    textBox_RoomNumber.Text = Room_Data.RoomNumber;
                    numericEditBox_FewTakht.Value = Room_Data.FewTakht;
                    numericEditBox_RoomPriceInOneDay.Value = Room_Data.RoomPriceInOneDay;
                    this.comboBox_SarfaslMortabet.SelectedValue = Room_Data.SarfaslIdForRent;
                    this.textBox_SarfaslCode.Text = Room_Data.TheSarfaslForRent.SarfaslCode;
                    this.textBox_Description.Text = Room_Data.Description;
                    this.dataGridView1.DataSource = this.m_RoomPazireshPricingDA.FindDTO(" where (RoomNumber='" + SafeSqlValue(Room_Data.RoomNumber) + "')");
                    this.dataGridView1.Columns["RoomPazireshPricingId"].Visible = false;
                    this.dataGridView1.Columns["RoomNumber"].HeaderText = "شماره اتاق";
                    this.dataGridView1.Columns["RoomPazireshTypeName"].HeaderText = "نام نوع پذیرش";
                    this.dataGridView1.Columns["Price"].HeaderText = " قيمت اجاره";
                    this.dataGridView1.Columns["Price"].DefaultCellStyle.Format = "N0";  
                }
            }
        }

        /// <summary>
        /// Moves one row up in RoomList.dv. At index 0, or with no current row, nothing changes.
        /// </summary>
        protected override void Previous_toolStripButton_Click(object sender, EventArgs e)
        {
            if (RoomList.dv.CurrentRow != null)
            {
                int CurrentRow = RoomList.dv.CurrentRow.Index;
                if (CurrentRow > 0)
                {
                    NewMode = false;
                    textBox_RoomNumber.Enabled = false;
                    RoomList.dv.CurrentCell = RoomList.dv.Rows[CurrentRow - 1].Cells["RoomNumber"];
                    string RoomNumber = Convert.ToString(RoomList.dv.CurrentRow.Cells["RoomNumber"].Value);
                    Room_Data = m_RoomDA.GetByRoomNumber(RoomNumber);
                    textBox_RoomNumber.Text = Room_Data.RoomNumber;
                    numericEditBox_FewTakht.Value = Room_Data.FewTakht;
                    numericEditBox_RoomPriceInOneDay.Value = Room_Data.RoomPriceInOneDay;
                    this.comboBox_SarfaslMortabet.SelectedValue = Room_Data.SarfaslIdForRent;
                    this.textBox_SarfaslCode.Text = Room_Data.TheSarfaslForRent.SarfaslCode;
                    this.textBox_Description.Text = Room_Data.Description;
                    this.dataGridView1.DataSource = this.m_RoomPazireshPricingDA.FindDTO(" where (RoomNumber='" + SafeSqlValue(Room_Data.RoomNumber) + "')");
                    this.dataGridView1.Columns["RoomPazireshPricingId"].Visible = false;
                    this.dataGridView1.Columns["RoomNumber"].HeaderText = "شماره اتاق";
                    this.dataGridView1.Columns["RoomPazireshTypeName"].HeaderText = "نام نوع پذیرش";
                    this.dataGridView1.Columns["Price"].HeaderText = " قيمت اجاره";
                    this.dataGridView1.Columns["Price"].DefaultCellStyle.Format = "N0";  
                }
            }
        }

        /// <summary>
        /// Jumps to the first row of RoomList.dv and loads that room in edit mode, with the same
        /// reload steps as the other navigation handlers.
        /// </summary>
        protected override void First_toolStripButton_Click(object sender, EventArgs e)
        {
            if (RoomList.dv.RowCount > 0)
            {

                NewMode = false;
                textBox_RoomNumber.Enabled = false;
                RoomList.dv.CurrentCell = RoomList.dv.Rows[0].Cells["RoomNumber"];
                string RoomNumber = Convert.ToString(RoomList.dv.CurrentRow.Cells["RoomNumber"].Value);
                Room_Data = m_RoomDA.GetByRoomNumber(RoomNumber);
                textBox_RoomNumber.Text = Room_Data.RoomNumber;
                numericEditBox_FewTakht.Value = Room_Data.FewTakht;
                numericEditBox_RoomPriceInOneDay.Value = Room_Data.RoomPriceInOneDay;
                this.comboBox_SarfaslMortabet.SelectedValue = Room_Data.SarfaslIdForRent;
                this.textBox_SarfaslCode.Text = Room_Data.TheSarfaslForRent.SarfaslCode;
                this.textBox_Description.Text = Room_Data.Description;
                this.dataGridView1.DataSource = this.m_RoomPazireshPricingDA.FindDTO(" where (RoomNumber='" + SafeSqlValue(Room_Data.RoomNumber) + "')");
                this.dataGridView1.Columns["RoomPazireshPricingId"].Visible = false;
                this.dataGridView1.Columns["RoomNumber"].HeaderText = "شماره اتاق";
                this.dataGridView1.Columns["RoomPazireshTypeName"].HeaderText = "نام نوع پذیرش";
                this.dataGridView1.Columns["Price"].HeaderText = " قيمت اجاره";
                this.dataGridView1.Columns["Price"].DefaultCellStyle.Format = "N0";  
            }
        }
        #endregion

        /// <summary>
        /// Saves the room, refreshes RoomList.dv, then clears the form in new mode so another room
        /// can be entered straight away.
        /// </summary>
        private void uiButton1_Click(object sender, EventArgs e)
        {

            // All three checks run, so every empty field gets its own error mark in one pass. The
            // marks on the bed count and price are cleared by their ValueChanged handlers once the
            // value is nonzero.
            _Error = false;
            //------------------------------------------------------ بخش كنترل خطا
            if (textBox_RoomNumber.Text.Trim() == "")
            {
                errorProvider1.SetError(textBox_RoomNumber, "لطفا شماره اتاق را وارد كنيد ");
                _Error = true;
            }
            if (Convert.ToInt32(numericEditBox_FewTakht.Value) == 0)
            {
                errorProvider1.SetError(numericEditBox_FewTakht, "لطفا تعداد تخت را وارد كنيد ");
                _Error = true;
            }
            if (Convert.ToInt32(numericEditBox_RoomPriceInOneDay.Value) == 0)
            {
                errorProvider1.SetError(numericEditBox_RoomPriceInOneDay, "لطفا قیمت اتاق در یک شب را وارد كنيد ");
                _Error = true;
            }

            //------------------------ بخش بررسی تکراری نبودن شماره اتاق وارد شده
            bool ExistCode = true;
            IList<RoomDTO> MyList;
            // The lookup runs even when validation failed, but it only blocks a save in new mode.
            // In edit mode the room's own row always matches. For example, if room 101 already
            // exists and 101 is typed as a new room, Count is 1, the duplicate message appears and
            // nothing is saved.
            MyList = m_RoomDA.FindDTO(" where RoomNumber='" + SafeSqlValue(textBox_RoomNumber.Text.Trim()) + "'");
            if (MyList.Count > 0 && NewMode == true)
            {
                MessageBox.Show("شماره اتاق وارد شده ، تكراري است ");
                ExistCode = false;
            }

            //-------------------------------------------------------------ذخيره سازي
            if (_Error != true)
            {
                if (ExistCode == true)
                {

                    Room_Data.RoomNumber = textBox_RoomNumber.Text.Trim();
                    Room_Data.FewTakht = Convert.ToInt32(numericEditBox_FewTakht.Value);
                    Room_Data.RoomPriceInOneDay = Convert.ToDecimal(numericEditBox_RoomPriceInOneDay.Value);
                    Room_Data.SarfaslIdForRent = Convert.ToInt32(comboBox_SarfaslMortabet.SelectedValue);
                    // The description goes through SafeFarsiStr before it is stored.
                    Room_Data.Description = SafeFarsiStr(this.textBox_Description.Text);
                    if (NewMode == true)
                    {
                        m_RoomDA.Insert(Room_Data);
                    }
                    else
                    {
                        int RetVal = 0;
                        // A nonzero RetVal only triggers the message. The form still switches to
                        // new mode and the list is still refreshed.
                        m_RoomDA.Update(Room_Data, out RetVal);
                        if (RetVal != 0)
                        {
                            MessageBox.Show("اتاق مورد نظر توسط کاربر دیگری تغییر داده شده است \nلطفا فرم را بسته و جهت اصلاح اتاق ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");
                        }

                        // After an edit the form is reused for entering a new room, so later saves
                        // insert.
                        NewMode = true;

                    }
                    // Rebinds RoomList.dv with RoomList's current filter and sort, then looks for
                    // the saved room's row so it becomes current and scrolls into view. If the
                    // filter excludes that room, no row matches and the selection is left as the
                    // rebind set it.
                    RoomList.dv.DataSource = m_RoomDA.FindDTO(RoomList.myWhereStr + " order by " + RoomList.ColumnSearch + RoomList._SortMode);
                    for (int i = 0; i < RoomList.dv.RowCount; i++)
                    {
                        if (Convert.ToString(RoomList.dv.Rows[i].Cells["RoomNumber"].Value) == Room_Data.RoomNumber)
                        {
                            RoomList.dv.CurrentCell = RoomList.dv.Rows[i].Cells[RoomList.ColumnSearch];
                            RoomList.dv.FirstDisplayedScrollingRowIndex = i;

                            break;
                        }
                    }
                    //--------------------------------------براي معرفي سريع
                    textBox_RoomNumber.Text = "";
                    // Zero bed count and zero price are exactly what validation rejects, so the
                    // next save will ask for both.
                    numericEditBox_FewTakht.Value =0;
                    numericEditBox_RoomPriceInOneDay.Value =0;
                    Room_Data = new RoomDATA();
                    // A fresh RoomDATA has no saved room behind it, so the pricing tab is hidden
                    // again, as in the new-room constructor.
                    this.tabControl1.TabPages.Remove(this.tabPage_Pricing);
                    this.textBox_RoomNumber.Enabled = true;
                    this.textBox_RoomNumber.Select();
                }
            }
        }

        private void numericEditBox_RoomNumber_KeyDown(object sender, KeyEventArgs e)
        {
            // Pressing Enter moves focus to the bed count.
            if (e.KeyCode == Keys.Return)
            {
                numericEditBox_FewTakht.Select();

            }

        }

        /// <summary>
        /// Together with the next two handlers this makes Enter step bed count, price, description,
        /// then the save button.
        /// </summary>
        private void numericEditBox_FewTakht_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                numericEditBox_RoomPriceInOneDay.Select();

            }

        }

        private void numericEditBox_RoomPriceInOneDay_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                textBox_Description.Select();

            }

        }

        /// <summary>
        /// Pressing Enter here only focuses uiButton1; pressing Enter again triggers the button.
        /// </summary>
        private void textBox_Description_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                uiButton1.Select();

            }

        }

        /// <summary>
        /// Same validation, duplicate check and save as uiButton1_Click, but after refreshing
        /// RoomList.dv it closes the form instead of resetting it.
        /// </summary>
        private void uiButton2_Click(object sender, EventArgs e)
        {

            _Error = false;
            //------------------------------------------------------ بخش كنترل خطا
            if (textBox_RoomNumber.Text.Trim() == "")
            {
                errorProvider1.SetError(textBox_RoomNumber, "لطفا شماره اتاق را وارد كنيد ");
                _Error = true;
            }
            if (Convert.ToInt32(numericEditBox_FewTakht.Value) == 0)
            {
                errorProvider1.SetError(numericEditBox_FewTakht, "لطفا تعداد تخت را وارد كنيد ");
                _Error = true;
            }
            if (Convert.ToInt32(numericEditBox_RoomPriceInOneDay.Value) == 0)
            {
                errorProvider1.SetError(numericEditBox_RoomPriceInOneDay, "لطفا قیمت اتاق در یک شب را وارد كنيد ");
                _Error = true;
            }

            //------------------------ بخش بررسی تکراری نبودن شماره اتاق وارد شده
            bool ExistCode = true;
            IList<RoomDTO> MyList;
            MyList = m_RoomDA.FindDTO(" where RoomNumber='" + SafeSqlValue(textBox_RoomNumber.Text.Trim()) + "'");
            if (MyList.Count > 0 && NewMode == true)
            {
                MessageBox.Show("شماره اتاق وارد شده ، تكراري است ");
                ExistCode = false;
            }

            //-------------------------------------------------------------ذخيره سازي
            if (_Error != true)
            {
                if (ExistCode == true)
                {

                    Room_Data.RoomNumber = textBox_RoomNumber.Text.Trim();
                    Room_Data.FewTakht = Convert.ToInt32(numericEditBox_FewTakht.Value);
                    Room_Data.RoomPriceInOneDay = Convert.ToDecimal(numericEditBox_RoomPriceInOneDay.Value);
                    Room_Data.SarfaslIdForRent = Convert.ToInt32(comboBox_SarfaslMortabet.SelectedValue);
                    Room_Data.Description = SafeFarsiStr(this.textBox_Description.Text);
                    if (NewMode == true)
                    {
                        m_RoomDA.Insert(Room_Data);
                    }
                    else
                    {
                        int RetVal = 0;
                        m_RoomDA.Update(Room_Data, out RetVal);
                        if (RetVal != 0)
                        {
                            MessageBox.Show("اتاق مورد نظر توسط کاربر دیگری تغییر داده شده است \nلطفا فرم را بسته و جهت اصلاح اتاق ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");
                        }

                        NewMode = true;

                    }
                    RoomList.dv.DataSource = m_RoomDA.FindDTO(RoomList.myWhereStr + " order by " + RoomList.ColumnSearch + RoomList._SortMode);
                    for (int i = 0; i < RoomList.dv.RowCount; i++)
                    {
                        if (Convert.ToString(RoomList.dv.Rows[i].Cells["RoomNumber"].Value) == Room_Data.RoomNumber)
                        {
                            RoomList.dv.CurrentCell = RoomList.dv.Rows[i].Cells[RoomList.ColumnSearch];
                            RoomList.dv.FirstDisplayedScrollingRowIndex = i;

                            break;
                        }
                    }
                    // The form closes only after a successful save path; validation errors or a
                    // duplicate number keep it open.
                    this.Close();
                }
            }
        }

        private void numericEditBox_RoomNumber_ValueChanged(object sender, EventArgs e)
        {
            if (textBox_RoomNumber.Text.Trim() != "")
            {
                errorProvider1.SetError(textBox_RoomNumber, "");
            }
        }

        /// <summary>
        /// Wired to the bed count and price boxes, it swallows '-' and '+' keystrokes so neither
        /// box can take a sign.
        /// </summary>
        private void numericEditBox_RoomNumber_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '-' ||e.KeyChar=='+')
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Keeps the read-only code box in step with the Sarfasl the user picks, by loading that
        /// row by its id.
        /// </summary>
        private void comboBox_SarfaslMortabet_SelectionChangeCommitted(object sender, EventArgs e)
        {
            this.textBox_SarfaslCode.Text = this.m_SarfaslDA.GetById(Convert.ToInt32(this.comboBox_SarfaslMortabet.SelectedValue)).SarfaslCode;
        }

        /// <summary>
        /// Removes the bed-count error mark set during save once a nonzero value is entered.
        /// </summary>
        private void numericEditBox_FewTakht_ValueChanged(object sender, EventArgs e)
        {
            if (Convert.ToInt32(numericEditBox_FewTakht.Value) != 0)
            {
                errorProvider1.SetError(numericEditBox_FewTakht, "");
            }
        }

        /// <summary>
        /// The same clearing for the price box's error mark.
        /// </summary>
        private void numericEditBox_RoomPriceInOneDay_ValueChanged(object sender, EventArgs e)
        {
            if (Convert.ToInt32(numericEditBox_RoomPriceInOneDay.Value) != 0)
            {
                errorProvider1.SetError(numericEditBox_RoomPriceInOneDay, "");
            }
        }


        /// <summary>
        /// Opens the pricing dialog for the current room. On OK the returned row is inserted only
        /// if no row with this room number and this RoomPazireshPricingId already exists; otherwise
        /// the duplicate-pricing message is shown.
        /// </summary>
        private void button_New_Click(object sender, EventArgs e)
        {
            RoomPazireshPricingForm rpf = new RoomPazireshPricingForm(Room_Data);
            if (rpf.ShowDialog() == DialogResult.OK)
            {
                RoomPazireshPricingDATA Data = rpf.my_RoomPazireshPricingData;
                IList<RoomPazireshPricingDTO> myList = this.m_RoomPazireshPricingDA.FindDTO(" where (dbo.RoomPazireshPricing.RoomNumber='" + SafeSqlValue(Data.RoomNumber) + "') AND dbo.RoomPazireshPricing.RoomPazireshPricingId=" + Data.RoomPazireshPricingId);
                if (myList.Count == 0)
                {
                    this.m_RoomPazireshPricingDA.Insert(Data);
                    // Rebinding regenerates the grid, so the hidden id column, the headers and the
                    // price format are set again.
                    this.dataGridView1.DataSource = this.m_RoomPazireshPricingDA.FindDTO(" where (RoomNumber='" + SafeSqlValue(Room_Data.RoomNumber) + "')");
                    this.dataGridView1.Columns["RoomPazireshPricingId"].Visible = false;
                    this.dataGridView1.Columns["RoomNumber"].HeaderText = "شماره اتاق";
                    this.dataGridView1.Columns["RoomPazireshTypeName"].HeaderText = "نام نوع پذیرش";
                    this.dataGridView1.Columns["Price"].HeaderText = " قيمت اجاره";
                    this.dataGridView1.Columns["Price"].DefaultCellStyle.Format = "N0";
                }
                else
                {
                    MessageBox.Show("اين قيمتگذاري تكراري است ");
                }
            }
        }


        /// <summary>
        /// Loads the selected pricing row by the id in the hidden column, lets the dialog edit it,
        /// and saves it with Update.
        /// </summary>
        private void Edit_RoomPazireshPricing()
        {
            int ID = Convert.ToInt32(this.dataGridView1.CurrentRow.Cells["RoomPazireshPricingId"].Value);
            RoomPazireshPricingDATA Data = this.m_RoomPazireshPricingDA.GetById(ID);
            RoomPazireshPricingForm rpf = new RoomPazireshPricingForm(Data);
            if (rpf.ShowDialog() == DialogResult.OK)
            {
                Data = rpf.my_RoomPazireshPricingData;
                int RetVal = 0;
                this.m_RoomPazireshPricingDA.Update(Data, out RetVal);
                // RetVal -1 leads to the deleted-row message, any other nonzero value to the
                // changed-row message, and 0 to no message. The grid is reloaded in every case.
                if (RetVal == -1)
                {
                    MessageBox.Show("قیمت مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");

                }
                else if (RetVal != 0)
                {
                    MessageBox.Show("قیمت مورد نظر توسط کاربر دیگری تغییر داده شده است \nلطفا فرم را بسته و جهت اصلاح قیمت ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");

                }
                this.dataGridView1.DataSource = this.m_RoomPazireshPricingDA.FindDTO(" where (RoomNumber='" + SafeSqlValue(Room_Data.RoomNumber) + "')");
            }

        }
        /// <summary>
        /// Editing needs a selected row, because Edit_RoomPazireshPricing reads CurrentRow
        /// directly.
        /// </summary>
        private void button_Edit_Click(object sender, EventArgs e)
        {
            if (this.dataGridView1.CurrentRow != null)
            {
                Edit_RoomPazireshPricing();
            }
        }

        private void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex -1 is the column header row, so double-clicking a header does not open the
            // editor.
            if (this.dataGridView1.CurrentRow != null && e.RowIndex != -1)
            {
                Edit_RoomPazireshPricing();
            }
        }

        /// <summary>
        /// Reloads the selected pricing row first. If it is gone, a message is shown and the grid
        /// refreshed; otherwise the user is asked to confirm before anything is deleted.
        /// </summary>
        private void button_Delete_Click(object sender, EventArgs e)
        {
            if (this.dataGridView1.CurrentRow != null)
            {
                int ID = Convert.ToInt32(this.dataGridView1.CurrentRow.Cells["RoomPazireshPricingId"].Value);
                RoomPazireshPricingDATA Data = this.m_RoomPazireshPricingDA.GetById(ID);
                if (Data == null)
                {
                    MessageBox.Show("قیمت مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    this.dataGridView1.DataSource = this.m_RoomPazireshPricingDA.FindDTO(" where (RoomNumber='" + SafeSqlValue(Room_Data.RoomNumber) + "')");
                }
                else
                {
                    if (MsgBox.ShowMessage(0, " آیا از حذف سطر مربوطه مطمئن هستید ؟",
                                                " ", "بله",
                                               "خیر", "", MessageBoxButtons.OKCancel, MessageBoxIcon.Question,
                                               MessageBoxDefaultButton.Button1,
                                               MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == DialogResult.OK)
                    {
                        // Reads the row again after confirmation, since it can be removed while
                        // the question is open; Delete runs only if it still exists.
                        Data = this.m_RoomPazireshPricingDA.GetById(ID);
                        if (Data == null)
                        {
                            MessageBox.Show("قیمت مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                            this.dataGridView1.DataSource = this.m_RoomPazireshPricingDA.FindDTO(" where (RoomNumber='" + SafeSqlValue(Room_Data.RoomNumber) + "')");
                        }
                        else
                        {
                            this.m_RoomPazireshPricingDA.Delete(ID);
                            this.dataGridView1.DataSource = this.m_RoomPazireshPricingDA.FindDTO(" where (RoomNumber='" + SafeSqlValue(Room_Data.RoomNumber) + "')");
                        }


                    }
                }
            }

        }

        /// <summary>
        /// Prepares a value for a single-quoted SQL literal: each apostrophe is doubled, so O'Neil
        /// becomes O''Neil, and null becomes an empty string.
        /// </summary>
        private static string SafeSqlValue(string value)
        {
            if (value == null)
            {
                return "";
            }
            return value.Replace("'", "''");
        }
    }
}
