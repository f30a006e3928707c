/*
 * Lets the user enter a new reception unit or edit a given one, then on confirm validates the
 * input and copies every control into my_PaziraeeUnitDATA for the caller to read. Both
 * constructors create the data-access helpers and bind the owner and manager combos to the active
 * customers. They then either reset the controls or load them from the given unit, and the combos
 * must be bound before a value is selected in them. The confirm handler and FormClosing share
 * _Error: confirm sets it while validating, and the close is cancelled while it is true, so a
 * failed check leaves the form open with the entered data kept. Dates are shown and typed in the
 * Shamsi form and stored as DateTime values, converted through CommonDA in both directions.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Telbelor.DA;
using Telbelor.Model.Data;

namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// معرفی و اصلاح واحد پذیرایی : the unit, its owner and manager, its staff by education, its
    /// halls and their tables and chairs, and its facilities.
    /// PaziraeeUnitList saves: on OK it reads my_PaziraeeUnitDATA and inserts or updates it itself.
    /// </summary>
    public partial class PaziraeeUnitForm : BaseForm1
    {
        /// <summary>
        /// The caller reads this after a confirmed close; the constructors set it, and only the
        /// confirm handler writes its fields.
        /// </summary>
        public PaziraeeUnitDATA my_PaziraeeUnitDATA;
        private CustomerDA m_CustomerDA;
        private CommonDA m_CommonDA;

        //true=دراین فرم ارور داده شده است
        //false=درین فرم ارور وجود ندارد
        private bool _Error;

        //دراین تابع واحد پذیرایی جدید ایجاد می گردد
        public PaziraeeUnitForm()
        {
            // Must run first, since every later step touches controls it creates.
            InitializeComponent();
            m_CustomerDA = new CustomerDA();
            m_CommonDA = new CommonDA();
            my_PaziraeeUnitDATA = new PaziraeeUnitDATA();
            this.Text = "معرفی واحد پذیرایی";
            // Customers are bound before ClearMyForm, so that selecting value 0 there finds the
            // empty row.
            FillCustomers(comboBox_MalekId);
            FillCustomers(comboBox_ModirId);
            ClearMyForm();
            textBox_PaziraeeUnitCode.Select();
        }

        //دراین تابع واحد پذیرایی ارسالی اصلاح می گردد
        public PaziraeeUnitForm(PaziraeeUnitDATA myUnit)
        {
            InitializeComponent();
            m_CustomerDA = new CustomerDA();
            m_CommonDA = new CommonDA();
            // Keeps the given unit as the object that confirm writes into.
            my_PaziraeeUnitDATA = myUnit;
            this.Text = "اصلاح واحد پذیرایی";
            FillCustomers(comboBox_MalekId);
            FillCustomers(comboBox_ModirId);
            // Loading happens after the combos are bound; only customers with IsActive=1 are
            // bound, so an owner or manager outside that set has no row to select.
            FillForm(myUnit);
            textBox_PaziraeeUnitCode.Select();
        }

        // The customers to choose the owner and the manager from; the first, empty row is none
        // chosen yet (the list shows a unit with both).
        private void FillCustomers(ComboBox combo)
        {
            // The filter string is passed as the WHERE clause, so only active customers are
            // offered.
            DataTable table = m_CustomerDA.FindAllCustomer(" WHERE (IsActive=1) ").Tables["Customer"];
            // The row takes the table's own columns; only the id and name are set.
            DataRow none = table.NewRow();
            none["CustomerId"] = 0;
            none["CustomerName"] = "";
            // Inserted at index 0 so it is the first item, and its id 0 is the value that confirm
            // rejects as not chosen.
            table.Rows.InsertAt(none, 0);
            combo.DataSource = table;
            combo.DisplayMember = "CustomerName";
            combo.ValueMember = "CustomerId";
        }

        private void FillForm(PaziraeeUnitDATA myUnit)
        {
            textBox_PaziraeeUnitCode.Text = myUnit.PaziraeeUnitCode;
            textBox_UnitType.Text = myUnit.UnitType;
            textBox_UnitName.Text = myUnit.UnitName;
            textBox_DegreeGroup.Text = myUnit.DegreeGroup;
            // DateTime.MinValue means no date and is shown empty; any other value is converted to
            // Shamsi. An empty box fails confirm's ten-character check, so such a unit cannot be
            // saved again until a date is entered.
            maskedEditBox_TasisDate.Text = (myUnit.TasisDate == DateTime.MinValue) ? "" : m_CommonDA.MiladiToShamsi(myUnit.TasisDate);
            maskedEditBox_BahrebardariDate.Text = (myUnit.BahrebardariDate == DateTime.MinValue) ? "" : m_CommonDA.MiladiToShamsi(myUnit.BahrebardariDate);
            // Selection is by customer id through ValueMember, not by list position.
            comboBox_MalekId.SelectedValue = myUnit.MalekId;
            comboBox_ModirId.SelectedValue = myUnit.ModirId;
            textBox_Address.Text = myUnit.Address;
            textBox_CodePosti.Text = myUnit.CodePosti;
            textBox_Tel.Text = myUnit.Tel;
            textBox_Fax.Text = myUnit.Fax;
            textBox_WebSite.Text = myUnit.WebSite;
            textBox_Email.Text = myUnit.Email;
            checkBox_EducationPersonel.Checked = myUnit.EducationPersonel;
            // The stored counts go straight into the numeric boxes, the staff counts by education
            // level first.
            numericEditBox_FewBisavad.Value = myUnit.FewBisavad;
            numericEditBox_FewKamSavad.Value = myUnit.FewKamSavad;
            numericEditBox_FewDiplom.Value = myUnit.FewDiplom;
            numericEditBox_FewKardan.Value = myUnit.FewKardan;
            numericEditBox_FewKarshenas.Value = myUnit.FewKarshenas;
            numericEditBox_FewKarshenasArshad.Value = myUnit.FewKarshenasArshad;
            numericEditBox_FewDoctora.Value = myUnit.FewDoctora;
            numericEditBox_UnitZaminArea.Value = myUnit.UnitZaminArea;
            numericEditBox_UnitBanaArea.Value = myUnit.UnitBanaArea;
            numericEditBox_FewSalon.Value = myUnit.FewSalon;
            numericEditBox_FewMizSalon.Value = myUnit.FewMizSalon;
            numericEditBox_FewSandaliSalon.Value = myUnit.FewSandaliSalon;
            numericEditBox_FewRest.Value = myUnit.FewRest;
            numericEditBox_FewMizRest.Value = myUnit.FewMizRest;
            numericEditBox_FewSandaliRest.Value = myUnit.FewSandaliRest;
            numericEditBox_FewFastFood.Value = myUnit.FewFastFood;
            numericEditBox_FewMizFastFood.Value = myUnit.FewMizFastFood;
            numericEditBox_FewSandaliFastFood.Value = myUnit.FewSandaliFastFood;
            numericEditBox_FewCofeeShop.Value = myUnit.FewCofeeShop;
            numericEditBox_FewMizCofeeShop.Value = myUnit.FewMizCofeeShop;
            numericEditBox_FewSandaliCofeeShop.Value = myUnit.FewSandaliCofeeShop;
            checkBox_HammamKarkonan.Checked = myUnit.HammamKarkonan;
            checkBox_ServiceBehdashtiOmomi.Checked = myUnit.ServiceBehdashtiOmomi;
            checkBox_NamazKhaneh.Checked = myUnit.NamazKhaneh;
            checkBox_AbdarKhaneh.Checked = myUnit.AbdarKhaneh;
            checkBox_SardKhaneh.Checked = myUnit.SardKhaneh;
            checkBox_Ashpazkhaneh.Checked = myUnit.Ashpazkhaneh;
            checkBox_AnbarMavadGhazaee.Checked = myUnit.AnbarMavadGhazaee;
            checkBox_LebasShooee.Checked = myUnit.LebasShooee;
            checkBox_TajhizateImeni.Checked = myUnit.TajhizateImeni;
            checkBox_SafarCartSystem.Checked = myUnit.SafarCartSystem;
            checkBox_Rayaneh.Checked = myUnit.Rayaneh;
            checkBox_Parking.Checked = myUnit.Parking;
            checkBox_Internet.Checked = myUnit.Internet;
            checkBox_CofeeNet.Checked = myUnit.CofeeNet;
            checkBox_AberBank.Checked = myUnit.AberBank;
        }

        private void ClearMyForm()
        {
            textBox_PaziraeeUnitCode.Text = "";
            textBox_UnitType.Text = "";
            textBox_UnitName.Text = "";
            textBox_DegreeGroup.Text = "";
            // A new unit starts with both dates set to today in Shamsi, so they pass the date
            // check unless changed.
            maskedEditBox_TasisDate.Text = m_CommonDA.MiladiToShamsi(DateTime.Now);
            maskedEditBox_BahrebardariDate.Text = m_CommonDA.MiladiToShamsi(DateTime.Now);
            // 0 selects the empty row that FillCustomers inserted, so no owner or manager is
            // chosen yet.
            comboBox_MalekId.SelectedValue = 0;
            comboBox_ModirId.SelectedValue = 0;
            textBox_Address.Text = "";
            textBox_CodePosti.Text = "";
            textBox_Tel.Text = "";
            textBox_Fax.Text = "";
            textBox_WebSite.Text = "";
            textBox_Email.Text = "";
            checkBox_EducationPersonel.Checked = false;
            numericEditBox_FewBisavad.Value = 0;
            numericEditBox_FewKamSavad.Value = 0;
            numericEditBox_FewDiplom.Value = 0;
            numericEditBox_FewKardan.Value = 0;
            numericEditBox_FewKarshenas.Value = 0;
            numericEditBox_FewKarshenasArshad.Value = 0;
            numericEditBox_FewDoctora.Value = 0;
            numericEditBox_UnitZaminArea.Value = 0;
            numericEditBox_UnitBanaArea.Value = 0;
            numericEditBox_FewSalon.Value = 0;
            numericEditBox_FewMizSalon.Value = 0;
            numericEditBox_FewSandaliSalon.Value = 0;
            numericEditBox_FewRest.Value = 0;
            numericEditBox_FewMizRest.Value = 0;
            numericEditBox_FewSandaliRest.Value = 0;
            numericEditBox_FewFastFood.Value = 0;
            numericEditBox_FewMizFastFood.Value = 0;
            numericEditBox_FewSandaliFastFood.Value = 0;
            numericEditBox_FewCofeeShop.Value = 0;
            numericEditBox_FewMizCofeeShop.Value = 0;
            numericEditBox_FewSandaliCofeeShop.Value = 0;
            checkBox_HammamKarkonan.Checked = false;
            checkBox_ServiceBehdashtiOmomi.Checked = false;
            checkBox_NamazKhaneh.Checked = false;
            checkBox_AbdarKhaneh.Checked = false;
            checkBox_SardKhaneh.Checked = false;
            checkBox_Ashpazkhaneh.Checked = false;
            checkBox_AnbarMavadGhazaee.Checked = false;
            checkBox_LebasShooee.Checked = false;
            checkBox_TajhizateImeni.Checked = false;
            checkBox_SafarCartSystem.Checked = false;
            checkBox_Rayaneh.Checked = false;
            checkBox_Parking.Checked = false;
            checkBox_Internet.Checked = false;
            checkBox_CofeeNet.Checked = false;
            checkBox_AberBank.Checked = false;
        }

        /// <summary>
        /// تایید : fills my_PaziraeeUnitDATA for the list; an empty unit name, no owner or manager, or
        /// a wrong date keeps the form open.
        /// </summary>
        private void uiButton1_Click(object sender, EventArgs e)
        {
            // Set before any check, so every early return below leaves it true and the close that
            // follows is cancelled.
            _Error = true;
            // Checks run in this order (name, owner, manager, dates) and stop at the first
            // failure, so one click flags only one problem.
            if (textBox_UnitName.Text.Trim() == "")
            {
                errorProvider1.SetError(textBox_UnitName, "لطفا نام واحد را وارد کنید");
                return;
            }
            // Null covers a combo with nothing selected; 0 is the empty first row.
            if (comboBox_MalekId.SelectedValue == null || Convert.ToInt32(comboBox_MalekId.SelectedValue) == 0)
            {
                errorProvider1.SetError(comboBox_MalekId, "لطفا مالک را انتخاب کنید");
                return;
            }
            if (comboBox_ModirId.SelectedValue == null || Convert.ToInt32(comboBox_ModirId.SelectedValue) == 0)
            {
                errorProvider1.SetError(comboBox_ModirId, "لطفا مدیر را انتخاب کنید");
                return;
            }
            // Each date needs exactly ten characters, for example 1399/05/12, and must also pass
            // ShamsiDateIsTrue. A failing date gets a message box and the focus instead of an
            // error icon.
            foreach (Janus.Windows.GridEX.EditControls.MaskedEditBox date in new[] { maskedEditBox_TasisDate, maskedEditBox_BahrebardariDate })
            {
                if (date.Text.Length != 10 || m_CommonDA.ShamsiDateIsTrue(date.Text) == false)
                {
                    MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                    date.Select();
                    return;
                }
            }
            // Cleared only after every check has passed and before any field is written, so the
            // close that follows goes through.
            _Error = false;
            my_PaziraeeUnitDATA.PaziraeeUnitCode = textBox_PaziraeeUnitCode.Text.Trim();
            // The free-text fields go through SafeFarsiStr; the code, postal code, phone, fax, web
            // site and email are only trimmed.
            my_PaziraeeUnitDATA.UnitType = SafeFarsiStr(textBox_UnitType.Text.Trim());
            my_PaziraeeUnitDATA.UnitName = SafeFarsiStr(textBox_UnitName.Text.Trim());
            my_PaziraeeUnitDATA.DegreeGroup = SafeFarsiStr(textBox_DegreeGroup.Text.Trim());
            // Both dates are turned back from Shamsi into DateTime values for storage.
            my_PaziraeeUnitDATA.TasisDate = m_CommonDA.ShamsiToMiladi(maskedEditBox_TasisDate.Text);
            my_PaziraeeUnitDATA.BahrebardariDate = m_CommonDA.ShamsiToMiladi(maskedEditBox_BahrebardariDate.Text);
            // The null test falls back to 0, though the checks above have already required a
            // non-zero id.
            my_PaziraeeUnitDATA.MalekId = (comboBox_MalekId.SelectedValue == null) ? 0 : Convert.ToInt32(comboBox_MalekId.SelectedValue);
            my_PaziraeeUnitDATA.ModirId = (comboBox_ModirId.SelectedValue == null) ? 0 : Convert.ToInt32(comboBox_ModirId.SelectedValue);
            my_PaziraeeUnitDATA.Address = SafeFarsiStr(textBox_Address.Text.Trim());
            my_PaziraeeUnitDATA.CodePosti = textBox_CodePosti.Text.Trim();
            my_PaziraeeUnitDATA.Tel = textBox_Tel.Text.Trim();
            my_PaziraeeUnitDATA.Fax = textBox_Fax.Text.Trim();
            my_PaziraeeUnitDATA.WebSite = textBox_WebSite.Text.Trim();
            my_PaziraeeUnitDATA.Email = textBox_Email.Text.Trim();
            my_PaziraeeUnitDATA.EducationPersonel = checkBox_EducationPersonel.Checked;
            // Convert.ToInt32 rounds a fractional box value to the nearest even whole number, for
            // example 2.5 becomes 2 and 3.5 becomes 4.
            my_PaziraeeUnitDATA.FewBisavad = Convert.ToInt32(numericEditBox_FewBisavad.Value);
            my_PaziraeeUnitDATA.FewKamSavad = Convert.ToInt32(numericEditBox_FewKamSavad.Value);
            my_PaziraeeUnitDATA.FewDiplom = Convert.ToInt32(numericEditBox_FewDiplom.Value);
            my_PaziraeeUnitDATA.FewKardan = Convert.ToInt32(numericEditBox_FewKardan.Value);
            my_PaziraeeUnitDATA.FewKarshenas = Convert.ToInt32(numericEditBox_FewKarshenas.Value);
            my_PaziraeeUnitDATA.FewKarshenasArshad = Convert.ToInt32(numericEditBox_FewKarshenasArshad.Value);
            my_PaziraeeUnitDATA.FewDoctora = Convert.ToInt32(numericEditBox_FewDoctora.Value);
            my_PaziraeeUnitDATA.UnitZaminArea = Convert.ToInt32(numericEditBox_UnitZaminArea.Value);
            my_PaziraeeUnitDATA.UnitBanaArea = Convert.ToInt32(numericEditBox_UnitBanaArea.Value);
            // Each hall type (salon, rest, fast food, coffee shop) has three counts: halls,
            // tables, then chairs.
            my_PaziraeeUnitDATA.FewSalon = Convert.ToInt32(numericEditBox_FewSalon.Value);
            my_PaziraeeUnitDATA.FewMizSalon = Convert.ToInt32(numericEditBox_FewMizSalon.Value);
            my_PaziraeeUnitDATA.FewSandaliSalon = Convert.ToInt32(numericEditBox_FewSandaliSalon.Value);
            my_PaziraeeUnitDATA.FewRest = Convert.ToInt32(numericEditBox_FewRest.Value);
            my_PaziraeeUnitDATA.FewMizRest = Convert.ToInt32(numericEditBox_FewMizRest.Value);
            my_PaziraeeUnitDATA.FewSandaliRest = Convert.ToInt32(numericEditBox_FewSandaliRest.Value);
            my_PaziraeeUnitDATA.FewFastFood = Convert.ToInt32(numericEditBox_FewFastFood.Value);
            my_PaziraeeUnitDATA.FewMizFastFood = Convert.ToInt32(numericEditBox_FewMizFastFood.Value);
            my_PaziraeeUnitDATA.FewSandaliFastFood = Convert.ToInt32(numericEditBox_FewSandaliFastFood.Value);
            my_PaziraeeUnitDATA.FewCofeeShop = Convert.ToInt32(numericEditBox_FewCofeeShop.Value);
            my_PaziraeeUnitDATA.FewMizCofeeShop = Convert.ToInt32(numericEditBox_FewMizCofeeShop.Value);
            my_PaziraeeUnitDATA.FewSandaliCofeeShop = Convert.ToInt32(numericEditBox_FewSandaliCofeeShop.Value);
            // The facility check boxes map one to one onto boolean fields of the unit.
            my_PaziraeeUnitDATA.HammamKarkonan = checkBox_HammamKarkonan.Checked;
            my_PaziraeeUnitDATA.ServiceBehdashtiOmomi = checkBox_ServiceBehdashtiOmomi.Checked;
            my_PaziraeeUnitDATA.NamazKhaneh = checkBox_NamazKhaneh.Checked;
            my_PaziraeeUnitDATA.AbdarKhaneh = checkBox_AbdarKhaneh.Checked;
            my_PaziraeeUnitDATA.SardKhaneh = checkBox_SardKhaneh.Checked;
            my_PaziraeeUnitDATA.Ashpazkhaneh = checkBox_Ashpazkhaneh.Checked;
            my_PaziraeeUnitDATA.AnbarMavadGhazaee = checkBox_AnbarMavadGhazaee.Checked;
            my_PaziraeeUnitDATA.LebasShooee = checkBox_LebasShooee.Checked;
            my_PaziraeeUnitDATA.TajhizateImeni = checkBox_TajhizateImeni.Checked;
            my_PaziraeeUnitDATA.SafarCartSystem = checkBox_SafarCartSystem.Checked;
            my_PaziraeeUnitDATA.Rayaneh = checkBox_Rayaneh.Checked;
            my_PaziraeeUnitDATA.Parking = checkBox_Parking.Checked;
            my_PaziraeeUnitDATA.Internet = checkBox_Internet.Checked;
            my_PaziraeeUnitDATA.CofeeNet = checkBox_CofeeNet.Checked;
            my_PaziraeeUnitDATA.AberBank = checkBox_AberBank.Checked;
        }

        private void uiButton2_Click(object sender, EventArgs e)
        {
            // Cancel clears the flag, so a close after a failed confirm is not blocked.
            _Error = false;
        }

        private void PaziraeeUnitForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only a failed confirm keeps the form open.
            e.Cancel = _Error;
            // Reset after every close attempt, so a later close, for example from the window's
            // close box, is not held back by an old failure.
            _Error = false;
        }

        private void comboBox_MalekId_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Cleared on any selection change, even back to the empty row; the next confirm sets
            // the error again if the combo is still empty.
            errorProvider1.SetError(comboBox_MalekId, "");
        }

        private void comboBox_ModirId_SelectedIndexChanged(object sender, EventArgs e)
        {
            errorProvider1.SetError(comboBox_ModirId, "");
        }

        private void textBox_UnitName_TextChanged(object sender, EventArgs e)
        {
            // Cleared only once the name has non-blank text, so typing spaces keeps the error
            // shown.
            if (textBox_UnitName.Text.Trim() != "")
                errorProvider1.SetError(textBox_UnitName, "");
        }
    }
}
