/*
 * Computes a settlement over a Shamsi date range from four ledger accounts and saves it as a
 * TaxAdvantageDATA record, either new or edited. The range comes either from a season radio button
 * plus the year box or from the two date boxes in custom mode. Each change of year, season or
 * validated date calls RefreshGrid, which sums the accounts named by the settings
 * MaliatKharidSarfaslCode, AvarezKharidSarfaslCode, MaliatForoshSarfaslCode and
 * AvarezForoshSarfaslCode over that range and writes magnitudes and sign markers into the labels
 * and a four-row grid. uiButton1 reads those labels back, restores the signs, checks the total and
 * the range, and then inserts or updates. _FaslNumber and the date boxes are the state the
 * handlers share, so RefreshGrid must run after any change to them because the save reads what it
 * wrote.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Telbelor.DA;
using Telbelor.Model.Data;
using Telbelor.Model.DTO;


namespace Telbelor.WinUI.Forms
{
    public partial class MohasebehMaliatAfzoodehForm : BaseForm1
    {
        /// <summary>
        /// Data-access helpers created by both constructors before any handler or RefreshGrid can
        /// run; m_CommonDA does the Shamsi/Miladi conversions, date checks and number formatting
        /// used throughout.
        /// </summary>
        private CommonDA m_CommonDA;
        private SoftwareSettingDA m_SoftwareSettingDA;
        private SarfaslDA m_SarfaslDA;
        private InvoiceDA m_InvoiceDA;
        private TaxAdvantageDA m_TaxAdvantageDA;
        /// <summary>
        /// Season number 1 to 4 that picks the fixed range rebuilt by the year handler and the
        /// Fasli handler; the season buttons set it, and the save stores it as FaslNumber only when
        /// radioButton_Fasli is checked, otherwise 5.
        /// </summary>
        private int _FaslNumber;
        /// <summary>
        /// Record the save fills in; in edit mode it is the caller's object, so its fields change
        /// in place before Update is called.
        /// </summary>
        public TaxAdvantageDATA My_TaxAdvantageDATA;
        /// <summary>
        /// True for the parameterless constructor; it selects Insert or Update on save and decides
        /// how the period number is refreshed when the year changes.
        /// </summary>
        private bool _NewMode = true;

        /// <summary>
        /// Opens a new calculation: the year comes from today's Shamsi date and the period box from
        /// GetLastNumberDoreh for that year.
        /// </summary>
        public MohasebehMaliatAfzoodehForm()
        {
            InitializeComponent();

            m_CommonDA = new CommonDA();
            m_TaxAdvantageDA = new TaxAdvantageDA();
            m_SoftwareSettingDA = new SoftwareSettingDA();
            m_SarfaslDA = new SarfaslDA();
            m_InvoiceDA = new InvoiceDA();
            _NewMode = true;
            My_TaxAdvantageDATA = new TaxAdvantageDATA();
            _FaslNumber = 1;
            Text = "محاسبه و تسویه مالیات بر ارزش افزوده  ";

            // The MiladiToShamsi result is read by position below, characters 0 to 3 as the year
            // and 5 to 6 as the month, so it must have the yyyy/MM/dd shape of the mask.
            maskedEditBox_FromDate.Text = m_CommonDA.MiladiToShamsi(DateTime.Now);
            textBox_YearAmalkard.Text = maskedEditBox_FromDate.Text.Substring(0, 4);
            // GetLastNumberDoreh is given only the year, and its result is shown as it is.
            var _LastNumberDoreh = m_TaxAdvantageDA.GetLastNumberDoreh(Convert.ToInt32(textBox_YearAmalkard.Text));
            textBox_NumberDoreh.Text = _LastNumberDoreh.ToString();
            var _Fasl = maskedEditBox_FromDate.Text.Substring(5, 2);
            var _MonthNumber = Convert.ToInt32(_Fasl);

            // Maps the month to a season: months 1-3 give 1, 4-6 give 2, 7-9 give 3 and 10-12 give
            // 4; for example month 8 gives 3.
            switch (_MonthNumber)
            {
                case 1:
                case 2:
                case 3:
                    _FaslNumber = 1;
                    break;
                case 4:
                case 5:
                case 6:
                    _FaslNumber = 2;

                    break;
                case 7:
                case 8:
                case 9:
                    _FaslNumber = 3;
                    break;
                case 10:
                case 11:
                case 12:
                    _FaslNumber = 4;
                    break;
            }
            // The season is then set to 1 whatever the month was, so a new form always starts on
            // the first-quarter range, which matches radioButton_Bahar being checked in the
            // designer.
            _FaslNumber = 1;

            string _FromDate = "", _ToDate = "";
            // This is the same range table as in textBox_YearAmalkard_Validated,
            // radioButton_Fasli_CheckedChanged and the four season handlers, so a change to one
            // range has to be made in all of them. For year Y and season 1 the boxes become
            // Y/01/01 and Y/03/31.
            switch (_FaslNumber)
            {
                case 1:
                    _FromDate = textBox_YearAmalkard.Text.Trim() + "/01/01";
                    _ToDate = textBox_YearAmalkard.Text.Trim() + "/03/31";
                    maskedEditBox_FromDate.Text = _FromDate;
                    maskedEditBox_ToDate.Text = _ToDate;
                    break;
                case 2:
                    _FromDate = textBox_YearAmalkard.Text.Trim() + "/04/01";
                    _ToDate = textBox_YearAmalkard.Text.Trim() + "/06/31";
                    maskedEditBox_FromDate.Text = _FromDate;
                    maskedEditBox_ToDate.Text = _ToDate;
                    break;
                case 3:
                    _FromDate = textBox_YearAmalkard.Text.Trim() + "/07/01";
                    _ToDate = textBox_YearAmalkard.Text.Trim() + "/09/30";
                    maskedEditBox_FromDate.Text = _FromDate;
                    maskedEditBox_ToDate.Text = _ToDate;
                    break;
                case 4:
                    _FromDate = textBox_YearAmalkard.Text.Trim() + "/10/01";
                    _ToDate = textBox_YearAmalkard.Text.Trim() + "/12/30";
                    // The last Shamsi month has 30 days only in leap years, so when
                    // ShamsiDateIsTrue rejects day 30 the end date falls back to day 29.
                    if (!m_CommonDA.ShamsiDateIsTrue(_ToDate))
                        _ToDate = textBox_YearAmalkard.Text.Trim() + "/12/29";
                    maskedEditBox_FromDate.Text = _FromDate;
                    maskedEditBox_ToDate.Text = _ToDate;
                    break;
            }
            // RefreshGrid runs only now because it converts both date boxes to Miladi for its
            // queries.
            RefreshGrid();
            // Season mode starts with the date boxes locked; only radioButton_TwoDate unlocks
            // them.
            maskedEditBox_FromDate.Enabled = false;
            maskedEditBox_ToDate.Enabled = false;

        }



        /// <summary>
        /// Opens an existing record for editing: dates, season, year and period number are loaded
        /// from it, and the period box is locked.
        /// </summary>
        public MohasebehMaliatAfzoodehForm(TaxAdvantageDATA My_TaxAdvantageData)
        {
            InitializeComponent();
            m_CommonDA = new CommonDA();
            m_TaxAdvantageDA = new TaxAdvantageDA();
            m_SoftwareSettingDA = new SoftwareSettingDA();
            m_SarfaslDA = new SarfaslDA();
            m_InvoiceDA = new InvoiceDA();
            _NewMode = false;
            My_TaxAdvantageDATA = My_TaxAdvantageData;
            // The date boxes are filled from the stored Miladi dates before the season switch, so
            // a custom-range record keeps its saved range.
            maskedEditBox_FromDate.Text = m_CommonDA.MiladiToShamsi(My_TaxAdvantageDATA.FromDate);
            maskedEditBox_ToDate.Text = m_CommonDA.MiladiToShamsi(My_TaxAdvantageDATA.ToDate);
            _FaslNumber = My_TaxAdvantageDATA.FaslNumber;
            var _SelectedFasl = _FaslNumber;
            // A FaslNumber from 1 to 4 selects season mode, checks that season's button and locks
            // the date boxes. Any other value, such as the 5 saved for a custom range, reaches
            // default and checks radioButton_TwoDate, whose handler unlocks the date boxes and
            // disables the season group. radioButton_Fasli and radioButton_TwoDate share panel2,
            // so checking one unchecks the other.
            switch (_SelectedFasl)
            {
                case 1:
                    radioButton_Fasli.Checked = true;
                    maskedEditBox_FromDate.Enabled = false;
                    maskedEditBox_ToDate.Enabled = false;
                    radioButton_Bahar.Checked = true;
                    break;
                case 2:
                    radioButton_Fasli.Checked = true;
                    maskedEditBox_FromDate.Enabled = false;
                    maskedEditBox_ToDate.Enabled = false;
                    radioButton_Tabestan.Checked = true;
                    break;
                case 3:
                    radioButton_Fasli.Checked = true;
                    maskedEditBox_FromDate.Enabled = false;
                    maskedEditBox_ToDate.Enabled = false;
                    radioButton_Paeez.Checked = true;
                    break;
                case 4:
                    radioButton_Fasli.Checked = true;
                    maskedEditBox_FromDate.Enabled = false;
                    maskedEditBox_ToDate.Enabled = false;
                    radioButton_Zemestan.Checked = true;
                    break;
                default:
                    radioButton_TwoDate.Checked = true;
                    break;
            }


            Text = "اصلاح محاسبه و تسویه مالیات بر ارزش افزوده  ";

            // The year box is filled from the record rather than from the dates, and
            // textBox_YearAmalkard_Validated compares it with YearAmalkard to decide whether to
            // fetch a new period number.
            textBox_YearAmalkard.Text = My_TaxAdvantageDATA.YearAmalkard.ToString();
            textBox_NumberDoreh.Text = My_TaxAdvantageDATA.NumberDoreh.ToString();
            textBox_NumberDoreh.Enabled = false;

            // The amounts are recomputed from the ledger for the loaded range instead of showing
            // the stored sums, so the labels the save reads reflect the current postings.
            RefreshGrid();
        }


        /// <summary>
        /// toolStrip1 is not declared in this form's designer part, so it comes from BaseForm1; it
        /// is hidden here and the form shrinks by its height.
        /// </summary>
        private void MohasebehMaliatAfzoodehForm_Load(object sender, EventArgs e)
        {
            toolStrip1.Visible = false;
            this.Height -= toolStrip1.Height;
        }

        /// <summary>
        /// The mask "0000/00/00" makes a full entry ten characters long, so shorter text is
        /// rejected first and ShamsiDateIsTrue then checks the date itself. Setting e.Cancel keeps
        /// focus in the box, so the Validated handler and its RefreshGrid run only for a date that
        /// passed both checks.
        /// </summary>
        private void maskedEditBox_FromDate_Validating(object sender, CancelEventArgs e)
        {
            if (maskedEditBox_FromDate.Text.Length != 10)
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_FromDate.Select();
                e.Cancel = true;
                return;
            }
            if (!m_CommonDA.ShamsiDateIsTrue(maskedEditBox_FromDate.Text))
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_FromDate.Select();
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Runs the same two checks as the start date; the order of the two dates is not compared
        /// here.
        /// </summary>
        private void maskedEditBox_ToDate_Validating(object sender, CancelEventArgs e)
        {
            if (maskedEditBox_ToDate.Text.Length != 10)
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_ToDate.Select();
                e.Cancel = true;
                return;
            }
            if (!m_CommonDA.ShamsiDateIsTrue(maskedEditBox_ToDate.Text))
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_ToDate.Select();
                e.Cancel = true;
            }
        }

        /// <summary>
        /// An empty period box is accepted and becomes "0". Other text must pass Convert.ToDecimal
        /// after '/' is turned into '.', and on failure the exception message is shown and focus
        /// stays in the box.
        /// </summary>
        private void textBox_NumberDoreh_Validating(object sender, CancelEventArgs e)
        {
            if (textBox_NumberDoreh.Text.Trim() != "")
            {
                try
                {
                    Convert.ToDecimal(textBox_NumberDoreh.Text.Replace('/', '.'));
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                    e.Cancel = true;
                    return;
                }
            }
            else
                textBox_NumberDoreh.Text = "0";
        }

        /// <summary>
        /// Runs only after Validating succeeds and reformats the text through FixedMyNumber.
        /// </summary>
        private void textBox_NumberDoreh_Validated(object sender, EventArgs e)
        {
            textBox_NumberDoreh.Text = m_CommonDA.FixedMyNumber(textBox_NumberDoreh.Text);

        }

        /// <summary>
        /// Lets through only characters that char.IsNumber accepts, plus Backspace. Pasted text
        /// does not pass through KeyPress, so Validating still checks the text.
        /// </summary>
        private void textBox_NumberDoreh_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsNumber(e.KeyChar) && e.KeyChar != (char)Keys.Back)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Enter moves focus to the year box, and leaving this box raises its Validating and
        /// Validated.
        /// </summary>
        private void textBox_NumberDoreh_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                textBox_YearAmalkard.Select();
        }

        /// <summary>
        /// An empty year is filled from the first four characters of the start-date box before the
        /// length check, so clearing the box restores the range's year instead of failing.
        /// </summary>
        private void textBox_YearAmalkard_Validating(object sender, CancelEventArgs e)
        {
            if (textBox_YearAmalkard.Text.Trim() == "")
                textBox_YearAmalkard.Text = maskedEditBox_FromDate.Text.Substring(0, 4);
            if (textBox_YearAmalkard.Text.Trim().Length != 4)
            {
                MessageBox.Show("لطفا سال عملکرد را بطور صحیح وارد کنید");
                textBox_YearAmalkard.Select();
                e.Cancel = true;
            }
        }

        private void textBox_YearAmalkard_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Runs after a four-digit year is accepted: it rebuilds the range for the current
        /// _FaslNumber, recomputes the period number and refreshes the totals.
        /// </summary>
        private void textBox_YearAmalkard_Validated(object sender, EventArgs e)
        {


            if (textBox_YearAmalkard.Text.Trim().Length == 4)
            {
                string _FromDate = "", _ToDate = "";
                // No case matches a season outside 1 to 4, and then the date boxes are left as
                // they are. _FaslNumber keeps its last season when radioButton_TwoDate is chosen,
                // so in custom mode a year change still rewrites the boxes with that season's
                // range.
                switch (_FaslNumber)
                {
                    case 1:
                        _FromDate = textBox_YearAmalkard.Text.Trim() + "/01/01";
                        _ToDate = textBox_YearAmalkard.Text.Trim() + "/03/31";
                        maskedEditBox_FromDate.Text = _FromDate;
                        maskedEditBox_ToDate.Text = _ToDate;
                        break;
                    case 2:
                        _FromDate = textBox_YearAmalkard.Text.Trim() + "/04/01";
                        _ToDate = textBox_YearAmalkard.Text.Trim() + "/06/31";
                        maskedEditBox_FromDate.Text = _FromDate;
                        maskedEditBox_ToDate.Text = _ToDate;
                        break;
                    case 3:
                        _FromDate = textBox_YearAmalkard.Text.Trim() + "/07/01";
                        _ToDate = textBox_YearAmalkard.Text.Trim() + "/09/30";
                        maskedEditBox_FromDate.Text = _FromDate;
                        maskedEditBox_ToDate.Text = _ToDate;
                        break;
                    case 4:
                        _FromDate = textBox_YearAmalkard.Text.Trim() + "/10/01";
                        _ToDate = textBox_YearAmalkard.Text.Trim() + "/12/30";
                        if (!m_CommonDA.ShamsiDateIsTrue(_ToDate))
                            _ToDate = textBox_YearAmalkard.Text.Trim() + "/12/29";
                        maskedEditBox_FromDate.Text = _FromDate;
                        maskedEditBox_ToDate.Text = _ToDate;
                        break;
                }


                // In new mode the period number is always fetched for the year. In edit mode the
                // stored NumberDoreh is kept while the year equals the record's YearAmalkard, and
                // a new one is fetched only when the year differs.
                int _NumberDoreh = 1;
                if (_NewMode)
                {
                    _NumberDoreh = m_TaxAdvantageDA.GetLastNumberDoreh(Convert.ToInt32(textBox_YearAmalkard.Text));
                }
                else
                    if (Convert.ToInt32(textBox_YearAmalkard.Text) != My_TaxAdvantageDATA.YearAmalkard)
                    {
                        _NumberDoreh = m_TaxAdvantageDA.GetLastNumberDoreh(Convert.ToInt32(textBox_YearAmalkard.Text));
                    }
                    else
                        _NumberDoreh = My_TaxAdvantageDATA.NumberDoreh;

                // This overwrites whatever was typed in the period box, even in new mode, where
                // the box stays editable.
                textBox_NumberDoreh.Text = _NumberDoreh.ToString();
                RefreshGrid();
            }
        }

        /// <summary>
        /// Each season handler acts only on the button that becomes checked, because unchecking a
        /// sibling also raises CheckedChanged. It sets _FaslNumber, writes the range from the
        /// current year text and refreshes.
        /// </summary>
        private void radioButton_Bahar_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_Bahar.Checked)
            {
                _FaslNumber = 1;

                string _FromDate = textBox_YearAmalkard.Text.Trim() + "/01/01";
                string _ToDate = textBox_YearAmalkard.Text.Trim() + "/03/31";
                maskedEditBox_FromDate.Text = _FromDate;
                maskedEditBox_ToDate.Text = _ToDate;
                RefreshGrid();
            }

        }

        /// <summary>
        /// Switching back to season mode re-enables the season group, locks the date boxes and
        /// rebuilds the range for _FaslNumber.
        /// </summary>
        private void radioButton_Fasli_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_Fasli.Checked)
            {
                uiGroupBox_Fasl.Enabled = true;
                maskedEditBox_FromDate.Enabled = false;
                maskedEditBox_ToDate.Enabled = false;
                string _FromDate = "", _ToDate = "";
                if (!_NewMode)
                {
                    // In edit mode a custom-range record leaves _FaslNumber at its stored value,
                    // such as 5, so it is reset to 1 here and the first-quarter range is used.
                    if (_FaslNumber > 4 || _FaslNumber < 1)
                        _FaslNumber = 1;
                }
                switch (_FaslNumber)
                {
                    case 1:
                        _FromDate = textBox_YearAmalkard.Text.Trim() + "/01/01";
                        _ToDate = textBox_YearAmalkard.Text.Trim() + "/03/31";
                        maskedEditBox_FromDate.Text = _FromDate;
                        maskedEditBox_ToDate.Text = _ToDate;
                        break;
                    case 2:
                        _FromDate = textBox_YearAmalkard.Text.Trim() + "/04/01";
                        _ToDate = textBox_YearAmalkard.Text.Trim() + "/06/31";
                        maskedEditBox_FromDate.Text = _FromDate;
                        maskedEditBox_ToDate.Text = _ToDate;
                        break;
                    case 3:
                        _FromDate = textBox_YearAmalkard.Text.Trim() + "/07/01";
                        _ToDate = textBox_YearAmalkard.Text.Trim() + "/09/30";
                        maskedEditBox_FromDate.Text = _FromDate;
                        maskedEditBox_ToDate.Text = _ToDate;
                        break;
                    case 4:
                        _FromDate = textBox_YearAmalkard.Text.Trim() + "/10/01";
                        _ToDate = textBox_YearAmalkard.Text.Trim() + "/12/30";
                        if (!m_CommonDA.ShamsiDateIsTrue(_ToDate))
                            _ToDate = textBox_YearAmalkard.Text.Trim() + "/12/29";
                        maskedEditBox_FromDate.Text = _FromDate;
                        maskedEditBox_ToDate.Text = _ToDate;
                        break;
                }
                RefreshGrid();
            }
        }

        /// <summary>
        /// Custom mode unlocks both date boxes and disables the season group; nothing is refreshed
        /// until a date box is validated.
        /// </summary>
        private void radioButton_TwoDate_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_TwoDate.Checked)
            {
                uiGroupBox_Fasl.Enabled = false;
                maskedEditBox_FromDate.Enabled = true;
                maskedEditBox_ToDate.Enabled = true;
            }
        }

        /// <summary>
        /// Uses the same digit-and-Backspace filter as the period box; MaxLength 4 in the designer
        /// caps the year's length.
        /// </summary>
        private void textBox_YearAmalkard_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsNumber(e.KeyChar) && e.KeyChar != (char)Keys.Back)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Season 2 covers months 4 to 6, and month 6 ends on day 31 like months 1 to 5.
        /// </summary>
        private void radioButton_Tabestan_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_Tabestan.Checked)
            {
                _FaslNumber = 2;

                string _FromDate = textBox_YearAmalkard.Text.Trim() + "/04/01";
                string _ToDate = textBox_YearAmalkard.Text.Trim() + "/06/31";
                maskedEditBox_FromDate.Text = _FromDate;
                maskedEditBox_ToDate.Text = _ToDate;
                RefreshGrid();
            }
        }

        /// <summary>
        /// Season 3 covers months 7 to 9, which end on day 30.
        /// </summary>
        private void radioButton_Paeez_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_Paeez.Checked)
            {
                _FaslNumber = 3;

                string _FromDate = textBox_YearAmalkard.Text.Trim() + "/07/01";
                string _ToDate = textBox_YearAmalkard.Text.Trim() + "/09/30";
                maskedEditBox_FromDate.Text = _FromDate;
                maskedEditBox_ToDate.Text = _ToDate;
                RefreshGrid();
            }
        }

        private void radioButton_Zemestan_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_Zemestan.Checked)
            {
                _FaslNumber = 4;

                string _FromDate = textBox_YearAmalkard.Text.Trim() + "/10/01";
                string _ToDate = textBox_YearAmalkard.Text.Trim() + "/12/30";
                // The winter end date uses the same day-30 fallback as the other range tables.
                if (!m_CommonDA.ShamsiDateIsTrue(_ToDate))
                    _ToDate = textBox_YearAmalkard.Text.Trim() + "/12/29";
                maskedEditBox_FromDate.Text = _FromDate;
                maskedEditBox_ToDate.Text = _ToDate;
                RefreshGrid();
            }
        }

        /// <summary>
        /// Enter moves focus back to the period box.
        /// </summary>
        private void textBox_YearAmalkard_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                textBox_NumberDoreh.Select();
        }

        /// <summary>
        /// Recomputes every amount label and rebuilds the grid from the current date boxes; the
        /// save reads those labels, so this must run after any change to the range. Both date boxes
        /// must hold text that ShamsiToMiladi accepts, because every query converts them.
        /// </summary>
        private void RefreshGrid()
        {
            string _CodeSarfaslForAvarezDaryafti, _CodeSarfaslForAvarezKharida,
                _CodeSarfaslForMaliatDaryafti, _CodeSarfaslForMaliatKharid;

            // The four account codes come from the software settings. An empty setting gets a
            // default code that is also written back with UpdateString, so later reads, including
            // the save, see it.
            _CodeSarfaslForMaliatKharid = m_SoftwareSettingDA.GetStringByName("MaliatKharidSarfaslCode");
            _CodeSarfaslForAvarezKharida = m_SoftwareSettingDA.GetStringByName("AvarezKharidSarfaslCode");
            _CodeSarfaslForMaliatDaryafti = m_SoftwareSettingDA.GetStringByName("MaliatForoshSarfaslCode");
            _CodeSarfaslForAvarezDaryafti = m_SoftwareSettingDA.GetStringByName("AvarezForoshSarfaslCode");
            if (_CodeSarfaslForMaliatKharid == "")
            {
                _CodeSarfaslForMaliatKharid = "1070002";
                m_SoftwareSettingDA.UpdateString("MaliatKharidSarfaslCode", _CodeSarfaslForMaliatKharid);
            }

            if (_CodeSarfaslForAvarezKharida == "")
            {
                _CodeSarfaslForAvarezKharida = "1070001";
                m_SoftwareSettingDA.UpdateString("AvarezKharidSarfaslCode", _CodeSarfaslForAvarezKharida);
            }

            if (_CodeSarfaslForMaliatDaryafti == "")
            {
                _CodeSarfaslForMaliatDaryafti = "4030002";
                m_SoftwareSettingDA.UpdateString("MaliatForoshSarfaslCode", _CodeSarfaslForMaliatDaryafti);
            }

            if (_CodeSarfaslForAvarezDaryafti == "")
            {
                _CodeSarfaslForAvarezDaryafti = "4030001";
                m_SoftwareSettingDA.UpdateString("AvarezForoshSarfaslCode", _CodeSarfaslForAvarezDaryafti);
            }

            m_SarfaslDA.GetSarfaslByCode(_CodeSarfaslForMaliatKharid);
            m_SarfaslDA.GetSarfaslByCode(_CodeSarfaslForAvarezKharida);
            m_SarfaslDA.GetSarfaslByCode(_CodeSarfaslForMaliatDaryafti);
            m_SarfaslDA.GetSarfaslByCode(_CodeSarfaslForAvarezDaryafti);

            decimal _MaliatKharidFromInvoice, _AvarezKharidFromInvoice;
            // Invoice totals for the same Miladi range come back through out parameters; they feed
            // only the grid's SumInInvoice and SumInSanad columns, not the labels or the save.
            m_InvoiceDA.GetMaliatAvarezPishPardakhtiFromInvoice(out _MaliatKharidFromInvoice, out _AvarezKharidFromInvoice, m_CommonDA.ShamsiToMiladi(maskedEditBox_FromDate.Text), m_CommonDA.ShamsiToMiladi(maskedEditBox_ToDate.Text));


            string _col_code = "", _moien_code = "", _tafzili_code = "";
            // The account code is split into Col, Moien and Tafzili parts, which the filter below
            // matches against the SanadDetail columns.
            m_SarfaslDA.RetCol_Moein_TafziliOfSarfaslCode(_CodeSarfaslForMaliatKharid, out _col_code, out _moien_code, out _tafzili_code);

            // The filter keeps Sanad rows whose SanadDate lies between the two range dates, both
            // ends included, written as yyyyMMdd with the invariant culture so the text does not
            // depend on the machine's culture. The two accounts on this side are summed with
            // SumBedBesOfSafasl and the other two with SumBesBedOfSafasl.
            var _SumMaliatPishPardakhti = m_SarfaslDA.SumBedBesOfSafasl(
                " AND  (dbo.Sanad.SanadDate <= '" + m_CommonDA.ShamsiToMiladi(maskedEditBox_ToDate.Text).ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) +
                "')  AND (dbo.Sanad.SanadDate >= '" + m_CommonDA.ShamsiToMiladi(maskedEditBox_FromDate.Text).ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) +
                "') AND  (dbo.SanadDetail.Col_Code ='" + _col_code +
                "') AND  (dbo.SanadDetail.Moien_Code ='" + _moien_code +
                "') AND  (dbo.SanadDetail.Tafzili_Code ='" + _tafzili_code + "')");

            decimal _MaliatPishPardakhtiBalance = _SumMaliatPishPardakhti;
            // The labels hold the magnitude only; the sign goes to the matching Tashkhis label,
            // and the save rebuilds the signed value from the pair.
            label_SumMaliatPishPardakhti.Text = m_CommonDA.FixedMyNumber(Math.Abs(_MaliatPishPardakhtiBalance).ToString());
            // On this side a zero or positive sum is marked "بد" and a negative one "بس"; for
            // example -250 shows 250 with "بس".
            label_SumMaliatPishPardakhtiTashkhis.Text = "بد";
            if (_MaliatPishPardakhtiBalance < 0)
                label_SumMaliatPishPardakhtiTashkhis.Text = "بس";


            string _col_code2 = "", _moien_code2 = "", _tafzili_code2 = "";
            m_SarfaslDA.RetCol_Moein_TafziliOfSarfaslCode(_CodeSarfaslForAvarezKharida, out _col_code2, out _moien_code2, out _tafzili_code2);
            var _SumAvarezPishPardakhti = m_SarfaslDA.SumBedBesOfSafasl(
                " AND  (dbo.Sanad.SanadDate <= '" + m_CommonDA.ShamsiToMiladi(maskedEditBox_ToDate.Text).ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) +
                "')  AND (dbo.Sanad.SanadDate >= '" + m_CommonDA.ShamsiToMiladi(maskedEditBox_FromDate.Text).ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) +
                "') AND  (dbo.SanadDetail.Col_Code ='" + _col_code2 +
                "') AND  (dbo.SanadDetail.Moien_Code ='" + _moien_code2 +
                "') AND  (dbo.SanadDetail.Tafzili_Code ='" + _tafzili_code2 + "')");

            decimal _AvarezPishPardakhtiBalance = _SumAvarezPishPardakhti;
            label_SumAvarezPishPardakhti.Text = m_CommonDA.FixedMyNumber(Math.Abs(_AvarezPishPardakhtiBalance).ToString());
            label_SumAvarezPishPardakhtiTashkhis.Text = "بد";
            if (_AvarezPishPardakhtiBalance < 0)
                label_SumAvarezPishPardakhtiTashkhis.Text = "بس";

            // The total is added from the signed values before the magnitude is taken, so 400 and
            // -100 give 300 marked "بد".
            var _TotalPishPardakhti = _SumMaliatPishPardakhti + _SumAvarezPishPardakhti;
            label_TotalPishPardakhti.Text = m_CommonDA.FixedMyNumber(Math.Abs(_TotalPishPardakhti).ToString());
            label_TotalPishPardakhtiTashkhis.Text = "بد";
            if (_TotalPishPardakhti < 0)
                label_TotalPishPardakhtiTashkhis.Text = "بس";



            decimal _MaliatOfDaryaftiFromInvoice, _AvarezOfDaryaftiFromInvoice;
            // Invoice totals on the other side, for the same range; they are used only in grid
            // rows 2 and 3.
            m_InvoiceDA.GetMaliatAvarezPishDaryaftiFromInvoice(out _MaliatOfDaryaftiFromInvoice, out _AvarezOfDaryaftiFromInvoice, m_CommonDA.ShamsiToMiladi(maskedEditBox_FromDate.Text), m_CommonDA.ShamsiToMiladi(maskedEditBox_ToDate.Text));


            string _col_code3 = "", _moien_code3 = "", _tafzili_code3 = "";
            m_SarfaslDA.RetCol_Moein_TafziliOfSarfaslCode(_CodeSarfaslForMaliatDaryafti, out _col_code3, out _moien_code3, out _tafzili_code3);


            var _SumMaliatDaryafti = m_SarfaslDA.SumBesBedOfSafasl(
                " AND  (dbo.Sanad.SanadDate <= '" + m_CommonDA.ShamsiToMiladi(maskedEditBox_ToDate.Text).ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) +
                "')  AND (dbo.Sanad.SanadDate >= '" + m_CommonDA.ShamsiToMiladi(maskedEditBox_FromDate.Text).ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) +
                "') AND  (dbo.SanadDetail.Col_Code ='" + _col_code3 +
                "') AND  (dbo.SanadDetail.Moien_Code ='" + _moien_code3 +
                "') AND  (dbo.SanadDetail.Tafzili_Code ='" + _tafzili_code3 + "')");

            decimal _MaliatDaryaftiBalance = _SumMaliatDaryafti;
            label_SumMaliatDaryafti.Text = m_CommonDA.FixedMyNumber(Math.Abs(_MaliatDaryaftiBalance).ToString());
            // The Daryafti accounts use the opposite marking: zero or positive is "بس" and
            // negative is "بد". The save negates only values marked "بس", so a positive sum here
            // is stored as a negative number.
            label_SumMaliatDaryaftiTashkhis.Text = "بس";
            if (_MaliatDaryaftiBalance < 0)
                label_SumMaliatDaryaftiTashkhis.Text = "بد";

            string _col_code4 = "", _moien_code4 = "", _tafzili_code4 = "";
            m_SarfaslDA.RetCol_Moein_TafziliOfSarfaslCode(_CodeSarfaslForAvarezDaryafti, out _col_code4, out _moien_code4, out _tafzili_code4);

            var _SumAvarezDaryafti = m_SarfaslDA.SumBesBedOfSafasl(
    " AND  (dbo.Sanad.SanadDate <= '" + m_CommonDA.ShamsiToMiladi(maskedEditBox_ToDate.Text).ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) +
    "')  AND (dbo.Sanad.SanadDate >= '" + m_CommonDA.ShamsiToMiladi(maskedEditBox_FromDate.Text).ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) +
    "') AND  (dbo.SanadDetail.Col_Code ='" + _col_code4 +
    "') AND  (dbo.SanadDetail.Moien_Code ='" + _moien_code4 +
    "') AND  (dbo.SanadDetail.Tafzili_Code ='" + _tafzili_code4 + "')");

            decimal _AvarezDaryaftiBalance = _SumAvarezDaryafti;
            label_SumAvarezDaryafti.Text = m_CommonDA.FixedMyNumber(Math.Abs(_AvarezDaryaftiBalance).ToString());
            label_SumAvarezDaryaftiTashkhis.Text = "بس";
            if (_AvarezDaryaftiBalance < 0)
                label_SumAvarezDaryaftiTashkhis.Text = "بد";

            // Adds the two signed sums on this side, marked the same way as its parts.
            var _TotalAvarezDaryafti = _SumMaliatDaryafti + _SumAvarezDaryafti;
            label_TotalAvarezDaryafti.Text = m_CommonDA.FixedMyNumber(Math.Abs(_TotalAvarezDaryafti).ToString());
            label_TotalAvarezDaryaftiTashkhis.Text = "بس";
            if (_TotalAvarezDaryafti < 0)
                label_TotalAvarezDaryaftiTashkhis.Text = "بد";

            // Only magnitudes are compared: a _TotalPishPardakhti of 700 and a
            // _TotalAvarezDaryafti of 1000, of either sign, give -300, which shows the second
            // caption with 300. A positive result shows the first caption with its value, and
            // exactly zero shows the third caption with "0".
            var _FinalSum = Math.Abs(_TotalPishPardakhti) - Math.Abs(_TotalAvarezDaryafti);
            if (_FinalSum > 0)
            {
                label_FinalSumTXT.Text = "مبلغ قابل دریافت :";
                label_FinalSum.Text = m_CommonDA.FixedMyNumber(_FinalSum.ToString());
            }
            else
                if (_FinalSum < 0)
                {
                    label_FinalSumTXT.Text = "مبلغ قابل پرداخت :";
                    label_FinalSum.Text = m_CommonDA.FixedMyNumber(Math.Abs(_FinalSum).ToString());
                }
                else
                {
                    label_FinalSumTXT.Text = "مبلغ دریافتنی / پرداختنی :";
                    label_FinalSum.Text = "0";
                }

            // Rows are cleared first so that repeated refreshes replace the four rows instead of
            // adding more. Rows are then filled by index 0 to 3, so the order of the Rows.Add
            // calls fixes what each row means.
            dataGridView1.Rows.Clear();
            dataGridView1.Rows.Add();
            dataGridView1.Rows[0].Cells["Title"].Value = "پیش پرداخت مالیات";
            var TaxStatus = "بد";
            if (_MaliatKharidFromInvoice < 0)
                TaxStatus = "بس";
            // SumInInvoice shows the invoice total from InvoiceDA with its marker.
            dataGridView1.Rows[0].Cells["SumInInvoice"].Value = m_CommonDA.FixedMyNumber(Math.Abs(_MaliatKharidFromInvoice).ToString()) + " " + TaxStatus;
            TaxStatus = "بد";
            // SumInSanad is the ledger sum minus the invoice total; a ledger sum of 1000 and an
            // invoice total of 800 show 200 marked "بد" in this row.
            if (_SumMaliatPishPardakhti - _MaliatKharidFromInvoice < 0)
                TaxStatus = "بس";
            dataGridView1.Rows[0].Cells["SumInSanad"].Value = m_CommonDA.FixedMyNumber(Math.Abs(_SumMaliatPishPardakhti - _MaliatKharidFromInvoice).ToString()) + " " + TaxStatus;

            TaxStatus = "بد";
            if (_MaliatPishPardakhtiBalance < 0)
                TaxStatus = "بس";
            // Total repeats the ledger sum shown in the labels.
            dataGridView1.Rows[0].Cells["Total"].Value = m_CommonDA.FixedMyNumber(Math.Abs(_MaliatPishPardakhtiBalance).ToString()) + " " + TaxStatus;

            dataGridView1.Rows.Add();
            dataGridView1.Rows[1].Cells["Title"].Value = "پیش پرداخت عوارض";
            TaxStatus = "بد";
            if (_AvarezKharidFromInvoice < 0)
                TaxStatus = "بس";
            dataGridView1.Rows[1].Cells["SumInInvoice"].Value = m_CommonDA.FixedMyNumber(Math.Abs(_AvarezKharidFromInvoice).ToString()) + " " + TaxStatus;
            TaxStatus = "بد";
            if (_SumAvarezPishPardakhti - _AvarezKharidFromInvoice < 0)
                TaxStatus = "بس";
            dataGridView1.Rows[1].Cells["SumInSanad"].Value = m_CommonDA.FixedMyNumber(Math.Abs(_SumAvarezPishPardakhti - _AvarezKharidFromInvoice).ToString()) + " " + TaxStatus;
            TaxStatus = "بد";
            if (_SumAvarezPishPardakhti < 0)
                TaxStatus = "بس";
            dataGridView1.Rows[1].Cells["Total"].Value = m_CommonDA.FixedMyNumber(Math.Abs(_SumAvarezPishPardakhti).ToString()) + " " + TaxStatus;


            dataGridView1.Rows.Add();
            dataGridView1.Rows[2].Cells["Title"].Value = "پیش دریافت مالیات";
            // Rows 2 and 3 use the Daryafti marking, with "بس" for zero or positive values.
            TaxStatus = "بس";
            if (_MaliatOfDaryaftiFromInvoice < 0)
                TaxStatus = "بد";
            dataGridView1.Rows[2].Cells["SumInInvoice"].Value = m_CommonDA.FixedMyNumber(Math.Abs(_MaliatOfDaryaftiFromInvoice).ToString()) + " " + TaxStatus;
            TaxStatus = "بس";
            if (_SumMaliatDaryafti - _MaliatOfDaryaftiFromInvoice < 0)
                TaxStatus = "بد";
            dataGridView1.Rows[2].Cells["SumInSanad"].Value = m_CommonDA.FixedMyNumber(Math.Abs(_SumMaliatDaryafti - _MaliatOfDaryaftiFromInvoice).ToString()) + " " + TaxStatus;
            TaxStatus = "بس";
            if (_SumMaliatDaryafti < 0)
                TaxStatus = "بد";
            dataGridView1.Rows[2].Cells["Total"].Value = m_CommonDA.FixedMyNumber(Math.Abs(_SumMaliatDaryafti).ToString()) + " " + TaxStatus;

            dataGridView1.Rows.Add();
            dataGridView1.Rows[3].Cells["Title"].Value = "پیش دریافت عوارض";
            TaxStatus = "بس";
            if (_AvarezOfDaryaftiFromInvoice < 0)
                TaxStatus = "بد";
            dataGridView1.Rows[3].Cells["SumInInvoice"].Value = m_CommonDA.FixedMyNumber(Math.Abs(_AvarezOfDaryaftiFromInvoice).ToString()) + " " + TaxStatus;
            TaxStatus = "بس";
            if (_SumAvarezDaryafti - _AvarezOfDaryaftiFromInvoice < 0)
                TaxStatus = "بد";
            dataGridView1.Rows[3].Cells["SumInSanad"].Value = m_CommonDA.FixedMyNumber(Math.Abs(_SumAvarezDaryafti - _AvarezOfDaryaftiFromInvoice).ToString()) + " " + TaxStatus;
            TaxStatus = "بس";
            if (_AvarezDaryaftiBalance < 0)
                TaxStatus = "بد";
            dataGridView1.Rows[3].Cells["Total"].Value = m_CommonDA.FixedMyNumber(Math.Abs(_AvarezDaryaftiBalance).ToString()) + " " + TaxStatus;
        }

        /// <summary>
        /// The date-box Validated handlers run only after Validating succeeds, so RefreshGrid
        /// always gets a date that passed the checks.
        /// </summary>
        private void maskedEditBox_FromDate_Validated(object sender, EventArgs e)
        {
            RefreshGrid();

        }

        private void maskedEditBox_ToDate_Validated(object sender, EventArgs e)
        {
            RefreshGrid();
        }



        /// <summary>
        /// Builds the record from the form and saves it. Both branches fill the same fields; new
        /// mode then inserts after an overlap check, and edit mode updates after a check that also
        /// receives the record's id.
        /// </summary>
        private void uiButton1_Click(object sender, EventArgs e)
        {
            if (_NewMode)
            {
                // TaxDate is today's date passed through MiladiToShamsi and back through
                // ShamsiToMiladi.
                string _shamsi = m_CommonDA.MiladiToShamsi(DateTime.Now);
                My_TaxAdvantageDATA.TaxDate = m_CommonDA.ShamsiToMiladi(_shamsi);
                // FaslNumber 5 marks a custom range, which the edit constructor maps back to
                // radioButton_TwoDate.
                if (radioButton_Fasli.Checked == true)
                    My_TaxAdvantageDATA.FaslNumber = _FaslNumber;
                else
                    My_TaxAdvantageDATA.FaslNumber = 5;
                My_TaxAdvantageDATA.FromDate = m_CommonDA.ShamsiToMiladi(maskedEditBox_FromDate.Text);
                My_TaxAdvantageDATA.ToDate = m_CommonDA.ShamsiToMiladi(maskedEditBox_ToDate.Text);
                My_TaxAdvantageDATA.YearAmalkard = Convert.ToInt32(textBox_YearAmalkard.Text);
                My_TaxAdvantageDATA.NumberDoreh = Convert.ToInt32(textBox_NumberDoreh.Text);
                // Amounts are read back from the label text, not recomputed: '/' becomes '.'
                // before Convert.ToDecimal, and a "بس" marker negates the value, undoing the split
                // RefreshGrid made. The stored value therefore depends on the last refresh and on
                // the text FixedMyNumber produced.
                decimal _SumMaliatPishPardakhti = Convert.ToDecimal(label_SumMaliatPishPardakhti.Text.Replace('/', '.'));
                if (label_SumMaliatPishPardakhtiTashkhis.Text == "بس")
                    _SumMaliatPishPardakhti = -_SumMaliatPishPardakhti;
                My_TaxAdvantageDATA.SumMaliatPishPardakhti = _SumMaliatPishPardakhti;

                decimal _SumAvarezPishPardakhti = Convert.ToDecimal(label_SumAvarezPishPardakhti.Text.Replace('/', '.'));
                if (label_SumAvarezPishPardakhtiTashkhis.Text == "بس")
                    _SumAvarezPishPardakhti = -_SumAvarezPishPardakhti;
                My_TaxAdvantageDATA.SumAvarezPishPardakhti = _SumAvarezPishPardakhti;

                decimal _SumMaliatDaryafti = Convert.ToDecimal(label_SumMaliatDaryafti.Text.Replace('/', '.'));
                if (label_SumMaliatDaryaftiTashkhis.Text == "بس")
                    _SumMaliatDaryafti = -_SumMaliatDaryafti;
                My_TaxAdvantageDATA.SumMaliatDaryafti = _SumMaliatDaryafti;

                decimal _SumAvarezDaryafti = Convert.ToDecimal(label_SumAvarezDaryafti.Text.Replace('/', '.'));
                if (label_SumAvarezDaryaftiTashkhis.Text == "بس")
                    _SumAvarezDaryafti = -_SumAvarezDaryafti;
                My_TaxAdvantageDATA.SumAvarezDaryafti = _SumAvarezDaryafti;


                decimal _TotalPishPardakhti = Convert.ToDecimal(label_TotalPishPardakhti.Text.Replace('/', '.'));
                if (label_TotalPishPardakhtiTashkhis.Text == "بس")
                    _TotalPishPardakhti = -_TotalPishPardakhti;
                My_TaxAdvantageDATA.TotalPishPardakhti = _TotalPishPardakhti;

                decimal _TotalAvarezDaryafti = Convert.ToDecimal(label_TotalAvarezDaryafti.Text.Replace('/', '.'));
                if (label_TotalAvarezDaryaftiTashkhis.Text == "بس")
                    _TotalAvarezDaryafti = -_TotalAvarezDaryafti;
                My_TaxAdvantageDATA.TotalAvarezDaryafti = _TotalAvarezDaryafti;

                // Worked example: a _TotalPishPardakhti of 500 and a _TotalAvarezDaryafti of -300
                // give 500 - 300 = 200, and because 500 > -300 the result is negated to -200.
                decimal _FinalSum = Math.Abs(_TotalPishPardakhti) - Math.Abs(_TotalAvarezDaryafti);
                if (_TotalPishPardakhti > _TotalAvarezDaryafti)
                {
                    _FinalSum = -(_FinalSum);
                }
                My_TaxAdvantageDATA.FinalSum = _FinalSum;

                // Each save sets IsTahator, IsTasviyeh and IsEzharNameh to false.
                My_TaxAdvantageDATA.IsTahator = false;
                My_TaxAdvantageDATA.IsTasviyeh = false;
                My_TaxAdvantageDATA.IsEzharNameh = false;

                // The settings are read again here after RefreshGrid has already filled any empty
                // ones with defaults; each code is copied to both the plain field and the Bar
                // field of its pair.
                string _CodeSarfaslForMaliatKharid = m_SoftwareSettingDA.GetStringByName("MaliatKharidSarfaslCode");
                string _CodeSarfaslForAvarezKharid = m_SoftwareSettingDA.GetStringByName("AvarezKharidSarfaslCode");
                string _CodeSarfaslForMaliatForoosh = m_SoftwareSettingDA.GetStringByName("MaliatForoshSarfaslCode");
                string _CodeSarfaslForAvarezForoosh = m_SoftwareSettingDA.GetStringByName("AvarezForoshSarfaslCode");

                // در سطح کاربر ذخیره میشود و اگر تغییر نکند این سرفصل ها به عنوان پیش فرض ذخیره میشوند
                My_TaxAdvantageDATA.KharidAvarezSarfasl = _CodeSarfaslForAvarezKharid;
                My_TaxAdvantageDATA.KharidMaliatSarfasl = _CodeSarfaslForMaliatKharid;
                My_TaxAdvantageDATA.BarKharidAvarezSarfasl = _CodeSarfaslForAvarezKharid;
                My_TaxAdvantageDATA.BarKharidMaliatSarfasl = _CodeSarfaslForMaliatKharid;

                My_TaxAdvantageDATA.ForooshAvarezSarfasl = _CodeSarfaslForAvarezForoosh;
                My_TaxAdvantageDATA.ForooshMaliatSarfasl = _CodeSarfaslForMaliatForoosh;
                My_TaxAdvantageDATA.BarForooshAvarezSarfasl = _CodeSarfaslForAvarezForoosh;
                My_TaxAdvantageDATA.BarForooshMaliatSarfasl = _CodeSarfaslForMaliatForoosh;

                // A zero FinalSum stops the save with a message and leaves the form open; nothing
                // is stored.
                if (_FinalSum == 0)
                {
                    MsgBox.ShowMessageFarsi(0, "کاربر گرامی :" + "\n" + "\n" +
                      "مبلغ کل دریافتی/پرداختی صفر می باشد ، لطفا بررسی نمایید", " ", "تایید");
                    return;
                }
                //باید بازه زمانی در دوره های گذشته تکرار نداشته باشد
                var _Res = m_TaxAdvantageDA.FindDTO(" WHERE   ( '" + m_CommonDA.ShamsiToMiladi(maskedEditBox_FromDate.Text).ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + "' <= FromDate AND '" + m_CommonDA.ShamsiToMiladi(maskedEditBox_ToDate.Text).ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + "' >= FromDate ) OR  ( '" + m_CommonDA.ShamsiToMiladi(maskedEditBox_FromDate.Text).ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + "' >= FromDate AND '" + m_CommonDA.ShamsiToMiladi(maskedEditBox_ToDate.Text).ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + "' <= ToDate ) OR  ( '" + m_CommonDA.ShamsiToMiladi(maskedEditBox_FromDate.Text).ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + "' <= ToDate   AND '" + m_CommonDA.ShamsiToMiladi(maskedEditBox_ToDate.Text).ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + "' >= ToDate )");
                // The condition finds stored records whose range meets the new one: a stored
                // FromDate inside the new range, the new range inside a stored range, or a stored
                // ToDate inside the new range. With a stored range of days 10 to 20, a new range
                // of 15 to 25 matches the third test and 5 to 12 matches the first. Any match
                // stops the save.
                if (_Res.Count > 0)
                {
                    MsgBox.ShowMessageFarsi(0, "کاربر گرامی :" + "\n" + "\n" +
                                                                                        "در این بازه زمانی ، محاسبه مالیات بر ارزش افزوده انجام و ثبت شده است ، لطفا بازه زمانی را اصلاح فرمایید", " ", "تایید");
                    return;
                }
                // The form closes only after Insert; the message paths above return with the form
                // still open.
                m_TaxAdvantageDA.Insert(My_TaxAdvantageDATA);
                Close();
            }
            else
            {
                // Edit mode repeats the new branch's field assignments on the caller's record.
                string _shamsi = m_CommonDA.MiladiToShamsi(DateTime.Now);
                My_TaxAdvantageDATA.TaxDate = m_CommonDA.ShamsiToMiladi(_shamsi);
                if (radioButton_Fasli.Checked == true)
                    My_TaxAdvantageDATA.FaslNumber = _FaslNumber;
                else
                    My_TaxAdvantageDATA.FaslNumber = 5;
                My_TaxAdvantageDATA.FromDate = m_CommonDA.ShamsiToMiladi(maskedEditBox_FromDate.Text);
                My_TaxAdvantageDATA.ToDate = m_CommonDA.ShamsiToMiladi(maskedEditBox_ToDate.Text);
                My_TaxAdvantageDATA.YearAmalkard = Convert.ToInt32(textBox_YearAmalkard.Text);
                My_TaxAdvantageDATA.NumberDoreh = Convert.ToInt32(textBox_NumberDoreh.Text);
                decimal _SumMaliatPishPardakhti = Convert.ToDecimal(label_SumMaliatPishPardakhti.Text.Replace('/', '.'));
                if (label_SumMaliatPishPardakhtiTashkhis.Text == "بس")
                    _SumMaliatPishPardakhti = -_SumMaliatPishPardakhti;
                My_TaxAdvantageDATA.SumMaliatPishPardakhti = _SumMaliatPishPardakhti;

                decimal _SumAvarezPishPardakhti = Convert.ToDecimal(label_SumAvarezPishPardakhti.Text.Replace('/', '.'));
                if (label_SumAvarezPishPardakhtiTashkhis.Text == "بس")
                    _SumAvarezPishPardakhti = -_SumAvarezPishPardakhti;
                My_TaxAdvantageDATA.SumAvarezPishPardakhti = _SumAvarezPishPardakhti;

                decimal _SumMaliatDaryafti = Convert.ToDecimal(label_SumMaliatDaryafti.Text.Replace('/', '.'));
                if (label_SumMaliatDaryaftiTashkhis.Text == "بس")
                    _SumMaliatDaryafti = -_SumMaliatDaryafti;
                My_TaxAdvantageDATA.SumMaliatDaryafti = _SumMaliatDaryafti;

                decimal _SumAvarezDaryafti = Convert.ToDecimal(label_SumAvarezDaryafti.Text.Replace('/', '.'));
                if (label_SumAvarezDaryaftiTashkhis.Text == "بس")
                    _SumAvarezDaryafti = -_SumAvarezDaryafti;
                My_TaxAdvantageDATA.SumAvarezDaryafti = _SumAvarezDaryafti;


                decimal _TotalPishPardakhti = Convert.ToDecimal(label_TotalPishPardakhti.Text.Replace('/', '.'));
                if (label_TotalPishPardakhtiTashkhis.Text == "بس")
                    _TotalPishPardakhti = -_TotalPishPardakhti;
                My_TaxAdvantageDATA.TotalPishPardakhti = _TotalPishPardakhti;

                decimal _TotalAvarezDaryafti = Convert.ToDecimal(label_TotalAvarezDaryafti.Text.Replace('/', '.'));
                if (label_TotalAvarezDaryaftiTashkhis.Text == "بس")
                    _TotalAvarezDaryafti = -_TotalAvarezDaryafti;
                My_TaxAdvantageDATA.TotalAvarezDaryafti = _TotalAvarezDaryafti;

                // Uses the same sign rule as new mode.
                decimal _FinalSum = Math.Abs(_TotalPishPardakhti) - Math.Abs(_TotalAvarezDaryafti);
                if (_TotalPishPardakhti > _TotalAvarezDaryafti)
                {
                    _FinalSum = -(_FinalSum);
                }
                My_TaxAdvantageDATA.FinalSum = _FinalSum;


                My_TaxAdvantageDATA.IsTahator = false;
                My_TaxAdvantageDATA.IsTasviyeh = false;
                My_TaxAdvantageDATA.IsEzharNameh = false;

                string _CodeSarfaslForMaliatKharid = m_SoftwareSettingDA.GetStringByName("MaliatKharidSarfaslCode");
                string _CodeSarfaslForAvarezKharid = m_SoftwareSettingDA.GetStringByName("AvarezKharidSarfaslCode");
                string _CodeSarfaslForMaliatForoosh = m_SoftwareSettingDA.GetStringByName("MaliatForoshSarfaslCode");
                string _CodeSarfaslForAvarezForoosh = m_SoftwareSettingDA.GetStringByName("AvarezForoshSarfaslCode");

                // در سطح کاربر ذخیره میشود و اگر تغییر نکند این سرفصل ها به عنوان پیش فرض ذخیره میشوند
                My_TaxAdvantageDATA.KharidAvarezSarfasl = _CodeSarfaslForAvarezKharid;
                My_TaxAdvantageDATA.KharidMaliatSarfasl = _CodeSarfaslForMaliatKharid;
                My_TaxAdvantageDATA.BarKharidAvarezSarfasl = _CodeSarfaslForAvarezKharid;
                My_TaxAdvantageDATA.BarKharidMaliatSarfasl = _CodeSarfaslForMaliatKharid;

                My_TaxAdvantageDATA.ForooshAvarezSarfasl = _CodeSarfaslForAvarezForoosh;
                My_TaxAdvantageDATA.ForooshMaliatSarfasl = _CodeSarfaslForMaliatForoosh;
                My_TaxAdvantageDATA.BarForooshAvarezSarfasl = _CodeSarfaslForAvarezForoosh;
                My_TaxAdvantageDATA.BarForooshMaliatSarfasl = _CodeSarfaslForMaliatForoosh;




                // These checks run after the record's fields have already been overwritten, so a
                // save stopped here still leaves the caller's object changed.
                if (_FinalSum == 0)
                {
                    MsgBox.ShowMessageFarsi(0, "کاربر گرامی :" + "\n" + "\n" +
                      "مبلغ کل دریافتی/پرداختی صفر می باشد ، لطفا بررسی نمایید", " ", "تایید");
                    return;
                }

                //باید بازه زمانی در دوره های گذشته تکرار نداشته باشد
                var _Res = m_TaxAdvantageDA.FindDTOTekrariInBazeZamani(My_TaxAdvantageDATA.TaxAdvantageId, " WHERE   ( '" + m_CommonDA.ShamsiToMiladi(maskedEditBox_FromDate.Text).ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + "' <= FromDate AND '" + m_CommonDA.ShamsiToMiladi(maskedEditBox_ToDate.Text).ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + "' >= FromDate ) OR  ( '" + m_CommonDA.ShamsiToMiladi(maskedEditBox_FromDate.Text).ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + "' >= FromDate AND '" + m_CommonDA.ShamsiToMiladi(maskedEditBox_ToDate.Text).ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + "' <= ToDate ) OR  ( '" + m_CommonDA.ShamsiToMiladi(maskedEditBox_FromDate.Text).ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + "' <= ToDate   AND '" + m_CommonDA.ShamsiToMiladi(maskedEditBox_ToDate.Text).ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + "' >= ToDate )");
                // Any returned row stops the update; the query uses the same three overlap tests,
                // sent together with TaxAdvantageId to FindDTOTekrariInBazeZamani.
                if (_Res.Count > 0)
                {
                    MsgBox.ShowMessageFarsi(0, "کاربر گرامی :" + "\n" + "\n" +
                                                                                        "در این بازه زمانی ، محاسبه مالیات بر ارزش افزوده انجام و ثبت شده است ، لطفا بازه زمانی را اصلاح فرمایید", " ", "تایید");
                    return;
                }
                int _Count = 0;
                // Update reports through _Count, and a nonzero value shows the message that
                // another user changed the record.
                m_TaxAdvantageDA.Update(My_TaxAdvantageDATA, out _Count);
                if (_Count != 0)
                {
                    MessageBox.Show("محاسبه مالیات بر ارزش افزوده مورد نظر توسط کاربر دیگری تغییر داده شده است \nلطفا فرم را بسته و جهت اصلاح محاسبه مالیات بر ارزش افزوده ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");
                }
                else
                    if (_Count == -1)
                        MessageBox.Show("محاسبه مالیات بر ارزش افزوده مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                // The form closes after Update whatever value _Count has.
                Close();
            }
        }

    }
}
