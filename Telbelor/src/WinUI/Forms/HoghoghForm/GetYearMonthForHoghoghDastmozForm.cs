/*
 * Builds its whole layout in code: a right-to-left, top-down panel with a label before each of
 * seven inputs, followed by an OK button. The parameterless constructor chains with null, which
 * means a new month. A non-null object is shown for editing. ok_Click checks the date, copies the
 * inputs into the given object or a new one, then calls Insert or Update.
 */
using System;
using System.Windows.Forms;
using Telbelor.DA;
using Telbelor.DA.HoghoghDA;
using Telbelor.Model.Data.HoghoghData;

namespace Telbelor.WinUI.Forms.HoghoghForm
{
    /// <summary>
    /// The header of one month's payroll, which HoghoghDastmozdList opens (year, month, date,
    /// tax exemption, tax rate, insurance ceiling, description), inserted when new or updated
    /// when given, through HoghoghDastmozdDA.
    /// </summary>
    public class GetYearMonthForHoghoghDastmozForm : Form
    {
        HoghoghDastmozdDATA myData;
        CommonDA m_CommonDA = new CommonDA();
        /// <summary>
        /// Setting Value outside 1300–1500 throws, so today's converted year and any loaded Year
        /// must fall in this range.
        /// </summary>
        NumericUpDown Year = new NumericUpDown { Minimum = 1300, Maximum = 1500 }, Month = new NumericUpDown { Minimum = 1, Maximum = 12 };
        NumericUpDown MoafAzMaliatValue = new NumericUpDown(), ZaribMaliat = new NumericUpDown { DecimalPlaces = 2 }, SaghfeBimeh = new NumericUpDown();
        TextBox TanzimDate = new TextBox(), Description = new TextBox();

        public GetYearMonthForHoghoghDastmozForm()
            : this(null)
        {
        }

        public GetYearMonthForHoghoghDastmozForm(HoghoghDastmozdDATA HoghoghDastmozdData)
        {
            myData = HoghoghDastmozdData;
            // NumericUpDown defaults to a Maximum of 100, so the two amount boxes are raised to
            // decimal.MaxValue. ZaribMaliat keeps the 0–100 range with two decimals.
            MoafAzMaliatValue.Maximum = SaghfeBimeh.Maximum = decimal.MaxValue;
            FlowLayoutPanel p = new FlowLayoutPanel { Dock = DockStyle.Fill, FlowDirection = FlowDirection.TopDown, RightToLeft = RightToLeft.Yes };
            // c and onvan are paired by index, so a control and its title must be added or moved
            // together.
            Control[] c = { Year, Month, TanzimDate, MoafAzMaliatValue, ZaribMaliat, SaghfeBimeh, Description };
            string[] onvan = { "سال", "ماه", "تاریخ تنظیم", "مبلغ معافیت مالیات", "ضریب مالیات", "سقف بیمه", "توضیحات" };
            for (int i = 0; i < c.Length; i++)
            {
                p.Controls.Add(new Label { Text = onvan[i], AutoSize = true });
                c[i].Width = 250;
                p.Controls.Add(c[i]);
            }
            Button ok = new Button { Text = "تائید" };
            ok.Click += ok_Click;
            p.Controls.Add(ok);
            Controls.Add(p);
            AcceptButton = ok;
            Text = "حقوق و دستمزد ماه"; RightToLeft = RightToLeft.Yes; StartPosition = FormStartPosition.CenterParent;
            Width = 300; Height = 480;
            string today = m_CommonDA.MiladiToShamsi(DateTime.Now);
            if (myData == null)
            {
                // Characters 0–3 give the year and characters 5–6 give the month, which assumes a
                // yyyy/MM/dd string from MiladiToShamsi.
                Year.Value = Convert.ToInt32(today.Substring(0, 4));
                Month.Value = Convert.ToInt32(today.Substring(5, 2));
                TanzimDate.Text = today;
            }
            else
            {
                // Year and month name the payroll; the DA updates the other fields only.
                Year.Value = myData.Year; Month.Value = myData.Month;
                Year.Enabled = Month.Enabled = false;
                TanzimDate.Text = m_CommonDA.MiladiToShamsi(myData.TanzimDate);
                MoafAzMaliatValue.Value = myData.MoafAzMaliatValue;
                ZaribMaliat.Value = myData.ZaribMaliat;
                SaghfeBimeh.Value = myData.SaghfeBimeh;
                Description.Text = myData.Description;
            }
        }

        void ok_Click(object sender, EventArgs e)
        {
            if (!m_CommonDA.ShamsiDateIsTrue(TanzimDate.Text))
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                return;
            }
            HoghoghDastmozdDA m_HoghoghDastmozdDA = new HoghoghDastmozdDA();
            // An edit writes into the caller's own object, so the new values stay there even if
            // Update reports a conflict.
            HoghoghDastmozdDATA d = myData ?? new HoghoghDastmozdDATA();
            d.Year = (int)Year.Value;
            d.Month = (int)Month.Value;
            d.TanzimDate = m_CommonDA.ShamsiToMiladi(TanzimDate.Text);
            d.MoafAzMaliatValue = MoafAzMaliatValue.Value;
            d.ZaribMaliat = ZaribMaliat.Value;
            d.SaghfeBimeh = SaghfeBimeh.Value;
            d.Description = Description.Text;
            if (myData == null)
            {
                // The user is set only on insert. An update leaves d.UserId as loaded.
                d.UserId = HomePage.CurrentUser_Data.UserId;
                m_HoghoghDastmozdDA.Insert(d);
            }
            else
            {
                int NetWorkCode;
                m_HoghoghDastmozdDA.Update(d, out NetWorkCode);
                // Either conflict code only shows a message, and the form still ends with OK
                // below.
                if (NetWorkCode == -1)
                    MessageBox.Show("لیست حقوق و دستمزد مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                if (NetWorkCode == 1)
                    MessageBox.Show("لیست حقوق و دستمزد مورد نظر توسط کاربر دیگری تغییر کرده است ", "خطای شبکه ");
            }
            // Setting DialogResult closes a modal form, so no Close call follows.
            DialogResult = DialogResult.OK;
        }
    }
}
