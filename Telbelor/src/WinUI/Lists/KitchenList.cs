/*
 * Shows kitchen records in a sortable, searchable grid and lets permitted users add, edit and
 * delete them, or take the selected one through uiButton1. Each constructor loads rows from
 * KitchenDA.FindDTO with a query built from three static strings: a where clause, a sort column
 * and a sort direction. Header clicks, the contains search and the starts-with radio button
 * rebuild that query and rebind the grid. Load applies the user's permissions and restores window
 * geometry and column widths from SetupNetDA; FormClosed and column width changes write them back
 * under the same keys. Before any edit, delete or product assignment, the selected kitchen is
 * fetched again by id, and a missing record brings up a message and reloads the grid.
 */
using System;
using System.Data;
using Janus.Windows.GridEX;
using Telbelor.DA;
using Telbelor.WinUI.Forms;
using System.Windows.Forms;
using Telbelor.Model.Data;
namespace Telbelor.WinUI.Lists
{
    /// <summary>
    /// Form built on BaseList1. It configures the inherited toolbar, grid, search panel and
    /// buttons, and overrides the base class's virtual handlers.
    /// </summary>
    public class KitchenList : BaseList1
    {
        /// <summary>
        /// Filled by uiButton1_Click with the record for the current row. It is null if that record
        /// no longer exists.
        /// </summary>
        public KitchenDATA Kitchen_Data;
        KitchenDA m_KitchenDA;
        /// <summary>
        /// Static, so every open instance shares it. Each constructor points it at its own grid,
        /// and the starts-with handlers search whichever grid was bound last.
        /// </summary>
        public static DataGridView dv;
        /// <summary>
        /// Database column name used for ORDER BY, for the contains filter, and for the cell made
        /// current during searches and after deletes.
        /// </summary>
        public static string ColumnSearch = "KitchenName";
        /// <summary>
        /// Padded with spaces so it can be appended straight after the column name. It is compared
        /// by exact string, so it must be " ASC " or " DESC ".
        /// </summary>
        public static string _SortMode = " ASC ";
        /// <summary>
        /// Always begins with "Where (1=1)", so a filter can be appended with AND without checking
        /// whether a condition already exists.
        /// </summary>
        public static string myWhereStr = " Where (1=1) ";

