/*
 * Edits one customer work type record, made up of a name and a numeric code, either as a new entry
 * or as a change to an existing one. The two constructors set NewMode and the record held in
 * MyCustomerWorkType. The toolbar overrides step through the rows of CustomerWorkTypeList.dv and
 * reload the record by id through CustomerWorkTypeDA. Both save handlers validate the text boxes,
 * query the store for duplicate names (asking for confirmation) and duplicate codes (refusing),
 * then insert or update, rebuild the list's data source and reselect the saved row. After that,
 * uiButton1 clears the form for another entry, while uiButton2 closes it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Linq;

using Telbelor;
using Telbelor.DA;
using Telbelor.Model.Data;
using Telbelor.Model.DTO;
using Telbelor.WinUI.Lists;



namespace Telbelor.WinUI.Forms
{
    public class CustomerWorkTypeForm : BaseForm1
    {
        private IContainer components;
        private TextBox textBox_CustomerWorkTypeName;
        private Label label_MasirName;
        private TextBox textBox_CustomerWorkTypeCode;
        private Label label_MasirCode;
        private ErrorProvider errorProvider1;
        /// <summary>
        /// Record shown in the form. Navigation replaces it with the record loaded by id, and
        /// uiButton1 replaces it with a fresh instance after each successful save.
        /// </summary>
        public CustomerWorkTypeDATA MyCustomerWorkType;
        private CustomerWorkTypeDA m_CustomerWorkTypeDA;
        private bool _Error;
        /// <summary>
        /// True when saving should insert and false when it should update MyCustomerWorkType. It
        /// also picks which duplicate queries run, because the edit-mode queries exclude the
        /// record's own id.
        /// </summary>
        private bool NewMode;
        /// <summary>
        /// Releases the component container, which owns errorProvider1, before the base form does
        /// its own cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Builds the controls and wires their events: uiButton1 and uiButton2 to the two save
        /// handlers, TextChanged to clearing validation markers, KeyDown to Enter-key focus moves,
        /// and KeyPress on the code box to the character filter.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.textBox_CustomerWorkTypeName = new System.Windows.Forms.TextBox();
            this.label_MasirName = new System.Windows.Forms.Label();
            this.textBox_CustomerWorkTypeCode = new System.Windows.Forms.TextBox();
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
            this.uiGroupBox1.Controls.Add(this.textBox_CustomerWorkTypeName);
            this.uiGroupBox1.Controls.Add(this.label_MasirName);
            this.uiGroupBox1.Controls.Add(this.textBox_CustomerWorkTypeCode);
            this.uiGroupBox1.Controls.Add(this.label_MasirCode);
            this.uiGroupBox1.Location = new System.Drawing.Point(0, 59);
            this.uiGroupBox1.Size = new System.Drawing.Size(454, 185);
            // 
            // uiGroupBox2
            // 
            this.uiGroupBox2.Location = new System.Drawing.Point(0, 244);
            this.uiGroupBox2.Size = new System.Drawing.Size(454, 67);
            this.uiButton2.Click += new System.EventHandler(this.uiButton2_Click);
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // textBox_CustomerWorkTypeName
            // 
            this.textBox_CustomerWorkTypeName.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textBox_CustomerWorkTypeName.Location = new System.Drawing.Point(26, 53);
            this.textBox_CustomerWorkTypeName.MaxLength = 50;
            this.textBox_CustomerWorkTypeName.Name = "textBox_CustomerWorkTypeName";
            this.textBox_CustomerWorkTypeName.Size = new System.Drawing.Size(291, 33);
            this.textBox_CustomerWorkTypeName.TabIndex = 11;
            this.textBox_CustomerWorkTypeName.TextChanged += new System.EventHandler(this.textBox_CustomerWorkTypeName_TextChanged);
            this.textBox_CustomerWorkTypeName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_CustomerWorkTypeName_KeyDown);
            // 
            // label_MasirName
            // 
            this.label_MasirName.AutoSize = true;
            this.label_MasirName.Location = new System.Drawing.Point(323, 63);
            this.label_MasirName.Name = "label_MasirName";
            this.label_MasirName.Size = new System.Drawing.Size(64, 21);
            this.label_MasirName.TabIndex = 10;
            this.label_MasirName.Text = "نوع فعالیت";
            this.label_MasirName.UseCompatibleTextRendering = true;
            // 
            // textBox_CustomerWorkTypeCode
            // 
            this.textBox_CustomerWorkTypeCode.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textBox_CustomerWorkTypeCode.Location = new System.Drawing.Point(127, 97);
            this.textBox_CustomerWorkTypeCode.MaxLength = 15;
            this.textBox_CustomerWorkTypeCode.Name = "textBox_CustomerWorkTypeCode";
            this.textBox_CustomerWorkTypeCode.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.textBox_CustomerWorkTypeCode.Size = new System.Drawing.Size(190, 33);
            this.textBox_CustomerWorkTypeCode.TabIndex = 9;
            this.textBox_CustomerWorkTypeCode.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox_CustomerWorkTypeCode.TextChanged += new System.EventHandler(this.textBox_CustomerWorkTypeCode_TextChanged);
            this.textBox_CustomerWorkTypeCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_CustomerWorkTypeCode_KeyDown);
            this.textBox_CustomerWorkTypeCode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_CustomerWorkTypeCode_KeyPress);
            // 
            // label_MasirCode
            // 
            this.label_MasirCode.AutoSize = true;
            this.label_MasirCode.Location = new System.Drawing.Point(323, 107);
            this.label_MasirCode.Name = "label_MasirCode";
            this.label_MasirCode.Size = new System.Drawing.Size(82, 21);
            this.label_MasirCode.TabIndex = 8;
            this.label_MasirCode.Text = "کد نوع فعالیت";
            this.label_MasirCode.UseCompatibleTextRendering = true;
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // CustomerWorkTypeForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(454, 311);
            this.Margin = new System.Windows.Forms.Padding(6);
            this.Name = "CustomerWorkTypeForm";
            this.Text = "CustomerWorkTypeForm";
            this.Load += new System.EventHandler(this.CustomerWorkTypeForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).EndInit();
            this.uiGroupBox1.ResumeLayout(false);
            this.uiGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).EndInit();
            this.uiGroupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        /// <summary>
        /// Opens the form for a new entry: NewMode is true, an empty record is prepared, and the
        /// code box is pre-filled from RetCustomerWorkTypeCode.
        /// </summary>
        public CustomerWorkTypeForm()
        {
            this.InitializeComponent();
            this.m_CustomerWorkTypeDA = new CustomerWorkTypeDA();
            this.Text = "معرفی نوع فعالیت";
            this.NewMode = true;
            this.MyCustomerWorkType = new CustomerWorkTypeDATA();
            this.textBox_CustomerWorkTypeCode.Text = this.m_CustomerWorkTypeDA.RetCustomerWorkTypeCode();
            // An empty string from RetCustomerWorkTypeCode is replaced by "1", so the code box
            // never starts blank.
            if (this.textBox_CustomerWorkTypeCode.Text == "")
            {
                this.textBox_CustomerWorkTypeCode.Text = "1";
            }
            this.textBox_CustomerWorkTypeName.Select();
        }
        /// <summary>
        /// Opens the form to edit the given record. NewMode is false, so a later save updates
        /// rather than inserts, and the boxes start with the record's current values.
        /// </summary>
        public CustomerWorkTypeForm(CustomerWorkTypeDATA _MyCustomerWorkType)
        {
            this.InitializeComponent();
            this.m_CustomerWorkTypeDA = new CustomerWorkTypeDA();
            this.Text = "اصلاح نوع فعالیت";
            this.NewMode = false;
            this.MyCustomerWorkType = _MyCustomerWorkType;
            this.FillForm(this.MyCustomerWorkType);
            this.textBox_CustomerWorkTypeName.Select();
        }
        /// <summary>
        /// Copies the record's code and name into the text boxes and reads nothing back. The record
        /// changes only when a save handler copies the boxes into it.
        /// </summary>
        private void FillForm(CustomerWorkTypeDATA _MyCustomerWorkType)
        {
            this.textBox_CustomerWorkTypeCode.Text = _MyCustomerWorkType.CustomerWorkTypeCode;
            this.textBox_CustomerWorkTypeName.Text = _MyCustomerWorkType.CustomerWorkTypeName;
        }
        /// <summary>
        /// Prepares the boxes for the next new entry after a save. It asks the data layer again for
        /// a suggested code and uses the same "1" fallback as the parameterless constructor.
        /// </summary>
        private void ClearMyForm()
        {
            this.textBox_CustomerWorkTypeName.Text = "";
            this.textBox_CustomerWorkTypeCode.Text = this.m_CustomerWorkTypeDA.RetCustomerWorkTypeCode();
            if (this.textBox_CustomerWorkTypeCode.Text == "")
            {
                this.textBox_CustomerWorkTypeCode.Text = "1";
            }
        }
        private void CustomerWorkTypeForm_Load(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Jumps to the last row of CustomerWorkTypeList.dv and loads that record, switching the
        /// form to edit mode. Nothing happens when there are no rows.
        /// </summary>
        protected override void Last_toolStripButton_Click(object sender, EventArgs e)
        {
            if (CustomerWorkTypeList.dv.RowCount > 0)
            {
                this.NewMode = false;
                int index = CustomerWorkTypeList.dv.CurrentRow.Index;
                CustomerWorkTypeList.dv.CurrentCell = CustomerWorkTypeList.dv.Rows[CustomerWorkTypeList.dv.RowCount - 1].Cells[CustomerWorkTypeList.ColumnSearch];
                // The id is read from the row just made current. GetById then fetches the stored
                // record instead of using the row's displayed values, so edits start from the
                // stored data.
                int customerWorkTypeId = Convert.ToInt32(CustomerWorkTypeList.dv.CurrentRow.Cells["CustomerWorkTypeId"].Value);
                this.MyCustomerWorkType = this.m_CustomerWorkTypeDA.GetById(customerWorkTypeId);
                this.FillForm(this.MyCustomerWorkType);
            }
        }
        /// <summary>
        /// Moves one row down only when a current row exists and it is not the last. For example,
        /// with 5 rows and current index 3 it moves to index 4, while at index 4 it does nothing.
        /// </summary>
        protected override void Next_toolStripButton_Click(object sender, EventArgs e)
        {
            if (CustomerWorkTypeList.dv.CurrentRow != null)
            {
                int index = CustomerWorkTypeList.dv.CurrentRow.Index;
                if (index < CustomerWorkTypeList.dv.RowCount - 1)
                {
                    this.NewMode = false;
                    CustomerWorkTypeList.dv.CurrentCell = CustomerWorkTypeList.dv.Rows[index + 1].Cells[CustomerWorkTypeList.ColumnSearch];
                    int customerWorkTypeId = Convert.ToInt32(CustomerWorkTypeList.dv.CurrentRow.Cells["CustomerWorkTypeId"].Value);
                    this.MyCustomerWorkType = this.m_CustomerWorkTypeDA.GetById(customerWorkTypeId);
                    this.FillForm(this.MyCustomerWorkType);
                }
            }
        }
        /// <summary>
        /// Moves one row up only when the current index is above 0, so at row 0 nothing changes;
        /// otherwise it loads the record the same way as the other navigation steps.
        /// </summary>
        protected override void Previous_toolStripButton_Click(object sender, EventArgs e)
        {
            if (CustomerWorkTypeList.dv.CurrentRow != null)
            {
                int index = CustomerWorkTypeList.dv.CurrentRow.Index;
                if (index > 0)
                {
                    this.NewMode = false;
                    CustomerWorkTypeList.dv.CurrentCell = CustomerWorkTypeList.dv.Rows[index - 1].Cells[CustomerWorkTypeList.ColumnSearch];
                    int customerWorkTypeId = Convert.ToInt32(CustomerWorkTypeList.dv.CurrentRow.Cells["CustomerWorkTypeId"].Value);
                    this.MyCustomerWorkType = this.m_CustomerWorkTypeDA.GetById(customerWorkTypeId);
                    this.FillForm(this.MyCustomerWorkType);
                }
            }
        }
        /// <summary>
        /// Jumps to row 0 and loads that record, just as the last-row step does at the other end.
        /// </summary>
        protected override void First_toolStripButton_Click(object sender, EventArgs e)
        {
            if (CustomerWorkTypeList.dv.RowCount > 0)
            {
                this.NewMode = false;
                int index = CustomerWorkTypeList.dv.CurrentRow.Index;
                CustomerWorkTypeList.dv.CurrentCell = CustomerWorkTypeList.dv.Rows[0].Cells[CustomerWorkTypeList.ColumnSearch];
                int customerWorkTypeId = Convert.ToInt32(CustomerWorkTypeList.dv.CurrentRow.Cells["CustomerWorkTypeId"].Value);
                this.MyCustomerWorkType = this.m_CustomerWorkTypeDA.GetById(customerWorkTypeId);
                this.FillForm(this.MyCustomerWorkType);
            }
        }
        /// <summary>
        /// Saves the form and keeps it open for another entry. Validation stops at the first blank
        /// box and marks it through errorProvider1, leaving the other box unchecked.
        /// </summary>
        private void uiButton1_Click(object sender, EventArgs e)
        {
            this._Error = false;
            if (this.textBox_CustomerWorkTypeName.Text.Trim() == "")
            {
                this._Error = true;
                this.errorProvider1.SetError(this.textBox_CustomerWorkTypeName, "لطفا نام گروه را وارد کنید");
                return;
            }
            if (this.textBox_CustomerWorkTypeCode.Text.Trim() == "")
            {
                this._Error = true;
                this.errorProvider1.SetError(this.textBox_CustomerWorkTypeCode, "لطفا کد گروه را وارد کنید");
                return;
            }
            bool canSave = true;
            // New records are compared against every stored row. A name clash only asks for
            // confirmation, while a code clash always blocks the save.
            if (this.NewMode)
            {
                // Single quotes in the typed text are doubled so the value stays inside the quoted
                // literal of the where clause. For example, a'b becomes a''b.
                IList<CustomerWorkTypeDTO> sameNameTypes = this.m_CustomerWorkTypeDA.FindDTO(" where CustomerWorkTypeName='" + this.textBox_CustomerWorkTypeName.Text.Replace("'", "''") + "'");
                if (sameNameTypes.Count > 0)
                {
                    string message = "نام گروه مشتری تكراري است . آيا ثبت شود ؟";
                    if (MsgBox.ShowMessage(0, message, " ", "بله", "خیر", "", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == DialogResult.OK)
                    {
                        canSave = true;
                    }
                    else
                    {
                        // Declining the prompt leaves canSave false, which skips both the code
                        // check and the save, with no further message.
                        canSave = false;
                    }
                }
                if (canSave)
                {
                    IList<CustomerWorkTypeDTO> sameCodeTypes = this.m_CustomerWorkTypeDA.FindDTO(" where CustomerWorkTypeCode='" + this.textBox_CustomerWorkTypeCode.Text.Replace("'", "''") + "'");
                    if (sameCodeTypes.Count > 0)
                    {
                        string message = "کد گروه مشتری تكراري است . لطفا اصلاح فرمایید";
                        MsgBox.ShowMessage(0, message, " ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                        canSave = false;
                        // Returns at once so the typed values stay in the boxes for correction.
                        return;
                    }
                }
            }
            else
            {
                // In edit mode the record's own id is excluded, so keeping the current name or
                // code unchanged is not reported as a duplicate.
                IList<CustomerWorkTypeDTO> sameNameTypes = this.m_CustomerWorkTypeDA.FindDTO(string.Concat(new object[]
				{
					" where CustomerWorkTypeId <> ",
					this.MyCustomerWorkType.CustomerWorkTypeId,
					" AND CustomerWorkTypeName='",
					this.textBox_CustomerWorkTypeName.Text.Replace("'", "''"),
					"'"
				}));
                if (sameNameTypes.Count > 0)
                {
                    string message = "نام گروه مشتری تكراري است . آيا ثبت شود ؟";
                    if (MsgBox.ShowMessage(0, message, " ", "بله", "خیر", "", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == DialogResult.OK)
                    {
                        canSave = true;
                    }
                    else
                    {
                        canSave = false;
                    }
                }
                if (canSave)
                {
                    IList<CustomerWorkTypeDTO> sameCodeTypes = this.m_CustomerWorkTypeDA.FindDTO(string.Concat(new object[]
					{
						" where CustomerWorkTypeId <> ",
						this.MyCustomerWorkType.CustomerWorkTypeId,
						" AND CustomerWorkTypeCode='",
						this.textBox_CustomerWorkTypeCode.Text.Replace("'", "''"),
						"'"
					}));
                    if (sameCodeTypes.Count > 0)
                    {
                        string message = "کد گروه مشتری تكراري است . لطفا اصلاح فرمایید";
                        MsgBox.ShowMessage(0, message, " ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                        canSave = false;
                        return;
                    }
                }
            }
            if (canSave)
            {
                // The id is taken before saving. For an update it stays the record's id, and for
                // an insert it is replaced by Insert's return value, so the list search below
                // finds the saved row either way.
                int customerWorkTypeId = this.MyCustomerWorkType.CustomerWorkTypeId;
                // Both values pass through SafeFarsiStr before they are stored on the record; the
                // text boxes keep what was typed.
                this.MyCustomerWorkType.CustomerWorkTypeName = this.SafeFarsiStr(this.textBox_CustomerWorkTypeName.Text);
                this.MyCustomerWorkType.CustomerWorkTypeCode = this.SafeFarsiStr(this.textBox_CustomerWorkTypeCode.Text);
                if (this.NewMode)
                {
                    customerWorkTypeId = Convert.ToInt32(this.m_CustomerWorkTypeDA.Insert(this.MyCustomerWorkType));
                }
                else
                {
                    // A non-zero NetWorkCode from Update shows a warning that another user changed
                    // the record, but the handler still goes on to refresh the list and clear the
                    // form.
                    int NetWorkCode = 0;
                    this.m_CustomerWorkTypeDA.Update(this.MyCustomerWorkType, out NetWorkCode);
                    if (NetWorkCode != 0)
                    {
                        MessageBox.Show("گروه مورد نظر توسط کاربر دیگری تغییر داده شده است \nلطفا فرم را بسته و جهت اصلاح گروه ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");
                    }
                    // After an update the form returns to new-entry mode, so the next save
                    // inserts.
                    this.NewMode = true;
                }
                // Reloads the list with its current filter, ColumnSearch ordering and _SortMode.
                // It then scans for the saved id, selects that row and scrolls it to the top. For
                // example, if Insert returned 42, the loop stops at the row whose
                // CustomerWorkTypeId is 42.
                CustomerWorkTypeList.dv.DataSource = this.m_CustomerWorkTypeDA.FindDTO(CustomerWorkTypeList.myWhereStr + " Order by " + CustomerWorkTypeList.ColumnSearch + CustomerWorkTypeList._SortMode);
                for (int i = 0; i < CustomerWorkTypeList.dv.RowCount; i++)
                {
                    if (Convert.ToInt32(CustomerWorkTypeList.dv.Rows[i].Cells["CustomerWorkTypeId"].Value) == customerWorkTypeId)
                    {
                        CustomerWorkTypeList.dv.CurrentCell = CustomerWorkTypeList.dv.Rows[i].Cells[CustomerWorkTypeList.ColumnSearch];
                        CustomerWorkTypeList.dv.FirstDisplayedScrollingRowIndex = i;
                        break;
                    }
                }
                // Resets the boxes and replaces MyCustomerWorkType with a fresh instance, so the
                // next save cannot overwrite the record just stored.
                this.ClearMyForm();
                this.MyCustomerWorkType = new CustomerWorkTypeDATA();
                this.textBox_CustomerWorkTypeName.Select();
            }
        }
        /// <summary>
        /// Runs the same validation, duplicate checks, save and list refresh as uiButton1_Click,
        /// but closes the form after a successful save instead of clearing it. A blank box, a
        /// declined name prompt or a duplicate code leaves the form open.
        /// </summary>
        private void uiButton2_Click(object sender, EventArgs e)
        {
            this._Error = false;
            if (this.textBox_CustomerWorkTypeName.Text.Trim() == "")
            {
                this._Error = true;
                this.errorProvider1.SetError(this.textBox_CustomerWorkTypeName, "لطفا نام گروه را وارد کنید");
                return;
            }
            if (this.textBox_CustomerWorkTypeCode.Text.Trim() == "")
            {
                this._Error = true;
                this.errorProvider1.SetError(this.textBox_CustomerWorkTypeCode, "لطفا کد گروه را وارد کنید");
                return;
            }
            bool canSave = true;
            if (this.NewMode)
            {
                IList<CustomerWorkTypeDTO> sameNameTypes = this.m_CustomerWorkTypeDA.FindDTO(" where CustomerWorkTypeName='" + this.textBox_CustomerWorkTypeName.Text.Replace("'", "''") + "'");
                if (sameNameTypes.Count > 0)
                {
                    string message = "نام گروه مشتری تكراري است . آيا ثبت شود ؟";
                    if (MsgBox.ShowMessage(0, message, " ", "بله", "خیر", "", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == DialogResult.OK)
                    {
                        canSave = true;
                    }
                    else
                    {
                        canSave = false;
                    }
                }
                if (canSave)
                {
                    IList<CustomerWorkTypeDTO> sameCodeTypes = this.m_CustomerWorkTypeDA.FindDTO(" where CustomerWorkTypeCode='" + this.textBox_CustomerWorkTypeCode.Text.Replace("'", "''") + "'");
                    if (sameCodeTypes.Count > 0)
                    {
                        string message = "کد گروه مشتری تكراري است . لطفا اصلاح فرمایید";
                        MsgBox.ShowMessage(0, message, " ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                        canSave = false;
                        return;
                    }
                }
            }
            else
            {
                IList<CustomerWorkTypeDTO> sameNameTypes = this.m_CustomerWorkTypeDA.FindDTO(string.Concat(new object[]
				{
					" where CustomerWorkTypeId <> ",
					this.MyCustomerWorkType.CustomerWorkTypeId,
					" AND CustomerWorkTypeName='",
					this.textBox_CustomerWorkTypeName.Text.Replace("'", "''"),
					"'"
				}));
                if (sameNameTypes.Count > 0)
                {
                    string message = "نام گروه مشتری تكراري است . آيا ثبت شود ؟";
                    if (MsgBox.ShowMessage(0, message, " ", "بله", "خیر", "", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == DialogResult.OK)
                    {
                        canSave = true;
                    }
                    else
                    {
                        canSave = false;
                    }
                }
                if (canSave)
                {
                    IList<CustomerWorkTypeDTO> sameCodeTypes = this.m_CustomerWorkTypeDA.FindDTO(string.Concat(new object[]
					{
						" where CustomerWorkTypeId <> ",
						this.MyCustomerWorkType.CustomerWorkTypeId,
						" AND CustomerWorkTypeCode='",
						this.textBox_CustomerWorkTypeCode.Text.Replace("'", "''"),
						"'"
					}));
                    if (sameCodeTypes.Count > 0)
                    {
                        string message = "کد گروه مشتری تكراري است . لطفا اصلاح فرمایید";
                        MsgBox.ShowMessage(0, message, " ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                        canSave = false;
                        return;
                    }
                }
            }
            if (canSave)
            {
                int customerWorkTypeId = this.MyCustomerWorkType.CustomerWorkTypeId;
                this.MyCustomerWorkType.CustomerWorkTypeName = this.SafeFarsiStr(this.textBox_CustomerWorkTypeName.Text);
                this.MyCustomerWorkType.CustomerWorkTypeCode = this.SafeFarsiStr(this.textBox_CustomerWorkTypeCode.Text);
                if (this.NewMode)
                {
                    customerWorkTypeId = Convert.ToInt32(this.m_CustomerWorkTypeDA.Insert(this.MyCustomerWorkType));
                }
                else
                {
                    int NetWorkCode = 0;
                    this.m_CustomerWorkTypeDA.Update(this.MyCustomerWorkType, out NetWorkCode);
                    if (NetWorkCode != 0)
                    {
                        MessageBox.Show("گروه مورد نظر توسط کاربر دیگری تغییر داده شده است \nلطفا فرم را بسته و جهت اصلاح گروه ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");
                    }
                    this.NewMode = true;
                }
                // The list is refreshed and the saved row reselected before closing, so the list
                // already shows the saved values when the form goes away.
                CustomerWorkTypeList.dv.DataSource = this.m_CustomerWorkTypeDA.FindDTO(CustomerWorkTypeList.myWhereStr + " Order by " + CustomerWorkTypeList.ColumnSearch + CustomerWorkTypeList._SortMode);
                for (int i = 0; i < CustomerWorkTypeList.dv.RowCount; i++)
                {
                    if (Convert.ToInt32(CustomerWorkTypeList.dv.Rows[i].Cells["CustomerWorkTypeId"].Value) == customerWorkTypeId)
                    {
                        CustomerWorkTypeList.dv.CurrentCell = CustomerWorkTypeList.dv.Rows[i].Cells[CustomerWorkTypeList.ColumnSearch];
                        CustomerWorkTypeList.dv.FirstDisplayedScrollingRowIndex = i;
                        break;
                    }
                }
                // Close is reached only when canSave is true, after the insert or update has run.
                this.Close();
            }
        }
        /// <summary>
        /// Clears the name marker once the box holds non-blank text. Whitespace alone keeps the
        /// marker set by the save handlers.
        /// </summary>
        private void textBox_CustomerWorkTypeName_TextChanged(object sender, EventArgs e)
        {
            if (this.textBox_CustomerWorkTypeName.Text.Trim() != "")
            {
                this.errorProvider1.SetError(this.textBox_CustomerWorkTypeName, "");
            }
        }
        /// <summary>
        /// Same rule for the code box: the marker clears only when the trimmed text is non-empty.
        /// </summary>
        private void textBox_CustomerWorkTypeCode_TextChanged(object sender, EventArgs e)
        {
            if (this.textBox_CustomerWorkTypeCode.Text.Trim() != "")
            {
                this.errorProvider1.SetError(this.textBox_CustomerWorkTypeCode, "");
            }
        }
        /// <summary>
        /// Drops every typed character except numeric ones and backspace. char.IsNumber also
        /// accepts digits from other scripts, not only 0 to 9.
        /// </summary>
        private void textBox_CustomerWorkTypeCode_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsNumber(e.KeyChar) && e.KeyChar != '\b')
            {
                e.Handled = true;
            }
        }
        /// <summary>
        /// Enter in the name box moves focus to the code box, following the form's entry order.
        /// </summary>
        private void textBox_CustomerWorkTypeName_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.textBox_CustomerWorkTypeCode.Select();
            }
        }
        /// <summary>
        /// Enter in the code box moves focus to uiButton1, the save-and-continue button.
        /// </summary>
        private void textBox_CustomerWorkTypeCode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.uiButton1.Select();
            }
        }
    }
}
