/*
 * Remembers this list window's position, size and grid column widths for each user. On load it
 * hides panel1 and reads four saved values through SetupNetDA, keyed by the current user's id and
 * a setting name. On close it writes the same four keys back. Each column resize is saved at once
 * under its own key. The New toolbar button opens CheckInOutGroupAsnadForm as a modal dialog.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Telbelor.DA;
using Telbelor.Model.Data;
using Telbelor.Model.DTO;
using Telbelor.WinUI.Forms;

namespace Telbelor.WinUI.Lists
{
    public partial class CheckInOutGroupAsnadList : BaseList1
    {

        private readonly SetupNetDA m_SetupNetDA;


        private IList<CheckDATA> _myCheckIn;
        private IList<CheckDATA> _myCheckOut;
        private IList<CheckDATA> _myCheckKharji;
        public SanadDATA mySanad_Data;
        private bool NewMode;
        public CheckInOutGroupAsnadList()
        {

            InitializeComponent();
            this.NewMode = true;
            m_SetupNetDA = new SetupNetDA();
            // The three lists start empty here, so they are not null once the form exists.
            _myCheckIn = new List<CheckDATA>();
            _myCheckOut = new List<CheckDATA>();
            _myCheckKharji = new List<CheckDATA>();
        }

        private void CheckInOutGroupAsnadList_Load(object sender, EventArgs e)
        {


            panel1.Visible = false;

            var l = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "CheckInOutGroupAsnadListFormLeft");
            var t = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "CheckInOutGroupAsnadListFormTop");
            var h = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "CheckInOutGroupAsnadListFormHeight");
            var w = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "CheckInOutGroupAsnadListFormWidth");

            // If the saved height or width is zero or negative, the form keeps its designer
            // position and size rather than shrinking to nothing.
            if (h <= 0 || w <= 0) return;
            Left = l;
            Top = t;
            Height = h;
            Width = w;
        }

        protected override void New_toolStripButton_Click(object sender, EventArgs e)
        {
            var f = new CheckInOutGroupAsnadForm();
            f.ShowDialog();
        }

        private void CheckInOutGroupAsnadList_Resize(object sender, EventArgs e)
        {
            // Every resize resets the splitter to 291, so any splitter drag is undone on the next
            // resize.
            splitContainer1.SplitterDistance = 291;
        }

        private void CheckInOutGroupAsnadList_FormClosed(object sender, FormClosedEventArgs e)
        {
            // When the window is minimized or maximized, RestoreBounds gives its normal-state
            // rectangle, so the next load opens it at normal size.
            var b = WindowState == FormWindowState.Normal ? Bounds : RestoreBounds;
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "CheckInOutGroupAsnadListFormLeft", b.X);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "CheckInOutGroupAsnadListFormTop", b.Y);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "CheckInOutGroupAsnadListFormHeight", b.Height);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "CheckInOutGroupAsnadListFormWidth", b.Width);
        }

        protected override void dataGridView1_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            // The key is the form name plus the column name, so each column keeps its own width
            // setting.
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "CheckInOutGroupAsnadList" + e.Column.Name,
                dataGridView1.Columns[e.Column.Name].Width);
        }
    }
}