        /// <summary>
        /// When true, double-clicking a row opens the editor; when false, it presses uiButton1.
        /// Only the parameterless constructor sets it to true.
        /// </summary>
        private bool DoubleClickIsForEdit;
        CommonDA m_CommonDA = null;
        /// <summary>
        /// Read once in Load from SanadDA.IsFirstDoreh. It decides whether the ...FirstDoreh
        /// permission flags or the plain kitchen flags apply in Load, New, Edit and Delete.
        /// </summary>
        bool _IsFirstDoreh;
        /// <summary>
        /// Stores per-user integer settings by name; here, window geometry and column widths.
        /// </summary>
        private Telbelor.DA.SetupNetDA m_SetupNetDA;
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Editing mode: double-click opens KitchenForm and the bottom panel1 is hidden.
        /// </summary>
        public KitchenList()
            : base()
        {
            this.InitializeComponent();

            this.DoubleClickIsForEdit = true;
            // Only the where clause is reset. ColumnSearch and _SortMode keep whatever value the
            // last instance left.
            myWhereStr = " Where (1=1) ";
            this.Text = "آشپزخانه ها";
            this.tabControl1.TabPages[0].Text = "ليست آشپزخانه ها";

            m_KitchenDA = new KitchenDA();
            Kitchen_Data = new KitchenDATA();
            m_SetupNetDA = new SetupNetDA();
            // The query is the where clause, then the sort column, then the direction, for example
            // " Where (1=1)  order by KitchenName ASC ".
            this.dataGridView1.DataSource = m_KitchenDA.FindDTO(KitchenList.myWhereStr + " order by " + ColumnSearch + _SortMode);
            // These column names come from the FindDTO result. KitchenId stays in the grid,
            // hidden, because every action reads the id from the current row.
            this.dataGridView1.Columns["KitchenId"].Visible = false;
            this.dataGridView1.Columns["KitchenName"].HeaderText = "نام آشپزخانه";
            this.dataGridView1.Columns["FewPrint"].HeaderText = "تعداد چاپ خصوصی";
            this.dataGridView1.Columns["OrderPrint"].HeaderText = "اولویت چاپ";
            this.dataGridView1.Columns["Description"].HeaderText = "توضیحات";
            // The label shows the current sort direction. The same two-way choice is repeated
            // after every rebind.
            if (_SortMode == " ASC ")
            {
                this.label_NoeSortValue.Text = "صعودی";
            }
            else
            {
                this.label_NoeSortValue.Text = "نزولی";
            }
            // uiButton1 reads the current row, so it is enabled only when the grid has at least
            // one row.
            if (this.dataGridView1.RowCount > 0)
            {
                this.uiButton1.Enabled = true;
            }
            else
            {
                this.uiButton1.Enabled = false;
            }
            // dv is assigned after binding so the starts-with search runs over this form's loaded
            // rows.
            KitchenList.dv = dataGridView1;
            this.panel1.Visible = false;
        }
        /// <summary>
        /// Same setup as the parameterless constructor, except DoubleClickIsForEdit stays false and
        /// panel1 stays visible. Double-click and Enter therefore go to uiButton1, which fills
        /// Kitchen_Data.
        /// </summary>
        public KitchenList(int p)
            : base()
        {
            this.InitializeComponent();
            myWhereStr = " Where (1=1) ";
            this.Text = "آشپزخانه ها";
            this.tabControl1.TabPages[0].Text = "ليست آشپزخانه ها";

            m_KitchenDA = new KitchenDA();
            Kitchen_Data = new KitchenDATA();
            m_SetupNetDA = new SetupNetDA();
            this.dataGridView1.DataSource = m_KitchenDA.FindDTO(KitchenList.myWhereStr + " order by " + ColumnSearch + _SortMode);
            this.dataGridView1.Columns["KitchenId"].Visible = false;
            this.dataGridView1.Columns["KitchenName"].HeaderText = "نام آشپزخانه";
            this.dataGridView1.Columns["FewPrint"].HeaderText = "تعداد چاپ خصوصی";
            this.dataGridView1.Columns["OrderPrint"].HeaderText = "اولویت چاپ";
            this.dataGridView1.Columns["Description"].HeaderText = "توضیحات";
            if (_SortMode == " ASC ")
            {
                this.label_NoeSortValue.Text = "صعودی";
            }
            else
            {
                this.label_NoeSortValue.Text = "نزولی";
            }
            if (this.dataGridView1.RowCount > 0)
            {
                this.uiButton1.Enabled = true;
            }
            else
            {
                this.uiButton1.Enabled = false;
            }
            KitchenList.dv = dataGridView1;
        }
        /// <summary>
        /// Same setup as the int overload, plus it seeds the starts-with box with one character.
        /// </summary>
        public KitchenList(Char InputChar)
            : base()
        {
            this.InitializeComponent();

            this.Text = "آشپزخانه ها";
            this.tabControl1.TabPages[0].Text = "ليست آشپزخانه ها";
            m_KitchenDA = new KitchenDA();
            m_SetupNetDA = new SetupNetDA();
            Kitchen_Data = new KitchenDATA();
            myWhereStr = " Where (1=1) ";

            this.dataGridView1.DataSource = m_KitchenDA.FindDTO(KitchenList.myWhereStr + " order by " + ColumnSearch + _SortMode);
            this.dataGridView1.Columns["KitchenId"].Visible = false;
            this.dataGridView1.Columns["KitchenName"].HeaderText = "نام آشپزخانه";
            this.dataGridView1.Columns["FewPrint"].HeaderText = "تعداد چاپ خصوصی";
            this.dataGridView1.Columns["OrderPrint"].HeaderText = "اولویت چاپ";
            this.dataGridView1.Columns["Description"].HeaderText = "توضیحات";
            if (_SortMode == " ASC ")
            {
                this.label_NoeSortValue.Text = "صعودی";
            }
            else
            {
                this.label_NoeSortValue.Text = "نزولی";
            }
            if (this.dataGridView1.RowCount > 0)
            {
                this.uiButton1.Enabled = true;
            }
            else
            {
                this.uiButton1.Enabled = false;
            }
            KitchenList.dv = dataGridView1;
            // Appending raises TextChanged, which jumps to the first row starting with this
            // character. That handler reads dv, so dv must already be set, as it is just above.
            this.textBox_StartWith.AppendText(InputChar.ToString());
        }

