/*
 * Dialog for creating or editing an EdariReportErjaToKarmandDATA record. One constructor starts a
 * new record for a named employee, using today's date and the current hour. The other loads an
 * existing record's date, time and description into the controls. The date box is checked in
 * Validating, and once valid its weekday label is refreshed in Validated. Clicking OK writes the
 * controls back into myEdariReportErjaToKarmand, and Enter moves focus from date to hour to minute
 * to description and back to date.
 */
using Telbelor.DA;
using Telbelor.Model.Data;
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace Telbelor.WinUI.Forms
{
    public partial class EdariReportErjaToKarmandAfterSelectedForm : BaseForm1
    {
        CommonDA m_CommonDA;

        /// <summary>
        /// Holds the constructor's values until uiButton1_Click overwrites its date, day, time and
        /// description from the controls.
        /// </summary>
        public EdariReportErjaToKarmandDATA myEdariReportErjaToKarmand;

        public EdariReportErjaToKarmandAfterSelectedForm(string KarmandName)
        {
            InitializeComponent();
            m_CommonDA = new CommonDA();
            this.Text = "معرفی ارجاع فرم اداری به کارمند";
            myEdariReportErjaToKarmand = new EdariReportErjaToKarmandDATA();
            textBox_Karmand.Text = KarmandName;

            maskedEditBox_ErjaDate.Text =  m_CommonDA.MiladiToShamsi(DateTime.Now);
            label_ErjaDay.Text= m_CommonDA.RetDayOfWeak(DateTime.Now);
            // The first two characters of the CurrentTimeLong string are parsed as the hour, and
            // minutes start at zero.
            var x = m_CommonDA.CurrentTimeLong();
            integerUpDown_ErjaHour.Value = Convert.ToInt32(x.Substring(0, 2));
            integerUpDown_ErjaMinute.Value = 0;

            maskedEditBox_ErjaDate.Select();
        }

        public EdariReportErjaToKarmandAfterSelectedForm(EdariReportErjaToKarmandDATA EdariReportErjaToKarmand_Data)
        {
            InitializeComponent();
            m_CommonDA = new CommonDA();
            this.Text = "اصلاح ارجاع فرم اداری به کارمند";
            myEdariReportErjaToKarmand = EdariReportErjaToKarmand_Data;
            textBox_Karmand.Text= myEdariReportErjaToKarmand.TheKarmand.FullName;

            maskedEditBox_ErjaDate.Text = m_CommonDA.MiladiToShamsi(myEdariReportErjaToKarmand.ErjaDate);
            label_ErjaDay.Text = m_CommonDA.RetDayOfWeak(myEdariReportErjaToKarmand.ErjaDate);
            // ErjaTime is read by position as "HH:mm": characters 0–1 are the hour and 3–4 are the
            // minute, so "09:05" gives 9 and 5; a shorter string makes Substring throw.
            var x = myEdariReportErjaToKarmand.ErjaTime;
            integerUpDown_ErjaHour.Value = Convert.ToInt32(x.Substring(0, 2));
            integerUpDown_ErjaMinute.Value = Convert.ToInt32(x.Substring(3, 2));
            textBox_Description.Text = myEdariReportErjaToKarmand.Description;

            maskedEditBox_ErjaDate.Select();
        }

        void EdariReportErjaToKarmandAfterSelectedForm_Load(object sender, EventArgs e)
        {
            toolStrip1.Visible = false;
            // Shrinks the form by the toolbar's height so hiding it leaves no empty strip.
            this.Height = this.Height - toolStrip1.Height;
        }

        private void uiButton1_Click(object sender, EventArgs e)
        {
            myEdariReportErjaToKarmand.ErjaDate = m_CommonDA.ShamsiToMiladi(maskedEditBox_ErjaDate.Text);
            myEdariReportErjaToKarmand.ErjaDay = label_ErjaDay.Text;

            // Single digits are padded so ErjaTime is always "HH:mm"; hour 7 and minute 5 give
            // "07:05", the layout the edit constructor parses by position.
            string hour, minute;
            hour = integerUpDown_ErjaHour.Value.ToString();
            if (hour.Length == 1)
            {
                hour = "0" + hour;
            }
            minute = integerUpDown_ErjaMinute.Value.ToString();
            if (minute.Length == 1)
            {
                minute = "0" + minute;
            }

            myEdariReportErjaToKarmand.ErjaTime = hour + ":" + minute;
            myEdariReportErjaToKarmand.Description = textBox_Description.Text.Trim();
        }

        private void maskedEditBox_ErjaDate_Validating(object sender, CancelEventArgs e)
        {
            // A complete "0000/00/00" entry is 10 characters; any other length is rejected before
            // the calendar check, and e.Cancel keeps focus in the box.
            if (maskedEditBox_ErjaDate.Text.Length != 10)
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_ErjaDate.Select();
                e.Cancel = true;
                return;
            }
            if (!m_CommonDA.ShamsiDateIsTrue(maskedEditBox_ErjaDate.Text))
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_ErjaDate.Select();
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Runs only after Validating accepted the text; any conversion error is shown in a message
        /// instead of propagating.
        /// </summary>
        private void maskedEditBox_ErjaDate_Validated(object sender, EventArgs e)
        {
            try
            {
                label_ErjaDay.Text = m_CommonDA.RetDayOfWeak(m_CommonDA.ShamsiToMiladi(maskedEditBox_ErjaDate.Text));
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Enter steps through the fields in entry order instead of relying on the tab order.
        /// </summary>
        private void maskedEditBox_ErjaDate_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                integerUpDown_ErjaHour.Select();
            }
        }

        private void integerUpDown_ErjaHour_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                integerUpDown_ErjaMinute.Select();
            }
        }

        private void integerUpDown_ErjaMinute_KeyDown(object sender, KeyEventArgs e)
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
                maskedEditBox_ErjaDate.Select();
            }
        }
    }
}
