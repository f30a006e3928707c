/*
 * A dialog for writing a new daily note or changing an existing one. Both constructors bind the
 * employee and topic combos to tables loaded through the data-access objects. The new-note
 * constructor fills the date and time with the current moment, and the edit constructor fills
 * every field from the note it is given. Enter moves focus from field to field, and typing in a
 * combo opens a lookup dialog and then rebinds it. An OK click checks the required fields and
 * copies the inputs into my_UserDailyNote. It also sets _Error, and FormClosing reads that flag to
 * decide whether the dialog may close.
 */
namespace Telbelor.WinUI.Forms
{
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    using Janus.Windows.GridEX;
    using Janus.Windows.GridEX.EditControls;
    using Telbelor.DA;
    using Telbelor.WinUI.Lists;
    using Telbelor.Model.Data;

    /// <summary>
    /// Dialog that records a new daily note or edits an existing one. The note object in
    /// my_UserDailyNote is filled only when OK passes validation.
    /// </summary>
    public class UserDailyNoteForm : BaseForm1
    {
        /// <summary>
        /// In edit mode this is the very object passed to the constructor, not a copy, so a
        /// successful OK writes the new values straight into it. In new mode it is a fresh instance
        /// built here.
        /// </summary>
        public UserDailyNoteDATA my_UserDailyNote;
        private NoteMozoDA m_NoteMozoDA;
        private CommonDA m_CommonDA;
        private CustomerDA m_CustomerDA;
        /// <summary>
        /// Set by uiButton1_Click when a required field is empty and cleared by either button
        /// click. FormClosing copies it into e.Cancel, so true keeps the dialog open.
        /// </summary>
        private bool _Error;

        private IContainer components;
        private TextBox textBox_Sharh;
        private ComboBox comboBox_NoteMozo;
        private Label label1;
        private Label label4;
        private IntegerUpDown integerUpDown_NoteTimeMinute;
        private IntegerUpDown integerUpDown_NoteTimeHour;
        private Label label_NoteDay;
        private Label label5;
        private MaskedEditBox maskedEditBox_NoteDate;
        private ErrorProvider errorProvider1;
        private Label label_Karmand;
        private ComboBox comboBox_Karmand;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox3;
        private RadioButton radioButton_PrivateNote;
        private RadioButton radioButton_PublicNote;
        private Button button_Attachment;

        public UserDailyNoteForm()
        {
            this.InitializeComponent();
            this.m_NoteMozoDA = new NoteMozoDA();
            this.m_CommonDA = new CommonDA();
            this.m_CustomerDA = new CustomerDA();
            this.my_UserDailyNote = new UserDailyNoteDATA();
            this.Text = "ثبت یادداشت";
            // New notes start private and are stamped with the current Shamsi date and time.
            radioButton_PrivateNote.Checked = true;
            maskedEditBox_NoteDate.Text = this.m_CommonDA.MiladiToShamsi(DateTime.Now);
            // The text returned here is sliced by position just below.
            string time = this.m_CommonDA.CurrentTimeLong();
            // Assumes "HH:mm" text: characters 0-1 are the hour and 3-4 the minute, so "14:07"
            // gives 14 and 7.
            integerUpDown_NoteTimeHour.Value = Convert.ToInt32(time.Substring(0, 2));
            integerUpDown_NoteTimeMinute.Value = Convert.ToInt32(time.Substring(3, 2));
            var dataset = new System.Data.DataSet();
            // The combo lists only rows that pass this filter. The table is fetched by the name
            // "Customer", and DataTableCollection returns null for a missing name, which would
            // leave the combo unbound.
            dataset = this.m_CustomerDA.FindAllCustomer(" WHERE     ( Personel = 1 ) AND (IsActive=1) ");
            comboBox_Karmand.DataSource = dataset.Tables["Customer"];
            comboBox_Karmand.DisplayMember = "CustomerName";
            comboBox_Karmand.ValueMember = "CustomerId";
            // This clears only the local variable. The DataTable stays alive as the combo's
            // DataSource.
            dataset = null;
            var dataset1 = new System.Data.DataSet();
            dataset1 = this.m_NoteMozoDA.FindAllNoteMozo();
            comboBox_NoteMozo.DataSource = dataset1.Tables["NoteMozo"];
            comboBox_NoteMozo.DisplayMember = "NoteMozoName";
            comboBox_NoteMozo.ValueMember = "NoteMozoId";
            dataset1 = null;
            // Focus starts in the date box, where the Enter chain begins.
            maskedEditBox_NoteDate.Select();
        }