        void KitchenList_Load(object sender, EventArgs e)
        {
            // When the database name has an underscore after its first character, the toolbar's
            // new, edit and delete buttons, their separators and the Sayer button are hidden. New
            // and Delete also return early in this case.
            if (SplashForm.myDataBase.IndexOf("_") > 0)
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
            }

            // The second grid from the base form is not used in this list.
            this.dataGridView2.Visible = false;

            DA.SanadDA a = new SanadDA();
            this._IsFirstDoreh = a.IsFirstDoreh();

            // A user without view rights gets Close() called, but the rest of Load still runs.
            // Each toolbar button is enabled by its own flag or by SuperVisor.
            if (this._IsFirstDoreh)
            {
                if (!HomePage.CurrentUser_Data.KitchenFirstDoreh && !HomePage.CurrentUser_Data.SuperVisor)
                {
                    Close();
                }

                this.New_toolStripButton.Enabled = (HomePage.CurrentUser_Data.NewKitchenFirstDoreh || HomePage.CurrentUser_Data.SuperVisor);
                this.Edit_toolStripButton.Enabled = (HomePage.CurrentUser_Data.EditKitchenFirstDoreh || HomePage.CurrentUser_Data.SuperVisor);
                this.Delete_toolStripButton.Enabled = (HomePage.CurrentUser_Data.DeleteKitchenFirstDoreh || HomePage.CurrentUser_Data.SuperVisor);
            }
            else
            {
                if (!HomePage.CurrentUser_Data.Kitchen && !HomePage.CurrentUser_Data.SuperVisor)
                {
                    Close();
                }

                this.New_toolStripButton.Enabled = (HomePage.CurrentUser_Data.NewKitchen || HomePage.CurrentUser_Data.SuperVisor);
                this.Edit_toolStripButton.Enabled = (HomePage.CurrentUser_Data.EditKitchen || HomePage.CurrentUser_Data.SuperVisor);
                this.Delete_toolStripButton.Enabled = (HomePage.CurrentUser_Data.DeleteKitchen || HomePage.CurrentUser_Data.SuperVisor);
            }

            // m_CommonDA is created here, but none of the code below uses it.
            m_CommonDA = new CommonDA();
            this.Print_toolStripButton.Visible = false;

            this.label_SearchValue.Text = "نام آشپزخانه";
            // The search column is reset to KitchenName. The rows keep the order the constructor
            // loaded until the next query.
            ColumnSearch = "KitchenName";

            this.textBox_StartWith.Select();
            this.toolStripSeparator5.Visible = false;
            this.ToolStripMenuItem_Sayer1.Text = "اختصاص گروهی کالا به آشپزخانه خاص";
            this.ToolStripMenuItem_Sayer2.Text = "اختصاس کالا به آشپزخانه خاص جهت چاپ مجدد";
            this.ToolStripMenuItem_Sayer3.Visible = false;
            this.ToolStripMenuItem_Sayer4.Visible = false;
            this.ToolStripMenuItem_Sayer5.Visible = false;

