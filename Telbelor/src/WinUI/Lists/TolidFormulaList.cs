/*
 * Shows formula records from m_TolidFormulaDA.FindDTO in a grid. The records are filtered by
 * TypeLine ('T', 'J', or no filter) through three radio buttons and sorted by whichever column
 * header the user last clicked. Every reload builds its query from three shared fields
 * (WhereSqlDataGrid, ColumnSearch and _SortMode), so a handler must set them before it calls
 * FindDTO. Column visibility and width, and the form's bounds, are read from and saved to per-user
 * settings through m_SetupNetDA under keys prefixed "TolidFormulaList". Row actions re-read the
 * record by id and reload the grid when it is gone; uiButton1 stores the selected record in
 * myTolidFormula.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Telbelor.WinUI.Forms;
using Telbelor.Model.DTO;
using Telbelor.Model.Data;

namespace Telbelor.WinUI.Lists
{
    public class TolidFormulaList : BaseList1
    {


        /// <summary>
        /// Name of the grid column used both in the ORDER BY clause and as the column that both
        /// search handlers match against; header clicks replace it.
        /// </summary>
        public string ColumnSearch = "ProductName";
        /// <summary>
        /// WHERE clause text placed in front of " Order by ..."; a single space means no filter, as
        /// set by radioButton_All.
        /// </summary>
        public string WhereSqlDataGrid = "";
        /// <summary>
        /// Either " ASC " or " DESC "; the surrounding spaces let it be appended straight after
        /// ColumnSearch in the query text.
        /// </summary>
        public string _SortMode = " ASC ";
        private string _TypeFormula = "";
        private IContainer components;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem نمايشفرمولToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem2;
        private ToolStripMenuItem اصلاحفرمولToolStripMenuItem;
        private ContextMenuStrip contextMenuStrip2;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox1;
        private RadioButton radioButton_Tajziyeh;
        private RadioButton radioButton_Tolid;
        private ContextMenuStrip contextMenuStrip3;
        private ToolStripMenuItem NewTolidFormula;
        private ToolStripMenuItem NewTajziyehFomula;
        private ToolStripSeparator toolStripMenuItem3;
        private RadioButton radioButton_All;
        /// <summary>
        /// Data access for both the list query (FindDTO) and single records (GetById, Delete).
        /// </summary>
        private Telbelor.DA.TolidFormulaDA m_TolidFormulaDA;
        /// <summary>
        /// Alias of dataGridView1 assigned in the constructors; the column menu, width saving and
        /// StartsWith search go through it.
        /// </summary>
        public DataGridView dv;
        /// <summary>
        /// Set by dataGridView1_CellDoubleClick so dataGridView1_MouseDoubleClick can tell a header
        /// double-click from a row double-click.
        /// </summary>
        private bool _TitleClick = false;
        /// <summary>
        /// Scratch menu item reused by the constructor loops that build the column chooser.
        /// </summary>
        ToolStripMenuItem t1;
        Telbelor.DA.SetupNetDA m_SetupNetDA;
        Telbelor.DA.CommonDA m_CommonDA;
        /// <summary>
        /// Full record of the row that was current when uiButton1 was clicked, or null if no row
        /// was current.
        /// </summary>
        public TolidFormulaDATA myTolidFormula;
        /// <summary>
        /// Loads production formulas ('T') sorted ascending by ProductName, sets headers, and
        /// builds the column chooser from saved settings or defaults; this overload also hides
        /// panel1.
        /// </summary>
        public TolidFormulaList()
        {

            InitializeComponent();
            this.Text = "فرمول";
            this.tabControl1.TabPages[0].Text = "ليست فرمول";
            panel1.Visible = false;
            m_TolidFormulaDA = new Telbelor.DA.TolidFormulaDA();
            m_CommonDA = new Telbelor.DA.CommonDA();
            m_SetupNetDA = new Telbelor.DA.SetupNetDA();
            // Matches radioButton_Tolid, which the designer checks by default.
            WhereSqlDataGrid = " Where TypeLine='T' ";
            // With the initial values the query text is " Where TypeLine='T'  Order by ProductName
            // ASC ".
            this.dataGridView1.DataSource = m_TolidFormulaDA.FindDTO(WhereSqlDataGrid + " Order by " + ColumnSearch + _SortMode);
            // uiButton1 is enabled only when the query returned rows; every handler that reloads
            // the grid for a filter or search repeats this check.
            if (dataGridView1.RowCount > 0)
            {
                this.uiButton1.Enabled = true;
            }
            else
            {
                this.uiButton1.Enabled = false;
            }
            // Each column is looked up by name, so FindDTO's result must expose these five columns
            // or these lines fail.
            dataGridView1.Columns["TolidFormulaId"].HeaderText = "شماره ثابت فرمول";
            dataGridView1.Columns["ProductName"].HeaderText = "نام محصول";
            dataGridView1.Columns["UOMName"].HeaderText = "واحد";
            dataGridView1.Columns["UserName"].HeaderText = "كاربر";
            dataGridView1.Columns["Comment"].HeaderText = "شرح";
            dv = dataGridView1;
            if (_SortMode == " ASC ")
            {
                this.label_NoeSortValue.Text = "صعودی";
            }
            else
            {
                this.label_NoeSortValue.Text = "نزولی";
            }
            // Saved column settings for this user and list; an empty result is treated as the user
            // having none yet.
            IList<ListColumnDTO> _ListtColDTO = m_SetupNetDA.FindDTO(HomePage.CurrentUser_Data.UserId, "TolidFormulaList");
            // First-time path: the five named columns get a checked menu item, and their settings
            // are written as visible with width 100. Any other column gets an unchecked item, and
            // its grid visibility is left untouched.
            if (_ListtColDTO.Count == 0)
            {
                for (int i = 0; i < dv.ColumnCount; i++)
                {
                    t1 = new ToolStripMenuItem();
                    t1.CheckOnClick = true;
                    t1.Text = dv.Columns[i].HeaderText;
                    t1.Name = dv.Columns[i].Name;
                    if (t1.Name == "TolidFormulaId" || t1.Name == "ProductName" || t1.Name == "UOMName" || t1.Name == "UserName" || t1.Name == "Comment")
                    {
                        t1.Checked = true;
                        if (t1.Name == "TolidFormulaId")
                        {
                            // The id column's item is disabled, so it can't be toggled from the
                            // menu.
                            t1.Enabled = false;
                        }
                        // Keys join the list name and column name, e.g.
                        // "TolidFormulaListProductName"; UpdateBool stores visibility and UpdateId
                        // stores width.
                        m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "TolidFormulaList" + t1.Name, true);
                        m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "TolidFormulaList" + t1.Name, 100);
                    }
                    else
                    {                        
                        t1.Checked = false;
                    }
                    contextMenuStrip2.Items.Add(t1);
                }
            }
            else
            {
                // Saved-settings path: every column starts hidden and unchecked, and then its own
                // saved entry restores visibility and width. A column with no saved entry stays
                // hidden.
                for (int i = 0; i < dataGridView1.ColumnCount; i++)
                {
                    t1 = new ToolStripMenuItem();
                    t1.CheckOnClick = true;
                    t1.Text = dataGridView1.Columns[i].HeaderText;
                    t1.Name = dataGridView1.Columns[i].Name;
                    t1.Checked = false;
                    dataGridView1.Columns[t1.Name].Visible = false;
                    if (t1.Name == "TolidFormulaId")
                    {
                        t1.Enabled = false;
                    }
                    // Linear scan over the saved entries; the first one whose name equals the
                    // column's key is applied.
                    for (int j = 0; j < _ListtColDTO.Count; j++)
                    {
                        if ("TolidFormulaList" + t1.Name == _ListtColDTO[j].Name)
                        {
                            t1.Checked = _ListtColDTO[j].HasShow;
                            dataGridView1.Columns[t1.Name].Visible = _ListtColDTO[j].HasShow;
                            dataGridView1.Columns[t1.Name].Width = _ListtColDTO[j].ColWidth;
                            break;
                        }
                    }
                    contextMenuStrip2.Items.Add(t1);
                }
            }
            // Right-clicking the grid opens this column chooser, handled by
            // contextMenuStrip2_ItemClicked.
            dv.ContextMenuStrip = this.contextMenuStrip2;
            this.label_SearchValue.Text = "نام محصول";
            // Puts the caret in the StartsWith box so the user can start typing at once.
            this.textBox_StartWith.Select();
        }
        /// <summary>
        /// Builds the same query, headers and column chooser as the parameterless constructor, but
        /// leaves panel1 at its designer visibility.
        /// </summary>
        public TolidFormulaList(int p)
        {

            InitializeComponent();
            this.Text = "فرمول";
            this.tabControl1.TabPages[0].Text = "ليست فرمول";
            m_TolidFormulaDA = new Telbelor.DA.TolidFormulaDA();
            m_CommonDA = new Telbelor.DA.CommonDA();
            m_SetupNetDA = new Telbelor.DA.SetupNetDA();
            WhereSqlDataGrid = " Where TypeLine='T' ";
            this.dataGridView1.DataSource = m_TolidFormulaDA.FindDTO(WhereSqlDataGrid + " Order by " + ColumnSearch + _SortMode);
            if (dataGridView1.RowCount > 0)
            {
                this.uiButton1.Enabled = true;
            }
            else
            {
                this.uiButton1.Enabled = false;
            }
            dataGridView1.Columns["TolidFormulaId"].HeaderText = "شماره ثابت فرمول";
            dataGridView1.Columns["ProductName"].HeaderText = "نام محصول";
            dataGridView1.Columns["UOMName"].HeaderText = "واحد";
            dataGridView1.Columns["UserName"].HeaderText = "كاربر";
            dataGridView1.Columns["Comment"].HeaderText = "شرح";
            dv = dataGridView1;
            if (_SortMode == " ASC ")
            {
                this.label_NoeSortValue.Text = "صعودی";
            }
            else
            {
                this.label_NoeSortValue.Text = "نزولی";
            }
            IList<ListColumnDTO> _ListtColDTO = m_SetupNetDA.FindDTO(HomePage.CurrentUser_Data.UserId, "TolidFormulaList");
            // Same first-time versus saved-settings branching as in the parameterless constructor.
            if (_ListtColDTO.Count == 0)
            {
                for (int i = 0; i < dv.ColumnCount; i++)
                {
                    t1 = new ToolStripMenuItem();
                    t1.CheckOnClick = true;
                    t1.Text = dv.Columns[i].HeaderText;
                    t1.Name = dv.Columns[i].Name;
                    if (t1.Name == "TolidFormulaId" || t1.Name == "ProductName" || t1.Name == "UOMName" || t1.Name == "UserName" || t1.Name == "Comment")
                    {
                        t1.Checked = true;
                        if (t1.Name == "TolidFormulaId")
                        {
                            t1.Enabled = false;
                        }
                        m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "TolidFormulaList" + t1.Name, true);
                        m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "TolidFormulaList" + t1.Name, 100);
                    }
                    else
                    {
                        t1.Checked = false;
                    }
                    contextMenuStrip2.Items.Add(t1);
                }
            }
            else
            {
                for (int i = 0; i < dataGridView1.ColumnCount; i++)
                {
                    t1 = new ToolStripMenuItem();
                    t1.CheckOnClick = true;
                    t1.Text = dataGridView1.Columns[i].HeaderText;
                    t1.Name = dataGridView1.Columns[i].Name;
                    t1.Checked = false;
                    dataGridView1.Columns[t1.Name].Visible = false;
                    if (t1.Name == "TolidFormulaId")
                    {
                        t1.Enabled = false;
                    }
                    for (int j = 0; j < _ListtColDTO.Count; j++)
                    {
                        if ("TolidFormulaList" + t1.Name == _ListtColDTO[j].Name)
                        {
                            t1.Checked = _ListtColDTO[j].HasShow;
                            dataGridView1.Columns[t1.Name].Visible = _ListtColDTO[j].HasShow;
                            dataGridView1.Columns[t1.Name].Width = _ListtColDTO[j].ColWidth;
                            break;
                        }
                    }
                    contextMenuStrip2.Items.Add(t1);
                }
            }
            dv.ContextMenuStrip = this.contextMenuStrip2;
            this.label_SearchValue.Text = "نام محصول";
            this.textBox_StartWith.Select();
        }
        /// <summary>
        /// Applies database, bounds and permission rules once the form loads; the handlers repeat
        /// some of these checks themselves.
        /// </summary>
        private void TolidFormulaList_Load(object sender, EventArgs e)
        {
            // IndexOf > 0 is true only when an underscore appears at position 1 or later in the
            // database name. A name with no underscore, or with one only at position 0, keeps
            // these controls.
            if (Telbelor.WinUI.Forms.SplashForm.myDataBase.IndexOf("_") > 0)
            {
                this.New_toolStripButton.Visible = false;
                this.New_toolStripButton.Enabled = false;
                this.Edit_toolStripButton.Visible = false;
                this.Edit_toolStripButton.Enabled = false;
                this.Delete_toolStripButton.Visible = false;
                this.Delete_toolStripButton.Enabled = false;
                this.toolStripSeparator1.Visible = false;
                this.toolStripSeparator2.Visible = false;
                this.toolStripSeparator3.Visible = false;
                this.toolStripSeparator4.Visible = false;
                this.Sayer_toolStripButton.Visible = false;
                this.ToolStripMenuItem_Sayer1.Visible = false;
                this.ToolStripMenuItem_Sayer1.Enabled = false;
                this.ToolStripMenuItem_Sayer2.Visible = false;
                this.ToolStripMenuItem_Sayer2.Enabled = false;
                this.ToolStripMenuItem_Sayer5.Visible = false;
                this.ToolStripMenuItem_Sayer5.Enabled = false;               
            }
            // These four values are written by TolidFormulaList_FormClosed on the previous close.
            int Left = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "TolidFormulaListFormLeft");
            int Top = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "TolidFormulaListFormTop");
            int Height = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "TolidFormulaListFormHeight");
            int Width = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "TolidFormulaListFormWidth");
            // The saved position is applied only together with a positive height and width;
            // otherwise the designer size and location stay.
            if (Height > 0 && Width > 0)
            {
                this.Left = Left;
                this.Top = Top;
                this.Height = Height;
                this.Width = Width;
            }
            dataGridView2.Visible = false;
            if (!HomePage.CurrentUser_Data.TolidFormula && !HomePage.CurrentUser_Data.SuperVisor)
            {
                // Close is requested here, but the remaining statements of this handler still run.
                this.Close();
            }
            // Only Enabled is set here, so buttons hidden by the underscore branch above stay
            // hidden.
            this.New_toolStripButton.Enabled = HomePage.CurrentUser_Data.NewTolidFormula || HomePage.CurrentUser_Data.SuperVisor;
            this.Edit_toolStripButton.Enabled = HomePage.CurrentUser_Data.EditTolidFormula || HomePage.CurrentUser_Data.SuperVisor;
            this.Delete_toolStripButton.Enabled = HomePage.CurrentUser_Data.DeleteTolidFormula || HomePage.CurrentUser_Data.SuperVisor;
            this.Print_toolStripButton.Enabled = HomePage.CurrentUser_Data.PrintTolidFormula || HomePage.CurrentUser_Data.SuperVisor;
            // The Sayer button is disposed outright, not just hidden.
            this.Sayer_toolStripButton.Dispose();
            this.toolStripSeparator5.Visible = false;
        }

        /// <summary>
        /// A RowIndex of -1 means the header was double-clicked; the flag is read by
        /// dataGridView1_MouseDoubleClick, which relies on this handler running first.
        /// </summary>
        protected override void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex == -1)
            {
                _TitleClick = true; return;
            }
            _TitleClick = false;

        }
        protected override void dataGridView1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (this.dataGridView1.CurrentRow != null)
            {
                if (!_TitleClick)
                {
                    // Opens the view/edit menu at the mouse point shifted 100 pixels down, with
                    // the coordinates taken relative to the form.
                    this.contextMenuStrip1.Show(this, e.X, e.Y + 100);
                }

            }
        }

        /// <summary>
        /// Each header click flips the direction and makes the clicked column the sort and search
        /// column. For example, clicking UOMName while ascending with production selected reloads
        /// with " Where TypeLine='T'  Order by UOMName DESC ". The flip applies even when a
        /// different column is clicked.
        /// </summary>
        protected override void dataGridView1_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {

            if (_SortMode == " ASC ")
            {
                _SortMode = " DESC ";
            }
            else _SortMode = " ASC ";
            label_SearchValue.Text = dataGridView1.Columns[e.ColumnIndex].HeaderText;
            ColumnSearch = dataGridView1.Columns[e.ColumnIndex].Name;
            // The WHERE clause is rebuilt from the radio buttons alone, so any Like filter set by
            // button_Biyab_Click is dropped.
            if (this.radioButton_Tajziyeh.Checked)
            {
                WhereSqlDataGrid = " Where TypeLine='J' ";
            }
            else if (this.radioButton_Tolid.Checked)
            {
                WhereSqlDataGrid = " Where TypeLine='T' ";
            }
            else
            {
                WhereSqlDataGrid = " ";
            }
            dataGridView1.DataSource = m_TolidFormulaDA.FindDTO(WhereSqlDataGrid + " Order by " + ColumnSearch + _SortMode);
            if (dataGridView1.RowCount > 0)
            {
                this.uiButton1.Enabled = true;
            }
            else
            {
                this.uiButton1.Enabled = false;
            }
            if (_SortMode == " ASC ")
            {
                this.label_NoeSortValue.Text = "صعودی";
            }
            else
            {
                this.label_NoeSortValue.Text = "نزولی";
            }
            this.textBox_StartWith.Focus();
        }
        protected override void New_toolStripButton_Click(object sender, EventArgs e)
        {
            // Opens the menu for choosing a new production or Tajziyeh formula, just below the
            // toolbar and 50 pixels left of its right edge.
            this.contextMenuStrip3.Show(this.toolStrip1, this.toolStrip1.Right - 50, this.toolStrip1.Top + this.toolStrip1.Height);
        }
        /// <summary>
        /// Opens the selected formula in TolidFormulaForm after re-checking rights and that the
        /// record still exists.
        /// </summary>
        protected override void Edit_toolStripButton_Click(object sender, EventArgs e)
        {

            if (dataGridView1.CurrentRow != null)
            {
                if (!HomePage.CurrentUser_Data.EditTolidFormula && !HomePage.CurrentUser_Data.SuperVisor) return;

                int Id = 0;
                // The id is read from the TolidFormulaId cell even when that column is hidden.
                Id = Convert.ToInt32(dataGridView1.CurrentRow.Cells["TolidFormulaId"].Value);
                TolidFormulaDATA _TolidFormula = m_TolidFormulaDA.GetById(Id);
                // A null record means the row no longer exists in the database; the grid is
                // reloaded so the stale row disappears.
                if (_TolidFormula == null)
                {
                    MessageBox.Show("فاکتور مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    dataGridView1.DataSource = m_TolidFormulaDA.FindDTO(WhereSqlDataGrid + " Order by " + ColumnSearch + _SortMode);
                    return;
                }
                TolidFormulaForm _TolidFormulaForm = new TolidFormulaForm(_TolidFormula);
                _TolidFormulaForm.ShowDialog();
                int RowIndex = dataGridView1.CurrentRow.Index;
                // The grid is reloaded after the dialog closes, whatever its result, so edits
                // appear with the current filter and sort.
                dataGridView1.DataSource = m_TolidFormulaDA.FindDTO(WhereSqlDataGrid + " Order by " + ColumnSearch + _SortMode);
            }
        }
        /// <summary>
        /// Deletes the selected formula after the database-name check, a rights check, an existence
        /// check and a confirmation.
        /// </summary>
        protected override void Delete_toolStripButton_Click(object sender, EventArgs e)
        {
            if (Telbelor.WinUI.Forms.SplashForm.myDataBase.IndexOf("_") > 0) return;
            if (dataGridView1.CurrentRow != null)
            {
                if (!HomePage.CurrentUser_Data.DeleteTolidFormula && !HomePage.CurrentUser_Data.SuperVisor) return;

                int Id = 0;
                Id = Convert.ToInt32(dataGridView1.CurrentRow.Cells["TolidFormulaId"].Value);
                TolidFormulaDATA _TolidFormula = m_TolidFormulaDA.GetById(Id);
                if (_TolidFormula == null)
                {
                    MessageBox.Show("فاکتور مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    dataGridView1.DataSource = m_TolidFormulaDA.FindDTO(WhereSqlDataGrid + " Order by " + ColumnSearch + _SortMode);
                    return;
                }
                // Only the OK result deletes; any other closing of the message box leaves the
                // record alone.
                if (MsgBox.ShowMessage(0, " آیا از حذف سطر مربوطه مطمئن هستید ؟", " ", "بله", "خیر", "", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == DialogResult.OK)
                {
                    // The record is fetched again after confirmation, because the dialog may stay
                    // open while another user removes the row.
                    _TolidFormula = m_TolidFormulaDA.GetById(Id);
                    if (_TolidFormula == null)
                    {
                        MessageBox.Show("فاکتور مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                        dataGridView1.DataSource = m_TolidFormulaDA.FindDTO(WhereSqlDataGrid + " Order by " + ColumnSearch + _SortMode);
                        return;
                    }
                    m_TolidFormulaDA.Delete(Id);
                    dataGridView1.DataSource = m_TolidFormulaDA.FindDTO(WhereSqlDataGrid + " Order by " + ColumnSearch + _SortMode);
                }

            }
        }
        /// <summary>
        /// Opens the print form without a record, unlike the view menu item, which passes the
        /// selected formula.
        /// </summary>
        protected override void Print_toolStripButton_Click(object sender, EventArgs e)
        {
            if (!HomePage.CurrentUser_Data.PrintTolidFormula && !HomePage.CurrentUser_Data.SuperVisor) return;
            Telbelor.WinUI.Forms.AdvancedPrintForm.TolidFormulaAdvancedPrintForm _TolidFormulaAdvancedPrintForm = new Forms.AdvancedPrintForm.TolidFormulaAdvancedPrintForm();
            _TolidFormulaAdvancedPrintForm.ShowDialog();
        }
        /// <summary>
        /// Stores the full record of the current row for a caller; with no current row the field is
        /// cleared to null.
        /// </summary>
        private void uiButton1_Click(object sender, EventArgs e)
        {
            if (this.dataGridView1.CurrentRow != null)
            {
                myTolidFormula = m_TolidFormulaDA.GetById(Convert.ToInt32(this.dataGridView1.CurrentRow.Cells["TolidFormulaId"].Value));
            }
            else myTolidFormula = null;

        }
        /// <summary>
        /// Viewing is gated by the Print right, not the Edit right, and opens the print form with
        /// the selected record.
        /// </summary>
        private void نمايشفرمولToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow != null)
            {
                if (!HomePage.CurrentUser_Data.PrintTolidFormula && !HomePage.CurrentUser_Data.SuperVisor) return;
                int Id = Convert.ToInt32(dataGridView1.CurrentRow.Cells["TolidFormulaId"].Value);
                TolidFormulaDATA _TolidFormula = m_TolidFormulaDA.GetById(Id);
                if (_TolidFormula == null)
                {
                    MessageBox.Show("فاکتور مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    dataGridView1.DataSource = m_TolidFormulaDA.FindDTO(WhereSqlDataGrid + " Order by " + ColumnSearch + _SortMode);
                    return;
                }
                Telbelor.WinUI.Forms.AdvancedPrintForm.TolidFormulaAdvancedPrintForm _TolidFormulaAdvancedPrintForm = new Forms.AdvancedPrintForm.TolidFormulaAdvancedPrintForm(_TolidFormula);
                _TolidFormulaAdvancedPrintForm.ShowDialog();
            }
        }
        /// <summary>
        /// Same flow as Edit_toolStripButton_Click: rights check, existence check, edit dialog,
        /// reload.
        /// </summary>
        private void اصلاحفرمولToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow != null)
            {
                if (!HomePage.CurrentUser_Data.EditTolidFormula && !HomePage.CurrentUser_Data.SuperVisor) return;

                int Id = 0;
                Id = Convert.ToInt32(dataGridView1.CurrentRow.Cells["TolidFormulaId"].Value);
                TolidFormulaDATA _TolidFormula = m_TolidFormulaDA.GetById(Id);
                if (_TolidFormula == null)
                {
                    MessageBox.Show("فاکتور مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    dataGridView1.DataSource = m_TolidFormulaDA.FindDTO(WhereSqlDataGrid + " Order by " + ColumnSearch + _SortMode);
                    return;
                }
                TolidFormulaForm _TolidFormulaForm = new Telbelor.WinUI.Forms.TolidFormulaForm(_TolidFormula);
                _TolidFormulaForm.ShowDialog();
                int RowIndex = dataGridView1.CurrentRow.Index;
                dataGridView1.DataSource = m_TolidFormulaDA.FindDTO(WhereSqlDataGrid + " Order by " + ColumnSearch + _SortMode);
            }
        }
        private void توليدToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Every resize resets the splitter to 291 pixels, overriding the designer's 279 and any
        /// user drag.
        /// </summary>
        private void TolidFormulaList_Resize(object sender, EventArgs e)
        {
            this.splitContainer1.SplitterDistance = 291;
        }



        /// <summary>
        /// Toggles the grid column whose name matches the clicked item, then saves that column's
        /// current visibility and width. CheckOnClick flips the item's check mark separately from
        /// this switch.
        /// </summary>
        private void contextMenuStrip2_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            switch (e.ClickedItem.Name)
            {
                case "TolidFormulaId": dv.Columns["TolidFormulaId"].Visible = !dv.Columns["TolidFormulaId"].Visible; break;
                case "ProductName": dv.Columns["ProductName"].Visible = !dv.Columns["ProductName"].Visible; break;
                case "UOMName": dv.Columns["UOMName"].Visible = !dv.Columns["UOMName"].Visible; break;
                case "UserName": dv.Columns["UserName"].Visible = !dv.Columns["UserName"].Visible; break;
                case "Comment": dv.Columns["Comment"].Visible = !dv.Columns["Comment"].Visible; break;
            }
            // The item name is also the grid column name, since the constructors build each item
            // from a column.
            m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "TolidFormulaList" + e.ClickedItem.Name, dv.Columns[e.ClickedItem.Name].Visible);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "TolidFormulaList" + e.ClickedItem.Name, dv.Columns[e.ClickedItem.Name].Width);
        }
        /// <summary>
        /// Each width change saves only the width of that one column, under the same key as its
        /// visibility.
        /// </summary>
        protected override void dataGridView1_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "TolidFormulaList" + e.Column.Name, dv.Columns[e.Column.Name].Width);
        }
        /// <summary>
        /// Saves the form's last position and size for TolidFormulaList_Load to restore.
        /// </summary>
        private void TolidFormulaList_FormClosed(object sender, FormClosedEventArgs e)
        {
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "TolidFormulaListFormLeft", this.Location.X);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "TolidFormulaListFormTop", this.Location.Y);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "TolidFormulaListFormHeight", this.Height);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "TolidFormulaListFormWidth", this.Width);
        }
        /// <summary>
        /// Opens an empty production formula ('T') after the database-name and rights checks, then
        /// reloads with the current filter and sort.
        /// </summary>
        private void NewTolidFormula_Click(object sender, EventArgs e)
        {
            if (Telbelor.WinUI.Forms.SplashForm.myDataBase.IndexOf("_") > 0) return;
            if (!HomePage.CurrentUser_Data.NewTolidFormula && !HomePage.CurrentUser_Data.SuperVisor) return;
            Telbelor.WinUI.Forms.TolidFormulaForm _TolidFormula = new Telbelor.WinUI.Forms.TolidFormulaForm('T');
            _TolidFormula.ShowDialog();
            dataGridView1.DataSource = m_TolidFormulaDA.FindDTO(WhereSqlDataGrid + " Order by " + ColumnSearch + _SortMode);
        }

        /// <summary>
        /// Same as NewTolidFormula_Click but opens the form with 'J'.
        /// </summary>
        private void NewTajziyehFomula_Click(object sender, EventArgs e)
        {
            if (Telbelor.WinUI.Forms.SplashForm.myDataBase.IndexOf("_") > 0) return;
            if (!HomePage.CurrentUser_Data.NewTolidFormula && !HomePage.CurrentUser_Data.SuperVisor) return;
            Telbelor.WinUI.Forms.TolidFormulaForm _TolidFormula = new Telbelor.WinUI.Forms.TolidFormulaForm('J');
            _TolidFormula.ShowDialog();
            dataGridView1.DataSource = m_TolidFormulaDA.FindDTO(WhereSqlDataGrid + " Order by " + ColumnSearch + _SortMode);
        }

        /// <summary>
        /// CheckedChanged fires on both the button that loses its check and the one that gains it,
        /// so the Checked test makes only the newly selected one reload. The sort column and
        /// direction are kept, while any Like filter is replaced.
        /// </summary>
        private void radioButton_Tajziyeh_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_Tajziyeh.Checked)
            {
                WhereSqlDataGrid = " Where TypeLine='J' ";
                dataGridView1.DataSource = m_TolidFormulaDA.FindDTO(WhereSqlDataGrid + " Order by " + ColumnSearch + _SortMode);
                if (dataGridView1.RowCount > 0)
                {
                    this.uiButton1.Enabled = true;
                }
                else
                {
                    this.uiButton1.Enabled = false;
                }
            }
        }

        private void radioButton_All_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_All.Checked)
            {
                WhereSqlDataGrid = " ";
                dataGridView1.DataSource = m_TolidFormulaDA.FindDTO(WhereSqlDataGrid + " Order by " + ColumnSearch + _SortMode);
                if (dataGridView1.RowCount > 0)
                {
                    this.uiButton1.Enabled = true;
                }
                else
                {
                    this.uiButton1.Enabled = false;
                }
            }
        }

        private void radioButton_Tolid_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_Tolid.Checked)
            {
                WhereSqlDataGrid = " Where TypeLine='T' ";
                dataGridView1.DataSource = m_TolidFormulaDA.FindDTO(WhereSqlDataGrid + " Order by " + ColumnSearch + _SortMode);
                if (dataGridView1.RowCount > 0)
                {
                    this.uiButton1.Enabled = true;
                }
                else
                {
                    this.uiButton1.Enabled = false;
                }
            }
        }
        /// <summary>
        /// Scans the loaded rows in order and selects and scrolls to the first whose ColumnSearch
        /// value starts with the trimmed, SafeFarsiStr-processed text. Matching uses
        /// string.StartsWith(string) rules; empty text matches the first row.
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

        /// <summary>
        /// Runs a server-side Like search on ColumnSearch and does nothing when the box is empty.
        /// Single quotes are doubled, so typing ab with production selected gives " Where
        /// TypeLine='T' AND (ProductName Like '%ab%') ".
        /// </summary>
        private void button_Biyab_Click(object sender, EventArgs e)
        {
            if (textBox_Contain.Text.Length > 0)
            {
                if (this.radioButton_Tajziyeh.Checked)
                {
                    WhereSqlDataGrid = " Where TypeLine='J' AND (" + ColumnSearch + " Like '%" + SafeFarsiStr(textBox_Contain.Text).Replace("'", "''") + "%') ";
                }
                else if (this.radioButton_Tolid.Checked)
                {
                    WhereSqlDataGrid = " Where TypeLine='T' AND (" + ColumnSearch + " Like '%" + SafeFarsiStr(textBox_Contain.Text).Replace("'", "''") + "%') ";
                }
                else
                {
                    // With "All" selected, only the Like condition is applied.
                    WhereSqlDataGrid = " Where  (" + ColumnSearch + " Like '%" + SafeFarsiStr(textBox_Contain.Text).Replace("'", "''") + "%') ";
                }
                dataGridView1.DataSource = m_TolidFormulaDA.FindDTO(WhereSqlDataGrid + " Order by " + ColumnSearch + _SortMode);
                if (dataGridView1.RowCount > 0)
                {
                    this.uiButton1.Enabled = true;
                }
                else
                {
                    this.uiButton1.Enabled = false;
                }
            }
        }

        #region Component Designer generated code
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The designer container holds the three context menus created with it, so disposing
            // it disposes them too.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.نمايشفرمولToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.اصلاحفرمولToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStrip2 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.uiGroupBox1 = new Janus.Windows.EditControls.UIGroupBox();
            this.radioButton_All = new System.Windows.Forms.RadioButton();
            this.radioButton_Tajziyeh = new System.Windows.Forms.RadioButton();
            this.radioButton_Tolid = new System.Windows.Forms.RadioButton();
            this.contextMenuStrip3 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.NewTolidFormula = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripSeparator();
            this.NewTajziyehFomula = new System.Windows.Forms.ToolStripMenuItem();
            this.panel1.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox_SearchType)).BeginInit();
            this.uiGroupBox_SearchType.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).BeginInit();
            this.uiGroupBox1.SuspendLayout();
            this.contextMenuStrip3.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Location = new System.Drawing.Point(0, 500);
            this.panel1.Size = new System.Drawing.Size(922, 57);
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Location = new System.Drawing.Point(0, 59);
            this.splitContainer1.Panel1.Controls.Add(this.uiGroupBox1);
            this.splitContainer1.Size = new System.Drawing.Size(922, 441);
            this.splitContainer1.SplitterDistance = 279;
            // 
            // label_SearchValue
            // 
            this.label_SearchValue.Location = new System.Drawing.Point(20, 48);
            // 
            // textBox_StartWith
            // 
            this.textBox_StartWith.TextChanged += new System.EventHandler(this.textBox_StartWith_TextChanged);
            // 
            // label_SearchText
            // 
            this.label_SearchText.Location = new System.Drawing.Point(154, 48);
            // 
            // tabPage1
            // 
            this.tabPage1.Size = new System.Drawing.Size(626, 405);
            // 
            // tabControl1
            // 
            this.tabControl1.Size = new System.Drawing.Size(634, 437);
            // 
            // label_NoeSortValue
            // 
            this.label_NoeSortValue.Location = new System.Drawing.Point(53, 19);
            // 
            // label_NoeSortText
            // 
            this.label_NoeSortText.Location = new System.Drawing.Point(146, 19);
            // 
            // textBox_Contain
            // 
            this.textBox_Contain.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            // 
            // radioButton_StartWith
            // 
            this.radioButton_StartWith.Checked = true;
            this.radioButton_StartWith.TabStop = true;
            // 
            // uiGroupBox_SearchType
            // 
            this.uiGroupBox_SearchType.Location = new System.Drawing.Point(9, 86);
            this.uiGroupBox_SearchType.Size = new System.Drawing.Size(259, 111);
            this.button_Biyab.Click += new System.EventHandler(this.button_Biyab_Click);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.نمايشفرمولToolStripMenuItem,
            this.toolStripMenuItem2,
            this.اصلاحفرمولToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.contextMenuStrip1.Size = new System.Drawing.Size(141, 54);
            // 
            // نمايشفرمولToolStripMenuItem
            // 
            this.نمايشفرمولToolStripMenuItem.Name = "نمايشفرمولToolStripMenuItem";
            this.نمايشفرمولToolStripMenuItem.Size = new System.Drawing.Size(140, 22);
            this.نمايشفرمولToolStripMenuItem.Text = "نمايش فرمول";
            this.نمايشفرمولToolStripMenuItem.Click += new System.EventHandler(this.نمايشفرمولToolStripMenuItem_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(137, 6);
            // 
            // اصلاحفرمولToolStripMenuItem
            // 
            this.اصلاحفرمولToolStripMenuItem.Name = "اصلاحفرمولToolStripMenuItem";
            this.اصلاحفرمولToolStripMenuItem.Size = new System.Drawing.Size(140, 22);
            this.اصلاحفرمولToolStripMenuItem.Text = "اصلاح فرمول";
            this.اصلاحفرمولToolStripMenuItem.Click += new System.EventHandler(this.اصلاحفرمولToolStripMenuItem_Click);
            // 
            // contextMenuStrip2
            // 
            this.contextMenuStrip2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.contextMenuStrip2.Name = "contextMenuStrip2";
            this.contextMenuStrip2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.contextMenuStrip2.Size = new System.Drawing.Size(61, 4);
            this.contextMenuStrip2.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.contextMenuStrip2_ItemClicked);
            // 
            // uiGroupBox1
            // 
            this.uiGroupBox1.Controls.Add(this.radioButton_All);
            this.uiGroupBox1.Controls.Add(this.radioButton_Tajziyeh);
            this.uiGroupBox1.Controls.Add(this.radioButton_Tolid);
            this.uiGroupBox1.Location = new System.Drawing.Point(9, 218);
            this.uiGroupBox1.Name = "uiGroupBox1";
            this.uiGroupBox1.Size = new System.Drawing.Size(256, 113);
            this.uiGroupBox1.TabIndex = 9;
            this.uiGroupBox1.Text = "نوع فرمول   ";
            // 
            // radioButton_All
            // 
            this.radioButton_All.AutoSize = true;
            this.radioButton_All.Location = new System.Drawing.Point(132, 78);
            this.radioButton_All.Name = "radioButton_All";
            this.radioButton_All.Size = new System.Drawing.Size(48, 22);
            this.radioButton_All.TabIndex = 2;
            this.radioButton_All.Text = "همه";
            this.radioButton_All.UseCompatibleTextRendering = true;
            this.radioButton_All.UseVisualStyleBackColor = true;
            this.radioButton_All.CheckedChanged += new System.EventHandler(this.radioButton_All_CheckedChanged);
            // 
            // radioButton_Tajziyeh
            // 
            this.radioButton_Tajziyeh.AutoSize = true;
            this.radioButton_Tajziyeh.Location = new System.Drawing.Point(91, 50);
            this.radioButton_Tajziyeh.Name = "radioButton_Tajziyeh";
            this.radioButton_Tajziyeh.Size = new System.Drawing.Size(89, 22);
            this.radioButton_Tajziyeh.TabIndex = 1;
            this.radioButton_Tajziyeh.Text = "فرمول تجزیه";
            this.radioButton_Tajziyeh.UseCompatibleTextRendering = true;
            this.radioButton_Tajziyeh.UseVisualStyleBackColor = true;
            this.radioButton_Tajziyeh.CheckedChanged += new System.EventHandler(this.radioButton_Tajziyeh_CheckedChanged);
            // 
            // radioButton_Tolid
            // 
            this.radioButton_Tolid.AutoSize = true;
            this.radioButton_Tolid.Checked = true;
            this.radioButton_Tolid.Location = new System.Drawing.Point(95, 22);
            this.radioButton_Tolid.Name = "radioButton_Tolid";
            this.radioButton_Tolid.Size = new System.Drawing.Size(85, 22);
            this.radioButton_Tolid.TabIndex = 0;
            this.radioButton_Tolid.TabStop = true;
            this.radioButton_Tolid.Text = "فرمول تولید";
            this.radioButton_Tolid.UseCompatibleTextRendering = true;
            this.radioButton_Tolid.UseVisualStyleBackColor = true;
            this.radioButton_Tolid.CheckedChanged += new System.EventHandler(this.radioButton_Tolid_CheckedChanged);
            // 
            // contextMenuStrip3
            // 
            this.contextMenuStrip3.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.contextMenuStrip3.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.NewTolidFormula,
            this.toolStripMenuItem3,
            this.NewTajziyehFomula});
            this.contextMenuStrip3.Name = "contextMenuStrip3";
            this.contextMenuStrip3.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.contextMenuStrip3.Size = new System.Drawing.Size(153, 76);
            // 
            // NewTolidFormula
            // 
            this.NewTolidFormula.Name = "NewTolidFormula";
            this.NewTolidFormula.Size = new System.Drawing.Size(152, 22);
            this.NewTolidFormula.Text = "فرمول تولید";
            this.NewTolidFormula.Click += new System.EventHandler(this.NewTolidFormula_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(149, 6);
            // 
            // NewTajziyehFomula
            // 
            this.NewTajziyehFomula.Name = "NewTajziyehFomula";
            this.NewTajziyehFomula.Size = new System.Drawing.Size(152, 22);
            this.NewTajziyehFomula.Text = "فرمول تجزیه";
            this.NewTajziyehFomula.Click += new System.EventHandler(this.NewTajziyehFomula_Click);
            // 
            // TolidFormulaList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(922, 579);
            this.Margin = new System.Windows.Forms.Padding(6);
            this.Name = "TolidFormulaList";
            this.Text = "TolidFormulaList";
            this.Load += new System.EventHandler(this.TolidFormulaList_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.TolidFormulaList_FormClosed);
            this.Resize += new System.EventHandler(this.TolidFormulaList_Resize);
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
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).EndInit();
            this.uiGroupBox1.ResumeLayout(false);
            this.uiGroupBox1.PerformLayout();
            this.contextMenuStrip3.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        #endregion
    }
}
