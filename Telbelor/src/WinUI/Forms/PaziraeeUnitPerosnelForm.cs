/*
 * Adds or edits one person of a reception unit. One constructor starts a new record for a unit id,
 * with the first item of each combo and today's Shamsi date in both date boxes. The other
 * constructor loads an existing record into the controls. The confirm handler checks the last name
 * and both dates, writes every control back into the same record, and then inserts or updates it
 * through PaziraeeUnitPerosnelDA, depending on NewMode. The error provider marks a rejected field,
 * and the last-name TextChanged handler removes that mark once text is typed.
 */
using System;
using System.Windows.Forms;
using Telbelor.DA;
using Telbelor.Model.Data;

namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// معرفی و اصلاح پرسنل یک واحد پذیرایی ، از لیست پرسنل واحد باز می شود.
    /// The form saves the person itself (PaziraeeUnitPerosnelDA); the list only reloads after it.
    /// </summary>
    public partial class PaziraeeUnitPerosnelForm : BaseForm1
    {
        /// <summary>
        /// This is the record the dialog works on: the caller's record in edit mode, or a new one
        /// that carries only PaziraeeUnitId in new mode. The confirm handler overwrites its fields
        /// from the controls.
        /// </summary>
        private PaziraeeUnitPerosnelDATA My_PaziraeeUnitPerosnel;
        private PaziraeeUnitPerosnelDA m_PaziraeeUnitPerosnelDA;
        private CommonDA m_CommonDA;
        //Add true/false
        private bool NewMode;

        //دراین تابع پرسنل جدید برای واحد ارسالی ایجاد می گردد
        public PaziraeeUnitPerosnelForm(int PaziraeeUnitId)
        {
            InitializeComponent();
            m_PaziraeeUnitPerosnelDA = new PaziraeeUnitPerosnelDA();
            m_CommonDA = new CommonDA();
            NewMode = true;
            this.Text = "معرفی پرسنل واحد";
            My_PaziraeeUnitPerosnel = new PaziraeeUnitPerosnelDATA();
            My_PaziraeeUnitPerosnel.PaziraeeUnitId = PaziraeeUnitId;
            // Unless the user picks another item, Sex, Tahsilat and TaahholStatus are saved as 0.
            comboBox_Sex.SelectedIndex = 0;
            comboBox_Tahsilat.SelectedIndex = 0;
            comboBox_TaahholStatus.SelectedIndex = 0;
            // Both dates start at today, so the user only edits them when they differ.
            maskedEditBox_BirthDay.Text = m_CommonDA.MiladiToShamsi(DateTime.Now);
            maskedEditBox_StartWorkingDate.Text = maskedEditBox_BirthDay.Text;
            textBox_FirstName.Select();
        }

        //دراین تابع پرسنل ارسالی اصلاح می گردد
        public PaziraeeUnitPerosnelForm(PaziraeeUnitPerosnelDATA thePerosnel)
        {
            InitializeComponent();
            m_PaziraeeUnitPerosnelDA = new PaziraeeUnitPerosnelDA();
            m_CommonDA = new CommonDA();
            NewMode = false;
            this.Text = "اصلاح پرسنل واحد";
            My_PaziraeeUnitPerosnel = thePerosnel;

            textBox_FirstName.Text = thePerosnel.FirstName;
            textBox_LastName.Text = thePerosnel.LastName;
            textBox_FatherName.Text = thePerosnel.FatherName;
            textBox_ShenasnamehNo.Text = thePerosnel.ShenasnamehNo;
            textBox_CodeMelli.Text = thePerosnel.CodeMelli;
            // Only a stored Sex of 1 selects the second item. Any other value shows the first item
            // and is saved back as 0.
            comboBox_Sex.SelectedIndex = (thePerosnel.Sex == 1) ? 1 : 0;
            maskedEditBox_BirthDay.Text = m_CommonDA.MiladiToShamsi(thePerosnel.BirthDay);
            // A stored index outside the list falls back to 0. For example, Tahsilat 7 with five
            // items selects item 0 instead of making SelectedIndex throw
            // ArgumentOutOfRangeException. The TaahholStatus line below does the same.
            comboBox_Tahsilat.SelectedIndex = (thePerosnel.Tahsilat >= 0 && thePerosnel.Tahsilat < comboBox_Tahsilat.Items.Count) ? thePerosnel.Tahsilat : 0;
            textBox_Reshteh.Text = thePerosnel.Reshteh;
            textBox_NoeTakhassos.Text = thePerosnel.NoeTakhassos;
            textBox_OnvaneShoghli.Text = thePerosnel.OnvaneShoghli;
            maskedEditBox_StartWorkingDate.Text = m_CommonDA.MiladiToShamsi(thePerosnel.StartWorkingDate);
            numericEditBox_MizaneSabegheKar.Value = thePerosnel.MizaneSabegheKar;
            textBox_NoeMaharat.Text = thePerosnel.NoeMaharat;
            textBox_SatheMaharat.Text = thePerosnel.SatheMaharat;
            textBox_AshnaeeBeZabanType.Text = thePerosnel.AshnaeeBeZabanType;
            textBox_Bimeh.Text = thePerosnel.Bimeh;
            comboBox_TaahholStatus.SelectedIndex = (thePerosnel.TaahholStatus >= 0 && thePerosnel.TaahholStatus < comboBox_TaahholStatus.Items.Count) ? thePerosnel.TaahholStatus : 0;
            numericEditBox_FewFarzand.Value = thePerosnel.FewFarzand;
            textBox_Mobile.Text = thePerosnel.Mobile;
            textBox_FirstName.Select();
        }

        /// <summary>
        /// تایید : an empty last name or a wrong date keeps the form open; otherwise the person is
        /// inserted or updated (a row changed by another user is reported, as the lists report it).
        /// </summary>
        private void uiButton1_Click(object sender, EventArgs e)
        {
            // The last name is the only required text. An empty first name is accepted, and
            // FullName then holds the last name alone.
            if (textBox_LastName.Text.Trim() == "")
            {
                errorProvider1.SetError(textBox_LastName, "لطفا نام خانوادگی را وارد کنید");
                textBox_LastName.Select();
                return;
            }
            // The dates are checked in order. The first bad one gets the mark and the focus and
            // stops the save. A date that passes has any earlier mark cleared. A date passes only
            // with exactly 10 characters and a valid Shamsi value.
            foreach (Janus.Windows.GridEX.EditControls.MaskedEditBox date in new[] { maskedEditBox_BirthDay, maskedEditBox_StartWorkingDate })
            {
                if (date.Text.Length != 10 || m_CommonDA.ShamsiDateIsTrue(date.Text) == false)
                {
                    errorProvider1.SetError(date, "لطفا تاریخ را بطور صحیح وارد کنید");
                    date.Select();
                    return;
                }
                errorProvider1.SetError(date, "");
            }

            // Fields are written only after every check passes, so a rejected confirm leaves the
            // record unchanged. SafeFarsiStr is applied to the free texts but not to
            // ShenasnamehNo, CodeMelli or Mobile.
            My_PaziraeeUnitPerosnel.FirstName = SafeFarsiStr(textBox_FirstName.Text.Trim());
            My_PaziraeeUnitPerosnel.LastName = SafeFarsiStr(textBox_LastName.Text.Trim());
            // With an empty first name, " " + LastName is trimmed to just the last name.
            My_PaziraeeUnitPerosnel.FullName = (My_PaziraeeUnitPerosnel.FirstName + " " + My_PaziraeeUnitPerosnel.LastName).Trim();
            My_PaziraeeUnitPerosnel.FatherName = SafeFarsiStr(textBox_FatherName.Text.Trim());
            My_PaziraeeUnitPerosnel.ShenasnamehNo = textBox_ShenasnamehNo.Text.Trim();
            My_PaziraeeUnitPerosnel.CodeMelli = textBox_CodeMelli.Text.Trim();
            // Each combo's SelectedIndex is stored as the code itself, so the order of the items
            // fixes the stored values.
            My_PaziraeeUnitPerosnel.Sex = comboBox_Sex.SelectedIndex;
            My_PaziraeeUnitPerosnel.BirthDay = m_CommonDA.ShamsiToMiladi(maskedEditBox_BirthDay.Text);
            My_PaziraeeUnitPerosnel.Tahsilat = comboBox_Tahsilat.SelectedIndex;
            My_PaziraeeUnitPerosnel.Reshteh = SafeFarsiStr(textBox_Reshteh.Text.Trim());
            My_PaziraeeUnitPerosnel.NoeTakhassos = SafeFarsiStr(textBox_NoeTakhassos.Text.Trim());
            My_PaziraeeUnitPerosnel.OnvaneShoghli = SafeFarsiStr(textBox_OnvaneShoghli.Text.Trim());
            My_PaziraeeUnitPerosnel.StartWorkingDate = m_CommonDA.ShamsiToMiladi(maskedEditBox_StartWorkingDate.Text);
            My_PaziraeeUnitPerosnel.MizaneSabegheKar = Convert.ToInt32(numericEditBox_MizaneSabegheKar.Value);
            My_PaziraeeUnitPerosnel.NoeMaharat = SafeFarsiStr(textBox_NoeMaharat.Text.Trim());
            My_PaziraeeUnitPerosnel.SatheMaharat = SafeFarsiStr(textBox_SatheMaharat.Text.Trim());
            My_PaziraeeUnitPerosnel.AshnaeeBeZabanType = SafeFarsiStr(textBox_AshnaeeBeZabanType.Text.Trim());
            My_PaziraeeUnitPerosnel.Bimeh = SafeFarsiStr(textBox_Bimeh.Text.Trim());
            My_PaziraeeUnitPerosnel.TaahholStatus = comboBox_TaahholStatus.SelectedIndex;
            My_PaziraeeUnitPerosnel.FewFarzand = Convert.ToInt32(numericEditBox_FewFarzand.Value);
            My_PaziraeeUnitPerosnel.Mobile = textBox_Mobile.Text.Trim();

            if (NewMode)
            {
                m_PaziraeeUnitPerosnelDA.Insert(My_PaziraeeUnitPerosnel);
            }
            else
            {
                // Update sets Err to a nonzero value when the row no longer matches what was
                // loaded. The message is shown, and the dialog still closes with OK below.
                int Err = 0;
                m_PaziraeeUnitPerosnelDA.Update(My_PaziraeeUnitPerosnel, out Err);
                if (Err != 0)
                {
                    MessageBox.Show("مشخصات پرسنل مورد نظر توسط کاربر دیگری تغییر داده شده است \nلطفا فرم را بسته و جهت اصلاح پرسنل ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");
                }
            }
            // Setting DialogResult closes the modal dialog and returns OK to its caller in both
            // modes.
            this.DialogResult = DialogResult.OK;
        }

        private void textBox_LastName_TextChanged(object sender, EventArgs e)
        {
            // The mark is cleared as soon as the text is non-blank. Blanking the box again does
            // not restore the mark until the next confirm.
            if (textBox_LastName.Text.Trim() != "")
                errorProvider1.SetError(textBox_LastName, "");
        }
    }
}
