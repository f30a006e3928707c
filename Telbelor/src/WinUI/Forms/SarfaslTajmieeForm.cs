/*
 * Collects a year, a set of months and a grouping mode for the account passed in, checks them, and
 * on the show button calls one of two SarfaslDA queries and opens the matching preview form as a
 * modal dialog. The form stays open afterwards, so the user can change the choices and run the
 * report again.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Telbelor.DA;
using Telbelor.Model.Data;
using Telbelor.WinUI.Forms.CrystalForm;

namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// The monthly aggregate report of one account: a year and the months picked here are
    /// summed by SarfaslDA (per month, or per month in ranges of some days) and shown in the
    /// report's preview.
    /// </summary>
    public partial class SarfaslTajmieeForm : BaseForm1
    {
        private SarfaslDATA Sarfasl_Data;
        private SarfaslDA m_SarfaslDA;
        private CommonDA m_CommonDA;

        public SarfaslTajmieeForm(SarfaslDATA mySarfasl)
        {
            InitializeComponent();
            this.Text = "گزارش تجمیعی ماهانه سرفصل حسابداری";
            Sarfasl_Data = mySarfasl;
            m_SarfaslDA = new SarfaslDA();
            m_CommonDA = new CommonDA();
            label_Sarfasl.Text = Sarfasl_Data.SarfaslCode + " - " + Sarfasl_Data.SarfaslName;
            // The default year is the first four characters of the converted current date.
            textBox_Year.Text = m_CommonDA.MiladiToShamsi(DateTime.Now).Substring(0, 4);
        }

        private void SarfaslTajmieeForm_Load(object sender, EventArgs e)
        {
            toolStrip1.Visible = false;
            // Hides the inherited tool strip and shrinks the form by its height so no empty band
            // is left.
            this.Height -= toolStrip1.Height;
        }

        private void checkBox_All_CheckedChanged(object sender, EventArgs e)
        {
            // Unchecking this box also clears months that were ticked by hand.
            for (int i = 0; i < checkedListBox_Month.Items.Count; i++)
                checkedListBox_Month.SetItemChecked(i, checkBox_All.Checked);
        }

        private void radioButton_Days_CheckedChanged(object sender, EventArgs e)
        {
            // The offset is only read in the days branch of the show handler, so it is disabled in
            // the other mode.
            numericUpDown_DayOffset.Enabled = radioButton_Days.Checked;
        }

        private void textBox_Year_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Backspace is let through so the year can still be edited; any other non-digit key is
            // swallowed by setting Handled.
            if (e.KeyChar == '\b' || char.IsNumber(e.KeyChar))
                return;
            e.Handled = true;
        }

        private void uiButton1_Click(object sender, EventArgs e)
        {
            // With the key filter and MaxLength 4, this rejects an empty or short year such as
            // "140".
            if (textBox_Year.Text.Trim().Length != 4)
            {
                errorProvider1.SetError(textBox_Year, "لطفا سال را چهار رقمی وارد کنید");
                return;
            }
            errorProvider1.SetError(textBox_Year, "");
            // The DA reads the months by position: entry m-1 holds m when month m is picked, else 0.
            IList<int> _SelectedMonth = new List<int>();
            // For example, ticking the first and third months gives [1, 0, 3, 0, 0, 0, 0, 0, 0, 0,
            // 0, 0].
            for (int i = 0; i < 12; i++)
                _SelectedMonth.Add(checkedListBox_Month.GetItemChecked(i) ? i + 1 : 0);
            // With nothing ticked, the handler returns before any query runs.
            if (checkedListBox_Month.CheckedItems.Count == 0)
            {
                MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nلطفا حداقل یک ماه را انتخاب نمایید", " ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                return;
            }
            int YearValue = Convert.ToInt32(textBox_Year.Text.Trim());
            if (radioButton_Days.Checked)
            {
                // The control limits the offset to 1–31 days, with 7 as the default.
                var myDS = m_SarfaslDA.SarfaslTajmieeGroupedByMonthInDaysList(Sarfasl_Data.SarfaslCode, YearValue, _SelectedMonth, (int)numericUpDown_DayOffset.Value);
                SarfaslTajmieeGroupedByMonthInDaysPreviewForm frm = new SarfaslTajmieeGroupedByMonthInDaysPreviewForm(myDS, Sarfasl_Data, YearValue);
                frm.ShowDialog();
            }
            else
            {
                var myDS = m_SarfaslDA.SarfaslTajmieeList(Sarfasl_Data.SarfaslCode, YearValue, _SelectedMonth);
                SarfaslTajmieePreviewForm frm = new SarfaslTajmieePreviewForm(myDS, Sarfasl_Data, YearValue);
                frm.ShowDialog();
            }
        }

        private void uiButton2_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