        /// <summary>
        /// Edit-mode constructor. It binds the same two combos as the new-note constructor, then
        /// puts the passed note's values into every input.
        /// </summary>
        public UserDailyNoteForm(UserDailyNoteDATA _my_UserDailyNote)
        {
            this.InitializeComponent();
            this.m_NoteMozoDA = new NoteMozoDA();
            this.m_CommonDA = new CommonDA();
            this.m_CustomerDA = new CustomerDA();
            this.my_UserDailyNote = _my_UserDailyNote;
            this.Text = "اصلاح یادداشت";
            var dataset = new System.Data.DataSet();
            dataset = this.m_CustomerDA.FindAllCustomer(" WHERE     ( Personel = 1 ) AND (IsActive=1) ");
            comboBox_Karmand.DataSource = dataset.Tables["Customer"];
            comboBox_Karmand.DisplayMember = "CustomerName";
            comboBox_Karmand.ValueMember = "CustomerId";
            // SelectedValue is set only after DataSource and ValueMember, because before binding
            // there is nothing to match the id against.
            comboBox_Karmand.SelectedValue = my_UserDailyNote.KarmandId;
            dataset = null;
            var dataset1 = new System.Data.DataSet();
            dataset1 = this.m_NoteMozoDA.FindAllNoteMozo();
            comboBox_NoteMozo.DataSource = dataset1.Tables["NoteMozo"];
            comboBox_NoteMozo.DisplayMember = "NoteMozoName";
            comboBox_NoteMozo.ValueMember = "NoteMozoId";
            // Same order as for the employee combo: the selection is set only after binding.
            comboBox_NoteMozo.SelectedValue = my_UserDailyNote.NoteMozoId;
            dataset1 = null;
            // The two radio buttons share uiGroupBox3, so checking one clears the other.
            // PublicNote alone decides which one is checked.
            if (my_UserDailyNote.PublicNote)
            {
                radioButton_PublicNote.Checked = true;
            }
            else
            {
                radioButton_PrivateNote.Checked = true;
            }

            // NoteDate is kept as a DateTime and shown in the box as Shamsi text. OK converts it
            // back with ShamsiToMiladi.
            maskedEditBox_NoteDate.Text = this.m_CommonDA.MiladiToShamsi(my_UserDailyNote.NoteDate);
            // Same "HH:mm" slicing as the new-note constructor. A shorter NoteTime string throws
            // here.
            integerUpDown_NoteTimeHour.Value = Convert.ToInt32(my_UserDailyNote.NoteTime.Substring(0, 2));
            integerUpDown_NoteTimeMinute.Value = Convert.ToInt32(my_UserDailyNote.NoteTime.Substring(3, 2));
            textBox_Sharh.Text = my_UserDailyNote.Sharh;
            maskedEditBox_NoteDate.Select();
        }

        private void UserDailyNoteForm_Load(object sender, EventArgs e)
        {
            // The inherited toolbar is hidden and the form shrinks by its height so no empty band
            // is left.
            toolStrip1.Visible = false;
            // Example: a toolbar 25 pixels high cuts the form height by 25.
            this.Height -= this.toolStrip1.Height;
        }

        private void maskedEditBox_NoteDate_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter moves through date, hour, minute and then the note text.
            if (e.KeyCode == Keys.Return)
            {
                integerUpDown_NoteTimeHour.Select();
            }
        }

