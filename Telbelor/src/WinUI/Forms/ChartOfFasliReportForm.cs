/*
 * Builds a twelve-month report of invoice totals for one year and passes it to a preview form. The
 * constructor sets the year box from today's date through m_CommonDA.MiladiToShamsi and loads the
 * active users into comboBox_User, adding an extra row with UserId 0 for all users. On the confirm
 * button, the handler walks the twelve months of the chosen year and turns each month's first and
 * last Shamsi date into Miladi DateTime values. It then asks m_InvoiceDA for that range's sales or
 * purchase total, across all users or for the selected one. Each month becomes one ChartForooshDT
 * row holding the total and the month's name, and the dataset goes with an isForoosh flag to
 * ChartForooshFasliPreviewForm, shown modally.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace Telbelor.WinUI.Forms
{
    public partial class ChartOfFasliReportForm : BaseForm1
    {
        /// <summary>
        /// Supplies the per-month sales and purchase totals; each call in uiButton1_Click passes
        /// one month's Miladi start and end dates and, for a single user, that user's id.
        /// </summary>
        InvoiceDA m_InvoiceDA;
        /// <summary>
        /// Converts between Shamsi strings and Miladi DateTime values in both directions and checks
        /// whether a Shamsi date exists; used in the constructor for the current year and in every
        /// month of the report.
        /// </summary>
        Telbelor.DA.CommonDA m_CommonDA;
        /// <summary>
        /// Used only once, in the constructor, to fetch the active users that fill comboBox_User.
        /// </summary>
        Telbelor.DA.UserDA m_UserDA;

        /// <summary>
        /// Sets the default year and fills the user list before the form is shown; these become the
        /// report's inputs unless the user changes them.
        /// </summary>
        public ChartOfFasliReportForm()
        {
            // Must run before anything below, because the designer code creates
            // integerUpDown_YearAmar and comboBox_User, which the following lines write to.
            InitializeComponent();

            m_InvoiceDA = new InvoiceDA();
            m_CommonDA = new Telbelor.DA.CommonDA();
            m_UserDA = new Telbelor.DA.UserDA();

            // Today's date as a Shamsi string; the next step reads the year from its first four
            // characters, so the string is expected to begin with the year.
            string shamsiDate = m_CommonDA.MiladiToShamsi(System.DateTime.Now);
            try
            {
                // For a string shaped YYYY/MM/DD, Substring(0, 4) gives YYYY, which becomes the
                // default report year; the designer limits this control to the range 1389 to 9999.
                integerUpDown_YearAmar.Value = Convert.ToInt32(shamsiDate.Substring(0, 4));
            }
            catch (Exception ex)
            {
                // A string shorter than four characters, a non-numeric year or a rejected value
                // lands here; the message is shown and construction goes on with the year the
                // designer set.
                MessageBox.Show(ex.Message);
            }

            System.Data.DataSet userDataSet = new System.Data.DataSet();

            // The filter string is passed as it stands, so only rows with IsActive = 1 are listed;
            // the result is expected to hold a table named Users with UserName and UserId columns.
            userDataSet = m_UserDA.FindAllUser(" Where ( IsActive = 1 ) ");
            // Extra row added to the same table so the combo box offers an all-users choice; its
            // UserId of 0 is the value uiButton1_Click tests to pick the all-users totals.
            DataRow newUserRow = userDataSet.Tables["Users"].NewRow();
            newUserRow["UserName"] = "همه کاربران";
            newUserRow["UserId"] = 0;
            userDataSet.Tables["Users"].Rows.Add(newUserRow);

            // SelectedValue then yields the UserId of the chosen row, which the report reads with
            // Convert.ToInt32.
            comboBox_User.DataSource = userDataSet.Tables["Users"];
            comboBox_User.DisplayMember = "UserName";
            comboBox_User.ValueMember = "UserId";

            // Only the local reference is dropped; the Users table stays reachable as the combo
            // box's DataSource.
            userDataSet = null;

            // Preselects the row whose UserId matches the logged-in user, so by default the report
            // covers that user's invoices rather than all users.
            comboBox_User.SelectedValue = HomePage.CurrentUser_Data.UserId;
        }

        private void ChartOfFasliReportForm_Load(object sender, EventArgs e)
        {
            // Hides the tool strip and takes its height off the form, so the form does not keep an
            // empty band the size of the strip.
            toolStrip1.Visible = false;
            this.Height = this.Height - toolStrip1.Height;
        }

        private void radioButton2_CheckedChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Handler of the confirm button. Reads the chosen year, kind and user, computes one total
        /// per month and shows the preview dialog; the form's controls are only read here, never
        /// changed.
        /// </summary>
        private void uiButton1_Click(object sender, EventArgs e)
        {
            // A new instance per click, so ChartForooshDT starts empty and rows from an earlier
            // click never pile up.
            Telbelor.WinUI.Forms.DataSet.ChartForoosh_DataSet myDataSet = new Telbelor.WinUI.Forms.DataSet.ChartForoosh_DataSet();

            int shamsiYear = Convert.ToInt32(integerUpDown_YearAmar.Value);

            // Holds only the year digits, e.g. YYYY; each case appends /MM/DD to make a full
            // Shamsi date string.
            string shamsiDate = shamsiYear.ToString();
            // fromDate and toDate are reassigned in every case before use, so these starting
            // values never reach a query.
            string fromDate = "";
            string toDate = "";

            // The two branches differ only in the InvoiceDA methods they call: Price sums for
            // sales here, Kharid sums in the else branch. Both write into the same SumFaslForoosh
            // and FaslName columns.
            if (radioButton_Foroosh.Checked == true)  // فروش
            {
                // i runs from 0 to 11 and picks the month in the switch; rows are added in this
                // order, so the table lists the months from the first to the twelfth.
                for (int i = 0; i < 12; i++)
                {
                    // NewRow gives a row with the table's schema that is not yet part of the
                    // table; it joins the table only at the Rows.Add after the switch.
                    DataRow newRow = myDataSet.Tables["ChartForooshDT"].NewRow();

                    switch (i)
                    {
                        // Each case builds the month's first and last day as strings. For year Y,
                        // this case gives Y/01/01 to Y/01/31, both ends inside the same month.
                        case 0:  // فروردين
                            fromDate = shamsiDate + "/01/01";
                            toDate = shamsiDate + "/01/31";

                            // Both ends are converted with ShamsiToMiladi because the InvoiceDA
                            // sums take DateTime bounds, not Shamsi strings.
                            System.DateTime fromMiladiDate1 = m_CommonDA.ShamsiToMiladi(fromDate);
                            System.DateTime toMiladiDate1 = m_CommonDA.ShamsiToMiladi(toDate);

                            // SelectedValue is 0 only for the all-users row added in the
                            // constructor; any other value is taken as a UserId and passed to the
                            // single-user sum. The value is read again on the else line rather
                            // than stored.
                            if (Convert.ToInt32(comboBox_User.SelectedValue) == 0)
                                newRow["SumFaslForoosh"] = m_InvoiceDA.SumTotalPriceOfAllUserForDailyChart(fromMiladiDate1, toMiladiDate1);
                            else
                                newRow["SumFaslForoosh"] = m_InvoiceDA.SumTotalPriceOfUserForDailyChart(fromMiladiDate1, toMiladiDate1, Convert.ToInt32(comboBox_User.SelectedValue));

                            // Month name stored next to the total; it is the label each row
                            // carries into the preview.
                            newRow["FaslName"] = "فروردین";
                            break;

                        case 1: // اردیبهشت
                            // Same steps as the first month with month 02; the first six months
                            // all end on day 31.
                            fromDate = shamsiDate + "/02/01";
                            toDate = shamsiDate + "/02/31";

                            System.DateTime fromMiladiDate2 = m_CommonDA.ShamsiToMiladi(fromDate);
                            System.DateTime toMiladiDate2 = m_CommonDA.ShamsiToMiladi(toDate);

                            if (Convert.ToInt32(comboBox_User.SelectedValue) == 0)
                                newRow["SumFaslForoosh"] = m_InvoiceDA.SumTotalPriceOfAllUserForDailyChart(fromMiladiDate2, toMiladiDate2);
                            else
                                newRow["SumFaslForoosh"] = m_InvoiceDA.SumTotalPriceOfUserForDailyChart(fromMiladiDate2, toMiladiDate2, Convert.ToInt32(comboBox_User.SelectedValue));

                            newRow["FaslName"] = "اردیبهشت";
                            break;

                        case 2: // خرداد
                            fromDate = shamsiDate + "/03/01";
                            toDate = shamsiDate + "/03/31";

                            System.DateTime fromMiladiDate3 = m_CommonDA.ShamsiToMiladi(fromDate);
                            System.DateTime toMiladiDate3 = m_CommonDA.ShamsiToMiladi(toDate);

                            if (Convert.ToInt32(comboBox_User.SelectedValue) == 0)
                                newRow["SumFaslForoosh"] = m_InvoiceDA.SumTotalPriceOfAllUserForDailyChart(fromMiladiDate3, toMiladiDate3);
                            else
                                newRow["SumFaslForoosh"] = m_InvoiceDA.SumTotalPriceOfUserForDailyChart(fromMiladiDate3, toMiladiDate3, Convert.ToInt32(comboBox_User.SelectedValue));

                            newRow["FaslName"] = "خرداد";
                            break;

                        case 3: // تير
                            fromDate = shamsiDate + "/04/01";
                            toDate = shamsiDate + "/04/31";

                            System.DateTime fromMiladiDate4 = m_CommonDA.ShamsiToMiladi(fromDate);
                            System.DateTime toMiladiDate4 = m_CommonDA.ShamsiToMiladi(toDate);

                            if (Convert.ToInt32(comboBox_User.SelectedValue) == 0)
                                newRow["SumFaslForoosh"] = m_InvoiceDA.SumTotalPriceOfAllUserForDailyChart(fromMiladiDate4, toMiladiDate4);
                            else
                                newRow["SumFaslForoosh"] = m_InvoiceDA.SumTotalPriceOfUserForDailyChart(fromMiladiDate4, toMiladiDate4, Convert.ToInt32(comboBox_User.SelectedValue));

                            newRow["FaslName"] = "تیر";
                            break;

                        case 4: // مرداد
                            fromDate = shamsiDate + "/05/01";
                            toDate = shamsiDate + "/05/31";

                            System.DateTime fromMiladiDate5 = m_CommonDA.ShamsiToMiladi(fromDate);
                            System.DateTime toMiladiDate5 = m_CommonDA.ShamsiToMiladi(toDate);

                            if (Convert.ToInt32(comboBox_User.SelectedValue) == 0)
                                newRow["SumFaslForoosh"] = m_InvoiceDA.SumTotalPriceOfAllUserForDailyChart(fromMiladiDate5, toMiladiDate5);
                            else
                                newRow["SumFaslForoosh"] = m_InvoiceDA.SumTotalPriceOfUserForDailyChart(fromMiladiDate5, toMiladiDate5, Convert.ToInt32(comboBox_User.SelectedValue));

                            newRow["FaslName"] = "مرداد";
                            break;

                        case 5: // شهريور
                            fromDate = shamsiDate + "/06/01";
                            toDate = shamsiDate + "/06/31";

                            System.DateTime fromMiladiDate6 = m_CommonDA.ShamsiToMiladi(fromDate);
                            System.DateTime toMiladiDate6 = m_CommonDA.ShamsiToMiladi(toDate);

                            if (Convert.ToInt32(comboBox_User.SelectedValue) == 0)
                                newRow["SumFaslForoosh"] = m_InvoiceDA.SumTotalPriceOfAllUserForDailyChart(fromMiladiDate6, toMiladiDate6);
                            else
                                newRow["SumFaslForoosh"] = m_InvoiceDA.SumTotalPriceOfUserForDailyChart(fromMiladiDate6, toMiladiDate6, Convert.ToInt32(comboBox_User.SelectedValue));

                            newRow["FaslName"] = "شهریور";
                            break;

                        case 6: // مهر
                            // From this month on, the end day is 30 instead of 31; months seven
                            // through eleven use Y/MM/30 as their last day.
                            fromDate = shamsiDate + "/07/01";
                            toDate = shamsiDate + "/07/30";

                            System.DateTime fromMiladiDate7 = m_CommonDA.ShamsiToMiladi(fromDate);
                            System.DateTime toMiladiDate7 = m_CommonDA.ShamsiToMiladi(toDate);

                            if (Convert.ToInt32(comboBox_User.SelectedValue) == 0)
                                newRow["SumFaslForoosh"] = m_InvoiceDA.SumTotalPriceOfAllUserForDailyChart(fromMiladiDate7, toMiladiDate7);
                            else
                                newRow["SumFaslForoosh"] = m_InvoiceDA.SumTotalPriceOfUserForDailyChart(fromMiladiDate7, toMiladiDate7, Convert.ToInt32(comboBox_User.SelectedValue));

                            newRow["FaslName"] = "مهر";
                            break;

                        case 7: // آبان
                            fromDate = shamsiDate + "/08/01";
                            toDate = shamsiDate + "/08/30";

                            System.DateTime fromMiladiDate8 = m_CommonDA.ShamsiToMiladi(fromDate);
                            System.DateTime toMiladiDate8 = m_CommonDA.ShamsiToMiladi(toDate);

                            if (Convert.ToInt32(comboBox_User.SelectedValue) == 0)
                                newRow["SumFaslForoosh"] = m_InvoiceDA.SumTotalPriceOfAllUserForDailyChart(fromMiladiDate8, toMiladiDate8);
                            else
                                newRow["SumFaslForoosh"] = m_InvoiceDA.SumTotalPriceOfUserForDailyChart(fromMiladiDate8, toMiladiDate8, Convert.ToInt32(comboBox_User.SelectedValue));

                            newRow["FaslName"] = "آبان";
                            break;

                        case 8: // آذر
                            fromDate = shamsiDate + "/09/01";
                            toDate = shamsiDate + "/09/30";

                            System.DateTime fromMiladiDate9 = m_CommonDA.ShamsiToMiladi(fromDate);
                            System.DateTime toMiladiDate9 = m_CommonDA.ShamsiToMiladi(toDate);

                            if (Convert.ToInt32(comboBox_User.SelectedValue) == 0)
                                newRow["SumFaslForoosh"] = m_InvoiceDA.SumTotalPriceOfAllUserForDailyChart(fromMiladiDate9, toMiladiDate9);
                            else
                                newRow["SumFaslForoosh"] = m_InvoiceDA.SumTotalPriceOfUserForDailyChart(fromMiladiDate9, toMiladiDate9, Convert.ToInt32(comboBox_User.SelectedValue));

                            newRow["FaslName"] = "آذر";
                            break;
                        case 9: // دي
                            fromDate = shamsiDate + "/10/01";
                            toDate = shamsiDate + "/10/30";

                            System.DateTime fromMiladiDate10 = m_CommonDA.ShamsiToMiladi(fromDate);
                            System.DateTime toMiladiDate10 = m_CommonDA.ShamsiToMiladi(toDate);

                            if (Convert.ToInt32(comboBox_User.SelectedValue) == 0)
                                newRow["SumFaslForoosh"] = m_InvoiceDA.SumTotalPriceOfAllUserForDailyChart(fromMiladiDate10, toMiladiDate10);
                            else
                                newRow["SumFaslForoosh"] = m_InvoiceDA.SumTotalPriceOfUserForDailyChart(fromMiladiDate10, toMiladiDate10, Convert.ToInt32(comboBox_User.SelectedValue));

                            newRow["FaslName"] = "دی";
                            break;
                        case 10: // بهمن
                            fromDate = shamsiDate + "/11/01";
                            toDate = shamsiDate + "/11/30";

                            System.DateTime fromMiladiDate11 = m_CommonDA.ShamsiToMiladi(fromDate);
                            System.DateTime toMiladiDate11 = m_CommonDA.ShamsiToMiladi(toDate);

                            if (Convert.ToInt32(comboBox_User.SelectedValue) == 0)
                                newRow["SumFaslForoosh"] = m_InvoiceDA.SumTotalPriceOfAllUserForDailyChart(fromMiladiDate11, toMiladiDate11);
                            else
                                newRow["SumFaslForoosh"] = m_InvoiceDA.SumTotalPriceOfUserForDailyChart(fromMiladiDate11, toMiladiDate11, Convert.ToInt32(comboBox_User.SelectedValue));

                            newRow["FaslName"] = "بهمن";
                            break;
                        case 11: // اسفند
                            fromDate = shamsiDate + "/12/01";
                            toDate = shamsiDate + "/12/30";

                            // Day 30 of the twelfth month is tried first; when ShamsiDateIsTrue
                            // reports that date as not valid for year Y, the range ends on Y/12/29
                            // instead, so ShamsiToMiladi gets a date that exists.
                            if (m_CommonDA.ShamsiDateIsTrue(toDate) == false)
                            {
                                toDate = shamsiDate + "/12/29";
                            }

                            System.DateTime fromMiladiDate12 = m_CommonDA.ShamsiToMiladi(fromDate);
                            System.DateTime toMiladiDate12 = m_CommonDA.ShamsiToMiladi(toDate);

                            if (Convert.ToInt32(comboBox_User.SelectedValue) == 0)
                                newRow["SumFaslForoosh"] = m_InvoiceDA.SumTotalPriceOfAllUserForDailyChart(fromMiladiDate12, toMiladiDate12);
                            else
                                newRow["SumFaslForoosh"] = m_InvoiceDA.SumTotalPriceOfUserForDailyChart(fromMiladiDate12, toMiladiDate12, Convert.ToInt32(comboBox_User.SelectedValue));

                            newRow["FaslName"] = "اسفند";
                            break;

                    }//end swich

                    // Added after the switch so every month, whichever case ran, contributes one
                    // row: twelve rows per click.
                    myDataSet.Tables["ChartForooshDT"].Rows.Add(newRow);
                    
                }//end for

            }// خرید
            else
            {
                // Purchase branch, reached whenever radioButton_Foroosh is not checked. It repeats
                // the same twelve month ranges and end-of-year check as the sales branch.
                for (int i = 0; i < 12; i++)
                {
                    DataRow newRow = myDataSet.Tables["ChartForooshDT"].NewRow();

                    switch (i)
                    {
                        case 0:  // فروردين
                            fromDate = shamsiDate + "/01/01";
                            toDate = shamsiDate + "/01/31";

                            System.DateTime fromMiladiDate1 = m_CommonDA.ShamsiToMiladi(fromDate);
                            System.DateTime toMiladiDate1 = m_CommonDA.ShamsiToMiladi(toDate);

                            // Same user test as the sales branch, but the Kharid sums are called;
                            // the result still goes into the SumFaslForoosh column.
                            if (Convert.ToInt32(comboBox_User.SelectedValue) == 0)
                                newRow["SumFaslForoosh"] = m_InvoiceDA.SumTotalKharidOfAllUserForDailyChart(fromMiladiDate1, toMiladiDate1);
                            else
                                newRow["SumFaslForoosh"] = m_InvoiceDA.SumTotalKharidOfUserForDailyChart(fromMiladiDate1, toMiladiDate1, Convert.ToInt32(comboBox_User.SelectedValue));

                            newRow["FaslName"] = "فروردین";
                            break;

                        case 1: // اردیبهشت
                            fromDate = shamsiDate + "/02/01";
                            toDate = shamsiDate + "/02/31";

                            System.DateTime fromMiladiDate2 = m_CommonDA.ShamsiToMiladi(fromDate);
                            System.DateTime toMiladiDate2 = m_CommonDA.ShamsiToMiladi(toDate);

                            if (Convert.ToInt32(comboBox_User.SelectedValue) == 0)
                                newRow["SumFaslForoosh"] = m_InvoiceDA.SumTotalKharidOfAllUserForDailyChart(fromMiladiDate2, toMiladiDate2);
                            else
                                newRow["SumFaslForoosh"] = m_InvoiceDA.SumTotalKharidOfUserForDailyChart(fromMiladiDate2, toMiladiDate2, Convert.ToInt32(comboBox_User.SelectedValue));

                            newRow["FaslName"] = "اردیبهشت";
                            break;

                        case 2: // خرداد
                            fromDate = shamsiDate + "/03/01";
                            toDate = shamsiDate + "/03/31";

                            System.DateTime fromMiladiDate3 = m_CommonDA.ShamsiToMiladi(fromDate);
                            System.DateTime toMiladiDate3 = m_CommonDA.ShamsiToMiladi(toDate);

                            if (Convert.ToInt32(comboBox_User.SelectedValue) == 0)
                                newRow["SumFaslForoosh"] = m_InvoiceDA.SumTotalKharidOfAllUserForDailyChart(fromMiladiDate3, toMiladiDate3);
                            else
                                newRow["SumFaslForoosh"] = m_InvoiceDA.SumTotalKharidOfUserForDailyChart(fromMiladiDate3, toMiladiDate3, Convert.ToInt32(comboBox_User.SelectedValue));

                            newRow["FaslName"] = "خرداد";
                            break;

                        case 3: // تير
                            fromDate = shamsiDate + "/04/01";
                            toDate = shamsiDate + "/04/31";

                            System.DateTime fromMiladiDate4 = m_CommonDA.ShamsiToMiladi(fromDate);
                            System.DateTime toMiladiDate4 = m_CommonDA.ShamsiToMiladi(toDate);

                            if (Convert.ToInt32(comboBox_User.SelectedValue) == 0)
                                newRow["SumFaslForoosh"] = m_InvoiceDA.SumTotalKharidOfAllUserForDailyChart(fromMiladiDate4, toMiladiDate4);
                            else
                                newRow["SumFaslForoosh"] = m_InvoiceDA.SumTotalKharidOfUserForDailyChart(fromMiladiDate4, toMiladiDate4, Convert.ToInt32(comboBox_User.SelectedValue));

                            newRow["FaslName"] = "تیر";
                            break;

                        case 4: // مرداد
                            fromDate = shamsiDate + "/05/01";
                            toDate = shamsiDate + "/05/31";

                            System.DateTime fromMiladiDate5 = m_CommonDA.ShamsiToMiladi(fromDate);
                            System.DateTime toMiladiDate5 = m_CommonDA.ShamsiToMiladi(toDate);

                            if (Convert.ToInt32(comboBox_User.SelectedValue) == 0)
                                newRow["SumFaslForoosh"] = m_InvoiceDA.SumTotalKharidOfAllUserForDailyChart(fromMiladiDate5, toMiladiDate5);
                            else
                                newRow["SumFaslForoosh"] = m_InvoiceDA.SumTotalKharidOfUserForDailyChart(fromMiladiDate5, toMiladiDate5, Convert.ToInt32(comboBox_User.SelectedValue));

                            newRow["FaslName"] = "مرداد";
                            break;

                        case 5: // شهريور
                            fromDate = shamsiDate + "/06/01";
                            toDate = shamsiDate + "/06/31";

                            System.DateTime fromMiladiDate6 = m_CommonDA.ShamsiToMiladi(fromDate);
                            System.DateTime toMiladiDate6 = m_CommonDA.ShamsiToMiladi(toDate);

                            if (Convert.ToInt32(comboBox_User.SelectedValue) == 0)
                                newRow["SumFaslForoosh"] = m_InvoiceDA.SumTotalKharidOfAllUserForDailyChart(fromMiladiDate6, toMiladiDate6);
                            else
                                newRow["SumFaslForoosh"] = m_InvoiceDA.SumTotalKharidOfUserForDailyChart(fromMiladiDate6, toMiladiDate6, Convert.ToInt32(comboBox_User.SelectedValue));

                            newRow["FaslName"] = "شهریور";
                            break;

                        case 6: // مهر
                            fromDate = shamsiDate + "/07/01";
                            // Day 30 ends months seven to eleven here too, matching the sales
                            // branch, so both modes cover the same ranges.
                            toDate = shamsiDate + "/07/30";

                            System.DateTime fromMiladiDate7 = m_CommonDA.ShamsiToMiladi(fromDate);
                            System.DateTime toMiladiDate7 = m_CommonDA.ShamsiToMiladi(toDate);

                            if (Convert.ToInt32(comboBox_User.SelectedValue) == 0)
                                newRow["SumFaslForoosh"] = m_InvoiceDA.SumTotalKharidOfAllUserForDailyChart(fromMiladiDate7, toMiladiDate7);
                            else
                                newRow["SumFaslForoosh"] = m_InvoiceDA.SumTotalKharidOfUserForDailyChart(fromMiladiDate7, toMiladiDate7, Convert.ToInt32(comboBox_User.SelectedValue));

                            newRow["FaslName"] = "مهر";
                            break;

                        case 7: // آبان
                            fromDate = shamsiDate + "/08/01";
                            toDate = shamsiDate + "/08/30";

                            System.DateTime fromMiladiDate8 = m_CommonDA.ShamsiToMiladi(fromDate);
                            System.DateTime toMiladiDate8 = m_CommonDA.ShamsiToMiladi(toDate);

                            if (Convert.ToInt32(comboBox_User.SelectedValue) == 0)
                                newRow["SumFaslForoosh"] = m_InvoiceDA.SumTotalKharidOfAllUserForDailyChart(fromMiladiDate8, toMiladiDate8);
                            else
                                newRow["SumFaslForoosh"] = m_InvoiceDA.SumTotalKharidOfUserForDailyChart(fromMiladiDate8, toMiladiDate8, Convert.ToInt32(comboBox_User.SelectedValue));

                            newRow["FaslName"] = "آبان";
                            break;

                        case 8: // آذر
                            fromDate = shamsiDate + "/09/01";
                            toDate = shamsiDate + "/09/30";

                            System.DateTime fromMiladiDate9 = m_CommonDA.ShamsiToMiladi(fromDate);
                            System.DateTime toMiladiDate9 = m_CommonDA.ShamsiToMiladi(toDate);

                            if (Convert.ToInt32(comboBox_User.SelectedValue) == 0)
                                newRow["SumFaslForoosh"] = m_InvoiceDA.SumTotalKharidOfAllUserForDailyChart(fromMiladiDate9, toMiladiDate9);
                            else
                                newRow["SumFaslForoosh"] = m_InvoiceDA.SumTotalKharidOfUserForDailyChart(fromMiladiDate9, toMiladiDate9, Convert.ToInt32(comboBox_User.SelectedValue));

                            newRow["FaslName"] = "آذر";
                            break;
                        case 9: // دي
                            fromDate = shamsiDate + "/10/01";
                            toDate = shamsiDate + "/10/30";

                            System.DateTime fromMiladiDate10 = m_CommonDA.ShamsiToMiladi(fromDate);
                            System.DateTime toMiladiDate10 = m_CommonDA.ShamsiToMiladi(toDate);

                            if (Convert.ToInt32(comboBox_User.SelectedValue) == 0)
                                newRow["SumFaslForoosh"] = m_InvoiceDA.SumTotalKharidOfAllUserForDailyChart(fromMiladiDate10, toMiladiDate10);
                            else
                                newRow["SumFaslForoosh"] = m_InvoiceDA.SumTotalKharidOfUserForDailyChart(fromMiladiDate10, toMiladiDate10, Convert.ToInt32(comboBox_User.SelectedValue));

                            newRow["FaslName"] = "دی";
                            break;
                        case 10: // بهمن
                            fromDate = shamsiDate + "/11/01";
                            toDate = shamsiDate + "/11/30";

                            System.DateTime fromMiladiDate11 = m_CommonDA.ShamsiToMiladi(fromDate);
                            System.DateTime toMiladiDate11 = m_CommonDA.ShamsiToMiladi(toDate);

                            if (Convert.ToInt32(comboBox_User.SelectedValue) == 0)
                                newRow["SumFaslForoosh"] = m_InvoiceDA.SumTotalKharidOfAllUserForDailyChart(fromMiladiDate11, toMiladiDate11);
                            else
                                newRow["SumFaslForoosh"] = m_InvoiceDA.SumTotalKharidOfUserForDailyChart(fromMiladiDate11, toMiladiDate11, Convert.ToInt32(comboBox_User.SelectedValue));

                            newRow["FaslName"] = "بهمن";
                            break;
                        case 11: // اسفند
                            fromDate = shamsiDate + "/12/01";
                            toDate = shamsiDate + "/12/30";

                            // Same fallback as in the sales branch: the last month ends on day 30
                            // when that date is valid for the year, else on day 29.
                            if (m_CommonDA.ShamsiDateIsTrue(toDate) == false)
                            {
                                toDate = shamsiDate + "/12/29";
                            }

                            System.DateTime fromMiladiDate12 = m_CommonDA.ShamsiToMiladi(fromDate);
                            System.DateTime toMiladiDate12 = m_CommonDA.ShamsiToMiladi(toDate);

                            if (Convert.ToInt32(comboBox_User.SelectedValue) == 0)
                                newRow["SumFaslForoosh"] = m_InvoiceDA.SumTotalKharidOfAllUserForDailyChart(fromMiladiDate12, toMiladiDate12);
                            else
                                newRow["SumFaslForoosh"] = m_InvoiceDA.SumTotalKharidOfUserForDailyChart(fromMiladiDate12, toMiladiDate12, Convert.ToInt32(comboBox_User.SelectedValue));

                            newRow["FaslName"] = "اسفند";
                            break;

                    }//end swich

                    // One row per month here too, so the preview gets twelve rows in month order
                    // in either mode.
                    myDataSet.Tables["ChartForooshDT"].Rows.Add(newRow);

                }//end for
            }

            // The only value that tells the preview which mode produced the totals, since the
            // table and column names are the same for sales and purchases.
            bool isForoosh = true;
            if (radioButton_Kharid.Checked == true) { isForoosh = false; }

            // The preview form receives the filled dataset and the flag through its constructor.
            Telbelor.WinUI.Forms.CrystalForm.ChartForooshFasliPreviewForm frm = new CrystalForm.ChartForooshFasliPreviewForm(myDataSet, isForoosh);

            // Modal: the handler waits here until the preview is closed, and only then drops its
            // reference.
            frm.ShowDialog();

            // Clears the local reference after the dialog returns; a later click builds a new
            // dataset from scratch.
            myDataSet = null;
        }
    }
}
