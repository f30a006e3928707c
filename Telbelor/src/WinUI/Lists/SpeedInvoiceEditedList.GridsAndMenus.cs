/*
 * Lists invoices next to their edited versions and keeps per-user layout settings for the four
 * grids. A date search loads the source invoices, the first source row's items fill the source
 * item grid, and ShowDestGrid loads the edited copies of one source invoice and the items of the
 * first copy. Column visibility and width are stored through m_SetupNetDA under a key made of a
 * grid prefix plus the column name, such as "ColSpeedInvoiceEditedDestList" + "TotalPrice". The
 * context menus are built from those stored entries and write back to them. Form position and size
 * go to the same per-user store on close and are restored on load.
 */
using Janus.Windows.EditControls;
using Telbelor.DA;
using Telbelor.Model.DTO;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Drawing;
using System.Net;
using System.Windows.Forms;
using CrystalDecisions.Shared;
using System.Linq;
using Janus.Windows.GridEX.EditControls;

namespace Telbelor.WinUI.Lists
{
    public partial class SpeedInvoiceEditedList : Form
    {
        #region Methods

        /// <summary>
        /// Binds the dest grid to the edited invoices whose SpeedInvoiceEditedSourceId equals
        /// codGrid, then labels and formats its columns. It rebuilds the dest column menu from the
        /// user's stored settings, loads the items of the first edited invoice into the dest item
        /// grid, and sets up that grid's menu the same way. The first-run branches also write
        /// default settings, so a second call takes the stored-settings branches.
        /// </summary>
        private void ShowDestGrid(long codGrid)
        {
            // codGrid is placed as a number into the WHERE text given to FindDTO. Every column
            // name indexed below must exist on the returned DTO, because an unknown name gives a
            // null column and setting its properties then throws.
            dataGridView_Dest.DataSource = m_SpeedInvoiceEditedDestDA.FindDTO(" WHERE (dbo.SpeedInvoiceEditedDest.SpeedInvoiceEditedSourceId=" + codGrid + ")");

            // Both id columns stay hidden but remain bound, because SpeedInvoiceEditedDestId is
            // read from the first row further down to load that invoice's items.
            dataGridView_Dest.Columns["SpeedInvoiceEditedDestId"].Visible = false;
            dataGridView_Dest.Columns["SpeedInvoiceEditedSourceId"].Visible = false;
            dataGridView_Dest.Columns["SpeedInvoiceId"].HeaderText = "شماره فاكتور";
            dataGridView_Dest.Columns["LocationName"].HeaderText = "مکان سرو";
            dataGridView_Dest.Columns["DeskNumber"].HeaderText = "شماره مکان";
            dataGridView_Dest.Columns["CustomerName"].HeaderText = "طرف حساب";
            dataGridView_Dest.Columns["StartDate"].HeaderText = "تاريخ";
            dataGridView_Dest.Columns["StartTime"].HeaderText = "ساعت";
            dataGridView_Dest.Columns["SubTotalPrice"].HeaderText = "جمع ناخالص";
            dataGridView_Dest.Columns["TotalPrice"].HeaderText = "جمع خالص";
            dataGridView_Dest.Columns["FNaghd"].HeaderText = "نقد";
            dataGridView_Dest.Columns["FNesieh"].HeaderText = "نسیه";
            dataGridView_Dest.Columns["Fcart"].HeaderText = "کارت";
            dataGridView_Dest.Columns["BankAccountName"].HeaderText = "حساب پوز";
            dataGridView_Dest.Columns["UserName"].HeaderText = "نام كاربر";
            dataGridView_Dest.Columns["StatusName"].HeaderText = "وضعيت";
            dataGridView_Dest.Columns["FewGuest"].HeaderText = "تعداد مهمان";
            dataGridView_Dest.Columns["Outer_Order"].HeaderText = "بیرون بر";

            // "N0" shows whole numbers with group separators and no decimals, so 1234567.6 appears
            // as 1,234,568 under an en-US culture.
            dataGridView_Dest.Columns["SubTotalPrice"].DefaultCellStyle.Format = "N0";
            dataGridView_Dest.Columns["TotalPrice"].DefaultCellStyle.Format = "N0";
            dataGridView_Dest.Columns["FNaghd"].DefaultCellStyle.Format = "N0";
            dataGridView_Dest.Columns["FNesieh"].DefaultCellStyle.Format = "N0";
            dataGridView_Dest.Columns["Fcart"].DefaultCellStyle.Format = "N0";

            // The location, desk and guest columns are hidden unless this machine's "UseDesk"
            // setting is true and MyInvoiceType is 'D'. The setting is looked up by the trimmed,
            // lower-cased host name. The stored-settings branch below can show them again from
            // saved values, but it never does so when MyInvoiceType is 'S'.
            if ((!m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "UseDesk")) || (MyInvoiceType != 'D'))
            {
                dataGridView_Dest.Columns["LocationName"].Visible = false;
                dataGridView_Dest.Columns["DeskNumber"].Visible = false;
                dataGridView_Dest.Columns["FewGuest"].Visible = false;
            }
            // t1 is a shared field that holds the menu item currently being built. Each column
            // gets a fresh item, so items already added to the menu are never reused.
            t1 = new System.Windows.Forms.ToolStripMenuItem();
            contextMenuStrip_Dest.Items.Clear();
            // The list holds every stored entry for this user under the dest prefix. Each entry
            // has a full key Name, a HasShow flag and a ColWidth. An empty list means nothing has
            // been saved yet, so the first-run defaults below are written.
            IList<ListColumnDTO> CurrencyManager = m_SetupNetDA.FindDTO(HomePage.CurrentUser_Data.UserId, "ColSpeedInvoiceEditedDestList");
            if (CurrencyManager.Count == 0)
            {
                // The loop starts at index 2, so the first two columns of the bound DTO get no
                // menu item.
                for (int i = 2; i < dataGridView_Dest.ColumnCount; i++)
                {
                    t1 = new System.Windows.Forms.ToolStripMenuItem();
                    t1.CheckOnClick = true;
                    t1.Text = dataGridView_Dest.Columns[i].HeaderText;
                    t1.Name = dataGridView_Dest.Columns[i].Name;

                    // The invoice number item is disabled and checked so the user cannot hide it.
                    // Its stored entry is forced to shown with width 100.
                    if (t1.Name == "SpeedInvoiceId")
                    {
                        t1.Enabled = false;
                        t1.Checked = true;
                        m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "ColSpeedInvoiceEditedDestList" + t1.Name, true);
                        m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ColSpeedInvoiceEditedDestList" + t1.Name, 100);
                    }

                    // On first run, these columns get a checked item and a stored entry of shown
                    // with width 100. Columns outside this list, such as FewGuest and Outer_Order,
                    // get an unchecked item and no stored entry. This branch only writes settings
                    // and does not change grid column visibility.
                    if (t1.Name == "LocationName" || t1.Name == "DeskNumber" || t1.Name == "CustomerName" || t1.Name == "StartDate" || t1.Name == "StartTime" || t1.Name == "SubTotalPrice" || t1.Name == "TotalPrice" || t1.Name == "FNaghd" || t1.Name == "FNesieh" || t1.Name == "Fcart" || t1.Name == "BankAccountName" || t1.Name == "UserName" || t1.Name == "StatusName")
                    {
                        if (MyInvoiceType == 'S')
                        {
                            if (t1.Name == "LocationName" || t1.Name == "DeskNumber" || t1.Name == "FewGuest")
                            {
                                t1.Visible = false;
                            }
                        }
                        t1.Checked = true;
                        m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "ColSpeedInvoiceEditedDestList" + t1.Name, true);
                        m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ColSpeedInvoiceEditedDestList" + t1.Name, 100);
                    }
                    contextMenuStrip_Dest.Items.Add(t1);
                }
            }
            else
            {
                // The stored-settings branch hides each column and unchecks its item first. A
                // column is shown and sized only when a stored entry with the matching full key
                // exists, so a column with no entry stays hidden.
                for (int i = 2; i < dataGridView_Dest.ColumnCount; i++)
                {
                    t1 = new System.Windows.Forms.ToolStripMenuItem();
                    t1.CheckOnClick = true;
                    t1.Text = dataGridView_Dest.Columns[i].HeaderText;
                    t1.Name = dataGridView_Dest.Columns[i].Name;

                    t1.Checked = false;
                    dataGridView_Dest.Columns[t1.Name].Visible = false;

                    if (t1.Name == "SpeedInvoiceId")
                    {
                        t1.Enabled = false;
                        t1.Checked = true;
                        t1.Visible = true;
                        dataGridView_Dest.Columns[t1.Name].Visible = true;
                        // The invoice number is always shown, and its stored flag is written as
                        // true on every call.
                        m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "ColSpeedInvoiceEditedDestList" + t1.Name, true);

                        // A stored width of 5 or less, such as 0, is reset to 100 in the store.
                        // The width applied at the matching step below comes from the list read
                        // before this reset, so the grid gets the new width only on the next call.
                        int HasColShowKala = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "ColSpeedInvoiceEditedDestList" + t1.Name);
                        if (HasColShowKala <= 5)
                        {
                            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ColSpeedInvoiceEditedDestList" + t1.Name, 100);
                        }
                    }

                    // A linear search on the full key. The break keeps only the first matching
                    // entry if a key appears more than once.
                    for (int j = 0; j < CurrencyManager.Count; j++)
                    {
                        if (("ColSpeedInvoiceEditedDestList" + t1.Name) == CurrencyManager[j].Name)
                        {
                            t1.Checked = CurrencyManager[j].HasShow;
                            dataGridView_Dest.Columns[t1.Name].Visible = CurrencyManager[j].HasShow;
                            // Setting Width raises ColumnWidthChanged, and that handler writes the
                            // same width straight back to the store.
                            dataGridView_Dest.Columns[t1.Name].Width = CurrencyManager[j].ColWidth;
                            // For invoice type 'S', the location, desk and guest columns and their
                            // menu items stay hidden even when stored as shown. The stored flags
                            // themselves are left as they are.
                            if (MyInvoiceType == 'S' && (t1.Name == "LocationName" || t1.Name == "DeskNumber" || t1.Name == "FewGuest"))
                            {
                                dataGridView_Dest.Columns[t1.Name].Visible = false;
                                t1.Visible = false;
                            }
                            break;
                        }
                    }

                    contextMenuStrip_Dest.Items.Add(t1);
                }
            }
            // The menu is attached only after all items are added, so a right-click shows the full
            // rebuilt list.
            dataGridView_Dest.ContextMenuStrip = contextMenuStrip_Dest;

            // The item grid follows the first edited invoice. With no edited invoices, it is bound
            // to a query for id 0, which keeps the item columns present for the header and menu
            // setup below.
            if (dataGridView_Dest.Rows.Count > 0)
            {
                long codGridDest = Convert.ToInt64(dataGridView_Dest.Rows[0].Cells["SpeedInvoiceEditedDestId"].Value);
                dataGridView_DestItem.DataSource = m_SpeedInvoiceEditedDestItemDA.FindDTO("" + @" WHERE     (dbo.SpeedInvoiceEditedDestItem.SpeedInvoiceEditedDestId = " + codGridDest + ")");
            }
            else
            {
                dataGridView_DestItem.DataSource = m_SpeedInvoiceEditedDestItemDA.FindDTO(" WHERE     (dbo.SpeedInvoiceEditedDestItem.SpeedInvoiceEditedDestId =0 )");
            }

            dataGridView_DestItem.Columns["AnbarName"].HeaderText = "نام انبار";
            dataGridView_DestItem.Columns["ProductMainGroupName"].HeaderText = "گروه اصلی";
            dataGridView_DestItem.Columns["ProductSubGroupName"].HeaderText = "گروه فرعی";
            dataGridView_DestItem.Columns["ProductCode"].HeaderText = "کد کالا";
            dataGridView_DestItem.Columns["ProductName"].HeaderText = "نام کالا";
            dataGridView_DestItem.Columns["Few"].HeaderText = "تعداد";
            dataGridView_DestItem.Columns["UOMName"].HeaderText = "واحد";
            dataGridView_DestItem.Columns["Price"].HeaderText = "قیمت";
            dataGridView_DestItem.Columns["TotalPrice"].HeaderText = "جمع کل";
            dataGridView_DestItem.Columns["Description"].HeaderText = "توضیحات";

            dataGridView_DestItem.Columns["Price"].DefaultCellStyle.Format = "N0";
            dataGridView_DestItem.Columns["TotalPrice"].DefaultCellStyle.Format = "N0";

            // Only the ten columns named in the condition get a menu item or a stored entry. Any
            // other item columns keep their default visibility in both branches.
            contextMenuStrip_DestItem.Items.Clear();
            t1 = new System.Windows.Forms.ToolStripMenuItem();
            IList<ListColumnDTO> CurrencyDestItemManager = m_SetupNetDA.FindDTO(HomePage.CurrentUser_Data.UserId, "ColSpeedInvoiceEditedDestItemList");
            if (CurrencyDestItemManager.Count == 0)
            {
                for (int i = 0; i < dataGridView_DestItem.ColumnCount; i++)
                {
                    if (dataGridView_DestItem.Columns[i].Name == "AnbarName" || dataGridView_DestItem.Columns[i].Name == "ProductMainGroupName" ||
                        dataGridView_DestItem.Columns[i].Name == "ProductSubGroupName" || dataGridView_DestItem.Columns[i].Name == "ProductCode" ||
                        dataGridView_DestItem.Columns[i].Name == "ProductName" || dataGridView_DestItem.Columns[i].Name == "Few" || dataGridView_DestItem.Columns[i].Name == "UOMName" || dataGridView_DestItem.Columns[i].Name == "Price" ||
                        dataGridView_DestItem.Columns[i].Name == "TotalPrice" || dataGridView_DestItem.Columns[i].Name == "Description")
                    {
                        t1 = new System.Windows.Forms.ToolStripMenuItem();
                        t1.CheckOnClick = true;
                        t1.Text = dataGridView_DestItem.Columns[i].HeaderText;
                        t1.Name = dataGridView_DestItem.Columns[i].Name;

                        // ProductName is locked as shown. The three lines after this block then
                        // store every listed column, ProductName included, as shown with width
                        // 100.
                        if ((t1.Name == "ProductName"))
                        {
                            t1.Enabled = false;
                            t1.Checked = true;
                            m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "ColSpeedInvoiceEditedDestItemList" + t1.Name, true);
                        }
                        t1.Checked = true;
                        m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "ColSpeedInvoiceEditedDestItemList" + t1.Name, true);
                        m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ColSpeedInvoiceEditedDestItemList" + t1.Name, 100);
                        contextMenuStrip_DestItem.Items.Add(t1);
                    }
                }
            }
            else
            {
                for (int i = 0; i < dataGridView_DestItem.ColumnCount; i++)
                {
                    if (dataGridView_DestItem.Columns[i].Name == "AnbarName" || dataGridView_DestItem.Columns[i].Name == "ProductMainGroupName" ||
                        dataGridView_DestItem.Columns[i].Name == "ProductSubGroupName" || dataGridView_DestItem.Columns[i].Name == "ProductCode" ||
                        dataGridView_DestItem.Columns[i].Name == "ProductName" || dataGridView_DestItem.Columns[i].Name == "Few" || dataGridView_DestItem.Columns[i].Name == "UOMName" || dataGridView_DestItem.Columns[i].Name == "Price" ||
                        dataGridView_DestItem.Columns[i].Name == "TotalPrice" || dataGridView_DestItem.Columns[i].Name == "Description")
                    {
                        t1 = new System.Windows.Forms.ToolStripMenuItem();
                        t1.CheckOnClick = true;
                        t1.Text = dataGridView_DestItem.Columns[i].HeaderText;
                        t1.Name = dataGridView_DestItem.Columns[i].Name;

                        // The same hide-then-restore scheme as the dest grid applies here, but
                        // ProductName gets no minimum-width reset.
                        t1.Checked = false;
                        dataGridView_DestItem.Columns[t1.Name].Visible = false;
                        if (t1.Name == "ProductName")
                        {
                            t1.Checked = true;
                            t1.Enabled = false;
                            m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "ColSpeedInvoiceEditedDestItemList" + t1.Name, true);
                        }
                        // When a stored entry exists for ProductName, its HasShow replaces the
                        // forced check. The item stays disabled, so it cannot be toggled back from
                        // the menu.
                        for (int j = 0; j < CurrencyDestItemManager.Count; j++)
                        {
                            if (("ColSpeedInvoiceEditedDestItemList" + t1.Name) == CurrencyDestItemManager[j].Name)
                            {
                                t1.Checked = CurrencyDestItemManager[j].HasShow;
                                dataGridView_DestItem.Columns[t1.Name].Visible = CurrencyDestItemManager[j].HasShow;
                                dataGridView_DestItem.Columns[t1.Name].Width = CurrencyDestItemManager[j].ColWidth;
                                break;
                            }
                        }

                        contextMenuStrip_DestItem.Items.Add(t1);
                    }
                }
            }
            // Attaching the rebuilt menu replaces any menu the item grid had before.
            dataGridView_DestItem.ContextMenuStrip = contextMenuStrip_DestItem;
        }

        #endregion

        #region Events

        /// <summary>
        /// The column is chosen by position, not name, so this depends on the sixth column of the
        /// bound item DTO. The shown value is replaced with the string returned by FixedMyNumber
        /// for that cell's text.
        /// </summary>
        private void dataGridView_SourceItem_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            //باعث جدا شدن اعداد هر سه رقم می شود 
            if (e.ColumnIndex == 5)
            {
                e.Value = m_CommonDA.FixedMyNumber(e.Value.ToString());
            }
        }

        /// <summary>
        /// Toggles the grid column whose name matches the clicked item, then stores the column's
        /// new visibility and current width under the source prefix. Item names were copied from
        /// column names when the menu was built, which is why the item name can index the column
        /// directly.
        /// </summary>
        private void contextMenuStrip_Source_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            switch (e.ClickedItem.Name)
            {
                case "SpeedInvoiceId":
                    dataGridView_Source.Columns["SpeedInvoiceId"].Visible = !dataGridView_Source.Columns["SpeedInvoiceId"].Visible;
                    break;
                case "LocationName":
                    dataGridView_Source.Columns["LocationName"].Visible = !dataGridView_Source.Columns["LocationName"].Visible;
                    break;
                case "DeskNumber":
                    dataGridView_Source.Columns["DeskNumber"].Visible = !dataGridView_Source.Columns["DeskNumber"].Visible;
                    break;
                case "CustomerName":
                    dataGridView_Source.Columns["CustomerName"].Visible = !dataGridView_Source.Columns["CustomerName"].Visible;
                    break;
                case "StartDate":
                    dataGridView_Source.Columns["StartDate"].Visible = !dataGridView_Source.Columns["StartDate"].Visible;
                    break;
                case "StartTime":
                    dataGridView_Source.Columns["StartTime"].Visible = !dataGridView_Source.Columns["StartTime"].Visible;
                    break;
                case "SubTotalPrice":
                    dataGridView_Source.Columns["SubTotalPrice"].Visible = !dataGridView_Source.Columns["SubTotalPrice"].Visible;
                    break;
                case "TotalPrice":
                    dataGridView_Source.Columns["TotalPrice"].Visible = !dataGridView_Source.Columns["TotalPrice"].Visible;
                    break;
                case "FNaghd":
                    dataGridView_Source.Columns["FNaghd"].Visible = !dataGridView_Source.Columns["FNaghd"].Visible;
                    break;
                case "FNesieh":
                    dataGridView_Source.Columns["FNesieh"].Visible = !dataGridView_Source.Columns["FNesieh"].Visible;
                    break;
                case "Fcart":
                    dataGridView_Source.Columns["Fcart"].Visible = !dataGridView_Source.Columns["Fcart"].Visible;
                    break;
                case "BankAccountName":
                    dataGridView_Source.Columns["BankAccountName"].Visible = !dataGridView_Source.Columns["BankAccountName"].Visible;
                    break;
                case "UserName":
                    dataGridView_Source.Columns["UserName"].Visible = !dataGridView_Source.Columns["UserName"].Visible;
                    break;
                case "StatusName":
                    dataGridView_Source.Columns["StatusName"].Visible = !dataGridView_Source.Columns["StatusName"].Visible;
                    break;
                case "FewGuest":
                    // FewGuest is toggled only for invoice type 'D'. For other types, the click
                    // changes only the item's check mark through CheckOnClick, and the lines after
                    // the switch store the column's unchanged state.
                    if (MyInvoiceType == 'D')
                        dataGridView_Source.Columns["FewGuest"].Visible = !dataGridView_Source.Columns["FewGuest"].Visible;
                    break;

                case "Outer_Order":
                    dataGridView_Source.Columns["Outer_Order"].Visible = !dataGridView_Source.Columns["Outer_Order"].Visible;
                    break;
            }
            // Both the flag and the width are written on every click, so the stored width also
            // follows any resize done since the last save.
            m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "ColSpeedInvoiceEditedSourceList" + e.ClickedItem.Name, dataGridView_Source.Columns[e.ClickedItem.Name].Visible);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ColSpeedInvoiceEditedSourceList" + e.ClickedItem.Name, dataGridView_Source.Columns[e.ClickedItem.Name].Width);
        }

        /// <summary>
        /// Same toggle-and-store flow as the source menu, but for the ten item columns and under
        /// the source item prefix.
        /// </summary>
        private void contextMenuStrip_SourceItem_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            switch (e.ClickedItem.Name)
            {
                case "AnbarName":
                    dataGridView_SourceItem.Columns["AnbarName"].Visible = !dataGridView_SourceItem.Columns["AnbarName"].Visible;
                    break;
                case "ProductMainGroupName":
                    dataGridView_SourceItem.Columns["ProductMainGroupName"].Visible = !dataGridView_SourceItem.Columns["ProductMainGroupName"].Visible;
                    break;
                case "ProductSubGroupName":
                    dataGridView_SourceItem.Columns["ProductSubGroupName"].Visible = !dataGridView_SourceItem.Columns["ProductSubGroupName"].Visible;
                    break;
                case "ProductCode":
                    dataGridView_SourceItem.Columns["ProductCode"].Visible = !dataGridView_SourceItem.Columns["ProductCode"].Visible;
                    break;
                case "ProductName":
                    dataGridView_SourceItem.Columns["ProductName"].Visible = !dataGridView_SourceItem.Columns["ProductName"].Visible;
                    break;
                case "Few":
                    dataGridView_SourceItem.Columns["Few"].Visible = !dataGridView_SourceItem.Columns["Few"].Visible;
                    break;
                case "UOMName":
                    dataGridView_SourceItem.Columns["UOMName"].Visible = !dataGridView_SourceItem.Columns["UOMName"].Visible;
                    break;
                case "Price":
                    dataGridView_SourceItem.Columns["Price"].Visible = !dataGridView_SourceItem.Columns["Price"].Visible;
                    break;
                case "TotalPrice":
                    dataGridView_SourceItem.Columns["TotalPrice"].Visible = !dataGridView_SourceItem.Columns["TotalPrice"].Visible;
                    break;
                case "Description":
                    dataGridView_SourceItem.Columns["Description"].Visible = !dataGridView_SourceItem.Columns["Description"].Visible;
                    break;
            }
            m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "ColSpeedInvoiceEditedSourceItemList" + e.ClickedItem.Name, dataGridView_SourceItem.Columns[e.ClickedItem.Name].Visible);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ColSpeedInvoiceEditedSourceItemList" + e.ClickedItem.Name, dataGridView_SourceItem.Columns[e.ClickedItem.Name].Width);
        }


        /// <summary>
        /// Restores the form's bounds from the user's stored values. Nothing is applied unless both
        /// height and width are positive, so the designer size of 1000 by 650 stays until a real
        /// size has been saved. The locals named Left, Top, Height and Width hide the form's
        /// properties, which is why each assignment uses this.
        /// </summary>
        private void SpeedInvoiceEditedList_Load(object sender, EventArgs e)
        {
            int Left = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEditedListLeft");
            int Top = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEditedListTop");
            int Height = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEditedListHeight");
            int Width = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEditedListWidth");
            if (Height > 0 && Width > 0)
            {
                this.Left = Left;
                this.Top = Top;
                this.Height = Height;
                this.Width = Width;
            }
        }

        /// <summary>
        /// Location.X and Location.Y are the same values as Left and Top, so these keys pair with
        /// the ones read in the Load handler.
        /// </summary>
        private void SpeedInvoiceEditedList_FormClosed(object sender, FormClosedEventArgs e)
        {
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEditedListLeft", Location.X);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEditedListTop", Location.Y);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEditedListHeight", this.Height);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEditedListWidth", this.Width);
        }

        /// <summary>
        /// Saves the width at once under the column's full key. Because width changes made by code
        /// also raise this event, applying stored widths writes the same values back.
        /// </summary>
        private void dataGridView_Source_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ColSpeedInvoiceEditedSourceList" + e.Column.Name, dataGridView_Source.Columns[e.Column.Name].Width);
        }
        /// <summary>
        /// Saves the source item width only when the user has at least one stored entry under the
        /// key "SpeedInvoiceListDown". With no such entry, resizing an item column is not stored.
        /// </summary>
        private void dataGridView_SourceItem_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            List<ListColumnDTO> CurrencyManager = m_SetupNetDA.FindDTO(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceListDown").ToList();
            if (CurrencyManager.Count > 0)
            {
                m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ColSpeedInvoiceEditedSourceItemList" + e.Column.Name, dataGridView_SourceItem.Columns[e.Column.Name].Width);
            }
        }

        /// <summary>
        /// Draws the 1-based row number 55 pixels in from the grid's right edge, so row index 0
        /// shows "1" and index 9 shows "10". The brush takes the row header text color and is
        /// disposed after each row.
        /// </summary>
        private void dataGridView_Source_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            using (SolidBrush b = new SolidBrush(dataGridView_Source.RowHeadersDefaultCellStyle.ForeColor))
            {
                e.Graphics.DrawString((e.RowIndex + 1).ToString(), dataGridView_Source.DefaultCellStyle.Font, b, e.RowBounds.Location.X + dataGridView_Source.Width - 55, e.RowBounds.Location.Y);
            }
        }

        /// <summary>
        /// The same 1-based numbering as the source grid, drawn with the item grid's own width and
        /// fonts.
        /// </summary>
        private void dataGridView_SourceItem_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            using (SolidBrush b = new SolidBrush(dataGridView_SourceItem.RowHeadersDefaultCellStyle.ForeColor))
            {
                e.Graphics.DrawString((e.RowIndex + 1).ToString(), dataGridView_SourceItem.DefaultCellStyle.Font, b, e.RowBounds.Location.X + dataGridView_SourceItem.Width - 55, e.RowBounds.Location.Y);
            }
        }

        /// <summary>
        /// Same toggle-and-store flow as the source menu, but for the edited invoice grid under the
        /// dest prefix. That prefix is the one ShowDestGrid reads when it rebuilds this menu.
        /// </summary>
        private void contextMenuStrip_Dest_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            switch (e.ClickedItem.Name)
            {
                case "SpeedInvoiceId":
                    dataGridView_Dest.Columns["SpeedInvoiceId"].Visible = !dataGridView_Dest.Columns["SpeedInvoiceId"].Visible;
                    break;
                case "LocationName":
                    dataGridView_Dest.Columns["LocationName"].Visible = !dataGridView_Dest.Columns["LocationName"].Visible;
                    break;
                case "DeskNumber":
                    dataGridView_Dest.Columns["DeskNumber"].Visible = !dataGridView_Dest.Columns["DeskNumber"].Visible;
                    break;
                case "CustomerName":
                    dataGridView_Dest.Columns["CustomerName"].Visible = !dataGridView_Dest.Columns["CustomerName"].Visible;
                    break;
                case "StartDate":
                    dataGridView_Dest.Columns["StartDate"].Visible = !dataGridView_Dest.Columns["StartDate"].Visible;
                    break;
                case "StartTime":
                    dataGridView_Dest.Columns["StartTime"].Visible = !dataGridView_Dest.Columns["StartTime"].Visible;
                    break;
                case "SubTotalPrice":
                    dataGridView_Dest.Columns["SubTotalPrice"].Visible = !dataGridView_Dest.Columns["SubTotalPrice"].Visible;
                    break;
                case "TotalPrice":
                    dataGridView_Dest.Columns["TotalPrice"].Visible = !dataGridView_Dest.Columns["TotalPrice"].Visible;
                    break;
                case "FNaghd":
                    dataGridView_Dest.Columns["FNaghd"].Visible = !dataGridView_Dest.Columns["FNaghd"].Visible;
                    break;
                case "FNesieh":
                    dataGridView_Dest.Columns["FNesieh"].Visible = !dataGridView_Dest.Columns["FNesieh"].Visible;
                    break;
                case "Fcart":
                    dataGridView_Dest.Columns["Fcart"].Visible = !dataGridView_Dest.Columns["Fcart"].Visible;
                    break;
                case "BankAccountName":
                    dataGridView_Dest.Columns["BankAccountName"].Visible = !dataGridView_Dest.Columns["BankAccountName"].Visible;
                    break;
                case "UserName":
                    dataGridView_Dest.Columns["UserName"].Visible = !dataGridView_Dest.Columns["UserName"].Visible;
                    break;
                case "StatusName":
                    dataGridView_Dest.Columns["StatusName"].Visible = !dataGridView_Dest.Columns["StatusName"].Visible;
                    break;
                // For invoice types other than 'D', a FewGuest click leaves the column unchanged
                // and only its current state is stored.
                case "FewGuest":
                    if (MyInvoiceType == 'D')
                        dataGridView_Dest.Columns["FewGuest"].Visible = !dataGridView_Dest.Columns["FewGuest"].Visible;
                    break;

                case "Outer_Order":
                    dataGridView_Dest.Columns["Outer_Order"].Visible = !dataGridView_Dest.Columns["Outer_Order"].Visible;
                    break;
            }
            m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "ColSpeedInvoiceEditedDestList" + e.ClickedItem.Name, dataGridView_Dest.Columns[e.ClickedItem.Name].Visible);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ColSpeedInvoiceEditedDestList" + e.ClickedItem.Name, dataGridView_Dest.Columns[e.ClickedItem.Name].Width);
        }

        /// <summary>
        /// Toggles the clicked item column in the dest item grid and stores its state and width
        /// under the dest item prefix.
        /// </summary>
        private void contextMenuStrip_DestItem_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            switch (e.ClickedItem.Name)
            {
                case "AnbarName":
                    dataGridView_DestItem.Columns["AnbarName"].Visible = !dataGridView_DestItem.Columns["AnbarName"].Visible;
                    break;
                case "ProductMainGroupName":
                    dataGridView_DestItem.Columns["ProductMainGroupName"].Visible = !dataGridView_DestItem.Columns["ProductMainGroupName"].Visible;
                    break;
                case "ProductSubGroupName":
                    dataGridView_DestItem.Columns["ProductSubGroupName"].Visible = !dataGridView_DestItem.Columns["ProductSubGroupName"].Visible;
                    break;
                case "ProductCode":
                    dataGridView_DestItem.Columns["ProductCode"].Visible = !dataGridView_DestItem.Columns["ProductCode"].Visible;
                    break;
                case "ProductName":
                    dataGridView_DestItem.Columns["ProductName"].Visible = !dataGridView_DestItem.Columns["ProductName"].Visible;
                    break;
                case "Few":
                    dataGridView_DestItem.Columns["Few"].Visible = !dataGridView_DestItem.Columns["Few"].Visible;
                    break;
                case "UOMName":
                    dataGridView_DestItem.Columns["UOMName"].Visible = !dataGridView_DestItem.Columns["UOMName"].Visible;
                    break;
                case "Price":
                    dataGridView_DestItem.Columns["Price"].Visible = !dataGridView_DestItem.Columns["Price"].Visible;
                    break;
                case "TotalPrice":
                    dataGridView_DestItem.Columns["TotalPrice"].Visible = !dataGridView_DestItem.Columns["TotalPrice"].Visible;
                    break;
                case "Description":
                    dataGridView_DestItem.Columns["Description"].Visible = !dataGridView_DestItem.Columns["Description"].Visible;
                    break;
            }
            m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "ColSpeedInvoiceEditedDestItemList" + e.ClickedItem.Name, dataGridView_DestItem.Columns[e.ClickedItem.Name].Visible);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ColSpeedInvoiceEditedDestItemList" + e.ClickedItem.Name, dataGridView_DestItem.Columns[e.ClickedItem.Name].Width);
        }

        /// <summary>
        /// Unlike the source item handler, both dest handlers store every width change with no
        /// condition.
        /// </summary>
        private void dataGridView_Dest_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ColSpeedInvoiceEditedDestList" + e.Column.Name, dataGridView_Dest.Columns[e.Column.Name].Width);
        }
        private void dataGridView_DestItem_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ColSpeedInvoiceEditedDestItemList" + e.Column.Name, dataGridView_DestItem.Columns[e.Column.Name].Width);
        }
        /// <summary>
        /// The column is chosen by position, so the seventh column of the bound dest DTO must hold
        /// a value Convert.ToDateTime accepts. The shown value becomes the string from
        /// MiladiToShamsi.
        /// </summary>
        private void dataGridView_Dest_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.ColumnIndex == 6)
            {
                e.Value = m_CommonDA.MiladiToShamsi(Convert.ToDateTime(e.Value));
            }
        }
        /// <summary>
        /// Uses the same position rule as the source item grid: the sixth dest item column is
        /// passed through FixedMyNumber.
        /// </summary>
        private void dataGridView_DestItem_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            //باعث جدا شدن اعداد هر سه رقم می شود 
            if (e.ColumnIndex == 5)
            {
                e.Value = m_CommonDA.FixedMyNumber(e.Value.ToString());
            }
        }
        /// <summary>
        /// Searches for source invoices on exactly one date. The masked "0000/00/00" text goes
        /// through ShamsiToMiladi and is written as an eight-digit yyyyMMdd string under the
        /// invariant culture, so the SQL literal does not depend on the machine's culture.
        /// </summary>
        private void button_Mosavi_Click(object sender, EventArgs e)
        {
            // The always-true "(1=1)" lets each later filter start with AND. Resetting the string
            // here keeps filters from an earlier search from piling up.
            myWhereStr = " Where (1=1) ";
            string date1 = m_CommonDA.ShamsiToMiladi(maskedEditBox_Mosavi.Text).ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture);
            // The date filter is kept in WhereDateSqlDataGrid as well as added to the current
            // query, so it stays available after this handler returns.
            WhereDateSqlDataGrid = " AND ( dbo.SpeedInvoiceEditedSource.StartDate='" + date1 + "') ";
            // WhereUserId is appended exactly as it is, so it must be empty or start with AND to
            // keep the WHERE text valid.
            myWhereStr += WhereDateSqlDataGrid + WhereUserId;
            // Rows are sorted by invoice number, then date, then time, so the first row used below
            // is the lowest invoice number in the result.
            dataGridView_Source.DataSource = m_SpeedInvoiceEditedSourceDA.FindDTO(myWhereStr + " order by  dbo.SpeedInvoiceEditedSource.SpeedInvoiceId, dbo.SpeedInvoiceEditedSource.StartDate, dbo.SpeedInvoiceEditedSource.StartTime ");
            // With results, only the source item grid is reloaded, for the first source row. This
            // handler leaves the dest grids as they are.
            if (dataGridView_Source.Rows.Count > 0)
            {
                long codGrid = Convert.ToInt64(dataGridView_Source.Rows[0].Cells["SpeedInvoiceEditedSourceId"].Value);
                dataGridView_SourceItem.DataSource = m_SpeedInvoiceEditedSourceItemDA.FindDTO("" + @" WHERE     (dbo.SpeedInvoiceEditedSourceItem.SpeedInvoiceEditedSourceId = " + codGrid + ")");
            }
            else
            {
                // With no results, all three dependent grids are bound to id-0 queries. This
                // clears their old rows while keeping them bound to their DTO types.
                dataGridView_SourceItem.DataSource = m_SpeedInvoiceEditedSourceItemDA.FindDTO(" WHERE     (dbo.SpeedInvoiceEditedSourceItem.SpeedInvoiceEditedSourceId = 0 )");
                dataGridView_Dest.DataSource = m_SpeedInvoiceEditedDestDA.FindDTO(" WHERE (dbo.SpeedInvoiceEditedDest.SpeedInvoiceEditedSourceId = 0 )");
                dataGridView_DestItem.DataSource = m_SpeedInvoiceEditedDestItemDA.FindDTO(" WHERE     (dbo.SpeedInvoiceEditedDestItem.SpeedInvoiceEditedDestId = 0 )");
            }
        }
        #endregion
    }
}
