/*
 * Builds the filter screen for a report over a chosen three-month block of a year, and keeps the
 * block's date range in step with the year box and four radio buttons. The constructor takes the
 * current month from m_CommonDA.MiladiToShamsi(DateTime.Now) and picks one of four blocks (months
 * 1–3, 4–6, 7–9, 10–12). It writes the block's start and end into the two masked date boxes, sets
 * defaults for the other filters, and binds the state and city combo boxes. _FaslNumber,
 * _shamsiFrom/_shamsiTo and _MiladiFrom/_MiladiTo are shared by the constructor and the radio
 * handlers, and textBox_AmalkardYear_Validated reads _FaslNumber to rebuild the range when the
 * year changes. Each optional filter has a check box that enables its inputs, and KeyPress
 * handlers limit the number boxes to digits and backspace.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Telbelor.DA;
using Telbelor.Model.Data;
using Janus.Windows.GridEX.EditControls;

namespace Telbelor.WinUI.Forms
{
    public partial class FasliKhariForooshForm : BaseForm1
    {
        /// <summary>
        /// Range of the selected block as DateTime values, produced by m_CommonDA.ShamsiToMiladi
        /// from the two strings below; the constructor and every radio handler overwrite them.
        /// </summary>
        private DateTime _MiladiFrom = DateTime.Now;
        private DateTime _MiladiTo = DateTime.Now;
        /// <summary>
        /// Range of the selected block as "year/MM/dd" strings built from textBox_AmalkardYear;
        /// they start empty and are set in every branch of the constructor's switch.
        /// </summary>
        private string _shamsiFrom = "";
        private string _shamsiTo = "";


        public FasliKhariForooshForm()
        {
            InitializeComponent();
            m_CommonDA = new Telbelor.DA.CommonDA();
            m_CustomerDA = new CustomerDA();
            m_CityDA = new Telbelor.DA.CityDA();
            m_SoftwareSettingDA = new Telbelor.DA.SoftwareSettingDA();
            m_InvoiceDA = new InvoiceDA();

            // The substrings below assume MiladiToShamsi returns a "yyyy/MM/dd" layout: characters
            // 0–3 are the year and 5–6 the month, so "yyyy/07/15" gives month 7 and the third
            // block.
            string shamsiDate = m_CommonDA.MiladiToShamsi(DateTime.Now);
            this.textBox_AmalkardYear.Text = shamsiDate.Substring(0, 4);
            string shamsiMonth = shamsiDate.Substring(5, 2);
            int monthNumber = Convert.ToInt32(shamsiMonth);

            _MiladiFrom = DateTime.Now;
            _MiladiTo = _MiladiFrom;
            _shamsiFrom = "";
            _shamsiTo = "";
            // Each block sets its radio button, _FaslNumber and its first/last day. The dates go
            // through ShamsiToMiladi and back through MiladiToShamsi before being shown, so the
            // boxes hold the formatted output of the converter rather than the raw concatenated
            // string.
            switch (monthNumber)
            {
                case 1:
                case 2:
                case 3:
                    radioButton_Bahar.Checked = true;
                    _FaslNumber = 1;
                    _shamsiFrom = textBox_AmalkardYear.Text + "/01/01";
                    _shamsiTo = textBox_AmalkardYear.Text + "/03/31";
                    _MiladiFrom = m_CommonDA.ShamsiToMiladi(_shamsiFrom);
                    _MiladiTo = m_CommonDA.ShamsiToMiladi(_shamsiTo);
                    maskedEditBox_FromDate.Text = m_CommonDA.MiladiToShamsi(_MiladiFrom);
                    maskedEditBox_ToDate.Text = m_CommonDA.MiladiToShamsi(_MiladiTo);
                    break;
                case 4:
                case 5:
                case 6:
                    radioButton_Tabestan.Checked = true;
                    _FaslNumber = 2;
                    _shamsiFrom = textBox_AmalkardYear.Text + "/04/01";
                    _shamsiTo = textBox_AmalkardYear.Text + "/06/31";
                    _MiladiFrom = m_CommonDA.ShamsiToMiladi(_shamsiFrom);
                    _MiladiTo = m_CommonDA.ShamsiToMiladi(_shamsiTo);
                    maskedEditBox_FromDate.Text = m_CommonDA.MiladiToShamsi(_MiladiFrom);
                    maskedEditBox_ToDate.Text = m_CommonDA.MiladiToShamsi(_MiladiTo);
                    break;
                case 7:
                case 8:
                case 9:
                    radioButton_Paeez.Checked = true;
                    _FaslNumber = 3;
                    _shamsiFrom = textBox_AmalkardYear.Text + "/07/01";
                    _shamsiTo = textBox_AmalkardYear.Text + "/09/30";
                    _MiladiFrom = m_CommonDA.ShamsiToMiladi(_shamsiFrom);
                    _MiladiTo = m_CommonDA.ShamsiToMiladi(_shamsiTo);
                    maskedEditBox_FromDate.Text = m_CommonDA.MiladiToShamsi(_MiladiFrom);
                    maskedEditBox_ToDate.Text = m_CommonDA.MiladiToShamsi(_MiladiTo);
                    break;
                case 10:
                case 11:
                case 12:
                    radioButton_Zemestan.Checked = true;
                    _FaslNumber = 4;
                    _shamsiFrom = textBox_AmalkardYear.Text + "/10/01";
                    // Only the last block has a variable end: day 30 of month 12 is tried first
                    // and replaced by day 29 when ShamsiDateIsTrue rejects it. The other end days
                    // (31, 31, 30) are used without a check.
                    _shamsiTo = textBox_AmalkardYear.Text + "/12/30";
                    if (!m_CommonDA.ShamsiDateIsTrue(_shamsiTo))
                    {
                        _shamsiTo = textBox_AmalkardYear.Text + "/12/29";
                    }
                    _MiladiFrom = m_CommonDA.ShamsiToMiladi(_shamsiFrom);
                    _MiladiTo = m_CommonDA.ShamsiToMiladi(_shamsiTo);
                    maskedEditBox_FromDate.Text = m_CommonDA.MiladiToShamsi(_MiladiFrom);
                    maskedEditBox_ToDate.Text = m_CommonDA.MiladiToShamsi(_MiladiTo);
                    break;
                // A month outside 1–12 still shows the first block's dates, but _FaslNumber
                // becomes 5. textBox_AmalkardYear_Validated sends 5 to its default branch, which
                // uses the same first-block dates.
                default:
                    radioButton_Bahar.Checked = true;
                    _FaslNumber = 5;
                    _shamsiFrom = textBox_AmalkardYear.Text + "/01/01";
                    _shamsiTo = textBox_AmalkardYear.Text + "/03/31";
                    _MiladiFrom = m_CommonDA.ShamsiToMiladi(_shamsiFrom);
                    _MiladiTo = m_CommonDA.ShamsiToMiladi(_shamsiTo);
                    maskedEditBox_FromDate.Text = m_CommonDA.MiladiToShamsi(_MiladiFrom);
                    maskedEditBox_ToDate.Text = m_CommonDA.MiladiToShamsi(_MiladiTo);
                    break;
            }
            // Every optional filter starts disabled; its matching check box handler enables it, so
            // the default values below are only used once the user ticks that filter.
            comboBox_ReportType.SelectedIndex = 0;
            comboBox_Customer.Enabled = false;
            maskedEditBox_FromDate.Enabled = false;
            maskedEditBox_ToDate.Enabled = false;
            textBox_KharidOrForoshFromNumber.Enabled = false;
            textBox_KharidOrForoshToNumber.Enabled = false;
            textBox_BarKharidOrBarForoshFromNumber.Enabled = false;
            textBox_BarKharidOrBarForoshToNumber.Enabled = false;
            textBox_TotalPriceFrom.Enabled = false;
            textBox_TotalPriceTo.Enabled = false;
            this.numericEditBox_HadeNesabDolati.Value = 8800000;

            textBox_KharidOrForoshFromNumber.Text = "1";
            textBox_KharidOrForoshToNumber.Text = "100";
            textBox_BarKharidOrBarForoshFromNumber.Text = "1";
            textBox_BarKharidOrBarForoshToNumber.Text = "100";
            this.textBox_TotalPriceFrom.Text = "0";
            textBox_TotalPriceTo.Text = "0";
            comboBox_Tabeiyat.SelectedIndex = 0;
            comboBox_TaxPayerTypeField.SelectedIndex = 0;
            System.Data.DataSet ds = new System.Data.DataSet();
            // FindAllState returns its rows in a table named "City"; the combo box shows StateName
            // and yields StateCode as SelectedValue.
            ds = m_CityDA.FindAllState();
            this.comboBox_EdareKolName.DataSource = ds.Tables["City"];
            this.comboBox_EdareKolName.DisplayMember = "StateName";
            this.comboBox_EdareKolName.ValueMember = "StateCode";
            ds = null;
            System.Data.DataSet ds1 = new System.Data.DataSet();

            // Runs only when the state list produced a selection. The city list bound right below
            // is rebound in both branches once the stored city decides which state to show.
            if (comboBox_EdareKolName.SelectedValue != null)
            {
                int stateCode = Convert.ToInt32(this.comboBox_EdareKolName.SelectedValue);
                ds1 = m_CityDA.FindAllCityOfState(stateCode);
                this.comboBox_CityName.DataSource = ds1.Tables["City"];
                this.comboBox_CityName.DisplayMember = "CityName";
                this.comboBox_CityName.ValueMember = "CityCode";
                // A setting of 0 is treated as "no city stored". The code then selects state 12
                // and city 1218400 as fixed values.
                int myCityCode = m_SoftwareSettingDA.GetIdByName("MyCityCode");
                if (myCityCode == 0)
                {
                    comboBox_EdareKolName.SelectedValue = 12;
                    myCityCode = 1218400;
                    ds1 = m_CityDA.FindAllCityOfState(12);
                    this.comboBox_CityName.DataSource = ds1.Tables["City"];
                    this.comboBox_CityName.DisplayMember = "CityName";
                    this.comboBox_CityName.ValueMember = "CityCode";
                    comboBox_CityName.SelectedValue = myCityCode;
                }
                else
                {
                    // A stored city code is resolved to its record so that its StateCode can be
                    // selected first and that state's cities loaded before the city itself is
                    // selected.
                    Telbelor.Model.Data.CityDATA cityDATA = m_CityDA.GetByCityCode(myCityCode);
                    this.comboBox_EdareKolName.SelectedValue = cityDATA.StateCode;
                    ds1 = m_CityDA.FindAllCityOfState(cityDATA.StateCode);
                    this.comboBox_CityName.DataSource = ds1.Tables["City"];
                    this.comboBox_CityName.DisplayMember = "CityName";
                    this.comboBox_CityName.ValueMember = "CityCode";
                    this.comboBox_CityName.SelectedValue = myCityCode;
                }
                // The city code box mirrors the selected city and is left unchanged when no city
                // ended up selected.
                if (comboBox_CityName.SelectedValue != null)
                {
                    textBox_ShahrCode.Text = Convert.ToString(comboBox_CityName.SelectedValue);
                }

            }

            comboBox_SabteNam.SelectedIndex = 0;
            label_UserName.Text = "نام کاربری :";


            ds1 = null;
        }

        private void FasliKhariForooshForm_Load(object sender, EventArgs e)
        {
            // Hides the tool strip and the second group box, then shrinks the form by their
            // heights so no empty band remains where they were.
            this.toolStrip1.Visible = false;
            this.uiGroupBox2.Visible = false;
            this.Height = this.Height - this.toolStrip1.Height - this.uiGroupBox2.Height;

        }

        /// <summary>
        /// CheckedChanged fires for both the button losing and the button gaining the check, so
        /// each handler acts only when its own button becomes checked. The handlers use the year
        /// text untrimmed, while textBox_AmalkardYear_Validated trims it.
        /// </summary>
        private void radioButton_Bahar_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_Bahar.Checked)
            {
                _FaslNumber = 1;
                _shamsiFrom = textBox_AmalkardYear.Text + "/01/01";
                _shamsiTo = textBox_AmalkardYear.Text + "/03/31";
                _MiladiFrom = m_CommonDA.ShamsiToMiladi(_shamsiFrom);
                _MiladiTo = m_CommonDA.ShamsiToMiladi(_shamsiTo);
                maskedEditBox_FromDate.Text = m_CommonDA.MiladiToShamsi(_MiladiFrom);
                maskedEditBox_ToDate.Text = m_CommonDA.MiladiToShamsi(_MiladiTo);
            }
        }

        private void radioButton_Tabestan_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_Tabestan.Checked)
            {
                _FaslNumber = 2;
                _shamsiFrom = textBox_AmalkardYear.Text + "/04/01";
                _shamsiTo = textBox_AmalkardYear.Text + "/06/31";
                _MiladiFrom = m_CommonDA.ShamsiToMiladi(_shamsiFrom);
                _MiladiTo = m_CommonDA.ShamsiToMiladi(_shamsiTo);
                maskedEditBox_FromDate.Text = m_CommonDA.MiladiToShamsi(_MiladiFrom);
                maskedEditBox_ToDate.Text = m_CommonDA.MiladiToShamsi(_MiladiTo);
            }
        }

        private void radioButton_Paeez_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_Paeez.Checked)
            {
                _FaslNumber = 3;
                _shamsiFrom = textBox_AmalkardYear.Text + "/07/01";
                _shamsiTo = textBox_AmalkardYear.Text + "/09/30";
                _MiladiFrom = m_CommonDA.ShamsiToMiladi(_shamsiFrom);
                _MiladiTo = m_CommonDA.ShamsiToMiladi(_shamsiTo);
                maskedEditBox_FromDate.Text = m_CommonDA.MiladiToShamsi(_MiladiFrom);
                maskedEditBox_ToDate.Text = m_CommonDA.MiladiToShamsi(_MiladiTo);
            }
        }

        /// <summary>
        /// Same day-30 check as the constructor's last block: if ShamsiDateIsTrue rejects month 12
        /// day 30 of the typed year, day 29 is used.
        /// </summary>
        private void radioButton_Zemestan_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_Zemestan.Checked)
            {
                _FaslNumber = 4;
                _shamsiFrom = textBox_AmalkardYear.Text + "/10/01";
                _shamsiTo = textBox_AmalkardYear.Text + "/12/30";
                if (!m_CommonDA.ShamsiDateIsTrue(_shamsiTo))
                {
                    _shamsiTo = textBox_AmalkardYear.Text + "/12/29";
                }
                _MiladiFrom = m_CommonDA.ShamsiToMiladi(_shamsiFrom);
                _MiladiTo = m_CommonDA.ShamsiToMiladi(_shamsiTo);
                maskedEditBox_FromDate.Text = m_CommonDA.MiladiToShamsi(_MiladiFrom);
                maskedEditBox_ToDate.Text = m_CommonDA.MiladiToShamsi(_MiladiTo);
            }
        }

        /// <summary>
        /// An empty year is refilled from the first four characters of the current From date, which
        /// must hold at least four characters. A year that is not exactly four characters then
        /// shows a message, refocuses the box and cancels validation, so focus cannot leave it.
        /// </summary>
        private void textBox_AmalkardYear_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (textBox_AmalkardYear.Text.Trim() == "")
            {
                textBox_AmalkardYear.Text = maskedEditBox_FromDate.Text.Substring(0, 4);
            }

            if (textBox_AmalkardYear.Text.Trim().Length != 4)
            {
                MessageBox.Show("لطفا سال عملکرد را بطور صحیح وارد کنید");
                textBox_AmalkardYear.Select();
                e.Cancel = true;
            }

        }

        /// <summary>
        /// Runs only after Validating passes, and rebuilds the range for the current _FaslNumber
        /// from the trimmed year. Unlike the radio handlers, it writes the concatenated strings
        /// straight into the masked boxes without converting them. The _shamsi and _Miladi fields
        /// keep the values from the last radio handler or the constructor.
        /// </summary>
        private void textBox_AmalkardYear_Validated(object sender, EventArgs e)
        {
            if (textBox_AmalkardYear.Text.Trim().Length == 4)
            {
                string Faldate = "";
                string Todate = "";
                switch (_FaslNumber)
                {
                    case 1:
                        Faldate = textBox_AmalkardYear.Text.Trim() + "/01/01";
                        Todate = textBox_AmalkardYear.Text.Trim() + "/03/31";
                        this.maskedEditBox_FromDate.Text = Faldate;
                        this.maskedEditBox_ToDate.Text = Todate;
                        break;
                    case 2:
                        Faldate = textBox_AmalkardYear.Text.Trim() + "/04/01";
                        Todate = textBox_AmalkardYear.Text.Trim() + "/06/31";
                        this.maskedEditBox_FromDate.Text = Faldate;
                        this.maskedEditBox_ToDate.Text = Todate;
                        break;
                    case 3:
                        Faldate = textBox_AmalkardYear.Text.Trim() + "/07/01";
                        Todate = textBox_AmalkardYear.Text.Trim() + "/09/30";
                        this.maskedEditBox_FromDate.Text = Faldate;
                        this.maskedEditBox_ToDate.Text = Todate;
                        break;
                    // For example, if ShamsiDateIsTrue rejects "yyyy/12/30" for the typed year,
                    // the To box gets "yyyy/12/29".
                    case 4:
                        Faldate = textBox_AmalkardYear.Text.Trim() + "/10/01";
                        Todate = textBox_AmalkardYear.Text.Trim() + "/12/30";
                        if (!m_CommonDA.ShamsiDateIsTrue(Todate))
                        {
                            Todate = textBox_AmalkardYear.Text.Trim() + "/12/29";
                        }
                        this.maskedEditBox_FromDate.Text = Faldate;
                        this.maskedEditBox_ToDate.Text = Todate;
                        break;
                    default:
                        Faldate = textBox_AmalkardYear.Text.Trim() + "/01/01";
                        Todate = textBox_AmalkardYear.Text.Trim() + "/03/31";
                        this.maskedEditBox_FromDate.Text = Faldate;
                        this.maskedEditBox_ToDate.Text = Todate;
                        break;
                }
            }
        }

        /// <summary>
        /// Enabling follows the check box. Report type 0 loads customers matching Kharid = 1, type
        /// 1 loads those matching Foroosh = 1, and any other index leaves the current list in
        /// place. Unticking clears the DataSource, so the list is reloaded from the database each
        /// time the box is ticked again.
        /// </summary>
        private void checkBox_Customer_CheckedChanged(object sender, EventArgs e)
        {
            comboBox_Customer.Enabled = checkBox_Customer.Checked;
            if (checkBox_Customer.Checked)
            {
                System.Data.DataSet ds = new System.Data.DataSet();
                switch (comboBox_ReportType.SelectedIndex)
                {
                    case 0:
                        ds = m_CustomerDA.FindAllCustomer(" WHERE  ( Kharid = 1 )");
                        this.comboBox_Customer.DataSource = ds.Tables["Customer"];
                        this.comboBox_Customer.DisplayMember = "CustomerName";
                        this.comboBox_Customer.ValueMember = "CustomerId";
                        break;
                    case 1:
                        ds = m_CustomerDA.FindAllCustomer(" WHERE  ( Foroosh = 1 )");
                        this.comboBox_Customer.DataSource = ds.Tables["Customer"];
                        this.comboBox_Customer.DisplayMember = "CustomerName";
                        this.comboBox_Customer.ValueMember = "CustomerId";
                        break;
                    default:
                        break;
                }
                ds = null;
            }
            else
            {
                comboBox_Customer.DataSource = null;
            }
        }

        private void comboBox_ReportType_SelectionChangeCommitted(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Ticking the date filter enables both boxes and moves focus to From, so its Validating
        /// handler runs when the user leaves it.
        /// </summary>
        private void checkBox_InvoiceDate_CheckedChanged(object sender, EventArgs e)
        {
            maskedEditBox_FromDate.Enabled = checkBox_InvoiceDate.Checked;
            maskedEditBox_ToDate.Enabled = checkBox_InvoiceDate.Checked;
            if (checkBox_InvoiceDate.Checked)
            {
                maskedEditBox_FromDate.Select();
            }
        }

        /// <summary>
        /// A valid date must be exactly ten characters ("yyyy/MM/dd") and must also pass
        /// ShamsiDateIsTrue. Either failure shows the same message, refocuses the box and cancels,
        /// so the user cannot leave with a bad date.
        /// </summary>
        private void maskedEditBox_FromDate_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (maskedEditBox_FromDate.Text.Length != 10)
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_FromDate.Select();
                e.Cancel = true;
            }
            else
            {
                if (!m_CommonDA.ShamsiDateIsTrue(maskedEditBox_FromDate.Text))
                {
                    MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                    maskedEditBox_FromDate.Select();
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// Same two-step check as the From box. No check here compares the To date with the From
        /// date.
        /// </summary>
        private void maskedEditBox_ToDate_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (maskedEditBox_ToDate.Text.Length != 10)
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_ToDate.Select();
                e.Cancel = true;
            }
            else
            {
                if (!m_CommonDA.ShamsiDateIsTrue(maskedEditBox_ToDate.Text))
                {
                    MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                    maskedEditBox_ToDate.Select();
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// Enables the number range pair together and focuses its first box when ticked.
        /// </summary>
        private void checkBox_KharidOrForosh_CheckedChanged(object sender, EventArgs e)
        {
            textBox_KharidOrForoshFromNumber.Enabled = checkBox_KharidOrForosh.Checked;
            textBox_KharidOrForoshToNumber.Enabled = checkBox_KharidOrForosh.Checked;
            if (checkBox_KharidOrForosh.Checked)
            {
                textBox_KharidOrForoshFromNumber.Select();
            }
        }

        private void textBox_KharidOrForoshFromNumber_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {

        }

        /// <summary>
        /// Lets through characters for which Char.IsNumber is true, plus backspace (character code
        /// 8). Marking anything else Handled stops it from being inserted. Char.IsNumber also
        /// accepts non-ASCII numeric characters, so digits from other scripts can be typed. The
        /// same rule is repeated in each numeric KeyPress handler below.
        /// </summary>
        private void textBox_AmalkardYear_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!Char.IsNumber(e.KeyChar) && e.KeyChar != 8)
            {
                e.Handled = true;
            }
        }

        private void textBox_KharidOrForoshFromNumber_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!Char.IsNumber(e.KeyChar) && e.KeyChar != 8)
            {
                e.Handled = true;
            }
        }

        private void textBox_KharidOrForoshToNumber_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!Char.IsNumber(e.KeyChar) && e.KeyChar != 8)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Enables both boxes of the second number range and focuses the first one when ticked.
        /// </summary>
        private void checkBox_BarKharidOrBarForosh_CheckedChanged(object sender, EventArgs e)
        {
            textBox_BarKharidOrBarForoshFromNumber.Enabled = checkBox_BarKharidOrBarForosh.Checked;
            textBox_BarKharidOrBarForoshToNumber.Enabled = checkBox_BarKharidOrBarForosh.Checked;
            if (checkBox_BarKharidOrBarForosh.Checked)
            {
                textBox_BarKharidOrBarForoshFromNumber.Select();
            }
        }

        private void textBox_BarKharidOrBarForoshFromNumber_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!Char.IsNumber(e.KeyChar) && e.KeyChar != 8)
            {
                e.Handled = true;
            }
        }

        private void textBox_BarKharidOrBarForoshToNumber_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!Char.IsNumber(e.KeyChar) && e.KeyChar != 8)
            {
                e.Handled = true;
            }

        }

        /// <summary>
        /// Enables the total price range pair and focuses its From box when ticked; both boxes
        /// start at "0" from the constructor.
        /// </summary>
        private void checkBox_TotalPrice_CheckedChanged(object sender, EventArgs e)
        {
            textBox_TotalPriceFrom.Enabled = checkBox_TotalPrice.Checked;
            textBox_TotalPriceTo.Enabled = checkBox_TotalPrice.Checked;
            if (checkBox_TotalPrice.Checked)
            {
                textBox_TotalPriceFrom.Select();
            }
        }

        private void textBox_TotalPriceFrom_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!Char.IsNumber(e.KeyChar) && e.KeyChar != 8)
            {
                e.Handled = true;
            }
        }

        private void textBox_TotalPriceTo_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!Char.IsNumber(e.KeyChar) && e.KeyChar != 8)
            {
                e.Handled = true;
            }
        }

        private void comboBox_ShakhsType_SelectionChangeCommitted(object sender, EventArgs e)
        {

        }

        private void comboBox_City_SelectionChangeCommitted(object sender, EventArgs e)
        {

        }

        private void comboBox_EghtesadiStatus_SelectionChangeCommitted(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Relabels the two number-range check boxes for report type 0 or 1. If the customer filter
        /// is on, its handler is run again so the customer list is reloaded with the where clause
        /// for the new report type.
        /// </summary>
        private void comboBox_ReportType_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch (comboBox_ReportType.SelectedIndex)
            {
                case 0:
                    checkBox_KharidOrForosh.Text = "خرید";
                    checkBox_BarKharidOrBarForosh.Text = "برگشت از خرید";
                    break;
                case 1:
                    checkBox_KharidOrForosh.Text = "فروش";
                    checkBox_BarKharidOrBarForosh.Text = "برگشت از فروش";
                    break;
                default:
                    break;
            }
            if (checkBox_Customer.Checked)
            {
                checkBox_Customer_CheckedChanged(sender, e);
            }
        }

        /// <summary>
        /// Opens the folder dialog at the path already in the text box and writes the chosen folder
        /// back only when the user confirms with OK.
        /// </summary>
        private void button_TTMSFilePath_Click(object sender, EventArgs e)
        {
            folderBrowserDialog1.SelectedPath = textBox_TTMSFilePath.Text;
            folderBrowserDialog1.Description = "انتخاب مسير ذخيره ";
            folderBrowserDialog1.ShowNewFolderButton = true;
            if (folderBrowserDialog1.ShowDialog() == DialogResult.OK)
            {
                textBox_TTMSFilePath.Text = folderBrowserDialog1.SelectedPath;
            }

        }

        private void uiButton1_Click(object sender, EventArgs e)
        {

        }

        private void uiButton2_Click(object sender, EventArgs e)
        {

        }

        private void button_Exit_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Blocks typed '-' and '+' keys so a sign cannot be entered in the numeric box; other keys
        /// are left to the control.
        /// </summary>
        private void numericEditBox_HadeNesabDolati_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '-' || e.KeyChar == '+')
            {
                e.Handled = true;
            }
        }

     
    }
}
