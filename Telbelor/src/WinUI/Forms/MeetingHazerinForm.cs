/*
 * Lets the user build a list of meeting members in a lower grid by picking people from an upper
 * grid of personnel, and hands the result back to the caller. The constructor binds both grids,
 * seeds the lower grid from the caller's list and builds a right-click menu per grid that shows or
 * hides columns. Each add or remove builds a new DTO list from the lower grid's cells, adds or
 * drops one entry, and rebinds. Only the OK handler writes back into myMeetingAaza. Column
 * visibility, column widths and window bounds are stored per user through SetupNetDA under keys
 * that begin with "MeetingHazerinForm".
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Telbelor.Model.Data;
using Telbelor.DA;
using Telbelor.Model.DTO;

namespace Telbelor.WinUI.Forms
{
    public partial class MeetingHazerinForm : BaseForm1
    {
        /// <summary>
        /// The caller's own list object. uiButton1_Click clears and refills it in place, so after
        /// OK the caller reads the selection from the list it passed in.
        /// </summary>
        public IList<MeetingAazaDATA> myMeetingAaza;
        MeetingAazaDA m_MeetingAazaDA;
        CustomerDA m_CustomerDA;
        /// <summary>
        /// When true, reasons are stored as "" and the ReasonOfGhayeb column is hidden. When false,
        /// every add opens MeetingReasonOfGhayebForm and keeps the reason it returns.
        /// </summary>
        bool _HazerGhayeb;
        SetupNetDA m_SetupNetDA;
        /// <summary>
        /// Builds both grids and both column menus. InitializeComponent must run first because it
        /// creates the grids and menu strips that the code below fills.
        /// </summary>
        public MeetingHazerinForm(IList<MeetingAazaDATA> myMeeingAazaData, bool HazerGhayeb)
        {
            InitializeComponent();

            m_MeetingAazaDA = new MeetingAazaDA();
            m_CustomerDA = new CustomerDA();
            m_SetupNetDA = new SetupNetDA();


            myMeetingAaza = myMeeingAazaData;
            _HazerGhayeb = HazerGhayeb;

            if (_HazerGhayeb)
            {
                this.Text = "لیست حاضرین در جلسه";
            }
            else
            {
                this.Text = "لیست غایبین در جلسه";
            }


            // The upper grid is bound to DTOs selected by a SQL-style filter clause. The column
            // names used below must exist in that result, since a missing name gives a null column
            // and the property access then throws.
            dataGridView_Up.DataSource = m_MeetingAazaDA.FindDTO("WHERE (Personel = 1) ");

            dataGridView_Up.Columns["CustomerCode"].HeaderText = "كد";
            dataGridView_Up.Columns["FullName"].HeaderText = "نام";
            dataGridView_Up.Columns["OfficeTel"].HeaderText = "تلفن";
            dataGridView_Up.Columns["OfficeMobile"].HeaderText = "موبایل";

            // CustomerId stays hidden but is still read by InsertToDownGrid to identify the chosen
            // person.
            dataGridView_Up.Columns["CustomerId"].Visible = false;
            dataGridView_Up.Columns["ReasonOfGhayeb"].Visible = false;


            // Saved column settings for this user under the "MeetingHazerinFormUp" prefix. An
            // empty list takes the first-use branch, which writes defaults so later openings take
            // the restore branch.
            IList<ListColumnDTO> view_List = m_SetupNetDA.FindDTO(HomePage.CurrentUser_Data.UserId, "MeetingHazerinFormUp");



            if (view_List.Count == 0)
            {

                // The loop starts at column index 1, so the column at index 0 gets no menu item
                // from either branch.
                for (int i = 1; i < dataGridView_Up.ColumnCount; i++)
                {
                    if (dataGridView_Up.Columns[i].Name == "ReasonOfGhayeb")
                    {
                        continue;
                    }
                    else
                        if (dataGridView_Up.Columns[i].Name == "CustomerCode" || dataGridView_Up.Columns[i].Name == "FullName"
                            || dataGridView_Up.Columns[i].Name == "OfficeTel" || dataGridView_Up.Columns[i].Name == "OfficeMobile"
                            )
                        {
                            t1 = new ToolStripMenuItem();
                            t1.CheckOnClick = true;
                            t1.Text = dataGridView_Up.Columns[i].HeaderText;
                            t1.Name = dataGridView_Up.Columns[i].Name;


                            // Disabling the FullName item keeps the user from hiding the name
                            // column through the menu.
                            if (t1.Name == "FullName")
                            {
                                t1.Enabled = false;
                                t1.Checked = true;
                            }

                            // In this branch every item ends up checked, which matches the
                            // columns, since they stay visible.
                            t1.Checked = true;
                            // Stores visible = true and width = 100 under prefix plus column name,
                            // for example "MeetingHazerinFormUpOfficeTel".
                            // contextMenuStrip1_ItemClicked writes to the same keys.
                            m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "MeetingHazerinFormUp" + t1.Name, true);
                            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "MeetingHazerinFormUp" + t1.Name, 100);

                            contextMenuStrip1.Items.Add(t1);

                        }
                }


            }
            else
            {
                // Each listed column is first hidden and its item unchecked, then restored from a
                // saved entry with the same key. A column with no saved entry stays hidden, while
                // the FullName item is checked and disabled either way.
                for (int i = 1; i < dataGridView_Up.ColumnCount; i++)
                {
                    if (dataGridView_Up.Columns[i].Name == "CustomerCode" || dataGridView_Up.Columns[i].Name == "FullName"
                        || dataGridView_Up.Columns[i].Name == "OfficeTel" || dataGridView_Up.Columns[i].Name == "OfficeMobile"
                        )
                    {
                        t1 = new ToolStripMenuItem();
                        t1.CheckOnClick = true;
                        t1.Text = dataGridView_Up.Columns[i].HeaderText;
                        t1.Name = dataGridView_Up.Columns[i].Name;

                        t1.Checked = false;
                        dataGridView_Up.Columns[t1.Name].Visible = false;




                        if (t1.Name == "FullName")
                        {
                            t1.Checked = true;
                            t1.Enabled = false;
                        }


                        // Linear search by full key, and the first match wins. For example, the
                        // column OfficeTel matches the entry named
                        // "MeetingHazerinFormUpOfficeTel", whose HasShow sets both the check mark
                        // and the visibility and whose ColWidth sets the width.
                        for (int q = 0; q < view_List.Count; q++)
                        {
                            if ("MeetingHazerinFormUp" + t1.Name == view_List[q].Name)
                            {
                                t1.Checked = view_List[q].HasShow;
                                dataGridView_Up.Columns[t1.Name].Visible = view_List[q].HasShow;
                                dataGridView_Up.Columns[t1.Name].Width = view_List[q].ColWidth;
                                break;
                            }
                        }

                        contextMenuStrip1.Items.Add(t1);

                    }
                }

            }

            // Attaching the menu to the grid makes it appear on a right-click over that grid.
            dataGridView_Up.ContextMenuStrip = contextMenuStrip1;


            // Seeds the lower grid from the caller's entries. KarmandId becomes CustomerId and the
            // person fields come from TheKarmand, so each entry needs TheKarmand set or this loop
            // throws.
            IList<MeetingAazaDTO> ansDto = new List<MeetingAazaDTO>();



            for (int i = 0; i < myMeetingAaza.Count; i++)
            {
                MeetingAazaDTO t = new MeetingAazaDTO();

                t.CustomerId = myMeetingAaza[i].KarmandId;
                t.CustomerCode = myMeetingAaza[i].TheKarmand.CustomerCode;
                t.FullName     = myMeetingAaza[i].TheKarmand.FullName;
                t.OfficeTel    = myMeetingAaza[i].TheKarmand.OfficeTel;
                t.OfficeMobile = myMeetingAaza[i].TheKarmand.OfficeMobile;
                t.ReasonOfGhayeb = myMeetingAaza[i].ReasonOfGhayeb;

                ansDto.Add(t);
            }

            // From here on the lower grid's rows are the working copy. Later methods read values
            // back from its cells, not from ansDto.
            dataGridView_Down.DataSource = ansDto;

            dataGridView_Down.Columns["CustomerCode"].HeaderText = "كد";
            dataGridView_Down.Columns["FullName"].HeaderText = "نام";
            dataGridView_Down.Columns["OfficeTel"].HeaderText = "تلفن";
            dataGridView_Down.Columns["OfficeMobile"].HeaderText = "موبایل";
            dataGridView_Down.Columns["ReasonOfGhayeb"].HeaderText = "علت غیبت";

            dataGridView_Down.Columns["CustomerId"].Visible = false;


            // Same restore scheme as the upper grid, with the "MeetingHazerinFormDown" prefix,
            // plus a menu item for ReasonOfGhayeb.
            IList<ListColumnDTO> view_List_Down = m_SetupNetDA.FindDTO(HomePage.CurrentUser_Data.UserId, "MeetingHazerinFormDown");

            if (view_List_Down.Count == 0)
            {

                for (int i = 1; i < dataGridView_Down.ColumnCount; i++)
                {
                    // When _HazerGhayeb is true, the reason column is hidden and gets no menu
                    // item. Only when it is false can ReasonOfGhayeb reach the menu branch, making
                    // five items.
                    if (_HazerGhayeb && dataGridView_Down.Columns[i].Name == "ReasonOfGhayeb")
                    {
                        dataGridView_Down.Columns["ReasonOfGhayeb"].Visible = false;
                    }
                    else
                        if (dataGridView_Down.Columns[i].Name == "CustomerCode" || dataGridView_Down.Columns[i].Name == "FullName"
                            || dataGridView_Down.Columns[i].Name == "OfficeTel" || dataGridView_Down.Columns[i].Name == "OfficeMobile"
                                   || dataGridView_Down.Columns[i].Name == "ReasonOfGhayeb"
                            )
                        {
                            t1 = new ToolStripMenuItem();
                            t1.CheckOnClick = true;
                            t1.Text = dataGridView_Down.Columns[i].HeaderText;
                            t1.Name = dataGridView_Down.Columns[i].Name;


                            if (t1.Name == "FullName")
                            {
                                t1.Enabled = false;
                                t1.Checked = true;
                            }

                            t1.Checked = true;
                            m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "MeetingHazerinFormDown" + t1.Name, true);
                            // Default width of 100 saved for each column that gets a menu item,
                            // matching the upper grid's defaults.
                            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "MeetingHazerinFormDown" + t1.Name, 100);

                            contextMenuStrip2.Items.Add(t1);

                        }
                }


            }
            else
            {
                // Restore branch for the lower grid. It hides each listed column, then shows it
                // again only if a saved "MeetingHazerinFormDown" entry says HasShow.
                for (int i = 1; i < dataGridView_Down.ColumnCount; i++)
                {
                    if (_HazerGhayeb && dataGridView_Down.Columns[i].Name == "ReasonOfGhayeb")
                    {
                        dataGridView_Down.Columns["ReasonOfGhayeb"].Visible = false;
                    }
                    else
                        if (dataGridView_Down.Columns[i].Name == "CustomerCode" || dataGridView_Down.Columns[i].Name == "FullName"
                            || dataGridView_Down.Columns[i].Name == "OfficeTel" || dataGridView_Down.Columns[i].Name == "OfficeMobile"
                                  || dataGridView_Down.Columns[i].Name == "ReasonOfGhayeb"
                            )
                        {
                            t1 = new ToolStripMenuItem();
                            t1.CheckOnClick = true;
                            t1.Text = dataGridView_Down.Columns[i].HeaderText;
                            t1.Name = dataGridView_Down.Columns[i].Name;

                            t1.Checked = false;
                            dataGridView_Down.Columns[t1.Name].Visible = false;




                            if (t1.Name == "FullName")
                            {
                                t1.Checked = true;
                                t1.Enabled = false;
                            }


                            for (int q = 0; q < view_List_Down.Count; q++)
                            {
                                if ("MeetingHazerinFormDown" + t1.Name == view_List_Down[q].Name)
                                {
                                    t1.Checked = view_List_Down[q].HasShow;
                                    dataGridView_Down.Columns[t1.Name].Visible = view_List_Down[q].HasShow;
                                    dataGridView_Down.Columns[t1.Name].Width = view_List_Down[q].ColWidth;
                                    break;
                                }
                            }

                            contextMenuStrip2.Items.Add(t1);

                        }
                }

            }

            // Right-clicking the lower grid now shows its own column menu, separate from the upper
            // grid's.
            dataGridView_Down.ContextMenuStrip = contextMenuStrip2;
        }






        /// <summary>
        /// Hides the inherited toolbar and shrinks the window by the toolbar's height, then applies
        /// the saved bounds from the same four keys that FormClosed writes.
        /// </summary>
        private void MeetingHazerinForm_Load(object sender, EventArgs e)
        {
            toolStrip1.Visible = false;

            this.Height = this.Height - toolStrip1.Height;


            int left_    = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "MeetingHazerinFormLeft");
            int top_     = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "MeetingHazerinFormTop");
            int height_  = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "MeetingHazerinFormHeight");
            int width_ = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "MeetingHazerinFormWidth");


            // Saved bounds are applied only when both the stored height and width are positive.
            // Otherwise the designer's position and size, minus the toolbar, are kept.
            if (height_ > 0 && width_ > 0)
            {
                this.Left = left_;
                this.Top = top_;
                this.Height = height_;
                this.Width = width_;
            }


            
        }





        private void button_AddOzv_Click(object sender, EventArgs e)
        {
            InsertToDownGrid();
        }

        private void button_DelOneOzv_Click(object sender, EventArgs e)
        {
            DelOneOzvFromDown();
        }

        private void button_DellAllOzv_Click(object sender, EventArgs e)
        {
            DellAllOzvFromDown();
        }


        /// <summary>
        /// Clears the lower grid by binding a new empty list. myMeetingAaza is unchanged until OK
        /// is pressed.
        /// </summary>
        private void DellAllOzvFromDown()
        {
            IList<MeetingAazaDTO> ansDto = new List<MeetingAazaDTO>();


            dataGridView_Down.DataSource = ansDto;

        }

        /// <summary>
        /// Rebuilds the lower list without the current row. For example, with 3 rows and the
        /// current row at index 1, rows 0 and 2 are copied. With zero rows the loop body never
        /// runs, so CurrentRow is not read.
        /// </summary>
        private void DelOneOzvFromDown()
        {

            IList<MeetingAazaDTO> ansDto = new List<MeetingAazaDTO>();

            for (int i = 0; i < dataGridView_Down.RowCount; i++)
            {
                if (dataGridView_Down.CurrentRow.Index != i)
                {
                    MeetingAazaDTO t = new MeetingAazaDTO();
                    t.CustomerId = Convert.ToInt32(dataGridView_Down.Rows[i].Cells["CustomerId"].Value);
                    t.CustomerCode = Convert.ToString(dataGridView_Down.Rows[i].Cells["CustomerCode"].Value);
                    t.FullName = Convert.ToString(dataGridView_Down.Rows[i].Cells["FullName"].Value);
                    t.OfficeTel = Convert.ToString(dataGridView_Down.Rows[i].Cells["OfficeTel"].Value);
                    t.OfficeMobile = Convert.ToString(dataGridView_Down.Rows[i].Cells["OfficeMobile"].Value);
                    // Reasons are carried over only when _HazerGhayeb is false. Otherwise the
                    // reason is stored as "".
                    if (_HazerGhayeb == false)
                    {
                        t.ReasonOfGhayeb = Convert.ToString(dataGridView_Down.Rows[i].Cells["ReasonOfGhayeb"].Value);
                    }
                    else
                    {
                        t.ReasonOfGhayeb = "";
                    }
                    ansDto.Add(t);
                }
            }

            dataGridView_Down.DataSource = ansDto;


            // Selects and scrolls to the last remaining row. FirstShownCell is used because
            // setting CurrentCell to a cell in a hidden column makes DataGridView throw.
            if (dataGridView_Down.RowCount > 0)
            {
                this.dataGridView_Down.CurrentCell = FirstShownCell(this.dataGridView_Down.Rows[this.dataGridView_Down.RowCount - 1], "CustomerCode");
                this.dataGridView_Down.FirstDisplayedScrollingRowIndex = this.dataGridView_Down.RowCount - 1;
            }

        }





        /// <summary>
        /// Adds the upper grid's current person to the lower grid. It loads the customer by the
        /// hidden CustomerId, copies the existing lower rows, rejects a duplicate CustomerId,
        /// appends the new entry and rebinds. It then moves the upper selection down one row and
        /// selects the new last lower row.
        /// </summary>
        private void InsertToDownGrid()
        {
            if (dataGridView_Up.CurrentRow != null)
            {
                int __CustomerId = Convert.ToInt32(dataGridView_Up.CurrentRow.Cells["CustomerId"].Value);

                // If no customer is found for that id, the method does nothing.
                CustomerData myOzv = m_CustomerDA.GetById(__CustomerId);

                if (myOzv != null)
                {
                    IList<MeetingAazaDTO> ansDto = new List<MeetingAazaDTO>();

                    // Existing rows are copied first because the grid is rebound to a brand-new
                    // list, which would otherwise lose them.
                    for (int i = 0; i < dataGridView_Down.RowCount; i++)
                    {

                        MeetingAazaDTO t = new MeetingAazaDTO();

                        t.CustomerId = Convert.ToInt32(dataGridView_Down.Rows[i].Cells["CustomerId"].Value);
                        t.CustomerCode = Convert.ToString(dataGridView_Down.Rows[i].Cells["CustomerCode"].Value);
                        t.FullName = Convert.ToString(dataGridView_Down.Rows[i].Cells["FullName"].Value);
                        t.OfficeTel = Convert.ToString(dataGridView_Down.Rows[i].Cells["OfficeTel"].Value);
                        t.OfficeMobile = Convert.ToString(dataGridView_Down.Rows[i].Cells["OfficeMobile"].Value);

                        if (_HazerGhayeb == false)
                        {
                            t.ReasonOfGhayeb = Convert.ToString(dataGridView_Down.Rows[i].Cells["ReasonOfGhayeb"].Value);
                        }
                        else
                        {
                            t.ReasonOfGhayeb = "";
                        }

                       
                        ansDto.Add(t);

                    }


                    // Duplicate check by CustomerId over the rows currently in the lower grid. A
                    // match skips the add and shows a message instead.
                    bool find = false;
                    for (int i = 0; i < dataGridView_Down.RowCount; i++)
                    {
                        if (__CustomerId == Convert.ToInt32(dataGridView_Down.Rows[i].Cells["CustomerId"].Value))
                        {
                            find = true;
                            break;
                        }

                    }


                    if (find == false)
                    {
                        // When _HazerGhayeb is false, a dialog asks for the reason. Any result
                        // other than OK adds nothing and leaves the grids as they were.
                        if (_HazerGhayeb == false)
                        {

                            MeetingReasonOfGhayebForm myOf = new MeetingReasonOfGhayebForm();

                            if (myOf.ShowDialog() == DialogResult.OK)
                            {

                                MeetingAazaDTO t = new MeetingAazaDTO();

                                t.CustomerId = myOzv.CustomerId;
                                t.CustomerCode = myOzv.CustomerCode;
                                t.FullName = myOzv.FullName;
                                t.OfficeTel = myOzv.OfficeTel;
                                t.OfficeMobile = myOzv.OfficeMobile;
                                t.ReasonOfGhayeb = myOf._ReasonOfGhayeb;

                                ansDto.Add(t);


                                dataGridView_Down.DataSource = ansDto;


                                // Moves the upper selection to the next row unless it is already
                                // the last one, so repeated adds walk down the list. For example,
                                // with 10 rows, index 4 moves to 5, while index 9 stays put.
                                if (dataGridView_Up.CurrentRow.Index < dataGridView_Up.RowCount - 1)
                                {
                                    this.dataGridView_Up.CurrentCell = FirstShownCell(this.dataGridView_Up.Rows[this.dataGridView_Up.CurrentRow.Index + 1], "CustomerCode");
                                }


                                // Scrolls the upper grid so the newly current row is at the top.
                                this.dataGridView_Up.FirstDisplayedScrollingRowIndex = this.dataGridView_Up.CurrentRow.Index;


                                // Selects and reveals the just-added entry, which is always the
                                // last row of the rebound lower grid.
                                this.dataGridView_Down.CurrentCell = FirstShownCell(this.dataGridView_Down.Rows[this.dataGridView_Down.RowCount - 1], "CustomerCode");
                                this.dataGridView_Down.FirstDisplayedScrollingRowIndex = this.dataGridView_Down.RowCount - 1;

                                return;


                            }

                        }
                        else
                        {

                            // When _HazerGhayeb is true, the person is added directly with an
                            // empty reason and no dialog.
                            MeetingAazaDTO t = new MeetingAazaDTO();

                            t.CustomerId = myOzv.CustomerId;
                            t.CustomerCode = myOzv.CustomerCode;
                            t.FullName = myOzv.FullName;
                            t.OfficeTel = myOzv.OfficeTel;
                            t.OfficeMobile = myOzv.OfficeMobile;
                            t.ReasonOfGhayeb = "";

                            ansDto.Add(t);


                            dataGridView_Down.DataSource = ansDto;


                            if (dataGridView_Up.CurrentRow.Index < dataGridView_Up.RowCount - 1)
                            {
                                this.dataGridView_Up.CurrentCell = FirstShownCell(this.dataGridView_Up.Rows[this.dataGridView_Up.CurrentRow.Index + 1], "CustomerCode");
                            }


                            this.dataGridView_Up.FirstDisplayedScrollingRowIndex = this.dataGridView_Up.CurrentRow.Index;


                            this.dataGridView_Down.CurrentCell = FirstShownCell(this.dataGridView_Down.Rows[this.dataGridView_Down.RowCount - 1], "CustomerCode");
                            this.dataGridView_Down.FirstDisplayedScrollingRowIndex = this.dataGridView_Down.RowCount - 1;

                            return;
                        }
                    }


                    else
                    {
                        // Shown only when the person is already in the lower grid.
                        MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nاین عضو در لیست وجود دارد ", " ", "بله", "", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                    }
                }
            }
        }

        /// <summary>
        /// A RowIndex of -1 means the column header was double-clicked, which must not add anyone.
        /// </summary>
        private void dataGridView_Up_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex != -1)
            {
                InsertToDownGrid();
            }

        }

        private void dataGridView_Up_KeyDown(object sender, KeyEventArgs e)
        {
            // Setting Handled stops the grid's own Enter behaviour of moving to the next row,
            // since InsertToDownGrid already moves the selection itself.
            if (e.KeyCode == Keys.Enter)
            {
                InsertToDownGrid();
                e.Handled = true;
            }
        }

        /// <summary>
        /// Draws the 1-based row number, so row index 0 shows "1". The text is placed 45 pixels
        /// left of the grid's width, measured from the row's left bound, and at the row's top.
        /// </summary>
        private void dataGridView_Up_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            using (SolidBrush b = new SolidBrush(dataGridView_Up.RowHeadersDefaultCellStyle.ForeColor))
            {
                e.Graphics.DrawString((e.RowIndex + 1).ToString(),
                    dataGridView_Up.DefaultCellStyle.Font,
                      b,
                       e.RowBounds.Location.X + dataGridView_Up.Width - 45,
                           e.RowBounds.Location.Y);
            }
        }


        private void dataGridView_Down_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            using (SolidBrush b = new SolidBrush(dataGridView_Down.RowHeadersDefaultCellStyle.ForeColor))
            {
                e.Graphics.DrawString((e.RowIndex + 1).ToString(),
                    dataGridView_Down.DefaultCellStyle.Font,
                      b,
                       e.RowBounds.Location.X + dataGridView_Down.Width - 45,
                           e.RowBounds.Location.Y);
            }
        }

        /// <summary>
        /// Keyboard shortcuts that match the labels on the three buttons: F10 adds, F11 removes
        /// one, F4 removes all.
        /// </summary>
        private void MeetingHazerinForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F10)
            {
                InsertToDownGrid();
            }
            else if (e.KeyCode == Keys.F11)
            {
                DelOneOzvFromDown();
            }
            else if (e.KeyCode == Keys.F4)
            {
                DellAllOzvFromDown();
            }
        }

        /// <summary>
        /// Runs before the OK DialogResult closes the form. It replaces the caller's list with one
        /// new MeetingAazaDATA per lower row, holding the id, the _HazerGhayeb flag and the reason
        /// (or ""). Other fields stay at their defaults.
        /// </summary>
        private void uiButton1_Click(object sender, EventArgs e)
        {
            myMeetingAaza.Clear();

            for (int i = 0; i < dataGridView_Down.RowCount; i++)
            {
                MeetingAazaDATA t = new MeetingAazaDATA();

                t.KarmandId = Convert.ToInt32(dataGridView_Down.Rows[i].Cells["CustomerId"].Value);
                t.HazerGhayeb = _HazerGhayeb;
                if (_HazerGhayeb == false)
                {
                    t.ReasonOfGhayeb = Convert.ToString(dataGridView_Down.Rows[i].Cells["ReasonOfGhayeb"].Value);
                }
                else
                {
                    t.ReasonOfGhayeb = "";
                }


                myMeetingAaza.Add(t);
            }
        }

        /// <summary>
        /// Runs on every close, including Cancel, and saves the position and size under the four
        /// keys that MeetingHazerinForm_Load reads.
        /// </summary>
        private void MeetingHazerinForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "MeetingHazerinFormLeft", this.Location.X);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "MeetingHazerinFormTop", this.Location.Y);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "MeetingHazerinFormHeight", this.Height);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "MeetingHazerinFormWidth", this.Width);
        }



        /// <summary>
        /// Saves the new width under "MeetingHazerinFormUp" plus the column name when _HazerGhayeb
        /// is true, and under "MeetingHazerinFormUpG" plus the name when it is false. The event
        /// also fires when the constructor applies saved widths.
        /// </summary>
        private void dataGridView_Up_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            if (_HazerGhayeb)
            {
                m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "MeetingHazerinFormUp" + e.Column.Name, dataGridView_Up.Columns[e.Column.Name].Width);
            }
            else
            {
                m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "MeetingHazerinFormUpG" + e.Column.Name, dataGridView_Up.Columns[e.Column.Name].Width);
            }
        }

        /// <summary>
        /// Same as the upper handler, using the "MeetingHazerinFormDown" prefix, or
        /// "MeetingHazerinFormDownG" when _HazerGhayeb is false.
        /// </summary>
        private void dataGridView_Down_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            if (_HazerGhayeb)
            {
                m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "MeetingHazerinFormDown" + e.Column.Name, dataGridView_Down.Columns[e.Column.Name].Width);
            }
            else
            {
                m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "MeetingHazerinFormDownG" + e.Column.Name, dataGridView_Down.Columns[e.Column.Name].Width);
            }
        }





        /// <summary>
        /// CheckOnClick has already flipped the item's check mark. This flips the matching column's
        /// visibility by item name, so the two stay in step, then saves both.
        /// </summary>
        private void contextMenuStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            switch (e.ClickedItem.Name)
            {
                case "CustomerCode":
                    {
                        dataGridView_Up.Columns["CustomerCode"].Visible = !dataGridView_Up.Columns["CustomerCode"].Visible;
                        break;
                    }
                case "FullName":
                    {
                        dataGridView_Up.Columns["FullName"].Visible = !dataGridView_Up.Columns["FullName"].Visible;
                        break;
                    }
                case "OfficeTel":
                    {
                        dataGridView_Up.Columns["OfficeTel"].Visible = !dataGridView_Up.Columns["OfficeTel"].Visible;
                        break;
                    }
                case "OfficeMobile":
                    {
                        dataGridView_Up.Columns["OfficeMobile"].Visible = !dataGridView_Up.Columns["OfficeMobile"].Visible;
                        break;
                    }
            }

            // These keys are the same ones the constructor's restore branch matches, so the toggle
            // survives a reopen.
            m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "MeetingHazerinFormUp" + e.ClickedItem.Name, dataGridView_Up.Columns[e.ClickedItem.Name].Visible);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "MeetingHazerinFormUp" + e.ClickedItem.Name, dataGridView_Up.Columns[e.ClickedItem.Name].Width);

        }

        /// <summary>
        /// Same as contextMenuStrip1_ItemClicked for the lower grid, with an extra ReasonOfGhayeb
        /// case, saving under the "MeetingHazerinFormDown" prefix.
        /// </summary>
        private void contextMenuStrip2_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            switch (e.ClickedItem.Name)
            {
                case "CustomerCode":
                    {
                        dataGridView_Down.Columns["CustomerCode"].Visible = !dataGridView_Down.Columns["CustomerCode"].Visible;
                        break;
                    }
                case "FullName":
                    {
                        dataGridView_Down.Columns["FullName"].Visible = !dataGridView_Down.Columns["FullName"].Visible;
                        break;
                    }
                case "OfficeTel":
                    {
                        dataGridView_Down.Columns["OfficeTel"].Visible = !dataGridView_Down.Columns["OfficeTel"].Visible;
                        break;
                    }
                case "OfficeMobile":
                    {
                        dataGridView_Down.Columns["OfficeMobile"].Visible = !dataGridView_Down.Columns["OfficeMobile"].Visible;
                        break;
                    }
                case "ReasonOfGhayeb":
                    {
                        dataGridView_Down.Columns["ReasonOfGhayeb"].Visible = !dataGridView_Down.Columns["ReasonOfGhayeb"].Visible;
                        break;
                    }
            }

            m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "MeetingHazerinFormDown" + e.ClickedItem.Name, dataGridView_Down.Columns[e.ClickedItem.Name].Visible);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "MeetingHazerinFormDown" + e.ClickedItem.Name, dataGridView_Down.Columns[e.ClickedItem.Name].Width);
        }


        /// <summary>
        /// Picks a cell that can become CurrentCell. It returns the named cell if visible,
        /// otherwise the first visible cell in column order, otherwise the named cell. For example,
        /// with CustomerCode hidden and FullName shown, it returns the FullName cell.
        /// </summary>
        private DataGridViewCell FirstShownCell(DataGridViewRow row, string name)
        {
            if (row.Cells[name].Visible)
                return row.Cells[name];
            foreach (DataGridViewCell c in row.Cells)
            {
                if (c.Visible)
                    return c;
            }
            return row.Cells[name];
        }

        /// <summary>
        /// Scratch field the constructor reuses to build each column menu item before adding it to
        /// a menu strip.
        /// </summary>
        private ToolStripMenuItem t1;
    }
}
