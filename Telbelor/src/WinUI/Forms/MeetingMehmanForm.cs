/*
 * Lets the user pick the guests of a meeting. The upper grid shows the rows
 * MeetingMehmanDA.FindDTO returns, ordered by FullName, and the lower grid holds the chosen
 * guests, starting from the list passed to the constructor. Adding (button, F10, Enter or
 * double-click) copies the current upper row's customer into the lower grid unless its MehmanId is
 * already there, and the remove actions rebuild or empty it; every change rebinds the lower grid
 * to a new list. Only the OK click writes the selection back into the caller's list, while column
 * visibility and width and the form bounds are saved per user through SetupNetDA under string
 * keys.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Telbelor.Model.DTO;
using System.Data.SqlClient;
using Telbelor.DA;
using Telbelor.Model.Data;
namespace Telbelor.WinUI.Forms
{
    public partial class MeetingMehmanForm : BaseForm1
    {
        /// <summary>
        /// This is the same list object the caller passed in, not a copy, so the caller sees the
        /// selection once uiButton1_Click clears and refills it.
        /// </summary>
        public IList<MeetingMehmanDATA> myMeetingMehman;
        MeetingMehmanDA m_MeetingMehmanDA;
        CustomerDA      m_CustomerDA;
        SetupNetDA      m_SetupNetDA;
        /// <summary>
        /// Scratch variable for building context-menu items; each loop pass assigns a new item, so
        /// afterwards it only refers to the last one created.
        /// </summary>
        ToolStripMenuItem t1;

        /// <summary>
        /// Binds both grids, then builds each grid's column menu from the user's stored column
        /// settings, or writes default settings when none exist yet.
        /// </summary>
        public MeetingMehmanForm(IList<MeetingMehmanDATA> myMeeingMehmanData)
        {

            InitializeComponent();
            m_MeetingMehmanDA = new MeetingMehmanDA();
            m_CustomerDA      = new CustomerDA();
            m_SetupNetDA      = new SetupNetDA();
            myMeetingMehman   = myMeeingMehmanData;

            this.Text = "لیست مهمانان در جلسه";

            // The order clause is passed as a raw SQL fragment to FindDTO.
            dataGridView_Up.DataSource = m_MeetingMehmanDA.FindDTO(" Order By FullName ");          
            dataGridView_Up.Columns["CustomerCode"].HeaderText = "كد";
            dataGridView_Up.Columns["FullName"    ].HeaderText = "نام";
            dataGridView_Up.Columns["OfficeTel"   ].HeaderText = "تلفن";
            dataGridView_Up.Columns["OfficeMobile"].HeaderText = "موبایل";            
            // MehmanId stays hidden but is still read from the cells by the insert, delete and OK
            // handlers, so it must remain a bound column.
            dataGridView_Up.Columns["MehmanId"    ].Visible    = false;
            IList<ListColumnDTO> myD = m_SetupNetDA.FindDTO(HomePage.CurrentUser_Data.UserId, "MeetingMehmanFormUp");
            // An empty result means this user has no stored layout for the upper grid, so every
            // listed column is offered as checked and default records are written.
            if (myD.Count == 0)
            {
                // The loop starts at index 1, so the column at index 0 is never checked and gets
                // no menu item even if its name is in the list.
                for (int i = 1; i < dataGridView_Up.ColumnCount; i++)
                {
                    if (dataGridView_Up.Columns[i].Name == "CustomerCode" || dataGridView_Up.Columns[i].Name == "FullName" ||
                        dataGridView_Up.Columns[i].Name == "OfficeTel"||
                        dataGridView_Up.Columns[i].Name == "OfficeMobile")
                    {
                        t1 = new ToolStripMenuItem();
                        t1.CheckOnClick = true;
                        t1.Text = dataGridView_Up.Columns[i].HeaderText;
                        t1.Name = dataGridView_Up.Columns[i].Name;
                        // FullName is always checked and disabled, so the user cannot hide the
                        // name column through the menu.
                        if (t1.Name == "FullName")
                        {
                            t1.Enabled = false;
                            t1.Checked = true;
                        }
                        t1.Checked = true;
                        // Stores visible=true and width 100 under the key "MeetingMehmanFormUp"
                        // plus the column name, for example "MeetingMehmanFormUpOfficeTel"; the
                        // column's current width is not changed here.
                        m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "MeetingMehmanFormUp" + t1.Name, true);
                        m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "MeetingMehmanFormUp" + t1.Name, 100);
                        contextMenuStrip1.Items.Add(t1);
                    }
                }
            }
            else
            {
                for (int i = 1; i < dataGridView_Up.ColumnCount; i++)
                {
                    if (dataGridView_Up.Columns[i].Name == "CustomerCode" || dataGridView_Up.Columns[i].Name == "FullName" ||
                        dataGridView_Up.Columns[i].Name == "OfficeTel" ||
                        dataGridView_Up.Columns[i].Name == "OfficeMobile")
                    {
                        t1 = new ToolStripMenuItem();
                        t1.CheckOnClick = true;
                        t1.Text = dataGridView_Up.Columns[i].HeaderText;
                        t1.Name = dataGridView_Up.Columns[i].Name;
                        t1.Checked = false;
                        // Each listed column starts hidden and is shown only if a stored record
                        // with the matching key says so, so a column without a record stays
                        // hidden.
                        dataGridView_Up.Columns[t1.Name].Visible = false;
                        if (t1.Name == "FullName") { t1.Checked = true; t1.Enabled = false; }
                        for (int j = 0; j < myD.Count; j++)
                        {
                            // Records are matched by the full key, for example
                            // "MeetingMehmanFormUpFullName", and the first match wins.
                            if ("MeetingMehmanFormUp" + t1.Name == myD[j].Name)
                            {
                                t1.Checked = myD[j].HasShow;
                                dataGridView_Up.Columns[t1.Name].Visible = myD[j].HasShow;                                
                                // Setting Width here can raise ColumnWidthChanged, whose handler
                                // writes the same width back to SetupNetDA.
                                dataGridView_Up.Columns[t1.Name].Width   = myD[j].ColWidth;
                                break;
                            }
                        }
                        contextMenuStrip1.Items.Add(t1);
                    }
                }
            }
            dataGridView_Up.ContextMenuStrip = contextMenuStrip1;

            // The lower grid is filled from the caller's DATA objects through their TheMehman
            // customer, copying only the five fields the grid shows.
            IList<MeetingMehmanDTO> myMeetingMehmanDTO = new List<MeetingMehmanDTO>();
            for (int i = 0; i < myMeetingMehman.Count; i++)
            {

                MeetingMehmanDTO m = new MeetingMehmanDTO();
                m.MehmanId = myMeetingMehman[i].MehmanId;
                m.CustomerCode = myMeetingMehman[i].TheMehman.CustomerCode;
                m.FullName = myMeetingMehman[i].TheMehman.FullName;                
                m.OfficeTel = myMeetingMehman[i].TheMehman.OfficeTel;
                m.OfficeMobile = myMeetingMehman[i].TheMehman.OfficeMobile;
                myMeetingMehmanDTO.Add(m);
            }
            // The lower grid gets the same header texts as the upper one, and its layout is stored
            // under its own "MeetingMehmanFormDown" prefix.
            dataGridView_Down.DataSource = myMeetingMehmanDTO;
            dataGridView_Down.Columns["CustomerCode"].HeaderText = "كد";
            dataGridView_Down.Columns["FullName"].HeaderText = "نام";
            dataGridView_Down.Columns["OfficeTel"].HeaderText = "تلفن";
            dataGridView_Down.Columns["OfficeMobile"].HeaderText = "موبایل";            
            dataGridView_Down.Columns["MehmanId"].Visible = false;

            IList<ListColumnDTO> myD2 = m_SetupNetDA.FindDTO(HomePage.CurrentUser_Data.UserId, "MeetingMehmanFormDown");
            if (myD2.Count == 0)
            {
                for (int i = 1; i < dataGridView_Down.ColumnCount; i++)
                {
                    // ReasonOfGhayeb is also matched here, which only matters if the bound type
                    // produces a column with that name.
                    if (dataGridView_Down.Columns[i].Name == "CustomerCode" || dataGridView_Down.Columns[i].Name == "FullName" ||
                        dataGridView_Down.Columns[i].Name == "OfficeTel" ||
                        dataGridView_Down.Columns[i].Name == "OfficeMobile" || dataGridView_Down.Columns[i].Name == "ReasonOfGhayeb")
                    {
                        t1 = new ToolStripMenuItem();
                        t1.CheckOnClick = true;
                        t1.Text = dataGridView_Down.Columns[i].HeaderText;
                        t1.Name = dataGridView_Down.Columns[i].Name;
                        if (t1.Name == "FullName")
                        {
                            t1.Enabled = false; t1.Checked = true;
                        }
                        t1.Checked = true;
                        m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "MeetingMehmanFormDown" + t1.Name, true);
                        m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "MeetingMehmanFormDown" + t1.Name, 100);
                        contextMenuStrip2.Items.Add(t1);
                    }
                }
            }
            else
            {
                for (int i = 1; i < dataGridView_Down.ColumnCount; i++)
                {
                    if (dataGridView_Down.Columns[i].Name == "CustomerCode" || dataGridView_Down.Columns[i].Name == "FullName" ||
                        dataGridView_Down.Columns[i].Name == "OfficeTel" ||
                        dataGridView_Down.Columns[i].Name == "OfficeMobile" || dataGridView_Down.Columns[i].Name == "ReasonOfGhayeb")
                    {
                        t1 = new ToolStripMenuItem();
                        t1.CheckOnClick = true;
                        t1.Text = dataGridView_Down.Columns[i].HeaderText;
                        t1.Name = dataGridView_Down.Columns[i].Name;
                        t1.Checked = false;
                        dataGridView_Down.Columns[t1.Name].Visible = false;
                        if (t1.Name == "FullName") { t1.Checked = true; t1.Enabled = false; }
                        for (int j = 0; j < myD2.Count; j++)
                        {
                            if ("MeetingMehmanFormDown" + t1.Name == myD2[j].Name)
                            {
                                t1.Checked = myD2[j].HasShow;
                                dataGridView_Down.Columns[t1.Name].Visible = myD2[j].HasShow;
                                dataGridView_Down.Columns[t1.Name].Width = myD2[j].ColWidth;
                                break;
                            }
                        }
                        contextMenuStrip2.Items.Add(t1);
                    }
                }
            }
            dataGridView_Down.ContextMenuStrip = contextMenuStrip2;
        }



        /// <summary>
        /// Hides the inherited tool strip and shrinks the form by its height, then restores the
        /// bounds saved in FormClosed.
        /// </summary>
        private void MeetingMehmanForm_Load(object sender, EventArgs e)
        {
            toolStrip1.Visible = false;
            this.Height -= toolStrip1.Height;
            int myFormLeft = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "MeetingMehmanFormLeft");
            int myFormTop  = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "MeetingMehmanFormTop");
            int myFormHeight = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "MeetingMehmanFormHeight");
            int myFormWidth  = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "MeetingMehmanFormWidth");
            // Saved bounds are applied only when both the stored height and width are positive;
            // otherwise the designer size and position stay.
            if (myFormHeight > 0 && myFormWidth > 0)
            {
                this.Left   = myFormLeft;
                this.Top    = myFormTop;
                this.Height = myFormHeight;
                this.Width  = myFormWidth;
            }
        }

        private void button_AddMehman_Click(object sender, EventArgs e)
        {
            InsertToDownGrid();
        }

        private void button_DelOneMehman_Click(object sender, EventArgs e)
        {
            DelOneOzvFromDown();
        }

        private void button_DellAllMehman_Click(object sender, EventArgs e)
        {
            DellAllOzvFromDown();
        }

        /// <summary>
        /// Rebinding to a new empty list clears the lower grid; the caller's list is untouched
        /// until OK is clicked.
        /// </summary>
        private void DellAllOzvFromDown()
        {
            IList<MeetingMehmanDTO> myMeetingMehmanDTO = new List<MeetingMehmanDTO>();
            dataGridView_Down.DataSource = myMeetingMehmanDTO;
        }

        /// <summary>
        /// Rebuilds the lower grid's list from every row except the current one, then selects and
        /// scrolls to the last remaining row.
        /// </summary>
        private void DelOneOzvFromDown()
        {
            IList<MeetingMehmanDTO> myMeetingMehmanDTO = new List<MeetingMehmanDTO>();
            for (int i = 0; i < dataGridView_Down.RowCount; i++)
            {
                // Example: with rows 0 to 3 and row 1 current, the new list holds the old rows 0,
                // 2 and 3.
                if (dataGridView_Down.CurrentRow.Index != i)
                {
                    MeetingMehmanDTO m = new MeetingMehmanDTO();
                    // Only these five cells are read back into each new DTO.
                    m.MehmanId = Convert.ToInt32(dataGridView_Down.Rows[i].Cells["MehmanId"].Value);
                    m.CustomerCode = Convert.ToString(dataGridView_Down.Rows[i].Cells["CustomerCode"].Value);
                    m.FullName = Convert.ToString(dataGridView_Down.Rows[i].Cells["FullName"].Value);                    
                    m.OfficeTel = Convert.ToString(dataGridView_Down.Rows[i].Cells["OfficeTel"].Value);
                    m.OfficeMobile = Convert.ToString(dataGridView_Down.Rows[i].Cells["OfficeMobile"].Value);
                    myMeetingMehmanDTO.Add(m);
                }
            }
            dataGridView_Down.DataSource = myMeetingMehmanDTO;
            if (dataGridView_Down.RowCount > 0)
            {
                dataGridView_Down.CurrentCell = dataGridView_Down.Rows[dataGridView_Down.RowCount - 1].Cells["CustomerCode"];
                dataGridView_Down.FirstDisplayedScrollingRowIndex = dataGridView_Down.RowCount - 1;
            }
        }









        #region UP DOWN GROUP

        /// <summary>
        /// Adds the upper grid's current guest to the lower grid. It loads the customer by the
        /// row's MehmanId, rebuilds the lower list from its rows, appends the customer unless the
        /// id is already present, and rebinds.
        /// </summary>
        private void InsertToDownGrid()
        {
            if (dataGridView_Up.CurrentRow != null)
            {
                int OzvId = Convert.ToInt32(dataGridView_Up.CurrentRow.Cells["MehmanId"].Value);
                // MehmanId is used as a customer id here; if GetById returns null, nothing happens
                // and no message is shown.
                CustomerData Ozv = m_CustomerDA.GetById(OzvId);
                if (Ozv != null)
                {
                    // A new list is built and assigned as DataSource because adding to the
                    // existing List behind the grid would not notify the grid of the change.
                    IList<MeetingMehmanDTO> myMeetingMehmanDTO = new List<MeetingMehmanDTO>();
                    for (int i = 0; i < dataGridView_Down.RowCount; i++)
                    {
                        MeetingMehmanDTO m = new MeetingMehmanDTO();
                        m.MehmanId = Convert.ToInt32(dataGridView_Down.Rows[i].Cells["MehmanId"].Value);
                        m.CustomerCode = Convert.ToString(dataGridView_Down.Rows[i].Cells["CustomerCode"].Value);
                        m.FullName = Convert.ToString(dataGridView_Down.Rows[i].Cells["FullName"].Value);
                        m.OfficeTel = Convert.ToString(dataGridView_Down.Rows[i].Cells["OfficeTel"].Value);
                        m.OfficeMobile = Convert.ToString(dataGridView_Down.Rows[i].Cells["OfficeMobile"].Value);
                        myMeetingMehmanDTO.Add(m);
                    }
                    bool HasExist = false;
                    // Duplicates are detected only by MehmanId, compared against the rows
                    // currently in the lower grid.
                    for (int i = 0; i < dataGridView_Down.RowCount; i++)
                    {
                        if (OzvId == Convert.ToInt32(dataGridView_Down.Rows[i].Cells["MehmanId"].Value))
                        {
                            HasExist = true;
                            break;
                        }
                    }
                    if (!HasExist)
                    {
                        MeetingMehmanDTO m = new MeetingMehmanDTO();
                        m.MehmanId      = Ozv.CustomerId;
                        m.CustomerCode  = Ozv.CustomerCode;
                        m.FullName      = Ozv.FullName;
                        m.OfficeTel     = Ozv.OfficeTel;
                        m.OfficeMobile  = Ozv.OfficeMobile;
                        myMeetingMehmanDTO.Add(m);
                        dataGridView_Down.DataSource = myMeetingMehmanDTO;
                        // Moves the upper selection to the next row so repeated adds walk down the
                        // list; on the last row the selection stays put.
                        if (dataGridView_Up.CurrentRow.Index < dataGridView_Up.RowCount - 1)
                        {
                            dataGridView_Up.CurrentCell = dataGridView_Up.Rows[dataGridView_Up.CurrentRow.Index + 1].Cells["CustomerCode"];
                        }
                        dataGridView_Up.FirstDisplayedScrollingRowIndex = dataGridView_Up.CurrentRow.Index;

                        // The new guest is always the last row, so selecting and scrolling to the
                        // last row shows it.
                        dataGridView_Down.CurrentCell = dataGridView_Down.Rows[dataGridView_Down.RowCount - 1].Cells["CustomerCode"];
                        dataGridView_Down.FirstDisplayedScrollingRowIndex = dataGridView_Down.RowCount - 1;
                    }
                    else
                    {
                        // The lower grid is left unchanged when the guest is already listed.
                        MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nاین مهمان در لیست وجود دارد ", " ", "بله", "", "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    }
                }
            }
        }

        #endregion  UP DOWN GROUP

        private void dataGridView_Up_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex is -1 for a double-click on the column header, which must not add a guest.
            if (e.RowIndex != -1) 
            { 
                InsertToDownGrid();            
            }
        }

        private void dataGridView_Up_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                InsertToDownGrid();
                // Marking the key handled means the grid does not also apply its own Enter
                // handling after InsertToDownGrid has already moved the selection.
                e.Handled = true;
            }
        }

        /// <summary>
        /// Draws the 1-based row number (row index 0 shows "1") 45 pixels in from the grid's right
        /// edge, using the row header text colour and the grid's default font.
        /// </summary>
        private void dataGridView_Up_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            using (SolidBrush b = new SolidBrush(dataGridView_Up.RowHeadersDefaultCellStyle.ForeColor))
            {
                e.Graphics.DrawString((e.RowIndex + 1).ToString(),
                dataGridView_Up.DefaultCellStyle.Font, b, e.RowBounds.Location.X + dataGridView_Up.Width - 45, e.RowBounds.Location.Y);
            }
        }

        private void dataGridView_Down_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            using (SolidBrush b = new SolidBrush(dataGridView_Down.RowHeadersDefaultCellStyle.ForeColor))
            {
                e.Graphics.DrawString((e.RowIndex + 1).ToString(),
                dataGridView_Down.DefaultCellStyle.Font, b, e.RowBounds.Location.X + dataGridView_Down.Width - 45, e.RowBounds.Location.Y);
            }
        }

        /// <summary>
        /// F10, F11 and F4 trigger the same actions as the add, remove-one and remove-all buttons,
        /// whose captions name these keys.
        /// </summary>
        private void MeetingMehmanForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F10)
            {
                InsertToDownGrid();
                return;
            }
            if (e.KeyCode == Keys.F11)
            {
                DelOneOzvFromDown();
                return;
            }
            if (e.KeyCode == Keys.F4)
            {
                DellAllOzvFromDown();
                return;
            }
        }

        /// <summary>
        /// OK handler: replaces the caller's list contents with one new DATA object per lower-grid
        /// row. Each object carries only MehmanId; the Cancel button bypasses this, leaving the
        /// list as it was.
        /// </summary>
        private void uiButton1_Click(object sender, EventArgs e)
        {
            myMeetingMehman.Clear();
            for (int i = 0; i < dataGridView_Down.RowCount; i++)
            {
                MeetingMehmanDATA m = new MeetingMehmanDATA();
                m.MehmanId = Convert.ToInt32(dataGridView_Down.Rows[i].Cells["MehmanId"].Value);
                myMeetingMehman.Add(m);
            }
        }

        /// <summary>
        /// Saves position and size under the four keys that MeetingMehmanForm_Load reads back on
        /// the next open.
        /// </summary>
        private void MeetingMehmanForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "MeetingMehmanFormLeft",   this.Location.X);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "MeetingMehmanFormTop",    this.Location.Y);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "MeetingMehmanFormHeight", this.Height);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "MeetingMehmanFormWidth",  this.Width);
        }

        /// <summary>
        /// Each width change is written right away under the prefix plus the column name.
        /// </summary>
        private void dataGridView_Up_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "MeetingMehmanFormUp" + e.Column.Name, dataGridView_Up.Columns[e.Column.Name].Width);
        }

        private void dataGridView_Down_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "MeetingMehmanFormDown" + e.Column.Name, dataGridView_Down.Columns[e.Column.Name].Width);
        }

        /// <summary>
        /// Toggles the clicked column's visibility, then stores its new visibility and current
        /// width under the "MeetingMehmanFormUp" key. Menu items exist only for columns that exist,
        /// so the lookups after the switch find a column.
        /// </summary>
        private void contextMenuStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            switch (e.ClickedItem.Name)
            {
                case "CustomerCode": { dataGridView_Up.Columns["CustomerCode"].Visible = !dataGridView_Up.Columns["CustomerCode"].Visible; break; }
                case "FullName": { dataGridView_Up.Columns["FullName"].Visible = !dataGridView_Up.Columns["FullName"].Visible; break; }
                case "OfficeTel": { dataGridView_Up.Columns["OfficeTel"].Visible = !dataGridView_Up.Columns["OfficeTel"].Visible; break; }
                case "OfficeMobile": { dataGridView_Up.Columns["OfficeMobile"].Visible = !dataGridView_Up.Columns["OfficeMobile"].Visible; break; }                
            }
            m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "MeetingMehmanFormUp" + e.ClickedItem.Name, dataGridView_Up.Columns[e.ClickedItem.Name].Visible);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "MeetingMehmanFormUp" + e.ClickedItem.Name, dataGridView_Up.Columns[e.ClickedItem.Name].Width);
        }

        /// <summary>
        /// Same as the upper handler for the lower grid, with the extra ReasonOfGhayeb case,
        /// storing under the "MeetingMehmanFormDown" prefix.
        /// </summary>
        private void contextMenuStrip2_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            switch (e.ClickedItem.Name)
            {
                case "CustomerCode": { dataGridView_Down.Columns["CustomerCode"].Visible = !dataGridView_Down.Columns["CustomerCode"].Visible; break; }
                case "FullName": { dataGridView_Down.Columns["FullName"].Visible = !dataGridView_Down.Columns["FullName"].Visible; break; }
                case "OfficeTel": { dataGridView_Down.Columns["OfficeTel"].Visible = !dataGridView_Down.Columns["OfficeTel"].Visible; break; }
                case "OfficeMobile": { dataGridView_Down.Columns["OfficeMobile"].Visible = !dataGridView_Down.Columns["OfficeMobile"].Visible; break; }                
                case "ReasonOfGhayeb":
                {
                    dataGridView_Down.Columns["ReasonOfGhayeb"].Visible = !dataGridView_Down.Columns["ReasonOfGhayeb"].Visible; break;
                }
                    
            }
            m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "MeetingMehmanFormDown" + e.ClickedItem.Name, dataGridView_Down.Columns[e.ClickedItem.Name].Visible);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "MeetingMehmanFormDown" + e.ClickedItem.Name, dataGridView_Down.Columns[e.ClickedItem.Name].Width);
        }

    }
}
