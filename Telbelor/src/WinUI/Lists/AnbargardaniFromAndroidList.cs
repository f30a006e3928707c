/*
 * Shows AnbargardaniFromAndroid rows in dataGridView1 and, for the row the user enters, their
 * AnbargardaniItemFromAndroid rows in dataGridView2, then lets the user tick rows whose items are
 * loaded into public fields. The header query is put together from string fields: a date clause,
 * an optional LIKE clause for the Contain search, a user clause, and ColumnSearch plus _SortMode
 * for the ORDER BY. Each filter control rebuilds some of these fields and rebinds the grid through
 * m_AnbargardaniFromAndroidDA.FindDTO. Column visibility, column widths and the form's bounds are
 * stored per user through m_SetupNetDA and applied again the next time the form opens.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Net;
using System.Windows.Forms;
using Telbelor.Model.DTO;
using Telbelor.DA;
using Telbelor.Model.Data;
using System.Collections;
using Janus.Windows.GridEX;
using Telbelor.Model;
using Microsoft.Office.Interop.Excel;


// ReSharper disable RedundantStringFormatCall
namespace Telbelor.WinUI.Lists
{
    public partial class AnbargardaniFromAndroidList : BaseList1
    {
        /// <summary>
        /// Supplies the MiladiToShamsi and ShamsiToMiladi conversions, the ShamsiDateIsTrue check
        /// used by every Validating handler, and FixedMyNumber for the item grid's count column.
        /// </summary>
        private CommonDA m_CommonDA;
        /// <summary>
        /// Read once, in the constructor, for a setting keyed by this machine's trimmed,
        /// lower-cased host name.
        /// </summary>
        private MyPcDefaultDA m_MyPcDefaultDA;
        /// <summary>
        /// ColumnSearch is both the ORDER BY column and the grid column that searches look in; it
        /// holds a qualified SQL name for the two user-name columns, which GridColumnSearch maps
        /// back. The date clause and WhereUserName each start with " AND" so they can follow the "
        /// where (1=1)" prefix in WhereSqlDataGrid. _SortMode carries its own spaces so it can be
        /// appended directly after the column name.
        /// </summary>
        private string ColumnSearch, WhereAnbargadaniDateSqlDataGrid = "", WhereSqlDataGrid = "", WhereUserName = "", _SortMode = " ASC ";
        /// <summary>
        /// Per-user settings store, keyed by UserId plus a name. Column entries use the prefix
        /// "ColAnbargardaniFromAndroidList" or "AnbargardaniFromAndroidListDown" followed by the
        /// column name, with the bool holding visibility and the id holding width.
        /// </summary>
        private SetupNetDA m_SetupNetDA;
        private AnbargardaniFromAndroidDA m_AnbargardaniFromAndroidDA;
        private AnbargardaniItemFromAndroidDA m_AnbargardaniItemFromAndroidDA;
        /// <summary>
        /// Scratch variable, reused for each menu item created in the column-menu loops.
        /// </summary>
        private ToolStripMenuItem t1;
        /// <summary>
        /// Filled only by uiButton1_Click, with the items of every ticked header row.
        /// </summary>
        public IList<AnbargardaniItemFromAndroidDATA> my_AnbargardaniItemListFromAndroidData;
        /// <summary>
        /// Ids of the ticked header rows, collected in grid order by uiButton1_Click and passed to
        /// GetByListId.
        /// </summary>
        public IList<int> AnbargardaniFromAndroidIdList;
        /// <summary>
        /// While true, FormClosing cancels every close, so the form stays open after a failed
        /// uiButton1_Click.
        /// </summary>
        private bool _Error = false;
        public AnbargardaniFromAndroidList()
        {
            // Must run before anything below, because every control the constructor touches is
            // created and wired here.
            InitializeComponent();

            this.Text = "انبارگردانی با تبلت";
            this.tabControl1.TabPages[0].Text = "ليست انبارگردانی های با تبلت";
            this.m_CommonDA = new CommonDA();
            this.m_SetupNetDA = new SetupNetDA();
            this.m_AnbargardaniFromAndroidDA = new AnbargardaniFromAndroidDA();
            this.m_MyPcDefaultDA = new MyPcDefaultDA();
            this.m_AnbargardaniItemFromAndroidDA = new AnbargardaniItemFromAndroidDA();

            // Index 0 makes the date buttons filter on AnbargadaniDate, which matches the initial
            // date clause built a few lines down.
            comboBox_DateType.SelectedIndex = 0;
            // All five date boxes start at today's shamsi date, so whichever comparison is picked
            // first already has a valid value.
            maskedEditBox_Mosavi.Text = this.m_CommonDA.MiladiToShamsi(System.DateTime.Now);
            maskedEditBox_Kamtar.Text = this.m_CommonDA.MiladiToShamsi(System.DateTime.Now);
            maskedEditBox_Bishtar.Text = this.m_CommonDA.MiladiToShamsi(System.DateTime.Now);
            maskedEditBox_Mabayn1.Text = this.m_CommonDA.MiladiToShamsi(System.DateTime.Now);
            maskedEditBox_Mabayn2.Text = this.m_CommonDA.MiladiToShamsi(System.DateTime.Now);

            // The shamsi text is converted back to a DateTime and formatted as "yyyyMMdd
            // HH:mm:ss". The space is always at index 8, so the Substring keeps exactly the eight
            // digits, in the yyyyMMdd form that the SQL literal is compared with.
            string shamsiDate=this.m_CommonDA.ShamsiToMiladi(maskedEditBox_Mosavi.Text).ToString("yyyyMMdd HH:mm:ss", CultureInfo.InvariantCulture);
            string justDateShamsi = shamsiDate.Substring(0, shamsiDate.IndexOf(' '));
            this.WhereAnbargadaniDateSqlDataGrid = " AND ( dbo.AnbargardaniFromAndroid.AnbargadaniDate='" + justDateShamsi + "') ";
            // WhereUserName is still empty here, so the first load is filtered only by the
            // anbargadani date being today.
            this.WhereSqlDataGrid = " where (1=1)" + WhereAnbargadaniDateSqlDataGrid+this.WhereUserName;
            // The user list stays disabled until checkBox_User is ticked, and
            // checkBox1_CheckedChanged fills it at that point.
            comboBox_User.Enabled = false;
             
            // Only the "equal" row starts active: its radio button is checked and the other date
            // boxes and their buttons are disabled, mirroring what the radio CheckedChanged
            // handlers do.
            this.radioButton_Mosavi.Checked = true;
            this.maskedEditBox_Kamtar.Enabled = false;
            button_Kamtar.Enabled = false;
            this.maskedEditBox_Bishtar.Enabled = false;
            button_Bishtar.Enabled = false;
            this.maskedEditBox_Mabayn1.Enabled = false;
            maskedEditBox_Mabayn2.Enabled = false;
            button_Mabayn.Enabled = false;
            button_Hame.Enabled = false;
            // Default sort and search column; the grid column with this name must exist, since
            // label_SearchValue reads its header later on.
            this.ColumnSearch = "AnbargardaniNumber";

            // The grid has to be editable so the Selected check box can be toggled; every other
            // visible column is made read-only below.
            this.dataGridView1.ReadOnly = false;
            this.dataGridView1.DataSource = this.m_AnbargardaniFromAndroidDA.FindDTO(WhereSqlDataGrid + " Order by " + ColumnSearch + _SortMode);
            // uiButton1 collects the ticked rows, so it is enabled only while the grid has rows.
            // The same pair of checks follows every rebind in this class.
            if (dataGridView1.RowCount > 0)
            {
                this.uiButton1.Enabled = true;
            }
            else
            {
                this.uiButton1.Enabled = false;
            }
            // -1 stands for "no header row"; it still rebinds the detail grid, so its columns and
            // menu are set up even when the list is empty.
            if (dataGridView1.RowCount == 0)
            {
                RefreshDataGridViewDown(-1);
            }
            // Hidden, but still bound, because RowEnter and uiButton1_Click read the id from this
            // cell.
            dataGridView1.Columns["AnbargardaniFromAndroidId"].Visible = false;
             
            dataGridView1.Columns["AnbargardaniNumber"].HeaderText = "شماره انبارگردانی";
            dataGridView1.Columns["AnbargadaniDate"].HeaderText = "تاریخ انبارگردانی";
            dataGridView1.Columns["AnbargardaniTime"].HeaderText = "ساعت انبارگردانی";
            dataGridView1.Columns["UserName"].HeaderText = "کاربر انبارگردانی";
            dataGridView1.Columns["Shenaseh"].HeaderText = "شناسه";
            dataGridView1.Columns["FewRadif"].HeaderText = "تعداد ردیف";
            dataGridView1.Columns["SabtShodeh"].HeaderText = "وضعیت ثبت";
            dataGridView1.Columns["SabtDate"].HeaderText = "تاریخ ثبت";
            dataGridView1.Columns["SabtTime"].HeaderText = "زمان ثبت";
            dataGridView1.Columns["SabtkonandehUserName"].HeaderText = "کاربر ثبت کننده";
            dataGridView1.Columns["Selected"].HeaderText = "انتخاب";

            // Selected is left out of this list, so it stays the only editable column.
            dataGridView1.Columns["AnbargardaniNumber"].ReadOnly = true;
            dataGridView1.Columns["AnbargadaniDate"].ReadOnly = true;
            dataGridView1.Columns["AnbargardaniTime"].ReadOnly = true;
            dataGridView1.Columns["UserName"].ReadOnly = true;
            dataGridView1.Columns["Shenaseh"].ReadOnly = true;
            dataGridView1.Columns["FewRadif"].ReadOnly = true;
            dataGridView1.Columns["SabtShodeh"].ReadOnly = true;
            dataGridView1.Columns["SabtDate"].ReadOnly = true;
            dataGridView1.Columns["SabtTime"].ReadOnly = true;
            dataGridView1.Columns["SabtkonandehUserName"].ReadOnly = true;

            // _SortMode is always " ASC " at this point; the same label update is repeated after
            // each header click.
            if (this._SortMode == " ASC ")
            {
                label_NoeSortValue.Text = "صعودی";
            }
            else
            {
                label_NoeSortValue.Text = "نزولی";
            }

            // Saved column settings for this user; an empty list means the form has never stored
            // any, and the defaults are written instead.
            IList<ListColumnDTO> MyListDTOHeader = m_SetupNetDA.FindDTO(HomePage.CurrentUser_Data.UserId, "ColAnbargardaniFromAndroidList");
            // First-run path: every column gets a menu item, and default visibility and a width of
            // 100 are saved for the columns named below.
            if (MyListDTOHeader.Count == 0)
            {
                // The loop starts at 1, so column 0 gets no menu item. The code relies on that
                // column being the hidden id column.
                for (int i = 1; i < dataGridView1.ColumnCount; i++)
                {
                    t1 = new ToolStripMenuItem();
                    t1.CheckOnClick = true;
                    t1.Text = dataGridView1.Columns[i].HeaderText;
                    t1.Name = dataGridView1.Columns[i].Name;
                    // These two columns can never be hidden: their menu items are disabled and
                    // checked, and they are saved as visible.
                    if (t1.Name == "AnbargardaniNumber" || t1.Name == "Selected")
                    {
                        t1.Enabled = false;
                        t1.Checked = true;
                        m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "ColAnbargardaniFromAndroidList" + t1.Name, true);
                        m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ColAnbargardaniFromAndroidList" + t1.Name, 100);
                    }
                    // Every remaining listed column starts checked and visible, with the same
                    // saved width of 100.
                    if (t1.Name == "AnbargadaniDate" ||
                        t1.Name == "AnbargardaniTime" || t1.Name == "UserName" ||
                        t1.Name == "Shenaseh" || t1.Name == "FewRadif" || t1.Name == "SabtShodeh" || t1.Name == "SabtDate" ||
                        t1.Name == "SabtTime" || t1.Name == "SabtkonandehUserName")
                    {
                        t1.Checked = true;
                        m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "ColAnbargardaniFromAndroidList" + t1.Name, true);
                        m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ColAnbargardaniFromAndroidList" + t1.Name, 100);
                    }

                    contextMenuStrip1.Items.Add(t1);
                }
            }
            else
            {
                #region ستون های حائز اولویت نمایش داده میشوند
                // Saved-settings path: each column is hidden first and then shown only if a saved
                // entry says so, so a column with no saved entry stays hidden.
                for (int i = 1; i < dataGridView1.ColumnCount; i++)
                {
                    t1 = new ToolStripMenuItem();

                    t1.CheckOnClick = true;
                    t1.Text = dataGridView1.Columns[i].HeaderText;
                    t1.Name = dataGridView1.Columns[i].Name;

                    t1.Checked = false;
                    dataGridView1.Columns[t1.Name].Visible = false;

                    // Number and Selected are forced visible and their visible flag is saved
                    // again. A matching saved entry found in the loop below is still applied
                    // afterwards.
                    if (t1.Name == "AnbargardaniNumber" || t1.Name == "Selected")
                    {
                        t1.Enabled = false;
                        t1.Checked = true;
                        t1.Visible = true;
                        dataGridView1.Columns[t1.Name].Visible = true;
                        m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "ColAnbargardaniFromAndroidList" + t1.Name, true);
                    }
                    // Linear search for the saved entry whose name is the prefix plus this
                    // column's name. Its HasShow drives both the menu check and the column's
                    // visibility, and its ColWidth sets the width.
                    for (int j = 0; j < MyListDTOHeader.Count; j++)
                    {
                        if ("ColAnbargardaniFromAndroidList" + t1.Name == MyListDTOHeader[j].Name)
                        {
                            t1.Checked = MyListDTOHeader[j].HasShow;
                            dataGridView1.Columns[t1.Name].Visible = MyListDTOHeader[j].HasShow;
                            dataGridView1.Columns[t1.Name].Width = MyListDTOHeader[j].ColWidth;
                            break;
                        }
                    }
                    contextMenuStrip1.Items.Add(t1);

                }

                #endregion
            }
            // Right-clicking the header grid opens this menu, and contextMenuStrip1_ItemClicked
            // toggles the chosen column.
            dataGridView1.ContextMenuStrip = contextMenuStrip1;
            

            // The detail grid is filled for the first header row's id straight away rather than
            // waiting for a RowEnter.
            if (dataGridView1.Rows.Count > 0)
            {
                int Async1 = Convert.ToInt32(dataGridView1.Rows[0].Cells["AnbargardaniFromAndroidId"].Value);
                RefreshDataGridViewDown(Async1);
            }
            else
            {
                RefreshDataGridViewDown(-1);
            }


            // label_SearchValue shows which column the StartWith and Contain searches look in.
            label_SearchValue.Text = dataGridView1.Columns[ColumnSearch].HeaderText;

            // A per-machine setting decides which search box gets focus. The LEFT key sent
            // afterwards goes to whichever box was just selected.
            if (!m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "ShamelActiveInProductSearch"))
            {
                textBox_StartWith.Select();
                SendKeys.Send("{LEFT}");
            }
            else
            {
                this.textBox_Contain.Select();
                SendKeys.Send("{LEFT}");
            }
        }

        /// <summary>
        /// Restores the bounds saved by FormClosed, after hiding toolStrip1 and taking its height
        /// off the form.
        /// </summary>
        private void AnbargardaniFromAndroidList_Load(object sender, EventArgs e)
        {
            this.toolStrip1.Visible = false;
            this.Height = this.Height - this.toolStrip1.Height;

            int mLeft = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "AnbargardaniFromAndroidListFormLeft");
            int mTop = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "AnbargardaniFromAndroidListFormTop");

            int mHeight = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "AnbargardaniFromAndroidListFormHeight");
            int mWidth = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "AnbargardaniFromAndroidListFormWidth");

            // Saved values are applied only when height and width are both positive. Zero or a
            // negative value leaves the designer size and position as they are.
            if ((mHeight > 0) && (mWidth > 0))
            {
                this.Left = mLeft;
                this.Top = mTop;
                this.Height = mHeight;
                this.Width = mWidth;
            }            
        }

        /// <summary>
        /// Every row change rebinds the detail grid and rebuilds its column menu. The RowIndex
        /// guard skips negative indexes.
        /// </summary>
        protected override void dataGridView1_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                int mId = Convert.ToInt32(dataGridView1.Rows[e.RowIndex].Cells["AnbargardaniFromAndroidId"].Value);
                RefreshDataGridViewDown(mId);
            }
        }

         
        /// <summary>
        /// Binds dataGridView2 to the items whose AnbargardaniFromAndroidId equals codGrid, ordered
        /// by item id, then applies headers and the saved column settings. The approach mirrors the
        /// header grid's setup in the constructor, but uses the "AnbargardaniFromAndroidListDown"
        /// prefix and runs on every call.
        /// </summary>
        private void RefreshDataGridViewDown(int codGrid)
        {
            // codGrid is concatenated straight into the filter. With -1, the grid is still rebound
            // and its columns are configured.
            dataGridView2.DataSource = m_AnbargardaniItemFromAndroidDA.FindDTO(" WHERE     (dbo.AnbargardaniItemFromAndroid.AnbargardaniFromAndroidId = " + codGrid + ") Order By dbo.AnbargardaniItemFromAndroid.AnbargardaniItemFromAndroidId ");
             
            // The three hidden id columns come first, which is why the menu loops below start at
            // index 3.
            dataGridView2.Columns["AnbargardaniItemFromAndroidId"].Visible = false;
            dataGridView2.Columns["AnbargardaniFromAndroidId"].Visible = false;
            dataGridView2.Columns["ProductId"].Visible = false;

            dataGridView2.Columns["ProductCode"].HeaderText = "کد کالا";
            dataGridView2.Columns["ProductFanniCode"].HeaderText = "کد فنی کالا";
            dataGridView2.Columns["ProductName"].HeaderText = "نام کالا";            
            dataGridView2.Columns["Shomaresh"].HeaderText = "تعداد";


            // Cleared on every call; without this, each row change would add another full set of
            // items to contextMenuStrip2.
            contextMenuStrip2.Items.Clear();
            // Settings are read again from the store on every call, so a column toggled in one
            // header row's view carries over to the next.
            IList<ListColumnDTO> MyListDTOHeader = m_SetupNetDA.FindDTO(HomePage.CurrentUser_Data.UserId, "AnbargardaniFromAndroidListDown");
            if (MyListDTOHeader.Count == 0)
            {
                for (int i = 3; i < dataGridView2.ColumnCount; i++)
                {
                    t1 = new ToolStripMenuItem();
                    t1.CheckOnClick = true;
                    t1.Text = dataGridView2.Columns[i].HeaderText;
                    t1.Name = dataGridView2.Columns[i].Name;
                    // ProductCode and ProductName are the fixed columns of the item grid: their
                    // menu items are disabled and they are saved as visible with a width of 100.
                    if (t1.Name == "ProductCode" || t1.Name == "ProductName")
                    {
                        t1.Enabled = false;
                        t1.Checked = true;
                        m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "AnbargardaniFromAndroidListDown" + t1.Name, true);
                        m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "AnbargardaniFromAndroidListDown" + t1.Name, 100);
                    }
                    if (t1.Name == "ProductFanniCode"
                        || t1.Name == "Shomaresh")
                    {
                        t1.Checked = true;
                        m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "AnbargardaniFromAndroidListDown" + t1.Name, true);
                        m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "AnbargardaniFromAndroidListDown" + t1.Name, 100);
                    }

                    contextMenuStrip2.Items.Add(t1);
                }
            }
            else
            {
                // Saved path, with the same rule as the header grid: hide each column, force the
                // two fixed ones visible, then apply any matching saved entry.
                for (int i = 3; i < dataGridView2.ColumnCount; i++)
                {
                    t1 = new ToolStripMenuItem();
                    t1.CheckOnClick = true;
                    t1.Text = dataGridView2.Columns[i].HeaderText;
                    t1.Name = dataGridView2.Columns[i].Name;
                    t1.Checked = false;
                    dataGridView2.Columns[t1.Name].Visible = false;
                    if (t1.Name == "ProductCode" || t1.Name == "ProductName")
                    {
                        t1.Enabled = false;
                        t1.Checked = true;
                        t1.Visible = true;
                        dataGridView2.Columns[t1.Name].Visible = true;
                        m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "AnbargardaniFromAndroidListDown" + t1.Name, true);
                    }


                    for (int j = 0; j < MyListDTOHeader.Count; j++)
                    {
                        if ("AnbargardaniFromAndroidListDown" + t1.Name == MyListDTOHeader[j].Name)
                        {
                            t1.Checked = MyListDTOHeader[j].HasShow;
                            dataGridView2.Columns[t1.Name].Visible = MyListDTOHeader[j].HasShow;
                            dataGridView2.Columns[t1.Name].Width = MyListDTOHeader[j].ColWidth;
                            break;
                        }
                    }
                    contextMenuStrip2.Items.Add(t1);

                }
            }
            dataGridView2.ContextMenuStrip = contextMenuStrip2;
        }

        /// <summary>
        /// Setting e.Cancel keeps focus in the box until a valid date is entered. A full entry in
        /// the 0000/00/00 mask is ten characters, and any other length fails first. Only then is
        /// the text passed to ShamsiDateIsTrue.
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

            if (!m_CommonDA.ShamsiDateIsTrue(maskedEditBox_Mosavi.Text))
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_Mosavi.Select();
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Same two-step check as the Mosavi box: length 10 first, then ShamsiDateIsTrue,
        /// cancelling focus change on either failure.
        /// </summary>
        private void maskedEditBox_Kamtar_Validating(object sender, CancelEventArgs e)
        {
            if (maskedEditBox_Kamtar.Text.Length != 10)
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_Kamtar.Select();
                e.Cancel = true;
                return;
            }

            if (!m_CommonDA.ShamsiDateIsTrue(maskedEditBox_Kamtar.Text))
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_Kamtar.Select();
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Same two-step check; the value is used only as the strict lower bound in
        /// button_Bishtar_Click.
        /// </summary>
        private void maskedEditBox_Bishtar_Validating(object sender, CancelEventArgs e)
        {
            if (maskedEditBox_Bishtar.Text.Length != 10)
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_Bishtar.Select();
                e.Cancel = true;
                return;
            }

            if (!m_CommonDA.ShamsiDateIsTrue(maskedEditBox_Bishtar.Text))
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_Bishtar.Select();
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Same check for the range's start date.
        /// </summary>
        private void maskedEditBox_Mabayn1_Validating(object sender, CancelEventArgs e)
        {
            if (maskedEditBox_Mabayn1.Text.Length != 10)
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_Mabayn1.Select();
                e.Cancel = true;
                return;
            }

            if (!m_CommonDA.ShamsiDateIsTrue(maskedEditBox_Mabayn1.Text))
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_Mabayn1.Select();
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Same check for the range's end date. Nothing here compares it with the start date.
        /// </summary>
        private void maskedEditBox_Mabayn2_Validating(object sender, CancelEventArgs e)
        {
            if (maskedEditBox_Mabayn2.Text.Length != 10)
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_Mabayn2.Select();
                e.Cancel = true;
                return;
            }

            if (!m_CommonDA.ShamsiDateIsTrue(maskedEditBox_Mabayn2.Text))
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_Mabayn2.Select();
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Each radio handler ties its own date box and button to its checked state. The group's
        /// radio buttons fire this for both the one checked and the one unchecked, so exactly one
        /// comparison's controls stay enabled.
        /// </summary>
        private void radioButton_Mosavi_CheckedChanged(object sender, EventArgs e)
        {
            maskedEditBox_Mosavi.Enabled = radioButton_Mosavi.Checked;
            button_Mosavi.Enabled = radioButton_Mosavi.Checked;
            this.textBox_StartWith.Focus();
        }

        /// <summary>
        /// Enables the "less than" date box and its button only while this radio button is checked.
        /// </summary>
        private void radioButton_Kamtar_CheckedChanged(object sender, EventArgs e)
        {
            button_Kamtar.Enabled = radioButton_Kamtar.Checked;
            maskedEditBox_Kamtar.Enabled = radioButton_Kamtar.Checked;
            this.textBox_StartWith.Focus();
        }

        /// <summary>
        /// Enables the "greater than" date box and its button only while this radio button is
        /// checked.
        /// </summary>
        private void radioButton_Bishtar_CheckedChanged(object sender, EventArgs e)
        {
            maskedEditBox_Bishtar.Enabled = radioButton_Bishtar.Checked;
            button_Bishtar.Enabled = radioButton_Bishtar.Checked;
            this.textBox_StartWith.Focus();
        }

        /// <summary>
        /// Both range boxes and the range button follow this radio button's checked state together.
        /// </summary>
        private void radioButton_Mabayn_CheckedChanged(object sender, EventArgs e)
        {
            maskedEditBox_Mabayn1.Enabled = radioButton_Mabayn.Checked;
            maskedEditBox_Mabayn2.Enabled = radioButton_Mabayn.Checked;
            button_Mabayn.Enabled = radioButton_Mabayn.Checked;
            this.textBox_StartWith.Focus();
        }

        /// <summary>
        /// The "all" option has no date box, so only its button is toggled.
        /// </summary>
        private void radioButton_Hame_CheckedChanged(object sender, EventArgs e)
        {
            button_Hame.Enabled = radioButton_Hame.Checked;
            this.textBox_StartWith.Focus();
        }

        /// <summary>
        /// Saves the location and size that Load reads back. Location is stored under the Left and
        /// Top names.
        /// </summary>
        private void AnbargardaniFromAndroidList_FormClosed(object sender, FormClosedEventArgs e)
        {
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "AnbargardaniFromAndroidListFormLeft", this.Location.X);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "AnbargardaniFromAndroidListFormTop", this.Location.Y);

            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "AnbargardaniFromAndroidListFormHeight", this.Height);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "AnbargardaniFromAndroidListFormWidth", this.Width);
        }

        /// <summary>
        /// Forces the splitter back to 291 on every resize, which also overrides the designer value
        /// of 300.
        /// </summary>
        private void AnbargardaniFromAndroidList_Resize(object sender, EventArgs e)
        {
            splitContainer1.SplitterDistance = 291;
        }

        /// <summary>
        /// Saves the new width under the same key that the constructor reads as ColWidth.
        /// </summary>
        protected override void dataGridView1_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ColAnbargardaniFromAndroidList" + e.Column.Name, dataGridView1.Columns[e.Column.Name].Width);
        }

        /// <summary>
        /// Saves the new width of an item-grid column under the item grid's prefix.
        /// </summary>
        protected override void dataGridView2_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "AnbargardaniFromAndroidListDown" + e.Column.Name, dataGridView2.Columns[e.Column.Name].Width);
        }

        /// <summary>
        /// CheckOnClick has already flipped the menu check, and the switch flips the matching
        /// column's visibility so the two stay in step. Selected has no case because its item is
        /// disabled.
        /// </summary>
        private void contextMenuStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            switch (e.ClickedItem.Name)
            {

                case "AnbargardaniNumber":
                    dataGridView1.Columns["AnbargardaniNumber"].Visible = !dataGridView1.Columns["AnbargardaniNumber"].Visible;
                    break;
                case "AnbargadaniDate":
                    dataGridView1.Columns["AnbargadaniDate"].Visible = !dataGridView1.Columns["AnbargadaniDate"].Visible;
                    break;
                case "AnbargardaniTime":
                    dataGridView1.Columns["AnbargardaniTime"].Visible = !dataGridView1.Columns["AnbargardaniTime"].Visible;
                    break;
                case "UserName":
                    dataGridView1.Columns["UserName"].Visible = !dataGridView1.Columns["UserName"].Visible;
                    break;
                case "Shenaseh":
                    dataGridView1.Columns["Shenaseh"].Visible = !dataGridView1.Columns["Shenaseh"].Visible;
                    break;
                case "FewRadif":
                    dataGridView1.Columns["FewRadif"].Visible = !dataGridView1.Columns["FewRadif"].Visible;
                    break;
                case "SabtShodeh":
                    dataGridView1.Columns["SabtShodeh"].Visible = !dataGridView1.Columns["SabtShodeh"].Visible;
                    break;
                case "SabtDate":
                    dataGridView1.Columns["SabtDate"].Visible = !dataGridView1.Columns["SabtDate"].Visible;
                    break;
                case "SabtTime":
                    dataGridView1.Columns["SabtTime"].Visible = !dataGridView1.Columns["SabtTime"].Visible;
                    break;
                case "SabtkonandehUserName":
                    dataGridView1.Columns["SabtkonandehUserName"].Visible = !dataGridView1.Columns["SabtkonandehUserName"].Visible;
                    break;
            }
            // The column is found by the clicked item's name, so every item name must match a
            // column name. Its resulting visibility and current width are saved together.
            m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "ColAnbargardaniFromAndroidList" + e.ClickedItem.Name, dataGridView1.Columns[e.ClickedItem.Name].Visible);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ColAnbargardaniFromAndroidList" + e.ClickedItem.Name, dataGridView1.Columns[e.ClickedItem.Name].Width);
        }

        /// <summary>
        /// Same pattern for the item grid: toggle the named column, then save its visibility and
        /// width under the "AnbargardaniFromAndroidListDown" prefix.
        /// </summary>
        private void contextMenuStrip2_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            switch (e.ClickedItem.Name)
            {
                case "ProductCode":
                    dataGridView2.Columns["ProductCode"].Visible = !dataGridView2.Columns["ProductCode"].Visible;
                    break;
                case "ProductFanniCode":
                    dataGridView2.Columns["ProductFanniCode"].Visible = !dataGridView2.Columns["ProductFanniCode"].Visible;
                    break;
                case "ProductName":
                    dataGridView2.Columns["ProductName"].Visible = !dataGridView2.Columns["ProductName"].Visible;
                    break;
                case "Shomaresh":
                    dataGridView2.Columns["Shomaresh"].Visible = !dataGridView2.Columns["Shomaresh"].Visible;
                    break;

            }
            m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "AnbargardaniFromAndroidListDown" + e.ClickedItem.Name, dataGridView2.Columns[e.ClickedItem.Name].Visible);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "AnbargardaniFromAndroidListDown" + e.ClickedItem.Name, dataGridView2.Columns[e.ClickedItem.Name].Width);
        }

        /// <summary>
        /// Runs only when StartWith becomes checked. It reloads the header grid with the current
        /// filters, then jumps to the first row whose search-column value starts with the typed
        /// text.
        /// </summary>
        private void radioButton_StartWith_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_StartWith.Checked)
            {
                // WhereUserName is appended here on top of WhereSqlDataGrid, so the user filter
                // applies even after a date button has rebuilt WhereSqlDataGrid without it.
                dataGridView1.DataSource = m_AnbargardaniFromAndroidDA.FindDTO(WhereSqlDataGrid + WhereUserName + " Order by " + ColumnSearch + _SortMode);

                if (dataGridView1.RowCount > 0)
                {
                    this.uiButton1.Enabled = true;
                }
                else
                {
                    this.uiButton1.Enabled = false;
                }
                if (dataGridView1.Rows.Count <= 0)
                {
                    RefreshDataGridViewDown(-1);
                }

                if (textBox_StartWith.Text.Length > 0)
                {
                    for (int i = 0; i < dataGridView1.RowCount; i++)
                    {
                        // Linear scan in grid order. The first match becomes the current cell and
                        // is scrolled to the top, and then the loop stops.
                        if (dataGridView1.Rows[i].Cells[GridColumnSearch()].Value.ToString().StartsWith(SafeFarsiStr(textBox_StartWith.Text.Trim())))
                        {

                            dataGridView1.CurrentCell = dataGridView1.Rows[i].Cells[GridColumnSearch()];
                            dataGridView1.FirstDisplayedScrollingRowIndex = i;
                            break;
                        }
                    }
                }

            }
        }

        /// <summary>
        /// Maps a qualified SQL column back to its grid column name. For example,
        /// "Users_1.UserName" becomes "SabtkonandehUserName", and any other value is returned
        /// unchanged.
        /// </summary>
        private string GridColumnSearch()
        {
            if (ColumnSearch == "dbo.Users.UserName")
            {
                return "UserName";
            }
            if (ColumnSearch == "Users_1.UserName")
            {
                return "SabtkonandehUserName";
            }
            return ColumnSearch;
        }

        /// <summary>
        /// Runs on every keystroke, with no reload. An empty or all-space entry trims to "", which
        /// every value starts with, so the first row is selected.
        /// </summary>
        private void textBox_StartWith_TextChanged(object sender, EventArgs e)
        {
            for (int i = 0; i < dataGridView1.RowCount; i++)
            {
                if (dataGridView1.Rows[i].Cells[GridColumnSearch()].Value.ToString().StartsWith(SafeFarsiStr(textBox_StartWith.Text.Trim())))
                {
                    dataGridView1.CurrentCell = dataGridView1.Rows[i].Cells[GridColumnSearch()];
                    dataGridView1.FirstDisplayedScrollingRowIndex = i;
                    break;
                }
            }
        }

        /// <summary>
        /// A header click picks the sort and search column and flips the direction. The flip
        /// happens on every click, even for a different column: after an ASC sort on
        /// AnbargardaniNumber, clicking AnbargadaniDate sorts it DESC.
        /// </summary>
        protected override void dataGridView1_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            ColumnSearch = dataGridView1.Columns[e.ColumnIndex].Name;
            // Clicking the check-box column changes neither the sort nor the query.
            if (ColumnSearch == "Selected")
            {
                return;
            }
            if (_SortMode == " ASC ")
            {
                _SortMode = " DESC ";
            }
            else
            {
                _SortMode = " ASC ";
            }
            label_SearchValue.Text = dataGridView1.Columns[e.ColumnIndex].HeaderText;
            // The two user-name columns are renamed to their qualified names, because the query's
            // ORDER BY and LIKE need the table or alias, dbo.Users or Users_1.
            if (ColumnSearch == "UserName")
            {
                ColumnSearch = "dbo.Users.UserName";
            }
            else if (ColumnSearch == "SabtkonandehUserName")
            {
                ColumnSearch = "Users_1.UserName";
            }
            // With Contain text, the WHERE clause is rebuilt as a LIKE on the new column. Single
            // quotes are doubled after SafeFarsiStr so that the text stays inside the SQL literal.
            if (this.textBox_Contain.Text.Length > 0)
            {
                if (ColumnSearch == "UserName")
                {
                    WhereSqlDataGrid = " Where (1=1) AND ( dbo.Users." + ColumnSearch +" Like '%" + SafeFarsiStr(this.textBox_Contain.Text).Replace("'", "''") + "%') ";
                }
                else if (ColumnSearch == "SabtkonandehUserName")
                {
                    WhereSqlDataGrid = " Where (1=1) AND (  Users_1.UserName  Like '%" + SafeFarsiStr(this.textBox_Contain.Text).Replace("'", "''") + "%') "; 
                }                
                else
                {
                    WhereSqlDataGrid = " Where (1=1) AND (" + ColumnSearch + " Like '%" + SafeFarsiStr(this.textBox_Contain.Text).Replace("'", "''") + "%') ";                    
                }
                // The current date clause is kept after the LIKE clause. The user clause is added
                // at query time below.
                WhereSqlDataGrid = WhereSqlDataGrid + WhereAnbargadaniDateSqlDataGrid;
            }
            else
            {
                // Without Contain text, only the date clause remains, so any earlier LIKE filter
                // is dropped.
                WhereSqlDataGrid = " Where (1=1)" + WhereAnbargadaniDateSqlDataGrid;
            }
            dataGridView1.DataSource = m_AnbargardaniFromAndroidDA.FindDTO(WhereSqlDataGrid + WhereUserName + " Order by " + ColumnSearch + _SortMode);
            if (dataGridView1.RowCount > 0)
            {
                this.uiButton1.Enabled = true;
            }
            else
            {
                this.uiButton1.Enabled = false;
            }
            if (dataGridView1.Rows.Count <= 0)
            {
                RefreshDataGridViewDown(-1);
            }
            if (this._SortMode == " ASC ")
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
        /// Does nothing when the Contain box is empty. Otherwise it builds the same LIKE clause as
        /// a header click, on the current ColumnSearch, keeping the date clause and adding the user
        /// clause at query time.
        /// </summary>
        private void button_Biyab_Click(object sender, EventArgs e)
        {
            if (this.textBox_Contain.Text.Length > 0)
            {
                if (ColumnSearch == "UserName")
                {
                    WhereSqlDataGrid = " Where (1=1) AND ( dbo.Users." + ColumnSearch +" Like '%" + SafeFarsiStr(this.textBox_Contain.Text).Replace("'", "''") + "%') ";
                }
                else if (ColumnSearch == "SabtkonandehUserName")
                {
                    WhereSqlDataGrid = " Where (1=1) AND (  Users_1.UserName  Like '%" + SafeFarsiStr(this.textBox_Contain.Text).Replace("'", "''") + "%') "; 
                }                
                else
                {
                    WhereSqlDataGrid = " Where (1=1) AND (" + ColumnSearch + " Like '%" + SafeFarsiStr(this.textBox_Contain.Text).Replace("'", "''") + "%') ";                    
                }
                WhereSqlDataGrid = WhereSqlDataGrid + WhereAnbargadaniDateSqlDataGrid;
                dataGridView1.DataSource = m_AnbargardaniFromAndroidDA.FindDTO(WhereSqlDataGrid + WhereUserName + " Order by " + ColumnSearch + _SortMode);
                if (dataGridView1.RowCount > 0)
                {
                    this.uiButton1.Enabled = true;
                }
                else
                {
                    this.uiButton1.Enabled = false;
                }
                if (dataGridView1.Rows.Count <= 0)
                {
                    RefreshDataGridViewDown(-1);
                }
                textBox_StartWith.Select();
            }
        }

        /// <summary>
        /// Filters rows whose chosen date equals the entered day. The date column depends on
        /// comboBox_DateType: index 0 uses AnbargadaniDate, and any other index uses SabtDate.
        /// </summary>
        private void button_Mosavi_Click(object sender, EventArgs e)
        {            
            string shamsiDate=this.m_CommonDA.ShamsiToMiladi(maskedEditBox_Mosavi.Text).ToString("yyyyMMdd HH:mm:ss", CultureInfo.InvariantCulture);
            string justDateShamsi = shamsiDate.Substring(0, shamsiDate.IndexOf(' '));
            if (comboBox_DateType.SelectedIndex == 0)
            {
                this.WhereAnbargadaniDateSqlDataGrid = " AND ( dbo.AnbargardaniFromAndroid.AnbargadaniDate='" + justDateShamsi + "') ";
            }
            else
            {
                this.WhereAnbargadaniDateSqlDataGrid = " AND ( dbo.AnbargardaniFromAndroid.SabtDate='" + justDateShamsi + "') ";
            }
            // WhereSqlDataGrid is rebuilt from the date clause alone, so a Contain filter set
            // earlier is dropped here. The user clause is appended in the query.
            this.WhereSqlDataGrid = " where (1=1)" + WhereAnbargadaniDateSqlDataGrid;
            dataGridView1.DataSource = m_AnbargardaniFromAndroidDA.FindDTO(WhereSqlDataGrid + WhereUserName + " Order by " + ColumnSearch + _SortMode);
            if (dataGridView1.RowCount > 0)
            {
                this.uiButton1.Enabled = true;
            }
            else
            {
                this.uiButton1.Enabled = false;
            }
            if (dataGridView1.Rows.Count <= 0)
            {
                RefreshDataGridViewDown(-1);
            }
            
        }

        /// <summary>
        /// Strict "less than": the entered day itself is left out.
        /// </summary>
        private void button_Kamtar_Click(object sender, EventArgs e)
        {            
            string shamsiDate=this.m_CommonDA.ShamsiToMiladi(maskedEditBox_Kamtar.Text).ToString("yyyyMMdd HH:mm:ss", CultureInfo.InvariantCulture);
            string justDateShamsi = shamsiDate.Substring(0, shamsiDate.IndexOf(' '));
            if (comboBox_DateType.SelectedIndex == 0)
            {
                this.WhereAnbargadaniDateSqlDataGrid = " AND ( dbo.AnbargardaniFromAndroid.AnbargadaniDate<'" + justDateShamsi + "') ";
            }
            else
            {
                this.WhereAnbargadaniDateSqlDataGrid = " AND ( dbo.AnbargardaniFromAndroid.SabtDate<'" + justDateShamsi + "') ";
            }
            this.WhereSqlDataGrid = " where (1=1)" + WhereAnbargadaniDateSqlDataGrid;
            dataGridView1.DataSource = m_AnbargardaniFromAndroidDA.FindDTO(WhereSqlDataGrid + WhereUserName + " Order by " + ColumnSearch + _SortMode);
            if (dataGridView1.RowCount > 0)
            {
                this.uiButton1.Enabled = true;
            }
            else
            {
                this.uiButton1.Enabled = false;
            }
            if (dataGridView1.Rows.Count <= 0)
            {
                RefreshDataGridViewDown(-1);
            }
        }

        /// <summary>
        /// Strict "greater than": the entered day itself is left out.
        /// </summary>
        private void button_Bishtar_Click(object sender, EventArgs e)
        {            
            string shamsiDate=this.m_CommonDA.ShamsiToMiladi(maskedEditBox_Bishtar.Text).ToString("yyyyMMdd HH:mm:ss", CultureInfo.InvariantCulture);
            string justDateShamsi = shamsiDate.Substring(0, shamsiDate.IndexOf(' '));
            if (comboBox_DateType.SelectedIndex == 0)
            {
                this.WhereAnbargadaniDateSqlDataGrid = " AND ( dbo.AnbargardaniFromAndroid.AnbargadaniDate>'" + justDateShamsi + "') ";
            }
            else
            {
                this.WhereAnbargadaniDateSqlDataGrid = " AND ( dbo.AnbargardaniFromAndroid.SabtDate>'" + justDateShamsi + "') ";
            }
            this.WhereSqlDataGrid = " where (1=1)" + WhereAnbargadaniDateSqlDataGrid;
            dataGridView1.DataSource = m_AnbargardaniFromAndroidDA.FindDTO(WhereSqlDataGrid + WhereUserName + " Order by " + ColumnSearch + _SortMode);
            if (dataGridView1.RowCount > 0)
            {
                this.uiButton1.Enabled = true;
            }
            else
            {
                this.uiButton1.Enabled = false;
            }
            if (dataGridView1.Rows.Count <= 0)
            {
                RefreshDataGridViewDown(-1);
            }
        }

        /// <summary>
        /// Both ends of the range are inclusive. If the start box holds a later day than the end
        /// box, no row can satisfy both conditions and the grid comes back empty.
        /// </summary>
        private void button_Mabayn_Click(object sender, EventArgs e)
        {
            string shamsiDate=this.m_CommonDA.ShamsiToMiladi(maskedEditBox_Mabayn1.Text).ToString("yyyyMMdd HH:mm:ss", CultureInfo.InvariantCulture);
            string justDateShamsi1 = shamsiDate.Substring(0, shamsiDate.IndexOf(' '));
            string shamsiDate1 = this.m_CommonDA.ShamsiToMiladi(maskedEditBox_Mabayn2.Text).ToString("yyyyMMdd HH:mm:ss", CultureInfo.InvariantCulture);
            string justDateShamsi2 = shamsiDate1.Substring(0, shamsiDate1.IndexOf(' '));
            if (comboBox_DateType.SelectedIndex == 0)
            {
                this.WhereAnbargadaniDateSqlDataGrid = " AND( dbo.AnbargardaniFromAndroid.AnbargadaniDate>='" + justDateShamsi1 + "') "
                    + " AND ( dbo.AnbargardaniFromAndroid.AnbargadaniDate<='" + justDateShamsi2 + "') ";
            }
            else
            {
                this.WhereAnbargadaniDateSqlDataGrid = " AND( dbo.AnbargardaniFromAndroid.SabtDate>='" + justDateShamsi1 + "') "
                    + " AND ( dbo.AnbargardaniFromAndroid.SabtDate<='" + justDateShamsi2 + "') ";
            }

            this.WhereSqlDataGrid = " where (1=1)" + WhereAnbargadaniDateSqlDataGrid;
            dataGridView1.DataSource = m_AnbargardaniFromAndroidDA.FindDTO(WhereSqlDataGrid + WhereUserName + " Order by " + ColumnSearch + _SortMode);
            if (dataGridView1.RowCount > 0)
            {
                this.uiButton1.Enabled = true;
            }
            else
            {
                this.uiButton1.Enabled = false;
            }
            if (dataGridView1.Rows.Count <= 0)
            {
                RefreshDataGridViewDown(-1);
            }
        }

        /// <summary>
        /// The single space empties the date clause, so only the user clause still filters, and the
        /// order is kept.
        /// </summary>
        private void button_Hame_Click(object sender, EventArgs e)
        {
            this.WhereAnbargadaniDateSqlDataGrid = " ";
            this.WhereSqlDataGrid = " where (1=1)" + WhereAnbargadaniDateSqlDataGrid;
            dataGridView1.DataSource = m_AnbargardaniFromAndroidDA.FindDTO(WhereSqlDataGrid + WhereUserName + " Order by " + ColumnSearch + _SortMode);
            if (dataGridView1.RowCount > 0)
            {
                this.uiButton1.Enabled = true;
            }
            else
            {
                this.uiButton1.Enabled = false;
            }
            if (dataGridView1.Rows.Count <= 0)
            {
                RefreshDataGridViewDown(-1);
            }
        }

        /// <summary>
        /// Empty, so changing the date type has no effect until one of the date buttons is clicked.
        /// </summary>
        private void comboBox_DateType_SelectionChangeCommitted(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Columns are picked by position: index 2 and index 8 are converted from DateTime to
        /// shamsi text. Reordering the bound DTO's properties would change which columns are
        /// converted.
        /// </summary>
        protected override void dataGridView1_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.ColumnIndex == 2)
            {                
                e.Value = m_CommonDA.MiladiToShamsi(Convert.ToDateTime(e.Value));
            }
            else if (e.ColumnIndex == 8)
            {
                DateTime tarikh = Convert.ToDateTime(e.Value);
                // Year 1900 and year 1 are shown as blank. Year 1 is also what Convert.ToDateTime
                // returns for a null value.
                if (tarikh.Year==1900 || tarikh.Year==1)
                {
                    e.Value = "";
                    return;
                }
                e.Value = m_CommonDA.MiladiToShamsi(Convert.ToDateTime(e.Value));
            }
        }

        /// <summary>
        /// Position 6 is the count column when the three id columns come first; its text is passed
        /// through FixedMyNumber.
        /// </summary>
        protected override void dataGridView2_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.ColumnIndex == 6)
            {
                e.Value = m_CommonDA.FixedMyNumber(e.Value.ToString());                
            }
        }


        /// <summary>
        /// After a Yes answer, collects the ids of ticked rows and loads all their items with one
        /// GetByListId call. _Error is reset first and set again on each failure path, so the form
        /// can close only after a successful load or a No answer.
        /// </summary>
        private void uiButton1_Click(object sender, EventArgs e)
        {
            _Error = false;
            if (MsgBox.ShowMessage(0, "کاربر گرامی : " + "\n" + "بعد از انتخاب چند سطر ، کالاهای مشابه با هم جمع تجمعی خواهند شد \n آیا از ثبت عملیات مطمئن هستید ؟", " ", "بله", "خیر", "",
                                      MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, (MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading)) == DialogResult.Yes)
            {
                AnbargardaniFromAndroidIdList = new List<int>();
                for (int i = 0; i < dataGridView1.RowCount; i++)
                {
                    // An empty Selected cell converts to false, so only rows that were explicitly
                    // ticked are collected.
                    if (Convert.ToBoolean(dataGridView1.Rows[i].Cells["Selected"].Value))
                    {
                        int AnbargardaniFromAndroidId = Convert.ToInt32(dataGridView1.Rows[i].Cells["AnbargardaniFromAndroidId"].Value);
                        AnbargardaniFromAndroidIdList.Add(AnbargardaniFromAndroidId);

                    }
                }
                if (AnbargardaniFromAndroidIdList.Count > 0)
                {
                    my_AnbargardaniItemListFromAndroidData = m_AnbargardaniItemFromAndroidDA.GetByListId(AnbargardaniFromAndroidIdList);
                    // A null result leaves the form open without a message.
                    if (my_AnbargardaniItemListFromAndroidData == null)
                    {
                        _Error = true;
                        return;
                    }
                }
                else
                {
                    // No rows ticked: the user is told, and the form stays open.
                    _Error = true;
                    MessageBox.Show("کاربر گرامی : " + "\n" + "هیچ سطری انتخاب نشده است ");
                }                
            }
        }

        /// <summary>
        /// Clears any earlier failure so this button's close is not blocked.
        /// </summary>
        private void uiButton2_Click(object sender, EventArgs e)
        {
            _Error = false;
        }

        /// <summary>
        /// The only place _Error takes effect: any close is cancelled while it is true.
        /// </summary>
        private void AnbargardaniFromAndroidList_FormClosing(object sender, FormClosingEventArgs e)
        {
            e.Cancel = _Error;
        }

        /// <summary>
        /// Empty. Changes that come from binding the list in checkBox1_CheckedChanged do nothing
        /// here.
        /// </summary>
        private void comboBox_User_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Ticking loads every user into comboBox_User and filters by the first selected UserId.
        /// Unticking clears the user clause. Either way, the header grid is reloaded at once.
        /// </summary>
        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            comboBox_User.Enabled = checkBox_User.Checked;
            if (checkBox_User.Checked == true)
            {
                UserDA ud = new UserDA();
                DataSet ds = new DataSet();
                // Binds the "Users" table of the returned DataSet, showing UserName and using
                // UserId as the value.
                ds = ud.FindAllUser(" ");
                comboBox_User.DataSource = ds.Tables["Users"];
                comboBox_User.DisplayMember = "UserName";
                comboBox_User.ValueMember = "UserId";
                ds = null;
                // SelectedValue is null when the table has no rows, and then no user filter is
                // applied.
                if (comboBox_User.SelectedValue != null)
                {
                    WhereUserName = " AND (dbo.Users.UserId=" + Convert.ToInt32(comboBox_User.SelectedValue) + ") ";
                }
                else
                {
                    WhereUserName = "";
                }
            }
            else
            {
                WhereUserName = "";
            }
            // Here the user clause is built into WhereSqlDataGrid itself, so this query does not
            // append WhereUserName again. Any Contain filter is dropped.
            WhereSqlDataGrid = " where (1=1)" + WhereAnbargadaniDateSqlDataGrid + WhereUserName;
            dataGridView1.DataSource = m_AnbargardaniFromAndroidDA.FindDTO(WhereSqlDataGrid + " Order by " + ColumnSearch + _SortMode);
            if (dataGridView1.RowCount > 0)
            {
                this.uiButton1.Enabled = true;
            }
            else
            {
                this.uiButton1.Enabled = false;
            }
            if (dataGridView1.RowCount == 0)
            {
                RefreshDataGridViewDown(-1);
            }
        }

        /// <summary>
        /// Runs only when the user picks an entry. It rebuilds the user clause from the new UserId
        /// and reloads the header grid with the date clause kept.
        /// </summary>
        private void comboBox_User_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if (comboBox_User.SelectedValue != null)
            {
                WhereUserName = " AND (dbo.Users.UserId=" + Convert.ToInt32(comboBox_User.SelectedValue) + ") ";
            }
            else
            {
                WhereUserName = "";
            }
            WhereSqlDataGrid = " where (1=1)" + WhereAnbargadaniDateSqlDataGrid + WhereUserName;
            dataGridView1.DataSource = m_AnbargardaniFromAndroidDA.FindDTO(WhereSqlDataGrid + " Order by " + ColumnSearch + _SortMode);
            if (dataGridView1.RowCount > 0)
            {
                this.uiButton1.Enabled = true;
            }
            else
            {
                this.uiButton1.Enabled = false;
            }
            if (dataGridView1.RowCount == 0)
            {
                RefreshDataGridViewDown(-1);
            }
        }

        #region selecte all and nothing and reverse
        /// <summary>
        /// CheckedChanged also fires when this option is unchecked, and the guard makes the loop
        /// run only on checking. Every visible row's Selected cell is then set to true.
        /// </summary>
        private void radioButton_SelectAll_CheckedChanged(object sender, EventArgs e)
        {
            if (!radioButton_SelectAll.Checked)
            {
                return;
            }
            for (int i = 0; i < dataGridView1.RowCount; i++)
            {
                dataGridView1.Rows[i].Cells["Selected"].Value= true;
            }
        }

        /// <summary>
        /// Guarded the same way; checking this option clears Selected on every row.
        /// </summary>
        private void radioButton_Nothing_CheckedChanged(object sender, EventArgs e)
        {
            if (!radioButton_Nothing.Checked)
            {
                return;
            }
            for (int i = 0; i < dataGridView1.RowCount; i++)
            {
                dataGridView1.Rows[i].Cells["Selected"].Value = false;
            }
        }

        /// <summary>
        /// Each row's Selected value is negated, and an empty cell converts to false and becomes
        /// true. There is no Checked guard, so this runs both when the option is checked and when
        /// it is unchecked.
        /// </summary>
        private void radioButton_Reverse_CheckedChanged(object sender, EventArgs e)
        {
            for (int i = 0; i < dataGridView1.RowCount; i++)
            {
                dataGridView1.Rows[i].Cells["Selected"].Value = !Convert.ToBoolean(dataGridView1.Rows[i].Cells["Selected"].Value);
            }
        }
        #endregion
        
    }
}
