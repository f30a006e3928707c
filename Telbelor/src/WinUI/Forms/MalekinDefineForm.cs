/*
 * Lets the user pick, from all customers flagged IsMalek, a list of owners for one group, shown in
 * a lower grid. The constructor binds the upper grid to those customers and fills the lower grid
 * from the list passed in. It also builds one context menu per grid for showing or hiding columns,
 * using visibility and width values read through m_SetupNetDA under keys made from a grid prefix
 * plus a column name. Adding and removing owners never edit the bound list: each copies the lower
 * grid's rows into a new DTO list and rebinds it. On confirm the shared _theMalekGroupItems is
 * refilled from the lower grid, and form bounds and column settings are written back as they
 * change or when the form closes.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Janus.Windows.GridEX;
using System.Linq;
using Telbelor.Model.Data;
using Telbelor.Model.DTO;
using Telbelor.DA;

namespace Telbelor.WinUI.Forms
{
    public partial class MalekinDefineForm : BaseForm1
    {
        /// <summary>
        /// The same list object is kept in _theMalekGroupItems, so changes made here reach whoever
        /// passed it in: the TheMalek assignments below, and the Clear and refill in
        /// uiButton1_Click.
        /// </summary>
        public MalekinDefineForm(IList<MalekGroupItemsDATA> theMalekGroupItems, int MalekGroupId)
        {
            // InitializeComponent must run first. It creates the grids and menus used below and
            // subscribes the ColumnWidthChanged handlers, so width assignments later in this
            // constructor already reach those handlers.
            InitializeComponent();
            m_MalekGroupItemsDA = new MalekGroupItemsDA();
            m_CustomerDA = new CustomerDA();
            m_SetupNetDA = new SetupNetDA();
            _theMalekGroupItems = theMalekGroupItems;
            _MalekGroupId = MalekGroupId;
            // The WHERE fragment selects customers whose IsMalek flag is 1, with NULL counted as
            // 0. The named column lookups that follow depend on the returned DTO having properties
            // with exactly these names.
            dataGridView_Up.DataSource = m_CustomerDA.FindMalekinDTO(" WHERE  (ISNULL(dbo.Customer.IsMalek, 0) = 1) ");
            dataGridView_Up.Columns["MalekCode"].HeaderText = "كد";
            dataGridView_Up.Columns["MalekFullName"].HeaderText = "نام";
            dataGridView_Up.Columns["MalekTel"].HeaderText = "تلفن";
            dataGridView_Up.Columns["MalekMobile"].HeaderText = "موبایل";
            dataGridView_Up.Columns["Address"].HeaderText = "آدرس";
            // The id columns are hidden but still hold values. InsertToDownGrid reads MalekId from
            // the current upper row.
            dataGridView_Up.Columns["MalekId"].Visible = false;
            dataGridView_Up.Columns["MalekGroupItemsId"].Visible = false;
            dataGridView_Up.Columns["MalekGroupId"].Visible = false;
            // An empty result is treated as first use for this user and grid. The first branch
            // writes default settings; the second applies the stored ones.
            IList<ListColumnDTO> listORG1 = m_SetupNetDA.FindDTO(HomePage.CurrentUser_Data.UserId, "MalekinDefineFormUp");
            if (listORG1.Count == 0)
            {
                // Only the five display columns get a menu item. This loop starts at index 3, so
                // columns 0 to 2 are not examined here, while the other three loops start at 1.
                for (int i = 3; i < dataGridView_Up.ColumnCount; i++)
                {
                    if (dataGridView_Up.Columns[i].Name == "MalekCode" || dataGridView_Up.Columns[i].Name == "MalekFullName" ||
                        dataGridView_Up.Columns[i].Name == "MalekTel" || dataGridView_Up.Columns[i].Name == "MalekMobile" ||
                        dataGridView_Up.Columns[i].Name == "Address")
                    {
                        // A new item is created on each match, so every column gets its own menu
                        // entry. The t1 field only holds the item currently being built.
                        t1 = new System.Windows.Forms.ToolStripMenuItem();
                        t1.CheckOnClick = true;
                        t1.Text = dataGridView_Up.Columns[i].HeaderText;
                        t1.Name = dataGridView_Up.Columns[i].Name;
                        // The full-name entry is disabled so it can't be clicked, which keeps the
                        // name column out of the toggle handler's reach. In this branch every item
                        // ends up checked.
                        if (t1.Name == "MalekFullName")
                        {
                            t1.Enabled = false;
                            t1.Checked = true;
                        }
                        t1.Checked = true;
                        // Writes the defaults (visible, width 100) under a key such as
                        // "MalekinDefineFormUp" + "MalekTel" = "MalekinDefineFormUpMalekTel". The
                        // width and menu handlers update the same key. The grid's actual column
                        // widths are not changed in this branch.
                        m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "MalekinDefineFormUp" + t1.Name, true);
                        m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "MalekinDefineFormUp" + t1.Name, 100);
                        contextMenuStrip1.Items.Add(t1);
                    }
                }
            }
            else
            {
                // Stored-settings branch: each display column starts hidden and unchecked, and is
                // shown only if a stored entry for its key says so.
                for (int i = 1; i < dataGridView_Up.ColumnCount; i++)
                {
                    if (dataGridView_Up.Columns[i].Name == "MalekCode" || dataGridView_Up.Columns[i].Name == "MalekFullName" ||
                        dataGridView_Up.Columns[i].Name == "MalekTel" || dataGridView_Up.Columns[i].Name == "MalekMobile" ||
                        dataGridView_Up.Columns[i].Name == "Address")
                    {
                        t1 = new System.Windows.Forms.ToolStripMenuItem();
                        t1.CheckOnClick = true;
                        t1.Text = dataGridView_Up.Columns[i].HeaderText;
                        t1.Name = dataGridView_Up.Columns[i].Name;
                        t1.Checked = false;
                        // Hiding before the lookup means a display column with no stored entry
                        // stays hidden. For example, if only the MalekCode and MalekFullName keys
                        // are stored, Tel, Mobile and Address remain hidden and unchecked.
                        dataGridView_Up.Columns[t1.Name].Visible = false;
                        // The full-name item is forced checked and disabled here, but a matching
                        // stored entry below can still set its Checked and Visible from HasShow.
                        if (t1.Name == "MalekFullName")
                        {
                            t1.Checked = true;
                            t1.Enabled = false;
                        }
                        // Linear search for the exact key. Because of the break, if a key appears
                        // twice only the first entry applies. Setting Width raises
                        // ColumnWidthChanged when the value differs, which writes that width back
                        // under the same key.
                        for (int k = 0; k < listORG1.Count; k++)
                        {
                            if ("MalekinDefineFormUp" + t1.Name == listORG1[k].Name)
                            {
                                t1.Checked = listORG1[k].HasShow;
                                dataGridView_Up.Columns[t1.Name].Visible = listORG1[k].HasShow;
                                dataGridView_Up.Columns[t1.Name].Width = listORG1[k].ColWidth;
                                break;
                            }
                        }
                        contextMenuStrip1.Items.Add(t1);
                    }
                }
            }
            // Right-clicking the upper grid now opens the column toggles.
            dataGridView_Up.ContextMenuStrip = contextMenuStrip1;
            // The lower grid is bound to a new DTO list built from the incoming items, not to the
            // incoming list itself.
            IList<MalekGroupItemsDTO> TheMalekGroup = new List<MalekGroupItemsDTO>();
            MalekGroupItemsDTO dataMalekDTO;
            for (int i = 0; i < _theMalekGroupItems.Count; i++)
            {
                dataMalekDTO = new MalekGroupItemsDTO();
                dataMalekDTO.MalekId = _theMalekGroupItems[i].MalekId;
                // Each incoming item only needs MalekId. The customer is fetched by that id and
                // stored in the item's TheMalek, changing the caller's object. Its code, name,
                // office tel, office mobile and address are then copied, with one GetById per
                // item. MalekGroupItemsId and MalekGroupId are left at their defaults.
                _theMalekGroupItems[i].TheMalek = m_CustomerDA.GetById(dataMalekDTO.MalekId);
                dataMalekDTO.MalekCode = _theMalekGroupItems[i].TheMalek.CustomerCode;
                dataMalekDTO.MalekFullName = _theMalekGroupItems[i].TheMalek.FullName;
                dataMalekDTO.MalekTel = _theMalekGroupItems[i].TheMalek.OfficeTel;
                dataMalekDTO.MalekMobile = _theMalekGroupItems[i].TheMalek.OfficeMobile;
                dataMalekDTO.Address = _theMalekGroupItems[i].TheMalek.Address;
                TheMalekGroup.Add(dataMalekDTO);
            }
            // Binding generates columns from MalekGroupItemsDTO's properties, so the same column
            // names as in the upper grid exist here, even when the list is empty.
            dataGridView_Down.DataSource = TheMalekGroup;
            dataGridView_Down.Columns["MalekCode"].HeaderText = "كد";
            dataGridView_Down.Columns["MalekFullName"].HeaderText = "نام";
            dataGridView_Down.Columns["MalekTel"].HeaderText = "تلفن";
            dataGridView_Down.Columns["MalekMobile"].HeaderText = "موبایل";
            dataGridView_Down.Columns["Address"].HeaderText = "آدرس";
            dataGridView_Down.Columns["MalekId"].Visible = false;
            dataGridView_Down.Columns["MalekGroupItemsId"].Visible = false;
            dataGridView_Down.Columns["MalekGroupId"].Visible = false;
            // Same settings logic as the upper grid, using the prefix "MalekinDefineFormDown" and
            // contextMenuStrip2.
            IList<ListColumnDTO> listORG1_down =
                m_SetupNetDA.FindDTO(HomePage.CurrentUser_Data.UserId, "MalekinDefineFormDown");
            if (listORG1_down.Count == 0)
            {
                for (int i = 1; i < dataGridView_Down.ColumnCount; i++)
                {
                    if (dataGridView_Down.Columns[i].Name == "MalekCode" || dataGridView_Down.Columns[i].Name == "MalekFullName" ||
                        dataGridView_Down.Columns[i].Name == "MalekTel" || dataGridView_Down.Columns[i].Name == "MalekMobile" ||
                        dataGridView_Down.Columns[i].Name == "Address")
                    {
                        t1 = new System.Windows.Forms.ToolStripMenuItem();
                        t1.CheckOnClick = true;
                        t1.Text = dataGridView_Down.Columns[i].HeaderText;
                        t1.Name = dataGridView_Down.Columns[i].Name;
                        if (t1.Name == "MalekFullName")
                        {
                            t1.Enabled = false;
                            t1.Checked = true;
                        }
                        t1.Checked = true;
                        // Default values for the lower grid, under keys such as
                        // "MalekinDefineFormDownAddress".
                        m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "MalekinDefineFormDown" + t1.Name, true);
                        m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "MalekinDefineFormDown" + t1.Name, 100);
                        contextMenuStrip2.Items.Add(t1);
                    }
                }
            }
            else
            {
                for (int i = 1; i < dataGridView_Down.ColumnCount; i++)
                {
                    if (dataGridView_Down.Columns[i].Name == "MalekCode" || dataGridView_Down.Columns[i].Name == "MalekFullName" ||
                        dataGridView_Down.Columns[i].Name == "MalekTel" || dataGridView_Down.Columns[i].Name == "MalekMobile" ||
                        dataGridView_Down.Columns[i].Name == "Address")
                    {
                        t1 = new System.Windows.Forms.ToolStripMenuItem();
                        t1.CheckOnClick = true;
                        t1.Text = dataGridView_Down.Columns[i].HeaderText;
                        t1.Name = dataGridView_Down.Columns[i].Name;
                        t1.Checked = false;
                        // A lower display column with no stored entry stays hidden and unchecked.
                        dataGridView_Down.Columns[t1.Name].Visible = false;
                        if (t1.Name == "MalekFullName")
                        {
                            t1.Checked = true;
                            t1.Enabled = false;
                        }
                        // The first matching key wins. A width assignment here also goes through
                        // dataGridView_Down_ColumnWidthChanged.
                        for (int k = 0; k < listORG1_down.Count; k++)
                        {
                            if ("MalekinDefineFormDown" + t1.Name == listORG1_down[k].Name)
                            {
                                t1.Checked = listORG1_down[k].HasShow;
                                dataGridView_Down.Columns[t1.Name].Visible = listORG1_down[k].HasShow;
                                dataGridView_Down.Columns[t1.Name].Width = listORG1_down[k].ColWidth;
                                break;
                            }
                        }
                        contextMenuStrip2.Items.Add(t1);
                    }
                }
            }
            // Right-clicking the lower grid opens its own toggle menu, independent of the upper
            // one.
            dataGridView_Down.ContextMenuStrip = contextMenuStrip2;
        }
        MalekGroupItemsDA m_MalekGroupItemsDA;
        CustomerDA m_CustomerDA;
        SetupNetDA m_SetupNetDA;
        int _MalekGroupId;
        ToolStripMenuItem t1;
        /// <summary>
        /// Public, so the same list object can be reached from outside the form. uiButton1_Click
        /// replaces its contents on confirm.
        /// </summary>
        public IList<MalekGroupItemsDATA> _theMalekGroupItems;
        private void MalekinDefineForm_Load(object sender, EventArgs e)
        {
            // toolStrip1 comes from BaseForm1. Hiding it and shrinking the form by its height
            // removes the space it would leave; a restored height below replaces this adjusted
            // value.
            toolStrip1.Visible = false;
            this.Height -= toolStrip1.Height;
            // The four values are looked up by name for the current user.
            // MalekinDefineForm_FormClosed writes them under the same names.
            int oldX = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "MalekinDefineFormLeft");
            int oldY = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "MalekinDefineFormTop");
            int oldH = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "MalekinDefineFormHeight");
            int oldW = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "MalekinDefineFormWidth");
            // The stored bounds are applied only when both the stored height and width are
            // positive; otherwise the designer size and default position stay. Left and Top are
            // not tested, so stored coordinates are used as they are.
            if (oldH > 0 && oldW > 0)
            {
                this.Left = oldX;
                this.Top = oldY;
                this.Height = oldH;
                this.Width = oldW;
            }
        }
        /// <summary>
        /// The three buttons, and F10, F11 and F4 in MalekinDefineForm_KeyDown, call the same three
        /// methods.
        /// </summary>
        private void button_AddMalek_Click(object sender, EventArgs e)
        {
            InsertToDownGrid();
        }
        private void button_DelOneMalek_Click(object sender, EventArgs e)
        {
            DelOneMalekFromDown();
        }
        private void button_DellAllMalek_Click(object sender, EventArgs e)
        {
            DellAllMalekFromDown();
        }
        /// <summary>
        /// Empties the lower grid by binding a new empty list. Nothing reaches _theMalekGroupItems
        /// until uiButton1_Click.
        /// </summary>
        void DellAllMalekFromDown()
        {
            IList<MalekGroupItemsDTO> MalekGroupDelAll = new List<MalekGroupItemsDTO>();
            dataGridView_Down.DataSource = MalekGroupDelAll;
        }
        /// <summary>
        /// Rebinds the lower grid to a copy of every row except the current one; for example, rows
        /// A, B, C with B current give A, C. With zero rows the loop does nothing and an empty list
        /// is bound. Only MalekId and the five display fields are copied.
        /// </summary>
        void DelOneMalekFromDown()
        {
            IList<MalekGroupItemsDTO> MalekGroupDelAll = new List<MalekGroupItemsDTO>();
            for (int i = 0; i < dataGridView_Down.RowCount; i++)
            {
                if (dataGridView_Down.CurrentRow.Index != i)
                {
                    MalekGroupItemsDTO j = new MalekGroupItemsDTO();
                    j.MalekId = Convert.ToInt32(dataGridView_Down.Rows[i].Cells["MalekId"].Value);
                    j.MalekCode = Convert.ToString(dataGridView_Down.Rows[i].Cells["MalekCode"].Value);
                    j.MalekFullName = Convert.ToString(dataGridView_Down.Rows[i].Cells["MalekFullName"].Value);
                    j.MalekTel = Convert.ToString(dataGridView_Down.Rows[i].Cells["MalekTel"].Value);
                    j.MalekMobile = Convert.ToString(dataGridView_Down.Rows[i].Cells["MalekMobile"].Value);
                    j.Address = Convert.ToString(dataGridView_Down.Rows[i].Cells["Address"].Value);
                    MalekGroupDelAll.Add(j);
                }
            }
            dataGridView_Down.DataSource = MalekGroupDelAll;
            // After a removal, selection and scroll go to the last row, not to the neighbour of
            // the removed row.
            if (dataGridView_Down.RowCount > 0)
            {
                dataGridView_Down.CurrentCell = dataGridView_Down.Rows[dataGridView_Down.RowCount - 1].Cells["MalekCode"];
                dataGridView_Down.FirstDisplayedScrollingRowIndex = dataGridView_Down.RowCount - 1;
            }
        }
        /// <summary>
        /// Adds the upper grid's current owner to the lower list. It does nothing if no upper row
        /// is current or if GetById finds no customer. Otherwise it copies the lower rows into a
        /// new list, appends the owner unless its MalekId is already present, and rebinds.
        /// </summary>
        void InsertToDownGrid()
        {
            if (dataGridView_Up.CurrentRow != null)
            {
                int MalekId = Convert.ToInt32(dataGridView_Up.CurrentRow.Cells["MalekId"].Value);
                CustomerData theMalek = m_CustomerDA.GetById(MalekId);
                if (theMalek != null)
                {
                    IList<MalekGroupItemsDTO> MalekGroupItemRow = new List<MalekGroupItemsDTO>();
                    MalekGroupItemsDTO j1;
                    for (int i = 0; i < dataGridView_Down.RowCount; i++)
                    {
                        j1 = new MalekGroupItemsDTO();
                        j1.MalekId = Convert.ToInt32(dataGridView_Down.Rows[i].Cells["MalekId"].Value);
                        j1.MalekCode = Convert.ToString(dataGridView_Down.Rows[i].Cells["MalekCode"].Value);
                        j1.MalekFullName = Convert.ToString(dataGridView_Down.Rows[i].Cells["MalekFullName"].Value);
                        j1.MalekTel = Convert.ToString(dataGridView_Down.Rows[i].Cells["MalekTel"].Value);
                        j1.MalekMobile = Convert.ToString(dataGridView_Down.Rows[i].Cells["MalekMobile"].Value);
                        j1.Address = Convert.ToString(dataGridView_Down.Rows[i].Cells["Address"].Value);
                        MalekGroupItemRow.Add(j1);
                    }
                    // Duplicates are matched by MalekId only. When one is found, both grids stay
                    // unchanged and the warning below is shown instead.
                    bool exist = false;
                    for (int i = 0; i < dataGridView_Down.RowCount; i++)
                    {
                        if (MalekId == Convert.ToInt32(dataGridView_Down.Rows[i].Cells["MalekId"].Value))
                        {
                            exist = true;
                            break;
                        }
                    }
                    if (!exist)
                    {
                        MalekGroupItemsDTO j = new MalekGroupItemsDTO();
                        j.MalekId = theMalek.CustomerId;
                        j.MalekCode = theMalek.CustomerCode;
                        j.MalekFullName = theMalek.FullName;
                        j.MalekTel = theMalek.OfficeTel;
                        j.MalekMobile = theMalek.OfficeMobile;
                        j.Address = theMalek.Address;
                        MalekGroupItemRow.Add(j);
                        dataGridView_Down.DataSource = MalekGroupItemRow;
                        // Moves the upper selection down one row, so repeated Enter or F10 adds
                        // successive owners. On the last row it stays put; for example, with 10
                        // rows and index 9 current. The scroll then follows CurrentRow, which is
                        // by then the new row.
                        if (dataGridView_Up.CurrentRow.Index < dataGridView_Up.RowCount - 1)
                        {
                            dataGridView_Up.CurrentCell = dataGridView_Up.Rows[dataGridView_Up.CurrentRow.Index + 1].Cells["MalekCode"];
                        }
                        dataGridView_Up.FirstDisplayedScrollingRowIndex = dataGridView_Up.CurrentRow.Index;
                        // The new owner is always the last row, so selecting and scrolling to
                        // RowCount - 1 brings it into view.
                        dataGridView_Down.CurrentCell = dataGridView_Down.Rows[dataGridView_Down.RowCount - 1].Cells["MalekCode"];
                        dataGridView_Down.FirstDisplayedScrollingRowIndex = dataGridView_Down.RowCount - 1;
                    }
                    else
                    {
                        MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nاین مالک در لیست وجود دارد ", " ", "بله", "", "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    }
                }
            }
        }
        /// <summary>
        /// RowIndex -1 is the column header row, so double-clicks on headers are ignored.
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
            // Enter on the upper grid adds the current owner, the same as F10. Handled marks the
            // key as consumed.
            if (e.KeyCode == Keys.Return)
            {
                InsertToDownGrid();
                e.Handled = true;
            }
        }
        /// <summary>
        /// Draws a 1-based row number (row index 4 shows "5") at the row's top, 45 pixels left of
        /// the grid's right edge, using the row header fore colour and the default cell font. The
        /// brush is disposed after each row.
        /// </summary>
        private void dataGridView_Up_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            using (SolidBrush b = new SolidBrush(dataGridView_Up.RowHeadersDefaultCellStyle.ForeColor))
            {
                e.Graphics.DrawString((e.RowIndex + 1).ToString(),
                dataGridView_Up.DefaultCellStyle.Font,
                b, e.RowBounds.Location.X + dataGridView_Up.Width - 45, e.RowBounds.Location.Y);
            }
        }
        /// <summary>
        /// Same row numbering for the lower grid, measured from its own width.
        /// </summary>
        private void dataGridView_Down_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            using (SolidBrush b = new SolidBrush(dataGridView_Down.RowHeadersDefaultCellStyle.ForeColor))
            {
                e.Graphics.DrawString((e.RowIndex + 1).ToString(),
                dataGridView_Down.DefaultCellStyle.Font,
                b, e.RowBounds.Location.X + dataGridView_Down.Width - 45, e.RowBounds.Location.Y);
            }
        }
        /// <summary>
        /// F10 adds the current upper owner, F11 removes the current lower row and F4 clears the
        /// lower list.
        /// </summary>
        private void MalekinDefineForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F10)
            {
                InsertToDownGrid();
            }
            else if (e.KeyCode == Keys.F11)
            {
                DelOneMalekFromDown();
            }
            else if (e.KeyCode == Keys.F4)
            {
                DellAllMalekFromDown();
            }
        }
        /// <summary>
        /// uiButton1 carries DialogResult.OK, so this runs on confirm. The shared list is cleared
        /// and refilled, in lower-grid row order, with new MalekGroupItemsDATA objects holding only
        /// MalekId; the earlier items and their TheMalek values leave the list.
        /// </summary>
        private void uiButton1_Click(object sender, EventArgs e)
        {
            _theMalekGroupItems.Clear();
            for (int i = 0; i < dataGridView_Down.RowCount; i++)
            {
                MalekGroupItemsDATA theMalekGroupItems = new MalekGroupItemsDATA();
                theMalekGroupItems.MalekId = Convert.ToInt32(dataGridView_Down.Rows[i].Cells["MalekId"].Value);
                _theMalekGroupItems.Add(theMalekGroupItems);
            }
        }
        /// <summary>
        /// Runs on every close, whether confirmed or cancelled, and records position and size for
        /// MalekinDefineForm_Load to restore.
        /// </summary>
        private void MalekinDefineForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "MalekinDefineFormLeft", this.Location.X);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "MalekinDefineFormTop", this.Location.Y);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "MalekinDefineFormHeight", this.Height);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "MalekinDefineFormWidth", this.Width);
        }
        /// <summary>
        /// Runs on every width change, including while the user drags a column edge. Each change
        /// writes the width under "MalekinDefineFormUp" plus the column name.
        /// </summary>
        private void dataGridView_Up_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "MalekinDefineFormUp" + e.Column.Name, dataGridView_Up.Columns[e.Column.Name].Width);
        }
        /// <summary>
        /// Same for the lower grid, under the "MalekinDefineFormDown" prefix.
        /// </summary>
        private void dataGridView_Down_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "MalekinDefineFormDown" + e.Column.Name, dataGridView_Down.Columns[e.Column.Name].Width);
        }
        /// <summary>
        /// CheckOnClick has already flipped the item's check mark; the switch flips the matching
        /// column so the two stay in step. The new visibility and current width are then written
        /// under the same key the constructor reads.
        /// </summary>
        private void contextMenuStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            switch (e.ClickedItem.Name)
            {
                case "MalekCode":
                    dataGridView_Up.Columns["MalekCode"].Visible = !dataGridView_Up.Columns["MalekCode"].Visible;
                    break;
                case "MalekFullName":
                    dataGridView_Up.Columns["MalekFullName"].Visible = !dataGridView_Up.Columns["MalekFullName"].Visible;
                    break;
                case "MalekTel":
                    dataGridView_Up.Columns["MalekTel"].Visible = !dataGridView_Up.Columns["MalekTel"].Visible;
                    break;
                case "MalekMobile":
                    dataGridView_Up.Columns["MalekMobile"].Visible = !dataGridView_Up.Columns["MalekMobile"].Visible;
                    break;
                case "Address":
                    dataGridView_Up.Columns["Address"].Visible = !dataGridView_Up.Columns["Address"].Visible;
                    break;
                default:
                    break;
            }
            m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "MalekinDefineFormUp" + e.ClickedItem.Name, dataGridView_Up.Columns[e.ClickedItem.Name].Visible);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "MalekinDefineFormUp" + e.ClickedItem.Name, dataGridView_Up.Columns[e.ClickedItem.Name].Width);
        }
        /// <summary>
        /// Lower-grid counterpart: the column is toggled, then its visibility and width are written
        /// under the "MalekinDefineFormDown" key.
        /// </summary>
        private void contextMenuStrip2_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            switch (e.ClickedItem.Name)
            {
                case "MalekCode":
                    dataGridView_Down.Columns["MalekCode"].Visible = !dataGridView_Down.Columns["MalekCode"].Visible;
                    break;
                case "MalekFullName":
                    dataGridView_Down.Columns["MalekFullName"].Visible = !dataGridView_Down.Columns["MalekFullName"].Visible;
                    break;
                case "MalekTel":
                    dataGridView_Down.Columns["MalekTel"].Visible = !dataGridView_Down.Columns["MalekTel"].Visible;
                    break;
                case "MalekMobile":
                    dataGridView_Down.Columns["MalekMobile"].Visible = !dataGridView_Down.Columns["MalekMobile"].Visible;
                    break;
                case "Address":
                    dataGridView_Down.Columns["Address"].Visible = !dataGridView_Down.Columns["Address"].Visible;
                    break;
                default:
                    break;
            }
            m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "MalekinDefineFormDown" + e.ClickedItem.Name, dataGridView_Down.Columns[e.ClickedItem.Name].Visible);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "MalekinDefineFormDown" + e.ClickedItem.Name, dataGridView_Down.Columns[e.ClickedItem.Name].Width);
        }
    }
}
