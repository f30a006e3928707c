/*
 * Lists stock-count records in an upper grid and shows the counted items of the selected record in
 * a lower grid. Every query is built from shared text pieces: a fixed `(1=1)` start, a date clause
 * chosen in the date-range box, an optional text-search clause on the column held in ColumnSearch,
 * and an optional user clause, all ordered by ColumnSearch in the direction held in _SortMode.
 * Handlers that change one piece rebuild the string and rebind the upper grid. They then refill
 * the lower grid, either through the RowEnter handler or with -1 when no rows remain. Toolbar and
 * menu actions reload the chosen record by id first, so a record deleted elsewhere is reported and
 * the grid is refreshed. Form position and column widths are read per user when the form loads and
 * written back when they change or the form closes.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Telbelor.Model.Data;
using Janus.Windows.GridEX;
using Telbelor.WinUI.Forms.AdvancedPrintForm;
using Telbelor.WinUI.Forms.DataSet;
using Telbelor.WinUI.Forms;


namespace Telbelor.WinUI.Lists
{
    /// <summary>
    /// The form inherits its grids, search boxes, toolbar and menu items from BaseList1. It
    /// overrides the base handlers and adds a date-range box and a user filter.
    /// </summary>
    public class AnbarGardaniList : BaseList1
    {
        /// <summary>
        /// Static, so every open instance shares it. Constructors point it at their own upper grid,
        /// and FormClosed sets it to null. The search-box handlers navigate through it rather than
        /// through dataGridView1, so after one instance closes, another instance's handlers see
        /// null here.
        /// </summary>
        public static DataGridView dv;

        /// <summary>
        /// Static: the column used both for ORDER BY and as the field the text searches compare
        /// against. Constructors reset it to the id column. A header click replaces it with the
        /// clicked column's Name, so it must always be a column name that exists in the query
        /// result.
        /// </summary>
        public static string ColumnSearch = "AnbarGardaniId";
        /// <summary>
        /// Static and not reset by the constructors, so the last sort direction chosen in any
        /// instance carries over to the next list opened. It holds either " ASC " or " DESC ", with
        /// the spaces, because it is appended straight after the column name.
        /// </summary>
        public static string _SortMode = " ASC ";
        /// <summary>
        /// Static: the WHERE part without the user clause. Every query appends
        /// WhereAnbarGardaniUserSqlDataGrid after it, so the user clause must not be stored here as
        /// well.
        /// </summary>
        public static string myWhereStr = " Where (1=1) ";

        /// <summary>
        /// The date clause, starting with " AND ". It is set by the constructors and the date
        /// buttons. Text searches and header clicks keep it when they rebuild myWhereStr. It is
        /// empty only after the "all" button.
        /// </summary>
        private string WhereAnbarGardaniDateSqlDataGrid = "";
        /// <summary>
        /// The user clause, either empty or " AND (dbo.AnbarGardani.UserId=n) ". Only the user
        /// checkbox and combo change it.
        /// </summary>
        private string WhereAnbarGardaniUserSqlDataGrid = "";

        /// <summary>
        /// Filled only by uiButton1_Click with the record of the selected row. Other code can read
        /// the selection from this public field after that button has been pressed.
        /// </summary>
        public Model.Data.AnbarGardaniDATA AnbarGardani_Data;

        private DA.AnbarGardaniDA m_AnbarGardaniDA;
        private DA.UserDA m_UserDA;
        private DA.SpeedInvoiceDA m_SpeedInvoiceDA;
        private DA.AnbarGardaniItemDA m_AnbarGardaniItemDA;
        private DA.CommonDA m_CommonDA;

        /// <summary>
        /// Chooses what a double-click on the upper grid does. It is true for the parameterless
        /// constructor, which opens the edit form. It is false for the int constructor, which
        /// presses uiButton1 instead.
        /// </summary>
        private bool DoubleClickIsForEdit;

        private DA.SetupNetDA m_SetupNetDA;
        private DA.MyPcDefaultDA m_MyPcDefaultDA;
        private InvoiceDA m_InvoiceDA;

        private System.ComponentModel.IContainer components = null;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox1;
        private System.Windows.Forms.Button button_Bishtar;
        private System.Windows.Forms.Button button_Kamtar;
        private System.Windows.Forms.Button button_Mabayn;
        private System.Windows.Forms.Button button_Hame;
        private System.Windows.Forms.Button button_Mosavi;
        private Janus.Windows.GridEX.EditControls.MaskedEditBox maskedEditBox_Mabayn2;
        private Janus.Windows.GridEX.EditControls.MaskedEditBox maskedEditBox_Mabayn1;
        private Janus.Windows.GridEX.EditControls.MaskedEditBox maskedEditBox_Bishtar;
        private Janus.Windows.GridEX.EditControls.MaskedEditBox maskedEditBox_Kamtar;
        private System.Windows.Forms.RadioButton radioButton_Mabayn;
        private System.Windows.Forms.RadioButton radioButton_Bishtar;
        private System.Windows.Forms.RadioButton radioButton_Kamtar;
        private Janus.Windows.GridEX.EditControls.MaskedEditBox maskedEditBox_Mosavi;
        private System.Windows.Forms.RadioButton radioButton_Hame;
        private System.Windows.Forms.RadioButton radioButton_Mosavi;
        private System.Windows.Forms.CheckBox checkBox_User;
        private System.Windows.Forms.ComboBox comboBox_User;

        /// <summary>
        /// Opens the list filtered to records whose save date equals today's converted date.
        /// Double-click edits, and panel1 with uiButton1 stays hidden and disabled.
        /// </summary>
        public AnbarGardaniList()
        {
            InitializeComponent();

            DoubleClickIsForEdit = true;

            this.Text = "انبارگردانی";
            tabControl1.TabPages[0].Text = "ليست انبارگردانی";

            m_AnbarGardaniDA = new DA.AnbarGardaniDA();
            m_AnbarGardaniItemDA = new DA.AnbarGardaniItemDA();
            m_SetupNetDA = new DA.SetupNetDA();
            m_MyPcDefaultDA = new DA.MyPcDefaultDA();
            m_CommonDA = new DA.CommonDA();

            m_InvoiceDA = new InvoiceDA();
            m_UserDA = new DA.UserDA();
            m_SpeedInvoiceDA = new DA.SpeedInvoiceDA();

            // All five date boxes start with the same converted current date. Switching the date
            // mode therefore shows a ready value, and the Validating handlers accept it without
            // typing.
            maskedEditBox_Mosavi.Text = m_CommonDA.MiladiToShamsi(DateTime.Now);
            maskedEditBox_Kamtar.Text = m_CommonDA.MiladiToShamsi(DateTime.Now);
            maskedEditBox_Bishtar.Text = m_CommonDA.MiladiToShamsi(DateTime.Now);
            maskedEditBox_Mabayn1.Text = m_CommonDA.MiladiToShamsi(DateTime.Now);
            maskedEditBox_Mabayn2.Text = m_CommonDA.MiladiToShamsi(DateTime.Now);

            // Only the "equal" mode is active at start, so only its box and button stay enabled
            // here. The others are enabled by their radio handlers when chosen.
            radioButton_Mosavi.Checked = true;
            maskedEditBox_Kamtar.Enabled = false;
            button_Kamtar.Enabled = false;
            maskedEditBox_Bishtar.Enabled = false;
            button_Bishtar.Enabled = false;
            maskedEditBox_Mabayn1.Enabled = false;
            maskedEditBox_Mabayn2.Enabled = false;
            button_Mabayn.Enabled = false;
            button_Hame.Enabled = false;



            ColumnSearch = "AnbarGardaniId";
            // The converted value is turned into text and cut at the first space, keeping only the
            // date part for the SQL literal. If the text has no space, IndexOf returns -1 and
            // Substring throws ArgumentOutOfRangeException.
            string GDarTarikh = m_CommonDA.ShamsiToMiladi(maskedEditBox_Mosavi.Text).ToString();
            string Gdate = GDarTarikh.Substring(0, GDarTarikh.IndexOf(' '));
            WhereAnbarGardaniDateSqlDataGrid = " AND ( dbo.AnbarGardani.SabtDate='" + Gdate + "') ";
            WhereAnbarGardaniUserSqlDataGrid = "";
            comboBox_User.Enabled = false;


            // The user clause is still empty at this point, so the first query filters only by
            // date.
            myWhereStr = " Where (1=1) " + WhereAnbarGardaniDateSqlDataGrid + WhereAnbarGardaniUserSqlDataGrid;
            dataGridView1.DataSource = m_AnbarGardaniDA.FindDTO
                (myWhereStr + " order by " + ColumnSearch + _SortMode);

            // Headers are set after binding because the columns come from the bound data. The
            // names here must match the columns returned by FindDTO.
            dataGridView1.Columns["AnbarGardaniId"].HeaderText = "شماره ثابت انبارگردانی";
            dataGridView1.Columns["SabtDate"].HeaderText = "تاریخ ثبت";
            dataGridView1.Columns["UserName"].HeaderText = "نام کاربر";
            dataGridView1.Columns["Description"].HeaderText = "توضیحات";
            dataGridView1.Columns["TaeedShodeh"].HeaderText = "وضعیت تایید";



            // Shows the direction text matching the shared _SortMode, which may already be DESC
            // from an earlier instance.
            if (_SortMode == " ASC ")
            {
                label_NoeSortValue.Text = "صعودی";
            }
            else
            {
                label_NoeSortValue.Text = "نزولی";
            }

            int AnbarGardaniId;

            // The first row's id fills the lower grid. When there are no rows, -1 is passed so the
            // lower grid is still bound and its columns exist before Load sets their widths.
            if (dataGridView1.Rows.Count > 0)
            {
                AnbarGardaniId =
                    Convert.ToInt32(dataGridView1.Rows[0].Cells["AnbarGardaniId"].Value);
                RefreshDataGridViewDown(AnbarGardaniId);
            }

            if (dataGridView1.Rows.Count <= 0)
            {
                RefreshDataGridViewDown(-1);
            }




            // Hands this instance's grid to the shared field used by the search-box handlers. This
            // must happen before any of those handlers can run.
            dv = dataGridView1;
            panel1.Visible = false;
            uiButton1.Enabled = false;
            // The label shows the header of the current search column, which is the id column
            // here.
            label_SearchValue.Text = dataGridView1.Columns[ColumnSearch].HeaderText;

            // A per-machine setting, looked up by the trimmed lower-case host name, decides which
            // search box gets focus. The selected box is then sent a Left-arrow keystroke.
            if (m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "ShamelActiveInProductSearch"))
            {
                textBox_Contain.Select();
                SendKeys.Send("{LEFT}");
            }
            else
            {
                textBox_StartWith.Select();
                SendKeys.Send("{LEFT}");
            }
        }

        /// <summary>
        /// Same setup as the parameterless constructor, but the integer argument is not read.
        /// Double-click presses uiButton1, and panel1 and uiButton1 keep the state set by the
        /// designer.
        /// </summary>
        public AnbarGardaniList(int p)
        {
            InitializeComponent();

            // With this false, double-click and Enter in the starts-with box both end up pressing
            // uiButton1. That button stores the selected record in AnbarGardani_Data.
            DoubleClickIsForEdit = false;

            this.Text = "انبارگردانی";
            tabControl1.TabPages[0].Text = "ليست انبارگردانی";

            m_AnbarGardaniDA = new DA.AnbarGardaniDA();
            m_AnbarGardaniItemDA = new DA.AnbarGardaniItemDA();
            m_SetupNetDA = new DA.SetupNetDA();
            m_MyPcDefaultDA = new DA.MyPcDefaultDA();
            m_CommonDA = new DA.CommonDA();

            m_InvoiceDA = new InvoiceDA();
            m_UserDA = new DA.UserDA();
            m_SpeedInvoiceDA = new DA.SpeedInvoiceDA();

            maskedEditBox_Mosavi.Text = m_CommonDA.MiladiToShamsi(DateTime.Now);
            maskedEditBox_Kamtar.Text = m_CommonDA.MiladiToShamsi(DateTime.Now);
            maskedEditBox_Bishtar.Text = m_CommonDA.MiladiToShamsi(DateTime.Now);
            maskedEditBox_Mabayn1.Text = m_CommonDA.MiladiToShamsi(DateTime.Now);
            maskedEditBox_Mabayn2.Text = m_CommonDA.MiladiToShamsi(DateTime.Now);

            radioButton_Mosavi.Checked = true;
            maskedEditBox_Kamtar.Enabled = false;
            button_Kamtar.Enabled = false;
            maskedEditBox_Bishtar.Enabled = false;
            button_Bishtar.Enabled = false;
            maskedEditBox_Mabayn1.Enabled = false;
            maskedEditBox_Mabayn2.Enabled = false;
            button_Mabayn.Enabled = false;
            button_Hame.Enabled = false;



            ColumnSearch = "AnbarGardaniId";
            string GDarTarikh = m_CommonDA.ShamsiToMiladi(maskedEditBox_Mosavi.Text).ToString();
            string Gdate = GDarTarikh.Substring(0, GDarTarikh.IndexOf(' '));
            WhereAnbarGardaniDateSqlDataGrid = " AND ( dbo.AnbarGardani.SabtDate='" + Gdate + "') ";
            WhereAnbarGardaniUserSqlDataGrid = "";
            comboBox_User.Enabled = false;


            myWhereStr = " Where (1=1) " + WhereAnbarGardaniDateSqlDataGrid + WhereAnbarGardaniUserSqlDataGrid;
            dataGridView1.DataSource = m_AnbarGardaniDA.FindDTO
                (myWhereStr + " order by " + ColumnSearch + _SortMode);

            dataGridView1.Columns["AnbarGardaniId"].HeaderText = "شماره ثابت انبارگردانی";
            dataGridView1.Columns["SabtDate"].HeaderText = "تاریخ ثبت";
            dataGridView1.Columns["UserName"].HeaderText = "نام کاربر";
            dataGridView1.Columns["Description"].HeaderText = "توضیحات";
            dataGridView1.Columns["TaeedShodeh"].HeaderText = "وضعیت تایید";

            if (_SortMode == " ASC ")
            {
                label_NoeSortValue.Text = "صعودی";
            }
            else
            {
                label_NoeSortValue.Text = "نزولی";
            }



            int AnbarGardaniId;

            if (dataGridView1.Rows.Count > 0)
            {
                AnbarGardaniId =
                    Convert.ToInt32(dataGridView1.Rows[0].Cells["AnbarGardaniId"].Value);
                RefreshDataGridViewDown(AnbarGardaniId);
            }

            if (dataGridView1.Rows.Count <= 0)
            {
                RefreshDataGridViewDown(-1);
            }




            dv = dataGridView1;

            
            label_SearchValue.Text = dataGridView1.Columns[ColumnSearch].HeaderText;

            if (m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "ShamelActiveInProductSearch"))
            {
                textBox_Contain.Select();
                SendKeys.Send("{LEFT}");
            }
            else
            {
                textBox_StartWith.Select();
                SendKeys.Send("{LEFT}");
            }
        }

        /// <summary>
        /// Restores this user's saved window geometry and column widths, renames and shows or hides
        /// the extra menu items, and enables toolbar actions from the user's rights.
        /// </summary>
        private void AnbarGardaniList_Load(object sender, EventArgs e)
        {
            #region Set Size
            // The keys read here are the same ones FormClosed writes. They are stored per user id
            // through SetupNetDA.
            int l = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "AnbarGardaniListFormLeft");
            int t = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "AnbarGardaniListFormTop");
            int h = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "AnbarGardaniListFormHeight");
            int w = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "AnbarGardaniListFormWidth");

            // Position and size are applied only when both saved height and width are positive, so
            // a missing or zero setting leaves the designer layout. Left and top are then taken as
            // stored, zero included.
            if (h > 0 && w > 0)
            {
                this.Left = l;
                this.Top = t;
                this.Height = h;
                this.Width = w;
            }

            // Each width is applied only when positive. The key is "AnbarGardaniList" plus the
            // column name, which is the same key dataGridView1_ColumnWidthChanged writes.
            int aId = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "AnbarGardaniListAnbarGardaniId");
            int snd = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "AnbarGardaniListSabtDate");
            int un = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "AnbarGardaniListUserName");
            int de = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "AnbarGardaniListDescription");
            int te = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "AnbarGardaniListTaeedShodeh");

            if (aId > 0)
            {
                dataGridView1.Columns["AnbarGardaniId"].Width = aId;
            }
            if (snd > 0)
            {
                dataGridView1.Columns["SabtDate"].Width = snd;
            }
            if (un > 0)
            {
                dataGridView1.Columns["UserName"].Width = un;
            }
            if (de > 0)
            {
                dataGridView1.Columns["Description"].Width = de;
            }
            if (te > 0)
            {
                dataGridView1.Columns["TaeedShodeh"].Width = te;
            }


            // Lower-grid keys use the prefix "AnbarGardaniListDown" plus the column name, matching
            // dataGridView2_ColumnWidthChanged. These columns exist because the constructor
            // already bound the lower grid.
            int d1 = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "AnbarGardaniListDownAnbarName");
            int d22 = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "AnbarGardaniListDownProductMainGroupName");
            int d3 = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "AnbarGardaniListDownProductSubGroupName");
            int d4 = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "AnbarGardaniListDownProductCode");
            int d4f = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "AnbarGardaniListDownProductFanniCode");
            int d5 = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "AnbarGardaniListDownProductName");
            int d66 = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "AnbarGardaniListDownExist");
            int d7 = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "AnbarGardaniListDownShomaresh");

            if (d1 > 0)
            {
                dataGridView2.Columns["AnbarName"].Width = d1;
            }
            if (d22 > 0)
            {
                dataGridView2.Columns["ProductMainGroupName"].Width = d22;
            }
            if (d3 > 0)
            {
                dataGridView2.Columns["ProductSubGroupName"].Width = d3;
            }
            if (d4 > 0)
            {
                dataGridView2.Columns["ProductCode"].Width = d4;
            }
            if (d4f > 0)
            {
                dataGridView2.Columns["ProductFanniCode"].Width = d4f;
            }
            if (d5 > 0)
            {
                dataGridView2.Columns["ProductName"].Width = d5;
            }
            if (d66 > 0)
            {
                dataGridView2.Columns["Exist"].Width = d66;
            }
            if (d7 > 0)
            {
                dataGridView2.Columns["Shomaresh"].Width = d7;
            }
            #endregion



            // The base menu items are renamed: approve stock count, invoice settings, save items
            // to a text file, and fix product locations from an Excel file. The fifth item is
            // hidden and disabled.
            ToolStripMenuItem_Sayer1.Text = "تایید عملیات انبارگردانی";
            ToolStripMenuItem_Sayer2.Text = "تنظیمات ثبت فاکتور";
            ToolStripMenuItem_Sayer3.Text = "ذخیره اقلام در فایل متنی";
            ToolStripMenuItem_Sayer4.Text = "اصلاح مکان کالا از طریق فایل اکسل";

            ToolStripMenuItem_Sayer5.Visible = false;
            ToolStripMenuItem_Sayer5.Enabled = false;



            // Each action is enabled by its own right or by supervisor status. The handlers repeat
            // the same test, so keyboard or code paths that skip the disabled state still stop
            // there.
            New_toolStripButton.Enabled = ((HomePage.CurrentUser_Data.NewAnbarGardani) || (HomePage.CurrentUser_Data.SuperVisor));
            Edit_toolStripButton.Enabled = ((HomePage.CurrentUser_Data.EditAnbarGardani) || (HomePage.CurrentUser_Data.SuperVisor));
            Delete_toolStripButton.Enabled = ((HomePage.CurrentUser_Data.DeleteAnbarGardani) || (HomePage.CurrentUser_Data.SuperVisor));
            ToolStripMenuItem_Sayer1.Enabled = ((HomePage.CurrentUser_Data.TaeedAnbarGardani) || (HomePage.CurrentUser_Data.SuperVisor));
        }

        #region My Override Method
        /// <summary>
        /// Exports the selected record's items through SaveInvoiceItemToTextFileForm. The record is
        /// reloaded by id first, so it reflects the database and not the grid row.
        /// </summary>
        protected override void ToolStripMenuItem_Sayer3_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow != null)
            {
                int AnbarGardaniId = 0;

                AnbarGardaniId = Convert.ToInt32(dataGridView1.CurrentRow.Cells["AnbarGardaniId"].Value);

                AnbarGardaniDATA AnbarGardani_Data = m_AnbarGardaniDA.GetById(AnbarGardaniId);
                // A null result means the id is no longer in the database. The user is told it was
                // deleted by another user, and the grid is requeried with the current filters.
                if (AnbarGardani_Data == null)
                {
                    MessageBox.Show("انبارگردانی مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");

                    dataGridView1.DataSource = m_AnbarGardaniDA.FindDTO(myWhereStr + WhereAnbarGardaniUserSqlDataGrid + " order by " + ColumnSearch + _SortMode);

                    return;
                }

                SaveInvoiceItemToTextFileForm frm = new SaveInvoiceItemToTextFileForm(AnbarGardani_Data);
                frm.ShowDialog();
                return;
            }
        }

        /// <summary>
        /// Opens the Excel location-edit form modally. It does not depend on the selected row and
        /// does not refresh the grids afterwards.
        /// </summary>
        protected override void ToolStripMenuItem_Sayer4_Click(object sender, EventArgs e)
        {
            EditMakanOfProductFromExcellForm frm = new EditMakanOfProductFromExcellForm();
            frm.ShowDialog();
        }

        /// <summary>
        /// Approves the selected stock count in AnbarGardaniTaeedForm. This is allowed only with
        /// the approve right or supervisor status, and only while the record is not yet approved.
        /// </summary>
        protected override void ToolStripMenuItem_Sayer1_Click(object sender, EventArgs e)
        {
            if (!HomePage.CurrentUser_Data.TaeedAnbarGardani && !HomePage.CurrentUser_Data.SuperVisor)
            {
                return;
            }

            // Any exception raised while loading, approving or requerying is shown as its message,
            // and the form stays open.
            try
            {
                if (dataGridView1.CurrentRow != null)
                {
                    int AnbarGardaniId = 0;

                    AnbarGardaniId = Convert.ToInt32(dataGridView1.CurrentRow.Cells["AnbarGardaniId"].Value);

                    AnbarGardaniDATA AnbarGardani_Data = m_AnbarGardaniDA.GetById(AnbarGardaniId);
                    if (AnbarGardani_Data == null)
                    {
                        MessageBox.Show("انبارگردانی مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");

                        dataGridView1.DataSource = m_AnbarGardaniDA.FindDTO(myWhereStr + WhereAnbarGardaniUserSqlDataGrid + " order by " + ColumnSearch + _SortMode);

                        return;
                    }

                    // An approved record is not opened again and gets a warning instead. For an
                    // unapproved one, the grid is reloaded after the dialog closes so the new
                    // approval state appears.
                    if (AnbarGardani_Data.TaeedShodeh == false)
                    {
                        AnbarGardaniTaeedForm frm = new AnbarGardaniTaeedForm(AnbarGardani_Data);
                        frm.ShowDialog();

                        dataGridView1.DataSource = m_AnbarGardaniDA.FindDTO(myWhereStr + WhereAnbarGardaniUserSqlDataGrid + " order by " + ColumnSearch + _SortMode);

                        // Only the empty case is handled here. When rows remain, the lower grid is
                        // left to the RowEnter handler that rebinding triggers.
                        if (dataGridView1.Rows.Count <= 0)
                        {
                            RefreshDataGridViewDown(-1);
                        }
                    }
                    else
                    {
                        MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\n" +
                                           "انبارگردانی مورد نظر ، تایید شده است \n" +
                                           "لذا نمیتوانید دوباره آنرا نمایید",
                                           " ", "تایید", "", "",
                                           MessageBoxButtons.OK, MessageBoxIcon.Warning,
                                           MessageBoxDefaultButton.Button1);
                    }

                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

        }

        /// <summary>
        /// Opens the invoice-settings form modally. No list state is read or changed.
        /// </summary>
        protected override void ToolStripMenuItem_Sayer2_Click(object sender, EventArgs e)
        {
            AnbargardaniFactorSettingForm frm = new AnbargardaniFactorSettingForm();
            frm.ShowDialog();
        }

        /// <summary>
        /// Opens the selected record in AnbarGardaniForm, if the user has edit right or supervisor
        /// status. Callers must make sure CurrentRow is not null, because its id cell is read
        /// without a check.
        /// </summary>
        private void Edit()
        {
            if (!HomePage.CurrentUser_Data.EditAnbarGardani && !HomePage.CurrentUser_Data.SuperVisor)
            {
                return;
            }

            int AnbarGardaniId = 0;

            AnbarGardaniId = Convert.ToInt32(dataGridView1.CurrentRow.Cells["AnbarGardaniId"].Value);

            AnbarGardaniDATA AnbarGardani_Data = m_AnbarGardaniDA.GetById(AnbarGardaniId);
            if (AnbarGardani_Data == null)
            {
                MessageBox.Show("انبارگردانی مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");

                dataGridView1.DataSource = m_AnbarGardaniDA.FindDTO(myWhereStr + WhereAnbarGardaniUserSqlDataGrid + " order by " + ColumnSearch + _SortMode);

                return;
            }

            // Editing is allowed only while TaeedShodeh is false. For an approved record the
            // warning says invoices were issued for it.
            if (AnbarGardani_Data.TaeedShodeh == false)
            {
                AnbarGardaniForm frm = new AnbarGardaniForm(AnbarGardani_Data);
                frm.ShowDialog();

                dataGridView1.DataSource = m_AnbarGardaniDA.FindDTO(myWhereStr + WhereAnbarGardaniUserSqlDataGrid + " order by " + ColumnSearch + _SortMode);

                if (dataGridView1.Rows.Count <= 0)
                {
                    RefreshDataGridViewDown(-1);
                }
            }
            else
            {
                MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\n" +
                                   "انبارگردانی مورد نظر ، تایید شده است و به ازای آن ، فاکتور صادر شده است \n" +
                                   "لذا نمیتوانید آنرا اصلاح نمایید",
                                   " ", "تایید", "", "",
                                   MessageBoxButtons.OK, MessageBoxIcon.Warning,
                                   MessageBoxDefaultButton.Button1);
            }

            // uiButton1 is enabled only while the upper grid has rows, so pressing it always has a
            // current row to read.
            if (dataGridView1.RowCount > 0)
            {
                uiButton1.Enabled = true;
            }
            else
            {
                uiButton1.Enabled = false;
            }
        }

        /// <summary>
        /// RowIndex -1 is the header row, so header double-clicks are ignored. In the int
        /// constructor's mode, the double-click selects uiButton1 and sends it Enter, which runs
        /// uiButton1_Click.
        /// </summary>
        protected override void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if ((dataGridView1.CurrentRow != null) && (e.RowIndex != (-1)))
            {
                if (DoubleClickIsForEdit)
                {
                    Edit();
                }
                else
                {
                    uiButton1.Select();
                    SendKeys.Send("{ENTER}");
                }
            }
        }

        /// <summary>
        /// Fills the lower grid whenever a row becomes current. This includes the automatic row
        /// entry that happens after each rebinding of the upper grid.
        /// </summary>
        protected override void dataGridView1_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                int GGId = Convert.ToInt32(dataGridView1.Rows[e.RowIndex].Cells["AnbarGardaniId"].Value);
                RefreshDataGridViewDown(GGId);
            }
        }

        /// <summary>
        /// Rebinds the lower grid to the items whose AnbarGardaniId equals codGrid. Callers pass -1
        /// when the upper grid has no rows.
        /// </summary>
        private void RefreshDataGridViewDown(int codGrid)
        {
            dataGridView2.DataSource = m_AnbarGardaniItemDA.FindDTO(" WHERE (dbo.AnbarGardaniItem.AnbarGardaniId = " + codGrid + ")");

            // Headers and visibility are set again on every call because each new DataSource can
            // regenerate the columns, which would bring back default headers.
            dataGridView2.Columns["AnbarGardaniId"].Visible = false;
            dataGridView2.Columns["AnbarName"].HeaderText = "نام انبار";
            dataGridView2.Columns["ProductMainGroupName"].HeaderText = "گروه اصلی";
            dataGridView2.Columns["ProductSubGroupName"].HeaderText = "گروه فرعی";
            dataGridView2.Columns["ProductCode"].HeaderText = "کد کالا";
            dataGridView2.Columns["ProductFanniCode"].HeaderText = "کد فنی کالا";
            dataGridView2.Columns["ProductName"].HeaderText = "نام کالا";
            dataGridView2.Columns["Exist"].HeaderText = "موجودی";
            dataGridView2.Columns["Shomaresh"].HeaderText = "تعداد/مقدار شمارش شده";

            // The technical product code column stays visible only when SplashForm._Kit contains
            // the text "ProductFanniCode". Otherwise it is hidden after every rebind.
            if (SplashForm._Kit.IndexOf("ProductFanniCode") < 0)
            {
                dataGridView2.Columns["ProductFanniCode"].Visible = false;
            }
        }

        /// <summary>
        /// Opens an empty AnbarGardaniForm for a new record if the user has the new right or
        /// supervisor status. The upper grid is not requeried afterwards, and only uiButton1's
        /// enabled state is updated from the current row count.
        /// </summary>
        protected override void New_toolStripButton_Click(object sender, EventArgs e)
        {
            if (!HomePage.CurrentUser_Data.NewAnbarGardani && !HomePage.CurrentUser_Data.SuperVisor)
            {
                return;
            }

            AnbarGardaniForm frm = new AnbarGardaniForm(false);
            frm.ShowDialog();

            if (dataGridView1.RowCount > 0)
            {
                uiButton1.Enabled = true;
            }
            else
            {
                uiButton1.Enabled = false;
            }
        }

        protected override void Edit_toolStripButton_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow != null)
            {
                Edit();
            }
        }

        /// <summary>
        /// Reloads the selected record and copies each of its items into the AnbarGardaniDT table
        /// of a new AnbarGardani_DataSet. It then opens the advanced print form on that data set.
        /// </summary>
        protected override void Print_toolStripButton_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow != null)
            {
                int AnbarGardaniId = 0;

                AnbarGardaniId = Convert.ToInt32(dataGridView1.CurrentRow.Cells["AnbarGardaniId"].Value);

                AnbarGardaniDATA AnbarGardani_Data = m_AnbarGardaniDA.GetById(AnbarGardaniId);
                if (AnbarGardani_Data == null)
                {
                    MessageBox.Show("انبارگردانی مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");

                    dataGridView1.DataSource = m_AnbarGardaniDA.FindDTO(myWhereStr + WhereAnbarGardaniUserSqlDataGrid + " order by " + ColumnSearch + _SortMode);

                    if (dataGridView1.Rows.Count <= 0)
                    {
                        RefreshDataGridViewDown(-1);
                    }

                    return;
                }

                #region Print
                AnbarGardani_DataSet ds = new AnbarGardani_DataSet();

                // Names come through each item's Product_Anbar link: the warehouse name from
                // TheAnbar, and the product name and both group names from TheProduct. The codes
                // and the two quantities come from the item itself.
                for (int i = 0; i < AnbarGardani_Data.TheAnbarGardaniItem.Count; i++)
                {
                    DataRow dr = ds.Tables["AnbarGardaniDT"].NewRow();

                    dr["AnbarName"] = AnbarGardani_Data.TheAnbarGardaniItem[i].TheProduct_Anbar.TheAnbar.AnbarName;
                    dr["ProductMainGroupName"] = AnbarGardani_Data.TheAnbarGardaniItem[i].TheProduct_Anbar.TheProduct.theProductSubGroup.TheProductMainGroup.ProductMainGroupName;
                    dr["ProductSubGroupName"] = AnbarGardani_Data.TheAnbarGardaniItem[i].TheProduct_Anbar.TheProduct.theProductSubGroup.ProductSubGroupName;
                    dr["ProductCode"] = AnbarGardani_Data.TheAnbarGardaniItem[i].ProductCode;
                    dr["ProductFanniCode"] = AnbarGardani_Data.TheAnbarGardaniItem[i].ProductFanniCode;
                    dr["ProductName"] = AnbarGardani_Data.TheAnbarGardaniItem[i].TheProduct_Anbar.TheProduct.ProductName;
                    dr["Exist"] = AnbarGardani_Data.TheAnbarGardaniItem[i].Exist;
                    dr["Shomaresh"] = AnbarGardani_Data.TheAnbarGardaniItem[i].Shomaresh;

                    ds.Tables["AnbarGardaniDT"].Rows.Add(dr);
                }

                AnbarIxroReldvancedPrintForm advPrintFrm = new AnbarIxroReldvancedPrintForm(ds);
                advPrintFrm.ShowDialog();
                #endregion
            }
        }

        /// <summary>
        /// Deletes the selected record after confirmation. An approved record needs a second
        /// confirmation and also deletes the invoices it points to.
        /// </summary>
        protected override void Delete_toolStripButton_Click(object sender, EventArgs e)
        {
            // Nothing is deleted when SplashForm.myDataBase contains an underscore after its first
            // character. An underscore at index 0 gives IndexOf 0 and does not block deletion.
            if (SplashForm.myDataBase.IndexOf("_") > 0)
            {
                return;
            }
            if (!HomePage.CurrentUser_Data.DeleteAnbarGardani && !HomePage.CurrentUser_Data.SuperVisor)
            {
                return;
            }

            if (dataGridView1.CurrentRow != null)
            {
                if (MsgBox.ShowMessage(0, "آیا از حذف مطمئن هستید ؟", " ", "بله", "خیر", "", System.Windows.Forms.MessageBoxButtons.OKCancel,
                    System.Windows.Forms.MessageBoxIcon.Question, MessageBoxDefaultButton.Button1,
                    MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == DialogResult.OK)
                {
                    int AnbarGardaniId = 0;

                    AnbarGardaniId = Convert.ToInt32(dataGridView1.CurrentRow.Cells["AnbarGardaniId"].Value);

                    AnbarGardaniDATA AnbarGardani_Data = m_AnbarGardaniDA.GetById(AnbarGardaniId);
                    if (AnbarGardani_Data == null)
                    {
                        MessageBox.Show("انبارگردانی مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");

                        dataGridView1.DataSource = m_AnbarGardaniDA.FindDTO(myWhereStr + WhereAnbarGardaniUserSqlDataGrid + " order by " + ColumnSearch + _SortMode);

                        if (dataGridView1.Rows.Count <= 0)
                        {
                            RefreshDataGridViewDown(-1);
                        }

                        return;
                    }

                    // For an approved record, the stock-count row is deleted first. Then the sale
                    // and purchase invoices are deleted, each only when its id is positive.
                    // Answering No deletes nothing, but the grid is still reloaded below.
                    if (AnbarGardani_Data.TaeedShodeh == true)
                    {
                        if (MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\n" +
                                            "انبارگردانی مورد نظر ، تایید شده است \n" +
                                            "با حذف انبارگردانی ، فاکتور های مربوطه نیز حذف خواهند شد \n" +
                                            "آیا از حذف مطمئن هستید ؟",
                                            " ", "بله", "خیر", "", System.Windows.Forms.MessageBoxButtons.YesNo,
                                            System.Windows.Forms.MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                        {
                            m_AnbarGardaniDA.Delete(AnbarGardaniId);
                            if (AnbarGardani_Data.ForoshInvoiceId > 0)
                            {
                                m_InvoiceDA.Delete(AnbarGardani_Data.ForoshInvoiceId, false);
                            }
                            if (AnbarGardani_Data.KharidInvoiceId > 0)
                            {
                                m_InvoiceDA.Delete(AnbarGardani_Data.KharidInvoiceId, false);
                            }
                        }
                    }
                    else
                    {
                        m_AnbarGardaniDA.Delete(AnbarGardaniId);
                    }

                    // The current row index is taken before rebinding so the selection can stay at
                    // the same position after the deleted row disappears.
                    int SatrJari = dataGridView1.CurrentRow.Index;
                    dataGridView1.DataSource = m_AnbarGardaniDA.FindDTO(myWhereStr + WhereAnbarGardaniUserSqlDataGrid + " order by " + ColumnSearch + _SortMode);

                    if (dataGridView1.Rows.Count <= 0)
                    {
                        RefreshDataGridViewDown(-1);
                    }

                    int m = dataGridView1.RowCount;
                    if (m != 0)
                    {
                        // If the old index now equals the row count, the deleted row was the last
                        // one, so the new last row is selected. Example: SatrJari 5 with 5 rows
                        // left selects row 4. With 8 rows left, row 5 is selected, which is the
                        // row that followed the deleted one.
                        if (SatrJari == m)
                        {
                            dataGridView1.CurrentCell = dataGridView1.Rows[SatrJari - 1].Cells[ColumnSearch];
                        }
                        else
                        {
                            dataGridView1.CurrentCell = dataGridView1.Rows[SatrJari].Cells[ColumnSearch];
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Column index 1 of the upper grid is shown through MiladiToShamsi after converting the
        /// cell value with Convert.ToDateTime. This relies on that position holding the save date.
        /// </summary>
        protected override void dataGridView1_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.ColumnIndex == 1)
            {
                e.Value = m_CommonDA.MiladiToShamsi(Convert.ToDateTime(e.Value));
            }
        }

        /// <summary>
        /// Values in the lower grid's columns at index 7 and 8 are shown as text returned by
        /// FixedMyNumber. Column positions count hidden columns too.
        /// </summary>
        protected override void dataGridView2_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.ColumnIndex == 7 || e.ColumnIndex == 8)
            {
                e.Value = m_CommonDA.FixedMyNumber(e.Value.ToString());
            }
        }

        /// <summary>
        /// Every header click flips the sort direction, whichever column is clicked, and makes that
        /// column both the sort and search column. For example, clicking a new header while ASC
        /// sorts that column DESC.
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

            // When "contains" search is active, the contains filter is rebuilt against the new
            // column. Otherwise any text filter is dropped and only the date clause is kept.
            if (radioButton_Contain.Checked)
            {
                myWhereStr = " Where (1=1)" + WhereAnbarGardaniDateSqlDataGrid + " AND (" + ColumnSearch + " Like '%" + SafeFarsiStr(textBox_Contain.Text) + "%') ";
            }
            else
            {
                myWhereStr = " where (1=1)" + WhereAnbarGardaniDateSqlDataGrid;
            }

            dataGridView1.DataSource = m_AnbarGardaniDA.FindDTO(myWhereStr + WhereAnbarGardaniUserSqlDataGrid + " order by " + ColumnSearch + _SortMode);

            if (dataGridView1.Rows.Count <= 0)
            {
                RefreshDataGridViewDown(-1);
            }

            if (_SortMode == " ASC ")
            {
                label_NoeSortValue.Text = "صعودی";
            }
            else
            {
                label_NoeSortValue.Text = "نزولی";
            }

            textBox_StartWith.Focus();
        }

        /// <summary>
        /// Choosing starts-with search drops any contains or equal filter, keeping the date and
        /// user clauses. It then moves the current cell to the first row whose search-column text
        /// starts with the box's trimmed text.
        /// </summary>
        private void radioButton_StartWith_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_StartWith.Checked == true)
            {
                myWhereStr = " where (1=1)" + WhereAnbarGardaniDateSqlDataGrid;

                dataGridView1.DataSource = m_AnbarGardaniDA.FindDTO
                    (myWhereStr + WhereAnbarGardaniUserSqlDataGrid + " order by " + ColumnSearch + _SortMode);

                if (dataGridView1.Rows.Count <= 0)
                {
                    RefreshDataGridViewDown(-1);
                }

                if (textBox_StartWith.Text.Length > 0)
                {
                    for (int i = 0; i < dv.RowCount; i++)
                    {
                        if (dv.Rows[i].Cells[ColumnSearch].Value.ToString().StartsWith(SafeFarsiStr(textBox_StartWith.Text.Trim())) == true)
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
        /// Moves to the first row of the shared grid whose search-column text starts with the
        /// trimmed, SafeFarsiStr-processed text, and scrolls it to the top. An empty box matches
        /// the first row, since every string starts with an empty string. The grid is not
        /// requeried.
        /// </summary>
        private void textBox_StartWith_TextChanged(object sender, EventArgs e)
        {
            for (int i = 0; i < dv.RowCount; i++)
            {
                if (dv.Rows[i].Cells[ColumnSearch].Value.ToString().StartsWith(SafeFarsiStr(textBox_StartWith.Text.Trim())) == true)
                {
                    dv.CurrentCell = dv.Rows[i].Cells[ColumnSearch];
                    dv.FirstDisplayedScrollingRowIndex = i;
                    break;
                }
            }
        }

        /// <summary>
        /// Marks every key as handled, then moves the selection one row down or up within bounds.
        /// Enter presses uiButton1 only when that button is visible. Marking KeyDown as handled
        /// does not stop the box from receiving typed characters, because SuppressKeyPress is not
        /// set.
        /// </summary>
        private void textBox_StartWith_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;

            if (e.KeyCode == Keys.Down && dv.CurrentRow != null && dv.CurrentRow.Index < (dv.RowCount - 1))
            {
                dv.CurrentCell = dv.Rows[dv.CurrentRow.Index + 1].Cells[ColumnSearch];
            }

            if (e.KeyCode == Keys.Up && dv.CurrentRow != null && dv.CurrentRow.Index > 0)
            {
                dv.CurrentCell = dv.Rows[dv.CurrentRow.Index - 1].Cells[ColumnSearch];
            }

            if (e.KeyCode == Keys.Return && uiButton1.Visible)
            {
                uiButton1.Select();
                SendKeys.Send("{ENTER}");
            }
        }

        /// <summary>
        /// Requeries with a LIKE '%text%' filter on the search column, after passing the text
        /// through SafeFarsiStr. An empty box leaves the grid unchanged.
        /// </summary>
        private void button_Biyab_Click(object sender, EventArgs e)
        {
            if (textBox_Contain.Text.Length > 0)
            {
                myWhereStr = " Where (1=1)" + WhereAnbarGardaniDateSqlDataGrid + " AND (" + ColumnSearch + " Like '%" + SafeFarsiStr(textBox_Contain.Text) + "%') ";

                dataGridView1.DataSource = m_AnbarGardaniDA.FindDTO(myWhereStr + WhereAnbarGardaniUserSqlDataGrid + " order by " + ColumnSearch + _SortMode);

                if (dataGridView1.Rows.Count <= 0)
                {
                    RefreshDataGridViewDown(-1);
                }
            }
        }

        /// <summary>
        /// Every resize resets the splitter to 291 pixels, so the left filter panel keeps a fixed
        /// width whatever the form size.
        /// </summary>
        private void AnbarGardaniList_Resize(object sender, EventArgs e)
        {
            splitContainer1.SplitterDistance = 291;
        }

        /// <summary>
        /// Stores the new width under "AnbarGardaniList" plus the column name. Load reads it back
        /// from the same key.
        /// </summary>
        protected override void dataGridView1_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "AnbarGardaniList" + e.Column.Name, dataGridView1.Columns[e.Column.Name].Width);
        }

        /// <summary>
        /// Stores lower-grid widths under "AnbarGardaniListDown" plus the column name, as Load
        /// expects.
        /// </summary>
        protected override void dataGridView2_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "AnbarGardaniListDown" + e.Column.Name, dataGridView2.Columns[e.Column.Name].Width);
        }

        /// <summary>
        /// Saves the window's location and size for the next Load. It then clears the shared grid
        /// reference, which all instances use.
        /// </summary>
        private void AnbarGardaniList_FormClosed(object sender, FormClosedEventArgs e)
        {
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "AnbarGardaniListFormLeft", this.Location.X);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "AnbarGardaniListFormTop", this.Location.Y);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "AnbarGardaniListFormHeight", this.Height);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "AnbarGardaniListFormWidth", this.Width);
            dv = null;
        }

        /// <summary>
        /// Reloads the selected row's record and stores it in AnbarGardani_Data. A null result, for
        /// a record deleted meanwhile, is stored as is.
        /// </summary>
        private void uiButton1_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow != null)
            {
                int AnbarGardaniId = 0;

                AnbarGardaniId = Convert.ToInt32(dataGridView1.CurrentRow.Cells["AnbarGardaniId"].Value);

                AnbarGardani_Data = m_AnbarGardaniDA.GetById(AnbarGardaniId);
            }
        }
        /// <summary>
        /// The text must be exactly 10 characters, as the mask "0000/00/00" gives when full, and
        /// must pass ShamsiDateIsTrue. Otherwise a message is shown and focus stays in the box
        /// because Cancel is set. The same rule repeats for the other four date boxes.
        /// </summary>
        private void maskedEditBox_Mosavi_Validating(object sender, CancelEventArgs e)
        {
            if (maskedEditBox_Mosavi.Text.Length != 10)
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_Mosavi.Select();
                e.Cancel = true;
                return;
            }
            else
            {
                if (m_CommonDA.ShamsiDateIsTrue(maskedEditBox_Mosavi.Text) == false)
                {
                    MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                    maskedEditBox_Mosavi.Select();
                    e.Cancel = true;
                    return;
                }
            }
        }

        private void maskedEditBox_Kamtar_Validating(object sender, CancelEventArgs e)
        {
            if (maskedEditBox_Kamtar.Text.Length != 10)
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_Kamtar.Select();
                e.Cancel = true;
                return;
            }
            else
            {
                if (m_CommonDA.ShamsiDateIsTrue(maskedEditBox_Kamtar.Text) == false)
                {
                    MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                    maskedEditBox_Kamtar.Select();
                    e.Cancel = true;
                    return;
                }
            }
        }

        private void maskedEditBox_Bishtar_Validating(object sender, CancelEventArgs e)
        {
            if (maskedEditBox_Bishtar.Text.Length != 10)
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_Bishtar.Select();
                e.Cancel = true;
                return;
            }
            else
            {
                if (m_CommonDA.ShamsiDateIsTrue(maskedEditBox_Bishtar.Text) == false)
                {
                    MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                    maskedEditBox_Bishtar.Select();
                    e.Cancel = true;
                    return;
                }
            }
        }

        private void maskedEditBox_Mabayn1_Validating(object sender, CancelEventArgs e)
        {
            if (maskedEditBox_Mabayn1.Text.Length != 10)
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_Mabayn1.Select();
                e.Cancel = true;
                return;
            }
            else
            {
                if (m_CommonDA.ShamsiDateIsTrue(maskedEditBox_Mabayn1.Text) == false)
                {
                    MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                    maskedEditBox_Mabayn1.Select();
                    e.Cancel = true;
                    return;
                }
            }
        }

        private void maskedEditBox_Mabayn2_Validating(object sender, CancelEventArgs e)
        {
            if (maskedEditBox_Mabayn2.Text.Length != 10)
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_Mabayn2.Select();
                e.Cancel = true;
                return;
            }
            else
            {
                if (m_CommonDA.ShamsiDateIsTrue(maskedEditBox_Mabayn2.Text) == false)
                {
                    MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                    maskedEditBox_Mabayn2.Select();
                    e.Cancel = true;
                    return;
                }
            }
        }

        /// <summary>
        /// Each radio handler enables only the editors and button of its own date mode. Turning one
        /// mode on turns another off and fires that mode's handler too, so exactly one set stays
        /// enabled.
        /// </summary>
        private void radioButton_Mosavi_CheckedChanged(object sender, EventArgs e)
        {
            maskedEditBox_Mosavi.Enabled = radioButton_Mosavi.Checked;
            button_Mosavi.Enabled = radioButton_Mosavi.Checked;
            textBox_StartWith.Focus();
        }

        private void radioButton_Kamtar_CheckedChanged(object sender, EventArgs e)
        {
            button_Kamtar.Enabled = radioButton_Kamtar.Checked;
            maskedEditBox_Kamtar.Enabled = radioButton_Kamtar.Checked;
            textBox_StartWith.Focus();
        }

        private void radioButton_Bishtar_CheckedChanged(object sender, EventArgs e)
        {
            maskedEditBox_Bishtar.Enabled = radioButton_Bishtar.Checked;
            button_Bishtar.Enabled = radioButton_Bishtar.Checked;
            textBox_StartWith.Focus();
        }

        private void radioButton_Mabayn_CheckedChanged(object sender, EventArgs e)
        {
            maskedEditBox_Mabayn1.Enabled = radioButton_Mabayn.Checked;
            maskedEditBox_Mabayn2.Enabled = radioButton_Mabayn.Checked;
            button_Mabayn.Enabled = radioButton_Mabayn.Checked;
            textBox_StartWith.Focus();
        }

        /// <summary>
        /// The "all" mode has no date box, so only its button is toggled.
        /// </summary>
        private void radioButton_Hame_CheckedChanged(object sender, EventArgs e)
        {
            button_Hame.Enabled = radioButton_Hame.Checked;
            textBox_StartWith.Focus();
        }

        /// <summary>
        /// Replaces the date clause with equality on SabtDate for the converted date in the "equal"
        /// box. The WHERE is then rebuilt without any text filter, keeping the user clause.
        /// </summary>
        private void button_Mosavi_Click(object sender, EventArgs e)
        {
            #region Check SabtDate
            string GDarTarikh = m_CommonDA.ShamsiToMiladi(maskedEditBox_Mosavi.Text).ToString();
            string Gdate = GDarTarikh.Substring(0, GDarTarikh.IndexOf(' '));
            WhereAnbarGardaniDateSqlDataGrid = " AND ( dbo.AnbarGardani.SabtDate='" + Gdate + "') ";
            #endregion

            myWhereStr = " where (1=1)" + WhereAnbarGardaniDateSqlDataGrid;
            dataGridView1.DataSource = m_AnbarGardaniDA.FindDTO
                (myWhereStr + WhereAnbarGardaniUserSqlDataGrid + " order by " + ColumnSearch + _SortMode);

            if (dataGridView1.Rows.Count <= 0)
            {
                RefreshDataGridViewDown(-1);
            }
        }

        /// <summary>
        /// Selects records strictly before the date in the "less than" box. The boundary date
        /// itself is excluded.
        /// </summary>
        private void button_Kamtar_Click(object sender, EventArgs e)
        {
            #region Check SabtDate
            string GDarTarikh = m_CommonDA.ShamsiToMiladi(maskedEditBox_Kamtar.Text).ToString();
            string Gdate = GDarTarikh.Substring(0, GDarTarikh.IndexOf(' '));
            WhereAnbarGardaniDateSqlDataGrid = " AND ( dbo.AnbarGardani.SabtDate<'" + Gdate + "') ";
            #endregion

            myWhereStr = " where (1=1)" + WhereAnbarGardaniDateSqlDataGrid;
            dataGridView1.DataSource = m_AnbarGardaniDA.FindDTO
                (myWhereStr + WhereAnbarGardaniUserSqlDataGrid + " order by " + ColumnSearch + _SortMode);

            if (dataGridView1.Rows.Count <= 0)
            {
                RefreshDataGridViewDown(-1);
            }
        }

        /// <summary>
        /// Selects records strictly after the date in the "greater than" box. The boundary date
        /// itself is excluded.
        /// </summary>
        private void button_Bishtar_Click(object sender, EventArgs e)
        {
            #region Check SabtDate
            string GDarTarikh = m_CommonDA.ShamsiToMiladi(maskedEditBox_Bishtar.Text).ToString();
            string Gdate = GDarTarikh.Substring(0, GDarTarikh.IndexOf(' '));
            WhereAnbarGardaniDateSqlDataGrid = " AND ( dbo.AnbarGardani.SabtDate>'" + Gdate + "') ";
            #endregion

            myWhereStr = " where (1=1)" + WhereAnbarGardaniDateSqlDataGrid;
            dataGridView1.DataSource = m_AnbarGardaniDA.FindDTO
                (myWhereStr + WhereAnbarGardaniUserSqlDataGrid + " order by " + ColumnSearch + _SortMode);

            if (dataGridView1.Rows.Count <= 0)
            {
                RefreshDataGridViewDown(-1);
            }
        }

        /// <summary>
        /// Both ends are inclusive. The range is empty when the first box holds a later date than
        /// the second, because no check orders them.
        /// </summary>
        private void button_Mabayn_Click(object sender, EventArgs e)
        {
            #region Check SabtDate
            string GDarTarikh1 = m_CommonDA.ShamsiToMiladi(maskedEditBox_Mabayn1.Text).ToString();
            string Gdate1 = GDarTarikh1.Substring(0, GDarTarikh1.IndexOf(' '));
            string GDarTarikh2 = m_CommonDA.ShamsiToMiladi(maskedEditBox_Mabayn2.Text).ToString();
            string Gdate2 = GDarTarikh2.Substring(0, GDarTarikh2.IndexOf(' '));
            WhereAnbarGardaniDateSqlDataGrid = " AND ( dbo.AnbarGardani.SabtDate>='" + Gdate1 + "') " +
                                         " AND ( dbo.AnbarGardani.SabtDate<='" + Gdate2 + "') ";
            #endregion

            myWhereStr = " where (1=1)" + WhereAnbarGardaniDateSqlDataGrid;
            dataGridView1.DataSource = m_AnbarGardaniDA.FindDTO
                (myWhereStr + WhereAnbarGardaniUserSqlDataGrid + " order by " + ColumnSearch + _SortMode);

            if (dataGridView1.Rows.Count <= 0)
            {
                RefreshDataGridViewDown(-1);
            }
        }

        /// <summary>
        /// Removes the date clause entirely, so only the user clause, if set, limits the list.
        /// </summary>
        private void button_Hame_Click(object sender, EventArgs e)
        {
            WhereAnbarGardaniDateSqlDataGrid = "";
            myWhereStr = " where (1=1)" + WhereAnbarGardaniDateSqlDataGrid;
            dataGridView1.DataSource = m_AnbarGardaniDA.FindDTO
                (myWhereStr + WhereAnbarGardaniUserSqlDataGrid + " order by " + ColumnSearch + _SortMode);

            if (dataGridView1.Rows.Count <= 0)
            {
                RefreshDataGridViewDown(-1);
            }
        }

        /// <summary>
        /// Requeries with exact equality between the search column and the processed text. The
        /// value is always quoted, also when ColumnSearch is a numeric column.
        /// </summary>
        private void button_BiyabEqual_Click(object sender, EventArgs e)
        {
            if (textBox_EqualTo.Text.Length > 0)
            {
                myWhereStr = " Where (1=1)" + WhereAnbarGardaniDateSqlDataGrid + " AND (" + ColumnSearch + " = '" + SafeFarsiStr(textBox_EqualTo.Text) + "') ";

                dataGridView1.DataSource = m_AnbarGardaniDA.FindDTO(myWhereStr + WhereAnbarGardaniUserSqlDataGrid + " order by " + ColumnSearch + _SortMode);

                if (dataGridView1.Rows.Count <= 0)
                {
                    RefreshDataGridViewDown(-1);
                }
            }
        }

        /// <summary>
        /// Up and Down move the selection only when the shared grid has a current row, and only
        /// within its bounds. Enter with non-empty text applies the equality filter and then moves
        /// focus to the starts-with box.
        /// </summary>
        private void textBox_EqualTo_KeyDown(object sender, KeyEventArgs e)
        {
            if (dv.CurrentRow != null)
            {
                if (e.KeyCode == Keys.Down)
                {
                    e.Handled = true;
                    if (dv.CurrentRow.Index < (dv.RowCount - 1))
                    {
                        dv.CurrentCell = dv.Rows[dv.CurrentRow.Index + 1].Cells[ColumnSearch];
                    }
                }

                if (e.KeyCode == Keys.Up)
                {
                    e.Handled = true;
                    if (dv.CurrentRow.Index > 0)
                    {
                        dv.CurrentCell = dv.Rows[dv.CurrentRow.Index - 1].Cells[ColumnSearch];
                    }
                }
            }

            if ((e.KeyCode == Keys.Return) && (textBox_EqualTo.Text.Length > 0))
            {
                myWhereStr = " Where (1=1)" + WhereAnbarGardaniDateSqlDataGrid + " AND (" + ColumnSearch + " = '" + SafeFarsiStr(textBox_EqualTo.Text) + "') ";

                dataGridView1.DataSource = m_AnbarGardaniDA.FindDTO(myWhereStr + WhereAnbarGardaniUserSqlDataGrid + " order by " + ColumnSearch + _SortMode);

                if (dataGridView1.Rows.Count <= 0)
                {
                    RefreshDataGridViewDown(-1);
                }

                textBox_StartWith.Select();
            }
        }

        /// <summary>
        /// Works like the equal-to box's key handler, but Enter applies the LIKE '%text%' filter
        /// and leaves focus in this box.
        /// </summary>
        private void textBox_Contain_KeyDown(object sender, KeyEventArgs e)
        {
            if (dv.CurrentRow != null)
            {
                if (e.KeyCode == Keys.Down)
                {
                    e.Handled = true;
                    if (dv.CurrentRow.Index < (dv.RowCount - 1))
                    {
                        dv.CurrentCell = dv.Rows[dv.CurrentRow.Index + 1].Cells[ColumnSearch];
                    }
                }

                if (e.KeyCode == Keys.Up)
                {
                    e.Handled = true;
                    if (dv.CurrentRow.Index > 0)
                    {
                        dv.CurrentCell = dv.Rows[dv.CurrentRow.Index - 1].Cells[ColumnSearch];
                    }
                }
            }

            if ((e.KeyCode == Keys.Return) && (textBox_Contain.Text.Length > 0))
            {
                myWhereStr = " Where (1=1)" + WhereAnbarGardaniDateSqlDataGrid + " AND (" + ColumnSearch + " Like '%" + SafeFarsiStr(textBox_Contain.Text) + "%') ";

                dataGridView1.DataSource = m_AnbarGardaniDA.FindDTO
                    (myWhereStr + WhereAnbarGardaniUserSqlDataGrid + " order by " + ColumnSearch + _SortMode);

                if (dataGridView1.Rows.Count <= 0)
                {
                    RefreshDataGridViewDown(-1);
                }
            }
        }

        /// <summary>
        /// Checking the box binds the combo to the Users table from FindAllUser and immediately
        /// filters by the first user it selects. Unchecking unbinds the combo and clears the
        /// clause. Either way the WHERE is rebuilt from the date clause alone, so any text filter
        /// is dropped.
        /// </summary>
        private void checkBox_User_CheckedChanged(object sender, EventArgs e)
        {
            comboBox_User.Enabled = checkBox_User.Checked;
            WhereAnbarGardaniUserSqlDataGrid = "";
            if (checkBox_User.Checked)
            {
                DataSet ds = new DataSet();
                ds = m_UserDA.FindAllUser(" ");
                comboBox_User.DataSource = ds.Tables["Users"];
                comboBox_User.DisplayMember = "UserName";
                comboBox_User.ValueMember = "UserId";
                ds = null;

                if (comboBox_User.SelectedValue != null)
                {
                    // SelectedValue is read right after binding, so the filter starts with
                    // whichever user the combo selects first. The value is converted to an integer
                    // before it goes into the SQL text.
                    WhereAnbarGardaniUserSqlDataGrid = " AND (dbo.AnbarGardani.UserId=" + Convert.ToInt32(comboBox_User.SelectedValue) + ") ";
                }
            }
            else
            {
                comboBox_User.DataSource = null;
            }

            myWhereStr = " Where (1=1) " + WhereAnbarGardaniDateSqlDataGrid;

            dataGridView1.DataSource = m_AnbarGardaniDA.FindDTO(myWhereStr + WhereAnbarGardaniUserSqlDataGrid + " order by " + ColumnSearch + _SortMode);
        }

        /// <summary>
        /// Runs only when the user commits a choice in the combo, not when the code changes the
        /// selection. It sets the user clause from the new value and requeries.
        /// </summary>
        private void comboBox_User_SelectionChangeCommitted(object sender, EventArgs e)
        {
            WhereAnbarGardaniUserSqlDataGrid = "";
            if (comboBox_User.SelectedValue != null)
            {
                WhereAnbarGardaniUserSqlDataGrid = " AND (dbo.AnbarGardani.UserId=" + Convert.ToInt32(comboBox_User.SelectedValue) + ") ";
            }

            myWhereStr = " Where (1=1) " + WhereAnbarGardaniDateSqlDataGrid;

            dataGridView1.DataSource = m_AnbarGardaniDA.FindDTO(myWhereStr + WhereAnbarGardaniUserSqlDataGrid + " order by " + ColumnSearch + _SortMode);
        }
        #endregion

        #region Windows Form Designer generated code
        /// <summary>
        /// The components container is disposed only during explicit disposal, before the base form
        /// disposes itself.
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
        /// Creates the date-range box, its controls and the user filter, and places them in the
        /// split container's left panel. It also adjusts some of the inherited controls and wires
        /// the handlers used above.
        /// </summary>
        private void InitializeComponent()
        {
            this.uiGroupBox1 = new Janus.Windows.EditControls.UIGroupBox();
            this.button_Bishtar = new System.Windows.Forms.Button();
            this.button_Kamtar = new System.Windows.Forms.Button();
            this.button_Mabayn = new System.Windows.Forms.Button();
            this.button_Hame = new System.Windows.Forms.Button();
            this.button_Mosavi = new System.Windows.Forms.Button();
            this.maskedEditBox_Mabayn2 = new Janus.Windows.GridEX.EditControls.MaskedEditBox();
            this.maskedEditBox_Mabayn1 = new Janus.Windows.GridEX.EditControls.MaskedEditBox();
            this.maskedEditBox_Bishtar = new Janus.Windows.GridEX.EditControls.MaskedEditBox();
            this.maskedEditBox_Kamtar = new Janus.Windows.GridEX.EditControls.MaskedEditBox();
            this.radioButton_Mabayn = new System.Windows.Forms.RadioButton();
            this.radioButton_Bishtar = new System.Windows.Forms.RadioButton();
            this.radioButton_Kamtar = new System.Windows.Forms.RadioButton();
            this.maskedEditBox_Mosavi = new Janus.Windows.GridEX.EditControls.MaskedEditBox();
            this.radioButton_Hame = new System.Windows.Forms.RadioButton();
            this.radioButton_Mosavi = new System.Windows.Forms.RadioButton();
            this.checkBox_User = new System.Windows.Forms.CheckBox();
            this.comboBox_User = new System.Windows.Forms.ComboBox();
            this.panel1.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox_SearchType)).BeginInit();
            this.uiGroupBox_SearchType.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).BeginInit();
            this.uiGroupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Location = new System.Drawing.Point(0, 552);
            this.panel1.Size = new System.Drawing.Size(838, 59);
            // 
            // uiButton1
            // 
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Location = new System.Drawing.Point(0, 59);
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.uiGroupBox1);
            this.splitContainer1.Panel1.Controls.Add(this.checkBox_User);
            this.splitContainer1.Panel1.Controls.Add(this.comboBox_User);
            this.splitContainer1.Size = new System.Drawing.Size(838, 493);
            this.splitContainer1.SplitterDistance = 290;
            // 
            // textBox_StartWith
            // 
            this.textBox_StartWith.TextChanged += new System.EventHandler(this.textBox_StartWith_TextChanged);
            this.textBox_StartWith.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_StartWith_KeyDown);
            // 
            // tabPage1
            // 
            this.tabPage1.Size = new System.Drawing.Size(531, 457);
            // 
            // tabControl1
            // 
            this.tabControl1.Size = new System.Drawing.Size(539, 489);
            // 
            // textBox_Contain
            // 
            this.textBox_Contain.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.textBox_Contain.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_Contain_KeyDown);
            // 
            // radioButton_StartWith
            // 
            this.radioButton_StartWith.CheckedChanged += new System.EventHandler(this.radioButton_StartWith_CheckedChanged);
            // 
            // button_Biyab
            // 
            this.button_Biyab.Click += new System.EventHandler(this.button_Biyab_Click);
            // 
            // button_BiyabEqual
            // 
            this.button_BiyabEqual.Click += new System.EventHandler(this.button_BiyabEqual_Click);
            // 
            // textBox_EqualTo
            // 
            this.textBox_EqualTo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_EqualTo_KeyDown);
            // 
            // uiGroupBox1
            // 
            this.uiGroupBox1.Controls.Add(this.button_Bishtar);
            this.uiGroupBox1.Controls.Add(this.button_Kamtar);
            this.uiGroupBox1.Controls.Add(this.button_Mabayn);
            this.uiGroupBox1.Controls.Add(this.button_Hame);
            this.uiGroupBox1.Controls.Add(this.button_Mosavi);
            this.uiGroupBox1.Controls.Add(this.maskedEditBox_Mabayn2);
            this.uiGroupBox1.Controls.Add(this.maskedEditBox_Mabayn1);
            this.uiGroupBox1.Controls.Add(this.maskedEditBox_Bishtar);
            this.uiGroupBox1.Controls.Add(this.maskedEditBox_Kamtar);
            this.uiGroupBox1.Controls.Add(this.radioButton_Mabayn);
            this.uiGroupBox1.Controls.Add(this.radioButton_Bishtar);
            this.uiGroupBox1.Controls.Add(this.radioButton_Kamtar);
            this.uiGroupBox1.Controls.Add(this.maskedEditBox_Mosavi);
            this.uiGroupBox1.Controls.Add(this.radioButton_Hame);
            this.uiGroupBox1.Controls.Add(this.radioButton_Mosavi);
            this.uiGroupBox1.Location = new System.Drawing.Point(13, 194);
            this.uiGroupBox1.Name = "uiGroupBox1";
            this.uiGroupBox1.Size = new System.Drawing.Size(261, 193);
            this.uiGroupBox1.TabIndex = 9;
            this.uiGroupBox1.Text = "محدوده تاريخ  ";
            this.uiGroupBox1.UseCompatibleTextRendering = true;
            // 
            // button_Bishtar
            // 
            this.button_Bishtar.Location = new System.Drawing.Point(15, 84);
            this.button_Bishtar.Name = "button_Bishtar";
            this.button_Bishtar.Size = new System.Drawing.Size(36, 23);
            this.button_Bishtar.TabIndex = 13;
            this.button_Bishtar.Text = "بیاب";
            this.button_Bishtar.UseCompatibleTextRendering = true;
            this.button_Bishtar.UseVisualStyleBackColor = true;
            this.button_Bishtar.Click += new System.EventHandler(this.button_Bishtar_Click);
            // 
            // button_Kamtar
            // 
            this.button_Kamtar.Location = new System.Drawing.Point(15, 55);
            this.button_Kamtar.Name = "button_Kamtar";
            this.button_Kamtar.Size = new System.Drawing.Size(36, 23);
            this.button_Kamtar.TabIndex = 12;
            this.button_Kamtar.Text = "بیاب";
            this.button_Kamtar.UseCompatibleTextRendering = true;
            this.button_Kamtar.UseVisualStyleBackColor = true;
            this.button_Kamtar.Click += new System.EventHandler(this.button_Kamtar_Click);
            // 
            // button_Mabayn
            // 
            this.button_Mabayn.Location = new System.Drawing.Point(15, 123);
            this.button_Mabayn.Name = "button_Mabayn";
            this.button_Mabayn.Size = new System.Drawing.Size(36, 23);
            this.button_Mabayn.TabIndex = 11;
            this.button_Mabayn.Text = "بیاب";
            this.button_Mabayn.UseCompatibleTextRendering = true;
            this.button_Mabayn.UseVisualStyleBackColor = true;
            this.button_Mabayn.Click += new System.EventHandler(this.button_Mabayn_Click);
            // 
            // button_Hame
            // 
            this.button_Hame.Location = new System.Drawing.Point(15, 164);
            this.button_Hame.Name = "button_Hame";
            this.button_Hame.Size = new System.Drawing.Size(36, 23);
            this.button_Hame.TabIndex = 11;
            this.button_Hame.Text = "بیاب";
            this.button_Hame.UseCompatibleTextRendering = true;
            this.button_Hame.UseVisualStyleBackColor = true;
            this.button_Hame.Click += new System.EventHandler(this.button_Hame_Click);
            // 
            // button_Mosavi
            // 
            this.button_Mosavi.Location = new System.Drawing.Point(15, 26);
            this.button_Mosavi.Name = "button_Mosavi";
            this.button_Mosavi.Size = new System.Drawing.Size(36, 23);
            this.button_Mosavi.TabIndex = 10;
            this.button_Mosavi.Text = "بیاب";
            this.button_Mosavi.UseCompatibleTextRendering = true;
            this.button_Mosavi.UseVisualStyleBackColor = true;
            this.button_Mosavi.Click += new System.EventHandler(this.button_Mosavi_Click);
            // 
            // maskedEditBox_Mabayn2
            // 
            this.maskedEditBox_Mabayn2.Location = new System.Drawing.Point(57, 138);
            this.maskedEditBox_Mabayn2.Mask = "0000/00/00";
            this.maskedEditBox_Mabayn2.Name = "maskedEditBox_Mabayn2";
            this.maskedEditBox_Mabayn2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.maskedEditBox_Mabayn2.Size = new System.Drawing.Size(100, 23);
            this.maskedEditBox_Mabayn2.TabIndex = 9;
            this.maskedEditBox_Mabayn2.Validating += new System.ComponentModel.CancelEventHandler(this.maskedEditBox_Mabayn2_Validating);
            // 
            // maskedEditBox_Mabayn1
            // 
            this.maskedEditBox_Mabayn1.Location = new System.Drawing.Point(57, 111);
            this.maskedEditBox_Mabayn1.Mask = "0000/00/00";
            this.maskedEditBox_Mabayn1.Name = "maskedEditBox_Mabayn1";
            this.maskedEditBox_Mabayn1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.maskedEditBox_Mabayn1.Size = new System.Drawing.Size(100, 23);
            this.maskedEditBox_Mabayn1.TabIndex = 8;
            this.maskedEditBox_Mabayn1.Validating += new System.ComponentModel.CancelEventHandler(this.maskedEditBox_Mabayn1_Validating);
            // 
            // maskedEditBox_Bishtar
            // 
            this.maskedEditBox_Bishtar.Location = new System.Drawing.Point(57, 83);
            this.maskedEditBox_Bishtar.Mask = "0000/00/00";
            this.maskedEditBox_Bishtar.Name = "maskedEditBox_Bishtar";
            this.maskedEditBox_Bishtar.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.maskedEditBox_Bishtar.Size = new System.Drawing.Size(100, 23);
            this.maskedEditBox_Bishtar.TabIndex = 7;
            this.maskedEditBox_Bishtar.Validating += new System.ComponentModel.CancelEventHandler(this.maskedEditBox_Bishtar_Validating);
            // 
            // maskedEditBox_Kamtar
            // 
            this.maskedEditBox_Kamtar.Location = new System.Drawing.Point(57, 54);
            this.maskedEditBox_Kamtar.Mask = "0000/00/00";
            this.maskedEditBox_Kamtar.Name = "maskedEditBox_Kamtar";
            this.maskedEditBox_Kamtar.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.maskedEditBox_Kamtar.Size = new System.Drawing.Size(100, 23);
            this.maskedEditBox_Kamtar.TabIndex = 6;
            this.maskedEditBox_Kamtar.Validating += new System.ComponentModel.CancelEventHandler(this.maskedEditBox_Kamtar_Validating);
            // 
            // radioButton_Mabayn
            // 
            this.radioButton_Mabayn.AutoSize = true;
            this.radioButton_Mabayn.Location = new System.Drawing.Point(188, 122);
            this.radioButton_Mabayn.Name = "radioButton_Mabayn";
            this.radioButton_Mabayn.Size = new System.Drawing.Size(56, 22);
            this.radioButton_Mabayn.TabIndex = 5;
            this.radioButton_Mabayn.Text = "مابين ";
            this.radioButton_Mabayn.UseCompatibleTextRendering = true;
            this.radioButton_Mabayn.UseVisualStyleBackColor = true;
            this.radioButton_Mabayn.CheckedChanged += new System.EventHandler(this.radioButton_Mabayn_CheckedChanged);
            // 
            // radioButton_Bishtar
            // 
            this.radioButton_Bishtar.AutoSize = true;
            this.radioButton_Bishtar.Location = new System.Drawing.Point(176, 84);
            this.radioButton_Bishtar.Name = "radioButton_Bishtar";
            this.radioButton_Bishtar.Size = new System.Drawing.Size(68, 22);
            this.radioButton_Bishtar.TabIndex = 4;
            this.radioButton_Bishtar.Text = "بيشتر از";
            this.radioButton_Bishtar.UseCompatibleTextRendering = true;
            this.radioButton_Bishtar.UseVisualStyleBackColor = true;
            this.radioButton_Bishtar.CheckedChanged += new System.EventHandler(this.radioButton_Bishtar_CheckedChanged);
            // 
            // radioButton_Kamtar
            // 
            this.radioButton_Kamtar.AutoSize = true;
            this.radioButton_Kamtar.Location = new System.Drawing.Point(184, 55);
            this.radioButton_Kamtar.Name = "radioButton_Kamtar";
            this.radioButton_Kamtar.Size = new System.Drawing.Size(60, 22);
            this.radioButton_Kamtar.TabIndex = 3;
            this.radioButton_Kamtar.Text = "كمتر از";
            this.radioButton_Kamtar.UseCompatibleTextRendering = true;
            this.radioButton_Kamtar.UseVisualStyleBackColor = true;
            this.radioButton_Kamtar.CheckedChanged += new System.EventHandler(this.radioButton_Kamtar_CheckedChanged);
            // 
            // maskedEditBox_Mosavi
            // 
            this.maskedEditBox_Mosavi.Location = new System.Drawing.Point(57, 25);
            this.maskedEditBox_Mosavi.Mask = "0000/00/00";
            this.maskedEditBox_Mosavi.Name = "maskedEditBox_Mosavi";
            this.maskedEditBox_Mosavi.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.maskedEditBox_Mosavi.Size = new System.Drawing.Size(100, 23);
            this.maskedEditBox_Mosavi.TabIndex = 2;
            this.maskedEditBox_Mosavi.Validating += new System.ComponentModel.CancelEventHandler(this.maskedEditBox_Mosavi_Validating);
            // 
            // radioButton_Hame
            // 
            this.radioButton_Hame.AutoSize = true;
            this.radioButton_Hame.Location = new System.Drawing.Point(196, 167);
            this.radioButton_Hame.Name = "radioButton_Hame";
            this.radioButton_Hame.Size = new System.Drawing.Size(48, 22);
            this.radioButton_Hame.TabIndex = 1;
            this.radioButton_Hame.Text = "همه";
            this.radioButton_Hame.UseCompatibleTextRendering = true;
            this.radioButton_Hame.UseVisualStyleBackColor = true;
            this.radioButton_Hame.CheckedChanged += new System.EventHandler(this.radioButton_Hame_CheckedChanged);
            // 
            // radioButton_Mosavi
            // 
            this.radioButton_Mosavi.AutoSize = true;
            this.radioButton_Mosavi.Checked = true;
            this.radioButton_Mosavi.Location = new System.Drawing.Point(179, 25);
            this.radioButton_Mosavi.Name = "radioButton_Mosavi";
            this.radioButton_Mosavi.Size = new System.Drawing.Size(65, 22);
            this.radioButton_Mosavi.TabIndex = 0;
            this.radioButton_Mosavi.TabStop = true;
            this.radioButton_Mosavi.Text = "مساوي";
            this.radioButton_Mosavi.UseCompatibleTextRendering = true;
            this.radioButton_Mosavi.UseVisualStyleBackColor = true;
            this.radioButton_Mosavi.CheckedChanged += new System.EventHandler(this.radioButton_Mosavi_CheckedChanged);
            // 
            // checkBox_User
            // 
            this.checkBox_User.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBox_User.AutoSize = true;
            this.checkBox_User.Location = new System.Drawing.Point(193, 395);
            this.checkBox_User.Name = "checkBox_User";
            this.checkBox_User.Size = new System.Drawing.Size(81, 22);
            this.checkBox_User.TabIndex = 12;
            this.checkBox_User.Text = "کاربر خاص";
            this.checkBox_User.UseCompatibleTextRendering = true;
            this.checkBox_User.UseVisualStyleBackColor = true;
            this.checkBox_User.CheckedChanged += new System.EventHandler(this.checkBox_User_CheckedChanged);
            // 
            // comboBox_User
            // 
            this.comboBox_User.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBox_User.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_User.DropDownWidth = 220;
            this.comboBox_User.FormattingEnabled = true;
            this.comboBox_User.Location = new System.Drawing.Point(20, 395);
            this.comboBox_User.Name = "comboBox_User";
            this.comboBox_User.Size = new System.Drawing.Size(159, 24);
            this.comboBox_User.TabIndex = 13;
            this.comboBox_User.SelectionChangeCommitted += new System.EventHandler(this.comboBox_User_SelectionChangeCommitted);
            // 
            // AnbarGardaniList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(838, 633);
            this.Margin = new System.Windows.Forms.Padding(6);
            this.Name = "AnbarGardaniList";
            this.Text = "AnbarGardaniList";
            this.Load += new System.EventHandler(this.AnbarGardaniList_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.AnbarGardaniList_FormClosed);
            this.Resize += new System.EventHandler(this.AnbarGardaniList_Resize);
            this.panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox_SearchType)).EndInit();
            this.uiGroupBox_SearchType.ResumeLayout(false);
            this.uiGroupBox_SearchType.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).EndInit();
            this.uiGroupBox1.ResumeLayout(false);
            this.uiGroupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