            // Position and size are applied only when both the height and width read back are
            // positive. Left and top are then used exactly as stored.
            int _Left = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "KitchenListFormLeft");
            int _Top = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "KitchenListFormTop");
            int _Height = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "KitchenListFormHeight");
            int _Width = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "KitchenListFormWidth");

            if (_Height > 0 && _Width > 0)
            {
                this.Left = _Left;
                this.Top = _Top;
                this.Height = _Height;
                this.Width = _Width;
            }

            // The keys are "KitchenList" plus the column name, matching what
            // dataGridView1_ColumnWidthChanged writes. A value of zero or less leaves the designer
            // width.
            int _KitchenName = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "KitchenListKitchenName");
            int _FewPrint = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "KitchenListFewPrint");
            int _OrderPrint = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "KitchenListOrderPrint");
            int _Description = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "KitchenListDescription");

            // Setting a different width raises ColumnWidthChanged, which writes the same value
            // back to SetupNetDA.
            if (_KitchenName > 0)
            {
                this.dataGridView1.Columns["KitchenName"].Width = _KitchenName;
            }

            if (_FewPrint > 0)
            {
                this.dataGridView1.Columns["FewPrint"].Width = _FewPrint;
            }

            if (_OrderPrint > 0)
            {
                this.dataGridView1.Columns["OrderPrint"].Width = _OrderPrint;
            }

            if (_Description > 0)
            {
                this.dataGridView1.Columns["Description"].Width = _Description;
            }

            this.dataGridView1.DefaultCellStyle.Font = new System.Drawing.Font("B Nazanin", 12.0f, System.Drawing.FontStyle.Bold);
        }

        /// <summary>
        /// The kitchen is fetched again by id before opening CheckedProductList. If another user
        /// deleted it, the user sees a message and the grid is reloaded instead.
        /// </summary>
        protected override void ToolStripMenuItem_Sayer1_Click(object sender, EventArgs e)
        {
            if (this.dataGridView1.CurrentRow != null)
            {
                int _KitchenId = 0;
                _KitchenId = Convert.ToInt32(this.dataGridView1.CurrentRow.Cells["KitchenId"].Value);
                KitchenDATA d = m_KitchenDA.GetById(_KitchenId);
                if (d == null)
                {
                    MessageBox.Show("آشپزخانه مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    this.dataGridView1.DataSource = m_KitchenDA.FindDTO(KitchenList.myWhereStr + " order by " + ColumnSearch + _SortMode);
                    return;
                }
                // Sayer1 and Sayer2 differ only in the bool passed to CheckedProductList. Their
                // menu texts are set in Load.
                CheckedProductList cp = new CheckedProductList(d, false);
                cp.ShowDialog();
            }
        }

        /// <summary>
        /// Same as Sayer1, but passes true to CheckedProductList.
        /// </summary>
        protected override void ToolStripMenuItem_Sayer2_Click(object sender, EventArgs e)
        {
            if (this.dataGridView1.CurrentRow != null)
            {
                int _KitchenId = 0;
                _KitchenId = Convert.ToInt32(this.dataGridView1.CurrentRow.Cells["KitchenId"].Value);
                KitchenDATA d = m_KitchenDA.GetById(_KitchenId);
                if (d == null)
                {
                    MessageBox.Show("آشپزخانه مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    this.dataGridView1.DataSource = m_KitchenDA.FindDTO(KitchenList.myWhereStr + " order by " + ColumnSearch + _SortMode);
                    return;
                }
                CheckedProductList cp = new CheckedProductList(d, true);
                cp.ShowDialog();
            }
        }
        protected override void New_toolStripButton_Click(object sender, EventArgs e)
        {
            // Same underscore check as in Load, so this does nothing even if the handler is
            // reached while the button is hidden.
            if (SplashForm.myDataBase.IndexOf("_") > 0)
            {
                return;
            }

            // Same rule Load used to enable the button: the new-kitchen flag for the current
            // _IsFirstDoreh mode, or SuperVisor.
            if (this._IsFirstDoreh)
            {
                if (!HomePage.CurrentUser_Data.NewKitchenFirstDoreh && !HomePage.CurrentUser_Data.SuperVisor)
                {
                    return;
                }
            }
            else if (!HomePage.CurrentUser_Data.NewKitchen && !HomePage.CurrentUser_Data.SuperVisor)
            {
                return;
            }

            KitchenForm form = new KitchenForm();
            form.ShowDialog();
            // The grid is not queried again after the dialog. Only uiButton1's state is recomputed
            // from the rows already bound.
            if (this.dataGridView1.RowCount > 0)
            {
                this.uiButton1.Enabled = true;
            }
            else
            {
                this.uiButton1.Enabled = false;
            }
        }
        /// <summary>
        /// Assumes CurrentRow is not null; both callers check this. Permission is checked again
        /// here because double-click reaches this method without going through the toolbar button.
        /// </summary>
        void Edit()
        {
            if (this._IsFirstDoreh)
            {
                if (!HomePage.CurrentUser_Data.EditKitchenFirstDoreh && !HomePage.CurrentUser_Data.SuperVisor)
                {
                    return;
                }
            }
            else if (!HomePage.CurrentUser_Data.EditKitchen && !HomePage.CurrentUser_Data.SuperVisor)
            {
                return;
            }

            int _KitchenId = 0;
            _KitchenId = Convert.ToInt32(this.dataGridView1.CurrentRow.Cells["KitchenId"].Value);
            // A null result means the row was deleted since the grid loaded. In that case the grid
            // is reloaded and no form opens.
            KitchenDATA data = m_KitchenDA.GetById(_KitchenId);
            if (data == null)
            {
                MessageBox.Show("آشپزخانه مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                this.dataGridView1.DataSource = m_KitchenDA.FindDTO(KitchenList.myWhereStr + " order by " + ColumnSearch + _SortMode);
                return;
            }
            KitchenForm form = new KitchenForm(data);
            form.ShowDialog();
        }

        protected override void Edit_toolStripButton_Click(object sender, EventArgs e)
        {
            if (this.dataGridView1.CurrentRow != null)
            {
                Edit();
            }
        }

        /// <summary>
        /// Deletes the current kitchen after permission and existence checks. If a plain delete
        /// fails, it offers DeleteWithDeleteAllMakan. Afterwards it reloads the grid and keeps the
        /// cursor near the removed row.
        /// </summary>
        protected override void Delete_toolStripButton_Click(object sender, EventArgs e)
        {
            if (SplashForm.myDataBase.IndexOf("_") > 0)
            {
                return;
            }

            if (this.dataGridView1.CurrentRow != null)
            {
                if (this._IsFirstDoreh)
                {
                    if (!HomePage.CurrentUser_Data.DeleteKitchenFirstDoreh && !HomePage.CurrentUser_Data.SuperVisor)
                    {
                        return;
                    }
                }
                else if (!HomePage.CurrentUser_Data.DeleteKitchen && !HomePage.CurrentUser_Data.SuperVisor)
                {
                    return;
                }

                int _KitchenId = 0;
                _KitchenId = Convert.ToInt32(this.dataGridView1.CurrentRow.Cells["KitchenId"].Value);

                // The first fetch catches rows deleted before the confirmation prompt appears.
                KitchenDATA data = m_KitchenDA.GetById(_KitchenId);
                if (data == null)
                {
                    MessageBox.Show("آشپزخانه مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    this.dataGridView1.DataSource = m_KitchenDA.FindDTO(KitchenList.myWhereStr + " order by " + ColumnSearch + _SortMode);
                    return;
                }

                // The custom message box with right-aligned, right-to-left text must return OK for
                // the delete to continue.
                if (MsgBox.ShowMessage(0, "آیا از حذف مطمئن هستید ؟", " ", "بله", "خیر", "", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == DialogResult.OK)
                {
                    // Fetched again because another user may have removed the record while the
                    // confirmation was open.
                    data = m_KitchenDA.GetById(_KitchenId);
                    if (data == null)
                    {
                        MessageBox.Show("آشپزخانه مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                        this.dataGridView1.DataSource = m_KitchenDA.FindDTO(KitchenList.myWhereStr + " order by " + ColumnSearch + _SortMode);
                        return;
                    }

                    // A false return takes the else branch: the user is told the kitchen cannot be
                    // deleted and is then asked whether to delete it anyway through
                    // DeleteWithDeleteAllMakan.
                    if (m_KitchenDA.Delete(_KitchenId))
                    {
                        // The index is saved before rebinding, because the new DataSource resets
                        // CurrentRow.
                        int rowIndex = this.dataGridView1.CurrentRow.Index;
                        this.dataGridView1.DataSource = m_KitchenDA.FindDTO(KitchenList.myWhereStr + " order by " + ColumnSearch + _SortMode);
                        if (_SortMode == " ASC ")
                        {
                            this.label_NoeSortValue.Text = "صعودی";
                        }
                        else
                        {
                            this.label_NoeSortValue.Text = "نزولی";
                        }

                        // Example: with 5 rows, deleting index 4 leaves 4 rows, so rowIndex equals
                        // rc and index 3 is selected. Deleting index 2 selects the new index 2,
                        // which is the row that followed. An empty grid selects nothing.
                        int rc = this.dataGridView1.RowCount;
                        if (rc != 0)
                        {
                            if (rowIndex == rc)
                            {
                                this.dataGridView1.CurrentCell = this.dataGridView1.Rows[rowIndex - 1].Cells[ColumnSearch];
                            }
                            else
                            {
                                this.dataGridView1.CurrentCell = this.dataGridView1.Rows[rowIndex].Cells[ColumnSearch];
                            }
                        }
                    }
                    else
                    {
                        MessageBox.Show("بدلیل استفاده از این آشپزخانه در کالا \nاين آشپزخانه را نميتوانيد حذف كنيد");
                        // On Yes, DeleteWithDeleteAllMakan is tried. On success, the reload and
                        // reselect follow the same steps as the plain delete above.
                        if (MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nاگر این آشپزخانه را حذف نمایید ، تمام کالاهایی که مکان آنها این آشپزخانه بوده به هیچکدام تغییر می یابد \n\nآیا از حذف این آشپزخانه مطمئن می باشید ؟", " ", "بله", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                        {
                            if (m_KitchenDA.DeleteWithDeleteAllMakan(_KitchenId))
                            {
                                int rowIndex = this.dataGridView1.CurrentRow.Index;
                                this.dataGridView1.DataSource = m_KitchenDA.FindDTO(KitchenList.myWhereStr + " order by " + ColumnSearch + _SortMode);
                                if (_SortMode == " ASC ")
                                {
                                    this.label_NoeSortValue.Text = "صعودی";
                                }
                                else
                                {
                                    this.label_NoeSortValue.Text = "نزولی";
                                }


                                int rc = this.dataGridView1.RowCount;
                                if (rc != 0)
                                {
                                    if (rowIndex == rc)
                                    {
                                        this.dataGridView1.CurrentCell = this.dataGridView1.Rows[rowIndex - 1].Cells[ColumnSearch];
                                    }
                                    else
                                    {
                                        this.dataGridView1.CurrentCell = this.dataGridView1.Rows[rowIndex].Cells[ColumnSearch];
                                    }
                                }
                            }
                        }
                    }
                }
            }


        }

        /// <summary>
        /// Edits the row, or presses uiButton1, depending on DoubleClickIsForEdit.
        /// </summary>
        protected override void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (this.dataGridView1.CurrentRow != null)
            {
                // RowIndex -1 is the header row; clicks on it are left to the header click
                // handler.
                if (e.RowIndex != -1)
                {
                    if (this.DoubleClickIsForEdit == true)
                    {
                        Edit();
                        return;
                    }
                    // Enter goes to the focused uiButton1, which runs uiButton1_Click and loads
                    // Kitchen_Data.
                    this.uiButton1.Select();
                    System.Windows.Forms.SendKeys.Send("{ENTER}");
                }
            }
        }

        /// <summary>
        /// Every header click flips the direction, even on a new column. Example: KitchenName
        /// ascending, then a click on FewPrint, gives FewPrint descending.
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

            this.label_SearchValue.Text = this.dataGridView1.Columns[e.ColumnIndex].HeaderText;
            // The column's Name, not its header text, goes into the SQL. The header text only
            // feeds the label.
            ColumnSearch = this.dataGridView1.Columns[e.ColumnIndex].Name;

            // When the contains mode is on, the filter is rebuilt for the new column with
            // SafeFarsiStr applied and single quotes doubled. Otherwise the filter is cleared.
            if (this.radioButton_Contain.Checked)
            {
                myWhereStr = " Where (1=1) AND (" + ColumnSearch + " Like '%" + SafeFarsiStr(this.textBox_Contain.Text).Replace("'", "''") + "%') ";
            }
            else
            {
                myWhereStr = " Where (1=1) ";
            }

            this.dataGridView1.DataSource = m_KitchenDA.FindDTO(KitchenList.myWhereStr + " order by " + ColumnSearch + _SortMode);
            if (_SortMode == " ASC ")
            {
                this.label_NoeSortValue.Text = "صعودی";
            }
            else
            {
                this.label_NoeSortValue.Text = "نزولی";
            }
            // Focus goes back to the starts-with box so typing continues the search on the newly
            // chosen column.
            this.textBox_StartWith.Focus();
        }

        /// <summary>
        /// Scans dv from the top for the first row whose ColumnSearch text starts with the trimmed,
        /// SafeFarsiStr-converted input, then makes it current and scrolls it to the top. Empty
        /// input matches row 0. With no match, the selection stays where it was.
        /// </summary>
        private void textBox_StartWith_TextChanged(object sender, EventArgs e)
        {
            for (int i = 0; i < dv.RowCount; i++)
            {
                if (dv.Rows[i].Cells[ColumnSearch].Value.ToString().StartsWith(SafeFarsiStr(this.textBox_StartWith.Text.Trim())))
                {
                    dv.CurrentCell = dv.Rows[i].Cells[ColumnSearch];
                    dv.FirstDisplayedScrollingRowIndex = i;
                    break;
                }
            }
        }

        /// <summary>
        /// Down and Up move one row within 0 to RowCount-1; for example, Up on row 0 does nothing.
        /// Return presses uiButton1 only when it is visible.
        /// </summary>
        private void textBox_StartWith_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
            if (e.KeyCode == Keys.Down)
            {
                if (dv.CurrentRow != null && dv.CurrentRow.Index < dv.RowCount - 1)
                {
                    dv.CurrentCell = dv.Rows[dv.CurrentRow.Index + 1].Cells[ColumnSearch];
                }
            }
            if (e.KeyCode == Keys.Up)
            {
                if (dv.CurrentRow != null && dv.CurrentRow.Index > 0)
                {
                    dv.CurrentCell = dv.Rows[dv.CurrentRow.Index - 1].Cells[ColumnSearch];
                }
            }
            if (e.KeyCode == Keys.Return)
            {
                if (this.uiButton1.Visible)
                {
                    this.uiButton1.Select();
                    System.Windows.Forms.SendKeys.Send("{ENTER}");
                }
            }
        }

        /// <summary>
        /// The only place Kitchen_Data is set after construction. The record is fetched from the
        /// database, not read from the grid cells.
        /// </summary>
        private void uiButton1_Click(object sender, EventArgs e)
        {
            if (this.dataGridView1.CurrentRow != null)
            {
                int _KitchenId = Convert.ToInt32(this.dataGridView1.CurrentRow.Cells["KitchenId"].Value);
                Kitchen_Data = m_KitchenDA.GetById(_KitchenId);
            }
        }

        /// <summary>
        /// Runs on both check and uncheck; only checking removes the contains filter, reloads all
        /// rows and repeats the starts-with jump if the box has text.
        /// </summary>
        private void radioButton_StartWith_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_StartWith.Checked == true)
            {
                myWhereStr = " Where (1=1) ";
                this.dataGridView1.DataSource = m_KitchenDA.FindDTO(KitchenList.myWhereStr + " order by " + ColumnSearch + _SortMode);
                if (this.textBox_StartWith.Text.Length > 0)
                {
                    for (int i = 0; i < dv.RowCount; i++)
                    {
                        if (dv.Rows[i].Cells[ColumnSearch].Value.ToString().StartsWith(SafeFarsiStr(this.textBox_StartWith.Text.Trim())))
                        {
                            dv.CurrentCell = dv.Rows[i].Cells[ColumnSearch];
                            dv.FirstDisplayedScrollingRowIndex = i;
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Empty text does nothing. Otherwise it applies a LIKE '%text%' filter on the current
        /// search column, with single quotes doubled, and reloads the grid.
        /// </summary>
        private void button_Biyab_Click(object sender, EventArgs e)
        {
            if (this.textBox_Contain.Text.Length > 0)
            {
                myWhereStr = " Where (1=1) AND (" + ColumnSearch + " Like '%" + SafeFarsiStr(this.textBox_Contain.Text).Replace("'", "''") + "%') ";
                this.dataGridView1.DataSource = m_KitchenDA.FindDTO(KitchenList.myWhereStr + " order by " + ColumnSearch + _SortMode);
            }
        }
        private void radioButton_Contain_CheckedChanged(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Every resize sets the splitter to 291, overriding the 280 from InitializeComponent.
        /// </summary>
        private void KitchenList_Resize(object sender, EventArgs e)
        {
            this.splitContainer1.SplitterDistance = 291;
        }

        /// <summary>
        /// Saves the window position and size under the keys Load reads. Load restores them only
        /// when the height and width are positive.
        /// </summary>
        private void KitchenList_FormClosed(object sender, FormClosedEventArgs e)
        {
            this.m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "KitchenListFormLeft", this.Location.X);
            this.m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "KitchenListFormTop", this.Location.Y);
            this.m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "KitchenListFormHeight", this.Height);
            this.m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "KitchenListFormWidth", this.Width);
        }

        /// <summary>
        /// Saves any column's new width under "KitchenList" plus its name. That covers the keys
        /// Load reads for the four visible columns.
        /// </summary>
        protected override void dataGridView1_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            this.m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "KitchenList" + e.Column.Name, this.dataGridView1.Columns[e.Column.Name].Width);
        }

        /// <summary>
        /// Disposes the components container if it exists, then lets the base form release its
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Adjusts controls inherited from BaseList1: size and place the panel, split container and
        /// labels, check the starts-with radio button, and wire this class's handlers, including
        /// Load, FormClosed and Resize.
        /// </summary>
        private void InitializeComponent()
        {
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
            this.panel1.Location = new System.Drawing.Point(0, 464);
            this.panel1.Size = new System.Drawing.Size(762, 60);
            // 
            // uiButton1
            // 
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Location = new System.Drawing.Point(0, 59);
            this.splitContainer1.Size = new System.Drawing.Size(762, 405);
            this.splitContainer1.SplitterDistance = 280;
            // 
            // label_SearchValue
            // 
            this.label_SearchValue.Location = new System.Drawing.Point(20, 48);
            // 
            // textBox_StartWith
            // 
            this.textBox_StartWith.TextChanged += new System.EventHandler(this.textBox_StartWith_TextChanged);
            this.textBox_StartWith.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_StartWith_KeyDown);
            // 
            // label_SearchText
            // 
            this.label_SearchText.Location = new System.Drawing.Point(160, 48);
            // 
            // tabPage1
            // 
            this.tabPage1.Size = new System.Drawing.Size(465, 369);
            // 
            // tabControl1
            // 
            this.tabControl1.Size = new System.Drawing.Size(473, 401);
            // 
            // label_NoeSortValue
            // 
            this.label_NoeSortValue.Location = new System.Drawing.Point(20, 19);
            this.label_NoeSortValue.Size = new System.Drawing.Size(126, 29);
            // 
            // label_NoeSortText
            // 
            this.label_NoeSortText.Location = new System.Drawing.Point(152, 19);
            // 
            // textBox_Contain
            // 
            this.textBox_Contain.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            // 
            // radioButton_Contain
            // 
            this.radioButton_Contain.CheckedChanged += new System.EventHandler(this.radioButton_Contain_CheckedChanged);
            // 
            // radioButton_StartWith
            // 
            this.radioButton_StartWith.Checked = true;
            this.radioButton_StartWith.TabStop = true;
            this.radioButton_StartWith.CheckedChanged += new System.EventHandler(this.radioButton_StartWith_CheckedChanged);
            // 
            // button_Biyab
            // 
            this.button_Biyab.Click += new System.EventHandler(this.button_Biyab_Click);
            // 
            // KitchenList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(762, 546);
            this.Margin = new System.Windows.Forms.Padding(6);
            this.Name = "KitchenList";
            this.Text = "KitchenList";
            this.Load += new System.EventHandler(this.KitchenList_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.KitchenList_FormClosed);
            this.Resize += new System.EventHandler(this.KitchenList_Resize);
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
