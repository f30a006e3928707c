/*
 * Lets the user enter a new EdariReportDATA record or edit an existing one. The parameterless
 * constructor sets up a blank entry with the current date, time and next DaftarNumber. The other
 * constructor loads a given record through FillForm. The _NewMode flag decides what the two save
 * handlers, uiButton1_Click and uiButton2_Click, do: both validate the inputs and copy every
 * control into my_EdariReport, then either Insert it after a duplicate-number check or re-read the
 * stored row and Update it. Both then requery EdariReportList.dv and move its current cell to the
 * saved id; uiButton1 then resets the form for another entry, while uiButton2 closes it. The
 * First/Previous/Next/Last overrides step through EdariReportList.dv and load each row's record,
 * and the combo KeyPress handlers open pick-lists and rebind the combos from the database.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Telbelor.DA;
using Telbelor.Model.Data;
using Telbelor.WinUI.Lists;

namespace Telbelor.WinUI.Forms
{
    public partial class EdariReportForm : BaseForm1
    {
        /// <summary>
        /// Supplies the date conversions (MiladiToShamsi, ShamsiToMiladi, ShamsiDateIsTrue),
        /// weekday text and current-time string used by the constructors, validation and save
        /// handlers.
        /// </summary>
        Telbelor.DA.CommonDA m_CommonDA;
        Telbelor.DA.EdariReportDA m_EdariReportDA;
        CustomerDA m_CustomerDA;
        /// <summary>
        /// The record bound to the form. The save handlers write every control into it; navigation
        /// replaces it with a fetched record, and uiButton1 replaces it with a fresh instance after
        /// saving.
        /// </summary>
        EdariReportDATA my_EdariReport;
        Telbelor.DA.EdariReportBaseDA m_EdariReportBaseDA;

        /// <summary>
        /// True sends a save down the Insert path; false sends it down the re-read-and-Update path.
        /// The blank constructor and a finished Update set it true; the editing constructor and the
        /// navigation overrides set it false.
        /// </summary>
        bool _NewMode;

        public EdariReportForm()
        {
            InitializeComponent();

            m_CommonDA = new Telbelor.DA.CommonDA();
            m_EdariReportDA = new Telbelor.DA.EdariReportDA();
            m_CustomerDA = new CustomerDA();
            m_EdariReportBaseDA = new Telbelor.DA.EdariReportBaseDA();

            this.Text = "فرم جدید";

            // The date box and weekday label start from the current moment. Validated keeps them
            // in step after the user edits the date.
            maskedEditBox_CreateDate.Text = m_CommonDA.MiladiToShamsi(System.DateTime.Now);
            label_CreateDay.Text = m_CommonDA.RetDayOfWeak(System.DateTime.Now);
            string s = m_CommonDA.CurrentTimeLong();
            // Characters 0–1 of the time string are parsed as the hour and characters 3–4 as the
            // minute, so the string needs at least five characters with digits at those positions.
            this.integerUpDown_CreateTimeHour.Value = Convert.ToInt32(s.Substring(0, 2));
            this.integerUpDown_CreateTimeMinute.Value = Convert.ToInt32(s.Substring(3, 2));

            //----------------------------------- EdariReportBase
            System.Data.DataSet dsRep = m_EdariReportBaseDA.FindAllEdariReportBase();
            // SelectedValue stays null if no row gets selected, for example when the table is
            // empty; the else branch then shows placeholder captions and number 1.
            comboBox_EdariReportBase.DataSource = dsRep.Tables["EdariReportBase"];
            comboBox_EdariReportBase.DisplayMember = "EdariReportBaseName";
            comboBox_EdariReportBase.ValueMember = "EdariReportBaseId";
            dsRep = null;

            if (comboBox_EdariReportBase.SelectedValue != null)
            {
                Telbelor.Model.Data.EdariReportBaseDATA theRep = m_EdariReportBaseDA.GetById(Convert.ToInt32(comboBox_EdariReportBase.SelectedValue));
                label_EdariReportBaseCreatorName.Text = theRep.EdariReportBaseCreatorName;
                label_EdariReportBaseMozoName.Text = theRep.EdariReportBaseMozoName;

                // The first four characters of the date text, which was just filled by
                // MiladiToShamsi, are passed with the base id so MaxDaftarNumber can propose the
                // next number for that pair.
                string s1 = maskedEditBox_CreateDate.Text.Substring(0, 4);
                this.numericEditBox_DaftarNumber.Value = m_EdariReportDA.MaxDaftarNumber(theRep.EdariReportBaseId, s1);
            }
            else
            {
                label_EdariReportBaseCreatorName.Text = "عنوان ایجاد کننده :";
                label_EdariReportBaseMozoName.Text = "موضوع فرم :";
                this.numericEditBox_DaftarNumber.Value = 1;
            }

            //----------------------------------- Creator
            System.Data.DataSet ds = new System.Data.DataSet();
            // The combo lists only rows matching Personel = 1 and IsActive = 1;
            // comboBox_Creator_KeyPress rebinds it with the same filter.
            ds = m_CustomerDA.FindAllCustomer(" WHERE     ( Personel = 1 ) AND (IsActive=1) ");
            comboBox_Creator.DataSource = ds.Tables["Customer"];
            comboBox_Creator.DisplayMember = "CustomerName";
            comboBox_Creator.ValueMember = "CustomerId";
            ds = null;

            // A fresh record whose EdariReportId is copied into myId at save time and then
            // replaced by the id that Insert returns.
            my_EdariReport = new EdariReportDATA();
            _NewMode = true;
        }

        public EdariReportForm(EdariReportDATA myReport)
        {
            // Both combos are bound before FillForm runs, so the SelectedValue assignments inside
            // FillForm have rows to match. The date and time defaults are not set here because
            // FillForm writes them from the record.
            InitializeComponent();

            m_CommonDA = new Telbelor.DA.CommonDA();
            m_EdariReportDA = new Telbelor.DA.EdariReportDA();
            m_CustomerDA = new CustomerDA();
            m_EdariReportBaseDA = new Telbelor.DA.EdariReportBaseDA();
            //----------------------------------- EdariReportBase
            System.Data.DataSet dsEdariReport = m_EdariReportBaseDA.FindAllEdariReportBase();
            this.comboBox_EdariReportBase.DataSource = dsEdariReport.Tables["EdariReportBase"];
            this.comboBox_EdariReportBase.DisplayMember = "EdariReportBaseName";
            this.comboBox_EdariReportBase.ValueMember = "EdariReportBaseId";
            dsEdariReport = null;
            //----------------------------------- Creator
            System.Data.DataSet ds = new System.Data.DataSet();
            ds = m_CustomerDA.FindAllCustomer(" WHERE     ( Personel = 1 ) AND (IsActive=1) ");
            comboBox_Creator.DataSource = ds.Tables["Customer"];
            comboBox_Creator.DisplayMember = "CustomerName";
            comboBox_Creator.ValueMember = "CustomerId";
            ds = null;

            my_EdariReport = myReport;
            _NewMode = false;
            FillForm(my_EdariReport);
        }

        /// <summary>
        /// Resets only the caption, the base combo's Enabled state, the subject and the
        /// description. Date, time, creator, captions and DaftarNumber keep their values; uiButton1
        /// recomputes DaftarNumber itself right after calling this.
        /// </summary>
        private void ClearMyForm()
        {
            this.Text = "فرم جدید";

            comboBox_EdariReportBase.Enabled = true;
            textBox_EdariReportMozoName.Text = "";
            textBox_Description.Text = "";
        }

        private void FillForm(EdariReportDATA myReport)
        {
            this.Text = "فرم اصلاح";

            // The base combo is disabled while editing, so a loaded record keeps its
            // EdariReportBaseId unless the user starts a new entry.
            comboBox_EdariReportBase.Enabled = false;

            label_EdariReportBaseCreatorName.Text = myReport.TheEdariReportBase.EdariReportBaseCreatorName;
            label_EdariReportBaseMozoName.Text = myReport.TheEdariReportBase.EdariReportBaseMozoName;

            maskedEditBox_CreateDate.Text = m_CommonDA.MiladiToShamsi(myReport.CreateDate);
            label_CreateDay.Text = m_CommonDA.RetDayOfWeak(myReport.CreateDate);
            // The save handlers store CreateTime as two-digit hour, colon, two-digit minute, so
            // positions 0–1 and 3–4 hold the hour and minute for records saved through this form.
            string s = myReport.CreateTime;
            this.integerUpDown_CreateTimeHour.Value = Convert.ToInt32(s.Substring(0, 2));
            this.integerUpDown_CreateTimeMinute.Value = Convert.ToInt32(s.Substring(3, 2));

            comboBox_EdariReportBase.SelectedValue = myReport.EdariReportBaseId;
            // These captions read my_EdariReport rather than the parameter. Every caller assigns
            // my_EdariReport to the same object before calling, so both pairs of assignments show
            // the same text.
            label_EdariReportBaseCreatorName.Text = my_EdariReport.TheEdariReportBase.EdariReportBaseCreatorName;
            label_EdariReportBaseMozoName.Text = my_EdariReport.TheEdariReportBase.EdariReportBaseMozoName;

            textBox_EdariReportMozoName.Text = myReport.EdariReportMozoName;

            numericEditBox_DaftarNumber.Value = myReport.DaftarNumber;
            // Selecting by CreatorId matches only if that customer is among the bound
            // Personel/IsActive rows.
            comboBox_Creator.SelectedValue = myReport.CreatorId;
            textBox_Description.Text = myReport.Description;
        }

        private void EdariReportForm_Load(object sender, EventArgs e)
        {

        }

        private void maskedEditBox_CreateDate_Validating(object sender, CancelEventArgs e)
        {
            // Ten characters is the length of the full 0000/00/00 mask; any other length is
            // rejected before ShamsiDateIsTrue runs. Setting Cancel keeps focus in the box and
            // stops the Validated handler from running.
            if (maskedEditBox_CreateDate.Text.Length != 10)
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_CreateDate.Select();
                e.Cancel = true;
                return;
            }
            if (!m_CommonDA.ShamsiDateIsTrue(maskedEditBox_CreateDate.Text))
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_CreateDate.Select();
                e.Cancel = true;
                return;
            }
        }

        /// <summary>
        /// Runs only after Validating has accepted the date. It refreshes the weekday label and, in
        /// new mode, re-proposes DaftarNumber for the current base and the new date's leading four
        /// characters. Any exception from the conversion or data calls is shown as a message
        /// instead of being thrown.
        /// </summary>
        private void maskedEditBox_CreateDate_Validated(object sender, EventArgs e)
        {
            try
            {
                label_CreateDay.Text = m_CommonDA.RetDayOfWeak(m_CommonDA.ShamsiToMiladi(maskedEditBox_CreateDate.Text));

                if (_NewMode == true)
                {
                    if (comboBox_EdariReportBase.SelectedValue != null)
                    {
                        string s = maskedEditBox_CreateDate.Text.Substring(0, 4);
                        numericEditBox_DaftarNumber.Value = m_EdariReportDA.MaxDaftarNumber(Convert.ToInt32(comboBox_EdariReportBase.SelectedValue), s);
                    }
                    else
                    {
                        label_EdariReportBaseCreatorName.Text = "عنوان ایجاد کننده :";
                        label_EdariReportBaseMozoName.Text = "موضوع فرم :";
                        numericEditBox_DaftarNumber.Value = 1;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void uiButton1_Click(object sender, EventArgs e)
        {
            // Checks run in the order base, creator, description, subject. The first failure puts
            // an error icon on that control and stops the save. The icons are cleared by the
            // matching TextChanged, SelectionChangeCommitted or KeyPress handlers.
            if (comboBox_EdariReportBase.SelectedValue == null)
            {
                errorProvider1.SetError(comboBox_EdariReportBase, "لطفا نام فرم را مشخص نمایید");
                return;
            }
            if (comboBox_Creator.SelectedValue == null)
            {
                errorProvider1.SetError(comboBox_Creator, "لطفا نام کارمند را مشخص نمایید");
                return;
            }
            if (textBox_Description.Text.Trim() == "")
            {
                errorProvider1.SetError(textBox_Description, "لطفا شرح را وارد نمایید");
                return;
            }
            if (textBox_EdariReportMozoName.Text.Trim() == "")
            {
                errorProvider1.SetError(textBox_EdariReportMozoName, "لطفا عنوان موضوع را مشخص نمایید");
                return;
            }

            // Starts as the loaded record's id. In new mode Insert's return value replaces it, and
            // it is later used to find the saved row in EdariReportList.dv.
            int myId = my_EdariReport.EdariReportId;

            // The date's first four characters are used as the period key in the duplicate check
            // and in the MaxDaftarNumber call that follows the save.
            string s = maskedEditBox_CreateDate.Text.Substring(0, 4);

            my_EdariReport.CreateDate = m_CommonDA.ShamsiToMiladi(maskedEditBox_CreateDate.Text);
            // CreateDay is taken from the label, which the constructors, FillForm and Validated
            // keep matched to the date.
            my_EdariReport.CreateDay = label_CreateDay.Text.Trim();

            string hourStr, minuteStr;

            // Hour and minute are left-padded to two digits. For example, hour 7 and minute 5
            // become "07:05". The designer caps them at 23 and 59, so two digits are always
            // enough.
            int theHour = integerUpDown_CreateTimeHour.Value;
            hourStr = theHour.ToString();
            if (hourStr.Length == 1)
                hourStr = "0" + hourStr;
            int theMinute = integerUpDown_CreateTimeMinute.Value;
            minuteStr = theMinute.ToString();
            if (minuteStr.Length == 1)
                minuteStr = "0" + minuteStr;

            my_EdariReport.CreateTime = hourStr + ":" + minuteStr;

            my_EdariReport.EdariReportBaseId = Convert.ToInt32(comboBox_EdariReportBase.SelectedValue);
            my_EdariReport.CreatorId = Convert.ToInt32(comboBox_Creator.SelectedValue);
            my_EdariReport.DaftarNumber = Convert.ToInt32(numericEditBox_DaftarNumber.Value);
            my_EdariReport.EdariReportMozoName = textBox_EdariReportMozoName.Text.Trim();
            my_EdariReport.Description = textBox_Description.Text.Trim();

            // The saving user is recorded from HomePage.CurrentUser_Data on every save, insert or
            // update.
            my_EdariReport.UserId = HomePage.CurrentUser_Data.UserId;

            if (_NewMode == true)
            {
                //---------------------------------- check  DaftarNumber  is exist
                int t = m_EdariReportDA.RetCountOfDaftarNumberInYear(my_EdariReport.EdariReportBaseId, my_EdariReport.DaftarNumber, s, "");
                if (t > 0)
                {
                    MessageBox.Show("شماره دفتر ، تکراری است");
                    return;
                }
                int theNumber1 = 0;
                int theNumber2 = 0;
                // Both numbers come back by ref, computed from the base and CreateDate; they start
                // at 0 here.
                m_EdariReportDA.Calc_Number1_Number2_ForNew(my_EdariReport.EdariReportBaseId, my_EdariReport.CreateDate, ref theNumber1, ref theNumber2);

                my_EdariReport.Number1 = theNumber1;
                my_EdariReport.Number2 = theNumber2;

                // The current moment is round-tripped through its Shamsi text, so SabtDate is
                // whatever ShamsiToMiladi builds from that text rather than DateTime.Now itself.
                string shamsiSabtDate = m_CommonDA.MiladiToShamsi(System.DateTime.Now);
                my_EdariReport.SabtDate = m_CommonDA.ShamsiToMiladi(shamsiSabtDate);
                my_EdariReport.SabtTime = m_CommonDA.CurrentTimeLong();
                my_EdariReport.SabtDay = m_CommonDA.RetDayOfWeak(my_EdariReport.SabtDate);

                // A return of 0 ends the save here, so the list is not refreshed and the form is
                // not cleared.
                myId = m_EdariReportDA.Insert(my_EdariReport);

                if (myId == 0)
                {
                    return;
                }

            }
            else
            {
                // Edit mode first re-reads the stored row. Its CreateDate and DaftarNumber are
                // compared with the edited values, and a null result means the row no longer
                // exists.
                EdariReportDATA newEdariReport1 = m_EdariReportDA.GetById(my_EdariReport.EdariReportId);

                if (newEdariReport1 == null)
                {
                    MessageBox.Show("سطر مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    return;
                }
                // The duplicate check runs only if the date or DaftarNumber changed. The extra
                // filter excludes this record's own id so it does not count itself. For example,
                // record 42 moved to a new date with number 5 is rejected only if another record
                // with number 5 exists for that base and prefix.
                if (newEdariReport1.CreateDate != my_EdariReport.CreateDate || newEdariReport1.DaftarNumber != my_EdariReport.DaftarNumber)
                {
                    //-- بت دفتر در سال جاری تکراری است یا نه ؟ CRCheck3
                    int t = m_EdariReportDA.RetCountOfDaftarNumberInYear(my_EdariReport.EdariReportBaseId, my_EdariReport.DaftarNumber, s, " AND (EdariReportId <> " + my_EdariReport.EdariReportId + ")");
                    if (t > 0)
                    {
                        MessageBox.Show("شماره دفتر ، تکراری است");
                        return;
                    }
                }
                //------------------------------- calc Number1 for edit mode
                if (newEdariReport1.CreateDate != my_EdariReport.CreateDate)
                {
                    int theNumber1 = my_EdariReport.Number1;
                    int theNumber2 = my_EdariReport.Number2;
                    this.m_EdariReportDA.Calc_ReportNumber1_ReportNumber2_ForEdit(my_EdariReport.EdariReportBaseId, my_EdariReport.CreateDate, newEdariReport1.CreateDate, ref theNumber1, ref theNumber2);
                    my_EdariReport.Number1 = theNumber1;
                    my_EdariReport.Number2 = theNumber2;
                }

                // A Number1 of 0 after the edit path ends the save before Update, with no message.
                if (my_EdariReport.Number1 == 0)
                {
                    return;
                }

                int NetWorkCode = 0;
                // A nonzero NetWorkCode means another user changed the row meanwhile. The message is shown,
                // but the flow still goes on to refresh the list and clear the form.
                m_EdariReportDA.Update(my_EdariReport, out NetWorkCode);

                if (NetWorkCode != 0)
					MessageBox.Show("سطر مورد نظر توسط کاربر دیگری تغییر داده شده است \n" + "لطفا فرم را بسته و جهت اصلاح سطر ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");

                // After an update the form switches to new mode, so the next save from this form
                // inserts instead of updating.
                _NewMode = true;

            }

            //------------- refresh list grid ------------------
            EdariReportList.dv.DataSource = m_EdariReportDA.FindDTO(EdariReportList.myWhereStr + EdariReportList.whereEdariReportBaseId + EdariReportList.WhereCreator + " Order by " + EdariReportList.ColumnSearch + EdariReportList._SortMode);

            // Finds the row whose EdariReportId equals myId, makes its ColumnSearch cell current
            // and scrolls it to the top. If the filters leave the saved row out, nothing moves.
            for (int i = 0; i < EdariReportList.dv.RowCount; i++)
            {
                if (Convert.ToInt32(EdariReportList.dv.Rows[i].Cells["EdariReportId"].Value) == myId)
                {
                    EdariReportList.dv.CurrentCell = EdariReportList.dv.Rows[i].Cells[EdariReportList.ColumnSearch];
                    EdariReportList.dv.FirstDisplayedScrollingRowIndex = i;
                    break;
                }
            }

            //------------------------------ Clear My Form
            ClearMyForm();
            // A fresh record ends the link to the one just saved. DaftarNumber is then re-proposed
            // for the still-selected base and the same date prefix, and focus goes to the
            // description.
            my_EdariReport = new EdariReportDATA();
            comboBox_EdariReportBase.Enabled = true;
            numericEditBox_DaftarNumber.Value = m_EdariReportDA.MaxDaftarNumber(Convert.ToInt32(comboBox_EdariReportBase.SelectedValue), s);
            textBox_Description.Select();
        }

        /// <summary>
        /// Clears the creator error icon once the user commits a selection.
        /// </summary>
        private void comboBox_Creator_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if (comboBox_Creator.SelectedValue != null)
            {
                errorProvider1.SetError(comboBox_Creator, "");
            }
        }

        /// <summary>
        /// Runs the same validation and save steps as uiButton1_Click. After refreshing
        /// EdariReportList.dv it closes the form instead of resetting it for another entry.
        /// </summary>
        private void uiButton2_Click(object sender, EventArgs e)
        {
            if (comboBox_EdariReportBase.SelectedValue == null)
            {
                errorProvider1.SetError(comboBox_EdariReportBase, "لطفا نام فرم را مشخص نمایید");
                return;
            }
            if (comboBox_Creator.SelectedValue == null)
            {
                errorProvider1.SetError(comboBox_Creator, "لطفا نام کارمند را مشخص نمایید");
                return;
            }
            if (textBox_Description.Text.Trim() == "")
            {
                errorProvider1.SetError(textBox_Description, "لطفا شرح را وارد نمایید");
                return;
            }
            if (textBox_EdariReportMozoName.Text.Trim() == "")
            {
                errorProvider1.SetError(textBox_EdariReportMozoName, "لطفا عنوان موضوع را مشخص نمایید");
                return;
            }

            int myId = my_EdariReport.EdariReportId;

            string s = maskedEditBox_CreateDate.Text.Substring(0, 4);

            my_EdariReport.CreateDate = m_CommonDA.ShamsiToMiladi(maskedEditBox_CreateDate.Text);
            my_EdariReport.CreateDay = label_CreateDay.Text.Trim();

            string hourStr, minuteStr;

            int theHour = integerUpDown_CreateTimeHour.Value;
            hourStr = theHour.ToString();
            if (hourStr.Length == 1)
                hourStr = "0" + hourStr;
            int theMinute = integerUpDown_CreateTimeMinute.Value;
            minuteStr = theMinute.ToString();
            if (minuteStr.Length == 1)
                minuteStr = "0" + minuteStr;

            my_EdariReport.CreateTime = hourStr + ":" + minuteStr;

            my_EdariReport.EdariReportBaseId = Convert.ToInt32(comboBox_EdariReportBase.SelectedValue);
            my_EdariReport.CreatorId = Convert.ToInt32(comboBox_Creator.SelectedValue);
            my_EdariReport.DaftarNumber = Convert.ToInt32(numericEditBox_DaftarNumber.Value);
            my_EdariReport.EdariReportMozoName = textBox_EdariReportMozoName.Text.Trim();
            my_EdariReport.Description = textBox_Description.Text.Trim();

            my_EdariReport.UserId = HomePage.CurrentUser_Data.UserId;

            if (_NewMode == true)
            {
                //---------------------------------- check  DaftarNumber  is exist
                int t = m_EdariReportDA.RetCountOfDaftarNumberInYear(my_EdariReport.EdariReportBaseId, my_EdariReport.DaftarNumber, s, "");
                if (t > 0)
                {
                    MessageBox.Show("شماره دفتر ، تکراری است");
                    return;
                }
                int theNumber1 = 0;
                int theNumber2 = 0;
                m_EdariReportDA.Calc_Number1_Number2_ForNew(my_EdariReport.EdariReportBaseId, my_EdariReport.CreateDate, ref theNumber1, ref theNumber2);

                my_EdariReport.Number1 = theNumber1;
                my_EdariReport.Number2 = theNumber2;

                string shamsiSabtDate = m_CommonDA.MiladiToShamsi(System.DateTime.Now);
                my_EdariReport.SabtDate = m_CommonDA.ShamsiToMiladi(shamsiSabtDate);
                my_EdariReport.SabtTime = m_CommonDA.CurrentTimeLong();
                my_EdariReport.SabtDay = m_CommonDA.RetDayOfWeak(my_EdariReport.SabtDate);

                myId = m_EdariReportDA.Insert(my_EdariReport);

                if (myId == 0)
                {
                    return;
                }

            }
            else
            {
                EdariReportDATA newEdariReport1 = m_EdariReportDA.GetById(my_EdariReport.EdariReportId);

                if (newEdariReport1 == null)
                {
                    MessageBox.Show("سطر مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    return;
                }
                if (newEdariReport1.CreateDate != my_EdariReport.CreateDate || newEdariReport1.DaftarNumber != my_EdariReport.DaftarNumber)
                {
                    //-- بت دفتر در سال جاری تکراری است یا نه ؟ CRCheck3
                    int t = m_EdariReportDA.RetCountOfDaftarNumberInYear(my_EdariReport.EdariReportBaseId, my_EdariReport.DaftarNumber, s, " AND (EdariReportId <> " + my_EdariReport.EdariReportId + ")");
                    if (t > 0)
                    {
                        MessageBox.Show("شماره دفتر ، تکراری است");
                        return;
                    }
                }
                //------------------------------- calc Number1 for edit mode
                if (newEdariReport1.CreateDate != my_EdariReport.CreateDate)
                {
                    int theNumber1 = my_EdariReport.Number1;
                    int theNumber2 = my_EdariReport.Number2;
                    this.m_EdariReportDA.Calc_ReportNumber1_ReportNumber2_ForEdit(my_EdariReport.EdariReportBaseId, my_EdariReport.CreateDate, newEdariReport1.CreateDate, ref theNumber1, ref theNumber2);
                    my_EdariReport.Number1 = theNumber1;
                    my_EdariReport.Number2 = theNumber2;
                }

                if (my_EdariReport.Number1 == 0)
                {
                    return;
                }

                int NetWorkCode = 0;
                m_EdariReportDA.Update(my_EdariReport, out NetWorkCode);

                if (NetWorkCode != 0)
					MessageBox.Show("سطر مورد نظر توسط کاربر دیگری تغییر داده شده است \n" + "لطفا فرم را بسته و جهت اصلاح سطر ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");

                _NewMode = true;

            }

            //------------- refresh list grid ------------------
            EdariReportList.dv.DataSource = m_EdariReportDA.FindDTO(EdariReportList.myWhereStr + EdariReportList.whereEdariReportBaseId + EdariReportList.WhereCreator + " Order by " + EdariReportList.ColumnSearch + EdariReportList._SortMode);

            // Makes the saved row current in EdariReportList.dv before the form closes.
            for (int i = 0; i < EdariReportList.dv.RowCount; i++)
            {
                if (Convert.ToInt32(EdariReportList.dv.Rows[i].Cells["EdariReportId"].Value) == myId)
                {
                    EdariReportList.dv.CurrentCell = EdariReportList.dv.Rows[i].Cells[EdariReportList.ColumnSearch];
                    EdariReportList.dv.FirstDisplayedScrollingRowIndex = i;
                    break;
                }
            }
            //-----------------------------Close Form
            Close();

        }

        /// <summary>
        /// Only non-blank text clears the icon, so typing only spaces leaves the error shown.
        /// </summary>
        private void textBox_Description_TextChanged(object sender, EventArgs e)
        {
            if (textBox_Description.Text.Trim() != "")
            {
                errorProvider1.SetError(textBox_Description, "");
            }
        }

        private void textBox_EdariReportMozoName_TextChanged(object sender, EventArgs e)
        {
            if (textBox_EdariReportMozoName.Text.Trim() != "")
            {
                errorProvider1.SetError(textBox_EdariReportMozoName, "");
            }
        }

        /// <summary>
        /// Does nothing on an empty list. Otherwise it makes the last row's ColumnSearch cell
        /// current, reads EdariReportId from the row that is now current, fetches that record and
        /// loads it in edit mode.
        /// </summary>
        protected override void Last_toolStripButton_Click(object sender, EventArgs e)
        {
            if (EdariReportList.dv.RowCount > 0)
            {
                _NewMode = false;
                int curRow = EdariReportList.dv.CurrentRow.Index;

                EdariReportList.dv.CurrentCell = EdariReportList.dv.Rows[EdariReportList.dv.RowCount - 1].Cells[EdariReportList.ColumnSearch];
                int id = Convert.ToInt32(EdariReportList.dv.CurrentRow.Cells["EdariReportId"].Value);

                my_EdariReport = this.m_EdariReportDA.GetById(id);
                FillForm(my_EdariReport);
            }
        }

        protected override void Next_toolStripButton_Click(object sender, EventArgs e)
        {
            if (EdariReportList.dv.CurrentRow != null)
            {
                int curRow = EdariReportList.dv.CurrentRow.Index;
                // Moves only when the current row is not already the last one, so pressing Next on
                // the last row does nothing.
                if (curRow < (EdariReportList.dv.RowCount - 1))
                {
                    _NewMode = false;
                    EdariReportList.dv.CurrentCell = EdariReportList.dv.Rows[curRow + 1].Cells[EdariReportList.ColumnSearch];
                    int id = Convert.ToInt32(EdariReportList.dv.CurrentRow.Cells["EdariReportId"].Value);

                    my_EdariReport = this.m_EdariReportDA.GetById(id);
                    FillForm(my_EdariReport);
                }
            }
        }

        protected override void Previous_toolStripButton_Click(object sender, EventArgs e)
        {
            if (EdariReportList.dv.CurrentRow != null)
            {
                int curRow = EdariReportList.dv.CurrentRow.Index;
                // Moves only when the current row is past index 0.
                if (curRow > 0)
                {
                    _NewMode = false;
                    EdariReportList.dv.CurrentCell = EdariReportList.dv.Rows[curRow - 1].Cells[EdariReportList.ColumnSearch];
                    int id = Convert.ToInt32(EdariReportList.dv.CurrentRow.Cells["EdariReportId"].Value);

                    my_EdariReport = this.m_EdariReportDA.GetById(id);
                    FillForm(my_EdariReport);
                }
            }
        }

        protected override void First_toolStripButton_Click(object sender, EventArgs e)
        {
            // Does nothing on an empty list. Otherwise it loads row 0's record the same way the
            // Last override does.
            if (EdariReportList.dv.RowCount > 0)
            {
                _NewMode = false;
                int curRow = EdariReportList.dv.CurrentRow.Index;

                EdariReportList.dv.CurrentCell = EdariReportList.dv.Rows[0].Cells[EdariReportList.ColumnSearch];
                int id = Convert.ToInt32(EdariReportList.dv.CurrentRow.Cells["EdariReportId"].Value);

                my_EdariReport = this.m_EdariReportDA.GetById(id);
                FillForm(my_EdariReport);
            }
        }

        private void comboBox_EdariReportBase_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter passes through untouched. Every other key is swallowed and opens the
            // EdariReportBaseList dialog instead of typing into the combo.
            if (e.KeyChar == (char)Keys.Enter)
            {
                return;
            }
            e.Handled = true;

            EdariReportBaseList theList = new EdariReportBaseList();

            if (theList.ShowDialog() == DialogResult.OK)
            {
                // The combo is rebound whether the dialog returns OK or not, so bases added or
                // changed inside the dialog appear. On OK, the base the dialog returns is selected
                // if there is one.
                System.Data.DataSet dsRep = m_EdariReportBaseDA.FindAllEdariReportBase();
                comboBox_EdariReportBase.DataSource = dsRep.Tables["EdariReportBase"];
                comboBox_EdariReportBase.DisplayMember = "EdariReportBaseName";
                comboBox_EdariReportBase.ValueMember = "EdariReportBaseId";
                dsRep = null;

                if (theList.EdariReportBase_Data != null)
                {
                    comboBox_EdariReportBase.SelectedValue = theList.EdariReportBase_Data.EdariReportBaseId;
                }
            }
            else
            {
                System.Data.DataSet dsRep = m_EdariReportBaseDA.FindAllEdariReportBase();
                comboBox_EdariReportBase.DataSource = dsRep.Tables["EdariReportBase"];
                comboBox_EdariReportBase.DisplayMember = "EdariReportBaseName";
                comboBox_EdariReportBase.ValueMember = "EdariReportBaseId";
                dsRep = null;
            }

            // With any selection, the error icon is cleared and the captions and proposed
            // DaftarNumber are refreshed, as SelectionChangeCommitted does.
            if (comboBox_EdariReportBase.SelectedValue != null)
            {
                errorProvider1.SetError(comboBox_EdariReportBase, "");
                Telbelor.Model.Data.EdariReportBaseDATA theRep = m_EdariReportBaseDA.GetById(Convert.ToInt32(comboBox_EdariReportBase.SelectedValue));
                label_EdariReportBaseCreatorName.Text = theRep.EdariReportBaseCreatorName;
                label_EdariReportBaseMozoName.Text = theRep.EdariReportBaseMozoName;

                string s = maskedEditBox_CreateDate.Text.Substring(0, 4);
                numericEditBox_DaftarNumber.Value = m_EdariReportDA.MaxDaftarNumber(theRep.EdariReportBaseId, s);
            }
        }

        /// <summary>
        /// Fires on a user-made selection. It fetches the chosen base for the captions and proposes
        /// the next DaftarNumber for it and the date's first four characters.
        /// </summary>
        private void comboBox_EdariReportBase_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if (this.comboBox_EdariReportBase.SelectedValue != null)
            {
                errorProvider1.SetError(comboBox_EdariReportBase, "");
                Telbelor.Model.Data.EdariReportBaseDATA theRep = m_EdariReportBaseDA.GetById(Convert.ToInt32(comboBox_EdariReportBase.SelectedValue));
                label_EdariReportBaseCreatorName.Text = theRep.EdariReportBaseCreatorName;
                label_EdariReportBaseMozoName.Text = theRep.EdariReportBaseMozoName;

                string s = maskedEditBox_CreateDate.Text.Substring(0, 4);
                numericEditBox_DaftarNumber.Value = m_EdariReportDA.MaxDaftarNumber(theRep.EdariReportBaseId, s);
            }
        }

        private void comboBox_Creator_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter passes through; any other key is swallowed and handed to CustomersList as its
            // starting character.
            if (e.KeyChar == (char)Keys.Enter)
            {
                return;
            }
            e.Handled = true;

            System.Data.DataSet dsCustomer = new System.Data.DataSet();
            CustomersList theList = new CustomersList(e.KeyChar, "FullName", false);

            if (theList.ShowDialog() == DialogResult.OK)
            {
                // The combo is rebound with the same Personel/IsActive filter as the constructors.
                // The customer the dialog returns is selected only if it has both flags, because
                // only such rows are in the combo.
                dsCustomer = m_CustomerDA.FindAllCustomer("WHERE ( Personel = 1 ) AND (IsActive=1) ");
                comboBox_Creator.DataSource = dsCustomer.Tables["Customer"];
                comboBox_Creator.DisplayMember = "CustomerName";
                comboBox_Creator.ValueMember = "CustomerId";
                dsCustomer = null;
                if ((theList.myCustomerData.Personel == true) && (theList.myCustomerData.IsActive == true))
                {
                    comboBox_Creator.SelectedValue = theList.myCustomerData.CustomerId;
                }
            }
            else
            {
                dsCustomer = m_CustomerDA.FindAllCustomer("WHERE ( Personel = 1 ) AND (IsActive=1) ");
                comboBox_Creator.DataSource = dsCustomer.Tables["Customer"];
                comboBox_Creator.DisplayMember = "CustomerName";
                comboBox_Creator.ValueMember = "CustomerId";
                dsCustomer = null;
            }
        }

        /// <summary>
        /// Enter moves focus along the chain date → hour → minute → DaftarNumber → description; the
        /// next three handlers continue it.
        /// </summary>
        private void maskedEditBox_CreateDate_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                integerUpDown_CreateTimeHour.Select();
            }
        }

        private void integerUpDown_CreateTimeHour_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                integerUpDown_CreateTimeMinute.Select();
            }
        }

        private void integerUpDown_CreateTimeMinute_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                numericEditBox_DaftarNumber.Select();
            }
        }

        private void numericEditBox_DaftarNumber_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                textBox_Description.Select();
            }
        }

        private void button_Attachment_Click(object sender, EventArgs e)
        {
            // Opens the attachments dialog modally for whatever TheEdariReportAttachment holds on
            // the current my_EdariReport, including a fresh record in new mode.
            EdariReportAttachmentForm myForm = new EdariReportAttachmentForm(my_EdariReport.TheEdariReportAttachment);
            myForm.ShowDialog();
        }

        private void maskedEditBox_CreateDate_Click(object sender, EventArgs e)
        {

        }
    }
}
