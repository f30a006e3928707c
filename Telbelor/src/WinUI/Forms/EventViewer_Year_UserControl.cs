/*
 * Draws one Shamsi month as a calendar inside panel_Detail, with a header row of seven day-name
 * buttons laid out from right to left. Below it, each day is a PanelForYadavar_USControl.
 * RefreshButtons clears the panel and rebuilds everything, adds each day panel's _CheckOut,
 * _CheckIn, _Kharid and _Foroosh into the public sums, and highlights today. Clicking a day's
 * button opens EventViewerList_Form for that date, then rebuilds the month.
 */
using System;
using System.Windows.Forms;
using Telbelor.DA;
using Telbelor.Model.DTO;
using Telbelor.Model.Data;
using System.Drawing;
namespace Telbelor.WinUI.Forms
{
    public partial class EventViewer_Year_UserControl : UserControl
    {
        CommonDA m_CommonDA;
        SoftwareSettingDA m_SoftwareSettingDA;
        EventViewerDA m_EventViewerDA;

        DateTime _MyDate;
        /// <summary>
        /// Month totals over all day panels. They are reset and recomputed on each RefreshButtons,
        /// so they are valid after construction or after a day click.
        /// </summary>
        public decimal _SumCheckOut;
        public decimal _SumCheckIn;
        public decimal _SumKharid;
        public decimal _SumForoosh;
        public EventViewer_Year_UserControl(DateTime myDate)
        {
            InitializeComponent();
            m_CommonDA = new CommonDA();
            m_SoftwareSettingDA = new SoftwareSettingDA();
            m_EventViewerDA = new EventViewerDA();
            _MyDate = myDate;
            _SumCheckOut = 0;
            _SumCheckIn = 0;
            _SumKharid = 0;
            _SumForoosh = 0;
            RefreshButtons(_MyDate);
        }

