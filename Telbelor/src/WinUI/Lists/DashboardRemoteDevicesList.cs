/*
 * Lists the remote device records in a sortable grid and lets the user add, edit or delete them
 * through DashboardRemoteDevicesForm, reloading from DashboardRemoteDevicesDA after each change.
 * Unlike the country list, the query parts are instance fields, so each open form keeps its own
 * filter and sort. The form keeps its bounds per user through SetupNetDA, reading them on load and
 * saving them on close. The selection panel is hidden and the select button is disabled, so the
 * form works only as a maintenance list.
 */
using System;
using System.Windows.Forms;
using Telbelor.Model.Data;
using Telbelor.DA;
using Telbelor.WinUI.Forms;
using System.Data.SqlClient;


namespace Telbelor.WinUI.Lists
{
    public partial class DashboardRemoteDevicesList : BaseList1
    {

        /// <summary>
        /// Reads and writes the device records. Records are keyed by the string AndroidDeviceId.
        /// </summary>
        DashboardRemoteDevicesDA m_DashboardRemoteDevicesDA;
        SetupNetDA m_SetupNetDA;
        /// <summary>
        /// Used only to convert the date column to the Shamsi calendar for display.
        /// </summary>
        CommonDA m_CommonDA;

        #region varialbes
        /// <summary>
        /// Starts as a condition that is always true, so every device is listed. No code in this
        /// class changes it.
        /// </summary>
        string myWhereStr = " Where (1=1) ";
        string ColumnSearch = "AndroidDeviceId";
        string _SortMode = " ASC ";
        #endregion

        #region Constructor

        public DashboardRemoteDevicesList()
        {
            InitializeComponent();

            this.Text = "تبلت ها";
            this.tabControl1.TabPages[0].Text = "ليست تبلت ها";

            m_DashboardRemoteDevicesDA = new DashboardRemoteDevicesDA();
            m_SetupNetDA = new SetupNetDA();
            m_CommonDA = new CommonDA();

            // Column headers are set by name next, so FindDTO must return AndroidDeviceId,
            // TabadolKey, ProduceTabadolDate, ProduceTabadolTime and IsActive.
            this.dataGridView1.DataSource = m_DashboardRemoteDevicesDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);

            this.dataGridView1.Columns["AndroidDeviceId"].HeaderText = "شناسه تبلت";
            this.dataGridView1.Columns["TabadolKey"].HeaderText = "کلید تبادل";
            this.dataGridView1.Columns["ProduceTabadolDate"].HeaderText = "تاریخ تولید کلید تبادل";
            this.dataGridView1.Columns["ProduceTabadolTime"].HeaderText = "زمان تولید کلید تبادل";            
            this.dataGridView1.Columns["IsActive"].HeaderText = "وضعیت";
            
            if (_SortMode == " ASC ") { label_NoeSortValue.Text = "صعودی"; }
            else { label_NoeSortValue.Text = "نزولی"; }

            ColumnSearch = "AndroidDeviceId";
            // Shows the header of the search column so the label matches the grid.
            this.label_SearchValue.Text = this.dataGridView1.Columns[ColumnSearch].HeaderText;
            // Hiding panel1 and disabling uiButton1 means no row can be returned to a caller from
            // this form.
            this.panel1.Visible = false;
            this.uiButton1.Enabled = false;
        }

        #endregion

