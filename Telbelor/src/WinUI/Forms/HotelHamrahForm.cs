/*
 * Shows one companion of a hotel guest for entry or editing and, on OK, copies the values from the
 * controls into a row of the grid reached through HotelHamrahanList.dv. The two constructors
 * differ only in where the starting values come from: the parameterless one uses defaults and row
 * -1, the other fills the controls from the given Room_Customer_HamrahDATA and keeps its grid row.
 * Both call Prepare first, because the combo boxes need their data sources before SelectedValue
 * can be set, and m_CommonDA must exist before any date is converted. Validation errors go through
 * errorProvider1 and leave the dialog open.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Telbelor.DA;
using Telbelor.Model.Data;
using Telbelor.WinUI.Lists;

namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// مشخصات یک همراه مهمان ، از لیست همراه ها (HotelHamrahanList) باز می شود.
    /// On OK the companion is written into the list's grid (a new row, or the row it came from);
    /// nothing is saved here: the list hands its rows back to the reception form, which saves them.
    /// </summary>
    public partial class HotelHamrahForm : BaseForm1
    {
        private CommonDA m_CommonDA;
        private NesbatDA m_NesbatDA;
        private CountryDA m_CountryDA;
        /// <summary>
        /// The companion being shown. When OK writes the row, only its Room_Customer_HamrahId is
        /// read back; every other cell comes from the controls, so this object itself is not
        /// updated.
        /// </summary>
        private Room_Customer_HamrahDATA My_Hamrah;
        // -1: a new companion (a row is added); otherwise the grid row being edited
        private int myrow;

        //دراین تابع همراه جدید ایجاد می گردد
        public HotelHamrahForm()
        {
            InitializeComponent();
            Prepare();
            this.Text = "ثبت همراه";
            myrow = -1;
            My_Hamrah = new Room_Customer_HamrahDATA();

            // A new companion starts with today's Shamsi date in all three date boxes, so the date
            // checks on OK pass even while the passport and visa boxes stay hidden.
            maskedEditBox_BirthDay.Text = m_CommonDA.MiladiToShamsi(DateTime.Now);
            maskedEditBox_GozarnamehExpireDate.Text = maskedEditBox_BirthDay.Text;
            maskedEditBox_VisaExpireDate.Text = maskedEditBox_BirthDay.Text;
            // Index 0 of the traveller type hides the passport and visa groups through
            // comboBox_MosaferType_SelectedIndexChanged.
            comboBox_Sex.SelectedIndex = 0;
            comboBox_MosaferType.SelectedIndex = 0;
            textBox_CustomerName.Select();
        }

        //دراین تابع همراه ارسالی (سطر row لیست همراه ها) اصلاح می گردد
        public HotelHamrahForm(Room_Customer_HamrahDATA Room_Customer_HamrahData, int row)
        {
            InitializeComponent();
            Prepare();
            this.Text = "اصلاح همراه";
            myrow = row;
            My_Hamrah = Room_Customer_HamrahData;

            textBox_CustomerName.Text = My_Hamrah.CustomerName;
            // Setting SelectedValue works only because Prepare has already bound the list. An id
            // that is not in the table leaves nothing selected, and OK then writes 0 and an empty
            // name.
            comboBox_Nesbat.SelectedValue = My_Hamrah.NesbatId;
            textBox_MelliCode.Text = My_Hamrah.MelliCode;
            textBox_Tel.Text = My_Hamrah.Tel;
            textBox_Mobile.Text = My_Hamrah.Mobile;
            textBox_FatherName.Text = My_Hamrah.FatherName;
            // Only a stored 1 selects the second entry and any other value shows as the first.
            // Because OK writes the index back, a stored 2, for example, returns as 0.
            comboBox_Sex.SelectedIndex = (My_Hamrah.Sex == 1) ? 1 : 0;
            textBox_SodoorLocation.Text = My_Hamrah.SodoorLocation;
            comboBox_MosaferType.SelectedIndex = (My_Hamrah.MosaferType == 1) ? 1 : 0;
            maskedEditBox_BirthDay.Text = m_CommonDA.MiladiToShamsi(My_Hamrah.BirthDay);
            comboBox_Melliyat.SelectedValue = My_Hamrah.CountryId;
            checkBox_GozarNameh.Checked = My_Hamrah.GozarNameh;
            checkBox_Shenasnameh.Checked = My_Hamrah.Shenasnameh;
            checkBox_Govahinameh.Checked = My_Hamrah.Govahinameh;
            checkBox_CarteMelli.Checked = My_Hamrah.CarteMelli;
            checkBox_Sayer.Checked = My_Hamrah.Sayer;
            textBox_SayerText.Text = My_Hamrah.SayerText;
            textBox_KhodroType.Text = My_Hamrah.KhodroType;
            textBox_KhodroColor.Text = My_Hamrah.KhodroColor;
            textBox_KhodroPelak.Text = My_Hamrah.KhodroPelak;
            textBox_GozarnamehNumber.Text = My_Hamrah.GozarnamehNumber;
            textBox_GozarnamehType.Text = My_Hamrah.GozarnamehType;
            maskedEditBox_GozarnamehExpireDate.Text = m_CommonDA.MiladiToShamsi(My_Hamrah.GozarnamehExpireDate);
            textBox_VisaNumber.Text = My_Hamrah.VisaNumber;
            textBox_VisaType.Text = My_Hamrah.VisaType;
            maskedEditBox_VisaExpireDate.Text = m_CommonDA.MiladiToShamsi(My_Hamrah.VisaExpireDate);
            textBox_Description.Text = My_Hamrah.Description;
            textBox_CustomerName.Select();
        }

        /// <summary>
        /// The relations and the countries, as the reception form lists its countries.
        /// </summary>
        private void Prepare()
        {
            m_CommonDA = new CommonDA();
            m_NesbatDA = new NesbatDA();
            m_CountryDA = new CountryDA();

            // Each lookup is bound by table name. The displayed name later fills the grid's
            // NesbatName or CountryName cell, and the value member fills NesbatId or CountryId.
            System.Data.DataSet Ds_Nesbat = m_NesbatDA.FindAllNesbat(" ");
            comboBox_Nesbat.DataSource = Ds_Nesbat.Tables["Nesbat"];
            comboBox_Nesbat.DisplayMember = "NesbatName";
            comboBox_Nesbat.ValueMember = "NesbatId";

            System.Data.DataSet Ds_Melliyat = m_CountryDA.FindAllCountry(" ");
            comboBox_Melliyat.DataSource = Ds_Melliyat.Tables["Country"];
            comboBox_Melliyat.DisplayMember = "CountryName";
            comboBox_Melliyat.ValueMember = "CountryId";
        }

        private void comboBox_MosaferType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 hides both the passport and visa groups and any other type shows them.
            // Hidden boxes are still validated and written on OK.
            uiGroupBox_Gozarnameh.Visible = comboBox_MosaferType.SelectedIndex != 0;
            uiGroupBox_Visa.Visible = comboBox_MosaferType.SelectedIndex != 0;
        }

        private bool DateIsTrue(Janus.Windows.GridEX.EditControls.MaskedEditBox myDate)
        {
            // تایید تاریخ شمسی
            if (myDate.Text.Length != 10 || !m_CommonDA.ShamsiDateIsTrue(myDate.Text))
            {
                errorProvider1.SetError(myDate, "لطفا تاریخ را بطور صحیح وارد کنید");
                myDate.Select();
                return false;
            }
            errorProvider1.SetError(myDate, "");
            return true;
        }

        /// <summary>
        /// Checks the name and the dates, then writes the companion into HotelHamrahanList's grid:
        /// a new row for a new companion, else the row it was opened from (its id kept).
        /// </summary>
        private void uiButton1_Click(object sender, EventArgs e)
        {
            if (textBox_CustomerName.Text.Trim() == "")
            {
                errorProvider1.SetError(textBox_CustomerName, "لطفا نام همراه را وارد نمایید");
                textBox_CustomerName.Select();
                return;
            }
            // The check short-circuits: the first bad date gets the error and the focus, and the
            // later boxes are not checked on this click.
            if (!DateIsTrue(maskedEditBox_BirthDay) || !DateIsTrue(maskedEditBox_GozarnamehExpireDate) || !DateIsTrue(maskedEditBox_VisaExpireDate))
                return;

            DataGridView dv = HotelHamrahanList.dv;
            // Setting CurrentCell is what makes CurrentRow below point at the target row: the
            // appended last row (index RowCount - 1) for a new companion, or the stored row when
            // editing.
            if (myrow == -1)
            {
                dv.Rows.Add();
                dv.CurrentCell = dv.Rows[dv.RowCount - 1].Cells["CustomerName"];
            }
            else
            {
                dv.CurrentCell = dv.Rows[myrow].Cells["CustomerName"];
            }

            DataGridViewRow r = dv.CurrentRow;
            // The id comes from My_Hamrah, so an edited companion keeps its own id and a new one
            // gets whatever a fresh Room_Customer_HamrahDATA holds.
            r.Cells["Room_Customer_HamrahId"].Value = My_Hamrah.Room_Customer_HamrahId;
            r.Cells["CustomerName"].Value = SafeFarsiStr(textBox_CustomerName.Text.Trim());
            // Convert.ToInt32 of a null SelectedValue gives 0, and in that case the name cell is
            // set to empty instead of to the combo's text.
            r.Cells["NesbatId"].Value = Convert.ToInt32(comboBox_Nesbat.SelectedValue);
            r.Cells["NesbatName"].Value = comboBox_Nesbat.SelectedValue == null ? "" : comboBox_Nesbat.Text;
            r.Cells["MelliCode"].Value = textBox_MelliCode.Text.Trim();
            r.Cells["Tel"].Value = textBox_Tel.Text.Trim();
            r.Cells["Mobile"].Value = textBox_Mobile.Text.Trim();
            r.Cells["FatherName"].Value = SafeFarsiStr(textBox_FatherName.Text.Trim());
            // Sex and MosaferType are stored as the selected index (0 or 1), the reverse of the
            // mapping done in the editing constructor.
            r.Cells["Sex"].Value = comboBox_Sex.SelectedIndex;
            r.Cells["SodoorLocation"].Value = SafeFarsiStr(textBox_SodoorLocation.Text.Trim());
            r.Cells["MosaferType"].Value = comboBox_MosaferType.SelectedIndex;
            // Dates go into the grid as the Shamsi text of the boxes; they are not converted back
            // to DateTime here.
            r.Cells["BirthDay"].Value = maskedEditBox_BirthDay.Text;
            r.Cells["CountryId"].Value = Convert.ToInt32(comboBox_Melliyat.SelectedValue);
            r.Cells["CountryName"].Value = comboBox_Melliyat.SelectedValue == null ? "" : comboBox_Melliyat.Text;
            r.Cells["GozarNameh"].Value = checkBox_GozarNameh.Checked;
            r.Cells["Shenasnameh"].Value = checkBox_Shenasnameh.Checked;
            r.Cells["Govahinameh"].Value = checkBox_Govahinameh.Checked;
            r.Cells["CarteMelli"].Value = checkBox_CarteMelli.Checked;
            r.Cells["Sayer"].Value = checkBox_Sayer.Checked;
            r.Cells["SayerText"].Value = SafeFarsiStr(textBox_SayerText.Text.Trim());
            r.Cells["KhodroType"].Value = SafeFarsiStr(textBox_KhodroType.Text.Trim());
            r.Cells["KhodroColor"].Value = SafeFarsiStr(textBox_KhodroColor.Text.Trim());
            r.Cells["KhodroPelak"].Value = SafeFarsiStr(textBox_KhodroPelak.Text.Trim());
            r.Cells["GozarnamehNumber"].Value = SafeFarsiStr(textBox_GozarnamehNumber.Text.Trim());
            r.Cells["GozarnamehType"].Value = SafeFarsiStr(textBox_GozarnamehType.Text.Trim());
            r.Cells["GozarnamehExpireDate"].Value = maskedEditBox_GozarnamehExpireDate.Text;
            r.Cells["VisaNumber"].Value = SafeFarsiStr(textBox_VisaNumber.Text.Trim());
            r.Cells["VisaType"].Value = SafeFarsiStr(textBox_VisaType.Text.Trim());
            r.Cells["VisaExpireDate"].Value = maskedEditBox_VisaExpireDate.Text;
            r.Cells["Description"].Value = SafeFarsiStr(textBox_Description.Text.Trim());

            // Setting DialogResult closes the dialog, which is shown modally, with OK.
            this.DialogResult = DialogResult.OK;
        }

        private void textBox_CustomerName_TextChanged(object sender, EventArgs e)
        {
            // The name error is cleared as soon as any non-blank text is typed. Only the OK check
            // sets it again.
            if (textBox_CustomerName.Text.Trim() != "")
                errorProvider1.SetError(textBox_CustomerName, "");
        }
    }
}
