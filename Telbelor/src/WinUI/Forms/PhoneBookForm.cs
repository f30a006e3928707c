/*
 * A modal dialog that edits one phone-book entry held in myPhoneBook. The add constructor starts a
 * blank entry with group 0, active and a birth date of today. The edit constructor loads the given
 * entry into the controls instead. Both constructors fill the group combo before setting its
 * selected value, so the value has rows to match. On OK the handler checks the last name and birth
 * date, writes every control back into myPhoneBook and sets DialogResult, and the caller then
 * reads the field.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Telbelor.DA;
using Telbelor.Model.Data;

namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// One person of the phone book. The form only fills myPhoneBook; PhoneBookList inserts or
    /// updates it when the dialog returns OK.
    /// </summary>
    public partial class PhoneBookForm : BaseForm1
    {
        public PhoneBookDATA myPhoneBook;
        CommonDA m_CommonDA;
        PhoneBookGroupDA m_PhoneBookGroupDA;

        #region constructors

        /// <summary>
        /// سازنده فرم برای افزودن شخص
        /// </summary>
        public PhoneBookForm()
        {
            InitializeComponent();
            m_CommonDA = new CommonDA();
            m_PhoneBookGroupDA = new PhoneBookGroupDA();
            this.Text = "شخص جدید";
            myPhoneBook = new PhoneBookDATA();
            // FillGroups must run before this line, because selecting value 0 needs the data
            // source and its inserted placeholder row.
            FillGroups();
            comboBox_PhoneBookGroup.SelectedValue = 0;
            checkBox_IsActive.Checked = true;
            // Today's date in Shamsi form, the same 10-character text that the OK check requires.
            maskedEditBox_BirthDate.Text = m_CommonDA.MiladiToShamsi(DateTime.Now);
            textBox_FirstName.Select();
        }

        /// <summary>
        /// سازنده فرم برای ویرایش شخص
        /// </summary>
        public PhoneBookForm(PhoneBookDATA my_PhoneBook)
        {
            InitializeComponent();
            m_CommonDA = new CommonDA();
            m_PhoneBookGroupDA = new PhoneBookGroupDA();
            this.Text = "اصلاح شخص";
            myPhoneBook = my_PhoneBook;
            FillGroups();
            // Called after FillGroups so that the entry's PhoneBookGroupId can be matched against
            // the combo's rows.
            FillForm(myPhoneBook);
            textBox_FirstName.Select();
        }
        #endregion

        /// <summary>
        /// The groups as PhoneBookList's group filter lists them, with "نامشخص" (id 0) first.
        /// </summary>
        private void FillGroups()
        {
            System.Data.DataSet DS1 = m_PhoneBookGroupDA.FindAllPhoneBookGroup();
            // The placeholder row is added only to the in-memory table that was just read, at
            // index 0 so it shows first; nothing here writes it back.
            DataRow DRow = DS1.Tables["PhoneBookGroup"].NewRow();
            DRow["PhoneBookGroupName"] = "نامشخص";
            DRow["PhoneBookGroupId"] = 0;
            DS1.Tables["PhoneBookGroup"].Rows.InsertAt(DRow, 0);
            comboBox_PhoneBookGroup.DataSource = DS1.Tables["PhoneBookGroup"];
            comboBox_PhoneBookGroup.DisplayMember = "PhoneBookGroupName";
            comboBox_PhoneBookGroup.ValueMember = "PhoneBookGroupId";
        }

        private void FillForm(PhoneBookDATA p)
        {
            comboBox_PhoneBookGroup.SelectedValue = p.PhoneBookGroupId;
            textBox_FirstName.Text = p.FirstName;
            textBox_LastName.Text = p.LastName;
            textBox_Tel1.Text = p.Tel1;
            textBox_Tel2.Text = p.Tel2;
            textBox_FaxNo.Text = p.FaxNo;
            textBox_Mobile1.Text = p.Mobile1;
            textBox_Mobile2.Text = p.Mobile2;
            textBox_Address1.Text = p.Address1;
            textBox_Address2.Text = p.Address2;
            checkBox_IsActive.Checked = p.IsActive;
            // A year of 1900 or earlier, such as an unset DateTime (year 1), shows today instead
            // of a meaningless Shamsi date.
            maskedEditBox_BirthDate.Text = m_CommonDA.MiladiToShamsi(p.BirthDate.Year > 1900 ? p.BirthDate : DateTime.Now);
            textBox_ShenasnamehNo.Text = p.ShenasnamehNo;
            textBox_FatherName.Text = p.FatherName;
            textBox_NationCode.Text = p.NationCode;
            textBox_CodePosti.Text = p.CodePosti;
            textBox_Job.Text = p.Job;
            textBox_Email.Text = p.Email;
            textBox_WebSite.Text = p.WebSite;
            textBox_Instagram.Text = p.Instagram;
            textBox_Description.Text = p.Description;
        }

        #region events

        /// <summary>
        /// Hides the tool strip and shrinks the form by its height, as PhoneBookGroupForm does.
        /// </summary>
        private void PhoneBookForm_Load(object sender, EventArgs e)
        {
            toolStrip1.Visible = false;
            this.Height -= toolStrip1.Height;
        }

        /// <summary>
        /// The last name is required and the birth date must be a real Shamsi date. The text is
        /// stored trimmed and with ي/ك, as the list's search compares it. Only a form that passes
        /// the checks is closed with OK.
        /// </summary>
        private void uiButton1_Click(object sender, EventArgs e)
        {
            if (textBox_LastName.Text.Trim() == "")
            {
                errorProvider1.SetError(textBox_LastName, "لطفا نام خانوادگی را وارد نمایید");
                return;
            }
            // The length test runs first and short-circuits, so ShamsiDateIsTrue only sees full
            // dates such as 1402/05/17, which is 10 characters.
            if (maskedEditBox_BirthDate.Text.Length != 10 || m_CommonDA.ShamsiDateIsTrue(maskedEditBox_BirthDate.Text) == false)
            {
                errorProvider1.SetError(maskedEditBox_BirthDate, "لطفا تاریخ را بطور صحیح وارد کنید");
                return;
            }

            // With no selection the entry falls back to group 0, the placeholder row.
            myPhoneBook.PhoneBookGroupId = Convert.ToInt32(comboBox_PhoneBookGroup.SelectedValue ?? 0);
            myPhoneBook.FirstName = SafeFarsiStr(textBox_FirstName.Text.Trim());
            myPhoneBook.LastName = SafeFarsiStr(textBox_LastName.Text.Trim());
            // Trimmed so a missing first name leaves no leading space, for example "" + " " +
            // "Ahmadi" gives "Ahmadi".
            myPhoneBook.FullName = (myPhoneBook.FirstName + " " + myPhoneBook.LastName).Trim();
            myPhoneBook.Tel1 = textBox_Tel1.Text.Trim();
            myPhoneBook.Tel2 = textBox_Tel2.Text.Trim();
            myPhoneBook.FaxNo = textBox_FaxNo.Text.Trim();
            myPhoneBook.Mobile1 = textBox_Mobile1.Text.Trim();
            myPhoneBook.Mobile2 = textBox_Mobile2.Text.Trim();
            myPhoneBook.Address1 = SafeFarsiStr(textBox_Address1.Text.Trim());
            myPhoneBook.Address2 = SafeFarsiStr(textBox_Address2.Text.Trim());
            myPhoneBook.IsActive = checkBox_IsActive.Checked;
            // The Shamsi text, already validated above, is converted back to a Gregorian DateTime
            // for storage.
            myPhoneBook.BirthDate = m_CommonDA.ShamsiToMiladi(maskedEditBox_BirthDate.Text);
            myPhoneBook.ShenasnamehNo = textBox_ShenasnamehNo.Text.Trim();
            myPhoneBook.FatherName = SafeFarsiStr(textBox_FatherName.Text.Trim());
            myPhoneBook.NationCode = textBox_NationCode.Text.Trim();
            myPhoneBook.CodePosti = textBox_CodePosti.Text.Trim();
            myPhoneBook.Job = SafeFarsiStr(textBox_Job.Text.Trim());
            myPhoneBook.Email = textBox_Email.Text.Trim();
            myPhoneBook.WebSite = textBox_WebSite.Text.Trim();
            myPhoneBook.Instagram = textBox_Instagram.Text.Trim();
            myPhoneBook.Description = SafeFarsiStr(textBox_Description.Text.Trim());
            // The date the person was entered; an edit keeps it.
            if (myPhoneBook.ContactDate.Year < 1900)
                myPhoneBook.ContactDate = DateTime.Now;
            // Setting DialogResult on a modal form closes it. Each failed check returns earlier
            // and leaves the dialog open with its error icon shown.
            this.DialogResult = DialogResult.OK;
        }

        private void textBox_LastName_TextChanged(object sender, EventArgs e)
        {
            // Only the last-name error is cleared as the user types. The error stays until the
            // text is non-blank after trimming.
            if (textBox_LastName.Text.Trim() != "")
                errorProvider1.SetError(textBox_LastName, "");
        }

        #endregion
    }
}
