/*
 * Provides a form for adding or editing a customer group's code and name, and keeps it in step
 * with the grid held in CustomerGroupList.dv. The parameterless constructor starts in new mode and
 * proposes a code from RetCustomerGroupCode; the other constructor shows a given record in edit
 * mode. The First, Previous, Next and Last buttons move the grid's current row and reload the form
 * through GetById. Both save handlers validate the input, check for duplicates with FindDTO, then
 * insert or update, refill the grid and reselect the saved row. NewMode and MyCustomerGroup are
 * the shared state that decides between insert and update and which id the duplicate checks
 * exclude.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Telbelor.DA;
using Telbelor.Model.Data;
using Telbelor.Model.DTO;
using Telbelor.WinUI.Lists;

namespace Telbelor.WinUI.Forms
{
    public class CustomerGroupForm : BaseForm1
    {
        #region Declaration

        /// <summary>
        /// Record behind the form; in edit mode its CustomerGroupId keeps the record from matching
        /// itself in the duplicate queries and is the id reselected in the grid after an update.
        /// </summary>
        public CustomerGroupDATA MyCustomerGroup;
        private CustomerGroupDA m_CustomerGroupDA;
        /// <summary>
        /// True makes a save call Insert and false makes it call Update; navigation sets it to
        /// false and a completed update sets it back to true.
        /// </summary>
        private bool NewMode = true;
        private System.ComponentModel.IContainer components;
        private TextBox textBox_CustomerGroupName;
        private Label label_MasirName;
        private TextBox textBox_CustomerGroupCode;
        private Label label_MasirCode;
        private ErrorProvider errorProvider1;
        #endregion

        #region Constructor

        /// <summary>
        /// New-mode constructor: the code box is prefilled from RetCustomerGroupCode, and "1" is
        /// used when that returns an empty string.
        /// </summary>
        public CustomerGroupForm()
        {
            InitializeComponent();
            m_CustomerGroupDA = new CustomerGroupDA();
            Text = "معرفی گروه مشتری";
            MyCustomerGroup = new CustomerGroupDATA();
            textBox_CustomerGroupCode.Text = m_CustomerGroupDA.RetCustomerGroupCode();
            if (textBox_CustomerGroupCode.Text == "")
                textBox_CustomerGroupCode.Text = "1";
            // Focus goes to the name because the code is already filled in.
            textBox_CustomerGroupName.Select();
        }
        /// <summary>
        /// Edit-mode constructor: NewMode becomes false, so saving updates the passed record.
        /// </summary>
        public CustomerGroupForm(CustomerGroupDATA _MyCustomerGroup)
        {
            InitializeComponent();
            m_CustomerGroupDA = new CustomerGroupDA();
            Text = "اصلاح گروه مشتری";
            NewMode = false;
            MyCustomerGroup = _MyCustomerGroup;
            FillForm(MyCustomerGroup);
            textBox_CustomerGroupName.Select();
        }
        #endregion

        #region Private Mehtod

        /// <summary>
        /// Copies only code and name into the boxes; the id stays on the record object and is read
        /// from there when saving.
        /// </summary>
        private void FillForm(CustomerGroupDATA _MyCustomerGroup)
        {
            textBox_CustomerGroupCode.Text = _MyCustomerGroup.CustomerGroupCode;
            textBox_CustomerGroupName.Text = _MyCustomerGroup.CustomerGroupName;

        }
        /// <summary>
        /// Resets the form for the next entry after save-and-new, proposing a code with the same
        /// empty-result fallback to "1" as the new-mode constructor.
        /// </summary>
        private void ClearMyForm()
        {
            textBox_CustomerGroupName.Text = "";
            textBox_CustomerGroupCode.Text = m_CustomerGroupDA.RetCustomerGroupCode();
            if (textBox_CustomerGroupCode.Text == "")
                textBox_CustomerGroupCode.Text = "1";
        }


        #endregion

        #region Event

        private void CustomerGroupForm_Load(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Jumps to the last grid row (RowCount 5 selects index 4), reads its CustomerGroupId cell
        /// and loads that record from the data layer, not from the grid cells. It does nothing on
        /// an empty grid.
        /// </summary>
        protected override void Last_toolStripButton_Click(object sender, EventArgs e)
        {
            if (CustomerGroupList.dv.RowCount > 0)
            {
                NewMode = false;
                int CurrentRow = CustomerGroupList.dv.CurrentRow.Index;
                CustomerGroupList.dv.CurrentCell = CustomerGroupList.dv.Rows[CustomerGroupList.dv.RowCount - 1].Cells[CustomerGroupList.ColumnSearch];
                int _CustomerGroupId = Convert.ToInt32(CustomerGroupList.dv.CurrentRow.Cells["CustomerGroupId"].Value);
                MyCustomerGroup = m_CustomerGroupDA.GetById(_CustomerGroupId);
                FillForm(MyCustomerGroup);
            }
        }
        /// <summary>
        /// Moves one row down only when a current row exists and is not the last: at index 3 of 5
        /// it moves to 4, and at index 4 the test 4 &lt; 4 fails, so nothing changes.
        /// </summary>
        protected override void Next_toolStripButton_Click(object sender, EventArgs e)
        {
            if (CustomerGroupList.dv.CurrentRow != null)
            {
                int CurrentRow = CustomerGroupList.dv.CurrentRow.Index;
                if (CurrentRow < CustomerGroupList.dv.RowCount - 1)
                {
                    NewMode = false;
                    CustomerGroupList.dv.CurrentCell = CustomerGroupList.dv.Rows[CurrentRow + 1].Cells[CustomerGroupList.ColumnSearch];
                    int _CustomerGroupId = Convert.ToInt32(CustomerGroupList.dv.CurrentRow.Cells["CustomerGroupId"].Value);
                    MyCustomerGroup = m_CustomerGroupDA.GetById(_CustomerGroupId);
                    FillForm(MyCustomerGroup);
                }
            }
        }
        /// <summary>
        /// Moves one row up, and does nothing at row 0 or when the grid has no current row.
        /// </summary>
        protected override void Previous_toolStripButton_Click(object sender, EventArgs e)
        {
            if (CustomerGroupList.dv.CurrentRow != null)
            {
                int CurrentRow = CustomerGroupList.dv.CurrentRow.Index;
                if (CurrentRow > 0)
                {
                    NewMode = false;
                    CustomerGroupList.dv.CurrentCell = CustomerGroupList.dv.Rows[CurrentRow - 1].Cells[CustomerGroupList.ColumnSearch];
                    int _CustomerGroupId = Convert.ToInt32(CustomerGroupList.dv.CurrentRow.Cells["CustomerGroupId"].Value);
                    MyCustomerGroup = m_CustomerGroupDA.GetById(_CustomerGroupId);
                    FillForm(MyCustomerGroup);
                }
            }
        }
        /// <summary>
        /// Jumps to row 0 and reloads the form from that row's id, switching to edit mode.
        /// </summary>
        protected override void First_toolStripButton_Click(object sender, EventArgs e)
        {
            if (CustomerGroupList.dv.RowCount > 0)
            {
                NewMode = false;
                int CurrentRow = CustomerGroupList.dv.CurrentRow.Index;
                CustomerGroupList.dv.CurrentCell = CustomerGroupList.dv.Rows[0].Cells[CustomerGroupList.ColumnSearch];
                int _CustomerGroupId = Convert.ToInt32(CustomerGroupList.dv.CurrentRow.Cells["CustomerGroupId"].Value);
                MyCustomerGroup = m_CustomerGroupDA.GetById(_CustomerGroupId);
                FillForm(MyCustomerGroup);
            }
        }
        /// <summary>
        /// Save-and-new handler. Blank name is checked before blank code, so one click flags at
        /// most one box; the TextChanged handlers clear the mark later.
        /// </summary>
        private void uiButton1_Click(object sender, EventArgs e)
        {
            if (textBox_CustomerGroupName.Text.Trim() == "")
            {
                errorProvider1.SetError(textBox_CustomerGroupName, "لطفا نام گروه را وارد کنید");
                return;
            }
            if (textBox_CustomerGroupCode.Text.Trim() == "")
            {
                errorProvider1.SetError(textBox_CustomerGroupCode, "لطفا کد گروه را وارد کنید");
                return;
            }
            bool Verification = true;

            // In new mode every existing row counts. A duplicate name only asks whether to go on,
            // but a duplicate code always stops the save. Single quotes in the typed text are
            // doubled so the value stays inside the quoted literal of the where clause.
            if (NewMode)
            {
                var dv= m_CustomerGroupDA.FindDTO(" where CustomerGroupName='" + textBox_CustomerGroupName.Text.Replace("'", "''") + "'");
                if (dv.Count > 0)
                {
                    string CaptMessage = "نام گروه مشتری تكراري است . آيا ثبت شود ؟";
                    if (MsgBox.ShowMessage(0, CaptMessage, " ", "بله", "خیر", "", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == DialogResult.OK)
                        Verification = true;
                    else
                        Verification = false;
                }
                if (Verification)
                {
                    var dv1 = m_CustomerGroupDA.FindDTO(" where CustomerGroupCode='" + textBox_CustomerGroupCode.Text.Replace("'", "''") + "'");
                    if (dv1.Count > 0)
                    {
                        string CaptMessage = "کد گروه مشتری تكراري است . لطفا اصلاح فرمایید";
                        MsgBox.ShowMessage(0, CaptMessage, " ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                        Verification = false;
                        return;
                    }
                }
            }
            else
            {
                // In edit mode the queries exclude the record's own id, so keeping its current
                // name or code is not reported as a duplicate.
                var dv = m_CustomerGroupDA.FindDTO(" where CustomerGroupId <> " + MyCustomerGroup.CustomerGroupId + " AND CustomerGroupName='" + textBox_CustomerGroupName.Text.Replace("'", "''") + "'");
                if (dv.Count > 0)
                {
                    string CaptMessage = "نام گروه مشتری تكراري است . آيا ثبت شود ؟";
                    if (MsgBox.ShowMessage(0, CaptMessage, " ", "بله", "خیر", "", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == DialogResult.OK)
                        Verification = true;
                    else
                        Verification = false;
                }
                if (Verification)
                {
                    var dv1 = m_CustomerGroupDA.FindDTO(" where CustomerGroupId <> " + MyCustomerGroup.CustomerGroupId + " AND CustomerGroupCode='" + textBox_CustomerGroupCode.Text.Replace("'", "''") + "'");
                    if (dv1.Count > 0)
                    {
                        string CaptMessage = "کد گروه مشتری تكراري است . لطفا اصلاح فرمایید";
                        MsgBox.ShowMessage(0, CaptMessage, " ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                        Verification = false;
                        return;
                    }
                }
            }
            // Reaching this point with Verification false means the user declined the
            // duplicate-name prompt; nothing is saved and the entered values stay on the form.
            if (Verification)
            {
                // The id to reselect starts as the record's own id for an update; for an insert it
                // is replaced by the value Insert returns.
                var _CustomerGroupId = MyCustomerGroup.CustomerGroupId;
                MyCustomerGroup.CustomerGroupName = SafeFarsiStr(textBox_CustomerGroupName.Text);
                MyCustomerGroup.CustomerGroupCode = SafeFarsiStr(textBox_CustomerGroupCode.Text);


                if (NewMode)
                {
                    _CustomerGroupId = m_CustomerGroupDA.Insert(MyCustomerGroup);

                }
                else
                {
                    int CountRowAffected = 0;
                    m_CustomerGroupDA.Update(MyCustomerGroup, out CountRowAffected);
                    if (CountRowAffected != 0)
                        MessageBox.Show("گروه مورد نظر توسط کاربر دیگری تغییر داده شده است \nلطفا فرم را بسته و جهت اصلاح گروه ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");

                    // After an update the form goes back to new mode, and the record object is
                    // replaced further down, so the next save inserts.
                    NewMode = true;
                }




                // Refills the grid with the list's own filter and sort. The string is myWhereStr,
                // " Order by ", ColumnSearch and _SortMode joined with no space between the last
                // two, so _SortMode has to carry its own leading space.
                CustomerGroupList.dv.DataSource = m_CustomerGroupDA.FindDTO(CustomerGroupList.myWhereStr + " Order by " + CustomerGroupList.ColumnSearch + CustomerGroupList._SortMode);


                // Linear scan for the saved id. If the list's filter leaves the row out, the loop
                // ends without finding it and the selection is not moved.
                for (int i = 0; i < CustomerGroupList.dv.RowCount; i++)
                {
                    if (Convert.ToInt32(CustomerGroupList.dv.Rows[i].Cells["CustomerGroupId"].Value) == _CustomerGroupId)
                    {
                        CustomerGroupList.dv.CurrentCell = CustomerGroupList.dv.Rows[i].Cells[CustomerGroupList.ColumnSearch];
                        // Scrolls the grid so the selected row is the first one shown.
                        CustomerGroupList.dv.FirstDisplayedScrollingRowIndex = i;
                        break;
                    }

                }

                // Clearing the boxes is not enough on its own: a fresh record object is needed so
                // the next insert does not carry the previous id.
                ClearMyForm();
                MyCustomerGroup = new CustomerGroupDATA();
                textBox_CustomerGroupName.Select();

            }

        }

        /// <summary>
        /// Removes the error mark only once the code has non-blank text; text made only of spaces
        /// leaves the mark in place.
        /// </summary>
        private void textBox_CustomerGroupCode_TextChanged(object sender, EventArgs e)
        {

            if (textBox_CustomerGroupCode.Text.Trim() != "")
            {
                errorProvider1.SetError(textBox_CustomerGroupCode, "");
            }
        }
        private void textBox_CustomerGroupName_TextChanged(object sender, EventArgs e)
        {

            if (textBox_CustomerGroupName.Text.Trim() != "")
            {
                errorProvider1.SetError(textBox_CustomerGroupName, "");
            }
        }

        /// <summary>
        /// Enter in the code box moves focus to the name box.
        /// </summary>
        private void textBox_CustomerGroupCode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                textBox_CustomerGroupName.Select();
            }
        }

        /// <summary>
        /// Enter in the name box only gives uiButton1 focus; it does not click it.
        /// </summary>
        private void textBox_CustomerGroupName_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                uiButton1.Select();
            }
        }

        private void CustomerGroupForm_FormClosing(object sender, FormClosingEventArgs e)
        {

        }

        /// <summary>
        /// Save-and-exit handler. It runs the same validation and duplicate checks as
        /// uiButton1_Click, but after refreshing the grid it closes the form instead of clearing
        /// it, so a change to the checks has to be made in both handlers.
        /// </summary>
        private void uiButton2_Click(object sender, EventArgs e)
        {
            if (textBox_CustomerGroupName.Text.Trim() == "")
            {
                errorProvider1.SetError(textBox_CustomerGroupName, "لطفا نام گروه را وارد کنید");
                return;
            }
            if (textBox_CustomerGroupCode.Text.Trim() == "")
            {
                errorProvider1.SetError(textBox_CustomerGroupCode, "لطفا کد گروه را وارد کنید");
                return;
            }
            bool Verification = true;

            if (NewMode)
            {
                var dv = m_CustomerGroupDA.FindDTO(" where CustomerGroupName='" + textBox_CustomerGroupName.Text.Replace("'", "''") + "'");
                if (dv.Count > 0)
                {
                    string CaptMessage = "نام گروه مشتری تكراري است . آيا ثبت شود ؟";
                    if (MsgBox.ShowMessage(0, CaptMessage, " ", "بله", "خیر", "", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == DialogResult.OK)
                        Verification = true;
                    else
                        Verification = false;
                }
                if (Verification)
                {
                    var dv1 = m_CustomerGroupDA.FindDTO(" where CustomerGroupCode='" + textBox_CustomerGroupCode.Text.Replace("'", "''") + "'");
                    if (dv1.Count > 0)
                    {
                        string CaptMessage = "کد گروه مشتری تكراري است . لطفا اصلاح فرمایید";
                        MsgBox.ShowMessage(0, CaptMessage, " ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                        Verification = false;
                        return;
                    }
                }
            }
            else
            {
                var dv = m_CustomerGroupDA.FindDTO(" where CustomerGroupId <> " + MyCustomerGroup.CustomerGroupId + " AND CustomerGroupName='" + textBox_CustomerGroupName.Text.Replace("'", "''") + "'");
                if (dv.Count > 0)
                {
                    string CaptMessage = "نام گروه مشتری تكراري است . آيا ثبت شود ؟";
                    if (MsgBox.ShowMessage(0, CaptMessage, " ", "بله", "خیر", "", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == DialogResult.OK)
                        Verification = true;
                    else
                        Verification = false;
                }
                if (Verification)
                {
                    var dv1 = m_CustomerGroupDA.FindDTO(" where CustomerGroupId <> " + MyCustomerGroup.CustomerGroupId + " AND CustomerGroupCode='" + textBox_CustomerGroupCode.Text.Replace("'", "''") + "'");
                    if (dv1.Count > 0)
                    {
                        string CaptMessage = "کد گروه مشتری تكراري است . لطفا اصلاح فرمایید";
                        MsgBox.ShowMessage(0, CaptMessage, " ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                        Verification = false;
                        return;
                    }
                }
            }
            if (Verification)
            {

                var _CustomerGroupId = MyCustomerGroup.CustomerGroupId;
                MyCustomerGroup.CustomerGroupName = SafeFarsiStr(textBox_CustomerGroupName.Text);
                MyCustomerGroup.CustomerGroupCode = SafeFarsiStr(textBox_CustomerGroupCode.Text);

                if (NewMode)
                {
                    _CustomerGroupId = m_CustomerGroupDA.Insert(MyCustomerGroup);
                }
                else
                {
                    int CountRowAffected = 0;
                    m_CustomerGroupDA.Update(MyCustomerGroup, out CountRowAffected);
                    if (CountRowAffected != 0)
                        MessageBox.Show("گروه مورد نظر توسط کاربر دیگری تغییر داده شده است \nلطفا فرم را بسته و جهت اصلاح گروه ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");
                    NewMode = true;
                }

                CustomerGroupList.dv.DataSource = m_CustomerGroupDA.FindDTO(CustomerGroupList.myWhereStr + " Order by " + CustomerGroupList.ColumnSearch + CustomerGroupList._SortMode);
                for (int i = 0; i < CustomerGroupList.dv.RowCount; i++)
                {
                    if (Convert.ToInt32(CustomerGroupList.dv.Rows[i].Cells["CustomerGroupId"].Value) == _CustomerGroupId)
                    {
                        CustomerGroupList.dv.CurrentCell = CustomerGroupList.dv.Rows[i].Cells[CustomerGroupList.ColumnSearch];
                        CustomerGroupList.dv.FirstDisplayedScrollingRowIndex = i;
                        break;
                    }
                }
                // The form closes only after a save; a declined duplicate-name prompt or a
                // duplicate code leaves it open.
                this.Close();
            }
        }

        /// <summary>
        /// Lets through only characters for which Char.IsNumber or Char.IsControl is true, so
        /// Backspace still works and other Unicode decimal digits pass as well as ASCII ones. This
        /// filters keystrokes only; text set from code, such as the proposed code, is not checked
        /// here.
        /// </summary>
        private void textBox_CustomerGroupCode_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!Char.IsNumber(e.KeyChar) && !Char.IsControl(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        #endregion

        #region Designer

        /// <summary>
        /// Disposes the components container, which owns errorProvider1, before handing off to the
        /// base form's disposal.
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
        /// Creates the name and code boxes with their labels, places them in uiGroupBox1 and sizes
        /// uiGroupBox2 and the form. It also limits the name to 50 and the code to 15 characters,
        /// attaches errorProvider1 to the form and wires the button, text, key and form events to
        /// the handlers above.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.textBox_CustomerGroupName = new System.Windows.Forms.TextBox();
            this.label_MasirName = new System.Windows.Forms.Label();
            this.textBox_CustomerGroupCode = new System.Windows.Forms.TextBox();
            this.label_MasirCode = new System.Windows.Forms.Label();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).BeginInit();
            this.uiGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).BeginInit();
            this.uiGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // uiGroupBox1
            // 
            this.uiGroupBox1.Controls.Add(this.textBox_CustomerGroupName);
            this.uiGroupBox1.Controls.Add(this.label_MasirName);
            this.uiGroupBox1.Controls.Add(this.textBox_CustomerGroupCode);
            this.uiGroupBox1.Controls.Add(this.label_MasirCode);
            this.uiGroupBox1.Location = new System.Drawing.Point(0, 59);
            this.uiGroupBox1.Size = new System.Drawing.Size(454, 161);
            // 
            // uiGroupBox2
            // 
            this.uiGroupBox2.Location = new System.Drawing.Point(0, 220);
            this.uiGroupBox2.Size = new System.Drawing.Size(454, 67);
            // 
            // uiButton2
            // 
            this.uiButton2.Text = "ذخیره و خروج  ESC";
            this.uiButton2.Click += new System.EventHandler(this.uiButton2_Click);
            // 
            // uiButton1
            // 
            this.uiButton1.Text = "ذخیره و جدید  F3";
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // textBox_CustomerGroupName
            // 
            this.textBox_CustomerGroupName.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textBox_CustomerGroupName.Location = new System.Drawing.Point(26, 32);
            this.textBox_CustomerGroupName.MaxLength = 50;
            this.textBox_CustomerGroupName.Name = "textBox_CustomerGroupName";
            this.textBox_CustomerGroupName.Size = new System.Drawing.Size(291, 33);
            this.textBox_CustomerGroupName.TabIndex = 7;
            this.textBox_CustomerGroupName.TextChanged += new System.EventHandler(this.textBox_CustomerGroupName_TextChanged);
            this.textBox_CustomerGroupName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_CustomerGroupName_KeyDown);
            // 
            // label_MasirName
            // 
            this.label_MasirName.AutoSize = true;
            this.label_MasirName.Location = new System.Drawing.Point(323, 42);
            this.label_MasirName.Name = "label_MasirName";
            this.label_MasirName.Size = new System.Drawing.Size(96, 21);
            this.label_MasirName.TabIndex = 6;
            this.label_MasirName.Text = "نام گروه مشتری";
            this.label_MasirName.UseCompatibleTextRendering = true;
            // 
            // textBox_CustomerGroupCode
            // 
            this.textBox_CustomerGroupCode.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textBox_CustomerGroupCode.Location = new System.Drawing.Point(127, 76);
            this.textBox_CustomerGroupCode.MaxLength = 15;
            this.textBox_CustomerGroupCode.Name = "textBox_CustomerGroupCode";
            this.textBox_CustomerGroupCode.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.textBox_CustomerGroupCode.Size = new System.Drawing.Size(190, 33);
            this.textBox_CustomerGroupCode.TabIndex = 5;
            this.textBox_CustomerGroupCode.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox_CustomerGroupCode.TextChanged += new System.EventHandler(this.textBox_CustomerGroupCode_TextChanged);
            this.textBox_CustomerGroupCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_CustomerGroupCode_KeyDown);
            this.textBox_CustomerGroupCode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_CustomerGroupCode_KeyPress);
            // 
            // label_MasirCode
            // 
            this.label_MasirCode.AutoSize = true;
            this.label_MasirCode.Location = new System.Drawing.Point(323, 86);
            this.label_MasirCode.Name = "label_MasirCode";
            this.label_MasirCode.Size = new System.Drawing.Size(94, 21);
            this.label_MasirCode.TabIndex = 4;
            this.label_MasirCode.Text = "کد گروه مشتری";
            this.label_MasirCode.UseCompatibleTextRendering = true;
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // CustomerGroupForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(454, 287);
            this.Margin = new System.Windows.Forms.Padding(6);
            this.Name = "CustomerGroupForm";
            this.Text = "CustomerGroupForm";
            this.Load += new System.EventHandler(this.CustomerGroupForm_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.CustomerGroupForm_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).EndInit();
            this.uiGroupBox1.ResumeLayout(false);
            this.uiGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).EndInit();
            this.uiGroupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }






}
