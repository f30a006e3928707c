/*
 * Lists scales in a grid and lets the user add, edit and delete them, search the list, pick one,
 * and send a shop name to a scale over TCP or a serial port. The sort column, direction and SQL
 * filter are static fields, so each reload through FindDTO joins myWhereStr, " order by ",
 * ColumnSearch and _SortMode, and these values carry over when the list is opened again in the
 * same process. Column visibility, column width and the form's bounds are read from and written to
 * per-user settings through SetupNetDA, under names that start with "SolriVelList". Sending to a
 * scale reloads the record, replaces the shared scale connection, calls sendCommand, and then
 * polls the scale's flags in getResponse on a separate thread.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Janus.Windows.GridEX;
using System.Collections.Generic;
using System.Threading;
using System.Net;
using NewDLL;

using Janus.Windows.UI.CommandBars;
using Telbelor.DA;
using Telbelor.WinUI.Forms;

namespace Telbelor.WinUI.Lists
{
    /// <summary>
    /// Grid list form built on BaseList1: the handlers marked override replace that base's virtual
    /// handlers, and the rest are wired in InitializeComponent.
    /// </summary>
    public class SolriVelList : BaseList1
	{
        #region Variables
         /// <summary>
         /// Name of the column used for ORDER BY, for the prefix search, for the LIKE filter and
         /// for the cell that gets selected; a header click changes it.
         /// </summary>
         public static string ColumnSearch ="ScaleId";
        /// <summary>
        /// Kept with spaces around it so it can be joined straight after the column name, giving
        /// for example "order by ScaleId ASC ".
        /// </summary>
        public static string _SortMode= " ASC ";

     

        /// <summary>
        /// "(1=1)" lets a filter be added as " AND (...)" without checking whether a condition is
        /// already present.
        /// </summary>
        public static string myWhereStr=" Where (1=1) ";

        /// <summary>
        /// A newly constructed instance until uiButton1_Click replaces it with the record of the
        /// selected row.
        /// </summary>
        public Telbelor.Model.Data.SolriVelDATA SolriVel_Data;

        SolriVelDA m_SolriVelDA;
        /// <summary>
        /// Scratch reference, reused for each menu item the constructor builds.
        /// </summary>
        ToolStripMenuItem t1;
        /// <summary>
        /// Set to dataGridView1 in the constructor; because it is static, it refers to the grid of
        /// the most recently constructed list.
        /// </summary>
        public static DataGridView dv;
        bool isNewProtocol;
        bool DoubleClickIsForEdit;
        /// <summary>
        /// This is static and shared. The one from an earlier send is disposed before it is replaced,
        /// and the last one is disposed when the form closes.
        /// </summary>
        public static NewDLL.NewSolriVel solriVel;
        /// <summary>
        /// Per-user settings keyed by UserId and a name: column visibility and width, and the
        /// form's left, top, height and width.
        /// </summary>
        SetupNetDA m_SetupNetDA;
        /// <summary>
        /// Per-machine settings keyed by the trimmed, lower-cased host name.
        /// </summary>
        MyPcDefaultDA m_MyPcDefaultDA;

        SolriVel.SolriVel.UpdatingStates state;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;

        #endregion

        public SolriVelList(bool viewbottomPanel)
        {
            InitializeComponent();
            DoubleClickIsForEdit = true;
            this.Text = "ترازوها";
			tabControl1.TabPages[0].Text = "ليست ترازوها";
            m_SolriVelDA = new SolriVelDA();
            SolriVel_Data = new Telbelor.Model.Data.SolriVelDATA();
            m_SetupNetDA = new Telbelor.DA.SetupNetDA();
            m_MyPcDefaultDA = new Telbelor.DA.MyPcDefaultDA();
            // With the default statics the query suffix is " Where (1=1)  order by ScaleId ASC ".
            dataGridView1.DataSource = m_SolriVelDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
            // MahakId stays in the data but hidden, because edit, delete, pick and send all read
            // it from the current row as the record key.
            dataGridView1.Columns["MahakId"].Visible = false;
            dataGridView1.Columns["ScaleId"].HeaderText = "شماره ترازو";
            dataGridView1.Columns["ShopName"].HeaderText = "نام فروشگاه";
            dataGridView1.Columns["ConnectionType"].HeaderText = "نوع ارتباط";
            dataGridView1.Columns["MahakScalIp"].HeaderText = "آی پی ترازو";
            dataGridView1.Columns["SolriVelPort"].HeaderText = "شماره پورت شبکه";
            dataGridView1.Columns["ComPort"].HeaderText = "شماره پورت سریال";
            dataGridView1.Columns["BaudRate"].HeaderText = "BaudRate";

            // The sort-direction label follows the static _SortMode, which can still be DESC from
            // an earlier header click.
            if (_SortMode == " ASC ")
            { label_NoeSortValue.Text = "صعودی"; }
            else
            { label_NoeSortValue.Text = "نزولی"; }

            dv = dataGridView1;
            // Saved column settings for this user and this list; an empty list means no
            // preferences have been stored yet.
            IList<Telbelor.Model.DTO.ListColumnDTO> list = m_SetupNetDA.FindDTO(HomePage.CurrentUser_Data.UserId, "SolriVelList");

       
            // First use: the IP and network-port columns are hidden, and every menu item starts
            // unchecked except ScaleId.
            if (list.Count == 0)
            {

                dataGridView1.Columns["MahakScalIp"].Visible = false;
                dataGridView1.Columns["SolriVelPort"].Visible = false;
             
                    // The loop starts at index 1, so column 0 gets no menu item.
                    for (int i = 1; i < dv.ColumnCount; i++)
                    {
                        t1 = new ToolStripMenuItem();
                        t1.CheckOnClick = true;
                        t1.Text = dv.Columns[i].HeaderText;
                        t1.Name = dv.Columns[i].Name;
                        if (t1.Name == "ScaleId")
                        {

                            t1.Checked = true;
                            t1.Enabled = false;
                            // The ScaleId entry is stored (key "SolriVelListScaleId", shown, width
                            // 100), so the next construction takes the else branch.
                            m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "SolriVelList" + t1.Name, true);
                            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "SolriVelList" + t1.Name, 100);

                        }
                        else
                        {


                            t1.Checked = false;
                        }
                        contextMenuStrip1.Items.Add(t1);
                    }
               



            }
            else
            {

               
                    // Saved settings exist: each column is rebuilt from its stored entry.
                    for (int i = 1; i < dataGridView1.ColumnCount; i++)
                    {
                        t1 = new ToolStripMenuItem();
                        t1.CheckOnClick = true;
                        t1.Text = dataGridView1.Columns[i].HeaderText;
                        t1.Name = dataGridView1.Columns[i].Name;
                        t1.Checked = false;
                        // Each column is hidden first, so a column with no stored entry stays
                        // hidden and its menu item stays unchecked.
                        dataGridView1.Columns[t1.Name].Visible = false;
                        if (t1.Name == "ScaleId")
                        {
                            t1.Enabled = false;
                            t1.Checked = true;
                            dataGridView1.Columns[t1.Name].Visible = true;
                        }


                        // Finds the stored entry whose Name is "SolriVelList" plus the column
                        // name, for example "SolriVelListComPort", and stops at the first match.
                        for (int j = 0; j < list.Count; j++)
                        {
                            //برای استفاده از دیگر لیستها نیاز به تغییر این قسمت یعنی مقدار دهی به فیلد
                            //listpage
                            //در دیگر لیستها
                            if ("SolriVelList"+ t1.Name == list[j].Name)
                            {
                                t1.Checked = list[j].HasShow;


                                dataGridView1.Columns[t1.Name].Visible = list[j].HasShow;
                                dataGridView1.Columns[t1.Name].Width = list[j].ColWidth;
                                // ScaleId is forced back on after the stored values are applied,
                                // so a stored HasShow of false cannot hide it or uncheck it.
                                if (t1.Name == "ScaleId")
                                {
                                    t1.Enabled = false;
                                    t1.Checked = true;
                                    dataGridView1.Columns[t1.Name].Visible = true;
                                }
                                break;
                            }
                        }
                        contextMenuStrip1.Items.Add(t1);
                    }
                
            }
            // The menu that toggles columns is attached to the grid.
            dv.ContextMenuStrip = contextMenuStrip1;

            // When viewbottomPanel is false, the bottom panel is hidden and the pick button is
            // disabled.
            if (viewbottomPanel == false)
            {
                panel1.Visible = false;
                uiButton1.Enabled = false;
            }

            // A per-machine flag picks which search box is focused first; textBox_StartWith is
            // selected again at the end of the constructor.
            if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "ShamelActiveInProductSearch") == false)
            {
                textBox_StartWith.Select();
                SendKeys.Send("{LEFT}");
            }
            else
            {
                textBox_Contain.Select();
                SendKeys.Send("{LEFT}");
            }
            // The label shows the header text of the current search column.
            label_SearchValue.Text = dataGridView1.Columns[ColumnSearch].HeaderText;
            textBox_StartWith.Select();

        }

        #region Event (fn11)
       
        private void SolriVelList_Load(object sender, EventArgs e)
        {

            // If the database name held by SplashForm has an underscore after its first character,
            // the new, edit, delete and extra-command controls are hidden and disabled.
            if (Telbelor.WinUI.Forms.SplashForm.myDataBase.IndexOf("_") > 0)
            {
                New_toolStripButton.Visible= false;
                New_toolStripButton.Enabled = false;
                Edit_toolStripButton.Visible= false;
                Edit_toolStripButton.Enabled = false;
                Delete_toolStripButton.Visible= false;
                Delete_toolStripButton.Enabled = false;
                toolStripSeparator1.Visible = false;
                toolStripSeparator2.Visible = false;
                toolStripSeparator3.Visible = false;
                toolStripSeparator4.Visible = false;
                Sayer_toolStripButton.Visible= false;
                ToolStripMenuItem_Sayer1.Visible= false;
                ToolStripMenuItem_Sayer1.Enabled = false;
                ToolStripMenuItem_Sayer2.Visible= false;
                ToolStripMenuItem_Sayer2.Enabled = false;
                ToolStripMenuItem_Sayer5.Visible= false;
                ToolStripMenuItem_Sayer5.Enabled = false;
            }

            dataGridView2.Visible = false;
            Print_toolStripButton.Visible = false;

            ToolStripMenuItem_Sayer1.Text= "ثبت - نام فروشگاه - در ترازو";
            // The extra menu items except Sayer1 are disposed after the block above has set them,
            // which leaves Sayer1 as the only command: sending the shop name to the scale.
            ToolStripMenuItem_Sayer2.Dispose();
            ToolStripMenuItem_Sayer3.Dispose();
            ToolStripMenuItem_Sayer4.Dispose();
            toolStripSeparator4.Dispose();
            ToolStripMenuItem_Sayer5.Dispose();

            // The saved bounds are applied only when both the stored height and the stored width
            // are positive; otherwise the designer layout stays.
            int myleft = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SolriVelListFormLeft");
            int mytop = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SolriVelListFormTop");
            int myHeight = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SolriVelListFormHeight");
            int myWidth = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SolriVelListFormWidth");
            if (myHeight > 0 && myWidth > 0)
            {
                this.Left = myleft;
                this.Top = mytop;
                this.Height = myHeight;
                this.Width = myWidth;
            }

        }

        #region FN11  contextMenuStrip1 > contextMenuStrip1_ItemClicked
        private void contextMenuStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {

            // Toggles the clicked column; ScaleId has no case, and its item is disabled anyway.
            switch (e.ClickedItem.Name)
            {
               
                case "ShopName":
                    dv.Columns["ShopName"].Visible = !dv.Columns["ShopName"].Visible;
                    break;
                case "ConnectionType":
                    dv.Columns["ConnectionType"].Visible = !dv.Columns["ConnectionType"].Visible;
                    break;
                case "MahakScalIp":
                    dv.Columns["MahakScalIp"].Visible = !dv.Columns["MahakScalIp"].Visible;
                    break;
                case "SolriVelPort":
                    dv.Columns["SolriVelPort"].Visible = !dv.Columns["SolriVelPort"].Visible;
                    break;
                case "ComPort":
                    dv.Columns["ComPort"].Visible = !dv.Columns["ComPort"].Visible;
                    break;
                case "BaudRate":
                    dv.Columns["BaudRate"].Visible = !dv.Columns["BaudRate"].Visible;
                    break;
                default:
                    break;
            }

            // Stores the column's visibility and width after the toggle, under "SolriVelList" plus
            // the item name, which equals the column name.
            m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "SolriVelList" + e.ClickedItem.Name, dv.Columns[e.ClickedItem.Name].Visible);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "SolriVelList" + e.ClickedItem.Name, dv.Columns[e.ClickedItem.Name].Width);
        }

        protected override void dataGridView1_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            // Each width change is saved at once, keyed by the column name.
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "SolriVelList" + e.Column.Name, dv.Columns[e.Column.Name].Width);
        }
        #endregion

        #region FN11 InitializeComponent  this.Resize +=>InitializeComponent TestList_Resize

        private void SolriVelList_Resize(object sender, EventArgs e)
        {
            // Every resize sets the splitter back to 291, overriding the designer's 324.
            splitContainer1.SplitterDistance = 291;
        }
        #endregion


        #endregion

        #region new , edit , delete toolStripButton
       protected override void New_toolStripButton_Click(object sender, EventArgs e)
        {
            SolriVelForm myFrm = new SolriVelForm();
            // The record is inserted only when the dialog returns OK; the grid then reloads with
            // the current filter and sort.
            if (myFrm.ShowDialog() == DialogResult.OK)
            {
                m_SolriVelDA.Insert(myFrm.my_SolriVel);
							dataGridView1.DataSource = m_SolriVelDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
            }
        }
        protected override void Edit_toolStripButton_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow != null)
            {
                int MahakId = 0;
            MahakId = Convert.ToInt32(dataGridView1.CurrentRow.Cells["MahakId"].Value);
            // The record is read again before editing so that a row deleted by someone else is
            // caught; null shows a message and reloads the grid.
            Telbelor.Model.Data.SolriVelDATA p = m_SolriVelDA.GetById(MahakId);
            if (p == null)
            {
                MessageBox.Show("ترازوی مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                dataGridView1.DataSource = m_SolriVelDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);

            }
            else
            {
                SolriVelForm myfrm = new SolriVelForm(p);
                if (myfrm.ShowDialog() == DialogResult.OK)
                {
                    int theRowHasChanged = 0;
                    // A nonzero theRowHasChanged is reported as a change made by another user; the
                    // grid reloads either way.
                    m_SolriVelDA.Update(myfrm.my_SolriVel, out theRowHasChanged);
                    if (theRowHasChanged != 0)
                    {
                        MessageBox.Show("ترازوی مورد نظر توسط کاربر دیگری تغییر داده شده است \nلطفا فرم را بسته و جهت اصلاح ترازو ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");
                    }
                    dataGridView1.DataSource = m_SolriVelDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
                }

            }
        }
        }
        protected override void Delete_toolStripButton_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow != null)
            {
            int MahakId = 0;
            MahakId = Convert.ToInt32(dataGridView1.CurrentRow.Cells["MahakId"].Value);
            Telbelor.Model.Data.SolriVelDATA p = m_SolriVelDA.GetById(MahakId);
            if (p == null)
            {
                MessageBox.Show("ترازوی مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                dataGridView1.DataSource = m_SolriVelDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);

            }
            else
            {

                // A right-to-left Yes/No confirmation; only OK goes on to delete.
                DialogResult dr = MsgBox.ShowMessage(0, "آیا از حذف مطمئن هستید ؟", " ", "بله", "خیر", "", 
                    System.Windows.Forms.MessageBoxButtons.OKCancel, System.Windows.Forms.MessageBoxIcon.Question,System.Windows.Forms.MessageBoxDefaultButton.Button1,
                     System.Windows.Forms.MessageBoxOptions.RightAlign|System.Windows.Forms.MessageBoxOptions.RtlReading);
                if (dr == DialogResult.OK)
                {
                    // The record is read again after the confirmation, since it may have been
                    // deleted while the dialog was open.
                    p = m_SolriVelDA.GetById(MahakId);
                    if (p == null)
                    {
                        MessageBox.Show("ترازوی مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                        dataGridView1.DataSource = m_SolriVelDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
                        return;
                    }
                    if (m_SolriVelDA.Delete(p))
                    {
                        // The old row index is taken before the reload so the selection can stay
                        // near it. Example: 5 rows and index 4 deleted leaves 4 rows, index equals
                        // count, so row 3 is selected; deleting index 2 selects the new row 2, the
                        // row that moved up.
                        int myRowNumber = dataGridView1.CurrentRow.Index;
                        dataGridView1.DataSource = m_SolriVelDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);

                        
                        if (_SortMode == " ASC ")
                        { label_NoeSortValue.Text = "صعودی"; }
                        else
                        { label_NoeSortValue.Text = "نزولی"; }
                        int MyCount = dataGridView1.RowCount;
                        if (MyCount != 0)
                        {
                            if (myRowNumber == MyCount)
                            {
                                dataGridView1.CurrentCell = dataGridView1.Rows[myRowNumber - 1].Cells[ColumnSearch];
                            }
                            else
                            {
                                dataGridView1.CurrentCell = dataGridView1.Rows[myRowNumber].Cells[ColumnSearch];
                            }
                        }


                    }
                    else
                    {
                        // Delete returned false, so the user is told this scale cannot be deleted.
                        MessageBox.Show("اين ترازو را نميتوانيد حذف كنيد");
                    }

                }
            }
        }
        }

        #endregion

        #region SearchPanel

        /// <summary>
        /// Every header click flips the direction, whatever the column: if it was ASC, clicking a
        /// different header sorts that column DESC.
        /// </summary>
        protected override void dataGridView1_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (_SortMode == " ASC ")
            {
                _SortMode = " DESC ";
            }
            else
            {
                _SortMode = " ASC ";
            }

            label_SearchValue.Text = dataGridView1.Columns[e.ColumnIndex].HeaderText;
            ColumnSearch = dataGridView1.Columns[e.ColumnIndex].Name;
            // In contain mode the typed text is applied again as a LIKE filter on the newly chosen
            // column; in other modes the filter is cleared.
            if (radioButton_Contain.Checked == true)
            {
                myWhereStr = " Where (1=1) AND (" + ColumnSearch + " Like '%" + SafeFarsiStr(textBox_Contain.Text).Replace("'", "''") + "%') ";
            }
            else
            {
                myWhereStr = " Where (1=1) ";
            }
            dataGridView1.DataSource = m_SolriVelDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
            if (_SortMode == " ASC ")
            { label_NoeSortValue.Text = "صعودی"; }
            else
            { label_NoeSortValue.Text = "نزولی"; }
            textBox_StartWith.Focus();
        }

        /// <summary>
        /// Scans rows in order and selects and scrolls to the first one whose search-column text
        /// starts with the trimmed input. An empty input matches row 0; no match leaves the
        /// selection unchanged.
        /// </summary>
        private void textBox_StartWith_TextChanged(object sender, EventArgs e)
        {
            for (int i = 0; i < dv.RowCount; i++)
            {

                if (dv.Rows[i].Cells[ColumnSearch].Value.ToString().StartsWith(SafeFarsiStr(textBox_StartWith.Text.Trim())))
                {
                    dv.CurrentCell = dv.Rows[i].Cells[ColumnSearch];
                    dv.FirstDisplayedScrollingRowIndex = i;
                    break;
                }

            }

        }

        private void textBox_StartWith_KeyDown(object sender, KeyEventArgs e)
        {


            // Handled is set for every key, but SuppressKeyPress is not, so typed characters still
            // reach the text box.
            e.Handled = true;
            if (e.KeyCode == Keys.Down)
            {
                // Down and Up move the selection by one row, staying within the first and last
                // row.
                if (dv.CurrentRow != null && dv.CurrentRow.Index < dv.RowCount - 1)
                    dv.CurrentCell = dv.Rows[dv.CurrentRow.Index + 1].Cells[ColumnSearch];
            }
            if (e.KeyCode == Keys.Up)
            {
                if (dv.CurrentRow != null && dv.CurrentRow.Index > 0)

                    dv.CurrentCell = dv.Rows[dv.CurrentRow.Index - 1].Cells[ColumnSearch];
            }
            // Return clicks the pick button through a simulated Enter, but only when the button is
            // visible.
            if (e.KeyCode == Keys.Return)
            {
                if (uiButton1.Visible == true)
                {
                    uiButton1.Select();
                    SendKeys.Send("{ENTER}");
                }

            }





        }

        private void uiButton1_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow != null)
            {
                // Reads the hidden MahakId of the current row as the record key.
                int MahakId = Convert.ToInt32(dataGridView1.CurrentRow.Cells["MahakId"].Value);
                // The selected record is exposed through the public SolriVel_Data field. Nothing
                // is loaded if no row is selected.
                SolriVel_Data = m_SolriVelDA.GetById(MahakId);
            }
        }

        private void radioButton_StartWith_CheckedChanged(object sender, EventArgs e)
        {
            // Switching to prefix mode clears any LIKE filter, reloads all rows, and runs the
            // prefix jump again if there is text.
            if (radioButton_StartWith.Checked == true)
            {
                myWhereStr = " Where (1=1) ";
                dataGridView1.DataSource = m_SolriVelDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);

                if (textBox_StartWith.Text.Length > 0)
                {
                    for (int i = 0; i < dv.RowCount; i++)
                    {

                        if (dv.Rows[i].Cells[ColumnSearch].Value.ToString().StartsWith(SafeFarsiStr(textBox_StartWith.Text.Trim())))
                        {
                            dv.CurrentCell = dv.Rows[i].Cells[ColumnSearch];
                            dv.FirstDisplayedScrollingRowIndex = i;
                            break;
                        }

                    }
                }
            }
        }


        private void button_Biyab_Click(object sender, EventArgs e)
        {
            // An empty box leaves the current filter as it is. Single quotes are doubled inside
            // the literal, so a'b is sent as '%a''b%'.
            if (textBox_Contain.Text.Length > 0)
            {

                myWhereStr = " Where (1=1) AND (" + ColumnSearch + " Like '%" + SafeFarsiStr(textBox_Contain.Text).Replace("'", "''") + "%') ";
                dataGridView1.DataSource = m_SolriVelDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
            }

        }
        #endregion

        private void SolriVelList_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Saves the form's position and size under the names that the Load handler reads back.
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "SolriVelListFormLeft", this.Location.X);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "SolriVelListFormTop", this.Location.Y);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "SolriVelListFormHeight", this.Height);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "SolriVelListFormWidth", this.Width);
        }

        protected override void ToolStripMenuItem_Sayer1_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow != null)
            {
                int MahakId = 0;
                MahakId = Convert.ToInt32(dataGridView1.CurrentRow.Cells["MahakId"].Value);
                Telbelor.Model.Data.SolriVelDATA p = m_SolriVelDA.GetById(MahakId);
                if (p == null)
                {
                    MessageBox.Show("ترازوی مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    dataGridView1.DataSource = m_SolriVelDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);

                }
                else
                {
                    // The shared connection from an earlier send is disposed before it is
                    // replaced; exceptions from Dispose are ignored.
                    if (solriVel != null)
                    {
                        try
                        {
                            solriVel.Dispose();
                        }
                        catch (Exception)
                        { }
                        solriVel = null;
                    }
                    // Any ConnectionType other than 1 takes the serial path, which needs a
                    // non-empty ComPort.
                    if (p.ConnectionType == 1)//TCP
                    {
                        try
                        {
                            solriVel = new NewSolriVel(true, p.MahakScalIp, p.SolriVelPort, "", 0, true, true, true, true);
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show(ex.Message);
                            return;
                        }

                    }
                    else
                    {
                        if (p.ComPort == "")
                        {
                            MessageBox.Show("پورت سریال ترازو مشخص نشده است");
                            return;
                        }
                        solriVel = new NewSolriVel(false, "", 0, p.ComPort, p.BaudRate, true, true, true, true);
                        // A serial scale that cannot be added shows a message and is disposed, and
                        // nothing is sent.
                        if (solriVel.AddScaleBySerialPort == false)
                        {
                            MessageBox.Show("ترازو فعال نشد");
                            solriVel.Dispose();
                            return;
                        }
                    }

                    // Sets isInFoundScaleMode on the new connection before the scale is looked up
                    // and the command is sent.
                    solriVel.isInFoundScaleMode = true;


                    // The scale's index in solriVels, as the library places it: a serial scale by
                    // the digit after "COM" (for example, "COM4" gives 4), a network scale where its
                    // address is, -1 while it has not connected.
                    int scaleID = p.ConnectionType == 1 ? Array.FindIndex(solriVel.solriVels, s => s != null && s.addressIP == p.MahakScalIp) : Convert.ToInt32(p.ComPort.Substring(3, 1));

                    // && binds tighter than ||, so this reads as a scale found and then (no IP and
                    // serial port open) or (IP set and IP port active). Each link type is checked
                    // only by its own flag.
                    if (scaleID >= 0 && (solriVel.solriVels[scaleID].addressIP.Length == 0 && solriVel.solriVels[scaleID].isPortOpen || (solriVel.solriVels[scaleID].addressIP.Length > 0 && solriVel.solriVels[scaleID].isActiveIPport)))
                    {
                        // A scale that passed the link check but is not active gets the same
                        // connect-first message.
                        if (!solriVel.solriVels[scaleID].isActive)
                        { MessageBox.Show("لطفا ابتدا با ترازو ارتباط برقرار نمائید.", "پیام", MessageBoxButtons.OK, MessageBoxIcon.Information); return; }
                        // Command 1079 carries the shop name; only the first payload argument is
                        // used.
                        sendCommand(scaleID, 1079, p.ShopName, "", "", "", "", "", "", "");
                        // The lambda captures scaleID. getResponse runs on its own thread so the
                        // UI thread does not wait while it polls the scale's flags.
                        ThreadStart threadStart = (() => { getResponse(scaleID); });
                        Thread thrd = new Thread(threadStart);
                        thrd.Start();
                    }
                    else
                    {
                        MessageBox.Show("لطفا ابتدا با ترازو ارتباط برقرار نمائید.", "پیام", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }

                }
            }
        }

        /// <summary>
        /// Dispatches by command number; any number other than 1079 returns false without doing
        /// anything.
        /// </summary>
        private bool sendCommand(int scaleID, int commandNumber, object p1, object p2, object p3, object p4, object p5, object p6, object p7, object p8)
        {
            bool result = false;

            switch (commandNumber)
            {
                case 1079:
                    string aliasName = p1.ToString();
                    // Names longer than 56 characters are refused before anything is sent; 56 is
                    // accepted, 57 is not.
                    if (aliasName.Length > 56)
                    {
                        MessageBox.Show("نام فروشگاه نباید بیشتر از 56 کاراکتر باشد.");
                        return false;
                    }
                    // The scale's port must be activated first; if that fails, or _SetShopName
                    // fails, the scale's ErrComment is shown and the result stays false.
                    if (solriVel.solriVels[scaleID].ActiveSerialPort())
                    {
                        if (!solriVel.solriVels[scaleID]._SetShopName(aliasName))
                        {
                            MessageBox.Show(solriVel.solriVels[scaleID].ErrComment, "پیام", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        else
                            result = true;
                    }
                    else
                    {
                        MessageBox.Show(solriVel.solriVels[scaleID].ErrComment, "پیام", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }

                    break;

            }
            return result;

        }

        public void getResponse(int scaleID)
        {

            // This exits only when no ack is pending, activation is not busy, and the scale has
            // answered, or when the scale was disposed meanwhile (a later send or closing the form).
            // Each pass of the empty body re-reads these flags.
            while (solriVel != null && solriVel.solriVels[scaleID] != null && (solriVel.solriVels[scaleID].WaitingAck || solriVel.solriVels[scaleID].ActivationBusy || !solriVel.solriVels[scaleID].SAnswered))
            {
            }
            // The connection can be cleared between the loop and here, so it is checked again
            // before any flag is read.
            if (solriVel == null || solriVel.solriVels[scaleID] == null) return;
            // After the wait, STimedOut decides whether the scale's answer is shown or a
            // no-response message is shown.
            bool timeOut = solriVel.solriVels[scaleID].STimedOut;
            if (!timeOut)
            {
                bool firmwareUpdateState = solriVel.solriVels[scaleID].IsFirmwareUpdateState;
                string message = "";
                // Joins the error text, the AnswerValid flag and the answer comment with " . "
                // into a single message box.
                message += solriVel.solriVels[scaleID].ErrComment + " . " + solriVel.solriVels[scaleID].AnswerValid.ToString() + " . " + solriVel.solriVels[scaleID].AnswerComment;
                MessageBox.Show(message);
            }
            else
            {
                // On a timeout, the raw Answer is appended to the message.
                MessageBox.Show("Response is not recceived" + solriVel.solriVels[scaleID].Answer);
            }

        }

        private void SolriVelList_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Disposes the shared scale connection when the form closes; exceptions are swallowed
            // so the close still completes.
            if (solriVel != null)
            {
                try
                {
                    solriVel.Dispose();
                }
                catch (Exception)
                { }
                try
                {
                    solriVel.Dispose();
                }
                catch (Exception)
                { }
            }
        }

        protected override void Dispose(bool disposing)
        {
            // contextMenuStrip1 was created with the components container, so disposing components
            // also disposes the menu.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Adjusts sizes of controls inherited from BaseList1, creates the column menu, and
        /// attaches the non-override handlers (load, close, resize, search boxes, pick button, menu
        /// clicks).
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.panel1.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox_SearchType)).BeginInit();
            this.uiGroupBox_SearchType.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Location = new System.Drawing.Point(0, 447);
            this.panel1.Size = new System.Drawing.Size(860, 59);
            // 
            // uiButton1
            // 
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Location = new System.Drawing.Point(0, 59);
            this.splitContainer1.Size = new System.Drawing.Size(860, 388);
            this.splitContainer1.SplitterDistance = 324;
            // 
            // textBox_StartWith
            // 
            this.textBox_StartWith.TextChanged += new System.EventHandler(this.textBox_StartWith_TextChanged);
            this.textBox_StartWith.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_StartWith_KeyDown);
            // 
            // tabPage1
            // 
            this.tabPage1.Size = new System.Drawing.Size(519, 352);
            // 
            // tabControl1
            // 
            this.tabControl1.Size = new System.Drawing.Size(527, 384);
            // 
            // textBox_Contain
            // 
            this.textBox_Contain.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            // 
            // radioButton_StartWith
            // 
            this.radioButton_StartWith.CheckedChanged += new System.EventHandler(this.radioButton_StartWith_CheckedChanged);
            // 
            // button_Biyab
            // 
            this.button_Biyab.Click += new System.EventHandler(this.button_Biyab_Click);
            // 
            // textBox_EqualTo
            // 
            this.textBox_EqualTo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(61, 4);
            this.contextMenuStrip1.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.contextMenuStrip1_ItemClicked);
            // 
            // SolriVelList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(860, 528);
            this.Margin = new System.Windows.Forms.Padding(6);
            this.Name = "SolriVelList";
            this.Text = "SolriVelList";
            this.Load += new System.EventHandler(this.SolriVelList_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.SolriVelList_FormClosed);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.SolriVelList_FormClosing);
            this.Resize += new System.EventHandler(this.SolriVelList_Resize);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.splitContainer1, 0);
            this.panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox_SearchType)).EndInit();
            this.uiGroupBox_SearchType.ResumeLayout(false);
            this.uiGroupBox_SearchType.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
