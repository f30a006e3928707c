/*
 * Builds a day-by-day chart of invoice totals. The constructor sets both Shamsi date boxes and
 * fills the user list. The button handler checks both dates and converts them to Miladi. It then
 * walks every day from the first date to the last, asks InvoiceDA for that day's sum, and passes
 * the filled ChartForoosh_DataSet to the preview dialog. The extra user row with id 0 switches the
 * queries from one user to all users, and the sales radio button chooses between sales and
 * purchase sums.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// The daily chart: one bar a day between two dates, holding that day's sales (or
    /// purchases) of all users or of one user, shown in the chart preview the seasonal chart
    /// uses.
    /// </summary>
    public partial class ChartOfDailyReportForm : BaseForm1
    {
        InvoiceDA m_InvoiceDA;
        Telbelor.DA.CommonDA m_CommonDA;
        Telbelor.DA.UserDA m_UserDA;

        /// <summary>
        /// Both dates start at today; the user list holds the active users and an "all users"
        /// entry whose id is 0.
        /// </summary>
        public ChartOfDailyReportForm()
        {
            InitializeComponent();

            m_InvoiceDA = new InvoiceDA();
            m_CommonDA = new Telbelor.DA.CommonDA();
            m_UserDA = new Telbelor.DA.UserDA();

            maskedEditBox_FromDate.Text = m_CommonDA.MiladiToShamsi(System.DateTime.Now);
            maskedEditBox_ToDate.Text = m_CommonDA.MiladiToShamsi(System.DateTime.Now);

            // Only active users are loaded. The extra row is added to the same table after
            // loading, so it shows last in the combo box.
            System.Data.DataSet userDataSet = m_UserDA.FindAllUser(" Where ( IsActive = 1 ) ");
            DataRow newUserRow = userDataSet.Tables["Users"].NewRow();
            newUserRow["UserName"] = "همه کاربران";
            newUserRow["UserId"] = 0;
            userDataSet.Tables["Users"].Rows.Add(newUserRow);
            comboBox_User.DataSource = userDataSet.Tables["Users"];
            comboBox_User.DisplayMember = "UserName";
            comboBox_User.ValueMember = "UserId";
            // Preselects the logged-in user's id among the loaded rows.
            comboBox_User.SelectedValue = HomePage.CurrentUser_Data.UserId;
        }

        private void ChartOfDailyReportForm_Load(object sender, EventArgs e)
        {
            toolStrip1.Visible = false;
            // Shrinks the form by the hidden toolbar's height so no empty band is left where it
            // was.
            this.Height = this.Height - toolStrip1.Height;
        }

        private void uiButton1_Click(object sender, EventArgs e)
        {
            // Each box must hold a full 10-character date, such as 1402/05/09, that also passes
            // ShamsiDateIsTrue. The first bad box gets focus and no chart is built.
            foreach (Janus.Windows.GridEX.EditControls.MaskedEditBox box in new[] { maskedEditBox_FromDate, maskedEditBox_ToDate })
            {
                if (box.Text.Length != 10 || m_CommonDA.ShamsiDateIsTrue(box.Text) == false)
                {
                    MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                    box.Select();
                    return;
                }
            }
            DateTime FromDate = m_CommonDA.ShamsiToMiladi(maskedEditBox_FromDate.Text);
            DateTime ToDate = m_CommonDA.ShamsiToMiladi(maskedEditBox_ToDate.Text);
            int UserId = Convert.ToInt32(comboBox_User.SelectedValue);

            Telbelor.WinUI.Forms.DataSet.ChartForoosh_DataSet myDataSet = new Telbelor.WinUI.Forms.DataSet.ChartForoosh_DataSet();
            // Both ends are included: equal dates give one bar, and a FromDate after ToDate gives
            // an empty table that is still previewed.
            for (DateTime Day = FromDate; Day <= ToDate; Day = Day.AddDays(1))
            {
                DataRow newRow = myDataSet.Tables["ChartForooshDT"].NewRow();
                // Sales and purchase sums both go into SumFaslForoosh, and UserId 0 picks the
                // all-users query. The one-user purchase query receives the same day as both ends
                // of its range.
                if (radioButton_Foroosh.Checked)
                    newRow["SumFaslForoosh"] = UserId == 0 ? m_InvoiceDA.SumTotalPriceOfAllUserForDailyChart(Day) : m_InvoiceDA.SumTotalPriceOfUserForDailyChart(Day, UserId);
                else
                    newRow["SumFaslForoosh"] = UserId == 0 ? m_InvoiceDA.SumTotalPriceOfAllUserForKharidDailyChart(Day) : m_InvoiceDA.SumTotalKharidOfUserForDailyChart(Day, Day, UserId);
                // Each bar is labelled with its day as a Shamsi string.
                newRow["FaslName"] = m_CommonDA.MiladiToShamsi(Day);
                myDataSet.Tables["ChartForooshDT"].Rows.Add(newRow);
            }

            // The second argument tells the preview whether the figures are sales or purchases.
            CrystalForm.ChartForooshFasliPreviewForm frm = new CrystalForm.ChartForooshFasliPreviewForm(myDataSet, radioButton_Foroosh.Checked);
            frm.ShowDialog();
        }
    }
}
