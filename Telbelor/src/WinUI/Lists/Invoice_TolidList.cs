/*
 * Lists production and breakdown invoices in dataGridView1 and handles their filtering, sorting,
 * column choice and per-record actions. Every filter handler except button_Biyab_Click rebuilds
 * the query text from three static clause strings (invoice type, invoice date and user), joined
 * after " where (1=1) " into WhereSqlDataGrid. That text goes to m_Invoice_TolidDA.FindDTO with "
 * Order by " + ColumnSearch + _SortMode appended. Each control replaces only its own clause, so
 * the other two filters stay in force, and each refresh is followed by enabling uiButton1 only
 * when the grid has rows. Column visibility, column widths and form bounds are saved per user
 * through m_SetupNetDA under keys that start with "Invoice_TolidList". Row actions re-read the
 * record by id and refresh the grid when it is gone.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Globalization;
using System.Windows.Forms;
using Telbelor;
using Janus.Windows.GridEX;
using Telbelor.Model.Data;
using Telbelor.DA;
using Telbelor.WinUI.Forms;
using Telbelor.WinUI.Forms.AdvancedPrintForm;
using Telbelor.WinUI.Forms.DataSet;
using Telbelor.Model.DTO;
namespace Telbelor.WinUI.Lists
{
    public partial class Invoice_TolidList : BaseList1
    {
        /// <summary>
        /// Grid column used for ORDER BY, for the starts-with lookup and for the contains search.
        /// It is static and the constructor never resets it, so a new instance opens sorted by
        /// whatever column the previous instance left here.
        /// </summary>
        public static string ColumnSearch = "InvoiceNumber";                 
        /// <summary>
        /// Complete WHERE text passed to FindDTO. Each clause below is either empty or begins with
        /// " AND", so the leading (1=1) keeps the text valid even when all three clauses are empty.
        /// </summary>
        public static string WhereSqlDataGrid = "";
        /// <summary>
        /// Invoice-type clause, set by the three type radio buttons. It is empty when
        /// radioButton_All is chosen.
        /// </summary>
        public static string WhereInvoiceTypeSqlDataGrid = "";
        /// <summary>
        /// Invoice-date clause, set only by the five date search buttons. Checking a date radio
        /// button alone leaves it unchanged.
        /// </summary>
        public static string WhereInvoiceDateSqlDataGrid = "";
        /// <summary>
        /// User clause, set from comboBox_User by checkBox_User, the combo's commit event and the
        /// Ctrl+Alt+L handler.
        /// </summary>
        public static string WhereInvoiceUserSqlDataGrid = "";
        /// <summary>
        /// Toggled between " ASC " and " DESC " by header clicks. The padding lets it be
        /// concatenated directly after the column name. It is static and not reset by the
        /// constructor.
        /// </summary>
        public static string _SortMode = " ASC ";
        private Invoice_TolidDA m_Invoice_TolidDA;
        private Invoice_TolidItemDA m_Invoice_TolidItemDA;
        /// <summary>
        /// Static reference to dataGridView1, assigned in the constructor. The column menu and
        /// width handlers read column state through it.
        /// </summary>
        public static DataGridView dv;
        /// <summary>
        /// Scratch holder for each column-menu item built in the constructor loops. Every item is
        /// added to contextMenuStrip3 before the field is reassigned.
        /// </summary>
        private ToolStripMenuItem t1 ;

        private SetupNetDA m_SetupNetDA;
        /// <summary>
        /// True when the latest cell double-click landed on a header row.
        /// dataGridView1_MouseDoubleClick reads it to decide whether to open the row menu.
        /// </summary>
        private bool _TitleClick;
        /// <summary>
        /// Public record holder, assigned only by uiButton1_Click. EditRow, the delete, print and
        /// kardex handlers declare locals with the same name, which hide this field and leave it
        /// unchanged.
        /// </summary>
        public Invoice_TolidDATA myInvoice_Toild;
        private CommonDA m_CommonDA;
        private UserDA m_UserDA;                        
        /// <summary>
        /// StandAlone hides panel1, which holds uiButton1. The constructor sets the initial filters
        /// and runs the first query, then builds the column-chooser menu from saved or default
        /// settings. The grid's column names must already exist when the header texts are assigned,
        /// so the query comes first.
        /// </summary>
        public Invoice_TolidList(bool StandAlone)
        {
            InitializeComponent();
            this.Text = "تولید و تجزیه";
            tabControl1.TabPages[0].Text = "ليست تولید و تجزیه";
            // When HomePage.TAG_CODE equals "21", the window and tab titles are replaced with the
            // shorter texts. Load hides the breakdown-related controls for the same value.
            if (HomePage.TAG_CODE=="21")
            {
                this.Text = "تولید";
                tabControl1.TabPages[0].Text = "ليست تولید";
            }
            // panel1 is shown only when the form is not stand-alone.
            panel1.Visible = !StandAlone;
            m_Invoice_TolidDA = new Invoice_TolidDA();
            m_CommonDA = new CommonDA();
            m_SetupNetDA = new SetupNetDA();
            m_Invoice_TolidItemDA = new Invoice_TolidItemDA();
            m_UserDA = new UserDA();
            
            // All five date boxes start at today's date, converted by MiladiToShamsi into the
            // "0000/00/00" mask format the boxes use.
            maskedEditBox_Mosavi.Text = m_CommonDA.MiladiToShamsi(DateTime.Now);
            maskedEditBox_Kamtar.Text = m_CommonDA.MiladiToShamsi(DateTime.Now);
            maskedEditBox_Bishtar.Text = m_CommonDA.MiladiToShamsi(DateTime.Now);
            maskedEditBox_Mabayn1.Text = m_CommonDA.MiladiToShamsi(DateTime.Now);
            maskedEditBox_Mabayn2.Text = m_CommonDA.MiladiToShamsi(DateTime.Now);


          
            // Converts the box text back with ShamsiToMiladi and keeps the text before the first
            // space of DateTime.ToString(). That is the date part in the current culture's format,
            // without the time.
            string ss = m_CommonDA.ShamsiToMiladi(this.maskedEditBox_Mosavi.Text).ToString();
            string s = ss.Substring(0, ss.IndexOf(' '));
       
            // The type clause matches radioButton_Tolid, which is checked in the designer. With
            // the date clause from the box, the grid opens showing type 'T' invoices dated today.
            WhereInvoiceTypeSqlDataGrid = " AND ( dbo.Invoice_Tolid.InvoiceType='T') ";
            WhereInvoiceDateSqlDataGrid = " AND ( dbo.Invoice_Tolid.InvoiceDate='" + s + "') ";
            WhereInvoiceUserSqlDataGrid = "";
            WhereSqlDataGrid = " where (1=1) " + WhereInvoiceTypeSqlDataGrid + WhereInvoiceDateSqlDataGrid + WhereInvoiceUserSqlDataGrid;
            // Setting Checked raises radioButton_Mosavi_CheckedChanged, which enables the Mosavi
            // box and button. The other date radio buttons stay unchecked and their handlers never
            // run, so the lines below disable their controls directly.
            radioButton_Mosavi.Checked = true;

            this.maskedEditBox_Kamtar.Enabled = false;
            button_Kamtar.Enabled = false;

            this.maskedEditBox_Bishtar.Enabled = false;
            button_Bishtar.Enabled = false;

            this.maskedEditBox_Mabayn1.Enabled = false;
            this.maskedEditBox_Mabayn2.Enabled = false;
            button_Mabayn.Enabled = false;
            button_Hame.Enabled = false;
            
           
            // First query. The grid's columns come from the DTO returned here, so the header and
            // visibility setup below must run after it.
            dataGridView1.DataSource = m_Invoice_TolidDA.FindDTO(WhereSqlDataGrid + " Order by " + ColumnSearch + _SortMode);
            // uiButton1 acts on the current row, so it is enabled only when there is at least one
            // row.
            if (dataGridView1.RowCount > 0)
            {
                uiButton1.Enabled = true;
            }
            else
            {
                uiButton1.Enabled = false;
            }
            // The sort label follows _SortMode, which may be " DESC " left over from an earlier
            // instance.
            if (_SortMode == " ASC ")
            {
                label_NoeSortValue.Text = "صعودی";
            }
            else
            {
                label_NoeSortValue.Text = "نزولی";
            }

            // The id column is hidden but kept, because every row action reads
            // Cells["Invoice_TolidId"] to find the record.
            dataGridView1.Columns["Invoice_TolidId"].Visible = false;
            dataGridView1.Columns["InvoiceTime"].HeaderText = "ساعت فاكتور";            
            dataGridView1.Columns["InvoiceNumber"].HeaderText = "شماره فاكتور";
            dataGridView1.Columns["InvoiceDate"].HeaderText = "تاريخ فاكتور";
            dataGridView1.Columns["ProductName"].HeaderText = "نام محصول";
            dataGridView1.Columns["ProductCode"].HeaderText = "كد محصول";            
            dataGridView1.Columns["AnbarName"].HeaderText = "نام انبار";
            dataGridView1.Columns["ProductMainGroupName"].HeaderText = "گروه اصلي";
            dataGridView1.Columns["ProductSubGroupName"].HeaderText = "گروه فرعي";
            dataGridView1.Columns["Few"].HeaderText = "تعداد";
            dataGridView1.Columns["UOMName"].HeaderText = "واحد";
            dataGridView1.Columns["Price"].HeaderText = "فی";
            dataGridView1.Columns["AvePurchasePrice"].HeaderText = "فی میانگین";
            dataGridView1.Columns["Comment"].HeaderText = "توضيحات";
            dataGridView1.Columns["P_Country"].HeaderText = "كشور سازنده";
            dataGridView1.Columns["Model"].HeaderText = "مدل كالا";
            dataGridView1.Columns["UserName"].HeaderText = "كاربر";
            
            

            // Keeps a static handle to the grid for the column menu and the width-saving handler.
            dv = dataGridView1;
            // Saved column entries for this user and list. An empty result means no settings exist
            // yet, which selects the default branch.
            IList<ListColumnDTO> listcolumn = m_SetupNetDA.FindDTO(HomePage.CurrentUser_Data.UserId, "Invoice_TolidList");
            if (listcolumn.Count == 0)
            {
                // Starts at index 1, so the column at index 0 never gets a menu item and cannot be
                // toggled from the menu.
                for (int I = 1; I < dv.ColumnCount; I++)
                {

                    t1 = new ToolStripMenuItem();
                    t1.CheckOnClick = true;
                    t1.Text = dv.Columns[I].HeaderText;
                    t1.Name = dv.Columns[I].Name;
                    // Nine columns are visible by default. Both their visibility (true) and a
                    // width value of 100 are written to settings, but the grid's own width is not
                    // changed here. Columns not named here are hidden and saved nothing, so on the
                    // next open they stay hidden, because they have no entry.
                    if (t1.Name == "InvoiceTime" || t1.Name == "InvoiceNumber" || t1.Name == "InvoiceDate" || t1.Name == "ProductName" || t1.Name == "Few" || t1.Name == "UOMName" || t1.Name == "Price" || t1.Name == "AvePurchasePrice" || t1.Name == "UserName")
                    {
                        t1.Checked = true;
                        // ProductName and InvoiceNumber items are disabled, so these two columns
                        // cannot be hidden through the menu.
                        if (t1.Name == "ProductName" || t1.Name == "InvoiceNumber")
                        {
                            t1.Enabled = false;
                        }

                        m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "Invoice_TolidList" + t1.Name, true);
                        m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "Invoice_TolidList" + t1.Name, 100);
                    }
                    else
                    {
                        t1.Checked = false;
                        dv.Columns[t1.Name].Visible = false;
                    }
                    contextMenuStrip3.Items.Add(t1);


                }
            }
            else
            {
                // Saved-settings branch. Each column starts hidden and unchecked and is shown only
                // if a saved entry named "Invoice_TolidList" + column name has HasShow true. For
                // example, an entry "Invoice_TolidListPrice" with HasShow true and ColWidth 80
                // shows Price at width 80. A column with no entry stays hidden.
                for (int J = 1; J < dataGridView1.ColumnCount; J++)
                {

                    t1 = new ToolStripMenuItem();
                    t1.CheckOnClick = true;
                    t1.Text = dataGridView1.Columns[J].HeaderText;
                    t1.Name = dataGridView1.Columns[J].Name;
                    t1.Checked = false;
                    dataGridView1.Columns[t1.Name].Visible = false;
                    // The two key columns' items stay disabled here too, but their visibility
                    // still comes from the saved value.
                    if (t1.Name == "ProductName" || t1.Name == "InvoiceNumber")
                    {
                        t1.Enabled = false;
                    }
                    // Linear scan over the saved entries. The first entry whose name matches wins,
                    // and the loop stops there.
                    for (int i = 0; i < listcolumn.Count; i++)
                    {
                        if ("Invoice_TolidList" + t1.Name == listcolumn[i].Name)
                        {
                            t1.Checked = listcolumn[i].HasShow;
                            dataGridView1.Columns[t1.Name].Visible = listcolumn[i].HasShow;
                            dataGridView1.Columns[t1.Name].Width = listcolumn[i].ColWidth;
                            break;
                        }

                    }

                    contextMenuStrip3.Items.Add(t1);


                }

            }
            // contextMenuStrip3 is the grid's right-click menu. Its ItemClicked handler toggles
            // and saves columns.
            dv.ContextMenuStrip = contextMenuStrip3;
            label_SearchValue.Text = "شماره فاكتور";
            textBox_StartWith.Select();

        }

        /// <summary>
        /// Runs after the constructor's query. It applies permissions, restores saved bounds and
        /// hides features according to the database name and HomePage.TAG_CODE.
        /// </summary>
        private void Invoice_TolidList_Load(object sender, EventArgs e)
        {
            // The user combo stays disabled until checkBox_User is checked.
            this.comboBox_User.Enabled = false;
            this.dataGridView2.Visible = false;

            // Users with neither the Tolid flag nor SuperVisor get the form closed as soon as it
            // loads.
            if (!HomePage.CurrentUser_Data.Tolid && !HomePage.CurrentUser_Data.SuperVisor)
                this.Close();

            // Each toolbar button and menu item is enabled by its own permission flag or by
            // SuperVisor.
            New_toolStripButton.Enabled = (HomePage.CurrentUser_Data.Tolid1 || HomePage.CurrentUser_Data.SuperVisor);
            Edit_toolStripButton.Enabled = (HomePage.CurrentUser_Data.EditTolid || HomePage.CurrentUser_Data.SuperVisor);
            Delete_toolStripButton.Enabled = (HomePage.CurrentUser_Data.DeleteTolid || HomePage.CurrentUser_Data.SuperVisor);
            Print_toolStripButton.Enabled = (HomePage.CurrentUser_Data.PrintTolid || HomePage.CurrentUser_Data.SuperVisor);

            NewTolid1.Enabled = (HomePage.CurrentUser_Data.NewTolid1 || HomePage.CurrentUser_Data.SuperVisor);
            NewTolidFromFormula.Enabled = (HomePage.CurrentUser_Data.NewTolidFromFormula || HomePage.CurrentUser_Data.SuperVisor);
            
            PrintTolid.Enabled = (HomePage.CurrentUser_Data.PrintTolid || HomePage.CurrentUser_Data.SuperVisor);
            EditTolid.Enabled = (HomePage.CurrentUser_Data.EditTolid || HomePage.CurrentUser_Data.SuperVisor);

            this.Sayer_toolStripButton.Visible = false;
            this.toolStripSeparator5.Visible = false;
            // When the database name contains an underscore past its first character, the New,
            // Edit and Delete buttons and their separators are hidden. The New and Delete handlers
            // also return early on the same test.
            if (SplashForm.myDataBase.IndexOf("_") > 0)
            {
                New_toolStripButton.Visible = false;
                New_toolStripButton.Enabled = false;
                Edit_toolStripButton.Visible = false;
                Edit_toolStripButton.Enabled = false;
                Delete_toolStripButton.Visible = false;
                Delete_toolStripButton.Enabled = false;

                toolStripSeparator1.Visible = false;
                toolStripSeparator2.Visible = false;
                toolStripSeparator3.Visible = false;
                toolStripSeparator4.Visible = false;
            }

            // Saved bounds are read back from the keys written by Invoice_TolidList_FormClosed.
            int XLeft = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId,"Invoice_TolidListFormLeft");
            int XTop = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "Invoice_TolidListFormTop");
            int XHeight = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "Invoice_TolidListFormHeight");
            int XWidth = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "Invoice_TolidListFormWidth");
            // Bounds are applied only when both the saved height and the saved width are positive,
            // so a user with no saved values keeps the designer size.
            if (XHeight > 0 && XWidth > 0)
            {

                this.Left = XLeft;
                this.Top = XTop;
                this.Height = XHeight;
                this.Width = XWidth;
            }

            // For "21" every breakdown menu item and the type group box are hidden, so the type
            // clause stays at 'T' from the constructor. For "22" only the formula-based production
            // item is hidden.
            switch (HomePage.TAG_CODE)
            {
                case "21":                    
                    NewTolidFromFormula.Visible = false;
                    NewTolidFromFormula.Enabled = false;
                    NewTajziyeh1.Visible = false;
                    NewTajziyeh1.Enabled = false;
                    NewTajziyehFromFormula.Visible = false;
                    NewTajziyehFromFormula.Enabled = false;
                    this.uiGroupBox2.Visible = false;
                    break;
                case "22":
                    NewTolidFromFormula.Visible = false;
                    NewTolidFromFormula.Enabled = false;
                    break;
            } 
        }

        /// <summary>
        /// DataGridView reports header clicks with RowIndex -1. The flag records whether the
        /// double-click was on a header or on a data row.
        /// </summary>
        protected override void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex > -1)
            {

                _TitleClick = false;
            }
            else
            {
                _TitleClick = true;
            }
        }

        /// <summary>
        /// Opens the row action menu only for a double-click on a data row. The mouse coordinates
        /// are relative to the grid, but the menu is shown relative to the form with 100 pixels
        /// added to Y.
        /// </summary>
        protected override void dataGridView1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (this.dataGridView1.CurrentRow != null && !_TitleClick)
            {
                this.contextMenuStrip1.Show(this, e.X, e.Y + 100);
            }
        }

        /// <summary>
        /// Checks the record limit and the database-name rule, then shows contextMenuStrip2 with
        /// the four creation choices just under toolStrip1, 40 pixels in from its right edge.
        /// </summary>
        protected override void New_toolStripButton_Click(object sender, EventArgs e)
        {
            // IndexOf > 0 means "Amoozeshgahi" appears in _Kit after its first character.
            if (SplashForm._Kit.IndexOf("Amoozeshgahi") > 0)
            {
                int TedadTolid = m_Invoice_TolidDA.RetCountOfTolid();
                // The comparison is strict. With a limit of 50, a count of 50 still opens the menu
                // and a count of 51 stops it.
                if (TedadTolid > SplashForm._MaxCountOfTolidAmozeshgahi)
                {
                    System.Windows.Forms.MessageBox.Show("کاربر گرامی : \n\n در نسخه آموزشگاهی نرم افزار کهکشان ، نمیتوانید بیشتر از این تعداد ، فاکتور صادر نمایید ");
                    return;
                }
            }


            if (SplashForm.myDataBase.IndexOf("_") > 0) return;
            this.contextMenuStrip2.Show(toolStrip1, toolStrip1.Right - 40, toolStrip1.Top + toolStrip1.Height);
        }


        /// <summary>
        /// Shared by the Edit toolbar button and the EditTolid menu item. It re-reads the current
        /// row's record, refuses records linked to a SefareshChap entry, opens the matching editor
        /// modally and refreshes the grid afterwards.
        /// </summary>
        private void EditRow()
        {

            if (dataGridView1.CurrentRow != null)
            {

                // Returns without a message when the user has neither EditTolid nor SuperVisor.
                if (!HomePage.CurrentUser_Data.EditTolid && !HomePage.CurrentUser_Data.SuperVisor)
                    return;

                int id = Convert.ToInt32(dataGridView1.CurrentRow.Cells["Invoice_TolidId"].Value);

                // A production invoice that has a SefareshChap record pointing to it cannot be
                // edited here. The message names that record's id, the grid is refreshed and the
                // method returns.
                SefareshChapDA m_SefareshChapDA = new SefareshChapDA();
                SefareshChapDATA SefareshChap = m_SefareshChapDA.GetByInvoice_TolidId(id);
                if (SefareshChap != null)
                {
                    MessageBox.Show("این فاکتور تولید مربوط به سفارش چاپ با شماره ثابت " + SefareshChap.SefareshChapId + " می باشد" +
                             "\nجهت اصلاح این تولید ، می توانید با اصلاح سفارش چاپ مربوطه ، تولید را اصلاح نمایید ", "خطای شبکه ");
                    dataGridView1.DataSource = m_Invoice_TolidDA.FindDTO(WhereSqlDataGrid + " Order by " + ColumnSearch + _SortMode);
                    if (dataGridView1.RowCount > 0)
                    {
                        uiButton1.Enabled = true;
                    }
                    else
                    {
                        uiButton1.Enabled = false;
                    }
                    return;
                }

                // Re-reads the record so that a row deleted by another user since the last refresh
                // is caught before an editor opens.
                Invoice_TolidDATA myInvoice_Toild = m_Invoice_TolidDA.GetById(id);
                if (myInvoice_Toild == null)
                {
                    MessageBox.Show("فاکتور مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    dataGridView1.DataSource = m_Invoice_TolidDA.FindDTO(WhereSqlDataGrid + " Order by " + ColumnSearch + _SortMode);
                    if (dataGridView1.RowCount > 0)
                    {
                        uiButton1.Enabled = true;
                    }
                    else
                    {
                        uiButton1.Enabled = false;
                    }
                    return;

                }

                // TolidFormulaId 0 marks an invoice entered without a formula, which opens in
                // ProductBuildDefineForm. Otherwise InvoiceTolidFromFormulaForm opens with the
                // record's own InvoiceType.
                if (myInvoice_Toild.TolidFormulaId == 0)
                {
                    ProductBuildDefineForm myForm0 = new ProductBuildDefineForm(myInvoice_Toild);
                    myForm0.ShowDialog();
                }
                else
                {

                    InvoiceTolidFromFormulaForm myForm = new InvoiceTolidFromFormulaForm(myInvoice_Toild.InvoiceType, myInvoice_Toild);
                    myForm.ShowDialog();
                }

                int r;
                r = dataGridView1.CurrentRow.Index;
                // Refreshes after the modal editor closes, so saved changes appear with the
                // current filters and sort.
                dataGridView1.DataSource = m_Invoice_TolidDA.FindDTO(WhereSqlDataGrid + " Order by " + ColumnSearch + _SortMode);
                if (dataGridView1.RowCount > 0)
                {
                    uiButton1.Enabled = true;
                }
                else
                {
                    uiButton1.Enabled = false;
                }

            }
        }
        /// <summary>
        /// Delegates to EditRow.
        /// </summary>
        protected override void Edit_toolStripButton_Click(object sender, EventArgs e)
        {
            EditRow();
        }
        /// <summary>
        /// Same guards as EditRow (database name, current row, permission, SefareshChap link,
        /// record existence), followed by a confirmation and a delete.
        /// </summary>
        protected override void Delete_toolStripButton_Click(object sender, EventArgs e)
        {
            if (SplashForm.myDataBase.IndexOf("_") > 0) return;
            if (dataGridView1.CurrentRow != null)
            {
                if (!HomePage.CurrentUser_Data.DeleteTolid && !HomePage.CurrentUser_Data.SuperVisor)
                    return;

                int id = Convert.ToInt32(dataGridView1.CurrentRow.Cells["Invoice_TolidId"].Value);

                SefareshChapDA m_SefareshChapDA = new SefareshChapDA();
                SefareshChapDATA SefareshChap = m_SefareshChapDA.GetByInvoice_TolidId(id);
                if (SefareshChap != null)
                {
                    MessageBox.Show("این فاکتور تولید مربوط به سفارش چاپ با شماره ثابت "  + SefareshChap.SefareshChapId + " می باشد" +
                             "\nجهت حذف این تولید ، می توانید با اصلاح سفارش چاپ مربوطه و برداشتن تیک دارای مواد اولیه ، تولید را حذف نمایید ", "خطای شبکه ");
                    dataGridView1.DataSource = m_Invoice_TolidDA.FindDTO(WhereSqlDataGrid + " Order by " + ColumnSearch + _SortMode);
                    if (dataGridView1.RowCount > 0)
                    {
                        uiButton1.Enabled = true;
                    }
                    else
                    {
                        uiButton1.Enabled = false;
                    }
                    return;
                }

                Invoice_TolidDATA myInvoice_Toild = m_Invoice_TolidDA.GetById(id);
                if (myInvoice_Toild == null)
                {
                    MessageBox.Show("فاکتور مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    dataGridView1.DataSource = m_Invoice_TolidDA.FindDTO(WhereSqlDataGrid + " Order by " + ColumnSearch + _SortMode);
                    if (dataGridView1.RowCount > 0)
                    {
                        uiButton1.Enabled = true;
                    }
                    else
                    {
                        uiButton1.Enabled = false;
                    }
                    return;

                }
                // Only OK from the custom message box proceeds. Cancel leaves the grid as it is.
                if (MsgBox.ShowMessage(0, " آیا از حذف سطر مربوطه مطمئن هستید ؟", " ","بله","خیر","",MessageBoxButtons.OKCancel,MessageBoxIcon.Question,MessageBoxDefaultButton.Button1,MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading ) == DialogResult.OK)
                {
                    // Reads the record again after the confirmation, because another user may have
                    // deleted it while the dialog was open.
                    myInvoice_Toild = m_Invoice_TolidDA.GetById(id);
                    if (myInvoice_Toild == null)
                    {
                        MessageBox.Show("فاکتور مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                        dataGridView1.DataSource = m_Invoice_TolidDA.FindDTO(WhereSqlDataGrid + " Order by " + ColumnSearch + _SortMode);
                        if (dataGridView1.RowCount > 0)
                        {
                            uiButton1.Enabled = true;
                        }
                        else
                        {
                            uiButton1.Enabled = false;
                        }
                        return;

                    }
                    // Deletes by id and then refreshes, so the removed row disappears under the
                    // current filters.
                    m_Invoice_TolidDA.Delete(id);
                    dataGridView1.DataSource = m_Invoice_TolidDA.FindDTO(WhereSqlDataGrid + " Order by " + ColumnSearch + _SortMode);
                    if (dataGridView1.RowCount > 0)
                    {
                        uiButton1.Enabled = true;
                    }
                    else
                    {
                        uiButton1.Enabled = false;
                    }
                }
            }
        }
        /// <summary>
        /// Opens the advanced print form with no record. The PrintTolid menu item opens the same
        /// form for the selected record instead.
        /// </summary>
        protected override void Print_toolStripButton_Click(object sender, EventArgs e)
        {
            if (!HomePage.CurrentUser_Data.PrintTolid && !HomePage.CurrentUser_Data.SuperVisor)
                return;

            InvoiceTolidAdvancedPrintForm myForm = new InvoiceTolidAdvancedPrintForm();
            myForm.ShowDialog();
        }

        /// <summary>
        /// Column indexes follow the column order of the DTO from FindDTO. The column at index 2 is
        /// shown as a Shamsi date, and indexes 9, 11 and 12 are passed through FixedMyNumber as
        /// text.
        /// </summary>
        protected override void dataGridView1_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.ColumnIndex == 2)
            {
                e.Value = m_CommonDA.MiladiToShamsi(Convert.ToDateTime(e.Value));
            }
            else if (e.ColumnIndex == 9 || e.ColumnIndex == 11 ||e.ColumnIndex == 12)
            {
                e.Value = m_CommonDA.FixedMyNumber(e.Value.ToString());
            }
        }

        /// <summary>
        /// Each header click flips the sort direction and makes that column the search and sort
        /// column. So clicking the same header twice in a row gives ascending and then descending.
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
            // ProductCode is qualified with the table name only for the query text.
            if (ColumnSearch == "ProductCode") { ColumnSearch = "Invoice_Tolid.ProductCode"; }
            dataGridView1.DataSource = m_Invoice_TolidDA.FindDTO(WhereSqlDataGrid + " Order by " + ColumnSearch + _SortMode);

            if (dataGridView1.RowCount > 0)
            {
                uiButton1.Enabled = true;
            }
            else
            {
                uiButton1.Enabled = false;
            }
            // Restored to the plain grid column name right after the query, because
            // textBox_StartWith_TextChanged indexes Cells[ColumnSearch] by grid column name.
            if (ColumnSearch == "Invoice_Tolid.ProductCode") { ColumnSearch = "ProductCode"; }
            if (_SortMode == " ASC ")
            {
                label_NoeSortValue.Text = "صعودی";
            }
            else
            {
                label_NoeSortValue.Text = "نزولی";
            }
            // Returns focus to the starts-with box so typing continues the lookup in the newly
            // sorted column.
            textBox_StartWith.Focus();
        }

        /// <summary>
        /// Date boxes must hold a valid Shamsi date before focus can leave them. Setting e.Cancel
        /// keeps focus in the box.
        /// </summary>
        private void maskedEditBox_Mosavi_Validating(object sender, CancelEventArgs e)
        {
            // The mask "0000/00/00" has 10 characters when fully filled, so any other length means
            // the date is incomplete.
            if (this.maskedEditBox_Mosavi.Text.Length != 10)
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_Mosavi.Select();
                e.Cancel = true;
            }
            else
            {
                // A full-length text can still be an invalid date. ShamsiDateIsTrue rejects it,
                // and the same message is shown.
                if (m_CommonDA.ShamsiDateIsTrue(this.maskedEditBox_Mosavi.Text) == false)
                {

                    MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                    maskedEditBox_Mosavi.Select();
                    e.Cancel = true;

                }
            }
        }

        /// <summary>
        /// Same two-step check as the Mosavi box.
        /// </summary>
        private void maskedEditBox_Kamtar_Validating(object sender, CancelEventArgs e)
        {
            if (this.maskedEditBox_Kamtar.Text.Length != 10)
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_Kamtar.Select();
                e.Cancel = true;
            }
            else
            {
                if (m_CommonDA.ShamsiDateIsTrue(this.maskedEditBox_Kamtar.Text) == false)
                {

                    MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                    maskedEditBox_Kamtar.Select();
                    e.Cancel = true;

                }
            }
        }

        /// <summary>
        /// Same two-step check as the Mosavi box.
        /// </summary>
        private void maskedEditBox_Bishtar_Validating(object sender, CancelEventArgs e)
        {
            if (this.maskedEditBox_Bishtar.Text.Length != 10)
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_Bishtar.Select();
                e.Cancel = true;
            }
            else
            {
                if (m_CommonDA.ShamsiDateIsTrue(this.maskedEditBox_Bishtar.Text) == false)
                {

                    MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                    maskedEditBox_Bishtar.Select();
                    e.Cancel = true;

                }
            }
        }

        /// <summary>
        /// Same two-step check as the Mosavi box. It covers the first bound of the range search.
        /// </summary>
        private void maskedEditBox_Mabayn1_Validating(object sender, CancelEventArgs e)
        {
            if (this.maskedEditBox_Mabayn1.Text.Length != 10)
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_Mabayn1.Select();
                e.Cancel = true;
            }
            else
            {
                if (m_CommonDA.ShamsiDateIsTrue(this.maskedEditBox_Mabayn1.Text) == false)
                {

                    MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                    maskedEditBox_Mabayn1.Select();
                    e.Cancel = true;

                }
            }
        }

        /// <summary>
        /// Same check for the second bound. Nothing here compares it with the first bound.
        /// </summary>
        private void maskedEditBox_Mabayn2_Validating(object sender, CancelEventArgs e)
        {
            if (this.maskedEditBox_Mabayn2.Text.Length != 10)
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_Mabayn2.Select();
                e.Cancel = true;
            }
            else
            {
                if (m_CommonDA.ShamsiDateIsTrue(this.maskedEditBox_Mabayn2.Text) == false)
                {

                    MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                    maskedEditBox_Mabayn2.Select();
                    e.Cancel = true;

                }
            }
        }

        /// <summary>
        /// Replaces only the date clause with an exact-date match, rebuilds the WHERE text with the
        /// current type and user clauses, and re-queries.
        /// </summary>
        private void button_Mosavi_Click(object sender, EventArgs e)
        {
            // Same conversion as in the constructor: the box's Shamsi text becomes a DateTime, and
            // the text before the first space of its default string is kept.
            string ss = m_CommonDA.ShamsiToMiladi(this.maskedEditBox_Mosavi.Text).ToString();
            string s = ss.Substring(0, ss.IndexOf(' '));
            WhereInvoiceDateSqlDataGrid = " AND( dbo.Invoice_Tolid.InvoiceDate='" + s + "') ";
            WhereSqlDataGrid = " where (1=1) " + WhereInvoiceTypeSqlDataGrid + WhereInvoiceDateSqlDataGrid + WhereInvoiceUserSqlDataGrid;
            dataGridView1.DataSource = m_Invoice_TolidDA.FindDTO(WhereSqlDataGrid + " Order by " + ColumnSearch + _SortMode);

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
        /// The comparison is strict, so invoices on the entered date itself are excluded.
        /// </summary>
        private void button_Kamtar_Click(object sender, EventArgs e)
        {
            string ss = m_CommonDA.ShamsiToMiladi(this.maskedEditBox_Kamtar.Text).ToString();
            string s = ss.Substring(0, ss.IndexOf(' '));
            WhereInvoiceDateSqlDataGrid = " AND ( dbo.Invoice_Tolid.InvoiceDate<'" + s + "') ";
            WhereSqlDataGrid = " where (1=1) " + WhereInvoiceTypeSqlDataGrid + WhereInvoiceDateSqlDataGrid + WhereInvoiceUserSqlDataGrid;
            dataGridView1.DataSource = m_Invoice_TolidDA.FindDTO(WhereSqlDataGrid + " Order by " + ColumnSearch + _SortMode);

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
        /// The comparison is strict, so invoices on the entered date itself are excluded.
        /// </summary>
        private void button_Bishtar_Click(object sender, EventArgs e)
        {
            string ss = m_CommonDA.ShamsiToMiladi(this.maskedEditBox_Bishtar.Text).ToString();
            string s = ss.Substring(0, ss.IndexOf(' '));
            WhereInvoiceDateSqlDataGrid = " AND ( dbo.Invoice_Tolid.InvoiceDate>'" + s + "') ";
            WhereSqlDataGrid = " where (1=1) " + WhereInvoiceTypeSqlDataGrid + WhereInvoiceDateSqlDataGrid + WhereInvoiceUserSqlDataGrid;
            dataGridView1.DataSource = m_Invoice_TolidDA.FindDTO(WhereSqlDataGrid + " Order by " + ColumnSearch + _SortMode);

            if (dataGridView1.RowCount > 0)
            {
                uiButton1.Enabled = true;
            }
            else
            {
                uiButton1.Enabled = false;
            }
        }

        private void uiGroupBox1_Click(object sender, EventArgs e)
        {


        }

        /// <summary>
        /// Both bounds are inclusive. If the first box holds a later date than the second, the
        /// clause matches no rows.
        /// </summary>
        private void button_Mabayn_Click(object sender, EventArgs e)
        {
            string sM1 = "";
            string s1 = "";

            string sM2 = "";
            string s2 = "";


            DateTime midate1 = m_CommonDA.ShamsiToMiladi(this.maskedEditBox_Mabayn1.Text);
            sM1 = midate1.ToString();
            s1 = sM1.Substring(0, sM1.IndexOf(' '));

            DateTime midate2 = m_CommonDA.ShamsiToMiladi(this.maskedEditBox_Mabayn2.Text);
            sM2 = midate2.ToString();
            s2 = sM2.Substring(0, sM2.IndexOf(' '));

            WhereInvoiceDateSqlDataGrid = " AND ( dbo.Invoice_Tolid.InvoiceDate>='" + s1 + "') " +
                                          " AND ( dbo.Invoice_Tolid.InvoiceDate<='" + s2 + "') ";
            WhereSqlDataGrid = " where (1=1) " + WhereInvoiceTypeSqlDataGrid + WhereInvoiceDateSqlDataGrid + WhereInvoiceUserSqlDataGrid;
            dataGridView1.DataSource = m_Invoice_TolidDA.FindDTO(WhereSqlDataGrid + " Order by " + ColumnSearch + _SortMode);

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
        /// Clears the date clause so that only the type and user clauses filter the grid.
        /// </summary>
        private void button_Hame_Click(object sender, EventArgs e)
        {
            WhereInvoiceDateSqlDataGrid = "";
            WhereSqlDataGrid = " where (1=1) " + WhereInvoiceTypeSqlDataGrid + WhereInvoiceDateSqlDataGrid + WhereInvoiceUserSqlDataGrid;
            dataGridView1.DataSource = m_Invoice_TolidDA.FindDTO(WhereSqlDataGrid + " Order by " + ColumnSearch + _SortMode);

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
        /// Moves to the first row whose ColumnSearch cell text starts with the trimmed and
        /// SafeFarsiStr-processed box text, and scrolls it to the top. The grid is ordered by
        /// ColumnSearch, so the first match is the earliest one in the current sort order. The rows
        /// are not filtered.
        /// </summary>
        private void textBox_StartWith_TextChanged(object sender, EventArgs e)
        {

            for (int i = 0; i < dataGridView1.RowCount; i++)
            {

                if (dataGridView1.Rows[i].Cells[ColumnSearch].Value.ToString().StartsWith(SafeFarsiStr(textBox_StartWith.Text.Trim())))
                {
                    dataGridView1.CurrentCell = dataGridView1.Rows[i].Cells[ColumnSearch];
                    dataGridView1.FirstDisplayedScrollingRowIndex = i;
                    break;
                }

            }
        }

        /// <summary>
        /// Radio buttons in one group box uncheck each other, so the previously checked button's
        /// handler also runs and disables its own controls. Changing the choice does not query.
        /// Only the matching search button does.
        /// </summary>
        private void radioButton_Mosavi_CheckedChanged(object sender, EventArgs e)
        {
            this.maskedEditBox_Mosavi.Enabled = radioButton_Mosavi.Checked;
            button_Mosavi.Enabled = radioButton_Mosavi.Checked;
            textBox_StartWith.Focus();
        }

        /// <summary>
        /// Enables the Kamtar box and button only while this option is checked.
        /// </summary>
        private void radioButton_Kamtar_CheckedChanged(object sender, EventArgs e)
        {
            this.button_Kamtar.Enabled = radioButton_Kamtar.Checked;
            this.maskedEditBox_Kamtar.Enabled = radioButton_Kamtar.Checked;
            textBox_StartWith.Focus();
        }

        /// <summary>
        /// Enables the Bishtar box and button only while this option is checked.
        /// </summary>
        private void radioButton_Bishtar_CheckedChanged(object sender, EventArgs e)
        {
            this.maskedEditBox_Bishtar.Enabled = radioButton_Bishtar.Checked;
            button_Bishtar.Enabled = radioButton_Bishtar.Checked;
            textBox_StartWith.Focus();
        }

        /// <summary>
        /// Both range boxes and the range button follow this option.
        /// </summary>
        private void radioButton_Mabayn_CheckedChanged(object sender, EventArgs e)
        {
            this.maskedEditBox_Mabayn1.Enabled = radioButton_Mabayn.Checked;
            this.maskedEditBox_Mabayn2.Enabled = radioButton_Mabayn.Checked;
            button_Mabayn.Enabled = radioButton_Mabayn.Checked;
            textBox_StartWith.Focus();
        }

        /// <summary>
        /// This option has no date box, only the button that clears the date clause.
        /// </summary>
        private void radioButton_Hame_CheckedChanged(object sender, EventArgs e)
        {
            button_Hame.Enabled = radioButton_Hame.Checked;
            textBox_StartWith.Focus();
        }

        /// <summary>
        /// PrintTolid menu item. It checks PrintTolid or SuperVisor, re-reads the record and opens
        /// the print form for that record.
        /// </summary>
        private void نمايشتوليدToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow != null)
            {

                if (!HomePage.CurrentUser_Data.PrintTolid && !HomePage.CurrentUser_Data.SuperVisor)
                    return;

                int id = Convert.ToInt32(dataGridView1.CurrentRow.Cells["Invoice_TolidId"].Value);

                Invoice_TolidDATA myInvoice_Toild = m_Invoice_TolidDA.GetById(id);
                if (myInvoice_Toild == null)
                {
                    MessageBox.Show("فاکتور مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    dataGridView1.DataSource = m_Invoice_TolidDA.FindDTO(WhereSqlDataGrid + " Order by " + ColumnSearch + _SortMode);
                    if (dataGridView1.RowCount > 0)
                    {
                        uiButton1.Enabled = true;
                    }
                    else
                    {
                        uiButton1.Enabled = false;
                    }
                    return;

                }

                InvoiceTolidAdvancedPrintForm myForm = new InvoiceTolidAdvancedPrintForm(myInvoice_Toild);
                myForm.ShowDialog();
            }

        }

        /// <summary>
        /// EditTolid menu item, which shares EditRow with the toolbar button.
        /// </summary>
        private void اصلاحتوليدToolStripMenuItem_Click(object sender, EventArgs e)
        {

            EditRow();
        }


        /// <summary>
        /// Opens an empty ProductBuildDefineForm for type 'T' and then refreshes the grid to show
        /// any invoice saved there.
        /// </summary>
        private void توليدToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!HomePage.CurrentUser_Data.NewTolid1 && !HomePage.CurrentUser_Data.SuperVisor)
                return;
            ProductBuildDefineForm myForm = new ProductBuildDefineForm('T');
           
            myForm.ShowDialog();
            dataGridView1.DataSource = m_Invoice_TolidDA.FindDTO(WhereSqlDataGrid + " Order by " + ColumnSearch + _SortMode);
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
        /// Formula-based creation for type 'T'. The form opens only when FindAllFormulaId('T')
        /// returns at least one row in its "TolidFormula" table. Otherwise a message is shown.
        /// </summary>
        private void توليدطبقفرمولToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!HomePage.CurrentUser_Data.NewTolidFromFormula && !HomePage.CurrentUser_Data.SuperVisor)
                return;
            TolidFormulaDA m_TolidFormulaDA = new TolidFormulaDA();
            DataSet DS = new DataSet();
            DS = m_TolidFormulaDA.FindAllFormulaId('T');
            if (DS.Tables["TolidFormula"].Rows.Count > 0)
            {
                InvoiceTolidFromFormulaForm myForm = new InvoiceTolidFromFormulaForm('T');
                myForm.ShowDialog();
                dataGridView1.DataSource = m_Invoice_TolidDA.FindDTO(WhereSqlDataGrid + " Order by " + ColumnSearch + _SortMode);
                if (dataGridView1.RowCount > 0)
                {
                    uiButton1.Enabled = true;
                }
                else
                {
                    uiButton1.Enabled = false;
                }
            }
            else
            {
                MessageBox.Show("فرمولي براي توليد تعريف نشده است ");
            }

            DS = null;
        }

        /// <summary>
        /// Puts the splitter back at 291 pixels, the designer value, on every resize, so the filter
        /// panel keeps a fixed width.
        /// </summary>
        private void Invoice_TolidList_Resize(object sender, EventArgs e)
        {

            this.splitContainer1.SplitterDistance = 291;
        }

        /// <summary>
        /// Saves the new width under "Invoice_TolidList" + column name, the same key the
        /// constructor reads back as ColWidth.
        /// </summary>
        protected override void dataGridView1_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "Invoice_TolidList" + e.Column.Name, dv.Columns[e.Column.Name].Width);
        }

        /// <summary>
        /// The menu items use CheckOnClick, so the item toggles its check mark and this switch
        /// toggles the matching column. An item whose name is not listed leaves the column's
        /// visibility unchanged but still writes its current state.
        /// </summary>
        private void contextMenuStrip3_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
             switch (e.ClickedItem.Name)
            {
                case "InvoiceTime":
                    dv.Columns["InvoiceTime"].Visible = !dv.Columns["InvoiceTime"].Visible;
                    break;
                case "InvoiceNumber":
                    dv.Columns["InvoiceNumber"].Visible = !dv.Columns["InvoiceNumber"].Visible;
                    break;
                case "InvoiceDate":
                    dv.Columns["InvoiceDate"].Visible = !dv.Columns["InvoiceDate"].Visible;
                    break;
                case "ProductName":
                    dv.Columns["ProductName"].Visible = !dv.Columns["ProductName"].Visible;
                    break;
                case "ProductCode":
                    dv.Columns["ProductCode"].Visible = !dv.Columns["ProductCode"].Visible;
                    break;
                case "AnbarName":
                    dv.Columns["AnbarName"].Visible = !dv.Columns["AnbarName"].Visible;
                    break;
                case "ProductMainGroupName":
                    dv.Columns["ProductMainGroupName"].Visible = !dv.Columns["ProductMainGroupName"].Visible;
                    break;
                case "ProductSubGroupName":
                    dv.Columns["ProductSubGroupName"].Visible = !dv.Columns["ProductSubGroupName"].Visible;
                    break;
                case "Few":
                    dv.Columns["Few"].Visible = !dv.Columns["Few"].Visible;
                    break;
                case "UOMName":
                    dv.Columns["UOMName"].Visible = !dv.Columns["UOMName"].Visible;
                    break;
                case "Price":
                    dv.Columns["Price"].Visible = !dv.Columns["Price"].Visible;
                    break;
                case "AvePurchasePrice":
                    dv.Columns["AvePurchasePrice"].Visible = !dv.Columns["AvePurchasePrice"].Visible;
                    break;
                case "Comment":
                    dv.Columns["Comment"].Visible = !dv.Columns["Comment"].Visible;
                    break;
                case "P_Country":
                    dv.Columns["P_Country"].Visible = !dv.Columns["P_Country"].Visible;
                    break;
                case "Model":
                    dv.Columns["Model"].Visible = !dv.Columns["Model"].Visible;
                    break;
                case "UserName":
                    dv.Columns["UserName"].Visible = !dv.Columns["UserName"].Visible;
                    break;
     
            }
            // Writes both visibility and width on every toggle, so the constructor's
            // saved-settings branch finds an entry for this column on the next open.
            m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "Invoice_TolidList" + e.ClickedItem.Name, dv.Columns[e.ClickedItem.Name].Visible);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "Invoice_TolidList" + e.ClickedItem.Name, dv.Columns[e.ClickedItem.Name].Width);
        }

        /// <summary>
        /// Does nothing when textBox_Contain is empty. Otherwise it narrows the current results by
        /// ColumnSearch.
        /// </summary>
        private void button_Biyab_Click(object sender, EventArgs e)
        {
            if (this.textBox_Contain.Text.Length > 0 )
            {
                // Single quotes are doubled (a'b becomes a''b) before the text is placed in the
                // LIKE literal. The clause is appended to the current WhereSqlDataGrid, so
                // repeated searches stack. The next rebuild from the three clause fields drops
                // them.
                WhereSqlDataGrid = WhereSqlDataGrid + " AND (" + ColumnSearch + " Like '%" + SafeFarsiStr(this.textBox_Contain.Text).Replace("'", "''") + "%') ";
                dataGridView1.DataSource = m_Invoice_TolidDA.FindDTO(WhereSqlDataGrid + " Order by " + ColumnSearch + _SortMode);

                if (dataGridView1.RowCount > 0)
                {
                    uiButton1.Enabled = true;
                }
                else
                {
                    uiButton1.Enabled = false;
                }
            }
        }

        /// <summary>
        /// When the form is minimized, RestoreBounds supplies the normal-state position and size,
        /// so Load does not restore a minimized window's bounds.
        /// </summary>
        private void Invoice_TolidList_FormClosed(object sender, FormClosedEventArgs e)
        {
            var bounds = this.WindowState == FormWindowState.Minimized ? this.RestoreBounds : this.Bounds;
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "Invoice_TolidListFormLeft", bounds.X);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "Invoice_TolidListFormTop", bounds.Y);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "Invoice_TolidListFormHeight", bounds.Height);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "Invoice_TolidListFormWidth", bounds.Width);

        }

        /// <summary>
        /// Breakdown entry opens ProductBuildDefineForm with type 'J'. It is gated by the same
        /// NewTolid1 permission as production entry.
        /// </summary>
        private void NewTajziyeh1_Click(object sender, EventArgs e)
        {
            if (!HomePage.CurrentUser_Data.NewTolid1 && !HomePage.CurrentUser_Data.SuperVisor)
                return;
            ProductBuildDefineForm myForm = new ProductBuildDefineForm('J');

            myForm.ShowDialog();
            dataGridView1.DataSource = m_Invoice_TolidDA.FindDTO(WhereSqlDataGrid + " Order by " + ColumnSearch + _SortMode);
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
        /// Only the newly checked type button acts, because the one being unchecked fails the
        /// Checked test. It sets the type clause to 'T', re-queries and shows button_Tajammoee with
        /// its production text.
        /// </summary>
        private void radioButton_Tolid_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_Tolid.Checked == true)
            {
                WhereInvoiceTypeSqlDataGrid = " AND ( dbo.Invoice_Tolid.InvoiceType='T') ";
                WhereSqlDataGrid = " where (1=1) " + WhereInvoiceTypeSqlDataGrid + WhereInvoiceDateSqlDataGrid + WhereInvoiceUserSqlDataGrid;
                dataGridView1.DataSource = m_Invoice_TolidDA.FindDTO(WhereSqlDataGrid + " Order by " + ColumnSearch + _SortMode);

                if (dataGridView1.RowCount > 0)
                {
                    uiButton1.Enabled = true;
                }
                else
                {
                    uiButton1.Enabled = false;
                }
                textBox_StartWith.Focus();
                // The button text is passed on as the report title by button_Tajammoee_Click, so
                // it changes with the selected type.
                this.button_Tajammoee.Visible = true;
                this.button_Tajammoee.Text = "لیست مواد اولیه بصورت تجمعی";
            }
        }

        /// <summary>
        /// Sets the type clause to 'J', re-queries and retitles button_Tajammoee for breakdown
        /// invoices.
        /// </summary>
        private void radioButton_Tajziyeh_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_Tajziyeh.Checked == true)
            {
                WhereInvoiceTypeSqlDataGrid = " AND ( dbo.Invoice_Tolid.InvoiceType='J') ";
                WhereSqlDataGrid = " where (1=1) " + WhereInvoiceTypeSqlDataGrid + WhereInvoiceDateSqlDataGrid + WhereInvoiceUserSqlDataGrid;
                dataGridView1.DataSource = m_Invoice_TolidDA.FindDTO(WhereSqlDataGrid + " Order by " + ColumnSearch + _SortMode);

                if (dataGridView1.RowCount > 0)
                {
                    uiButton1.Enabled = true;
                }
                else
                {
                    uiButton1.Enabled = false;
                }
                textBox_StartWith.Focus();
                this.button_Tajammoee.Visible = true;
                this.button_Tajammoee.Text = "لیست محصولات بصورت تجمعی";
            }
        }

        /// <summary>
        /// Clears the type clause. button_Tajammoee is hidden in this mode, so the aggregate report
        /// is available only for a single type.
        /// </summary>
        private void radioButton_All_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_All.Checked == true)
            {
                WhereInvoiceTypeSqlDataGrid = "";
                WhereSqlDataGrid = " where (1=1) " + WhereInvoiceTypeSqlDataGrid + WhereInvoiceDateSqlDataGrid + WhereInvoiceUserSqlDataGrid;
                dataGridView1.DataSource = m_Invoice_TolidDA.FindDTO(WhereSqlDataGrid + " Order by " + ColumnSearch + _SortMode);

                if (dataGridView1.RowCount > 0)
                {
                    uiButton1.Enabled = true;
                }
                else
                {
                    uiButton1.Enabled = false;
                }
                textBox_StartWith.Focus();
                this.button_Tajammoee.Visible = false;
            }
        }

        /// <summary>
        /// Formula-based breakdown. It is the same flow as the production variant with 'J', gated
        /// by the NewTolidFromFormula permission.
        /// </summary>
        private void NewTajziyehFromFormula_Click(object sender, EventArgs e)
        {
            if (!HomePage.CurrentUser_Data.NewTolidFromFormula && !HomePage.CurrentUser_Data.SuperVisor)
                return;
            TolidFormulaDA m_TolidFormulaDA = new TolidFormulaDA();
            DataSet DS = new DataSet();
            DS = m_TolidFormulaDA.FindAllFormulaId('J');
            if (DS.Tables["TolidFormula"].Rows.Count > 0)
            {
                InvoiceTolidFromFormulaForm myForm = new InvoiceTolidFromFormulaForm('J');
                myForm.ShowDialog();
                dataGridView1.DataSource = m_Invoice_TolidDA.FindDTO(WhereSqlDataGrid + " Order by " + ColumnSearch + _SortMode);
                if (dataGridView1.RowCount > 0)
                {
                    uiButton1.Enabled = true;
                }
                else
                {
                    uiButton1.Enabled = false;
                }
            }
            else
            {
                MessageBox.Show("فرمولي براي تجزیه تعريف نشده است ");
            }

            DS = null;
        }

        /// <summary>
        /// Opens the stock card for the product and warehouse of the selected invoice. It needs
        /// ShowProductKardex or SuperVisor.
        /// </summary>
        private void ShowKardex_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow != null)
            {

                if (!HomePage.CurrentUser_Data.ShowProductKardex && !HomePage.CurrentUser_Data.SuperVisor)
                    return;

                int id = 0;
                id = Convert.ToInt32(dataGridView1.CurrentRow.Cells["Invoice_TolidId"].Value);


                Invoice_TolidDATA myInvoice_Toild = m_Invoice_TolidDA.GetById(id);
                if (myInvoice_Toild == null)
                {
                    MessageBox.Show("فاکتور مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    dataGridView1.DataSource = m_Invoice_TolidDA.FindDTO(WhereSqlDataGrid + " Order by " + ColumnSearch + _SortMode);
                    if (dataGridView1.RowCount > 0)
                    {
                        uiButton1.Enabled = true;
                    }
                    else
                    {
                        uiButton1.Enabled = false;
                    }
                    return;

                }
                int AnbarId ;
                int ProductId = 0;

                AnbarId = myInvoice_Toild.AnbarId;
                ProductId = myInvoice_Toild.ProductId;

                Product_AnbarDA m_Product_AnbarDA = new Product_AnbarDA();
                // The stock record is looked up by the invoice's AnbarId and ProductId. A null
                // result means that product and warehouse pair no longer exists.
                Product_AnbarDATA myProduct_Anbar = m_Product_AnbarDA.GetByAnbarIdProductId(AnbarId, ProductId);
                if (myProduct_Anbar != null)
                {
                     ProductKardexForm myForm = new ProductKardexForm(myProduct_Anbar);
                     myForm.ShowDialog();
                    
                }
                else
                {
                    MessageBox.Show("کالای مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    int r;
                    r = dataGridView1.CurrentRow.Index;
                    dataGridView1.DataSource = m_Invoice_TolidDA.FindDTO(WhereSqlDataGrid + " Order by " + ColumnSearch + _SortMode);
                    if (dataGridView1.RowCount > 0)
                    {
                        uiButton1.Enabled = true;
                    }
                    else
                    {
                        uiButton1.Enabled = false;
                    }

                    // After the refresh, the current cell is put back on the same row index, or on
                    // the row before it when the old index now equals the row count. For example,
                    // with 10 rows and the last one (index 9) current, a refresh to 9 rows selects
                    // index 8.
                    if (dataGridView1.RowCount != 0)
                    {
                        if (r == dataGridView1.RowCount)
                        {
                            dataGridView1.CurrentCell = dataGridView1.Rows[r - 1].Cells[ColumnSearch];
                        }
                        else
                        {
                            dataGridView1.CurrentCell = dataGridView1.Rows[r].Cells[ColumnSearch];
                        }
                    }
                }

            }
        }

        /// <summary>
        /// Builds its own WHERE text (sHidden) from the type and date radio buttons and the user
        /// checkbox instead of using WhereSqlDataGrid. Only the radio selection and the box
        /// contents matter; whether the date buttons were pressed does not. It also builds
        /// whereStr, a readable description of the filter for the report.
        /// </summary>
        private void button_Tajammoee_Click(object sender, EventArgs e)
        {

            string s1 = this.button_Tajammoee.Text;

            string s;
            string whereStr = "";
            string sHidden = " ";

            string sTolid = "";
            string sTajziyeh = "";

            // The type condition starts the WHERE text. For radioButton_All, sHidden stays a
            // single space.
            if (this.radioButton_Tolid.Checked)
            {
                sHidden = " WHERE     (dbo.Invoice_Tolid.InvoiceType = 'T') ";
                sTolid = " تولید ";
            
            }
            else if (this.radioButton_Tajziyeh.Checked)
            {
                sHidden = " WHERE     (dbo.Invoice_Tolid.InvoiceType = 'J') ";
                sTajziyeh = " تجزیه ";
            
            }



            // Only the checked date option contributes a condition. Each one reads its own box at
            // click time.
            if (this.radioButton_Mosavi.Checked)
            {
                DateTime date1 = m_CommonDA.ShamsiToMiladi(this.maskedEditBox_Mosavi.Text);
                // The date alone, in the invariant yyyyMMdd form, so the report's date text does
                // not depend on the current culture.
                s = date1.ToString("yyyyMMdd", CultureInfo.InvariantCulture);
                sHidden = sHidden + " AND ( dbo.Invoice_Tolid.InvoiceDate='" + s + "') ";
                // whereStr repeats the entered Shamsi text, not the converted date, so the report
                // shows the date as the user typed it.
                whereStr = "تاریخ " + sTolid + sTajziyeh +" = " + maskedEditBox_Mosavi.Text;

            }
            else if (this.radioButton_Kamtar.Checked)
            {
                DateTime date1 = m_CommonDA.ShamsiToMiladi(this.maskedEditBox_Kamtar.Text);
                s = date1.ToString("yyyyMMdd", CultureInfo.InvariantCulture);
                sHidden = sHidden + " AND ( dbo.Invoice_Tolid.InvoiceDate<'" + s + "') ";
                whereStr = "تاریخ " + sTolid + sTajziyeh +" کمتر از " + maskedEditBox_Kamtar.Text;

            }
            else if (this.radioButton_Bishtar.Checked)
            {
                DateTime date1 = m_CommonDA.ShamsiToMiladi(this.maskedEditBox_Bishtar.Text);
                s = date1.ToString("yyyyMMdd", CultureInfo.InvariantCulture);
                sHidden = sHidden + " AND ( dbo.Invoice_Tolid.InvoiceDate>'" + s + "') ";
                whereStr = "تاریخ " + sTolid + sTajziyeh + " بیشتر از " + maskedEditBox_Bishtar.Text;
            }
            else if (this.radioButton_Mabayn.Checked)
            {
                DateTime date1 = m_CommonDA.ShamsiToMiladi(this.maskedEditBox_Mabayn1.Text);
                string s1d = date1.ToString("yyyyMMdd", CultureInfo.InvariantCulture);

                DateTime date2 = m_CommonDA.ShamsiToMiladi(this.maskedEditBox_Mabayn2.Text);
                string s2d = date2.ToString("yyyyMMdd", CultureInfo.InvariantCulture);

                // Same inclusive bounds as button_Mabayn_Click, written in yyyyMMdd form.
                sHidden = sHidden + " AND  ( dbo.Invoice_Tolid.InvoiceDate>='" + s1d + "')  AND ( dbo.Invoice_Tolid.InvoiceDate<='" + s2d + "') ";
                whereStr = "تاریخ " + sTolid + sTajziyeh + " مابین "+ maskedEditBox_Mabayn1.Text +" و " + maskedEditBox_Mabayn2.Text;


            }
            else if (this.radioButton_Hame.Checked)
            {
                // No date condition is added for this option. Only the description text changes.
                whereStr = "تاریخ " + sTolid + sTajziyeh + " نامحدود باشد";
            }
            // The user condition is added only when the checkbox is ticked and a user is selected.
            // The combo's display text goes into the description.
            if (this.checkBox_User.Checked && comboBox_User.SelectedValue != null)
            {
                sHidden = sHidden + " AND ( dbo.Invoice_Tolid.UserId=" + Convert.ToInt32(comboBox_User.SelectedValue) + ") ";

                whereStr = whereStr + " و نام کاربر مساوی  " + comboBox_User.Text + " باشد";

            }
 
            // The aggregate query runs with sHidden. The form opens only when the
            // "TolidTajziyehTajammoeeDT" table has rows; otherwise a message is shown.
            TolidTajziyehTajammoee_DataSet DS = m_Invoice_TolidDA.GetTajammoeiHavale(sHidden);
            if (DS.Tables["TolidTajziyehTajammoeeDT"].Rows.Count > 0)
            {
                // Receives the data, the filter description and the button text captured at the
                // start as the report title.
                TolidTajziyehTajammoeeAdvancedPrintForm myForm = new TolidTajziyehTajammoeeAdvancedPrintForm(DS, whereStr, s1);
                myForm.ShowDialog();

            }
            else
            {
                MessageBox.Show("اطلاعاتی برای نمایش یافت نشد");
            }
        }

        /// <summary>
        /// Loads the current row's full record into the public myInvoice_Toild field. The button is
        /// enabled only when the grid has rows, and panel1 that holds it is visible only when the
        /// form is not stand-alone.
        /// </summary>
        private void uiButton1_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow != null)
            {
                int id = Convert.ToInt32(dataGridView1.CurrentRow.Cells["Invoice_TolidId"].Value);
                myInvoice_Toild = m_Invoice_TolidDA.GetById(id);
            }
        }

        /// <summary>
        /// Checking loads active, non-hidden users into the combo and enables it. Unchecking
        /// unbinds the combo. The user clause is then recomputed from SelectedValue and the grid is
        /// re-queried.
        /// </summary>
        private void checkBox_User_CheckedChanged(object sender, EventArgs e)
        {
            comboBox_User.Enabled = this.checkBox_User.Checked;
            if (this.checkBox_User.Checked)
            {
                DataSet DS = new DataSet();
                // Binding a non-empty table normally selects its first row, so the filter applies
                // to that user at once, before any choice is made.
                DS = m_UserDA.FindAllUser(" Where ( IsActive = 1 ) AND  (ISNULL(Hidden, 0) = 0)  ");
                comboBox_User.DataSource = DS.Tables["Users"];
                comboBox_User.DisplayMember = "UserName";
                comboBox_User.ValueMember = "UserId";
            }
            else
            {
                comboBox_User.DataSource = null;
            }

            // After unbinding, SelectedValue is null, which clears the user clause.
            if (comboBox_User.SelectedValue != null)
            {
                WhereInvoiceUserSqlDataGrid = " AND (dbo.Invoice_Tolid.UserId=" + Convert.ToInt32(comboBox_User.SelectedValue) + ") ";
            }
            else
            {
                WhereInvoiceUserSqlDataGrid = "";
            }
            WhereSqlDataGrid = " where (1=1) " + WhereInvoiceTypeSqlDataGrid + WhereInvoiceDateSqlDataGrid + WhereInvoiceUserSqlDataGrid;
            dataGridView1.DataSource = m_Invoice_TolidDA.FindDTO(WhereSqlDataGrid + " Order by " + ColumnSearch + _SortMode);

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
        /// Runs only when the user commits a choice in the list. It replaces the user clause and
        /// re-queries with the current type and date clauses.
        /// </summary>
        private void comboBox_User_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if (comboBox_User.SelectedValue != null)
            {
                WhereInvoiceUserSqlDataGrid = " AND (dbo.Invoice_Tolid.UserId=" + Convert.ToInt32(comboBox_User.SelectedValue) + ") ";
            }
            else
            {
                WhereInvoiceUserSqlDataGrid = "";
            }
            WhereSqlDataGrid = " where (1=1) " + WhereInvoiceTypeSqlDataGrid + WhereInvoiceDateSqlDataGrid + WhereInvoiceUserSqlDataGrid;
            dataGridView1.DataSource = m_Invoice_TolidDA.FindDTO(WhereSqlDataGrid + " Order by " + ColumnSearch + _SortMode);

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
        /// Ctrl+Alt+L fills the combo with all active users, including those the checkbox query
        /// leaves out through its Hidden condition. It then applies the selected user's clause and
        /// re-queries. The combo's enabled state is not changed here.
        /// </summary>
        private void Invoice_TolidList_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.Alt && e.KeyCode == Keys.L)
            {
                DataSet DS = new DataSet();
                // Unlike checkBox_User_CheckedChanged, this condition has no ISNULL(Hidden, 0) = 0
                // part.
                DS = m_UserDA.FindAllUser(" Where ( IsActive = 1 )  ");
                comboBox_User.DataSource = DS.Tables["Users"];
                comboBox_User.DisplayMember = "UserName";
                comboBox_User.ValueMember = "UserId";
                DS = null;

                if (comboBox_User.SelectedValue != null)
                {
                    WhereInvoiceUserSqlDataGrid = " AND (dbo.Invoice_Tolid.UserId=" + Convert.ToInt32(comboBox_User.SelectedValue) + ") ";
                }
                else
                {
                    WhereInvoiceUserSqlDataGrid = "";
                }
                WhereSqlDataGrid = " where (1=1) " + WhereInvoiceTypeSqlDataGrid + WhereInvoiceDateSqlDataGrid + WhereInvoiceUserSqlDataGrid;
                dataGridView1.DataSource = m_Invoice_TolidDA.FindDTO(WhereSqlDataGrid + " Order by " + ColumnSearch + _SortMode);

                if (dataGridView1.RowCount > 0)
                {
                    uiButton1.Enabled = true;
                }
                else
                {
                    uiButton1.Enabled = false;
                }
            }
        }




    }
}
