using System;
using System.Windows.Forms;
using Telbelor.DA;

namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// The calendar and reminder (HomePage's Sabtevaghaye item): one Shamsi month of EventViewer_Year_UserControl, whose day
    /// buttons open the day's events, stepped a month back or on, with the month's totals of cheques received and
    /// paid, purchases and sales that the calendar sums from its days.
    /// </summary>
    public partial class EventViewerForm : Form
    {
        private CommonDA m_CommonDA;
        private EventViewer_Year_UserControl m_EventViewer_Year_UserControl;
        // The first day of the month shown, as a Shamsi date yyyy/MM/01.
        private string _ShamsiMonth;

        public EventViewerForm()
        {
            InitializeComponent();
            m_CommonDA = new CommonDA();
            _ShamsiMonth = m_CommonDA.MiladiToShamsi(DateTime.Now).Substring(0, 8) + "01";
            ShowMonth();
        }

        private void ShowMonth()
        {
            if (m_EventViewer_Year_UserControl != null)
            {
                panel_Month.Controls.Remove(m_EventViewer_Year_UserControl);
                m_EventViewer_Year_UserControl.Dispose();
            }
            m_EventViewer_Year_UserControl = new EventViewer_Year_UserControl(m_CommonDA.ShamsiToMiladi(_ShamsiMonth));
            m_EventViewer_Year_UserControl.Dock = DockStyle.Fill;
            panel_Month.Controls.Add(m_EventViewer_Year_UserControl);

            label_Month.Text = _ShamsiMonth.Substring(0, 7);
            label_SumCheckInValue.Text = string.Format("{0:N0}", m_EventViewer_Year_UserControl._SumCheckIn);
            label_SumCheckOutValue.Text = string.Format("{0:N0}", m_EventViewer_Year_UserControl._SumCheckOut);
            label_SumKharidValue.Text = string.Format("{0:N0}", m_EventViewer_Year_UserControl._SumKharid);
            label_SumForooshValue.Text = string.Format("{0:N0}", m_EventViewer_Year_UserControl._SumForoosh);
        }

        /// <summary>Steps the Shamsi month by one, across the year's end (1403/12 on to 1404/01).</summary>
        private void StepMonth(int step)
        {
            int year = Convert.ToInt32(_ShamsiMonth.Substring(0, 4));
            int month = Convert.ToInt32(_ShamsiMonth.Substring(5, 2)) + step;
            if (month > 12) { month = 1; year++; }
            if (month < 1) { month = 12; year--; }
            _ShamsiMonth = year.ToString("0000") + "/" + month.ToString("00") + "/01";
            ShowMonth();
        }

        private void button_NextMonth_Click(object sender, EventArgs e)
        {
            StepMonth(1);
        }

        private void button_PreviousMonth_Click(object sender, EventArgs e)
        {
            StepMonth(-1);
        }

        private void button_Close_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
