/*
 * Builds an instalment schedule for one customer and saves it. Both constructors fill the customer
 * combo and set today's date and a first-instalment date one month later. When the amount, the
 * count or the first date passes validation, CalcGhest reads the instalment settings, works out
 * the interest per instalment and refills the grid with one row per instalment. The user may edit
 * amounts and dates in the grid. The confirm button checks the rows, copies them into MyGhestData
 * together with the TotalSood field and hands them to GhestDA.Insert, then clears the inputs for
 * the next entry.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Telbelor.Model.Data;

namespace Telbelor.WinUI.Forms
{
    public partial class GhestForm : BaseForm1
    {
        CustomerDA m_CustomerDA;
        Telbelor.DA.CommonDA m_CommonDA;
        Telbelor.DA.SoftwareSettingDA m_SoftwareSettingDA;
        Telbelor.DA.SetupNetDA m_SetupNetDA;
        /// <summary>
        /// Amount of one instalment (share of the amount plus interest). It is written only by
        /// CalcGhest and holds the last calculated value.
        /// </summary>
        decimal GhestPrice;
        /// <summary>
        /// The record sent to GhestDA.Insert. It is passed to GhestZamenForm and replaced by that
        /// form's result on OK, so what that form sets stays on it until the next save overwrites
        /// the shared fields.
        /// </summary>
        GhestDATA MyGhestData;
        Telbelor.DA.SanadDA m_SanadDA;
        Telbelor.DA.SarfaslDA m_SarfaslDA;
        Telbelor.DA.GhestDA m_GhestDA;
        /// <summary>
        /// Total interest over all instalments. CalcGhest sets it, it is shown in
        /// numericEditBox_TotalSood, and uiButton1_Click passes it to Insert, so a save uses
        /// whatever the last calculation left here.
        /// </summary>
        decimal TotalSood;

        /// <summary>
        /// Default entry: no customer is preselected and the direction defaults to the GhestOut
        /// radio button.
        /// </summary>
        public GhestForm()
        {
            InitializeComponent();
            this.Text = "معرفي قسط ";
            m_CustomerDA = new CustomerDA();
            m_CommonDA = new DA.CommonDA();
            m_SoftwareSettingDA = new DA.SoftwareSettingDA();
            m_SetupNetDA = new DA.SetupNetDA();
            m_SanadDA = new Telbelor.DA.SanadDA();
            m_SarfaslDA = new Telbelor.DA.SarfaslDA();
            m_GhestDA = new Telbelor.DA.GhestDA();
            MyGhestData = new GhestDATA();

            System.Data.DataSet dt = new System.Data.DataSet();
            // The empty DataSet created above is replaced by the query result. The combo shows
            // CustomerName and yields CustomerId as SelectedValue.
            dt = m_CustomerDA.FindAllCustomer("");
            comboBox_Customer.DataSource = dt.Tables["Customer"];
            comboBox_Customer.DisplayMember = "CustomerName";
            comboBox_Customer.ValueMember = "CustomerId";
            dt = null;

            radioButton_GhestOut.Checked = true;

            maskedEditBox_TodayDate.Text = m_CommonDA.MiladiToShamsi(DateTime.Now);
            // The default first-instalment date is one month after today, e.g. today plus one
            // month, converted to the Shamsi text the mask expects.
            maskedEditBox1.Text = m_CommonDA.MiladiToShamsi(DateTime.Now.AddMonths(1));

        }
        /// <summary>
        /// Opens the form for a known customer. _IsOut picks which radio button starts checked, and
        /// so the IsOut flag saved later.
        /// </summary>
        public GhestForm(int _CustomerId,bool _IsOut)
        {
            InitializeComponent();
            this.Text = "معرفي قسط ";
            m_CustomerDA = new CustomerDA();
            m_CommonDA = new DA.CommonDA();
            m_SoftwareSettingDA = new DA.SoftwareSettingDA();
            m_SanadDA = new Telbelor.DA.SanadDA();
            m_SarfaslDA = new Telbelor.DA.SarfaslDA();
            m_GhestDA = new Telbelor.DA.GhestDA();
            MyGhestData = new GhestDATA();

            System.Data.DataSet dt = new System.Data.DataSet();
            dt = m_CustomerDA.FindAllCustomer("");
            comboBox_Customer.DataSource = dt.Tables["Customer"];
            comboBox_Customer.DisplayMember = "CustomerName";
            comboBox_Customer.ValueMember = "CustomerId";
            dt = null;

            // Works only because the DataSource and ValueMember were set first. An id that is not
            // in the list leaves no matching item.
            comboBox_Customer.SelectedValue = _CustomerId;
            if (_IsOut)
            {
                radioButton_GhestOut.Checked = true;
            }
            else
            {
                radioButton_GhestIn.Checked = true;
            }
            maskedEditBox_TodayDate.Text = m_CommonDA.MiladiToShamsi(DateTime.Now);
            maskedEditBox1.Text = m_CommonDA.MiladiToShamsi(DateTime.Now.AddMonths(1));

        }

        /// <summary>
        /// Marks this form as active on HomePage, then hides toolStrip1 and shrinks the form by its
        /// height so no gap is left.
        /// </summary>
        private void GhestForm_Load(object sender, EventArgs e)
        {
            HomePage.ActiveForm_ListText = "Ghest";
            HomePage.MyIcon.Text = "نمايش فيلم آموزشي فرم قسط ";
            toolStrip1.Visible = false;
            this.Height -= toolStrip1.Height;
        }
        /// <summary>
        /// Does nothing unless both the amount and the count are above zero. Otherwise it clears
        /// the grid and writes one row per instalment, with amount, number and date, and updates
        /// TotalSood.
        /// </summary>
        private void CalcGhest()
        {
            if (Convert.ToDecimal(numericEditBox_Price.Value) > 0 && Convert.ToInt32(numericEditBox_Few.Value) > 0)
            {
                GhestPrice = Convert.ToDecimal(numericEditBox_Price.Value);

                decimal _DarsadSood = 0;
                TotalSood = 0;

                // GhestSoodType 1 divides the rate by 12. For example, rate 0.02 on 1,200,000
                // gives 2,000 per period, while type 0 (or any other value) gives 24,000.
                int _SoodType = m_SoftwareSettingDA.GetIdByName("GhestSoodType");

                switch (_SoodType)
                {
                    case 0:
                        _DarsadSood=m_SoftwareSettingDA.GetDecimalByName("DarsadSoodGhest")* GhestPrice;
                        break;
                    case 1:
                        _DarsadSood = m_SoftwareSettingDA.GetDecimalByName("DarsadSoodGhest") * GhestPrice / 12;
                        break;
                    default:
                        _DarsadSood = m_SoftwareSettingDA.GetDecimalByName("DarsadSoodGhest") * GhestPrice;
                        break;
                }
                // Scales the per-period interest to the payment spacing. KindPayGhest 0 counts
                // days (e.g. 2,000 × 15 / 30 = 1,000), 1 counts weeks (× count / 30 × 7), and 2 or
                // any other value multiplies by the count of months.
                int _KindPayGhest = m_SoftwareSettingDA.GetIdByName("KindPayGhest");

                switch (_KindPayGhest)
                {
                    case 0:
                        _DarsadSood = _DarsadSood * m_SoftwareSettingDA.GetIdByName("CountPayGhest") / 30;
                        break;
                    case 1:
                        _DarsadSood = _DarsadSood * m_SoftwareSettingDA.GetIdByName("CountPayGhest") / 30 * 7;
                        break;
                    case 2:
                        _DarsadSood = _DarsadSood * m_SoftwareSettingDA.GetIdByName("CountPayGhest");
                        break;
                    default:
                        _DarsadSood = _DarsadSood * m_SoftwareSettingDA.GetIdByName("CountPayGhest");
                        break;
                }

                // Only for sood type 1: spreads FewMonthAddInRaasGhest extra periods of interest
                // over the instalments. For example, 2,000 + 3 × 2,000 / 12 = 2,500.
                if (m_SoftwareSettingDA.GetIdByName("GhestSoodType") == 1)
                {
                    int _FewMonthAddInRaasGhest = m_SoftwareSettingDA.GetIdByName("FewMonthAddInRaasGhest");
                    if (_FewMonthAddInRaasGhest != 0)
                    {
                        _DarsadSood = _DarsadSood + _FewMonthAddInRaasGhest * _DarsadSood / Convert.ToInt32(numericEditBox_Few.Value);
                    }
                }
                // When RaasSoodGhest is set, the interest per instalment is halved after all the
                // adjustments above.
                if (m_SoftwareSettingDA.GetBoolByName("RaasSoodGhest"))
                {
                    _DarsadSood = _DarsadSood / 2;
                }
                // Each row gets an equal share of the amount plus the per-instalment interest:
                // 1,200,000 / 12 + 2,000 = 102,000. Division is decimal, so the share may have a
                // fraction; the last row then takes what is left, so the rows add up exactly.
                GhestPrice = Convert.ToDecimal(numericEditBox_Price.Value) / Convert.ToInt32(numericEditBox_Few.Value) + _DarsadSood;

                // RowCount is taken once because it shrinks on each delete. Row 0 is selected
                // every pass since the next record moves up after a deletion.
                int _Countgrid = gridEX1.RowCount;
                for (int i = 0; i < _Countgrid; i++)
                {
                    gridEX1.Row = 0;
                    if (gridEX1.CurrentRow.RowType == Janus.Windows.GridEX.RowType.Record)
                    {
                        gridEX1.CurrentRow.Delete();
                    }
                }

                // The first row gets this date exactly. Each later row is advanced from the
                // previous one inside the loop.
                DateTime ghestdateForFor = m_CommonDA.ShamsiToMiladi(maskedEditBox1.Text);

                for (int i = 0; i < Convert.ToInt32(numericEditBox_Few.Value); i++)
                {
                    gridEX1.AddItem();
                    gridEX1.Row = i;
                    // TotalSood is added to before the Price is set, so on the last pass it
                    // already holds count × interest.
                    TotalSood += _DarsadSood;
                    // Last row: amount + total interest − GhestPrice × (count − 1). For example,
                    // 1,200,000 + 24,000 − 102,000 × 11 = 102,000.
                    gridEX1.SetValue("Price", i == Convert.ToInt32(numericEditBox_Few.Value) - 1 ? Convert.ToDecimal(numericEditBox_Price.Value) + TotalSood - GhestPrice * i : GhestPrice);
                    gridEX1.SetValue("GhestNO", i + 1);
                    gridEX1.SetValue("GhestDate", m_CommonDA.MiladiToShamsi(ghestdateForFor));
                    // The settings are read again on every row. Spacing follows KindPayGhest as in
                    // the interest step: days, weeks (count × 7 days) or months.
                    int _CountPayGhest = m_SoftwareSettingDA.GetIdByName("CountPayGhest");
                    switch (m_SoftwareSettingDA.GetIdByName("KindPayGhest"))
                    {
                        case 0:
                            ghestdateForFor = ghestdateForFor.AddDays(_CountPayGhest);
                            break;
                        case 1:
                            ghestdateForFor = ghestdateForFor.AddDays(_CountPayGhest * 7);
                            break;
                        case 2:
                            ghestdateForFor = ghestdateForFor.AddMonths(_CountPayGhest);
                            break;
                        default:
                            ghestdateForFor = ghestdateForFor.AddDays(_CountPayGhest);
                            break;
                    }
                }
                // Shows the total interest only when rows were written, then leaves the first
                // record selected.
                if (gridEX1.RowCount > 0)
                {
                    numericEditBox_TotalSood.Value = TotalSood;
                    gridEX1.Row = gridEX1.RowCount;
                    gridEX1.Row = 0;
                }
            }
        }

        /// <summary>
        /// After the settings dialog closes with OK, the schedule is rebuilt so the new interest
        /// and spacing settings take effect at once.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            GhestSettingForm fGhestSettingForm = new GhestSettingForm();
            if (fGhestSettingForm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                CalcGhest();
            }
        }

        /// <summary>
        /// Rejects text that is not the full 10 characters of the 0000/00/00 mask, then any date
        /// CommonDA reports invalid. Cancelling keeps focus here and stops maskedEditBox1_Validated
        /// from recalculating.
        /// </summary>
        private void maskedEditBox1_Validating(object sender, CancelEventArgs e)
        {
            if (maskedEditBox1.Text.Length != 10)
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox1.Select();
                e.Cancel = true;
                return;
            }

            if (m_CommonDA.ShamsiDateIsTrue(maskedEditBox1.Text) == false)
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox1.Select();
                e.Cancel = true;
            }

        }

        /// <summary>
        /// Saves only after several checks: a customer is chosen, there are rows, the amount and
        /// count are non-zero, every row date is valid, and the total matches. Any failed check
        /// returns without saving.
        /// </summary>
        private void uiButton1_Click(object sender, EventArgs e)
        {
            if (comboBox_Customer.Text.Trim() == "")
            {
                errorProvider1.SetError(comboBox_Customer, "لطفا یک طرف حساب انتخاب نمائید ");
                return;
            }

            if (gridEX1.RowCount == 0)
            {
                return;
            }
            if (Convert.ToDecimal(numericEditBox_Price.Value) == 0 || Convert.ToDecimal(numericEditBox_Few.Value) == 0)
            {
                return;
            }
            if (comboBox_Customer.SelectedValue == null)
            {
                return;
            }

            // Stops at the first row whose date CommonDA rejects. It puts the cursor on that row's
            // GhestDate cell with the text selected so the user can correct it.
            for (int i = 0; i < gridEX1.RowCount; i++)
            {
                gridEX1.Row = i;
                if (m_CommonDA.ShamsiDateIsTrue(Convert.ToString(gridEX1.GetValue("GhestDate"))) == false)
                {
                    MessageBox.Show("تاریخ را تصحیح نمائید .", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    gridEX1.Select();
                    gridEX1.Row = i;
                    gridEX1.SetValue("GhestNO", i + 1);
                    gridEX1.CurrentColumn = gridEX1.RootTable.Columns["GhestDate"];
                    gridEX1.SelectCurrentCellText();
                    return;
                }
            }

            // Moves to index RowCount, past the last record. The grid is set up with a
            // bottom-fixed total row, and the Price read next is compared with amount plus total
            // interest.
            gridEX1.Row = gridEX1.RowCount;

            // User edits to the row amounts must keep the sum. For example, with amount 1,200,000
            // and interest 24,000, the rows must add up to 1,224,000.
            if (Convert.ToDecimal(numericEditBox_Price.Value) + Convert.ToDecimal(numericEditBox_TotalSood.Value) != Convert.ToDecimal(gridEX1.GetValue("Price")))
            {

                MessageBox.Show("جمع اقساط با مبلغ كل برابر نمي باشد .", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }

            MyGhestData.CustomerId = Convert.ToInt32(comboBox_Customer.SelectedValue);
            MyGhestData.TheCustomer = m_CustomerDA.GetById(MyGhestData.CustomerId);
            MyGhestData.IsOut = radioButton_GhestOut.Checked;
            MyGhestData.GhestDate = m_CommonDA.ShamsiToMiladi(maskedEditBox_TodayDate.Text);
            MyGhestData.Descriptoin = textBox_Description.Text;
            MyGhestData.UserId = HomePage.CurrentUser_Data.UserId;
            MyGhestData.Price = Convert.ToDecimal(numericEditBox_Price.Value);
            // Stores the rate as a percentage, e.g. 0.02 becomes 2.
            MyGhestData.Nerkh = m_SoftwareSettingDA.GetDecimalByName("DarsadSoodGhest") * 100;
            GhestItemDATA newItemData;
            // Items are rebuilt from the grid on each save, so rows edited by the user are saved
            // as they now stand, not as CalcGhest wrote them.
            MyGhestData.TheGhestItem.Clear();
            for (int i = 0; i < gridEX1.RowCount; i++)
            {
                gridEX1.Row = i;
                newItemData = new GhestItemDATA();
                newItemData.GhestId = Convert.ToInt32(gridEX1.GetValue("GhestId"));
                newItemData.GhestNO = Convert.ToInt32(gridEX1.GetValue("GhestNO"));
                newItemData.GhestDate = m_CommonDA.ShamsiToMiladi(Convert.ToString(gridEX1.GetValue("GhestDate")));
                newItemData.Price = Convert.ToDecimal(gridEX1.GetValue("Price"));
                MyGhestData.TheGhestItem.Add(newItemData);
            }

            int _SanadId = 0;
            int _GhestContractNumber = 0;

            bool _OK = false;
            // Saves only when the first instalment falls on or after the date returned by
            // SanadDA.DateOfFirstDaemiSanad. If that call sets _OK to true, both branches return
            // without saving or showing anything.
            if (m_CommonDA.ShamsiToMiladi(maskedEditBox1.Text) >= m_SanadDA.DateOfFirstDaemiSanad(ref _OK))
            {
                if (_OK == true) return;
                // Returns the new contract number and accounting document id through out
                // parameters. Each one is reported only when it is above zero.
                m_GhestDA.Insert(MyGhestData, TotalSood, out _SanadId,out _GhestContractNumber);

                if (_GhestContractNumber > 0)
                {
                    MessageBox.Show("طبق قرارداد شماره " + _GhestContractNumber.ToString()+"\nعمليات انجام شد", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                if (_SanadId > 0)
                {
                    Telbelor.Model.Data.SanadDATA _SanadDATA = m_SanadDA.GetById(_SanadId);
                    // Shows the document number as Number1, or as Number1/Number2 when the second
                    // part is above zero, e.g. 15/2.
                    string _ShomareSanad = _SanadDATA.SanadNumber1.ToString();
                    if (_SanadDATA.SanadNumber2 > 0)
                    {
                        _ShomareSanad = _ShomareSanad + "/" + _SanadDATA.SanadNumber2.ToString();
                    }
                    MessageBox.Show("طبق سند شماره  " + _ShomareSanad + " مبلغ سود وارد شد ");
                }

                // After a save, the grid and the amount, count, interest and description fields
                // are cleared. The customer, direction and dates stay, ready for the next entry.
                int _Countgrid = gridEX1.RowCount;
                for (int i = 0; i < _Countgrid; i++)
                {
                    gridEX1.Row = 0;
                    if (gridEX1.CurrentRow.RowType == Janus.Windows.GridEX.RowType.Record)
                    {
                        gridEX1.CurrentRow.Delete();
                    }
                }

                numericEditBox_Price.Value = 0;
                numericEditBox_Few.Value = 0;
                numericEditBox_TotalSood.Value = 0;
                textBox_Description.Text = "";
                numericEditBox_Price.Select();
            }
            else
            {
                if (_OK == true) return;

                // Reached when the first instalment date is earlier than the date from
                // DateOfFirstDaemiSanad. Nothing is saved.
                MessageBox.Show("شما در این تاریخ نمیتوانید سند سود حاصل از اقساط را وارد کنید ، \n چون اسناد وارده بعد از تاریخ اولین قسط ، قطعی شده اند. ");
            }

        }

        private void numericEditBox_Price_ValueChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// A zero amount only clears the grid, because CalcGhest would skip it and leave the old
        /// rows showing. Any other amount rebuilds the schedule.
        /// </summary>
        private void numericEditBox_Price_Validated(object sender, EventArgs e)
        {
            if (Convert.ToDecimal(numericEditBox_Price.Value) == 0)
            {
                int _Countgrid = gridEX1.RowCount;
                for (int i = 0; i < _Countgrid; i++)
                {
                    gridEX1.Row = 0;
                    if (gridEX1.CurrentRow.RowType == Janus.Windows.GridEX.RowType.Record)
                    {
                        gridEX1.CurrentRow.Delete();
                    }
                }
                return;
            }
            CalcGhest();
        }

        /// <summary>
        /// Same rule as the amount field: a zero count clears the grid, and any other count
        /// rebuilds the schedule.
        /// </summary>
        private void numericEditBox_Few_Validated(object sender, EventArgs e)
        {
            if (Convert.ToInt32(numericEditBox_Few.Value) == 0)
            {
                int _Countgrid = gridEX1.RowCount;
                for (int i = 0; i < _Countgrid; i++)
                {
                    gridEX1.Row = 0;
                    if (gridEX1.CurrentRow.RowType == Janus.Windows.GridEX.RowType.Record)
                    {
                        gridEX1.CurrentRow.Delete();
                    }
                }
                return;
            }
            CalcGhest();
        }

        /// <summary>
        /// In the Price column, blocks minus, plus and space so the user cannot type signs into an
        /// instalment amount.
        /// </summary>
        private void gridEX1_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (gridEX1.CurrentColumn != null)
            {
                switch (gridEX1.CurrentColumn.Key)
                {
                    case "Price":
                        if (e.KeyChar == '-' || e.KeyChar == '+' || e.KeyChar == ' ')
                        {
                            e.Handled = true;
                        }
                        break;
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Runs only after maskedEditBox1_Validating accepted the date, so CalcGhest always gets a
        /// valid first date from here.
        /// </summary>
        private void maskedEditBox1_Validated(object sender, EventArgs e)
        {
            CalcGhest();
        }

        /// <summary>
        /// Enter moves focus from one field to the next: customer, amount, count, interest, first
        /// date, description, then the grid.
        /// </summary>
        private void comboBox_Customer_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                numericEditBox_Price.Select();
            }
        }

        private void numericEditBox_Price_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                numericEditBox_Few.Select();
            }
        }

        private void numericEditBox_Few_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                numericEditBox_TotalSood.Select();
            }
        }

        private void numericEditBox_TotalSood_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                maskedEditBox1.Select();
            }
        }

        private void maskedEditBox1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                textBox_Description.Select();
            }
        }

        private void textBox_Description_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                gridEX1.Select();
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // GhestZamenForm works on MyGhestData. On OK its my_GhestData replaces the field, and
            // Cancel keeps the previous object.
            GhestZamenForm fgf = new GhestZamenForm(MyGhestData);
            if (fgf.ShowDialog() ==DialogResult.OK)
            {
                MyGhestData = fgf.my_GhestData;
            }
        }

        private void numericEditBox_Price_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '-' || e.KeyChar == ' ')
            {
                e.Handled = true;
            }
            // Plus multiplies the amount by 1000, e.g. 250 becomes 250,000. It is skipped when the
            // result would exceed the 13-character limit of the field.
            if (e.KeyChar == '+')//Add money * 1000
            {
                e.Handled = true;
                if (Convert.ToString(Convert.ToDecimal(numericEditBox_Price.Value) * 1000).Length <= 13)
                {
                    numericEditBox_Price.Value = Convert.ToDecimal(numericEditBox_Price.Value) * 1000;
                }
            }
        }

        private void numericEditBox_Few_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '-' || e.KeyChar == '+' || e.KeyChar == ' ')
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Same check as for the first-instalment date, but no recalculation follows. This date is
        /// used only as the record's GhestDate when saving.
        /// </summary>
        private void maskedEditBox_TodayDate_Validating(object sender, CancelEventArgs e)
        {
            if (maskedEditBox_TodayDate.Text.Length != 10)
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_TodayDate.Select();
                e.Cancel = true;
                return;
            }

            if (m_CommonDA.ShamsiDateIsTrue(maskedEditBox_TodayDate.Text) == false)
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_TodayDate.Select();
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Every key typed into the combo is swallowed. It opens CustomersList, seeded with that
        /// character, instead.
        /// </summary>
        private void comboBox_Customer_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
            Telbelor.WinUI.Lists.CustomersList fl = new Lists.CustomersList(e.KeyChar, "FullName", false);
            if (fl.ShowDialog() == DialogResult.OK)
            {
                // The list is reloaded in both branches, so customers added in the list dialog
                // appear here. Only on OK is the returned customer selected.
                System.Data.DataSet dt = new System.Data.DataSet();
                dt = m_CustomerDA.FindAllCustomer("");
                comboBox_Customer.DataSource = dt.Tables["Customer"];
                comboBox_Customer.DisplayMember = "CustomerName";
                comboBox_Customer.ValueMember = "CustomerId";
                comboBox_Customer.SelectedValue = fl.myCustomerData.CustomerId;
                dt = null;

            }
            else
            {
                System.Data.DataSet dt = new System.Data.DataSet();
                dt = m_CustomerDA.FindAllCustomer("");
                comboBox_Customer.DataSource = dt.Tables["Customer"];
                comboBox_Customer.DisplayMember = "CustomerName";
                comboBox_Customer.ValueMember = "CustomerId";
                dt = null;

            }
        }

        /// <summary>
        /// Clears the error set by uiButton1_Click as soon as the combo shows a customer name
        /// again.
        /// </summary>
        private void comboBox_Customer_TextChanged(object sender, EventArgs e)
        {
            if (comboBox_Customer.Text.Trim() != "")
            {
                errorProvider1.SetError(comboBox_Customer, "");
            }
        }

        /// <summary>
        /// F10 anywhere on the form presses button2. Focusing it and sending Enter opens the
        /// settings dialog the same way a click does.
        /// </summary>
        private void GhestForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F10)
            {
                button2.Select();
                SendKeys.Send("{ENTER}");
            }
        }






    }
}
