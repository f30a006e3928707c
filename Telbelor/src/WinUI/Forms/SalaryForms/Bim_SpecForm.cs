/*
 * Dialog for entering or editing an employee's insurance details, held in a Bim_SpecDATA record.
 * The parameterless constructor starts a new record: it lists customers flagged Personel=1 in a
 * combo box and copies the chosen customer's names and national code into read-only boxes. The
 * other constructor edits an existing record: it hides the combo and fills every box from that
 * record. Numeric boxes accept only digits, two of them are left-padded with zeros to ten
 * characters, and Enter moves focus around a fixed ring of boxes. Job code and job title are set
 * only through the Tab_JobList picker, which also stores Job_Id. On OK, the handler validates the
 * fields, checks that insurance number, personnel number and national code are not already used,
 * and copies the values into my_Bim_SpecDATA; the _Error flag lets FormClosing keep the dialog
 * open while validation fails.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Telbelor.DA.SalarayDA;
using Telbelor.Model.Data.SalaryData;
using Telbelor.Model.DTO.SalaryDTO;
using Telbelor.WinUI.Lists;
using Telbelor.WinUI.Lists.SalaryList;
using Telbelor.DA;

namespace Telbelor.WinUI.Forms.SalaryForms
{
    public partial class Bim_SpecForm : BaseForm1
    {
        /// <summary>
        /// Decides where CustomerId comes from and how a duplicate match is judged in
        /// uiButton1_Click.
        /// </summary>
        bool NewMode = true;
        /// <summary>
        /// The record this dialog fills in; the job pickers set its Job_Id and the OK handler
        /// writes the validated values into it.
        /// </summary>
        public Bim_SpecDATA my_Bim_SpecDATA;
        private CustomerDA m_CustomerDA;
        private Bim_SpecDA m_Bim_SpecDA;
        private CommonDA m_CommonDA;

        public Bim_SpecForm()
        {
            InitializeComponent();
            this.Text = "ثبت مشخصات کارکنان";

            m_CustomerDA = new CustomerDA();
            m_CommonDA = new CommonDA();
            m_Bim_SpecDA = new Bim_SpecDA();
            my_Bim_SpecDATA = new Bim_SpecDATA();

            NewMode = true;

            System.Data.DataSet ds;
            // Only customers with Personel=1 are offered, read from the dataset's "Customer"
            // table.
            ds = m_CustomerDA.FindAllCustomer(" Where Personel=1");
            comboBox_Karmand.DataSource = ds.Tables["Customer"];
            comboBox_Karmand.DisplayMember = "CustomerName";
            comboBox_Karmand.ValueMember = "CustomerId";
            // When no customer matches, SelectedValue is null and the name boxes stay empty; the
            // OK handler then stops at the combo check.
            if (comboBox_Karmand.SelectedValue != null)
            {
                // The same lookup runs in comboBox_Karmand_SelectionChangeCommitted, but that
                // event fires only on a user's choice, not when the data source is bound, so the
                // first item is loaded here.
                int CustomerId = Convert.ToInt32(comboBox_Karmand.SelectedValue);
                CustomerData customerData = m_CustomerDA.GetById(CustomerId);
                textBox_Per_LName.Text = customerData.LastName;
                textBox_Per_FName.Text = customerData.FirstName;
                textBox_Per_Nat.Text = customerData.NationCode;
            }


            // The birth date defaults to today in Shamsi form, to fit the 0000/00/00 mask.
            maskedEditBox_Per_BDate.Text = m_CommonDA.MiladiToShamsi(DateTime.Now);
            textBox_Per_Bim.Select();

            // The tool strip is hidden and the form shrinks by its height so no blank band is
            // left.
            toolStrip1.Visible = false;
            this.Height -= toolStrip1.Height;
        }
        /// <summary>
        /// Edit mode: the customer is fixed by the given record, so the customer list is neither
        /// loaded nor shown.
        /// </summary>
        public Bim_SpecForm(Bim_SpecDATA Bim_Spec_DATA)
        {
            InitializeComponent();
            this.Text = "اصلاح مشخصات کارکنان";

            m_CustomerDA = new CustomerDA();
            m_CommonDA = new CommonDA();
            m_Bim_SpecDA = new Bim_SpecDA();
            my_Bim_SpecDATA = Bim_Spec_DATA;

            NewMode = false;

            comboBox_Karmand.Visible = false;
            label_SelectKarmand.Visible = false;

            // FillForm reads TheCustomer and TheTab_Job, so the record passed in must carry both.
            FillForm(my_Bim_SpecDATA);
            textBox_Per_Bim.Select();
        }
        private void FillForm(Bim_SpecDATA Bim_Spec_DATA)
        {
            textBox_Per_Bim.Text = Bim_Spec_DATA.Per_Bim;
            textBox_Per_Pers.Text = Bim_Spec_DATA.Per_Pers;
            textBox_Per_LName.Text = Bim_Spec_DATA.TheCustomer.LastName;
            textBox_Per_FName.Text = Bim_Spec_DATA.TheCustomer.FirstName;
            textBox_Per_DName.Text = Bim_Spec_DATA.Per_DName;
            textBox_Per_IdNo.Text = Bim_Spec_DATA.Per_IdNo;
            // The stored birth date is shown in Shamsi form; uiButton1_Click converts it back with
            // ShamsiToMiladi.
            maskedEditBox_Per_BDate.Text = m_CommonDA.MiladiToShamsi(Bim_Spec_DATA.Per_BDate);
            textBox_Per_IdPl1.Text = Bim_Spec_DATA.Per_IdPl1;
            textBox_Per_Nat.Text = Bim_Spec_DATA.TheCustomer.NationCode;
            textBox_Per_Job.Text = Bim_Spec_DATA.TheTab_Job.Job_Code;
            textBox_Per_JobName.Text = Bim_Spec_DATA.TheTab_Job.Job_Desc;
            // Per_Sex true maps to radioButton_Per_SexMail and Per_Nat true to
            // radioButton_Per_NatIrani; uiButton1_Click writes them back with the same mapping.
            if (Bim_Spec_DATA.Per_Sex) radioButton_Per_SexMail.Checked = true;
            else radioButton_Per_SexFemail.Checked = true;
            if (Bim_Spec_DATA.Per_Nat) radioButton_Per_NatIrani.Checked = true;
            else radioButton_Per_NatNoIrani.Checked = true;
        }
        private void Bim_SpecForm_Load(object sender, EventArgs e)
        {
            toolStrip1.Visible = false;
            this.Height -= toolStrip1.Height;
        }
        /// <summary>
        /// Only digits and backspace (char 8) get through; Enter is swallowed here as well, but
        /// KeyDown has already moved focus. char.IsNumber also accepts non-Latin numeric
        /// characters.
        /// </summary>
        private void textBox_Per_Bim_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!(char.IsNumber(e.KeyChar)) && e.KeyChar != (char)8)
            {
                e.Handled = true;
            }
        }
        private void textBox_Per_Pers_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!(char.IsNumber(e.KeyChar)) && e.KeyChar != (char)8)
            {
                e.Handled = true;
            }
        }
        /// <summary>
        /// Left-pads the insurance number with zeros to ten characters, e.g. "123" (length 3)
        /// becomes "0000000123". An empty box hits the default case and stays empty, so the
        /// required check on OK still applies.
        /// </summary>
        private void textBox_Per_Bim_Validated(object sender, EventArgs e)
        {
            if (textBox_Per_Bim.Text.Trim().Length < 10)
            {
                switch (textBox_Per_Bim.Text.Trim().Length)
                {
                    case 1:
                        textBox_Per_Bim.Text = "000000000" + textBox_Per_Bim.Text;
                        break;
                    case 2:
                        textBox_Per_Bim.Text = "00000000" + textBox_Per_Bim.Text;
                        break;
                    case 3:
                        textBox_Per_Bim.Text = "0000000" + textBox_Per_Bim.Text;
                        break;
                    case 4:
                        textBox_Per_Bim.Text = "000000" + textBox_Per_Bim.Text;
                        break;
                    case 5:
                        textBox_Per_Bim.Text = "00000" + textBox_Per_Bim.Text;
                        break;
                    case 6:
                        textBox_Per_Bim.Text = "0000" + textBox_Per_Bim.Text;
                        break;
                    case 7:
                        textBox_Per_Bim.Text = "000" + textBox_Per_Bim.Text;
                        break;
                    case 8:
                        textBox_Per_Bim.Text = "00" + textBox_Per_Bim.Text;
                        break;
                    case 9:
                        textBox_Per_Bim.Text = "0" + textBox_Per_Bim.Text;
                        break;
                    default:
                        break;
                }
            }
        }
        /// <summary>
        /// Same ten-character zero padding as the insurance number, e.g. "45" becomes "0000000045".
        /// </summary>
        private void textBox_Per_Pers_Validated(object sender, EventArgs e)
        {
            if (textBox_Per_Pers.Text.Trim().Length < 10)
            {
                switch (textBox_Per_Pers.Text.Trim().Length)
                {
                    case 1:
                        textBox_Per_Pers.Text = "000000000" + textBox_Per_Pers.Text;
                        break;
                    case 2:
                        textBox_Per_Pers.Text = "00000000" + textBox_Per_Pers.Text;
                        break;
                    case 3:
                        textBox_Per_Pers.Text = "0000000" + textBox_Per_Pers.Text;
                        break;
                    case 4:
                        textBox_Per_Pers.Text = "000000" + textBox_Per_Pers.Text;
                        break;
                    case 5:
                        textBox_Per_Pers.Text = "00000" + textBox_Per_Pers.Text;
                        break;
                    case 6:
                        textBox_Per_Pers.Text = "0000" + textBox_Per_Pers.Text;
                        break;
                    case 7:
                        textBox_Per_Pers.Text = "000" + textBox_Per_Pers.Text;
                        break;
                    case 8:
                        textBox_Per_Pers.Text = "00" + textBox_Per_Pers.Text;
                        break;
                    case 9:
                        textBox_Per_Pers.Text = "0" + textBox_Per_Pers.Text;
                        break;
                    default:
                        break;
                }
            }
        }
        /// <summary>
        /// Same digit-and-backspace filter as the insurance number box.
        /// </summary>
        private void textBox_Per_IdNo_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!(char.IsNumber(e.KeyChar)) && e.KeyChar != (char)8)
            {
                e.Handled = true;
            }
        }

        private void textBox_Per_Job_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Refreshes the read-only name and national code boxes from the newly chosen customer.
        /// </summary>
        private void comboBox_Karmand_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if (comboBox_Karmand.SelectedValue != null)
            {
                int CustomerId = Convert.ToInt32(comboBox_Karmand.SelectedValue);
                CustomerData customerData = m_CustomerDA.GetById(CustomerId);
                textBox_Per_LName.Text = customerData.LastName;
                textBox_Per_FName.Text = customerData.FirstName;
                textBox_Per_Nat.Text = customerData.NationCode;
            }
        }

        /// <summary>
        /// Opens the full job list; on OK it stores Job_Id and shows the code and title. On cancel
        /// the previous job stays, and focus returns to the job code box either way.
        /// </summary>
        private void button_Per_JobSearch_Click(object sender, EventArgs e)
        {
            Tab_JobList frm = new Tab_JobList();
            if (frm.ShowDialog() == DialogResult.OK)
            {
                Tab_JobDATA Tab_JobDATA = frm.my_Tab_JobDATA;
                my_Bim_SpecDATA.Job_Id = Tab_JobDATA.Job_Id;
                textBox_Per_Job.Text = Tab_JobDATA.Job_Code;
                textBox_Per_JobName.Text = Tab_JobDATA.Job_Desc;
            }
            textBox_Per_Job.Select();

        }

        private void textBox_Per_Job_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                textBox_Per_JobName.Select();
            }
        }

        /// <summary>
        /// Enter is let through so KeyDown can move focus. Any other character, backspace included,
        /// is swallowed and opens the job list pre-seeded with that character and searched by
        /// Job_Code, so the box text changes only through a pick.
        /// </summary>
        private void textBox_Per_Job_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Return)
            {
                return;
            }
            else
            {
                e.Handled = true;
                Tab_JobList frm = new Tab_JobList(e.KeyChar, "Job_Code");
                if (frm.ShowDialog() == DialogResult.OK)
                {

                    Tab_JobDATA Tab_JobDATA = frm.my_Tab_JobDATA;
                    my_Bim_SpecDATA.Job_Id = Tab_JobDATA.Job_Id;
                    textBox_Per_Job.Text = Tab_JobDATA.Job_Code;
                    textBox_Per_JobName.Text = Tab_JobDATA.Job_Desc;
                }
            }
        }

        /// <summary>
        /// Same as the job code box, but the picker searches by Job_Desc, so typing here never
        /// edits the title directly.
        /// </summary>
        private void textBox_Per_JobName_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Return)
            {
                return;
            }
            else
            {
                e.Handled = true;
                Tab_JobList frm = new Tab_JobList(e.KeyChar, "Job_Desc");
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    Tab_JobDATA Tab_JobDATA = frm.my_Tab_JobDATA;
                    my_Bim_SpecDATA.Job_Id = Tab_JobDATA.Job_Id;
                    textBox_Per_Job.Text = Tab_JobDATA.Job_Code;
                    textBox_Per_JobName.Text = Tab_JobDATA.Job_Desc;
                }
            }

        }

        /// <summary>
        /// Enter moves focus around the ring Bim → Pers → DName → IdNo → BDate → IdPl1 → Job →
        /// JobName → Bim; the combo box and radio buttons are not in it.
        /// </summary>
        private void textBox_Per_Bim_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                textBox_Per_Pers.Select();
            }
        }

        private void textBox_Per_Pers_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                textBox_Per_DName.Select();
            }
        }

        private void textBox_Per_DName_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                textBox_Per_IdNo.Select();
            }
        }

        private void textBox_Per_IdNo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                maskedEditBox_Per_BDate.Select();
            }
        }

        private void maskedEditBox_Per_BDate_Leave(object sender, EventArgs e)
        {
        }

        private void maskedEditBox_Per_BDate_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                textBox_Per_IdPl1.Select();
            }
        }

        private void textBox_Per_IdPl1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                textBox_Per_Job.Select();
            }
        }

        /// <summary>
        /// Closes the Enter ring by returning to the insurance number box.
        /// </summary>
        private void textBox_Per_JobName_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                textBox_Per_Bim.Select();
            }
        }

        private void radioButton_Per_SexMail_KeyDown(object sender, KeyEventArgs e)
        {

        }

        private void radioButton_Per_SexFemail_KeyDown(object sender, KeyEventArgs e)
        {

        }

        private void radioButton_Per_NatIrani_KeyDown(object sender, KeyEventArgs e)
        {

        }

        private void radioButton_Per_NatNoIrani_KeyDown(object sender, KeyEventArgs e)
        {

        }

        /// <summary>
        /// Set by any failed check in uiButton1_Click and read by Bim_SpecForm_FormClosing to block
        /// closing. The Cancel button resets it.
        /// </summary>
        bool _Error = false;
        /// <summary>
        /// uiButton1 carries DialogResult.OK, so the form tries to close after this handler; each
        /// check that fails marks its control, sets _Error and returns, so only the first failure
        /// is reported.
        /// </summary>
        private void uiButton1_Click(object sender, EventArgs e)
        {
            _Error = false;
            if (NewMode == true)
            {
                // In edit mode CustomerId is left as the record already holds it.
                if (comboBox_Karmand.SelectedValue != null)
                {
                    my_Bim_SpecDATA.CustomerId = Convert.ToInt32(comboBox_Karmand.SelectedValue);
                }
                else
                {
                    _Error = true;
                    errorProvider1.SetError(comboBox_Karmand, "لطفا در قسمت طرف حساب ، اسامی کارمندان را تعریف نمایید");
                    return;
                }
            }
            if (textBox_Per_Bim.Text.Trim() != "")
            {
                my_Bim_SpecDATA.Per_Bim = textBox_Per_Bim.Text.Trim();
            }
            else
            {
                _Error = true;
                errorProvider1.SetError(textBox_Per_Bim, "لطفا شماره بیمه را وارد نمایید");
                return;
            }
            if (textBox_Per_Pers.Text.Trim() != "")
            {
                my_Bim_SpecDATA.Per_Pers = textBox_Per_Pers.Text.Trim();
            }
            else
            {
                _Error = true;
                errorProvider1.SetError(textBox_Per_Pers, "لطفا شماره پرسنلی را وارد نمایید");
                return;
            }
            if (textBox_Per_DName.Text.Trim() != "")
            {
                my_Bim_SpecDATA.Per_DName = textBox_Per_DName.Text.Trim();
            }
            else
            {
                _Error = true;
                errorProvider1.SetError(textBox_Per_DName, "لطفا نام پدر را وارد نمایید");
                return;
            }
            if (textBox_Per_IdNo.Text.Trim() != "")
            {
                my_Bim_SpecDATA.Per_IdNo = textBox_Per_IdNo.Text.Trim();
            }
            else
            {
                _Error = true;
                errorProvider1.SetError(textBox_Per_IdNo, "لطفا شماره شناسنامه را وارد نمایید");
                return;
            }
            // The national code belongs to the customer and is only checked for presence here; it
            // is never copied into my_Bim_SpecDATA.
            if (textBox_Per_Nat.Text.Trim() != "")
            {

            }
            else
            {
                _Error = true;
                errorProvider1.SetError(textBox_Per_Nat, "لطفا کد ملی را در قسمت طرف حساب وارد نمایید");
                return;
            }
            if (textBox_Per_IdPl1.Text.Trim() != "")
            {
                my_Bim_SpecDATA.Per_IdPl1 = textBox_Per_IdPl1.Text.Trim();
            }
            else
            {
                _Error = true;
                errorProvider1.SetError(textBox_Per_IdPl1, "لطفا محل صدور را وارد نمایید");
                return;
            }

            // A job needs both a title and a non-zero Job_Id. Only a pick in Tab_JobList sets
            // Job_Id, and a value of 0 is taken as no pick.
            if (textBox_Per_JobName.Text.Trim() == "")
            {
                _Error = true;
                errorProvider1.SetError(textBox_Per_JobName, "لطفا عنوان شغل را وارد نمایید");
                return;
            }
            else if (my_Bim_SpecDATA.Job_Id == 0)
            {
                _Error = true;
                errorProvider1.SetError(textBox_Per_JobName, "لطفا عنوان شغل را وارد نمایید");
                return;
            }

            // A match in new mode is always a duplicate. In edit mode it passes only when there is
            // exactly one match and its Per_ID is this record's; two or more matches are rejected.
            // Single quotes are doubled so they stay inside the SQL literal.
            IList<Bim_SpecDTO> Bim_SpecDTO_List = m_Bim_SpecDA.FindDTO(" WHERE (Per_Bim='" + textBox_Per_Bim.Text.Replace("'", "''") + "')");
            if (Bim_SpecDTO_List.Count > 0)
            {
                if (NewMode == true)
                {
                    _Error = true;
                    errorProvider1.SetError(textBox_Per_Bim, "شماره بیمه تکراری است");
                    return;
                }
                else
                {
                    if (Bim_SpecDTO_List.Count == 1)
                    {
                        if (Bim_SpecDTO_List[0].Per_ID != my_Bim_SpecDATA.Per_ID)
                        {
                            _Error = true;
                            errorProvider1.SetError(textBox_Per_Bim, "شماره بیمه تکراری است");
                            return;
                        }
                    }
                    else
                    {
                        _Error = true;
                        errorProvider1.SetError(textBox_Per_Bim, "شماره بیمه تکراری است");
                        return;
                    }
                }
            }

            // Same duplicate rule as the insurance number, applied to the personnel number.
            Bim_SpecDTO_List = m_Bim_SpecDA.FindDTO(" WHERE (Per_Pers='" + textBox_Per_Pers.Text.Replace("'", "''") + "')");
            if (Bim_SpecDTO_List.Count > 0)
            {
                if (NewMode == true)
                {
                    _Error = true;
                    errorProvider1.SetError(textBox_Per_Pers, "شماره پرسنلی تکراری است");
                    return;
                }
                else
                {
                    if (Bim_SpecDTO_List.Count == 1)
                    {
                        if (Bim_SpecDTO_List[0].Per_ID != my_Bim_SpecDATA.Per_ID)
                        {
                            _Error = true;
                            errorProvider1.SetError(textBox_Per_Pers, "شماره پرسنلی تکراری است");
                            return;
                        }
                    }
                    else
                    {
                        _Error = true;
                        errorProvider1.SetError(textBox_Per_Pers, "شماره پرسنلی تکراری است");
                        return;
                    }
                }
            }

            // Same duplicate rule, applied to the customer's national code, so two records for
            // customers with the same code are rejected.
            Bim_SpecDTO_List = m_Bim_SpecDA.FindDTO(" WHERE (NationCode='" + textBox_Per_Nat.Text.Replace("'", "''") + "')");
            if (Bim_SpecDTO_List.Count > 0)
            {
                if (NewMode == true)
                {
                    _Error = true;
                    errorProvider1.SetError(textBox_Per_Nat, "کد ملی تکراری است");
                    return;
                }
                else
                {
                    if (Bim_SpecDTO_List.Count == 1)
                    {
                        if (Bim_SpecDTO_List[0].Per_ID != my_Bim_SpecDATA.Per_ID)
                        {
                            _Error = true;
                            errorProvider1.SetError(textBox_Per_Nat, "کد ملی تکراری است");
                            return;
                        }
                    }
                    else
                    {
                        _Error = true;
                        errorProvider1.SetError(textBox_Per_Nat, "کد ملی تکراری است");
                        return;
                    }
                }
            }

            // Reached only when every check has passed; the rest of the record is filled only
            // then.
            my_Bim_SpecDATA.Per_BDate = m_CommonDA.ShamsiToMiladi(maskedEditBox_Per_BDate.Text);

            if (radioButton_Per_SexMail.Checked) my_Bim_SpecDATA.Per_Sex = true;
            else my_Bim_SpecDATA.Per_Sex = false;

            if (radioButton_Per_NatIrani.Checked) my_Bim_SpecDATA.Per_Nat = true;
            else my_Bim_SpecDATA.Per_Nat = false;
        }

        /// <summary>
        /// Clears the mark on this box once it has text, which also removes a duplicate mark as
        /// soon as the number is edited.
        /// </summary>
        private void textBox_Per_Bim_TextChanged(object sender, EventArgs e)
        {
            if (textBox_Per_Bim.Text.Trim() != "") errorProvider1.SetError(textBox_Per_Bim, "");
        }

        private void textBox_Per_Pers_TextChanged(object sender, EventArgs e)
        {
            if (textBox_Per_Pers.Text.Trim() != "") errorProvider1.SetError(textBox_Per_Pers, "");
        }

        private void textBox_Per_DName_TextChanged(object sender, EventArgs e)
        {
            if (textBox_Per_DName.Text.Trim() != "") errorProvider1.SetError(textBox_Per_DName, "");
        }

        private void textBox_Per_IdNo_TextChanged(object sender, EventArgs e)
        {
            if (textBox_Per_IdNo.Text.Trim() != "") errorProvider1.SetError(textBox_Per_IdNo, "");
        }

        private void textBox_Per_IdPl1_TextChanged(object sender, EventArgs e)
        {
            if (textBox_Per_IdPl1.Text.Trim() != "") errorProvider1.SetError(textBox_Per_IdPl1, "");
        }

        private void textBox_Per_JobName_TextChanged(object sender, EventArgs e)
        {
            if (textBox_Per_JobName.Text.Trim() != "") errorProvider1.SetError(textBox_Per_JobName, "");
        }

        /// <summary>
        /// Keeps the dialog open while the last OK attempt failed validation.
        /// </summary>
        private void Bim_SpecForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            e.Cancel = _Error;
        }

        /// <summary>
        /// Clears the flag so cancelling (also through ESC, as uiButton2 is the CancelButton) can
        /// always close the form.
        /// </summary>
        private void uiButton2_Click(object sender, EventArgs e)
        {
            _Error = false;
        }

    }
}