        #region Load
        private void DashboardRemoteDevicesList_Load(object sender, EventArgs e)
        {
            int myLeft = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "DashboardRemoteDevicesListLeft");
            int myTop = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "DashboardRemoteDevicesListTop");
            int myHeight = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "DashboardRemoteDevicesListHeight");
            int myWidth = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "DashboardRemoteDevicesListWidth");
            // Stored bounds are applied only when the height and width are both positive.
            // Otherwise the designer size is kept.
            if (myHeight > 0 && myWidth > 0)
            {
                this.Left = myLeft;
                this.Top = myTop;
                this.Height = myHeight;
                this.Width = myWidth;
            }
            dataGridView2.Visible = false;
            Print_toolStripButton.Visible = false;
            this.toolStripSeparator4.Visible = false;
            this.toolStripSeparator5.Visible = false;
            this.Sayer_toolStripButton.Visible = false;
        }
        #endregion

        #region Overrides
        /// <summary>
        /// Reformats the third grid column by position, not by name, from a DateTime value to the
        /// Shamsi calendar. Values that convert to an empty string, including null, are left
        /// unchanged.
        /// </summary>
        protected override void dataGridView1_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.ColumnIndex == 2 && Convert.ToString(e.Value) != "")
            {
                e.Value = m_CommonDA.MiladiToShamsi(Convert.ToDateTime(e.Value));
            }
        }

        #endregion

        #region Form Events

        private void DashboardRemoteDevicesList_FormClosed(object sender, FormClosedEventArgs e)
        {
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "DashboardRemoteDevicesListLeft", this.Location.X);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "DashboardRemoteDevicesListTop", this.Location.Y);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "DashboardRemoteDevicesListHeight", this.Height);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "DashboardRemoteDevicesListWidth", this.Width);
        }

        private void DashboardRemoteDevicesList_Resize(object sender, EventArgs e)
        {
            this.splitContainer1.SplitterDistance = 291;
        }

        #endregion

        #region ToolStripMenu
        #region New_toolStripButton
        protected override void New_toolStripButton_Click(object sender, EventArgs e)
        {
            DashboardRemoteDevicesForm myForm = new DashboardRemoteDevicesForm();
            // A record is inserted only when the dialog returns OK, using the record the form
            // exposes.
            if (myForm.ShowDialog() == DialogResult.OK)
            {
                m_DashboardRemoteDevicesDA.InsertWithoutDate(myForm.MyDashboardRemoteDevices);

                this.dataGridView1.DataSource = m_DashboardRemoteDevicesDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
                // Enables the select button only when the reloaded grid has at least one row.
                if (this.dataGridView1.RowCount > 0)
                { this.uiButton1.Enabled = true; }
                else
                { this.uiButton1.Enabled = false; }
            }
        }
        #endregion

        #region Edit_toolStripButton
        protected override void Edit_toolStripButton_Click(object sender, EventArgs e)
        {
           

            if (this.dataGridView1.CurrentRow != null)
            {
                // The key is read as a string because AndroidDeviceId is the record's identifier.
                string myid = Convert.ToString(this.dataGridView1.CurrentRow.Cells["AndroidDeviceId"].Value);

                DashboardRemoteDevicesDATA myValueEnterInfo = m_DashboardRemoteDevicesDA.GetById(myid);
                // A null result means the device was deleted elsewhere, so the grid is reloaded
                // instead of opening the editor.
                if (myValueEnterInfo == null)
                {
                    MessageBox.Show("تبلت مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    this.dataGridView1.DataSource = m_DashboardRemoteDevicesDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
                    return;
                }
                DashboardRemoteDevicesForm myForm = new DashboardRemoteDevicesForm(myValueEnterInfo);
                if (myForm.ShowDialog() == DialogResult.OK)
                {                    
                    int intExistFlag = 0;
                    // The first update writes the edited record and returns a nonzero intExistFlag
                    // when it reports a conflicting change.
                    m_DashboardRemoteDevicesDA.Update(myForm.MyDashboardRemoteDevices, out intExistFlag);

                    // A second update writes the key's date, time and IsActive, but only when the
                    // static flag on DashboardRemoteDevicesForm is set and a time was produced.
                    if (DashboardRemoteDevicesForm._FirstTimeForCreateTabadolKey && myForm.MyDashboardRemoteDevices.ProduceTabadolTime != "")
                    {
                        m_DashboardRemoteDevicesDA.Update(myForm.MyDashboardRemoteDevices.AndroidDeviceId, myForm.MyDashboardRemoteDevices.ProduceTabadolDate, myForm.MyDashboardRemoteDevices.ProduceTabadolTime, myForm.MyDashboardRemoteDevices.IsActive);
                    }


                    // The grid is reloaded even after a conflict, so the user sees the current
                    // data.
                    if (intExistFlag != 0)
                    {
                        MessageBox.Show("تبلت مورد نظر توسط کاربر دیگری تغییر داده شده است \nلطفا فرم را بسته و جهت اصلاح تبلت ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");
                    }

                    this.dataGridView1.DataSource = m_DashboardRemoteDevicesDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
                    if (this.dataGridView1.RowCount > 0)
                    { this.uiButton1.Enabled = true; }
                    else
                    { this.uiButton1.Enabled = false; }

                }
            }

            
        }
        #endregion

        #region Delete_toolStripButton
        protected override void Delete_toolStripButton_Click(object sender, EventArgs e)
        {
            if (this.dataGridView1.CurrentRow != null)
            {
                 string myId = Convert.ToString(this.dataGridView1.CurrentRow.Cells["AndroidDeviceId"].Value);
                DashboardRemoteDevicesDATA myValueEnterInfo = m_DashboardRemoteDevicesDA.GetById(myId);
                if (myValueEnterInfo == null)
                {
                    MessageBox.Show("تبلت مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    this.dataGridView1.DataSource = m_DashboardRemoteDevicesDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
                    return;
                }
                // Continues only when the user confirms in the right-to-left message box.
                if (MsgBox.ShowMessage(0, "آیا از حذف مطمئن هستید ؟", " ", "بله", "خیر", "", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == DialogResult.OK)
                {
                    // Reads the record again after confirmation, because it may have been deleted
                    // while the box was open.
                    myValueEnterInfo = m_DashboardRemoteDevicesDA.GetById(myId);
                    if (myValueEnterInfo == null)
                    {
                        MessageBox.Show("تبلت مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                        this.dataGridView1.DataSource = m_DashboardRemoteDevicesDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
                        return;
                    }
                    m_DashboardRemoteDevicesDA.Delete(myId);

                    // The index of the deleted row is saved before the reload so the selection can
                    // stay in the same place.
                    int i = this.dataGridView1.CurrentRow.Index;
                    this.dataGridView1.DataSource = m_DashboardRemoteDevicesDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
                    if (_SortMode == " ASC ") { label_NoeSortValue.Text = "صعودی"; }
                    else { label_NoeSortValue.Text = "نزولی"; }

                    int icount = this.dataGridView1.RowCount;
                    if (icount != 0)
                    {
                        // If the deleted row was the last one, the new last row is selected. For
                        // example, with 3 rows and index 2 deleted, 2 rows remain, i equals
                        // icount, and row 1 is selected. Otherwise the row now at index i is
                        // selected.
                        if (i == icount)
                        { this.dataGridView1.CurrentCell = this.dataGridView1.Rows[i - 1].Cells[ColumnSearch]; }
                        else
                        { this.dataGridView1.CurrentCell = this.dataGridView1.Rows[i].Cells[ColumnSearch]; }
                    }
                }
            }
        }
        #endregion
        #endregion

    }
}
