/*
 * Shows earlier prices of one product from a caller-supplied list of LastProductPriceDTO and lets
 * the user pick one. The button stores the current row's Price in the public myPrice field, which
 * the caller can read afterwards. Column visibility and widths are per-user settings in
 * SetupNetDA, keyed by "LastProductPriceList" plus the column name. The constructor loads them
 * into the grid and into a context menu of checkable items, and the menu handler and the
 * column-width handler write them back. Window position and size are restored on load and saved on
 * close under separate LastProductPriceListForm keys.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Telbelor.DA;
using Telbelor.Model.DTO;
namespace Telbelor.WinUI.Lists
{
    public partial class LastProductPriceList : BaseList1
    {
        /// <summary>
        /// Reused for each menu item built in the constructor; once construction finishes it refers
        /// only to the last item added.
        /// </summary>
        ToolStripMenuItem t1;
        CommonDA m_CommonDA;
        SetupNetDA m_SetupNetDA;
        /// <summary>
        /// Stays null until the button is pressed with a current row, and is reset to null when the
        /// button is pressed with no row.
        /// </summary>
        public decimal? myPrice = null;

        public LastProductPriceList(string _TitleText, string _ProductName, IList<LastProductPriceDTO> _myList)
        {
            InitializeComponent();
            m_CommonDA = new CommonDA();
            m_SetupNetDA = new SetupNetDA();
            toolStrip1.Visible = false;
            Text = "استعلام قیمتهای " + _TitleText + " قبلی کالای   " + _ProductName;
            tabControl1.TabPages[0].Text = "لیست استعلام قیمت";
            splitContainer1.Panel1Collapsed = true;
            dataGridView1.DataSource = _myList;
            dataGridView1.Columns["InvoiceDate"].HeaderText = "تاریخ فاکتور";
            dataGridView1.Columns["CustomerName"].HeaderText = "نام طرف حساب";
            dataGridView1.Columns["Few"].HeaderText = "تعداد / مقدار";
            dataGridView1.Columns["UOMName"].HeaderText = "واحد";
            dataGridView1.Columns["Price"].HeaderText = "فی واحد";
            dataGridView1.Columns["InvoiceNumber"].HeaderText = "شماره فاکتور";
            dataGridView1.Columns["SanadNumber"].HeaderText = "شماره سند";
            dataGridView1.Columns["AnbarName"].HeaderText = "نام انبار";
            dataGridView1.Columns["DiscountPercent"].HeaderText = "درصد تخفیف";
            dataGridView1.Columns["DiscountValue"].HeaderText = "مبلغ تخفیف";
            // An empty result is treated as a first use, so defaults are applied and saved;
            // otherwise the stored visibility and widths are replayed onto the grid.
            IList<ListColumnDTO> myShowCondition = m_SetupNetDA.FindDTO(HomePage.CurrentUser_Data.UserId, "LastProductPriceList");
            if (myShowCondition.Count == 0)
            {
                // By default these five columns are hidden, and their menu items are left
                // unchecked in the loop below.
                dataGridView1.Columns["UOMName"].Visible = false;
                dataGridView1.Columns["InvoiceNumber"].Visible = false;
                dataGridView1.Columns["AnbarName"].Visible = false;
                dataGridView1.Columns["DiscountPercent"].Visible = false;
                dataGridView1.Columns["DiscountValue"].Visible = false;
                for (int i = 0; i < dataGridView1.ColumnCount; i++)
                {
                    t1 = new ToolStripMenuItem();
                    t1.CheckOnClick = true;
                    t1.Text = dataGridView1.Columns[i].HeaderText;
                    t1.Name = dataGridView1.Columns[i].Name;
                    // The InvoiceDate and Price items are disabled, so the user can never hide
                    // those two columns through the menu.
                    if (t1.Name == "InvoiceDate" || t1.Name == "Price")
                    {
                        t1.Enabled = false;
                    }
                    // Only these five columns are saved as visible with width 100; the grid's
                    // widths are not changed in this branch, so the stored 100 takes effect from
                    // the next opening.
                    if (t1.Name == "InvoiceDate" || t1.Name == "CustomerName" || t1.Name == "Few" || t1.Name == "Price" || t1.Name == "SanadNumber")
                    {
                        t1.Checked = true;
                        m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "LastProductPriceList" + t1.Name, true);
                        m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "LastProductPriceList" + t1.Name, 100);
                    }
                    else
                    {
                        t1.Checked = false;
                    }
                    contextMenuStrip1.Items.Add(t1);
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
                    // Every column starts hidden and unchecked, and only a stored entry with
                    // HasShow true shows it again, so a column with no saved entry stays hidden.
                    dataGridView1.Columns[t1.Name].Visible = false;
                    if (t1.Name == "InvoiceDate" || t1.Name == "Price")
                    {
                        t1.Enabled = false;
                    }
                    for (int t = 0; t < myShowCondition.Count; t++)
                    {
                        // Entries are matched by the prefixed name, e.g. "LastProductPriceListFew"
                        // for the Few column, and the first match ends the search.
                        if ("LastProductPriceList" + t1.Name == myShowCondition[t].Name)
                        {
                            t1.Checked = myShowCondition[t].HasShow;
                            dataGridView1.Columns[t1.Name].Visible = myShowCondition[t].HasShow;
                            dataGridView1.Columns[t1.Name].Width = myShowCondition[t].ColWidth;
                            break;
                        }
                    }
                    contextMenuStrip1.Items.Add(t1);
                }
            }
            dataGridView1.ContextMenuStrip = contextMenuStrip1;
        }

        private void LastProductPriceList_Load(object sender, EventArgs e)
        {
            int Left = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "LastProductPriceListFormLeft");
            int Top = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "LastProductPriceListFormTop");
            int Height = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "LastProductPriceListFormHeight");
            int Width = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "LastProductPriceListFormWidth");
            if (Height > 0 && Width > 0)
            {
                this.Left = Left;
                this.Top = Top;
                this.Height = Height;
                this.Width = Width;
            }
            dataGridView2.Visible = false;
        }

        private void LastProductPriceList_Resize(object sender, EventArgs e)
        {
            // Every resize sets the splitter back to 291 pixels, replacing the designer's 302 and
            // any drag by the user.
            splitContainer1.SplitterDistance = 291;
        }

        private void LastProductPriceList_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Only a minimized window falls back to RestoreBounds; a maximized window stores its
            // current maximized bounds.
            var bounds = WindowState == FormWindowState.Minimized ? RestoreBounds : Bounds;
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "LastProductPriceListFormLeft", bounds.X);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "LastProductPriceListFormTop", bounds.Y);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "LastProductPriceListFormHeight", bounds.Height);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "LastProductPriceListFormWidth", bounds.Width);
        }

        protected override void dataGridView1_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Columns are picked by position, so these indices follow the order of the grid's
            // columns. Positions 2, 4, 8 and 9 get number formatting, position 0 gets date
            // conversion, and all other columns pass through unchanged.
            if (e.ColumnIndex == 2 || e.ColumnIndex == 4 || e.ColumnIndex == 8 || e.ColumnIndex == 9)
            {
                e.Value = m_CommonDA.FixedMyNumber(e.Value.ToString());
            }
            else if (e.ColumnIndex == 0)
            {
                e.Value = m_CommonDA.MiladiToShamsi(Convert.ToDateTime(e.Value));
            }
        }

        protected override void dataGridView1_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            // Each width change is saved at once under the same prefixed key the constructor
            // matches, so dragging a column edge writes a setting every time the event fires.
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "LastProductPriceList" + e.Column.Name, dataGridView1.Columns[e.Column.Name].Width);
        }

        private void contextMenuStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // Each case toggles the column with the same name; InvoiceDate and Price have no case
            // because their items are disabled.
            switch (e.ClickedItem.Name)
            {
                case "CustomerName":
                    dataGridView1.Columns["CustomerName"].Visible = !dataGridView1.Columns["CustomerName"].Visible;
                    break;
                case "Few":
                    dataGridView1.Columns["Few"].Visible = !dataGridView1.Columns["Few"].Visible;
                    break;
                case "UOMName":
                    dataGridView1.Columns["UOMName"].Visible = !dataGridView1.Columns["UOMName"].Visible;
                    break;
                case "InvoiceNumber":
                    dataGridView1.Columns["InvoiceNumber"].Visible = !dataGridView1.Columns["InvoiceNumber"].Visible;
                    break;
                case "SanadNumber":
                    dataGridView1.Columns["SanadNumber"].Visible = !dataGridView1.Columns["SanadNumber"].Visible;
                    break;
                case "AnbarName":
                    dataGridView1.Columns["AnbarName"].Visible = !dataGridView1.Columns["AnbarName"].Visible;
                    break;
                case "DiscountPercent":
                    dataGridView1.Columns["DiscountPercent"].Visible = !dataGridView1.Columns["DiscountPercent"].Visible;
                    break;
                case "DiscountValue":
                    dataGridView1.Columns["DiscountValue"].Visible = !dataGridView1.Columns["DiscountValue"].Visible;
                    break;
            }
            // After the toggle, the column's new visibility and its current width are saved, so
            // the stored entry matches the check mark that CheckOnClick has already flipped.
            m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "LastProductPriceList" + e.ClickedItem.Name, dataGridView1.Columns[e.ClickedItem.Name].Visible);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "LastProductPriceList" + e.ClickedItem.Name, dataGridView1.Columns[e.ClickedItem.Name].Width);
        }

        private void uiButton1_Click(object sender, EventArgs e)
        {
            // With no current row, myPrice is cleared so the caller cannot read a price left over
            // from an earlier press.
            if (dataGridView1.CurrentRow == null)
            {
                myPrice = null;
                return;
            }

            // The cell value is turned into a string before Convert.ToDecimal, so parsing follows
            // the current culture's number format.
            String _Price = Convert.ToString(dataGridView1.CurrentRow.Cells["Price"].Value);
            myPrice = Convert.ToDecimal(_Price);
        }
    }
}