        /// <summary>
        /// The substring offsets expect MiladiToShamsi to return the year at positions 0-3, the
        /// month at 5-6 and the day at 8-9.
        /// </summary>
        void RefreshButtons(DateTime myDate)
        {
            _SumCheckOut = 0;
            _SumCheckIn = 0;
            _SumKharid = 0;
            _SumForoosh = 0;
            string shamsiDate = m_CommonDA.MiladiToShamsi(DateTime.Now);
            int curYear = Convert.ToInt32(shamsiDate.Substring(0, 4));
            int curMonth = Convert.ToInt32(shamsiDate.Substring(5, 2));
            int curDay = Convert.ToInt32(shamsiDate.Substring(8, 2));

            string strShamsiDate = m_CommonDA.MiladiToShamsi(myDate);
            // Keeps the year, month and separators and appends "01". Example: 1402/07/15 becomes
            // 1402/07/01.
            string strFirstDayOfMonth = strShamsiDate.Substring(0, 8) + "01";
            // The weekday index of the 1st is the first row's starting column, so it must fall
            // within 0 to 6.
            int IndexDayOfWeakofxxx = m_CommonDA.RetIndexDayOfWeak(m_CommonDA.ShamsiToMiladi(strFirstDayOfMonth));
            int xxx = Convert.ToInt32(strShamsiDate.Substring(0, 4));
            int yyy = Convert.ToInt32(strShamsiDate.Substring(5, 2));
            int zzz = Convert.ToInt32(strShamsiDate.Substring(8, 2));

            // Created only to read a day cell's width and height for the layout.
            PanelForYadavar_USControl firstPanelForYadavarUse = new PanelForYadavar_USControl();
            int w = firstPanelForYadavarUse.Width;
            int h = firstPanelForYadavarUse.Height;

            int myWeakDayCount = 7;
            // Sized for seven columns with 3-pixel gaps, and for six week rows plus 100 pixels.
            this.Width = myWeakDayCount * (w + 3) + 3;
            this.Height = 6 * h + 100;
            // x2 starts at the rightmost column and moves left by w + 3 per cell, so columns fill
            // from right to left.
            int x2 = (panel_Detail.Right - w - 6);
            int y2 = panel_Detail.Top;

            string[] tmp3 = new string[] { "شنبه", "یکشنبه", "دوشنبه", "سه شنبه", "چهارشنبه", "پنج شنبه", "جمعه" };
            panel_Detail.Controls.Clear();
            System.Drawing.Font myFont = new Font("B Nazanin", 14, FontStyle.Bold);
            for (int i = 0; i < 7; i++)
            {
                Button b = new Button();
                b.Font = myFont;
                b.Size = new System.Drawing.Size(w, 50);
                b.Location = new System.Drawing.Point(x2, y2);
                b.UseCompatibleTextRendering = true;
                b.Text = tmp3[i];
                b.UseVisualStyleBackColor = true;
                b.BackColor = Color.Red;
                b.ForeColor = Color.White;
                panel_Detail.Controls.Add(b);
                x2 = x2 - (b.Size.Width + 3);
            }
            y2 += 50;
            x2 = (panel_Detail.Right - w - 6);
            // Example: with a weekday index of 3, the 1st lands 3 × (w + 3) pixels left of the
            // right edge, in the fourth column.
            x2 = x2 - (IndexDayOfWeakofxxx * (w + 3));
            int dayCount = 1;
            // Up to six week rows. An invalid day number ends the current row, and each later row
            // tries the same number and breaks at once. In a 30-day month, day 31 fails.
            for (int i = 0; i < 6; i++)
            {
                for (int j = IndexDayOfWeakofxxx; j < myWeakDayCount; j++)
                {
                    string strImDate = strShamsiDate;
                    // Days below 10 get a leading zero so the date keeps its two-digit day form.
                    if (dayCount < 10)
                    {
                        strImDate = strImDate.Substring(0, 8) + "0" + dayCount;
                        if (m_CommonDA.ShamsiDateIsTrue(strImDate) == false)
                        {
                            break;
                        }
                    }
                    else
                    {
                        strImDate = strImDate.Substring(0, 8) + dayCount;
                        if (m_CommonDA.ShamsiDateIsTrue(strImDate) == false)
                        {
                            break;
                        }
                    }

                    DateTime CurrentDate = m_CommonDA.ShamsiToMiladi(strImDate);

                    PanelForYadavar_USControl panelForYadavar_USControl = new PanelForYadavar_USControl(CurrentDate);
                    _SumCheckOut = _SumCheckOut + panelForYadavar_USControl._CheckOut;
                    _SumCheckIn = _SumCheckIn + panelForYadavar_USControl._CheckIn;
                    _SumKharid = _SumKharid + panelForYadavar_USControl._Kharid;
                    _SumForoosh = _SumForoosh + panelForYadavar_USControl._Foroosh;

                    string strMonth = yyy.ToString();
                    if (yyy < 10)
                        strMonth = "0" + strMonth;

                    string strDayCount = dayCount.ToString();
                    if (dayCount < 10)
                        strDayCount = "0" + strDayCount;
                    // The name is year, month and day as digits, so b_Click can parse it back.
                    // Example: 1402, 7, 5 gives "14020705".
                    panelForYadavar_USControl.button_Event.Name = xxx.ToString() + strMonth + strDayCount;
                    panelForYadavar_USControl.button_Event.Click += new System.EventHandler(b_Click);
                    panelForYadavar_USControl.button_Event.Cursor = System.Windows.Forms.Cursors.Hand;

                    panelForYadavar_USControl.button_Event.Font = myFont;
                    panelForYadavar_USControl.button_Event.ForeColor = Color.Black;

                    panelForYadavar_USControl.Location = new System.Drawing.Point(x2, y2);
                    panelForYadavar_USControl.label_Day.Text = dayCount.ToString();


                    // Only the cell matching today's Shamsi date gets the gold highlight.
                    if (curYear == xxx && curMonth == yyy && curDay == dayCount)
                    {
                        panelForYadavar_USControl.button_Event.BackColor = Color.Gold;
                        panelForYadavar_USControl.button_Event.ForeColor = Color.Blue;
                    }
                    else
                    {
                        panelForYadavar_USControl.button_Event.BackColor = Color.Silver;
                        panelForYadavar_USControl.button_Event.ForeColor = Color.Black;
                    }


                    panel_Detail.Controls.Add(panelForYadavar_USControl);
                    x2 = x2 - (panelForYadavar_USControl.Size.Width + 3);
                    // After column 6, j + 1 divides by 7, so the next cell wraps back to the right
                    // edge on the next row.
                    int rem = 0;
                    Math.DivRem((j + 1), myWeakDayCount, out rem);
                    if (rem == 0)
                    {
                        x2 = (panel_Detail.Right - w - 6);
                        y2 = y2 + (panelForYadavar_USControl.Size.Height + 3);
                    }

                    dayCount++;
                }
                // Only the first row starts at an offset; every later row begins at column 0.
                IndexDayOfWeakofxxx = 0;
            }
        }

        /// <summary>
        /// Reads the yyyymmdd number from the clicked button's name. After the dialog closes it
        /// rebuilds the month, so the cells and sums pick up any changes.
        /// </summary>
        void b_Click(object sender, EventArgs e)
        {
            int myID = Convert.ToInt32(((Button)sender).Name);
            EventViewerList_Form frm = new EventViewerList_Form(myID);
            frm.ShowDialog();
            RefreshButtons(_MyDate);
        }

        private void button6_Click(object sender, EventArgs e)
        {

        }
    }
}
