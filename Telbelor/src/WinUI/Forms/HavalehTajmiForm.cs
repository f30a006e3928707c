/*
 * Lists sales invoices of type F in an upper grid, filtered by one of five date modes, and shows
 * the lines of the current invoice in a lower grid. Each mode has a radio button, one or two
 * masked date boxes and a search button; the button rebuilds the shared WHERE text and rebinds the
 * upper grid. Entering an upper row reloads the lower grid and rebuilds its column menu. The
 * confirm button merges every ticked invoice into the public myInvoiceData, summing lines that
 * share warehouse, product and unit. Column visibility, column widths and window bounds are stored
 * per user through SetupNetDA under prefixed keys, and read back in the constructor, in Load and
 * on each row change.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Telbelor.DA;
using Telbelor;
using Telbelor.Model.DTO;
namespace Telbelor.WinUI.Forms
{
    public partial class HavalehTajmiForm : BaseForm1
    {
        /// <summary>
        /// Full filter passed to HavalehTajmiFindDTO, always rebuilt as " where " plus the type
        /// part, then " AND " and the date part unless the Hame mode dropped the date.
        /// </summary>
        string WhereSqlDataGrid = "";
        /// <summary>
        /// Type part of the filter; set once in the constructor to InvoiceType='F' and never
        /// changed, so every search is limited to that type.
        /// </summary>
        string WhereInvoiceTypeSqlDataGrid = "";
        /// <summary>
        /// Date part of the filter, replaced by each search button; the Hame button clears it to an
        /// empty string.
        /// </summary>
        string WhereInvoiceDateSqlDataGrid = "";
        CommonDA m_CommonDA;
        InvoiceDA m_InvoiceDA;
        InvoiceItemDA m_InvoiceItemDA;
        SetupNetDA m_SetupNetDA;
        /// <summary>
        /// Result of uiButton1_Click; it is public and is only filled, never shown, by this form.
        /// </summary>
        public InvoiceData myInvoiceData;
        /// <summary>
        /// Scratch menu item reused by every column-menu loop; each pass assigns a new
        /// ToolStripMenuItem before filling it, so no item is shared between menus.
        /// </summary>
        ToolStripMenuItem t1;
        #region FormMethod
        /// <summary>
        /// Builds the form in a fixed order: controls, data-access objects, default dates, the
        /// default filter on today's date, the radio state, the upper grid's data and headers, its
        /// column menu from saved settings, then the lower grid for the first invoice. The grids
        /// must be bound before any column is addressed by name, because the columns come from the
        /// bound DTO.
        /// </summary>
        public HavalehTajmiForm()
        {
            InitializeComponent();
            m_CommonDA = new Telbelor.DA.CommonDA();
            m_InvoiceDA = new InvoiceDA();
            m_InvoiceItemDA = new InvoiceItemDA();
            m_SetupNetDA = new SetupNetDA();
            myInvoiceData = new InvoiceData();
            // All five date boxes start on today's date in Shamsi form, so any mode the user
            // switches to already holds a valid date.
            maskedEditBox_Mosavi.Text = m_CommonDA.MiladiToShamsi(DateTime.Now);
            maskedEditBox_Kamtar.Text = m_CommonDA.MiladiToShamsi(DateTime.Now);
            maskedEditBox_Bishtar.Text = m_CommonDA.MiladiToShamsi(DateTime.Now);
            maskedEditBox_Mabayn1.Text = m_CommonDA.MiladiToShamsi(DateTime.Now);
            maskedEditBox_Mabayn2.Text = m_CommonDA.MiladiToShamsi(DateTime.Now);
            // Converts the Shamsi text back to a DateTime and takes its string form; the date part
            // is what goes into the SQL literal.
            string dt = m_CommonDA.ShamsiToMiladi(maskedEditBox_Mosavi.Text).ToString();
            // Keeps only the text before the first space, dropping the time part of the DateTime
            // string; this relies on that string containing a space after the date.
            string InvoiceDate = dt.Substring(0, dt.IndexOf(' '));
            WhereInvoiceDateSqlDataGrid = " ( dbo.Invoice.InvoiceDate='" + InvoiceDate + "') ";
            WhereInvoiceTypeSqlDataGrid = " ( dbo.Invoice.InvoiceType='F') ";
            // Example: with converted date D the filter reads " where  (
            // dbo.Invoice.InvoiceType='F')  AND  ( dbo.Invoice.InvoiceDate='D') ", so the first
            // load shows only invoices dated today.
            WhereSqlDataGrid = " where " + WhereInvoiceTypeSqlDataGrid + " AND " + WhereInvoiceDateSqlDataGrid;
            // Setting Checked fires radioButton_Mosavi_CheckedChanged, which enables the Mosavi
            // box and button; the other modes never become checked here, so their handlers do not
            // run and their controls are disabled by hand below.
            radioButton_Mosavi.Checked = true;
            maskedEditBox_Kamtar.Enabled = false;
            button_Kamtar.Enabled = false;
            maskedEditBox_Bishtar.Enabled = false;
            button_Bishtar.Enabled = false;
            maskedEditBox_Mabayn1.Enabled = false;
            maskedEditBox_Mabayn2.Enabled = false;
            button_Mabayn.Enabled = false;
            button_Hame.Enabled = false;
            // Rows come back ordered by InvoiceNumber; the same ORDER BY is appended by every
            // search button.
            dataGridView_Invoice.DataSource = m_InvoiceDA.HavalehTajmiFindDTO(WhereSqlDataGrid + " Order by InvoiceNumber ");
            // The confirm button is usable only when at least one invoice row is shown; every
            // search repeats this check after rebinding.
            if (dataGridView_Invoice.RowCount > 0)
            { uiButton1.Enabled = true; }
            else
            { uiButton1.Enabled = false; }
            // These id columns are hidden first; the menu loops below start at column index 5, so
            // these settings decide the visibility of any of them that sits before that index.
            dataGridView_Invoice.Columns["InvoiceId"].Visible = false;
            dataGridView_Invoice.Columns["CustomerId"].Visible = false;
            dataGridView_Invoice.Columns["StatusId"].Visible = false;
            dataGridView_Invoice.Columns["SanadId"].Visible = false;
            dataGridView_Invoice.Columns["UserId"].Visible = false;
            dataGridView_Invoice.Columns["InvoiceType"].HeaderText = "نوع فاكتور";
            dataGridView_Invoice.Columns["InvoiceNumber"].HeaderText = "شماره فاكتور";
            dataGridView_Invoice.Columns["InvoiceDate"].HeaderText = "تاريخ فاكتور";
            dataGridView_Invoice.Columns["TotalPrice"].HeaderText = "جمع خالص";
            dataGridView_Invoice.Columns["TotalProduct"].HeaderText = "جمع تعدادي";
            dataGridView_Invoice.Columns["FirstName"].HeaderText = "نام";
            dataGridView_Invoice.Columns["LastName"].HeaderText = "نام خانوادگي";
            dataGridView_Invoice.Columns["SanadNumber"].HeaderText = "شماره سند";
            dataGridView_Invoice.Columns["UserName"].HeaderText = "نام كاربر";
            dataGridView_Invoice.Columns["Description"].HeaderText = "توضیحات فاکتور";
            dataGridView_Invoice.Columns["IsSelect"].HeaderText = "انتخاب";
            // Only IsSelect stays editable, so ticking a row's check box is the only edit the
            // upper grid allows.
            dataGridView_Invoice.Columns["InvoiceType"].ReadOnly = true;
            dataGridView_Invoice.Columns["InvoiceNumber"].ReadOnly = true;
            dataGridView_Invoice.Columns["InvoiceDate"].ReadOnly = true;
            dataGridView_Invoice.Columns["TotalPrice"].ReadOnly = true;
            dataGridView_Invoice.Columns["TotalProduct"].ReadOnly = true;
            dataGridView_Invoice.Columns["FirstName"].ReadOnly = true;
            dataGridView_Invoice.Columns["LastName"].ReadOnly = true;
            dataGridView_Invoice.Columns["SanadNumber"].ReadOnly = true;
            dataGridView_Invoice.Columns["UserName"].ReadOnly = true;
            dataGridView_Invoice.Columns["IsSelect"].ReadOnly = false;
            // N0 shows TotalPrice with group separators and no decimals.
            dataGridView_Invoice.Columns["TotalPrice"].DefaultCellStyle.Format = "N0";

            #region dataGridView_Invoice ContextMenuStrip & set column on/off by user !?
            // Loads the saved column states for this user whose names start with the
            // ColHavalehTajmiFormUp prefix; an empty list means no settings exist yet and the
            // default branch runs.
            IList<ListColumnDTO> m_ListOnOff = m_SetupNetDA.FindDTO(HomePage.CurrentUser_Data.UserId, "ColHavalehTajmiFormUp");
            if (m_ListOnOff.Count == 0)
            {
                // Columns before index 5 never get a menu entry.
                for (int i = 5; i < dataGridView_Invoice.ColumnCount; i++)
                {
                    t1 = new ToolStripMenuItem();
                    t1.CheckOnClick = true;
                    t1.Text = dataGridView_Invoice.Columns[i].HeaderText;
                    t1.Name = dataGridView_Invoice.Columns[i].Name;
                    // InvoiceType and InvoiceNumber get a disabled, checked item, so the user can
                    // never hide them from the menu.
                    if (t1.Name == "InvoiceType" || t1.Name == "InvoiceNumber")
                    {
                        t1.Enabled = false;
                        t1.Checked = true;
                        m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "ColHavalehTajmiFormUp" + t1.Name, true);
                    }
                    // Default layout: each listed column is marked visible and stored as shown
                    // with width 100, which fills the keys that the saved-settings branch reads
                    // next time.
                    if (t1.Name == "InvoiceType" || t1.Name == "InvoiceNumber" || t1.Name == "InvoiceDate" || t1.Name == "TotalPrice" || t1.Name == "TotalProduct" || t1.Name == "FirstName" || t1.Name == "LastName" || t1.Name == "SanadNumber" || t1.Name == "UserName" || t1.Name == "Description")
                    {
                        t1.Checked = true;
                        m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "ColHavalehTajmiFormUp" + t1.Name, true);
                        m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ColHavalehTajmiFormUp" + t1.Name, 100);
                    }
                    // IsSelect gets a menu item object but it is never added, so the selection
                    // column cannot be hidden from the menu.
                    if (t1.Name != "IsSelect")
                    {
                        contextMenuStrip1.Items.Add(t1);
                    }
                }
            }
            else
            {
                // Saved-settings branch: every column from index 5 starts hidden and unchecked,
                // then takes its state from its saved entry; a column with no saved entry stays
                // hidden.
                for (int i = 5; i < dataGridView_Invoice.ColumnCount; i++)
                {
                    t1 = new ToolStripMenuItem();
                    t1.CheckOnClick = true;
                    t1.Text = dataGridView_Invoice.Columns[i].HeaderText;
                    t1.Name = dataGridView_Invoice.Columns[i].Name;
                    t1.Checked = false;
                    dataGridView_Invoice.Columns[t1.Name].Visible = false;
                    // The two fixed columns are forced visible and disabled before the saved
                    // entries are checked.
                    if (t1.Name == "InvoiceType" || t1.Name == "InvoiceNumber")
                    {
                        t1.Enabled = false;
                        t1.Checked = true;
                        t1.Visible = true;
                        dataGridView_Invoice.Columns[t1.Name].Visible = true;
                        m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "ColHavalehTajmiFormUp" + t1.Name, true);
                    }
                    // Linear search for the entry named prefix plus column name; the first match
                    // sets check mark, visibility and width, and the loop stops there. A match
                    // found here is applied after the forced values above, so it decides the final
                    // state.
                    for (int j = 0; j < m_ListOnOff.Count; j++)
                    {
                        if ("ColHavalehTajmiFormUp" + t1.Name == m_ListOnOff[j].Name)
                        {
                            t1.Checked = m_ListOnOff[j].HasShow;
                            dataGridView_Invoice.Columns[t1.Name].Visible = m_ListOnOff[j].HasShow;
                            dataGridView_Invoice.Columns[t1.Name].Width = m_ListOnOff[j].ColWidth;
                            break;
                        }
                    }
                    if (t1.Name != "IsSelect")
                    {
                        contextMenuStrip1.Items.Add(t1);
                    }
                }
            }
            // Attaching the menu lets a right-click on the upper grid open it; clicks are handled
            // in contextMenuStrip1_ItemClicked.
            dataGridView_Invoice.ContextMenuStrip = contextMenuStrip1;
            #endregion
            #region dataGridView_InvoiceItem ContextMenuStrip & set column on/off by user !?
            // The lower grid is filled only when there is at least one invoice; with none, it
            // keeps no data source and no column menu until a row is entered.
            if (dataGridView_Invoice.Rows.Count > 0)
            {
                // Shows the lines of the first invoice, matching the row that is current after
                // binding.
                int invoiceId = Convert.ToInt32(dataGridView_Invoice.Rows[0].Cells["InvoiceId"].Value);
                // Lines are ordered by warehouse name, main group, sub group and product name.
                dataGridView_InvoiceItem.DataSource = m_InvoiceItemDA.FindDTO(" WHERE     (dbo.InvoiceItem.InvoiceId = " + invoiceId + ") Order By dbo.Anbar.AnbarName,dbo.ProductMainGroup.ProductMainGroupName ,dbo.ProductSubGroup.ProductSubGroupName,dbo.Product.ProductName ");
                dataGridView_InvoiceItem.Columns["AnbarName"].HeaderText = "نام انبار";
                dataGridView_InvoiceItem.Columns["ProductMainGroupName"].HeaderText = "گروه اصلی";
                dataGridView_InvoiceItem.Columns["ProductSubGroupName"].HeaderText = "گروه فرعی";
                dataGridView_InvoiceItem.Columns["ProductCode"].HeaderText = "کد کالا";
                dataGridView_InvoiceItem.Columns["ProductName"].HeaderText = "نام کالا";
                dataGridView_InvoiceItem.Columns["Few"].HeaderText = "تعداد";
                dataGridView_InvoiceItem.Columns["UOMName"].HeaderText = "واحد";
                dataGridView_InvoiceItem.Columns["Price"].HeaderText = "قیمت";
                dataGridView_InvoiceItem.Columns["TotalPrice"].HeaderText = "جمع کل";
                dataGridView_InvoiceItem.Columns["UOM2Value"].HeaderText = "مقدار در واحد دوم";
                dataGridView_InvoiceItem.Columns["UOMName2"].HeaderText = "واحد دوم";
                dataGridView_InvoiceItem.Columns["Description"].HeaderText = "توضیحات";
                // UOM2Value and UOMName2 start hidden; they are hidden again after the menu is
                // built.
                dataGridView_InvoiceItem.Columns["UOM2Value"].Visible = false;
                dataGridView_InvoiceItem.Columns["UOMName2"].Visible = false;
                dataGridView_InvoiceItem.Columns["TotalPrice"].DefaultCellStyle.Format = "N0";
                // Clearing first keeps the menu from gaining a second set of items when it is
                // rebuilt; the same rebuild runs on every row change.
                contextMenuStrip2.Items.Clear();
                // Lower-grid settings use the ColHavalehTajmiFormDown prefix, kept apart from the
                // upper grid's keys.
                IList<ListColumnDTO> m_ListOnOffDown = m_SetupNetDA.FindDTO(HomePage.CurrentUser_Data.UserId, "ColHavalehTajmiFormDown");
                if (m_ListOnOffDown.Count == 0)
                {
                    // Default branch: the 11 listed columns each get a checked item and are stored
                    // as shown with width 100; Description and any other column are left out of
                    // the menu.
                    for (int i = 0; i < dataGridView_InvoiceItem.ColumnCount; i++)
                    {
                        if (dataGridView_InvoiceItem.Columns[i].Name == "AnbarName"
                            || dataGridView_InvoiceItem.Columns[i].Name == "ProductMainGroupName"
                               || dataGridView_InvoiceItem.Columns[i].Name == "ProductSubGroupName"
                               || dataGridView_InvoiceItem.Columns[i].Name == "ProductCode"
                               || dataGridView_InvoiceItem.Columns[i].Name == "ProductName"
                               || dataGridView_InvoiceItem.Columns[i].Name == "Few"
                               || dataGridView_InvoiceItem.Columns[i].Name == "UOMName"
                               || dataGridView_InvoiceItem.Columns[i].Name == "Price"
                               || dataGridView_InvoiceItem.Columns[i].Name == "TotalPrice"
                            || dataGridView_InvoiceItem.Columns[i].Name == "UOM2Value"
                                || dataGridView_InvoiceItem.Columns[i].Name == "UOMName2"
                               )
                        {
                            t1 = new ToolStripMenuItem();
                            t1.CheckOnClick = true;
                            t1.Text = dataGridView_InvoiceItem.Columns[i].HeaderText;
                            t1.Name = dataGridView_InvoiceItem.Columns[i].Name;
                            // ProductName's item is disabled so the user cannot hide that column
                            // from the menu.
                            if (t1.Name == "ProductName")
                            {
                                t1.Enabled = false;
                                t1.Checked = true;
                                m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "ColHavalehTajmiFormDown" + t1.Name, true);
                            }
                            t1.Checked = true;
                            m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "ColHavalehTajmiFormDown" + t1.Name, true);
                            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ColHavalehTajmiFormDown" + t1.Name, 100);
                            // When SplashForm._Kit contains "dovahedi", all 11 items go into the
                            // menu; otherwise the 9 without UOM2Value and UOMName2 do.
                            if (SplashForm._Kit.IndexOf("dovahedi") >= 0)
                            {
                                contextMenuStrip2.Items.Add(t1);
                            }
                            else if (dataGridView_InvoiceItem.Columns[i].Name == "AnbarName"
                                || dataGridView_InvoiceItem.Columns[i].Name == "ProductMainGroupName"
                                   || dataGridView_InvoiceItem.Columns[i].Name == "ProductSubGroupName"
                                   || dataGridView_InvoiceItem.Columns[i].Name == "ProductCode"
                                   || dataGridView_InvoiceItem.Columns[i].Name == "ProductName"
                                   || dataGridView_InvoiceItem.Columns[i].Name == "Few"
                                   || dataGridView_InvoiceItem.Columns[i].Name == "UOMName"
                                   || dataGridView_InvoiceItem.Columns[i].Name == "Price"
                                   || dataGridView_InvoiceItem.Columns[i].Name == "TotalPrice"
                                )
                            {
                                contextMenuStrip2.Items.Add(t1);
                            }
                        }
                    }
                }
                else
                {
                    // Saved branch: each listed column starts hidden and unchecked, then takes
                    // visibility and width from its saved entry, if one exists.
                    for (int i = 0; i < dataGridView_InvoiceItem.ColumnCount; i++)
                    {
                        if (dataGridView_InvoiceItem.Columns[i].Name == "AnbarName"
                            || dataGridView_InvoiceItem.Columns[i].Name == "ProductMainGroupName"
                               || dataGridView_InvoiceItem.Columns[i].Name == "ProductSubGroupName"
                               || dataGridView_InvoiceItem.Columns[i].Name == "ProductCode"
                               || dataGridView_InvoiceItem.Columns[i].Name == "ProductName"
                               || dataGridView_InvoiceItem.Columns[i].Name == "Few"
                               || dataGridView_InvoiceItem.Columns[i].Name == "UOMName"
                               || dataGridView_InvoiceItem.Columns[i].Name == "Price"
                               || dataGridView_InvoiceItem.Columns[i].Name == "TotalPrice"
                            || dataGridView_InvoiceItem.Columns[i].Name == "UOM2Value"
                                || dataGridView_InvoiceItem.Columns[i].Name == "UOMName2"
                               )
                        {
                            t1 = new ToolStripMenuItem();
                            t1.CheckOnClick = true;
                            t1.Text = dataGridView_InvoiceItem.Columns[i].HeaderText;
                            t1.Name = dataGridView_InvoiceItem.Columns[i].Name;
                            t1.Checked = false;
                            // A listed column with no saved entry stays hidden.
                            dataGridView_InvoiceItem.Columns[t1.Name].Visible = false;
                            if (t1.Name == "ProductName")
                            {
                                t1.Checked = true;
                                t1.Enabled = false;
                                m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "ColHavalehTajmiFormDown" + t1.Name, true);
                            }
                            // Same first-match lookup as in the upper grid, keyed on prefix plus
                            // column name.
                            for (int j = 0; j < m_ListOnOffDown.Count; j++)
                            {
                                if ("ColHavalehTajmiFormDown" + t1.Name == m_ListOnOffDown[j].Name)
                                {
                                    t1.Checked = m_ListOnOffDown[j].HasShow;
                                    dataGridView_InvoiceItem.Columns[t1.Name].Visible = m_ListOnOffDown[j].HasShow;
                                    dataGridView_InvoiceItem.Columns[t1.Name].Width = m_ListOnOffDown[j].ColWidth;
                                    break;
                                }
                            }
                            // Same menu filter on SplashForm._Kit as in the default branch.
                            if (SplashForm._Kit.IndexOf("dovahedi") >= 0)
                            {
                                contextMenuStrip2.Items.Add(t1);
                            }
                            else if (dataGridView_InvoiceItem.Columns[i].Name == "AnbarName"
                                || dataGridView_InvoiceItem.Columns[i].Name == "ProductMainGroupName"
                                   || dataGridView_InvoiceItem.Columns[i].Name == "ProductSubGroupName"
                                   || dataGridView_InvoiceItem.Columns[i].Name == "ProductCode"
                                   || dataGridView_InvoiceItem.Columns[i].Name == "ProductName"
                                   || dataGridView_InvoiceItem.Columns[i].Name == "Few"
                                   || dataGridView_InvoiceItem.Columns[i].Name == "UOMName"
                                   || dataGridView_InvoiceItem.Columns[i].Name == "Price"
                                   || dataGridView_InvoiceItem.Columns[i].Name == "TotalPrice"
                                )
                            {
                                contextMenuStrip2.Items.Add(t1);
                            }
                        }
                    }
                }
                // Right-clicks on the lower grid open this menu; clicks are handled in
                // contextMenuStrip2_ItemClicked.
                dataGridView_InvoiceItem.ContextMenuStrip = contextMenuStrip2;
                // These two columns are hidden after the saved settings were applied, so they
                // start hidden whatever their stored state.
                dataGridView_InvoiceItem.Columns["UOM2Value"].Visible = false;
                dataGridView_InvoiceItem.Columns["UOMName2"].Visible = false;
            }
            #endregion
            // The saved-settings branch hides every column from index 5, IsSelect included, unless
            // it has a saved entry; this line puts the selection column back so rows can always be
            // ticked.
            dataGridView_Invoice.Columns["IsSelect"].Visible = true;
        }
        /// <summary>
        /// Runs after the constructor: hides the base form's toolbar, removes its height from the
        /// form, then restores the last saved window bounds for this user.
        /// </summary>
        private void HavalehTajmiForm_Load(object sender, EventArgs e)
        {
            toolStrip1.Visible = false;
            // Shrinking by the toolbar's height removes the empty strip that the hidden toolbar
            // would leave.
            this.Height -= toolStrip1.Height;
            int Left = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "HavalehTajmiFormFormLeft");
            int Top = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "HavalehTajmiFormFormTop");
            int Height = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "HavalehTajmiFormFormHeight");
            int Width = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "HavalehTajmiFormFormWidth");
            // Bounds are restored only when both saved height and width are positive; otherwise
            // the designer size and the shrunk height stay, as when no bounds have been stored
            // yet.
            if (Height > 0 && Width > 0)
            {
                this.Left = Left;
                this.Top = Top;
                this.Height = Height;
                this.Width = Width;
            }
        }
        #endregion
        /// <summary>
        /// Blocks leaving the box unless its text has length 10 and ShamsiDateIsTrue accepts it;
        /// setting e.Cancel keeps focus in the box, so a search never runs on a rejected date typed
        /// here.
        /// </summary>
        private void maskedEditBox_Mosavi_Validating(object sender, CancelEventArgs e)
        {
            // The length test runs first, so ShamsiDateIsTrue only sees text of exactly 10
            // characters.
            if (maskedEditBox_Mosavi.Text.Length != 10)
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_Mosavi.Select();
                e.Cancel = true;
            }
            else
            {
                if (m_CommonDA.ShamsiDateIsTrue(maskedEditBox_Mosavi.Text) == false)
                {
                    MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                    maskedEditBox_Mosavi.Select();
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// Same two checks as the Mosavi box, applied to the Kamtar date.
        /// </summary>
        private void maskedEditBox_Kamtar_Validating(object sender, CancelEventArgs e)
        {
            if (maskedEditBox_Kamtar.Text.Length != 10)
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_Kamtar.Select();
                e.Cancel = true;
            }
            else
            {
                if (m_CommonDA.ShamsiDateIsTrue(maskedEditBox_Kamtar.Text) == false)
                {
                    MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                    maskedEditBox_Kamtar.Select();
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// Same two checks as the Mosavi box, applied to the Bishtar date.
        /// </summary>
        private void maskedEditBox_Bishtar_Validating(object sender, CancelEventArgs e)
        {
            if (maskedEditBox_Bishtar.Text.Length != 10)
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_Bishtar.Select();
                e.Cancel = true;
            }
            else
            {
                if (m_CommonDA.ShamsiDateIsTrue(maskedEditBox_Bishtar.Text) == false)
                {
                    MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                    maskedEditBox_Bishtar.Select();
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// Same two checks, applied to the start date of the Mabayn range.
        /// </summary>
        private void maskedEditBox_Mabayn1_Validating(object sender, CancelEventArgs e)
        {
            if (maskedEditBox_Mabayn1.Text.Length != 10)
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_Mabayn1.Select();
                e.Cancel = true;
            }
            else
            {
                if (m_CommonDA.ShamsiDateIsTrue(maskedEditBox_Mabayn1.Text) == false)
                {
                    MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                    maskedEditBox_Mabayn1.Select();
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// Same two checks, applied to the end date of the Mabayn range.
        /// </summary>
        private void maskedEditBox_Mabayn2_Validating(object sender, CancelEventArgs e)
        {
            if (maskedEditBox_Mabayn2.Text.Length != 10)
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_Mabayn2.Select();
                e.Cancel = true;
            }
            else
            {
                if (m_CommonDA.ShamsiDateIsTrue(maskedEditBox_Mabayn2.Text) == false)
                {
                    MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                    maskedEditBox_Mabayn2.Select();
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// Searches for invoices dated exactly on the entered day: rebuilds the date part with '=',
        /// joins it to the type part and rebinds the upper grid.
        /// </summary>
        private void button_Mosavi_Click(object sender, EventArgs e)
        {
            // The same Shamsi-to-date text conversion used in the constructor, with the same need
            // for a space after the date.
            string dt = m_CommonDA.ShamsiToMiladi(maskedEditBox_Mosavi.Text).ToString();
            string InvoiceDate = dt.Substring(0, dt.IndexOf(' '));
            WhereInvoiceDateSqlDataGrid = " ( dbo.Invoice.InvoiceDate='" + InvoiceDate + "') ";
            // The type part always comes first and the date part is joined with AND.
            WhereSqlDataGrid = " where " + WhereInvoiceTypeSqlDataGrid + " AND " + WhereInvoiceDateSqlDataGrid;
            dataGridView_Invoice.DataSource = m_InvoiceDA.HavalehTajmiFindDTO(WhereSqlDataGrid + " Order by InvoiceNumber ");
            // Rebinding can change the row count, so the confirm button is enabled again only if
            // rows came back.
            if (dataGridView_Invoice.RowCount > 0)
            { uiButton1.Enabled = true; }
            else
            { uiButton1.Enabled = false; }

        }

        /// <summary>
        /// Searches for invoices dated strictly before the entered day, so the day itself is
        /// excluded.
        /// </summary>
        private void button_Kamtar_Click(object sender, EventArgs e)
        {
            string dt = m_CommonDA.ShamsiToMiladi(maskedEditBox_Kamtar.Text).ToString();
            string InvoiceDate = dt.Substring(0, dt.IndexOf(' '));
            // Example: for converted date D the date part is " ( dbo.Invoice.InvoiceDate<'D') ".
            WhereInvoiceDateSqlDataGrid = " ( dbo.Invoice.InvoiceDate<'" + InvoiceDate + "') ";
            WhereSqlDataGrid = " where " + WhereInvoiceTypeSqlDataGrid + " AND " + WhereInvoiceDateSqlDataGrid;
            dataGridView_Invoice.DataSource = m_InvoiceDA.HavalehTajmiFindDTO(WhereSqlDataGrid + " Order by InvoiceNumber ");
            if (dataGridView_Invoice.RowCount > 0)
            { uiButton1.Enabled = true; }
            else
            { uiButton1.Enabled = false; }

        }

        /// <summary>
        /// Searches for invoices dated strictly after the entered day, so the day itself is
        /// excluded.
        /// </summary>
        private void button_Bishtar_Click(object sender, EventArgs e)
        {
            string dt = m_CommonDA.ShamsiToMiladi(maskedEditBox_Bishtar.Text).ToString();
            string InvoiceDate = dt.Substring(0, dt.IndexOf(' '));
            // Uses '>', the strict counterpart of the Kamtar search.
            WhereInvoiceDateSqlDataGrid = " ( dbo.Invoice.InvoiceDate>'" + InvoiceDate + "') ";
            WhereSqlDataGrid = " where " + WhereInvoiceTypeSqlDataGrid + " AND " + WhereInvoiceDateSqlDataGrid;
            dataGridView_Invoice.DataSource = m_InvoiceDA.HavalehTajmiFindDTO(WhereSqlDataGrid + " Order by InvoiceNumber ");
            if (dataGridView_Invoice.RowCount > 0)
            { uiButton1.Enabled = true; }
            else
            { uiButton1.Enabled = false; }
        }

        /// <summary>
        /// Searches an inclusive range: both boxes are converted and both end dates are kept.
        /// </summary>
        private void button_Mabayn_Click(object sender, EventArgs e)
        {
            string dt1, dt2, InvoiceDate1, InvoiceDate2;
            dt1 = m_CommonDA.ShamsiToMiladi(maskedEditBox_Mabayn1.Text).ToString();
            InvoiceDate1 = dt1.Substring(0, dt1.IndexOf(' '));

            dt2 = m_CommonDA.ShamsiToMiladi(maskedEditBox_Mabayn2.Text).ToString();
            InvoiceDate2 = dt2.Substring(0, dt2.IndexOf(' '));
            // Example: Mabayn1 giving D1 and Mabayn2 giving D2 keep invoices with D1 <= date <=
            // D2; if D1 is after D2 no row matches and the confirm button is disabled.
            WhereInvoiceDateSqlDataGrid = " ( dbo.Invoice.InvoiceDate>='" + InvoiceDate1 + "')  AND ( dbo.Invoice.InvoiceDate<='" + InvoiceDate2 + "') ";
            WhereSqlDataGrid = " where " + WhereInvoiceTypeSqlDataGrid + " AND " + WhereInvoiceDateSqlDataGrid;
            dataGridView_Invoice.DataSource = m_InvoiceDA.HavalehTajmiFindDTO(WhereSqlDataGrid + " Order by InvoiceNumber ");
            if (dataGridView_Invoice.RowCount > 0)
            { uiButton1.Enabled = true; }
            else
            { uiButton1.Enabled = false; }
        }

        /// <summary>
        /// Drops the date filter and lists every invoice of the fixed type.
        /// </summary>
        private void button_Hame_Click(object sender, EventArgs e)
        {
            // Clearing the date part leaves the field matching the filter that is actually in use.
            WhereInvoiceDateSqlDataGrid = "";
            // No " AND " is appended here, since the date part is empty.
            WhereSqlDataGrid = " where " + WhereInvoiceTypeSqlDataGrid;
            dataGridView_Invoice.DataSource = m_InvoiceDA.HavalehTajmiFindDTO(WhereSqlDataGrid + " Order by InvoiceNumber ");
            if (dataGridView_Invoice.RowCount > 0)
            { uiButton1.Enabled = true; }
            else
            { uiButton1.Enabled = false; }
        }
        /// <summary>
        /// Saves location and size under the four keys that HavalehTajmiForm_Load reads back.
        /// </summary>
        private void HavalehTajmiForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "HavalehTajmiFormFormLeft", this.Location.X);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "HavalehTajmiFormFormTop", this.Location.Y);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "HavalehTajmiFormFormHeight", this.Height);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "HavalehTajmiFormFormWidth", this.Width);
        }
        #region contextMenuStrip
        /// <summary>
        /// Toggles the upper-grid column named by the clicked item, then stores its new visibility
        /// and current width under the Up prefix.
        /// </summary>
        private void contextMenuStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // CheckOnClick has already flipped the item's check mark; flipping Visible here keeps
            // the mark and the column in step.
            switch (e.ClickedItem.Name)
            {
                case "InvoiceType":
                    dataGridView_Invoice.Columns["InvoiceType"].Visible = !dataGridView_Invoice.Columns["InvoiceType"].Visible;
                    break;

                case "InvoiceNumber":
                    dataGridView_Invoice.Columns["InvoiceNumber"].Visible = !dataGridView_Invoice.Columns["InvoiceNumber"].Visible;
                    break;

                case "InvoiceDate":
                    dataGridView_Invoice.Columns["InvoiceDate"].Visible = !dataGridView_Invoice.Columns["InvoiceDate"].Visible;
                    break;

                case "TotalPrice":
                    dataGridView_Invoice.Columns["TotalPrice"].Visible = !dataGridView_Invoice.Columns["TotalPrice"].Visible;
                    break;

                case "TotalProduct":
                    dataGridView_Invoice.Columns["TotalProduct"].Visible = !dataGridView_Invoice.Columns["TotalProduct"].Visible;
                    break;

                case "FirstName":
                    dataGridView_Invoice.Columns["FirstName"].Visible = !dataGridView_Invoice.Columns["FirstName"].Visible;
                    break;

                case "LastName":
                    dataGridView_Invoice.Columns["LastName"].Visible = !dataGridView_Invoice.Columns["LastName"].Visible;
                    break;

                case "SanadNumber":
                    dataGridView_Invoice.Columns["SanadNumber"].Visible = !dataGridView_Invoice.Columns["SanadNumber"].Visible;
                    break;

                case "UserName":
                    dataGridView_Invoice.Columns["UserName"].Visible = !dataGridView_Invoice.Columns["UserName"].Visible;
                    break;

                case "Description":
                    dataGridView_Invoice.Columns["Description"].Visible = !dataGridView_Invoice.Columns["Description"].Visible;
                    break;
            }
            // These two lines run for any clicked item, so every item in this menu must carry the
            // name of an existing column.
            m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "ColHavalehTajmiFormUp" + e.ClickedItem.Name, dataGridView_Invoice.Columns[e.ClickedItem.Name].Visible);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ColHavalehTajmiFormUp" + e.ClickedItem.Name, dataGridView_Invoice.Columns[e.ClickedItem.Name].Width);
        }
        /// <summary>
        /// Toggles the lower-grid column named by the clicked item and stores its visibility and
        /// width under the Down prefix.
        /// </summary>
        private void contextMenuStrip2_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            switch (e.ClickedItem.Name)
            {
                case "AnbarName":
                    dataGridView_InvoiceItem.Columns["AnbarName"].Visible = !dataGridView_InvoiceItem.Columns["AnbarName"].Visible;
                    break;

                case "ProductMainGroupName":
                    dataGridView_InvoiceItem.Columns["ProductMainGroupName"].Visible = !dataGridView_InvoiceItem.Columns["ProductMainGroupName"].Visible;
                    break;

                case "ProductSubGroupName":
                    dataGridView_InvoiceItem.Columns["ProductSubGroupName"].Visible = !dataGridView_InvoiceItem.Columns["ProductSubGroupName"].Visible;
                    break;

                case "ProductCode":
                    dataGridView_InvoiceItem.Columns["ProductCode"].Visible = !dataGridView_InvoiceItem.Columns["ProductCode"].Visible;
                    break;

                case "ProductName":
                    dataGridView_InvoiceItem.Columns["ProductName"].Visible = !dataGridView_InvoiceItem.Columns["ProductName"].Visible;
                    break;

                case "Few":
                    dataGridView_InvoiceItem.Columns["Few"].Visible = !dataGridView_InvoiceItem.Columns["Few"].Visible;
                    break;

                case "UOMName":
                    dataGridView_InvoiceItem.Columns["UOMName"].Visible = !dataGridView_InvoiceItem.Columns["UOMName"].Visible;
                    break;

                case "Price":
                    dataGridView_InvoiceItem.Columns["Price"].Visible = !dataGridView_InvoiceItem.Columns["Price"].Visible;
                    break;

                case "TotalPrice":
                    dataGridView_InvoiceItem.Columns["TotalPrice"].Visible = !dataGridView_InvoiceItem.Columns["TotalPrice"].Visible;
                    break;

                case "UOM2Value":
                    dataGridView_InvoiceItem.Columns["UOM2Value"].Visible = !dataGridView_InvoiceItem.Columns["UOM2Value"].Visible;
                    break;

                case "UOMName2":
                    dataGridView_InvoiceItem.Columns["UOMName2"].Visible = !dataGridView_InvoiceItem.Columns["UOMName2"].Visible;
                    break;

                case "Description":
                    dataGridView_InvoiceItem.Columns["Description"].Visible = !dataGridView_InvoiceItem.Columns["Description"].Visible;
                    break;
            }
            // As in the upper menu, each item name must be an existing lower-grid column.
            m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "ColHavalehTajmiFormDown" + e.ClickedItem.Name, dataGridView_InvoiceItem.Columns[e.ClickedItem.Name].Visible);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ColHavalehTajmiFormDown" + e.ClickedItem.Name, dataGridView_InvoiceItem.Columns[e.ClickedItem.Name].Width);
        }
        /// <summary>
        /// Saves a lower-grid column's new width, but only when this user already has Down-prefixed
        /// settings.
        /// </summary>
        private void dataGridView_InvoiceItem_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            IList<ListColumnDTO> m_ListOnOffDown = m_SetupNetDA.FindDTO(HomePage.CurrentUser_Data.UserId, "ColHavalehTajmiFormDown");
            // With no Down settings stored, width changes made before the menu's default branch
            // has written its keys are not saved.
            if (m_ListOnOffDown.Count > 0)
            {
                m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ColHavalehTajmiFormDown" + e.Column.Name, dataGridView_InvoiceItem.Columns[e.Column.Name].Width);
            }
        }
        /// <summary>
        /// Saves any upper-grid column's new width without checking for stored settings; it also
        /// runs when the constructor sets saved widths.
        /// </summary>
        private void dataGridView_Invoice_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ColHavalehTajmiFormUp" + e.Column.Name, dataGridView_Invoice.Columns[e.Column.Name].Width);
        }
        #endregion
        /// <summary>
        /// Formats the lower grid's cells at column positions 5, 7 and 9 through FixedMyNumber; the
        /// test is by index, so changing the order of the DTO's properties changes which columns
        /// are formatted.
        /// </summary>
        private void dataGridView_InvoiceItem_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // The value is turned into text with ToString before the call.
            if (e.ColumnIndex == 5 || e.ColumnIndex == 7 || e.ColumnIndex == 9)
            {
                e.Value = m_CommonDA.FixedMyNumber((e.Value).ToString());
            }
        }

        /// <summary>
        /// Formats upper-grid cells by position: index 7 is shown as a Shamsi date, index 8 through
        /// FixedMyNumber.
        /// </summary>
        private void dataGridView_Invoice_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // The stored value is converted with Convert.ToDateTime and shown through
            // MiladiToShamsi, so the grid shows Shamsi dates while filtering and binding use
            // Miladi ones.
            if (e.ColumnIndex == 7)
            {
                e.Value = m_CommonDA.MiladiToShamsi(Convert.ToDateTime(e.Value));
            }
            else
                if (e.ColumnIndex == 8)
            {
                // Index 8 is passed through FixedMyNumber as text.
                e.Value = m_CommonDA.FixedMyNumber(e.Value.ToString());
            }
        }

        /// <summary>
        /// Draws a 1-based row number after each upper-grid row is painted; for row index 0 the
        /// text is "1".
        /// </summary>
        private void dataGridView_Invoice_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            using (SolidBrush b = new SolidBrush(dataGridView_Invoice.RowHeadersDefaultCellStyle.ForeColor))
            {
                // X is the row's left edge plus the grid width minus 60, the designer's row-header
                // width, so the number lands at the start of the header on the grid's right side.
                e.Graphics.DrawString((e.RowIndex + 1).ToString(),
                 dataGridView_Invoice.DefaultCellStyle.Font, b, e.RowBounds.Location.X + dataGridView_Invoice.Width - 60,
                e.RowBounds.Location.Y);
            }
        }
        /// <summary>
        /// Same 1-based row numbering and placement for the lower grid.
        /// </summary>
        private void dataGridView_InvoiceItem_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            using (SolidBrush b = new SolidBrush(dataGridView_InvoiceItem.RowHeadersDefaultCellStyle.ForeColor))
            {
                e.Graphics.DrawString((e.RowIndex + 1).ToString(),
                dataGridView_InvoiceItem.DefaultCellStyle.Font, b, e.RowBounds.Location.X + dataGridView_InvoiceItem.Width - 60,
                e.RowBounds.Location.Y);
            }
        }

        /// <summary>
        /// Each radio handler ties the enabled state of its date boxes and search button to its
        /// Checked value; because the radio buttons share uiGroupBox3, checking one unchecks the
        /// others and disables their controls.
        /// </summary>
        private void radioButton_Mosavi_CheckedChanged(object sender, EventArgs e)
        {
            maskedEditBox_Mosavi.Enabled = radioButton_Mosavi.Checked;
            button_Mosavi.Enabled = radioButton_Mosavi.Checked;
        }

        private void radioButton_Kamtar_CheckedChanged(object sender, EventArgs e)
        {
            button_Kamtar.Enabled = radioButton_Kamtar.Checked;
            maskedEditBox_Kamtar.Enabled = radioButton_Kamtar.Checked;
        }

        private void radioButton_Bishtar_CheckedChanged(object sender, EventArgs e)
        {
            maskedEditBox_Bishtar.Enabled = radioButton_Bishtar.Checked;
            button_Bishtar.Enabled = radioButton_Bishtar.Checked;
        }

        private void radioButton_Mabayn_CheckedChanged(object sender, EventArgs e)
        {
            maskedEditBox_Mabayn1.Enabled = radioButton_Mabayn.Checked;
            maskedEditBox_Mabayn2.Enabled = radioButton_Mabayn.Checked;
            button_Mabayn.Enabled = radioButton_Mabayn.Checked;
        }

        /// <summary>
        /// Hame has no date box, so only its search button follows the radio.
        /// </summary>
        private void radioButton_Hame_CheckedChanged(object sender, EventArgs e)
        {
            button_Hame.Enabled = radioButton_Hame.Checked;
        }

        /// <summary>
        /// Ticks IsSelect on every row currently in the upper grid.
        /// </summary>
        private void button_All_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < dataGridView_Invoice.RowCount; i++)
            {
                dataGridView_Invoice.Rows[i].Cells["IsSelect"].Value = true;
            }
        }

        /// <summary>
        /// Inverts every row's IsSelect; Convert.ToBoolean reads a null cell as false, so an unset
        /// cell becomes true.
        /// </summary>
        private void button_Makoos_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < dataGridView_Invoice.RowCount; i++)
            {
                // Example: rows ticked true, false and empty become false, true and true.
                dataGridView_Invoice.Rows[i].Cells["IsSelect"].Value = !Convert.ToBoolean(dataGridView_Invoice.Rows[i].Cells["IsSelect"].Value);
            }
        }

        /// <summary>
        /// Clears IsSelect on every row.
        /// </summary>
        private void button_NoAll_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < dataGridView_Invoice.RowCount; i++)
            {
                dataGridView_Invoice.Rows[i].Cells["IsSelect"].Value = false;
            }
        }

        /// <summary>
        /// Builds one combined invoice in myInvoiceData from every ticked row; the designer gives
        /// this button DialogResult OK.
        /// </summary>
        private void uiButton1_Click(object sender, EventArgs e)
        {
            // Header fields are fixed: number 0, today's date, the current time from
            // CurrentTimeLong, type 'F', and a customer with a fixed first name and empty other
            // fields.
            myInvoiceData.InvoiceNumber = 0;
            // Converting today to Shamsi text and back yields the date that is stored on the
            // invoice.
            string dt = m_CommonDA.MiladiToShamsi(DateTime.Now);
            myInvoiceData.InvoiceDate = m_CommonDA.ShamsiToMiladi(dt);
            myInvoiceData.TimeUser = m_CommonDA.CurrentTimeLong();
            myInvoiceData.theCustomer.FirstName = "حواله تجمیع";
            myInvoiceData.theCustomer.LastName = "";
            myInvoiceData.theCustomer.OfficeMobile = "";
            myInvoiceData.theCustomer.OfficeTel = "";
            myInvoiceData.theCustomer.CustomerCode = "";
            myInvoiceData.InvoiceType = 'F';
            myInvoiceData.Description = "";

            // d1 sums the TotalPrice of every ticked invoice and is printed in the description.
            decimal d1 = 0;
            int typeId, pId, uomId, k;
            bool x;
            // Rows are read in grid order, so the first ticked row in the current sort supplies
            // the starting lines.
            for (int i = 0; i < dataGridView_Invoice.RowCount; i++)
            {
                // Convert.ToBoolean treats an empty IsSelect cell as false, so such rows are
                // skipped.
                if (Convert.ToBoolean(dataGridView_Invoice.Rows[i].Cells["IsSelect"].Value) == true)
                {
                    int invoiceId = Convert.ToInt32(dataGridView_Invoice.Rows[i].Cells["InvoiceId"].Value);
                    // Loads the full invoice with its lines through GetById; the grid row gives
                    // only the id.
                    InvoiceData tInvoiceData = m_InvoiceDA.GetById(invoiceId);
                    d1 += tInvoiceData.TotalPrice;
                    // While the combined item list is empty, the ticked invoice's lines and totals
                    // are taken whole, and the description starts with its number.
                    if (myInvoiceData.InvoiceItem.Count == 0)
                    {
                        // The combined list is the invoice's own InvoiceItem value, and later
                        // invoices' lines are added or summed into it.
                        myInvoiceData.InvoiceItem = tInvoiceData.InvoiceItem;
                        myInvoiceData.TotalProduct = tInvoiceData.TotalProduct;
                        myInvoiceData.TotalPrice = tInvoiceData.TotalPrice;
                        myInvoiceData.UserId = tInvoiceData.UserId;
                        // The description begins with fixed text and the first number, followed by
                        // the separator " و ".
                        myInvoiceData.Description = "حواله صادر شده مربوط به شماره فاکتورهای  " + tInvoiceData.InvoiceNumber.ToString() + " و ";
                    }
                    else
                    {
                        // Each line of a later invoice is matched against the combined lines on
                        // AnbarId, ProductId and UOMId.
                        for (int j = 0; j < tInvoiceData.InvoiceItem.Count; j++)
                        {
                            x = false;
                            typeId = tInvoiceData.InvoiceItem[j].AnbarId;
                            pId = tInvoiceData.InvoiceItem[j].ProductId;
                            uomId = tInvoiceData.InvoiceItem[j].UOMId;
                            // k is declared outside the loop, so after a break it still holds the
                            // matching line's index for the update below; with no match, x stays
                            // false.
                            for (k = 0; k < myInvoiceData.InvoiceItem.Count; k++)
                            {if(myInvoiceData.InvoiceItem[k].AnbarId == typeId 
                                    && myInvoiceData.InvoiceItem[k].ProductId == pId
                                        && myInvoiceData.InvoiceItem[k].UOMId == uomId)
                                       {
                                         x = true;
                                         break;
                                        }
                            }
                            // A new key appends the line. A known key adds its Few and TotalPrice
                            // to the existing line. Either way the document totals grow by the line's Few
                            // and TotalPrice. Example: warehouse 2, product 7, unit 1 with Few 3
                            // on the first invoice and Few 5 on a later one gives one line with
                            // Few 8, and TotalProduct grows by 5.
                            if (x == false)
                            {
                                myInvoiceData.InvoiceItem.Add(tInvoiceData.InvoiceItem[j]);
                                myInvoiceData.TotalProduct += tInvoiceData.InvoiceItem[j].Few;
                                myInvoiceData.TotalPrice += tInvoiceData.InvoiceItem[j].TotalPrice;
                            }
                            else
                            { myInvoiceData.InvoiceItem[k].Few += tInvoiceData.InvoiceItem[j].Few;
                              myInvoiceData.InvoiceItem[k].TotalPrice += tInvoiceData.InvoiceItem[j].TotalPrice;
                              myInvoiceData.TotalProduct += tInvoiceData.InvoiceItem[j].Few;
                              myInvoiceData.TotalPrice += tInvoiceData.InvoiceItem[j].TotalPrice;
                            }
                        }
                        // Each later invoice appends its number and the same separator, so the
                        // text always ends with one trailing separator.
                        myInvoiceData.Description += tInvoiceData.InvoiceNumber.ToString() + " و ";
                    }
                }
            }
            // An empty description means no row was ticked, so this step is skipped and no total
            // line is added.
            if (myInvoiceData.Description.Length > 3)
            {
                // Cuts the trailing separator, space, letter, space, three characters; example:
                // "...12 و 15 و " becomes "...12 و 15".
                myInvoiceData.Description = myInvoiceData.Description.Substring(0, myInvoiceData.Description.Length - 3);
                myInvoiceData.Description += " می باشد .";
                // Appends a new line with the fixed label and d1 through FixedMyNumber; example:
                // ticked invoices totalling 1000 and 2500 give d1 3500.
                myInvoiceData.Description += Environment.NewLine + "  جمع ارزش ریالی :   " + m_CommonDA.FixedMyNumber(d1.ToString());
            }
        }

        /// <summary>
        /// Reloads the lower grid for the invoice of the entered row and rebuilds its headers,
        /// formats and column menu the same way as the constructor.
        /// </summary>
        private void dataGridView_Invoice_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            // A negative RowIndex is skipped, so only real rows trigger the reload.
            if (e.RowIndex >= 0)
            {
                int invoiceId = Convert.ToInt32(dataGridView_Invoice.Rows[e.RowIndex].Cells["InvoiceId"].Value);
                // The query and ordering match the constructor, filtered on the entered row's
                // InvoiceId.
                dataGridView_InvoiceItem.DataSource = m_InvoiceItemDA.FindDTO(" WHERE     (dbo.InvoiceItem.InvoiceId = " + invoiceId + ") Order By dbo.Anbar.AnbarName,dbo.ProductMainGroup.ProductMainGroupName ,dbo.ProductSubGroup.ProductSubGroupName,dbo.Product.ProductName ");
                dataGridView_InvoiceItem.Columns["AnbarName"].HeaderText = "نام انبار";
                dataGridView_InvoiceItem.Columns["ProductMainGroupName"].HeaderText = "گروه اصلی";
                dataGridView_InvoiceItem.Columns["ProductSubGroupName"].HeaderText = "گروه فرعی";
                dataGridView_InvoiceItem.Columns["ProductCode"].HeaderText = "کد کالا";
                dataGridView_InvoiceItem.Columns["ProductName"].HeaderText = "نام کالا";
                dataGridView_InvoiceItem.Columns["Few"].HeaderText = "تعداد";
                dataGridView_InvoiceItem.Columns["UOMName"].HeaderText = "واحد";
                dataGridView_InvoiceItem.Columns["Price"].HeaderText = "قیمت";
                dataGridView_InvoiceItem.Columns["TotalPrice"].HeaderText = "جمع کل";
                dataGridView_InvoiceItem.Columns["UOM2Value"].HeaderText = "مقدار در واحد دوم";
                dataGridView_InvoiceItem.Columns["UOMName2"].HeaderText = "واحد دوم";
                dataGridView_InvoiceItem.Columns["Description"].HeaderText = "توضیحات";
                dataGridView_InvoiceItem.Columns["UOM2Value"].Visible = false;
                dataGridView_InvoiceItem.Columns["UOMName2"].Visible = false;
                dataGridView_InvoiceItem.Columns["TotalPrice"].DefaultCellStyle.Format = "N0";
                // The menu is cleared on every row change, so each rebuild starts from an empty
                // menu.
                contextMenuStrip2.Items.Clear();
                IList<ListColumnDTO> m_ListOnOffDown = m_SetupNetDA.FindDTO(HomePage.CurrentUser_Data.UserId, "ColHavalehTajmiFormDown");
                // With no Down settings, every listed column is stored as shown with width 100,
                // filling the keys that the saved branch reads.
                if (m_ListOnOffDown.Count == 0)
                {
                    for (int i = 0; i < dataGridView_InvoiceItem.ColumnCount; i++)
                    {
                        if (dataGridView_InvoiceItem.Columns[i].Name == "AnbarName"
                            || dataGridView_InvoiceItem.Columns[i].Name == "ProductMainGroupName"
                               || dataGridView_InvoiceItem.Columns[i].Name == "ProductSubGroupName"
                               || dataGridView_InvoiceItem.Columns[i].Name == "ProductCode"
                               || dataGridView_InvoiceItem.Columns[i].Name == "ProductName"
                               || dataGridView_InvoiceItem.Columns[i].Name == "Few"
                               || dataGridView_InvoiceItem.Columns[i].Name == "UOMName"
                               || dataGridView_InvoiceItem.Columns[i].Name == "Price"
                               || dataGridView_InvoiceItem.Columns[i].Name == "TotalPrice"
                            || dataGridView_InvoiceItem.Columns[i].Name == "UOM2Value"
                                || dataGridView_InvoiceItem.Columns[i].Name == "UOMName2"
                               )
                        {
                            t1 = new ToolStripMenuItem();
                            t1.CheckOnClick = true;
                            t1.Text = dataGridView_InvoiceItem.Columns[i].HeaderText;
                            t1.Name = dataGridView_InvoiceItem.Columns[i].Name;
                            // ProductName's item is disabled so that column cannot be hidden from
                            // the menu.
                            if (t1.Name == "ProductName")
                            {
                                t1.Enabled = false;
                                t1.Checked = true;
                            }
                            t1.Checked = true;
                            m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "ColHavalehTajmiFormDown" + t1.Name, true);
                            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ColHavalehTajmiFormDown" + t1.Name, 100);
                            if (SplashForm._Kit.IndexOf("dovahedi") >= 0)
                            {
                                contextMenuStrip2.Items.Add(t1);
                            }
                            else if (dataGridView_InvoiceItem.Columns[i].Name == "AnbarName"
                                || dataGridView_InvoiceItem.Columns[i].Name == "ProductMainGroupName"
                                   || dataGridView_InvoiceItem.Columns[i].Name == "ProductSubGroupName"
                                   || dataGridView_InvoiceItem.Columns[i].Name == "ProductCode"
                                   || dataGridView_InvoiceItem.Columns[i].Name == "ProductName"
                                   || dataGridView_InvoiceItem.Columns[i].Name == "Few"
                                   || dataGridView_InvoiceItem.Columns[i].Name == "UOMName"
                                   || dataGridView_InvoiceItem.Columns[i].Name == "Price"
                                   || dataGridView_InvoiceItem.Columns[i].Name == "TotalPrice"
                                )
                            {
                                contextMenuStrip2.Items.Add(t1);
                            }
                        }
                    }
                }
                else
                {
                    // Saved branch: each listed column is hidden and unchecked until a saved entry
                    // sets its visibility and width.
                    for (int i = 0; i < dataGridView_InvoiceItem.ColumnCount; i++)
                    {
                        if (dataGridView_InvoiceItem.Columns[i].Name == "AnbarName"
                            || dataGridView_InvoiceItem.Columns[i].Name == "ProductMainGroupName"
                               || dataGridView_InvoiceItem.Columns[i].Name == "ProductSubGroupName"
                               || dataGridView_InvoiceItem.Columns[i].Name == "ProductCode"
                               || dataGridView_InvoiceItem.Columns[i].Name == "ProductName"
                               || dataGridView_InvoiceItem.Columns[i].Name == "Few"
                               || dataGridView_InvoiceItem.Columns[i].Name == "UOMName"
                               || dataGridView_InvoiceItem.Columns[i].Name == "Price"
                               || dataGridView_InvoiceItem.Columns[i].Name == "TotalPrice"
                            || dataGridView_InvoiceItem.Columns[i].Name == "UOM2Value"
                                || dataGridView_InvoiceItem.Columns[i].Name == "UOMName2"
                               )
                        {
                            t1 = new ToolStripMenuItem();
                            t1.CheckOnClick = true;
                            t1.Text = dataGridView_InvoiceItem.Columns[i].HeaderText;
                            t1.Name = dataGridView_InvoiceItem.Columns[i].Name;
                            t1.Checked = false;
                            // A listed column without a saved entry stays hidden after the row
                            // change.
                            dataGridView_InvoiceItem.Columns[t1.Name].Visible = false;
                            if (t1.Name == "ProductName")
                            {
                                t1.Checked = true;
                                t1.Enabled = false;
                            }
                            for (int j = 0; j < m_ListOnOffDown.Count; j++)
                            {
                                if ("ColHavalehTajmiFormDown" + t1.Name == m_ListOnOffDown[j].Name)
                                {
                                    t1.Checked = m_ListOnOffDown[j].HasShow;
                                    dataGridView_InvoiceItem.Columns[t1.Name].Visible = m_ListOnOffDown[j].HasShow;
                                    dataGridView_InvoiceItem.Columns[t1.Name].Width = m_ListOnOffDown[j].ColWidth;
                                    break;
                                }
                            }
                            // The menu holds all 11 items only when SplashForm._Kit contains
                            // "dovahedi", otherwise the 9 without the second-unit columns.
                            if (SplashForm._Kit.IndexOf("dovahedi") >= 0)
                            {
                                contextMenuStrip2.Items.Add(t1);
                            }
                            else if (dataGridView_InvoiceItem.Columns[i].Name == "AnbarName"
                                || dataGridView_InvoiceItem.Columns[i].Name == "ProductMainGroupName"
                                   || dataGridView_InvoiceItem.Columns[i].Name == "ProductSubGroupName"
                                   || dataGridView_InvoiceItem.Columns[i].Name == "ProductCode"
                                   || dataGridView_InvoiceItem.Columns[i].Name == "ProductName"
                                   || dataGridView_InvoiceItem.Columns[i].Name == "Few"
                                   || dataGridView_InvoiceItem.Columns[i].Name == "UOMName"
                                   || dataGridView_InvoiceItem.Columns[i].Name == "Price"
                                   || dataGridView_InvoiceItem.Columns[i].Name == "TotalPrice"
                                )
                            {
                                contextMenuStrip2.Items.Add(t1);
                            }
                        }
                    }
                }
                // Rebinding replaces the lower grid's columns, so the menu is reattached to it
                // here.
                dataGridView_InvoiceItem.ContextMenuStrip = contextMenuStrip2;
                // Puts IsSelect back into view after the row change, so rows can still be ticked.
                dataGridView_Invoice.Columns["IsSelect"].Visible = true;
                // The second-unit columns are hidden after the saved settings, as in the
                // constructor.
                dataGridView_InvoiceItem.Columns["UOM2Value"].Visible = false;
                dataGridView_InvoiceItem.Columns["UOMName2"].Visible = false;
            }
        }
    }
}