        /// <summary>
        /// Second step of the Enter chain, from hour to minute.
        /// </summary>
        private void integerUpDown_NoteTimeHour_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                integerUpDown_NoteTimeMinute.Select();
            }
        }

        private void integerUpDown_NoteTimeMinute_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                textBox_Sharh.Select();
            }
        }

        private void maskedEditBox_NoteDate_Validating(object sender, CancelEventArgs e)
        {
            // The mask "0000/00/00" is ten characters, so any other length means an incomplete
            // date. e.Cancel keeps focus in the box until the date is valid.
            if (maskedEditBox_NoteDate.Text.Length != 10)
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_NoteDate.Select();
                e.Cancel = true;
            }
            else if (!this.m_CommonDA.ShamsiDateIsTrue(maskedEditBox_NoteDate.Text))
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_NoteDate.Select();
                e.Cancel = true;
            }
        }

        /// <summary>
        /// uiButton2 carries DialogResult.Cancel. Clearing the flag here lets FormClosing allow the
        /// close.
        /// </summary>
        private void uiButton2_Click(object sender, EventArgs e)
        {
            // Cancel clears the flag so FormClosing lets the dialog close even after a failed OK.
            _Error = false;
        }

        private void uiButton1_Click(object sender, EventArgs e)
        {
            // Reset on every click so one earlier failure does not keep blocking the close once
            // the input is valid.
            _Error = false;

            // Checks run in this order and stop at the first missing field, so one click flags at
            // most one control.
            if (comboBox_Karmand.SelectedValue == null)
            {
                // The error icon goes on the first empty field, and _Error stops the close that
                // OK's DialogResult would otherwise start.
                this.errorProvider1.SetError(this.comboBox_Karmand, "لطفا نام کارمند را مشخص نمایید");
                _Error = true;
            }
            else if (comboBox_NoteMozo.SelectedValue == null)
            {
                this.errorProvider1.SetError(this.comboBox_NoteMozo, "لطفا موضوع یادداشت را مشخص نمایید");
                _Error = true;
            }
            else if (textBox_Sharh.Text.Trim() == "")
            {
                this.errorProvider1.SetError(this.textBox_Sharh, "لطفا شرح یادداشت را وارد نمایید");
                _Error = true;
            }
            else
            {
                // The note is written only in this branch, so a click that fails validation leaves
                // its fields as they were.
                this.my_UserDailyNote.PublicNote = this.radioButton_PublicNote.Checked;
                // SelectedValue holds the CustomerId column because ValueMember names it. The null
                // check above ensures a row is selected.
                this.my_UserDailyNote.KarmandId = Convert.ToInt32(this.comboBox_Karmand.SelectedValue);
                // The date box's Validating handler has already rejected text of the wrong length
                // or a failed ShamsiDateIsTrue check before OK can run.
                this.my_UserDailyNote.NoteDate = this.m_CommonDA.ShamsiToMiladi(this.maskedEditBox_NoteDate.Text);
                // Pads hour and minute to two digits to keep the "HH:mm" shape the edit
                // constructor slices: 9 and 5 become "09:05".
                string mHour, mMinute;
                // The up-down maximums of 23 and 59 limit hour and minute to two digits, so
                // padding a single digit is the only case needed.
                mHour = integerUpDown_NoteTimeHour.Value.ToString();
                if (mHour.Length == 1) mHour = "0" + mHour;
                mMinute = integerUpDown_NoteTimeMinute.Value.ToString();
                if (mMinute.Length == 1) mMinute = "0" + mMinute;
                my_UserDailyNote.NoteTime = mHour + ":" + mMinute;
                // Derived from NoteDate, so it must come after the Shamsi date is converted.
                my_UserDailyNote.NoteDay = m_CommonDA.RetDayOfWeak(this.my_UserDailyNote.NoteDate);
                my_UserDailyNote.NoteMozoId = Convert.ToInt32(this.comboBox_NoteMozo.SelectedValue);
                // The saved text is trimmed, matching the emptiness check above, so whitespace
                // alone never counts as content.
                my_UserDailyNote.Sharh = this.textBox_Sharh.Text.Trim();
            }
        }

        private void UserDailyNoteForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Stops the close while the last OK click left _Error set. OK carries DialogResult.OK
            // and would otherwise close the dialog on invalid input.
            e.Cancel = _Error;
        }

        private void comboBox_Karmand_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter passes through. Any other key is swallowed and opens the employee list seeded
            // with that character.
            if (e.KeyChar == (char) Keys.Return) return;
            e.Handled = true;

            var dataset = new System.Data.DataSet();
            // The typed character goes to the lookup dialog. The other two arguments are passed
            // unchanged.
            CustomersList list = new CustomersList(e.KeyChar, "FullName", false);
            if (list.ShowDialog() == DialogResult.OK)
            {
                // Rebinds in both branches so rows added or changed in the list dialog show up.
                dataset = this.m_CustomerDA.FindAllCustomer("WHERE ( Personel = 1 ) AND (IsActive=1) ");
                comboBox_Karmand.DataSource = dataset.Tables["Customer"];
                comboBox_Karmand.DisplayMember = "CustomerName";
                comboBox_Karmand.ValueMember = "CustomerId";
                // The combo holds only active staff rows, so a picked customer that is not both is
                // not selected.
                if (list.myCustomerData.Personel && list.myCustomerData.IsActive)
                    comboBox_Karmand.SelectedValue = list.myCustomerData.CustomerId;
                dataset = null;
            }
            else
            {
                // Rebinding clears the current selection, so after a cancelled lookup the combo
                // shows the table's default row, not the earlier choice.
                dataset = this.m_CustomerDA.FindAllCustomer("WHERE ( Personel = 1 ) AND (IsActive=1) ");
                comboBox_Karmand.DataSource = dataset.Tables["Customer"];
                comboBox_Karmand.DisplayMember = "CustomerName";
                comboBox_Karmand.ValueMember = "CustomerId";
                dataset = null;
            }
        }

        /// <summary>
        /// Same pattern as the employee combo: Enter passes through and any other key is swallowed
        /// to open the topic list. Unlike the employee lookup, the typed character is not passed
        /// on.
        /// </summary>
        private void comboBox_NoteMozo_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char) Keys.Return) return;
            e.Handled = true;

            var dataset = new System.Data.DataSet();
            NoteMozoList list = new NoteMozoList();
            if (list.ShowDialog() == DialogResult.OK)
            {
                // Rebinding after OK brings in topics that the list dialog may have added.
                dataset = this.m_NoteMozoDA.FindAllNoteMozo();
                comboBox_NoteMozo.DataSource = dataset.Tables["NoteMozo"];
                comboBox_NoteMozo.DisplayMember = "NoteMozoName";
                comboBox_NoteMozo.ValueMember = "NoteMozoId";
                dataset = null;
                // The list can close with OK and no chosen topic. The combo is then refreshed
                // without a selection.
                if (list.My_NoteMozo != null)
                {
                    comboBox_NoteMozo.SelectedValue = list.My_NoteMozo.NoteMozoId;
                }
            }
            else
            {
                dataset = this.m_NoteMozoDA.FindAllNoteMozo();
                comboBox_NoteMozo.DataSource = dataset.Tables["NoteMozo"];
                comboBox_NoteMozo.DisplayMember = "NoteMozoName";
                comboBox_NoteMozo.ValueMember = "NoteMozoId";
                dataset = null;
            }
        }

        private void button_Attachment_Click(object sender, EventArgs e)
        {
            // The attachment form works on the note's own attachment list.
            UserDailyNoteAttachmentForm frm = new UserDailyNoteAttachmentForm(my_UserDailyNote.TheUserDailyNoteAttachmentList);
            // The result of ShowDialog is not checked, and no validation or _Error logic applies
            // to this button.
            frm.ShowDialog();
        }

        private void textBox_Sharh_TextChanged(object sender, EventArgs e)
        {
            // Clears only this field's error once text is present. The combo errors are reset only
            // through the next OK click.
            if (textBox_Sharh.Text.Trim() != "")
                errorProvider1.SetError(this.textBox_Sharh, "");
        }

        /// <summary>
        /// The ErrorProvider is created with this.components as its container, so disposing
        /// components disposes the provider too.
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
        /// Builds the controls and wires the events. uiGroupBox1, uiGroupBox2, uiButton1, uiButton2
        /// and toolStrip1 come from BaseForm1. OK and Cancel get DialogResult values, which is why
        /// FormClosing has to veto invalid closes. The date mask "0000/00/00" is ten characters,
        /// matching the Validating length test. The hour and minute maximums of 23 and 59 bound the
        /// values padded in OK. Both combos use DropDownList style, so typing cannot edit their
        /// text, and the KeyPress handlers turn keystrokes into lookup dialogs instead.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.label4 = new Label();
            this.integerUpDown_NoteTimeMinute = new IntegerUpDown();
            this.integerUpDown_NoteTimeHour = new IntegerUpDown();
            this.label_NoteDay = new Label();
            this.label5 = new Label();
            this.maskedEditBox_NoteDate = new MaskedEditBox();
            this.label1 = new Label();
            this.comboBox_NoteMozo = new ComboBox();
            this.textBox_Sharh = new TextBox();
            this.errorProvider1 = new ErrorProvider(this.components);
            this.label_Karmand = new Label();
            this.comboBox_Karmand = new ComboBox();
            this.button_Attachment = new Button();
            this.radioButton_PrivateNote = new RadioButton();
            this.radioButton_PublicNote = new RadioButton();
            this.uiGroupBox3 = new Janus.Windows.EditControls.UIGroupBox();
            ((ISupportInitialize)(this.uiGroupBox1)).BeginInit();
            this.uiGroupBox1.SuspendLayout();
            ((ISupportInitialize)(this.uiGroupBox2)).BeginInit();
            this.uiGroupBox2.SuspendLayout();
            ((ISupportInitialize)(this.errorProvider1)).BeginInit();
            ((ISupportInitialize)(this.uiGroupBox3)).BeginInit();
            this.uiGroupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // uiGroupBox1
            // 
            this.uiGroupBox1.Controls.Add(this.uiGroupBox3);
            this.uiGroupBox1.Controls.Add(this.label_Karmand);
            this.uiGroupBox1.Controls.Add(this.comboBox_Karmand);
            this.uiGroupBox1.Controls.Add(this.textBox_Sharh);
            this.uiGroupBox1.Controls.Add(this.comboBox_NoteMozo);
            this.uiGroupBox1.Controls.Add(this.label1);
            this.uiGroupBox1.Controls.Add(this.label4);
            this.uiGroupBox1.Controls.Add(this.integerUpDown_NoteTimeMinute);
            this.uiGroupBox1.Controls.Add(this.integerUpDown_NoteTimeHour);
            this.uiGroupBox1.Controls.Add(this.label_NoteDay);
            this.uiGroupBox1.Controls.Add(this.label5);
            this.uiGroupBox1.Controls.Add(this.maskedEditBox_NoteDate);
            this.uiGroupBox1.Location = new Point(0, 59);
            this.uiGroupBox1.Size = new Size(668, 288);
            // 
            // uiGroupBox2
            // 
            this.uiGroupBox2.Controls.Add(this.button_Attachment);
            this.uiGroupBox2.Location = new Point(0, 347);
            this.uiGroupBox2.Size = new Size(668, 67);
            this.uiGroupBox2.Controls.SetChildIndex(this.uiButton1, 0);
            this.uiGroupBox2.Controls.SetChildIndex(this.uiButton2, 0);
            this.uiGroupBox2.Controls.SetChildIndex(this.button_Attachment, 0);
            // 
            // uiButton2
            // 
            this.uiButton2.DialogResult = DialogResult.Cancel;
            this.uiButton2.Text = "انصراف  ESC";
            this.uiButton2.Click += new EventHandler(this.uiButton2_Click);
            // 
            // uiButton1
            // 
            this.uiButton1.DialogResult = DialogResult.OK;
            this.uiButton1.Text = "تایید  F3";
            this.uiButton1.Click += new EventHandler(this.uiButton1_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new Point(200, 53);
            this.label4.Name = "label4";
            this.label4.Size = new Size(105, 21);
            this.label4.TabIndex = 131;
            this.label4.Text = "ساعت یادداشت :";
            this.label4.UseCompatibleTextRendering = true;
            // 
            // integerUpDown_NoteTimeMinute
            // 
            this.integerUpDown_NoteTimeMinute.Font = new Font("B Nazanin", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.integerUpDown_NoteTimeMinute.Location = new Point(148, 44);
            this.integerUpDown_NoteTimeMinute.Maximum = 59;
            this.integerUpDown_NoteTimeMinute.MaxLength = 2;
            this.integerUpDown_NoteTimeMinute.Name = "integerUpDown_NoteTimeMinute";
            this.integerUpDown_NoteTimeMinute.Size = new Size(46, 38);
            this.integerUpDown_NoteTimeMinute.TabIndex = 129;
            this.integerUpDown_NoteTimeMinute.UseCompatibleTextRendering = true;
            this.integerUpDown_NoteTimeMinute.KeyDown += new KeyEventHandler(this.integerUpDown_NoteTimeMinute_KeyDown);
            // 
            // integerUpDown_NoteTimeHour
            // 
            this.integerUpDown_NoteTimeHour.Font = new Font("B Nazanin", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.integerUpDown_NoteTimeHour.Location = new Point(101, 44);
            this.integerUpDown_NoteTimeHour.Maximum = 23;
            this.integerUpDown_NoteTimeHour.MaxLength = 2;
            this.integerUpDown_NoteTimeHour.Name = "integerUpDown_NoteTimeHour";
            this.integerUpDown_NoteTimeHour.Size = new Size(46, 38);
            this.integerUpDown_NoteTimeHour.TabIndex = 130;
            this.integerUpDown_NoteTimeHour.UseCompatibleTextRendering = true;
            this.integerUpDown_NoteTimeHour.KeyDown += new KeyEventHandler(this.integerUpDown_NoteTimeHour_KeyDown);
            // 
            // label_NoteDay
            // 
            this.label_NoteDay.Font = new Font("Tahoma", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.label_NoteDay.Location = new Point(15, 10);
            this.label_NoteDay.Name = "label_NoteDay";
            this.label_NoteDay.Size = new Size(74, 32);
            this.label_NoteDay.TabIndex = 128;
            this.label_NoteDay.Text = "شنبه";
            this.label_NoteDay.TextAlign = ContentAlignment.MiddleLeft;
            this.label_NoteDay.UseCompatibleTextRendering = true;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new Point(202, 16);
            this.label5.Name = "label5";
            this.label5.Size = new Size(97, 21);
            this.label5.TabIndex = 127;
            this.label5.Text = "تاریخ یادداشت  :";
            this.label5.UseCompatibleTextRendering = true;
            // 
            // maskedEditBox_NoteDate
            // 
            this.maskedEditBox_NoteDate.Font = new Font("B Nazanin", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.maskedEditBox_NoteDate.Location = new Point(95, 10);
            this.maskedEditBox_NoteDate.Mask = "0000/00/00";
            this.maskedEditBox_NoteDate.Name = "maskedEditBox_NoteDate";
            this.maskedEditBox_NoteDate.RightToLeft = RightToLeft.No;
            this.maskedEditBox_NoteDate.Size = new Size(100, 33);
            this.maskedEditBox_NoteDate.TabIndex = 126;
            this.maskedEditBox_NoteDate.Validating += new CancelEventHandler(this.maskedEditBox_NoteDate_Validating);
            this.maskedEditBox_NoteDate.KeyDown += new KeyEventHandler(this.maskedEditBox_NoteDate_KeyDown);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(549, 109);
            this.label1.Name = "label1";
            this.label1.Size = new Size(104, 21);
            this.label1.TabIndex = 132;
            this.label1.Text = "موضوع یادداشت :";
            this.label1.UseCompatibleTextRendering = true;
            // 
            // comboBox_NoteMozo
            // 
            this.comboBox_NoteMozo.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBox_NoteMozo.FormattingEnabled = true;
            this.comboBox_NoteMozo.Location = new Point(340, 107);
            this.comboBox_NoteMozo.Name = "comboBox_NoteMozo";
            this.comboBox_NoteMozo.Size = new Size(203, 24);
            this.comboBox_NoteMozo.TabIndex = 135;
            this.comboBox_NoteMozo.KeyPress += new KeyPressEventHandler(this.comboBox_NoteMozo_KeyPress);
            // 
            // textBox_Sharh
            // 
            this.textBox_Sharh.Location = new Point(12, 137);
            this.textBox_Sharh.MaxLength = 4000;
            this.textBox_Sharh.Multiline = true;
            this.textBox_Sharh.Name = "textBox_Sharh";
            this.textBox_Sharh.ScrollBars = ScrollBars.Both;
            this.textBox_Sharh.Size = new Size(644, 145);
            this.textBox_Sharh.TabIndex = 136;
            this.textBox_Sharh.TextChanged += new EventHandler(this.textBox_Sharh_TextChanged);
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // label_Karmand
            // 
            this.label_Karmand.AutoSize = true;
            this.label_Karmand.Location = new Point(549, 78);
            this.label_Karmand.Name = "label_Karmand";
            this.label_Karmand.Size = new Size(68, 21);
            this.label_Karmand.TabIndex = 138;
            this.label_Karmand.Text = "نام کارمند :";
            this.label_Karmand.TextAlign = ContentAlignment.MiddleRight;
            this.label_Karmand.UseCompatibleTextRendering = true;
            // 
            // comboBox_Karmand
            // 
            this.comboBox_Karmand.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.comboBox_Karmand.BackColor = Color.LightSteelBlue;
            this.comboBox_Karmand.DropDownHeight = 300;
            this.comboBox_Karmand.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBox_Karmand.DropDownWidth = 220;
            this.comboBox_Karmand.Font = new Font("Tahoma", 9.75F);
            this.comboBox_Karmand.FormattingEnabled = true;
            this.comboBox_Karmand.IntegralHeight = false;
            this.comboBox_Karmand.ItemHeight = 16;
            this.comboBox_Karmand.Location = new Point(340, 77);
            this.comboBox_Karmand.Name = "comboBox_Karmand";
            this.comboBox_Karmand.RightToLeft = RightToLeft.Yes;
            this.comboBox_Karmand.Size = new Size(203, 24);
            this.comboBox_Karmand.TabIndex = 137;
            this.comboBox_Karmand.KeyPress += new KeyPressEventHandler(this.comboBox_Karmand_KeyPress);
            // 
            // button_Attachment
            // 
            this.button_Attachment.Location = new Point(520, 15);
            this.button_Attachment.Name = "button_Attachment";
            this.button_Attachment.Size = new Size(136, 48);
            this.button_Attachment.TabIndex = 123;
            this.button_Attachment.Text = "پیوست های فرم ";
            this.button_Attachment.UseCompatibleTextRendering = true;
            this.button_Attachment.UseVisualStyleBackColor = true;
            this.button_Attachment.Click += new EventHandler(this.button_Attachment_Click);
            // 
            // radioButton_PrivateNote
            // 
            this.radioButton_PrivateNote.AutoSize = true;
            this.radioButton_PrivateNote.Location = new Point(148, 24);
            this.radioButton_PrivateNote.Name = "radioButton_PrivateNote";
            this.radioButton_PrivateNote.Size = new Size(125, 22);
            this.radioButton_PrivateNote.TabIndex = 139;
            this.radioButton_PrivateNote.TabStop = true;
            this.radioButton_PrivateNote.Text = "یادداشت خصوصی";
            this.radioButton_PrivateNote.UseCompatibleTextRendering = true;
            this.radioButton_PrivateNote.UseVisualStyleBackColor = true;
            // 
            // radioButton_PublicNote
            // 
            this.radioButton_PublicNote.AutoSize = true;
            this.radioButton_PublicNote.Location = new Point(6, 26);
            this.radioButton_PublicNote.Name = "radioButton_PublicNote";
            this.radioButton_PublicNote.Size = new Size(118, 22);
            this.radioButton_PublicNote.TabIndex = 140;
            this.radioButton_PublicNote.TabStop = true;
            this.radioButton_PublicNote.Text = "یادداشت عمومی";
            this.radioButton_PublicNote.UseCompatibleTextRendering = true;
            this.radioButton_PublicNote.UseVisualStyleBackColor = true;
            // 
            // uiGroupBox3
            // 
            this.uiGroupBox3.Controls.Add(this.radioButton_PrivateNote);
            this.uiGroupBox3.Controls.Add(this.radioButton_PublicNote);
            this.uiGroupBox3.Location = new Point(340, 10);
            this.uiGroupBox3.Name = "uiGroupBox3";
            this.uiGroupBox3.Size = new Size(313, 54);
            this.uiGroupBox3.TabIndex = 141;
            this.uiGroupBox3.Text = "نوع یادداشت   ";
            this.uiGroupBox3.UseCompatibleTextRendering = true;
            // 
            // UserDailyNoteForm
            // 
            this.AutoScaleDimensions = new SizeF(7F, 16F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(668, 414);
            this.Margin = new Padding(6);
            this.Name = "UserDailyNoteForm";
            this.Text = "UserDailyNoteForm";
            this.Load += new EventHandler(this.UserDailyNoteForm_Load);
            this.FormClosing += new FormClosingEventHandler(this.UserDailyNoteForm_FormClosing);
            ((ISupportInitialize)(this.uiGroupBox1)).EndInit();
            this.uiGroupBox1.ResumeLayout(false);
            this.uiGroupBox1.PerformLayout();
            ((ISupportInitialize)(this.uiGroupBox2)).EndInit();
            this.uiGroupBox2.ResumeLayout(false);
            ((ISupportInitialize)(this.errorProvider1)).EndInit();
            ((ISupportInitialize)(this.uiGroupBox3)).EndInit();
            this.uiGroupBox3.ResumeLayout(false);
            this.uiGroupBox3.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
