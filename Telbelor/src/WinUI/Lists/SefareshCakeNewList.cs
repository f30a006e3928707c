/*
 * Shows cake orders in a three-grid list: dataGridView1 holds the orders, and for an order id
 * passed in, dataGridView2 shows its items and dataGridView3 its Amani rows, each bound from SQL
 * WHERE text built here. The top grid's filters are kept in string fields as SQL fragments, one
 * for status, one for user and one for delivery date; the date buttons and header clicks rewrite a
 * fragment or the sort state and then call RefreshGrid. Column visibility and width are kept per
 * user through SetupNetDA, under a key made of a per-grid prefix plus the column name, and each
 * grid's column menu is rebuilt from those saved entries. Edit and delete re-read the order by id
 * before acting, so a row that another user has already removed only brings a message and a
 * refresh.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Telbelor.WinUI.Forms;
using Telbelor.DA;
using Telbelor.Model.Data;
using Telbelor.Model.DTO;
using Janus.Windows.GridEX;
using CrystalDecisions.Shared;

namespace Telbelor.WinUI.Lists
{
    public partial class SefareshCakeNewList : Form
    {
        /// <summary>
        /// Data-access helpers, each created once in the constructor and kept for the life of the
        /// form.
        /// </summary>
        CommonDA m_CommonDA;
        SetupNetDA m_SetupNetDA;
        SoftwareSettingDA m_SoftwareSettingDA;
        InvoicePrintSettingDA m_InvoicePrintSettingDA;
        CustomerDA m_CustomerDA;
        UserDA m_UserDA;
        SefareshCakeDA m_SefareshCakeDA;
        SefareshCakeItemDA m_SefareshCakeItemDA;
        MyPcDefaultDA m_MyPcDefaultDA;
        InvoiceDA m_InvoiceDA;

        /// <summary>
        /// Name of the column picked by the last header click; it starts on SefareshCakeNumber,
        /// which is why label_SearchValue starts with the order number caption.
        /// </summary>
        private string ColumnSearch = "SefareshCakeNumber";
        private string WhereSqlDataGrid = "";
        /// <summary>
        /// SQL fragment on dbo.SefareshCake.Status, built in the constructor from the status index
        /// passed in.
        /// </summary>
        private string WhereSefareshStatusSqlDataGrid = "";
        /// <summary>
        /// SQL fragment on dbo.SefareshCake.TahvilDate, rewritten by each date button: equal,
        /// before, after, or an inclusive range.
        /// </summary>
        private string WhereTahvilDateSqlDataGrid = "";
        /// <summary>
        /// SQL fragment on dbo.SefareshCake.UserId, built in the constructor from the user picked
        /// in comboBox_User.
        /// </summary>
        private string WhereSefareshUserSqlDataGrid = "";
        /// <summary>
        /// Holds " ASC " or " DESC ", spaces included, so it can be joined straight into SQL text;
        /// each header click flips it.
        /// </summary>
        private string _SortMode = " ASC ";
        /// <summary>
        /// True when the last cell double click hit the header row (RowIndex -1); it stops the row
        /// menu from opening on a header double click.
        /// </summary>
        private bool _TitleClick = false;
        /// <summary>
        /// Scratch reference used while building the column menus; it is reassigned for every item,
        /// and each item it pointed to stays in the menu it was added to.
        /// </summary>
        private ToolStripMenuItem t1;
        public SefareshCakeDATA My_SefareshCakeDATA;

        /// <summary>
        /// Status index 0 with the status combo enabled, and _ByDays false with 0 days, so the list
        /// opens on today's deliveries.
        /// </summary>
        public SefareshCakeNewList() : this(0, true, false, 0)
        {
        }

        /// <summary>
        /// Opens the list on the orders of status _Status (comboBox1's index), the status combo
        /// enabled or not. With _ByDays the delivery dates run from today to _Days days ahead,
        /// otherwise they are today's.
        /// </summary>
        public SefareshCakeNewList(int _Status, bool _EnabledStatusComboBox, bool _ByDays, int _Days)
        {
            InitializeComponent();
            m_CommonDA = new CommonDA();
            m_SetupNetDA = new SetupNetDA();
            m_SoftwareSettingDA = new SoftwareSettingDA();
            m_InvoicePrintSettingDA = new InvoicePrintSettingDA();
            m_CustomerDA = new CustomerDA();
            m_UserDA = new UserDA();
            m_SefareshCakeDA = new SefareshCakeDA();
            m_SefareshCakeItemDA = new SefareshCakeItemDA();
            m_MyPcDefaultDA = new MyPcDefaultDA();
            m_InvoiceDA = new InvoiceDA();

            // The same integer is the combo's index and the value compared with Status in SQL, so
            // the combo's item order has to match the status codes; for example, _Status 2 gives "
            // ( dbo.SefareshCake.Status = 2) ".
            comboBox1.SelectedIndex = _Status;
            comboBox1.Enabled = _EnabledStatusComboBox;
            WhereSefareshStatusSqlDataGrid = " ( dbo.SefareshCake.Status = " + _Status + ") ";

            // Only active users are listed; an extra row with UserId 0 is then added at the end of
            // the same table, before the table is bound, so it shows up as an ordinary combo
            // entry.
            DataSet ds = m_UserDA.FindAllUser(" Where ( IsActive = 1 ) ");
            DataRow newrow = ds.Tables["Users"].NewRow();
            newrow["UserName"] = "همه کاربران";
            newrow["UserId"] = 0;
            ds.Tables["Users"].Rows.Add(newrow);
            comboBox_User.DataSource = ds.Tables["Users"];
            comboBox_User.DisplayMember = "UserName";
            comboBox_User.ValueMember = "UserId";
            // The current user is preselected, and the clause is built from whatever SelectedValue
            // holds after that; for a user id of 5 it reads " ( dbo.SefareshCake.UserId = 5)".
            comboBox_User.SelectedValue = HomePage.CurrentUser_Data.UserId;
            WhereSefareshUserSqlDataGrid = " ( dbo.SefareshCake.UserId = " + Convert.ToInt32(comboBox_User.SelectedValue) + ")";

            // Every single-date box starts on today's Shamsi date, and Mabayn2 starts _Days ahead;
            // with _Days 7 the range runs from today to a week later, and with 0 both ends are
            // today.
            maskedEditBox_Mosavi.Text = m_CommonDA.MiladiToShamsi(DateTime.Now);
            maskedEditBox_Kamtar.Text = m_CommonDA.MiladiToShamsi(DateTime.Now);
            maskedEditBox_Bishtar.Text = m_CommonDA.MiladiToShamsi(DateTime.Now);
            maskedEditBox_Mabayn1.Text = m_CommonDA.MiladiToShamsi(DateTime.Now);
            maskedEditBox_Mabayn2.Text = m_CommonDA.MiladiToShamsi(DateTime.Now.AddDays(_Days));
            // The date buttons set the delivery date clause and load the grid.
            if (_ByDays)
            {
                // Checking the radio button fires its CheckedChanged handler, which enables the
                // matching box and button; the click handler is then called directly with null
                // arguments, which it never reads, so the date clause is set and RefreshGrid runs
                // before the columns are set up below.
                radioButton_Mabayn.Checked = true;
                button_Mabayn_Click(null, null);
            }
            else
            {
                radioButton_Mosavi.Checked = true;
                button_Mosavi_Click(null, null);
            }

            // The id column is hidden but still read through Cells["SefareshCakeId"] by edit,
            // delete and the lower-grid loads. Columns are looked up by name, so every name used
            // below must exist in the grid at this point.
            dataGridView1.Columns["SefareshCakeId"].Visible = false;
            dataGridView1.Columns["SefareshCakeNumber"].HeaderText = "شماره سفارش";
            dataGridView1.Columns["SefareshDahandehName"].HeaderText = "سفارش دهنده";
            dataGridView1.Columns["SefareshDahandehTel"].HeaderText = "تلفن سفارش دهنده";
            dataGridView1.Columns["TahivilGirandehName"].HeaderText = "سفارش گیرنده";
            dataGridView1.Columns["TahivilGirandehTel"].HeaderText = "تلفن سفارش گیرنده";
            dataGridView1.Columns["SefareshDate"].HeaderText = "تاریخ سفارش";
            dataGridView1.Columns["TahvilDate"].HeaderText = "تاریخ تحویل";
            dataGridView1.Columns["TahvilTime"].HeaderText = "زمان تحویل";
            dataGridView1.Columns["BeyanehNaghd"].HeaderText = "بیعانه نقدی";
            dataGridView1.Columns["BeyanehCart"].HeaderText = "بیعانه کارت";
            dataGridView1.Columns["Comment"].HeaderText = "توضیحات";
            dataGridView1.Columns["TahvilStatus"].HeaderText = "وضعیت سفارش";
            dataGridView1.Columns["UserName"].HeaderText = "نام کاربر";
            // "N0" shows the deposit amounts with group separators and no decimals.
            dataGridView1.Columns["BeyanehNaghd"].DefaultCellStyle.Format = "N0";
            dataGridView1.Columns["BeyanehCart"].DefaultCellStyle.Format = "N0";

            // The column menu: each column as the user last left it, the order number always shown.
            IList<ListColumnDTO> ColumnDtoList = m_SetupNetDA.FindDTO(HomePage.CurrentUser_Data.UserId, "ColSefareshCakeNewList");
            // Starts at index 1, so the column at index 0 gets no menu item. Each item starts
            // checked, and a saved entry keyed "ColSefareshCakeNewList" plus the column name, for
            // example "ColSefareshCakeNewListComment", overrides its check state, the column's
            // visibility and its width.
            for (int i = 1; i < dataGridView1.ColumnCount; i++)
            {
                t1 = new ToolStripMenuItem();
                t1.CheckOnClick = true;
                t1.Text = dataGridView1.Columns[i].HeaderText;
                t1.Name = dataGridView1.Columns[i].Name;
                t1.Checked = true;
                // The order number item is disabled, so the user cannot hide that column from the
                // menu.
                t1.Enabled = t1.Name != "SefareshCakeNumber";
                for (int j = 0; j < ColumnDtoList.Count; j++)
                {
                    // The t1.Enabled test means a saved entry for SefareshCakeNumber is never
                    // applied, so that column keeps its default visibility and width.
                    if (t1.Enabled && "ColSefareshCakeNewList" + t1.Name == ColumnDtoList[j].Name)
                    {
                        t1.Checked = ColumnDtoList[j].HasShow;
                        dataGridView1.Columns[i].Visible = ColumnDtoList[j].HasShow;
                        // Setting Width here raises dataGridView1_ColumnWidthChanged, which saves
                        // the same width back through UpdateId.
                        dataGridView1.Columns[i].Width = ColumnDtoList[j].ColWidth;
                        break;
                    }
                }
                contextMenuStrip1.Items.Add(t1);
            }
            dataGridView1.ContextMenuStrip = contextMenuStrip1;

            // The lower grids are loaded for the first row only when the filtered list has rows;
            // with none, dataGridView2 and dataGridView3 are not bound here.
            if (dataGridView1.Rows.Count > 0)
            {
                int SefareshCakeId = Convert.ToInt32(dataGridView1.Rows[0].Cells["SefareshCakeId"].Value);
                RefreshDataGridViewDown(SefareshCakeId);
                RefreshDataGridViewAmaniDown(SefareshCakeId);
            }
            // These captions match the starting values of _SortMode (" ASC ") and ColumnSearch
            // (SefareshCakeNumber).
            label_NoeSortValue.Text = "صعودی";
            label_SearchValue.Text = "شماره سفارش";
            // Focus goes to the search box, as it does after every header click and radio change.
            textBox_StartWith.Select();
        }

        /// <summary>
        /// Opens the current order for editing while it is undelivered (0) or ready (2); a
        /// delivered (1) or blacklisted (3) order is not edited.
        /// </summary>
        private void EditSefareshRow()
        {
            // Nothing happens when the grid has no current row.
            if (dataGridView1.CurrentRow != null)
            {
                // The order is read again by id rather than taken from the grid row, because the
                // row can be stale; a null result means the order no longer exists, and the grid
                // is reloaded.
                SefareshCakeDATA data = m_SefareshCakeDA.GetById(Convert.ToInt32(dataGridView1.CurrentRow.Cells["SefareshCakeId"].Value));
                if (data == null)
                {
                    MessageBox.Show("سفارش مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    RefreshGrid();
                    return;
                }
                // Only statuses 0 and 2 open the editor; 1 and 3 show a message, and any other
                // value does nothing.
                switch (data.Status)
                {
                    case 0:
                    case 2:
                        // The editor is modal, so the grid is reloaded only after it closes, which
                        // picks up any changes saved there.
                        new SefareshCakeNewForm(data).ShowDialog();
                        RefreshGrid();
                        break;
                    case 1:
                        MessageBox.Show("کاربر گرامی : \n\nسفارش مورد نظر تحویل داده شده است و قابل اصلاح نمی باشد");
                        break;
                    case 3:
                        MessageBox.Show("کاربر گرامی : \n\nسفارش مورد نظر در لیست سیاه قرار دارد و قابل اصلاح نمی باشد");
                        break;
                }
            }
        }

        private void Delete_toolStripButton_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow != null)
            {
                // The id comes from the hidden SefareshCakeId cell of the current row.
                int sefareshCakeId = 0;
                sefareshCakeId = Convert.ToInt32(dataGridView1.CurrentRow.Cells["SefareshCakeId"].Value);
                // The first read checks that the order still exists before the user is asked to
                // confirm.
                SefareshCakeDATA rds = m_SefareshCakeDA.GetById(sefareshCakeId);
                if (rds == null)
                {
                    MessageBox.Show("سفارش مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    RefreshGrid();
                    return;
                }
                if (MsgBox.ShowMessage(0, " آیا از حذف سطر مربوطه مطمئن هستید ؟", " ", "بله", "خیر", "", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == DialogResult.OK)
                {
                    // The order is read a second time after confirmation, because another user may
                    // delete it while the dialog is open; this read also supplies the Status and
                    // InvoiceId used below.
                    rds = m_SefareshCakeDA.GetById(sefareshCakeId);
                    if (rds == null)
                    {
                        MessageBox.Show("سفارش مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                        RefreshGrid();
                        return;
                    }
                    // A delivered order (Status 1) with an invoice (InvoiceId above 0) needs a
                    // second confirmation, since its invoice is deleted along with it. Every other
                    // order is deleted after the first confirmation alone.
                    if (rds.Status == 1 && rds.InvoiceId > 0)
                    {
                        if (MsgBox.ShowMessage(0, " بعلت ثبت فاکتور برای این سفارش تحویل داده شده ، بعد از حذف سفارش ، فاکتور مربوطه به انضمام سند مربوطه ، حذف خواهند شد . \n\n   آیا از حذف سفارش مطمئن هستید ؟", " ", "بله", "خیر", "", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == DialogResult.OK)
                        {
                            // The order is deleted before its invoice, using the InvoiceId read
                            // earlier. If the second confirmation is declined, nothing is deleted.
                            m_SefareshCakeDA.Delete(sefareshCakeId);
                            m_InvoiceDA.Delete(rds.InvoiceId, false);
                        }
                    }
                    else
                    {
                        m_SefareshCakeDA.Delete(sefareshCakeId);
                    }
                    // The grid is reloaded after any confirmed path, including when the second
                    // confirmation was declined.
                    RefreshGrid();
                }
            }
        }

        /// <summary>
        /// Only opens the print settings dialog modally; the list itself is not changed.
        /// </summary>
        private void Print_toolStripButton_Click(object sender, EventArgs e)
        {
            SefareshCakePrintSettingForm frm = new SefareshCakePrintSettingForm();
            frm.ShowDialog();
        }

        private void dataGridView1_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // The sort direction flips on every header click, even when a different column is
            // clicked; starting from " ASC ", a click on any header gives " DESC ", and a click on
            // another header then gives " ASC ".
            if (_SortMode == " ASC ")
                _SortMode = " DESC ";
            else
                _SortMode = " ASC ";
            // The clicked column becomes ColumnSearch, and its header text is shown as the search
            // caption.
            label_SearchValue.Text = dataGridView1.Columns[e.ColumnIndex].HeaderText;
            ColumnSearch = dataGridView1.Columns[e.ColumnIndex].Name;
            // RefreshGrid runs after _SortMode and ColumnSearch are both updated; the sort caption
            // is updated after it.
            RefreshGrid();
            if (_SortMode == " ASC ")
                label_NoeSortValue.Text = "صعودی";
            else
                label_NoeSortValue.Text = "نزولی";
            textBox_StartWith.Focus();
        }

        /// <summary>
        /// Opens contextMenuStrip4 on a double click over a row, but not when _TitleClick shows
        /// that the double click hit the header.
        /// </summary>
        private void dataGridView1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (dataGridView1.CurrentRow != null
                 && _TitleClick == false
                )
            {
                // e.X and e.Y are in the grid's coordinates, but the menu is placed relative to
                // the form, 100 pixels lower.
                this.contextMenuStrip4.Show(this, e.X, (e.Y + 100));
            }
        }

        /// <summary>
        /// RowIndex -1 is the header row; the flag is kept for dataGridView1_MouseDoubleClick to
        /// read.
        /// </summary>
        private void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex == -1)
            {
                _TitleClick = true;
            }
            else
            {
                _TitleClick = false;
            }
        }

        private void dataGridView1_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Works by column position, not by name: the values in columns 6 and 7 are shown as
            // Shamsi dates, so a change in the column order moves this conversion to other
            // columns.
            if (e.ColumnIndex == 6 || e.ColumnIndex == 7)
            {
                e.Value = m_CommonDA.MiladiToShamsi(Convert.ToDateTime(e.Value));
            }
        }

        private void dataGridView3_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Works by column position: the value in column 5 is passed as text through
            // FixedMyNumber before it is shown.
            if (e.ColumnIndex == 5)
            {
                e.Value = m_CommonDA.FixedMyNumber(e.Value.ToString());
            }
        }

        private void contextMenuStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // Flips the clicked column's visibility from the column's current state, not from the
            // item's Checked flag.
            switch (e.ClickedItem.Name)
            {
                case "SefareshCakeNumber":
                    dataGridView1.Columns["SefareshCakeNumber"].Visible = !dataGridView1.Columns["SefareshCakeNumber"].Visible;
                    break;
                case "SefareshDahandehName":
                    dataGridView1.Columns["SefareshDahandehName"].Visible = !dataGridView1.Columns["SefareshDahandehName"].Visible;
                    break;
                case "SefareshDahandehTel":
                    dataGridView1.Columns["SefareshDahandehTel"].Visible = !dataGridView1.Columns["SefareshDahandehTel"].Visible;
                    break;
                case "TahivilGirandehName":
                    dataGridView1.Columns["TahivilGirandehName"].Visible = !dataGridView1.Columns["TahivilGirandehName"].Visible;
                    break;
                case "TahivilGirandehTel":
                    dataGridView1.Columns["TahivilGirandehTel"].Visible = !dataGridView1.Columns["TahivilGirandehTel"].Visible;
                    break;
                case "SefareshDate":
                    dataGridView1.Columns["SefareshDate"].Visible = !dataGridView1.Columns["SefareshDate"].Visible;
                    break;
                case "TahvilDate":
                    dataGridView1.Columns["TahvilDate"].Visible = !dataGridView1.Columns["TahvilDate"].Visible;
                    break;
                case "TahvilTime":
                    dataGridView1.Columns["TahvilTime"].Visible = !dataGridView1.Columns["TahvilTime"].Visible;
                    break;
                case "BeyanehNaghd":
                    dataGridView1.Columns["BeyanehNaghd"].Visible = !dataGridView1.Columns["BeyanehNaghd"].Visible;
                    break;
                case "BeyanehCart":
                    dataGridView1.Columns["BeyanehCart"].Visible = !dataGridView1.Columns["BeyanehCart"].Visible;
                    break;
                case "Comment":
                    dataGridView1.Columns["Comment"].Visible = !dataGridView1.Columns["Comment"].Visible;
                    break;
                case "TahvilStatus":
                    dataGridView1.Columns["TahvilStatus"].Visible = !dataGridView1.Columns["TahvilStatus"].Visible;
                    break;
                case "UserName":
                    dataGridView1.Columns["UserName"].Visible = !dataGridView1.Columns["UserName"].Visible;
                    break;
            }
            // After the flip, the visibility and current width are saved under
            // "ColSefareshCakeNewList" plus the column name, the same key the constructor reads.
            m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "ColSefareshCakeNewList" + e.ClickedItem.Name, dataGridView1.Columns[e.ClickedItem.Name].Visible);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ColSefareshCakeNewList" + e.ClickedItem.Name, dataGridView1.Columns[e.ClickedItem.Name].Width);
        }

        /// <summary>
        /// Binds dataGridView2 to the items of order codGrid and rebuilds its column menu from the
        /// saved settings under the prefix "SefareshCakeNewListDown".
        /// </summary>
        private void RefreshDataGridViewDown(int codGrid)
        {
            string Where = @"";
            // Items are filtered by order id and sorted by AnbarName, then main group, sub group
            // and product name.
            Where = @" WHERE     (dbo.SefareshCakeItem.SefareshCakeId = " + codGrid + @") Order By dbo.Anbar.AnbarName,dbo.ProductMainGroup.ProductMainGroupName ,dbo.ProductSubGroup.ProductSubGroupName,dbo.Product.ProductName ";

            dataGridView2.DataSource = m_SefareshCakeItemDA.FindDTO(Where);
            dataGridView2.Columns["AnbarName"].HeaderText = "نام انبار";
            dataGridView2.Columns["ProductMainGroupName"].HeaderText = "گروه اصلی";
            dataGridView2.Columns["ProductSubGroupName"].HeaderText = "گروه فرعی";
            dataGridView2.Columns["ProductCode"].HeaderText = "کد کیک";
            dataGridView2.Columns["ProductName"].HeaderText = "نام کیک";
            dataGridView2.Columns["Few"].HeaderText = "تعداد / مقدار";
            dataGridView2.Columns["Price"].HeaderText = "قیمت";
            dataGridView2.Columns["TextOnCake"].HeaderText = "متن روی کیک";
            dataGridView2.Columns["Description"].HeaderText = "توضیحات";
            dataGridView2.Columns["Price"].DefaultCellStyle.Format = "N0";
            // The menu is cleared first because this method runs again for each order shown;
            // without the clear, items would pile up on every call.
            this.contextMenuStrip2.Items.Clear();
            IList<ListColumnDTO> rds = m_SetupNetDA.FindDTO(HomePage.CurrentUser_Data.UserId, "SefareshCakeNewListDown");
            // No saved entries under this prefix means first use: every listed column gets a
            // checked item, and visible=true with width 100 is saved for it, so the next call
            // takes the else branch. The grid's own visibility and widths are not changed on this
            // pass.
            if (rds.Count == 0)
            {
                for (int i = 0; i < this.dataGridView2.ColumnCount; i++)
                {
                    if (dataGridView2.Columns[i].Name == "AnbarName" ||
                        dataGridView2.Columns[i].Name == "ProductMainGroupName" ||
                        dataGridView2.Columns[i].Name == "ProductSubGroupName" ||
                        dataGridView2.Columns[i].Name == "ProductCode" ||
                        dataGridView2.Columns[i].Name == "ProductName" ||
                        dataGridView2.Columns[i].Name == "Few" ||
                        dataGridView2.Columns[i].Name == "Price" ||
                        dataGridView2.Columns[i].Name == "TextOnCake" ||
                        dataGridView2.Columns[i].Name == "Description"
                        )
                    {
                        this.t1 = new System.Windows.Forms.ToolStripMenuItem();
                        this.t1.CheckOnClick = true;
                        this.t1.Text = this.dataGridView2.Columns[i].HeaderText;
                        this.t1.Name = this.dataGridView2.Columns[i].Name;
                        // The ProductName item is disabled, so that column cannot be hidden from
                        // this menu.
                        if (this.t1.Name == "ProductName")
                        {
                            this.t1.Enabled = false;
                            this.t1.Checked = true;
                            m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "SefareshCakeNewListDown" + this.t1.Name, true);
                        }
                        this.t1.Checked = true;
                        m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "SefareshCakeNewListDown" + this.t1.Name, true);
                        m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "SefareshCakeNewListDown" + this.t1.Name, 100);
                        if (dataGridView2.Columns[i].Name == "AnbarName" ||
                            dataGridView2.Columns[i].Name == "ProductMainGroupName" ||
                            dataGridView2.Columns[i].Name == "ProductSubGroupName" ||
                            dataGridView2.Columns[i].Name == "ProductCode" ||
                            dataGridView2.Columns[i].Name == "ProductName" ||
                            dataGridView2.Columns[i].Name == "Few" ||
                            dataGridView2.Columns[i].Name == "Price" ||
                            dataGridView2.Columns[i].Name == "TextOnCake" ||
                            dataGridView2.Columns[i].Name == "Description"
                            )
                        {
                            contextMenuStrip2.Items.Add(this.t1);
                        }
                    }
                }
            }
            else
            {
                // With saved entries present, each listed column starts hidden and unchecked and
                // is shown only if its saved entry has HasShow; a listed column with no entry
                // stays hidden. Columns outside the list get no item and keep their visibility.
                for (int i = 0; i < this.dataGridView2.ColumnCount; i++)
                {
                    if (dataGridView2.Columns[i].Name == "AnbarName" ||
                        dataGridView2.Columns[i].Name == "ProductMainGroupName" ||
                        dataGridView2.Columns[i].Name == "ProductSubGroupName" ||
                        dataGridView2.Columns[i].Name == "ProductCode" ||
                        dataGridView2.Columns[i].Name == "ProductName" ||
                        dataGridView2.Columns[i].Name == "Few" ||
                        dataGridView2.Columns[i].Name == "Price" ||
                        dataGridView2.Columns[i].Name == "TextOnCake" ||
                        dataGridView2.Columns[i].Name == "Description"
                        )
                    {
                        this.t1 = new System.Windows.Forms.ToolStripMenuItem();
                        this.t1.CheckOnClick = true;
                        this.t1.Text = this.dataGridView2.Columns[i].HeaderText;
                        this.t1.Name = this.dataGridView2.Columns[i].Name;
                        this.t1.Checked = false;
                        this.dataGridView2.Columns[this.t1.Name].Visible = false;
                        // ProductName's item is locked on and its flag saved as shown, but rds was
                        // read before this write, so the matching entry below still applies the
                        // value rds already held.
                        if (this.t1.Name == "ProductName")
                        {
                            t1.Checked = true;
                            t1.Enabled = false;
                            m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "SefareshCakeNewListDown" + this.t1.Name, true);
                        }
                        for (int j = 0; j < rds.Count; j++)
                        {
                            // The key is the prefix plus the column name, for example
                            // "SefareshCakeNewListDownPrice"; the first match sets the check
                            // state, the visibility and the width.
                            if ("SefareshCakeNewListDown" + this.t1.Name == rds[j].Name)
                            {
                                this.t1.Checked = rds[j].HasShow;
                                this.dataGridView2.Columns[this.t1.Name].Visible = rds[j].HasShow;
                                this.dataGridView2.Columns[this.t1.Name].Width = rds[j].ColWidth;
                                break;
                            }
                        }
                        if (dataGridView2.Columns[i].Name == "AnbarName" ||
                            dataGridView2.Columns[i].Name == "ProductMainGroupName" ||
                            dataGridView2.Columns[i].Name == "ProductSubGroupName" ||
                            dataGridView2.Columns[i].Name == "ProductCode" ||
                            dataGridView2.Columns[i].Name == "ProductName" ||
                            dataGridView2.Columns[i].Name == "Few" ||
                            dataGridView2.Columns[i].Name == "Price" ||
                            dataGridView2.Columns[i].Name == "TextOnCake" ||
                            dataGridView2.Columns[i].Name == "Description"
                            )
                        {
                            contextMenuStrip2.Items.Add(this.t1);
                        }
                    }
                }
            }
            dataGridView2.ContextMenuStrip = contextMenuStrip2;
        }

        /// <summary>
        /// Same pattern as RefreshDataGridViewDown, for dataGridView3: it binds AmaniFindDTO for
        /// the order codGrid and rebuilds contextMenuStrip3 under the prefix
        /// "SefareshCakeNewListAmaniDown", with eleven listed columns.
        /// </summary>
        private void RefreshDataGridViewAmaniDown(int codGrid)
        {
            string Where = @"";
            // The filter here is on dbo.SefareshCake.SefareshCakeId, not on the item table's order
            // id, with the same four-level sort.
            Where = @" WHERE     (dbo.SefareshCake.SefareshCakeId = " + codGrid + @") Order By dbo.Anbar.AnbarName,dbo.ProductMainGroup.ProductMainGroupName ,dbo.ProductSubGroup.ProductSubGroupName,dbo.Product.ProductName ";

            dataGridView3.DataSource = m_SefareshCakeItemDA.AmaniFindDTO(Where);
            dataGridView3.Columns["AnbarName"].HeaderText = "نام انبار";
            dataGridView3.Columns["ProductMainGroupName"].HeaderText = "گروه اصلی";
            dataGridView3.Columns["ProductSubGroupName"].HeaderText = "گروه فرعی";
            dataGridView3.Columns["ProductCode"].HeaderText = "کد کالای امانی";
            dataGridView3.Columns["ProductName"].HeaderText = "نام کالای امانی";
            dataGridView3.Columns["AmaniFew"].HeaderText = "تعداد / مقدار";
            dataGridView3.Columns["AmaniPrice"].HeaderText = "قیمت";
            dataGridView3.Columns["AmaniTotalPrice"].HeaderText = "قیمت کل";
            dataGridView3.Columns["AmaniNaghd"].HeaderText = "نقد";
            dataGridView3.Columns["AmaniCart"].HeaderText = "کارت";
            dataGridView3.Columns["AmaniComment"].HeaderText = "مشخصات";

            // The four money columns show group separators and no decimals.
            dataGridView3.Columns["AmaniPrice"].DefaultCellStyle.Format = "N0";
            dataGridView3.Columns["AmaniTotalPrice"].DefaultCellStyle.Format = "N0";
            dataGridView3.Columns["AmaniNaghd"].DefaultCellStyle.Format = "N0";
            dataGridView3.Columns["AmaniCart"].DefaultCellStyle.Format = "N0";
            this.contextMenuStrip3.Items.Clear();
            IList<ListColumnDTO> rds = m_SetupNetDA.FindDTO(HomePage.CurrentUser_Data.UserId, "SefareshCakeNewListAmaniDown");
            // First use: each listed column gets a checked item, and visible=true with width 100
            // is saved for it, which also makes dataGridView3_ColumnWidthChanged start saving
            // widths.
            if (rds.Count == 0)
            {
                for (int i = 0; i < this.dataGridView3.ColumnCount; i++)
                {
                    if (dataGridView3.Columns[i].Name == "AnbarName" ||
                        dataGridView3.Columns[i].Name == "ProductMainGroupName" ||
                        dataGridView3.Columns[i].Name == "ProductSubGroupName" ||
                        dataGridView3.Columns[i].Name == "ProductCode" ||
                        dataGridView3.Columns[i].Name == "ProductName" ||
                        dataGridView3.Columns[i].Name == "AmaniFew" ||
                        dataGridView3.Columns[i].Name == "AmaniPrice" ||
                        dataGridView3.Columns[i].Name == "AmaniTotalPrice" ||
                        dataGridView3.Columns[i].Name == "AmaniNaghd" ||
                        dataGridView3.Columns[i].Name == "AmaniCart" ||
                        dataGridView3.Columns[i].Name == "AmaniComment"
                        )
                    {
                        this.t1 = new System.Windows.Forms.ToolStripMenuItem();
                        this.t1.CheckOnClick = true;
                        this.t1.Text = this.dataGridView3.Columns[i].HeaderText;
                        this.t1.Name = this.dataGridView3.Columns[i].Name;
                        if (this.t1.Name == "ProductName")
                        {
                            this.t1.Enabled = false;
                            this.t1.Checked = true;
                            m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "SefareshCakeNewListAmaniDown" + this.t1.Name, true);
                        }
                        this.t1.Checked = true;
                        m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "SefareshCakeNewListAmaniDown" + this.t1.Name, true);
                        m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "SefareshCakeNewListAmaniDown" + this.t1.Name, 100);
                        if (dataGridView3.Columns[i].Name == "AnbarName" ||
                            dataGridView3.Columns[i].Name == "ProductMainGroupName" ||
                            dataGridView3.Columns[i].Name == "ProductSubGroupName" ||
                            dataGridView3.Columns[i].Name == "ProductCode" ||
                            dataGridView3.Columns[i].Name == "ProductName" ||
                            dataGridView3.Columns[i].Name == "AmaniFew" ||
                            dataGridView3.Columns[i].Name == "AmaniPrice" ||
                            dataGridView3.Columns[i].Name == "AmaniTotalPrice" ||
                            dataGridView3.Columns[i].Name == "AmaniNaghd" ||
                            dataGridView3.Columns[i].Name == "AmaniCart" ||
                            dataGridView3.Columns[i].Name == "AmaniComment"
                            )
                        {
                            contextMenuStrip3.Items.Add(this.t1);
                        }
                    }
                }
            }
            else
            {
                // With saved entries present, each listed column is hidden unless its entry has
                // HasShow, and ProductName's item is locked on, just as in the dataGridView2
                // version.
                for (int i = 0; i < this.dataGridView3.ColumnCount; i++)
                {
                    if (dataGridView3.Columns[i].Name == "AnbarName" ||
                        dataGridView3.Columns[i].Name == "ProductMainGroupName" ||
                        dataGridView3.Columns[i].Name == "ProductSubGroupName" ||
                        dataGridView3.Columns[i].Name == "ProductCode" ||
                        dataGridView3.Columns[i].Name == "ProductName" ||
                        dataGridView3.Columns[i].Name == "AmaniFew" ||
                        dataGridView3.Columns[i].Name == "AmaniPrice" ||
                        dataGridView3.Columns[i].Name == "AmaniTotalPrice" ||
                        dataGridView3.Columns[i].Name == "AmaniNaghd" ||
                        dataGridView3.Columns[i].Name == "AmaniCart" ||
                        dataGridView3.Columns[i].Name == "AmaniComment"
                        )
                    {
                        this.t1 = new System.Windows.Forms.ToolStripMenuItem();
                        this.t1.CheckOnClick = true;
                        this.t1.Text = this.dataGridView3.Columns[i].HeaderText;
                        this.t1.Name = this.dataGridView3.Columns[i].Name;
                        this.t1.Checked = false;
                        this.dataGridView3.Columns[this.t1.Name].Visible = false;
                        if (this.t1.Name == "ProductName")
                        {
                            t1.Checked = true;
                            t1.Enabled = false;
                            m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "SefareshCakeNewListAmaniDown" + this.t1.Name, true);
                        }
                        for (int j = 0; j < rds.Count; j++)
                        {
                            if ("SefareshCakeNewListAmaniDown" + this.t1.Name == rds[j].Name)
                            {
                                this.t1.Checked = rds[j].HasShow;
                                this.dataGridView3.Columns[this.t1.Name].Visible = rds[j].HasShow;
                                this.dataGridView3.Columns[this.t1.Name].Width = rds[j].ColWidth;
                                break;
                            }
                        }
                        if (dataGridView3.Columns[i].Name == "AnbarName" ||
                            dataGridView3.Columns[i].Name == "ProductMainGroupName" ||
                            dataGridView3.Columns[i].Name == "ProductSubGroupName" ||
                            dataGridView3.Columns[i].Name == "ProductCode" ||
                            dataGridView3.Columns[i].Name == "ProductName" ||
                            dataGridView3.Columns[i].Name == "AmaniFew" ||
                            dataGridView3.Columns[i].Name == "AmaniPrice" ||
                            dataGridView3.Columns[i].Name == "AmaniTotalPrice" ||
                            dataGridView3.Columns[i].Name == "AmaniNaghd" ||
                            dataGridView3.Columns[i].Name == "AmaniCart" ||
                            dataGridView3.Columns[i].Name == "AmaniComment"
                            )
                        {
                            contextMenuStrip3.Items.Add(this.t1);
                        }
                    }
                }
            }
            dataGridView3.ContextMenuStrip = contextMenuStrip3;
        }



        /// <summary>
        /// Mirrors contextMenuStrip1_ItemClicked for dataGridView2: it flips the column from its
        /// current visibility and saves it under the "SefareshCakeNewListDown" prefix.
        /// </summary>
        private void contextMenuStrip2_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            switch (e.ClickedItem.Name)
            {
                case "AnbarName":
                    dataGridView2.Columns["AnbarName"].Visible = !dataGridView2.Columns["AnbarName"].Visible;
                    break;
                case "ProductMainGroupName":
                    dataGridView2.Columns["ProductMainGroupName"].Visible = !dataGridView2.Columns["ProductMainGroupName"].Visible;
                    break;
                case "ProductSubGroupName":
                    dataGridView2.Columns["ProductSubGroupName"].Visible = !dataGridView2.Columns["ProductSubGroupName"].Visible;
                    break;
                case "ProductCode":
                    dataGridView2.Columns["ProductCode"].Visible = !dataGridView2.Columns["ProductCode"].Visible;
                    break;
                case "ProductName":
                    dataGridView2.Columns["ProductName"].Visible = !dataGridView2.Columns["ProductName"].Visible;
                    break;
                case "Few":
                    dataGridView2.Columns["Few"].Visible = !dataGridView2.Columns["Few"].Visible;
                    break;
                case "Price":
                    dataGridView2.Columns["Price"].Visible = !dataGridView2.Columns["Price"].Visible;
                    break;
                case "TextOnCake":
                    dataGridView2.Columns["TextOnCake"].Visible = !dataGridView2.Columns["TextOnCake"].Visible;
                    break;
                case "Description":
                    dataGridView2.Columns["Description"].Visible = !dataGridView2.Columns["Description"].Visible;
                    break;
            }
            // The width is saved along with the visibility, so the next RefreshDataGridViewDown
            // restores both.
            m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "SefareshCakeNewListDown" + e.ClickedItem.Name, dataGridView2.Columns[e.ClickedItem.Name].Visible);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "SefareshCakeNewListDown" + e.ClickedItem.Name, dataGridView2.Columns[e.ClickedItem.Name].Width);
        }

        /// <summary>
        /// Saves the form's position and size under four fixed keys when it closes.
        /// </summary>
        private void SefareshCakeNewList_FormClosed(object sender, FormClosedEventArgs e)
        {
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "SefareshCakeNewListFormLeft", this.Location.X);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "SefareshCakeNewListFormTop", this.Location.Y);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "SefareshCakeNewListFormHeight", this.Height);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "SefareshCakeNewListFormWidth", this.Width);
        }

        private void SefareshCakeNewList_Resize(object sender, EventArgs e)
        {
            // The splitter is set back to the same fixed distance on every resize, so a splitter
            // drag lasts only until the next resize.
            splitContainer1.SplitterDistance = 291;
        }

        private void dataGridView1_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            // Runs on every width change, including the ones the constructor makes from saved
            // settings, and for columns that have no menu item.
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ColSefareshCakeNewList" + e.Column.Name, dataGridView1.Columns[e.Column.Name].Width);
        }

        private void dataGridView3_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            // dataGridView3 widths are saved only once settings exist under its prefix, which
            // happens after the first RefreshDataGridViewAmaniDown.
            IList<ListColumnDTO> rds = m_SetupNetDA.FindDTO(HomePage.CurrentUser_Data.UserId, "SefareshCakeNewListAmaniDown");
            if (rds.Count > 0)
            {
                m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "SefareshCakeNewListAmaniDown" + e.Column.Name, dataGridView3.Columns[e.Column.Name].Width);
            }
        }

        private void maskedEditBox_Mosavi_Validating(object sender, CancelEventArgs e)
        {
            // The length check comes first, so ShamsiDateIsTrue only sees text of full length;
            // either failure shows a message, reselects the box and cancels, which keeps focus in
            // the box.
            if (maskedEditBox_Mosavi.Text.Length != 10)
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_Mosavi.Select();
                e.Cancel = true;
            }
            else
            {
                if (!m_CommonDA.ShamsiDateIsTrue(maskedEditBox_Mosavi.Text))
                {
                    MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                    maskedEditBox_Mosavi.Select();
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// Same two checks as the equal-date box, applied to the "before" date.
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
                if (!m_CommonDA.ShamsiDateIsTrue(maskedEditBox_Kamtar.Text))
                {
                    MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                    maskedEditBox_Kamtar.Select();
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// Same two checks, applied to the "after" date.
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
                if (!m_CommonDA.ShamsiDateIsTrue(maskedEditBox_Bishtar.Text))
                {
                    MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                    maskedEditBox_Bishtar.Select();
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// Same two checks, applied to the start of the range.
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
                if (!m_CommonDA.ShamsiDateIsTrue(maskedEditBox_Mabayn1.Text))
                {
                    MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                    maskedEditBox_Mabayn1.Select();
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// Same two checks, applied to the end of the range.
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
                if (!m_CommonDA.ShamsiDateIsTrue(maskedEditBox_Mabayn2.Text))
                {
                    MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                    maskedEditBox_Mabayn2.Select();
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// Each radio handler enables its own box and button only while it is checked; the radio
        /// that loses its check fires the same event and disables its own controls.
        /// </summary>
        private void radioButton_Mosavi_CheckedChanged(object sender, EventArgs e)
        {
            maskedEditBox_Mosavi.Enabled = radioButton_Mosavi.Checked;
            button_Mosavi.Enabled = radioButton_Mosavi.Checked;
            textBox_StartWith.Focus();
        }

        /// <summary>
        /// Enables the "before" box and button only while this radio is checked.
        /// </summary>
        private void radioButton_Kamtar_CheckedChanged(object sender, EventArgs e)
        {
            button_Kamtar.Enabled = radioButton_Kamtar.Checked;
            maskedEditBox_Kamtar.Enabled = radioButton_Kamtar.Checked;
            textBox_StartWith.Focus();
        }

        /// <summary>
        /// Enables the "after" box and button only while this radio is checked.
        /// </summary>
        private void radioButton_Bishtar_CheckedChanged(object sender, EventArgs e)
        {
            maskedEditBox_Bishtar.Enabled = radioButton_Bishtar.Checked;
            button_Bishtar.Enabled = radioButton_Bishtar.Checked;
            textBox_StartWith.Focus();
        }

        /// <summary>
        /// Both range boxes and the range button follow this radio.
        /// </summary>
        private void radioButton_Mabayn_CheckedChanged(object sender, EventArgs e)
        {
            maskedEditBox_Mabayn1.Enabled = radioButton_Mabayn.Checked;
            maskedEditBox_Mabayn2.Enabled = radioButton_Mabayn.Checked;
            button_Mabayn.Enabled = radioButton_Mabayn.Checked;
            textBox_StartWith.Focus();
        }

        /// <summary>
        /// This choice has no date box, so only its button is enabled.
        /// </summary>
        private void radioButton_Hame_CheckedChanged(object sender, EventArgs e)
        {
            button_Hame.Enabled = radioButton_Hame.Checked;
            textBox_StartWith.Focus();
        }

        private void button_Mosavi_Click(object sender, EventArgs e)
        {
            // The date part is the text of DateTime.ToString() before its first space, so its
            // format follows the current culture; it is then quoted into the SQL text.
            string dateTimeMiladi = m_CommonDA.ShamsiToMiladi(maskedEditBox_Mosavi.Text).ToString();
            string dateMiladi = dateTimeMiladi.Substring(0, dateTimeMiladi.IndexOf(' '));
            // Equality on TahvilDate, so only deliveries on that day match; RefreshGrid then loads
            // the list.
            this.WhereTahvilDateSqlDataGrid = " ( dbo.SefareshCake.TahvilDate='" + dateMiladi + "') ";
            RefreshGrid();
        }

        private void button_Kamtar_Click(object sender, EventArgs e)
        {
            string dateTimeMiladi = m_CommonDA.ShamsiToMiladi(maskedEditBox_Kamtar.Text).ToString();
            string dateMiladi = dateTimeMiladi.Substring(0, dateTimeMiladi.IndexOf(' '));
            // A strict "less than", so the entered date itself is left out.
            this.WhereTahvilDateSqlDataGrid = " ( dbo.SefareshCake.TahvilDate<'" + dateMiladi + "') ";
            RefreshGrid();
        }

        private void button_Bishtar_Click(object sender, EventArgs e)
        {
            string dateTimeMiladi = m_CommonDA.ShamsiToMiladi(maskedEditBox_Bishtar.Text).ToString();
            string dateMiladi = dateTimeMiladi.Substring(0, dateTimeMiladi.IndexOf(' '));
            // A strict "greater than", so the entered date itself is left out.
            this.WhereTahvilDateSqlDataGrid = " ( dbo.SefareshCake.TahvilDate>'" + dateMiladi + "') ";
            RefreshGrid();
        }

        private void button_Mabayn_Click(object sender, EventArgs e)
        {
            string dateTimeMiladi1, dateMiladi1, dateTimeMiladi2, dateMiladi2;
            // Both ends are converted and cut the same way as in the single-date buttons.
            DateTime dt1 = m_CommonDA.ShamsiToMiladi(maskedEditBox_Mabayn1.Text);
            dateTimeMiladi1 = dt1.ToString();
            dateMiladi1 = dateTimeMiladi1.Substring(0, dateTimeMiladi1.IndexOf(' '));

            DateTime dt2 = m_CommonDA.ShamsiToMiladi(maskedEditBox_Mabayn2.Text);
            dateTimeMiladi2 = dt2.ToString();
            dateMiladi2 = dateTimeMiladi2.Substring(0, dateTimeMiladi2.IndexOf(' '));
            // Both ends are inclusive; with today in both boxes only today's deliveries match, and
            // if the first date is later than the second, no row can meet both conditions.
            this.WhereTahvilDateSqlDataGrid = " ( dbo.SefareshCake.TahvilDate>='" + dateMiladi1 + "')" +
                                              "  AND ( dbo.SefareshCake.TahvilDate<='" + dateMiladi2 + "') ";

            RefreshGrid();
        }

    }
}
