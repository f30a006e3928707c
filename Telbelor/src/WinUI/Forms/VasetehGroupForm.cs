/*
 * A Windows Forms dialog for creating or editing one record that has a name and a numeric code,
 * through VasetehGroupDA and the shared grid VasetehGroupList.dv. The constructor used decides the
 * mode: new mode fills in a suggested code, and edit mode shows the record it is given. The
 * toolbar overrides move the grid's current row and reload that row's record from the DA by its
 * VasetehGroupId. The two buttons run the same save: required fields, a duplicate name the user
 * may accept, a duplicate code that blocks, then insert or update. After saving they rebind the
 * grid and reselect the saved row; uiButton1 then clears the form for another entry, and uiButton2
 * closes it.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Telbelor.DA;
using Telbelor.Model.Data;
using Telbelor.WinUI.Lists;
using Telbelor.Model.DTO;
using System.ComponentModel;

namespace Telbelor.WinUI.Forms
{
    public class VasetehGroupForm : BaseForm1
    {
        #region Variable
        /// <summary>
        /// Data access object used to suggest codes, look up and load records, and insert or update
        /// them.
        /// </summary>
        VasetehGroupDA m_VasetehGroupDA;
        /// <summary>
        /// The record being edited. In new mode it is an empty instance. Navigation replaces it
        /// with the loaded record. In edit mode its VasetehGroupId keeps it out of its own
        /// duplicate checks.
        /// </summary>
        public VasetehGroupDATA MyVasetehGroup;
        /// <summary>
        /// Chooses between insert and update and picks which duplicate queries run. The edit
        /// constructor and navigation set it to false, and a finished update sets it back to true.
        /// </summary>
        bool NewMode = true;
        #endregion

        #region Contruct
        /// <summary>
        /// Opens the form for a new record.
        /// </summary>
        public VasetehGroupForm()
        {
            InitializeComponent();
            m_VasetehGroupDA = new VasetehGroupDA();
            this.Text = "معرفی گروه واسطه";
            this.NewMode = true;
            this.MyVasetehGroup = new VasetehGroupDATA();


            // Suggests the next code from the DA; when the DA returns an empty string the code
            // falls back to "1".
            textBox_VasetehGroupCode.Text = m_VasetehGroupDA.RetVasetehGroupCode();
            if (textBox_VasetehGroupCode.Text == "")
                textBox_VasetehGroupCode.Text = "1";

            textBox_VasetehGroupName.Select();
        }
        /// <summary>
        /// Opens the form for an existing record. The instance passed in is kept as is, so its
        /// VasetehGroupId is the one the later update uses.
        /// </summary>
        public VasetehGroupForm(VasetehGroupDATA _MyVasetehGroup)
        {
            InitializeComponent();
            m_VasetehGroupDA = new VasetehGroupDA();
            this.Text = "اصلاح گروه واسطه";
            this.NewMode = false;
            this.MyVasetehGroup = _MyVasetehGroup;
            FillForm(this.MyVasetehGroup);

            textBox_VasetehGroupName.Select();
        }
        #endregion
        #region Function
        /// <summary>
        /// Copies only the code and the name into the text boxes; other fields of the record are
        /// not shown.
        /// </summary>
        private void FillForm(VasetehGroupDATA _MyVasetehGroup)
        {
            textBox_VasetehGroupCode.Text = _MyVasetehGroup.VasetehGroupCode;
            textBox_VasetehGroupName.Text = _MyVasetehGroup.VasetehGroupName;
        }
        /// <summary>
        /// Resets the inputs for the next new entry and asks the DA for a fresh code with the same
        /// "1" fallback. It does not touch MyVasetehGroup; the caller replaces that itself.
        /// </summary>
        private void ClearMyForm()
        {
            textBox_VasetehGroupName.Text = "";
            textBox_VasetehGroupCode.Text = m_VasetehGroupDA.RetVasetehGroupCode();
            if (textBox_VasetehGroupCode.Text == "")
                textBox_VasetehGroupCode.Text = "1";
        }
        #endregion
        private void VasetehGroupForm_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Jumps to the last grid row, but only when the grid has at least one row.
        /// </summary>
        protected override void Last_toolStripButton_Click(object sender, EventArgs e)
        {
            if (VasetehGroupList.dv.RowCount > 0)
            {
                this.NewMode = false;

                int i = VasetehGroupList.dv.CurrentRow.Index;
                // Setting CurrentCell moves CurrentRow, and the next line reads the id from that
                // row. The record is then reloaded from the DA, so the form shows stored values
                // rather than grid text.
                VasetehGroupList.dv.CurrentCell = VasetehGroupList.dv.Rows[VasetehGroupList.dv.RowCount - 1].Cells[VasetehGroupList.ColumnSearch];
                int id = Convert.ToInt32(VasetehGroupList.dv.CurrentRow.Cells["VasetehGroupId"].Value);

                this.MyVasetehGroup = m_VasetehGroupDA.GetById(id);
                FillForm(this.MyVasetehGroup);
            }
        }
        /// <summary>
        /// Moves one row down. With 5 rows and the current index at 4, the test 4 &lt; 4 fails and
        /// nothing changes, so the last row stays put.
        /// </summary>
        protected override void Next_toolStripButton_Click(object sender, EventArgs e)
        {
            if (VasetehGroupList.dv.CurrentRow != null)
            {
                int i = VasetehGroupList.dv.CurrentRow.Index;
                if (i < VasetehGroupList.dv.RowCount - 1)
                {
                    this.NewMode = false;
                    VasetehGroupList.dv.CurrentCell = VasetehGroupList.dv.Rows[i + 1].Cells[VasetehGroupList.ColumnSearch];
                    int id = Convert.ToInt32(VasetehGroupList.dv.CurrentRow.Cells["VasetehGroupId"].Value);

                    this.MyVasetehGroup = m_VasetehGroupDA.GetById(id);
                    FillForm(this.MyVasetehGroup);
                }
            }
        }
        /// <summary>
        /// Moves one row up; at index 0 nothing happens.
        /// </summary>
        protected override void Previous_toolStripButton_Click(object sender, EventArgs e)
        {
            if (VasetehGroupList.dv.CurrentRow != null)
            {
                int i = VasetehGroupList.dv.CurrentRow.Index;
                if (i > 0)
                {
                    this.NewMode = false;
                    VasetehGroupList.dv.CurrentCell = VasetehGroupList.dv.Rows[i - 1].Cells[VasetehGroupList.ColumnSearch];
                    int id = Convert.ToInt32(VasetehGroupList.dv.CurrentRow.Cells["VasetehGroupId"].Value);

                    this.MyVasetehGroup = m_VasetehGroupDA.GetById(id);
                    FillForm(this.MyVasetehGroup);
                }
            }
        }
        /// <summary>
        /// Jumps to row 0 when the grid has any rows, then loads that record the same way as the
        /// other navigation buttons.
        /// </summary>
        protected override void First_toolStripButton_Click(object sender, EventArgs e)
        {
            if (VasetehGroupList.dv.RowCount > 0)
            {
                this.NewMode = false;
                int i = VasetehGroupList.dv.CurrentRow.Index;

                VasetehGroupList.dv.CurrentCell = VasetehGroupList.dv.Rows[0].Cells[VasetehGroupList.ColumnSearch];
                int id = Convert.ToInt32(VasetehGroupList.dv.CurrentRow.Cells["VasetehGroupId"].Value);

                this.MyVasetehGroup = m_VasetehGroupDA.GetById(id);
                FillForm(this.MyVasetehGroup);
            }
        }

        /// <summary>
        /// Saves and keeps the form open for further entries.
        /// </summary>
        private void uiButton1_Click(object sender, EventArgs e)
        {
            // The name is checked before the code, so only one error shows at a time. The
            // TextChanged handlers clear it once the field is filled.
            if (textBox_VasetehGroupName.Text.Trim() == "")
            {
                errorProvider1.SetError(textBox_VasetehGroupName, "لطفا نام گروه را وارد کنید");
                return;
            }
            if (textBox_VasetehGroupCode.Text.Trim() == "")
            {
                errorProvider1.SetError(textBox_VasetehGroupCode, "لطفا کد گروه را وارد کنید");
                return;
            }

            // Save gate: a declined name warning turns it false, and a duplicate code returns
            // before saving.
            bool Estelam = true;
            if (this.NewMode)
            {
                // Single quotes are doubled to fit inside the SQL literal; for example a'b is sent
                // as 'a''b'.
                IList<VasetehGroupDTO> list = this.m_VasetehGroupDA.FindDTO(" where VasetehGroupName='" + textBox_VasetehGroupName.Text.Replace("'", "''") + "'");
                if (list.Count > 0)
                {
                    string message = "نام گروه واسطه تكراري است . آيا ثبت شود ؟";
                    // Choosing OK accepts the duplicate name, and the save continues to the code
                    // check.
                    if (MsgBox.ShowMessage(0, message, " ", "بله", "خیر", "",
                         MessageBoxButtons.OKCancel, MessageBoxIcon.Question) ==
                                                  System.Windows.Forms.DialogResult.OK)
                        Estelam = true;
                    else
                        Estelam = false;
                }
                if (Estelam)
                {
                    // A duplicate code cannot be overridden: the message is shown and the handler
                    // returns without saving.
                    list = this.m_VasetehGroupDA.FindDTO(" where VasetehGroupCode='" + textBox_VasetehGroupCode.Text.Replace("'", "''") + "'");
                    if (list.Count > 0)
                    {
                        string message = "کد گروه واسطه تكراري است . لطفا اصلاح فرمایید";
                        MsgBox.ShowMessage(0, message, " ", "تایید", "", "",
                             MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        Estelam = false;
                        return;
                    }
                }
            }
            else
            {
                // Edit mode leaves out the record's own id. For record 7 named X, the query is
                // "VasetehGroupId <> 7 AND VasetehGroupName='X'", so keeping an unchanged name is
                // not reported as a duplicate.
                IList<VasetehGroupDTO> list = this.m_VasetehGroupDA.FindDTO(" where VasetehGroupId <> " + this.MyVasetehGroup.VasetehGroupId + " AND VasetehGroupName='" + textBox_VasetehGroupName.Text.Replace("'", "''") + "'");
                if (list.Count > 0)
                {
                    string message = "نام گروه واسطه تكراري است . آيا ثبت شود ؟";
                    if (MsgBox.ShowMessage(0, message, " ", "بله", "خیر", "",
                           MessageBoxButtons.OKCancel, MessageBoxIcon.Question) ==
                                              System.Windows.Forms.DialogResult.OK)
                        Estelam = true;
                    else
                        Estelam = false;
                }
                if (Estelam)
                {
                    list = this.m_VasetehGroupDA.FindDTO(" where VasetehGroupId <> " + this.MyVasetehGroup.VasetehGroupId + " AND VasetehGroupCode='" + textBox_VasetehGroupCode.Text.Replace("'", "''") + "'");
                    if (list.Count > 0)
                    {
                        string message = "کد گروه واسطه تكراري است . لطفا اصلاح فرمایید";
                        MsgBox.ShowMessage(0, message, " ", "تایید", "", "",
                              MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        Estelam = false;
                        return;
                    }
                }
            }

            if (Estelam)
            {
                // Holds the current id for an update; for an insert it is replaced by the id that
                // Insert returns, so the grid can find the new row afterwards.
                int RecordId = MyVasetehGroup.VasetehGroupId;
                // Both values pass through SafeFarsiStr before they are stored in the record.
                MyVasetehGroup.VasetehGroupName = SafeFarsiStr(textBox_VasetehGroupName.Text);
                MyVasetehGroup.VasetehGroupCode = SafeFarsiStr(textBox_VasetehGroupCode.Text);

                if (NewMode)
                    RecordId = m_VasetehGroupDA.Insert(MyVasetehGroup);
                else
                {
                    // Update reports through this output value; a nonzero value shows the
                    // other-user message. The rest of the save still runs after that message.
                    int NoConcurrency = 0;
                    m_VasetehGroupDA.Update(MyVasetehGroup, out NoConcurrency );
                    if (NoConcurrency != 0)
                        MessageBox.Show("گروه مورد نظر توسط کاربر دیگری تغییر داده شده است \nلطفا فرم را بسته و جهت اصلاح گروه ، فرم مربوطه را مجددا باز نمایید",
                        "خطای شبکه ");
                    // After an edit the form returns to new mode, so the next save from the
                    // cleared form inserts instead of updating.
                    NewMode = true;

                }

                // Rebinds the grid with the list's own filter and sort, built as myWhereStr + "
                // Order by " + ColumnSearch + _SortMode, so the grid keeps the view the list
                // window set.
                VasetehGroupList.dv.DataSource =
                              m_VasetehGroupDA.FindDTO(VasetehGroupList.myWhereStr + " Order by " + VasetehGroupList.ColumnSearch + VasetehGroupList._SortMode);

                // Looks for the saved id in the refreshed rows, makes that row current and scrolls
                // it to the top. If the list's filter leaves it out, the loop selects nothing.
                for (int i = 0; i < VasetehGroupList.dv.RowCount; i++)
                {
                    if (Convert.ToInt32(VasetehGroupList.dv.Rows[i].Cells["VasetehGroupId"].Value) == RecordId)
                    {
                        VasetehGroupList.dv.CurrentCell =
                        VasetehGroupList.dv.Rows[i].Cells[VasetehGroupList.ColumnSearch];
                        VasetehGroupList.dv.FirstDisplayedScrollingRowIndex = i;
                        break;
                    }
                }
                // Clears the inputs and starts a fresh record object, so the next save does not
                // write into the one just saved.
                ClearMyForm();
                MyVasetehGroup = new VasetehGroupDATA();
                textBox_VasetehGroupName.Select();
            }
        }

        /// <summary>
        /// Removes the required-field error as soon as the code is no longer blank.
        /// </summary>
        private void textBox_VasetehGroupCode_TextChanged(object sender, EventArgs e)
        {
            if (textBox_VasetehGroupCode.Text.Trim() != "")
                errorProvider1.SetError(textBox_VasetehGroupCode, "");
        }

        /// <summary>
        /// Removes the required-field error as soon as the name is no longer blank.
        /// </summary>
        private void textBox_VasetehGroupName_TextChanged(object sender, EventArgs e)
        {
            if (textBox_VasetehGroupName.Text.Trim() != "")
                errorProvider1.SetError(textBox_VasetehGroupName, "");
        }

        /// <summary>
        /// Enter moves focus from the code box to the name box.
        /// </summary>
        private void textBox_VasetehGroupCode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter) textBox_VasetehGroupName.Select();
        }

        /// <summary>
        /// Enter in the name box moves focus to the save-and-continue button.
        /// </summary>
        private void textBox_VasetehGroupName_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter) uiButton1.Select(); ;
        }

        /// <summary>
        /// Runs the same validation, duplicate checks and save as uiButton1, but closes the form
        /// afterwards instead of clearing it.
        /// </summary>
        private void uiButton2_Click(object sender, EventArgs e)
        {
            if (textBox_VasetehGroupName.Text.Trim() == "")
            {
                errorProvider1.SetError(textBox_VasetehGroupName, "لطفا نام گروه را وارد کنید");
                return;
            }
            if (textBox_VasetehGroupCode.Text.Trim() == "")
            {
                errorProvider1.SetError(textBox_VasetehGroupCode, "لطفا کد گروه را وارد کنید");
                return;
            }

            bool Estelam = true;
            if (this.NewMode)
            {
                IList<VasetehGroupDTO> list = this.m_VasetehGroupDA.FindDTO(" where VasetehGroupName='" + textBox_VasetehGroupName.Text.Replace("'", "''") + "'");
                if (list.Count > 0)
                {
                    string message = "نام گروه واسطه تكراري است . آيا ثبت شود ؟";
                    if (MsgBox.ShowMessage(0, message, " ", "بله", "خیر", "",
                         MessageBoxButtons.OKCancel, MessageBoxIcon.Question) ==
                                                  System.Windows.Forms.DialogResult.OK)
                        Estelam = true;
                    else
                        Estelam = false;
                }
                if (Estelam)
                {
                    list = this.m_VasetehGroupDA.FindDTO(" where VasetehGroupCode='" + textBox_VasetehGroupCode.Text.Replace("'", "''") + "'");
                    if (list.Count > 0)
                    {
                        string message = "کد گروه واسطه تكراري است . لطفا اصلاح فرمایید";
                        MsgBox.ShowMessage(0, message, " ", "تایید", "", "",
                             MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        Estelam = false;
                        return;
                    }
                }
            }
            else
            {
                IList<VasetehGroupDTO> list = this.m_VasetehGroupDA.FindDTO(" where VasetehGroupId <> " + this.MyVasetehGroup.VasetehGroupId + " AND VasetehGroupName='" + textBox_VasetehGroupName.Text.Replace("'", "''") + "'");
                if (list.Count > 0)
                {
                    string message = "نام گروه واسطه تكراري است . آيا ثبت شود ؟";
                    if (MsgBox.ShowMessage(0, message, " ", "بله", "خیر", "",
                           MessageBoxButtons.OKCancel, MessageBoxIcon.Question) ==
                                              System.Windows.Forms.DialogResult.OK)
                        Estelam = true;
                    else
                        Estelam = false;
                }
                if (Estelam)
                {
                    list = this.m_VasetehGroupDA.FindDTO(" where VasetehGroupId <> " + this.MyVasetehGroup.VasetehGroupId + " AND VasetehGroupCode='" + textBox_VasetehGroupCode.Text.Replace("'", "''") + "'");
                    if (list.Count > 0)
                    {
                        string message = "کد گروه واسطه تكراري است . لطفا اصلاح فرمایید";
                        MsgBox.ShowMessage(0, message, " ", "تایید", "", "",
                              MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        Estelam = false;
                        return;
                    }
                }
            }

            // Only reached when no duplicate check blocked the save; the same insert or update
            // path as uiButton1 follows.
            if (Estelam)
            {
                int RecordId = MyVasetehGroup.VasetehGroupId;
                MyVasetehGroup.VasetehGroupName = SafeFarsiStr(textBox_VasetehGroupName.Text);
                MyVasetehGroup.VasetehGroupCode = SafeFarsiStr(textBox_VasetehGroupCode.Text);

                if (NewMode)
                    RecordId = m_VasetehGroupDA.Insert(MyVasetehGroup);
                else
                {
                    int NoConcurrency = 0;
                    m_VasetehGroupDA.Update(MyVasetehGroup,out NoConcurrency );
                    if (NoConcurrency != 0)
                        MessageBox.Show("گروه مورد نظر توسط کاربر دیگری تغییر داده شده است \nلطفا فرم را بسته و جهت اصلاح گروه ، فرم مربوطه را مجددا باز نمایید",
                        "خطای شبکه ");
                    NewMode = true;

                }

                VasetehGroupList.dv.DataSource =
                              m_VasetehGroupDA.FindDTO(VasetehGroupList.myWhereStr + " Order by " + VasetehGroupList.ColumnSearch + VasetehGroupList._SortMode);

                for (int i = 0; i < VasetehGroupList.dv.RowCount; i++)
                {
                    if (Convert.ToInt32(VasetehGroupList.dv.Rows[i].Cells["VasetehGroupId"].Value) == RecordId)
                    {
                        VasetehGroupList.dv.CurrentCell =
                        VasetehGroupList.dv.Rows[i].Cells[VasetehGroupList.ColumnSearch];
                        VasetehGroupList.dv.FirstDisplayedScrollingRowIndex = i;
                        break;
                    }
                }
                // Closes only after the grid has been rebound and the saved row selected, so the
                // list window shows that row.
                Close();
            }
        }

        /// <summary>
        /// Typed characters that are neither numeric nor control keys are discarded. char.IsNumber also accepts digits
        /// from other scripts, such as Persian digits.
        /// </summary>
        private void textBox_VasetehGroupCode_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsNumber(e.KeyChar) && !char.IsControl(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        #region Auto generated code
        /// <summary>
        /// Disposes the designer container, which holds errorProvider1, and then lets the base form
        /// release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }
        IContainer components;
        /// <summary>
        /// Builds the two labelled text boxes inside uiGroupBox1, which is inherited from BaseForm1
        /// along with uiGroupBox2 and both buttons. The name box allows 50 characters and the code
        /// box 15, and the code box takes only the digits let through by its KeyPress handler. The
        /// title set here is overwritten by the constructors, because they run this first.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.textBox_VasetehGroupName = new System.Windows.Forms.TextBox();
            this.label_MasirName = new System.Windows.Forms.Label();
            this.textBox_VasetehGroupCode = new System.Windows.Forms.TextBox();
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
            this.uiGroupBox1.Controls.Add(this.textBox_VasetehGroupName);
            this.uiGroupBox1.Controls.Add(this.label_MasirName);
            this.uiGroupBox1.Controls.Add(this.textBox_VasetehGroupCode);
            this.uiGroupBox1.Controls.Add(this.label_MasirCode);
            this.uiGroupBox1.Location = new System.Drawing.Point(0, 59);
            this.uiGroupBox1.Size = new System.Drawing.Size(486, 185);
            // 
            // uiGroupBox2
            // 
            this.uiGroupBox2.Location = new System.Drawing.Point(0, 244);
            this.uiGroupBox2.Size = new System.Drawing.Size(486, 67);
            // 
            // uiButton2
            // 
            this.uiButton2.Click += new System.EventHandler(this.uiButton2_Click);
            // 
            // uiButton1
            // 
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // textBox_VasetehGroupName
            // 
            this.textBox_VasetehGroupName.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textBox_VasetehGroupName.Location = new System.Drawing.Point(39, 52);
            this.textBox_VasetehGroupName.MaxLength = 50;
            this.textBox_VasetehGroupName.Name = "textBox_VasetehGroupName";
            this.textBox_VasetehGroupName.Size = new System.Drawing.Size(291, 33);
            this.textBox_VasetehGroupName.TabIndex = 11;
            this.textBox_VasetehGroupName.TextChanged += new System.EventHandler(this.textBox_VasetehGroupName_TextChanged);
            this.textBox_VasetehGroupName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_VasetehGroupName_KeyDown);
            // 
            // label_MasirName
            // 
            this.label_MasirName.AutoSize = true;
            this.label_MasirName.Location = new System.Drawing.Point(336, 62);
            this.label_MasirName.Name = "label_MasirName";
            this.label_MasirName.Size = new System.Drawing.Size(92, 21);
            this.label_MasirName.TabIndex = 10;
            this.label_MasirName.Text = "نام گروه واسطه";
            this.label_MasirName.UseCompatibleTextRendering = true;
            // 
            // textBox_VasetehGroupCode
            // 
            this.textBox_VasetehGroupCode.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textBox_VasetehGroupCode.Location = new System.Drawing.Point(140, 96);
            this.textBox_VasetehGroupCode.MaxLength = 15;
            this.textBox_VasetehGroupCode.Name = "textBox_VasetehGroupCode";
            this.textBox_VasetehGroupCode.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.textBox_VasetehGroupCode.Size = new System.Drawing.Size(190, 33);
            this.textBox_VasetehGroupCode.TabIndex = 9;
            this.textBox_VasetehGroupCode.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox_VasetehGroupCode.TextChanged += new System.EventHandler(this.textBox_VasetehGroupCode_TextChanged);
            this.textBox_VasetehGroupCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_VasetehGroupCode_KeyDown);
            this.textBox_VasetehGroupCode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_VasetehGroupCode_KeyPress);
            // 
            // label_MasirCode
            // 
            this.label_MasirCode.AutoSize = true;
            this.label_MasirCode.Location = new System.Drawing.Point(336, 106);
            this.label_MasirCode.Name = "label_MasirCode";
            this.label_MasirCode.Size = new System.Drawing.Size(90, 21);
            this.label_MasirCode.TabIndex = 8;
            this.label_MasirCode.Text = "کد گروه واسطه";
            this.label_MasirCode.UseCompatibleTextRendering = true;
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // VasetehGroupForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(486, 311);
            this.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.Name = "VasetehGroupForm";
            this.Text = "VasetehGroupForm";
            this.Load += new System.EventHandler(this.VasetehGroupForm_Load);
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
        /// Designer-created controls; the code box and the name box are the only inputs the save
        /// logic reads.
        /// </summary>
        private TextBox textBox_VasetehGroupName;
        private Label label_MasirName;
        private TextBox textBox_VasetehGroupCode;
        private Label label_MasirCode;
        private ErrorProvider errorProvider1;
        #endregion
    }
}
